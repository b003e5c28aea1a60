/*
 * Defines how one kind of row in a Soneta Business module is stored, loaded and hooked. The
 * abstract row class exposes some stored fields through properties. Each property loads the
 * backing record when needed, runs an optional static before-edit hook that may replace the value,
 * puts the row into edit mode, writes the record, and then runs an optional after-edit hook. The
 * sealed record class holds every stored field, reads them from a RecordReader in a fixed
 * sequence, and deep-copies its nested and memo fields on Clone. The static schema class holds the
 * hook delegates, which the row calls at lifecycle points and when it works out access rights and
 * the read-only state. OnAdded registers three required-field verifiers with the session before it
 * calls the OnAdded hook.
 */
using System;
using System.ComponentModel;
using Soneta.Types;
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    using global::Soneta.Workflow;

    public partial class TimeTrackingModule : Module
    {
        #region WolnePodrozSluzbRow
        public abstract partial class WolnePodrozSluzbRow : GuidedRow, IRowInvoker
        {
            #region Constructor

            /// <summary>
            /// Marks the row invalid while Data still equals Date.MinValue. The base verifier
            /// receives the row and the field name "Data".
            /// </summary>
            private class DataRequiredVerifier : RequiredVerifier
            {
                internal DataRequiredVerifier(IRow row) : base(row, "Data") { }
                protected override bool IsValid() { return (Row as WolnePodrozSluzbRow).Data != Date.MinValue; }
            }

            /// <summary>
            /// Passes only when Kierownik refers to a row; a null reference fails the check.
            /// </summary>
            private class KierownikRequiredVerifier : RequiredVerifier
            {
                internal KierownikRequiredVerifier(IRow row) : base(row, "Kierownik") { }
                protected override bool IsValid() { return (Row as WolnePodrozSluzbRow).Kierownik != null; }
            }

            /// <summary>
            /// Passes only when WFWorkflow is set, like the Kierownik check above.
            /// </summary>
            private class WFWorkflowRequiredVerifier : RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow") { }
                protected override bool IsValid() { return (Row as WolnePodrozSluzbRow).WFWorkflow != null; }
            }

            /// <summary>
            /// Runs only for newly added rows, so only they get these three verifiers this way.
            /// OnLoaded registers none. Base runs first, and the hook runs last so it already sees
            /// the verifiers in place.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                Session.Verifiers.Add(new DataRequiredVerifier(this));
                Session.Verifiers.Add(new KierownikRequiredVerifier(this));
                Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                // The hook receives the row cast with "as". If the row is not a WolnePodrozSluzb,
                // the hook gets null instead of an exception.
                if (WolnePodrozSluzbSchema.OnAdded != null)
                    WolnePodrozSluzbSchema.OnAdded(this as WolnePodrozSluzb);
            }

            #endregion

            #region Zaleznosci
            /// <summary>
            /// Casts the base table to its concrete type. Browsable(false) hides this property from
            /// property-browsing UI.
            /// </summary>
            [Browsable(false)]
            public WolnePodrSluzb Table
            {
                get { return (WolnePodrSluzb)base.Table; }
            }

            /// <summary>
            /// Reaches the module through the table, so it depends on the row already belonging to
            /// a table.
            /// </summary>
            [Browsable(false)]
            public TimeTrackingModule Module
            {
                get { return this.Table.Module; }
            }

            /// <summary>
            /// Every row of this type reports the same module-level static table description.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get { return TimeTrackingModule.WolnePodrSluzbTableInfo; }
            }
            #endregion

            #region Fields
            /// <summary>
            /// Read and write pattern shared by the properties below. The getter calls GetRecord
            /// when record is still null. The setter runs the before-edit hook first and passes it
            /// the value by ref, so the hook can substitute another value. A hook that throws stops
            /// the write before the record is touched. The after-edit hook then sees the stored
            /// value.
            /// </summary>
            [Caption("Godzina rozpoczęcia pracy poprzedniego dnia")]
            public Time OdGodzDayOriZmiana
            {
                get { if ((object)record == null) GetRecord(); return record.OdGodzDayOriZmiana; }
                set
                {
                    if (WolnePodrozSluzbSchema.OdGodzDayOriZmianaBeforeEdit != null) WolnePodrozSluzbSchema.OdGodzDayOriZmianaBeforeEdit(this as WolnePodrozSluzb, ref value);
                    // Record must be editable before the write on the next line. The first
                    // argument tells GetEdit whether record had not been loaded yet.
                    GetEdit((object)record == null, false);
                    record.OdGodzDayOriZmiana = value;
                    if (WolnePodrozSluzbSchema.OdGodzDayOriZmianaAfterEdit != null) WolnePodrozSluzbSchema.OdGodzDayOriZmianaAfterEdit(this as WolnePodrozSluzb);
                }
            }

            /// <summary>
            /// Same pattern as OdGodzDayOriZmiana, for a Date value with its own pair of hooks.
            /// </summary>
            [Caption("Drugi dzień odbioru")]
            public Date DzienDrugiOdbioruOriZmiana
            {
                get { if ((object)record == null) GetRecord(); return record.DzienDrugiOdbioruOriZmiana; }
                set
                {
                    if (WolnePodrozSluzbSchema.DzienDrugiOdbioruOriZmianaBeforeEdit != null) WolnePodrozSluzbSchema.DzienDrugiOdbioruOriZmianaBeforeEdit(this as WolnePodrozSluzb, ref value);
                    GetEdit((object)record == null, false);
                    record.DzienDrugiOdbioruOriZmiana = value;
                    if (WolnePodrozSluzbSchema.DzienDrugiOdbioruOriZmianaAfterEdit != null) WolnePodrozSluzbSchema.DzienDrugiOdbioruOriZmianaAfterEdit(this as WolnePodrozSluzb);
                }
            }

            /// <summary>
            /// Same pattern for the enum value. The before-edit hook may swap in any value of the
            /// enum type.
            /// </summary>
            [Caption("Typ podróży służbowej")]
            public TypPodrozySluzbowej TypPodrozySluzbowejOriZmiana
            {
                get { if ((object)record == null) GetRecord(); return record.TypPodrozySluzbowejOriZmiana; }
                set
                {
                    if (WolnePodrozSluzbSchema.TypPodrozySluzbowejOriZmianaBeforeEdit != null) WolnePodrozSluzbSchema.TypPodrozySluzbowejOriZmianaBeforeEdit(this as WolnePodrozSluzb, ref value);
                    GetEdit((object)record == null, false);
                    record.TypPodrozySluzbowejOriZmiana = value;
                    if (WolnePodrozSluzbSchema.TypPodrozySluzbowejOriZmianaAfterEdit != null) WolnePodrozSluzbSchema.TypPodrozySluzbowejOriZmianaAfterEdit(this as WolnePodrozSluzb);
                }
            }

            /// <summary>
            /// Same pattern for a FromTo range value.
            /// </summary>
            public FromTo OkresRoliczeniowyOriZmiana
            {
                get { if ((object)record == null) GetRecord(); return record.OkresRoliczeniowyOriZmiana; }
                set
                {
                    if (WolnePodrozSluzbSchema.OkresRoliczeniowyOriZmianaBeforeEdit != null) WolnePodrozSluzbSchema.OkresRoliczeniowyOriZmianaBeforeEdit(this as WolnePodrozSluzb, ref value);
                    GetEdit((object)record == null, false);
                    record.OkresRoliczeniowyOriZmiana = value;
                    if (WolnePodrozSluzbSchema.OkresRoliczeniowyOriZmianaAfterEdit != null) WolnePodrozSluzbSchema.OkresRoliczeniowyOriZmianaAfterEdit(this as WolnePodrozSluzb);
                }
            }

            #endregion

            #region Dziecko(ZmianyIWnioski)

            /// <summary>
            /// Builds a child view from the WgWniosek key of the core module's table, cast to its
            /// concrete table type. CreateSubTable(this) limits it to rows linked to this row
            /// through their "Wniosek" field. A new subtable is created on every get.
            /// </summary>
            [ChildTable("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public SubTable<Core.ZmianyIWniosek> ZmianyIWnioski
            {
                get
                {
                    return (SubTable<Core.ZmianyIWniosek>)((Module.TimeTrackingCore.ZmianyIWnioski as Core.TimeTrackingCoreModule.ZmianyIWniosekTable).WgWniosek as Key).CreateSubTable(this);
                }
            }

            /// <summary>
            /// Child view through the WgWolnePodrozSluzb key of WnioskiStrefy, limited to rows
            /// whose "WolnePodrozSluzb" field points at this row. It is rebuilt on each access.
            /// </summary>
            [ChildTable("WniosekStrefa", "dorbenor.timetracking.Model.WniosekStrefa", "WolnePodrozSluzb")]
            public SubTable<WniosekStrefa> NadgodzinyStrefa
            {
                get
                {
                    return (SubTable<WniosekStrefa>)(Module.WnioskiStrefy.WgWolnePodrozSluzb as Key).CreateSubTable(this);
                }
            }
            #endregion

            /// <summary>
            /// Hands only the Numer member to the callback as its RowBase argument. No other member
            /// of the row is passed.
            /// </summary>
            void IRowInvoker.Invoke(Action<RowBase> invoker)
            {
                invoker(Numer);
            }


            /// <summary>
            /// Starts from the base calculation and then lets the hook adjust the result by ref.
            /// The method is sealed, so subclasses can change rights only through
            /// OnCalcObjectRight.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights right = CalcObjectRight();
                if (WolnePodrozSluzbSchema.OnCalcObjectRight != null) WolnePodrozSluzbSchema.OnCalcObjectRight(this as WolnePodrozSluzb, ref right);
                return right;
            }

            /// <summary>
            /// Same as GetObjectRight, but for the rights derived from parent rows, through
            /// OnCalcParentsObjectRight.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights right = CalcParentsObjectRight();
                if (WolnePodrozSluzbSchema.OnCalcParentsObjectRight != null) WolnePodrozSluzbSchema.OnCalcParentsObjectRight(this as WolnePodrozSluzb, ref right);
                return right;
            }

            /// <summary>
            /// Starts at false, so without a hook this override never makes the row read-only. A
            /// hook can set it to true.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool ret = false;
                if (WolnePodrozSluzbSchema.OnCalcReadOnly != null) WolnePodrozSluzbSchema.OnCalcReadOnly(this as WolnePodrozSluzb, ref ret);
                return ret;
            }

            /// <summary>
            /// Base handling runs before the hook, so the hook sees a fully loaded row.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();

                if (WolnePodrozSluzbSchema.OnLoaded != null) WolnePodrozSluzbSchema.OnLoaded(this as WolnePodrozSluzb);
            }


            /// <summary>
            /// Editing, deleting, deleted and repacked all follow the same order: base first, then
            /// the matching schema hook if one is set.
            /// </summary>
            protected override void OnEditing()
            {
                base.OnEditing();
                if (WolnePodrozSluzbSchema.OnEditing != null) WolnePodrozSluzbSchema.OnEditing(this as WolnePodrozSluzb);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                if (WolnePodrozSluzbSchema.OnDeleting != null) WolnePodrozSluzbSchema.OnDeleting(this as WolnePodrozSluzb);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                if (WolnePodrozSluzbSchema.OnDeleted != null) WolnePodrozSluzbSchema.OnDeleted(this as WolnePodrozSluzb);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                if (WolnePodrozSluzbSchema.OnRepacked != null) WolnePodrozSluzbSchema.OnRepacked(this as WolnePodrozSluzb);
            }
        }
        #endregion

        #region WolnePodrozSluzbRecord
        /// <summary>
        /// Plain storage for one row. The row class reads and writes these fields, and Load fills
        /// them in one fixed sequence.
        /// </summary>
        public sealed class WolnePodrozSluzbRecord : GuidedRecord
        {
            #region Constructor
            public WolnePodrozSluzbRecord()
            {
            }
            #endregion
            #region Fields
            /// <summary>
            /// Created with the record so that Load can call Numer.Load straight away and Clone can
            /// clone it without a null check.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            /// <summary>
            /// Symbol starts as an empty string rather than null, and MaxLength caps it at 10
            /// characters.
            /// </summary>
            [MaxLength(10)]
            public string Symbol = "";
            /// <summary>
            /// Required at record level. DataRequiredVerifier also enforces this at session level
            /// by rejecting Date.MinValue.
            /// </summary>
            [Required]
            public Date Data;
            public Date DataAkceptacji;
            public Date DataAnulowania;
            /// <summary>
            /// ParentTable names the relation. Load reads this reference from the "DefWnioski"
            /// table.
            /// </summary>
            [ParentTable("DefWniosku")]
            public IRow Definicja;
            /// <summary>
            /// Pracownik, Kierownik, AnulowanieKierownik and ZmianaKierownik all point into the
            /// same "Pracownik" parent table.
            /// </summary>
            [Required]
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            [Required]
            [ParentTable("Pracownik")]
            public IRow Kierownik;
            [ParentTable("Pracownik")]
            public IRow AnulowanieKierownik;
            [ParentTable("Pracownik")]
            public IRow ZmianaKierownik;
            /// <summary>
            /// Required, and also checked by WFWorkflowRequiredVerifier. The two fields that follow
            /// point at the same parent table but are optional.
            /// </summary>
            [Required]
            [ParentTable("WFWorkflow")]
            public IRow WFWorkflow;
            [ParentTable("WFWorkflow")]
            public IRow AnulowanieWFWorkflow;
            [ParentTable("WFWorkflow")]
            public IRow ZmianaWFWorkflow;
            /// <summary>
            /// Stored as an int and cast back to the enum in Load.
            /// </summary>
            public StatusWniosku StatusWniosku;
            /// <summary>
            /// The memo fields may be null, which is why Clone checks each one before copying it.
            /// </summary>
            public MemoText Komentarz;
            public MemoText HistoriaKomentarzy;
            public bool Oswiadczenie;
            public MemoText OswiadczenieTresc;
            public Date DzienRozpoczeciaPodrozy;
            public Date DzienZakonczeniaPodrozy;

            /// <summary>Dzień</summary>
            public Date Dzien;
            /// <summary>Godzina początkowa</summary>
            public Time OdGodz;
            /// <summary>Czas</summary>
            public Time Czas;

            /// <summary>Godzina rozpoczęcia pracy poprzedniego dnia</summary>
            public Time OdGodzDay;
            /// <summary>Drugi dzień odbioru</summary>
            public Date DzienDrugiOdbioru;

            /// <summary>
            /// Also stored as an int. Load casts whatever number it reads, even one that no enum
            /// member matches.
            /// </summary>
            public TypPodrozySluzbowej TypPodrozySluzbowej;

            /// <summary>Okres roliczeniowy</summary>
            public FromTo OkresRoliczeniowy;


            /// <summary>
            /// A second set of fields with the same types as the set above. Load reads them after
            /// all of the first set.
            /// </summary>
            public Date DzienRozpoczeciaPodrozyOriZmiana;
            public Date DzienZakonczeniaPodrozyOriZmiana;

            /// <summary>Dzień</summary>
            public Date DzienOriZmiana;
            /// <summary>Godzina początkowa</summary>
            public Time OdGodzOriZmiana;
            /// <summary>Czas</summary>
            public Time CzasOriZmiana;

            /// <summary>Godzina rozpoczęcia pracy poprzedniego dnia</summary>
            public Time OdGodzDayOriZmiana;
            /// <summary>Drugi dzień odbioru</summary>
            public Date DzienDrugiOdbioruOriZmiana;

            /// <summary>Typ podróży służbowej</summary>
            public TypPodrozySluzbowej TypPodrozySluzbowejOriZmiana;

            /// <summary>Okres roliczeniowy</summary>
            public FromTo OkresRoliczeniowyOriZmiana;

            /// <summary>
            /// MemberwiseClone makes a shallow copy. Numer and each non-null memo field are then
            /// replaced with their own clones, so editing the copy leaves the original's nested
            /// objects unchanged. The IRow references and the other fields are shared or copied as
            /// MemberwiseClone leaves them.
            /// </summary>
            public override Record Clone()
            {
                WolnePodrozSluzbRecord src = (WolnePodrozSluzbRecord)base.MemberwiseClone();
                src.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)Numer.Clone();
                if (Komentarz != null) src.Komentarz = Komentarz.Clone();
                if (HistoriaKomentarzy != null) src.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
                if (OswiadczenieTresc != null) src.OswiadczenieTresc = OswiadczenieTresc.Clone();
                return src;
            }

            /// <summary>
            /// The reader gives values in sequence with no field names. Reordering, adding or
            /// removing any Read call here shifts every later field and loads wrong values.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                Numer.Load(creator);
                this.Symbol = creator.Read_string();
                this.Data = creator.Read_date();
                this.DataAkceptacji = creator.Read_date();
                this.DataAnulowania = creator.Read_date();
                // Read_Row takes the name of the table the reference is resolved against. All four
                // employee references resolve against "Pracownicy".
                this.Definicja = creator.Read_Row("DefWnioski");
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.Kierownik = creator.Read_Row("Pracownicy");
                this.AnulowanieKierownik = creator.Read_Row("Pracownicy");
                this.ZmianaKierownik = creator.Read_Row("Pracownicy");
                this.WFWorkflow = creator.Read_Row("WFWorkflows");
                this.AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
                this.ZmianaWFWorkflow = creator.Read_Row("WFWorkflows");
                // A plain cast with no range check. For example, a stored 7 becomes
                // (StatusWniosku)7 even if no member has that value.
                this.StatusWniosku = (StatusWniosku)creator.Read_int();
                Oswiadczenie = creator.Read_boolean();
                DzienRozpoczeciaPodrozy = creator.Read_date();
                DzienZakonczeniaPodrozy = creator.Read_date();

                Dzien = creator.Read_date();
                OdGodz = creator.Read_time();
                Czas = creator.Read_time();
                OdGodzDay = creator.Read_time();
                DzienDrugiOdbioru = creator.Read_date();
                TypPodrozySluzbowej = (TypPodrozySluzbowej)creator.Read_int();
                // The first set ends with the range value. The reads that follow fill the second
                // set in the same type order.
                OkresRoliczeniowy = creator.Read_FromTo();

                // The two travel dates of the second set come first, matching their declaration
                // order.
                DzienRozpoczeciaPodrozyOriZmiana = creator.Read_date();
                DzienZakonczeniaPodrozyOriZmiana = creator.Read_date();

                DzienOriZmiana = creator.Read_date();
                OdGodzOriZmiana = creator.Read_time();
                CzasOriZmiana = creator.Read_time();
                OdGodzDayOriZmiana = creator.Read_time();
                DzienDrugiOdbioruOriZmiana = creator.Read_date();
                TypPodrozySluzbowejOriZmiana = (TypPodrozySluzbowej)creator.Read_int();
                // The final read, so it must match the last value in the stored layout.
                OkresRoliczeniowyOriZmiana = creator.Read_FromTo();

            }
            #endregion
        }
        #endregion

        #region WolnePodrozSluzbSchema
        public static partial class WolnePodrozSluzbSchema
        {
            #region Fields
            /// <summary>
            /// The hooks are static, so they are shared by every row of this type. Each stays null
            /// until a handler is added, and the row checks for null before calling it. Before-edit
            /// hooks with a value type argument receive the new value by ref.
            /// </summary>
            internal static RowDelegate<WolnePodrozSluzbRow, string> SymbolBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> SymbolAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DataBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> DataAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DataAkceptacjiBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> DataAkceptacjiAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DataAnulowaniaBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> DataAnulowaniaAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, Pracownik> KierownikBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> KierownikAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, Pracownik> AnulowanieKierownikBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> AnulowanieKierownikAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, Pracownik> ZmianaKierownikBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> ZmianaKierownikAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, WFWorkflow> WFWorkflowBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> WFWorkflowAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> AnulowanieWFWorkflowAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, WFWorkflow> ZmianaWFWorkflowBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> ZmianaWFWorkflowAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, StatusWniosku> StatusWnioskuBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> StatusWnioskuAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, MemoText> KomentarzBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> KomentarzAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, MemoText> HistoriaKomentarzyBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> HistoriaKomentarzyAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, bool> OswiadczenieBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> OswiadczenieAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, MemoText> OswiadczenieTrescBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> OswiadczenieTrescAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DzienRozpoczeciaPodrozyBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> DzienRozpoczeciaPodrozyAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DzienZakonczeniaPodrozyBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> DzienZakonczeniaPodrozyAfterEdit;

            /// <summary>Dzień</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DzienBeforeEdit;
            /// <summary>
            /// After-edit hooks receive only the row. By the time they run, the new value is
            /// already in the record.
            /// </summary>
            internal static RowDelegate<WolnePodrozSluzbRow> DzienAfterEdit;
            /// <summary>Godzina początkowa</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Time> OdGodzBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> OdGodzAfterEdit;
            /// <summary>Czas</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Time> CzasBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> CzasAfterEdit;

            /// <summary>Godzina rozpoczęcia pracy poprzedniego dnia</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Time> OdGodzDayBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> OdGodzDayAfterEdit;
            /// <summary>Drugi dzień odbioru</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DzienDrugiOdbioruBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> DzienDrugiOdbioruAfterEdit;

            internal static RowDelegate<WolnePodrozSluzbRow, TypPodrozySluzbowej> TypPodrozySluzbowejBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> TypPodrozySluzbowejAfterEdit;
            /// <summary>Okres roliczeniowy</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, FromTo> OkresRoliczeniowyBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> OkresRoliczeniowyAfterEdit;

            /// <summary>
            /// Hooks for the second set of fields, laid out like the first set.
            /// </summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DzienRozpoczeciaPodrozyOriZmianaBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> DzienRozpoczeciaPodrozyOriZmianaAfterEdit;
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DzienZakonczeniaPodrozyOriZmianaBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> DzienZakonczeniaPodrozyOriZmianaAfterEdit;

            /// <summary>Dzień</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DzienOriZmianaBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> DzienOriZmianaAfterEdit;
            /// <summary>Godzina początkowa</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Time> OdGodzOriZmianaBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> OdGodzOriZmianaAfterEdit;
            /// <summary>Czas</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Time> CzasOriZmianaBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> CzasOriZmianaAfterEdit;

            /// <summary>Godzina rozpoczęcia pracy poprzedniego dnia</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Time> OdGodzDayOriZmianaBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> OdGodzDayOriZmianaAfterEdit;
            /// <summary>Drugi dzień odbioru</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, Date> DzienDrugiOdbioruOriZmianaBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> DzienDrugiOdbioruOriZmianaAfterEdit;

            internal static RowDelegate<WolnePodrozSluzbRow, TypPodrozySluzbowej> TypPodrozySluzbowejOriZmianaBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> TypPodrozySluzbowejOriZmianaAfterEdit;

            /// <summary>Okres roliczeniowy</summary>
            internal static RowDelegate<WolnePodrozSluzbRow, FromTo> OkresRoliczeniowyOriZmianaBeforeEdit;
            internal static RowDelegate<WolnePodrozSluzbRow> OkresRoliczeniowyOriZmianaAfterEdit;

            /// <summary>
            /// Lifecycle hooks. The row calls each of them after its base handling.
            /// </summary>
            internal static RowDelegate<WolnePodrozSluzbRow> OnLoaded;
            internal static RowDelegate<WolnePodrozSluzbRow> OnAdded;
            internal static RowDelegate<WolnePodrozSluzbRow> OnEditing;
            internal static RowDelegate<WolnePodrozSluzbRow> OnDeleting;
            internal static RowDelegate<WolnePodrozSluzbRow> OnDeleted;
            internal static RowDelegate<WolnePodrozSluzbRow> OnRepacked;
            /// <summary>
            /// The rights delegates receive the computed AccessRights by ref and may change it
            /// before it is returned.
            /// </summary>
            internal static RowAccessRightsDelegate<WolnePodrozSluzbRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<WolnePodrozSluzbRow> OnCalcParentsObjectRight;
            /// <summary>
            /// Receives the read-only flag by ref, starting at false.
            /// </summary>
            internal static RowReadOnlyDelegate<WolnePodrozSluzbRow> OnCalcReadOnly;
            #endregion

            #region Methods
            /// <summary>
            /// Delegate.Combine appends the handler to the existing chain, and combining with null
            /// simply yields the handler. Handlers run in the order they were added. Adding the
            /// same handler twice makes it run twice.
            /// </summary>
            public static void AddSymbolBeforeEdit(RowDelegate<WolnePodrozSluzbRow, string> value) => SymbolBeforeEdit = (RowDelegate<WolnePodrozSluzbRow, string>)Delegate.Combine(SymbolBeforeEdit, value);
            public static void AddSymbolAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) => SymbolAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(SymbolAfterEdit, value);
            /// <summary>
            /// The Data hooks are combined the same way. Both are called from the Data property
            /// setter.
            /// </summary>
            public static void AddDataBeforeEdit(RowDelegate<WolnePodrozSluzbRow, Date> value) => DataBeforeEdit = (RowDelegate<WolnePodrozSluzbRow, Date>)Delegate.Combine(DataBeforeEdit, value);
            public static void AddDataAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) => DataAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DataAfterEdit, value);
            /// <summary>
            /// Chains the hooks for DataAkceptacji the same way.
            /// </summary>
            public static void AddDataAkceptacjiBeforeEdit(RowDelegate<WolnePodrozSluzbRow, Date> value) => DataAkceptacjiBeforeEdit = (RowDelegate<WolnePodrozSluzbRow, Date>)Delegate.Combine(DataAkceptacjiBeforeEdit, value);
            public static void AddDataAkceptacjiAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) => DataAkceptacjiAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DataAkceptacjiAfterEdit, value);
            /// <summary>
            /// Chains the hooks for DataAnulowania the same way.
            /// </summary>
            public static void AddDataAnulowaniaBeforeEdit(RowDelegate<WolnePodrozSluzbRow, Date> value) => DataAnulowaniaBeforeEdit = (RowDelegate<WolnePodrozSluzbRow, Date>)Delegate.Combine(DataAnulowaniaBeforeEdit, value);
            public static void AddDataAnulowaniaAfterEdit(RowDelegate<WolnePodrozSluzbRow> value) => DataAnulowaniaAfterEdit = (RowDelegate<WolnePodrozSluzbRow>)Delegate.Combine(DataAnulowaniaAfterEdit, value);


            #endregion
        }
        #endregion
    }
}
