// Stand-in for the host framework: Soneta.Web.Business.Kadry, who is whose superior. The standard structure is the
// employees' feature "Kierownik" (an employee's manager); PodwladniKalkulator follows it. An organisational structure
// (StrukturaOrganizacyjna) is a tree of elements in memory, each with a manager and members; none is defined unless the
// host builds one.

using System.Collections;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;

namespace Soneta.Web.Business.Kadry
{
    using Session = global::Soneta.Business.Session;

    public enum TypPracownika
    {
        Pracownik,
        Wlasciciel,
        Zleceniobiorca,
    }

    /// <summary>A subordinate as the calculators list them.</summary>
    public partial class Podwladny
    {
        public Podwladny(Pracownik pracownik)
        {
            Pracownik = pracownik;
        }

        public Pracownik Pracownik { get; }

        public string Kod => RowValues.Member(Pracownik, "Kod") as string ?? "";

        public string Nazwa => Pracownik?.ToString() ?? "";

        public static int ComparePodwladny(Podwladny a, Podwladny b) => string.Compare(a?.Nazwa, b?.Nazwa, StringComparison.CurrentCultureIgnoreCase);

        public override string ToString() => Nazwa;
    }

    /// <summary>The subordinates of an employee by the "Kierownik" feature (direct and further down), the employee first.</summary>
    public partial class PodwladniKalkulator
    {
        private List<Podwladny> podwladni;

        public PodwladniKalkulator(Session session, Pracownik przełożony)
        {
            Session = session;
            Przełożony = przełożony;
        }

        public PodwladniKalkulator(Session session, int przełożonyId) : this(session, (Pracownik)(object)session?.Tables["Pracownicy"]?[przełożonyId])
        {
        }

        public Session Session { get; }
        public Pracownik Przełożony { get; }

        public List<Podwladny> Podwladni => podwladni ??= Load();

        public bool JestKierownikiem => Podwladni.Count > 1;

        private List<Podwladny> Load()
        {
            var result = new List<Podwladny>();
            if (Przełożony == null)
                return result;
            var all = ((IEnumerable)Session?.Tables["Pracownicy"])?.OfType<Row>().ToList() ?? new List<Row>();
            var found = new List<object> { Przełożony };
            for (int i = 0; i < found.Count; i++)
                found.AddRange(all.Where(p => Equals(p.Features?["Kierownik"], found[i]) && !found.Contains(p)));
            result.Add(new Podwladny(Przełożony));
            result.AddRange(found.Skip(1).Cast<Pracownik>().Select(p => new Podwladny(p)).OrderBy(p => p.Nazwa));
            return result;
        }
    }

    /// <summary>An object that can be linked to elements of a structure (an employee).</summary>
    public partial interface IŹródłoPowiązaniaStrukturyOrganizacyjnej
    {
    }

    public partial class ElementStrukturyOrganizacyjnej
    {
        public ElementStrukturyOrganizacyjnej(StrukturaOrganizacyjna struktura, string nazwa, ElementStrukturyOrganizacyjnej parent)
        {
            Struktura = struktura;
            Nazwa = nazwa;
            Parent = parent;
        }

        public StrukturaOrganizacyjna Struktura { get; }
        public string Nazwa { get; }
        public ElementStrukturyOrganizacyjnej Parent { get; }
        public object Kierownik { get; set; }
        public List<object> Członkowie { get; } = new List<object>();

        public override string ToString() => Nazwa;
    }

    /// <summary>A link of an object (Zrodlo) to an element of a structure.</summary>
    public partial class PowiązanieStrukturyOrganizacyjnej
    {
        internal PowiązanieStrukturyOrganizacyjnej(int id, ElementStrukturyOrganizacyjnej element, object zrodlo)
        {
            ID = id;
            Element = element;
            Zrodlo = zrodlo;
        }

        public int ID { get; }
        public ElementStrukturyOrganizacyjnej Element { get; }
        public object Zrodlo { get; }
    }

    public partial class StrukturaOrganizacyjna
    {
        public StrukturaOrganizacyjna(string nazwa)
        {
            Nazwa = nazwa;
        }

        public string Nazwa { get; }
        public List<ElementStrukturyOrganizacyjnej> Elementy { get; } = new List<ElementStrukturyOrganizacyjnej>();

        public ElementStrukturyOrganizacyjnej Dodaj(string nazwa, ElementStrukturyOrganizacyjnej parent, object kierownik)
        {
            var element = new ElementStrukturyOrganizacyjnej(this, nazwa, parent) { Kierownik = kierownik };
            Elementy.Add(element);
            return element;
        }

        /// <summary>The links of an object to the elements (as manager or member), numbered in the order of the elements.</summary>
        public IEnumerable<PowiązanieStrukturyOrganizacyjnej> Powiązania(object zrodlo) =>
            Elementy.Select((e, i) => (e, i)).Where(x => Equals(x.e.Kierownik, zrodlo) || x.e.Członkowie.Contains(zrodlo))
                .Select(x => new PowiązanieStrukturyOrganizacyjnej(x.i + 1, x.e, zrodlo));

        private IEnumerable<ElementStrukturyOrganizacyjnej> Children(ElementStrukturyOrganizacyjnej e, bool direct) =>
            Elementy.Where(c => c.Parent == e).SelectMany(c => direct ? new[] { c } : new[] { c }.Concat(Children(c, false)));

        /// <summary>The superiors of an object: the managers of its elements (of the parent element where it manages one).</summary>
        public IEnumerable Nadrzędne(Date data, object zrodlo, System.Type typ, bool bezpośredni, object filtr) =>
            Elementy.Where(e => e.Członkowie.Contains(zrodlo) || Equals(e.Kierownik, zrodlo))
                .Select(e => Equals(e.Kierownik, zrodlo) ? e.Parent?.Kierownik : e.Kierownik)
                .Where(k => k != null && !Equals(k, zrodlo) && (typ == null || typ.IsInstanceOfType(k))).Distinct().ToList();

        /// <summary>The elements below the ones the object manages (only the next level when bezpośredni).</summary>
        public IEnumerable<ElementStrukturyOrganizacyjnej> PodrzędneWęzły(Date data, object zrodlo, bool bezpośredni, Func<ElementStrukturyOrganizacyjnej, bool> filtr)
        {
            var own = Elementy.Where(e => Equals(e.Kierownik, zrodlo)).ToList();
            return own.Concat(own.SelectMany(e => Children(e, bezpośredni))).Distinct().Where(e => filtr == null || filtr(e)).ToList();
        }

        /// <summary>The subordinates of an object: members and managers of the elements below it.</summary>
        public IEnumerable Podrzędne(FromTo okres, object zrodlo, System.Type typ, bool bezpośredni, object filtr) =>
            PodrzędneWęzły(okres.To, zrodlo, bezpośredni, null)
                .SelectMany(e => e.Członkowie.Append(e.Kierownik))
                .Where(o => o != null && !Equals(o, zrodlo) && (typ == null || typ.IsInstanceOfType(o))).Distinct().ToList();

        public Calculator GetCalculator() => new Calculator();

        public static Func<ElementStrukturyOrganizacyjnej, bool> DopasowanieToFunc(object filtr) => filtr as Func<ElementStrukturyOrganizacyjnej, bool>;

        public override string ToString() => Nazwa;

        public partial class Calculator
        {
            /// <summary>Named filters of elements: none are defined (every element matches).</summary>
            public object GetFilterByName(object zrodlo, string name) => null;
        }
    }

    /// <summary>A set that keeps the first of equal items.</summary>
    public partial class Set<T>
    {
        public Set(IEnumerable<T> items)
        {
            Keys = (items ?? Enumerable.Empty<T>()).Distinct().ToList();
        }

        public ICollection<T> Keys { get; }
    }
}
