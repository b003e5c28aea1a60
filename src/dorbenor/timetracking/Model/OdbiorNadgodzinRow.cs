/*
 * Holds one overtime-pickup request row and adds its secondary keys to the TimeTrackingModule
 * classes. The row keeps a private OdbiorNadgodzinRecord, loads it on first read and prepares it
 * through GetEdit before each write. Each setter gives the matching OdbiorNadgodzinSchema
 * BeforeEdit hook a chance to replace the incoming value, then validates it where a rule exists
 * and stores it. It then resyncs any key built on that field and finally raises the AfterEdit
 * hook. Definicja and Pracownik have no setters: they are written only by the creating
 * constructor, alongside the Numer document-number sub-object.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Module
    {
        [Caption("Odbiór nadgodzin")]
        public abstract partial class OdbiorNadgodzinRow : GuidedRow, IRowInvoker
        {
            /// <summary>
            /// Backing record for every property; null until AssignRecord or GetRecord fills it,
            /// which is why each accessor checks it first.
            /// </summary>
            private OdbiorNadgodzinRecord record;

            /// <summary>
            /// Composite document number; its parent and record are wired separately, by
            /// initializer and AssignRecord, and both must happen before it is read.
            /// </summary>
            [Description("Informacje o numerze wniosku")]
            [Category("Ogólne")]
            public NumerDokumentu Numer { get; } = new NumerDokumentu();

            /// <summary>
            /// Upper bound for Symbol after trailing spaces are trimmed; kept equal to the
            /// MaxLength(10) on the property.
            /// </summary>
            public const int SymbolLength = 10;

            /// <summary>
            /// Takes the record the framework hands over and passes its Numer part on to the Numer
            /// sub-object; a null rec leaves record null and, through the ?. operator, gives Numer
            /// a null record instead of throwing.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                record = (OdbiorNadgodzinRecord) rec;
                Numer.AssignRecord((Record) record?.Numer);
            }

            /// <summary>
            /// Called by both constructors so Numer knows its owning row and field name before any
            /// record is assigned.
            /// </summary>
            private void initializer()
            {
                Numer.AssignParent((IRow) this, "Numer");
            }

            /// <summary>
            /// Constructor for rows the framework builds itself; it only wires Numer, and the
            /// record arrives later through AssignRecord.
            /// </summary>
            protected OdbiorNadgodzinRow(RowCreator creator)
                : base(false)
            {
                initializer();
            }

            /// <summary>
            /// Creating constructor: it rejects a null employee before doing any other work, then
            /// wires Numer and obtains a record. Definicja is not checked, so a null definition is
            /// stored as is.
            /// </summary>
            protected OdbiorNadgodzinRow(DefWniosku definicja, [Required] Pracownik pracownik)
                : base(true)
            {
                if (pracownik == null)
                {
                    throw new RequiredException((IRow) this, nameof(Pracownik));
                }

                initializer();
                // GetRecord must run first so that record is non-null for the two direct writes
                // below.
                this.GetRecord();
                // Writes go straight to the record, skipping the schema hooks and GetEdit, because
                // these two fields have no public setter.
                this.record.Definicja = definicja;
                this.record.Pracownik = pracownik;
            }

            /// <summary>
            /// Returns null, so this row names no primary row.
            /// </summary>
            protected override Row PrimaryRow
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Trailing spaces are trimmed before the length test, so "ABCDEFGHIJ   " becomes 10
            /// characters and is accepted, while an 11-character value throws ValueToLongException;
            /// null skips both steps and is stored.
            /// </summary>
            [MaxLength(10)]
            public string Symbol
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.Symbol;
                }
                set
                {
                    // The hook receives value by ref, so it runs before trimming and validation
                    // and can replace what gets checked and stored. The double cast needs the
                    // runtime type to be OdbiorNadgodzin, or it throws InvalidCastException.
                    OdbiorNadgodzinSchema.SymbolBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this, ref value);

                    if (value != null)
                    {
                        value = value.TrimEnd();
                    }

                    if (value != null && value.Length > OdbiorNadgodzinRow.SymbolLength)
                    {
                        throw new ValueToLongException((IRow) this, "Symbol", OdbiorNadgodzinRow.SymbolLength);
                    }

                    // Prepares the record for editing; the first argument tells GetEdit whether
                    // the record has not been loaded yet.
                    this.GetEdit(record == null, false);
                    this.record.Symbol = value;

                    // Runs only after the new value is stored, so handlers see the updated record.
                    OdbiorNadgodzinSchema.SymbolAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Description("Określa date dodania wniosku")]
            [Category("Ogólne")]
            [Caption("Data dodania")]
            [Required]
            public Date Data
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.Data;
                }
                set
                {
                    OdbiorNadgodzinSchema.DataBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this, ref value);

                    // Date.MinValue counts as empty for this required field. The check runs after
                    // the BeforeEdit hook, so a hook can supply a real date in its place.
                    if (value == Date.MinValue)
                    {
                        throw new RequiredException((IRow) this, nameof(Data));
                    }

                    this.GetEdit(record == null, false);
                    this.record.Data = value;

                    OdbiorNadgodzinSchema.DataAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Description("Określa date akceptacji wniosku")]
            [Category("Ogólne")]
            [Caption("Data akceptacji")]
            public Date DataAkceptacji
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.DataAkceptacji;
                }
                set
                {
                    // Unlike Data, this date has no required check, so Date.MinValue is stored as
                    // given.
                    OdbiorNadgodzinSchema.DataAkceptacjiBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.DataAkceptacji = value;

                    OdbiorNadgodzinSchema.DataAkceptacjiAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Description("Określa date anulowania wniosku")]
            [Category("Ogólne")]
            [Caption("Data anulowania wniosku")]
            public Date DataAnulowania
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.DataAnulowania;
                }
                set
                {
                    OdbiorNadgodzinSchema.DataAnulowaniaBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.DataAnulowania = value;

                    OdbiorNadgodzinSchema.DataAnulowaniaAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Description("Definicja wniosku")]
            [Category("Ogólne")]
            [Caption("Definicja wniosku")]
            public DefWniosku Definicja
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    // The stored reference is passed by ref so GetRowReference can update the
                    // field while resolving it to a DefWniosku row.
                    return (DefWniosku) this.GetRowReference(ref this
                        .record.Definicja);
                }
            }

            [Description("Określa pracownika który składa wniosek")]
            [Category("Ogólne")]
            [Caption("Pracownik")]
            [Required]
            public virtual Pracownik Pracownik
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return (Pracownik) this.GetRowReference(ref this
                        .record.Pracownik);
                }
            }

            [Description("Określa kierownika który akceptuje wniosek")]
            [Category("Ogólne")]
            [Caption("Kierownik")]
            [Required]
            public virtual Pracownik Kierownik
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return (Pracownik) this.GetRowReference(ref this
                        .record.Kierownik);
                }
                set
                {
                    OdbiorNadgodzinSchema.KierownikBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);

                    // A null manager throws RequiredException, which comes after GetEdit has
                    // already been called.
                    if (value == null)
                    {
                        throw new RequiredException((IRow) this, nameof(Kierownik));
                    }

                    this.record.Kierownik = value;

                    // Rows still being created skip the resync. Stored rows refresh the key named
                    // for Kierownik, so lookups by manager see the new value.
                    if (this.State != RowState.Create)
                    {
                        this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinKierownik);
                    }

                    OdbiorNadgodzinSchema.KierownikAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Description("Określa kierownika który akceptuje anulowanie wniosku")]
            [Category("Ogólne")]
            [Caption("Kierownik")]
            public virtual Pracownik AnulowanieKierownik
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return (Pracownik) this.GetRowReference(ref this
                        .record.AnulowanieKierownik);
                }
                set
                {
                    // Optional field: null is accepted and stored, and there is no required check
                    // as there is in Kierownik.
                    OdbiorNadgodzinSchema.AnulowanieKierownikBeforeEdit?.Invoke(
                        (OdbiorNadgodzinRow) (OdbiorNadgodzin) this, ref value);
                    this.GetEdit(record == null, false);
                    this.record.AnulowanieKierownik = value;

                    if (this.State != RowState.Create)
                    {
                        this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinAnulowanieKierownik);
                    }

                    OdbiorNadgodzinSchema.AnulowanieKierownikAfterEdit?.Invoke(
                        (OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Description("Określa proces workflow który obsługuje wniosek")]
            [Category("Ogólne")]
            [Caption("WFWorkflow")]
            [Required]
            public virtual WFWorkflow WFWorkflow
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return (WFWorkflow) this.GetRowReference(ref this
                        .record.WFWorkflow);
                }
                set
                {
                    OdbiorNadgodzinSchema.WFWorkflowBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);

                    // Required in the same way as Kierownik: a null value throws after GetEdit.
                    if (value == null)
                    {
                        throw new RequiredException((IRow) this, nameof(WFWorkflow));
                    }

                    this.record.WFWorkflow = value;

                    if (this.State != RowState.Create)
                    {
                        // WFWorkflow is part of three keys: the unique workflow relation and the
                        // two employee composite keys. All three are refreshed so none of them
                        // keeps the old workflow.
                        this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinWFWorkflow);
                        this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinWgPracownikWfWorkflow);
                        this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinWgPracownikDefinicjaWfWorkflow);
                    }

                    OdbiorNadgodzinSchema.WFWorkflowAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Description("Określa proces workflow który obsługuje wniosek")]
            [Category("Ogólne")]
            [Caption("WFWorkflow")]
            public virtual WFWorkflow AnulowanieWFWorkflow
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return (WFWorkflow) this.GetRowReference(ref this
                        .record.AnulowanieWFWorkflow);
                }
                set
                {
                    OdbiorNadgodzinSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke(
                        (OdbiorNadgodzinRow) (OdbiorNadgodzin) this, ref value);
                    this.GetEdit(record == null, false);
                    // Null is allowed here, unlike WFWorkflow, and only the one key built on this
                    // field is resynced.
                    this.record.AnulowanieWFWorkflow = value;

                    if (this.State != RowState.Create)
                    {
                        this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinAnulowanieWFWorkflow);
                    }

                    OdbiorNadgodzinSchema.AnulowanieWFWorkflowAfterEdit?.Invoke(
                        (OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Description("Określa aktualny status wniosku")]
            [Category("Ogólne")]
            [Caption("Status")]
            public StatusWniosku StatusWniosku
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.StatusWniosku;
                }
                set
                {
                    OdbiorNadgodzinSchema.StatusWnioskuBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.StatusWniosku = value;

                    // Resync keeps the per-employee status key in step, so filtering an employee's
                    // requests by status reflects this change.
                    if (this.State != RowState.Create)
                    {
                        this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinWgPracownikStatusWniosku);
                    }

                    OdbiorNadgodzinSchema.StatusWnioskuAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Caption("Komentarz")]
            public MemoText Komentarz
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    // On the first read of an empty memo, a MemoText bound to this property name
                    // is created and stored in the record. This getter therefore changes record
                    // state without calling GetEdit.
                    if ((object) record.Komentarz == null)
                    {
                        record.Komentarz = this.CreateMemoText(nameof(Komentarz));
                    }

                    return record.Komentarz;
                }
                set
                {
                    OdbiorNadgodzinSchema.KomentarzBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.Komentarz = value;

                    OdbiorNadgodzinSchema.KomentarzAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            /// <summary>
            /// Same lazy memo creation as Komentarz, but under its own property name, so the two
            /// texts stay separate.
            /// </summary>
            [Caption("Komentarz")]
            public MemoText HistoriaKomentarzy
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    if ((object) record.HistoriaKomentarzy == null)
                    {
                        record.HistoriaKomentarzy = this.CreateMemoText(nameof(HistoriaKomentarzy));
                    }

                    return record.HistoriaKomentarzy;
                }
                set
                {
                    OdbiorNadgodzinSchema.HistoriaKomentarzyBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.HistoriaKomentarzy = value;

                    OdbiorNadgodzinSchema.HistoriaKomentarzyAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Caption("Dzień")]
            public Date Dzien
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.Dzien;
                }
                set
                {
                    OdbiorNadgodzinSchema.DzienBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.Dzien = value;

                    // The day is part of the employee-and-day key, so stored rows are resynced to
                    // keep per-day lookups correct.
                    if (this.State != RowState.Create)
                    {
                        this.ResyncSet(TimeTrackingModule.keyInfoOdbiorNadgodzinWgPracownikDzien);
                    }

                    OdbiorNadgodzinSchema.DzienAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Caption("Od godziny")]
            public Time OdGodz
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.OdGodz;
                }
                set
                {
                    // The start hour has no range check; whatever value the hook leaves is stored.
                    OdbiorNadgodzinSchema.OdGodzBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.OdGodz = value;

                    OdbiorNadgodzinSchema.OdGodzAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Caption("Ilość godzin do odbioru")]
            public Time Czas
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.Czas;
                }
                set
                {
                    // The amount of time is stored without any bounds check and is not part of any
                    // key, so no resync is done.
                    OdbiorNadgodzinSchema.CzasBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.Czas = value;

                    OdbiorNadgodzinSchema.CzasAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Caption("Odbierany dzień")]
            public int OdbieraneDni
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.OdbieraneDni;
                }
                set
                {
                    // Plain int with no range check; zero or negative values pass through to the
                    // record.
                    OdbiorNadgodzinSchema.OdbieraneDniBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.OdbieraneDni = value;

                    OdbiorNadgodzinSchema.OdbieraneDniAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }

            [Caption("Typ")]
            public TypOdbioru TypOdbioru
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.TypOdbioru;
                }
                set
                {
                    // Enum value stored as given; undefined enum values are not rejected here.
                    OdbiorNadgodzinSchema.TypOdbioruBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.TypOdbioru = value;

                    OdbiorNadgodzinSchema.TypOdbioruAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }
            
            [Caption("Godzina rozpoczęcia pracy poprzedniego dnia")]
            public Time OdGodzDay
            {
                get
                {
                    if (record == null)
                    {
                        this.GetRecord();
                    }

                    return record.OdGodzDay;
                }
                set
                {
                    // Stored without validation and without resync, like OdGodz.
                    OdbiorNadgodzinSchema.OdGodzDayBeforeEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this,
                        ref value);
                    this.GetEdit(record == null, false);
                    this.record.OdGodzDay = value;

                    OdbiorNadgodzinSchema.OdGodzDayAfterEdit?.Invoke((OdbiorNadgodzinRow) (OdbiorNadgodzin) this);
                }
            }
        }
    }
}
