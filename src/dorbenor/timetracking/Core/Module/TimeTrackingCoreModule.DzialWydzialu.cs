// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table DzialyWydzialu.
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
        /// Stored values of one DzialWydzialu row: two required links, a bool and a string of at
        /// most 120 characters.
        /// </summary>
        public sealed class DzialWydzialuRecord : GuidedRecord
        {
            [Required]
            [ParentTable("Wydzial")]
            public IRow Wydzial;
            [Required]
            [ParentTable("Dzial")]
            public IRow Dzial;
            public bool NotyfikacjaZwolnienieChorobowe;
            [MaxLength(120)]
            public string AdresEmailOsobaOdpowiedzialnej = "";

            /// <summary>
            /// Shallow copy: the clone refers to the same IRow objects for Wydzial and Dzial as the
            /// original.
            /// </summary>
            public override Record Clone()
            {
                var rec = (DzialWydzialuRecord)MemberwiseClone();
                return rec;
            }

            /// <summary>
            /// Reads Guid, Wydzial, Dzial, NotyfikacjaZwolnienieChorobowe and
            /// AdresEmailOsobaOdpowiedzialnej, matching PrepareNames. Wydzial is read by the table
            /// name "Wydzialy", and Dzial through this module's DzialyTableInfo.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Wydzial = creator.Read_Row("Wydzialy");
                Dzial = creator.Read_Row(DzialyTableInfo);
                NotyfikacjaZwolnienieChorobowe = creator.Read_boolean();
                AdresEmailOsobaOdpowiedzialnej = creator.Read_string();
            }
        }

        public static partial class DzialWydzialuSchema
        {
            /// <summary>
            /// Static hooks shared by all rows of this table, each null until attached. BeforeEdit
            /// hooks take the value by ref and run before any check in the setter.
            /// </summary>
            internal static RowDelegate<DzialWydzialuRow, Soneta.Kadry.Wydzial> WydzialBeforeEdit;
            internal static RowDelegate<DzialWydzialuRow> WydzialAfterEdit;
            internal static RowDelegate<DzialWydzialuRow, dorbenor.timetracking.Model.Dzial> DzialBeforeEdit;
            internal static RowDelegate<DzialWydzialuRow> DzialAfterEdit;
            internal static RowDelegate<DzialWydzialuRow, bool> NotyfikacjaZwolnienieChoroboweBeforeEdit;
            internal static RowDelegate<DzialWydzialuRow> NotyfikacjaZwolnienieChoroboweAfterEdit;
            internal static RowDelegate<DzialWydzialuRow, string> AdresEmailOsobaOdpowiedzialnejBeforeEdit;
            internal static RowDelegate<DzialWydzialuRow> AdresEmailOsobaOdpowiedzialnejAfterEdit;
            internal static RowDelegate<DzialWydzialuRow> OnLoaded;
            internal static RowDelegate<DzialWydzialuRow> OnAdded;
            internal static RowDelegate<DzialWydzialuRow> OnEditing;
            internal static RowDelegate<DzialWydzialuRow> OnDeleting;
            internal static RowDelegate<DzialWydzialuRow> OnDeleted;
            internal static RowDelegate<DzialWydzialuRow> OnRepacked;
            internal static RowAccessRightsDelegate<DzialWydzialuRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DzialWydzialuRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<DzialWydzialuRow> OnCalcReadOnly;
        }

        [Caption("Dział wydziału")]
        public abstract partial class DzialWydzialuRow : GuidedRow
        {
            /// <summary>
            /// Null until AssignRecord runs. Getters then call GetRecord, and setters pass record
            /// == null to GetEdit.
            /// </summary>
            private DzialWydzialuRecord record;

            protected override void AssignRecord(Record rec)
            {
                record = (DzialWydzialuRecord)rec;
            }

            private void initializer()
            {
            }

            protected DzialWydzialuRow() : base(true)
            {
                initializer();
            }

            protected override Row PrimaryRow
            {
                // Returns null, so no primary row is reported. DzialPracownikRow, by contrast,
                // returns its Dzial.
                get { return null; }
            }

            [Caption("Wydzial")]
            [Required]
            public Soneta.Kadry.Wydzial Wydzial
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // The record field is passed by ref to GetRowReference, and the result is cast
                    // to Soneta.Kadry.Wydzial.
                    return (Soneta.Kadry.Wydzial)GetRowReference(ref record.Wydzial);
                }
                set
                {
                    DzialWydzialuSchema.WydzialBeforeEdit?.Invoke(this, ref value);
                    // GetEdit runs before the null check, so a null starts the edit and then
                    // throws RequiredException with the record field unchanged.
                    GetEdit(record == null);
                    if (value == null)
                        throw new RequiredException(this, nameof(Wydzial));
                    record.Wydzial = value;
                    if (State != RowState.Detached)
                    {
                        // Both the Wydzial and the Dzial setters resync the same key info, because
                        // WgWydzialDzialKey reads both fields.
                        ResyncSet(keyInfoDzialWydzialuWgWydzialDzial);
                    }
                    DzialWydzialuSchema.WydzialAfterEdit?.Invoke(this);
                }
            }

            [Caption("Dzial")]
            [Required]
            public dorbenor.timetracking.Model.Dzial Dzial
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (dorbenor.timetracking.Model.Dzial)GetRowReference(ref record.Dzial);
                }
                set
                {
                    DzialWydzialuSchema.DzialBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // Same rule as Wydzial: null is rejected only after the hook and GetEdit have
                    // run.
                    if (value == null)
                        throw new RequiredException(this, nameof(Dzial));
                    record.Dzial = value;
                    if (State != RowState.Detached)
                    {
                        // Changing Dzial alone still changes the second value of the (Wydzial,
                        // Dzial, ID) key, so an attached row resyncs it too.
                        ResyncSet(keyInfoDzialWydzialuWgWydzialDzial);
                    }
                    DzialWydzialuSchema.DzialAfterEdit?.Invoke(this);
                }
            }

            [Caption("NotyfikacjaZwolnienieChorobowe")]
            public bool NotyfikacjaZwolnienieChorobowe
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.NotyfikacjaZwolnienieChorobowe;
                }
                set
                {
                    DzialWydzialuSchema.NotyfikacjaZwolnienieChoroboweBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // No key reads this flag, so it is stored with no checks and no ResyncSet.
                    record.NotyfikacjaZwolnienieChorobowe = value;
                    DzialWydzialuSchema.NotyfikacjaZwolnienieChoroboweAfterEdit?.Invoke(this);
                }
            }

            [Caption("AdresEmailOsobaOdpowiedzialnej")]
            [MaxLength(120)]
            public string AdresEmailOsobaOdpowiedzialnej
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.AdresEmailOsobaOdpowiedzialnej;
                }
                set
                {
                    DzialWydzialuSchema.AdresEmailOsobaOdpowiedzialnejBeforeEdit?.Invoke(this, ref value);
                    // Only trailing whitespace is removed. "  a@b  " is stored as "  a@b", and
                    // null becomes "".
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The limit applies after trimming. A value of 122 characters that ends in 2
                    // spaces is stored as 120 characters. A value of 121 non-space characters
                    // throws before GetEdit.
                    if (value.Length > 120)
                        throw new ValueToLongException(this, nameof(AdresEmailOsobaOdpowiedzialnej), 120);
                    GetEdit(record == null);
                    // No key reads this column, so there is no ResyncSet call.
                    record.AdresEmailOsobaOdpowiedzialnej = value;
                    DzialWydzialuSchema.AdresEmailOsobaOdpowiedzialnejAfterEdit?.Invoke(this);
                }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Core.DzialyWydzialu Table
            {
                // This cast targets dorbenor.timetracking.Core.DzialyWydzialu, while the other two
                // tables cast to types from the Model namespace.
                get { return (dorbenor.timetracking.Core.DzialyWydzialu)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingCoreModule.DzialyWydzialuTableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                // The base rights are handed by ref to each attached OnCalcObjectRight handler in
                // turn.
                AccessRights rights = CalcObjectRight();
                DzialWydzialuSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                // Same pattern for the rights that CalcParentsObjectRight computes.
                AccessRights rights = CalcParentsObjectRight();
                DzialWydzialuSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // Defaults to false, so the row is editable unless an OnCalcReadOnly handler
                // returns true.
                bool result = default(bool);
                DzialWydzialuSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            class WydzialRequiredVerifier : RequiredVerifier
            {
                internal WydzialRequiredVerifier(IRow row) : base(row, "Wydzial") { }

                protected override bool IsValid()
                {
                    // Checks through the property, so the stored reference is resolved before the
                    // null test.
                    return ((DzialWydzialuRow)Row).Wydzial != null;
                }
            }

            class DzialRequiredVerifier : RequiredVerifier
            {
                internal DzialRequiredVerifier(IRow row) : base(row, "Dzial") { }

                protected override bool IsValid()
                {
                    return ((DzialWydzialuRow)Row).Dzial != null;
                }
            }

            protected override void OnAdded()
            {
                base.OnAdded();
                // Both verifiers are registered for each added row, one per required link, so a
                // row missing both links fails both checks. Loaded rows register neither.
                Session.Verifiers.Add(new WydzialRequiredVerifier(this));
                Session.Verifiers.Add(new DzialRequiredVerifier(this));
                // Runs after the verifiers are added, so the hook sees a row already queued for
                // both checks.
                DzialWydzialuSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                DzialWydzialuSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                DzialWydzialuSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                DzialWydzialuSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                DzialWydzialuSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                DzialWydzialuSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class DzialWydzialuTable : GuidedTable
        {
            public DzialWydzialuTable.WgWydzialDzialKey WgWydzialDzial
            {
                // The key object is fetched from the session by the key info that both the Wydzial
                // and the Dzial setters resync.
                get { return (DzialWydzialuTable.WgWydzialDzialKey)Session.Keys[keyInfoDzialWydzialuWgWydzialDzial]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.DzialWydzialu> AsQuery()
            {
                // Narrows the generic query to DzialWydzialu in the Core namespace, the type
                // CreateRow builds.
                return AsQuery<dorbenor.timetracking.Core.DzialWydzialu>();
            }

            public new dorbenor.timetracking.Core.DzialWydzialu this[int id]
            {
                get { return (dorbenor.timetracking.Core.DzialWydzialu)base[id]; }
            }

            public new dorbenor.timetracking.Core.DzialWydzialu[] this[int[] ids]
            {
                get { return (dorbenor.timetracking.Core.DzialWydzialu[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.DzialWydzialu this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.DzialWydzialu)base[guid]; }
            }

            protected override Row CreateRow(RowCreator creator)
            {
                // DzialWydzialuRow is abstract, so rows are built as the concrete DzialWydzialu
                // class. The indexer casts above depend on that.
                return new dorbenor.timetracking.Core.DzialWydzialu();
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // With divider "," this gives
                // ",Guid,Wydzial,Dzial,NotyfikacjaZwolnienieChorobowe,AdresEmailOsobaOdpowiedzialnej",
                // the order Load reads.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Wydzial");
                names.Append(divider);
                names.Append("Dzial");
                names.Append(divider);
                names.Append("NotyfikacjaZwolnienieChorobowe");
                names.Append(divider);
                names.Append("AdresEmailOsobaOdpowiedzialnej");
            }

            public class WgWydzialDzialKey : Key<dorbenor.timetracking.Core.DzialWydzialu>
            {
                internal WgWydzialDzialKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The three-part key ends in the row ID, so the same Wydzial and Dzial pair
                    // can appear twice as distinct values. For example, rows 7 and 9 give (W1, D2,
                    // 7) and (W1, D2, 9).
                    return new object[] { ((DzialWydzialuRecord)rec).Wydzial, ((DzialWydzialuRecord)rec).Dzial, row.ID };
                }

                public SubTable<dorbenor.timetracking.Core.DzialWydzialu> this[Soneta.Kadry.Wydzial wydzial]
                {
                    // A one-value prefix: the SubTable holds every row of the given Wydzial,
                    // whatever its Dzial or ID.
                    get { return new SubTable<dorbenor.timetracking.Core.DzialWydzialu>(this, (object)wydzial); }
                }

                public SubTable<dorbenor.timetracking.Core.DzialWydzialu> this[Soneta.Kadry.Wydzial wydzial, dorbenor.timetracking.Model.Dzial dzial]
                {
                    // A two-value prefix. Because the ID is still the third part, this returns a
                    // SubTable rather than one row, and it holds every row with that exact Wydzial
                    // and Dzial pair.
                    get { return new SubTable<dorbenor.timetracking.Core.DzialWydzialu>(this, new object[] { wydzial, dzial }); }
                }
            }
        }
    }
}
