using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Whether a request definition uses extended notifications.
    /// </summary>
    public enum RozszerzonePowiadomienia
    {
        [Caption("Nie")]
        Nie = 0,
    }
}
