/*
 * Stores two kinds of rows: ZamianaStref header rows, each with a date, a period, a type and a
 * memo log, and PozycjaZamianaStref item rows, each pointing to one header and one WniosekStrefa.
 * Each row class holds a private record object with the raw field values. Getters load that record
 * on demand, and setters put the row into edit before writing to it. Setters and lifecycle
 * overrides call optional static hooks from the matching schema class, so outside code can replace
 * incoming values and adjust access rights and read-only state without subclassing. Keys built
 * from a record field plus the row ID let the tables hand out subtables, and setters of keyed
 * fields resynchronise those keys.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;
using Soneta.Langs;

namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    #region ZamianaStrefTable
    public abstract partial class ZamianaStrefTable : GuidedTable
    {
        /// <summary>
        /// Guid lookup typed as ZamianaStref; a null reference from the base lookup passes through
        /// the cast unchanged.
        /// </summary>
        public new ZamianaStref this[System.Guid guid] { get { return (ZamianaStref)base[guid]; } }
        /// <summary>
        /// Every row this table creates is the concrete ZamianaStref type, which is why the casts
        /// to ZamianaStref throughout the row class hold.
        /// </summary>
        protected override Row CreateRow(RowCreator creator)
        {
            return new ZamianaStref();
        }
    
        /// <summary>
        /// The divider goes before each name, so with divider "," the text built is
        /// ",Guid,Data,OkresFrom,OkresTo,TypZamiany". The single Okres period yields two names, and
        /// ZapisLoga is not listed, which matches the values ZamianaStrefRecord.Load reads.
        /// </summary>
        [TranslateIgnore]
        protected sealed override void PrepareNames(StringBuilder names, string divider)
        {
            names.Append(divider); names.Append((string)(@"Guid"));
            names.Append(divider); names.Append((string)(@"Data"));
            names.Append(divider); names.Append((string)(@"OkresFrom"));
            names.Append(divider); names.Append((string)(@"OkresTo"));
            names.Append(divider); names.Append((string)(@"TypZamiany"));
        }

        /// <summary>
        /// Key whose entries pair each row's Data with its ID; the ID makes two rows with the same
        /// date yield different entries.
        /// </summary>
        public class WgDataKey : Key<ZamianaStref>
        {
            internal WgDataKey(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZamianaStrefRecord)rec).Data, row.ID };
            }

            /// <summary>
            /// Builds a new SubTable over this key, bound to the given date, on every access.
            /// </summary>
            public SubTable<ZamianaStref> this[Date data]
            {
                get { return new SubTable<ZamianaStref>(this, data); }
            }
        }
    }
    #endregion ZamianaStrefTable

    #region ZamianaStrefRow
    [Caption("Zamiana stref")]
    public abstract class ZamianaStrefRow : Soneta.Business.GuidedRow
    {
        /// <summary>
        /// Cached record. It is null until AssignRecord or GetRecord fills it, which is why every
        /// getter checks it before reading.
        /// </summary>
        private ZamianaStrefRecord record;
        protected override void AssignRecord(Record rec) { this.record = (ZamianaStrefRecord)rec; }
        protected ZamianaStrefRow() : base(true) { }
        /// <summary>
        /// Null means a header has no parent row; PozycjaZamianaStrefRow instead returns its header
        /// here.
        /// </summary>
        protected override Row PrimaryRow { get { return null; } }

        #region Data
        [Category("Ogólne")]
        [Caption("Data dodania")]
        [Required]
        public Date Data
        {
            // Loads the record on first read if none is assigned yet.
            get{ if (this.record == null) this.GetRecord(); return record.Data; }
            set
            {
                // The before-edit hook gets the value by ref and runs before the required check,
                // so the check applies to whatever the handlers leave. For example, a handler that
                // turns Date.MinValue into a real date lets the assignment go through.
                TimeTrackingModule.ZamianaStrefSchema.DataBeforeEdit?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this, ref value);
                if (value == Date.MinValue) throw new RequiredException(this, "Data");
                // GetEdit receives true only when no record is loaded yet; the new value is
                // written only after it returns.
                this.GetEdit(this.record == null);
                record.Data = value;
                // Data is part of every WgDataKey entry, so once the row has a state other than
                // None that key set is resynchronised. Okres, TypZamiany and ZapisLoga feed no key
                // here and skip this step.
                if (State != RowState.None) this.ResyncSet(TimeTrackingModule.keyInfoZamianaStrefWgData);
                // After-edit hooks are reached only when the assignment happened, because a
                // RequiredException leaves the setter before this line.
                TimeTrackingModule.ZamianaStrefSchema.DataAfterEdit?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this);
            }
        }
        #endregion Data

        #region Okres
        [Category("Ogólne")]
        [Caption("Okres")]
        [Required]
        public FromTo Okres
        {
            get{ if (this.record == null) this.GetRecord(); return record.Okres; }
            set
            {
                TimeTrackingModule.ZamianaStrefSchema.OkresBeforeEdit?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this, ref value);
                // A period equal to FromTo.Empty is rejected, but only after the before-edit
                // handlers have had the chance to replace it.
                if (value == FromTo.Empty) throw new RequiredException(this, "Okres");
                this.GetEdit(this.record == null);
                record.Okres = value;
                TimeTrackingModule.ZamianaStrefSchema.OkresAfterEdit?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this);
            }
        }
        #endregion Okres

        #region TypZamiany
        [Caption("Typ")]
        public dorbenor.timetracking.Enums.TypZamiany TypZamiany
        {
            get{ if (this.record == null) this.GetRecord(); return record.TypZamiany; }
            set
            {
                // TypZamiany has no required check, so any value the handlers leave is stored.
                TimeTrackingModule.ZamianaStrefSchema.TypZamianyBeforeEdit?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this, ref value);
                this.GetEdit(this.record == null);
                record.TypZamiany = value;
                TimeTrackingModule.ZamianaStrefSchema.TypZamianyAfterEdit?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this);
            }
        }
        #endregion TypZamiany

        #region ZapisLoga
        [Caption("Log")]
        public MemoText ZapisLoga
        {
            // The memo is created on first read when the record holds none, instead of returning
            // null. This also covers records filled by Load, which reads no ZapisLoga value.
            get{ if (this.record == null) this.GetRecord(); if (record.ZapisLoga == null) record.ZapisLoga = this.CreateMemoText("ZapisLoga"); return record.ZapisLoga; }
            set
            {
                // A null memo assigned here is stored as given; the next read then replaces it
                // with a newly created memo.
                TimeTrackingModule.ZamianaStrefSchema.ZapisLogaBeforeEdit?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this, ref value);
                this.GetEdit(this.record == null);
                record.ZapisLoga = value;
                TimeTrackingModule.ZamianaStrefSchema.ZapisLogaAfterEdit?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this);
            }
        }
        #endregion ZapisLoga

        #region PozycjaZamianaStref
        /// <summary>
        /// Child items come from the PozZamianyStref table's WgZamianaStref relation, keyed by this
        /// header; a new subtable is built on each access.
        /// </summary>
        [ChildTable("PozycjaZamianaStref", "dorbenor.timetracking.Model.PozycjaZamianaStref", "ZamianaStref")]
        public SubTable<PozycjaZamianaStref> PozycjaZamianaStref { get { return (SubTable<PozycjaZamianaStref>)((Key)Table.Module.PozZamianyStref.WgZamianaStref).CreateSubTable(this); } }
        #endregion PozycjaZamianaStref
    
        #region PozycjaPrzeniesStref
        /// <summary>
        /// Same pattern over PozPrzeniesStref, so one header reaches two separate item tables.
        /// </summary>
        [ChildTable("PozycjaPrzeniesStref", "dorbenor.timetracking.Model.PozycjaPrzeniesStref", "ZamianaStref")]
        public SubTable<PozycjaPrzeniesStref> PozycjaPrzeniesStref { get { return (SubTable<PozycjaPrzeniesStref>)((Key)Table.Module.PozPrzeniesStref.WgZamianaStref).CreateSubTable(this); } }
        #endregion PozycjaPrzeniesStref

        #region Row properties, constructors and other

        [Browsable(false)]
        public new ZamianyStref Table { get { return (ZamianyStref)base.Table; } }
        [Browsable(false)]
        public TimeTrackingModule Module { get {return Table.Module; } }
        /// <summary>
        /// Table metadata comes from the static ZamianyStrefTableInfo shared by all rows of this
        /// type.
        /// </summary>
        protected override Soneta.Business.App.TableInfo TableInfo { get { return TimeTrackingModule.ZamianyStrefTableInfo; } }
    
        /// <summary>
        /// Starts from the rights returned by CalcObjectRight and passes them by ref through the
        /// registered handlers in registration order, each seeing the value the previous one left.
        /// With no handlers, the computed rights are returned unchanged.
        /// </summary>
        public sealed override Soneta.Business.AccessRights GetObjectRight()
        {
          Soneta.Business.AccessRights c = CalcObjectRight();
          TimeTrackingModule.ZamianaStrefSchema.OnCalcObjectRight?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this, ref c);
          return c;
        }
    
        /// <summary>
        /// Same chaining as GetObjectRight, applied to the rights from CalcParentsObjectRight.
        /// </summary>
        protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
        {
          Soneta.Business.AccessRights c = CalcParentsObjectRight();
          TimeTrackingModule.ZamianaStrefSchema.OnCalcParentsObjectRight?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this, ref c);
          return c;
        }

        /// <summary>
        /// The read-only flag starts false, so a header stays editable unless an OnCalcReadOnly
        /// handler sets it to true; a later handler in the chain can set it back.
        /// </summary>
        protected override bool CalcReadOnly()
        {
          bool c = false;
          TimeTrackingModule.ZamianaStrefSchema.OnCalcReadOnly?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this, ref c);
          return c;
        }
    
        /// <summary>
        /// Fails while Data still equals Date.MinValue. The setter already rejects that value, so
        /// this check covers a row whose Data was never assigned at all.
        /// </summary>
        private class DataRequiredVerifier : RequiredVerifier
        {
            internal DataRequiredVerifier(IRow row) : base(row, "Data") { }
            protected override bool IsValid()
            {
                return !(((ZamianaStrefRow)this.Row).Data == Date.MinValue);
            }
        }
    
        /// <summary>
        /// Same check for Okres against FromTo.Empty.
        /// </summary>
        private class OkresRequiredVerifier : RequiredVerifier
        {
            internal OkresRequiredVerifier(IRow row) : base(row, "Okres") { }
            protected override bool IsValid()
            {
                return !(((ZamianaStrefRow)this.Row).Okres == FromTo.Empty);
            }
        }
    
        /// <summary>
        /// Both verifiers are registered only for newly added rows, never in OnLoaded, and before
        /// the OnAdded hook runs.
        /// </summary>
        protected override void OnAdded()
        {
          base.OnAdded();
          Session.Verifiers.Add(new DataRequiredVerifier(this));
          Session.Verifiers.Add(new OkresRequiredVerifier(this));
          TimeTrackingModule.ZamianaStrefSchema.OnAdded?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this);
        }
    
        /// <summary>
        /// Loaded rows get no required verifiers; only the hook runs, after the base call.
        /// </summary>
        protected override void OnLoaded()
        {
          base.OnLoaded();
          TimeTrackingModule.ZamianaStrefSchema.OnLoaded?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this);
        }
    
        /// <summary>
        /// Each lifecycle override calls the base method first and the schema hook second, so
        /// handlers run after the base processing for that event.
        /// </summary>
        protected override void OnEditing()
        {
          base.OnEditing();
          TimeTrackingModule.ZamianaStrefSchema.OnEditing?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this);
        }
    
        /// <summary>
        /// The deleting hook runs after base.OnDeleting, and the deleted hook follows in OnDeleted.
        /// </summary>
        protected override void OnDeleting()
        {
          base.OnDeleting();
          TimeTrackingModule.ZamianaStrefSchema.OnDeleting?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this);
        }
    
        protected override void OnDeleted()
        {
          base.OnDeleted();
          TimeTrackingModule.ZamianaStrefSchema.OnDeleted?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this);
        }
    
        /// <summary>
        /// Same base-then-hook order for the repacked event.
        /// </summary>
        protected override void OnRepacked()
        {
          base.OnRepacked();
          TimeTrackingModule.ZamianaStrefSchema.OnRepacked?.Invoke((TimeTrackingModule.ZamianaStrefRow)(ZamianaStref)this);
        }
        #endregion Row properties, constructors and other
    }
    #endregion ZamianaStrefRow

    #region ZamianaStrefRecord
    /// <summary>
    /// Holds the raw field values of one header row; the Required marks on Data and Okres match the
    /// checks in the row setters and verifiers.
    /// </summary>
    public sealed class ZamianaStrefRecord : GuidedRecord 
    {
        [Required]      public Date Data;
        [Required]      public FromTo Okres;
                        public dorbenor.timetracking.Enums.TypZamiany TypZamiany;
                        public MemoText ZapisLoga;

        /// <summary>
        /// MemberwiseClone copies field references, so the memo is replaced with its own clone to
        /// keep the copy's ZapisLoga apart from the original's; a null memo stays null.
        /// </summary>
        public override Record Clone()
        {
            ZamianaStrefRecord c = (ZamianaStrefRecord)this.MemberwiseClone();
            if(this.ZapisLoga != null) c.ZapisLoga = this.ZapisLoga.Clone();
            return c;
        }

        /// <summary>
        /// Values are read in the order Guid, Data, Okres, TypZamiany, the same order PrepareNames
        /// lists them in, with Okres standing for OkresFrom and OkresTo.
        /// </summary>
        public override void Load(RecordReader creator)
        {
            base.Guid = creator.Read_guid();
            this.Data = creator.Read_date();
            this.Okres = creator.Read_FromTo();
            // The enum comes from the stored int by a direct cast, which C# performs without
            // checking that the number names a defined member.
            this.TypZamiany = (dorbenor.timetracking.Enums.TypZamiany)creator.Read_int();
        }
    }
    #endregion ZamianaStrefRecord

    #region ZamianaStrefSchema
    /// <summary>
    /// These static hooks are shared by every ZamianaStref row. Each Add method appends a handler
    /// with Delegate.Combine, so handlers run in registration order, and this class offers no way
    /// to remove one.
    /// </summary>
    public static class ZamianaStrefSchema
    {
      // Delegates declarations

      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow, Date> DataBeforeEdit;
      /// <summary>
      /// Combining with a null field yields the new handler itself, so the first registration needs
      /// no special case. Because the value is passed by ref, each later handler sees earlier
      /// replacements.
      /// </summary>
      public static void AddDataBeforeEdit(RowDelegate<TimeTrackingModule.ZamianaStrefRow, Date> value)
      {
        DataBeforeEdit = (RowDelegate<TimeTrackingModule.ZamianaStrefRow, Date>)System.Delegate.Combine(DataBeforeEdit, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow, Soneta.Types.Date>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow> DataAfterEdit;
      /// <summary>
      /// After-edit handlers get only the row; they read the stored value back through its
      /// property.
      /// </summary>
      public static void AddDataAfterEdit(RowDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        DataAfterEdit = (RowDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(DataAfterEdit, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow, FromTo> OkresBeforeEdit;
      public static void AddOkresBeforeEdit(RowDelegate<TimeTrackingModule.ZamianaStrefRow, FromTo> value)
      {
        OkresBeforeEdit = (RowDelegate<TimeTrackingModule.ZamianaStrefRow, FromTo>)System.Delegate.Combine(OkresBeforeEdit, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow, Soneta.Types.FromTo>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow> OkresAfterEdit;
      public static void AddOkresAfterEdit(RowDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        OkresAfterEdit = (RowDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(OkresAfterEdit, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow, dorbenor.timetracking.Enums.TypZamiany> TypZamianyBeforeEdit;
      public static void AddTypZamianyBeforeEdit(RowDelegate<TimeTrackingModule.ZamianaStrefRow, dorbenor.timetracking.Enums.TypZamiany> value)
      {
        TypZamianyBeforeEdit = (RowDelegate<TimeTrackingModule.ZamianaStrefRow, dorbenor.timetracking.Enums.TypZamiany>)System.Delegate.Combine(TypZamianyBeforeEdit, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow, dorbenor.timetracking.Enums.TypZamiany>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow> TypZamianyAfterEdit;
      public static void AddTypZamianyAfterEdit(RowDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        TypZamianyAfterEdit = (RowDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(TypZamianyAfterEdit, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow, MemoText> ZapisLogaBeforeEdit;
      public static void AddZapisLogaBeforeEdit(RowDelegate<TimeTrackingModule.ZamianaStrefRow, MemoText> value)
      {
        ZapisLogaBeforeEdit = (RowDelegate<TimeTrackingModule.ZamianaStrefRow, MemoText>)System.Delegate.Combine(ZapisLogaBeforeEdit, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow, Soneta.Business.MemoText>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow> ZapisLogaAfterEdit;
      public static void AddZapisLogaAfterEdit(RowDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        ZapisLogaAfterEdit = (RowDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(ZapisLogaAfterEdit, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      /// <summary>
      /// Lifecycle hooks, each invoked from the matching row override after its base call.
      /// </summary>
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow> OnLoaded;
      public static void AddOnLoaded(RowDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        OnLoaded = (RowDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(OnLoaded, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow> OnAdded;
      public static void AddOnAdded(RowDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        OnAdded = (RowDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(OnAdded, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow> OnEditing;
      public static void AddOnEditing(RowDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        OnEditing = (RowDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(OnEditing, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow> OnDeleting;
      public static void AddOnDeleting(RowDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        OnDeleting = (RowDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(OnDeleting, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow> OnDeleted;
      public static void AddOnDeleted(RowDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        OnDeleted = (RowDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(OnDeleted, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZamianaStrefRow> OnRepacked;
      public static void AddOnRepacked(RowDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        OnRepacked = (RowDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(OnRepacked, (Soneta.Business.RowDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      /// <summary>
      /// The rights and read-only hooks take the running result by ref and are chained the same way
      /// as the edit hooks.
      /// </summary>
      internal static RowAccessRightsDelegate<TimeTrackingModule.ZamianaStrefRow> OnCalcObjectRight;
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        OnCalcObjectRight = (RowAccessRightsDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(OnCalcObjectRight, (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      internal static RowAccessRightsDelegate<TimeTrackingModule.ZamianaStrefRow> OnCalcParentsObjectRight;
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        OnCalcParentsObjectRight = (RowAccessRightsDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(OnCalcParentsObjectRight, (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
      internal static RowReadOnlyDelegate<TimeTrackingModule.ZamianaStrefRow> OnCalcReadOnly;
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<TimeTrackingModule.ZamianaStrefRow> value)
      {
        OnCalcReadOnly = (RowReadOnlyDelegate<TimeTrackingModule.ZamianaStrefRow>)System.Delegate.Combine(OnCalcReadOnly, (Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.ZamianaStrefRow>)value);
      }
    }
    #endregion ZamianaStrefSchema

    #region PozycjaZamianaStrefTable
    /// <summary>
    /// Item table addressed by int IDs, unlike the header table's Guid lookup. Its rows reach their
    /// header and their zone through two keys held in the session.
    /// </summary>
    public abstract class PozycjaZamianaStrefTable : Soneta.Business.Table
    {
        protected PozycjaZamianaStrefTable() : base() { }

        /// <summary>
        /// Each relation is fetched from Session.Keys by its static key info on every access, then
        /// cast to the nested relation type.
        /// </summary>
        public ZamianaStrefRelation WgZamianaStref { get { return (ZamianaStrefRelation)Session.Keys[TimeTrackingModule.keyInfoPozycjaZamianaStrefZamianaStref]; } }
        public StrefaRelation WgStrefa { get { return (StrefaRelation)Session.Keys[TimeTrackingModule.keyInfoPozycjaZamianaStrefStrefa]; } }

        public new TimeTrackingModule Module { get { return (TimeTrackingModule)base.Module; } }

    
        public System.Linq.IQueryable<PozycjaZamianaStref> AsQuery() { return base.AsQuery<PozycjaZamianaStref>(); }

        public new PozycjaZamianaStref this[int id] { get { return (PozycjaZamianaStref)base[id]; } }
        public new PozycjaZamianaStref[] this[int[] ids] { get { return (PozycjaZamianaStref[])base[ids]; } }
        /// <summary>
        /// Rows read from storage are built with the RowCreator constructor, which sets no header;
        /// the header reference then comes from the record assigned to the row.
        /// </summary>
        protected override Row CreateRow(RowCreator creator) { return new PozycjaZamianaStref(creator); }
    
        /// <summary>
        /// Nine names, each preceded by the divider: ZamianaStref, RodzajZamiany, Strefa, the four
        /// settlement fields, Zamieniona and ZamienionePlatne.
        /// </summary>
        [TranslateIgnore]
        protected sealed override void PrepareNames(StringBuilder names, string divider)
        {
            names.Append(divider); names.Append((string)(@"ZamianaStref"));
            names.Append(divider); names.Append((string)(@"RodzajZamiany"));
            names.Append(divider); names.Append((string)(@"Strefa"));
            names.Append(divider); names.Append((string)(@"RozliczonoDni"));
            names.Append(divider); names.Append((string)(@"RozliczonoCzas"));
            names.Append(divider); names.Append((string)(@"RozliczoneDni"));
            names.Append(divider); names.Append((string)(@"RozliczonyCzas"));
            names.Append(divider); names.Append((string)(@"Zamieniona"));
            names.Append(divider); names.Append((string)(@"ZamienionePlatne"));
        }

        /// <summary>
        /// Entries pair the header reference with the row ID, so all items of one header share the
        /// first value and still differ by ID.
        /// </summary>
        public class ZamianaStrefRelation : Key<PozycjaZamianaStref>
        {
            internal ZamianaStrefRelation(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((PozycjaZamianaStrefRecord)rec).ZamianaStref, row.ID };
            }

            public SubTable<PozycjaZamianaStref> this[ZamianaStref zamianastref]
            {
                get { return new SubTable<PozycjaZamianaStref>(this, zamianastref); }
            }
        }

        /// <summary>
        /// Same shape for the zone reference; its entries depend on Strefa, which is why the Strefa
        /// setter resynchronises this key.
        /// </summary>
        public class StrefaRelation : Key<PozycjaZamianaStref>
        {
            internal StrefaRelation(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((PozycjaZamianaStrefRecord)rec).Strefa, row.ID };
            }

            public SubTable<PozycjaZamianaStref> this[WniosekStrefa strefa]
            {
                get { return new SubTable<PozycjaZamianaStref>(this, strefa); }
            }
        }
    }
    #endregion PozycjaZamianaStrefTable

    #region PozycjaZamianaStrefRow
    [Caption("Zamiana stref")]
    public abstract partial class PozycjaZamianaStrefRow : Soneta.Business.Row
    {
        private PozycjaZamianaStrefRecord record;
        protected override void AssignRecord(Record rec) { this.record = (PozycjaZamianaStrefRecord)rec; }
        /// <summary>
        /// Constructor used by CreateRow for stored rows; it leaves the record untouched.
        /// </summary>
        protected PozycjaZamianaStrefRow(RowCreator creator) : base(false) {}
        /// <summary>
        /// Constructor for new items. The header is mandatory, access to it is checked before
        /// anything is written, and GetRecord runs first so that record.ZamianaStref exists to
        /// receive the header.
        /// </summary>
        protected PozycjaZamianaStrefRow([Required] ZamianaStref zamianastref) : base(true)
        {
            if (zamianastref == null)
                throw new RequiredException(this, "ZamianaStref");
            CheckAccessDenied(zamianastref);
            this.GetRecord();
            record.ZamianaStref = zamianastref;
        }

        /// <summary>
        /// An item's primary row is its header, in contrast to the header rows, which return null.
        /// </summary>
        protected override Row PrimaryRow { get { return this.ZamianaStref; } }

        #region ZamianaStref
        [Category("Ogólne")]
        [Caption("Zamiana stref")]
        [Required]
        public ZamianaStref ZamianaStref
        {
            // Resolved through GetRowReference from the record field. With no setter, the header
            // is fixed once the constructor stores it, so the WgZamianaStref key is never
            // resynchronised here.
            get{ if (this.record == null) this.GetRecord(); return (ZamianaStref)GetRowReference(ref record.ZamianaStref); }
        }
        #endregion ZamianaStref

        #region RodzajZamiany
        [Caption("Rodzaj")]
        public dorbenor.timetracking.Enums.RodzajZamiany RodzajZamiany
        {
            // RodzajZamiany is stored without checks, like TypZamiany on the header.
            get{ if (this.record == null) this.GetRecord(); return record.RodzajZamiany; }
            set
            {
                TimeTrackingModule.PozycjaZamianaStrefSchema.RodzajZamianyBeforeEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this, ref value);
                this.GetEdit(this.record == null);
                record.RodzajZamiany = value;
                TimeTrackingModule.PozycjaZamianaStrefSchema.RodzajZamianyAfterEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this);
            }
        }
        #endregion RodzajZamiany

        #region Strefa
        [Required]
        public WniosekStrefa Strefa
        {
            get{ if (this.record == null) this.GetRecord(); return (WniosekStrefa)GetRowReference(ref record.Strefa); }
            set
            {
                // The before-edit handlers may replace the zone; the null check that follows
                // applies to their result and comes after GetEdit, whereas the Data and Okres
                // setters check before GetEdit.
                TimeTrackingModule.PozycjaZamianaStrefSchema.StrefaBeforeEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this, ref value);
                this.GetEdit(this.record == null);
                if (value == null) throw new RequiredException(this, "Strefa");
                record.Strefa = value;
                // After the new zone is stored, LockGuidedRoot is called, and only then is the
                // StrefaRelation key resynchronised for rows whose state is not None.
                this.LockGuidedRoot();
                if (State != RowState.None) this.ResyncSet(TimeTrackingModule.keyInfoPozycjaZamianaStrefStrefa);
                TimeTrackingModule.PozycjaZamianaStrefSchema.StrefaAfterEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this);
            }
        }
        #endregion Strefa

        #region RozliczonoDni
        [Category("Ogólne")]
        [Caption("Strefa rozliczona")]
        public bool RozliczonoDni
        {
            // The settlement fields carry no validation. Before-edit handlers are the only place
            // in this file where a value can be replaced; for example, a negative RozliczoneDni is
            // stored as given unless a handler changes it.
            get{ if (this.record == null) this.GetRecord(); return record.RozliczonoDni; }
            set
            {
                TimeTrackingModule.PozycjaZamianaStrefSchema.RozliczonoDniBeforeEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this, ref value);
                this.GetEdit(this.record == null);
                record.RozliczonoDni = value;
                TimeTrackingModule.PozycjaZamianaStrefSchema.RozliczonoDniAfterEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this);
            }
        }
        #endregion RozliczonoDni

        #region RozliczonoCzas
        [Category("Ogólne")]
        [Caption("Strefa rozliczona")]
        public bool RozliczonoCzas
        {
            // RozliczonoCzas follows the same hook, GetEdit, store, hook sequence as
            // RozliczonoDni.
            get{ if (this.record == null) this.GetRecord(); return record.RozliczonoCzas; }
            set
            {
                TimeTrackingModule.PozycjaZamianaStrefSchema.RozliczonoCzasBeforeEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this, ref value);
                this.GetEdit(this.record == null);
                record.RozliczonoCzas = value;
                TimeTrackingModule.PozycjaZamianaStrefSchema.RozliczonoCzasAfterEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this);
            }
        }
        #endregion RozliczonoCzas

        #region RozliczoneDni
        [Category("Ogólne")]
        [Caption("Strefa rozliczona")]
        public int RozliczoneDni
        {
            // Any int is stored, including zero and negatives, once the handlers have run.
            get{ if (this.record == null) this.GetRecord(); return record.RozliczoneDni; }
            set
            {
                TimeTrackingModule.PozycjaZamianaStrefSchema.RozliczoneDniBeforeEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this, ref value);
                this.GetEdit(this.record == null);
                record.RozliczoneDni = value;
                TimeTrackingModule.PozycjaZamianaStrefSchema.RozliczoneDniAfterEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this);
            }
        }
        #endregion RozliczoneDni

        #region RozliczonyCzas
        [Category("Ogólne")]
        [Caption("Strefa rozliczona")]
        public Time RozliczonyCzas
        {
            // The Time value is stored as given; no key or verifier depends on it.
            get{ if (this.record == null) this.GetRecord(); return record.RozliczonyCzas; }
            set
            {
                TimeTrackingModule.PozycjaZamianaStrefSchema.RozliczonyCzasBeforeEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this, ref value);
                this.GetEdit(this.record == null);
                record.RozliczonyCzas = value;
                TimeTrackingModule.PozycjaZamianaStrefSchema.RozliczonyCzasAfterEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this);
            }
        }
        #endregion RozliczonyCzas

        #region Zamieniona
        [Category("Ogólne")]
        [Caption("Strefa zamieniona")]
        public bool Zamieniona
        {
            // Zamieniona is a plain flag stored without checks, using the same before-edit and
            // after-edit hook pair as the other item fields.
            get{ if (this.record == null) this.GetRecord(); return record.Zamieniona; }
            set
            {
                TimeTrackingModule.PozycjaZamianaStrefSchema.ZamienionaBeforeEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this, ref value);
                this.GetEdit(this.record == null);
                record.Zamieniona = value;
                TimeTrackingModule.PozycjaZamianaStrefSchema.ZamienionaAfterEdit?.Invoke((TimeTrackingModule.PozycjaZamianaStrefRow)(PozycjaZamianaStref)this);
            }
        }
        #endregion Zamieniona
    }
    #endregion PozycjaZamianaStrefRow
  }
}
