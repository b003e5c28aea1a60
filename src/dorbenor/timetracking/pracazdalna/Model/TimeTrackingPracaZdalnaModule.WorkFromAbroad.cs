// Generated-style code of the remote-work module (dorbenor.timetracking.pracazdalna): table WorksFromAbroad, requests for work from abroad.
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
        /// Field storage of one request for work from abroad. It has the same layout as the
        /// remote-work record, but the definition and period fields are named Definicja and Okres.
        /// </summary>
        public sealed class WorkFromAbroadRecord : Record
        {
            /// <summary>
            /// The raw employee reference. GetRowReference resolves it on read, and
            /// WgPracownikKey.GetData reads it directly.
            /// </summary>
            public IRow Pracownik;
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
            public IRow Definicja;
            public FromTo Okres;
            public IRow AnulowanieWFWorkflow;

            /// <summary>
            /// Shallow copy: the row references stay shared with the original record.
            /// </summary>
            public override Record Clone() => (WorkFromAbroadRecord)MemberwiseClone();
        }

        [Caption("Praca z zagranicy")]
        public abstract partial class WorkFromAbroadRow : WniosekAbsencjaBase
        {
            /// <summary>
            /// Stays null until loaded. Accessors call GetRecord or GetEdit first.
            /// </summary>
            private WorkFromAbroadRecord record;

            protected WorkFromAbroadRow()
            {
            }

            protected override void AssignRecord(Record rec)
            {
                // Throws InvalidCastException if handed a record of another type.
                record = (WorkFromAbroadRecord)rec;
            }

            /// <summary>
            /// Points the row at WorksFromAbroadTableInfo, so the row belongs to the
            /// WorksFromAbroad table.
            /// </summary>
            protected override TableInfo TableInfo => WorksFromAbroadTableInfo;

            [Caption("Pracownik")]
            [Required]
            public override Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    // Loads the record on first read. Without this, the next line would
                    // dereference null.
                    if (record == null)
                        GetRecord();
                    // Passing by ref lets GetRowReference update the stored field while returning
                    // the employee.
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    // Prepares the record for change before the field is written.
                    GetEdit(record == null);
                    record.Pracownik = value;
                    // Changing the employee moves the row within the WgPracownik key, which is
                    // kept in sync only while the row is attached to a table.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoWorkFromAbroadWgPracownik);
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
                    // The status is not part of any key, so no resync follows.
                    record.StatusWniosku = value;
                }
            }

            [Caption("Definicja wniosku")]
            public dorbenor.timetracking.Core.DefWniosku Definicja
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (dorbenor.timetracking.Core.DefWniosku)GetRowReference(ref record.Definicja);
                }
                set
                {
                    GetEdit(record == null);
                    // Plain field write. No key depends on the definition.
                    record.Definicja = value;
                }
            }

            [Caption("Okres")]
            public FromTo Okres
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Okres;
                }
                set
                {
                    GetEdit(record == null);
                    // The period is stored as given. Nothing here checks that the start is before
                    // the end.
                    record.Okres = value;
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
            public new WorksFromAbroad Table => (WorksFromAbroad)base.Table;

            [Browsable(false)]
            public TimeTrackingPracaZdalnaModule Module => TimeTrackingPracaZdalnaModule.GetInstance(this);
        }

        public abstract partial class WorkFromAbroadTable : Table
        {
            /// <summary>
            /// The key comes from the session by its static key info and is cast to the nested key
            /// type it was registered with.
            /// </summary>
            public WgPracownikKey WgPracownik => (WgPracownikKey)Session.Keys[keyInfoWorkFromAbroadWgPracownik];

            [Browsable(false)]
            public new TimeTrackingPracaZdalnaModule Module => (TimeTrackingPracaZdalnaModule)base.Module;

            public new WorkFromAbroad this[int id] => (WorkFromAbroad)base[id];

            public new WorkFromAbroad[] this[int[] ids] => (WorkFromAbroad[])base[ids];

            /// <summary>
            /// Only WorkFromAbroad rows are created, so the indexer casts hold.
            /// </summary>
            protected override Row CreateRow(RowCreator creator) => new WorkFromAbroad();

            public class WgPracownikKey : Key<WorkFromAbroad>
            {
                internal WgPracownikKey(Table table) : base(table) { }

                /// <summary>
                /// Orders by employee, then by ID. The ID makes the key data distinct for each row.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => new object[] { ((WorkFromAbroadRecord)rec).Pracownik, row.ID };

                /// <summary>
                /// Narrows the key to one employee's requests, which come in ID order.
                /// </summary>
                public SubTable<WorkFromAbroad> this[Soneta.Kadry.Pracownik pracownik] => new SubTable<WorkFromAbroad>(this, pracownik);
            }
        }
    }
}
