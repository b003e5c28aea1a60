// Generated-style code of the calendar extension module (dorbenor.kalendext): table KalendarzeExt, the extension of a calendar.
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;

namespace dorbenor.kalendext.Model
{
    public partial class KalendExtModule
    {
        /// <summary>
        /// Holds the calendar extension's data as plain fields, copied shallowly by Clone. Describe
        /// lists Host, DwaDniZaSwieto and NadgodzinyWartoscDobowa for these rows.
        /// </summary>
        public sealed class KalendarzExtRecord : Record
        {
            public IRow Host;
            public bool DwaDniZaSwieto;
            public Time NadgodzinyWartoscDobowa;

            public override Record Clone() => (KalendarzExtRecord)MemberwiseClone();
        }

        [Caption("Kalendarz - rozszerzenie")]
        public abstract partial class KalendarzExtRow : Row
        {
            /// <summary>
            /// Stays null until loaded. Each getter calls GetRecord when it is null, and each
            /// setter calls GetEdit(record == null) first.
            /// </summary>
            private KalendarzExtRecord record;

            protected KalendarzExtRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (KalendarzExtRecord)rec;
            }

            protected override TableInfo TableInfo => KalendarzeExtTableInfo;

            [Caption("Kalendarz")]
            [Required]
            public Soneta.Kalend.KalendarzBase Host
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kalend.KalendarzBase)GetRowReference(ref record.Host);
                }
                // When the row is attached, the WgHost key is resynced after Host changes, so
                // lookups by calendar stay current. A detached row is not resynced.
                set
                {
                    GetEdit(record == null);
                    record.Host = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoKalendarzExtWgHost);
                    }
                }
            }

            [Caption("Dwa dni wolne za święto")]
            public bool DwaDniZaSwieto
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DwaDniZaSwieto;
                }
                set
                {
                    // Only Host affects the key, so this setter changes the record and nothing
                    // else.
                    GetEdit(record == null);
                    record.DwaDniZaSwieto = value;
                }
            }

            [Caption("Dobowy limit czasu pracy z nadgodzinami")]
            public Time NadgodzinyWartoscDobowa
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.NadgodzinyWartoscDobowa;
                }
                // Stores the Time value in the record as given. No range is checked here.
                set
                {
                    GetEdit(record == null);
                    record.NadgodzinyWartoscDobowa = value;
                }
            }

            [Browsable(false)]
            public new KalendarzeExt Table => (KalendarzeExt)base.Table;

            [Browsable(false)]
            public KalendExtModule Module => KalendExtModule.GetInstance(this);
        }

        public abstract partial class KalendarzExtTable : Table
        {
            /// <summary>
            /// The key lookup by calendar, taken from the session's keys.
            /// </summary>
            public WgHostKey WgHost => (WgHostKey)Session.Keys[keyInfoKalendarzExtWgHost];

            [Browsable(false)]
            public new KalendExtModule Module => (KalendExtModule)base.Module;

            public new KalendarzExt this[int id] => (KalendarzExt)base[id];

            public new KalendarzExt[] this[int[] ids] => (KalendarzExt[])base[ids];

            /// <summary>
            /// Each row the table creates is a KalendarzExt.
            /// </summary>
            protected override Row CreateRow(RowCreator creator) => new KalendarzExt();

            public class WgHostKey : Key<KalendarzExt>
            {
                internal WgHostKey(Table table) : base(table) { }

                /// <summary>
                /// The key's only value is the record's Host reference.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => new object[] { ((KalendarzExtRecord)rec).Host };

                /// <summary>
                /// Returns the extension row of the given calendar through Find on this key.
                /// </summary>
                public KalendarzExt this[Soneta.Kalend.KalendarzBase host] => Find(host);
            }
        }
    }
}
