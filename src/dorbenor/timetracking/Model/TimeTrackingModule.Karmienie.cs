using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using Soneta.Types;
using Soneta.Business;
using Soneta.CRM;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Kalendarze;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
  using Soneta.Core;
    public partial class TimeTrackingModule : Module
    {
      /// <summary>
      /// Manual editing of KarmienieManual records.
      /// Methods should be added (or set to null) to the events of this class
      /// to manually handle all row editing, data reads and rule checks.
      /// Add delegates to any of the events dynamically at runtime.
      /// </summary>
      public static partial class KarmienieManualSchema
      {
        /// <summary>
        /// Method is called before writing the DataOd value to the database.
        /// </summary>
        public static void AddDataOdBeforeEdit( RowDelegate<KarmienieManualRow, Date> value)
        {
          // Delegate.Combine appends to the existing invocation list, so every registered handler
          // runs, in the order it was added. Adding the same delegate twice makes it run twice.
          DataOdBeforeEdit = (RowDelegate<KarmienieManualRow, Date>) Delegate.Combine(DataOdBeforeEdit, value);
        }

        /// <summary>
        /// Method is called after DataOd value has been read.
        /// </summary>
        public static void AddDataOdAfterEdit( RowDelegate<KarmienieManualRow> value)
        {
          DataOdAfterEdit = (RowDelegate<KarmienieManualRow>) Delegate.Combine(DataOdAfterEdit, value);
        }

        /// <summary>
        /// Method is called before writing the DataDo value to the database.
        /// </summary>
        public static void AddDataDoBeforeEdit( RowDelegate<KarmienieManualRow, Date> value)
        {
          DataDoBeforeEdit = (RowDelegate<KarmienieManualRow, Date>) Delegate.Combine(DataDoBeforeEdit, value);
        }

        /// <summary>
        /// Method is called after DataDo value has been read.
        /// </summary>
        public static void AddDataDoAfterEdit( RowDelegate<KarmienieManualRow> value)
        {
          DataDoAfterEdit = (RowDelegate<KarmienieManualRow>) Delegate.Combine(DataDoAfterEdit, value);
        }

        /// <summary>
        /// Method is called before writing the LiczbaDzieci value to the database.
        /// </summary>
        public static void AddLiczbaDzieciBeforeEdit( RowDelegate<KarmienieManualRow, int> value)
        {
          LiczbaDzieciBeforeEdit = (RowDelegate<KarmienieManualRow, int>) Delegate.Combine(LiczbaDzieciBeforeEdit, value);
        }

        /// <summary>
        /// Method is called after LiczbaDzieci value has been read.
        /// </summary>
        public static void AddLiczbaDzieciAfterEdit( RowDelegate<KarmienieManualRow> value)
        {
          LiczbaDzieciAfterEdit = (RowDelegate<KarmienieManualRow>) Delegate.Combine(LiczbaDzieciAfterEdit, value);
        }

        /// <summary>
        /// Method is called before writing the KarmienieManualCzas value to the database.
        /// </summary>
        public static void AddKarmienieManualCzasBeforeEdit( RowDelegate<KarmienieManualRow, KarmienieManualCzas> value)
        {
          KarmienieManualCzasBeforeEdit = (RowDelegate<KarmienieManualRow, KarmienieManualCzas>) Delegate.Combine(KarmienieManualCzasBeforeEdit, value);
        }

        /// <summary>
        /// Method is called after KarmienieManualCzas value has been read.
        /// </summary>
        public static void AddKarmienieManualCzasAfterEdit( RowDelegate<KarmienieManualRow> value)
        {
          KarmienieManualCzasAfterEdit = (RowDelegate<KarmienieManualRow>) Delegate.Combine(KarmienieManualCzasAfterEdit, value);
        }

        /// <summary>
        /// Method is called before writing the KarmienieManualCzesci value to the database.
        /// </summary>
        public static void AddKarmienieManualCzesciBeforeEdit( RowDelegate<KarmienieManualRow, KarmienieManualCzesci> value)
        {
          KarmienieManualCzesciBeforeEdit = (RowDelegate<KarmienieManualRow, KarmienieManualCzesci>) Delegate.Combine(KarmienieManualCzesciBeforeEdit, value);
        }

        /// <summary>
        /// Method is called after KarmienieManualCzesci value has been read.
        /// </summary>
        public static void AddKarmienieManualCzesciAfterEdit( RowDelegate<KarmienieManualRow> value)
        {
          KarmienieManualCzesciAfterEdit = (RowDelegate<KarmienieManualRow>) Delegate.Combine(KarmienieManualCzesciAfterEdit, value);
        }

        /// <summary>
        /// Method is called before writing the KarmienieManualSposob value to the database.
        /// </summary>
        public static void AddKarmienieManualSposobBeforeEdit( RowDelegate<KarmienieManualRow, KarmienieManualSposob> value)
        {
          KarmienieManualSposobBeforeEdit = (RowDelegate<KarmienieManualRow, KarmienieManualSposob>) Delegate.Combine(KarmienieManualSposobBeforeEdit, value);
        }

        /// <summary>
        /// Method is called after KarmienieManualSposob value has been read.
        /// </summary>
        public static void AddKarmienieManualSposobAfterEdit( RowDelegate<KarmienieManualRow> value)
        {
          KarmienieManualSposobAfterEdit = (RowDelegate<KarmienieManualRow>) Delegate.Combine(KarmienieManualSposobAfterEdit, value);
        }

        /// <summary>
        /// Method is called after the row data is read from the database.
        /// </summary>
        public static void AddOnLoaded( RowDelegate<KarmienieManualRow> value)
        {
          OnLoaded = (RowDelegate<KarmienieManualRow>) Delegate.Combine(OnLoaded, value);
        }

        /// <summary>
        /// Method is called when a new row is created (before being added to the table).
        /// </summary>
        public static void AddOnAdded( RowDelegate<KarmienieManualRow> value)
        {
          // This event fires before the row is in the table, so handlers should not rely on its
          // keys being indexed.
          OnAdded = (RowDelegate<KarmienieManualRow>) Delegate.Combine(OnAdded, value);
        }

        /// <summary>
        /// Method is called when edit mode is entered.
        /// </summary>
        public static void AddOnEditing( RowDelegate<KarmienieManualRow> value)
        {
          OnEditing = (RowDelegate<KarmienieManualRow>) Delegate.Combine(OnEditing, value);
        }

        /// <summary>
        /// Method is called when a row has been marked for deletion but has not been deleted yet.
        /// </summary>
        public static void AddOnDeleting( RowDelegate<KarmienieManualRow> value)
        {
          // At this point the row is marked for deletion but still present, so handlers can still
          // read its data.
          OnDeleting = (RowDelegate<KarmienieManualRow>) Delegate.Combine(OnDeleting, value);
        }

        /// <summary>
        /// Method is called when a row is actually deleted.
        /// </summary>
        public static void AddOnDeleted( RowDelegate<KarmienieManualRow> value)
        {
          OnDeleted = (RowDelegate<KarmienieManualRow>) Delegate.Combine(OnDeleted, value);
        }

        /// <summary>
        /// Method is called when (backward edit mode) Repack command is executed.
        /// This command is executed on records that have already been edited.
        /// </summary>
        public static void AddOnRepacked( RowDelegate<KarmienieManualRow> value)
        {
          // Handlers registered here run on rows that have already been edited, not on new rows.
          OnRepacked = (RowDelegate<KarmienieManualRow>) Delegate.Combine(OnRepacked, value);
        }

        /// <summary>
        /// This delegate is used to check if user has read/edit rights to the record.
        /// </summary>
        public static void AddOnCalcObjectRight( RowAccessRightsDelegate<KarmienieManualRow> value)
        {
          // With several handlers combined, a delegate that returns a value gives the caller only
          // the last handler's result.
          OnCalcObjectRight = (RowAccessRightsDelegate<KarmienieManualRow>) Delegate.Combine(OnCalcObjectRight, value);
        }

        /// <summary>
        /// This delegate is used to check if user has read rights to all higher (parent tables) records.
        /// </summary>
        public static void AddOnCalcParentsObjectRight( RowAccessRightsDelegate<KarmienieManualRow> value)
        {
          OnCalcParentsObjectRight = (RowAccessRightsDelegate<KarmienieManualRow>) Delegate.Combine(OnCalcParentsObjectRight, value);
        }

        /// <summary>
        /// This delegate is used to check if record should be opened in read only mode.
        /// </summary>
        public static void AddOnCalcReadOnly( RowReadOnlyDelegate<KarmienieManualRow> value)
        {
          // As with the other rights delegates, only the value returned by the last combined
          // handler reaches the caller.
          OnCalcReadOnly = (RowReadOnlyDelegate<KarmienieManualRow>) Delegate.Combine(OnCalcReadOnly, value);
        }
      }

      /// <summary>
      /// A class of table, which contain DeklaracjaKarmienie records.
      /// </summary>
      public abstract class DeklaracjaKarmienieTable : GuidedTable
            {
          /// <summary>
          /// A class of key, which allows search DeklaracjaKarmienie records
          /// by referring to a DefWniosku.
          /// </summary>
          public class DefinicjaRelation : Key<DeklaracjaKarmienie>
          {
            internal DefinicjaRelation(Table table)
              : base(table)
            {
            }
            protected override object[] GetData(Row row, Record rec)
            {
              // Adding row.ID as the last component makes each key entry unique. Several
              // declarations with the same definition then sort in ID order within the subtable.
              return new object[] { ((DeklaracjaKarmienieRecord) rec).Definicja, row.ID };
            }

            /// <summary>
            /// An indexer, which gets records according to definicja
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[DefWniosku definicja]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, definicja);
              }
            }
          }

          /// <summary>
          /// A class of key, which allows search DeklaracjaKarmienie records
          /// by referring to a Pracownik.
          /// </summary>
          public class PracownikRelation : Key<DeklaracjaKarmienie>
          {
            internal PracownikRelation(Table table)
              : base(table)
            {
            }
            protected override object[] GetData(Row row, Record rec)
            {
              return new object[] { ((DeklaracjaKarmienieRecord) rec).Pracownik, row.ID };
            }

            /// <summary>
            /// An indexer, which gets records according to pracownik
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[Pracownik pracownik]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, pracownik);
              }
            }
          }

          /// <summary>
          /// A class of key, which allows search DeklaracjaKarmienie records
          /// by referring to a Kierownik.
          /// </summary>
          public class KierownikRelation : Key<DeklaracjaKarmienie>
          {
            internal KierownikRelation(Table table)
              : base(table)
            {
            }
            protected override object[] GetData(Row row, Record rec)
            {
              return new object[] { ((DeklaracjaKarmienieRecord) rec).Kierownik, row.ID };
            }

            /// <summary>
            /// An indexer, which gets records according to kierownik
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[Pracownik kierownik]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, kierownik);
              }
            }
          }

          /// <summary>
          /// A class of key, which allows search DeklaracjaKarmienie records
          /// by referring to a WFWorkflow.
          /// </summary>
          public class WFWorkflowRelation : Key<DeklaracjaKarmienie>
          {
            internal WFWorkflowRelation(Table table)
              : base(table)
            {
            }
            protected override object[] GetData(Row row, Record rec)
            {
              // This key has no row.ID component, so each workflow is expected to map to at most
              // one declaration. The indexer uses Find, which returns a single row, not a
              // subtable.
              return new object[] { ((DeklaracjaKarmienieRecord) rec).WFWorkflow };
            }

            /// <summary>
            /// An indexer, which gets record according to wfworkflow
            /// </summary>
            /// <returns>A DeklaracjaKarmienie</returns>
            public DeklaracjaKarmienie this[WFWorkflow wfworkflow]
            {
              get
              {
                return Find(wfworkflow);
              }
            }
          }

          /// <summary>
          /// A class of key, which allows search DeklaracjaKarmienie records
          /// by referring to a Numer.
          /// </summary>
          public class WgNumerKey : Key<DeklaracjaKarmienie>
          {
            internal WgNumerKey(Table table)
              : base(table)
            {
            }
            protected override object[] GetData(Row row, Record rec)
            {
              // Trailing spaces are trimmed, so lookups must pass the number without trailing
              // padding.
              return new object[] { ((DeklaracjaKarmienieRecord) rec).Numer.Pelny.TrimEnd(), row.ID };
            }

            /// <summary>
            /// An indexer, which gets records according to (Numer) Pelny
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[string numer_pelny]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, numer_pelny);
              }
            }
          }

          /// <summary>
          /// A class of key, which allows search DeklaracjaKarmienie records
          /// by referring to a Pracownik and WFWorkflow.
          /// </summary>
          public class WgPracownikWfWorkflowKey : Key<DeklaracjaKarmienie>
          {
            internal WgPracownikWfWorkflowKey(Table table)
              : base(table)
            {
            }
            protected override object[] GetData(Row row, Record rec)
            {
              // Indexers on this key can give only a leading prefix of the components: the
              // employee alone, or the employee and the workflow.
              return new object[] { ((DeklaracjaKarmienieRecord) rec).Pracownik, ((DeklaracjaKarmienieRecord) rec).WFWorkflow, row.ID };
            }

            /// <summary>
            /// An indexer, which gets records according to pracownik
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[Pracownik pracownik]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, pracownik);
              }
            }

            /// <summary>
            /// An indexer, which gets records according to pracownik and wfworkflow
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[Pracownik pracownik, WFWorkflow wfworkflow]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, new object[] { pracownik, wfworkflow });
              }
            }
          }

          /// <summary>
          /// A class of key, which allows search DeklaracjaKarmienie records
          /// by referring to a Pracownik and DefWniosku.
          /// </summary>
          public class WgPracownikDefinicjaKey : Key<DeklaracjaKarmienie>
          {
            internal WgPracownikDefinicjaKey(Table table)
              : base(table)
            {
            }
            protected override object[] GetData(Row row, Record rec)
            {
              return new object[] { ((DeklaracjaKarmienieRecord) rec).Pracownik, ((DeklaracjaKarmienieRecord) rec).Definicja, row.ID };
            }

            /// <summary>
            /// An indexer, which gets records according to pracownik
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[Pracownik pracownik]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, pracownik);
              }
            }

            /// <summary>
            /// An indexer, which gets records according to pracownik and definicja
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[Pracownik pracownik, DefWniosku definicja]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, new object[] { pracownik, definicja });
              }
            }
          }

          /// <summary>
          /// A class of key, which allows search DeklaracjaKarmienie records
          /// by referring to a Pracownik, DefWniosku and WFWorkflow.
          /// </summary>
          public class WgPracownikDefinicjaWfWorkflowKey : Key<DeklaracjaKarmienie>
          {
            internal WgPracownikDefinicjaWfWorkflowKey(Table table)
              : base(table)
            {
            }
            protected override object[] GetData(Row row, Record rec)
            {
              return new object[] { ((DeklaracjaKarmienieRecord) rec).Pracownik, ((DeklaracjaKarmienieRecord) rec).Definicja, ((DeklaracjaKarmienieRecord) rec).WFWorkflow, row.ID };
            }

            /// <summary>
            /// An indexer, which gets records according to pracownik
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[Pracownik pracownik]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, pracownik);
              }
            }

            /// <summary>
            /// An indexer, which gets records according to pracownik and definicja
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[Pracownik pracownik, DefWniosku definicja]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, new object[] { pracownik, definicja });
              }
            }

            /// <summary>
            /// An indexer, which gets records according to pracownik, definicja and wfworkflow
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[Pracownik pracownik, DefWniosku definicja, WFWorkflow wfworkflow]
            {
              get
              {
                return new SubTable<DeklaracjaKarmienie>(this, new object[] { pracownik, definicja, wfworkflow });
              }
            }
          }

          /// <summary>
          /// A class of key, which allows search DeklaracjaKarmienie records
          /// by referring to a Numer.
          /// </summary>
          public class NumerWgSymboluDokumentuKey : Key<DeklaracjaKarmienie>
          {
            internal NumerWgSymboluDokumentuKey(Table table)
              : base(table)
            {
            }
            protected override object[] GetData(Row row, Record rec)
            {
              // The key is symbol plus sequence number with no row.ID, so that pair should
              // identify one declaration. For example, symbol "DK" with numer 5 finds a single row
              // through Find.
              return new object[] { ((DeklaracjaKarmienieRecord) rec).Numer.Symbol.TrimEnd(), ((DeklaracjaKarmienieRecord) rec).Numer.Numer };
            }

            /// <summary>
            /// An indexer, which gets records according to (Numer) Symbol
            /// </summary>
            /// <returns>A subtable of DeklaracjaKarmienie</returns>
            public SubTable<DeklaracjaKarmienie> this[string symbol]
            {
              get
              {
                // Passing only the symbol returns every declaration under that symbol, ordered by
                // sequence number.
                return new SubTable<DeklaracjaKarmienie>(this, symbol);
              }
            }

            /// <summary>
            /// An indexer, which gets record according to (Numer) Symbol, (Numer) Numer
            /// </summary>
            /// <returns>A DeklaracjaKarmienie</returns>
            public DeklaracjaKarmienie this[string symbol, int numer]
            {
              get
              {
                return Find(symbol, numer);
              }
            }
          }

          /// <summary>
          /// A class of key, which allows search DeklaracjaKarmienie records
          /// by referring to a Numer.
          /// </summary>
          public class NumerWgNumeruDokumentuKey : Key<DeklaracjaKarmienie>
          {
            internal NumerWgNumeruDokumentuKey(Table table)
              : base(table)
            {
            }
            protected override object[] GetData(Row row, Record rec)
            {
              // The full number alone forms this key, so Find returns at most one row. WgNumer
              // holds the same value with row.ID added and allows duplicates.
              return new object[] { ((DeklaracjaKarmienieRecord) rec).Numer.Pelny.TrimEnd() };
            }

            /// <summary>
            /// An indexer, which gets record according to (Numer) Pelny
            /// </summary>
            /// <returns>A DeklaracjaKarmienie</returns>
            public DeklaracjaKarmienie this[string pelny]
            {
              get
              {
                return Find(pelny);
              }
            }
          }

          /// <summary>
          /// A default constructor.
          /// </summary>
          protected DeklaracjaKarmienieTable() {}

          /// <summary>
          /// A relation, which allows search DeklaracjaKarmienie records
          /// by referring to a DefWniosku.
          /// </summary>
          public DeklaracjaKarmienieTable.DefinicjaRelation WgDefinicja
          {
        get
            {
          // Key objects are held per session and looked up by their key info, so each call returns
          // the session's shared instance.
          return (DeklaracjaKarmienieTable.DefinicjaRelation)Session.Keys[keyInfoDeklaracjaKarmienieDefinicja];
            }
          }
          
          /// <summary>
          /// A relation, which allows search DeklaracjaKarmienie records
          /// by referring to a Pracownik.
          /// </summary>
          public DeklaracjaKarmienieTable.PracownikRelation WgPracownik
          {
        get
            {
          return (DeklaracjaKarmienieTable.PracownikRelation)Session.Keys[keyInfoDeklaracjaKarmieniePracownik];
            }
          }
          
          /// <summary>
          /// A relation, which allows search DeklaracjaKarmienie records
          /// by referring to a Kierownik.
          /// </summary>
          public DeklaracjaKarmienieTable.KierownikRelation WgKierownik
          {
        get
            {
          return (DeklaracjaKarmienieTable.KierownikRelation)Session.Keys[keyInfoDeklaracjaKarmienieKierownik];
            }
          }
          
          /// <summary>
          /// A relation, which allows search DeklaracjaKarmienie records
          /// by referring to a WFWorkflow.
          /// </summary>
          public DeklaracjaKarmienieTable.WFWorkflowRelation WgWFWorkflow
          {
        get
            {
          return (DeklaracjaKarmienieTable.WFWorkflowRelation)Session.Keys[keyInfoDeklaracjaKarmienieWFWorkflow];
            }
          }
          
          /// <summary>
          /// A key, which allows search DeklaracjaKarmienie records
          /// by referring to a Numer.
          /// </summary>
          public DeklaracjaKarmienieTable.WgNumerKey WgNumer
          {
        get
            {
          return (DeklaracjaKarmienieTable.WgNumerKey)Session.Keys[keyInfoDeklaracjaKarmienieWgNumer];
            }
          }
          
          /// <summary>
          /// A key, which allows search DeklaracjaKarmienie records
          /// by referring to a Pracownik and WFWorkflow.
          /// </summary>
          public DeklaracjaKarmienieTable.WgPracownikWfWorkflowKey WgPracownikWfWorkflow
          {
        get
            {
          return (DeklaracjaKarmienieTable.WgPracownikWfWorkflowKey)Session.Keys[keyInfoDeklaracjaKarmienieWgPracownikWfWorkflow];
            }
          }
          
          /// <summary>
          /// A key, which allows search DeklaracjaKarmienie records
          /// by referring to a Pracownik and DefWniosku.
          /// </summary>
          public DeklaracjaKarmienieTable.WgPracownikDefinicjaKey WgPracownikDefinicja
          {
        get
            {
          return (DeklaracjaKarmienieTable.WgPracownikDefinicjaKey)Session.Keys[keyInfoDeklaracjaKarmienieWgPracownikDefinicja];
            }
          }
          
          /// <summary>
          /// A key, which allows search DeklaracjaKarmienie records
          /// by referring to a Pracownik, DefWniosku and WFWorkflow.
          /// </summary>
          public DeklaracjaKarmienieTable.WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
          {
        get
            {
          return (DeklaracjaKarmienieTable.WgPracownikDefinicjaWfWorkflowKey)Session.Keys[keyInfoDeklaracjaKarmienieWgPracownikDefinicjaWfWorkflow];
            }
          }
          
          /// <summary>
          /// A key, which allows search DeklaracjaKarmienie records
          /// by referring to a Numer.
          /// </summary>
          public DeklaracjaKarmienieTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
          {
        get
            {
          return (DeklaracjaKarmienieTable.NumerWgSymboluDokumentuKey)Session.Keys[keyInfoDeklaracjaKarmienieNumerWgSymboluDokumentu];
            }
          }
          
          /// <summary>
          /// A key, which allows search DeklaracjaKarmienie records
          /// by referring to a Numer.
          /// </summary>
          public DeklaracjaKarmienieTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
          {
        get
            {
          return (DeklaracjaKarmienieTable.NumerWgNumeruDokumentuKey)Session.Keys[keyInfoDeklaracjaKarmienieNumerWgNumeruDokumentu];
            }
          }
          
          /// <summary>
          /// Gets a module, which this table belongs to.
          /// </summary>
          public TimeTrackingModule Module
          {
            get
            {
              // The base property is typed as a general module. The cast returns it typed for this
              // module's members.
              return (TimeTrackingModule) base.Module;
            }
          }
          
          /// <summary>
          /// Casts this table to IQueryable of DeklaracjaKarmienie which allows usage of LINQ.
          /// </summary>
          public IQueryable<DeklaracjaKarmienie> AsQuery()
          {
            // The query is typed to DeklaracjaKarmienie, so LINQ can reach its typed members.
            return AsQuery<DeklaracjaKarmienie>();
          }
          
          /// <summary>
          /// Gets a single DeklaracjaKarmienie object which is identified by a given unique ID.
          /// </summary>
          /// <param name="id">A unique id</param>
          /// <returns>DeklaracjaKarmienie</returns>
          public new DeklaracjaKarmienie this [int id]
          {
            get
            {
              return (DeklaracjaKarmienie) base[id];
            }
          }
          
          /// <summary>
          /// Gets an array of objects which are identified by given unique IDs.
          /// </summary>
          /// <param name="ids">An array of unique ids</param>
          /// <returns>DeklaracjaKarmienie[]</returns>
          public new DeklaracjaKarmienie[] this [int[] ids]
          {
            get
            {
              // The cast from the base array is valid only if the base returns an array of
              // DeklaracjaKarmienie, as this override assumes.
              return (DeklaracjaKarmienie[]) base[ids];
            }
          }
          
          /// <summary>
          /// Gets a single DeklaracjaKarmienie object which is identified by a given guid.
          /// </summary>
          /// <param name="guid">A guid</param>
          /// <returns>DeklaracjaKarmienie</returns>
          public new DeklaracjaKarmienie this [System.Guid guid]
          {
            get
            {
              return (DeklaracjaKarmienie) base[guid];
            }
          }
          
          /// <summary>
          /// This method creates a new instance of the DeklaracjaKarmienie and returns it to the caller.
          /// </summary>
          /// <param name="creator">See <see cref="RowCreator"/></param>
          /// <returns>DeklaracjaKarmienie</returns>
          protected override Row CreateRow(RowCreator creator)
          {
            // Passing false creates the row without a record. The record is filled in later when
            // data is read.
            return new DeklaracjaKarmienie(creator, false);
          }

          /// <summary>
          /// The column names are identifiers, so they are excluded from translation.
          /// </summary>
          [global::Soneta.Langs.TranslateIgnoreAttribute()]
          protected sealed override void PrepareNames(StringBuilder names, string divider)
          {
            names.Append(divider); names.Append("Guid");
// Numer contributes its own column names under the "Numer" prefix. The order of names here must
// match the record's field layout.
CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
            names.Append(divider); names.Append("Symbol");
            names.Append(divider); names.Append("Data");
            names.Append(divider); names.Append("Definicja");
            names.Append(divider); names.Append("Pracownik");
            names.Append(divider); names.Append("Kierownik");
            names.Append(divider); names.Append("WFWorkflow");
            // The columns listed after this one have no accessors on the row class shown here.
            names.Append(divider); names.Append("StatusWniosku");
            names.Append(divider); names.Append("ZakonczonoPrzerwe");
            names.Append(divider); names.Append("DataAkceptacji");
            names.Append(divider); names.Append("DataZakonczenia");
          }
        }

      /// <summary>
      /// Formularz deklaracji karmienia piersią
      /// </summary>
      [CaptionAttribute("Deklaracja karmienia piersią")]
      public abstract partial class DeklaracjaKarmienieRow : GuidedRow, IRowInvoker
            {
          DeklaracjaKarmienieRecord record;
          /// <summary>
          /// Method is called whenever record data is read from the database.
          /// </summary>
          /// <param name="rec">See <see cref="Record"/></param>
          protected  override void AssignRecord(Record rec)
          {
            // The number sub-row shares this record's data. It must be reassigned each time,
            // including to null, or it would keep pointing at a previous record.
            record = (DeklaracjaKarmienieRecord) rec;
            ((CoreModule.NumerDokumentuRow) Numer).AssignRecord(record == null ? null : record.Numer);
          }
          /// <summary>
          /// Information about the number.
          /// </summary>
          [Category(@"Ogólne")]
          [DescriptionAttribute("Informacje o numerze wniosku")]
          public NumerDokumentu Numer
          { get; } = new NumerDokumentu();
          
          /// <summary>
          /// This method is called after row construction in the constructor.
          /// </summary>
          private void initializer()
          {
            ((SubRow) Numer).AssignParent(this, "Numer");
          }
          /// <summary>
          /// A default constructor.
          /// </summary>
          /// <param name="creator">See <see cref="RowCreator"/></param>
          protected DeklaracjaKarmienieRow(RowCreator creator)
            : base(false)
          {
            // This constructor, used when rows are loaded from the database, passes false to the
            // base and does not create a record. The record arrives later through AssignRecord.
            initializer();
          }
          /// <summary>
          /// A constructor which creates full GuidedRow and initalizes record fields from parameters passed to the constructor.
          /// </summary>
          /// <param name="definicja">See <see cref="DefWniosku"/></param>
          /// <param name="pracownik">See <see cref="Pracownik"/></param>
          protected DeklaracjaKarmienieRow(DefWniosku definicja, [RequiredAttribute] Pracownik pracownik)
            : base(true)
          {
            // The null check comes before initializer and GetRecord, so a missing employee leaves
            // no record allocated.
            if (pracownik == null) {
              throw new RequiredException(this, "Pracownik");
            }
            // Numer must be attached to this row as parent before GetRecord assigns its sub-record
            // through AssignRecord.
            initializer();
            GetRecord();
            /* assigning to relation ParentRow*/
            record.Definicja = definicja;
            record.Pracownik = pracownik;
          }
          /// <summary>
          /// Gets primary row assigned to this row.
          /// </summary>
          protected override Row PrimaryRow {
            get {
          // This row type has no primary row.
          return null;
            }
          }
          
          /// <summary>
          /// Pole domyślne numer
          /// </summary>
          [MaxLengthAttribute(SymbolLength)]
          public string Symbol
          {
            get {
          // Reads load the record on first access, so a freshly constructed row can be read before
          // any field has been assigned.
          if (record == null) {
            GetRecord();
          }
          return record.Symbol;
            }

            set {
          // The before-edit hook gets the value by ref, so a handler can rewrite it. Trimming and
          // the length check then apply to the rewritten value, not to the caller's.
          DeklaracjaKarmienieSchema.SymbolBeforeEdit?.Invoke((DeklaracjaKarmienie) this, ref value);
          
          // Trailing spaces are trimmed before the length check, so a value padded past
          // SymbolLength is still accepted if its content fits in 10 characters. For example,
          // "ABC" followed by 9 spaces is stored as "ABC".
          if (value != null) {
            value = value.TrimEnd();
          }
          if (value != null && value.Length > SymbolLength) {
            throw new ValueToLongException(this, "Symbol", SymbolLength);
          }
          // GetEdit is called only after validation. A value that is too long therefore throws
          // without putting the row into edit mode.
          GetEdit(record == null, false);
          record.Symbol = value;
          DeklaracjaKarmienieSchema.SymbolAfterEdit?.Invoke((DeklaracjaKarmienie) this);
            }
          }
          /// <summary>
          /// Data wniosku
          /// </summary>
          /// <remarks>This is the default date for the document</remarks>
          [Category(@"Ogólne")]
          [CaptionAttribute("Data dodania")]
          [DescriptionAttribute("Określa date dodania wniosku")]
          [RequiredAttribute()]
          public Date Data
          {
            get {
          if (record == null) {
            GetRecord();
          }
          return record.Data;
            }

            set {
          DeklaracjaKarmienieSchema.DataBeforeEdit?.Invoke((DeklaracjaKarmienie) this, ref value);
          // Date.MinValue stands for an unset date, so it is rejected as a missing required value.
          // The check runs after the hook, so a hook can replace MinValue with a real date.
          if (value == Date.MinValue) {
            throw new RequiredException(this, "Data");
          }
          GetEdit(record == null, false);
          record.Data = value;
          DeklaracjaKarmienieSchema.DataAfterEdit?.Invoke((DeklaracjaKarmienie) this);
            }
          }
          /// <summary>
          /// Definicja wniosku
          /// </summary>
          [Category(@"Ogólne")]
          [CaptionAttribute("Definicja wniosku")]
          [DescriptionAttribute("Definicja wniosku")]
          public DefWniosku Definicja
          {
            get {
          if (record == null) {
            GetRecord();
          }
          // GetRowReference resolves the stored reference through the ref field, so the record
          // field can hold an unresolved reference until first access.
          return (DefWniosku) GetRowReference(ref record.Definicja);
            }
          }
          /// <summary>
          /// Pole kto składa wniosek
          /// </summary>
          [Category(@"Ogólne")]
          [CaptionAttribute("Pracownik")]
          [DescriptionAttribute("Określa pracownika który składa wniosek")]
          [RequiredAttribute()]
          public virtual Pracownik Pracownik
          {
            get {
          if (record == null) {
            GetRecord();
          }
          return (Pracownik) GetRowReference(ref record.Pracownik);
            }
          }
          /// <summary>
          /// Pole kto akceptuje wniosek
          /// </summary>
          [Category(@"Ogólne")]
          [CaptionAttribute("Kierownik")]
          [DescriptionAttribute("Określa kierownika który akceptuje wniosek")]
          [RequiredAttribute()]
          public virtual Pracownik Kierownik
          {
            get {
          if (record == null) {
            GetRecord();
          }
          return (Pracownik) GetRowReference(ref record.Kierownik);
            }

            set {
          DeklaracjaKarmienieSchema.KierownikBeforeEdit?.Invoke((DeklaracjaKarmienie) this, ref value);
          // In this setter, unlike Symbol and Data, GetEdit runs before the null check. Passing
          // null enters edit mode first and then throws RequiredException.
          GetEdit(record == null, false);
          if (value == null) {
            throw new RequiredException(this, "Kierownik");
          }
          record.Kierownik = value;
          // Key sets are resynced only for rows attached to the table. A detached row is not
          // indexed yet, so its keys are built when it is added.
          if (State != RowState.Detached) {
            // The Kierownik value feeds only KierownikRelation, so that is the only key set that
            // must be rebuilt after a change.
            ResyncSet(keyInfoDeklaracjaKarmienieKierownik);
          }
          DeklaracjaKarmienieSchema.KierownikAfterEdit?.Invoke((DeklaracjaKarmienie) this);
            }
          }
          /// <summary>
          /// Proces workflow obsługujący wniosek
          /// </summary>
          [Category(@"Ogólne")]
          [CaptionAttribute("WFWorkflow")]
          [DescriptionAttribute("Określa proces workflow który obsługuje wniosek")]
          [RequiredAttribute()]
          public virtual WFWorkflow WFWorkflow
          {
            get {
          if (record == null) {
            GetRecord();
          }
          return (WFWorkflow) GetRowReference(ref record.WFWorkflow);
            }

            set {
          DeklaracjaKarmienieSchema.WFWorkflowBeforeEdit?.Invoke((DeklaracjaKarmienie) this, ref value);
          GetEdit(record == null, false);
          if (value == null) {
            throw new RequiredException(this, "WFWorkflow");
          }
          record.WFWorkflow = value;
          // WFWorkflow is part of three keys: WFWorkflowRelation, WgPracownikWfWorkflow and
          // WgPracownikDefinicjaWfWorkflow. Each must be resynced, or lookups through it would
          // return stale rows.
          if (State != RowState.Detached) {
            ResyncSet(keyInfoDeklaracjaKarmienieWFWorkflow);
            ResyncSet(keyInfoDeklaracjaKarmienieWgPracownikWfWorkflow);
            ResyncSet(keyInfoDeklaracjaKarmienieWgPracownikDefinicjaWfWorkflow);
          }
          DeklaracjaKarmienieSchema.WFWorkflowAfterEdit?.Invoke((DeklaracjaKarmienie) this);
            }
          }
          /// <summary>
          /// Status wniosku
          /// </summary>
          [Category(@"Ogólne")]
          [CaptionAttribute("Status")]
          [DescriptionAttribute("Określa aktualny status wniosku")]
          public StatusWniosku StatusWniosku
          {
            get {
          if (record == null) {
            GetRecord();
          }
          return record.StatusWniosku;
            }

            set {
          DeklaracjaKarmienieSchema.StatusWnioskuBeforeEdit?.Invoke((DeklaracjaKarmienie) this, ref value);
          GetEdit(record == null, false);
          // No validation is applied to the status beyond what the before-edit hook does, so any
          // StatusWniosku value is accepted.
          record.StatusWniosku = value;
          DeklaracjaKarmienieSchema.StatusWnioskuAfterEdit?.Invoke((DeklaracjaKarmienie) this);
            }
          }
          
          /// <summary>
          /// Maximum length of the Symbol.
          /// </summary>
          public const int SymbolLength = 10; 
            }
    }
}
