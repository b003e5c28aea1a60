// Generated-style code of the add-on's core module (dorbenor.timetracking.Core): table DefWnioski.
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;

namespace dorbenor.timetracking.Core
{
    public partial class TimeTrackingCoreModule
    {
        public sealed class DefWnioskuRecord : GuidedRecord
        {
            [Required]
            [MaxLength(10)]
            public string Symbol = "";
            [MaxLength(80)]
            public string Nazwa = "";
            [MaxLength(80)]
            public string NazwaEn = "";
            public Soneta.Core.CoreModule.DefinicjaNumeracjiRecord Numeracja = new Soneta.Core.CoreModule.DefinicjaNumeracjiRecord();
            public dorbenor.timetracking.Enums.TypDefinicji TypDefinicji;
            [ParentTable("WFDefinition")]
            public IRow DefWfWorkflow;
            public bool CzyMailKierownik;
            public bool CzyMailPracownik;
            public MemoText TrescPracZaak;
            public MemoText TrescPracOdr;
            public MemoText TrescPracZaakAn;
            public MemoText TrescPracOdrAn;
            public MemoText TrescKieroDoAkc;
            public MemoText TrescKieroDoAkcAn;
            [MaxLength(120)]
            public string TematKieroDoAkc = "";
            [MaxLength(80)]
            public string NazwaZaakceptowany = "";
            [MaxLength(80)]
            public string NazwaOdrzucony = "";
            [MaxLength(2000)]
            public string TrescOswiadczenia = "";
            public bool WyswietlanieKomentarzy;
            public bool KomentarzDoAkceptacji;
            public bool KomentarzOdrzuc;
            public bool KomentarzAkceptacja;
            public bool KomentarzDoAkceptacjiAnulowanie;
            public bool KomentarzOdrzucAnulowanie;
            public bool KomentarzAkceptacjaAnulowanie;
            public bool KomentarzDoPoprawy;
            public bool KomentarzProsbaDoAkceptacja;
            public bool KomentarzProsbaAkceptacja;
            public bool KomentarzProsbaOdrzucona;
            public bool DodatkowaAkceptacja;
            public bool UwzglPrzeniesionychNadg;
            public bool AddPracownicy;
            public bool ZadaniowyPracownikWniosek;
            public bool WyswietlaniePrzyczyn;
            public dorbenor.timetracking.Enums.TypEtatu TypEtatu;
            public dorbenor.timetracking.Enums.TypPrzeniesieniaNadgodzin TypPrzeniesieniaNadgodzin;
            public dorbenor.timetracking.Enums.TypRejestracjiNadgodzin TypRejestracjiNadgodzin;
            public dorbenor.timetracking.Enums.TypRejestracjiCzasu TypRejestracjiCzasu;
            public dorbenor.timetracking.Enums.RodzajWnioskuDwss RodzajWnioskuDwss;
            public dorbenor.timetracking.Enums.RozszerzonePowiadomienia RozszezonePowiadomia;
            public dorbenor.timetracking.Enums.WniosekPowiadomieMail RozszezonePowiadomiaMail;

            /// <summary>
            /// Builds a copy of this record that can be changed without touching the original.
            /// MemberwiseClone copies each field's value, so bools, enums and strings are already
            /// independent in the copy. Reference-type fields would still point at the same objects
            /// as in the original, which is why the next steps replace some of them.
            /// </summary>
            public override Record Clone()
            {
                var rec = (DefWnioskuRecord)MemberwiseClone();
                // Numeracja is a mutable nested record, so the copy gets its own clone. Without
                // this, an edit to the numbering settings on either record would show up in both.
                rec.Numeracja = (Soneta.Core.CoreModule.DefinicjaNumeracjiRecord)Numeracja.Clone();
                // Each MemoText is cloned only when it exists. A null memo stays null in the copy,
                // and the row getter creates a fresh memo for it on first read.
                if (TrescPracZaak != null)
                    rec.TrescPracZaak = TrescPracZaak.Clone();
                if (TrescPracOdr != null)
                    rec.TrescPracOdr = TrescPracOdr.Clone();
                if (TrescPracZaakAn != null)
                    rec.TrescPracZaakAn = TrescPracZaakAn.Clone();
                if (TrescPracOdrAn != null)
                    rec.TrescPracOdrAn = TrescPracOdrAn.Clone();
                if (TrescKieroDoAkc != null)
                    rec.TrescKieroDoAkc = TrescKieroDoAkc.Clone();
                if (TrescKieroDoAkcAn != null)
                    rec.TrescKieroDoAkcAn = TrescKieroDoAkcAn.Clone();
                // DefWfWorkflow is not cloned, so the original and the copy refer to the same
                // referenced row object.
                return rec;
            }

            /// <summary>
            /// Reads values strictly one after another, so the order of these calls is the column
            /// order. That order matches DefWnioskuTable.PrepareNames name for name: Guid, Symbol,
            /// Nazwa and NazwaEn, then the Numeracja columns, then the rest in the order listed
            /// there.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                // Guid is the first value read, just as "Guid" is the first name that PrepareNames
                // appends.
                Guid = creator.Read_guid();
                Symbol = creator.Read_string();
                Nazwa = creator.Read_string();
                NazwaEn = creator.Read_string();
                // The nested record reads its own columns from the same reader and advances it, so
                // TypDefinicji is read only after every Numeracja column has been consumed.
                Numeracja.Load(creator);
                // Enum columns arrive as int and are cast without a range check. A stored number
                // that matches no member of TypDefinicji still loads and is kept as that raw
                // value.
                TypDefinicji = (dorbenor.timetracking.Enums.TypDefinicji)creator.Read_int();
                // The reference column is read through Read_Row with the table name given here.
                // The row's DefWfWorkflow property resolves it later through GetRowReference.
                DefWfWorkflow = creator.Read_Row("WFDefs");
                CzyMailKierownik = creator.Read_boolean();
                CzyMailPracownik = creator.Read_boolean();
                // After the two booleans come the four strings, in the same order as their names
                // in PrepareNames. The MemoText fields are not read anywhere in Load.
                TematKieroDoAkc = creator.Read_string();
                NazwaZaakceptowany = creator.Read_string();
                NazwaOdrzucony = creator.Read_string();
                TrescOswiadczenia = creator.Read_string();
                // A run of seventeen booleans follows, from WyswietlanieKomentarzy to
                // WyswietlaniePrzyczyn. Because every one is read with the same call, swapping two
                // lines would load each value into the other field without any error.
                WyswietlanieKomentarzy = creator.Read_boolean();
                KomentarzDoAkceptacji = creator.Read_boolean();
                KomentarzOdrzuc = creator.Read_boolean();
                KomentarzAkceptacja = creator.Read_boolean();
                KomentarzDoAkceptacjiAnulowanie = creator.Read_boolean();
                KomentarzOdrzucAnulowanie = creator.Read_boolean();
                KomentarzAkceptacjaAnulowanie = creator.Read_boolean();
                KomentarzDoPoprawy = creator.Read_boolean();
                KomentarzProsbaDoAkceptacja = creator.Read_boolean();
                KomentarzProsbaAkceptacja = creator.Read_boolean();
                KomentarzProsbaOdrzucona = creator.Read_boolean();
                DodatkowaAkceptacja = creator.Read_boolean();
                UwzglPrzeniesionychNadg = creator.Read_boolean();
                AddPracownicy = creator.Read_boolean();
                ZadaniowyPracownikWniosek = creator.Read_boolean();
                WyswietlaniePrzyczyn = creator.Read_boolean();
                // The last seven values are enum settings read as int and cast, matching the last
                // seven names in PrepareNames.
                TypEtatu = (dorbenor.timetracking.Enums.TypEtatu)creator.Read_int();
                TypPrzeniesieniaNadgodzin = (dorbenor.timetracking.Enums.TypPrzeniesieniaNadgodzin)creator.Read_int();
                TypRejestracjiNadgodzin = (dorbenor.timetracking.Enums.TypRejestracjiNadgodzin)creator.Read_int();
                TypRejestracjiCzasu = (dorbenor.timetracking.Enums.TypRejestracjiCzasu)creator.Read_int();
                RodzajWnioskuDwss = (dorbenor.timetracking.Enums.RodzajWnioskuDwss)creator.Read_int();
                RozszezonePowiadomia = (dorbenor.timetracking.Enums.RozszerzonePowiadomienia)creator.Read_int();
                RozszezonePowiadomiaMail = (dorbenor.timetracking.Enums.WniosekPowiadomieMail)creator.Read_int();
            }
        }

        public static partial class DefWnioskuSchema
        {
            /// <summary>
            /// Static hook slots, one BeforeEdit and AfterEdit pair for each editable property,
            /// plus lifecycle and rights hooks. Each slot is null until other code assigns it, and
            /// every call site uses ?.Invoke, so an empty slot does nothing. Being static, a
            /// handler assigned here applies to every DefWnioskuRow instance.
            /// </summary>
            internal static RowDelegate<DefWnioskuRow, string> SymbolBeforeEdit;
            /// <summary>
            /// AfterEdit hooks receive only the row. They run after the new value has been stored,
            /// so they see the final value but cannot replace it.
            /// </summary>
            internal static RowDelegate<DefWnioskuRow> SymbolAfterEdit;
            internal static RowDelegate<DefWnioskuRow, string> NazwaBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> NazwaAfterEdit;
            internal static RowDelegate<DefWnioskuRow, string> NazwaEnBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> NazwaEnAfterEdit;
            internal static RowDelegate<DefWnioskuRow, dorbenor.timetracking.Enums.TypDefinicji> TypDefinicjiBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TypDefinicjiAfterEdit;
            /// <summary>
            /// This BeforeEdit slot is typed as WFDefinition, while the record field holding the
            /// value is an IRow. A handler may swap the value through the ref parameter before the
            /// setter stores it.
            /// </summary>
            internal static RowDelegate<DefWnioskuRow, Soneta.Workflow.Config.WFDefinition> DefWfWorkflowBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> DefWfWorkflowAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> CzyMailKierownikBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> CzyMailKierownikAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> CzyMailPracownikBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> CzyMailPracownikAfterEdit;
            /// <summary>
            /// MemoText hooks receive the memo object itself by ref, so a handler can substitute a
            /// different instance, or null, before the setter stores it.
            /// </summary>
            internal static RowDelegate<DefWnioskuRow, MemoText> TrescPracZaakBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TrescPracZaakAfterEdit;
            internal static RowDelegate<DefWnioskuRow, MemoText> TrescPracOdrBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TrescPracOdrAfterEdit;
            internal static RowDelegate<DefWnioskuRow, MemoText> TrescPracZaakAnBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TrescPracZaakAnAfterEdit;
            internal static RowDelegate<DefWnioskuRow, MemoText> TrescPracOdrAnBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TrescPracOdrAnAfterEdit;
            internal static RowDelegate<DefWnioskuRow, MemoText> TrescKieroDoAkcBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TrescKieroDoAkcAfterEdit;
            internal static RowDelegate<DefWnioskuRow, MemoText> TrescKieroDoAkcAnBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TrescKieroDoAkcAnAfterEdit;
            internal static RowDelegate<DefWnioskuRow, string> TematKieroDoAkcBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TematKieroDoAkcAfterEdit;
            internal static RowDelegate<DefWnioskuRow, string> NazwaZaakceptowanyBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> NazwaZaakceptowanyAfterEdit;
            internal static RowDelegate<DefWnioskuRow, string> NazwaOdrzuconyBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> NazwaOdrzuconyAfterEdit;
            internal static RowDelegate<DefWnioskuRow, string> TrescOswiadczeniaBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TrescOswiadczeniaAfterEdit;
            /// <summary>
            /// The boolean hooks use ref bool, so a BeforeEdit handler can force a flag to a fixed
            /// value whatever the caller passed.
            /// </summary>
            internal static RowDelegate<DefWnioskuRow, bool> WyswietlanieKomentarzyBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> WyswietlanieKomentarzyAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> KomentarzDoAkceptacjiBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> KomentarzDoAkceptacjiAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> KomentarzOdrzucBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> KomentarzOdrzucAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> KomentarzAkceptacjaBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> KomentarzAkceptacjaAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> KomentarzDoAkceptacjiAnulowanieBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> KomentarzDoAkceptacjiAnulowanieAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> KomentarzOdrzucAnulowanieBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> KomentarzOdrzucAnulowanieAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> KomentarzAkceptacjaAnulowanieBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> KomentarzAkceptacjaAnulowanieAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> KomentarzDoPoprawyBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> KomentarzDoPoprawyAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> KomentarzProsbaDoAkceptacjaBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> KomentarzProsbaDoAkceptacjaAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> KomentarzProsbaAkceptacjaBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> KomentarzProsbaAkceptacjaAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> KomentarzProsbaOdrzuconaBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> KomentarzProsbaOdrzuconaAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> DodatkowaAkceptacjaBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> DodatkowaAkceptacjaAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> UwzglPrzeniesionychNadgBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> UwzglPrzeniesionychNadgAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> AddPracownicyBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> AddPracownicyAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> ZadaniowyPracownikWniosekBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> ZadaniowyPracownikWniosekAfterEdit;
            internal static RowDelegate<DefWnioskuRow, bool> WyswietlaniePrzyczynBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> WyswietlaniePrzyczynAfterEdit;
            /// <summary>
            /// Enum BeforeEdit hooks are the only place shown where an enum value could be checked
            /// or corrected, since the enum setters themselves do no validation.
            /// </summary>
            internal static RowDelegate<DefWnioskuRow, dorbenor.timetracking.Enums.TypEtatu> TypEtatuBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TypEtatuAfterEdit;
            internal static RowDelegate<DefWnioskuRow, dorbenor.timetracking.Enums.TypPrzeniesieniaNadgodzin> TypPrzeniesieniaNadgodzinBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TypPrzeniesieniaNadgodzinAfterEdit;
            internal static RowDelegate<DefWnioskuRow, dorbenor.timetracking.Enums.TypRejestracjiNadgodzin> TypRejestracjiNadgodzinBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TypRejestracjiNadgodzinAfterEdit;
            internal static RowDelegate<DefWnioskuRow, dorbenor.timetracking.Enums.TypRejestracjiCzasu> TypRejestracjiCzasuBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> TypRejestracjiCzasuAfterEdit;
            internal static RowDelegate<DefWnioskuRow, dorbenor.timetracking.Enums.RodzajWnioskuDwss> RodzajWnioskuDwssBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> RodzajWnioskuDwssAfterEdit;
            internal static RowDelegate<DefWnioskuRow, dorbenor.timetracking.Enums.RozszerzonePowiadomienia> RozszezonePowiadomiaBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> RozszezonePowiadomiaAfterEdit;
            internal static RowDelegate<DefWnioskuRow, dorbenor.timetracking.Enums.WniosekPowiadomieMail> RozszezonePowiadomiaMailBeforeEdit;
            internal static RowDelegate<DefWnioskuRow> RozszezonePowiadomiaMailAfterEdit;
            /// <summary>
            /// Lifecycle hooks, each invoked by the matching DefWnioskuRow override after that
            /// override has called its base method.
            /// </summary>
            internal static RowDelegate<DefWnioskuRow> OnLoaded;
            internal static RowDelegate<DefWnioskuRow> OnAdded;
            internal static RowDelegate<DefWnioskuRow> OnEditing;
            internal static RowDelegate<DefWnioskuRow> OnDeleting;
            internal static RowDelegate<DefWnioskuRow> OnDeleted;
            internal static RowDelegate<DefWnioskuRow> OnRepacked;
            /// <summary>
            /// Rights hooks receive, by ref, the rights computed by CalcObjectRight or
            /// CalcParentsObjectRight. Whatever value the handler leaves is what the row returns.
            /// </summary>
            internal static RowAccessRightsDelegate<DefWnioskuRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<DefWnioskuRow> OnCalcParentsObjectRight;
            /// <summary>
            /// Receives the read-only flag by ref, starting from false. With no handler assigned,
            /// CalcReadOnly always returns false.
            /// </summary>
            internal static RowReadOnlyDelegate<DefWnioskuRow> OnCalcReadOnly;
        }

        [Caption("Definicja wniosku")]
        public abstract partial class DefWnioskuRow : GuidedRow
        {
            /// <summary>
            /// The backing record, null until AssignRecord supplies one. Every getter calls
            /// GetRecord when this is null and then dereferences it, so the code relies on
            /// GetRecord leaving this field set.
            /// </summary>
            private DefWnioskuRecord record;

            /// <summary>
            /// Wraps the nested numbering record. AssignRecord points it at record.Numeracja, and
            /// initializer registers this row as its parent under the name "Numeracja".
            /// </summary>
            [Caption("Numeracja")]
            public Soneta.Core.DefinicjaNumeracji Numeracja { get; } = new Soneta.Core.DefinicjaNumeracji();

            /// <summary>
            /// Stores the record this row should expose. A null rec clears the field, and the
            /// null-conditional access passes null on to Numeracja instead of throwing.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                record = (DefWnioskuRecord)rec;
                // Keeps the wrapper in step with the record, so a new record also replaces the
                // numbering data it shows.
                Numeracja.AssignRecord(record?.Numeracja);
            }

            /// <summary>
            /// Runs once, from the constructor, so the Numeracja wrapper has its parent before any
            /// record is assigned.
            /// </summary>
            private void initializer()
            {
                Numeracja.AssignParent(this, nameof(Numeracja));
            }

            protected DefWnioskuRow() : base(true)
            {
                initializer();
            }

            /// <summary>
            /// This row type reports no primary row.
            /// </summary>
            protected override Row PrimaryRow
            {
                get { return null; }
            }

            [Caption("Symbol")]
            [Required]
            [MaxLength(10)]
            public string Symbol
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Symbol;
                }
                set
                {
                    // The BeforeEdit hook runs first and gets the raw value by ref. Whatever it
                    // leaves is what is normalized and checked below, so a hook can even turn null
                    // into a real symbol.
                    DefWnioskuSchema.SymbolBeforeEdit?.Invoke(this, ref value);
                    // Null becomes "" and trailing whitespace is removed. For example, "WN01  " is
                    // stored as "WN01", while "   " becomes "", which SymbolRequiredVerifier later
                    // rejects as empty.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The length test uses the trimmed value. "ABCDEFGHIJ  " is 12 characters but
                    // only 10 after trimming, so it passes; an 11-character symbol throws
                    // ValueToLongException with limit 10 before GetEdit runs or the record
                    // changes.
                    if (value.Length > 10)
                        throw new ValueToLongException(this, nameof(Symbol), 10);
                    // GetEdit is called only after validation, and record == null is passed for a
                    // row whose record has not been fetched yet. The assignment on the next line
                    // needs record to be non-null once GetEdit returns.
                    GetEdit(record == null);
                    record.Symbol = value;
                    // The WgSymbol key is resynced only when the row is not detached. The key
                    // value itself comes from the trimmed Symbol, in WgSymbolKey.GetData.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoDefWnioskuWgSymbol);
                    }
                    // AfterEdit runs last, after the value is stored and the key resynced, so a
                    // handler sees the complete new state.
                    DefWnioskuSchema.SymbolAfterEdit?.Invoke(this);
                }
            }

            [Caption("Nazwa")]
            [MaxLength(80)]
            public string Nazwa
            {
                get
                {
                    // Like every getter here, this reads the field without normalizing it. What
                    // comes back is whatever Load or the setter put in the record.
                    if (record == null)
                        GetRecord();
                    return record.Nazwa;
                }
                set
                {
                    DefWnioskuSchema.NazwaBeforeEdit?.Invoke(this, ref value);
                    // Same normalization as Symbol, with a limit of 80: an 81-character value,
                    // counted after trimming, throws. Nazwa belongs to no key, so nothing is
                    // resynced.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(Nazwa), 80);
                    GetEdit(record == null);
                    record.Nazwa = value;
                    DefWnioskuSchema.NazwaAfterEdit?.Invoke(this);
                }
            }

            [Caption("Nazwa (EN)")]
            [MaxLength(80)]
            public string NazwaEn
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.NazwaEn;
                }
                set
                {
                    // Normalized and checked independently of Nazwa, with its own limit of 80. The
                    // two names are not compared or copied into each other here.
                    DefWnioskuSchema.NazwaEnBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(NazwaEn), 80);
                    GetEdit(record == null);
                    record.NazwaEn = value;
                    DefWnioskuSchema.NazwaEnAfterEdit?.Invoke(this);
                }
            }

            [Caption("Typ definicji")]
            public dorbenor.timetracking.Enums.TypDefinicji TypDefinicji
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TypDefinicji;
                }
                set
                {
                    // Enum setters skip normalization and range checks. Any value the hook leaves,
                    // including one outside the enum's members, is stored as it is.
                    DefWnioskuSchema.TypDefinicjiBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TypDefinicji = value;
                    DefWnioskuSchema.TypDefinicjiAfterEdit?.Invoke(this);
                }
            }

            [Caption("Definicja procesu")]
            public Soneta.Workflow.Config.WFDefinition DefWfWorkflow
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // GetRowReference receives the field by ref, so it may replace the stored
                    // reference with the resolved row. The result is cast to WFDefinition; the
                    // cast returns null for null and throws InvalidCastException for any object of
                    // another type.
                    return (Soneta.Workflow.Config.WFDefinition)GetRowReference(ref record.DefWfWorkflow);
                }
                set
                {
                    DefWnioskuSchema.DefWfWorkflowBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    // The value is stored as given, null included, with no check of its own.
                    record.DefWfWorkflow = value;
                    // A change resyncs the WgDefWfWorkflow key on attached rows, just as Symbol
                    // resyncs WgSymbol.
                    if (State != RowState.Detached)
                    {
                        ResyncSet(keyInfoDefWnioskuWgDefWfWorkflow);
                    }
                    DefWnioskuSchema.DefWfWorkflowAfterEdit?.Invoke(this);
                }
            }

            [Caption("CzyMailKierownik")]
            public bool CzyMailKierownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.CzyMailKierownik;
                }
                set
                {
                    // The boolean setters do not compare the new value with the current one.
                    // GetEdit and both hooks run even when the flag is set to the value it already
                    // has.
                    DefWnioskuSchema.CzyMailKierownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.CzyMailKierownik = value;
                    DefWnioskuSchema.CzyMailKierownikAfterEdit?.Invoke(this);
                }
            }

            [Caption("CzyMailPracownik")]
            public bool CzyMailPracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.CzyMailPracownik;
                }
                set
                {
                    // Stored independently of CzyMailKierownik; nothing in this class links the
                    // two flags.
                    DefWnioskuSchema.CzyMailPracownikBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.CzyMailPracownik = value;
                    DefWnioskuSchema.CzyMailPracownikAfterEdit?.Invoke(this);
                }
            }

            [Caption("TrescPracZaak")]
            public MemoText TrescPracZaak
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // On first read, a missing memo is created with CreateMemoText, named after
                    // the property, and kept in the record. This write does not go through GetEdit
                    // or the edit hooks, unlike the setter.
                    if (record.TrescPracZaak == null)
                        record.TrescPracZaak = CreateMemoText("TrescPracZaak");
                    return record.TrescPracZaak;
                }
                set
                {
                    // The setter stores the given object, null included. A later read then creates
                    // a new memo in place of the null.
                    DefWnioskuSchema.TrescPracZaakBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TrescPracZaak = value;
                    DefWnioskuSchema.TrescPracZaakAfterEdit?.Invoke(this);
                }
            }

            [Caption("TrescPracOdr")]
            public MemoText TrescPracOdr
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    if (record.TrescPracOdr == null)
                        record.TrescPracOdr = CreateMemoText("TrescPracOdr");
                    return record.TrescPracOdr;
                }
                set
                {
                    DefWnioskuSchema.TrescPracOdrBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TrescPracOdr = value;
                    DefWnioskuSchema.TrescPracOdrAfterEdit?.Invoke(this);
                }
            }

            [Caption("TrescPracZaakAn")]
            public MemoText TrescPracZaakAn
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // Same lazy creation; the name passed to CreateMemoText is the property name
                    // "TrescPracZaakAn".
                    if (record.TrescPracZaakAn == null)
                        record.TrescPracZaakAn = CreateMemoText("TrescPracZaakAn");
                    return record.TrescPracZaakAn;
                }
                set
                {
                    DefWnioskuSchema.TrescPracZaakAnBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TrescPracZaakAn = value;
                    DefWnioskuSchema.TrescPracZaakAnAfterEdit?.Invoke(this);
                }
            }

            [Caption("TrescPracOdrAn")]
            public MemoText TrescPracOdrAn
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    if (record.TrescPracOdrAn == null)
                        record.TrescPracOdrAn = CreateMemoText("TrescPracOdrAn");
                    return record.TrescPracOdrAn;
                }
                set
                {
                    DefWnioskuSchema.TrescPracOdrAnBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TrescPracOdrAn = value;
                    DefWnioskuSchema.TrescPracOdrAnAfterEdit?.Invoke(this);
                }
            }

            [Caption("TrescKieroDoAkc")]
            public MemoText TrescKieroDoAkc
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // The memo name must match the property name, since each getter passes its own
                    // literal to CreateMemoText.
                    if (record.TrescKieroDoAkc == null)
                        record.TrescKieroDoAkc = CreateMemoText("TrescKieroDoAkc");
                    return record.TrescKieroDoAkc;
                }
                set
                {
                    DefWnioskuSchema.TrescKieroDoAkcBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TrescKieroDoAkc = value;
                    DefWnioskuSchema.TrescKieroDoAkcAfterEdit?.Invoke(this);
                }
            }

            [Caption("TrescKieroDoAkcAn")]
            public MemoText TrescKieroDoAkcAn
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    if (record.TrescKieroDoAkcAn == null)
                        record.TrescKieroDoAkcAn = CreateMemoText("TrescKieroDoAkcAn");
                    return record.TrescKieroDoAkcAn;
                }
                set
                {
                    DefWnioskuSchema.TrescKieroDoAkcAnBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TrescKieroDoAkcAn = value;
                    DefWnioskuSchema.TrescKieroDoAkcAnAfterEdit?.Invoke(this);
                }
            }

            [Caption("TematKieroDoAkc")]
            [MaxLength(120)]
            public string TematKieroDoAkc
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TematKieroDoAkc;
                }
                set
                {
                    DefWnioskuSchema.TematKieroDoAkcBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The limit here is 120; a 121-character subject, counted after trimming,
                    // throws before the record is touched.
                    if (value.Length > 120)
                        throw new ValueToLongException(this, nameof(TematKieroDoAkc), 120);
                    GetEdit(record == null);
                    record.TematKieroDoAkc = value;
                    DefWnioskuSchema.TematKieroDoAkcAfterEdit?.Invoke(this);
                }
            }

            [Caption("NazwaZaakceptowany")]
            [MaxLength(80)]
            public string NazwaZaakceptowany
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.NazwaZaakceptowany;
                }
                set
                {
                    DefWnioskuSchema.NazwaZaakceptowanyBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // Same rule as Nazwa, with a limit of 80. Trimming happens first, so trailing
                    // spaces never count towards the limit.
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(NazwaZaakceptowany), 80);
                    GetEdit(record == null);
                    record.NazwaZaakceptowany = value;
                    DefWnioskuSchema.NazwaZaakceptowanyAfterEdit?.Invoke(this);
                }
            }

            [Caption("NazwaOdrzucony")]
            [MaxLength(80)]
            public string NazwaOdrzucony
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.NazwaOdrzucony;
                }
                set
                {
                    DefWnioskuSchema.NazwaOdrzuconyBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // Checked on its own, with a limit of 80; nothing here compares it with
                    // NazwaZaakceptowany.
                    if (value.Length > 80)
                        throw new ValueToLongException(this, nameof(NazwaOdrzucony), 80);
                    GetEdit(record == null);
                    record.NazwaOdrzucony = value;
                    DefWnioskuSchema.NazwaOdrzuconyAfterEdit?.Invoke(this);
                }
            }

            [Caption("TrescOswiadczenia")]
            [MaxLength(2000)]
            public string TrescOswiadczenia
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TrescOswiadczenia;
                }
                set
                {
                    DefWnioskuSchema.TrescOswiadczeniaBeforeEdit?.Invoke(this, ref value);
                    // TrimEnd removes all trailing whitespace, so text ending in line breaks is
                    // stored without them.
                    if (value != null)
                        value = value.TrimEnd();
                    else
                        value = "";
                    // The largest limit in the table is 2000. Text of 2005 characters that has
                    // five trailing spaces trims to 2000 and passes.
                    if (value.Length > 2000)
                        throw new ValueToLongException(this, nameof(TrescOswiadczenia), 2000);
                    GetEdit(record == null);
                    record.TrescOswiadczenia = value;
                    DefWnioskuSchema.TrescOswiadczeniaAfterEdit?.Invoke(this);
                }
            }

            [Caption("WyswietlanieKomentarzy")]
            public bool WyswietlanieKomentarzy
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.WyswietlanieKomentarzy;
                }
                set
                {
                    // Each comment flag is a stand-alone boolean with its own hook pair; setting
                    // one changes no other flag in this class.
                    DefWnioskuSchema.WyswietlanieKomentarzyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.WyswietlanieKomentarzy = value;
                    DefWnioskuSchema.WyswietlanieKomentarzyAfterEdit?.Invoke(this);
                }
            }

            [Caption("KomentarzDoAkceptacji")]
            public bool KomentarzDoAkceptacji
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.KomentarzDoAkceptacji;
                }
                set
                {
                    DefWnioskuSchema.KomentarzDoAkceptacjiBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.KomentarzDoAkceptacji = value;
                    DefWnioskuSchema.KomentarzDoAkceptacjiAfterEdit?.Invoke(this);
                }
            }

            [Caption("KomentarzOdrzuc")]
            public bool KomentarzOdrzuc
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.KomentarzOdrzuc;
                }
                set
                {
                    DefWnioskuSchema.KomentarzOdrzucBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.KomentarzOdrzuc = value;
                    DefWnioskuSchema.KomentarzOdrzucAfterEdit?.Invoke(this);
                }
            }

            [Caption("KomentarzAkceptacja")]
            public bool KomentarzAkceptacja
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.KomentarzAkceptacja;
                }
                set
                {
                    DefWnioskuSchema.KomentarzAkceptacjaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.KomentarzAkceptacja = value;
                    DefWnioskuSchema.KomentarzAkceptacjaAfterEdit?.Invoke(this);
                }
            }

            [Caption("KomentarzDoAkceptacjiAnulowanie")]
            public bool KomentarzDoAkceptacjiAnulowanie
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.KomentarzDoAkceptacjiAnulowanie;
                }
                set
                {
                    // The three "Anulowanie" flags follow the same pattern as their counterparts
                    // above and are stored in separate fields.
                    DefWnioskuSchema.KomentarzDoAkceptacjiAnulowanieBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.KomentarzDoAkceptacjiAnulowanie = value;
                    DefWnioskuSchema.KomentarzDoAkceptacjiAnulowanieAfterEdit?.Invoke(this);
                }
            }

            [Caption("KomentarzOdrzucAnulowanie")]
            public bool KomentarzOdrzucAnulowanie
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.KomentarzOdrzucAnulowanie;
                }
                set
                {
                    DefWnioskuSchema.KomentarzOdrzucAnulowanieBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.KomentarzOdrzucAnulowanie = value;
                    DefWnioskuSchema.KomentarzOdrzucAnulowanieAfterEdit?.Invoke(this);
                }
            }

            [Caption("KomentarzAkceptacjaAnulowanie")]
            public bool KomentarzAkceptacjaAnulowanie
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.KomentarzAkceptacjaAnulowanie;
                }
                set
                {
                    DefWnioskuSchema.KomentarzAkceptacjaAnulowanieBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.KomentarzAkceptacjaAnulowanie = value;
                    DefWnioskuSchema.KomentarzAkceptacjaAnulowanieAfterEdit?.Invoke(this);
                }
            }

            [Caption("KomentarzDoPoprawy")]
            public bool KomentarzDoPoprawy
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.KomentarzDoPoprawy;
                }
                set
                {
                    DefWnioskuSchema.KomentarzDoPoprawyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.KomentarzDoPoprawy = value;
                    DefWnioskuSchema.KomentarzDoPoprawyAfterEdit?.Invoke(this);
                }
            }

            [Caption("KomentarzProsbaDoAkceptacja")]
            public bool KomentarzProsbaDoAkceptacja
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.KomentarzProsbaDoAkceptacja;
                }
                set
                {
                    DefWnioskuSchema.KomentarzProsbaDoAkceptacjaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.KomentarzProsbaDoAkceptacja = value;
                    DefWnioskuSchema.KomentarzProsbaDoAkceptacjaAfterEdit?.Invoke(this);
                }
            }

            [Caption("KomentarzProsbaAkceptacja")]
            public bool KomentarzProsbaAkceptacja
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.KomentarzProsbaAkceptacja;
                }
                set
                {
                    DefWnioskuSchema.KomentarzProsbaAkceptacjaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.KomentarzProsbaAkceptacja = value;
                    DefWnioskuSchema.KomentarzProsbaAkceptacjaAfterEdit?.Invoke(this);
                }
            }

            [Caption("KomentarzProsbaOdrzucona")]
            public bool KomentarzProsbaOdrzucona
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.KomentarzProsbaOdrzucona;
                }
                set
                {
                    DefWnioskuSchema.KomentarzProsbaOdrzuconaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.KomentarzProsbaOdrzucona = value;
                    DefWnioskuSchema.KomentarzProsbaOdrzuconaAfterEdit?.Invoke(this);
                }
            }

            [Caption("DodatkowaAkceptacja")]
            public bool DodatkowaAkceptacja
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.DodatkowaAkceptacja;
                }
                set
                {
                    // DodatkowaAkceptacja is stored as given; this class enforces no link between
                    // it and the comment flags.
                    DefWnioskuSchema.DodatkowaAkceptacjaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.DodatkowaAkceptacja = value;
                    DefWnioskuSchema.DodatkowaAkceptacjaAfterEdit?.Invoke(this);
                }
            }

            [Caption("UwzglPrzeniesionychNadg")]
            public bool UwzglPrzeniesionychNadg
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.UwzglPrzeniesionychNadg;
                }
                set
                {
                    DefWnioskuSchema.UwzglPrzeniesionychNadgBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.UwzglPrzeniesionychNadg = value;
                    DefWnioskuSchema.UwzglPrzeniesionychNadgAfterEdit?.Invoke(this);
                }
            }

            [Caption("AddPracownicy")]
            public bool AddPracownicy
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.AddPracownicy;
                }
                set
                {
                    // AddPracownicy goes through the same hook, edit and store sequence as the
                    // other booleans.
                    DefWnioskuSchema.AddPracownicyBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.AddPracownicy = value;
                    DefWnioskuSchema.AddPracownicyAfterEdit?.Invoke(this);
                }
            }

            [Caption("ZadaniowyPracownikWniosek")]
            public bool ZadaniowyPracownikWniosek
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.ZadaniowyPracownikWniosek;
                }
                set
                {
                    DefWnioskuSchema.ZadaniowyPracownikWniosekBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.ZadaniowyPracownikWniosek = value;
                    DefWnioskuSchema.ZadaniowyPracownikWniosekAfterEdit?.Invoke(this);
                }
            }

            [Caption("WyswietlaniePrzyczyn")]
            public bool WyswietlaniePrzyczyn
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.WyswietlaniePrzyczyn;
                }
                set
                {
                    DefWnioskuSchema.WyswietlaniePrzyczynBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.WyswietlaniePrzyczyn = value;
                    DefWnioskuSchema.WyswietlaniePrzyczynAfterEdit?.Invoke(this);
                }
            }

            [Caption("TypEtatu")]
            public dorbenor.timetracking.Enums.TypEtatu TypEtatu
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TypEtatu;
                }
                set
                {
                    // Enum settings are stored as given, and Load reads them back through an int
                    // cast.
                    DefWnioskuSchema.TypEtatuBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TypEtatu = value;
                    DefWnioskuSchema.TypEtatuAfterEdit?.Invoke(this);
                }
            }

            [Caption("TypPrzeniesieniaNadgodzin")]
            public dorbenor.timetracking.Enums.TypPrzeniesieniaNadgodzin TypPrzeniesieniaNadgodzin
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TypPrzeniesieniaNadgodzin;
                }
                set
                {
                    DefWnioskuSchema.TypPrzeniesieniaNadgodzinBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TypPrzeniesieniaNadgodzin = value;
                    DefWnioskuSchema.TypPrzeniesieniaNadgodzinAfterEdit?.Invoke(this);
                }
            }

            [Caption("TypRejestracjiNadgodzin")]
            public dorbenor.timetracking.Enums.TypRejestracjiNadgodzin TypRejestracjiNadgodzin
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TypRejestracjiNadgodzin;
                }
                set
                {
                    DefWnioskuSchema.TypRejestracjiNadgodzinBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TypRejestracjiNadgodzin = value;
                    DefWnioskuSchema.TypRejestracjiNadgodzinAfterEdit?.Invoke(this);
                }
            }

            [Caption("TypRejestracjiCzasu")]
            public dorbenor.timetracking.Enums.TypRejestracjiCzasu TypRejestracjiCzasu
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.TypRejestracjiCzasu;
                }
                set
                {
                    DefWnioskuSchema.TypRejestracjiCzasuBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.TypRejestracjiCzasu = value;
                    DefWnioskuSchema.TypRejestracjiCzasuAfterEdit?.Invoke(this);
                }
            }

            [Caption("RodzajWnioskuDwss")]
            public dorbenor.timetracking.Enums.RodzajWnioskuDwss RodzajWnioskuDwss
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.RodzajWnioskuDwss;
                }
                set
                {
                    DefWnioskuSchema.RodzajWnioskuDwssBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.RodzajWnioskuDwss = value;
                    DefWnioskuSchema.RodzajWnioskuDwssAfterEdit?.Invoke(this);
                }
            }

            [Caption("RozszezonePowiadomia")]
            public dorbenor.timetracking.Enums.RozszerzonePowiadomienia RozszezonePowiadomia
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.RozszezonePowiadomia;
                }
                set
                {
                    // The property keeps the record field's name RozszezonePowiadomia, while its
                    // type is RozszerzonePowiadomienia; the caption repeats the field name.
                    DefWnioskuSchema.RozszezonePowiadomiaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.RozszezonePowiadomia = value;
                    DefWnioskuSchema.RozszezonePowiadomiaAfterEdit?.Invoke(this);
                }
            }

            [Caption("RozszezonePowiadomiaMail")]
            public dorbenor.timetracking.Enums.WniosekPowiadomieMail RozszezonePowiadomiaMail
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.RozszezonePowiadomiaMail;
                }
                set
                {
                    // The last setter stores a WniosekPowiadomieMail value and runs the last
                    // AfterEdit hook pair of the schema.
                    DefWnioskuSchema.RozszezonePowiadomiaMailBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null);
                    record.RozszezonePowiadomiaMail = value;
                    DefWnioskuSchema.RozszezonePowiadomiaMailAfterEdit?.Invoke(this);
                }
            }

            [ChildTable("DefWnioskuKalendarz", "dorbenor.timetracking.Core.DefWnioskuKalendarz", "DefWniosku")]
            public SubTable<dorbenor.timetracking.Core.DefWnioskuKalendarz> DefWnioskuKalendarz
            {
                // Each read calls CreateSubTable on the WgDefWniosku key of DefWnioskiKal, passing
                // this row, and nothing is cached in this class. The ChildTable attribute names
                // DefWniosku as the child column pointing back here.
                get { return (SubTable<dorbenor.timetracking.Core.DefWnioskuKalendarz>)((Key)Module.DefWnioskiKal.WgDefWniosku).CreateSubTable(this); }
            }

            [ChildTable("DefObiegowkaElem", "dorbenor.timetracking.Core.DefObiegowkaElem", "Definicja")]
            public SubTable<dorbenor.timetracking.Core.DefObiegowkaElem> DefObiegowkaElem
            {
                // Same pattern over DefObiegowElems through its WgDefinicja key; here the child
                // column named in the attribute is Definicja.
                get { return (SubTable<dorbenor.timetracking.Core.DefObiegowkaElem>)((Key)Module.DefObiegowElems.WgDefinicja).CreateSubTable(this); }
            }

            [Browsable(false)]
            public new dorbenor.timetracking.Core.DefWnioski Table
            {
                // Hides base.Table with the concrete table type. The cast throws if the row
                // belongs to a table of another class.
                get { return (dorbenor.timetracking.Core.DefWnioski)base.Table; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                // Goes through Table, so Table.Module is dereferenced and a null Table would throw
                // NullReferenceException.
                get { return (TimeTrackingCoreModule)Table.Module; }
            }

            protected override TableInfo TableInfo
            {
                // Reports the module-level DefWnioskiTableInfo as this row's table metadata.
                get { return TimeTrackingCoreModule.DefWnioskiTableInfo; }
            }

            public sealed override AccessRights GetObjectRight()
            {
                // CalcObjectRight gives the starting rights, and the hook may change them by ref.
                // The method is sealed, so subclasses can adjust rights only through the hook or
                // CalcObjectRight.
                AccessRights rights = CalcObjectRight();
                DefWnioskuSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override AccessRights GetParentsObjectRight()
            {
                // Same two-step calculation for the rights that come from parent rows, with a
                // separate hook slot.
                AccessRights rights = CalcParentsObjectRight();
                DefWnioskuSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // Starts from false, and only the OnCalcReadOnly hook can turn it to true. Unlike
                // the rights methods, this override is not sealed.
                bool result = default(bool);
                DefWnioskuSchema.OnCalcReadOnly?.Invoke(this, ref result);
                return result;
            }

            /// <summary>
            /// Verifier for the required Symbol. The setter maps null to "" and trims trailing
            /// whitespace, so IsNullOrEmpty also catches input that held only spaces.
            /// </summary>
            class SymbolRequiredVerifier : RequiredVerifier
            {
                internal SymbolRequiredVerifier(IRow row) : base(row, "Symbol") { }

                protected override bool IsValid()
                {
                    // Reads through the Symbol property, so the check uses the value at
                    // verification time, not the value when the verifier was created.
                    return !string.IsNullOrEmpty(((DefWnioskuRow)Row).Symbol);
                }
            }

            protected override void OnAdded()
            {
                base.OnAdded();
                // Registered only when a row is added, after base.OnAdded. OnLoaded registers no
                // verifier, so loaded rows are not checked by it here.
                Session.Verifiers.Add(new SymbolRequiredVerifier(this));
                // The hook runs after the verifier is in place, so a handler that sets Symbol
                // affects what the verifier later sees.
                DefWnioskuSchema.OnAdded?.Invoke(this);
            }

            protected override void OnLoaded()
            {
                base.OnLoaded();
                // The hook runs after base.OnLoaded, for rows read from storage rather than added.
                DefWnioskuSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                // Called when editing starts, with the base method first.
                DefWnioskuSchema.OnEditing?.Invoke(this);
            }

            protected override void OnDeleting()
            {
                base.OnDeleting();
                // The hook runs after base.OnDeleting and before the row is deleted; OnDeleted
                // handles the moment afterwards.
                DefWnioskuSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                // The hook runs after base.OnDeleted.
                DefWnioskuSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                // The hook runs after base.OnRepacked.
                DefWnioskuSchema.OnRepacked?.Invoke(this);
            }
        }

        public abstract partial class DefWnioskuTable : GuidedTable
        {
            public DefWnioskuTable.WgSymbolKey WgSymbol
            {
                // Fetches the key from Session.Keys by keyInfoDefWnioskuWgSymbol, the same key
                // info the Symbol setter passes to ResyncSet, and casts it to WgSymbolKey.
                get { return (DefWnioskuTable.WgSymbolKey)Session.Keys[keyInfoDefWnioskuWgSymbol]; }
            }

            public DefWnioskuTable.WgDefWfWorkflowKey WgDefWfWorkflow
            {
                // Fetches the key by keyInfoDefWnioskuWgDefWfWorkflow, the key info the
                // DefWfWorkflow setter resyncs.
                get { return (DefWnioskuTable.WgDefWfWorkflowKey)Session.Keys[keyInfoDefWnioskuWgDefWfWorkflow]; }
            }

            [Browsable(false)]
            public new TimeTrackingCoreModule Module
            {
                // Casts base.Module to the concrete module type; DefWnioskuRow.Module reaches the
                // same object through this table.
                get { return (TimeTrackingCoreModule)base.Module; }
            }

            public IQueryable<dorbenor.timetracking.Core.DefWniosku> AsQuery()
            {
                // Typed LINQ entry point over this table's rows as DefWniosku.
                return AsQuery<dorbenor.timetracking.Core.DefWniosku>();
            }

            public new dorbenor.timetracking.Core.DefWniosku this[int id]
            {
                // Each indexer forwards to the base lookup and casts the result to DefWniosku.
                get { return (dorbenor.timetracking.Core.DefWniosku)base[id]; }
            }

            public new dorbenor.timetracking.Core.DefWniosku[] this[int[] ids]
            {
                // The array cast succeeds only if the base indexer returns an array whose runtime
                // type is DefWniosku[].
                get { return (dorbenor.timetracking.Core.DefWniosku[])base[ids]; }
            }

            public new dorbenor.timetracking.Core.DefWniosku this[Guid guid]
            {
                get { return (dorbenor.timetracking.Core.DefWniosku)base[guid]; }
            }

            /// <summary>
            /// Ignores creator and returns a new DefWniosku. That concrete class is what every
            /// typed accessor here casts to.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new dorbenor.timetracking.Core.DefWniosku();
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // Each name is preceded by divider. With "," the text starts
                // ",Guid,Symbol,Nazwa,NazwaEn", followed by the Numeracja names, matching the
                // order Load reads.
                names.Append(divider);
                names.Append("Guid");
                names.Append(divider);
                names.Append("Symbol");
                names.Append(divider);
                names.Append("Nazwa");
                names.Append(divider);
                names.Append("NazwaEn");
                // The nested numbering record appends its own names, receiving divider +
                // "Numeracja" as its divider; with "," that is ",Numeracja".
                Soneta.Core.CoreModule.DefinicjaNumeracjiRecord.PrepareNames(names, divider + "Numeracja");
                names.Append(divider);
                names.Append("TypDefinicji");
                names.Append(divider);
                names.Append("DefWfWorkflow");
                names.Append(divider);
                names.Append("CzyMailKierownik");
                names.Append(divider);
                names.Append("CzyMailPracownik");
                names.Append(divider);
                // The six MemoText properties appear neither in this list nor in Load. The string
                // columns go straight from CzyMailPracownik to TematKieroDoAkc.
                names.Append("TematKieroDoAkc");
                names.Append(divider);
                names.Append("NazwaZaakceptowany");
                names.Append(divider);
                names.Append("NazwaOdrzucony");
                names.Append(divider);
                names.Append("TrescOswiadczenia");
                names.Append(divider);
                // The seventeen boolean names follow, in exactly the order Load reads the
                // booleans.
                names.Append("WyswietlanieKomentarzy");
                names.Append(divider);
                names.Append("KomentarzDoAkceptacji");
                names.Append(divider);
                names.Append("KomentarzOdrzuc");
                names.Append(divider);
                names.Append("KomentarzAkceptacja");
                names.Append(divider);
                names.Append("KomentarzDoAkceptacjiAnulowanie");
                names.Append(divider);
                names.Append("KomentarzOdrzucAnulowanie");
                names.Append(divider);
                names.Append("KomentarzAkceptacjaAnulowanie");
                names.Append(divider);
                names.Append("KomentarzDoPoprawy");
                names.Append(divider);
                names.Append("KomentarzProsbaDoAkceptacja");
                names.Append(divider);
                names.Append("KomentarzProsbaAkceptacja");
                names.Append(divider);
                names.Append("KomentarzProsbaOdrzucona");
                names.Append(divider);
                names.Append("DodatkowaAkceptacja");
                names.Append(divider);
                names.Append("UwzglPrzeniesionychNadg");
                names.Append(divider);
                names.Append("AddPracownicy");
                names.Append(divider);
                names.Append("ZadaniowyPracownikWniosek");
                names.Append(divider);
                names.Append("WyswietlaniePrzyczyn");
                names.Append(divider);
                names.Append("TypEtatu");
                names.Append(divider);
                names.Append("TypPrzeniesieniaNadgodzin");
                names.Append(divider);
                names.Append("TypRejestracjiNadgodzin");
                names.Append(divider);
                names.Append("TypRejestracjiCzasu");
                names.Append(divider);
                names.Append("RodzajWnioskuDwss");
                names.Append(divider);
                names.Append("RozszezonePowiadomia");
                names.Append(divider);
                // The list ends with the seven enum columns, in Load's order.
                names.Append("RozszezonePowiadomiaMail");
            }

            /// <summary>
            /// Key over the Symbol column, looked up by string through its indexer.
            /// </summary>
            public class WgSymbolKey : Key<dorbenor.timetracking.Core.DefWniosku>
            {
                internal WgSymbolKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is the trimmed Symbol. Values set through the row setter are
                    // already trimmed, so for them this is the stored text.
                    return new object[] { ((DefWnioskuRecord)rec).Symbol.TrimEnd() };
                }

                public dorbenor.timetracking.Core.DefWniosku this[string symbol]
                {
                    // Passes the symbol to Find as given and casts the result to DefWniosku.
                    get { return (dorbenor.timetracking.Core.DefWniosku)Find(symbol); }
                }
            }

            public class WgDefWfWorkflowKey : Key<dorbenor.timetracking.Core.DefWniosku>
            {
                internal WgDefWfWorkflowKey(Table table) : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The key value is the raw IRow held in the record, not the WFDefinition that
                    // the row property resolves.
                    return new object[] { ((DefWnioskuRecord)rec).DefWfWorkflow };
                }

                public dorbenor.timetracking.Core.DefWniosku this[Soneta.Workflow.Config.WFDefinition defwfworkflow]
                {
                    // Looks up the request definition whose DefWfWorkflow equals the given
                    // WFDefinition, casting the found row to DefWniosku.
                    get { return (dorbenor.timetracking.Core.DefWniosku)Find(defwfworkflow); }
                }
            }
        }
    }
}
