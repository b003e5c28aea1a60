// Stand-in for the host framework: Soneta.Config enums and attributes of the configuration tree (the tree itself is in Config.CfgNode.cs).

namespace Soneta.Config
{
    public enum AttributeType
    {
        String,
        TypeInt,
        TypeBool,
        TypeDouble,
        TypeDate,
    }

    public enum CfgNodeType
    {
        Root,
        Node,
        NamedArray,
    }
}
