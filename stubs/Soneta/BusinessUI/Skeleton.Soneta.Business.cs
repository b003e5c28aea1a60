// Stand-in for the host framework: type skeleton of Soneta.Business, to be replaced by the real stand-in types.

namespace Soneta.Business
{
    public partial class FieldCondition {
        public partial class Equal { }
        public partial class NotEqual { }
        public partial class Contain { }
        public partial class GreaterEqual { }
        public partial class LessEqual { }
        public partial class Like { }
        public partial class In { }
        public partial class Less { }
    }
    public partial class RowVerifier<T1> { }
    public partial class RowCondition {
        public partial class Exists { }
    }
    public partial class ColVerifier<T1> { }
    public partial class RequiredVerifier { }
    public partial class RowVerifier { }
    public partial class View { }
    public enum ActionMode { }
    public partial class Verifier { }
    public partial class ContextAttribute : System.Attribute { }
    public partial class Context { }
    public partial class LookupInfo {
        public partial class Item { }
    }
    public partial class Log { }
    public enum ActionTarget { }
    public partial class ContextBase { }
    public partial class ViewInfo { }
    public partial class ActionAttribute : System.Attribute { }
    public partial interface ITaskUser { }
    public partial class VerifiersException { }
    public partial class NamedStream { }
    public partial class FeatureCollection { }
    public partial interface IDataSource { }
    public partial interface ISessionListener { }
    public partial class Type { }
    public partial class Message { }
    public partial class ExtensionAttribute : System.Attribute { }
    public partial class ProgramPartAssemblyVersionAttribute : System.Attribute { }
    public partial class ProgramPartAttribute : System.Attribute { }
}
