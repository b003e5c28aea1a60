/*
 * Defines the table, lookup keys and row base for Wakat records in TimeTrackingModule, plus static
 * helpers that attach handlers to ZmianaEtatUmowa row events. WakatTable creates Wakat rows and
 * hands out its keys, which it fetches from the session by the module's keyInfo fields. Each key
 * class turns a record into the values it is indexed by. WakatRow reads each column from a lazily
 * loaded WakatRecord. Every setter runs the same sequence: schema BeforeEdit hook (which can
 * replace the value through ref), validation, GetEdit, write, key resync while the row is
 * attached, then the AfterEdit hook.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Langs;
using Soneta.Types;
using System.Linq;
using Soneta.HR;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using dorbenor.timetracking.Enums;


#pragma warning disable 1591

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Module
    {
        #region ZmianaEtatUmowa

        public static partial class ZmianaEtatUmowaSchema
        {
            /// <summary>
            /// Each AddOn method appends a handler to a static multicast delegate with
            /// Delegate.Combine, so handlers run in the order they were added. Adding the same
            /// handler twice makes it run twice. When the field is still null, Combine returns the
            /// new handler alone.
            /// </summary>
            public static void AddOnLoaded(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                // The cast back to the typed delegate is needed because Delegate.Combine returns
                // the untyped Delegate base type.
                ZmianaEtatUmowaSchema.OnLoaded = (RowDelegate<ZmianaEtatUmowaRow>)Delegate.Combine((Delegate)ZmianaEtatUmowaSchema.OnLoaded, (Delegate)value);
            }

            public static void AddOnAdded(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                ZmianaEtatUmowaSchema.OnAdded = (RowDelegate<ZmianaEtatUmowaRow>)Delegate.Combine((Delegate)ZmianaEtatUmowaSchema.OnAdded, (Delegate)value);
            }

            public static void AddOnEditing(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                ZmianaEtatUmowaSchema.OnEditing = (RowDelegate<ZmianaEtatUmowaRow>)Delegate.Combine((Delegate)ZmianaEtatUmowaSchema.OnEditing, (Delegate)value);
            }

            public static void AddOnDeleting(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                ZmianaEtatUmowaSchema.OnDeleting = (RowDelegate<ZmianaEtatUmowaRow>)Delegate.Combine((Delegate)ZmianaEtatUmowaSchema.OnDeleting, (Delegate)value);
            }

            public static void AddOnDeleted(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                ZmianaEtatUmowaSchema.OnDeleted = (RowDelegate<ZmianaEtatUmowaRow>)Delegate.Combine((Delegate)ZmianaEtatUmowaSchema.OnDeleted, (Delegate)value);
            }

            public static void AddOnRepacked(RowDelegate<ZmianaEtatUmowaRow> value)
            {
                ZmianaEtatUmowaSchema.OnRepacked = (RowDelegate<ZmianaEtatUmowaRow>)Delegate.Combine((Delegate)ZmianaEtatUmowaSchema.OnRepacked, (Delegate)value);
            }

            /// <summary>
            /// Access-right and read-only handlers are chained the same way as the row event
            /// handlers above, through the schema's static delegate fields.
            /// </summary>
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZmianaEtatUmowaRow> value)
            {
                ZmianaEtatUmowaSchema.OnCalcObjectRight = (RowAccessRightsDelegate<ZmianaEtatUmowaRow>)Delegate.Combine((Delegate)ZmianaEtatUmowaSchema.OnCalcObjectRight, (Delegate)value);
            }

            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZmianaEtatUmowaRow> value)
            {
                ZmianaEtatUmowaSchema.OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZmianaEtatUmowaRow>)Delegate.Combine((Delegate)ZmianaEtatUmowaSchema.OnCalcParentsObjectRight, (Delegate)value);
            }

            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZmianaEtatUmowaRow> value)
            {
                ZmianaEtatUmowaSchema.OnCalcReadOnly = (RowReadOnlyDelegate<ZmianaEtatUmowaRow>)Delegate.Combine((Delegate)ZmianaEtatUmowaSchema.OnCalcReadOnly, (Delegate)value);
            }
        }
        #endregion

        #region Wakat

        /// <summary>
        /// Abstract table for Wakat rows. Its indexers and key properties cast the untyped results
        /// of the base GuidedTable and session to Wakat types. Those casts hold because CreateRow
        /// builds only Wakat instances.
        /// </summary>
        public abstract class WakatTable : GuidedTable
        {
            protected WakatTable()
                : base()
            {
                
            }

            /// <summary>
            /// Each relation property looks up a shared key object in Session.Keys by its
            /// module-level key info, rather than creating a new one. All callers in a session
            /// therefore see the same index.
            /// </summary>
            public WakatTable.WnioskujacyRelation WgWnioskujacy
            {
                get
                {
                    return (WakatTable.WnioskujacyRelation)base.Session.Keys[keyInfoWakatWnioskujacy];
                }
            }

            public WakatTable.WydzialRelation WgWydzial
            {
                get
                {
                    return (WakatTable.WydzialRelation)base.Session.Keys[keyInfoWakatWydzial];
                }
            }

            public WakatTable.ZaPracownikaRelation WgZaPracownika
            {
                get
                {
                    return (WakatTable.ZaPracownikaRelation)base.Session.Keys[keyInfoWakatZaPracownika];
                }
            }

            public WakatTable.StanowiskoRelation WgStanowisko
            {
                get
                {
                    return (WakatTable.StanowiskoRelation)base.Session.Keys[keyInfoWakatStanowisko];
                }
            }

            public WakatTable.WakatBudzetElemRelation WgWakatBudzetElem
            {
                get
                {
                    return (WakatTable.WakatBudzetElemRelation)base.Session.Keys[keyInfoWakatWakatBudzetElem];
                }
            }

            /// <summary>
            /// Lookup by code; the key's value is the trimmed Kod, so callers pass the code without
            /// trailing spaces.
            /// </summary>
            public WakatTable.WgKoduKey WgKodu
            {
                get
                {
                    return (WakatTable.WgKoduKey)base.Session.Keys[keyInfoWakatWgKodu];
                }
            }

            /// <summary>
            /// Hides the base Module property with the concrete TimeTrackingModule type, so callers
            /// can reach module members without casting.
            /// </summary>
            public new TimeTrackingModule Module
            {
                get
                {
                    return (TimeTrackingModule)base.Module;
                }
            }

            /// <summary>
            /// Exposes the table as a LINQ queryable of Wakat, through the generic AsQuery of the
            /// base table.
            /// </summary>
            public IQueryable<Wakat> AsQuery()
            {
                return this.AsQuery<Wakat>();
            }

            /// <summary>
            /// Row lookup by numeric ID, cast to Wakat.
            /// </summary>
            public new Wakat this[int id]
            {
                get
                {
                    return (Wakat)base[id];
                }
            }

            public new Wakat[] this[int[] ids]
            {
                get
                {
                    return (Wakat[])base[ids];
                }
            }

            /// <summary>
            /// Row lookup by the row's Guid, available because the table derives from GuidedTable.
            /// </summary>
            public new Wakat this[Guid guid]
            {
                get
                {
                    return (Wakat)base[guid];
                }
            }

            /// <summary>
            /// Factory for new rows. This is the only place where the concrete Wakat type is chosen
            /// for this table.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return (Row)new Wakat();
            }

            /// <summary>
            /// Builds the column-name list by writing the divider before each name, so the result
            /// starts with a divider. With divider "," it begins ",Guid,Kod,Wnioskujacy". The
            /// method is sealed, so derived tables cannot change this list.
            /// </summary>
            [TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Kod");
                names.Append(divider);
                names.Append("Wnioskujacy");
                names.Append(divider);
                names.Append("Wydzial");
                names.Append(divider);
                names.Append("Typ");
                names.Append(divider);
                names.Append("ZaPracownika");
                names.Append(divider);
                names.Append("Stanowisko");
                names.Append(divider);
                names.Append("RodzajUmowy");
                names.Append(divider);
                // Wymiar is a Fraction, so it is listed as two columns, numerator and denominator.
                // The Value/Symbol pairs that follow split other compound values in the same way.
                names.Append("WymiarNum");
                names.Append(divider);
                names.Append("WymiarDen");
                names.Append(divider);
                names.Append("OkresZatrudnieniaOd");
                names.Append(divider);
                names.Append("OkresZatrudnieniaDo");
                names.Append(divider);
                names.Append("GodzinowaStawka");
                names.Append(divider);
                names.Append("StawkaGodzinowaOdValue");
                names.Append(divider);
                names.Append("StawkaGodzinowaOdSymbol");
                names.Append(divider);
                names.Append("StawkaGodzinowaDoValue");
                names.Append(divider);
                names.Append("StawkaGodzinowaDoSymbol");
                names.Append(divider);
                names.Append("StawkaValue");
                names.Append(divider);
                names.Append("StawkaSymbol");
                names.Append(divider);
                names.Append("PremiaOdValue");
                names.Append(divider);
                names.Append("PremiaOdSymbol");
                names.Append(divider);
                names.Append("PremiaDoValue");
                names.Append(divider);
                names.Append("PremiaDoSymbol");
                names.Append(divider);
                names.Append("Salon");
                names.Append(divider);
                names.Append("SamochodSluzbowy");
                names.Append(divider);
                names.Append("SamochodSluzbowyKwota");
                names.Append(divider);
                names.Append("SamochodSluzbowyOd");
                names.Append(divider);
                names.Append("WakatBudzet");
                names.Append(divider);
                names.Append("WakatBudzetElem");
                names.Append(divider);
                names.Append("Zablokowany");
            }


            /// <summary>
            /// Index of Wakat rows by the Wnioskujacy reference.
            /// </summary>
            public class WnioskujacyRelation : Key<Wakat>
            {
                internal WnioskujacyRelation(Table table) : base(table)
                {
                }

                /// <summary>
                /// The row ID follows the referenced value so that rows sharing the same
                /// Wnioskujacy still get distinct index entries, ordered by ID.
                /// </summary>
                protected override object[] GetData(Row row, Record rec)
                {
                     return new object[]
                     {
                        ((WakatRecord)rec).Wnioskujacy,
                        row.ID
                     };
                }

                /// <summary>
                /// Returns a SubTable narrowed to the rows whose Wnioskujacy equals the given
                /// employee. A new SubTable object is built on every access.
                /// </summary>
                public SubTable<Wakat> this[Pracownik wnioskujacy]
                {
                     get
                     {
                        return new SubTable<Wakat>((SubTable)this, (object)wnioskujacy);
                     }
                }
            }

            /// <summary>
            /// Index by Wydzial, built like the other relations: the reference first, then the row
            /// ID as a tie-breaker.
            /// </summary>
            public class WydzialRelation : Key<Wakat>
            {
                internal WydzialRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                     return new object[]
                     {
                        ((WakatRecord)rec).Wydzial,
                        row.ID
                     };
                }

                public SubTable<Wakat> this[Wydzial wydzial]
                {
                     get
                     {
                        return new SubTable<Wakat>((SubTable)this, (object)wydzial);
                     }
                }
            }

            /// <summary>
            /// Index by ZaPracownika. A null reference is stored and indexed like any other value,
            /// because its setter has no required check.
            /// </summary>
            public class ZaPracownikaRelation : Key<Wakat>
            {
                internal ZaPracownikaRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                     return new object[]
                     {
                        ((WakatRecord)rec).ZaPracownika,
                        row.ID
                     };
                }

                public SubTable<Wakat> this[Pracownik zapracownika]
                {
                     get
                     {
                        return new SubTable<Wakat>((SubTable)this, (object)zapracownika);
                     }
                }
            }

            /// <summary>
            /// Index by Stanowisko; its indexer returns the Wakat rows for one position definition.
            /// </summary>
            public class StanowiskoRelation : Key<Wakat>
            {
                internal StanowiskoRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                     return new object[]
                     {
                        ((WakatRecord)rec).Stanowisko,
                        row.ID
                     };
                }

                public SubTable<Wakat> this[DefinicjaStanowiska stanowisko]
                {
                     get
                     {
                        return new SubTable<Wakat>((SubTable)this, (object)stanowisko);
                     }
                }
            }

            /// <summary>
            /// Index on the WakatBudzetElem column. Its indexer takes a WakatBudzet object as the
            /// filter value.
            /// </summary>
            public class WakatBudzetElemRelation : Key<Wakat>
            {
                internal WakatBudzetElemRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                     return new object[]
                     {
                        ((WakatRecord)rec).WakatBudzetElem,
                        row.ID
                     };
                }

                public SubTable<Wakat> this[WakatBudzet wakatbudzetelem]
                {
                     get
                     {
                        return new SubTable<Wakat>((SubTable)this, (object)wakatbudzetelem);
                     }
                }
            }

            /// <summary>
            /// Single-column key on Kod. Unlike the relations, it holds no row ID, so a lookup
            /// returns one row instead of a SubTable.
            /// </summary>
            public class WgKoduKey : Key<Wakat>
            {
                internal WgKoduKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                     // TrimEnd keeps the index value consistent with the Kod setter, which also
                     // trims. A stored "A1  " is therefore found as "A1".
                     return new object[]
                     {
                        ((WakatRecord)rec).Kod.TrimEnd()
                     };
                }

                /// <summary>
                /// Find takes the key values as an array in key order, here only the code. The
                /// argument is not trimmed here, so a caller passing "A1 " will not match the
                /// indexed "A1".
                /// </summary>
                public Wakat this[string kod]
                {
                     get
                     {
                        return this.Find(new object[]
                        {
                            kod
                        });
                     }
                }
            }
        }

        [Caption("Wakat")]
        public abstract partial class WakatRow : GuidedRow
        {
            /// <summary>
            /// Backing record for all column values. It is assigned by AssignRecord and loaded on
            /// demand by GetRecord when a getter finds it null.
            /// </summary>
            private WakatRecord record;
            /// <summary>
            /// Maximum Kod length, enforced in the setter and matching the MaxLength(20) attribute.
            /// </summary>
            public const int KodLength = 20;
            public const int SalonLength = 50;

            protected override void AssignRecord(Record rec)
            {
                this.record = (WakatRecord)rec;
            }

            protected WakatRow() : base(true)
            {
                
            }

            /// <summary>
            /// Returns null, so no primary row is linked to this row.
            /// </summary>
            protected override Row PrimaryRow
            {
                get
                {
                    return (Row)null;
                }
            }

            [Category("Ogólne"), MaxLength(20), Required]
            public string Kod
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.Kod;
                }
                set
                {
                    // The hook receives the value by ref and may rewrite it. All checks below
                    // therefore apply to the hook's result, not to the caller's original value.
                    TimeTrackingModule.WakatSchema.KodBeforeEdit?.Invoke(this, ref value);

                    // Trailing spaces are removed before validation. For example, "AB  " becomes
                    // "AB", while "   " becomes "" and then fails the required check.
                    if (value != null)
                        value = value.TrimEnd();
                    if (string.IsNullOrEmpty(value))
                        throw new RequiredException(this, "Kod");
                    // The length check runs after trimming, so "ABC" followed by twenty spaces is
                    // accepted as a 3-character code.
                    if (value.Length > TimeTrackingModule.WakatRow.KodLength)
                        throw new ValueToLongException(this, "Kod", TimeTrackingModule.WakatRow.KodLength);
                    // All validation throws before GetEdit, so a rejected value never starts an
                    // edit or touches the record.
                    if (!this.AllowsEditImportantFields("Kod"))
                        throw new ColReadOnlyException(this, "Kod");
                    // The argument tells GetEdit whether the record still has to be obtained,
                    // since it may not have been loaded yet.
                    this.GetEdit(this.record == null);
                    this.record.Kod = value;
                    // Detached rows are not in the table's indexes, so the WgKodu index is
                    // resynced only for attached rows, to file the row under its new code.
                    if (this.State != RowState.Detached)
                    {
                        this.ResyncSet(TimeTrackingModule.keyInfoWakatWgKodu);
                        // For a row that is still new, a verifier is queued on the session. It is
                        // registered once per Kod assignment, with the row and the column name.
                        if (this.State == RowState.New)
                            this.Session.Verifiers.Add((Verifier)new ImportantColumnVerifier<Wakat>((Wakat)this, "Kod"));
                    }
                    TimeTrackingModule.WakatSchema.KodAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// Mirrors the setter's rules: Kod is read-only when the whole row is, or when
            /// important fields may not be edited.
            /// </summary>
            public bool IsReadOnlyKod()
            {
                if (!this.IsReadOnly())
                    return !this.AllowsEditImportantFields("Kod");
                return true;
            }

            [Category("Ogólne"), Caption("Wnioskujący"), Required, Description("Określa pracownika który wnioskuje")]
            public virtual Pracownik Wnioskujacy
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    // The stored reference field is passed by ref, so GetRowReference can resolve
                    // it to a Pracownik row and update the field in the record.
                    return (Pracownik)this.GetRowReference<Pracownik>(ref this.record.Wnioskujacy);
                }
                set
                {
                    TimeTrackingModule.WakatSchema.WnioskujacyBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);

                    // Null is rejected after the BeforeEdit hook has run, so a hook that replaces
                    // null with an employee lets the assignment pass.
                    if (value == null)
                        throw new RequiredException(this, "Wnioskujacy");
                    this.record.Wnioskujacy = value;
                    // Changing the reference moves the row within the WgWnioskujacy index, but
                    // only while the row is attached.
                    if (this.State != RowState.Detached)
                        this.ResyncSet(TimeTrackingModule.keyInfoWakatWnioskujacy);
                    TimeTrackingModule.WakatSchema.WnioskujacyAfterEdit?.Invoke(this);
                }
            }

            [Category("Ogólne"), Caption("Wydział"), Description("Określa wydział ")]
            public virtual Wydzial Wydzial
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return (Wydzial)this.GetRowReference<Wydzial>(ref this.record.Wydzial);
                }
                set
                {
                    TimeTrackingModule.WakatSchema.WydzialBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);

                    // Wydzial is optional: null is written as is, then the WgWydzial index is
                    // resynced.
                    this.record.Wydzial = value;
                    if (this.State != RowState.Detached)
                        this.ResyncSet(TimeTrackingModule.keyInfoWakatWydzial);
                    TimeTrackingModule.WakatSchema.WydzialAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Typ is part of no key, so its setter writes the value with no index resync.
            /// </summary>
            [Caption("Typ wakatu")]
            public WakatTyp Typ
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.Typ;
                }
                set
                {
                    TimeTrackingModule.WakatSchema.TypBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);

                    this.record.Typ = value;
                    TimeTrackingModule.WakatSchema.TypAfterEdit?.Invoke(this);
                }
            }
            [Category("Ogólne"), Caption("Za pracownik"), Description("Wymieniany pracownik")]
            public virtual Pracownik ZaPracownika
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return (Pracownik)this.GetRowReference<Pracownik>(ref this.record.ZaPracownika);
                }
                set
                {
                    TimeTrackingModule.WakatSchema.ZaPracownikaBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);

                    // ZaPracownika accepts null and keeps the WgZaPracownika index in step when
                    // the row is attached.
                    this.record.ZaPracownika = value;
                    if (this.State != RowState.Detached)
                        this.ResyncSet(TimeTrackingModule.keyInfoWakatZaPracownika);
                    TimeTrackingModule.WakatSchema.ZaPracownikaAfterEdit?.Invoke(this);
                }
            }
            [Category("Ogólne")]
            public DefinicjaStanowiska Stanowisko
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return (DefinicjaStanowiska)this.GetRowReference<DefinicjaStanowiska>(ref this.record.Stanowisko);
                }
                set
                {
                    TimeTrackingModule.WakatSchema.StanowiskoBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);

                    // After the write, the WgStanowisko index is resynced so that lookups by
                    // position see the change.
                    this.record.Stanowisko = value;
                    if (this.State != RowState.Detached)
                        this.ResyncSet(TimeTrackingModule.keyInfoWakatStanowisko);
                    TimeTrackingModule.WakatSchema.StanowiskoAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// RodzajUmowy is a plain integer with no range check here; any int, including 0 or
            /// negatives, is stored.
            /// </summary>
            [Category("Ogólne")]
            public int RodzajUmowy
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.RodzajUmowy;
                }
                set
                {
                    TimeTrackingModule.WakatSchema.RodzajUmowyBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);

                    this.record.RodzajUmowy = value;
                    TimeTrackingModule.WakatSchema.RodzajUmowyAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Wymiar is stored as one Fraction. In the column list it appears as WymiarNum and
            /// WymiarDen, and no check on its numerator or denominator is made here.
            /// </summary>
            public Fraction Wymiar
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.Wymiar;
                }
                set
                {
                    TimeTrackingModule.WakatSchema.WymiarBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);

                    this.record.Wymiar = value;
                    TimeTrackingModule.WakatSchema.WymiarAfterEdit?.Invoke(this);
                }
            }
            [Category("Ogólne"), Caption("Okres zatrudnienia od"), Required]
            public Date OkresZatrudnieniaOd
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.OkresZatrudnieniaOd;
                }
                set
                {
                    TimeTrackingModule.WakatSchema.OkresZatrudnieniaOdBeforeEdit?.Invoke(this, ref value);

                    // Date.MinValue counts as "no date" and is rejected as a missing required
                    // value, before any edit is started.
                    if (value == Date.MinValue)
                        throw new RequiredException(this, "OkresZatrudnieniaOd");
                    this.GetEdit(this.record == null);
                    this.record.OkresZatrudnieniaOd = value;
                    TimeTrackingModule.WakatSchema.OkresZatrudnieniaOdAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// The end date is optional. Nothing compares it with OkresZatrudnieniaOd, so an end
            /// before the start is accepted here.
            /// </summary>
            [Category("Ogólne"), Caption("Okres zatrudnienia do")]
            public Date OkresZatrudnieniaDo
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.OkresZatrudnieniaDo;
                }
                set
                {
                    TimeTrackingModule.WakatSchema.OkresZatrudnieniaDoBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);

                    this.record.OkresZatrudnieniaDo = value;
                    TimeTrackingModule.WakatSchema.OkresZatrudnieniaDoAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Flag for hourly pay; it joins no key, so only the hooks surround the write.
            /// </summary>
            [Caption("Wynagrodzenie godzinowe")]
            public bool GodzinowaStawka
            {
                get
                {
                    if (this.record == null)
                        this.GetRecord();
                    return this.record.GodzinowaStawka;
                }
                set
                {
                    TimeTrackingModule.WakatSchema.GodzinowaStawkaBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit(this.record == null);

                    this.record.GodzinowaStawka = value;
                    TimeTrackingModule.WakatSchema.GodzinowaStawkaAfterEdit?.Invoke(this);
                }
            }
        }
        #endregion

    }
}
