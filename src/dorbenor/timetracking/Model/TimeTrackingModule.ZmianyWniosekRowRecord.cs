/*
 * Defines the stored record and the abstract row base for change entries of a request inside a
 * Soneta business module. ZmianyWniosekRecord holds the raw values: nineteen optional parent row
 * links, the change date and time, a status with its description, the person who made the change,
 * and a memo. ZmianyWniosekRow exposes those values as properties that call GetRecord before
 * reading and GetEdit before writing. Each setter first runs a static ZmianyWniosekSchema hook,
 * then validates, stores the value and runs a second hook. Access rights merge the row's own right
 * with those of its linked parents, and adding a row registers three session verifiers for the
 * required fields.
 */
namespace dorbenor.timetracking.Model {
  using System;
  using Soneta.Business;
  using Soneta.Business.App;

  public partial class TimeTrackingModule : Soneta.Business.Module {
    /// <summary>
    /// Wnioski - Zmiany
    /// </summary>
    public abstract partial class ZmianyWniosekRow : Soneta.Business.GuidedRow {
      
      /// <summary>
      /// Pole: ZmianaWakatu
      /// </summary>
      [Soneta.Types.CaptionAttribute("Wniosek pracowniczy")]
      public ZmianaWakatu ZmianaWakatu {
        // When record is still null, GetRecord is called so that the dereference of this.record
        // below has a record to read from; every getter in this class opens with the same guard.
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          // The record keeps the link as an IRow field passed by ref to GetRowReference, and the
          // result is cast to ZmianaWakatu, so a stored row of any other type throws
          // InvalidCastException here.
          return ((ZmianaWakatu)(this.GetRowReference(ref this.record.ZmianaWakatu)));
        }
        set {
          // The before-edit hook gets value by ref, so a handler may replace it and the
          // replacement is what gets stored; a null delegate makes the call a no-op. The cast of
          // this to ZmianyWniosek succeeds only when the runtime object is a ZmianyWniosek or
          // derives from it.
          ZmianyWniosekSchema.ZmianaWakatuBeforeEdit?.Invoke(((ZmianyWniosek)(this)), ref value);
          // GetEdit is called with true only when no record is loaded yet, and it runs before any
          // field of this.record is written.
          this.GetEdit(((this.record == null)), false);
          // The new parent row is passed to CheckAccessDenied after the edit has started but
          // before it is stored. Of the two row-link setters here, only this one makes this call
          // and the LockGuidedRoot call below.
          this.CheckAccessDenied(value);
          this.record.ZmianaWakatu = value;
          // Runs right after the new link is stored; this class's override locks on
          // RejestracjeNadgodzin, not on the row just assigned.
          this.LockGuidedRoot();
          // Key resynchronisation is skipped for a Detached row, so a row not yet attached to a
          // table stores the link without calling ResyncSet.
          if ((this.State != Soneta.Business.RowState.Detached)) {
            this.ResyncSet(keyInfoZmianyWniosekZmianaWakatu);
          }
          ZmianyWniosekSchema.ZmianaWakatuAfterEdit?.Invoke(((ZmianyWniosek)(this)));
        }
      }
      
      /// <summary>
      /// Pole: DataZmiany
      /// </summary>
      [Soneta.Types.CaptionAttribute("Data zmiany"), 
      Soneta.Business.RequiredAttribute(), 
      System.ComponentModel.DescriptionAttribute("Określa date zmiany wniosku"), 
      System.ComponentModel.CategoryAttribute("Ogólne")]
      public Soneta.Types.Date DataZmiany {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.DataZmiany;
        }
        set {
          // The hook runs before the check below, so a hook that turns a valid date into
          // Date.MinValue causes the RequiredException, and a hook that replaces Date.MinValue
          // with a real date avoids it.
          ZmianyWniosekSchema.DataZmianyBeforeEdit?.Invoke(((ZmianyWniosek)(this)), ref value);
          // Date.MinValue counts as a missing date, so the setter throws before GetEdit and the
          // stored date stays as it was.
          if ((value == Soneta.Types.Date.MinValue)) {
            throw new Soneta.Business.RequiredException(this, "DataZmiany");
          }
          // GetEdit comes after validation, so a rejected value never starts an edit.
          this.GetEdit(((this.record == null)), false);
          this.record.DataZmiany = value;
          ZmianyWniosekSchema.DataZmianyAfterEdit?.Invoke(((ZmianyWniosek)(this)));
        }
      }

      /// <summary>
      /// Pole: CzasZmiany
      /// </summary>
      [Soneta.Types.CaptionAttribute("Czas zmiany"), 
      Soneta.Business.RequiredAttribute(), 
      System.ComponentModel.DescriptionAttribute("Określa czas zmiany wniosku"), 
      System.ComponentModel.CategoryAttribute("Ogólne")]
      public Soneta.Types.Time CzasZmiany {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.CzasZmiany;
        }
        set {
          ZmianyWniosekSchema.CzasZmianyBeforeEdit?.Invoke(((ZmianyWniosek)(this)), ref value);
          // Time.Zero counts as a missing time, so assigning it throws RequiredException and
          // leaves the stored time unchanged; CzasZmianyRequiredVerifier checks the stored value
          // against the same Time.Zero.
          if ((value == Soneta.Types.Time.Zero)) {
            throw new Soneta.Business.RequiredException(this, "CzasZmiany");
          }
          this.GetEdit(((this.record == null)), false);
          this.record.CzasZmiany = value;
          ZmianyWniosekSchema.CzasZmianyAfterEdit?.Invoke(((ZmianyWniosek)(this)));
        }
      }
      
      /// <summary>
      /// Pole: StatusWniosku
      /// </summary>
      [Soneta.Types.CaptionAttribute("Status"),
      Soneta.Business.RequiredAttribute(),
      System.ComponentModel.DescriptionAttribute("Określa status wniosku"),
      System.ComponentModel.CategoryAttribute("Ogólne")]
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.StatusWniosku;
        }
        set {
          ZmianyWniosekSchema.StatusWnioskuBeforeEdit?.Invoke(((ZmianyWniosek)(this)), ref value);
          // The enum member Rozpoczecie counts as an unset status: assigning it throws
          // RequiredException, and StatusWnioskuRequiredVerifier rejects a stored Rozpoczecie in
          // the same way.
          if ((value == dorbenor.timetracking.Enums.StatusWniosku.Rozpoczecie)) {
            throw new Soneta.Business.RequiredException(this, "StatusWniosku");
          }
          this.GetEdit(((this.record == null)), false);
          this.record.StatusWniosku = value;
          ZmianyWniosekSchema.StatusWnioskuAfterEdit?.Invoke(((ZmianyWniosek)(this)));
        }
      }
      
      /// <summary>
      /// Pole: StatusWnioskuOpis
      /// </summary>
      [Soneta.Types.CaptionAttribute("Status"),
      Soneta.Types.MaxLengthAttribute(150),
      System.ComponentModel.DescriptionAttribute("Określa status wniosku"),
      System.ComponentModel.CategoryAttribute("Ogólne")]
      public string StatusWnioskuOpis {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.StatusWnioskuOpis;
        }
        set {
          ZmianyWniosekSchema.StatusWnioskuOpisBeforeEdit?.Invoke(((ZmianyWniosek)(this)), ref value);
          // Trailing whitespace is cut before the length check. For example, 148 letters followed
          // by five spaces become 148 characters and are accepted, while 151 letters with no
          // trailing space throw ValueToLongException. A null value skips both steps and is stored
          // as null.
          if ((value != null)) {
            value = value.TrimEnd();
          }
          if (((value != null) && (value.Length > 150))) {
            throw new Soneta.Business.ValueToLongException(this, "StatusWnioskuOpis", 150);
          }
          this.GetEdit(((this.record == null)), false);
          this.record.StatusWnioskuOpis = value;
          ZmianyWniosekSchema.StatusWnioskuOpisAfterEdit?.Invoke(((ZmianyWniosek)(this)));
        }
      }
      
      /// <summary>
      /// Pole: Zmieniający
      /// </summary>
      [Soneta.Types.CaptionAttribute("Zmieniający"),
      System.ComponentModel.DescriptionAttribute("Określa osobę która dokonała zmiany na wniosku"),
      System.ComponentModel.CategoryAttribute("Ogólne")]
      public virtual Soneta.Kadry.Pracownik Zmieniający {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          // Reads the link through GetRowReference and casts it to Soneta.Kadry.Pracownik; the
          // record field carries ParentTableAttribute("Pracownik").
          return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Zmieniający)));
        }
        set {
          // The property is virtual, but a derived class that overrides it without calling this
          // setter skips both hooks and the ResyncSet call.
          ZmianyWniosekSchema.ZmieniającyBeforeEdit?.Invoke(((ZmianyWniosek)(this)), ref value);
          this.GetEdit(((this.record == null)), false);
          this.record.Zmieniający = value;
          // As in ZmianaWakatu, the key resync runs only for a row that is not Detached.
          if ((this.State != Soneta.Business.RowState.Detached)) {
            this.ResyncSet(keyInfoZmianyWniosekZmieniający);
          }
          ZmianyWniosekSchema.ZmieniającyAfterEdit?.Invoke(((ZmianyWniosek)(this)));
        }
      }
      
      /// <summary>
      /// Pole: ZmieniającyOpis
      /// </summary>
      [Soneta.Types.CaptionAttribute("Zmieniający"),
      Soneta.Types.MaxLengthAttribute(150),
      System.ComponentModel.DescriptionAttribute("Określa osobę która dokonała zmiany na wniosku"),
      System.ComponentModel.CategoryAttribute("Ogólne")]
      public virtual string ZmieniającyOpis {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          return this.record.ZmieniającyOpis;
        }
        set {
          ZmianyWniosekSchema.ZmieniającyOpisBeforeEdit?.Invoke(((ZmianyWniosek)(this)), ref value);
          // Trimmed and length-checked exactly like StatusWnioskuOpis: trailing whitespace is
          // removed first, then anything over 150 characters throws ValueToLongException.
          if ((value != null)) {
            value = value.TrimEnd();
          }
          if (((value != null) && (value.Length > 150))) {
            throw new Soneta.Business.ValueToLongException(this, "ZmieniającyOpis", 150);
          }
          this.GetEdit(((this.record == null)), false);
          this.record.ZmieniającyOpis = value;
          ZmianyWniosekSchema.ZmieniającyOpisAfterEdit?.Invoke(((ZmianyWniosek)(this)));
        }
      }
      
      /// <summary>
      /// Pole: Opis
      /// </summary>
      [Soneta.Types.CaptionAttribute("Opis zmian"),
      System.ComponentModel.DescriptionAttribute("Opisuje zmiany które zostały wykonane"),
      System.ComponentModel.CategoryAttribute("Ogólne")]
      public Soneta.Business.MemoText Opis {
        get {
          if ((this.record == null)) {
            this.GetRecord();
          }
          // A null memo is replaced by one from CreateMemoText("Opis") and kept in the record.
          // This step writes record.Opis without calling GetEdit, and later reads return that same
          // object.
          if ((this.record.Opis == null)) {
            this.record.Opis = this.CreateMemoText("Opis");
          }
          return this.record.Opis;
        }
        set {
          // No validation happens here, so a null memo can be stored; the next read of the getter
          // then creates a new one.
          ZmianyWniosekSchema.OpisBeforeEdit?.Invoke(((ZmianyWniosek)(this)), ref value);
          this.GetEdit(((this.record == null)), false);
          this.record.Opis = value;
          ZmianyWniosekSchema.OpisAfterEdit?.Invoke(((ZmianyWniosek)(this)));
        }
      }
      
      /// <summary>
      /// Typed view of base.Table; the cast throws InvalidCastException if the owning table is not
      /// a ZmianyWnioski.
      /// </summary>
      [System.ComponentModel.BrowsableAttribute(false)]
      public ZmianyWnioski Table {
        get {
          return ((ZmianyWnioski)(base.Table));
        }
      }

      /// <summary>
      /// Obtained through Table, so it is the module of whichever ZmianyWnioski table holds the
      /// row.
      /// </summary>
      [System.ComponentModel.BrowsableAttribute(false)]
      public TimeTrackingModule Module {
        get {
          return this.Table.Module;
        }
      }
      /// <summary>
      /// Always the static ZmianyWnioskiTableInfo of the module, whatever the runtime subclass.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo {
        get {
          return TimeTrackingModule.ZmianyWnioskiTableInfo;
        }
      }

      /// <summary>
      /// The row's own right from CalcObjectRight is passed by ref to an optional schema hook,
      /// which may raise or lower it before it is returned. The method is sealed, so subclasses can
      /// change the result only through that hook or through CalcObjectRight.
      /// </summary>
      public sealed override Soneta.Business.AccessRights GetObjectRight() {
        Soneta.Business.AccessRights result = this.CalcObjectRight();
        ZmianyWniosekSchema.OnCalcObjectRight?.Invoke(((ZmianyWniosek)(this)), ref result);
        return result;
      }

      /// <summary>
      /// Same pattern as GetObjectRight: the merged parent right from CalcParentsObjectRight below
      /// can be changed by the OnCalcParentsObjectRight hook.
      /// </summary>
      protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
        Soneta.Business.AccessRights result = this.CalcParentsObjectRight();
        ZmianyWniosekSchema.OnCalcParentsObjectRight?.Invoke(((ZmianyWniosek)(this)), ref result);
        return result;
      }

      /// <summary>
      /// With no OnCalcReadOnly handler the row is never read-only by this method; only a handler
      /// setting result to true makes it so.
      /// </summary>
      protected override bool CalcReadOnly() {
        bool result = false;
        ZmianyWniosekSchema.OnCalcReadOnly?.Invoke(((ZmianyWniosek)(this)), ref result);
        return result;
      }

      /// <summary>
      /// Combines the access rights of every parent request link into one result for this entry.
      /// A link that is null is skipped, and any parent that reports Denied makes the result Denied
      /// straight away. A ReadOnly parent lowers the result to ReadOnly, but the checks go on, so a
      /// later Denied still wins. Granted is returned only when no link that is set reports
      /// ReadOnly or Denied. For example, if one parent is ReadOnly and all the others are
      /// Granted, the result is ReadOnly.
      /// </summary>
      protected override Soneta.Business.AccessRights CalcParentsObjectRight() {
        Soneta.Business.Row row;
        Soneta.Business.AccessRights result = Soneta.Business.AccessRights.Granted;
        row = this.RejestracjeNadgodzin;
        // A link that is null counts as Granted. The switch has no default, so Granted or any
        // other value leaves result as it is. For example, if WyjsciePrywatne is ReadOnly and
        // PracaZdalna is Denied, the method returns Denied at the sixth check and the remaining
        // thirteen links are never read.
        Soneta.Business.AccessRights right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.OdbiorNadgodzin;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.OdbiorNadgodzinKierownik;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.WyjsciePrywatne;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.OdpracowanieWyjsciaPrywatnego;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.PracaZdalna;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.RejestracjeNieobecnosci;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.StartHour;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.StartHourTakeOver;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.DzienWolnySwSoboty;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.WorkTimeIntern;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.NowyWakat;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.NowyEtat;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.ZmianaEtatUmowa;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.Obiegowka;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.PrzeniesienieNadg;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.KarmienieManual;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.DeklaracjaKarmienie;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        row = this.ZmianaWakatu;
        right = ((row == null) ? Soneta.Business.AccessRights.Granted : row.GetObjectRight());
        switch (right) {
          case Soneta.Business.AccessRights.ReadOnly:
              result = Soneta.Business.AccessRights.ReadOnly;
              break;
          case Soneta.Business.AccessRights.Denied:
              return Soneta.Business.AccessRights.Denied;
        }
        // This point is reached only when none of the nineteen linked parents denies access.
        return result;
      }

      /// <summary>
      /// base.OnAdded runs before the verifiers are registered and before the OnAdded hook, so
      /// handlers see a row that is already added with its verifiers in place.
      /// </summary>
      protected override void OnAdded() {
        base.OnAdded();
        // The setters reject the empty values only when one is assigned; a field that is never
        // assigned keeps its initial value. These verifiers check the stored values instead. They
        // are added only for newly added rows, not in OnLoaded.
        base.Session.Verifiers.Add(new DataZmianyRequiredVerifier(this));
        base.Session.Verifiers.Add(new CzasZmianyRequiredVerifier(this));
        base.Session.Verifiers.Add(new StatusWnioskuRequiredVerifier(this));
        ZmianyWniosekSchema.OnAdded?.Invoke(((ZmianyWniosek)(this)));
      }

      /// <summary>
      /// Each lifecycle override calls its base method first and then the matching static schema
      /// hook, if one is set.
      /// </summary>
      protected override void OnLoaded() {
        base.OnLoaded();
        ZmianyWniosekSchema.OnLoaded?.Invoke(((ZmianyWniosek)(this)));
      }

      protected override void OnEditing() {
        base.OnEditing();
        ZmianyWniosekSchema.OnEditing?.Invoke(((ZmianyWniosek)(this)));
      }

      protected override void OnDeleting() {
        base.OnDeleting();
        ZmianyWniosekSchema.OnDeleting?.Invoke(((ZmianyWniosek)(this)));
      }

      protected override void OnDeleted() {
        base.OnDeleted();
        ZmianyWniosekSchema.OnDeleted?.Invoke(((ZmianyWniosek)(this)));
      }

      protected override void OnRepacked() {
        base.OnRepacked();
        ZmianyWniosekSchema.OnRepacked?.Invoke(((ZmianyWniosek)(this)));
      }

      /// <summary>
      /// RejestracjeNadgodzin is passed as the guided root; none of the other eighteen parent links
      /// is used here.
      /// </summary>
      protected override void LockGuidedRoot() {
        base.LockGuidedRoot(this.RejestracjeNadgodzin);
      }

      /// <summary>
      /// IsValid reads DataZmiany through the row's getter and fails only for Date.MinValue, the
      /// same value the setter rejects.
      /// </summary>
      private class DataZmianyRequiredVerifier : Soneta.Business.RequiredVerifier {
        internal DataZmianyRequiredVerifier(Soneta.Business.IRow row) : 
            base(row, "DataZmiany") {
        }
        protected override bool IsValid() {
          return (((ZmianyWniosekRow)(this.Row)).DataZmiany != Soneta.Types.Date.MinValue);
        }
      }
      /// <summary>
      /// Fails only when the stored time equals Time.Zero, matching the setter's check.
      /// </summary>
      private class CzasZmianyRequiredVerifier : Soneta.Business.RequiredVerifier {
        internal CzasZmianyRequiredVerifier(Soneta.Business.IRow row) : 
            base(row, "CzasZmiany") {
        }
        protected override bool IsValid() {
          return (((ZmianyWniosekRow)(this.Row)).CzasZmiany != Soneta.Types.Time.Zero);
        }
      }
      /// <summary>
      /// Fails only when the stored status is Rozpoczecie, matching the setter's check.
      /// </summary>
      private class StatusWnioskuRequiredVerifier : Soneta.Business.RequiredVerifier {
        internal StatusWnioskuRequiredVerifier(Soneta.Business.IRow row) : 
            base(row, "StatusWniosku") {
        }
        protected override bool IsValid() {
          return (((ZmianyWniosekRow)(this.Row)).StatusWniosku != dorbenor.timetracking.Enums.StatusWniosku.Rozpoczecie);
        }
      }
    }

    /// <summary>
    /// Plain storage behind ZmianyWniosekRow: the row properties read and write these public
    /// fields, and Load fills them.
    /// </summary>
    public sealed class ZmianyWniosekRecord : Soneta.Business.GuidedRecord {
      /// <summary>
      /// Each ParentTableAttribute names the table the link points to; the field name and table
      /// name differ in places, for example RejestracjeNadgodzin pairs with "RejestracjaNadgodzin".
      /// </summary>
      [Soneta.Business.ParentTableAttribute("RejestracjaNadgodzin")]
      public Soneta.Business.IRow RejestracjeNadgodzin;
      [Soneta.Business.ParentTableAttribute("OdbiorNadgodzin")]
      public Soneta.Business.IRow OdbiorNadgodzin;
      [Soneta.Business.ParentTableAttribute("OdbiorNadgodzinKierownik")]
      public Soneta.Business.IRow OdbiorNadgodzinKierownik;
      [Soneta.Business.ParentTableAttribute("WyjsciePrywatne")]
      public Soneta.Business.IRow WyjsciePrywatne;
      [Soneta.Business.ParentTableAttribute("OdpracowanieWyjsciaPrywatnego")]
      public Soneta.Business.IRow OdpracowanieWyjsciaPrywatnego;
      [Soneta.Business.ParentTableAttribute("PracaZdalna")]
      public Soneta.Business.IRow PracaZdalna;
      [Soneta.Business.ParentTableAttribute("RejestracjaNieobecnosci")]
      public Soneta.Business.IRow RejestracjeNieobecnosci;
      [Soneta.Business.ParentTableAttribute("StartHour")]
      public Soneta.Business.IRow StartHour;
      [Soneta.Business.ParentTableAttribute("StartHourTakeOver")]
      public Soneta.Business.IRow StartHourTakeOver;
      [Soneta.Business.ParentTableAttribute("DzienWolnySwSobota")]
      public Soneta.Business.IRow DzienWolnySwSoboty;
      [Soneta.Business.ParentTableAttribute("WorkTimeIntern")]
      public Soneta.Business.IRow WorkTimeIntern;
      [Soneta.Business.ParentTableAttribute("NowyWakat")]
      public Soneta.Business.IRow NowyWakat;
      [Soneta.Business.ParentTableAttribute("NowyEtat")]
      public Soneta.Business.IRow NowyEtat;
      [Soneta.Business.ParentTableAttribute("ZmianaEtatUmowa")]
      public Soneta.Business.IRow ZmianaEtatUmowa;
      [Soneta.Business.ParentTableAttribute("Obiegowka")]
      public Soneta.Business.IRow Obiegowka;
      [Soneta.Business.ParentTableAttribute("PrzeniesienieNadg")]
      public Soneta.Business.IRow PrzeniesienieNadg;
      [Soneta.Business.ParentTableAttribute("KarmienieManual")]
      public Soneta.Business.IRow KarmienieManual;
      [Soneta.Business.ParentTableAttribute("DeklaracjaKarmienie")]
      public Soneta.Business.IRow DeklaracjaKarmienie;
      [Soneta.Business.ParentTableAttribute("ZmianaWakatu")]
      public Soneta.Business.IRow ZmianaWakatu;

      /// <summary>
      /// RequiredAttribute is set on the date, the time and the status; the row class backs these
      /// three with setter checks and session verifiers.
      /// </summary>
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Date DataZmiany;
      [Soneta.Business.RequiredAttribute()]
      public Soneta.Types.Time CzasZmiany;
      [Soneta.Business.RequiredAttribute()]
      public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
      /// <summary>
      /// Starts as an empty string, not null. Load replaces it with whatever Read_string returns,
      /// and the row setter may store null.
      /// </summary>
      [Soneta.Types.MaxLengthAttribute(150)]
      public string StatusWnioskuOpis = "";
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Zmieniający;
      [Soneta.Types.MaxLengthAttribute(150)]
      public string ZmieniającyOpis = "";
      /// <summary>
      /// The only member Clone copies deeply; Load does not read it.
      /// </summary>
      public Soneta.Business.MemoText Opis;

      public override Soneta.Business.Record Clone() {
        // MemberwiseClone copies fields shallowly, so the clone shares all nineteen parent IRow
        // references, Zmieniający and the strings with the original.
        ZmianyWniosekRecord result = ((ZmianyWniosekRecord)(base.MemberwiseClone()));
        // The memo gets its own copy through MemoText.Clone, so later edits to the clone's memo do
        // not change the original's; a null memo stays null.
        if ((this.Opis != null)) {
          result.Opis = this.Opis.Clone();
        }
        return result;
      }

      /// <summary>
      /// Values are read one after another by calls that carry no field names, so the order below
      /// decides which stored value ends up in which field. Moving or adding a read shifts every
      /// field after it.
      /// </summary>
      public override void Load(Soneta.Business.RecordReader creator) {
        this.Guid = creator.Read_guid();
        // Each parent link is read with its own table info, in the same order in which
        // CalcParentsObjectRight checks them.
        this.RejestracjeNadgodzin = creator.Read_Row(RejNadgodzinTableInfo);
        this.OdbiorNadgodzin = creator.Read_Row(OdbNadgodzinTableInfo);
        this.OdbiorNadgodzinKierownik = creator.Read_Row(OdbNadgodzinKierTableInfo);
        this.WyjsciePrywatne = creator.Read_Row(WyjPrywatneTableInfo);
        this.OdpracowanieWyjsciaPrywatnego = creator.Read_Row(OdpWejPrywatneTableInfo);
        this.PracaZdalna = creator.Read_Row(PraZdalnaTableInfo);
        this.RejestracjeNieobecnosci = creator.Read_Row(RejNieobTableInfo);
        this.StartHour = creator.Read_Row(StartHoursTableInfo);
        this.StartHourTakeOver = creator.Read_Row(StartHouTakeOverTableInfo);
        this.DzienWolnySwSoboty = creator.Read_Row(DzienWolnySwSobTableInfo);
        this.WorkTimeIntern = creator.Read_Row(WorkTimeInternsTableInfo);
        this.NowyWakat = creator.Read_Row(NoweWakatyTableInfo);
        this.NowyEtat = creator.Read_Row(NoweEtatyTableInfo);
        this.ZmianaEtatUmowa = creator.Read_Row(ZmianyEtatUmowaTableInfo);
        this.Obiegowka = creator.Read_Row(ObiegowkiTableInfo);
        this.PrzeniesienieNadg = creator.Read_Row(PrzeniesNadgTableInfo);
        this.KarmienieManual = creator.Read_Row(KarmieniaManualTableInfo);
        this.DeklaracjaKarmienie = creator.Read_Row(DeklKarmieniaTableInfo);
        this.ZmianaWakatu = creator.Read_Row(ZmianaWakatowTableInfo);
        this.DataZmiany = creator.Read_date();
        this.CzasZmiany = creator.Read_time();
        // The status is read as an int and cast to the enum without a range check, so a number
        // with no named member still loads.
        this.StatusWniosku = ((dorbenor.timetracking.Enums.StatusWniosku)(creator.Read_int()));
        this.StatusWnioskuOpis = creator.Read_string();
        // The person link is read by table name "Pracownicy" rather than by a table info object.
        this.Zmieniający = creator.Read_Row("Pracownicy");
        this.ZmieniającyOpis = creator.Read_string();
      }
    }
  }
}
