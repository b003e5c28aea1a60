/*
 * Stores and edits split rows that each belong to a ZatrudnienieZewn row, with a required Salon
 * text, optional Kategoria and Podkategoria dictionary entries, and a Procent share. The table
 * class gives typed lookups and three keys that group rows by parent, Kategoria or Podkategoria.
 * Each row reads its values lazily from a PodzelnikZatZewRecord, which Load fills column by
 * column. Setters and lifecycle overrides call the static delegate chains in
 * PodzelnikZatZewSchema, so outside code can rewrite, veto or react to edits by registering
 * handlers through the Add methods. ZatrudnienieZewnSchema offers the same registration pattern
 * for ZatrudnienieZewnRow.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Crm;
using Soneta.Drawing;
using Soneta.Kadry;
using Soneta.Ksiega;
using Soneta.Langs;
using Soneta.Place;
using Soneta.Types;
using Soneta.Web.Business;
namespace dorbenor.timetracking.Model;

public partial class TimeTrackingModule : Module
{
    public static partial class ZatrudnienieZewnSchema
    {
        /// <summary>
        /// Delegate.Combine appends the handler to the current chain, so handlers run in the order
        /// they were added. When the field is still null the result is just the new handler, and
        /// adding null leaves the chain unchanged. Every Add method in this class works the same
        /// way.
        /// </summary>
        public static void AddGodzinowaStawkaBeforeEdit(RowDelegate<ZatrudnienieZewnRow, bool> value)
        {
            GodzinowaStawkaBeforeEdit = (RowDelegate<ZatrudnienieZewnRow, bool>)Delegate.Combine(GodzinowaStawkaBeforeEdit, value);
        }

        public static void AddGodzinowaStawkaAfterEdit(RowDelegate<ZatrudnienieZewnRow> value)
        {
            GodzinowaStawkaAfterEdit = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(GodzinowaStawkaAfterEdit, value);
        }

        public static void AddStawkaGodzinowaBeforeEdit(RowDelegate<ZatrudnienieZewnRow, Currency> value)
        {
            StawkaGodzinowaBeforeEdit = (RowDelegate<ZatrudnienieZewnRow, Currency>)Delegate.Combine(StawkaGodzinowaBeforeEdit, value);
        }

        public static void AddStawkaGodzinowaAfterEdit(RowDelegate<ZatrudnienieZewnRow> value)
        {
            StawkaGodzinowaAfterEdit = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(StawkaGodzinowaAfterEdit, value);
        }

        public static void AddPremiaOdBeforeEdit(RowDelegate<ZatrudnienieZewnRow, Currency> value)
        {
            PremiaOdBeforeEdit = (RowDelegate<ZatrudnienieZewnRow, Currency>)Delegate.Combine(PremiaOdBeforeEdit, value);
        }

        public static void AddPremiaOdAfterEdit(RowDelegate<ZatrudnienieZewnRow> value)
        {
            PremiaOdAfterEdit = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(PremiaOdAfterEdit, value);
        }

        public static void AddPremiaDoBeforeEdit(RowDelegate<ZatrudnienieZewnRow, Currency> value)
        {
            PremiaDoBeforeEdit = (RowDelegate<ZatrudnienieZewnRow, Currency>)Delegate.Combine(PremiaDoBeforeEdit, value);
        }

        public static void AddPremiaDoAfterEdit(RowDelegate<ZatrudnienieZewnRow> value)
        {
            PremiaDoAfterEdit = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(PremiaDoAfterEdit, value);
        }

        public static void AddSamochodSluzbowyBeforeEdit(RowDelegate<ZatrudnienieZewnRow, bool> value)
        {
            SamochodSluzbowyBeforeEdit = (RowDelegate<ZatrudnienieZewnRow, bool>)Delegate.Combine(SamochodSluzbowyBeforeEdit, value);
        }

        public static void AddSamochodSluzbowyAfterEdit(RowDelegate<ZatrudnienieZewnRow> value)
        {
            SamochodSluzbowyAfterEdit = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(SamochodSluzbowyAfterEdit, value);
        }

        public static void AddSamochodSluzbowyKwotaBeforeEdit(RowDelegate<ZatrudnienieZewnRow, Enums.SamochodSluzbowyKwota> value)
        {
            SamochodSluzbowyKwotaBeforeEdit = (RowDelegate<ZatrudnienieZewnRow, Enums.SamochodSluzbowyKwota>)Delegate.Combine(SamochodSluzbowyKwotaBeforeEdit, value);
        }

        public static void AddSamochodSluzbowyKwotaAfterEdit(RowDelegate<ZatrudnienieZewnRow> value)
        {
            SamochodSluzbowyKwotaAfterEdit = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(SamochodSluzbowyKwotaAfterEdit, value);
        }

        public static void AddSamochodSluzbowyOdBeforeEdit(RowDelegate<ZatrudnienieZewnRow, Date> value)
        {
            SamochodSluzbowyOdBeforeEdit = (RowDelegate<ZatrudnienieZewnRow, Date>)Delegate.Combine(SamochodSluzbowyOdBeforeEdit, value);
        }

        public static void AddSamochodSluzbowyOdAfterEdit(RowDelegate<ZatrudnienieZewnRow> value)
        {
            SamochodSluzbowyOdAfterEdit = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(SamochodSluzbowyOdAfterEdit, value);
        }

        public static void AddUzasadnienieBeforeEdit(RowDelegate<ZatrudnienieZewnRow, MemoText> value)
        {
            UzasadnienieBeforeEdit = (RowDelegate<ZatrudnienieZewnRow, MemoText>)Delegate.Combine(UzasadnienieBeforeEdit, value);
        }

        public static void AddUzasadnienieAfterEdit(RowDelegate<ZatrudnienieZewnRow> value)
        {
            UzasadnienieAfterEdit = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(UzasadnienieAfterEdit, value);
        }

        /// <summary>
        /// Lifecycle chains take the plain row delegate with no value argument, so their handlers
        /// can react to an event but not change a value.
        /// </summary>
        public static void AddOnLoaded(RowDelegate<ZatrudnienieZewnRow> value)
        {
            OnLoaded = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(OnLoaded, value);
        }

        public static void AddOnAdded(RowDelegate<ZatrudnienieZewnRow> value)
        {
            OnAdded = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(OnAdded, value);
        }

        public static void AddOnEditing(RowDelegate<ZatrudnienieZewnRow> value)
        {
            OnEditing = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(OnEditing, value);
        }

        public static void AddOnDeleting(RowDelegate<ZatrudnienieZewnRow> value)
        {
            OnDeleting = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(OnDeleting, value);
        }

        public static void AddOnDeleted(RowDelegate<ZatrudnienieZewnRow> value)
        {
            OnDeleted = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(OnDeleted, value);
        }

        public static void AddOnRepacked(RowDelegate<ZatrudnienieZewnRow> value)
        {
            OnRepacked = (RowDelegate<ZatrudnienieZewnRow>)Delegate.Combine(OnRepacked, value);
        }

        public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZatrudnienieZewnRow> value)
        {
            OnCalcObjectRight = (RowAccessRightsDelegate<ZatrudnienieZewnRow>)Delegate.Combine(OnCalcObjectRight, value);
        }

        public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZatrudnienieZewnRow> value)
        {
            OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZatrudnienieZewnRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
        }

        /// <summary>
        /// The read-only delegate takes its flag by reference, as the PodzelnikZatZewRow calls with
        /// ref show. With several handlers chained, each one sees the flag as the previous handler
        /// left it.
        /// </summary>
        public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZatrudnienieZewnRow> value)
        {
            OnCalcReadOnly = (RowReadOnlyDelegate<ZatrudnienieZewnRow>)Delegate.Combine(OnCalcReadOnly, value);
        }
    }

    /// <summary>
    /// Abstract table for PodzelnikZatZew rows. Its key objects are not built here; they are looked
    /// up in Session.Keys under key-info handles held by TimeTrackingModule.
    /// </summary>
    public abstract class PodzelnikZatZewTable : GuidedTable
    {
        /// <summary>
        /// Each Wg property fetches the session's key by its handle and casts it. If the key stored
        /// under that handle has a different type, the cast throws InvalidCastException.
        /// </summary>
        public ZatrudnienieZewnRelation WgZatrudnienieZewn => (ZatrudnienieZewnRelation)base.Session.Keys[TimeTrackingModule.keyInfoPodzelnikZatZewZatrudnienieZewn];

        public KategoriaRelation WgKategoria => (KategoriaRelation)base.Session.Keys[TimeTrackingModule.keyInfoPodzelnikZatZewKategoria];

        public PodkategoriaRelation WgPodkategoria => (PodkategoriaRelation)base.Session.Keys[TimeTrackingModule.keyInfoPodzelnikZatZewPodkategoria];

        /// <summary>
        /// Narrows the base Module to TimeTrackingModule; the cast fails if the table belongs to
        /// another module type.
        /// </summary>
        public new TimeTrackingModule Module => (TimeTrackingModule)(object)base.Module;

        protected PodzelnikZatZewTable()
        {
        }

        /// <summary>
        /// Typed LINQ entry point over the same rows; the generic base call does all the work.
        /// </summary>
        public IQueryable<PodzelnikZatZew> AsQuery()
        {
            return base.AsQuery<PodzelnikZatZew>();
        }

        /// <summary>
        /// These indexers hide the base ones and only narrow the result type. The base table does
        /// the lookup by id, id array or Guid.
        /// </summary>
        public new PodzelnikZatZew this[int id] => (PodzelnikZatZew)(object)base[id];

        public new PodzelnikZatZew[] this[int[] ids] => (PodzelnikZatZew[])(object)base[ids];

        public new PodzelnikZatZew this[Guid guid] => (PodzelnikZatZew)(object)base[guid];

        /// <summary>
        /// Returns the concrete PodzelnikZatZew for each row the base table materializes from a
        /// RowCreator.
        /// </summary>
        protected override Row CreateRow(RowCreator creator)
        {
            return new PodzelnikZatZew(creator);
        }

        /// <summary>
        /// Prefixes each column name with the divider. With a divider of "," it yields
        /// ",Guid,ZatrudnienieZewn,Salon,Kategoria,Podkategoria,Procent". This is the same order in
        /// which PodzelnikZatZewRecord.Load reads the columns, so a new column belongs at the same
        /// position in both.
        /// </summary>
        [TranslateIgnore]
        protected sealed override void PrepareNames(StringBuilder names, string divider)
        {
            names.Append(divider);
            names.Append("Guid");
            names.Append(divider);
            names.Append("ZatrudnienieZewn");
            names.Append(divider);
            names.Append("Salon");
            names.Append(divider);
            names.Append("Kategoria");
            names.Append(divider);
            names.Append("Podkategoria");
            names.Append(divider);
            names.Append("Procent");
        }

        /// <summary>
        /// Key over the parent ZatrudnienieZewn. GetData returns the parent reference followed by
        /// the row ID, so rows that share one parent still get distinct key entries.
        /// </summary>
        public class ZatrudnienieZewnRelation : Key<PodzelnikZatZew>
        {
            internal ZatrudnienieZewnRelation(Table table)
                : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                return new object[2]
                {
                    ((PodzelnikZatZewRecord)(object)rec).ZatrudnienieZewn,
                    row.ID
                };
            }

            /// <summary>
            /// Gives the rows whose ZatrudnienieZewn is the given object, as a SubTable over this
            /// key.
            /// </summary>
            public SubTable<PodzelnikZatZew> this[ZatrudnienieZewn zatrudnieniezewn] => new SubTable<PodzelnikZatZew>((SubTable)this, zatrudnieniezewn);
        }

        /// <summary>
        /// Same two-part layout as the parent key, with Kategoria as the first part. A row with no
        /// Kategoria contributes a null first part.
        /// </summary>
        public class KategoriaRelation : Key<PodzelnikZatZew>
        {
            internal KategoriaRelation(Table table)
                : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                return new object[2]
                {
                    ((PodzelnikZatZewRecord)(object)rec).Kategoria,
                    row.ID
                };
            }

            public SubTable<PodzelnikZatZew> this[ElemSlownika kategoria] => new SubTable<PodzelnikZatZew>((SubTable)this, kategoria);
        }

        /// <summary>
        /// Mirrors KategoriaRelation for the Podkategoria field.
        /// </summary>
        public class PodkategoriaRelation : Key<PodzelnikZatZew>
        {
            internal PodkategoriaRelation(Table table)
                : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                return new object[2]
                {
                    ((PodzelnikZatZewRecord)(object)rec).Podkategoria,
                    row.ID
                };
            }

            public SubTable<PodzelnikZatZew> this[ElemSlownika podkategoria] => new SubTable<PodzelnikZatZew>((SubTable)this, podkategoria);
        }
    }

    /// <summary>
    /// Row wrapper over PodzelnikZatZewRecord. Every getter loads the record on first use. Every
    /// setter runs the before-edit hook, validates where the code checks anything, puts the row
    /// into edit state with GetEdit, stores the value and then runs the after-edit hook.
    /// </summary>
    [Caption("Podzielniki zatrudnienie zewnętrzne")]
    public abstract class PodzelnikZatZewRow : GuidedRow
    {
        /// <summary>
        /// Equals the MaxLength on the Salon property and record field, and the limit the setter
        /// enforces.
        /// </summary>
        public const int SalonLength = 50;

        /// <summary>
        /// Null until GetRecord or AssignRecord supplies the backing record, which is why each
        /// getter tests it first.
        /// </summary>
        private PodzelnikZatZewRecord record;

        protected override Row PrimaryRow => ZatrudnienieZewn;

        [Category("Ogólne")]
        [Required]
        public ZatrudnienieZewn ZatrudnienieZewn
        {
            // The parent has no setter; only the constructor that takes a ZatrudnienieZewn assigns
            // it. GetRowReference resolves the IRow stored in the record field, which is passed by
            // ref.
            get
            {
                if (record == null)
                    GetRecord();
                return (ZatrudnienieZewn)base.GetRowReference(ref record.ZatrudnienieZewn);
            }
        }

        [Category("Ogólne")]
        [MaxLength(50)]
        [Required]
        [Dictionary("F.Zakład")]
        public string Salon
        {
            get
            {
                if (record == null)
                    GetRecord();
                return record.Salon;
            }
            set
            {
                // The hook gets value by reference, so a handler can rewrite it. The rewritten
                // value is what is then trimmed and checked.
                PodzelnikZatZewSchema.SalonBeforeEdit?.Invoke((PodzelnikZatZewRow)this, ref value);
                // Only trailing whitespace goes: "  Abc  " becomes "  Abc", and "   " becomes ""
                // and is rejected below with RequiredException.
                if (value != null)
                    value = value.TrimEnd();
                if (string.IsNullOrEmpty(value))
                    throw new RequiredException(this, "Salon"); ;
                // The limit applies after trimming, so 52 characters that end in two spaces pass
                // as 50.
                if (value.Length > 50)
                    throw new ValueToLongException(this, "Salon", 50); ;
                // Both checks come before GetEdit, so a rejected value leaves the record and its
                // edit state untouched. The after-edit hook is skipped as well.
                GetEdit(record == null, false);
                record.Salon = value;
                PodzelnikZatZewSchema.SalonAfterEdit?.Invoke((PodzelnikZatZewRow)this);
            }
        }

        [Category("Ogólne")]
        [Caption("Kategoria")]
        public virtual ElemSlownika Kategoria
        {
            get
            {
                if (record == null)
                    GetRecord();
                return (ElemSlownika)base.GetRowReference(ref record.Kategoria);
            }
            // Unlike Salon, there is no null or length check, so null clears the category.
            set
            {
                PodzelnikZatZewSchema.KategoriaBeforeEdit?.Invoke((PodzelnikZatZewRow)this, ref value);
                GetEdit(record == null, false);
                record.Kategoria = value;
                // The Kategoria key holds this value in the row's entry, so the entry is
                // resynchronised after the change; the resync is skipped while State is 0.
                if (base.State != 0)
                    base.ResyncSet(TimeTrackingModule.keyInfoPodzelnikZatZewKategoria);
                PodzelnikZatZewSchema.KategoriaAfterEdit?.Invoke((PodzelnikZatZewRow)this);
            }
        }

        [Category("Ogólne")]
        [Caption("Podkategoria")]
        public virtual ElemSlownika Podkategoria
        {
            get
            {
                if (record == null)
                    GetRecord();
                return (ElemSlownika)base.GetRowReference(ref record.Podkategoria);
            }
            set
            {
                PodzelnikZatZewSchema.PodkategoriaBeforeEdit?.Invoke((PodzelnikZatZewRow)this, ref value);
                GetEdit(record == null, false);
                record.Podkategoria = value;
                // Same resync as Kategoria, against the Podkategoria key.
                if (base.State != 0)
                    base.ResyncSet(TimeTrackingModule.keyInfoPodzelnikZatZewPodkategoria);
                PodzelnikZatZewSchema.PodkategoriaAfterEdit?.Invoke((PodzelnikZatZewRow)this);
            }
        }

        [Category("Ogólne")]
        [Caption("Procent")]
        public virtual Percent Procent
        {
            get
            {
                if (record == null)
                    GetRecord();
                return record.Procent;
            }
            set
            {
                // No range check is made: any Percent, including one below zero or above one
                // hundred percent, is stored as the hook leaves it.
                PodzelnikZatZewSchema.ProcentBeforeEdit?.Invoke((PodzelnikZatZewRow)this, ref value);
                GetEdit(record == null, false);
                record.Procent = value;
                PodzelnikZatZewSchema.ProcentAfterEdit?.Invoke((PodzelnikZatZewRow)this);
            }
        }

        [Browsable(false)]
        public new PodzelnikiZatZew Table => (PodzelnikiZatZew)base.Table;

        /// <summary>
        /// Goes through Table, so both the Table cast and the table's Module cast must succeed.
        /// </summary>
        [Browsable(false)]
        public new TimeTrackingModule Module => Table.Module;

        protected override TableInfo TableInfo => TimeTrackingModule.PodzelnikiZatZewTableInfo;

        /// <summary>
        /// The base calls this to bind the record; after it runs, the getters stop calling
        /// GetRecord.
        /// </summary>
        protected override void AssignRecord(Record rec)
        {
            record = (PodzelnikZatZewRecord)(object)rec;
        }

        /// <summary>
        /// Loading constructor: passes false to the base and leaves record unset, so the record
        /// arrives later through AssignRecord or GetRecord.
        /// </summary>
        protected PodzelnikZatZewRow(RowCreator creator)
            : base(false)
        {
        }

        /// <summary>
        /// New-row constructor. It rejects a null parent with RequiredException and checks access
        /// to the parent before storing anything. It then loads a record and sets the parent field
        /// directly. Salon keeps the record's default "", so the verifier added in OnAdded fails
        /// until Salon is assigned.
        /// </summary>
        protected PodzelnikZatZewRow([Required] ZatrudnienieZewn zatrudnieniezewn)
            : base(true)
        {
            if (zatrudnieniezewn == null)
                throw new RequiredException(this, "ZatrudnienieZewn");
            CheckAccessDenied((Row)zatrudnieniezewn);
            GetRecord();
            record.ZatrudnienieZewn = zatrudnieniezewn;
        }

        /// <summary>
        /// The base computation runs first; the schema hook can then replace the result through the
        /// ref argument. The method is sealed, so subclasses can change rights only through
        /// CalcObjectRight or the hook.
        /// </summary>
        public sealed override AccessRights GetObjectRight()
        {
            AccessRights c = CalcObjectRight();
            PodzelnikZatZewSchema.OnCalcObjectRight?.Invoke((PodzelnikZatZewRow)this, ref c);
            return c;
        }

        protected sealed override AccessRights GetParentsObjectRight()
        {
            AccessRights c = CalcParentsObjectRight();
            PodzelnikZatZewSchema.OnCalcParentsObjectRight?.Invoke((PodzelnikZatZewRow)this, ref c);
            return c;
        }

        /// <summary>
        /// Starts from false, so a row is editable unless an OnCalcReadOnly handler sets the flag.
        /// With several handlers, the last write wins.
        /// </summary>
        protected override bool CalcReadOnly()
        {
            bool c = false;
            PodzelnikZatZewSchema.OnCalcReadOnly?.Invoke((PodzelnikZatZewRow)this, ref c);
            return c;
        }

        /// <summary>
        /// Rights follow the parent row: the parent's GetObjectRight result, or Granted when
        /// ZatrudnienieZewn is null.
        /// </summary>
        protected override AccessRights CalcParentsObjectRight()
        {
            return ((Row)ZatrudnienieZewn)?.GetObjectRight() ?? AccessRights.Granted;
        }

        /// <summary>
        /// Every added row registers a session verifier that requires a non-empty Salon. The setter
        /// already refuses empty values, so the verifier catches rows whose Salon was never
        /// assigned.
        /// </summary>
        protected override void OnAdded()
        {
            // In each lifecycle override the base handler runs before the schema hook, so hooks
            // see the row after the base has processed the event.
            base.OnAdded();
            base.Session.Verifiers.Add((Verifier)new SalonRequiredVerifier((IRow)this));
            PodzelnikZatZewSchema.OnAdded?.Invoke((PodzelnikZatZewRow)this);
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            PodzelnikZatZewSchema.OnLoaded?.Invoke((PodzelnikZatZewRow)this);
        }

        protected override void OnEditing()
        {
            base.OnEditing();
            PodzelnikZatZewSchema.OnEditing?.Invoke((PodzelnikZatZewRow)this);
        }

        protected override void OnDeleting()
        {
            base.OnDeleting();
            PodzelnikZatZewSchema.OnDeleting?.Invoke((PodzelnikZatZewRow)this);
        }

        protected override void OnDeleted()
        {
            base.OnDeleted();
            PodzelnikZatZewSchema.OnDeleted?.Invoke((PodzelnikZatZewRow)this);
        }

        protected override void OnRepacked()
        {
            base.OnRepacked();
            PodzelnikZatZewSchema.OnRepacked?.Invoke((PodzelnikZatZewRow)this);
        }

        /// <summary>
        /// Passes the parent ZatrudnienieZewn as the guided root to lock, rather than this row.
        /// </summary>
        protected override void LockGuidedRoot()
        {
            base.LockGuidedRoot((Row)ZatrudnienieZewn);
        }

        /// <summary>
        /// IsValid reads Salon through the row property, so it checks the value present at
        /// verification time, not when the row was added.
        /// </summary>
        private class SalonRequiredVerifier : RequiredVerifier
        {
            internal SalonRequiredVerifier(IRow row)
                : base(row, "Salon")
            {
            }

            protected override bool IsValid()
            {
                if (string.IsNullOrEmpty(((PodzelnikZatZewRow)(object)base.Row).Salon))
                    return false;
                return true;
            }
        }
    }

    /// <summary>
    /// Plain field storage for one row. References to other rows are held as IRow and resolved by
    /// the row class through GetRowReference.
    /// </summary>
    public sealed class PodzelnikZatZewRecord : GuidedRecord
    {
        [Required]
        [ParentTable("ZatrudnienieZewn")]
        public IRow ZatrudnienieZewn;

        [Required]
        [MaxLength(50)]
        public string Salon = "";

        [ParentTable("ElemSlownika")]
        public IRow Kategoria;

        [ParentTable("ElemSlownika")]
        public IRow Podkategoria;

        public Percent Procent;

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the IRow references with the original
        /// instead of duplicating the referenced rows.
        /// </summary>
        public override Record Clone()
        {
            return (PodzelnikZatZewRecord)base.MemberwiseClone();
        }

        /// <summary>
        /// The reader is consumed in sequence without column names, so the read order has to match
        /// the stored order. Both category fields resolve against "ElemSlownikow", while the parent
        /// uses the module's TableInfo.
        /// </summary>
        public override void Load(RecordReader creator)
        {
            Guid = creator.Read_guid();
            ZatrudnienieZewn = creator.Read_Row(TimeTrackingModule.ZatrudnieniaZewnTableInfo);
            Salon = creator.Read_string();
            Kategoria = creator.Read_Row("ElemSlownikow");
            Podkategoria = creator.Read_Row("ElemSlownikow");
            Procent = creator.Read_percent();
        }
    }

    public static partial class PodzelnikZatZewSchema
    {
        /// <summary>
        /// Edit hook chains called by PodzelnikZatZewRow. Each stays null until a handler is added,
        /// and the row code allows for that with ?.Invoke.
        /// </summary>
        internal static RowDelegate<PodzelnikZatZewRow, string> SalonBeforeEdit;

        internal static RowDelegate<PodzelnikZatZewRow> SalonAfterEdit;

        internal static RowDelegate<PodzelnikZatZewRow, ElemSlownika> KategoriaBeforeEdit;

        internal static RowDelegate<PodzelnikZatZewRow> KategoriaAfterEdit;

        internal static RowDelegate<PodzelnikZatZewRow, ElemSlownika> PodkategoriaBeforeEdit;

        internal static RowDelegate<PodzelnikZatZewRow> PodkategoriaAfterEdit;

        internal static RowDelegate<PodzelnikZatZewRow, Percent> ProcentBeforeEdit;

        internal static RowDelegate<PodzelnikZatZewRow> ProcentAfterEdit;

        /// <summary>
        /// Lifecycle chains, each invoked right after the matching base override in the row class.
        /// </summary>
        internal static RowDelegate<PodzelnikZatZewRow> OnLoaded;

        internal static RowDelegate<PodzelnikZatZewRow> OnAdded;

        internal static RowDelegate<PodzelnikZatZewRow> OnEditing;

        internal static RowDelegate<PodzelnikZatZewRow> OnDeleting;

        internal static RowDelegate<PodzelnikZatZewRow> OnDeleted;

        internal static RowDelegate<PodzelnikZatZewRow> OnRepacked;

        /// <summary>
        /// Rights and read-only chains receive the computed value by reference and may replace it
        /// before the row returns it.
        /// </summary>
        internal static RowAccessRightsDelegate<PodzelnikZatZewRow> OnCalcObjectRight;

        internal static RowAccessRightsDelegate<PodzelnikZatZewRow> OnCalcParentsObjectRight;

        internal static RowReadOnlyDelegate<PodzelnikZatZewRow> OnCalcReadOnly;

        /// <summary>
        /// Same Delegate.Combine pattern as in ZatrudnienieZewnSchema: handlers accumulate in
        /// registration order, and these methods provide no way to remove one.
        /// </summary>
        public static void AddSalonBeforeEdit(RowDelegate<PodzelnikZatZewRow, string> value)
        {
            SalonBeforeEdit = (RowDelegate<PodzelnikZatZewRow, string>)Delegate.Combine(SalonBeforeEdit, value);
        }

        public static void AddSalonAfterEdit(RowDelegate<PodzelnikZatZewRow> value)
        {
            SalonAfterEdit = (RowDelegate<PodzelnikZatZewRow>)Delegate.Combine(SalonAfterEdit, value);
        }

        /// <summary>
        /// Kategoria before-edit handlers run ahead of the key resync in the setter, so the key
        /// sees the value a handler leaves.
        /// </summary>
        public static void AddKategoriaBeforeEdit(RowDelegate<PodzelnikZatZewRow, ElemSlownika> value)
        {
            KategoriaBeforeEdit = (RowDelegate<PodzelnikZatZewRow, ElemSlownika>)Delegate.Combine(KategoriaBeforeEdit, value);
        }

        public static void AddKategoriaAfterEdit(RowDelegate<PodzelnikZatZewRow> value)
        {
            KategoriaAfterEdit = (RowDelegate<PodzelnikZatZewRow>)Delegate.Combine(KategoriaAfterEdit, value);
        }

        public static void AddPodkategoriaBeforeEdit(RowDelegate<PodzelnikZatZewRow, ElemSlownika> value)
        {
            PodkategoriaBeforeEdit = (RowDelegate<PodzelnikZatZewRow, ElemSlownika>)Delegate.Combine(PodkategoriaBeforeEdit, value);
        }

        public static void AddPodkategoriaAfterEdit(RowDelegate<PodzelnikZatZewRow> value)
        {
            PodkategoriaAfterEdit = (RowDelegate<PodzelnikZatZewRow>)Delegate.Combine(PodkategoriaAfterEdit, value);
        }

        /// <summary>
        /// These handlers are the only check on the stored percentage, since the Procent setter
        /// itself validates nothing.
        /// </summary>
        public static void AddProcentBeforeEdit(RowDelegate<PodzelnikZatZewRow, Percent> value)
        {
            ProcentBeforeEdit = (RowDelegate<PodzelnikZatZewRow, Percent>)Delegate.Combine(ProcentBeforeEdit, value);
        }
    }
}
