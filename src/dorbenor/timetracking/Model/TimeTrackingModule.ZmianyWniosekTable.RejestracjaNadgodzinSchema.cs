/*
 * Two pieces of the time-tracking model live here: registration methods for the
 * overtime-registration schema hooks, and the table class for request change records. Each Add
 * method merges a caller's handler into a static multicast delegate field with Delegate.Combine,
 * so several handlers can subscribe to one field edit or row event. The table exposes its relation
 * keys by fetching shared instances from Session.Keys, and it hides the base indexers with typed
 * ones that cast the base result. Each nested relation key indexes change records by one request
 * reference plus the row ID, and its indexer returns the records for one referenced request.
 */
using System;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model {

  public partial class TimeTrackingModule : Module
  {
    public static partial class RejestracjaNadgodzinSchema
    {
		/// <summary>
		/// Delegate.Combine appends the handler to the end of the current invocation list, so
		/// handlers run in the order they were registered. Combining with a null field returns the
		/// handler itself, so the first registration needs no setup. Passing null leaves the field
		/// as it was. Registering the same handler twice makes it run twice.
		/// </summary>
		public static void AddKomentarzAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  // Combine returns the base Delegate type, so the cast restores the field's typed
    	  // delegate. It cannot fail here, because the parameter already has the field's type.
    	  KomentarzAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(KomentarzAfterEdit, value);
    	}
		/// <summary>
		/// BeforeEdit handlers take the field's value type as a second type argument, which is
		/// MemoText for the comment history. AfterEdit handlers take only the row.
		/// </summary>
		public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, MemoText> value)
    	{
    	  HistoriaKomentarzyBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
    	}
		public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  HistoriaKomentarzyAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
    	}
		/// <summary>
		/// Before-edit handlers for the day field are typed on Date.
		/// </summary>
		public static void AddDzienBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Date> value)
    	{
    	  DzienBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Date>)Delegate.Combine(DzienBeforeEdit, value);
    	}
		public static void AddDzienAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  DzienAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(DzienAfterEdit, value);
    	}
		/// <summary>
		/// The OdGodz, Czas, CzasDoOdbioru, CzasDoWyplaty and OdGodzDay before-edit handlers all
		/// take a Time value.
		/// </summary>
		public static void AddOdGodzBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Time> value)
    	{
    	  OdGodzBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Time>)Delegate.Combine(OdGodzBeforeEdit, value);
    	}
		public static void AddOdGodzAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  OdGodzAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OdGodzAfterEdit, value);
    	}
		public static void AddCzasBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Time> value)
    	{
    	  CzasBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Time>)Delegate.Combine(CzasBeforeEdit, value);
    	}
		public static void AddCzasAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  CzasAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(CzasAfterEdit, value);
    	}
		public static void AddCzasDoOdbioruBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Time> value)
    	{
    	  CzasDoOdbioruBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Time>)Delegate.Combine(CzasDoOdbioruBeforeEdit, value);
    	}
		public static void AddCzasDoOdbioruAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  CzasDoOdbioruAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(CzasDoOdbioruAfterEdit, value);
    	}
		public static void AddCzasDoWyplatyBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Time> value)
    	{
    	  CzasDoWyplatyBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Time>)Delegate.Combine(CzasDoWyplatyBeforeEdit, value);
    	}
		public static void AddCzasDoWyplatyAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  CzasDoWyplatyAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(CzasDoWyplatyAfterEdit, value);
    	}
		/// <summary>
		/// The computed days count is an int, so its before-edit handler is typed on int rather
		/// than Time.
		/// </summary>
		public static void AddWyliczoneDniDoOdbioruBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, int> value)
    	{
    	  WyliczoneDniDoOdbioruBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, int>)Delegate.Combine(WyliczoneDniDoOdbioruBeforeEdit, value);
    	}
		public static void AddWyliczoneDniDoOdbioruAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  WyliczoneDniDoOdbioruAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(WyliczoneDniDoOdbioruAfterEdit, value);
    	}
		/// <summary>
		/// Handlers for the action kind receive the RodzajAkcji value, which comes from the Enums
		/// namespace imported above.
		/// </summary>
		public static void AddRodzajAkcjiBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, RodzajAkcji> value)
    	{
    	  RodzajAkcjiBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, RodzajAkcji>)Delegate.Combine(RodzajAkcjiBeforeEdit, value);
    	}
		public static void AddRodzajAkcjiAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  RodzajAkcjiAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(RodzajAkcjiAfterEdit, value);
    	}
		public static void AddOdGodzDayBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Time> value)
    	{
    	  OdGodzDayBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Time>)Delegate.Combine(OdGodzDayBeforeEdit, value);
    	}
		public static void AddOdGodzDayAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  OdGodzDayAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OdGodzDayAfterEdit, value);
    	}
		/// <summary>
		/// The before-edit handler for the settlement period receives a FromTo range instead of a
		/// single date. OkresRoliczeniowy is spelled as the field name has it.
		/// </summary>
		public static void AddOkresRoliczeniowyBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, FromTo> value)
    	{
    	  OkresRoliczeniowyBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, FromTo>)Delegate.Combine(OkresRoliczeniowyBeforeEdit, value);
    	}
		public static void AddOkresRoliczeniowyAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  OkresRoliczeniowyAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OkresRoliczeniowyAfterEdit, value);
    	}
		/// <summary>
		/// Both acceptance flags, BylaDodatkowaAkceptacja and its Anulowanie variant, are bool and
		/// have separate hook pairs, so handlers on one flag do not fire for the other.
		/// </summary>
		public static void AddBylaDodatkowaAkceptacjaBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, bool> value)
    	{
    	  BylaDodatkowaAkceptacjaBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, bool>)Delegate.Combine(BylaDodatkowaAkceptacjaBeforeEdit, value);
    	}
		public static void AddBylaDodatkowaAkceptacjaAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  BylaDodatkowaAkceptacjaAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(BylaDodatkowaAkceptacjaAfterEdit, value);
    	}
		public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, bool> value)
    	{
    	  BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, bool>)Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, value);
    	}
		public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  BylaDodatkowaAkceptacjaAnulowanieAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieAfterEdit, value);
    	}
		/// <summary>
		/// The reason and the overtime pickup hooks are typed on row classes, DefPrzyczyny and
		/// OdbiorNadgodzin, rather than plain values.
		/// </summary>
		public static void AddPrzyczynaBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, DefPrzyczyny> value)
    	{
    	  PrzyczynaBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, DefPrzyczyny>)Delegate.Combine(PrzyczynaBeforeEdit, value);
    	}
		public static void AddPrzyczynaAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  PrzyczynaAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(PrzyczynaAfterEdit, value);
    	}
		public static void AddOdbiorNadgodzinBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, OdbiorNadgodzin> value)
    	{
    	  OdbiorNadgodzinBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, OdbiorNadgodzin>)Delegate.Combine(OdbiorNadgodzinBeforeEdit, value);
    	}
		public static void AddOdbiorNadgodzinAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
    	{
    	  OdbiorNadgodzinAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OdbiorNadgodzinAfterEdit, value);
    	}
        /// <summary>
        /// From here on the hooks are row lifecycle events rather than field edits, and each
        /// handler receives only the row.
        /// </summary>
        public static void AddOnLoaded(RowDelegate<RejestracjaNadgodzinRow> value)
        {
            OnLoaded = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OnLoaded, value);
        }
        public static void AddOnAdded(RowDelegate<RejestracjaNadgodzinRow> value)
        {
			OnAdded = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OnAdded, value);
        }
        public static void AddOnEditing(RowDelegate<RejestracjaNadgodzinRow> value)
        {
			OnEditing = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OnEditing, value);
        }
        public static void AddOnDeleting(RowDelegate<RejestracjaNadgodzinRow> value)
        {
			OnDeleting = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OnDeleting, value);
        }
        public static void AddOnDeleted(RowDelegate<RejestracjaNadgodzinRow> value)
        {
			OnDeleted = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OnDeleted, value);
        }
        public static void AddOnRepacked(RowDelegate<RejestracjaNadgodzinRow> value)
        {
			OnRepacked = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OnRepacked, value);
        }
        /// <summary>
        /// The access-right hooks use RowAccessRightsDelegate, a different delegate type from the
        /// edit hooks. A handler written for field edits cannot be registered here.
        /// </summary>
        public static void AddOnCalcObjectRight(RowAccessRightsDelegate<RejestracjaNadgodzinRow> value)
        {
			OnCalcObjectRight = (RowAccessRightsDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OnCalcObjectRight, value);
        }
        public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<RejestracjaNadgodzinRow> value)
        {
			OnCalcParentsObjectRight = (RowAccessRightsDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
        }
        /// <summary>
        /// The read-only hook uses its own RowReadOnlyDelegate type, so it has a separate
        /// invocation list from the access-right hooks above.
        /// </summary>
        public static void AddOnCalcReadOnly(RowReadOnlyDelegate<RejestracjaNadgodzinRow> value)
        {
			OnCalcReadOnly = (RowReadOnlyDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(OnCalcReadOnly, value);
        }
    }
  }
}
namespace dorbenor.timetracking.Model {
    
  public partial class TimeTrackingModule
  {
    public abstract partial class ZmianyWniosekTable : GuidedTable
    {
		/// <summary>
		/// The constructor is protected and the class is abstract, so only a derived table class
		/// can create an instance.
		/// </summary>
		protected ZmianyWniosekTable()
		{
		}
		
		/// <summary>
		/// Each Wg property looks up the session's key object by its key info and casts it to the
		/// matching relation class. Every read goes through Session.Keys, so the table stores no
		/// relation instances of its own.
		/// </summary>
		public ZmianyWniosekTable.RejestracjeNadgodzinRelation WgRejestracjeNadgodzin { get { return (RejestracjeNadgodzinRelation)Session.Keys[keyInfoZmianyWniosekRejestracjeNadgodzin]; } }
		public ZmianyWniosekTable.OdbiorNadgodzinRelation WgOdbiorNadgodzin { get { return (OdbiorNadgodzinRelation)Session.Keys[keyInfoZmianyWniosekOdbiorNadgodzin]; } }
		public ZmianyWniosekTable.OdbiorNadgodzinKierownikRelation WgOdbiorNadgodzinKierownik { get { return (OdbiorNadgodzinKierownikRelation)Session.Keys[keyInfoZmianyWniosekOdbiorNadgodzinKierownik]; } }
		public ZmianyWniosekTable.WyjsciePrywatneRelation WgWyjsciePrywatne { get { return (WyjsciePrywatneRelation)Session.Keys[keyInfoZmianyWniosekWyjsciePrywatne]; } }
		public ZmianyWniosekTable.OdpracowanieWyjsciaPrywatnegoRelation WgOdpracowanieWyjsciaPrywatnego { get { return (OdpracowanieWyjsciaPrywatnegoRelation)Session.Keys[keyInfoZmianyWniosekOdpracowanieWyjsciaPrywatnego]; } }
		public ZmianyWniosekTable.PracaZdalnaRelation WgPracaZdalna { get { return (PracaZdalnaRelation)Session.Keys[keyInfoZmianyWniosekPracaZdalna]; } }
		public ZmianyWniosekTable.RejestracjeNieobecnosciRelation WgRejestracjeNieobecnosci { get { return (RejestracjeNieobecnosciRelation)Session.Keys[keyInfoZmianyWniosekRejestracjeNieobecnosci]; } }
		public ZmianyWniosekTable.StartHourRelation WgStartHour { get { return (StartHourRelation)Session.Keys[keyInfoZmianyWniosekStartHour]; } }
		public ZmianyWniosekTable.StartHourTakeOverRelation WgStartHourTakeOver { get { return (StartHourTakeOverRelation)Session.Keys[keyInfoZmianyWniosekStartHourTakeOver]; } }
		public ZmianyWniosekTable.DzienWolnySwSobotyRelation WgDzienWolnySwSoboty { get { return (DzienWolnySwSobotyRelation)Session.Keys[keyInfoZmianyWniosekDzienWolnySwSoboty]; } }
		public ZmianyWniosekTable.WorkTimeInternRelation WgWorkTimeIntern { get { return (WorkTimeInternRelation)Session.Keys[keyInfoZmianyWniosekWorkTimeIntern]; } }
		public ZmianyWniosekTable.NowyWakatRelation WgNowyWakat { get { return (NowyWakatRelation)Session.Keys[keyInfoZmianyWniosekNowyWakat]; } }
		public ZmianyWniosekTable.NowyEtatRelation WgNowyEtat { get { return (NowyEtatRelation)Session.Keys[keyInfoZmianyWniosekNowyEtat]; } }
		public ZmianyWniosekTable.ZmianaEtatUmowaRelation WgZmianaEtatUmowa { get { return (ZmianaEtatUmowaRelation)Session.Keys[keyInfoZmianyWniosekZmianaEtatUmowa]; } }
		public ZmianyWniosekTable.ObiegowkaRelation WgObiegowka { get { return (ObiegowkaRelation)Session.Keys[keyInfoZmianyWniosekObiegowka]; } }
		public ZmianyWniosekTable.PrzeniesienieNadgRelation WgPrzeniesienieNadg { get { return (PrzeniesienieNadgRelation)Session.Keys[keyInfoZmianyWniosekPrzeniesienieNadg]; } }
		public ZmianyWniosekTable.KarmienieManualRelation WgKarmienieManual { get { return (KarmienieManualRelation)Session.Keys[keyInfoZmianyWniosekKarmienieManual]; } }
		public ZmianyWniosekTable.DeklaracjaKarmienieRelation WgDeklaracjaKarmienie { get { return (DeklaracjaKarmienieRelation)Session.Keys[keyInfoZmianyWniosekDeklaracjaKarmienie]; } }
		public ZmianyWniosekTable.ZmianaWakatuRelation WgZmianaWakatu { get { return (ZmianaWakatuRelation)Session.Keys[keyInfoZmianyWniosekZmianaWakatu]; } }
		/// <summary>
		/// This is the only Wg relation keyed by an employee rather than a request. Its key class
		/// indexes by Pracownik.
		/// </summary>
		public ZmianyWniosekTable.ZmieniającyRelation WgZmieniający { get { return (ZmieniającyRelation)Session.Keys[keyInfoZmianyWniosekZmieniający]; } }
		/// <summary>
		/// The new modifier hides the base Module property with one typed as TimeTrackingModule.
		/// The cast throws if the table belongs to a different module type.
		/// </summary>
		public new TimeTrackingModule Module { get { return (TimeTrackingModule)base.Module; } }
		/// <summary>
		/// The base generic AsQuery is fixed to ZmianyWniosek, so LINQ queries over this table are
		/// typed without further casts.
		/// </summary>
		public IQueryable<ZmianyWniosek> AsQuery() { return base.AsQuery<ZmianyWniosek>(); }
		/// <summary>
		/// These indexers hide the base ones and cast their results. The array cast succeeds only
		/// if the array the base returns has ZmianyWniosek, or a type derived from it, as its
		/// runtime element type.
		/// </summary>
		public new ZmianyWniosek this[int id] { get { return (ZmianyWniosek)base[id]; } }
		public new ZmianyWniosek[] this[int[] ids] { get { return (ZmianyWniosek[])base[ids]; } }
		public new ZmianyWniosek this[System.Guid guid] { get { return (ZmianyWniosek)base[guid]; } }
		/// <summary>
		/// The creator argument is ignored, and every new row is a ZmianyWniosek instance.
		/// </summary>
		protected override Row CreateRow(RowCreator creator) { return new ZmianyWniosek(); }
		/// <summary>
		/// The appended strings are field identifiers, and this attribute marks the method to be
		/// skipped during translation.
		/// </summary>
		[Soneta.Langs.TranslateIgnoreAttribute]
		protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
		{
			// A divider is written before every name, including the first, so the result begins
			// with a divider. With "," as the divider, it starts
			// ",Guid,RejestracjeNadgodzin,OdbiorNadgodzin". The method is sealed, so derived
			// tables cannot change the list.
			names.Append(divider);
			names.Append("Guid");
			names.Append(divider);
			// The nineteen reference names from here through ZmianaWakatu appear in the same order
			// as the Wg relation properties above.
			names.Append("RejestracjeNadgodzin");
			names.Append(divider);
			names.Append("OdbiorNadgodzin");
			names.Append(divider);
			names.Append("OdbiorNadgodzinKierownik");
			names.Append(divider);
			names.Append("WyjsciePrywatne");
			names.Append(divider);
			names.Append("OdpracowanieWyjsciaPrywatnego");
			names.Append(divider);
			names.Append("PracaZdalna");
			names.Append(divider);
			names.Append("RejestracjeNieobecnosci");
			names.Append(divider);
			names.Append("StartHour");
			names.Append(divider);
			names.Append("StartHourTakeOver");
			names.Append(divider);
			names.Append("DzienWolnySwSoboty");
			names.Append(divider);
			names.Append("WorkTimeIntern");
			names.Append(divider);
			names.Append("NowyWakat");
			names.Append(divider);
			names.Append("NowyEtat");
			names.Append(divider);
			names.Append("ZmianaEtatUmowa");
			names.Append(divider);
			names.Append("Obiegowka");
			names.Append(divider);
			names.Append("PrzeniesienieNadg");
			names.Append(divider);
			names.Append("KarmienieManual");
			names.Append(divider);
			names.Append("DeklaracjaKarmienie");
			names.Append(divider);
			names.Append("ZmianaWakatu");
			names.Append(divider);
			// After the references come the change date, the change time, the status with its
			// description, and the changer with its description, for 26 names in all counting
			// Guid.
			names.Append("DataZmiany");
			names.Append(divider);
			names.Append("CzasZmiany");
			names.Append(divider);
			names.Append("StatusWniosku");
			names.Append(divider);
			names.Append("StatusWnioskuOpis");
			names.Append(divider);
			names.Append("Zmieniający");
			names.Append(divider);
			names.Append("ZmieniającyOpis");
		}
		
		/// <summary>
		/// Each relation key indexes change records by one reference field, using the key tuple
		/// (reference, row ID).
		/// </summary>
		public class RejestracjeNadgodzinRelation : Key<ZmianyWniosek>
		{
			/// <summary>
			/// The internal constructor means only code in this assembly can create the key.
			/// Callers reach it through WgRejestracjeNadgodzin.
			/// </summary>
			internal RejestracjeNadgodzinRelation(Table table)
				:
				base(table)
			{
			}
			
			/// <summary>
			/// The record is cast to ZmianyWniosekRecord to read the reference. The row ID goes
			/// second so that records sharing the same reference still get distinct keys, ordered
			/// by ID.
			/// </summary>
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {((ZmianyWniosekRecord)rec).RejestracjeNadgodzin, row.ID};
			}
			
			/// <summary>
			/// A SubTable is built on the first key part only, so it returns every change record
			/// that points at the given overtime registration. A registration with no change
			/// records gives an empty subtable.
			/// </summary>
			public SubTable<ZmianyWniosek> this[RejestracjaNadgodzin rejestracjenadgodzin] { get { return new SubTable<ZmianyWniosek>(this, rejestracjenadgodzin); } }
		}
		
		/// <summary>
		/// This relation keys change records by their overtime pickup request, with the same
		/// (reference, row ID) layout.
		/// </summary>
		public class OdbiorNadgodzinRelation : Key<ZmianyWniosek>
		{
			internal OdbiorNadgodzinRelation(Table table)
				:
				base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {((ZmianyWniosekRecord)rec).OdbiorNadgodzin, row.ID};
			}
			
			public SubTable<ZmianyWniosek> this[OdbiorNadgodzin odbiornadgodzin] { get { return new SubTable<ZmianyWniosek>(this, odbiornadgodzin); } }
		}
		
		/// <summary>
		/// This relation uses the manager-side pickup reference. A record can appear in both this
		/// relation and the previous one if both of its fields are set.
		/// </summary>
		public class OdbiorNadgodzinKierownikRelation : Key<ZmianyWniosek>
		{
			internal OdbiorNadgodzinKierownikRelation(Table table)
				:
				base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {((ZmianyWniosekRecord)rec).OdbiorNadgodzinKierownik, row.ID};
			}
			
			public SubTable<ZmianyWniosek> this[OdbiorNadgodzinKierownik odbiornadgodzinkierownik] { get { return new SubTable<ZmianyWniosek>(this, odbiornadgodzinkierownik); } }
		}
		
		/// <summary>
		/// This relation keys change records by their private exit request.
		/// </summary>
		public class WyjsciePrywatneRelation : Key<ZmianyWniosek>
		{
			internal WyjsciePrywatneRelation(Table table)
				:
				base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {((ZmianyWniosekRecord)rec).WyjsciePrywatne, row.ID};
			}
			
			public SubTable<ZmianyWniosek> this[WyjsciePrywatne wyjscieprywatne] { get { return new SubTable<ZmianyWniosek>(this, wyjscieprywatne); } }
		}
		
		/// <summary>
		/// This relation keys change records by the request to work off a private exit.
		/// </summary>
		public class OdpracowanieWyjsciaPrywatnegoRelation : Key<ZmianyWniosek>
		{
			internal OdpracowanieWyjsciaPrywatnegoRelation(Table table)
				:
				base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {((ZmianyWniosekRecord)rec).OdpracowanieWyjsciaPrywatnego, row.ID};
			}
			
			public SubTable<ZmianyWniosek> this[OdpracowanieWyjsciaPrywatnego odpracowaniewyjsciaprywatnego] { get { return new SubTable<ZmianyWniosek>(this, odpracowaniewyjsciaprywatnego); } }
		}
		
		/// <summary>
		/// This relation keys change records by their remote work request.
		/// </summary>
		public class PracaZdalnaRelation : Key<ZmianyWniosek>
		{
			internal PracaZdalnaRelation(Table table)
				:
				base(table)
			{
			}
			
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {((ZmianyWniosekRecord)rec).PracaZdalna, row.ID};
			}
			
			public SubTable<ZmianyWniosek> this[PracaZdalna pracazdalna] { get { return new SubTable<ZmianyWniosek>(this, pracazdalna); } }
		}
		
		public partial class RejestracjeNieobecnosciRelation : Key<ZmianyWniosek>
		{
			/// <summary>
			/// This part declares only the constructor and the key data. The typed indexer taking
			/// RejestracjaNieobecnosci is declared in the other part of this partial class.
			/// </summary>
			internal RejestracjeNieobecnosciRelation(Table table)
				:
				base(table)
			{
			}
			
			/// <summary>
			/// The key tuple has the same shape as in the other relations, with the absence
			/// registration reference followed by the row ID.
			/// </summary>
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] {((ZmianyWniosekRecord)rec).RejestracjeNieobecnosci, row.ID};
			}
		}
    }
  }
}
