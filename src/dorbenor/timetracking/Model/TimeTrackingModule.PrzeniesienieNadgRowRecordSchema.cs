/*
 * Defines a generated document row for transferring overtime, with its raw field record and a
 * static table of hook delegates that extension code can register. The row reads and writes its
 * values through a lazily loaded PrzeniesienieNadgRecord. Each property setter passes the new
 * value through a BeforeEdit hook, stores it, then raises an AfterEdit hook. Lifecycle overrides
 * call the base class first and then the matching PrzeniesienieNadgSchema hook. A new row also
 * registers three required-field verifiers in its session.
 */
using Soneta.Business;
using System;
using Soneta.Kadry;
using Soneta.Types;
using System.ComponentModel;
using Soneta.Workflow;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Module
    {
        public abstract partial class PrzeniesienieNadgRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {
            /// <summary>
            /// Required-field check for Data; it treats Date.MinValue as "not filled in", so a row
            /// whose Data still equals Date.MinValue fails verification.
            /// </summary>
            private class DataRequiredVerifier : RequiredVerifier
            {
                /// <summary>
                /// Passes "Data" as the checked member name, which ties the verification result to
                /// that field.
                /// </summary>
                internal DataRequiredVerifier(IRow row)
                    : base(row, "Data")
                {
                }

                /// <summary>
                /// Casts Row back to the outer row type, so it works only for verifiers created
                /// with a PrzeniesienieNadgRow.
                /// </summary>
                protected override bool IsValid()
                {
                    return ((PrzeniesienieNadgRow)Row).Data != Soneta.Types.Date.MinValue;
                }
            }
            /// <summary>
            /// Required-field check for Kierownik; a null reference fails verification.
            /// </summary>
            private class KierownikRequiredVerifier : RequiredVerifier
            {
                internal KierownikRequiredVerifier(IRow row)
                    : base(row, "Kierownik")
                {
                }

                /// <summary>
                /// The row's Kierownik getter is used rather than the record field, so the check
                /// sees the current value including pending edits.
                /// </summary>
                protected override bool IsValid()
                {
                    return ((PrzeniesienieNadgRow)Row).Kierownik != null;
                }
            }
            /// <summary>
            /// Required-field check for WFWorkflow; valid only when a workflow row is assigned.
            /// </summary>
            private class WFWorkflowRequiredVerifier : RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(IRow row)
                    : base(row, "WFWorkflow")
                {
                }

                protected override bool IsValid()
                {
                    return ((PrzeniesienieNadgRow)Row).WFWorkflow != null;
                }
            }

            /// <summary>
            /// Each pair of record-backed properties in this class follows one scheme: the getter
            /// loads the record on demand, and the setter goes through BeforeEdit, GetEdit, the
            /// assignment and AfterEdit, in that order.
            /// </summary>
            [Caption("Bilans dni do odbioru")]
            public int BilansDniDoOdbioru
            {
                get
                {
                    // The (object) cast makes this a plain reference test that bypasses any
                    // overloaded == operator. The record is fetched only on first access, and
                    // later reads reuse it.
                    if ((object)record == null) GetRecord();
                    return record.BilansDniDoOdbioru;
                }
                set
                {
                    // The value is passed by ref, so a registered hook can replace it before it is
                    // stored. For example, if a hook sets value to 0, then 0 is what lands in the
                    // record. A hook that throws stops the edit before GetEdit runs.
                    PrzeniesienieNadgSchema.BilansDniDoOdbioruBeforeEdit?.Invoke(((PrzeniesienieNadg)((object)this)), ref value);
                    // Passes whether the record is still unloaded and puts the row into edit mode.
                    // This has to happen before the assignment so the record field is written on
                    // an editable record.
                    GetEdit((object)record == null, false);
                    record.BilansDniDoOdbioru = value;
                    // Runs only after the field has been stored, so AfterEdit hooks read the new
                    // value through the getter.
                    PrzeniesienieNadgSchema.BilansDniDoOdbioruAfterEdit?.Invoke(((PrzeniesienieNadg)((object)this)));
                }
            }
            /// <summary>
            /// Follows the same load-on-read and hooked-write sequence as BilansDniDoOdbioru,
            /// against its own record field and hooks.
            /// </summary>
            [Caption("Pozostało bilansu na dni wniosku")]
            public int PozostaloBilansDniDoOdbioru
            {
                get
                {
                    if ((object)record == null) GetRecord();
                    return record.PozostaloBilansDniDoOdbioru;
                }
                set
                {
                    PrzeniesienieNadgSchema.PozostaloBilansDniDoOdbioruBeforeEdit?.Invoke(((PrzeniesienieNadg)((object)this)), ref value);
                    GetEdit((object)record == null, false);
                    record.PozostaloBilansDniDoOdbioru = value;
                    PrzeniesienieNadgSchema.PozostaloBilansDniDoOdbioruAfterEdit?.Invoke(((PrzeniesienieNadg)((object)this)));
                }
            }
            /// <summary>
            /// A flag with the same hooked setter scheme; a BeforeEdit hook may flip the bool
            /// before it is stored.
            /// </summary>
            [Caption("Czy była dodatkowa akceptacja")]
            public bool BylaDodatkowaAkceptacja
            {
                get
                {
                    if ((object)record == null) GetRecord();
                    return record.BylaDodatkowaAkceptacja;
                }
                set
                {
                    PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke(((PrzeniesienieNadg)((object)this)), ref value);
                    GetEdit((object)record == null, false);
                    record.BylaDodatkowaAkceptacja = value;
                    PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke(((PrzeniesienieNadg)((object)this)));
                }
            }
            /// <summary>
            /// Same hooked-setter scheme as BylaDodatkowaAkceptacja, kept as a separate record
            /// field with its own pair of hooks.
            /// </summary>
            [Caption("Czy była dodatkowa akceptacja anulowania")]
            public bool BylaDodatkowaAkceptacjaAnulowanie
            {
                get
                {
                    if ((object)record == null) GetRecord();
                    return record.BylaDodatkowaAkceptacjaAnulowanie;
                }
                set
                {
                    PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit?.Invoke(((PrzeniesienieNadg)((object)this)), ref value);
                    GetEdit((object)record == null, false);
                    record.BylaDodatkowaAkceptacjaAnulowanie = value;
                    PrzeniesienieNadgSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke(((PrzeniesienieNadg)((object)this)));
                }
            }
            /// <summary>
            /// Child rows from the core module's ZmianyIWnioski table, filtered through its
            /// WgWniosek key to those that point at this row. The module is reached through
            /// Table.Module.TimeTrackingCore.
            /// </summary>
            [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
            {
                get
                {
                    // Each access calls CreateSubTable on the key with this row as the parent
                    // value.
                    return (SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)((Key)((TimeTrackingCoreModule.ZmianyIWniosekTable)(Table.Module.TimeTrackingCore.ZmianyIWnioski)).WgWniosek).CreateSubTable(this);
                }
            }
            /// <summary>
            /// Child WniosekStrefa rows of this row, selected through the WgPrzeniesienieNadg key
            /// of the module's WnioskiStrefy table.
            /// </summary>
            [ChildTable("WniosekStrefa", "dorbenor.timetracking.Model.WniosekStrefa", "PrzeniesienieNadg")]
            public SubTable<WniosekStrefa> NadgodzinyStrefa
            {
                get
                {
                    return (SubTable<WniosekStrefa>)((Key)Table.Module.WnioskiStrefy.WgPrzeniesienieNadg).CreateSubTable(this);
                }
            }
            /// <summary>
            /// Child ZmianyWniosek rows, selected the same way through
            /// ZmianyWnioski.WgPrzeniesienieNadg.
            /// </summary>
            [ChildTable("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "PrzeniesienieNadg")]
            public SubTable<ZmianyWniosek> ZmianyWnioski
            {
                get
                {
                    return (SubTable<ZmianyWniosek>)((Key)Table.Module.ZmianyWnioski.WgPrzeniesienieNadg).CreateSubTable(this);
                }
            }
            /// <summary>
            /// Hides the base Table with a typed view. The cast throws InvalidCastException if the
            /// row sits in a table of another type.
            /// </summary>
            [Browsable(false)]
            public new PrzeniesNadg Table
            {
                get
                {
                    return (PrzeniesNadg)base.Table;
                }
            }

            /// <summary>
            /// Derived from Table, so it is only available once the row belongs to a table.
            /// </summary>
            [Browsable(false)]
            public TimeTrackingModule Module
            {
                get
                {
                    return Table.Module;
                }
            }

            /// <summary>
            /// Supplies the module-level table description that the base row uses for this table.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    return TimeTrackingModule.PrzeniesNadgTableInfo;
                }
            }
            /// <summary>
            /// Sealed, so derived classes can change rights only through CalcObjectRight or the
            /// OnCalcObjectRight hook.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights result = CalcObjectRight();
                // The base result is computed first and then handed by ref to the hooks, which can
                // narrow or widen it. With no hook registered, CalcObjectRight's value is returned
                // unchanged.
                PrzeniesienieNadgSchema.OnCalcObjectRight?.Invoke(((PrzeniesienieNadg)((object)this)), ref result);
                return result;
            }

            /// <summary>
            /// Mirrors GetObjectRight for the parent-derived rights, with its own hook.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights result = CalcParentsObjectRight();
                PrzeniesienieNadgSchema.OnCalcParentsObjectRight?.Invoke(((PrzeniesienieNadg)((object)this)), ref result);
                return result;
            }

            protected override bool CalcReadOnly()
            {
                // Starts as writable; only an OnCalcReadOnly hook can turn the row read-only
                // through this override.
                bool result = false;
                PrzeniesienieNadgSchema.OnCalcReadOnly?.Invoke(((PrzeniesienieNadg)((object)this)), ref result);
                return result;
            }

            /// <summary>
            /// Runs when the row is added. The verifiers are registered only here, so this code
            /// attaches them to new rows and not to loaded ones.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                // Each verifier is added to the session, so the required-field checks apply to
                // this row within the session that added it.
                base.Session.Verifiers.Add(new DataRequiredVerifier(this));
                base.Session.Verifiers.Add(new KierownikRequiredVerifier(this));
                base.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                // The hook runs after base setup and after the verifiers are in place, so handlers
                // see a fully initialised new row.
                PrzeniesienieNadgSchema.OnAdded?.Invoke(((PrzeniesienieNadg)((object)this)));
            }

            /// <summary>
            /// Base loading completes before the hook, so OnLoaded handlers can read the loaded
            /// fields.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                PrzeniesienieNadgSchema.OnLoaded?.Invoke(((PrzeniesienieNadg)((object)this)));
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                PrzeniesienieNadgSchema.OnEditing?.Invoke(((PrzeniesienieNadg)((object)this)));
            }

            /// <summary>
            /// The deletion overrides (OnDeleting, OnDeleted, OnRepacked) all call the base first
            /// and the schema hook second. Handlers therefore run after the framework's own step.
            /// </summary>
            protected override void OnDeleting()
            {
                base.OnDeleting();
                PrzeniesienieNadgSchema.OnDeleting?.Invoke(((PrzeniesienieNadg)((object)this)));
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                PrzeniesienieNadgSchema.OnDeleted?.Invoke(((PrzeniesienieNadg)((object)this)));
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                PrzeniesienieNadgSchema.OnRepacked?.Invoke(((PrzeniesienieNadg)((object)this)));
            }

            /// <summary>
            /// Explicit IRowInvoker implementation: it hands the row's Numer to the callback as a
            /// RowBase instead of this row.
            /// </summary>
            void IRowInvoker.Invoke(Action<RowBase> invoker)
            {
                invoker(Numer);
            }
        }

        /// <summary>
        /// Raw stored values of one row; the row properties read and write these fields directly.
        /// </summary>
        public sealed class PrzeniesienieNadgRecord : GuidedRecord
        {
            /// <summary>
            /// Created up front so that Clone and Load can call into it without a null check.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            /// <summary>
            /// Empty string by default rather than null; the attribute limits it to 10 characters.
            /// </summary>
            [MaxLength(10)]
            public string Symbol = "";
            /// <summary>
            /// These attributes mark Data, Pracownik, Kierownik and WFWorkflow as required. Three
            /// of them are also enforced by the verifiers that OnAdded registers.
            /// </summary>
            [Required]
            public Date Data;
            public Date DataAkceptacji;
            public Date DataAnulowania;
            /// <summary>
            /// Row references are held as untyped IRow. ParentTable names the table each one points
            /// to.
            /// </summary>
            [ParentTable("DefWniosku")]
            public IRow Definicja;
            public TypPrzeniesieniaNadgodzin TypPrzeniesieniaNadgodzin;
            [Required]
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            [Required]
            [ParentTable("Pracownik")]
            public IRow Kierownik;
            [ParentTable("Pracownik")]
            public IRow AnulowanieKierownik;
            [Required]
            [ParentTable("WFWorkflow")]
            public IRow WFWorkflow;
            [ParentTable("WFWorkflow")]
            public IRow AnulowanieWFWorkflow;
            public StatusWniosku StatusWniosku;
            public MemoText Komentarz;
            public MemoText HistoriaKomentarzy;
            public Date Dzien;
            public Time OdGodz;
            public Time Czas;
            public Time OdGodzDay;
            public FromTo OkresRoliczeniowy;
            public Date DzienStaryOkres;
            public Time CzasDoOdbioru;
            public Time BilansCzasDoOdbioru;
            public Time PozostaloBilansCzas;
            public Time BilansCzasDoOdbioruBezMnoznika;
            public Time PozostaloBilansCzasBezMnoznika;
            public Time PozostaloBilansCzasDoOdbioru;
            public int Dni;
            public int BilansDniDoOdbioru;
            public int PozostaloBilansDniDoOdbioru;
            public bool BylaDodatkowaAkceptacja;
            public bool BylaDodatkowaAkceptacjaAnulowanie;

            /// <summary>
            /// Copies the record so that the nested record and the memo texts are independent,
            /// while row references and value fields are shared with the original.
            /// </summary>
            public override Record Clone()
            {
                // MemberwiseClone copies every field shallowly. Value fields such as Data and Dni
                // are then independent, and IRow fields still point at the same rows.
                TimeTrackingModule.PrzeniesienieNadgRecord result = (TimeTrackingModule.PrzeniesienieNadgRecord)base.MemberwiseClone();
                // The nested number record is cloned separately; otherwise editing the copy's
                // Numer would also change the original.
                result.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)Numer.Clone();
                // Memo texts are cloned only when present; a null memo stays null in the copy.
                if ((object)Komentarz != null) result.Komentarz = Komentarz.Clone();
                if ((object)HistoriaKomentarzy != null) result.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
                return result;
            }

            /// <summary>
            /// Reads fields in a fixed order that must match the stored column sequence. Inserting,
            /// removing or reordering a read shifts every later field onto the wrong data.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                // The guid is read first, before the nested number record.
                base.Guid = creator.Read_guid();
                // The nested record reads its own columns from the same reader, so its reads sit
                // between Guid and Symbol in the sequence.
                Numer.Load(creator);
                Symbol = creator.Read_string();
                Data = creator.Read_date();
                DataAkceptacji = creator.Read_date();
                DataAnulowania = creator.Read_date();
                Definicja = creator.Read_Row("DefWnioski");
                // Enums are stored as integers and cast back. An integer with no matching member
                // still converts, because C# does not check enum casts.
                TypPrzeniesieniaNadgodzin = (TypPrzeniesieniaNadgodzin)creator.Read_int();
                Pracownik = creator.Read_Row("Pracownicy");
                Kierownik = creator.Read_Row("Pracownicy");
                AnulowanieKierownik = creator.Read_Row("Pracownicy");
                WFWorkflow = creator.Read_Row("WFWorkflows");
                AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
                StatusWniosku = (StatusWniosku)creator.Read_int();
                Dzien = creator.Read_date();
                OdGodz = creator.Read_time();
                Czas = creator.Read_time();
                OdGodzDay = creator.Read_time();
                // A FromTo period is read with its own reader call as one value.
                OkresRoliczeniowy = creator.Read_FromTo();
                DzienStaryOkres = creator.Read_date();
                CzasDoOdbioru = creator.Read_time();
                BilansCzasDoOdbioru = creator.Read_time();
                PozostaloBilansCzas = creator.Read_time();
                BilansCzasDoOdbioruBezMnoznika = creator.Read_time();
                PozostaloBilansCzasBezMnoznika = creator.Read_time();
                PozostaloBilansCzasDoOdbioru = creator.Read_time();
                // The three int counters and the two flags close the sequence, in the same order
                // as their field declarations.
                Dni = creator.Read_int();
                BilansDniDoOdbioru = creator.Read_int();
                PozostaloBilansDniDoOdbioru = creator.Read_int();
                BylaDodatkowaAkceptacja = creator.Read_boolean();
                BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
            }
        }


        public static partial class PrzeniesienieNadgSchema
        {
            /// <summary>
            /// Static hook registry shared by all rows of this type. Each hook is a multicast
            /// delegate: BeforeEdit hooks receive the value by ref, and AfterEdit hooks receive
            /// only the row.
            /// </summary>
            internal static RowDelegate<PrzeniesienieNadgRow, String> SymbolBeforeEdit;
            public static void AddSymbolBeforeEdit(RowDelegate<PrzeniesienieNadgRow, String> value)
            {
                // Delegate.Combine appends to the invocation list, and when the field is still
                // null it returns the new handler. Handlers run in registration order, and
                // registering one twice makes it run twice.
                SymbolBeforeEdit = (RowDelegate<PrzeniesienieNadgRow, String>)Delegate.Combine(SymbolBeforeEdit, value);
            }

            internal static RowDelegate<PrzeniesienieNadgRow> SymbolAfterEdit;
            public static void AddSymbolAfterEdit(RowDelegate<PrzeniesienieNadgRow> value)
            {
                SymbolAfterEdit = (RowDelegate<PrzeniesienieNadgRow>)Delegate.Combine(SymbolAfterEdit, value);
            }

            /// <summary>
            /// With several BeforeEdit handlers sharing the ref value, each sees the previous one's
            /// change. For example, if the first sets a date and the second clears it, the cleared
            /// value is stored.
            /// </summary>
            internal static RowDelegate<PrzeniesienieNadgRow, Date> DataBeforeEdit;
            public static void AddDataBeforeEdit(RowDelegate<PrzeniesienieNadgRow, Date> value)
            {
                DataBeforeEdit = (RowDelegate<PrzeniesienieNadgRow, Date>)Delegate.Combine(DataBeforeEdit, value);
            }

            internal static RowDelegate<PrzeniesienieNadgRow> DataAfterEdit;
            public static void AddDataAfterEdit(RowDelegate<PrzeniesienieNadgRow> value)
            {
                DataAfterEdit = (RowDelegate<PrzeniesienieNadgRow>)Delegate.Combine(DataAfterEdit, value);
            }

            internal static RowDelegate<PrzeniesienieNadgRow, Date> DataAkceptacjiBeforeEdit;
            public static void AddDataAkceptacjiBeforeEdit(RowDelegate<PrzeniesienieNadgRow, Date> value)
            {
                DataAkceptacjiBeforeEdit = (RowDelegate<PrzeniesienieNadgRow, Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value);
            }

            internal static RowDelegate<PrzeniesienieNadgRow> DataAkceptacjiAfterEdit;
            public static void AddDataAkceptacjiAfterEdit(RowDelegate<PrzeniesienieNadgRow> value)
            {
                DataAkceptacjiAfterEdit = (RowDelegate<PrzeniesienieNadgRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value);
            }

            internal static RowDelegate<PrzeniesienieNadgRow, Date> DataAnulowaniaBeforeEdit;
            public static void AddDataAnulowaniaBeforeEdit(RowDelegate<PrzeniesienieNadgRow, Date> value)
            {
                DataAnulowaniaBeforeEdit = (RowDelegate<PrzeniesienieNadgRow, Date>)Delegate.Combine(DataAnulowaniaBeforeEdit, value);
            }

            internal static RowDelegate<PrzeniesienieNadgRow> DataAnulowaniaAfterEdit;
            public static void AddDataAnulowaniaAfterEdit(RowDelegate<PrzeniesienieNadgRow> value)
            {
                DataAnulowaniaAfterEdit = (RowDelegate<PrzeniesienieNadgRow>)Delegate.Combine(DataAnulowaniaAfterEdit, value);
            }

            /// <summary>
            /// The Pracownik-typed hooks receive the candidate manager row by ref, so a handler can
            /// substitute another employee before it is assigned.
            /// </summary>
            internal static RowDelegate<PrzeniesienieNadgRow, Pracownik> KierownikBeforeEdit;
            public static void AddKierownikBeforeEdit(RowDelegate<PrzeniesienieNadgRow, Pracownik> value)
            {
                KierownikBeforeEdit = (RowDelegate<PrzeniesienieNadgRow, Pracownik>)Delegate.Combine(KierownikBeforeEdit, value);
            }

            internal static RowDelegate<PrzeniesienieNadgRow> KierownikAfterEdit;
            public static void AddKierownikAfterEdit(RowDelegate<PrzeniesienieNadgRow> value)
            {
                KierownikAfterEdit = (RowDelegate<PrzeniesienieNadgRow>)Delegate.Combine(KierownikAfterEdit, value);
            }

            internal static RowDelegate<PrzeniesienieNadgRow, Pracownik> AnulowanieKierownikBeforeEdit;
            public static void AddAnulowanieKierownikBeforeEdit(RowDelegate<PrzeniesienieNadgRow, Pracownik> value)
            {
                AnulowanieKierownikBeforeEdit = (RowDelegate<PrzeniesienieNadgRow, Pracownik>)Delegate.Combine(AnulowanieKierownikBeforeEdit, value);
            }

            internal static RowDelegate<PrzeniesienieNadgRow> AnulowanieKierownikAfterEdit;
            public static void AddAnulowanieKierownikAfterEdit(RowDelegate<PrzeniesienieNadgRow> value)
            {
                AnulowanieKierownikAfterEdit = (RowDelegate<PrzeniesienieNadgRow>)Delegate.Combine(AnulowanieKierownikAfterEdit, value);
            }

            /// <summary>
            /// Same registration scheme for the workflow hooks, typed to WFWorkflow.
            /// </summary>
            internal static RowDelegate<PrzeniesienieNadgRow, WFWorkflow> WFWorkflowBeforeEdit;
            public static void AddWFWorkflowBeforeEdit(RowDelegate<PrzeniesienieNadgRow, WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = (RowDelegate<PrzeniesienieNadgRow, WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
            }
            /// <summary>
            /// From here on, hooks are declared only as internal fields, so only code in this
            /// assembly can assign them directly. Each row property setter invokes the matching
            /// pair.
            /// </summary>
            internal static RowDelegate<PrzeniesienieNadgRow> WFWorkflowAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> AnulowanieWFWorkflowAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, StatusWniosku> StatusWnioskuBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> StatusWnioskuAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, MemoText> KomentarzBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> KomentarzAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, MemoText> HistoriaKomentarzyBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> HistoriaKomentarzyAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Date> DzienBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> DzienAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Time> OdGodzBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> OdGodzAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Time> CzasBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> CzasAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Time> OdGodzDayBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> OdGodzDayAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, FromTo> OkresRoliczeniowyBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> OkresRoliczeniowyAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Date> DzienStaryOkresBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> DzienStaryOkresAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Time> CzasDoOdbioruBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> CzasDoOdbioruAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Time> BilansCzasDoOdbioruBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> BilansCzasDoOdbioruAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Time> PozostaloBilansCzasBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> PozostaloBilansCzasAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Time> BilansCzasDoOdbioruBezMnoznikaBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> BilansCzasDoOdbioruBezMnoznikaAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Time> PozostaloBilansCzasBezMnoznikaBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> PozostaloBilansCzasBezMnoznikaAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, Time> PozostaloBilansCzasDoOdbioruBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> PozostaloBilansCzasDoOdbioruAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, int> DniBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> DniAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, int> BilansDniDoOdbioruBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> BilansDniDoOdbioruAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, int> PozostaloBilansDniDoOdbioruBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> PozostaloBilansDniDoOdbioruAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> BylaDodatkowaAkceptacjaAfterEdit;
            internal static RowDelegate<PrzeniesienieNadgRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
            internal static RowDelegate<PrzeniesienieNadgRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;
            /// <summary>
            /// Lifecycle hooks, invoked by the row overrides above after their base calls.
            /// </summary>
            internal static RowDelegate<PrzeniesienieNadgRow> OnLoaded;
            internal static RowDelegate<PrzeniesienieNadgRow> OnAdded;
            internal static RowDelegate<PrzeniesienieNadgRow> OnEditing;
            internal static RowDelegate<PrzeniesienieNadgRow> OnDeleting;
            internal static RowDelegate<PrzeniesienieNadgRow> OnDeleted;
            internal static RowDelegate<PrzeniesienieNadgRow> OnRepacked;
            /// <summary>
            /// Rights hooks take the computed AccessRights by ref, and the last handler's value is
            /// the one returned.
            /// </summary>
            internal static RowAccessRightsDelegate<PrzeniesienieNadgRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<PrzeniesienieNadgRow> OnCalcParentsObjectRight;
            /// <summary>
            /// Receives the read-only flag by ref, starting from false; setting it to true makes
            /// CalcReadOnly report the row as read-only.
            /// </summary>
            internal static RowReadOnlyDelegate<PrzeniesienieNadgRow> OnCalcReadOnly;
        }
    }
}
