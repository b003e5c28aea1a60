/*
 * Defines the secondary keys of the overtime-pickup table, each mapping a row to the ordered
 * values it is indexed by. Most keys end with row.ID, so rows with equal leading values stay
 * distinct and lookups return a SubTable range. A lookup may give only the leading values, so it
 * can select all of an employee's rows or narrow them further. Three keys have no trailing ID and
 * look up a single row with Find; the keys on Numer trim trailing spaces from their strings. The
 * row setters resync these keys when a field they contain changes.
 */
using Soneta.Kadry;
using Soneta.Business;
using Soneta.Types;
using System.CodeDom.Compiler;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Module
    {
        public abstract partial class OdbiorNadgodzinTable : GuidedTable
        {
            public partial class KierownikRelation : Key<OdbiorNadgodzin>
            {
                /// <summary>
                /// Orders rows by manager, then by ID, so that several requests for one manager
                /// remain separate entries.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).Kierownik,
              row.ID
            }
                    ;
                }

                /// <summary>
                /// Returns every request whose Kierownik equals the given employee, as a range over
                /// this key.
                /// </summary>
                public SubTable<OdbiorNadgodzin> this[Pracownik kierownik]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, (object)kierownik)
                        ;
                    }
                }
            }

            /// <summary>
            /// Same layout as KierownikRelation, but over the manager who approves the
            /// cancellation; rows with a null AnulowanieKierownik are indexed under null.
            /// </summary>
            public class AnulowanieKierownikRelation : Key<OdbiorNadgodzin>
            {
                internal AnulowanieKierownikRelation(Table table)
                  : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).AnulowanieKierownik,
              row.ID
            }
                    ;
                }

                public SubTable<OdbiorNadgodzin> this[Pracownik anulowaniekierownik]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, (object)anulowaniekierownik)
                        ;
                    }
                }
            }

            public class WFWorkflowRelation : Key<OdbiorNadgodzin>
            {
                internal WFWorkflowRelation(Table table)
                  : base(table)
                {
                }

                /// <summary>
                /// Only the workflow is used, with no row.ID, so each workflow is expected to map
                /// to one request.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).WFWorkflow
            }
                    ;
                }

                /// <summary>
                /// Single-row lookup by workflow through Find, unlike the range lookups used by the
                /// other relations.
                /// </summary>
                public OdbiorNadgodzin this[WFWorkflow wfworkflow]
                {
                    get
                    {
                        return this.Find(new object[] {
              wfworkflow
            }
                        );
                    }
                }
            }

            public class AnulowanieWFWorkflowRelation : Key<OdbiorNadgodzin>
            {
                internal AnulowanieWFWorkflowRelation(Table table)
                  : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).AnulowanieWFWorkflow,
              row.ID
            }
                    ;
                }

                public SubTable<OdbiorNadgodzin> this[WFWorkflow anulowaniewfworkflow]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, (object)anulowaniewfworkflow)
                        ;
                    }
                }
            }

            /// <summary>
            /// Indexes rows by full number with trailing spaces removed, then by ID. Duplicate
            /// numbers can coexist here, and the lookup returns them as a range.
            /// </summary>
            public class WgNumerKey : Key<OdbiorNadgodzin>
            {
                internal WgNumerKey(Table table)
                  : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).Numer.Pelny.TrimEnd(),
              row.ID
            }
                    ;
                }

                /// <summary>
                /// The stored value is trimmed, so callers should pass the number without trailing
                /// spaces; "AB/5" matches a stored "AB/5   ", but "AB/5 " would not.
                /// </summary>
                public SubTable<OdbiorNadgodzin> this[string numer_pelny]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, (object)numer_pelny)
                        ;
                    }
                }
            }

            public class WgPracownikWfWorkflowKey : Key<OdbiorNadgodzin>
            {
                internal WgPracownikWfWorkflowKey(Table table)
                  : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Employee first, then workflow, then ID; lookups may give just the employee
                    // or both values.
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).Pracownik,
              ((OdbiorNadgodzinRecord) rec).WFWorkflow,
              row.ID
            }
                    ;
                }

                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, (object)pracownik)
                        ;
                    }
                }

                /// <summary>
                /// Narrows the employee's requests to those handled by one workflow.
                /// </summary>
                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik, WFWorkflow wfworkflow]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, new object[] {
              pracownik,
              wfworkflow
            }
                        );
                    }
                }
            }

            public class WgPracownikDzienKey : Key<OdbiorNadgodzin>
            {
                internal WgPracownikDzienKey(Table table)
                  : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Groups each employee's requests by day, so this[pracownik, dzien] lists that
                    // employee's requests for one date.
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).Pracownik,
              ((OdbiorNadgodzinRecord) rec).Dzien,
              row.ID
            }
                    ;
                }

                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, (object)pracownik)
                        ;
                    }
                }

                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik, Date dzien]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, new object[] {
              pracownik,
              dzien
            }
                        );
                    }
                }
            }

            public class WgPracownikDefinicjaKey : Key<OdbiorNadgodzin>
            {
                internal WgPracownikDefinicjaKey(Table table)
                  : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Employee then request definition, for listing an employee's requests of one
                    // kind.
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).Pracownik,
              ((OdbiorNadgodzinRecord) rec).Definicja,
              row.ID
            }
                    ;
                }

                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, (object)pracownik)
                        ;
                    }
                }

                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik, DefWniosku definicja]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, new object[] {
              pracownik,
              definicja
            }
                        );
                    }
                }
            }

            public class WgPracownikDefinicjaWfWorkflowKey : Key<OdbiorNadgodzin>
            {
                internal WgPracownikDefinicjaWfWorkflowKey(Table table)
                  : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Four-part key; the indexers below give one, two or three leading values, and
                    // row.ID is never supplied by callers.
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).Pracownik,
              ((OdbiorNadgodzinRecord) rec).Definicja,
              ((OdbiorNadgodzinRecord) rec).WFWorkflow,
              row.ID
            }
                    ;
                }

                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, (object)pracownik)
                        ;
                    }
                }

                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik, DefWniosku definicja]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, new object[] {
              pracownik,
              definicja
            }
                        );
                    }
                }

                /// <summary>
                /// Most specific lookup: employee, definition and workflow together; the result is
                /// still a range because the key ends with ID.
                /// </summary>
                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik, DefWniosku definicja, WFWorkflow wfworkflow]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, new object[] {
              pracownik,
              definicja,
              wfworkflow
            }
                        );
                    }
                }
            }

            public class WgPracownikStatusWnioskuKey : Key<OdbiorNadgodzin>
            {
                internal WgPracownikStatusWnioskuKey(Table table)
                  : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Lets an employee's requests be filtered by status; the StatusWniosku setter
                    // resyncs this key.
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).Pracownik,
              ((OdbiorNadgodzinRecord) rec).StatusWniosku,
              row.ID
            }
                    ;
                }

                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, (object)pracownik)
                        ;
                    }
                }

                public SubTable<OdbiorNadgodzin> this[Pracownik pracownik, StatusWniosku statuswniosku]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, new object[] {
              pracownik,
              statuswniosku
            }
                        );
                    }
                }
            }

            public class NumerWgSymboluDokumentuKey : Key<OdbiorNadgodzin>
            {
                internal NumerWgSymboluDokumentuKey(Table table)
                  : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Symbol is trimmed and paired with the sequence number. There is no ID, so
                    // the pair identifies one request, for example symbol "ABC" with number 7.
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).Numer.Symbol.TrimEnd(),
              ((OdbiorNadgodzinRecord) rec).Numer.Numer
            }
                    ;
                }

                /// <summary>
                /// Gives every request numbered under one symbol, in order of their number.
                /// </summary>
                public SubTable<OdbiorNadgodzin> this[string symbol]
                {
                    get
                    {
                        return new SubTable<OdbiorNadgodzin>((SubTable)this, (object)symbol)
                        ;
                    }
                }

                /// <summary>
                /// Exact lookup of one request by symbol and sequence number; the symbol should be
                /// passed trimmed to match.
                /// </summary>
                public OdbiorNadgodzin this[string symbol, int numer]
                {
                    get
                    {
                        return this.Find(new object[] {
              symbol,
              numer
            }
                        );
                    }
                }
            }

            public class NumerWgNumeruDokumentuKey : Key<OdbiorNadgodzin>
            {
                internal NumerWgNumeruDokumentuKey(Table table)
                  : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Full number alone, trimmed, with no ID; unlike WgNumerKey, it treats the
                    // number as identifying a single request.
                    return new object[] {
              ((OdbiorNadgodzinRecord) rec).Numer.Pelny.TrimEnd()
            }
                    ;
                }

                /// <summary>
                /// Find returns the one request with this full number; pass the text without
                /// trailing spaces.
                /// </summary>
                public OdbiorNadgodzin this[string pelny]
                {
                    get
                    {
                        return this.Find(new object[] {
              pelny
            }
                        );
                    }
                }
            }
        }
    }
}
