// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table DzialPracownicy.
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;

namespace dorbenor.timetracking.Core
{
    public partial class TimeTrackingCoreModule
    {
        /// <summary>
        /// Stored values of one DzialPracownik row. The three links are kept as IRow references,
        /// and the DzialPracownikRow getters turn them into typed rows through GetRowReference.
        /// </summary>
        public sealed class DzialPracownikRecord : GuidedRecord
        {
            /// <summary>
            /// Dzial is required and is the first value of the WgDzial key. Pracownik is the first
            /// value of WgPracownik and may be null. Neither key reads Operator.
            /// </summary>
            [Required]
            [ParentTable("Dzial")]
            public IRow Dzial;
            public dorbenor.timetracking.Enums.TypPracownikaDzialu TypPracownikaDzialu;
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            [ParentTable("Operator")]
            public IRow Operator;

            /// <summary>
            /// Shallow copy: the clone refers to the same IRow objects for Dzial, Pracownik and
            /// Operator as the original.
            /// </summary>
            public override Record Clone()
            {
                var rec = (DzialPracownikRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Reads Guid, Dzial, TypPracownikaDzialu, Pracownik and Operator, the order
            /// PrepareNames lists. Dzial is read through this module's DzialyTableInfo, and the
            /// other two links are read by table name.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Dzial = creator.Read_Row(DzialyTableInfo);
                // The stored int is cast straight to the enum. C# does no range check on such a
                // cast, so a number with no named member still loads as that numeric value.
                TypPracownikaDzialu = (dorbenor.timetracking.Enums.TypPracownikaDzialu)creator.Read_int();
                Pracownik = creator.Read_Row("Pracownicy");
                Operator = creator.Read_Row("Operators");
            }
        }

        public static partial class DzialPracownikSchema
        {
            /// <summary>
            /// Static hooks shared by all rows of this table, each null until a handler is
            /// attached. The BeforeEdit hooks receive the new value by ref, so a DzialBeforeEdit
            /// handler can replace a null with a row before the required check runs.
            /// </summary>
            internal static RowDelegate<DzialPracownikRow, dorbenor.timetracking.Model.Dzial> DzialBeforeEdit;
            internal static RowDelegate<DzialPracownikRow> DzialAfterEdit;
            internal static RowDelegate<DzialPracownikRow, dorbenor.timetracking.Enums.TypPracownikaDzialu> TypPracownikaDzialuBeforeEdit;
            internal static RowDelegate<DzialPracownikRow> TypPracownikaDzialuAfterEdit;
            internal static RowDelegate<DzialPracownikRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
            internal static RowDelegate<DzialPracownikRow> PracownikAfterEdit;
            internal static RowDelegate<DzialPracownikRow, Soneta.Business.App.Operator> OperatorBeforeEdit;
            internal static RowDelegate<DzialPracownikRow> OperatorAfterEdit;
            internal static RowDelegate<DzialPracownikRow> OnLoaded;
            internal static RowDelegate<DzialPracownikRow> OnAdded;
            internal static RowDelegate<DzialPracownikRow> OnEditing;
            internal static RowDelegate<DzialPracownikRow> OnDeleting;
            internal static RowDelegate<DzialPracownikRow> OnDeleted;
            internal static RowDelegate<DzialPracownikRow> OnRepacked;
            internal static RowAccessRightsDelegate<DzialPracownikRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DzialPracownikRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<DzialPracownikRow> OnCalcReadOnly;
        }

        [Caption("Pracownik działu")]
        public abstract partial class DzialPracownikRow : GuidedRow
        {
            /// <summary>
            /// Null until AssignRecord runs. In that case getters call GetRecord, and setters pass
            /// record == null to GetEdit.
            /// </summary>
            private DzialPracownikRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (DzialPracownikRecord)rec;
            }

            private void initializer()
            {
            }

            protected DzialPracownikRow() : base(true)
            {
                initializer();
            }

            protected override Row PrimaryRow
            {
                // Reports the owning Dzial as the primary row. It reads through the Dzial getter,
                // so the record is fetched first if needed.
                get { return Dzial; }
            }

            [Caption("Dzial")]
            [Required]
            public dorbenor.timetracking.Model.Dzial Dzial
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // The record field is passed by ref to GetRowReference, and the result is cast
                    // to the Dzial model type.
                    return (dorbenor.timetracking.Model.Dzial)GetRowReference(ref record.Dzial);
                }
                set
                {
                    DzialPracownikSchema.DzialBeforeEdit?.Invoke(this, ref value);
                    // GetEdit runs before the null check. A null value therefore still starts the
                    // edit and only then throws RequiredException, while the record field keeps
                    // its old reference.
                    GetEdit(record == null);
                    if (value == null)
                        throw new RequiredException(this, nameof(Dzial));
                    record.Dzial = value;
                    // An attached row resyncs WgDzial, whose key starts with this field, so that
                    // key tracks the new Dzial.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoDzialPracownikWgDzial);
                    }
                    DzialPracownikSchema.DzialAfterEdit?.Invoke(this);
                }
            }

            [Caption("TypPracownikaDzialu")]
            public dorbenor.timetracking.Enums.TypPracownikaDzialu TypPracownikaDzialu
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TypPracownikaDzialu;
                }
                set
                {
                    // There is no null or range check and no key reads this field, so any enum
                    // value, named or not, is stored as given.
                    DzialPracownikSchema.TypPracownikaDzialuBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TypPracownikaDzialu = value;
                    DzialPracownikSchema.TypPracownikaDzialuAfterEdit?.Invoke(this);
                }
            }

            [Caption("Pracownik")]
            public Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // Pracownik is optional. A null reference in the record is passed to
                    // GetRowReference just like a set one.
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    DzialPracownikSchema.PracownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // Null is accepted here with no RequiredException, and the attached row still
                    // resyncs WgPracownik. Rows without a Pracownik then share null as their first
                    // key value.
                    record.Pracownik = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoDzialPracownikWgPracownik);
                    }
                    DzialPracownikSchema.PracownikAfterEdit?.Invoke(this);
                }
            }

            [Caption("Operator")]
            public Soneta.Business.App.Operator Operator
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Business.App.Operator)GetRowReference(ref record.Operator);
                }
                set
                {
                    DzialPracownikSchema.OperatorBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // Neither WgDzialKey nor WgPracownikKey reads Operator, so this setter calls
                    // no ResyncSet. Null is accepted.
                    record.Operator = value;
                    DzialPracownikSchema.OperatorAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Model.DzialPracownicy Table
            {
                get { return (dorbenor.timetracking.Model.DzialPracownicy)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.DzialPracownicyTableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                // The base rights pass through each handler attached to OnCalcObjectRight in turn,
                // by ref. The last handler's value is returned.
                AccessRights rights = CalcObjectRight();
                DzialPracownikSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                // Same pattern for the rights that CalcParentsObjectRight computes.
                AccessRights rights = CalcParentsObjectRight();
                DzialPracownikSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // Defaults to false, so only an OnCalcReadOnly handler can make the row read-only.
                bool result = default(bool);
                DzialPracownikSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            class DzialRequiredVerifier : RequiredVerifier
            {
                internal DzialRequiredVerifier(IRow row) : base(row, "Dzial") { }

                protected override bool IsValid()
                {
                    // Goes through the property, so the reference is resolved by GetRowReference
                    // before it is compared with null.
                    return ((DzialPracownikRow)Row).Dzial != null;
                }
            }

            protected override void OnAdded()
            {
                base.OnAdded();
                // Registered only for added rows. The setter already rejects null, so this check
                // catches an added row whose Dzial was never assigned and still holds the record's
                // default null.
                Session.Verifiers.Add(new DzialRequiredVerifier(this));
                // Runs after the base handling and the verifier registration.
                DzialPracownikSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                DzialPracownikSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                DzialPracownikSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                DzialPracownikSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                DzialPracownikSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                DzialPracownikSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class DzialPracownikTable : GuidedTable
        {
            public DzialPracownikTable.WgDzialKey WgDzial
            {
                // Fetched from the session's keys on each access using the shared key info. The
                // setter of Dzial resyncs this same key info.
                get { return (DzialPracownikTable.WgDzialKey)Session.Keys[keyInfoDzialPracownikWgDzial]; }
            }

            public DzialPracownikTable.WgPracownikKey WgPracownik
            {
                // WgPracownik is backed by keyInfoDzialPracownikWgPracownik, the key info the
                // Pracownik setter resyncs.
                get { return (DzialPracownikTable.WgPracownikKey)Session.Keys[keyInfoDzialPracownikWgPracownik]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Model.DzialPracownik> AsQuery()
            {
                // Narrows the generic query to the DzialPracownik model type that CreateRow
                // produces.
                return AsQuery<dorbenor.timetracking.Model.DzialPracownik>();
            }

            public new dorbenor.timetracking.Model.DzialPracownik this[int id]
            {
                get { return (dorbenor.timetracking.Model.DzialPracownik)base[id]; }
            }

            public new dorbenor.timetracking.Model.DzialPracownik[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Model.DzialPracownik[])base[ids]; }
            }

            public new dorbenor.timetracking.Model.DzialPracownik this[Guid guid]
            {
                get { return (dorbenor.timetracking.Model.DzialPracownik)base[guid]; }
            }

            protected override Row CreateRow(RowCreator creator)
            {
                // DzialPracownikRow is abstract, so each row is created as the concrete
                // DzialPracownik model class. The indexer casts rely on that.
                return new dorbenor.timetracking.Model.DzialPracownik();
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // With divider "," this yields
                // ",Guid,Dzial,TypPracownikaDzialu,Pracownik,Operator", the same order in which
                // Load reads the record.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Dzial");
                names.Append(divider);
                names.Append("TypPracownikaDzialu");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("Operator");
            }

            public class WgDzialKey : Key<dorbenor.timetracking.Model.DzialPracownik>
            {
                internal WgDzialKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The row ID follows Dzial, so two rows for the same Dzial D with IDs 12 and
                    // 15 give distinct key values (D, 12) and (D, 15).
                    return new object[] { ((DzialPracownikRecord)rec).Dzial, row.ID };
                }

                public SubTable<dorbenor.timetracking.Model.DzialPracownik> this[dorbenor.timetracking.Model.Dzial dzial]
                {
                    // Passes only the Dzial, a prefix of the two-part key. The SubTable therefore
                    // covers every row whose first key value is that Dzial, whatever its ID.
                    get { return new SubTable<dorbenor.timetracking.Model.DzialPracownik>(this, (object)dzial); }
                }
            }

            public class WgPracownikKey : Key<dorbenor.timetracking.Model.DzialPracownik>
            {
                internal WgPracownikKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Same shape as WgDzialKey, with Pracownik first and the row ID second.
                    return new object[] { ((DzialPracownikRecord)rec).Pracownik, row.ID };
                }

                public SubTable<dorbenor.timetracking.Model.DzialPracownik> this[Soneta.Kadry.Pracownik pracownik]
                {
                    // Prefix lookup by Pracownik alone. Passing null selects the rows that have no
                    // Pracownik set, as their first key value is null.
                    get { return new SubTable<dorbenor.timetracking.Model.DzialPracownik>(this, (object)pracownik); }
                }
            }
        }
    }
}
