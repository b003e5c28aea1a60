/*
 * Declares the single operation a limit processor such as VolunteerLimit provides: recalculating a
 * worker's limits for a date.
 */
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Automations.Limits.Interfaces;

internal interface ILimitProcessor
{
    void Calculate(Pracownik worker, Date date);
}
