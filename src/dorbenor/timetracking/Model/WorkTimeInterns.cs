/*
 * Declares the WorkTimeInterns table class, which adds no members to its generated base.
 */
using Soneta.Business;

namespace dorbenor.timetracking.Model
{
    public class WorkTimeInterns : TimeTrackingModule.WorkTimeInternTable
    {
    }


}
