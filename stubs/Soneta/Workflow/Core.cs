// Stand-in for the host framework: Soneta.Core (CoreModule with the cost splits, document numbers and addresses as
// sub-records of rows, the document interfaces, small enums and helpers). Plain, in memory, computing from the data.

using System.Text;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Ksiega;
using Soneta.Place;
using Soneta.Types;

[assembly: Module(typeof(Soneta.Core.CoreModule))]

namespace Soneta.Core
{
    public partial class CoreModule : Module
    {
        internal static readonly ModuleInfo moduleInfo = new ModuleInfo(typeof(CoreModule), "Core");
        internal static readonly TableInfo tableInfoDefPodzKosztow = new TableInfo(moduleInfo, "DefPodzKosztow", typeof(DefPodzKosztowTable), typeof(DefinicjaPodzielnikaKosztow));
        internal static readonly TableInfo tableInfoPodzielKosztow = new TableInfo(moduleInfo, "Podzielniki", typeof(PodzielKosztowTable), typeof(PodzielnikKosztow));
        internal static readonly TableInfo tableInfoHistPodzielnikow = new TableInfo(moduleInfo, "HistPodzielnikow", typeof(HistPodzielnikowTable), typeof(HistoriaPodzielnika));
        internal static readonly TableInfo tableInfoElemPodzielnikow = new TableInfo(moduleInfo, "ElemPodzielnikow", typeof(ElemPodzielnikowTable), typeof(ElementPodzielnika));
        internal static readonly KeyInfo keyInfoDefPodzKosztowWgNazwy = new KeyInfo(tableInfoDefPodzKosztow, "WgNazwy", typeof(DefPodzKosztowTable.WgNazwyKey));
        internal static readonly KeyInfo keyInfoPodzielKosztowWgZrodlo = new KeyInfo(tableInfoPodzielKosztow, "WgZrodlo", typeof(PodzielKosztowTable.WgZrodloKey));
        internal static readonly KeyInfo keyInfoHistPodzielnikowWgPodzielnik = new KeyInfo(tableInfoHistPodzielnikow, "WgPodzielnik", typeof(HistPodzielnikowTable.WgPodzielnikKey));
        internal static readonly KeyInfo keyInfoElemPodzielnikowWgHistoria = new KeyInfo(tableInfoElemPodzielnikow, "WgHistoria", typeof(ElemPodzielnikowTable.WgHistoriaKey));

        public CoreModule(Session session) : base(session)
        {
        }

        public static CoreModule GetInstance(ISessionable session) => (CoreModule)session?.Session?.Modules[moduleInfo];

        public DefPodzKosztowTable DefPodzKosztow => (DefPodzKosztowTable)Session.Tables[tableInfoDefPodzKosztow];
        public PodzielKosztowTable PodzielKosztow => (PodzielKosztowTable)Session.Tables[tableInfoPodzielKosztow];
        public HistPodzielnikowTable HistPodzielnikow => (HistPodzielnikowTable)Session.Tables[tableInfoHistPodzielnikow];
        public ElemPodzielnikowTable ElemPodzielnikow => (ElemPodzielnikowTable)Session.Tables[tableInfoElemPodzielnikow];

        // --- Document numbers and addresses: sub-records of a row's record ---

        public class NumerDokumentuRecord : Record
        {
            public string Symbol = "";
            public int Numer;
            public string Pelny = "";

            public override Record Clone() => (NumerDokumentuRecord)MemberwiseClone();

            public override void Load(RecordReader creator)
            {
                Symbol = creator.Read_string() ?? "";
                Numer = creator.Read_int();
                Pelny = creator.Read_string() ?? "";
            }

            public static void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider).Append(".Symbol");
                names.Append(divider).Append(".Numer");
                names.Append(divider).Append(".Pelny");
            }
        }

        public abstract class NumerDokumentuRow : SubRow
        {
            private NumerDokumentuRecord record;

            public void AssignRecord(Record rec)
            {
                record = rec as NumerDokumentuRecord;
            }

            protected NumerDokumentuRecord Rec => record ?? Record as NumerDokumentuRecord ?? (record = new NumerDokumentuRecord());

            protected void Edit()
            {
                GetEdit();
                record = Record as NumerDokumentuRecord ?? record;
            }
        }

        public class DefinicjaNumeracjiRecord : Record
        {
            public string Wzor = "";
            public bool PodczasZapisu;

            public override Record Clone() => (DefinicjaNumeracjiRecord)MemberwiseClone();

            public override void Load(RecordReader creator)
            {
                Wzor = creator.Read_string() ?? "";
                PodczasZapisu = creator.Read_boolean();
            }

            public static void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider).Append(".Wzor");
                names.Append(divider).Append(".PodczasZapisu");
            }
        }

        public abstract class DefinicjaNumeracjiRow : SubRow
        {
            private DefinicjaNumeracjiRecord record;

            public void AssignRecord(Record rec)
            {
                record = rec as DefinicjaNumeracjiRecord;
            }

            protected DefinicjaNumeracjiRecord Rec => record ?? Record as DefinicjaNumeracjiRecord ?? (record = new DefinicjaNumeracjiRecord());

            protected void Edit()
            {
                GetEdit();
                record = Record as DefinicjaNumeracjiRecord ?? record;
            }
        }

        public class AdresRecord : Record
        {
            public string NrDomu = "";
            public string KodPocztowyS = "";
            public string Miejscowosc = "";
            public string Poczta = "";
            public string Gmina = "";
            public string Powiat = "";
            public Wojewodztwa Wojewodztwo;
            public string Kraj = "";
            public string KodKraju = "";

            public override Record Clone() => (AdresRecord)MemberwiseClone();

            public override void Load(RecordReader creator)
            {
                foreach (var field in GetType().GetFields())
                {
                    if (field.FieldType == typeof(string))
                        field.SetValue(this, creator.Read_string() ?? "");
                    else
                        Wojewodztwo = (Wojewodztwa)creator.Read_int();
                }
            }

            public static void PrepareNames(StringBuilder names, string divider)
            {
                foreach (var field in typeof(AdresRecord).GetFields())
                    names.Append(divider).Append('.').Append(field.Name);
            }
        }

        public abstract class AdresRow : SubRow
        {
            private AdresRecord record;

            public void AssignRecord(Record rec)
            {
                record = rec as AdresRecord;
            }

            protected AdresRecord Rec => record ?? Record as AdresRecord ?? (record = new AdresRecord());

            protected void Edit()
            {
                GetEdit();
                record = Record as AdresRecord ?? record;
            }
        }

        // --- Cost splits: a split (PodzielnikKosztow) of a source row, its history, the elements of each history entry ---

        public class DefinicjaPodzielnikaKosztowRecord : GuidedRecord
        {
            public string Nazwa = "";
        }

        public abstract class DefinicjaPodzielnikaKosztowRow : GuidedRow
        {
            private DefinicjaPodzielnikaKosztowRecord record;

            protected DefinicjaPodzielnikaKosztowRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoDefPodzKosztow;

            protected override void AssignRecord(Record rec)
            {
                record = (DefinicjaPodzielnikaKosztowRecord)rec;
            }

            public string Nazwa
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Nazwa;
                }
                set
                {
                    GetEdit(record == null);
                    record.Nazwa = value ?? "";
                    if (State != RowState.Detached)
                        ResyncSet(keyInfoDefPodzKosztowWgNazwy);
                }
            }
        }

        public class DefPodzKosztowTable : GuidedTable
        {
            public new DefinicjaPodzielnikaKosztow this[int id] => (DefinicjaPodzielnikaKosztow)base[id];
            public WgNazwyKey WgNazwy => (WgNazwyKey)Session.Keys[keyInfoDefPodzKosztowWgNazwy];

            public class WgNazwyKey : Key<DefinicjaPodzielnikaKosztow>
            {
                internal WgNazwyKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((DefinicjaPodzielnikaKosztowRecord)rec).Nazwa };

                public DefinicjaPodzielnikaKosztow this[string nazwa] => Find(nazwa);
            }
        }

        public class PodzielnikKosztowRecord : GuidedRecord
        {
            public IRow Zrodlo;
            public IRow Definicja;
            public string Nazwa = "";
        }

        public abstract class PodzielnikKosztowRow : GuidedRow
        {
            private PodzielnikKosztowRecord record;

            protected PodzielnikKosztowRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoPodzielKosztow;

            protected override void AssignRecord(Record rec)
            {
                record = (PodzielnikKosztowRecord)rec;
            }

            // The row whose costs are split (an employee, a contract...).
            public IRow Zrodlo
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return GetRowReference(ref record.Zrodlo);
                }
                set
                {
                    GetEdit(record == null);
                    record.Zrodlo = value;
                }
            }

            public DefinicjaPodzielnikaKosztow Definicja
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (DefinicjaPodzielnikaKosztow)GetRowReference(ref record.Definicja);
                }
                set
                {
                    GetEdit(record == null);
                    record.Definicja = value;
                }
            }

            public string Nazwa
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Nazwa;
                }
                set
                {
                    GetEdit(record == null);
                    record.Nazwa = value ?? "";
                }
            }
        }

        public class PodzielKosztowTable : GuidedTable
        {
            public new PodzielnikKosztow this[int id] => (PodzielnikKosztow)base[id];
            public WgZrodloKey WgZrodlo => (WgZrodloKey)Session.Keys[keyInfoPodzielKosztowWgZrodlo];

            public class WgZrodloKey : Key<PodzielnikKosztow>
            {
                internal WgZrodloKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((PodzielnikKosztowRecord)rec).Zrodlo, row.ID };

                // The splits of a source row (what IZrodloPodzielnikaKosztow.Podzielniki gives).
                public SubTable<PodzielnikKosztow> this[IRow zrodlo] => new SubTable<PodzielnikKosztow>(this, zrodlo);
            }
        }

        public class HistoriaPodzielnikaRecord : GuidedRecord
        {
            public IRow Podzielnik;
            public FromTo Aktualnosc;
        }

        public abstract class HistoriaPodzielnikaRow : GuidedRow
        {
            private HistoriaPodzielnikaRecord record;

            protected HistoriaPodzielnikaRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoHistPodzielnikow;

            protected override void AssignRecord(Record rec)
            {
                record = (HistoriaPodzielnikaRecord)rec;
            }

            public PodzielnikKosztow Podzielnik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (PodzielnikKosztow)GetRowReference(ref record.Podzielnik);
                }
                set
                {
                    GetEdit(record == null);
                    record.Podzielnik = value;
                }
            }

            public FromTo Aktualnosc
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Aktualnosc;
                }
                set
                {
                    GetEdit(record == null);
                    record.Aktualnosc = value;
                }
            }
        }

        public class HistPodzielnikowTable : GuidedTable
        {
            public new HistoriaPodzielnika this[int id] => (HistoriaPodzielnika)base[id];
            public WgPodzielnikKey WgPodzielnik => (WgPodzielnikKey)Session.Keys[keyInfoHistPodzielnikowWgPodzielnik];

            public class WgPodzielnikKey : Key<HistoriaPodzielnika>
            {
                internal WgPodzielnikKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((HistoriaPodzielnikaRecord)rec).Podzielnik, ((HistoriaPodzielnikaRecord)rec).Aktualnosc.From };
            }
        }

        public class ElementPodzielnikaRecord : GuidedRecord
        {
            public IRow Historia;
            public double Wspolczynnik;
            public IRow ElementPodzialowy;
        }

        public abstract class ElementPodzielnikaRow : GuidedRow
        {
            private ElementPodzielnikaRecord record;

            protected ElementPodzielnikaRow() : base(true)
            {
            }

            protected override TableInfo TableInfo => tableInfoElemPodzielnikow;

            protected override void AssignRecord(Record rec)
            {
                record = (ElementPodzielnikaRecord)rec;
            }

            public HistoriaPodzielnika Historia
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (HistoriaPodzielnika)GetRowReference(ref record.Historia);
                }
                set
                {
                    GetEdit(record == null);
                    record.Historia = value;
                }
            }

            // The weight of the element (the elements of one history entry are split in proportion to their weights).
            public double Wspolczynnik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.Wspolczynnik;
                }
                set
                {
                    GetEdit(record == null);
                    record.Wspolczynnik = value;
                }
            }

            // The dictionary element the costs go to.
            public IElementSlownika ElementPodzialowy
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (IElementSlownika)GetRowReference(ref record.ElementPodzialowy);
                }
                set
                {
                    GetEdit(record == null);
                    record.ElementPodzialowy = value as IRow;
                }
            }
        }

        public class ElemPodzielnikowTable : GuidedTable
        {
            public new ElementPodzielnika this[int id] => (ElementPodzielnika)base[id];
            public WgHistoriaKey WgHistoria => (WgHistoriaKey)Session.Keys[keyInfoElemPodzielnikowWgHistoria];

            public class WgHistoriaKey : Key<ElementPodzielnika>
            {
                internal WgHistoriaKey(Table table) : base(table)
                {
                }

                protected override object[] GetData(Row row, Record rec) => new object[] { ((ElementPodzielnikaRecord)rec).Historia, row.ID };

                public SubTable<ElementPodzielnika> this[HistoriaPodzielnika historia] => new SubTable<ElementPodzielnika>(this, historia);
            }
        }
    }

    // The number of a document: a symbol (with "*" where the running number goes) and the number.
    public partial class NumerDokumentu : CoreModule.NumerDokumentuRow
    {
        public const string Marker = "*";

        public string Symbol
        {
            get => Rec.Symbol;
            set
            {
                Edit();
                Rec.Symbol = value ?? "";
                if (Rec.Numer == 0)
                    Rec.Numer = NextNumber();
                Rec.Pelny = Compose(Rec.Symbol, Rec.Numer);
            }
        }

        public int Numer
        {
            get => Rec.Numer;
            set
            {
                Edit();
                Rec.Numer = value;
                Rec.Pelny = Compose(Rec.Symbol, Rec.Numer);
            }
        }

        public string NumerPelny => string.IsNullOrEmpty(Rec.Pelny) ? Compose(Rec.Symbol, Rec.Numer) : Rec.Pelny;

        private static string Compose(string symbol, int numer)
        {
            var n = numer == 0 ? "" : numer.ToString();
            if (string.IsNullOrEmpty(symbol))
                return n;
            return symbol.Contains(Marker) ? symbol.Replace(Marker, n) : symbol + n;
        }

        // The next number for the symbol among the rows of the parent's table (each row's record holds its number's sub-record).
        private int NextNumber()
        {
            if (Parent is not Row parent || parent.Table == null)
                return 0;
            int max = 0;
            foreach (Row row in parent.Table)
            {
                if (row != parent && row.GetFieldValue(Name) is CoreModule.NumerDokumentuRecord other && other.Symbol == Rec.Symbol)
                    max = Math.Max(max, other.Numer);
            }
            return max + 1;
        }

        public override string ToString() => NumerPelny;
    }

    // The numbering pattern of a document definition: items separated by '/', each an expression on the document
    // ("Definicja.Symbol", "Data.Year:4" = width 4) or "*" where the running number goes.
    public partial class DefinicjaNumeracji : CoreModule.DefinicjaNumeracjiRow, IEnumerable<string>
    {
        public string Wzor
        {
            get => Rec.Wzor;
            set
            {
                Edit();
                Rec.Wzor = value ?? "";
            }
        }

        // The number is given when the document is saved (not when it is made).
        public bool PodczasZapisu
        {
            get => Rec.PodczasZapisu;
            set
            {
                Edit();
                Rec.PodczasZapisu = value;
            }
        }

        public IEnumerable<string> Items => (Wzor ?? "").Split('/');

        // True when the pattern reads the field (the first part of an item's expression).
        public bool IsComponent(string component)
            => Items.Select(i => i.Split(':')[0]).Any(e => string.Equals(e, component, StringComparison.OrdinalIgnoreCase)
                || e.StartsWith(component + ".", StringComparison.OrdinalIgnoreCase));

        public IEnumerator<string> GetEnumerator() => Items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        public override string ToString() => Wzor;
    }

    public partial class Adres : CoreModule.AdresRow
    {
        private void Set(Action<CoreModule.AdresRecord> set)
        {
            Edit();
            set(Rec);
        }

        public string NrDomu { get => Rec.NrDomu; set => Set(r => r.NrDomu = value ?? ""); }
        public string KodPocztowyS { get => Rec.KodPocztowyS; set => Set(r => r.KodPocztowyS = value ?? ""); }
        public string Miejscowosc { get => Rec.Miejscowosc; set => Set(r => r.Miejscowosc = value ?? ""); }
        public string Poczta { get => Rec.Poczta; set => Set(r => r.Poczta = value ?? ""); }
        public string Gmina { get => Rec.Gmina; set => Set(r => r.Gmina = value ?? ""); }
        public string Powiat { get => Rec.Powiat; set => Set(r => r.Powiat = value ?? ""); }
        public Wojewodztwa Wojewodztwo { get => Rec.Wojewodztwo; set => Set(r => r.Wojewodztwo = value); }
        public string Kraj { get => Rec.Kraj; set => Set(r => r.Kraj = value ?? ""); }
        public string KodKraju { get => Rec.KodKraju; set => Set(r => r.KodKraju = value ?? ""); }

        public void Clear() => Set(r =>
        {
            foreach (var field in typeof(CoreModule.AdresRecord).GetFields())
            {
                if (field.FieldType == typeof(string))
                    field.SetValue(r, "");
            }
            r.Wojewodztwo = Wojewodztwa.NieWybrane;
        });

        public override string ToString()
            => string.Join(", ", new[] { NrDomu, (KodPocztowyS + " " + Miejscowosc).Trim() }.Where(s => s != ""));
    }

    public enum Wojewodztwa
    {
        NieWybrane = 0,
        Dolnośląskie, KujawskoPomorskie, Lubelskie, Lubuskie, Łódzkie, Małopolskie, Mazowieckie, Opolskie,
        Podkarpackie, Podlaskie, Pomorskie, Śląskie, Świętokrzyskie, WarmińskoMazurskie, Wielkopolskie, Zachodniopomorskie,
    }

    public partial class DefinicjaPodzielnikaKosztow : CoreModule.DefinicjaPodzielnikaKosztowRow
    {
        public override string ToString() => Nazwa;
    }

    public partial class PodzielnikKosztow : CoreModule.PodzielnikKosztowRow
    {
        public PodzielnikKosztow()
        {
        }

        public PodzielnikKosztow(IZrodloPodzielnikaKosztow zrodlo)
        {
            Zrodlo = zrodlo;
        }

        // The first history entry (from the beginning of time) is made with the split.
        protected override void OnAdded()
        {
            base.OnAdded();
            if (!Historia.Any())
            {
                var first = new HistoriaPodzielnika(this) { Aktualnosc = FromTo.All };
                CoreModule.GetInstance(this).HistPodzielnikow.AddRow(first);
            }
        }

        public HistoriaPodzielnikaSubTable Historia => new HistoriaPodzielnikaSubTable(this);

        public HistoriaPodzielnika Last => Historia.LastOrDefault();

        public HistoriaPodzielnika this[Date date] => Historia.LastOrDefault(h => h.Aktualnosc.From <= date) ?? Historia.FirstOrDefault();

        public override string ToString() => Nazwa;
    }

    public class HistoriaPodzielnikaSubTable : SubTable<HistoriaPodzielnika>
    {
        private readonly PodzielnikKosztow podzielnik;

        internal HistoriaPodzielnikaSubTable(PodzielnikKosztow podzielnik)
            : base(CoreModule.GetInstance(podzielnik).HistPodzielnikow.WgPodzielnik, podzielnik)
        {
            this.podzielnik = podzielnik;
        }

        // A new history entry from the day; the entry before it ends the day before. The caller adds it to the session.
        public HistoriaPodzielnika Update(Date from)
        {
            var previous = podzielnik[from];
            if (previous != null && previous.Aktualnosc.From < from)
                previous.Aktualnosc = new FromTo(previous.Aktualnosc.From, from - 1);
            return new HistoriaPodzielnika(podzielnik) { Aktualnosc = new FromTo(from, previous?.Aktualnosc.To ?? Date.MaxValue) };
        }
    }

    public partial class HistoriaPodzielnika : CoreModule.HistoriaPodzielnikaRow
    {
        public HistoriaPodzielnika()
        {
        }

        public HistoriaPodzielnika(PodzielnikKosztow podzielnik)
        {
            Podzielnik = podzielnik;
        }

        public SubTable<ElementPodzielnika> Elementy => CoreModule.GetInstance(this).ElemPodzielnikow.WgHistoria[this];
    }

    public partial class ElementPodzielnika : CoreModule.ElementPodzielnikaRow
    {
        public ElementPodzielnika()
        {
        }

        public ElementPodzielnika(HistoriaPodzielnika historia)
        {
            Historia = historia;
        }

        // The share of the element in its history entry.
        public Percent Procent
        {
            get
            {
                var sum = Historia?.Elementy.Sum(e => e.Wspolczynnik) ?? 0;
                return sum == 0 ? new Percent(0m) : new Percent((decimal)(Wspolczynnik / sum));
            }
        }
    }

    // A document of the host (a request, a log...): its number and its definition.
    public interface IDokument : IRow
    {
        NumerDokumentu Numer { get; }
        IDefinicjaDokumentu Definicja { get; }
        RowState State { get; }
    }

    public interface IDokumentRozszerzony : IDokument
    {
    }

    public interface IDefinicjaDokumentu
    {
        DefinicjaNumeracji Numeracja { get; }
        TypDokumentu Typ { get; }
        System.Type TypDokumentu { get; }
        string DomyślnaNumeracja { get; }
    }

    // A row with an automatically numbered text field.
    public interface IPoleAutonumerowane
    {
        string Pole { get; set; }
    }

    public enum TypDokumentu
    {
        Brak = 0,
    }

    public enum ControlEditKind
    {
        Default,
        Memo,
        MemoEdit,
        DropDownList,
    }

    public enum TypKalendarza
    {
        Stały,
        Zmianowy,
    }

    public enum NumeratorInfoType
    {
        First,
        Last,
    }

    public enum NumeratorInfoFields
    {
        KOD,
        NUMER,
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class NumeratorItemAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class NumeratorInfoAttribute : Attribute
    {
        public NumeratorInfoAttribute(NumeratorInfoType type, NumeratorInfoFields fields)
        {
            Type = type;
            Fields = fields;
        }

        public NumeratorInfoType Type { get; }
        public NumeratorInfoFields Fields { get; }
    }

    // Codes of rows: "?" asks for the next free code of a given width.
    public static class GeneratorKodu
    {
        public static string Kod(IRow row, string kod) => kod ?? "";

        public static string Temp(IRow row, string kod) => kod ?? "";

        // Gives the row the next numeric code (zero-padded to length) that is free in the key.
        public static void Generate(IPoleAutonumerowane row, Key key, int length, bool fill)
        {
            int max = 0;
            foreach (var other in key)
            {
                if (other != row && other is IPoleAutonumerowane p && int.TryParse(p.Pole, out var n))
                    max = Math.Max(max, n);
            }
            var next = (max + 1).ToString();
            row.Pole = fill ? next.PadLeft(length, '0') : next;
        }
    }

    public static class PeselTools
    {
        private static readonly int[] weights = { 1, 3, 7, 9, 1, 3, 7, 9, 1, 3 };

        // True for a PESEL with a right check digit.
        public static bool Test(string pesel)
        {
            if (pesel == null || pesel.Length != 11 || !pesel.All(char.IsDigit))
                return false;
            int sum = 0;
            for (int i = 0; i < 10; i++)
                sum += weights[i] * (pesel[i] - '0');
            return (10 - sum % 10) % 10 == pesel[10] - '0';
        }

        // True for a right PESEL that encodes the day of birth.
        public static bool Test(string pesel, Date urodzony)
        {
            if (!Test(pesel))
                return false;
            int yy = int.Parse(pesel.Substring(0, 2)), mm = int.Parse(pesel.Substring(2, 2)), dd = int.Parse(pesel.Substring(4, 2));
            int century = mm / 20;
            int year = yy + century switch { 0 => 1900, 1 => 2000, 2 => 2100, 3 => 2200, _ => 1800 };
            return urodzony.Year == year && urodzony.Month == mm % 20 && urodzony.Day == dd;
        }
    }
}

namespace Soneta.Business
{
    public static class DokumentNumbering
    {
        // Sets the document's number symbol from its definition's numbering pattern (items joined by '/', "*" = the running
        // number, "Path:width" = a value of the document, an int cut or zero-padded to the width); a changed symbol gets the
        // next number. Rows that are not documents, or definitions without a pattern, are left as they are.
        public static void RecalcNumber(this GuidedRow row)
        {
            if (row is not Soneta.Core.IDokument dokument || dokument.Numer == null)
                return;
            var numeracja = dokument.Definicja?.Numeracja;
            if (numeracja == null || string.IsNullOrEmpty(numeracja.Wzor))
                return;
            var parts = new List<string>();
            foreach (var item in numeracja)
            {
                if (item == "")
                    continue;
                if (item[0] == '*')
                {
                    parts.Add(Soneta.Core.NumerDokumentu.Marker);
                    continue;
                }
                var exp = item.Split(':');
                if (!Soneta.Core.PathDescriptorInfo.TryGet(row, exp[0], out var value) || value == null)
                    continue;
                var text = value.ToString();
                if (exp.Length > 1 && value is int && int.TryParse(exp[1], out var width) && text != "")
                    text = text.Length > width ? text.Substring(text.Length - width) : text.PadLeft(width, '0');
                if (text != "")
                    parts.Add(text);
            }
            var symbol = string.Join("/", parts);
            if (!symbol.Contains(Soneta.Core.NumerDokumentu.Marker))
                symbol = symbol == "" ? Soneta.Core.NumerDokumentu.Marker : symbol + "/" + Soneta.Core.NumerDokumentu.Marker;
            if (dokument.Numer.Symbol == symbol)
                return;
            dokument.Numer.Numer = 0;
            dokument.Numer.Symbol = symbol;
        }
    }
}
