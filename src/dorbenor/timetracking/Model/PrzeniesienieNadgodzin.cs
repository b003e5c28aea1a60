/*
 * Models requests that carry an employee's overtime balance from the current settlement period
 * into the next one. The abstract base row handles the shared flow: a static factory picks a
 * concrete subclass from the request definition's TypPrzeniesieniaNadgodzin, and Form picks the
 * matching form layout. On acceptance (AkcjaZaakceptuj, or OnCommitting for manually entered
 * requests), it records a ZamianaStref header with one PozycjaPrzeniesStref line and calls
 * PrzeniesienieNadgodzin to move the hours. The three subclasses transfer plain time, time with a
 * separate balance from ZamianaNadgodzin.GetOrginalTime, or time plus days. Each subclass fills
 * its period and balances in OnAdded and recomputes the remaining balances whenever Czas, Dni or
 * the period date is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Ksiega;
using Soneta.Types;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business.Db;
using Soneta.Workflow;
using Soneta.Core;
using dorbenor.timetracking.Core;
using Soneta.KadryPlace;
using static Soneta.Kadry.KadryModule.OsobaTable;
using Soneta.Tools;

namespace dorbenor.timetracking.Model
{
    /// <summary>
    /// Abstract request row shared by the three transfer variants; the concrete type chosen at
    /// creation decides which form, verifiers and transfer routine apply.
    /// </summary>
    public abstract class PrzeniesienieNadg : TimeTrackingModule.PrzeniesienieNadgRow, IWniosek, IWniosekAkceptacja, ICommittable, IWniosekWalidacjaPage
    {
        /// <summary>
        /// Get-only and assigned only by the creating constructor, so rows built through the
        /// RowCreator constructor always see false here. That makes them read-only through
        /// WniosekIsReadOnly and skipped by OnCommitting.
        /// </summary>
        public bool WniosekReczny { get; }

        protected PrzeniesienieNadg(RowCreator creator) : base(creator)
        {
        }

        /// <summary>
        /// Used when a request is created in code: the manager is resolved from the employee at
        /// construction, and reczny marks a request typed in by an operator rather than started by
        /// a workflow.
        /// </summary>
        protected PrzeniesienieNadg(DefWniosku definicja, Pracownik pracownik, TypPrzeniesieniaNadgodzin typ, bool reczny = false)
            : base(definicja, typ, pracownik)
        {
            Kierownik = this.GetKierownik();
            WniosekReczny = reczny;
        }

        IDefinicjaDokumentu IDokument.Definicja => Definicja;

        public string IDokumentNumerPelny
        {
            get
            {
                return Numer.NumerPelny;
            }
        }
        public bool WniosekIsReadOnly => !WniosekReczny;

        public override string ToString()
        {
            return Strings.Def_PrzeniesienieNadgodzin;
        }
        /// <summary>
        /// Entry point for a workflow step. It looks up the request definition bound to the
        /// workflow's definition and delegates to the subclass factory for that definition's
        /// transfer type. Each subclass factory repeats the definition lookup, adds the row to the
        /// PrzeniesNadg table and attaches the workflow. A transfer type not listed in the switch
        /// yields null instead of a row.
        /// </summary>
        public static IRow PrzeniesienieNadgGeneruj(WFWorkflow workflow, Pracownik pracownik, Context context)
        {
            var core = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session);

            var definicja = core.DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            // With no definition bound to this workflow definition there is no transfer type to
            // dispatch on, so creation stops with a translated message.
            if (definicja == null)
            {
                throw new Exception(CoreTools.Translate("Brak definicji wniosku: (PSN) - PrzeniesienieNadg"));
            }

            IRow PrzeniesienieNadg;
            switch (definicja.TypPrzeniesieniaNadgodzin)
            {
                case TypPrzeniesieniaNadgodzin.Podstawowa:
                    PrzeniesienieNadg = PrzeniesienieNadgPodstawowa.PrzeniesienieNadgPodstawowaGeneruj(workflow, pracownik, context);
                    break;
                case TypPrzeniesieniaNadgodzin.Mnoznik:
                    PrzeniesienieNadg = PrzeniesienieNadgMnoznik.PrzeniesienieNadgMnoznikGeneruj(workflow, pracownik, context);
                    break;
                case TypPrzeniesieniaNadgodzin.PodstawowaCzasDni:
                    PrzeniesienieNadg = PrzeniesienieNadgPodstawowaCzasDni.PrzeniesienieNadgPodstawowaCzasDniGeneruj(workflow, pracownik, context);
                    break;
                default:
                    PrzeniesienieNadg = null;
                    break;
            }

            return PrzeniesienieNadg;
        }

        /// <summary>
        /// Maps the transfer type to the form layout included in the UI. The PodstawowaCzasDni
        /// layout also exposes days, while a type not listed returns null, so no form part is
        /// shown.
        /// </summary>
        public UIElement Form()
        {
            switch (Definicja.TypPrzeniesieniaNadgodzin)
            {
                case TypPrzeniesieniaNadgodzin.Podstawowa:
                    return CreateIncludeElement("PrzeniesienieNadg.form.xml");
                case TypPrzeniesieniaNadgodzin.Mnoznik:
                    return CreateIncludeElement("PrzeniesienieNadgMnoznik.form.xml");
                case TypPrzeniesieniaNadgodzin.PodstawowaCzasDni:
                    return CreateIncludeElement("PrzeniesienieNadgDni.form.xml");
            }

            return null;
        }

        static UIElement CreateIncludeElement(string source)
        {
            var element = new IncludeContainer()
            {
                Source = source
            };
            return element;
        }

        /// <summary>
        /// The three manager helpers below delegate to the IWniosekStruktura extensions; the list
        /// variants pass false to the Ex methods.
        /// </summary>
        public object GetListKierownik()
        {
            return ((IWniosekStruktura) this).GetListKierownikEx(false);
        }

        public List<ITaskUser> GetTaskKierownik()
        {
            return ((IWniosekStruktura) this).GetTaskKierownikExList();
        }

        public object GetListAnulowanieKierownik()
        {
            return ((IWniosekStruktura) this).GetListAnulowanieKierownikEx(false);
        }


        public Pracownik Akceptujący => this.Akceptujący();

        public string AkceptującyName => this.AkceptującyName();
        public Pracownik KierownikPodwojnaAkceptacja => ((IWniosekStruktura) this).GetKierownikPodwojnaAkceptacja();

        /// <summary>
        /// The approver is shown once the request has left the Stworzony state, except when it has
        /// been deleted.
        /// </summary>
        public bool IsVisibilityAkceptujący => StatusWniosku != StatusWniosku.Stworzony && StatusWniosku != StatusWniosku.Usunięty;

        /// <summary>
        /// The reason can be edited only while the request is still in the Stworzony state; any
        /// later status locks it.
        /// </summary>
        public bool IsReadOnlyPowod => StatusWniosku != StatusWniosku.Stworzony;

        /// <summary>
        /// Accepts the request inside one session transaction. It sets the status, saves the
        /// comment and stamps the acceptance date, then writes the zone-change record before moving
        /// the hours, and commits only after both succeed. PrzeniesienieNadgPodstawowaCzasDni
        /// overrides this to move days as well as time.
        /// </summary>
        public virtual void AkcjaZaakceptuj()
        {
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Zaakceptowany;
                this.KomentarzSave();
                DataAkceptacji = Date.Today;
                DodajPozycjaPrzeniesStref();
                PrzeniesienieNadgodzin.PrzeniesNadgodziny(this);
                t.Commit();
            }
        }

        /// <summary>
        /// Builds the audit trail of the transfer: a ZamianaStref header of type Przeniesienie for
        /// the old settlement period and one PozycjaPrzeniesStref line under it. Each row is added
        /// to its table before its fields are filled. The line's NowyOkresRoliczeniowy is
        /// recomputed from Dzien, the first day after the old period, so it names the period the
        /// hours land in.
        /// </summary>
        public void DodajPozycjaPrzeniesStref()
        {
            var ztable = TimeTrackingModule.GetInstance(Session); 
            var zamianaStref = new ZamianaStref();
            ztable.ZamianyStref.AddRow(zamianaStref);
            zamianaStref.TypZamiany = TypZamiany.Przeniesienie;
            zamianaStref.Data = Data;
            zamianaStref.Okres = OkresRoliczeniowy;

            var newPositionPrzeniesienie = new PozycjaPrzeniesStref(zamianaStref);
            ztable.PozPrzeniesStref.AddRow(newPositionPrzeniesienie);
            newPositionPrzeniesienie.RodzajZamiany = RodzajZamiany.PrzeniesienieNadg;
            // For example, with an old period of Jan 1–Mar 31, Dzien is Apr 1 and the new period
            // is whichever settlement period contains Apr 1 for this employee.
            newPositionPrzeniesienie.NowyOkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Dzien);
            newPositionPrzeniesienie.DataOkres = Dzien;
            newPositionPrzeniesienie.Przeniesiony = true;
            // Czas and Dni are written twice, to the working fields and to the *Ori copies, so the
            // amounts as accepted stay on record even if the working fields change later.
            newPositionPrzeniesienie.PrzeniesionyCzas = Czas;
            newPositionPrzeniesienie.PrzeniesionyCzasOri = Czas;
            newPositionPrzeniesienie.PrzeniesioneDni = Dni;
            newPositionPrzeniesienie.PrzeniesioneDniOri = Dni;
            newPositionPrzeniesienie.Pracownik = Pracownik;
        }

        public void WalidacjaZaakceptuj()
        {
        }

        /// <summary>
        /// Registers the checks for a zero amount and for a transferable-time limit, then runs
        /// every registered verifier on the session before acceptance from the page continues. The
        /// days variant overrides this with its own set of checks.
        /// </summary>
        public virtual void WalidacjaZaakceptujPage()
        {
            Session.Verifiers.Add(new CzasZeroVerifier(this));
            Session.Verifiers.Add(new PrzenosznyCzasVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Picks the most recent non-empty entry of the comment history for e-mails, or an empty
        /// string when there is none.
        /// </summary>
        public string MailKomentarz
        {
            get { return HistoriaKomentarzy.ToArray().LastOrDefault(x => !string.IsNullOrEmpty(x))??""; }
        }

        /// <summary>
        /// Shows the last non-empty history entry as plain text: paragraph openings are removed and
        /// closings become line breaks, so "&lt;P&gt;ok&lt;/P&gt;" becomes "ok\n". An empty history
        /// gives an empty string without searching.
        /// </summary>
        public string HistoriaKomentarzyField
        {
            get
            {
                return HistoriaKomentarzy == "" ? "" :
                    HistoriaKomentarzy.ToArray().Last(x => !string.IsNullOrEmpty(x)).Replace("<P>", "")
                                      .Replace("</P>", "\n");
            }
        }

        public string MailStatus
        {
            get { return this.MailStatus(); }
        }

        public string AdresUrl
        {
            get { return this.AdresUrl(); }
        }

        #region ICommittable Members

        /// <summary>
        /// Runs on commit and does work only for manually entered requests. It opens its own
        /// session transaction and creates a closed workflow from the definition with symbol "RW",
        /// then links it to this request. It runs the verifiers for the request's transfer type,
        /// moves the hours or hours and days, and writes the zone-change record. Last, it marks the
        /// request accepted, so a manual request is accepted as soon as it is saved.
        /// </summary>
        public object OnCommitting(Context cx)
        {
            if (WniosekReczny)
            {
                using (var t = Session.Logout(true))
                {
                    var module = WorkflowModule.GetInstance(Session);
                    var definition = module.WFDefs.WgSymbolu["RW"];
                    // Without an "RW" workflow definition, or later without a target day, the
                    // method returns before CommitUI is reached.
                    if (definition == null)
                        return null;

                    var wfWorkflow = new WFWorkflow(definition);
                    module.WFWorkflows.AddRow(wfWorkflow);
                    wfWorkflow.Name = "Ręczny wniosek operatora enova365";
                    wfWorkflow.IsClosed = true;
                    WFWorkflow = wfWorkflow;

                    if (Dzien == Date.Empty)
                        return null;

                    // The days variant needs the day-based routine and an extra check on
                    // transferable days; every other type uses the time-only pair of verifiers and
                    // PrzeniesNadgodziny.
                    if (Definicja.TypPrzeniesieniaNadgodzin == TypPrzeniesieniaNadgodzin.PodstawowaCzasDni)
                    {
                        Session.Verifiers.Add(new PrzenoszonyCzasDniZeroVerifier(this));
                        Session.Verifiers.Add(new PrzenosznyCzasVerifier(this));
                        Session.Verifiers.Add(new PrzenosznyDniVerifier(this));
                        Session.Verifiers.VerifyAllErrors();

                        PrzeniesienieNadgodzin.PrzeniesNadgodzinyDni(this);
                    }
                    else
                    {
                        Session.Verifiers.Add(new CzasZeroVerifier(this));
                        Session.Verifiers.Add(new PrzenosznyCzasVerifier(this));
                        Session.Verifiers.VerifyAllErrors();

                        PrzeniesienieNadgodzin.PrzeniesNadgodziny(this);
                    }
                    // Unlike AkcjaZaakceptuj, here the hours are moved before the zone-change
                    // record is written, and no comment is saved.
                    DodajPozycjaPrzeniesStref();
                    StatusWniosku = StatusWniosku.Zaakceptowany;
                    DataAkceptacji = Date.Today;

                    t.CommitUI();
                }
            }
            return null;
        }

        public object OnCommitted(Context cx)
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Variant that transfers time and also keeps a balance and remainder passed through
    /// ZamianaNadgodzin.GetOrginalTime, next to the ones reported directly by Bilans.
    /// </summary>
    public class PrzeniesienieNadgMnoznik : PrzeniesienieNadg
    {
        /// <summary>
        /// Held only in this object, not in a stored column; for requests not entered by hand the
        /// getter overwrites it with today's date.
        /// </summary>
        private Date _dzienOkresuRozliczeniowego;
        /// <summary>
        /// Last Czas value read or written through this class, used by the period setter to compute
        /// the remainder.
        /// </summary>
        private Time _czas;

        protected PrzeniesienieNadgMnoznik(RowCreator creator) : base(creator)
        {
        }
        public PrzeniesienieNadgMnoznik(DefWniosku definicja, Pracownik pracownik, bool reczny = false) :
            base(definicja, pracownik, TypPrzeniesieniaNadgodzin.Mnoznik, reczny)
        {
        }
        /// <summary>
        /// Initializes a new row: the status is Stworzony, the number is recalculated and the
        /// settlement period is the one containing today. DzienStaryOkres is the last day of that
        /// period and Dzien the day after it, for example Mar 31 and Apr 1 for a Jan–Mar period.
        /// With no period found, both balances are zero. Otherwise the balance comes from Bilans,
        /// and the second balance is derived from it through GetOrginalTime.
        /// </summary>
        protected override void OnAdded()
        {
#pragma warning disable CS0618 // PrzeniesienieNadg.Data is obsolete. Będzie usunięte, pole nie zwraca poprawnych wartości, szczególnie w sytuacji kiedy wniosek nie został zatwierdzony
            Data = Date.Now;
#pragma warning restore CS0618 // PrzeniesienieNadg.Data is obsolete. Będzie usunięte, pole nie zwraca poprawnych wartości, szczególnie w sytuacji kiedy wniosek nie został zatwierdzony
            StatusWniosku = StatusWniosku.Stworzony;

            this.RecalcNumber();
            OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Date.Today);
            DzienStaryOkres = OkresRoliczeniowy.To;
            Dzien = OkresRoliczeniowy.To.AddDays(1);

            bool uwzględnijPrzenies = Definicja.UwzglPrzeniesionychNadg;

            if (OkresRoliczeniowy == FromTo.Empty)
            {
                BilansCzasDoOdbioru = Time.Zero;
                BilansCzasDoOdbioruBezMnoznika = Time.Zero;
            }
            else
            {
                BilansCzasDoOdbioruBezMnoznika = ZamianaNadgodzin.GetOrginalTime((Bilans.BilansCzas(this, false, uwzględnijPrzenies)), Session);
                BilansCzasDoOdbioru = Bilans.BilansCzas(this, false, uwzględnijPrzenies);
            }
            

            // This assignment goes through the Czas property declared below, so the remainders are
            // computed from the fresh balances before the base OnAdded runs.
            Czas = Time.Zero;

            base.OnAdded();
        }
        /// <summary>
        /// Creates a time-with-multiplier request for a workflow: the row is added to the
        /// PrzeniesNadg table first and then bound to the workflow.
        /// </summary>
        public static IRow PrzeniesienieNadgMnoznikGeneruj(WFWorkflow workflow, Pracownik pracownik, Context context)
        {
            var table = TimeTrackingModule.GetInstance(workflow.Session);
            var core = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session);

            var definicja = core.DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null)
            {
                throw new Exception(CoreTools.Translate("Brak definicji wniosku: (RN) - PrzeniesienieNadgMnoznik"));
            }

            var przeniesienieNadg = new PrzeniesienieNadgMnoznik(definicja, pracownik);
            table.PrzeniesNadg.AddRow(przeniesienieNadg);
            przeniesienieNadg.WFWorkflow = workflow;
            return przeniesienieNadg;
        }

        /// <summary>
        /// For requests started by a workflow the period date always reads as today. Only manual
        /// requests keep the date the operator entered.
        /// </summary>
        [Caption("Data okresu rozliczeniowego")]
        public Date DzienOkresuRozliczeniowego
        {
            get
            {
                if(WniosekReczny == true)
                {
                    return _dzienOkresuRozliczeniowego;
                }

                return _dzienOkresuRozliczeniowego = Date.Today;
            }
            // Choosing a date moves the request to the settlement period containing it and sets
            // Dzien to the day after that period ends. It then recomputes both balances, or zeroes
            // the main one when no period is found. PozostaloBilansCzas ends as the Bilans balance
            // minus the last known Czas.
            set
            {
                _dzienOkresuRozliczeniowego = value;
                    OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, _dzienOkresuRozliczeniowego);
                    Dzien = OkresRoliczeniowy.To.AddDays(1);
              
                bool uwzględnijPrzenies = Definicja.UwzglPrzeniesionychNadg;

                if (OkresRoliczeniowy == FromTo.Empty)
                {
                    BilansCzasDoOdbioru = Time.Zero;
                }
                else
                {
                    BilansCzasDoOdbioruBezMnoznika = ZamianaNadgodzin.GetOrginalTime((Bilans.BilansCzas(this, false, uwzględnijPrzenies)), Session);
                    BilansCzasDoOdbioru = Bilans.BilansCzas(this, false, uwzględnijPrzenies);
                }

                PozostaloBilansCzas = BilansCzasDoOdbioru - _czas;
                var czas = Bilans.BilansCzas(this, false, uwzględnijPrzenies) - _czas;
                PozostaloBilansCzas = czas;
            }
        }

        /// <summary>
        /// Hides the base column so that each change also refreshes the remainders; the getter
        /// resyncs _czas with the stored value.
        /// </summary>
        public new Time Czas
        {
            get
            {
                _czas = base.Czas;
                return _czas;
            }
            set
            {
                _czas = value;
                base.Czas = value;

                // The remainder of the GetOrginalTime balance subtracts the requested time
                // directly, with no multiplier.
                PozostaloBilansCzasBezMnoznika = BilansCzasDoOdbioruBezMnoznika - _czas;

                var czasDoOdbioru = Time.Zero;
                if (OkresRoliczeniowy == FromTo.Empty)
                {
                    czasDoOdbioru = Time.Zero;
                }

                var config = Session.TimeTrackingConfig();
                // The remainder subtracts the requested time scaled by MonoznikNadgodzin from a
                // balance that here never counts earlier transfers. For example, a 10h balance, 2h
                // requested and a multiplier of 1.5 give 7h.
                czasDoOdbioru = Bilans.BilansCzas(this, false, false) - _czas * config.MonoznikNadgodzin;
                PozostaloBilansCzasDoOdbioru = czasDoOdbioru;
            }
        }
    }

/// <summary>
/// Variant that transfers time only, working from a balance clamped at zero.
/// </summary>
public class PrzeniesienieNadgPodstawowa : PrzeniesienieNadg
    {
        /// <summary>
        /// Held only in this object; the getter replaces it with today's date unless the request
        /// was entered by hand.
        /// </summary>
        private Date _dzienOkresuRozliczeniowego;
        private Time _czas;

        protected PrzeniesienieNadgPodstawowa(RowCreator creator) : base(creator)
        {
        }
        public PrzeniesienieNadgPodstawowa(DefWniosku definicja, Pracownik pracownik, bool reczny = false) :
            base(definicja, pracownik, TypPrzeniesieniaNadgodzin.Podstawowa, reczny)
        {
        }
        /// <summary>
        /// Same initialization as the other variants. A negative Bilans balance is shown as zero to
        /// pick up, so an employee owing 3h starts with 0h available.
        /// </summary>
        protected override void OnAdded()
        {
#pragma warning disable CS0618 // PrzeniesienieNadg.Data is obsolete. Będzie usunięte, pole nie zwraca poprawnych wartości, szczególnie w sytuacji kiedy wniosek nie został zatwierdzony
            Data = Date.Now;
#pragma warning restore CS0618 // PrzeniesienieNadg.Data is obsolete. Będzie usunięte, pole nie zwraca poprawnych wartości, szczególnie w sytuacji kiedy wniosek nie został zatwierdzony
            StatusWniosku = StatusWniosku.Stworzony;

            this.RecalcNumber();
            OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Date.Today);
            DzienStaryOkres = OkresRoliczeniowy.To;
            Dzien = OkresRoliczeniowy.To.AddDays(1);

            if (OkresRoliczeniowy == FromTo.Empty)
            {
                BilansCzasDoOdbioru = Time.Zero;
            }
            else
            {
                var uwzględnijPrzenies = Definicja.UwzglPrzeniesionychNadg;

                BilansCzasDoOdbioru = Bilans.BilansCzas(this, false, uwzględnijPrzenies) < Time.Zero ? Time.Zero : Bilans.BilansCzas(this, false, uwzględnijPrzenies);
            }
            

            // Goes through this class's Czas setter, so PozostaloBilansCzas is filled from the new
            // balance before the base OnAdded runs.
            Czas = Time.Zero;

            base.OnAdded();
        }
        /// <summary>
        /// Creates a plain-time request for a workflow: the row is added to the PrzeniesNadg table
        /// before being bound to the workflow.
        /// </summary>
        public static IRow PrzeniesienieNadgPodstawowaGeneruj(WFWorkflow workflow, Pracownik pracownik, Context context)
        {
            var table = TimeTrackingModule.GetInstance(workflow.Session);
            var core = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session);

            var definicja = core.DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null)
            {
                throw new Exception(CoreTools.Translate("Brak definicji wniosku: (RN) - PrzeniesienieNadgPodstawowa"));
            }

            var przeniesienieNadg = new PrzeniesienieNadgPodstawowa(definicja, pracownik);
            table.PrzeniesNadg.AddRow(przeniesienieNadg);
            przeniesienieNadg.WFWorkflow = workflow;
            return przeniesienieNadg;
        }

        [Caption("Data okresu rozliczeniowego")]
        public Date DzienOkresuRozliczeniowego
        {
            get
            {
                if (WniosekReczny == true)
                {
                    return _dzienOkresuRozliczeniowego;
                }

                return _dzienOkresuRozliczeniowego = Date.Today;
            }
            // Moves the request to the settlement period holding the chosen date and recomputes
            // the clamped balance. Whether earlier transfers are counted follows the definition's
            // UwzglPrzeniesionychNadg. PozostaloBilansCzas ends as the unclamped balance minus the
            // last known Czas.
            set
            {
                _dzienOkresuRozliczeniowego = value;
                OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, _dzienOkresuRozliczeniowego);
                Dzien = OkresRoliczeniowy.To.AddDays(1);

                var uwzględniajPrzeniesione = Definicja.UwzglPrzeniesionychNadg;

                if (OkresRoliczeniowy == FromTo.Empty)
                {
                    BilansCzasDoOdbioru = Time.Zero;
                }
                else
                {
                   BilansCzasDoOdbioru = Bilans.BilansCzas(this, false, uwzględniajPrzeniesione) < Time.Zero ? Time.Zero : Bilans.BilansCzas(this, false, uwzględniajPrzeniesione);
                }

                PozostaloBilansCzas = BilansCzasDoOdbioru - _czas;
                var czas = Bilans.BilansCzas(this, false, uwzględniajPrzeniesione) - _czas;
                PozostaloBilansCzas = czas;
            }
        }

        /// <summary>
        /// Hides the base column so each change of requested time also refreshes the remainder.
        /// </summary>
        public new Time Czas
        {
            get
            {
                _czas = base.Czas;
                return _czas;
            }
            set
            {
                _czas = value;
                base.Czas = value;

                PozostaloBilansCzas = BilansCzasDoOdbioru - _czas;
                var czas = Time.Zero;

                var uwzględniajPrzeniesione = Definicja.UwzglPrzeniesionychNadg;

                var config = TimeTrackingConfig.GetTimeTrackingConfig(Session);
                // PozostaloBilansCzas ends as the unclamped balance minus the requested time
                // scaled by MonoznikNadgodzin; for example, 8h balance, 2h requested and a
                // multiplier of 1 leave 6h.
                czas = Bilans.BilansCzas(this, false, uwzględniajPrzeniesione) - _czas * config.MonoznikNadgodzin;
                PozostaloBilansCzas = czas;
            }
        }
    }

    /// <summary>
    /// Variant that transfers both time and days, each with its own balance and remainder, and uses
    /// the day-based transfer routine on acceptance.
    /// </summary>
    public class PrzeniesienieNadgPodstawowaCzasDni : PrzeniesienieNadg
    {
        private Date _dzienOkresuRozliczeniowego;
        private Time _czas;
        /// <summary>
        /// Last Dni value read or written through this class, used by the period setter to compute
        /// the day remainder.
        /// </summary>
        private int _dni;
        protected PrzeniesienieNadgPodstawowaCzasDni(RowCreator creator) : base(creator)
        {
        }
        public PrzeniesienieNadgPodstawowaCzasDni(DefWniosku definicja, Pracownik pracownik, bool reczny = false) :
            base(definicja, pracownik, TypPrzeniesieniaNadgodzin.PodstawowaCzasDni, reczny)
        {
        }
        /// <summary>
        /// Initializes time and day balances from the period containing today, clamping each at
        /// zero; with no period found both start at zero.
        /// </summary>
        protected override void OnAdded()
        {
#pragma warning disable CS0618 // PrzeniesienieNadg.Data is obsolete. Będzie usunięte, pole nie zwraca poprawnych wartości, szczególnie w sytuacji kiedy wniosek nie został zatwierdzony
            Data = Date.Now;
#pragma warning restore CS0618 // PrzeniesienieNadg.Data is obsolete. Będzie usunięte, pole nie zwraca poprawnych wartości, szczególnie w sytuacji kiedy wniosek nie został zatwierdzony
            StatusWniosku = StatusWniosku.Stworzony;

            this.RecalcNumber();
            OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Date.Today);
            DzienStaryOkres = OkresRoliczeniowy.To;
            Dzien = OkresRoliczeniowy.To.AddDays(1);

            if (OkresRoliczeniowy == FromTo.Empty)
            {
                BilansCzasDoOdbioru = Time.Zero;
                BilansDniDoOdbioru = 0;
            }
            else
            {
                var uwzględnijPrzenies = Definicja.UwzglPrzeniesionychNadg;

                BilansCzasDoOdbioru = Bilans.BilansCzas(this, false, uwzględnijPrzenies) < Time.Zero ? Time.Zero : Bilans.BilansCzas(this, false, uwzględnijPrzenies);
                BilansDniDoOdbioru = Bilans.BilansDni(this, false, uwzględnijPrzenies) < 0 ? 0 : Bilans.BilansDni(this, false, uwzględnijPrzenies);
            }
            

            Czas = Time.Zero;

            base.OnAdded();
        }
        /// <summary>
        /// Creates a time-and-days request for a workflow: the row is added to the PrzeniesNadg
        /// table and then bound to the workflow.
        /// </summary>
        public static IRow PrzeniesienieNadgPodstawowaCzasDniGeneruj(WFWorkflow workflow, Pracownik pracownik, Context context)
        {
            var table = TimeTrackingModule.GetInstance(workflow.Session);
            var core = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(workflow.Session);

            var definicja = core.DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null)
            {
                throw new Exception(CoreTools.Translate("Brak definicji wniosku: (RN) - PrzeniesienieNadgPodstawowaCzasDni"));
            }


            var przeniesienieNadg = new PrzeniesienieNadgPodstawowaCzasDni(definicja, pracownik);
            table.PrzeniesNadg.AddRow(przeniesienieNadg);
            przeniesienieNadg.WFWorkflow = workflow;
            return przeniesienieNadg;
        }

        [Caption("Data okresu rozliczeniowego")]
        public Date DzienOkresuRozliczeniowego
        {
            get
            {
                if (WniosekReczny == true)
                {
                    return _dzienOkresuRozliczeniowego;
                }

                return _dzienOkresuRozliczeniowego = Date.Today;
            }
            // Moves the request to the settlement period holding the chosen date and recomputes
            // both clamped balances. It then sets the time and day remainders from the unclamped
            // balances minus the last known Czas and Dni. For example, 5 days available and 2
            // requested leave 3.
            set
            {  
                _dzienOkresuRozliczeniowego = value;
                    OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, _dzienOkresuRozliczeniowego);
                    Dzien = OkresRoliczeniowy.To.AddDays(1);


                var uwzględniajPrzeniesione = Definicja.UwzglPrzeniesionychNadg;

                if(OkresRoliczeniowy == FromTo.Empty)
                {
                    BilansCzasDoOdbioru = Time.Zero;
                    BilansDniDoOdbioru = 0;
                }
                else
                {
                   BilansCzasDoOdbioru = Bilans.BilansCzas(this, false, uwzględniajPrzeniesione) < Time.Zero ? Time.Zero : Bilans.BilansCzas(this, false, uwzględniajPrzeniesione);
                    BilansDniDoOdbioru = Bilans.BilansDni(this, false, uwzględniajPrzeniesione) < 0 ? 0 : Bilans.BilansDni(this, false, uwzględniajPrzeniesione);
                }


                var czas = Bilans.BilansCzas(this, false, uwzględniajPrzeniesione) - _czas;
                var dni = Bilans.BilansDni(this, false, uwzględniajPrzeniesione) - _dni;
                PozostaloBilansCzas = czas;
                PozostaloBilansDniDoOdbioru = dni;
            }
        }

        /// <summary>
        /// Hides the base column; setting it refreshes PozostaloBilansCzas from the unclamped
        /// balance minus the requested time scaled by MonoznikNadgodzin.
        /// </summary>
        public new Time Czas
        {
            get
            {
                _czas = base.Czas;
                return _czas;
            }
            set
            {
                _czas = value;
                base.Czas = value;
                PozostaloBilansCzas = BilansCzasDoOdbioru - _czas;

                var czas = Time.Zero;

                var uwzględniajPrzeniesione = Definicja.UwzglPrzeniesionychNadg;

                var config = TimeTrackingConfig.GetTimeTrackingConfig(Session);
                czas = Bilans.BilansCzas(this, false, uwzględniajPrzeniesione) - _czas * config.MonoznikNadgodzin;
                PozostaloBilansCzas = czas;

                
            }
        }
        /// <summary>
        /// Hides the base column so each change of requested days refreshes
        /// PozostaloBilansDniDoOdbioru from the unclamped day balance; days are not multiplied.
        /// </summary>
        public new int Dni
        {
            get
            {
                _dni = base.Dni;
                return _dni;
            }
            set
            {
                _dni = value;
                base.Dni = value;
                PozostaloBilansDniDoOdbioru = BilansDniDoOdbioru - _dni;

                var uwzględniajPrzeniesione = Definicja.UwzglPrzeniesionychNadg;

                var dni = Bilans.BilansDni(this, false, uwzględniajPrzeniesione) - _dni;
                PozostaloBilansDniDoOdbioru = dni;
            }
        }

        /// <summary>
        /// Same transaction as the base acceptance, but it calls the routine that moves days
        /// together with time.
        /// </summary>
        public override void AkcjaZaakceptuj()
        {
            using (var t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.Zaakceptowany;
                this.KomentarzSave();
                DataAkceptacji = Date.Today;
                DodajPozycjaPrzeniesStref();
                PrzeniesienieNadgodzin.PrzeniesNadgodzinyDni(this);
                t.Commit();
            }
        }

        /// <summary>
        /// Adds a check suited to a request carrying time and days, plus separate limits for
        /// transferable time and days, before acceptance from the page.
        /// </summary>
        public override void WalidacjaZaakceptujPage()
        {
            Session.Verifiers.Add(new PrzenoszonyCzasDniZeroVerifier(this));
            Session.Verifiers.Add(new PrzenosznyCzasVerifier(this));
            Session.Verifiers.Add(new PrzenosznyDniVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
    }

    /// <summary>
    /// Table class for the request rows; the factories add new requests through it.
    /// </summary>
    public class PrzeniesNadg : TimeTrackingModule.PrzeniesienieNadgTable
    {
    }

    /// <summary>
    /// Table class for the transfer lines written by DodajPozycjaPrzeniesStref.
    /// </summary>
    public class PozPrzeniesStref : TimeTrackingModule.PozycjaPrzeniesStrefTable
    {
    }
}
