/*
 * A table class for breastfeeding periods; it adds no members to its module base.
 */
using dorbenor.timetracking;
using Soneta.Business;
using Soneta.Tools;
using Soneta.Types;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.Model
{
    public class OkresyKarmienia : TimeTrackingModule.OkresKarmieniaTable
    {
        
    }
}
