// Stand-in for the host framework: namespace Soneta.AddIns, only imported by the add-on (its "Zmieniający" is a field of
// the add-on's own ZmianyWniosek row, not a host type).

namespace Soneta.AddIns
{
    internal static class NamespaceMarker
    {
    }
}
