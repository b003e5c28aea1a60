// Stand-in for the host framework: absences of Soneta.Kalend: definitions (DefinicjaNieobecnosci), absence rows
// (Nieobecnosc / OkresNieobecności), the absence index (NieobecnośćIdx), limit definitions and limits (DefinicjaLimitu,
// LimitNieobecnosci, LimitNieobecnosciStd) and the limit accrual (NaliczanieLimitow).

using System.Collections;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace Soneta.Kalend
{
    #region Records

    public class DefinicjaNieobecnosciRecord : Record
    {
        public string Kod;
        public string Nazwa;
        public string Skrot;
        public bool Blokada;
        public bool WniosekUrlopowy;
        public TypOkresuNieobecności TypOkresu;
        public PrzyczynaNieobecnosci Przyczyna;
        public IRow Limit;
    }

    public class NieobecnoscRecord : Record
    {
        public IRow Pracownik;
        public IRow Definicja;
        public FromTo Okres;
        public Time OdGodziny;
        public Time Czas;
        public PrzyczynaUrlopu PrzyczynaUrlopu;
        public PrzyczynaZwolnienia PrzyczynaZwolnienia;
        public ZwolnienieKwarantanna Kwarantanna;
        public bool Rozliczona;
        public bool Korygowana;
        public IRow Zrodlo;
    }

    public class DefinicjaLimituRecord : Record
    {
        public string Nazwa;
        public bool NaliczanieNaGodziny;
        public int Limit;
    }

    public class LimitNieobecnosciRecord : Record
    {
        public IRow Pracownik;
        public IRow Definicja;
        public FromTo Okres;
        public int Limit;
        public int Zmiana;
        public int Wykorzystane;
    }

    #endregion

    public class DefinicjaNieobecnosci : Row
    {
        private DefinicjaNieobecnosciRecord record;

        public DefinicjaNieobecnosci() : base(true)
        {
        }

        protected override void AssignRecord(Record rec) => record = (DefinicjaNieobecnosciRecord)rec;

        protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiDefNieobecnosci;

        public string Kod
        {
            get => record.Kod ?? "";
            set
            {
                GetEdit(false);
                record.Kod = value;
            }
        }

        public string Nazwa
        {
            get => record.Nazwa ?? "";
            set
            {
                GetEdit(false);
                record.Nazwa = value;
            }
        }

        public string Skrot
        {
            get => record.Skrot ?? "";
            set
            {
                GetEdit(false);
                record.Skrot = value;
            }
        }

        public bool Blokada
        {
            get => record.Blokada;
            set
            {
                GetEdit(false);
                record.Blokada = value;
            }
        }

        /// <summary>True when leave requests may use the definition.</summary>
        public bool WniosekUrlopowy
        {
            get => record.WniosekUrlopowy;
            set
            {
                GetEdit(false);
                record.WniosekUrlopowy = value;
            }
        }

        public TypOkresuNieobecności TypOkresu
        {
            get => record.TypOkresu;
            set
            {
                GetEdit(false);
                record.TypOkresu = value;
            }
        }

        public PrzyczynaNieobecnosci Przyczyna
        {
            get => record.Przyczyna;
            set
            {
                GetEdit(false);
                record.Przyczyna = value;
            }
        }

        /// <summary>The limit the absence counts against (none: unlimited).</summary>
        public DefinicjaLimitu Limit
        {
            get => (DefinicjaLimitu)GetRowReference(ref record.Limit);
            set
            {
                GetEdit(false);
                record.Limit = value;
            }
        }

        public override string ToString() => Nazwa;
    }

    /// <summary>An absence of an employee over a period; an hourly one has a start and a length.</summary>
    public class Nieobecnosc : Row
    {
        private NieobecnoscRecord record;

        public Nieobecnosc() : base(true)
        {
        }

        protected override void AssignRecord(Record rec) => record = (NieobecnoscRecord)rec;

        protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiNieobecnosci;

        public Pracownik Pracownik
        {
            get => (Pracownik)GetRowReference(ref record.Pracownik);
            set
            {
                GetEdit(false);
                record.Pracownik = value;
            }
        }

        public DefinicjaNieobecnosci Definicja
        {
            get => (DefinicjaNieobecnosci)GetRowReference(ref record.Definicja);
            set
            {
                GetEdit(false);
                record.Definicja = value;
            }
        }

        public FromTo Okres
        {
            get => record.Okres;
            set
            {
                GetEdit(false);
                record.Okres = value;
            }
        }

        public Time OdGodziny
        {
            get => record.OdGodziny;
            set
            {
                GetEdit(false);
                record.OdGodziny = value;
            }
        }

        /// <summary>Length of an hourly absence (zero for a whole-day one).</summary>
        public Time Czas
        {
            get => record.Czas == Time.Empty ? Time.Zero : record.Czas;
            set
            {
                GetEdit(false);
                record.Czas = value;
            }
        }

        public Time DoGodziny => OdGodziny + Czas;

        /// <summary>Planned time the absence takes: its length when hourly, else the plan time of its days.</summary>
        public Time Norma
        {
            get
            {
                if (Definicja?.TypOkresu == TypOkresuNieobecności.Godzinowy && Czas != Time.Zero)
                    return Czas;
                var pracownik = Pracownik;
                if (pracownik == null || Okres == FromTo.Empty)
                    return Time.Zero;
                return new KalkulatorPlanu(pracownik).Norma(Okres).Czas;
            }
        }

        /// <summary>Number of days of the absence's period.</summary>
        public int IlośćDni => Okres == FromTo.Empty ? 0 : Okres.Days;

        public bool IsRozliczona
        {
            get => record.Rozliczona;
            set
            {
                GetEdit(false);
                record.Rozliczona = value;
            }
        }

        /// <summary>True when the absence takes whole days: a whole-day kind, or its hours cover the day's plan.</summary>
        public bool Całodzienna()
        {
            if (Definicja == null || Definicja.TypOkresu == TypOkresuNieobecności.Całodniowy)
                return true;
            if (Czas == Time.Zero || Okres.Days > 1)
                return true;
            var pracownik = Pracownik;
            if (pracownik == null)
                return false;
            var plan = new KalkulatorPlanu(pracownik)[Okres.From].Czas;
            return plan != Time.Zero && Czas >= plan;
        }

        /// <summary>True for an hourly absence (shown in hours).</summary>
        public bool IsVisibleNaGodziny() => Definicja?.TypOkresu == TypOkresuNieobecności.Godzinowy;

        /// <summary>True when the absence corrects another one.</summary>
        public bool Korygowana
        {
            get => record.Korygowana;
            set
            {
                GetEdit(false);
                record.Korygowana = value;
            }
        }

        /// <summary>What the absence was registered from (e.g. the employee, a leave request).</summary>
        public IRow Zrodlo
        {
            get => GetRowReference(ref record.Zrodlo);
            set
            {
                GetEdit(false);
                record.Zrodlo = value;
            }
        }

        /// <summary>Payroll elements settled from the absence (the stand-in settles none).</summary>
        public IEnumerable<object> Elementy => Enumerable.Empty<object>();

        public UrlopInfo Urlop => new UrlopInfo(record.PrzyczynaUrlopu);

        public PrzyczynaUrlopu PrzyczynaUrlopu
        {
            get => record.PrzyczynaUrlopu;
            set
            {
                GetEdit(false);
                record.PrzyczynaUrlopu = value;
            }
        }

        /// <summary>The sick leave data of an absence whose reason is a sick leave (else null).</summary>
        public ZwolnienieZUS Zwolnienie => Definicja?.Przyczyna == PrzyczynaNieobecnosci.Zwolnienie
            ? new ZwolnienieZUS(record.PrzyczynaZwolnienia == PrzyczynaZwolnienia.Nieokreślona ? PrzyczynaZwolnienia.ChorobaZUS : record.PrzyczynaZwolnienia, record.Kwarantanna)
            : null;

        public ZwolnienieKwarantanna Kwarantanna
        {
            get => record.Kwarantanna;
            set
            {
                GetEdit(false);
                record.Kwarantanna = value;
            }
        }

        protected override void OnAdded()
        {
            base.OnAdded();
            KalendModule.GetInstance(Session).NieobecnosciIdx.AddRow(new NieobecnośćIdx(this));
        }

        protected override void OnDeleting()
        {
            foreach (var idx in KalendModule.GetInstance(Session).NieobecnosciIdx.WgNieobecnosc.Where(i => i.Nieobecnosc == this).ToList())
                idx.Delete();
            base.OnDeleting();
        }

        public override string ToString() => Definicja + " " + Okres;
    }

    /// <summary>An absence over its period: the rows of the absences table, as the work calculator gives them.</summary>
    public class OkresNieobecności : Nieobecnosc
    {
    }

    public class UrlopInfo
    {
        internal UrlopInfo(PrzyczynaUrlopu przyczyna)
        {
            Przyczyna = przyczyna;
        }

        public PrzyczynaUrlopu Przyczyna { get; }
    }

    public class ZwolnienieZUS
    {
        internal ZwolnienieZUS(PrzyczynaZwolnienia przyczyna, ZwolnienieKwarantanna kwarantanna)
        {
            Przyczyna = przyczyna;
            Kwarantanna = kwarantanna;
        }

        public PrzyczynaZwolnienia Przyczyna { get; }
        public ZwolnienieKwarantanna Kwarantanna { get; }
    }

    public interface INieobecnoscExtender
    {
        static bool Całodzienna(Nieobecnosc nieobecnosc) => nieobecnosc?.Całodzienna() ?? false;
    }

    public class NieobecnośćIdxRecord : Record
    {
        public IRow Nieobecnosc;
    }

    /// <summary>An entry of the absence index (one per absence, kept by the absence): the absence with its employee, definition and period.</summary>
    public class NieobecnośćIdx : Row
    {
        private NieobecnośćIdxRecord record;

        public NieobecnośćIdx() : base(true)
        {
        }

        internal NieobecnośćIdx(Nieobecnosc nieobecnosc) : this()
        {
            record.Nieobecnosc = nieobecnosc;
        }

        protected override void AssignRecord(Record rec) => record = (NieobecnośćIdxRecord)rec;

        protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiNieobecnosciIdx;

        public Nieobecnosc Nieobecnosc => (Nieobecnosc)GetRowReference(ref record.Nieobecnosc);
        public Pracownik Pracownik => Nieobecnosc?.Pracownik;
        public DefinicjaNieobecnosci Definicja => Nieobecnosc?.Definicja;
        public FromTo Okres => Nieobecnosc?.Okres ?? FromTo.Empty;

        public override string ToString() => Nieobecnosc?.ToString();
    }

    /// <summary>Definition of a limit of absences (days, or hours when NaliczanieNaGodziny) a year.</summary>
    public class DefinicjaLimitu : Row
    {
        private DefinicjaLimituRecord record;

        public DefinicjaLimitu() : base(true)
        {
        }

        protected override void AssignRecord(Record rec) => record = (DefinicjaLimituRecord)rec;

        protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiDefinicjeLimitow;

        public string Nazwa
        {
            get => record.Nazwa ?? "";
            set
            {
                GetEdit(false);
                record.Nazwa = value;
            }
        }

        public bool NaliczanieNaGodziny
        {
            get => record.NaliczanieNaGodziny;
            set
            {
                GetEdit(false);
                record.NaliczanieNaGodziny = value;
            }
        }

        /// <summary>The yearly amount.</summary>
        public int Limit
        {
            get => record.Limit;
            set
            {
                GetEdit(false);
                record.Limit = value;
            }
        }

        public override string ToString() => Nazwa;
    }

    /// <summary>A limit of an employee over a period: the amount, a correction and what absences used.</summary>
    public class LimitNieobecnosci : Row
    {
        private LimitNieobecnosciRecord record;

        public LimitNieobecnosci() : base(true)
        {
        }

        public LimitNieobecnosci(Pracownik pracownik, DefinicjaLimitu definicja) : this()
        {
            record.Pracownik = pracownik;
            record.Definicja = definicja;
            record.Limit = definicja?.Limit ?? 0;
            record.Okres = new FromTo(new Date(Date.Today.Year, 1, 1), new Date(Date.Today.Year, 12, 31));
        }

        protected override void AssignRecord(Record rec) => record = (LimitNieobecnosciRecord)rec;

        protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiLimNieobecnosci;

        public Pracownik Pracownik
        {
            get => (Pracownik)GetRowReference(ref record.Pracownik);
            set
            {
                GetEdit(false);
                record.Pracownik = value;
            }
        }

        public DefinicjaLimitu Definicja
        {
            get => (DefinicjaLimitu)GetRowReference(ref record.Definicja);
            set
            {
                GetEdit(false);
                record.Definicja = value;
            }
        }

        public FromTo Okres
        {
            get => record.Okres;
            set
            {
                GetEdit(false);
                record.Okres = value;
            }
        }

        public int Limit
        {
            get => record.Limit;
            set
            {
                GetEdit(false);
                record.Limit = value;
            }
        }

        public int Zmiana
        {
            get => record.Zmiana;
            set
            {
                GetEdit(false);
                record.Zmiana = value;
            }
        }

        /// <summary>Used amount (as last computed by Przelicz).</summary>
        public int Wykorzystane => record.Wykorzystane;

        public int Pozostalo => Limit + Zmiana - Wykorzystane;

        public int PozostaloDni => Pozostalo;

        /// <summary>Recomputes the used amount from the employee's absences counted against this limit within its period.</summary>
        public void Przelicz()
        {
            var pracownik = Pracownik;
            var definicja = Definicja;
            int wykorzystane = 0;
            if (pracownik != null && definicja != null && Session != null && Okres != FromTo.Empty)
            {
                foreach (Nieobecnosc n in KalendModule.GetInstance(Session).Nieobecnosci.WgPracownik[pracownik])
                {
                    if (n.Definicja?.Limit != definicja)
                        continue;
                    var czesc = n.Okres * Okres;
                    if (czesc == FromTo.Empty)
                        continue;
                    if (definicja.NaliczanieNaGodziny)
                        wykorzystane += (int)Math.Round(n.Definicja.TypOkresu == TypOkresuNieobecności.Godzinowy && n.Czas != Time.Zero
                            ? n.Czas.TotalHours
                            : new KalkulatorPlanu(pracownik).Norma(czesc).Czas.TotalHours);
                    else
                        wykorzystane += new KalkulatorPlanu(pracownik).Norma(czesc).Dni;
                }
            }
            GetEdit(false);
            record.Wykorzystane = wykorzystane;
        }

        public override string ToString() => Definicja + " " + Okres + " " + Limit;
    }

    public class LimitNieobecnosciStd : LimitNieobecnosci
    {
        public LimitNieobecnosciStd()
        {
        }

        public LimitNieobecnosciStd(Pracownik pracownik, DefinicjaLimitu definicja) : base(pracownik, definicja)
        {
        }
    }

    /// <summary>Accrual of limits: adds the limit of Pars.Definicja for Pars.Okres to each employee who has none there.</summary>
    public class NaliczanieLimitow
    {
        public Params Pars { get; set; }
        public IEnumerable<Pracownik> Pracownicy { get; set; }

        public void DodajLimit()
        {
            if (Pars?.Definicja == null || Pracownicy == null)
                return;
            var okres = Pars.Okres == FromTo.Empty
                ? new FromTo(new Date(Date.Today.Year, 1, 1), new Date(Date.Today.Year, 12, 31))
                : Pars.Okres;
            foreach (var pracownik in Pracownicy)
            {
                var module = KalendModule.GetInstance(pracownik.Session);
                bool jest = module.LimNieobecnosci.WgPracownik[pracownik, Pars.Definicja].Cast<LimitNieobecnosci>().Any(l => l.Okres == okres);
                if (jest)
                    continue;
                var limit = new LimitNieobecnosciStd(pracownik, Pars.Definicja);
                module.LimNieobecnosci.AddRow(limit);
                limit.Okres = okres;
                limit.Przelicz();
            }
        }

        public class Params
        {
            public Params(Context context)
            {
                Context = context;
            }

            public Context Context { get; }
            public DefinicjaLimitu Definicja { get; set; }
            public FromTo Okres { get; set; } = FromTo.Empty;
        }
    }

    /// <summary>A list of rows (a view) of a table, key or sub-table, filtered by Condition.</summary>
    public class View<T> : View, IEnumerable<T>
    {
        public View(Session session, IEnumerable rows) : base(session, rows)
        {
        }

        private IEnumerable<T> Items()
        {
            var e = base.GetEnumerator();
            while (e.MoveNext())
                yield return (T)e.Current;
        }

        public new IEnumerator<T> GetEnumerator() => Items().GetEnumerator();

        public T GetFirst() => Items().FirstOrDefault();

        public TRow GetFirst<TRow>() => Items().OfType<TRow>().FirstOrDefault();

        public T GetLast() => Items().LastOrDefault();

        public int Count => Items().Count();
    }
}
