/*
 * Models a row that links one employee (Pracownik) to one modified schedule (ZmodfikowanyGrafik),
 * together with its storage record, a two-value key indexer and a static class of hook delegates.
 * Property reads load the record lazily and resolve stored references. Property writes follow a
 * fixed sequence: before-edit hook, open the edit, store the value, resync the affected keys, then
 * the after-edit hook. Access rights and guided-root locking both come from the schedule, which is
 * the primary row. Every lifecycle and rights override runs its base or calculation step first and
 * then gives the matching schema delegate a chance to act.
 */
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
	using System;
	using System.ComponentModel;
	using Soneta.Business;
	using Soneta.Business.App;
	using Soneta.Business.Db;
	using Soneta.Tools;

	public partial class TimeTrackingModule : Soneta.Business.Module
	{
		/// <summary>
		/// Publikacja zmodyfikowanego grafiku pracownika
		/// </summary>
		public abstract partial class PublikacjaZmodPracownikTable : GuidedTable
		{
			public partial class WgPracownikZmodGrafikKey : Soneta.Business.Key<PublikacjaZmodPracownik>
			{
				/// <summary>
				/// Creates a new SubTable on every call, bounded by the given employee and schedule
				/// pair.
				/// </summary>
				public SubTable<PublikacjaZmodPracownik> this[Soneta.Kadry.Pracownik pracownik, ZmodfikowanyGrafik zmodfikowanygrafik]
				{
					get
					{
						return new SubTable<PublikacjaZmodPracownik>(this, pracownik, zmodfikowanygrafik);
					}
				}
			}
		}

		/// <summary>
		/// Publikacja zmodyfikowanego grafiku pracownika
		/// </summary>
		[Caption("Grafik - Pracownik")]
		public abstract partial class PublikacjaZmodPracownikRow : GuidedRow
		{
			/// <summary>
			/// Stays null until the record is assigned or loaded, so each accessor calls GetRecord
			/// or GetEdit before touching it.
			/// </summary>
			private PublikacjaZmodPracownikRecord record;
			/// <summary>
			/// The cast throws if the framework hands over a record of any other type.
			/// </summary>
			protected override void AssignRecord(Record rec) { this.record = (PublikacjaZmodPracownikRecord) rec; }

			protected PublikacjaZmodPracownikRow() : base(true)
			{
			}

			/// <summary>
			/// The schedule is the parent row; CalcParentsObjectRight and LockGuidedRoot rely on
			/// the same reference.
			/// </summary>
			protected override Soneta.Business.Row PrimaryRow { get { return this.ZmodfikowanyGrafik;} }

			#region Relations
		   /// <summary>
			/// Pracownik podpunktu grafiku
			/// </summary>
			public Soneta.Kadry.Pracownik Pracownik
			{
				get
				{
					// The stored field holds an IRow reference; it is passed by ref so
					// GetRowReference may replace what is stored before the result is cast to
					// Pracownik.
					if(this.record == null) this.GetRecord();return (Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Pracownik));
				}
				set
				{
					// The value goes by ref, so a subscriber may substitute a different employee
					// before anything is stored; with no subscribers the ?. skips the call.
					PublikacjaZmodPracownikSchema.PracownikBeforeEdit?.Invoke((PublikacjaZmodPracownikRow)this, ref value);
					// GetEdit receives true when the record is not yet loaded. The value is stored
					// before the resync so both keys that include the employee, the single one and
					// the employee-schedule pair, index the new value. Detached rows skip the
					// resync.
					this.GetEdit(this.record == null);this.record.Pracownik = value; if (this.State != Soneta.Business.RowState.Detached) { this.ResyncSet(TimeTrackingModule.keyInfoPublikacjaZmodPracownikPracownik); this.ResyncSet(TimeTrackingModule.keyInfoPublikacjaZmodPracownikWgPracownikZmodGrafik);}
					// Runs only after the value is stored and the keys are resynced, so
					// subscribers see the final state.
					PublikacjaZmodPracownikSchema.PracownikAfterEdit?.Invoke((PublikacjaZmodPracownikRow)this);
				}
			}
		   /// <summary>
			/// Zmodyfikowany grafik, którego dotyczy ta definicja
			/// </summary>
			public ZmodfikowanyGrafik ZmodfikowanyGrafik
			{
				get
				{
					if(this.record == null) this.GetRecord();return (ZmodfikowanyGrafik)(this.GetRowReference(ref this.record.ZmodfikowanyGrafik));
				}
				set
				{
					PublikacjaZmodPracownikSchema.ZmodfikowanyGrafikBeforeEdit?.Invoke((PublikacjaZmodPracownikRow)this, ref value);
					// Unlike the employee setter, this checks access to the new schedule before
					// storing it. It then locks the guided root, which the override below resolves
					// to this new schedule.
					this.GetEdit(this.record == null);this.CheckAccessDenied(value);this.record.ZmodfikowanyGrafik = value;this.LockGuidedRoot();
					// Resyncs the single schedule key and the employee-schedule pair key, because
					// both contain this field.
					if (this.State != Soneta.Business.RowState.Detached) { this.ResyncSet(TimeTrackingModule.keyInfoPublikacjaZmodPracownikZmodfikowanyGrafik); this.ResyncSet(TimeTrackingModule.keyInfoPublikacjaZmodPracownikWgPracownikZmodGrafik);}
					PublikacjaZmodPracownikSchema.ZmodfikowanyGrafikAfterEdit?.Invoke((PublikacjaZmodPracownikRow)this);
				}
			}
			#endregion

			/// <summary>
			/// Tabela parent
			/// </summary>
			[Browsable(false)]
			public new PubZmodPracownik Table
			{
				get
				{
					// Narrows the base table type; the cast throws if the row belongs to a table
					// of another type.
					return (PubZmodPracownik)(base.Table);
				}
			}

			/// <summary>
			/// Moduł tego rekordu (skrócony dostęp do Table.Session).
			/// </summary>
			[Browsable(false)]
			public TimeTrackingModule Module
			{
				get
				{
					return Table.Module;
				}
			}

			#region Row Members
			protected override Soneta.Business.App.TableInfo TableInfo { get { return TimeTrackingModule.PubZmodPracownikTableInfo; } }

			/// <summary>
			/// Returns combined read-only state of this row's ancestors and itself.
			/// </summary>
			/// <remarks>
			/// When one of ReadOnly overrides returns false this method shouldn't call base.ReadOnly method.
			/// </remarks>
			///
			public sealed override Soneta.Business.AccessRights GetObjectRight()
			{
				// Sealed, so every caller gets the computed rights after OnCalcObjectRight
				// subscribers have had a chance to change them through the ref argument.
				Soneta.Business.AccessRights accessRights = this.CalcObjectRight();
				PublikacjaZmodPracownikSchema.OnCalcObjectRight?.Invoke((PublikacjaZmodPracownikRow)this, ref accessRights);
				return accessRights;
			}
			/// <summary>
			/// Returns combined read-only state of this row's ancestors.
			/// </summary>
			/// <remarks>
			/// When one of ReadOnly overrides returns false this method shouldn't call base.ReadOnly method.
			/// </remarks>
			///
			protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
			{
				// Same pattern as GetObjectRight, applied to the parents' rights from
				// CalcParentsObjectRight.
				Soneta.Business.AccessRights accessRights = this.CalcParentsObjectRight();
				PublikacjaZmodPracownikSchema.OnCalcParentsObjectRight?.Invoke((PublikacjaZmodPracownikRow)this, ref accessRights);
				return accessRights;
			}
			/// <summary>
			/// Returns read-only state of this row.
			/// </summary>
			/// <remarks>
			/// When one of ReadOnly overrides returns false this method shouldn't call base.ReadOnly method.
			/// </remarks>
			///
			protected override bool CalcReadOnly()
			{
				// Rows are writable by default. With several subscribers, each one receives the
				// value left by the previous one, because they all share the same ref variable.
				bool readOnly = false;
				PublikacjaZmodPracownikSchema.OnCalcReadOnly?.Invoke((PublikacjaZmodPracownikRow)this, ref readOnly);
				return readOnly;
			}
			protected override Soneta.Business.AccessRights CalcParentsObjectRight()
			{
				// Parent rights are the schedule's own rights. A row with no schedule set gets
				// Granted, so access is not restricted by a parent.
				Soneta.Business.Row row = this.ZmodfikowanyGrafik;                  
				if(row != null)
					return row.GetObjectRight();
				return Soneta.Business.AccessRights.Granted;
			}

			protected override void OnAdded()
			{
				// The base handler runs before the hook, so subscribers observe the row after
				// framework processing; the other lifecycle overrides below use the same order.
				base.OnAdded();
				PublikacjaZmodPracownikSchema.OnAdded?.Invoke((PublikacjaZmodPracownikRow)this);
			}
			protected override void OnLoaded()
			{
				base.OnLoaded();
				PublikacjaZmodPracownikSchema.OnLoaded?.Invoke((PublikacjaZmodPracownikRow)this);
			}
			protected override void OnEditing()
			{
				base.OnEditing();
				PublikacjaZmodPracownikSchema.OnEditing?.Invoke((PublikacjaZmodPracownikRow)this);
			}
			protected override void OnDeleting()
			{
				base.OnDeleting();
				PublikacjaZmodPracownikSchema.OnDeleting?.Invoke((PublikacjaZmodPracownikRow)this);
			}
			protected override void OnDeleted()
			{
				base.OnDeleted();
				PublikacjaZmodPracownikSchema.OnDeleted?.Invoke((PublikacjaZmodPracownikRow)this);
			}
			protected override void OnRepacked()
			{
				base.OnRepacked();
				PublikacjaZmodPracownikSchema.OnRepacked?.Invoke((PublikacjaZmodPracownikRow)this);
			}
			/// <summary>
			/// Locking always targets the current schedule, which is why the schedule setter calls
			/// this after storing the new value.
			/// </summary>
			protected override void LockGuidedRoot() { this.LockGuidedRoot(this.ZmodfikowanyGrafik);}
			#endregion
		}

		// Record

		/// <summary>
		/// Publikacja zmodyfikowanego grafiku pracownika
		/// </summary>
		public sealed partial class PublikacjaZmodPracownikRecord : GuidedRecord
		{
		   /// <summary>
			/// Pracownik podpunktu grafiku
			/// </summary>
			[ParentTable("Pracownik")] ///<summary>Pole z 'guidedparent' atrybutem.</summary>
			public IRow Pracownik;
		   /// <summary>
			/// Zmodyfikowany grafik, którego dotyczy ta definicja
			/// </summary>
			[ParentTable("ZmodfikowanyGrafik")] ///<summary>Pole z 'guidedparent' atrybutem.</summary>
			public IRow ZmodfikowanyGrafik;

			/// <summary>
			/// MemberwiseClone is shallow, so the copy shares the same Pracownik and
			/// ZmodfikowanyGrafik IRow references.
			/// </summary>
			public override Record Clone()
			{
				return (PublikacjaZmodPracownikRecord) base.MemberwiseClone();
			}

			public override void Load(RecordReader creator)
			{
				// Reads the fields in a fixed order: Guid, employee, schedule. The employee table
				// is named by a string, while the schedule uses the module's TableInfo.
				this.Guid = creator.Read_guid();
				this.Pracownik = creator.Read_Row("Pracownicy");
				this.ZmodfikowanyGrafik = creator.Read_Row(TimeTrackingModule.ZmodGrafikuTableInfo);
			}
		}

		/// <summary>
		/// The delegates are static, so any registered hook applies to every row of this type in
		/// the process. The Add methods append with +=, so registering the same delegate twice
		/// makes it run twice.
		/// </summary>
		public static class PublikacjaZmodPracownikSchema
		{
			internal static RowDelegate<PublikacjaZmodPracownikRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
			internal static RowDelegate<PublikacjaZmodPracownikRow> PracownikAfterEdit;
			internal static RowDelegate<PublikacjaZmodPracownikRow, ZmodfikowanyGrafik> ZmodfikowanyGrafikBeforeEdit;
			internal static RowDelegate<PublikacjaZmodPracownikRow> ZmodfikowanyGrafikAfterEdit;
		public static void AddPracownikBeforeEdit(RowDelegate<PublikacjaZmodPracownikRow, Soneta.Kadry.Pracownik> value) { PracownikBeforeEdit += value; }
		public static void AddPracownikAfterEdit(RowDelegate<PublikacjaZmodPracownikRow> value) { PracownikAfterEdit += value; }
		public static void AddZmodfikowanyGrafikBeforeEdit(RowDelegate<PublikacjaZmodPracownikRow, ZmodfikowanyGrafik> value) { ZmodfikowanyGrafikBeforeEdit += value; }
		public static void AddZmodfikowanyGrafikAfterEdit(RowDelegate<PublikacjaZmodPracownikRow> value) { ZmodfikowanyGrafikAfterEdit += value; }
			internal static RowDelegate<PublikacjaZmodPracownikRow> OnLoaded;
			internal static RowDelegate<PublikacjaZmodPracownikRow> OnAdded;
			internal static RowDelegate<PublikacjaZmodPracownikRow> OnEditing;
			internal static RowDelegate<PublikacjaZmodPracownikRow> OnDeleting;
			internal static RowDelegate<PublikacjaZmodPracownikRow> OnDeleted;
			internal static RowDelegate<PublikacjaZmodPracownikRow> OnRepacked;
			/// <summary>
			/// Rights delegates receive the value by ref and run in registration order, each one
			/// seeing the previous one's result.
			/// </summary>
			internal static RowAccessRightsDelegate<PublikacjaZmodPracownikRow> OnCalcObjectRight;
			internal static RowAccessRightsDelegate<PublikacjaZmodPracownikRow> OnCalcParentsObjectRight;
			internal static RowReadOnlyDelegate<PublikacjaZmodPracownikRow> OnCalcReadOnly;
		public static void AddOnLoaded(RowDelegate<PublikacjaZmodPracownikRow> value) { OnLoaded += value; }
		public static void AddOnAdded(RowDelegate<PublikacjaZmodPracownikRow> value) { OnAdded += value; }
		public static void AddOnEditing(RowDelegate<PublikacjaZmodPracownikRow> value) { OnEditing += value; }
		public static void AddOnDeleting(RowDelegate<PublikacjaZmodPracownikRow> value) { OnDeleting += value; }
		public static void AddOnDeleted(RowDelegate<PublikacjaZmodPracownikRow> value) { OnDeleted += value; }
		public static void AddOnRepacked(RowDelegate<PublikacjaZmodPracownikRow> value) { OnRepacked += value; }
		public static void AddOnCalcObjectRight(RowAccessRightsDelegate<PublikacjaZmodPracownikRow> value) { OnCalcObjectRight += value; }
		public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<PublikacjaZmodPracownikRow> value) { OnCalcParentsObjectRight += value; }
		public static void AddOnCalcReadOnly(RowReadOnlyDelegate<PublikacjaZmodPracownikRow> value) { OnCalcReadOnly += value; }
		}
	}
}
