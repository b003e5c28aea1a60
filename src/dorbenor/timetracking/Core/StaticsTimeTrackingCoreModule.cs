using System.Linq;
using Soneta.Business;

namespace dorbenor.timetracking.Core
{
    public static class StaticsTimeTrackingCoreModule
    {
        public static TimeTrackingCoreModule GetTimeTrackingCore(this Session session)
        {
            return TimeTrackingCoreModule.GetInstance(session);
        }

        /// <summary>The core configuration: the first row of CoreConfig, or null when there is none.</summary>
        public static TimeTrackingCoreConfig TimeTrackingCoreConfig(this Session session)
        {
            return TimeTrackingCoreModule.GetInstance(session)?.CoreConfig.Cast<TimeTrackingCoreConfig>().FirstOrDefault();
        }
    }
}
