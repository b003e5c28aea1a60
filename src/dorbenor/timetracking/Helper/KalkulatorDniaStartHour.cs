/*
 * Builds a working-day calculator for one employee and date. The constructor loads the planned day
 * from KalkulatorPlanu and the stored DzienPracy, and sets up lazy absence and status checks.
 * SetOdGodziny then picks the start hour, places the lunch half the standard hours after it and
 * rebuilds StrefyDnia through PrzeliczDzien. Absences, the whole-day-absence flag, the release
 * flag and the task-based flag are computed on first read and reused after that. The Zapisz
 * methods and ZapiszAnulowanieNieobecnosci write recalculated zones back inside a Session.Logout
 * transaction, creating a DzienPracy row first when none exists and committing after each stage. A
 * DayStartHour record supplies the remote-work flag and up to two BF breaks; it is cached in
 * _dayStartHour and loaded with DayStartHour.GetDaySH when none was given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.kalendext.Model;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
namespace dorbenor.timetracking.Helper
{
    public class KalkulatorDniaStartHour
    {
        private const string StrefaLB = "LB";
        private const string StrefaDuty = "D";

        #region Lazy Implementation
        /// <summary>
        /// Wrappers created by LazyLoad. They must exist before SetOdGodziny runs, because
        /// AnulowanieLanch and PrzeliczDzien read the values they wrap.
        /// </summary>
        private Lazy<List<OkresNieobecności>> _nieobecnosciLazy = null!;
        private Lazy<bool> _isNieobeconoscCalodziennaLazy = null!;
        private Lazy<bool> _isZadaniowyLazy = null!;
        private Lazy<bool> _isZwolnionyLazy = null!;
        /// <summary>
        /// Cached start-hour record. It is set by the methods that take a DayStartHour; otherwise
        /// GetDaySH loads it once on first need, and both recalculation and saving reuse it.
        /// </summary>
        private DayStartHour _dayStartHour;

        /// <summary>
        /// Godzina rozpoczęcia pracy w danym dniu
        /// </summary>
        /// <param name="odGodziny"></param>
        private void SetOdGodziny(Time odGodziny)
        {
            // An empty argument falls back to the planned day's own start hour, so the
            // two-argument constructor keeps the plan's start.
            GodzinOd = odGodziny != Soneta.Types.Time.Empty ? odGodziny : this.Dzien.OdGodziny;
            if (!AnulowanieLanch)
            {
                // Example: a start of 8:00 with an 8-hour standard puts the lunch at 12:00. When
                // the lunch is cancelled, GodzinaLanch is left unchanged.
                GodzinaLanch = GodzinOd + StandardWorkHours / 2;
            }

            // Zones are rebuilt only after both hours are set, since PrzeliczDzien passes GodzinOd
            // and GodzinaLanch to ZamianaGodzinyRozpoczecia.
            StrefyDnia = PrzeliczDzien();
        }

        /// <summary>
        /// Liczba godzin pełnego wymiaru w danym dniu
        /// </summary>
        private Time StandardWorkHours
        {
            get
            {
                // Before the job's period starts the standard is zero, which is below six hours
                // and so also cancels the lunch.
                if (Etat.Okres.From > this.Data)
                {
                    return Time.Zero;
                }

                // Otherwise the planned day's duration is used, with an empty duration treated as
                // zero.
                return Dzien != null && Dzien.Czas != Time.Empty ? Dzien.Czas : Time.Zero;
            }
        }

        /// <summary>
        /// Jeżeli mamy do czynienia z dniem świątecznym to zwracamy true
        /// Polowa etatu i mniej nie zwraca true 
        /// </summary>
        private bool AnulowanieLanch => IsNieobeconoscCalodzienna || StandardWorkHours < new Time(6,0) || !CzyWdniuLb();

        /// <summary>
        /// True only when the planned day has a zone with definition code LB. An empty date, a
        /// pre-employment date, the min or max date, or a missing planned day all give false. The
        /// negated result feeds AnulowanieLanch.
        /// </summary>
        private bool CzyWdniuLb()
        {
            if (this.Data == Date.Empty)
                return false;
            if (Etat.Okres.From > this.Data)
                return false;
            if (Data == Date.MinValue || Data == Date.MaxValue)
                return false;
            if (Dzien == null)
                return false;

            foreach (IStrefa strefa in this.Dzien)
            {
                if (strefa.Definicja.Kod == "LB")
                    return true;
            }
            return false;
        }

        public Pracownik Pracownik { get; }

        /// <summary>
        /// The date comes from the planned day rather than from the constructor argument, so every
        /// date-based member here depends on Dzien.
        /// </summary>
        public Date Data => this.Dzien.Data;

        /// <summary>
        /// Dzień pracy 
        /// </summary>
        public Dzien Dzien { get; }

        /// <summary>
        /// Strefa dnia na podstawie podstawowych stref dnia pracy pracownika bez nieobecności na dany dzień
        /// </summary>
        public Strefy StrefyDnia { get; private set;}

        /// <summary>
        /// Etat pracownika w dniu
        /// </summary>

        public Etat Etat => this.Pracownik[this.Data].Etat;

        public DayOfWeek DayOfWeek => this.Data.DayOfWeek;

        /// <summary>
        /// Stored working day for the date, taken from the employee's DniPracy. The save methods
        /// create it through CreateDzienPracy when it is null.
        /// </summary>
        public DzienPracy DzienPracy { get; private set; }

        public Session Session { get; }

        /// <summary>
        /// Godzina rozpoczęcia pracy
        /// </summary>
        public Time GodzinOd { get; private set; }

        /// <summary>
        /// Godzina zakończenia pracy
        /// </summary>
        public Time GodzinaDo
        {
            get
            {
                // With no zones, or only zones marked IsDelate, the end hour is empty. Otherwise
                // it is the latest To among the remaining zones; for example, zones ending at
                // 12:00 and 16:00 give 16:00.
                if (StrefyDnia == null || StrefyDnia.Count == 0 || !StrefyDnia.Any(x =>  !x.IsDelate))
                    return Time.Empty;

                return StrefyDnia?.Where(x => !x.IsDelate).Max(x => x.To) ?? Time.Empty;
            }
        }

        /// <summary>
        /// Godzina lanchu
        /// </summary>
        public Time GodzinaLanch { get; private set; }

        public List<OkresNieobecności> Nieobecnosci => _nieobecnosciLazy.Value;

        public bool IsNieobeconoscCalodzienna => _isNieobeconoscCalodziennaLazy.Value;

        public bool IsZwolniony => _isZwolnionyLazy.Value;

        public bool IsZadaniowy => _isZadaniowyLazy.Value;

        private void LazyLoad()
        {
            // Only the wrappers are created here. Each loader runs at most once per instance, on
            // the first read of its property.
            _nieobecnosciLazy = new Lazy<List<OkresNieobecności>>(NieobecnosciLoad);
            _isNieobeconoscCalodziennaLazy = new Lazy<bool>(IsNieobeconoscCalodziennaLoad);
            _isZwolnionyLazy = new Lazy<bool>(IsZwolnionyLoad);
            _isZadaniowyLazy = new Lazy<bool>(IsZadaniowyLoad);
        }

        private List<OkresNieobecności> NieobecnosciLoad()
        {
            // Absences are loaded for a one-day range that covers just Data.
            var okres = new FromTo(this.Data, this.Data);
            var calculator = new KalkulatorPracy(Pracownik);
            
            calculator.LoadOkres(okres);
            // Passes true and an empty filter array to KalkulatorPracy.Nieobecnosci, then casts
            // each result to OkresNieobecności.
            return calculator.Nieobecnosci(okres, true, Array.Empty<Soneta.Tools.Bool.Item>()).Cast<OkresNieobecności>().ToList();
        }

        private bool IsNieobeconoscCalodziennaLoad()
        {
            // True when at least one of the day's absences is whole-day.
            return Nieobecnosci.Count(x => x.Całodzienna()) > 0;
        }

        private bool IsZadaniowyLoad()
        {
            // When the SH request definition has ZadaniowyPracownikWniosek set, the employee is
            // not treated as task-based. Otherwise the calendar's TypKalendarza feature decides.
            if (TimeTrackingCoreModule.GetInstance(this.Session).DefWnioski.WgSymbol["SH"].ZadaniowyPracownikWniosek)
                return false;

           return Pracownik[Data].Etat.Kalendarz.Features.GetString("TypKalendarza") == "Zadaniowy";
        }

        private bool IsZwolnionyLoad()
        {
            // The employee counts as released when the date lies outside the period of the job
            // held on that date.
            return !Pracownik[Data].Etat.Okres.Contains(this.Data);
        }

        #endregion
        
        /// <summary>
        /// Kalkulator dnia pracy, wyliczny bazuje na planowanym dniu pracy, natomiast po wpisaniu danych wyliczany jest ostateczny i przypisywany do dnia pracy pracownika
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pracownik"></param>
        /// <param name="odGodziny"></param>
        public KalkulatorDniaStartHour(Date data, Pracownik pracownik, Time odGodziny)
        {
            this.Pracownik = pracownik;
            // The planned day is set first because Data, and through it DzienPracy and Etat, are
            // read from it.
            this.Dzien = new KalkulatorPlanu(this.Pracownik)[data];
            this.Session = this.Pracownik.Session;
            this.DzienPracy = Pracownik.DniPracy[Data];
            // LazyLoad has to precede SetOdGodziny, whose lunch and zone calculation reads the
            // lazy absence and release flags.
            this.LazyLoad();
            this.SetOdGodziny(odGodziny);
        }

        /// <summary>
        /// Kalkulator dnia pracy, wyliczny bazuje na planowanym dniu pracy, natomiast po wpisaniu danych wyliczany jest ostateczny i przypisywany do dnia pracy pracownika
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="pracownik"></param>
        public KalkulatorDniaStartHour(Date data,Pracownik pracownik):this(data,pracownik,Time.Empty)
        {
        }

        /// <summary>
        /// Kalkulator dnia pracy, wyliczny bazuje na planowanym dniu pracy, natomiast po wpisaniu danych wyliczany jest ostateczny i przypisywany do dnia pracy pracownika
        /// </summary>
        /// <param name="dayStartHour"></param>
        public KalkulatorDniaStartHour(DayStartHour dayStartHour) : this(dayStartHour.Data, dayStartHour.Pracownik, dayStartHour.OdGodziny)
        {
        }

        /// <summary>
        /// Adds a new DzienPracy row to the calendar module and copies the planned day into it.
        /// Every D zone then gets an OdGodziny feature taken from its base zone's "Od godziny"
        /// feature. If several D zones carry that feature, the last one wins; if none does, the
        /// value is zero. Callers run this inside an open Logout transaction.
        /// </summary>
        private void CreateDzienPracy(Date data)
        {
            this.DzienPracy = new DzienPracy(this.Pracownik, data);
            KalendModule.GetInstance(this.Session).DniPracy.AddRow(this.DzienPracy);
            this.DzienPracy.Copy(this.Dzien);
            var czasStart = Time.Zero;
            foreach (Dzien.Strefa strefa in this.Dzien.Where(x => x.Definicja.Kod == "D").Cast<Dzien.Strefa>())
            {
                if (strefa.Bazowa.Features.Definitions.Contains("Od godziny"))
                    czasStart = strefa.Bazowa.Features.GetTime("Od godziny");
            }
            foreach (var strefa in this.DzienPracy.Strefy.Where(x => x.Definicja.Kod == "D"))
                strefa.Features["OdGodziny"] = czasStart;
        }

        /// <summary>
        /// Wyliczenie czasu startowego pracy
        /// Stawiamy czas rozpoczęcia w tedy gdy jest większy niż Czas.empty
        /// </summary>
        /// <returns></returns>
        private Time AktualizujGodzineRozpoczecia()
        {
            // Returns the planned start hour, or zero when that hour is empty or zero.
            return !Time.IsEmptyOrZero(this.Dzien.OdGodziny) ? this.Dzien.OdGodziny : Time.Zero;
        }

        /// <summary>
        /// Adds the ONG and WP zone time of the stored day to the span of each partial-day absence
        /// of the free-hour type, and reports whether the total equals the standard hours exactly.
        /// Example: 4h of ONG plus a 4h absence on an 8h day gives true. Without a stored day the
        /// answer is false.
        /// </summary>
        private bool SprawdzWnioskiCalyDzien()
        {
            if (this.DzienPracy == null)
                return false;
            
            var czasWnioskow = new[]
                {
                    "ONG",
                    "WP"
                }.Aggregate<string, Time>(Time.Zero, (current, kod) => current + this.DzienPracy.CzasStrefa(kod));

            foreach (OkresNieobecności okresNieobecności in this.Nieobecnosci)
            {
                if(okresNieobecności != null && okresNieobecności.Definicja.TypOkresu == TypOkresuNieobecności.GodzinowyDowolny &&
                   !okresNieobecności.Całodzienna())
                    czasWnioskow += ((Nieobecnosc)okresNieobecności).DoGodziny - ((Nieobecnosc)okresNieobecności).OdGodziny;
            }

            return czasWnioskow == this.StandardWorkHours;
        }

        /// <summary>
        /// Returns the start of the first LB zone only when the given time is zero. A non-zero
        /// time, a min or max date, or a missing planned day return the input unchanged.
        /// </summary>
        private Time AktualizujGodzineLanch(Time czas)
        {
            if (Data == Date.MinValue || Data == Date.MaxValue)
                return czas;
            if (Dzien == null)
                return czas;

            foreach (IStrefa strefa in this.Dzien)
            {
                if (strefa.Definicja.Kod == "LB" && czas == Time.Zero)
                    return strefa.OdGodziny;
            }
            return czas;
        }

        public Strefy PrzeliczDzien()
        {
            Strefy strefy = null;
            // No zones are produced for a whole-day absence or a released employee.
            if (this.IsNieobeconoscCalodzienna || this.IsZwolniony) 
                return null;

            // The stored working day is preferred over the plan as the source of zones; with
            // neither present, the result is null.
            if (this.DzienPracy != null)
                strefy = new Strefy(this.DzienPracy, Nieobecnosci);
            else if (this.Dzien != null)
                strefy = new Strefy(this.Dzien,Nieobecnosci);

            if (strefy == null)
                return null;

            if (_dayStartHour == null)
                _dayStartHour = DayStartHour.GetDaySH(Pracownik, Data);

            var dayStartHour = _dayStartHour;
            // With the nursing-break flag set, existing BF zones are dropped and one BF zone is
            // added for each break whose start hour is set.
            if (dayStartHour != null && dayStartHour.PrzerwaKarmienie)
            {
                // uzytkownik bedzie mogl wpisac w aplikacji swoje przerwy - jesli nie wpisze niech zostanie domylsna przerwa karmienie
                strefy.RemoveAll(x => x.KodStrefy == "BF");
                if (_dayStartHour.Przerwa1OdGodziny != Time.Empty)
                    strefy.Add(new StrefaEx(_dayStartHour.Przerwa1OdGodziny, _dayStartHour.Przerwa1Czas, Data, "BF",true));
                if (_dayStartHour.Przerwa2OdGodziny != Time.Empty)
                    strefy.Add(new StrefaEx(_dayStartHour.Przerwa2OdGodziny, _dayStartHour.Przerwa2Czas, Data, "BF", true));
            }

            // Zones are sorted by start before the start hour and lunch are applied.
            strefy.SortByFrom();

            strefy.ZamianaGodzinyRozpoczecia(GodzinOd, GodzinaLanch, AnulowanieLanch);

            return strefy;
        }

        public Strefy PrzeliczStrefy()
        {
            // Reapplies the current start and lunch hours to the cached zones in place, without
            // rebuilding them. It returns null when PrzeliczDzien gave null.
            StrefyDnia?.ZamianaGodzinyRozpoczecia(GodzinOd, GodzinaLanch, AnulowanieLanch);
            return StrefyDnia;
        }

        public void Zapisz(DayStartHour dayStartHour)
        {
            // Caches the given record so saving uses its remote-work flag and breaks instead of
            // loading one, then saves in this calculator's own session.
            this._dayStartHour = dayStartHour;
            Zapisz(this.Session);
        }

        /// <summary>
        /// Usunięcie lanchu w przypadku dnia świątecznego 
        /// </summary>
        /// <param name="dayStartHour"></param>
        public void ZapiszAnulowanieNieobecnosci(DayStartHour dayStartHour)
        {

            //Zdefiniowanie _dayStartHour czyli tworzenie nowego obiektu musi być poza blokiem uzycia using (var transaction = this.Session.Logout(true)) 
            //gdzie jest wykonywane newTransaction() ponieważ narusza zasady programowania w Sonecie.
            this._dayStartHour = dayStartHour;

            // Nothing is written for a whole-day absence or a released employee, though the record
            // is already cached.
            if (this.IsNieobeconoscCalodzienna || this.IsZwolniony)
                return;

            using (ITransaction transaction = this.Session.Logout(true))
            {
                // A newly created day is committed, then every zone copied into it is deleted, so
                // only the zones built below get saved.
                if (this.DzienPracy == null)
                {
                    this.CreateDzienPracy(this.Data);
                    transaction.CommitUI();
                            
                    if (this.DzienPracy != null)
                    {
                        foreach (StrefaPracy strefaPracy in this.DzienPracy.Strefy)
                            strefaPracy.Delete();
                    }
                
                    transaction.CommitUI();
                }

                        // The remote-work flag is copied only when both the extension and the
                        // record exist.
                        var dzienPracy = dorbenor.timetracking.Model.DzienPracyExt.GetDzienPracyExt(DzienPracy);
                
                        if (dzienPracy != null && _dayStartHour != null)
                        {
                            dzienPracy.PracaZdalna = _dayStartHour.PracaZdalna;
                            transaction.CommitUI();
                        }

                        // Zones here are built from both the planned and the stored day, whereas
                        // Zapisz(Session) builds them from the stored day alone.
                        var strefy = new Strefy(this.Dzien, DzienPracy, Nieobecnosci);

                        //Definiujemy _dayStartHour
                        if(_dayStartHour == null)
                            _dayStartHour = DayStartHour.GetDaySH(Pracownik, Data);

                        if (_dayStartHour != null && _dayStartHour.PrzerwaKarmienie)
                        {
                            // uzytkownik bedzie mogl wpisac w aplikacji swoje przerwy - jesli nie wpisze niech zostanie domylsna przerwa karmienie
                            strefy.RemoveAll(x => x.KodStrefy == "BF");
                            if (_dayStartHour.Przerwa1OdGodziny != Time.Empty)
                                strefy.Add(new StrefaEx(_dayStartHour.Przerwa1OdGodziny, _dayStartHour.Przerwa1Czas, Data, "BF",true));
                            if (_dayStartHour.Przerwa2OdGodziny != Time.Empty)
                                strefy.Add(new StrefaEx(_dayStartHour.Przerwa2OdGodziny, _dayStartHour.Przerwa2Czas, Data, "BF",true));
                        }
                        // The zones are disposed after Save writes them into the session, and the
                        // following CommitUI persists them.
                        using(strefy)
                        {
                            strefy.ZamianaGodzinyRozpoczecia(GodzinOd, GodzinaLanch, AnulowanieLanch);

                            strefy.Save(this.Session);
                            transaction.CommitUI();
                        }
                        
            }
        }

        /// <summary>
        /// Zapisanie dnia pracy na podstawie wpisu a następnie przypisanie do dnia pracy pracownika
        /// </summary>
        public void Zapisz(Session session)
        {
            // Unlike ZapiszAnulowanieNieobecnosci, only the stored day's BF zones are deleted
            // before new zones are saved, and the transaction is opened on the session passed in.
            if (this.IsNieobeconoscCalodzienna || this.IsZwolniony)
                return;

            using (ITransaction transaction = session.Logout(true))
            {
                if (this.DzienPracy == null)
                    this.CreateDzienPracy(this.Data);

                // Commits the newly created day, if any, before its zones are read.
                transaction.CommitUI();
                if (this.DzienPracy != null)
                {
                    foreach (StrefaPracy strefaPracy in this.DzienPracy.Strefy)
                    {
                        if (strefaPracy.Definicja.Kod == "BF")
                            strefaPracy.Delete();
                    }
                    transaction.CommitUI();

                    var dzienPracy = dorbenor.timetracking.Model.DzienPracyExt.GetDzienPracyExt(DzienPracy);
                    if (dzienPracy != null && _dayStartHour != null)
                    {
                        dzienPracy.PracaZdalna = _dayStartHour.PracaZdalna;
                        transaction.CommitUI();
                    }

                    var strefy = new Strefy(DzienPracy, Nieobecnosci);

                    if (_dayStartHour == null)
                        _dayStartHour = DayStartHour.GetDaySH(Pracownik, Data);

                    if (_dayStartHour != null && _dayStartHour.PrzerwaKarmienie)
                    {
                        // uzytkownik bedzie mogl wpisac w aplikacji swoje przerwy - jesli nie wpisze niech zostanie domylsna przerwa karmienie
                        strefy.RemoveAll(x => x.KodStrefy == "BF");
                        if (_dayStartHour.Przerwa1OdGodziny != Time.Empty)
                            strefy.Add(new StrefaEx(_dayStartHour.Przerwa1OdGodziny, _dayStartHour.Przerwa1Czas, Data, "BF",true));
                        if (_dayStartHour.Przerwa2OdGodziny != Time.Empty)
                            strefy.Add(new StrefaEx(_dayStartHour.Przerwa2OdGodziny, _dayStartHour.Przerwa2Czas, Data, "BF",true));
                    }
                    using (strefy)
                    {
                        strefy.ZamianaGodzinyRozpoczecia(GodzinOd, GodzinaLanch, AnulowanieLanch);

                        strefy.Save(session);
                    }
                    
                }
                
                // This final commit also runs when no working day is available after creation.
                transaction.CommitUI();
            }
        }

        public override string ToString()
        {
            return $"Data: {Data}, {DayOfWeek}";
        }
    }
}
