/*
 * Exposes the stored fields of an employment-change request row as bound properties that read from
 * and write to a record loaded on demand. Every getter loads the record on first use. Every setter
 * follows the same order: an optional BeforeEdit hook that may replace the value, GetEdit, the
 * assignment, then an optional AfterEdit hook. Some setters add steps: a null check on required
 * references, trimming and a length check on strings, key resync for references on attached rows,
 * and verifier registration for pay-related fields. The hooks are static members of
 * ZmianaZatrudnienSchema, so one handler set applies to every row of this type.
 */
namespace dorbenor.timetracking.Model
{
    using global::dorbenor.timetracking.Weryfikatory;
    using Soneta.Types;
    using System.ComponentModel;


    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public abstract partial class ZmianaZatrudnienRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {
            /// <summary>
            /// Date of acceptance, a plain value field: the setter does no validation and no key
            /// resync, only the hook, edit and assignment steps shared by every setter here.
            /// </summary>
            [Description("Określa date akceptacji procesu")]
            [Category("Ogólne")]
            [Caption("Data akceptacji")]
            public Soneta.Types.Date DataAkceptacji
            {
                get
                {
                    // The record is loaded lazily: the first read on a row whose record is still
                    // null fetches it, and later reads reuse the cached object.
                    if (@record == null) GetRecord();
                    return @record.DataAkceptacji;
                }
                set
                {
                    // The BeforeEdit hook receives value by ref, so a handler can change what gets
                    // stored; it runs before GetEdit, so it is called before the row is put into
                    // edit.
                    if (ZmianaZatrudnienSchema.DataAkceptacjiBeforeEdit != null) ZmianaZatrudnienSchema.DataAkceptacjiBeforeEdit((ZmianaZatrudnien)this, ref value);
                    // GetEdit comes before the assignment in every setter; its first argument
                    // tells it whether the record has been loaded yet, and the next line writes
                    // through @record straight after it.
                    GetEdit(@record == null, false);
                    @record.DataAkceptacji = value;
                    // AfterEdit fires only after the new value is stored, so a handler reading the
                    // property sees the updated value.
                    if (ZmianaZatrudnienSchema.DataAkceptacjiAfterEdit != null) ZmianaZatrudnienSchema.DataAkceptacjiAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Definicja has only a getter, so the definition reference cannot be assigned through
            /// this class.
            /// </summary>
            [Description("Definicja wniosku")]
            [Category("Ogólne")]
            [Caption("Definicja wniosku")]
            public dorbenor.timetracking.Core.DefWniosku Definicja
            {
                get
                {
                    if (@record == null) GetRecord();
                    // GetRowReference receives the stored reference field by ref and returns the
                    // referenced row; the explicit cast to DefWniosku throws InvalidCastException
                    // if the row is of another type.
                    return (dorbenor.timetracking.Core.DefWniosku)GetRowReference(ref @record.Definicja);
                }
            }
            /// <summary>
            /// A required reference to the requesting employee; it is virtual, so a derived row
            /// class can override how it is read or set.
            /// </summary>
            [Description("Określa pracownika który wnioskuje")]
            [Category("Ogólne")]
            [Caption("Wnioskujący")]
            [Soneta.Business.Required]
            public virtual Soneta.Kadry.Pracownik Wnioskujacy
            {
                get
                {
                    if (@record == null) GetRecord();
                    // Reads resolve the stored reference through GetRowReference on every call
                    // rather than keeping a row object in this class.
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref @record.Wnioskujacy);
                }
                set
                {
                    if (ZmianaZatrudnienSchema.WnioskujacyBeforeEdit != null) ZmianaZatrudnienSchema.WnioskujacyBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    // The null check comes after the BeforeEdit hook, so a hook can substitute a
                    // non-null value. It also comes after GetEdit, so GetEdit has already run when
                    // RequiredException is thrown.
                    if (value == null) throw new Soneta.Business.RequiredException(this, "Wnioskujacy");
                    @record.Wnioskujacy = value;
                    // Key resync runs only when the row is not Detached; a detached row just takes
                    // the new value with no resync.
                    if (State != Soneta.Business.RowState.Detached) ResyncSet(keyInfoZmianaZatrudnienWnioskujacy);
                    if (ZmianaZatrudnienSchema.WnioskujacyAfterEdit != null) ZmianaZatrudnienSchema.WnioskujacyAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Required like Wnioskujacy and set through the same steps, but resyncing its own key
            /// info.
            /// </summary>
            [Description("Określa osobę który będzie akceptowała wniosek")]
            [Category("Ogólne")]
            [Caption("Kierownik")]
            [Soneta.Business.Required]
            public virtual Soneta.Kadry.Pracownik Kierownik
            {
                get
                {
                    if (@record == null) GetRecord();
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref @record.Kierownik);
                }
                set
                {
                    if (ZmianaZatrudnienSchema.KierownikBeforeEdit != null) ZmianaZatrudnienSchema.KierownikBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    // Assigning null throws RequiredException naming "Kierownik", after BeforeEdit
                    // and GetEdit have run.
                    if (value == null) throw new Soneta.Business.RequiredException(this, "Kierownik");
                    @record.Kierownik = value;
                    if (State != Soneta.Business.RowState.Detached) ResyncSet(keyInfoZmianaZatrudnienKierownik);
                    if (ZmianaZatrudnienSchema.KierownikAfterEdit != null) ZmianaZatrudnienSchema.KierownikAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Optional reference: the setter has no null check, so assigning null clears it, and
            /// an attached row still resyncs the key as with required references.
            /// </summary>
            [Description("Określa kierownika który został wybrany do powiadomienia o zatwierdzeniu procesu")]
            [Category("Ogólne")]
            [Caption("Kierownik")]
            public virtual Soneta.Kadry.Pracownik KierownikBackup
            {
                get
                {
                    if (@record == null) GetRecord();
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref @record.KierownikBackup);
                }
                set
                {
                    if (ZmianaZatrudnienSchema.KierownikBackupBeforeEdit != null) ZmianaZatrudnienSchema.KierownikBackupBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.KierownikBackup = value;
                    // Resync uses the key info that belongs to this reference alone; each
                    // reference property passes its own key info.
                    if (State != Soneta.Business.RowState.Detached) ResyncSet(keyInfoZmianaZatrudnienKierownikBackup);
                    if (ZmianaZatrudnienSchema.KierownikBackupAfterEdit != null) ZmianaZatrudnienSchema.KierownikBackupAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Also optional, so null is accepted; on an attached row the assignment, including
            /// null, triggers resync of this property's key.
            /// </summary>
            [Description("Określa osobę który będzie akceptowała wniosek jako pierwsza")]
            [Category("Ogólne")]
            [Caption("Kierownik wybrany")]
            public virtual Soneta.Kadry.Pracownik KierownikWybrany
            {
                get
                {
                    if (@record == null) GetRecord();
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref @record.KierownikWybrany);
                }
                set
                {
                    if (ZmianaZatrudnienSchema.KierownikWybranyBeforeEdit != null) ZmianaZatrudnienSchema.KierownikWybranyBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.KierownikWybrany = value;
                    if (State != Soneta.Business.RowState.Detached) ResyncSet(keyInfoZmianaZatrudnienKierownikWybrany);
                    if (ZmianaZatrudnienSchema.KierownikWybranyAfterEdit != null) ZmianaZatrudnienSchema.KierownikWybranyAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Required reference to the workflow instance; null is rejected in the setter the same
            /// way as for the other required references.
            /// </summary>
            [Description("Określa proces workflow który obsługuje proces")]
            [Category("Ogólne")]
            [Caption("WFWorkflow")]
            [Soneta.Business.Required]
            public virtual Soneta.Workflow.WFWorkflow WFWorkflow
            {
                get
                {
                    if (@record == null) GetRecord();
                    return (Soneta.Workflow.WFWorkflow)GetRowReference(ref @record.WFWorkflow);
                }
                set
                {
                    if (ZmianaZatrudnienSchema.WFWorkflowBeforeEdit != null) ZmianaZatrudnienSchema.WFWorkflowBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    // The required check happens after the hook, so a BeforeEdit handler that
                    // returns a workflow lets an initially null assignment through.
                    if (value == null) throw new Soneta.Business.RequiredException(this, "WFWorkflow");
                    @record.WFWorkflow = value;
                    // Changing the workflow resyncs two key infos, not one, so both keys over this
                    // field see the new value; a detached row skips both.
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        ResyncSet(keyInfoZmianaZatrudnienWFWorkflow);
                        ResyncSet(keyInfoZmianaZatrudnienWgWfWorkflow);
                    }
                    if (ZmianaZatrudnienSchema.WFWorkflowAfterEdit != null) ZmianaZatrudnienSchema.WFWorkflowAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Plain flag with no checks; any true or false passes straight to the record between
            /// the two hooks.
            /// </summary>
            [Caption("Brak następnego kierownika")]
            public bool BrakNastepnegoKierownika
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.BrakNastepnegoKierownika;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.BrakNastepnegoKierownikaBeforeEdit != null) ZmianaZatrudnienSchema.BrakNastepnegoKierownikaBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.BrakNastepnegoKierownika = value;
                    if (ZmianaZatrudnienSchema.BrakNastepnegoKierownikaAfterEdit != null) ZmianaZatrudnienSchema.BrakNastepnegoKierownikaAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Status of the request. The setter does not check the enum value, so any
            /// StatusWniosku value, including an undefined numeric one, is stored as given.
            /// </summary>
            [Description("Określa aktualny status procesu")]
            [Category("Ogólne")]
            [Caption("Status")]
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.StatusWniosku;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.StatusWnioskuBeforeEdit != null) ZmianaZatrudnienSchema.StatusWnioskuBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.StatusWniosku = value;
                    if (ZmianaZatrudnienSchema.StatusWnioskuAfterEdit != null) ZmianaZatrudnienSchema.StatusWnioskuAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Memo field; the getter, unlike the others, also writes to the record.
            /// </summary>
            [Caption("Komentarz")]
            public Soneta.Business.MemoText Komentarz
            {
                get
                {
                    if (@record == null) GetRecord();
                    // A missing MemoText is created on first read via CreateMemoText with the
                    // field name and kept in the record. This write does not call GetEdit or the
                    // schema hooks.
                    if(@record.Komentarz == null) @record.Komentarz = CreateMemoText("Komentarz");
                    return @record.Komentarz;
                }
                set
                {
                    // The setter replaces the whole MemoText object through the normal hook, edit
                    // and assignment steps; editing the returned memo's contents does not pass
                    // through this setter.
                    if (ZmianaZatrudnienSchema.KomentarzBeforeEdit != null) ZmianaZatrudnienSchema.KomentarzBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.Komentarz = value;
                    if (ZmianaZatrudnienSchema.KomentarzAfterEdit != null) ZmianaZatrudnienSchema.KomentarzAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Same lazy creation as Komentarz, using "HistoriaKomentarzy" as the field name for
            /// CreateMemoText so it gets its own memo.
            /// </summary>
            [Caption("Komentarz")]
            public Soneta.Business.MemoText HistoriaKomentarzy
            {
                get
                {
                    if (@record == null) GetRecord();
                    if (@record.HistoriaKomentarzy == null) @record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
                    return @record.HistoriaKomentarzy;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.HistoriaKomentarzyBeforeEdit != null) ZmianaZatrudnienSchema.HistoriaKomentarzyBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.HistoriaKomentarzy = value;
                    if (ZmianaZatrudnienSchema.HistoriaKomentarzyAfterEdit != null) ZmianaZatrudnienSchema.HistoriaKomentarzyAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Required reference to the employee the request is about; null is rejected after the
            /// hook and GetEdit, and an attached row resyncs its key.
            /// </summary>
            [Description("Pracownik którego dotyczy wniosek")]
            [Category("Ogólne")]
            [Caption("Pracownik")]
            [Soneta.Business.Required]
            public virtual Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (@record == null) GetRecord();
                    // Same read path as the other references: lazy record load, then
                    // GetRowReference and a cast to Pracownik.
                    return (Soneta.Kadry.Pracownik)GetRowReference(ref @record.Pracownik);
                }
                set
                {
                    if (ZmianaZatrudnienSchema.PracownikBeforeEdit != null) ZmianaZatrudnienSchema.PracownikBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    if (value == null) throw new Soneta.Business.RequiredException(this, "Pracownik");
                    @record.Pracownik = value;
                    if (State != Soneta.Business.RowState.Detached) ResyncSet(keyInfoZmianaZatrudnienPracownik);
                    if (ZmianaZatrudnienSchema.PracownikAfterEdit != null) ZmianaZatrudnienSchema.PracownikAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Free-text field limited to 255 characters, checked in the setter after trimming.
            /// </summary>
            [Category("Ogólne")]
            [Caption("RodzajZatrudnienia")]
            [Soneta.Types.MaxLength(255)]
            public string RodzajZatrudnienia
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.RodzajZatrudnienia;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.RodzajZatrudnieniaBeforeEdit != null) ZmianaZatrudnienSchema.RodzajZatrudnieniaBeforeEdit((ZmianaZatrudnien)this, ref value);
                    // Trailing whitespace is removed before the length check, so "abc   " is
                    // stored as "abc" and only the trimmed length counts; leading spaces are kept.
                    if (value != null) value = value.TrimEnd();
                    // The limit check runs before GetEdit, so an over-long value throws
                    // ValueToLongException before GetEdit is called. For example, 256 characters
                    // after trimming fails and 255 passes; null skips both the trim and the check.
                    if (value != null && value.Length > 255) throw new Soneta.Business.ValueToLongException(this, "RodzajZatrudnienia", 255);
                    GetEdit(@record == null, false);
                    @record.RodzajZatrudnienia = value;
                    if (ZmianaZatrudnienSchema.RodzajZatrudnieniaAfterEdit != null) ZmianaZatrudnienSchema.RodzajZatrudnieniaAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Plain date field; no check relates it to DataAktuazliacji or any other date here.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Data karty aktualizacyjnej")]
            public Soneta.Types.Date DataOstatniejAktuazliacji
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.DataOstatniejAktuazliacji;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.DataOstatniejAktuazliacjiBeforeEdit != null) ZmianaZatrudnienSchema.DataOstatniejAktuazliacjiBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.DataOstatniejAktuazliacji = value;
                    if (ZmianaZatrudnienSchema.DataOstatniejAktuazliacjiAfterEdit != null) ZmianaZatrudnienSchema.DataOstatniejAktuazliacjiAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Flag with no side effects in this class: setting it queues no verifier and resyncs
            /// no key.
            /// </summary>
            [Caption("Czy aktualizować karte pracownika")]
            public bool CzyAktualizacja
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.CzyAktualizacja;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.CzyAktualizacjaBeforeEdit != null) ZmianaZatrudnienSchema.CzyAktualizacjaBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.CzyAktualizacja = value;
                    if (ZmianaZatrudnienSchema.CzyAktualizacjaAfterEdit != null) ZmianaZatrudnienSchema.CzyAktualizacjaAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Plain date field written between the hooks with no range check.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Data aktualizacji")]
            public Soneta.Types.Date DataAktuazliacji
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.DataAktuazliacji;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.DataAktuazliacjiBeforeEdit != null) ZmianaZatrudnienSchema.DataAktuazliacjiBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.DataAktuazliacji = value;
                    if (ZmianaZatrudnienSchema.DataAktuazliacjiAfterEdit != null) ZmianaZatrudnienSchema.DataAktuazliacjiAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Name text field following the same trim-then-check-then-edit order as
            /// RodzajZatrudnienia, with a 255-character limit.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Imie")]
            [Soneta.Types.MaxLength(255)]
            public string Imie
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.Imie;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.ImieBeforeEdit != null) ZmianaZatrudnienSchema.ImieBeforeEdit((ZmianaZatrudnien)this, ref value);
                    // Trimming happens after the BeforeEdit hook, so a value a hook returns is
                    // trimmed as well.
                    if (value != null) value = value.TrimEnd();
                    if (value != null && value.Length > 255) throw new Soneta.Business.ValueToLongException(this, "Imie", 255);
                    GetEdit(@record == null, false);
                    @record.Imie = value;
                    if (ZmianaZatrudnienSchema.ImieAfterEdit != null) ZmianaZatrudnienSchema.ImieAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Surname text field with the same 255-character limit and trimming as Imie.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Imie")]
            [Soneta.Types.MaxLength(255)]
            public string Nazwisko
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.Nazwisko;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.NazwiskoBeforeEdit != null) ZmianaZatrudnienSchema.NazwiskoBeforeEdit((ZmianaZatrudnien)this, ref value);
                    if (value != null) value = value.TrimEnd();
                    if (value != null && value.Length > 255) throw new Soneta.Business.ValueToLongException(this, "Nazwisko", 255);
                    GetEdit(@record == null, false);
                    @record.Nazwisko = value;
                    if (ZmianaZatrudnienSchema.NazwiskoAfterEdit != null) ZmianaZatrudnienSchema.NazwiskoAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Birth date stored as given; the setter does not check it against any other field.
            /// </summary>
            [Caption("Data urodzenia")]
            public Soneta.Types.Date DataUrodzenia
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.DataUrodzenia;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.DataUrodzeniaBeforeEdit != null) ZmianaZatrudnienSchema.DataUrodzeniaBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.DataUrodzenia = value;
                    if (ZmianaZatrudnienSchema.DataUrodzeniaAfterEdit != null) ZmianaZatrudnienSchema.DataUrodzeniaAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// The attribute carries a literal 11 while the setter checks PESELLength, so changing
            /// one of them does not change the other.
            /// </summary>
            [Category("Ogólne")]
            [Caption("PESEL")]
            [Soneta.Types.MaxLength(11)]
            public string PESEL
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.PESEL;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.PESELBeforeEdit != null) ZmianaZatrudnienSchema.PESELBeforeEdit((ZmianaZatrudnien)this, ref value);
                    // Because trimming comes first, a value that is over the limit only because of
                    // trailing spaces is accepted once the spaces are removed.
                    if (value != null) value = value.TrimEnd();
                    // The exception reports PESELLength as the limit, which is the same constant
                    // the comparison uses.
                    if (value != null && value.Length > PESELLength) throw new Soneta.Business.ValueToLongException(this, "PESEL", PESELLength);
                    GetEdit(@record == null, false);
                    @record.PESEL = value;
                    if (ZmianaZatrudnienSchema.PESELAfterEdit != null) ZmianaZatrudnienSchema.PESELAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Both the MaxLength attribute and the setter use SalonLength, so the declared and
            /// enforced limits come from one constant.
            /// </summary>
            [Category("Ogólne")]
            [Soneta.Types.MaxLength(SalonLength)]
            public string Salon
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.Salon;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.SalonBeforeEdit != null) ZmianaZatrudnienSchema.SalonBeforeEdit((ZmianaZatrudnien)this, ref value);
                    if (value != null) value = value.TrimEnd();
                    // Over-long values throw before GetEdit, as in the other text setters.
                    if (value != null && value.Length > SalonLength) throw new Soneta.Business.ValueToLongException(this, "Salon", SalonLength);
                    GetEdit(@record == null, false);
                    @record.Salon = value;
                    if (ZmianaZatrudnienSchema.SalonAfterEdit != null) ZmianaZatrudnienSchema.SalonAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Job title text field, limited to 255 characters after trimming trailing whitespace.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Stanowisko")]
            [Soneta.Types.MaxLength(255)]
            public string Stanowisko
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.Stanowisko;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.StanowiskoBeforeEdit != null) ZmianaZatrudnienSchema.StanowiskoBeforeEdit((ZmianaZatrudnien)this, ref value);
                    if (value != null) value = value.TrimEnd();
                    if (value != null && value.Length > 255) throw new Soneta.Business.ValueToLongException(this, "Stanowisko", 255);
                    GetEdit(@record == null, false);
                    @record.Stanowisko = value;
                    if (ZmianaZatrudnienSchema.StanowiskoAfterEdit != null) ZmianaZatrudnienSchema.StanowiskoAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Contract type text field, same 255-character limit and order of trimming, checking
            /// and editing as the other text fields.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Rodzaj umowy")]
            [Soneta.Types.MaxLength(255)]
            public string RodzajUmowy
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.RodzajUmowy;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.RodzajUmowyBeforeEdit != null) ZmianaZatrudnienSchema.RodzajUmowyBeforeEdit((ZmianaZatrudnien)this, ref value);
                    if (value != null) value = value.TrimEnd();
                    if (value != null && value.Length > 255) throw new Soneta.Business.ValueToLongException(this, "RodzajUmowy", 255);
                    GetEdit(@record == null, false);
                    @record.RodzajUmowy = value;
                    if (ZmianaZatrudnienSchema.RodzajUmowyAfterEdit != null) ZmianaZatrudnienSchema.RodzajUmowyAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Employment period stored as a FromTo value as given; the setter does not check how
            /// its ends relate to each other.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Okres zatrudnienia")]
            public Soneta.Types.FromTo OkresZatrudnienia
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.OkresZatrudnienia;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.OkresZatrudnieniaBeforeEdit != null) ZmianaZatrudnienSchema.OkresZatrudnieniaBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.OkresZatrudnienia = value;
                    if (ZmianaZatrudnienSchema.OkresZatrudnieniaAfterEdit != null) ZmianaZatrudnienSchema.OkresZatrudnieniaAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Working-time fraction stored without a range check; whatever Fraction the hook
            /// leaves is written.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Wymiar")]
            public Soneta.Types.Fraction Wymiar
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.Wymiar;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.WymiarBeforeEdit != null) ZmianaZatrudnienSchema.WymiarBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.Wymiar = value;
                    if (ZmianaZatrudnienSchema.WymiarAfterEdit != null) ZmianaZatrudnienSchema.WymiarAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Optional department reference; null is accepted and clears it.
            /// </summary>
            [Description("Określa wydział")]
            [Category("Ogólne")]
            [Caption("Wydział")]
            public virtual Soneta.Kadry.Wydzial Wydzial
            {
                get
                {
                    if (@record == null) GetRecord();
                    return (Soneta.Kadry.Wydzial)GetRowReference(ref @record.Wydzial);
                }
                set
                {
                    if (ZmianaZatrudnienSchema.WydzialBeforeEdit != null) ZmianaZatrudnienSchema.WydzialBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.Wydzial = value;
                    // For an attached row, a department change both resyncs the key and queues the
                    // rate and currency verifiers on the session, so those values are checked
                    // again after the change.
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        ResyncSet(keyInfoZmianaZatrudnienWydzial);
                        // Each assignment on an attached row adds new verifier instances built
                        // over this row; a detached row queues none.
                        Session.Verifiers.Add((Soneta.Business.Verifier)new StawkaZatrudnienieVerifier((ZmianaZatrudnien)this));
                        Session.Verifiers.Add((Soneta.Business.Verifier)new WalutaZatrudnienieVerifier((ZmianaZatrudnien)this));
                    }
                    if (ZmianaZatrudnienSchema.WydzialAfterEdit != null) ZmianaZatrudnienSchema.WydzialAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Base gross pay. Changing it queues the same two verifiers as Wydzial but resyncs no
            /// key, because this field is a value, not a reference.
            /// </summary>
            [Caption("Wynagrodzenie zasadnicze brutto")]
            public Soneta.Types.Currency Stawka
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.Stawka;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.StawkaBeforeEdit != null) ZmianaZatrudnienSchema.StawkaBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.Stawka = value;
                    // The Detached check keeps a row that is not yet attached from queuing
                    // verifiers on the session.
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        Session.Verifiers.Add((Soneta.Business.Verifier)new StawkaZatrudnienieVerifier((ZmianaZatrudnien)this));
                        Session.Verifiers.Add((Soneta.Business.Verifier)new WalutaZatrudnienieVerifier((ZmianaZatrudnien)this));
                    }
                    if (ZmianaZatrudnienSchema.StawkaAfterEdit != null) ZmianaZatrudnienSchema.StawkaAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Flag for hourly pay; setting it queues no verifier, so the pay verifiers run only
            /// when Stawka, StawkaGodzinowa or Wydzial is assigned.
            /// </summary>
            [Caption("Czy wynagrodzenie godzinowe")]
            public bool GodzinowaStawka
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.GodzinowaStawka;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.GodzinowaStawkaBeforeEdit != null) ZmianaZatrudnienSchema.GodzinowaStawkaBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.GodzinowaStawka = value;
                    if (ZmianaZatrudnienSchema.GodzinowaStawkaAfterEdit != null) ZmianaZatrudnienSchema.GodzinowaStawkaAfterEdit((ZmianaZatrudnien)this);
                }
            }
            /// <summary>
            /// Hourly pay. Only the hourly-rate verifier is queued here, not the rate and currency
            /// pair used by Stawka and Wydzial.
            /// </summary>
            [Caption("Wynagrodzenie godzinowe")]
            public Soneta.Types.Currency StawkaGodzinowa
            {
                get
                {
                    if (@record == null) GetRecord();
                    return @record.StawkaGodzinowa;
                }
                set
                {
                    if (ZmianaZatrudnienSchema.StawkaGodzinowaBeforeEdit != null) ZmianaZatrudnienSchema.StawkaGodzinowaBeforeEdit((ZmianaZatrudnien)this, ref value);
                    GetEdit(@record == null, false);
                    @record.StawkaGodzinowa = value;
                    // As in the other pay setters, the verifier is added only when the row is not
                    // Detached, and each assignment adds a new instance.
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        Session.Verifiers.Add((Soneta.Business.Verifier)new StawkaGodzZatrudnienieVerifier((ZmianaZatrudnien)this));
                    }
                    if (ZmianaZatrudnienSchema.StawkaGodzinowaAfterEdit != null) ZmianaZatrudnienSchema.StawkaGodzinowaAfterEdit((ZmianaZatrudnien)this);
                }
            }
        }
    }
}
