// Stand-in for the host framework: the calendar module Soneta.Kalend.KalendModule: its tables (calendars, day and zone
// definitions, calendar and plan days with their zones, work days with their zones, absences, limits), their keys and
// the row hooks (schemas), declared the way the data-model core declares modules, tables, rows and records.

using System.Collections;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;

[assembly: Soneta.Business.Module(typeof(Soneta.Kalend.KalendModule))]

namespace Soneta.Kalend
{
    public partial class KalendModule : Module
    {
        internal static readonly ModuleInfo moduleInfo = new ModuleInfo(typeof(KalendModule), "Kalend");
        internal static readonly TableInfo tiKalendarze = new TableInfo(moduleInfo, "Kalendarze", typeof(KalendarzTable));
        internal static readonly TableInfo tiDefinicjeDni = new TableInfo(moduleInfo, "DefinicjeDni", typeof(DefinicjaDniaTable));
        internal static readonly TableInfo tiDefinicjeStref = new TableInfo(moduleInfo, "DefinicjeStref", typeof(DefinicjaStrefyTable));
        internal static readonly TableInfo tiDniKalendarza = new TableInfo(moduleInfo, "DniKalendarza", typeof(DzienKalendarzaTable));
        internal static readonly TableInfo tiStrefyKalendarza = new TableInfo(moduleInfo, "StrefyKalendarza", typeof(StrefaKalendarzaTable));
        internal static readonly TableInfo tiDniPracy = new TableInfo(moduleInfo, "DniPracy", typeof(DzienPracyTable));
        internal static readonly TableInfo tiStrefyPracy = new TableInfo(moduleInfo, "StrefyPracy", typeof(StrefaPracyTable));
        internal static readonly TableInfo tiDefNieobecnosci = new TableInfo(moduleInfo, "DefNieobecnosci", typeof(DefinicjaNieobecnosciTable));
        internal static readonly TableInfo tiNieobecnosci = new TableInfo(moduleInfo, "Nieobecnosci", typeof(NieobecnoscTable));
        internal static readonly TableInfo tiNieobecnosciIdx = new TableInfo(moduleInfo, "NieobecnosciIdx", typeof(NieobecnośćIdxTable));
        internal static readonly TableInfo tiDefinicjeLimitow = new TableInfo(moduleInfo, "DefinicjeLimitow", typeof(DefinicjaLimituTable));
        internal static readonly TableInfo tiLimNieobecnosci = new TableInfo(moduleInfo, "LimNieobecnosci", typeof(LimitNieobecnosciTable));

        internal static readonly KeyInfo kiKalendarzNazwa = new KeyInfo(tiKalendarze, "WgNazwy", typeof(KalendarzTable.TypNazwaKey));
        internal static readonly KeyInfo kiDefinicjaDniaKod = new KeyInfo(tiDefinicjeDni, "WgKodu", typeof(KodKey<DefinicjaDnia>));
        internal static readonly KeyInfo kiDefinicjaDniaNazwa = new KeyInfo(tiDefinicjeDni, "WgNazwy", typeof(NazwaKey<DefinicjaDnia>));
        internal static readonly KeyInfo kiDefNieobecnosciNazwa = new KeyInfo(tiDefNieobecnosci, "WgNazwy", typeof(NazwaKey<DefinicjaNieobecnosci>));
        internal static readonly KeyInfo kiDefNieobecnosciLimit = new KeyInfo(tiDefNieobecnosci, "WgLimit", typeof(DefinicjaNieobecnosciTable.LimitKey));
        internal static readonly KeyInfo kiDefinicjaStrefyKod = new KeyInfo(tiDefinicjeStref, "WgKodu", typeof(KodKey<DefinicjaStrefy>));
        internal static readonly KeyInfo kiDzienKalendarzaKalendarz = new KeyInfo(tiDniKalendarza, "WgKalendarz", typeof(DzienKalendarzaTable.KalendarzKey));
        internal static readonly KeyInfo kiDzienKalendarzaPracownik = new KeyInfo(tiDniKalendarza, "WgPracownik", typeof(DzienKalendarzaTable.PracownikKey));
        internal static readonly KeyInfo kiStrefaKalendarzaDzien = new KeyInfo(tiStrefyKalendarza, "WgDzien", typeof(StrefaKalendarzaTable.DzienKey));
        internal static readonly KeyInfo kiDzienPracyPracownik = new KeyInfo(tiDniPracy, "WgPracownik", typeof(DzienPracyTable.PracownikKey));
        internal static readonly KeyInfo kiStrefaPracyDzien = new KeyInfo(tiStrefyPracy, "WgDzien", typeof(StrefaPracyTable.DzienKey));
        internal static readonly KeyInfo kiNieobecnoscPracownik = new KeyInfo(tiNieobecnosci, "WgPracownik", typeof(NieobecnoscTable.PracownikKey));
        internal static readonly KeyInfo kiNieobecnoscDefinicja = new KeyInfo(tiNieobecnosci, "WgDefinicja", typeof(NieobecnoscTable.DefinicjaKey));
        internal static readonly KeyInfo kiIdxPracownik = new KeyInfo(tiNieobecnosciIdx, "WgPracownik", typeof(NieobecnośćIdxTable.PracownikKey));
        internal static readonly KeyInfo kiIdxDefinicja = new KeyInfo(tiNieobecnosciIdx, "WgDefinicja", typeof(NieobecnośćIdxTable.DefinicjaKey));
        internal static readonly KeyInfo kiIdxNieobecnosc = new KeyInfo(tiNieobecnosciIdx, "WgNieobecnosc", typeof(NieobecnośćIdxTable.NieobecnoscKey));
        internal static readonly KeyInfo kiDefinicjaLimituNazwa = new KeyInfo(tiDefinicjeLimitow, "WgNazwy", typeof(NazwaKey<DefinicjaLimitu>));
        internal static readonly KeyInfo kiLimitPracownik = new KeyInfo(tiLimNieobecnosci, "WgPracownik", typeof(LimitNieobecnosciTable.PracownikKey));

        public KalendModule(Session session) : base(session)
        {
        }

        public static KalendModule GetInstance(ISessionable sessionable) => (KalendModule)sessionable?.Session?.Modules[moduleInfo];

        public KalendarzTable Kalendarze => (KalendarzTable)Session.Tables[tiKalendarze];
        public DefinicjaDniaTable DefinicjeDni => (DefinicjaDniaTable)Session.Tables[tiDefinicjeDni];
        public DefinicjaStrefyTable DefinicjeStref => (DefinicjaStrefyTable)Session.Tables[tiDefinicjeStref];
        public DzienKalendarzaTable DniKalendarza => (DzienKalendarzaTable)Session.Tables[tiDniKalendarza];
        public StrefaKalendarzaTable StrefyKalandarza => (StrefaKalendarzaTable)Session.Tables[tiStrefyKalendarza];
        public DzienPracyTable DniPracy => (DzienPracyTable)Session.Tables[tiDniPracy];
        public StrefaPracyTable StrefyPracy => (StrefaPracyTable)Session.Tables[tiStrefyPracy];
        public DefinicjaNieobecnosciTable DefNieobecnosci => (DefinicjaNieobecnosciTable)Session.Tables[tiDefNieobecnosci];
        public NieobecnoscTable Nieobecnosci => (NieobecnoscTable)Session.Tables[tiNieobecnosci];
        public DefinicjaLimituTable DefinicjeLimitow => (DefinicjaLimituTable)Session.Tables[tiDefinicjeLimitow];
        public LimitNieobecnosciTable LimNieobecnosci => (LimitNieobecnosciTable)Session.Tables[tiLimNieobecnosci];

        public NieobecnośćIdxTable NieobecnosciIdx => (NieobecnośćIdxTable)Session.Tables[tiNieobecnosciIdx];

        public KalendConfig Config { get; } = new KalendConfig();

        public static DzienPracySchemaHooks DzienPracySchema { get; } = new DzienPracySchemaHooks();

        #region Keys

        /// <summary>Key by Kod (text, without case).</summary>
        public class KodKey<T> : Key<T> where T : class
        {
            public KodKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec) => new object[] { (string)row.GetFieldValue("Kod") ?? "" };

            public SubTable<T> this[string kod] => new SubTable<T>(this, kod ?? "");
        }

        /// <summary>Key by Nazwa (text, without case); the indexer gives the first row of that name.</summary>
        public class NazwaKey<T> : Key<T> where T : class
        {
            public NazwaKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec) => new object[] { (string)row.GetFieldValue("Nazwa") ?? "" };

            public T this[string nazwa] => Find(nazwa ?? "");

            public IEnumerable<T> this[RowCondition condition] => this.Cast<T>().Where(r => condition == null || condition.IsTrue(r)).ToList();
        }

        #endregion

        #region Tables

        public class KalendarzTable : Table<Kalendarz>
        {
            public TypNazwaKey WgNazwy => (TypNazwaKey)Session.Keys[kiKalendarzNazwa];

            /// <summary>The standard calendar: the one named "Standard" (or "Standardowy"), else the first one.</summary>
            public Kalendarz Standard => this.FirstOrDefault(k => k.Nazwa == "Standard") ?? this.FirstOrDefault(k => k.Nazwa == "Standardowy") ?? this.FirstOrDefault();

            protected override Row CreateRow(RowCreator creator) => new Kalendarz();

            /// <summary>Calendars by their working-time system, then name; [typ] gives the calendars of a system (by its name).</summary>
            public class TypNazwaKey : Key<Kalendarz>
            {
                public TypNazwaKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var r = (KalendarzRecord)rec;
                    return new object[] { (int)r.SystemCzasuPracy, r.Nazwa ?? "" };
                }

                public SubTable<Kalendarz> this[object typ] =>
                    new SubTable<Kalendarz>(this, Enum.TryParse(typ?.ToString(), true, out Kalendarz.SystemyCzasuPracy system) ? (int)system : -1);
            }
        }

        public class DefinicjaDniaTable : Table<DefinicjaDnia>
        {
            public KodKey<DefinicjaDnia> WgKodu => (KodKey<DefinicjaDnia>)Session.Keys[kiDefinicjaDniaKod];
            public NazwaKey<DefinicjaDnia> WgNazwy => (NazwaKey<DefinicjaDnia>)Session.Keys[kiDefinicjaDniaNazwa];

            protected override Row CreateRow(RowCreator creator) => new DefinicjaDnia();
        }

        public class DefinicjaStrefyTable : Table<DefinicjaStrefy>
        {
            public KodKey<DefinicjaStrefy> WgKodu => (KodKey<DefinicjaStrefy>)Session.Keys[kiDefinicjaStrefyKod];

            protected override Row CreateRow(RowCreator creator) => new DefinicjaStrefy();
        }

        /// <summary>Days of calendars (DzienKalendarza) and plan days of employees (DzienPlanu).</summary>
        public class DzienKalendarzaTable : Table<DzienKalendarzaBase>
        {
            public KalendarzKey WgKalendarz => (KalendarzKey)Session.Keys[kiDzienKalendarzaKalendarz];
            public PracownikKey WgPracownik => (PracownikKey)Session.Keys[kiDzienKalendarzaPracownik];

            protected override Row CreateRow(RowCreator creator)
            {
                var record = creator.Record as DzienKalendarzaBaseRecord;
                return record != null && (record.Plan || record.Pracownik != null) ? new DzienPlanu() : new DzienKalendarza();
            }

            public class KalendarzKey : Key<DzienKalendarza>
            {
                public KalendarzKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var r = (DzienKalendarzaBaseRecord)rec;
                    return r.Kalendarz == null ? null : new object[] { r.Kalendarz, r.Data };
                }

                public SubTable<DzienKalendarza> this[KalendarzBase kalendarz] => new SubTable<DzienKalendarza>(this, kalendarz);
            }

            public class PracownikKey : Key<DzienPlanu>
            {
                public PracownikKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var r = (DzienKalendarzaBaseRecord)rec;
                    return r.Pracownik == null ? null : new object[] { r.Pracownik, r.Data };
                }

                public SubTable<DzienPlanu> this[Pracownik pracownik] => new SubTable<DzienPlanu>(this, pracownik);
            }
        }

        public class StrefaKalendarzaTable : Table<StrefaKalendarza>
        {
            public DzienKey WgDzien => (DzienKey)Session.Keys[kiStrefaKalendarzaDzien];

            protected override Row CreateRow(RowCreator creator) => new StrefaKalendarza();

            /// <summary>Zones by their day (or by their day definition), in start order.</summary>
            public class DzienKey : Key<StrefaKalendarza>
            {
                public DzienKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var r = (StrefaRecord)rec;
                    return new object[] { r.Dzien ?? r.DefinicjaDnia, r.OdGodziny };
                }

                public SubTable<StrefaKalendarza> this[IRow dzien] => new SubTable<StrefaKalendarza>(this, dzien);
            }
        }

        public class DzienPracyTable : Table<DzienPracy>
        {
            public PracownikKey WgPracownik => (PracownikKey)Session.Keys[kiDzienPracyPracownik];

            protected override Row CreateRow(RowCreator creator) => new DzienPracy();

            public class PracownikKey : Key<DzienPracy>
            {
                public PracownikKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var r = (DzienPracyRecord)rec;
                    return new object[] { r.Pracownik, r.Data };
                }

                public SubTable<DzienPracy> this[Pracownik pracownik] => new SubTable<DzienPracy>(this, pracownik);
            }
        }

        public class StrefaPracyTable : Table<StrefaPracy>
        {
            public DzienKey WgDzien => (DzienKey)Session.Keys[kiStrefaPracyDzien];

            protected override Row CreateRow(RowCreator creator) => new StrefaPracy();

            public class DzienKey : Key<StrefaPracy>
            {
                public DzienKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var r = (StrefaRecord)rec;
                    return new object[] { r.Dzien, r.OdGodziny };
                }

                public SubTable<StrefaPracy> this[DzienPracy dzien] => new SubTable<StrefaPracy>(this, dzien);
            }
        }

        public class DefinicjaNieobecnosciTable : Table<DefinicjaNieobecnosci>
        {
            public NazwaKey<DefinicjaNieobecnosci> WgNazwy => (NazwaKey<DefinicjaNieobecnosci>)Session.Keys[kiDefNieobecnosciNazwa];
            public LimitKey WgLimit => (LimitKey)Session.Keys[kiDefNieobecnosciLimit];

            public class LimitKey : Key<DefinicjaNieobecnosci>
            {
                public LimitKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((DefinicjaNieobecnosciRecord)rec).Limit };

                public SubTable<DefinicjaNieobecnosci> this[DefinicjaLimitu limit] => new SubTable<DefinicjaNieobecnosci>(this, limit);
            }

            public View<DefinicjaNieobecnosci> CreateView() => new View<DefinicjaNieobecnosci>(Session, this);

            protected override Row CreateRow(RowCreator creator) => new DefinicjaNieobecnosci();
        }

        /// <summary>Absences; each row is an OkresNieobecności (an absence over its period).</summary>
        public class NieobecnoscTable : Table<Nieobecnosc>
        {
            public PracownikKey WgPracownik => (PracownikKey)Session.Keys[kiNieobecnoscPracownik];
            public DefinicjaKey WgDefinicja => (DefinicjaKey)Session.Keys[kiNieobecnoscDefinicja];

            protected override Row CreateRow(RowCreator creator) => new OkresNieobecności();

            public class PracownikKey : Key<Nieobecnosc>
            {
                public PracownikKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var r = (NieobecnoscRecord)rec;
                    return new object[] { r.Pracownik, r.Okres.From };
                }

                protected override FromTo GetFieldFromTo(Row row) => ((Nieobecnosc)row).Okres;

                public FromToSubTable<Nieobecnosc> this[Pracownik pracownik] => new FromToSubTable<Nieobecnosc>(this, pracownik);
            }

            public class DefinicjaKey : Key<Nieobecnosc>
            {
                public DefinicjaKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var r = (NieobecnoscRecord)rec;
                    return new object[] { r.Definicja, r.Okres.From };
                }

                public SubTable<Nieobecnosc> this[DefinicjaNieobecnosci definicja] => new SubTable<Nieobecnosc>(this, definicja);
            }
        }

        public class DefinicjaLimituTable : Table<DefinicjaLimitu>
        {
            public NazwaKey<DefinicjaLimitu> WgNazwy => (NazwaKey<DefinicjaLimitu>)Session.Keys[kiDefinicjaLimituNazwa];

            protected override Row CreateRow(RowCreator creator) => new DefinicjaLimitu();
        }

        public class LimitNieobecnosciTable : Table<LimitNieobecnosci>
        {
            public PracownikKey WgPracownik => (PracownikKey)Session.Keys[kiLimitPracownik];

            protected override Row CreateRow(RowCreator creator) => new LimitNieobecnosciStd();

            public class PracownikKey : Key<LimitNieobecnosci>
            {
                public PracownikKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var r = (LimitNieobecnosciRecord)rec;
                    return new object[] { r.Pracownik, r.Definicja, r.Okres.From };
                }

                protected override FromTo GetFieldFromTo(Row row) => ((LimitNieobecnosci)row).Okres;

                public FromToSubTable<LimitNieobecnosci> this[Pracownik pracownik] => new FromToSubTable<LimitNieobecnosci>(this, pracownik);

                public LimitySubTable this[Pracownik pracownik, DefinicjaLimitu definicja] => new LimitySubTable(this, pracownik, definicja);
            }

            /// <summary>Limits of one employee and definition; [Date] gives the limit whose period covers it, [FromTo] those that meet it.</summary>
            public class LimitySubTable : FromToSubTable<LimitNieobecnosci>
            {
                public LimitySubTable(Key key, params object[] values) : base(key, values)
                {
                }

                public IEnumerable<LimitNieobecnosci> this[FromTo okres] => this.Cast<LimitNieobecnosci>().Where(l => l.Okres * okres != FromTo.Empty).ToList();
            }
        }

        /// <summary>The absence index: one entry per absence (added and deleted with it).</summary>
        public class NieobecnośćIdxTable : Table<NieobecnośćIdx>
        {
            public IdxKey WgPracownik => (IdxKey)Session.Keys[kiIdxPracownik];
            public IdxKey WgDefinicja => (IdxKey)Session.Keys[kiIdxDefinicja];
            internal IdxKey WgNieobecnosc => (IdxKey)Session.Keys[kiIdxNieobecnosc];

            protected override Row CreateRow(RowCreator creator) => new NieobecnośćIdx();

            public class IdxKey : Key<NieobecnośćIdx>
            {
                private readonly Func<NieobecnośćIdx, IRow> part;

                protected IdxKey(Table table, Func<NieobecnośćIdx, IRow> part) : base(table)
                {
                    this.part = part;
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var idx = (NieobecnośćIdx)row;
                    return new object[] { part(idx), idx.Okres.From };
                }

                protected override FromTo GetFieldFromTo(Row row) => ((NieobecnośćIdx)row).Okres;

                public FromToSubTable<NieobecnośćIdx> this[IRow row] => new FromToSubTable<NieobecnośćIdx>(this, row);
            }

            internal class PracownikKey : IdxKey
            {
                public PracownikKey(Table table) : base(table, i => i.Pracownik)
                {
                }
            }

            internal class DefinicjaKey : IdxKey
            {
                public DefinicjaKey(Table table) : base(table, i => i.Definicja)
                {
                }
            }

            internal class NieobecnoscKey : IdxKey
            {
                public NieobecnoscKey(Table table) : base(table, i => i.Nieobecnosc)
                {
                }
            }
        }

        #endregion

        #region Schemas (row hooks)

        public class DzienPracySchemaHooks
        {
            internal RowDelegate<DzienPracyRow> OnAdded;
            internal RowDelegate<DzienPracyRow> OnDeleting;

            public void AddOnAdded(RowDelegate<DzienPracyRow> value) => OnAdded += value;

            public void AddOnDeleting(RowDelegate<DzienPracyRow> value) => OnDeleting += value;
        }

        public static class DzienKalendarzaBaseSchema
        {
            internal static RowDelegate<DzienKalendarzaBaseRow, DefinicjaDnia> DefinicjaBeforeEdit;
            internal static RowDelegate<DzienKalendarzaBaseRow> OnDeleting;

            public static void AddDefinicjaBeforeEdit(RowDelegate<DzienKalendarzaBaseRow, DefinicjaDnia> value) => DefinicjaBeforeEdit += value;

            public static void AddOnDeleting(RowDelegate<DzienKalendarzaBaseRow> value) => OnDeleting += value;
        }

        #endregion
    }

    /// <summary>Settings of the calendar module (host defaults).</summary>
    public class KalendConfig
    {
        public NieobecnościConfig Nieobecności { get; } = new NieobecnościConfig();

        public class NieobecnościConfig
        {
            public UrlopWypoczynkowyConfig UrlopWypoczynkowy { get; } = new UrlopWypoczynkowyConfig();
        }

        public class UrlopWypoczynkowyConfig
        {
            /// <summary>Days of annual leave on demand a year (the labour code's 4).</summary>
            public int LimitUrlopuNaŻądanie { get; set; } = 4;
        }
    }

    public static class StaticsKalendModule
    {
        public static KalendModule GetKalend(this Session session) => Soneta.Kalend.KalendModule.GetInstance(session);

        public static KalendModule KalendModule(this Session session) => Soneta.Kalend.KalendModule.GetInstance(session);
    }
}
