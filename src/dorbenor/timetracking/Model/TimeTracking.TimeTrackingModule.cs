/*
 * Registers handlers for the per-field before-edit and after-edit delegates of NowyEtatSchema and
 * for its row lifecycle, access-rights and read-only delegates, and defines the abstract table
 * that holds ZatrudnienieZewn rows. The table does not build its keys itself: each key property
 * fetches an object from Session.Keys using a key-info object and casts it to the matching key
 * class. Those key classes turn a record into the ordered values its rows are indexed by. Most
 * keys append the row ID so several rows can share a value, while the workflow relation returns a
 * single row. Typed indexers, AsQuery and CreateRow hand out ZatrudnienieZewn rows, and
 * PrepareNames writes the table's column names in order. Compiler warning 1591, about missing XML
 * documentation on public members, is off for the whole file.
 */
#pragma warning disable 1591

#region Using directives

using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.CRM;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Microsoft.CSharp.RuntimeBinder;
using Soneta.Ksiega;
using ExcelDataReader;

#endregion

namespace dorbenor.timetracking.Model
{
  #region TimeTrackingModule

  public partial class TimeTrackingModule : Module
  {
        
    public static partial class NowyEtatSchema 
    {  
      /// <summary>
      /// Delegate.Combine returns value unchanged while RodzajUmowyBeforeEdit is still null, and
      /// otherwise returns a new multicast delegate with value appended. Handlers therefore run in
      /// the order they were registered. Passing null leaves the field as it was, and registering
      /// the same handler twice makes it run twice. Before-edit delegates take the field's value
      /// type as their second type argument, here Int32.
      /// </summary>
      public static void AddRodzajUmowyBeforeEdit(RowDelegate<NowyEtatRow, System.Int32> value) {
          RodzajUmowyBeforeEdit = (RowDelegate<NowyEtatRow, System.Int32>)Delegate.Combine(RodzajUmowyBeforeEdit, value); 
      }
      /// <summary>
      /// After-edit delegates take only the row and no value argument, so one handler type fits
      /// every field's after-edit list.
      /// </summary>
      public static void AddRodzajUmowyAfterEdit(RowDelegate<NowyEtatRow> value) {
          RodzajUmowyAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(RodzajUmowyAfterEdit, value); 
      }
      /// <summary>
      /// Wymiar is a Soneta Fraction, so handlers receive the numerator and denominator together as
      /// one value.
      /// </summary>
      public static void AddWymiarBeforeEdit(RowDelegate<NowyEtatRow, Soneta.Types.Fraction> value) {
          WymiarBeforeEdit = (RowDelegate<NowyEtatRow, Soneta.Types.Fraction>)Delegate.Combine(WymiarBeforeEdit, value); 
      }
      public static void AddWymiarAfterEdit(RowDelegate<NowyEtatRow> value) {
          WymiarAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(WymiarAfterEdit, value); 
      }
      /// <summary>
      /// The same Combine pattern is used for every field below; only the field name and the value
      /// type in the before-edit signature change.
      /// </summary>
      public static void AddCzyZaPracownikaBeforeEdit(RowDelegate<NowyEtatRow, System.Boolean> value) {
          CzyZaPracownikaBeforeEdit = (RowDelegate<NowyEtatRow, System.Boolean>)Delegate.Combine(CzyZaPracownikaBeforeEdit, value); 
      }
      public static void AddCzyZaPracownikaAfterEdit(RowDelegate<NowyEtatRow> value) {
          CzyZaPracownikaAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(CzyZaPracownikaAfterEdit, value); 
      }
      /// <summary>
      /// Handlers receive a Pracownik here; ZastepowanyBeforeEdit below uses the same value type.
      /// </summary>
      public static void AddZaPracownikaBeforeEdit(RowDelegate<NowyEtatRow, Soneta.Kadry.Pracownik> value) {
          ZaPracownikaBeforeEdit = (RowDelegate<NowyEtatRow, Soneta.Kadry.Pracownik>)Delegate.Combine(ZaPracownikaBeforeEdit, value); 
      }
      public static void AddZaPracownikaAfterEdit(RowDelegate<NowyEtatRow> value) {
          ZaPracownikaAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(ZaPracownikaAfterEdit, value); 
      }
      public static void AddZastepowanyBeforeEdit(RowDelegate<NowyEtatRow, Soneta.Kadry.Pracownik> value) {
          ZastepowanyBeforeEdit = (RowDelegate<NowyEtatRow, Soneta.Kadry.Pracownik>)Delegate.Combine(ZastepowanyBeforeEdit, value); 
      }
      public static void AddZastepowanyAfterEdit(RowDelegate<NowyEtatRow> value) {
          ZastepowanyAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(ZastepowanyAfterEdit, value); 
      }
      /// <summary>
      /// The start and end of the employment period are separate Date fields, each with its own
      /// before-edit and after-edit lists.
      /// </summary>
      public static void AddOkresZatrudnieniaOdBeforeEdit(RowDelegate<NowyEtatRow, Soneta.Types.Date> value) {
          OkresZatrudnieniaOdBeforeEdit = (RowDelegate<NowyEtatRow, Soneta.Types.Date>)Delegate.Combine(OkresZatrudnieniaOdBeforeEdit, value); 
      }
      public static void AddOkresZatrudnieniaOdAfterEdit(RowDelegate<NowyEtatRow> value) {
          OkresZatrudnieniaOdAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(OkresZatrudnieniaOdAfterEdit, value); 
      }
      public static void AddOkresZatrudnieniaDoBeforeEdit(RowDelegate<NowyEtatRow, Soneta.Types.Date> value) {
          OkresZatrudnieniaDoBeforeEdit = (RowDelegate<NowyEtatRow, Soneta.Types.Date>)Delegate.Combine(OkresZatrudnieniaDoBeforeEdit, value); 
      }
      public static void AddOkresZatrudnieniaDoAfterEdit(RowDelegate<NowyEtatRow> value) {
          OkresZatrudnieniaDoAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(OkresZatrudnieniaDoAfterEdit, value); 
      }
      /// <summary>
      /// GodzinowaStawka is a Boolean flag, kept separate from the Currency field StawkaGodzinowa
      /// whose registration follows.
      /// </summary>
      public static void AddGodzinowaStawkaBeforeEdit(RowDelegate<NowyEtatRow, System.Boolean> value) {
          GodzinowaStawkaBeforeEdit = (RowDelegate<NowyEtatRow, System.Boolean>)Delegate.Combine(GodzinowaStawkaBeforeEdit, value); 
      }
      public static void AddGodzinowaStawkaAfterEdit(RowDelegate<NowyEtatRow> value) {
          GodzinowaStawkaAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(GodzinowaStawkaAfterEdit, value); 
      }
      /// <summary>
      /// Both StawkaGodzinowa and Stawka are Currency values, so their before-edit handlers get the
      /// amount together with its currency.
      /// </summary>
      public static void AddStawkaGodzinowaBeforeEdit(RowDelegate<NowyEtatRow, Soneta.Types.Currency> value) {
          StawkaGodzinowaBeforeEdit = (RowDelegate<NowyEtatRow, Soneta.Types.Currency>)Delegate.Combine(StawkaGodzinowaBeforeEdit, value); 
      }
      public static void AddStawkaGodzinowaAfterEdit(RowDelegate<NowyEtatRow> value) {
          StawkaGodzinowaAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(StawkaGodzinowaAfterEdit, value); 
      }
      public static void AddStawkaBeforeEdit(RowDelegate<NowyEtatRow, Soneta.Types.Currency> value) {
          StawkaBeforeEdit = (RowDelegate<NowyEtatRow, Soneta.Types.Currency>)Delegate.Combine(StawkaBeforeEdit, value); 
      }
      public static void AddStawkaAfterEdit(RowDelegate<NowyEtatRow> value) {
          StawkaAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(StawkaAfterEdit, value); 
      }
      public static void AddSalonBeforeEdit(RowDelegate<NowyEtatRow, System.String> value) {
          SalonBeforeEdit = (RowDelegate<NowyEtatRow, System.String>)Delegate.Combine(SalonBeforeEdit, value); 
      }
      public static void AddSalonAfterEdit(RowDelegate<NowyEtatRow> value) {
          SalonAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(SalonAfterEdit, value); 
      }
      public static void AddSamochodSluzbowyBeforeEdit(RowDelegate<NowyEtatRow, System.Boolean> value) {
          SamochodSluzbowyBeforeEdit = (RowDelegate<NowyEtatRow, System.Boolean>)Delegate.Combine(SamochodSluzbowyBeforeEdit, value); 
      }
      public static void AddSamochodSluzbowyAfterEdit(RowDelegate<NowyEtatRow> value) {
          SamochodSluzbowyAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(SamochodSluzbowyAfterEdit, value); 
      }
      /// <summary>
      /// This field's value is the SamochodSluzbowyKwota enum from dorbenor.timetracking.Enums, not
      /// a Currency amount.
      /// </summary>
      public static void AddSamochodSluzbowyKwotaBeforeEdit(RowDelegate<NowyEtatRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota> value) {
          SamochodSluzbowyKwotaBeforeEdit = (RowDelegate<NowyEtatRow, dorbenor.timetracking.Enums.SamochodSluzbowyKwota>)Delegate.Combine(SamochodSluzbowyKwotaBeforeEdit, value); 
      }
      public static void AddSamochodSluzbowyKwotaAfterEdit(RowDelegate<NowyEtatRow> value) {
          SamochodSluzbowyKwotaAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(SamochodSluzbowyKwotaAfterEdit, value); 
      }
      public static void AddSamochodSluzbowyOdBeforeEdit(RowDelegate<NowyEtatRow, Soneta.Types.Date> value) {
          SamochodSluzbowyOdBeforeEdit = (RowDelegate<NowyEtatRow, Soneta.Types.Date>)Delegate.Combine(SamochodSluzbowyOdBeforeEdit, value); 
      }
      public static void AddSamochodSluzbowyOdAfterEdit(RowDelegate<NowyEtatRow> value) {
          SamochodSluzbowyOdAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(SamochodSluzbowyOdAfterEdit, value); 
      }
      /// <summary>
      /// Uzasadnienie is a MemoText, the Soneta type for long text.
      /// </summary>
      public static void AddUzasadnienieBeforeEdit(RowDelegate<NowyEtatRow, Soneta.Business.MemoText> value) {
          UzasadnienieBeforeEdit = (RowDelegate<NowyEtatRow, Soneta.Business.MemoText>)Delegate.Combine(UzasadnienieBeforeEdit, value); 
      }
      public static void AddUzasadnienieAfterEdit(RowDelegate<NowyEtatRow> value) {
          UzasadnienieAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(UzasadnienieAfterEdit, value); 
      }
      public static void AddWakatBudzetBeforeEdit(RowDelegate<NowyEtatRow, System.Boolean> value) {
          WakatBudzetBeforeEdit = (RowDelegate<NowyEtatRow, System.Boolean>)Delegate.Combine(WakatBudzetBeforeEdit, value); 
      }
      public static void AddWakatBudzetAfterEdit(RowDelegate<NowyEtatRow> value) {
          WakatBudzetAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(WakatBudzetAfterEdit, value); 
      }
      /// <summary>
      /// Handlers receive the Wakat object itself, which is a separate field from the WakatBudzet
      /// Boolean.
      /// </summary>
      public static void AddWakatBeforeEdit(RowDelegate<NowyEtatRow, Wakat> value) {
          WakatBeforeEdit = (RowDelegate<NowyEtatRow, Wakat>)Delegate.Combine(WakatBeforeEdit, value); 
      }
      public static void AddWakatAfterEdit(RowDelegate<NowyEtatRow> value) {
          WakatAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(WakatAfterEdit, value); 
      }
      public static void AddPracownikPowracajacyBeforeEdit(RowDelegate<NowyEtatRow, System.Boolean> value) {
          PracownikPowracajacyBeforeEdit = (RowDelegate<NowyEtatRow, System.Boolean>)Delegate.Combine(PracownikPowracajacyBeforeEdit, value); 
      }
      public static void AddPracownikPowracajacyAfterEdit(RowDelegate<NowyEtatRow> value) {
          PracownikPowracajacyAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(PracownikPowracajacyAfterEdit, value); 
      }
      /// <summary>
      /// The returning employee's code is a plain String, paired with the Boolean
      /// PracownikPowracajacy flag above.
      /// </summary>
      public static void AddKodPracownikaPowracajacegoBeforeEdit(RowDelegate<NowyEtatRow, System.String> value) {
          KodPracownikaPowracajacegoBeforeEdit = (RowDelegate<NowyEtatRow, System.String>)Delegate.Combine(KodPracownikaPowracajacegoBeforeEdit, value); 
      }
      public static void AddKodPracownikaPowracajacegoAfterEdit(RowDelegate<NowyEtatRow> value) {
          KodPracownikaPowracajacegoAfterEdit = (RowDelegate<NowyEtatRow>)Delegate.Combine(KodPracownikaPowracajacegoAfterEdit, value); 
      }
      // events
      public static void AddOnLoaded(RowDelegate<NowyEtatRow> value) {
          // From here on the lists are row-level rather than field-level, and every handler
          // receives only the NowyEtatRow.
          OnLoaded = (RowDelegate<NowyEtatRow>)Delegate.Combine(OnLoaded, value); 
      }
      public static void AddOnAdded(RowDelegate<NowyEtatRow> value) {
          OnAdded = (RowDelegate<NowyEtatRow>)Delegate.Combine(OnAdded, value); 
      }
      public static void AddOnEditing(RowDelegate<NowyEtatRow> value) {
          OnEditing = (RowDelegate<NowyEtatRow>)Delegate.Combine(OnEditing, value); 
      }
      public static void AddOnDeleting(RowDelegate<NowyEtatRow> value) {
          OnDeleting = (RowDelegate<NowyEtatRow>)Delegate.Combine(OnDeleting, value); 
      }
      public static void AddOnDeleted(RowDelegate<NowyEtatRow> value) {
          OnDeleted = (RowDelegate<NowyEtatRow>)Delegate.Combine(OnDeleted, value); 
      }
      public static void AddOnRepacked(RowDelegate<NowyEtatRow> value) {
          OnRepacked = (RowDelegate<NowyEtatRow>)Delegate.Combine(OnRepacked, value); 
      }
      /// <summary>
      /// Access-rights lists use RowAccessRightsDelegate, so their handlers have a different
      /// signature from the row event lists above.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<NowyEtatRow> value) {
          OnCalcObjectRight = (RowAccessRightsDelegate<NowyEtatRow>)Delegate.Combine(OnCalcObjectRight, value); 
      }
      /// <summary>
      /// This list has the same signature as OnCalcObjectRight, but it is stored in its own field.
      /// </summary>
      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<NowyEtatRow> value) {
          OnCalcParentsObjectRight = (RowAccessRightsDelegate<NowyEtatRow>)Delegate.Combine(OnCalcParentsObjectRight, value); 
      }
      /// <summary>
      /// Read-only handlers use RowReadOnlyDelegate, the third delegate shape in this class.
      /// </summary>
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<NowyEtatRow> value) {
          OnCalcReadOnly = (RowReadOnlyDelegate<NowyEtatRow>)Delegate.Combine(OnCalcReadOnly, value); 
      }
    }
    #region ZatrudnienieZewnTable

    public abstract partial class ZatrudnienieZewnTable : GuidedTable
    {
        #region Construct / Dispose
        

        /// <summary>
        /// The constructor is protected and the class is abstract, so only a derived class can
        /// create this table.
        /// </summary>
        protected ZatrudnienieZewnTable() { }


        /// <summary>
        /// Each access looks up Session.Keys again and casts the result, so a key belongs to the
        /// session rather than to this table. If the stored object is not a DefinicjaRelation, the
        /// cast throws InvalidCastException.
        /// </summary>
        public DefinicjaRelation WgDefinicja { get {return (DefinicjaRelation)Session.Keys[keyInfoZatrudnienieZewnDefinicja]; } }

        /// <summary>
        /// The Wnioskujacy, Kierownik and KierownikBackup properties each read their own key-info
        /// entry, although all three index a Pracownik.
        /// </summary>
        public WnioskujacyRelation WgWnioskujacy { get {return (WnioskujacyRelation)Session.Keys[keyInfoZatrudnienieZewnWnioskujacy]; } }

        public KierownikRelation WgKierownik { get {return (KierownikRelation)Session.Keys[keyInfoZatrudnienieZewnKierownik]; } }

        public KierownikBackupRelation WgKierownikBackup { get {return (KierownikBackupRelation)Session.Keys[keyInfoZatrudnienieZewnKierownikBackup]; } }

        /// <summary>
        /// This returns the unique per-workflow relation, which is a different session key from
        /// WgWfWorkflow further down.
        /// </summary>
        public WFWorkflowRelation WgWFWorkflow { get {return (WFWorkflowRelation)Session.Keys[keyInfoZatrudnienieZewnWFWorkflow]; } }

        public PracownikRelation WgPracownik { get {return (PracownikRelation)Session.Keys[keyInfoZatrudnienieZewnPracownik]; } }

        public WydzialRelation WgWydzial { get {return (WydzialRelation)Session.Keys[keyInfoZatrudnienieZewnWydzial]; } }

        /// <summary>
        /// WgNumer returns the key that indexes trimmed full document numbers, defined below as
        /// WgNumerKey.
        /// </summary>
        public WgNumerKey WgNumer { get {return (WgNumerKey)Session.Keys[keyInfoZatrudnienieZewnWgNumer]; } }

        /// <summary>
        /// The class of this key is not defined in this file. It is read from Session.Keys with its
        /// own key-info entry, separate from WgWFWorkflow.
        /// </summary>
        public WgWfWorkflowKey WgWfWorkflow { get {return (WgWfWorkflowKey)Session.Keys[keyInfoZatrudnienieZewnWgWfWorkflow]; } }

        /// <summary>
        /// The two document-number keys follow the same lookup-and-cast pattern, each with its own
        /// key-info entry.
        /// </summary>
        public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu { get {return (NumerWgSymboluDokumentuKey)Session.Keys[keyInfoZatrudnienieZewnNumerWgSymboluDokumentu]; } }

        public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu { get {return (NumerWgNumeruDokumentuKey)Session.Keys[keyInfoZatrudnienieZewnNumerWgNumeruDokumentu]; } }
    
        /// <summary>
        /// The module is cast to TimeTrackingModule so callers can reach module members without
        /// casting themselves.
        /// </summary>
        public TimeTrackingModule Module { get {return (TimeTrackingModule)base.Module; } }
        #endregion

        #region Keys

        #region DefinicjaRelation
        /// <summary>
        /// Indexes rows by their DefWniosku definition, so all rows sharing one definition can be
        /// listed together.
        /// </summary>
        public class DefinicjaRelation: Key<ZatrudnienieZewn>
        {
            internal DefinicjaRelation(Table table) : base (table) {}
            
            /// <summary>
            /// The record value comes first and row.ID second. Rows with the same Definicja
            /// therefore still produce distinct entries, ordered by ID within that definition.
            /// </summary>
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZatrudnienieZewnRecord)rec).Definicja, row.ID };
            }
            
            /// <summary>
            /// Each call builds a new SubTable limited to the given definition. It can hold any
            /// number of rows, including none.
            /// </summary>
            public SubTable<ZatrudnienieZewn> this [dorbenor.timetracking.Core.DefWniosku definicja]
            {
                get {return new SubTable<ZatrudnienieZewn>(this, definicja); }
            }
        }
        #endregion

        #region WnioskujacyRelation
        /// <summary>
        /// This has the same layout as DefinicjaRelation, but it groups rows by the requesting
        /// Pracownik.
        /// </summary>
        public class WnioskujacyRelation: Key<ZatrudnienieZewn>
        {
            internal WnioskujacyRelation(Table table) : base (table) {}
            
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZatrudnienieZewnRecord)rec).Wnioskujacy, row.ID };
            }
            
            public SubTable<ZatrudnienieZewn> this [Soneta.Kadry.Pracownik wnioskujacy]
            {
                get {return new SubTable<ZatrudnienieZewn>(this, wnioskujacy); }
            }
        }
        #endregion

        #region KierownikRelation
        /// <summary>
        /// This groups rows by the Kierownik Pracownik. The key data is the value followed by the
        /// row ID, as in the other relations.
        /// </summary>
        public class KierownikRelation: Key<ZatrudnienieZewn>
        {
            internal KierownikRelation(Table table) : base (table) {}
            
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZatrudnienieZewnRecord)rec).Kierownik, row.ID };
            }
            
            public SubTable<ZatrudnienieZewn> this [Soneta.Kadry.Pracownik kierownik]
            {
                get {return new SubTable<ZatrudnienieZewn>(this, kierownik); }
            }
        }
        #endregion

        #region KierownikBackupRelation
        /// <summary>
        /// This groups rows by KierownikBackup, a separate Pracownik field from Kierownik.
        /// </summary>
        public class KierownikBackupRelation: Key<ZatrudnienieZewn>
        {
            internal KierownikBackupRelation(Table table) : base (table) {}
            
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZatrudnienieZewnRecord)rec).KierownikBackup, row.ID };
            }
            
            public SubTable<ZatrudnienieZewn> this [Soneta.Kadry.Pracownik kierownikbackup]
            {
                get {return new SubTable<ZatrudnienieZewn>(this, kierownikbackup); }
            }
        }
        #endregion

        #region WFWorkflowRelation
        /// <summary>
        /// Unlike the other relations, this key maps one workflow to one row.
        /// </summary>
        public class WFWorkflowRelation : Key<ZatrudnienieZewn>
        {
            internal WFWorkflowRelation(Table table) : base (table) {}
            
            protected override object[] GetData(Row row, Record rec)
            {
                // Because row.ID is not appended, the key value is the WFWorkflow alone, so two
                // rows with the same workflow cannot be told apart by this key.
                return new object[] { ((ZatrudnienieZewnRecord)rec).WFWorkflow };
            }
            
            /// <summary>
            /// The indexer calls Find and returns a single ZatrudnienieZewn instead of a SubTable,
            /// in line with the one-row-per-workflow layout of GetData.
            /// </summary>
            public ZatrudnienieZewn this [Soneta.Workflow.WFWorkflow wfworkflow]
            {
                get {return Find(wfworkflow); }
            }
        }
        #endregion

        #region PracownikRelation
        /// <summary>
        /// This groups rows by the Pracownik field, using the value plus row.ID pattern so one
        /// employee can have many rows.
        /// </summary>
        public class PracownikRelation: Key<ZatrudnienieZewn>
        {
            internal PracownikRelation(Table table) : base (table) {}
            
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZatrudnienieZewnRecord)rec).Pracownik, row.ID };
            }
            
            public SubTable<ZatrudnienieZewn> this [Soneta.Kadry.Pracownik pracownik]
            {
                get {return new SubTable<ZatrudnienieZewn>(this, pracownik); }
            }
        }
        #endregion

        #region WydzialRelation
        /// <summary>
        /// This groups rows by Soneta.Kadry.Wydzial. The type differs from the Pracownik-based
        /// relations, but the layout is the same.
        /// </summary>
        public class WydzialRelation: Key<ZatrudnienieZewn>
        {
            internal WydzialRelation(Table table) : base (table) {}
            
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZatrudnienieZewnRecord)rec).Wydzial, row.ID };
            }
            
            public SubTable<ZatrudnienieZewn> this [Soneta.Kadry.Wydzial wydzial]
            {
                get {return new SubTable<ZatrudnienieZewn>(this, wydzial); }
            }
        }
        #endregion

        #region WgNumerKey
        /// <summary>
        /// Indexes rows by the text of their full document number.
        /// </summary>
        public class WgNumerKey: Key<ZatrudnienieZewn>
        {
            internal WgNumerKey(Table table) : base (table) {}
            
            protected override object[] GetData(Row row, Record rec)
            {
                // Trailing whitespace is removed before indexing, so a Numer.Pelny of "WN/5   " is
                // stored as "WN/5". Adding row.ID still allows several rows with the same trimmed
                // number.
                return new object[] { ((ZatrudnienieZewnRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
            }
            
            /// <summary>
            /// The string passed in is matched against the trimmed numbers, and the result is a
            /// SubTable because the key does not force numbers to be unique.
            /// </summary>
            public SubTable<ZatrudnienieZewn> this [System.String numer_pelny]
            {
                get {return new SubTable<ZatrudnienieZewn>(this, numer_pelny); }
            }
        }
        #endregion
        #endregion

        #region API

        /// <summary>
        /// This is a typed shortcut that fixes the generic argument of the base AsQuery to
        /// ZatrudnienieZewn.
        /// </summary>
        public IQueryable<ZatrudnienieZewn> AsQuery() { return AsQuery<ZatrudnienieZewn>(); }

        /// <summary>
        /// This hides the base indexer and casts the row looked up by integer ID to
        /// ZatrudnienieZewn.
        /// </summary>
        public new ZatrudnienieZewn this[int id] { get {return (ZatrudnienieZewn)base[id]; } }

        /// <summary>
        /// This casts the whole array returned by the base indexer to ZatrudnienieZewn[] in one
        /// step instead of casting element by element.
        /// </summary>
        public new ZatrudnienieZewn[] this[int[] ids] { get {return (ZatrudnienieZewn[])base[ids]; } }

        /// <summary>
        /// This looks up a row by its Guid, which fits the GuidedTable base, and casts the result
        /// the same way as the integer indexer.
        /// </summary>
        public new ZatrudnienieZewn this[Guid guid] { get {return (ZatrudnienieZewn)base[guid]; } }

        /// <summary>
        /// This is the factory the base table calls to build each row, so every row of this table
        /// is a ZatrudnienieZewn built from the given RowCreator.
        /// </summary>
        protected override Row CreateRow(RowCreator creator) 
        { 
            return new ZatrudnienieZewn(creator); 
        }

        /// <summary>
        /// The method is sealed so derived tables cannot change the column list. Every name is
        /// appended after the divider, so with divider "," the text starts with ",Guid".
        /// </summary>
        [Soneta.Langs.TranslateIgnore]
        sealed protected override void PrepareNames(StringBuilder names, string divider)
        {
            names.Append(divider); names.Append("Guid");
            // Numer is a nested document-number record whose names come from
            // NumerDokumentuRecord.PrepareNames. That call gets divider+"Numer" as its divider, so
            // with "," it receives ",Numer".
            CoreModule.NumerDokumentuRecord.PrepareNames(names, divider+"Numer");
            names.Append(divider); names.Append("Symbol");
            names.Append(divider); names.Append("Data");
            names.Append(divider); names.Append("DataAkceptacji");
            names.Append(divider); names.Append("Definicja");
            names.Append(divider); names.Append("Wnioskujacy");
            names.Append(divider); names.Append("Kierownik");
            names.Append(divider); names.Append("KierownikBackup");
            names.Append(divider); names.Append("WFWorkflow");
            names.Append(divider); names.Append("StatusWniosku");
            names.Append(divider); names.Append("Pracownik");
            names.Append(divider); names.Append("RodzajZatrudnienia");
            // The column name is written exactly as spelled here, so it must stay as it is.
            names.Append(divider); names.Append("DataOstatniejAktuazliacji");
            names.Append(divider); names.Append("Imie");
            names.Append(divider); names.Append("Nazwisko");
            names.Append(divider); names.Append("DataUrodzenia");
            names.Append(divider); names.Append("PESEL");
            names.Append(divider); names.Append("Salon");
            names.Append(divider); names.Append("Stanowisko");
            names.Append(divider); names.Append("RodzajUmowy");
            // The employment period takes two columns, a From and a To.
            names.Append(divider); names.Append("OkresZatrudnieniaFrom");
            names.Append(divider); names.Append("OkresZatrudnieniaTo");
            // The Fraction Wymiar is written as two columns, a numerator and a denominator.
            names.Append(divider); names.Append("WymiarNum");
            names.Append(divider); names.Append("WymiarDen");
            names.Append(divider); names.Append("Wydzial");
            // Each Currency field takes two columns, the amount followed by the currency symbol.
            // The same layout holds for StawkaGodzinowa and both Premia bounds below.
            names.Append(divider); names.Append("StawkaValue");
            names.Append(divider); names.Append("StawkaSymbol");
            // GodzinowaStawka is one Boolean column, placed before the two StawkaGodzinowa
            // columns.
            names.Append(divider); names.Append("GodzinowaStawka");
            names.Append(divider); names.Append("StawkaGodzinowaValue");
            names.Append(divider); names.Append("StawkaGodzinowaSymbol");
            // PremiaOd and PremiaDo each take a Value and a Symbol column, so the bonus range uses
            // four names in total.
            names.Append(divider); names.Append("PremiaOdValue");
            names.Append(divider); names.Append("PremiaOdSymbol");
            names.Append(divider); names.Append("PremiaDoValue");
            names.Append(divider); names.Append("PremiaDoSymbol");
            // The company car is described by three columns: the flag, the SamochodSluzbowyKwota
            // value and the start date.
            names.Append(divider); names.Append("SamochodSluzbowy");
            names.Append(divider); names.Append("SamochodSluzbowyKwota");
            // SamochodSluzbowyOd is the last name appended, so it ends the generated column list.
            names.Append(divider); names.Append("SamochodSluzbowyOd");
        
        }
    
        #endregion API
    }
    #endregion
  }
  #endregion


  
} // namespace

#pragma warning restore 1591
