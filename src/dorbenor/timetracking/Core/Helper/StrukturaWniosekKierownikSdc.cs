using Soneta.Business;
using Soneta.Business.App;
using Soneta.Kadry;
using Soneta.Types;

namespace dorbenor.timetracking.Core
{
    /// <summary>
    /// SQL of the SDC structure import: re-routes an open workflow task to the employee's new SDC manager.
    /// </summary>
    public static class StrukturaWniosekKierownikSdc
    {
        public static void SqlUstawTaskUser(Connection connection, StrukturaWniosek.SqlTask task, Pracownik kierownik)
        {
            connection.ExecuteCommand(ExecuteMode.NonQuery, "UPDATE [Tasks] SET TaskUser = @p0 WHERE ID = @p1", kierownik.ID, task.Id);
        }
    }

    /// <summary>A department an exit form (obiegówka) needs is not defined.</summary>
    public class BrakDzialuException : RowException
    {
        public BrakDzialuException(IRow row, string dzial)
            : base(row, Strings.Exc_BrakDzialuException + " " + dzial)
        {
            Dzial = dzial;
        }

        public string Dzial { get; }
    }
}
