// Generated-style code of the calendar extension module (dorbenor.kalendext): table DefNieobecnosciExt, the extension of an absence definition.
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
        /// Holds the row's data as plain fields. Clone uses MemberwiseClone, which makes a shallow
        /// copy, so a clone shares its MemoText objects with the original.
        /// </summary>
        public sealed class DefinicjaNieobecnosciExtRecord : Record
        {
            /// <summary>
            /// The absence definition this extension belongs to. It is read only through
            /// GetRowReference in the Host getter, and the WgHost key is built from it.
            /// </summary>
            public IRow Host;
            public bool WyswietlacOpisNaWniosku;
            /// <summary>
            /// Both descriptions start as empty MemoText objects, so a new record never holds null
            /// there.
            /// </summary>
            public MemoText OpisPlNaWniosku = new MemoText();
            public MemoText OpisEnNaWniosku = new MemoText();

            public override Record Clone() => (DefinicjaNieobecnosciExtRecord)MemberwiseClone();
        }

        [Caption("Definicja nieobecności - rozszerzenie")]
        public abstract partial class DefinicjaNieobecnosciExtRow : Row
        {
            /// <summary>
            /// Stays null until the record is loaded. Each getter calls GetRecord when it is null,
            /// and each setter passes record == null to GetEdit before writing to it.
            /// </summary>
            private DefinicjaNieobecnosciExtRecord record;

            protected DefinicjaNieobecnosciExtRow() : base(true)
            {
            }

            /// <summary>
            /// The record handed in here is what all the getters and setters read and write.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                record = (DefinicjaNieobecnosciExtRecord)rec;
            }

            protected override TableInfo TableInfo => DefNieobecnosciExtTableInfo;

            [Caption("Definicja nieobecności")]
            [Required]
            public Soneta.Kalend.DefinicjaNieobecnosci Host
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Soneta.Kalend.DefinicjaNieobecnosci)GetRowReference(ref record.Host);
                }
                // When the row is attached, the WgHost key is resynced so that lookups by Host
                // find the row under its new value. A detached row is not resynced.
                set
                {
                    GetEdit(record == null);
                    record.Host = value;
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoDefinicjaNieobecnosciExtWgHost);
                    }
                }
            }

            [Caption("Wyświetlać opis na wniosku")]
            public bool WyswietlacOpisNaWniosku
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.WyswietlacOpisNaWniosku;
                }
                set
                {
                    GetEdit(record == null);
                    // Unlike Host, changing this does not resync any key, since WgHost is built
                    // only from Host.
                    record.WyswietlacOpisNaWniosku = value;
                }
            }

            [Caption("Opis na wniosku (PL)")]
            public MemoText OpisPlNaWniosku
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.OpisPlNaWniosku;
                }
                set
                {
                    GetEdit(record == null);
                    record.OpisPlNaWniosku = value;
                }
            }

            [Caption("Opis na wniosku (EN)")]
            public MemoText OpisEnNaWniosku
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.OpisEnNaWniosku;
                }
                set
                {
                    GetEdit(record == null);
                    record.OpisEnNaWniosku = value;
                }
            }

            /// <summary>
            /// The table as its concrete type, so callers can reach WgHost and the typed indexers.
            /// </summary>
            [Browsable(false)]
            public new DefNieobecnosciExt Table => (DefNieobecnosciExt)base.Table;

            [Browsable(false)]
            public KalendExtModule Module => KalendExtModule.GetInstance(this);
        }

        public abstract partial class DefinicjaNieobecnosciExtTable : Table
        {
            /// <summary>
            /// The key lookup by absence definition, taken from the session's keys.
            /// </summary>
            public WgHostKey WgHost => (WgHostKey)Session.Keys[keyInfoDefinicjaNieobecnosciExtWgHost];

            [Browsable(false)]
            public new KalendExtModule Module => (KalendExtModule)base.Module;

            /// <summary>
            /// Lookup by id, returning the concrete DefinicjaNieobecnosciExt row type.
            /// </summary>
            public new DefinicjaNieobecnosciExt this[int id] => (DefinicjaNieobecnosciExt)base[id];

            public new DefinicjaNieobecnosciExt[] this[int[] ids] => (DefinicjaNieobecnosciExt[])base[ids];

            /// <summary>
            /// Each row the table creates is a DefinicjaNieobecnosciExt.
            /// </summary>
            protected override Row CreateRow(RowCreator creator) => new DefinicjaNieobecnosciExt();

            public class WgHostKey : Key<DefinicjaNieobecnosciExt>
            {
                internal WgHostKey(Table table) : base(table) { }

                /// <summary>
                /// The key's only value is the record's Host reference.
                /// </summary>
                protected override object[] GetData(Row row, Record rec) => new object[] { ((DefinicjaNieobecnosciExtRecord)rec).Host };

                /// <summary>
                /// Returns the extension row of the given absence definition through Find on this
                /// key.
                /// </summary>
                public DefinicjaNieobecnosciExt this[Soneta.Kalend.DefinicjaNieobecnosci host] => Find(host);
            }
        }
    }
}
