// Stand-in for the host framework: Soneta.Langs, translation markers and the calendar helper placed there.

namespace Soneta.Langs
{
    /// <summary>The member's texts are not translated.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class TranslateIgnoreAttribute : Attribute
    {
    }

    /// <summary>The member's caption is translated.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class TranslateAttribute : Attribute
    {
    }

    public static class KalendarzTools
    {
        /// <summary>
        /// Recalculates the employee's work day on the date. The stand-in computes work days from the calendar data
        /// whenever they are read, so nothing is kept that would need recalculating.
        /// </summary>
        public static void PrzeliczDzieńPracy(Soneta.Kadry.Pracownik pracownik, Soneta.Types.Date data)
        {
        }
    }
}
