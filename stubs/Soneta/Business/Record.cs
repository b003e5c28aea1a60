// Stand-in for the host framework: records (the data of a row as public fields), the reader their generated Load uses,
// and MemoText (multi-line text field) of Soneta.Business.

using Soneta.Business.App;
using Soneta.Types;

namespace Soneta.Business
{
    public abstract class Record
    {
        public virtual Record Clone() => (Record)MemberwiseClone();

        public virtual void Load(RecordReader creator)
        {
        }
    }

    public abstract class GuidedRecord : Record
    {
        public Guid Guid;
    }

    /// <summary>Hands a record's stored values out in column order (the order of the table's PrepareNames).</summary>
    public class RecordReader
    {
        private readonly Queue<object> values;

        public RecordReader(IEnumerable<object> values)
        {
            this.values = new Queue<object>(values);
        }

        private object Next() => values.Count > 0 ? values.Dequeue() : null;

        private T Next<T>()
        {
            var value = Next();
            return value is T t ? t : default;
        }

        public IRow Read_Row(string tableName) => Next() as IRow;
        public IRow Read_Row(TableInfo table) => Next() as IRow;
        public Date Read_date() => Next<Date>();
        public bool Read_boolean() => Next<bool>();
        public int Read_int() => Convert.ToInt32(Next() ?? 0);
        public string Read_string() => Next() as string;
        public Time Read_time() => Next<Time>();
        public Guid Read_guid() => Next<Guid>();
        public Currency Read_currency() => Next<Currency>();
        public FromTo Read_FromTo() => Next<FromTo>();
        public Fraction Read_Fraction() => Next<Fraction>();
        public Percent Read_percent() => Next<Percent>();
        public YearMonth Read_YearMonth() => Next<YearMonth>();
        public double Read_double() => Convert.ToDouble(Next() ?? 0.0);
    }

    /// <summary>Multi-line text: a list of lines.</summary>
    public class MemoText
    {
        private readonly List<string> lines = new List<string>();

        public MemoText()
        {
        }

        public MemoText(string text)
        {
            if (!string.IsNullOrEmpty(text))
                lines.AddRange(text.Replace("\r\n", "\n").Split('\n'));
        }

        public bool IsEmpty => lines.Count == 0 || lines.All(string.IsNullOrEmpty);
        public int Count => lines.Count;

        public void Add(string line)
        {
            lines.Add(line ?? "");
        }

        public void Clear()
        {
            lines.Clear();
        }

        public string this[int index]
        {
            get => lines[index];
            set => lines[index] = value ?? "";
        }

        public void RemoveAt(int index)
        {
            lines.RemoveAt(index);
        }

        public string[] ToArray() => lines.ToArray();

        public MemoText Clone() => new MemoText(ToString());

        public override string ToString() => string.Join(Environment.NewLine, lines);

        public override bool Equals(object obj) => obj is MemoText m ? m.ToString() == ToString() : obj is string s && s == ToString();

        public override int GetHashCode() => ToString().GetHashCode();

        public static implicit operator MemoText(string text) => new MemoText(text);

        public static implicit operator string(MemoText memo) => memo?.ToString();

        public static MemoText operator +(MemoText memo, string line)
        {
            var result = memo?.Clone() ?? new MemoText();
            result.Add(line);
            return result;
        }

    }
}
