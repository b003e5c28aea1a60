/*
 * Holds the generated data row for a vacancy change request. Each property reads from a backing
 * record that is loaded on first access. Each setter runs the same pipeline: a static before-edit
 * hook on ZmianaWakatuSchema that may rewrite the value, then validation, then GetEdit, then the
 * record write, then key resync and queued session verifiers for some fields, and last the
 * after-edit hook. Every hook and verifier receives `(ZmianaWakatu)this`, so any instance of this
 * abstract row must be a ZmianaWakatu, or the cast throws InvalidCastException.
 */
namespace dorbenor.timetracking.Model;

using Soneta.Business;
using Soneta.HR;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Weryfikatory;
using System;

public partial class TimeTrackingModule : Module  {

	#region ZmianaWakatuRow

public abstract partial class ZmianaWakatuRow : GuidedRow, IRowInvoker
	{
		/// <summary>
		/// Holds the document number as a child object. It is created with the row and bound to it
		/// by initializer under the member name "Numer".
		/// </summary>
		[global::System.ComponentModel.Description("Informacje o numerze procesu")]
		[global::System.ComponentModel.Category("Ogólne")]
		public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();

		/// <summary>
		/// Both constructors call this, so Numer is attached to its parent row whichever way the
		/// row is built.
		/// </summary>
		private void initializer()
		{
			Numer.AssignParent(this, "Numer");
		}
		/// <summary>
		/// The creator argument is not read here. This constructor differs from the other one only
		/// in the flag passed to the GuidedRow base and in not touching the record.
		/// </summary>
		protected ZmianaWakatuRow(Soneta.Business.RowCreator creator) : base(false)
		{ initializer(); }

		/// <summary>
		/// Builds a new row for a given request definition. Definicja has no setter, so this
		/// constructor is the only place in this class where it is assigned.
		/// </summary>
		protected ZmianaWakatuRow(DefWniosku definicja) : base(true)
		{
			initializer();
			// The record is fetched before writing to it, so record.Definicja is not dereferenced
			// on a null record.
			this.GetRecord();
			// The write goes straight to the record and bypasses any schema hook or verifier.
			this.record.Definicja = definicja;
		}

		/// <summary>
		/// Returns null, so this row reports no primary row to the framework.
		/// </summary>
		protected override Soneta.Business.Row PrimaryRow { get { return null; } }

		[MaxLength(TimeTrackingModule.ZmianaWakatuRow.SymbolLength)]		
		public string Symbol
		{
			get
			{
 				// Every getter in this class lazily loads the record the same way before reading a
 				// field.
 				if (record == null) this.GetRecord();
				return record.Symbol;
			}
			set
			{
				// The hook receives the value by ref, so it can replace it before trimming and the
				// length check see it.
				ZmianaWakatuSchema.SymbolBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				if (value != null)
				  value = value.TrimEnd();
				// A null Symbol that survives the hook skips the length check. Trailing
				// spaces are trimmed before counting, so "AB  " counts as 2 characters.
				if (value != null && (value).Length > TimeTrackingModule.ZmianaWakatuRow.SymbolLength)
					throw new Soneta.Business.ValueToLongException(this, "Symbol", TimeTrackingModule.ZmianaWakatuRow.SymbolLength);
				
				// The edit is opened only after the value passed validation, so a too-long Symbol
				// throws before any edit begins. The first argument is true when no record has
				// been loaded yet.
				GetEdit(record == null, false);

				record.Symbol = value;
				
				ZmianaWakatuSchema.SymbolAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[global::System.ComponentModel.Description("Określa date dodania procesu")]
				[global::System.ComponentModel.Category("Ogólne")]
[Caption("Data dodania")]
				[Required]
		public Date Data
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.Data;
			}
			set
			{
				ZmianaWakatuSchema.DataBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				// Date.MinValue counts as "not set" for this required field. The check runs after
				// the hook, so a hook may supply a real date in place of an empty one, and before
				// GetEdit, so a rejected date opens no edit.
				if (value == Date.MinValue) throw new Soneta.Business.RequiredException(this, "Data");
				GetEdit(record == null, false);

				record.Data = value;
				
				ZmianaWakatuSchema.DataAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[global::System.ComponentModel.Description("Określa date akceptacji procesu")]
				[global::System.ComponentModel.Category("Ogólne")]
[Caption("Data akceptacji")]
						public Date DataAkceptacji
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.DataAkceptacji;
			}
			set
			{
				// Unlike Data, this date has no required check, so Date.MinValue is stored as
				// given.
				ZmianaWakatuSchema.DataAkceptacjiBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.DataAkceptacji = value;
				
				ZmianaWakatuSchema.DataAkceptacjiAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[global::System.ComponentModel.Description("Definicja wniosku")]
				[global::System.ComponentModel.Category("Ogólne")]
[Caption("Definicja wniosku")]
					public DefWniosku Definicja
		{
			get
			{
 				if (record == null) this.GetRecord();
				// The field is read-only here; GetRowReference turns the stored reference into the
				// DefWniosku row.
				return (DefWniosku)GetRowReference(ref record.Definicja);
			}
		}
		
		[global::System.ComponentModel.Description("Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu")]
				[global::System.ComponentModel.Category("Ogólne")]
[Caption("Kierownik")]
				virtual public Soneta.Kadry.Pracownik Kierownik
		{
			get
			{
 				if (record == null) this.GetRecord();
				return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Kierownik);
			}
			set
			{
				ZmianaWakatuSchema.KierownikBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.Kierownik = value;
				
				// The key resync runs only for a row whose State is not None, so it is skipped for
				// a row in that state. A key built on Kierownik is refreshed after the new value
				// is written.
				if (State != RowState.None)
					ResyncSet(keyInfoZmianaWakatuKierownik);

				ZmianaWakatuSchema.KierownikAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}

		/// <summary>
		/// Shares its description and caption with Kierownik but is stored in its own record field
		/// and resyncs its own key.
		/// </summary>
		[global::System.ComponentModel.Description("Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu")]
				[global::System.ComponentModel.Category("Ogólne")]
[Caption("Kierownik")]
				virtual public Soneta.Kadry.Pracownik KierownikBackup
		{
			get
			{
 				if (record == null) this.GetRecord();
				return (Soneta.Kadry.Pracownik)GetRowReference(ref record.KierownikBackup);
			}
			set
			{
				ZmianaWakatuSchema.KierownikBackupBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.KierownikBackup = value;
				
				if (State != RowState.None)
					ResyncSet(keyInfoZmianaWakatuKierownikBackup);

				ZmianaWakatuSchema.KierownikBackupAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}

		[global::System.ComponentModel.Description("Określa proces workflow który obsługuje proces")]
				[global::System.ComponentModel.Category("Ogólne")]
[Caption("WFWorkflow")]
				[Required]
				virtual public Soneta.Workflow.WFWorkflow WFWorkflow
		{
			get
			{
 				if (record == null) this.GetRecord();
				return (Soneta.Workflow.WFWorkflow)GetRowReference(ref record.WFWorkflow);
			}
			set
			{
				// Here GetEdit runs before the null check, so a null WFWorkflow throws only after
				// the edit has been opened. The same order applies to Wnioskujacy, Wakat, Wydzial
				// and Stanowisko.
				ZmianaWakatuSchema.WFWorkflowBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				GetEdit(record == null, false);
				if (value == null) throw new Soneta.Business.RequiredException(this, "WFWorkflow");
				record.WFWorkflow = value;
				
				// Two keys depend on this field: one on WFWorkflow itself and one named
				// WgWfWorkflow. Both are resynced after every change.
				if (State != RowState.None)
				{
					ResyncSet(keyInfoZmianaWakatuWFWorkflow);
					ResyncSet(keyInfoZmianaWakatuWgWfWorkflow);
				}

				ZmianaWakatuSchema.WFWorkflowAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}

		[global::System.ComponentModel.Description("Określa aktualny status procesu")]
				[global::System.ComponentModel.Category("Ogólne")]
[Caption("Status")]
					public StatusWniosku StatusWniosku
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.StatusWniosku;
			}
			set
			{
				// The status is stored without validation, resync or verifiers; only the two hooks
				// run around the write.
				ZmianaWakatuSchema.StatusWnioskuBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.StatusWniosku = value;
				
				ZmianaWakatuSchema.StatusWnioskuAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[Caption("Komentarz")]
		public Soneta.Business.MemoText Komentarz
		{
			get
			{
 				if (record == null) this.GetRecord();
				// The first read creates a MemoText and stores it in the record, so this getter
				// never returns null. It does change the record the first time it is read.
				if (record.Komentarz == null) record.Komentarz = CreateMemoText("Komentarz"); 
				return record.Komentarz;
			}
			set
			{
				ZmianaWakatuSchema.KomentarzBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.Komentarz = value;
				
				ZmianaWakatuSchema.KomentarzAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		/// <summary>
		/// Carries the same caption as Komentarz, "Komentarz". It is lazily created in the same way
		/// but under the member name "HistoriaKomentarzy".
		/// </summary>
		[Caption("Komentarz")]
		public Soneta.Business.MemoText HistoriaKomentarzy
		{
			get
			{
 				if (record == null) this.GetRecord();
				if (record.HistoriaKomentarzy == null) record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy"); 
				return record.HistoriaKomentarzy;
			}
			set
			{
				ZmianaWakatuSchema.HistoriaKomentarzyBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.HistoriaKomentarzy = value;
				
				ZmianaWakatuSchema.HistoriaKomentarzyAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[global::System.ComponentModel.Description("Określa pracownika który wnioskuje")]
				[global::System.ComponentModel.Category("Ogólne")]
[Caption("Wnioskujący")]
				[Required]
				virtual public Soneta.Kadry.Pracownik Wnioskujacy
		{
			get
			{
 				if (record == null) this.GetRecord();
				return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Wnioskujacy);
			}
			set
			{
				ZmianaWakatuSchema.WnioskujacyBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				GetEdit(record == null, false);
				// Required: a null left after the hook throws RequiredException, and only then is
				// the key for Wnioskujacy resynced.
				if (value == null) throw new Soneta.Business.RequiredException(this, "Wnioskujacy");
				record.Wnioskujacy = value;
				
				if (State != RowState.None)
					ResyncSet(keyInfoZmianaWakatuWnioskujacy);

				ZmianaWakatuSchema.WnioskujacyAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}

		[global::System.ComponentModel.Category("Ogólne")]
[Caption("Wakat")]
				[Required]
				virtual public Wakat Wakat
		{
			get
			{
 				if (record == null) this.GetRecord();
				return (Wakat)GetRowReference(ref record.Wakat);
			}
			set
			{
				ZmianaWakatuSchema.WakatBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				GetEdit(record == null, false);
				// Wakat is required in the same way as Wnioskujacy and resyncs its own key after
				// the write.
				if (value == null) throw new Soneta.Business.RequiredException(this, "Wakat");
				record.Wakat = value;
				
				if (State != RowState.None)
					ResyncSet(keyInfoZmianaWakatuWakat);

				ZmianaWakatuSchema.WakatAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}

		[global::System.ComponentModel.Description("Określa wydział ")]
				[global::System.ComponentModel.Category("Ogólne")]
[Caption("Wydział")]
				[Required]
				virtual public Soneta.Kadry.Wydzial Wydzial
		{
			get
			{
 				if (record == null) this.GetRecord();
				return (Soneta.Kadry.Wydzial)GetRowReference(ref record.Wydzial);
			}
			set
			{
				ZmianaWakatuSchema.WydzialBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				GetEdit(record == null, false);
				if (value == null) throw new Soneta.Business.RequiredException(this, "Wydzial");
				record.Wydzial = value;
				
				if (State != RowState.None)
				{
					ResyncSet(keyInfoZmianaWakatuWydzial);
					// Besides the key resync, a RodzajUmowy verifier is queued on the session. It
					// is queued from this setter, not from the RodzajUmowy setter, so changing the
					// department re-checks the contract type later. Each set adds a new verifier
					// instance.
					Session.Verifiers.Add(new RodzajUmowyZmianaWakatuVerifier((ZmianaWakatu)this));
				}

				ZmianaWakatuSchema.WydzialAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}

		[Caption("Typ wakatu")]
						public WakatTyp Typ
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.Typ;
			}
			set
			{
				// The vacancy type is a plain value with no check, key or verifier.
				ZmianaWakatuSchema.TypBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.Typ = value;
				
				ZmianaWakatuSchema.TypAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[global::System.ComponentModel.Description("Wymieniany pracownik")]
				[global::System.ComponentModel.Category("Ogólne")]
[Caption("Pracownik")]
				virtual public Soneta.Kadry.Pracownik ZaPracownika
		{
			get
			{
 				if (record == null) this.GetRecord();
				return (Soneta.Kadry.Pracownik)GetRowReference(ref record.ZaPracownika);
			}
			set
			{
				// Unlike the other Pracownik references, null is accepted here. The key resync and
				// the verifier still run for a null value.
				ZmianaWakatuSchema.ZaPracownikaBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.ZaPracownika = value;
				
				if (State != RowState.None)
				{
					ResyncSet(keyInfoZmianaWakatuZaPracownika);
					Session.Verifiers.Add(new ZaPracownikaZmianaWakatuVerifier((ZmianaWakatu)this));
				}

				ZmianaWakatuSchema.ZaPracownikaAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}

		[global::System.ComponentModel.Category("Ogólne")]
[Required]
		public Soneta.HR.DefinicjaStanowiska Stanowisko
		{
			get
			{
 				if (record == null) this.GetRecord();
				return (Soneta.HR.DefinicjaStanowiska)GetRowReference(ref record.Stanowisko);
			}
			set
			{
				ZmianaWakatuSchema.StanowiskoBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				GetEdit(record == null, false);
				if (value == null) throw new Soneta.Business.RequiredException(this, "Stanowisko");
				record.Stanowisko = value;
				
				if (State != RowState.None)
				{
					// Changing the position resyncs its key and queues four checks: the start and
					// end of the employment period, the base pay and the position itself. A
					// position change can therefore invalidate dates and pay that were already
					// accepted.
					ResyncSet(keyInfoZmianaWakatuStanowisko);
					Session.Verifiers.Add(new OkresOdWniosekHrVerifier((ZmianaWakatu)this));
					Session.Verifiers.Add(new OkresDoWniosekHrVerifier((ZmianaWakatu)this));
					Session.Verifiers.Add(new StawkaWniosekHrVerifier((ZmianaWakatu)this));
					Session.Verifiers.Add(new StanowiskoWniosekHrVerifier((ZmianaWakatu)this));
				}

				ZmianaWakatuSchema.StanowiskoAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}

		[global::System.ComponentModel.Category("Ogólne")]
				public int RodzajUmowy
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.RodzajUmowy;
			}
			set
			{
				// Stored as a plain int with no check. Its verifier is queued only when Wydzial
				// changes.
				ZmianaWakatuSchema.RodzajUmowyBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.RodzajUmowy = value;
				
				ZmianaWakatuSchema.RodzajUmowyAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
				public Fraction Wymiar
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.Wymiar;
			}
			set
			{
				ZmianaWakatuSchema.WymiarBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.Wymiar = value;
				
				// Wymiar is not part of any key here, so only its verifier is queued, and only for
				// a row whose State is not None.
				if (State != RowState.None)
					Session.Verifiers.Add(new WymiarWniosekHrVerifier((ZmianaWakatu)this));

				ZmianaWakatuSchema.WymiarAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[global::System.ComponentModel.Category("Ogólne")]
[Caption("Okres zatrudnienia od")]
				[Required]
		public Soneta.Types.Date OkresZatrudnieniaOd
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.OkresZatrudnieniaOd;
			}
			set
			{
				ZmianaWakatuSchema.OkresZatrudnieniaOdBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				// Like Data, Date.MinValue is rejected as empty after the hook runs and before the
				// edit opens.
				if (value == Date.MinValue) throw new Soneta.Business.RequiredException(this, "OkresZatrudnieniaOd");
				GetEdit(record == null, false);

				record.OkresZatrudnieniaOd = value;
				
				if (State != RowState.None)
				{
					// Both ends of the period queue the three-month probation verifier. A change
					// to either date therefore re-runs it, alongside the verifier for that end.
					Session.Verifiers.Add(new OkresOdWniosekHrVerifier((ZmianaWakatu)this));
					Session.Verifiers.Add(new UmowaOkresProbny3MiesiaceWniosekHrVerifier((ZmianaWakatu)this));
				}

				ZmianaWakatuSchema.OkresZatrudnieniaOdAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[global::System.ComponentModel.Category("Ogólne")]
[Caption("Okres zatrudnienia do")]
				[Required]
		public Soneta.Types.Date OkresZatrudnieniaDo
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.OkresZatrudnieniaDo;
			}
			set
			{
				ZmianaWakatuSchema.OkresZatrudnieniaDoBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				// Mirrors OkresZatrudnieniaOd: required, with Date.MinValue treated as unset. It
				// queues its own end-date verifier and the shared probation verifier.
				if (value == Date.MinValue) throw new Soneta.Business.RequiredException(this, "OkresZatrudnieniaDo");
				GetEdit(record == null, false);

				record.OkresZatrudnieniaDo = value;
				
				if (State != RowState.None)
				{
					Session.Verifiers.Add(new OkresDoWniosekHrVerifier((ZmianaWakatu)this));
					Session.Verifiers.Add(new UmowaOkresProbny3MiesiaceWniosekHrVerifier((ZmianaWakatu)this));
				}

				ZmianaWakatuSchema.OkresZatrudnieniaDoAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[Caption("Wynagrodzenie godzinowe")]
						public bool GodzinowaStawka
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.GodzinowaStawka;
			}
			set
			{
				// The flag for hourly pay is stored as given. No verifier re-checks the hourly
				// bounds when it changes.
				ZmianaWakatuSchema.GodzinowaStawkaBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.GodzinowaStawka = value;
				
				ZmianaWakatuSchema.GodzinowaStawkaAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[Caption("Wynagrodzenie godzinowe od")]
				public Currency StawkaGodzinowaOd
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.StawkaGodzinowaOd;
			}
			set
			{
				ZmianaWakatuSchema.StawkaGodzinowaOdBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.StawkaGodzinowaOd = value;
				
				if (State != RowState.None)
				{
					// Each bound of the hourly rate queues two checks: one for its amount and one
					// for its currency. The upper bound at StawkaGodzinowaDo does the same with
					// its own pair.
					Session.Verifiers.Add(new StawkaGodzOdZmianaWakatuVerifier((ZmianaWakatu)this));
					Session.Verifiers.Add(new WalutaStawkaGodzinowaOdZmianaWakatuVerifier((ZmianaWakatu)this));
				}

				ZmianaWakatuSchema.StawkaGodzinowaOdAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[Caption("Wynagrodzenie godzinowe do")]
				public Currency StawkaGodzinowaDo
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.StawkaGodzinowaDo;
			}
			set
			{
				ZmianaWakatuSchema.StawkaGodzinowaDoBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.StawkaGodzinowaDo = value;
				
				if (State != RowState.None)
				{
					Session.Verifiers.Add(new StawkaGodzDoZmianaWakatuVerifier((ZmianaWakatu)this));
					Session.Verifiers.Add(new WalutaStawkaGodzinowaDoZmianaWakatuVerifier((ZmianaWakatu)this));
				}

				ZmianaWakatuSchema.StawkaGodzinowaDoAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[Caption("Wynagrodzenie zasadnicze brutto")]
				public Currency Stawka
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.Stawka;
			}
			set
			{
				ZmianaWakatuSchema.StawkaBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.Stawka = value;
				
				if (State != RowState.None)
				{
					// The base-pay verifier queued here is the same type that the Stanowisko
					// setter queues. Changing either field therefore re-checks the pay, together
					// with its currency.
					Session.Verifiers.Add(new StawkaWniosekHrVerifier((ZmianaWakatu)this));
					Session.Verifiers.Add(new WalutaStawkaZmianaWakatuVerifier((ZmianaWakatu)this));
				}

				ZmianaWakatuSchema.StawkaAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[Caption("Premia miesięczna brutto od")]
				public Currency PremiaOd
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.PremiaOd;
			}
			set
			{
				ZmianaWakatuSchema.PremiaOdBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.PremiaOd = value;
				
				if (State != RowState.None)
				{
					// The bonus bounds follow the hourly-rate pattern: an amount verifier and a
					// currency verifier per bound. PremiaDo queues its own matching pair below.
					Session.Verifiers.Add(new PremiaOdZmianaWakatuVerifier((ZmianaWakatu)this));
					Session.Verifiers.Add(new WalutaPremiaOdZmianaWakatuVerifier((ZmianaWakatu)this));
				}

				ZmianaWakatuSchema.PremiaOdAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}
		
		[Caption("Premia miesięczna brutto do")]
				public Currency PremiaDo
		{
			get
			{
 				if (record == null) this.GetRecord();
				return record.PremiaDo;
			}
			set
			{
				ZmianaWakatuSchema.PremiaDoBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
				
				GetEdit(record == null, false);

				record.PremiaDo = value;
				
				if (State != RowState.None)
				{
					Session.Verifiers.Add(new PremiaDoZmianaWakatuVerifier((ZmianaWakatu)this));
					Session.Verifiers.Add(new WalutaPremiaDoZmianaWakatuVerifier((ZmianaWakatu)this));
				}

				ZmianaWakatuSchema.PremiaDoAfterEdit?.Invoke((ZmianaWakatu)this);
			}
		}}
	#endregion ZmianaWakatuRow
}
