// Stand-in for the host framework: the context of an action (Soneta.Business Context, ContextBase, ContextAttribute,
// ActionAttribute, ActionMode, ActionTarget). A context holds the session and the objects the user selected, by type.

using Soneta.Business.App;

namespace Soneta.Business
{
    public partial class Context : ISessionable
    {
        private readonly List<object> values = new List<object>();

        public Context(Session session)
        {
            Session = session;
        }

        public static Context Empty => new Context(null);

        public Session Session { get; private set; }

        public Login Login => Session?.Login;

        /// <summary>A copy of the context bound to another session.</summary>
        public Context Clone(Session session)
        {
            var copy = new Context(session);
            copy.values.AddRange(values);
            return copy;
        }

        /// <summary>The object of the given type (the last one set), or null.</summary>
        public object this[System.Type type]
        {
            get
            {
                if (type.IsInstanceOfType(Session))
                    return Session;
                if (type.IsInstanceOfType(this))
                    return this;
                return values.LastOrDefault(type.IsInstanceOfType);
            }
            set
            {
                values.RemoveAll(type.IsInstanceOfType);
                if (value != null)
                    values.Add(value);
            }
        }

        public bool Contains(System.Type type) => this[type] != null;

        /// <summary>Puts an object into the context; one of the same type is replaced.</summary>
        public void Set(object value)
        {
            if (value != null)
                this[value.GetType()] = value;
        }

        public bool Get<T>(out T value)
        {
            var found = this[typeof(T)];
            value = found is T t ? t : default;
            return found is T;
        }

        public IEnumerable<object> Values => values;
    }

    /// <summary>Base of the parameter objects of actions.</summary>
    public partial class ContextBase : ISessionable
    {
        protected ContextBase(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public Session Session => Context?.Session;

        public event EventHandler Changed;

        protected virtual void OnChanged(EventArgs args) => Changed?.Invoke(this, args ?? EventArgs.Empty);

        protected void OnChanged() => OnChanged(EventArgs.Empty);
    }

    /// <summary>Marks a property that the host fills from the context (Session, Context, params, selected rows).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter, AllowMultiple = true)]
    public partial class ContextAttribute : Attribute
    {
        public ContextAttribute() { }

        public ContextAttribute(object context, string name)
        {
            ContextName = context;
            Name = name;
        }

        public object ContextName { get; }
        public string Name { get; }
        public bool Required { get; set; }
        public object Mode { get; set; }
    }

    /// <summary>Marks a method of a worker as an action of the host's menu.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public partial class ActionAttribute : Attribute
    {
        public ActionAttribute(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; }
        public ActionMode Mode { get; set; }
        public ActionTarget Target { get; set; }
        public int Priority { get; set; }
        public object Icon { get; set; }
    }

    [Flags]
    public enum ActionMode
    {
        None = 0,
        Progress = 1,
        ConfirmSave = 2,
        ReadOnlySession = 4,
        SingleSession = 8,
        SessionLock = 16,
        ConfirmFinish = 32,
        OnlyTable = 64,
        ProgressHidden = 128,
        ConfirmSessionAndProgress = 256,
    }

    [Flags]
    public enum ActionTarget
    {
        None = 0,
        Menu = 1,
        ToolbarWithText = 2,
    }
}
