/*
 * Registers handlers on the static hooks of ZmianaZatrudnienSchema: per-field BeforeEdit and
 * AfterEdit hooks, row lifecycle hooks, and access-right and read-only hooks. Each Add method
 * merges the given delegate into its field with Delegate.Combine. Handlers therefore accumulate
 * and run in the order they were added. Combining with a null field simply yields the new
 * delegate. Because the fields are static, a handler applies to every ZmianaZatrudnienRow in the
 * process, and adding the same handler twice makes it run twice.
 */
using System;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;

namespace dorbenor.timetracking.Model
{
  using Enums;
  public partial class TimeTrackingModule
  {
    public static partial class ZmianaZatrudnienSchema
    {
      /// <summary>
      /// BeforeEdit handlers receive the new value by ref. In a combined delegate each handler sees
      /// the value left by the one before it, and the last change is the value used.
      /// </summary>
      public static void AddStanowiskoBeforeEdit(RowDelegate<ZmianaZatrudnienRow, string> value) { StanowiskoBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, string>)Delegate.Combine(StanowiskoBeforeEdit, value); }
      /// <summary>
      /// AfterEdit handlers get only the row, because by then the value has already been stored.
      /// </summary>
      public static void AddStanowiskoAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { StanowiskoAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(StanowiskoAfterEdit, value); }
      public static void AddRodzajUmowyBeforeEdit(RowDelegate<ZmianaZatrudnienRow, string> value) { RodzajUmowyBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, string>)Delegate.Combine(RodzajUmowyBeforeEdit, value); }
      public static void AddRodzajUmowyAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { RodzajUmowyAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(RodzajUmowyAfterEdit, value); }
      /// <summary>
      /// The period hook passes a FromTo by ref, so a handler may adjust either end of the range
      /// before it is stored.
      /// </summary>
      public static void AddOkresZatrudnieniaBeforeEdit(RowDelegate<ZmianaZatrudnienRow, FromTo> value) { OkresZatrudnieniaBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, FromTo>)Delegate.Combine(OkresZatrudnieniaBeforeEdit, value); }
      public static void AddOkresZatrudnieniaAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { OkresZatrudnieniaAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(OkresZatrudnieniaAfterEdit, value); }
      /// <summary>
      /// Wymiar is passed as a Fraction; handlers can replace it whole through the ref parameter.
      /// </summary>
      public static void AddWymiarBeforeEdit(RowDelegate<ZmianaZatrudnienRow, Fraction> value) { WymiarBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, Fraction>)Delegate.Combine(WymiarBeforeEdit, value); }
      public static void AddWymiarAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { WymiarAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(WymiarAfterEdit, value); }
      /// <summary>
      /// The Wydzial hook carries a row reference, so a handler may swap it for another Wydzial or
      /// set it to null.
      /// </summary>
      public static void AddWydzialBeforeEdit(RowDelegate<ZmianaZatrudnienRow, Wydzial> value) { WydzialBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, Wydzial>)Delegate.Combine(WydzialBeforeEdit, value); }
      public static void AddWydzialAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { WydzialAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(WydzialAfterEdit, value); }
      /// <summary>
      /// The Stawka, StawkaGodzinowa, PremiaOd and PremiaDo hooks all pass Currency values by ref.
      /// </summary>
      public static void AddStawkaBeforeEdit(RowDelegate<ZmianaZatrudnienRow, Currency> value) { StawkaBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, Currency>)Delegate.Combine(StawkaBeforeEdit, value); }
      public static void AddStawkaAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { StawkaAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(StawkaAfterEdit, value); }
      /// <summary>
      /// Flag hooks pass a bool by ref, so a handler can veto or force the flag by overwriting it.
      /// </summary>
      public static void AddGodzinowaStawkaBeforeEdit(RowDelegate<ZmianaZatrudnienRow, bool> value) { GodzinowaStawkaBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, bool>)Delegate.Combine(GodzinowaStawkaBeforeEdit, value); }
      public static void AddGodzinowaStawkaAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { GodzinowaStawkaAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(GodzinowaStawkaAfterEdit, value); }
      public static void AddStawkaGodzinowaBeforeEdit(RowDelegate<ZmianaZatrudnienRow, Currency> value) { StawkaGodzinowaBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, Currency>)Delegate.Combine(StawkaGodzinowaBeforeEdit, value); }
      public static void AddStawkaGodzinowaAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { StawkaGodzinowaAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(StawkaGodzinowaAfterEdit, value); }
      public static void AddPremiaOdBeforeEdit(RowDelegate<ZmianaZatrudnienRow, Currency> value) { PremiaOdBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, Currency>)Delegate.Combine(PremiaOdBeforeEdit, value); }
      public static void AddPremiaOdAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { PremiaOdAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(PremiaOdAfterEdit, value); }
      public static void AddPremiaDoBeforeEdit(RowDelegate<ZmianaZatrudnienRow, Currency> value) { PremiaDoBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, Currency>)Delegate.Combine(PremiaDoBeforeEdit, value); }
      public static void AddPremiaDoAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { PremiaDoAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(PremiaDoAfterEdit, value); }
      public static void AddSamochodSluzbowyBeforeEdit(RowDelegate<ZmianaZatrudnienRow, bool> value) { SamochodSluzbowyBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, bool>)Delegate.Combine(SamochodSluzbowyBeforeEdit, value); }
      public static void AddSamochodSluzbowyAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { SamochodSluzbowyAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(SamochodSluzbowyAfterEdit, value); }
      /// <summary>
      /// The SamochodSluzbowyKwota hook passes a value of the type with the same name.
      /// </summary>
      public static void AddSamochodSluzbowyKwotaBeforeEdit(RowDelegate<ZmianaZatrudnienRow, SamochodSluzbowyKwota> value) { SamochodSluzbowyKwotaBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, SamochodSluzbowyKwota>)Delegate.Combine(SamochodSluzbowyKwotaBeforeEdit, value); }
      public static void AddSamochodSluzbowyKwotaAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { SamochodSluzbowyKwotaAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(SamochodSluzbowyKwotaAfterEdit, value); }
      public static void AddSamochodSluzbowyOdBeforeEdit(RowDelegate<ZmianaZatrudnienRow, Date> value) { SamochodSluzbowyOdBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, Date>)Delegate.Combine(SamochodSluzbowyOdBeforeEdit, value); }
      public static void AddSamochodSluzbowyOdAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { SamochodSluzbowyOdAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(SamochodSluzbowyOdAfterEdit, value); }
      /// <summary>
      /// The Uzasadnienie hook passes MemoText by ref.
      /// </summary>
      public static void AddUzasadnienieBeforeEdit(RowDelegate<ZmianaZatrudnienRow, MemoText> value) { UzasadnienieBeforeEdit = (RowDelegate<ZmianaZatrudnienRow, MemoText>)Delegate.Combine(UzasadnienieBeforeEdit, value); }
      public static void AddUzasadnienieAfterEdit(RowDelegate<ZmianaZatrudnienRow> value) { UzasadnienieAfterEdit = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(UzasadnienieAfterEdit, value); }
      /// <summary>
      /// Lifecycle hooks receive only the row and return nothing; they are chained in the same way.
      /// </summary>
      public static void AddOnLoaded(RowDelegate<ZmianaZatrudnienRow> value) { OnLoaded = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(OnLoaded, value); }
      public static void AddOnAdded(RowDelegate<ZmianaZatrudnienRow> value) { OnAdded = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(OnAdded, value); }
      public static void AddOnEditing(RowDelegate<ZmianaZatrudnienRow> value) { OnEditing = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(OnEditing, value); }
      public static void AddOnDeleting(RowDelegate<ZmianaZatrudnienRow> value) { OnDeleting = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(OnDeleting, value); }
      public static void AddOnDeleted(RowDelegate<ZmianaZatrudnienRow> value) { OnDeleted = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(OnDeleted, value); }
      public static void AddOnRepacked(RowDelegate<ZmianaZatrudnienRow> value) { OnRepacked = (RowDelegate<ZmianaZatrudnienRow>)Delegate.Combine(OnRepacked, value); }
      /// <summary>
      /// Access-rights handlers get the computed AccessRights by ref. Every handler in the chain
      /// runs, and the value left by the last one is the result.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZmianaZatrudnienRow> value) { OnCalcObjectRight = (RowAccessRightsDelegate<ZmianaZatrudnienRow>)Delegate.Combine(OnCalcObjectRight, value); }
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZmianaZatrudnienRow> value) { OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZmianaZatrudnienRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }
      /// <summary>
      /// Read-only handlers receive the flag by ref and may flip it; later handlers see and can
      /// override earlier ones.
      /// </summary>
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZmianaZatrudnienRow> value) { OnCalcReadOnly = (RowReadOnlyDelegate<ZmianaZatrudnienRow>)Delegate.Combine(OnCalcReadOnly, value); }
    }
  }
}
