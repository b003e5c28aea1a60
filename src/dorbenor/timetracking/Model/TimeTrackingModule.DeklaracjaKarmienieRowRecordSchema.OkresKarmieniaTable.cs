/*
 * Declares the declaration row class and its OkresKarmienia table. Property getters load the
 * backing record on first use. Setters pass the new value through a before-edit hook, write the
 * field and then fire an after-edit hook. Lifecycle events, access rights and the read-only flag
 * are forwarded to static multicast delegates in DeklaracjaKarmienieSchema, so other code can
 * extend behaviour by registering handlers there. DeklaracjaKarmienieRecord holds the stored field
 * values and reads them in a fixed order from a RecordReader. OkresKarmieniaTable gives typed
 * lookups, a row factory, the column name list and four keys that it takes from the session's key
 * registry.
 */
using System;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Ksiega;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Langs;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Core;
using System.ComponentModel;
namespace dorbenor.timetracking.Model
{
    using dorbenor.timetracking;
   
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public abstract partial class DeklaracjaKarmienieRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {
            /// <summary>
            /// Checks on save that Data was set; it is registered for new rows in OnAdded.
            /// </summary>
            private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal DataRequiredVerifier(Soneta.Business.IRow row) : base(row, "Data")
                {
                }

                /// <summary>
                /// Date.MinValue is the value of an unset date, so a row whose Data was never
                /// assigned fails this check, while any real date passes.
                /// </summary>
                protected override bool IsValid()
                {
                    return ((DeklaracjaKarmienieRow)this.Row).Data != Soneta.Types.Date.MinValue;
                }
            }
            /// <summary>
            /// Flag stored in the record's ZakonczonoPrzerwe field; it follows the same
            /// load-on-read and hook-on-write pattern as the other editable properties here.
            /// </summary>
            public bool ZakonczonoPrzerwe
            {
                get
                {
                    // On first access the record is not loaded yet, so GetRecord is called to fill
                    // it before the field is read; without this the read below would meet a null
                    // record.
                    if (this.record == null)
                        base.GetRecord();
                    return this.record.ZakonczonoPrzerwe;
                }
                set
                {
                    // The before-edit handlers get the value by ref, so they can replace it before
                    // it is stored. Each handler sees the value left by the previous one, in the
                    // order they were added.
                    DeklaracjaKarmienieSchema.ZakonczonoPrzerweBeforeEdit?.Invoke(this, ref value);
                    // Tells the base row whether the record is still unloaded before editing
                    // begins, so the assignment below has a record to write into.
                    base.GetEdit(this.record == null, false);
                    this.record.ZakonczonoPrzerwe = value;
                    // Runs after the field holds the new value, so handlers read the updated
                    // state.
                    DeklaracjaKarmienieSchema.ZakonczonoPrzerweAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Same pattern as ZakonczonoPrzerwe: the getter loads the record if needed, and the
            /// setter runs DataAkceptacjiBeforeEdit, writes the field, then runs
            /// DataAkceptacjiAfterEdit.
            /// </summary>
            [Description("Określa date akceptacji wniosku"), Category("Ogólne"), CaptionAttribute("Data akceptacji")]
            public Soneta.Types.Date DataAkceptacji
            {
                get
                {
                    if (this.record == null)
                        base.GetRecord();
                    return this.record.DataAkceptacji;
                }
                set
                {
                    DeklaracjaKarmienieSchema.DataAkceptacjiBeforeEdit?.Invoke(this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.DataAkceptacji = value;
                    DeklaracjaKarmienieSchema.DataAkceptacjiAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Same load-on-read and hooked-write pattern, using the DataZakonczenia hooks.
            /// </summary>
            [Description("Określa date zakończenia"), Category("Ogólne"), CaptionAttribute("Data zakończenia deklaracji")]
            public Soneta.Types.Date DataZakonczenia
            {
                get
                {
                    if (this.record == null)
                        base.GetRecord();
                    return this.record.DataZakonczenia;
                }
                set
                {
                    DeklaracjaKarmienieSchema.DataZakonczeniaBeforeEdit?.Invoke(this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.DataZakonczenia = value;
                    DeklaracjaKarmienieSchema.DataZakonczeniaAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Child rows from the TimeTrackingCore module's ZmianyIWniosek table that point at
            /// this declaration.
            /// </summary>
            [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
            {
                get
                {
                    // The module table is cast to its concrete type to reach its WgWniosek key.
                    // The key then builds a subtable restricted to rows whose parent is this row.
                    // A new subtable object is created on every read.
                    return ((Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((Soneta.Business.Key)((dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable)this.Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek).CreateSubTable((Soneta.Business.Row)this));
                }
            }
            /// <summary>
            /// Child ZmianyWniosek rows of this declaration, taken through the
            /// WgDeklaracjaKarmienie key of this module's ZmianyWnioski table.
            /// </summary>
            [ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "DeklaracjaKarmienie")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Model.ZmianyWniosek> ZmianyWnioski
            {
                get
                {
                    return ((Soneta.Business.SubTable<dorbenor.timetracking.Model.ZmianyWniosek>)((Soneta.Business.Key)this.Table.Module.ZmianyWnioski.WgDeklaracjaKarmienie).CreateSubTable((Soneta.Business.Row)this));
                }
            }
            /// <summary>
            /// Child OkresKarmienia rows of this declaration. The subtable comes from the
            /// WgDeklaracjaKarmienie relation declared further down in OkresKarmieniaTable, so its
            /// rows are ordered by their ID.
            /// </summary>
            [ChildTable("OkresKarmienia", "dorbenor.timetracking.Model.OkresKarmienia", "DeklaracjaKarmienie")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Model.OkresKarmienia> OkresyKarmienia
            {
                get
                {
                    return ((Soneta.Business.SubTable<dorbenor.timetracking.Model.OkresKarmienia>)((Soneta.Business.Key)this.Table.Module.OkresyKarmienia.WgDeklaracjaKarmienie).CreateSubTable((Soneta.Business.Row)this));
                }
            }
            /// <summary>
            /// Hides the base Table with a typed version. The cast fails if the row belongs to a
            /// table of another type.
            /// </summary>
            [Browsable(false)]
            public new dorbenor.timetracking.Model.DeklKarmienia Table
            {
                get
                {
                    return (dorbenor.timetracking.Model.DeklKarmienia)base.Table;
                }
            }
            /// <summary>
            /// Reaches the module through the typed Table, so it carries the same cast.
            /// </summary>
            [Browsable(false)]
            public dorbenor.timetracking.Model.TimeTrackingModule Module
            {
                get
                {
                    return this.Table.Module;
                }
            }
            /// <summary>
            /// Points the base row at the module's table description for declarations.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    return DeklKarmieniaTableInfo;
                }
            }
            /// <summary>
            /// Sealed, so the rights come from CalcObjectRight first and can then only be adjusted
            /// by OnCalcObjectRight handlers, which receive the value by ref.
            /// </summary>
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                var rights = this.CalcObjectRight();
                DeklaracjaKarmienieSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }
            /// <summary>
            /// Same pattern as GetObjectRight, but for the rights derived from parent rows.
            /// </summary>
            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                var right = this.CalcParentsObjectRight();
                DeklaracjaKarmienieSchema.OnCalcParentsObjectRight?.Invoke(this, ref right);
                return right;
            }
            /// <summary>
            /// Starts from false, so a row is editable unless an OnCalcReadOnly handler sets the
            /// ref value to true. With no handlers registered the result stays false.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = false;
                DeklaracjaKarmienieSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }
            /// <summary>
            /// Checks on save that Kierownik refers to a row; null fails.
            /// </summary>
            private class KierownikRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal KierownikRequiredVerifier(Soneta.Business.IRow row) : base(row, "Kierownik")
                {
                }
                /// <summary>
                /// Only a null reference fails. The record field is also marked Required.
                /// </summary>
                protected override bool IsValid()
                {
                    return ((DeklaracjaKarmienieRow)this.Row).Kierownik != null;
                }
            }
            /// <summary>
            /// Checks on save that a WFWorkflow row is linked; null fails.
            /// </summary>
            private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : base(row, "WFWorkflow")
                {
                }
                /// <summary>
                /// Reads through the WFWorkflow property, so the record is loaded if needed.
                /// </summary>
                protected override bool IsValid()
                {
                    return ((DeklaracjaKarmienieRow)this.Row).WFWorkflow != null;
                }
            }
            /// <summary>
            /// The three required-field verifiers are registered only for newly added rows, so this
            /// code adds no such checks to rows loaded from storage. Base handling runs first, and
            /// schema handlers run last.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                // Each verifier is given this row and is added to the session's verifier list.
                this.Session.Verifiers.Add(new DataRequiredVerifier(this));
                this.Session.Verifiers.Add(new KierownikRequiredVerifier(this));
                this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                // Handlers run after the verifiers are in place, so the values they assign are
                // also checked.
                DeklaracjaKarmienieSchema.OnAdded?.Invoke(this);
            }
            /// <summary>
            /// Each lifecycle override calls the base first and then the matching schema delegate,
            /// if any handler was registered.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                DeklaracjaKarmienieSchema.OnLoaded?.Invoke(this);
            }
            /// <summary>
            /// Fired when the row enters edit mode; OnEditing handlers run after the base logic.
            /// </summary>
            protected override void OnEditing()
            {
                base.OnEditing();
                DeklaracjaKarmienieSchema.OnEditing?.Invoke(this);
            }
            /// <summary>
            /// OnDeleting handlers run before removal completes, and OnDeleted handlers after it.
            /// </summary>
            protected override void OnDeleting()
            {
                base.OnDeleting();
                DeklaracjaKarmienieSchema.OnDeleting?.Invoke(this);
            }
            protected override void OnDeleted()
            {
                base.OnDeleted();
                DeklaracjaKarmienieSchema.OnDeleted?.Invoke(this);
            }
            /// <summary>
            /// Forwards the repack notification to OnRepacked handlers after the base handling.
            /// </summary>
            protected override void OnRepacked()
            {
                base.OnRepacked();
                DeklaracjaKarmienieSchema.OnRepacked?.Invoke(this);
            }
            /// <summary>
            /// Explicit IRowInvoker implementation: the callback receives this row's Numer, not the
            /// row itself.
            /// </summary>
            void Soneta.Business.IRowInvoker.Invoke(Action<RowBase> invoker)
            {
                invoker(this.Numer);
            }
        }
        /// <summary>
        /// Stored values of one declaration. Load reads them in a fixed sequence, and Clone copies
        /// them.
        /// </summary>
        public sealed class DeklaracjaKarmienieRecord : Soneta.Business.GuidedRecord
        {
            /// <summary>
            /// Created here so Load can call Numer.Load on an existing object, and so every record
            /// owns its own instance.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            /// <summary>
            /// At most 10 characters. Starts as an empty string instead of null.
            /// </summary>
            [Soneta.Types.MaxLengthAttribute(10)]
            public string Symbol = "";
            /// <summary>
            /// Marked Required. DataRequiredVerifier also rejects Date.MinValue, which is the value
            /// of a default Date.
            /// </summary>
            [Soneta.Business.RequiredAttribute]
            public Soneta.Types.Date Data;
            /// <summary>
            /// Optional link to a DefWniosku row; Load resolves it against the DefWnioski table.
            /// </summary>
            [Soneta.Business.ParentTableAttribute("DefWniosku")]
            public Soneta.Business.IRow Definicja;
            /// <summary>
            /// Pracownik and Kierownik both point at the Pracownik table and are both read from
            /// "Pracownicy" in Load.
            /// </summary>
            [Soneta.Business.RequiredAttribute]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Pracownik;
            [Soneta.Business.RequiredAttribute]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Kierownik;
            /// <summary>
            /// Required workflow link. WFWorkflowRequiredVerifier checks it on new rows.
            /// </summary>
            [Soneta.Business.RequiredAttribute]
            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow WFWorkflow;
            /// <summary>
            /// Read from storage as an int and cast. An integer with no matching enum member still
            /// loads, as an unnamed value.
            /// </summary>
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
            public bool ZakonczonoPrzerwe;
            public Soneta.Types.Date DataAkceptacji;
            public Soneta.Types.Date DataZakonczenia;
            /// <summary>
            /// MemberwiseClone copies every field, but only by reference for Numer. That object is
            /// cloned explicitly so edits to the copy's number do not change this record. IRow
            /// references stay shared, which is intended, as they point at other rows.
            /// </summary>
            public override Soneta.Business.Record Clone()
            {
                var result = ((DeklaracjaKarmienieRecord)this.MemberwiseClone());
                result.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)this.Numer.Clone());
                return result;
            }
            /// <summary>
            /// Fields are read strictly in stored order: Guid, Numer, Symbol, Data, Definicja,
            /// Pracownik, Kierownik, WFWorkflow, StatusWniosku, ZakonczonoPrzerwe, DataAkceptacji,
            /// DataZakonczenia. Adding, removing or reordering a read shifts every later field onto
            /// the wrong stored value.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                // The nested number record reads its own fields from the same reader, so it takes
                // up the position right after the Guid.
                this.Numer.Load(creator);
                this.Symbol = creator.Read_string();
                this.Data = creator.Read_date();
                // Row references are resolved by table name. Both Pracownik and Kierownik use
                // "Pracownicy".
                this.Definicja = creator.Read_Row("DefWnioski");
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.Kierownik = creator.Read_Row("Pracownicy");
                this.WFWorkflow = creator.Read_Row("WFWorkflows");
                this.StatusWniosku = (dorbenor.timetracking.Enums.StatusWniosku)creator.Read_int();
                this.ZakonczonoPrzerwe = creator.Read_boolean();
                this.DataAkceptacji = creator.Read_date();
                this.DataZakonczenia = creator.Read_date();
            }
        }
        /// <summary>
        /// Static hook registry shared by every DeklaracjaKarmienieRow in the process. Each field
        /// is a multicast delegate, invoked with ?. by the row so an empty list does nothing.
        /// </summary>
        public static class DeklaracjaKarmienieSchema
        {
            /// <summary>
            /// Symbol before-edit hooks receive the new string by ref. The Symbol property that
            /// invokes them is not declared in this partial class.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, System.String> SymbolBeforeEdit;
            /// <summary>
            /// Delegate.Combine with a null first argument returns the new handler, so the first
            /// registration simply stores it. Later ones are appended and run in registration
            /// order.
            /// </summary>
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, System.String> value)
            {
                SymbolBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, System.String>)System.Delegate.Combine(SymbolBeforeEdit, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> SymbolAfterEdit;
            public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                SymbolAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(SymbolAfterEdit, value);
            }
            /// <summary>
            /// Before/after hooks for the Data field, added the same way as the Symbol ones.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Types.Date> DataBeforeEdit;
            public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Types.Date> value)
            {
                DataBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Types.Date>)System.Delegate.Combine(DataBeforeEdit, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> DataAfterEdit;
            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                DataAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(DataAfterEdit, value);
            }
            /// <summary>
            /// The before-edit hook for Kierownik receives the new Pracownik by ref.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
            public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Kadry.Pracownik> value)
            {
                KierownikBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(KierownikBeforeEdit, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> KierownikAfterEdit;
            public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                KierownikAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(KierownikAfterEdit, value);
            }
            /// <summary>
            /// The before-edit hook for WFWorkflow receives the new WFWorkflow by ref.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Workflow.WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Workflow.WFWorkflow>)System.Delegate.Combine(WFWorkflowBeforeEdit, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> WFWorkflowAfterEdit;
            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(WFWorkflowAfterEdit, value);
            }
            /// <summary>
            /// StatusWniosku hooks receive the enum value by ref before the write.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
            public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, dorbenor.timetracking.Enums.StatusWniosku> value)
            {
                StatusWnioskuBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, dorbenor.timetracking.Enums.StatusWniosku>)System.Delegate.Combine(StatusWnioskuBeforeEdit, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> StatusWnioskuAfterEdit;
            public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                StatusWnioskuAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(StatusWnioskuAfterEdit, value);
            }
            /// <summary>
            /// Invoked by the ZakonczonoPrzerwe setter above, around the record write.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, System.Boolean> ZakonczonoPrzerweBeforeEdit;
            public static void AddZakonczonoPrzerweBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, System.Boolean> value)
            {
                ZakonczonoPrzerweBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, System.Boolean>)System.Delegate.Combine(ZakonczonoPrzerweBeforeEdit, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> ZakonczonoPrzerweAfterEdit;
            public static void AddZakonczonoPrzerweAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                ZakonczonoPrzerweAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(ZakonczonoPrzerweAfterEdit, value);
            }
            /// <summary>
            /// Invoked by the DataAkceptacji setter above.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
            public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Types.Date> value)
            {
                DataAkceptacjiBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Types.Date>)System.Delegate.Combine(DataAkceptacjiBeforeEdit, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> DataAkceptacjiAfterEdit;
            public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                DataAkceptacjiAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(DataAkceptacjiAfterEdit, value);
            }
            /// <summary>
            /// Invoked by the DataZakonczenia setter above.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Types.Date> DataZakonczeniaBeforeEdit;
            public static void AddDataZakonczeniaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Types.Date> value)
            {
                DataZakonczeniaBeforeEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow, Soneta.Types.Date>)System.Delegate.Combine(DataZakonczeniaBeforeEdit, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> DataZakonczeniaAfterEdit;
            public static void AddDataZakonczeniaAfterEdit(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                DataZakonczeniaAfterEdit = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(DataZakonczeniaAfterEdit, value);
            }
            /// <summary>
            /// Lifecycle hooks fired by the matching overrides of the row after base handling:
            /// OnLoaded, OnAdded, OnEditing, OnDeleting, OnDeleted and OnRepacked.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> OnLoaded;
            public static void AddOnLoaded(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                OnLoaded = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(OnLoaded, value);
            }
            /// <summary>
            /// OnAdded handlers run after the required-field verifiers have been registered for the
            /// new row.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> OnAdded;
            public static void AddOnAdded(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                OnAdded = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(OnAdded, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> OnEditing;
            public static void AddOnEditing(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                OnEditing = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(OnEditing, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> OnDeleting;
            public static void AddOnDeleting(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                OnDeleting = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(OnDeleting, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> OnDeleted;
            public static void AddOnDeleted(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                OnDeleted = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(OnDeleted, value);
            }
            internal static Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> OnRepacked;
            public static void AddOnRepacked(Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                OnRepacked = (Soneta.Business.RowDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(OnRepacked, value);
            }
            /// <summary>
            /// Access-rights hooks take the computed rights by ref. Every registered handler shares
            /// the same variable, so a later handler sees and can override an earlier change.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> OnCalcObjectRight;
            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(OnCalcObjectRight, value);
            }
            /// <summary>
            /// Applied to the rights derived from parent rows in GetParentsObjectRight.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> OnCalcParentsObjectRight;
            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
            }
            /// <summary>
            /// Read-only hooks start from false. Any handler may set the ref flag to true, and a
            /// later handler may clear it again.
            /// </summary>
            internal static Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> OnCalcReadOnly;
            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow> value)
            {
                OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<dorbenor.timetracking.Model.TimeTrackingModule.DeklaracjaKarmienieRow>)System.Delegate.Combine(OnCalcReadOnly, value);
            }
        }
        public abstract partial class OkresKarmieniaTable : Soneta.Business.GuidedTable
        {
            /// <summary>
            /// Protected, so only derived table classes can be instantiated.
            /// </summary>
            protected OkresKarmieniaTable()
            {
            }
            /// <summary>
            /// Typed view of the base module. The cast fails if the table is hosted by another
            /// module type.
            /// </summary>
            public new dorbenor.timetracking.Model.TimeTrackingModule Module
            {
                get
                {
                    return (dorbenor.timetracking.Model.TimeTrackingModule)base.Module;
                }
            }
            /// <summary>
            /// LINQ entry point typed to OkresKarmienia rows.
            /// </summary>
            public System.Linq.IQueryable<dorbenor.timetracking.Model.OkresKarmienia> AsQuery()
            {
                return this.AsQuery<dorbenor.timetracking.Model.OkresKarmienia>();
            }
            /// <summary>
            /// Typed lookups by numeric ID, by an array of IDs and by Guid. Each casts the base
            /// result to the row type.
            /// </summary>
            public new dorbenor.timetracking.Model.OkresKarmienia this[int id]
            {
                get
                {
                    return (dorbenor.timetracking.Model.OkresKarmienia)base[id];
                }
            }
            public new dorbenor.timetracking.Model.OkresKarmienia[] this[int[] ids]
            {
                get
                {
                    return (dorbenor.timetracking.Model.OkresKarmienia[])base[ids];
                }
            }
            public new dorbenor.timetracking.Model.OkresKarmienia this[System.Guid guid]
            {
                get
                {
                    return (dorbenor.timetracking.Model.OkresKarmienia)base[guid];
                }
            }
            /// <summary>
            /// Row factory used by the base table, so every row it materialises is an
            /// OkresKarmienia.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
            {
                return new dorbenor.timetracking.Model.OkresKarmienia(creator);
            }
            [Soneta.Langs.TranslateIgnoreAttribute]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("DeklaracjaKarmienie");
                names.Append(divider);
                names.Append("TypOkresuKarmienie");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("WFWorkflow");
                names.Append(divider);
                names.Append("OkresFrom");
                names.Append(divider);
                names.Append("OkresTo");
                names.Append(divider);
                names.Append("LiczbaDzieci");
                names.Append(divider);
                names.Append("StatusWniosku");
                names.Append(divider);
                names.Append("DataAkceptacji");
            }
            /// <summary>
            /// Orders rows by parent declaration, then by row ID. The ID makes the key distinct for
            /// rows that share a parent, and keeps them in ID order inside a subtable.
            /// </summary>
            public class DeklaracjaKarmienieRelation : Soneta.Business.Key<dorbenor.timetracking.Model.OkresKarmienia>
            {
                internal DeklaracjaKarmienieRelation(Soneta.Business.Table table) : base(table)
                {
                }
                /// <summary>
                /// The first value is the parent reference from the record, and the second is the
                /// row's own ID.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[]
                    {
                        ((dorbenor.timetracking.Model.TimeTrackingModule.OkresKarmieniaRecord)rec).DeklaracjaKarmienie,
                        row.ID
                    };
                }
                /// <summary>
                /// Returns every period of the given declaration as a subtable;
                /// DeklaracjaKarmienieRow.OkresyKarmienia reaches the same data through
                /// CreateSubTable.
                /// </summary>
                public Soneta.Business.SubTable<dorbenor.timetracking.Model.OkresKarmienia> this[dorbenor.timetracking.Model.DeklaracjaKarmienie deklaracjakarmienie]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<dorbenor.timetracking.Model.OkresKarmienia>(this, deklaracjakarmienie);
                    }
                }
            }
            /// <summary>
            /// Same shape as DeklaracjaKarmienieRelation, but keyed by employee, then row ID.
            /// </summary>
            public class PracownikRelation : Soneta.Business.Key<dorbenor.timetracking.Model.OkresKarmienia>
            {
                internal PracownikRelation(Soneta.Business.Table table) : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[]
                    {
                        ((dorbenor.timetracking.Model.TimeTrackingModule.OkresKarmieniaRecord)rec).Pracownik,
                        row.ID
                    };
                }
                /// <summary>
                /// Subtable of all periods linked to the given employee.
                /// </summary>
                public Soneta.Business.SubTable<dorbenor.timetracking.Model.OkresKarmienia> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<dorbenor.timetracking.Model.OkresKarmienia>(this, pracownik);
                    }
                }
            }
            /// <summary>
            /// The key holds only the workflow reference, with no ID to break ties. Its indexer
            /// therefore finds a single row instead of building a subtable.
            /// </summary>
            public class WFWorkflowRelation : Soneta.Business.Key<dorbenor.timetracking.Model.OkresKarmienia>
            {
                internal WFWorkflowRelation(Soneta.Business.Table table) : base(table)
                {
                }
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[]
                    {
                        ((dorbenor.timetracking.Model.TimeTrackingModule.OkresKarmieniaRecord)rec).WFWorkflow
                    };
                }
                /// <summary>
                /// Find is given the workflow alone and returns one OkresKarmienia row.
                /// </summary>
                public new dorbenor.timetracking.Model.OkresKarmienia this[Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        return base.Find(new object[]
                        {
                            wfworkflow
                        });
                    }
                }
            }
            public partial class WgPracownikOkresKey : Soneta.Business.Key<dorbenor.timetracking.Model.OkresKarmienia>
            {
                /// <summary>
                /// Keys periods by employee and start date, and exposes each row's full from-to
                /// range to the key. For example, one employee's periods starting on 1 March and 1
                /// June sort in that order.
                /// </summary>
                internal WgPracownikOkresKey(Soneta.Business.Table table) : base(table)
                {
                }
                /// <summary>
                /// Gives the base key the row's Okres range, so the key can match against the whole
                /// period, not only its start.
                /// </summary>
                protected override Soneta.Types.FromTo GetFieldFromTo(Soneta.Business.Row row)
                {
                    return ((dorbenor.timetracking.Model.TimeTrackingModule.OkresKarmieniaRow)row).Okres;
                }
                /// <summary>
                /// Data values are the employee reference and Okres.From, both taken from the
                /// record; the end date is not part of the key data.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[]
                    {
                        ((dorbenor.timetracking.Model.TimeTrackingModule.OkresKarmieniaRecord)rec).Pracownik,
                        ((dorbenor.timetracking.Model.TimeTrackingModule.OkresKarmieniaRecord)rec).Okres.From
                    };
                }
            }
            /// <summary>
            /// Each key property fetches the session's shared key instance by its module-level key
            /// info, then casts it to the concrete key class.
            /// </summary>
            public dorbenor.timetracking.Model.TimeTrackingModule.OkresKarmieniaTable.DeklaracjaKarmienieRelation WgDeklaracjaKarmienie
            {
                get
                {
                    return (DeklaracjaKarmienieRelation)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoOkresKarmieniaDeklaracjaKarmienie];
                }
            }
            /// <summary>
            /// Session-wide employee key used for per-employee subtables.
            /// </summary>
            public dorbenor.timetracking.Model.TimeTrackingModule.OkresKarmieniaTable.PracownikRelation WgPracownik
            {
                get
                {
                    return (PracownikRelation)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoOkresKarmieniaPracownik];
                }
            }
            /// <summary>
            /// Session-wide workflow key used for single-row lookup by workflow.
            /// </summary>
            public dorbenor.timetracking.Model.TimeTrackingModule.OkresKarmieniaTable.WFWorkflowRelation WgWFWorkflow
            {
                get
                {
                    return (WFWorkflowRelation)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoOkresKarmieniaWFWorkflow];
                }
            }
            /// <summary>
            /// Session-wide key ordered by employee and period start.
            /// </summary>
            public dorbenor.timetracking.Model.TimeTrackingModule.OkresKarmieniaTable.WgPracownikOkresKey WgPracownikOkres
            {
                get
                {
                    return (WgPracownikOkresKey)base.Session.Keys[dorbenor.timetracking.Model.TimeTrackingModule.keyInfoOkresKarmieniaWgPracownikOkres];
                }
            }
        }
    }
}
