// Generated-style code of the remote-work module (dorbenor.timetracking.pracazdalna): table RejPracyZdalnej, registrations of remote work.
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;

namespace dorbenor.timetracking.pracazdalna.Model
{
    public partial class TimeTrackingPracaZdalnaModule
    {
        /// <summary>
        /// Field storage of one remote-work registration. Rows only hold a reference to it and
        /// reach it through AssignRecord. Clone copies it so a row can have its own copy while
        /// editing.
        /// </summary>
        public sealed class RejestracjaPracyZdalnejRecord : Record
        {
            /// <summary>
            /// Kept as IRow rather than a Pracownik so GetRowReference can resolve it when read.
            /// The WgPracownik key also reads this raw field.
            /// </summary>
            public IRow Pracownik;
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
            public IRow DefPracaZdalna;
            public FromTo OkresRzeczywisty;
            public IRow AnulowanieWFWorkflow;

            /// <summary>
            /// MemberwiseClone makes a shallow copy: the IRow fields of the copy point to the same
            /// row objects, not to new rows.
            /// </summary>
            public override Record Clone() => (RejestracjaPracyZdalnejRecord)MemberwiseClone();
        }

        [Caption("Rejestracja pracy zdalnej")]
        public abstract partial class RejestracjaPracyZdalnejRow : WniosekAbsencjaBase
        {
            /// <summary>
            /// Null until the record is loaded. Each getter and setter checks it before touching a
            /// field.
            /// </summary>
            private RejestracjaPracyZdalnejRecord record;

            protected RejestracjaPracyZdalnejRow()
            {
            }

            /// <summary>
            /// The cast assumes the table only hands this row a RejestracjaPracyZdalnejRecord; any
            /// other Record type throws InvalidCastException.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                record = (RejestracjaPracyZdalnejRecord)rec;
            }

            /// <summary>
            /// Ties the row to the RejPracyZdalnej table registered in the module's static
            /// constructor.
            /// </summary>
            protected override TableInfo TableInfo => RejPracyZdalnejTableInfo;

            [Caption("Pracownik")]
            [Required]
            public override Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    // On first access GetRecord is called so that record is filled (through
                    // AssignRecord) before the next line reads from it.
                    if (record == null)
                        GetRecord();
                    // The field is passed by ref, so GetRowReference can replace the stored
                    // reference as well as return the cast employee.
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    // Called before any write. The flag says whether the record still has to be
                    // loaded.
                    GetEdit(record == null);
                    record.Pracownik = value;
                    // The WgPracownik key is built from the employee, so it is resynced after the
                    // change. A detached row is skipped because it is not yet in the table.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoRejestracjaPracyZdalnejWgPracownik);
                    }
                }
            }

            [Caption("Status wniosku")]
            public override dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.StatusWniosku;
                }
                set
                {
                    GetEdit(record == null);
                    // No key uses the status, so no resync is needed, unlike with Pracownik.
                    record.StatusWniosku = value;
                }
            }

            [Caption("Definicja wniosku")]
            public dorbenor.timetracking.Core.DefWniosku DefPracaZdalna
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (dorbenor.timetracking.Core.DefWniosku)GetRowReference(ref record.DefPracaZdalna);
                }
                set
                {
                    GetEdit(record == null);
                    // This field is not part of any key, so changing it needs only GetEdit.
                    record.DefPracaZdalna = value;
                }
            }

            [Caption("Okres rzeczywisty")]
            public FromTo OkresRzeczywisty
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.OkresRzeczywisty;
                }
                set
                {
                    GetEdit(record == null);
                    record.OkresRzeczywisty = value;
                }
            }

            [Caption("Proces anulowania")]
            public override Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Workflow.WFWorkflow)GetRowReference(ref record.AnulowanieWFWorkflow);
                }
                set
                {
                    GetEdit(record == null);
                    record.AnulowanieWFWorkflow = value;
                }
            }

            [Browsable(false)]
            public new RejPracyZdalnej Table => (RejPracyZdalnej)base.Table;

            [Browsable(false)]
            public TimeTrackingPracaZdalnaModule Module => TimeTrackingPracaZdalnaModule.GetInstance(this);
        }

        public abstract partial class RejestracjaPracyZdalnejTable : Table
        {
            /// <summary>
            /// Looks up the session's key object by the static key info. The cast relies on that
            /// key info being created with the type WgPracownikKey.
            /// </summary>
            public WgPracownikKey WgPracownik => (WgPracownikKey)Session.Keys[keyInfoRejestracjaPracyZdalnejWgPracownik];

            [Browsable(false)]
            public new TimeTrackingPracaZdalnaModule Module => (TimeTrackingPracaZdalnaModule)base.Module;

            public new RejestracjaPracyZdalnej this[int id] => (RejestracjaPracyZdalnej)base[id];

            public new RejestracjaPracyZdalnej[] this[int[] ids] => (RejestracjaPracyZdalnej[])base[ids];

            /// <summary>
            /// The only row type this table creates, which keeps the casts in the indexers valid.
            /// </summary>
            protected override Row CreateRow(RowCreator creator) => new RejestracjaPracyZdalnej();

            public class WgPracownikKey : Key<RejestracjaPracyZdalnej>
            {
                internal WgPracownikKey(Table table) : base(table) { }

                /// <summary>
                /// Key data is the employee, then the row ID. Rows are grouped per employee and,
                /// within one employee, ordered by ID. For example, IDs 7 and 3 of one employee
                /// come out as 3, 7.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => new object[] { ((RejestracjaPracyZdalnejRecord)rec).Pracownik, row.ID };

                /// <summary>
                /// The sub-table of this key narrowed to the first key value, the employee. It
                /// gives that employee's registrations in ID order.
                /// </summary>
                public SubTable<RejestracjaPracyZdalnej> this[Soneta.Kadry.Pracownik pracownik] => new SubTable<RejestracjaPracyZdalnej>(this, pracownik);
            }
        }
    }
}
