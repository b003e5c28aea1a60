/*
 * Defines how zone-swap entries are stored and edited, and holds the handler registries that other
 * code uses to hook into these rows. ZamianaStrefyPracyTable gives access to the rows, looks them
 * up by id, and exposes two keys: one by parent entry and one by settling zone.
 * ZamianaStrefyPracyRow wraps a ZamianaStrefyPracyRecord, reads its fields on demand and writes
 * them through setters. Those setters, the rights checks and the lifecycle overrides call the
 * delegates held in ZamianaStrefyPracySchema. PozycjaPrzeniesStrefSchema gives the same
 * registration methods for transfer entries, and PrzeniesStrefyPracyTable gives the matching table
 * access for zone transfers.
 */
#pragma warning disable 169,162,219

using System;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Types;


namespace dorbenor.timetracking.Model
{
	public partial class TimeTrackingModule
	{
		#region PozycjaPrzeniesStrefSchema

		public static partial class PozycjaPrzeniesStrefSchema
		{
			/// <summary>
			/// Every Add method here appends a handler with Delegate.Combine, so handlers pile up
			/// in registration order. Registering the same delegate twice makes it run twice.
			/// Passing null leaves the stored chain unchanged, and the first registration into a
			/// null field stores just that handler.
			/// </summary>
			public static void AddPrzeniesionyCzasBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, Time> value)
			{
				PrzeniesionyCzasBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, Time>)Delegate.Combine(PrzeniesionyCzasBeforeEdit, value);
			}

			public static void AddPrzeniesionyCzasAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				PrzeniesionyCzasAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(PrzeniesionyCzasAfterEdit, value);
			}

			public static void AddPrzeniesionyCzasOriBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, Time> value)
			{
				PrzeniesionyCzasOriBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, Time>)Delegate.Combine(PrzeniesionyCzasOriBeforeEdit, value);
			}

			public static void AddPrzeniesionyCzasOriAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				PrzeniesionyCzasOriAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(PrzeniesionyCzasOriAfterEdit, value);
			}

			/// <summary>
			/// The BeforeEdit handler types carry the type of the edited property, here int. The
			/// AfterEdit handlers only receive the row.
			/// </summary>
			public static void AddPrzeniesioneDniBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, int> value)
			{
				PrzeniesioneDniBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, int>)Delegate.Combine(PrzeniesioneDniBeforeEdit, value);
			}

			public static void AddPrzeniesioneDniAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				PrzeniesioneDniAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(PrzeniesioneDniAfterEdit, value);
			}

			public static void AddPrzeniesioneDniOriBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, int> value)
			{
				PrzeniesioneDniOriBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, int>)Delegate.Combine(PrzeniesioneDniOriBeforeEdit, value);
			}

			public static void AddPrzeniesioneDniOriAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				PrzeniesioneDniOriAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(PrzeniesioneDniOriAfterEdit, value);
			}

			/// <summary>
			/// The handler type for this edit hook carries PozycjaPrzeniesStref, the row type
			/// itself, as its value type.
			/// </summary>
			public static void AddPozycjaPrzeniesBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, PozycjaPrzeniesStref> value)
			{
				PozycjaPrzeniesBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, PozycjaPrzeniesStref>)Delegate.Combine(PozycjaPrzeniesBeforeEdit, value);
			}

			public static void AddPozycjaPrzeniesAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				PozycjaPrzeniesAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(PozycjaPrzeniesAfterEdit, value);
			}

			public static void AddPracownikBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, Pracownik> value)
			{
				PracownikBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, Pracownik>)Delegate.Combine(PracownikBeforeEdit, value);
			}

			public static void AddPracownikAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				PracownikAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(PracownikAfterEdit, value);
			}

			public static void AddOnLoaded(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				OnLoaded = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(OnLoaded, value);
			}

			public static void AddOnAdded(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				OnAdded = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(OnAdded, value);
			}

			public static void AddOnEditing(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				OnEditing = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(OnEditing, value);
			}

			public static void AddOnDeleting(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				OnDeleting = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(OnDeleting, value);
			}

			public static void AddOnDeleted(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				OnDeleted = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(OnDeleted, value);
			}

			public static void AddOnRepacked(RowDelegate<PozycjaPrzeniesStrefRow> value)
			{
				OnRepacked = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(OnRepacked, value);
			}

			/// <summary>
			/// Rights and read-only handlers use separate delegate types from the plain row
			/// handlers, so they cannot be mixed with the RowDelegate fields.
			/// </summary>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<PozycjaPrzeniesStrefRow> value)
			{
				OnCalcObjectRight = (RowAccessRightsDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(OnCalcObjectRight, value);
			}

			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<PozycjaPrzeniesStrefRow> value)
			{
				OnCalcParentsObjectRight = (RowAccessRightsDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
			}

			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<PozycjaPrzeniesStrefRow> value)
			{
				OnCalcReadOnly = (RowReadOnlyDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(OnCalcReadOnly, value);
			}
		}

		#endregion PozycjaPrzeniesStrefSchema

		#region ZamianaStrefyPracyTable

		/// <summary>
		/// Table part for zone-swap entries. The row property Table casts to ZamianyStrPracy, and
		/// TableInfo points to ZamianyStrPracyTableInfo.
		/// </summary>
		public abstract class ZamianaStrefyPracyTable : Table
		{
			protected ZamianaStrefyPracyTable() {}

			/// <summary>
			/// Both relation properties fetch their key from the session's key set by its key info.
			/// The cast only succeeds if the key registered under that info is this nested relation
			/// type.
			/// </summary>
			public PozycjaZamianaStrefRelation WgPozycjaZamianaStref
			{
				get
				{
					return (PozycjaZamianaStrefRelation)this.Session.Keys[TimeTrackingModule.keyInfoZamianaStrefyPracyPozycjaZamianaStref];
				}
			}

			public StrefaRozliczajacaRelation WgStrefaRozliczajaca
			{
				get
				{
					return (StrefaRozliczajacaRelation)this.Session.Keys[TimeTrackingModule.keyInfoZamianaStrefyPracyStrefaRozliczajaca];
				}
			}

			public new TimeTrackingModule Module
			{
				get
				{
					return (TimeTrackingModule)base.Module;
				}
			}

			public System.Linq.IQueryable<ZamianaStrefyPracy> AsQuery()
			{
				return this.AsQuery<ZamianaStrefyPracy>();
			}

			/// <summary>
			/// The base indexer returns a plain Row, and this indexer narrows it to
			/// ZamianaStrefyPracy. The cast throws if the base hands back another row type.
			/// </summary>
			public new ZamianaStrefyPracy this[int id]
			{
				get
				{
					return (ZamianaStrefyPracy)base[id];
				}
			}

			public new ZamianaStrefyPracy[] this[int[] ids]
			{
				get
				{
					return (ZamianaStrefyPracy[])base[ids];
				}
			}

			/// <summary>
			/// Row factory used when the base table materialises rows. It goes through the creator
			/// constructor, which calls base(false) and gets its record later through AssignRecord.
			/// </summary>
			protected override Row CreateRow(RowCreator creator)
			{
				return new ZamianaStrefyPracy(creator);
			}

			/// <summary>
			/// Appends the column names, each one preceded by the divider, so the output starts
			/// with a divider. With divider "," it appends
			/// ",PozycjaZamianaStref,StrefaRozliczajaca,RozliczoneDni,RozliczonyCzas", the same
			/// order in which Load reads the record.
			/// </summary>
			[Soneta.Langs.TranslateIgnore()]
			protected sealed override void PrepareNames(System.Text.StringBuilder names, String divider)
			{
				names.Append(divider);
				names.Append("PozycjaZamianaStref");
				names.Append(divider);
				names.Append("StrefaRozliczajaca");
				names.Append(divider);
				names.Append("RozliczoneDni");
				names.Append(divider);
				names.Append("RozliczonyCzas");
			}

			public class PozycjaZamianaStrefRelation : Key<ZamianaStrefyPracy>
			{
				internal PozycjaZamianaStrefRelation(Table table) : base(table) { }
				/// <summary>
				/// The key columns are the parent reference and then the row ID. The ID makes
				/// entries under one parent distinct and orders them by ID.
				/// </summary>
				protected override object[] GetData(Row row, Record rec)
				{
					return new object[] { ((ZamianaStrefyPracyRecord)rec).PozycjaZamianaStref, row.ID };
				}

				/// <summary>
				/// Returns a subtable of the rows whose first key column matches the given parent
				/// entry.
				/// </summary>
				public new SubTable<ZamianaStrefyPracy> this[PozycjaZamianaStref pozycjazamianastref]
				{
					get
					{
						return new SubTable<ZamianaStrefyPracy>(this, pozycjazamianastref);
					}
				}
			}

			/// <summary>
			/// Key on the settling zone. It follows the same pattern as the parent relation, with
			/// the row ID as the second column.
			/// </summary>
			public class StrefaRozliczajacaRelation : Key<ZamianaStrefyPracy>
			{
				internal StrefaRozliczajacaRelation(Table table) : base(table) { }
				protected override object[] GetData(Row row, Record rec)
				{
					return new object[] { ((ZamianaStrefyPracyRecord)rec).StrefaRozliczajaca, row.ID };
				}

				public new SubTable<ZamianaStrefyPracy> this[WniosekStrefa strefarozliczajaca]
				{
					get
					{
						return new SubTable<ZamianaStrefyPracy>(this, strefarozliczajaca);
					}
				}
			}
		}

		#endregion ZamianaStrefyPracyTable

		#region ZamianaStrefyPracyRow

		[Soneta.Types.CaptionAttribute("Zamiana strefy pracy")]
		public abstract class ZamianaStrefyPracyRow : Row
		{
			/// <summary>
			/// Holds the field values for this row. The getters call GetRecord when it is still
			/// null, and the setters go through GetEdit first.
			/// </summary>
			private ZamianaStrefyPracyRecord record;
			protected override void AssignRecord(Record rec)
			{
				this.record = (ZamianaStrefyPracyRecord)rec;
			}

			/// <summary>
			/// Loading constructor used by CreateRow. It passes false to the base and sets no
			/// fields; the record arrives through AssignRecord.
			/// </summary>
			protected ZamianaStrefyPracyRow(RowCreator creator) : base(false) {}

			/// <summary>
			/// New-row constructor. It rejects a null parent with RequiredException before anything
			/// else and checks access to that parent. It then calls GetRecord so the record exists
			/// before the parent reference is written.
			/// </summary>
			protected ZamianaStrefyPracyRow(
				[Required()]
				PozycjaZamianaStref pozycjazamianastref
			) : base(true)
			{
				if (pozycjazamianastref == null) throw new RequiredException(this, "PozycjaZamianaStref");
				this.CheckAccessDenied(pozycjazamianastref);
				GetRecord();
				this.record.PozycjaZamianaStref = pozycjazamianastref;
			}

			/// <summary>
			/// The parent entry serves as the primary row. The parents' rights and the guided root
			/// are also taken from it.
			/// </summary>
			protected override Row PrimaryRow
			{
				get
				{
					return this.PozycjaZamianaStref;
				}
			}

			[System.ComponentModel.Category("Ogólne")]
			[Soneta.Types.CaptionAttribute("Pozycja zamiana stref")]
			[Required()]
			public PozycjaZamianaStref PozycjaZamianaStref
			{
				get
				{
					if (this.record == null) GetRecord();
					// The stored reference field is passed by ref to GetRowReference. The result
					// is cast to the parent entry type.
					return (PozycjaZamianaStref)GetRowReference(ref this.record.PozycjaZamianaStref);
				}
			}

			/// <summary>
			/// Neither this property nor its record field is marked Required, so the settling zone
			/// can be null.
			/// </summary>
			public WniosekStrefa StrefaRozliczajaca
			{
				get
				{
					if (this.record == null) GetRecord();
					return (WniosekStrefa)GetRowReference(ref this.record.StrefaRozliczajaca);
				}
				set
				{
					// Steps in order: BeforeEdit handlers get the value by ref and may replace it,
					// then GetEdit runs, the value is stored, and the parent's guided root is
					// locked. Once the row has a state, the StrefaRozliczajaca key is resynced so
					// the key index shows the new zone. AfterEdit runs last.
					TimeTrackingModule.ZamianaStrefyPracySchema.StrefaRozliczajacaBeforeEdit?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this, ref value);
					GetEdit(this.record == null);
					this.record.StrefaRozliczajaca = value;
					LockGuidedRoot();
					if (State != RowState.None) ResyncSet(TimeTrackingModule.keyInfoZamianaStrefyPracyStrefaRozliczajaca);
					TimeTrackingModule.ZamianaStrefyPracySchema.StrefaRozliczajacaAfterEdit?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this);
				}
			}

			/// <summary>
			/// RozliczoneDni and RozliczonyCzas share one caption. Their setters only run the hooks
			/// and store the value: neither column is in a key, so nothing is resynced, and no
			/// guided-root lock is taken.
			/// </summary>
			[System.ComponentModel.Category("Ogólne")]
			[Soneta.Types.CaptionAttribute("Strefa rozliczona")]
			public int RozliczoneDni
			{
				get
				{
					if (this.record == null) GetRecord();
					return this.record.RozliczoneDni;
				}
				set
				{
					// A BeforeEdit handler can overwrite value, for example changing 5 to 0 before
					// it is stored. With several handlers, each one sees the value left by the one
					// before it.
					TimeTrackingModule.ZamianaStrefyPracySchema.RozliczoneDniBeforeEdit?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this, ref value);
					GetEdit(this.record == null);
					this.record.RozliczoneDni = value;
					TimeTrackingModule.ZamianaStrefyPracySchema.RozliczoneDniAfterEdit?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this);
				}
			}

			[System.ComponentModel.Category("Ogólne")]
			[Soneta.Types.CaptionAttribute("Strefa rozliczona")]
			public Time RozliczonyCzas
			{
				get
				{
					if (this.record == null) GetRecord();
					return this.record.RozliczonyCzas;
				}
				set
				{
					TimeTrackingModule.ZamianaStrefyPracySchema.RozliczonyCzasBeforeEdit?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this, ref value);
					GetEdit(this.record == null);
					this.record.RozliczonyCzas = value;
					TimeTrackingModule.ZamianaStrefyPracySchema.RozliczonyCzasAfterEdit?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this);
				}
			}

			[System.ComponentModel.Browsable(false)]
			public new ZamianyStrPracy Table
			{
				get
				{
					return (ZamianyStrPracy)base.Table;
				}
			}

			/// <summary>
			/// Reached through the Table cast, so it depends on the row's table being
			/// ZamianyStrPracy.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			public new TimeTrackingModule Module
			{
				get
				{
					return Table.Module;
				}
			}

			protected override Soneta.Business.App.TableInfo TableInfo
			{
				get
				{
					return TimeTrackingModule.ZamianyStrPracyTableInfo;
				}
			}

			/// <summary>
			/// Sealed. The rights are first computed by CalcObjectRight, and registered handlers
			/// may then change the result through the ref parameter, with the last write winning.
			/// </summary>
			public sealed override AccessRights GetObjectRight()
			{
				AccessRights result = CalcObjectRight();
				TimeTrackingModule.ZamianaStrefyPracySchema.OnCalcObjectRight?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this, ref result);
				return result;
			}

			/// <summary>
			/// Starts from the parent's rights through CalcParentsObjectRight, then lets handlers
			/// adjust them in the same ref-passing way.
			/// </summary>
			protected sealed override AccessRights GetParentsObjectRight()
			{
				AccessRights result = CalcParentsObjectRight();
				TimeTrackingModule.ZamianaStrefyPracySchema.OnCalcParentsObjectRight?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this, ref result);
				return result;
			}

			/// <summary>
			/// Read-only starts as false, so with no handlers registered the row is editable. Only
			/// an OnCalcReadOnly handler can set it to true.
			/// </summary>
			protected override bool CalcReadOnly()
			{
				bool result = false;
				TimeTrackingModule.ZamianaStrefyPracySchema.OnCalcReadOnly?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this, ref result);
				return result;
			}

			/// <summary>
			/// Takes the parent entry's rights. AccessRights.Granted is returned only when the
			/// parent reference is null.
			/// </summary>
			protected override AccessRights CalcParentsObjectRight()
			{
				var pozycjazamianastref = PozycjaZamianaStref;
				return pozycjazamianastref != null ? pozycjazamianastref.GetObjectRight() : AccessRights.Granted;
			}

			/// <summary>
			/// Each lifecycle override runs the base step first and the registered handlers after
			/// it, so the handlers see the state left by the base.
			/// </summary>
			protected override void OnAdded()
			{
				base.OnAdded();
				TimeTrackingModule.ZamianaStrefyPracySchema.OnAdded?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this);
			}

			protected override void OnLoaded()
			{
				base.OnLoaded();
				TimeTrackingModule.ZamianaStrefyPracySchema.OnLoaded?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this);
			}

			protected override void OnEditing()
			{
				base.OnEditing();
				TimeTrackingModule.ZamianaStrefyPracySchema.OnEditing?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this);
			}

			protected override void OnDeleting()
			{
				base.OnDeleting();
				TimeTrackingModule.ZamianaStrefyPracySchema.OnDeleting?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this);
			}

			protected override void OnDeleted()
			{
				base.OnDeleted();
				TimeTrackingModule.ZamianaStrefyPracySchema.OnDeleted?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this);
			}

			protected override void OnRepacked()
			{
				base.OnRepacked();
				TimeTrackingModule.ZamianaStrefyPracySchema.OnRepacked?.Invoke((ZamianaStrefyPracyRow)(ZamianaStrefyPracy)this);
			}

			/// <summary>
			/// Locks the guided root of the parent entry rather than of this row. The
			/// StrefaRozliczajaca setter calls this before storing is finished.
			/// </summary>
			protected override void LockGuidedRoot()
			{
				this.LockGuidedRoot(this.PozycjaZamianaStref);
			}

			/// <summary>
			/// The root comes from the parent entry, or null when the row has no parent.
			/// </summary>
			public override GuidedRow GetGuidedRoot()
			{
				var pozycjazamianastref = PozycjaZamianaStref;
				return pozycjazamianastref != null ? pozycjazamianastref.GetGuidedRoot() : null;
			}
		}

		#endregion ZamianaStrefyPracyRow

		#region ZamianaStrefyPracyRecord

		/// <summary>
		/// Raw field storage for one row. The ParentTable attributes name the tables referenced by
		/// the two IRow fields.
		/// </summary>
		public sealed class ZamianaStrefyPracyRecord : Record
		{
			[Required()]
			[ParentTable("PozycjaZamianaStref")]
			public IRow PozycjaZamianaStref;
			[ParentTable("WniosekStrefa")]
			public IRow StrefaRozliczajaca;
			public int RozliczoneDni;
			public Time RozliczonyCzas;

			/// <summary>
			/// MemberwiseClone makes a shallow copy, so the clone shares the same IRow references
			/// as the original.
			/// </summary>
			public override Record Clone()
			{
				return (ZamianaStrefyPracyRecord)base.MemberwiseClone();
			}

			/// <summary>
			/// Fields are read in a fixed order: parent, zone, days, time. This matches the column
			/// order in PrepareNames, and reordering either one would shift the values into the
			/// wrong fields.
			/// </summary>
			public override void Load(RecordReader creator)
			{
				this.PozycjaZamianaStref = creator.Read_Row(TimeTrackingModule.PozZamianyStrefTableInfo);
				this.StrefaRozliczajaca = creator.Read_Row(TimeTrackingModule.WnioskiStrefyTableInfo);
				this.RozliczoneDni = creator.Read_int();
				this.RozliczonyCzas = creator.Read_time();
			}
		}

		#endregion ZamianaStrefyPracyRecord

		#region ZamianaStrefyPracySchema

		/// <summary>
		/// The handler fields are internal and stay null until something is registered, which is
		/// why every call site uses ?.Invoke. Other code can only add handlers through the public
		/// Add methods.
		/// </summary>
		public static class ZamianaStrefyPracySchema
		{
			internal static RowDelegate<ZamianaStrefyPracyRow, WniosekStrefa> StrefaRozliczajacaBeforeEdit;
			internal static RowDelegate<ZamianaStrefyPracyRow> StrefaRozliczajacaAfterEdit;
			internal static RowDelegate<ZamianaStrefyPracyRow, int> RozliczoneDniBeforeEdit;
			internal static RowDelegate<ZamianaStrefyPracyRow> RozliczoneDniAfterEdit;
			internal static RowDelegate<ZamianaStrefyPracyRow, Time> RozliczonyCzasBeforeEdit;
			internal static RowDelegate<ZamianaStrefyPracyRow> RozliczonyCzasAfterEdit;
			internal static RowDelegate<ZamianaStrefyPracyRow> OnLoaded;
			internal static RowDelegate<ZamianaStrefyPracyRow> OnAdded;
			internal static RowDelegate<ZamianaStrefyPracyRow> OnEditing;
			internal static RowDelegate<ZamianaStrefyPracyRow> OnDeleting;
			internal static RowDelegate<ZamianaStrefyPracyRow> OnDeleted;
			internal static RowDelegate<ZamianaStrefyPracyRow> OnRepacked;
			internal static RowAccessRightsDelegate<ZamianaStrefyPracyRow> OnCalcObjectRight;
			internal static RowAccessRightsDelegate<ZamianaStrefyPracyRow> OnCalcParentsObjectRight;
			internal static RowReadOnlyDelegate<ZamianaStrefyPracyRow> OnCalcReadOnly;

			/// <summary>
			/// Combine appends to the chain, and no method here removes a handler once it is added.
			/// </summary>
			public static void AddStrefaRozliczajacaBeforeEdit(RowDelegate<ZamianaStrefyPracyRow, WniosekStrefa> value)
			{
				StrefaRozliczajacaBeforeEdit = (RowDelegate<ZamianaStrefyPracyRow, WniosekStrefa>)Delegate.Combine(StrefaRozliczajacaBeforeEdit, value);
			}

			public static void AddStrefaRozliczajacaAfterEdit(RowDelegate<ZamianaStrefyPracyRow> value)
			{
				StrefaRozliczajacaAfterEdit = (RowDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(StrefaRozliczajacaAfterEdit, value);
			}

			public static void AddRozliczoneDniBeforeEdit(RowDelegate<ZamianaStrefyPracyRow, int> value)
			{
				RozliczoneDniBeforeEdit = (RowDelegate<ZamianaStrefyPracyRow, int>)Delegate.Combine(RozliczoneDniBeforeEdit, value);
			}

			public static void AddRozliczoneDniAfterEdit(RowDelegate<ZamianaStrefyPracyRow> value)
			{
				RozliczoneDniAfterEdit = (RowDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(RozliczoneDniAfterEdit, value);
			}

			public static void AddRozliczonyCzasBeforeEdit(RowDelegate<ZamianaStrefyPracyRow, Time> value)
			{
				RozliczonyCzasBeforeEdit = (RowDelegate<ZamianaStrefyPracyRow, Time>)Delegate.Combine(RozliczonyCzasBeforeEdit, value);
			}

			public static void AddRozliczonyCzasAfterEdit(RowDelegate<ZamianaStrefyPracyRow> value)
			{
				RozliczonyCzasAfterEdit = (RowDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(RozliczonyCzasAfterEdit, value);
			}

			public static void AddOnLoaded(RowDelegate<ZamianaStrefyPracyRow> value)
			{
				OnLoaded = (RowDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(OnLoaded, value);
			}

			public static void AddOnAdded(RowDelegate<ZamianaStrefyPracyRow> value)
			{
				OnAdded = (RowDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(OnAdded, value);
			}

			public static void AddOnEditing(RowDelegate<ZamianaStrefyPracyRow> value)
			{
				OnEditing = (RowDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(OnEditing, value);
			}

			public static void AddOnDeleting(RowDelegate<ZamianaStrefyPracyRow> value)
			{
				OnDeleting = (RowDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(OnDeleting, value);
			}

			public static void AddOnDeleted(RowDelegate<ZamianaStrefyPracyRow> value)
			{
				OnDeleted = (RowDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(OnDeleted, value);
			}

			public static void AddOnRepacked(RowDelegate<ZamianaStrefyPracyRow> value)
			{
				OnRepacked = (RowDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(OnRepacked, value);
			}

			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZamianaStrefyPracyRow> value)
			{
				OnCalcObjectRight = (RowAccessRightsDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(OnCalcObjectRight, value);
			}

			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZamianaStrefyPracyRow> value)
			{
				OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
			}

			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZamianaStrefyPracyRow> value)
			{
				OnCalcReadOnly = (RowReadOnlyDelegate<ZamianaStrefyPracyRow>)Delegate.Combine(OnCalcReadOnly, value);
			}
		}

		#endregion ZamianaStrefyPracySchema

		#region PrzeniesStrefyPracyTable

		public abstract partial class PrzeniesStrefyPracyTable : Table
		{
			/// <summary>
			/// Table part for zone transfers. It offers the same access as ZamianaStrefyPracyTable:
			/// keys by parent entry and settling zone, id indexers, a LINQ query and a row factory.
			/// </summary>
			protected PrzeniesStrefyPracyTable() {}

			public PozycjaPrzeniesStrefRelation WgPozycjaPrzeniesStref
			{
				get
				{
					// As in the swap table, the cast requires the key registered under this key
					// info to be the matching relation type.
					return (PozycjaPrzeniesStrefRelation)this.Session.Keys[TimeTrackingModule.keyInfoPrzeniesStrefyPracyPozycjaPrzeniesStref];
				}
			}

			public StrefaRozliczajacaRelation WgStrefaRozliczajaca
			{
				get
				{
					return (StrefaRozliczajacaRelation)this.Session.Keys[TimeTrackingModule.keyInfoPrzeniesStrefyPracyStrefaRozliczajaca];
				}
			}

			public new TimeTrackingModule Module
			{
				get
				{
					return (TimeTrackingModule)base.Module;
				}
			}

			public System.Linq.IQueryable<PrzeniesStrefyPracy> AsQuery()
			{
				return this.AsQuery<PrzeniesStrefyPracy>();
			}

			public new PrzeniesStrefyPracy this[int id]
			{
				get
				{
					return (PrzeniesStrefyPracy)base[id];
				}
			}

			public new PrzeniesStrefyPracy[] this[int[] ids]
			{
				get
				{
					return (PrzeniesStrefyPracy[])base[ids];
				}
			}

			/// <summary>
			/// Creates PrzeniesStrefyPracy rows through the creator constructor when the base table
			/// materialises them.
			/// </summary>
			protected override Row CreateRow(RowCreator creator)
			{
				return new PrzeniesStrefyPracy(creator);
			}
		}

		#endregion PrzeniesStrefyPracyTable
	}
}

#pragma warning restore 169,162,219
