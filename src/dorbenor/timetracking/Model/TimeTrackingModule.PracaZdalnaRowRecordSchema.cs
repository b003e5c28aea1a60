/*
 * Stores and edits the fields of a PracaZdalna row within a Soneta business module.
 * PracaZdalnaRecord holds the raw values that a RecordReader fills in. PracaZdalnaRow wraps that
 * record with properties that load it on first read and open an edit before each write. Each write
 * goes through static hooks in PracaZdalnaSchema: a BeforeEdit hook that can replace the incoming
 * value by reference, then an AfterEdit hook once the value is stored. Life-cycle overrides,
 * access-right checks and the read-only check call the same schema hooks, and adding a row
 * registers session verifiers for required values.
 */
using System;
using Soneta.Business;
using Soneta.Business.Clauses;
using Soneta.Business.Db;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.CRM;
using Soneta.Tools;
using Soneta.Business.App;
using Soneta.Xml;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Ksiega;
using Soneta.Workflow;
using Soneta.KadryPlace;
using Soneta.Business.Licence;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public abstract partial class PracaZdalnaRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {
            /// <summary>
            /// Memo property: the MemoText object is created on first read rather than at load, so
            /// rows whose comment is never touched carry no memo object.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Komentarz")]
            public Soneta.Business.MemoText Komentarz
            {
                // The record is fetched lazily; after GetRecord the code relies on record being
                // set, because the next line dereferences it without a further check.
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    // Creating the memo here writes straight into the record without going through
                    // the setter, so no BeforeEdit or AfterEdit hook fires and no edit is opened
                    // just by reading.
                    if (this.record.Komentarz == null)
                    {
                        this.record.Komentarz = base.CreateMemoText("Komentarz");
                    }
                    return this.record.Komentarz;
                }
                set
                {
                    // Handlers receive the value by reference, so any handler may change what gets
                    // stored; with several handlers combined, each sees the value left by the one
                    // before it.
                    PracaZdalnaSchema.KomentarzBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    // Opens the row for editing and passes whether the record is still unloaded;
                    // the assignment below relies on record being available once this returns.
                    base.GetEdit(this.record == null, false);
                    this.record.Komentarz = value;
                    // Runs only after the new value is in the record, so AfterEdit handlers read
                    // the updated state through the row's properties.
                    PracaZdalnaSchema.KomentarzAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            /// <summary>
            /// Kept in its own memo, separate from Komentarz, and created lazily in the same way;
            /// the two share a caption, so code must tell them apart by property name.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Komentarz")]
            public Soneta.Business.MemoText HistoriaKomentarzy
            {
                get
                {
                    if (this.record == null)
                    {
                        // The same lazy-load step as in Komentarz; it only matters for a row whose
                        // record has not been fetched yet.
                        base.GetRecord();
                    }
                    if (this.record.HistoriaKomentarzy == null)
                    {
                        this.record.HistoriaKomentarzy = base.CreateMemoText("HistoriaKomentarzy");
                    }
                    return this.record.HistoriaKomentarzy;
                }
                set
                {
                    PracaZdalnaSchema.HistoriaKomentarzyBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.HistoriaKomentarzy = value;
                    PracaZdalnaSchema.HistoriaKomentarzyAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            /// <summary>
            /// Unlike the other setters, this one also keeps the keyInfoPracaZdalnaWgPracownikDzien
            /// key in step with the stored day.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Dzień")]
            public Soneta.Types.Date Dzien
            {
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.Dzien;
                }
                set
                {
                    // If a handler sets value to another date, that date is what gets stored below
                    // and what the key resync then sees.
                    PracaZdalnaSchema.DzienBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.Dzien = value;
                    // A Detached row is skipped; for any other state the row is resynced against
                    // the key right after the new day is written and before AfterEdit handlers
                    // run.
                    if ((this.State != Soneta.Business.RowState.Detached))
                    {
                        this.ResyncSet(keyInfoPracaZdalnaWgPracownikDzien);
                    }
                    PracaZdalnaSchema.DzienAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            /// <summary>
            /// Plain Time value with no lazy creation; the getter returns whatever Load or the last
            /// write put into the record.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Od godziny")]
            public Soneta.Types.Time OdGodz
            {
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.OdGodz;
                }
                set
                {
                    PracaZdalnaSchema.OdGodzBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.OdGodz = value;
                    PracaZdalnaSchema.OdGodzAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            [Soneta.Types.CaptionAttribute("Ilość godzin do odbioru")]
            public Soneta.Types.Time Czas
            {
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.Czas;
                }
                set
                {
                    // Nothing here checks the range of the time; only a registered BeforeEdit
                    // handler can adjust or reject a value before it is stored.
                    PracaZdalnaSchema.CzasBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.Czas = value;
                    PracaZdalnaSchema.CzasAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            /// <summary>
            /// Any int is accepted, including zero and negative numbers; limits, if any, come only
            /// from the BeforeEdit handlers.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Odbierany dzień")]
            public int OdbieraneDni
            {
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.OdbieraneDni;
                }
                set
                {
                    PracaZdalnaSchema.OdbieraneDniBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.OdbieraneDni = value;
                    PracaZdalnaSchema.OdbieraneDniAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            /// <summary>
            /// The enum is stored as given; Load casts the stored int back without checking that it
            /// names a defined member.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Typ")]
            public Enums.TypOdbioru TypOdbioru
            {
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.TypOdbioru;
                }
                set
                {
                    PracaZdalnaSchema.TypOdbioruBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.TypOdbioru = value;
                    PracaZdalnaSchema.TypOdbioruAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            /// <summary>
            /// Stored independently of OdGodz; writing one never changes the other.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Godzina rozpoczęcia pracy poprzedniego dnia")]
            public Soneta.Types.Time OdGodzDay
            {
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.OdGodzDay;
                }
                set
                {
                    PracaZdalnaSchema.OdGodzDayBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.OdGodzDay = value;
                    PracaZdalnaSchema.OdGodzDayAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            /// <summary>
            /// Has no caption attribute, unlike the other properties, and follows the same hook and
            /// edit sequence when written.
            /// </summary>
            public Soneta.Types.FromTo OkresRoliczeniowy
            {
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.OkresRoliczeniowy;
                }
                set
                {
                    PracaZdalnaSchema.OkresRoliczeniowyBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.OkresRoliczeniowy = value;
                    PracaZdalnaSchema.OkresRoliczeniowyAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            /// <summary>
            /// Flag is written through the same hook pipeline, so handlers registered for it can
            /// observe or override each change.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Czy była dodatkowa akceptacja")]
            public bool BylaDodatkowaAkceptacja
            {
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.BylaDodatkowaAkceptacja;
                }
                set
                {
                    PracaZdalnaSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.BylaDodatkowaAkceptacja = value;
                    PracaZdalnaSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            [Soneta.Types.CaptionAttribute("Czy była dodatkowa akceptacja anulowania")]
            public bool BylaDodatkowaAkceptacjaAnulowanie
            {
                get
                {
                    if (this.record == null)
                    {
                        base.GetRecord();
                    }
                    return this.record.BylaDodatkowaAkceptacjaAnulowanie;
                }
                set
                {
                    PracaZdalnaSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit?.Invoke((PracaZdalna)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.BylaDodatkowaAkceptacjaAnulowanie = value;
                    PracaZdalnaSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke((PracaZdalna)this);
                }
            }
            /// <summary>
            /// The child list is built from the ZmianyIWnioski key in TimeTrackingCore, limited to
            /// rows that refer to this one; every read creates a new SubTable object.
            /// </summary>
            [Soneta.Business.ChildTableAttribute("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public Soneta.Business.SubTable<Core.ZmianyIWniosek> ZmianyIWnioski
            {
                get
                {
                    // The key is cast to the base Key type so CreateSubTable can be called with
                    // this row as the parent that filters the children.
                    return (Soneta.Business.SubTable<Core.ZmianyIWniosek>)((Soneta.Business.Key)Table.Module.TimeTrackingCore.ZmianyIWnioski.WgWniosek).CreateSubTable(this);
                }
            }
            [Soneta.Business.ChildTableAttribute("WniosekStrefa", "dorbenor.timetracking.Model.WniosekStrefa", "PracaZdalna")]
            public Soneta.Business.SubTable<WniosekStrefa> NadgodzinyStrefa
            {
                get
                {
                    // Same pattern as above, using the WgPracaZdalna key of the WnioskiStrefy
                    // table.
                    return (Soneta.Business.SubTable<WniosekStrefa>)((Soneta.Business.Key)Table.Module.WnioskiStrefy.WgPracaZdalna).CreateSubTable(this);
                }
            }
            [Soneta.Business.ChildTableAttribute("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "PracaZdalna")]
            public Soneta.Business.SubTable<ZmianyWniosek> ZmianyWnioski
            {
                get
                {
                    // Same pattern again, using the WgPracaZdalna key of the ZmianyWnioski table.
                    return (Soneta.Business.SubTable<ZmianyWniosek>)((Soneta.Business.Key)Table.Module.ZmianyWnioski.WgPracaZdalna).CreateSubTable(this);
                }
            }
            [System.ComponentModel.Browsable(false)]
            public PraZdalna Table
            {
                get
                {
                    // Casts the base table reference to the concrete PraZdalna type; the Module
                    // and child-table properties all go through this.
                    return (PraZdalna)base.Table;
                }
            }
            [System.ComponentModel.Browsable(false)]
            public TimeTrackingModule Module
            {
                get
                {
                    // The module is taken from the owning table, so it is only reachable once the
                    // row belongs to a table.
                    return this.Table.Module;
                }
            }
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    // Every row of this kind shares the one static TableInfo held by the module.
                    return TimeTrackingModule.PraZdalnaTableInfo;
                }
            }
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                // Rights are first worked out by the base calculation, and then any handler may
                // raise or lower them by reference; sealed, so subclasses can customise rights
                // only through the schema hook.
                AccessRights result = this.CalcObjectRight();
                PracaZdalnaSchema.OnCalcObjectRight?.Invoke((PracaZdalna)this, ref result);
                return result;
            }
            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                // Same two-step scheme for the rights inherited from parent rows.
                AccessRights result = this.CalcParentsObjectRight();
                PracaZdalnaSchema.OnCalcParentsObjectRight?.Invoke((PracaZdalna)this, ref result);
                return result;
            }
            protected override bool CalcReadOnly()
            {
                // Rows are writable by default; only an OnCalcReadOnly handler can turn the result
                // to true.
                bool result = false;
                PracaZdalnaSchema.OnCalcReadOnly?.Invoke((PracaZdalna)this, ref result);
                return result;
            }
            protected override void OnAdded()
            {
                base.OnAdded();
                // The three verifiers are registered only when the row is added, not when it is
                // loaded, so the checks apply to new rows in this session; they test Data,
                // Kierownik and WFWorkflow on the row itself.
                this.Session.Verifiers.Add(new PracaZdalnaRow.DataRequiredVerifier(this));
                this.Session.Verifiers.Add(new PracaZdalnaRow.KierownikRequiredVerifier(this));
                this.Session.Verifiers.Add(new PracaZdalnaRow.WFWorkflowRequiredVerifier(this));
                // The hook runs after the verifiers are registered, so a handler that fills in the
                // required values satisfies checks that already exist.
                PracaZdalnaSchema.OnAdded?.Invoke((PracaZdalna)this);
            }

            protected override void OnLoaded()
            {
                // Base handling always comes first and the schema hook second; the remaining
                // life-cycle overrides below keep the same order.
                base.OnLoaded();
                PracaZdalnaSchema.OnLoaded?.Invoke((PracaZdalna)this);
            }
            protected override void OnEditing()
            {
                base.OnEditing();
                PracaZdalnaSchema.OnEditing?.Invoke((PracaZdalna)this);
            }
            protected override void OnDeleting()
            {
                base.OnDeleting();
                PracaZdalnaSchema.OnDeleting?.Invoke((PracaZdalna)this);
            }
            protected override void OnDeleted()
            {
                base.OnDeleted();
                PracaZdalnaSchema.OnDeleted?.Invoke((PracaZdalna)this);
            }
            protected override void OnRepacked()
            {
                base.OnRepacked();
                PracaZdalnaSchema.OnRepacked?.Invoke((PracaZdalna)this);
            }
            void Soneta.Business.IRowInvoker.Invoke(System.Action<Soneta.Business.RowBase> invoker)
            {
                // The callback receives the Numer member, not the row itself.
                invoker(this.Numer);
            }
            /// <summary>
            /// Verifier that fails while Data still holds Date.MinValue, meaning no date has been
            /// set.
            /// </summary>
            private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal DataRequiredVerifier(Soneta.Business.IRow row) :
                        base(row, "Data")
                {
                }
                protected override bool IsValid()
                {
                    // Example: a new row whose Data was never assigned equals Date.MinValue, so
                    // IsValid returns false; after setting any real date it returns true.
                    return (((PracaZdalnaRow)this.Row).Data != Soneta.Types.Date.MinValue);
                }
            }
            private class KierownikRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal KierownikRequiredVerifier(Soneta.Business.IRow row) :
                        base(row, "Kierownik")
                {
                }
                protected override bool IsValid()
                {
                    // Passes once any Kierownik is set; which person it is does not matter to this
                    // check.
                    return (((PracaZdalnaRow)this.Row).Kierownik != null);
                }
            }
            private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) :
                        base(row, "WFWorkflow")
                {
                }
                protected override bool IsValid()
                {
                    // Passes once any WFWorkflow is set, in the same way as the Kierownik check.
                    return (((PracaZdalnaRow)this.Row).WFWorkflow != null);
                }
            }
        }
        /// <summary>
        /// Plain storage behind the row properties; the row reads and writes these fields directly,
        /// and Load fills them from the database reader.
        /// </summary>
        public sealed class PracaZdalnaRecord : Soneta.Business.GuidedRecord
        {
            /// <summary>
            /// Created up front so that Load can call Numer.Load without a null check.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            [Soneta.Types.MaxLengthAttribute(10)]
            public string Symbol = "";
            [Soneta.Business.RequiredAttribute()]
            public Soneta.Types.Date Data;
            public Soneta.Types.Date DataAkceptacji;
            public Soneta.Types.Date DataAnulowania;
            [Soneta.Business.ParentTableAttribute("DefWniosku")]
            public Soneta.Business.IRow Definicja;
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Pracownik;
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Kierownik;
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow AnulowanieKierownik;
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow WFWorkflow;
            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow AnulowanieWFWorkflow;
            public Enums.StatusWniosku StatusWniosku;
            public Soneta.Business.MemoText Komentarz;
            public Soneta.Business.MemoText HistoriaKomentarzy;
            public Soneta.Types.Date Dzien;
            public Soneta.Types.Time OdGodz;
            public Soneta.Types.Time Czas;
            public int OdbieraneDni;
            public Enums.TypOdbioru TypOdbioru;
            public Soneta.Types.Time OdGodzDay;
            public Soneta.Types.FromTo OkresRoliczeniowy;
            public bool BylaDodatkowaAkceptacja;
            public bool BylaDodatkowaAkceptacjaAnulowanie;
            /// <summary>
            /// Produces a copy that shares no changeable sub-objects with the original, so editing
            /// the copy cannot alter this record.
            /// </summary>
            public override Soneta.Business.Record Clone()
            {
                // MemberwiseClone copies value fields and references as they are, so the lines
                // below replace the shared reference-type members.
                PracaZdalnaRecord result = (PracaZdalnaRecord)MemberwiseClone();
                // Numer always exists, so it is deep-cloned without a null check.
                result.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)this.Numer.Clone();
                // Memo fields are null until first used by the row, so they are cloned only when
                // present; a null memo stays null in the copy.
                if ((this.Komentarz != null))
                {
                    result.Komentarz = this.Komentarz.Clone();
                }
                if ((this.HistoriaKomentarzy != null))
                {
                    result.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                }
                return result;
            }
            public override void Load(Soneta.Business.RecordReader creator)
            {
                // The read calls name no column, so each one takes the next value in sequence; the
                // order of these lines must match the stored layout, and moving or inserting one
                // would shift every field after it.
                this.Guid = creator.Read_guid();
                this.Numer.Load(creator);
                this.Symbol = creator.Read_string();
                this.Data = creator.Read_date();
                this.DataAkceptacji = creator.Read_date();
                this.DataAnulowania = creator.Read_date();
                // The string names the table whose row the stored reference resolves to.
                this.Definicja = creator.Read_Row("DefWnioski");
                this.Pracownik = creator.Read_Row("Pracownicy");
                // Kierownik and AnulowanieKierownik resolve against the same table as Pracownik.
                this.Kierownik = creator.Read_Row("Pracownicy");
                this.AnulowanieKierownik = creator.Read_Row("Pracownicy");
                this.WFWorkflow = creator.Read_Row("WFWorkflows");
                this.AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
                // Enums are stored as ints and cast back with no range check.
                this.StatusWniosku = (Enums.StatusWniosku)creator.Read_int();
                this.Dzien = creator.Read_date();
                this.OdGodz = creator.Read_time();
                this.Czas = creator.Read_time();
                this.OdbieraneDni = creator.Read_int();
                this.TypOdbioru = (Enums.TypOdbioru)creator.Read_int();
                this.OdGodzDay = creator.Read_time();
                // Read_FromTo fills the whole period at once.
                this.OkresRoliczeniowy = creator.Read_FromTo();
                this.BylaDodatkowaAkceptacja = creator.Read_boolean();
                this.BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
            }
        }
        public static partial class PracaZdalnaSchema
        {
            /// <summary>
            /// Static hook slots shared by every row of this kind in the process; each stays null
            /// until something is registered, and the row code calls it through ?.Invoke, so an
            /// empty slot is skipped.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, string> SymbolBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> SymbolAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Date> DataBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> DataAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> DataAkceptacjiAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Date> DataAnulowaniaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> DataAnulowaniaAfterEdit;
            /// <summary>
            /// BeforeEdit slots that carry a second type argument receive the pending value by
            /// reference; the bare AfterEdit slots receive only the row.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> KierownikAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Kadry.Pracownik> AnulowanieKierownikBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> AnulowanieKierownikAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> WFWorkflowAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Workflow.WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> AnulowanieWFWorkflowAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Enums.StatusWniosku> StatusWnioskuBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> StatusWnioskuAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> KomentarzAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> HistoriaKomentarzyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Date> DzienBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> DzienAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Time> OdGodzBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> OdGodzAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Time> CzasBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> CzasAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, int> OdbieraneDniBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> OdbieraneDniAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Enums.TypOdbioru> TypOdbioruBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> TypOdbioruAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Time> OdGodzDayBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> OdGodzDayAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.FromTo> OkresRoliczeniowyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> OkresRoliczeniowyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> BylaDodatkowaAkceptacjaAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;
            /// <summary>
            /// Life-cycle slots that the row overrides call after base handling.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> OnLoaded;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> OnAdded;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> OnEditing;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> OnDeleting;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> OnDeleted;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> OnRepacked;
            /// <summary>
            /// Access-right and read-only slots receive the current result by reference and may
            /// overwrite it.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PracaZdalnaRow> OnCalcObjectRight;
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.PracaZdalnaRow> OnCalcParentsObjectRight;
            internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.PracaZdalnaRow> OnCalcReadOnly;
            /// <summary>
            /// Registration appends with Delegate.Combine, so handlers pile up and run in
            /// registration order; combining into a null slot just stores the handler, and a null
            /// argument leaves the slot unchanged.
            /// </summary>
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, string> value)
            {
                // The slots are internal and these methods are public, so outside code registers
                // handlers through these Add methods.
                SymbolBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, string>)System.Delegate.Combine(SymbolBeforeEdit, value);
            }
            public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> value)
            {
                SymbolAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow>)System.Delegate.Combine(SymbolAfterEdit, value);
            }
            public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Date> value)
            {
                DataBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Date>)System.Delegate.Combine(DataBeforeEdit, value);
            }
            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> value)
            {
                DataAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow>)System.Delegate.Combine(DataAfterEdit, value);
            }
            public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Date> value)
            {
                DataAkceptacjiBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Date>)System.Delegate.Combine(DataAkceptacjiBeforeEdit, value);
            }
            public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> value)
            {
                DataAkceptacjiAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow>)System.Delegate.Combine(DataAkceptacjiAfterEdit, value);
            }
            public static void AddDataAnulowaniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Date> value)
            {
                DataAnulowaniaBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Types.Date>)System.Delegate.Combine(DataAnulowaniaBeforeEdit, value);
            }
            public static void AddDataAnulowaniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> value)
            {
                DataAnulowaniaAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow>)System.Delegate.Combine(DataAnulowaniaAfterEdit, value);
            }
            /// <summary>
            /// Registers a handler that sees the incoming Kierownik value by reference before it is
            /// stored.
            /// </summary>
            public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Kadry.Pracownik> value)
            {
                KierownikBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(KierownikBeforeEdit, value);
            }
            public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> value)
            {
                KierownikAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow>)System.Delegate.Combine(KierownikAfterEdit, value);
            }
            /// <summary>
            /// Same chaining as the other Add methods, for the AnulowanieKierownik value.
            /// </summary>
            public static void AddAnulowanieKierownikBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Kadry.Pracownik> value)
            {
                AnulowanieKierownikBeforeEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow, Soneta.Kadry.Pracownik>)System.Delegate.Combine(AnulowanieKierownikBeforeEdit, value);
            }
            public static void AddAnulowanieKierownikAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow> value)
            {
                AnulowanieKierownikAfterEdit = (Soneta.Business.RowDelegate<TimeTrackingModule.PracaZdalnaRow>)System.Delegate.Combine(AnulowanieKierownikAfterEdit, value);
            }
        }
    }
}
