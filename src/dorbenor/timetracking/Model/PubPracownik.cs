/*
 * Concrete table classes PubPracownik and PubZmodPracownik over their generated TimeTrackingModule
 * bases, with no members of their own.
 */
using Soneta.Business;
using TimeTrackingModule = dorbenor.timetracking.Model.TimeTrackingModule;

namespace dorbenor.timetracking.Model
{
    public class PubPracownik : TimeTrackingModule.PublikacjaPracownikTable
    {
    }
    public class PubZmodPracownik : TimeTrackingModule.PublikacjaZmodPracownikTable
    {
    }
}
