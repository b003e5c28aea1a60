/*
 * Stores and edits one document row that carries a number, a short symbol, an added date, an
 * acceptance date, a definition, a manager, a workflow, a status, a period and a memo of
 * employees. The record class holds the raw values, and the row class wraps it in properties.
 * Getters fetch the record lazily. Setters run a BeforeEdit hook, validate, call GetEdit, store
 * the value and then run an AfterEdit hook. The table creates the rows, names the stored columns
 * and defines the keys used for lookups and sub-tables. Load and PrepareNames must keep the same
 * column order, because values are read back by position.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using dorbenor.timetracking.Core;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule
    {
        /// <summary>
        /// Plain value holder for one row; the row class reads and writes these fields directly,
        /// and the table's keys build their index values from them.
        /// </summary>
        public sealed class ZmodfikowanyGrafikRecord : GuidedRecord
        {
            /// <summary>
            /// Określa date dodania wniosku
            /// </summary>
            [Required]
            public Date Data;
            /// <summary>
            /// Określa date akceptacji wniosku
            /// </summary>
            public Date DataAkceptacji;
            /// <summary>
            /// Definicja wniosku
            /// </summary>
            [ParentTable("DefWniosku")]
            public IRow/*!DefWniosku*/ Definicja;
            /// <summary>
            /// Określa kierownika który akceptuje wniosek
            /// </summary>
            [Required]
            [ParentTable("Pracownik")]
            public IRow/*!Kierownik*/ Kierownik;
            /// <summary>
            /// Load never reads this field and PrepareNames never names it, so after loading it
            /// stays null until the row's Pracownicy getter creates it with CreateMemoText.
            /// </summary>
            public MemoText Pracownicy;
            /// <summary>
            /// Określa proces workflow który obsługuje wniosek
            /// </summary>
            [Required]
            [ParentTable("WFWorkflow")]
            public IRow/*!WFWorkflow*/ WFWorkflow;
            /// <summary>
            /// Określa aktualny status wniosku
            /// </summary>
            public StatusWnioskuSimple StatusWniosku;
            /// <summary>
            /// Stored as two columns, OkresFrom and OkresTo, in PrepareNames, but read back with a
            /// single Read_FromTo call in Load.
            /// </summary>
            public FromTo Okres;

            /// <summary>
            /// Created up front so that Load can call Numer.Load without a null check; Clone
            /// replaces it with a separate copy.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            /// <summary>
            /// The limit of 10 matches SymbolLength on the row, and the Symbol setter is what
            /// enforces it.
            /// </summary>
            [MaxLength(10)]
            public string Symbol = "";
            /// <summary>
            /// MemberwiseClone copies field values, so reference fields would be shared; Numer and
            /// Pracownicy are cloned again so that editing the copy does not change the original,
            /// while the IRow references are shared as they are.
            /// </summary>
            public override Soneta.Business.Record Clone()
            {
                var rec = (ZmodfikowanyGrafikRecord)MemberwiseClone();

                rec.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)this.Numer.Clone();
                // Pracownicy is null until first read through the row, and a clone taken before
                // that stays null too.
                if (Pracownicy != null)
                {
                    rec.Pracownicy = this.Pracownicy.Clone();
                }
                return rec;
            }
            /// <summary>
            /// Reads fields strictly in the order PrepareNames lists them: Guid, the Numer columns,
            /// Symbol, Data, DataAkceptacji, Definicja, Kierownik, WFWorkflow, StatusWniosku, then
            /// the period; changing one order without the other shifts values into the wrong
            /// fields.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Numer.Load(creator);
                Symbol = creator.Read_string();
                Data = creator.Read_date();
                DataAkceptacji = creator.Read_date();
                Definicja = creator.Read_Row("DefWnioski");
                Kierownik = creator.Read_Row("Pracownicy");
                WFWorkflow = creator.Read_Row("WFWorkflows");
                // The status is stored as an int and cast without a range check, so an unknown
                // stored number becomes an enum value with no named member.
                StatusWniosku = (StatusWnioskuSimple) creator.Read_int();
                Okres = creator.Read_FromTo();
            }

        }
        public static partial class ZmodfikowanyGrafikSchema {
            /// <summary>
            /// Static hook slots; each BeforeEdit receives the new value by ref and can replace it
            /// before validation and storage, and each AfterEdit runs once the value is stored; all
            /// are called with ?.Invoke, so an unset slot is skipped.
            /// </summary>
            internal static RowDelegate<ZmodfikowanyGrafikRow, String> SymbolBeforeEdit;
            internal static RowDelegate<ZmodfikowanyGrafikRow> SymbolAfterEdit;
            
            internal static RowDelegate<ZmodfikowanyGrafikRow, Soneta.Types.Date> DataBeforeEdit;
            internal static RowDelegate<ZmodfikowanyGrafikRow> DataAfterEdit;
            
            internal static RowDelegate<ZmodfikowanyGrafikRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
            internal static RowDelegate<ZmodfikowanyGrafikRow> DataAkceptacjiAfterEdit;
            
            internal static RowDelegate<ZmodfikowanyGrafikRow, Soneta.Business.MemoText> PracownicyBeforeEdit;
            internal static RowDelegate<ZmodfikowanyGrafikRow> PracownicyAfterEdit;
            
            internal static RowDelegate<ZmodfikowanyGrafikRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            internal static RowDelegate<ZmodfikowanyGrafikRow> WFWorkflowAfterEdit;
            
            internal static RowDelegate<ZmodfikowanyGrafikRow, dorbenor.timetracking.Enums.StatusWnioskuSimple> StatusWnioskuBeforeEdit;
            internal static RowDelegate<ZmodfikowanyGrafikRow> StatusWnioskuAfterEdit;
            

            internal static RowDelegate<ZmodfikowanyGrafikRow, Soneta.Types.FromTo> OkresBeforeEdit;
            internal static RowDelegate<ZmodfikowanyGrafikRow> OkresAfterEdit;

            /// <summary>
            /// Lifecycle hooks, each called from the matching row override after the base handler
            /// has run.
            /// </summary>
            internal static RowDelegate<ZmodfikowanyGrafikRow> OnLoaded;
            internal static RowDelegate<ZmodfikowanyGrafikRow> OnAdded;
            internal static RowDelegate<ZmodfikowanyGrafikRow> OnEditing;
            internal static RowDelegate<ZmodfikowanyGrafikRow> OnDeleting;
            internal static RowDelegate<ZmodfikowanyGrafikRow> OnDeleted;
            internal static RowDelegate<ZmodfikowanyGrafikRow> OnRepacked;
            /// <summary>
            /// Rights hooks get the already computed rights by ref and may narrow or widen them.
            /// </summary>
            internal static RowAccessRightsDelegate<ZmodfikowanyGrafikRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<ZmodfikowanyGrafikRow> OnCalcParentsObjectRight;
            /// <summary>
            /// Read-only hook; the value it receives starts as false.
            /// </summary>
            internal static RowReadOnlyDelegate<ZmodfikowanyGrafikRow> OnCalcReadOnly;
        }

        /// <summary>
        /// Publikacja zmodyfikowanego planu pracy
        /// </summary>
        [Caption("Publikacja zmodyfikowanego planu pracy")]
        public abstract class ZmodfikowanyGrafikRow : GuidedRow, IRowInvoker {
            /// <summary>
            /// Informacje o numerze wniosku
            /// </summary>
            [Description("Informacje o numerze wniosku")]
            [Category("Ogólne")]
            public NumerDokumentu Numer { get; } = new NumerDokumentu();

            /// <summary>
            /// Hands the Numer child object to the invoker, so framework operations applied through
            /// IRowInvoker also reach the document number.
            /// </summary>
            void IRowInvoker.Invoke(Action<RowBase> invoker) {
                invoker(Numer);
            }
            /// <summary>
            /// The Symbol setter checks the trimmed length against this value, e.g. 10 characters
            /// pass and 11 throw.
            /// </summary>
            public const int SymbolLength = 10;
            
            /// <summary>
            /// Null until GetRecord or AssignRecord fills it; every getter checks for null and
            /// calls GetRecord first.
            /// </summary>
            private TimeTrackingModule.ZmodfikowanyGrafikRecord/*!*/record;
            /// <summary>
            /// Passes the new record's Numer sub-record to the Numer child so both always point at
            /// the same data; a null record passes null to Numer through ?.
            /// </summary>
            protected override void AssignRecord(Record rec) {
                this.record = (TimeTrackingModule.ZmodfikowanyGrafikRecord)rec;
                Numer.AssignRecord(this.record?.Numer);
            }
            
            /// <summary>
            /// Registers this row as Numer's parent under the name "Numer"; both constructors call
            /// it before anything else touches Numer.
            /// </summary>
            private void initializer() {
                Numer.AssignParent(this, nameof(Numer));
            }
            /// <summary>
            /// Used by the table's CreateRow for rows built by the framework, passing false to the
            /// base constructor.
            /// </summary>
            protected ZmodfikowanyGrafikRow(RowCreator creator) : base(false) {
                initializer();
            }
            /// <summary>
            /// Builds a new row, passing true to the base. A null manager throws RequiredException
            /// before any setup, and a null definition is accepted. Both values go straight into
            /// the record, with no GetEdit and no hooks, because Definicja and Kierownik have no
            /// setters.
            /// </summary>
            protected ZmodfikowanyGrafikRow(dorbenor.timetracking.Core.DefWniosku definicja, [Required] Soneta.Kadry.Pracownik kierownik) : base(true) {
                if (kierownik == null)
                    throw new RequiredException(this, nameof(Kierownik));
                this.initializer();
                this.GetRecord();
                this.record.Definicja = definicja;
                this.record.Kierownik = kierownik;
            }

            /// <summary>
            /// No primary row is returned for this row type.
            /// </summary>
            protected override Row PrimaryRow {
                get { return null; }
            }

            [MaxLength(ZmodfikowanyGrafik.SymbolLength)]
            public String Symbol {
                // Same lazy pattern as every getter here: the record is fetched on first access.
                get {
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.Symbol;
                }
                set {
                    // The hook runs before trimming and the length check, so any value it
                    // substitutes is validated too. For example, "AB12   " is trimmed to "AB12"
                    // and stored, and eleven non-space characters throw. Null skips both steps and
                    // is stored as null.
                    ZmodfikowanyGrafikSchema.SymbolBeforeEdit?.Invoke((ZmodfikowanyGrafik)this, ref value);
                    if (value != null) {
                        value = value.TrimEnd();
                    }
                    if (value != null && value.Length > SymbolLength)
                        throw new ValueToLongException(this, nameof(Symbol), ZmodfikowanyGrafik.SymbolLength);
                    // Edit is opened only after validation, so a rejected value leaves the row
                    // unedited.
                    this.GetEdit(this.record == null);
                    this.record.Symbol = value;
                    ZmodfikowanyGrafikSchema.SymbolAfterEdit?.Invoke((ZmodfikowanyGrafik)this);
                }
            }

            
            /// <summary>
            /// Określa date dodania wniosku
            /// </summary>
            [Description("Określa date dodania wniosku")]
            [Category("Ogólne")]
            [Caption("Data dodania")]
            [Required]
            public Soneta.Types.Date Data {
                get { 
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.Data;
                }
                set {
                    ZmodfikowanyGrafikSchema.DataBeforeEdit?.Invoke((ZmodfikowanyGrafik)this, ref value);

                    // Date.MinValue counts as empty and throws RequiredException before GetEdit;
                    // the hook runs first and can replace MinValue with a real date.
                    if (value == Soneta.Types.Date.MinValue)
                        throw new RequiredException(this, nameof(Data));
                    this.GetEdit(this.record == null);
                    this.record.Data = value;
                    ZmodfikowanyGrafikSchema.DataAfterEdit?.Invoke((ZmodfikowanyGrafik)this);
                }
            }
            
            /// <summary>
            /// Określa date akceptacji wniosku
            /// </summary>
            [Description("Określa date akceptacji wniosku")]
            [Category("Ogólne")]
            [Caption("Data akceptacji")]
            public Soneta.Types.Date DataAkceptacji {
                get { 
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.DataAkceptacji;
                }
                set {
                    // Unlike Data, no required check is made here, so Date.MinValue is stored as
                    // given.
                    ZmodfikowanyGrafikSchema.DataAkceptacjiBeforeEdit?.Invoke((ZmodfikowanyGrafik)this, ref value);
                    this.GetEdit(this.record == null);
                    this.record.DataAkceptacji = value;
                    ZmodfikowanyGrafikSchema.DataAkceptacjiAfterEdit?.Invoke((ZmodfikowanyGrafik)this);
                }
            }
            
            /// <summary>
            /// Definicja wniosku
            /// </summary>
            [Description("Definicja wniosku")]
            [Category("Ogólne")]
            [Caption("Definicja wniosku")]
            public dorbenor.timetracking.Core.DefWniosku/*!*/ Definicja {
                get {
                    if (this.record == null)
                        this.GetRecord();
                    // Read-only; the value is set only by the constructor, and GetRowReference
                    // turns the stored IRow into the typed DefWniosku.
                    return (dorbenor.timetracking.Core.DefWniosku)this.GetRowReference(ref this.record.Definicja); 
                }
            }
            
            /// <summary>
            /// Określa kierownika który akceptuje wniosek
            /// </summary>
            [Description("Określa kierownika który akceptuje wniosek")]
            [Category("Ogólne")]
            [Caption("Kierownik")]
            [Required]
            public virtual Soneta.Kadry.Pracownik/*!*/ Kierownik {
                get {
                    if (this.record == null)
                        this.GetRecord();
                    // Read-only and virtual; the value comes from the constructor, which refuses
                    // null.
                    return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Kierownik); 
                }
            }
            [Caption("Pracownicy")]
            public Soneta.Business.MemoText Pracownicy {
                get { 
                    if (this.record == null)
                        this.GetRecord();
                    // Created on the first read, so the getter never returns null even though Load
                    // does not fill it; if the setter stores null, the next read creates a new
                    // memo.
                    if (this.record.Pracownicy == null)
                        this.record.Pracownicy = this.CreateMemoText("Pracownicy");
                    return this.record.Pracownicy;
                }
                set {
                    // No validation is made; whatever the hook leaves is stored, null included.
                    ZmodfikowanyGrafikSchema.PracownicyBeforeEdit?.Invoke((ZmodfikowanyGrafik)this, ref value);
                    this.GetEdit(this.record == null);
                    this.record.Pracownicy = value;
                    ZmodfikowanyGrafikSchema.PracownicyAfterEdit?.Invoke((ZmodfikowanyGrafik)this);
                }
            }
            
            /// <summary>
            /// Określa proces workflow który obsługuje wniosek
            /// </summary>
            [Description("Określa proces workflow który obsługuje wniosek")]
            [Category("Ogólne")]
            [Caption("WFWorkflow")]
            [Required]
            public virtual Soneta.Workflow.WFWorkflow/*!*/ WFWorkflow {
                get {
                    if (this.record == null)
                        this.GetRecord();
                    return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref this.record.WFWorkflow); 
                }
                set {
                    ZmodfikowanyGrafikSchema.WFWorkflowBeforeEdit?.Invoke((ZmodfikowanyGrafik)this, ref value);
                    this.GetEdit(this.record == null);
                    // This null check comes after GetEdit, so a null value opens the edit before
                    // throwing, unlike Data, which checks first.
                    if (value == null)
                        throw new RequiredException(this, nameof(WFWorkflow));
                    this.record.WFWorkflow = value;
                    // WFWorkflow is part of three keys: WFWorkflowRelation,
                    // WgKierownikWfWorkflowKey and WgKierownikDefinicjaWfWorkflowKey. Each of them
                    // is resynced so lookups reflect the new value; Detached rows skip this. None
                    // of the other setters here change a field used by the table's keys.
                    if (this.State != RowState.Detached) {
                        ResyncSet(keyInfoZmodfikowanyGrafikWFWorkflow);
                        ResyncSet(keyInfoZmodfikowanyGrafikWgKierownikWfWorkflow);
                        ResyncSet(keyInfoZmodfikowanyGrafikWgKierownikDefinicjaWfWorkflow);
                    }

                    ZmodfikowanyGrafikSchema.WFWorkflowAfterEdit?.Invoke((ZmodfikowanyGrafik)this);
                }
            }
            
            /// <summary>
            /// Określa aktualny status wniosku
            /// </summary>
            [Description("Określa aktualny status wniosku")]
            [Category("Ogólne")]
            [Caption("Status")]
            public dorbenor.timetracking.Enums.StatusWnioskuSimple StatusWniosku {
                get { 
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.StatusWniosku;
                }
                set {
                    // No validation; any enum value the hook leaves is stored.
                    ZmodfikowanyGrafikSchema.StatusWnioskuBeforeEdit?.Invoke((ZmodfikowanyGrafik)this, ref value);
                    this.GetEdit(this.record == null);
                    this.record.StatusWniosku = value;
                    ZmodfikowanyGrafikSchema.StatusWnioskuAfterEdit?.Invoke((ZmodfikowanyGrafik)this);
                }
            }
            [Caption("Okres")]
            public Soneta.Types.FromTo Okres {
                get { 
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.Okres;
                }
                set {
                    // The period is stored as given, with no check of its bounds.
                    ZmodfikowanyGrafikSchema.OkresBeforeEdit?.Invoke((ZmodfikowanyGrafik)this, ref value);
                    this.GetEdit(this.record == null);
                    this.record.Okres = value;
                    ZmodfikowanyGrafikSchema.OkresAfterEdit?.Invoke((ZmodfikowanyGrafik)this);
                }
            }
            [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public SubTable<ZmianyIWniosek> ZmianyIWnioski {
                // Child rows from another module's table, filtered by its WgWniosek key to this
                // row; each read builds a new SubTable.
                get { return (SubTable<ZmianyIWniosek>)((Key)Table.Module.TimeTrackingCore.ZmianyIWnioski.WgWniosek).CreateSubTable(this);  }
            }
            [ChildTable("PublikacjaZmodPracownik", "dorbenor.timetracking.Model.PublikacjaZmodPracownik", "ZmodfikowanyGrafik")]
            public SubTable<PublikacjaZmodPracownik> PublikacjaZmodPrac {
                // Child rows of PubZmodPracownik whose WgZmodfikowanyGrafik key points at this
                // row, built anew on each read.
                get { return (SubTable<PublikacjaZmodPracownik>)((Key)Table.Module.PubZmodPracownik.WgZmodfikowanyGrafik).CreateSubTable(this);  }
            }
            [System.ComponentModel.Browsable(false)]
            public new ZmodGrafiku/*!*/ Table {
                // Typed view of the owning table, hidden from property browsing.
                get { return (ZmodGrafiku)base.Table; }
            }
            [System.ComponentModel.Browsable(false)]
            public new TimeTrackingModule/*!*/ Module {
                // Module reached through the table, cast to TimeTrackingModule.
                get { return (TimeTrackingModule)Table.Module; }
            }
            protected override TableInfo TableInfo {
                get { return TimeTrackingModule.ZmodGrafikuTableInfo; }
            }

            /// <summary>
            /// Takes the base CalcObjectRight result and lets the OnCalcObjectRight hook adjust it
            /// by ref before returning it.
            /// </summary>
            public sealed override AccessRights GetObjectRight() {
                AccessRights rights = this.CalcObjectRight();
                ZmodfikowanyGrafikSchema.OnCalcObjectRight?.Invoke((ZmodfikowanyGrafik)this, ref rights);
                return rights;
            }
            /// <summary>
            /// Same pattern for the rights inherited from parent rows, using
            /// OnCalcParentsObjectRight.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight() {
                AccessRights rights = this.CalcParentsObjectRight();
                ZmodfikowanyGrafikSchema.OnCalcParentsObjectRight?.Invoke((ZmodfikowanyGrafik)this, ref rights);
                return rights;
            }
            /// <summary>
            /// The base calculation is not called; the result starts as false, so the row is
            /// read-only only when the OnCalcReadOnly hook sets it.
            /// </summary>
            protected override bool CalcReadOnly() {
                bool result = default(bool);
                ZmodfikowanyGrafikSchema.OnCalcReadOnly?.Invoke((ZmodfikowanyGrafik)this, ref result);
                return result;
            }

            /// <summary>
            /// Checked when the session runs its verifiers; it catches a Data that was never set,
            /// since the new-row constructor leaves it at Date.MinValue.
            /// </summary>
            class DataRequiredVerifier : RequiredVerifier {
                internal DataRequiredVerifier(IRow row)
                    : base(row, "Data") { }
                protected override bool IsValid() {
                    return ((ZmodfikowanyGrafik)Row).Data != Soneta.Types.Date.MinValue;
                }
            }
            
            /// <summary>
            /// A new row starts with WFWorkflow null and fails this check until a workflow is
            /// assigned.
            /// </summary>
            class WFWorkflowRequiredVerifier : RequiredVerifier {
                internal WFWorkflowRequiredVerifier(IRow row)
                    : base(row, "WFWorkflow") { }
                protected override bool IsValid() {
                    return ((ZmodfikowanyGrafik)Row).WFWorkflow != null;
                }
            }
            /// <summary>
            /// Both verifiers are registered only here, so they apply to rows added in a session,
            /// not to loaded rows; the OnAdded hook runs after they are registered.
            /// </summary>
            protected override void OnAdded() {
                base.OnAdded();
                
                this.Session.Verifiers.Add(new DataRequiredVerifier(this));
                
                this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                ZmodfikowanyGrafikSchema.OnAdded?.Invoke((ZmodfikowanyGrafik)this);
            }
            /// <summary>
            /// As in each lifecycle override below, the base runs first, so the hook sees the state
            /// after framework handling.
            /// </summary>
            protected override void OnLoaded() {
                base.OnLoaded();
                
                ZmodfikowanyGrafikSchema.OnLoaded?.Invoke((ZmodfikowanyGrafik)this);
            }
            protected override void OnEditing() {
                base.OnEditing();
                ZmodfikowanyGrafikSchema.OnEditing?.Invoke((ZmodfikowanyGrafik)this);
            }
            protected override void OnDeleting() {
                base.OnDeleting();
                ZmodfikowanyGrafikSchema.OnDeleting?.Invoke((ZmodfikowanyGrafik)this);
            }
            protected override void OnDeleted() {
                base.OnDeleted();
                ZmodfikowanyGrafikSchema.OnDeleted?.Invoke((ZmodfikowanyGrafik)this);
            }
            protected override void OnRepacked() {
                base.OnRepacked();
                ZmodfikowanyGrafikSchema.OnRepacked?.Invoke((ZmodfikowanyGrafik)this);
            }
        }
        public abstract partial class ZmodfikowanyGrafikTable : GuidedTable {
            /// <summary>
            /// Typed LINQ entry point over the table's rows.
            /// </summary>
            public IQueryable<ZmodfikowanyGrafik>/*!*/ AsQuery() {
                return AsQuery<ZmodfikowanyGrafik>();
            }
            /// <summary>
            /// The indexers cast the base results; they rely on CreateRow producing only
            /// ZmodfikowanyGrafik rows.
            /// </summary>
            public new ZmodfikowanyGrafik this[int id] { get { return (ZmodfikowanyGrafik)base[id]; } }
            public new ZmodfikowanyGrafik[]/*!*/ this[int[] ids] { get { return (ZmodfikowanyGrafik[])base[ids]; } }
            public new ZmodfikowanyGrafik this[Guid guid] { get { return (ZmodfikowanyGrafik)base[guid]; } }

            /// <summary>
            /// Every row is a ZmodfikowanyGrafik, and the (ZmodfikowanyGrafik)this casts in the row
            /// class depend on that; another subclass would make them throw InvalidCastException.
            /// </summary>
            protected override Row/*!*/ CreateRow(RowCreator/*!*/ creator) {
                return new ZmodfikowanyGrafik(creator, false);
            }
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder/*!*/ names, string divider) {
                names.Append(divider);
                names.Append("Guid");
                Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
                names.Append(divider);
                names.Append("Symbol");
                names.Append(divider);
                names.Append("Data");
                names.Append(divider);
                names.Append("DataAkceptacji");
                names.Append(divider);
                names.Append("Definicja");
                names.Append(divider);
                names.Append("Kierownik");
                names.Append(divider);
                names.Append("WFWorkflow");
                names.Append(divider);
                names.Append("StatusWniosku");
                names.Append(divider);
                names.Append("OkresFrom");
                names.Append(divider);
                names.Append("OkresTo");
            }
            /// <summary>
            /// Key values are (Definicja, ID); the appended ID keeps rows that share a definition
            /// distinct, and the indexer returns all rows for one definition.
            /// </summary>
            public class DefinicjaRelation : Key<ZmodfikowanyGrafik> {
                internal DefinicjaRelation(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec) {
                    return new object[] {((ZmodfikowanyGrafikRecord)rec).Definicja, row.ID};
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[dorbenor.timetracking.Core.DefWniosku/*!*/ definicja] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, (object)definicja); }
                }
            }
            /// <summary>
            /// Same shape as DefinicjaRelation but on the manager: (Kierownik, ID), with the
            /// indexer returning all rows for one manager.
            /// </summary>
            public class KierownikRelation : Key<ZmodfikowanyGrafik> {
                internal KierownikRelation(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec) {
                    return new object[] {((ZmodfikowanyGrafikRecord)rec).Kierownik, row.ID};
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[Soneta.Kadry.Pracownik/*!*/ kierownik] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, (object)kierownik); }
                }
            }
            /// <summary>
            /// No ID is appended, so a workflow identifies one row, and the indexer uses Find to
            /// return that row rather than a sub-table.
            /// </summary>
            public class WFWorkflowRelation : Key<ZmodfikowanyGrafik> {
                internal WFWorkflowRelation(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec) {
                    return new object[] {((ZmodfikowanyGrafikRecord)rec).WFWorkflow};
                }
                public new ZmodfikowanyGrafik this[Soneta.Workflow.WFWorkflow/*!*/ wfworkflow] {
                    get { return base.Find(wfworkflow); }
                }
            }
            /// <summary>
            /// Trailing spaces are trimmed from the full number, so "ZG/5  " is indexed as "ZG/5";
            /// ID keeps equal numbers distinct.
            /// </summary>
            public class WgNumerKey : Key<ZmodfikowanyGrafik> {
                internal WgNumerKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec) {
                    return new object[] {((ZmodfikowanyGrafikRecord)rec).Numer.Pelny.TrimEnd()
                                        , row.ID};
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[string/*!*/ numer_pelny] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, (object)numer_pelny); }
                }
            }
            /// <summary>
            /// Values (Kierownik, WFWorkflow, ID); the indexers filter by the leading values,
            /// either the manager alone or the manager and workflow.
            /// </summary>
            public class WgKierownikWfWorkflowKey : Key<ZmodfikowanyGrafik> {
                internal WgKierownikWfWorkflowKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec) {
                    return new object[] {((ZmodfikowanyGrafikRecord)rec).Kierownik
                                        , ((ZmodfikowanyGrafikRecord)rec).WFWorkflow
                                        , row.ID};
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[Soneta.Kadry.Pracownik/*!*/ kierownik] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, (object)kierownik); }
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[Soneta.Kadry.Pracownik/*!*/ kierownik, Soneta.Workflow.WFWorkflow/*!*/ wfworkflow] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, new object[] {kierownik, wfworkflow}); }
                }
            }
            /// <summary>
            /// Values (Kierownik, Definicja, ID); it has no workflow column, which is why the
            /// WFWorkflow setter does not resync it.
            /// </summary>
            public class WgKierownikkDefinicjaKey : Key<ZmodfikowanyGrafik> {
                internal WgKierownikkDefinicjaKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec) {
                    return new object[] {((ZmodfikowanyGrafikRecord)rec).Kierownik
                                        , ((ZmodfikowanyGrafikRecord)rec).Definicja
                                        , row.ID};
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[Soneta.Kadry.Pracownik/*!*/ kierownik] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, (object)kierownik); }
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[Soneta.Kadry.Pracownik/*!*/ kierownik, dorbenor.timetracking.Core.DefWniosku/*!*/ definicja] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, new object[] {kierownik , definicja}); }
                }
            }
            /// <summary>
            /// Values (Kierownik, Definicja, WFWorkflow, ID); the indexers accept one, two or three
            /// leading values, each returning the matching sub-table.
            /// </summary>
            public class WgKierownikDefinicjaWfWorkflowKey : Key<ZmodfikowanyGrafik> {
                internal WgKierownikDefinicjaWfWorkflowKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec) {
                    return new object[] {((ZmodfikowanyGrafikRecord)rec).Kierownik
                                        , ((ZmodfikowanyGrafikRecord)rec).Definicja
                                        , ((ZmodfikowanyGrafikRecord)rec).WFWorkflow
                                        , row.ID};
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[Soneta.Kadry.Pracownik/*!*/ kierownik] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, (object)kierownik); }
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[Soneta.Kadry.Pracownik/*!*/ kierownik, dorbenor.timetracking.Core.DefWniosku/*!*/ definicja] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, new object[] {kierownik , definicja}); }
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[Soneta.Kadry.Pracownik/*!*/ kierownik, dorbenor.timetracking.Core.DefWniosku/*!*/ definicja, Soneta.Workflow.WFWorkflow/*!*/ wfworkflow] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, new object[] {kierownik , definicja , wfworkflow}); }
                }
            }
            /// <summary>
            /// Values are the trimmed number symbol and the number with no ID. The one-argument
            /// indexer returns every row under a symbol, and the two-argument one uses Find for a
            /// single row, e.g. symbol "ZG" with number 7.
            /// </summary>
            public class NumerWgSymboluDokumentuKey : Key<ZmodfikowanyGrafik> {
                internal NumerWgSymboluDokumentuKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec) {
                    return new object[] {((ZmodfikowanyGrafikRecord)rec).Numer.Symbol.TrimEnd()
                                        , ((ZmodfikowanyGrafikRecord)rec).Numer.Numer};
                }
                public SubTable<ZmodfikowanyGrafik>/*!*/ this[string/*!*/ symbol] {
                    get { return new SubTable<ZmodfikowanyGrafik>(this, (object)symbol); }
                }
                public new ZmodfikowanyGrafik this[string/*!*/ symbol, int numer] {
                    get { return base.Find(symbol , numer); }
                }
            }
            /// <summary>
            /// Indexes only the trimmed full number, so the indexer uses Find to return one row for
            /// a given full number.
            /// </summary>
            public class NumerWgNumeruDokumentuKey : Key<ZmodfikowanyGrafik> {
                internal NumerWgNumeruDokumentuKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec) {
                    return new object[] {((ZmodfikowanyGrafikRecord)rec).Numer.Pelny.TrimEnd()};
                }
                public new ZmodfikowanyGrafik this[string/*!*/ pelny] {
                    get { return base.Find(pelny); }
                }
            }
        }
    }
}
