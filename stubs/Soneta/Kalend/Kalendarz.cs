// Stand-in for the host framework: rows of Soneta.Kalend calendars: Kalendarz, DefinicjaDnia, DefinicjaStrefy, the days of
// a calendar or of an employee's plan (DzienKalendarzaBase, DzienKalendarza, DzienPlanu) and their zones (StrefaKalendarza),
// the employee's work days (DzienPracy) and their zones (StrefaPracy). Data lives in records; times are computed from them.

using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Web.Business.Workers;

namespace Soneta.Kalend
{
    #region Records

    public class KalendarzRecord : Record
    {
        public string Nazwa;
        public Kalendarz.SystemyCzasuPracy SystemCzasuPracy;
        public bool Blokada;
        public IRow DefinicjaDnia;
        public IRow DefinicjaWolnego;
        public IRow DefinicjaSwieta;
        public Time NormaDobowa;
        public bool RownowaznyCzasPracy;
        public bool RuchomyCzasPracy;
        public bool UwzglWymiarEtatu;
        public Time NocneOd;
        public Time NocneDo;
        public int NadgodzinyOkres;
        public Date NadgodzinyOdDnia;
        public Time NadgodzinyWartoscDobowa;
    }

    public class DefinicjaDniaRecord : Record
    {
        public string Kod;
        public string Nazwa;
        public TypDnia Typ;
        public Time OdGodziny;
        public Time Czas;
        public Time WejścieDo;
        public Time TolerancjaWe;
    }

    public class DefinicjaStrefyRecord : Record
    {
        public string Kod;
        public string Nazwa;
        public TypStrefy Typ;
        public bool Wchodzi;
        public Time OdGodziny;
        public Time Czas;
    }

    public class DzienKalendarzaBaseRecord : Record
    {
        public bool Plan;
        public IRow Kalendarz;
        public IRow Pracownik;
        public Date Data;
        public IRow Definicja;
        public Time OdGodziny;
        public Time Czas;
        public Time WejścieDo;
    }

    public class DzienPracyRecord : Record
    {
        public IRow Pracownik;
        public Date Data;
        public IRow Definicja;
    }

    /// <summary>A zone: of a calendar/plan day, of a day definition (StrefaKalendarza) or of a work day (StrefaPracy).</summary>
    public class StrefaRecord : Record
    {
        public IRow Dzien;
        public IRow DefinicjaDnia;
        public IRow Definicja;
        public Time OdGodziny;
        public Time Czas;
    }

    #endregion

    /// <summary>Hours of a row (start, length, end); writing them edits the row.</summary>
    public class GodzinyPracy
    {
        private readonly Func<Time> odGodziny;
        private readonly Action<Time> setOdGodziny;
        private readonly Func<Time> czas;
        private readonly Action<Time> setCzas;

        public GodzinyPracy(Func<Time> odGodziny, Action<Time> setOdGodziny, Func<Time> czas, Action<Time> setCzas)
        {
            this.odGodziny = odGodziny;
            this.setOdGodziny = setOdGodziny;
            this.czas = czas;
            this.setCzas = setCzas;
        }

        public Time OdGodziny
        {
            get => odGodziny();
            set => setOdGodziny(value);
        }

        public Time Czas
        {
            get => czas();
            set => setCzas(value);
        }

        public Time DoGodziny
        {
            get => OdGodziny == Time.Empty ? Time.Empty : OdGodziny + Czas;
            set => Czas = value - OdGodziny;
        }

        public bool IsReadOnlyOdGodziny() => setOdGodziny == null;

        public bool IsReadOnlyCzas() => setCzas == null;

        public bool IsReadOnlyDoGodziny() => setCzas == null;

        public override string ToString() => OdGodziny + " " + Czas;
    }

    /// <summary>A zone of a day (a calendar, plan or work day zone, or a computed one).</summary>
    public interface IStrefa
    {
        DefinicjaStrefy Definicja { get; }
        Time OdGodziny { get; }
        Time Czas { get; }
    }

    public interface IStrefaExt : IStrefa
    {
    }

    public partial class KalendModule
    {
        public abstract class KalendarzBaseRow : Row
        {
            private KalendarzRecord record;

            protected KalendarzBaseRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec) => record = (KalendarzRecord)rec;

            protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiKalendarze;

            internal KalendarzRecord Rec => record;

            public string Nazwa
            {
                get => record.Nazwa ?? "";
                set
                {
                    GetEdit(false);
                    record.Nazwa = value;
                }
            }

            /// <summary>Days of the calendar: [date] gives its stored day, else a day made from the calendar's definitions.</summary>
            public KalendarzDni Dni => new KalendarzDni(this as Kalendarz ?? (this as KalendarzPracownika)?.Kalendarz);

            /// <summary>The employee whose plan this is (none for a shared calendar).</summary>
            public virtual Pracownik Pracownik => null;

            public virtual bool UwzglWymiarEtatu
            {
                get => record.UwzglWymiarEtatu;
                set
                {
                    GetEdit(false);
                    record.UwzglWymiarEtatu = value;
                }
            }

            public virtual bool RuchomyCzasPracy
            {
                get => record.RuchomyCzasPracy;
                set
                {
                    GetEdit(false);
                    record.RuchomyCzasPracy = value;
                }
            }

            public override string ToString() => Nazwa;
        }

        public abstract class DzienKalendarzaBaseRow : Row
        {
            private DzienKalendarzaBaseRecord record;

            protected DzienKalendarzaBaseRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec) => record = (DzienKalendarzaBaseRecord)rec;

            protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiDniKalendarza;

            internal DzienKalendarzaBaseRecord Rec => record;

            public Date Data
            {
                get => record.Data;
                set
                {
                    GetEdit(false);
                    record.Data = value;
                }
            }

            /// <summary>The calendar of the day: its own calendar, or for a plan day the employee's plan.</summary>
            public KalendarzBase Kalendarz
            {
                get => (KalendarzBase)GetRowReference(ref record.Kalendarz) ?? KalendarzPracownika();
                set
                {
                    GetEdit(false);
                    record.Kalendarz = value;
                }
            }

            internal virtual KalendarzBase KalendarzPracownika() => null;

            /// <summary>The definition of a day that has none of its own (a plan day: its calendar's day).</summary>
            internal virtual DefinicjaDnia DomyslnaDefinicja() => null;

            public DefinicjaDnia Definicja
            {
                get => (DefinicjaDnia)GetRowReference(ref record.Definicja) ?? DomyslnaDefinicja();
                set
                {
                    var definicja = value;
                    DzienKalendarzaBaseSchema.DefinicjaBeforeEdit?.Invoke(this, ref definicja);
                    GetEdit(false);
                    var zmiana = !Equals(record.Definicja, definicja);
                    record.Definicja = definicja;
                    if (zmiana)
                        ((DzienKalendarzaBase)this).StrefyZDefinicji();
                }
            }

            protected override void OnDeleting()
            {
                DzienKalendarzaBaseSchema.OnDeleting?.Invoke(this);
                base.OnDeleting();
                if (Session != null)
                    foreach (var strefa in KalendModule.GetInstance(Session).StrefyKalandarza.WgDzien[this].ToList())
                        strefa.Delete();
            }
        }

        public abstract class DzienPracyRow : Row
        {
            private DzienPracyRecord record;

            protected DzienPracyRow() : base(true)
            {
            }

            protected override void AssignRecord(Record rec) => record = (DzienPracyRecord)rec;

            protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiDniPracy;

            internal DzienPracyRecord Rec => record;

            public Pracownik Pracownik
            {
                get => (Pracownik)GetRowReference(ref record.Pracownik);
                set
                {
                    GetEdit(false);
                    record.Pracownik = value;
                }
            }

            public Date Data
            {
                get => record.Data;
                set
                {
                    GetEdit(false);
                    record.Data = value;
                }
            }

            /// <summary>The day definition of the work day (set by Copy; else the plan's).</summary>
            public DefinicjaDnia Definicja
            {
                get => (DefinicjaDnia)GetRowReference(ref record.Definicja) ?? Pracownik?.Czasy.KalkPlanu[Data]?.Definicja;
                set
                {
                    GetEdit(false);
                    record.Definicja = value;
                }
            }

            protected override void OnAdded()
            {
                base.OnAdded();
                DzienPracySchema.OnAdded?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                DzienPracySchema.OnDeleting?.Invoke(this);
                foreach (var strefa in ((DzienPracy)this).Strefy.ToList())
                    strefa.Delete();
                base.OnDeleting();
            }
        }
    }

    /// <summary>The days of a calendar, by date; enumerates its stored days.</summary>
    public class KalendarzDni : IEnumerable<DzienKalendarza>
    {
        private readonly Kalendarz kalendarz;

        internal KalendarzDni(Kalendarz kalendarz)
        {
            this.kalendarz = kalendarz;
        }

        public DzienKalendarza this[Date data]
        {
            get
            {
                if (kalendarz == null)
                    return null;
                var session = kalendarz.Session;
                var dzien = session == null ? null : KalendModule.GetInstance(session).DniKalendarza.WgKalendarz[kalendarz][data];
                return dzien ?? new DzienKalendarza(kalendarz, data, kalendarz.DomyslnaDefinicja(data));
            }
        }

        public IEnumerator<DzienKalendarza> GetEnumerator() =>
            (kalendarz?.Session == null ? Enumerable.Empty<DzienKalendarza>() : KalendModule.GetInstance(kalendarz.Session).DniKalendarza.WgKalendarz[kalendarz].ToList()).GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class KalendarzBase : KalendModule.KalendarzBaseRow
    {
    }

    public class Kalendarz : KalendarzBase
    {
        public enum SystemyCzasuPracy
        {
            Normalny,
            StałyCzas = Normalny,
            Stały = Normalny,
            Fixed = Normalny,
            Zmianowy,
            Zadaniowy,
            Równoważny,
        }

        public SystemyCzasuPracy SystemCzasuPracy
        {
            get => Rec.SystemCzasuPracy;
            set
            {
                GetEdit(false);
                Rec.SystemCzasuPracy = value;
            }
        }

        public bool Blokada
        {
            get => Rec.Blokada;
            set
            {
                GetEdit(false);
                Rec.Blokada = value;
            }
        }

        /// <summary>Definition of a working day (Monday to Friday).</summary>
        public DefinicjaDnia DefinicjaDnia
        {
            get => (DefinicjaDnia)GetRowReference(ref Rec.DefinicjaDnia) ?? PierwszaDefinicja(TypDnia.Pracy);
            set
            {
                GetEdit(false);
                Rec.DefinicjaDnia = value;
            }
        }

        /// <summary>Definition of a day off (Saturday).</summary>
        public DefinicjaDnia DefinicjaWolnego
        {
            get => (DefinicjaDnia)GetRowReference(ref Rec.DefinicjaWolnego) ?? PierwszaDefinicja(TypDnia.Wolny);
            set
            {
                GetEdit(false);
                Rec.DefinicjaWolnego = value;
            }
        }

        /// <summary>Definition of a Sunday or a holiday.</summary>
        public DefinicjaDnia DefinicjaSwieta
        {
            get => (DefinicjaDnia)GetRowReference(ref Rec.DefinicjaSwieta) ?? PierwszaDefinicja(TypDnia.Swieto) ?? DefinicjaWolnego;
            set
            {
                GetEdit(false);
                Rec.DefinicjaSwieta = value;
            }
        }

        private DefinicjaDnia PierwszaDefinicja(TypDnia typ) =>
            Session == null ? null : KalendModule.GetInstance(Session).DefinicjeDni.Cast<DefinicjaDnia>().FirstOrDefault(d => d.Typ == typ);

        /// <summary>The definition of a day that has no stored day: by weekday and holidays.</summary>
        internal DefinicjaDnia DomyslnaDefinicja(Date data)
        {
            if (data.DayOfWeek == DayOfWeek.Sunday || Date.Holidays(data.Year).Contains(data))
                return DefinicjaSwieta;
            if (data.DayOfWeek == DayOfWeek.Saturday)
                return DefinicjaWolnego;
            return DefinicjaDnia;
        }

        /// <summary>Daily norm (8:00 when not set).</summary>
        public Time NormaDobowa
        {
            get => Rec.NormaDobowa == Time.Empty || Rec.NormaDobowa == Time.Zero ? new Time(8, 0) : Rec.NormaDobowa;
            set
            {
                GetEdit(false);
                Rec.NormaDobowa = value;
            }
        }

        public bool RownowaznyCzasPracy
        {
            get => Rec.RownowaznyCzasPracy;
            set
            {
                GetEdit(false);
                Rec.RownowaznyCzasPracy = value;
            }
        }

        /// <summary>Night hours of the calendar (22:00-6:00 when not set).</summary>
        public NocneInfo Nocne => new NocneInfo(
            Rec.NocneOd == Time.Empty ? new Time(22, 0) : Rec.NocneOd,
            Rec.NocneDo == Time.Empty ? new Time(6, 0) : Rec.NocneDo);

        /// <summary>Overtime settlement: period in months (1 when not set), first day, daily value (the daily norm when not set).</summary>
        public NadgodzinyInfo Nadgodziny => new NadgodzinyInfo(
            Rec.NadgodzinyOkres <= 0 ? 1 : Rec.NadgodzinyOkres,
            Rec.NadgodzinyOdDnia,
            Rec.NadgodzinyWartoscDobowa == Time.Empty || Rec.NadgodzinyWartoscDobowa == Time.Zero ? NormaDobowa : Rec.NadgodzinyWartoscDobowa);

        public class NocneInfo
        {
            internal NocneInfo(Time od, Time @do)
            {
                Od = od;
                DoUI = @do;
            }

            public Time Od { get; }
            public Time DoUI { get; }
            public Time Do => DoUI;
        }

        public class NadgodzinyInfo
        {
            internal NadgodzinyInfo(int okres, Date odDnia, Time wartoscDobowa)
            {
                Okres = okres;
                OdDnia = odDnia;
                WartoscDobowa = wartoscDobowa;
            }

            public int Okres { get; }
            public Date OdDnia { get; }
            public Time WartoscDobowa { get; }
        }
    }

    /// <summary>Definition of a day: its kind, default hours and (as StrefaKalendarza rows) its zones.</summary>
    public class DefinicjaDnia : Row
    {
        private DefinicjaDniaRecord record;

        public DefinicjaDnia() : base(true)
        {
        }

        protected override void AssignRecord(Record rec) => record = (DefinicjaDniaRecord)rec;

        protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiDefinicjeDni;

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

        public TypDnia Typ
        {
            get => record.Typ;
            set
            {
                GetEdit(false);
                record.Typ = value;
            }
        }

        public GodzinyPracy Praca => new GodzinyPracy(() => OdGodziny, v => OdGodziny = v, () => Czas, v => Czas = v);

        public Time OdGodziny
        {
            get => record.OdGodziny;
            set
            {
                GetEdit(false);
                record.OdGodziny = value;
            }
        }

        public Time Czas
        {
            get => record.Czas == Time.Empty ? Time.Zero : record.Czas;
            set
            {
                GetEdit(false);
                record.Czas = value;
            }
        }

        /// <summary>Latest start of work (the start when not set).</summary>
        public Time WejścieDo
        {
            get => record.WejścieDo == Time.Empty ? record.OdGodziny : record.WejścieDo;
            set
            {
                GetEdit(false);
                record.WejścieDo = value;
            }
        }

        public Time TolerancjaWe
        {
            get => record.TolerancjaWe == Time.Empty ? Time.Zero : record.TolerancjaWe;
            set
            {
                GetEdit(false);
                record.TolerancjaWe = value;
            }
        }

        public IEnumerable<StrefaKalendarza> Strefy =>
            Session == null ? Enumerable.Empty<StrefaKalendarza>() : KalendModule.GetInstance(Session).StrefyKalandarza.WgDzien[this];

        public override string ToString() => Kod;
    }

    /// <summary>Definition of a zone: code, kind, whether it counts as working time, default hours.</summary>
    public class DefinicjaStrefy : Row
    {
        private DefinicjaStrefyRecord record;

        public DefinicjaStrefy() : base(true)
        {
        }

        protected override void AssignRecord(Record rec) => record = (DefinicjaStrefyRecord)rec;

        protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiDefinicjeStref;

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

        public TypStrefy Typ
        {
            get => record.Typ;
            set
            {
                GetEdit(false);
                record.Typ = value;
            }
        }

        /// <summary>True when the zone counts as working time.</summary>
        public bool Wchodzi
        {
            get => record.Wchodzi;
            set
            {
                GetEdit(false);
                record.Wchodzi = value;
            }
        }

        public GodzinyPracy Praca => new GodzinyPracy(() => OdGodziny, v => OdGodziny = v, () => Czas, v => Czas = v);

        public Time OdGodziny
        {
            get => record.OdGodziny;
            set
            {
                GetEdit(false);
                record.OdGodziny = value;
            }
        }

        public Time Czas
        {
            get => record.Czas == Time.Empty ? Time.Zero : record.Czas;
            set
            {
                GetEdit(false);
                record.Czas = value;
            }
        }

        public override string ToString() => Kod;
    }

    /// <summary>A day of a calendar or of an employee's plan. Its hours come from its zones, else from its own fields, else from its definition.</summary>
    public abstract class DzienKalendarzaBase : KalendModule.DzienKalendarzaBaseRow
    {
        public IEnumerable<StrefaKalendarza> Strefy
        {
            get
            {
                if (Session != null && State != RowState.Detached)
                    return KalendModule.GetInstance(Session).StrefyKalandarza.WgDzien[this].ToList();
                return Definicja?.Strefy ?? Enumerable.Empty<StrefaKalendarza>();
            }
        }

        /// <summary>A day that gets a new definition gets its zones: the day's own zones are replaced by copies of the definition's.</summary>
        internal void StrefyZDefinicji()
        {
            if (Session == null || State == RowState.Detached || Definicja == null)
                return;
            var module = KalendModule.GetInstance(Session);
            foreach (var strefa in module.StrefyKalandarza.WgDzien[this].ToList())
                strefa.Delete();
            foreach (var strefa in Definicja.Strefy.ToList())
            {
                var nowa = new StrefaKalendarza(this);
                module.StrefyKalandarza.AddRow(nowa);
                nowa.Definicja = strefa.Definicja;
                nowa.OdGodziny = strefa.OdGodziny;
                nowa.Czas = strefa.Czas;
            }
        }

        /// <summary>The zones the hours are computed from: the day's own, else (when the day sets no time) its definition's.</summary>
        internal List<StrefaKalendarza> StrefyDoLiczenia()
        {
            var strefy = Strefy.ToList();
            if (strefy.Count == 0 && Rec.Czas == Time.Empty && Definicja != null)
                strefy = Definicja.Strefy.ToList();
            return strefy;
        }

        private IEnumerable<IStrefa> StrefyPracy => StrefyDoLiczenia().Where(s => s.Definicja == null || s.Definicja.Wchodzi);

        public Time OdGodziny
        {
            get
            {
                var strefy = StrefyPracy.Where(s => s.OdGodziny != Time.Empty).ToList();
                if (strefy.Count > 0)
                    return strefy.Min(s => s.OdGodziny);
                if (Rec.OdGodziny != Time.Empty)
                    return Rec.OdGodziny;
                return Definicja?.Praca.OdGodziny ?? Time.Empty;
            }
        }

        /// <summary>Planned working time of the day.</summary>
        public Time Czas
        {
            get
            {
                var strefy = StrefyPracy.ToList();
                if (strefy.Count > 0)
                    return strefy.Aggregate(Time.Zero, (sum, s) => sum + s.Czas);
                if (Rec.Czas != Time.Empty)
                    return Rec.Czas;
                return Definicja?.Praca.Czas ?? Time.Zero;
            }
        }

        public GodzinyPracy Praca => new GodzinyPracy(
            () => OdGodziny, v => { GetEdit(false); Rec.OdGodziny = v; },
            () => Czas, v => { GetEdit(false); Rec.Czas = v; });

        public Time WejścieDo
        {
            get => Rec.WejścieDo != Time.Empty ? Rec.WejścieDo : Definicja?.WejścieDo ?? Time.Empty;
            set
            {
                GetEdit(false);
                Rec.WejścieDo = value;
            }
        }

        public bool IsReadOnlyWejścieDo() => false;

        public Time TolerancjaWe => Definicja?.TolerancjaWe ?? Time.Zero;

        public bool RuchomyCzasPracy => Kalendarz?.RuchomyCzasPracy ?? false;

        public bool ReadOnlyFlag => false;

        public bool GetCanDelete() => true;

        /// <summary>Makes this day a copy of a calendar day: its definition, hours and zones.</summary>
        public void Kopiuj(DzienKalendarzaBase zrodlo, bool zeStrefami = true)
        {
            if (zrodlo == null)
                return;
            Definicja = zrodlo.Definicja;
            GetEdit(false);
            Rec.OdGodziny = zrodlo.Rec.OdGodziny;
            Rec.Czas = zrodlo.Rec.Czas;
            Rec.WejścieDo = zrodlo.Rec.WejścieDo;
            if (!zeStrefami || Session == null)
                return;
            var module = KalendModule.GetInstance(Session);
            foreach (var strefa in module.StrefyKalandarza.WgDzien[this].ToList())
                strefa.Delete();
            foreach (var strefa in zrodlo.StrefyDoLiczenia())
            {
                var nowa = new StrefaKalendarza(this);
                module.StrefyKalandarza.AddRow(nowa);
                nowa.Definicja = strefa.Definicja;
                nowa.OdGodziny = strefa.OdGodziny;
                nowa.Czas = strefa.Czas;
            }
        }

        public void Copy(DzienKalendarzaBase zrodlo) => Kopiuj(zrodlo);

        protected override void OnDeleting()
        {
            base.OnDeleting();
            if (Session != null)
                foreach (var strefa in KalendModule.GetInstance(Session).StrefyKalandarza.WgDzien[this].ToList())
                    strefa.Delete();
        }

        public override string ToString() => Data + " " + Definicja;
    }

    /// <summary>A day of a calendar.</summary>
    public class DzienKalendarza : DzienKalendarzaBase
    {
        public DzienKalendarza()
        {
        }

        public DzienKalendarza(Kalendarz kalendarz, Date data)
        {
            Rec.Kalendarz = kalendarz;
            Rec.Data = data;
        }

        internal DzienKalendarza(Kalendarz kalendarz, Date data, DefinicjaDnia definicja) : this(kalendarz, data)
        {
            Rec.Definicja = definicja;
        }
    }

    /// <summary>A day of an employee's own plan (it overrides the calendar's day).</summary>
    public class DzienPlanu : DzienKalendarzaBase
    {
        public DzienPlanu()
        {
            Rec.Plan = true;
        }

        public DzienPlanu(Pracownik pracownik, Date data) : this()
        {
            Rec.Pracownik = pracownik;
            Rec.Data = data;
        }

        public Pracownik Pracownik
        {
            get => (Pracownik)GetRowReference(ref Rec.Pracownik);
            set
            {
                GetEdit(false);
                Rec.Pracownik = value;
            }
        }

        internal override KalendarzBase KalendarzPracownika() => new KalendarzPracownika(Pracownik, Pracownik?[Data]?.Etat?.Kalendarz);

        internal override DefinicjaDnia DomyslnaDefinicja() => Pracownik?[Data]?.Etat?.Kalendarz?.Dni[Data]?.Definicja;
    }

    /// <summary>The plan of an employee (not stored): its employee and the calendar in force on the day.</summary>
    public class KalendarzPracownika : KalendarzBase
    {
        private readonly Pracownik pracownik;

        internal KalendarzPracownika(Pracownik pracownik, Kalendarz kalendarz)
        {
            this.pracownik = pracownik;
            Kalendarz = kalendarz;
        }

        public override Pracownik Pracownik => pracownik;
        public Kalendarz Kalendarz { get; }
        public override bool UwzglWymiarEtatu => Kalendarz?.UwzglWymiarEtatu ?? false;
        public override bool RuchomyCzasPracy => Kalendarz?.RuchomyCzasPracy ?? false;
    }

    /// <summary>Base of the zone rows: definition, start and length.</summary>
    public abstract class StrefaBase : Row, IStrefa
    {
        private StrefaRecord record;

        protected StrefaBase() : base(true)
        {
        }

        protected override void AssignRecord(Record rec) => record = (StrefaRecord)rec;

        internal StrefaRecord Rec => record;

        public DefinicjaStrefy Definicja
        {
            get => (DefinicjaStrefy)GetRowReference(ref record.Definicja);
            set
            {
                GetEdit(false);
                record.Definicja = value;
                if (value != null && record.Czas == Time.Empty)
                    record.Czas = value.Praca.Czas;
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

        public Time Czas
        {
            get => record.Czas == Time.Empty ? Time.Zero : record.Czas;
            set
            {
                GetEdit(false);
                record.Czas = value;
            }
        }

        public GodzinyPracy Praca => new GodzinyPracy(() => OdGodziny, v => OdGodziny = v, () => Czas, v => Czas = v);

        public FromTime OkresPracy() => new FromTime(OdGodziny, Czas);

        public override string ToString() => Definicja?.Kod + " " + OdGodziny + " " + Czas;
    }

    /// <summary>A zone of a calendar or plan day (or of a day definition).</summary>
    public class StrefaKalendarza : StrefaBase
    {
        public StrefaKalendarza()
        {
        }

        protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiStrefyKalendarza;

        public StrefaKalendarza(DzienKalendarzaBase dzien)
        {
            Rec.Dzien = dzien;
        }

        public StrefaKalendarza(DefinicjaDnia definicjaDnia)
        {
            Rec.DefinicjaDnia = definicjaDnia;
        }

        public DzienKalendarzaBase Dzien
        {
            get => (DzienKalendarzaBase)GetRowReference(ref Rec.Dzien);
            set
            {
                GetEdit(false);
                Rec.Dzien = value;
            }
        }

        public DefinicjaDnia DefinicjaDnia
        {
            get => (DefinicjaDnia)GetRowReference(ref Rec.DefinicjaDnia);
            set
            {
                GetEdit(false);
                Rec.DefinicjaDnia = value;
            }
        }
    }

    /// <summary>A zone of an employee's work day.</summary>
    public class StrefaPracy : StrefaBase
    {
        public StrefaPracy()
        {
        }

        protected override Soneta.Business.App.TableInfo TableInfo => KalendModule.tiStrefyPracy;

        public StrefaPracy(DzienPracy dzien)
        {
            Rec.Dzien = dzien;
        }

        public DzienPracy Dzien
        {
            get => (DzienPracy)GetRowReference(ref Rec.Dzien);
            set
            {
                GetEdit(false);
                Rec.Dzien = value;
            }
        }
    }

    /// <summary>A work day of an employee: the worked zones.</summary>
    public class DzienPracy : KalendModule.DzienPracyRow
    {
        public DzienPracy()
        {
        }

        public DzienPracy(Pracownik pracownik, Date data)
        {
            Rec.Pracownik = pracownik;
            Rec.Data = data;
        }

        public DzienPracy(Pracownik pracownik, DateTime data) : this(pracownik, (Date)data)
        {
        }

        public SubTable<StrefaPracy> Strefy => KalendModule.GetInstance((ISessionable)Session ?? Pracownik).StrefyPracy.WgDzien[this];

        /// <summary>Worked time: the zones that count as working time.</summary>
        public Time Czas => Strefy.Where(s => s.Definicja == null || s.Definicja.Wchodzi).Aggregate(Time.Zero, (sum, s) => sum + s.Czas);

        /// <summary>Start of the first zone that counts as working time (Empty when none).</summary>
        public Time OdGodziny
        {
            get
            {
                var strefy = Strefy.Where(s => (s.Definicja == null || s.Definicja.Wchodzi) && s.OdGodziny != Time.Empty).ToList();
                return strefy.Count > 0 ? strefy.Min(s => s.OdGodziny) : Time.Empty;
            }
        }

        /// <summary>Time of the zones of a code.</summary>
        public Time CzasStrefa(string kod) => Strefy.Where(s => s.Definicja?.Kod == kod).Aggregate(Time.Zero, (sum, s) => sum + s.Czas);

        public StrefaPracy DodajStrefe(string kod, Time czas, Time odGodziny, IRow zrodlo = null)
        {
            var module = KalendModule.GetInstance(Session);
            var definicja = module.DefinicjeStref.WgKodu[kod].FirstOrDefault();
            if (definicja == null)
                throw new BusException("Brak definicji strefy " + kod);
            var strefa = new StrefaPracy(this);
            module.StrefyPracy.AddRow(strefa);
            strefa.Definicja = definicja;
            strefa.OdGodziny = odGodziny;
            strefa.Czas = czas;
            return strefa;
        }

        /// <summary>Adds a zone with the days (NDODni) or the time (NDOCzas) it gives off in the "NDO" features.</summary>
        public StrefaPracy DodajStrefeNdo(string kod, Time czas, Time odGodziny, Time? ndoCzas = null, int ndoDni = 0)
        {
            var strefa = DodajStrefe(kod, czas, odGodziny);
            if (strefa.Features == null)
                return strefa;
            if (ndoDni != 0)
            {
                strefa.Features["NDODni"] = ndoDni;
                strefa.Features["NDOCzas"] = Time.Zero;
            }
            else if (ndoCzas != null)
                strefa.Features["NDOCzas"] = ndoCzas.Value;
            return strefa;
        }

        /// <summary>Makes the work day a copy of a computed day: its definition and zones.</summary>
        public void Copy(Dzien dzien)
        {
            if (dzien == null)
                return;
            Definicja = dzien.Definicja;
            var module = KalendModule.GetInstance(Session);
            foreach (var strefa in Strefy.ToList())
                strefa.Delete();
            foreach (Dzien.Strefa strefa in dzien)
            {
                var nowa = new StrefaPracy(this);
                module.StrefyPracy.AddRow(nowa);
                nowa.Definicja = strefa.Definicja;
                nowa.OdGodziny = strefa.OdGodziny;
                nowa.Czas = strefa.Czas;
            }
        }

        public override string ToString() => Pracownik + " " + Data;
    }
}
