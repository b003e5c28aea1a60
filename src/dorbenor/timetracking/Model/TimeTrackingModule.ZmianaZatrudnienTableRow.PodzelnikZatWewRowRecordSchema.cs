/*
 * Defines the stored record, the static event hooks and a required-field check for
 * internal-employment split rows, plus the typed table and the start of the row class for
 * employment-change requests, all on the Soneta Business row/table model. A record is filled by
 * Load, which reads its fields one by one in a fixed order from a RecordReader. The schema class
 * collects handlers in static multicast delegates, and row code reads those delegates when a field
 * or the row's state changes. The table hands out typed keys and indexers over ZmianaZatrudnien
 * rows and builds concrete rows through CreateRow. The row's setters run a before-edit hook, then
 * validation, then the record write, and last an after-edit hook.
 */
using System.Text;
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Ksiega;
using Soneta.Types;
using Soneta.Workflow;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule : Module
    {
        public abstract partial class PodzelnikZatWewRow : GuidedRow
        {
            /// <summary>
            /// Required-field check bound to the "Salon" field of a split row; the row counts as
            /// invalid while its Salon is null or an empty string.
            /// </summary>
            private class SalonRequiredVerifier : RequiredVerifier
            {
                /// <summary>
                /// The base verifier receives the row together with the field name "Salon", which
                /// ties this check to that field.
                /// </summary>
                internal SalonRequiredVerifier(IRow row) : base(row, "Salon")
                {
                }

                protected override bool IsValid()
                {
                    // The cast assumes the verified row is a PodzelnikZatWewRow.
                    // String.IsNullOrEmpty does not trim, so a value made only of spaces, such as
                    // "  ", passes the check.
                    return !string.IsNullOrEmpty(((PodzelnikZatWewRow)Row).Salon);
                }
            }
        }

        /// <summary>
        /// Flat data holder for one stored split row. Its fields are public so that Load can assign
        /// them directly.
        /// </summary>
        public sealed class PodzelnikZatWewRecord : GuidedRecord
        {
            /// <summary>
            /// Reference to the owning internal-employment row, which is marked both required and
            /// as a parent-table link.
            /// </summary>
            [Required]
            [ParentTable("ZatrudnienieWewn")]
            public IRow ZatrudnienieWewn;

            /// <summary>
            /// Starts as an empty string rather than null, so a freshly created record fails the
            /// Salon verifier until a real value is set.
            /// </summary>
            [Required]
            [MaxLength(50)]
            public string Salon = "";

            [ParentTable("ElemSlownika")]
            public IRow Kategoria;

            [ParentTable("ElemSlownika")]
            public IRow Podkategoria;

            public Percent Procent;

            public PodzelnikZatWewRecord()
            {
            }

            /// <summary>
            /// MemberwiseClone makes a shallow copy. The clone shares the same referenced row
            /// objects and the same Percent value as the original; the rows themselves are not
            /// duplicated.
            /// </summary>
            public override Record Clone()
            {
                return (PodzelnikZatWewRecord)MemberwiseClone();
            }

            /// <summary>
            /// Fields are read in strict sequence: Guid, parent row, Salon, Kategoria,
            /// Podkategoria, Procent. This order must match the order the reader supplies. Moving
            /// or dropping a line would shift every later value into the wrong field.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                ZatrudnienieWewn = creator.Read_Row(ZatrudnieniaWewnTableInfo);
                Salon = creator.Read_string();
                // Kategoria and Podkategoria are both resolved against the same table name, so
                // each is a reference into one shared table.
                Kategoria = creator.Read_Row("ElemSlownikow");
                Podkategoria = creator.Read_Row("ElemSlownikow");
                Procent = creator.Read_percent();
            }
        }

        /// <summary>
        /// Static registry of handlers for split rows. Each Add method appends with +=, so handlers
        /// added across the process combine into one multicast delegate and run in the order they
        /// were added. No method here removes a handler, and adding the same handler twice makes it
        /// run twice. Each field stays null until its first registration, so callers must invoke it
        /// with a null check.
        /// </summary>
        public static class PodzelnikZatWewSchema
        {
            /// <summary>
            /// BeforeEdit hooks carry the incoming value's type as their second type argument,
            /// which lets them see the value before it is stored. AfterEdit hooks receive only the
            /// row.
            /// </summary>
            internal static RowDelegate<PodzelnikZatWewRow, string> SalonBeforeEdit;
            internal static RowDelegate<PodzelnikZatWewRow> SalonAfterEdit;
            internal static RowDelegate<PodzelnikZatWewRow, ElemSlownika> KategoriaBeforeEdit;
            internal static RowDelegate<PodzelnikZatWewRow> KategoriaAfterEdit;
            internal static RowDelegate<PodzelnikZatWewRow, ElemSlownika> PodkategoriaBeforeEdit;
            internal static RowDelegate<PodzelnikZatWewRow> PodkategoriaAfterEdit;
            internal static RowDelegate<PodzelnikZatWewRow, Percent> ProcentBeforeEdit;
            internal static RowDelegate<PodzelnikZatWewRow> ProcentAfterEdit;
            /// <summary>
            /// These lifecycle hooks take only the row: loaded, added, editing, deleting, deleted
            /// and repacked.
            /// </summary>
            internal static RowDelegate<PodzelnikZatWewRow> OnLoaded;
            internal static RowDelegate<PodzelnikZatWewRow> OnAdded;
            internal static RowDelegate<PodzelnikZatWewRow> OnEditing;
            internal static RowDelegate<PodzelnikZatWewRow> OnDeleting;
            internal static RowDelegate<PodzelnikZatWewRow> OnDeleted;
            internal static RowDelegate<PodzelnikZatWewRow> OnRepacked;
            /// <summary>
            /// Rights and read-only hooks use their own delegate types rather than RowDelegate, so
            /// they must be registered through their matching Add methods.
            /// </summary>
            internal static RowAccessRightsDelegate<PodzelnikZatWewRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<PodzelnikZatWewRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<PodzelnikZatWewRow> OnCalcReadOnly;

            /// <summary>
            /// Using += on a null delegate field leaves just the new handler in it. Each further
            /// call appends another handler to the chain.
            /// </summary>
            public static void AddSalonBeforeEdit(RowDelegate<PodzelnikZatWewRow, string> value)
            {
                SalonBeforeEdit += value;
            }

            public static void AddSalonAfterEdit(RowDelegate<PodzelnikZatWewRow> value)
            {
                SalonAfterEdit += value;
            }

            public static void AddKategoriaBeforeEdit(RowDelegate<PodzelnikZatWewRow, ElemSlownika> value)
            {
                KategoriaBeforeEdit += value;
            }

            public static void AddKategoriaAfterEdit(RowDelegate<PodzelnikZatWewRow> value)
            {
                KategoriaAfterEdit += value;
            }

            public static void AddPodkategoriaBeforeEdit(RowDelegate<PodzelnikZatWewRow, ElemSlownika> value)
            {
                PodkategoriaBeforeEdit += value;
            }

            public static void AddPodkategoriaAfterEdit(RowDelegate<PodzelnikZatWewRow> value)
            {
                PodkategoriaAfterEdit += value;
            }

            public static void AddProcentBeforeEdit(RowDelegate<PodzelnikZatWewRow, Percent> value)
            {
                ProcentBeforeEdit += value;
            }

            public static void AddProcentAfterEdit(RowDelegate<PodzelnikZatWewRow> value)
            {
                ProcentAfterEdit += value;
            }

            public static void AddOnLoaded(RowDelegate<PodzelnikZatWewRow> value)
            {
                OnLoaded += value;
            }

            public static void AddOnAdded(RowDelegate<PodzelnikZatWewRow> value)
            {
                OnAdded += value;
            }

            public static void AddOnEditing(RowDelegate<PodzelnikZatWewRow> value)
            {
                OnEditing += value;
            }

            public static void AddOnDeleting(RowDelegate<PodzelnikZatWewRow> value)
            {
                OnDeleting += value;
            }

            public static void AddOnDeleted(RowDelegate<PodzelnikZatWewRow> value)
            {
                OnDeleted += value;
            }

            public static void AddOnRepacked(RowDelegate<PodzelnikZatWewRow> value)
            {
                OnRepacked += value;
            }

            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<PodzelnikZatWewRow> value)
            {
                OnCalcObjectRight += value;
            }

            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<PodzelnikZatWewRow> value)
            {
                OnCalcParentsObjectRight += value;
            }

            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<PodzelnikZatWewRow> value)
            {
                OnCalcReadOnly += value;
            }
        }

        /// <summary>
        /// Abstract table of employment-change rows. It exposes typed keys taken from the session,
        /// indexers that cast the results of the base lookup, and CreateRow, which builds concrete
        /// rows while data loads.
        /// </summary>
        public abstract class ZmianaZatrudnienTable : GuidedTable
        {
            /// <summary>
            /// Column names that PrepareNames appends after Guid and the nested Numer columns.
            /// Their order here is the order they appear in the names list, so inserting, removing
            /// or reordering an entry changes that list.
            /// </summary>
            private static readonly string[] NamesAfterNumer =
            {
                "Symbol", "Data", "DataAkceptacji", "Definicja", "Wnioskujacy", "Kierownik",
                "KierownikBackup", "KierownikWybrany", "WFWorkflow", "BrakNastepnegoKierownika",
                "StatusWniosku", "Pracownik", "RodzajZatrudnienia", "DataOstatniejAktuazliacji",
                "CzyAktualizacja", "DataAktuazliacji", "Imie", "Nazwisko", "DataUrodzenia", "PESEL",
                "Salon", "Stanowisko", "RodzajUmowy", "OkresZatrudnieniaFrom", "OkresZatrudnieniaTo",
                "WymiarNum", "WymiarDen", "Wydzial", "StawkaValue", "StawkaSymbol", "GodzinowaStawka",
                "StawkaGodzinowaValue", "StawkaGodzinowaSymbol", "PremiaOdValue", "PremiaOdSymbol",
                "PremiaDoValue", "PremiaDoSymbol", "SamochodSluzbowy", "SamochodSluzbowyKwota",
                "SamochodSluzbowyOd"
            };

            protected ZmianaZatrudnienTable()
            {
            }

            /// <summary>
            /// Each Wg* property fetches its key object from the session's key collection by its
            /// key info and casts it. A registration under a different type would surface here as
            /// an InvalidCastException.
            /// </summary>
            public DefinicjaRelation WgDefinicja
            {
                get { return (DefinicjaRelation)Session.Keys[keyInfoZmianaZatrudnienDefinicja]; }
            }

            public WnioskujacyRelation WgWnioskujacy
            {
                get { return (WnioskujacyRelation)Session.Keys[keyInfoZmianaZatrudnienWnioskujacy]; }
            }

            public KierownikRelation WgKierownik
            {
                get { return (KierownikRelation)Session.Keys[keyInfoZmianaZatrudnienKierownik]; }
            }

            public KierownikBackupRelation WgKierownikBackup
            {
                get { return (KierownikBackupRelation)Session.Keys[keyInfoZmianaZatrudnienKierownikBackup]; }
            }

            public KierownikWybranyRelation WgKierownikWybrany
            {
                get { return (KierownikWybranyRelation)Session.Keys[keyInfoZmianaZatrudnienKierownikWybrany]; }
            }

            public WFWorkflowRelation WgWFWorkflow
            {
                get { return (WFWorkflowRelation)Session.Keys[keyInfoZmianaZatrudnienWFWorkflow]; }
            }

            public PracownikRelation WgPracownik
            {
                get { return (PracownikRelation)Session.Keys[keyInfoZmianaZatrudnienPracownik]; }
            }

            public WydzialRelation WgWydzial
            {
                get { return (WydzialRelation)Session.Keys[keyInfoZmianaZatrudnienWydzial]; }
            }

            public WgNumerKey WgNumer
            {
                get { return (WgNumerKey)Session.Keys[keyInfoZmianaZatrudnienWgNumer]; }
            }

            public WgWfWorkflowKey WgWfWorkflow
            {
                get { return (WgWfWorkflowKey)Session.Keys[keyInfoZmianaZatrudnienWgWfWorkflow]; }
            }

            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
            {
                get { return (NumerWgSymboluDokumentuKey)Session.Keys[keyInfoZmianaZatrudnienNumerWgSymboluDokumentu]; }
            }

            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
            {
                get { return (NumerWgNumeruDokumentuKey)Session.Keys[keyInfoZmianaZatrudnienNumerWgNumeruDokumentu]; }
            }

            /// <summary>
            /// Hides base.Module with a cast to the concrete module type, so callers get
            /// TimeTrackingModule members without casting.
            /// </summary>
            public new TimeTrackingModule Module
            {
                get { return (TimeTrackingModule)base.Module; }
            }

            public System.Linq.IQueryable<ZmianaZatrudnien> AsQuery()
            {
                return AsQuery<ZmianaZatrudnien>();
            }

            /// <summary>
            /// The indexers only cast what the base lookup returns. The array version casts the
            /// whole array, so it needs the base to return an array whose runtime type is
            /// ZmianaZatrudnien[]; any other array type throws InvalidCastException.
            /// </summary>
            public new ZmianaZatrudnien this[int id]
            {
                get { return (ZmianaZatrudnien)base[id]; }
            }

            public new ZmianaZatrudnien[] this[int[] ids]
            {
                get { return (ZmianaZatrudnien[])base[ids]; }
            }

            public new ZmianaZatrudnien this[System.Guid guid]
            {
                get { return (ZmianaZatrudnien)base[guid]; }
            }

            /// <summary>
            /// The table calls this whenever it needs a row object. It passes the creator to the
            /// loading constructor, which does not fetch a record.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new ZmianaZatrudnien(creator);
            }

            [Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // Every name is preceded by the divider. With divider "|", the output begins
                // "|Guid", then adds whatever the number record writes using "|Numer" as its
                // divider, then "|Symbol|Data|DataAkceptacji" and so on to "|SamochodSluzbowyOd".
                names.Append(divider);
                names.Append("Guid");
                CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
                foreach (var name in NamesAfterNumer)
                {
                    names.Append(divider);
                    names.Append(name);
                }
            }

            /// <summary>
            /// Key tuple is (Definicja, row ID). Appending the ID keeps tuples distinct when many
            /// rows share a definition. The indexer returns a SubTable of every row whose first key
            /// part equals the given definition. The other *Relation classes that append row.ID
            /// work the same way for their own field.
            /// </summary>
            public class DefinicjaRelation : Key<ZmianaZatrudnien>
            {
                internal DefinicjaRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).Definicja, row.ID };
                }

                public SubTable<ZmianaZatrudnien> this[DefWniosku definicja]
                {
                    get { return new SubTable<ZmianaZatrudnien>(this, definicja); }
                }
            }

            public class WnioskujacyRelation : Key<ZmianaZatrudnien>
            {
                internal WnioskujacyRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).Wnioskujacy, row.ID };
                }

                public SubTable<ZmianaZatrudnien> this[Pracownik wnioskujacy]
                {
                    get { return new SubTable<ZmianaZatrudnien>(this, wnioskujacy); }
                }
            }

            public class KierownikRelation : Key<ZmianaZatrudnien>
            {
                internal KierownikRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).Kierownik, row.ID };
                }

                public SubTable<ZmianaZatrudnien> this[Pracownik kierownik]
                {
                    get { return new SubTable<ZmianaZatrudnien>(this, kierownik); }
                }
            }

            public class KierownikBackupRelation : Key<ZmianaZatrudnien>
            {
                internal KierownikBackupRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).KierownikBackup, row.ID };
                }

                public SubTable<ZmianaZatrudnien> this[Pracownik kierownikbackup]
                {
                    get { return new SubTable<ZmianaZatrudnien>(this, kierownikbackup); }
                }
            }

            public class KierownikWybranyRelation : Key<ZmianaZatrudnien>
            {
                internal KierownikWybranyRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).KierownikWybrany, row.ID };
                }

                public SubTable<ZmianaZatrudnien> this[Pracownik kierownikwybrany]
                {
                    get { return new SubTable<ZmianaZatrudnien>(this, kierownikwybrany); }
                }
            }

            /// <summary>
            /// Unlike the other relations, this key holds only WFWorkflow with no ID, and its
            /// indexer uses Find to return a single row. It therefore treats a workflow as pointing
            /// at one request. WgWfWorkflowKey indexes the same field with the ID added, to list
            /// several.
            /// </summary>
            public class WFWorkflowRelation : Key<ZmianaZatrudnien>
            {
                internal WFWorkflowRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).WFWorkflow };
                }

                public ZmianaZatrudnien this[WFWorkflow wfworkflow]
                {
                    get { return Find(new object[] { wfworkflow }); }
                }
            }

            public class PracownikRelation : Key<ZmianaZatrudnien>
            {
                internal PracownikRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).Pracownik, row.ID };
                }

                public SubTable<ZmianaZatrudnien> this[Pracownik pracownik]
                {
                    get { return new SubTable<ZmianaZatrudnien>(this, pracownik); }
                }
            }

            public class WydzialRelation : Key<ZmianaZatrudnien>
            {
                internal WydzialRelation(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).Wydzial, row.ID };
                }

                public SubTable<ZmianaZatrudnien> this[Wydzial wydzial]
                {
                    get { return new SubTable<ZmianaZatrudnien>(this, wydzial); }
                }
            }

            /// <summary>
            /// Indexes the full document number with trailing spaces removed, plus the ID. A lookup
            /// string should therefore be passed without trailing spaces, for example "AB/5" rather
            /// than "AB/5   ".
            /// </summary>
            public class WgNumerKey : Key<ZmianaZatrudnien>
            {
                internal WgNumerKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
                }

                public SubTable<ZmianaZatrudnien> this[string numer_pelny]
                {
                    get { return new SubTable<ZmianaZatrudnien>(this, numer_pelny); }
                }
            }

            public class WgWfWorkflowKey : Key<ZmianaZatrudnien>
            {
                internal WgWfWorkflowKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).WFWorkflow, row.ID };
                }

                public SubTable<ZmianaZatrudnien> this[WFWorkflow wfworkflow]
                {
                    get { return new SubTable<ZmianaZatrudnien>(this, wfworkflow); }
                }
            }

            /// <summary>
            /// Key tuple is (trimmed symbol, sequence number) with no ID. The one-argument indexer
            /// lists every row with a given symbol, and the two-argument indexer finds the single
            /// row for a symbol and number pair.
            /// </summary>
            public class NumerWgSymboluDokumentuKey : Key<ZmianaZatrudnien>
            {
                internal NumerWgSymboluDokumentuKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    var record = (ZmianaZatrudnienRecord)rec;
                    return new object[] { record.Numer.Symbol.TrimEnd(), record.Numer.Numer };
                }

                public SubTable<ZmianaZatrudnien> this[string symbol]
                {
                    get { return new SubTable<ZmianaZatrudnien>(this, symbol); }
                }

                public ZmianaZatrudnien this[string symbol, int numer]
                {
                    get { return Find(new object[] { symbol, numer }); }
                }
            }

            /// <summary>
            /// Single-part key on the trimmed full number. The indexer looks up one row by that
            /// number through Find.
            /// </summary>
            public class NumerWgNumeruDokumentuKey : Key<ZmianaZatrudnien>
            {
                internal NumerWgNumeruDokumentuKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((ZmianaZatrudnienRecord)rec).Numer.Pelny.TrimEnd() };
                }

                public ZmianaZatrudnien this[string pelny]
                {
                    get { return Find(new object[] { pelny }); }
                }
            }
        }

        [Caption("Zmiana warunków zatrudnienia")]
        public abstract partial class ZmianaZatrudnienRow : GuidedRow, IRowInvoker
        {

            /// <summary>
            /// The Symbol setter rejects values longer than SymbolLength. That limit and the
            /// MaxLength(10) attribute on Symbol must be changed together.
            /// </summary>
            public const int SymbolLength = 10;
            public const int RodzajZatrudnieniaLength = 255;
            public const int ImieLength = 255;
            public const int NazwiskoLength = 255;
            public const int PESELLength = 11;
            public const int SalonLength = 50;
            public const int StanowiskoLength = 255;
            public const int RodzajUmowyLength = 255;

            /// <summary>
            /// Stores the typed record and passes its nested Numer record to the Numer sub-row, so
            /// the two always point into the same data. A null rec casts to null, and record?.Numer
            /// then hands null to the sub-row as well.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                record = (ZmianaZatrudnienRecord)rec;
                ((CoreModule.NumerDokumentuRow)Numer).AssignRecord(record?.Numer);
            }

            private void initializer()
            {
                // Attaches the Numer sub-row to this row under the name "Numer". Both constructors
                // call this before anything else touches Numer.
                Numer.AssignParent(this, "Numer");
            }

            [System.ComponentModel.Description("Informacje o numerze procesu")]
            [System.ComponentModel.Category("Ogólne")]
            public NumerDokumentu Numer { get; } = new NumerDokumentu();

            /// <summary>
            /// Loading path: base(false), and no record is fetched here. The table supplies the
            /// record later through AssignRecord.
            /// </summary>
            protected ZmianaZatrudnienRow(RowCreator creator) : base(false)
            {
                initializer();
            }

            /// <summary>
            /// Path for a new request. GetRecord must run before Definicja is written so that
            /// record is no longer null at that point.
            /// </summary>
            protected ZmianaZatrudnienRow(DefWniosku definicja) : base(true)
            {
                initializer();
                GetRecord();
                record.Definicja = definicja;
            }

            protected override Row PrimaryRow
            {
                // Returns null, so this row names no primary row of its own.
                get { return null; }
            }

            [MaxLength(10)]
            public string Symbol
            {
                get
                {
                    // Lazy load: the first read of a row that has no record yet fetches it before
                    // returning the field.
                    if (record == null)
                        GetRecord();
                    return record.Symbol;
                }
                set
                {
                    // The hook runs before trimming and length checks, so it sees the raw input
                    // and can replace it through ref.
                    ZmianaZatrudnienSchema.SymbolBeforeEdit?.Invoke((ZmianaZatrudnien)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    // The check runs after trimming, so "ABCDEFGHIJ  " becomes ten characters and
                    // passes, while eleven non-space characters throw ValueToLongException. A null
                    // value skips both the trim and the check. Because the throw comes before
                    // GetEdit, a rejected value never reaches the record.
                    if (value != null && value.Length > SymbolLength)
                        throw new ValueToLongException(this, "Symbol", SymbolLength);
                    GetEdit(record == null, false);
                    record.Symbol = value;
                    // Runs only after the value is stored, so handlers read the new Symbol.
                    ZmianaZatrudnienSchema.SymbolAfterEdit?.Invoke((ZmianaZatrudnien)this);
                }
            }

            [System.ComponentModel.Description("Określa date dodania procesu")]
            [System.ComponentModel.Category("Ogólne")]
            [Caption("Data dodania")]
            [Required]
            public Date Data
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Data;
                }
                set
                {
                    // The hook can rewrite the date before validation. Replacing Date.MinValue
                    // with a real date avoids the exception below, and returning Date.MinValue
                    // forces it.
                    ZmianaZatrudnienSchema.DataBeforeEdit?.Invoke((ZmianaZatrudnien)this, ref value);
                    // Date.MinValue stands for an empty date. Setting it breaks the Required rule
                    // on Data, so the setter throws RequiredException before touching the record.
                    if (value == Date.MinValue)
                        throw new RequiredException(this, "Data");
                    GetEdit(record == null, false);
                    record.Data = value;
                    ZmianaZatrudnienSchema.DataAfterEdit?.Invoke((ZmianaZatrudnien)this);
                }
            }
        }
    }
}
