/*
 * Exposes the stored fields of a ZmianaEtatUmowa row as properties over a record that is loaded
 * lazily. Each getter first makes sure the record is loaded through GetRecord. It then returns the
 * field, or resolves a stored reference through GetRowReference. Each setter follows one fixed
 * order: the schema's BeforeEdit hook may rewrite the value, GetEdit puts the row into edit mode,
 * the value is stored, attached rows get their keys resynced and verifiers queued on the session,
 * and the AfterEdit hook runs last. The hooks and key descriptors are static members of
 * TimeTrackingModule, shared by all rows of this type.
 */
namespace dorbenor.timetracking.Model;

public partial class TimeTrackingModule : Soneta.Business.Module
{
    public abstract partial class ZmianaEtatUmowaRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
    {
        /// <summary>
        /// Numer is built once, together with the row object, and has no setter. Callers can change
        /// its contents but cannot replace the instance.
        /// </summary>
        [System.ComponentModel.Description("Informacje o numerze procesu"), System.ComponentModel.Category("Ogólne")]
        public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();
        /// <summary>
        /// This constructor passes false to the base constructor and does not fetch the record. The
        /// record therefore stays null until the first getter or setter loads it.
        /// </summary>
        protected ZmianaEtatUmowaRow(Soneta.Business.RowCreator creator)
            : base(false)
        {
            this.initializer();
        }

        /// <summary>
        /// Passes true to the base constructor and binds the new row to a request definition.
        /// GetRecord has to run before the assignment below, because record is still null right
        /// after construction and dereferencing it would throw.
        /// </summary>
        protected ZmianaEtatUmowaRow(dorbenor.timetracking.Core.DefWniosku definicja)
            : base(true)
        {
            this.initializer();
            this.GetRecord();
            // Definicja is written straight into the record, so no BeforeEdit or AfterEdit hook,
            // GetEdit call or key resync runs. The property has no setter, so within this class
            // this constructor is the only place the definition is assigned.
            this.record.Definicja = definicja;
        }

        /// <summary>
        /// Returning null means this row reports no owning primary row to the business framework.
        /// </summary>
        protected override Soneta.Business.Row PrimaryRow
        {
            get
            {
                return (Soneta.Business.Row)null;
            }
        }

        [Soneta.Types.MaxLength(10)]
        public string Symbol
        {
            get
            {
                // The record is loaded on first access, so a row built through the RowCreator
                // constructor reads its data only when a property is touched. The same null check
                // opens every getter below.
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.Symbol;
            }

            set
            {
                // BeforeEdit takes the value by ref, so a registered hook can replace it before
                // trimming and the length check. When no hook is registered, the null-conditional
                // call skips the invocation and does not evaluate its argument casts. When a hook
                // is registered, the double cast requires this row to actually be a
                // ZmianaEtatUmowa.
                TimeTrackingModule.ZmianaEtatUmowaSchema.SymbolBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                // Trimming happens after the hook, so the hook sees the raw text while the length
                // check sees the trimmed text. For example, "AB12   " is stored as "AB12". Only
                // trailing whitespace is removed, and null passes through and is stored as null.
                if (value != null)
                    value = value.TrimEnd();
                // The limit of 10 matches the MaxLength attribute on the property. An 11-character
                // value after trimming throws, and the row is left untouched because GetEdit has
                // not run yet. The exception reports SymbolLength as the allowed length.
                if (value != null && value.Length > 10)
                    throw new Soneta.Business.ValueToLongException((Soneta.Business.IRow)this, "Symbol", SymbolLength);
                // The first argument is true exactly when the record has not been loaded yet,
                // since setters never call GetRecord themselves. The next line dereferences
                // record, so it must be loaded after this call. Every setter below passes the same
                // arguments.
                this.GetEdit((object)this.record == null, false);
                this.record.Symbol = value;
                // AfterEdit runs only once the new value is stored. It is not reached when
                // validation throws.
                TimeTrackingModule.ZmianaEtatUmowaSchema.SymbolAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Określa date dodania procesu"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Data dodania"), Soneta.Business.Required]
        public Soneta.Types.Date Data
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.Data;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.DataBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                // Date.MinValue counts as an empty date and is rejected, matching the Required
                // attribute. The check comes after the hook, so a hook that turns MinValue into a
                // real date lets the assignment go through. It also comes before GetEdit, so a
                // rejected date does not put the row into edit mode.
                if (value == Soneta.Types.Date.MinValue)
                    throw new Soneta.Business.RequiredException((Soneta.Business.IRow)this, "Data");
                this.GetEdit((object)this.record == null, false);
                this.record.Data = value;
                TimeTrackingModule.ZmianaEtatUmowaSchema.DataAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Określa date akceptacji procesu"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Data akceptacji")]
        public Soneta.Types.Date DataAkceptacji
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.DataAkceptacji;
            }

            set
            {
                // There is no validation here, unlike Data. Any date, including Date.MinValue, is
                // accepted as the acceptance date.
                TimeTrackingModule.ZmianaEtatUmowaSchema.DataAkceptacjiBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                this.record.DataAkceptacji = value;
                TimeTrackingModule.ZmianaEtatUmowaSchema.DataAkceptacjiAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Definicja wniosku"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Definicja wniosku")]
        public dorbenor.timetracking.Core.DefWniosku Definicja
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                // The field is passed by ref, so GetRowReference can replace what the record holds
                // while it resolves the stored reference to a DefWniosku row.
                return (dorbenor.timetracking.Core.DefWniosku)this.GetRowReference(ref this.record.Definicja);
            }
        }

        [System.ComponentModel.Description("Określa pracownika który wnioskuje"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Wnioskujący"), Soneta.Business.Required]
        public virtual Soneta.Kadry.Pracownik Wnioskujacy
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Wnioskujacy);
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.WnioskujacyBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // The null check comes after GetEdit, so a null value throws with the row already
                // in edit mode. This differs from Data, which validates before GetEdit.
                if ((object)value == null)
                    throw new Soneta.Business.RequiredException((Soneta.Business.IRow)this, nameof(Wnioskujacy));
                this.record.Wnioskujacy = value;
                // Key resync and verifier registration in this and the following setters happen
                // only when State is not Detached. A detached row just stores the value. This key
                // descriptor belongs to the Wnioskujacy field.
                if (this.State != Soneta.Business.RowState.Detached)
                    this.ResyncSet(TimeTrackingModule.keyInfoZmianaEtatUmowaWnioskujacy);
                TimeTrackingModule.ZmianaEtatUmowaSchema.WnioskujacyAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Określa osobę który będzie akceptowała wniosek"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Kierownik")]
        public virtual Soneta.Kadry.Pracownik Kierownik
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Kierownik);
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.KierownikBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // Null is accepted here, unlike Wnioskujacy. The Kierownik key is resynced for a
                // cleared value as well.
                this.record.Kierownik = value;
                if (this.State != Soneta.Business.RowState.Detached)
                    this.ResyncSet(TimeTrackingModule.keyInfoZmianaEtatUmowaKierownik);
                TimeTrackingModule.ZmianaEtatUmowaSchema.KierownikAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Kierownik")]
        public virtual Soneta.Kadry.Pracownik KierownikBackup
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.KierownikBackup);
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.KierownikBackupBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // Null is accepted, and the key built on KierownikBackup is resynced the same way
                // as the one for Kierownik.
                this.record.KierownikBackup = value;
                if (this.State != Soneta.Business.RowState.Detached)
                    this.ResyncSet(TimeTrackingModule.keyInfoZmianaEtatUmowaKierownikBackup);
                TimeTrackingModule.ZmianaEtatUmowaSchema.KierownikBackupAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Określa proces workflow który obsługuje proces"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("WFWorkflow"), Soneta.Business.Required]
        public virtual Soneta.Workflow.WFWorkflow WFWorkflow
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref this.record.WFWorkflow);
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.WFWorkflowBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // Null is rejected after GetEdit, as for the other required references.
                if ((object)value == null)
                    throw new Soneta.Business.RequiredException((Soneta.Business.IRow)this, nameof(WFWorkflow));
                this.record.WFWorkflow = value;
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    // The workflow reference takes part in two keys, so both descriptors are
                    // resynced after the change. Refreshing only one of them would leave the other
                    // out of step with the stored value.
                    this.ResyncSet(TimeTrackingModule.keyInfoZmianaEtatUmowaWFWorkflow);
                    this.ResyncSet(TimeTrackingModule.keyInfoZmianaEtatUmowaWgWfWorkflow);
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.WFWorkflowAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Określa aktualny status procesu"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Status")]
        public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.StatusWniosku;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.StatusWnioskuBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // No verifier is queued and no key is resynced for a status change. Any enum
                // value, including one outside the defined members, is stored as given unless the
                // BeforeEdit hook changes it.
                this.record.StatusWniosku = value;
                TimeTrackingModule.ZmianaEtatUmowaSchema.StatusWnioskuAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [Soneta.Types.Caption("Komentarz")]
        public Soneta.Business.MemoText Komentarz
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                // The memo is created on the first read and kept in the record. A row that never
                // had a comment gets one from CreateMemoText when Komentarz is read. This read
                // writes to the record without calling GetEdit.
                if ((object)this.record.Komentarz == null)
                {
                    this.record.Komentarz = this.CreateMemoText("Komentarz");
                }

                return this.record.Komentarz;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.KomentarzBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // Assigning null is allowed. The next read of Komentarz then creates a new memo
                // through the getter.
                this.record.Komentarz = value;
                TimeTrackingModule.ZmianaEtatUmowaSchema.KomentarzAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [Soneta.Types.Caption("Komentarz")]
        public Soneta.Business.MemoText HistoriaKomentarzy
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                // Uses the same lazy creation as Komentarz, but under its own field name, so the
                // two memos are kept apart in the record.
                if ((object)this.record.HistoriaKomentarzy == null)
                {
                    this.record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
                }

                return this.record.HistoriaKomentarzy;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.HistoriaKomentarzyBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                this.record.HistoriaKomentarzy = value;
                TimeTrackingModule.ZmianaEtatUmowaSchema.HistoriaKomentarzyAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Pracownik dla którego beda dokonywane zmiany"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Pracownik"), Soneta.Business.Required]
        public virtual Soneta.Kadry.Pracownik Pracownik
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Pracownik);
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.PracownikBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // Null is rejected after GetEdit has already put the row into edit mode.
                if ((object)value == null)
                    throw new Soneta.Business.RequiredException((Soneta.Business.IRow)this, nameof(Pracownik));
                this.record.Pracownik = value;
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.ResyncSet(TimeTrackingModule.keyInfoZmianaEtatUmowaPracownik);
                    // The OkresOd and OkresDo verifiers queued here are also queued from
                    // TypWnioskuHr, RodzajUmowy and Stanowisko, and one of them from each end
                    // date. Changing any of these fields therefore triggers the same period
                    // checks. Each attached set adds new verifier instances.
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.OkresOdWniosekHrVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.OkresDoWniosekHrVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.PracownikAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [Soneta.Types.Caption("Typ wniosku")]
        public dorbenor.timetracking.Enums.TypWnioskuHr TypWnioskuHr
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.TypWnioskuHr;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.TypWnioskuHrBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                this.record.TypWnioskuHr = value;
                // No key is resynced for this field. Changing the request type queues both period
                // verifiers and TerminZmianyEtatUmowaVerifier, the same trio that RodzajUmowy and
                // Stanowisko queue first.
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.OkresOdWniosekHrVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.OkresDoWniosekHrVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.TerminZmianyEtatUmowaVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.TypWnioskuHrAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Określa wydział"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Wydział"), Soneta.Business.Required]
        public virtual Soneta.Kadry.Wydzial Wydzial
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return (Soneta.Kadry.Wydzial)this.GetRowReference(ref this.record.Wydzial);
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.WydzialBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // Null is rejected after GetEdit, and the Wydzial key is resynced only for
                // attached rows.
                if ((object)value == null)
                    throw new Soneta.Business.RequiredException((Soneta.Business.IRow)this, nameof(Wydzial));
                this.record.Wydzial = value;
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.ResyncSet(TimeTrackingModule.keyInfoZmianaEtatUmowaWydzial);
                    // WydzialWniosekHrVerifier is queued only from this setter.
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.WydzialWniosekHrVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.WydzialAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Category("Ogólne")]
        public int RodzajUmowy
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                // RodzajUmowy is a plain int with no range check in this class. Any value,
                // including zero or a negative number, is stored and left to the verifiers.
                return this.record.RodzajUmowy;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.RodzajUmowyBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                this.record.RodzajUmowy = value;
                // This setter queues five verifiers, tied with Stanowisko for the most of any
                // setter here: both period checks, the change-date check,
                // UmowaCzasOkreslony3UmowyZmianaEtatUmowaVerifier and
                // RodzajUmowyZmianaEtatUmowaVerifier. No key is resynced for this field.
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.OkresOdWniosekHrVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.OkresDoWniosekHrVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.TerminZmianyEtatUmowaVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.UmowaCzasOkreslony3UmowyZmianaEtatUmowaVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.RodzajUmowyZmianaEtatUmowaVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.RodzajUmowyAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Category("Ogólne"), Soneta.Business.Required]
        public Soneta.HR.DefinicjaStanowiska Stanowisko
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return (Soneta.HR.DefinicjaStanowiska)this.GetRowReference(ref this.record.Stanowisko);
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.StanowiskoBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // Null is rejected after GetEdit, like the other required references.
                if ((object)value == null)
                    throw new Soneta.Business.RequiredException((Soneta.Business.IRow)this, nameof(Stanowisko));
                this.record.Stanowisko = value;
                // For attached rows the Stanowisko key is resynced, and five verifiers are queued.
                // The first three are the period and change-date trio. StawkaWniosekHrVerifier and
                // StanowiskoWniosekHrVerifier are queued only from this setter.
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.ResyncSet(TimeTrackingModule.keyInfoZmianaEtatUmowaStanowisko);
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.OkresOdWniosekHrVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.OkresDoWniosekHrVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.TerminZmianyEtatUmowaVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.StawkaWniosekHrVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.StanowiskoWniosekHrVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.StanowiskoAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        public Soneta.Types.Fraction Wymiar
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.Wymiar;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.WymiarBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // The fraction is stored without any range check in this class.
                // WymiarWniosekHrVerifier, queued for attached rows, is the only check this setter
                // arranges.
                this.record.Wymiar = value;
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.WymiarWniosekHrVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.WymiarAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Wymieniany pracownik"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Czy wymieniany pracownik")]
        public bool CzyZaPracownika
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.CzyZaPracownika;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.CzyZaPracownikaBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                this.record.CzyZaPracownika = value;
                // The flag and the replacement employee are set separately. Setting this flag
                // queues ZaPracownikaZmianaEtatUmowaVerifier, while setting ZaPracownika only
                // resyncs its key and queues no verifier.
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.ZaPracownikaZmianaEtatUmowaVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.CzyZaPracownikaAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Description("Wymieniany pracownik"), System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Wymieniany pracownik")]
        public virtual Soneta.Kadry.Pracownik ZaPracownika
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.ZaPracownika);
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.ZaPracownikaBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // Null is accepted. The key for the replacement employee is resynced only when the
                // row is attached.
                this.record.ZaPracownika = value;
                if (this.State != Soneta.Business.RowState.Detached)
                    this.ResyncSet(TimeTrackingModule.keyInfoZmianaEtatUmowaZaPracownika);
                TimeTrackingModule.ZmianaEtatUmowaSchema.ZaPracownikaAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Termin zmiany")]
        public Soneta.Types.Date TerminZmiany
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.TerminZmiany;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.TerminZmianyBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                this.record.TerminZmiany = value;
                // TerminZmianyEtatUmowaVerifier is queued here and also from TypWnioskuHr,
                // RodzajUmowy and Stanowisko, so the change date is rechecked whenever any of
                // those fields changes.
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.TerminZmianyEtatUmowaVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.TerminZmianyAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Okres zatrudnienia od")]
        public Soneta.Types.Date OkresZatrudnieniaOd
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.OkresZatrudnieniaOd;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.OkresZatrudnieniaOdBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                this.record.OkresZatrudnieniaOd = value;
                // Four verifiers are queued for the start date. Adds accumulate: setting
                // OkresZatrudnieniaOd twice on an attached row calls Session.Verifiers.Add eight
                // times.
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.OkresOdWniosekHrVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.RodzajUmowyZmianaEtatUmowaVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.UmowaCzasOkreslony33MiesiaceZmianaEtatUmowaVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.UmowaCzasProbny3MiesiaceZmianaEtatUmowaVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.OkresZatrudnieniaOdAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [System.ComponentModel.Category("Ogólne"), Soneta.Types.Caption("Okres zatrudnienia do")]
        public Soneta.Types.Date OkresZatrudnieniaDo
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.OkresZatrudnieniaDo;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.OkresZatrudnieniaDoBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                this.record.OkresZatrudnieniaDo = value;
                // Three verifiers are queued for the end date. Unlike OkresZatrudnieniaOd, this
                // setter does not queue RodzajUmowyZmianaEtatUmowaVerifier. Both setters share the
                // two verifiers named UmowaCzas…ZmianaEtatUmowaVerifier.
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.OkresDoWniosekHrVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.UmowaCzasOkreslony33MiesiaceZmianaEtatUmowaVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.UmowaCzasProbny3MiesiaceZmianaEtatUmowaVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.OkresZatrudnieniaDoAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [Soneta.Types.Caption("Czy wynagrodzenie godzinowe")]
        public bool GodzinowaStawka
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.GodzinowaStawka;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.GodzinowaStawkaBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                // This setter queues no verifier and resyncs no key. The rate verifiers are queued
                // only when StawkaGodzinowa itself is set.
                this.record.GodzinowaStawka = value;
                TimeTrackingModule.ZmianaEtatUmowaSchema.GodzinowaStawkaAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }

        [Soneta.Types.Caption("Wynagrodzenie godzinowe")]
        public Soneta.Types.Currency StawkaGodzinowa
        {
            get
            {
                if ((object)this.record == null)
                {
                    this.GetRecord();
                }

                return this.record.StawkaGodzinowa;
            }

            set
            {
                TimeTrackingModule.ZmianaEtatUmowaSchema.StawkaGodzinowaBeforeEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this, ref value);
                this.GetEdit((object)this.record == null, false);
                this.record.StawkaGodzinowa = value;
                // Setting the rate queues StawkaGodzZmianaEtatUmowaVerifier and
                // WalutaStawkaGodzinowaZmianaEtatUmowaVerifier. The value is stored first, so both
                // verifiers are created after the new amount is already in the record.
                if (this.State != Soneta.Business.RowState.Detached)
                {
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.StawkaGodzZmianaEtatUmowaVerifier((ZmianaEtatUmowa)this));
                    this.Session.Verifiers.Add((Soneta.Business.Verifier)new dorbenor.timetracking.Weryfikatory.WalutaStawkaGodzinowaZmianaEtatUmowaVerifier((ZmianaEtatUmowa)this));
                }

                TimeTrackingModule.ZmianaEtatUmowaSchema.StawkaGodzinowaAfterEdit?.Invoke((TimeTrackingModule.ZmianaEtatUmowaRow)(ZmianaEtatUmowa)this);
            }
        }
    }
}
