/*
 * Holds the data-access layer for one time-tracking configuration record in a Soneta business
 * module. Nested Key classes on the config table build index entries from one zone or
 * absence-definition reference plus the row ID, and their indexers return the configuration rows
 * that point at a given definition. The row class loads its typed record lazily and reads
 * reference columns through GetRowReference. Every setter runs the same steps in order: schema
 * BeforeEdit hook, GetEdit, assignment to the record, then the AfterEdit hook. Reference setters
 * also call ResyncSet on an attached row, which keeps the relation keys in step with the stored
 * values.
 */
namespace dorbenor.timetracking.Model
{
    using System.Xml.Serialization;
    using Soneta.Business;
    using Soneta.Business.Db;
    using Soneta.Business.Licence;
    using Soneta.Business.UI;
    using Soneta.Types;
    
    public partial class TimeTrackingModule : Soneta.Business.Module
    {
        public abstract partial class TimeTrackingConfigTable : Soneta.Business.GuidedTable
        {
            public partial class OdpracowanieStrefaPracyRelation : Soneta.Business.Key<TimeTrackingConfig>
            {
                /// <summary>
                /// Builds the key tuple for one row: the referenced zone definition first, then the
                /// row ID. The ID makes tuples unique when several configuration rows share the
                /// same zone.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // For rows with IDs 5 and 9 that both point at zone Z, this yields {Z, 5} and
                    // {Z, 9}. The two entries sort together under Z and are told apart by ID.
                    return new object[] {((TimeTrackingConfigRecord)rec).OdpracowanieStrefaPracy, row.ID}
                    ;
                }
                /// <summary>
                /// Returns a SubTable built on this key with the given zone as the leading key
                /// value. It covers the configuration rows whose key tuples start with that zone,
                /// such as both rows 5 and 9 in the example above.
                /// </summary>
                public Soneta.Business.SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy odpracowaniestrefapracy]
                {
                    get
                    {
                        // A new SubTable object is created on each indexer access; nothing is
                        // cached here.
                        return new Soneta.Business.SubTable<TimeTrackingConfig>(this, odpracowaniestrefapracy);
                    }
                }
            }
            /// <summary>
            /// Indexes configuration rows by the AnulowanieOdpracowanieStrefaPracy reference, using
            /// the same two-part tuple as the other relations: reference value, then row ID.
            /// </summary>
            public class AnulowanieOdpracowanieStrefaPracyRelation : Soneta.Business.Key<TimeTrackingConfig>
            {
                /// <summary>
                /// The constructor is internal, so only code inside this assembly can create the
                /// key and bind it to a table.
                /// </summary>
                internal AnulowanieOdpracowanieStrefaPracyRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                /// <summary>
                /// The record is cast to TimeTrackingConfigRecord without a check. A record of
                /// another type makes the cast throw InvalidCastException.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {((TimeTrackingConfigRecord)rec).AnulowanieOdpracowanieStrefaPracy, row.ID}
                    ;
                }
                /// <summary>
                /// Gives the configuration rows whose AnulowanieOdpracowanieStrefaPracy equals the
                /// given zone, ordered within that zone by row ID.
                /// </summary>
                public Soneta.Business.SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy anulowanieodpracowaniestrefapracy]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<TimeTrackingConfig>(this, anulowanieodpracowaniestrefapracy);
                    }
                }
            }
            /// <summary>
            /// Indexes configuration rows by the PracaZdalnaStrefaPracy reference, pairing it with
            /// the row ID as the second key part.
            /// </summary>
            public class PracaZdalnaStrefaPracyRelation : Soneta.Business.Key<TimeTrackingConfig>
            {
                internal PracaZdalnaStrefaPracyRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                /// <summary>
                /// The PracaZdalnaStrefaPracy property setter calls ResyncSet when the row is
                /// attached. That refresh is what makes the tuple returned here match the current
                /// value.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {((TimeTrackingConfigRecord)rec).PracaZdalnaStrefaPracy, row.ID}
                    ;
                }
                /// <summary>
                /// Looks up configuration rows by their PracaZdalnaStrefaPracy zone; the zone given
                /// becomes the leading value of the SubTable.
                /// </summary>
                public Soneta.Business.SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy pracazdalnastrefapracy]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<TimeTrackingConfig>(this, pracazdalnastrefapracy);
                    }
                }
            }
            /// <summary>
            /// Indexes configuration rows by the AnulowaniePracaZdalnaStrefaPracy reference, with
            /// the row ID as the tie-breaking second part.
            /// </summary>
            public class AnulowaniePracaZdalnaStrefaPracyRelation : Soneta.Business.Key<TimeTrackingConfig>
            {
                internal AnulowaniePracaZdalnaStrefaPracyRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                /// <summary>
                /// The tuple order, reference first and ID second, lets the indexer below select by
                /// zone alone.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {((TimeTrackingConfigRecord)rec).AnulowaniePracaZdalnaStrefaPracy, row.ID}
                    ;
                }
                /// <summary>
                /// Returns the configuration rows that use the given zone for
                /// AnulowaniePracaZdalnaStrefaPracy.
                /// </summary>
                public Soneta.Business.SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy anulowaniepracazdalnastrefapracy]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<TimeTrackingConfig>(this, anulowaniepracazdalnastrefapracy);
                    }
                }
            }
            /// <summary>
            /// Indexes configuration rows by the DutyStrefaPracy reference. The row class in this
            /// file has no DutyStrefaPracy property, so the value comes straight from the record
            /// field.
            /// </summary>
            public class DutyStrefaPracyRelation : Soneta.Business.Key<TimeTrackingConfig>
            {
                internal DutyStrefaPracyRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                /// <summary>
                /// Reads DutyStrefaPracy directly from the record and pairs it with the row ID.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {((TimeTrackingConfigRecord)rec).DutyStrefaPracy, row.ID}
                    ;
                }
                /// <summary>
                /// Returns the configuration rows whose DutyStrefaPracy matches the given zone
                /// definition.
                /// </summary>
                public Soneta.Business.SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaStrefy dutystrefapracy]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<TimeTrackingConfig>(this, dutystrefapracy);
                    }
                }
            }
            /// <summary>
            /// Indexes configuration rows by an absence definition (DefinicjaNieobecnosci) rather
            /// than a zone definition. It is the only relation here keyed on that type.
            /// </summary>
            public class DefNieobNielimitowanaNieobecnoscRelation : Soneta.Business.Key<TimeTrackingConfig>
            {
                internal DefNieobNielimitowanaNieobecnoscRelation(Soneta.Business.Table table) : 
                        base(table)
                {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Same layout as the zone keys: the absence definition from the record, then
                    // the row ID to keep tuples unique.
                    return new object[] {((TimeTrackingConfigRecord)rec).DefNieobNielimitowanaNieobecnosc, row.ID}
                    ;
                }
                /// <summary>
                /// The parameter type is DefinicjaNieobecnosci, so this lookup takes an absence
                /// definition, not a zone definition.
                /// </summary>
                public Soneta.Business.SubTable<TimeTrackingConfig> this[Soneta.Kalend.DefinicjaNieobecnosci defnieobnielimitowananieobecnosc]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<TimeTrackingConfig>(this, defnieobnielimitowananieobecnosc);
                    }
                }
            }
        }
    
        [Soneta.Types.CaptionAttribute("Time tracking konfiguracja")]
        public abstract partial class TimeTrackingConfigRow : Soneta.Business.GuidedRow
        {
            /// <summary>
            /// Typed copy of the row's record. It stays null until AssignRecord runs, and every
            /// getter checks it and calls GetRecord first.
            /// </summary>
            private TimeTrackingConfigRecord record;
            /// <summary>
            /// Called with the row's record. The cast throws InvalidCastException for any record
            /// that is not a TimeTrackingConfigRecord.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                this.record = (TimeTrackingConfigRecord)rec;
            }
            
            /// <summary>
            /// Protected, so concrete rows come from derived classes; the true argument is passed
            /// unchanged to GuidedRow.
            /// </summary>
            protected TimeTrackingConfigRow() : 
                    base(true)
            {
            }
            
            /// <summary>
            /// Returns null, so this row reports no primary row.
            /// </summary>
            protected override Soneta.Business.Row PrimaryRow
            {
                get
                {
                    return null;
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku rejestracji nadgodzin")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Wypłata")]
            public virtual Soneta.Kalend.DefinicjaStrefy RejestracjaStrefaPracyWyplata
            {
                // Shared getter pattern for reference columns: load the record if needed, then
                // resolve the stored reference through GetRowReference.
                get
                {
                    // Without this load, the ref access on the next line would dereference a null
                    // record.
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // GetRowReference takes the field by ref, and the result is cast to
                    // DefinicjaStrefy; a stored row of another type makes this cast throw.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.RejestracjaStrefaPracyWyplata);
                }
                set
                {
                    // The BeforeEdit hook is static on the schema and receives the value by ref,
                    // so a handler can replace the value before anything is written. With no
                    // handler, the null-conditional call skips it.
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyWyplataBeforeEdit?.Invoke(this, ref value);
                    // Called before the record is touched. The first argument tells GetEdit
                    // whether the record has not been loaded yet; the second is always false here.
                    GetEdit((record == null), false);
                    // The assignment comes after GetEdit, so the change is written to the record
                    // that GetEdit prepared.
                    record.RejestracjaStrefaPracyWyplata = value;
                    // A detached row is not indexed, so ResyncSet is skipped for it.
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // Refreshes the key entries that depend on this column. Putting this
                        // before the assignment would re-index with the old value.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigRejestracjaStrefaPracyWyplata);
                    }
                    // Runs after the value is stored and keys are resynced, so handlers see the
                    // final state. An exception thrown by a BeforeEdit handler stops the setter
                    // before any of these steps.
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyWyplataAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku rejestracji nadgodzin")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Odbiór")]
            public virtual Soneta.Kalend.DefinicjaStrefy RejestracjaStrefaPracyOdbior
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Same lazy load and reference resolution as RejestracjaStrefaPracyWyplata,
                    // applied to the Odbior field.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.RejestracjaStrefaPracyOdbior);
                }
                set
                {
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyOdbiorBeforeEdit?.Invoke(this, ref value);
                    // GetEdit must run before the record write below, as in every setter in this
                    // class.
                    GetEdit((record == null), false);
                    record.RejestracjaStrefaPracyOdbior = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // Resyncs only the key bound to RejestracjaStrefaPracyOdbior; other
                        // columns keep their index entries.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigRejestracjaStrefaPracyOdbior);
                    }
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyOdbiorAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku rejestracji nadgodzin")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Dzień wolny wypłata")]
            public virtual Soneta.Kalend.DefinicjaStrefy RejestracjaStrefaPracyNiePelnoWolnyWyplata
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Resolves the zone set for the NiePelnoWolnyWyplata case. The getter never
                    // writes, so reading it does not start an edit.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.RejestracjaStrefaPracyNiePelnoWolnyWyplata);
                }
                set
                {
                    // A handler may swap the zone here; the swapped value is the one stored and
                    // indexed.
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyNiePelnoWolnyWyplataBeforeEdit?.Invoke(this, ref value);
                    GetEdit((record == null), false);
                    record.RejestracjaStrefaPracyNiePelnoWolnyWyplata = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // Uses the key info field for this column; a different key info would
                        // re-index another column.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoWolnyWyplata);
                    }
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyNiePelnoWolnyWyplataAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku rejestracji nadgodzin")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Dzień wolny odbiór")]
            public virtual Soneta.Kalend.DefinicjaStrefy RejestracjaStrefaPracyNiePelnoWolnyOdbior
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Reads the NiePelnoWolnyOdbior reference in the same way as the other zone
                    // getters.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.RejestracjaStrefaPracyNiePelnoWolnyOdbior);
                }
                set
                {
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyNiePelnoWolnyOdbiorBeforeEdit?.Invoke(this, ref value);
                    // When the record is still null, this call receives true before the write on
                    // the next line.
                    GetEdit((record == null), false);
                    record.RejestracjaStrefaPracyNiePelnoWolnyOdbior = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoWolnyOdbior);
                    }
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyNiePelnoWolnyOdbiorAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku rejestracji nadgodzin")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Dzien Pracy dopełnienie do 8h wypłata")]
            public virtual Soneta.Kalend.DefinicjaStrefy RejestracjaStrefaPracyNiePelnoPraca8Wyplata
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Resolves the zone for the Praca8Wyplata case through the shared
                    // GetRowReference path.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.RejestracjaStrefaPracyNiePelnoPraca8Wyplata);
                }
                set
                {
                    // The value passed by ref may be changed by handlers; later steps use the
                    // possibly changed value.
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyNiePelnoPraca8WyplataBeforeEdit?.Invoke(this, ref value);
                    GetEdit((record == null), false);
                    record.RejestracjaStrefaPracyNiePelnoPraca8Wyplata = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // Only attached rows are resynced; a new detached row gets its key entries
                        // by other means.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPraca8Wyplata);
                    }
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyNiePelnoPraca8WyplataAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku rejestracji nadgodzin")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Dzien Pracy ponad 8h wypłata")]
            public virtual Soneta.Kalend.DefinicjaStrefy RejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Resolves the PracaPonad8Wyplata zone; the result is cast to DefinicjaStrefy
                    // as in the other reference getters.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.RejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata);
                }
                set
                {
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataBeforeEdit?.Invoke(this, ref value);
                    // GetEdit precedes the write, keeping the same order as every other setter.
                    GetEdit((record == null), false);
                    record.RejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPracaPonad8Wyplata);
                    }
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyNiePelnoPracaPonad8WyplataAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku rejestracji nadgodzin")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Dzien pracy odbiór")]
            public virtual Soneta.Kalend.DefinicjaStrefy RejestracjaStrefaPracyNiePelnoPracaOdbior
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Reads the NiePelnoPracaOdbior zone reference after the lazy record load.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.RejestracjaStrefaPracyNiePelnoPracaOdbior);
                }
                set
                {
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyNiePelnoPracaOdbiorBeforeEdit?.Invoke(this, ref value);
                    GetEdit((record == null), false);
                    record.RejestracjaStrefaPracyNiePelnoPracaOdbior = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // Keeps the index for this column in line with the value just written.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigRejestracjaStrefaPracyNiePelnoPracaOdbior);
                    }
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyNiePelnoPracaOdbiorAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku rejestracji nadgodzin")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Strefa rejestracja nadgodzin")]
            public virtual Soneta.Kalend.DefinicjaStrefy RejestracjaStrefaPracyAnulowanie
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Reads the RejestracjaStrefaPracyAnulowanie reference; its caption differs
                    // from its description, but the getter logic matches the others.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.RejestracjaStrefaPracyAnulowanie);
                }
                set
                {
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyAnulowanieBeforeEdit?.Invoke(this, ref value);
                    // Before the record field is written, GetEdit is called with a flag showing
                    // whether the record is still unloaded.
                    GetEdit((record == null), false);
                    record.RejestracjaStrefaPracyAnulowanie = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigRejestracjaStrefaPracyAnulowanie);
                    }
                    TimeTrackingConfigSchema.RejestracjaStrefaPracyAnulowanieAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku odbioru nadgodzin")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Strefa odbioru nadgodzin")]
            public virtual Soneta.Kalend.DefinicjaStrefy OdbiorStrefaPracy
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Resolves OdbiorStrefaPracy; GetRecord runs first if the record was never
                    // assigned.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.OdbiorStrefaPracy);
                }
                set
                {
                    TimeTrackingConfigSchema.OdbiorStrefaPracyBeforeEdit?.Invoke(this, ref value);
                    // Every zone setter repeats this call; leaving it out would write to a record
                    // that GetEdit has not prepared.
                    GetEdit((record == null), false);
                    record.OdbiorStrefaPracy = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // Resyncs the OdbiorStrefaPracy key only when the row is not detached.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigOdbiorStrefaPracy);
                    }
                    TimeTrackingConfigSchema.OdbiorStrefaPracyAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku anulowania odbioru nadgodzin")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Strefa anulowania odbioru nadgodzin")]
            public virtual Soneta.Kalend.DefinicjaStrefy AnulowanieOdbiorStrefaPracy
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Resolves the AnulowanieOdbiorStrefaPracy zone.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.AnulowanieOdbiorStrefaPracy);
                }
                set
                {
                    TimeTrackingConfigSchema.AnulowanieOdbiorStrefaPracyBeforeEdit?.Invoke(this, ref value);
                    // Same edit preparation as the other setters, before the write on the next
                    // line.
                    GetEdit((record == null), false);
                    record.AnulowanieOdbiorStrefaPracy = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigAnulowanieOdbiorStrefaPracy);
                    }
                    TimeTrackingConfigSchema.AnulowanieOdbiorStrefaPracyAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku wyjście w celach prywatnych")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Strefa wyjcie prywatne")]
            public virtual Soneta.Kalend.DefinicjaStrefy WyjsciePrywatneStrefaPracy
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Resolves the WyjsciePrywatneStrefaPracy zone reference.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.WyjsciePrywatneStrefaPracy);
                }
                set
                {
                    TimeTrackingConfigSchema.WyjsciePrywatneStrefaPracyBeforeEdit?.Invoke(this, ref value);
                    // Must come before the assignment, as in every other setter.
                    GetEdit((record == null), false);
                    record.WyjsciePrywatneStrefaPracy = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigWyjsciePrywatneStrefaPracy);
                    }
                    TimeTrackingConfigSchema.WyjsciePrywatneStrefaPracyAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku anulowania wyjście w celach prywatnych")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Strefa anulowania wyjcie prywatne")]
            public virtual Soneta.Kalend.DefinicjaStrefy AnulowanieWyjsciePrywatneStrefaPracy
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Resolves the AnulowanieWyjsciePrywatneStrefaPracy zone reference.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.AnulowanieWyjsciePrywatneStrefaPracy);
                }
                set
                {
                    TimeTrackingConfigSchema.AnulowanieWyjsciePrywatneStrefaPracyBeforeEdit?.Invoke(this, ref value);
                    GetEdit((record == null), false);
                    record.AnulowanieWyjsciePrywatneStrefaPracy = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // Keeps the index for this column in step with the new zone.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigAnulowanieWyjsciePrywatneStrefaPracy);
                    }
                    TimeTrackingConfigSchema.AnulowanieWyjsciePrywatneStrefaPracyAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku odpracowania wyjćia prywatnego")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Strefa odpracowania wyjćia prywatnego")]
            public virtual Soneta.Kalend.DefinicjaStrefy OdpracowanieStrefaPracy
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Feeds the same field that OdpracowanieStrefaPracyRelation.GetData places
                    // first in its key tuple.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.OdpracowanieStrefaPracy);
                }
                set
                {
                    TimeTrackingConfigSchema.OdpracowanieStrefaPracyBeforeEdit?.Invoke(this, ref value);
                    // GetEdit precedes the write to the record.
                    GetEdit((record == null), false);
                    record.OdpracowanieStrefaPracy = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // The resync here is what moves the row to its new position in
                        // OdpracowanieStrefaPracyRelation after a zone change.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigOdpracowanieStrefaPracy);
                    }
                    TimeTrackingConfigSchema.OdpracowanieStrefaPracyAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku anulowania odpracowania wyjćia prywatnego")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Strefa anulowania odpracowania wyjćia prywatnego")]
            public virtual Soneta.Kalend.DefinicjaStrefy AnulowanieOdpracowanieStrefaPracy
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Same field that AnulowanieOdpracowanieStrefaPracyRelation uses as its
                    // leading key value.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.AnulowanieOdpracowanieStrefaPracy);
                }
                set
                {
                    TimeTrackingConfigSchema.AnulowanieOdpracowanieStrefaPracyBeforeEdit?.Invoke(this, ref value);
                    GetEdit((record == null), false);
                    record.AnulowanieOdpracowanieStrefaPracy = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // After a change, lookups through
                        // AnulowanieOdpracowanieStrefaPracyRelation with the old zone no longer
                        // return this row.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigAnulowanieOdpracowanieStrefaPracy);
                    }
                    TimeTrackingConfigSchema.AnulowanieOdpracowanieStrefaPracyAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku praca zdalna")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Strefa praca zdalna")]
            public virtual Soneta.Kalend.DefinicjaStrefy PracaZdalnaStrefaPracy
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Same field that PracaZdalnaStrefaPracyRelation.GetData reads for its key
                    // tuple.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.PracaZdalnaStrefaPracy);
                }
                set
                {
                    TimeTrackingConfigSchema.PracaZdalnaStrefaPracyBeforeEdit?.Invoke(this, ref value);
                    // GetEdit is called before assigning the new zone, following the order used
                    // throughout the class.
                    GetEdit((record == null), false);
                    record.PracaZdalnaStrefaPracy = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // Moves the row between PracaZdalnaStrefaPracyRelation entries when its
                        // zone changes, for attached rows only.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigPracaZdalnaStrefaPracy);
                    }
                    TimeTrackingConfigSchema.PracaZdalnaStrefaPracyAfterEdit?.Invoke(this);
                }
            }
            
            [System.ComponentModel.Description("Określa strefę dla wniosku anulowania praca zdalna")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Strefa anulowania praca zdalna")]
            public virtual Soneta.Kalend.DefinicjaStrefy AnulowaniePracaZdalnaStrefaPracy
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Same field that AnulowaniePracaZdalnaStrefaPracyRelation uses to build its
                    // key.
                    return (Soneta.Kalend.DefinicjaStrefy)GetRowReference(ref record.AnulowaniePracaZdalnaStrefaPracy);
                }
                set
                {
                    TimeTrackingConfigSchema.AnulowaniePracaZdalnaStrefaPracyBeforeEdit?.Invoke(this, ref value);
                    GetEdit((record == null), false);
                    record.AnulowaniePracaZdalnaStrefaPracy = value;
                    if (State != Soneta.Business.RowState.Detached)
                    {
                        // Resyncing here keeps AnulowaniePracaZdalnaStrefaPracyRelation lookups
                        // current after the zone changes.
                        ResyncSet(TimeTrackingModule.keyInfoTimeTrackingConfigAnulowaniePracaZdalnaStrefaPracy);
                    }
                    TimeTrackingConfigSchema.AnulowaniePracaZdalnaStrefaPracyAfterEdit?.Invoke(this);
                }
            }
            
            [Soneta.Types.CaptionAttribute("Limit godzin wyjścia prywatnego w dniu")]
            public Soneta.Types.Time LimitWyjscPrywatnych
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Scalar Time value returned straight from the record, with no reference
                    // resolution.
                    return record.LimitWyjscPrywatnych;
                }
                set
                {
                    // Scalar setters keep the BeforeEdit, GetEdit, assign, AfterEdit order but
                    // never call ResyncSet, since no key is rebuilt for these columns here.
                    TimeTrackingConfigSchema.LimitWyjscPrywatnychBeforeEdit?.Invoke(this, ref value);
                    GetEdit((record == null), false);
                    record.LimitWyjscPrywatnych = value;
                    // Runs straight after the assignment, because no key resync is needed for this
                    // column.
                    TimeTrackingConfigSchema.LimitWyjscPrywatnychAfterEdit?.Invoke(this);
                }
            }
            
            [Soneta.Types.CaptionAttribute("Okres wielokrotność czasu wprowadzanego na wnioskach ( Czas równy 0 - brak walidacji )")]
            public int WielokrotnoscCzasuWnioski
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Plain int read from the record. The caption says 0 means no validation, but
                    // this getter does not act on that value.
                    return record.WielokrotnoscCzasuWnioski;
                }
                set
                {
                    // Handlers can change the int by ref; no range check is applied in this
                    // setter, so zero or negative values are stored as given.
                    TimeTrackingConfigSchema.WielokrotnoscCzasuWnioskiBeforeEdit?.Invoke(this, ref value);
                    GetEdit((record == null), false);
                    record.WielokrotnoscCzasuWnioski = value;
                    TimeTrackingConfigSchema.WielokrotnoscCzasuWnioskiAfterEdit?.Invoke(this);
                }
            }
            
            [Soneta.Types.CaptionAttribute("Określ ilość godzin przed upływem których komunikat ma zostać wyświetlany")]
            public Soneta.Types.Time KomunikatKoniecLimituZa
            {
                get
                {
                    if (this.record == null)
                    {
                        GetRecord();
                    }
                    // Time value read directly from the record after the lazy load.
                    return record.KomunikatKoniecLimituZa;
                }
                set
                {
                    TimeTrackingConfigSchema.KomunikatKoniecLimituZaBeforeEdit?.Invoke(this, ref value);
                    GetEdit((record == null), false);
                    // Stored without any check or key resync; AfterEdit handlers run right after
                    // the value is written.
                    record.KomunikatKoniecLimituZa = value;
                    TimeTrackingConfigSchema.KomunikatKoniecLimituZaAfterEdit?.Invoke(this);
                }
            }
        }
    }
}
