/*
 * Defines the table side and the row side of the remote-work request entity for a Soneta business
 * module. The table lists its column names, declares keys that turn each record into a tuple of
 * values used to find rows, and gives typed access to rows, to LINQ and to its module. Keys that
 * end with the row ID group many requests under shared leading values and return subtables. Keys
 * without the ID look up a single request through Find. The row wraps a record that is loaded
 * lazily, and its setters follow one pattern: a before-edit hook that may change the value,
 * validation, opening an edit, storing, resyncing the keys built from that field while the row is
 * attached, and an after-edit hook.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Langs;
using Soneta.Types;
using Soneta.Tools;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.CRM;
using Soneta.KadryPlace;
using Soneta.Ksiega;
using Soneta.Handel;
using Soneta.Towary;
using dorbenor.timetracking;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model; 

[assembly: Module(typeof(TimeTrackingModule))]

namespace dorbenor.timetracking.Model
{ 
public partial class TimeTrackingModule : Module
{
    #region PracaZdalnaTable

    public abstract partial class PracaZdalnaTable : GuidedTable
    {
        /// <summary>
        /// Builds this table's column-name list by appending every name after divider, so the
        /// result starts with divider and the names are separated by it. With divider ";" it runs
        /// ";Guid", then the nested number's names, then ";Symbol;Data;DataAkceptacji" and so on up
        /// to ";BylaDodatkowaAkceptacjaAnulowanie". Because the method is sealed, derived tables
        /// cannot change this list.
        /// </summary>
        [TranslateIgnore]
        protected sealed override void PrepareNames(StringBuilder names, string divider)
        {
            names.Append(divider);
            names.Append("Guid");
            // The number is a nested record, so its names come from that record type's own
            // PrepareNames, which receives divider with "Numer" appended. The row attaches its
            // NumerDokumentu under the same name "Numer" in initializer.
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

        #region Relations

        /// <summary>
        /// Groups requests by definition. The key tuple is the definition followed by the row ID,
        /// so requests that share a definition share a prefix and the ID keeps each tuple distinct.
        /// </summary>
        public class DefinicjaRelation : Key<PracaZdalna>
        {
            internal DefinicjaRelation(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                // The framework passes an untyped record; a record of any other type makes this
                // cast throw InvalidCastException. The other keys below use the same cast.
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.Definicja, row.ID };
            }

            /// <summary>
            /// Fixes only the first key component, so the SubTable covers every request whose
            /// record holds this definition.
            /// </summary>
            public SubTable<PracaZdalna> this[dorbenor.timetracking.Core.DefWniosku definicja]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, definicja);
                }
            }
        }

        /// <summary>
        /// Groups requests by the employee who filed them, using the key tuple (employee, row ID).
        /// The row has no Pracownik setter, so this value comes from the constructor.
        /// </summary>
        public class PracownikRelation : Key<PracaZdalna>
        {
            internal PracownikRelation(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.Pracownik, row.ID };
            }

            /// <summary>
            /// Returns all requests of one employee as a SubTable over this key.
            /// </summary>
            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik);
                }
            }
        }

        /// <summary>
        /// Groups requests by approving manager, using the key tuple (manager, row ID). The
        /// Kierownik setter resyncs this key so a changed manager is reflected here.
        /// </summary>
        public class KierownikRelation : Key<PracaZdalna>
        {
            internal KierownikRelation(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.Kierownik, row.ID };
            }

            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik kierownik]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, kierownik);
                }
            }
        }

        /// <summary>
        /// Groups requests by the manager who approves the cancellation. That field accepts null,
        /// so requests with no cancellation manager fall under a null first component.
        /// </summary>
        public class AnulowanieKierownikRelation : Key<PracaZdalna>
        {
            internal AnulowanieKierownikRelation(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.AnulowanieKierownik, row.ID };
            }

            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik anulowaniekierownik]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, anulowaniekierownik);
                }
            }
        }

        /// <summary>
        /// The key tuple is the workflow alone, with no row ID. The indexer therefore resolves one
        /// request through Find instead of building a SubTable.
        /// </summary>
        public class WFWorkflowRelation : Key<PracaZdalna>
        {
            internal WFWorkflowRelation(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.WFWorkflow };
            }

            public PracaZdalna this[Soneta.Workflow.WFWorkflow wfworkflow]
            {
                get
                {
                    return this.Find(new object[] { wfworkflow });
                }
            }
        }

        /// <summary>
        /// Unlike the main workflow relation, this one adds the row ID after the cancellation
        /// workflow, so the indexer returns a SubTable of requests.
        /// </summary>
        public class AnulowanieWFWorkflowRelation : Key<PracaZdalna>
        {
            internal AnulowanieWFWorkflowRelation(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.AnulowanieWFWorkflow, row.ID };
            }

            public SubTable<PracaZdalna> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, anulowaniewfworkflow);
                }
            }
        }

        /// <summary>
        /// Keys on the full document number with trailing spaces removed, followed by the row ID.
        /// "PZ/1  " and "PZ/1" give the same first component, so a lookup string should be passed
        /// already trimmed.
        /// </summary>
        public class WgNumerKey : Key<PracaZdalna>
        {
            internal WgNumerKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.Numer.Pelny.TrimEnd(), row.ID };
            }

            public SubTable<PracaZdalna> this[string numer_pelny]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, numer_pelny);
                }
            }
        }

        /// <summary>
        /// Composite key (employee, workflow, row ID). The one-argument indexer fixes the employee
        /// only; the two-argument indexer narrows to one employee's requests on one workflow.
        /// </summary>
        public class WgPracownikWfWorkflowKey : Key<PracaZdalna>
        {
            internal WgPracownikWfWorkflowKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                // The order of values here decides which prefixes the indexers below can fix: the
                // employee first, then the workflow.
                return new object[] { typedRec.Pracownik, typedRec.WFWorkflow, row.ID };
            }

            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik);
                }
            }
            
            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik, wfworkflow);
                }
            }
        }

        /// <summary>
        /// Composite key (employee, day, row ID). It lists one employee's requests, or that
        /// employee's requests for one date.
        /// </summary>
        public class WgPracownikDzienKey : Key<PracaZdalna>
        {
            internal WgPracownikDzienKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.Pracownik, typedRec.Dzien, row.ID };
            }

            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik);
                }
            }
            
            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dzien]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik, dzien);
                }
            }
        }

        /// <summary>
        /// Composite key (employee, definition, row ID). It lets callers fetch one employee's
        /// requests of a given definition without scanning all of that employee's requests.
        /// </summary>
        public class WgPracownikDefinicjaKey : Key<PracaZdalna>
        {
            internal WgPracownikDefinicjaKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.Pracownik, typedRec.Definicja, row.ID };
            }

            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik);
                }
            }
            
            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik, definicja);
                }
            }
        }

        /// <summary>
        /// Three-level key (employee, definition, workflow, row ID). Each indexer fixes one more
        /// leading component: employee; then employee and definition; then all three.
        /// </summary>
        public class WgPracownikDefinicjaWfWorkflowKey : Key<PracaZdalna>
        {
            internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.Pracownik, typedRec.Definicja, typedRec.WFWorkflow, row.ID };
            }

            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik);
                }
            }
            
            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik, definicja);
                }
            }
            
            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Workflow.WFWorkflow wfworkflow]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik, definicja, wfworkflow);
                }
            }
        }

        /// <summary>
        /// Composite key (employee, status, row ID). The StatusWniosku setter resyncs it, so a
        /// status change moves the request to the matching (employee, status) group.
        /// </summary>
        public class WgPracownikStatusWnioskuKey : Key<PracaZdalna>
        {
            internal WgPracownikStatusWnioskuKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.Pracownik, typedRec.StatusWniosku, row.ID };
            }

            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik);
                }
            }
            
            public SubTable<PracaZdalna> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Enums.StatusWniosku statuswniosku]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, pracownik, statuswniosku);
                }
            }
        }

        /// <summary>
        /// Keys on the trimmed number symbol and the integer number, with no row ID. The symbol
        /// alone yields a SubTable, and symbol plus number resolves one request through Find. A
        /// record with symbol "PZ  " and number 5 gives the tuple ("PZ", 5), which ["PZ", 5] finds.
        /// </summary>
        public class NumerWgSymboluDokumentuKey : Key<PracaZdalna>
        {
            internal NumerWgSymboluDokumentuKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                // Only the symbol is trimmed; the numeric part is used as it is.
                return new object[] { typedRec.Numer.Symbol.TrimEnd(), typedRec.Numer.Numer };
            }

            public SubTable<PracaZdalna> this[string symbol]
            {
                get
                {
                    return new SubTable<PracaZdalna>(this, symbol);
                }
            }
            
            public PracaZdalna this[string symbol, int numer]
            {
                get
                {
                    return this.Find(new object[] { symbol, numer });
                }
            }
        }

        /// <summary>
        /// Keys on the trimmed full number alone, with no row ID. Unlike WgNumerKey, its indexer
        /// returns one request through Find.
        /// </summary>
        public class NumerWgNumeruDokumentuKey : Key<PracaZdalna>
        {
            internal NumerWgNumeruDokumentuKey(Table table) : base(table)
            {
            }

            protected override object[] GetData(Row row, Record rec)
            {
                PracaZdalnaRecord typedRec = (PracaZdalnaRecord) rec;
                return new object[] { typedRec.Numer.Pelny.TrimEnd() };
            }

            public PracaZdalna this[string pelny]
            {
                get
                {
                    return this.Find(new object[] { pelny });
                }
            }
        }
        
        #endregion Relations

        #region Base

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public PracownikRelation WgPracownik
        {
            // Each accessor in this region returns the key object that the session holds under the
            // given key-info identifier, cast to its typed class. The cast throws if a key of
            // another class is registered under that identifier.
            get { return (PracownikRelation) Session.Keys[keyInfoPracaZdalnaPracownik]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public KierownikRelation WgKierownik
        {
            get { return (KierownikRelation) Session.Keys[keyInfoPracaZdalnaKierownik]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public AnulowanieKierownikRelation WgAnulowanieKierownik
        {
            get { return (AnulowanieKierownikRelation) Session.Keys[keyInfoPracaZdalnaAnulowanieKierownik]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public WFWorkflowRelation WgWFWorkflow
        {
            // This accessor's indexer yields one request per workflow, not a subtable, because the
            // key has no row ID.
            get { return (WFWorkflowRelation) Session.Keys[keyInfoPracaZdalnaWFWorkflow]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow
        {
            get { return (AnulowanieWFWorkflowRelation) Session.Keys[keyInfoPracaZdalnaAnulowanieWFWorkflow]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public WgNumerKey WgNumer
        {
            get { return (WgNumerKey) Session.Keys[keyInfoPracaZdalnaWgNumer]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public WgPracownikWfWorkflowKey WgPracownikWfWorkflow
        {
            get { return (WgPracownikWfWorkflowKey) Session.Keys[keyInfoPracaZdalnaWgPracownikWfWorkflow]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public WgPracownikDzienKey WgPracownikDzien
        {
            get { return (WgPracownikDzienKey) Session.Keys[keyInfoPracaZdalnaWgPracownikDzien]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public WgPracownikDefinicjaKey WgPracownikDefinicja
        {
            get { return (WgPracownikDefinicjaKey) Session.Keys[keyInfoPracaZdalnaWgPracownikDefinicja]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
        {
            get { return (WgPracownikDefinicjaWfWorkflowKey) Session.Keys[keyInfoPracaZdalnaWgPracownikDefinicjaWfWorkflow]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public WgPracownikStatusWnioskuKey WgPracownikStatusWniosku
        {
            get { return (WgPracownikStatusWnioskuKey) Session.Keys[keyInfoPracaZdalnaWgPracownikStatusWniosku]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
        {
            // Used to resolve a request from its symbol and number pair.
            get { return (NumerWgSymboluDokumentuKey) Session.Keys[keyInfoPracaZdalnaNumerWgSymboluDokumentu]; }
        }

        /// <summary>Określa wszystkie logiczne relacje istniejące w danej tablicy</summary>
        public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
        {
            get { return (NumerWgNumeruDokumentuKey) Session.Keys[keyInfoPracaZdalnaNumerWgNumeruDokumentu]; }
        }

        /// <summary>Moduł, który utworzył daną tablicę. Dla tabel systemowych zwraca null.</summary>
        public new TimeTrackingModule Module
        {
            // Hides the base Module with a typed version. The cast throws if the table belongs to
            // a module that is not a TimeTrackingModule.
            get { return (TimeTrackingModule) base.Module; }
        }

        /// <summary>Tworzy obiekt do zapytań LINQ</summary>
        public IQueryable<PracaZdalna> AsQuery()
        {
            // Delegates to the generic query builder with PracaZdalna as the element type, so LINQ
            // expressions see the typed properties.
            return AsQuery<PracaZdalna>();
        }

        /// <summary>Wyszukuje wiersz o podanym Id i zwraca silnie typowany wiersz.</summary>
        public new PracaZdalna this[int id] {
            get {
                // The cast relies on CreateRow producing PracaZdalna for every row of this table.
                return (PracaZdalna) base[id];
            }
        }

        /// <summary>Wyszukuje wiersze o podanych Ids i zwraca tablicę silnie typowanych wierszy.</summary>
        public new PracaZdalna[] this[int[] ids] {
            get {
                // C# array casts check the runtime array type. This one succeeds only if the base
                // indexer returns an array created as PracaZdalna[] or a subtype, not merely an
                // array holding such rows.
                return (PracaZdalna[]) base[ids];
            }
        }

        /// <summary>Wyszukuje wiersz o podanym kodzie (Guid) i zwraca silnie typowany wiersz.</summary>
        public new PracaZdalna this[Guid guid] {
            get {
                // Same lookup as by ID, but by the row Guid that GuidedTable provides.
                return (PracaZdalna) base[guid];
            }
        }

        /// <summary>
        /// Row factory for this table: every row materialized from stored data is built as a
        /// PracaZdalna through its RowCreator constructor.
        /// </summary>
        protected override Row CreateRow(RowCreator creator)
        {
            return new PracaZdalna(creator);
        }

 
        #endregion Base
    }

    #endregion PracaZdalnaTable

    #region PracaZdalnaRow

    [Caption("Praca zdalna")]
    public abstract partial class PracaZdalnaRow : GuidedRow, IRowInvoker
    {
        /// <summary>
        /// Typed record behind every property. It is null until the framework assigns one or
        /// GetRecord loads it, which is why each getter checks it first.
        /// </summary>
        private PracaZdalnaRecord record;

        #region Consts

        /// <summary>
        /// Maximum Symbol length. It is used both by the MaxLength attribute and by the explicit
        /// check in the Symbol setter.
        /// </summary>
        public const int SymbolLength = 10;

        #endregion Consts

        #region Constructors

        /// <summary>
        /// Stores the typed record and passes its nested Numer part to the Numer object. When rec
        /// is null, the null-conditional passes null, so Numer is cleared as well.
        /// </summary>
        protected override void AssignRecord(Record rec)
        {
            record = (PracaZdalnaRecord) rec;
            Numer.AssignRecord(record?.Numer);
        }

        /// <summary>
        /// Links the embedded Numer object to this row under the name "Numer". Both constructors
        /// call it before any record access.
        /// </summary>
        private void initializer()
        {
            Numer.AssignParent(this, "Numer");
        }

        /// <summary>
        /// Used by CreateRow for rows coming from the table. It passes false to the base and
        /// assigns no record here; the record arrives later through AssignRecord.
        /// </summary>
        protected PracaZdalnaRow(RowCreator creator) : base(false)
        {
            initializer();
        }

        /// <summary>
        /// Creates a new request, passing true to the base. It writes the definition and employee
        /// straight into the record, so no before-edit or after-edit hook runs for them and no key
        /// is resynced. Only the employee is checked for null; the definition is stored as given.
        /// </summary>
        protected PracaZdalnaRow(dorbenor.timetracking.Core.DefWniosku definicja, [Required] Soneta.Kadry.Pracownik pracownik) : base(true)
        {
            // Checked before initializer and GetRecord, so a missing employee fails before any
            // record is obtained.
            if(pracownik == null)
                throw new RequiredException(this, "Pracownik");

            initializer();
            // Obtains the record that the next two lines write into; without it the record field
            // would still be null.
            base.GetRecord();
            record.Definicja = definicja;
            record.Pracownik = pracownik;
        }

        /// <summary>
        /// This row type names no primary row.
        /// </summary>
        protected override Row PrimaryRow {
            get {
                return null;
            }
        }

        #endregion Constructors

        #region Attributes
        
        /// <summary>Informacje o numerze wniosku</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Informacje o numerze wniosku")]
        public NumerDokumentu Numer { get; } = new NumerDokumentu();

        /// <summary>
        /// The attribute declares the same limit that the setter enforces below.
        /// </summary>
        [MaxLength(SymbolLength)]
        public string Symbol
        {
            get
            {
                // Lazy load: the first property read on a row without a record fetches it. Every
                // getter in this class follows this pattern.
                if (record == null) this.GetRecord();
                return record.Symbol;
            }
            set
            {
                // The hook receives the value by ref and may replace it. Because it runs before
                // trimming and the length check, its result is validated too.
                TimeTrackingModule.PracaZdalnaSchema.SymbolBeforeEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this, ref value);
                
                // Trailing spaces are trimmed before the length is checked, so they do not count.
                // "ABCDEFGHIJ  " (12 characters) becomes 10 and is accepted, while an 11-character
                // value without trailing spaces throws. A null value skips both steps and is
                // stored as null.
                if (value != null)
                    value = value.TrimEnd();
                
                if (value != null && value.Length > SymbolLength) 
                {
                    throw new ValueToLongException(this, "Symbol", SymbolLength);
                }
                // Opens the record for editing only after validation, so a rejected value leaves
                // the record unchanged. The first argument tells GetEdit whether the record is
                // still unloaded.
                this.GetEdit(record == null, false);
                record.Symbol = value;
                // Runs only after the value is stored, so the hook reads the new Symbol. It is
                // skipped when validation throws.
                TimeTrackingModule.PracaZdalnaSchema.SymbolAfterEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this);
            }
        }

        /// <summary>Określa date dodania wniosku</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Określa date dodania wniosku")]
        [Required, Caption("Data dodania")]
        public Date Data
        {
            get
            {
                if (record == null) this.GetRecord();
                return record.Data;
            }
            set
            {
                TimeTrackingModule.PracaZdalnaSchema.DataBeforeEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this, ref value);
                
                // Date.MinValue is treated as "no date", which is how the Required rule is
                // enforced. The check follows the hook, so a hook that sets MinValue also triggers
                // the exception.
                if (value == Date.MinValue) 
                {
                    throw new RequiredException(this, "Data");
                }
                this.GetEdit(record == null, false);
                record.Data = value;
                TimeTrackingModule.PracaZdalnaSchema.DataAfterEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this);
            }
        }

        /// <summary>Określa date akceptacji wniosku</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Określa date akceptacji wniosku")]
        [Caption("Data akceptacji")]
        public Date DataAkceptacji
        {
            get
            {
                if (record == null) this.GetRecord();
                return record.DataAkceptacji;
            }
            set
            {
                // Acceptance date has no validation: any value, including Date.MinValue, is stored
                // after the hook.
                TimeTrackingModule.PracaZdalnaSchema.DataAkceptacjiBeforeEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this, ref value);
                this.GetEdit(record == null, false);
                record.DataAkceptacji = value;
                TimeTrackingModule.PracaZdalnaSchema.DataAkceptacjiAfterEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this);
            }
        }

        /// <summary>Określa date anulowania wniosku</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Określa date anulowania wniosku")]
        [Caption("Data anulowania wniosku")]
        public Date DataAnulowania
        {
            get
            {
                if (record == null) this.GetRecord();
                return record.DataAnulowania;
            }
            set
            {
                // Cancellation date follows the same unvalidated path as the acceptance date.
                TimeTrackingModule.PracaZdalnaSchema.DataAnulowaniaBeforeEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this, ref value);
                this.GetEdit(record == null, false);
                record.DataAnulowania = value;
                TimeTrackingModule.PracaZdalnaSchema.DataAnulowaniaAfterEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this);
            }
        }

        /// <summary>Definicja wniosku</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Definicja wniosku")]
        [Caption("Definicja wniosku")]
        public dorbenor.timetracking.Core.DefWniosku Definicja
        {
            get
            {
                if (record == null) this.GetRecord();
                // Read-only here. The stored reference is resolved to a DefWniosku row by
                // GetRowReference, which receives the record field by ref.
                return (dorbenor.timetracking.Core.DefWniosku) this.GetRowReference(ref record.Definicja);
            }
        }

        /// <summary>Określa pracownika który składa wniosek</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Określa pracownika który składa wniosek")]
        [Caption("Pracownik")]
        [Required]
        public virtual Soneta.Kadry.Pracownik Pracownik
        {
            get
            {
                if (record == null) this.GetRecord();
                // Read-only here as well; the only place that assigns the employee is the new-row
                // constructor.
                return (Soneta.Kadry.Pracownik) this.GetRowReference(ref record.Pracownik);
            }
        }

        /// <summary>Określa kierownika który akceptuje wniosek</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Określa kierownika który akceptuje wniosek")]
        [Caption("Kierownik")]
        [Required]
        public virtual Soneta.Kadry.Pracownik Kierownik
        {
            get
            {
                if (record == null) this.GetRecord();
                return (Soneta.Kadry.Pracownik) this.GetRowReference(ref record.Kierownik);
            }
            set
            {
                TimeTrackingModule.PracaZdalnaSchema.KierownikBeforeEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this, ref value);
                // Unlike Symbol and Data, the edit is opened before validation, so a null manager
                // still opens the edit before the exception is thrown. The record field keeps its
                // previous value.
                this.GetEdit(record == null, false);
                if (value == null) 
                {
                    throw new RequiredException(this, "Kierownik");
                }
                record.Kierownik = value;
                // Resync is skipped for a Detached row. Otherwise the manager key is recomputed so
                // WgKierownik finds the row under its new manager.
                if (this.State != RowState.Detached) 
                {
                    ResyncSet(TimeTrackingModule.keyInfoPracaZdalnaKierownik);
                }
                TimeTrackingModule.PracaZdalnaSchema.KierownikAfterEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this);
            }
        }

        /// <summary>Określa kierownika który akceptuje anulowanie wniosku</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Określa kierownika który akceptuje anulowanie wniosku")]
        [Caption("Kierownik")]
        public virtual Soneta.Kadry.Pracownik AnulowanieKierownik
        {
            get
            {
                if (record == null) this.GetRecord();
                return (Soneta.Kadry.Pracownik) this.GetRowReference(ref record.AnulowanieKierownik);
            }
            set
            {
                TimeTrackingModule.PracaZdalnaSchema.AnulowanieKierownikBeforeEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this, ref value);
                this.GetEdit(record == null, false);
                // The cancellation manager is optional: null is stored without an exception and
                // the key is still resynced.
                record.AnulowanieKierownik = value;
                if (this.State != RowState.Detached) 
                {
                    ResyncSet(TimeTrackingModule.keyInfoPracaZdalnaAnulowanieKierownik);
                }
                TimeTrackingModule.PracaZdalnaSchema.AnulowanieKierownikAfterEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this);
            }
        }

        /// <summary>Określa proces workflow który obsługuje wniosek</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Określa proces workflow który obsługuje wniosek")]
        [Caption("WFWorkflow")]
        [Required]
        public virtual Soneta.Workflow.WFWorkflow WFWorkflow
        {
            get
            {
                if (record == null) this.GetRecord();
                return (Soneta.Workflow.WFWorkflow) this.GetRowReference(ref record.WFWorkflow);
            }
            set
            {
                TimeTrackingModule.PracaZdalnaSchema.WFWorkflowBeforeEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this, ref value);
                this.GetEdit(record == null, false);
                // Null is rejected after the edit is opened, as with Kierownik; the record keeps
                // the old workflow.
                if (value == null) 
                {
                    throw new RequiredException(this, "WFWorkflow");
                }
                record.WFWorkflow = value;
                if (this.State != RowState.Detached) 
                {
                    // Three keys contain the workflow: WFWorkflowRelation,
                    // WgPracownikWfWorkflowKey and WgPracownikDefinicjaWfWorkflowKey. Each must be
                    // resynced, or lookups by the new workflow would miss this row.
                    ResyncSet(TimeTrackingModule.keyInfoPracaZdalnaWFWorkflow);
                    ResyncSet(TimeTrackingModule.keyInfoPracaZdalnaWgPracownikWfWorkflow);
                    ResyncSet(TimeTrackingModule.keyInfoPracaZdalnaWgPracownikDefinicjaWfWorkflow);
                }
                TimeTrackingModule.PracaZdalnaSchema.WFWorkflowAfterEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this);
            }
        }

        /// <summary>Określa proces workflow który obsługuje wniosek</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Określa proces workflow który obsługuje wniosek")]
        [Caption("WFWorkflow")]
        public virtual Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow
        {
            get
            {
                if (record == null) this.GetRecord();
                return (Soneta.Workflow.WFWorkflow) this.GetRowReference(ref record.AnulowanieWFWorkflow);
            }
            set
            {
                TimeTrackingModule.PracaZdalnaSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this, ref value);
                this.GetEdit(record == null, false);
                // The cancellation workflow may be null. Only its own relation is resynced,
                // because no other key here includes it.
                record.AnulowanieWFWorkflow = value;
                if (this.State != RowState.Detached) 
                {
                    ResyncSet(TimeTrackingModule.keyInfoPracaZdalnaAnulowanieWFWorkflow);
                }
                TimeTrackingModule.PracaZdalnaSchema.AnulowanieWFWorkflowAfterEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this);
            }
        }

        /// <summary>Określa aktualny status wniosku</summary>
        [Category("Ogólne"), System.ComponentModel.Description("Określa aktualny status wniosku")]
        [Caption("Status")]
        public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
        {
            get
            {
                if (record == null) this.GetRecord();
                return record.StatusWniosku;
            }
            set
            {
                TimeTrackingModule.PracaZdalnaSchema.StatusWnioskuBeforeEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this, ref value);
                this.GetEdit(record == null, false);
                // Any enum value is stored after the hook; there is no range check on the status.
                record.StatusWniosku = value;
                if (this.State != RowState.Detached) 
                {
                    // WgPracownikStatusWnioskuKey is the only key containing the status, so it is
                    // the only one resynced.
                    ResyncSet(TimeTrackingModule.keyInfoPracaZdalnaWgPracownikStatusWniosku);
                }
                TimeTrackingModule.PracaZdalnaSchema.StatusWnioskuAfterEdit?.Invoke((dorbenor.timetracking.Model.PracaZdalna) this);
            }
        }
        
        #endregion Attributes

    }

    #endregion PracaZdalnaRow
}

}
