/*
 * Builds part of a data layer inside the partial module class: a registry of edit and lifecycle
 * hooks for WakatBudzetRow, the abstract table type for Obiegowka rows with its lookup keys, and
 * the abstract row type whose properties read and write an ObiegowkaRecord. Row getters load the
 * record lazily through GetRecord. Setters follow one path: pass the value by reference to the
 * schema's BeforeEdit delegate, trim or validate it, put the row into edit with GetEdit, store it,
 * and raise AfterEdit. Setters of the three reference fields that back a table key (Pracownik,
 * WFWorkflow, Kierownik) also call ResyncSet. Each table key is the session's instance, looked up
 * through a static key-info field on the module.
 */
namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        #region WakatBudzetSchema

        /// <summary>
        /// Static hook registry: each field holds a multicast delegate that stays null until a
        /// handler is added. The Add methods are the only public way to attach handlers, and no
        /// method here removes one. The fields are internal, so only code in this assembly can
        /// invoke or clear them.
        /// </summary>
        public static class WakatBudzetSchema
        {
            /// <summary>
            /// A two-argument BeforeEdit delegate of this kind is invoked with the new value by
            /// reference in the ObiegowkaRow setters below. A handler can therefore replace the
            /// value before it is validated and stored.
            /// </summary>
            internal static Soneta.Business.RowDelegate<WakatBudzetRow, string> KodBeforeEdit;
            
            /// <summary>
            /// Single-argument AfterEdit hooks receive only the row, so a handler reads the stored
            /// value back from the row itself.
            /// </summary>
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> KodAfterEdit;
            
            /// <summary>
            /// The value type of each BeforeEdit delegate follows its field: an employee reference
            /// here, strings for Kod, Stanowisko and Salon, int for Rok, and bool for Zablokowany.
            /// </summary>
            internal static Soneta.Business.RowDelegate<WakatBudzetRow, Soneta.Kadry.Pracownik> PrzelozonyBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> PrzelozonyAfterEdit;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow, string> StanowiskoBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> StanowiskoAfterEdit;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow, string> SalonBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> SalonAfterEdit;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow, int> RokBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> RokAfterEdit;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow, bool> ZablokowanyBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> ZablokowanyAfterEdit;
            
            /// <summary>
            /// Lifecycle hooks for row events (loaded, added, editing, deleting, deleted, repacked)
            /// take only the row.
            /// </summary>
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> OnLoaded;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> OnAdded;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> OnEditing;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> OnDeleting;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> OnDeleted;
            
            internal static Soneta.Business.RowDelegate<WakatBudzetRow> OnRepacked;
            
            /// <summary>
            /// Access-rights and read-only hooks use their own delegate types. Any value they
            /// return comes from the delegate's invocation, and for a multicast delegate that is
            /// the last handler's result.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<WakatBudzetRow> OnCalcObjectRight;
            
            internal static Soneta.Business.RowAccessRightsDelegate<WakatBudzetRow> OnCalcParentsObjectRight;
            
            internal static Soneta.Business.RowReadOnlyDelegate<WakatBudzetRow> OnCalcReadOnly;
            
            /// <summary>
            /// Delegate.Combine(null, value) returns value, so the first registration simply stores
            /// the handler. Each later registration appends to the invocation list in call order.
            /// Registering the same handler twice makes it run twice, and adding null leaves the
            /// field unchanged. When handlers A and then B are attached and the value is passed by
            /// reference, B sees whatever A wrote.
            /// </summary>
            public static void AddKodBeforeEdit(Soneta.Business.RowDelegate<WakatBudzetRow, string> value)
            {
                KodBeforeEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow, string>)(System.Delegate.Combine(KodBeforeEdit, value)));
            }
            
            public static void AddKodAfterEdit(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                KodAfterEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(KodAfterEdit, value)));
            }
            
            /// <summary>
            /// Same append pattern as the other Add methods, typed for the employee-valued field.
            /// </summary>
            public static void AddPrzelozonyBeforeEdit(Soneta.Business.RowDelegate<WakatBudzetRow, Soneta.Kadry.Pracownik> value)
            {
                PrzelozonyBeforeEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow, Soneta.Kadry.Pracownik>)(System.Delegate.Combine(PrzelozonyBeforeEdit, value)));
            }
            
            public static void AddPrzelozonyAfterEdit(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                PrzelozonyAfterEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(PrzelozonyAfterEdit, value)));
            }
            
            public static void AddStanowiskoBeforeEdit(Soneta.Business.RowDelegate<WakatBudzetRow, string> value)
            {
                StanowiskoBeforeEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow, string>)(System.Delegate.Combine(StanowiskoBeforeEdit, value)));
            }
            
            public static void AddStanowiskoAfterEdit(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                StanowiskoAfterEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(StanowiskoAfterEdit, value)));
            }
            
            public static void AddSalonBeforeEdit(Soneta.Business.RowDelegate<WakatBudzetRow, string> value)
            {
                SalonBeforeEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow, string>)(System.Delegate.Combine(SalonBeforeEdit, value)));
            }
            
            public static void AddSalonAfterEdit(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                SalonAfterEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(SalonAfterEdit, value)));
            }
            
            /// <summary>
            /// Rok handlers receive an int by the same append rule, so a chain of handlers can each
            /// adjust the year in turn.
            /// </summary>
            public static void AddRokBeforeEdit(Soneta.Business.RowDelegate<WakatBudzetRow, int> value)
            {
                RokBeforeEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow, int>)(System.Delegate.Combine(RokBeforeEdit, value)));
            }
            
            public static void AddRokAfterEdit(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                RokAfterEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(RokAfterEdit, value)));
            }
            
            public static void AddZablokowanyBeforeEdit(Soneta.Business.RowDelegate<WakatBudzetRow, bool> value)
            {
                ZablokowanyBeforeEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow, bool>)(System.Delegate.Combine(ZablokowanyBeforeEdit, value)));
            }
            
            public static void AddZablokowanyAfterEdit(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                ZablokowanyAfterEdit = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(ZablokowanyAfterEdit, value)));
            }
            
            /// <summary>
            /// Lifecycle registrations combine in the same way, and every registered handler runs
            /// once for each registration made.
            /// </summary>
            public static void AddOnLoaded(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                OnLoaded = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(OnLoaded, value)));
            }
            
            public static void AddOnAdded(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                OnAdded = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(OnAdded, value)));
            }
            
            public static void AddOnEditing(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                OnEditing = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(OnEditing, value)));
            }
            
            public static void AddOnDeleting(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                OnDeleting = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(OnDeleting, value)));
            }
            
            public static void AddOnDeleted(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                OnDeleted = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(OnDeleted, value)));
            }
            
            public static void AddOnRepacked(Soneta.Business.RowDelegate<WakatBudzetRow> value)
            {
                OnRepacked = ((Soneta.Business.RowDelegate<WakatBudzetRow>)(System.Delegate.Combine(OnRepacked, value)));
            }
            
            /// <summary>
            /// Combining access-rights handlers keeps all of them in the list. Only the value
            /// returned by the last one survives an ordinary Invoke.
            /// </summary>
            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<WakatBudzetRow> value)
            {
                OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<WakatBudzetRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
            }
            
            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<WakatBudzetRow> value)
            {
                OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<WakatBudzetRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
            }
            
            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<WakatBudzetRow> value)
            {
                OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<WakatBudzetRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
            }
        }
        #endregion WakatBudzetSchema
        
        #region ObiegowkaTable
        /// <summary>
        /// Abstract table for Obiegowka rows. It exposes typed views of the generic GuidedTable
        /// members: key accessors, indexers that cast results to Obiegowka, and the factory that
        /// creates row objects. Every key property returns the shared instance stored in the
        /// session rather than building a new one.
        /// </summary>
        public abstract class ObiegowkaTable : Soneta.Business.GuidedTable
        {
            
            protected ObiegowkaTable()
            {
            }
            
            public DefinicjaRelation WgDefinicja
            {
                get
                {
                    // The session's Keys collection is indexed by the module's static key info, so
                    // all callers in one session share the same key object.
                    return ((DefinicjaRelation)(base.Session.Keys[Model.TimeTrackingModule.keyInfoObiegowkaDefinicja]));
                }
            }
            
            public PracownikRelation WgPracownik
            {
                get
                {
                    return ((PracownikRelation)(base.Session.Keys[Model.TimeTrackingModule.keyInfoObiegowkaPracownik]));
                }
            }
            
            /// <summary>
            /// This key holds only the workflow value and no row ID, so it resolves a workflow to a
            /// single row through its indexer.
            /// </summary>
            public WFWorkflowRelation WgWFWorkflow
            {
                get
                {
                    return ((WFWorkflowRelation)(base.Session.Keys[Model.TimeTrackingModule.keyInfoObiegowkaWFWorkflow]));
                }
            }

            
            public KierownikRelation WgKierownik
            {
                get
                {
                    return ((KierownikRelation)(base.Session.Keys[Model.TimeTrackingModule.keyInfoObiegowkaKierownik]));
                }
            }
            
            /// <summary>
            /// Looks up rows by the trimmed full document number, returning groups of rows rather
            /// than one row.
            /// </summary>
            public WgNumerKey WgNumer
            {
                get
                {
                    return ((WgNumerKey)(base.Session.Keys[Model.TimeTrackingModule.keyInfoObiegowkaWgNumer]));
                }
            }
            
            /// <summary>
            /// Looks up rows by symbol plus sequence number.
            /// </summary>
            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
            {
                get
                {
                    return ((NumerWgSymboluDokumentuKey)(base.Session.Keys[Model.TimeTrackingModule.keyInfoObiegowkaNumerWgSymboluDokumentu]));
                }
            }
            
            /// <summary>
            /// Looks up a single row by the trimmed full number alone.
            /// </summary>
            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
            {
                get
                {
                    return ((NumerWgNumeruDokumentuKey)(base.Session.Keys[Model.TimeTrackingModule.keyInfoObiegowkaNumerWgNumeruDokumentu]));
                }
            }
            
            /// <summary>
            /// Narrows the base Module to this module's type. The cast throws if the table belongs
            /// to a different module type.
            /// </summary>
            public Model.TimeTrackingModule Module
            {
                get
                {
                    return ((Model.TimeTrackingModule)(base.Module));
                }
            }
            
            /// <summary>
            /// A typed LINQ entry point, so query operators run on Obiegowka without casting each
            /// element.
            /// </summary>
            public System.Linq.IQueryable<Obiegowka> AsQuery()
            {
                return base.AsQuery<Obiegowka>();
            }
            
            /// <summary>
            /// Hides the base indexer with the `new` modifier so callers get Obiegowka directly.
            /// The cast throws if the base returns a row of another type.
            /// </summary>
            public new Obiegowka this[int id]
            {
                get
                {
                    return ((Obiegowka)(base[id]));
                }
            }
            
            /// <summary>
            /// The cast here is an array reference conversion, so it depends on the runtime element
            /// type of the array the base returns, not on the type of each element.
            /// </summary>
            public new Obiegowka[] this[int[] ids]
            {
                get
                {
                    return ((Obiegowka[])(base[ids]));
                }
            }
            
            /// <summary>
            /// Looks a row up by its Guid; the same cast rule applies as in the ID indexer.
            /// </summary>
            public new Obiegowka this[System.Guid guid]
            {
                get
                {
                    return ((Obiegowka)(base[guid]));
                }
            }
            
            /// <summary>
            /// Every row this table materialises goes through this factory, which uses the
            /// RowCreator path of the row constructors.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator)
            {
                return new Obiegowka(creator);
            }
            
            [Soneta.Langs.TranslateIgnore()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                // Passes divider + "Numer" as the divider, so each separator that the nested
                // method writes is followed by the Numer prefix. This groups the document-number
                // sub-columns under Numer.
                Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, (divider + "Numer"));
                names.Append(divider);
                names.Append("Symbol");
                names.Append(divider);
                names.Append("Data");
                names.Append(divider);
                names.Append("DataAkceptacji");
                names.Append(divider);
                names.Append("Definicja");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("WFWorkflow");
                names.Append(divider);
                names.Append("StatusWniosku");
                names.Append(divider);
                names.Append("Kierownik");
                names.Append(divider);
                names.Append("Salon");
                names.Append(divider);
                names.Append("DataRozwiazaniaUmowy");
                names.Append(divider);
                names.Append("ZaakceptowanoKierownik");
                names.Append(divider);
                names.Append("ZaakceptowanoDzialIT");
                names.Append(divider);
                names.Append("ZaakceptowanoDzialKsiegowosci");
                names.Append(divider);
                names.Append("ZaakceptowanoDzialMagazynu");
                names.Append(divider);
                names.Append("DoPoprawyKierownik");
                names.Append(divider);
                names.Append("DoPoprawyDzialIt");
                names.Append(divider);
                names.Append("DoPoprawyDzialKsiegowosci");
                names.Append(divider);
                names.Append("DoPoprawyDzialMagazynu");
            }
            
            /// <summary>
            /// GetData returns the sort components for a row: the definition, then the row ID.
            /// Appending the ID keeps rows that share a definition distinct and in a fixed order
            /// within their group.
            /// </summary>
            public class DefinicjaRelation : Soneta.Business.Key<Obiegowka>
            {
                
                internal DefinicjaRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {
                            ((ObiegowkaRecord)(rec)).Definicja,
                            row.ID};
                }
                
                /// <summary>
                /// Each access creates a new SubTable over the rows whose leading key component
                /// equals the given definition.
                /// </summary>
                public Soneta.Business.SubTable<Obiegowka> this[dorbenor.timetracking.Core.DefWniosku definicja]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<Obiegowka>(this, definicja);
                    }
                }
            }
            
            /// <summary>
            /// Same shape as the definition key, grouped by the employee the request concerns.
            /// </summary>
            public class PracownikRelation : Soneta.Business.Key<Obiegowka>
            {
                
                internal PracownikRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {
                            ((ObiegowkaRecord)(rec)).Pracownik,
                            row.ID};
                }
                
                public Soneta.Business.SubTable<Obiegowka> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<Obiegowka>(this, pracownik);
                    }
                }
            }
            
            /// <summary>
            /// The key data holds only the workflow, with no row ID, so the key treats a workflow
            /// as identifying one Obiegowka.
            /// </summary>
            public class WFWorkflowRelation : Soneta.Business.Key<Obiegowka>
            {
                
                internal WFWorkflowRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {
                            ((ObiegowkaRecord)(rec)).WFWorkflow};
                }
                
                /// <summary>
                /// Find searches with the single workflow component and returns the matching row.
                /// </summary>
                public Obiegowka this[Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        return base.Find(wfworkflow);
                    }
                }
            }
            
            /// <summary>
            /// Groups rows by manager, with the row ID as tie-breaker. Rows whose Kierownik is null
            /// are keyed under null, because the setter allows it.
            /// </summary>
            public class KierownikRelation : Soneta.Business.Key<Obiegowka>
            {
                
                internal KierownikRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {
                            ((ObiegowkaRecord)(rec)).Kierownik,
                            row.ID};
                }
                
                public Soneta.Business.SubTable<Obiegowka> this[Soneta.Kadry.Pracownik kierownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<Obiegowka>(this, kierownik);
                    }
                }
            }
            
            /// <summary>
            /// The key stores the full number with trailing spaces removed. A stored "OB/1   " is
            /// indexed as "OB/1", so a lookup must pass the trimmed form.
            /// </summary>
            public class WgNumerKey : Soneta.Business.Key<Obiegowka>
            {
                
                internal WgNumerKey(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {
                            ((ObiegowkaRecord)(rec)).Numer.Pelny.TrimEnd(),
                            row.ID};
                }
                
                /// <summary>
                /// Returns the rows whose trimmed full number equals numer_pelny. The row ID in the
                /// key lets several rows share one number.
                /// </summary>
                public Soneta.Business.SubTable<Obiegowka> this[string numer_pelny]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<Obiegowka>(this, numer_pelny);
                    }
                }
            }
            
            public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<Obiegowka>
            {
                
                internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                /// <summary>
                /// Components are the trimmed symbol, then the integer sequence number, so rows
                /// sort by symbol first and by number within it.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {
                            ((ObiegowkaRecord)(rec)).Numer.Symbol.TrimEnd(),
                            ((ObiegowkaRecord)(rec)).Numer.Numer};
                }
                
                /// <summary>
                /// Supplying only the leading component gives every row with that symbol as a
                /// SubTable.
                /// </summary>
                public Soneta.Business.SubTable<Obiegowka> this[string symbol]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<Obiegowka>(this, symbol);
                    }
                }
                
                /// <summary>
                /// Supplying both components finds one row; for example ("OB", 7) matches symbol
                /// "OB" with number 7.
                /// </summary>
                public Obiegowka this[string symbol, int numer]
                {
                    get
                    {
                        return base.Find(symbol, numer);
                    }
                }
            }
            
            public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<Obiegowka>
            {
                
                internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                /// <summary>
                /// A single component with no row ID, so each trimmed full number maps to one row
                /// through Find.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {
                            ((ObiegowkaRecord)(rec)).Numer.Pelny.TrimEnd()};
                }
                
                public Obiegowka this[string pelny]
                {
                    get
                    {
                        return base.Find(pelny);
                    }
                }
            }
        }
        #endregion ObiegowkaTable
        
        #region ObiegowkaRow
        [Soneta.Types.Caption("Obiegówka")]
        public abstract partial class ObiegowkaRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {
            
            /// <summary>
            /// Stays null until the framework assigns a record. Each getter calls GetRecord when it
            /// is null and then dereferences it, which relies on that call ending with AssignRecord
            /// having filled this field.
            /// </summary>
            private ObiegowkaRecord record;
            
            /// <summary>
            /// Must match the MaxLength(10) attribute on Symbol, because the setter enforces this
            /// constant while the attribute only describes the limit.
            /// </summary>
            public const int SymbolLength = 10;
            
            /// <summary>
            /// Paired with the MaxLength(50) attribute on Salon in the same way.
            /// </summary>
            public const int SalonLength = 50;
            
            /// <summary>
            /// Besides caching the record, this hands the nested Numer record to the NumerDokumentu
            /// object, or null when the record is cleared. That keeps Numer reading and writing the
            /// same record instance as this row.
            /// </summary>
            protected override void AssignRecord(Soneta.Business.Record rec)
            {
                this.record = ((ObiegowkaRecord)(rec));
                this.Numer.AssignRecord((((this.record == null) 
                                ? null
                                : this.record.Numer)));
            }
            
            [System.ComponentModel.Description("Informacje o numerze procesu")]
            [System.ComponentModel.Category("Ogólne")]
            public Soneta.Core.NumerDokumentu Numer { get; }  = new Soneta.Core.NumerDokumentu();
            
            /// <summary>
            /// Both constructors run this method, so Numer is always linked to its parent row under
            /// the member name "Numer".
            /// </summary>
            private void initializer()
            {
                this.Numer.AssignParent(this, "Numer");
            }
            
            /// <summary>
            /// Used by the table factory for rows the framework creates, passing false to the base.
            /// </summary>
            protected ObiegowkaRow(Soneta.Business.RowCreator creator) : 
                    base(false)
            {
                this.initializer();
            }
            
            /// <summary>
            /// Passes true to the base for a newly created row. GetRecord must run before the next
            /// line, otherwise record would still be null. Definicja has no setter, so in this
            /// class the definition can only be set here.
            /// </summary>
            protected ObiegowkaRow(dorbenor.timetracking.Core.DefWniosku definicja) : 
                    base(true)
            {
                this.initializer();
                base.GetRecord();
                this.record.Definicja = definicja;
            }
            
            /// <summary>
            /// Returns null, meaning this row declares no primary row above it.
            /// </summary>
            protected override Soneta.Business.Row PrimaryRow
            {
                get
                {
                    return null;
                }
            }
            
            /// <summary>
            /// The setter trims before checking length, and checks length before entering edit. So
            /// "ABC   " is stored as "ABC", and an 11-character value throws ValueToLongException
            /// without calling GetEdit. Null is accepted and stored as null.
            /// </summary>
            [Soneta.Types.MaxLength(10)]
            public string Symbol
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    return this.record.Symbol;
                }
                set
                {
                    Model.TimeTrackingModule.ObiegowkaSchema.SymbolBeforeEdit?.Invoke(((ObiegowkaRow)(this)), ref value);
                    if ((value != null))
                    {
                        value = value.TrimEnd();
                    }
                    if (((value != null) && (value.Length > SymbolLength)))
                    {
                        throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
                    }
                    // The next line dereferences record, so GetEdit must leave it loaded. The
                    // first argument tells GetEdit whether the record is still unloaded.
                    base.GetEdit((this.record == null), false);
                    this.record.Symbol = value;
                    Model.TimeTrackingModule.ObiegowkaSchema.SymbolAfterEdit?.Invoke(((ObiegowkaRow)(this)));
                }
            }
            
            /// <summary>
            /// Date.MinValue counts as empty and raises RequiredException. The check runs after the
            /// BeforeEdit hook, so a handler can swap an empty date for a real one.
            /// </summary>
            [System.ComponentModel.Description("Określa date dodania procesu")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Data dodania")]
            [Soneta.Business.Required()]
            public Soneta.Types.Date Data
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    return this.record.Data;
                }
                set
                {
                    Model.TimeTrackingModule.ObiegowkaSchema.DataBeforeEdit?.Invoke(((ObiegowkaRow)(this)), ref value);
                    if ((value == Soneta.Types.Date.MinValue))
                    {
                        throw new Soneta.Business.RequiredException(this, "Data");
                    }
                    base.GetEdit((this.record == null), false);
                    this.record.Data = value;
                    Model.TimeTrackingModule.ObiegowkaSchema.DataAfterEdit?.Invoke(((ObiegowkaRow)(this)));
                }
            }
            
            /// <summary>
            /// Unlike Data, there is no required check here, so MinValue can be stored to mean "not
            /// accepted yet".
            /// </summary>
            [System.ComponentModel.Description("Określa date akceptacji procesu")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Data akceptacji")]
            public Soneta.Types.Date DataAkceptacji
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    return this.record.DataAkceptacji;
                }
                set
                {
                    Model.TimeTrackingModule.ObiegowkaSchema.DataAkceptacjiBeforeEdit?.Invoke(((ObiegowkaRow)(this)), ref value);
                    base.GetEdit((this.record == null), false);
                    this.record.DataAkceptacji = value;
                    Model.TimeTrackingModule.ObiegowkaSchema.DataAkceptacjiAfterEdit?.Invoke(((ObiegowkaRow)(this)));
                }
            }
            
            /// <summary>
            /// Read-only: GetRowReference resolves the stored reference in the record field passed
            /// by ref, and the value is set only by the definition constructor.
            /// </summary>
            [System.ComponentModel.Description("Definicja wniosku")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Definicja wniosku")]
            public dorbenor.timetracking.Core.DefWniosku Definicja
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    return ((dorbenor.timetracking.Core.DefWniosku)(this.GetRowReference(ref this.record.Definicja)));
                }
            }
            
            /// <summary>
            /// Null is rejected with RequiredException, and this happens after the row has entered
            /// edit. Because the Pracownik key orders rows by this value, an attached row is
            /// resynced so it moves to the right group. Detached rows are skipped.
            /// </summary>
            [System.ComponentModel.Description("Określa pracownika którego dotyczy wniosek")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Pracownik")]
            [Soneta.Business.Required()]
            public virtual Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Pracownik)));
                }
                set
                {
                    Model.TimeTrackingModule.ObiegowkaSchema.PracownikBeforeEdit?.Invoke(((ObiegowkaRow)(this)), ref value);
                    base.GetEdit((this.record == null), false);
                    if ((value == null))
                    {
                        throw new Soneta.Business.RequiredException(this, "Pracownik");
                    }
                    this.record.Pracownik = value;
                    if ((this.State != Soneta.Business.RowState.Detached))
                    {
                        base.ResyncSet(Model.TimeTrackingModule.keyInfoObiegowkaPracownik);
                    }
                    Model.TimeTrackingModule.ObiegowkaSchema.PracownikAfterEdit?.Invoke(((ObiegowkaRow)(this)));
                }
            }
            
            /// <summary>
            /// A required reference like Pracownik. The resync keeps the one-row-per-workflow key
            /// current after the row is pointed at a different workflow.
            /// </summary>
            [System.ComponentModel.Description("Określa proces workflow który obsługuje proces")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("WFWorkflow")]
            [Soneta.Business.Required()]
            public virtual Soneta.Workflow.WFWorkflow WFWorkflow
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    return ((Soneta.Workflow.WFWorkflow)(this.GetRowReference(ref this.record.WFWorkflow)));
                }
                set
                {
                    Model.TimeTrackingModule.ObiegowkaSchema.WFWorkflowBeforeEdit?.Invoke(((ObiegowkaRow)(this)), ref value);
                    base.GetEdit((this.record == null), false);
                    if ((value == null))
                    {
                        throw new Soneta.Business.RequiredException(this, "WFWorkflow");
                    }
                    this.record.WFWorkflow = value;
                    if ((this.State != Soneta.Business.RowState.Detached))
                    {
                        base.ResyncSet(Model.TimeTrackingModule.keyInfoObiegowkaWFWorkflow);
                    }
                    Model.TimeTrackingModule.ObiegowkaSchema.WFWorkflowAfterEdit?.Invoke(((ObiegowkaRow)(this)));
                }
            }
            
            /// <summary>
            /// Stored as given after the BeforeEdit hook, with no range or transition check here.
            /// </summary>
            [System.ComponentModel.Description("Określa aktualny status procesu")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Status")]
            public dorbenor.timetracking.Enums.StatusWniosku StatusWniosku
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    return this.record.StatusWniosku;
                }
                set
                {
                    Model.TimeTrackingModule.ObiegowkaSchema.StatusWnioskuBeforeEdit?.Invoke(((ObiegowkaRow)(this)), ref value);
                    base.GetEdit((this.record == null), false);
                    this.record.StatusWniosku = value;
                    Model.TimeTrackingModule.ObiegowkaSchema.StatusWnioskuAfterEdit?.Invoke(((ObiegowkaRow)(this)));
                }
            }
            
            /// <summary>
            /// Optional: null is stored without error, and attached rows still resync the Kierownik
            /// key so they move between manager groups.
            /// </summary>
            [System.ComponentModel.Description("Określa osobę który będzie akceptowała wniosek")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.Caption("Kierownik")]
            public virtual Soneta.Kadry.Pracownik Kierownik
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Kierownik)));
                }
                set
                {
                    Model.TimeTrackingModule.ObiegowkaSchema.KierownikBeforeEdit?.Invoke(((ObiegowkaRow)(this)), ref value);
                    base.GetEdit((this.record == null), false);
                    this.record.Kierownik = value;
                    if ((this.State != Soneta.Business.RowState.Detached))
                    {
                        base.ResyncSet(Model.TimeTrackingModule.keyInfoObiegowkaKierownik);
                    }
                    Model.TimeTrackingModule.ObiegowkaSchema.KierownikAfterEdit?.Invoke(((ObiegowkaRow)(this)));
                }
            }
            
            /// <summary>
            /// Reading creates the MemoText on first access, so the getter never returns null and
            /// can write into the record. Setting null is allowed, and the next read creates a
            /// fresh memo.
            /// </summary>
            [Soneta.Types.Caption("Komentarz")]
            public Soneta.Business.MemoText Komentarz
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    if ((this.record.Komentarz == null))
                    {
                        this.record.Komentarz = base.CreateMemoText("Komentarz");
                    }
                    return this.record.Komentarz;
                }
                set
                {
                    Model.TimeTrackingModule.ObiegowkaSchema.KomentarzBeforeEdit?.Invoke(((ObiegowkaRow)(this)), ref value);
                    base.GetEdit((this.record == null), false);
                    this.record.Komentarz = value;
                    Model.TimeTrackingModule.ObiegowkaSchema.KomentarzAfterEdit?.Invoke(((ObiegowkaRow)(this)));
                }
            }
            
            /// <summary>
            /// Follows the same lazy creation as Komentarz but under its own memo name, so the two
            /// texts are kept apart.
            /// </summary>
            [Soneta.Types.Caption("Komentarz")]
            public Soneta.Business.MemoText HistoriaKomentarzy
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    if ((this.record.HistoriaKomentarzy == null))
                    {
                        this.record.HistoriaKomentarzy = base.CreateMemoText("HistoriaKomentarzy");
                    }
                    return this.record.HistoriaKomentarzy;
                }
                set
                {
                    Model.TimeTrackingModule.ObiegowkaSchema.HistoriaKomentarzyBeforeEdit?.Invoke(((ObiegowkaRow)(this)), ref value);
                    base.GetEdit((this.record == null), false);
                    this.record.HistoriaKomentarzy = value;
                    Model.TimeTrackingModule.ObiegowkaSchema.HistoriaKomentarzyAfterEdit?.Invoke(((ObiegowkaRow)(this)));
                }
            }
            
            /// <summary>
            /// Same trim-then-length order as Symbol, with a limit of 50. For example, 50 letters
            /// plus trailing spaces pass, while 51 letters throw.
            /// </summary>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.MaxLength(50)]
            [Soneta.Types.Dictionary("F.Zakład")]
            public string Salon
            {
                get
                {
                    if ((this.record == null))
                    {
                        base.GetRecord();
                    }
                    return this.record.Salon;
                }
                set
                {
                    Model.TimeTrackingModule.ObiegowkaSchema.SalonBeforeEdit?.Invoke(((ObiegowkaRow)(this)), ref value);
                    if ((value != null))
                    {
                        value = value.TrimEnd();
                    }
                    if (((value != null) && (value.Length > SalonLength)))
                    {
                        throw new Soneta.Business.ValueToLongException(this, "Salon", SalonLength);
                    }
                    base.GetEdit((this.record == null), false);
                    this.record.Salon = value;
                    Model.TimeTrackingModule.ObiegowkaSchema.SalonAfterEdit?.Invoke(((ObiegowkaRow)(this)));
                }
            }
        }
        #endregion ObiegowkaRow
    }
}
