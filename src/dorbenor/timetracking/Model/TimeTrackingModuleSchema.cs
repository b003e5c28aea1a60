/*
 * Adds hooks for the edit and lifecycle events of Wakat rows, and defines the table, row and
 * record types for the WakatBudzet data set of a Soneta business module. Each Add method in
 * WakatSchema appends a handler to a static multicast delegate. Handlers therefore build up in the
 * order they are registered and are shared by every row of the type. WakatBudzetRow setters follow
 * a fixed order: run the BeforeEdit hook, which can rewrite the value by ref; normalize and
 * validate the value; call GetEdit; store the value in the record; resync the keys that depend on
 * the column; then run the AfterEdit hook. WakatBudzetRecord holds the column values and loads
 * them from a RecordReader in the same column order that WakatBudzetTable.PrepareNames lists.
 */
using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Text;
using System.Linq;
using Soneta.Types;
using Soneta.Core;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Kadry;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Module
    {
        #region WakatSchema
        public static partial class WakatSchema
        {
            #region OkresZatrudnieniaOd Members

            /// <summary>
            /// Delegate.Combine returns the passed handler when the field is still null and
            /// otherwise appends it to the invocation list. Registering the same handler twice
            /// makes it run twice on each edit. Passing null leaves the field unchanged. Every Add
            /// method in this class follows this pattern and differs only in the target field and
            /// the delegate type.
            /// </summary>
            public static void AddOkresZatrudnieniaOdBeforeEdit(RowDelegate<WakatRow, Date> value)
            { OkresZatrudnieniaOdBeforeEdit = (RowDelegate<WakatRow, Date>)Delegate.Combine(OkresZatrudnieniaOdBeforeEdit, value); }
            
            /// <summary>
            /// AfterEdit handlers take only the row, so they see the value already stored and
            /// cannot change it.
            /// </summary>
            public static void AddOkresZatrudnieniaOdAfterEdit(RowDelegate<WakatRow> value)
            { OkresZatrudnieniaOdAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(OkresZatrudnieniaOdAfterEdit, value); }
            #endregion

            #region OkresZatrudnieniaDo Members

            public static void AddOkresZatrudnieniaDoBeforeEdit(RowDelegate<WakatRow, Date> value)
            { OkresZatrudnieniaDoBeforeEdit = (RowDelegate<WakatRow, Date>)Delegate.Combine(OkresZatrudnieniaDoBeforeEdit, value); }
            
            public static void AddOkresZatrudnieniaDoAfterEdit(RowDelegate<WakatRow> value)
            { OkresZatrudnieniaDoAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(OkresZatrudnieniaDoAfterEdit, value); }
            #endregion

            #region GodzinowaStawka Members

            /// <summary>
            /// For bool columns the BeforeEdit delegate is typed on bool, so a handler can flip the
            /// incoming flag by ref before it is stored.
            /// </summary>
            public static void AddGodzinowaStawkaBeforeEdit(RowDelegate<WakatRow, bool> value)
            { GodzinowaStawkaBeforeEdit = (RowDelegate<WakatRow, bool>)Delegate.Combine(GodzinowaStawkaBeforeEdit, value); }
            
            public static void AddGodzinowaStawkaAfterEdit(RowDelegate<WakatRow> value)
            { GodzinowaStawkaAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(GodzinowaStawkaAfterEdit, value); }
            #endregion

            #region StawkaGodzinowaOd Members

            public static void AddStawkaGodzinowaOdBeforeEdit(RowDelegate<WakatRow, Currency> value)
            { StawkaGodzinowaOdBeforeEdit = (RowDelegate<WakatRow, Currency>)Delegate.Combine(StawkaGodzinowaOdBeforeEdit, value); }
            
            public static void AddStawkaGodzinowaOdAfterEdit(RowDelegate<WakatRow> value)
            { StawkaGodzinowaOdAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(StawkaGodzinowaOdAfterEdit, value); }
            #endregion

            #region StawkaGodzinowaDo Members

            public static void AddStawkaGodzinowaDoBeforeEdit(RowDelegate<WakatRow, Currency> value)
            { StawkaGodzinowaDoBeforeEdit = (RowDelegate<WakatRow, Currency>)Delegate.Combine(StawkaGodzinowaDoBeforeEdit, value); }
            
            public static void AddStawkaGodzinowaDoAfterEdit(RowDelegate<WakatRow> value)
            { StawkaGodzinowaDoAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(StawkaGodzinowaDoAfterEdit, value); }
            #endregion

            #region Stawka Members

            public static void AddStawkaBeforeEdit(RowDelegate<WakatRow, Currency> value)
            { StawkaBeforeEdit = (RowDelegate<WakatRow, Currency>)Delegate.Combine(StawkaBeforeEdit, value); }
            
            public static void AddStawkaAfterEdit(RowDelegate<WakatRow> value)
            { StawkaAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(StawkaAfterEdit, value); }
            #endregion

            #region PremiaOd Members

            public static void AddPremiaOdBeforeEdit(RowDelegate<WakatRow, Currency> value)
            { PremiaOdBeforeEdit = (RowDelegate<WakatRow, Currency>)Delegate.Combine(PremiaOdBeforeEdit, value); }
            
            public static void AddPremiaOdAfterEdit(RowDelegate<WakatRow> value)
            { PremiaOdAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(PremiaOdAfterEdit, value); }
            #endregion

            #region PremiaDo Members

            public static void AddPremiaDoBeforeEdit(RowDelegate<WakatRow, Currency> value)
            { PremiaDoBeforeEdit = (RowDelegate<WakatRow, Currency>)Delegate.Combine(PremiaDoBeforeEdit, value); }
            
            public static void AddPremiaDoAfterEdit(RowDelegate<WakatRow> value)
            { PremiaDoAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(PremiaDoAfterEdit, value); }
            #endregion

            #region Salon Members

            public static void AddSalonBeforeEdit(RowDelegate<WakatRow, string> value)
            { SalonBeforeEdit = (RowDelegate<WakatRow, string>)Delegate.Combine(SalonBeforeEdit, value); }
            
            public static void AddSalonAfterEdit(RowDelegate<WakatRow> value)
            { SalonAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(SalonAfterEdit, value); }
            #endregion

            #region SamochodSluzbowy Members

            public static void AddSamochodSluzbowyBeforeEdit(RowDelegate<WakatRow, bool> value)
            { SamochodSluzbowyBeforeEdit = (RowDelegate<WakatRow, bool>)Delegate.Combine(SamochodSluzbowyBeforeEdit, value); }
            
            public static void AddSamochodSluzbowyAfterEdit(RowDelegate<WakatRow> value)
            { SamochodSluzbowyAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(SamochodSluzbowyAfterEdit, value); }
            #endregion

            #region SamochodSluzbowyKwota Members

            /// <summary>
            /// The BeforeEdit delegate is typed on the Enums.SamochodSluzbowyKwota enum rather than
            /// on a number, so handlers receive and return enum values.
            /// </summary>
            public static void AddSamochodSluzbowyKwotaBeforeEdit(RowDelegate<WakatRow, Enums.SamochodSluzbowyKwota> value)
            { SamochodSluzbowyKwotaBeforeEdit = (RowDelegate<WakatRow, Enums.SamochodSluzbowyKwota>)Delegate.Combine(SamochodSluzbowyKwotaBeforeEdit, value); }
            
            public static void AddSamochodSluzbowyKwotaAfterEdit(RowDelegate<WakatRow> value)
            { SamochodSluzbowyKwotaAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(SamochodSluzbowyKwotaAfterEdit, value); }
            #endregion

            #region SamochodSluzbowyOd Members

            public static void AddSamochodSluzbowyOdBeforeEdit(RowDelegate<WakatRow, Date> value)
            { SamochodSluzbowyOdBeforeEdit = (RowDelegate<WakatRow, Date>)Delegate.Combine(SamochodSluzbowyOdBeforeEdit, value); }
            
            public static void AddSamochodSluzbowyOdAfterEdit(RowDelegate<WakatRow> value)
            { SamochodSluzbowyOdAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(SamochodSluzbowyOdAfterEdit, value); }
            #endregion

            #region Uzasadnienie Members

            public static void AddUzasadnienieBeforeEdit(RowDelegate<WakatRow, MemoText> value)
            { UzasadnienieBeforeEdit = (RowDelegate<WakatRow, MemoText>)Delegate.Combine(UzasadnienieBeforeEdit, value); }
            
            public static void AddUzasadnienieAfterEdit(RowDelegate<WakatRow> value)
            { UzasadnienieAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(UzasadnienieAfterEdit, value); }
            #endregion

            #region WakatBudzet Members

            public static void AddWakatBudzetBeforeEdit(RowDelegate<WakatRow, bool> value)
            { WakatBudzetBeforeEdit = (RowDelegate<WakatRow, bool>)Delegate.Combine(WakatBudzetBeforeEdit, value); }
            
            public static void AddWakatBudzetAfterEdit(RowDelegate<WakatRow> value)
            { WakatBudzetAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(WakatBudzetAfterEdit, value); }
            #endregion

            #region WakatBudzetElem Members

            /// <summary>
            /// This hook is typed on WakatBudzet, the row type defined below, so handlers can swap
            /// the referenced budget row before it is stored.
            /// </summary>
            public static void AddWakatBudzetElemBeforeEdit(RowDelegate<WakatRow, WakatBudzet> value)
            { WakatBudzetElemBeforeEdit = (RowDelegate<WakatRow, WakatBudzet>)Delegate.Combine(WakatBudzetElemBeforeEdit, value); }
            
            public static void AddWakatBudzetElemAfterEdit(RowDelegate<WakatRow> value)
            { WakatBudzetElemAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(WakatBudzetElemAfterEdit, value); }
            #endregion

            #region Zablokowany Members

            public static void AddZablokowanyBeforeEdit(RowDelegate<WakatRow, bool> value)
            { ZablokowanyBeforeEdit = (RowDelegate<WakatRow, bool>)Delegate.Combine(ZablokowanyBeforeEdit, value); }
            
            public static void AddZablokowanyAfterEdit(RowDelegate<WakatRow> value)
            { ZablokowanyAfterEdit = (RowDelegate<WakatRow>)Delegate.Combine(ZablokowanyAfterEdit, value); }
            #endregion

            #region Load Members

            /// <summary>
            /// Load, Added, Edit, Delete, Deleted and Repacked handlers take only the row and
            /// cannot return or change a value.
            /// </summary>
            public static void AddOnLoaded(RowDelegate<WakatRow> value)
            { OnLoaded = (RowDelegate<WakatRow>)Delegate.Combine(OnLoaded, value); }
            #endregion

            #region Added Members

            public static void AddOnAdded(RowDelegate<WakatRow> value)
            { OnAdded = (RowDelegate<WakatRow>)Delegate.Combine(OnAdded, value); }
            #endregion

            #region Edit Members

            public static void AddOnEditing(RowDelegate<WakatRow> value)
            { OnEditing = (RowDelegate<WakatRow>)Delegate.Combine(OnEditing, value); }
            #endregion

            #region Delete Members

            public static void AddOnDeleting(RowDelegate<WakatRow> value)
            { OnDeleting = (RowDelegate<WakatRow>)Delegate.Combine(OnDeleting, value); }
            #endregion

            #region Deleted Members

            public static void AddOnDeleted(RowDelegate<WakatRow> value)
            { OnDeleted = (RowDelegate<WakatRow>)Delegate.Combine(OnDeleted, value); }
            #endregion

            #region Repacked Members

            public static void AddOnRepacked(RowDelegate<WakatRow> value)
            { OnRepacked = (RowDelegate<WakatRow>)Delegate.Combine(OnRepacked, value); }
            #endregion

            #region CalcObjectRight Members

            /// <summary>
            /// Access-rights handlers receive the computed rights by ref, so they can raise or
            /// lower them for each row.
            /// </summary>
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<WakatRow> value)
            { OnCalcObjectRight = (RowAccessRightsDelegate<WakatRow>)Delegate.Combine(OnCalcObjectRight, value); }
            #endregion

            #region CalcParentsObjectRight Members

            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<WakatRow> value)
            { OnCalcParentsObjectRight = (RowAccessRightsDelegate<WakatRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }
            #endregion

            #region CalcReadOnly Members

            /// <summary>
            /// Read-only handlers receive a flag by ref. Every handler in the list sees the value
            /// left by the handler before it.
            /// </summary>
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<WakatRow> value)
            { OnCalcReadOnly = (RowReadOnlyDelegate<WakatRow>)Delegate.Combine(OnCalcReadOnly, value); }
            #endregion

        }
        #endregion

        /// <summary>
        /// Typed table over WakatBudzet rows. It hides the untyped base indexers with casting
        /// versions and exposes the supervisor and code keys.
        /// </summary>
        public abstract class WakatBudzetTable : GuidedTable
        {
            protected WakatBudzetTable() : base () {}
            
            #region Keys

            /// <summary>
            /// The key object is taken from the session's key registry by its key info, so every
            /// access within one session returns that session's key instance.
            /// </summary>
            public WakatBudzetTable.PrzelozonyRelation WgPrzelozony
            {
                get
                {
                    return (WakatBudzetTable.PrzelozonyRelation )this.Session.Keys[TimeTrackingModule.keyInfoWakatBudzetPrzelozony];
                }
            }

            public class PrzelozonyRelation : Key<WakatBudzet>
            {
                internal PrzelozonyRelation (Table table) : base (table) {}
                
                /// <summary>
                /// The key data is the supervisor reference followed by the row ID. The ID
                /// separates rows that share one supervisor, so several budgets can hang under the
                /// same person.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object [] { ((WakatBudzetRecord)rec).Przelozony, row.ID };
                }
                
                /// <summary>
                /// Returns a sub-table restricted by the first key component, that is, the
                /// WakatBudzet rows whose Przelozony is the given employee.
                /// </summary>
                public SubTable<WakatBudzet> this[Soneta.Kadry.Pracownik przelozony]
                {
                    get { return new SubTable<WakatBudzet>(this, przelozony); }
                }
            }

            public WakatBudzetTable.WgKoduKey WgKodu
            {
                get
                {
                    return (WakatBudzetTable.WgKoduKey)this.Session.Keys[TimeTrackingModule.keyInfoWakatBudzetWgKodu];
                }
            }

            public class WgKoduKey : Key<WakatBudzet>
            {
                internal WgKoduKey (Table table) : base (table) {}
                
                /// <summary>
                /// Only the trimmed code forms the key. Values that reach the record without the
                /// trimming setter, such as through Load, still produce the same key data as
                /// trimmed input.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object [] { ((WakatBudzetRecord)rec).Kod.TrimEnd() };
                }
                
                /// <summary>
                /// Looks up one row by code through Find. The key data is the trimmed code, so
                /// callers should pass the code without trailing spaces.
                /// </summary>
                public new WakatBudzet this[string kod]
                {
                    get { return this.Find(kod); }
                }                
            }
            #endregion

            #region Module field

            /// <summary>
            /// Narrows the base module to TimeTrackingModule so callers can reach the module's
            /// other tables without a cast.
            /// </summary>
            public new TimeTrackingModule Module
            {
                get { return (TimeTrackingModule)base.Module; }
            }

            #endregion
                  
            #region AsQuery method

            /// <summary>
            /// Typed LINQ entry point over the table's rows.
            /// </summary>
            public IQueryable<WakatBudzet> AsQuery()
            {
                return base.AsQuery<WakatBudzet>();
            }

            #endregion

            #region Indexers

            /// <summary>
            /// Casts the base lookup by numeric ID to the concrete row type.
            /// </summary>
            public new WakatBudzet this[int id]
            {
                get 
                { 
                    return (WakatBudzet)base[id]; 
                }
            }

            /// <summary>
            /// Batch lookup. The base result is cast to an array of WakatBudzet.
            /// </summary>
            public new WakatBudzet[] this[int[] ids]
            {
                get 
                { 
                    return (WakatBudzet[])base[ids]; 
                }
            }

            /// <summary>
            /// Lookup by the row's Guid, which this table has because it derives from GuidedTable.
            /// </summary>
            public new WakatBudzet this[Guid guid]
            {
                get 
                { 
                    return (WakatBudzet)base[guid]; 
                }
            }

            #endregion

            #region CreateRow method

            /// <summary>
            /// Every row the table materializes is a WakatBudzet, whatever the creator asks for.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new WakatBudzet();
            }

            #endregion

            #region PrepareNames method

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // A divider goes before each name, so the output starts with one. With "," this
                // appends ",Guid,Kod,Przelozony,Stanowisko,Salon,Rok,Zablokowany". The order
                // matches the read order in WakatBudzetRecord.Load, and the two must change
                // together.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Kod");
                names.Append(divider);
                names.Append("Przelozony");
                names.Append(divider);
                names.Append("Stanowisko");
                names.Append(divider);
                names.Append("Salon");
                names.Append(divider);
                names.Append("Rok");
                names.Append(divider);
                names.Append("Zablokowany");
            }

            #endregion
        }

        [Caption(@"Wakat budżet")]
        public abstract class WakatBudzetRow : GuidedRow
        {
            /// <summary>
            /// Cached record backing every property. AssignRecord sets it, and each getter calls
            /// GetRecord while it is still null.
            /// </summary>
            WakatBudzetRecord record;

            protected override void AssignRecord(Record rec)
            {
                this.record = (WakatBudzetRecord)rec;
            }

            protected WakatBudzetRow() : base(true) 
            {
            }

            /// <summary>
            /// The row reports no primary row.
            /// </summary>
            protected sealed override Row PrimaryRow 
            { 
                get
                { 
                    Row primaryRow = null;
                    return primaryRow; 
                }
            }

            #region Kod field

            /// <summary>
            /// Length limit shared by the MaxLength attribute, the setter check and the record
            /// field attribute, all 20.
            /// </summary>
            public const int KodLength = 20;
            [Category(@"Ogólne")]
            [MaxLength(20)]
            [Required]
            public string Kod
            {
                get
                { 
                    if (this.record == null)
                        GetRecord();

                    return this.record.Kod;
                }
                set 
                {
                    // The hook runs before trimming and validation, so whatever value it
                    // substitutes is the one that gets checked and stored.
                    if (WakatBudzetSchema.KodBeforeEdit != null)
                        WakatBudzetSchema.KodBeforeEdit(this, ref value);

                    // Trimming comes first. "AB   " is stored as "AB", and a value of only spaces
                    // becomes empty and is rejected as required.
                    if (value != null) value = value.TrimEnd();

                    // Checks run in this order: empty or null throws RequiredException; more than
                    // 20 characters, such as a 21-character code, throws ValueToLongException; and
                    // a row whose important fields may not be edited throws ColReadOnlyException.
                    if (String.IsNullOrEmpty(value))
                        throw new RequiredException(this, "Kod");
                    else if (value.Length > 20)
                        throw new ValueToLongException(this, "Kod", 20);
                    else if (!AllowsEditImportantFields("Kod"))
                        throw new ColReadOnlyException(this, "Kod");

                    // GetEdit is called only after all checks pass, so a rejected value does not
                    // start an edit. It is told whether the cached record is still null.
                    GetEdit(this.record == null);

                    this.record.Kod = value;
                    // A detached row is not indexed by the session keys, so the resync of the code
                    // key and the verifier are skipped for it.
                    if (this.State != RowState.Detached)
                    {
                        this.ResyncSet(TimeTrackingModule.keyInfoWakatBudzetWgKodu);
                        // A newly added row gets an ImportantColumnVerifier for Kod, queued on the
                        // session, in addition to the required check added in OnAdded.
                        if (this.State == RowState.Added)
                            this.Session.Verifiers.Add(new ImportantColumnVerifier<WakatBudzet>((WakatBudzet)this, "Kod"));
                    }

                    if (WakatBudzetSchema.KodAfterEdit != null)
                        WakatBudzetSchema.KodAfterEdit(this);
                } 
            }

            /// <summary>
            /// Uses the same important-field test as the setter, so a UI can disable the field
            /// before an edit would throw.
            /// </summary>
            public bool IsReadOnlyKod()
            {
                return IsReadOnly() || !AllowsEditImportantFields("Kod");
            }

            #endregion

            #region Przelozony field

            /// <summary>
            /// Określa pracownika który ma dostępny wakat
            /// </summary>
            [Description(@"Określa pracownika który ma dostępny wakat")]
            [Category(@"Ogólne")]
            [Caption(@"Przełożony")]
            [Required]
            public virtual Pracownik Przelozony
            {
                get
                { 
                    if (this.record == null)
                        GetRecord();

                    // The stored reference is resolved through GetRowReference and cast to
                    // Pracownik.
                    return (Pracownik)GetRowReference(ref record.Przelozony);
                }
                set 
                {
                    if (WakatBudzetSchema.PrzelozonyBeforeEdit != null)
                        WakatBudzetSchema.PrzelozonyBeforeEdit(this, ref value);

                    GetEdit(this.record == null);

                    // Null is rejected here, after GetEdit has already been called.
                    if (value == null) throw new RequiredException(this, "Przelozony");
                    
                    this.record.Przelozony = value;

                    // Changing the supervisor moves the row within the WgPrzelozony key, so that
                    // key is resynced for attached rows.
                    if (this.State != RowState.Detached)
                        this.ResyncSet(TimeTrackingModule.keyInfoWakatBudzetPrzelozony);

                    if (WakatBudzetSchema.PrzelozonyAfterEdit != null)
                        WakatBudzetSchema.PrzelozonyAfterEdit(this);
                } 
            }

            #endregion

            #region Stanowisko field

            public const int StanowiskoLength = 500;
            [MaxLength(500)]
            public string Stanowisko
            {
                get
                { 
                    if (this.record == null)
                        GetRecord();

                    return this.record.Stanowisko;
                }
                set 
                {
                    if (WakatBudzetSchema.StanowiskoBeforeEdit != null)
                        WakatBudzetSchema.StanowiskoBeforeEdit(this, ref value);

                    // Null is allowed and skips both trimming and the length check. Anything over
                    // 500 characters after trimming throws. No key uses this column, so there is
                    // no resync.
                    if (value != null) value = value.TrimEnd();

                    if (value != null && value.Length > 500)
                        throw new ValueToLongException(this, "Stanowisko", 500);

                    GetEdit(this.record == null);

                    this.record.Stanowisko = value;

                    if (WakatBudzetSchema.StanowiskoAfterEdit != null)
                        WakatBudzetSchema.StanowiskoAfterEdit(this);
                } 
            }

            #endregion

            #region Salon field

            public const int SalonLength = 50;
            [Category(@"Ogólne")]
            [MaxLength(50)]
            [Dictionary("F.Zakład")]
            public string Salon
            {
                get
                { 
                    if (this.record == null)
                        GetRecord();

                    return this.record.Salon;
                }
                set 
                {
                    if (WakatBudzetSchema.SalonBeforeEdit != null)
                        WakatBudzetSchema.SalonBeforeEdit(this, ref value);

                    // Same as Stanowisko, with a limit of 50. The Dictionary attribute links the
                    // column to the named dictionary and does not take part in the setter's
                    // checks.
                    if (value != null) value = value.TrimEnd();

                    if (value != null && value.Length > 50)
                        throw new ValueToLongException(this, "Salon", 50);

                    GetEdit(this.record == null);

                    this.record.Salon = value;

                    if (WakatBudzetSchema.SalonAfterEdit != null)
                        WakatBudzetSchema.SalonAfterEdit(this);
                } 
            }

            #endregion

            #region Rok field

            /// <summary>
            /// Any int is accepted, with no range or required check. A new record starts at 0.
            /// </summary>
            public int Rok
            {
                get
                { 
                    if (this.record == null)
                        GetRecord();

                    return this.record.Rok;
                }
                set 
                {
                    if (WakatBudzetSchema.RokBeforeEdit != null)
                        WakatBudzetSchema.RokBeforeEdit(this, ref value);

                    GetEdit(this.record == null);

                    this.record.Rok = value;

                    if (WakatBudzetSchema.RokAfterEdit != null)
                        WakatBudzetSchema.RokAfterEdit(this);
                } 
            }

            #endregion

            #region Zablokowany field

            /// <summary>
            /// Plain flag with no validation. It defaults to false in a new record.
            /// </summary>
            public bool Zablokowany
            {
                get
                { 
                    if (this.record == null)
                        GetRecord();

                    return this.record.Zablokowany;
                }
                set 
                {
                    if (WakatBudzetSchema.ZablokowanyBeforeEdit != null)
                        WakatBudzetSchema.ZablokowanyBeforeEdit(this, ref value);

                    GetEdit(this.record == null);

                    this.record.Zablokowany = value;

                    if (WakatBudzetSchema.ZablokowanyAfterEdit != null)
                        WakatBudzetSchema.ZablokowanyAfterEdit(this);
                } 
            }

            #endregion

            #region Table field

            /// <summary>
            /// Browsable(false) keeps this property out of property grids. The base table is cast
            /// to the WakatyBudzet type.
            /// </summary>
            [Browsable(false)]
            public new WakatyBudzet Table
            {
                get { return (WakatyBudzet)base.Table; }
            }

            #endregion

            #region Module field

            [Browsable(false)]
            public TimeTrackingModule Module
            {
                // Reaches the module through the table, so it depends on Table returning the typed
                // table.
                get { return Table.Module; }
            }

            #endregion

            #region TableInfo field

            protected override TableInfo TableInfo
            {
                get { return TimeTrackingModule.WakatyBudzetTableInfo; }
            }

            #endregion

            #region GetObjectRight method

            /// <summary>
            /// Base rights come from CalcObjectRight. Each registered handler then receives the
            /// same variable by ref, so later handlers see and can override earlier changes.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = CalcObjectRight();
                if (WakatBudzetSchema.OnCalcObjectRight != null)
                    WakatBudzetSchema.OnCalcObjectRight(this, ref rights);
                return rights;
            }

            #endregion

            #region GetParentsObjectRight method

            /// <summary>
            /// Same pattern as GetObjectRight, applied to the rights derived from parent objects.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight()
            {
                AccessRights rights = CalcParentsObjectRight();
                if (WakatBudzetSchema.OnCalcParentsObjectRight != null)
                    WakatBudzetSchema.OnCalcParentsObjectRight(this, ref rights);
                return rights;
            }

            #endregion

            #region CalcReadOnly method

            protected override bool CalcReadOnly()
            {
                // Starts as false, so a row becomes read-only only when some handler sets the
                // flag.
                bool readOnly = false;
                if (WakatBudzetSchema.OnCalcReadOnly != null)
                    WakatBudzetSchema.OnCalcReadOnly(this, ref readOnly);
                return readOnly;
            }

            #endregion

            #region OnAdded method

            protected override void OnAdded()
            {
                // The base runs first, then the required verifiers are queued, then the hook. A
                // new record starts with Kod "" and a null Przelozony, so both verifiers fail
                // until the two fields are set.
                base.OnAdded();
                this.Session.Verifiers.Add(new KodRequiredVerifier(this));
                this.Session.Verifiers.Add(new PrzelozonyRequiredVerifier(this));

                if (WakatBudzetSchema.OnAdded != null)
                    WakatBudzetSchema.OnAdded(this);
            }

            #endregion

            #region VerifierClasses
            class KodRequiredVerifier : RequiredVerifier
            {
                public KodRequiredVerifier(IRow row) 
                    : base(row, "Kod") {}
                protected override bool IsValid() 
                { 
                    // Reads through the Kod getter. The default empty string counts as missing.
                    return !String.IsNullOrEmpty(((WakatBudzetRow)this.Row).Kod); 
                }
            }

            class PrzelozonyRequiredVerifier : RequiredVerifier
            {
                public PrzelozonyRequiredVerifier(IRow row) 
                    : base(row, "Przelozony") {}
                protected override bool IsValid() 
                { 
                    // Valid only when the supervisor reference resolves to a non-null Pracownik.
                    return ((WakatBudzetRow)this.Row).Przelozony != null; 
                }
            }
            #endregion

            #region OnLoaded method

            protected override void OnLoaded()
            {
                // Each lifecycle override below calls the base first and only then the schema
                // hook, so handlers see the row after the framework has processed the event.
                base.OnLoaded();

                if (WakatBudzetSchema.OnLoaded != null)
                    WakatBudzetSchema.OnLoaded(this);
            }

            #endregion

            #region OnEditing method

            protected override void OnEditing()
            {
                base.OnEditing();

                if (WakatBudzetSchema.OnEditing != null)
                    WakatBudzetSchema.OnEditing(this);
            }

            #endregion

            #region OnDeleting method

            protected override void OnDeleting()
            {
                base.OnDeleting();

                if (WakatBudzetSchema.OnDeleting != null)
                    WakatBudzetSchema.OnDeleting(this);
            }

            #endregion

            #region OnDeleted method

            protected override void OnDeleted()
            {
                base.OnDeleted();

                if (WakatBudzetSchema.OnDeleted != null)
                    WakatBudzetSchema.OnDeleted(this);
            }

            #endregion

            #region OnRepacked method

            protected override void OnRepacked()
            {
                base.OnRepacked();

                if (WakatBudzetSchema.OnRepacked != null)
                    WakatBudzetSchema.OnRepacked(this);
            }

            #endregion
        }

        /// <summary>
        /// Holds the raw column values. The string fields start as "" rather than null, Rok starts
        /// at 0 and Zablokowany at false.
        /// </summary>
        public sealed class WakatBudzetRecord : GuidedRecord
        {
            [Required]
            [ParentTable("Pracownik")]
            public IRow Przelozony;
            /// <summary>
            /// Kod carries the same 20-character limit and Required mark as the row property.
            /// </summary>
            [MaxLength(20), Required]
            public string Kod = "";
            public override Record Clone()
            { 
                // MemberwiseClone is shallow, so a clone shares the same Przelozony row reference.
                // Strings are immutable, so the clone's string fields behave independently.
                return (WakatBudzetRecord)this.MemberwiseClone(); 
            }
            [MaxLength(500)]
            public string Stanowisko = "";
            [MaxLength(50)]
            public string Salon = "";
            public int Rok;
            public bool Zablokowany;
            /// <summary>
            /// Fields are read in the column order from PrepareNames. Reordering either one would
            /// put values into the wrong fields.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                Kod = creator.Read_string();
                // The supervisor is read as a row reference into the Pracownicy table, matching
                // the ParentTable mark on the field.
                Przelozony = creator.Read_Row("Pracownicy");
                Stanowisko = creator.Read_string();
                Salon = creator.Read_string();
                Rok = creator.Read_int();
                Zablokowany = creator.Read_boolean();
            }
        }
    }
}
