using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Business.App;

namespace dorbenor.timetracking.Core
{
    public class CoreConfig : TimeTrackingCoreModule.TimeTrackingCoreConfigTable
    {
        /// <summary>A new database gets its one configuration row.</summary>
        internal class Initializer : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                using (var session = login.CreateSession())
                {
                    var module = TimeTrackingCoreModule.GetInstance(session);
                    if (module.CoreConfig.GetEnumerator().MoveNext())
                        return;
                    using (var t = session.Logout(true))
                    {
                        var config = new TimeTrackingCoreConfig();
                        module.CoreConfig.AddRow(config);
                        config.TypStruktury = TypStrukturyUI.Normalna;
                        t.Commit();
                    }
                    session.Save();
                }
            }
        }
    }

    /// <summary>Settings of the core module (one row).</summary>
    public class TimeTrackingCoreConfig : TimeTrackingCoreModule.TimeTrackingCoreConfigRow
    {
    }

    public static class TypStrukturyUIExtensions
    {
        /// <summary>The structure kind the requests use: SDC structures are by department, the normal one by manager.</summary>
        public static TypStruktury ToTypStruktury(this TypStrukturyUI typ)
        {
            return typ == TypStrukturyUI.SDC ? TypStruktury.SDC : TypStruktury.Kierownik;
        }
    }
}
