/*
 * Concrete ZmodGrafiku table class over its generated ZmodfikowanyGrafik table base, adding only a
 * parameterless constructor.
 */
using Soneta.Business;
using TimeTrackingModule = dorbenor.timetracking.Model.TimeTrackingModule;

namespace dorbenor.timetracking.Model
{
    public class ZmodGrafiku : TimeTrackingModule.ZmodfikowanyGrafikTable
    {
        public ZmodGrafiku()
        {
        }
    }
}
