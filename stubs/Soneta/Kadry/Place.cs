// Stand-in for the host framework: the payroll module Soneta.Place.PlaceModule with its payroll element definitions
// (DefElementow), payslips (Wyplaty) and their elements (WypElementy), the PIT worker of a payslip.

using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;

[assembly: Module(typeof(Soneta.Place.PlaceModule))]

namespace Soneta.Place
{
    /// <summary>An element of a dictionary that a cost split can use.</summary>
    public interface IElementSlownika : IRow
    {
        string Nazwa { get; }
    }

    public partial class PlaceModule : Module
    {
        internal static readonly ModuleInfo moduleInfo = new ModuleInfo(typeof(PlaceModule), "Place");
        internal static readonly TableInfo tiDefElementow = new TableInfo(moduleInfo, "DefElementow", typeof(DefElementow));
        internal static readonly TableInfo tiWyplaty = new TableInfo(moduleInfo, "Wyplaty", typeof(WyplataTable));
        internal static readonly TableInfo tiWypElementy = new TableInfo(moduleInfo, "WypElementy", typeof(WypElementTable));
        internal static readonly KeyInfo kiDefElementowWgNazwy = new KeyInfo(tiDefElementow, "WgNazwy", typeof(DefElementow.WgNazwyKey));
        internal static readonly KeyInfo kiWyplatyWgPracownik = new KeyInfo(tiWyplaty, "WgPracownik", typeof(WyplataTable.WgPracownikKey));
        internal static readonly KeyInfo kiWypElementyWgPracownik = new KeyInfo(tiWypElementy, "WgPracownik", typeof(WypElementTable.WgPracownikKey));
        internal static readonly KeyInfo kiWypElementyWgWyplata = new KeyInfo(tiWypElementy, "WgWyplata", typeof(WypElementTable.WgWyplataKey));

        protected PlaceModule(Session session) : base(session)
        {
        }

        public static PlaceModule GetInstance(ISessionable session) => (PlaceModule)session.Session.Modules.GetModule(typeof(PlaceModule));

        private PlaceConfig config;

        public PlaceConfig Config => config ??= new PlaceConfig();

        public DefElementow DefElementow => (DefElementow)Session.Tables[tiDefElementow];
        public WyplataTable Wyplaty => (WyplataTable)Session.Tables[tiWyplaty];
        public WypElementTable WypElementy => (WypElementTable)Session.Tables[tiWypElementy];

        public class WyplataTable : GuidedTable, IEnumerable<Wyplata>
        {
            public new Wyplata this[int id] => (Wyplata)base[id];
            public WgPracownikKey WgPracownik => (WgPracownikKey)Session.Keys[kiWyplatyWgPracownik];

            protected override Row CreateRow(RowCreator creator) => new Wyplata();

            IEnumerator<Wyplata> IEnumerable<Wyplata>.GetEnumerator() => Rows.Cast<Wyplata>().GetEnumerator();

            public class WgPracownikKey : Key<Wyplata>
            {
                internal WgPracownikKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((WyplataRecord)rec).Pracownik, ((WyplataRecord)rec).Data };

                public SubTable<Wyplata> this[RowCondition condition] => new SubTable<Wyplata>(this)[condition];
            }
        }

        public class WypElementTable : GuidedTable, IEnumerable<WypElement>
        {
            public new WypElement this[int id] => (WypElement)base[id];
            public WgPracownikKey WgPracownik => (WgPracownikKey)Session.Keys[kiWypElementyWgPracownik];
            public WgWyplataKey WgWyplata => (WgWyplataKey)Session.Keys[kiWypElementyWgWyplata];

            protected override Row CreateRow(RowCreator creator) => new WypElement();

            IEnumerator<WypElement> IEnumerable<WypElement>.GetEnumerator() => Rows.Cast<WypElement>().GetEnumerator();

            public class WgPracownikKey : Key<WypElement>
            {
                internal WgPracownikKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((WypElementRecord)rec).Pracownik, ((WypElementRecord)rec).Data };

                public SubTable<WypElement> this[RowCondition condition] => new SubTable<WypElement>(this)[condition];
            }

            public class WgWyplataKey : Key<WypElement>
            {
                internal WgWyplataKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((WypElementRecord)rec).Wyplata, row.ID };

                public SubTable<WypElement> this[Wyplata wyplata] => new SubTable<WypElement>(this, wyplata);
            }
        }

        public sealed class DefinicjaElementuRecord : GuidedRecord
        {
            public string Nazwa;
        }

        public sealed class WyplataRecord : GuidedRecord
        {
            public IRow Pracownik;
            public Date Data;
        }

        public sealed class WypElementRecord : GuidedRecord
        {
            public IRow Pracownik;
            public IRow Wyplata;
            public IRow Definicja;
            public string Nazwa;
            public Date Data;
            public FromTo Okres;
            public decimal Wartosc;
            public bool Opodatkowany = true;
        }

        public abstract class DefinicjaElementuRow : GuidedRow
        {
            private DefinicjaElementuRecord record;

            protected DefinicjaElementuRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (DefinicjaElementuRecord)rec;
            }

            protected override TableInfo TableInfo => tiDefElementow;

            public string Nazwa
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Nazwa;
                }
                set
                {
                    GetEdit(record == null);
                    record.Nazwa = value;
                    ResyncSet(kiDefElementowWgNazwy);
                }
            }
        }

        public abstract class WyplataRow : GuidedRow
        {
            private WyplataRecord record;

            protected WyplataRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (WyplataRecord)rec;
            }

            protected override TableInfo TableInfo => tiWyplaty;

            public Pracownik Pracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    GetEdit(record == null);
                    record.Pracownik = value;
                    ResyncSet(kiWyplatyWgPracownik);
                }
            }

            public Date Data
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Data;
                }
                set
                {
                    GetEdit(record == null);
                    record.Data = value;
                    ResyncSet(kiWyplatyWgPracownik);
                }
            }
        }

        public abstract class WypElementRow : GuidedRow
        {
            private WypElementRecord record;

            protected WypElementRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (WypElementRecord)rec;
            }

            protected override TableInfo TableInfo => tiWypElementy;

            public Pracownik Pracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    GetEdit(record == null);
                    record.Pracownik = value;
                    ResyncSet(kiWypElementyWgPracownik);
                }
            }

            public Wyplata Wyplata
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (Wyplata)GetRowReference(ref record.Wyplata);
                }
                set
                {
                    GetEdit(record == null);
                    record.Wyplata = value;
                    ResyncSet(kiWypElementyWgWyplata);
                }
            }

            public DefinicjaElementu Definicja
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (DefinicjaElementu)GetRowReference(ref record.Definicja);
                }
                set
                {
                    GetEdit(record == null);
                    record.Definicja = value;
                }
            }

            public string Nazwa
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return string.IsNullOrEmpty(record.Nazwa) ? Definicja?.Nazwa : record.Nazwa;
                }
                set
                {
                    GetEdit(record == null);
                    record.Nazwa = value;
                }
            }

            public Date Data
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Data;
                }
                set
                {
                    GetEdit(record == null);
                    record.Data = value;
                    ResyncSet(kiWypElementyWgPracownik);
                }
            }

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
                    record.Okres = value;
                }
            }

            public decimal Wartosc
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Wartosc;
                }
                set
                {
                    GetEdit(record == null);
                    record.Wartosc = value;
                }
            }

            public bool Opodatkowany
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Opodatkowany;
                }
                set
                {
                    GetEdit(record == null);
                    record.Opodatkowany = value;
                }
            }
        }
    }

    /// <summary>The payroll settings of a session: the statutory minimum wages, each valid from a day.</summary>
    public class PlaceConfig
    {
        public WynagrodzeniaConfig Wynagrodzenia { get; } = new WynagrodzeniaConfig();

        public class WynagrodzeniaConfig
        {
            internal WynagrodzeniaConfig()
            {
                // This stub fills both wage histories from a fixed list built into the
                // constructor, whereas the host framework keeps these values in the database
                // configuration, where users can edit them.
                foreach (var (od, miesieczne, godzinowa) in new[]
                {
                    (new Date(2023, 1, 1), 3490m, 22.80m), (new Date(2023, 7, 1), 3600m, 23.50m), (new Date(2024, 1, 1), 4242m, 27.70m),
                    (new Date(2024, 7, 1), 4300m, 28.10m), (new Date(2025, 1, 1), 4666m, 30.50m), (new Date(2026, 1, 1), 4806m, 31.40m),
                })
                {
                    Najniższe.Set(od, miesieczne);
                    MinimalnaStawkaGodzinowa.Set(od, godzinowa);
                }
            }

            /// <summary>The minimum monthly wage.</summary>
            public Soneta.Config.CfgHistoryNodeProxy<decimal> Najniższe { get; } = new Soneta.Config.CfgHistoryNodeProxy<decimal>();

            /// <summary>The minimum hourly rate of civil contracts.</summary>
            public Soneta.Config.CfgHistoryNodeProxy<decimal> MinimalnaStawkaGodzinowa { get; } = new Soneta.Config.CfgHistoryNodeProxy<decimal>();
        }
    }

    /// <summary>The table of payroll element definitions, by name.</summary>
    public class DefElementow : GuidedTable, IEnumerable<DefinicjaElementu>
    {
        public new DefinicjaElementu this[int id] => (DefinicjaElementu)base[id];
        public WgNazwyKey WgNazwy => (WgNazwyKey)Session.Keys[PlaceModule.kiDefElementowWgNazwy];
        public DefinicjaElementu this[string nazwa] => WgNazwy[nazwa];

        protected override Row CreateRow(RowCreator creator) => new DefinicjaElementu();

        IEnumerator<DefinicjaElementu> IEnumerable<DefinicjaElementu>.GetEnumerator() => Rows.Cast<DefinicjaElementu>().GetEnumerator();

        public class WgNazwyKey : Key<DefinicjaElementu>
        {
            internal WgNazwyKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec) => new object[] { ((PlaceModule.DefinicjaElementuRecord)rec).Nazwa };

            public DefinicjaElementu this[string nazwa] => Find(nazwa);
        }
    }

    public class DefinicjaElementu : PlaceModule.DefinicjaElementuRow
    {
        public override string ToString() => Nazwa;
    }

    public class Wyplata : PlaceModule.WyplataRow
    {
        public SubTable<WypElement> Elementy => PlaceModule.GetInstance(this).WypElementy.WgWyplata[this];

        /// <summary>The PIT figures of a payslip: the taxable sum of its elements.</summary>
        public class PITInfoWorker
        {
            public Wyplata Wypłata { get; set; }

            public Currency DoOpodatkowania => new Currency(Wypłata == null ? 0m : Wypłata.Elementy.Where(e => e.Opodatkowany).Sum(e => e.Wartosc));
        }
    }

    public class WypElement : PlaceModule.WypElementRow
    {
        public override string ToString() => Nazwa;
    }
}
