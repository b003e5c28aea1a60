using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Whom an automatic task's message is about.
    /// </summary>
    public enum AutoTaskMailDotyczy
    {
        [Caption("Pracownik")]
        Pracownik = 0,
    }
}
