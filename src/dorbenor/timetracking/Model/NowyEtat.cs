/*
 * Models a request to hire a new employee or to take one over. It runs as a row of the
 * time-tracking module, linked to a workflow. The shadowing properties add side effects to the
 * stored row fields: clearing dependent values, locking vacancies and copying data from a vacancy
 * or a taken-over employee. Lookup methods feed the form's lists, and the workflow methods move
 * the request through acceptance or rejection, each inside its own session transaction. On final
 * acceptance, CreatePracownik either updates a matching existing employee or creates a new one,
 * then adds a full-time job or a civil contract and cost-split entries built from the request's
 * split rows.
 */
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.CRM;
using Soneta.HR;
using Soneta.Ksiega;
using Soneta.Kadry;
using Soneta.Place;
using Soneta.Types;
using Soneta.Workflow;
using System.Collections.Generic;
using System;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;
using dorbenor.timetracking.Enums;
using Soneta.Business.UI;

namespace dorbenor.timetracking.Model
{
    #region NowyEtat
    public sealed class NowyEtat : TimeTrackingModule.NowyEtatRow, IWniosekHr, IKomentarz, IWniosekHrShared, IWniosekDoAkceptacji, IWniosekDoAkceptacjiWalidacja, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja, IWniosekOdzucenie, IWniosekOdzucenieWalidacja, IWniosekUsuniecie, IWniosekHrDoAkceptacji
    {
        #region Fields
        /// <summary>
        /// Backing copies of base row values; each getter refreshes its copy from the row before
        /// returning it, and the setters compare against that copy to detect a change.
        /// </summary>
        bool _pracownikPowracajacy;
        RodzajUmowyNE _rodzajUmowyNe;
        Date _okresZatrudnieniaOd;
        Date _okresZatrudnieniaDo;
        bool _godzinowaStawka;
        /// <summary>
        /// Cached ViewInfo for the cost-split list, created once on first access through
        /// Podzielniki.
        /// </summary>
        ViewInfo _podzielniki;
        /// <summary>
        /// Attachment currently chosen for preview; null means the first attachment is used
        /// instead.
        /// </summary>
        Attachment _attachment;
        /// <summary>
        /// Set only through the constructor's optional flag; rows loaded by the RowCreator
        /// constructor leave it false.
        /// </summary>
        public bool WniosekReczny { get; }
        #endregion

        #region Constructor
        public NowyEtat(RowCreator creator) : base(creator)
        {
        }
        /// <summary>
        /// Used when the request is created from code: the manager is resolved from the requester
        /// through GetKierownik, so a requester without a manager leaves Kierownik null, which
        /// PrzejscieAutoKadry later tests.
        /// </summary>
        public NowyEtat(DefWniosku definicja, Pracownik wnioskujacy, bool reczny = false) : base(definicja)
        {
            Wnioskujacy = wnioskujacy;
            Kierownik = this.GetKierownik(wnioskujacy);           
            WniosekReczny = reczny;
        }
        #endregion

        #region OnAdded
        /// <summary>
        /// Sets defaults when the row joins the table: today's date, new status, a full-time
        /// fraction of one and the default company-car amount. The number is recalculated before
        /// the base handler runs.
        /// </summary>
        protected override void OnAdded()
        {
            this.Data = Date.Now;
            this.StatusWniosku = StatusWniosku.NowyWniosek;
            Wymiar = Soneta.Types.Fraction.One;
            SamochodSluzbowyKwota = SamochodSluzbowyKwota.s30_000;
            this.RecalcNumber();
            base.OnAdded();
        }
        #endregion

        #region Generuj
        /// <summary>
        /// Workflow entry point that creates the request for a given employee. The request
        /// definition is looked up by the workflow's definition, and an exception is thrown when
        /// none exists. The row is added to the table before the workflow is linked to it.
        /// </summary>
        public static IRow NowyEtatGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            TimeTrackingModule ttm = TimeTrackingModule.GetInstance(workflow.Session);
                        
            var definicja = workflow.Session.GetTimeTrackingCore().DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
            if (definicja == null) throw new Exception("Brak definicji wniosku: (NE) - NowyEtat");
            
            NowyEtat NowyEtat = new NowyEtat(definicja, pracownik);
            ttm.NoweEtaty.AddRow(NowyEtat);
            NowyEtat.WFWorkflow = workflow;

            return NowyEtat;
        }
        #endregion

        #region IDokument

        IDefinicjaDokumentu IDokument.Definicja
        {
            get { return Definicja; }
        }

        public string IDokumentNumerPelny { get { return this.Numer.NumerPelny; } }

        #endregion

        #region AdresUrl
        public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);
        #endregion

        #region ToString
        public override string ToString() => this.Numer.NumerPelny;
        #endregion      

        #region RodzajZatrudnienia
        /// <summary>
        /// Choosing a brand-new hire clears the taken-over employee. The null value skips the copy
        /// of personal data in that property's setter.
        /// </summary>
        public new RodzajZatrudnieniaNowyEtat RodzajZatrudnienia
        {
            get { return base.RodzajZatrudnienia; }
            set
            {
                base.RodzajZatrudnienia = value;
                if(value == RodzajZatrudnieniaNowyEtat.NoweZatrudnienie)
                {
                    PrzejemowanyPracownik = null;
                }
            }

        }
        #endregion

        #region PrzejemowanyPracownik
        /// <summary>
        /// Assigning a non-null employee overwrites first name, last name, birth date and PESEL
        /// with that employee's data; assigning null keeps the typed values.
        /// </summary>
        public new Pracownik PrzejemowanyPracownik
        {
            get { return base.PrzejemowanyPracownik; }
            set 
            { 
                base.PrzejemowanyPracownik = value;
                if(value != null)
                    CopyPrzejmowanyPracownik(value);
            }

        }

        public void CopyPrzejmowanyPracownik(Pracownik pracownik)
        {
            this.Imie = pracownik.Imie;
            this.Nazwisko = pracownik.Nazwisko;
            // The birth date comes from the employee's history record valid today.
            this.DataUrodzenia = pracownik[Date.Today].Urodzony.Data;
            this.PESEL = pracownik.PESEL;
        }
        #endregion

        #region PracownikPowracajacy
        /// <summary>
        /// When the flag changes against its last read value, the returning-employee code is
        /// cleared so a stale code cannot be used to find an employee in CzyPracownikZatrudniony.
        /// </summary>
        public new bool PracownikPowracajacy
        {
            get { 
                _pracownikPowracajacy = base.PracownikPowracajacy;
                return _pracownikPowracajacy;
            }
            set 
            {
                if(_pracownikPowracajacy != value)
                {
                    this.KodPracownikaPowracajacego = "";
                }
                _pracownikPowracajacy = value;
                base.PracownikPowracajacy = value;
            }

        }
        #endregion

        #region RodzajUmowy
        /// <summary>
        /// Typed view over the integer RodzajUmowy column; both directions are plain casts, so any
        /// integer stored in the row appears as the matching enum value.
        /// </summary>
        public RodzajUmowyNE RodzajUmowyNE
        {
            get { 
                _rodzajUmowyNe = (RodzajUmowyNE)base.RodzajUmowy;
                return _rodzajUmowyNe;
                
            }
            set { 
                _rodzajUmowyNe = value;
                this.RodzajUmowy = (int)value;
            }

        }
        #endregion

        #region OkresZatrudnieniaOd
        /// <summary>
        /// Setting the start date also resets the end date to 9999-12-31 whenever the stored
        /// contract kind is 2, which overrides any end date entered earlier.
        /// </summary>
        public new Date OkresZatrudnieniaOd
        {
            get { 
                _okresZatrudnieniaOd = base.OkresZatrudnieniaOd;
                return _okresZatrudnieniaOd;
            }
            set { 
                _okresZatrudnieniaOd = value;
                base.OkresZatrudnieniaOd = value;
                if (this.RodzajUmowy == 2)
                {
                    base.OkresZatrudnieniaDo = new Date(9999, 12, 31);
                }
            }

        }
        #endregion

        #region OkresZatrudnieniaDo
        public new Date OkresZatrudnieniaDo
        {
            get { 
                _okresZatrudnieniaDo = base.OkresZatrudnieniaDo;
                return _okresZatrudnieniaDo;
            }
            set { 
                _okresZatrudnieniaDo = value;
                base.OkresZatrudnieniaDo = value;
            }

        }
        #endregion

        #region GodzinowaStawka
        /// <summary>
        /// Switching between hourly and fixed pay zeroes both the hourly rate and the fixed rate,
        /// so a value entered for the other mode does not carry over.
        /// </summary>
        public new bool GodzinowaStawka
        {
            get { 
                _godzinowaStawka = base.GodzinowaStawka;
                return _godzinowaStawka;
            }
            set
            {
                if (_godzinowaStawka != value)
                {
                    this.StawkaGodzinowa = Currency.Zero;
                    this.Stawka = Currency.Zero;
                }
                _godzinowaStawka = value;
                base.GodzinowaStawka = value;
            }

        }

        #endregion

        #region SamochodSluzbowy
        /// <summary>
        /// Switching the car off clears its start date. Otherwise a SamochodOdWniosekHrVerifier is
        /// registered unless one of that exact type is already among the session verifiers, so at
        /// most one is added per session this way.
        /// </summary>
        public new bool SamochodSluzbowy
        {
            get { 
                return base.SamochodSluzbowy;
            }
            set
            {
                base.SamochodSluzbowy = value;
                if(!value && this.SamochodSluzbowyOd != Date.Empty)
                {
                    this.SamochodSluzbowyOd = Date.Empty;
                }
                else if (Session.Verifiers.Where(x => x.GetType() == typeof(SamochodOdWniosekHrVerifier)).Count() == 0)
                {
                    Session.Verifiers.Add(new SamochodOdWniosekHrVerifier(this));
                }
            }

        }
        #endregion

        #region Wakat
        /// <summary>
        /// Unlocks the previously linked vacancy before replacing it, then locks the new one and
        /// copies its data, so that only one request holds a given vacancy. Assigning null only
        /// releases the old vacancy.
        /// </summary>
        public new Wakat Wakat
        {
            get { 
                return base.Wakat;
            }
            set
            {
                if (this.Wakat != null)
                {
                    this.Wakat.Zablokowany = false;
                }
                base.Wakat = value;
                if(this.Wakat != null)
                {
                    this.Wakat.Zablokowany = true;
                    this.CopyFromWakat(base.Wakat);
                }
            }

        }

        /// <summary>
        /// Resets the pay, period, substitute and car fields first, then fills them from the
        /// vacancy. Because the property setters run, setting GodzinowaStawka and SamochodSluzbowy
        /// here triggers their own resets, and setting OkresZatrudnieniaOd may overwrite the end
        /// date before the vacancy's end date is applied next.
        /// </summary>
        public void CopyFromWakat(Wakat wakat)
        {
            this.GodzinowaStawka = false;
            this.StawkaGodzinowa = Currency.Zero;
            this.Stawka = Currency.Zero;
            if (this.OkresZatrudnieniaOd != Date.Empty)
            {
                this.OkresZatrudnieniaDo = this.OkresZatrudnieniaOd;
            }
            if (this.RodzajUmowyNE == RodzajUmowyNE.Bezterminowa)
            {
                this.OkresZatrudnieniaDo = new Date(9999,12,31);
            }
            this.CzyZaPracownika = false;
            this.ZaPracownika = null;
            this.SamochodSluzbowy = false;
            this.SamochodSluzbowyOd = Date.Empty;

            this.Wnioskujacy = wakat.Wnioskujacy;
            this.Wydzial = wakat.Wydzial;
            this.ZaPracownika = wakat.ZaPracownika;
            if(this.ZaPracownika != null)
            {
                // The substitute flag follows the copied substitute: it stays false when the
                // vacancy has none.
                this.CzyZaPracownika = true;
            }
            this.Stanowisko = wakat.Stanowisko;
            // Both the typed and the raw contract kind are written; they store the same integer.
            this.RodzajUmowyNE = (RodzajUmowyNE)wakat.RodzajUmowy;
            this.RodzajUmowy = wakat.RodzajUmowy;
            this.Wymiar = wakat.Wymiar;
            this.OkresZatrudnieniaOd = wakat.OkresZatrudnieniaOd;
            this.OkresZatrudnieniaDo = wakat.OkresZatrudnieniaDo;
            this.GodzinowaStawka = wakat.GodzinowaStawka;
            this.Stawka = wakat.Stawka;
            this.Salon = wakat.Salon;
            this.SamochodSluzbowy = wakat.SamochodSluzbowy;
            this.SamochodSluzbowyKwota = wakat.SamochodSluzbowyKwota;
            this.SamochodSluzbowyOd = wakat.SamochodSluzbowyOd;
            this.Uzasadnienie = wakat.Uzasadnienie;
            this.WakatBudzet = wakat.WakatBudzet;            
        }
        #endregion

        #region Salon
        /// <summary>
        /// Rejects any value that is not listed as a salon in the salon–department table by
        /// throwing the localized Ver_Salon message, and leaves the stored salon unchanged.
        /// </summary>
        public new string Salon
        {
            get { 
                return base.Salon;
            }
            set
            {
                if (TimeTrackingModule.GetInstance(this.Session).SalonyWydzialu.WgSalon.Select(x => x.Salon).ToList().Contains(value))
                {
                    base.Salon = value;
                }
                else
                    throw new Exception(Strings.Ver_Salon);
            }

        }

        /// <summary>
        /// Distinct salon names for the salon drop-down, the same set the setter accepts.
        /// </summary>
        public object GetListSalon()
        {
            return TimeTrackingModule.GetInstance(this.Session).SalonyWydzialu.WgSalon.Select(x => x.Salon).Distinct().ToArray();
        }
        #endregion

        #region Stanowisko

        /// <summary>
        /// Offers position definitions that are not blocked, excluding the one named as the
        /// placeholder, ordered by name and shown as a combo box on the Nazwa column.
        /// </summary>
        public object GetListStanowisko()
        {
            var conditions = new FieldCondition.Equal("Blokada", false);
            conditions &= new FieldCondition.NotEqual("Nazwa", "BRAK DEFINICJI STANOWISKA");

            List<DefinicjaStanowiska> definicjas = new List<DefinicjaStanowiska>();

            foreach (DefinicjaStanowiska definicja in HRModule.GetInstance(this.Session).DefStanowisk.WgNazwa[conditions])
            {
                definicjas.Add(definicja);
            }

            LookupInfo.EnumerableItem ret = new LookupInfo.EnumerableItem("T", definicjas, new[] { "Nazwa" });
            ret.ComboBox = true;
            return ret;
        }
        #endregion

        #region Podzielnik
        /// <summary>
        /// The view is built lazily in CreateView and is limited to split rows belonging to this
        /// request, so it reflects rows added after the ViewInfo was created.
        /// </summary>
        public ViewInfo PodzielnikiView()
        {
            ViewInfo critWnioskowView = new ViewInfo();
            critWnioskowView.CreateView +=
                delegate (object _, CreateViewEventArgs args)
                {
                    var view = TimeTrackingModule.GetInstance(this).PodzelnikiEtat
                        .WgNowyEtat[this].CreateView();
                    args.View = view;
                };
            return critWnioskowView;
        } 
        

        public ViewInfo Podzielniki => _podzielniki ?? (_podzielniki = PodzielnikiView());
        #endregion

        #region Podglad zmiany
        /// <summary>
        /// Returns the cached choice while its file is present; otherwise it caches and returns the
        /// first attachment, or null when there are none.
        /// </summary>
        Attachment GetAttachment()
        {
            if (this._attachment?.AttachmentFile != null)
            {
                return this._attachment;
            }
            else
            {
                var attachments = AttachmentsList();
                if (attachments != null && attachments.Count > 0)
                {
                    _attachment = attachments.First();
                }
                return _attachment;
            }
        }
        List<Attachment> AttachmentsList()
        {
            return Attachments.ToList();
        }

        public List<string> GetListAttachment()
        {
            return AttachmentsList().Select(att => att.Name).ToList();
        }

        /// <summary>
        /// Drop-down of attachment names. The setter looks for an exact, culture-invariant name
        /// match; an unknown or blank name clears the choice, and the getter then falls back to the
        /// first attachment. InvokeChanged refreshes the bound controls.
        /// </summary>
        [ControlEdit(ControlEditKind.DropDownList)]
        public string Attachment
        {
            get => GetAttachment()?.Name;
            set
            {

                if (!string.IsNullOrWhiteSpace(value))
                {
                    _attachment = AttachmentsList().FirstOrDefault(att => string.Compare(value, att.Name, StringComparison.InvariantCulture) == 0);
                }
                else
                {
                    _attachment = null;
                }
                Session.InvokeChanged();
            }
        }

        public NamedStream AttachmentData => GetAttachment()?.DataStream;


        /// <summary>
        /// The preview is shown only when some attachment supplies a data stream.
        /// </summary>
        public bool IsVisibilityPodglad => this.AttachmentData != null;
        public AttachmentNowyEtatPdfFilter AttachmentFilter { get; set; }

        /// <summary>
        /// Creates a fresh filter on every call and binds a row to it: a command that calls its Go
        /// method, and, unless file preselection is disabled, a 1×1 field attached to that command
        /// by name.
        /// </summary>
        public UIElement GetFiltersWorker()
        {
            AttachmentFilter = new AttachmentNowyEtatPdfFilter(this);
            StackContainer stack = new StackContainer();

            RowContainer rc = new RowContainer();
            rc.DataContext = "{AttachmentFilter}";
            rc.Elements.Add(new CommandElement
            {
                Name = "Command" + 0.ToString(),
                CaptionHtml = "{CaptionHtml}",
                MethodName = nameof(AttachmentNowyEtatPdfFilter.Go),
                Width = "45",
            });

            if (!AttachmentFilter.DisableFilePreselection)
            {
                rc.Elements.Add(new FieldElement
                {
                    CaptionHtml = "",
                    EditValue = "{Data}",
                    TagInfo = "AttachTo:Command" + 0.ToString(),
                    Width = "1",
                    Height = "1"
                });
            }

            stack.Elements.Add(rc);

            return stack;
        }

        /// <summary>
        /// Web users get a separate preview form definition; other users get the desktop one.
        /// </summary>
        public UIElement PodladPdfForm()
        {
            string source;
            if (this.Session.Login.IsWebUser)
            {
                source = "NowyEtatPodgladWeb.form.xml";
            }else{
                source = "NowyEtatPodglad.form.xml";
            }
            return CreateIncludeElement(source);
        }

        static UIElement CreateIncludeElement(string source)
        {
            return new IncludeContainer() { Source = source };
        }



        #endregion

        #region Readonly/Visible
        public bool WniosekIsReadOnly {
            get => this.StatusWniosku != (StatusWniosku.NowyWniosek);
        }
        public bool IsVisibilityZaPracownika {
            get => this.CzyZaPracownika;
        }
        public bool PracownikReadOnly {
            // Locked once the request leaves the new status, or for a takeover that is linked to a
            // vacancy.
            get => (this.StatusWniosku != (StatusWniosku.NowyWniosek) || this.RodzajZatrudnienia == RodzajZatrudnieniaNowyEtat.PrzejeciePracownika && this.Wakat != null);
        }
        public bool IsVisibilityPrzejmowanyPrac {
            get => this.RodzajZatrudnienia == RodzajZatrudnieniaNowyEtat.PrzejeciePracownika && this.Wakat != null;
        }
        public bool IsVisibilityKodPracownikaPowracajacego {
            get => this.PracownikPowracajacy;
        }
        public bool IsVisibilityCzyZaPracownika {
            get => true;
        }
        public bool IsVisibilityZastepowany {
            get => this.RodzajUmowy == (int)RodzajUmowyNE.Terminowa_ul70;
        }
        public bool VisibilityOkresZatrudnienia {
            get => this.RodzajUmowy != (int)RodzajUmowyNE.Bezterminowa;
        }
        public bool IsVisibilityEtat {
            // Shown for the permanent, substitute and two "_ul70" kinds, and only with fixed pay;
            // for example, Terminowa_ul70 with GodzinowaStawka false shows it, while Terminowa
            // never does.
            get => (this.RodzajUmowy == (int)RodzajUmowyNE.Bezterminowa ||
                    this.RodzajUmowy == (int)RodzajUmowyNE.Zastępowany ||
                    this.RodzajUmowy == (int)RodzajUmowyNE.OdZastępstwa_ul70 ||
                    this.RodzajUmowy == (int)RodzajUmowyNE.Terminowa_ul70) && !this.GodzinowaStawka;
        }
        public bool IsVisibilityEtatWakat {
            get => this.Wakat != null;
        }
        public bool IsVisibilityZlec {
            get => this.RodzajUmowy == (int)RodzajUmowyNE.OdZastępstwa ||
                    this.RodzajUmowy == (int)RodzajUmowyNE.Terminowa;
        }
        public bool IsVisibilityStawkaGodzinowa {
            // Only the OdZastępstwa and Terminowa kinds show the hourly rate, and only when hourly
            // pay is chosen; unknown kinds hide it.
            get => this.RodzajUmowy switch
                {
                    (int)RodzajUmowyNE.OdZastępstwa => this.GodzinowaStawka,
                    (int)RodzajUmowyNE.Terminowa => this.GodzinowaStawka,
                    (int)RodzajUmowyNE.Bezterminowa => false,
                    (int)RodzajUmowyNE.Zastępowany => false,
                    (int)RodzajUmowyNE.OdZastępstwa_ul70 => false,
                    (int)RodzajUmowyNE.Terminowa_ul70 => false,
                    _ => false
                };
        }
        public bool IsVisibilityStawkaBrutto {
            // The fixed monthly gross is the mirror image: shown for the four employment kinds,
            // and for OdZastępstwa or Terminowa only when pay is not hourly; unknown kinds hide it
            // too.
            get => this.RodzajUmowy switch
                {
                    (int)RodzajUmowyNE.OdZastępstwa => !this.GodzinowaStawka,
                    (int)RodzajUmowyNE.Terminowa => !this.GodzinowaStawka,
                    (int)RodzajUmowyNE.Bezterminowa => true,
                    (int)RodzajUmowyNE.Zastępowany => true,
                    (int)RodzajUmowyNE.OdZastępstwa_ul70 => true,
                    (int)RodzajUmowyNE.Terminowa_ul70 => true,
                    _ => false
                };
        }
        public bool IsReadOnlyWakat {
            get => this.StatusWniosku != (StatusWniosku.NowyWniosek) || this.Wakat != null;
        }
        #endregion

        #region Database source
        /// <summary>
        /// Without a requester every employee is listed by code; otherwise only the requester's
        /// subordinates in the virtual structure are listed.
        /// </summary>
        public object GetListZaPracownika()
        {            
            if (this.Wnioskujacy == null)
            {
                return KadryModule.GetInstance(this.Session).Pracownicy.WgKodu.ToList();
            }
            else
            {
                return StrukturaWniosek.GetPodwładniKier(this.Wnioskujacy, TypStruktury.Wirtualny);
            }
        }

        /// <summary>
        /// Candidates for a takeover are people with a job or a civil contract in the current
        /// calendar month, minus the requester's own subordinates. A person who has both may appear
        /// twice before filtering, and Remove drops only one occurrence.
        /// </summary>
        public object GetListPrzejemowanyPracownik()
        {
            List<Pracownik> prac = new List<Pracownik>();
            FromTo okresZlecenia = new FromTo(Date.Today.FirstDayMonth(), Date.Today.LastDayMonth());
            prac.AddRange(KadryModule.GetInstance(this.Session).Pracownicy.GetNaEtatach(okresZlecenia).Cast<Pracownik>().ToList());
            prac.AddRange(KadryModule.GetInstance(this.Session).Pracownicy.GetZleceniobiorcy(okresZlecenia, false).Cast<Pracownik>().ToList());
            if(this.Wnioskujacy != null)
            {
                foreach(var p in KierownikHelper.GetPodwładniLista(this.Wnioskujacy))
                {
                    if (prac.Contains(p))
                    {
                        prac.Remove(p);
                    }
                }
            }
            
            // The read-only view over the collected list prevents edits, additions and deletions
            // from the lookup.
            View view = new View(KadryModule.GetInstance(this.Session).Pracownicy.WgKodu, prac);
            view.AllowEdit = false;
            view.AllowNew = false;
            view.AllowRemove = false;
            view.AllowUpdate = false;

            var ret = new LookupInfo.EnumerableItem("T", view, new[] { "ImięNazwisko" });
            ret.ComboBox = false;

            return ret;
        }
        /// <summary>
        /// Departments linked to the chosen salon; the array is empty while no salon is set.
        /// </summary>
        public Wydzial[] GetListWydzial()
        {
            List<Wydzial> listCombo = new List<Wydzial>();
            if (this.Salon == null)
            {
                return listCombo.ToArray();
            }
            var wydzialySalonu = TimeTrackingModule.GetInstance(this.Session).SalonyWydzialu.WgSalon[this.Salon].Select(x => x.Wydzial).ToList();
            listCombo.AddRange(wydzialySalonu);

            return listCombo.ToArray();
        }

        /// <summary>
        /// Only the requester's vacancies that are not yet locked by another request are offered.
        /// </summary>
        public object GetListWakat()
        {
            return new LookupInfo(TimeTrackingModule.GetInstance(this.Session).Wakaty.WgWnioskujacy[this.Wnioskujacy][new FieldCondition.Equal("Zablokowany", false)].CreateView()) { ComboBox = false };
        }
        #endregion

        #region Wyliczniki
        /// <summary>
        /// Base rate of the replaced employee's job as of today; empty when nobody is being
        /// replaced.
        /// </summary>
        public Currency WynagrodzenieZasadnicze
        {
            get
            {
                if (this.ZaPracownika == null)
                    return Currency.Empty;
                return this.ZaPracownika[Date.Today].Etat.Zaszeregowanie.Stawka;
            }

        }

        public Currency SrednieWynagrodzenie
        {
            // Both averages are computed inside a special access section, which lets them read
            // payroll data from this context.
            get => (Currency)Session.ExecuteSpecialAccessSection(new Func<Currency>(PoliczSrednieWynagrodzenie));
        }
        public Currency SredniePremie
        {
            get => (Currency)Session.ExecuteSpecialAccessSection(new Func<Currency>(PoliczSredniePremie));
        }

        /// <summary>
        /// Averages taxable income over the payouts dated within the last twelve months. One
        /// PITInfoWorker is reused by reassigning its payout. For example, payouts of 5000, 5000
        /// and 6000 give 16000 / 3 = 5333.33. A non-positive sum returns zero, which also covers
        /// the case with no payouts.
        /// </summary>
        public Currency PoliczSrednieWynagrodzenie()
        {
            if (this.ZaPracownika == null)
                return Currency.Empty;
            var conditions = new FieldCondition.Equal("Pracownik", this.ZaPracownika);
            conditions &= new FieldCondition.GreaterEqual("Data", Date.Today.AddMonths(-12));
            conditions &= new FieldCondition.LessEqual("Data", Date.Today);
            var wyplaty = PlaceModule.GetInstance(this.Session).Wyplaty.WgPracownik[conditions];

            Wyplata.PITInfoWorker workerPitInfo = new Wyplata.PITInfoWorker();

            decimal sumaMiesiecy = wyplaty.Sum(x =>
            {
                workerPitInfo.Wypłata = x;
                return workerPitInfo.DoOpodatkowania.Value;
            }
            );

            if (sumaMiesiecy <= 0)
                return Currency.Zero;

            decimal wynagrodzenie = sumaMiesiecy / wyplaty.Count;

            if (wynagrodzenie <= 0)
                return Currency.Zero;

            return new Currency(decimal.Round(wynagrodzenie, 2));

        }

        /// <summary>
        /// Sums payout elements whose names start with "Premia" and whose period overlaps the last
        /// twelve months. The sum is divided by the months FromTo reports between the earliest and
        /// latest element date, and rounded to two places. With no elements the sum is zero, so the
        /// method returns before First is reached.
        /// </summary>
        public Currency PoliczSredniePremie()
        {
            if (this.ZaPracownika == null)
                return Currency.Empty;

            FromTo okres = new FromTo(Date.Today.AddMonths(-12), Date.Today);
            RowCondition conditions = RowCondition.IsIntersected("Okres", okres);
            conditions &= new FieldCondition.Equal("Pracownik", this.ZaPracownika);
            conditions &= new FieldCondition.Like("Nazwa", "Premia%");

            var elementy = PlaceModule.GetInstance(this.Session).WypElementy.WgPracownik[conditions].OrderBy(x => x.Data).Cast<WypElement>().ToArray();

            decimal sumaMiesiecy = elementy.Sum(x => x.Wartosc);

            if (sumaMiesiecy <= 0)
                return Currency.Zero;

            int iloscMiesiecy = new FromTo(elementy.First().Data, elementy.Last().Data).Months;

            decimal wynagrodzenie = sumaMiesiecy / iloscMiesiecy;

            if (wynagrodzenie <= 0)
                return Currency.Zero;

            return new Currency(decimal.Round(wynagrodzenie, 2));
        }

        #endregion

        #region Create Pracownik
        /// <summary>
        /// An employee found by CzyPracownikZatrudniony gets new employment added; otherwise a new
        /// employee row is added and filled through its history record valid at the end of the
        /// employment period.
        /// </summary>
        public void CreatePracownik()
        {
            Pracownik pracownik;
            if (CzyPracownikZatrudniony())
            {
                pracownik = PracownikZatrudniony();
                UpdatePracownik(pracownik);
            }
            else
            {
                PracownikFirmy p = new PracownikFirmy();
                KadryModule.GetInstance(Session).Pracownicy.AddRow(p);
                CreateNewPracownik(((Pracownik)p)[this.OkresZatrudnieniaDo]);
            }
        }
        /// <summary>
        /// Civil contract kinds add a contract. Other kinds reuse the history record that starts
        /// exactly on the start date, or create a new history version from that date marked as a
        /// rehire, and then fill the job on it. In both cases the Zakład feature is set to the
        /// salon from the start date.
        /// </summary>
        public void UpdatePracownik(Pracownik pracownik)
        {
            if(this.RodzajUmowy == (int)RodzajUmowyNE.OdZastępstwa || this.RodzajUmowy == (int)RodzajUmowyNE.Terminowa)
            {
                CreateUmowa(pracownik);
            }else
            {
                PracHistoria ph = null;
                var hist = pracownik[this.OkresZatrudnieniaOd];
                if (hist != null)
                {
                    if (hist.Aktualnosc.From == this.OkresZatrudnieniaOd)
                    {
                        ph = hist;
                    }
                }
                    
                if (ph == null)
                {
                    ph = pracownik.Historia.Update(this.OkresZatrudnieniaOd);
                    KadryModule.GetInstance(Session).PracHistorie.AddRow(ph);
                    ph.UpdateReason = "Rehire";
                }
                CreateEtat(ph);
            }
            ((HistoryFeature)pracownik.Features["Zakład"])[this.OkresZatrudnieniaOd] = this.Salon;
        }

        /// <summary>
        /// Personal data is written to the history record first, because the job or contract built
        /// next is attached to that same employee.
        /// </summary>
        public void CreateNewPracownik(PracHistoria pracHistoria)
        {
            pracHistoria.Imie = this.Imie;
            pracHistoria.Nazwisko = this.Nazwisko;
            pracHistoria.Urodzony.Data = this.DataUrodzenia;
            if (this.RodzajUmowy == (int)RodzajUmowyNE.OdZastępstwa || this.RodzajUmowy == (int)RodzajUmowyNE.Terminowa)
            {
                CreateUmowa(pracHistoria.Pracownik);
            }
            else
            {
                CreateEtat(pracHistoria);
            }
            ((HistoryFeature)pracHistoria.Pracownik.Features["Zakład"])[this.OkresZatrudnieniaOd] = this.Salon;
        }

        /// <summary>
        /// The four employment kinds map to contract types; any other kind leaves TypUmowy as it
        /// was. The requester is stored as the superior reference, and the cost split is attached
        /// to the employee.
        /// </summary>
        public void CreateEtat(PracHistoria pracHistoria)
        {
            pracHistoria.PESEL = this.PESEL;
            pracHistoria.Etat.Okres = new FromTo(this.OkresZatrudnieniaOd, this.OkresZatrudnieniaDo);
            pracHistoria.Etat.Wydzial = this.Wydzial;

            switch (this.RodzajUmowyNE)
            {
                case RodzajUmowyNE.Bezterminowa:
                    pracHistoria.Etat.TypUmowy = TypUmowyOPrace.UmowaOPracęBezokresowa;
                    break;
                case RodzajUmowyNE.Zastępowany:
                    pracHistoria.Etat.TypUmowy = TypUmowyOPrace.UmowaNaZastępstwo;
                    break;
                case RodzajUmowyNE.OdZastępstwa_ul70:
                    pracHistoria.Etat.TypUmowy = TypUmowyOPrace.UmowaOPracęOkresowa;
                    break;
                case RodzajUmowyNE.Terminowa_ul70:
                    pracHistoria.Etat.TypUmowy = TypUmowyOPrace.UmowaNaCzasWykonaniaPracy;
                    break;
            }
            // The row's Stanowisko holds a definition, so its own Stanowisko value is what goes
            // into the job.
            pracHistoria.Etat.Stanowisko = this.Stanowisko.Stanowisko;
            pracHistoria.Etat.Zaszeregowanie.Wymiar = this.Wymiar;
            pracHistoria.Etat.Zaszeregowanie.Stawka = this.Stawka;

            pracHistoria.Features["PrzełożonyRef"] = this.Wnioskujacy;

            DodajPodzielniki(pracHistoria.Pracownik);
        }
        /// <summary>
        /// PESEL is written to the history record valid on the start date. The contract's payroll
        /// element is picked by kind and is left unset for other kinds. Hourly pay bills by the
        /// hour using StawkaGodzinowa; otherwise billing is monthly using Stawka.
        /// </summary>
        public void CreateUmowa(Pracownik pracownik)
        {
            pracownik[this.OkresZatrudnieniaOd].PESEL = this.PESEL;

            Umowa u = new Umowa(pracownik);
            KadryModule.GetInstance(Session).Umowy.AddRow(u);

            u.Wydzial = this.Wydzial;
            u.Okres = new FromTo(this.OkresZatrudnieniaOd, this.OkresZatrudnieniaDo);
            u.Tytul = this.Stanowisko.Stanowisko;
            DefElementow defElementow = PlaceModule.GetInstance(Session).DefElementow;

            if(this.RodzajUmowy == (int)RodzajUmowyNE.OdZastępstwa)
            { 
                u.Element = defElementow["PIT-11.5.Umowa o dzieło (20% k.u.)"];
            }else if(this.RodzajUmowy == (int)RodzajUmowyNE.Terminowa)
            { 
                u.Element = defElementow["PIT-11.6.Umowa zlecenia (20% k.u.)"];
            }
            if (this.GodzinowaStawka)
            {
                u.RodzajRozliczenia = RodzajeRozliczeniaUmowy.Godzinowa;
                u.Wartosc = this.StawkaGodzinowa;
            }
            else
            {
                u.RodzajRozliczenia = RodzajeRozliczeniaUmowy.Miesi_czna;
                u.Wartosc = this.Stawka;
            }

            DodajPodzielniki(u);
        }

        #endregion
        #region Podzialniki
        /// <summary>
        /// Does nothing without split rows. It finds or creates the cost splitter named by the
        /// "Podzielnik" definition and takes the history version that starts on the employment
        /// start date, creating one when the current version starts elsewhere. That version's old
        /// elements are deleted before new ones are added.
        /// </summary>
        private void DodajPodzielniki(IZrodloPodzielnikaKosztow zrudlo)
        {
            if (PodzelnikEtat.Count == 0) return;
            CoreModule core = CoreModule.GetInstance(this);            
            KsiegaModule ksiega = KsiegaModule.GetInstance(this);
            var podzielnikKosztow = core.DefPodzKosztow.WgNazwy["Podzielnik"];

            PodzielnikKosztow pk =
                    (from PodzielnikKosztow temp
                     in zrudlo.Podzielniki
                     where temp.Definicja == podzielnikKosztow
                     select temp).FirstOrDefault();

            HistoriaPodzielnika hp;
            if (pk == null)
            {
                pk = new PodzielnikKosztow(zrudlo);
                core.PodzielKosztow.AddRow(pk);
                pk.Definicja = podzielnikKosztow;
                pk.Nazwa = "Podzielnik";
                hp = pk[this.OkresZatrudnieniaOd];
            }
            else
            {
                hp = pk[this.OkresZatrudnieniaOd];
                if (hp.Aktualnosc.From != this.OkresZatrudnieniaOd)
                {
                    hp = pk.Historia.Update(this.OkresZatrudnieniaOd);
                    Session.AddRow(hp);
                }
                // skasuj stare składniki
                Tools.KillAll(hp.Elementy);
            }

            // Coefficients are scaled to a base of 10000, so a 25% share becomes 2500 and shares
            // summing to 100% give 10000.
            decimal podstawa = 10000;
            foreach (var pe in PodzelnikEtat)
            {                
                Percent procent = pe.Procent;
                decimal procentPodzialu = podstawa * procent;
                // The dictionary symbol joins the part of the salon before the first ';' with the
                // subcategory symbol; for example "S01;Name" and "P2" give "S01-P2". Rows whose
                // symbol is not in the "Podzielnik" dictionary add no element.
                string kod = pe.Salon.Split(';')[0];

                string symbolCeny = pe.Podkategoria.Symbol;

                string symbolPodzielnika = String.Join("-", kod, symbolCeny);

                ElemSlownika elem = ksiega.ElemSlownikow.GetElementySlownika("Podzielnik").OfType<ElemSlownika>().FirstOrDefault(e => e.Symbol == symbolPodzielnika);

                if(elem != null)
                {
                    ElementPodzielnika el = new ElementPodzielnika(hp);
                    el.Wspolczynnik = Convert.ToDouble(procentPodzialu);
                    el.ElementPodzialowy = elem;
                    core.ElemPodzielnikow.AddRow(el);
                }
                
            }


        }
        #endregion
        #region Akceptujacy
        /// <summary>
        /// The acting user is the session's web operator, cast to an employee.
        /// </summary>
        public Pracownik Akceptujący => (Pracownik)Session.WebOperator;

        public string AkceptującyPowiadomienie => this.AkceptującyName();

        public bool IsVisibilityAkceptujący {
            get => this.StatusWniosku != (StatusWniosku.NowyWniosek);
        }

        /// <summary>
        /// Explicit interface member with its own storage, independent of the row's Stanowisko
        /// field.
        /// </summary>
        string IWniosekHr.Stanowisko { get; set; }
        #endregion
        #region Workflow
        /// <summary>
        /// A returning employee is found by code. Otherwise a match needs the same first and last
        /// name and the same birth date in the history record valid on the request date. PESEL is
        /// not consulted here.
        /// </summary>
        public bool CzyPracownikZatrudniony()
        {
            if (PracownikPowracajacy)
            {
                return KadryModule.GetInstance(Session).Pracownicy.WgKodu[this.KodPracownikaPowracajacego] != null;
            }
            else
            {
                var conditions = new FieldCondition.Equal("Imie", this.Imie);
                conditions &= new FieldCondition.Equal("Nazwisko", this.Nazwisko);
                return KadryModule.GetInstance(Session).Pracownicy.WgNazwiska[conditions].Any(x => ((Pracownik)x)[this.Data].Urodzony.Data == this.DataUrodzenia);
            }
        }
        /// <summary>
        /// Lookup order: returning-employee code, then the first PESEL match when PESEL is not
        /// blank, then the same name and birth-date test as CzyPracownikZatrudniony.
        /// </summary>
        public Pracownik PracownikZatrudniony()
        {
            var kadry = KadryModule.GetInstance(this.Session);
            if (PracownikPowracajacy)
            {
                return kadry.Pracownicy.WgKodu[this.KodPracownikaPowracajacego];
            }
            else
            {
                if (this.PESEL != "" && kadry.Pracownicy.WgPESEL[this.PESEL].FirstOrDefault() != null)
                {
                    return kadry.Pracownicy.WgPESEL[this.PESEL].FirstOrDefault();
                }
                else
                {
                    var conditions = new FieldCondition.Equal("Imie", this.Imie);
                    conditions &= new FieldCondition.Equal("Nazwisko", this.Nazwisko);
                    return kadry.Pracownicy.WgNazwiska[conditions].Where(x => ((Pracownik)x)[this.Data].Urodzony.Data == this.DataUrodzenia).FirstOrDefault();
                }
            }
        }
        /// <summary>
        /// Another level of acceptance is needed when someone other than the current manager is
        /// acting, or when that manager has a superior of their own.
        /// </summary>
        public bool PrzejscieAutoPoziomy()
        {
            if (this.Kierownik != this.Akceptujący)
                return true;

            return this.GetKierownik(this.Kierownik) != null;
        }

        /// <summary>
        /// Goes straight to HR when the request has no manager.
        /// </summary>
        public bool PrzejscieAutoKadry()
        {
            return this.Kierownik == null;
        }

        /// <summary>
        /// Each action runs in a transaction opened by Session.Logout(true); the status, comment
        /// and change record persist only when Commit is reached.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.PracownikMerytorycznyAkceptacja;
                this.KomentarzSave();
                this.ZmianaWniosek();
                transaction.Commit();
            }
        }

        /// <summary>
        /// Registers the attachment and cost-split verifiers. VerifyAllErrors reports every failing
        /// one together before the action runs.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
            Session.Verifiers.Add(new BrakZalacznikowNowyEtatVerifier(this));
            Session.Verifiers.Add(new BrakPodzielnikowNowyEtatVerifier(this));
            Session.Verifiers.Add(new SumaPodzielnikowNowyEtatVerifier(this));
            Session.Verifiers.Add(new PodzielnikiNowyEtatVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        public void AkcjaDoAkceptacjiPoziomy()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.KomentarzSave();
                this.ZmianaWniosek();
                transaction.Commit();
            }

        }

        public void WalidacjaDoAkceptacjiPoziomy()
        {
            Session.Verifiers.Add(new BrakZalacznikowNowyEtatVerifier(this));
            Session.Verifiers.Add(new BrakPodzielnikowNowyEtatVerifier(this));
            Session.Verifiers.Add(new SumaPodzielnikowNowyEtatVerifier(this));
            Session.Verifiers.Add(new PodzielnikiNowyEtatVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }

        /// <summary>
        /// Acts only when the current manager is the one accepting. It moves the request up to that
        /// manager's superior; when there is none it returns without committing, so Kierownik stays
        /// unchanged.
        /// </summary>
        public void AkcjaDoAkceptacjiAutoPoziomy()
        {
            if (this.Kierownik != this.Akceptujący)
                return;
            using (ITransaction transaction = this.Session.Logout(true))
            {
                var przelozony = this.GetKierownik(this.Kierownik);
                if (przelozony == null)
                    return;
                this.Kierownik = przelozony;
                transaction.Commit();
            }
        }
        public void AkcjaDoAkceptacjiKadry()
        {
        }

        public void WalidacjaDoAkceptacjiKadry()
        {
        }

        /// <summary>
        /// Final acceptance also creates or updates the employee in the same transaction. CommitUI
        /// is used here, unlike the other actions.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Zatwierdzony;
                this.KomentarzSave();
                DataAkceptacji = Date.Today;
                this.ZmianaWniosek();
                this.CreatePracownik();
                transaction.CommitUI();
            }
        }
        /// <summary>
        /// Uses the same verifier set as sending for acceptance, so the data is rechecked before
        /// any employee is created.
        /// </summary>
        public void WalidacjaZaakceptuj()
        {
            Session.Verifiers.Add(new BrakZalacznikowNowyEtatVerifier(this));
            Session.Verifiers.Add(new BrakPodzielnikowNowyEtatVerifier(this));
            Session.Verifiers.Add(new SumaPodzielnikowNowyEtatVerifier(this));
            Session.Verifiers.Add(new PodzielnikiNowyEtatVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
        /// <summary>
        /// Rejection releases the vacancy lock so the vacancy can be chosen by another request.
        /// </summary>
        public void AkcjaOdrzuc()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                this.StatusWniosku = StatusWniosku.Odrzucony;
                if(this.Wakat != null)
                {
                    this.Wakat.Zablokowany = false;
                }
                this.KomentarzSave();
                this.ZmianaWniosek();
                transaction.Commit();
            }
        }
        /// <summary>
        /// A comment is enforced only when the request definition requires one for rejection.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (!this.Definicja.KomentarzOdrzuc)
            {
                return;
            }
            Session.Verifiers.Add(new KomentarzVerifier(this));
            Session.Verifiers.VerifyAllErrors();
        }
        /// <summary>
        /// Releases the vacancy before deleting the row; otherwise the vacancy would stay locked
        /// with no request holding it.
        /// </summary>
        public void AkcjaUsuńOdrzuć()
        {
            using (ITransaction transaction = this.Session.Logout(true))
            {
                if (this.Wakat != null)
                {
                    this.Wakat.Zablokowany = false;
                }
                this.Delete();
                transaction.Commit();
            }
        }
        #endregion
    }

    #endregion
}
