/*
 * Defines the lookup keys and the row class for OdbiorNadgodzinKierownik records, as a nested part
 * of TimeTrackingModule. Each key class turns a record into an array of key values. Its indexers
 * either return a SubTable filtered by the leading values or return a single row through Find. The
 * table exposes the keys by fetching them from the session's key registry. The row class holds its
 * record and reads it lazily. Its setters run a schema before-edit hook, validate the value, open
 * the record for editing, store the value, resync the affected keys and run the after-edit hook.
 */
using System;
using System.ComponentModel;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Business.Licence;
using dorbenor.timetracking.Core;
using Soneta.Workflow;
using dorbenor.timetracking.Enums;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.Ksiega;

using Soneta.Business.Db;
using System.Linq;

using System.Text;
using Soneta.Business.App;

namespace dorbenor.timetracking.Model
{
  using RowType = OdbiorNadgodzinKierownik;

  public partial class TimeTrackingModule : Module
  {
  public abstract partial class OdbiorNadgodzinKierownikTable : GuidedTable
  {

    /// <summary>
    /// Relation key on the request definition, letting callers list every row that points at one
    /// DefWniosku.
    /// </summary>
    public class DefinicjaRelation: Key<RowType>
    {
     internal DefinicjaRelation(Table table) : base(table)
     {}
     /// <summary>
     /// Key values are the referenced definition followed by the row ID. The trailing ID keeps two
     /// rows with the same definition apart as separate key entries.
     /// </summary>
     protected override object[] GetData(Row row, Record rec)
     {
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Definicja, row.ID};
     }

     /// <summary>
     /// Passing only the definition matches the first key column, so the SubTable holds all rows
     /// with that definition whatever their ID.
     /// </summary>
     public SubTable<RowType> this[dorbenor.timetracking.Core.DefWniosku definicja] 
     {
      get { return new SubTable<RowType>(this, definicja); }
     }
    } // class DefinicjaRelation
    
    /// <summary>
    /// Same shape as DefinicjaRelation, keyed on the employee reference instead.
    /// </summary>
    public class PracownikRelation: Key<RowType>
    {
     internal PracownikRelation(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Pracownik, row.ID};
     }

     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik] 
     {
      get { return new SubTable<RowType>(this, pracownik); }
     }
    } // class PracownikRelation
    
    /// <summary>
    /// Keyed on the manager reference set in the constructor; WgKierownik exposes it.
    /// </summary>
    public class KierownikRelation: Key<RowType>
    {
     internal KierownikRelation(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Kierownik, row.ID};
     }

     public SubTable<RowType> this[Soneta.Kadry.Pracownik kierownik] 
     {
      get { return new SubTable<RowType>(this, kierownik); }
     }
    } // class KierownikRelation
    
    /// <summary>
    /// Keyed on AnulowanieKierownik, which may be null, so rows without one share a key value and
    /// are separated only by ID.
    /// </summary>
    public class AnulowanieKierownikRelation: Key<RowType>
    {
     internal AnulowanieKierownikRelation(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).AnulowanieKierownik, row.ID};
     }

     public SubTable<RowType> this[Soneta.Kadry.Pracownik anulowaniekierownik] 
     {
      get { return new SubTable<RowType>(this, anulowaniekierownik); }
     }
    } // class AnulowanieKierownikRelation
    
    /// <summary>
    /// Unlike the relations above, the key holds only the workflow reference, with no row ID.
    /// </summary>
    public class WFWorkflowRelation: Key<RowType>
    {
     internal WFWorkflowRelation(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).WFWorkflow};
     }

     public RowType this[Soneta.Workflow.WFWorkflow wfworkflow] 
     {
      // With the workflow as the whole key, the lookup goes through Find and yields one row
      // instead of a SubTable.
      get { return this.Find(wfworkflow); }
     }
    } // class WFWorkflowRelation
    
    public class AnulowanieWFWorkflowRelation: Key<RowType>
    {
     internal AnulowanieWFWorkflowRelation(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).AnulowanieWFWorkflow, row.ID};
     }

     public SubTable<RowType> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow] 
     {
      get { return new SubTable<RowType>(this, anulowaniewfworkflow); }
     }
    } // class AnulowanieWFWorkflowRelation
    
    public class WgNumerKey: Key<RowType>
    {
     internal WgNumerKey(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      // Trailing spaces are cut so that a padded full number such as "WN/5   " is stored as
      // "WN/5"; lookups must pass the trimmed form to match.
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Numer.Pelny.TrimEnd(), row.ID};
     }

     public SubTable<RowType> this[String numer_pelny] 
     {
      get { return new SubTable<RowType>(this, numer_pelny); }
     }
    } // class WgNumerKey
    
    /// <summary>
    /// Composite key of employee, workflow and ID; the two indexers let callers filter by employee
    /// alone or by employee and workflow together.
    /// </summary>
    public class WgPracownikWfWorkflowKey: Key<RowType>
    {
     internal WgPracownikWfWorkflowKey(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Pracownik, (rec as OdbiorNadgodzinKierownikRecord).WFWorkflow, row.ID};
     }

     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik] 
     {
      get { return new SubTable<RowType>(this, pracownik); }
     }
     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow] 
     {
      // Both leading columns are given, so the SubTable narrows to one employee's rows on that
      // workflow.
      get { return new SubTable<RowType>(this, pracownik, wfworkflow); }
     }
    } // class WgPracownikWfWorkflowKey
    
    public class WgPracownikDzienKey: Key<RowType>
    {
     internal WgPracownikDzienKey(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      // Rows are keyed by employee, then by day, then by ID, so one employee's several rows on the
      // same day stay distinct.
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Pracownik, (rec as OdbiorNadgodzinKierownikRecord).Dzien, row.ID};
     }

     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik] 
     {
      get { return new SubTable<RowType>(this, pracownik); }
     }
     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dzien] 
     {
      // For example, the pair (employee, 2-day date) selects only that employee's rows whose Dzien
      // equals that date.
      get { return new SubTable<RowType>(this, pracownik, dzien); }
     }
    } // class WgPracownikDzienKey
    
    public class WgPracownikDefinicjaKey: Key<RowType>
    {
     internal WgPracownikDefinicjaKey(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Pracownik, (rec as OdbiorNadgodzinKierownikRecord).Definicja, row.ID};
     }

     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik] 
     {
      get { return new SubTable<RowType>(this, pracownik); }
     }
     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja] 
     {
      get { return new SubTable<RowType>(this, pracownik, definicja); }
     }
    } // class WgPracownikDefinicjaKey
    
    public class WgPracownikDefinicjaWfWorkflowKey: Key<RowType>
    {
     internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      // Three data columns plus ID; each indexer below fixes one more leading column, from
      // employee only up to employee, definition and workflow.
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Pracownik, (rec as OdbiorNadgodzinKierownikRecord).Definicja, (rec as OdbiorNadgodzinKierownikRecord).WFWorkflow, row.ID};
     }

     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik] 
     {
      get { return new SubTable<RowType>(this, pracownik); }
     }
     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja] 
     {
      get { return new SubTable<RowType>(this, pracownik, definicja); }
     }
     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Workflow.WFWorkflow wfworkflow] 
     {
      get { return new SubTable<RowType>(this, pracownik, definicja, wfworkflow); }
     }
    } // class WgPracownikDefinicjaWfWorkflowKey
    
    public class WgPracownikStatusWnioskuKey: Key<RowType>
    {
     internal WgPracownikStatusWnioskuKey(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      // StatusWniosku is the second column, so filtering by employee and status selects that
      // employee's rows in one status.
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Pracownik, (rec as OdbiorNadgodzinKierownikRecord).StatusWniosku, row.ID};
     }

     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik] 
     {
      get { return new SubTable<RowType>(this, pracownik); }
     }
     public SubTable<RowType> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Enums.StatusWniosku statuswniosku] 
     {
      get { return new SubTable<RowType>(this, pracownik, statuswniosku); }
     }
    } // class WgPracownikStatusWnioskuKey
    
    public class NumerWgSymboluDokumentuKey: Key<RowType>
    {
     internal NumerWgSymboluDokumentuKey(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      // Symbol and sequence number together form the key, with no row ID, and the symbol is
      // trimmed like the full number in WgNumerKey.
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Numer.Symbol.TrimEnd(), (rec as OdbiorNadgodzinKierownikRecord).Numer.Numer};
     }

     public SubTable<RowType> this[string symbol] 
     {
      get { return new SubTable<RowType>(this, symbol); }
     }
     
     /// <summary>
     /// Finds row with given parameters
     /// </summary>
     public RowType this[string symbol, int numer] 
     {
      // Both key columns are supplied, so Find is used for a single row, e.g. symbol "WN" with
      // numer 7.
      get { return this.Find(symbol, numer); }
     }
    } // class NumerWgSymboluDokumentuKey
    
    public class NumerWgNumeruDokumentuKey: Key<RowType>
    {
     internal NumerWgNumeruDokumentuKey(Table table) : base(table)
     {}
     protected override object[] GetData(Row row, Record rec)
     {
      // The trimmed full number alone is the key, so this key supports direct single-row lookup by
      // the number text.
      return new object[] { (rec as OdbiorNadgodzinKierownikRecord).Numer.Pelny.TrimEnd()};
     }

     /// <summary>
     /// Finds row with given parameters
     /// </summary>
     public RowType this[string pelny] 
     {
      get { return this.Find(pelny); }
     }
    } // class NumerWgNumeruDokumentuKey
    
    public KierownikRelation WgKierownik
    {
      get
      {
        // The key object comes from the session's key registry under the module's static key info.
        // The cast relies on that entry having been registered as a KierownikRelation. The
        // accessors below follow the same pattern for their own key types.
        return (KierownikRelation)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikKierownik];
      }
    }
    
    public AnulowanieKierownikRelation WgAnulowanieKierownik
    {
      get
      {
        return (AnulowanieKierownikRelation)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikAnulowanieKierownik];
      }
    }
    
    public WFWorkflowRelation WgWFWorkflow
    {
      get
      {
        return (WFWorkflowRelation)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWFWorkflow];
      }
    }
    
    public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow
    {
      get
      {
        return (AnulowanieWFWorkflowRelation)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikAnulowanieWFWorkflow];
      }
    }
    
    public WgNumerKey WgNumer
    {
      get
      {
        return (WgNumerKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgNumer];
      }
    }
    
    public WgPracownikWfWorkflowKey WgPracownikWfWorkflow
    {
      get
      {
        return (WgPracownikWfWorkflowKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgPracownikWfWorkflow];
      }
    }
    
    public WgPracownikDzienKey WgPracownikDzien
    {
      get
      {
        return (WgPracownikDzienKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgPracownikDzien];
      }
    }
    
    public WgPracownikDefinicjaKey WgPracownikDefinicja
    {
      get
      {
        return (WgPracownikDefinicjaKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgPracownikDefinicja];
      }
    }
    
    public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
    {
      get
      {
        return (WgPracownikDefinicjaWfWorkflowKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgPracownikDefinicjaWfWorkflow];
      }
    }
    
    public WgPracownikStatusWnioskuKey WgPracownikStatusWniosku
    {
      get
      {
        return (WgPracownikStatusWnioskuKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgPracownikStatusWniosku];
      }
    }
    
    public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
    {
      get
      {
        return (NumerWgSymboluDokumentuKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikNumerWgSymboluDokumentu];
      }
    }
    
    public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
    {
      get
      {
        return (NumerWgNumeruDokumentuKey)base.Session.Keys[TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikNumerWgNumeruDokumentu];
      }
    }
    
    public TimeTrackingModule Module
    {
      get
      {
        // Narrows the base module reference to TimeTrackingModule so callers reach its typed
        // tables without casting.
        return (TimeTrackingModule) base.Module;
      }
    }

    /// <summary>
    /// Builds a LINQ query typed to OdbiorNadgodzinKierownik over this table.
    /// </summary>
    public System.Linq.IQueryable<OdbiorNadgodzinKierownik> AsQuery() { return this.AsQuery<OdbiorNadgodzinKierownik>(); }
    /// <summary>
    /// The indexers by id, id array and guid delegate to the base table and only cast the result to
    /// the concrete row type.
    /// </summary>
    public OdbiorNadgodzinKierownik this[int id]
    {
     get { return (OdbiorNadgodzinKierownik) base[id]; }
    }
    public OdbiorNadgodzinKierownik[] this[int[] ids]
    {
     get { return (OdbiorNadgodzinKierownik[]) base[ids]; }
    }
    public OdbiorNadgodzinKierownik this[Guid guid]
    {
     get { return (OdbiorNadgodzinKierownik) base[guid]; }
    }
    /// <summary>
    /// The base table calls this to materialise rows read from storage, which use the RowCreator
    /// constructor.
    /// </summary>
    protected override Row CreateRow(RowCreator creator) 
    {
     return new OdbiorNadgodzinKierownik(creator);
    }

    [Soneta.Langs.TranslateIgnore]
    protected sealed override void PrepareNames(StringBuilder names, string divider)
    {
     // Builds the column name list in a fixed order, each name preceded by the divider; Guid comes
     // first.
     names.Append(divider);
     names.Append("Guid");
     // The document-number sub-record writes its own names, given the divider combined with
     // "Numer" as the prefix.
     Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
     names.Append(divider);
     names.Append("Symbol");
     names.Append(divider);
     names.Append("Data");
     names.Append(divider);
     names.Append("DataAkceptacji");
     names.Append(divider);
     names.Append("DataAnulowania");
     names.Append(divider);
     names.Append("Definicja");
     names.Append(divider);
     names.Append("Pracownik");
     names.Append(divider);
     names.Append("Kierownik");
     names.Append(divider);
     names.Append("AnulowanieKierownik");
     names.Append(divider);
     names.Append("WFWorkflow");
     names.Append(divider);
     names.Append("AnulowanieWFWorkflow");
     names.Append(divider);
     names.Append("StatusWniosku");
     names.Append(divider);
     names.Append("Dzien");
     names.Append(divider);
     names.Append("OdGodz");
     names.Append(divider);
     names.Append("Czas");
     names.Append(divider);
     names.Append("CzasKiero");
     names.Append(divider);
     names.Append("OdbieraneDni");
     names.Append(divider);
     names.Append("TypOdbioru");
     names.Append(divider);
     names.Append("OdGodzDay");
     names.Append(divider);
     names.Append("OkresRoliczeniowyFrom");
     names.Append(divider);
     names.Append("OkresRoliczeniowyTo");
     names.Append(divider);
     names.Append("BylaDodatkowaAkceptacja");
     names.Append(divider);
     names.Append("BylaDodatkowaAkceptacjaAnulowanie");
    }
  } // class OdbiorNadgodzinKierownikTable

  [Caption("Odbiór nadgodzin")]
  public abstract partial class OdbiorNadgodzinKierownikRow : GuidedRow, IRowInvoker
  {
    /// <summary>
    /// Backing record; null until GetRecord or AssignRecord supplies one, which is why every getter
    /// checks it first.
    /// </summary>
    private OdbiorNadgodzinKierownikRecord record;
    /// <summary>
    /// The number sub-row lives for the whole row and is only re-bound to a new record, never
    /// replaced.
    /// </summary>
    private readonly Soneta.Core.NumerDokumentu _Numer = new Soneta.Core.NumerDokumentu();

    #region Consts
    /// <summary>
    /// Matches the MaxLength(10) on Symbol; the setter compares the trimmed value against it.
    /// </summary>
    public const int SymbolLength = 10;
    #endregion

    /// <summary>
    /// Keeps the Numer sub-row pointed at the same record as this row. When rec is not an
    /// OdbiorNadgodzinKierownikRecord, record becomes null and Numer gets a null record too.
    /// </summary>
    protected override void AssignRecord(Record rec)
    {
      record = (rec as OdbiorNadgodzinKierownikRecord);
      (Numer as Soneta.Core.CoreModule.NumerDokumentuRow).AssignRecord(record?.Numer);
    }
    /// <summary>
    /// Registers Numer as a child named "Numer" of this row; both constructors call it before the
    /// record is touched.
    /// </summary>
    private void initializer()
    {
      (Numer as SubRow).AssignParent(this, "Numer");
    }

    [Category("Ogólne"), 
    Description(@"Informacje o numerze wniosku")]
     public Soneta.Core.NumerDokumentu Numer {get { return _Numer; }}

    #region Constructors
    /// <summary>
    /// Used for rows loaded from storage; base(false) is the variant without a fresh record, so
    /// data arrives later through AssignRecord.
    /// </summary>
    protected OdbiorNadgodzinKierownikRow(RowCreator creator) : base(false)
    {
      initializer();
    }

    /// <summary>
    /// Creates a new row with its definition and manager fixed up front. These two fields have no
    /// setters, so this constructor and the stored record are the only places they are written.
    /// </summary>
    protected OdbiorNadgodzinKierownikRow(dorbenor.timetracking.Core.DefWniosku definicja, [Required] Soneta.Kadry.Pracownik kierownik) : base(true)
    {
      // The manager is checked before any record is obtained, so a missing manager throws before
      // the row holds data. The definition is not checked.
      if (kierownik == null) throw new RequiredException(this, "Kierownik");
      initializer();
      // GetRecord must run before the assignments below because record is still null here; the
      // fields are written directly, so no schema hooks fire.
      GetRecord();
      record.Definicja = definicja;
      record.Kierownik = kierownik;
    }
    #endregion
    /// <summary>
    /// Returning null means this row reports no primary row.
    /// </summary>
    protected override Row PrimaryRow
    {
      get { return null; }
    }

    #region Properties

    [MaxLength(10)]
    public string Symbol
    {
      get { 
        // Lazy load: the first read fetches the record, and the later access to record.Symbol
        // relies on it.
        if (record == null)
          GetRecord();
        return record.Symbol;
      }
      set {
        // The hook may rewrite the value through ref before trimming and validation see it.
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.SymbolBeforeEdit?.Invoke(this, ref value);
        if (value != null)
          value = value.TrimEnd();
        // Length is checked after trimming, so "AB      " passes as "AB" while an 11-character
        // text throws; null is allowed.
        if (value != null && value.Length > SymbolLength)
          throw new ValueToLongException(this, "Symbol", SymbolLength);
        // Obtains an editable record, telling GetEdit whether one is loaded yet; validation above
        // runs first, so a rejected value throws before this call.
        GetEdit(record == null, false);
        record.Symbol = value;
        // Runs only when the store succeeded, after the new value is visible on the record.
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.SymbolAfterEdit?.Invoke(this);
      }
    } // Symbol



    [Category("Ogólne"),
    Description(@"Określa date dodania wniosku"), 
    Caption(@"Data dodania"),
    Required]
    public Date Data
    {
      get { 
        if (record == null)
          GetRecord();
        return record.Data;
      }
      set {
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.DataBeforeEdit?.Invoke(this, ref value);
        // Date.MinValue counts as empty for this required date; the check follows the hook, so the
        // hook can still supply a real date.
        if (value == Date.MinValue)
          throw new RequiredException(this, "Data");
        GetEdit(record == null, false);
        record.Data = value;
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.DataAfterEdit?.Invoke(this);
      }
    } // Data



    [Category("Ogólne"),
    Description(@"Określa date akceptacji wniosku"), 
    Caption(@"Data akceptacji")]
    public Date DataAkceptacji
    {
      get { 
        if (record == null)
          GetRecord();
        return record.DataAkceptacji;
      }
      set {
        // No validation here, so Date.MinValue can be stored; the same holds for DataAnulowania.
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.DataAkceptacjiBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null, false);
        record.DataAkceptacji = value;
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.DataAkceptacjiAfterEdit?.Invoke(this);
      }
    } // DataAkceptacji



    [Category("Ogólne"),
    Description(@"Określa date anulowania wniosku"), 
    Caption(@"Data anulowania wniosku")]
    public Date DataAnulowania
    {
      get { 
        if (record == null)
          GetRecord();
        return record.DataAnulowania;
      }
      set {
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.DataAnulowaniaBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null, false);
        record.DataAnulowania = value;
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.DataAnulowaniaAfterEdit?.Invoke(this);
      }
    } // DataAnulowania



    [Category("Ogólne"),
    Description(@"Definicja wniosku"), 
    Caption(@"Definicja wniosku")]
    public dorbenor.timetracking.Core.DefWniosku Definicja
    {
      get { 
        if (record == null)
          GetRecord();
        // GetRowReference receives the stored field by ref and returns it as a row, cast to
        // DefWniosku; the property is read-only.
        return (dorbenor.timetracking.Core.DefWniosku) GetRowReference(ref record.Definicja);
      }
    } // Definicja



    [Category("Ogólne"),
    Description(@"Określa pracownika który składa wniosek"), 
    Caption(@"Pracownik"),
    Required]
    public virtual Soneta.Kadry.Pracownik Pracownik
    {
      get { 
        if (record == null)
          GetRecord();
        return (Soneta.Kadry.Pracownik) GetRowReference(ref record.Pracownik);
      }
      set {
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.PracownikBeforeEdit?.Invoke(this, ref value);
        // Here the record is opened for edit before the null check, so a null value throws after
        // GetEdit has run.
        GetEdit(record == null, false);
        if (value == null)
          throw new RequiredException(this, "Pracownik");
        record.Pracownik = value;
        // Only attached rows sit in the session's keys, so detached rows skip resync. The six keys
        // listed are every key in this file whose values include Pracownik. A new key on Pracownik
        // needs its own ResyncSet here.
        if(this.State != RowState.Detached)
        {
          this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikPracownik);
          this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgPracownikWfWorkflow);
          this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgPracownikDzien);
          this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgPracownikDefinicja);
          this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgPracownikDefinicjaWfWorkflow);
          this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikWgPracownikStatusWniosku);
        }
        // After-edit hook runs once the record and key positions reflect the new employee.
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.PracownikAfterEdit?.Invoke(this);
      }
    } // Pracownik



    [Category("Ogólne"),
    Description(@"Określa kierownika który akceptuje wniosek"), 
    Caption(@"Kierownik"),
    Required]
    public virtual Soneta.Kadry.Pracownik Kierownik
    {
      get { 
        if (record == null)
          GetRecord();
        // Read-only manager resolved from the stored reference; it is set only by the creating
        // constructor.
        return (Soneta.Kadry.Pracownik) GetRowReference(ref record.Kierownik);
      }
    } // Kierownik



    [Category("Ogólne"),
    Description(@"Określa kierownika który akceptuje anulowanie wniosku"), 
    Caption(@"Kierownik")]
    public virtual Soneta.Kadry.Pracownik AnulowanieKierownik
    {
      get { 
        if (record == null)
          GetRecord();
        return (Soneta.Kadry.Pracownik) GetRowReference(ref record.AnulowanieKierownik);
      }
      set {
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.AnulowanieKierownikBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null, false);
        // Null is accepted, so the cancellation manager can be cleared.
        record.AnulowanieKierownik = value;
        if(this.State != RowState.Detached)
        {
          // Only the one key built on AnulowanieKierownik needs resyncing when it changes.
          this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinKierownikAnulowanieKierownik);
        }
        TimeTrackingModule.OdbiorNadgodzinKierownikSchema.AnulowanieKierownikAfterEdit?.Invoke(this);
      }
    } // AnulowanieKierownik
    #endregion Properties

  } // class OdbiorNadgodzinKierownikRow
  } // class TimeTrackingModule
} // namespace dorbenor.timetracking.Model
