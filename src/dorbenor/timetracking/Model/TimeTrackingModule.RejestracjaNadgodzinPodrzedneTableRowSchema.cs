/*
 * Defines the storage layer for a child overtime-registration entity on the Soneta business
 * framework, plus hook registration for ZmianyWniosek rows and part of the OdbiorNadgodzin table.
 * A table class looks up keys, builds typed rows and lists column names. A row class reads its
 * fields lazily from a record, guards edits and runs lifecycle events. A record class holds the
 * raw parent references and loads them from storage. Static schema classes collect handlers that
 * the row invokes after each base step, so every row of a type in every session shares them.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Ksiega;
using Soneta.Core;
using Soneta.Business;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Model
{
	public partial class TimeTrackingModule : Soneta.Business.Module
	{
		#region ZmianyWniosekRow
		/// <summary>
		/// Schema fields assignment class.
		/// </summary>
		public static partial class ZmianyWniosekSchema
		{
			/// <summary>
			/// Each Add method appends a handler to a static multicast field with Delegate.Combine.
			/// Handlers then run in the order they were added, and nothing here removes them.
			/// </summary>
			public static void AddOpisBeforeEdit(RowDelegate<TimeTrackingModule.ZmianyWniosekRow, MemoText> value)
			{
				// Delegate.Combine with a null field returns the new handler alone, so the first
				// registration needs no special case. Registering the same handler twice makes it
				// run twice.
				OpisBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianyWniosekRow, MemoText>)Delegate.Combine(OpisBeforeEdit, value);
			}

			public static void AddOpisAfterEdit(RowDelegate<TimeTrackingModule.ZmianyWniosekRow> value)
			{
				OpisAfterEdit = (RowDelegate<TimeTrackingModule.ZmianyWniosekRow>)Delegate.Combine(OpisAfterEdit, value);
			}

			public static void AddOnLoaded(RowDelegate<TimeTrackingModule.ZmianyWniosekRow> value)
			{
				OnLoaded = (RowDelegate<TimeTrackingModule.ZmianyWniosekRow>)Delegate.Combine(OnLoaded, value);
			}

			public static void AddOnAdded(RowDelegate<TimeTrackingModule.ZmianyWniosekRow> value)
			{
				OnAdded = (RowDelegate<TimeTrackingModule.ZmianyWniosekRow>)Delegate.Combine(OnAdded, value);
			}

			public static void AddOnEditing(RowDelegate<TimeTrackingModule.ZmianyWniosekRow> value)
			{
				OnEditing = (RowDelegate<TimeTrackingModule.ZmianyWniosekRow>)Delegate.Combine(OnEditing, value);
			}

			public static void AddOnDeleting(RowDelegate<TimeTrackingModule.ZmianyWniosekRow> value)
			{
				OnDeleting = (RowDelegate<TimeTrackingModule.ZmianyWniosekRow>)Delegate.Combine(OnDeleting, value);
			}

			public static void AddOnDeleted(RowDelegate<TimeTrackingModule.ZmianyWniosekRow> value)
			{
				OnDeleted = (RowDelegate<TimeTrackingModule.ZmianyWniosekRow>)Delegate.Combine(OnDeleted, value);
			}

			public static void AddOnRepacked(RowDelegate<TimeTrackingModule.ZmianyWniosekRow> value)
			{
				OnRepacked = (RowDelegate<TimeTrackingModule.ZmianyWniosekRow>)Delegate.Combine(OnRepacked, value);
			}

			/// <summary>
			/// Access-rights and read-only handlers get the running result by ref. Each handler
			/// sees the value left by the previous one and may overwrite it.
			/// </summary>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<TimeTrackingModule.ZmianyWniosekRow> value)
			{
				OnCalcObjectRight = (RowAccessRightsDelegate<TimeTrackingModule.ZmianyWniosekRow>)Delegate.Combine(OnCalcObjectRight, value);
			}

			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<TimeTrackingModule.ZmianyWniosekRow> value)
			{
				OnCalcParentsObjectRight = (RowAccessRightsDelegate<TimeTrackingModule.ZmianyWniosekRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
			}

			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<TimeTrackingModule.ZmianyWniosekRow> value)
			{
				OnCalcReadOnly = (RowReadOnlyDelegate<TimeTrackingModule.ZmianyWniosekRow>)Delegate.Combine(OnCalcReadOnly, value);
			}
		}
		#endregion ZmianyWniosekRow

		#region RejestracjaNadgodzinPodrzedneRow
		/// <summary>
		/// The table type for child registrations. It exposes the two parent keys, casts base
		/// lookups to the concrete row type, and creates rows when the framework materialises them.
		/// </summary>
		public abstract class RejestracjaNadgodzinPodrzedneTable : GuidedTable
		{
			protected RejestracjaNadgodzinPodrzedneTable() : base() { }

			/// <summary>
			/// Key objects come from the session's key registry, not from fields, so each session
			/// has its own instance, fetched on every access.
			/// </summary>
			public RejestracjeNadgodzinRelation WgRejestracjeNadgodzin { get { return (RejestracjeNadgodzinRelation)base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinPodrzedneRejestracjeNadgodzin]; } }
			public WniosekGlownyRelation WgWniosekGlowny { get { return (WniosekGlownyRelation)base.Session.Keys[TimeTrackingModule.keyInfoRejestracjaNadgodzinPodrzedneWniosekGlowny]; } }

			public dorbenor.timetracking.Model.TimeTrackingModule Module { get { return (dorbenor.timetracking.Model.TimeTrackingModule)base.Module; } }

			public System.Linq.IQueryable<dorbenor.timetracking.Model.RejestracjaNadgodzinPodrzedne> AsQuery()
			{
				return base.AsQuery<dorbenor.timetracking.Model.RejestracjaNadgodzinPodrzedne>();
			}

			/// <summary>
			/// The cast only narrows the base lookup. A null result stays null.
			/// </summary>
			public new dorbenor.timetracking.Model.RejestracjaNadgodzinPodrzedne this[int id] { get { return (dorbenor.timetracking.Model.RejestracjaNadgodzinPodrzedne)base[id]; } }

			public new dorbenor.timetracking.Model.RejestracjaNadgodzinPodrzedne[] this[int[] ids] { get { return (dorbenor.timetracking.Model.RejestracjaNadgodzinPodrzedne[])base[ids]; } }

			public new dorbenor.timetracking.Model.RejestracjaNadgodzinPodrzedne this[Guid guid] { get { return (dorbenor.timetracking.Model.RejestracjaNadgodzinPodrzedne)base[guid]; } }

			/// <summary>
			/// Rows read from storage are built through the RowCreator constructor. They skip the
			/// Required check that the parent-taking constructor performs.
			/// </summary>
			protected override Row CreateRow(RowCreator creator)
			{
				return new RejestracjaNadgodzinPodrzedne(creator);
			}

			/// <summary>
			/// Every name is preceded by the divider, so with "," the output is
			/// ",Guid,RejestracjeNadgodzin,WniosekGlowny". This order matches the reads in the
			/// record's Load method, and the two should change together.
			/// </summary>
			[global::Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(StringBuilder names, string divider)
			{
				names.Append(divider);
				names.Append("Guid");
				names.Append(divider);
				names.Append("RejestracjeNadgodzin");
				names.Append(divider);
				names.Append("WniosekGlowny");
			}

			/// <summary>
			/// Orders child rows by their RejestracjeNadgodzin parent. The indexer gives a SubTable
			/// over this key for one parent row.
			/// </summary>
			public class RejestracjeNadgodzinRelation : Key<RejestracjaNadgodzinPodrzedne>
			{
				internal RejestracjeNadgodzinRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec)
				{
					// The row ID follows the parent reference, so rows sharing one parent still
					// produce distinct key tuples, ordered by ID within that parent.
					return new object[] { ((dorbenor.timetracking.Model.TimeTrackingModule.RejestracjaNadgodzinPodrzedneRecord)rec).RejestracjeNadgodzin, row.ID };
				}
				/// <summary>
				/// Builds a new SubTable on each access. The SubTable is scoped to this key and the
				/// given parent.
				/// </summary>
				public SubTable<RejestracjaNadgodzinPodrzedne> this[RejestracjaNadgodzin rejestracjenadgodzin] { get { return new SubTable<RejestracjaNadgodzinPodrzedne>(this, rejestracjenadgodzin); } }
			}

			public class WniosekGlownyRelation : Key<RejestracjaNadgodzinPodrzedne>
			{
				internal WniosekGlownyRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec)
				{
					return new object[] { ((dorbenor.timetracking.Model.TimeTrackingModule.RejestracjaNadgodzinPodrzedneRecord)rec).WniosekGlowny, row.ID };
				}
				public SubTable<RejestracjaNadgodzinPodrzedne> this[RejestracjaNadgodzin wniosekglowny] { get { return new SubTable<RejestracjaNadgodzinPodrzedne>(this, wniosekglowny); } }
			}
		}

		[global::Soneta.Types.Caption("Rejestracja nadgodzin")]
		public abstract class RejestracjaNadgodzinPodrzedneRow : GuidedRow
		{
			/// <summary>
			/// Cached record, filled by AssignRecord whenever the base class calls GetRecord.
			/// Getters check it for null before every read.
			/// </summary>
			private RejestracjaNadgodzinPodrzedneRecord _record;

			protected override void AssignRecord(Record rec)
			{
				this._record = (RejestracjaNadgodzinPodrzedneRecord)rec;
			}

			/// <summary>
			/// Loading path: passes false to the base class and sets no fields, because the record
			/// comes from storage afterwards.
			/// </summary>
			protected RejestracjaNadgodzinPodrzedneRow(RowCreator creator) : base(false) {
            }
			/// <summary>
			/// Creation path for new rows: passes true to the base class and rejects a null main
			/// request with RequiredException before touching the record.
			/// </summary>
			protected RejestracjaNadgodzinPodrzedneRow([global::Soneta.Business.Required] RejestracjaNadgodzin wniosekglowny) : base(true) {
                if (wniosekglowny == null) throw new RequiredException(this, "WniosekGlowny");
                // GetRecord fills _record through AssignRecord, which the next line needs. Apart
                // from Load, this is the only place shown that writes WniosekGlowny, since the
                // property has no setter.
                this.GetRecord();
                this._record.WniosekGlowny = wniosekglowny;
            }

			/// <summary>
			/// The row treats RejestracjeNadgodzin as its primary row, not the required
			/// WniosekGlowny. LockGuidedRoot and the parent rights below follow the same parent.
			/// </summary>
			protected override Row PrimaryRow { get { return this.RejestracjeNadgodzin; } }
	
			[global::Soneta.Types.Caption("Podrzędne wnioski")]
			public RejestracjaNadgodzin RejestracjeNadgodzin
			{
				get
				{
					// Lazy load: the first read after construction or detachment fetches the
					// record before resolving the stored reference. The reference is passed by ref
					// to GetRowReference.
					if (this._record == null) base.GetRecord();
					return (RejestracjaNadgodzin)base.GetRowReference(ref this._record.RejestracjeNadgodzin);
				}
				set
				{
					// Order matters. The before-edit hook may replace value through ref before any
					// checks. Then edit mode begins, the new value is checked for access, it is
					// stored, the guided root is locked, and the key index is resynced.
					RejestracjaNadgodzinPodrzedneSchema.RejestracjeNadgodzinBeforeEdit?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this, ref value);
					this.GetEdit(this._record == null);
					// The check runs against the incoming parent, so a row the caller cannot
					// access is rejected before the record changes.
					this.CheckAccessDenied(value);
					this._record.RejestracjeNadgodzin = value;
					this.LockGuidedRoot();
					// A detached row is not in the session's key index, so only attached rows need
					// the WgRejestracjeNadgodzin key refreshed after the parent changes.
					if(this.State != RowState.Detached)
						this.ResyncSet(TimeTrackingModule.keyInfoRejestracjaNadgodzinPodrzedneRejestracjeNadgodzin);
					// The after-edit hook runs last and sees the stored value and the refreshed
					// key.
					RejestracjaNadgodzinPodrzedneSchema.RejestracjeNadgodzinAfterEdit?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this);
				}
			}

			[global::System.ComponentModel.Category("Ogólne"), global::Soneta.Types.Caption("Wniosek główny"), global::Soneta.Business.Required]
			public virtual RejestracjaNadgodzin WniosekGlowny
			{
				get
				{
					if (this._record == null) base.GetRecord();
					// Read-only from outside. The value is set by the creation constructor or by
					// Load.
					return (RejestracjaNadgodzin)base.GetRowReference(ref this._record.WniosekGlowny);
				}
			}

			[global::System.ComponentModel.Browsable(false)]
			public dorbenor.timetracking.Model.RejPodNadgodzin Table { get { return (dorbenor.timetracking.Model.RejPodNadgodzin)base.Table; } }

			[global::System.ComponentModel.Browsable(false)]
			public dorbenor.timetracking.Model.TimeTrackingModule Module { get { return (dorbenor.timetracking.Model.TimeTrackingModule)this.Table.Module; } }

			/// <summary>
			/// Links this row type to the RejPodNadgodzin table metadata. The Table property above
			/// casts to the same table type.
			/// </summary>
			protected override Soneta.Business.App.TableInfo TableInfo { get { return dorbenor.timetracking.Model.TimeTrackingModule.RejPodNadgodzinTableInfo; } }

			/// <summary>
			/// Sealed, so subclasses change rights through CalcObjectRight or the schema hook.
			/// Example: if CalcObjectRight yields Granted and a handler lowers r, the lowered value
			/// is returned.
			/// </summary>
			public sealed override Soneta.Business.AccessRights GetObjectRight()
			{
				AccessRights r = this.CalcObjectRight();
				RejestracjaNadgodzinPodrzedneSchema.OnCalcObjectRight?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this, ref r);
				return r;
			}

			protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
			{
				AccessRights r = this.CalcParentsObjectRight();
				RejestracjaNadgodzinPodrzedneSchema.OnCalcParentsObjectRight?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this, ref r);
				return r;
			}

			/// <summary>
			/// Starts from false, so a row is read-only only when a registered handler sets r to
			/// true.
			/// </summary>
			protected override bool CalcReadOnly()
			{
				bool r = false;
				RejestracjaNadgodzinPodrzedneSchema.OnCalcReadOnly?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this, ref r);
				return r;
			}

			/// <summary>
			/// Parent rights come from RejestracjeNadgodzin. When that reference is null, the
			/// null-conditional yields null and the result falls back to Granted.
			/// </summary>
			protected override Soneta.Business.AccessRights CalcParentsObjectRight()
			{
				return this.RejestracjeNadgodzin?.GetObjectRight() ?? AccessRights.Granted;
			}

			/// <summary>
			/// Each lifecycle override calls the base method first and then the schema hook, so
			/// handlers see the state the base class has already set.
			/// </summary>
			protected override void OnAdded()
			{
				base.OnAdded();
				RejestracjaNadgodzinPodrzedneSchema.OnAdded?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this);
			}

			protected override void OnLoaded()
			{
				base.OnLoaded();
				RejestracjaNadgodzinPodrzedneSchema.OnLoaded?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this);
			}

			protected override void OnEditing()
			{
				base.OnEditing();
				RejestracjaNadgodzinPodrzedneSchema.OnEditing?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this);
			}

			protected override void OnDeleting()
			{
				base.OnDeleting();
				RejestracjaNadgodzinPodrzedneSchema.OnDeleting?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this);
			}

			protected override void OnDeleted()
			{
				base.OnDeleted();
				RejestracjaNadgodzinPodrzedneSchema.OnDeleted?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this);
			}

			protected override void OnRepacked()
			{
				base.OnRepacked();
				RejestracjaNadgodzinPodrzedneSchema.OnRepacked?.Invoke((TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow)this);
			}

			/// <summary>
			/// Locks the root of the guided hierarchy through RejestracjeNadgodzin. The setter
			/// calls this after storing a new parent.
			/// </summary>
			protected override void LockGuidedRoot()
			{
				this.LockGuidedRoot(this.RejestracjeNadgodzin);
			}
		}

		/// <summary>
		/// Raw storage for one child row: the Guid from the base record and two references into the
		/// RejestracjaNadgodzin parent table.
		/// </summary>
		public sealed class RejestracjaNadgodzinPodrzedneRecord : Soneta.Business.GuidedRecord
		{
			/// <summary>
			/// RejestracjeNadgodzin is optional, and the getter's null-conditional in
			/// CalcParentsObjectRight allows for that. WniosekGlowny carries Required, matching the
			/// constructor check.
			/// </summary>
			[global::Soneta.Business.ParentTable("RejestracjaNadgodzin")] public global::Soneta.Business.IRow RejestracjeNadgodzin;
			[global::Soneta.Business.Required][global::Soneta.Business.ParentTable("RejestracjaNadgodzin")] public global::Soneta.Business.IRow WniosekGlowny;

			/// <summary>
			/// MemberwiseClone is a shallow copy. The clone shares the same IRow references, not
			/// copies of the parent rows.
			/// </summary>
			public override Record Clone()
			{
				return (dorbenor.timetracking.Model.TimeTrackingModule.RejestracjaNadgodzinPodrzedneRecord)this.MemberwiseClone();
			}

			/// <summary>
			/// Fields are read in stored order: Guid, RejestracjeNadgodzin, then WniosekGlowny.
			/// Both references are resolved against the RejNadgodzin table info.
			/// </summary>
			public override void Load(RecordReader reader)
			{
				this.Guid = reader.Read_guid();
				this.RejestracjeNadgodzin = reader.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.RejNadgodzinTableInfo);
				this.WniosekGlowny = reader.Read_Row(dorbenor.timetracking.Model.TimeTrackingModule.RejNadgodzinTableInfo);
			}
		}

		/// <summary>
		/// Schema fields assignment class.
		/// </summary>
		public static class RejestracjaNadgodzinPodrzedneSchema
		{
			/// <summary>
			/// Static hook fields shared by every row of this type. Being internal, they are
			/// changed from outside only through the Add methods below.
			/// </summary>
			internal static RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow, RejestracjaNadgodzin> RejestracjeNadgodzinBeforeEdit;
			internal static RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> RejestracjeNadgodzinAfterEdit;
			internal static RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> OnLoaded;
			internal static RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> OnAdded;
			internal static RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> OnEditing;
			internal static RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> OnDeleting;
			internal static RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> OnDeleted;
			internal static RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> OnRepacked;
			internal static RowAccessRightsDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> OnCalcObjectRight;
			internal static RowAccessRightsDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> OnCalcParentsObjectRight;
			internal static RowReadOnlyDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> OnCalcReadOnly;
			/// <summary>
			/// Like the ZmianyWniosek Add methods, each registration combines into the existing
			/// field, so earlier handlers stay active.
			/// </summary>
			public static void AddRejestracjeNadgodzinBeforeEdit(RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow, RejestracjaNadgodzin> value)
			{
				RejestracjeNadgodzinBeforeEdit = (RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow, RejestracjaNadgodzin>)Delegate.Combine(RejestracjeNadgodzinBeforeEdit, value);
			}

			public static void AddRejestracjeNadgodzinAfterEdit(RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> value)
			{
				RejestracjeNadgodzinAfterEdit = (RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow>)Delegate.Combine(RejestracjeNadgodzinAfterEdit, value);
			}

			public static void AddOnLoaded(RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> value)
			{
				OnLoaded = (RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow>)Delegate.Combine(OnLoaded, value);
			}

			public static void AddOnAdded(RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> value)
			{
				OnAdded = (RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow>)Delegate.Combine(OnAdded, value);
			}

			public static void AddOnEditing(RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> value)
			{
				OnEditing = (RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow>)Delegate.Combine(OnEditing, value);
			}

			public static void AddOnDeleting(RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> value)
			{
				OnDeleting = (RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow>)Delegate.Combine(OnDeleting, value);
			}

			public static void AddOnDeleted(RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> value)
			{
				OnDeleted = (RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow>)Delegate.Combine(OnDeleted, value);
			}

			public static void AddOnRepacked(RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> value)
			{
				OnRepacked = (RowDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow>)Delegate.Combine(OnRepacked, value);
			}

			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> value)
			{
				OnCalcObjectRight = (RowAccessRightsDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow>)Delegate.Combine(OnCalcObjectRight, value);
			}

			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> value)
			{
				OnCalcParentsObjectRight = (RowAccessRightsDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
			}

			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow> value)
			{
				OnCalcReadOnly = (RowReadOnlyDelegate<TimeTrackingModule.RejestracjaNadgodzinPodrzedneRow>)Delegate.Combine(OnCalcReadOnly, value);
			}
		}
		#endregion RejestracjaNadgodzinPodrzedneRow

		#region OdbiorNadgodzinRow
		public abstract partial class OdbiorNadgodzinTable : GuidedTable
		{
			protected OdbiorNadgodzinTable() : base() { }

			/// <summary>
			/// Each Wg property fetches its key from the session by a module-level key-info
			/// constant and casts it. The constant and the cast type must correspond.
			/// </summary>
			public DefinicjaRelation WgDefinicja { get { return (DefinicjaRelation)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinDefinicja]; } }
			public PracownikRelation WgPracownik { get { return (PracownikRelation)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinPracownik]; } }
			public KierownikRelation WgKierownik { get { return (KierownikRelation)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownik]; } }
			public AnulowanieKierownikRelation WgAnulowanieKierownik { get { return (AnulowanieKierownikRelation)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinAnulowanieKierownik]; } }
			public WFWorkflowRelation WgWFWorkflow { get { return (WFWorkflowRelation)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinWFWorkflow]; } }
			public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow { get { return (AnulowanieWFWorkflowRelation)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinAnulowanieWFWorkflow]; } }
			/// <summary>
			/// Composite keys such as WgPracownikDzien or WgPracownikDefinicjaWfWorkflow give
			/// ordered lookups over several record fields at once. NumerWg keys index document
			/// numbers.
			/// </summary>
			public WgNumerKey WgNumer { get { return (WgNumerKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinWgNumer]; } }
			public WgPracownikWfWorkflowKey WgPracownikWfWorkflow { get { return (WgPracownikWfWorkflowKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinWgPracownikWfWorkflow]; } }
			public WgPracownikDzienKey WgPracownikDzien { get { return (WgPracownikDzienKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinWgPracownikDzien]; } }
			public WgPracownikDefinicjaKey WgPracownikDefinicja { get { return (WgPracownikDefinicjaKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinWgPracownikDefinicja]; } }
			public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow { get { return (WgPracownikDefinicjaWfWorkflowKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinWgPracownikDefinicjaWfWorkflow]; } }
			public WgPracownikStatusWnioskuKey WgPracownikStatusWniosku { get { return (WgPracownikStatusWnioskuKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinWgPracownikStatusWniosku]; } }
			public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu { get { return (NumerWgSymboluDokumentuKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinNumerWgSymboluDokumentu]; } }
			public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu { get { return (NumerWgNumeruDokumentuKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinNumerWgNumeruDokumentu]; } }

			public dorbenor.timetracking.Model.TimeTrackingModule Module { get { return (dorbenor.timetracking.Model.TimeTrackingModule)base.Module; } }

			public System.Linq.IQueryable<dorbenor.timetracking.Model.OdbiorNadgodzin> AsQuery()
			{
				return base.AsQuery<dorbenor.timetracking.Model.OdbiorNadgodzin>();
			}

			public new dorbenor.timetracking.Model.OdbiorNadgodzin this[int id] { get { return (dorbenor.timetracking.Model.OdbiorNadgodzin)base[id]; } }

			public new dorbenor.timetracking.Model.OdbiorNadgodzin[] this[int[] ids] { get { return (dorbenor.timetracking.Model.OdbiorNadgodzin[])base[ids]; } }

			public new dorbenor.timetracking.Model.OdbiorNadgodzin this[Guid guid] { get { return (dorbenor.timetracking.Model.OdbiorNadgodzin)base[guid]; } }

			/// <summary>
			/// As with the child table, loaded OdbiorNadgodzin rows are built through the
			/// RowCreator constructor.
			/// </summary>
			protected override Row CreateRow(RowCreator creator)
			{
				return new OdbiorNadgodzin(creator);
			}

			[global::Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(StringBuilder names, string divider)
			{
				names.Append(divider);
				names.Append("Guid");
				// Instead of a single name, this delegates to the document-number record's own
				// PrepareNames. It passes the divider with "Numer" appended as that call's
				// separator string.
				Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
				names.Append(divider);
				names.Append("Symbol");
				names.Append(divider);
				names.Append("Data");
				names.Append(divider);
				names.Append("DataAkceptacji");
				names.Append(divider);
				names.Append("DataAnulowania");
				names.Append(divider);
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
				names.Append("StatusWniosku");
				names.Append(divider);
				names.Append("Dzien");
				names.Append(divider);
				names.Append("OdGodz");
				names.Append(divider);
				names.Append("Czas");
				names.Append(divider);
				names.Append("OdbieraneDni");
				names.Append(divider);
				names.Append("TypOdbioru");
				names.Append(divider);
				names.Append("OdGodzDay");
				names.Append(divider);
				names.Append("OkresRoliczeniowyFrom");
				names.Append(divider);
				names.Append("OkresRoliczeniowyTo");
				names.Append(divider);
				names.Append("BylaDodatkowaAkceptacja");
				names.Append(divider);
				names.Append("BylaDodatkowaAkceptacjaAnulowanie");
			}

			/// <summary>
			/// Orders OdbiorNadgodzin rows by definition reference, then by row ID. The indexer
			/// takes a DefWniosku.
			/// </summary>
			public class DefinicjaRelation : Key<OdbiorNadgodzin>
			{
				internal DefinicjaRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec)
				{
					// Same tuple shape as the other relations: the parent reference first and the
					// row ID second, so tuples stay distinct per row.
					return new object[] { ((dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRecord)rec).Definicja, row.ID };
				}
				public SubTable<OdbiorNadgodzin> this[dorbenor.timetracking.Core.DefWniosku definicja] { get { return new SubTable<OdbiorNadgodzin>(this, definicja); } }
			}

			public class PracownikRelation : Key<OdbiorNadgodzin>
			{
				internal PracownikRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec)
				{
					return new object[] { ((dorbenor.timetracking.Model.TimeTrackingModule.OdbiorNadgodzinRecord)rec).Pracownik, row.ID };
				}
				/// <summary>
				/// Takes a Pracownik and returns a SubTable scoped to that employee under this key.
				/// </summary>
				public SubTable<OdbiorNadgodzin> this[Soneta.Kadry.Pracownik pracownik] { get { return new SubTable<OdbiorNadgodzin>(this, pracownik); } }
			}

			public partial class KierownikRelation : Key<OdbiorNadgodzin>
			{
				/// <summary>
				/// Only the constructor is declared here. The key is created with the table it
				/// indexes.
				/// </summary>
				internal KierownikRelation(Table table) : base(table) { }
			}
		}
		#endregion OdbiorNadgodzinRow
	}
}
