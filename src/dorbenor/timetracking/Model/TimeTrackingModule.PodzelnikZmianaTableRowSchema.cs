/*
 * Holds the storage, table and row layer for two entities of a Soneta business module: percentage
 * split rows that hang under a ZmianaEtatUmowa parent, and rows that link a salon name to a
 * Wydzial. Each table class gives typed indexers and search keys, which it takes from the current
 * Session's key collection. Each row class wraps a record object and loads it lazily on first
 * read. Each setter runs a before-edit hook that may replace the value, then validates, calls
 * GetEdit, writes the record, resyncs the matching key when the row is attached, and runs an
 * after-edit hook. Static schema classes hold these hooks as delegate fields that the Add methods
 * combine; the rows invoke them at lifecycle points and while computing rights.
 */
namespace dorbenor.timetracking.Model {
	using Soneta.Core;
	using System;
	using System.ComponentModel;
	using Soneta.Business;
	using Soneta.Business.UI;
	using Soneta.Ksiega;
	using Soneta.Types;
	using Soneta.Langs;
	using Soneta.Business.App;
	using Soneta.Kadry;
	using Soneta.Tools;
	using Soneta.KadryPlace;
	
	public partial class TimeTrackingModule : 
			Soneta.Business.Module {
		
		#region Classes
		
		public static partial class PodzelnikEtatSchema {
			
			/// <summary>
			/// Delegate.Combine appends value to the current invocation list; when OnRepacked is
			/// still null the result is value alone, so the first registration needs no special
			/// case. Registering the same handler twice makes it run twice.
			/// </summary>
			public static void AddOnRepacked(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow> value) {
				OnRepacked = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikEtatRow>)(System.Delegate.Combine(OnRepacked, value)));
			}
			
			/// <summary>
			/// Same combining pattern for the object-rights hook; since the rights travel by ref,
			/// each handler in the list sees the value left by the one before it.
			/// </summary>
			public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikEtatRow> value) {
				OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikEtatRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
			}
			
			/// <summary>
			/// Combines a hook that can adjust the rights derived from parent rows, using the same
			/// ref-passing chain.
			/// </summary>
			public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikEtatRow> value) {
				OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikEtatRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
			}
			
			/// <summary>
			/// Combines a read-only hook; handlers share one bool by ref, so a later handler can
			/// undo an earlier one's result.
			/// </summary>
			public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzelnikEtatRow> value) {
				OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzelnikEtatRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
			}
		}
		
		/// <summary>
		/// <para xml:lang="en-US">Allows access to the rows of Podzielniki zmiana etat umowa.</para>
		/// </summary>
		public abstract class PodzelnikZmianaTable : Soneta.Business.GuidedTable {
			
			protected PodzelnikZmianaTable() {
			}
			
			#region Relations
			
			/// <summary>
			/// <para xml:lang="en-US">Key to search by ZmianaEtatUmowa.</para>
			/// </summary>
			public ZmianaEtatUmowaRelation WgZmianaEtatUmowa {
				get {
					// The key is not stored in the table; it is fetched on each access from the
					// current Session's Keys by the module's key info and cast to this relation
					// type.
					return ((ZmianaEtatUmowaRelation)(this.Session.Keys[TimeTrackingModule.keyInfoPodzelnikZmianaZmianaEtatUmowa]));
				}
			}
			
			/// <summary>
			/// <para xml:lang="en-US">Key to search by Kategoria.</para>
			/// </summary>
			public KategoriaRelation WgKategoria {
				get {
					// Same session lookup for the key that groups rows by their Kategoria
					// dictionary element.
					return ((KategoriaRelation)(this.Session.Keys[TimeTrackingModule.keyInfoPodzelnikZmianaKategoria]));
				}
			}
			
			/// <summary>
			/// <para xml:lang="en-US">Key to search by Podkategoria.</para>
			/// </summary>
			public PodkategoriaRelation WgPodkategoria {
				get {
					// Same session lookup for the key that groups rows by their Podkategoria
					// dictionary element.
					return ((PodkategoriaRelation)(this.Session.Keys[TimeTrackingModule.keyInfoPodzelnikZmianaPodkategoria]));
				}
			}
			
			#endregion
			
			#region Properties
			
			public TimeTrackingModule Module {
				get {
					return ((TimeTrackingModule)(base.Module));
				}
			}
			
			#endregion
			
			#region Methods
			
			/// <summary>
			/// Typed LINQ entry point that only fixes the generic argument of the base AsQuery.
			/// </summary>
			public System.Linq.IQueryable<PodzelnikZmiana> AsQuery() {
				return this.AsQuery<PodzelnikZmiana>();
			}
			
			/// <summary>
			/// Like the other two indexers, this one delegates to the base table lookup and only
			/// narrows the result type.
			/// </summary>
			public PodzelnikZmiana this[int id] {
				get {
					return ((PodzelnikZmiana)(base[id]));
				}
			}
			
			public PodzelnikZmiana[] this[int[] ids] {
				get {
					return ((PodzelnikZmiana[])(base[ids]));
				}
			}
			
			public PodzelnikZmiana this[System.Guid guid] {
				get {
					return ((PodzelnikZmiana)(base[guid]));
				}
			}
			
			#endregion
			
			/// <summary>
			/// Used for rows the framework materialises itself: it calls the creator constructor,
			/// which runs no parent null check or access check, and it leaves the record to be
			/// fetched lazily.
			/// </summary>
			protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
				return new PodzelnikZmiana(creator);
			}
			
			[Soneta.Langs.TranslateIgnoreAttribute()]
			protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
				// Each name is preceded by the divider, so the result starts with one; with ","
				// the output is ",Guid,ZmianaEtatUmowa,Salon,Kategoria,Podkategoria,Procent",
				// which is the same column order that the record's Load reads.
				names.Append(divider);
				names.Append("Guid");
				names.Append(divider);
				names.Append("ZmianaEtatUmowa");
				names.Append(divider);
				names.Append("Salon");
				names.Append(divider);
				names.Append("Kategoria");
				names.Append(divider);
				names.Append("Podkategoria");
				names.Append(divider);
				names.Append("Procent");
			}
			
			#region Relation classes
			
			public class ZmianaEtatUmowaRelation : Soneta.Business.Key<PodzelnikZmiana> {
				
				internal ZmianaEtatUmowaRelation(Soneta.Business.Table table) : 
						base(table) {
				}
				
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
					// The key tuple is the parent reference followed by row.ID, so rows that share
					// a parent still give distinct entries, ordered by ID within that parent.
					return new object[] {
							((PodzelnikZmianaRecord)(rec)).ZmianaEtatUmowa,
							row.ID};
				}
				
				/// <summary>
				/// <para xml:lang="en-US">Allows access to the rows of Podzielniki zmiana etat umowa by ZmianaEtatUmowa.</para>
				/// </summary>
				public Soneta.Business.SubTable<PodzelnikZmiana> this[ZmianaEtatUmowa zmianaetatumowa] {
					get {
						// A new SubTable is built on every access, filtered to rows whose first
						// key value equals the given parent.
						return new Soneta.Business.SubTable<PodzelnikZmiana>(this, zmianaetatumowa);
					}
				}
			}
			
			public class KategoriaRelation : Soneta.Business.Key<PodzelnikZmiana> {
				
				internal KategoriaRelation(Soneta.Business.Table table) : 
						base(table) {
				}
				
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
					// Same tuple layout as the parent key, using the Kategoria reference, which
					// may be null because the field is not required.
					return new object[] {
							((PodzelnikZmianaRecord)(rec)).Kategoria,
							row.ID};
				}
				
				/// <summary>
				/// <para xml:lang="en-US">Allows access to the rows of Podzielniki zmiana etat umowa by Kategoria.</para>
				/// </summary>
				public Soneta.Business.SubTable<PodzelnikZmiana> this[ElemSlownika kategoria] {
					get {
						return new Soneta.Business.SubTable<PodzelnikZmiana>(this, kategoria);
					}
				}
			}
			
			public class PodkategoriaRelation : Soneta.Business.Key<PodzelnikZmiana> {
				
				internal PodkategoriaRelation(Soneta.Business.Table table) : 
						base(table) {
				}
				
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
					// Same tuple layout again, keyed by the Podkategoria reference.
					return new object[] {
							((PodzelnikZmianaRecord)(rec)).Podkategoria,
							row.ID};
				}
				
				/// <summary>
				/// <para xml:lang="en-US">Allows access to the rows of Podzielniki zmiana etat umowa by Podkategoria.</para>
				/// </summary>
				public Soneta.Business.SubTable<PodzelnikZmiana> this[ElemSlownika podkategoria] {
					get {
						return new Soneta.Business.SubTable<PodzelnikZmiana>(this, podkategoria);
					}
				}
			}
			#endregion
		}
		
		/// <summary>
		/// <para xml:lang="en-US">Represents a row in a table of Podzielniki zmiana etat umowa.</para>
		/// </summary>
		[Caption("Podzielniki zmiana etat umowa")]
		public abstract class PodzelnikZmianaRow : Soneta.Business.GuidedRow {
			
			/// <summary>
			/// Kept equal to the MaxLength(50) attribute and to the literal 50 checked in the Salon
			/// setter and stored on the record field.
			/// </summary>
			public const int SalonLength = 50;
			
			/// <summary>
			/// Stays null until AssignRecord or GetRecord fills it, which is why every accessor
			/// tests it before reading.
			/// </summary>
			private PodzelnikZmianaRecord record;
			
			protected override void AssignRecord(Soneta.Business.Record rec) {
				// The cast throws InvalidCastException if the framework hands over a record of any
				// other type.
				this.record = ((PodzelnikZmianaRecord)(rec));
			}
			
			/// <summary>
			/// Storage constructor: it ignores the creator and leaves record unset; the first
			/// property read calls GetRecord.
			/// </summary>
			protected PodzelnikZmianaRow(Soneta.Business.RowCreator creator) : 
					base(false) {
			}
			
			/// <summary>
			/// New-row constructor: a null parent is rejected before the record is touched; the
			/// access check on the parent runs before GetRecord, and GetRecord must come before the
			/// assignment because record is still null at that point.
			/// </summary>
			protected PodzelnikZmianaRow([Required()] ZmianaEtatUmowa zmianaetatumowa) : 
					base(true) {
				if ((zmianaetatumowa == null)) {
					throw new RequiredException(this, "ZmianaEtatUmowa");
				}
				else {
					this.CheckAccessDenied(zmianaetatumowa);
					this.GetRecord();
					record.ZmianaEtatUmowa = zmianaetatumowa;
				}
			}
			
			#region Relations
			
			/// <summary>
			/// The parent returned here is the same row that CalcParentsObjectRight asks for rights
			/// and that LockGuidedRoot locks.
			/// </summary>
			protected override Soneta.Business.Row PrimaryRow {
				get {
					return this.ZmianaEtatUmowa;
				}
			}
			
			#endregion
			
			#region Properties
			
			[Category("Ogólne")]
			[Required()]
			public ZmianaEtatUmowa ZmianaEtatUmowa {
				// There is no setter, so the parent can only be set through the constructor;
				// GetRowReference takes the stored IRow field by ref and returns it as a row.
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return ((ZmianaEtatUmowa)(this.GetRowReference(ref this.record.ZmianaEtatUmowa)));
				}
			}
			
			[Category("Ogólne")]
			[MaxLength(50)]
			[Required()]
			[Dictionary("F.Zakład")]
			public string Salon {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return this.record.Salon;
				}
				// Steps run in this order: the hook may rewrite value by ref, trailing whitespace
				// is trimmed, then empty and too-long values throw before GetEdit is reached and
				// before the record changes. For example "Abc  " is stored as "Abc", "   " trims
				// to "" and throws RequiredException, and 51 characters left after trimming throw
				// ValueToLongException. No ResyncSet is needed because this table has no key on
				// Salon.
				set {
					TimeTrackingModule.PodzelnikZmianaSchema.SalonBeforeEdit?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)), ref value);
					if ((value != null)) {
						value = value.TrimEnd();
					}
					if (((value == null) 
								|| (value.Length == 0))) {
						throw new RequiredException(this, "Salon");
					}
					if ((value.Length > 50)) {
						throw new ValueToLongException(this, "Salon", 50);
					}
					this.GetEdit((this.record == null), false);
					this.record.Salon = value;
					TimeTrackingModule.PodzelnikZmianaSchema.SalonAfterEdit?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)));
				}
			}
			
			/// <summary>
			/// <para xml:lang="en-US">Element of a dictionary.</para>
			/// </summary>
			[Category("Ogólne")]
			[Caption("Kategoria")]
			public virtual ElemSlownika Kategoria {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return ((ElemSlownika)(this.GetRowReference(ref this.record.Kategoria)));
				}
				// There is no null check, so null clears the category; the hook runs before
				// GetEdit and can substitute another element.
				set {
					TimeTrackingModule.PodzelnikZmianaSchema.KategoriaBeforeEdit?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)), ref value);
					this.GetEdit((this.record == null), false);
					this.record.Kategoria = value;
					// The Kategoria key is resynced only once the row has left the Detached state,
					// so the WgKategoria lookups see the new value.
					if ((this.State != Soneta.Business.RowState.Detached)) {
						this.ResyncSet(TimeTrackingModule.keyInfoPodzelnikZmianaKategoria);
					}
					TimeTrackingModule.PodzelnikZmianaSchema.KategoriaAfterEdit?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)));
				}
			}
			
			/// <summary>
			/// <para xml:lang="en-US">Element of a dictionary.</para>
			/// </summary>
			[Category("Ogólne")]
			[Caption("Podkategoria")]
			public virtual ElemSlownika Podkategoria {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return ((ElemSlownika)(this.GetRowReference(ref this.record.Podkategoria)));
				}
				// Same sequence as Kategoria: optional value, hook, GetEdit, write, and a resync
				// of the Podkategoria key only while the row is not Detached.
				set {
					TimeTrackingModule.PodzelnikZmianaSchema.PodkategoriaBeforeEdit?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)), ref value);
					this.GetEdit((this.record == null), false);
					this.record.Podkategoria = value;
					if ((this.State != Soneta.Business.RowState.Detached)) {
						this.ResyncSet(TimeTrackingModule.keyInfoPodzelnikZmianaPodkategoria);
					}
					TimeTrackingModule.PodzelnikZmianaSchema.PodkategoriaAfterEdit?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)));
				}
			}
			
			[Category("Ogólne")]
			[Caption("Procent")]
			public virtual Percent Procent {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return this.record.Procent;
				}
				// The percentage is stored with no range check and no key resync; only the
				// before-edit hook can change or vet the value.
				set {
					TimeTrackingModule.PodzelnikZmianaSchema.ProcentBeforeEdit?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)), ref value);
					this.GetEdit((this.record == null), false);
					this.record.Procent = value;
					TimeTrackingModule.PodzelnikZmianaSchema.ProcentAfterEdit?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)));
				}
			}
			
			/// <summary>
			/// <para xml:lang="en-US">A reference to the table PodzelnikZmiana</para>
			/// </summary>
			[Browsable(false)]
			public PodzelnikiZmiana Table {
				get {
					// The cast assumes the table is the concrete PodzelnikiZmiana subclass.
					return ((PodzelnikiZmiana)(base.Table));
				}
			}
			
			/// <summary>
			/// <para xml:lang="en-US">Application module in which row is defined.</para>
			/// </summary>
			[Browsable(false)]
			public TimeTrackingModule Module {
				get {
					return this.Table.Module;
				}
			}
			
			protected override Soneta.Business.App.TableInfo TableInfo {
				get {
					return TimeTrackingModule.PodzelnikiZmianaTableInfo;
				}
			}
			
			#endregion
			
			#region Methods
			
			/// <summary>
			/// <para xml:lang="en-US">Provides the access with which the current user has been granted to this row.</para>
			/// </summary>
			public sealed override Soneta.Business.AccessRights GetObjectRight() {
				// The base calculation runs first, then any registered hooks may raise or lower
				// the result by ref; the method is sealed, so the hook list is the only place to
				// adjust it.
				Soneta.Business.AccessRights accessRights = this.CalcObjectRight();
				TimeTrackingModule.PodzelnikZmianaSchema.OnCalcObjectRight?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)), ref accessRights);
				return accessRights;
			}
			
			protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
				Soneta.Business.AccessRights accessRights = CalcParentsObjectRight();
				TimeTrackingModule.PodzelnikZmianaSchema.OnCalcParentsObjectRight?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)), ref accessRights);
				return accessRights;
			}
			
			/// <summary>
			/// Starts from false, so the row is editable unless a registered hook sets the flag to
			/// true.
			/// </summary>
			protected override bool CalcReadOnly() {
				bool readOnly = false;
				TimeTrackingModule.PodzelnikZmianaSchema.OnCalcReadOnly?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)), ref readOnly);
				return readOnly;
			}
			
			protected override Soneta.Business.AccessRights CalcParentsObjectRight() {
				// A missing parent gives Denied; otherwise the row inherits whatever rights the
				// parent ZmianaEtatUmowa reports for the current user.
				return (ZmianaEtatUmowa?.GetObjectRight() 
							?? Soneta.Business.AccessRights.Denied);
			}
			
			protected override void OnAdded() {
				base.OnAdded();
				// The record starts with Salon set to "", so a new row fails this verifier until a
				// non-empty Salon is assigned; the verifier is registered after base.OnAdded and
				// before the OnAdded hook.
				this.Session.Verifiers.Add(new SalonRequiredVerifier(this));
				TimeTrackingModule.PodzelnikZmianaSchema.OnAdded?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)));
			}
			
			protected override void OnLoaded() {
				base.OnLoaded();
				TimeTrackingModule.PodzelnikZmianaSchema.OnLoaded?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)));
			}
			
			protected override void OnEditing() {
				base.OnEditing();
				TimeTrackingModule.PodzelnikZmianaSchema.OnEditing?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)));
			}
			
			protected override void OnDeleting() {
				base.OnDeleting();
				TimeTrackingModule.PodzelnikZmianaSchema.OnDeleting?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)));
			}
			
			protected override void OnDeleted() {
				base.OnDeleted();
				TimeTrackingModule.PodzelnikZmianaSchema.OnDeleted?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)));
			}
			
			protected override void OnRepacked() {
				base.OnRepacked();
				TimeTrackingModule.PodzelnikZmianaSchema.OnRepacked?.Invoke(((TimeTrackingModule.PodzelnikZmianaRow)(this)));
			}
			
			protected override void LockGuidedRoot() {
				// Passes the parent to the base lock, so locking a split row locks the same guided
				// root as its ZmianaEtatUmowa.
				base.LockGuidedRoot(ZmianaEtatUmowa);
			}
			
			#endregion
			
			#region Verifiers
			
			#region SalonRequiredVerifier
			
			private class SalonRequiredVerifier : Soneta.Business.RequiredVerifier {
				
				internal SalonRequiredVerifier(Soneta.Business.IRow row) : 
						base(row, "Salon") {
				}
				
				/// <summary>
				/// Reads through the Salon property, which loads the record if it is missing; both
				/// null and "" count as invalid.
				/// </summary>
				protected override bool IsValid() {
					return (!string.IsNullOrEmpty(((TimeTrackingModule.PodzelnikZmianaRow)(Row)).Salon));
				}
			}
			#endregion
			#endregion
		}
		
		/// <summary>
		/// <para xml:lang="en-US">Storage class for rows of Podzielniki zmiana etat umowa.</para>
		/// </summary>
		public sealed class PodzelnikZmianaRecord : Soneta.Business.GuidedRecord {
			
			/// <summary>
			/// <para xml:lang="en-US">Reference to a row of the ZmianaEtatUmowa table</para>
			/// </summary>
			[Required()]
			[ParentTable("ZmianaEtatUmowa")]
			public Soneta.Business.IRow ZmianaEtatUmowa;
			
			/// <summary>
			/// Starts as "" and not null, so a fresh row holds an empty string that
			/// SalonRequiredVerifier reports as missing.
			/// </summary>
			[Required()]
			[MaxLength(50)]
			public string Salon = "";
			
			/// <summary>
			/// <para xml:lang="en-US">Element of a dictionary.</para>
			/// </summary>
			[ParentTable("ElemSlownika")]
			public Soneta.Business.IRow Kategoria;
			
			/// <summary>
			/// <para xml:lang="en-US">Element of a dictionary.</para>
			/// </summary>
			[ParentTable("ElemSlownika")]
			public Soneta.Business.IRow Podkategoria;
			
			public Percent Procent;
			
			public override Soneta.Business.Record Clone() {
				// MemberwiseClone makes a shallow copy: the clone shares the same IRow references
				// as the original, while Procent, being a value type, is copied.
				return ((PodzelnikZmianaRecord)(this.MemberwiseClone()));
			}
			
			public override void Load(Soneta.Business.RecordReader creator) {
				// Reads the fields in the same order as PrepareNames lists the columns: Guid,
				// parent, Salon, the two dictionary references from "ElemSlownikow", then the
				// percentage.
				this.Guid = creator.Read_guid();
				this.ZmianaEtatUmowa = creator.Read_Row(TimeTrackingModule.ZmianyEtatUmowaTableInfo);
				this.Salon = creator.Read_string();
				this.Kategoria = creator.Read_Row("ElemSlownikow");
				this.Podkategoria = creator.Read_Row("ElemSlownikow");
				this.Procent = creator.Read_percent();
			}
		}
		
		/// <summary>
		/// Every delegate field is null until its Add method is called, and each call site uses
		/// ?.Invoke, so an empty hook is a no-op.
		/// </summary>
		public static class PodzelnikZmianaSchema {
			
			/// <summary>
			/// Before-edit hooks receive the new value by ref, as the setters show, so a handler
			/// can replace what gets validated and stored.
			/// </summary>
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, string> SalonBeforeEdit;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> SalonAfterEdit;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, Soneta.Ksiega.ElemSlownika> KategoriaBeforeEdit;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> KategoriaAfterEdit;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, Soneta.Ksiega.ElemSlownika> PodkategoriaBeforeEdit;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> PodkategoriaAfterEdit;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, Soneta.Types.Percent> ProcentBeforeEdit;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> ProcentAfterEdit;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> OnLoaded;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> OnAdded;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> OnEditing;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> OnDeleting;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> OnDeleted;
			
			internal static Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> OnRepacked;
			
			/// <summary>
			/// The rights and read-only hooks also take their result by ref and run after the row's
			/// own calculation.
			/// </summary>
			internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikZmianaRow> OnCalcObjectRight;
			
			internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikZmianaRow> OnCalcParentsObjectRight;
			
			internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzelnikZmianaRow> OnCalcReadOnly;
			
			/// <summary>
			/// Each Add method combines the handler into the existing list with Delegate.Combine,
			/// so handlers run in the order they were registered.
			/// </summary>
			public static void AddSalonBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, string> value) {
				SalonBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, string>)(System.Delegate.Combine(SalonBeforeEdit, value)));
			}
			
			public static void AddSalonAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				SalonAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(SalonAfterEdit, value)));
			}
			
			public static void AddKategoriaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, Soneta.Ksiega.ElemSlownika> value) {
				KategoriaBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, Soneta.Ksiega.ElemSlownika>)(System.Delegate.Combine(KategoriaBeforeEdit, value)));
			}
			
			public static void AddKategoriaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				KategoriaAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(KategoriaAfterEdit, value)));
			}
			
			public static void AddPodkategoriaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, Soneta.Ksiega.ElemSlownika> value) {
				PodkategoriaBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, Soneta.Ksiega.ElemSlownika>)(System.Delegate.Combine(PodkategoriaBeforeEdit, value)));
			}
			
			public static void AddPodkategoriaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				PodkategoriaAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(PodkategoriaAfterEdit, value)));
			}
			
			public static void AddProcentBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, Soneta.Types.Percent> value) {
				ProcentBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow, Soneta.Types.Percent>)(System.Delegate.Combine(ProcentBeforeEdit, value)));
			}
			
			public static void AddProcentAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				ProcentAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(ProcentAfterEdit, value)));
			}
			
			public static void AddOnLoaded(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				OnLoaded = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(OnLoaded, value)));
			}
			
			public static void AddOnAdded(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				OnAdded = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(OnAdded, value)));
			}
			
			public static void AddOnEditing(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				OnEditing = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(OnEditing, value)));
			}
			
			public static void AddOnDeleting(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				OnDeleting = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(OnDeleting, value)));
			}
			
			public static void AddOnDeleted(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				OnDeleted = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(OnDeleted, value)));
			}
			
			public static void AddOnRepacked(Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				OnRepacked = ((Soneta.Business.RowDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(OnRepacked, value)));
			}
			
			public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
			}
			
			public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
			}
			
			public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzelnikZmianaRow> value) {
				OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PodzelnikZmianaRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
			}
		}
		
		/// <summary>
		/// <para xml:lang="en-US">Allows access to the rows of Salony wydziału.</para>
		/// </summary>
		public abstract class SalonWydzialuTable : Soneta.Business.GuidedTable {
			
			protected SalonWydzialuTable() {
			}
			
			#region Relations
			
			/// <summary>
			/// <para xml:lang="en-US">Key to search by Wydzial.</para>
			/// </summary>
			public WydzialRelation WgWydzial {
				get {
					// Same per-session key lookup as the split table, here grouping rows by their
					// Wydzial.
					return ((WydzialRelation)(this.Session.Keys[TimeTrackingModule.keyInfoSalonWydzialuWydzial]));
				}
			}
			
			/// <summary>
			/// <para xml:lang="en-US">Key to search by Salon.</para>
			/// </summary>
			public WgSalonKey WgSalon {
				get {
					// Key on the salon text; its GetData trims trailing whitespace, so names that
					// differ only in trailing spaces fall under the same key value.
					return ((WgSalonKey)(this.Session.Keys[TimeTrackingModule.keyInfoSalonWydzialuWgSalon]));
				}
			}
			
			#endregion
			
			#region Properties
			
			public TimeTrackingModule Module {
				get {
					return ((TimeTrackingModule)(base.Module));
				}
			}
			
			#endregion
			
			#region Methods
			
			public System.Linq.IQueryable<SalonWydzialu> AsQuery() {
				// Typed LINQ entry point for the salon-to-department rows.
				return this.AsQuery<SalonWydzialu>();
			}
			
			public SalonWydzialu this[int id] {
				get {
					return ((SalonWydzialu)(base[id]));
				}
			}
			
			public SalonWydzialu[] this[int[] ids] {
				get {
					return ((SalonWydzialu[])(base[ids]));
				}
			}
			
			public SalonWydzialu this[System.Guid guid] {
				get {
					return ((SalonWydzialu)(base[guid]));
				}
			}
			
			#endregion
			
			protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
				// Uses the parameterless constructor and ignores the creator; this row type has no
				// parent to pass.
				return new SalonWydzialu();
			}
			
			[Soneta.Langs.TranslateIgnoreAttribute()]
			protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
				// Appends ",Guid,Wydzial,Salon" when the divider is ",", listing Guid and then the
				// two stored columns.
				names.Append(divider);
				names.Append("Guid");
				names.Append(divider);
				names.Append("Wydzial");
				names.Append(divider);
				names.Append("Salon");
			}
			
			#region Relation classes
			
			public class WydzialRelation : Soneta.Business.Key<SalonWydzialu> {
				
				internal WydzialRelation(Soneta.Business.Table table) : 
						base(table) {
				}
				
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
					// The key tuple is the Wydzial reference followed by row.ID, which keeps the
					// entries for one department distinct.
					return new object[] {
							((SalonWydzialuRecord)(rec)).Wydzial,
							row.ID};
				}
				
				/// <summary>
				/// <para xml:lang="en-US">Allows access to the rows of Salony wydziału by Wydzial.</para>
				/// </summary>
				public Soneta.Business.SubTable<SalonWydzialu> this[Wydzial wydzial] {
					get {
						return new Soneta.Business.SubTable<SalonWydzialu>(this, wydzial);
					}
				}
			}
			
			public class WgSalonKey : Soneta.Business.Key<SalonWydzialu> {
				
				internal WgSalonKey(Soneta.Business.Table table) : 
						base(table) {
				}
				
				protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
					// Trailing spaces are removed before the key is built, so "S1  " and "S1" give
					// the same first key value; row.ID then separates the rows.
					return new object[] {
							((SalonWydzialuRecord)(rec)).Salon.TrimEnd(),
							row.ID};
				}
				
				/// <summary>
				/// <para xml:lang="en-US">Allows access to the rows of Salony wydziału by Salon.</para>
				/// </summary>
				public Soneta.Business.SubTable<SalonWydzialu> this[string salon] {
					get {
						// Builds a filtered SubTable for the given string; the argument is passed
						// through as it is.
						return new Soneta.Business.SubTable<SalonWydzialu>(this, salon);
					}
				}
			}
			#endregion
		}
		
		/// <summary>
		/// <para xml:lang="en-US">Represents a row in a table of Salony wydziału.</para>
		/// </summary>
		[Caption("Salony wydziału")]
		public abstract partial class SalonWydzialuRow : Soneta.Business.GuidedRow {
			
			/// <summary>
			/// Same 50-character limit constant as the split row's Salon.
			/// </summary>
			public const int SalonLength = 50;
			
			private SalonWydzialuRecord record;
			
			protected override void AssignRecord(Soneta.Business.Record rec) {
				this.record = ((SalonWydzialuRecord)(rec));
			}
			
			/// <summary>
			/// No parent is taken, unlike the split row, and the record is fetched lazily by the
			/// accessors.
			/// </summary>
			protected SalonWydzialuRow() : 
					base(true) {
			}
			
			#region Relations
			
			protected override Soneta.Business.Row PrimaryRow {
				get {
					// Returning null marks this row as having no primary parent row.
					return null;
				}
			}
			
			#endregion
			
			#region Properties
			
			/// <summary>
			/// <para xml:lang="en-US">Determines the department.</para>
			/// </summary>
			[Description("Określa wydział")]
			[Category("Ogólne")]
			[Caption("Wydział")]
			[Required()]
			public virtual Wydzial Wydzial {
				get {
					if ((this.record == null)) {
						this.GetRecord();
					}
					return ((Wydzial)(this.GetRowReference(ref this.record.Wydzial)));
				}
				set {
					// Here GetEdit runs before the null check, after the hook has had a chance to
					// change the value; null throws RequiredException, and any other value is
					// written and resynced into the Wydzial key if the row is not Detached.
					TimeTrackingModule.SalonWydzialuSchema.WydzialBeforeEdit?.Invoke(((TimeTrackingModule.SalonWydzialuRow)(this)), ref value);
					this.GetEdit((this.record == null), false);
					if ((value == null)) {
						throw new RequiredException(this, "Wydzial");
					}
					this.record.Wydzial = value;
					if ((this.State != Soneta.Business.RowState.Detached)) {
						this.ResyncSet(TimeTrackingModule.keyInfoSalonWydzialuWydzial);
					}
					TimeTrackingModule.SalonWydzialuSchema.WydzialAfterEdit?.Invoke(((TimeTrackingModule.SalonWydzialuRow)(this)));
				}
			}
			#endregion
		}
		
		#endregion
	}
}
