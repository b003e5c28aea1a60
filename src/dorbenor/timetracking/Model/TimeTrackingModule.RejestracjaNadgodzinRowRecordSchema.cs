/*
 * Defines the storage and row behaviour for one kind of time-tracking entry.
 * RejestracjaNadgodzinRecord holds the raw field values and fills them from a RecordReader.
 * RejestracjaNadgodzinRow wraps a lazily loaded record and adds typed access, child sub-tables,
 * access-right and read-only calculation, and lifecycle events. RejestracjaNadgodzinSchema keeps
 * static delegate chains that the row invokes at each of these points, so behaviour is attached by
 * registering handlers. Before-edit handlers get the new value by reference and may replace it,
 * and a newly added row registers session verifiers that require Data, Kierownik and WFWorkflow.
 */
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;
using System;
using System.ComponentModel;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.Core;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Module
    {
        
        public abstract partial class RejestracjaNadgodzinRow : GuidedRow, IRowInvoker 
        {
            /// <summary>
            /// Typed access to the parent OdbiorNadgodzin row. The record stores only an IRow
            /// reference, and this property converts it to and from the typed row.
            /// </summary>
            [Caption("Odbiór nadgodzin")]
            public OdbiorNadgodzin OdbiorNadgodzin 
            {
                // Loads the record on first access, when record is still null, and then resolves
                // the stored reference through GetRowReference into an OdbiorNadgodzin instance.
                get
                {
                    if (record==null)
                      GetRecord();
                    return (OdbiorNadgodzin)GetRowReference(ref record.OdbiorNadgodzin);
                }
                // The order here matters. Before-edit handlers may rewrite value, then the row
                // enters edit and the access check runs. Only then is the field written, the
                // guided root relocked, the key resynced and after-edit handlers told.
                set 
                {
                  RejestracjaNadgodzinSchema.OdbiorNadgodzinBeforeEdit?.Invoke((RejestracjaNadgodzinRow)this, ref value);
                  // Opens the row for editing before any write. The first argument passes whether
                  // the record has not been loaded yet.
                  GetEdit(record==null, false);
                  // The access check gets the new target row, so a value the user may not reach is
                  // rejected before the record changes.
                  CheckAccessDenied(value); 
                  record.OdbiorNadgodzin = value; 
                  // Runs after the assignment because the LockGuidedRoot override reads
                  // OdbiorNadgodzin; calling it earlier would lock the old parent.
                  LockGuidedRoot();
                  // Keeps the key for this reference in step with the new value. A row in the
                  // Detached state skips it.
                  if (this.State!=RowState.Detached)	ResyncSet(keyInfoRejestracjaNadgodzinOdbiorNadgodzin);
                  // After-edit handlers run last, so they see the stored and resynced value.
                  RejestracjaNadgodzinSchema.OdbiorNadgodzinAfterEdit?.Invoke((RejestracjaNadgodzinRow)this);
                }
            }
            
            /// <summary>
            /// Child rows from the TimeTrackingCore module's ZmianyIWnioski table. The WgWniosek
            /// index narrows them to those linked to this row.
            /// </summary>
            [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski 
            {
              get 
              {
                return (Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((TimeTrackingCoreModule.ZmianyIWniosekTable)(this).Table.Module.TimeTrackingCore.ZmianyIWnioski).WgWniosek.CreateSubTable(this);
              }
            }
            
            /// <summary>
            /// Child WniosekStrefa rows whose RejestracjeNadgodzin reference points at this row,
            /// taken through the WgRejestracjeNadgodzin index.
            /// </summary>
            [ChildTable("WniosekStrefa", "dorbenor.timetracking.Model.WniosekStrefa", "RejestracjeNadgodzin")]
            public Soneta.Business.SubTable<WniosekStrefa> NadgodzinyStrefa 
            {
              get 
              {
                return (Soneta.Business.SubTable<WniosekStrefa>)Table.Module.WnioskiStrefy.WgRejestracjeNadgodzin.CreateSubTable(this);
              }
            }
            
            /// <summary>
            /// Child ZmianyWniosek rows linked to this row through their RejestracjeNadgodzin
            /// index.
            /// </summary>
            [ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "RejestracjeNadgodzin")]
            public Soneta.Business.SubTable<ZmianyWniosek> ZmianyWnioski 
            {
              get 
              {
                return (Soneta.Business.SubTable<ZmianyWniosek>)Table.Module.ZmianyWnioski.WgRejestracjeNadgodzin.CreateSubTable(this);
              }
            }
            
            /// <summary>
            /// Child RejestracjaNadgodzinPodrzedne rows taken from the RejPodNadgodzin table by its
            /// RejestracjeNadgodzin index and keyed by this row.
            /// </summary>
            [ChildTable("RejestracjaNadgodzinPodrzedne", "dorbenor.timetracking.Model.RejestracjaNadgodzinPodrzedne", "RejestracjeNadgodzin")]
            public Soneta.Business.SubTable<RejestracjaNadgodzinPodrzedne> PodWnioski 
            {
              get 
              {
                return (Soneta.Business.SubTable<RejestracjaNadgodzinPodrzedne>)Table.Module.RejPodNadgodzin.WgRejestracjeNadgodzin.CreateSubTable(this);
              }
            }
            
            /// <summary>
            /// Narrows the base Table to RejNadgodzin so the sub-table getters above can reach
            /// Module and its tables without casting.
            /// </summary>
            [Browsable(false)]
            public new RejNadgodzin Table 
            {
              get 
              {
                return (RejNadgodzin)base.Table;
              }
            }
            
            /// <summary>
            /// Module is read through the narrowed Table, so it is typed as TimeTrackingModule.
            /// </summary>
            [Browsable(false)]
            public new TimeTrackingModule Module 
            {
              get 
              {
                return this.Table.Module;
              }
            }
            /// <summary>
            /// Points the row at the static table description that the module holds for
            /// RejNadgodzin.
            /// </summary>
            protected override TableInfo TableInfo 
            {
              get 
              {
                return TimeTrackingModule.RejNadgodzinTableInfo;
              }
            }
            /// <summary>
            /// Starts from the rights that CalcObjectRight computes, then lets every registered
            /// OnCalcObjectRight handler adjust them by reference. The last handler's value wins.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
              AccessRights right = this.CalcObjectRight();
              RejestracjaNadgodzinSchema.OnCalcObjectRight?.Invoke((RejestracjaNadgodzinRow)this, ref right);
              return right;
            }
            /// <summary>
            /// Same pattern as GetObjectRight, applied to the rights that come from parent rows.
            /// The base figure is CalcParentsObjectRight below.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
              AccessRights right = CalcParentsObjectRight();
              RejestracjaNadgodzinSchema.OnCalcParentsObjectRight?.Invoke((RejestracjaNadgodzinRow)this, ref right);
              return right;
            }
            /// <summary>
            /// Read-only is false by default. With no handler the row is editable, and a handler
            /// that sets result to true makes it read-only.
            /// </summary>
            protected override bool CalcReadOnly()
            {
              bool result = false;
              RejestracjaNadgodzinSchema.OnCalcReadOnly?.Invoke((RejestracjaNadgodzinRow)this, ref result);
              return result;
            }
            /// <summary>
            /// With no OdbiorNadgodzin the parent puts no limit on this row (Granted). Otherwise
            /// this row inherits whatever rights that parent reports.
            /// </summary>
            protected override AccessRights CalcParentsObjectRight()
            {
              return OdbiorNadgodzin==null ? AccessRights.Granted : OdbiorNadgodzin.GetObjectRight();
            }
            /// <summary>
            /// Verifiers are registered only when a row is added, not when one is loaded. Each
            /// checks one required field, and the session collects them until they are evaluated.
            /// </summary>
            protected override void OnAdded()
            {
              base.OnAdded();
              // Needs Data to differ from Date.MinValue.
              Session.Verifiers.Add(new DataRequiredVerifier(this));
              // Needs a Kierownik reference.
              Session.Verifiers.Add(new KierownikRequiredVerifier(this));
              // Needs a WFWorkflow reference.
              Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
              // The OnAdded hook runs after the verifiers are in place, so handlers can fill the
              // required fields before validation.
              RejestracjaNadgodzinSchema.OnAdded?.Invoke((RejestracjaNadgodzinRow)this);
            }
            /// <summary>
            /// Each lifecycle override calls the base first and then the matching schema delegate,
            /// so handlers observe the state the base has already set up.
            /// </summary>
            protected override void OnLoaded()
            {
              base.OnLoaded();
              RejestracjaNadgodzinSchema.OnLoaded?.Invoke((RejestracjaNadgodzinRow)this);
            }
            protected override void OnEditing()
            {
              base.OnEditing();
              RejestracjaNadgodzinSchema.OnEditing?.Invoke((RejestracjaNadgodzinRow)this);
            }
            /// <summary>
            /// OnDeleting handlers run before the delete completes, and OnDeleted handlers run
            /// afterwards (below).
            /// </summary>
            protected override void OnDeleting()
            {
              base.OnDeleting();
              RejestracjaNadgodzinSchema.OnDeleting?.Invoke((RejestracjaNadgodzinRow)this);
            }
            protected override void OnDeleted()
            {
              base.OnDeleted();
              RejestracjaNadgodzinSchema.OnDeleted?.Invoke((RejestracjaNadgodzinRow)this);
            }
            /// <summary>
            /// Raised after the row is repacked, with the same base-then-handler order.
            /// </summary>
            protected override void OnRepacked()
            {
              base.OnRepacked();
              RejestracjaNadgodzinSchema.OnRepacked?.Invoke((RejestracjaNadgodzinRow)this);
            }
            
            /// <summary>
            /// Hands the row's Numer, cast to RowBase, to the supplied callback instead of the row
            /// itself.
            /// </summary>
            void IRowInvoker.Invoke(Action<RowBase> invoker)
            {
              invoker((RowBase)Numer);
            }
            
            /// <summary>
            /// Uses OdbiorNadgodzin as the guided root, so locking this row locks that parent. If
            /// the parent is replaced, the setter above relocks it.
            /// </summary>
            protected override void LockGuidedRoot()
            {
              base.LockGuidedRoot(OdbiorNadgodzin);
            }
            
            /// <summary>
            /// Treats Date.MinValue as "no date entered" and reports the Data field as missing in
            /// that case.
            /// </summary>
            class DataRequiredVerifier : RequiredVerifier
            {
              internal DataRequiredVerifier(IRow row) : base(row, "Data") { }
              protected override bool IsValid()
              {
                return ((RejestracjaNadgodzinRow)Row).Data!=Date.MinValue;
              }
            }
            
            /// <summary>
            /// Fails while the Kierownik reference on the row is null.
            /// </summary>
            class KierownikRequiredVerifier : RequiredVerifier
            {
              internal KierownikRequiredVerifier(IRow row) : base(row, "Kierownik") { }
              protected override bool IsValid()
              {
                return ((RejestracjaNadgodzinRow)Row).Kierownik!=null;
              }
            }
            
            /// <summary>
            /// Fails while the WFWorkflow reference on the row is null.
            /// </summary>
            class WFWorkflowRequiredVerifier : RequiredVerifier
            {
              internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow") { }
              protected override bool IsValid()
              {
                return ((RejestracjaNadgodzinRow)Row).WFWorkflow!=null;
              }
            }
        }
        
        /// <summary>
        /// Raw storage for one row: public fields filled by Load and copied by Clone. The row's
        /// typed properties read and write these fields.
        /// </summary>
        public sealed class RejestracjaNadgodzinRecord : GuidedRecord 
        {
            /// <summary>
            /// Created up front so that Load can call Numer.Load directly without a null check.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            /// <summary>
            /// Capped at 10 characters; starts as an empty string rather than null.
            /// </summary>
            [MaxLength(10)]
            public string Symbol = "";
            [Required]
            public Date Data;
            public Date DataAkceptacji;
            public Date DataAnulowania;
            /// <summary>
            /// Parent links are stored as untyped IRow references. ParentTable names the table each
            /// one points into.
            /// </summary>
            [ParentTable("DefWniosku")]
            public IRow Definicja;
            public dorbenor.timetracking.Enums.TypRejestracjiNadgodzin TypRejestracjiNadgodzin;
            /// <summary>
            /// Pracownik and Kierownik both refer to the Pracownik table; AnulowanieKierownik below
            /// does too.
            /// </summary>
            [Required][ParentTable("Pracownik")]
            public IRow Pracownik;
            [Required][ParentTable("Pracownik")]
            public IRow Kierownik;
            [ParentTable("Pracownik")]
            public IRow AnulowanieKierownik;
            /// <summary>
            /// Required workflow reference. AnulowanieWFWorkflow below is a second, optional link
            /// into the same table.
            /// </summary>
            [Required][ParentTable("WFWorkflow")]
            public IRow WFWorkflow;
            [ParentTable("WFWorkflow")]
            public IRow AnulowanieWFWorkflow;
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;
            /// <summary>
            /// The MemoText fields are reference objects, which is why Clone copies them
            /// separately.
            /// </summary>
            public MemoText Komentarz;
            public MemoText HistoriaKomentarzy;
            public Date Dzien;
            public Time OdGodz;
            public Time Czas;
            public Time CzasDoOdbioru;
            public Time CzasDoWyplaty;
            public int WyliczoneDniDoOdbioru;
            public dorbenor.timetracking.Enums.RodzajAkcji RodzajAkcji;
            public Time OdGodzDay;
            public FromTo OkresRoliczeniowy;
            public bool BylaDodatkowaAkceptacja;
            public bool BylaDodatkowaAkceptacjaAnulowanie;
            [ParentTable("DefPrzyczyny")]
            public IRow Przyczyna;
            [ParentTable("OdbiorNadgodzin")]
            public IRow OdbiorNadgodzin;

            /// <summary>
            /// MemberwiseClone copies the fields shallowly, so the mutable parts are copied again.
            /// Without that, editing the clone's Numer or memo texts would change the original
            /// record. The IRow references stay shared.
            /// </summary>
            public override Record Clone()
            {
                RejestracjaNadgodzinRecord result = (RejestracjaNadgodzinRecord)MemberwiseClone();
                result.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)this.Numer.Clone();
                // The memo fields can be null, so each is cloned only when present.
                if(this.Komentarz!=null)
                    result.Komentarz = this.Komentarz.Clone();
                if(this.HistoriaKomentarzy!=null)
                    result.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                return result;
            }
            /// <summary>
            /// Reads the values one after another with no field names, so this sequence must match
            /// the order the reader supplies them. Inserting or reordering a read shifts every
            /// later field.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                // The Guid comes first, before the document number, whose own Load consumes its
                // nested values.
                Guid = creator.Read_guid();
                Numer.Load(creator);
                Symbol = creator.Read_string();
                Data = creator.Read_date();
                DataAkceptacji = creator.Read_date();
                DataAnulowania = creator.Read_date();
                // Reference fields are read as rows of the named table.
                Definicja = creator.Read_Row("DefWnioski");
                // Enum fields arrive as int and are cast. A C# cast does not check the number, so
                // a value outside the enum passes through unchanged.
                TypRejestracjiNadgodzin = (dorbenor.timetracking.Enums.TypRejestracjiNadgodzin)creator.Read_int();
                Pracownik = creator.Read_Row("Pracownicy");
                Kierownik = creator.Read_Row("Pracownicy");
                AnulowanieKierownik = creator.Read_Row("Pracownicy");
                WFWorkflow = creator.Read_Row("WFWorkflows");
                AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
                StatusWniosku = (dorbenor.timetracking.Enums.StatusWniosku)creator.Read_int();
                Dzien = creator.Read_date();
                OdGodz = creator.Read_time();
                Czas = creator.Read_time();
                CzasDoOdbioru = creator.Read_time();
                CzasDoWyplaty = creator.Read_time();
                WyliczoneDniDoOdbioru = creator.Read_int();
                RodzajAkcji = (dorbenor.timetracking.Enums.RodzajAkcji)creator.Read_int();
                OdGodzDay = creator.Read_time();
                OkresRoliczeniowy = creator.Read_FromTo();
                BylaDodatkowaAkceptacja = creator.Read_boolean();
                BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
                Przyczyna = creator.Read_Row("DefPrzyczyn");
                // This reference is resolved through the module's OdbNadgodzinTableInfo rather
                // than a table name string.
                OdbiorNadgodzin = creator.Read_Row(TimeTrackingModule.OdbNadgodzinTableInfo);
            }
        }

        public static partial class RejestracjaNadgodzinSchema
        {
            /// <summary>
            /// Each stored field has a before-edit chain, which receives the proposed value by
            /// reference, and an after-edit chain, which receives only the row.
            /// </summary>
            internal static RowDelegate<RejestracjaNadgodzinRow, string> SymbolBeforeEdit;
            public static void AddSymbolBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, string> value)
            {
                // Delegate.Combine appends to the chain and copes with a null first argument.
                // Handlers therefore run in registration order, and adding the same handler twice
                // makes it run twice.
                SymbolBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, string>)Delegate.Combine(SymbolBeforeEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow> SymbolAfterEdit;
            public static void AddSymbolAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
            {
                SymbolAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(SymbolAfterEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow, Date> DataBeforeEdit;
            public static void AddDataBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Date> value)
            {
                DataBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Date>)Delegate.Combine(DataBeforeEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow> DataAfterEdit;
            public static void AddDataAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
            {
                DataAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(DataAfterEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow, Date> DataAkceptacjiBeforeEdit;
            public static void AddDataAkceptacjiBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Date> value)
            {
                DataAkceptacjiBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow> DataAkceptacjiAfterEdit;
            public static void AddDataAkceptacjiAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
            {
                DataAkceptacjiAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow, Date> DataAnulowaniaBeforeEdit;
            public static void AddDataAnulowaniaBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Date> value)
            {
                DataAnulowaniaBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Date>)Delegate.Combine(DataAnulowaniaBeforeEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow> DataAnulowaniaAfterEdit;
            public static void AddDataAnulowaniaAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
            {
                DataAnulowaniaAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(DataAnulowaniaAfterEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow, Pracownik> KierownikBeforeEdit;
            public static void AddKierownikBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Pracownik> value)
            {
                KierownikBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Pracownik>)Delegate.Combine(KierownikBeforeEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow> KierownikAfterEdit;
            public static void AddKierownikAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
            {
                KierownikAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(KierownikAfterEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow, Pracownik> AnulowanieKierownikBeforeEdit;
            public static void AddAnulowanieKierownikBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, Pracownik> value)
            {
                AnulowanieKierownikBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, Pracownik>)Delegate.Combine(AnulowanieKierownikBeforeEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow> AnulowanieKierownikAfterEdit;
            public static void AddAnulowanieKierownikAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
            {
                AnulowanieKierownikAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(AnulowanieKierownikAfterEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow, WFWorkflow> WFWorkflowBeforeEdit;
            public static void AddWFWorkflowBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow> WFWorkflowAfterEdit;
            public static void AddWFWorkflowAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
            {
                WFWorkflowAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow, WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
            public static void AddAnulowanieWFWorkflowBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, WFWorkflow> value)
            {
                AnulowanieWFWorkflowBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, WFWorkflow>)Delegate.Combine(AnulowanieWFWorkflowBeforeEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow> AnulowanieWFWorkflowAfterEdit;
            public static void AddAnulowanieWFWorkflowAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
            {
                AnulowanieWFWorkflowAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(AnulowanieWFWorkflowAfterEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
            public static void AddStatusWnioskuBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, dorbenor.timetracking.Enums.StatusWniosku> value)
            {
                StatusWnioskuBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, dorbenor.timetracking.Enums.StatusWniosku>)Delegate.Combine(StatusWnioskuBeforeEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow> StatusWnioskuAfterEdit;
            public static void AddStatusWnioskuAfterEdit(RowDelegate<RejestracjaNadgodzinRow> value)
            {
                StatusWnioskuAfterEdit = (RowDelegate<RejestracjaNadgodzinRow>)Delegate.Combine(StatusWnioskuAfterEdit, value);
            }
            internal static RowDelegate<RejestracjaNadgodzinRow, MemoText> KomentarzBeforeEdit;
            public static void AddKomentarzBeforeEdit(RowDelegate<RejestracjaNadgodzinRow, MemoText> value)
            {
                KomentarzBeforeEdit = (RowDelegate<RejestracjaNadgodzinRow, MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
            }
            /// <summary>
            /// Chains from here on are internal and have no Add method, so only code in this
            /// assembly can assign them.
            /// </summary>
            internal static RowDelegate<RejestracjaNadgodzinRow> KomentarzAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, MemoText> HistoriaKomentarzyBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> HistoriaKomentarzyAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, Date> DzienBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> DzienAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, Time> OdGodzBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> OdGodzAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, Time> CzasBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> CzasAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, Time> CzasDoOdbioruBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> CzasDoOdbioruAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, Time> CzasDoWyplatyBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> CzasDoWyplatyAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, int> WyliczoneDniDoOdbioruBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> WyliczoneDniDoOdbioruAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, dorbenor.timetracking.Enums.RodzajAkcji> RodzajAkcjiBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> RodzajAkcjiAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, Time> OdGodzDayBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> OdGodzDayAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, FromTo> OkresRoliczeniowyBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> OkresRoliczeniowyAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> BylaDodatkowaAkceptacjaAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow, DefPrzyczyny> PrzyczynaBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> PrzyczynaAfterEdit;
            /// <summary>
            /// These two chains are the ones the OdbiorNadgodzin setter invokes, before the write
            /// and after the resync.
            /// </summary>
            internal static RowDelegate<RejestracjaNadgodzinRow, OdbiorNadgodzin> OdbiorNadgodzinBeforeEdit;
            internal static RowDelegate<RejestracjaNadgodzinRow> OdbiorNadgodzinAfterEdit;
            /// <summary>
            /// Lifecycle chains, each invoked by the matching override in RejestracjaNadgodzinRow
            /// after the base call.
            /// </summary>
            internal static RowDelegate<RejestracjaNadgodzinRow> OnLoaded;
            internal static RowDelegate<RejestracjaNadgodzinRow> OnAdded;
            internal static RowDelegate<RejestracjaNadgodzinRow> OnEditing;
            internal static RowDelegate<RejestracjaNadgodzinRow> OnDeleting;
            internal static RowDelegate<RejestracjaNadgodzinRow> OnDeleted;
            internal static RowDelegate<RejestracjaNadgodzinRow> OnRepacked;
            /// <summary>
            /// Rights and read-only chains receive the computed value by reference and may
            /// overwrite it. GetObjectRight, GetParentsObjectRight and CalcReadOnly return whatever
            /// remains.
            /// </summary>
            internal static RowAccessRightsDelegate<RejestracjaNadgodzinRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<RejestracjaNadgodzinRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<RejestracjaNadgodzinRow> OnCalcReadOnly;
        }
    }
}
