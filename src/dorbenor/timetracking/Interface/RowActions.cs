using System;

namespace dorbenor.timetracking.core.Interface.Base
{
    /// <summary>
    /// Names the method (bool, no arguments) that tells whether a row action may run now.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MethodEnabledAttribute : Attribute
    {
        public MethodEnabledAttribute(string methodName)
        {
            MethodName = methodName;
        }

        public string MethodName { get; }
    }

    /// <summary>
    /// Contexts in which a row action is offered ([Context(Contexts.X, name, Mode = ...)]).
    /// </summary>
    public static class Contexts
    {
        public const string ContextBrowsing = "Browsing";
    }

    /// <summary>
    /// How a row action is shown.
    /// </summary>
    public enum RowActionMode
    {
        Visible
    }
}
