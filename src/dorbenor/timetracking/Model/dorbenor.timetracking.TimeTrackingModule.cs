/*
 * Holds the persisted columns of a row type and its lifecycle behaviour. Each column property
 * lazily loads the backing record before reading it. Each setter passes the value by ref to a
 * schema BeforeEdit delegate, applies any checks, calls GetEdit, stores the value, then fires the
 * AfterEdit delegate. Reference setters also call ResyncSet once the row is no longer New. Access
 * rights and read-only state can be adjusted through schema delegates, and adding a row registers
 * the verifiers that check its required data.
 */
namespace dorbenor.timetracking.Model;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Weryfikatory;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.HR;
using Soneta.Kadry;
using Soneta.Ksiega;
using Soneta.Place;
using Soneta.Types;
using DorbeNor = dorbenor.timetracking.Core;
using PPP = dorbenor.timetracking.Model;

public partial class TimeTrackingModule
{
  public abstract partial class ZmianaWakatuRow : GuidedRow, IRowInvoker
  {
    /// <summary>
    /// Trailing whitespace is trimmed before the 50-character limit is checked. For example, a
    /// 52-character value whose last two characters are spaces is stored as 50 characters and
    /// accepted.
    /// </summary>
    [Category("Ogólne")]
    [MaxLength(50)]
    [Dictionary("F.Zakład")]
    public string Salon {
      get {
        // The record is fetched on first access, so reading a property never touches a null
        // record.
        if ((object) record == null) GetRecord();
        return record.Salon;
      }
      set {
        // The hook gets the value by ref and may replace it, so trimming and the length check
        // apply to whatever the hook leaves.
        ZmianaWakatuSchema.SalonBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        if (value != null) value = value.TrimEnd();
        if (value != null && value.Length > 50) throw new ValueToLongException((IRow) this, "Salon", 50);
        // GetEdit runs only after validation has passed, so a rejected value leaves the row as it
        // was.
        GetEdit((object) record == null, false);
        record.Salon = value;
        // The AfterEdit hook fires after the store, so its handlers see the new value in the
        // record.
        ZmianaWakatuSchema.SalonAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// This flag has no validation; the value the BeforeEdit hook leaves is stored as is.
    /// </summary>
    [Caption("Samochód służbowy")]
    public bool SamochodSluzbowy {
      get {
        if ((object) record == null) GetRecord();
        return record.SamochodSluzbowy;
      }
      set {
        ZmianaWakatuSchema.SamochodSluzbowyBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.SamochodSluzbowy = value;
        ZmianaWakatuSchema.SamochodSluzbowyAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The enum value is stored without a range check after the hook has run.
    /// </summary>
    [Caption("Kwota")]
    public SamochodSluzbowyKwota SamochodSluzbowyKwota {
      get {
        if ((object) record == null) GetRecord();
        return record.SamochodSluzbowyKwota;
      }
      set {
        ZmianaWakatuSchema.SamochodSluzbowyKwotaBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.SamochodSluzbowyKwota = value;
        ZmianaWakatuSchema.SamochodSluzbowyKwotaAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// No relation to SamochodSluzbowy is enforced; a date can be stored while the flag is false.
    /// </summary>
    [Caption("Od")]
    public Date SamochodSluzbowyOd {
      get {
        if ((object) record == null) GetRecord();
        return record.SamochodSluzbowyOd;
      }
      set {
        ZmianaWakatuSchema.SamochodSluzbowyOdBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.SamochodSluzbowyOd = value;
        ZmianaWakatuSchema.SamochodSluzbowyOdAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// Required is declared, but the setter itself does not reject null; required-ness is enforced
    /// by the verifier registered in OnAdded.
    /// </summary>
    [Caption("Uzasadnienie")]
    [Required]
    public MemoText Uzasadnienie {
      get {
        if ((object) record == null) GetRecord();
        // The memo text is created on demand and written into the record during a read, so this
        // getter does not return a null MemoText.
        if ((object) record.Uzasadnienie == null) record.Uzasadnienie = CreateMemoText("Uzasadnienie");
        return record.Uzasadnienie;
      }
      set {
        ZmianaWakatuSchema.UzasadnienieBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.Uzasadnienie = value;
        // The verifier is added only when the row is past New, because new rows already get
        // UzasadnienieRequiredVerifier from OnAdded. Each assignment on an existing row adds
        // another verifier instance to the session.
        if (State != RowState.New) this.Session.Verifiers.Add((Verifier) new UzasadnienieWniosekHrVerifier((ZmianaWakatu) this));
        ZmianaWakatuSchema.UzasadnienieAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// This is a plain flag, kept separate from the WakatBudzetElem row reference; the code does
    /// not keep the two in step.
    /// </summary>
    [Caption("Wakat z budżetu")]
    public bool WakatBudzet {
      get {
        if ((object) record == null) GetRecord();
        return record.WakatBudzet;
      }
      set {
        ZmianaWakatuSchema.WakatBudzetBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.WakatBudzet = value;
        ZmianaWakatuSchema.WakatBudzetAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The reference is stored in the record field and resolved to a row through GetRowReference on
    /// read.
    /// </summary>
    [Category("Ogólne")]
    [Caption("Wakat budżet")]
    public virtual PPP.WakatBudzet WakatBudzetElem {
      get {
        if ((object) record == null) GetRecord();
        // GetRowReference receives the record field by ref and returns the referenced row, which
        // is cast to the budget type.
        return (PPP.WakatBudzet) GetRowReference(ref record.WakatBudzetElem);
      }
      set {
        ZmianaWakatuSchema.WakatBudzetElemBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.WakatBudzetElem = value;
        // ResyncSet is skipped for New rows and runs with this column's key info only once the row
        // exists.
        if (State != RowState.New) ResyncSet(keyInfoZmianaWakatuWakatBudzetElem);
        ZmianaWakatuSchema.WakatBudzetElemAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// Old-prefixed properties hold a second set of values alongside current ones, as in the
    /// Salon/OldSalon pair. They are stored the same way and are not synchronised by this code.
    /// </summary>
    [Description("Określa wydział ")]
    [Category("Ogólne")]
    [Caption("Wydział")]
    public virtual Soneta.Kadry.Wydzial OldWydzial {
      get {
        if ((object) record == null) GetRecord();
        return (Soneta.Kadry.Wydzial) GetRowReference(ref record.OldWydzial);
      }
      set {
        ZmianaWakatuSchema.OldWydzialBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldWydzial = value;
        if (State != RowState.New) ResyncSet(keyInfoZmianaWakatuOldWydzial);
        ZmianaWakatuSchema.OldWydzialAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The enum is stored without validation.
    /// </summary>
    [Caption("Typ wakatu")]
    public WakatTyp OldTyp {
      get {
        if ((object) record == null) GetRecord();
        return record.OldTyp;
      }
      set {
        ZmianaWakatuSchema.OldTypBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldTyp = value;
        ZmianaWakatuSchema.OldTypAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// Same reference pattern as OldWydzial: resolved through GetRowReference and resynced only for
    /// rows that are not New.
    /// </summary>
    [Description("Wymieniany pracownik")]
    [Category("Ogólne")]
    [Caption("Za pracownik")]
    public virtual Pracownik OldZaPracownika {
      get {
        if ((object) record == null) GetRecord();
        return (Pracownik) GetRowReference(ref record.OldZaPracownika);
      }
      set {
        ZmianaWakatuSchema.OldZaPracownikaBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldZaPracownika = value;
        if (State != RowState.New) ResyncSet(keyInfoZmianaWakatuOldZaPracownika);
        ZmianaWakatuSchema.OldZaPracownikaAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The position reference follows the same resync rule, skipping ResyncSet while the row is
    /// New.
    /// </summary>
    [Category("Ogólne")]
    public DefinicjaStanowiska OldStanowisko {
      get {
        if ((object) record == null) GetRecord();
        return (DefinicjaStanowiska) GetRowReference(ref record.OldStanowisko);
      }
      set {
        ZmianaWakatuSchema.OldStanowiskoBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldStanowisko = value;
        if (State != RowState.New) ResyncSet(keyInfoZmianaWakatuOldStanowisko);
        ZmianaWakatuSchema.OldStanowiskoAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// Any int is accepted, and no range or mapping check is applied here.
    /// </summary>
    [Category("Ogólne")]
    public int OldRodzajUmowy {
      get {
        if ((object) record == null) GetRecord();
        return record.OldRodzajUmowy;
      }
      set {
        ZmianaWakatuSchema.OldRodzajUmowyBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldRodzajUmowy = value;
        ZmianaWakatuSchema.OldRodzajUmowyAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// A Fraction is stored unchecked, and neither zero nor values above one are rejected here.
    /// </summary>
    public Fraction OldWymiar {
      get {
        if ((object) record == null) GetRecord();
        return record.OldWymiar;
      }
      set {
        ZmianaWakatuSchema.OldWymiarBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldWymiar = value;
        ZmianaWakatuSchema.OldWymiarAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// For new rows that never set this value, OnAdded also registers
    /// OldOkresZatrudnieniaOdRequiredVerifier.
    /// </summary>
    [Category("Ogólne")]
    [Caption("Okres zatrudnienia od")]
    [Required]
    public Date OldOkresZatrudnieniaOd {
      get {
        if ((object) record == null) GetRecord();
        return record.OldOkresZatrudnieniaOd;
      }
      set {
        ZmianaWakatuSchema.OldOkresZatrudnieniaOdBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        // Date.MinValue counts as "not set" and is rejected after the hook runs, so a hook can
        // supply a real date. The exception fires before GetEdit, so the record is not changed.
        if (value == Date.MinValue) throw new RequiredException((IRow) this, "OldOkresZatrudnieniaOd");
        GetEdit((object) record == null, false);
        record.OldOkresZatrudnieniaOd = value;
        ZmianaWakatuSchema.OldOkresZatrudnieniaOdAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// Unlike the start date, Date.MinValue is allowed here, and no ordering against
    /// OldOkresZatrudnieniaOd is checked.
    /// </summary>
    [Category("Ogólne")]
    [Caption("Okres zatrudnienia do")]
    public Date OldOkresZatrudnieniaDo {
      get {
        if ((object) record == null) GetRecord();
        return record.OldOkresZatrudnieniaDo;
      }
      set {
        ZmianaWakatuSchema.OldOkresZatrudnieniaDoBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldOkresZatrudnieniaDo = value;
        ZmianaWakatuSchema.OldOkresZatrudnieniaDoAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }
    /// <summary>
    /// This flag is independent of the hourly range below, and the setter does not clear or require
    /// those amounts.
    /// </summary>
    [Caption("Wynagrodzenie godzinowe")]
    public bool OldGodzinowaStawka {
      get {
        if ((object) record == null) GetRecord();
        return record.OldGodzinowaStawka;
      }
      set {
        ZmianaWakatuSchema.OldGodzinowaStawkaBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldGodzinowaStawka = value;
        ZmianaWakatuSchema.OldGodzinowaStawkaAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// No ordering with OldStawkaGodzinowaDo is enforced; for example, Od 40 with Do 30 is stored
    /// as given.
    /// </summary>
    [Caption("Wynagrodzenie godzinowe od")]
    public Currency OldStawkaGodzinowaOd {
      get {
        if ((object) record == null) GetRecord();
        return record.OldStawkaGodzinowaOd;
      }
      set {
        ZmianaWakatuSchema.OldStawkaGodzinowaOdBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldStawkaGodzinowaOd = value;
        ZmianaWakatuSchema.OldStawkaGodzinowaOdAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The upper bound of the hourly range is stored without comparing it to the lower bound.
    /// </summary>
    [Caption("Wynagrodzenie godzinowe do")]
    public Currency OldStawkaGodzinowaDo {
      get {
        if ((object) record == null) GetRecord();
        return record.OldStawkaGodzinowaDo;
      }
      set {
        ZmianaWakatuSchema.OldStawkaGodzinowaDoBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldStawkaGodzinowaDo = value;
        ZmianaWakatuSchema.OldStawkaGodzinowaDoAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The amount is stored without a sign or range check.
    /// </summary>
    [Caption("Wynagrodzenie zasadnicze brutto")]
    public Currency OldStawka {
      get {
        if ((object) record == null) GetRecord();
        return record.OldStawka;
      }
      set {
        ZmianaWakatuSchema.OldStawkaBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldStawka = value;
        ZmianaWakatuSchema.OldStawkaAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// As with the hourly rates, this lower bound is not compared with OldPremiaDo.
    /// </summary>
    [Caption("Premia miesięczna brutto od")]
    public Currency OldPremiaOd {
      get {
        if ((object) record == null) GetRecord();
        return record.OldPremiaOd;
      }
      set {
        ZmianaWakatuSchema.OldPremiaOdBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldPremiaOd = value;
        ZmianaWakatuSchema.OldPremiaOdAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The upper bonus bound is stored as given.
    /// </summary>
    [Caption("Premia miesięczna brutto do")]
    public Currency OldPremiaDo {
      get {
        if ((object) record == null) GetRecord();
        return record.OldPremiaDo;
      }
      set {
        ZmianaWakatuSchema.OldPremiaDoBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldPremiaDo = value;
        ZmianaWakatuSchema.OldPremiaDoAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The same trim-then-limit rule as Salon applies to this 50-character column.
    /// </summary>
    [Category("Ogólne")]
    [MaxLength(50)]
    [Dictionary("F.Zakład")]
    public string OldSalon {
      get {
        if ((object) record == null) GetRecord();
        return record.OldSalon;
      }
      set {
        ZmianaWakatuSchema.OldSalonBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        if (value != null) value = value.TrimEnd();
        // Length is measured after TrimEnd, so only trailing spaces beyond 50 characters are
        // forgiven.
        if (value != null && value.Length > 50) throw new ValueToLongException((IRow) this, "OldSalon", 50);
        GetEdit((object) record == null, false);
        record.OldSalon = value;
        ZmianaWakatuSchema.OldSalonAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The flag is stored unchecked and is not tied to the amount or date that follow.
    /// </summary>
    [Caption("Samochód służbowy")]
    public bool OldSamochodSluzbowy {
      get {
        if ((object) record == null) GetRecord();
        return record.OldSamochodSluzbowy;
      }
      set {
        ZmianaWakatuSchema.OldSamochodSluzbowyBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldSamochodSluzbowy = value;
        ZmianaWakatuSchema.OldSamochodSluzbowyAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The enum is stored without validation.
    /// </summary>
    [Caption("Kwota")]
    public SamochodSluzbowyKwota OldSamochodSluzbowyKwota {
      get {
        if ((object) record == null) GetRecord();
        return record.OldSamochodSluzbowyKwota;
      }
      set {
        ZmianaWakatuSchema.OldSamochodSluzbowyKwotaBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldSamochodSluzbowyKwota = value;
        ZmianaWakatuSchema.OldSamochodSluzbowyKwotaAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// No relation to OldSamochodSluzbowy is enforced.
    /// </summary>
    [Caption("Od")]
    public Date OldSamochodSluzbowyOd {
      get {
        if ((object) record == null) GetRecord();
        return record.OldSamochodSluzbowyOd;
      }
      set {
        ZmianaWakatuSchema.OldSamochodSluzbowyOdBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldSamochodSluzbowyOd = value;
        ZmianaWakatuSchema.OldSamochodSluzbowyOdAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The memo is created lazily like Uzasadnienie, but this column has no Required attribute, and
    /// its setter adds no verifier.
    /// </summary>
    [Caption("Uzasadnienie")]
    public MemoText OldUzasadnienie {
      get {
        if ((object) record == null) GetRecord();
        // Creating the memo on read means the getter returns a non-null MemoText even for rows
        // that never stored one.
        if ((object) record.OldUzasadnienie == null) record.OldUzasadnienie = CreateMemoText("OldUzasadnienie");
        return record.OldUzasadnienie;
      }
      set {
        ZmianaWakatuSchema.OldUzasadnienieBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldUzasadnienie = value;
        ZmianaWakatuSchema.OldUzasadnienieAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The flag is not kept consistent with OldWakatBudzetElem.
    /// </summary>
    [Caption("Wakat z budżetu")]
    public bool OldWakatBudzet {
      get {
        if ((object) record == null) GetRecord();
        return record.OldWakatBudzet;
      }
      set {
        ZmianaWakatuSchema.OldWakatBudzetBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldWakatBudzet = value;
        ZmianaWakatuSchema.OldWakatBudzetAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// This follows the reference pattern used by WakatBudzetElem, but stores into the Old record
    /// field.
    /// </summary>
    [Category("Ogólne")]
    [Caption("Wakat budżet")]
    public virtual PPP.WakatBudzet OldWakatBudzetElem {
      get {
        if ((object) record == null) GetRecord();
        return (PPP.WakatBudzet) GetRowReference(ref record.OldWakatBudzetElem);
      }
      set {
        ZmianaWakatuSchema.OldWakatBudzetElemBeforeEdit?.Invoke((ZmianaWakatu)this, ref value);
        GetEdit((object) record == null, false);
        record.OldWakatBudzetElem = value;
        // The resync uses this column's own key info and is skipped while the row is New.
        if (State != RowState.New) ResyncSet(keyInfoZmianaWakatuOldWakatBudzetElem);
        ZmianaWakatuSchema.OldWakatBudzetElemAfterEdit?.Invoke((ZmianaWakatu)this);
      }
    }

    /// <summary>
    /// The child rows come from the WgWniosek key of another module's table and are narrowed to
    /// this row. The cast is needed to reach WgWniosek. CreateSubTable is called on every read, and
    /// the record is not loaded.
    /// </summary>
    [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
    public SubTable<ZmianyIWniosek> ZmianyIWnioski {
      get {
        // This goes through this.Table.Module, so it depends on the Table override below resolving
        // to ZmianaWakatow.
        return (SubTable<ZmianyIWniosek>) ((DorbeNor.TimeTrackingCoreModule.ZmianyIWniosekTable) this.Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek.CreateSubTable((Row) this);
      }
    }

    /// <summary>
    /// The child rows are taken from this module's ZmianyWnioski table through its WgZmianaWakatu
    /// key, filtered to this row.
    /// </summary>
    [ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "ZmianaWakatu")]
    public SubTable<ZmianyWniosek> ZmianyWnioski {
      get {
        return (SubTable<ZmianyWniosek>) Table.Module.ZmianyWnioski.WgZmianaWakatu.CreateSubTable((Row) this);
      }
    }

    /// <summary>
    /// Table hides the base property with a typed cast of base.Table, which gives Module and the
    /// sub-tables typed access.
    /// </summary>
    [Browsable(false)]
    public new ZmianaWakatow Table {
      get {
        return (ZmianaWakatow) base.Table;
      }
    }

    /// <summary>
    /// This shortcut always goes through the typed Table property.
    /// </summary>
    [Browsable(false)]
    public TimeTrackingModule Module {
      get {
        return this.Table.Module;
      }
    }

    /// <summary>
    /// Table metadata comes from a static member of the module rather than from an instance.
    /// </summary>
    protected override TableInfo TableInfo {
      get {
        return TimeTrackingModule.ZmianaWakatowTableInfo;
      }
    }

    /// <summary>
    /// The rights start from CalcObjectRight, and the schema hook can then change them by ref.
    /// Because the method is sealed, subclasses influence the result only through CalcObjectRight
    /// or the hook.
    /// </summary>
    public sealed override AccessRights GetObjectRight()
    {
      AccessRights toReturn = this.CalcObjectRight();
      ZmianaWakatuSchema.OnCalcObjectRight?.Invoke((ZmianaWakatu)this, ref toReturn);
      return toReturn;
    }
    /// <summary>
    /// The same compute-then-hook pattern applies to the rights inherited from parent rows.
    /// </summary>
    protected sealed override AccessRights GetParentsObjectRight()
    {
      AccessRights toReturn = this.CalcParentsObjectRight();
      ZmianaWakatuSchema.OnCalcParentsObjectRight?.Invoke((ZmianaWakatu)this, ref toReturn);
      return toReturn;
    }
    /// <summary>
    /// Rows default to editable, and only an OnCalcReadOnly handler can set the result to true.
    /// </summary>
    protected override bool CalcReadOnly()
    {
      bool toReturn = false;
      ZmianaWakatuSchema.OnCalcReadOnly?.Invoke((ZmianaWakatu)this, ref toReturn);
      return toReturn;
    }

    /// <summary>
    /// base.OnAdded runs first, then ten verifiers are registered for the new row, covering the
    /// fields that must be set before saving. The OnAdded hook runs last, so its handlers see those
    /// verifiers already in the session.
    /// </summary>
    protected override void OnAdded()
    {
      base.OnAdded();
      this.Session.Verifiers.Add((Verifier) new DataRequiredVerifier(this));
      this.Session.Verifiers.Add((Verifier) new WFWorkflowRequiredVerifier(this));
      this.Session.Verifiers.Add((Verifier) new WnioskujacyRequiredVerifier(this));
      this.Session.Verifiers.Add((Verifier) new WakatRequiredVerifier(this));
      this.Session.Verifiers.Add((Verifier) new WydzialRequiredVerifier(this));
      this.Session.Verifiers.Add((Verifier) new StanowiskoRequiredVerifier(this));
      this.Session.Verifiers.Add((Verifier) new OkresZatrudnieniaOdRequiredVerifier(this));
      this.Session.Verifiers.Add((Verifier) new OkresZatrudnieniaDoRequiredVerifier(this));
      this.Session.Verifiers.Add((Verifier) new UzasadnienieRequiredVerifier(this));
      this.Session.Verifiers.Add((Verifier) new OldOkresZatrudnieniaOdRequiredVerifier(this));
      ZmianaWakatuSchema.OnAdded?.Invoke((ZmianaWakatu)this);
    }
    /// <summary>
    /// base.OnLoaded runs before the schema hook, so handlers see a fully loaded row.
    /// </summary>
    protected override void OnLoaded()
    {
      base.OnLoaded();
      ZmianaWakatuSchema.OnLoaded?.Invoke((ZmianaWakatu)this);
    }
    /// <summary>
    /// base.OnEditing runs before the schema hook is invoked.
    /// </summary>
    protected override void OnEditing()
    {
      base.OnEditing();
      ZmianaWakatuSchema.OnEditing?.Invoke((ZmianaWakatu)this);
    }
    /// <summary>
    /// The base deletion logic runs before the schema hook is notified.
    /// </summary>
    protected override void OnDeleting()
    {
      base.OnDeleting();
      ZmianaWakatuSchema.OnDeleting?.Invoke((ZmianaWakatu)this);
    }
    /// <summary>
    /// The schema hook is invoked only after base.OnDeleted has completed.
    /// </summary>
    protected override void OnDeleted()
    {
      base.OnDeleted();
      ZmianaWakatuSchema.OnDeleted?.Invoke((ZmianaWakatu)this);
    }
    /// <summary>
    /// The base repack runs first, and then the schema hook is invoked.
    /// </summary>
    protected override void OnRepacked()
    {
      base.OnRepacked();
      ZmianaWakatuSchema.OnRepacked?.Invoke((ZmianaWakatu)this);
    }
  }
}
