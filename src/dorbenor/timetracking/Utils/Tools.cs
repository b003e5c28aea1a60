/*
 * Static holder for a version string constant and a private static FromTo field.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Utils;

public static class Tools
{
    public const string Version = "1.0";
    private static FromTo _ft;
}
