using Soneta.Business;
using Soneta.Kalend;

namespace dorbenor.kalendext.Model
{
    /// <summary>
    /// Marks which sick-leave notifications were sent for an absence.
    /// </summary>
    public class NieobecnoscExt : KalendExtModule.NieobecnoscExtRow
    {
        public NieobecnoscExt()
        {
        }

        public NieobecnoscExt(Nieobecnosc nieobecnosc)
        {
            Host = nieobecnosc;
        }
    }

    public class NieobecnosciExt : KalendExtModule.NieobecnoscExtTable
    {
    }

    /// <summary>
    /// Calendar settings for days off and overtime: two days off for a holiday, the daily limit.
    /// </summary>
    public class KalendarzExt : KalendExtModule.KalendarzExtRow
    {
    }

    public class KalendarzeExt : KalendExtModule.KalendarzExtTable
    {
    }

    /// <summary>
    /// The description of an absence kind shown on the absence request, in Polish and English.
    /// </summary>
    public class DefinicjaNieobecnosciExt : KalendExtModule.DefinicjaNieobecnosciExtRow
    {
    }

    public class DefNieobecnosciExt : KalendExtModule.DefinicjaNieobecnosciExtTable
    {
    }
}
