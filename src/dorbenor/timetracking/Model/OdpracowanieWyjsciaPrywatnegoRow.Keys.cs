/*
 * Gives typed access to the OdpracowanieWyjsciaPrywatnego rows of a session. The table class
 * builds rows through CreateRow, looks them up by ID, by an array of IDs, by Guid or through a
 * LINQ query, and lists its column names for the framework. Each Wg... property takes one key
 * object from Session.Keys and casts it to a nested Key class, whose GetData builds the index
 * tuple from the row's record. Keys that end their tuple with row.ID can hold many rows per value
 * and return SubTables filtered by a leading part of the tuple. Keys without row.ID offer Find,
 * which returns a single row for a full set of values.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Langs;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.Linq;
using System.Text;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule
    {
        /// <summary>
        /// Abstract table for the rows; CreateRow supplies the row objects and the nested key
        /// classes index them.
        /// </summary>
        public abstract class OdpracowanieWyjsciaPrywatnegoTable : GuidedTable
        {
            protected OdpracowanieWyjsciaPrywatnegoTable()
            {
            }

            /// <summary>
            /// Each property looks up the key instance stored in the session's key collection under
            /// its key-info field and casts it to the nested type, so a mismatched entry surfaces
            /// as an InvalidCastException at the call site rather than at registration.
            /// </summary>
            public DefinicjaRelation WgDefinicja { get { return (DefinicjaRelation)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoDefinicja]; } }
            public PracownikRelation WgPracownik { get { return (PracownikRelation)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoPracownik]; } }
            public KierownikRelation WgKierownik { get { return (KierownikRelation)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoKierownik]; } }
            public AnulowanieKierownikRelation WgAnulowanieKierownik { get { return (AnulowanieKierownikRelation)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoAnulowanieKierownik]; } }
            /// <summary>
            /// Unlike the other relations, this key gets a single row per workflow from Find,
            /// because its tuple holds only WFWorkflow.
            /// </summary>
            public WFWorkflowRelation WgWFWorkflow { get { return (WFWorkflowRelation)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoWFWorkflow]; } }
            public AnulowanieWFWorkflowRelation WgAnulowanieWFWorkflow { get { return (AnulowanieWFWorkflowRelation)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoAnulowanieWFWorkflow]; } }
            /// <summary>
            /// The key classes from here on index compound or derived values; see their GetData
            /// methods for the exact tuple each one builds.
            /// </summary>
            public WgNumerKey WgNumer { get { return (WgNumerKey)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoWgNumer]; } }
            public WgPracownikWfWorkflowKey WgPracownikWfWorkflow { get { return (WgPracownikWfWorkflowKey)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikWfWorkflow]; } }
            public WgPracownikDzienKey WgPracownikDzien { get { return (WgPracownikDzienKey)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDzien]; } }
            public WgPracownikDefinicjaKey WgPracownikDefinicja { get { return (WgPracownikDefinicjaKey)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDefinicja]; } }
            public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow { get { return (WgPracownikDefinicjaWfWorkflowKey)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikDefinicjaWfWorkflow]; } }
            public WgPracownikStatusWnioskuKey WgPracownikStatusWniosku { get { return (WgPracownikStatusWnioskuKey)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoWgPracownikStatusWniosku]; } }
            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu { get { return (NumerWgSymboluDokumentuKey)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoNumerWgSymboluDokumentu]; } }
            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu { get { return (NumerWgNumeruDokumentuKey)Session.Keys[keyInfoOdpracowanieWyjsciaPrywatnegoNumerWgNumeruDokumentu]; } }

            /// <summary>
            /// Hides the base Module with the module's own type; the cast throws if the table
            /// belongs to a module of another type.
            /// </summary>
            public new TimeTrackingModule Module { get { return (TimeTrackingModule)base.Module; } }

            /// <summary>
            /// Typed LINQ entry point so queries yield OdpracowanieWyjsciaPrywatnego instead of the
            /// base row type.
            /// </summary>
            public IQueryable<OdpracowanieWyjsciaPrywatnego> AsQuery()
            {
                return AsQuery<OdpracowanieWyjsciaPrywatnego>();
            }

            /// <summary>
            /// These indexers hide the base ones and only cast the base result, so lookup rules
            /// stay with the base table.
            /// </summary>
            public new OdpracowanieWyjsciaPrywatnego this[int id] { get { return (OdpracowanieWyjsciaPrywatnego)base[id]; } }
            public new OdpracowanieWyjsciaPrywatnego[] this[int[] ids] { get { return (OdpracowanieWyjsciaPrywatnego[])base[ids]; } }
            public new OdpracowanieWyjsciaPrywatnego this[Guid guid] { get { return (OdpracowanieWyjsciaPrywatnego)base[guid]; } }

            /// <summary>
            /// Factory the table calls when it needs a row object; every row of this table is
            /// therefore an OdpracowanieWyjsciaPrywatnego.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new OdpracowanieWyjsciaPrywatnego(creator);
            }

            /// <summary>
            /// Appends each column name preceded by the divider, so the output starts with a
            /// divider and has no trailing one.
            /// </summary>
            [TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                // Numer is a composite value, so its own field names come from
                // NumerDokumentuRecord.PrepareNames, with the divider extended by "Numer" to mark
                // them as parts of Numer.
                CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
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

            /// <summary>
            /// Non-unique index on Definicja; appending row.ID keeps each tuple distinct when many
            /// rows share one definition.
            /// </summary>
            public class DefinicjaRelation : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal DefinicjaRelation(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    // A row with ID 7 under definition D is indexed as (D, 7), so the indexer
                    // below, given only D, yields every row for that definition.
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Definicja, row.ID };
                }
                /// <summary>
                /// Returns a filtered SubTable, not a single row; it may be empty when no row uses
                /// the definition.
                /// </summary>
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[DefWniosku definicja]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, definicja); }
                }
            }

            /// <summary>
            /// Same pattern as DefinicjaRelation, keyed by the employee stored in Pracownik.
            /// </summary>
            public class PracownikRelation : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal PracownikRelation(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Pracownik, row.ID };
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik); }
                }
            }

            /// <summary>
            /// Indexes the Kierownik field; the indexer takes a Pracownik, so managers are
            /// employees in this model.
            /// </summary>
            public class KierownikRelation : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal KierownikRelation(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Kierownik, row.ID };
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik kierownik]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, kierownik); }
                }
            }

            /// <summary>
            /// Indexes AnulowanieKierownik, the employee tied to the cancellation, separately from
            /// Kierownik so each can be queried alone.
            /// </summary>
            public class AnulowanieKierownikRelation : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal AnulowanieKierownikRelation(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).AnulowanieKierownik, row.ID };
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik anulowaniekierownik]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, anulowaniekierownik); }
                }
            }

            /// <summary>
            /// Unique index: the tuple is only the workflow, so one workflow maps to at most one
            /// row and the indexer uses Find.
            /// </summary>
            public class WFWorkflowRelation : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal WFWorkflowRelation(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).WFWorkflow };
                }
                public OdpracowanieWyjsciaPrywatnego this[WFWorkflow wfworkflow]
                {
                    get { return Find(wfworkflow); }
                }
            }

            /// <summary>
            /// Unlike WFWorkflowRelation, this tuple ends with row.ID, so one cancellation workflow
            /// may map to several rows.
            /// </summary>
            public class AnulowanieWFWorkflowRelation : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal AnulowanieWFWorkflowRelation(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).AnulowanieWFWorkflow, row.ID };
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[WFWorkflow anulowaniewfworkflow]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, anulowaniewfworkflow); }
                }
            }

            public class WgNumerKey : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal WgNumerKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    // Trailing spaces are cut from the full number before indexing: a stored "WP/5
                    // " is indexed as "WP/5", so callers must pass the trimmed form.
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[string numer_pelny]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, numer_pelny); }
                }
            }

            /// <summary>
            /// Tuple (Pracownik, WFWorkflow, ID) lets callers filter by employee alone or by
            /// employee and workflow.
            /// </summary>
            public class WgPracownikWfWorkflowKey : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal WgPracownikWfWorkflowKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Pracownik, ((OdpracowanieWyjsciaPrywatnegoRecord)rec).WFWorkflow, row.ID };
                }
                /// <summary>
                /// Filtering by the first component only: for employee P this gives every row of P
                /// whatever its workflow.
                /// </summary>
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik); }
                }
                /// <summary>
                /// Both leading components fixed; the ID still sorts rows that share them.
                /// </summary>
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik, WFWorkflow wfworkflow]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik, wfworkflow); }
                }
            }

            /// <summary>
            /// Index for finding an employee's rows on a given day.
            /// </summary>
            public class WgPracownikDzienKey : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal WgPracownikDzienKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    // A row with ID 12 for employee P on day 2024-03-04 is stored as (P,
                    // 2024-03-04, 12); this[P] lists all P's days, this[P, that day] only that
                    // day.
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Pracownik, ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Dzien, row.ID };
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik); }
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik, Date dzien]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik, dzien); }
                }
            }

            /// <summary>
            /// Tuple (Pracownik, Definicja, ID) to list one employee's rows per request definition.
            /// </summary>
            public class WgPracownikDefinicjaKey : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal WgPracownikDefinicjaKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Pracownik, ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Definicja, row.ID };
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik); }
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik, DefWniosku definicja]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik, definicja); }
                }
            }

            /// <summary>
            /// Three-level index; any leading run of Pracownik, Definicja and WFWorkflow can be
            /// given, and each extra value narrows the SubTable.
            /// </summary>
            public class WgPracownikDefinicjaWfWorkflowKey : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Pracownik, ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Definicja, ((OdpracowanieWyjsciaPrywatnegoRecord)rec).WFWorkflow, row.ID };
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik); }
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik, DefWniosku definicja]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik, definicja); }
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik, DefWniosku definicja, WFWorkflow wfworkflow]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik, definicja, wfworkflow); }
                }
            }

            /// <summary>
            /// Tuple (Pracownik, StatusWniosku, ID) to list an employee's rows in one request
            /// status.
            /// </summary>
            public class WgPracownikStatusWnioskuKey : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal WgPracownikStatusWnioskuKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Pracownik, ((OdpracowanieWyjsciaPrywatnegoRecord)rec).StatusWniosku, row.ID };
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik); }
                }
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[Pracownik pracownik, StatusWniosku statuswniosku]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, pracownik, statuswniosku); }
                }
            }

            /// <summary>
            /// Index on (trimmed symbol, sequence number) without row.ID, so a symbol-and-number
            /// pair identifies one row.
            /// </summary>
            public class NumerWgSymboluDokumentuKey : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal NumerWgSymboluDokumentuKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    // The symbol is trimmed at its end like the full number; Numer.Numer is used
                    // as stored.
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Numer.Symbol.TrimEnd(), ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Numer.Numer };
                }
                /// <summary>
                /// Giving only the symbol returns all rows numbered under it.
                /// </summary>
                public Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego> this[string symbol]
                {
                    get { return new Soneta.Business.SubTable<OdpracowanieWyjsciaPrywatnego>(this, symbol); }
                }
                /// <summary>
                /// Both values identify one row; Find returns it, or no row when the pair is
                /// unused.
                /// </summary>
                public OdpracowanieWyjsciaPrywatnego this[string symbol, int numer]
                {
                    get { return Find(symbol, numer); }
                }
            }

            /// <summary>
            /// Unique index on the trimmed full number, unlike WgNumerKey, which holds the same
            /// value plus row.ID and so can return many rows.
            /// </summary>
            public class NumerWgNumeruDokumentuKey : Key<OdpracowanieWyjsciaPrywatnego>
            {
                internal NumerWgNumeruDokumentuKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OdpracowanieWyjsciaPrywatnegoRecord)rec).Numer.Pelny.TrimEnd() };
                }
                /// <summary>
                /// Pass the number without trailing spaces, because the stored key was trimmed.
                /// </summary>
                public OdpracowanieWyjsciaPrywatnego this[string pelny]
                {
                    get { return Find(pelny); }
                }
            }

        }
    }
}
