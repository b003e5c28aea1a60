/*
 * Defines the absence-registration table's lookup keys and the row type that wraps its stored
 * record. Each key turns a record into an ordered array of field values. Its indexers then return
 * either a filtered SubTable over a leading part of that array or one row found by the full array.
 * The row keeps one record reference, fetches it lazily in every getter, and routes every setter
 * through the same sequence: a BeforeEdit hook that may change the value, validation, GetEdit,
 * assignment, a resync of affected keys when the row is attached, and an AfterEdit hook. The Numer
 * and OsobaAdres sub-rows share the parent's record and are re-pointed whenever it changes.
 */
using System.CodeDom.Compiler;
using System.Net.Mail;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Languages;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Business.Db;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Kalend;
using Soneta.Workflow;
using System.Xml.Serialization;
using System.ComponentModel;

#region TimeTrackingModule.RejestracjaNieobecnosciTable

namespace dorbenor.timetracking.Model
{
    // Metody i klasy rozszerzone w pliku 'TimeTrackingModule.RejestracjaNieobecnosciTable.cs'.
    public partial class TimeTrackingModule
    {
        public abstract partial class RejestracjaNieobecnosciTable : GuidedTable
        {
            // Metody i klasy rozszerzone w pliku 'TimeTrackingModule.RejestracjaNieobecnosciTable.cs'.
        

            public partial class WgPracownikWfWorkflowKey : Key<RejestracjaNieobecnosci>
            {
        
                /// <summary>
                /// Narrows rows to one employee and one workflow process by passing both values as
                /// a key prefix to a new SubTable.
                /// </summary>
                public SubTable<RejestracjaNieobecnosci> this[Pracownik pracownik, WFWorkflow wfworkflow] { get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik, wfworkflow); } }
            }

            /// <summary>
            /// Non-unique index ordered by employee, then day; rows with the same pair are kept
            /// apart by their ID.
            /// </summary>
            public class WgPracownikDzienKey : Key<RejestracjaNieobecnosci>
            {
                internal WgPracownikDzienKey(Table table) : base(table) {}
                /// <summary>
                /// Builds the key tuple from the record's stored field values rather than from the
                /// row's properties, so the index reflects exactly what is held in the record.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    // Row ID is the last element, so two requests for the same employee on the
                    // same day still get distinct, stably ordered index entries.
                    return new object[] {((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).Pracownik, ((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).Dzien, row.ID};
                }
        
                /// <summary>
                /// Giving only the employee matches on the first element, so every row of that
                /// employee is returned, whatever the day.
                /// </summary>
                public SubTable<RejestracjaNieobecnosci> this[Pracownik pracownik] { get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik); } }
                /// <summary>
                /// Giving both values matches the first two elements, for example one employee on
                /// one date; the trailing ID is left open, so several rows can match.
                /// </summary>
                public SubTable<RejestracjaNieobecnosci> this[Pracownik pracownik, Date dzien] { get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik, dzien); } }
            }

            /// <summary>
            /// Non-unique index by employee and request definition, with the row ID as a
            /// tie-breaker in the same way as the day key.
            /// </summary>
            public class WgPracownikDefinicjaKey : Key<RejestracjaNieobecnosci>
            {
                internal WgPracownikDefinicjaKey(Table table) : base(table) {}
                protected override object[] GetData(Row row, Record rec)
                {
                    // Definicja is read straight from the record field, which is the same field
                    // the row's Definicja getter resolves through GetRowReference.
                    return new object[] {((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).Pracownik, ((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).Definicja, row.ID};
                }
        
                public SubTable<RejestracjaNieobecnosci> this[Pracownik pracownik] { get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik); } }
                /// <summary>
                /// Employee plus definition returns every row of that employee created from that
                /// definition.
                /// </summary>
                public SubTable<RejestracjaNieobecnosci> this[Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja] { get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik, definicja); } }
            }

            /// <summary>
            /// Three-level index: employee, definition, workflow process, then row ID.
            /// </summary>
            public class WgPracownikDefinicjaWfWorkflowKey : Key<RejestracjaNieobecnosci>
            {
                internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table) {}
                protected override object[] GetData(Row row, Record rec)
                {
                    // The WFWorkflow element here is why the WFWorkflow setter must resync this
                    // key; a changed workflow moves the row's position in the index.
                    return new object[] {((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).Pracownik, ((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).Definicja, ((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).WFWorkflow, row.ID};
                }
        
                public SubTable<RejestracjaNieobecnosci> this[Pracownik pracownik] { get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik); } }
                public SubTable<RejestracjaNieobecnosci> this[Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja] { get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik, definicja); } }
                /// <summary>
                /// Supplying all three values leaves only the row ID open, which still gives a
                /// SubTable and not a single row.
                /// </summary>
                public SubTable<RejestracjaNieobecnosci> this[Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja, WFWorkflow wfworkflow] { get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik, definicja, wfworkflow); } }
            }

            /// <summary>
            /// Index by employee and request status, so the rows of one employee can be filtered by
            /// their current StatusWniosku value.
            /// </summary>
            public class WgPracownikStatusWnioskuKey : Key<RejestracjaNieobecnosci>
            {
                internal WgPracownikStatusWnioskuKey(Table table) : base(table) {}
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).Pracownik, ((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).StatusWniosku, row.ID};
                }
        
                public SubTable<RejestracjaNieobecnosci> this[Pracownik pracownik] { get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik); } }
                /// <summary>
                /// Status values are compared as stored in the record; the StatusWniosku setter
                /// resyncs this key so a status change shows up in lookups.
                /// </summary>
                public SubTable<RejestracjaNieobecnosci> this[Pracownik pracownik, dorbenor.timetracking.Enums.StatusWniosku statuswniosku] { get { return new SubTable<RejestracjaNieobecnosci>(this, pracownik, statuswniosku); } }
            }

            /// <summary>
            /// Document-number index over the number's symbol and sequence number; it has no row ID
            /// element, so a full symbol-and-number pair identifies one row.
            /// </summary>
            public class NumerWgSymboluDokumentuKey : Key<RejestracjaNieobecnosci>
            {
                internal NumerWgSymboluDokumentuKey(Table table) : base(table) {}
                protected override object[] GetData(Row row, Record rec)
                {
                    // Trailing spaces are cut from the symbol, so a stored symbol of "AB  " is
                    // indexed as "AB" and a lookup must use the trimmed form.
                    return new object[] {((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).Numer.Symbol.TrimEnd(), ((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).Numer.Numer};
                }
        
                public SubTable<RejestracjaNieobecnosci> this[string symbol] { get { return new SubTable<RejestracjaNieobecnosci>(this, symbol); } }
                /// <summary>
                /// With both parts given, Find returns a single row instead of a SubTable, matching
                /// the two-element key tuple.
                /// </summary>
                public RejestracjaNieobecnosci this[string symbol, int numer] { get { return Find(symbol, numer); } }
            }

            /// <summary>
            /// Index over the full formatted document number, a one-element key used for direct
            /// lookup by the complete number text.
            /// </summary>
            public class NumerWgNumeruDokumentuKey : Key<RejestracjaNieobecnosci>
            {
                internal NumerWgNumeruDokumentuKey(Table table) : base(table) {}
                protected override object[] GetData(Row row, Record rec)
                {
                    // As with the symbol key, the text is right-trimmed, so callers look up the
                    // number without trailing padding.
                    return new object[] {((TimeTrackingModule.RejestracjaNieobecnosciRecord)rec).Numer.Pelny.TrimEnd()};
                }
                
                /// <summary>
                /// Returns the single row whose trimmed full number equals the argument, found
                /// through Find.
                /// </summary>
                public RejestracjaNieobecnosci this[string pelny] { get { return Find(pelny); } }
            }
        }
    }
}
#endregion TimeTrackingModule.RejestracjaNieobecnosciTable

#region TimeTrackingModule.RejestracjaNieobecnosciRow

namespace dorbenor.timetracking.Model
{
    // Metody i klasy rozszerzone w pliku 'TimeTrackingModule.RejestracjaNieobecnosciRow.cs'.
    public partial class TimeTrackingModule
    {
        [Caption("Rejestracja nieobecności")]
        public abstract partial class RejestracjaNieobecnosciRow : GuidedRow, IRowInvoker
        {
            /// <summary>
            /// Cached storage record that all getters and setters read and write; null until
            /// assigned or fetched through GetRecord, which each accessor calls on demand.
            /// </summary>
            private TimeTrackingModule.RejestracjaNieobecnosciRecord record;
            
            // Metody i klasy rozszerzone w pliku 'TimeTrackingModule.RejestracjaNieobecnosciRow.cs'.
            public const int SymbolLength = 10;

            /// <summary>
            /// Maximum first-name length checked by the OsobaImie setter after trimming; it matches
            /// the MaxLength attribute on that property.
            /// </summary>
            public const int OsobaImieLength = 30;

            public const int OsobaNazwiskoLength = 81;
            /// <summary>
            /// Called when the row is bound to a storage record; the Numer and OsobaAdres sub-rows
            /// are bound to the matching parts of the same record so they read and write the same
            /// data.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                // A null record is passed on as null to both sub-rows, so detaching the row also
                // detaches its number and address parts.
                record = (TimeTrackingModule.RejestracjaNieobecnosciRecord)rec;
                ((Soneta.Core.CoreModule.NumerDokumentuRow)Numer).AssignRecord(record!=null?record.Numer:null);
                ((Soneta.Core.CoreModule.AdresRow)OsobaAdres).AssignRecord(record!=null?record.OsobaAdres:null);
            }
        
            /// <summary>
            /// Attaches each sub-row to this row under its property name; both constructors run it,
            /// so the sub-rows always know their parent before any record is assigned.
            /// </summary>
            private void initializer()
            {
                ((SubRow)Numer).AssignParent(this, "Numer");
                ((SubRow)OsobaAdres).AssignParent(this, "OsobaAdres");
            }
        
            [Category("Ogólne")]
            [Description("Informacje o numerze wniosku")]
            public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();
            [Caption("Adres")]
            public Soneta.Core.Adres OsobaAdres { get; } = new Soneta.Core.Adres();
        
            /// <summary>
            /// Constructor used when a row is materialised from existing data; it passes false to
            /// the base and only wires the sub-rows, leaving the record to be assigned later.
            /// </summary>
            protected RejestracjaNieobecnosciRow(RowCreator creator) : base(false)
            {
                initializer();
            }
        
            /// <summary>
            /// Constructor for a new request: it passes true to the base and receives the
            /// definition and employee, the two fields that have no setters on this row.
            /// </summary>
            protected RejestracjaNieobecnosciRow(dorbenor.timetracking.Core.DefWniosku definicja, [Required]Pracownik pracownik) : base(true)
            {
                // The employee is checked first, so a null employee throws RequiredException
                // before any record is obtained or any sub-row is wired.
                if(pracownik==null) throw new RequiredException(this, "Pracownik");
                initializer();
                // The record must exist before the next two assignments; they write the record
                // fields directly, so neither edit hooks nor key resyncs run for them here.
                GetRecord();
                // Definicja is not checked for null here, unlike Pracownik, so a new row may start
                // without a definition.
                record.Definicja = definicja;
                record.Pracownik = pracownik;
            }
            /// <summary>
            /// This row reports no primary row.
            /// </summary>
            protected override Row PrimaryRow { get {
                return null;
            } }
            
            [MaxLength(10)]
            public string Symbol
            {
                // Lazy fetch: a getter called before any record was assigned loads it first, so
                // reads never hit a null record.
                get { if(record==null)GetRecord();
                    return record.Symbol; }
                // The BeforeEdit hook gets the value by reference and may replace it; trimming and
                // the length check below apply to whatever the hook leaves.
                set { RejestracjaNieobecnosciSchema.SymbolBeforeEdit?.Invoke(this, ref value);
                    // Example: "URL   " becomes "URL" (3 characters), which then passes the
                    // 10-character limit.
                    if(value!=null)value=value.TrimEnd();
                    // Validation runs before GetEdit, so a too long value, for example 12
                    // characters, throws ValueToLongException without starting an edit of the
                    // record.
                    if(value!=null && value.Length > SymbolLength) throw new ValueToLongException(this, "Symbol", SymbolLength);
                    // GetEdit is told whether a record is already loaded; it must run before the
                    // assignment so the write goes into the editable record.
                    GetEdit(record==null);
                    record.Symbol=value;
                    // AfterEdit runs only once the value is stored, so handlers see the new
                    // Symbol.
                    RejestracjaNieobecnosciSchema.SymbolAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Data dodania")]
            [Description("Określa date dodania wniosku")]
            [Required]
            public Date Data
            {
                get { if(record==null)GetRecord();
                    return record.Data; }
                set { RejestracjaNieobecnosciSchema.DataBeforeEdit?.Invoke(this, ref value);
                    // Date.MinValue stands for an empty date here, so assigning it is rejected as
                    // a missing required value.
                    if(value==Date.MinValue)throw new RequiredException(this, "Data");
                    GetEdit(record==null);
                    record.Data=value;
                    RejestracjaNieobecnosciSchema.DataAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Data akceptacji")]
            [Description("Określa date akceptacji wniosku")]
            public Date DataAkceptacji
            {
                get { if(record==null)GetRecord();
                    return record.DataAkceptacji; }
                // No emptiness check here, so Date.MinValue is accepted and can leave the
                // acceptance date unset.
                set { RejestracjaNieobecnosciSchema.DataAkceptacjiBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.DataAkceptacji=value;
                    RejestracjaNieobecnosciSchema.DataAkceptacjiAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Data anulowania wniosku")]
            [Description("Określa date anulowania wniosku")]
            public Date DataAnulowania
            {
                get { if(record==null)GetRecord();
                    return record.DataAnulowania; }
                set { RejestracjaNieobecnosciSchema.DataAnulowaniaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.DataAnulowania=value;
                    RejestracjaNieobecnosciSchema.DataAnulowaniaAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Definicja wniosku")]
            [Description("Definicja wniosku")]
            public dorbenor.timetracking.Core.DefWniosku Definicja
            {
                get { if(record==null)GetRecord();
                    // Reference fields store a link in the record; GetRowReference resolves it to
                    // the row object, passed by ref so the record field itself is what gets
                    // resolved.
                    return (dorbenor.timetracking.Core.DefWniosku)GetRowReference(ref record.Definicja); }
            }
            
            
            [Caption("Dzień")]
            public Date Dzien
            {
                get { if(record==null)GetRecord();
                    return record.Dzien; }
                set { RejestracjaNieobecnosciSchema.DzienBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.Dzien=value;
                    // Dzien is part of the employee-and-day key, so an attached row must be
                    // re-indexed after the change; a detached row is not in any index yet, so the
                    // resync is skipped.
                    if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoRejestracjaNieobecnosciWgPracownikDzien);
                    RejestracjaNieobecnosciSchema.DzienAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Pracownik")]
            [Description("Określa pracownika który składa wniosek")]
            [Required]
            public virtual Pracownik Pracownik
            {
                get { if(record==null)GetRecord();
                    // Read-only here; the employee is set once by the creating constructor.
                    return (Pracownik)GetRowReference(ref record.Pracownik); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Kierownik")]
            [Description("Określa kierownika który akceptuje wniosek")]
            [Required]
            public virtual Pracownik Kierownik
            {
                get { if(record==null)GetRecord();
                    return (Pracownik)GetRowReference(ref record.Kierownik); }
                set { RejestracjaNieobecnosciSchema.KierownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    // Unlike the string setters, the null check comes after GetEdit, so a null
                    // manager throws only after the edit has been started.
                    if(value==null)throw new RequiredException(this, "Kierownik");
                    record.Kierownik=value;
                    // Resyncs the index keyed on the manager so lookups by manager see the new
                    // value.
                    if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoRejestracjaNieobecnosciKierownik);
                    RejestracjaNieobecnosciSchema.KierownikAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Kierownik")]
            [Description("Określa kierownika który akceptuje anulowanie wniosku")]
            public virtual Pracownik AnulowanieKierownik
            {
                get { if(record==null)GetRecord();
                    return (Pracownik)GetRowReference(ref record.AnulowanieKierownik); }
                set { RejestracjaNieobecnosciSchema.AnulowanieKierownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.AnulowanieKierownik=value;
                    if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoRejestracjaNieobecnosciAnulowanieKierownik);
                    RejestracjaNieobecnosciSchema.AnulowanieKierownikAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("WFWorkflow")]
            [Description("Określa proces workflow który obsługuje wniosek")]
            [Required]
            public virtual Soneta.Workflow.WFWorkflow WFWorkflow
            {
                get { if(record==null)GetRecord();
                    return (Soneta.Workflow.WFWorkflow)GetRowReference(ref record.WFWorkflow); }
                set { RejestracjaNieobecnosciSchema.WFWorkflowBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    // A null workflow is rejected after GetEdit, in the same way as Kierownik.
                    if(value==null)throw new RequiredException(this, "WFWorkflow");
                    record.WFWorkflow=value;
                    // WFWorkflow is part of three keys: its own, employee-plus-workflow, and
                    // employee-plus-definition-plus-workflow; all three are resynced so none is
                    // left with the old value.
                    if (State != RowState.Detached) 
                    {
                        ResyncSet(TimeTrackingModule.keyInfoRejestracjaNieobecnosciWFWorkflow);
                        ResyncSet(TimeTrackingModule.keyInfoRejestracjaNieobecnosciWgPracownikWfWorkflow);
                        ResyncSet(TimeTrackingModule.keyInfoRejestracjaNieobecnosciWgPracownikDefinicjaWfWorkflow);
                    };
                    RejestracjaNieobecnosciSchema.WFWorkflowAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("WFWorkflow")]
            [Description("Określa proces workflow który obsługuje wniosek")]
            public virtual Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow
            {
                get { if(record==null)GetRecord();
                    return (Soneta.Workflow.WFWorkflow)GetRowReference(ref record.AnulowanieWFWorkflow); }
                set { RejestracjaNieobecnosciSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.AnulowanieWFWorkflow=value;
                    // The cancellation workflow may be set to null, and only its own key is
                    // resynced.
                    if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoRejestracjaNieobecnosciAnulowanieWFWorkflow);
                    RejestracjaNieobecnosciSchema.AnulowanieWFWorkflowAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Status")]
            [Description("Określa aktualny status wniosku")]
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
            {
                get { if(record==null)GetRecord();
                    return record.StatusWniosku; }
                set { RejestracjaNieobecnosciSchema.StatusWnioskuBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.StatusWniosku=value;
                    // Keeps the employee-and-status index in step, so filtering an employee's
                    // requests by status reflects this change.
                    if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoRejestracjaNieobecnosciWgPracownikStatusWniosku);
                    RejestracjaNieobecnosciSchema.StatusWnioskuAfterEdit?.Invoke(this); }
            }
            
            
            [Caption("Komentarz")]
            public Soneta.Business.MemoText Komentarz
            {
                get { if(record==null)GetRecord();
                    // On first read a memo object is created and stored in the record, so callers
                    // never get null; this store bypasses GetEdit and the edit hooks.
                    if (record.Komentarz == null)
                        record.Komentarz = CreateMemoText("Komentarz");
                    return record.Komentarz; }
                set { RejestracjaNieobecnosciSchema.KomentarzBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.Komentarz=value;
                    RejestracjaNieobecnosciSchema.KomentarzAfterEdit?.Invoke(this); }
            }
            
            
            [Caption("Komentarz")]
            public Soneta.Business.MemoText HistoriaKomentarzy
            {
                get { if(record==null)GetRecord();
                    // Same lazy creation as Komentarz, under its own memo name, so the two texts
                    // stay separate.
                    if (record.HistoriaKomentarzy == null)
                        record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
                    return record.HistoriaKomentarzy; }
                set { RejestracjaNieobecnosciSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.HistoriaKomentarzy=value;
                    RejestracjaNieobecnosciSchema.HistoriaKomentarzyAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Wniosek urlopowy")]
            public virtual Soneta.Kadry.WniosekUrlopowy WnisekNieobecnosc
            {
                get { if(record==null)GetRecord();
                    // Links the registration to a leave request from the HR module; the reference
                    // is resolved on each read.
                    return (Soneta.Kadry.WniosekUrlopowy)GetRowReference(ref record.WnisekNieobecnosc); }
                set { RejestracjaNieobecnosciSchema.WnisekNieobecnoscBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.WnisekNieobecnosc=value;
                    if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoRejestracjaNieobecnosciWnisekNieobecnosc);
                    RejestracjaNieobecnosciSchema.WnisekNieobecnoscAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Typ")]
            public virtual Soneta.Kalend.DefinicjaNieobecnosci DefinicjaNieobecnosci
            {
                get { if(record==null)GetRecord();
                    // Absence type from the calendar module; its setter resyncs the key indexed on
                    // this reference.
                    return (Soneta.Kalend.DefinicjaNieobecnosci)GetRowReference(ref record.DefinicjaNieobecnosci); }
                set { RejestracjaNieobecnosciSchema.DefinicjaNieobecnosciBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.DefinicjaNieobecnosci=value;
                    if (State != RowState.Detached) ResyncSet(TimeTrackingModule.keyInfoRejestracjaNieobecnosciDefinicjaNieobecnosci);
                    RejestracjaNieobecnosciSchema.DefinicjaNieobecnosciAfterEdit?.Invoke(this); }
            }
            
            
            [Caption("Czy była dodatkowa akceptacja")]
            public bool BylaDodatkowaAkceptacja
            {
                get { if(record==null)GetRecord();
                    return record.BylaDodatkowaAkceptacja; }
                // Boolean flags follow the same hook-edit-hook sequence but take part in no key,
                // so there is nothing to resync.
                set { RejestracjaNieobecnosciSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.BylaDodatkowaAkceptacja=value;
                    RejestracjaNieobecnosciSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke(this); }
            }
            
            
            [Caption("Czy była dodatkowa akceptacja anulowania")]
            public bool BylaDodatkowaAkceptacjaAnulowanie
            {
                get { if(record==null)GetRecord();
                    return record.BylaDodatkowaAkceptacjaAnulowanie; }
                set { RejestracjaNieobecnosciSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record==null);
                    record.BylaDodatkowaAkceptacjaAnulowanie=value;
                    RejestracjaNieobecnosciSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Imię")]
            [MaxLength(30)]
            public string OsobaImie
            {
                get { if(record==null)GetRecord();
                    return record.OsobaImie; }
                set { RejestracjaNieobecnosciSchema.OsobaImieBeforeEdit?.Invoke(this, ref value);
                    if(value!=null)value=value.TrimEnd();
                    // Limit is 30 after trimming, so a 31-character first name throws, while
                    // trailing spaces beyond 30 are simply dropped.
                    if(value!=null && value.Length > OsobaImieLength) throw new ValueToLongException(this, "OsobaImie", OsobaImieLength);
                    GetEdit(record==null);
                    record.OsobaImie=value;
                    RejestracjaNieobecnosciSchema.OsobaImieAfterEdit?.Invoke(this); }
            }
            
            
            [Category("Ogólne")]
            [Caption("Nazwisko")]
            [MaxLength(81)]
            public string OsobaNazwisko
            {
                get { if(record==null)GetRecord();
                    return record.OsobaNazwisko; }
                set { RejestracjaNieobecnosciSchema.OsobaNazwiskoBeforeEdit?.Invoke(this, ref value);
                    if(value!=null)value=value.TrimEnd();
                    // Same rule with a limit of 81; the check uses the trimmed value, so padding
                    // never causes the exception.
                    if(value!=null && value.Length > OsobaNazwiskoLength) throw new ValueToLongException(this, "OsobaNazwisko", OsobaNazwiskoLength);
                    GetEdit(record==null);
                    record.OsobaNazwisko=value;
                    RejestracjaNieobecnosciSchema.OsobaNazwiskoAfterEdit?.Invoke(this); }
            }
        }
    }
}
#endregion TimeTrackingModule.RejestracjaNieobecnosciRow
