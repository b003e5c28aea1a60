/*
 * Lists six vacancy kinds numbered 0 to 5; ZaPracownika is zero, so a field never set reads as
 * ZaPracownika.
 */
using Soneta.Types;

namespace dorbenor.timetracking.Enums
{
    /// <summary>
    /// Kind of vacancy.
    /// </summary>
    public enum WakatTyp
    {
        [Caption("Za pracownika")]
        ZaPracownika = 0,
        [Caption("Budżetowy")]
        Budzetowy = 1,
        [Caption("Istniejący")]
        Istniejący = 2,
        [Caption("Wakat")]
        Wakat = 3,
        [Caption("Zastępstwo")]
        Zastepstwo = 4,
        [Caption("Zastępstwo / praca tymczasowa")]
        ZastępstwoLabPracaTymczasowa = 5,
    }
}
