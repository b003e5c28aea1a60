/*
 * Holds a ZmianaEtatUmowa request row from TimeTrackingModule and moves it through a workflow.
 * ZmianaEtatUmowaGeneruj creates the row for a WFWorkflow. Property setters prefill or reset
 * fields from the chosen Pracownik, TerminZmiany or Wakat, and the Akcja methods change
 * StatusWniosku inside Session.Logout transactions. The private Get* helpers read the PracHistoria
 * etat when JestZatrudnionyNaEtat holds on the relevant day; otherwise they read the first Umowa
 * whose Okres contains that day. On acceptance, CreateUpdatePracownika writes the request into
 * Kadry as a history entry or a new Umowa, writes Salon into the "Zakład" feature history and
 * builds cost podzielniki from the PodzelnikZmiana rows.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Core;
using Soneta.HR;
using Soneta.Ksiega;
using Soneta.Kadry;
using Soneta.Place;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Many members use new to hide generated base properties, so that assigning them through this
    /// class also runs side effects. Code that writes the base members directly skips those resets,
    /// prefills and checks.
    /// </summary>
    public sealed class ZmianaEtatUmowa : TimeTrackingModule.ZmianaEtatUmowaRow, IWniosekHr, IWniosekBase, IKomentarz, IDokumentRozszerzony, IDokument, IRow, ISessionable, IWniosekDoAkceptacji, IWniosekDoAkceptacjiWalidacja, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja, IWniosekOdzucenie, IWniosekOdzucenieWalidacja, IWniosekUsuniecie, IWniosekHrShared, IWniosekKierownik, IWniosekStatus<StatusWniosku>, IWniosekHrDoAkceptacji
    {
        /// <summary>
        /// Built on the first read of Podzielniki and reused after that, so the view's CreateView
        /// handler is attached only once per instance.
        /// </summary>
        private Soneta.Business.ViewInfo _podzielniki;
        /// <summary>
        /// These two fields are refreshed from base on every get and written on every set. Their
        /// setters compare against them, so a change is detected against the value last read or
        /// written through the property, not against the stored column.
        /// </summary>
        private TypWnioskuHr _typWnioskuHr;
        private RodzajUmowyNE _rodzajUmowyNe;
        /// <summary>
        /// Set only by the second constructor. Rows created through the RowCreator constructor keep
        /// the default false.
        /// </summary>
        public bool WniosekReczny { get; }

        /// <summary>
        /// These backing fields only mirror base. Each getter reloads its field and each setter
        /// writes base as well, so the stored column is always the real value; only
        /// _godzinowaStawka takes part in a comparison.
        /// </summary>
        private Pracownik _pracownik;
        private Date _terminZmiany;
        private Date _okresZatrudnieniaOd;
        private Date _okresZatrudnieniaDo;
        private bool _godzinowaStawka;


        /// <summary>
        /// Used when the framework materialises an existing row; it sets nothing, so none of the
        /// OnAdded defaults are applied.
        /// </summary>
        public ZmianaEtatUmowa(RowCreator creator) : base(creator) { }
        /// <summary>
        /// Sets Wnioskujacy before Kierownik because Kierownik is resolved from that same Pracownik
        /// through GetKierownik. The row is not in a table yet; OnAdded supplies the remaining
        /// defaults once AddRow is called.
        /// </summary>
        public ZmianaEtatUmowa(dorbenor.timetracking.Core.DefWniosku definicja, Pracownik wnioskujacy, bool reczny = false)
          : base(definicja)
        {

            this.Wnioskujacy = wnioskujacy;
            this.Kierownik = ((IWniosekHr)this).GetKierownik(wnioskujacy);
            this.WniosekReczny = reczny;


        }

        /// <summary>
        /// Runs when the row is added to its table. Wymiar starts at one, and RodzajUmowy starts at
        /// 99, a code that none of the IsVisibility switches below match, so no rate or contract
        /// section is visible until a Pracownik, TerminZmiany or TypWnioskuHr setter recomputes it.
        /// </summary>
        protected override void OnAdded()
        {
            this.Data = Date.Now;
            this.StatusWniosku = StatusWniosku.Nowy;
            this.Wymiar = Fraction.One;
            this.RodzajUmowy = 99;
            this.SamochodSluzbowyKwota = Enums.SamochodSluzbowyKwota.Brak;
            // The number is recalculated after Data and StatusWniosku are set and before
            // base.OnAdded, so it is built from the defaults just assigned.
            this.RecalcNumber();
            base.OnAdded();
        }

        // Utworzenie obiektu
        public static IRow ZmianaEtatUmowaGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            // Factory used by the workflow: it resolves the request definition linked to the
            // workflow's WorkflowDefinition, creates the row and links it back to the workflow.
            TimeTrackingModule module = TimeTrackingModule.GetInstance(workflow.Session);

            // WgDefWfWorkflow returns null when no DefWniosku is tied to this workflow definition;
            // that case is turned into an exception so no row is added without a definition.
            dorbenor.timetracking.Core.DefWniosku definicja = dorbenor.timetracking.Core.StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session).DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null)
                throw new Exception("Brak definicji wniosku: (ZEU) - ZmianaEtatUmowa");
            ZmianaEtatUmowa wniosek = new ZmianaEtatUmowa(definicja, pracownik);
            // AddRow triggers OnAdded, so defaults such as StatusWniosku Nowy and the number are
            // in place before WFWorkflow is assigned and the row is returned.
            module.ZmianyEtatUmowa.AddRow(wniosek);
            wniosek.WFWorkflow=workflow;
                        return wniosek;
        }

        /// <summary>
        /// Exposes the typed Definicja through the IDokument contract by casting it to
        /// IDefinicjaDokumentu.
        /// </summary>
        IDefinicjaDokumentu IDokument.Definicja => (IDefinicjaDokumentu)this.Definicja;

        /// <summary>
        /// Returns the same full number that ToString uses, so the document interface and the
        /// display text always agree.
        /// </summary>
        public string IDokumentNumerPelny
        {
            get
            {
                return this.Numer.NumerPelny;
            }
        }

        public string AdresUrl
        {
            // Delegates to the AdresUrl helper of IWniosekBase; the explicit cast is needed to
            // reach the interface member.
            get => ((IWniosekBase)this).AdresUrl();
        }

        public override string ToString() => this.Numer.NumerPelny;



        /// <summary>
        /// The handler builds a fresh view of the PodzelnikiZmiana rows keyed by this request each
        /// time the UI creates the view, so added or removed podzielniki show up without rebuilding
        /// the ViewInfo.
        /// </summary>
        public ViewInfo PodzielnikiView()
        {
            var viewInfo = new ViewInfo();
            viewInfo.CreateView += (_, args) =>
            {
                var data = TimeTrackingModule.GetInstance(this).PodzelnikiZmiana.WgZmianaEtatUmowa[this].CreateView();

                args.View = (View)data;
            };

            return viewInfo;
        }

        public ViewInfo Podzielniki
        {
            // Lazy initialisation: the ViewInfo from PodzielnikiView is created on the first read
            // and cached in _podzielniki.
            get => _podzielniki ?? (_podzielniki = PodzielnikiView());
        }

        public new Pracownik Pracownik
        {
            get
            {
                // Reloads the cache from base so callers always get the stored value even if base
                // was written elsewhere.
                _pracownik = base.Pracownik;
                return _pracownik;
            }
            set
            {
                // With a Wakat chosen, the new Pracownik's contract kind as of today
                // (GetRodzajNaDzis, not TerminZmiany) must equal the Wakat's RodzajUmowy. Any
                // mismatch throws; the inner checks only choose the message. For example, today
                // EtatOkreslony against a Wakat of EtatStudent gives
                // Ver_RodzajUmowyZmianaEtatNieokreslona, while today EtatNieokreslony against
                // EtatOkreslony falls through to Ver_RodzajUmowyZmianaEtatUmowaZlec.
                if (Wakat != null)
                {
                    if (GetRodzajNaDzis(value) != (RodzajUmowyNE)Wakat.RodzajUmowy)
                    {
                        if (GetRodzajNaDzis(value) == RodzajUmowyNE.UmowaOdzielo || GetRodzajNaDzis(value) == RodzajUmowyNE.UmowaZlecenie)
                            throw new Exception(Strings.Ver_RodzajUmowyZmianaEtatUmowaAktualne);

                        if (GetRodzajNaDzis(value) == RodzajUmowyNE.EtatOkreslony)
                        {
                            if (Wakat.RodzajUmowy == (int)RodzajUmowyNE.EtatStudent || Wakat.RodzajUmowy == (int)RodzajUmowyNE.EtatPrzerwa || Wakat.RodzajUmowy == (int)RodzajUmowyNE.EtatOkreslony)
                                throw new Exception(Strings.Ver_RodzajUmowyZmianaEtatNieokreslona);
                        }
                        
                        throw new Exception(Strings.Ver_RodzajUmowyZmianaEtatUmowaZlec);
                    }
                    // When the kinds match, only the Pracownik is stored. Fields already copied
                    // from the Wakat are kept and no prefill runs.
                    _pracownik = value;
                    base.Pracownik = value;
                }
                else
                {
                    // Without a Wakat, the form is prefilled from the Pracownik as of
                    // TerminZmiany, or today when TerminZmiany is empty. base.Pracownik must be
                    // written first because every Get* helper reads Pracownik. RodzajUmowy is
                    // assigned as an int, which skips the reset logic of the RodzajUmowyNE setter.
                    _pracownik = value;
                    base.Pracownik = value;
                    RodzajUmowy = (int)GetAktualnyRodzaj;
                    Stanowisko = GetStanowisko;
                    Wymiar = GetWymiar;
                    Wydzial = GetWydzial;
                    // GodzinowaStawka is set before any rate because its setter zeroes both rates
                    // whenever the flag changes; the single rate from GetStawka then goes into the
                    // field that matches the flag.
                    GodzinowaStawka = GetGodzinowaStawka;
                    if (GodzinowaStawka)
                        StawkaGodzinowa = GetStawka;
                    else
                        Stawka = GetStawka;
                    // The Salon setter throws Ver_Salon unless the value is listed in
                    // SalonyWydzialu. With a null Pracownik, GetSalon yields an empty string,
                    // which is accepted only if such an entry exists.
                    Salon = GetSalon;
                }
            }
        }

        public new TypWnioskuHr TypWnioskuHr
        {
            get
            {
                // Reloads the cache from base on every read; the setter compares against this
                // cached value.
                _typWnioskuHr = base.TypWnioskuHr;
                return _typWnioskuHr;
            }
            set
            {
                // Changing the type clears the ZaPracownika selection, because CzyZaPracownika is
                // only offered for Nowy (see IsVisibilityCzyZaPracownika).
                if (_typWnioskuHr != value)
                {
                    this.CzyZaPracownika = false;
                    this.ZaPracownika = null;
                }
                _typWnioskuHr = value;
                base.TypWnioskuHr = value;
                // For Nowy, RodzajUmowy is always forced to the kind in force at TerminZmiany. For
                // Przedluzenie, it is forced only when that kind is EtatOkreslony; otherwise the
                // user's choice stays. These are exactly the cases in which
                // RodzajUmowyNEIsReadOnly locks the field.
                if (_typWnioskuHr == TypWnioskuHr.Nowy)
                {
                    RodzajUmowy = (int)GetAktualnyRodzaj;
                }
                else if (_typWnioskuHr == TypWnioskuHr.Przedluzenie)
                {
                    if (GetAktualnyRodzaj == RodzajUmowyNE.EtatOkreslony)
                    {
                        RodzajUmowy = (int)GetAktualnyRodzaj;
                    }
                }
            }
        }

        /// <summary>
        /// Classifies the given Pracownik's contract as of today, whatever TerminZmiany is; it
        /// serves only the Wakat compatibility checks. Etat types outside the four mapped ones
        /// leave Null here, whereas GetAktualnyRodzaj throws for unlisted types.
        /// </summary>
        private RodzajUmowyNE GetRodzajNaDzis(Pracownik pracownik)
        {
            RodzajUmowyNE rodzajUmowy = RodzajUmowyNE.Null;
            FromTo okres = new FromTo(Date.Today, Date.Today);
            Date naDzien = Date.Today;


            if (pracownik == null)
                return this.RodzajUmowyNE;

            if (pracownik.JestZatrudnionyNaEtat(okres))
            {
                switch (((PracHistoria)pracownik[naDzien]).Etat.TypUmowy)
                {
                    case TypUmowyOPrace.EtatOkreslony:
                        rodzajUmowy = RodzajUmowyNE.EtatOkreslony;
                        break;
                    case TypUmowyOPrace.EtatStudent:
                        rodzajUmowy = RodzajUmowyNE.EtatStudent;
                        break;
                    case TypUmowyOPrace.EtatPrzerwa:
                        rodzajUmowy = RodzajUmowyNE.EtatPrzerwa;
                        break;
                    case TypUmowyOPrace.EtatNieokreslony:
                        rodzajUmowy = RodzajUmowyNE.EtatNieokreslony;
                        break;
                    default: break;
                }
            }

            else
            {
                // Without an etat on that day, the first Umowa whose Okres contains today decides
                // the kind. Only the two named DefElementow entries map to UmowaOdzielo or
                // UmowaZlecenie; any other element, or no Umowa at all, gives Null.
                Umowa umowa = pracownik.Umowy.Where(x => x.Okres.Contains(naDzien)).FirstOrDefault();
                if (umowa == null)
                    return rodzajUmowy;

                DefElementow defElementow = PlaceModule.GetInstance(this.Session).DefElementow;
                if (umowa.Element == defElementow["PIT-11.5.Umowa o dzieło (20% k.u.)"])
                    rodzajUmowy = RodzajUmowyNE.UmowaOdzielo;
                else if (umowa.Element == defElementow["PIT-11.6.Umowa zlecenia (20% k.u.)"])
                    rodzajUmowy = RodzajUmowyNE.UmowaZlecenie;
            }

            return rodzajUmowy;
        }

        /// <summary>
        /// Same classification as GetRodzajNaDzis, but for the request's own Pracownik on
        /// TerminZmiany, falling back to today when TerminZmiany is Date.Empty. The TerminZmiany,
        /// TypWnioskuHr and Pracownik setters use it to recompute RodzajUmowy.
        /// </summary>
        private RodzajUmowyNE GetAktualnyRodzaj
        {
            get
            {
                RodzajUmowyNE rodzajUmowy = RodzajUmowyNE.Null;
                FromTo okres = TerminZmiany == Date.Empty ? new FromTo(Date.Today, Date.Today) : new FromTo(TerminZmiany, TerminZmiany);
                Date naDzien = TerminZmiany == Date.Empty ? Date.Today : TerminZmiany;


                // With no Pracownik, the current stored kind is returned, so setters that assign
                // RodzajUmowy from this getter leave the value unchanged.
                if (Pracownik == null)
                    return this.RodzajUmowyNE;

                if (Pracownik.JestZatrudnionyNaEtat(okres))
                {
                    switch (((PracHistoria)Pracownik[naDzien]).Etat.TypUmowy)
                    {
                        // These six etat types are accepted and leave the result Null. Any
                        // TypUmowyOPrace value not listed at all reaches the default branch and
                        // throws ArgumentOutOfRangeException, which fails the setter that asked.
                        case TypUmowyOPrace.Absencyjna: break;
                        case TypUmowyOPrace.Honorarium: break;
                        case TypUmowyOPrace.Nieobecne: break;
                        case TypUmowyOPrace.PracaNakladcza: break;
                        case TypUmowyOPrace.PraktykaStudencka: break;
                        case TypUmowyOPrace.Szkolenie: break;

                        case TypUmowyOPrace.EtatOkreslony:
                            rodzajUmowy = RodzajUmowyNE.EtatOkreslony;
                            break;
                        case TypUmowyOPrace.EtatStudent:
                            rodzajUmowy = RodzajUmowyNE.EtatStudent;
                            break;
                        case TypUmowyOPrace.EtatPrzerwa:
                            rodzajUmowy = RodzajUmowyNE.EtatPrzerwa;
                            break;
                        case TypUmowyOPrace.EtatNieokreslony:
                            rodzajUmowy = RodzajUmowyNE.EtatNieokreslony;
                            break;
                        default: throw new ArgumentOutOfRangeException();
                    }
                }
                else
                {
                    // Same umowa fallback as in GetRodzajNaDzis, but on the date derived from
                    // TerminZmiany.
                    Umowa umowa = Pracownik.Umowy.FirstOrDefault(x => x.Okres.Contains(naDzien));

                    if (umowa == null)
                        return rodzajUmowy;

                    DefElementow defElementow = PlaceModule.GetInstance(this.Session).DefElementow;

                    if (umowa.Element == defElementow["PIT-11.5.Umowa o dzieło (20% k.u.)"])
                        rodzajUmowy = RodzajUmowyNE.UmowaOdzielo;
                    else if (umowa.Element == defElementow["PIT-11.6.Umowa zlecenia (20% k.u.)"])
                        rodzajUmowy = RodzajUmowyNE.UmowaZlecenie;
                }

                return rodzajUmowy;
            }
        }

        private DefinicjaStanowiska GetStanowisko
        {
            get
            {
                // The entry named "BRAK DEFINICJI STANOWISKA" is the fallback result whenever the
                // position name cannot be resolved or no contract exists. GetListStanowisko leaves
                // it out of the choices.
                var defNull = HRModule.GetInstance(this.Session).DefStanowisk.WgNazwa["BRAK DEFINICJI STANOWISKA"];

                FromTo okres = TerminZmiany == Date.Empty ? new FromTo(Date.Today, Date.Today) : new FromTo(TerminZmiany, TerminZmiany);
                Date naDzien = TerminZmiany == Date.Empty ? Date.Today : TerminZmiany;

                // Unlike the other helpers, this one returns null rather than the fallback entry
                // when there is no Pracownik.
                if (Pracownik == null)
                    return null;

                if (Pracownik.JestZatrudnionyNaEtat(okres))
                {
                    // For an etat, the position name stored on the etat is looked up by name among
                    // DefStanowisk; a name with no matching definition falls back to defNull.
                    string stanowisko = ((PracHistoria)Pracownik[naDzien]).Etat.Stanowisko;
                    return HRModule.GetInstance(this.Session).DefStanowisk.WgNazwa[stanowisko] ?? defNull;

                }
                else
                {
                    Umowa umowa = Pracownik.Umowy.FirstOrDefault(x => x.Okres.Contains(naDzien));

                    if (umowa == null)
                        return defNull;

                    // For a civil contract, the Umowa's Tytul is treated as the position name and
                    // looked up the same way.
                    string stanowisko = ((KadryModule.UmowaRow)umowa).Tytul;
                    return HRModule.GetInstance(this.Session).DefStanowisk.WgNazwa[stanowisko] ?? defNull;
                }
            }
        }

        /// <summary>
        /// Only an etat carries a Wymiar. A Pracownik with only an Umowa, no employment or a
        /// missing Etat on that day gets Fraction.Zero.
        /// </summary>
        private Fraction GetWymiar
        {
            get
            {
                Fraction wymiar = Fraction.Zero;

                FromTo okres = TerminZmiany == Date.Empty ? new FromTo(Date.Today, Date.Today) : new FromTo(TerminZmiany, TerminZmiany);
                Date naDzien = TerminZmiany == Date.Empty ? Date.Today : TerminZmiany;

                if (Pracownik == null)
                    return wymiar;

                if (Pracownik.JestZatrudnionyNaEtat(okres))
                {
                    if (((PracHistoria)Pracownik[naDzien]).Etat != null)
                        return ((PracHistoria)Pracownik[naDzien]).Etat.Wymiar;
                    else
                        return wymiar;

                }
                else
                    return wymiar;
            }
        }

        /// <summary>
        /// Returns a single amount without saying whether it is hourly. For an etat it is the
        /// Zaszeregowanie.Stawka. For an Umowa it is the Wartosc of the contract's last history
        /// entry. The Pracownik setter decides from GetGodzinowaStawka whether the amount goes into
        /// StawkaGodzinowa or Stawka.
        /// </summary>
        private Currency GetStawka
        {
            get
            {
                Currency brakStawki = Currency.Empty;

                FromTo okres = TerminZmiany == Date.Empty ? new FromTo(Date.Today, Date.Today) : new FromTo(TerminZmiany, TerminZmiany);
                Date naDzien = TerminZmiany == Date.Empty ? Date.Today : TerminZmiany;

                if (Pracownik == null)
                    return brakStawki;

                if (Pracownik.JestZatrudnionyNaEtat(okres))
                {
                    if (((PracHistoria)Pracownik[naDzien]).Etat != null)
                        return ((PracHistoria)Pracownik[naDzien]).Etat.Zaszeregowanie.Stawka;
                    else
                        return brakStawki;

                }
                else
                {
                    Umowa umowa = Pracownik.Umowy.FirstOrDefault(x => x.Okres.Contains(naDzien));

                    // Currency.Empty covers both a missing Umowa and a contract with no last
                    // history entry.
                    return umowa?.Last?.Wartosc ?? brakStawki;
                }
            }
        }

        /// <summary>
        /// An etat is never hourly here. For an Umowa the flag is true only when its
        /// RodzajRozliczenia is Godzinowo, so a missing contract also gives false.
        /// </summary>
        private bool GetGodzinowaStawka
        {
            get
            {
                FromTo okres = TerminZmiany == Date.Empty ? new FromTo(Date.Today, Date.Today) : new FromTo(TerminZmiany, TerminZmiany);
                Date naDzien = TerminZmiany == Date.Empty ? Date.Today : TerminZmiany;

                if (Pracownik == null)
                    return false;

                if (Pracownik.JestZatrudnionyNaEtat(okres))
                {
                    return false;
                }
                else
                {
                    Umowa umowa = Pracownik.Umowy.Where(x => x.Okres.Contains(naDzien)).FirstOrDefault();

                    if (umowa == null)
                        return false;

                    return umowa.RodzajRozliczenia == RodzajeRozliczeniaUmowy.Godzinowo;
                }
            }
        }

        private Wydzial GetWydzial
        {
            get
            {
                // The Wydzial with code "FIRMA" is the fallback when there is no Pracownik, no
                // Etat or no contract on the day.
                Wydzial wydzial = KadryModule.GetInstance(this.Session).Wydzialy.WgKodu["FIRMA"];
                FromTo okres = TerminZmiany == Date.Empty ? new FromTo(Date.Today, Date.Today) : new FromTo(TerminZmiany, TerminZmiany);
                Date naDzien = TerminZmiany == Date.Empty ? Date.Today : TerminZmiany;

                if (Pracownik == null)
                    return wydzial;
                if (Pracownik.JestZatrudnionyNaEtat(okres))
                {
                    if (((PracHistoria)Pracownik[naDzien]).Etat == null)
                        return wydzial;
                    else
                        return ((PracHistoria)Pracownik[naDzien]).Etat.Wydzial;
                }
                else
                {
                    Umowa umowa = Pracownik.Umowy.Where(x => x.Okres.Contains(naDzien)).FirstOrDefault();

                    if (umowa == null)
                        return wydzial;

                    return umowa.Wydzial;
                }
            }
        }

        private string GetSalon
        {
            get
            {
                // Salon is not tied to etat or umowa. It comes from the Pracownik's "Zakład"
                // feature history, indexed by the same day the other helpers use.
                Date naDzien = TerminZmiany == Date.Empty ? Date.Today : TerminZmiany;

                if (Pracownik == null)
                    return "";

                return Pracownik.Features.GetHistory("Zakład")[naDzien].ToString();
            }
        }

        public new dorbenor.timetracking.Enums.RodzajUmowyNE RodzajUmowyNE
        {
            get
            {
                // RodzajUmowyNE is a typed view over the int column RodzajUmowy. Reading it
                // refreshes the cache that the setter compares against.
                _rodzajUmowyNe = (dorbenor.timetracking.Enums.RodzajUmowyNE)this.RodzajUmowy;
                return _rodzajUmowyNe;
            }
            set
            {
                // A change of kind resets every field that depends on it: rates, the hourly flag,
                // ZaPracownika, SamochodSluzbowy and the end of the employment period. The nested
                // setters run their own side effects, so setting SamochodSluzbowy to false also
                // clears SamochodSluzbowyOd.
                if (_rodzajUmowyNe != value)
                {
                    GodzinowaStawka = false;
                    StawkaGodzinowa = Currency.Zero;
                    Stawka = Currency.Zero;
                    CzyZaPracownika = false;
                    // The end is first reset to the start date; for EtatOkreslony it is then
                    // overwritten with the same fixed Date literal that OkresZatrudnieniaOd and
                    // CopyFromWakat use.
                    if (OkresZatrudnieniaOd != Date.Empty)
                        OkresZatrudnieniaDo = OkresZatrudnieniaOd;
                    if (value == RodzajUmowyNE.EtatOkreslony)
                        OkresZatrudnieniaDo = new Date(9999, 12, 31);

                    ZaPracownika = null;
                    SamochodSluzbowy = false;
                    SamochodSluzbowyOd = Date.Empty;
                    // UmowaZlecenie turns the hourly flag back on after it was cleared above. The
                    // GodzinowaStawka setter then sees a change and zeroes both rates again.
                    if (value == RodzajUmowyNE.UmowaZlecenie)
                        GodzinowaStawka = true;
                }
                _rodzajUmowyNe = value;
                // RodzajUmowy is written even when nothing changed, so the column and the cache
                // always end up equal.
                RodzajUmowy = (int)value;
            }
        }

        public new Date OkresZatrudnieniaOd
        {
            get
            {
                _okresZatrudnieniaOd = base.OkresZatrudnieniaOd;
                return _okresZatrudnieniaOd;
            }
            set
            {
                _okresZatrudnieniaOd = value;
                base.OkresZatrudnieniaOd = value;
                // For EtatOkreslony, every new start date also resets the end to the fixed Date
                // literal. The end is written through base, so the OkresZatrudnieniaDo setter does
                // not run, but its getter reloads from base anyway.
                if (RodzajUmowy == (int)RodzajUmowyNE.EtatOkreslony)
                    base.OkresZatrudnieniaDo = new Date(9999, 12, 31);
            }
        }

        public new Date OkresZatrudnieniaDo
        {
            get
            {
                _okresZatrudnieniaDo = base.OkresZatrudnieniaDo;
                return _okresZatrudnieniaDo;
            }
            set
            {
                _okresZatrudnieniaDo = value;
                base.OkresZatrudnieniaDo = value;
            }
        }

        public new bool GodzinowaStawka
        {
            get
            {
                _godzinowaStawka = base.GodzinowaStawka;
                return _godzinowaStawka;
            }
            set
            {
                // Toggling between hourly and fixed pay zeroes both StawkaGodzinowa and Stawka, so
                // a rate entered for one mode never carries over into the other.
                if (_godzinowaStawka!=value)
                {
                    StawkaGodzinowa = Currency.Zero;
                    Stawka = Currency.Zero;
                }
                _godzinowaStawka=value;
                base.GodzinowaStawka = value;
            }
        }

        public new bool SamochodSluzbowy
        {
            get => base.SamochodSluzbowy;
            // Switching off when SamochodSluzbowyOd is set clears that date and returns early. In
            // every other case, including switching off when the date is already empty, a
            // SamochodOdWniosekHrVerifier is registered, but only if no verifier of exactly that
            // type is already in Session.Verifiers.
            set
            {
                base.SamochodSluzbowy = value;
                if (!value && SamochodSluzbowyOd != Date.Empty)
                {
                    SamochodSluzbowyOd = Date.Empty;
                    return;
                }
                if (Session.Verifiers.Count(x => x.GetType() == typeof(SamochodOdWniosekHrVerifier)) == 0)
                    Session.Verifiers.Add(new SamochodOdWniosekHrVerifier(this));
            }
        }

        public new string Salon
        {
            get => base.Salon;
            set
            {
                // Accepts only a salon listed in SalonyWydzialu, and throws Ver_Salon otherwise.
                // CopyFromWakat and the Pracownik setter both go through this check.
                if (TimeTrackingModule.GetInstance(Session).SalonyWydzialu.WgSalon.Select<SalonWydzialu, string>(x => x.Salon).ToList<string>().Contains(value))
                    base.Salon = value;
                else
                    throw new Exception(Strings.Ver_Salon);
            }
        }

        /// <summary>
        /// Lookup source for Salon: the salons from SalonyWydzialu with duplicates removed, so a
        /// salon linked to several Wydzial appears once.
        /// </summary>
        public object GetListSalon() => TimeTrackingModule.GetInstance(Session).SalonyWydzialu.WgSalon.Select<SalonWydzialu, string>(x => x.Salon).Distinct<string>().ToArray<string>();

        public object GetListStanowisko()
        {
            // Offers only unblocked position definitions and leaves out the "BRAK DEFINICJI
            // STANOWISKA" fallback entry, shown as a combo box on Nazwa.
            RowCondition condition = (RowCondition)new FieldCondition.Equal("Blokada", false);
            condition = condition & (RowCondition)new FieldCondition.NotEqual("Nazwa", "BRAK DEFINICJI STANOWISKA");
            List<DefinicjaStanowiska> list = ((Key<DefinicjaStanowiska>)HRModule.GetInstance(Session).DefStanowisk.WgNazwa)[condition].ToList<DefinicjaStanowiska>();
            LookupInfo.EnumerableItem enumerableItem = new LookupInfo.EnumerableItem("T", list, new string[1]
            {
                "Nazwa"
            });
            ((LookupInfo.Item)enumerableItem).ComboBox = true;
            return enumerableItem;
        }


        public new Date TerminZmiany
        {
            get
            {
                _terminZmiany = base.TerminZmiany;
                return _terminZmiany;
            }
            set
            {
                _terminZmiany=value;
                base.TerminZmiany = value;
                // A new date recomputes RodzajUmowy as the kind in force on that day. It is
                // assigned as an int, so rates and other fields are not reset the way they are in
                // the RodzajUmowyNE setter.
                RodzajUmowy = (int)GetAktualnyRodzaj;
            }
        }

        public new bool WakatBudzet
        {
            get
            {
                return base.WakatBudzet;
            }
            set
            {
                // Turning the flag off releases the Wakat: it is unlocked here, then Wakat = null
                // goes through the Wakat setter's else branch, which leaves nothing locked.
                if (!value)
                {
                    if (Wakat != null)
                        Wakat.Zablokowany = false;
                    Wakat = null;
                }
                base.WakatBudzet = value;
            }
        }


        public new Wakat Wakat
        {
            get => base.Wakat;
            set
            {
                // With both a Pracownik and a new Wakat, the same compatibility rule as in the
                // Pracownik setter applies: today's contract kind must equal the Wakat's, and any
                // mismatch throws before anything is changed.
                if (Pracownik != null && value != null)
                {
                    if (GetRodzajNaDzis(Pracownik) != (RodzajUmowyNE)value.RodzajUmowy)
                    {
                        if (GetRodzajNaDzis(Pracownik) == RodzajUmowyNE.UmowaOdzielo || GetRodzajNaDzis(Pracownik) == RodzajUmowyNE.UmowaZlecenie)
                            throw new Exception(Strings.Ver_RodzajUmowyZmianaEtatUmowaAktualne);

                        if (GetRodzajNaDzis(Pracownik) == RodzajUmowyNE.EtatOkreslony)
                        {
                            if (value.RodzajUmowy == (int)RodzajUmowyNE.EtatStudent || value.RodzajUmowy == (int)RodzajUmowyNE.EtatPrzerwa || value.RodzajUmowy == (int)RodzajUmowyNE.EtatOkreslony)
                                throw new Exception(Strings.Ver_RodzajUmowyZmianaEtatNieokreslona);
                        }

                        throw new Exception(Strings.Ver_RodzajUmowyZmianaEtatUmowaZlec);
                    }
                    // The lock follows the selection. The previously held Wakat gets Zablokowany
                    // false, and the new one is locked and copied into the form. Both branches do
                    // this; only the first one runs the compatibility check.
                    if (base.Wakat != null)
                        base.Wakat.Zablokowany = false;
                    base.Wakat = value;
                    if (base.Wakat != null)
                    {
                        base.Wakat.Zablokowany = true;
                        CopyFromWakat(base.Wakat);
                    }
                }
                else
                {
                    if (base.Wakat != null)
                        base.Wakat.Zablokowany = false;
                    base.Wakat = value;
                    if (base.Wakat != null)
                    {
                        base.Wakat.Zablokowany = true;
                        CopyFromWakat(base.Wakat);
                    }
                }
            }
        }


        // Metoda kopiująca właściwości z Wakat do ZmianaEtatUmowa
        public void CopyFromWakat(Wakat wakat)
        {
            // The resets mirror the RodzajUmowyNE setter and use the current kind, before the
            // Wakat's values are copied over them. Assigning RodzajUmowyNE afterwards may run
            // those resets again if the kind differs from the cached one.
            GodzinowaStawka = false;
            StawkaGodzinowa = Currency.Zero;
            Stawka = Currency.Zero;
            if (OkresZatrudnieniaOd != Date.Empty)
                OkresZatrudnieniaDo = OkresZatrudnieniaOd;
            if (RodzajUmowyNE == RodzajUmowyNE.EtatOkreslony)
                OkresZatrudnieniaDo = new Date(9999, 12, 31);
            CzyZaPracownika = false;
            ZaPracownika = null;
            SamochodSluzbowy = false;
            SamochodSluzbowyOd = Date.Empty;

            // Wnioskujacy is taken from the Wakat, so GetListPracownik and GetListZaPracownika
            // then list that person's subordinates.
            this.Wnioskujacy= wakat.Wnioskujacy;
            this.Wydzial = wakat.Wydzial;
            this.Stanowisko = wakat.Stanowisko;
            this.RodzajUmowyNE = (RodzajUmowyNE)wakat.RodzajUmowy;
            // The int column is written again right after the typed property; the typed setter has
            // already stored the same value.
            this.RodzajUmowy = wakat.RodzajUmowy;
            this.ZaPracownika = wakat.ZaPracownika;
            // The flag is set only when a replacement person exists. Otherwise it stays false from
            // the reset above.
            if (this.ZaPracownika != null)
                this.CzyZaPracownika = true;
            this.Wymiar = wakat.Wymiar;
            // Od is copied before Do because the Od setter forces the end date for EtatOkreslony.
            // Copying Do last keeps the Wakat's own end date.
            this.OkresZatrudnieniaOd = wakat.OkresZatrudnieniaOd;
            this.OkresZatrudnieniaDo = wakat.OkresZatrudnieniaDo;
            // The flag is copied before Stawka so that the rate-zeroing in the GodzinowaStawka
            // setter cannot wipe the copied Stawka. StawkaGodzinowa is not copied and stays zero.
            this.GodzinowaStawka = wakat.GodzinowaStawka;
            this.Stawka = wakat.Stawka;
            // This goes through the Salon setter, so a Wakat whose salon is missing from
            // SalonyWydzialu makes the whole copy throw after the earlier fields were already
            // written.
            this.Salon = wakat.Salon;
            // SamochodSluzbowy is copied before its date because switching it off clears
            // SamochodSluzbowyOd; the Wakat's date is written afterwards.
            this.SamochodSluzbowy = wakat.SamochodSluzbowy;
            this.SamochodSluzbowyKwota = wakat.SamochodSluzbowyKwota;
            this.SamochodSluzbowyOd = wakat.SamochodSluzbowyOd;
            this.Uzasadnienie = wakat.Uzasadnienie;
        }


        // Właściwości tylko do odczytu

        public bool IsReadOnlyStawkaGodzinowa
        {
            get
            {
                // Read-only whenever StatusWniosku is not 0, or when the cached kind is
                // UmowaZlecenie. The cached kind reflects the last read or write through
                // RodzajUmowyNE.
                if (StatusWniosku == StatusWniosku.OCzekanie)
                    return true;

                if (StatusWniosku != 0)
                    return true;
                if (_rodzajUmowyNe == RodzajUmowyNE.UmowaZlecenie)
                    return true;

                return false;
            }
        }

        public bool WniosekIsReadOnly
        {
            get
            {
                // Every field bound to this flag becomes read-only once the status is no longer 0.
                return StatusWniosku != 0;
            }
        }

        public bool RodzajUmowyNEIsReadOnly
        {
            get
            {
                if (StatusWniosku != 0)
                    return true;

                // The kind is locked in the same cases in which the TypWnioskuHr setter forces it:
                // always for Nowy, and for Przedluzenie only when the current kind is
                // EtatOkreslony.
                if (TypWnioskuHr==dorbenor.timetracking.Enums.TypWnioskuHr.Nowy || (TypWnioskuHr == dorbenor.timetracking.Enums.TypWnioskuHr.Przedluzenie && GetAktualnyRodzaj == RodzajUmowyNE.EtatOkreslony))
                    return true;

                return false;
            }
        }

        public bool IsVisibilityZaPracownika
        {
            get
            {
                // The replacement person field is shown only while CzyZaPracownika is ticked.
                return CzyZaPracownika;
            }
        }

        public bool IsVisibilityCzyZaPracownika
        {
            get
            {
                // The CzyZaPracownika checkbox is offered only for Nowy, which is also why
                // changing the type clears it.
                return TypWnioskuHr == TypWnioskuHr.Nowy;
            }
        }

        public bool VisibilityTerminZmiany
        {
            get
            {
                // Nowy changes terms from a date, so TerminZmiany is shown; Przedluzenie uses the
                // employment period fields instead.
                return TypWnioskuHr == TypWnioskuHr.Nowy;
            }
        }
        public bool VisibilityOkresZatrudnieniaOd
        {
            get
            {
                return TypWnioskuHr == TypWnioskuHr.Przedluzenie;
            }
        }
        public bool VisibilityOkresZatrudnieniaDo
        {
            get
            {
                // The end date is hidden for EtatOkreslony because setters fill it with the fixed
                // Date literal automatically.
                return TypWnioskuHr == TypWnioskuHr.Przedluzenie && RodzajUmowy != (int)RodzajUmowyNE.EtatOkreslony;
            }
        }
        public bool IsVisibilityEtat
        {
            get
            {
                // Codes 2 to 5 are the etat kinds named in the switch comments below; the etat
                // section hides once the hourly flag is set.
                return (RodzajUmowy == 2 || RodzajUmowy == 3 || RodzajUmowy == 4 || RodzajUmowy == 5) && !GodzinowaStawka;
            }
        }
        public bool IsVisibilityZlec
        {
            get
            {
                // Only codes 0 and 1, the civil contracts, show the contract section; 99 from
                // OnAdded shows neither section.
                return RodzajUmowy == 0 || RodzajUmowy == 1;
            }
        }
        public bool IsVisibilityStawkaGodzinowa
        {
            get
            {
                // For codes 0 to 5, exactly one of StawkaGodzinowa and StawkaBrutto is visible:
                // the hourly field for a civil contract with the flag set, gross pay otherwise.
                // Any other code, such as 99 from OnAdded, hides both.
                switch (RodzajUmowy)
                {
                    case 0://Umowa o dzieło
                        return GodzinowaStawka;
                    case 1://Umowa zlecenie
                        return GodzinowaStawka;
                    case 2://Etat
                        return false;
                    case 3://Etat przerwa
                        return false;
                    case 4://Etat student
                        return false;
                    case 5://Etat nieokreślony
                        return false;
                }
                return false;
            }
        }

        public bool IsVisibilityStawkaBrutto
        {
            get
            {
                switch (RodzajUmowy)
                {
                    case 0://Umowa o dzieło
                        return !GodzinowaStawka;
                    case 1://Umowa zlecenie
                        return !GodzinowaStawka;
                    case 2://Etat
                        return true;
                    case 3://Etat przerwa
                        return true;
                    case 4://Etat student
                        return true;
                    case 5://Etat nieokreślony
                        return true;
                }
                return false;
            }
        }

        public object GetListZaPracownika()
        {
            // Without a Wnioskujacy, every Pracownik by code is offered. Otherwise the
            // hierarchical subordinates of the Wnioskujacy are offered, and GetListPracownik uses
            // the same rule.
            if (Wnioskujacy == null)
                return KadryModule.GetInstance(Session).Pracownicy.WgKodu.ToList();
            else
                return StrukturaWniosek.GetPodwładniKier(Wnioskujacy, TypStruktury.Hierarchiczna);
        }

        public object GetListPracownik()
        {
            if (Wnioskujacy == null)
                return KadryModule.GetInstance(Session).Pracownicy.WgKodu.ToList();
            else
                return StrukturaWniosek.GetPodwładniKier(Wnioskujacy, TypStruktury.Hierarchiczna);
        }
        
        public object GetListWydzial()
        {
            List<Wydzial> lista=new List<Wydzial>();
            // Only the Wydzial linked to the selected Salon in SalonyWydzialu can be chosen; with
            // no Salon the list is empty.
            if (Salon == null)
                return lista.ToArray();
            var listaWydzial = TimeTrackingModule.GetInstance(Session).SalonyWydzialu.WgSalon[Salon].Select<SalonWydzialu, Wydzial>((x) => x.Wydzial).ToList<Wydzial>();
            lista.AddRange(listaWydzial);
            return lista.ToArray();
        }

        public Currency WynagrodzenieZasadnicze
        {
            get
            {
                // Reads the replacement person's etat rate as of today, not as of TerminZmiany.
                if (ZaPracownika != null)
                    return ((PracHistoria)ZaPracownika[Date.Today]).Etat.Zaszeregowanie.Stawka;
                else
                    return Currency.Empty;
            }
        }

        public Currency PracownikStawkaZasadnicze
        {
            get
            {
                // This and the next two properties show the Pracownik's etat values as of today,
                // for comparison with the proposed ones.
                if (Pracownik != null)
                    return ((PracHistoria)Pracownik[Date.Today]).Etat.Zaszeregowanie.Stawka;
                else
                    return Currency.Empty;
            }
        }

        public string PracownikStanowisko
        {
            get
            {
                if (Pracownik != null)
                    return ((PracHistoria)Pracownik[Date.Today]).Etat.Stanowisko;
                else
                    return "";
            }
        }
        public Fraction PracownikWymiarEtatu
        {
            get
            {
                if (Pracownik != null)
                    return ((PracHistoria)Pracownik[Date.Today]).Etat.Zaszeregowanie.Wymiar;
                else
                    return Fraction.Zero;
            }
        }

        public Currency SrednieWynagrodzenie
        {
            get
            {
                // Averages taxable pay over the Wyplata rows of ZaPracownika dated from twelve
                // months before today up to today. It divides by the number of payouts, not
                // months: three payouts totalling 12 000 give 4 000.00.
                if (ZaPracownika == null)
                    return Currency.Empty;

                RowCondition where = (RowCondition)new FieldCondition.Equal("Pracownik", ZaPracownika);
                where = where & (RowCondition)new FieldCondition.GreaterEqual("Data", Date.Today.AddMonths(-12));
                where = where & (RowCondition)new FieldCondition.LessEqual("Data", Date.Today);
                Key<Wyplata> key = ((Key<Wyplata>)PlaceModule.GetInstance(this.Session).Wyplaty.WgPracownik)[where];

                // One PITInfoWorker is reused, with Wypłata reassigned for each row before
                // DoOpodatkowania is read.
                Wyplata.PITInfoWorker worker = new Wyplata.PITInfoWorker();
                decimal sum = key.Sum<Wyplata>((Func<Wyplata, decimal>)(x =>
                {
                    worker.Wypłata = x;
                    return worker.DoOpodatkowania.Value;
                }));

                // A non-positive total or average yields Currency.Zero, while a missing
                // ZaPracownika yields Currency.Empty, so callers can tell the two apart.
                if (sum <= 0M)
                    return Currency.Zero;
                decimal average = sum / (decimal)key.Count;

                if (average <= 0M)
                    return Currency.Zero;
                return new Currency(Decimal.Round(average, 2));
            }
        }

        public Currency SredniePremie
        {
            get
            {
                // Sums elements of ZaPracownika whose Nazwa starts with "Premia" and whose Okres
                // meets the last twelve months. The sum is divided by the months spanned by the
                // earliest and latest Data as counted by FromTo.Months. A sum of 3 000 over a span
                // of 6 gives 500.00.
                if (ZaPracownika != null)
                {

                    FromTo ft = new FromTo(Date.Today.AddMonths(-12), Date.Today);

                    RowCondition condition = RowCondition.IsIntersected("Okres", ft);
                    condition &= (RowCondition)new FieldCondition.Equal("Pracownik", ZaPracownika);
                    condition &= (RowCondition)new FieldCondition.Like("Nazwa", "Premia%");

                    WypElement[] lista = ((Key<WypElement>)PlaceModule.GetInstance(this.Session).WypElementy.WgPracownik)[condition].OrderBy(x => x.Data).ToArray();
                    decimal sum = lista.Sum(x => x.Wartosc);

                    // When the sum is not positive, the method returns before First and Last are
                    // read, so an empty list never reaches them.
                    if (sum <= 0M)
                        return Currency.Zero;
                    int miesiace = new FromTo(lista.First().Data, lista.Last().Data).Months;
                    decimal average = sum / miesiace;

                    if (average <= 0M)
                        return Currency.Zero;
                    return new Currency(Decimal.Round(average, 2));
                }
                else
                    return Currency.Empty;
            }
        }

        public Pracownik Akceptujący
        {
            get
            {
                // The acting person is the session's WebOperator cast to Pracownik. The auto-level
                // steps compare it with Kierownik.
                return (Pracownik)this.Session.WebOperator;
            }

        }

        public string AkceptującyPowiadomienie
        {
            get
            {
                return ((IWniosekBase)this).AkceptującyName();
            }
        }

        /// <summary>
        /// The acceptor is shown only after the request has left Nowy.
        /// </summary>
        public bool IsVisibilityAkceptujący
        {
            get
            {
                return StatusWniosku != StatusWniosku.Nowy;
            }
        }

        /// <summary>
        /// Explicit interface property backed only by this object; it is separate from the row's
        /// Stanowisko definition field and is not persisted by it.
        /// </summary>
        string IWniosekHr.Stanowisko { get; set; }

        #region AkcjaDoAkceptacji

        public void AkcjaDoAkceptacji()
        {
            // Status, comment and change record are written in one Logout transaction. Commit is
            // reached only if the interface calls before it return normally.
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.OCzekanie;
                ((IWniosekBase)this).KomentarzSave();
                ((IWniosekBase)this).ZmianaWniosek();

                t.Commit();
            }
        }

        public void WalidacjaDoAkceptacji()
        {
            // When podzielniki are not skipped, three verifiers check that podzielniki exist, that
            // their shares sum correctly and that each one is valid. VerifyAllErrors then reports
            // them before the request goes for acceptance.
            if (!PominPodzielniki)
            {
                Session.Verifiers.Add(new BrakPodzielnikowZmianaEtatUmowaVerifier(this));
                Session.Verifiers.Add(new SumaPodzielnikowZmianaEtatUmowaVerifier(this));
                Session.Verifiers.Add(new PodzielnikiZmianaEtatUmowaVerifier(this));

                Session.Verifiers.VerifyAllErrors();
            }
        }

        #endregion

        #region WzgledowaAkceptacjaKierownika

        /// <summary>
        /// Moves the request on without changing StatusWniosku: only the comment and the change
        /// record are saved.
        /// </summary>
        public void AkcjaDoAkceptacjiPoziomy()
        {
            using (var t = Session.Logout(true))
            {
                ((IWniosekBase)this).KomentarzSave();
                ((IWniosekBase)this).ZmianaWniosek();

                t.Commit();
            }
        }

        public void WalidacjaDoAkceptacjiPoziomy()
        {
        }

        #endregion

        #region AkcjaDoAkceptacjiAutoPoziomy

        public void AkcjaDoAkceptacjiAutoPoziomy()
        {
            // Only when the current Kierownik is the acting person is the request handed to that
            // manager's own Kierownik. If there is none, the method returns before Commit and
            // Kierownik stays unchanged.
            if (Kierownik != Akceptujący)
                return;
            using (var t = Session.Logout(true))
            {
                var nowyKierownik = ((IWniosekHr)this).GetKierownik(Kierownik);
                if (nowyKierownik == null)
                    return;
                Kierownik = nowyKierownik;
                t.Commit();
            }
        }

        public bool PrzejscieAutoPoziomy()
        {
            // Transition guard matching AkcjaDoAkceptacjiAutoPoziomy: true when the actor is not
            // the Kierownik, or when a higher Kierownik exists to pass the request to.
            if (Kierownik != Akceptujący)
                return true;
            return ((IWniosekHr)this).GetKierownik(Kierownik) != null;
        }

        #endregion

        #region AkcjaDoAkceptacjiKadry

        public void AkcjaDoAkceptacjiKadry()
        {
        }

        public void WalidacjaDoAkceptacjiKadry()
        {
        }

        public bool PrzejscieAutoKadry()
        {
            // The HR step is taken automatically only when the request has no Kierownik at all.
            return Kierownik == null;
        }

        #endregion

        public void AkcjaZaakceptuj()
        {
            // Acceptance and the write-back to Kadry share one transaction. An exception from
            // CreateUpdatePracownika, such as a contract mismatch, leaves Commit unreached.
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Zaakceptowany;
                ((IWniosekBase)this).KomentarzSave();
                DataAkceptacji = Date.Today;
                ((IWniosekBase)this).ZmianaWniosek();
                CreateUpdatePracownika();
                t.Commit();
            }
        }

        public void CreateUpdatePracownika()
        {
            // Codes 0 and 1 write to a civil contract and every other code writes to the etat.
            // TypWnioskuHr values other than Nowy and Przedluzenie write nothing.
            switch (TypWnioskuHr)
            {
                case TypWnioskuHr.Nowy:
                    if (RodzajUmowy == 0 || RodzajUmowy == 1)
                    {
                        CreateNoweWarunkiUmowa();
                    }
                    else
                    {
                        CreateNoweWarunkiEtat();
                    }
                    break; 
                case TypWnioskuHr.Przedluzenie:
                    if (RodzajUmowy == 0 || RodzajUmowy == 1)
                    {
                        CreatePrzedluzenieUmowa(Pracownik);
                    }
                    else
                    {
                        CreatePrzedluzenieEtat();
                    }
                    break;
            }
        }

        public void CreateNoweWarunkiUmowa()
        {
            UmowaHistoria historiaUmowa = null;
            // The contract whose Okres contains TerminZmiany is changed. A history entry that
            // starts exactly on TerminZmiany is reused; otherwise Historia.Update creates one from
            // that date. With no such contract the method throws.
            var historia = ((KadryModule.UmowaRow)Pracownik.Umowy.FirstOrDefault(x => x.Okres.Contains(TerminZmiany)))?.Historia[TerminZmiany];
            if (historia != null)
            {
                if (((KadryModule.UmowaHistoriaRow)historia).Aktualnosc.From == TerminZmiany)
                    historiaUmowa = historia;
            }
            if(historiaUmowa==null)
                historiaUmowa = ((KadryModule.UmowaRow)Pracownik.Umowy.FirstOrDefault(x => x.Okres.Contains(TerminZmiany)))?.Historia.Update(TerminZmiany);
            if (historiaUmowa != null)
            {
                // Only a newly created history entry is added to the session; a reused one is
                // already a row there.
                if (historiaUmowa != historia)
                    Session.AddRow(historiaUmowa);
                ((IUpdateReason)historiaUmowa).UpdateReason = "Nowe warunki umowy";
                ((KadryModule.UmowaHistoriaRow)historiaUmowa).Umowa.Wydzial = Wydzial;
                ((KadryModule.UmowaRow)((KadryModule.UmowaHistoriaRow)historiaUmowa).Umowa).Tytul = ((HRModule.DefinicjaStanowiskaRow)Stanowisko).Stanowisko;
                // The request must agree with the existing contract. Its element must match
                // RodzajUmowy, and its RodzajRozliczenia must match the hourly flag. Any mismatch
                // throws instead of converting the contract.
                DefElementow defElementow = PlaceModule.GetInstance(Session).DefElementow;
                if (RodzajUmowy == 0)
                {
                    if (((KadryModule.UmowaHistoriaRow)historiaUmowa).Umowa.Element != defElementow["PIT-11.5.Umowa o dzieło (20% k.u.)"])
                        throw new Exception("Nieprawidłowy rodzaj umowy na wniosku umowa o dzieło a aktualna umowa to zlecenie");
                }
                else if (RodzajUmowy == 1 && ((KadryModule.UmowaHistoriaRow)historiaUmowa).Umowa.Element != defElementow["PIT-11.6.Umowa zlecenia (20% k.u.)"])
                    throw new Exception("Nieprawidłowy rodzaj umowy na wniosku umowa o zlecenie a aktualna umowa to umowa o dzieło");
                if (GodzinowaStawka)
                {
                    if (((KadryModule.UmowaHistoriaRow)historiaUmowa).Umowa.RodzajRozliczenia == RodzajeRozliczeniaUmowy.Godzinowo)
                        historiaUmowa.Wartosc = StawkaGodzinowa;
                    else
                        throw new Exception("Nieprawidłowy rodzaj rozliczenia na wniosku vs aktualna umowa");
                }
                else
                {
                    if (((KadryModule.UmowaHistoriaRow)historiaUmowa).Umowa.RodzajRozliczenia == RodzajeRozliczeniaUmowy.StalaStawka)
                        historiaUmowa.Wartosc = Stawka;
                    else
                        throw new Exception("Nieprawidłowy rodzaj rozliczenia na wniosku vs aktualna umowa");
                }
                ((HistoryFeature)Pracownik.Features["Zakład"])[TerminZmiany] = Salon;
                // The podzielnik is attached to the Umowa itself. DodajPodzielniki dates it at
                // OkresZatrudnieniaOd, not TerminZmiany.
                this.DodajPodzielniki(((KadryModule.UmowaHistoriaRow)historiaUmowa).Umowa);
            }
            else
                throw new Exception("Brak umowyu do zmiany");
        }

        public void CreatePrzedluzenieUmowa(Pracownik pracownik)
        {
            // Przedluzenie for a civil contract always creates a new Umowa over
            // OkresZatrudnieniaOd to OkresZatrudnieniaDo rather than extending the old one.
            Umowa umowa = new Umowa(pracownik);
            Session.AddRow(umowa);
            umowa.Wydzial = Wydzial;
            umowa.Okres = new FromTo(OkresZatrudnieniaOd, OkresZatrudnieniaDo);
            ((KadryModule.UmowaRow)umowa).Tytul = ((HRModule.DefinicjaStanowiskaRow)Stanowisko).Stanowisko;
            DefElementow defElementow = PlaceModule.GetInstance(Session).DefElementow;
            // Codes other than 0 and 1 set no Element here; CreateUpdatePracownika calls this
            // method only for those two codes.
            if (RodzajUmowy == 0)
                umowa.Element = defElementow["PIT-11.5.Umowa o dzieło (20% k.u.)"];
            else if (RodzajUmowy==1)
                umowa.Element = defElementow["PIT-11.6.Umowa zlecenia (20% k.u.)"];
            if (GodzinowaStawka)
            {
                umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.Godzinowo;
                // The rate goes into the new contract's last history entry, with the settlement
                // mode taken from GodzinowaStawka.
                umowa.Last.Wartosc = StawkaGodzinowa;
            }
            else
            {
                umowa.RodzajRozliczenia = RodzajeRozliczeniaUmowy.StalaStawka;
                umowa.Last.Wartosc = Stawka;
            }
            ((HistoryFeature)Pracownik.Features["Zakład"])[OkresZatrudnieniaOd] = Salon;
            this.DodajPodzielniki((IZrodloPodzielnikaKosztow)umowa);
        }

        public void CreateNoweWarunkiEtat()
        {
            PracHistoria etat = null;
            // Same reuse rule as for contracts: an etat history entry starting exactly on
            // TerminZmiany is edited in place; otherwise a new one is created from that date and
            // given its UpdateReason.
            var historia = Pracownik[TerminZmiany];
            if (historia != null)
            {
                if (historia.Aktualnosc.From == TerminZmiany)
                    etat = historia;
            }
            if(etat==null)
            {
                etat = ((KadryModule.PracownikRow)Pracownik).Historia.Update(TerminZmiany);
                Session.AddRow(etat);
                ((IUpdateReason)etat).UpdateReason = "Nowe warunki etatu";
            }
            ((KadryModule.PracHistoriaRow)etat).Etat.Wydzial = Wydzial;
            // Only the four etat kinds map to a TypUmowyOPrace; any other kind leaves the existing
            // TypUmowy as it is.
            switch (RodzajUmowyNE)
            {
                case RodzajUmowyNE.EtatOkreslony:
                    ((KadryModule.PracHistoriaRow)etat).Etat.TypUmowy = TypUmowyOPrace.EtatOkreslony;
                    break;
                case RodzajUmowyNE.EtatPrzerwa:
                    ((KadryModule.PracHistoriaRow)etat).Etat.TypUmowy = TypUmowyOPrace.EtatPrzerwa;
                    break;
                case RodzajUmowyNE.EtatStudent:
                    ((KadryModule.PracHistoriaRow)etat).Etat.TypUmowy = TypUmowyOPrace.EtatStudent;
                    break;
                case RodzajUmowyNE.EtatNieokreslony:
                    ((KadryModule.PracHistoriaRow)etat).Etat.TypUmowy = TypUmowyOPrace.EtatNieokreslony;
                    break;
            }
            ((KadryModule.PracHistoriaRow)etat).Etat.Stanowisko =  ((HRModule.DefinicjaStanowiskaRow)Stanowisko).Stanowisko;
            ((KadryModule.PracHistoriaRow)etat).Etat.Zaszeregowanie.Wymiar = Wymiar;
            ((KadryModule.PracHistoriaRow)etat).Etat.Zaszeregowanie.Stawka = Stawka;
            ((HistoryFeature)Pracownik.Features["Zakład"])[TerminZmiany] = Salon;
            // Stawka is always written, never StawkaGodzinowa. The podzielnik goes on the
            // Pracownik, and the etat's PrzełożonyRef feature is set to the Wnioskujacy.
            this.DodajPodzielniki(((KadryModule.PracHistoriaRow)etat).Pracownik);
            ((KadryModule.PracHistoriaRow)etat).Features["PrzełożonyRef"] = Wnioskujacy;
        }

        public void CreatePrzedluzenieEtat()
        {
            PracHistoria etat = null;
            // Przedluzenie of an etat works from OkresZatrudnieniaOd. The new or reused entry also
            // gets the full etat Okres, and both its DataZawarcia and DataRozpPracy are set to
            // that start.
            var historia = Pracownik[OkresZatrudnieniaOd];
            if (historia != null)
            {
                if (historia.Aktualnosc.From == OkresZatrudnieniaOd)
                    etat = historia;
            }
            if (etat == null)
            {
                etat = ((KadryModule.PracownikRow)Pracownik)?.Historia.Update(OkresZatrudnieniaOd);
                Session.AddRow(etat);
                ((IUpdateReason)etat).UpdateReason = "Przedłużenie";
            }
            ((KadryModule.PracHistoriaRow)etat).Etat.Okres = new FromTo(OkresZatrudnieniaOd, OkresZatrudnieniaDo);
            ((KadryModule.PracHistoriaRow)etat).Etat.DataZawarcia = OkresZatrudnieniaOd;
            ((KadryModule.PracHistoriaRow)etat).Etat.DataRozpPracy = OkresZatrudnieniaOd;
            ((KadryModule.PracHistoriaRow)etat).Etat.Wydzial = Wydzial;
            switch (RodzajUmowyNE)
            {
                case RodzajUmowyNE.EtatOkreslony:
                    ((KadryModule.PracHistoriaRow)etat).Etat.TypUmowy = TypUmowyOPrace.EtatOkreslony;
                    break;
                case RodzajUmowyNE.EtatPrzerwa:
                    ((KadryModule.PracHistoriaRow)etat).Etat.TypUmowy = TypUmowyOPrace.EtatPrzerwa;
                    break;
                case RodzajUmowyNE.EtatStudent:
                    ((KadryModule.PracHistoriaRow)etat).Etat.TypUmowy = TypUmowyOPrace.EtatStudent;
                    break;
                case RodzajUmowyNE.EtatNieokreslony:
                    ((KadryModule.PracHistoriaRow)etat).Etat.TypUmowy = TypUmowyOPrace.EtatNieokreslony;
                    break;
            }
            ((KadryModule.PracHistoriaRow)etat).Etat.Stanowisko = ((HRModule.DefinicjaStanowiskaRow)Stanowisko).Stanowisko;
            ((KadryModule.PracHistoriaRow)etat).Etat.Zaszeregowanie.Wymiar = Wymiar;
            ((KadryModule.PracHistoriaRow)etat).Etat.Zaszeregowanie.Stawka = Stawka;
            ((HistoryFeature)Pracownik.Features["Zakład"])[OkresZatrudnieniaOd] = Salon;
            this.DodajPodzielniki(((KadryModule.PracHistoriaRow)etat).Pracownik);
            ((KadryModule.PracHistoriaRow)etat).Features["PrzełożonyRef"] = Wnioskujacy;
        }

        private void DodajPodzielniki(IZrodloPodzielnikaKosztow zrudlo)
        {
            // Nothing is written when the request has no PodzelnikZmiana rows or when podzielniki
            // are skipped.
            if (PodzelnikZmiana.Count == 0)
                return;
            if (PominPodzielniki)
                return;
            CoreModule coreModule = CoreModule.GetInstance(this);
            KsiegaModule ksiegaModule = KsiegaModule.GetInstance(this);
            DefinicjaPodzielnikaKosztow defPodzKoszt = coreModule.DefPodzKosztow.WgNazwy["Podzielnik"];
            // Only a podzielnik of the definition named "Podzielnik" on the source is reused. If
            // none exists, a new one is created with its history at OkresZatrudnieniaOd.
            PodzielnikKosztow podzielnikKosztow = zrudlo.Podzielniki.FirstOrDefault<PodzielnikKosztow>(p => p.Definicja == defPodzKoszt);
            
            HistoriaPodzielnika historiaPodzielnika;
            if (podzielnikKosztow == null)
            {
                podzielnikKosztow = new PodzielnikKosztow(zrudlo);
                coreModule.PodzielKosztow.AddRow((Row)podzielnikKosztow);
                podzielnikKosztow.Definicja = defPodzKoszt;
                podzielnikKosztow.Nazwa = "Podzielnik";
                historiaPodzielnika = podzielnikKosztow[OkresZatrudnieniaOd];
            }
            else
            {
                // An existing podzielnik gets a history entry starting exactly at
                // OkresZatrudnieniaOd, created when needed. Its elements are then all removed, so
                // the request replaces the split rather than adding to it.
                historiaPodzielnika = podzielnikKosztow[OkresZatrudnieniaOd];
                if (historiaPodzielnika.Aktualnosc.From != OkresZatrudnieniaOd)
                {
                    historiaPodzielnika = podzielnikKosztow.Historia.Update(OkresZatrudnieniaOd);
                    Session.AddRow(historiaPodzielnika);
                }
                Tools.KillAll(historiaPodzielnika.Elementy);
            }
            // The coefficient is 10000 times the row's percentage; a 25% row gives 2500, so shares
            // summing to 100% give coefficients summing to 10000.
            Decimal mnoznik = new Decimal(10000);
            foreach (PodzelnikZmiana zmiana in this.PodzelnikZmiana)
            {
                Percent procent = zmiana.Procent;
                Decimal wspolczynnik = mnoznik * procent;
                // The salon part before the first ';' is joined with the Podkategoria symbol, so
                // "ABC;x" with "K1" gives "ABC-K1". A row with no matching element in the
                // "Podzielnik" dictionary is skipped without error.
                string salon = zmiana.Salon.Split(';')[0];
                string symbol = zmiana.Podkategoria.Symbol;
                string symbolPodzielnika = salon + "-" + symbol;
                ElemSlownika elemSlownika = ksiegaModule.ElemSlownikow.GetElementySlownika("Podzielnik").OfType<ElemSlownika>().FirstOrDefault<ElemSlownika>(e => e.Symbol == symbolPodzielnika);
                if (elemSlownika != null)
                {
                    ElementPodzielnika elementPodzielnika = new ElementPodzielnika(historiaPodzielnika);
                    elementPodzielnika.Wspolczynnik = Convert.ToDouble(wspolczynnik);
                    elementPodzielnika.ElementPodzialowy = (IElementSlownika)elemSlownika;
                    coreModule.ElemPodzielnikow.AddRow((Row)elementPodzielnika);
                }
            }
        }

        public void WalidacjaZaakceptuj()
        {
        }

        #region AkcjaOdrzuc

        public void AkcjaOdrzuc()
        {
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Odrzucony;
                ((IWniosekBase)this).KomentarzSave();
                ((IWniosekBase)this).ZmianaWniosek();
                t.Commit();
            }
        }

        public void WalidacjaOdrzuc()
        {
            // The general comment check runs first and only when the definition requires a comment
            // on rejection. The request-specific rejection verifier is then always checked.
            if (Definicja.KomentarzOdrzuc)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }

            Session.Verifiers.Add(new KomentarzOdrzucZmianaEtatUmowaVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            
        }
        #endregion

        public void AkcjaUsuńOdrzuć()
        {
            // Deletes the request row inside its own transaction; Delete runs before Commit, so
            // the removal is saved only if it succeeds.
            using (var t = Session.Logout(true))
            {
                Delete();
                t.Commit();
            }
        }
    }
}
