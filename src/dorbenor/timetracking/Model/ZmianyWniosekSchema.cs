using System;

namespace dorbenor.timetracking.Model
{
	using Soneta.Types;
	using Soneta.Business;

	using Soneta.Core;
	using Soneta.KadryPlace;
	using Soneta.Kadry;
	using Soneta.Place;
	using Soneta.Ksiega;
	using Soneta.Workflow;

	public partial class TimeTrackingModule
	{
        public static partial class ZmianyWniosekSchema
        {

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, RejestracjaNadgodzin> RejestracjeNadgodzinBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola RejestracjeNadgodzin
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> RejestracjeNadgodzinAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, OdbiorNadgodzin> OdbiorNadgodzinBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola OdbiorNadgodzin
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> OdbiorNadgodzinAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, OdbiorNadgodzinKierownik> OdbiorNadgodzinKierownikBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola OdbiorNadgodzinKierownik
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> OdbiorNadgodzinKierownikAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, WyjsciePrywatne> WyjsciePrywatneBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola WyjsciePrywatne
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> WyjsciePrywatneAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, OdpracowanieWyjsciaPrywatnego> OdpracowanieWyjsciaPrywatnegoBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola OdpracowanieWyjsciaPrywatnego
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> OdpracowanieWyjsciaPrywatnegoAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, PracaZdalna> PracaZdalnaBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola PracaZdalna
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> PracaZdalnaAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, RejestracjaNieobecnosci> RejestracjeNieobecnosciBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola RejestracjeNieobecnosci
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> RejestracjeNieobecnosciAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, StartHour> StartHourBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola StartHour
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> StartHourAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, StartHourTakeOver> StartHourTakeOverBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola StartHourTakeOver
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> StartHourTakeOverAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, DzienWolnySwSobota> DzienWolnySwSobotyBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola DzienWolnySwSoboty
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> DzienWolnySwSobotyAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, WorkTimeIntern> WorkTimeInternBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola WorkTimeIntern
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> WorkTimeInternAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, NowyWakat> NowyWakatBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola NowyWakat
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> NowyWakatAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, NowyEtat> NowyEtatBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola NowyEtat
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> NowyEtatAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, ZmianaEtatUmowa> ZmianaEtatUmowaBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola ZmianaEtatUmowa
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> ZmianaEtatUmowaAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, Obiegowka> ObiegowkaBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola Obiegowka
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> ObiegowkaAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, PrzeniesienieNadg> PrzeniesienieNadgBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola PrzeniesienieNadg
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> PrzeniesienieNadgAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, KarmienieManual> KarmienieManualBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola KarmienieManual
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> KarmienieManualAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, DeklaracjaKarmienie> DeklaracjaKarmienieBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola DeklaracjaKarmienie
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> DeklaracjaKarmienieAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, ZmianaWakatu> ZmianaWakatuBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola ZmianaWakatu
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> ZmianaWakatuAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, Soneta.Types.Date> DataZmianyBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola DataZmiany
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> DataZmianyAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, Soneta.Types.Time> CzasZmianyBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola CzasZmiany
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> CzasZmianyAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola StatusWniosku
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> StatusWnioskuAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, string> StatusWnioskuOpisBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola StatusWniosku.Opis
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> StatusWnioskuOpisAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, Soneta.Kadry.Pracownik> ZmieniającyBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola Zmieniający
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> ZmieniającyAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, string> ZmieniającyOpisBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola Zmieniający.Opis
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> ZmieniającyOpisAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż przed próbą edycji obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow, Soneta.Business.MemoText> OpisBeforeEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane po edycji pola Opis
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> OpisAfterEdit;

			/// <summary>
			/// Zdarzenie zostanie wywołane tuż po załadowaniu obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> OnLoaded;

			/// <summary>
			/// Zdarzenie zostanie wywołane po dodaniu obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> OnAdded;

			/// <summary>
			/// Zdarzenie zostanie wywołane przed edycją obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> OnEditing;

			/// <summary>
			/// Zdarzenie zostanie wywołane przed usunięciem obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> OnDeleting;

			/// <summary>
			/// Zdarzenie zostanie wywołane po usunięciu obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> OnDeleted;

			/// <summary>
			/// Zdarzenie zostanie wywołane po przepakowaniu strumienia bajtów bezpośrednio przed zapisem obiektu ZmianyWniosekRow
			/// </summary>
			internal static RowDelegate<ZmianyWniosekRow> OnRepacked;

			/// <summary>
			/// Zdarzenie zostanie wywołane w celu obliczenia praw dostępu do ZmianyWniosekRow
			/// </summary>
			internal static RowAccessRightsDelegate<ZmianyWniosekRow> OnCalcObjectRight;

			/// <summary>
			/// Zdarzenie zostanie wywołane w celu obliczenia praw dostępu fo nadrzędnych obiektów ZmianyWniosekRow
			/// </summary>
			internal static RowAccessRightsDelegate<ZmianyWniosekRow> OnCalcParentsObjectRight;

			/// <summary>
			/// Zdarzenie zostanie wywołane w celu obliczenia wartości właściwości ReadOnly
			/// </summary>
			internal static RowReadOnlyDelegate<ZmianyWniosekRow> OnCalcReadOnly;

			/// <summary>
			/// Adds a handler that runs before the RejestracjeNadgodzin field is edited. Every Add
			/// method below follows the same rules. Handlers are appended to the end of the
			/// invocation list, so they run in the order they were registered. Registering the same
			/// handler twice makes it run twice. Passing null leaves the list as it was.
			/// </summary>
			public static void AddRejestracjeNadgodzinBeforeEdit(RowDelegate<ZmianyWniosekRow, RejestracjaNadgodzin> value)
			{
				// Delegate.Combine returns the other argument when one side is null. This means
				// the first registration simply stores the handler. The cast is needed because
				// Combine returns the base Delegate type. It always succeeds here because both
				// operands have the same delegate type.
				RejestracjeNadgodzinBeforeEdit = (RowDelegate<ZmianyWniosekRow, RejestracjaNadgodzin>)Delegate.Combine(RejestracjeNadgodzinBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the RejestracjeNadgodzin field is edited. After-edit
			/// handlers take only the row, because the new value is already stored on it.
			/// </summary>
			public static void AddRejestracjeNadgodzinAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				// The field is reassigned rather than mutated, because Combine builds a new
				// delegate. Any caller that already read the old field value keeps the old list.
				RejestracjeNadgodzinAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(RejestracjeNadgodzinAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the OdbiorNadgodzin field is edited. It receives the
			/// row and an OdbiorNadgodzin value.
			/// </summary>
			public static void AddOdbiorNadgodzinBeforeEdit(RowDelegate<ZmianyWniosekRow, OdbiorNadgodzin> value)
			{
				OdbiorNadgodzinBeforeEdit = (RowDelegate<ZmianyWniosekRow, OdbiorNadgodzin>)Delegate.Combine(OdbiorNadgodzinBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the OdbiorNadgodzin field is edited.
			/// </summary>
			public static void AddOdbiorNadgodzinAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				OdbiorNadgodzinAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(OdbiorNadgodzinAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the OdbiorNadgodzinKierownik field is edited. This
			/// list is kept apart from the OdbiorNadgodzin list, so a handler added there does not
			/// fire here.
			/// </summary>
			public static void AddOdbiorNadgodzinKierownikBeforeEdit(RowDelegate<ZmianyWniosekRow, OdbiorNadgodzinKierownik> value)
			{
				OdbiorNadgodzinKierownikBeforeEdit = (RowDelegate<ZmianyWniosekRow, OdbiorNadgodzinKierownik>)Delegate.Combine(OdbiorNadgodzinKierownikBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the OdbiorNadgodzinKierownik field is edited.
			/// </summary>
			public static void AddOdbiorNadgodzinKierownikAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				OdbiorNadgodzinKierownikAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(OdbiorNadgodzinKierownikAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the WyjsciePrywatne field is edited.
			/// </summary>
			public static void AddWyjsciePrywatneBeforeEdit(RowDelegate<ZmianyWniosekRow, WyjsciePrywatne> value)
			{
				WyjsciePrywatneBeforeEdit = (RowDelegate<ZmianyWniosekRow, WyjsciePrywatne>)Delegate.Combine(WyjsciePrywatneBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the WyjsciePrywatne field is edited.
			/// </summary>
			public static void AddWyjsciePrywatneAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				WyjsciePrywatneAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(WyjsciePrywatneAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the OdpracowanieWyjsciaPrywatnego field is edited.
			/// This list is separate from the WyjsciePrywatne lists.
			/// </summary>
			public static void AddOdpracowanieWyjsciaPrywatnegoBeforeEdit(RowDelegate<ZmianyWniosekRow, OdpracowanieWyjsciaPrywatnego> value)
			{
				OdpracowanieWyjsciaPrywatnegoBeforeEdit = (RowDelegate<ZmianyWniosekRow, OdpracowanieWyjsciaPrywatnego>)Delegate.Combine(OdpracowanieWyjsciaPrywatnegoBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the OdpracowanieWyjsciaPrywatnego field is edited.
			/// </summary>
			public static void AddOdpracowanieWyjsciaPrywatnegoAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				OdpracowanieWyjsciaPrywatnegoAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(OdpracowanieWyjsciaPrywatnegoAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the PracaZdalna field is edited.
			/// </summary>
			public static void AddPracaZdalnaBeforeEdit(RowDelegate<ZmianyWniosekRow, PracaZdalna> value)
			{
				PracaZdalnaBeforeEdit = (RowDelegate<ZmianyWniosekRow, PracaZdalna>)Delegate.Combine(PracaZdalnaBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the PracaZdalna field is edited.
			/// </summary>
			public static void AddPracaZdalnaAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				PracaZdalnaAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(PracaZdalnaAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the RejestracjeNieobecnosci field is edited. The
			/// handler receives a single RejestracjaNieobecnosci value, even though the field name
			/// is plural.
			/// </summary>
			public static void AddRejestracjeNieobecnosciBeforeEdit(RowDelegate<ZmianyWniosekRow, RejestracjaNieobecnosci> value)
			{
				RejestracjeNieobecnosciBeforeEdit = (RowDelegate<ZmianyWniosekRow, RejestracjaNieobecnosci>)Delegate.Combine(RejestracjeNieobecnosciBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the RejestracjeNieobecnosci field is edited.
			/// </summary>
			public static void AddRejestracjeNieobecnosciAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				RejestracjeNieobecnosciAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(RejestracjeNieobecnosciAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the StartHour field is edited.
			/// </summary>
			public static void AddStartHourBeforeEdit(RowDelegate<ZmianyWniosekRow, StartHour> value)
			{
				StartHourBeforeEdit = (RowDelegate<ZmianyWniosekRow, StartHour>)Delegate.Combine(StartHourBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the StartHour field is edited.
			/// </summary>
			public static void AddStartHourAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				StartHourAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(StartHourAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the StartHourTakeOver field is edited. This list is
			/// independent of the StartHour lists.
			/// </summary>
			public static void AddStartHourTakeOverBeforeEdit(RowDelegate<ZmianyWniosekRow, StartHourTakeOver> value)
			{
				StartHourTakeOverBeforeEdit = (RowDelegate<ZmianyWniosekRow, StartHourTakeOver>)Delegate.Combine(StartHourTakeOverBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the StartHourTakeOver field is edited.
			/// </summary>
			public static void AddStartHourTakeOverAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				StartHourTakeOverAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(StartHourTakeOverAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the DzienWolnySwSoboty field is edited. The value
			/// type is the singular DzienWolnySwSobota.
			/// </summary>
			public static void AddDzienWolnySwSobotyBeforeEdit(RowDelegate<ZmianyWniosekRow, DzienWolnySwSobota> value)
			{
				DzienWolnySwSobotyBeforeEdit = (RowDelegate<ZmianyWniosekRow, DzienWolnySwSobota>)Delegate.Combine(DzienWolnySwSobotyBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the DzienWolnySwSoboty field is edited.
			/// </summary>
			public static void AddDzienWolnySwSobotyAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				DzienWolnySwSobotyAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(DzienWolnySwSobotyAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the WorkTimeIntern field is edited.
			/// </summary>
			public static void AddWorkTimeInternBeforeEdit(RowDelegate<ZmianyWniosekRow, WorkTimeIntern> value)
			{
				WorkTimeInternBeforeEdit = (RowDelegate<ZmianyWniosekRow, WorkTimeIntern>)Delegate.Combine(WorkTimeInternBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the WorkTimeIntern field is edited.
			/// </summary>
			public static void AddWorkTimeInternAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				WorkTimeInternAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(WorkTimeInternAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the NowyWakat field is edited.
			/// </summary>
			public static void AddNowyWakatBeforeEdit(RowDelegate<ZmianyWniosekRow, NowyWakat> value)
			{
				NowyWakatBeforeEdit = (RowDelegate<ZmianyWniosekRow, NowyWakat>)Delegate.Combine(NowyWakatBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the NowyWakat field is edited.
			/// </summary>
			public static void AddNowyWakatAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				NowyWakatAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(NowyWakatAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the NowyEtat field is edited.
			/// </summary>
			public static void AddNowyEtatBeforeEdit(RowDelegate<ZmianyWniosekRow, NowyEtat> value)
			{
				NowyEtatBeforeEdit = (RowDelegate<ZmianyWniosekRow, NowyEtat>)Delegate.Combine(NowyEtatBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the NowyEtat field is edited.
			/// </summary>
			public static void AddNowyEtatAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				NowyEtatAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(NowyEtatAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the ZmianaEtatUmowa field is edited.
			/// </summary>
			public static void AddZmianaEtatUmowaBeforeEdit(RowDelegate<ZmianyWniosekRow, ZmianaEtatUmowa> value)
			{
				ZmianaEtatUmowaBeforeEdit = (RowDelegate<ZmianyWniosekRow, ZmianaEtatUmowa>)Delegate.Combine(ZmianaEtatUmowaBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the ZmianaEtatUmowa field is edited.
			/// </summary>
			public static void AddZmianaEtatUmowaAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				ZmianaEtatUmowaAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(ZmianaEtatUmowaAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the Obiegowka field is edited.
			/// </summary>
			public static void AddObiegowkaBeforeEdit(RowDelegate<ZmianyWniosekRow, Obiegowka> value)
			{
				ObiegowkaBeforeEdit = (RowDelegate<ZmianyWniosekRow, Obiegowka>)Delegate.Combine(ObiegowkaBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the Obiegowka field is edited.
			/// </summary>
			public static void AddObiegowkaAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				ObiegowkaAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(ObiegowkaAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the PrzeniesienieNadg field is edited.
			/// </summary>
			public static void AddPrzeniesienieNadgBeforeEdit(RowDelegate<ZmianyWniosekRow, PrzeniesienieNadg> value)
			{
				PrzeniesienieNadgBeforeEdit = (RowDelegate<ZmianyWniosekRow, PrzeniesienieNadg>)Delegate.Combine(PrzeniesienieNadgBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the PrzeniesienieNadg field is edited.
			/// </summary>
			public static void AddPrzeniesienieNadgAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				PrzeniesienieNadgAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(PrzeniesienieNadgAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the KarmienieManual field is edited. This list is
			/// separate from the DeklaracjaKarmienie lists.
			/// </summary>
			public static void AddKarmienieManualBeforeEdit(RowDelegate<ZmianyWniosekRow, KarmienieManual> value)
			{
				KarmienieManualBeforeEdit = (RowDelegate<ZmianyWniosekRow, KarmienieManual>)Delegate.Combine(KarmienieManualBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the KarmienieManual field is edited.
			/// </summary>
			public static void AddKarmienieManualAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				KarmienieManualAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(KarmienieManualAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the DeklaracjaKarmienie field is edited.
			/// </summary>
			public static void AddDeklaracjaKarmienieBeforeEdit(RowDelegate<ZmianyWniosekRow, DeklaracjaKarmienie> value)
			{
				DeklaracjaKarmienieBeforeEdit = (RowDelegate<ZmianyWniosekRow, DeklaracjaKarmienie>)Delegate.Combine(DeklaracjaKarmienieBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the DeklaracjaKarmienie field is edited.
			/// </summary>
			public static void AddDeklaracjaKarmienieAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				DeklaracjaKarmienieAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(DeklaracjaKarmienieAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the ZmianaWakatu field is edited. This list is
			/// independent of the NowyWakat lists.
			/// </summary>
			public static void AddZmianaWakatuBeforeEdit(RowDelegate<ZmianyWniosekRow, ZmianaWakatu> value)
			{
				ZmianaWakatuBeforeEdit = (RowDelegate<ZmianyWniosekRow, ZmianaWakatu>)Delegate.Combine(ZmianaWakatuBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the ZmianaWakatu field is edited.
			/// </summary>
			public static void AddZmianaWakatuAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				ZmianaWakatuAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(ZmianaWakatuAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the DataZmiany field is edited. The value is a
			/// Soneta.Types.Date, which is a value type, so the handler gets its own copy of the
			/// proposed value.
			/// </summary>
			public static void AddDataZmianyBeforeEdit(RowDelegate<ZmianyWniosekRow, Soneta.Types.Date> value)
			{
				DataZmianyBeforeEdit = (RowDelegate<ZmianyWniosekRow, Soneta.Types.Date>)Delegate.Combine(DataZmianyBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the DataZmiany field is edited.
			/// </summary>
			public static void AddDataZmianyAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				DataZmianyAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(DataZmianyAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the CzasZmiany field is edited. The value is a
			/// Soneta.Types.Time and is kept apart from DataZmiany, so date and time edits fire
			/// separate handlers.
			/// </summary>
			public static void AddCzasZmianyBeforeEdit(RowDelegate<ZmianyWniosekRow, Soneta.Types.Time> value)
			{
				CzasZmianyBeforeEdit = (RowDelegate<ZmianyWniosekRow, Soneta.Types.Time>)Delegate.Combine(CzasZmianyBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the CzasZmiany field is edited.
			/// </summary>
			public static void AddCzasZmianyAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				CzasZmianyAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(CzasZmianyAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the StatusWniosku field is edited. The handler
			/// receives the proposed status as the module's own StatusWniosku enum.
			/// </summary>
			public static void AddStatusWnioskuBeforeEdit(RowDelegate<ZmianyWniosekRow, dorbenor.timetracking.Enums.StatusWniosku> value)
			{
				StatusWnioskuBeforeEdit = (RowDelegate<ZmianyWniosekRow, dorbenor.timetracking.Enums.StatusWniosku>)Delegate.Combine(StatusWnioskuBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the StatusWniosku field is edited.
			/// </summary>
			public static void AddStatusWnioskuAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				StatusWnioskuAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(StatusWnioskuAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before StatusWniosku.Opis is edited. It has the same
			/// signature as the ZmieniającyOpis handlers. A handler registered on the wrong one of
			/// these two still compiles, so check which list you call.
			/// </summary>
			public static void AddStatusWnioskuOpisBeforeEdit(RowDelegate<ZmianyWniosekRow, string> value)
			{
				StatusWnioskuOpisBeforeEdit = (RowDelegate<ZmianyWniosekRow, string>)Delegate.Combine(StatusWnioskuOpisBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after StatusWniosku.Opis is edited.
			/// </summary>
			public static void AddStatusWnioskuOpisAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				StatusWnioskuOpisAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(StatusWnioskuOpisAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before the Zmieniający field is edited. The handler
			/// receives the proposed Soneta.Kadry.Pracownik, which may be null when the reference
			/// is being cleared.
			/// </summary>
			public static void AddZmieniającyBeforeEdit(RowDelegate<ZmianyWniosekRow, Soneta.Kadry.Pracownik> value)
			{
				ZmieniającyBeforeEdit = (RowDelegate<ZmianyWniosekRow, Soneta.Kadry.Pracownik>)Delegate.Combine(ZmieniającyBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after the Zmieniający field is edited.
			/// </summary>
			public static void AddZmieniającyAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				ZmieniającyAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(ZmieniającyAfterEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs before Zmieniający.Opis is edited. This list is independent
			/// of the Zmieniający list above.
			/// </summary>
			public static void AddZmieniającyOpisBeforeEdit(RowDelegate<ZmianyWniosekRow, string> value)
			{
				ZmieniającyOpisBeforeEdit = (RowDelegate<ZmianyWniosekRow, string>)Delegate.Combine(ZmieniającyOpisBeforeEdit, value);
			}

			/// <summary>
			/// Adds a handler that runs after Zmieniający.Opis is edited.
			/// </summary>
			public static void AddZmieniającyOpisAfterEdit(RowDelegate<ZmianyWniosekRow> value)
			{
				ZmieniającyOpisAfterEdit = (RowDelegate<ZmianyWniosekRow>)Delegate.Combine(ZmieniającyOpisAfterEdit, value);
			}
        } // ZmianyWniosekSchema
	}
}
