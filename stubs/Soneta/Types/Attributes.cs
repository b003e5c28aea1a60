// Stand-in for the host framework: attributes of Soneta.Types that the add-on puts on its classes, members and enums.

using System.Reflection;

namespace Soneta.Types
{
    /// <summary>Display name of a class, member, parameter or enum value.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class CaptionAttribute : Attribute
    {
        public CaptionAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; }

        /// <summary>The caption of an enum value, or its name when it has none.</summary>
        public static string EnumToString(object value)
        {
            if (value == null)
                return "";
            var field = value.GetType().GetField(value.ToString() ?? "", BindingFlags.Public | BindingFlags.Static);
            return field?.GetCustomAttribute<CaptionAttribute>()?.Text ?? value.ToString();
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public class MaxLengthAttribute : Attribute
    {
        public MaxLengthAttribute(int length)
        {
            Length = length;
        }

        public int Length { get; }
    }

    /// <summary>Names the dictionary whose entries are offered for a text property.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DictionaryAttribute : Attribute
    {
        public DictionaryAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>The display format of a value (e.g. "+" shows the sign of a time).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class FormatAttribute : Attribute
    {
        public FormatAttribute(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ControlEditAttribute : Attribute
    {
        public ControlEditAttribute(Soneta.Core.ControlEditKind kind)
        {
            Kind = kind;
        }

        public Soneta.Core.ControlEditKind Kind { get; }
    }

    /// <summary>Marks a property whose attributes a derived class inherits.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public class AttributeInheritanceAttribute : Attribute
    {
    }

    /// <summary>Names an assembly that may use the internals of the module assembly.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class InternalsVisibleAttribute : Attribute
    {
        public InternalsVisibleAttribute(string assemblyName)
        {
            AssemblyName = assemblyName;
        }

        public string AssemblyName { get; }
    }
}
