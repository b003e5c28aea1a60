#pragma warning disable 1591
namespace dorbenor.timetracking.Model {
  /// <summary>
  /// Kontener danych, w którym wszystkie obiekty mają unikalny identyfikator i mogą się wzajemnie referencjonować.
  /// </summary>
  public partial class TimeTrackingModule : Soneta.Business.Module {
    
    public static partial class StartHourTakeOverSchema {
    
    public static void AddPracownikBeforeEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Kadry.Pracownik> value) {
      PracownikBeforeEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(PracownikBeforeEdit, value);
    }
    
    
    public static void AddPracownikAfterEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      PracownikAfterEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(PracownikAfterEdit, value);
    }
    
    public static void AddStartHourBeforeEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow, StartHour> value) {
      StartHourBeforeEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow, StartHour>)System.Delegate.Combine(StartHourBeforeEdit, value);
    }
    
    
    public static void AddStartHourAfterEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      StartHourAfterEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(StartHourAfterEdit, value);
    }

    public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow, dorbenor.timetracking.Enums.StatusWniosku> value) {
      StatusWnioskuBeforeEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow, dorbenor.timetracking.Enums.StatusWniosku>)System.Delegate.Combine(StatusWnioskuBeforeEdit, value);
    }
    
    
    public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      StatusWnioskuAfterEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(StatusWnioskuAfterEdit, value);
    }
    
    public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Workflow.WFWorkflow> value) {
      WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Workflow.WFWorkflow>)System.Delegate.Combine(WFWorkflowBeforeEdit, value);
    }
    
    
    public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(WFWorkflowAfterEdit, value);
    }
    
    public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Business.MemoText> value) {
      KomentarzBeforeEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Business.MemoText>)System.Delegate.Combine(KomentarzBeforeEdit, value);
    }
    
    
    public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      KomentarzAfterEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(KomentarzAfterEdit, value);
    }
    
    public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Business.MemoText> value) {
      HistoriaKomentarzyBeforeEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Business.MemoText>)System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
    }
    
    
    public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
    }
    
    public static void AddOkresRoliczeniowyBeforeEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Types.FromTo> value) {
      OkresRoliczeniowyBeforeEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow, Soneta.Types.FromTo>)System.Delegate.Combine(OkresRoliczeniowyBeforeEdit, value);
    }
    
    
    public static void AddOkresRoliczeniowyAfterEdit(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      OkresRoliczeniowyAfterEdit = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(OkresRoliczeniowyAfterEdit, value);
    }
    
    
    public static void AddOnLoaded(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      OnLoaded = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(OnLoaded, value);
    }
    
    
    public static void AddOnAdded(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      OnAdded = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(OnAdded, value);
    }
    
    
    public static void AddOnEditing(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      OnEditing = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(OnEditing, value);
    }
    
    
    public static void AddOnDeleting(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      OnDeleting = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(OnDeleting, value);
    }
    
    
    public static void AddOnDeleted(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      OnDeleted = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(OnDeleted, value);
    }
    
    
    public static void AddOnRepacked(Soneta.Business.RowDelegate<StartHourTakeOverRow> value) {
      OnRepacked = (Soneta.Business.RowDelegate<StartHourTakeOverRow>)System.Delegate.Combine(OnRepacked, value);
    }
    
    
    public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<StartHourTakeOverRow> value) {
      OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<StartHourTakeOverRow>)System.Delegate.Combine(OnCalcObjectRight, value);
    }
    
    
    public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<StartHourTakeOverRow> value) {
      OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<StartHourTakeOverRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
    }
    
    
    public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<StartHourTakeOverRow> value) {
      OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<StartHourTakeOverRow>)System.Delegate.Combine(OnCalcReadOnly, value);
    }
    }
    
    /// <summary>
    /// Nazwa tablicy w bazie danych: <c>WorkTimeIntern</c>.
    /// </summary>
    public abstract partial class WorkTimeInternTable : Soneta.Business.GuidedTable {
      
      /// <summary>
      /// Wskaźnik do kolekcji przechowującej wyrażenia indeksujące względem definicja jako pole agregujące.
      /// </summary>
      public DefinicjaRelation WgDefinicja {
        get {
          return ((DefinicjaRelation)(base.Session.Keys[keyInfoWorkTimeInternDefinicja]));
        }
      }
      
      /// <summary>
      /// Wskaźnik do kolekcji przechowującej wyrażenia indeksujące względem pracownik jako pole agregujące.
      /// </summary>
      public PracownikRelation WgPracownik {
        get {
          return ((PracownikRelation)(base.Session.Keys[keyInfoWorkTimeInternPracownik]));
        }
      }
      
      /// <summary>
      /// Wskaźnik do kolekcji przechowującej wyrażenia indeksujące względem kierownik jako pole agregujące.
      /// </summary>
      public KierownikRelation WgKierownik {
        get {
          return ((KierownikRelation)(base.Session.Keys[keyInfoWorkTimeInternKierownik]));
        }
      }
      
      /// <summary>
      /// Wskaźnik do kolekcji przechowującej wyrażenia indeksujące względem anulowanieKierownik jako pole agregujące.
      /// </summary>
      public AnulowanieKierownikRelation WgAnulowanieKierownik {
        get {
          return ((AnulowanieKierownikRelation)(base.Session.Keys[keyInfoWorkTimeInternAnulowanieKierownik]));
        }
      }
      
      /// <summary>
      /// Wskaźnik do kolekcji przechowującej wyrażenia indeksujące względem wFWorkflow jako pole agregujące.
      /// </summary>
      public WFWorkflowRelation WgWFWorkflow {
        get {
          return ((WFWorkflowRelation)(base.Session.Keys[keyInfoWorkTimeInternWFWorkflow]));
        }
      }
      
      /// <summary>
      /// Wskaźnik do kolekcji przechowującej wyrażenia indeksujące względem anulowanieWFWorkflow jako pole agregujące.
      /// </summary>
      public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow {
        get {
          return ((AnulowanieWFWorkflowRelation)(base.Session.Keys[keyInfoWorkTimeInternAnulowanieWFWorkflow]));
        }
      }
      
      /// <summary>
      /// Kolekcja wyrażeń indeksujących względem numer.Pelny.TrimEnd().
      /// </summary>
      public WgNumerKey WgNumer {
        get {
          return ((WgNumerKey)(base.Session.Keys[keyInfoWorkTimeInternWgNumer]));
        }
      }
      
      /// <summary>
      /// Kolekcja wyrażeń indeksujących względem najpierw pracownik, a następnie wfWorkflow.
      /// </summary>
      public WgPracownikWfWorkflowKey WgPracownikWfWorkflow {
        get {
          return ((WgPracownikWfWorkflowKey)(base.Session.Keys[keyInfoWorkTimeInternWgPracownikWfWorkflow]));
        }
      }
      
      /// <summary>
      /// Kolekcja wyrażeń indeksujących względem najpierw pracownik, a następnie dzien.
      /// </summary>
      public WgPracownikDzienKey WgPracownikDzien {
        get {
          return ((WgPracownikDzienKey)(base.Session.Keys[keyInfoWorkTimeInternWgPracownikDzien]));
        }
      }
      
      /// <summary>
      /// Kolekcja wyrażeń indeksujących względem najpierw pracownik, a następnie definicja.
      /// </summary>
      public WgPracownikDefinicjaKey WgPracownikDefinicja {
        get {
          return ((WgPracownikDefinicjaKey)(base.Session.Keys[keyInfoWorkTimeInternWgPracownikDefinicja]));
        }
      }
      
      /// <summary>
      /// Kolekcja wyrażeń indeksujących względem najpierw pracownik, następnie definicja, a następnie wfWorkflow.
      /// </summary>
      public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow {
        get {
          return ((WgPracownikDefinicjaWfWorkflowKey)(base.Session.Keys[keyInfoWorkTimeInternWgPracownikDefinicjaWfWorkflow]));
        }
      }
      
      /// <summary>
      /// Kolekcja wyrażeń indeksujących względem najpierw numer.Symbol.TrimEnd(), a następnie numer.Numer.
      /// </summary>
      public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu {
        get {
          return ((NumerWgSymboluDokumentuKey)(base.Session.Keys[keyInfoWorkTimeInternNumerWgSymboluDokumentu]));
        }
      }
      
      /// <summary>
      /// Kolekcja wyrażeń indeksujących względem numer.Pelny.TrimEnd().
      /// </summary>
      public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu {
        get {
          return ((NumerWgNumeruDokumentuKey)(base.Session.Keys[keyInfoWorkTimeInternNumerWgNumeruDokumentu]));
        }
      }
      
      /// <summary>
      /// Da się podjąć próbę uzyskania bardziej dokładnego dopasowania i otrzymania typu <see cref="TimeTrackingModule"/>, tą drogą:
      /// <code lang="cs">
      /// ((TimeTrackingModule)(module))
      /// </code>
      /// </summary>
      public new TimeTrackingModule Module {
        get {
          return ((TimeTrackingModule)(base.Module));
        }
      }
      
      /// <see cref="Soneta.Business.Table.AsQuery{T}"/>
      public System.Linq.IQueryable<WorkTimeIntern> AsQuery() {
        return base.AsQuery<WorkTimeIntern>();
      }
      
      /// <summary>
      /// Da się podjąć próbę uzyskania bardziej dokładnego dopasowania i otrzymania typu <see cref="WorkTimeIntern"/>, tą drogą:
      /// <code lang="cs">
      /// ((WorkTimeIntern)(roww))
      /// </code>
      /// chociaż zazwyczaj wynik operacji:
      /// <code lang="cs">
      /// row.Table[ID]
      /// </code>
      /// powinien zwrócić cast do bardziej konkretnego typu.
      /// </summary>
      public new WorkTimeIntern this[int id] {
        get {
          return ((WorkTimeIntern)(base[id]));
        }
      }
      
      public new WorkTimeIntern[] this[int[] ids] {
        get {
          return ((WorkTimeIntern[])(base[ids]));
        }
      }
      
      public new WorkTimeIntern this[System.Guid guid] {
        get {
          return ((WorkTimeIntern)(base[guid]));
        }
      }

      protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
        return new WorkTimeIntern(creator);
      }
      
      [Soneta.Langs.TranslateIgnoreAttribute()]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
        names.Append(divider);
        names.Append("Guid");
        Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, (divider + "Numer"));
        names.Append(divider);
        names.Append("Symbol");
        names.Append(divider);
        names.Append("Data");
        names.Append(divider);
        names.Append("DataAkceptacji");
        names.Append(divider);
        names.Append("DataAnulowania");
        names.Append(divider);
        names.Append("Definicja");
        names.Append(divider);
        names.Append("Pracownik");
        names.Append(divider);
        names.Append("Kierownik");
        names.Append(divider);
        names.Append("AnulowanieKierownik");
        names.Append(divider);
        names.Append("WFWorkflow");
        names.Append(divider);
        names.Append("AnulowanieWFWorkflow");
        names.Append(divider);
        names.Append("StatusWniosku");
        names.Append(divider);
        names.Append("Dzien");
        names.Append(divider);
        names.Append("OdGodz");
        names.Append(divider);
        names.Append("Czas");
        names.Append(divider);
        names.Append("OdbieraneDni");
        names.Append(divider);
        names.Append("TypOdbioru");
        names.Append(divider);
        names.Append("OdGodzDay");
        names.Append(divider);
        names.Append("OkresRoliczeniowyFrom");
        names.Append(divider);
        names.Append("OkresRoliczeniowyTo");
        names.Append(divider);
        names.Append("BylaDodatkowaAkceptacja");
        names.Append(divider);
        names.Append("BylaDodatkowaAkceptacjaAnulowanie");
      }
      
      /// <summary>
      /// Type <see cref="DefinicjaRelation"/> reprezentuje kolekcję wyrażeń indeksujących względem wartości dostarczanych przez
      /// WorkTimeIntern.Definicja. Reprezentuje go odpowiednie wyrażenie indeksujące.
      /// </summary>
      public class DefinicjaRelation : Soneta.Business.Key<WorkTimeIntern> {
        
        internal DefinicjaRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Definicja, 
              row.ID};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[dorbenor.timetracking.Core.DefWniosku definicja] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, definicja);
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="PracownikRelation"/> reprezentuje kolekcję wyrażeń indeksujących względem wartości dostarczanych przez
      /// WorkTimeIntern.Pracownik. Reprezentuje go odpowiednie wyrażenie indeksujące.
      /// </summary>
      public class PracownikRelation : Soneta.Business.Key<WorkTimeIntern> {
        
        internal PracownikRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Pracownik, 
              row.ID};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, pracownik);
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="KierownikRelation"/> reprezentuje kolekcję wyrażeń indeksujących względem wartości dostarczanych przez
      /// WorkTimeIntern.Kierownik. Reprezentuje go odpowiednie wyrażenie indeksujące.
      /// </summary>
      public class KierownikRelation : Soneta.Business.Key<WorkTimeIntern> {
        
        internal KierownikRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Kierownik, 
              row.ID};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik kierownik] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, kierownik);
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="AnulowanieKierownikRelation"/> reprezentuje kolekcję wyrażeń indeksujących względem wartości dostarczanych przez
      /// WorkTimeIntern.AnulowanieKierownik. Reprezentuje go odpowiednie wyrażenie indeksujące.
      /// </summary>
      public class AnulowanieKierownikRelation : Soneta.Business.Key<WorkTimeIntern> {
        
        internal AnulowanieKierownikRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).AnulowanieKierownik, 
              row.ID};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik anulowaniekierownik] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, anulowaniekierownik);
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="WFWorkflowRelation"/> reprezentuje kolekcję wyrażeń indeksujących względem wartości dostarczanych przez
      /// WorkTimeIntern.WFWorkflow. Reprezentuje go odpowiednie wyrażenie indeksujące.
      /// </summary>
      public class WFWorkflowRelation : Soneta.Business.Key<WorkTimeIntern> {
        
        internal WFWorkflowRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).WFWorkflow};
        }
        
        public WorkTimeIntern this[Soneta.Workflow.WFWorkflow wfworkflow] {
          get {
            return base.Find(new object[] {
                  wfworkflow});
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="AnulowanieWFWorkflowRelation"/> reprezentuje kolekcję wyrażeń indeksujących względem wartości dostarczanych przez
      /// WorkTimeIntern.AnulowanieWFWorkflow. Reprezentuje go odpowiednie wyrażenie indeksujące.
      /// </summary>
      public class AnulowanieWFWorkflowRelation : Soneta.Business.Key<WorkTimeIntern> {
        
        internal AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).AnulowanieWFWorkflow, 
              row.ID};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, anulowaniewfworkflow);
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="WgNumerKey"/> reprezentuje kolekcję wyrażeń indeksujących o unikalnych nazwach.
      /// </summary>
      public class WgNumerKey : Soneta.Business.Key<WorkTimeIntern> {
        
        internal WgNumerKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Numer.Pelny.TrimEnd(), 
              row.ID};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[string numer_pelny] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, numer_pelny);
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="WgPracownikWfWorkflowKey"/> reprezentuje kolekcję wyrażeń indeksujących o unikalnych nazwach.
      /// </summary>
      public class WgPracownikWfWorkflowKey : Soneta.Business.Key<WorkTimeIntern> {
        
        internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Pracownik, 
              ((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).WFWorkflow, 
              row.ID};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, pracownik);
          }
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, new object[] {
                    pracownik,
                    wfworkflow});
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="WgPracownikDzienKey"/> reprezentuje kolekcję wyrażeń indeksujących o unikalnych nazwach.
      /// </summary>
      public class WgPracownikDzienKey : Soneta.Business.Key<WorkTimeIntern> {
        
        internal WgPracownikDzienKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Pracownik, 
              ((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Dzien, 
              row.ID};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, pracownik);
          }
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dzien] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, new object[] {
                    pracownik,
                    dzien});
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="WgPracownikDefinicjaKey"/> reprezentuje kolekcję wyrażeń indeksujących o unikalnych nazwach.
      /// </summary>
      public class WgPracownikDefinicjaKey : Soneta.Business.Key<WorkTimeIntern> {
        
        internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Pracownik, 
              ((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Definicja, 
              row.ID};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, pracownik);
          }
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, new object[] {
                    pracownik,
                    definicja});
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="WgPracownikDefinicjaWfWorkflowKey"/> reprezentuje kolekcję wyrażeń indeksujących o unikalnych nazwach.
      /// </summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<WorkTimeIntern> {
        
        internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Pracownik, 
              ((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Definicja, 
              ((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).WFWorkflow, 
              row.ID};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik pracownik] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, pracownik);
          }
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, new object[] {
                    pracownik,
                    definicja});
          }
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Workflow.WFWorkflow wfworkflow] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, new object[] {
                    pracownik,
                    definicja,
                    wfworkflow});
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="NumerWgSymboluDokumentuKey"/> reprezentuje kolekcję wyrażeń indeksujących o unikalnych nazwach.
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<WorkTimeIntern> {
        
        internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Numer.Symbol.TrimEnd(), 
              ((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Numer.Numer};
        }
        
        public Soneta.Business.SubTable<WorkTimeIntern> this[string symbol] {
          get {
            return new Soneta.Business.SubTable<WorkTimeIntern>(this, symbol);
          }
        }
        
        public WorkTimeIntern this[string symbol, int numer] {
          get {
            return base.Find(new object[] {
                  symbol,
                  numer});
          }
        }
      }
      
      /// <summary>
      /// Type <see cref="NumerWgNumeruDokumentuKey"/> reprezentuje kolekcję wyrażeń indeksujących o unikalnych nazwach.
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<WorkTimeIntern> {
        
        internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : 
            base(table) {
        }
        
        protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
          return new object[] {((dorbenor.timetracking.Model.TimeTrackingModule.WorkTimeInternRecord)(rec)).Numer.Pelny.TrimEnd()};
        }
        
        public WorkTimeIntern this[string pelny] {
          get {
            return base.Find(new object[] {
                  pelny});
          }
        }
      }
    }
    
    /// <summary>
    /// Wpis tablicy <see cref="WorkTimeInternTable"/>
    /// </summary>
    [Soneta.Types.CaptionAttribute("Rejestracja czasu pracy intern")]
    public abstract partial class WorkTimeInternRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker {
      
      private TimeTrackingModule.WorkTimeInternRecord @record;

      protected override void AssignRecord(Soneta.Business.Record rec) {
        this.@record = (TimeTrackingModule.WorkTimeInternRecord)(rec);
        this.Numer.AssignRecord(@record?.Numer);
      }
      
      /// <summary>
      /// Informacje o numerze wniosku
      /// </summary>
      [System.ComponentModel.Description("Informacje o numerze wniosku")]
      [System.ComponentModel.Category("Ogólne")]
      public Soneta.Core.NumerDokumentu Numer {get; } = new Soneta.Core.NumerDokumentu();
      
      protected WorkTimeInternRow(Soneta.Business.RowCreator creator) : 
              base(false) {
        initializer();
      }

      public const int SymbolLength = 10;

      protected WorkTimeInternRow(dorbenor.timetracking.Core.DefWniosku definicja, [Soneta.Business.Required()] Soneta.Kadry.Pracownik pracownik) : 
              base(true) {
        if((pracownik == null)) {
          throw new Soneta.Business.RequiredException(this, nameof(Pracownik));
        }
        initializer();
        base.GetRecord();
        this.@record.Definicja = definicja;
        this.@record.Pracownik = pracownik;
      }

      private void initializer() {
        Numer.AssignParent(this, nameof(Numer));
      }
      
      protected override Soneta.Business.Row PrimaryRow {
        get {
          return null;
        }
      }
      
      [Soneta.Types.MaxLengthAttribute(10)]
      public string Symbol {
        get {
          if((this.@record == null)) {
            base.GetRecord();
          }
          return this.@record.Symbol;
        }
        set {
          TimeTrackingModule.WorkTimeInternSchema.SymbolBeforeEdit?.Invoke(this, ref value);
          var value_tmp = value?.TrimEnd();
          if(value_tmp?.Length > SymbolLength) {
            throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
          }
          base.GetEdit((this.@record == null), false);
          this.@record.Symbol = value_tmp;
          TimeTrackingModule.WorkTimeInternSchema.SymbolAfterEdit?.Invoke(this);
        }
      }
      
      /// <summary>
      /// Określa date dodania wniosku
      /// </summary>
      [System.ComponentModel.Description("Określa date dodania wniosku")]
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Data dodania")]
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Date Data {
        get {
          if((this.@record == null)) {
            base.GetRecord();
          }
          return this.@record.Data;
        }
        set {
          TimeTrackingModule.WorkTimeInternSchema.DataBeforeEdit?.Invoke(this, ref value);
          if((value == Soneta.Types.Date.MinValue)) {
            throw new Soneta.Business.RequiredException(this, nameof(Data));
          }
          base.GetEdit((this.@record == null), false);
          this.@record.Data = value;
          TimeTrackingModule.WorkTimeInternSchema.DataAfterEdit?.Invoke(this);
        }
      }
    }
  }
}
#pragma warning restore 1591
