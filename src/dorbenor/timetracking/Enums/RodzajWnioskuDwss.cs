using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Kind of day-off request for a holiday falling on Saturday.
    /// </summary>
    public enum RodzajWnioskuDwss
    {
        [Caption("Zwyczajny")]
        Zwyczajny = 0,
        [Caption("Dzień wolny")]
        DzienWolny = 1,
        [Caption("Dzień wolny (nieobecny)")]
        DzienWolnyNieobecny = 2,
        [Caption("Dzień wolny do wykorzystania")]
        DwD = 3,
        [Caption("Odbiór dnia wolnego")]
        ODwD = 4,
        [Caption("Udzielenie poza okresem")]
        UdzieleniePozaOkresem = 5,
    }
}
