// Stand-in for the host framework: the HR module Soneta.Kadry.KadryModule, its tables (employees, employee history,
// contracts and their history, departments, leave requests, medical examinations), keys, records and generated rows.

using Soneta.Business;
using Soneta.Business.App;
using Soneta.Core;
using Soneta.Kalend;
using Soneta.Types;

[assembly: Module(typeof(Soneta.Kadry.KadryModule))]

namespace Soneta.Kadry
{
    public partial class KadryModule : Module
    {
        internal static readonly ModuleInfo moduleInfo = new ModuleInfo(typeof(KadryModule), "Kadry");
        internal static readonly TableInfo tiPracownicy = new TableInfo(moduleInfo, "Pracownicy", typeof(PracownikTable));
        internal static readonly TableInfo tiPracHistorie = new TableInfo(moduleInfo, "PracHistorie", typeof(PracHistoriaTable));
        internal static readonly TableInfo tiUmowy = new TableInfo(moduleInfo, "Umowy", typeof(UmowaTable));
        internal static readonly TableInfo tiUmowaHistorie = new TableInfo(moduleInfo, "UmowaHistorie", typeof(UmowaHistoriaTable));
        internal static readonly TableInfo tiWydzialy = new TableInfo(moduleInfo, "Wydzialy", typeof(WydzialTable));
        internal static readonly TableInfo tiWnioskiUrlopowe = new TableInfo(moduleInfo, "WnioskiUrlopowe", typeof(WniosekUrlopowyTable));
        internal static readonly TableInfo tiBadaniaLekarskie = new TableInfo(moduleInfo, "BadaniaLekarskie", typeof(BadanieLekarskieTable));

        internal static readonly KeyInfo kiPracownicyWgKodu = new KeyInfo(tiPracownicy, "WgKodu", typeof(PracownikTable.WgKoduKey));
        internal static readonly KeyInfo kiPracownicyWgNazwiska = new KeyInfo(tiPracownicy, "WgNazwiska", typeof(PracownikTable.WgNazwiskaKey));
        internal static readonly KeyInfo kiPracownicyWgPESEL = new KeyInfo(tiPracownicy, "WgPESEL", typeof(PracownikTable.WgPESELKey));
        internal static readonly KeyInfo kiPracHistorieWgPracownik = new KeyInfo(tiPracHistorie, "WgPracownik", typeof(PracHistoriaTable.WgPracownikKey));
        internal static readonly KeyInfo kiUmowyWgPracownik = new KeyInfo(tiUmowy, "WgPracownik", typeof(UmowaTable.WgPracownikKey));
        internal static readonly KeyInfo kiUmowaHistorieWgUmowa = new KeyInfo(tiUmowaHistorie, "WgUmowa", typeof(UmowaHistoriaTable.WgUmowaKey));
        internal static readonly KeyInfo kiWydzialyWgKodu = new KeyInfo(tiWydzialy, "WgKodu", typeof(WydzialTable.WgKoduKey));
        internal static readonly KeyInfo kiWydzialyWgParent = new KeyInfo(tiWydzialy, "WgParent", typeof(WydzialTable.WgParentKey));
        internal static readonly KeyInfo kiBadaniaLekarskieWgTerminu = new KeyInfo(tiBadaniaLekarskie, "WgTerminu", typeof(BadanieLekarskieTable.WgTerminuKey));

        protected KadryModule(Session session) : base(session)
        {
        }

        public static KadryModule GetInstance(ISessionable session) => (KadryModule)session.Session.Modules.GetModule(typeof(KadryModule));

        public PracownikTable Pracownicy => (PracownikTable)Session.Tables[tiPracownicy];
        public PracHistoriaTable PracHistorie => (PracHistoriaTable)Session.Tables[tiPracHistorie];
        public UmowaTable Umowy => (UmowaTable)Session.Tables[tiUmowy];
        public UmowaHistoriaTable UmowaHistorie => (UmowaHistoriaTable)Session.Tables[tiUmowaHistorie];
        public WydzialTable Wydzialy => (WydzialTable)Session.Tables[tiWydzialy];
        public WniosekUrlopowyTable WnioskiUrlopowe => (WniosekUrlopowyTable)Session.Tables[tiWnioskiUrlopowe];
        public BadanieLekarskieTable BadaniaLekarskie => (BadanieLekarskieTable)Session.Tables[tiBadaniaLekarskie];
        public KalendModule Kalend => KalendModule.GetInstance(Session);
        private KadryConfig config;

        public KadryConfig Config => config ??= new KadryConfig();

        #region Tables

        /// <summary>The table of persons (employees are the persons the module keeps).</summary>
        public abstract class OsobaTable : GuidedTable
        {
        }

        public class PracownikTable : OsobaTable, IEnumerable<Pracownik>
        {
            protected override Row CreateRow(RowCreator creator) => new PracownikFirmy();

            public new Pracownik this[int id] => (Pracownik)base[id];
            public new Pracownik this[Guid guid] => (Pracownik)base[guid];
            public WgKoduKey WgKodu => (WgKoduKey)Session.Keys[kiPracownicyWgKodu];
            public WgNazwiskaKey WgNazwiska => (WgNazwiskaKey)Session.Keys[kiPracownicyWgNazwiska];
            public WgPESELKey WgPESEL => (WgPESELKey)Session.Keys[kiPracownicyWgPESEL];
            public WgKoduKey WgWlasciciel => WgKodu;

            public View<Pracownik> CreateView() => WgKodu.CreateView();

            /// <summary>Persons who have a civil contract (Umowa) in the period; with etat=false those without an etat then.</summary>
            public IEnumerable<Pracownik> GetZleceniobiorcy(FromTo okres, bool etat) =>
                WgKodu.Where(p => p.Umowy.Any(u => u.Okres.IsIntersected(okres)) && (etat || !p.JestZatrudnionyNaEtat(okres))).ToList();

            /// <summary>Persons with an etat in the period.</summary>
            public IEnumerable<Pracownik> GetNaEtatach(FromTo okres) => WgKodu.Where(p => p.JestZatrudnionyNaEtat(okres)).ToList();

            IEnumerator<Pracownik> IEnumerable<Pracownik>.GetEnumerator() => Rows.Cast<Pracownik>().GetEnumerator();

            public class WgKoduKey : Key<Pracownik>
            {
                internal WgKoduKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((PracownikRecord)rec).Kod };

                public Pracownik this[string kod] => Find(kod);

                public SubTable<Pracownik> this[RowCondition condition] => new SubTable<Pracownik>(this)[condition];
            }

            public class WgNazwiskaKey : Key<Pracownik>
            {
                internal WgNazwiskaKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((Pracownik)row).Nazwisko, ((Pracownik)row).Imie };

                public SubTable<Pracownik> this[RowCondition condition] => new SubTable<Pracownik>(this)[condition];
            }

            public class WgPESELKey : Key<Pracownik>
            {
                internal WgPESELKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((Pracownik)row).PESEL };

                public SubTable<Pracownik> this[string pesel] => new SubTable<Pracownik>(this, pesel);
            }
        }

        public class PracHistoriaTable : Table<PracHistoria>
        {
            protected override Row CreateRow(RowCreator creator) => new PracHistoria();

            public WgPracownikKey WgPracownik => (WgPracownikKey)Session.Keys[kiPracHistorieWgPracownik];

            public class WgPracownikKey : Key<PracHistoria>
            {
                internal WgPracownikKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((PracHistoriaRecord)rec).Pracownik, ((PracHistoriaRecord)rec).Aktualnosc.From };

                protected override FromTo GetFieldFromTo(Row row) => ((PracHistoria)row).Aktualnosc;

                public HistoriaSubTable<PracHistoria> this[Pracownik pracownik] => new HistoriaSubTable<PracHistoria>(this, pracownik);
            }
        }

        public class UmowaTable : GuidedTable, IEnumerable<Umowa>
        {
            protected override Row CreateRow(RowCreator creator) => new Umowa();

            public new Umowa this[int id] => (Umowa)base[id];
            public WgPracownikKey WgPracownik => (WgPracownikKey)Session.Keys[kiUmowyWgPracownik];

            IEnumerator<Umowa> IEnumerable<Umowa>.GetEnumerator() => Rows.Cast<Umowa>().GetEnumerator();

            public class WgPracownikKey : Key<Umowa>
            {
                internal WgPracownikKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((UmowaRecord)rec).Pracownik, ((UmowaRecord)rec).Okres.From };

                public SubTable<Umowa> this[Pracownik pracownik] => new SubTable<Umowa>(this, pracownik);
            }
        }

        public class UmowaHistoriaTable : Table<UmowaHistoria>
        {
            protected override Row CreateRow(RowCreator creator) => new UmowaHistoria();

            public WgUmowaKey WgUmowa => (WgUmowaKey)Session.Keys[kiUmowaHistorieWgUmowa];

            public class WgUmowaKey : Key<UmowaHistoria>
            {
                internal WgUmowaKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((UmowaHistoriaRecord)rec).Umowa, ((UmowaHistoriaRecord)rec).Aktualnosc.From };

                protected override FromTo GetFieldFromTo(Row row) => ((UmowaHistoria)row).Aktualnosc;

                public HistoriaSubTable<UmowaHistoria> this[Umowa umowa] => new HistoriaSubTable<UmowaHistoria>(this, umowa);
            }
        }

        public class WydzialTable : GuidedTable, IEnumerable<Wydzial>
        {
            protected override Row CreateRow(RowCreator creator) => new Wydzial();

            public new Wydzial this[int id] => (Wydzial)base[id];
            public WgKoduKey WgKodu => (WgKoduKey)Session.Keys[kiWydzialyWgKodu];
            public WgParentKey WgParent => (WgParentKey)Session.Keys[kiWydzialyWgParent];

            IEnumerator<Wydzial> IEnumerable<Wydzial>.GetEnumerator() => Rows.Cast<Wydzial>().GetEnumerator();

            public class WgKoduKey : Key<Wydzial>
            {
                internal WgKoduKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((WydzialRecord)rec).Kod };

                public Wydzial this[string kod] => Find(kod);
            }

            public class WgParentKey : Key<Wydzial>
            {
                internal WgParentKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((WydzialRecord)rec).Parent, ((WydzialRecord)rec).Kod };

                public SubTable<Wydzial> this[Wydzial parent] => new SubTable<Wydzial>(this, parent);
            }
        }

        public class WniosekUrlopowyTable : GuidedTable, IEnumerable<WniosekUrlopowy>
        {
            protected override Row CreateRow(RowCreator creator) => new WniosekUrlopowy();

            public new WniosekUrlopowy this[int id] => (WniosekUrlopowy)base[id];

            IEnumerator<WniosekUrlopowy> IEnumerable<WniosekUrlopowy>.GetEnumerator() => Rows.Cast<WniosekUrlopowy>().GetEnumerator();
        }

        public class BadanieLekarskieTable : GuidedTable, IEnumerable<BadanieLekarskie>
        {
            protected override Row CreateRow(RowCreator creator) => new BadanieLekarskie();

            public new BadanieLekarskie this[int id] => (BadanieLekarskie)base[id];
            public WgTerminuKey WgTerminu => (WgTerminuKey)Session.Keys[kiBadaniaLekarskieWgTerminu];

            IEnumerator<BadanieLekarskie> IEnumerable<BadanieLekarskie>.GetEnumerator() => Rows.Cast<BadanieLekarskie>().GetEnumerator();

            public class WgTerminuKey : Key<BadanieLekarskie>
            {
                internal WgTerminuKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((BadanieLekarskieRecord)rec).Termin, ((BadanieLekarskieRecord)rec).Pracownik };

                public SubTable<BadanieLekarskie> this[Date termin] => new SubTable<BadanieLekarskie>(this, termin);
            }
        }

        #endregion

        #region Records

        public class PracownikRecord : GuidedRecord
        {
            public string Kod;
            public string EMAIL;
            public bool PodwladniNizszegoPoziomu;
        }

        public class PracHistoriaRecord : Record
        {
            public IRow Pracownik;
            public FromTo Aktualnosc;
            public string Imie;
            public string Nazwisko;
            public string PESEL;
            public Date UrodzonyData;
            public Date WypoczynkowyBOData;
            public string UpdateReason;
            public StNiepełnosprawności StopienNiepelnosp;
            public FromTo StopienNiepelnospOkres;
            public bool PFRONNaliczajUrlopDodatkowy;
            public Date PFRONNaliczajUrlopDodatkowyOd;
            public FromTo EtatOkres;
            public FromTo EtatOkresZatrudnienia;
            public Fraction EtatWymiar;
            public TypUmowyOPrace EtatTypUmowy;
            public string EtatStanowisko;
            public IRow EtatWydzial;
            public IRow EtatKalendarz;
            public Date EtatDataRozpPracy;
            public Date EtatDataZawarcia;
            public Currency ZaszeregowanieStawka;
            public Fraction ZaszeregowanieWymiar;
            public FromTo UbezpieczenieEmerytalne;
            public string PrzyczynaRozwUmowy;
            public Date DataRozwiązaniaUmowy;
        }

        public class UmowaRecord : GuidedRecord
        {
            public IRow Pracownik;
            public FromTo Okres;
            public string Tytul;
            public IRow Wydzial;
            public IRow Element;
            public Soneta.Ksiega.RodzajeRozliczeniaUmowy RodzajRozliczenia;
        }

        public class UmowaHistoriaRecord : Record
        {
            public IRow Umowa;
            public FromTo Aktualnosc;
            public Currency Wartosc;
            public string UpdateReason;
        }

        public class WydzialRecord : GuidedRecord
        {
            public string Kod;
            public string Nazwa;
            public IRow Parent;
            public bool Blokada;
        }

        public class WniosekUrlopowyRecord : GuidedRecord
        {
            public IRow Pracownik;
            public IRow Definicja;
            public IRow Kierownik;
            public FromTo Okres;
            public Time OdGodziny;
            public Time Norma;
            public Soneta.Tools.StanWnioskuUrlopowego Stan;
            public Date DataDecyzji;
            public PrzyczynaUrlopu PrzyczynaUrlopu;
            public PrzyczynaUrlopuOkolicznościowego PrzyczynaUrlopuOkolicznosciowego;
        }

        public class BadanieLekarskieRecord : GuidedRecord
        {
            public IRow Pracownik;
            public Date Termin;
            public Date Data;
            public bool Anulowany;
        }

        #endregion

        #region Rows

        public abstract partial class PracownikRow : GuidedRow
        {
            private PracownikRecord record;

            protected PracownikRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (PracownikRecord)rec;
            }

            protected override TableInfo TableInfo => tiPracownicy;

            public KadryModule Module => GetInstance(this);

            public string Kod
            {
                get
                {
                    GetRecord();
                    return record.Kod;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Kod = value;
                    ResyncSet(kiPracownicyWgKodu);
                }
            }

            public string EMAIL
            {
                get
                {
                    GetRecord();
                    return record.EMAIL;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.EMAIL = value;
                }
            }

            public HistoriaSubTable<PracHistoria> Historia => Module.PracHistorie.WgPracownik[(Pracownik)this];
            public SubTable<Umowa> Umowy => Module.Umowy.WgPracownik[(Pracownik)this];
            public PracownikRows<DzienPracy> DniPracy => new PracownikRows<DzienPracy>((Pracownik)this, "DniPracy");
            public PracownikRows<DzienPlanu> DniPlanu => new PracownikRows<DzienPlanu>((Pracownik)this, "DniKalendarza");
            public PracownikRows<Nieobecnosc> Nieobecnosci => new PracownikRows<Nieobecnosc>((Pracownik)this, "Nieobecnosci");
            public PracownikRows<LimitNieobecnosci> Limity => new PracownikRows<LimitNieobecnosci>((Pracownik)this, "LimNieobecnosci");
            public PracownikNet Net => new PracownikNet(this);

            internal bool PodwladniNizszegoPoziomu
            {
                get
                {
                    GetRecord();
                    return record.PodwladniNizszegoPoziomu;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.PodwladniNizszegoPoziomu = value;
                }
            }
        }

        public abstract partial class PracHistoriaRow : Row
        {
            private PracHistoriaRecord record;

            protected PracHistoriaRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (PracHistoriaRecord)rec;
            }

            protected override TableInfo TableInfo => tiPracHistorie;

            protected override Row PrimaryRow => Pracownik;

            internal PracHistoriaRecord Rec
            {
                get
                {
                    GetRecord();
                    return record;
                }
            }

            internal PracHistoriaRecord Edit()
            {
                GetEdit(record == null, false);
                return record;
            }

            public Pracownik Pracownik
            {
                get
                {
                    GetRecord();
                    return (Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    Edit().Pracownik = value;
                    ResyncSet(kiPracHistorieWgPracownik);
                }
            }

            public FromTo Aktualnosc
            {
                get => Rec.Aktualnosc;
                set
                {
                    Edit().Aktualnosc = value;
                    ResyncSet(kiPracHistorieWgPracownik);
                }
            }

            public string Imie
            {
                get => Rec.Imie;
                set => Edit().Imie = value;
            }

            public string Nazwisko
            {
                get => Rec.Nazwisko;
                set => Edit().Nazwisko = value;
            }

            public string PESEL
            {
                get => Rec.PESEL;
                set => Edit().PESEL = value;
            }

            public WypoczynkowyBO WypoczynkowyBO => new WypoczynkowyBO(this);

            public string UpdateReason
            {
                get => Rec.UpdateReason;
                set => Edit().UpdateReason = value;
            }

            public Etat Etat => new Etat(this);
            public Urodzony Urodzony => new Urodzony(this);
            public StopienNiepelnosprawnosci StopienNiepelnosp => new StopienNiepelnosprawnosci(this);
            public PFRON PFRON => new PFRON(this);
        }

        public abstract partial class UmowaRow : GuidedRow
        {
            private UmowaRecord record;

            protected UmowaRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (UmowaRecord)rec;
            }

            protected override TableInfo TableInfo => tiUmowy;

            protected override Row PrimaryRow => Pracownik;

            public Pracownik Pracownik
            {
                get
                {
                    GetRecord();
                    return (Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Pracownik = value;
                    ResyncSet(kiUmowyWgPracownik);
                }
            }

            public FromTo Okres
            {
                get
                {
                    GetRecord();
                    return record.Okres;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Okres = value;
                    ResyncSet(kiUmowyWgPracownik);
                }
            }

            public string Tytul
            {
                get
                {
                    GetRecord();
                    return record.Tytul;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Tytul = value;
                }
            }

            public Wydzial Wydzial
            {
                get
                {
                    GetRecord();
                    return (Wydzial)GetRowReference(ref record.Wydzial);
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Wydzial = value;
                }
            }

            public Soneta.Place.DefinicjaElementu Element
            {
                get
                {
                    GetRecord();
                    return (Soneta.Place.DefinicjaElementu)GetRowReference(ref record.Element);
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Element = value;
                }
            }

            public Soneta.Ksiega.RodzajeRozliczeniaUmowy RodzajRozliczenia
            {
                get
                {
                    GetRecord();
                    return record.RodzajRozliczenia;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.RodzajRozliczenia = value;
                }
            }

            public HistoriaSubTable<UmowaHistoria> Historia => GetInstance(this).UmowaHistorie.WgUmowa[(Umowa)this];
        }

        public abstract partial class UmowaHistoriaRow : Row
        {
            private UmowaHistoriaRecord record;

            protected UmowaHistoriaRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (UmowaHistoriaRecord)rec;
            }

            protected override TableInfo TableInfo => tiUmowaHistorie;

            protected override Row PrimaryRow => Umowa;

            public Umowa Umowa
            {
                get
                {
                    GetRecord();
                    return (Umowa)GetRowReference(ref record.Umowa);
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Umowa = value;
                    ResyncSet(kiUmowaHistorieWgUmowa);
                }
            }

            public FromTo Aktualnosc
            {
                get
                {
                    GetRecord();
                    return record.Aktualnosc;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Aktualnosc = value;
                    ResyncSet(kiUmowaHistorieWgUmowa);
                }
            }

            public Currency Wartosc
            {
                get
                {
                    GetRecord();
                    return record.Wartosc;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Wartosc = value;
                }
            }

            public string UpdateReason
            {
                get
                {
                    GetRecord();
                    return record.UpdateReason;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.UpdateReason = value;
                }
            }
        }

        public abstract partial class WydzialRow : GuidedRow
        {
            private WydzialRecord record;

            protected WydzialRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (WydzialRecord)rec;
            }

            protected override TableInfo TableInfo => tiWydzialy;

            public string Kod
            {
                get
                {
                    GetRecord();
                    return record.Kod;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Kod = value;
                    ResyncSet(kiWydzialyWgKodu);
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

            public Wydzial Parent
            {
                get
                {
                    GetRecord();
                    return (Wydzial)GetRowReference(ref record.Parent);
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Parent = value;
                    ResyncSet(kiWydzialyWgParent);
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

        public abstract partial class WniosekUrlopowyRow : GuidedRow
        {
            private WniosekUrlopowyRecord record;

            protected WniosekUrlopowyRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (WniosekUrlopowyRecord)rec;
            }

            protected override TableInfo TableInfo => tiWnioskiUrlopowe;

            protected override Row PrimaryRow => Pracownik;

            internal WniosekUrlopowyRecord Rec
            {
                get
                {
                    GetRecord();
                    return record;
                }
            }

            internal WniosekUrlopowyRecord Edit()
            {
                GetEdit(record == null, false);
                return record;
            }

            public Pracownik Pracownik
            {
                get
                {
                    GetRecord();
                    return (Pracownik)GetRowReference(ref record.Pracownik);
                }
                set => Edit().Pracownik = value;
            }

            public DefinicjaNieobecnosci Definicja
            {
                get
                {
                    GetRecord();
                    return (DefinicjaNieobecnosci)GetRowReference(ref record.Definicja);
                }
                set => Edit().Definicja = (IRow)(object)value;
            }

            public Pracownik Kierownik
            {
                get
                {
                    GetRecord();
                    return (Pracownik)GetRowReference(ref record.Kierownik);
                }
                set => Edit().Kierownik = value;
            }

            public FromTo Okres
            {
                get => Rec.Okres;
                set => Edit().Okres = value;
            }

            public Time OdGodziny
            {
                get => Rec.OdGodziny;
                set => Edit().OdGodziny = value;
            }

            public Time Norma
            {
                get => Rec.Norma;
                set => Edit().Norma = value;
            }

            public virtual Soneta.Tools.StanWnioskuUrlopowego Stan
            {
                get => Rec.Stan;
                set => Edit().Stan = value;
            }

            public Date DataDecyzji
            {
                get => Rec.DataDecyzji;
                set => Edit().DataDecyzji = value;
            }
        }

        public abstract partial class BadanieLekarskieRow : GuidedRow
        {
            private BadanieLekarskieRecord record;

            protected BadanieLekarskieRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec)
            {
                record = (BadanieLekarskieRecord)rec;
            }

            protected override TableInfo TableInfo => tiBadaniaLekarskie;

            public Pracownik Pracownik
            {
                get
                {
                    GetRecord();
                    return (Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Pracownik = value;
                    ResyncSet(kiBadaniaLekarskieWgTerminu);
                }
            }

            public Date Termin
            {
                get
                {
                    GetRecord();
                    return record.Termin;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Termin = value;
                    ResyncSet(kiBadaniaLekarskieWgTerminu);
                }
            }

            public Date Data
            {
                get
                {
                    GetRecord();
                    return record.Data;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Data = value;
                }
            }

            public bool Anulowany
            {
                get
                {
                    GetRecord();
                    return record.Anulowany;
                }
                set
                {
                    GetEdit(record == null, false);
                    record.Anulowany = value;
                }
            }
        }

        #endregion
    }

    /// <summary>session.GetKadry(), the generated statics of the module.</summary>
    public static class StaticsKadryModule
    {
        public static KadryModule GetKadry(this Session session) => KadryModule.GetInstance(session);
    }
}
