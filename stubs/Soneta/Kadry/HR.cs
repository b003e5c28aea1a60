// Stand-in for the host framework: the HR module Soneta.HR.HRModule with its table of position definitions
// (DefinicjaStanowiska) and the non-generic RowDelegate that generated schema code combines hooks with.

using Soneta.Business;
using Soneta.Business.App;

[assembly: Module(typeof(Soneta.HR.HRModule))]

namespace Soneta.HR
{
    public delegate void RowDelegate();

    public partial class HRModule : Module
    {
        internal static readonly ModuleInfo moduleInfo = new ModuleInfo(typeof(HRModule), "HR");
        internal static readonly TableInfo tiDefStanowisk = new TableInfo(moduleInfo, "DefStanowisk", typeof(DefinicjaStanowiskaTable));
        internal static readonly KeyInfo kiDefStanowiskWgNazwa = new KeyInfo(tiDefStanowisk, "WgNazwa", typeof(DefinicjaStanowiskaTable.WgNazwaKey));

        protected HRModule(Session session) : base(session)
        {
        }

        public static HRModule GetInstance(ISessionable session) => (HRModule)session.Session.Modules.GetModule(typeof(HRModule));

        public DefinicjaStanowiskaTable DefStanowisk => (DefinicjaStanowiskaTable)Session.Tables[tiDefStanowisk];

        public class DefinicjaStanowiskaTable : GuidedTable, IEnumerable<DefinicjaStanowiska>
        {
            protected override Row CreateRow(RowCreator creator) => new DefinicjaStanowiska();

            public new DefinicjaStanowiska this[int id] => (DefinicjaStanowiska)base[id];
            public WgNazwaKey WgNazwa => (WgNazwaKey)Session.Keys[kiDefStanowiskWgNazwa];

            IEnumerator<DefinicjaStanowiska> IEnumerable<DefinicjaStanowiska>.GetEnumerator() => Rows.Cast<DefinicjaStanowiska>().GetEnumerator();

            public class WgNazwaKey : Key<DefinicjaStanowiska>
            {
                internal WgNazwaKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((DefinicjaStanowiskaRecord)rec).Nazwa };

                public DefinicjaStanowiska this[string nazwa] => Find(nazwa);

                public SubTable<DefinicjaStanowiska> this[RowCondition condition] => new SubTable<DefinicjaStanowiska>(this)[condition];
            }
        }

        public class DefinicjaStanowiskaRecord : GuidedRecord
        {
            public string Nazwa;
            public string Stanowisko;
        }

        public abstract partial class DefinicjaStanowiskaRow : GuidedRow
        {
            private DefinicjaStanowiskaRecord record;

            protected DefinicjaStanowiskaRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (DefinicjaStanowiskaRecord)rec;
            }

            protected override TableInfo TableInfo => tiDefStanowisk;

            public string Nazwa
            {
                get
                {
                    GetRecord();
                    return record.Nazwa;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Nazwa = value;
                    ResyncSet(kiDefStanowiskWgNazwa);
                }
            }

            /// <summary>The position's title as written on the etat; the name when not given.</summary>
            public string Stanowisko
            {
                get
                {
                    GetRecord();
                    return string.IsNullOrEmpty(record.Stanowisko) ? record.Nazwa : record.Stanowisko;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Stanowisko = value;
                }
            }
        }
    }

    public class DefinicjaStanowiska : HRModule.DefinicjaStanowiskaRow
    {
        public override string ToString() => Nazwa;
    }
}
