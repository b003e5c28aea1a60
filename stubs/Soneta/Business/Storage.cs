// Stand-in for the host framework: the database file of a session. One JSON document: per table its next ID, record
// class and rows; a save writes only the rows the session changed or deleted. A row is its ID and its record's public
// fields by name (references as "Table:ID", enums by name, sub-records as objects, value types such as Date/Time/Currency
// as their ToString() text, read back by their static Parse(string)) and its features.

using System.Globalization;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using Soneta.Types;

namespace Soneta.Business
{
    internal static class Storage
    {
        private const BindingFlags FieldFlags = BindingFlags.Instance | BindingFlags.Public;

        /// <summary>Next IDs per database file and table, shared by the sessions of the process (IDs stay unique).</summary>
        private static readonly Dictionary<string, Dictionary<string, int>> nextIds = new Dictionary<string, Dictionary<string, int>>();

        public static int NextId(Session session, Table table)
        {
            if (session.FileName == null)
                return ++table.nextId;
            lock (nextIds)
            {
                var ids = Ids(session.FileName);
                ids.TryGetValue(table.TableInfo.TableName, out var id);
                id = Math.Max(id, table.nextId) + 1;
                ids[table.TableInfo.TableName] = id;
                table.nextId = id;
                return id;
            }
        }

        private static readonly Dictionary<string, int> openSessions = new Dictionary<string, int>();

        /// <summary>A session opens the database: a new database (no file, no other open session) counts IDs from 1.</summary>
        public static void Opened(string fileName)
        {
            lock (nextIds)
            {
                var key = Path.GetFullPath(fileName);
                openSessions.TryGetValue(key, out var count);
                if (count == 0 && !File.Exists(fileName))
                    nextIds.Remove(key);
                openSessions[key] = count + 1;
            }
        }

        public static void Closed(string fileName)
        {
            lock (nextIds)
            {
                var key = Path.GetFullPath(fileName);
                if (openSessions.TryGetValue(key, out var count) && count > 0)
                    openSessions[key] = count - 1;
            }
        }

        private static Dictionary<string, int> Ids(string fileName)
        {
            var key = Path.GetFullPath(fileName);
            if (!nextIds.TryGetValue(key, out var ids))
                nextIds[key] = ids = new Dictionary<string, int>();
            return ids;
        }

        /// <summary>Writes the changed and deleted rows into the file; rows the session did not change stay as the file has them.</summary>
        public static void Write(Session session, string fileName, IEnumerable<Row> changed, IEnumerable<Row> deleted)
        {
            var document = File.Exists(fileName) ? JsonNode.Parse(File.ReadAllText(fileName)) as JsonObject : null;
            var tables = document?["Tables"] as JsonObject ?? new JsonObject();
            var changedByTable = changed.Where(r => r.rec != null).ToLookup(r => r.Table);
            var deletedByTable = deleted.ToLookup(r => r.Table);
            foreach (var table in session.Tables.All)
            {
                var name = table.TableInfo.TableName;
                var old = tables[name] as JsonObject;
                if (old == null && !changedByTable[table].Any())
                    continue;
                var rows = new SortedDictionary<int, JsonNode>();
                foreach (var item in old?["Rows"] as JsonArray ?? new JsonArray())
                    rows[(int)item["ID"]] = item.DeepClone();
                foreach (var row in deletedByTable[table])
                    rows.Remove(row.ID);
                string recordType = (string)old?["Record"];
                foreach (var row in changedByTable[table])
                {
                    recordType ??= row.rec.GetType().FullName;
                    rows[row.ID] = WriteRow(row);
                }
                int nextId = Math.Max((int?)old?["NextID"] ?? 0, table.nextId);
                tables[name] = new JsonObject { ["NextID"] = nextId, ["Record"] = recordType, ["Rows"] = new JsonArray(rows.Values.ToArray()) };
            }
            var result = new JsonObject { ["Tables"] = tables.DeepClone() };
            var directory = Path.GetDirectoryName(Path.GetFullPath(fileName));
            Directory.CreateDirectory(directory);
            var temp = fileName + ".tmp";
            File.WriteAllText(temp, result.ToJsonString(new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
            File.Move(temp, fileName, true);
        }

        private static JsonObject WriteRow(Row row)
        {
            var item = new JsonObject { ["ID"] = row.ID, ["Fields"] = WriteRecord(row.rec) };
            if (row.features != null && row.features.Values.Count > 0)
            {
                var features = new JsonObject();
                foreach (var (name, value) in row.features.Values)
                    features[name] = WriteTyped(value);
                item["Features"] = features;
            }
            return item;
        }

        public static void Read(Session session, string fileName)
        {
            var document = JsonNode.Parse(File.ReadAllText(fileName)) as JsonObject;
            var tables = document?["Tables"] as JsonObject;
            if (tables == null)
                return;
            var references = new List<Action>();
            var loaded = new List<Row>();
            foreach (var (name, node) in tables)
            {
                var table = session.Tables[name];
                if (table == null)
                    continue;
                var recordType = FindType((string)node["Record"]);
                table.nextId = (int?)node["NextID"] ?? 0;
                lock (nextIds)
                {
                    var ids = Ids(fileName);
                    ids.TryGetValue(name, out var id);
                    ids[name] = Math.Max(id, table.nextId);
                }
                if (recordType == null)
                    continue;
                foreach (var item in node["Rows"] as JsonArray ?? new JsonArray())
                {
                    var record = (Record)Activator.CreateInstance(recordType, true);
                    ReadRecord(record, item["Fields"] as JsonObject, session, references);
                    var row = table.NewRow(record);
                    row.SetRecord(record);
                    row.table = table;
                    row.id = (int)item["ID"];
                    row.state = RowState.Unchanged;
                    if (item["Features"] is JsonObject features)
                    {
                        foreach (var (featureName, value) in features)
                            ReadTyped(value, session, references, v => row.Features.Values[featureName] = v);
                    }
                    table.Register(row);
                    loaded.Add(row);
                }
            }
            foreach (var resolve in references)
                resolve();
            session.Changed();
            foreach (var row in loaded)
                row.CallOnLoaded();
        }

        private static JsonObject WriteRecord(Record record)
        {
            var result = new JsonObject();
            foreach (var field in Fields(record.GetType()))
                result[field.Name] = WriteValue(field.GetValue(record));
            return result;
        }

        private static JsonNode WriteValue(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case Record record:
                    return WriteRecord(record);
                case Row row:
                    return row.Table == null || row.State == RowState.Deleted ? null : JsonValue.Create(row.Table.TableInfo.TableName + ":" + row.ID);
                case IRow:
                    return null;
                case string s:
                    return JsonValue.Create(s);
                case bool b:
                    return JsonValue.Create(b);
                case Enum e:
                    return JsonValue.Create(e.ToString());
                case int or long or short or byte or uint or ushort or sbyte:
                    return JsonValue.Create(Convert.ToInt64(value));
                case double d:
                    return JsonValue.Create(d);
                case float f:
                    return JsonValue.Create((double)f);
                case decimal m:
                    return JsonValue.Create(m);
                case DateTime dt:
                    return JsonValue.Create(dt.ToString("o", CultureInfo.InvariantCulture));
                case IFormattable formattable:
                    return JsonValue.Create(formattable.ToString(null, CultureInfo.InvariantCulture));
                default:
                    return JsonValue.Create(value.ToString());
            }
        }

        private static void ReadRecord(Record record, JsonObject fields, Session session, List<Action> references)
        {
            if (fields == null)
                return;
            foreach (var field in Fields(record.GetType()))
            {
                if (!fields.TryGetPropertyValue(field.Name, out var node))
                    continue;
                var type = field.FieldType;
                if (typeof(Record).IsAssignableFrom(type))
                {
                    if (node is JsonObject sub)
                    {
                        var subRecord = field.GetValue(record) as Record ?? (Record)Activator.CreateInstance(type, true);
                        ReadRecord(subRecord, sub, session, references);
                        field.SetValue(record, subRecord);
                    }
                    continue;
                }
                ReadInto(node, type, session, references, v => field.SetValue(record, v));
            }
        }

        /// <summary>Reads a value of the type; references to rows are set once every table is read.</summary>
        private static void ReadInto(JsonNode node, System.Type type, Session session, List<Action> references, Action<object> set)
        {
            if (typeof(IRow).IsAssignableFrom(type))
            {
                var text = node?.GetValue<string>();
                int colon = text?.LastIndexOf(':') ?? -1;
                if (colon > 0 && int.TryParse(text.Substring(colon + 1), out var id))
                {
                    var tableName = text.Substring(0, colon);
                    references.Add(() => set(session.Tables[tableName]?[id]));
                }
                else
                    set(null);
                return;
            }
            set(ReadValue(node, type));
        }

        /// <summary>A value of any type (a feature's value): its type name and its value.</summary>
        private static JsonNode WriteTyped(object value)
        {
            if (value == null)
                return null;
            if (value is HistoryFeature history)
            {
                var items = new JsonArray();
                foreach (var date in history.Dates)
                    items.Add(new JsonObject { ["Date"] = date.ToString(), ["Value"] = WriteTyped(history[date]) });
                return new JsonObject { ["Type"] = typeof(HistoryFeature).FullName, ["History"] = items };
            }
            return new JsonObject { ["Type"] = value.GetType().FullName, ["Value"] = WriteValue(value) };
        }

        private static void ReadTyped(JsonNode node, Session session, List<Action> references, Action<object> set)
        {
            var type = FindType((string)node?["Type"]);
            if (type == null)
            {
                set(null);
                return;
            }
            if (type == typeof(HistoryFeature))
            {
                var history = new HistoryFeature();
                set(history);
                foreach (var item in node["History"] as JsonArray ?? new JsonArray())
                {
                    var date = Date.Parse((string)item["Date"]);
                    ReadTyped(item["Value"], session, references, v => history[date] = v);
                }
                return;
            }
            ReadInto(node["Value"], type, session, references, set);
        }

        private static object ReadValue(JsonNode node, System.Type type)
        {
            if (node == null)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
                return node.GetValue<string>();
            if (type == typeof(bool))
                return node.GetValue<bool>();
            if (type.IsEnum)
            {
                if (node is JsonValue v && v.TryGetValue<string>(out var name))
                    return long.TryParse(name, out var n) ? Enum.ToObject(type, n) : Enum.Parse(type, name, true);
                return Enum.ToObject(type, node.GetValue<long>());
            }
            if (type == typeof(int))
                return node.GetValue<int>();
            if (type == typeof(long))
                return node.GetValue<long>();
            if (type == typeof(double))
                return node.GetValue<double>();
            if (type == typeof(decimal))
                return node.GetValue<decimal>();
            if (type == typeof(Guid))
                return Guid.Parse(node.GetValue<string>());
            if (type == typeof(DateTime))
                return DateTime.Parse(node.GetValue<string>(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(MemoText))
                return new MemoText(node.GetValue<string>());
            if (type == typeof(char))
                return (node.GetValue<string>() + "\0")[0];
            if (type.IsPrimitive)
                return Convert.ChangeType(node.GetValue<double>(), type, CultureInfo.InvariantCulture);
            var text = node.ToString();
            var parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null);
            if (parse != null)
                return parse.Invoke(null, new object[] { text });
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        private static IEnumerable<FieldInfo> Fields(System.Type type) =>
            type.GetFields(FieldFlags).Where(f => !f.IsInitOnly && !f.IsLiteral && !f.IsStatic);

        private static System.Type FindType(string name)
        {
            if (name == null)
                return null;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var type = assembly.GetType(name);
                if (type != null)
                    return type;
            }
            return null;
        }
    }
}
