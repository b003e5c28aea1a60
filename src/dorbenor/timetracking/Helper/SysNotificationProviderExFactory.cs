/*
 * Returns a new BasicEmailNotificationExProvider for every request, whatever template is passed.
 */
using Soneta.Business;
using Soneta.Business.Db.Notifications.Provider;

namespace dorbenor.timetracking.Helper
{
    public class SysNotificationProviderExFactory : ISysNotificationProviderFactory
    {
        public ISysNotificationProvider MakeProvider (ITemplate template)
        {
           return new BasicEmailNotificationExProvider(); 
        }
    }
}
