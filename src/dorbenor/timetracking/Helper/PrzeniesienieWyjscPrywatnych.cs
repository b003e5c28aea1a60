/*
 * Works out, for one employee and one zone swap, how private-exit time in the current settlement
 * period is covered by work-off time, and records what is left over as transfer positions dated in
 * the next period. The constructor does all the work: it fixes the current and next periods, loads
 * the period's private exits, their work-offs and the positions carried in from earlier, runs the
 * calculation and commits the transaction. Carried-in positions are settled first, then the
 * period's own exits, each against the same pool of work-off zones. Each piece of work-off time
 * used is stored as a PrzeniesStrefyPracy row that links a position to the zone that covered it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Helper
{
    /// <summary>
    /// Klasa pomocicza służąca wyliczeniu czasu wyjść prywatnych i odpracówki wyjścia prywatnego na potrzeby zamiany stref
    /// </summary>
    public class PrzeniesienieWyjscPrywatnych
    {
        public Pracownik Pracownik { get; }
        private readonly Log _log;
        public ZamianaStref ZamianaStref { get; set; }
        /// <summary>
        /// Settlement period that contains ZamianaStref.Data; every query in the constructor is
        /// limited to it.
        /// </summary>
        public FromTo OkresRozliczeniowy { get; set; }
        /// <summary>
        /// Period starting the day after OkresRozliczeniowy ends; every transfer position created
        /// here is dated at its start.
        /// </summary>
        public FromTo NowyOkresRozliczeniowy { get; set; }
        /// <summary>
        /// Private-exit requests of this employee in OkresRozliczeniowy, without the five statuses
        /// excluded in the constructor.
        /// </summary>
        public List<IWniosek> WyjsciaPrywatne { get; set; }
        public List<IWniosek> OdpracowaniaWyjsciaPrywatnego { get; }
        /// <summary>
        /// Positions of either swap kind whose DataOkres falls in the current period, that is, time
        /// carried into this period by an earlier run.
        /// </summary>
        public List<PozycjaPrzeniesStref> PrzeniesioneWyjsciaPrywatne { get; }
        public Time WyjsciaPrywatneCzas { get; private set; }
        public Time OdpracowanieWyjsciaPrywatnegoCzas { get; private set; }

        /// <summary>
        /// Konstruktor używany do aktualizacji czasu
        /// </summary>
        public PrzeniesienieWyjscPrywatnych(ZamianaStref zamiana, Pracownik prac, Log plog, ITransaction transaction)
        {
            ZamianaStref = zamiana;
            Pracownik = prac;
            _log = plog;
            WyjsciaPrywatne = new List<IWniosek>();
            OdpracowaniaWyjsciaPrywatnego = new List<IWniosek>();
            var module = TimeTrackingModule.GetInstance(ZamianaStref);
            // wyliczenie okresu rozliczeniowego pracownika
            OkresRozliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, ZamianaStref.Data);
            // The computed period is also written back to the swap record.
            zamiana.Okres = OkresRozliczeniowy;
            NowyOkresRozliczeniowy = WyliczNowyOkresRozliczeniowy(OkresRozliczeniowy);
            // warunek pobierania wyjść prywatnych i odpracowań wyjść prywatnych
            RowCondition con = new FieldCondition.Contain("Dzien", OkresRozliczeniowy);
            con &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Zwolniony);
            con &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Nadgodziny);
            con &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Rozstrzygniety);
            con &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Anulowany);
            con &= new FieldCondition.NotEqual("StatusWniosku", StatusWniosku.Odrzucony);
            // pobranie wyjść prywatnych w ramach okresu rozliczeniowego 
            WyjsciaPrywatne.AddRange(module.WyjPrywatne.WgPracownik[Pracownik][con].Cast<IWniosek>().ToList());
            //pobranie odpracowań wyjść prywatnych w ramach okresu rozliczeniowego
            OdpracowaniaWyjsciaPrywatnego.AddRange(module.OdpWejPrywatne.WgPracownik[Pracownik][con].Cast<IWniosek>().ToList());
            //warunek pobrania przeniesionych wyjść prywatnych
            RowCondition conPrzeniesione = new FieldCondition.Contain("DataOkres", OkresRozliczeniowy);
            conPrzeniesione &= new FieldCondition.Equal("Pracownik", Pracownik);
            // Because &= is applied last, the two RodzajZamiany tests are ORed first and the
            // result is ANDed with the date and employee tests, so positions of either kind match.
            conPrzeniesione &= new FieldCondition.Equal("RodzajZamiany", RodzajZamiany.NowyNowySrodowy)|new FieldCondition.Equal("RodzajZamiany",RodzajZamiany.NowyNowySrodowy2); 
            // pobranie przeniesionych wyjść prywatnych do odpracownia w ramach okresu rozliczeniowego
            PrzeniesioneWyjsciaPrywatne = module.PozPrzeniesStref.WgStrefa[conPrzeniesione].ToList();
            //wyliczenie
            Przelicz();
            transaction.CommitUI();
        }

        /// <summary>
        /// Only forwards to the constructor, so it also runs the full calculation and the commit.
        /// </summary>
        public static PrzeniesienieWyjscPrywatnych CreatePrzeniesienieWyjscPrywatnych(ZamianaStref zamiana, Pracownik prac, Log plog, ITransaction transaction)
        {
            return new PrzeniesienieWyjscPrywatnych(zamiana, prac, plog, transaction);
        }

        /// <summary>
        /// Logs the period and the three totals, then settles the carried-in positions and after
        /// them this period's exits; when there is neither an exit nor a carried position with time
        /// left, no position is created.
        /// </summary>
        private void Przelicz()
        {
            ZamianaStref.AddLog(_log, $"Okres rozliczeniowy: {OkresRozliczeniowy.ToString()}");
            var czasPrze = WyliczCzas(PrzeniesioneWyjsciaPrywatne);
            var czasWyPriv = WyliczCzas(WyjsciaPrywatne);
            var czasOdPriv = WyliczCzas(OdpracowaniaWyjsciaPrywatnego);
            // Counts every loaded exit, even one whose zones are all settled, but only those
            // carried positions whose PrzeniesionyCzas is above zero.
            if (WyjsciaPrywatne.Count + PrzeniesioneWyjsciaPrywatne.Count(x => x.PrzeniesionyCzas > Time.Zero) > 0)
            {
                if (czasPrze > Time.Zero)
                {
                    ZamianaStref.AddLog(_log, $"Przeniesione wyjścia prywatne: {czasPrze.ToString()}");
                }

                ZamianaStref.AddLog(_log, $"Wyjscia prywatne: {czasWyPriv.ToString()}");
                ZamianaStref.AddLog(_log, $"Odpracowania wyjścia prywantego: {czasOdPriv.ToString()}");
                // Only logged; the settlement below works zone by zone. Example: exits 5h,
                // work-offs 3h and carried 1h give 3h.
                var czasDoPrze = czasWyPriv - czasOdPriv + czasPrze;
                ZamianaStref.AddLog(_log, $"Wyjscia prywatne do przeniesienia: {czasDoPrze.ToString()}");
                // Running this first matches the carried-in positions against the work-off zones
                // before this period's exits are matched.
                RozliczenieCzasuPrzeniesionego();
                RozliczenieCzas();
            }
            else
            {
                ZamianaStref.AddLog(_log, "Brak wyjść prywatnych do przeniesienia");
            }
        }


        /// <summary>
        /// Puts the unsettled zones with positive time from all exits into one list, so they are
        /// settled in order of their work day across every exit rather than one exit after another.
        /// </summary>
        private void RozliczenieCzas()
        {
            var module = TimeTrackingModule.GetInstance(ZamianaStref);
            List<WniosekStrefa> strefyPracy=new List<WniosekStrefa>();
            foreach (WyjsciePrywatne wyjPriv in
                WyjsciaPrywatne.Cast<WyjsciePrywatne>().Where(x=>x.Czas>Time.Zero).OrderBy(x=>x.Dzien))
            {
                foreach (WniosekStrefa strefa in wyjPriv.NadgodzinyStrefa.Where(x=>x.StrefaPracy.Czas>Time.Zero))
                {
                    if (strefa.RozliczoneWyjscie) continue;
                    strefyPracy.Add(strefa);
                }
            }

            foreach (WniosekStrefa strefa in strefyPracy.OrderBy(x=>x.DzienPracy.Data))
            {
                RozliczCzas(module,strefa);
            }
        }
        
        /// <summary>
        /// Settles each carried-in position that still has time left; the filtered set is copied
        /// into a list before any position's PrzeniesionyCzas is cleared.
        /// </summary>
        private void RozliczenieCzasuPrzeniesionego()
        {
            var module = TimeTrackingModule.GetInstance(ZamianaStref);
            List<PozycjaPrzeniesStref> strefyPrzenies=new List<PozycjaPrzeniesStref>();
            foreach (var strefa in PrzeniesioneWyjsciaPrywatne.Where(x=>x.PrzeniesionyCzas>Time.Zero))
                {
                    strefyPrzenies.Add(strefa);
                }

            foreach (var strefa in strefyPrzenies)
            {
                RozliczCzasPrzeniesiony(module,strefa);
            }
        }

        /// <summary>
        /// Settles one exit zone against all work-off zones of the period. If those zones still
        /// have free time, it creates a NowyNowySrodowy position, gives it work-off time zone by
        /// zone and stores the uncovered rest as PrzeniesionyCzas; otherwise it creates a
        /// NowyNowySrodowy2 position, marked as transferred, that carries the whole zone time.
        /// </summary>
        private void RozliczCzas(TimeTrackingModule module,WniosekStrefa strefaWyjscie)
        {
            List<WniosekStrefa> odpracowania = new List<WniosekStrefa>();
            foreach (OdpracowanieWyjsciaPrywatnego odp in OdpracowaniaWyjsciaPrywatnego.Cast<OdpracowanieWyjsciaPrywatnego>()
                         .Where(x => x.Czas > Time.Zero).OrderBy(x => x.Dzien))
            {
                foreach (var strefa in odp.NadgodzinyStrefa.Where(x=>x.StrefaPracy.Czas>Time.Zero))
                {
                    odpracowania.Add(strefa);   
                }
            }

            // strefWyj is the total work-off time and rozliczenie the part of it already used for
            // transfers; their difference is the time still free.
            Time strefWyj = Time.Zero;
            Time rozliczenie = Time.Zero;
            foreach (var strefa in odpracowania)
            {
                strefWyj += strefa.StrefaPracy.Czas;
                rozliczenie += strefa.CzasRozliczonyPrzeniesienie;
            }
            if (strefWyj > rozliczenie)
            {
                var pozycja = new PozycjaPrzeniesStref(ZamianaStref);
                module.PozPrzeniesStref.AddRow(pozycja);
                pozycja.Pracownik = Pracownik;
                pozycja.Strefa = strefaWyjscie;
                pozycja.RodzajZamiany = RodzajZamiany.NowyNowySrodowy;
                pozycja.Przeniesiony = false;
                pozycja.NowyOkresRoliczeniowy = NowyOkresRozliczeniowy;
                pozycja.DataOkres = NowyOkresRozliczeniowy.From;
                // Each call takes time from one work-off zone, in day order, until the position
                // reaches the zone's time; after that every call returns at once.
                foreach (var odp in odpracowania)
                {
                    RozliczCzas(module,pozycja,strefaWyjscie,odp);
                }

                // Example: a 3h zone with 2h allocated leaves 1h carried into the next period; a
                // result of zero or less is stored as zero.
                pozycja.PrzeniesionyCzas = strefaWyjscie.StrefaPracy.Czas - pozycja.RozliczonyCzas <= Time.Zero
                    ? Time.Zero
                    : strefaWyjscie.StrefaPracy.Czas - pozycja.RozliczonyCzas;
            }
            else
            {
                // Repeats the caller's filter, so an exit that is already settled gets no
                // position.
                if (strefaWyjscie.RozliczoneWyjscie)
                {
                    return;
                }
                var pozycja = new PozycjaPrzeniesStref(ZamianaStref);
                module.PozPrzeniesStref.AddRow(pozycja);
                pozycja.Pracownik = Pracownik;
                pozycja.Strefa = strefaWyjscie;
                pozycja.RodzajZamiany = RodzajZamiany.NowyNowySrodowy2;
                pozycja.Przeniesiony = true;
                pozycja.NowyOkresRoliczeniowy = NowyOkresRozliczeniowy;
                pozycja.DataOkres = NowyOkresRozliczeniowy.From;
                pozycja.PrzeniesionyCzas = strefaWyjscie.StrefaPracy.Czas;
            }
        }
        
        /// <summary>
        /// Works like RozliczCzas, but for a carried-in position: the target is its
        /// PrzeniesionyCzas, and the new position points back to it through PozycjaPrzenies.
        /// Afterwards the source's PrzeniesionyCzas is cleared, so its time is counted only through
        /// the new position.
        /// </summary>
        private void RozliczCzasPrzeniesiony(TimeTrackingModule module,PozycjaPrzeniesStref strefaWyjscie)
        {
            List<WniosekStrefa> odpracowania = new List<WniosekStrefa>();
            foreach (OdpracowanieWyjsciaPrywatnego odp in OdpracowaniaWyjsciaPrywatnego.Cast<OdpracowanieWyjsciaPrywatnego>()
                         .Where(x => x.Czas > Time.Zero).OrderBy(x => x.Dzien))
            {
                foreach (var strefa in odp.NadgodzinyStrefa.Where(x=>x.StrefaPracy.Czas>Time.Zero))
                {
                    odpracowania.Add(strefa);   
                }
            }

            Time strefWyj = Time.Zero;
            Time rozliczenie = Time.Zero;
            foreach (var strefa in odpracowania)
            {
                strefWyj += strefa.StrefaPracy.Czas;
                rozliczenie += strefa.CzasRozliczonyPrzeniesienie;
            }
            if (strefWyj > rozliczenie)
            {
                var pozycja = new PozycjaPrzeniesStref(ZamianaStref);
                module.PozPrzeniesStref.AddRow(pozycja);
                pozycja.Pracownik = Pracownik;
                pozycja.PozycjaPrzenies = strefaWyjscie;
                pozycja.RodzajZamiany = RodzajZamiany.NowyNowySrodowy;
                pozycja.Przeniesiony = false;
                pozycja.NowyOkresRoliczeniowy = NowyOkresRozliczeniowy;
                pozycja.DataOkres = NowyOkresRozliczeniowy.From;
                foreach (var odp in odpracowania)
                {
                    RozliczCzasPrzeniesienie(module,pozycja,strefaWyjscie,odp);
                }

                pozycja.PrzeniesionyCzas = strefaWyjscie.PrzeniesionyCzas - pozycja.RozliczonyCzas <= Time.Zero
                    ? Time.Zero
                    : strefaWyjscie.PrzeniesionyCzas - pozycja.RozliczonyCzas;
                // Keeps the amount set at creation, because a later run that loads this position
                // as carried-in clears its PrzeniesionyCzas in the same way.
                pozycja.PrzeniesionyCzasOri = pozycja.PrzeniesionyCzas;
                // Cleared only after the loop and the remainder above, since both read it as the
                // target.
                strefaWyjscie.PrzeniesionyCzas = Time.Zero;
            }
            else
            {
                if (strefaWyjscie.RozliczoneWyjscie)
                {
                    return;
                }
                var pozycja = new PozycjaPrzeniesStref(ZamianaStref);
                module.PozPrzeniesStref.AddRow(pozycja);
                pozycja.Pracownik = Pracownik;
                pozycja.PozycjaPrzenies = strefaWyjscie;
                pozycja.RodzajZamiany = RodzajZamiany.NowyNowySrodowy2;
                pozycja.Przeniesiony = true;
                pozycja.NowyOkresRoliczeniowy = NowyOkresRozliczeniowy;
                pozycja.DataOkres = NowyOkresRozliczeniowy.From;
                pozycja.PrzeniesionyCzas = strefaWyjscie.PrzeniesionyCzas;
                pozycja.PrzeniesionyCzasOri = pozycja.PrzeniesionyCzas;
                strefaWyjscie.PrzeniesionyCzas = Time.Zero;
            }
        }

        /// <summary>
        /// Gives time from one work-off zone to a position and records it as a PrzeniesStrefyPracy
        /// row. The amount is the smaller of the time still free in the work-off zone and the time
        /// the exit zone still lacks. Example: for a 2h exit zone, work-off A has 1.5h free, so
        /// 1.5h is taken; work-off B has 1h free but only 0.5h is lacking, so 0.5h is taken, and
        /// RozliczonoCzas is set because 2h is reached.
        /// </summary>
        public void RozliczCzas(TimeTrackingModule module, PozycjaPrzeniesStref pozPrze, WniosekStrefa strefaWyjscie,WniosekStrefa strefaOdpracownia)
        {
            if (pozPrze.RozliczonoCzas)
            {
                return;
            }

            // Free time of the work-off zone; this method reads CzasRozliczonyPrzeniesienie but
            // does not change it.
            var czas = strefaOdpracownia.StrefaPracy.Czas - strefaOdpracownia.CzasRozliczonyPrzeniesienie;
            // A work-off zone with no free time creates no row.
            if (czas == Time.Zero)
            {
                return;
            }

            var przeniesStrefyPracy = new PrzeniesStrefyPracy(pozPrze);
            module.PrzeniesStrPracy.AddRow(przeniesStrefyPracy);
            przeniesStrefyPracy.StrefaRozliczajaca = strefaOdpracownia;
            Time roznica = strefaWyjscie.StrefaPracy.Czas - pozPrze.RozliczonyCzas;
            // Same as roznica < czas: the position needs less than the zone offers, so only the
            // missing part is taken.
            if (roznica - czas < Time.Zero)
            {
                pozPrze.RozliczonyCzas += roznica;
                przeniesStrefyPracy.RozliczonyCzas += roznica;
            }
            else
            {
                pozPrze.RozliczonyCzas += czas;
                przeniesStrefyPracy.RozliczonyCzas += czas;
            }

            // Once this is set, every later call for the position returns at the top and makes no
            // more rows.
            if (pozPrze.RozliczonyCzas == strefaWyjscie.StrefaPracy.Czas)
            {
                pozPrze.RozliczonoCzas = true;
            }
        }
        
        /// <summary>
        /// Counterpart of the method above for a carried-in position; the target is the source
        /// position's PrzeniesionyCzas instead of a zone's time.
        /// </summary>
        public void RozliczCzasPrzeniesienie(TimeTrackingModule module, PozycjaPrzeniesStref pozPrze, PozycjaPrzeniesStref strefaWyjscie,WniosekStrefa strefaOdpracownia)
        {
            if (pozPrze.RozliczonoCzas)
            {
                return;
            }

            var czas = strefaOdpracownia.StrefaPracy.Czas - strefaOdpracownia.CzasRozliczonyPrzeniesienie;
            if (czas == Time.Zero)
            {
                return;
            }

            var przeniesStrefyPracy = new PrzeniesStrefyPracy(pozPrze);
            module.PrzeniesStrPracy.AddRow(przeniesStrefyPracy);
            przeniesStrefyPracy.StrefaRozliczajaca = strefaOdpracownia;
            // Reads the source's PrzeniesionyCzas, which RozliczCzasPrzeniesiony clears only after
            // all calls have run.
            Time roznica = strefaWyjscie.PrzeniesionyCzas - pozPrze.RozliczonyCzas;
            if (roznica - czas < Time.Zero)
            {
                pozPrze.RozliczonyCzas += roznica;
                przeniesStrefyPracy.RozliczonyCzas += roznica;
            }
            else
            {
                pozPrze.RozliczonyCzas += czas;
                przeniesStrefyPracy.RozliczonyCzas += czas;
            }

            if (pozPrze.RozliczonyCzas == strefaWyjscie.PrzeniesionyCzas)
            {
                pozPrze.RozliczonoCzas = true;
            }
        }

        /// <summary>
        /// Sums time by request type. For a private exit it adds the part not yet transferred from
        /// each unsettled zone with positive time; for a work-off it adds the full time of each
        /// zone not flagged RozliczoneOdpracowanie. Other types add nothing.
        /// </summary>
        private Time WyliczCzas(List<IWniosek> wnioski)
        {
            Time czas = Time.Zero;
            foreach (var item in wnioski)
            {
                if (item is WyjsciePrywatne wPriv)
                {
                    foreach (var strefa in wPriv.NadgodzinyStrefa.Where(x=>x.StrefaPracy.Czas>Time.Zero))
                    {
                        if (strefa.RozliczoneWyjscie)
                        {
                            continue;
                        }
                        czas += strefa.StrefaPracy.Czas-strefa.CzasRozliczonyPrzeniesienie;
                    }
                }

                // An exact type comparison, so a subclass of OdpracowanieWyjsciaPrywatnego is not
                // counted, unlike the is test above.
                if (typeof(OdpracowanieWyjsciaPrywatnego) != item.GetType())
                {
                    continue;
                }

                foreach (var strefa in ((OdpracowanieWyjsciaPrywatnego)item).NadgodzinyStrefa.Where(x=>x.StrefaPracy.Czas>Time.Zero))
                {
                    if (strefa.RozliczoneOdpracowanie)
                    {
                        continue;
                    }
                    czas += strefa.StrefaPracy.Czas;
                }
            }

            return czas;
        }
        
        /// <summary>
        /// Total time still carried by the given positions.
        /// </summary>
        private Time WyliczCzas(List<PozycjaPrzeniesStref> pozycje)
        {
            return pozycje.Aggregate(Time.Zero,
                (current, item) =>
                    current + item.PrzeniesionyCzas);
        }

        /// <summary>
        /// Period that contains the day after the given period ends; for a period ending 31 March
        /// it is the one that contains 1 April.
        /// </summary>
        private FromTo WyliczNowyOkresRozliczeniowy(FromTo okresRozliczeniowy)
        {
            return OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, okresRozliczeniowy.To.AddDays(1));
        }

    }
}
