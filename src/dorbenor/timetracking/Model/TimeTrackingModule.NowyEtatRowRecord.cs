/*
 * Stores the fields of a NowyEtat row in NowyEtatRecord, with row references kept as IRow, and
 * exposes them through typed NowyEtatRow properties. Each getter loads the record on first use.
 * Each setter follows the same order: it runs the NowyEtatSchema BeforeEdit hook (which may
 * replace the value), validates, calls GetEdit, stores the value, optionally schedules verifiers
 * or a key resync, and ends with the AfterEdit hook. Required members are checked twice: setters
 * reject empty input at once, and OnAdded registers RequiredVerifier subclasses that check the row
 * again through the session. Access rights, read-only state and lifecycle events each compute a
 * default and then let an optional NowyEtatSchema delegate adjust or observe it.
 */
namespace dorbenor.timetracking.Model
{
  using Enums = dorbenor.timetracking.Enums;

  public partial class TimeTrackingModule : Soneta.Business.Module
  {
    public abstract partial class NowyEtatRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
    {
      /// <summary>
      /// Reference to a Pracownik row. The record stores it as an untyped IRow, and this property
      /// casts it back on read.
      /// </summary>
      [System.ComponentModel.Description("Zastępowany pracownik")]
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Zastępowany pracownik")]
      public virtual Soneta.Kadry.Pracownik Zastepowany
      {
        #region get
        get
        {
          // Loads the backing record lazily on first access. Every getter here begins with this
          // guard, so any getter can be the first call made on a row.
          if (@record == null) GetRecord();
          // GetRowReference receives the record field itself by ref rather than a copy of its
          // value. The result is then cast to Pracownik.
          return (Soneta.Kadry.Pracownik) GetRowReference(ref @record.@Zastepowany);
        }
        #endregion
        #region set
        set
        {
          // The BeforeEdit hook runs first and takes value by ref, so a subscriber can replace the
          // incoming value. Every check and the store below then see the replaced value, not the
          // caller's.
          NowyEtatSchema.ZastepowanyBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          // Receives true when no record has been loaded yet. It comes before the assignment so
          // the write goes to the record in its edit state.
          GetEdit(@record == null);
          @record.@Zastepowany = value;
          // Follow-up work runs only when State is not RowState.None. For a row in state None the
          // value is stored, but nothing is resynced or verified.
          if (State != Soneta.Business.RowState.None)
          {
            // Hands ResyncSet the key info tied to the Zastepowany reference, so that the key
            // built on this reference follows the new value.
            ResyncSet(TimeTrackingModule.keyInfoNowyEtatZastepowany);
          }
          // AfterEdit fires last, after the value is stored and any resync has run, so subscribers
          // observe the final state of the row.
          NowyEtatSchema.ZastepowanyAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// Okres zatrudnienia od
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Okres zatrudnienia od")]
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Date OkresZatrudnieniaOd
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@OkresZatrudnieniaOd;
        }
        #endregion
        #region set
        set
        {
          // Because the hook runs before validation, a subscriber can turn Date.MinValue into a
          // real date and so avoid the exception below, or do the reverse and cause it.
          NowyEtatSchema.OkresZatrudnieniaOdBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          // Date.MinValue counts as an empty date. Assigning it throws RequiredException before
          // GetEdit, so the row is not put into edit and the old value stays.
          if (value == Soneta.Types.Date.MinValue) throw new Soneta.Business.RequiredException(this, "OkresZatrudnieniaOd");
          GetEdit(@record == null);
          @record.@OkresZatrudnieniaOd = value;
          if (State != Soneta.Business.RowState.None)
          {
            // Both the Od and Do setters add UmowaOkresProbny3MiesiaceWniosekHrVerifier, so
            // changing either end of the period schedules that check. Each setter also adds its
            // own boundary verifier.
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.OkresOdWniosekHrVerifier((NowyEtat)(object)(this)));
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.UmowaOkresProbny3MiesiaceWniosekHrVerifier((NowyEtat)(object)(this)));
          }
          NowyEtatSchema.OkresZatrudnieniaOdAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// Okres zatrudnienia do
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Okres zatrudnienia do")]
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Date OkresZatrudnieniaDo
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@OkresZatrudnieniaDo;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.OkresZatrudnieniaDoBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          // Applies the same empty-date rule as OkresZatrudnieniaOd: Date.MinValue is refused
          // before the record is touched.
          if (value == Soneta.Types.Date.MinValue) throw new Soneta.Business.RequiredException(this, "OkresZatrudnieniaDo");
          GetEdit(@record == null);
          @record.@OkresZatrudnieniaDo = value;
          if (State != Soneta.Business.RowState.None)
          {
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.OkresDoWniosekHrVerifier((NowyEtat)(object)(this)));
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.UmowaOkresProbny3MiesiaceWniosekHrVerifier((NowyEtat)(object)(this)));
          }
          NowyEtatSchema.OkresZatrudnieniaDoAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// A flag only. Its setter schedules no verifier, so switching it does not by itself re-run
      /// the checks that the StawkaGodzinowa setter adds.
      /// </summary>
      [Soneta.Types.CaptionAttribute("Czy wynagrodzenie godzinowe")]
      public bool GodzinowaStawka
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@GodzinowaStawka;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.GodzinowaStawkaBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          GetEdit(@record == null);
          @record.@GodzinowaStawka = value;
          NowyEtatSchema.GodzinowaStawkaAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      [Soneta.Types.CaptionAttribute("Wynagrodzenie godzinowe")]
      public Soneta.Types.Currency StawkaGodzinowa
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@StawkaGodzinowa;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.StawkaGodzinowaBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          GetEdit(@record == null);
          @record.@StawkaGodzinowa = value;
          if (State != Soneta.Business.RowState.None)
          {
            // Editing StawkaGodzinowa schedules two verifiers for this row,
            // StawkaGodzNowyEtatVerifier and WalutaStawkaGodzinowaNowyEtatVerifier. Each one
            // receives the row as NowyEtat.
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.StawkaGodzNowyEtatVerifier((NowyEtat)(object)(this)));
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.WalutaStawkaGodzinowaNowyEtatVerifier((NowyEtat)(object)(this)));
          }
          NowyEtatSchema.StawkaGodzinowaAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// Wynagrodzenie zasadnicze brutto
      /// </summary>
      [Soneta.Types.CaptionAttribute("Wynagrodzenie zasadnicze brutto")]
      public Soneta.Types.Currency Stawka
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@Stawka;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.StawkaBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          GetEdit(@record == null);
          @record.@Stawka = value;
          if (State != Soneta.Business.RowState.None)
          {
            // Stawka gets its own pair of verifiers, parallel to the pair added by
            // StawkaGodzinowa.
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.StawkaWniosekHrVerifier((NowyEtat)(object)(this)));
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.WalutaStawkaNowyEtatVerifier((NowyEtat)(object)(this)));
          }
          NowyEtatSchema.StawkaAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// A required string limited by SalonLength and bound by DictionaryAttribute to the F.Zakład
      /// dictionary.
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.MaxLengthAttribute(50)]
      [Soneta.Business.RequiredAttribute()]
      [Soneta.Types.DictionaryAttribute("F.Zakład")]
      public string Salon
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@Salon;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.SalonBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          // Only trailing whitespace is removed, and this happens before the checks, so trailing
          // spaces never count toward emptiness or length. For example, "Ab  " is stored as "Ab",
          // while "   " becomes empty and is rejected below.
          if (value != null) value = value.TrimEnd();
          // Null, empty and all-space values all end here with RequiredException. It is raised
          // before GetEdit, so the row is left as it was.
          if (string.IsNullOrEmpty(value)) throw new Soneta.Business.RequiredException(this, "Salon");
          // Length is measured after trimming. With a limit of 50, a trimmed value of 51
          // characters throws ValueToLongException and one of 50 is stored.
          if (value.Length > SalonLength) throw new Soneta.Business.ValueToLongException(this, "Salon", SalonLength);
          GetEdit(@record == null);
          @record.@Salon = value;
          NowyEtatSchema.SalonAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      [Soneta.Types.CaptionAttribute("Samochód służbowy")]
      public bool SamochodSluzbowy
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@SamochodSluzbowy;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.SamochodSluzbowyBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          GetEdit(@record == null);
          @record.@SamochodSluzbowy = value;
          NowyEtatSchema.SamochodSluzbowyAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      [Soneta.Types.CaptionAttribute("Kwota")]
      public Enums.SamochodSluzbowyKwota SamochodSluzbowyKwota
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@SamochodSluzbowyKwota;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.SamochodSluzbowyKwotaBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          GetEdit(@record == null);
          @record.@SamochodSluzbowyKwota = value;
          if (State != Soneta.Business.RowState.None)
          {
            // Only the amount setter schedules SamochodWidelkiVerifier. Changing SamochodSluzbowy
            // or SamochodSluzbowyOd adds no verifier at all.
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.SamochodWidelkiVerifier((NowyEtat)(object)(this)));
          }
          NowyEtatSchema.SamochodSluzbowyKwotaAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      [Soneta.Types.CaptionAttribute("Od")]
      public Soneta.Types.Date SamochodSluzbowyOd
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@SamochodSluzbowyOd;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.SamochodSluzbowyOdBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          GetEdit(@record == null);
          @record.@SamochodSluzbowyOd = value;
          NowyEtatSchema.SamochodSluzbowyOdAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// Required memo field. Unlike the other required members, its setter does no empty check, so
      /// emptiness is caught only by UzasadnienieRequiredVerifier.
      /// </summary>
      [Soneta.Types.CaptionAttribute("Uzasadnienie")]
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Business.MemoText Uzasadnienie
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          // A null field is filled with a new memo from CreateMemoText and kept in the record.
          // Later reads therefore return that same object instead of building another.
          if (@record.@Uzasadnienie == null) @record.@Uzasadnienie = CreateMemoText(nameof(Uzasadnienie));
          return @record.@Uzasadnienie;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.UzasadnienieBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          GetEdit(@record == null);
          // Stores whatever is passed, null included. After a null, the next read goes through the
          // getter and creates a fresh memo.
          @record.@Uzasadnienie = value;
          if (State != Soneta.Business.RowState.None)
          {
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.UzasadnienieWniosekHrVerifier((NowyEtat)(object)(this)));
          }
          NowyEtatSchema.UzasadnienieAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// A flag with no validation and no verifier.
      /// </summary>
      [Soneta.Types.CaptionAttribute("Wakat z budżetu")]
      public bool WakatBudzet
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@WakatBudzet;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.WakatBudzetBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          GetEdit(@record == null);
          @record.@WakatBudzet = value;
          NowyEtatSchema.WakatBudzetAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// Wakat
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Wakat")]
      [Soneta.Business.RequiredAttribute()]
      public virtual global::dorbenor.timetracking.Model.Wakat Wakat
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return (global::dorbenor.timetracking.Model.Wakat) GetRowReference(ref @record.@Wakat);
        }
        #endregion
        #region set
        // Refuses null with RequiredException. Otherwise it stores the reference and, outside
        // RowState.None, resyncs the key info tied to Wakat, as the Zastepowany setter does.
        set
        {
          NowyEtatSchema.WakatBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          GetEdit(@record == null);
          if (value == null) throw new Soneta.Business.RequiredException(this, "Wakat");
          @record.@Wakat = value;
          if (State != Soneta.Business.RowState.None)
          {
            ResyncSet(TimeTrackingModule.keyInfoNowyEtatWakat);
          }
          NowyEtatSchema.WakatAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// Zatrudnienie powracającego pracownika
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Zatrudnienie powracającego pracownika")]
      public bool PracownikPowracajacy
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@PracownikPowracajacy;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.PracownikPowracajacyBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          GetEdit(@record == null);
          @record.@PracownikPowracajacy = value;
          if (State != Soneta.Business.RowState.None)
          {
            // Toggling PracownikPowracajacy schedules KodPracownikaPowracajacegoNowyEtatVerifier.
            // Editing the code itself schedules nothing, so this check runs only when the flag
            // changes.
            Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.KodPracownikaPowracajacegoNowyEtatVerifier((NowyEtat)(object)(this)));
          }
          NowyEtatSchema.PracownikPowracajacyAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// Optional code: null is allowed, trailing whitespace is trimmed, and only the length is
      /// checked, against KodPracownikaPowracajacegoLength.
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.MaxLengthAttribute(12)]
      public string KodPracownikaPowracajacego
      {
        #region get
        get
        {
          if (@record == null) GetRecord();
          return @record.@KodPracownikaPowracajacego;
        }
        #endregion
        #region set
        set
        {
          NowyEtatSchema.KodPracownikaPowracajacegoBeforeEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this), ref value);
          if (value != null) value = value.TrimEnd();
          // The null guard keeps the length check from dereferencing null. An empty string passes
          // and is stored as empty, not turned into null.
          if (value != null && value.Length > KodPracownikaPowracajacegoLength) throw new Soneta.Business.ValueToLongException(this, "KodPracownikaPowracajacego", KodPracownikaPowracajacegoLength);
          GetEdit(@record == null);
          @record.@KodPracownikaPowracajacego = value;
          NowyEtatSchema.KodPracownikaPowracajacegoAfterEdit?.Invoke((TimeTrackingModule.NowyEtatRow)(object)(this));
        }
        #endregion
      }
      /// <summary>
      /// Child rows from the TimeTrackingCore module, linked to this row through their Wniosek
      /// field.
      /// </summary>
      [Soneta.Business.ChildTableAttribute("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
      public Soneta.Business.SubTable<global::dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
      {
        get
        {
          // Goes through Table.Module to the core module's ZmianyIWnioski table and casts it to
          // ZmianyIWniosekTable to reach the WgWniosek key. It then calls CreateSubTable on that
          // key, limited to this row, on every read.
          return (Soneta.Business.SubTable<global::dorbenor.timetracking.Core.ZmianyIWniosek>)((global::dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable)(this.Table.Module.TimeTrackingCore.ZmianyIWnioski)).WgWniosek.CreateSubTable(this);
        }
      }
      [Soneta.Business.ChildTableAttribute("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "NowyEtat")]
      public Soneta.Business.SubTable<global::dorbenor.timetracking.Model.ZmianyWniosek> ZmianyWnioski
      {
        get
        {
          // Uses the same pattern through this module's ZmianyWnioski table and its WgNowyEtat
          // key.
          return (Soneta.Business.SubTable<global::dorbenor.timetracking.Model.ZmianyWniosek>)this.Table.Module.ZmianyWnioski.WgNowyEtat.CreateSubTable(this);
        }
      }
      [Soneta.Business.ChildTableAttribute("PodzelnikEtat", "dorbenor.timetracking.Model.PodzelnikEtat", "NowyEtat")]
      public Soneta.Business.SubTable<global::dorbenor.timetracking.Model.PodzelnikEtat> PodzelnikEtat
      {
        get
        {
          // Uses the same pattern over the WgNowyEtat key of the PodzelnikiEtat table.
          return (Soneta.Business.SubTable<global::dorbenor.timetracking.Model.PodzelnikEtat>)this.Table.Module.PodzelnikiEtat.WgNowyEtat.CreateSubTable(this);
        }
      }
      /// <summary>
      /// Narrows base.Table to NoweEtaty. Module and the sub-table getters above reach their tables
      /// through it.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public dorbenor.timetracking.Model.NoweEtaty Table
      {
        get
        {
          return (dorbenor.timetracking.Model.NoweEtaty)base.Table;
        }
      }
      [System.ComponentModel.Browsable(false)]
      public global::dorbenor.timetracking.Model.TimeTrackingModule Module
      {
        get
        {
          return this.Table.Module;
        }
      }
      /// <summary>
      /// Points every row of this class at the shared NoweEtatyTableInfo descriptor of
      /// TimeTrackingModule.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo { get { return global::dorbenor.timetracking.Model.TimeTrackingModule.NoweEtatyTableInfo; } }
      /// <summary>
      /// Sealed, so rights can be changed only through NowyEtatSchema.OnCalcObjectRight. That hook
      /// gets the CalcObjectRight result by ref and may replace it before it is returned.
      /// </summary>
      public sealed override Soneta.Business.AccessRights GetObjectRight()
      {
        var result = CalcObjectRight();
        NowyEtatSchema.OnCalcObjectRight?.Invoke((NowyEtat)(object)(this), ref result);
        return result;
      }
      /// <summary>
      /// Same pattern for the rights that come from parent rows, adjusted through
      /// OnCalcParentsObjectRight.
      /// </summary>
      protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
      {
        var result = CalcParentsObjectRight();
        NowyEtatSchema.OnCalcParentsObjectRight?.Invoke((NowyEtat)(object)(this), ref result);
        return result;
      }
      /// <summary>
      /// Starts from false, meaning writable. Read-only state comes from an OnCalcReadOnly
      /// subscriber setting the ref result to true.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        var result = false;
        NowyEtatSchema.OnCalcReadOnly?.Invoke((NowyEtat)(object)(this), ref result);
        return result;
      }
      /// <summary>
      /// Runs when the row is added. The base handler runs first, then one RequiredVerifier per
      /// required member plus ZaPracownikaNowyEtatVerifier are registered, and the OnAdded hook
      /// runs last. Rows that are loaded rather than added get none of these through this method.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        // Registered without conditions, these let the session reject a new row that leaves any
        // listed member empty, whether a date, a reference, a string or the memo.
        Session.Verifiers.Add(new DataRequiredVerifier(this));
        Session.Verifiers.Add(new WnioskujacyRequiredVerifier(this));
        Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        Session.Verifiers.Add(new WydzialRequiredVerifier(this));
        Session.Verifiers.Add(new ImieRequiredVerifier(this));
        Session.Verifiers.Add(new NazwiskoRequiredVerifier(this));
        Session.Verifiers.Add(new DataUrodzeniaRequiredVerifier(this));
        Session.Verifiers.Add(new StanowiskoRequiredVerifier(this));
        // The only custom verifier added here rather than a RequiredVerifier. Like every verifier
        // the setters add, it receives the row cast to NowyEtat.
        Session.Verifiers.Add(new global::dorbenor.timetracking.Weryfikatory.ZaPracownikaNowyEtatVerifier((NowyEtat)(object)(this)));
        Session.Verifiers.Add(new OkresZatrudnieniaOdRequiredVerifier(this));
        Session.Verifiers.Add(new OkresZatrudnieniaDoRequiredVerifier(this));
        Session.Verifiers.Add(new SalonRequiredVerifier(this));
        Session.Verifiers.Add(new UzasadnienieRequiredVerifier(this));
        Session.Verifiers.Add(new WakatRequiredVerifier(this));
        
        NowyEtatSchema.OnAdded?.Invoke((NowyEtat)(object)(this));
      }
      /// <summary>
      /// Each lifecycle override calls the base handler first, then the matching NowyEtatSchema
      /// hook, which is skipped when no delegate is set.
      /// </summary>
      protected override void OnLoaded()
      {
        base.OnLoaded();
        NowyEtatSchema.OnLoaded?.Invoke((NowyEtat)(object)(this));
      }
      protected override void OnEditing()
      {
        base.OnEditing();
        NowyEtatSchema.OnEditing?.Invoke((NowyEtat)(object)(this));
      }
      protected override void OnDeleting()
      {
        base.OnDeleting();
        NowyEtatSchema.OnDeleting?.Invoke((NowyEtat)(object)(this));
      }
      protected override void OnDeleted()
      {
        base.OnDeleted();
        NowyEtatSchema.OnDeleted?.Invoke((NowyEtat)(object)(this));
      }
      protected override void OnRepacked()
      {
        base.OnRepacked();
        NowyEtatSchema.OnRepacked?.Invoke((NowyEtat)(object)(this));
      }
      /// <summary>
      /// Explicit IRowInvoker implementation. The callback receives the row's Numer, not the row
      /// itself, so anything invoking through this interface acts on Numer.
      /// </summary>
      void Soneta.Business.IRowInvoker.Invoke(System.Action<Soneta.Business.RowBase> invoker)
      {
        invoker(this.Numer);
      }
      #region Weryfikatory
      /// <summary>
      /// Each verifier below names one member and reports it valid when that member is set. Dates
      /// must differ from Date.MinValue, strings must be neither null nor empty, references must
      /// not be null, and the memo must not be empty.
      /// </summary>
      private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal DataRequiredVerifier(Soneta.Business.IRow row) : base(row, "Data") { }
        protected override bool IsValid() {
          // Reads the member through the row's property each time IsValid runs, so the check
          // reflects the value at verification time rather than at registration.
          return !(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).Data == Soneta.Types.Date.MinValue);
        }
      }
      private class WnioskujacyRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal WnioskujacyRequiredVerifier(Soneta.Business.IRow row) : base(row, "Wnioskujacy") { }
        protected override bool IsValid() {
          return !(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).Wnioskujacy == null);
        }
      }
      private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : base(row, "WFWorkflow") { }
        protected override bool IsValid() {
          return !(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).WFWorkflow == null);
        }
      }
      private class WydzialRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal WydzialRequiredVerifier(Soneta.Business.IRow row) : base(row, "Wydzial") { }
        protected override bool IsValid() {
          return !(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).Wydzial == null);
        }
      }
      private class ImieRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal ImieRequiredVerifier(Soneta.Business.IRow row) : base(row, "Imie") { }
        protected override bool IsValid() {
          return !string.IsNullOrEmpty(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).Imie);
        }
      }
      private class NazwiskoRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal NazwiskoRequiredVerifier(Soneta.Business.IRow row) : base(row, "Nazwisko") { }
        protected override bool IsValid() {
          return !string.IsNullOrEmpty(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).Nazwisko);
        }
      }
      private class DataUrodzeniaRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal DataUrodzeniaRequiredVerifier(Soneta.Business.IRow row) : base(row, "DataUrodzenia") { }
        protected override bool IsValid() {
          return !(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).DataUrodzenia == Soneta.Types.Date.MinValue);
        }
      }
      private class StanowiskoRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal StanowiskoRequiredVerifier(Soneta.Business.IRow row) : base(row, "Stanowisko") { }
        protected override bool IsValid() {
          return !(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).Stanowisko == null);
        }
      }
      private class OkresZatrudnieniaOdRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal OkresZatrudnieniaOdRequiredVerifier(Soneta.Business.IRow row) : base(row, "OkresZatrudnieniaOd") { }
        protected override bool IsValid() {
          return !(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).OkresZatrudnieniaOd == Soneta.Types.Date.MinValue);
        }
      }
      private class OkresZatrudnieniaDoRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal OkresZatrudnieniaDoRequiredVerifier(Soneta.Business.IRow row) : base(row, "OkresZatrudnieniaDo") { }
        protected override bool IsValid() {
          return !(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).OkresZatrudnieniaDo == Soneta.Types.Date.MinValue);
        }
      }
      private class SalonRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal SalonRequiredVerifier(Soneta.Business.IRow row) : base(row, "Salon") { }
        protected override bool IsValid() {
          // string.IsNullOrEmpty does not trim, but the Salon setter already trims and refuses
          // blanks. This check therefore fails when Salon was never assigned and the field still
          // holds null.
          return !string.IsNullOrEmpty(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).Salon);
        }
      }
      private class UzasadnienieRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal UzasadnienieRequiredVerifier(Soneta.Business.IRow row) : base(row, "Uzasadnienie") { }
        protected override bool IsValid() {
          // Goes through the Uzasadnienie getter, which fills a null field with a new memo before
          // IsEmpty is read.
          return !(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).Uzasadnienie.IsEmpty);
        }
      }
      private class WakatRequiredVerifier : Soneta.Business.RequiredVerifier
      {
        internal WakatRequiredVerifier(Soneta.Business.IRow row) : base(row, "Wakat") { }
        protected override bool IsValid() {
          // Checks Wakat even though its setter refuses null, because a new row that never had
          // Wakat assigned still holds no reference.
          return !(((dorbenor.timetracking.Model.TimeTrackingModule.NowyEtatRow)(Row)).Wakat == null);
        }
      }
      #endregion
    }
    
    public sealed partial class NowyEtatRecord : Soneta.Business.GuidedRecord
    {
      /// <summary>
      /// Field values for one row, read and written by the NowyEtatRow properties. Every field
      /// marked RequiredAttribute here has a matching RequiredVerifier registered in OnAdded.
      /// </summary>
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Date Data;
      public Soneta.Types.Date DataAkceptacji;
      /// <summary>
      /// Reference fields are kept as IRow, and ParentTableAttribute names the table the referenced
      /// row belongs to. Typed properties such as Zastepowany and Wakat cast them back.
      /// </summary>
      [Soneta.Business.ParentTableAttribute("DefWniosku")]
      public Soneta.Business.IRow Definicja;
      [Soneta.Business.RequiredAttribute()]
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Wnioskujacy;
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Kierownik;
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow KierownikBackup;
      [Soneta.Business.RequiredAttribute()]
      [Soneta.Business.ParentTableAttribute("WFWorkflow")]
      public Soneta.Business.IRow WFWorkflow;
      [Soneta.Business.RequiredAttribute()]
      [Soneta.Business.ParentTableAttribute("Wydzial")]
      public Soneta.Business.IRow Wydzial;
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
      public Soneta.Business.MemoText Komentarz;
      public Soneta.Business.MemoText HistoriaKomentarzy;
      public dorbenor.timetracking.Enums.RodzajZatrudnieniaNowyEtat RodzajZatrudnienia;
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow PrzejemowanyPracownik;
      public bool Cudzoziemiec;
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Date DataUrodzenia;
      [Soneta.Business.RequiredAttribute()]
      [Soneta.Business.ParentTableAttribute("DefinicjaStanowiska")]
      public Soneta.Business.IRow Stanowisko;
      /// <summary>
      /// Stored as a plain int, unlike RodzajZatrudnienia and StatusWniosku, which use enum types.
      /// </summary>
      public int RodzajUmowy;
      public Soneta.Types.Fraction Wymiar;
      public bool CzyZaPracownika;
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow ZaPracownika;
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Zastepowany;
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Date OkresZatrudnieniaOd;
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Date OkresZatrudnieniaDo;
      public bool GodzinowaStawka;
      public Soneta.Types.Currency StawkaGodzinowa;
      public Soneta.Types.Currency Stawka;
      public bool SamochodSluzbowy;
      public dorbenor.timetracking.Enums.SamochodSluzbowyKwota SamochodSluzbowyKwota;
      public Soneta.Types.Date SamochodSluzbowyOd;
      /// <summary>
      /// Memo fields can hold null. The Uzasadnienie getter fills this one with a new memo on first
      /// read.
      /// </summary>
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Business.MemoText Uzasadnienie;
      public bool WakatBudzet;
      [Soneta.Business.RequiredAttribute()]
      [Soneta.Business.ParentTableAttribute("Wakat")]
      public Soneta.Business.IRow Wakat;
      public bool PracownikPowracajacy;
    }
  }
}
