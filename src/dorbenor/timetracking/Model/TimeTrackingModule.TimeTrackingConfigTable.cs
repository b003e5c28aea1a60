/*
 * Generated data-access code for the time-tracking module, covering two things: static
 * registration of row event handlers for DzienWolnySwKierownikRow, and the abstract table class
 * that holds TimeTrackingConfig rows. Each Add method folds a handler into a static multicast
 * delegate, so handlers pile up and run in the order they were registered. The table exposes
 * relation keys, each fetched from the current Session.Keys by a key-info value. The relations
 * whose GetData appears here order rows by one DefinicjaStrefy column and then by row ID, and
 * indexing one with a zone gives a SubTable of the configs pointing at it. The table also provides
 * typed lookups by id, id array and Guid, creates new TimeTrackingConfig rows, and lists 50 column
 * names in a fixed order.
 */
using System;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
	#region TimeTrackingModule
	public partial class TimeTrackingModule : Soneta.Business.Module
	{
		#region DzienWolnySwKierownikSchema
		public static partial class DzienWolnySwKierownikSchema
		{
			/// <summary>
			/// Delegate.Combine adds value to the invocation list held in DzienBeforeEdit. If the
			/// field is still null, the result is value itself, and if value is null the field
			/// keeps what it had. The cast back is needed because Combine returns the untyped
			/// Delegate. Registering the same handler twice puts it in the list twice, so it then
			/// runs twice. This handler type carries a Date next to the row.
			/// </summary>
			public static void AddDzienBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, Date> value) { DzienBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, Date>)Delegate.Combine(DzienBeforeEdit, value); }
			/// <summary>
			/// After-edit handlers get only the row, with no value argument, unlike the before-edit
			/// variant above. They are appended the same way, so registration order is invocation
			/// order.
			/// </summary>
			public static void AddDzienAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) { DzienAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(DzienAfterEdit, value); }
			/// <summary>
			/// The before-edit handler for OkresRoliczeniowy takes a FromTo argument next to the
			/// row, so a handler sees a range rather than a single value.
			/// </summary>
			public static void AddOkresRoliczeniowyBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, FromTo> value) { OkresRoliczeniowyBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, FromTo>)Delegate.Combine(OkresRoliczeniowyBeforeEdit, value); }
			public static void AddOkresRoliczeniowyAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) { OkresRoliczeniowyAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(OkresRoliczeniowyAfterEdit, value); }
			/// <summary>
			/// bool-typed before-edit handler for BylaDodatkowaAkceptacja. Combining leaves every
			/// handler registered earlier in place; nothing here removes one.
			/// </summary>
			public static void AddBylaDodatkowaAkceptacjaBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, bool> value) { BylaDodatkowaAkceptacjaBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, bool>)Delegate.Combine(BylaDodatkowaAkceptacjaBeforeEdit, value); }
			public static void AddBylaDodatkowaAkceptacjaAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) { BylaDodatkowaAkceptacjaAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(BylaDodatkowaAkceptacjaAfterEdit, value); }
			/// <summary>
			/// Same pattern for BylaDodatkowaAkceptacjaAnulowanie, kept in its own field, so its
			/// handlers are independent of those for BylaDodatkowaAkceptacja.
			/// </summary>
			public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(RowDelegate<DzienWolnySwKierownikRow, bool> value) { BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = (RowDelegate<DzienWolnySwKierownikRow, bool>)Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, value); }
			public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(RowDelegate<DzienWolnySwKierownikRow> value) { BylaDodatkowaAkceptacjaAnulowanieAfterEdit = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieAfterEdit, value); }
			/// <summary>
			/// The lifecycle hooks from here on take only the row. OnLoaded, OnAdded and the rest
			/// are separate static fields, so a handler added to one fires for none of the others.
			/// </summary>
			public static void AddOnLoaded(RowDelegate<DzienWolnySwKierownikRow> value) { OnLoaded = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(OnLoaded, value); }
			public static void AddOnAdded(RowDelegate<DzienWolnySwKierownikRow> value) { OnAdded = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(OnAdded, value); }
			public static void AddOnEditing(RowDelegate<DzienWolnySwKierownikRow> value) { OnEditing = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(OnEditing, value); }
			/// <summary>
			/// OnDeleting and OnDeleted are distinct lists, so a handler must be registered with
			/// the one whose moment it needs.
			/// </summary>
			public static void AddOnDeleting(RowDelegate<DzienWolnySwKierownikRow> value) { OnDeleting = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(OnDeleting, value); }
			public static void AddOnDeleted(RowDelegate<DzienWolnySwKierownikRow> value) { OnDeleted = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(OnDeleted, value); }
			public static void AddOnRepacked(RowDelegate<DzienWolnySwKierownikRow> value) { OnRepacked = (RowDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(OnRepacked, value); }
			/// <summary>
			/// Access-rights handlers use RowAccessRightsDelegate instead of RowDelegate. The typed
			/// parameter guarantees Delegate.Combine receives two delegates of the same type, which
			/// it requires.
			/// </summary>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<DzienWolnySwKierownikRow> value) { OnCalcObjectRight = (RowAccessRightsDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(OnCalcObjectRight, value); }
			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<DzienWolnySwKierownikRow> value) { OnCalcParentsObjectRight = (RowAccessRightsDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }
			/// <summary>
			/// Read-only handlers use RowReadOnlyDelegate and have their own invocation list,
			/// separate from the rights lists above.
			/// </summary>
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<DzienWolnySwKierownikRow> value) { OnCalcReadOnly = (RowReadOnlyDelegate<DzienWolnySwKierownikRow>)Delegate.Combine(OnCalcReadOnly, value); }
		}
		#endregion
		#region TimeTrackingConfig
		public abstract partial class TimeTrackingConfigTable : Soneta.Business.GuidedTable
		{
			/// <summary>
			/// The constructor is protected and parameterless because the class is abstract. A
			/// derived table class is what gets instantiated, and this constructor just defers to
			/// the GuidedTable base.
			/// </summary>
			protected TimeTrackingConfigTable() : base() { }
			#region WgRejestracjaStrefaPracyWyplata
			/// <summary>
			/// Resolves the relation through Session.Keys with a key-info value, so the key belongs
			/// to this table's session and is looked up on every access. The cast throws
			/// InvalidCastException if the registered key is of another type.
			/// </summary>
			public RejestracjaStrefaPracyWyplataRelation WgRejestracjaStrefaPracyWyplata { get { return (RejestracjaStrefaPracyWyplataRelation)Session.Keys[keyInfoTimeTrackingConfigRejestracjaStrefaPracyWyplata]; } }
			/// <summary>
			/// Key over TimeTrackingConfig rows built from the RejestracjaStrefaPracyWyplata
			/// reference. The relation classes below follow the same shape with a different column.
			/// </summary>
			public class RejestracjaStrefaPracyWyplataRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				/// <summary>
				/// Internal, so only this assembly can construct the key, which is bound to the
				/// table passed in.
				/// </summary>
				internal RejestracjaStrefaPracyWyplataRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Builds one row's key tuple: the zone reference read from its record, then
				/// row.ID. The trailing ID keeps entries apart when several configs share a zone.
				/// For example, rows 5 and 9 both pointing at zone Z give (Z, 5) and (Z, 9). The
				/// cast assumes the record is a TimeTrackingConfigRecord.
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).RejestracjaStrefaPracyWyplata, row.ID }; }
				/// <summary>
				/// Indexing with a zone returns a SubTable over this key restricted to that zone,
				/// meaning the configs whose first key component equals it. A new SubTable object
				/// is created on every call.
				/// </summary>
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy rejestracjastrefapracywyplata] { get { return new SubTable<TimeTrackingConfig>(this, rejestracjastrefapracywyplata); } }
			}
			#endregion

			#region WgRejestracjaStrefaPracyOdbior
			/// <summary>
			/// Same session lookup as WgRejestracjaStrefaPracyWyplata, with its own key-info value.
			/// </summary>
			public RejestracjaStrefaPracyOdbiorRelation WgRejestracjaStrefaPracyOdbior { get { return (RejestracjaStrefaPracyOdbiorRelation)Session.Keys[keyInfoTimeTrackingConfigRejestracjaStrefaPracyOdbior]; } }
			public class RejestracjaStrefaPracyOdbiorRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal RejestracjaStrefaPracyOdbiorRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// The tuple is (RejestracjaStrefaPracyOdbior, ID); only the first component
				/// differs from the relation above.
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).RejestracjaStrefaPracyOdbior, row.ID }; }
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy rejestracjastrefapracyodbior] { get { return new SubTable<TimeTrackingConfig>(this, rejestracjastrefapracyodbior); } }
			}
			#endregion

			#region WgRejestracjaStrefaPracyNiePelnoWolnyWyplata
			/// <summary>
			/// Session lookup for the relation keyed on RejestracjaStrefaPracyNiePelnoWolnyWyplata.
			/// </summary>
			public RejestracjaStrefaPracyNiePelnoWolnyWyplataRelation WgRejestracjaStrefaPracyNiePelnoWolnyWyplata { get { return (RejestracjaStrefaPracyNiePelnoWolnyWyplataRelation)Session.Keys[keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoWolnyWyplata]; } }
			public class RejestracjaStrefaPracyNiePelnoWolnyWyplataRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal RejestracjaStrefaPracyNiePelnoWolnyWyplataRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Reads RejestracjaStrefaPracyNiePelnoWolnyWyplata from the record, with the ID
				/// again as the second component, so configs sharing this zone stay distinct.
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).RejestracjaStrefaPracyNiePelnoWolnyWyplata, row.ID }; }
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy rejestracjastrefapracyniepelnowolnywyplata] { get { return new SubTable<TimeTrackingConfig>(this, rejestracjastrefapracyniepelnowolnywyplata); } }
			}
			#endregion

			#region WgRejestracjaStrefaPracyNiePelnoWolnyOdbior
			/// <summary>
			/// Session lookup for the RejestracjaStrefaPracyNiePelnoWolnyOdbior relation.
			/// </summary>
			public RejestracjaStrefaPracyNiePelnoWolnyOdbiorRelation WgRejestracjaStrefaPracyNiePelnoWolnyOdbior { get { return (RejestracjaStrefaPracyNiePelnoWolnyOdbiorRelation)Session.Keys[keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoWolnyOdbior]; } }
			public class RejestracjaStrefaPracyNiePelnoWolnyOdbiorRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal RejestracjaStrefaPracyNiePelnoWolnyOdbiorRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Key tuple (RejestracjaStrefaPracyNiePelnoWolnyOdbior, ID).
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).RejestracjaStrefaPracyNiePelnoWolnyOdbior, row.ID }; }
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy rejestracjastrefapracyniepelnowolnyodbior] { get { return new SubTable<TimeTrackingConfig>(this, rejestracjastrefapracyniepelnowolnyodbior); } }
			}
			#endregion

			#region WgRejestracjaStrefaPracyNiePelnoPraca8Wyplata
			/// <summary>
			/// Session lookup for the relation over RejestracjaStrefaPracyNiePelnoPraca8Wyplata.
			/// </summary>
			public RejestracjaStrefaPracyNiePelnoPraca8WyplataRelation WgRejestracjaStrefaPracyNiePelnoPraca8Wyplata { get { return (RejestracjaStrefaPracyNiePelnoPraca8WyplataRelation)Session.Keys[keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPraca8Wyplata]; } }
			public class RejestracjaStrefaPracyNiePelnoPraca8WyplataRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal RejestracjaStrefaPracyNiePelnoPraca8WyplataRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Key tuple (RejestracjaStrefaPracyNiePelnoPraca8Wyplata, ID). This column and the
				/// Ponad8 one below get separate keys, so a zone lookup on one does not include
				/// rows that reference the zone only through the other.
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).RejestracjaStrefaPracyNiePelnoPraca8Wyplata, row.ID }; }
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy rejestracjastrefapracyniepelnopraca8wyplata] { get { return new SubTable<TimeTrackingConfig>(this, rejestracjastrefapracyniepelnopraca8wyplata); } }
			}
			#endregion

			#region WgRejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata
			/// <summary>
			/// Session lookup for the RejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata relation.
			/// </summary>
			public RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataRelation WgRejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata { get { return (RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataRelation)Session.Keys[keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata]; } }
			public class RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Key tuple (RejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata, ID).
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).RejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata, row.ID }; }
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy rejestracjastrefapracyniepelnopracaponad8wyplata] { get { return new SubTable<TimeTrackingConfig>(this, rejestracjastrefapracyniepelnopracaponad8wyplata); } }
			}
			#endregion

			#region WgRejestracjaStrefaPracyNiePelnoPracaOdbior
			/// <summary>
			/// Session lookup for the RejestracjaStrefaPracyNiePelnoPracaOdbior relation.
			/// </summary>
			public RejestracjaStrefaPracyNiePelnoPracaOdbiorRelation WgRejestracjaStrefaPracyNiePelnoPracaOdbior { get { return (RejestracjaStrefaPracyNiePelnoPracaOdbiorRelation)Session.Keys[keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPracaOdbior]; } }
			public class RejestracjaStrefaPracyNiePelnoPracaOdbiorRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal RejestracjaStrefaPracyNiePelnoPracaOdbiorRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Key tuple (RejestracjaStrefaPracyNiePelnoPracaOdbior, ID).
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).RejestracjaStrefaPracyNiePelnoPracaOdbior, row.ID }; }
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy rejestracjastrefapracyniepelnopracaodbior] { get { return new SubTable<TimeTrackingConfig>(this, rejestracjastrefapracyniepelnopracaodbior); } }
			}
			#endregion

			#region WgRejestracjaStrefaPracyAnulowanie
			/// <summary>
			/// Session lookup for the RejestracjaStrefaPracyAnulowanie relation.
			/// </summary>
			public RejestracjaStrefaPracyAnulowanieRelation WgRejestracjaStrefaPracyAnulowanie { get { return (RejestracjaStrefaPracyAnulowanieRelation)Session.Keys[keyInfoTimeTrackingConfigRejestracjaStrefaPracyAnulowanie]; } }
			public class RejestracjaStrefaPracyAnulowanieRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal RejestracjaStrefaPracyAnulowanieRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Key tuple (RejestracjaStrefaPracyAnulowanie, ID).
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).RejestracjaStrefaPracyAnulowanie, row.ID }; }
				/// <summary>
				/// As with the other indexers, a config referencing the given zone in a different
				/// column does not appear in this SubTable.
				/// </summary>
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy rejestracjastrefapracyanulowanie] { get { return new SubTable<TimeTrackingConfig>(this, rejestracjastrefapracyanulowanie); } }
			}
			#endregion

			#region WgOdbiorStrefaPracy
			/// <summary>
			/// Session lookup for the OdbiorStrefaPracy relation.
			/// </summary>
			public OdbiorStrefaPracyRelation WgOdbiorStrefaPracy { get { return (OdbiorStrefaPracyRelation)Session.Keys[keyInfoTimeTrackingConfigOdbiorStrefaPracy]; } }
			public class OdbiorStrefaPracyRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal OdbiorStrefaPracyRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Key tuple (OdbiorStrefaPracy, ID).
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).OdbiorStrefaPracy, row.ID }; }
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy odbiorstrefapracy] { get { return new SubTable<TimeTrackingConfig>(this, odbiorstrefapracy); } }
			}
			#endregion

			#region WgAnulowanieOdbiorStrefaPracy
			/// <summary>
			/// Session lookup for the AnulowanieOdbiorStrefaPracy relation, separate from
			/// OdbiorStrefaPracy.
			/// </summary>
			public AnulowanieOdbiorStrefaPracyRelation WgAnulowanieOdbiorStrefaPracy { get { return (AnulowanieOdbiorStrefaPracyRelation)Session.Keys[keyInfoTimeTrackingConfigAnulowanieOdbiorStrefaPracy]; } }
			public class AnulowanieOdbiorStrefaPracyRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal AnulowanieOdbiorStrefaPracyRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Key tuple (AnulowanieOdbiorStrefaPracy, ID).
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).AnulowanieOdbiorStrefaPracy, row.ID }; }
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy anulowanieodbiorstrefapracy] { get { return new SubTable<TimeTrackingConfig>(this, anulowanieodbiorstrefapracy); } }
			}
			#endregion

			#region WgWyjsciePrywatneStrefaPracy
			/// <summary>
			/// Session lookup for the WyjsciePrywatneStrefaPracy relation.
			/// </summary>
			public WyjsciePrywatneStrefaPracyRelation WgWyjsciePrywatneStrefaPracy { get { return (WyjsciePrywatneStrefaPracyRelation)Session.Keys[keyInfoTimeTrackingConfigWyjsciePrywatneStrefaPracy]; } }
			public class WyjsciePrywatneStrefaPracyRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal WyjsciePrywatneStrefaPracyRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Key tuple (WyjsciePrywatneStrefaPracy, ID).
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).WyjsciePrywatneStrefaPracy, row.ID }; }
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy wyjscieprywatnestrefapracy] { get { return new SubTable<TimeTrackingConfig>(this, wyjscieprywatnestrefapracy); } }
			}
			#endregion

			#region WgAnulowanieWyjsciePrywatneStrefaPracy
			/// <summary>
			/// Session lookup for the AnulowanieWyjsciePrywatneStrefaPracy relation.
			/// </summary>
			public AnulowanieWyjsciePrywatneStrefaPracyRelation WgAnulowanieWyjsciePrywatneStrefaPracy { get { return (AnulowanieWyjsciePrywatneStrefaPracyRelation)Session.Keys[keyInfoTimeTrackingConfigAnulowanieWyjsciePrywatneStrefaPracy]; } }
			public class AnulowanieWyjsciePrywatneStrefaPracyRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				internal AnulowanieWyjsciePrywatneStrefaPracyRelation(Soneta.Business.Table table) : base(table) { }
				/// <summary>
				/// Key tuple (AnulowanieWyjsciePrywatneStrefaPracy, ID).
				/// </summary>
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) { return new object[] { ((TimeTrackingConfigRecord)rec).AnulowanieWyjsciePrywatneStrefaPracy, row.ID }; }
				public SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy anulowaniewyjscieprywatnestrefapracy] { get { return new SubTable<TimeTrackingConfig>(this, anulowaniewyjscieprywatnestrefapracy); } }
			}
			#endregion

			#region WgOdpracowanieStrefaPracy
			/// <summary>
			/// Session lookup for the OdpracowanieStrefaPracy relation. Its class is declared
			/// partial.
			/// </summary>
			public OdpracowanieStrefaPracyRelation WgOdpracowanieStrefaPracy { get { return (OdpracowanieStrefaPracyRelation)Session.Keys[keyInfoTimeTrackingConfigOdpracowanieStrefaPracy]; } }
			public partial class OdpracowanieStrefaPracyRelation : Soneta.Business.Key<TimeTrackingConfig>
			{
				/// <summary>
				/// Internal constructor binding the key to the given table, as in the other
				/// relations.
				/// </summary>
				internal OdpracowanieStrefaPracyRelation(Soneta.Business.Table table) : base(table) { }
			}
			#endregion

			#region WgAnulowanieOdpracowanieStrefaPracy
			/// <summary>
			/// Zapytanie relacji do tabeli TimeTrackingConfig
			/// </summary>
			public AnulowanieOdpracowanieStrefaPracyRelation WgAnulowanieOdpracowanieStrefaPracy { get { return (AnulowanieOdpracowanieStrefaPracyRelation)Session.Keys[keyInfoTimeTrackingConfigAnulowanieOdpracowanieStrefaPracy]; } }
			#endregion

			#region WgPracaZdalnaStrefaPracy
			/// <summary>
			/// Resolved from Session.Keys like the others. The cast enforces that the stored key is
			/// a PracaZdalnaStrefaPracyRelation.
			/// </summary>
			public PracaZdalnaStrefaPracyRelation WgPracaZdalnaStrefaPracy { get { return (PracaZdalnaStrefaPracyRelation)Session.Keys[keyInfoTimeTrackingConfigPracaZdalnaStrefaPracy]; } }
			#endregion

			#region WgAnulowaniePracaZdalnaStrefaPracy
			/// <summary>
			/// Same lookup for the AnulowaniePracaZdalnaStrefaPracy relation, with its own key-info
			/// value.
			/// </summary>
			public AnulowaniePracaZdalnaStrefaPracyRelation WgAnulowaniePracaZdalnaStrefaPracy { get { return (AnulowaniePracaZdalnaStrefaPracyRelation)Session.Keys[keyInfoTimeTrackingConfigAnulowaniePracaZdalnaStrefaPracy]; } }
			#endregion

			#region WgDutyStrefaPracy
			/// <summary>
			/// Zapytanie relacji do tabeli TimeTrackingConfig
			/// </summary>
			public DutyStrefaPracyRelation WgDutyStrefaPracy { get { return (DutyStrefaPracyRelation)Session.Keys[keyInfoTimeTrackingConfigDutyStrefaPracy]; } }
			#endregion

			#region WgDefNieobNielimitowanaNieobecnosc
			/// <summary>
			/// Zapytanie relacji do tabeli TimeTrackingConfig
			/// </summary>
			public DefNieobNielimitowanaNieobecnoscRelation WgDefNieobNielimitowanaNieobecnosc { get { return (DefNieobNielimitowanaNieobecnoscRelation)Session.Keys[keyInfoTimeTrackingConfigDefNieobNielimitowanaNieobecnosc]; } }
			#endregion

			#region Globals
			/// <summary>
			/// Hides the base Module with the concrete TimeTrackingModule, so callers need no cast.
			/// If the base returns another module type, the cast throws InvalidCastException.
			/// </summary>
			public new TimeTrackingModule Module { get { return (TimeTrackingModule)base.Module; } }
			/// <inheritdoc />
			public new System.Linq.IQueryable<TimeTrackingConfig> AsQuery() { return base.AsQuery<TimeTrackingConfig>(); }
			/// <summary>
			/// Pobiera obiekt tabeli na podstawie przekazanego identyfikatora.
			/// </summary>
			/// <param name="id">Identyfikator obiektu <see cref="TimeTrackingConfig">TimeTrackingConfig</see>.</param>
			/// <returns>Obiekt typu <see cref="TimeTrackingConfig">TimeTrackingConfig</see>.</returns>
			public new TimeTrackingConfig this[int id] { get { return (TimeTrackingConfig)base[id]; } }
			/// <summary>
			/// Pobiera obiekty tabeli na podstawie przekazanych identyfikatorów.
			/// </summary>
			/// <param name="ids">Tablica identyfikatorów obiektów <see cref="TimeTrackingConfig">TimeTrackingConfig</see>.</param>
			/// <returns>Tablica obiektów <see cref="TimeTrackingConfig">TimeTrackingConfig</see>.</returns>
			public new TimeTrackingConfig[] this[int[] ids] { get { return (TimeTrackingConfig[])base[ids]; } }
			/// <summary>
			/// Pobiera obiekt tabeli na podstawie przekazanego identyfikatora obiektu.
			/// </summary>
			/// <param name="guid">UUID obiektu <see cref="TimeTrackingConfig">TimeTrackingConfig</see>.</param>
			/// <returns>Obiekt typu <see cref="TimeTrackingConfig">TimeTrackingConfig</see>.</returns>
			public new TimeTrackingConfig this[Guid guid] { get { return (TimeTrackingConfig)base[guid]; } }
			/// <summary>
			/// Tworzy rekord tabeli.
			/// </summary>
			protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) { return new TimeTrackingConfig(); }
			/// <summary>
			/// Attribute from Soneta.Langs on PrepareNames. Because the override is sealed, derived
			/// tables cannot change the column list. The strings below are appended verbatim, so
			/// their exact spelling, including the non-ASCII letter in
			/// DopełnienieNiepelnoetatowiec, reaches the output.
			/// </summary>
			[Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
			{
				// Each name is preceded rather than followed by divider. With divider "," the
				// output starts ",Guid,RejestracjaStrefaPracyWyplata" and has no trailing
				// separator. The builder is appended to, never cleared, so any earlier text in
				// names stays in front.
				names.Append(divider);
				// Guid comes first, then the zone reference columns, in the same order as the
				// relations above.
				names.Append("Guid");
				names.Append(divider);
				names.Append("RejestracjaStrefaPracyWyplata");
				names.Append(divider);
				names.Append("RejestracjaStrefaPracyOdbior");
				names.Append(divider);
				names.Append("RejestracjaStrefaPracyNiePelnoWolnyWyplata");
				names.Append(divider);
				names.Append("RejestracjaStrefaPracyNiePelnoWolnyOdbior");
				names.Append(divider);
				names.Append("RejestracjaStrefaPracyNiePelnoPraca8Wyplata");
				names.Append(divider);
				names.Append("RejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata");
				names.Append(divider);
				names.Append("RejestracjaStrefaPracyNiePelnoPracaOdbior");
				names.Append(divider);
				names.Append("RejestracjaStrefaPracyAnulowanie");
				names.Append(divider);
				names.Append("OdbiorStrefaPracy");
				names.Append(divider);
				names.Append("AnulowanieOdbiorStrefaPracy");
				names.Append(divider);
				names.Append("WyjsciePrywatneStrefaPracy");
				names.Append(divider);
				names.Append("AnulowanieWyjsciePrywatneStrefaPracy");
				names.Append(divider);
				// OdpracowanieStrefaPracy and its Anulowanie counterpart follow the private-exit
				// pair. Reordering these lines changes the produced list.
				names.Append("OdpracowanieStrefaPracy");
				names.Append(divider);
				names.Append("AnulowanieOdpracowanieStrefaPracy");
				names.Append(divider);
				names.Append("PracaZdalnaStrefaPracy");
				names.Append(divider);
				names.Append("AnulowaniePracaZdalnaStrefaPracy");
				names.Append(divider);
				// LimitWyjscPrywatnych is the first name with no relation declared in this class.
				names.Append("LimitWyjscPrywatnych");
				names.Append(divider);
				names.Append("WielokrotnoscCzasuWnioski");
				names.Append(divider);
				names.Append("KomunikatKoniecLimituZa");
				names.Append(divider);
				// DutyStrefaPracy sits among the later settings, not beside the other zone
				// columns, even though WgDutyStrefaPracy exposes a relation over it. The list
				// order is exactly as written here.
				names.Append("DutyStrefaPracy");
				names.Append(divider);
				names.Append("NadgodzinyTylkoOdbior");
				names.Append(divider);
				names.Append("RozpoczeciePracyNiedzielaSwieto");
				names.Append(divider);
				names.Append("DopełnienieNiepelnoetatowiec");
				names.Append(divider);
				names.Append("MonoznikNadgodzin");
				names.Append(divider);
				names.Append("PodOdGodz");
				names.Append(divider);
				names.Append("DebugStartHour");
				names.Append(divider);
				names.Append("RejestracjaOdbiorNagodzinSobota");
				names.Append(divider);
				names.Append("StartHourWlaczone");
				names.Append(divider);
				// BlokadaWnioskowOkresFrom and BlokadaWnioskowOkresTo are two separate names,
				// appended in this order.
				names.Append("BlokadaWnioskowOkresFrom");
				names.Append(divider);
				names.Append("BlokadaWnioskowOkresTo");
				names.Append(divider);
				names.Append("WidocznaZakladkaCzasPracyRcp");
				names.Append(divider);
				names.Append("WylaczonaPrzerwa11hVerifier");
				names.Append(divider);
				names.Append("WylaczonaPrzerwa35hVerifier");
				names.Append(divider);
				names.Append("WidocznaWorkerImportGrafiku");
				names.Append(divider);
				names.Append("PracaZdalnaNaWniosku");
				names.Append(divider);
				names.Append("NadgodzinyRownowaznyDopelnienie");
				names.Append(divider);
				names.Append("OdbiorCzasuWolnegoDoWyboru");
				names.Append(divider);
				names.Append("KomunikatLimitNadgodzin");
				names.Append(divider);
				// Each overtime limit name is preceded by its verifier name, for daily, weekly,
				// monthly and yearly, so the pairs alternate verifier then limit.
				names.Append("WeryfikatorLimitDziennyNadgodzin");
				names.Append(divider);
				names.Append("LimitDziennyNadgodzin");
				names.Append(divider);
				names.Append("WeryfikatorLimitTygodniowyNadgodzin");
				names.Append(divider);
				names.Append("LimitTygodniowyNadgodzin");
				names.Append(divider);
				names.Append("WeryfikatorLimitMiesiecznyNadgodzin");
				names.Append(divider);
				names.Append("LimitMiesiecznyNadgodzin");
				names.Append(divider);
				names.Append("WeryfikatorLimitRocznyNadgodzin");
				names.Append(divider);
				names.Append("LimitRocznyNadgodzin");
				names.Append(divider);
				names.Append("KomunikatSobotaSwietoNadgodzin");
				names.Append(divider);
				names.Append("WyjsciePrywatneBilansNadgodzin");
				names.Append(divider);
				// DefNieobNielimitowanaNieobecnosc is the last of the 50 names and the column
				// behind WgDefNieobNielimitowanaNieobecnosc. No divider follows it.
				names.Append("DefNieobNielimitowanaNieobecnosc");
			}
			#endregion

		}
		#endregion
	}
	#endregion
}
