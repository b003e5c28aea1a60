// Stand-in for the host framework: Soneta.Core.PathDescriptorInfo, which fills "{Path.To.Value}" placeholders of a
// template text from the properties of an object.

using System.Reflection;
using System.Text.RegularExpressions;

namespace Soneta.Core
{
    public static partial class PathDescriptorInfo
    {
        private static readonly Regex placeholder = new Regex(@"\{([\p{L}_][\p{L}\p{N}_]*(\.[\p{L}_][\p{L}\p{N}_]*)*)\}");

        public static string Format(string template, object source)
        {
            if (string.IsNullOrEmpty(template) || source == null)
                return template ?? "";
            return placeholder.Replace(template, m => TryGet(source, m.Groups[1].Value, out var value) ? Convert.ToString(value) : m.Value);
        }

        // Reads a dotted path (a getter that throws counts as a missing step).
        public static bool TryGet(object source, string path, out object value)
        {
            try
            {
                return TryRead(source, path, out value);
            }
            catch (Exception e) when (e is System.Reflection.TargetInvocationException || e is InvalidCastException || e is NullReferenceException)
            {
                value = null;
                return false;
            }
        }

        // Reads a dotted property path; false when a step is missing.
        private static bool TryRead(object source, string path, out object value)
        {
            value = source;
            foreach (var name in path.Split('.'))
            {
                if (value == null)
                    return true;
                var type = value.GetType();
                var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToList();
                var prop = props.FirstOrDefault(p => p.Name == name) ?? props.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
                if (prop != null)
                {
                    value = prop.GetValue(value);
                    continue;
                }
                var method = type.GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == 0);
                if (method == null || method.ReturnType == typeof(void))
                    return false;
                value = method.Invoke(value, null);
            }
            return true;
        }
    }
}
