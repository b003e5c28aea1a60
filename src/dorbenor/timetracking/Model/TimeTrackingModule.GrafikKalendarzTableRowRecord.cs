/*
 * Maps one stored table of calendar-linked schedule settings onto the Soneta business layer.
 * GrafikKalendarzTable creates rows, exposes typed indexers and a key that finds a row by its
 * KalendarzBase. GrafikKalendarzRow wraps a GrafikKalendarzRecord, which Load fills column by
 * column; the row reads that record lazily on first get and calls GetEdit before each set. Every
 * setter and lifecycle method calls optional delegates on GrafikKalendarzSchema around its own
 * work, which lets other code adjust values, rights and read-only state. The calendar reference is
 * required: it is checked on set and again by a verifier queued when a row is added.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;

using Soneta.Types;
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Langs;

using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Model
{
	public partial class TimeTrackingModule : Soneta.Business.Module
	{
		#region GrafikKalendarzTable
		/// <summary>
		/// Typed table over GuidedTable. Its indexers only cast what the base indexers return, so
		/// lookups by id, id array or Guid behave as the base does.
		/// </summary>
		public abstract class GrafikKalendarzTable : GuidedTable
		{
			protected GrafikKalendarzTable() : base()
			{
			}
			
			#region KalendarzRelation
			/// <summary>
			/// Key on the single Kalendarz column. GetData supplies the key value from a record,
			/// and the indexer finds the row holding a given KalendarzBase through Find.
			/// </summary>
			public class KalendarzRelation : Key<GrafikKalendarz>
			{
				internal KalendarzRelation(Table table) : base(table)
				{
				}
				/// <summary>
				/// Returns a one-element array, so the key has exactly one column, matching the
				/// single value the indexer passes to Find.
				/// </summary>
				protected override object[] GetData(Row row, Record rec) 
				{
					return new object[] { ((GrafikKalendarzRecord)rec).Kalendarz };
				}
				public GrafikKalendarz this[KalendarzBase kalendarz] { get { return Find(kalendarz); } }
			}
			#endregion KalendarzRelation

			public TimeTrackingModule Module { get { return (TimeTrackingModule)base.Module; } }
			/// <summary>
			/// Fetched from the session's key registry on each call rather than cached. It uses the
			/// same key info that the row's Kalendarz setter resyncs, so lookups see reassigned
			/// calendars.
			/// </summary>
			public KalendarzRelation WgKalendarz { get { return (KalendarzRelation)Session.Keys[TimeTrackingModule.keyInfoGrafikKalendarzKalendarz]; } }
			public IQueryable<GrafikKalendarz> AsQuery() { return base.AsQuery<GrafikKalendarz>(); }
			public new GrafikKalendarz this[int id] { get { return (GrafikKalendarz)base[id]; } }
			public new GrafikKalendarz[] this[int[] ids] { get { return (GrafikKalendarz[])base[ids]; } }
			public new GrafikKalendarz this[Guid guid] { get { return (GrafikKalendarz)base[guid]; } }
			/// <summary>
			/// Always creates GrafikKalendarz, the concrete type that the indexers and AsQuery cast
			/// to.
			/// </summary>
			protected override Row CreateRow(RowCreator creator) { return new GrafikKalendarz(); }
			#region PrepareNames
			/// <summary>
			/// Lists the column names in exactly the order GrafikKalendarzRecord.Load reads them,
			/// from Guid first to DwaDniZaSwietoSobota last. A new column must go in the same
			/// position in both places, because Load reads values positionally and would otherwise
			/// put them in the wrong fields.
			/// </summary>
			[TranslateIgnore]
			protected sealed override void PrepareNames(StringBuilder names, string divider)
			{
				names.Append(divider);
				names.Append("Guid");
				names.Append(divider);
				names.Append("NazwaPl");
				names.Append(divider);
				names.Append("NazwaEn");
				names.Append(divider);
				names.Append("Kalendarz");
				names.Append(divider);
				names.Append("CzyDuty");
				names.Append(divider);
				names.Append("CzyLb");
				names.Append(divider);
				names.Append("CzyWidelki");
				names.Append(divider);
				names.Append("CzyNotyNorma");
				names.Append(divider);
				names.Append("RodzajBlokady");
				names.Append(divider);
				names.Append("IloscDni");
				names.Append(divider);
				names.Append("ExtraDaysOff");
				names.Append(divider);
				names.Append("BlokadaDzienWstecz");
				names.Append(divider);
				names.Append("CzyNotyPlanPrzod");
				names.Append(divider);
				names.Append("BlokadaPlanSobota");
				names.Append(divider);
				names.Append("BlokadaPlanNiedziela");
				names.Append(divider);
				names.Append("BlokadaPlanSwieto");
				names.Append(divider);
				names.Append("BlokadaPlanNocne");
				names.Append(divider);
				names.Append("BlokadaZadaniowiec");
				names.Append(divider);
				names.Append("Warning35hNiedziela");
				names.Append(divider);
				names.Append("DwaDniZaSwietoSobota");
			}
			#endregion PrepareNames
		}
		#endregion GrafikKalendarzTable

		#region GrafikKalendarzRow
		/// <summary>
		/// Base row class. Every property getter reads from the private record, calling GetRecord
		/// first if none is assigned yet. Every setter runs the schema BeforeEdit delegate, calls
		/// GetEdit, writes the record and then runs the AfterEdit delegate.
		/// </summary>
		[Caption("Grafik - Kalendarz")]
		public abstract class GrafikKalendarzRow : GuidedRow
		{
			#region Consts
			public const int NazwaPlLength = 100;
			public const int NazwaEnLength = 100;
			#endregion Consts
			#region AssignRecord
			/// <summary>
			/// Assigned only through AssignRecord. While it is null, getters call GetRecord and
			/// setters pass true to GetEdit.
			/// </summary>
			private GrafikKalendarzRecord record;
			protected override void AssignRecord(Record rec)
			{
				record = (GrafikKalendarzRecord)rec;
			}
			#endregion AssignRecord
			#region Constructor
			protected GrafikKalendarzRow() : base(true)
			{
			}
			#endregion Constructor
			protected override Row PrimaryRow { get { return null; } }
			#region NazwaPl
			[MaxLength(NazwaPlLength)]
			public string NazwaPl
			{
				get { if (record == null) GetRecord();return record.NazwaPl; }
				set { 
					  // The BeforeEdit delegate runs first and may replace the value by ref, so
					  // its result is trimmed and length-checked just like direct input.
					  GrafikKalendarzSchema.NazwaPlBeforeEdit?.Invoke(this, ref value); 
					  if (value != null)
						  value = value.TrimEnd(); 
					  if (value != null && value.Length > NazwaPlLength) throw new ValueToLongException(this, "NazwaPl", NazwaPlLength); 
					  // The important-field check comes after validation and before GetEdit, so a
					  // refused change throws before the record is written.
					  if (!AllowsEditImportantFields("NazwaPl")) throw new ColReadOnlyException(this, "NazwaPl");
					  GetEdit(record == null); 
					  record.NazwaPl = value; 
					  // For a row still in the Added state, an ImportantColumnVerifier for this
					  // column is queued on the session.
					  if (State == RowState.Added)
						  Session.Verifiers.Add(new ImportantColumnVerifier<GrafikKalendarz>((GrafikKalendarz)this, "NazwaPl"));
					GrafikKalendarzSchema.NazwaPlAfterEdit?.Invoke(this); }
			}
			public bool IsReadOnlyNazwaPl() { return IsReadOnly() || !AllowsEditImportantFields("NazwaPl"); }
			#endregion NazwaPl

			#region NazwaEn
			[MaxLength(NazwaEnLength)]
			public string NazwaEn
			{
				get { if (record == null) GetRecord();return record.NazwaEn; }
				set { 
					  // Follows the same sequence as NazwaPl: hook, trailing trim, 100-character
					  // limit, important-field check, write, then a verifier if the row was just
					  // added.
					  GrafikKalendarzSchema.NazwaEnBeforeEdit?.Invoke(this, ref value); 
					  if (value != null)
						  value = value.TrimEnd(); 
					  if (value != null && value.Length > NazwaEnLength) throw new ValueToLongException(this, "NazwaEn", NazwaEnLength); 
					  if (!AllowsEditImportantFields("NazwaEn")) throw new ColReadOnlyException(this, "NazwaEn");
					  GetEdit(record == null); 
					  record.NazwaEn = value; 
					  if (State == RowState.Added)
						  Session.Verifiers.Add(new ImportantColumnVerifier<GrafikKalendarz>((GrafikKalendarz)this, "NazwaEn"));
					GrafikKalendarzSchema.NazwaEnAfterEdit?.Invoke(this); }
			}
			public bool IsReadOnlyNazwaEn() { return IsReadOnly() || !AllowsEditImportantFields("NazwaEn"); }
			#endregion NazwaEn

			#region Kalendarz
			[Required]
			public KalendarzBase Kalendarz
			{
				// GetRowReference receives the stored field by ref, so resolving the row can
				// update the record's reference in place.
				get { if (record == null) GetRecord();return (KalendarzBase)GetRowReference(ref record.Kalendarz); }
				set { 
					  GrafikKalendarzSchema.KalendarzBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  // Null is rejected with RequiredException after GetEdit has run but before
					  // the record is written.
					  if (value == null) throw new RequiredException(this, "Kalendarz");
					  record.Kalendarz = value; 
					  // Resyncing the key keeps WgKalendarz lookups consistent with the new
					  // calendar. A detached row is skipped here.
					  if (State != RowState.Detached)
						  ResyncSet(TimeTrackingModule.keyInfoGrafikKalendarzKalendarz);
					GrafikKalendarzSchema.KalendarzAfterEdit?.Invoke(this); }
			}
			#endregion Kalendarz

			#region KalendarzRequiredVerifier
			/// <summary>
			/// Queued by OnAdded, so a new row that never gets a calendar fails verification even
			/// if the Kalendarz setter was never called.
			/// </summary>
			private class KalendarzRequiredVerifier : RequiredVerifier
			{
				internal KalendarzRequiredVerifier(IRow row) : base(row, "Kalendarz")
				{
				}
				protected override bool IsValid()
				{
					return ((GrafikKalendarzRow)Row).Kalendarz != null;
				}
			}
			#endregion KalendarzRequiredVerifier

			#region CzyDuty
			[Category("Ogólne")]
			[Caption("Czy kalendarz obsługuje dyżury")]
			public bool CzyDuty
			{
				get { if (record == null) GetRecord();return record.CzyDuty; }
				set { 
					  // The flag setters perform no validation; whatever value the BeforeEdit
					  // delegate leaves is stored as given.
					  GrafikKalendarzSchema.CzyDutyBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.CzyDuty = value; 
					GrafikKalendarzSchema.CzyDutyAfterEdit?.Invoke(this); }
			}
			#endregion CzyDuty

			#region CzyLb
			[Category("Ogólne")]
			[Caption("Czy kalendarz obsługuje przerwę na lancz")]
			public bool CzyLb
			{
				get { if (record == null) GetRecord();return record.CzyLb; }
				set { 
					  GrafikKalendarzSchema.CzyLbBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.CzyLb = value; 
					GrafikKalendarzSchema.CzyLbAfterEdit?.Invoke(this); }
			}
			#endregion CzyLb

			#region CzyWidelki
			[Category("Ogólne")]
			[Caption("Czy kalendarz obsługuje przerwę na lancz")]
			public bool CzyWidelki
			{
				get { if (record == null) GetRecord();return record.CzyWidelki; }
				set { 
					  GrafikKalendarzSchema.CzyWidelkiBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.CzyWidelki = value; 
					GrafikKalendarzSchema.CzyWidelkiAfterEdit?.Invoke(this); }
			}
			#endregion CzyWidelki

			#region CzyNotyNorma
			[Category("Ogólne")]
			[Caption("Czy notyfikacja o niezaplanowaniu normy")]
			public bool CzyNotyNorma
			{
				get { if (record == null) GetRecord();return record.CzyNotyNorma; }
				set { 
					  GrafikKalendarzSchema.CzyNotyNormaBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.CzyNotyNorma = value; 
					GrafikKalendarzSchema.CzyNotyNormaAfterEdit?.Invoke(this); }
			}
			#endregion CzyNotyNorma

			#region RodzajBlokady
			[Category("Ogólne")]
			[Caption("Rodzaj blokady dla zestawień czasu pracy")]
			public RodzajBlokady RodzajBlokady
			{
				get { if (record == null) GetRecord();return record.RodzajBlokady; }
				set { 
					  GrafikKalendarzSchema.RodzajBlokadyBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.RodzajBlokady = value; 
					GrafikKalendarzSchema.RodzajBlokadyAfterEdit?.Invoke(this); }
			}
			#endregion RodzajBlokady

			#region IloscDni
			[Category("Ogólne")]
			[Caption("Ilosc dni blokady w zestawieniach czasu pracy")]
			public int IloscDni
			{
				get { if (record == null) GetRecord();return record.IloscDni; }
				set { 
					  // There is no range check here. Zero, a negative number or any other int
					  // left by the hook is stored as given.
					  GrafikKalendarzSchema.IloscDniBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.IloscDni = value; 
					GrafikKalendarzSchema.IloscDniAfterEdit?.Invoke(this); }
			}
			#endregion IloscDni

			#region ExtraDaysOff
			[Category("Ogólne")]
			[Caption("Czy sa dodatkowe dni wolne")]
			public bool ExtraDaysOff
			{
				get { if (record == null) GetRecord();return record.ExtraDaysOff; }
				set { 
					  GrafikKalendarzSchema.ExtraDaysOffBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.ExtraDaysOff = value; 
					GrafikKalendarzSchema.ExtraDaysOffAfterEdit?.Invoke(this); }
			}
			#endregion ExtraDaysOff

			#region BlokadaDzienWstecz
			[Category("Ogólne")]
			[Caption("Ilosc dni blokady w zestawieniach czasu pracy")]
			public bool BlokadaDzienWstecz
			{
				get { if (record == null) GetRecord();return record.BlokadaDzienWstecz; }
				set { 
					  GrafikKalendarzSchema.BlokadaDzienWsteczBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.BlokadaDzienWstecz = value; 
					GrafikKalendarzSchema.BlokadaDzienWsteczAfterEdit?.Invoke(this); }
			}
			#endregion BlokadaDzienWstecz

			#region CzyNotyPlanPrzod
			[Category("Ogólne")]
			[Caption("czy notyfikacja o planowaniu do przodu mniej niż 7 dni")]
			public bool CzyNotyPlanPrzod
			{
				get { if (record == null) GetRecord();return record.CzyNotyPlanPrzod; }
				set { 
					  GrafikKalendarzSchema.CzyNotyPlanPrzodBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.CzyNotyPlanPrzod = value; 
					GrafikKalendarzSchema.CzyNotyPlanPrzodAfterEdit?.Invoke(this); }
			}
			#endregion CzyNotyPlanPrzod

			#region BlokadaPlanSobota
			[Category("Ogólne")]
			[Caption("Blokada planowania grafiku w sobote")]
			public bool BlokadaPlanSobota
			{
				get { if (record == null) GetRecord();return record.BlokadaPlanSobota; }
				set { 
					  GrafikKalendarzSchema.BlokadaPlanSobotaBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.BlokadaPlanSobota = value; 
					GrafikKalendarzSchema.BlokadaPlanSobotaAfterEdit?.Invoke(this); }
			}
			#endregion BlokadaPlanSobota

			#region BlokadaPlanNiedziela
			[Category("Ogólne")]
			[Caption("Blokada planowania grafiku w niedziele")]
			public bool BlokadaPlanNiedziela
			{
				get { if (record == null) GetRecord();return record.BlokadaPlanNiedziela; }
				set { 
					  GrafikKalendarzSchema.BlokadaPlanNiedzielaBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.BlokadaPlanNiedziela = value; 
					GrafikKalendarzSchema.BlokadaPlanNiedzielaAfterEdit?.Invoke(this); }
			}
			#endregion BlokadaPlanNiedziela

			#region BlokadaPlanSwieto
			[Category("Ogólne")]
			[Caption("Blokada planowania grafiku w święto")]
			public bool BlokadaPlanSwieto
			{
				get { if (record == null) GetRecord();return record.BlokadaPlanSwieto; }
				set { 
					  GrafikKalendarzSchema.BlokadaPlanSwietoBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.BlokadaPlanSwieto = value; 
					GrafikKalendarzSchema.BlokadaPlanSwietoAfterEdit?.Invoke(this); }
			}
			#endregion BlokadaPlanSwieto

			#region BlokadaPlanNocne
			[Category("Ogólne")]
			[Caption("Blokada planowania grafiku w porze nocnej")]
			public bool BlokadaPlanNocne
			{
				get { if (record == null) GetRecord();return record.BlokadaPlanNocne; }
				set { 
					  GrafikKalendarzSchema.BlokadaPlanNocneBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.BlokadaPlanNocne = value; 
					GrafikKalendarzSchema.BlokadaPlanNocneAfterEdit?.Invoke(this); }
			}
			#endregion BlokadaPlanNocne

			#region BlokadaZadaniowiec
			[Category("Ogólne")]
			[Caption("Blokada zmian dla pracownikie z kalendarzem zadaniowym")]
			public bool BlokadaZadaniowiec
			{
				get { if (record == null) GetRecord();return record.BlokadaZadaniowiec; }
				set { 
					  GrafikKalendarzSchema.BlokadaZadaniowiecBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.BlokadaZadaniowiec = value; 
					GrafikKalendarzSchema.BlokadaZadaniowiecAfterEdit?.Invoke(this); }
			}
			#endregion BlokadaZadaniowiec

			#region Warning35hNiedziela
			[Category("Ogólne")]
			[Caption("Czy przy niezachowaniu 35h w tygodniu zaczynajacym sie od niedzieli ma byc warning")]
			public bool Warning35hNiedziela
			{
				get { if (record == null) GetRecord();return record.Warning35hNiedziela; }
				set { 
					  GrafikKalendarzSchema.Warning35hNiedzielaBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.Warning35hNiedziela = value; 
					GrafikKalendarzSchema.Warning35hNiedzielaAfterEdit?.Invoke(this); }
			}
			#endregion Warning35hNiedziela

			#region DwaDniZaSwietoSobota
			[Category("Ogólne")]
			[Caption("Możliwość wyznaczenia dwóch dni za prace w świeto które jest w sobote")]
			public bool DwaDniZaSwietoSobota
			{
				get { if (record == null) GetRecord();return record.DwaDniZaSwietoSobota; }
				set { 
					  GrafikKalendarzSchema.DwaDniZaSwietoSobotaBeforeEdit?.Invoke(this, ref value); 
					  GetEdit(record == null); 
					  record.DwaDniZaSwietoSobota = value; 
					GrafikKalendarzSchema.DwaDniZaSwietoSobotaAfterEdit?.Invoke(this); }
			}
			#endregion DwaDniZaSwietoSobota

			/// <summary>
			/// Casts the base table, so this row must belong to a GrafikiKal table or the getter
			/// throws InvalidCastException.
			/// </summary>
			[Browsable(false)]
			public new GrafikiKal Table { get { return (GrafikiKal)base.Table; } }
			[Browsable(false)]
			public TimeTrackingModule Module { get { return Table.Module; } }
			
			#region TableInfo
			/// <summary>
			/// Returns the static table metadata held on TimeTrackingModule, shared by every row of
			/// this table.
			/// </summary>
			protected override Soneta.Business.App.TableInfo TableInfo { get { return TimeTrackingModule.GrafikiKalTableInfo; } }
			#endregion TableInfo
			#region CheckRights

			#region GetObjectRight
			/// <summary>
			/// Computes the rights as usual, then lets the OnCalcObjectRight delegate change them
			/// by ref. With no delegate set, the computed value is returned unchanged.
			/// </summary>
			public sealed override AccessRights GetObjectRight()
			{
				AccessRights r = CalcObjectRight();
				GrafikKalendarzSchema.OnCalcObjectRight?.Invoke(this, ref r);
				return r;
			}
			#endregion GetObjectRight

			#region GetParentsObjectRight
			/// <summary>
			/// Uses the same pattern for the parents' rights: the computed value can be overridden
			/// by the OnCalcParentsObjectRight delegate.
			/// </summary>
			protected sealed override AccessRights GetParentsObjectRight()
			{
				AccessRights r = CalcParentsObjectRight();
				GrafikKalendarzSchema.OnCalcParentsObjectRight?.Invoke(this, ref r);
				return r;
			}
			#endregion GetParentsObjectRight

			/// <summary>
			/// Starts from false, so the row counts as editable unless the OnCalcReadOnly delegate
			/// sets the value to true.
			/// </summary>
			protected override bool CalcReadOnly()
			{
				bool r = false;
				GrafikKalendarzSchema.OnCalcReadOnly?.Invoke(this, ref r);
				return r;
			}
			#endregion CheckRights
			#region AfterLoad
			/// <summary>
			/// Base handling runs first. Then the required-calendar verifier is queued, and only
			/// after that is the OnAdded delegate called.
			/// </summary>
			protected override void OnAdded() 
			{ 
				base.OnAdded(); 
				Session.Verifiers.Add(new KalendarzRequiredVerifier(this));
				GrafikKalendarzSchema.OnAdded?.Invoke(this);
			} 
			/// <summary>
			/// This and each of the later lifecycle overrides call the base method first and then
			/// the matching schema delegate, if one is set.
			/// </summary>
			protected override void OnLoaded() 
			{ 
				base.OnLoaded();
				GrafikKalendarzSchema.OnLoaded?.Invoke(this);
			} 
			#endregion AfterLoad
			#region BeforeEdits
			protected override void OnEditing() 
			{
				base.OnEditing();
				GrafikKalendarzSchema.OnEditing?.Invoke(this);
			} 
			#endregion BeforeEdits
			protected override void OnDeleting() 
			{
				base.OnDeleting();
				GrafikKalendarzSchema.OnDeleting?.Invoke(this);
			}
			protected override void OnDeleted() 
			{
				base.OnDeleted();
				GrafikKalendarzSchema.OnDeleted?.Invoke(this);
			}
			protected override void OnRepacked()
			{
				base.OnRepacked();
				GrafikKalendarzSchema.OnRepacked?.Invoke(this);
			}
		}
		#endregion GrafikKalendarzRow

		#region GrafikKalendarzRecord
		/// <summary>
		/// Plain storage for one row's column values; Load fills it and Clone copies it.
		/// </summary>
		public sealed class GrafikKalendarzRecord : GuidedRecord
		{
			[Required]
			[ParentTable(nameof(KalendarzBase))]
			public IRow Kalendarz;
			[MaxLength(GrafikKalendarzRow.NazwaPlLength)]
			public string NazwaPl = "";
			[MaxLength(GrafikKalendarzRow.NazwaEnLength)]
			public string NazwaEn = "";
			public bool CzyDuty;
			public bool CzyLb;
			public bool CzyWidelki;
			public bool CzyNotyNorma;
			public RodzajBlokady RodzajBlokady;
			public int IloscDni;
			public bool ExtraDaysOff;
			public bool BlokadaDzienWstecz;
			public bool CzyNotyPlanPrzod;
			public bool BlokadaPlanSobota;
			public bool BlokadaPlanNiedziela;
			public bool BlokadaPlanSwieto;
			public bool BlokadaPlanNocne;
			public bool BlokadaZadaniowiec;
			public bool Warning35hNiedziela;
			public bool DwaDniZaSwietoSobota;
			/// <summary>
			/// MemberwiseClone makes a shallow copy: strings, flags and numbers are copied, while
			/// the clone's Kalendarz field refers to the same IRow object.
			/// </summary>
			public override Record Clone() { return (GrafikKalendarzRecord)MemberwiseClone(); }
			public override void Load(RecordReader creator)
			{
				Guid = creator.Read_guid();
				NazwaPl = creator.Read_string();
				NazwaEn = creator.Read_string();
				// The calendar is read as a row reference into the table named Kalendarze.
				Kalendarz = creator.Read_Row("Kalendarze");
				CzyDuty = creator.Read_boolean();
				CzyLb = creator.Read_boolean();
				CzyWidelki = creator.Read_boolean();
				CzyNotyNorma = creator.Read_boolean();
				// The value is read as an int and cast directly to RodzajBlokady.
				RodzajBlokady = (RodzajBlokady)creator.Read_int();
				IloscDni = creator.Read_int();
				ExtraDaysOff = creator.Read_boolean();
				BlokadaDzienWstecz = creator.Read_boolean();
				CzyNotyPlanPrzod = creator.Read_boolean();
				BlokadaPlanSobota = creator.Read_boolean();
				BlokadaPlanNiedziela = creator.Read_boolean();
				BlokadaPlanSwieto = creator.Read_boolean();
				BlokadaPlanNocne = creator.Read_boolean();
				BlokadaZadaniowiec = creator.Read_boolean();
				Warning35hNiedziela = creator.Read_boolean();
				DwaDniZaSwietoSobota = creator.Read_boolean();
			}
		}
		#endregion GrafikKalendarzRecord
	}
}
