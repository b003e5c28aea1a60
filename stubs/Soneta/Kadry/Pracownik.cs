// Stand-in for the host framework: the HR business rows of Soneta.Kadry (Pracownik with its history PracHistoria and the
// Etat part, Wydzial, WniosekUrlopowy), the contract rows Umowa/UmowaHistoria and BadanieLekarskie, and the helpers that
// read an employee's history periods and the calendar rows (DniPracy, Nieobecnosci...) that belong to an employee.

using System.Collections;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kalend;
using Soneta.Ksiega;
using Soneta.Types;

namespace Soneta.Kadry
{
    public class Pracownik : KadryModule.PracownikRow, IZrodloPodzielnikaKosztow, Soneta.Web.Business.Kadry.IŹródłoPowiązaniaStrukturyOrganizacyjnej, ITaskUser
    {
        private PracHistoria pierwsza;

        /// <summary>A new employee gets its first history record, valid for all time.</summary>
        protected override void OnAdded()
        {
            base.OnAdded();
            if (!Historia.Any())
                Table.Session.AddRow(pierwsza ?? new PracHistoria(this, FromTo.All));
            pierwsza = null;
        }

        /// <summary>The history record valid on the day (of overlapping ones the later; the first or the last outside their periods).</summary>
        public PracHistoria this[Date data]
        {
            get
            {
                var historia = Historia.ToList();
                return historia.LastOrDefault(h => h.Aktualnosc.Contains(data))
                    ?? (historia.Count > 0 && data < historia[0].Aktualnosc.From ? historia[0] : historia.LastOrDefault());
            }
        }

        /// <summary>The last history record (before the employee is added: the first record, made when a name is set).</summary>
        public PracHistoria Last => Session == null ? pierwsza : Historia.LastOrDefault();

        private PracHistoria Zapis => Last ?? (pierwsza = new PracHistoria(this, FromTo.All));

        public string Imie
        {
            get => Last?.Imie;
            set => Zapis.Imie = value;
        }

        public string Nazwisko
        {
            get => Last?.Nazwisko;
            set => Zapis.Nazwisko = value;
        }

        public string PESEL
        {
            get => Last?.PESEL;
            set => Zapis.PESEL = value;
        }

        public string ImięNazwisko => (Imie + " " + Nazwisko).Trim();
        public string NazwiskoImię => (Nazwisko + " " + Imie).Trim();

        public KalkulatorPracownika Czasy => new KalkulatorPracownika(this);

        public IEnumerable<PodzielnikKosztow> Podzielniki => CoreModule.GetInstance(this).PodzielKosztow.WgZrodlo[this];

        /// <summary>The employee's links to the elements of the subordination structure.</summary>
        public IEnumerable<Soneta.Web.Business.Kadry.PowiązanieStrukturyOrganizacyjnej> PowiązaniaStrOrg =>
            Module.Config.KadryNET.Ogólne.StrukturaPodległości?.Powiązania(this) ?? Enumerable.Empty<Soneta.Web.Business.Kadry.PowiązanieStrukturyOrganizacyjnej>();

        /// <summary>True when an etat of the employee covers a part of the period.</summary>
        public bool JestZatrudnionyNaEtat(FromTo okres) => Historia.Any(h => !Okresy.Pusty(Okresy.Iloczyn(h.Etat.EfektywnyOkres, okres)));

        /// <summary>The employment period (etat or civil contract) that meets the period; FromTo.Empty when there is none.</summary>
        public FromTo OkresZatrudnieniaEtatLubUmowa(FromTo okres)
        {
            foreach (var h in Historia)
            {
                var zatr = h.Etat.OkresZatrudnienia;
                if (!Okresy.Pusty(zatr) && !Okresy.Pusty(Okresy.Iloczyn(zatr, okres)) && !Okresy.Pusty(h.Etat.EfektywnyOkres))
                    return zatr;
            }
            foreach (Umowa u in Umowy)
            {
                if (!Okresy.Pusty(Okresy.Iloczyn(u.Okres, okres)))
                    return u.Okres;
            }
            return FromTo.Empty;
        }

        public Nieobecnosc NieobecnośćWgDaty(DateTime data) => Nieobecnosci[new Date(data.Year, data.Month, data.Day)];

        /// <summary>The absences on the day (with the partial-day ones unless only whole days are asked for).</summary>
        public IEnumerable<Nieobecnosc> NieobecnościWgDaty(Date data, bool tylkoCałodzienne) =>
            Nieobecnosci[new FromTo(data, data)].Where(n => !tylkoCałodzienne || n.Całodzienna()).ToList();

        public override string ToString() => NazwiskoImię is { Length: > 0 } n ? n : Kod ?? base.ToString();
    }

    /// <summary>An employee of the firm (the kind the HR forms add).</summary>
    public class PracownikFirmy : Pracownik
    {
    }

    public abstract class PracownikHistoria : KadryModule.PracHistoriaRow, IHistoriaRow
    {
        public PracHistoria Następny
        {
            get
            {
                var historia = Pracownik?.Historia.ToList();
                int i = historia?.IndexOf((PracHistoria)this) ?? -1;
                return i >= 0 && i + 1 < historia.Count ? historia[i + 1] : null;
            }
        }

        /// <summary>Aktualnosc up to the day before the next record begins (records added with overlapping periods).</summary>
        internal FromTo OkresWaznosci
        {
            get
            {
                var nastepny = Następny;
                return nastepny == null || nastepny.Aktualnosc.From > Aktualnosc.To ? Aktualnosc : new FromTo(Aktualnosc.From, nastepny.Aktualnosc.From.AddDays(-1));
            }
        }

        Row IHistoriaRow.Kopia()
        {
            var kopia = new PracHistoria();
            Okresy.CopyFields(Rec, kopia.Rec);
            return kopia;
        }
    }

    public class PracHistoria : PracownikHistoria, IUpdateReason
    {
        public PracHistoria()
        {
        }

        public PracHistoria(Pracownik pracownik, FromTo aktualnosc)
        {
            Pracownik = pracownik;
            Aktualnosc = aktualnosc;
            Etat.Wymiar = Fraction.One;
            Etat.Zaszeregowanie.Wymiar = Fraction.One;
        }

        /// <summary>Whether the record is kept in the KWKO (disabled employees) register: a disability degree is set.</summary>
        public bool IsKWKO() => StopienNiepelnosp.Stopien != StNiepełnosprawności.BezStopniaNiepełnosprawności;

        public override string ToString() => Pracownik + " " + Aktualnosc;
    }

    /// <summary>The employment (etat) part of a history record.</summary>
    public class Etat
    {
        private readonly KadryModule.PracHistoriaRow historia;

        internal Etat(KadryModule.PracHistoriaRow historia)
        {
            this.historia = historia;
        }

        private KadryModule.PracHistoriaRecord Rec => historia.Rec;

        /// <summary>Period of the current contract of employment.</summary>
        public FromTo Okres
        {
            get => Rec.EtatOkres;
            set => historia.Edit().EtatOkres = value;
        }

        /// <summary>The whole employment (from hiring to dismissal); the contract period when not given.</summary>
        public FromTo OkresZatrudnienia
        {
            get => Okresy.Pusty(Rec.EtatOkresZatrudnienia) ? Rec.EtatOkres : Rec.EtatOkresZatrudnienia;
            set => historia.Edit().EtatOkresZatrudnienia = value;
        }

        public FromTo OkresUmowy => Okres;

        /// <summary>The part of the contract period for which this history record is valid.</summary>
        public FromTo EfektywnyOkres => Okresy.Iloczyn(Okres, historia is PracownikHistoria h ? h.OkresWaznosci : historia.Aktualnosc);

        public Fraction Wymiar
        {
            get => Rec.EtatWymiar;
            set => historia.Edit().EtatWymiar = value;
        }

        public TypUmowyOPrace TypUmowy
        {
            get => Rec.EtatTypUmowy;
            set => historia.Edit().EtatTypUmowy = value;
        }

        public string Stanowisko
        {
            get => Rec.EtatStanowisko;
            set => historia.Edit().EtatStanowisko = value;
        }

        public Wydzial Wydzial
        {
            get => (Wydzial)Rec.EtatWydzial;
            set => historia.Edit().EtatWydzial = value;
        }

        public Soneta.Kalend.Kalendarz Kalendarz
        {
            get => (Soneta.Kalend.Kalendarz)Rec.EtatKalendarz;
            set => historia.Edit().EtatKalendarz = (IRow)(object)value;
        }

        public Date DataRozpPracy
        {
            get => Rec.EtatDataRozpPracy == Date.Empty ? OkresZatrudnienia.From : Rec.EtatDataRozpPracy;
            set => historia.Edit().EtatDataRozpPracy = value;
        }

        public Date DataZawarcia
        {
            get => Rec.EtatDataZawarcia == Date.Empty ? Okres.From : Rec.EtatDataZawarcia;
            set => historia.Edit().EtatDataZawarcia = value;
        }

        public Zaszeregowanie Zaszeregowanie => new Zaszeregowanie(historia);
        public Ubezpieczenia Ubezpieczenia => new Ubezpieczenia(historia);
        public RozwiazanieUmowy RozwiazanieUmowy => new RozwiazanieUmowy(historia);
        public OkresWypowiedzenia OkresWypowiedzenia => new OkresWypowiedzenia(historia);

        /// <summary>The contract of employment was terminated (a termination day or reason is recorded); a fixed-term end is not a dismissal.</summary>
        public bool PracownikZwolniony => !Okresy.Pusty(Okres) && (Rec.DataRozwiązaniaUmowy != Date.Empty || !string.IsNullOrEmpty(Rec.PrzyczynaRozwUmowy));

        public bool UmowaNaCzasOkreślony => Okresy.NaCzasOkreslony(TypUmowy) || (!Okresy.Pusty(Okres) && Okres.To != Date.MaxValue && TypUmowy == default);

        /// <summary>The history record in which this contract of employment began (null when there is no contract).</summary>
        public PracHistoria Zatrudnienie => Okresy.Pusty(Okres) ? null : historia.Pracownik?.Historia.FirstOrDefault(h => h.Etat.Okres == Okres);

        /// <summary>The last history record of this contract of employment.</summary>
        public PracHistoria Zwolnienie => Okresy.Pusty(Okres) ? null : historia.Pracownik?.Historia.LastOrDefault(h => h.Etat.Okres == Okres);

        public override string ToString() => Stanowisko + " " + Okres;
    }

    public class Zaszeregowanie
    {
        private readonly KadryModule.PracHistoriaRow historia;

        internal Zaszeregowanie(KadryModule.PracHistoriaRow historia)
        {
            this.historia = historia;
        }

        public Currency Stawka
        {
            get => historia.Rec.ZaszeregowanieStawka;
            set => historia.Edit().ZaszeregowanieStawka = value;
        }

        public Fraction Wymiar
        {
            get => historia.Rec.ZaszeregowanieWymiar;
            set => historia.Edit().ZaszeregowanieWymiar = value;
        }
    }

    public class Ubezpieczenia
    {
        private readonly KadryModule.PracHistoriaRow historia;

        internal Ubezpieczenia(KadryModule.PracHistoriaRow historia)
        {
            this.historia = historia;
        }

        public Ubezpieczenie Emerytalne => new Ubezpieczenie(historia);
    }

    public class Ubezpieczenie
    {
        private readonly KadryModule.PracHistoriaRow historia;

        internal Ubezpieczenie(KadryModule.PracHistoriaRow historia)
        {
            this.historia = historia;
        }

        public FromTo Okres
        {
            get => historia.Rec.UbezpieczenieEmerytalne;
            set => historia.Edit().UbezpieczenieEmerytalne = value;
        }

        public Date Do => Okres.To;
    }

    public class RozwiazanieUmowy
    {
        private readonly KadryModule.PracHistoriaRow historia;

        internal RozwiazanieUmowy(KadryModule.PracHistoriaRow historia)
        {
            this.historia = historia;
        }

        public string PrzyczynaRozwUmowy
        {
            get => historia.Rec.PrzyczynaRozwUmowy;
            set => historia.Edit().PrzyczynaRozwUmowy = value;
        }
    }

    public class OkresWypowiedzenia
    {
        private readonly KadryModule.PracHistoriaRow historia;

        internal OkresWypowiedzenia(KadryModule.PracHistoriaRow historia)
        {
            this.historia = historia;
        }

        public Date DataRozwiązaniaUmowy
        {
            get => historia.Rec.DataRozwiązaniaUmowy;
            set => historia.Edit().DataRozwiązaniaUmowy = value;
        }
    }

    /// <summary>The opening balance of the annual leave (the day from which it counts).</summary>
    public class WypoczynkowyBO
    {
        private readonly KadryModule.PracHistoriaRow historia;

        internal WypoczynkowyBO(KadryModule.PracHistoriaRow historia)
        {
            this.historia = historia;
        }

        public Date Data
        {
            get => historia.Rec.WypoczynkowyBOData;
            set => historia.Edit().WypoczynkowyBOData = value;
        }
    }

    public class Urodzony
    {
        private readonly KadryModule.PracHistoriaRow historia;

        internal Urodzony(KadryModule.PracHistoriaRow historia)
        {
            this.historia = historia;
        }

        public Date Data
        {
            get => historia.Rec.UrodzonyData;
            set => historia.Edit().UrodzonyData = value;
        }
    }

    public class StopienNiepelnosprawnosci
    {
        private readonly KadryModule.PracHistoriaRow historia;

        internal StopienNiepelnosprawnosci(KadryModule.PracHistoriaRow historia)
        {
            this.historia = historia;
        }

        public StNiepełnosprawności Stopien
        {
            get => historia.Rec.StopienNiepelnosp;
            set => historia.Edit().StopienNiepelnosp = value;
        }

        public FromTo Okres
        {
            get => historia.Rec.StopienNiepelnospOkres;
            set => historia.Edit().StopienNiepelnospOkres = value;
        }
    }

    public class PFRON
    {
        private readonly KadryModule.PracHistoriaRow historia;

        internal PFRON(KadryModule.PracHistoriaRow historia)
        {
            this.historia = historia;
        }

        public bool NaliczajUrlopDodatkowy
        {
            get => historia.Rec.PFRONNaliczajUrlopDodatkowy;
            set => historia.Edit().PFRONNaliczajUrlopDodatkowy = value;
        }

        public Date NaliczajUrlopDodatkowyOd
        {
            get => historia.Rec.PFRONNaliczajUrlopDodatkowyOd;
            set => historia.Edit().PFRONNaliczajUrlopDodatkowyOd = value;
        }
    }

    /// <summary>The employee's settings for the web (subordinates of lower levels are shown to a manager).</summary>
    public class PracownikNet
    {
        private readonly KadryModule.PracownikRow pracownik;

        internal PracownikNet(KadryModule.PracownikRow pracownik)
        {
            this.pracownik = pracownik;
        }

        public bool PodwladniNizszegoPoziomu
        {
            get => pracownik.PodwladniNizszegoPoziomu;
            set => pracownik.PodwladniNizszegoPoziomu = value;
        }
    }

    public class Wydzial : KadryModule.WydzialRow
    {
        /// <summary>The sub-departments at every level below this one.</summary>
        public IEnumerable<Wydzial> WszystkiePodwydziały
        {
            get
            {
                foreach (Wydzial w in KadryModule.GetInstance(this).Wydzialy.WgParent[this])
                {
                    yield return w;
                    foreach (var p in w.WszystkiePodwydziały)
                        yield return p;
                }
            }
        }

        public override string ToString() => Kod;
    }

    public class WniosekUrlopowy : KadryModule.WniosekUrlopowyRow
    {
        public WniosekUrlopowy()
        {
        }

        /// <summary>A request filed for the employee (Złożony, so the limit checks of submitted requests apply).</summary>
        public WniosekUrlopowy(Pracownik pracownik, DefinicjaNieobecnosci definicja)
        {
            Pracownik = pracownik;
            Definicja = definicja;
            Stan = Soneta.Tools.StanWnioskuUrlopowego.Złożony;
        }

        public Time DoGodziny => OdGodziny + Norma;

        /// <summary>Calendar days of the request.</summary>
        public int IlośćDni
        {
            get
            {
                int dni = 0;
                for (var d = Okres.From; !Okresy.Pusty(Okres) && d <= Okres.To; d = d.AddDays(1))
                    dni++;
                return dni;
            }
        }

        public UrlopWypoczynkowyInfo UrlopWypoczynkowy => new UrlopWypoczynkowyInfo(this);
        public UrlopOkolicznosciowyInfo UrlopOkolicznosciowy => new UrlopOkolicznosciowyInfo(this);

        public PrzyczynaUrlopu PrzyczynaUrlopu => Rec.PrzyczynaUrlopu;

        /// <summary>Approving the request registers its period as the employee's absence (with the request's definition).</summary>
        public override Soneta.Tools.StanWnioskuUrlopowego Stan
        {
            get => base.Stan;
            set
            {
                var zatwierdzony = value == Soneta.Tools.StanWnioskuUrlopowego.Zaakceptowany && base.Stan != value && Session != null;
                base.Stan = value;
                if (!zatwierdzony || Pracownik == null || Definicja == null || Okresy.Pusty(Okres))
                    return;
                var nieobecnosc = new OkresNieobecności { Pracownik = Pracownik, Definicja = Definicja, Okres = Okres, PrzyczynaUrlopu = PrzyczynaUrlopu, Zrodlo = Pracownik };
                if (Definicja.TypOkresu == TypOkresuNieobecności.Godzinowy)
                {
                    nieobecnosc.OdGodziny = OdGodziny;
                    nieobecnosc.Czas = Norma;
                }
                KalendModule.GetInstance(Session).Nieobecnosci.AddRow(nieobecnosc);
            }
        }

        /// <summary>The employee's absences within the request's period.</summary>
        public IEnumerable<Row> Nieobecności => Pracownik == null ? Enumerable.Empty<Row>() : Okresy.RowsOf(Session, "NieobecnosciIdx")
            .Where(r => Okresy.Same(r.GetFieldValue("Pracownik"), Pracownik) && r.GetFieldValue("Okres") is FromTo o && !Okresy.Pusty(Okresy.Iloczyn(o, Okres)));

        public override string ToString() => Pracownik + " " + Definicja + " " + Okres;

        public class UrlopWypoczynkowyInfo
        {
            private readonly WniosekUrlopowy wniosek;

            internal UrlopWypoczynkowyInfo(WniosekUrlopowy wniosek)
            {
                this.wniosek = wniosek;
            }

            public PrzyczynaUrlopu PrzyczynaUrlopu
            {
                get => wniosek.Rec.PrzyczynaUrlopu;
                set => wniosek.Edit().PrzyczynaUrlopu = value;
            }
        }

        public class UrlopOkolicznosciowyInfo
        {
            private readonly WniosekUrlopowy wniosek;

            internal UrlopOkolicznosciowyInfo(WniosekUrlopowy wniosek)
            {
                this.wniosek = wniosek;
            }

            public PrzyczynaUrlopuOkolicznościowego PrzyczynaUrlopu
            {
                get => wniosek.Rec.PrzyczynaUrlopuOkolicznosciowego;
                set => wniosek.Edit().PrzyczynaUrlopuOkolicznosciowego = value;
            }
        }

        /// <summary>What is left of the absence limit of the request's definition after the request.</summary>
        public class PodsumowanieWorker
        {
            public WniosekUrlopowy WniosekUrlopowy { get; set; }

            /// <summary>The employee's limits of the request's kind valid on its first day.</summary>
            private IEnumerable<LimitNieobecnosci> Limity => WniosekUrlopowy.Pracownik.Limity
                .Where(l => l.Okres.Contains(WniosekUrlopowy.Okres.From) && l.Definicja != null && l.Definicja == WniosekUrlopowy.Definicja?.Limit);

            /// <summary>What is left of the limits; the request's days count too while it has no absences yet.</summary>
            public double PozostajeDni => Limity.Sum(l => l.Pozostalo) - (WniosekUrlopowy.Nieobecności.Any() ? 0 : WniosekUrlopowy.IlośćDni);

            /// <summary>What is left of hour-based limits; the request's hours (an hourly one's norm, else the plan's) count as in PozostajeDni.</summary>
            public Time PozostajeGodz => new Time(Limity.Sum(l => l.Pozostalo) * 60) - (WniosekUrlopowy.Nieobecności.Any() ? Time.Zero
                : WniosekUrlopowy.Definicja?.TypOkresu == TypOkresuNieobecności.Godzinowy && WniosekUrlopowy.Norma != Time.Zero ? WniosekUrlopowy.Norma
                : new KalkulatorPlanu(WniosekUrlopowy.Pracownik).Norma(WniosekUrlopowy.Okres).Czas);
        }
    }

    public class StatystykaZatrudnieniaWorker
    {
        public Pracownik Pracownik { get; set; }

        /// <summary>Fixed-term contracts of employment concluded since 22 February 2016 (the date of the 33-month rule).</summary>
        public int IlośćUmówNaCzasOkreślony20160222 => Pracownik == null ? 0 : Pracownik.Historia
            .Where(h => h.Etat.UmowaNaCzasOkreślony && h.Etat.Okres.From >= new Date(2016, 2, 22))
            .Select(h => h.Etat.Okres).Distinct().Count();
    }

    /// <summary>A history record of a row (valid for the Aktualnosc period) that the history sub-table can copy.</summary>
    public interface IHistoriaRow
    {
        FromTo Aktualnosc { get; set; }

        Row Kopia();
    }

    /// <summary>The history of a row: the records in Aktualnosc order, one valid on each day.</summary>
    public class HistoriaSubTable<T> : SubTable<T> where T : Row, IHistoriaRow
    {
        public HistoriaSubTable(Key key, params object[] values) : base(key, values)
        {
        }

        public T this[Date data] => this.Cast<T>().LastOrDefault(h => h.Aktualnosc.Contains(data));

        public IEnumerable<T> GetIntersectedRows(FromTo okres) => this.Cast<T>().Where(h => h.Aktualnosc.IsIntersected(okres)).ToList();

        public T GetNext() => this.Cast<T>().FirstOrDefault();

        public new IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)this).GetEnumerator();

        /// <summary>The record that begins on the day: the record valid then is split and its copy from the day is added.</summary>
        public T Update(Date data)
        {
            var rows = this.Cast<T>().ToList();
            var h = rows.LastOrDefault(r => r.Aktualnosc.Contains(data)) ?? (rows.Count > 0 && data < rows[0].Aktualnosc.From ? rows[0] : rows.LastOrDefault());
            if (h == null)
                return null;
            if (h.Aktualnosc.From == data)
                return h;
            var kopia = (T)h.Kopia();
            if (data < h.Aktualnosc.From)
            {
                kopia.Aktualnosc = new FromTo(data, h.Aktualnosc.From.AddDays(-1));
            }
            else
            {
                kopia.Aktualnosc = new FromTo(data, h.Aktualnosc.To);
                h.Aktualnosc = new FromTo(h.Aktualnosc.From, data.AddDays(-1));
            }
            Key.Table.AddRow(kopia);
            return kopia;
        }
    }

    /// <summary>Rows of another module's table that belong to an employee (a Pracownik field), found by day or period.</summary>
    public class PracownikRows<T> : IEnumerable<T>
    {
        private readonly Pracownik pracownik;
        private readonly string tableName;
        private readonly Func<Row, bool> filter;

        internal PracownikRows(Pracownik pracownik, string tableName, Func<Row, bool> filter = null)
        {
            this.pracownik = pracownik;
            this.tableName = tableName;
            this.filter = filter;
        }

        private IEnumerable<Row> Rows => Okresy.RowsOf(pracownik.Session, tableName)
            .Where(r => Okresy.Same(r.GetFieldValue("Pracownik"), pracownik) && r is T && (filter == null || filter(r)));

        private static FromTo OkresOf(Row row) => row.GetFieldValue("Data") is Date d ? new FromTo(d, d) : row.GetFieldValue("Okres") is FromTo o ? o : FromTo.Empty;

        private PracownikRows<T> Where(Func<Row, bool> f) => new PracownikRows<T>(pracownik, tableName, filter == null ? f : r => filter(r) && f(r));

        public T this[Date data] => Rows.Where(r => OkresOf(r).Contains(data)).OfType<T>().FirstOrDefault();

        public PracownikRows<T> this[FromTo okres] => Where(r => OkresOf(r).IsIntersected(okres));

        public PracownikRows<T> this[RowCondition condition] => condition == null ? this : Where(r => condition.IsTrue(r));

        public T GetFirst() => this.FirstOrDefault();

        public IEnumerator<T> GetEnumerator() => Rows.OfType<T>().ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Period arithmetic and row lookups shared by the HR rows.</summary>
    internal static class Okresy
    {
        public static bool Pusty(FromTo okres) => okres.Equals(default(FromTo)) || okres.Equals(FromTo.Empty) || okres.To < okres.From;

        public static FromTo Iloczyn(FromTo a, FromTo b)
        {
            if (Pusty(a) || Pusty(b))
                return FromTo.Empty;
            var from = a.From > b.From ? a.From : b.From;
            var to = a.To < b.To ? a.To : b.To;
            return from > to ? FromTo.Empty : new FromTo(from, to);
        }

        public static bool NaCzasOkreslony(TypUmowyOPrace typ) => typ switch
        {
            TypUmowyOPrace.NaCzasOkreslony or TypUmowyOPrace.NaCzasOkreślony or TypUmowyOPrace.EtatOkreslony or TypUmowyOPrace.UmowaOPracęOkresowa
                or TypUmowyOPrace.NaCzasOkreslonyDorywczySezonowy or TypUmowyOPrace.TerminowaOkreslonyWymiar or TypUmowyOPrace.TerminowaWymiarSezonowy => true,
            _ => false,
        };

        public static bool Same(object a, IRow b) => a is IRow r && b != null && r.ID == b.ID && r.GetType() == b.GetType() || ReferenceEquals(a, b);

        public static IEnumerable<Row> RowsOf(Session session, string tableName) => session?.Tables[tableName]?.Cast<Row>() ?? Enumerable.Empty<Row>();

        /// <summary>Copies the stored values of one record into another of the same class.</summary>
        public static void CopyFields(Record from, Record to)
        {
            foreach (var field in from.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
                field.SetValue(to, field.GetValue(from));
        }
    }
}

namespace Soneta.Core
{
    public partial class Umowa : Soneta.Kadry.KadryModule.UmowaRow, IZrodloPodzielnikaKosztow
    {
        public Umowa()
        {
        }

        public Umowa(Soneta.Kadry.Pracownik pracownik)
        {
            Pracownik = pracownik;
        }

        /// <summary>A new contract gets its first history record, valid for all time.</summary>
        protected override void OnAdded()
        {
            base.OnAdded();
            if (!Historia.Any())
                Table.Session.AddRow(new Soneta.Kadry.UmowaHistoria(this, FromTo.All));
        }

        public Soneta.Kadry.UmowaHistoria Last => Historia.LastOrDefault();

        /// <summary>The history record valid on the day (of overlapping ones the later; the first or the last outside their periods).</summary>
        public Soneta.Kadry.UmowaHistoria this[Date data]
        {
            get
            {
                var historia = Historia.ToList();
                return historia.LastOrDefault(h => h.Aktualnosc.Contains(data))
                    ?? (historia.Count > 0 && data < historia[0].Aktualnosc.From ? historia[0] : historia.LastOrDefault());
            }
        }

        /// <summary>The current amount (of the last history record).</summary>
        public Currency Wartosc
        {
            get => Last?.Wartosc ?? Currency.Empty;
            set => Last.Wartosc = value;
        }

        /// <summary>The settlement kind is fixed once the contract has payments (values) in its history.</summary>
        public bool IsReadOnlyRodzajRozliczenia() => Historia.Any(h => h.Wartosc != Currency.Zero) && RodzajRozliczenia != default;

        public IEnumerable<PodzielnikKosztow> Podzielniki => CoreModule.GetInstance(this).PodzielKosztow.WgZrodlo[this];

        public override string ToString() => Tytul ?? base.ToString();
    }

    public partial class BadanieLekarskie : Soneta.Kadry.KadryModule.BadanieLekarskieRow
    {
    }
}

namespace Soneta.Kadry
{
    public class UmowaHistoria : KadryModule.UmowaHistoriaRow, IHistoriaRow, IUpdateReason
    {
        public UmowaHistoria()
        {
        }

        public UmowaHistoria(Umowa umowa, FromTo aktualnosc)
        {
            Umowa = umowa;
            Aktualnosc = aktualnosc;
        }

        Row IHistoriaRow.Kopia()
        {
            var kopia = new UmowaHistoria(Umowa, Aktualnosc);
            kopia.Wartosc = Wartosc;
            kopia.UpdateReason = UpdateReason;
            return kopia;
        }

        public override string ToString() => Umowa + " " + Aktualnosc;
    }
}
