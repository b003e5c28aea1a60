/*
 * Defines the stored data, required-field checks and static hook slots for a vacancy-change
 * request row (ZmianaWakatuRow). ZmianaWakatuRecord holds the raw field values: Load fills them
 * from a RecordReader in one fixed order, and Clone copies them for a second, independent record.
 * Most current fields have a counterpart prefixed Old, declared, loaded and hooked in the same
 * order as its current pair. Ten nested RequiredVerifier classes on the row each check one field
 * whose record counterpart carries [Required]. ZmianaWakatuSchema keeps static delegates per field
 * and per row event, and its Add methods append handlers with Delegate.Combine.
 */
using System;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Config;
using Soneta.Tools;
using Soneta.Core;
using Soneta.CRM;
using Soneta.KadryPlace;
using Soneta.Ksiega;
using Soneta.Workflow;
using Soneta.Web.Business;
using Soneta.HR;

namespace dorbenor.timetracking.Model
{
  public partial class TimeTrackingModule
  {
    [Caption("Zamiana wakatu")]
    public abstract partial class ZmianaWakatuRow : GuidedRow, Soneta.Business.IRowInvoker
    {
      /// <summary>
      /// Passes the row's Numer member, cast to RowBase, to the callback and nothing else, so code
      /// that walks a row's invoked sub-rows reaches the document number through this one call.
      /// </summary>
      void Soneta.Business.IRowInvoker.Invoke(System.Action<Soneta.Business.RowBase> invoker)
      {
      	invoker((Soneta.Business.RowBase)Numer);
      }
      /// <summary>
      /// Each verifier below is built with the row and the name of the field it guards, and casts
      /// Row back to ZmianaWakatuRow inside IsValid to read that field; the ten classes match, one
      /// for one, the fields marked [Required] in ZmianaWakatuRecord.
      /// </summary>
      private class DataRequiredVerifier : RequiredVerifier
      {
        internal DataRequiredVerifier(IRow row) : base(row, "Data") {}
        /// <summary>
        /// An unset date holds Date.MinValue, so a Data still at that value counts as missing and
        /// the check fails.
        /// </summary>
        protected override bool IsValid() { return !(((TimeTrackingModule.ZmianaWakatuRow)Row).Data == Date.MinValue); }
      }
      private class WFWorkflowRequiredVerifier : RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow") {}
        /// <summary>
        /// Reference fields pass once any row is assigned; the cast to object makes the comparison
        /// a plain reference test rather than any equality operator the referenced type may define.
        /// </summary>
        protected override bool IsValid() { return (object)((TimeTrackingModule.ZmianaWakatuRow)Row).WFWorkflow != null; }
      }
      private class WnioskujacyRequiredVerifier : RequiredVerifier
      {
        internal WnioskujacyRequiredVerifier(IRow row) : base(row, "Wnioskujacy") {}
        protected override bool IsValid() { return (object)((TimeTrackingModule.ZmianaWakatuRow)Row).Wnioskujacy != null; }
      }
      private class WakatRequiredVerifier : RequiredVerifier
      {
        internal WakatRequiredVerifier(IRow row) : base(row, "Wakat") {}
        protected override bool IsValid() { return (object)((TimeTrackingModule.ZmianaWakatuRow)Row).Wakat != null; }
      }
      private class WydzialRequiredVerifier : RequiredVerifier
      {
        internal WydzialRequiredVerifier(IRow row) : base(row, "Wydzial") {}
        protected override bool IsValid() { return (object)((TimeTrackingModule.ZmianaWakatuRow)Row).Wydzial != null; }
      }
      private class StanowiskoRequiredVerifier : RequiredVerifier
      {
        internal StanowiskoRequiredVerifier(IRow row) : base(row, "Stanowisko") {}
        protected override bool IsValid() { return (object)((TimeTrackingModule.ZmianaWakatuRow)Row).Stanowisko != null; }
      }
      private class OkresZatrudnieniaOdRequiredVerifier : RequiredVerifier
      {
        internal OkresZatrudnieniaOdRequiredVerifier(IRow row) : base(row, "OkresZatrudnieniaOd") {}
        /// <summary>
        /// Start of the employment period is required, tested the same way as Data: Date.MinValue
        /// means not filled in.
        /// </summary>
        protected override bool IsValid() { return !(((TimeTrackingModule.ZmianaWakatuRow)Row).OkresZatrudnieniaOd == Date.MinValue); }
      }
      private class OkresZatrudnieniaDoRequiredVerifier : RequiredVerifier
      {
        internal OkresZatrudnieniaDoRequiredVerifier(IRow row) : base(row, "OkresZatrudnieniaDo") {}
        /// <summary>
        /// End of the employment period is required on its own; the verifier only checks that it is
        /// set, not that it falls after OkresZatrudnieniaOd.
        /// </summary>
        protected override bool IsValid() { return !(((TimeTrackingModule.ZmianaWakatuRow)Row).OkresZatrudnieniaDo == Date.MinValue); }
      }
      private class UzasadnienieRequiredVerifier : RequiredVerifier
      {
        internal UzasadnienieRequiredVerifier(IRow row) : base(row, "Uzasadnienie") {}
        /// <summary>
        /// The justification passes when its MemoText reports IsEmpty as false, so text made only
        /// of a cleared value fails the check.
        /// </summary>
        protected override bool IsValid() { return !((TimeTrackingModule.ZmianaWakatuRow)Row).Uzasadnienie.IsEmpty; }
      }
      private class OldOkresZatrudnieniaOdRequiredVerifier : RequiredVerifier
      {
        internal OldOkresZatrudnieniaOdRequiredVerifier(IRow row) : base(row, "OldOkresZatrudnieniaOd") {}
        /// <summary>
        /// Of the Old dates, only the previous period start has a verifier; OldOkresZatrudnieniaDo
        /// and OldSamochodSluzbowyOd may stay at Date.MinValue.
        /// </summary>
        protected override bool IsValid() { return !(((TimeTrackingModule.ZmianaWakatuRow)Row).OldOkresZatrudnieniaOd == Date.MinValue); }
      }
    }

    /// <summary>
    /// Plain field storage behind ZmianaWakatuRow: parent references are kept as IRow, enums as
    /// their own types, and the attributes carry the length, required and parent-table rules the
    /// framework applies to each field.
    /// </summary>
    public sealed class ZmianaWakatuRecord : GuidedRecord
    {
      /// <summary>
      /// Created up front so that Load can call Numer.Load and Clone can call Numer.Clone without a
      /// null check.
      /// </summary>
      public CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();
      /// <summary>
      /// Symbol starts as an empty string rather than null and is capped at 10 characters.
      /// </summary>
      [MaxLength(10)]
      public string Symbol = "";
      /// <summary>
      /// Data is required, while DataAkceptacji on the next line has no attribute and may stay at
      /// Date.MinValue.
      /// </summary>
      [Required]
      public Date Data;
      public Date DataAkceptacji;
      /// <summary>
      /// Definicja, Kierownik and KierownikBackup are optional parent references; Kierownik and
      /// KierownikBackup both point into the Pracownik table and are loaded separately.
      /// </summary>
      [ParentTable("DefWniosku")]
      public Soneta.Business.IRow Definicja;
      [ParentTable("Pracownik")]
      public Soneta.Business.IRow Kierownik;
      [ParentTable("Pracownik")]
      public Soneta.Business.IRow KierownikBackup;
      [Required]
      [ParentTable("WFWorkflow")]
      public Soneta.Business.IRow WFWorkflow;
      /// <summary>
      /// Stored as an int by Load and cast back, so a stored number with no named member still
      /// loads as an unnamed enum value.
      /// </summary>
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
      /// <summary>
      /// Komentarz and HistoriaKomentarzy are MemoText objects; Clone copies each one that is not
      /// null so a cloned record does not share them.
      /// </summary>
      public MemoText Komentarz;
      public MemoText HistoriaKomentarzy;
      [Required]
      [ParentTable("Pracownik")]
      public Soneta.Business.IRow Wnioskujacy;
      [Required]
      [ParentTable("Wakat")]
      public Soneta.Business.IRow Wakat;
      [Required]
      [ParentTable("Wydzial")]
      public Soneta.Business.IRow Wydzial;
      /// <summary>
      /// Typ and ZaPracownika have no verifier and may stay at their defaults.
      /// </summary>
      public dorbenor.timetracking.Enums.WakatTyp Typ;
      [ParentTable("Pracownik")]
      public Soneta.Business.IRow ZaPracownika;
      [Required]
      [ParentTable("DefinicjaStanowiska")]
      public Soneta.Business.IRow Stanowisko;
      /// <summary>
      /// RodzajUmowy is a bare int with no enum type, so any number passes through Load and the
      /// schema hooks unchanged.
      /// </summary>
      public int RodzajUmowy;
      public Fraction Wymiar;
      [Required]
      public Date OkresZatrudnieniaOd;
      [Required]
      public Date OkresZatrudnieniaDo;
      /// <summary>
      /// GodzinowaStawka is a flag stored next to both an hourly range (StawkaGodzinowaOd/Do) and a
      /// single Stawka value; nothing in this file ties one to the other.
      /// </summary>
      public bool GodzinowaStawka;
      public Currency StawkaGodzinowaOd;
      public Currency StawkaGodzinowaDo;
      public Currency Stawka;
      public Currency PremiaOd;
      public Currency PremiaDo;
      /// <summary>
      /// Salon starts as an empty string and is capped at 50 characters, the same limit as
      /// OldSalon.
      /// </summary>
      [MaxLength(50)]
      public string Salon = "";
      public bool SamochodSluzbowy;
      public dorbenor.timetracking.Enums.SamochodSluzbowyKwota SamochodSluzbowyKwota;
      public Date SamochodSluzbowyOd;
      /// <summary>
      /// Required both by attribute and by UzasadnienieRequiredVerifier on the row.
      /// </summary>
      [Required]
      public MemoText Uzasadnienie;
      /// <summary>
      /// WakatBudzet is a flag and WakatBudzetElem an optional reference into the WakatBudzet
      /// table; Load reads the reference through TimeTrackingModule.WakatyBudzetTableInfo.
      /// </summary>
      public bool WakatBudzet;
      [ParentTable("WakatBudzet")]
      public Soneta.Business.IRow WakatBudzetElem;
      /// <summary>
      /// The Old block repeats the editable fields from Wydzial to WakatBudzetElem with the same
      /// types and attributes, except that only OldOkresZatrudnieniaOd is required here.
      /// </summary>
      [ParentTable("Wydzial")]
      public Soneta.Business.IRow OldWydzial;
      public dorbenor.timetracking.Enums.WakatTyp OldTyp;
      [ParentTable("Pracownik")]
      public Soneta.Business.IRow OldZaPracownika;
      [ParentTable("DefinicjaStanowiska")]
      public Soneta.Business.IRow OldStanowisko;
      public int OldRodzajUmowy;
      public Fraction OldWymiar;
      [Required]
      public Date OldOkresZatrudnieniaOd;
      public Date OldOkresZatrudnieniaDo;
      public bool OldGodzinowaStawka;
      public Currency OldStawkaGodzinowaOd;
      public Currency OldStawkaGodzinowaDo;
      public Currency OldStawka;
      public Currency OldPremiaOd;
      public Currency OldPremiaDo;
      [MaxLength(50)]
      public string OldSalon = "";
      public bool OldSamochodSluzbowy;
      public dorbenor.timetracking.Enums.SamochodSluzbowyKwota OldSamochodSluzbowyKwota;
      public Date OldSamochodSluzbowyOd;
      public MemoText OldUzasadnienie;
      public bool OldWakatBudzet;
      [ParentTable("WakatBudzet")]
      public Soneta.Business.IRow OldWakatBudzetElem;
      /// <summary>
      /// MemberwiseClone copies every field shallowly, so parent IRow references stay shared, while
      /// Numer and each non-null MemoText are copied again so editing the clone cannot change them
      /// in the original.
      /// </summary>
      public override Record Clone()
      {
        TimeTrackingModule.ZmianaWakatuRecord c = (TimeTrackingModule.ZmianaWakatuRecord)this.MemberwiseClone();
        // Without this line both records would point at one NumerDokumentuRecord, and a number
        // change on either would show in both.
        c.Numer = (CoreModule.NumerDokumentuRecord)((Record)Numer).Clone();
        if (Komentarz != null) c.Komentarz = Komentarz.Clone();
        if (HistoriaKomentarzy != null) c.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
        if (Uzasadnienie != null) c.Uzasadnienie = Uzasadnienie.Clone();
        if (OldUzasadnienie != null) c.OldUzasadnienie = OldUzasadnienie.Clone();
        return (Record)c;
      }
      /// <summary>
      /// Reads values by position with no column names, so the order of calls here must match the
      /// stored layout; moving, adding or removing one call shifts every value after it into the
      /// wrong field. The four MemoText fields take no slot in this sequence.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        // The Guid comes first, and then Numer consumes its own values from the same reader before
        // Symbol is read.
        Guid = creator.Read_guid();
        ((Record)Numer).Load(creator);
        Symbol = creator.Read_string();
        Data = creator.Read_date();
        DataAkceptacji = creator.Read_date();
        // Parent references are read by table name for platform tables; the name given decides
        // which table the stored key is looked up in.
        Definicja = creator.Read_Row("DefWnioski");
        Kierownik = creator.Read_Row("Pracownicy");
        KierownikBackup = creator.Read_Row("Pracownicy");
        WFWorkflow = creator.Read_Row("WFWorkflows");
        // The enum is read as an int and cast, so an unknown stored number becomes an unnamed
        // StatusWniosku value rather than an error.
        StatusWniosku = (dorbenor.timetracking.Enums.StatusWniosku)creator.Read_int();
        Wnioskujacy = creator.Read_Row("Pracownicy");
        // The module's own tables are passed as TableInfo objects rather than by name, here for
        // Wakat and later for WakatBudzetElem and OldWakatBudzetElem.
        Wakat = creator.Read_Row(TimeTrackingModule.WakatyTableInfo);
        Wydzial = creator.Read_Row("Wydzialy");
        Typ = (dorbenor.timetracking.Enums.WakatTyp)creator.Read_int();
        ZaPracownika = creator.Read_Row("Pracownicy");
        Stanowisko = creator.Read_Row("DefStanowisk");
        RodzajUmowy = creator.Read_int();
        // Fraction, currency and boolean values each have their own reader call; using the wrong
        // one would misread this slot and everything after it.
        Wymiar = creator.Read_Fraction();
        OkresZatrudnieniaOd = creator.Read_date();
        OkresZatrudnieniaDo = creator.Read_date();
        GodzinowaStawka = creator.Read_boolean();
        StawkaGodzinowaOd = creator.Read_currency();
        StawkaGodzinowaDo = creator.Read_currency();
        Stawka = creator.Read_currency();
        PremiaOd = creator.Read_currency();
        PremiaDo = creator.Read_currency();
        Salon = creator.Read_string();
        SamochodSluzbowy = creator.Read_boolean();
        SamochodSluzbowyKwota = (dorbenor.timetracking.Enums.SamochodSluzbowyKwota)creator.Read_int();
        SamochodSluzbowyOd = creator.Read_date();
        // WakatBudzet is read before its reference WakatBudzetElem, in the same
        // flag-then-reference order as the fields are declared.
        WakatBudzet = creator.Read_boolean();
        WakatBudzetElem = creator.Read_Row(TimeTrackingModule.WakatyBudzetTableInfo);
        // The Old values start here and follow the current fields in the same relative order, from
        // OldWydzial through OldWakatBudzetElem.
        OldWydzial = creator.Read_Row("Wydzialy");
        OldTyp = (dorbenor.timetracking.Enums.WakatTyp)creator.Read_int();
        OldZaPracownika = creator.Read_Row("Pracownicy");
        OldStanowisko = creator.Read_Row("DefStanowisk");
        OldRodzajUmowy = creator.Read_int();
        OldWymiar = creator.Read_Fraction();
        // OldOkresZatrudnieniaOd and OldOkresZatrudnieniaDo are read as two consecutive dates,
        // like the current period pair.
        OldOkresZatrudnieniaOd = creator.Read_date();
        OldOkresZatrudnieniaDo = creator.Read_date();
        OldGodzinowaStawka = creator.Read_boolean();
        OldStawkaGodzinowaOd = creator.Read_currency();
        OldStawkaGodzinowaDo = creator.Read_currency();
        OldStawka = creator.Read_currency();
        OldPremiaOd = creator.Read_currency();
        OldPremiaDo = creator.Read_currency();
        OldSalon = creator.Read_string();
        OldSamochodSluzbowy = creator.Read_boolean();
        OldSamochodSluzbowyKwota = (dorbenor.timetracking.Enums.SamochodSluzbowyKwota)creator.Read_int();
        OldSamochodSluzbowyOd = creator.Read_date();
        OldWakatBudzet = creator.Read_boolean();
        // Last value read; anything appended to the layout must be read after this line.
        OldWakatBudzetElem = creator.Read_Row(TimeTrackingModule.WakatyBudzetTableInfo);
      }
    }

    public static partial class ZmianaWakatuSchema
    {
      /// <summary>
      /// Holds the combined handlers for Symbol before an edit; the second type argument is the
      /// value type, string for Symbol.
      /// </summary>
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, string> SymbolBeforeEdit;
      /// <summary>
      /// Appends a handler with Delegate.Combine: on a null field the result is just the new
      /// handler, and adding the same handler twice makes it run twice. Combine returns a new
      /// delegate, so the static field is replaced rather than changed in place.
      /// </summary>
      public static void AddSymbolBeforeEdit(RowDelegate<TimeTrackingModule.ZmianaWakatuRow, string> value)
      {
      	TimeTrackingModule.ZmianaWakatuSchema.SymbolBeforeEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow, string>)Delegate.Combine((Delegate)TimeTrackingModule.ZmianaWakatuSchema.SymbolBeforeEdit, (Delegate)value);
      }
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> SymbolAfterEdit;
      /// <summary>
      /// Same append pattern for the after-edit hook, whose delegate type carries only the row.
      /// </summary>
      public static void AddSymbolAfterEdit(RowDelegate<TimeTrackingModule.ZmianaWakatuRow> value)
      {
      	TimeTrackingModule.ZmianaWakatuSchema.SymbolAfterEdit = (RowDelegate<TimeTrackingModule.ZmianaWakatuRow>)Delegate.Combine((Delegate)TimeTrackingModule.ZmianaWakatuSchema.SymbolAfterEdit, (Delegate)value);
      }
      /// <summary>
      /// From here each field has a pair of slots, a BeforeEdit delegate typed with the field's
      /// value and an AfterEdit delegate carrying only the row; none of them has an Add method in
      /// this file.
      /// </summary>
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date> DataBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> DataAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date> DataAkceptacjiBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> DataAkceptacjiAfterEdit;
      /// <summary>
      /// For parent references the BeforeEdit type argument is the typed row class, Pracownik here,
      /// while the record stores the same field as IRow.
      /// </summary>
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> KierownikAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Soneta.Kadry.Pracownik> KierownikBackupBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> KierownikBackupAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> WFWorkflowAfterEdit;
      /// <summary>
      /// Enum fields use their enum type as the BeforeEdit argument, matching the cast done in
      /// Load.
      /// </summary>
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> StatusWnioskuAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, MemoText> KomentarzBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> KomentarzAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, MemoText> HistoriaKomentarzyBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> HistoriaKomentarzyAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Soneta.Kadry.Pracownik> WnioskujacyBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> WnioskujacyAfterEdit;
      /// <summary>
      /// Wakat and later WakatBudzetElem use the module's own row classes as BeforeEdit arguments.
      /// </summary>
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, dorbenor.timetracking.Model.Wakat> WakatBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> WakatAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Soneta.Kadry.Wydzial> WydzialBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> WydzialAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, dorbenor.timetracking.Enums.WakatTyp> TypBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> TypAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Soneta.Kadry.Pracownik> ZaPracownikaBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> ZaPracownikaAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Soneta.HR.DefinicjaStanowiska> StanowiskoBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> StanowiskoAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, int> RodzajUmowyBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> RodzajUmowyAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Fraction> WymiarBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> WymiarAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date> OkresZatrudnieniaOdBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OkresZatrudnieniaOdAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date> OkresZatrudnieniaDoBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OkresZatrudnieniaDoAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, bool> GodzinowaStawkaBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> GodzinowaStawkaAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency> StawkaGodzinowaOdBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> StawkaGodzinowaOdAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency> StawkaGodzinowaDoBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> StawkaGodzinowaDoAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency> StawkaBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> StawkaAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency> PremiaOdBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> PremiaOdAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency> PremiaDoBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> PremiaDoAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, string> SalonBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> SalonAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, bool> SamochodSluzbowyBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> SamochodSluzbowyAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> SamochodSluzbowyKwotaBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> SamochodSluzbowyKwotaAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date> SamochodSluzbowyOdBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> SamochodSluzbowyOdAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, MemoText> UzasadnienieBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> UzasadnienieAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, bool> WakatBudzetBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> WakatBudzetAfterEdit;
      /// <summary>
      /// WakatBudzetElem hooks are typed with WakatBudzet, the table named in its ParentTable
      /// attribute.
      /// </summary>
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, dorbenor.timetracking.Model.WakatBudzet> WakatBudzetElemBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> WakatBudzetElemAfterEdit;
      /// <summary>
      /// The Old fields have their own hook pairs with the same value types as their current
      /// counterparts.
      /// </summary>
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Soneta.Kadry.Wydzial> OldWydzialBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldWydzialAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, dorbenor.timetracking.Enums.WakatTyp> OldTypBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldTypAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Soneta.Kadry.Pracownik> OldZaPracownikaBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldZaPracownikaAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Soneta.HR.DefinicjaStanowiska> OldStanowiskoBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldStanowiskoAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, int> OldRodzajUmowyBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldRodzajUmowyAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Fraction> OldWymiarBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldWymiarAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date> OldOkresZatrudnieniaOdBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldOkresZatrudnieniaOdAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date> OldOkresZatrudnieniaDoBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldOkresZatrudnieniaDoAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, bool> OldGodzinowaStawkaBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldGodzinowaStawkaAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency> OldStawkaGodzinowaOdBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldStawkaGodzinowaOdAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency> OldStawkaGodzinowaDoBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldStawkaGodzinowaDoAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency> OldStawkaBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldStawkaAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency> OldPremiaOdBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldPremiaOdAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Currency> OldPremiaDoBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldPremiaDoAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, string> OldSalonBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldSalonAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, bool> OldSamochodSluzbowyBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldSamochodSluzbowyAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> OldSamochodSluzbowyKwotaBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldSamochodSluzbowyKwotaAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, Date> OldSamochodSluzbowyOdBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldSamochodSluzbowyOdAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, MemoText> OldUzasadnienieBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldUzasadnienieAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, bool> OldWakatBudzetBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldWakatBudzetAfterEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow, dorbenor.timetracking.Model.WakatBudzet> OldWakatBudzetElemBeforeEdit;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OldWakatBudzetElemAfterEdit;
      /// <summary>
      /// Row-level event slots with no value argument, one per event: loaded, added, editing,
      /// deleting, deleted and repacked.
      /// </summary>
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OnLoaded;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OnAdded;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OnEditing;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OnDeleting;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OnDeleted;
      internal static RowDelegate<TimeTrackingModule.ZmianaWakatuRow> OnRepacked;
      /// <summary>
      /// The access-rights slots use RowAccessRightsDelegate instead of RowDelegate, one for the
      /// row itself and one for its parents.
      /// </summary>
      internal static RowAccessRightsDelegate<TimeTrackingModule.ZmianaWakatuRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<TimeTrackingModule.ZmianaWakatuRow> OnCalcParentsObjectRight;
      /// <summary>
      /// Read-only calculation has its own delegate type, RowReadOnlyDelegate, kept apart from the
      /// access-rights slots.
      /// </summary>
      internal static RowReadOnlyDelegate<TimeTrackingModule.ZmianaWakatuRow> OnCalcReadOnly;
    }
  }
}
