/*
 * Defines the persisted fields, child tables, access rules and lifecycle events of one table's
 * rows. Each getter loads the backing record on first use and reads the field from it. Each setter
 * runs in a fixed order: the schema's BeforeEdit delegate, then GetEdit, then the write to the
 * record, then a key resync for attached rows where the field belongs to a key, then the AfterEdit
 * delegate. Rights, read-only state and lifecycle events start from the base class and then pass
 * through optional delegates on OdbiorNadgodzinKierownikSchema. Adding a new row registers session
 * verifiers that check required fields.
 */
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Core;
using Soneta.KadryPlace;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Module
    {
        public abstract partial class OdbiorNadgodzinKierownikRow : GuidedRow, IRowInvoker
        {

            [Description("Określa proces workflow który obsługuje wniosek")]
            [Category("Ogólne")]
            [Caption("WFWorkflow")]
            [Required]
            public virtual WFWorkflow WFWorkflow
            {
                get
                {
                    // The backing record is fetched lazily the first time any property is read, so
                    // a freshly constructed row does no loading until it is used.
                    if (record == null) GetRecord();
                    // The record holds a reference, which GetRowReference turns into the
                    // WFWorkflow row object.
                    return (WFWorkflow)GetRowReference(ref record.WFWorkflow);
                }
                set
                {
                    // The hook gets the value by ref, so a handler can replace it before the null
                    // check and the write below.
                    OdbiorNadgodzinKierownikSchema.WFWorkflowBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    // The required check comes after the hook and after GetEdit, so a null
                    // survives only if no hook replaced it, and it throws before the record field
                    // is changed.
                    if (value == null) throw new RequiredException(this, "WFWorkflow");
                    record.WFWorkflow = value;
                    // Index keys are resynced only for rows attached to a table. Changing the
                    // workflow touches three keys, so all three are refreshed before the AfterEdit
                    // handler runs.
                    if (State != RowState.Detached)
                    {
                        base.ResyncSet(keyInfoOdbiorNadgodzinKierownikWFWorkflow);
                        base.ResyncSet(keyInfoOdbiorNadgodzinKierownikWgPracownikWfWorkflow);
                        base.ResyncSet(keyInfoOdbiorNadgodzinKierownikWgPracownikDefinicjaWfWorkflow);
                    }
                    // The AfterEdit delegate fires after the write and the key resync, so handlers
                    // see the new value and up-to-date keys.
                    OdbiorNadgodzinKierownikSchema.WFWorkflowAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// This property has the same caption and description as WFWorkflow but has no Required
            /// attribute and no null check, so null can be stored to clear it.
            /// </summary>
            [Description("Określa proces workflow który obsługuje wniosek")]
            [Category("Ogólne")]
            [Caption("WFWorkflow")]
            public virtual WFWorkflow AnulowanieWFWorkflow
            {
                get
                {
                    if (record == null) GetRecord();
                    return (WFWorkflow)GetRowReference(ref record.AnulowanieWFWorkflow);
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.AnulowanieWFWorkflow = value;
                    if (State != RowState.Detached)
                    {
                        // Only one key covers this field, so only that key is resynced.
                        base.ResyncSet(keyInfoOdbiorNadgodzinKierownikAnulowanieWFWorkflow);
                    }
                    OdbiorNadgodzinKierownikSchema.AnulowanieWFWorkflowAfterEdit?.Invoke(this);
                }
            }

            [Description("Określa aktualny status wniosku")]
            [Category("Ogólne")]
            [Caption("Status")]
            public StatusWniosku StatusWniosku
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.StatusWniosku;
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.StatusWnioskuBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.StatusWniosku = value;
                    if (State != RowState.Detached)
                    {
                        // StatusWniosku is part of a key, so a status change on an attached row
                        // resyncs that key.
                        base.ResyncSet(keyInfoOdbiorNadgodzinKierownikWgPracownikStatusWniosku);
                    }
                    OdbiorNadgodzinKierownikSchema.StatusWnioskuAfterEdit?.Invoke(this);
                }
            }

            [Caption("Komentarz")]
            public MemoText Komentarz
            {
                get
                {
                    if (record == null) GetRecord();
                    // A missing memo is created through CreateMemoText under the name "Komentarz"
                    // and stored on the record, so later reads return the same object.
                    if (record.Komentarz == null)
                    {
                        record.Komentarz = CreateMemoText("Komentarz");
                    }
                    return record.Komentarz;
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.KomentarzBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    // This setter resyncs no key, because no key uses the memo field.
                    record.Komentarz = value;
                    OdbiorNadgodzinKierownikSchema.KomentarzAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// This field shares the caption "Komentarz" with the property above, but its memo is
            /// created and stored under its own field name.
            /// </summary>
            [Caption("Komentarz")]
            public MemoText HistoriaKomentarzy
            {
                get
                {
                    if (record == null) GetRecord();
                    if (record.HistoriaKomentarzy == null)
                    {
                        record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
                    }
                    return record.HistoriaKomentarzy;
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.HistoriaKomentarzy = value;
                    OdbiorNadgodzinKierownikSchema.HistoriaKomentarzyAfterEdit?.Invoke(this);
                }
            }

            [Caption("Dzień")]
            public Date Dzien
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.Dzien;
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.DzienBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.Dzien = value;
                    if (State != RowState.Detached)
                    {
                        // Dzien belongs to a key, so setting it on an attached row resyncs that
                        // key.
                        base.ResyncSet(keyInfoOdbiorNadgodzinKierownikWgPracownikDzien);
                    }
                    OdbiorNadgodzinKierownikSchema.DzienAfterEdit?.Invoke(this);
                }
            }

            [Caption("Od godziny")]
            public Time OdGodz
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.OdGodz;
                }
                set
                {
                    // OdGodz and the other plain fields below skip the resync step, because no key
                    // lists them. They still go through both hooks and GetEdit.
                    OdbiorNadgodzinKierownikSchema.OdGodzBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.OdGodz = value;
                    OdbiorNadgodzinKierownikSchema.OdGodzAfterEdit?.Invoke(this);
                }
            }

            [Caption("Ilość godzin do odbioru")]
            public Time Czas
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.Czas;
                }
                set
                {
                    // Czas and CzasKiero are stored separately, so writing one leaves the other
                    // unchanged.
                    OdbiorNadgodzinKierownikSchema.CzasBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.Czas = value;
                    OdbiorNadgodzinKierownikSchema.CzasAfterEdit?.Invoke(this);
                }
            }

            [Caption("Ilość godzin do odbioru kierownik")]
            public Time CzasKiero
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.CzasKiero;
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.CzasKieroBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.CzasKiero = value;
                    OdbiorNadgodzinKierownikSchema.CzasKieroAfterEdit?.Invoke(this);
                }
            }

            [Caption("Odbierany dzień")]
            public int OdbieraneDni
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.OdbieraneDni;
                }
                set
                {
                    // The hook receives the int by ref, so a handler can adjust or clamp the value
                    // before it is stored.
                    OdbiorNadgodzinKierownikSchema.OdbieraneDniBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.OdbieraneDni = value;
                    OdbiorNadgodzinKierownikSchema.OdbieraneDniAfterEdit?.Invoke(this);
                }
            }

            [Caption("Typ")]
            public TypOdbioru TypOdbioru
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.TypOdbioru;
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.TypOdbioruBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.TypOdbioru = value;
                    OdbiorNadgodzinKierownikSchema.TypOdbioruAfterEdit?.Invoke(this);
                }
            }

            [Caption("Godzina rozpoczęcia pracy poprzedniego dnia")]
            public Time OdGodzDay
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.OdGodzDay;
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.OdGodzDayBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.OdGodzDay = value;
                    OdbiorNadgodzinKierownikSchema.OdGodzDayAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// This FromTo field has no caption or category attributes, unlike the other fields of
            /// the row.
            /// </summary>
            public FromTo OkresRoliczeniowy
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.OkresRoliczeniowy;
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.OkresRoliczeniowyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.OkresRoliczeniowy = value;
                    OdbiorNadgodzinKierownikSchema.OkresRoliczeniowyAfterEdit?.Invoke(this);
                }
            }

            [Caption("Czy była dodatkowa akceptacja")]
            public bool BylaDodatkowaAkceptacja
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.BylaDodatkowaAkceptacja;
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.BylaDodatkowaAkceptacja = value;
                    OdbiorNadgodzinKierownikSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke(this);
                }
            }

            [Caption("Czy była dodatkowa akceptacja anulowania")]
            public bool BylaDodatkowaAkceptacjaAnulowanie
            {
                get
                {
                    if (record == null) GetRecord();
                    return record.BylaDodatkowaAkceptacjaAnulowanie;
                }
                set
                {
                    OdbiorNadgodzinKierownikSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    record.BylaDodatkowaAkceptacjaAnulowanie = value;
                    OdbiorNadgodzinKierownikSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// Each child collection is built by calling CreateSubTable(this) on a key of another
            /// table. This yields the rows whose key field points at this row, here the "Wniosek"
            /// field of ZmianyIWniosek rows in the TimeTrackingCore module.
            /// </summary>
            [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public SubTable<ZmianyIWniosek> ZmianyIWnioski => (SubTable<ZmianyIWniosek>)((Key)((TimeTrackingCoreModule.ZmianyIWniosekTable)Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek).CreateSubTable(this);

            /// <summary>
            /// Rows of WnioskiStrefy whose OdbiorNadgodzinKierownik field points at this row, found
            /// through that table's key on that field.
            /// </summary>
            [ChildTable("WniosekStrefa", "dorbenor.timetracking.Model.WniosekStrefa", "OdbiorNadgodzinKierownik")]
            public SubTable<WniosekStrefa> NadgodzinyStrefa => (SubTable<WniosekStrefa>)((Key)Table.Module.WnioskiStrefy.WgOdbiorNadgodzinKierownik).CreateSubTable(this);

            /// <summary>
            /// Rows of ZmianyWnioski whose OdbiorNadgodzinKierownik field points at this row, found
            /// the same way.
            /// </summary>
            [ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "OdbiorNadgodzinKierownik")]
            public SubTable<ZmianyWniosek> ZmianyWnioski => (SubTable<ZmianyWniosek>)((Key)Table.Module.ZmianyWnioski.WgOdbiorNadgodzinKierownik).CreateSubTable(this);

            /// <summary>
            /// This hides the base Table with a typed cast, and the Module property and the child
            /// collections above reach their tables through it.
            /// </summary>
            [Browsable(false)]
            public new OdbNadgodzinKier Table => (OdbNadgodzinKier)base.Table;

            [Browsable(false)]
            public TimeTrackingModule Module => Table.Module;

            protected override TableInfo TableInfo => TimeTrackingModule.OdbNadgodzinKierTableInfo;

            /// <summary>
            /// The rights start from CalcObjectRight, and the schema delegate can then widen or
            /// narrow them by ref. The method is sealed, so derived row classes must adjust rights
            /// through the delegate. The cast to OdbiorNadgodzinKierownik throws if this instance
            /// is not of that type.
            /// </summary>
            public override sealed AccessRights GetObjectRight()
            {
                var accessRights = CalcObjectRight();
                OdbiorNadgodzinKierownikSchema.OnCalcObjectRight?.Invoke((OdbiorNadgodzinKierownik)this, ref accessRights);
                return accessRights;
            }

            /// <summary>
            /// Parent-derived rights follow the same path: a base calculation, then an optional
            /// adjustment by the delegate.
            /// </summary>
            protected override sealed AccessRights GetParentsObjectRight()
            {
                var accessRights = CalcParentsObjectRight();
                OdbiorNadgodzinKierownikSchema.OnCalcParentsObjectRight?.Invoke((OdbiorNadgodzinKierownik)this, ref accessRights);
                return accessRights;
            }

            protected override bool CalcReadOnly()
            {
                // The read-only state starts as false, so with no handler attached the row is
                // editable by this rule, and only the delegate can turn it on.
                var r = false;
                OdbiorNadgodzinKierownikSchema.OnCalcReadOnly?.Invoke((OdbiorNadgodzinKierownik)this, ref r);
                return r;
            }

            protected override void OnAdded()
            {
                // base.OnAdded runs first, then the verifiers are added, then the schema handler
                // runs. A handler therefore runs with the required-field checks already
                // registered.
                base.OnAdded();
                // The verifiers are added only when a row is added, not when it is loaded, so
                // existing rows from storage are not checked this way.
                Session.Verifiers.Add(new DataRequiredVerifier(this));
                Session.Verifiers.Add(new PracownikRequiredVerifier(this));
                // The WFWorkflow setter rejects null, but a row whose setter was never called
                // still holds no workflow, and this verifier covers that case.
                Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                OdbiorNadgodzinKierownikSchema.OnAdded?.Invoke((OdbiorNadgodzinKierownik)this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                // Loaded rows only notify the schema handler and register no verifiers.
                OdbiorNadgodzinKierownikSchema.OnLoaded?.Invoke((OdbiorNadgodzinKierownik)this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                OdbiorNadgodzinKierownikSchema.OnEditing?.Invoke((OdbiorNadgodzinKierownik)this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                // OnDeleting and OnDeleted both call the base first, so schema handlers run after
                // the framework's own handling at each stage.
                OdbiorNadgodzinKierownikSchema.OnDeleting?.Invoke((OdbiorNadgodzinKierownik)this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                OdbiorNadgodzinKierownikSchema.OnDeleted?.Invoke((OdbiorNadgodzinKierownik)this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                OdbiorNadgodzinKierownikSchema.OnRepacked?.Invoke((OdbiorNadgodzinKierownik)this);
            }

            void IRowInvoker.Invoke(Action<RowBase> invoker)
            {
                // The invoker receives the Numer value, not the row itself.
                invoker(Numer);
            }

            /// <summary>
            /// The row counts as missing its date when Data still equals Date.MinValue, so a
            /// default date fails the check just as an unset one does.
            /// </summary>
            private class DataRequiredVerifier : RequiredVerifier
            {
                internal DataRequiredVerifier(IRow row)
                    : base(row, nameof(Data))
                {
                }

                protected override bool IsValid()
                {
                    // The check reads Data through the derived OdbiorNadgodzinKierownik type, so
                    // Row must be of that type.
                    return ((OdbiorNadgodzinKierownik)Row).Data != Date.MinValue;
                }
            }

            private class PracownikRequiredVerifier : RequiredVerifier
            {
                internal PracownikRequiredVerifier(IRow row)
                    : base(row, nameof(Pracownik))
                {
                }

                protected override bool IsValid()
                {
                    // The row is valid only when Pracownik is set to a non-null value.
                    return ((OdbiorNadgodzinKierownik)Row).Pracownik != null;
                }
            }

            private class WFWorkflowRequiredVerifier : RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(IRow row)
                    : base(row, nameof(WFWorkflow))
                {
                }

                protected override bool IsValid()
                {
                    // The check reads the WFWorkflow property, whose getter resolves the stored
                    // reference. A row without a workflow yields null here and fails verification.
                    return ((OdbiorNadgodzinKierownik)Row).WFWorkflow != null;
                }
            }
        }
    }
}
