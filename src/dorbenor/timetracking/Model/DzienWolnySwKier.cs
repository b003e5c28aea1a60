/*
 * Declares an empty row class over the generated DzienWolnySwKierownikTable base.
 */
using Soneta.Business;

namespace dorbenor.timetracking.Model;

public class DzienWolnySwKier : TimeTrackingModule.DzienWolnySwKierownikTable
{
    #region Generator

    public DzienWolnySwKier() : base()
    {
    }

    #endregion
}
