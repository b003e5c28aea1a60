/*
 * Holds the field values behind a NowyEtatRow and a static table of per-column and per-row hooks
 * for that row type. The record keeps plain fields. Load fills them from a RecordReader in one
 * fixed sequence. Clone gives an editable copy whose nested number and memo members are its own
 * objects rather than shared with the source. NowyEtatSchema keeps two delegate slots per column:
 * one typed with the row and a value of the column's type, and one taking only the row. It also
 * keeps lifecycle and access-rights slots. Public Add methods let other code chain handlers onto
 * the slots from Symbol through Stanowisko.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using Soneta.Types;
using Soneta.Business;
using Soneta.Business.Db;
using dorbenor.timetracking;
using Soneta.Workflow;
using Soneta.Zfx;
using Soneta.Core;
using Soneta.Users;
using Soneta.Tasks;
using Soneta.Business.Licence;
using Soneta.Kadry;
using Soneta.HR;
using Soneta.CRM;
using dorbenor.timetracking.Enums;
using Soneta.Tools.Units;


namespace dorbenor.timetracking.Model {
  public partial class TimeTrackingModule : Module {
    public sealed partial class NowyEtatRecord : GuidedRecord {

      /// <summary>
      /// Numer is a nested record object rather than a simple value. Clone gives the copy its own
      /// instance, and Load fills this existing instance in place instead of replacing it. Because
      /// Numer is never reassigned to null in the shown code, Clone can clone it without a null
      /// check.
      /// </summary>
      public CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();
      
      /// <summary>
      /// Symbol starts as an empty string, so a fresh record never holds null here. Its length is
      /// capped at 10 characters by MaxLength.
      /// </summary>
      [MaxLength(10)]
      public String Symbol = "";
      

      /// <summary>
      /// Imie is marked Required and capped at 30 characters. It defaults to an empty string rather
      /// than null.
      /// </summary>
      [Required][MaxLength(30)]
      public String Imie = "";
      
      /// <summary>
      /// Nazwisko is marked Required and its limit is 81 characters, wider than the 30 allowed for
      /// Imie.
      /// </summary>
      [Required][MaxLength(81)]
      public String Nazwisko = "";
      

      /// <summary>
      /// PESEL is not marked Required, so an empty string is a permitted value. The 11-character
      /// cap matches the fixed length of a Polish PESEL number.
      /// </summary>
      [MaxLength(11)]
      public String PESEL = "";
      
      
      /// <summary>
      /// Salon is stored as free text of up to 50 characters, not as a row reference, and it is
      /// marked Required.
      /// </summary>
      [Required][MaxLength(50)]
      public String Salon = "";
      

      /// <summary>
      /// This is a text code of up to 12 characters. It is the last value Load reads, right after
      /// the PracownikPowracajacy flag.
      /// </summary>
      [MaxLength(12)]
      public String KodPracownikaPowracajacego = "";
      

      /// <summary>
      /// MemberwiseClone copies every field shallowly, so value-typed fields and strings are safe
      /// to share. Reference-typed members that are edited in place are replaced afterwards, so
      /// that changing the copy does not alter the source record.
      /// </summary>
      public override Record Clone() {
        NowyEtatRecord c = (NowyEtatRecord)MemberwiseClone();
        c.Numer = (CoreModule.NumerDokumentuRecord)((CoreModule.NumerDokumentuRecord)Numer).Clone();
        // The memo members may be null, so each is cloned only when present. When it is null, the
        // copy keeps the null it already got from MemberwiseClone.
        if (Komentarz != null) {
          c.Komentarz = (MemoText)Komentarz.Clone();
        }
        if (HistoriaKomentarzy != null) {
          c.HistoriaKomentarzy = (MemoText)HistoriaKomentarzy.Clone();
        }
        if (Uzasadnienie != null) {
          c.Uzasadnienie = (MemoText)Uzasadnienie.Clone();
        }
        // The caller receives the copy typed as the base Record and must cast it back to
        // NowyEtatRecord to reach these fields.
        return (Record)c;
      }

      /// <summary>
      /// Each Read_* call consumes the next stored value, so the order of these statements is the
      /// storage layout. Moving, inserting or removing one line shifts every value after it into
      /// the wrong field. For example, swapping Imie and Nazwisko would silently exchange first and
      /// last names on every load.
      /// </summary>
      public override void Load(RecordReader creator) {
        Guid = creator.Read_guid();
        ((Record)Numer).Load(creator);
        Symbol = creator.Read_string();
        Data = creator.Read_date();
        DataAkceptacji = creator.Read_date();
        // Each reference column is read with the name of the table it points into. Five separate
        // columns here and below all use the Pracownicy table, and each one consumes its own
        // value.
        Definicja = creator.Read_Row("DefWnioski");
        Wnioskujacy = creator.Read_Row("Pracownicy");
        Kierownik = creator.Read_Row("Pracownicy");
        KierownikBackup = creator.Read_Row("Pracownicy");
        WFWorkflow = creator.Read_Row("WFWorkflows");
        Wydzial = creator.Read_Row("Wydzialy");
        // Enums are stored as integers and cast back without a range check. A stored number with
        // no matching member still loads, as an unnamed enum value.
        StatusWniosku = (StatusWniosku)creator.Read_int();
        RodzajZatrudnienia = (RodzajZatrudnieniaNowyEtat)creator.Read_int();
        PrzejemowanyPracownik = creator.Read_Row("Pracownicy");
        Imie = creator.Read_string();
        Nazwisko = creator.Read_string();
        Cudzoziemiec = creator.Read_boolean();
        DataUrodzenia = creator.Read_date();
        PESEL = creator.Read_string();
        Stanowisko = creator.Read_Row("DefStanowisk");
        // RodzajUmowy stays a raw int, with no enum cast, unlike the status and employment-kind
        // columns above.
        RodzajUmowy = creator.Read_int();
        // Wymiar is read as a Fraction and cast to that type.
        Wymiar = (Fraction)creator.Read_Fraction();
        CzyZaPracownika = creator.Read_boolean();
        ZaPracownika = creator.Read_Row("Pracownicy");
        Zastepowany = creator.Read_Row("Pracownicy");
        OkresZatrudnieniaOd = creator.Read_date();
        OkresZatrudnieniaDo = creator.Read_date();
        GodzinowaStawka = creator.Read_boolean();
        // Two amounts are read back to back: StawkaGodzinowa and then Stawka, both as currency.
        StawkaGodzinowa = creator.Read_currency();
        Stawka = creator.Read_currency();
        Salon = creator.Read_string();
        SamochodSluzbowy = creator.Read_boolean();
        SamochodSluzbowyKwota = (SamochodSluzbowyKwota)creator.Read_int();
        SamochodSluzbowyOd = creator.Read_date();
        WakatBudzet = creator.Read_boolean();
        // Wakat is the only reference resolved through a table-info object rather than a table
        // name. The result is cast to Wakat.
        Wakat = (Wakat)creator.Read_Row(TimeTrackingModule.WakatyTableInfo);
        PracownikPowracajacy = creator.Read_boolean();
        KodPracownikaPowracajacego = creator.Read_string();
      }
    }
    
#region Schema 
  public static partial class NowyEtatSchema {
    /// <summary>
    /// This is the typed slot for Symbol: its delegate receives the row and a String, the column's
    /// type.
    /// </summary>
    internal static RowDelegate<NowyEtatRow, String> SymbolBeforeEdit;
    /// <summary>
    /// Delegate.Combine appends the handler to the slot's invocation list. If the slot is null, the
    /// handler alone is stored; if the handler is null, the slot is left as it was. Calling this
    /// twice with handlers A and B yields a list that runs A then B, and adding the same handler
    /// twice makes it run twice.
    /// </summary>
    public static void AddSymbolBeforeEdit(RowDelegate<NowyEtatRow, String> value) { SymbolBeforeEdit = (RowDelegate<NowyEtatRow, String>)Delegate.Combine(SymbolBeforeEdit, value); }
    /// <summary>
    /// The second slot for each column takes only the row, with no value argument.
    /// </summary>
    internal static RowDelegate<NowyEtatRow> SymbolAfterEdit;
    public static void AddSymbolAfterEdit(RowDelegate<NowyEtatRow> value) { SymbolAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(SymbolAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, Date> DataBeforeEdit;
    public static void AddDataBeforeEdit(RowDelegate<NowyEtatRow, Date> value) { DataBeforeEdit = (RowDelegate<NowyEtatRow, Date>)Delegate.Combine(DataBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> DataAfterEdit;
    public static void AddDataAfterEdit(RowDelegate<NowyEtatRow> value) { DataAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(DataAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, Date> DataAkceptacjiBeforeEdit;
    public static void AddDataAkceptacjiBeforeEdit(RowDelegate<NowyEtatRow, Date> value) { DataAkceptacjiBeforeEdit = (RowDelegate<NowyEtatRow, Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> DataAkceptacjiAfterEdit;
    public static void AddDataAkceptacjiAfterEdit(RowDelegate<NowyEtatRow> value) { DataAkceptacjiAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value); }
    /// <summary>
    /// Slots for person references are typed with Pracownik, matching the row type their columns
    /// are loaded as.
    /// </summary>
    internal static RowDelegate<NowyEtatRow, Pracownik> WnioskujacyBeforeEdit;
    public static void AddWnioskujacyBeforeEdit(RowDelegate<NowyEtatRow, Pracownik> value) { WnioskujacyBeforeEdit = (RowDelegate<NowyEtatRow, Pracownik>)Delegate.Combine(WnioskujacyBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> WnioskujacyAfterEdit;
    public static void AddWnioskujacyAfterEdit(RowDelegate<NowyEtatRow> value) { WnioskujacyAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(WnioskujacyAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, Pracownik> KierownikBeforeEdit;
    public static void AddKierownikBeforeEdit(RowDelegate<NowyEtatRow, Pracownik> value) { KierownikBeforeEdit = (RowDelegate<NowyEtatRow, Pracownik>)Delegate.Combine(KierownikBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> KierownikAfterEdit;
    public static void AddKierownikAfterEdit(RowDelegate<NowyEtatRow> value) { KierownikAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(KierownikAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, Pracownik> KierownikBackupBeforeEdit;
    public static void AddKierownikBackupBeforeEdit(RowDelegate<NowyEtatRow, Pracownik> value) { KierownikBackupBeforeEdit = (RowDelegate<NowyEtatRow, Pracownik>)Delegate.Combine(KierownikBackupBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> KierownikBackupAfterEdit;
    public static void AddKierownikBackupAfterEdit(RowDelegate<NowyEtatRow> value) { KierownikBackupAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(KierownikBackupAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, WFWorkflow> WFWorkflowBeforeEdit;
    public static void AddWFWorkflowBeforeEdit(RowDelegate<NowyEtatRow, WFWorkflow> value) { WFWorkflowBeforeEdit = (RowDelegate<NowyEtatRow, WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> WFWorkflowAfterEdit;
    public static void AddWFWorkflowAfterEdit(RowDelegate<NowyEtatRow> value) { WFWorkflowAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(WFWorkflowAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, Wydzial> WydzialBeforeEdit;
    public static void AddWydzialBeforeEdit(RowDelegate<NowyEtatRow, Wydzial> value) { WydzialBeforeEdit = (RowDelegate<NowyEtatRow, Wydzial>)Delegate.Combine(WydzialBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> WydzialAfterEdit;
    public static void AddWydzialAfterEdit(RowDelegate<NowyEtatRow> value) { WydzialAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(WydzialAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, StatusWniosku> StatusWnioskuBeforeEdit;
    public static void AddStatusWnioskuBeforeEdit(RowDelegate<NowyEtatRow, StatusWniosku> value) { StatusWnioskuBeforeEdit = (RowDelegate<NowyEtatRow, StatusWniosku>)Delegate.Combine(StatusWnioskuBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> StatusWnioskuAfterEdit;
    public static void AddStatusWnioskuAfterEdit(RowDelegate<NowyEtatRow> value) { StatusWnioskuAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(StatusWnioskuAfterEdit, value); }
    /// <summary>
    /// The memo columns get slots typed with MemoText, the same type that Clone deep-copies.
    /// </summary>
    internal static RowDelegate<NowyEtatRow, MemoText> KomentarzBeforeEdit;
    public static void AddKomentarzBeforeEdit(RowDelegate<NowyEtatRow, MemoText> value) { KomentarzBeforeEdit = (RowDelegate<NowyEtatRow, MemoText>)Delegate.Combine(KomentarzBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> KomentarzAfterEdit;
    public static void AddKomentarzAfterEdit(RowDelegate<NowyEtatRow> value) { KomentarzAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(KomentarzAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, MemoText> HistoriaKomentarzyBeforeEdit;
    public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<NowyEtatRow, MemoText> value) { HistoriaKomentarzyBeforeEdit = (RowDelegate<NowyEtatRow, MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> HistoriaKomentarzyAfterEdit;
    public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<NowyEtatRow> value) { HistoriaKomentarzyAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value); }
    /// <summary>
    /// This slot carries the enum type itself, not the int it is stored as.
    /// </summary>
    internal static RowDelegate<NowyEtatRow, RodzajZatrudnieniaNowyEtat> RodzajZatrudnieniaBeforeEdit;
    public static void AddRodzajZatrudnieniaBeforeEdit(RowDelegate<NowyEtatRow, RodzajZatrudnieniaNowyEtat> value) { RodzajZatrudnieniaBeforeEdit = (RowDelegate<NowyEtatRow, RodzajZatrudnieniaNowyEtat>)Delegate.Combine(RodzajZatrudnieniaBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> RodzajZatrudnieniaAfterEdit;
    public static void AddRodzajZatrudnieniaAfterEdit(RowDelegate<NowyEtatRow> value) { RodzajZatrudnieniaAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(RodzajZatrudnieniaAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, Pracownik> PrzejemowanyPracownikBeforeEdit;
    public static void AddPrzejemowanyPracownikBeforeEdit(RowDelegate<NowyEtatRow, Pracownik> value) { PrzejemowanyPracownikBeforeEdit = (RowDelegate<NowyEtatRow, Pracownik>)Delegate.Combine(PrzejemowanyPracownikBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> PrzejemowanyPracownikAfterEdit;
    public static void AddPrzejemowanyPracownikAfterEdit(RowDelegate<NowyEtatRow> value) { PrzejemowanyPracownikAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(PrzejemowanyPracownikAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, String> ImieBeforeEdit;
    public static void AddImieBeforeEdit(RowDelegate<NowyEtatRow, String> value) { ImieBeforeEdit = (RowDelegate<NowyEtatRow, String>)Delegate.Combine(ImieBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> ImieAfterEdit;
    public static void AddImieAfterEdit(RowDelegate<NowyEtatRow> value) { ImieAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(ImieAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, String> NazwiskoBeforeEdit;
    public static void AddNazwiskoBeforeEdit(RowDelegate<NowyEtatRow, String> value) { NazwiskoBeforeEdit = (RowDelegate<NowyEtatRow, String>)Delegate.Combine(NazwiskoBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> NazwiskoAfterEdit;
    public static void AddNazwiskoAfterEdit(RowDelegate<NowyEtatRow> value) { NazwiskoAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(NazwiskoAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, Boolean> CudzoziemiecBeforeEdit;
    public static void AddCudzoziemiecBeforeEdit(RowDelegate<NowyEtatRow, Boolean> value) { CudzoziemiecBeforeEdit = (RowDelegate<NowyEtatRow, Boolean>)Delegate.Combine(CudzoziemiecBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> CudzoziemiecAfterEdit;
    public static void AddCudzoziemiecAfterEdit(RowDelegate<NowyEtatRow> value) { CudzoziemiecAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(CudzoziemiecAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, Date> DataUrodzeniaBeforeEdit;
    public static void AddDataUrodzeniaBeforeEdit(RowDelegate<NowyEtatRow, Date> value) { DataUrodzeniaBeforeEdit = (RowDelegate<NowyEtatRow, Date>)Delegate.Combine(DataUrodzeniaBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> DataUrodzeniaAfterEdit;
    public static void AddDataUrodzeniaAfterEdit(RowDelegate<NowyEtatRow> value) { DataUrodzeniaAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(DataUrodzeniaAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, String> PESELBeforeEdit;
    public static void AddPESELBeforeEdit(RowDelegate<NowyEtatRow, String> value) { PESELBeforeEdit = (RowDelegate<NowyEtatRow, String>)Delegate.Combine(PESELBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> PESELAfterEdit;
    public static void AddPESELAfterEdit(RowDelegate<NowyEtatRow> value) { PESELAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(PESELAfterEdit, value); }
    internal static RowDelegate<NowyEtatRow, DefinicjaStanowiska> StanowiskoBeforeEdit;
    public static void AddStanowiskoBeforeEdit(RowDelegate<NowyEtatRow, DefinicjaStanowiska> value) { StanowiskoBeforeEdit = (RowDelegate<NowyEtatRow, DefinicjaStanowiska>)Delegate.Combine(StanowiskoBeforeEdit, value); }
    internal static RowDelegate<NowyEtatRow> StanowiskoAfterEdit;
    public static void AddStanowiskoAfterEdit(RowDelegate<NowyEtatRow> value) { StanowiskoAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(StanowiskoAfterEdit, value); }
    /// <summary>
    /// From here down, no public Add method exists for the slots. Being internal, they can only be
    /// assigned from within the same assembly.
    /// </summary>
    internal static RowDelegate<NowyEtatRow, Int32> RodzajUmowyBeforeEdit;
    internal static RowDelegate<NowyEtatRow> RodzajUmowyAfterEdit;
    /// <summary>
    /// Wymiar slots use Fraction, matching the type Load reads for that column.
    /// </summary>
    internal static RowDelegate<NowyEtatRow, Fraction> WymiarBeforeEdit;
    internal static RowDelegate<NowyEtatRow> WymiarAfterEdit;
    internal static RowDelegate<NowyEtatRow, Boolean> CzyZaPracownikaBeforeEdit;
    internal static RowDelegate<NowyEtatRow> CzyZaPracownikaAfterEdit;
    internal static RowDelegate<NowyEtatRow, Pracownik> ZaPracownikaBeforeEdit;
    internal static RowDelegate<NowyEtatRow> ZaPracownikaAfterEdit;
    internal static RowDelegate<NowyEtatRow, Pracownik> ZastepowanyBeforeEdit;
    internal static RowDelegate<NowyEtatRow> ZastepowanyAfterEdit;
    internal static RowDelegate<NowyEtatRow, Date> OkresZatrudnieniaOdBeforeEdit;
    internal static RowDelegate<NowyEtatRow> OkresZatrudnieniaOdAfterEdit;
    internal static RowDelegate<NowyEtatRow, Date> OkresZatrudnieniaDoBeforeEdit;
    internal static RowDelegate<NowyEtatRow> OkresZatrudnieniaDoAfterEdit;
    internal static RowDelegate<NowyEtatRow, Boolean> GodzinowaStawkaBeforeEdit;
    internal static RowDelegate<NowyEtatRow> GodzinowaStawkaAfterEdit;
    /// <summary>
    /// Both rate columns get Currency-typed slots.
    /// </summary>
    internal static RowDelegate<NowyEtatRow, Currency> StawkaGodzinowaBeforeEdit;
    internal static RowDelegate<NowyEtatRow> StawkaGodzinowaAfterEdit;
    internal static RowDelegate<NowyEtatRow, Currency> StawkaBeforeEdit;
    internal static RowDelegate<NowyEtatRow> StawkaAfterEdit;
    internal static RowDelegate<NowyEtatRow, String> SalonBeforeEdit;
    internal static RowDelegate<NowyEtatRow> SalonAfterEdit;
    internal static RowDelegate<NowyEtatRow, Boolean> SamochodSluzbowyBeforeEdit;
    internal static RowDelegate<NowyEtatRow> SamochodSluzbowyAfterEdit;
    internal static RowDelegate<NowyEtatRow, SamochodSluzbowyKwota> SamochodSluzbowyKwotaBeforeEdit;
    internal static RowDelegate<NowyEtatRow> SamochodSluzbowyKwotaAfterEdit;
    internal static RowDelegate<NowyEtatRow, Date> SamochodSluzbowyOdBeforeEdit;
    internal static RowDelegate<NowyEtatRow> SamochodSluzbowyOdAfterEdit;
    internal static RowDelegate<NowyEtatRow, MemoText> UzasadnienieBeforeEdit;
    internal static RowDelegate<NowyEtatRow> UzasadnienieAfterEdit;
    internal static RowDelegate<NowyEtatRow, Boolean> WakatBudzetBeforeEdit;
    internal static RowDelegate<NowyEtatRow> WakatBudzetAfterEdit;
    /// <summary>
    /// The Wakat slot is typed with the Wakat row class that Load casts to.
    /// </summary>
    internal static RowDelegate<NowyEtatRow, Wakat> WakatBeforeEdit;
    internal static RowDelegate<NowyEtatRow> WakatAfterEdit;
    internal static RowDelegate<NowyEtatRow, Boolean> PracownikPowracajacyBeforeEdit;
    internal static RowDelegate<NowyEtatRow> PracownikPowracajacyAfterEdit;
    /// <summary>
    /// The KodPracownikaPowracajacego pair closes the column slots, in the same order as the last
    /// value Load reads.
    /// </summary>
    internal static RowDelegate<NowyEtatRow, String> KodPracownikaPowracajacegoBeforeEdit;
    internal static RowDelegate<NowyEtatRow> KodPracownikaPowracajacegoAfterEdit;

    /// <summary>
    /// The row-lifecycle slots take only the row and are not per column. No Add methods exist for
    /// them.
    /// </summary>
    internal static RowDelegate<NowyEtatRow> OnLoaded;
    internal static RowDelegate<NowyEtatRow> OnAdded;
    internal static RowDelegate<NowyEtatRow> OnEditing;
    internal static RowDelegate<NowyEtatRow> OnDeleting;
    internal static RowDelegate<NowyEtatRow> OnDeleted;
    internal static RowDelegate<NowyEtatRow> OnRepacked;
    /// <summary>
    /// These two slots use an access-rights delegate type instead of RowDelegate: one for the row
    /// itself and one for its parents.
    /// </summary>
    internal static RowAccessRightsDelegate<NowyEtatRow> OnCalcObjectRight;
    internal static RowAccessRightsDelegate<NowyEtatRow> OnCalcParentsObjectRight;
    /// <summary>
    /// The read-only slot uses its own delegate type, separate from the access-rights slots.
    /// </summary>
    internal static RowReadOnlyDelegate<NowyEtatRow> OnCalcReadOnly;
  }
  #endregion
  }
}
