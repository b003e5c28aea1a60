/*
 * A request row that records an intern's working time for one day: a date, a start hour and a
 * duration. A workflow creates it through WorkTimeInternGeneruj, or an operator creates it by hand
 * with the reczny flag. Each workflow step pairs a Walidacja method, which queues verifiers on the
 * session and runs VerifyAllErrors, with an Akcja method. The Akcja method changes the status,
 * saves the comment and calls ZmianaWniosek inside a transaction opened by Session.Logout(true).
 * Approval, whether through AkcjaZaakceptuj or through OnCommitting for manual requests, copies
 * the hours into the employee's work calendar via AddCzasPracy.
 */
using System;
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.Types;
using System.ComponentModel;
using System.Linq.Expressions;
using Soneta.Tools;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using System.Collections.Generic;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business.UI;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Kalend;
using dorbenor.timetracking.Helper;
using Soneta.Workflow;
using Soneta.Workflow.Config;

namespace dorbenor.timetracking.Model
{
    public sealed class WorkTimeIntern : TimeTrackingModule.WorkTimeInternRow, IWniosek, IWniosekStruktura, IWniosekBase, IKomentarz, IDokumentRozszerzony, IWniosekAnulowanieBase, IWniosekStatus<StatusWniosku>, IWniosekPracownik, IWniosekKierownik, IWniosekDodatkowyKierownik, IWniosekKierownikList, INotifyPropertyChanged, ICommittable, IWniosekAkceptacja, IWniosekDoAkceptacji, IWniosekDodatkowaAkceptacja, IWniosekOdzucenie, IWniosekUsuniecie, IWniosekAkceptacjaWalidacja, IWniosekDoAkceptacjiWalidacja, IWniosekDodatkowaAkceptacjaWalidacja, IWniosekOdzucenieWalidacja, IWniosekWalidacjaPage
    {
        /// <summary>
        /// Cached copies of the base row's fields. The getters refresh them from the base on every
        /// read, so the base row always holds the real value.
        /// </summary>
        private Date _dzien;
        private Time _odGodz;
        private Time _czas;

        /// <summary>
        /// Only the second constructor sets this. Rows built through the RowCreator constructor
        /// keep false, so the manual path in OnCommitting runs only for a row created in this
        /// session with reczny true.
        /// </summary>
        public bool WniosekReczny { get; }

        public WorkTimeIntern(RowCreator creator) : base(creator)
        { }

      
        /// <summary>
        /// Resolves the manager once, when the request is created, by passing false to
        /// GetKierownik.
        /// </summary>
        public WorkTimeIntern(DefWniosku definicja, Pracownik pracownik, bool reczny = false)
            : base(definicja, pracownik)
        {
            Kierownik = (Pracownik)this.GetKierownik(false);
            this.WniosekReczny = reczny;
        }
        
        /// <summary>
        /// Stamps the creation date, sets the starting status and assigns the number before the
        /// base handler runs.
        /// </summary>
        protected override void OnAdded()
        {
            this.Data = Date.Now;
            this.StatusWniosku = StatusWniosku.TworzenieWniosku;
            this.RecalcNumber();
            base.OnAdded();
        }

        /// <summary>
        /// Looks up the request definition mapped to the workflow's definition and throws if none
        /// exists. It then adds the new row to the WorkTimeInterns table and links it to the
        /// workflow, adding the row before assigning WFWorkflow.
        /// </summary>
        public static IRow WorkTimeInternGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            TimeTrackingModule instance = TimeTrackingModule.GetInstance(((Row)workflow).Session);
            DefWniosku defWniosku = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(((Row)workflow).Session).DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (defWniosku == null)
                throw new Exception("Brak definicji wniosku: (WTI) - WorkTimeIntern");
            WorkTimeIntern workTimeIntern = new WorkTimeIntern(defWniosku, pracownik, false);
            instance.WorkTimeInterns.AddRow((Row)workTimeIntern);
            workTimeIntern.WFWorkflow = workflow;
            return (IRow)workTimeIntern;
        }

        #region IDokumentRozszerzony Members

        IDefinicjaDokumentu Soneta.Core.IDokument.Definicja
        {
            get { return this.Definicja; }
        }

        public string IDokumentNumerPelny
        {
            get { return this.Numer.NumerPelny; }
        }

        /// <summary>
        /// The request covers a single day, so its period is shown as that one date.
        /// </summary>
        public string DataOkresWniosek
        {
            get { return Dzien.ToString(); }
        }

        public string TypNaglowka
        {
            get { return "Stażysto"; }
        }

        public string TypNaglowkaEn
        {
            get { return "Intern"; }
        }

        public string Nazwa
        {
            get { return WniosekBaseExtensions.Nazwa(this); }
        }

        public string NazwaEn
        {
            get { return WniosekBaseExtensions.NazwaEn(this); }
        }

        #endregion

        #region IWniosekKierownikList Members

        /// <summary>
        /// Each of these manager-list members delegates to an extension method and passes false
        /// where the extension takes a flag.
        /// </summary>
        public object GetListKierownik()
        {
            return this.GetListKierownikEx(false);
        }

        public List<ITaskUser> GetTaskKierownik()
        {
            return this.GetTaskKierownikExList();
        }

        public object GetListAnulowanieKierownik()
        {
            return this.GetListAnulowanieKierownikEx(false);
        }
        #endregion

        #region IWniosekAkceptacja Members

        public Pracownik Akceptujący
        {
            get { return WniosekBaseExtensions.Akceptujący(this); }
        }
        public Pracownik KierownikPodwojnaAkceptacja
        {
            get { return this.GetKierownikPodwojnaAkceptacja(); }
        }

        /// <summary>
        /// The approver is shown only after the request has left creation and while it is not
        /// cancelled.
        /// </summary>
        public bool IsVisibilityAkceptujący
        {
            get { return !(StatusWniosku == StatusWniosku.TworzenieWniosku || StatusWniosku == StatusWniosku.Anulowany); }
        }

        /// <summary>
        /// Sets the status, saves the comment and records the change in one transaction. If any
        /// step throws before Commit, nothing is committed.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (ITransaction t = Session.Logout(true))
            {
                StatusWniosku = StatusWniosku.DoAkceptacji;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        /// <summary>
        /// Runs in two stages. The period-lock and empty-date verifiers run first, and the return
        /// skips the day-based checks when Dzien is empty.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {


            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (Dzien == Date.Empty)
                return;

            Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
            Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
            Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
            Session.Verifiers.Add(new OdGodzVerifier(this));
            Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new CzasZeroVerifier(this));
            Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
            Session.Verifiers.Add(new CzasWiekszy8WorkTimeInternVerifie(this));
            Session.Verifiers.Add(new CzasGodzinyNocneVerifier(this));
            // Adds the check for other requests overlapping the given hours, using the shared
            // verifier helper.
            GlobalVerificators.IstniejeWniosekWPodanychGodzinachWti(this);
            // A comment is required only when the definition asks for one before submission.
            if (Definicja.KomentarzDoAkceptacji)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
            Session.Verifiers.VerifyAllErrors();
        }
        /// <summary>
        /// Besides the status and comment, it stamps DataAkceptacji with today's date and writes
        /// the hours into the work calendar before ZmianaWniosek, all inside one transaction.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (ITransaction t = Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Zaakceptowany;
                this.KomentarzSave();
                this.DataAkceptacji = Date.Today;
                this.AddCzasPracy();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        public void WalidacjaZaakceptuj()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (Definicja.KomentarzAkceptacja)
            {

                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }
        /// <summary>
        /// Repeats three of the verifiers from WalidacjaDoAkceptacji for the approval page.
        /// </summary>
        public void WalidacjaZaakceptujPage()
        {
            Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
            Session.Verifiers.Add(new CzasWiekszy8WorkTimeInternVerifie(this));
            Session.Verifiers.Add(new CzasGodzinyNocneVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
        #endregion
        #region IWniosekDodatkowaAkceptacja Members

        /// <summary>
        /// Returns false when the definition has no extra approval, or when the approver has the
        /// GMBH feature set. Otherwise it returns true only if a second-level manager can be found.
        /// </summary>
        public bool PodwojnaAkceptacja()
        {
            if (!Definicja.DodatkowaAkceptacja)
                return false;
            if (this.Akceptujący.Features.GetBool("GMBH"))
            {
                return false;
            }
            return (this.GetKierownikPodwojnaAkceptacja() != null);

        }
        /// <summary>
        /// BylaDodatkowaAkceptacja is set after ZmianaWniosek but inside the same transaction, so
        /// both are committed together.
        /// </summary>
        public void AkcjaDodatkowoZaakceptuj()
        {
            using (ITransaction t = Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.DodatkowoZaakceptowany;
                this.KomentarzSave();
                this.ZmianaWniosek();
                this.BylaDodatkowaAkceptacja = true;
                t.Commit();
            }
        }
        public void WalidacjaDodatkowoZaakceptuj()
        {
            Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
            Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
            Session.Verifiers.VerifyAllErrors();
            if (Definicja.KomentarzAkceptacja)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }
        #endregion
        #region IWniosekOdzucenie Members

        public void AkcjaOdrzuc()
        {
            using (ITransaction t = Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Odrzucony;
                this.KomentarzSave();
                this.ZmianaWniosek();
                t.Commit();
            }
        }
        /// <summary>
        /// Rejection has no checks other than the comment, and that one applies only when the
        /// definition requires it.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (Definicja.KomentarzOdrzuc)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }

        }
        #endregion
        #region IWniosekUsuniecie Members

        /// <summary>
        /// Deletes the row inside its own transaction.
        /// </summary>
        public void AkcjaUsuńOdrzuć()
        {
            using (ITransaction t = Session.Logout(true))
            {
                this.Delete();
                t.Commit();
            }
        }
        #endregion
        #region IKomentarz Members

        public String MailKomentarz
        {
            get { return KomentarzExtensions.MailKomentarz(this); }
        }

        public String HistoriaKomentarzyField
        {
            get { return KomentarzExtensions.HistoriaKomentarzyField(this); }
        }

        #endregion

        #region IWniosekStatus Members

        public String MailStatus
        {
            get { return WniosekBaseExtensions.MailStatus(this); }
        }
        #endregion

        #region IWniosekBase
        public String AdresUrl
        {
            get { return WniosekBaseExtensions.AdresUrl(this); }
        }
        #endregion



        /// <summary>
        /// The getter resyncs the cache from the base when they differ. The setter writes the base
        /// and then clears the session's verifiers, so errors raised for the old date do not
        /// linger.
        /// </summary>
        public Date Dzien
        {
            get
            {
                if (!object.Equals(_dzien, base.Dzien))
                {
                    this._dzien = base.Dzien;
                }
                return this._dzien;
            }
            set
            {
                this._dzien = value;
                base.Dzien = this._dzien;
                DeleteVerifiers();
            }
        }

        /// <summary>
        /// Like Dzien, a change clears the session's verifiers.
        /// </summary>
        public Time OdGodz
        {
            get
            {
                this._odGodz = base.OdGodz;
                return this._odGodz;
            }
            set
            {
                this._odGodz = value;
                base.OdGodz = value;
                DeleteVerifiers();
            }
        }

        /// <summary>
        /// Changing the duration also clears the session's verifiers.
        /// </summary>
        [Caption("Suma godzin")]
        public Time Czas
        {
            get
            {
                this._czas = base.Czas;
                return this._czas;
            }
            set
            {
                this._czas = value;
                base.Czas = value;
                DeleteVerifiers();
            }
        }

        /// <summary>
        /// Removes every verifier held by the session, not only those created for this row.
        /// </summary>
        public void DeleteVerifiers()
        {
            foreach (Verifier v in Session.Verifiers)
            {
                Session.Verifiers.Remove(v);
            }
        }

        /// <summary>
        /// Requests created by a workflow are read-only; manual ones stay editable.
        /// </summary>
        public bool WniosekIsReadOnly
        {
            get { return !this.WniosekReczny; }
        }

        /// <summary>
        /// Finds the employee's DzienPracy for Dzien, creating and adding one if none exists. Both
        /// branches then add a "PN" zone built from Czas and OdGodz. When a zone comes back,
        /// WniosekStrefa links it to this request so the calendar entry can be traced to it.
        /// </summary>
        private void AddCzasPracy()
        {
            Soneta.Kalend.StrefaPracy sp;

            KadryModule kadryModule = KadryModule.GetInstance(this.Session);
            View<DzienPracy> dzienPracyView = kadryModule.Kalend.DniPracy.WgPracownik[this.Pracownik].CreateView();
            // Narrows the employee's working days to the single date of the request.
            dzienPracyView.Condition = dzienPracyView.Condition & (RowCondition)new FieldCondition.Equal("Data",this.Dzien);
            DzienPracy dzienPracy = dzienPracyView.GetFirst();
            if (dzienPracy == null)
            {
                dzienPracy = new DzienPracy(this.Pracownik, this.Dzien);
                kadryModule.Kalend.DniPracy.AddRow(dzienPracy);
                sp = dzienPracy.DodajStrefe("PN", this.Czas, this.OdGodz, null);
            }
            else
                sp = dzienPracy.DodajStrefe("PN", this.Czas, this.OdGodz, null);
            if (sp != null)
                WniosekStrefa.AddWnioskeStrefa(sp, this);
        }

        public override string ToString()
        {
            return "Rejestracja czasu pracy intern";
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is at least one subscriber.
        /// </summary>
        public void RaisePropertyChanged(string propName)
        {
            if (this.PropertyChanged != null)
            { this.PropertyChanged(this, new PropertyChangedEventArgs(propName)); }
        }

        public void RaiseAllPropertyChanged()
        {
            foreach (System.Reflection.PropertyInfo propertyInfo in this.GetType().GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public))
                this.RaisePropertyChanged(propertyInfo.Name);
        }

        /// <summary>
        /// Takes a lambda such as () =&gt; Czas and raises the change for the name of that member.
        /// </summary>
        public void NotifyOfPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            this.RaisePropertyChanged(this.PropertyName<TProperty>(property));
        }

        /// <summary>
        /// Unwraps a conversion node when the lambda body is a UnaryExpression, then reads the
        /// member name. For example, () =&gt; Dzien yields "Dzien".
        /// </summary>
        private string PropertyName<TProperty>(Expression<Func<TProperty>> property)
        {
            MemberExpression memberExpression = ((property as LambdaExpression).Body as UnaryExpression) != (UnaryExpression)null ? (MemberExpression)((property as LambdaExpression).Body as UnaryExpression).Operand : (property as LambdaExpression).Body as MemberExpression;
            return memberExpression.Member.Name;
        }

        #endregion

        #region ICommittable Members

        /// <summary>
        /// Acts only on manual requests. It creates a closed workflow from the "RW" definition,
        /// attaches it, runs the verifiers, approves the request at once and writes the hours to
        /// the calendar before CommitUI. If the "RW" definition is missing or Dzien is empty, it
        /// returns before committing.
        /// </summary>
        public object OnCommitting(Context cx)
        {
            if (WniosekReczny)
            {

                using (ITransaction t = Session.Logout(true))
                {
                   
                    WorkflowModule wfModule = WorkflowModule.GetInstance(Session);
                    WFDefinition definition = wfModule.WFDefs.WgSymbolu["RW"];
                    if (definition == null)
                        return null;
                    WFWorkflow flow = new WFWorkflow(definition);
                    wfModule.WFWorkflows.AddRow(flow);
                    flow.Name = "Ręczny wniosek operatora enova365";
                    flow.IsClosed = true;
                    this.WFWorkflow = flow;

                    // The empty-date check runs alone first, and the return below skips the
                    // day-based checks when no date is set.
                    Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
                    Session.Verifiers.VerifyAllErrors();
                    if (Dzien == Date.Empty)
                        return null;

                    Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
                    Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
                    Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));
                    // Checks for an existing request of the same employee that has not yet been
                    // accepted.
                    GlobalVerificators.IstniejeWniosekNiezaakceptowany(this);
                    Session.Verifiers.Add(new OdGodzWielokrotnoscVerifier(this));
                    Session.Verifiers.VerifyAllErrors();

                    // Approval here writes the entry to the work calendar, as AkcjaZaakceptuj does.
                    this.StatusWniosku = StatusWniosku.Zaakceptowany;
                    DataAkceptacji = Date.Today;
                    this.AddCzasPracy();
                    t.CommitUI();
                    return null; 


                }
            }
            return null;
        }

        /// <summary>
        /// Nothing happens after commit; all work is done in OnCommitting.
        /// </summary>
        public object OnCommitted(Context cx)
        {
            return null;
        }

        #endregion
    }

}
