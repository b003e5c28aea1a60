/*
 * Gives table-level access to the request rows: creating row objects, listing the stored column
 * names, and finding rows by ID, Guid or one of the nested keys. Each nested key class turns a
 * record into an array of values in GetData, and its indexers look rows up by a leading part of
 * that array. Partial lookups return a SubTable, while a full lookup on a key that does not end in
 * the row ID returns one row through Find. The row setters in the companion file call ResyncSet
 * for the keys whose GetData reads the edited field, so a new key or a new field in a key must be
 * matched there.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Soneta.Business;
using Soneta.Business.App;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public abstract partial class DzienWolnySwKierownikTable : Soneta.Business.GuidedTable
        {
            /// <summary>
            /// Each row this table creates is the concrete DzienWolnySwKierownik built through the
            /// creator constructor, which leaves the record unloaded until first access.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
            {
                return new DzienWolnySwKierownik(creator);
            }

            [Soneta.Langs.TranslateIgnore()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                // Each name is written preceded by divider. Numer's columns are appended by
                // NumerDokumentuRecord.PrepareNames right after Guid, with divider plus "Numer"
                // passed as its divider. With divider "," the output starts ",Guid", then whatever
                // that call appends, then ",Symbol,Data,...". DzienSob and Dzien listed here are
                // the record fields read by the WgPracownikDzienSob and WgPracownikDzien keys.
                names.Append(divider);
                names.Append("Guid");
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
                names.Append("DzienSob");
                names.Append(divider);
                names.Append("Dzien");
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
            /// Key instances are looked up in the session's key registry by their key info on every
            /// access rather than held in this table.
            /// </summary>
            public TimeTrackingModule.DzienWolnySwKierownikTable.WgPracownikDefinicjaKey  WgPracownikDefinicja
            {
                get
                {
                    return (TimeTrackingModule.DzienWolnySwKierownikTable.WgPracownikDefinicjaKey)this.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDefinicja];
                }
            }
            public TimeTrackingModule.DzienWolnySwKierownikTable.WgPracownikDefinicjaWfWorkflowKey  WgPracownikDefinicjaWfWorkflow
            {
                get
                {
                    return (TimeTrackingModule.DzienWolnySwKierownikTable.WgPracownikDefinicjaWfWorkflowKey)this.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDefinicjaWfWorkflow];
                }
            }
            /// <summary>
            /// Numbering keys: one over the trimmed Numer.Symbol with Numer.Numer, one over the
            /// trimmed full number. Both resolve a complete value to a single row.
            /// </summary>
            public TimeTrackingModule.DzienWolnySwKierownikTable.NumerWgSymboluDokumentuKey  NumerWgSymboluDokumentu
            {
                get
                {
                    return (TimeTrackingModule.DzienWolnySwKierownikTable.NumerWgSymboluDokumentuKey)this.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwKierownikNumerWgSymboluDokumentu];
                }
            }
            public TimeTrackingModule.DzienWolnySwKierownikTable.NumerWgNumeruDokumentuKey  NumerWgNumeruDokumentu
            {
                get
                {
                    return (TimeTrackingModule.DzienWolnySwKierownikTable.NumerWgNumeruDokumentuKey)this.Session.Keys[TimeTrackingModule.keyInfoDzienWolnySwKierownikNumerWgNumeruDokumentu];
                }
            }

            public TimeTrackingModule Module
            {
                get
                {
                    return (TimeTrackingModule)base.Module;
                }
            }

            public System.Linq.IQueryable<DzienWolnySwKierownik> AsQuery()
            {
                return base.AsQuery<DzienWolnySwKierownik>();
            }

            /// <summary>
            /// Typed wrappers over the base lookups by ID, ID array and Guid; each casts the base
            /// result to this row type.
            /// </summary>
            public DzienWolnySwKierownik this[int id]
            {
                get
                {
                    return (DzienWolnySwKierownik)base[id];
                }
            }

            public DzienWolnySwKierownik[] this[int[] ids]
            {
                get
                {
                    return (DzienWolnySwKierownik[])base[ids];
                }
            }

            public DzienWolnySwKierownik this[System.Guid guid]
            {
                get
                {
                    return (DzienWolnySwKierownik)base[guid];
                }
            }

            public class DefinicjaRelation : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal DefinicjaRelation(Soneta.Business.Table table) : base(table)
                {
                }

                /// <summary>
                /// Key data is the definition followed by the row ID. The trailing ID lets many
                /// rows share one definition, so the indexer returns them as a SubTable.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Definicja, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, definicja);
                    }
                }
            }

            public class PracownikRelation : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal PracownikRelation(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Same layout as DefinicjaRelation, over the employee. The Pracownik setter
                    // resyncs it together with the five Wg keys that also start with Pracownik.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Pracownik, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik);
                    }
                }
            }

            public class KierownikRelation : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal KierownikRelation(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Kierownik is written only by the row's creating constructor, and the row
                    // class issues no ResyncSet for this key.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Kierownik, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik kierownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, kierownik);
                    }
                }
            }

            public class AnulowanieKierownikRelation : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal AnulowanieKierownikRelation(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // AnulowanieKierownik may be null, so rows without a cancelling manager carry
                    // null as the leading value here.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).AnulowanieKierownik, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik anulowaniekierownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, anulowaniekierownik);
                    }
                }
            }

            public class WFWorkflowRelation : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal WFWorkflowRelation(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key holds only the workflow, with no row ID, so one workflow value leads
                    // to one row and the indexer uses Find instead of a SubTable.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).WFWorkflow };
                }

                public DzienWolnySwKierownik this[Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        return this.Find(new object[] { wfworkflow});
                    }
                }
            }

            public class AnulowanieWFWorkflowRelation : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal AnulowanieWFWorkflowRelation(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Unlike WFWorkflowRelation, this key appends the row ID and returns a
                    // SubTable, so several rows may share one cancellation workflow or a null one.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).AnulowanieWFWorkflow, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Workflow.WFWorkflow anulowaniewfworkflow]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, anulowaniewfworkflow);
                    }
                }
            }

            public class WgNumerKey : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal WgNumerKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Trailing whitespace is trimmed from Numer.Pelny, so a full number stored as
                    // "ABC/5   " is keyed as "ABC/5". The indexer argument must be passed without
                    // trailing spaces to match.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[string numer_pelny]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, numer_pelny);
                    }
                }
            }

            public class WgPracownikWfWorkflowKey : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The one-argument indexer selects all of an employee's rows, and the
                    // two-argument one narrows them to one workflow. Both the Pracownik and
                    // WFWorkflow setters resync this key.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Pracownik, ((DzienWolnySwKierownikRecord)rec).WFWorkflow, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik, wfworkflow);
                    }
                }
            }

            public class WgPracownikDzienSobKey : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal WgPracownikDzienSobKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Order is Pracownik, then DzienSob, then row ID; adding a Date narrows one
                    // employee's rows to that DzienSob value.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Pracownik, ((DzienWolnySwKierownikRecord)rec).DzienSob, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dziensob]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik, dziensob);
                    }
                }
            }

            public class WgPracownikDzienKey : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal WgPracownikDzienKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Same shape as WgPracownikDzienSobKey, but over the record's Dzien field.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Pracownik, ((DzienWolnySwKierownikRecord)rec).Dzien, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date dzien]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik, dzien);
                    }
                }
            }

            public class WgPracownikDefinicjaKey : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Exposed as the WgPracownikDefinicja property above. Definicja is set only by
                    // the creating constructor, so among the row's setters only Pracownik resyncs
                    // this key.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Pracownik, ((DzienWolnySwKierownikRecord)rec).Definicja, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik, definicja);
                    }
                }
            }

            public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Lookups can use a prefix of one, two or three values: (pracownik),
                    // (pracownik, definicja) or (pracownik, definicja, wfworkflow). Each returns a
                    // SubTable because the row ID follows, and both the Pracownik and WFWorkflow
                    // setters resync this key.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Pracownik, ((DzienWolnySwKierownikRecord)rec).Definicja, ((DzienWolnySwKierownikRecord)rec).WFWorkflow, row.ID };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik, definicja);
                    }
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[Soneta.Kadry.Pracownik pracownik, dorbenor.timetracking.Core.DefWniosku definicja, Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, pracownik, definicja, wfworkflow);
                    }
                }
            }

            public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Numer.Symbol is trimmed but Numer.Numer is used as is, and no row ID
                    // follows. The pair (symbol, numer) therefore locates one row through Find,
                    // while symbol alone gives a SubTable of all rows with that symbol. Example: a
                    // symbol stored as "DW  " with number 7 is found by this["DW", 7].
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Numer.Symbol.TrimEnd(), ((DzienWolnySwKierownikRecord)rec).Numer.Numer };
                }

                public Soneta.Business.SubTable<DzienWolnySwKierownik> this[string symbol]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<DzienWolnySwKierownik>(this, symbol);
                    }
                }

                public DzienWolnySwKierownik this[string symbol, int numer]
                {
                    get
                    {
                        return this.Find(new object[] { symbol, numer});
                    }
                }
            }

            public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<DzienWolnySwKierownik>
            {
                internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The same trimmed full number as WgNumerKey but without the row ID, so the
                    // indexer returns one row through Find. Pass the number without trailing
                    // spaces.
                    return new object[] { ((DzienWolnySwKierownikRecord)rec).Numer.Pelny.TrimEnd() };
                }

                public DzienWolnySwKierownik this[string pelny]
                {
                    get
                    {
                        return this.Find(new object[] { pelny});
                    }
                }
            }
        }
    }
}
