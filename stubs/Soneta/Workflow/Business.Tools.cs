// Stand-in for the host framework: Soneta.Business.Tools, helpers the add-on's rows call unqualified: deleting all rows of a
// list (KillAll) and reading a value of an object by a dotted path (Execute), as numbering patterns do.

using System.Collections;

namespace Soneta.Business
{
    public static class Tools
    {
        // Deletes every row of the list (a sub-table, a view...).
        public static void KillAll(this IEnumerable rows)
        {
            if (rows == null)
                return;
            foreach (var row in rows.OfType<Row>().ToList())
                row.Delete();
        }

        // The value of a dotted path of properties (or parameterless methods) of the object; null when a step is missing.
        public static object Execute(object source, string expression)
            => Soneta.Core.PathDescriptorInfo.TryGet(source, expression?.Trim() ?? "", out var value) ? value : null;
    }
}
