/*
 * Models a request to take overtime off, kept as a table row holding a day, a start hour, a
 * duration and a pickup type. It moves through statuses such as Nowy, DoAkceptacji, Zaakceptowany,
 * Odrzucony and the cancellation statuses through paired methods. Each Walidacja* method stacks
 * verifiers on Session.Verifiers and calls VerifyAllErrors, and each matching Akcja* method
 * changes the status inside a Session.Logout transaction. The Dzien, OdGodz, Czas and TypOdbioru
 * setters call Przelicz, which rebuilds Doba1. On acceptance, AddDoba turns Doba1 into an "ONG"
 * zone on the employee's work day and links it to this request; cancelling an accepted request
 * unwinds the linked zone swaps and switches those zones to the "AON" definition. Requests created
 * with reczny = true skip the workflow: OnCommitting validates and accepts them directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.Workflow.Config;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Interface;
using dorbenor.timetracking.Weryfikatory;

// ReSharper disable once CheckNamespace
namespace dorbenor.timetracking.Model {
	/// <summary>
	/// Odbiór nadgodzin
	/// </summary>
	public sealed class OdbiorNadgodzin : TimeTrackingModule.OdbiorNadgodzinRow, IWniosek, IWniosekStruktura, IWniosekBase, IKomentarz,
		Soneta.Core.IDokumentRozszerzony, Soneta.Core.IDokument, IRow, ISessionable, IWniosekAnulowanieBase, IWniosekStatus<StatusWniosku>,
		IWniosekPracownik, IWniosekKierownik, IWniosekDodatkowyKierownik, IWniosekKierownikList, IDoba<OdbiorNadgodzin>, IOdbior,
		INotifyPropertyChanged, ICommittable, IWniosekAkceptacja, IWniosekDoAkceptacji, IWniosekDodatkowaAkceptacja, IWniosekOdzucenie,
		IWniosekUsuniecie, IWniosekAkceptacjaWalidacja, IWniosekDoAkceptacjiWalidacja, IWniosekDodatkowaAkceptacjaWalidacja,
		IWniosekOdzucenieWalidacja, IWniosekAnulowanieDoAkceptacji, IWniosekAnulowanieAkceptacja, IWniosekAnulowanieDodatkowaAkceptacja,
		IWniosekAnulowanieOdrzuc, IWniosekAnulowanieDoAkceptacjiWalidacja, IWniosekAnulowanieAkceptacjaWalidacja,
		IWniosekAnulowanieDodatkowaAkceptacjaWalidacja, IWniosekAnulowanieOdrzucWalidacja, IWniosekWalidacjaPage, IWniosekKierownikEditable
	{
		/// <summary>
		/// Cache of base.Dzien that the Dzien getter compares with the stored value to detect a
		/// change and recompute Doba1; _odGodz, _czas and _typOdbioru are simply overwritten on
		/// every read.
		/// </summary>
		private Date _dzien;
		private Time _odGodz;
		private Time _czas;
		private TypOdbioru _typOdbioru;

		/// <summary>
		/// Set only by the second constructor. When true, OnCommitting validates and accepts the
		/// request on commit, and WniosekIsReadOnly returns its negation.
		/// </summary>
		public bool WniosekReczny { get; }

		/// <summary>
		/// Tworzy nowy odbiór nadgodzin
		/// Konstruktor nie używany
		/// </summary>
		/// <param name="creator"></param>
		public OdbiorNadgodzin(RowCreator creator)
			: base(creator) {
		}

		/// <summary>
		/// Konstruktor tworzący odbiór nadgodzin i nadające mu wszystkie wartości
		/// </summary>
		/// <param name="definicja">Definicja wniosku</param>
		/// <param name="pracownik">Pracownik którego dotyczy wniosek</param>
		/// <param name="reczny">Czy wniosek został stworzony ręcznie</param>
		/// <param name="kierownikSpecjalny">Pracownik którego pomija się przy szukaniu kierownika</param>
		public OdbiorNadgodzin(DefWniosku definicja, Pracownik pracownik, bool reczny = false, Pracownik kierownikSpecjalny = null)
			: base(definicja, pracownik) {
			// A given kierownikSpecjalny becomes the manager directly and bypasses the
			// GetKierownik lookup.
			this.Kierownik = kierownikSpecjalny ?? this.GetKierownik();
			WniosekReczny = reczny;
		}

		/// <summary>
		/// Przy dodawaniu wniosku przy starowe wartości
		/// </summary>
		protected override void OnAdded() {
			// Defaults for a new row: today's date, status Nowy and a fresh number, all assigned
			// before base.OnAdded runs.
			Data = Date.Now;
			StatusWniosku = StatusWniosku.Nowy;
			this.RecalcNumber();

			base.OnAdded();
		}

		/// <summary>
		/// Metoda generująca wniosek
		/// </summary>
		/// <param name="workflow">Workflow</param>
		/// <param name="pracownik">Pracownik</param>
		/// <returns>Wniosek Odbiór nadgodzin</returns>
		public static IRow OdbiorNadgodzinGeneruj(WFWorkflow workflow, Pracownik pracownik) {
			var timeTrackingModule = TimeTrackingModule.GetInstance(workflow.Session);
			// The request definition is chosen by the workflow's own definition, so the workflow
			// must be tied to a DefWniosku entry or the next check throws.
			var defWniosku = workflow.Session.GetTimeTrackingCore().DefWnioski.WgDefWfWorkflow[workflow.WorkflowDefinition];
			if(defWniosku == null)
				throw new Exception(CoreTools.Translate("Brak definicji wniosku: (ON) - OdbiorNadgodzin"));
			var odbNadgodzin = new OdbiorNadgodzin(defWniosku, pracownik);
			// The row is added to the OdbNadgodzin table first and only afterwards linked to the
			// given workflow.
			timeTrackingModule.OdbNadgodzin.AddRow(odbNadgodzin);
			odbNadgodzin.WFWorkflow = workflow;
			return odbNadgodzin;
		}

		/// <summary>
		/// Metoda generująca wniosek
		/// </summary>
		/// <param name="pracownik">Pracownik</param>
		/// <returns>Wniosek Odbiór nadgodzin</returns>
		public static IRow OdbiorNadgodzinPowiazanyGeneruj(Pracownik pracownik) {
			var workflowModule = WorkflowModule.GetInstance(pracownik.Session);
			var timeTrackingModule = TimeTrackingModule.GetInstance(pracownik.Session);

			// Uses the "ON" request definition and the "PW" workflow definition; either one
			// missing throws before any row is created.
			var defWniosku = pracownik.Session.GetTimeTrackingCore().DefWnioski.WgSymbol["ON"];
			if(defWniosku == null)
				throw new Exception(CoreTools.Translate("Brak definicji wniosku: (ON) - OdbiorNadgodzin"));
			var wfDef = workflowModule.WFDefs.WgSymbolu["PW"];
			if(wfDef == null)
				throw new Exception(CoreTools.Translate("Brak definicji wniosku: (PW) - WFWorkflow"));

			var odbNadgodzin = new OdbiorNadgodzin(defWniosku, pracownik);
			timeTrackingModule.OdbNadgodzin.AddRow(odbNadgodzin);
			// The new workflow has the "PW" symbol, so IsWniosekPowiazany is true for requests
			// built here: BilansCzasDoOdbioru then returns zero, and BilansDniDoOdbioru takes
			// WyliczoneDniDoOdbioru from the linked RejestracjaNadgodzin.
			var workflow = new WFWorkflow(wfDef);
			workflowModule.WFWorkflows.AddRow(workflow);
			workflow.Name = @"Ręczny wniosek operatora enova365";
			// The workflow is created already closed, with a fixed name marking it as a manual
			// operator request.
			workflow.IsClosed = true;
			odbNadgodzin.WFWorkflow = workflow;

			return odbNadgodzin;
		}

		#region IWniosek
		Soneta.Core.IDefinicjaDokumentu Soneta.Core.IDokument.Definicja => Definicja;

		public string IDokumentNumerPelny => Numer.NumerPelny;

		/// <summary>
		/// Reading Dzien can trigger Przelicz when the stored day has changed since the last read.
		/// </summary>
		public string DataOkresWniosek => Dzien.ToString();

		public string TypNaglowka => "Pracowniku";

		public string TypNaglowkaEn => "Employee";

		public string Nazwa => this.Nazwa();

		public string NazwaEn => this.NazwaEn();

		/// <summary>
		/// Zwraca listę bezpośrednich kierowników
		/// </summary>
		/// <returns></returns>
		public object GetListKierownik() {
			// Each of these members delegates to a shared extension method that takes the request
			// as its argument.
			return this.GetListKierownikEx();
		}

		/// <summary>
		/// Zwraca listę bezpośrednich kierowników
		/// </summary>
		/// <returns></returns>
		public List<ITaskUser> GetTaskKierownik() {
			return this.GetTaskKierownikExList();
		}

		/// <summary>
		/// Zwraca listę bezpośrednich kierowników
		/// </summary>
		/// <returns></returns>
		public object GetListAnulowanieKierownik() {
			return this.GetListAnulowanieKierownikEx();
		}
		#endregion 

		#region IWniosekAkceptacja

		/// <summary>
		/// Value comes from the Akcjeptujący extension; PodwojnaAkceptacja and
		/// AnulowaniePodwojnaAkceptacja read its Features.
		/// </summary>
		public Pracownik Akceptujący => this.Akceptujący();

		/// <summary>
		/// Zwraca kierownika który zostanie modal execem wywołany do podwojnej akceptacji
		/// </summary>
		public Pracownik KierownikPodwojnaAkceptacja => this.GetKierownikPodwojnaAkceptacja();

		/// <summary>
		/// Zwraca informację o czy pokazać akceptującego tak/nie
		/// </summary>
		public bool IsVisibilityAkceptujący => StatusWniosku != StatusWniosku.Nowy &&
		                                       StatusWniosku != StatusWniosku.Anulowany;

		/// <summary>
		/// Status, comment and change handling run in one transaction and are committed together by
		/// tr.Commit.
		/// </summary>
		public void AkcjaDoAkceptacji() {
			using(ITransaction tr = Session.Logout(true)) {
				StatusWniosku = StatusWniosku.DoAkceptacji;
				this.KomentarzSave();
				this.ZmianaWniosek();
				tr.Commit();
			}
		}

		/// <summary>
		/// Validation runs in stages, and each VerifyAllErrors call stops later checks when an
		/// earlier one fails. For example, with an empty Dzien the first stage reports it; if that
		/// stage passes anyway, the method returns at the empty-day check before any day-based
		/// verifier runs.
		/// </summary>
		public void WalidacjaDoAkceptacji() {
			// Weryfikuje czy nie ma blokady wniosków w danym okresie
			Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));

			if(IsWniosekPowiazany) {
				// A linked request must share the settlement period of its overtime registration.
				// Unlike the verifiers, this check throws at once.
				if(OkresRoliczeniowy != WniosekPowiazany.OkresRoliczeniowy) {
					throw new Exception(CoreTools.Translate(@"Okres rozliczeniowy rejestracji nadgodzin i odbioru musi być taki sam"));
				}
			}
			
			Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
			Session.Verifiers.Add(new WniosekDlaPracownikaZadaniowegoVerifier(this));
			Session.Verifiers.Add(new OdbiorTypOdbioruEmptyVerifier<OdbiorNadgodzin>(this));
			
			Session.Verifiers.VerifyAllErrors();

			if(Dzien == Date.Empty) {
				return;
			}

			Session.Verifiers.Add(new DzienOdbiorPrzedRejestracjaVerifier(this));
			Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
			Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));
			Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));

			Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
			Session.Verifiers.Add(new OdGodzOdbiorVerifier<OdbiorNadgodzin>(this));
			Session.Verifiers.Add(new OdGodzWiekszy24Verifier(this));

			Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
			Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
			Session.Verifiers.Add(new CzasZeroOdbiorVerifier<OdbiorNadgodzin>(this));
			Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
			Session.Verifiers.Add(new OdbieranyCzasVerifier<OdbiorNadgodzin>(this));

			Session.Verifiers.Add(new OdbiorCzasMiesciSieNormieVerifier(this));
			Session.Verifiers.Add(new OdbiorWdniuWiekszyOdNormyVerifier(this));

			Session.Verifiers.VerifyAllErrors();

			// Weryfiakcja czy nie rejestruje ponadwymiarowych nadgodzin
			if(DayStartHour.GetDaySH(Pracownik, Dzien) == null) {
				Session.Verifiers.Add(new CzasWNormieDobowejVerifier(this));
				Session.Verifiers.VerifyAllErrors();
			}
			else {
				Session.Verifiers.Add(new OdGodzStartHourVerifier<OdbiorNadgodzin>(this));
				Session.Verifiers.VerifyAllErrors();
			}

			//weryfikacja dni
			Session.Verifiers.Add(new OdbieraneDniVerifier<OdbiorNadgodzin>(this));
			Session.Verifiers.Add(new OdbieraneDniZeroVerifier<OdbiorNadgodzin>(this));
			Session.Verifiers.VerifyAllErrors();

			// We wniosku rejestracji nie można rejestrować w godzinach, gdy w dniu wystepywały
			// nieobecności całodniowe lub wniosek na wszystkie godziny.
			if(TypOdbioru == TypOdbioru.WPodanychGodzinach && Time.IsEmptyOrZero(Czas) ||
			   Time.Empty == OdGodz) {
				return;
			}

			// OdbieraneDni is 0 for WPodanychGodzinach and 1 for WCalymDniu (set by the TypOdbioru
			// setter), so this chooses between hour-level and whole-day conflict checks.
			if(OdbieraneDni == 0) {
				GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);
				GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
				GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
			}
			else {
				// Weryfikacja występowania absencji w zarejestrowanym zakresie (wg Dni)
				GlobalVerificators.IstniejeWniosekNieobecnoscVerifier(this);
				GlobalVerificators.IstniejeWniosek(this);
			}

			// Weryfikacja komenataez jest jako warunek spełniony to na pusty nie sprawdza, jak się da wyjątek to dodaje komentarz
			if(Definicja.KomentarzDoAkceptacji) {
				Session.Verifiers.Add(new KomentarzVerifier(this));
				Session.Verifiers.VerifyAllErrors();
			}

			// A final call that reports whatever verifiers are still pending in Session.Verifiers.
			Session.Verifiers.VerifyAllErrors();
		}

		/// <summary>
		/// Acceptance recomputes Doba1 from the current fields with Przelicz(true), then writes
		/// work zones through AddDoba, all in one transaction with the status change.
		/// </summary>
		public void AkcjaZaakceptuj() {
			using(ITransaction tr = Session.Logout(true)) {
				StatusWniosku = StatusWniosku.Zaakceptowany;
				this.KomentarzSave();
				DataAkceptacji = Date.Today;

				// przeniesione z postsave dodane przygotowanie do strefy
				Przelicz(true);
				List<StrefaPracy> list = new List<StrefaPracy>();
				if(list == null)
					throw new ArgumentNullException(nameof(list));
				// Only a Doba with a non-empty, non-zero time produces zones. Przelicz always
				// leaves Doba2 null, so in practice the zone comes from Doba1.
				if(Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas))
					list.AddRange(this.AddDoba(Doba1));
				if(Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas))
					list.AddRange(this.AddDoba(Doba2));
				this.ZmianaWniosek();
				tr.Commit();
			}
		}

		public void WalidacjaZaakceptuj() {
			// A lighter check than submission: period lock, time and day balances, and the
			// closed-period check used at acceptance.
			Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
			Session.Verifiers.Add(new OdbieranyCzasVerifier<OdbiorNadgodzin>(this));
			Session.Verifiers.Add(new OdbieraneDniVerifier<OdbiorNadgodzin>(this));
			Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
			Session.Verifiers.VerifyAllErrors();

			// Weryfikacja komenataez jest jako warunek spełniony to na pusty nie sprawdza, jak się da wyjątek to dodaje komentarz
			if(Definicja.KomentarzAkceptacja) {
				Session.Verifiers.Add(new KomentarzVerifier(this));
				Session.Verifiers.VerifyAllErrors();
			}
		}

		/// <summary>
		/// Double acceptance needs three conditions: the definition enables it, the accepting
		/// employee's "GMBH" feature is false, and a second manager is found.
		/// </summary>
		public bool PodwojnaAkceptacja() {
			if(!Definicja.DodatkowaAkceptacja)
				return false;
			return !Akceptujący.Features.GetBool("GMBH") && this.GetKierownikPodwojnaAkceptacja() != null;
		}

		public void AkcjaDodatkowoZaakceptuj() {
			using(ITransaction tr = Session.Logout(true)) {
				// The status and the BylaDodatkowaAkceptacja flag are committed together.
				StatusWniosku = StatusWniosku.ZaakceptowanyDodatkowaAkceptacja;
				this.KomentarzSave();
				this.ZmianaWniosek();
				BylaDodatkowaAkceptacja = true;
				tr.Commit();
			}
		}

		public void WalidacjaDodatkowoZaakceptuj() {
			Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
			Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
			Session.Verifiers.VerifyAllErrors();

			// Weryfikacja komenataez jest jako warunek spełniony to na pusty nie sprawdza, jak się da wyjątek to dodaje komentarz
			if(Definicja.KomentarzAkceptacja) {
				Session.Verifiers.Add(new KomentarzVerifier(this));
				Session.Verifiers.VerifyAllErrors();
			}
		}

		/// <summary>
		/// Intentionally does nothing; the interface requires the page validation hook.
		/// </summary>
		public void WalidacjaZaakceptujPage() {
		}
		#endregion

		#region IWniosekOdzucenie

		public void AkcjaOdrzuc() {
			using(ITransaction tr = Session.Logout(true)) {
				StatusWniosku = StatusWniosku.Odrzucony;
				this.KomentarzSave();
				this.ZmianaWniosek();
				tr.Commit();
			}
		}

		/// <summary>
		/// Rejection validates only the comment, and only when the definition requires one.
		/// </summary>
		public void WalidacjaOdrzuc() {
			// Weryfikacja komenataez jest jako warunek spełniony to na pusty nie sprawdza, jak się da wyjątek to dodaje komentarz
			if(!Definicja.KomentarzOdrzuc)
				return;
			Session.Verifiers.Add(new KomentarzVerifier(this));
			Session.Verifiers.VerifyAllErrors();
		}
		#endregion

		#region IWniosekUsunięcie
		public void AkcjaUsuńOdrzuć() {
			using(ITransaction tr = Session.Logout(true)) {
				// Deletes the request row inside its own transaction.
				Delete();
				tr.Commit();
			}
		}

		#endregion

		#region IWniosekAnulowanie

		public void AkcjaAnulowanieDoAkceptacji() {
			using(ITransaction tr = Session.Logout(true)) {
				StatusWniosku = StatusWniosku.AnulowanieDoAkceptacji;
				this.KomentarzSave();
				this.ZmianaWniosek();
				tr.Commit();
			}
		}

		/// <summary>
		/// Cancellation requests check the period lock, the closed period and whether overtime was
		/// already swapped.
		/// </summary>
		public void WalidacjaAnulowanieDoAkceptacji() {
			// Weryfikuje czy nie ma blokady wniosków w danym okresie
			Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));

			// Weryfikacja dokumentów w zamkniętym okresie
			Session.Verifiers.Add(new DzienZamknietyOkresVerifier(this));

			// Weryfikacja
			foreach (var verifier in Session.Verifiers)
			{
				// Any ZamienionoNadgodzinyVerifier of exactly this type already in the session is
				// repointed at this request before a new one is added. The exact GetType
				// comparison leaves subclasses untouched.
				if (verifier.GetType() == typeof(ZamienionoNadgodzinyVerifier))
				{
					((ZamienionoNadgodzinyVerifier)verifier).Wniosek = this;
				}
			}
			Session.Verifiers.Add(new ZamienionoNadgodzinyVerifier(this));
			Session.Verifiers.VerifyAllErrors();

			// The comment check applies only when the definition requires it for a cancellation
			// submission.
			if(!Definicja.KomentarzDoAkceptacjiAnulowanie)
				return;
			Session.Verifiers.Add(new KomentarzVerifier(this));
			Session.Verifiers.VerifyAllErrors();
		}

		/// <summary>
		/// Accepting a cancellation removes the settling zone-swap positions tied to this request's
		/// zones and switches those zones to the "AON" definition.
		/// </summary>
		public void AkcjaAnulujAkceptacja() {
			using(ITransaction tr = Session.Logout(true)) {
				StatusWniosku = StatusWniosku.AnulowanieZaakceptowany;
				this.KomentarzSave();
				DataAnulowania = Date.Today;

				DefinicjaStrefy anulowanie = Session.GetKalend().DefinicjeStref
					.WgKodu["AON"]
					.CreateView()
					.GetFirst();
				// A missing "AON" zone throws inside the transaction, so tr.Commit is not reached.
				if(anulowanie == null)
					throw new Exception(CoreTools.Translate(@"Brak strefy anulowania o symbolu AON"));

				var timeTrackingModule = TimeTrackingModule.GetInstance(Session);

				// po tych pentlach powinno typ znaleźć i kazać je usunąć

				//na wnisoku pracwonika dzien x nadgodziny
				foreach (WniosekStrefa Onstrefa in this.NadgodzinyStrefa)
				{
					// Each ToList takes a snapshot, because rows are deleted inside the nested
					// loops.
					foreach (ZamianaStrefyPracy ZamianaSotrefa in timeTrackingModule.ZamianyStrPracy.WgStrefaRozliczajaca[Onstrefa].ToList())
					{
						//od tego contextu nalazelznie usuwanie strefy pracy
						RejestracjaNadgodzin onWnioseRejPracownika = ZamianaSotrefa.PozycjaZamianaStref.Strefa.RejestracjeNadgodzin;

						foreach (WniosekStrefa Rejstrefa in timeTrackingModule.WnioskiStrefy.WgRejestracjeNadgodzin[onWnioseRejPracownika].ToList())
						{
							foreach (PozycjaZamianaStref Rejstr in timeTrackingModule.PozZamianyStref.WgStrefa[Rejstrefa].ToList())
							{
								// Only positions of type Rozliczająca are deleted, and each
								// deletion is first logged on its ZamianaStref with the day,
								// weekday, zone code, start hour and time.
								if (Rejstr.RodzajZamiany == RodzajZamiany.Rozliczająca)
								{
									Log log = new Log("Zmianana stref pracy", true);
									Log str = log;
									Rejstr.ZamianaStref.AddLog(str, $" - Dzien: {Onstrefa.DzienPracy.Data} - {Onstrefa.DzienPracy.Data.DayOfWeek}, usunięcie rozliczenia stref {Onstrefa.StrefaPracy.Definicja.Kod}: Od godziny {Onstrefa.StrefaPracy.Features.GetTime("OdGodziny")} czas {Onstrefa.StrefaPracy.Praca.Czas}");

									Rejstr.Delete();
								}
							}
						}
					}

					// The zone row itself is kept; only its definition changes, after its swaps
					// have been processed.
					Onstrefa.StrefaPracy.Definicja = anulowanie;
				}
				this.ZmianaWniosek();
				tr.Commit();
			}
		}

		public void WalidacjaAnulowanieAkceptacja() {
			// Weryfikuje czy nie ma blokady wniosków w danym okresie
			Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
			// Uses the acceptance-time closed-period verifier rather than the submission one.
			Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
			Session.Verifiers.VerifyAllErrors();

			if(!Definicja.KomentarzAkceptacjaAnulowanie)
				return;
			Session.Verifiers.Add(new KomentarzVerifier(this));
			Session.Verifiers.VerifyAllErrors();
		}

		public bool AnulowaniePodwojnaAkceptacja() {
			if(!Definicja.DodatkowaAkceptacja)
				return false;
			// Uses the same rule as PodwojnaAkceptacja, applied to the cancellation flow.
			return !Akceptujący.Features.GetBool("GMBH") && this.GetKierownikPodwojnaAkceptacja() != null;
		}

		public void AkcjaAnulowanieDodatkowoZaakceptuj() {
			using(ITransaction tr = Session.Logout(true)) {
				// The status and the BylaDodatkowaAkceptacjaAnulowanie flag are committed
				// together.
				StatusWniosku = StatusWniosku.AnulowanieZaakceptowanyDodatkowaAkceptacja;
				this.KomentarzSave();
				this.ZmianaWniosek();
				BylaDodatkowaAkceptacjaAnulowanie = true;
				tr.Commit();
			}
		}

		public void WalidacjaAnulowanieDodatkowoZaakceptuj() {
			Session.Verifiers.Add(new BlokadaWnioskowOkresVerifier(this, new FromTo(Dzien, Dzien)));
			Session.Verifiers.Add(new DzienAkceptacjaZamknietyOkresVerifier(this));
			Session.Verifiers.VerifyAllErrors();

			if(!Definicja.KomentarzAkceptacjaAnulowanie)
				return;
			Session.Verifiers.Add(new KomentarzVerifier(this));
			Session.Verifiers.VerifyAllErrors();
		}

		public void AkcjaAnulujOdrzuć() {
			using(ITransaction tr = Session.Logout(true)) {
				StatusWniosku = StatusWniosku.AnulowanieOdrzucony;
				this.KomentarzSave();
				this.ZmianaWniosek();
				tr.Commit();
			}
		}

		public void WalidacjaAnulowanieOdrzuc() {
			// Rejecting a cancellation validates only the comment, and only when the definition
			// requires one.
			if(!Definicja.KomentarzOdrzucAnulowanie)
				return;
			Session.Verifiers.Add(new KomentarzVerifier(this));
			Session.Verifiers.VerifyAllErrors();
		}
		#endregion
		#region IKomentarz
		/// <summary>
		/// These delegate to extension methods with the same names.
		/// </summary>
		public string MailKomentarz => this.MailKomentarz();

		public string HistoriaKomentarzyField => this.HistoriaKomentarzyField();

		#endregion
		#region IWniosekStatus

		public string MailStatus => this.MailStatus();

		public string AdresUrl => this.AdresUrl();
		#endregion

		/// <summary>
		/// Dane potrzebne do zanaczania dni (od - do)
		/// </summary>
		public Doba<OdbiorNadgodzin> Doba1 { get; private set; }

		/// <summary>
		/// Dane potrzebne do zanaczania dni (od - do) jako drugi przedział
		/// </summary>
		public Doba<OdbiorNadgodzin> Doba2 { get; private set; }

		#region Właściwości
		/// <summary>
		/// When base.Dzien differs from the cache, for example after it was set directly on the
		/// row, the getter refreshes the cache and recomputes Doba1 without saving. The cache is
		/// updated before Przelicz runs, so the nested Dzien read inside Przelicz returns at once.
		/// </summary>
		public new Date Dzien {
			get {
				if (_dzien == base.Dzien)
					return _dzien;
				_dzien = base.Dzien;
				this.Przelicz();
				return _dzien;
			}
			// Changing the day reruns Przelicz(true), which recomputes OdGodzDay and the
			// settlement period. Both balances depend on that period, so they are announced as
			// changed.
			set {
				_dzien = value;
				base.Dzien = _dzien;
				Przelicz(true); //gdy zostanie zmieniona data to należy przeliczyć wszystko.
				NotifyOfPropertyChange(() => BilansCzasDoOdbioru);
				NotifyOfPropertyChange(() => BilansDniDoOdbioru);
			}
		}

		public new Time OdGodz {
			get {
				_odGodz = base.OdGodz;
				return _odGodz;
			}
			// Every change rebuilds Doba1 and refreshes the saved fields that depend on the day.
			set {
				_odGodz = value;
				base.OdGodz = value;
				Przelicz(true);
			}
		}

		/// <summary>
		/// Shown as the total hours; setting it recomputes Doba1 the same way OdGodz does.
		/// </summary>
		[Caption("Suma godzin")]
		public new Time Czas {
			get {
				_czas = base.Czas;
				return _czas;
			}

			set {
				_czas = value;
				base.Czas = value;
				Przelicz(true);
			}
		}

		public Time BilansCzasDoOdbioru {
			get {
				// Without a settlement period there is nothing to balance, so the result is zero;
				// linked requests also report zero hours.
				if(OkresRoliczeniowy == FromTo.Empty) {
					return Time.Zero;
				}
				return !IsWniosekPowiazany ? Bilans.BilansCzas(this, false, true) : Time.Zero;
			}
		}

		public int BilansDniDoOdbioru {
			get {
				if(OkresRoliczeniowy == FromTo.Empty) {
					return 0;
				}

				// Linked requests show the days that their overtime registration computed instead
				// of a balance.
				return !IsWniosekPowiazany ? Bilans.BilansDni(this, false, true) : WniosekPowiazany.WyliczoneDniDoOdbioru;
			}
		}

		/// <summary>
		/// TypOdbioru stays read-only until a day is chosen; its setter also silently ignores
		/// values while Dzien is empty.
		/// </summary>
		public bool IsReadOnlyTypOdbioru() {
			return Dzien == Date.Empty;
		}

		public new TypOdbioru TypOdbioru {
			get {
				_typOdbioru = base.TypOdbioru;
				return _typOdbioru;
			}
			// base.TypOdbioru is stored before OdGodz and Czas change, so the Przelicz runs
			// triggered by those setters already see the new type. One assignment therefore
			// recomputes three times: through OdGodz, through Czas and at the end.
			set {
				if(Dzien == Date.Empty) {
					return;
				}
				_typOdbioru = value;
				base.TypOdbioru = value;
				switch (value) {
					case TypOdbioru.WPodanychGodzinach: {
						OdGodz = Time.Empty;
						OdbieraneDni = 0;
						break;
					}
					case TypOdbioru.WCalymDniu: {
						// For a full day, the start hour comes from the employee's schedule and
						// one day is counted. Any other value, including WczesniejszyCzasPracy,
						// throws.
						OdGodz = Pracownik.GodzineRozpoczecia(Dzien);
						OdbieraneDni = 1;
						break;
					}
					default:
						throw new ArgumentOutOfRangeException(nameof(value), value, null);
				}
				// Czas is reset to zero. For WCalymDniu, Przelicz takes the duration from the day
				// plan instead of Czas.
				Czas = Time.Zero;
				Przelicz(true);
			}
		}

		//Wyjątek dla wnioku, który pojawia się, gdy istnieją nadgodziny  - zawsze pole ReadOnly
		public bool WniosekIsReadOnly => !WniosekReczny;

		/// <summary>
		/// OdbieraneDni is never edited directly; only the TypOdbioru setter sets it.
		/// </summary>
		public bool IsReadOnlyOdbieraneDni() {
			return true;
		}

		public bool IsReadOnlyOdGodz() {
			return TypOdbioru == TypOdbioru.WCalymDniu ||
			       TypOdbioru == TypOdbioru.WczesniejszyCzasPracy;
		}

		public bool IsReadOnlyCzas() {
			return TypOdbioru == TypOdbioru.WCalymDniu ||
			       TypOdbioru == TypOdbioru.WczesniejszyCzasPracy;
		}
		#endregion

		#region Metody pomocnicze

		/// <summary>
		/// Builds the acceptance zones for one Doba. It throws when the employee has no record on
		/// that date and returns nothing for a zero duration. It reuses the employee's existing
		/// DzienPracy or creates one.
		/// </summary>
		private IEnumerable<StrefaPracy> AddDoba(Doba<OdbiorNadgodzin> doba) {
			var retValue = new List<StrefaPracy>();
			var timeTrackingModule = TimeTrackingModule.GetInstance(Session);
			var czas = doba.Czas;
			if(doba.Pracownik[doba.Data] == null)
				throw new Exception(CoreTools.Translate(Strings.Ver_OkresZatrudnienia));
			var dzień = doba.Pracownik.Dzien(doba.Data);
			if(czas == Time.Zero)
				return retValue.ToArray();
			var kadry = Session.GetKadry();
			var dp = kadry.Kalend.DniPracy.WgPracownik[doba.Pracownik].CreateView();
			dp.Condition &= new FieldCondition.Equal("Data", doba.Data);
			var dzienPracy = dp.GetFirst();
			DayStartHour currenDayStartHour =  DayStartHour.GetDaySH(doba.Pracownik, doba.Data);
			if(dzienPracy == null) {

				// A new work day is built either from the zones of the calendar day or, when a
				// DayStartHour exists, by AddDayShToDzienPracy.
				if(currenDayStartHour == null) {
					var nowyDzienPracy = new Soneta.Kalend.DzienPracy(doba.Pracownik, doba.Data);
					kadry.Kalend.DniPracy.AddRow(nowyDzienPracy);
					dzienPracy = nowyDzienPracy;
					foreach(Soneta.Kalend.Dzien.Strefa strefa in dzień)
						dzienPracy.DodajStrefe(strefa.Definicja.Kod, strefa.Czas, strefa.OdGodziny);
				}
				else
				{
					dzienPracy = currenDayStartHour.AddDayShToDzienPracy();
				}

			}
			// Zabezpieczenie przed wielokrotnym rozliczaniem bez potrzeby
			else {
				// When any zone of an existing work day is already linked to this request, the
				// method returns empty, so accepting again does not add a second zone.
				foreach (StrefaPracy strefaPracy in dzienPracy.Strefy)
					if (timeTrackingModule.WnioskiStrefy.WgStrefaOdbiorNadgodziny[strefaPracy, this].Count > 0)
						return retValue.ToArray(); // Wychodzimy bez dodawania stref do rozliczonego juz wnisoku OdbiorONontroler
			}
			if (doba.CzasDoba.Time == Time.Zero) {
				return retValue.ToArray();
			}
			// The "ONG" zone starts at CzasDoba.From and lasts CzasDoba.Time, and it also receives
			// Czas and OdbieraneDni; WniosekStrefa then links it to this request.
			var strefaOdbioru = dzienPracy.DodajStrefeNdo("ONG", doba.CzasDoba.Time, 
				doba.CzasDoba.From, Czas, OdbieraneDni);
			WniosekStrefa.AddWnioskeStrefa(strefaOdbioru, this);
			retValue.Add(strefaOdbioru);
			return retValue.ToArray();
		}

		/// <summary>
		/// Rebuilds Doba1 from the current fields. With save = true it first recomputes, in its own
		/// transaction, OdGodzDay as the start hour of the previous day and the settlement period
		/// that contains Dzien.
		/// </summary>
		public void Przelicz(bool save = false, bool przeliczAkca = false) {
			if(_dzien == Date.Empty)
				_dzien = Dzien;
			if (save) {
				using (var tr = Session.Logout(true)) {
					OdGodzDay = Pracownik.GodzineRozpoczecia(Dzien.AddDays(-1));
					OkresRoliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(Pracownik, Dzien);
					tr.Commit();
				}
			}

			// By default the range starts at OdGodz and lasts Czas, while gg is the employee's
			// start hour on Dzien resolved against OdGodz.
			FromTime czasOdbioru = new FromTime(OdGodz, Czas);
			Time gg;

			gg = Pracownik.GodzineRozpoczecia(Dzien, OdGodz);

			//odbiór w całym dniu, bieżący dzień nakłada wszystko
			if (TypOdbioru == TypOdbioru.WCalymDniu) {
				
				// For a full day, the duration comes from the day plan. For example, an 8:00 plan
				// with gg at 7:00 gives the range FromTime(7:00, 8:00).
				Time czasDnia = DzienHelper.GetDzienPlanu(Pracownik, Dzien).Czas;

				czasOdbioru = new FromTime(gg, czasDnia);

					Doba1 = new Doba<OdbiorNadgodzin>(this, _dzien, gg, Pracownik, czasOdbioru, 
					TypOdbioru, null, false);
				Doba2 = null;
				return;
			}

			Doba1 = new Doba<OdbiorNadgodzin>(this, _dzien, gg, Pracownik, czasOdbioru, TypOdbioru, null, false);
			Doba2 = null;
		}

		/// <summary>
		/// True only when the linked workflow's definition symbol is "PW"; a request with no
		/// workflow gives false.
		/// </summary>
		public bool IsWniosekPowiazany => WFWorkflow?.WorkflowDefinition.Symbol == "PW";

		/// <summary>
		/// The first related overtime registration, or null when there is none.
		/// </summary>
		public RejestracjaNadgodzin WniosekPowiazany => RejestracjaNadgodzin.FirstOrDefault();

		public override string ToString() {
			return Strings.Def_OdbiorNadgodzin;
		}

		#endregion

		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		public void RaisePropertyChanged(string propName) {
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
		}

		public void RaiseAllPropertyChanged() {
			// Raises PropertyChanged once for every public instance property, found by reflection.
			foreach (var property in GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
				RaisePropertyChanged(property.Name);
		}

		public void NotifyOfPropertyChange<TProperty>(System.Linq.Expressions.Expression<Func<TProperty>> property) {
			RaisePropertyChanged(this.PropertyName(property));
		}

		/// <summary>
		/// Accepts a lambda whose body is a plain member access or a member access wrapped in a
		/// conversion; any other shape throws InvalidCastException. For example, () =&gt;
		/// BilansCzasDoOdbioru yields "BilansCzasDoOdbioru".
		/// </summary>
		private string PropertyName<TProperty>(System.Linq.Expressions.Expression<Func<TProperty>> property) {
			System.Linq.Expressions.LambdaExpression lambda = property;
			var unary = lambda.Body as System.Linq.Expressions.UnaryExpression;
			var member = unary != null
				? (System.Linq.Expressions.MemberExpression)unary.Operand
				: (System.Linq.Expressions.MemberExpression)lambda.Body;
			return member.Member.Name;
		}

		#endregion

		#region ICommittable

		/// <summary>
		/// Only manual requests are handled here. A request without a workflow gets a closed "RW"
		/// workflow, and if no "RW" definition exists the method returns before any validation.
		/// </summary>
		public object OnCommitting(Context cx) {
			if(!WniosekReczny)
				return null;

			using(ITransaction tr = Session.Logout(true)) {
				if(WFWorkflow == null) {
					var workflowModule = WorkflowModule.GetInstance(Session);
					var wfDef = workflowModule.WFDefs.WgSymbolu["RW"];
					if(wfDef == null)
						return null;
					var workflow = new WFWorkflow(wfDef);
					workflowModule.WFWorkflows.AddRow(workflow);
					workflow.Name = @"Ręczny wniosek operatora enova365";
					workflow.IsClosed = true;
					WFWorkflow = workflow;
				}

				// Runs the submission checks, without the period lock, the closed-period, the
				// before-registration, the task-based-employee and the comment checks. It always
				// applies CzasWNormieDobowejVerifier, whether or not a DayStartHour exists.
				Session.Verifiers.Add(new DzienDataEmptyVerifier(this));
				Session.Verifiers.Add(new OdbiorTypOdbioruEmptyVerifier<OdbiorNadgodzin>(this));
				Session.Verifiers.VerifyAllErrors();

				if(Dzien == Date.Empty)
					return null;

				Session.Verifiers.Add(new DzienJestDniemPracyVerifier(this));
				Session.Verifiers.Add(new OkresZatrudnieniaVerifier(this));

				Session.Verifiers.Add(new OdGodzMniejszyZeroVerifier(this));
				Session.Verifiers.Add(new OdGodzOdbiorVerifier<OdbiorNadgodzin>(this));
				Session.Verifiers.Add(new OdGodzWiekszy24Verifier(this));

				Session.Verifiers.Add(new CzasWiekszy24Verifier(this));
				Session.Verifiers.Add(new CzasMniejszyZeroVerifier(this));
				Session.Verifiers.Add(new CzasZeroOdbiorVerifier<OdbiorNadgodzin>(this));
				Session.Verifiers.Add(new CzasWielokrotnoscVerifier(this));
				Session.Verifiers.Add(new OdbieranyCzasVerifier<OdbiorNadgodzin>(this));
				Session.Verifiers.Add(new CzasWNormieDobowejVerifier(this));

				Session.Verifiers.Add(new OdbiorCzasMiesciSieNormieVerifier(this));
				Session.Verifiers.Add(new OdbiorWdniuWiekszyOdNormyVerifier(this));

				Session.Verifiers.Add(new OdbieraneDniVerifier<OdbiorNadgodzin>(this));
				Session.Verifiers.Add(new OdbieraneDniZeroVerifier<OdbiorNadgodzin>(this));
				Session.Verifiers.VerifyAllErrors();

				// As in WalidacjaDoAkceptacji, conflict checks need a time range and are skipped
				// without one.
				if(TypOdbioru == TypOdbioru.WPodanychGodzinach && Time.IsEmptyOrZero(Czas) ||
				   Time.Empty == OdGodz) {
					return null;
				}

				if(OdbieraneDni == 0) {
					GlobalVerificators.CzyIstniejeWniosekNieobecnoscGodzinyVerifier(this);
					GlobalVerificators.IstniejeWniosekNieobecnoscCalodziennyVerifier(this);
					GlobalVerificators.IstniejeWniosekWPodanychGodzinach(this);
				}
				else {
					GlobalVerificators.IstniejeWniosekNieobecnoscVerifier(this);
					GlobalVerificators.IstniejeWniosek(this);
				}

				Session.Verifiers.VerifyAllErrors();

				// Passing validation accepts the request at once and writes its zones through
				// Przelicz and AddDoba, then closes the transaction with CommitUI.
				StatusWniosku = StatusWniosku.Zaakceptowany;
				DataAkceptacji = Date.Today;

				Przelicz(true);
				List<StrefaPracy> list = new List<StrefaPracy>();
				if(list == null)
					throw new ArgumentNullException(nameof(list));
				if(Doba1 != null && !Time.IsEmptyOrZero(Doba1.Czas))
					list.AddRange(this.AddDoba(Doba1));
				if(Doba2 != null && !Time.IsEmptyOrZero(Doba2.Czas))
					list.AddRange(this.AddDoba(Doba2));

				tr.CommitUI();
				return null;
			}
		}

		/// <summary>
		/// Nothing runs after the commit.
		/// </summary>
		public object OnCommitted(Context cx) {
			return null;
		}

		#endregion

	}
}
