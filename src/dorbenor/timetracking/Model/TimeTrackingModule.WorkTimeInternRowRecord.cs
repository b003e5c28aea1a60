/*
 * Exposes a workflow-driven request row to the Soneta business layer, with each property backed by
 * a field of WorkTimeInternRecord. Getters fetch the record on demand before reading it. Setters
 * follow one sequence: an optional schema BeforeEdit hook can rewrite the value, GetEdit opens the
 * row for editing, the record field is written, dependent keys are resynced, and an AfterEdit hook
 * runs. Rights, read-only state and lifecycle events pass through matching static hooks on
 * WorkTimeInternSchema. Newly added rows register three session verifiers for their required
 * fields. The record class copies itself for edits and fills its fields from a RecordReader in a
 * fixed column order.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Drawing;
using Soneta.Core;
using Soneta.Business.App;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Workflow;

using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
	public partial class TimeTrackingModule : Soneta.Business.Module
	{
		public abstract partial class WorkTimeInternRow : GuidedRow, IRowInvoker
		{
			[Description("Określa date akceptacji wniosku")]
			[Category("Ogólne")]
			[Caption("Data akceptacji")]
			public Date DataAkceptacji
			{
				get
				{
					// The record is fetched lazily, so the first read of any property after the
					// row is created or unloaded triggers GetRecord; every getter in this class
					// repeats this guard.
					if (record == null)
						GetRecord();
					return record.DataAkceptacji;
				}
				set
				{
					// The hook receives the value by ref, so it can replace what the caller
					// passed; the replaced value is what reaches the record and any later check.
					if (WorkTimeInternSchema.DataAkceptacjiBeforeEdit != null) 
						WorkTimeInternSchema.DataAkceptacjiBeforeEdit(this, ref value);
					// GetEdit runs only after the BeforeEdit hook, so a hook that throws leaves
					// the row without an edit started; the flag tells GetEdit whether the record
					// still has to be fetched.
					GetEdit(record == null);
					record.DataAkceptacji = value;
					if (WorkTimeInternSchema.DataAkceptacjiAfterEdit != null)
						WorkTimeInternSchema.DataAkceptacjiAfterEdit(this);
				}
			}

			[Description("Określa date anulowania wniosku")]
			[Category("Ogólne")]
			[Caption("Data anulowania wniosku")]
			public Date DataAnulowania
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.DataAnulowania;
				}
				set
				{
					if (WorkTimeInternSchema.DataAnulowaniaBeforeEdit != null) 
						WorkTimeInternSchema.DataAnulowaniaBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.DataAnulowania = value;
					if (WorkTimeInternSchema.DataAnulowaniaAfterEdit != null)
						WorkTimeInternSchema.DataAnulowaniaAfterEdit(this);
				}
			}

			[Description("Definicja wniosku")]
			[Category("Ogólne")]
			[Caption("Definicja wniosku")]
			public DefWniosku Definicja
			{
				get
				{
					if (record == null)
						GetRecord();
					// The reference is passed by ref so GetRowReference can resolve the stored
					// IRow field in place. This property has no setter here, so the definition is
					// not changeable through this class.
					return (DefWniosku)GetRowReference(ref record.Definicja);
				}
			}
			
			[Description("Określa pracownika który składa wniosek")]
			[Category("Ogólne")]
			[Caption("Pracownik")]
			[Required]
			public virtual Pracownik Pracownik
			{
				get
				{
					if (record == null)
						GetRecord();
					// Pracownik is read-only through this class even though it is marked required;
					// the record's Pracownik field carries the same Required attribute.
					return (Pracownik)GetRowReference(ref record.Pracownik);
				}
			}
			
			[Description("Określa kierownika który akceptuje wniosek")]
			[Category("Ogólne")]
			[Caption("Kierownik")]
			[Required]
			public virtual Pracownik Kierownik
			{
				get
				{
					if (record == null)
						GetRecord();
					return (Pracownik)GetRowReference(ref record.Kierownik);
				}
				set
				{
					if (WorkTimeInternSchema.KierownikBeforeEdit != null) 
						WorkTimeInternSchema.KierownikBeforeEdit(this, ref value);
					GetEdit(record == null);
					// The null check sees the value after the BeforeEdit hook, so a hook may turn
					// null into a valid manager. It runs after GetEdit, so a rejected null still
					// leaves the row in edit mode with the old manager kept.
					if(value == null)
						throw new RequiredException(this, "Kierownik");
					record.Kierownik = value;
					// A row whose State is None skips the resync; for any other state, the key
					// built on the manager is refreshed so lookups by manager see the new value.
					if(State != RowState.None)
						ResyncSet(keyInfoWorkTimeInternKierownik);
					if (WorkTimeInternSchema.KierownikAfterEdit != null)
						WorkTimeInternSchema.KierownikAfterEdit(this);
				}
			}

			[Description("Określa kierownika który akceptuje anulowanie wniosku")]
			[Category("Ogólne")]
			[Caption("Kierownik")]
			public virtual Pracownik AnulowanieKierownik
			{
				get
				{
					if (record == null)
						GetRecord();
					return (Pracownik)GetRowReference(ref record.AnulowanieKierownik);
				}
				set
				{
					if (WorkTimeInternSchema.AnulowanieKierownikBeforeEdit != null) 
						WorkTimeInternSchema.AnulowanieKierownikBeforeEdit(this, ref value);
					GetEdit(record == null);
					// Unlike Kierownik, null is accepted here, which clears the cancellation
					// manager.
					record.AnulowanieKierownik = value;
					if(State != RowState.None)
						ResyncSet(keyInfoWorkTimeInternAnulowanieKierownik);
					if (WorkTimeInternSchema.AnulowanieKierownikAfterEdit != null)
						WorkTimeInternSchema.AnulowanieKierownikAfterEdit(this);
				}
			}
			
			[Description("Określa proces workflow który obsługuje wniosek")]
			[Category("Ogólne")]
			[Caption("WFWorkflow")]
			[Required]
			public virtual WFWorkflow WFWorkflow
			{
				get
				{
					if (record == null)
						GetRecord();
					return (WFWorkflow)GetRowReference(ref record.WFWorkflow);
				}
				set
				{
					if (WorkTimeInternSchema.WFWorkflowBeforeEdit != null) 
						WorkTimeInternSchema.WFWorkflowBeforeEdit(this, ref value);
					GetEdit(record == null);
					// Same rule as Kierownik: null is rejected with RequiredException after the
					// hook and GetEdit, before the record is touched.
					if(value == null)
						throw new RequiredException(this, "WFWorkflow");
					record.WFWorkflow = value;
					if(State != RowState.None)
					{
						// The workflow value takes part in three key infos, so all three are
						// resynced; leaving one out would keep that key ordered by the old
						// workflow.
						ResyncSet(keyInfoWorkTimeInternWFWorkflow);
						ResyncSet(keyInfoWorkTimeInternWgPracownikWfWorkflow);
						ResyncSet(keyInfoWorkTimeInternWgPracownikDefinicjaWfWorkflow);
					}
					if (WorkTimeInternSchema.WFWorkflowAfterEdit != null)
						WorkTimeInternSchema.WFWorkflowAfterEdit(this);
				}
			}

			[Description("Określa proces workflow który obsługuje wniosek")]
			[Category("Ogólne")]
			[Caption("WFWorkflow")]
			public virtual WFWorkflow AnulowanieWFWorkflow
			{
				get
				{
					if (record == null)
						GetRecord();
					return (WFWorkflow)GetRowReference(ref record.AnulowanieWFWorkflow);
				}
				set
				{
					if (WorkTimeInternSchema.AnulowanieWFWorkflowBeforeEdit != null) 
						WorkTimeInternSchema.AnulowanieWFWorkflowBeforeEdit(this, ref value);
					GetEdit(record == null);
					// Null is allowed, so a request can have no cancellation workflow; only one
					// key info depends on this field.
					record.AnulowanieWFWorkflow = value;
					if(State != RowState.None)
						ResyncSet(keyInfoWorkTimeInternAnulowanieWFWorkflow);
					if (WorkTimeInternSchema.AnulowanieWFWorkflowAfterEdit != null)
						WorkTimeInternSchema.AnulowanieWFWorkflowAfterEdit(this);
				}
			}
			
			[Description("Określa aktualny status wniosku")]
			[Category("Ogólne")]
			[Caption("Status")]
			public StatusWniosku StatusWniosku
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.StatusWniosku;
				}
				set
				{
					if (WorkTimeInternSchema.StatusWnioskuBeforeEdit != null) 
						WorkTimeInternSchema.StatusWnioskuBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.StatusWniosku = value;
					if (WorkTimeInternSchema.StatusWnioskuAfterEdit != null)
						WorkTimeInternSchema.StatusWnioskuAfterEdit(this);
				}
			}
			
			[Caption("Komentarz")]
			public MemoText Komentarz
			{
				get
				{
					if (record == null)
						GetRecord();
					// A missing memo is created on first read and stored in the record, so callers
					// never receive null from this getter.
					if (record.Komentarz == null)
						record.Komentarz = CreateMemoText("Komentarz");
					return record.Komentarz;
				}
				set
				{
					if (WorkTimeInternSchema.KomentarzBeforeEdit != null) 
						WorkTimeInternSchema.KomentarzBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.Komentarz = value;
					if (WorkTimeInternSchema.KomentarzAfterEdit != null)
						WorkTimeInternSchema.KomentarzAfterEdit(this);
				}
			}
			
			[Caption("Komentarz")]
			public MemoText HistoriaKomentarzy
			{
				get
				{
					if (record == null)
						GetRecord();
					// Same lazy creation as Komentarz, under its own field name, so the two memos
					// stay separate.
					if (record.HistoriaKomentarzy == null)
						record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
					return record.HistoriaKomentarzy;
				}
				set
				{
					if (WorkTimeInternSchema.HistoriaKomentarzyBeforeEdit != null) 
						WorkTimeInternSchema.HistoriaKomentarzyBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.HistoriaKomentarzy = value;
					if (WorkTimeInternSchema.HistoriaKomentarzyAfterEdit != null)
						WorkTimeInternSchema.HistoriaKomentarzyAfterEdit(this);
				}
			}
			
			[Caption("Dzień")]
			public Date Dzien
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.Dzien;
				}
				set
				{
					if (WorkTimeInternSchema.DzienBeforeEdit != null) 
						WorkTimeInternSchema.DzienBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.Dzien = value;
					// The day is part of a key info ordered by employee and day, so changing it
					// resyncs that key once the row has a state.
					if(State != RowState.None)
						ResyncSet(keyInfoWorkTimeInternWgPracownikDzien);
					if (WorkTimeInternSchema.DzienAfterEdit != null)
						WorkTimeInternSchema.DzienAfterEdit(this);
				}
			}
			
			[Caption("Od godziny")]
			public Time OdGodz
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.OdGodz;
				}
				set
				{
					if (WorkTimeInternSchema.OdGodzBeforeEdit != null) 
						WorkTimeInternSchema.OdGodzBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.OdGodz = value;
					if (WorkTimeInternSchema.OdGodzAfterEdit != null)
						WorkTimeInternSchema.OdGodzAfterEdit(this);
				}
			}
			
			[Caption("Ilość godzin do odbioru")]
			public Time Czas
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.Czas;
				}
				set
				{
					if (WorkTimeInternSchema.CzasBeforeEdit != null) 
						WorkTimeInternSchema.CzasBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.Czas = value;
					if (WorkTimeInternSchema.CzasAfterEdit != null)
						WorkTimeInternSchema.CzasAfterEdit(this);
				}
			}
			
			[Caption("Odbierany dzień")]
			public int OdbieraneDni
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.OdbieraneDni;
				}
				set
				{
					if (WorkTimeInternSchema.OdbieraneDniBeforeEdit != null) 
						WorkTimeInternSchema.OdbieraneDniBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.OdbieraneDni = value;
					if (WorkTimeInternSchema.OdbieraneDniAfterEdit != null)
						WorkTimeInternSchema.OdbieraneDniAfterEdit(this);
				}
			}
			
			[Caption("Typ")]
			public TypOdbioru TypOdbioru
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.TypOdbioru;
				}
				set
				{
					if (WorkTimeInternSchema.TypOdbioruBeforeEdit != null) 
						WorkTimeInternSchema.TypOdbioruBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.TypOdbioru = value;
					if (WorkTimeInternSchema.TypOdbioruAfterEdit != null)
						WorkTimeInternSchema.TypOdbioruAfterEdit(this);
				}
			}
			
			[Caption("Godzina rozpoczęcia pracy poprzedniego dnia")]
			public Time OdGodzDay
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.OdGodzDay;
				}
				set
				{
					if (WorkTimeInternSchema.OdGodzDayBeforeEdit != null) 
						WorkTimeInternSchema.OdGodzDayBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.OdGodzDay = value;
					if (WorkTimeInternSchema.OdGodzDayAfterEdit != null)
						WorkTimeInternSchema.OdGodzDayAfterEdit(this);
				}
			}

			public FromTo OkresRoliczeniowy
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.OkresRoliczeniowy;
				}
				set
				{
					if (WorkTimeInternSchema.OkresRoliczeniowyBeforeEdit != null) 
						WorkTimeInternSchema.OkresRoliczeniowyBeforeEdit(this, ref value);
					// No key depends on this period, so unlike the reference setters there is no
					// resync step.
					GetEdit(record == null);
					record.OkresRoliczeniowy = value;
					if (WorkTimeInternSchema.OkresRoliczeniowyAfterEdit != null)
						WorkTimeInternSchema.OkresRoliczeniowyAfterEdit(this);
				}
			}
			
			[Caption("Czy była dodatkowa akceptacja")]
			public bool BylaDodatkowaAkceptacja
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.BylaDodatkowaAkceptacja;
				}
				set
				{
					if (WorkTimeInternSchema.BylaDodatkowaAkceptacjaBeforeEdit != null) 
						WorkTimeInternSchema.BylaDodatkowaAkceptacjaBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.BylaDodatkowaAkceptacja = value;
					if (WorkTimeInternSchema.BylaDodatkowaAkceptacjaAfterEdit != null)
						WorkTimeInternSchema.BylaDodatkowaAkceptacjaAfterEdit(this);
				}
			}
			
			[Caption("Czy była dodatkowa akceptacja anulowania")]
			public bool BylaDodatkowaAkceptacjaAnulowanie
			{
				get
				{
					if (record == null)
						GetRecord();
					return record.BylaDodatkowaAkceptacjaAnulowanie;
				}
				set
				{
					if (WorkTimeInternSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit != null) 
						WorkTimeInternSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit(this, ref value);
					GetEdit(record == null);
					record.BylaDodatkowaAkceptacjaAnulowanie = value;
					if (WorkTimeInternSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit != null)
						WorkTimeInternSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit(this);
				}
			}
			
			[ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
			public SubTable<ZmianyIWniosek> ZmianyIWnioski
			{
				get
				{
					// A new subtable is built on each read from the WgWniosek key of the core
					// module's table, filtered to rows whose Wniosek points at this row.
					return (SubTable<ZmianyIWniosek>)((TimeTrackingCoreModule.ZmianyIWniosekTable)Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek.CreateSubTable(this);
				}
			}

			[ChildTable("WniosekStrefa", "dorbenor.timetracking.Model.WniosekStrefa", "WorkTimeIntern")]
			public SubTable<WniosekStrefa> NadgodzinyStrefa
			{
				get
				{
					// Child zone rows come from the WgWorkTimeIntern key of WnioskiStrefy, limited
					// to this row as parent.
					return (SubTable<WniosekStrefa>)Table.Module.WnioskiStrefy.WgWorkTimeIntern.CreateSubTable(this);
				}
			}
			
			[ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "WorkTimeIntern")]
			public SubTable<ZmianyWniosek> ZmianyWnioski
			{
				get
				{
					return (SubTable<ZmianyWniosek>)Table.Module.ZmianyWnioski.WgWorkTimeIntern.CreateSubTable(this);
				}
			}
			[Browsable(false)]
			public new WorkTimeInterns Table { get { return (WorkTimeInterns)base.Table; } }
			[Browsable(false)]
			public TimeTrackingModule Module { get { return Table.Module; } }
			protected override TableInfo TableInfo { get { return TimeTrackingModule.WorkTimeInternsTableInfo; } }
			public sealed override AccessRights GetObjectRight()
			{
				// The base calculation runs first and the schema hook can then raise or lower the
				// result by ref; the method is sealed, so derived rows cannot skip the hook.
				AccessRights ar = CalcObjectRight();
				if (WorkTimeInternSchema.OnCalcObjectRight != null)
					WorkTimeInternSchema.OnCalcObjectRight(this, ref ar);
				return ar;
			}
			protected sealed override AccessRights GetParentsObjectRight()
			{
				// Same pattern for rights inherited from parent rows: computed value first, then
				// the optional hook adjustment.
				AccessRights ar = CalcParentsObjectRight();
				if (WorkTimeInternSchema.OnCalcParentsObjectRight != null)
					WorkTimeInternSchema.OnCalcParentsObjectRight(this, ref ar);
				return ar;

			}
			protected override bool CalcReadOnly()
			{
				// The row starts editable and only the OnCalcReadOnly hook can mark it read-only;
				// with no hook attached the result is always false.
				bool ar = false;
				if (WorkTimeInternSchema.OnCalcReadOnly != null)
					WorkTimeInternSchema.OnCalcReadOnly(this, ref ar);
				return ar;
			}		
			protected override void OnAdded()
			{
				base.OnAdded();
				// The three verifiers are registered only here, for rows added in this session;
				// OnLoaded adds none, so rows read from storage are not checked by them unless
				// they are added again.
				base.Session.Verifiers.Add(new DataRequiredVerifier(this));
				base.Session.Verifiers.Add(new KierownikRequiredVerifier(this));
				base.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
				
				// The schema hook runs after the base handler and after the verifiers are queued,
				// so hook code sees a fully registered new row.
				if (WorkTimeInternSchema.OnAdded != null)
					WorkTimeInternSchema.OnAdded(this);
			}

			protected override void OnLoaded()
			{
				// Each lifecycle override below calls the base handler first and then the matching
				// schema hook, so hooks always observe the base state change.
				base.OnLoaded();
				
				if (WorkTimeInternSchema.OnLoaded != null)
					WorkTimeInternSchema.OnLoaded(this);
			}

			protected override void OnEditing()
			{
				base.OnEditing();
				
				if (WorkTimeInternSchema.OnEditing != null)
					WorkTimeInternSchema.OnEditing(this);
			}
			
			protected override void OnDeleting()
			{
				base.OnDeleting();
				
				if (WorkTimeInternSchema.OnDeleting != null)
					WorkTimeInternSchema.OnDeleting(this);
			}

			protected override void OnDeleted()
			{
				base.OnDeleted();
				
				if (WorkTimeInternSchema.OnDeleted != null)
					WorkTimeInternSchema.OnDeleted(this);
			}

			protected override void OnRepacked()
			{
				base.OnRepacked();
				
				if (WorkTimeInternSchema.OnRepacked != null)
					WorkTimeInternSchema.OnRepacked(this);
			}

			void IRowInvoker.Invoke(Action<RowBase> invoker)
			{
				// The invoker receives the Numer row rather than this row, so callers walking rows
				// through IRowInvoker reach the document number object.
				invoker(Numer);
			}

			/// <summary>
			/// Checks the Data field of the row; Date.MinValue counts as not filled in, so a
			/// default Date fails verification.
			/// </summary>
			class DataRequiredVerifier : RequiredVerifier
			{
				internal DataRequiredVerifier(IRow row)  : base(row, "Data") {}
				protected override bool IsValid() { return ((WorkTimeInternRow)Row).Data != Date.MinValue; }
			}
			
			class KierownikRequiredVerifier : RequiredVerifier
			{
				internal KierownikRequiredVerifier(IRow row)  : base(row, "Kierownik") {}
				/// <summary>
				/// Reads through the Kierownik getter, so a record that is not yet fetched is
				/// loaded before the check.
				/// </summary>
				protected override bool IsValid() { return ((WorkTimeInternRow)Row).Kierownik != null; }
			}
			
			class WFWorkflowRequiredVerifier : RequiredVerifier
			{
				internal WFWorkflowRequiredVerifier(IRow row)  : base(row, "WFWorkflow") {}
				/// <summary>
				/// Fails when the workflow reference resolves to null.
				/// </summary>
				protected override bool IsValid() { return ((WorkTimeInternRow)Row).WFWorkflow != null; }
			}
			
		}

		/// <summary>
		/// Holds the raw column values for one row; references are kept as IRow and turned into
		/// typed rows by the getters of WorkTimeInternRow.
		/// </summary>
		public sealed class WorkTimeInternRecord : GuidedRecord
		{
			/// <summary>
			/// Each record starts with its own number record, so records never share one by
			/// default.
			/// </summary>
			public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
			[MaxLength(10)]
			public string Symbol = "";
			[Required]
			public Date Data;
			public Date DataAkceptacji;
			public Date DataAnulowania;
			[ParentTable("DefWniosku")] 
			public IRow Definicja;
			[Required]
			[ParentTable("Pracownik")] 
			public IRow Pracownik;
			[Required]
			[ParentTable("Pracownik")] 
			public IRow Kierownik;
			[ParentTable("Pracownik")] 
			public IRow AnulowanieKierownik;
			[Required]
			[ParentTable("WFWorkflow")] 
			public IRow WFWorkflow;
			[ParentTable("WFWorkflow")] 
			public IRow AnulowanieWFWorkflow;
			public StatusWniosku StatusWniosku;
			public MemoText Komentarz;
			public MemoText HistoriaKomentarzy;
			public Date Dzien;
			public Time OdGodz;
			public Time Czas;
			public int OdbieraneDni;
			public TypOdbioru TypOdbioru;
			public Time OdGodzDay;
			/// <summary>
			/// Read through Read_FromTo in Load.
			/// </summary>
			public FromTo OkresRoliczeniowy;
			public bool BylaDodatkowaAkceptacja;
			public bool BylaDodatkowaAkceptacjaAnulowanie;
			public override Record Clone()
			{
				// MemberwiseClone copies fields shallowly, so the reference-typed Numer and both
				// memos are cloned separately below; IRow references stay shared because they
				// point at other rows, not at owned data.
				WorkTimeInternRecord recordclone = (WorkTimeInternRecord)MemberwiseClone();
				recordclone.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)this.Numer.Clone();
				// A memo that was never created stays null in the copy, matching the lazy creation
				// in the row getters.
				if(this.Komentarz != null)
					recordclone.Komentarz = this.Komentarz.Clone();
				if(this.HistoriaKomentarzy != null)
					recordclone.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                return recordclone;
			}
			public override void Load(RecordReader creator)
			{
				// Fields are read in strict sequence from the reader, so this order must match the
				// stored column order; inserting a field anywhere but its matching position would
				// shift every later value into the wrong member.
				Guid res = creator.Read_guid();
				this.Guid = res;
				// The number record reads its own columns from the same reader, right after the
				// Guid and before Symbol.
				this.Numer.Load(creator);
				string res0 = creator.Read_string();
				this.Symbol = res0;
				Date res1 = creator.Read_date();
				this.Data = res1;
				Date res2 = creator.Read_date();
				this.DataAkceptacji = res2;
				Date res3 = creator.Read_date();
				this.DataAnulowania = res3;
				// Each reference is read with the name of its target table, so both managers use
				// Pracownicy and both workflows use WFWorkflows.
				IRow res4 = (IRow)creator.Read_Row("DefWnioski");
				this.Definicja = res4;
				IRow res5 = (IRow)creator.Read_Row("Pracownicy");
				this.Pracownik = res5;
				IRow res6 = (IRow)creator.Read_Row("Pracownicy");
				this.Kierownik = res6;
				IRow res7 = (IRow)creator.Read_Row("Pracownicy");
				this.AnulowanieKierownik = res7;
				IRow res8 = (IRow)creator.Read_Row("WFWorkflows");
				this.WFWorkflow = res8;
				IRow res9 = (IRow)creator.Read_Row("WFWorkflows");
				this.AnulowanieWFWorkflow = res9;
				// Enums are stored as integers and cast back, so a stored 2 becomes the
				// StatusWniosku member with value 2; the same applies to TypOdbioru below.
				StatusWniosku res10 = (StatusWniosku)creator.Read_int();
				this.StatusWniosku = res10;
				Date res11 = creator.Read_date();
				this.Dzien = res11;
				Time res12 = creator.Read_time();
				this.OdGodz = res12;
				Time res13 = creator.Read_time();
				this.Czas = res13;
				int res14 = creator.Read_int();
				this.OdbieraneDni = res14;
				TypOdbioru res15 = (TypOdbioru)creator.Read_int();
				this.TypOdbioru = res15;
				Time res16 = creator.Read_time();
				this.OdGodzDay = res16;
				FromTo res17 = creator.Read_FromTo();
				this.OkresRoliczeniowy = res17;
				// The two flags are the last columns, read as booleans in the same order as they
				// are declared.
				bool res18 = creator.Read_boolean();
				this.BylaDodatkowaAkceptacja = res18;
				bool res19 = creator.Read_boolean();
				this.BylaDodatkowaAkceptacjaAnulowanie = res19;
			}
		}
	}
}
