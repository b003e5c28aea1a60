using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace dorbenor.timetracking.SchedulerProcesses.AktualizacjaPracownikow
{
    public abstract class ModelMapper
    {
        public static T ReadStreamToType<T>(Stream stream)
        {
            using (StreamReader tr = new StreamReader(stream))
            {
                // For any T other than string this cast throws InvalidCastException, so only
                // string is usable; the reader also disposes the passed stream.
                return typeof(T) == typeof(string) ? (T)(object)tr.ReadToEnd() : (T)new object();
            }
        }

        public static IEnumerable<T> MapSourceToModel<T>(object source, char separator) where T : FileDataModelBase, new()
        {

            var sourceData = source as string;
            if (sourceData == null)
            {
                return Enumerable.Empty<T>();
            }

            // Quotes are stripped from the whole text, so quoted fields containing the separator
            // still split.
            sourceData = sourceData.Replace("\"", string.Empty);
            // Rows split only on this machine's newline; a file with other line endings stays one
            // row.
            var rowsSplit = sourceData.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            var headerLine = rowsSplit[0].Split(separator);
            // Each row goes to a (string[], string, char) constructor of T; rows whose Node is
            // null are dropped, and the result is lazy.
            return rowsSplit.Skip(1).Select(x => (T)Activator.CreateInstance(typeof(T), headerLine, x, separator)).Where(x => x.Node != null);
        }
    }
}
