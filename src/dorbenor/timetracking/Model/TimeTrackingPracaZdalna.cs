/*
 * Holds the stored data and hooks for one internal-employment request row inside
 * TimeTrackingModule. Nested verifiers on ZatrudnienieWewnRow check that the employee, department
 * and justification are filled in. ZatrudnienieWewnRecord keeps the raw field values. Its Load
 * fills them from a RecordReader in one fixed sequence, and its Clone copies them so the copy does
 * not share its nested objects with the original. ZatrudnienieWewnSchema keeps static multicast
 * delegates per field and per row event. The Add methods chain handlers into them, and those
 * handlers are shared by every row of this type in the process.
 */
namespace dorbenor.timetracking.Model
{
using System;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Enums;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Ksiega;
using Soneta.Business.Licence;


public partial class TimeTrackingModule : Soneta.Business.Module {

public abstract partial class ZatrudnienieWewnRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker {
    /// <summary>
    /// Reports the row invalid when no employee is set. The "Pracownik" string passed to the base
    /// constructor is the member name the verifier is registered under.
    /// </summary>
    private class PracownikRequiredVerifier : Soneta.Business.RequiredVerifier {
        internal PracownikRequiredVerifier(Soneta.Business.IRow row) : 
                base(row, "Pracownik") {
        }
        
        /// <summary>
        /// Casts base.Row to ZatrudnienieWewnRow, so the verifier must be built with a row of that
        /// type, or the cast throws InvalidCastException. Any non-null Pracownik passes.
        /// </summary>
        protected override bool IsValid() {
            return (((TimeTrackingModule.ZatrudnienieWewnRow)(base.Row)).Pracownik != null);
        }
    }
    
    /// <summary>
    /// Same pattern as the employee check, but for the department reference registered as
    /// "Wydzial". It keeps the row invalid until a department is chosen.
    /// </summary>
    private class WydzialRequiredVerifier : Soneta.Business.RequiredVerifier {
        internal WydzialRequiredVerifier(Soneta.Business.IRow row) : 
                base(row, "Wydzial") {
        }
        
        /// <summary>
        /// Valid only when the row's Wydzial is not null. The value of the department itself is not
        /// inspected.
        /// </summary>
        protected override bool IsValid() {
            return (((TimeTrackingModule.ZatrudnienieWewnRow)(base.Row)).Wydzial != null);
        }
    }

    /// <summary>
    /// Unlike the two reference checks, this one tests text content. An Uzasadnienie that exists
    /// but holds no text still fails.
    /// </summary>
    private class UzasadnienieRequiredVerifier : Soneta.Business.RequiredVerifier
    {
        internal UzasadnienieRequiredVerifier(Soneta.Business.IRow row) :
                base(row, "Uzasadnienie")
        {
        }

        /// <summary>
        /// Reads IsEmpty directly on the row's Uzasadnienie, so it expects that property to return
        /// an object rather than null.
        /// </summary>
        protected override bool IsValid()
        {
            return !(((TimeTrackingModule.ZatrudnienieWewnRow)(base.Row)).Uzasadnienie.IsEmpty);
        }
    }
}

/// <summary>
/// Plain field container behind a row. The attributes declare required members, maximum string
/// lengths and parent tables for the framework, while the fields themselves hold no logic. String
/// fields start as "" so a freshly created record never carries a null string.
/// </summary>
public sealed class ZatrudnienieWewnRecord : Soneta.Business.GuidedRecord {
    
    /// <summary>
    /// Created eagerly so that Clone and Load can call into Numer without a null check.
    /// </summary>
    public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
    
    /// <summary>
    /// Capped at 10 characters by MaxLengthAttribute.
    /// </summary>
    [Soneta.Types.MaxLengthAttribute(10)]
    public string Symbol = "";
    
    /// <summary>
    /// Required, with no initializer, so it starts at the type's default value until set or loaded.
    /// </summary>
    [Soneta.Business.RequiredAttribute()]
    public Soneta.Types.Date Data;
    
    public Soneta.Types.Date DataAkceptacji;

    /// <summary>
    /// Reference to a parent row. The ParentTableAttribute name here is "DefWniosku", and Load
    /// passes "DefWnioski" to Read_Row for this field.
    /// </summary>
    [Soneta.Business.ParentTableAttribute("DefWniosku")]
    public Soneta.Business.IRow Definicja;
    
    /// <summary>
    /// Required reference to the requesting employee. Wnioskujacy, Kierownik, KierownikBackup and
    /// Pracownik all point at the "Pracownik" parent table and are each read from "Pracownicy" in
    /// Load.
    /// </summary>
    [Soneta.Business.RequiredAttribute()]
    [Soneta.Business.ParentTableAttribute("Pracownik")]
    public Soneta.Business.IRow Wnioskujacy;
    
    /// <summary>
    /// Optional, unlike Wnioskujacy, because it carries no RequiredAttribute.
    /// </summary>
    [Soneta.Business.ParentTableAttribute("Pracownik")]
    public Soneta.Business.IRow Kierownik;
    
    [Soneta.Business.ParentTableAttribute("Pracownik")]
    public Soneta.Business.IRow KierownikBackup;
    
    /// <summary>
    /// Required link to a workflow row. Its schema delegates below are typed with
    /// Soneta.Workflow.WFWorkflow.
    /// </summary>
    [Soneta.Business.RequiredAttribute()]
    [Soneta.Business.ParentTableAttribute("WFWorkflow")]
    public Soneta.Business.IRow WFWorkflow;
    
    /// <summary>
    /// Loaded as a raw int and cast. An int with no matching named member still casts without error
    /// and is kept as-is.
    /// </summary>
    public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
    
    /// <summary>
    /// MemoText fields have no initializer, so they stay null until assigned. That is why Clone
    /// tests them before copying.
    /// </summary>
    public Soneta.Business.MemoText Komentarz;
    
    public Soneta.Business.MemoText HistoriaKomentarzy;
    
    /// <summary>
    /// Required, and additionally checked by PracownikRequiredVerifier on the row.
    /// </summary>
    [Soneta.Business.RequiredAttribute()]
    [Soneta.Business.ParentTableAttribute("Pracownik")]
    public Soneta.Business.IRow Pracownik;
    
    [Soneta.Types.MaxLengthAttribute(255)]
    public string RodzajZatrudnienia = "";
    
    public Soneta.Types.Date DataOstatniejAktuazliacji;
    
    [Soneta.Types.MaxLengthAttribute(255)]
    public string Imie = "";
    
    [Soneta.Types.MaxLengthAttribute(255)]
    public string Nazwisko = "";
    
    public Soneta.Types.Date DataUrodzenia;
    
    /// <summary>
    /// Limited to 11 characters by MaxLengthAttribute.
    /// </summary>
    [Soneta.Types.MaxLengthAttribute(11)]
    public string PESEL = "";
    
    /// <summary>
    /// Limited to 50 characters, shorter than the 255 used by the other descriptive strings.
    /// </summary>
    [Soneta.Types.MaxLengthAttribute(50)]
    public string Salon = "";
    
    [Soneta.Types.MaxLengthAttribute(255)]
    public string Stanowisko = "";
    
    [Soneta.Types.MaxLengthAttribute(255)]
    public string RodzajUmowy = "";
    
    /// <summary>
    /// Holds a from–to range in one value and is read with a single Read_FromTo call.
    /// </summary>
    public Soneta.Types.FromTo OkresZatrudnienia;
    
    /// <summary>
    /// Stored as a Fraction and read with Read_Fraction.
    /// </summary>
    public Soneta.Types.Fraction Wymiar;
    
    /// <summary>
    /// Required, and also enforced on the row by WydzialRequiredVerifier.
    /// </summary>
    [Soneta.Business.RequiredAttribute()]
    [Soneta.Business.ParentTableAttribute("Wydzial")]
    public Soneta.Business.IRow Wydzial;
    
    public Soneta.Types.Currency Stawka;
    
    /// <summary>
    /// Flag kept beside both Stawka and StawkaGodzinowa. Both amounts are stored and loaded
    /// whatever the flag says.
    /// </summary>
    public bool GodzinowaStawka;
    
    public Soneta.Types.Currency StawkaGodzinowa;
    
    /// <summary>
    /// PremiaOd and PremiaDo are independent Currency fields. Nothing in this record relates one to
    /// the other.
    /// </summary>
    public Soneta.Types.Currency PremiaOd;
    
    public Soneta.Types.Currency PremiaDo;
    
    public bool SamochodSluzbowy;
    
    /// <summary>
    /// Enum stored as an int, cast in Load the same way as StatusWniosku.
    /// </summary>
    public dorbenor.timetracking.Enums.SamochodSluzbowyKwota SamochodSluzbowyKwota;
    
    public Soneta.Types.Date SamochodSluzbowyOd;
    
    /// <summary>
    /// Required by attribute and also by UzasadnienieRequiredVerifier, which in addition rejects
    /// empty text.
    /// </summary>
    [Soneta.Business.RequiredAttribute()]
    public Soneta.Business.MemoText Uzasadnienie;
    
    /// <summary>
    /// Starts from MemberwiseClone, which copies every field by reference or value. It then
    /// replaces the reference-type members that would otherwise be shared between original and
    /// copy.
    /// </summary>
    public override Soneta.Business.Record Clone() {
        TimeTrackingModule.ZatrudnienieWewnRecord result = ((TimeTrackingModule.ZatrudnienieWewnRecord)(base.MemberwiseClone()));
        // Numer is cast to Record to reach its Clone. Without this step, changing the copy's
        // document number would also change the original's.
        result.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)(((Soneta.Business.Record)(this.Numer)).Clone()));
        // A null memo is left as the null reference copied by MemberwiseClone. Only non-null memos
        // are cloned.
        if ((this.Komentarz != null)) {
            result.Komentarz = this.Komentarz.Clone();
        }
        if ((this.HistoriaKomentarzy != null)) {
            result.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        }

        // Same null-guarded copy as the two comment memos, applied to the justification text.
        if ((this.Uzasadnienie != null))
        {
            result.Uzasadnienie = this.Uzasadnienie.Clone();
        }

        return result;
    }
    
    /// <summary>
    /// Reads each value in one fixed sequence from the reader. Reordering, adding or removing a
    /// read shifts every later field onto the wrong value. The three MemoText fields are not read
    /// here, so they keep their current values.
    /// </summary>
    public override void Load(Soneta.Business.RecordReader creator) {
        // The Guid is read first, before the nested Numer.
        this.Guid = creator.Read_guid();
        ((Soneta.Business.Record)(this.Numer)).Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        this.DataAkceptacji = creator.Read_date();
        // Read_Row takes the parent table name and returns the referenced row as IRow.
        this.Definicja = creator.Read_Row("DefWnioski");
        this.Wnioskujacy = creator.Read_Row("Pracownicy");
        this.Kierownik = creator.Read_Row("Pracownicy");
        this.KierownikBackup = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        // Read_int followed by a cast to StatusWniosku. The stored number is taken as-is, without
        // checking it against the enum's members.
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
        // OkresZatrudnienia and Wymiar use type-specific reader calls, each consuming one value in
        // sequence.
        this.OkresZatrudnienia = creator.Read_FromTo();
        this.Wymiar = creator.Read_Fraction();
        this.Wydzial = creator.Read_Row("Wydzialy");
        this.Stawka = creator.Read_currency();
        this.GodzinowaStawka = creator.Read_boolean();
        this.StawkaGodzinowa = creator.Read_currency();
        this.PremiaOd = creator.Read_currency();
        this.PremiaDo = creator.Read_currency();
        this.SamochodSluzbowy = creator.Read_boolean();
        // Read as an int and cast to SamochodSluzbowyKwota, like StatusWniosku.
        this.SamochodSluzbowyKwota = ((dorbenor.timetracking.Enums.SamochodSluzbowyKwota)(creator.Read_int()));
        // The last value read, so anything added to Load after it must follow it in the stored
        // sequence.
        this.SamochodSluzbowyOd = creator.Read_date();
    }
}


/// <summary>
/// Schema
/// </summary>
public static partial class ZatrudnienieWewnSchema {
    
    /// <summary>
    /// Static and shared by every row of this type. It stays null until the first handler is added.
    /// The second type argument is the field's value type.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, string> SymbolBeforeEdit;
    
    /// <summary>
    /// Delegate.Combine with a null first argument returns the added handler itself, and a null
    /// value leaves the chain unchanged. Adding the same handler twice puts it in the chain twice,
    /// so it runs twice.
    /// </summary>
    public static void AddSymbolBeforeEdit(RowDelegate<ZatrudnienieWewnRow, string> value) {
        SymbolBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, string>)(System.Delegate.Combine(SymbolBeforeEdit, value)));
    }
    
    /// <summary>
    /// AfterEdit delegates carry only the row, because the new value is already on it.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow> SymbolAfterEdit;
    
    public static void AddSymbolAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        SymbolAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(SymbolAfterEdit, value)));
    }
    
    /// <summary>
    /// Typed with Soneta.Types.Date to match the Data field.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date> DataBeforeEdit;
    
    public static void AddDataBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date> value) {
        DataBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date>)(System.Delegate.Combine(DataBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> DataAfterEdit;
    
    public static void AddDataAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        DataAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(DataAfterEdit, value)));
    }
    
    /// <summary>
    /// Before/after chain for DataAkceptacji. It is combined the same way as the Symbol pair.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
    
    public static void AddDataAkceptacjiBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date> value) {
        DataAkceptacjiBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date>)(System.Delegate.Combine(DataAkceptacjiBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> DataAkceptacjiAfterEdit;
    
    public static void AddDataAkceptacjiAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        DataAkceptacjiAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(DataAkceptacjiAfterEdit, value)));
    }
    
    /// <summary>
    /// Typed with Pracownik, not IRow. Handlers receive the typed employee even though the record
    /// stores an IRow.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Pracownik> WnioskujacyBeforeEdit;
    
    public static void AddWnioskujacyBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Pracownik> value) {
        WnioskujacyBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Pracownik>)(System.Delegate.Combine(WnioskujacyBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> WnioskujacyAfterEdit;
    
    public static void AddWnioskujacyAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        WnioskujacyAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(WnioskujacyAfterEdit, value)));
    }
    
    /// <summary>
    /// The Kierownik and KierownikBackup chains use the same Pracownik typing as Wnioskujacy.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Pracownik> KierownikBeforeEdit;
    
    public static void AddKierownikBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Pracownik> value) {
        KierownikBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Pracownik>)(System.Delegate.Combine(KierownikBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> KierownikAfterEdit;
    
    public static void AddKierownikAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        KierownikAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(KierownikAfterEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow, Pracownik> KierownikBackupBeforeEdit;
    
    public static void AddKierownikBackupBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Pracownik> value) {
        KierownikBackupBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Pracownik>)(System.Delegate.Combine(KierownikBackupBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> KierownikBackupAfterEdit;
    
    public static void AddKierownikBackupAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        KierownikBackupAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(KierownikBackupAfterEdit, value)));
    }
    
    /// <summary>
    /// Typed with Soneta.Workflow.WFWorkflow, matching the parent table named on the record's
    /// WFWorkflow field.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
    
    public static void AddWFWorkflowBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Soneta.Workflow.WFWorkflow> value) {
        WFWorkflowBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Soneta.Workflow.WFWorkflow>)(System.Delegate.Combine(WFWorkflowBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> WFWorkflowAfterEdit;
    
    public static void AddWFWorkflowAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        WFWorkflowAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(WFWorkflowAfterEdit, value)));
    }
    
    /// <summary>
    /// Carries the StatusWniosku enum value for handlers that react to status changes.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
    
    public static void AddStatusWnioskuBeforeEdit(RowDelegate<ZatrudnienieWewnRow, dorbenor.timetracking.Enums.StatusWniosku> value) {
        StatusWnioskuBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, dorbenor.timetracking.Enums.StatusWniosku>)(System.Delegate.Combine(StatusWnioskuBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> StatusWnioskuAfterEdit;
    
    public static void AddStatusWnioskuAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        StatusWnioskuAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(StatusWnioskuAfterEdit, value)));
    }
    
    /// <summary>
    /// Typed with MemoText, like HistoriaKomentarzy and Uzasadnienie.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
    
    public static void AddKomentarzBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Soneta.Business.MemoText> value) {
        KomentarzBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Soneta.Business.MemoText>)(System.Delegate.Combine(KomentarzBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> KomentarzAfterEdit;
    
    public static void AddKomentarzAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        KomentarzAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(KomentarzAfterEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
    
    public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Soneta.Business.MemoText> value) {
        HistoriaKomentarzyBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Soneta.Business.MemoText>)(System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> HistoriaKomentarzyAfterEdit;
    
    public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        HistoriaKomentarzyAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value)));
    }
    
    /// <summary>
    /// Chain for the employee reference, typed with Pracownik.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Pracownik> PracownikBeforeEdit;
    
    public static void AddPracownikBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Pracownik> value) {
        PracownikBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Pracownik>)(System.Delegate.Combine(PracownikBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> PracownikAfterEdit;
    
    public static void AddPracownikAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        PracownikAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(PracownikAfterEdit, value)));
    }
    
    /// <summary>
    /// String-typed chain. It is combined like every other Add method here.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, string> RodzajZatrudnieniaBeforeEdit;
    
    public static void AddRodzajZatrudnieniaBeforeEdit(RowDelegate<ZatrudnienieWewnRow, string> value) {
        RodzajZatrudnieniaBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, string>)(System.Delegate.Combine(RodzajZatrudnieniaBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> RodzajZatrudnieniaAfterEdit;
    
    public static void AddRodzajZatrudnieniaAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        RodzajZatrudnieniaAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(RodzajZatrudnieniaAfterEdit, value)));
    }
    
    /// <summary>
    /// Date-typed chain for DataOstatniejAktuazliacji.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date> DataOstatniejAktuazliacjiBeforeEdit;
    
    public static void AddDataOstatniejAktuazliacjiBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date> value) {
        DataOstatniejAktuazliacjiBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date>)(System.Delegate.Combine(DataOstatniejAktuazliacjiBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> DataOstatniejAktuazliacjiAfterEdit;
    
    public static void AddDataOstatniejAktuazliacjiAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        DataOstatniejAktuazliacjiAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(DataOstatniejAktuazliacjiAfterEdit, value)));
    }
    
    /// <summary>
    /// Imie and Nazwisko both use string-typed chains.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, string> ImieBeforeEdit;
    
    public static void AddImieBeforeEdit(RowDelegate<ZatrudnienieWewnRow, string> value) {
        ImieBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, string>)(System.Delegate.Combine(ImieBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> ImieAfterEdit;
    
    public static void AddImieAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        ImieAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(ImieAfterEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow, string> NazwiskoBeforeEdit;
    
    public static void AddNazwiskoBeforeEdit(RowDelegate<ZatrudnienieWewnRow, string> value) {
        NazwiskoBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, string>)(System.Delegate.Combine(NazwiskoBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> NazwiskoAfterEdit;
    
    public static void AddNazwiskoAfterEdit(RowDelegate<ZatrudnienieWewnRow> value) {
        NazwiskoAfterEdit = ((RowDelegate<ZatrudnienieWewnRow>)(System.Delegate.Combine(NazwiskoAfterEdit, value)));
    }
    
    /// <summary>
    /// Date-typed chain for DataUrodzenia.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date> DataUrodzeniaBeforeEdit;
    
    public static void AddDataUrodzeniaBeforeEdit(RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date> value) {
        DataUrodzeniaBeforeEdit = ((RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date>)(System.Delegate.Combine(DataUrodzeniaBeforeEdit, value)));
    }
    
    internal static RowDelegate<ZatrudnienieWewnRow> DataUrodzeniaAfterEdit;
    
    /// <summary>
    /// From here on, the field delegates are internal and get no Add method in this class. They can
    /// be assigned only from within the assembly.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, string> PESELBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> PESELAfterEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow, string> SalonBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> SalonAfterEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow, string> StanowiskoBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> StanowiskoAfterEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow, string> RodzajUmowyBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> RodzajUmowyAfterEdit;
    
    /// <summary>
    /// Typed with FromTo, matching OkresZatrudnienia.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.FromTo> OkresZatrudnieniaBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> OkresZatrudnieniaAfterEdit;
    
    /// <summary>
    /// Typed with Fraction, matching Wymiar.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Fraction> WymiarBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> WymiarAfterEdit;
    
    /// <summary>
    /// Typed with Soneta.Kadry.Wydzial, the concrete department type behind the record's IRow.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Kadry.Wydzial> WydzialBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> WydzialAfterEdit;
    
    /// <summary>
    /// Stawka, StawkaGodzinowa, PremiaOd and PremiaDo chains all carry Currency values.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Currency> StawkaBeforeEdit;

    internal static RowDelegate<ZatrudnienieWewnRow> StawkaAfterEdit;
    
    /// <summary>
    /// Bool-typed chain for the GodzinowaStawka flag.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, bool> GodzinowaStawkaBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> GodzinowaStawkaAfterEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Currency> StawkaGodzinowaBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> StawkaGodzinowaAfterEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Currency> PremiaOdBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> PremiaOdAfterEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Currency> PremiaDoBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> PremiaDoAfterEdit;
    
    /// <summary>
    /// Bool-typed chain for SamochodSluzbowy.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, bool> SamochodSluzbowyBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> SamochodSluzbowyAfterEdit;
    
    /// <summary>
    /// Carries the SamochodSluzbowyKwota enum value.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> SamochodSluzbowyKwotaBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> SamochodSluzbowyKwotaAfterEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Types.Date> SamochodSluzbowyOdBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> SamochodSluzbowyOdAfterEdit;
    
    /// <summary>
    /// MemoText chain for the justification text.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow, Soneta.Business.MemoText> UzasadnienieBeforeEdit;
    
    internal static RowDelegate<ZatrudnienieWewnRow> UzasadnienieAfterEdit;
    
    /// <summary>
    /// Row-lifecycle delegates for load, add, edit, delete and repack. They carry only the row,
    /// with no field value.
    /// </summary>
    internal static RowDelegate<ZatrudnienieWewnRow> OnLoaded;
    
    internal static RowDelegate<ZatrudnienieWewnRow> OnAdded;
    
    internal static RowDelegate<ZatrudnienieWewnRow> OnEditing;
    
    internal static RowDelegate<ZatrudnienieWewnRow> OnDeleting;
    
    internal static RowDelegate<ZatrudnienieWewnRow> OnDeleted;
    
    internal static RowDelegate<ZatrudnienieWewnRow> OnRepacked;
    
    /// <summary>
    /// Both access-rights chains use RowAccessRightsDelegate: one for the row's own rights and one
    /// for rights derived from its parents.
    /// </summary>
    internal static RowAccessRightsDelegate<ZatrudnienieWewnRow> OnCalcObjectRight;
    
    internal static RowAccessRightsDelegate<ZatrudnienieWewnRow> OnCalcParentsObjectRight;
    
    /// <summary>
    /// Read-only chain built on RowReadOnlyDelegate, separate from the access-rights delegates.
    /// </summary>
    internal static RowReadOnlyDelegate<ZatrudnienieWewnRow> OnCalcReadOnly;

}
}
}
