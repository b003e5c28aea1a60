/*
 * Extends the abstract row type RejestracjaNieobecnosciRow with record-backed properties, child
 * subtables, access and read-only calculation, lifecycle overrides and required-field verifiers.
 * It also declares the static RejestracjaNieobecnosciSchema hook registry that all of these call
 * into. Each of the four value properties reads the lazily loaded @record. Each setter runs a
 * BeforeEdit handler that can rewrite the value by ref, switches the row into edit mode, stores
 * the value and then runs an AfterEdit handler. Lifecycle overrides call the base first and then
 * the matching schema handler, and OnAdded also registers three required-field verifiers with the
 * session. The schema class holds one static multicast delegate per hook, and its Add methods
 * append handlers with Delegate.Combine, so registered handlers are shared by every row of this
 * type.
 */
using System;
using Soneta.Types;
using Soneta.Business;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
    
        public abstract partial class RejestracjaNieobecnosciRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {

            /// <summary>
            /// Memo-text property. The getter makes sure a record is loaded, then on first access
            /// creates the MemoText named "OsobaPrzyczyna" and stores it in the record, so later
            /// reads return the object already held there instead of creating another one.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Przyczyna")]
            public Soneta.Business.MemoText OsobaPrzyczyna
            {
                get
                {
                    // @record is null until loaded. base.GetRecord() is expected to fill it,
                    // because the lines after it dereference @record without checking again.
                    if (@record == null)
                    {
                        base.GetRecord();
                    }
                    if (@record.OsobaPrzyczyna == null)
                    {
                        @record.OsobaPrzyczyna = base.CreateMemoText("OsobaPrzyczyna");
                    }
                    return @record.OsobaPrzyczyna;
                }
                // The order here is fixed. BeforeEdit handlers get the incoming value by ref and
                // may replace it. GetEdit then puts the row into edit mode and is told whether the
                // record is still unloaded. The possibly replaced value is stored, and only then
                // do AfterEdit handlers run. A handler that throws in BeforeEdit stops the setter
                // before edit mode is entered and before anything is stored.
                set
                {
                    // The double cast requires the runtime object to be a RejestracjaNieobecnosci;
                    // any other subclass of this abstract row would throw InvalidCastException
                    // here. With no handler registered, the ?. skips the call and value is stored
                    // unchanged.
                    RejestracjaNieobecnosciSchema.OsobaPrzyczynaBeforeEdit?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this), ref value);
                    base.GetEdit((@record == null), false);
                    @record.OsobaPrzyczyna = value;
                    RejestracjaNieobecnosciSchema.OsobaPrzyczynaAfterEdit?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this));
                }
            }

            /// <summary>
            /// Plain value property with no lazy creation, unlike OsobaPrzyczyna. The getter
            /// returns whatever the record holds, and the setter follows the same BeforeEdit,
            /// GetEdit, store, AfterEdit sequence. The category attribute groups it under "Ogólne".
            /// </summary>
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Stopień pokrewieństwa")]
            public Soneta.Kadry.KodStPokrewienstwa OsobaStPokrewienstwa
            {
                get
                {
                    if (@record == null)
                    {
                        base.GetRecord();
                    }
                    return @record.OsobaStPokrewienstwa;
                }
                set
                {
                    RejestracjaNieobecnosciSchema.OsobaStPokrewienstwaBeforeEdit?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this), ref value);
                    base.GetEdit((@record == null), false);
                    @record.OsobaStPokrewienstwa = value;
                    RejestracjaNieobecnosciSchema.OsobaStPokrewienstwaAfterEdit?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this));
                }
            }

            /// <summary>
            /// Boolean flag guarded by its own hook pair. A ClosedAutoTaskBeforeEdit handler
            /// receives the new value by ref, so it can, for example, turn an assignment of true
            /// into false before it reaches the record, and AfterEdit handlers then observe false.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Automatycznie zamkniete rejestracji nieobecnosci przez AutoTask")]
            public bool ClosedAutoTask
            {
                get
                {
                    if (@record == null)
                    {
                        base.GetRecord();
                    }
                    return @record.ClosedAutoTask;
                }
                set
                {
                    RejestracjaNieobecnosciSchema.ClosedAutoTaskBeforeEdit?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this), ref value);
                    base.GetEdit((@record == null), false);
                    @record.ClosedAutoTask = value;
                    RejestracjaNieobecnosciSchema.ClosedAutoTaskAfterEdit?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this));
                }
            }

            /// <summary>
            /// Same pattern as ClosedAutoTask but with the separate AnulowanieClosedAutoTask hook
            /// pair, so handlers registered for one flag never fire when the other is assigned.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Automatycznie zamkniete anulowanie rejestracji nieobecnosci przez AutoTask")]
            public bool AnulowanieClosedAutoTask
            {
                get
                {
                    if (@record == null)
                    {
                        base.GetRecord();
                    }
                    return @record.AnulowanieClosedAutoTask;
                }
                set
                {
                    RejestracjaNieobecnosciSchema.AnulowanieClosedAutoTaskBeforeEdit?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this), ref value);
                    base.GetEdit((@record == null), false);
                    @record.AnulowanieClosedAutoTask = value;
                    RejestracjaNieobecnosciSchema.AnulowanieClosedAutoTaskAfterEdit?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this));
                }
            }

            /// <summary>
            /// Child rows of the ZmianyIWniosek table held by the TimeTrackingCore module, selected
            /// through its WgWniosek key with this row as the parent. The result is produced on
            /// each access rather than kept in a field.
            /// </summary>
            [Soneta.Business.ChildTableAttribute("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
            {
                get
                {
                    // The cast to ZmianyIWniosekTable is needed to reach the WgWniosek key, which
                    // is then cast to Key so CreateSubTable can be called with this row as the
                    // filter.
                    return (Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)(((Soneta.Business.Key)((dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable)Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek).CreateSubTable(((Soneta.Business.Row)(this))));
                }
            }

            /// <summary>
            /// Child rows of this module's ZmianyWnioski table, linked by the
            /// RejestracjeNieobecnosci column named in the attribute and found through the
            /// WgRejestracjeNieobecnosci key. Like ZmianyIWnioski, it is recomputed on every read.
            /// </summary>
            [Soneta.Business.ChildTableAttribute("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "RejestracjeNieobecnosci")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Model.ZmianyWniosek> ZmianyWnioski
            {
                get
                {
                    return (Soneta.Business.SubTable<dorbenor.timetracking.Model.ZmianyWniosek>)(((Soneta.Business.Key)(Table.Module.ZmianyWnioski.WgRejestracjeNieobecnosci)).CreateSubTable(((Soneta.Business.Row)(this))));
                }
            }

            /// <summary>
            /// Hides the base Table with a typed view. The cast assumes the owning table is a
            /// RejNieob and throws otherwise. Browsable(false) keeps it out of property browsing.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public new dorbenor.timetracking.Model.RejNieob Table
            {
                get
                {
                    return (dorbenor.timetracking.Model.RejNieob)(base.Table);
                }
            }

            /// <summary>
            /// Typed module accessor reached through the base table. The subtable getters above
            /// rely on the same Table.Module path, so both need the row to belong to a table.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public new TimeTrackingModule Module
            {
                get
                {
                    return (TimeTrackingModule)(base.Table.Module);
                }
            }

            /// <summary>
            /// Returns the shared static RejNieobTableInfo, so every row of this type reports the
            /// same table metadata.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    return TimeTrackingModule.RejNieobTableInfo;
                }
            }

            /// <summary>
            /// Sealed, so subclasses cannot bypass the hook. CalcObjectRight supplies the starting
            /// right, and OnCalcObjectRight handlers may replace it through the ref argument. With
            /// several handlers, each sees the value left by the previous one, because a multicast
            /// delegate passes the same ref variable along, and the last write wins.
            /// </summary>
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                Soneta.Business.AccessRights rez = this.CalcObjectRight();
                RejestracjaNieobecnosciSchema.OnCalcObjectRight?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this), ref rez);
                return rez;
            }

            /// <summary>
            /// Same scheme for rights derived from parent rows: CalcParentsObjectRight gives the
            /// start value, and OnCalcParentsObjectRight handlers may overwrite it before it is
            /// returned.
            /// </summary>
            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                Soneta.Business.AccessRights rez = this.CalcParentsObjectRight();
                RejestracjaNieobecnosciSchema.OnCalcParentsObjectRight?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this), ref rez);
                return rez;
            }

            /// <summary>
            /// Read-only state starts at false and is decided entirely by OnCalcReadOnly handlers.
            /// With none registered, this method returns false. A handler that sets rez to true
            /// makes the row read-only unless a later handler in the list sets it back.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool rez = false;
                RejestracjaNieobecnosciSchema.OnCalcReadOnly?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this), ref rez);
                return rez;
            }

            /// <summary>
            /// Runs the base logic first, then registers the three required-field checks, and after
            /// that lets OnAdded handlers run. A handler therefore works on a row whose verifiers
            /// are already attached, and it can fill in the fields those verifiers check.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                // Each verifier keeps this row and the name of the field it checks. A new set is
                // created for each added row and handed to the session's Verifiers collection.
                this.Session.Verifiers.Add(new TimeTrackingModule.RejestracjaNieobecnosciRow.DataRequiredVerifier(this));
                this.Session.Verifiers.Add(new TimeTrackingModule.RejestracjaNieobecnosciRow.KierownikRequiredVerifier(this));
                this.Session.Verifiers.Add(new TimeTrackingModule.RejestracjaNieobecnosciRow.WFWorkflowRequiredVerifier(this));
                RejestracjaNieobecnosciSchema.OnAdded?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this));
            }

            /// <summary>
            /// The remaining lifecycle overrides share one shape: base work first, then the
            /// matching schema handler if one is registered. Handlers therefore observe the row
            /// after the base class has processed the event.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                RejestracjaNieobecnosciSchema.OnLoaded?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this));
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                RejestracjaNieobecnosciSchema.OnEditing?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this));
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                RejestracjaNieobecnosciSchema.OnDeleting?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this));
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                RejestracjaNieobecnosciSchema.OnDeleted?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this));
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                RejestracjaNieobecnosciSchema.OnRepacked?.Invoke((TimeTrackingModule.RejestracjaNieobecnosciRow)((dorbenor.timetracking.Model.RejestracjaNieobecnosci)this));
            }

            #region IRowInvoker implementation

            /// <summary>
            /// Calls the supplied action on two sub-rows, Numer first and then OsobaAdres, each
            /// cast to RowBase. Code that walks rows through IRowInvoker reaches these two this
            /// way.
            /// </summary>
            void Soneta.Business.IRowInvoker.Invoke(System.Action<Soneta.Business.RowBase> invoker)
            {
                invoker((Soneta.Business.RowBase)this.Numer);
                invoker((Soneta.Business.RowBase)this.OsobaAdres);
            }

            #endregion

            /// <summary>
            /// Required-field check for Data. The base is given this row and the field name "Data",
            /// which identifies the field that failed.
            /// </summary>
            private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal DataRequiredVerifier(Soneta.Business.IRow row)
                    : 
                        base(row, "Data")
                {
                }

                /// <summary>
                /// Date.MinValue serves as the empty date. A row left at that default fails, and
                /// any other date passes.
                /// </summary>
                protected override bool IsValid()
                {
                    return !(((TimeTrackingModule.RejestracjaNieobecnosciRow)(Row)).Data == Soneta.Types.Date.MinValue);
                }
            }

            /// <summary>
            /// Fails while Kierownik is null. Any assigned Pracownik satisfies it, with no further
            /// check on which one.
            /// </summary>
            private class KierownikRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal KierownikRequiredVerifier(Soneta.Business.IRow row)
                    : 
                        base(row, "Kierownik")
                {
                }

                protected override bool IsValid()
                {
                    return ((TimeTrackingModule.RejestracjaNieobecnosciRow)(Row)).Kierownik != null;
                }
            }

            /// <summary>
            /// Fails while WFWorkflow is null, so an added row must be linked to a workflow before
            /// this check passes.
            /// </summary>
            private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row)
                    : 
                        base(row, "WFWorkflow")
                {
                }

                protected override bool IsValid()
                {
                    return ((TimeTrackingModule.RejestracjaNieobecnosciRow)(Row)).WFWorkflow != null;
                }
            }
        }

        public static partial class RejestracjaNieobecnosciSchema
        {
            /// <summary>
            /// Hook registry. Each edited field has a BeforeEdit delegate, whose second type
            /// argument matches the field type and receives the new value by ref, and an AfterEdit
            /// delegate that receives only the row. The fields are internal, so code outside the
            /// assembly attaches handlers through the public Add methods.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, string> SymbolBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> SymbolAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date> DataBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> DataAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> DataAkceptacjiAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date> DataAnulowaniaBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> DataAnulowaniaAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date> DzienBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> DzienAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> KierownikAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Kadry.Pracownik> AnulowanieKierownikBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> AnulowanieKierownikAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> WFWorkflowAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Workflow.WFWorkflow> AnulowanieWFWorkflowBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> AnulowanieWFWorkflowAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> StatusWnioskuAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Business.MemoText> KomentarzBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> KomentarzAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> HistoriaKomentarzyAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Kadry.WniosekUrlopowy> WnisekNieobecnoscBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> WnisekNieobecnoscAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Kalend.DefinicjaNieobecnosci> DefinicjaNieobecnosciBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> DefinicjaNieobecnosciAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> BylaDodatkowaAkceptacjaAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, string> OsobaImieBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OsobaImieAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, string> OsobaNazwiskoBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OsobaNazwiskoAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Business.MemoText> OsobaPrzyczynaBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OsobaPrzyczynaAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Kadry.KodStPokrewienstwa> OsobaStPokrewienstwaBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OsobaStPokrewienstwaAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, bool> ClosedAutoTaskBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> ClosedAutoTaskAfterEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, bool> AnulowanieClosedAutoTaskBeforeEdit;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> AnulowanieClosedAutoTaskAfterEdit;

            /// <summary>
            /// Lifecycle hooks invoked by the matching overrides on the row after base processing.
            /// OnAdded fires after the verifiers have been registered.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OnLoaded;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OnAdded;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OnEditing;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OnDeleting;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OnDeleted;

            internal static Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OnRepacked;

            /// <summary>
            /// Access-rights hooks receive the already computed AccessRights by ref and may replace
            /// it. OnCalcReadOnly does the same for the bool that starts at false.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OnCalcObjectRight;

            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OnCalcParentsObjectRight;

            internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> OnCalcReadOnly;

            /// <summary>
            /// Each Add method appends value to the current invocation list with Delegate.Combine.
            /// If the field is still null, the result is just value. Adding null leaves the list as
            /// it was, handlers run in registration order, and adding the same handler twice makes
            /// it run twice per edit.
            /// </summary>
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, string> value)
            {
                SymbolBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, string>)(System.Delegate.Combine(SymbolBeforeEdit, value));
            }

            public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> value)
            {
                SymbolAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow>)(System.Delegate.Combine(SymbolAfterEdit, value));
            }

            /// <summary>
            /// Combining matters most for BeforeEdit hooks. With two handlers on DataBeforeEdit,
            /// the first may change the date, and the second then receives that changed date
            /// through the shared ref argument. The value finally passed back to the setter is
            /// whatever the last handler left.
            /// </summary>
            public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date> value)
            {
                DataBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date>)(System.Delegate.Combine(DataBeforeEdit, value));
            }

            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> value)
            {
                DataAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow>)(System.Delegate.Combine(DataAfterEdit, value));
            }

            public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date> value)
            {
                DataAkceptacjiBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date>)(System.Delegate.Combine(DataAkceptacjiBeforeEdit, value));
            }

            public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> value)
            {
                DataAkceptacjiAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow>)(System.Delegate.Combine(DataAkceptacjiAfterEdit, value));
            }

            public static void AddDataAnulowaniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date> value)
            {
                DataAnulowaniaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date>)(System.Delegate.Combine(DataAnulowaniaBeforeEdit, value));
            }

            public static void AddDataAnulowaniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> value)
            {
                DataAnulowaniaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow>)(System.Delegate.Combine(DataAnulowaniaAfterEdit, value));
            }

            public static void AddDzienBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date> value)
            {
                DzienBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Types.Date>)(System.Delegate.Combine(DzienBeforeEdit, value));
            }

            public static void AddDzienAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> value)
            {
                DzienAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow>)(System.Delegate.Combine(DzienAfterEdit, value));
            }

            public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Kadry.Pracownik> value)
            {
                KierownikBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Kadry.Pracownik>)(System.Delegate.Combine(KierownikBeforeEdit, value));
            }

            public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> value)
            {
                KierownikAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow>)(System.Delegate.Combine(KierownikAfterEdit, value));
            }

            public static void AddAnulowanieKierownikBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Kadry.Pracownik> value)
            {
                AnulowanieKierownikBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Kadry.Pracownik>)(System.Delegate.Combine(AnulowanieKierownikBeforeEdit, value));
            }

            public static void AddAnulowanieKierownikAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> value)
            {
                AnulowanieKierownikAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow>)(System.Delegate.Combine(AnulowanieKierownikAfterEdit, value));
            }

            public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Workflow.WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Workflow.WFWorkflow>)(System.Delegate.Combine(WFWorkflowBeforeEdit, value));
            }

            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow> value)
            {
                WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow>)(System.Delegate.Combine(WFWorkflowAfterEdit, value));
            }

            /// <summary>
            /// The Anulowanie variants keep invocation lists separate from their plain
            /// counterparts. Registering through AddWFWorkflowBeforeEdit has no effect on
            /// AnulowanieWFWorkflowBeforeEdit, and the reverse holds too.
            /// </summary>
            public static void AddAnulowanieWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Workflow.WFWorkflow> value)
            {
                AnulowanieWFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.RejestracjaNieobecnosciRow, Soneta.Workflow.WFWorkflow>)(System.Delegate.Combine(AnulowanieWFWorkflowBeforeEdit, value));
            }
        }
    }
}
