// Stand-in for the host framework: the accounting module Soneta.Ksiega.KsiegaModule with its dictionaries (definitions
// DefinicjaSlownika and their elements ElemSlownika), the contract settlement kinds, and the small interfaces of the
// cost-split sources and update reasons.

using Soneta.Business;
using Soneta.Business.App;
using Soneta.Core;

[assembly: Module(typeof(Soneta.Ksiega.KsiegaModule))]

namespace Soneta.Ksiega
{
    /// <summary>
    /// Keeps two tables in the accounting module: dictionary definitions, found by name, and
    /// dictionary elements, ordered under their definition by symbol, both reached through the
    /// module instance of the session. A form field gets its choices by naming a dictionary. The
    /// name is resolved to a definition through the name key, that definition's elements are read
    /// from the element key as a list, and blocked elements are dropped before the lookup list is
    /// built. A name for which the name key yields null gives an empty list rather than an error.
    /// Setting a definition's name, or an element's definition or symbol, resyncs the matching key,
    /// while setting an element's name or blocked flag touches no key.
    /// </summary>
    public enum RodzajeRozliczeniaUmowy
    {
        NaCzas,
        Miesieczna,
        Miesi_czna,
        StalaStawka,
        StawkaStaladzienna,
        StawkaGodzinowa,
        Godzinowo,
        Godzinowa,
        PoProdukcji,
    }

    /// <summary>A history record that says why it was made.</summary>
    public interface IUpdateReason
    {
        string UpdateReason { get; set; }
    }

    /// <summary>A row whose costs are split (employee, contract): its cost splits.</summary>
    public interface IZrodloPodzielnikaKosztow : IRow
    {
        IEnumerable<PodzielnikKosztow> Podzielniki { get; }
    }

    /// <summary>Arguments of ViewInfo.CreateView: the handler sets the view to show.</summary>
    public class CreateViewEventArgs : EventArgs
    {
        public View View { get; set; }
    }

    /// <summary>Dictionary lookups for the forms.</summary>
    public static class ElemSlownikow
    {
        /// <summary>The unblocked elements of the named dictionary, as a lookup list for a field of the row.</summary>
        public static LookupInfo GetElementySlownikaLookup(IRow row, string nazwaSlownika) =>
            new LookupInfo(KsiegaModule.GetInstance(row).ElemSlownikow.GetElementySlownika(nazwaSlownika).Where(e => !e.Blokada).ToList());
    }

    public partial class KsiegaModule : Module
    {
        internal static readonly ModuleInfo moduleInfo = new ModuleInfo(typeof(KsiegaModule), "Ksiega");
        internal static readonly TableInfo tiDefSlownikow = new TableInfo(moduleInfo, "DefSlownikow", typeof(DefinicjaSlownikaTable));
        internal static readonly TableInfo tiElemSlownikow = new TableInfo(moduleInfo, "ElemSlownikow", typeof(ElemSlownikaTable));
        internal static readonly KeyInfo kiDefSlownikowWgNazwy = new KeyInfo(tiDefSlownikow, "WgNazwy", typeof(DefinicjaSlownikaTable.WgNazwyKey));
        internal static readonly KeyInfo kiElemSlownikowWgDefinicja = new KeyInfo(tiElemSlownikow, "WgDefinicja", typeof(ElemSlownikaTable.WgDefinicjaKey));

        protected KsiegaModule(Session session) : base(session)
        {
        }

        public static KsiegaModule GetInstance(ISessionable session) => (KsiegaModule)session.Session.Modules.GetModule(typeof(KsiegaModule));

        public DefinicjaSlownikaTable DefSlownikow => (DefinicjaSlownikaTable)Session.Tables[tiDefSlownikow];
        public ElemSlownikaTable ElemSlownikow => (ElemSlownikaTable)Session.Tables[tiElemSlownikow];

        public class DefinicjaSlownikaTable : GuidedTable, IEnumerable<DefinicjaSlownika>
        {
            protected override Row CreateRow(RowCreator creator) => new DefinicjaSlownika();

            public new DefinicjaSlownika this[int id] => (DefinicjaSlownika)base[id];
            public WgNazwyKey WgNazwy => (WgNazwyKey)Session.Keys[kiDefSlownikowWgNazwy];

            IEnumerator<DefinicjaSlownika> IEnumerable<DefinicjaSlownika>.GetEnumerator() => Rows.Cast<DefinicjaSlownika>().GetEnumerator();

            public class WgNazwyKey : Key<DefinicjaSlownika>
            {
                internal WgNazwyKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((DefinicjaSlownikaRecord)rec).Nazwa };

                public DefinicjaSlownika this[string nazwa] => Find(nazwa);
            }
        }

        public class ElemSlownikaTable : GuidedTable, IEnumerable<ElemSlownika>
        {
            protected override Row CreateRow(RowCreator creator) => new ElemSlownika();

            public new ElemSlownika this[int id] => (ElemSlownika)base[id];
            public WgDefinicjaKey WgDefinicja => (WgDefinicjaKey)Session.Keys[kiElemSlownikowWgDefinicja];

            /// <summary>The elements of the dictionary with the given name.</summary>
            public IEnumerable<ElemSlownika> GetElementySlownika(string nazwaSlownika)
            {
                var definicja = GetInstance(Session).DefSlownikow.WgNazwy[nazwaSlownika];
                return definicja == null ? Enumerable.Empty<ElemSlownika>() : WgDefinicja[definicja].ToList();
            }

            IEnumerator<ElemSlownika> IEnumerable<ElemSlownika>.GetEnumerator() => Rows.Cast<ElemSlownika>().GetEnumerator();

            public class WgDefinicjaKey : Key<ElemSlownika>
            {
                internal WgDefinicjaKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((ElemSlownikaRecord)rec).Definicja, ((ElemSlownikaRecord)rec).Symbol };

                public SubTable<ElemSlownika> this[DefinicjaSlownika definicja] => new SubTable<ElemSlownika>(this, definicja);
            }
        }

        public class DefinicjaSlownikaRecord : GuidedRecord
        {
            public string Nazwa;
        }

        public class ElemSlownikaRecord : GuidedRecord
        {
            public IRow Definicja;
            public string Symbol;
            public string Nazwa;
            public bool Blokada;
        }

        public abstract partial class DefinicjaSlownikaRow : GuidedRow
        {
            private DefinicjaSlownikaRecord record;

            protected DefinicjaSlownikaRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (DefinicjaSlownikaRecord)rec;
            }

            protected override TableInfo TableInfo => tiDefSlownikow;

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
                    ResyncSet(kiDefSlownikowWgNazwy);
                }
            }

            public SubTable<ElemSlownika> ElementySlownika => GetInstance(this).ElemSlownikow.WgDefinicja[(DefinicjaSlownika)this];
        }

        public abstract partial class ElemSlownikaRow : GuidedRow
        {
            private ElemSlownikaRecord record;

            protected ElemSlownikaRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (ElemSlownikaRecord)rec;
            }

            protected override TableInfo TableInfo => tiElemSlownikow;

            public DefinicjaSlownika Definicja
            {
                get
                {
                    GetRecord();
                    return (DefinicjaSlownika)GetRowReference(ref record.Definicja);
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Definicja = value;
                    ResyncSet(kiElemSlownikowWgDefinicja);
                }
            }

            public string Symbol
            {
                get
                {
                    GetRecord();
                    return record.Symbol;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Symbol = value;
                    ResyncSet(kiElemSlownikowWgDefinicja);
                }
            }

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
                }
            }

            public bool Blokada
            {
                get
                {
                    GetRecord();
                    return record.Blokada;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Blokada = value;
                }
            }
        }
    }

    public class DefinicjaSlownika : KsiegaModule.DefinicjaSlownikaRow
    {
        public override string ToString() => Nazwa;
    }

    public class ElemSlownika : KsiegaModule.ElemSlownikaRow, Soneta.Place.IElementSlownika
    {
        public override string ToString() => Symbol;
    }
}
