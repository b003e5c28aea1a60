/*
 * Creates one wniosek row of the type chosen in the parameters for the employee of the current
 * PracHistoria record, and returns that row. DodajWniosek opens an edit transaction and finds the
 * request definition by a fixed symbol for each type. It builds the row, adds it to the matching
 * table of the TimeTracking module and commits before returning. DodajWniosekWorkerParams holds
 * the chosen type, plus a day that only the StartHour type reads.
 */
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Business.UI;
using Soneta.Workflow;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Core;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.DodajWniosekWorker), typeof(Soneta.Kadry.PracHistoria))]

namespace dorbenor.timetracking.Workers
{
    public class DodajWniosekWorker
    {
        #region Context

        /// <summary>
        /// These context properties are filled from the worker's context; PracHistoria is the
        /// record the worker was started on.
        /// </summary>
        [Context]
        public Session Session { get; set; }
        [Context]
        public PracHistoria PracHistoria { get; set; }
        [Context]
        public DodajWniosekWorkerParams Parametry { get; set; }


        #endregion Context

        #region Worker

        /// <summary>
        /// Returns the newly added row, or null for StartTime and for any type without a case, in
        /// which case no row is added.
        /// </summary>
        [Action("Dodaj wniosek", Mode = ActionMode.ConfirmSave)]
        public object DodajWniosek()
        {
            // Rows added inside this transaction are saved only by the Commit in each case;
            // leaving the using block without it, through a null return or an exception from a
            // symbol lookup or constructor, commits nothing.
            using (ITransaction trans = this.Session.Logout(UseFeatures: true))
            {
                var module = dorbenor.timetracking.Model.TimeTrackingModule.GetInstance(this.Session);
                dorbenor.timetracking.Core.TimeTrackingCoreModule coreModule = dorbenor.timetracking.Core.TimeTrackingCoreModule.GetInstance(this.Session);
                // Reads the employee again from this session's Kadry tables by the ID of the
                // history record's employee, so the new row refers to an object of the same
                // session it is added to.
                Pracownik pracownik = Session.GetKadry().Pracownicy[PracHistoria.Pracownik.ID];
                IWniosek wniosek;
                switch (this.Parametry.TypWniosku)
                {
                    case TypWniosku.RejestracjaNadgodzin:
                        // Every case follows the same steps: look up the definition by a fixed
                        // symbol, construct the row, cast it to the target table's row type for
                        // AddRow, commit and return it.
                        wniosek = new dorbenor.timetracking.Model.RejestracjaNadgodzinPodstawowa(coreModule.DefWnioski.WgSymbol["RN"], pracownik, true);
                        module.RejNadgodzin.AddRow((RejestracjaNadgodzin)wniosek);
                        trans.Commit();
                        return wniosek;
                    case TypWniosku.OdbiorNadgodzin:
                        wniosek = new dorbenor.timetracking.Model.OdbiorNadgodzin(coreModule.DefWnioski.WgSymbol["ON"], pracownik, true);
                        module.OdbNadgodzin.AddRow((OdbiorNadgodzin)wniosek);
                        trans.Commit();
                        return wniosek;
                    case TypWniosku.WyjPrywatne:
                        wniosek = new dorbenor.timetracking.Model.WyjsciePrywatne(coreModule.DefWnioski.WgSymbol["WP"], pracownik, true);
                        module.WyjPrywatne.AddRow((WyjsciePrywatne)wniosek);
                        trans.Commit();
                        return wniosek;
                    case TypWniosku.OdpracowanieWyjPrywatnego:
                        wniosek = new dorbenor.timetracking.Model.OdpracowanieWyjsciaPrywatnego(coreModule.DefWnioski.WgSymbol["OWP"], pracownik, true);
                        module.OdpWejPrywatne.AddRow((OdpracowanieWyjsciaPrywatnego)wniosek);
                        trans.Commit();
                        return wniosek;
                    case TypWniosku.PracaZdalna:
                        wniosek = new dorbenor.timetracking.Model.PracaZdalna(coreModule.DefWnioski.WgSymbol["PZD"], pracownik, true);
                        module.PraZdalna.AddRow((dorbenor.timetracking.Model.PracaZdalna)wniosek);
                        trans.Commit();
                        return wniosek;
                    case TypWniosku.OdbiorNadgodzinKierownik:
                        wniosek = new dorbenor.timetracking.Model.OdbiorNadgodzinKierownik(coreModule.DefWnioski.WgSymbol["ONK"], pracownik, true);
                        module.OdbNadgodzinKier.AddRow((OdbiorNadgodzinKierownik)wniosek);
                        trans.Commit();
                        return wniosek;
                    case TypWniosku.RejestracjaNieobecnosci:
                        wniosek = new dorbenor.timetracking.Model.RejestracjaNieobecnosci(coreModule.DefWnioski.WgSymbol["WN"], pracownik, true);
                        module.RejNieob.AddRow((RejestracjaNieobecnosci)wniosek);
                        trans.Commit();
                        return wniosek;
                    case TypWniosku.PrzeniesienieNadgodzin:
                        // The definition's TypPrzeniesieniaNadgodzin picks the concrete class; all
                        // three go into the same PrzeniesNadg table, and any value other than
                        // Podstawowa and Mnoznik falls to PrzeniesienieNadgPodstawowaCzasDni.
                        DefWniosku defWniosku = coreModule.DefWnioski.WgSymbol["PSN"];
                        if(defWniosku.TypPrzeniesieniaNadgodzin == TypPrzeniesieniaNadgodzin.Podstawowa)
                        {
                            wniosek = new PrzeniesienieNadgPodstawowa(defWniosku, pracownik, true);
                            module.PrzeniesNadg.AddRow((PrzeniesienieNadgPodstawowa)wniosek);
                        }
                        else if (defWniosku.TypPrzeniesieniaNadgodzin == TypPrzeniesieniaNadgodzin.Mnoznik)
                        {
                            wniosek = new PrzeniesienieNadgMnoznik(defWniosku, pracownik, true);
                            module.PrzeniesNadg.AddRow((PrzeniesienieNadgMnoznik)wniosek);
                        }
                        else
                        {
                            wniosek = new PrzeniesienieNadgPodstawowaCzasDni(defWniosku, pracownik, true);
                            module.PrzeniesNadg.AddRow((PrzeniesienieNadgPodstawowaCzasDni)wniosek);
                        }
                            
                        trans.Commit();
                        return wniosek;
                    case TypWniosku.StartHour:
                        // StartHour is the only type that reads Parametry.Dzien: a day D gives D's
                        // year-month and the one-day range D..D.
                        Model.StartHour startHour = new StartHour(coreModule.DefWnioski.WgSymbol["SHD"], pracownik, this.Parametry.Dzien.ToYearMonth(), new Soneta.Types.FromTo(this.Parametry.Dzien, this.Parametry.Dzien), true);
                        module.StartHours.AddRow(startHour);
                        trans.Commit();
                        return startHour;
                    case TypWniosku.StartTime:
                        // Returns before anything is added, so the transaction closes without a
                        // commit.
                        return null;
                    case TypWniosku.PodrozeSluzbowe:
                        Model.PodrozeSluzbowe delegacja = new PodrozeSluzbowe(coreModule.DefWnioski.WgSymbol["PS"], pracownik, true);
                        module.PodrSluzbowe.AddRow(delegacja);
                        trans.Commit();
                        return delegacja;
                    case TypWniosku.WolnePodrozeSluzbowe:
                        Model.WolnePodrozSluzb wolnePodrozSluzb = new WolnePodrozSluzb(coreModule.DefWnioski.WgSymbol["CWPS"], pracownik, true);
                        module.WolnePodrSluzb.AddRow(wolnePodrozSluzb);
                        trans.Commit();
                        return wolnePodrozSluzb;
                    default:
                        return null;
                }
            }
        }

        #endregion Worker
    }

    /// <summary>
    /// Parameter form for DodajWniosekWorker; Dzien is read only when TypWniosku is StartHour.
    /// </summary>
    public class DodajWniosekWorkerParams : ContextBase
    {
        public DodajWniosekWorkerParams(Context context) : base(context)
        {

        }
  
        [Priority(1)]
        public Date Dzien { get; set; }
        [Priority(0)]
        public TypWniosku TypWniosku { get; set; }
        /// <summary>
        /// True only for StartHour, the single type that uses Dzien; Hidden keeps this flag itself
        /// off the form.
        /// </summary>
        [Hidden]
        public bool IsVisibleDzienStartHours
        {
            get
            {
                return TypWniosku == TypWniosku.StartHour;
            }
        }
    }
}
