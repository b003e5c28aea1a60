// Stand-in for the host framework: the attributes of Soneta.Worktime that generated table code carries (markers only).

namespace Soneta.Worktime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SerialVersionUIDAttribute : Attribute
    {
        public SerialVersionUIDAttribute(long value)
        {
            Value = value;
        }

        public long Value { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class CustomizationConstAttribute : Attribute
    {
        public CustomizationConstAttribute(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }
}
