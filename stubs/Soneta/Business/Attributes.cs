// Stand-in for the host framework: the data-model attributes and exceptions of Soneta.Business, and ICommittable of
// Soneta.Business.UI (rows that act when the session saves them).

namespace Soneta.Business
{
    /// <summary>
    /// The attributes here only keep the names passed to them, and the two exceptions build an
    /// English message from the row and field, so a RequiredException reads "Field X of row is
    /// required."
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class RequiredAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public class ParentTableAttribute : Attribute
    {
        public ParentTableAttribute(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ChildTableAttribute : Attribute
    {
        public ChildTableAttribute(string tableName, string rowType, string column)
        {
            TableName = tableName;
            RowType = rowType;
            Column = column;
        }

        public string TableName { get; }
        public string RowType { get; }
        public string Column { get; }
    }

    public class BusException : Exception
    {
        public BusException(string message) : base(message)
        {
        }
    }

    public class RequiredException : BusException
    {
        public RequiredException(IRow row, string field) : base("Field " + field + " of " + row + " is required.")
        {
            Row = row;
            Field = field;
        }

        public IRow Row { get; }
        public string Field { get; }
    }

    public class ValueToLongException : BusException
    {
        public ValueToLongException(IRow row, string field, int length) : base("Value of field " + field + " of " + row + " is longer than " + length + ".")
        {
            Row = row;
            Field = field;
            Length = length;
        }

        public IRow Row { get; }
        public string Field { get; }
        public int Length { get; }
    }
}

namespace Soneta.Business.UI
{
    public interface ICommittable
    {
        object OnCommitting(Context cx);
        object OnCommitted(Context cx);
    }
}
