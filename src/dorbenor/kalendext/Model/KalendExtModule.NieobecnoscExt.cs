// Generated-style code of the calendar extension module (dorbenor.kalendext): table NieobecnosciExt, the extension of an absence.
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
        /// Holds the raw field values of one extension row. Clone uses MemberwiseClone, a shallow
        /// copy, so a clone shares the same Host reference.
        /// </summary>
        public sealed class NieobecnoscExtRecord : Record
        {
            /// <summary>
            /// Host is stored as an IRow; the row's Host getter resolves it through GetRowReference
            /// and casts it to Soneta.Kalend.Nieobecnosc.
            /// </summary>
            public IRow Host;
            public bool PierwszeNotyfikacjaZwolnienie;
            public bool DrugaNotyfikacjaZwolnienie;

            public override Record Clone() => (NieobecnoscExtRecord)MemberwiseClone();
        }

        [Caption("Nieobecność - rozszerzenie")]
        public abstract partial class NieobecnoscExtRow : Row
        {
            /// <summary>
            /// The record stays null until it is loaded. Getters call GetRecord first, and setters
            /// pass record == null to GetEdit before writing.
            /// </summary>
            private NieobecnoscExtRecord record;

            protected NieobecnoscExtRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                // The cast throws if the base hands in any other record type.
                record = (NieobecnoscExtRecord)rec;
            }

            protected override TableInfo TableInfo => NieobecnosciExtTableInfo;

            [Caption("Nieobecność")]
            [Required]
            public Soneta.Kalend.Nieobecnosc Host
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // The cast fails if the stored reference is a row of another type.
                    return (Soneta.Kalend.Nieobecnosc)GetRowReference(ref record.Host);
                }
                set
                {
                    GetEdit(record == null);
                    record.Host = value;
                    // Host is the only value of the WgHost key (see GetData), so an attached row
                    // must resync that key or lookups by absence would miss it; a detached row
                    // skips this.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoNieobecnoscExtWgHost);
                    }
                }
            }

            [Caption("Wysłano pierwszą notyfikację o zwolnieniu")]
            public bool PierwszeNotyfikacjaZwolnienie
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.PierwszeNotyfikacjaZwolnienie;
                }
                set
                {
                    GetEdit(record == null);
                    record.PierwszeNotyfikacjaZwolnienie = value;
                }
            }

            [Caption("Wysłano drugą notyfikację o zwolnieniu")]
            public bool DrugaNotyfikacjaZwolnienie
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DrugaNotyfikacjaZwolnienie;
                }
                set
                {
                    GetEdit(record == null);
                    record.DrugaNotyfikacjaZwolnienie = value;
                }
            }

            [Browsable(false)]
            public new NieobecnosciExt Table => (NieobecnosciExt)base.Table;

            [Browsable(false)]
            public KalendExtModule Module => KalendExtModule.GetInstance(this);
        }

        public abstract partial class NieobecnoscExtTable : Table
        {
            /// <summary>
            /// The key object is fetched from the session for each call, by the module's static key
            /// info.
            /// </summary>
            public WgHostKey WgHost => (WgHostKey)Session.Keys[keyInfoNieobecnoscExtWgHost];

            [Browsable(false)]
            public new KalendExtModule Module => (KalendExtModule)base.Module;

            public new NieobecnoscExt this[int id] => (NieobecnoscExt)base[id];

            public new NieobecnoscExt[] this[int[] ids] => (NieobecnoscExt[])base[ids];

            /// <summary>
            /// Every row this table creates is a NieobecnoscExt.
            /// </summary>
            protected override Row CreateRow(RowCreator creator) => new NieobecnoscExt();

            public class WgHostKey : Key<NieobecnoscExt>
            {
                internal WgHostKey(Table table) : base(table) { }

                /// <summary>
                /// The key data is the single Host reference, which is what the absence indexer
                /// below searches by.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => new object[] { ((NieobecnoscExtRecord)rec).Host };

                public NieobecnoscExt this[Soneta.Kalend.Nieobecnosc host] => Find(host);
            }
        }
    }
}
