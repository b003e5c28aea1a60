/*
 * Registers event handlers for PrzeniesienieNadgRow and gives the WyjsciePrywatne table its typed
 * key lookups, indexers, row factory and column name list. Each Add method in
 * PrzeniesienieNadgSchema folds the given delegate into a matching static delegate field with
 * Delegate.Combine. Registrations therefore pile up in one shared invocation list per event
 * instead of replacing each other. WyjsciePrywatneTable caches no keys: every Wg… and Numer…
 * property fetches its key object from the session's Keys collection by a keyInfo value held on
 * TimeTrackingModule, then casts it to the nested type. The indexers and AsQuery narrow the base
 * table's results to WyjsciePrywatne, CreateRow builds those instances, PrepareNames writes the
 * column names in a fixed order, and DefinicjaRelation forms its key data from a record's
 * Definicja plus the row ID.
 */
using System;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Core;
using dorbenor.timetracking.Core;


namespace dorbenor.timetracking.Model
{

	public partial class TimeTrackingModule : Soneta.Business.Module
	{
		//
		// Summary:
		//     Module: TimeTracking
		public static partial class PrzeniesienieNadgSchema
		{
			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: WFWorkflowAfterEdit
			public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				// Delegate.Combine returns the current list unchanged when value is null, and
				// returns value alone while the field is still null, so the first registration
				// needs no special case. Otherwise the new handler is appended to the end and runs
				// after those already registered. The cast is needed because Combine is typed to
				// return the base Delegate class.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.WFWorkflowAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: AnulowanieWFWorkflowBeforeEdit
			public static void AddAnulowanieWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Workflow.WFWorkflow> value)
			{
				// Before-edit handlers for AnulowanieWFWorkflow take a second argument of type
				// WFWorkflow, so this list keeps that two-argument signature. A one-argument
				// RowDelegate could not be passed here, because the parameter type rules it out at
				// compile time.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.AnulowanieWFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Workflow.WFWorkflow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.AnulowanieWFWorkflowBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: AnulowanieWFWorkflowAfterEdit
			public static void AddAnulowanieWFWorkflowAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				// After-edit handlers receive only the row, unlike the matching BeforeEdit list
				// above, which also passes a WFWorkflow value. The two lists are separate fields,
				// so registering in one never adds a handler to the other.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.AnulowanieWFWorkflowAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.AnulowanieWFWorkflowAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: StatusWnioskuBeforeEdit
			public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, dorbenor.timetracking.Enums.StatusWniosku> value)
			{
				// The second argument carries a StatusWniosku enum value. Every handler combined
				// into this list is called with the same row and value, in the order the handlers
				// were added.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.StatusWnioskuBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, dorbenor.timetracking.Enums.StatusWniosku>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.StatusWnioskuBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: StatusWnioskuAfterEdit
			public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				// Adding the same delegate instance twice puts it in the invocation list twice, so
				// it then runs twice for each event. Nothing here checks for duplicates.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.StatusWnioskuAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.StatusWnioskuAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: KomentarzBeforeEdit
			public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Business.MemoText> value)
			{
				// Komentarz is edited as MemoText, so before-edit handlers in this list receive a
				// MemoText as their second argument.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.KomentarzBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Business.MemoText>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.KomentarzBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: KomentarzAfterEdit
			public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				// One-argument RowDelegate, like every AfterEdit list in this class; only the row
				// is passed, with no value of the edited field.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.KomentarzAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.KomentarzAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: HistoriaKomentarzyBeforeEdit
			public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Business.MemoText> value)
			{
				// HistoriaKomentarzy uses the same MemoText signature as the Komentarz handlers
				// but has its own field. A handler registered for one of them does not fire for
				// the other.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.HistoriaKomentarzyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Business.MemoText>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.HistoriaKomentarzyBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: HistoriaKomentarzyAfterEdit
			public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.HistoriaKomentarzyAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: DzienBeforeEdit
			public static void AddDzienBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Date> value)
			{
				// Dzien handlers take a Soneta.Types.Date. DzienStaryOkres further down uses the
				// same signature but keeps a separate list.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DzienBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Date>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DzienBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: DzienAfterEdit
			public static void AddDzienAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				// Each call grows the list by one handler. This class offers no matching method to
				// take one out again.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DzienAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DzienAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: OdGodzBeforeEdit
			public static void AddOdGodzBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time> value)
			{
				// OdGodz, Czas, OdGodzDay and the Time-typed balance fields below all pass
				// Soneta.Types.Time as the second argument. One handler method with that signature
				// could therefore be registered for several of them, each through its own Add
				// call.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: OdGodzAfterEdit
			public static void AddOdGodzAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: CzasBeforeEdit
			public static void AddCzasBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time> value)
			{
				// Czas has its own list, separate from OdGodz above, even though both use the Time
				// signature.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.CzasBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.CzasBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: CzasAfterEdit
			public static void AddCzasAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.CzasAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.CzasAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: OdGodzDayBeforeEdit
			public static void AddOdGodzDayBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time> value)
			{
				// OdGodzDay keeps a list apart from OdGodz; a handler added for one is not called
				// for the other.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzDayBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzDayBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: OdGodzDayAfterEdit
			public static void AddOdGodzDayAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzDayAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OdGodzDayAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: OkresRoliczeniowyBeforeEdit
			public static void AddOkresRoliczeniowyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.FromTo> value)
			{
				// OkresRoliczeniowy is typed as FromTo, so its before-edit handlers receive one
				// FromTo value spanning both ends of the range rather than two separate dates.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OkresRoliczeniowyBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.FromTo>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OkresRoliczeniowyBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: OkresRoliczeniowyAfterEdit
			public static void AddOkresRoliczeniowyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OkresRoliczeniowyAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OkresRoliczeniowyAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: DzienStaryOkresBeforeEdit
			public static void AddDzienStaryOkresBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Date> value)
			{
				// DzienStaryOkres shares the Date signature of Dzien but is a distinct field with
				// its own invocation list.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DzienStaryOkresBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Date>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DzienStaryOkresBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: DzienStaryOkresAfterEdit
			public static void AddDzienStaryOkresAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DzienStaryOkresAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DzienStaryOkresAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: CzasDoOdbioruBeforeEdit
			public static void AddCzasDoOdbioruBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time> value)
			{
				// CzasDoOdbioru and each Bilans… and Pozostalo… Time field below have separate
				// lists. Registering against one of them leaves the others untouched.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.CzasDoOdbioruBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.CzasDoOdbioruBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: CzasDoOdbioruAfterEdit
			public static void AddCzasDoOdbioruAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.CzasDoOdbioruAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.CzasDoOdbioruAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: BilansCzasDoOdbioruBeforeEdit
			public static void AddBilansCzasDoOdbioruBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time> value)
			{
				// Time-typed before-edit list for BilansCzasDoOdbioru, combined the same way as
				// CzasDoOdbioru above.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: BilansCzasDoOdbioruAfterEdit
			public static void AddBilansCzasDoOdbioruAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: PozostaloBilansCzasBeforeEdit
			public static void AddPozostaloBilansCzasBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: PozostaloBilansCzasAfterEdit
			public static void AddPozostaloBilansCzasAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: BilansCzasDoOdbioruBezMnoznikaBeforeEdit
			public static void AddBilansCzasDoOdbioruBezMnoznikaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time> value)
			{
				// The BezMnoznika variants are fields separate from the Bilans and Pozostalo lists
				// above. A handler meant for both the plain and the BezMnoznika value must be
				// added to each.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruBezMnoznikaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruBezMnoznikaBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: BilansCzasDoOdbioruBezMnoznikaAfterEdit
			public static void AddBilansCzasDoOdbioruBezMnoznikaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruBezMnoznikaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansCzasDoOdbioruBezMnoznikaAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: PozostaloBilansCzasBezMnoznikaBeforeEdit
			public static void AddPozostaloBilansCzasBezMnoznikaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time> value)
			{
				// Time-typed list for PozostaloBilansCzasBezMnoznika, distinct from
				// PozostaloBilansCzas.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasBezMnoznikaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasBezMnoznikaBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: PozostaloBilansCzasBezMnoznikaAfterEdit
			public static void AddPozostaloBilansCzasBezMnoznikaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasBezMnoznikaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasBezMnoznikaAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: PozostaloBilansCzasDoOdbioruBeforeEdit
			public static void AddPozostaloBilansCzasDoOdbioruBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time> value)
			{
				// PozostaloBilansCzasDoOdbioru is yet another separate Time-typed list, not shared
				// with PozostaloBilansCzas.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasDoOdbioruBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, Soneta.Types.Time>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasDoOdbioruBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: PozostaloBilansCzasDoOdbioruAfterEdit
			public static void AddPozostaloBilansCzasDoOdbioruAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasDoOdbioruAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansCzasDoOdbioruAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: DniBeforeEdit
			public static void AddDniBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, int> value)
			{
				// Dni and the day-balance fields below pass an int as the second argument, unlike
				// the Time-typed balance fields above.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DniBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, int>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DniBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: DniAfterEdit
			public static void AddDniAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DniAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.DniAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: BilansDniDoOdbioruBeforeEdit
			public static void AddBilansDniDoOdbioruBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, int> value)
			{
				// int-typed before-edit list for BilansDniDoOdbioru, separate from Dni.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansDniDoOdbioruBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, int>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansDniDoOdbioruBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: BilansDniDoOdbioruAfterEdit
			public static void AddBilansDniDoOdbioruAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansDniDoOdbioruAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BilansDniDoOdbioruAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: PozostaloBilansDniDoOdbioruBeforeEdit
			public static void AddPozostaloBilansDniDoOdbioruBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, int> value)
			{
				// int-typed before-edit list for PozostaloBilansDniDoOdbioru.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansDniDoOdbioruBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, int>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansDniDoOdbioruBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: PozostaloBilansDniDoOdbioruAfterEdit
			public static void AddPozostaloBilansDniDoOdbioruAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansDniDoOdbioruAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.PozostaloBilansDniDoOdbioruAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: BylaDodatkowaAkceptacjaBeforeEdit
			public static void AddBylaDodatkowaAkceptacjaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, bool> value)
			{
				// BylaDodatkowaAkceptacja handlers get a bool second argument. The Anulowanie
				// variant below is a separate field and needs its own registration.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, bool>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: BylaDodatkowaAkceptacjaAfterEdit
			public static void AddBylaDodatkowaAkceptacjaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaAfterEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: BylaDodatkowaAkceptacjaAnulowanieBeforeEdit
			public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, bool> value)
			{
				// bool-typed list for BylaDodatkowaAkceptacjaAnulowanie, kept apart from
				// BylaDodatkowaAkceptacja.
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow, bool>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, value);
			}

			//
			// Summary:
			//     Dodaje delegatę do zdarzenia: BylaDodatkowaAkceptacjaAnulowanieAfterEdit
			public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit, value);
			}

			/// <summary>
			/// Row lifecycle hooks from here down use the same Combine pattern but are not tied to
			/// a single field, so their delegates take only the row.
			/// </summary>
			public static void AddOnLoaded(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnLoaded = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnLoaded, value);
			}

			/// <summary>
			/// OnAdded keeps its own list, separate from OnLoaded above.
			/// </summary>
			public static void AddOnAdded(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnAdded = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnAdded, value);
			}

			public static void AddOnEditing(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnEditing = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnEditing, value);
			}

			/// <summary>
			/// OnDeleting and OnDeleted are separate fields. A handler registered for one is not
			/// invoked through the other's list.
			/// </summary>
			public static void AddOnDeleting(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnDeleting = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnDeleting, value);
			}

			public static void AddOnDeleted(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnDeleted = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnDeleted, value);
			}

			/// <summary>
			/// OnRepacked uses the same one-argument RowDelegate as the other lifecycle hooks.
			/// </summary>
			public static void AddOnRepacked(Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnRepacked = (Soneta.Business.RowDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnRepacked, value);
			}

			/// <summary>
			/// Access-right hooks use RowAccessRightsDelegate instead of RowDelegate. Combine needs
			/// both operands to have the same delegate type, and the parameter type guarantees that
			/// here.
			/// </summary>
			public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnCalcObjectRight, value);
			}

			/// <summary>
			/// OnCalcParentsObjectRight has the same delegate type as OnCalcObjectRight but is a
			/// different field, so the two keep separate lists.
			/// </summary>
			public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnCalcParentsObjectRight, value);
			}

			/// <summary>
			/// Read-only hooks have their own delegate type, RowReadOnlyDelegate, and combine into
			/// a list of that type.
			/// </summary>
			public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PrzeniesienieNadgRow> value)
			{
				global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PrzeniesienieNadgRow>)System.Delegate.Combine(global::dorbenor.timetracking.Model.TimeTrackingModule.PrzeniesienieNadgSchema.OnCalcReadOnly, value);
			}
		}

		public abstract partial class WyjsciePrywatneTable : Soneta.Business.GuidedTable
		{
			/// <summary>
			/// Protected constructor on an abstract class, so instances come only from derived
			/// types.
			/// </summary>
			protected WyjsciePrywatneTable()
			{
			}

			/// <summary>
			/// Returns whatever object the session's Keys collection holds for the matching keyInfo
			/// value. Nothing is cached in this class, so every read repeats the lookup.
			/// </summary>
			public WyjsciePrywatneTable.DefinicjaRelation WgDefinicja
			{
				get
				{
					// The cast throws InvalidCastException if the session returns an object of
					// another type for this keyInfo. The keyInfo field and the nested key type
					// must therefore stay paired.
					return (TimeTrackingModule.WyjsciePrywatneTable.DefinicjaRelation)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneDefinicja];
				}
			}

			public WyjsciePrywatneTable.PracownikRelation WgPracownik
			{
				get
				{
					// Same lookup as WgDefinicja, here by keyInfoWyjsciePrywatnePracownik; the
					// result type is the PracownikRelation declared at the end of this class.
					return (TimeTrackingModule.WyjsciePrywatneTable.PracownikRelation)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatnePracownik];
				}
			}

			public WyjsciePrywatneTable.KierownikRelation WgKierownik
			{
				get
				{
					// The Kierownik and AnulowanieKierownik keys are fetched by different keyInfo
					// fields, so each property returns its own key object.
					return (TimeTrackingModule.WyjsciePrywatneTable.KierownikRelation)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneKierownik];
				}
			}

			public WyjsciePrywatneTable.AnulowanieKierownikRelation WgAnulowanieKierownik
			{
				get
				{
					return (TimeTrackingModule.WyjsciePrywatneTable.AnulowanieKierownikRelation)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneAnulowanieKierownik];
				}
			}

			public WyjsciePrywatneTable.WFWorkflowRelation WgWFWorkflow
			{
				get
				{
					// WFWorkflow and AnulowanieWFWorkflow likewise have separate keyInfo fields
					// and nested relation types.
					return (TimeTrackingModule.WyjsciePrywatneTable.WFWorkflowRelation)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneWFWorkflow];
				}
			}

			public WyjsciePrywatneTable.AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow
			{
				get
				{
					return (TimeTrackingModule.WyjsciePrywatneTable.AnulowanieWFWorkflowRelation)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneAnulowanieWFWorkflow];
				}
			}

			public WyjsciePrywatneTable.WgNumerKey WgNumer
			{
				get
				{
					// The …Key properties differ from the …Relation properties above only in their
					// nested cast type. All fourteen key properties here go through the same
					// Session.Keys lookup.
					return (TimeTrackingModule.WyjsciePrywatneTable.WgNumerKey)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneWgNumer];
				}
			}

			public WyjsciePrywatneTable.WgPracownikWfWorkflowKey WgPracownikWfWorkflow
			{
				get
				{
					return (TimeTrackingModule.WyjsciePrywatneTable.WgPracownikWfWorkflowKey)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneWgPracownikWfWorkflow];
				}
			}

			public WyjsciePrywatneTable.WgPracownikDzienKey WgPracownikDzien
			{
				get
				{
					// Cast to WgPracownikDzienKey; a mismatch between this type and what the
					// session stores under keyInfoWyjsciePrywatneWgPracownikDzien fails at
					// runtime, not at compile time.
					return (TimeTrackingModule.WyjsciePrywatneTable.WgPracownikDzienKey)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneWgPracownikDzien];
				}
			}

			public WyjsciePrywatneTable.WgPracownikDefinicjaKey WgPracownikDefinicja
			{
				get
				{
					return (TimeTrackingModule.WyjsciePrywatneTable.WgPracownikDefinicjaKey)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneWgPracownikDefinicja];
				}
			}

			public WyjsciePrywatneTable.WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
			{
				get
				{
					return (TimeTrackingModule.WyjsciePrywatneTable.WgPracownikDefinicjaWfWorkflowKey)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneWgPracownikDefinicjaWfWorkflow];
				}
			}

			public WyjsciePrywatneTable.WgPracownikStatusWnioskuKey WgPracownikStatusWniosku
			{
				get
				{
					return (TimeTrackingModule.WyjsciePrywatneTable.WgPracownikStatusWnioskuKey)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneWgPracownikStatusWniosku];
				}
			}

			public WyjsciePrywatneTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
			{
				get
				{
					// NumerWgSymboluDokumentu and NumerWgNumeruDokumentu each read their own
					// keyInfo field, separate from the one WgNumer uses.
					return (TimeTrackingModule.WyjsciePrywatneTable.NumerWgSymboluDokumentuKey)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneNumerWgSymboluDokumentu];
				}
			}

			public WyjsciePrywatneTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
			{
				get
				{
					return (TimeTrackingModule.WyjsciePrywatneTable.NumerWgNumeruDokumentuKey)base.Session.Keys[TimeTrackingModule.keyInfoWyjsciePrywatneNumerWgNumeruDokumentu];
				}
			}

			public TimeTrackingModule Module
			{
				get
				{
					// Casts the base Module to TimeTrackingModule. It throws if the table belongs
					// to a module of another type.
					return (TimeTrackingModule)base.Module;
				}
			}

			public IQueryable<WyjsciePrywatne> AsQuery()
			{
				// Forwards to the generic base AsQuery with WyjsciePrywatne as the element type,
				// so LINQ filters can use that type's members directly.
				return base.AsQuery<WyjsciePrywatne>();
			}

			/// <summary>
			/// `new` hides the base indexer only for callers holding a WyjsciePrywatneTable
			/// reference. Calls through a base-typed reference still get the untyped result.
			/// </summary>
			public new WyjsciePrywatne this[int id]
			{
				get
				{
					// The cast holds for rows this table builds through CreateRow, which returns
					// WyjsciePrywatne.
					return (WyjsciePrywatne)base[id];
				}
			}

			public new WyjsciePrywatne[] this[int[] ids]
			{
				get
				{
					// An array cast succeeds only when the array the base returns was created with
					// WyjsciePrywatne, or a subtype, as its element type. Array covariance does
					// not convert a Row[] element by element.
					return (WyjsciePrywatne[])base[ids];
				}
			}

			public new WyjsciePrywatne this[Guid guid]
			{
				get
				{
					// Same cast as the int indexer, keyed here by a Guid.
					return (WyjsciePrywatne)base[guid];
				}
			}

			/// <summary>
			/// Row factory override: it receives a RowCreator and decides the concrete row class
			/// for this table.
			/// </summary>
			protected override Row CreateRow(RowCreator creator)
			{
				// Returning WyjsciePrywatne is what lets the typed indexers and AsQuery above cast
				// rows to that type.
				return new WyjsciePrywatne(creator);
			}

			/// <summary>
			/// The sealed override stops derived tables from changing this name list.
			/// </summary>
			[Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(StringBuilder names, string divider)
			{
				// Each name is preceded by divider, so the output starts with a divider and never
				// ends with one. With divider ",", this pair appends ",Guid" and the last pair
				// appends ",BylaDodatkowaAkceptacjaAnulowanie".
				names.Append(divider);
				names.Append("Guid");
				// Numer is expanded by NumerDokumentuRecord.PrepareNames with divider + "Numer" as
				// its divider argument, so its parts are written by that method rather than as one
				// plain Numer entry. With divider ",", the argument passed is ",Numer".
				CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
				names.Append(divider);
				names.Append("Symbol");
				names.Append(divider);
				names.Append("Data");
				names.Append(divider);
				names.Append("DataAkceptacji");
				names.Append(divider);
				names.Append("DataAnulowania");
				names.Append(divider);
				// Definicja is also the first component of the DefinicjaRelation key data built in
				// GetData below.
				names.Append("Definicja");
				names.Append(divider);
				names.Append("Pracownik");
				names.Append(divider);
				names.Append("Kierownik");
				names.Append(divider);
				names.Append("AnulowanieKierownik");
				names.Append(divider);
				names.Append("WFWorkflow");
				names.Append(divider);
				names.Append("AnulowanieWFWorkflow");
				names.Append(divider);
				// StatusWniosku sits between the workflow references and the day and time fields;
				// its position here fixes its position in the output.
				names.Append("StatusWniosku");
				names.Append(divider);
				names.Append("Dzien");
				names.Append(divider);
				names.Append("OdGodz");
				names.Append(divider);
				names.Append("Czas");
				names.Append(divider);
				names.Append("OdGodzDay");
				names.Append(divider);
				// OkresRoliczeniowy is written as two names, From and To, one for each end of the
				// range, instead of a single entry.
				names.Append("OkresRoliczeniowyFrom");
				names.Append(divider);
				names.Append("OkresRoliczeniowyTo");
				names.Append(divider);
				// The order of the appends fixes the order of names in the builder. Inserting or
				// moving an entry shifts every name after it.
				names.Append("BylaDodatkowaAkceptacja");
				names.Append(divider);
				names.Append("BylaDodatkowaAkceptacjaAnulowanie");
			}

			/// <summary>
			/// Key over WyjsciePrywatne rows built from their Definicja. Callers get the instance
			/// through WgDefinicja, not by constructing it.
			/// </summary>
			public class DefinicjaRelation : Soneta.Business.Key<WyjsciePrywatne>
			{
				/// <summary>
				/// The internal constructor keeps creation of this key inside the assembly.
				/// </summary>
				internal DefinicjaRelation(Table table) : base(table)
				{
				}

				/// <summary>
				/// Builds the key data for one row from its record, casting rec to
				/// WyjsciePrywatneRecord. A record of another type would throw here.
				/// </summary>
				protected override object[] GetData(Row row, Record rec)
				{
					// Definicja comes first and row.ID second. The ID gives rows with the same
					// Definicja a second component that tells them apart.
					return new object[]
					{
						((WyjsciePrywatneRecord)rec).Definicja,
						row.ID
					};
				}

				/// <summary>
				/// Indexing by a DefWniosku supplies only the first component of the key data, so
				/// the SubTable is built from that prefix alone.
				/// </summary>
				public Soneta.Business.SubTable<WyjsciePrywatne> this[DefWniosku definicja]
				{
					get
					{
						// A new SubTable is constructed on each access; callers that use it
						// repeatedly can keep the returned instance.
						return new Soneta.Business.SubTable<WyjsciePrywatne>(this, definicja);
					}
				}
			}

			public partial class PracownikRelation : Soneta.Business.Key<WyjsciePrywatne>
			{
				/// <summary>
				/// Internal constructor, as with DefinicjaRelation, so only code in this assembly
				/// creates the key. Callers reach the instance from Session.Keys through
				/// WgPracownik.
				/// </summary>
				internal PracownikRelation(Table table) : base(table)
				{
				}
			}
		}
	}
}
