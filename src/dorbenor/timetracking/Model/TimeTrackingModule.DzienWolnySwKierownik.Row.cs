/*
 * Wraps one stored request row in a typed, editable object whose properties all read from a
 * private record that is loaded on first access. Each setter first runs a before-edit hook from
 * DzienWolnySwKierownikSchema, which can replace the value through its ref argument. It then
 * obtains edit access with GetEdit, writes the record and ends with an after-edit hook. Setters
 * for fields that the table's keys read call ResyncSet for exactly those keys, and only while the
 * row is not detached. Kierownik and Definicja have no setters and are written once by the
 * constructor that takes a definition. The embedded Numer row is tied to the same record through
 * AssignRecord and initializer.
 */
using System;
using System.Linq.Expressions;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.UI;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Core;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        [Soneta.Types.Caption("Dzień woly za święto w sobotę wyznaczony przez kierownika")]
        public abstract partial class DzienWolnySwKierownikRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {
            /// <summary>
            /// Upper bound on Symbol length in characters, checked in the Symbol setter after
            /// trailing whitespace is removed and also declared through MaxLength on that property.
            /// </summary>
            public const int SymbolLength = 10;

            /// <summary>
            /// Casts the bound record to the concrete type and hands its Numer sub-record to the
            /// Numer row, or null when rec is null, so the embedded number reads from the same
            /// record as this row.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                this.record = (DzienWolnySwKierownikRecord)rec;
                ((CoreModule.NumerDokumentuRow)this.Numer).AssignRecord(this.record == null ? null : this.record.Numer);
            }

            /// <summary>
            /// Called by both constructors so that Numer has this row as its parent, under the name
            /// "Numer", before any record is loaded.
            /// </summary>
            private void initializer()
            {
                this.Numer.AssignParent(this, "Numer");
            }

            /// <summary>
            /// Null until loaded; getters call GetRecord when it is null, and setters pass its
            /// nullness to GetEdit.
            /// </summary>
            private DzienWolnySwKierownikRecord record;
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Pracownik")]
            [Soneta.Business.Required()]
            [System.ComponentModel.Description("Określa pracownika który składa wniosek")]
            public virtual Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Pracownik);
                }

                set
                {
                    // The hook may substitute another employee, so the null check below runs on
                    // whatever value the hook leaves, and only after GetEdit.
                    DzienWolnySwKierownikSchema.PracownikBeforeEdit?.Invoke((DzienWolnySwKierownikRow)this, ref value);
                    base.GetEdit(this.record == null, false);
                    if (value == null) throw new RequiredException(this, "Pracownik");
                    this.record.Pracownik = value;
                    // These six keys are every key in the table file whose data contains
                    // Pracownik: PracownikRelation plus the WgPracownikWfWorkflow,
                    // WgPracownikDzienSob, WgPracownikDzien, WgPracownikDefinicja and
                    // WgPracownikDefinicjaWfWorkflow keys. A new key over Pracownik needs its own
                    // ResyncSet here.
                    if (this.State != RowState.Detached)
                    {
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikPracownik);
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikWfWorkflow);
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDzienSob);
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDzien);
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDefinicja);
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDefinicjaWfWorkflow);
                    }
                    DzienWolnySwKierownikSchema.PracownikAfterEdit?.Invoke((DzienWolnySwKierownikRow)this);
                }
            }

            /// <summary>
            /// Read-only: the value is written only by the constructor that takes a definition, and
            /// no ResyncSet is issued for KierownikRelation.
            /// </summary>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Kierownik")]
            [Soneta.Business.Required()]
            [System.ComponentModel.Description("Określa kierownika który został wybrany do akceptacji wniosku")]
            public virtual Soneta.Kadry.Pracownik Kierownik
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Kierownik);
                }
            }

            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Kierownik")]
            [System.ComponentModel.Description("Określa kierownika który akceptuje anulowanie wniosku")]
            public virtual Soneta.Kadry.Pracownik AnulowanieKierownik
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.AnulowanieKierownik);
                }

                set
                {
                    DzienWolnySwKierownikSchema.AnulowanieKierownikBeforeEdit?.Invoke((DzienWolnySwKierownikRow)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.AnulowanieKierownik = value;
                    // Optional, with no RequiredException, so null clears the cancelling manager;
                    // only AnulowanieKierownikRelation reads this field.
                    if (this.State != RowState.Detached)
                    {
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikAnulowanieKierownik);
                    }
                    DzienWolnySwKierownikSchema.AnulowanieKierownikAfterEdit?.Invoke((DzienWolnySwKierownikRow)this);
                }
            }

            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("WFWorkflow")]
            [Soneta.Business.Required()]
            [System.ComponentModel.Description("Określa proces workflow który obsługuje wniosek")]
            public virtual Soneta.Workflow.WFWorkflow WFWorkflow
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref this.record.WFWorkflow);
                }

                set
                {
                    DzienWolnySwKierownikSchema.WFWorkflowBeforeEdit?.Invoke((DzienWolnySwKierownikRow)this, ref value);
                    base.GetEdit(this.record == null, false);
                    if (value == null) throw new RequiredException(this, "WFWorkflow");
                    this.record.WFWorkflow = value;
                    // Three keys read the workflow: WFWorkflowRelation, which holds the workflow
                    // alone and is searched with Find, and the two composite keys that start with
                    // Pracownik.
                    if (this.State != RowState.Detached)
                    {
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikWFWorkflow);
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikWfWorkflow);
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikWgPracownikDefinicjaWfWorkflow);
                    }
                    DzienWolnySwKierownikSchema.WFWorkflowAfterEdit?.Invoke((DzienWolnySwKierownikRow)this);
                }
            }

            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("WFWorkflow")]
            [System.ComponentModel.Description("Określa proces workflow który obsługuje wniosek")]
            public virtual Soneta.Workflow.WFWorkflow AnulowanieWFWorkflow
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref this.record.AnulowanieWFWorkflow);
                }

                set
                {
                    DzienWolnySwKierownikSchema.AnulowanieWFWorkflowBeforeEdit?.Invoke((DzienWolnySwKierownikRow)this, ref value);
                    base.GetEdit(this.record == null, false);
                    // May be null; only AnulowanieWFWorkflowRelation reads it, so only that key is
                    // resynced.
                    this.record.AnulowanieWFWorkflow = value;
                    if (this.State != RowState.Detached)
                    {
                        ResyncSet(TimeTrackingModule.keyInfoDzienWolnySwKierownikAnulowanieWFWorkflow);
                    }
                    DzienWolnySwKierownikSchema.AnulowanieWFWorkflowAfterEdit?.Invoke((DzienWolnySwKierownikRow)this);
                }
            }

            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Status")]
            [System.ComponentModel.Description("Określa aktualny status wniosku")]
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    return this.record.StatusWniosku;
                }

                // No key in the table file reads the status, so this setter issues no ResyncSet.
                set
                {
                    DzienWolnySwKierownikSchema.StatusWnioskuBeforeEdit?.Invoke((DzienWolnySwKierownikRow)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.StatusWniosku = value;
                    DzienWolnySwKierownikSchema.StatusWnioskuAfterEdit?.Invoke((DzienWolnySwKierownikRow)this);
                }
            }

            [Soneta.Types.Caption("Komentarz")]
            public Soneta.Business.MemoText Komentarz
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    // The memo is created on first read and stored in the record under the field
                    // name "Komentarz", so a read can write to the record.
                    if (this.record.Komentarz == null) this.record.Komentarz = this.CreateMemoText("Komentarz");
                    return this.record.Komentarz;
                }

                set
                {
                    DzienWolnySwKierownikSchema.KomentarzBeforeEdit?.Invoke((DzienWolnySwKierownikRow)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.Komentarz = value;
                    DzienWolnySwKierownikSchema.KomentarzAfterEdit?.Invoke((DzienWolnySwKierownikRow)this);
                }
            }

            /// <summary>
            /// Attached to this row in initializer; its Pelny, Symbol and Numer values feed
            /// WgNumerKey, NumerWgSymboluDokumentu and NumerWgNumeruDokumentu in the table file.
            /// </summary>
            [System.ComponentModel.Category("Ogólne")]
            [System.ComponentModel.Description("Informacje o numerze wniosku")]
            public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();

            /// <summary>
            /// Used by the table's CreateRow for stored rows; it does not touch the record, which
            /// is loaded on first property access.
            /// </summary>
            protected DzienWolnySwKierownikRow(RowCreator creator) : base(false)
            {
                this.initializer();
            }

            /// <summary>
            /// Rejects a null manager before anything else, loads the record, then writes Definicja
            /// and Kierownik straight into it, with no hooks and no resyncs. A null definicja is
            /// stored as given.
            /// </summary>
            protected DzienWolnySwKierownikRow(dorbenor.timetracking.Core.DefWniosku definicja, [Soneta.Business.Required()]Soneta.Kadry.Pracownik kierownik) : base(true)
            {
                if (kierownik == null) throw new RequiredException(this, "Kierownik");
                this.initializer();
                base.GetRecord();
                this.record.Definicja = definicja;
                this.record.Kierownik = kierownik;
            }

            protected override Row PrimaryRow
            {
                get
                {
                    return null;
                }
            }

            [Soneta.Types.MaxLength(SymbolLength)]
            public string Symbol
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    return this.record.Symbol;
                }

                set
                {
                    DzienWolnySwKierownikSchema.SymbolBeforeEdit?.Invoke((DzienWolnySwKierownikRow)this, ref value);

                    // The hook sees the raw value, and trimming happens before the length test.
                    // "ABCDEFGHIJ   " (13 chars) is stored as the 10-char "ABCDEFGHIJ", while
                    // "ABCDEFGHIJK" (11 chars) throws ValueToLongException before GetEdit is
                    // reached. Null passes both steps and is stored as null.
                    if (value != null)
                        value = value.TrimEnd();

                    if (value != null && value.Length > SymbolLength)
                        throw new ValueToLongException(this, "Symbol", SymbolLength);

                    base.GetEdit(this.record == null, false);
                    this.record.Symbol = value;
                    DzienWolnySwKierownikSchema.SymbolAfterEdit?.Invoke((DzienWolnySwKierownikRow)this);
                }
            }

            [System.ComponentModel.Category("Ogólne")]
            [System.ComponentModel.Description("Określa date dodania wniosku")]
            [Soneta.Types.Caption("Data dodania")]
            [Soneta.Business.Required()]
            public Soneta.Types.Date Data
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    return this.record.Data;
                }

                set
                {
                    DzienWolnySwKierownikSchema.DataBeforeEdit?.Invoke((DzienWolnySwKierownikRow)this, ref value);
                    // Date.MinValue counts as missing. The check runs before GetEdit, so a
                    // rejected value opens no edit.
                    if (value == Soneta.Types.Date.MinValue) throw new RequiredException(this, "Data");
                    base.GetEdit(this.record == null, false);
                    this.record.Data = value;
                    DzienWolnySwKierownikSchema.DataAfterEdit?.Invoke((DzienWolnySwKierownikRow)this);
                }
            }

            [System.ComponentModel.Category("Ogólne")]
            [System.ComponentModel.Description("Określa date akceptacji wniosku")]
            [Soneta.Types.Caption("Data akceptacji")]
            public Soneta.Types.Date DataAkceptacji
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    return this.record.DataAkceptacji;
                }

                // Unlike Data, there is no MinValue check, so the acceptance date may stay empty.
                set
                {
                    DzienWolnySwKierownikSchema.DataAkceptacjiBeforeEdit?.Invoke((DzienWolnySwKierownikRow)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.DataAkceptacji = value;
                    DzienWolnySwKierownikSchema.DataAkceptacjiAfterEdit?.Invoke((DzienWolnySwKierownikRow)this);
                }
            }

            [System.ComponentModel.Category("Ogólne")]
            [System.ComponentModel.Description("Określa date anulowania wniosku")]
            [Soneta.Types.Caption("Data anulowania wniosku")]
            public Soneta.Types.Date DataAnulowania
            {
                get
                {
                    if (this.record == null) base.GetRecord();
                    return this.record.DataAnulowania;
                }

                // No MinValue check, so the cancellation date may stay empty.
                set
                {
                    DzienWolnySwKierownikSchema.DataAnulowaniaBeforeEdit?.Invoke((DzienWolnySwKierownikRow)this, ref value);
                    base.GetEdit(this.record == null, false);
                    this.record.DataAnulowania = value;
                    DzienWolnySwKierownikSchema.DataAnulowaniaAfterEdit?.Invoke((DzienWolnySwKierownikRow)this);
                }
            }

            [System.ComponentModel.Category("Ogólne")]
            [System.ComponentModel.Description("Definicja wniosku")]
            [Soneta.Types.Caption("Definicja wniosku")]
            public dorbenor.timetracking.Core.DefWniosku Definicja
            {
                // Read-only here; the creating constructor sets it, and DefinicjaRelation and both
                // WgPracownikDefinicja keys read it.
                get
                {
                    if (this.record == null) base.GetRecord();
                    return (dorbenor.timetracking.Core.DefWniosku)this.GetRowReference(ref this.record.Definicja);
                }
            }
        }
    }
}
