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
        DzienWolny = Zwyczajny,
        [Caption("Dzień wolny (nieobecny)")]
        DzienWolnyNieobecny = 2,
        [Caption("Dzień wolny do wykorzystania")]
        DwD = DzienWolny,
        [Caption("Odbiór dnia wolnego")]
        ODwD = DzienWolnyNieobecny,
        [Caption("Udzielenie poza okresem")]
        UdzieleniePozaOkresem = 5,
    }
}
