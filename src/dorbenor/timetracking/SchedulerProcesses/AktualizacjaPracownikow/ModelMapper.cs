/*
 * Turns delimited text into models: ReadStreamToType reads a stream as a string, and
 * MapSourceToModel treats the first line as the header and builds one T per later line, keeping
 * those whose Node is set.
 */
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
                // Only a string T receives the stream's text; disposing the reader also closes the
                // stream.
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

            // Splits on Environment.NewLine only, so a trailing newline leaves an empty last row
            // that still reaches T.
            var rowsSplit = sourceData.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            var headerLine = SplitLine(rowsSplit[0], separator);
            // The query is lazy, so each row is parsed only when the result is enumerated.
            return rowsSplit.Skip(1).Select(x => (T)Activator.CreateInstance(typeof(T), headerLine, x, separator)).Where(x => x.Node != null);
        }

        /// <summary>
        /// Splits a line on the separator outside double quotes and drops the quotes, so a quoted
        /// field keeps a separator it holds.
        /// </summary>
        public static string[] SplitLine(string line, char separator)
        {
            var fields = new List<string>();
            var field = new System.Text.StringBuilder();
            var quoted = false;
            foreach (var c in line)
            {
                // With ';' as the separator, the line a;"b;c";d gives a, b;c and d.
                if (c == '"') quoted = !quoted;
                else if (c == separator && !quoted) { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }
    }
}
