// Stand-in for the host framework: views and lookups (Soneta.Business View, ViewInfo, LookupInfo). A view is a list of rows
// filtered by its condition; a lookup is the list a field offers to choose from.

using System.Collections;

namespace Soneta.Business
{
    public partial class View : IEnumerable
    {
        private readonly IEnumerable rows;

        public View(object source, IEnumerable rows)
        {
            Source = source;
            this.rows = rows ?? Array.Empty<object>();
        }

        /// <summary>The table or key the rows come from.</summary>
        public object Source { get; }

        public RowCondition Condition { get; set; } = RowCondition.Empty;

        public RowCondition RowCondition
        {
            get => Condition;
            set => Condition = value;
        }

        public bool AllowNew { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowUpdate { get; set; } = true;
        public bool AllowRemove { get; set; } = true;

        public Session Session => (Source as ISessionable)?.Session ?? rows.OfType<ISessionable>().FirstOrDefault()?.Session;

        /// <summary>A copy of the view over the same rows of another session.</summary>
        public View Clone(Session session) =>
            new View(Source, session == null ? rows : rows.Cast<object>().Select(r => r is IRow row ? session[row] : r).Where(r => r != null).ToList())
            {
                Condition = Condition, AllowNew = AllowNew, AllowEdit = AllowEdit, AllowUpdate = AllowUpdate, AllowRemove = AllowRemove,
            };

        public IEnumerator GetEnumerator() => rows.Cast<object>().Where(r => Condition == null || Condition.IsTrue(r)).ToList().GetEnumerator();
    }

    /// <summary>A view made when the UI asks for it (the CreateView event sets args.View).</summary>
    public partial class ViewInfo
    {
        public event EventHandler<Soneta.Ksiega.CreateViewEventArgs> CreateView;
    }

    public partial class LookupInfo
    {
        public LookupInfo(object source)
        {
            Source = source;
        }

        public object Source { get; }

        public bool ComboBox { get; set; }

        public partial class Item
        {
            public bool ComboBox { get; set; }
        }

        /// <summary>A lookup over a list, showing the given columns.</summary>
        public partial class EnumerableItem : Item, IEnumerable
        {
            public EnumerableItem(string name, IEnumerable items, params string[] columns)
            {
                Name = name;
                Items = items ?? Array.Empty<object>();
                Columns = columns;
            }

            public string Name { get; }
            public IEnumerable Items { get; }
            public string[] Columns { get; }

            public IEnumerator GetEnumerator() => Items.GetEnumerator();
        }
    }
}
