/*
 * Declares the database plumbing for three entities inside the module: operator RCP rows,
 * "ExtraDay" rows with their table, keys, record and hook registry, and typed key accessors for
 * the WniosekStrefa table. Data enters a row through a record object filled by Load in a fixed
 * field order, and tables create rows through CreateRow. Rows read their values lazily through
 * that record. Each row lifecycle event, property edit and rights or read-only calculation calls
 * the base behaviour first and then invokes static multicast delegates held in a matching Schema
 * class. Other code subscribes to those delegates through the Add methods. Table keys are not held
 * by the tables; each accessor fetches the session's instance by its keyInfo object.
 */
using System;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.Types;
using Soneta.CRM;
using dorbenor.timetracking.pracazdalna;
using dorbenor.timetracking.core;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public abstract partial class OperatorRCPRow : Soneta.Business.GuidedRow
        {
            /// <summary>
            /// Order matters here: the base handler runs first, then a verifier is attached to the
            /// session so the row cannot pass verification while Operator is null, and only then
            /// are the OnAdded subscribers told. The cast to OperatorRCP assumes every instance is
            /// that subclass; any other runtime type would throw InvalidCastException.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                Session.Verifiers.Add(new OperatorRequiredVerifier(this));
                OperatorRCPSchema.OnAdded?.Invoke((OperatorRCP)this);
            }

            /// <summary>
            /// Like every lifecycle override in this class, this one runs the base handler before
            /// the schema delegate. The null-conditional Invoke makes the call a no-op when nobody
            /// has subscribed.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                OperatorRCPSchema.OnLoaded?.Invoke((OperatorRCP)this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                OperatorRCPSchema.OnEditing?.Invoke((OperatorRCP)this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                OperatorRCPSchema.OnDeleting?.Invoke((OperatorRCP)this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                OperatorRCPSchema.OnDeleted?.Invoke((OperatorRCP)this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                OperatorRCPSchema.OnRepacked?.Invoke((OperatorRCP)this);
            }

            /// <summary>
            /// Reports a missing value under the field name "Operator". The session asks IsValid,
            /// which is true only when the row's Operator reference is not null.
            /// </summary>
            class OperatorRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal OperatorRequiredVerifier(Soneta.Business.IRow row) : base(row, "Operator") { }

                protected override bool IsValid()
                {
                    return (((OperatorRCPRow)this.Row).Operator) != null;
                }
            }
        }

        /// <summary>
        /// Raw storage behind an OperatorRCP row: the Guid inherited from GuidedRecord plus a
        /// reference to the parent operator row, marked required.
        /// </summary>
        public sealed class OperatorRCPRecord : Soneta.Business.GuidedRecord
        {
            [Required]
            [ParentTable(@"Operator")]
            public Soneta.Business.IRow Operator;

            /// <summary>
            /// MemberwiseClone makes a shallow copy, so the clone and the source point to the same
            /// Operator row object rather than to copies.
            /// </summary>
            public override Soneta.Business.Record Clone()
            {
                return (OperatorRCPRecord)this.MemberwiseClone();
            }

            /// <summary>
            /// The reader is used call by call without column names, so the order of these calls
            /// decides which stored value lands in which field: Guid first, then the operator
            /// reference.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                this.Operator = creator.Read_Row(@"Operators");
            }
        }
        /// <summary>
        /// Static hook registry for OperatorRCP rows. Because the fields are static, one
        /// subscription applies to all rows in every session. Delegate.Combine appends, so handlers
        /// run in the order they were added.
        /// </summary>
        public static class OperatorRCPSchema
        {
            internal static Soneta.Business.RowDelegate<OperatorRCPRow, Soneta.Business.App.Operator> OperatorBeforeEdit;
            internal static Soneta.Business.RowDelegate<OperatorRCPRow> OperatorAfterEdit;
            internal static Soneta.Business.RowDelegate<OperatorRCPRow> OnLoaded;
            internal static Soneta.Business.RowDelegate<OperatorRCPRow> OnAdded;
            internal static Soneta.Business.RowDelegate<OperatorRCPRow> OnEditing;
            internal static Soneta.Business.RowDelegate<OperatorRCPRow> OnDeleting;
            internal static Soneta.Business.RowDelegate<OperatorRCPRow> OnDeleted;
            internal static Soneta.Business.RowDelegate<OperatorRCPRow> OnRepacked;
            internal static Soneta.Business.RowAccessRightsDelegate<OperatorRCPRow> OnCalcObjectRight;
            internal static Soneta.Business.RowAccessRightsDelegate<OperatorRCPRow> OnCalcParentsObjectRight;
            internal static Soneta.Business.RowReadOnlyDelegate<OperatorRCPRow> OnCalcReadOnly;

            /// <summary>
            /// Combining with a null current value simply yields the new handler, and combining
            /// with a null argument leaves the chain as it was, so the first registration and a
            /// null registration need no special case.
            /// </summary>
            public static void AddOperatorBeforeEdit(Soneta.Business.RowDelegate<OperatorRCPRow, Soneta.Business.App.Operator> value)
            {
                OperatorBeforeEdit = (Soneta.Business.RowDelegate<OperatorRCPRow, Soneta.Business.App.Operator>)Delegate.Combine(OperatorBeforeEdit, value);
            }

            public static void AddOperatorAfterEdit(Soneta.Business.RowDelegate<OperatorRCPRow> value)
            {
                OperatorAfterEdit = (Soneta.Business.RowDelegate<OperatorRCPRow>)Delegate.Combine(OperatorAfterEdit, value);
            }

            public static void AddOnLoaded(Soneta.Business.RowDelegate<OperatorRCPRow> value)
            {
                OnLoaded = (Soneta.Business.RowDelegate<OperatorRCPRow>)Delegate.Combine(OnLoaded, value);
            }
            public static void AddOnAdded(Soneta.Business.RowDelegate<OperatorRCPRow> value)
            {
                OnAdded = (Soneta.Business.RowDelegate<OperatorRCPRow>)Delegate.Combine(OnAdded, value);
            }
            public static void AddOnEditing(Soneta.Business.RowDelegate<OperatorRCPRow> value)
            {
                OnEditing = (Soneta.Business.RowDelegate<OperatorRCPRow>)Delegate.Combine(OnEditing, value);
            }
            public static void AddOnDeleting(Soneta.Business.RowDelegate<OperatorRCPRow> value)
            {
                OnDeleting = (Soneta.Business.RowDelegate<OperatorRCPRow>)Delegate.Combine(OnDeleting, value);
            }
            public static void AddOnDeleted(Soneta.Business.RowDelegate<OperatorRCPRow> value)
            {
                OnDeleted = (Soneta.Business.RowDelegate<OperatorRCPRow>)Delegate.Combine(OnDeleted, value);
            }
            public static void AddOnRepacked(Soneta.Business.RowDelegate<OperatorRCPRow> value)
            {
                OnRepacked = (Soneta.Business.RowDelegate<OperatorRCPRow>)Delegate.Combine(OnRepacked, value);
            }

            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<OperatorRCPRow> value)
            {
                OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<OperatorRCPRow>)Delegate.Combine(OnCalcObjectRight, value);
            }

            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<OperatorRCPRow> value)
            {
                OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<OperatorRCPRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
            }

            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<OperatorRCPRow> value)
            {
                OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<OperatorRCPRow>)Delegate.Combine(OnCalcReadOnly, value);
            }
        }

        /// <summary>
        /// Typed facade over the ExtraDay table. It casts the untyped results of the base
        /// GuidedTable to ExtraDay and exposes the three ExtraDay keys. The keys are looked up in
        /// the session on every access, so each session works with its own key instances.
        /// </summary>
        public abstract class ExtraDayTable : Soneta.Business.GuidedTable
        {
            protected ExtraDayTable() { }

            /// <summary>
            /// The key is stored in Session.Keys under the module's keyInfo object. The cast
            /// expects the entry registered there to be a GrafikKalendarzRelation; any other type
            /// would throw InvalidCastException.
            /// </summary>
            public TimeTrackingModule.ExtraDayTable.GrafikKalendarzRelation WgGrafikKalendarz
            {
                get
                {
                    return (TimeTrackingModule.ExtraDayTable.GrafikKalendarzRelation)base.Session.Keys[keyInfoExtraDayGrafikKalendarz];
                }
            }

            public TimeTrackingModule.ExtraDayTable.WgGrafikKalendarzRokKey WgGrafikKalendarzRok
            {
                get
                {
                    return (TimeTrackingModule.ExtraDayTable.WgGrafikKalendarzRokKey)base.Session.Keys[keyInfoExtraDayWgGrafikKalendarzRok];
                }
            }

            public TimeTrackingModule.ExtraDayTable.WgRokKey WgRok
            {
                get
                {
                    return (TimeTrackingModule.ExtraDayTable.WgRokKey)base.Session.Keys[keyInfoExtraDayWgRok];
                }
            }

            /// <summary>
            /// Hides the base Module property so callers get TimeTrackingModule without casting;
            /// the row's Module property goes through this one.
            /// </summary>
            public new TimeTrackingModule Module
            {
                get
                {
                    return (TimeTrackingModule)base.Module;
                }
            }

            /// <summary>
            /// Returns a LINQ query over this table typed to ExtraDay, so filters can be written
            /// against ExtraDay members.
            /// </summary>
            public new System.Linq.IQueryable<ExtraDay> AsQuery()
            {
                return this.AsQuery<ExtraDay>();
            }

            /// <summary>
            /// Casting a null result to ExtraDay yields null, so this indexer returns whatever the
            /// base lookup returns for an unknown id, with no extra check.
            /// </summary>
            public new ExtraDay this[int id]
            {
                get
                {
                    return (ExtraDay)base[id];
                }
            }

            public new ExtraDay[] this[int[] ids]
            {
                get
                {
                    return (ExtraDay[])base[ids];
                }
            }

            public new ExtraDay this[System.Guid guid]
            {
                get
                {
                    return (ExtraDay)base[guid];
                }
            }

            /// <summary>
            /// The table calls this factory when it materialises rows. It uses the RowCreator
            /// constructor, which opens the row in loading mode and leaves the record to be
            /// assigned afterwards.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
            {
                return new ExtraDay(creator);
            }

            /// <summary>
            /// Appends every column name preceded by the divider, in the same order
            /// ExtraDayRecord.Load reads the values. With divider "," the builder gains
            /// ",Guid,GrafikKalendarz,IloscDni,Rok", leading separator included, so callers are
            /// expected to handle or trim it.
            /// </summary>
            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("GrafikKalendarz");
                names.Append(divider);
                names.Append("IloscDni");
                names.Append(divider);
                names.Append("Rok");
            }
            /// <summary>
            /// Key whose values are (GrafikKalendarz, row ID). The ID second keeps entries for one
            /// calendar distinct and ordered by ID. The indexer passes only the calendar, giving a
            /// SubTable of all ExtraDay rows under that calendar.
            /// </summary>
            public class GrafikKalendarzRelation : Soneta.Business.Key<ExtraDay>
            {
                internal GrafikKalendarzRelation(Soneta.Business.Table table) : base(table) { }

                protected override Object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new Object[] { ((ExtraDayRecord)rec).GrafikKalendarz, row.ID };
                }

                public Soneta.Business.SubTable<ExtraDay> this[GrafikKalendarz grafikkalendarz]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<ExtraDay>(this, grafikkalendarz);
                    }
                }
            }
            /// <summary>
            /// Key whose values are (GrafikKalendarz, Rok), without the row ID. The one-argument
            /// indexer gives all rows of a calendar. The two-argument indexer uses Find to return a
            /// single row for that calendar and year value.
            /// </summary>
            public class WgGrafikKalendarzRokKey : Soneta.Business.Key<ExtraDay>
            {
                internal WgGrafikKalendarzRokKey(Soneta.Business.Table table) : base(table) { }

                protected override Object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new Object[] { ((ExtraDayRecord)rec).GrafikKalendarz, ((ExtraDayRecord)rec).Rok };
                }

                public Soneta.Business.SubTable<ExtraDay> this[GrafikKalendarz grafikkalendarz]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<ExtraDay>(this, grafikkalendarz);
                    }
                }

                public ExtraDay this[GrafikKalendarz grafikkalendarz, int rok]
                {
                    get
                    {
                        return base.Find(grafikkalendarz, rok);
                    }
                }
            }
            /// <summary>
            /// Key whose values are (Rok, row ID), so rows with the same Rok are grouped and
            /// ordered by ID. The indexer returns every ExtraDay row with the given Rok, across all
            /// calendars.
            /// </summary>
            public class WgRokKey : Soneta.Business.Key<ExtraDay>
            {
                internal WgRokKey(Soneta.Business.Table table) : base(table) { }

                protected override Object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new Object[] { ((ExtraDayRecord)rec).Rok, row.ID };
                }

                public Soneta.Business.SubTable<ExtraDay> this[int rok]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<ExtraDay>(this, rok);
                    }
                }
            }
        }

        /// <summary>
        /// Base row for ExtraDay. The values live in an ExtraDayRecord, and each property fetches
        /// that record on first use. Every edit, lifecycle event and rights or read-only
        /// calculation is passed to the hooks in ExtraDaySchema.
        /// </summary>
        [Caption(@"Dodatkowe dni wolne")]
        public abstract class ExtraDayRow : Soneta.Business.GuidedRow
        {
            /// <summary>
            /// Set only through AssignRecord. The getters call GetRecord while it is null and then
            /// read from it, so they rely on GetRecord filling this field through AssignRecord.
            /// </summary>
            private ExtraDayRecord record;

            protected override void AssignRecord(Soneta.Business.Record rec)
            {
                this.record = (ExtraDayRecord)rec;
            }
            /// <summary>
            /// Loading constructor used by ExtraDayTable.CreateRow. It passes false to the base and
            /// does not touch the record, which is supplied later through AssignRecord.
            /// </summary>
            protected ExtraDayRow(Soneta.Business.RowCreator creator) : base(false) { }
            /// <summary>
            /// Constructor for a new row. A null calendar throws RequiredException before any
            /// record exists. GetRecord must run before the assignment, because the record field is
            /// still null at this point and writing to it would throw NullReferenceException.
            /// </summary>
            protected ExtraDayRow([Required] GrafikKalendarz grafikkalendarz) : base(true)
            {
                if ((object)grafikkalendarz == null)
                {
                    throw new Soneta.Business.RequiredException(this, "GrafikKalendarz");
                }
                this.GetRecord();
                this.record.GrafikKalendarz = grafikkalendarz;
            }

            protected override Soneta.Business.Row PrimaryRow
            {
                get
                {
                    return null;
                }
            }
            /// <summary>
            /// Read-only in this class: the calendar is set only by the new-row constructor. The
            /// record field is passed by ref so GetRowReference can rewrite the stored IRow while
            /// it resolves it to a GrafikKalendarz.
            /// </summary>
            [Caption(@"Grafik - Kalendarz")]
            [Required]
            public GrafikKalendarz GrafikKalendarz
            {
                get
                {
                    if ((object)this.record == null) this.GetRecord();
                    return (GrafikKalendarz)base.GetRowReference(ref this.record.GrafikKalendarz);
                }
            }

            [System.ComponentModel.Category(@"Ogólne")]
            [Caption(@"Ilość dodatkowych dni wolnych")]
            public int IloscDni
            {
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.IloscDni;
                }
                // Order of steps: before-edit subscribers get the value by ref and may replace it.
                // GetEdit is then called with a flag telling whether the record is still unloaded,
                // then the value is stored, then after-edit subscribers run. IloscDni is in none
                // of the table's keys, so no key resync is needed.
                set
                {
                    ExtraDaySchema.IloscDniBeforeEdit?.Invoke((ExtraDay)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.IloscDni = value;
                    ExtraDaySchema.IloscDniAfterEdit?.Invoke((ExtraDay)this);
                }
            }

            [System.ComponentModel.Category(@"Ogólne")]
            [Caption(@"Od rok")]
            public int Rok
            {
                get
                {
                    if ((object)this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.Rok;
                }
                // Same edit sequence as IloscDni, but Rok is part of WgGrafikKalendarzRok and
                // WgRok, so both are resynced to keep lookups by year correct.
                // GrafikKalendarzRelation does not contain Rok and is left alone. The resync is
                // skipped while State equals 0.
                set
                {
                    ExtraDaySchema.RokBeforeEdit?.Invoke((ExtraDay)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.Rok = value;
                    if (this.State != 0)
                    {
                        base.ResyncSet(keyInfoExtraDayWgGrafikKalendarzRok);
                        base.ResyncSet(keyInfoExtraDayWgRok);
                    }
                    ExtraDaySchema.RokAfterEdit?.Invoke((ExtraDay)this);
                }
            }

            [System.ComponentModel.Browsable(false)]
            public new ExtraDays Table
            {
                get
                {
                    return (ExtraDays)base.Table;
                }
            }

            [System.ComponentModel.Browsable(false)]
            public new TimeTrackingModule Module
            {
                get
                {
                    return this.Table.Module;
                }
            }

            /// <summary>
            /// Returns the module-level ExtraDaysTableInfo, the same descriptor the base uses to
            /// describe this table.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    return ExtraDaysTableInfo;
                }
            }

            /// <summary>
            /// Starts from the base calculation and then lets subscribers adjust it. Because the
            /// value is passed by ref through a multicast delegate, each handler sees the rights
            /// left by the previous one, and the last handler's value is returned.
            /// </summary>
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                Soneta.Business.AccessRights right = this.CalcObjectRight();
                ExtraDaySchema.OnCalcObjectRight?.Invoke((ExtraDay)this, ref right);
                return right;
            }
            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                Soneta.Business.AccessRights right = this.CalcParentsObjectRight();
                ExtraDaySchema.OnCalcParentsObjectRight?.Invoke((ExtraDay)this, ref right);
                return right;
            }

            /// <summary>
            /// Starts from false, so with no subscribers the row is not read-only on this account.
            /// A handler can set the ref flag to true, and a later handler in the chain can set it
            /// back.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool ret = false;
                ExtraDaySchema.OnCalcReadOnly?.Invoke((ExtraDay)this, ref ret);
                return ret;
            }
            /// <summary>
            /// Each lifecycle override runs the base handler before notifying ExtraDaySchema
            /// subscribers, so subscribers see the row after the framework has processed the event.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                ExtraDaySchema.OnAdded?.Invoke((ExtraDay)this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                ExtraDaySchema.OnLoaded?.Invoke((ExtraDay)this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                ExtraDaySchema.OnEditing?.Invoke((ExtraDay)this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                ExtraDaySchema.OnDeleting?.Invoke((ExtraDay)this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                ExtraDaySchema.OnDeleted?.Invoke((ExtraDay)this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                ExtraDaySchema.OnRepacked?.Invoke((ExtraDay)this);
            }
        }

        /// <summary>
        /// Stored field set of an ExtraDay row: the inherited Guid, the required calendar
        /// reference, and the two integers IloscDni and Rok. Clone is a shallow MemberwiseClone, so
        /// the calendar reference is shared with the copy.
        /// </summary>
        public sealed class ExtraDayRecord : Soneta.Business.GuidedRecord
        {
            [Required]
            [ParentTable(@"GrafikKalendarz")]
            public Soneta.Business.IRow GrafikKalendarz;
            public int IloscDni;
            public int Rok;

            public override Soneta.Business.Record Clone()
            {
                return (ExtraDayRecord)this.MemberwiseClone();
            }

            /// <summary>
            /// Values are read positionally in the order Guid, GrafikKalendarz, IloscDni, Rok,
            /// matching the column order in PrepareNames. Reordering either list alone would put
            /// values into the wrong fields.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                this.GrafikKalendarz = creator.Read_Row(TimeTrackingModule.GrafikiKalTableInfo);
                this.IloscDni = creator.Read_int();
                this.Rok = creator.Read_int();
            }
        }
        /// <summary>
        /// Static hook registry for ExtraDay rows, shared by all sessions. The two-type-argument
        /// before-edit delegates receive the proposed int by ref, as the property setters show, so
        /// a handler can change the value that gets stored.
        /// </summary>
        public static class ExtraDaySchema
        {
            internal static Soneta.Business.RowDelegate<ExtraDayRow, int> IloscDniBeforeEdit;
            internal static Soneta.Business.RowDelegate<ExtraDayRow> IloscDniAfterEdit;
            internal static Soneta.Business.RowDelegate<ExtraDayRow, int> RokBeforeEdit;
            internal static Soneta.Business.RowDelegate<ExtraDayRow> RokAfterEdit;
            internal static Soneta.Business.RowDelegate<ExtraDayRow> OnLoaded;
            internal static Soneta.Business.RowDelegate<ExtraDayRow> OnAdded;
            internal static Soneta.Business.RowDelegate<ExtraDayRow> OnEditing;
            internal static Soneta.Business.RowDelegate<ExtraDayRow> OnDeleting;
            internal static Soneta.Business.RowDelegate<ExtraDayRow> OnDeleted;
            internal static Soneta.Business.RowDelegate<ExtraDayRow> OnRepacked;
            internal static Soneta.Business.RowAccessRightsDelegate<ExtraDayRow> OnCalcObjectRight;
            internal static Soneta.Business.RowAccessRightsDelegate<ExtraDayRow> OnCalcParentsObjectRight;
            internal static Soneta.Business.RowReadOnlyDelegate<ExtraDayRow> OnCalcReadOnly;

            /// <summary>
            /// Appends the handler to the static chain; handlers run in the order they were added,
            /// and adding null leaves the chain unchanged.
            /// </summary>
            public static void AddIloscDniBeforeEdit(Soneta.Business.RowDelegate<ExtraDayRow, int> value)
            {
                IloscDniBeforeEdit = (Soneta.Business.RowDelegate<ExtraDayRow, int>)Delegate.Combine(IloscDniBeforeEdit, value);
            }

            public static void AddIloscDniAfterEdit(Soneta.Business.RowDelegate<ExtraDayRow> value)
            {
                IloscDniAfterEdit = (Soneta.Business.RowDelegate<ExtraDayRow>)Delegate.Combine(IloscDniAfterEdit, value);
            }

            public static void AddRokBeforeEdit(Soneta.Business.RowDelegate<ExtraDayRow, int> value)
            {
                RokBeforeEdit = (Soneta.Business.RowDelegate<ExtraDayRow, int>)Delegate.Combine(RokBeforeEdit, value);
            }

            public static void AddRokAfterEdit(Soneta.Business.RowDelegate<ExtraDayRow> value)
            {
                RokAfterEdit = (Soneta.Business.RowDelegate<ExtraDayRow>)Delegate.Combine(RokAfterEdit, value);
            }

            public static void AddOnLoaded(Soneta.Business.RowDelegate<ExtraDayRow> value)
            {
                OnLoaded = (Soneta.Business.RowDelegate<ExtraDayRow>)Delegate.Combine(OnLoaded, value);
            }
            public static void AddOnAdded(Soneta.Business.RowDelegate<ExtraDayRow> value)
            {
                OnAdded = (Soneta.Business.RowDelegate<ExtraDayRow>)Delegate.Combine(OnAdded, value);
            }
            public static void AddOnEditing(Soneta.Business.RowDelegate<ExtraDayRow> value)
            {
                OnEditing = (Soneta.Business.RowDelegate<ExtraDayRow>)Delegate.Combine(OnEditing, value);
            }
            public static void AddOnDeleting(Soneta.Business.RowDelegate<ExtraDayRow> value)
            {
                OnDeleting = (Soneta.Business.RowDelegate<ExtraDayRow>)Delegate.Combine(OnDeleting, value);
            }
            public static void AddOnDeleted(Soneta.Business.RowDelegate<ExtraDayRow> value)
            {
                OnDeleted = (Soneta.Business.RowDelegate<ExtraDayRow>)Delegate.Combine(OnDeleted, value);
            }
            public static void AddOnRepacked(Soneta.Business.RowDelegate<ExtraDayRow> value)
            {
                OnRepacked = (Soneta.Business.RowDelegate<ExtraDayRow>)Delegate.Combine(OnRepacked, value);
            }

            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<ExtraDayRow> value)
            {
                OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<ExtraDayRow>)Delegate.Combine(OnCalcObjectRight, value);
            }

            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<ExtraDayRow> value)
            {
                OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<ExtraDayRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
            }

            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<ExtraDayRow> value)
            {
                OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<ExtraDayRow>)Delegate.Combine(OnCalcReadOnly, value);
            }
        }

        public abstract partial class WniosekStrefaTable : Soneta.Business.GuidedTable
        {
            /// <summary>
            /// Protected constructor, so the table can only be instantiated through a subclass.
            /// </summary>
            protected WniosekStrefaTable() { }

            /// <summary>
            /// Each accessor in this class fetches the key object registered in the session under
            /// its keyInfo field and casts it to the matching nested type. Nothing is cached here,
            /// so every access performs a fresh lookup in Session.Keys.
            /// </summary>
            public TimeTrackingModule.WniosekStrefaTable.StrefaPracyRelation WgStrefaPracy
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.StrefaPracyRelation)base.Session.Keys[keyInfoWniosekStrefaStrefaPracy];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.DzienPracyRelation WgDzienPracy
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.DzienPracyRelation)base.Session.Keys[keyInfoWniosekStrefaDzienPracy];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.PracownikRelation WgPracownik
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.PracownikRelation)base.Session.Keys[keyInfoWniosekStrefaPracownik];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.RejestracjeNadgodzinRelation WgRejestracjeNadgodzin
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.RejestracjeNadgodzinRelation)base.Session.Keys[keyInfoWniosekStrefaRejestracjeNadgodzin];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.OdbiorNadgodzinRelation WgOdbiorNadgodzin
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.OdbiorNadgodzinRelation)base.Session.Keys[keyInfoWniosekStrefaOdbiorNadgodzin];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.OdbiorNadgodzinKierownikRelation WgOdbiorNadgodzinKierownik
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.OdbiorNadgodzinKierownikRelation)base.Session.Keys[keyInfoWniosekStrefaOdbiorNadgodzinKierownik];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.WyjsciePrywatneRelation WgWyjsciePrywatne
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.WyjsciePrywatneRelation)base.Session.Keys[keyInfoWniosekStrefaWyjsciePrywatne];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.OdpracowanieWyjsciaPrywatnegoRelation WgOdpracowanieWyjsciaPrywatnego
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.OdpracowanieWyjsciaPrywatnegoRelation)base.Session.Keys[keyInfoWniosekStrefaOdpracowanieWyjsciaPrywatnego];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.PracaZdalnaRelation WgPracaZdalna
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.PracaZdalnaRelation)base.Session.Keys[keyInfoWniosekStrefaPracaZdalna];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.WorkTimeInternRelation WgWorkTimeIntern
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.WorkTimeInternRelation)base.Session.Keys[keyInfoWniosekStrefaWorkTimeIntern];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.PrzeniesienieNadgRelation WgPrzeniesienieNadg
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.PrzeniesienieNadgRelation)base.Session.Keys[keyInfoWniosekStrefaPrzeniesienieNadg];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.PodrozeSluzboweRelation WgPodrozeSluzbowe
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.PodrozeSluzboweRelation)base.Session.Keys[keyInfoWniosekStrefaPodrozeSluzbowe];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.WolnePodrozSluzbRelation WgWolnePodrozSluzb
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.WolnePodrozSluzbRelation)base.Session.Keys[keyInfoWniosekStrefaWolnePodrozSluzb];
                }
            }

            /// <summary>
            /// The Wg…Key accessors follow the same pattern as the relations above. A session entry
            /// of a different type would make the cast throw InvalidCastException.
            /// </summary>
            public TimeTrackingModule.WniosekStrefaTable.WgStrefaNadgodzinyKey WgStrefaNadgodziny
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.WgStrefaNadgodzinyKey)base.Session.Keys[keyInfoWniosekStrefaWgStrefaNadgodziny];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.WgStrefaOdbiorNadgodzinyKey WgStrefaOdbiorNadgodziny
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.WgStrefaOdbiorNadgodzinyKey)base.Session.Keys[keyInfoWniosekStrefaWgStrefaOdbiorNadgodziny];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.WgStrefaOdbiorNadgodzinyKierownikKey WgStrefaOdbiorNadgodzinyKierownik
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.WgStrefaOdbiorNadgodzinyKierownikKey)base.Session.Keys[keyInfoWniosekStrefaWgStrefaOdbiorNadgodzinyKierownik];
                }
            }

            public TimeTrackingModule.WniosekStrefaTable.WgStrefaWyjsciePrywatneKey WgStrefaWyjsciePrywatne
            {
                get
                {
                    return (TimeTrackingModule.WniosekStrefaTable.WgStrefaWyjsciePrywatneKey)base.Session.Keys[keyInfoWniosekStrefaWgStrefaWyjsciePrywatne];
                }
            }
        }
    }
}
