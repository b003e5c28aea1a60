/*
 * Derives from TimeTrackingModule.PodzelnikEtatTable and adds no members of its own.
 */
using Soneta.Business;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Model;

public class PodzelnikiEtat : TimeTrackingModule.PodzelnikEtatTable
{
    
}
