/*
 * Moves a requested amount of overtime for one employee within a settlement period. The hours-only
 * method works in hours, and the second method also works in whole days. Overtime registrations in
 * the period with one of five statuses are walked newest day first, and their "NDO" zones are
 * turned fully or partly into "PSN" zones. Each zone that is changed or added is recorded on the
 * request through WniosekStrefa.AddWnioskeStrefa. Whatever is still owed afterwards is taken off
 * earlier transfer positions, lowest ID first. Each public method resets the thread-static
 * counters, and the private helpers decrement them, so the helpers only work after a public method
 * has set the counters.
 */
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using dorbenor.timetracking.Helper;
using Soneta.KadryPlace;
using System;
using System.Linq;

namespace dorbenor.timetracking.Helper
{
    public class PrzeniesienieNadgodzin
    {
        /// <summary>
        /// Remaining hours to move. It is static per thread, so two requests handled at the same
        /// time in different sessions each keep their own counter.
        /// </summary>
        [ThreadStatic]
        private static Time keyCzasPrzenoszoszony;
        /// <summary>
        /// Remaining whole days to move, kept per thread in the same way as the hours counter.
        /// </summary>
        [ThreadStatic]
        private static int keyDniPrzenoszoszony;

        /// <summary>
        /// Moves hours only. For example, with a request of 5h and two "NDO" zones of 3h and 4h on
        /// the newest days, the 3h zone is converted whole and leaves 2h; the 4h zone is then
        /// shortened by 2h and the counter reaches zero.
        /// </summary>
        public static void PrzeniesNadgodziny(PrzeniesienieNadg wniosek)
        {
            //odnaleziono okres rozliczeniowy
            if (wniosek.OkresRoliczeniowy == FromTo.Empty)
                return;
            else
                keyCzasPrzenoszoszony = wniosek.Czas;

            RowCondition queryContainNaOkres = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), wniosek.OkresRoliczeniowy);
            // The whole OR chain on the right is built before the &= applies, so the filter is
            // "day in period AND any one of the five statuses".
            queryContainNaOkres &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zakceptowany)
            | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.DoZatwierdzeniaPrzezDZ)
            | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.OczekujeEdycjaDZ)
            | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.OczekujeEdycja)
            | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.OczekujeZatwierdzeniaDDU);
            

            // ToArray fixes the ordered list before the loop body edits zones and adds new ones.
            foreach (var item in (TimeTrackingModule.GetInstance(wniosek).RejNadgodzin.WgPracownik[wniosek.Pracownik][queryContainNaOkres]).CreateView()
                .Cast<RejestracjaNadgodzin>()
                .OrderByDescending(x => x.Dzien)
                .ToArray())
            {
                // The counter is checked only between registrations, so every "NDO" zone of the
                // current registration is still visited.
                if (keyCzasPrzenoszoszony <= Time.Zero)
                {
                    break;
                }
                foreach (var strefaNdo in item.NadgodzinyStrefa.Where(x => x.Kod == "NDO"))
                {
                    if (strefaNdo.CzasNadgodziny != Time.Zero)
                    {
                        // A zone no larger than the remaining hours is converted whole; a larger
                        // one is split by SkrocStrefe.
                        if (strefaNdo.CzasNadgodziny <= keyCzasPrzenoszoszony)
                        {
                            ZamienStrefe(strefaNdo, wniosek);
                        }
                        else if (strefaNdo.CzasNadgodziny > keyCzasPrzenoszoszony)
                        {
                            //skraca strefe o czas przenoszony dodaj nowa strefe
                            SkrocStrefe(strefaNdo, wniosek);
                        }
                    }
                }
            }

            // Second pass: the remaining counter is taken off earlier transfer positions dated in
            // the same period.
            var queryContainRozliczone = new FieldCondition.Contain(nameof(PozycjaPrzeniesStref.DataOkres), wniosek.OkresRoliczeniowy);

            //Kolekcja rozliczonych stref
            foreach (var item in (TimeTrackingModule.GetInstance(wniosek).PozPrzeniesStref.WgPracownik[wniosek.Pracownik][queryContainRozliczone])
                .OrderBy(x => x.ID))
            {
                if (keyCzasPrzenoszoszony <= Time.Zero)
                {
                    break;
                }

                if (item.PrzeniesionyCzas <= keyCzasPrzenoszoszony)
                {
                    keyCzasPrzenoszoszony -= item.PrzeniesionyCzas;
                    item.PrzeniesionyCzas = Time.Zero;
                }
                else if (item.PrzeniesionyCzas > keyCzasPrzenoszoszony)
                {
                    // For example, a position of 3h with 1h remaining gives a limit of 2h; the
                    // counter drops by 3h − 2h = 1h to zero, and the position keeps 2h.
                    var limitPrzenoszenie = item.PrzeniesionyCzas - keyCzasPrzenoszoszony;
                    keyCzasPrzenoszoszony -= (item.PrzeniesionyCzas - limitPrzenoszenie);
                    item.PrzeniesionyCzas = limitPrzenoszenie;
                }
            }
        }

        /// <summary>
        /// Same two passes as PrzeniesNadgodziny, driven by an hours counter and a days counter
        /// that are consumed independently.
        /// </summary>
        public static void PrzeniesNadgodzinyDni(PrzeniesienieNadg wniosek)
        {
            //odnaleziono okres rozliczeniowy
            if (wniosek.OkresRoliczeniowy == FromTo.Empty)
                return;
            else
            {
                keyCzasPrzenoszoszony = wniosek.Czas;
                keyDniPrzenoszoszony = wniosek.Dni;
            }
            RowCondition queryContainNaOkres = new FieldCondition.Contain(nameof(RejestracjaNadgodzin.Dzien), wniosek.OkresRoliczeniowy);
            queryContainNaOkres &= new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.Zakceptowany)
            | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.DoZatwierdzeniaPrzezDZ)
            | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.OczekujeEdycjaDZ)
            | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.OczekujeEdycja)
            | new FieldCondition.Equal(nameof(RejestracjaNadgodzin.StatusWniosku), StatusWniosku.OczekujeZatwierdzeniaDDU);
            

            foreach (var item in (TimeTrackingModule.GetInstance(wniosek).RejNadgodzin.WgPracownik[wniosek.Pracownik][queryContainNaOkres]).CreateView()
                .Cast<RejestracjaNadgodzin>()
                .OrderByDescending(x => x.Dzien)
                .ToArray())
            {
                // The loop stops only when both hours and days are used up.
                if (keyCzasPrzenoszoszony <= Time.Zero && keyDniPrzenoszoszony <= 0)
                {
                    break;
                }
                foreach (var strefaNdo in item.NadgodzinyStrefa.Where(x => x.Kod == "NDO"))
                {
                    // The hours branch runs only while hours remain. It may change the zone before
                    // the days branch below reads that zone in the same iteration.
                    if (strefaNdo.CzasNadgodziny != Time.Zero && keyCzasPrzenoszoszony > Time.Zero)
                    {
                        if (strefaNdo.CzasNadgodziny <= keyCzasPrzenoszoszony)
                        {
                            ZamienStrefe(strefaNdo, wniosek);
                        }
                        else if (strefaNdo.CzasNadgodziny > keyCzasPrzenoszoszony)
                        {
                            //skraca strefe o czas przenoszony dodaj nowa strefe
                            SkrocStrefe(strefaNdo, wniosek);
                        }
                    }
                    if (strefaNdo.DniNadgodziny != 0 && keyDniPrzenoszoszony > 0)
                    {
                        // A zone that carries days and no hours is converted by ZamienStrefeDni;
                        // one that also has hours goes to ZamienStrefeDniSkroc. A zone whose days
                        // exceed what remains is left as it is.
                        if (strefaNdo.DniNadgodziny <= keyDniPrzenoszoszony && strefaNdo.CzasNadgodziny == Time.Zero)
                        {
                            ZamienStrefeDni(strefaNdo, wniosek);
                        }
                        else if (strefaNdo.DniNadgodziny <= keyDniPrzenoszoszony && strefaNdo.CzasNadgodziny >= Time.Zero)
                        {
                            //skraca strefe o czas przenoszony dodaj nowa strefe
                            ZamienStrefeDniSkroc(strefaNdo, wniosek);
                        }
                    }
                }
            }

            var queryContainRozliczone = new FieldCondition.Contain(nameof(PozycjaPrzeniesStref.DataOkres), wniosek.OkresRoliczeniowy);

            //Kolekcja rozliczonych stref
            foreach (var item in (TimeTrackingModule.GetInstance(wniosek).PozPrzeniesStref.WgPracownik[wniosek.Pracownik][queryContainRozliczone])
                .OrderBy(x => x.ID))
            {
                if (keyCzasPrzenoszoszony <= Time.Zero && keyDniPrzenoszoszony <= 0)
                {
                    break;
                }
                //dni
                if (item.PrzeniesioneDni <= keyDniPrzenoszoszony)
                {
                    keyDniPrzenoszoszony -= item.PrzeniesioneDni;
                    item.PrzeniesioneDni = 0;
                }
                else if (item.PrzeniesioneDni > keyDniPrzenoszoszony)
                {
                    var limitPrzenoszenie = item.PrzeniesioneDni - keyDniPrzenoszoszony;
                    keyDniPrzenoszoszony -= (item.PrzeniesioneDni - limitPrzenoszenie);
                    item.PrzeniesioneDni = limitPrzenoszenie;
                }

                //czas
                if (item.PrzeniesionyCzas <= keyCzasPrzenoszoszony)
                {
                    keyCzasPrzenoszoszony -= item.PrzeniesionyCzas;
                    item.PrzeniesionyCzas = Time.Zero;
                }
                else if (item.PrzeniesionyCzas > keyCzasPrzenoszoszony)
                {
                    var limitPrzenoszenie = item.PrzeniesionyCzas - keyCzasPrzenoszoszony;
                    keyCzasPrzenoszoszony -= (item.PrzeniesionyCzas - limitPrzenoszenie);
                    item.PrzeniesionyCzas = limitPrzenoszenie;
                }
            }
        }

        /// <summary>
        /// Converts a days-only "NDO" zone in place to the first "PSN" definition. It writes back
        /// the start and length read before the definition change, clears "NDODni", records the
        /// zone on the request, and subtracts the zone's days.
        /// </summary>
        private static void ZamienStrefeDni(WniosekStrefa item, PrzeniesienieNadg przeniesienieWniosek)
        {
            // The day count is captured before "NDODni" is zeroed, so the counter is reduced by
            // the original value.
            int itemDni = item.DniNadgodziny;
            Time praca = item.StrefaPracy.OdGodziny;
            Time czasStrefy = item.StrefaPracy.Czas;
            //przydziela strefe PSN
            var psn = KalendModule.GetInstance(item).DefinicjeStref.WgKodu["PSN"].FirstOrDefault();
            item.StrefaPracy.Definicja = psn;
            item.StrefaPracy.Praca.Czas = czasStrefy;
            item.StrefaPracy.Praca.OdGodziny = praca;
            item.StrefaPracy.Features["NDODni"] = 0;

            WniosekStrefa.AddWnioskeStrefa(item.StrefaPracy, przeniesienieWniosek);

            keyDniPrzenoszoszony -= itemDni;
        }

        /// <summary>
        /// Converts an "NDO" zone whose overtime fits in the remaining hours. Without days it
        /// converts the whole zone; with days it splits off only the "NDOCzas" hours as a new zone.
        /// </summary>
        private static void ZamienStrefe(WniosekStrefa item, PrzeniesienieNadg przeniesienieWniosek)
        {
            if ((int)item.StrefaPracy.Features["NDODni"] == 0)
            {
                // The overtime time, read before the zone is rewritten, becomes both the new
                // length and the amount subtracted from the counter.
                var czas = item.CzasNadgodziny;
                Time od = item.StrefaPracy.OdGodziny;
                var psn = KalendModule.GetInstance(item).DefinicjeStref.WgKodu["PSN"].FirstOrDefault();
                item.StrefaPracy.Definicja = psn;
                item.StrefaPracy.Praca.Czas = czas;
                item.StrefaPracy.Features["NDOCzas"] = Time.Zero;
                item.StrefaPracy.Praca.OdGodziny = od;
                WniosekStrefa.AddWnioskeStrefa(item.StrefaPracy, przeniesienieWniosek);
                keyCzasPrzenoszoszony -= czas;
            }
            else
            {
                // "NDOCzas" is read through its string form and parsed back into a Time before the
                // feature is reset to zero.
                Time czasNDOCzas = Time.Parse(item.StrefaPracy.Features["NDOCzas"].ToString());
                var definicjaStrefyPSN = KalendModule.GetInstance(item).DefinicjeStref.WgKodu["PSN"].CreateView().GetFirst();
                // The existing zone is shortened by the split-off hours, and a "PSN" zone of that
                // length is then added through DodajStrefe at the shortened zone's DoGodziny.
                item.StrefaPracy.Praca.Czas = item.StrefaPracy.Praca.Czas - czasNDOCzas;
                item.StrefaPracy.Features["NDOCzas"] = Time.Zero;
                if (definicjaStrefyPSN == null)
                {
                    // Throws when no "PSN" zone definition exists.
                    throw new Exception("Brak strefy o kodzie PSN");
                }
                var strefa = DzienPracyHelper.DodajStrefe(item.DzienPracy, "PSN", czasNDOCzas, item.StrefaPracy.Praca.DoGodziny);
                if (strefa == null)
                {
                    // When DodajStrefe returns null, nothing is recorded and the counter is left
                    // unchanged.
                    return;
                }
               
                WniosekStrefa.AddWnioskeStrefa(strefa, przeniesienieWniosek);

                keyCzasPrzenoszoszony -= czasNDOCzas;
            }
        }

        /// <summary>
        /// Used when the zone's overtime exceeds the remaining hours. For example, with 2h
        /// remaining, the zone's length drops by 2h, a 2h "PSN" zone is added, and the counter ends
        /// at zero.
        /// </summary>
        private static void SkrocStrefe(WniosekStrefa item, PrzeniesienieNadg przeniesienieWniosek)
        {
            item.StrefaPracy.Praca.Czas -= keyCzasPrzenoszoszony;
            // CzasNadgodziny is read after the length change on the line above, and the remaining
            // hours are subtracted from it to give "NDOCzas".
            item.StrefaPracy.Features["NDOCzas"] = item.CzasNadgodziny - keyCzasPrzenoszoszony;
            var definicjaStrefyPSN = KalendModule.GetInstance(item).DefinicjeStref.WgKodu["PSN"].CreateView().GetFirst();
            if (definicjaStrefyPSN == null)
            {
                throw new Exception("Brak strefy o kodzie PSN");
            }
            var strefa = DzienPracyHelper.DodajStrefe(item.DzienPracy, "PSN", keyCzasPrzenoszoszony, item.StrefaPracy.Praca.DoGodziny);
            WniosekStrefa.AddWnioskeStrefa(strefa, przeniesienieWniosek);

            // Subtracting the counter from itself leaves it at zero; the whole remainder was moved
            // into the new zone.
            keyCzasPrzenoszoszony -= keyCzasPrzenoszoszony;
        }

        /// <summary>
        /// Splits a zone that carries both days and hours. The existing zone keeps only its last
        /// "NDOCzas" hours, and the earlier part becomes a new "PSN" zone.
        /// </summary>
        private static void ZamienStrefeDniSkroc(WniosekStrefa item, PrzeniesienieNadg przeniesienieWniosek)
        {
            // For example, a zone 08:00–16:00 with "NDOCzas" of 3h becomes 13:00 for 3h, and a 5h
            // "PSN" zone is added with 08:00 passed as its hour.
            var od = item.StrefaPracy.Praca.OdGodziny;
            var czasSkracany = item.StrefaPracy.Praca.Czas - (Time)item.StrefaPracy.Features["NDOCzas"];
            var czasDodawany = ((Time)item.StrefaPracy.Features["NDOCzas"]);
            var dniDodawane = (int)item.StrefaPracy.Features["NDODni"];
            // DoGodziny is read here before the length is changed on the next line.
            item.StrefaPracy.Praca.OdGodziny = item.StrefaPracy.Praca.DoGodziny - czasDodawany;
            item.StrefaPracy.Praca.Czas = czasDodawany;
            item.StrefaPracy.Features["NDODni"] = 0;

            var definicjaStrefyPSN = KalendModule.GetInstance(item).DefinicjeStref.WgKodu["PSN"].CreateView().GetFirst();
            if (definicjaStrefyPSN == null)
            {
                throw new Exception("Brak strefy o kodzie PSN");
            }
            var strefa = DzienPracyHelper.DodajStrefe(item.DzienPracy, "PSN", czasSkracany, od);
            WniosekStrefa.AddWnioskeStrefa(strefa, przeniesienieWniosek);


            // Days are subtracted using "NDODni" as read before it was cleared.
            keyDniPrzenoszoszony -= dniDodawane;
        }
    }
}
