/*
 * Holds one delimited line as a map from header name to field text, and reads fields back as
 * strings or booleans.
 */
using System;
using System.Collections.Generic;

namespace dorbenor.timetracking.SchedulerProcesses.AktualizacjaPracownikow
{
    public abstract class FileDataModelBase
    {
        public Dictionary<string, string> Node { get; }

        protected FileDataModelBase()
        {

        }

        /// <summary>
        /// Field i is stored under header i. An empty line leaves Node null, a duplicate header
        /// makes Dictionary.Add throw, and a line with fewer fields than headers fails on the
        /// index.
        /// </summary>
        protected FileDataModelBase(IReadOnlyList<string> headerLine, string node, char separator)
        {
            if (String.IsNullOrEmpty(node)) return;
            string[] parsedNode = ModelMapper.SplitLine(node, separator);
            Node = new Dictionary<string, string>();
            for (int i = 0; i < headerLine.Count; i++)
            {
                Node.Add(headerLine[i], parsedNode[i]);
            }
        }

        /// <summary>
        /// Strings are returned raw. bool and bool? go through Boolean.TryParse, so "True" or
        /// "false" parse but "1" does not. Any other type, a missing field or an unparsable value
        /// gives default: false for bool, null for bool? and string.
        /// </summary>
        public virtual T GetValue<T>(string fieldName)
        {
            if (Node == null || !Node.ContainsKey(fieldName)) return default;
            if (typeof(T) == typeof(string)) return (T)(Object)Node[fieldName];
            if (typeof(T) != typeof(Boolean) && typeof(T) != typeof(bool?)) return default;
            Boolean res;
            if (!Boolean.TryParse(Node[fieldName], out res)) return default;
            return (T)(Object)res;
        }

        public virtual string GetValue(string fieldName)
        {
            return GetValue<string>(fieldName);
        }
    }
}
