/*
 * Represents one StartHour day row per date for an employee. It combines the work calculator day,
 * plan day, calendar day, absences and request records to decide what is planned, what is editable
 * and what is shown. Costly flags and values are computed once, on first read, through Lazy
 * holders that both constructors set up. While the parent StartHour request is Zapisany, several
 * loaders also clear the row's start hour and break fields inside a Session.Logout(true)
 * transaction. Read-only properties combine these flags, the Zapis methods pass the row to
 * KalkulatorDniaStartHour, and DzienUI builds a cached UI column bound to the row's properties by
 * name.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Utils;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Web.Business.Db;
using Soneta.Zasoby;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Soneta.EwidencjaCzasuPracy;
using Soneta.Instytucje;


namespace dorbenor.timetracking.Model
{
	/// <summary>
	/// Klasa na potrzeby StartHour - dane dzienne dodawane do widoka startHour jako wierszyjeden na każdy dzień z uwzględnieniem obecności i zwolnień pracownika
	/// </summary>
	public class DayStartHour : TimeTrackingModule.DayStartHourRow, IDoba
	{
		/// <summary>
		/// Cached source objects for Dzien, DzienPlanu and DzienKalendarza. A null result is not
		/// cached, so the lookup repeats on each read until it returns an object.
		/// </summary>
		private Dzien _dzien;
		private DzienPlanu _dzienPlanu;
		private DzienKalendarza _dzienKalendarza;

		//Lazy load dodatkowych informacji jako ulepszenie wydajności odpytań StartHour.aspx
		private Lazy<List<OkresNieobecności>> _nieobecnosciLazy;
		/// <summary>
		/// Lazy holders built in LazyLoad; each loader runs once per instance, on first read. Some
		/// loaders read others: ZaplanowanyCzas reads the absence, free-day and dismissal flags,
		/// and the lunch-break, whole-day collection and whole-day request checks read
		/// ZaplanowanyCzas. A new loader must not read back into a value that depends on it.
		/// </summary>
		private Lazy<bool> _isNieobeconoscCalodziennaLazy;
		private Lazy<Time> _czasLanchBreakLazy;
		private Lazy<bool> _isWolnyLazy;
		private Lazy<bool> _isZadaniowyLazy;
		private Lazy<bool> _isZwolnionyLazy;
		private Lazy<bool> _isNadgodzinySobotaLazy;
		private Lazy<Time> _zaplanowanyCzasLazy;
		private Lazy<bool> _isOdbiurNadgodzinCalyDzienLazy;
		private Lazy<bool> _isWnioskiCalyDzienLazy;
		private Lazy<string> _widelkiGrafikLazy;

		/// <summary>
		/// Dzień tygodnia
		/// Atrybut Category na potrzeby wyszukiwania wierszy
		/// </summary>
		[Category("StartHour")]
		public DayOfWeek DayOfWeek
		{
			get
			{
				return Data.DayOfWeek;
			}
		}

		/// <summary>
		/// Rodzaj dnia
		/// Atrybut Category na potrzeby wyszukiwania wierszy
		/// </summary>
		[Category("StartHour")]
		public TypDnia TypDnia
		{
			get
			{
				// Read from the work-calculator day returned by Dzien; IsWolnyLoad uses it to
				// detect non-working days.
				return Dzien.Definicja.Typ;
			}
		}


		/// <summary>
		/// Nazwa dni tygodnia
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[Category("StartHour")]
		public static string DayName(Date data)
		{
			// Polish weekday name for the first label in DzienUI and DzienPustyUI. The empty
			// string after the switch is reached only for a value outside the seven DayOfWeek
			// members.
			switch (data.DayOfWeek)
			{
				case DayOfWeek.Monday: return "Poniedziałek";
				case DayOfWeek.Tuesday: return "Wtorek";
				case DayOfWeek.Wednesday: return "Środa";
				case DayOfWeek.Thursday: return "Czwartek";
				case DayOfWeek.Friday: return "Piątek";
				case DayOfWeek.Saturday: return "Sobota";
				case DayOfWeek.Sunday: return "Niedziela";
			}
			return "";
		}

		public Time CzasNormaLb
		{
			get
			{
				// Span from the start hour to GodzinaDo, so it includes the lunch break; e.g.
				// start 7:00 and GodzinaDo 15:30 give 8:30.
				return GodzinaDo - OdGodziny;
			}
		}

		/// <summary>
		/// Godzina w startHour dostępna do edycji
		/// </summary>
		public bool IsReadOnlyOdGodziny
		{
			get
			{
				// The start hour is editable only when no blocking flag holds. On top of the flags
				// shared with the FIX and non-UI variants, this one also locks when the parent
				// request reports WniosekIsReadOnly. Reading any flag may run its lazy loader,
				// together with that loader's field-clearing side effect.
				if (IsNieobeconoscCalodzienna || IsWolny || IsZadaniowy || IsZwolniony || IsNadgodzinySobota || StartHour.WniosekIsReadOnly || IsOdbiurNadgodzinCalyDzien || IsWnioskiCalyDzien)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Godzina w FIXSH dostępna do edycji
		/// </summary>
		public bool IsReadOnlyFixOdGodziny
		{
			get
			{
				// Same conditions as IsReadOnlyOdGodziny except StartHour.WniosekIsReadOnly, which
				// this FIXSH variant does not check.
				if (IsNieobeconoscCalodzienna || IsWolny || IsZadaniowy || IsZwolniony || IsNadgodzinySobota || IsOdbiurNadgodzinCalyDzien || IsWnioskiCalyDzien)
				{
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Możliwość zmiany w zakładce praca zdalna
		/// </summary>
		public bool IsReadOnlyPracaZdalna
		{
			get
			{
				// IsZadaniowy and IsNadgodzinySobota are not checked here, so remote work stays
				// editable on task-based days and on a day followed by a Saturday with overtime.
				if (IsNieobeconoscCalodzienna || IsWolny ||  IsZwolniony || StartHour.WniosekIsReadOnly || IsOdbiurNadgodzinCalyDzien || IsWnioskiCalyDzien)
				{
					return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Godziny załadowanie w startHour - bez warunków na wyświetlanie w UI potrzebnych do logiki naxtrona itp...
		/// </summary>
		public bool IsReadOnlyOdGodzinyNotUI
		{
			get
			{
				// Same conditions as IsReadOnlyFixOdGodziny; WidelkiGrafikLoad uses it to blank
				// the schedule range.
				if (IsNieobeconoscCalodzienna || IsWolny || IsZadaniowy || IsZwolniony || IsNadgodzinySobota || IsOdbiurNadgodzinCalyDzien || IsWnioskiCalyDzien)
				{
					return true;
				}

				return false;
			}
		}

		/// <summary>
		/// IsReadOnly godzina od... dla DWSS większa dostepność, warunki takie same jakby grafik UT był fix do edycji czasu dodatkowego czasu pracy
		/// </summary>
		public bool IsReadOnlyOdGodzinyDWSS
		{
			get
			{
				// Leaves out IsNadgodzinySobota, so the start hour stays editable on a day
				// followed by a Saturday with an active overtime registration.
				if (IsNieobeconoscCalodzienna || IsWolny || IsZadaniowy || IsZwolniony || IsOdbiurNadgodzinCalyDzien || IsWnioskiCalyDzien)
				{
					return true;
				}

				return false;
			}
		}


		/// <summary>
		/// Nieobecnosci pracownika tego dnia
		/// </summary>
		public List<OkresNieobecności> Nieobecnosci
		{
			get
			{
				// The first read runs NieobecnosciLoad, and later reads return that same list, so
				// absences changed afterwards are not seen by this row.
				return _nieobecnosciLazy.Value;
			}
		}

		/// <summary>
		/// The first part-day absence of this day whose hours reach outside the given working time; null when none.
		/// </summary>
		public Nieobecnosc NieobecnoscPoCzasiePracy(FromTime czasPracy)
		{
			// Each absence is cast to Nieobecnosc, so an item of another type throws. Example:
			// with work 8:00-16:00, a part-day absence 15:00-17:00 is returned because it ends
			// after 16:00.
			return Nieobecnosci.Cast<Nieobecnosc>()
				.FirstOrDefault(x => !x.Całodzienna() && (x.OdGodziny < czasPracy.From || x.DoGodziny > czasPracy.To));
		}
		/// <summary>
		/// Dzień jest nieobecnością całodzienną
		/// </summary>
		public bool IsNieobeconoscCalodzienna
		{
			get
			{
				return _isNieobeconoscCalodziennaLazy.Value;
			}
		}

		/// <summary>
		/// Czas przerwy lanch break
		/// </summary>
		public Time CzasLanchBreak
		{
			get
			{
				return _czasLanchBreakLazy.Value;
			}
		}

		/// <summary>
		/// Dzien wolny
		/// </summary>
		public bool IsWolny
		{
			get
			{
				return _isWolnyLazy.Value;
			}
		}

		/// <summary>
		/// Pracownik zadaniowy
		/// </summary>
		public bool IsZadaniowy
		{
			get
			{
				return _isZadaniowyLazy.Value;
			}
		}

		/// <summary>
		/// Pracownik zwolniony
		/// </summary>
		public bool IsZwolniony
		{
			get
			{
				return _isZwolnionyLazy.Value;
			}
		}

		/// <summary>
		/// Nadgodziny w sobotę
		/// </summary>
		public bool IsNadgodzinySobota
		{
			get
			{
				return _isNadgodzinySobotaLazy.Value;
			}
		}

		/// <summary>
		/// Czy wszystkie dni wniosków są miedzy startHour a endHour
		/// </summary>
		public bool IsWnioskiCalyDzien
		{
			get
			{
				return _isWnioskiCalyDzienLazy.Value;
			}
		}

		/// <summary>
		/// Zaplanowany czas pracy w grafiku
		/// </summary>
		public Time ZaplanowanyCzas
		{
			get
			{
				return _zaplanowanyCzasLazy.Value;
			}
		}

		/// <summary>
		/// Czy jest rejestracja odbioru nadgodzin na cały dzień
		/// </summary>
		public bool IsOdbiurNadgodzinCalyDzien
		{
			get
			{
				return _isOdbiurNadgodzinCalyDzienLazy.Value;
			}
		}		
		
		/// <summary>
		/// Wyswietlanie widełek grafiku pracownika w tej kolumnie
		/// </summary>
		public string WidelkiGrafik
		{
			get
			{
				return _widelkiGrafikLazy.Value;
			}
		}

		/// <summary>
		/// Obiekt dnia
		/// </summary>
		[Category("StartHour")]
		public Dzien Dzien
		{
			get
			{
				// Day taken from StartHour.KalkulatorPracy for this row's Data.
				return _dzien ?? (_dzien = StartHour.KalkulatorPracy[Data]);
			}
		}

		/// <summary>
		/// Obiekt dnia planu
		/// </summary>
		[Category("StartHour")]
		public DzienPlanu DzienPlanu
		{
			get
			{
				// Plan day indexed by Data on the employee's DniPlanu. The explicit cast throws on
				// an entry that is not a DzienPlanu, while null passes through.
				return _dzienPlanu ?? (_dzienPlanu = (DzienPlanu)Pracownik.DniPlanu[Data]);
			}
		}

		/// <summary>
		/// Obiekt dnia kalendarza
		/// </summary>
		[Category("StartHour")]
		public DzienKalendarza DzienKalendarza
		{
			get
			{
				// Null when the employee has no record for Data; the as cast also gives null when
				// the calendar entry is not a DzienKalendarza.
				return _dzienKalendarza ?? (_dzienKalendarza = StartHour.Pracownik[Data]?.Etat.Kalendarz.Dni[Data] as DzienKalendarza);
			}
		}

		[Category("StartHour")]
		public new DzienPracy DzienPracy
		{
			get
			{
				// The getter hides the base property and always reads the employee's DniPracy for
				// Data. A value stored through the setter goes to the base, so the two can differ.
				return Pracownik.DniPracy[Data];
			}
			set
			{
				base.DzienPracy = value;
			}
		}

		/// <summary>
		/// Okresy karmienia dla widoku startHour
		/// </summary>
		public OkresKarmienia OkresKarmienia
		{
			get
			{
				// Indexed first by the StartHour employee and then by Data. Null means no feeding
				// period covers the day; CzasLanchBreakLoad and PrzerwaKarmienieVisibility test
				// for that.
				return Module.OkresyKarmienia.WgPracownikOkres[StartHour.Pracownik][Data];
			}
		}



		/// <summary>
		/// Konstruktor dla naxtrona
		/// </summary>
		/// <param name="creator"></param>
		public DayStartHour(RowCreator creator) : base(creator)
		{
			// Row built by the framework from storage; only the lazy holders are set up, and
			// stored values stay as loaded.
			LazyLoad();
		}

		/// <summary>
		/// Konstruktor dostosowany do startHour
		/// </summary>
		/// <param name="starthour"></param>
		/// <param name="data"></param>
		public DayStartHour(StartHour starthour, Date data) : base(starthour, data, starthour.Pracownik)
		{
			// A new row starts with no start hour, so loaders that test OdGodziny == Time.Empty
			// return their flag without writing anything.
			OdGodziny = Time.Empty;
			LazyLoad();
		}

		private void LazyLoad()
		{
			// Must run in every constructor before any flag is read, because the properties read
			// .Value on these fields and would throw NullReferenceException if they were unset.
			_nieobecnosciLazy = new Lazy<List<OkresNieobecności>>(NieobecnosciLoad);
			_isNieobeconoscCalodziennaLazy = new Lazy<bool>(IsNieobeconoscCalodziennaLoad);
			_czasLanchBreakLazy = new Lazy<Time>(CzasLanchBreakLoad);
			_isWolnyLazy = new Lazy<bool>(IsWolnyLoad);
			_isZadaniowyLazy = new Lazy<bool>(IsZadaniowyLoad);
			_isZwolnionyLazy = new Lazy<bool>(IsZwolnionyLoad);
			_isNadgodzinySobotaLazy = new Lazy<bool>(IsNadgodzinySobotaLoad);
			_zaplanowanyCzasLazy = new Lazy<Time>(ZaplanowanyCzasLoad);
			_isOdbiurNadgodzinCalyDzienLazy = new Lazy<bool>(IsOdbiurNadgodzinCalyDzienLoad);
			_widelkiGrafikLazy = new Lazy<string>(WidelkiGrafikLoad);
			_isWnioskiCalyDzienLazy = new Lazy<bool>(IsWnioskiCalyDzienLoad);
		}

		private List<OkresNieobecności> NieobecnosciLoad()
		{
			// Absences from the work calculator for the single-day range Data to Data, cast to
			// OkresNieobecności.
			return StartHour.KalkulatorPracy.Nieobecnosci(new FromTo(Data, Data)).Cast<OkresNieobecności>().ToList();
		}
		private bool IsNieobeconoscCalodziennaLoad()
		{
			// Without a whole-day absence the result is false. With one, the result is true, and
			// the row is rewritten only when a start hour is set and the request is still
			// Zapisany: the start hour, remote work and both breaks are then cleared and
			// committed.
			if (Nieobecnosci.Count(x => x.Całodzienna()) == 0)
			{
				return false;
			}

			if (OdGodziny == Time.Empty)
			{
				return true;
			}

			if (StartHour.StatusWniosku != StatusWniosku.Zapisany)
			{
				return true;
			}

			// The clearing runs in its own transaction and is committed during what is otherwise a
			// property read.
			using (ITransaction t = Session.Logout(true))
			{
				OdGodziny = Time.Empty;
				PracaZdalna = false;
				Przerwa1Czas = Time.Empty;
				Przerwa2Czas = Time.Empty;
				Przerwa1OdGodziny = Time.Empty;
				Przerwa2OdGodziny = Time.Empty;
				t.Commit();
			}

			return true;
		}
		private Time CzasLanchBreakLoad()
		{
			// Without a feeding period the feeding flag is forced off, and with the flag off both
			// break starts and durations are cleared. These writes happen on the first read of
			// CzasLanchBreak.
			using (Session.Logout(true))
			{
				if (OkresKarmienia == null)
				{
					PrzerwaKarmienie = false;
				}

				if (!PrzerwaKarmienie)
				{
					Przerwa1OdGodziny = Time.Empty;
					Przerwa2OdGodziny = Time.Empty;

					Przerwa1Czas = Time.Empty;
					Przerwa2Czas = Time.Empty;
				}
			}
			//Brak przerwy gdy czas pracy mniejszy niż 6 godzin
			if (ZaplanowanyCzas < new Time(6, 0))
			{
				// Example: a plan of 5:45 returns zero. Exactly 6:00 passes on to the default,
				// which is the time of the first LB zone of StartHour.DefinicjaDnia, or zero when
				// there is none.
				return Time.Zero;
			}

			//domyślny czas przerwy
			return StartHour.DefinicjaDnia?.Strefy.FirstOrDefault(x => x.Definicja.Kod == "LB")?.Czas ?? Time.Zero;
		}
		private bool IsWolnyLoad()
		{
			// A working day is never free. Any other day type is free; if a start hour was entered
			// while the request is Zapisany, the start hour and remote work are cleared, but the
			// breaks are left unchanged.
			if (TypDnia == TypDnia.Roboczy)
			{
				return false;
			}

			if (OdGodziny == Time.Empty)
			{
				return true;
			}

			if (StartHour.StatusWniosku != StatusWniosku.Zapisany)
			{
				return true;
			}

			using (ITransaction t = Session.Logout(true))
			{
				OdGodziny = Time.Empty;
				PracaZdalna = false;
				t.Commit();
			}

			return true;
		}
		private bool IsZadaniowyLoad()
		{
			// The request definition is found by the StartHour definition symbol. When that
			// definition allows task-based workers, the row is never treated as task-based.
			DefWniosku defWniosku = TimeTrackingCoreModule.GetInstance(this.Session).DefWnioski.WgSymbol[this.StartHour.Definicja.Symbol];

			if (defWniosku.ZadaniowyPracownikWniosek)
			{
				return false;
			}
			// Only a calendar whose TypKalendarza feature is "Zadaniowy" marks a task-based
			// worker.
			if (Pracownik[Data].Etat.Kalendarz.Features.GetString("TypKalendarza") != "Zadaniowy")
			{
				return false;
			}

			if (StartHour.StatusWniosku != StatusWniosku.Zapisany)
			{
				return true;
			}

			// Clears the start hour and breaks but keeps PracaZdalna, which matches
			// IsReadOnlyPracaZdalna leaving remote work unlocked on task-based days.
			using (ITransaction t = Session.Logout(true))
			{
				OdGodziny = Time.Empty;
				Przerwa1Czas = Time.Empty;
				Przerwa2Czas = Time.Empty;
				Przerwa1OdGodziny = Time.Empty;
				Przerwa2OdGodziny = Time.Empty;
				t.Commit();
			}

			return true;
		}
		private bool IsZwolnionyLoad()
		{
			// Dismissed means Data lies outside the employment period of the record valid on Data.
			if (Pracownik[Data].Etat.Okres.Contains(Data))
			{
				return false;
			}

			// Here an empty start hour and a non-Zapisany status share a single early return.
			if (StartHour.StatusWniosku != StatusWniosku.Zapisany || OdGodziny == Time.Empty)
			{
				return true;
			}

			// Also turns off PrzerwaKarmienie, which is not cleared by any other loader.
			using (ITransaction t = Session.Logout(true))
			{
				OdGodziny = Time.Empty;
				PracaZdalna = false;
				PrzerwaKarmienie = false;

				Przerwa1Czas = Time.Empty;
				Przerwa2Czas = Time.Empty;
				Przerwa1OdGodziny = Time.Empty;
				Przerwa2OdGodziny = Time.Empty;
				t.Commit();
			}

			return true;
		}
		private bool IsNadgodzinySobotaLoad()
		{
			// Only a Friday can carry this flag. It is true when the following Saturday has an
			// overtime registration that is neither cancelled nor withdrawn.
			if (Data.AddDays(1).DayOfWeek != DayOfWeek.Saturday)
			{
				return false;
			}
			return Module.RejNadgodzin.WgPracownikDzien[Pracownik, Data.AddDays(1)].CreateView().Cast<RejestracjaNadgodzin>().FirstOrDefault(x => x.StatusWniosku != StatusWniosku.Anulowany && x.StatusWniosku != StatusWniosku.Wycofany) != null;
		}
		private Time ZaplanowanyCzasLoad()
		{
			// Absent, free or dismissed days plan nothing. Otherwise the first source present
			// wins: plan day, then calendar day, then StartHour.DefinicjaDnia. Time.Empty is read
			// as zero.
			if (IsNieobeconoscCalodzienna || IsWolny || IsZwolniony)
			{
				return Time.Zero;
			}

			if (DzienPlanu != null)
			{
				return DzienPlanu.Czas == Time.Empty ? Time.Zero : DzienPlanu.Czas;
			}

			if (DzienKalendarza != null)
			{
				if (!DzienKalendarza.Kalendarz.UwzglWymiarEtatu)
				{
					return DzienKalendarza.Czas == Time.Empty ? Time.Zero : DzienKalendarza.Czas;
				}
				// When the calendar scales by employment fraction, the calendar time is multiplied
				// by Etat.Wymiar; e.g. 8:00 at a fraction of 1/2 gives 4:00.
				Fraction wymiar = Pracownik[Data].Etat.Wymiar;
				return DzienKalendarza.Czas == Time.Empty ? Time.Zero : DzienKalendarza.Czas * (double)wymiar;
			}

			// This fallback reads UwzglWymiarEtatu from the employee's own calendar rather than
			// from a calendar day, and scales the definition's working time in the same way.
			if (StartHour.DefinicjaDnia != null)
			{
				if (!Pracownik[Data].Etat.Kalendarz.UwzglWymiarEtatu)
				{
					return StartHour.DefinicjaDnia.Praca.Czas == Time.Empty ? Time.Zero : StartHour.DefinicjaDnia.Praca.Czas;
				}
				Fraction wymiar = Pracownik[Data].Etat.Wymiar;
				return StartHour.DefinicjaDnia.Praca.Czas == Time.Empty ? Time.Zero : StartHour.DefinicjaDnia.Praca.Czas * (double)wymiar;
			}

			return Time.Zero;
		}
		private bool IsOdbiurNadgodzinCalyDzienLoad()
		{
			Time time = ZaplanowanyCzas;
			// Only requests in these five statuses count; other statuses, such as Zapisany,
			// Anulowany and Wycofany, are ignored.
			var filter = new FieldCondition.Equal("StatusWniosku", StatusWniosku.Wyslany) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Odrzucony) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Wykorzystany) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Archiwalny);

            List<OdbiorNadgodzin> onList = Module.OdbNadgodzin.WgPracownikDzien[Pracownik, Data][filter].CreateView().ToList<OdbiorNadgodzin>();
            List<OdbiorNadgodzinKierownik> onkList = Module.OdbNadgodzinKier.WgPracownikDzien[Pracownik, Data][filter].CreateView().ToList<OdbiorNadgodzinKierownik>();

			// Days and hours are summed over both the employee and the manager collection records
			// for this day.
			int days = onList.Sum(x => x.OdbieraneDni) + onkList.Sum(x => x.OdbieraneDni);
			Time czas = onList.Aggregate(Time.Zero, (current, odbior) => current + odbior.Czas);
            czas = onkList.Aggregate(czas, (current, odbior) => current + odbior.Czas);

			// Any collected full day marks the whole day as taken. Otherwise the hours decide:
			// both zero gives false, hours below the plan give false, and hours at or above it
			// give true. With an 8:00 plan, 8:00 collected is true and 6:00 is false. A zero plan
			// with any collected time also ends in the true branch.
			if (days >= 1)
			{
				if (StartHour.StatusWniosku != StatusWniosku.Zapisany)
				{
					return true;
				}

				// Returning inside the using still disposes the transaction after the commit.
				using (ITransaction t = Session.Logout(true))
				{
					OdGodziny = Time.Empty;
					PracaZdalna = false;
					Przerwa1Czas = Time.Empty;
					Przerwa2Czas = Time.Empty;
					Przerwa1OdGodziny = Time.Empty;
					Przerwa2OdGodziny = Time.Empty;
					t.Commit();

					return true;
				}
			}
			else if (czas == time && czas == Time.Zero)
			{
				return false;
			}
			else if (czas < time)
			{
				return false;
			}
            else
			{
				if (StartHour.StatusWniosku != StatusWniosku.Zapisany)
				{
					return true;
				}

				using (ITransaction t = Session.Logout(true))
				{
					OdGodziny = Time.Empty;
					PracaZdalna = false;
					Przerwa1Czas = Time.Empty;
					Przerwa2Czas = Time.Empty;
					Przerwa1OdGodziny = Time.Empty;
					Przerwa2OdGodziny = Time.Empty;
					t.Commit();

					return true;
				}
			}
		}

		private bool IsWnioskiCalyDzienLoad()
		{

			// Adds private exits and the norm of each part-day absence to the collected hours,
			// then compares the total with the plan using the same three-way rule. Example: an
			// 8:00 plan with a 2:00 private exit and a 6:00 collection totals 8:00 and gives true.
			// Collected full days are not counted here.
			Time time = ZaplanowanyCzas;
			var filter = new FieldCondition.Equal("StatusWniosku", StatusWniosku.Wyslany) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Odrzucony) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Wykorzystany) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Archiwalny);

            List<OdbiorNadgodzin> onList = Module.OdbNadgodzin.WgPracownikDzien[Pracownik, Data][filter].CreateView().ToList<OdbiorNadgodzin>();
            List<OdbiorNadgodzinKierownik> onkList = Module.OdbNadgodzinKier.WgPracownikDzien[Pracownik, Data][filter].CreateView().ToList<OdbiorNadgodzinKierownik>();


			List<WyjsciePrywatne> prywatneList = Module.WyjPrywatne.WgPracownikDzien[Pracownik, Data][filter].CreateView().ToList<WyjsciePrywatne>();

			Time czas = onList.Aggregate(Time.Zero, (current, odbior) => current + odbior.Czas);
			czas = onkList.Aggregate(czas, (current, odbior) => current + odbior.Czas);
			czas = prywatneList.Aggregate(czas, (current, wyjscia) => current + wyjscia.Czas);

			// Each absence is cast to Nieobecnosc; whole-day ones are skipped because
			// IsNieobeconoscCalodzienna already covers them.
			foreach (var nieobecnosc in Nieobecnosci)
			{
				if (!((Nieobecnosc)nieobecnosc).Całodzienna())
				{
					czas += ((Nieobecnosc)nieobecnosc).Norma;
				}
			}

			if (czas == time && czas == Time.Zero)
			{
				return false;
			}
			else if (czas < time)
			{
				return false;
			}
			else
			{
				if (StartHour.StatusWniosku != StatusWniosku.Zapisany)
				{
					return true;
				}

				using (ITransaction t = Session.Logout(true))
				{
					OdGodziny = Time.Empty;
					PracaZdalna = false;
					Przerwa1Czas = Time.Empty;
					Przerwa2Czas = Time.Empty;
					Przerwa1OdGodziny = Time.Empty;
					Przerwa2OdGodziny = Time.Empty;
					t.Commit();

					return true;
				}
			}
		}

		private string WidelkiGrafikLoad()
		{
			// A locked day shows no range. Otherwise the plan day is preferred, then the calendar
			// day, then StartHour.DefinicjaDnia. An empty WejścieDo shows only the start;
			// otherwise the start and the latest entry are joined by " - ".
			if (IsReadOnlyOdGodzinyNotUI)
			{
				return "";
			}

			//w pierwszej kolejności brany dzien planu
			if (DzienPlanu != null)
			{
				if (DzienPlanu.WejścieDo == Time.Empty)
				{
					return $"{DzienPlanu.OdGodziny}";
				}
				return $"{DzienPlanu.OdGodziny} - {DzienPlanu.WejścieDo}";
			}
			if (DzienKalendarza != null)
			{
				if (DzienKalendarza.WejścieDo == Time.Empty)
				{
					return $"{DzienKalendarza.OdGodziny}";
				}
				return $"{DzienKalendarza.OdGodziny} - {DzienKalendarza.WejścieDo}";
			}
			if (StartHour.DefinicjaDnia != null)
			{
				// This branch takes the start from the definition's Praca part but the latest
				// entry from the definition itself.
				if (StartHour.DefinicjaDnia.WejścieDo == Time.Empty)
				{
					return $"{StartHour.DefinicjaDnia.Praca.OdGodziny}";
				}
				return $"{StartHour.DefinicjaDnia.Praca.OdGodziny} - {StartHour.DefinicjaDnia.WejścieDo}";
			}
			return "";
		}

		/// <summary>
		/// Skopiowanie danych z parametru dzień do tego obiektu
		/// </summary>
		/// <param name="dzien"></param>
		internal void Copy(DayStartHour dzien)
		{
			// Copies only the editable values through this class's setters. PrzerwaKarmienie is
			// set before the breaks, because setting it to false clears them and the breaks are
			// then copied back over.
			OdGodziny = dzien.OdGodziny;
			PracaZdalna = dzien.PracaZdalna;
			PrzerwaKarmienie = dzien.PrzerwaKarmienie;

			Przerwa1OdGodziny = dzien.Przerwa1OdGodziny;
			Przerwa2OdGodziny = dzien.Przerwa2OdGodziny;

			Przerwa1Czas = dzien.Przerwa1Czas;
			Przerwa2Czas = dzien.Przerwa2Czas;
		}

		/// <summary>
		/// Zapisanie dnia do bazy - walidacja uprawnień i kalkulator
		/// </summary>
		public void ZapisDzien()
		{
			// Only a Zapisany request may write days; other statuses return without doing
			// anything. The calculator recomputes the day from this row before Zapisz stores it.
			if (StartHour.StatusWniosku != StatusWniosku.Zapisany)
			{
				return;
			}

			KalkulatorDniaStartHour kalkulator = new KalkulatorDniaStartHour(this);
			kalkulator.PrzeliczDzien();

			kalkulator.Zapisz(this);
		}

		/// <summary>
		/// Zapisanie dnia do bazy - walidacja uprawnień i kalkulator na potrzeby FIXSHN
		/// </summary>
		public void ZapisDzienFIXSH()
		{
			// Same steps as ZapisDzien, but it acts only when the request is Wyslany.
			if (StartHour.StatusWniosku != StatusWniosku.Wyslany)
			{
				return;
			}

			KalkulatorDniaStartHour kalkulator = new KalkulatorDniaStartHour(this);
			kalkulator.PrzeliczDzien();

			kalkulator.Zapisz(this);
		}

		/// <summary>
		///  Zapisanie dnia do bazy - podczas anulowania nieobecnosci, gdy nieobecnsc zajmuje caly dzień, należy powrócić do ewidencji pracownika
		/// </summary>
		public void ZapisDzienPoAnulowaniuNieobecnosci()
		{
			// Also limited to Wyslany requests. It skips PrzeliczDzien and lets the calculator's
			// cancellation routine store the day.
			if (StartHour.StatusWniosku != StatusWniosku.Wyslany)
			{
				return;
			}

			KalkulatorDniaStartHour kalkulator = new KalkulatorDniaStartHour(this);
			kalkulator.ZapiszAnulowanieNieobecnosci(this);
		}

		public void ZapisDzienDebug()
		{
			if (StartHour.StatusWniosku != StatusWniosku.Zapisany)
			{
				return;
			}

			// Works in a separate session. The row is reloaded there via s[this], and this row's
			// start hour, feeding flag and breaks are copied onto it, but not remote work. The
			// calculator then recomputes and saves into that session, and the edit is committed
			// with CommitUI and saved.
			using (Session s = Session.Login.CreateSession(false, false))
			{
				DayStartHour daystarthour = (DayStartHour)s[this];
				using (ITransaction t = s.Logout(true))
				{
					daystarthour.OdGodziny = OdGodziny;
					daystarthour.PrzerwaKarmienie = PrzerwaKarmienie;

					daystarthour.Przerwa1OdGodziny = Przerwa1OdGodziny;
					daystarthour.Przerwa2OdGodziny = Przerwa2OdGodziny;

					daystarthour.Przerwa1Czas = Przerwa1Czas;
					daystarthour.Przerwa2Czas = Przerwa2Czas;

					KalkulatorDniaStartHour kalkulator = new KalkulatorDniaStartHour(daystarthour);
					kalkulator.PrzeliczDzien();

					kalkulator.Zapisz(s);
					t.CommitUI();
				}

				s.Save();
			}
		}

		/// <summary>
		/// Obiekt związany z wyliczeniem doby pracy
		/// </summary>
		public DobaStartHour Doba1 { get; private set; }
		public DobaStartHour Doba2 { get; private set; }

		/// <summary>
		/// Builds the working-day object from the start hour and Czas, then gets a second one from
		/// it through Przekroczenie24. Both stay stored until the next call.
		/// </summary>
		public void Przelicz()
		{
			FromTime fromTime = new FromTime(OdGodziny, Czas);
			Doba1 = new DobaStartHour(this, Data, PoczatekDobyPracowniczej(Data, OdGodziny), fromTime);
			Doba2 = Doba1.Przekroczenie24(fromTime);
		}

		/// <summary>
		/// Builds the same object as Przelicz's Doba1 but returns it without storing it.
		/// </summary>
		public DobaStartHour GetDoba()
		{
		    FromTime fromTime = new FromTime(OdGodziny, Czas);
		
		    return new DobaStartHour(this, Data, PoczatekDobyPracowniczej(Data, OdGodziny), fromTime);
		}
		
		public DobaStartHour GetDoba(Date data)
		{
		    // Finds the date among the parent StartHour's rows and builds the object from that
		    // row's own start hour, Czas and day start; returns null when the date has no row.
		    var day = StartHour.DayStartHour.FirstOrDefault(x => x.Data == data);
		    if (day == null) return null;
		
		    FromTime fromTime = new FromTime(day.OdGodziny, day.Czas);
		
		    return new DobaStartHour(day, day.Data, day.PoczatekDobyPracowniczej(day.Data, day.OdGodziny), fromTime);
		}
		
		
		
		/// <summary>
		/// Oblicza początek doby pracownika
		/// </summary>
		/// <param name="data"></param>
		/// <param name="odGodzinyPrev"></param>
		/// <returns></returns>
		public Time PoczatekDobyPracowniczej(Date data, Time odGodzinyPrev)
		{
			// For a Saturday, or a day whose work definition code is DW-S, the previous day's
			// stored start hour wins when it is set. The weekday test uses the parameter, but the
			// lookup uses this row's Data minus one; callers in this class pass the row's own
			// Data.
			Dzien dzien = Dzien;

			if (data.DayOfWeek == DayOfWeek.Saturday || (dzien.Definicja.Kod == "DW-S"))//przypadek soboty dwzmiennej
			{
				DayStartHour dayPrev = GetDaySH(Pracownik, Data.AddDays(-1));
				if (dayPrev != null)
				{
					if (dayPrev.OdGodziny != Time.Empty)
					{
						return dayPrev.OdGodziny;
					}
				}
			}

			// From here on, the work-calculator day for the parameter date is used.
			dzien = StartHour.KalkulatorPracy[data];

			switch (dzien.Definicja.Typ)
			{
				case TypDnia.NiedzielaSwieto:
					// Sundays and holidays start at the configured
					// RozpoczeciePracyNiedzielaSwieto.
					return TimeTrackingConfig.GetTimeTrackingConfig(Session).RozpoczeciePracyNiedzielaSwieto;
				case TypDnia.Roboczy:
					if (dzien.Tag is Nieobecnosc)
					{
						//Wziecie definicji z planu, gdy nieobecnosc zajmuje cały dzień
						dzien = StartHour.KalkulatorPlanu[data];
					}
					// A working day directly after a Sunday or holiday also starts at the
					// configured hour; otherwise it starts at its earliest PN or PNt zone.
					if (StartHour.KalkulatorPracy[data.AddDays(-1)].Definicja.Typ != TypDnia.NiedzielaSwieto)
					{
						return PoczatekPracyWNormie(dzien);
					}
					else
					{
						return TimeTrackingConfig.GetTimeTrackingConfig(Session).RozpoczeciePracyNiedzielaSwieto;
					}
				case TypDnia.Wolny:
					//end of the week
					if (StartHour.KalkulatorPracy[data.AddDays(-1)].Definicja.Typ == TypDnia.NiedzielaSwieto)
					{
						return TimeTrackingConfig.GetTimeTrackingConfig(Session).RozpoczeciePracyNiedzielaSwieto;
					}
					//start of the week
					Date monday = data;
					// Walks back over free days, Sundays and holidays to the nearest working day.
					// For a free Wednesday after a working Tuesday, the walk stops on Tuesday and
					// returns Tuesday's earliest norm start.
					while (StartHour.KalkulatorPracy[monday].Definicja.Typ == TypDnia.Wolny || StartHour.KalkulatorPracy[monday].Definicja.Typ == TypDnia.NiedzielaSwieto)
					{
						monday = monday.AddDays(-1);
					}
					var day = StartHour.KalkulatorPracy[monday];
					if (day.Tag is Nieobecnosc)
					{
						//Wziecie definicji z planu, gdy nieobecnosc zajmuje cały dzień
						day = StartHour.KalkulatorPlanu[monday];
					}

					return PoczatekPracyWNormie(day);
				default:
					// Any other day type starts at zero.
					return Time.Zero;
			}

		}

		/// <summary>
		/// Znajdz najwczesniejsza godzine rozpoczęcia pracy
		/// </summary>
		/// <param name="dzien"></param>
		/// <returns></returns>
		public Time PoczatekPracyWNormie(Soneta.Kalend.Dzien dzien)
		{
			// Keeps the smallest start among zones coded PN or PNt; e.g. PN at 8:00 and PNt at
			// 7:30 give 7:30. If neither code is present, the MaxValue sentinel becomes
			// Time.Empty.
			Time time = Time.MaxValue;
			foreach (Dzien.Strefa strefa in dzien)
			{
				if (strefa.Definicja.Kod == "PN" || strefa.Definicja.Kod == "PNt")
				{
					if (strefa.OdGodziny < time)
					{
						time = strefa.OdGodziny;
					}
				}
			}
			if (time == Time.MaxValue)
			{
				return Time.Empty;
			}
			return time;
		}
		/// <summary>
		/// Czas pracy
		/// </summary>
		public Time Czas
		{
			get
			{
				// Each read builds and runs a new calculator and returns the span between its
				// start and end, or zero when either is empty. Przelicz and GetDoba read it, so
				// each of them runs the calculator again.
				KalkulatorDniaStartHour kalkulator = new KalkulatorDniaStartHour(this);
				kalkulator.PrzeliczDzien();

				if (kalkulator.GodzinaDo == Time.Empty || kalkulator.GodzinOd == Time.Empty)
				{
					return Time.Zero;
				}
				return kalkulator.GodzinaDo - kalkulator.GodzinOd;
			}
		}

		public Time DoGodziny
		{
			get
			{
				// Also runs a new calculator on each read and returns its end unchanged,
				// Time.Empty included.
				KalkulatorDniaStartHour kalkulator = new KalkulatorDniaStartHour(this);
				kalkulator.PrzeliczDzien();
				return kalkulator.GodzinaDo;
			}
		}


		/// <summary>
		/// Zwrócenie strefy pracy na stanowisku dyżurnym
		/// </summary>
		/// <returns></returns>
		public List<IStrefa> DutyStrefy()
		{
			// Without a configured duty zone definition the list is empty. Otherwise zones come
			// from the first source present: work day, plan day, calendar day. A source that
			// exists but has no duty zone gives an empty list instead of falling back to the next
			// source.
			DefinicjaStrefy dutyDef = TimeTrackingConfig.GetTimeTrackingConfig(Session).DutyStrefaPracy;
			if (dutyDef == null)
			{
				return new List<IStrefa>();
			}
			if (DzienPracy != null)
			{
				return DzienPracy.Strefy.Cast<IStrefa>().Where(x => x.Definicja == dutyDef).ToList();
			}
			if (DzienPlanu != null)
			{
				return DzienPlanu.Strefy.Cast<IStrefa>().Where(x => x.Definicja == dutyDef).ToList();
			}
			if (DzienKalendarza != null)
			{
				return DzienKalendarza.Strefy.Cast<IStrefa>().Where(x => x.Definicja == dutyDef).ToList();
			}
			return new List<IStrefa>();
		}

		/// <summary>
		/// Strefy LanchBreak
		/// </summary>
		/// <returns></returns>
		public List<IStrefa> LanchBreakStrefy()
		{

			if (DzienPracy != null)
			{
				// Same source order as DutyStrefy, matching zones by the code LB.
				return DzienPracy.Strefy.Cast<IStrefa>().Where(x => x.Definicja.Kod == "LB").ToList();
			}
			if (DzienPlanu != null)
			{
				return DzienPlanu.Strefy.Cast<IStrefa>().Where(x => x.Definicja.Kod == "LB").ToList();
			}
			if (DzienKalendarza != null)
			{
				return DzienKalendarza.Strefy.Cast<IStrefa>().Where(x => x.Definicja.Kod == "LB").ToList();
			}

			return new List<IStrefa>();
		}

		/// <summary>
		/// Zwrocenie obiektu DayStartHour wraz z wpisaną godziną podczas konstruktora
		/// </summary>
		/// <param name="pracownik"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		public static DayStartHour GetDaySH(Pracownik pracownik, Date data)
		{
			// Looks up the stored row for the employee and date through the module's index,
			// passing 0 as the third key.
			return TimeTrackingModule.GetInstance(pracownik).DaysStartHour.WgPracownikDzien[pracownik, data, 0];
		}


		/// <summary>
		/// Dodaje nowy wiersz do dniPracy z strefami equals do logiki startHour
		/// </summary>
		/// <returns></returns>
		public DzienPracy AddDayShToDzienPracy()
		{
			KadryModule kadryModule = KadryModule.GetInstance(Session);

			// The calculator runs before the existing-day check, so it runs even when an existing
			// DzienPracy is returned.
			KalkulatorDniaStartHour kalkulatorDniaStartHour = new KalkulatorDniaStartHour(this);
			Strefy strefy = kalkulatorDniaStartHour.PrzeliczDzien();

			if (DzienPracy != null)
			{
				return DzienPracy;
			}

			DzienPracy dzienPracy = new DzienPracy(Pracownik, Data);

			// The new day is added to the HR module's DniPracy table before any zones are
			// attached.
			kadryModule.Kalend.DniPracy.AddRow(dzienPracy);

			if (strefy == null)
			{
				return dzienPracy;
			}

			// Only zones that have a code and are not flagged IsDelate are added, in order of
			// their start time.
			foreach (StrefaEx strefaEx in strefy.Where(x => !string.IsNullOrEmpty(x.KodStrefy) && !x.IsDelate).OrderBy(x => x.From))
			{
				DzienPracyHelper.DodajStrefe(dzienPracy, strefaEx.KodStrefy, strefaEx.Time,
					strefaEx.From);
			}

			return dzienPracy;
		}

		public string AdresUrl
		{
			get
			{
				// Builds an HTML link to enovaNetUrl from the web authorization settings.
				var webAuthorizationModule = WebAuthorizationModule.GetInstance(Session);
				var url = webAuthorizationModule.Config.Ogólne.enovaNetUrl;
				return $"<a href=\"{url}\" > enova365 </a>";
			}
		}

		/// <summary>
		/// Flaga do wyłaczenia UI dla danych z current day - lekka logika z enovy zaczytujaca nieobecnosci itp. bez dni pracy etc.
		/// </summary>
		public bool IsReadOnlyCurrentDay()
		{
			// Reads the employee's own time calculators rather than the row's lazy flags, and
			// writes nothing. It locks any non-working day, any calendar whose TypKalendarza is
			// not "Podstawowy" (which already covers the Zadaniowy case), and days outside
			// employment.
			if (Pracownik.Czasy.KalkPracy[Data].Definicja.Typ != TypDnia.Roboczy)
			{
				return true;
			}
			if (Pracownik[Data].Etat.Kalendarz.Features.GetString("TypKalendarza") == "Zadaniowy")
			{
				return true;
			}
			if (Pracownik[Data].Etat.Kalendarz.Features.GetString("TypKalendarza") != "Podstawowy")
			{
				return true;
			}
			if (!(Pracownik[Data].Etat.Okres.Contains(Data)))
			{
				return true;
			}
			// The plan comes from the employee's plan calculator, not from ZaplanowanyCzas.
			Time time = Pracownik.Czasy.KalkPlanu[Data].Czas;

			var filter = new FieldCondition.Equal("StatusWniosku", StatusWniosku.Wyslany) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Odrzucony) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Zaakceptowany) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Wykorzystany) |
						new FieldCondition.Equal("StatusWniosku", StatusWniosku.Archiwalny);

            List<OdbiorNadgodzin> onList = Module.OdbNadgodzin.WgPracownikDzien[Pracownik, Data][filter].CreateView().ToList<OdbiorNadgodzin>();
            List<OdbiorNadgodzinKierownik> onkList = Module.OdbNadgodzinKier.WgPracownikDzien[Pracownik, Data][filter].CreateView().ToList<OdbiorNadgodzinKierownik>();

			List<WyjsciePrywatne> prywatneList = Module.WyjPrywatne.WgPracownikDzien[Pracownik, Data][filter].CreateView().ToList<WyjsciePrywatne>();

			List<OkresNieobecności> nieobecnosci = Pracownik.Czasy.Nieobecnosci(new FromTo(Data, Data)).Cast<OkresNieobecności>().ToList();

			// A whole-day absence or at least one collected full day locks the day. Otherwise
			// collections, private exits and part-day absence norms are added, and the day locks
			// when they reach the plan; e.g. an 8:00 plan with 3:00 plus 5:00 gives true.
			if (nieobecnosci.Count(x => x.Całodzienna()) != 0)
			{
				return true;
			}

			int days = onList.Sum(x => x.OdbieraneDni) + onkList.Sum(x => x.OdbieraneDni);
			Time czas = onList.Aggregate(Time.Zero, (current, odbior) => current + odbior.Czas);
            czas = onkList.Aggregate(czas, (current, odbior) => current + odbior.Czas);
			if (days >= 1)
			{
				return true;
			}

			czas = prywatneList.Aggregate(czas, (current, wyjscia) => current + wyjscia.Czas);

			foreach (OkresNieobecności nieobecnosc in nieobecnosci)
			{
				Nieobecnosc absence = (Nieobecnosc)nieobecnosc;
				if (!absence.Całodzienna())
				{
					czas += absence.Norma;
				}
			}

			return czas >= time;
		}

		public Time GodzinaDo
		{
			get
			{
				// Zero for absent, free or dismissed days. With a start hour entered, the end is
				// start plus plan plus lunch break, e.g. 7:00 + 8:00 + 0:30 = 15:30. Without one,
				// the start comes from the plan day, then the calendar day, then
				// StartHour.DefinicjaDnia.
				if (IsNieobeconoscCalodzienna || IsWolny || IsZwolniony)
				{
					return Time.Zero;
				}

				if (OdGodziny != Time.Empty)
				{
                    return OdGodziny + ZaplanowanyCzas + CzasLanchBreak;
				}

                return (DzienPlanu?.OdGodziny ?? DzienKalendarza?.OdGodziny ?? StartHour.DefinicjaDnia?.Praca.OdGodziny ?? OdGodziny)
					   + ZaplanowanyCzas
					   + CzasLanchBreak;
			}
		}

		/// <summary>
		/// Do logiki powtórzenia
		/// </summary>
		public UIElement Wygenerowano { get; private set; }

		public Time Przerwa1Czas
		{
			get
			{
				// Empty when no first break start is set or feeding breaks are locked. With one
				// child a single break lasts 1:00 and each of two breaks lasts 0:30; otherwise
				// 1:30 and 0:45. With a plan of 6:00 or less, both cases become 0:30 for one child
				// or 0:45 otherwise.
				if (Przerwa1OdGodziny == Time.Empty)
				{
					return Time.Empty;
				}
				if (IsReadOnlyPrzerwaKarmienie)
				{
					return Time.Empty;
				}
				//Dla okresu karmienia z jednym dzieckiem czas przerwy na posiłek inny niż dla dwójki dzieci
				Time czasJednejPrzerwy = OkresKarmienia.LiczbaDzieci == 1 ? new Time(1, 0) : new Time(1, 30);
				Time czasPrzyDwochPrzerwach = OkresKarmienia.LiczbaDzieci == 1 ? new Time(0, 30) : new Time(0, 45);

				if (ZaplanowanyCzas <= new Time(6, 0))
				{
					czasJednejPrzerwy = OkresKarmienia.LiczbaDzieci == 1 ? new Time(0, 30) : new Time(0, 45);
					czasPrzyDwochPrzerwach = OkresKarmienia.LiczbaDzieci == 1 ? new Time(0, 30) : new Time(0, 45);
				}

				using (Session.Logout(true))
				{
					// Writes the computed duration through the setter and returns the stored base
					// value, so reading the property updates the row. The test reads Przerwa2Czas,
					// whose getter also writes back.
					Przerwa1Czas = Przerwa2Czas == Time.Empty ? czasJednejPrzerwy : czasPrzyDwochPrzerwach;
					return base.Przerwa1Czas;
				}
			}
			set
			{
				base.Przerwa1Czas = value;
			}
		}

		public Time Przerwa2Czas
		{
			get
			{
				if (Przerwa1OdGodziny == Time.Empty)
				{
					return Time.Empty;
				}
				if (Przerwa2OdGodziny == Time.Empty)
				{
					return Time.Empty;
				}
				if (IsReadOnlyPrzerwaKarmienie)
				{
					return Time.Empty;
				}//Dla okresu karmienia z jednym dzieckiem czas przerwy na posiłek inny niż dla dwójki dzieci
				// A second break is 0:30 for one child and 0:45 otherwise; the 6-hour test below
				// sets the same values.
				Time czas = OkresKarmienia.LiczbaDzieci == 1 ? new Time(0, 30) : new Time(0, 45);


				if (ZaplanowanyCzas <= new Time(6, 0))
				{
					czas = OkresKarmienia.LiczbaDzieci == 1 ? new Time(0, 30) : new Time(0, 45);
				}

				using (Session.Logout(true))
				{
					// The computed duration is written back before the stored value is returned.
					Przerwa2Czas = czas;
					return base.Przerwa2Czas;
				}
			}
			set
			{
				base.Przerwa2Czas = value;
			}
		}

		public bool IsReadOnlyPrzerwa1
		{
			get
			{
				// Locked on a whole-day absence or when the feeding flag is off.
				if (IsNieobeconoscCalodzienna)
				{
					return true;
				}
				if (PrzerwaKarmienie == false)
				{
					return true;
				}
				return false;
			}
		}

		public bool IsReadOnlyPrzerwa2
		{
			get
			{
				// The second break also needs a first break start and a plan above 6:00, so a plan
				// of exactly 6:00 locks it.
				if (IsNieobeconoscCalodzienna)
				{
					return true;
				}
				if (PrzerwaKarmienie == false)
				{
					return true;
				}
				if (Przerwa1OdGodziny == Time.Empty)
				{
					return true;
				}
				if (ZaplanowanyCzas <= new Time(6, 0))
				{
					return true;
				}
				return false;
			}
		}

		public bool IsReadOnlyPrzerwaKarmienie
		{
			get
			{
				// Feeding breaks are locked on a whole-day absence, on plans under 4:00 and on
				// task-based days; exactly 4:00 stays editable.
				if (IsNieobeconoscCalodzienna)
				{
					return true;
				}
				if (ZaplanowanyCzas < new Time(4, 0))
				{
					return true;
				}
				if (IsZadaniowy)
				{
					return true;
				}
				return false;
			}
		}

		public new bool PrzerwaKarmienie
		{
			get
			{
				return base.PrzerwaKarmienie;
			}
			set
			{
				// Switching the flag off first clears both break starts and durations in their own
				// committed transaction, then stores the flag.
				if (value == false)
				{
					using (ITransaction t = Session.Logout(true))
					{
						Przerwa1Czas = Time.Empty;
						Przerwa2Czas = Time.Empty;
						Przerwa1OdGodziny = Time.Empty;
						Przerwa2OdGodziny = Time.Empty;
						t.Commit();
					}
				}
				base.PrzerwaKarmienie = value;
			}
		}
		public bool PrzerwaKarmienieVisibility
		{
			get
			{
				//sprawdzenie czy instaniacja okresu karmienia
				if (OkresKarmienia != null)
				{
					// Visible only when a feeding period exists, covers Data, and the feeding
					// breaks are not locked.
					if (OkresKarmienia.Okres.Contains(Data))
					{
						return !IsReadOnlyPrzerwaKarmienie;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Zwracenie inicjalnego UI dla dnia
		/// </summary>
		/// <returns></returns>
		public UIElement DzienUI(bool isReadonly = false)
		{
			// Built once per instance. Later calls return the cached element whatever isReadonly
			// or the flags now say, so visibility decided at the first build stays.
			if (Wygenerowano != null)
			{
				return Wygenerowano;
			}

			StackContainer dzien = new StackContainer() { Width = "29" };
			TimeTrackingConfig ttc = TimeTrackingConfig.GetTimeTrackingConfig(Session);
			// The debug save button calls ZapisDzienDebug by name.
			if (ttc.DebugStartHour)
			{
				dzien.Elements.Add(new CommandElement()
				{
					CaptionHtml = "Zapisz",
					Width = "20",
					MethodName = "ZapisDzienDebug",
					ClassNames = "TextRight",
					IsReadOnly = isReadonly ? "true" : "{" + this.PropertyName(() => IsReadOnlyOdGodziny) + "}",
				});
			}

			dzien.Elements.Add(new LabelElement()
			{
				CaptionHtml = CoreTools.Translate(DayName(Data)),
				Width = "28",
				ClassNames = "TextRight",
			});
			dzien.Elements.Add(new LabelElement()
			{
				CaptionHtml = Data.ToString(),
				Width = "29",
				ClassNames = "TextRight",
			});
			dzien.Elements.Add(new LabelElement()
			{
				CaptionHtml = "{" + this.PropertyName(() => WidelkiGrafik) + "}",
				Width = "30",
				ClassNames = "TextRight",
			});
			// Remote-work controls are added only when PracaZdalnaNaWniosku is off.
			if (!ttc.PracaZdalnaNaWniosku)
			{
				dzien.Elements.Add(new LabelElement()
				{
					CaptionHtml = CoreTools.Translate("Praca zdalna"),
					Width = "29",
					ClassNames = "TextRight",
				});
				dzien.Elements.Add(new FieldElement()
				{
					CaptionHtml = "",
					Width = "30",
					OuterWidth = "29",
					EditValue = "{" + this.PropertyName(() => PracaZdalna) + "}",
					IsReadOnly = isReadonly ? "true" : "{" + this.PropertyName(() => IsReadOnlyPracaZdalna) + "}",
				});
			}
			dzien.Elements.Add(new LabelElement()
			{
				CaptionHtml = CoreTools.Translate("Godzina rozpoczęcia"),
				Width = "29",
				ClassNames = "TextRight",
			});
			// Editable fields get "true" when isReadonly is set; otherwise they get a {Name}
			// binding evaluated against this row.
			dzien.Elements.Add(new FieldElement()
			{
				CaptionHtml = "",
				Width = "30",
				OuterWidth = "29",
				EditValue = "{" + this.PropertyName(() => OdGodziny) + "}",
				IsReadOnly = isReadonly ? "true" : "{" + this.PropertyName(() => IsReadOnlyOdGodziny) + "}",

			});

			dzien.Elements.Add(new LabelElement()
			{
				CaptionHtml = CoreTools.Translate("Zaplanowana ilość godzin"),
				Width = "29",
				ClassNames = "TextRight",
			});
			dzien.Elements.Add(new FieldElement()
			{
				CaptionHtml = "",
				Width = "30",
				OuterWidth = "29",
				EditValue = "{" + this.PropertyName(() => ZaplanowanyCzas) + "}",
				IsReadOnly = "true",
				ClassNames = "TextRight",
			});
			dzien.Elements.Add(new LabelElement()
			{
				CaptionHtml = CoreTools.Translate("Godzina zakończenia pracy w normie"),
				Width = "29",
				ClassNames = "TextRight",
			});
			dzien.Elements.Add(new FieldElement()
			{
				CaptionHtml = "",
				Width = "30",
				OuterWidth = "29",
				EditValue = "{" + this.PropertyName(() => GodzinaDo) + "}",
				IsReadOnly = "true",
				ClassNames = "TextRight",
			});


			
			dzien.Elements.Add(new LabelElement()
			{
				CaptionHtml = CoreTools.Translate("Nieobecności"),
				Width = "29",
				ClassNames = "TextRight",
			});
			StackContainer nieobecnosci = new StackContainer() { Width = "29" };
			// Absences appear in a read-only grid bound to Nieobecnosci, one line per absence
			// showing its definition name.
			GridElement grid = new GridElement()
			{
				CaptionHtml = CoreTools.Translate("Nieobecności"),
				IsHeaderVisible = false,
				RemoveButton = CollectionButtonState.Visible,
				NewButton = CollectionButtonState.Visible,
				IsToolbarVisible = false,
				EditValue = "{" + this.PropertyName(() => Nieobecnosci) + "}",
				Height = "5",
				IsDateNavigatorVisible = false,
				UpdateButton = CollectionButtonState.Visible,
				EditButton = CollectionButtonState.Hidden,
				IsReadOnly = "true"
			};
			grid.Elements.Add(new FieldElement()
			{
				CaptionHtml = CoreTools.Translate("Nieobecności"),
				EditValue = CoreTools.Translate("{Definicja.Nazwa}"),
				Footer = AggregationType.Sum
			});
			nieobecnosci.Elements.Add(grid);
			dzien.Elements.Add(nieobecnosci);


			// Feeding-break controls are added only if PrzerwaKarmienieVisibility holds when the
			// element is first built.
			if (PrzerwaKarmienieVisibility)
			{
				dzien.Elements.Add(new LabelElement()
				{
					CaptionHtml = CoreTools.Translate("Przerwa na karmienie"),
					Width = "29",
					ClassNames = "TextRight",
				});
				dzien.Elements.Add(new FieldElement()
				{
					CaptionHtml = "",
					Width = "30",
					OuterWidth = "29",
					EditValue = "{" + this.PropertyName(() => PrzerwaKarmienie) + "}",
					IsReadOnly = isReadonly ? "true" : "{" + this.PropertyName(() => IsReadOnlyPrzerwaKarmienie) + "}",
				});

				dzien.Elements.Add(new LabelElement()
				{
					CaptionHtml = CoreTools.Translate("Pierwsza przerwa"),
					Width = "29",
					ClassNames = "TextRight",
				});
				dzien.Elements.Add(new FieldElement()
				{
					CaptionHtml = "",
					Width = "30",
					OuterWidth = "29",
					EditValue = "{" + this.PropertyName(() => Przerwa1OdGodziny) + "}",
					IsReadOnly = isReadonly ? "true" : "{" + this.PropertyName(() => IsReadOnlyPrzerwa1) + "}",
				});
				dzien.Elements.Add(new LabelElement()
				{
					CaptionHtml = CoreTools.Translate("Pierwsza przerwa czas"),
					Width = "29",
					ClassNames = "TextRight",
				});
				dzien.Elements.Add(new FieldElement()
				{
					CaptionHtml = "",
					Width = "30",
					OuterWidth = "29",
					EditValue = "{" + this.PropertyName(() => Przerwa1Czas) + "}",
					IsReadOnly = "true",
				});

				dzien.Elements.Add(new LabelElement()
				{
					CaptionHtml = CoreTools.Translate("Druga przerwa"),
					Width = "29",
					ClassNames = "TextRight",
				});
				dzien.Elements.Add(new FieldElement()
				{
					CaptionHtml = "",
					Width = "30",
					OuterWidth = "29",
					EditValue = "{" + this.PropertyName(() => Przerwa2OdGodziny) + "}",
					IsReadOnly = isReadonly ? "true" : "{" + this.PropertyName(() => IsReadOnlyPrzerwa2) + "}",
				});
				dzien.Elements.Add(new LabelElement()
				{
					CaptionHtml = CoreTools.Translate("Druga przerwa czas"),
					Width = "29",
					ClassNames = "TextRight",
				});
				dzien.Elements.Add(new FieldElement()
				{
					CaptionHtml = "",
					Width = "30",
					OuterWidth = "29",
					EditValue = "{" + this.PropertyName(() => Przerwa2Czas) + "}",
					IsReadOnly = "true",
				});
			}

			Wygenerowano = dzien;
			return dzien;
		}

		/// <summary>
		/// Inicjalny dzień pusty dla wyświetlenia w widoku startHour, gdy wybrany dzień z poza pracownikHistory okresu zatrudnienia pracownika
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public static UIElement DzienPustyUI(Date data)
		{
			// Only the weekday and date labels, with no bindings.
			StackContainer dzien = new StackContainer() { Width = "29" };
			dzien.Elements.Add(new LabelElement()
			{
				CaptionHtml = CoreTools.Translate(DayName(data)),
				Width = "29",
				ClassNames = "TextRight",
			});
			dzien.Elements.Add(new LabelElement()
			{
				CaptionHtml = data.ToString(),
				Width = "29",
				ClassNames = "TextRight",
			});

			return dzien;
		}

		/// <summary>
		/// Wyliczenie godziny od dla dnia pracownika
		/// </summary>
		/// <returns></returns>
		public Time CalculateGodzineOd()
		{
			TimeTrackingModule ttm = TimeTrackingModule.GetInstance(Session);

			List<IWniosek> wnioski = new List<IWniosek>();
			// Gathers overtime registrations, both collection kinds, private exits and
			// private-exit make-ups for the day. Nulls and duplicates are then removed, and
			// cancelled or withdrawn requests are dropped.
			wnioski.AddRange(ttm.RejNadgodzin.WgPracownikDzien[Pracownik, Data]);
			wnioski.AddRange(ttm.OdbNadgodzin.WgPracownikDzien[Pracownik, Data]);
			wnioski.AddRange(ttm.OdbNadgodzinKier.WgPracownikDzien[Pracownik, Data]);
			wnioski.AddRange(ttm.WyjPrywatne.WgPracownikDzien[Pracownik, Data]);
			wnioski.AddRange(ttm.OdpWejPrywatne.WgPracownikDzien[Pracownik, Data]);

			List<IWniosek> wnioskiDistinct = wnioski.Where(x => x != null).GroupBy(x => x).Select(x => x.Key).ToList();
			wnioskiDistinct = wnioskiDistinct.Where(y => y.StatusWniosku != StatusWniosku.Anulowany && y.StatusWniosku != StatusWniosku.Wycofany).ToList();

			if (wnioskiDistinct.Count > 0)
			{
				KalkulatorDniaStartHour kalkulator = new KalkulatorDniaStartHour(this);
				kalkulator.PrzeliczDzien();

				Time minTime = kalkulator.GodzinOd;
				bool valid = true;
				// Tries every minute from the calculator's start up to 23:59. Each candidate spans
				// plan plus lunch break and is accepted when every request passes
				// ValidateWniosekCzas. Example: start 7:00, span 8:30, and a request that must fit
				// inside, 15:00 for 1:00: 7:00 ends at 15:30 and fails, while 7:30 ends at 16:00
				// and is returned.
				for (int hh = minTime.Hours; hh < 24; hh++)
				{
					for (int mm = hh == minTime.Hours ? minTime.Minutes : 0; mm < 60; mm++)
					{
						Time time = new Time(hh, mm);
						FromTime proposition = new FromTime(time, ZaplanowanyCzas + CzasLanchBreak);

						valid = true;
						foreach (IWniosek wniosek in wnioskiDistinct)
						{
							valid = valid && ValidateWniosekCzas(wniosek, proposition);
						}

						if (valid)
						{
							return proposition.From;
						}
					}
				}
			}

			// With no active request, or no minute that fits, the plan-day start is used, then the
			// work-calculator day, then the calendar definition, and 9:00 when none is set. Both
			// plan-day branches return the same value.
			if (DzienPlanu != null && DzienPlanu.WejścieDo == Time.Empty)
			{
				return DzienPlanu.OdGodziny;
			}
			if (DzienPlanu != null)
			{
				return DzienPlanu.OdGodziny;
			}
			if (Dzien != null)
			{
				return Dzien.OdGodziny;
			}
			if (Pracownik[Data]?.Etat?.Kalendarz?.DefinicjaDnia == null)
			{
				return new Time(9, 0);
			}
			return Pracownik[Data].Etat.Kalendarz.DefinicjaDnia.Praca.OdGodziny;
		}

		private static bool ValidateWniosekCzas(IWniosek wniosek, FromTime day)
		{
			// Overtime registrations and private-exit make-ups must not overlap the working span.
			// Any other request must lie wholly inside it, with the boundaries counted as inside.
			FromTime prywatne = new FromTime(wniosek.OdGodz, wniosek.Czas);

			if (wniosek is RejestracjaNadgodzin || wniosek is OdpracowanieWyjsciaPrywatnego)
			{
				if (!day.IsIntersection(prywatne))
				{
					return true;
				}
			}
			else if (day.From <= prywatne.From && day.To >= prywatne.To)
			{

				return true;
			}
			return false;
		}

		public override string ToString()
		{
			return CoreTools.Translate($"Dzień {Data}");
		}

		#region Expression
		public string MethodName<TMethod>(Expression<Func<TMethod>> method)
		{
			LambdaExpression expression = method;
			// Reads the method name from a call lambda, unwrapping a conversion first. A body that
			// is not a method call throws InvalidCastException.
			return (expression.Body is UnaryExpression unary ? (MethodCallExpression)unary.Operand : (MethodCallExpression)expression.Body).Method.Name;
		}
		public string PropertyName<TProperty>(Expression<Func<TProperty>> property)
		{
			LambdaExpression expression = property;
			// e.g. () => OdGodziny gives "OdGodziny". DzienUI builds its {Name} bindings this way,
			// so the bindings follow a property rename.
			return (expression.Body is UnaryExpression unary ? (MemberExpression)unary.Operand : (MemberExpression)expression.Body).Member.Name;
		}
		#endregion

		


		/// <summary>
		/// Godzina rozpoczecia normy czasu pracy
		/// </summary>
		public Time OdGodzNorma
		{
            get
            {
                // Plan-day start first, then calendar-day start, otherwise Time.Empty.
                return DzienPlanu?.OdGodziny ?? DzienKalendarza?.OdGodziny ?? Time.Empty;
            }
		}

		/// <summary>
		/// Godzina rozpoczecia widełek definicji dnia
		/// </summary>
		public Time OdWidelkiDefDnia
		{
			get
			{
                // Uses the plan day's Praca start when a plan day exists, otherwise the calendar
                // day definition's; Time.Empty without either.
                if (DzienPlanu != null)
                {
                    return DzienPlanu.Praca.OdGodziny;
                }
                if(DzienKalendarza == null)
                {
                    return Time.Empty;
                }
                return DzienKalendarza.Definicja.Praca.OdGodziny;
            }
		}

		/// <summary>
		/// Godzina zakonczenia najpozniej normy czasu pracy
		/// </summary>
		public Time DoWidelkiDefDnia
		{
			get
			{
                // Latest entry from the plan day, otherwise from the calendar day's definition;
                // Time.Empty without either.
                if (DzienPlanu != null)
                {
                    return DzienPlanu.WejścieDo;
                }
                if(DzienKalendarza == null)
                {
                    return Time.Empty;
                }
                return DzienKalendarza.Definicja.WejścieDo;
            }
		}

		public string WidelkiDefDnia
		{
			get
			{
                // Both ends are joined with " - ", even when either is empty.
                return $"{OdWidelkiDefDnia} - {DoWidelkiDefDnia}";
            }
		}

		/// <summary>
		/// Godzina zakonczenia normy czasu pracy
		/// </summary>
		public Time DoGodzNorma
		{
			get
			{
				// Norm start plus norm length, e.g. 8:00 + 8:00 = 16:00; unlike GodzinaDo, no
				// lunch break is added.
				return OdGodzNorma + CzasNorma;
			}
		}

		/// <summary>
		/// Czas pracy w normie
		/// </summary>
		public Time CzasNorma
		{
			get
			{
                // Plan-day time first, then calendar-day time without scaling by employment
                // fraction, otherwise Time.Empty.
                return DzienPlanu?.Czas
                    ?? DzienKalendarza?.Czas
                    ?? Time.Empty;
            }
		}
	}
}
