/*
 * Collects event handlers for WolnePodrozSluzbRow into static delegate fields, with one Add method
 * per field. Each method reads the field's current delegate, passes it and the new handler to
 * Delegate.Combine, casts the result back to the field's own delegate type and stores it, so
 * handlers accumulate in registration order. Because the fields are static, one registration
 * applies to every WolnePodrozSluzbRow, not to a single row or module instance. Each column gets a
 * BeforeEdit and an AfterEdit method, and the row-lifecycle and rights hooks come last; the
 * methods here only append, and none of them invokes or removes a handler.
 */
using System;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using Soneta.CRM;
using Soneta.EwidencjaCzasu;
using System.Runtime.CompilerServices;
using dorbenor.timetracking.core;
using Soneta.ZUS;
using Soneta.Ksiega;
using Soneta.KadryPlace;
using Soneta.Business.App;
namespace dorbenor.timetracking.Model
{
	public partial class TimeTrackingModule : Module
	{
		public static partial class WolnePodrozSluzbSchema
		{
			/// <summary>
			/// Worked trace: while KierownikBeforeEdit is still null, adding handler A gives
			/// Combine(null, A), which returns A itself. Adding B next gives a two-entry invocation
			/// list that runs A and then B. The second type argument, Soneta.Kadry.Pracownik,
			/// matches this column's value type, and every BeforeEdit method below follows the same
			/// rule with its own value type.
			/// </summary>
			public static void AddKierownikBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Kadry.Pracownik> value) {
				// The cast is needed because Delegate.Combine returns the base Delegate type. It
				// does not throw here, since both operands are already this exact delegate type
				// and Combine rejects only operands of differing types.
				KierownikBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Kadry.Pracownik>)Delegate.Combine(KierownikBeforeEdit, value);
			}
			
			/// <summary>
			/// AfterEdit handlers take only the row and no value argument, unlike the BeforeEdit
			/// form above. That is the only difference between the two signatures used for every
			/// column in this class.
			/// </summary>
			public static void AddKierownikAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				// Passing null as value leaves the field unchanged, because Delegate.Combine
				// returns the other operand when one operand is null. If both are null the result
				// is null, and the cast keeps it null.
				KierownikAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(KierownikAfterEdit, value);
			}
			
			/// <summary>
			/// This is the same append pattern for the Anulowanie variant of the Kierownik column.
			/// Its handlers live in a separate field, so adding one here does not add it to
			/// KierownikBeforeEdit or ZmianaKierownikBeforeEdit; each list must be registered on
			/// its own.
			/// </summary>
			public static void AddAnulowanieKierownikBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Kadry.Pracownik> value) {
				AnulowanieKierownikBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Kadry.Pracownik>)Delegate.Combine(AnulowanieKierownikBeforeEdit, value);
			}
			
			public static void AddAnulowanieKierownikAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				AnulowanieKierownikAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(AnulowanieKierownikAfterEdit, value);
			}
			
			/// <summary>
			/// Registering the same delegate twice, here or through any Add method, puts it in the
			/// invocation list twice, so it runs twice for each call. Delegate.Combine does not
			/// filter duplicates.
			/// </summary>
			public static void AddZmianaKierownikBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Kadry.Pracownik> value) {
				ZmianaKierownikBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Kadry.Pracownik>)Delegate.Combine(ZmianaKierownikBeforeEdit, value);
			}
			
			public static void AddZmianaKierownikAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				ZmianaKierownikAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(ZmianaKierownikAfterEdit, value);
			}
			
			/// <summary>
			/// The value type is written as Soneta.Workflow.WFWorkflow in full because no using
			/// directive in this file imports that namespace. The same full name appears in the
			/// Anulowanie and Zmiana variants below.
			/// </summary>
			public static void AddWFWorkflowBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Workflow.WFWorkflow> value) {
				WFWorkflowBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Workflow.WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
			}
			
			public static void AddWFWorkflowAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				WFWorkflowAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
			}
			
			/// <summary>
			/// Handlers added here go only into AnulowanieWFWorkflowBeforeEdit. A delegate that
			/// must react to all three WFWorkflow variants has to be passed to each of the three
			/// BeforeEdit methods separately.
			/// </summary>
			public static void AddAnulowanieWFWorkflowBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Workflow.WFWorkflow> value) {
				AnulowanieWFWorkflowBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Workflow.WFWorkflow>)Delegate.Combine(AnulowanieWFWorkflowBeforeEdit, value);
			}
			
			public static void AddAnulowanieWFWorkflowAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				AnulowanieWFWorkflowAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(AnulowanieWFWorkflowAfterEdit, value);
			}
			
			public static void AddZmianaWFWorkflowBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Workflow.WFWorkflow> value) {
				ZmianaWFWorkflowBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Workflow.WFWorkflow>)Delegate.Combine(ZmianaWFWorkflowBeforeEdit, value);
			}
			
			public static void AddZmianaWFWorkflowAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				ZmianaWFWorkflowAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(ZmianaWFWorkflowAfterEdit, value);
			}
			
			/// <summary>
			/// StatusWniosku is the module's own enum from dorbenor.timetracking.Enums. It is
			/// written fully qualified even though that namespace is imported; both forms name the
			/// same type, so handlers typed either way are accepted.
			/// </summary>
			public static void AddStatusWnioskuBeforeEdit(RowDelegate<WolnePodrozSluzbRow,dorbenor.timetracking.Enums.StatusWniosku> value) {
				StatusWnioskuBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,dorbenor.timetracking.Enums.StatusWniosku>)Delegate.Combine(StatusWnioskuBeforeEdit, value);
			}
			
			public static void AddStatusWnioskuAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				StatusWnioskuAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(StatusWnioskuAfterEdit, value);
			}
			
			/// <summary>
			/// Komentarz and HistoriaKomentarzy both use Soneta.Business.MemoText, yet each has its
			/// own field. A handler meant for both columns therefore has to be added through both
			/// methods.
			/// </summary>
			public static void AddKomentarzBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Business.MemoText> value) {
				KomentarzBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Business.MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
			}
			
			public static void AddKomentarzAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				KomentarzAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(KomentarzAfterEdit, value);
			}
			
			public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Business.MemoText> value) {
				HistoriaKomentarzyBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Business.MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
			}
			
			public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				HistoriaKomentarzyAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
			}
			
			/// <summary>
			/// Oswiadczenie is the only column here whose BeforeEdit handlers receive a bool.
			/// OswiadczenieTresc, just below, keeps separate lists typed with MemoText.
			/// </summary>
			public static void AddOswiadczenieBeforeEdit(RowDelegate<WolnePodrozSluzbRow,bool> value) {
				OswiadczenieBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,bool>)Delegate.Combine(OswiadczenieBeforeEdit, value);
			}
			
			public static void AddOswiadczenieAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				OswiadczenieAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OswiadczenieAfterEdit, value);
			}
			
			public static void AddOswiadczenieTrescBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Business.MemoText> value) {
				OswiadczenieTrescBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Business.MemoText>)Delegate.Combine(OswiadczenieTrescBeforeEdit, value);
			}
			
			public static void AddOswiadczenieTrescAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				OswiadczenieTrescAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OswiadczenieTrescAfterEdit, value);
			}
			
			/// <summary>
			/// Several columns share Soneta.Types.Date as their value type:
			/// DzienRozpoczeciaPodrozy, DzienZakonczeniaPodrozy, Dzien, DzienDrugiOdbioru and their
			/// OriZmiana counterparts. Their handler types are identical, so a delegate passed to
			/// the wrong Add method still compiles; only the method name selects the column.
			/// </summary>
			public static void AddDzienRozpoczeciaPodrozyBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date> value) {
				DzienRozpoczeciaPodrozyBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date>)Delegate.Combine(DzienRozpoczeciaPodrozyBeforeEdit, value);
			}
			
			public static void AddDzienRozpoczeciaPodrozyAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				DzienRozpoczeciaPodrozyAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DzienRozpoczeciaPodrozyAfterEdit, value);
			}
			
			public static void AddDzienZakonczeniaPodrozyBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date> value) {
				DzienZakonczeniaPodrozyBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date>)Delegate.Combine(DzienZakonczeniaPodrozyBeforeEdit, value);
			}
			
			public static void AddDzienZakonczeniaPodrozyAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				DzienZakonczeniaPodrozyAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DzienZakonczeniaPodrozyAfterEdit, value);
			}
			
			public static void AddDzienBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date> value) {
				DzienBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date>)Delegate.Combine(DzienBeforeEdit, value);
			}
			
			public static void AddDzienAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				DzienAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DzienAfterEdit, value);
			}
			
			/// <summary>
			/// OdGodz, Czas and OdGodzDay, along with their OriZmiana counterparts, all take
			/// Soneta.Types.Time. The interchangeable-handler caveat for the Date columns therefore
			/// applies to them too.
			/// </summary>
			public static void AddOdGodzBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time> value) {
				OdGodzBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time>)Delegate.Combine(OdGodzBeforeEdit, value);
			}
			
			public static void AddOdGodzAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				OdGodzAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OdGodzAfterEdit, value);
			}
			
			/// <summary>
			/// Registration order holds only within a single field. Nothing here relates the order
			/// of CzasBeforeEdit handlers to the order of handlers in any other list.
			/// </summary>
			public static void AddCzasBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time> value) {
				CzasBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time>)Delegate.Combine(CzasBeforeEdit, value);
			}
			
			public static void AddCzasAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				CzasAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(CzasAfterEdit, value);
			}
			
			public static void AddOdGodzDayBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time> value) {
				OdGodzDayBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time>)Delegate.Combine(OdGodzDayBeforeEdit, value);
			}
			
			public static void AddOdGodzDayAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				OdGodzDayAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OdGodzDayAfterEdit, value);
			}
			
			public static void AddDzienDrugiOdbioruBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date> value) {
				DzienDrugiOdbioruBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date>)Delegate.Combine(DzienDrugiOdbioruBeforeEdit, value);
			}
			
			public static void AddDzienDrugiOdbioruAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				DzienDrugiOdbioruAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DzienDrugiOdbioruAfterEdit, value);
			}
			
			/// <summary>
			/// TypPodrozySluzbowej is the module's enum. Both it and its OriZmiana counterpart
			/// carry that enum as the BeforeEdit value type.
			/// </summary>
			public static void AddTypPodrozySluzbowejBeforeEdit(RowDelegate<WolnePodrozSluzbRow,dorbenor.timetracking.Enums.TypPodrozySluzbowej> value) {
				TypPodrozySluzbowejBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,dorbenor.timetracking.Enums.TypPodrozySluzbowej>)Delegate.Combine(TypPodrozySluzbowejBeforeEdit, value);
			}
			
			public static void AddTypPodrozySluzbowejAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				TypPodrozySluzbowejAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(TypPodrozySluzbowejAfterEdit, value);
			}
			
			/// <summary>
			/// OkresRoliczeniowy is the only column pair here, with its OriZmiana counterpart,
			/// whose BeforeEdit handlers take Soneta.Types.FromTo, a range value rather than a
			/// single Date or Time.
			/// </summary>
			public static void AddOkresRoliczeniowyBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.FromTo> value) {
				OkresRoliczeniowyBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.FromTo>)Delegate.Combine(OkresRoliczeniowyBeforeEdit, value);
			}
			
			public static void AddOkresRoliczeniowyAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				OkresRoliczeniowyAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OkresRoliczeniowyAfterEdit, value);
			}
			
			/// <summary>
			/// The OriZmiana methods keep lists that are separate from their base columns. For
			/// example, a handler added through AddDzienRozpoczeciaPodrozyBeforeEdit is not in
			/// DzienRozpoczeciaPodrozyOriZmianaBeforeEdit unless it is also added here.
			/// </summary>
			public static void AddDzienRozpoczeciaPodrozyOriZmianaBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date> value) {
				DzienRozpoczeciaPodrozyOriZmianaBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date>)Delegate.Combine(DzienRozpoczeciaPodrozyOriZmianaBeforeEdit, value);
			}
			
			public static void AddDzienRozpoczeciaPodrozyOriZmianaAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				DzienRozpoczeciaPodrozyOriZmianaAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DzienRozpoczeciaPodrozyOriZmianaAfterEdit, value);
			}
			
			public static void AddDzienZakonczeniaPodrozyOriZmianaBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date> value) {
				DzienZakonczeniaPodrozyOriZmianaBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date>)Delegate.Combine(DzienZakonczeniaPodrozyOriZmianaBeforeEdit, value);
			}
			
			public static void AddDzienZakonczeniaPodrozyOriZmianaAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				DzienZakonczeniaPodrozyOriZmianaAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DzienZakonczeniaPodrozyOriZmianaAfterEdit, value);
			}
			
			public static void AddDzienOriZmianaBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date> value) {
				DzienOriZmianaBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date>)Delegate.Combine(DzienOriZmianaBeforeEdit, value);
			}
			
			public static void AddDzienOriZmianaAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				DzienOriZmianaAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DzienOriZmianaAfterEdit, value);
			}
			
			public static void AddOdGodzOriZmianaBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time> value) {
				OdGodzOriZmianaBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time>)Delegate.Combine(OdGodzOriZmianaBeforeEdit, value);
			}
			
			public static void AddOdGodzOriZmianaAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				OdGodzOriZmianaAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OdGodzOriZmianaAfterEdit, value);
			}
			
			/// <summary>
			/// Same pattern for the OriZmiana form of Czas. The shared Time type means a
			/// CzasBeforeEdit handler can be reused here unchanged by passing it to this method
			/// too.
			/// </summary>
			public static void AddCzasOriZmianaBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time> value) {
				CzasOriZmianaBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time>)Delegate.Combine(CzasOriZmianaBeforeEdit, value);
			}
			
			public static void AddCzasOriZmianaAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				CzasOriZmianaAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(CzasOriZmianaAfterEdit, value);
			}
			
			public static void AddOdGodzDayOriZmianaBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time> value) {
				OdGodzDayOriZmianaBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Time>)Delegate.Combine(OdGodzDayOriZmianaBeforeEdit, value);
			}
			
			public static void AddOdGodzDayOriZmianaAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				OdGodzDayOriZmianaAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OdGodzDayOriZmianaAfterEdit, value);
			}
			
			public static void AddDzienDrugiOdbioruOriZmianaBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date> value) {
				DzienDrugiOdbioruOriZmianaBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.Date>)Delegate.Combine(DzienDrugiOdbioruOriZmianaBeforeEdit, value);
			}
			
			public static void AddDzienDrugiOdbioruOriZmianaAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				DzienDrugiOdbioruOriZmianaAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DzienDrugiOdbioruOriZmianaAfterEdit, value);
			}
			
			public static void AddTypPodrozySluzbowejOriZmianaBeforeEdit(RowDelegate<WolnePodrozSluzbRow,dorbenor.timetracking.Enums.TypPodrozySluzbowej> value) {
				TypPodrozySluzbowejOriZmianaBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,dorbenor.timetracking.Enums.TypPodrozySluzbowej>)Delegate.Combine(TypPodrozySluzbowejOriZmianaBeforeEdit, value);
			}
			
			public static void AddTypPodrozySluzbowejOriZmianaAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				TypPodrozySluzbowejOriZmianaAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(TypPodrozySluzbowejOriZmianaAfterEdit, value);
			}
			
			/// <summary>
			/// This is the last per-column BeforeEdit list. From here on, each method either pairs
			/// with the preceding one or belongs to the row-level hooks that follow.
			/// </summary>
			public static void AddOkresRoliczeniowyOriZmianaBeforeEdit(RowDelegate<WolnePodrozSluzbRow,Soneta.Types.FromTo> value) {
				OkresRoliczeniowyOriZmianaBeforeEdit = (RowDelegate<WolnePodrozSluzbRow,Soneta.Types.FromTo>)Delegate.Combine(OkresRoliczeniowyOriZmianaBeforeEdit, value);
			}
			
			public static void AddOkresRoliczeniowyOriZmianaAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) {
				OkresRoliczeniowyOriZmianaAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OkresRoliczeniowyOriZmianaAfterEdit, value);
			}
			
			/// <summary>
			/// The row-lifecycle hooks from here through OnRepacked take only the row, with the
			/// same delegate shape as the AfterEdit methods. Because the fields are static, each
			/// stored delegate keeps its target object reachable for as long as the field holds it.
			/// </summary>
			public static void AddOnLoaded(RowDelegate<WolnePodrozSluzbRow> value) {
				OnLoaded = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OnLoaded, value);
			}
			
			/// <summary>
			/// OnAdded is a separate list from OnLoaded. A handler that must run in both cases has
			/// to be registered through both methods.
			/// </summary>
			public static void AddOnAdded(RowDelegate<WolnePodrozSluzbRow> value) {
				OnAdded = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OnAdded, value);
			}
			
			public static void AddOnEditing(RowDelegate<WolnePodrozSluzbRow> value) {
				OnEditing = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OnEditing, value);
			}
			
			/// <summary>
			/// OnDeleting and OnDeleted each keep their own list. Adding to one does not add to the
			/// other, so a handler needed at both points has to be passed to both methods.
			/// </summary>
			public static void AddOnDeleting(RowDelegate<WolnePodrozSluzbRow> value) {
				OnDeleting = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OnDeleting, value);
			}
			
			public static void AddOnDeleted(RowDelegate<WolnePodrozSluzbRow> value) {
				OnDeleted = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OnDeleted, value);
			}
			
			/// <summary>
			/// OnRepacked follows the same append rule. With null as value it is left unchanged,
			/// and a repeated registration makes the handler run once per registration.
			/// </summary>
			public static void AddOnRepacked(RowDelegate<WolnePodrozSluzbRow> value) {
				OnRepacked = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OnRepacked, value);
			}
			
			/// <summary>
			/// The rights hooks use RowAccessRightsDelegate instead of RowDelegate. Both the field
			/// and the cast use that type, so a plain RowDelegate handler cannot be passed here.
			/// </summary>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<WolnePodrozSluzbRow> value) {
				OnCalcObjectRight = (RowAccessRightsDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OnCalcObjectRight, value);
			}
			
			/// <summary>
			/// OnCalcParentsObjectRight has the same delegate type as OnCalcObjectRight but its own
			/// field. Registering in one list leaves the other untouched.
			/// </summary>
			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<WolnePodrozSluzbRow> value) {
				OnCalcParentsObjectRight = (RowAccessRightsDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
			}
			
			/// <summary>
			/// OnCalcReadOnly uses a third delegate family, RowReadOnlyDelegate. It follows the
			/// same Delegate.Combine rules for null, ordering and duplicates as every other Add
			/// method in this class.
			/// </summary>
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<WolnePodrozSluzbRow> value) {
				OnCalcReadOnly = (RowReadOnlyDelegate<WolnePodrozSluzbRow>)Delegate.Combine(OnCalcReadOnly, value);
			}
		}
	}
}
