/*
 * Stores percentage shares of one employment change (ZmianaZatrudnien), one share per Salon value,
 * with an optional Kategoria and Podkategoria dictionary element. It also defines the record and
 * table types behind those rows. The row reads its fields from a record that is fetched lazily.
 * Every setter calls the schema BeforeEdit hook, which can rewrite the value by ref, then GetEdit,
 * then stores the value and calls the AfterEdit hook. The record's Load reads the columns in the
 * same order that the table's PrepareNames lists them. The table exposes keys by parent, Kategoria
 * and Podkategoria from Session.Keys. Access rights and read-only status start from built-in
 * defaults that PodzielnikZmZatSchema hooks may override.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Data;
using Soneta.Langs;
using Soneta.Kadry;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Model
{
  using Enums;

  public partial class TimeTrackingModule
  {
    #region Wiersz

    /// <summary>
    /// Procent w ramach podzielnika zatrudnienia wewnętrznego&lt;br/&gt;
    /// Encja, która rozbija ZmianęZatrudnienia według pola "Salon/Biuro" (które obecnie ma charakter tekstowy)
    /// jest podepenswana właśnie pod parametryczny słownik wartości typu "Salon/Biuro" (pole tego samego typu).
    /// 
    /// Nadpisanie tej encji umożliwi podpięcie pod szczegółowiej zdefiniowany, encyjny słownik.
    /// </summary>
    [CaptionAttribute("Podzielniki zatrudnienie wewnętrzne")]
    public abstract class PodzielnikZmZatRow : GuidedRow
    {

      /// <summary>
      /// Stays null until AssignRecord or GetRecord fills it, so every getter checks for null and
      /// calls GetRecord before reading.
      /// </summary>
      private PodzielnikZmZatRecord record;
      /// <summary>
      /// The framework hands in the row's record here; anything other than a PodzielnikZmZatRecord
      /// fails the cast with InvalidCastException.
      /// </summary>
      protected override void AssignRecord(Record rec)
      {
        record = (PodzielnikZmZatRecord)rec;
      }

      /// <summary>
      /// Dostosowanie długości pola Salon/Biuro
      /// </summary>
      public const int SalonLength = 50;


      /// <summary>
      /// Wewnętrzny konstruktor
      /// </summary>
      protected PodzielnikZmZatRow(RowCreator creator)
        : base(false)
      {
      }

      /// <summary>
      /// Wewnętrzny konstruktor
      /// </summary>
      protected PodzielnikZmZatRow(
      [RequiredAttribute]
		    ZmianaZatrudnien zmianazatrudnien)
        : base(true)
      {
        // The null check comes first, so a missing parent raises RequiredException naming
        // "ZmianaZatrudnien" instead of failing inside CheckAccessDenied.
        if (zmianazatrudnien == null)
          throw new RequiredException(this, "ZmianaZatrudnien");

        // Access is checked against the parent before any record exists. GetRecord must run before
        // the assignment because record is still null on a new row.
        CheckAccessDenied(zmianazatrudnien);
        GetRecord();

        // The parent is written straight to the record because the ZmianaZatrudnien property has
        // no setter; it is fixed for the life of the row.
        record.ZmianaZatrudnien = zmianazatrudnien;
      }

      #region WPP
      /// <summary>
      /// Wiersz główny dla działań na prawach dostępu i uprawnieniach
      /// </summary>
      protected override Row PrimaryRow
      {
        // Rights and permissions for this row are judged through its parent employment change.
        get { return ZmianaZatrudnien; }
      }
      #endregion

      #region Właściwości

      #region ZmianaZatrudnien

      /// <summary>
      /// Zmiana zatrudnienia
      /// </summary>
      [CategoryAttribute("Ogólne")]
      [RequiredAttribute]
      public ZmianaZatrudnien ZmianaZatrudnien
      {
        get
        {
          if (record == null)
          GetRecord();
          // Turns the stored IRow reference into the ZmianaZatrudnien row object; the field is
          // passed by ref to GetRowReference.
          return (ZmianaZatrudnien)GetRowReference(ref record.ZmianaZatrudnien);
        }
      }
      #endregion

      #region Salon

      /// <summary>
      /// Salon/Biuro
      /// Wskazanie salonu/biura
      /// </summary>
      [CategoryAttribute("Ogólne")]
      [MaxLengthAttribute(50)]
      [RequiredAttribute]
      [DictionaryAttribute("F.Zakład")]
      public string Salon
      {
        get
        {
          if (record == null)
            GetRecord();
          return record.Salon;
        }
        set
        {
          // The hook runs before validation, so a value it substitutes is still trimmed and
          // checked below.
          PodzielnikZmZatSchema.SalonBeforeEdit?.Invoke((PodzielnikZmZat)this, ref value);
          // Trailing whitespace is dropped before the checks, for example "Biuro   " becomes
          // "Biuro". A value made only of spaces becomes "" and raises RequiredException. Length
          // is measured after trimming, so 52 characters ending in two spaces still pass the limit
          // of 50.
          if (value != null)
            value = value.TrimEnd();
          if (string.IsNullOrEmpty(value))
            throw new RequiredException(this, "Salon");
          if (value.Length > SalonLength)
            throw new ValueToLongException(this, "Salon", SalonLength);
          // Edit state is taken only after validation, so a rejected value throws before the row
          // is touched.
          GetEdit(record == null, false);
          record.Salon = value;
          // Runs only when the value was accepted and stored.
          PodzielnikZmZatSchema.SalonAfterEdit?.Invoke((PodzielnikZmZat)this);
        }
      }
      #endregion

      #region Kategoria

      /// <summary>
      /// Kategoria
      /// </summary>
      [CategoryAttribute("Ogólne")]
      [CaptionAttribute("Kategoria")]
      public virtual ElemSlownika Kategoria
      {
        get
        {
          if (record == null)
            GetRecord();
          return (ElemSlownika)GetRowReference(ref record.Kategoria);
        }
        set
        {
          // Kategoria has no validation of its own, so null is accepted and clears the reference
          // unless the hook changes it.
          PodzielnikZmZatSchema.KategoriaBeforeEdit?.Invoke((PodzielnikZmZat)this, ref value);
          GetEdit(record == null, false);
          record.Kategoria = value;
          // For rows that are not detached, refreshes this row's entry in the Kategoria key so
          // that WgKategoria lookups see the new value.
          if (State != RowState.Detached)
            ResyncSet(TimeTrackingModule.keyInfoPodzielnikZmZatKategoria);
          PodzielnikZmZatSchema.KategoriaAfterEdit?.Invoke((PodzielnikZmZat)this);
        }
      }
      #endregion

      #region Podkategoria

      /// <summary>
      /// Podkategoria
      /// </summary>
      [CategoryAttribute("Ogólne")]
      [CaptionAttribute("Podkategoria")]
      public virtual ElemSlownika Podkategoria
      {
        get
        {
          if (record == null)
            GetRecord();
          return (ElemSlownika)GetRowReference(ref record.Podkategoria);
        }
        set
        {
          // Works like Kategoria: the value is unchecked, and the Podkategoria key is refreshed
          // only for rows that are not detached.
          PodzielnikZmZatSchema.PodkategoriaBeforeEdit?.Invoke((PodzielnikZmZat)this, ref value);
          GetEdit(record == null, false);
          record.Podkategoria = value;
          if (State != RowState.Detached)
            ResyncSet(TimeTrackingModule.keyInfoPodzielnikZmZatPodkategoria);
          PodzielnikZmZatSchema.PodkategoriaAfterEdit?.Invoke((PodzielnikZmZat)this);
        }
      }
      #endregion

      #region Procent

      /// <summary>
      /// Procent
      /// </summary>
      [CategoryAttribute("Ogólne")]
      [CaptionAttribute("Procent")]
      public virtual Percent Procent
      {
        get
        {
          if (record == null)
            GetRecord();
          return record.Procent;
        }
        set
        {
          // No range check here; any Percent is stored unless the hook rewrites it, so shares
          // under one parent are not forced to add up to any total.
          PodzielnikZmZatSchema.ProcentBeforeEdit?.Invoke((PodzielnikZmZat)this, ref value);
          GetEdit(record == null, false);
          record.Procent = value;
          PodzielnikZmZatSchema.ProcentAfterEdit?.Invoke((PodzielnikZmZat)this);
        }
      }
      #endregion

      #region WPP

      /// <summary>
      /// Tabela
      /// </summary>
      [BrowsableAttribute(false)]
      public PodzielnikiZmZat Table
      {
        get { return (PodzielnikiZmZat)base.Table; }
      }

      /// <summary>
      /// Moduł
      /// </summary>
      [BrowsableAttribute(false)]
      public TimeTrackingModule Module
      {
        get { return Table.Module; }
      }

      /// <summary>
      /// Informacje o tabeli
      /// </summary>
      protected override TableInfo TableInfo
      {
        get { return TimeTrackingModule.PodzielnikiZmZatTableInfo; }
      }
      #endregion
      #endregion

      #region Nadpisania

      /// <summary>
      /// Zwraca uprawnienia do tego wiersza
      /// </summary>
      /// <returns>Wartość enum AccessRights</returns>
      public sealed override AccessRights GetObjectRight()
      {
        // The sealed override computes the default rights and then lets the schema hook replace
        // them through the ref argument.
        AccessRights result = CalcObjectRight();
        PodzielnikZmZatSchema.OnCalcObjectRight?.Invoke((PodzielnikZmZat)this, ref result);
        return result;
      }

      /// <summary>
      /// Zwraca uprawnienia rodzica dla tego obiektu
      /// </summary>
      /// <returns>Wartość enum AccessRights</returns>
      protected sealed override AccessRights GetParentsObjectRight()
      {
        // Same pattern for the parent's rights: CalcParentsObjectRight gives the default and the
        // hook may overwrite it.
        AccessRights result = CalcParentsObjectRight();
        PodzielnikZmZatSchema.OnCalcParentsObjectRight?.Invoke((PodzielnikZmZat)this, ref result);
        return result;
      }

      protected override bool CalcReadOnly()
      {
        // Rows are editable by default; only an OnCalcReadOnly hook can set the value to true.
        bool value = false;
        PodzielnikZmZatSchema.OnCalcReadOnly?.Invoke((PodzielnikZmZat)this, ref value);
        return value;
      }

      /// <summary>
      /// Uses the parent's rights; if ZmianaZatrudnien is null, the ?? falls back to
      /// AccessRights.Granted.
      /// </summary>
      protected override AccessRights CalcParentsObjectRight()
      {
        //? Wyliczenie praw dostępu dla obiektu nadrzędnego
        return ZmianaZatrudnien?.GetObjectRight() ?? AccessRights.Granted;
      }

      /// <summary>
      /// Checks at verification time that Salon is non-empty. A new record starts with Salon = "",
      /// and that default never passes through the setter's RequiredException.
      /// </summary>
      private class SalonRequiredVerifier : RequiredVerifier
      {
        internal SalonRequiredVerifier(IRow row) : base(row, "Salon") { }

        protected override bool IsValid()
        {
          return !string.IsNullOrEmpty(((PodzielnikZmZatRow)Row).Salon);
        }
      }
      #endregion

      #region Metody wywoływane przez framework

      protected override void OnAdded()
      {
        base.OnAdded();
        // Registered for each added row in the session's verifiers, so a row whose Salon was never
        // set fails verification.
        Session.Verifiers.Add(new SalonRequiredVerifier(this));
      

        #region Akcje nadpisane w na podstawie schematu encji
        // The schema hook runs after base.OnAdded and after the verifier is registered.
        PodzielnikZmZatSchema.OnAdded?.Invoke((PodzielnikZmZat)this);
        #endregion
      }

      protected override void OnLoaded()
      {
        base.OnLoaded();

        #region Akcje nadpisane w na podstawie schematu encji
        PodzielnikZmZatSchema.OnLoaded?.Invoke((PodzielnikZmZat)this);
        #endregion
      }

      protected override void OnEditing()
      {
        base.OnEditing();

        #region Akcje nadpisane w na podstawie schematu encji
        PodzielnikZmZatSchema.OnEditing?.Invoke((PodzielnikZmZat)this);
        #endregion
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();

        #region Akcje nadpisane w na podstawie schematu encji
        PodzielnikZmZatSchema.OnDeleting?.Invoke((PodzielnikZmZat)this);
        #endregion
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();

        #region Akcje nadpisane w na podstawie schematu encji
        PodzielnikZmZatSchema.OnDeleted?.Invoke((PodzielnikZmZat)this);
        #endregion
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();

        #region Akcje nadpisane w na podstawie schematu encji
        PodzielnikZmZatSchema.OnRepacked?.Invoke((PodzielnikZmZat)this);
        #endregion
      }
      /// <summary>
      /// Blokada roota dokumentu - zmiany zatrudnienia, do której należy podzielnik.
      /// </summary>
      protected override void LockGuidedRoot()
      {
        // Locks the parent employment change as the document root that owns this row.
        LockGuidedRoot(ZmianaZatrudnien);
      }

      #endregion

    }
    #endregion

    #region Record

    /// <summary>
    /// Rekord podzielnika zatrudnienia wewnętrznego.
    /// </summary>
    public sealed class PodzielnikZmZatRecord : GuidedRecord
    {
      #region Pola

      /// <summary>
      /// Raw stored values. References are kept as IRow and resolved by the row's getters. Salon
      /// starts as "" rather than null.
      /// </summary>
      [RequiredAttribute]
      [ParentTableAttribute("ZmianaZatrudnien")]
      public IRow ZmianaZatrudnien;
      [MaxLengthAttribute(50)]
      [RequiredAttribute]
      public string Salon = "";
      [ParentTableAttribute("ElemSlownika")]
      public IRow Kategoria;
      [ParentTableAttribute("ElemSlownika")]
      public IRow Podkategoria;
      public Percent Procent;
      #endregion

      public override Record Clone()
      {
        // MemberwiseClone is shallow, so the clone shares the same IRow reference objects as the
        // source.
        return (PodzielnikZmZatRecord)MemberwiseClone();
      }

      /// <summary>
      /// Fields are read in this fixed order: Guid, parent, Salon, Kategoria, Podkategoria,
      /// Procent. Kategoria and Podkategoria are both read against the "ElemSlownikow" table.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.ZmianaZatrudnien = creator.Read_Row(TimeTrackingModule.ZmianyZatrudnienTableInfo);
        this.Salon = creator.Read_string();
        this.Kategoria = creator.Read_Row("ElemSlownikow");
        this.Podkategoria = creator.Read_Row("ElemSlownikow");
        this.Procent = creator.Read_percent();
      }
    }

    #endregion
    #region Tabela

    /// <summary>
    /// Base table for PodzielnikZmZat rows. It offers typed indexers, LINQ access and three keys
    /// that group rows by parent employment change, by Kategoria or by Podkategoria.
    /// </summary>
    public abstract class PodzielnikZmZatTable : GuidedTable
    {
      #region Konstruktor wewnętrzny

      /// <summary>
      /// Wewnętrzny konstruktor
      /// </summary>
      protected PodzielnikZmZatTable() { }
      #endregion

      #region Dostęp do tabel powiązanych

      #region ZmianaZatrudnienRelation

      /// <summary>
      /// Key entries are the pair (parent reference, row ID); the ID makes each entry unique even
      /// when several rows share one parent.
      /// </summary>
      public class ZmianaZatrudnienRelation : Key<PodzielnikZmZat>
      {
        internal ZmianaZatrudnienRelation(Table table)
          : base(table) { }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[] { ((PodzielnikZmZatRecord)rec).ZmianaZatrudnien, row.ID };
        }

        public SubTable<PodzielnikZmZat> this[ZmianaZatrudnien zmianazatrudnien]
        {
          // Returns a SubTable holding only the rows whose parent is the given employment change.
          get { return new SubTable<PodzielnikZmZat>(this, zmianazatrudnien); }
        }
      }

      /// <summary>
      /// Relacja dostępu do klucza
      /// </summary>
      public ZmianaZatrudnienRelation WgZmianaZatrudnien
      {
        // Fetched from the session's key collection by its key info and cast to the concrete
        // relation type.
        get { return (ZmianaZatrudnienRelation)Session.Keys[TimeTrackingModule.keyInfoPodzielnikZmZatZmianaZatrudnien]; }
      }
      #endregion

      #region KategoriaRelation

      public class KategoriaRelation : Key<PodzielnikZmZat>
      {
        internal KategoriaRelation(Table table)
          : base(table) { }

        protected override object[] GetData(Row row, Record rec)
        {
          // Same shape as the parent key, with Kategoria as the first component, so rows with a
          // null Kategoria share one group.
          return new object[] { ((PodzielnikZmZatRecord)rec).Kategoria, row.ID };
        }

        public SubTable<PodzielnikZmZat> this[ElemSlownika kategoria]
        {
          get { return new SubTable<PodzielnikZmZat>(this, kategoria); }
        }
      }

      /// <summary>
      /// Relacja dostępu do klucza
      /// </summary>
      public KategoriaRelation WgKategoria
      {
        get { return (KategoriaRelation)Session.Keys[TimeTrackingModule.keyInfoPodzielnikZmZatKategoria]; }
      }
      #endregion

      #region PodkategoriaRelation

      public class PodkategoriaRelation : Key<PodzielnikZmZat>
      {
        internal PodkategoriaRelation(Table table)
          : base(table) { }

        protected override object[] GetData(Row row, Record rec)
        {
          // Same shape, keyed on Podkategoria; the setter's ResyncSet keeps this key in step with
          // edits.
          return new object[] { ((PodzielnikZmZatRecord)rec).Podkategoria, row.ID };
        }

        public SubTable<PodzielnikZmZat> this[ElemSlownika podkategoria]
        {
          get { return new SubTable<PodzielnikZmZat>(this, podkategoria); }
        }
      }

      /// <summary>
      /// Relacja dostępu do klucza
      /// </summary>
      public PodkategoriaRelation WgPodkategoria
      {
        get { return (PodkategoriaRelation)Session.Keys[TimeTrackingModule.keyInfoPodzielnikZmZatPodkategoria]; }
      }
      #endregion
      #endregion

      /// <summary>
      /// Moduł dla tej tabeli
      /// </summary>
      public TimeTrackingModule Module
      {
        get { return (TimeTrackingModule)base.Module; }
      }

      /// <summary>
      /// Zapytanie LINQ obsługujące tabelę PodzielnikZmZat
      /// </summary>
      /// <returns>Obiekt zapytania LINQ</returns>
      public IQueryable<PodzielnikZmZat> AsQuery()
      {
        // Builds a LINQ query over the table's rows typed as PodzielnikZmZat.
        return AsQuery<PodzielnikZmZat>();
      }

      #region Indeksowanie

      /// <summary>
      /// Dostęp do wierszy tabeli PodzielnikZmZat
      /// </summary>
      /// <param name="id">Identyfikator wiersza</param>
      /// <returns>Wiersz tabeli lub null - jeśli nie ma żądanego wiersza</returns>
      public new PodzielnikZmZat this[int id]
      {
        // Casts the base lookup by integer ID to the concrete row type.
        get { return (PodzielnikZmZat)base[id]; }
      }

      /// <summary>
      /// Dostęp do wierszy z tabeli PodzielnikZmZat filtrowanych wg ich identyfikatorów
      /// </summary>
      /// <param name="ids">Tablica identyfikatorów wierszy</param>
      /// <returns>Tablica wierszy z zadbaniem o odpowiednie sortowanie</returns>
      public new PodzielnikZmZat[] this[int[] ids]
      {
        // Casts the array returned by the base lookup for several IDs.
        get { return (PodzielnikZmZat[])base[ids]; }
      }

      /// <summary>
      /// Dostęp do wierszy z tabeli PodzielnikZmZat po identyfikatorze unikatowym
      /// </summary>
      /// <param name="guid">Identyfikator unikatowy wiersza</param>
      /// <returns>Wiersz o podanym indeksie lub null - jeśli taki wiersz nie istnieje</returns>
      public new PodzielnikZmZat this[Guid guid]
      {
        // Casts the base lookup by Guid to the concrete row type.
        get { return (PodzielnikZmZat)base[guid]; }
      }
      #endregion

      #region WPP

      /// <summary>
      /// Metoda potrzebna do wygenerowania rekordów w tabelach
      /// </summary>
      /// <param name="creator">Obiekt tworzący rekordy dla wierszy w tabelach</param>
      /// <returns>Zwraca utworzony wiersz</returns>
      protected override Row CreateRow(RowCreator creator)
      {
        // The framework calls this to build loaded rows; it uses the RowCreator constructor, which
        // sets no parent and runs no checks.
        return new PodzielnikZmZat(creator);
      }
      #endregion

      #region Tłumaczenia nazw kolumn
      [TranslateIgnoreAttribute]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        // Each name is preceded by the divider, so the output starts with one. For example, ","
        // gives ",Guid,ZmianaZatrudnien,Salon,Kategoria,Podkategoria,Procent".
        names.Append(divider); names.Append("Guid");
        names.Append(divider); names.Append("ZmianaZatrudnien");
        names.Append(divider); names.Append("Salon");
        names.Append(divider); names.Append("Kategoria");
        names.Append(divider); names.Append("Podkategoria");
        names.Append(divider); names.Append("Procent");
      }
      #endregion
    }
    #endregion

  }

}
