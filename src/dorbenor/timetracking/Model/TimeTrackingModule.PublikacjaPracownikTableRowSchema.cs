/*
 * Provides typed data access for two tables that link employees to schedule publications in the
 * time-tracking module, and hook registration for modified-schedule rows. For each table, the
 * abstract table class exposes typed lookups and relation keys taken from the session. The row
 * class wraps a record that it loads on first access, and the record reads its columns in the same
 * order that the table lists its column names. Property setters and lifecycle overrides on a row
 * call any handlers held in a static schema class. Handlers are attached through Add methods that
 * append to multicast delegates, so a handler only sees events raised after it has been
 * registered.
 */
namespace dorbenor.timetracking.Model
{
    using Soneta.Business;
    using Soneta.Business.UI;
    using Soneta.Kadry;
    using Soneta.Kadry.UI;
    using Soneta.Langs;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;

    using Soneta.Business.Db;
    using Soneta.Ksiega;
    using Soneta.Types;
    using Soneta.Core;
    using System.Linq;
    using Enums = dorbenor.timetracking.Enums;

    public partial class TimeTrackingModule : Module
    {
        public static partial class ZmodfikowanyGrafikSchema {
			/// <summary>
			/// Each Add method in this class appends the handler to its hook with Delegate.Combine,
			/// so handlers run in the order they were registered. Adding the same handler twice
			/// makes it run twice, and passing null leaves the hook unchanged. BeforeEdit hooks
			/// receive the row together with a value of the column's type.
			/// </summary>
			public static void AddSymbolBeforeEdit(RowDelegate<ZmodfikowanyGrafikRow, String> value) {
                SymbolBeforeEdit = (RowDelegate<ZmodfikowanyGrafikRow, String>)Delegate.Combine(SymbolBeforeEdit, value);
            }
			
			
			/// <summary>
			/// AfterEdit hooks get only the row, with no value argument, so a handler reads the
			/// current value from the row itself.
			/// </summary>
			public static void AddSymbolAfterEdit(RowDelegate<ZmodfikowanyGrafikRow> value) {
                SymbolAfterEdit = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(SymbolAfterEdit, value);
            }
			
			
			/// <summary>
			/// Date-typed BeforeEdit hook for the Data column; it combines handlers the same way as
			/// the Symbol hooks above.
			/// </summary>
			public static void AddDataBeforeEdit(RowDelegate<ZmodfikowanyGrafikRow, Date> value) {
                DataBeforeEdit = (RowDelegate<ZmodfikowanyGrafikRow, Date>)Delegate.Combine(DataBeforeEdit, value);
            }
			
			
			public static void AddDataAfterEdit(RowDelegate<ZmodfikowanyGrafikRow> value) {
                DataAfterEdit = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(DataAfterEdit, value);
            }
			
			
			/// <summary>
			/// DataAkceptacji has its own pair of hooks, separate from Data, even though both carry
			/// a Date.
			/// </summary>
			public static void AddDataAkceptacjiBeforeEdit(RowDelegate<ZmodfikowanyGrafikRow, Date> value) {
                DataAkceptacjiBeforeEdit = (RowDelegate<ZmodfikowanyGrafikRow, Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value);
            }
			
			
			public static void AddDataAkceptacjiAfterEdit(RowDelegate<ZmodfikowanyGrafikRow> value) {
                DataAkceptacjiAfterEdit = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value);
            }
			
			
			/// <summary>
			/// The Pracownicy hook carries a MemoText value, so handlers here deal with text and
			/// not with employee rows.
			/// </summary>
			public static void AddPracownicyBeforeEdit(RowDelegate<ZmodfikowanyGrafikRow, MemoText> value) {
                PracownicyBeforeEdit = (RowDelegate<ZmodfikowanyGrafikRow, MemoText>)Delegate.Combine(PracownicyBeforeEdit, value);
            }
			
			
			public static void AddPracownicyAfterEdit(RowDelegate<ZmodfikowanyGrafikRow> value) {
                PracownicyAfterEdit = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(PracownicyAfterEdit, value);
            }
			
			
			/// <summary>
			/// The WFWorkflow type is written fully qualified because Soneta.Workflow is not among
			/// this file's using directives.
			/// </summary>
			public static void AddWFWorkflowBeforeEdit(RowDelegate<ZmodfikowanyGrafikRow, Soneta.Workflow.WFWorkflow> value) {
                WFWorkflowBeforeEdit = (RowDelegate<ZmodfikowanyGrafikRow, Soneta.Workflow.WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
            }
			
			
			public static void AddWFWorkflowAfterEdit(RowDelegate<ZmodfikowanyGrafikRow> value) {
                WFWorkflowAfterEdit = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
            }
			
			
			/// <summary>
			/// Enums is the alias declared at the top of the file, so this resolves to
			/// dorbenor.timetracking.Enums.StatusWnioskuSimple.
			/// </summary>
			public static void AddStatusWnioskuBeforeEdit(RowDelegate<ZmodfikowanyGrafikRow, Enums.StatusWnioskuSimple> value) {
                StatusWnioskuBeforeEdit = (RowDelegate<ZmodfikowanyGrafikRow, Enums.StatusWnioskuSimple>)Delegate.Combine(StatusWnioskuBeforeEdit, value);
            }
			
			
			public static void AddStatusWnioskuAfterEdit(RowDelegate<ZmodfikowanyGrafikRow> value) {
                StatusWnioskuAfterEdit = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(StatusWnioskuAfterEdit, value);
            }
			
			
			/// <summary>
			/// The Okres hook passes a FromTo value, so a handler sees the whole period as one
			/// value and not as two separate dates.
			/// </summary>
			public static void AddOkresBeforeEdit(RowDelegate<ZmodfikowanyGrafikRow, FromTo> value) {
                OkresBeforeEdit = (RowDelegate<ZmodfikowanyGrafikRow, FromTo>)Delegate.Combine(OkresBeforeEdit, value);
            }
			
			
			public static void AddOkresAfterEdit(RowDelegate<ZmodfikowanyGrafikRow> value) {
                OkresAfterEdit = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(OkresAfterEdit, value);
            }
			
			
			/// <summary>
			/// Lifecycle hooks such as OnLoaded and the OnAdded through OnRepacked group below take
			/// only the row.
			/// </summary>
			public static void AddOnLoaded(RowDelegate<ZmodfikowanyGrafikRow> value) {
                OnLoaded = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(OnLoaded, value);
            }
			
			
			public static void AddOnAdded(RowDelegate<ZmodfikowanyGrafikRow> value) {
                OnAdded = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(OnAdded, value);
            }
			
			
			public static void AddOnEditing(RowDelegate<ZmodfikowanyGrafikRow> value) {
                OnEditing = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(OnEditing, value);
            }
			
			
			public static void AddOnDeleting(RowDelegate<ZmodfikowanyGrafikRow> value) {
                OnDeleting = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(OnDeleting, value);
            }
			
			
			public static void AddOnDeleted(RowDelegate<ZmodfikowanyGrafikRow> value) {
                OnDeleted = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(OnDeleted, value);
            }
			
			
			public static void AddOnRepacked(RowDelegate<ZmodfikowanyGrafikRow> value) {
                OnRepacked = (RowDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(OnRepacked, value);
            }
			
			
			/// <summary>
			/// Takes a RowAccessRightsDelegate, the same delegate type that PublikacjaPracownikRow
			/// below uses to let handlers adjust computed rights by reference.
			/// </summary>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZmodfikowanyGrafikRow> value) {
                OnCalcObjectRight = (RowAccessRightsDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(OnCalcObjectRight, value);
            }
			
			
			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZmodfikowanyGrafikRow> value) {
                OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
            }
			
			
			/// <summary>
			/// Read-only handlers use RowReadOnlyDelegate, the delegate type that
			/// PublikacjaPracownikRow.CalcReadOnly passes its result to by reference.
			/// </summary>
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZmodfikowanyGrafikRow> value) {
                OnCalcReadOnly = (RowReadOnlyDelegate<ZmodfikowanyGrafikRow>)Delegate.Combine(OnCalcReadOnly, value);
            }
		}
        /// <summary>
        /// Typed table for PublikacjaPracownik rows. The indexers and AsQuery cast the base
        /// results, and CreateRow decides which concrete class those results have.
        /// </summary>
        public abstract class PublikacjaPracownikTable : GuidedTable
        {
            protected PublikacjaPracownikTable()
            {
            }

            /// <summary>
            /// Fetches the key registered in the session under keyInfoPublikacjaPracownikPracownik
            /// and casts it. The cast throws InvalidCastException if that entry holds a different
            /// key type.
            /// </summary>
            public PublikacjaPracownikTable.PracownikRelation WgPracownik
            {
                get
                {
                    return ((PublikacjaPracownikTable.PracownikRelation)(base.Session.Keys[keyInfoPublikacjaPracownikPracownik]));
                }
            }

            /// <summary>
            /// Same lookup as WgPracownik, for the key that groups rows by schedule publication.
            /// </summary>
            public PublikacjaPracownikTable.PublikacjaGrafikuRelation WgPublikacjaGrafiku
            {
                get
                {
                    return ((PublikacjaPracownikTable.PublikacjaGrafikuRelation)(base.Session.Keys[keyInfoPublikacjaPracownikPublikacjaGrafiku]));
                }
            }

            /// <summary>
            /// Hides the base Module with a downcast, so callers get TimeTrackingModule members
            /// without casting themselves.
            /// </summary>
            public new TimeTrackingModule Module
            {
                get
                {
                    return ((TimeTrackingModule)base.Module);
                }
            }

            /// <summary>
            /// Typed LINQ entry point. It delegates to the generic base AsQuery for
            /// PublikacjaPracownik.
            /// </summary>
            public new IQueryable<PublikacjaPracownik> AsQuery()
            {
                return base.AsQuery<PublikacjaPracownik>();
            }

            public new PublikacjaPracownik this[int id]
            {
                get
                {
                    return ((PublikacjaPracownik)(base[id]));
                }
            }

            /// <summary>
            /// The cast applies to the array as a whole, so it relies on the base returning an
            /// array whose runtime element type is PublikacjaPracownik.
            /// </summary>
            public new PublikacjaPracownik[] this[int[] ids]
            {
                get
                {
                    return ((PublikacjaPracownik[])(base[ids]));
                }
            }

            public new PublikacjaPracownik this[Guid guid]
            {
                get
                {
                    return ((PublikacjaPracownik)(base[guid]));
                }
            }

            /// <summary>
            /// The creator argument is ignored. Every row this table materialises is a
            /// PublikacjaPracownik, which is what the casts in the indexers above depend on.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new PublikacjaPracownik();
            }

            /// <summary>
            /// A divider goes before every name, including the first. With divider "," the builder
            /// gains ",Guid,Pracownik,PublikacjaGrafiku".
            /// </summary>
            [TranslateIgnore()]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("PublikacjaGrafiku");
            }
            /// <summary>
            /// Key that indexes link rows by their employee reference.
            /// </summary>
            public class PracownikRelation : Key<PublikacjaPracownik>
            {
                internal PracownikRelation(Table table)
                    :
                        base(table)
                {
                }
                /// <summary>
                /// The key data is the employee followed by the row ID. Two rows for the same
                /// employee with IDs 5 and 9 give [P, 5] and [P, 9], so they stay distinct entries
                /// under the same employee.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {((PublikacjaPracownikRecord)(rec)).Pracownik, row.ID};
                }
                /// <summary>
                /// Builds a subtable on this key for the given employee, covering every link row
                /// whose first key component is that employee.
                /// </summary>
                public SubTable<PublikacjaPracownik> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<PublikacjaPracownik>(this, pracownik);
                    }
                }
            }

            /// <summary>
            /// Key that indexes link rows by schedule publication. Its data is built as
            /// [PublikacjaGrafiku, row ID], following the same scheme as PracownikRelation.
            /// </summary>
            public class PublikacjaGrafikuRelation : Key<PublikacjaPracownik>
            {
                internal PublikacjaGrafikuRelation(Table table)
                    :
                        base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {((PublikacjaPracownikRecord)(rec)).PublikacjaGrafiku, row.ID};
                }
                /// <summary>
                /// Returns a subtable of every link row that points at the given publication.
                /// </summary>
                public SubTable<PublikacjaPracownik> this[PublikacjaGrafiku publikacjagrafiku]
                {
                    get
                    {
                        return new SubTable<PublikacjaPracownik>(this, publikacjagrafiku);
                    }
                }
            }


        }
        
        /// <summary>
        /// Base row class for an employee-to-publication link. PublikacjaGrafiku acts as its
        /// parent: it drives the primary row, the parent rights and the guided-root lock.
        /// </summary>
        [Caption("Grafik - Pracownik")]
        public abstract class PublikacjaPracownikRow : GuidedRow
        {   
            /// <summary>
            /// Holds null until the record is assigned. The getters dereference it straight after
            /// base.GetRecord(), so that call is expected to fill it through AssignRecord.
            /// </summary>
            private PublikacjaPracownikRecord record;
            
            /// <summary>
            /// The hard cast throws if the base ever supplies a record of a different type.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                this.record = ((PublikacjaPracownikRecord)(rec));
            }
            
            protected PublikacjaPracownikRow() : 
                    base(true)
            {
            }
            
            /// <summary>
            /// The primary row is the publication, and LockGuidedRoot below locks against the same
            /// row.
            /// </summary>
            protected override Row PrimaryRow
            {
                get
                {
                    return this.PublikacjaGrafiku;
                }
            }
            
            /// <summary>
            /// Reads and writes the employee reference held in the record.
            /// </summary>
            public Pracownik Pracownik
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    // The record field is passed by reference, so the base can store the resolved
                    // row back into the record while returning it.
                    return ((Pracownik)(base.GetRowReference(ref this.record.Pracownik)));
                }
                set
                {
                    // The value is passed by ref, so a BeforeEdit handler can replace the employee
                    // before it is stored. Chained handlers each see the previous handler's
                    // replacement.
                    if (PublikacjaPracownikSchema.PracownikBeforeEdit != null) PublikacjaPracownikSchema.PracownikBeforeEdit((PublikacjaPracownikRow)this, ref value);
                    // Puts the row into edit before the field is written, passing whether the
                    // record is still unloaded.
                    base.GetEdit((this.record == null), false);
                    this.record.Pracownik = value;
                    // A detached row is skipped here. For any other row, ResyncSet refreshes the
                    // WgPracownik key so lookups by employee reflect the new value.
                    if ((base.State != RowState.Detached))
                    {
                        base.ResyncSet(keyInfoPublikacjaPracownikPracownik);
                    }
                    // AfterEdit runs only after the assignment and key resync, so handlers read
                    // the new employee from the row.
                    if (PublikacjaPracownikSchema.PracownikAfterEdit != null) PublikacjaPracownikSchema.PracownikAfterEdit((PublikacjaPracownikRow)this);
                }
            }

            /// <summary>
            /// Parent publication reference. Unlike the Pracownik setter, its setter also checks
            /// access and re-locks the guided root.
            /// </summary>
            public PublikacjaGrafiku PublikacjaGrafiku
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    return ((PublikacjaGrafiku)(base.GetRowReference(ref this.record.PublikacjaGrafiku)));
                }
                set
                {
                    // The BeforeEdit handler runs first, so any value it substitutes is the one
                    // that later gets access-checked and stored.
                    if (PublikacjaPracownikSchema.PublikacjaGrafikuBeforeEdit != null) PublikacjaPracownikSchema.PublikacjaGrafikuBeforeEdit((PublikacjaPracownikRow)this, ref value);
                    base.GetEdit((this.record == null), false);
                    // Access is checked on the incoming publication after edit mode starts and
                    // before the field changes.
                    base.CheckAccessDenied(value);
                    this.record.PublikacjaGrafiku = value;
                    // Re-locks the guided root to the new parent through the override at the end
                    // of this class.
                    LockGuidedRoot();
                    if ((base.State != RowState.Detached))
                    {
                        base.ResyncSet(keyInfoPublikacjaPracownikPublikacjaGrafiku);
                    }
                    if (PublikacjaPracownikSchema.PublikacjaGrafikuAfterEdit != null) PublikacjaPracownikSchema.PublikacjaGrafikuAfterEdit((PublikacjaPracownikRow)this);
                }
            }
            
            /// <summary>
            /// Hides the base Table with a cast to PubPracownik. Module below reads the module
            /// through this property.
            /// </summary>
            [Browsable(false)]
            public new PubPracownik Table
            {
                get
                {
                    return ((PubPracownik)(base.Table));
                }
            }
            
            [Browsable(false)]
            public new TimeTrackingModule Module
            {
                get
                {
                    return this.Table.Module;
                }
            }
            
            /// <summary>
            /// Returns PubPracownikTableInfo as this row's table metadata.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    return PubPracownikTableInfo;
                }
            }
            
            /// <summary>
            /// Sealed, so subclasses customise rights through CalcObjectRight or the
            /// OnCalcObjectRight hook. The hook receives the computed rights by ref and may narrow
            /// or widen them.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights result = this.CalcObjectRight();
                if (PublikacjaPracownikSchema.OnCalcObjectRight != null) PublikacjaPracownikSchema.OnCalcObjectRight((PublikacjaPracownikRow)this, ref result);
                return result;
            }

            /// <summary>
            /// Same pattern as GetObjectRight, applied to the rights derived from the parent
            /// publication.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights result = this.CalcParentsObjectRight();
                if (PublikacjaPracownikSchema.OnCalcParentsObjectRight != null) PublikacjaPracownikSchema.OnCalcParentsObjectRight((PublikacjaPracownikRow)this, ref result);
                return result;
            }

            /// <summary>
            /// Starts from false, so a row is read-only only when a handler sets the flag. The ref
            /// is shared along the chain, so each handler sees the value set by the one before it.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = false;
                if (PublikacjaPracownikSchema.OnCalcReadOnly != null) PublikacjaPracownikSchema.OnCalcReadOnly((PublikacjaPracownikRow)this, ref result);
                return result;
            }

            /// <summary>
            /// With no parent publication the result is Granted. Otherwise the row inherits
            /// whatever rights the publication reports. The cast to Row makes the null test use
            /// Row's equality.
            /// </summary>
            protected override AccessRights CalcParentsObjectRight()
            {
                return ((Row)this.PublikacjaGrafiku) != null ? this.PublikacjaGrafiku.GetObjectRight() : AccessRights.Granted;
            }

            /// <summary>
            /// Each lifecycle override calls the base first and then the hook, so handlers run
            /// after the base has finished its handling of the event.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                if (PublikacjaPracownikSchema.OnAdded != null) PublikacjaPracownikSchema.OnAdded((PublikacjaPracownikRow)this);
            }
            
            protected override void OnLoaded()
            {
                base.OnLoaded();
                if (PublikacjaPracownikSchema.OnLoaded != null) PublikacjaPracownikSchema.OnLoaded((PublikacjaPracownikRow)this);
            }
            
            protected override void OnEditing()
            {
                base.OnEditing();
                if (PublikacjaPracownikSchema.OnEditing != null) PublikacjaPracownikSchema.OnEditing((PublikacjaPracownikRow)this);
            }
            
            protected override void OnDeleting()
            {
                base.OnDeleting();
                if (PublikacjaPracownikSchema.OnDeleting != null) PublikacjaPracownikSchema.OnDeleting((PublikacjaPracownikRow)this);
            }
            
            protected override void OnDeleted()
            {
                base.OnDeleted();
                if (PublikacjaPracownikSchema.OnDeleted != null) PublikacjaPracownikSchema.OnDeleted((PublikacjaPracownikRow)this);
            }
            
            protected override void OnRepacked()
            {
                base.OnRepacked();
                if (PublikacjaPracownikSchema.OnRepacked != null) PublikacjaPracownikSchema.OnRepacked((PublikacjaPracownikRow)this);
            }
            
            /// <summary>
            /// Locks against the parent publication. It uses the same PublikacjaGrafiku that
            /// PrimaryRow returns.
            /// </summary>
            protected override void LockGuidedRoot()
            {
                base.LockGuidedRoot(this.PublikacjaGrafiku);
            }
        }
        /// <summary>
        /// Storage for one link row: a Guid from GuidedRecord plus two parent references.
        /// </summary>
        public sealed class PublikacjaPracownikRecord : GuidedRecord
        {
            /// <summary>
            /// Both references are typed as IRow and resolved to concrete rows only by the getters
            /// on PublikacjaPracownikRow.
            /// </summary>
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            
            [ParentTable("PublikacjaGrafiku")]
            public IRow PublikacjaGrafiku;
            #region TableScheme members

            /// <summary>
            /// MemberwiseClone is shallow, so a clone shares the same IRow references as the
            /// original.
            /// </summary>
            public override Record Clone()
            {
                return ((PublikacjaPracownikRecord)(this.MemberwiseClone()));
            }
            /// <summary>
            /// Reads the columns in the order Guid, Pracownik, PublikacjaGrafiku, which matches the
            /// order in PrepareNames. Keep the two in step when adding a column.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                // The employee reference is read by the table name "Pracownicy", while the
                // publication is read by the PubGrafikuTableInfo object.
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.PublikacjaGrafiku = creator.Read_Row(PubGrafikuTableInfo);
            }
            #endregion
        }
        
        /// <summary>
        /// Static hook store for PublikacjaPracownikRow. The fields are internal, so other
        /// assemblies attach handlers only through the public Add methods.
        /// </summary>
        public static class PublikacjaPracownikSchema
        {
            /// <summary>
            /// Each field stays null until a handler is added, and every call site in the row class
            /// checks for null before invoking it.
            /// </summary>
            static internal RowDelegate<PublikacjaPracownikRow, Pracownik> PracownikBeforeEdit;
            static internal RowDelegate<PublikacjaPracownikRow> PracownikAfterEdit;
            static internal RowDelegate<PublikacjaPracownikRow, PublikacjaGrafiku> PublikacjaGrafikuBeforeEdit;
            static internal RowDelegate<PublikacjaPracownikRow> PublikacjaGrafikuAfterEdit;
            static internal RowDelegate<PublikacjaPracownikRow> OnLoaded;
            static internal RowDelegate<PublikacjaPracownikRow> OnAdded;
            static internal RowDelegate<PublikacjaPracownikRow> OnEditing;
            static internal RowDelegate<PublikacjaPracownikRow> OnDeleting;
            static internal RowDelegate<PublikacjaPracownikRow> OnDeleted;
            static internal RowDelegate<PublikacjaPracownikRow> OnRepacked;
            static internal RowAccessRightsDelegate<PublikacjaPracownikRow> OnCalcObjectRight;
            static internal RowAccessRightsDelegate<PublikacjaPracownikRow> OnCalcParentsObjectRight;
            static internal RowReadOnlyDelegate<PublikacjaPracownikRow> OnCalcReadOnly;
            
            /// <summary>
            /// Same Delegate.Combine pattern as the modified-schedule hooks: handlers are appended
            /// in order, duplicates run repeatedly, and a null value leaves the hook unchanged.
            /// </summary>
            public static void AddPracownikBeforeEdit(RowDelegate<PublikacjaPracownikRow, Pracownik> value)
            {
                PracownikBeforeEdit = ((RowDelegate<PublikacjaPracownikRow, Pracownik>)(System.Delegate.Combine(PracownikBeforeEdit, value)));
            }
            
            public static void AddPracownikAfterEdit(RowDelegate<PublikacjaPracownikRow> value)
            {
                PracownikAfterEdit = ((RowDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(PracownikAfterEdit, value)));
            }
            
            public static void AddPublikacjaGrafikuBeforeEdit(RowDelegate<PublikacjaPracownikRow, PublikacjaGrafiku> value)
            {
                PublikacjaGrafikuBeforeEdit = ((RowDelegate<PublikacjaPracownikRow, PublikacjaGrafiku>)(System.Delegate.Combine(PublikacjaGrafikuBeforeEdit, value)));
            }
            
            public static void AddPublikacjaGrafikuAfterEdit(RowDelegate<PublikacjaPracownikRow> value)
            {
                PublikacjaGrafikuAfterEdit = ((RowDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(PublikacjaGrafikuAfterEdit, value)));
            }
            
            public static void AddOnLoaded(RowDelegate<PublikacjaPracownikRow> value)
            {
                OnLoaded = ((RowDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(OnLoaded, value)));
            }
            
            public static void AddOnAdded(RowDelegate<PublikacjaPracownikRow> value)
            {
                OnAdded = ((RowDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(OnAdded, value)));
            }
            
            public static void AddOnEditing(RowDelegate<PublikacjaPracownikRow> value)
            {
                OnEditing = ((RowDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(OnEditing, value)));
            }
            
            public static void AddOnDeleting(RowDelegate<PublikacjaPracownikRow> value)
            {
                OnDeleting = ((RowDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(OnDeleting, value)));
            }
            
            public static void AddOnDeleted(RowDelegate<PublikacjaPracownikRow> value)
            {
                OnDeleted = ((RowDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(OnDeleted, value)));
            }
            
            public static void AddOnRepacked(RowDelegate<PublikacjaPracownikRow> value)
            {
                OnRepacked = ((RowDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(OnRepacked, value)));
            }
            
            /// <summary>
            /// Rights handlers added here run inside the sealed GetObjectRight after
            /// CalcObjectRight has produced the starting value.
            /// </summary>
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<PublikacjaPracownikRow> value)
            {
                OnCalcObjectRight = ((RowAccessRightsDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
            }
            
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<PublikacjaPracownikRow> value)
            {
                OnCalcParentsObjectRight = ((RowAccessRightsDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
            }
            
            /// <summary>
            /// Read-only handlers added here are the only way CalcReadOnly can return true.
            /// </summary>
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<PublikacjaPracownikRow> value)
            {
                OnCalcReadOnly = ((RowReadOnlyDelegate<PublikacjaPracownikRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
            }
        }
        public abstract partial class PublikacjaZmodPracownikTable : GuidedTable
        {
            protected PublikacjaZmodPracownikTable()
            {
            }

            /// <summary>
            /// Fetches the employee key for modified-schedule links from the session, in the same
            /// way as PublikacjaPracownikTable.WgPracownik.
            /// </summary>
            public PublikacjaZmodPracownikTable.PracownikRelation WgPracownik
            {
                get
                {
                    return ((PublikacjaZmodPracownikTable.PracownikRelation)(base.Session.Keys[keyInfoPublikacjaZmodPracownikPracownik]));
                }
            }

            public PublikacjaZmodPracownikTable.ZmodfikowanyGrafikRelation WgZmodfikowanyGrafik
            {
                get
                {
                    return ((PublikacjaZmodPracownikTable.ZmodfikowanyGrafikRelation)(base.Session.Keys[keyInfoPublikacjaZmodPracownikZmodfikowanyGrafik]));
                }
            }

            /// <summary>
            /// Composite key over both employee and modified schedule, looked up under its own
            /// keyInfo entry.
            /// </summary>
            public PublikacjaZmodPracownikTable.WgPracownikZmodGrafikKey WgPracownikZmodGrafik
            {
                get
                {
                    return ((PublikacjaZmodPracownikTable.WgPracownikZmodGrafikKey)(base.Session.Keys[keyInfoPublikacjaZmodPracownikWgPracownikZmodGrafik]));
                }
            }

            /// <summary>
            /// Downcasts the base module to TimeTrackingModule, as the other table does.
            /// </summary>
            public new TimeTrackingModule Module
            {
                get
                {
                    return ((TimeTrackingModule)base.Module);
                }
            }

            /// <summary>
            /// Typed LINQ entry point for PublikacjaZmodPracownik rows.
            /// </summary>
            public new IQueryable<PublikacjaZmodPracownik> AsQuery()
            {
                return base.AsQuery<PublikacjaZmodPracownik>();
            }

            public new PublikacjaZmodPracownik this[int id]
            {
                get
                {
                    return ((PublikacjaZmodPracownik)(base[id]));
                }
            }

            public new PublikacjaZmodPracownik[] this[int[] ids]
            {
                get
                {
                    return ((PublikacjaZmodPracownik[])(base[ids]));
                }
            }

            /// <summary>
            /// Guid lookup cast to the concrete row type, which CreateRow below guarantees.
            /// </summary>
            public new PublikacjaZmodPracownik this[Guid guid]
            {
                get
                {
                    return ((PublikacjaZmodPracownik)(base[guid]));
                }
            }

            /// <summary>
            /// Every row of this table is a PublikacjaZmodPracownik, which the indexer casts depend
            /// on.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new PublikacjaZmodPracownik();
            }

            /// <summary>
            /// Produces the divider-prefixed list Guid, Pracownik, ZmodfikowanyGrafik. With divider
            /// ";" this gives ";Guid;Pracownik;ZmodfikowanyGrafik".
            /// </summary>
            [TranslateIgnore()]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("ZmodfikowanyGrafik");
            }
            public class PracownikRelation : Key<PublikacjaZmodPracownik>
            {
                internal PracownikRelation(Table table)
                    :
                        base(table)
                {
                }
                /// <summary>
                /// The key data is [Pracownik, row ID], so several modified-schedule links for one
                /// employee remain separate entries.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {((PublikacjaZmodPracownikRecord)(rec)).Pracownik, row.ID};
                }
                public SubTable<PublikacjaZmodPracownik> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<PublikacjaZmodPracownik>(this, pracownik);
                    }
                }
            }


            public class ZmodfikowanyGrafikRelation : Key<PublikacjaZmodPracownik>
            {
                internal ZmodfikowanyGrafikRelation(Table table)
                    :
                        base(table)
                {
                }
                /// <summary>
                /// The key data is [ZmodfikowanyGrafik, row ID], grouping the links under each
                /// modified schedule.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {((PublikacjaZmodPracownikRecord)(rec)).ZmodfikowanyGrafik, row.ID};
                }
                public SubTable<PublikacjaZmodPracownik> this[ZmodfikowanyGrafik zmodfikowanygrafik]
                {
                    get
                    {
                        return new SubTable<PublikacjaZmodPracownik>(this, zmodfikowanygrafik);
                    }
                }
            }

            public partial class WgPracownikZmodGrafikKey : Key<PublikacjaZmodPracownik>
            {
                internal WgPracownikZmodGrafikKey(Table table)
                    :
                        base(table)
                {
                }
                /// <summary>
                /// Three components: employee, modified schedule, row ID. Links for employee P in
                /// schedules G1 and G2 with IDs 3 and 7 give [P, G1, 3] and [P, G2, 7].
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {((PublikacjaZmodPracownikRecord)(rec)).Pracownik, ((PublikacjaZmodPracownikRecord)(rec)).ZmodfikowanyGrafik, row.ID};
                }
                /// <summary>
                /// Only the employee is supplied, so the subtable matches on the leading key
                /// component and spans that employee's links across all modified schedules.
                /// </summary>
                public SubTable<PublikacjaZmodPracownik> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<PublikacjaZmodPracownik>(this, pracownik);
                    }
                }
            }
        }
    }
}
