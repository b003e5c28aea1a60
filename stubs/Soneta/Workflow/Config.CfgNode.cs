// Stand-in for the host framework: Soneta.Config, the configuration tree of the database. Nodes (CfgNode) and their
// attributes (CfgAttribute) are rows of BusinessModule.CfgNodes / CfgAttributes, so settings are saved with the session.

using System.Globalization;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Types;

namespace Soneta.Config
{
    public class CfgManager
    {
        private readonly Session session;

        public CfgManager(Session session)
        {
            this.session = session;
        }

        public CfgNode Root => BusinessModule.GetInstance(session).CfgNodes.Root;
    }

    public partial class CfgNode : BusinessModule.CfgNodeRow
    {
        public CfgNode()
        {
        }

        public CfgNode(string name, CfgNodeType type)
        {
            Name = name;
            NodeType = type;
        }

        private BusinessModule Business => BusinessModule.GetInstance(this);

        public IEnumerable<CfgNode> SubNodes => Business.CfgNodes.WgParent[this];

        public IEnumerable<CfgAttribute> Attributes => Business.CfgAttributes.WgNode[this];

        public CfgNode FindSubNode(string name) => FindSubNode(name, false);

        // A child node by name (the flag, create, is not used: nodes are added with AddNode).
        public CfgNode FindSubNode(string name, bool create) => SubNodes.FirstOrDefault(n => n.Name == name);

        public CfgNode AddNode(string name) => AddNode(name, CfgNodeType.Node);

        public CfgNode AddNode(string name, CfgNodeType type)
        {
            var node = new CfgNode(name, type);
            Business.CfgNodes.AddRow(node);
            node.Parent = this;
            return node;
        }

        public CfgAttribute FindAttribute(string name) => FindAttribute(name, false);

        public CfgAttribute FindAttribute(string name, bool create) => Attributes.FirstOrDefault(a => a.Name == name);

        public CfgAttribute AddAttribute<T>(string name, AttributeType type, T value)
        {
            var attribute = new CfgAttribute();
            Business.CfgAttributes.AddRow(attribute);
            attribute.Node = this;
            attribute.Name = name;
            attribute.Type = type;
            attribute.Value = value;
            return attribute;
        }

        public override string ToString() => Parent == null ? Name : Parent + "/" + Name;
    }

    public partial class CfgAttribute : BusinessModule.CfgAttributeRow
    {
        public CfgAttribute()
        {
        }

        // The value, typed by the attribute's type (int, bool, double, Date or string).
        public object Value
        {
            get
            {
                var text = StoredValue;
                if (text == null)
                    return null;
                switch (Type)
                {
                    case AttributeType.TypeInt:
                        return int.Parse(text, CultureInfo.InvariantCulture);
                    case AttributeType.TypeBool:
                        return bool.Parse(text);
                    case AttributeType.TypeDouble:
                        return double.Parse(text, CultureInfo.InvariantCulture);
                    case AttributeType.TypeDate:
                        return Date.Parse(text);
                    default:
                        return text;
                }
            }
            set => StoredValue = value == null ? null : value is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }

        public override string ToString() => Name + "=" + StoredValue;
    }

    // A setting whose value changes over time: values each applying from a day. Made with a session and a path ("A/B/C")
    // the values are the attributes of that node of the tree, named by the day ("yyyy-MM-dd"); made without, in memory.
    public class CfgHistoryNodeProxy
    {
        private readonly Session session;
        private readonly string[] path;
        private readonly SortedList<Date, decimal> memory = new SortedList<Date, decimal>();

        public CfgHistoryNodeProxy()
        {
        }

        public CfgHistoryNodeProxy(Session session, string path)
        {
            this.session = session;
            this.path = (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
        }

        private CfgNode Node(bool create)
        {
            var node = new CfgManager(session).Root;
            foreach (var name in path)
            {
                node = node.FindSubNode(name) ?? (create ? node.AddNode(name) : null);
                if (node == null)
                    return null;
            }
            return node;
        }

        private IEnumerable<KeyValuePair<Date, decimal>> Values
            => session == null ? memory
                : (Node(false)?.Attributes ?? Enumerable.Empty<CfgAttribute>())
                    .Select(a => new KeyValuePair<Date, decimal>(Date.Parse(a.Name), decimal.Parse(a.StoredValue ?? "0", CultureInfo.InvariantCulture)))
                    .OrderBy(v => v.Key);

        // The day from which the value in force on the given day applies (Date.Empty when none).
        public Date FindDateFrom(Date date) => Values.Where(v => v.Key <= date).Select(v => v.Key).LastOrDefault();

        // The value in force on the day (0 when none).
        public decimal this[Date date] => Values.Where(v => v.Key <= date).Select(v => v.Value).LastOrDefault();

        public void Set(Date from, decimal value)
        {
            if (session == null)
            {
                memory[from] = value;
                return;
            }
            var node = Node(true);
            var name = from.ToString();
            var attribute = node.FindAttribute(name);
            if (attribute == null)
                node.AddAttribute(name, AttributeType.String, value);
            else
                attribute.Value = value;
        }
    }

    // The same, typed (decimal values only).
    public class CfgHistoryNodeProxy<T> : CfgHistoryNodeProxy
    {
        public CfgHistoryNodeProxy()
        {
        }

        public CfgHistoryNodeProxy(Session session, string path) : base(session, path)
        {
        }
    }
}
