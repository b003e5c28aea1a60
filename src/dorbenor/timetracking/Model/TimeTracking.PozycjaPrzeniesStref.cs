/*
 * Maps one row of the PozPrzeniesStref table to typed properties. The row reads its field values
 * from a PozycjaPrzeniesStrefRecord that it loads on first access. Setters first pass the new
 * value to static hooks in PozycjaPrzeniesStrefSchema, then open the row for editing and write the
 * record. For reference columns they also resync the key, and then they fire the after-edit hooks.
 * Access rights, the read-only state and lifecycle events follow the same pattern: the base or
 * parent result is computed first, then the schema's registered handlers may adjust or observe it.
 * The guided root, the parent rights and the locking all go through the ZamianaStref parent row.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using Soneta.Kadry;
using System.ComponentModel;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule
    {
        public abstract partial class PozycjaPrzeniesStrefRow : Row
        {
            /// <summary>
            /// Every data property below follows the pattern shown here. The getter loads the
            /// record lazily before reading it. The setter runs the before-edit hook, calls
            /// GetEdit, assigns the field and then runs the after-edit hook.
            /// </summary>
            [Caption("Okres przeniesienie")]
            public FromTo NowyOkresRoliczeniowy
            {
                get
                {
                    // Field values live in the separate record object, not in the row. The record
                    // is fetched only when first needed, so a row that is never read costs no
                    // load.
                    if (record == null)
                        GetRecord();
                    return record.NowyOkresRoliczeniowy;
                }
                set
                {
                    // The value is passed by ref, so a registered handler can replace it before it
                    // is stored. With several handlers combined, each one sees the value left by
                    // the previous handler. A handler that throws stops the setter before anything
                    // is written.
                    PozycjaPrzeniesStrefSchema.NowyOkresRoliczeniowyBeforeEdit?.Invoke(this, ref value);
                    
                    // The next line writes through record, so this call must leave the row in edit
                    // state with a record present. The first argument tells GetEdit that the
                    // record has not been fetched yet.
                    GetEdit(record == null, false);
                    record.NowyOkresRoliczeniowy = value;
                    
                    // Runs only after the new value is in the record, so handlers read the stored
                    // value through the getter.
                    PozycjaPrzeniesStrefSchema.NowyOkresRoliczeniowyAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Uses the same lazy-load and hook sequence as the period property above, here for a
            /// single Date.
            /// </summary>
            [Caption("Data przeniesienie")]
            public Date DataOkres
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DataOkres;
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.DataOkresBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.DataOkres = value;
                    
                    PozycjaPrzeniesStrefSchema.DataOkresAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Flag stored next to the time amount below. Each of the two fields is set through its
            /// own setter, so changing one does not change the other.
            /// </summary>
            [Category("Ogólne"), Caption("Strefa rozliczona")]
            public Boolean RozliczonoCzas
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.RozliczonoCzas;
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.RozliczonoCzasBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.RozliczonoCzas = value;
                    
                    PozycjaPrzeniesStrefSchema.RozliczonoCzasAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Time value. The paired Ori field below is stored and edited separately, and no code
            /// here keeps the two in step.
            /// </summary>
            [Category("Ogólne"), Caption("Strefa rozliczona")]
            public Time RozliczonyCzas
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.RozliczonyCzas;
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.RozliczonyCzasBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.RozliczonyCzas = value;
                    
                    PozycjaPrzeniesStrefSchema.RozliczonyCzasAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Kept beside RozliczonyCzas as an independent Time field with its own pair of hooks.
            /// </summary>
            [Category("Ogólne"), Caption("Strefa rozliczon")]
            public Time RozliczonyCzasOri
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.RozliczonyCzasOri;
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.RozliczonyCzasOriBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.RozliczonyCzasOri = value;
                    
                    PozycjaPrzeniesStrefSchema.RozliczonyCzasOriAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Flag paired with PrzeniesionyCzas below. As with the other pairs, each field is
            /// written independently.
            /// </summary>
            [Category("Ogólne"), Caption("Strefa przeniesiona")]
            public Boolean Przeniesiony
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Przeniesiony;
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.PrzeniesionyBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.Przeniesiony = value;
                    
                    PozycjaPrzeniesStrefSchema.PrzeniesionyAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Time amount with its own before-edit and after-edit hooks. Handlers may change it on
            /// the way in.
            /// </summary>
            [Category("Ogólne"), Caption("Strefa przeniesiona")]
            public Time PrzeniesionyCzas
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.PrzeniesionyCzas;
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.PrzeniesionyCzasBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.PrzeniesionyCzas = value;
                    
                    PozycjaPrzeniesStrefSchema.PrzeniesionyCzasAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Independent Time field stored alongside PrzeniesionyCzas.
            /// </summary>
            [Category("Ogólne"), Caption("Strefa rozliczon")]
            public Time PrzeniesionyCzasOri
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.PrzeniesionyCzasOri;
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.PrzeniesionyCzasOriBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.PrzeniesionyCzasOri = value;
                    
                    PozycjaPrzeniesStrefSchema.PrzeniesionyCzasOriAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Whole number of days, stored as an Int32 read by Read_int in Load.
            /// </summary>
            [Caption("Przenoszone dni")]
            public Int32 PrzeniesioneDni
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.PrzeniesioneDni;
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.PrzeniesioneDniBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.PrzeniesioneDni = value;
                    
                    PozycjaPrzeniesStrefSchema.PrzeniesioneDniAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Int32 kept next to PrzeniesioneDni and written only through its own setter.
            /// </summary>
            [Caption("Przenoszone dni")]
            public Int32 PrzeniesioneDniOri
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.PrzeniesioneDniOri;
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.PrzeniesioneDniOriBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.PrzeniesioneDniOri = value;
                    
                    PozycjaPrzeniesStrefSchema.PrzeniesioneDniOriAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Refers to another row of this same table, because Load reads it with
            /// PozPrzeniesStrefTableInfo. One position can therefore point at another position.
            /// </summary>
            [Category("Ogólne"), Caption("Pozycja przeniesiona")]
            public PozycjaPrzeniesStref PozycjaPrzenies
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // The record keeps only an IRow. GetRowReference receives that slot by ref and
                    // returns the row object, which is cast to PozycjaPrzeniesStref.
                    return (PozycjaPrzeniesStref)GetRowReference(ref record.PozycjaPrzenies);
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.PozycjaPrzeniesBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.PozycjaPrzenies = value;
                    
                    // This reference column has its own keyInfo, so changing it can change the
                    // row's place in that key. A row still in the Detached state is skipped.
                    if (State != RowState.Detached)
                        ResyncSet(TimeTrackingModule.keyInfoPozycjaPrzeniesStrefPozycjaPrzenies);                    
                    
                    PozycjaPrzeniesStrefSchema.PozycjaPrzeniesAfterEdit?.Invoke(this);
                }
            }
            
            [Category("Ogólne"), Caption("Pracownik")]
            public Pracownik Pracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // Resolved the same way as the self-reference above. The column is loaded by
                    // table name ("Pracownicy") rather than by a TableInfo field.
                    return (Pracownik)GetRowReference(ref record.Pracownik);
                }
                set
                {
                    PozycjaPrzeniesStrefSchema.PracownikBeforeEdit?.Invoke(this, ref value);
                    
                    GetEdit(record == null, false);
                    record.Pracownik = value;
                    
                    // Same resync rule as for PozycjaPrzenies, using the key built on the
                    // Pracownik column.
                    if (State != RowState.Detached)
                        ResyncSet(TimeTrackingModule.keyInfoPozycjaPrzeniesStrefPracownik);                    
                    
                    PozycjaPrzeniesStrefSchema.PracownikAfterEdit?.Invoke(this);
                }
            }
            
            /// <summary>
            /// Declares PrzeniesStrefyPracy as a child table whose PozycjaPrzeniesStref column
            /// points back at this row.
            /// </summary>
            [ChildTable("PrzeniesStrefyPracy", @"dorbenor.timetracking.Model.PrzeniesStrefyPracy", "PozycjaPrzeniesStref")]
            public SubTable<PrzeniesStrefyPracy> PrzeniesStrefyPracy
            {
                get
                {
                    // Each call creates a new subtable from the WgPozycjaPrzeniesStref key of the
                    // module's PrzeniesStrPracy table. The subtable is limited to entries keyed by
                    // this row and is not cached here.
                    return (SubTable<PrzeniesStrefyPracy>)((Key)Table.Module.PrzeniesStrPracy.WgPozycjaPrzeniesStref).CreateSubTable(this);
                }
            }
        
            /// <summary>
            /// Hides the base Table with the concrete table type. The cast relies on the row
            /// belonging to a PozPrzeniesStref table.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public new PozPrzeniesStref Table { get { return (PozPrzeniesStref)base.Table; } }
            [System.ComponentModel.Browsable(false)]
            public TimeTrackingModule Module { get { return Table.Module; } }
        
            /// <summary>
            /// Gives the base class the static table description that Load also uses to read the
            /// self-reference column.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo { get { return TimeTrackingModule.PozPrzeniesStrefTableInfo; } }
            /// <summary>
            /// Sealed, so the rights for this row are always computed by CalcObjectRight first.
            /// After that, a registered OnCalcObjectRight handler may overwrite the result through
            /// ref.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights result = this.CalcObjectRight();
                PozycjaPrzeniesStrefSchema.OnCalcObjectRight?.Invoke(this, ref result);
                return result;
            }
            
            /// <summary>
            /// Same two-step scheme for the rights inherited from the parent.
            /// CalcParentsObjectRight supplies the starting value.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights result = this.CalcParentsObjectRight();
                PozycjaPrzeniesStrefSchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
                return result;
            }
            /// <summary>
            /// Starts from false, so a row is editable unless a registered OnCalcReadOnly handler
            /// sets the result to true.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = false;
                PozycjaPrzeniesStrefSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }
            /// <summary>
            /// Takes the rights of the ZamianaStref parent. Example: with no parent row,
            /// ZamianaStref is null and the result is Granted. With a parent, the result is
            /// whatever that parent's GetObjectRight returns.
            /// </summary>
            protected override AccessRights CalcParentsObjectRight() { return ZamianaStref?.GetObjectRight() ?? AccessRights.Granted; }
            /// <summary>
            /// Each lifecycle override calls the base implementation first, so schema handlers run
            /// after the framework has done its own work for the event.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                PozycjaPrzeniesStrefSchema.OnAdded?.Invoke(this);
            }
            protected override void OnLoaded()
            {
                base.OnLoaded();
                PozycjaPrzeniesStrefSchema.OnLoaded?.Invoke(this);
            }
            protected override void OnEditing()
            {
                base.OnEditing();
                PozycjaPrzeniesStrefSchema.OnEditing?.Invoke(this);
            }
            protected override void OnDeleting()
            {
                base.OnDeleting();
                PozycjaPrzeniesStrefSchema.OnDeleting?.Invoke(this);
            }
            protected override void OnDeleted()
            {
                base.OnDeleted();
                PozycjaPrzeniesStrefSchema.OnDeleted?.Invoke(this);
            }
            protected override void OnRepacked()
            {
                base.OnRepacked();
                PozycjaPrzeniesStrefSchema.OnRepacked?.Invoke(this);
            }
            /// <summary>
            /// Locks the ZamianaStref parent as the guided root rather than this row, so edits here
            /// are tied to that parent.
            /// </summary>
            protected override void LockGuidedRoot()
            {
                base.LockGuidedRoot(ZamianaStref);
            }
            /// <summary>
            /// Delegates to the parent and returns null when ZamianaStref is not set.
            /// </summary>
            public override GuidedRow GetGuidedRoot()
            {
                return ZamianaStref?.GetGuidedRoot();
            }
        }
        
        /// <summary>
        /// Holds the stored column values for one row. Load fills the fields from a RecordReader,
        /// and the row properties read and write the fields directly.
        /// </summary>
        public sealed class PozycjaPrzeniesStrefRecord : Soneta.Business.Record
        {
            /// <summary>
            /// Marked Required: every position must belong to a ZamianaStref parent row. The rights
            /// and guided-root methods above resolve through that parent.
            /// </summary>
            [Required]
            [ParentTable("ZamianaStref")]
            public IRow ZamianaStref;
            /// <summary>
            /// Loaded as an int and cast to the enum, so any stored integer is accepted even if no
            /// named member matches it.
            /// </summary>
            public RodzajZamiany RodzajZamiany;
            /// <summary>
            /// Parent reference to the WniosekStrefa table, read with WnioskiStrefyTableInfo.
            /// </summary>
            [ParentTable("WniosekStrefa")]
            public IRow Strefa;
            public FromTo NowyOkresRoliczeniowy;
            public Date DataOkres;
            public bool RozliczonoCzas;
            public Time RozliczonyCzas;
            public Time RozliczonyCzasOri;
            public bool Przeniesiony;
            public Time PrzeniesionyCzas;
            public Time PrzeniesionyCzasOri;
            public Int32 PrzeniesioneDni;
            public Int32 PrzeniesioneDniOri;
            [ParentTable("PozycjaPrzeniesStref")]
            public IRow PozycjaPrzenies;
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            /// <summary>
            /// MemberwiseClone copies every field. The IRow references are copied as references, so
            /// the clone points at the same parent rows.
            /// </summary>
            public override Soneta.Business.Record Clone()
            {
                return (PozycjaPrzeniesStrefRecord)base.MemberwiseClone();
            }
            /// <summary>
            /// Reads the columns in a fixed sequence. The reader returns values positionally, so
            /// the order here must match the stored column order, and adding or moving a field
            /// means changing this sequence too.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator)
            {
                // Each Read_Row call is given the table of the referenced row, so the resulting
                // IRow is tied to the right table.
                this.ZamianaStref = creator.Read_Row(TimeTrackingModule.ZamianyStrefTableInfo);
                RodzajZamiany = (RodzajZamiany)creator.Read_int();
                Strefa = creator.Read_Row(TimeTrackingModule.WnioskiStrefyTableInfo);
                NowyOkresRoliczeniowy = creator.Read_FromTo();
                DataOkres = creator.Read_date();
                RozliczonoCzas = creator.Read_boolean();
                RozliczonyCzas = creator.Read_time();
                RozliczonyCzasOri = creator.Read_time();
                Przeniesiony = creator.Read_boolean();
                PrzeniesionyCzas = creator.Read_time();
                PrzeniesionyCzasOri = creator.Read_time();
                PrzeniesioneDni = creator.Read_int();
                PrzeniesioneDniOri = creator.Read_int();
                // Self-reference read with this table's own TableInfo.
                PozycjaPrzenies = creator.Read_Row(TimeTrackingModule.PozPrzeniesStrefTableInfo);
                // Looked up by the table name string instead of a TableInfo field.
                Pracownik = creator.Read_Row("Pracownicy");
            }
        }
        
        public static partial class PozycjaPrzeniesStrefSchema
        {
            /// <summary>
            /// Each property has a BeforeEdit delegate taking the value by ref and an AfterEdit
            /// delegate taking only the row. The setters invoke them with ?., so a delegate with no
            /// handlers is simply skipped.
            /// </summary>
            internal static RowDelegate<PozycjaPrzeniesStrefRow, RodzajZamiany> RodzajZamianyBeforeEdit;
            /// <summary>
            /// Delegate.Combine appends the handler to any already registered and returns the
            /// handler itself when the field is still null. Handlers run in the order they were
            /// added.
            /// </summary>
            public static void AddRodzajZamianyBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, RodzajZamiany> value) {
                RodzajZamianyBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, RodzajZamiany>)Delegate.Combine(RodzajZamianyBeforeEdit, value); }
                        
            /// <summary>
            /// The after-edit counterpart of the hook above. It is registered the same way and is
            /// fired once the value is stored.
            /// </summary>
            internal static RowDelegate<PozycjaPrzeniesStrefRow> RodzajZamianyAfterEdit;
            public static void AddRodzajZamianyAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value) {
                RodzajZamianyAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(RodzajZamianyAfterEdit, value); }
                        
            /// <summary>
            /// Typed on WniosekStrefa, the table that the record's Strefa column refers to.
            /// </summary>
            internal static RowDelegate<PozycjaPrzeniesStrefRow, WniosekStrefa> StrefaBeforeEdit;
            public static void AddStrefaBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, WniosekStrefa> value) {
                StrefaBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, WniosekStrefa>)Delegate.Combine(StrefaBeforeEdit, value); }
                        
            internal static RowDelegate<PozycjaPrzeniesStrefRow> StrefaAfterEdit;
            public static void AddStrefaAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value) {
                StrefaAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(StrefaAfterEdit, value); }
                        
            /// <summary>
            /// Registration pair for the period property, following the same Combine pattern.
            /// </summary>
            internal static RowDelegate<PozycjaPrzeniesStrefRow, FromTo> NowyOkresRoliczeniowyBeforeEdit;
            public static void AddNowyOkresRoliczeniowyBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, FromTo> value) {
                NowyOkresRoliczeniowyBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, FromTo>)Delegate.Combine(NowyOkresRoliczeniowyBeforeEdit, value); }
                        
            internal static RowDelegate<PozycjaPrzeniesStrefRow> NowyOkresRoliczeniowyAfterEdit;
            public static void AddNowyOkresRoliczeniowyAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value) {
                NowyOkresRoliczeniowyAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(NowyOkresRoliczeniowyAfterEdit, value); }
                        
            internal static RowDelegate<PozycjaPrzeniesStrefRow, Date> DataOkresBeforeEdit;
            public static void AddDataOkresBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, Date> value) {
                DataOkresBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, Date>)Delegate.Combine(DataOkresBeforeEdit, value); }
                        
            internal static RowDelegate<PozycjaPrzeniesStrefRow> DataOkresAfterEdit;
            public static void AddDataOkresAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value) {
                DataOkresAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(DataOkresAfterEdit, value); }
                        
            /// <summary>
            /// The bool fields get the same hook pairs, with the value typed as bool.
            /// </summary>
            internal static RowDelegate<PozycjaPrzeniesStrefRow, bool> RozliczonoCzasBeforeEdit;
            public static void AddRozliczonoCzasBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, bool> value) {
                RozliczonoCzasBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, bool>)Delegate.Combine(RozliczonoCzasBeforeEdit, value); }
                        
            internal static RowDelegate<PozycjaPrzeniesStrefRow> RozliczonoCzasAfterEdit;
            public static void AddRozliczonoCzasAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value) {
                RozliczonoCzasAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(RozliczonoCzasAfterEdit, value); }
                        
            internal static RowDelegate<PozycjaPrzeniesStrefRow, Time> RozliczonyCzasBeforeEdit;
            public static void AddRozliczonyCzasBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, Time> value) {
                RozliczonyCzasBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, Time>)Delegate.Combine(RozliczonyCzasBeforeEdit, value); }
                        
            internal static RowDelegate<PozycjaPrzeniesStrefRow> RozliczonyCzasAfterEdit;
            public static void AddRozliczonyCzasAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value) {
                RozliczonyCzasAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(RozliczonyCzasAfterEdit, value); }
                        
            internal static RowDelegate<PozycjaPrzeniesStrefRow, Time> RozliczonyCzasOriBeforeEdit;
            public static void AddRozliczonyCzasOriBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, Time> value) {
                RozliczonyCzasOriBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, Time>)Delegate.Combine(RozliczonyCzasOriBeforeEdit, value); }
                        
            internal static RowDelegate<PozycjaPrzeniesStrefRow> RozliczonyCzasOriAfterEdit;
            public static void AddRozliczonyCzasOriAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value) {
                RozliczonyCzasOriAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(RozliczonyCzasOriAfterEdit, value); }
                        
            /// <summary>
            /// The Przeniesiony flag has a registration pair in the same form as the others.
            /// </summary>
            internal static RowDelegate<PozycjaPrzeniesStrefRow, bool> PrzeniesionyBeforeEdit;
            public static void AddPrzeniesionyBeforeEdit(RowDelegate<PozycjaPrzeniesStrefRow, bool> value) {
                PrzeniesionyBeforeEdit = (RowDelegate<PozycjaPrzeniesStrefRow, bool>)Delegate.Combine(PrzeniesionyBeforeEdit, value); }
                        
            internal static RowDelegate<PozycjaPrzeniesStrefRow> PrzeniesionyAfterEdit;
            public static void AddPrzeniesionyAfterEdit(RowDelegate<PozycjaPrzeniesStrefRow> value) {
                PrzeniesionyAfterEdit = (RowDelegate<PozycjaPrzeniesStrefRow>)Delegate.Combine(PrzeniesionyAfterEdit, value); }
                        
            /// <summary>
            /// These fields can only be set from inside this assembly, because they are internal
            /// and have no Add method here. The setters still invoke them whenever they are
            /// assigned.
            /// </summary>
            internal static RowDelegate<PozycjaPrzeniesStrefRow, Time> PrzeniesionyCzasBeforeEdit;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> PrzeniesionyCzasAfterEdit;
            internal static RowDelegate<PozycjaPrzeniesStrefRow, Time> PrzeniesionyCzasOriBeforeEdit;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> PrzeniesionyCzasOriAfterEdit;
            internal static RowDelegate<PozycjaPrzeniesStrefRow, Int32> PrzeniesioneDniBeforeEdit;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> PrzeniesioneDniAfterEdit;
            internal static RowDelegate<PozycjaPrzeniesStrefRow, Int32> PrzeniesioneDniOriBeforeEdit;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> PrzeniesioneDniOriAfterEdit;
            /// <summary>
            /// Hooks for the two reference setters. The before-edit handler receives the target row
            /// object by ref.
            /// </summary>
            internal static RowDelegate<PozycjaPrzeniesStrefRow, PozycjaPrzeniesStref> PozycjaPrzeniesBeforeEdit;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> PozycjaPrzeniesAfterEdit;
            internal static RowDelegate<PozycjaPrzeniesStrefRow, Pracownik> PracownikBeforeEdit;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> PracownikAfterEdit;
                         
            /// <summary>
            /// Fired by the lifecycle overrides after their base call. Each one receives only the
            /// row.
            /// </summary>
            internal static RowDelegate<PozycjaPrzeniesStrefRow> OnLoaded;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> OnAdded;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> OnEditing;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> OnDeleting;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> OnDeleted;
            internal static RowDelegate<PozycjaPrzeniesStrefRow> OnRepacked;
            /// <summary>
            /// Handlers receive the AccessRights result by ref from GetObjectRight and
            /// GetParentsObjectRight and may replace it.
            /// </summary>
            internal static RowAccessRightsDelegate<PozycjaPrzeniesStrefRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<PozycjaPrzeniesStrefRow> OnCalcParentsObjectRight;
            /// <summary>
            /// Receives the read-only flag by ref, starting from false, from CalcReadOnly.
            /// </summary>
            internal static RowReadOnlyDelegate<PozycjaPrzeniesStrefRow> OnCalcReadOnly;
        }
    }
}
