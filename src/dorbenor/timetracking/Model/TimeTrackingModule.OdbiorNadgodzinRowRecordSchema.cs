/*
 * Keeps one stored entry of the time-tracking module as three cooperating pieces: a row class that
 * callers read and write, a record that holds the raw field values, and a static schema that
 * collects handlers other code plugs in. Reading a property loads the record on first use. Writing
 * one passes the value through the schema's before-edit handlers, prepares the row for editing,
 * stores the value and then calls the after-edit handlers. Lifecycle events, access-rights checks
 * and the read-only check on the row also defer to schema handler fields, which are static and so
 * shared by every row of this type. A newly added row also queues three verifiers with its session
 * that require Data, Kierownik and WFWorkflow to be set.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using System.Reflection;

namespace dorbenor.timetracking.Model
{
    using System;
    using Soneta.Types;
    using Soneta.Business;
    using Soneta.Core;
    
	
    /// <summary>
    /// Deklaracja modułu
    /// </summary>
	public partial class TimeTrackingModule : Soneta.Business.Module
	{

        #region Wiersz OdbiorNadgodzinRow
        public abstract partial class OdbiorNadgodzinRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {
            
            /// <summary>
            /// Hidden from property browsers and hides the base Module with the concrete module
            /// type, reached through the typed Table property below.
            /// </summary>
            [System.ComponentModel.BrowsableAttribute(false)]
            public new TimeTrackingModule Module
            {
                get
                {
                    // Depends on the cast inside Table, so a row whose base table is not an
                    // OdbNadgodzin throws there before any module is returned.
                    return Table.Module;
                }
            }
            
            /// <summary>
            /// Re-exposes the base table under its concrete type so callers reach the table's typed
            /// members without casting themselves.
            /// </summary>
            [System.ComponentModel.BrowsableAttribute(false)]
            public new OdbNadgodzin Table
            {
                get
                {
                    // A direct cast rather than "as": a base table of another type raises
                    // InvalidCastException instead of yielding null.
                    return (OdbNadgodzin)base.Table;
                }
            }
            
            /// <summary>
            /// Every row of this type returns the same module-level table description, so the
            /// framework sees one shared definition for all of them.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
					return TimeTrackingModule.OdbNadgodzinTableInfo;
				}
            }
            
            /// <summary>
            /// The getter loads the record lazily. The setter runs a fixed four-step sequence that
            /// the two boolean properties below repeat with their own hooks.
            /// </summary>
            public FromTo OkresRoliczeniowy
            {
                get
                {
                    // The record is fetched only while it is still null, so later reads on the
                    // same row skip GetRecord and read the field directly.
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.OkresRoliczeniowy;
                }
                set
                {
                    // Runs each registered before-edit handler in the order it was added, passing
                    // value by ref so a handler can replace it. If a handler throws, nothing below
                    // runs and the field keeps its old value. With no handlers registered the
                    // null-conditional call is skipped.
                    TimeTrackingModule.OdbiorNadgodzinSchema.OkresRoliczeniowyBeforeEdit?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)), ref value);
                    // Must come before the assignment so the record is written only after the row
                    // has been prepared for editing. The first argument tells GetEdit whether the
                    // record has not been read yet.
                    this.GetEdit((this.record == null), false);
                    // Stores the value as it stands after all before-edit handlers, e.g. if a
                    // handler swaps the passed range for a narrower one, the narrower range is
                    // what the record keeps.
                    this.record.OkresRoliczeniowy = value;
                    // After-edit handlers get only the row and see the value already stored, so
                    // they can change the outcome only by assigning the property again, which
                    // reruns the whole sequence.
                    TimeTrackingModule.OdbiorNadgodzinSchema.OkresRoliczeniowyAfterEdit?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)));
                }
            }
            
            /// <summary>
            /// Same load-on-read and hooked write as OkresRoliczeniowy, over the boolean kept in
            /// the record. The caption is the label shown for the field.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Czy była dodatkowa akceptacja")]
            public bool BylaDodatkowaAkceptacja
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.BylaDodatkowaAkceptacja;
                }
                set
                {
                    // A before-edit handler may flip the value, e.g. turn an incoming true into
                    // false, and the flipped value is what gets stored.
                    TimeTrackingModule.OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaBeforeEdit?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)), ref value);
                    this.GetEdit((this.record == null), false);
                    this.record.BylaDodatkowaAkceptacja = value;
                    TimeTrackingModule.OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaAfterEdit?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)));
                }
            }
            
            /// <summary>
            /// Twin of BylaDodatkowaAkceptacja with its own record field and its own pair of schema
            /// hooks, so handlers registered for one never fire when the other is set.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Czy była dodatkowa akceptacja anulowania")]
            public bool BylaDodatkowaAkceptacjaAnulowanie
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.BylaDodatkowaAkceptacjaAnulowanie;
                }
                set
                {
                    TimeTrackingModule.OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaAnulowanieBeforeEdit?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)), ref value);
                    this.GetEdit((this.record == null), false);
                    this.record.BylaDodatkowaAkceptacjaAnulowanie = value;
                    TimeTrackingModule.OdbiorNadgodzinSchema.BylaDodatkowaAkceptacjaAnulowanieAfterEdit?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)));
                }
            }
        
            /// <summary>
            /// Child table property
            /// </summary>
            [Soneta.Business.ChildTableAttribute("ZmianyIWniosek", "dorbenor.timetracking.Core.ZmianyIWniosek", "Wniosek")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek> ZmianyIWnioski
            {
                get
                {
                    // Builds a new sub-table on every read, using the WgWniosek key of the core
                    // module's ZmianyIWnioski table filtered to this row. Nothing is cached, so
                    // two reads give two separate collection objects. The cast to
                    // ZmianyIWniosekTable throws if that table has another type.
                    return ((Soneta.Business.SubTable<dorbenor.timetracking.Core.ZmianyIWniosek>)(((Soneta.Business.Key)(((dorbenor.timetracking.Core.TimeTrackingCoreModule.ZmianyIWniosekTable)(Table.Module.TimeTrackingCore.ZmianyIWnioski)).WgWniosek)).CreateSubTable(this)));
                }
            }
            
            /// <summary>
            /// Child table property
            /// </summary>
            [Soneta.Business.ChildTableAttribute("WniosekStrefa", "dorbenor.timetracking.Model.WniosekStrefa", "OdbiorNadgodzin")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Model.WniosekStrefa> NadgodzinyStrefa
            {
                get
                {
                    // Same construction against this module's WnioskiStrefy table and its
                    // WgOdbiorNadgodzin key, matching the OdbiorNadgodzin column named in the
                    // ChildTable attribute.
                    return ((Soneta.Business.SubTable<dorbenor.timetracking.Model.WniosekStrefa>)(((Soneta.Business.Key)(Table.Module.WnioskiStrefy.WgOdbiorNadgodzin)).CreateSubTable(this)));
                }
            }
            
            /// <summary>
            /// Child table property
            /// </summary>
            [Soneta.Business.ChildTableAttribute("RejestracjaNadgodzin", "dorbenor.timetracking.Model.RejestracjaNadgodzin", "OdbiorNadgodzin")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Model.RejestracjaNadgodzin> RejestracjaNadgodzin
            {
                get
                {
                    // Uses the RejNadgodzin table's WgOdbiorNadgodzin key. Like the other child
                    // properties, it creates a fresh sub-table per access.
                    return ((Soneta.Business.SubTable<dorbenor.timetracking.Model.RejestracjaNadgodzin>)(((Soneta.Business.Key)(Table.Module.RejNadgodzin.WgOdbiorNadgodzin)).CreateSubTable(this)));
                }
            }

            /// <summary>
            /// Child table property
            /// </summary>
            [Soneta.Business.ChildTableAttribute("ZmianyWniosek", "dorbenor.timetracking.Model.ZmianyWniosek", "OdbiorNadgodzin")]
            public Soneta.Business.SubTable<dorbenor.timetracking.Model.ZmianyWniosek> ZmianyWnioski
            {
                get
                {
                    // Separate from ZmianyIWnioski above: this one comes from this module's
                    // ZmianyWnioski table through WgOdbiorNadgodzin, while the other comes from
                    // the core module through WgWniosek.
                    return ((Soneta.Business.SubTable<dorbenor.timetracking.Model.ZmianyWniosek>)(((Soneta.Business.Key)(Table.Module.ZmianyWnioski.WgOdbiorNadgodzin)).CreateSubTable(this)));
                }
            }
            
            /// <summary>
            /// Override this method to data validation
            /// </summary>
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                // Starts from the rights CalcObjectRight computes, then lets OnCalcObjectRight
                // handlers adjust them by ref. With two handlers the second sees the first one's
                // result, and whatever the last handler leaves is returned. Because the method is
                // sealed, subclasses change the outcome only through CalcObjectRight or a schema
                // handler.
                Soneta.Business.AccessRights rights = this.CalcObjectRight();
                TimeTrackingModule.OdbiorNadgodzinSchema.OnCalcObjectRight?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)), ref rights);
                return rights;
            }
            
            /// <summary>
            /// Override this method to parent data validation
            /// </summary>
            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                // Same pattern for the parents' rights: CalcParentsObjectRight gives the starting
                // value, and the OnCalcParentsObjectRight handlers may overwrite it in turn before
                // it is returned.
                Soneta.Business.AccessRights rights = this.CalcParentsObjectRight();
                TimeTrackingModule.OdbiorNadgodzinSchema.OnCalcParentsObjectRight?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)), ref rights);
                return rights;
            }
            
            /// <summary>
            /// Override this method to editor view
            /// </summary>
            protected override bool CalcReadOnly()
            {
                // Starts from false, so a row is editable unless a handler sets true. Handlers run
                // in order and each can overwrite the previous answer, e.g. one sets true and a
                // later one sets false, giving false.
                bool readOnly = false;
                TimeTrackingModule.OdbiorNadgodzinSchema.OnCalcReadOnly?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)), ref readOnly);
                return readOnly;
            }
            
            /// <summary>
            /// Override this event to VALIDATION LOGIC ...
            /// </summary>
            protected override void OnAdded()
            {
                // The base handling runs before the verifiers and the OnAdded handlers, so both
                // work on a row the framework has already added.
                base.OnAdded();
                // Verifiers are queued only for newly added rows. Rows read from storage go
                // through OnLoaded and get none. Each verifier names the one field it checks.
                base.Session.Verifiers.Add(new DataRequiredVerifier(this));
                base.Session.Verifiers.Add(new KierownikRequiredVerifier(this));
                base.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                // Handlers run after the verifiers are queued. The verifiers test the row's
                // current values through IsValid, so a field a handler fills in here counts toward
                // them.
                TimeTrackingModule.OdbiorNadgodzinSchema.OnAdded?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)));
            }
            
            /// <summary>
            /// Override this event to INITIALIZATION LOGIC ...
            /// </summary>
            protected override void OnLoaded()
            {
                // Loaded rows get the base handling and then the OnLoaded handlers, with no
                // verifiers attached.
                base.OnLoaded();
                TimeTrackingModule.OdbiorNadgodzinSchema.OnLoaded?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)));
            }
            
            /// <summary>
            /// Override this event to PREPARATION EDIT LOGIC ...
            /// </summary>
            protected override void OnEditing()
            {
                // Base editing preparation comes first, so OnEditing handlers run once the
                // framework has begun the edit.
                base.OnEditing();
                TimeTrackingModule.OdbiorNadgodzinSchema.OnEditing?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)));
            }
            
            /// <summary>
            /// Override this event to PREPARATION DELETE LOGIC ...
            /// </summary>
            protected override void OnDeleting()
            {
                // Called before removal, so handlers can still read the row's fields and child
                // tables here.
                base.OnDeleting();
                TimeTrackingModule.OdbiorNadgodzinSchema.OnDeleting?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)));
            }
            
            /// <summary>
            /// Override this event to DELETE LOGIC ...
            /// </summary>
            protected override void OnDeleted()
            {
                // Called after removal. Base handling runs first, then the OnDeleted handlers.
                base.OnDeleted();
                TimeTrackingModule.OdbiorNadgodzinSchema.OnDeleted?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)));
            }
            
            /// <summary>
            /// Override this event to UPDATE REFERENCES LOGIC ...
            /// </summary>
            protected override void OnRepacked()
            {
                // Passes the repack notification to handlers after the base handling has run.
                base.OnRepacked();
                TimeTrackingModule.OdbiorNadgodzinSchema.OnRepacked?.Invoke(((TimeTrackingModule.OdbiorNadgodzinRow)(this)));
            }
            
            /// <summary>
            /// Explicit interface member, reachable only through an IRowInvoker reference. It hands
            /// the callback the row's Numer rather than the row itself, so the action runs against
            /// that member row.
            /// </summary>
            void Soneta.Business.IRowInvoker.Invoke(Action<Soneta.Business.RowBase> invoker)
            {
                invoker(this.Numer);
            }
            
            /// <summary>
            /// Bound to the field named "Data". The base class uses IsValid to decide whether the
            /// requirement is met.
            /// </summary>
            private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal DataRequiredVerifier(Soneta.Business.IRow row) : 
                        base(row, "Data")
                {
                }

                protected override bool IsValid()
                {
                    // Only Date.MinValue counts as missing, so any other date passes, however
                    // early.
                    return !(((TimeTrackingModule.OdbiorNadgodzinRow)(Row)).Data == Soneta.Types.Date.MinValue);
                }
            }
            
            /// <summary>
            /// Bound to the field named "Kierownik" and queued alongside the Data check for every
            /// newly added row.
            /// </summary>
            private class KierownikRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal KierownikRequiredVerifier(Soneta.Business.IRow row) : 
                        base(row, "Kierownik")
                {
                }

                protected override bool IsValid()
                {
                    // Passes as soon as any Kierownik is set, without looking at which employee it
                    // is.
                    return (((TimeTrackingModule.OdbiorNadgodzinRow)(Row)).Kierownik != null);
                }
            }
            
            /// <summary>
            /// Bound to the field named "WFWorkflow". It is the third verifier queued in OnAdded.
            /// </summary>
            private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : 
                        base(row, "WFWorkflow")
                {
                }

                protected override bool IsValid()
                {
                    // Like the Kierownik check, a null reference is the only failing case.
                    return (((TimeTrackingModule.OdbiorNadgodzinRow)(Row)).WFWorkflow != null);
                }
            }
        }
        #endregion Wiersz

        #region Rekord OdbiorNadgodzinRecord
        /// <summary>
        /// Plain storage for one entry's values. The row reads and writes these fields, Load fills
        /// them from a RecordReader, and Clone produces an independent copy.
        /// </summary>
        public sealed class OdbiorNadgodzinRecord : Soneta.Business.GuidedRecord
        {
            /// <summary>
            /// Created together with the record, so Numer is non-null from construction, which Load
            /// and Clone rely on when they call into it.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();

            /// <summary>
            /// MaxLength caps Symbol at 10 characters.
            /// </summary>
            [Soneta.Types.MaxLengthAttribute(10)]
            public string Symbol = "";
            
            /// <summary>
            /// Required on the record. On the row side, DataRequiredVerifier checks Data against
            /// Date.MinValue.
            /// </summary>
            [Soneta.Business.RequiredAttribute()]
            public Soneta.Types.Date Data;

            public Soneta.Types.Date DataAkceptacji;

            public Soneta.Types.Date DataAnulowania;

            /// <summary>
            /// References to parent rows are held as IRow. The ParentTable attribute names the
            /// table each one points into.
            /// </summary>
            [Soneta.Business.ParentTableAttribute("DefWniosku")]
            public Soneta.Business.IRow Definicja;

            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Pracownik;

            /// <summary>
            /// Points into the same parent table as Pracownik and is required. AnulowanieKierownik
            /// below points there too but carries no Required attribute.
            /// </summary>
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Kierownik;

            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow AnulowanieKierownik;

            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow WFWorkflow;

            /// <summary>
            /// Shares its parent table with WFWorkflow but, unlike it, is not marked Required.
            /// </summary>
            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow AnulowanieWFWorkflow;

            /// <summary>
            /// Held as the enum but read from storage as an int; see the cast in Load.
            /// </summary>
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku;

            /// <summary>
            /// Reference field, so Clone gives the copy its own instance when one is present.
            /// </summary>
            public Soneta.Business.MemoText Komentarz;

            public Soneta.Business.MemoText HistoriaKomentarzy;

            public Soneta.Types.Date Dzien;

            public Soneta.Types.Time OdGodz;

            public Soneta.Types.Time Czas;

            public int OdbieraneDni;

            public dorbenor.timetracking.Enums.TypOdbioru TypOdbioru;

            public Soneta.Types.Time OdGodzDay;
            
            /// <summary>
            /// Backs the OkresRoliczeniowy row property and is read in a single call in Load.
            /// </summary>
            public Soneta.Types.FromTo OkresRoliczeniowy;

            public bool BylaDodatkowaAkceptacja;

            public bool BylaDodatkowaAkceptacjaAnulowanie;
            
            public override Soneta.Business.Record Clone()
            {
                // MemberwiseClone copies value fields and shares references, so the copy's IRow
                // fields point at the same parent rows as the original's, which the lines below
                // leave as they are.
                TimeTrackingModule.OdbiorNadgodzinRecord clone = ((TimeTrackingModule.OdbiorNadgodzinRecord)(this.MemberwiseClone()));
                // Numer is a nested record. Without its own clone, both records would share it and
                // a change to one number would show in the other.
                clone.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)(this.Numer.Clone()));
                // A null memo is already null in the copy from MemberwiseClone. Only a present
                // memo gets its own copy.
                if ((this.Komentarz != null))
                {
                    clone.Komentarz = this.Komentarz.Clone();
                }
                if ((this.HistoriaKomentarzy != null))
                {
                    clone.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                }
                return clone;
            }
            
            /// <summary>
            /// Reads fields in a fixed order: Guid first, then Numer's own fields, then the rest
            /// top to bottom. Adding, removing or reordering a read shifts every later field onto
            /// the wrong value.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                // Numer consumes its own share of the stream here, so it must be read before
                // Symbol.
                this.Numer.Load(creator);
                this.Symbol = creator.Read_string();
                this.Data = creator.Read_date();
                this.DataAkceptacji = creator.Read_date();
                this.DataAnulowania = creator.Read_date();
                // Read_Row takes the name of the table to resolve in. Pracownik, Kierownik and
                // AnulowanieKierownik are all resolved in "Pracownicy".
                this.Definicja = creator.Read_Row("DefWnioski");
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.Kierownik = creator.Read_Row("Pracownicy");
                this.AnulowanieKierownik = creator.Read_Row("Pracownicy");
                this.WFWorkflow = creator.Read_Row("WFWorkflows");
                this.AnulowanieWFWorkflow = creator.Read_Row("WFWorkflows");
                // The int is cast without a range check, so a stored number with no named member
                // still loads as an unnamed enum value.
                this.StatusWniosku = ((dorbenor.timetracking.Enums.StatusWniosku)(creator.Read_int()));
                this.Dzien = creator.Read_date();
                this.OdGodz = creator.Read_time();
                this.Czas = creator.Read_time();
                this.OdbieraneDni = creator.Read_int();
                // Same unchecked int-to-enum cast as StatusWniosku.
                this.TypOdbioru = ((dorbenor.timetracking.Enums.TypOdbioru)(creator.Read_int()));
                this.OdGodzDay = creator.Read_time();
                // The whole range arrives in one call rather than as two separate dates.
                this.OkresRoliczeniowy = creator.Read_FromTo();
                this.BylaDodatkowaAkceptacja = creator.Read_boolean();
                // The last read. Any field added to the record has to be read after this, in
                // storage order.
                this.BylaDodatkowaAkceptacjaAnulowanie = creator.Read_boolean();
            }
        }
        #endregion Rekord
		
        #region Schemat OdbiorNadgodzinSchema
        public static partial class OdbiorNadgodzinSchema {
            /// <summary>
            /// One static slot per hook, shared by every row of this type in the process. Null
            /// means no handler, and the row's ?.Invoke then skips the call. Before-edit delegates
            /// carry the field type so the value can be passed by ref, while after-edit ones get
            /// only the row.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, string> SymbolBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> SymbolAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date> DataBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> DataAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date> DataAkceptacjiBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> DataAkceptacjiAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date> DataAnulowaniaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> DataAnulowaniaAfterEdit;
            /// <summary>
            /// Kierownik hooks are typed with the Pracownik entity, while the record keeps the
            /// field as an IRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Kadry.Pracownik> KierownikBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> KierownikAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Kadry.Pracownik> AnulowanieKierownikBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> AnulowanieKierownikAfterEdit;
            /// <summary>
            /// WFWorkflow hooks receive the workflow entity by ref before the edit is stored.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> WFWorkflowAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Workflow.WFWorkflow> AnulowanieWFWorkflowBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> AnulowanieWFWorkflowAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, dorbenor.timetracking.Enums.StatusWniosku> StatusWnioskuBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> StatusWnioskuAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> KomentarzAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> HistoriaKomentarzyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date> DzienBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> DzienAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Time> OdGodzBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OdGodzAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Time> CzasBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> CzasAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, int> OdbieraneDniBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OdbieraneDniAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, dorbenor.timetracking.Enums.TypOdbioru> TypOdbioruBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> TypOdbioruAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Time> OdGodzDayBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OdGodzDayAfterEdit;
            /// <summary>
            /// The pair invoked by the OkresRoliczeniowy setter shown above.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.FromTo> OkresRoliczeniowyBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OkresRoliczeniowyAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, bool> BylaDodatkowaAkceptacjaBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> BylaDodatkowaAkceptacjaAfterEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, bool> BylaDodatkowaAkceptacjaAnulowanieBeforeEdit;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> BylaDodatkowaAkceptacjaAnulowanieAfterEdit;
            /// <summary>
            /// Lifecycle hooks called from the matching On overrides of the row, each after the
            /// base handling.
            /// </summary>
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OnLoaded;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OnAdded;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OnEditing;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OnDeleting;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OnDeleted;
            internal static Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OnRepacked;
            /// <summary>
            /// Both access-rights delegates take the rights by ref so they can be passed from
            /// handler to handler.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OnCalcObjectRight;
            internal static Soneta.Business.RowAccessRightsDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OnCalcParentsObjectRight;
            /// <summary>
            /// Receives the read-only flag by ref, starting from false as set in CalcReadOnly.
            /// </summary>
            internal static Soneta.Business.RowReadOnlyDelegate<TimeTrackingModule.OdbiorNadgodzinRow> OnCalcReadOnly;
            
            #region Dodaj/Usuń zdarzenia
            /// <summary>
            /// Delegate.Combine appends value to the existing chain. On the first call the chain is
            /// null and Combine returns value itself, and passing null leaves the chain unchanged.
            /// Adding the same handler twice makes it run twice.
            /// </summary>
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, string> value)
            {
                // Combine returns a plain Delegate, so the result is cast back to the field's type
                // before being stored.
                TimeTrackingModule.OdbiorNadgodzinSchema.SymbolBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, string>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.SymbolBeforeEdit, value)));
            }
            
            public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.SymbolAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.SymbolAfterEdit, value)));
            }
            
            public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.DataBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.DataBeforeEdit, value)));
            }
            
            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.DataAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.DataAfterEdit, value)));
            }
            
            public static void AddDataAkceptacjiBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.DataAkceptacjiBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.DataAkceptacjiBeforeEdit, value)));
            }
            
            public static void AddDataAkceptacjiAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.DataAkceptacjiAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.DataAkceptacjiAfterEdit, value)));
            }
            
            public static void AddDataAnulowaniaBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.DataAnulowaniaBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.DataAnulowaniaBeforeEdit, value)));
            }
            
            public static void AddDataAnulowaniaAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.DataAnulowaniaAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.DataAnulowaniaAfterEdit, value)));
            }
            
            /// <summary>
            /// A handler registered here receives the new Kierownik entity by ref and may replace
            /// it before it is stored.
            /// </summary>
            public static void AddKierownikBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Kadry.Pracownik> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.KierownikBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Kadry.Pracownik>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.KierownikBeforeEdit, value)));
            }
            
            public static void AddKierownikAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.KierownikAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.KierownikAfterEdit, value)));
            }
            
            public static void AddAnulowanieKierownikBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Kadry.Pracownik> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.AnulowanieKierownikBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Kadry.Pracownik>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.AnulowanieKierownikBeforeEdit, value)));
            }
            
            public static void AddAnulowanieKierownikAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.AnulowanieKierownikAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.AnulowanieKierownikAfterEdit, value)));
            }
            
            public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Workflow.WFWorkflow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.WFWorkflowBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Workflow.WFWorkflow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.WFWorkflowBeforeEdit, value)));
            }
            
            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.WFWorkflowAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.WFWorkflowAfterEdit, value)));
            }
            
            public static void AddAnulowanieWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Workflow.WFWorkflow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.AnulowanieWFWorkflowBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Workflow.WFWorkflow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.AnulowanieWFWorkflowBeforeEdit, value)));
            }
            
            public static void AddAnulowanieWFWorkflowAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.AnulowanieWFWorkflowAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.AnulowanieWFWorkflowAfterEdit, value)));
            }
            
            /// <summary>
            /// Handlers added here get the incoming StatusWniosku by ref, in registration order.
            /// </summary>
            public static void AddStatusWnioskuBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, dorbenor.timetracking.Enums.StatusWniosku> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.StatusWnioskuBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, dorbenor.timetracking.Enums.StatusWniosku>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.StatusWnioskuBeforeEdit, value)));
            }
            
            public static void AddStatusWnioskuAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.StatusWnioskuAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.StatusWnioskuAfterEdit, value)));
            }
            
            /// <summary>
            /// Memo handlers receive the MemoText reference by ref, so a handler can substitute a
            /// different instance.
            /// </summary>
            public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Business.MemoText> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.KomentarzBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Business.MemoText>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.KomentarzBeforeEdit, value)));
            }
            
            public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.KomentarzAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.KomentarzAfterEdit, value)));
            }
            
            public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Business.MemoText> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.HistoriaKomentarzyBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Business.MemoText>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.HistoriaKomentarzyBeforeEdit, value)));
            }
            
            public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow> value)
            {
                TimeTrackingModule.OdbiorNadgodzinSchema.HistoriaKomentarzyAfterEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.HistoriaKomentarzyAfterEdit, value)));
            }

            public static void AddDzienBeforeEdit(Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date> value)
            {
                // Same appending pattern as the other Add methods, for the Dzien before-edit
                // chain.
                TimeTrackingModule.OdbiorNadgodzinSchema.DzienBeforeEdit = ((Soneta.Business.RowDelegate<TimeTrackingModule.OdbiorNadgodzinRow, Soneta.Types.Date>)(System.Delegate.Combine(TimeTrackingModule.OdbiorNadgodzinSchema.DzienBeforeEdit, value)));
            }
            #endregion
        }
        #endregion
	}
}
