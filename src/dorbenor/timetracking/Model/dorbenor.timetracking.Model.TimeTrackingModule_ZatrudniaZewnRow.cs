/*
 * Defines the row and record for an external employment request entity in a Soneta Business
 * module. The row class exposes typed properties over a record that is loaded on first access.
 * Each shown setter passes the value through optional before/after hooks on ZatrudnienieZewnSchema
 * and may queue verifiers in the session. When the row is added, it registers required-field
 * verifiers and then calls the schema's OnAdded hook. The record class holds the raw field values,
 * deep-copies its document number and memo parts on clone, and fills its fields from a
 * RecordReader in a fixed order.
 */
#pragma warning disable 1591

namespace dorbenor.timetracking.Model {

	public partial class TimeTrackingModule : Soneta.Business.Module {
		#region ZatrudnienieZewnRow
		/// <summary>
		/// Zatrudnienie zewnętrzne (wiersz)
		/// </summary>
		public abstract partial class ZatrudnienieZewnRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker {

			#region Row
			#endregion
			#region Properties
			#region GodzinowaStawka
			/// <summary>
			/// Czy wynagrodzenie godzinowe (wiersz)
			/// </summary>
			[Soneta.Types.CaptionAttribute("Czy wynagrodzenie godzinowe")]
			public bool GodzinowaStawka { 
				// The getter calls GetRecord only when no record is loaded yet, so later reads use
				// the cached record directly.
				get {
					if(this.record == null) this.GetRecord();
					return this.record.GodzinowaStawka;
				}
				// The setter works in a fixed order: the BeforeEdit hook gets the value by ref and
				// may replace it, then GetEdit is called with whether the record is still
				// unloaded, then the field is written, and only then is AfterEdit raised, without
				// the value.
				set {
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.GodzinowaStawkaBeforeEdit?.Invoke(((ZatrudnienieZewn)this), ref value);
					this.GetEdit(this.record == null);
					this.record.GodzinowaStawka = value;
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.GodzinowaStawkaAfterEdit?.Invoke(((ZatrudnienieZewn)this));
				}
			}
			#endregion
			#region StawkaGodzinowa
			/// <summary>
			/// Wynagrodzenie godzinowe (wiersz)
			/// </summary>
			[Soneta.Types.CaptionAttribute("Wynagrodzenie godzinowe")]
			public Soneta.Types.Currency StawkaGodzinowa { 
				get {
					// Loads the record if needed, as the other property getters do.
					if(this.record == null) this.GetRecord();
					return this.record.StawkaGodzinowa;
				}
				set {
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.StawkaGodzinowaBeforeEdit?.Invoke(((ZatrudnienieZewn)this), ref value);
					this.GetEdit(this.record == null);
					this.record.StawkaGodzinowa = value;
					
					// Verifiers are queued only when the row is not Detached. Every call to this
					// setter creates a new StawkaGodzZatrudnienieVerifier and passes it to
					// Session.Verifiers.Add, even when the same value is written again.
					if(this.State != Soneta.Business.RowState.Detached) this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.StawkaGodzZatrudnienieVerifier(((ZatrudnienieZewn)this)));
					
					
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.StawkaGodzinowaAfterEdit?.Invoke(((ZatrudnienieZewn)this));
				}
			}
			#endregion
			#region PremiaOd
			/// <summary>
			/// Premia miesięczna brutto od (wiersz)
			/// </summary>
			[Soneta.Types.CaptionAttribute("Premia miesięczna brutto od")]
			public Soneta.Types.Currency PremiaOd { 
				get {
					if(this.record == null) this.GetRecord();
					return this.record.PremiaOd;
				}
				set {
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.PremiaOdBeforeEdit?.Invoke(((ZatrudnienieZewn)this), ref value);
					this.GetEdit(this.record == null);
					this.record.PremiaOd = value;
					
					// Two verifiers are queued, in this order, for an attached row:
					// PremiaOdZatrudnienieVerifier first, then WalutaPremiaOdZatrudnienieVerifier.
					// Each check runs against this row after the new value has been stored.
					if(this.State != Soneta.Business.RowState.Detached) this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.PremiaOdZatrudnienieVerifier(((ZatrudnienieZewn)this)));
					
					if(this.State != Soneta.Business.RowState.Detached) this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.WalutaPremiaOdZatrudnienieVerifier(((ZatrudnienieZewn)this)));
					
					
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.PremiaOdAfterEdit?.Invoke(((ZatrudnienieZewn)this));
				}
			}
			#endregion
			#region PremiaDo
			/// <summary>
			/// Premia miesięczna brutto do (wiersz)
			/// </summary>
			[Soneta.Types.CaptionAttribute("Premia miesięczna brutto do")]
			public Soneta.Types.Currency PremiaDo { 
				get {
					if(this.record == null) this.GetRecord();
					return this.record.PremiaDo;
				}
				set {
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.PremiaDoBeforeEdit?.Invoke(((ZatrudnienieZewn)this), ref value);
					this.GetEdit(this.record == null);
					this.record.PremiaDo = value;
					
					// This mirrors PremiaOd. PremiaDoZatrudnienieVerifier and then
					// WalutaPremiaDoZatrudnienieVerifier are queued, only when the row is not
					// Detached.
					if(this.State != Soneta.Business.RowState.Detached) this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.PremiaDoZatrudnienieVerifier(((ZatrudnienieZewn)this)));
					
					if(this.State != Soneta.Business.RowState.Detached) this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.WalutaPremiaDoZatrudnienieVerifier(((ZatrudnienieZewn)this)));
					
					
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.PremiaDoAfterEdit?.Invoke(((ZatrudnienieZewn)this));
				}
			}
			#endregion
			#region SamochodSluzbowy
			/// <summary>
			/// Samochód służbowy (wiersz)
			/// </summary>
			[Soneta.Types.CaptionAttribute("Samochód służbowy")]
			public bool SamochodSluzbowy { 
				get {
					if(this.record == null) this.GetRecord();
					return this.record.SamochodSluzbowy;
				}
				set {
					// This setter queues no verifier. It only runs the hooks around the
					// assignment.
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.SamochodSluzbowyBeforeEdit?.Invoke(((ZatrudnienieZewn)this), ref value);
					this.GetEdit(this.record == null);
					this.record.SamochodSluzbowy = value;
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.SamochodSluzbowyAfterEdit?.Invoke(((ZatrudnienieZewn)this));
				}
			}
			#endregion
			#region SamochodSluzbowyKwota
			/// <summary>
			/// Kwota (wiersz)
			/// </summary>
			[Soneta.Types.CaptionAttribute("Kwota")]
			public dorbenor.timetracking.Enums.SamochodSluzbowyKwota SamochodSluzbowyKwota { 
				get {
					if(this.record == null) this.GetRecord();
					return this.record.SamochodSluzbowyKwota;
				}
				set {
					// The value is an enum from dorbenor.timetracking.Enums. The record stores it,
					// and Load reads it back as an int cast to that enum.
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.SamochodSluzbowyKwotaBeforeEdit?.Invoke(((ZatrudnienieZewn)this), ref value);
					this.GetEdit(this.record == null);
					this.record.SamochodSluzbowyKwota = value;
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.SamochodSluzbowyKwotaAfterEdit?.Invoke(((ZatrudnienieZewn)this));
				}
			}
			#endregion
			#region SamochodSluzbowyOd
			/// <summary>
			/// Od (wiersz)
			/// </summary>
			[Soneta.Types.CaptionAttribute("Od")]
			public Soneta.Types.Date SamochodSluzbowyOd { 
				get {
					if(this.record == null) this.GetRecord();
					return this.record.SamochodSluzbowyOd;
				}
				set {
					// This date setter follows the same hook, GetEdit and assign sequence, with no
					// verifier.
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.SamochodSluzbowyOdBeforeEdit?.Invoke(((ZatrudnienieZewn)this), ref value);
					this.GetEdit(this.record == null);
					this.record.SamochodSluzbowyOd = value;
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.SamochodSluzbowyOdAfterEdit?.Invoke(((ZatrudnienieZewn)this));
				}
			}
			#endregion
			#region Uzasadnienie
			/// <summary>
			/// Uzasadnienie (wiersz)
			/// </summary>
			[Soneta.Types.CaptionAttribute("Uzasadnienie")]
			[Soneta.Business.RequiredAttribute()]
			public Soneta.Business.MemoText Uzasadnienie { 
				get {
					if(this.record == null) this.GetRecord();
					// On first read, a null memo is replaced with one created by
					// CreateMemoText("Uzasadnienie"). It is stored in the record so later reads
					// return the same object. This write to the record happens without calling
					// GetEdit.
					if(this.record.Uzasadnienie == null) this.record.Uzasadnienie = this.CreateMemoText("Uzasadnienie");
					return this.record.Uzasadnienie;
				}
				set {
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.UzasadnienieBeforeEdit?.Invoke(((ZatrudnienieZewn)this), ref value);
					this.GetEdit(this.record == null);
					this.record.Uzasadnienie = value;
					
					// Queues UzasadnienieNoweZatrudnieniaVerifier for attached rows. It is
					// separate from UzasadnienieRequiredVerifier, which OnAdded registers for new
					// rows.
					if(this.State != Soneta.Business.RowState.Detached) this.Session.Verifiers.Add(new dorbenor.timetracking.Weryfikatory.UzasadnienieNoweZatrudnieniaVerifier(((ZatrudnienieZewn)this)));
					
					
					dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.UzasadnienieAfterEdit?.Invoke(((ZatrudnienieZewn)this));
				}
			}
			#endregion
			#region ZmianyIWnioski
			/// <summary>
			/// Zmiany w ramach danego wniosku (podtabela rekordu)
			/// </summary>
			[Soneta.Business.ChildTableAttribute("ZmianyIWniosek","dorbenor.timetracking.Core.ZmianyIWniosek","Wniosek")]
			public Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski { 
					get {
						// Builds the child collection from the WgWniosek index of the
						// ZmianyIWnioski table in TimeTrackingCore, keyed by this row. The
						// ChildTableAttribute names Wniosek as the linking column.
						return this.Table.Module.TimeTrackingCore.ZmianyIWnioski.WgWniosek.CreateSubTable(this);
					}
			}
			#endregion
			#region PodzelnikZatZewn
			/// <summary>
			/// Podział zatrudnienia zewnętrznego (podtabela rekordu)
			/// </summary>
			[Soneta.Business.ChildTableAttribute("PodzelnikZatZew","dorbenor.timetracking.Model.PodzelnikZatZew","ZatrudnienieZewn")]
			public Soneta.Business.SubTable<dorbenor.timetracking.Model.PodzelnikZatZew> PodzelnikZatZewn { 
					get {
						// Builds the child collection from the WgZatrudnienieZewn index of
						// PodzelnikiZatZew in this module, keyed by this row. A new subtable
						// object is created on each read.
						return this.Table.Module.PodzelnikiZatZew.WgZatrudnienieZewn.CreateSubTable(this);
					}
			}
			#endregion
			
			#region Table
			[System.ComponentModel.Browsable(false)]
			public new ZatrudnieniaZewn Table { 
				get {
					return ((ZatrudnieniaZewn)(base.Table));
				}
			}
			#endregion
			#region Module
			[System.ComponentModel.Browsable(false)]
			public new TimeTrackingModule Module { 
				// Reaches the module through the typed Table, so it depends on Table resolving.
				get {
					return this.Table.Module;
				}
			}
			#endregion
			#region TableInfo
			/// <summary>
			/// Returns the static ZatrudnieniaZewnTableInfo held on TimeTrackingModule.
			/// </summary>
			protected override Soneta.Business.App.TableInfo TableInfo {
				get {
					return dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnieniaZewnTableInfo;
				}
			}
			#endregion
			#endregion
			#region Events
			/// <summary>
			/// The right is first computed by CalcObjectRight, then passed by ref to the optional
			/// OnCalcObjectRight hook, which may change it. Being sealed, it cannot be overridden
			/// below this class.
			/// </summary>
			public sealed override Soneta.Business.AccessRights GetObjectRight() {
                Soneta.Business.AccessRights right = this.CalcObjectRight();
                dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.OnCalcObjectRight?.Invoke(((ZatrudnienieZewn)this), ref right);
                return right;
			}
			/// <summary>
			/// Same pattern for the rights derived from parent rows: CalcParentsObjectRight, then
			/// the optional OnCalcParentsObjectRight hook.
			/// </summary>
			protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
                Soneta.Business.AccessRights right = this.CalcParentsObjectRight();
                dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.OnCalcParentsObjectRight?.Invoke(((ZatrudnienieZewn)this), ref right);
                return right;
			}
			/// <summary>
			/// Starts from false, so the row is read-only only when the OnCalcReadOnly hook sets
			/// the flag.
			/// </summary>
			protected override bool CalcReadOnly() {
				bool calc = false;
				dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.OnCalcReadOnly?.Invoke(((ZatrudnienieZewn)this), ref calc);
				return calc;
			}
			/// <summary>
			/// Runs base.OnAdded first, then registers six required-field verifiers (Data,
			/// Wnioskujacy, WFWorkflow, Pracownik, Wydzial, Uzasadnienie), and raises the schema
			/// OnAdded hook last. These verifiers are added only when a row is added, not when one
			/// is loaded.
			/// </summary>
			protected override void OnAdded() {
				base.OnAdded();
				this.Session.Verifiers.Add(new dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow.DataRequiredVerifier(this));
				this.Session.Verifiers.Add(new dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow.WnioskujacyRequiredVerifier(this));
				this.Session.Verifiers.Add(new dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow.WFWorkflowRequiredVerifier(this));
				this.Session.Verifiers.Add(new dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow.PracownikRequiredVerifier(this));
				this.Session.Verifiers.Add(new dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow.WydzialRequiredVerifier(this));
				this.Session.Verifiers.Add(new dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow.UzasadnienieRequiredVerifier(this));
				dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.OnAdded?.Invoke(((ZatrudnienieZewn)this));
			}
			/// <summary>
			/// Raises the schema hook after base.OnLoaded, so the hook sees the row in its loaded
			/// state.
			/// </summary>
			protected override void OnLoaded() {
				base.OnLoaded();
				dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.OnLoaded?.Invoke(((ZatrudnienieZewn)this));
			}
			/// <summary>
			/// Base editing logic runs first, then the OnEditing hook.
			/// </summary>
			protected override void OnEditing() {
				base.OnEditing();
				dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.OnEditing?.Invoke(((ZatrudnienieZewn)this));
			}
			/// <summary>
			/// The deletion hooks come after the base calls: OnDeleting, and then OnDeleted in the
			/// next override.
			/// </summary>
			protected override void OnDeleting() {
				base.OnDeleting();
				dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.OnDeleting?.Invoke(((ZatrudnienieZewn)this));
			}
			protected override void OnDeleted() {
				base.OnDeleted();
				dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.OnDeleted?.Invoke(((ZatrudnienieZewn)this));
			}
			/// <summary>
			/// The OnRepacked hook is raised after base.OnRepacked.
			/// </summary>
			protected override void OnRepacked() {
				base.OnRepacked();
				dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnSchema.OnRepacked?.Invoke(((ZatrudnienieZewn)this));
			}
			/// <summary>
			/// Passes the Numer member to the delegate instead of the row itself. Callers using
			/// IRowInvoker therefore act on the document number part.
			/// </summary>
			void Soneta.Business.IRowInvoker.Invoke(System.Action<Soneta.Business.RowBase> invoker) {
				invoker(this.Numer);
			}
			#endregion
			#region Muted
			#region DataRequiredVerifier class
			/// <summary>
			/// Checks the Data field of a row. It is registered in OnAdded and reports under the
			/// "Data" name given to the base RequiredVerifier.
			/// </summary>
			private class DataRequiredVerifier : Soneta.Business.RequiredVerifier {
				#region DataRequiredVerifier(IRow row)

				internal DataRequiredVerifier(Soneta.Business.IRow row)
					: base(row, "Data") {
				}
				#endregion
				#region IsValid
				protected override bool IsValid() {
					// Treats Date.MinValue as the "not entered" value. Any other date, however
					// early, passes.
					return !(((dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow)(this.Row)).Data == Soneta.Types.Date.MinValue);
				}
				#endregion
			}
			#endregion
			#region WnioskujacyRequiredVerifier class
			/// <summary>
			/// Required check for the requesting employee reference.
			/// </summary>
			private class WnioskujacyRequiredVerifier : Soneta.Business.RequiredVerifier {
				#region WnioskujacyRequiredVerifier(IRow row)

				internal WnioskujacyRequiredVerifier(Soneta.Business.IRow row)
					: base(row, "Wnioskujacy") {
				}
				#endregion
				#region IsValid
				protected override bool IsValid() {
					// Valid only when Wnioskujacy is a non-null reference.
					return ((dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow)(this.Row)).Wnioskujacy != null;
				}
				#endregion
			}
			#endregion
			#region WFWorkflowRequiredVerifier class
			/// <summary>
			/// Required check for the workflow reference.
			/// </summary>
			private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier {
				#region WFWorkflowRequiredVerifier(IRow row)

				internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row)
					: base(row, "WFWorkflow") {
				}
				#endregion
				#region IsValid
				protected override bool IsValid() {
					// Valid only when WFWorkflow is not null.
					return ((dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow)(this.Row)).WFWorkflow != null;
				}
				#endregion
			}
			#endregion
			#region PracownikRequiredVerifier class
			/// <summary>
			/// Required check for the employee the request concerns.
			/// </summary>
			private class PracownikRequiredVerifier : Soneta.Business.RequiredVerifier {
				#region PracownikRequiredVerifier(IRow row)

				internal PracownikRequiredVerifier(Soneta.Business.IRow row)
					: base(row, "Pracownik") {
				}
				#endregion
				#region IsValid
				protected override bool IsValid() {
					// Valid only when Pracownik is not null.
					return ((dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow)(this.Row)).Pracownik != null;
				}
				#endregion
			}
			#endregion
			#region WydzialRequiredVerifier class
			/// <summary>
			/// Required check for the department reference.
			/// </summary>
			private class WydzialRequiredVerifier : Soneta.Business.RequiredVerifier {
				#region WydzialRequiredVerifier(IRow row)

				internal WydzialRequiredVerifier(Soneta.Business.IRow row)
					: base(row, "Wydzial") {
				}
				#endregion
				#region IsValid
				protected override bool IsValid() {
					// Valid only when Wydzial is not null.
					return ((dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow)(this.Row)).Wydzial != null;
				}
				#endregion
			}
			#endregion
			#region UzasadnienieRequiredVerifier class
			/// <summary>
			/// Required check for the justification memo.
			/// </summary>
			private class UzasadnienieRequiredVerifier : Soneta.Business.RequiredVerifier {
				#region UzasadnienieRequiredVerifier(IRow row)

				internal UzasadnienieRequiredVerifier(Soneta.Business.IRow row)
					: base(row, "Uzasadnienie") {
				}
				#endregion
				#region IsValid
				protected override bool IsValid() {
					// Reads through the Uzasadnienie getter, which creates the memo when it is
					// null. IsEmpty is therefore called on an object, and a freshly created memo
					// fails the check.
					return !((dorbenor.timetracking.Model.TimeTrackingModule.ZatrudnienieZewnRow)(this.Row)).Uzasadnienie.IsEmpty;
				}
				#endregion
			}
			#endregion
			#endregion
		}
		#endregion
		#region ZatrudnienieZewnRecord
		/// <summary>
		/// Zatrudnienie zewnętrzne (rekord) (wiersz)
		/// </summary>
		public sealed class ZatrudnienieZewnRecord : Soneta.Business.GuidedRecord {

			#region Fields
			#region Numer
			/// <summary>
			/// Starts as a new NumerDokumentuRecord so Load can call Numer.Load and Clone can call
			/// Numer.Clone without a null check.
			/// </summary>
			public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
			#endregion
			#region Symbol
			/// <summary>
			/// Limited to 10 characters. Initialised to an empty string so the field is never null
			/// before Load runs.
			/// </summary>
			[Soneta.Types.MaxLengthAttribute(10)]
			public string Symbol = "";
			#endregion
			#region Data
			/// <summary>
			/// Marked required here as well. The row enforces this through DataRequiredVerifier,
			/// which rejects Date.MinValue.
			/// </summary>
			[Soneta.Business.RequiredAttribute()]
			public Soneta.Types.Date Data;
			#endregion
			#region DataAkceptacji
			public Soneta.Types.Date DataAkceptacji;
			#endregion
			#region Definicja
			/// <summary>
			/// A parent reference to the DefWniosku table. Load resolves it from the "DefWnioski"
			/// table name.
			/// </summary>
			[Soneta.Business.ParentTableAttribute("DefWniosku")]
			public Soneta.Business.IRow Definicja;
			#endregion
			#region Wnioskujacy
			/// <summary>
			/// The requesting employee, a required parent reference to Pracownik that Load reads
			/// from "Pracownicy".
			/// </summary>
			[Soneta.Business.RequiredAttribute()]
			[Soneta.Business.ParentTableAttribute("Pracownik")]
			public Soneta.Business.IRow Wnioskujacy;
			#endregion
			#region Kierownik
			/// <summary>
			/// Kierownik and KierownikBackup are optional references to the same Pracownik table.
			/// </summary>
			[Soneta.Business.ParentTableAttribute("Pracownik")]
			public Soneta.Business.IRow Kierownik;
			#endregion
			#region KierownikBackup
			[Soneta.Business.ParentTableAttribute("Pracownik")]
			public Soneta.Business.IRow KierownikBackup;
			#endregion
			#region WFWorkflow
			/// <summary>
			/// Required workflow reference. It is enforced for new rows by
			/// WFWorkflowRequiredVerifier.
			/// </summary>
			[Soneta.Business.RequiredAttribute()]
			[Soneta.Business.ParentTableAttribute("WFWorkflow")]
			public Soneta.Business.IRow WFWorkflow;
			#endregion
			#region StatusWniosku
			/// <summary>
			/// Stored as an int and cast to the enum in Load, with no range check.
			/// </summary>
			public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
			#endregion
			#region Komentarz
			/// <summary>
			/// Komentarz and HistoriaKomentarzy are memo fields that Load does not read. Clone
			/// copies them only when they are not null.
			/// </summary>
			public Soneta.Business.MemoText Komentarz;
			#endregion
			#region HistoriaKomentarzy
			public Soneta.Business.MemoText HistoriaKomentarzy;
			#endregion
			#region Pracownik
			/// <summary>
			/// The employee the employment request concerns. It is required and enforced by
			/// PracownikRequiredVerifier.
			/// </summary>
			[Soneta.Business.RequiredAttribute()]
			[Soneta.Business.ParentTableAttribute("Pracownik")]
			public Soneta.Business.IRow Pracownik;
			#endregion
			#region RodzajZatrudnienia
			[Soneta.Types.MaxLengthAttribute(255)]
			public string RodzajZatrudnienia = "";
			#endregion
			#region DataOstatniejAktuazliacji
			public Soneta.Types.Date DataOstatniejAktuazliacji;
			#endregion
			#region Imie
			[Soneta.Types.MaxLengthAttribute(255)]
			public string Imie = "";
			#endregion
			#region Nazwisko
			[Soneta.Types.MaxLengthAttribute(255)]
			public string Nazwisko = "";
			#endregion
			#region DataUrodzenia
			public Soneta.Types.Date DataUrodzenia;
			#endregion
			#region PESEL
			/// <summary>
			/// Limited to 11 characters.
			/// </summary>
			[Soneta.Types.MaxLengthAttribute(11)]
			public string PESEL = "";
			#endregion
			#region Salon
			[Soneta.Types.MaxLengthAttribute(50)]
			public string Salon = "";
			#endregion
			#region Stanowisko
			[Soneta.Types.MaxLengthAttribute(255)]
			public string Stanowisko = "";
			#endregion
			#region RodzajUmowy
			[Soneta.Types.MaxLengthAttribute(255)]
			public string RodzajUmowy = "";
			#endregion
			#region OkresZatrudnienia
			/// <summary>
			/// Stores the employment period as a single FromTo value read by Read_FromTo.
			/// </summary>
			public Soneta.Types.FromTo OkresZatrudnienia;
			#endregion
			#region Wymiar
			/// <summary>
			/// The employment fraction, read with Read_Fraction.
			/// </summary>
			public Soneta.Types.Fraction Wymiar;
			#endregion
			#region Wydzial
			/// <summary>
			/// Required department reference, loaded from "Wydzialy".
			/// </summary>
			[Soneta.Business.RequiredAttribute()]
			[Soneta.Business.ParentTableAttribute("Wydzial")]
			public Soneta.Business.IRow Wydzial;
			#endregion
			#region Stawka
			public Soneta.Types.Currency Stawka;
			#endregion
			#region GodzinowaStawka
			/// <summary>
			/// The backing fields below are written only through the row setters or Load.
			/// </summary>
			public bool GodzinowaStawka;
			#endregion
			#region StawkaGodzinowa
			public Soneta.Types.Currency StawkaGodzinowa;
			#endregion
			#region PremiaOd
			public Soneta.Types.Currency PremiaOd;
			#endregion
			#region PremiaDo
			public Soneta.Types.Currency PremiaDo;
			#endregion
			#region SamochodSluzbowy
			public bool SamochodSluzbowy;
			#endregion
			#region SamochodSluzbowyKwota
			public dorbenor.timetracking.Enums.SamochodSluzbowyKwota SamochodSluzbowyKwota;
			#endregion
			#region SamochodSluzbowyOd
			public Soneta.Types.Date SamochodSluzbowyOd;
			#endregion
			#region Uzasadnienie
			/// <summary>
			/// Backing memo for the row's Uzasadnienie property. It may be null until the getter
			/// creates it.
			/// </summary>
			[Soneta.Business.RequiredAttribute()]
			public Soneta.Business.MemoText Uzasadnienie;
			#endregion
			#endregion
			#region Methods
			#region Clone
		    /// <summary>
		    /// MemberwiseClone gives a shallow copy, so Numer and the non-null memos are cloned
		    /// again. Edits to the copy then do not touch the original. Parent IRow references,
		    /// strings and value fields stay shared or copied as usual.
		    /// </summary>
		    public override Soneta.Business.Record Clone() {
                var r = ((ZatrudnienieZewnRecord)(base.MemberwiseClone()));
                r.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)(this.Numer.Clone()));
                // Null memos are left null in the clone. The row getter creates Uzasadnienie
                // lazily when needed.
                if(Komentarz!=null) r.Komentarz = this.Komentarz.Clone();
                if(HistoriaKomentarzy!=null) r.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                if(Uzasadnienie!=null) r.Uzasadnienie = this.Uzasadnienie.Clone();
                return r;
            }
			#endregion
			#region Load
			/// <summary>
			/// Fields are read one after another from the RecordReader. This order must match the
			/// order in which the reader supplies them, and inserting or reordering a line shifts
			/// every following value. The Guid comes first, then the nested Numer record.
			/// </summary>
			public override void Load(Soneta.Business.RecordReader creator) {
				this.Guid = creator.Read_guid();
				this.Numer.Load(creator);
				this.Symbol = creator.Read_string();
				this.Data = creator.Read_date();
				this.DataAkceptacji = creator.Read_date();
				// Parent references are resolved by table name. Wnioskujacy, Kierownik,
				// KierownikBackup and Pracownik all read from "Pracownicy", in that order.
				this.Definicja = creator.Read_Row("DefWnioski");
				this.Wnioskujacy = creator.Read_Row("Pracownicy");
				this.Kierownik = creator.Read_Row("Pracownicy");
				this.KierownikBackup = creator.Read_Row("Pracownicy");
				this.WFWorkflow = creator.Read_Row("WFWorkflows");
				// The int is cast straight to StatusWniosku, so an unknown number becomes an
				// undefined enum value rather than an error.
				this.StatusWniosku = ((dorbenor.timetracking.Enums.StatusWniosku)(creator.Read_int()));
				this.Pracownik = creator.Read_Row("Pracownicy");
				this.RodzajZatrudnienia = creator.Read_string();
				this.DataOstatniejAktuazliacji = creator.Read_date();
				this.Imie = creator.Read_string();
				this.Nazwisko = creator.Read_string();
				this.DataUrodzenia = creator.Read_date();
				this.PESEL = creator.Read_string();
				this.Salon = creator.Read_string();
				this.Stanowisko = creator.Read_string();
				this.RodzajUmowy = creator.Read_string();
				this.OkresZatrudnienia = creator.Read_FromTo();
				this.Wymiar = creator.Read_Fraction();
				this.Wydzial = creator.Read_Row("Wydzialy");
				this.Stawka = creator.Read_currency();
				this.GodzinowaStawka = creator.Read_boolean();
				this.StawkaGodzinowa = creator.Read_currency();
				this.PremiaOd = creator.Read_currency();
				this.PremiaDo = creator.Read_currency();
				this.SamochodSluzbowy = creator.Read_boolean();
				// Like StatusWniosku, SamochodSluzbowyKwota is read as an int and cast directly.
				// SamochodSluzbowyOd is the last value read.
				this.SamochodSluzbowyKwota = ((dorbenor.timetracking.Enums.SamochodSluzbowyKwota)(creator.Read_int()));
				this.SamochodSluzbowyOd = creator.Read_date();
			}
			#endregion
			#endregion
		}
		#endregion
	}
}
#pragma warning restore 1591
