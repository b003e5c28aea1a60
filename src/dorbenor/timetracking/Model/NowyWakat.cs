/*
 * Keeps a request to open a vacancy as a row whose fields are set through wrapper properties that
 * reset dependent fields when a choice changes. NowyWakatGeneruj builds the row for a workflow
 * from the request definition tied to that workflow, and OnAdded fills in the draft defaults. The
 * boolean Is… properties and the Get… list methods drive the form from the request status and the
 * contract-type code. Each workflow action runs in a transaction from Session.Logout(true), saves
 * the comment, records the change and commits. Acceptance also copies the request into a new Wakat
 * row in that same transaction, and rejection and deletion unlock the linked budget vacancy.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Core;
using Soneta.HR;
using Soneta.Kadry;
using Soneta.Place;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorbenor.timetracking.Model
{
	public sealed class NowyWakat : TimeTrackingModule.NowyWakatRow, IWniosekHr, IKomentarz, IWniosekHrShared, IWniosekDoAkceptacji, IWniosekDoAkceptacjiWalidacja, IWniosekAkceptacja, IWniosekAkceptacjaWalidacja, IWniosekOdzucenie, IWniosekOdzucenieWalidacja, IWniosekUsuniecie, IWniosekHrDoAkceptacji
	{
		/// <summary>
		/// Set only by the definition-based constructor, so rows built through RowCreator read
		/// false.
		/// </summary>
		public bool WniosekReczny { get; }

		public NowyWakat(RowCreator creator) : base(creator)
		{

		}
		/// <summary>
		/// Kierownik is derived from the applicant with GetKierownik, so a request from someone
		/// without a manager starts with a null Kierownik.
		/// </summary>
		public NowyWakat(DefWniosku definicja, Pracownik wnioskujacy, bool reczny = false) : base(definicja)
		{
			Wnioskujacy = wnioskujacy;
			Kierownik = this.GetKierownik(wnioskujacy);
			WniosekReczny = reczny;
		}
		/// <summary>
		/// The code 99 matches none of the codes 0–4 tested by the visibility properties, so the
		/// rate, hourly and bonus sections stay hidden until a contract type is picked. Typ is set
		/// after WakatBudzet, and its setter sets WakatBudzet back to false for any type other than
		/// Budzetowy. RecalcNumber runs before base.OnAdded.
		/// </summary>
		protected override void OnAdded()
		{
			this.Data = Date.Now;
			this.StatusWniosku = StatusWniosku.DoWprowadzenia;
			Wymiar = Fraction.One;
			RodzajUmowy = 99;
			SamochodSluzbowyKwota = SamochodSluzbowyKwota.Brak;
			this.WakatBudzet = true;
			Typ = WakatTyp.ZaPracownika;
			this.RecalcNumber();
			base.OnAdded();
		}
		/// <summary>
		/// The definition is looked up by the workflow's definition, and a workflow with no
		/// matching request definition throws. The row is added to the module table before
		/// WFWorkflow is assigned.
		/// </summary>
		public static IRow NowyWakatGeneruj(WFWorkflow workflow, Pracownik pracownik)
		{
			TimeTrackingModule ttModule = TimeTrackingModule.GetInstance(workflow.Session);
			DefWniosku defwniosku = workflow.Session.GetTimeTrackingCore().DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
			if (defwniosku == null)
			{
				throw new Exception("Brak definicji wniosku: (NW) - NowyWakat");
			}

			var stanowisko = new NowyWakat(defwniosku, pracownik);
			ttModule.NoweWakaty.AddRow(stanowisko);
			stanowisko.WFWorkflow = workflow;

			return stanowisko;
		}

        #region Override Interface

        IDefinicjaDokumentu IDokument.Definicja => this.Definicja;

		public string IDokumentNumerPelny => this.Numer.NumerPelny;

		public string AdresUrl => WniosekBaseExtensions.AdresUrl(this);

		public override string ToString()
		{
			return Numer.NumerPelny;
		}

		#endregion

		/// <summary>
		/// Explicit interface property with its own storage, separate from the row's Stanowisko
		/// field.
		/// </summary>
		string IWniosekHr.Stanowisko { get; set; }

		#region Junk


		private WakatTyp _typ;
		/// <summary>
		/// The getter refreshes the cached _typ from the base field, and the setter compares the
		/// new value against that cache. Any change clears ZaPracownika. Budzetowy forces
		/// WakatBudzet on, and every other type forces it off, which through the WakatBudzet setter
		/// also releases a linked budget vacancy.
		/// </summary>
		public WakatTyp Typ
		{
			get
			{
				this._typ = base.Typ;
				return this._typ;
			}

			set
			{
				if (this._typ != value) { this.ZaPracownika = null; }
				if (value != WakatTyp.Budzetowy) { WakatBudzet = false; } 

				if (value == WakatTyp.Budzetowy) { WakatBudzet = true; }
				
				this._typ = value;
				base.Typ = value;
			}
		}

		private Pracownik _zaPracownika;
		/// <summary>
		/// When the cached type is ZaPracownika and an employee is given, the position is filled
		/// from that employee's current job via GetStanowisko, which is why IsReadOnlyStanowisko
		/// locks it for that type.
		/// </summary>
		public Pracownik ZaPracownika
		{
			get
			{
				this._zaPracownika = base.ZaPracownika;
				return this._zaPracownika;
			}

			set
			{
				this._zaPracownika = value;
				base.ZaPracownika = value;
				if (_typ == WakatTyp.ZaPracownika && _zaPracownika != null) { Stanowisko = GetStanowisko(_zaPracownika); }
			}
		}

		/// <summary>
		/// Resolves today's position definition by name in this order: a null employee gives null.
		/// An employee on an etat today uses today's etat position name. Otherwise the first
		/// contract whose period contains today supplies its Tytul as the name. A name with no
		/// matching definition, or no active contract, falls back to the "BRAK DEFINICJI
		/// STANOWISKA" definition.
		/// </summary>
		private DefinicjaStanowiska GetStanowisko(Pracownik? pracownik)
		{
			DefinicjaStanowiska ifEmpty = HRModule.GetInstance(Session).DefStanowisk.WgNazwa["BRAK DEFINICJI STANOWISKA"];

			FromTo okres = new FromTo(Soneta.Types.Date.Today, Soneta.Types.Date.Today);
			Date naDzien = Soneta.Types.Date.Today;

			if (pracownik == null) return null;

			if (pracownik.JestZatrudnionyNaEtat(okres))
			{
				string? aktywnyEtat = pracownik[naDzien].Etat.Stanowisko;
				var etat = HRModule.GetInstance(Session).DefStanowisk.WgNazwa[aktywnyEtat];
				return etat == null ? ifEmpty : etat;
			}
			var umowaAktywna = pracownik.Umowy.Where(x => x.Okres.Contains(naDzien)).FirstOrDefault();
			if (umowaAktywna == null)
			{
				return ifEmpty;
			}
			string? oferta = umowaAktywna.Tytul;
			var stanowiskoFromUmowa = HRModule.GetInstance(Session).DefStanowisk.WgNazwa[oferta];
			return stanowiskoFromUmowa == null ? ifEmpty : stanowiskoFromUmowa;
		}

		/// <summary>
		/// Offers unblocked position definitions as a combo box, leaving out the placeholder
		/// definition that GetStanowisko returns as its fallback.
		/// </summary>
		public object GetListStanowisko()
		{
			RowCondition condition = new FieldCondition.Equal("Blokada", false);
			condition &= new FieldCondition.NotEqual("Nazwa", "BRAK DEFINICJI STANOWISKA");
			List<DefinicjaStanowiska> listaStan = HRModule.GetInstance(this.Session).DefStanowisk.WgNazwa[condition].ToList() as List<DefinicjaStanowiska>;
			return new Soneta.Business.LookupInfo.EnumerableItem("T", listaStan, new string[] { "Nazwa" }) { ComboBox = true };
		}

		public bool WniosekIsReadOnly
		{
			get
			{
				return StatusWniosku != StatusWniosku.DoWprowadzenia;
			}
		}

		/// <summary>
		/// Outside the draft status everything is read-only. In a draft the position is locked only
		/// for the ZaPracownika type, where it comes from the chosen employee.
		/// </summary>
		public bool IsReadOnlyStanowisko
		{
			get
			{
				if (StatusWniosku != StatusWniosku.DoWprowadzenia)
				{ return true; }
				return Typ == WakatTyp.ZaPracownika;
			}
		}


		/// <summary>
		/// Once the request leaves the draft status the employee section is always shown; in a
		/// draft it is hidden only for budget vacancies.
		/// </summary>
		public bool IsVisibilityZaPracownika
		{
			get
			{
				if (StatusWniosku != StatusWniosku.DoWprowadzenia)
				{ return true; }
				return Typ != WakatTyp.Budzetowy;
			}
		}

		public bool IsVisibilityDanePracownika
		{
			get
			{
				if (StatusWniosku != StatusWniosku.DoWprowadzenia)
				{ return true; }
				return Typ == WakatTyp.ZaPracownika;
			}
		}

		/// <summary>
		/// Codes 2, 3 and 4 show the etat fields unless an hourly rate was chosen. For example,
		/// code 3 with GodzinowaStawka false shows them.
		/// </summary>
		public bool IsVisibilityEtat
		{
			get
			{
				return (RodzajUmowy == 2 || RodzajUmowy == 3 || RodzajUmowy == 4) && !GodzinowaStawka;
			}
		}

		public bool IsVisibilityZlec
		{
			get
			{
				return RodzajUmowy == 0 || RodzajUmowy == 1;
			}
		}

		/// <summary>
		/// Only codes 0 and 1 can show the hourly rate, and only when GodzinowaStawka is set. For
		/// example, code 1 with an hourly rate shows this field while IsVisibilityStawkaBrutto and
		/// IsVisibilityPremie return false.
		/// </summary>
		public bool IsVisibilityStawkaGodzinowa
		{
			get
			{
				switch (RodzajUmowy)
				{
					case 0:
						return GodzinowaStawka;
					case 1:
						return GodzinowaStawka;
					case 2:
						return false;
					case 3:
						return false;
					case 4:
						return false;
					default:
						return false;
				}
			}
		}

		/// <summary>
		/// The mirror of IsVisibilityStawkaGodzinowa for codes 0 and 1. Codes 2–4 always show the
		/// gross rate, and any other code, such as the default 99, hides it.
		/// </summary>
		public bool IsVisibilityStawkaBrutto
		{
			get
			{
				switch (RodzajUmowy)
				{
					case 0:
						return !GodzinowaStawka;
					case 1:
						return !GodzinowaStawka;
					case 2:
						return true;
					case 3:
						return true;
					case 4:
						return true;
					default:
						return false;
				}
			}
		}

		public bool IsVisibilityPremie
		{
			get
			{
				switch (RodzajUmowy)
				{
					case 0:
						return false;
					case 1:
						return false;
					case 2:
						return true;
					case 3:
						return true;
					case 4:
						return true;
					default:
						return false;
				}
			}
		}

		public bool VisibilityOkresZatrudnienia
		{
			get
			{
				return RodzajUmowy != 2;
			}

		}

		/// <summary>
		/// Returns every employee by code when there is no applicant or the type is Zastepstwo.
		/// Otherwise it lists the applicant's subordinates in the structure whose today's etat
		/// period, or any contract, overlaps the last six months. For example, someone whose
		/// contract ended four months ago is still offered.
		/// </summary>
		public object GetListZaPracownika()
		{

			if (Wnioskujacy == null)
			{
				return this.Session.GetKadry().Pracownicy.WgKodu.ToList();
			}

			if (Typ == WakatTyp.Zastepstwo)
			{
				return this.Session.GetKadry().Pracownicy.WgKodu.ToList();
			}

			FromTo okres = new FromTo(Date.Today.AddMonths(-6), Date.Today);

			var items = StrukturaWniosek.GetPodwładniKier(Wnioskujacy, TypStruktury.Struktura);

			List<Pracownik> listaPrac = new List<Pracownik>();
			foreach (var podwladny in items)
			{
				if (podwladny[Soneta.Types.Date.Today].Etat.Okres.IsIntersected(okres))
				{
					listaPrac.Add(podwladny);
				}
				else
				{
					if (podwladny.Umowy.Any(x => x.Okres.IsIntersected(okres)))
					{
						listaPrac.Add(podwladny);
					}
				}
			}
			return listaPrac;
		}

		/// <summary>
		/// Lists the applicant's budget vacancies that are not locked; the Wakat setter locks a
		/// vacancy once a request links it, so it drops out of other requests' lists.
		/// </summary>
		public object GetListWakat()
		{
			return new LookupInfo(
								TimeTrackingModule.GetInstance(Session).WakatyBudzet.WgPrzelozony[Wnioskujacy][new FieldCondition.Equal("Zablokowany", false)].CreateView())
			{ ComboBox = false };
		}

		/// <summary>
		/// Without a salon the list is empty; otherwise it holds the departments mapped to that
		/// salon in SalonyWydzialu.
		/// </summary>
		public Wydzial[] GetListWydzial()
		{

			List<Soneta.Kadry.Wydzial?> wydziales = new List<Wydzial?>();
			if (Salon == null)
			{
				return wydziales.ToArray();
			}
			var wydzial = TimeTrackingModule.GetInstance(Session).SalonyWydzialu.WgSalon[Salon].Select(x => x.Wydzial).ToList();
			wydziales.AddRange(wydzial);
			return wydziales.ToArray();
		}

		/// <summary>
		/// The rate from the replaced employee's grade on today's etat; Currency.Empty when no
		/// employee is chosen.
		/// </summary>
		public Currency WynagrodzenieZasadnicze
		{
			get
			{
				if (ZaPracownika != null)
				{
					return ZaPracownika[Soneta.Types.Date.Today].Etat.Zaszeregowanie.Stawka;

				}
				return Currency.Empty;
			}
		}

		public Currency SrednieWynagrodzenie
		{
			get
			{
				// Computed through Session.ExecuteSpecialAccessSection, which runs
				// PoliczSrednieWynagrodzenie and returns its result as an object, hence the cast.
				return (Currency)this.Session.ExecuteSpecialAccessSection(new Func<Currency>(this.PoliczSrednieWynagrodzenie));
			}
		}

		public Currency SredniePremie
		{
			get
			{
				return (Currency)this.Session.ExecuteSpecialAccessSection(new Func<Currency>(this.PoliczSredniePremie));
			}
		}

		/// <summary>
		/// Averages the taxable amount over payouts dated from twelve months ago to today
		/// inclusive, one PITInfoWorker reused for each payout. For example, 5000, 5000 and 6000
		/// give 16000 / 3 = 5333.33. A sum of zero or less, including the case with no payouts,
		/// returns Currency.Zero before any division. Currency.Empty is returned only when there is
		/// no employee.
		/// </summary>
		public Currency PoliczSrednieWynagrodzenie()
		{
			if (ZaPracownika == null)
			{
				return Currency.Empty;
			}

			PlaceModule place = PlaceModule.GetInstance(this.Session);

			RowCondition condition = new FieldCondition.Equal("Pracownik", ZaPracownika);
			condition &= new FieldCondition.GreaterEqual("Data", Date.Today.AddMonths(-12));
			condition &= new FieldCondition.LessEqual("Data", Date.Today);
			var wyplaty = place.Wyplaty.WgPracownik[condition].ToArray();
			Wyplata.PITInfoWorker pitInfoWorker = new();
			decimal sum = wyplaty.Sum(x =>
			{
				pitInfoWorker.Wypłata = x;
				return pitInfoWorker.DoOpodatkowania.Value;
			});
			if (sum <= 0)
			{
				return Currency.Zero;
			}
			decimal sredniDoOp = (decimal)sum / wyplaty.Length;

			if (sredniDoOp <= 0)
			{
				return Currency.Zero;
			}
			return new Currency(decimal.Round(sredniDoOp, 2));
		}


		/// <summary>
		/// Sums the elements named "Premia…" whose period overlaps the last twelve months. The
		/// total is divided by the months between the first and last element dates, with a span
		/// under one month raised to 1. For example, 2000 over a span counted as 4 months gives
		/// 500.00. First and Last are reached only with a positive total, so the array is not empty
		/// there.
		/// </summary>
		public Currency PoliczSredniePremie()
		{
			if (ZaPracownika == null)
			{
				return Currency.Empty;
			}

			FromTo okres = new FromTo(Date.Today.AddMonths(-12), Date.Today);
			RowCondition condition = Soneta.Business.RowCondition.IsIntersected("Okres", okres);
			condition &= new FieldCondition.Equal("Pracownik", ZaPracownika);
			condition &= new FieldCondition.Like("Nazwa", "Premia%");

			var elementyWyplat = PlaceModule.GetInstance(this.Session).WypElementy.WgPracownik[condition].OrderBy(x => x.Data).ToArray();
			decimal wartosc = elementyWyplat.Sum(x => x.Wartosc);
			if (wartosc <= 0)
			{
				return Currency.Zero;
			}
			int ile = new FromTo(elementyWyplat.First().Data, elementyWyplat.Last().Data).Months;
			if (ile < 1) { ile = 1; }
			decimal razem = wartosc / ile;
			if (razem <= 0)
			{
				return Currency.Zero;
			}
			return new Currency(decimal.Round(razem, 2));
		}

		/// <summary>
		/// Locked for DzieloUH because the RodzajUmowyNW setter turns the hourly rate on for that
		/// type.
		/// </summary>
		public bool IsReadOnlyStawkaGodzinowa
		{
			get
			{
				if (StatusWniosku != StatusWniosku.DoWprowadzenia)
				{ return true; }
				return _rodzajUmowyNw == RodzajUmowyNW.DzieloUH;
			}
		}

		private RodzajUmowyNW _rodzajUmowyNw;
		/// <summary>
		/// Exposes the integer RodzajUmowy as the enum. A change of type clears the hourly setting
		/// and rates, the salary, the bonuses and the company car. It sets the end date equal to
		/// the start date when a start date exists, and gives NaCzasNieOkreslony the open end
		/// 9999-12-31. DzieloUH then turns the hourly rate back on, and that toggle clears the
		/// amounts again through the GodzinowaStawka setter.
		/// </summary>
		public RodzajUmowyNW RodzajUmowyNW
		{
			get
			{
				this._rodzajUmowyNw = (RodzajUmowyNW)RodzajUmowy;
				return _rodzajUmowyNw;
			}

			set
			{
				if (_rodzajUmowyNw != value)
				{
					GodzinowaStawka = false;
					StawkaGodzinowaOd = Currency.Zero;
					StawkaGodzinowaDo = Currency.Zero;
					if (OkresZatrudnieniaOd != Date.Empty) { OkresZatrudnieniaDo = OkresZatrudnieniaOd; }

					if (value == RodzajUmowyNW.NaCzasNieOkreslony) { OkresZatrudnieniaDo = new Date(9999, 12, 31); }
					Stawka = Currency.Zero;
					PremiaOd = Currency.Zero;
					PremiaDo = Currency.Zero;
					SamochodSluzbowy = false;
					SamochodSluzbowyOd = Date.Empty;
					if (value == RodzajUmowyNW.DzieloUH) { GodzinowaStawka = true; }
				}

				this._rodzajUmowyNw = value;
				RodzajUmowy = (int)value;
			}
		}

		private Date _okresZatrudnieniaOd;
		/// <summary>
		/// For the NaCzasNieOkreslony contract type, each new start date also sets the base end
		/// date to 9999-12-31, so an indefinite contract keeps its open end.
		/// </summary>
		public new Date OkresZatrudnieniaOd
		{

			get
			{
				this._okresZatrudnieniaOd = base.OkresZatrudnieniaOd;
				return this._okresZatrudnieniaOd;
			}

			set
			{
				this._okresZatrudnieniaOd = value;
				base.OkresZatrudnieniaOd = value;
				if (RodzajUmowy == (int)RodzajUmowyNW.NaCzasNieOkreslony) { base.OkresZatrudnieniaDo = new Date(9999, 12, 31); }
			}
		}

		private Date _okresZatrudnieniaDo;
		public new Date OkresZatrudnieniaDo
		{
			get
			{
				this._okresZatrudnieniaDo = base.OkresZatrudnieniaDo;
				return this._okresZatrudnieniaDo;
			}
			set
			{
				this._okresZatrudnieniaDo = value;
				base.OkresZatrudnieniaDo = value;
			}
		}

		private bool _stawkaGodzinowa;
		/// <summary>
		/// Switching between hourly and fixed pay clears every rate and bonus amount, so amounts
		/// entered under one scheme are not carried into the other.
		/// </summary>
		public new bool GodzinowaStawka
		{
			get
			{
				this._stawkaGodzinowa = base.GodzinowaStawka;
				return this._stawkaGodzinowa;
			}
			set
			{
				if (this._stawkaGodzinowa != value)
				{
					StawkaGodzinowaOd = Currency.Zero;
					StawkaGodzinowaDo = Currency.Zero;
					Stawka = Currency.Zero;
					PremiaOd = Currency.Zero;
					PremiaDo = Currency.Zero;
				}
				this._stawkaGodzinowa = value;
				base.GodzinowaStawka = value;
			}
		}

		/// <summary>
		/// Turning the car off clears its start date when one is set. Any other case registers a
		/// SamochodOdWniosekHrVerifier on the session, but only when none of that type is
		/// registered yet.
		/// </summary>
		public new bool SamochodSluzbowy
		{
			get
			{
				return base.SamochodSluzbowy;
			}
			set
			{
				base.SamochodSluzbowy = value;

				if (!value && SamochodSluzbowyOd != Date.Empty)
				{
					SamochodSluzbowyOd = Date.Empty;
				}
				else
				{
					if (Session.Verifiers.Count(x => x.GetType() == typeof(SamochodOdWniosekHrVerifier)) == 0)
					{
						Session.Verifiers.Add(new SamochodOdWniosekHrVerifier(this));
					}
				}
			}
		}

		/// <summary>
		/// Turning the budget flag off unlocks and unlinks the current budget vacancy before the
		/// flag is stored.
		/// </summary>
		public new bool WakatBudzet
		{
			get
			{
				return base.WakatBudzet;
			}
			set
			{
				if (!value)
				{
					if (Wakat != null) { Wakat.Zablokowany = false; }
					this.Wakat = null;
				}
				base.WakatBudzet = value;
			}
		}

		/// <summary>
		/// Moving the link unlocks the previously linked budget vacancy and locks the new one, so
		/// each budget vacancy is held by at most one request through this setter.
		/// </summary>
		public new WakatBudzet Wakat
		{
			get
			{
				return base.Wakat;
			}

			set
			{
				if (this.Wakat != null)
				{ this.Wakat.Zablokowany = false; }
				if (value != null) { value.Zablokowany = true; }
				base.Wakat = value;
			}
		}

		/// <summary>
		/// Only salon names present in SalonyWydzialu are accepted; any other value throws with the
		/// Ver_Salon message and leaves the field unchanged.
		/// </summary>
		public new string Salon
		{
			get
			{
				return base.Salon;
			}
			set
			{
				List<string> salony = TimeTrackingModule.GetInstance(this.Session).SalonyWydzialu.WgSalon.Select(x => x.Salon).ToList();
				if (salony.Contains(value))
				{
					base.Salon = value;
				}
				else { throw new Exception(global::dorbenor.timetracking.Strings.Ver_Salon); }

			}
		}

		public object GetListSalon()
		{
			return TimeTrackingModule.GetInstance(Session).SalonyWydzialu.WgSalon.Select(x => x.Salon).Distinct().ToArray();
		}

		public bool IsReadOnlyWakat
		{
			get
			{
				return StatusWniosku != StatusWniosku.DoWprowadzenia;
			}
		}

        #endregion

        #region IWniosekAkceptacja
        /// <summary>
        /// The logged-in web operator, cast to Pracownik.
        /// </summary>
        public Pracownik Akceptujący => (Pracownik)Session.WebOperator;

		public string AkceptującyPowiadomienie => this.AkceptującyName();

		public bool IsVisibilityAkceptujący
		{
			get
			{
				return StatusWniosku != StatusWniosku.DoWprowadzenia;
			}
		}

		public void AkcjaDoAkceptacji()
		{
			using (ITransaction t = Session.Logout(true))
			{
				StatusWniosku = StatusWniosku.DoAkceptacji;
				this.KomentarzSave();
				this.ZmianaWniosek();
				// With no manager, the changes made in this transaction are committed before the
				// method returns.
				if (this.Kierownik == null) { t.Commit(); return; }
				t.Commit();
			}
		}

		public void WalidacjaDoAkceptacji() { }
		#endregion

		#region IWniosekDoAkceptacjiPoziomy
		public void AkcjaDoAkceptacjiPoziomy()
		{

			using (ITransaction t = Session.Logout(true))
			{
				this.KomentarzSave();
				this.ZmianaWniosek();
				t.Commit();
			}
		}

		public void WalidacjaDoAkceptacjiPoziomy() { }
		#endregion

		#region IWniosekDoAkceptacjiAutoPoziomy
		/// <summary>
		/// Acts only when the current manager is the one approving: Kierownik moves up to that
		/// manager's own manager. When there is none, the method returns without committing, so
		/// nothing is stored.
		/// </summary>
		public void AkcjaDoAkceptacjiAutoPoziomy()
		{
			if (Kierownik != Akceptujący) { return; }
			using (ITransaction t = Session.Logout(true))
			{
				var kierownik = this.GetKierownik(Kierownik);
				if (kierownik == null) { return; }
				Kierownik = kierownik;
				t.Commit();
			}
		}

		/// <summary>
		/// False only when the approving manager has no manager above them; that is the case in
		/// which AkcjaDoAkceptacjiAutoPoziomy would change nothing.
		/// </summary>
		public bool PrzejscieAutoPoziomy()
		{
			if (Kierownik != Akceptujący) { return true; }
			return this.GetKierownik(Kierownik) != null;
		}

        #endregion

        #region IWniosekDoAkceptacjiKadry

        public void AkcjaDoAkceptacjiKadry() { }

        public void WalidacjaDoAkceptacjiKadry() { }

		/// <summary>
		/// The request goes on to the HR stage automatically when there is no manager.
		/// </summary>
		public bool PrzejscieAutoKadry()
		{
			return Kierownik == null;
		}
        #endregion

        #region IWniosekAkceptacji

        /// <summary>
        /// The Wakat row is created inside the same transaction, so the status change and the new
        /// vacancy are committed together.
        /// </summary>
        public void AkcjaZaakceptuj()
		{
			using (ITransaction t = Session.Logout(true))
			{
				StatusWniosku = StatusWniosku.Zaakceptowane;
				this.KomentarzSave();
				DataAkceptacji = Date.Today;
				this.ZmianaWniosek();
				CreateWakat(this);
				t.Commit();
			}
		}

		/// <summary>
		/// Adds the Wakat to the table first, then copies the request fields. The linked budget
		/// vacancy is stored as WakatBudzetElem and stays locked, unlike on rejection or deletion.
		/// </summary>
		public void CreateWakat(NowyWakat nowyWakat)
		{
			Wakat wakat = new Wakat();
			TimeTrackingModule.GetInstance(nowyWakat.Session).Wakaty.AddRow(wakat);
			wakat.Wnioskujacy = nowyWakat.Wnioskujacy;
			wakat.Wydzial = nowyWakat.Wydzial;
			wakat.Typ = nowyWakat.Typ;
			wakat.ZaPracownika = nowyWakat.ZaPracownika;
			wakat.Stanowisko = nowyWakat.Stanowisko;
			wakat.RodzajUmowy = nowyWakat.RodzajUmowy;
			wakat.Wymiar = nowyWakat.Wymiar;
			wakat.OkresZatrudnieniaOd = nowyWakat.OkresZatrudnieniaOd;
			wakat.OkresZatrudnieniaDo = nowyWakat.OkresZatrudnieniaDo;
			wakat.GodzinowaStawka = nowyWakat.GodzinowaStawka;
			wakat.StawkaGodzinowaOd = nowyWakat.StawkaGodzinowaOd;
			wakat.StawkaGodzinowaDo = nowyWakat.StawkaGodzinowaDo;
			wakat.Stawka = nowyWakat.Stawka;
			wakat.PremiaOd = nowyWakat.PremiaOd;
			wakat.PremiaDo = nowyWakat.PremiaDo;
			wakat.Salon = nowyWakat.Salon;
			wakat.SamochodSluzbowy = nowyWakat.SamochodSluzbowy;
			wakat.SamochodSluzbowyKwota = nowyWakat.SamochodSluzbowyKwota;
			wakat.SamochodSluzbowyOd = nowyWakat.SamochodSluzbowyOd;
			wakat.Uzasadnienie = nowyWakat.Uzasadnienie;
			wakat.WakatBudzet = nowyWakat.WakatBudzet;
			wakat.WakatBudzetElem = nowyWakat.Wakat;
		}
		public void WalidacjaZaakceptuj() { }

		/// <summary>
		/// Unlocks the linked budget vacancy so other requests can pick it again.
		/// </summary>
		public void AkcjaOdrzuc()
		{
			using (ITransaction t = Session.Logout(true))
			{
				StatusWniosku = StatusWniosku.Odrzucony;
				if (Wakat != null)
				{
					Wakat.Zablokowany = false;
				}
				this.KomentarzSave();
				this.ZmianaWniosek();

				t.Commit();
			}

		}

		/// <summary>
		/// Applies only when the definition requires a comment on rejection: it registers a
		/// KomentarzVerifier and runs VerifyAllErrors straight away.
		/// </summary>
		public void WalidacjaOdrzuc()
		{
			DefWniosku defWniosku = Definicja;
			if (!defWniosku.KomentarzOdrzuc)
			{
				return;
			}
			Session.Verifiers.Add(new KomentarzVerifier(this));
			Session.Verifiers.VerifyAllErrors();
		}

        /// <summary>
        /// The budget vacancy is unlocked before the row is deleted, while the link can still be
        /// read.
        /// </summary>
        public void AkcjaUsuńOdrzuć()
        {
            using (ITransaction t = Session.Logout(true))
            {
                if (Wakat != null)
                {
                    Wakat.Zablokowany = false;
                }
                this.Delete();
                t.Commit();
            }

        }

        #endregion

    }
}
