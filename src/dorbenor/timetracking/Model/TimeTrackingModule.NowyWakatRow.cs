using System;
using System.Text;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;
using Soneta.Langs;
using Soneta.Kadry;
using Soneta.HR;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.Tools;
using Soneta.Tools;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Weryfikatory;


using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace dorbenor.timetracking.Model  {
  using TimeTracking_NowyWakat = dorbenor.timetracking.Model.TimeTrackingModule.NowyWakatRecord;


  public partial class TimeTrackingModule : Soneta.Business.Module {
	
		public abstract partial class NowyWakatTable : Soneta.Business.GuidedTable {
      
      public TimeTrackingModule Module { get {
        return ((TimeTrackingModule)(base.Module));
      }}
    
      public IQueryable<NowyWakat> AsQuery() {
        return base.AsQuery<NowyWakat>();
      }

      public new NowyWakat this[int id] { get {
        return ((NowyWakat)(base[id]));
      }}

      public new NowyWakat[] this[int[] ids] { get {
        return ((NowyWakat[])(base[ids]));
      }}

      public new NowyWakat this[Guid guid] { get {
        return ((NowyWakat)(base[guid]));
      }}
      protected override Row CreateRow(RowCreator creator) {
        return new NowyWakat(creator);
      }
      [Soneta.Langs.TranslateIgnoreAttribute()]
      protected sealed override void PrepareNames(StringBuilder names, string divider) {
        names.Append(divider);
        names.Append(@"Guid");
        Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + @"Numer");
        names.Append(divider);
        names.Append(@"Symbol");
        names.Append(divider);
        names.Append(@"Data");
        names.Append(divider);
        names.Append(@"DataAkceptacji");
        names.Append(divider);
        names.Append(@"Definicja");
        names.Append(divider);
        names.Append(@"Kierownik");
        names.Append(divider);
        names.Append(@"KierownikBackup");
        names.Append(divider);
        names.Append(@"WFWorkflow");
        names.Append(divider);
        names.Append(@"StatusWniosku");
        names.Append(divider);
        names.Append(@"Wydzial");
        names.Append(divider);
        names.Append(@"Wnioskujacy");
        names.Append(divider);
        names.Append(@"Typ");
        names.Append(divider);
        names.Append(@"ZaPracownika");
        names.Append(divider);
        names.Append(@"Stanowisko");
        names.Append(divider);
        names.Append(@"RodzajUmowy");
        names.Append(divider);
        names.Append(@"WymiarNum");
        names.Append(divider);
        names.Append(@"WymiarDen");
        names.Append(divider);
        names.Append(@"OkresZatrudnieniaOd");
        names.Append(divider);
        names.Append(@"OkresZatrudnieniaDo");
        names.Append(divider);
        names.Append(@"GodzinowaStawka");
        names.Append(divider);
        names.Append(@"StawkaGodzinowaOdValue");
        names.Append(divider);
        names.Append(@"StawkaGodzinowaOdSymbol");
        names.Append(divider);
        names.Append(@"StawkaGodzinowaDoValue");
        names.Append(divider);
        names.Append(@"StawkaGodzinowaDoSymbol");
        names.Append(divider);
        names.Append(@"StawkaValue");
        names.Append(divider);
        names.Append(@"StawkaSymbol");
        names.Append(divider);
        names.Append(@"PremiaOdValue");
        names.Append(divider);
        names.Append(@"PremiaOdSymbol");
        names.Append(divider);
        names.Append(@"PremiaDoValue");
        names.Append(divider);
        names.Append(@"PremiaDoSymbol");
        names.Append(divider);
        names.Append(@"Salon");
        names.Append(divider);
        names.Append(@"SamochodSluzbowy");
        names.Append(divider);
        names.Append(@"SamochodSluzbowyKwota");
        names.Append(divider);
        names.Append(@"SamochodSluzbowyOd");
        names.Append(divider);
        names.Append(@"WakatBudzet");
        names.Append(divider);
        names.Append(@"Wakat");
      }

      
      public partial class DefinicjaRelation : Soneta.Business.Key<NowyWakat> {
        internal DefinicjaRelation(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] {((TimeTracking_NowyWakat)rec).Definicja, row.ID};
        }

        public Soneta.Business.SubTable<NowyWakat> this[dorbenor.timetracking.Core.DefWniosku definicja] { get {
          return new Soneta.Business.SubTable<NowyWakat>(this, definicja);
        }}
      }
      
      public partial class KierownikRelation : Soneta.Business.Key<NowyWakat> {
        internal KierownikRelation(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] {((TimeTracking_NowyWakat)rec).Kierownik, row.ID};
        }

        public Soneta.Business.SubTable<NowyWakat> this[Soneta.Kadry.Pracownik kierownik] { get {
          return new Soneta.Business.SubTable<NowyWakat>(this, kierownik);
        }}
      }
      
      public partial class KierownikBackupRelation : Soneta.Business.Key<NowyWakat> {
        internal KierownikBackupRelation(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] {((TimeTracking_NowyWakat)rec).KierownikBackup, row.ID};
        }

        public Soneta.Business.SubTable<NowyWakat> this[Soneta.Kadry.Pracownik kierownikbackup] { get {
          return new Soneta.Business.SubTable<NowyWakat>(this, kierownikbackup);
        }}
      }
      
      public partial class WFWorkflowRelation : Soneta.Business.Key<NowyWakat> {
        internal WFWorkflowRelation(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] {((TimeTracking_NowyWakat)rec).WFWorkflow};
        }

        public NowyWakat this[Soneta.Workflow.WFWorkflow wfworkflow] { get {
          return Find(wfworkflow);
        }}
      }
      
      public partial class WydzialRelation : Soneta.Business.Key<NowyWakat> {
        internal WydzialRelation(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] {((TimeTracking_NowyWakat)rec).Wydzial, row.ID};
        }

        public Soneta.Business.SubTable<NowyWakat> this[Soneta.Kadry.Wydzial wydzial] { get {
          return new Soneta.Business.SubTable<NowyWakat>(this, wydzial);
        }}
      }
      
      public partial class WnioskujacyRelation : Soneta.Business.Key<NowyWakat> {
        internal WnioskujacyRelation(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] {((TimeTracking_NowyWakat)rec).Wnioskujacy, row.ID};
        }

        public Soneta.Business.SubTable<NowyWakat> this[Soneta.Kadry.Pracownik wnioskujacy] { get {
          return new Soneta.Business.SubTable<NowyWakat>(this, wnioskujacy);
        }}
      }
      
      public partial class ZaPracownikaRelation : Soneta.Business.Key<NowyWakat> {
        internal ZaPracownikaRelation(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] {((TimeTracking_NowyWakat)rec).ZaPracownika, row.ID};
        }

        public Soneta.Business.SubTable<NowyWakat> this[Soneta.Kadry.Pracownik zapracownika] { get {
          return new Soneta.Business.SubTable<NowyWakat>(this, zapracownika);
        }}
      }
      
      public partial class StanowiskoRelation : Soneta.Business.Key<NowyWakat> {
        internal StanowiskoRelation(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] {((TimeTracking_NowyWakat)rec).Stanowisko, row.ID};
        }

        public Soneta.Business.SubTable<NowyWakat> this[Soneta.HR.DefinicjaStanowiska stanowisko] { get {
          return new Soneta.Business.SubTable<NowyWakat>(this, stanowisko);
        }}
      }
      
      public partial class WakatRelation : Soneta.Business.Key<NowyWakat> {
        internal WakatRelation(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) {
          return new object[] {((TimeTracking_NowyWakat)rec).Wakat, row.ID};
        }

        public Soneta.Business.SubTable<NowyWakat> this[WakatBudzet wakat] { get {
          return new Soneta.Business.SubTable<NowyWakat>(this, wakat);
        }}
      }
      
      public partial class WgNumerKey : Soneta.Business.Key<NowyWakat> {
        internal WgNumerKey(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) { 
            return new object[]{((TimeTracking_NowyWakat)rec).Numer.Pelny.TrimEnd(), row.ID};
        }

        public Soneta.Business.SubTable<NowyWakat> this[string numer_pelny] { get {
            return new Soneta.Business.SubTable<NowyWakat>(this, numer_pelny);
        }}
      }
      
      public partial class WgWfWorkflowKey : Soneta.Business.Key<NowyWakat> {
        internal WgWfWorkflowKey(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) { 
            return new object[]{((TimeTracking_NowyWakat)rec).WFWorkflow, row.ID};
        }

        public Soneta.Business.SubTable<NowyWakat> this[Soneta.Workflow.WFWorkflow wfworkflow] { get {
            return new Soneta.Business.SubTable<NowyWakat>(this, wfworkflow);
        }}
      }
      
      public partial class NumerWgSymboluDokumentuKey : Soneta.Business.Key<NowyWakat> {
        internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) { 
            return new object[]{((TimeTracking_NowyWakat)rec).Numer.Symbol.TrimEnd(), ((TimeTracking_NowyWakat)rec).Numer.Numer};
        }

        public Soneta.Business.SubTable<NowyWakat> this[string symbol] { get {
            return new Soneta.Business.SubTable<NowyWakat>(this, symbol);
        }}

        public NowyWakat this[string symbol, int numer] { get {
            return Find(symbol, numer);
        }}
      }
      
      public partial class NumerWgNumeruDokumentuKey : Soneta.Business.Key<NowyWakat> {
        internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table) {
        }

        protected override object[] GetData(Row row, Record rec) { 
            return new object[]{((TimeTracking_NowyWakat)rec).Numer.Pelny.TrimEnd()};
        }

        public NowyWakat this[string pelny] { get {
            return Find(pelny);
        }}
      }

    }

    [Caption("Nowy wakat")]
    public abstract partial class NowyWakatRow : Soneta.Business.GuidedRow, IRowInvoker {
      TimeTracking_NowyWakat record;
  		public const int SymbolLength = 10;
  		public const int SalonLength = 50;
      protected override void AssignRecord(Record rec) {
        this.record = ((TimeTracking_NowyWakat)(rec));
        this.Numer.AssignRecord(this.record?.Numer);
      }
      private void initializer() {
        Numer.AssignParent(this, @"Numer");
      }

      [System.ComponentModel.Description(@"Informacje o numerze procesu")]
      [System.ComponentModel.Category(@"Ogólne")]
      public NumerDokumentu Numer {
        get;
      } = new NumerDokumentu();

      protected NowyWakatRow(RowCreator creator) : base(false) {
        initializer();
      }

      protected NowyWakatRow(DefWniosku definicja) : base(true) {
        initializer();
        GetRecord();
        this.record.Definicja = definicja;
      }

      protected override Row PrimaryRow {
        get {
          return null;
        }
      }
      [MaxLength(10)]
      public string Symbol {
        get {
          if(this.record == null)
            GetRecord();
          return this.record.Symbol;
        }
        set {
          NowyWakatSchema.SymbolBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          if (value != null) {
            value = value.TrimEnd();
          }
          if (value != null && value.Length > SymbolLength)
              throw new ValueToLongException(this, @"Symbol", SymbolLength);
          GetEdit(this.record == null, false);
          this.record.Symbol = value;
          NowyWakatSchema.SymbolAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [System.ComponentModel.Description(@"Określa date dodania procesu")]
      [System.ComponentModel.Category(@"Ogólne")]
      [Caption("Data dodania")]
      [Required()]
      public Date Data {
        get {
          if(this.record == null)
            GetRecord();
          return this.record.Data;
        }
        set {
          NowyWakatSchema.DataBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          if (value == Date.MinValue)
              throw new RequiredException(this, @"Data");
          GetEdit(this.record == null, false);
          this.record.Data = value;
          NowyWakatSchema.DataAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }

      [System.ComponentModel.Description(@"Określa date akceptacji procesu")]
      [System.ComponentModel.Category(@"Ogólne")]
      [Caption("Data akceptacji")]
      public Date DataAkceptacji {
        get {
          if(this.record == null)
            GetRecord();
          return this.record.DataAkceptacji;
        }
        set {
          NowyWakatSchema.DataAkceptacjiBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          this.record.DataAkceptacji = value;
          NowyWakatSchema.DataAkceptacjiAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [System.ComponentModel.Description(@"Definicja wniosku")]
      [System.ComponentModel.Category(@"Ogólne")]
      [Caption("Definicja wniosku")]
      public dorbenor.timetracking.Core.DefWniosku Definicja {
        get {
          if(this.record == null)
            GetRecord();
          return ((dorbenor.timetracking.Core.DefWniosku)(GetRowReference(ref this.record.Definicja)));
        }
      }
      [System.ComponentModel.Description(@"Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu")]
      [System.ComponentModel.Category(@"Ogólne")]
      [Caption("Kierownik")]
      public virtual Pracownik Kierownik {
        get {
          if(this.record == null)
            GetRecord();
          return ((Pracownik)(GetRowReference(ref this.record.Kierownik)));
        }
        set {
          NowyWakatSchema.KierownikBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          this.record.Kierownik = value;
          if (State != RowState.Detached) {
            ResyncSet(TimeTrackingModule.keyInfoNowyWakatKierownik);
          }
          NowyWakatSchema.KierownikAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [System.ComponentModel.Description(@"Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu")]
      [System.ComponentModel.Category(@"Ogólne")]
      [Caption("Kierownik")]
      public virtual Pracownik KierownikBackup {
        get {
          if(this.record == null)
            GetRecord();
          return ((Pracownik)(GetRowReference(ref this.record.KierownikBackup)));
        }
        set {
          NowyWakatSchema.KierownikBackupBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          this.record.KierownikBackup = value;
          if (State != RowState.Detached) {
            ResyncSet(TimeTrackingModule.keyInfoNowyWakatKierownikBackup);
          }
          NowyWakatSchema.KierownikBackupAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [System.ComponentModel.Description(@"Określa proces workflow który obsługuje proces")]
      [System.ComponentModel.Category(@"Ogólne")]
      [Caption("WFWorkflow")]
      [Required()]
      public virtual WFWorkflow WFWorkflow {
        get {
          if(this.record == null)
            GetRecord();
          return ((WFWorkflow)(GetRowReference(ref this.record.WFWorkflow)));
        }
        set {
          NowyWakatSchema.WFWorkflowBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          if (value == null)
              throw new RequiredException(this, @"WFWorkflow");
          this.record.WFWorkflow = value;
          if (State != RowState.Detached) {
            ResyncSet(TimeTrackingModule.keyInfoNowyWakatWFWorkflow);
            ResyncSet(TimeTrackingModule.keyInfoNowyWakatWgWfWorkflow);
          }
          NowyWakatSchema.WFWorkflowAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [System.ComponentModel.Description(@"Określa aktualny status procesu")]
      [System.ComponentModel.Category(@"Ogólne")]
      [Caption("Status")]
      public StatusWniosku StatusWniosku {
        get {
          if(this.record == null)
            GetRecord();
          return this.record.StatusWniosku;
        }
        set {
          NowyWakatSchema.StatusWnioskuBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          this.record.StatusWniosku = value;
          NowyWakatSchema.StatusWnioskuAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [Caption("Komentarz")]
      public MemoText Komentarz {
        get {
          if(this.record == null)
            GetRecord();
          if (this.record.Komentarz == null)
            this.record.Komentarz = CreateMemoText(@"Komentarz");
          return this.record.Komentarz;
        }
        set {
          NowyWakatSchema.KomentarzBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          this.record.Komentarz = value;
          NowyWakatSchema.KomentarzAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [Caption("Komentarz")]
      public MemoText HistoriaKomentarzy {
        get {
          if(this.record == null)
            GetRecord();
          if (this.record.HistoriaKomentarzy == null)
            this.record.HistoriaKomentarzy = CreateMemoText(@"HistoriaKomentarzy");
          return this.record.HistoriaKomentarzy;
        }
        set {
          NowyWakatSchema.HistoriaKomentarzyBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          this.record.HistoriaKomentarzy = value;
          NowyWakatSchema.HistoriaKomentarzyAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [System.ComponentModel.Description(@"Określa wydział ")]
      [System.ComponentModel.Category(@"Ogólne")]
      [Caption("Wydział")]
      [Required()]
      public virtual Wydzial Wydzial {
        get {
          if(this.record == null)
            GetRecord();
          return ((Wydzial)(GetRowReference(ref this.record.Wydzial)));
        }
        set {
          NowyWakatSchema.WydzialBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          if (value == null)
              throw new RequiredException(this, @"Wydzial");
          this.record.Wydzial = value;
          if (State != RowState.Detached) {
            ResyncSet(TimeTrackingModule.keyInfoNowyWakatWydzial);
            Session.Verifiers.Add(new RodzajUmowyNowyWakatVerifier((NowyWakat)(this)));
          }
          NowyWakatSchema.WydzialAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [System.ComponentModel.Description(@"Określa pracownika który wnioskuje")]
      [System.ComponentModel.Category(@"Ogólne")]
      [Caption("Wnioskujący")]
      [Required()]
      public virtual Pracownik Wnioskujacy {
        get {
          if(this.record == null)
            GetRecord();
          return ((Pracownik)(GetRowReference(ref this.record.Wnioskujacy)));
        }
        set {
          NowyWakatSchema.WnioskujacyBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          if (value == null)
              throw new RequiredException(this, @"Wnioskujacy");
          this.record.Wnioskujacy = value;
          if (State != RowState.Detached) {
            ResyncSet(TimeTrackingModule.keyInfoNowyWakatWnioskujacy);
          }
          NowyWakatSchema.WnioskujacyAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [Caption("Typ wakatu")]
      public WakatTyp Typ {
        get {
          if(this.record == null)
            GetRecord();
          return this.record.Typ;
        }
        set {
          NowyWakatSchema.TypBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          this.record.Typ = value;
          NowyWakatSchema.TypAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [System.ComponentModel.Description(@"Wymieniany pracownik")]
      [System.ComponentModel.Category(@"Ogólne")]
      [Caption("Pracownik")]
      public virtual Pracownik ZaPracownika {
        get {
          if(this.record == null)
            GetRecord();
          return ((Pracownik)(GetRowReference(ref this.record.ZaPracownika)));
        }
        set {
          NowyWakatSchema.ZaPracownikaBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          this.record.ZaPracownika = value;
          if (State != RowState.Detached) {
            ResyncSet(TimeTrackingModule.keyInfoNowyWakatZaPracownika);
            Session.Verifiers.Add(new ZaPracownikaNowyWakatVerifier((NowyWakat)(this)));
          }
          NowyWakatSchema.ZaPracownikaAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [System.ComponentModel.Category(@"Ogólne")]
      [Required()]
      public DefinicjaStanowiska Stanowisko {
        get {
          if(this.record == null)
            GetRecord();
          return ((DefinicjaStanowiska)(GetRowReference(ref this.record.Stanowisko)));
        }
        set {
          NowyWakatSchema.StanowiskoBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          if (value == null)
              throw new RequiredException(this, @"Stanowisko");
          this.record.Stanowisko = value;
          if (State != RowState.Detached) {
            ResyncSet(TimeTrackingModule.keyInfoNowyWakatStanowisko);
            Session.Verifiers.Add(new OkresOdWniosekHrVerifier((NowyWakat)(this)));
            Session.Verifiers.Add(new OkresDoWniosekHrVerifier((NowyWakat)(this)));
            Session.Verifiers.Add(new StawkaWniosekHrVerifier((NowyWakat)(this)));
            Session.Verifiers.Add(new StanowiskoWniosekHrVerifier((NowyWakat)(this)));
          }
          NowyWakatSchema.StanowiskoAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      [System.ComponentModel.Category(@"Ogólne")]
      public int RodzajUmowy {
        get {
          if(this.record == null)
            GetRecord();
          return this.record.RodzajUmowy;
        }
        set {
          NowyWakatSchema.RodzajUmowyBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          this.record.RodzajUmowy = value;
          NowyWakatSchema.RodzajUmowyAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
      public Fraction Wymiar {
        get {
          if(this.record == null)
            GetRecord();
          return this.record.Wymiar;
        }
        set {
          NowyWakatSchema.WymiarBeforeEdit?.Invoke(((NowyWakat)(this)), ref value);
          GetEdit(this.record == null, false);
          this.record.Wymiar = value;
          if (State != RowState.Detached) {
            Session.Verifiers.Add(new WymiarWniosekHrVerifier((NowyWakat)(this)));
          }
          NowyWakatSchema.WymiarAfterEdit?.Invoke(((NowyWakat)(this)));
        }
      }
    }
  }
}
