/*
 * Declares the WolnePodrSluzb table class, which adds no members to its generated base.
 */
using Soneta.Business;
using Soneta.Core;

namespace dorbenor.timetracking.Model
{
    public class WolnePodrSluzb : TimeTrackingModule.WolnePodrozSluzbTable
    {
    }


}
