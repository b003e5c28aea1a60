using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Structure chosen in the configuration: normal or SDC; ToTypStruktury() maps it to TypStruktury.
    /// </summary>
    public enum TypStrukturyUI
    {
        [Caption("Normalna")]
        Normalna = 0,
        [Caption("SDC")]
        SDC = 1,
    }
}
