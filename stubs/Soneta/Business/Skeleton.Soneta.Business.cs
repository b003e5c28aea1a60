// Stand-in for the host framework: type skeleton of Soneta.Business, to be replaced by the real stand-in types.

namespace Soneta.Business
{
    public partial class GuidedRow { }
    public delegate void RowDelegate<T1>();
    public delegate void RowDelegate<T1,T2>();
    public partial class Session { }
    public partial class SubTable<T1> { }
    public partial class Row { }
    public partial class RecordReader { }
    public enum RowState { }
    public partial class Table { }
    public partial interface IRow { }
    public partial class GuidedTable { }
    public partial class Record { }
    public partial interface ITransaction { }
    public partial class Key<T1> { }
    public enum AccessRights { }
    public partial class MemoText { }
    public delegate void RowAccessRightsDelegate<T1>();
    public partial class RequiredAttribute : System.Attribute { }
    public partial class ParentTableAttribute : System.Attribute { }
    public partial class Key { }
    public delegate void RowReadOnlyDelegate<T1>();
    public partial class RequiredException { }
    public partial class Module { }
    public partial class RowCreator { }
    public partial interface IRowInvoker { }
    public partial class ValueToLongException { }
    public partial class ChildTableAttribute : System.Attribute { }
    public partial class GuidedRecord { }
    public partial class SubTable { }
    public partial interface ISessionable { }
    public partial class RowBase { }
    public partial class SubRow { }
    public partial class BusinessObjectTable { }
    public partial class BusException { }
    public partial class Table<T1> { }
    public partial class FromToSubTable<T1> { }
    public partial class Entity { }
    public partial class ModuleAttribute : System.Attribute { }
    public partial class EntityTable<T1> { }
}
