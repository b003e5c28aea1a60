/*
 * Gives the generated DzienWolnySwSobotaTable a named subclass that adds no members.
 */
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking.Model
{
    public class DzienWolnySwSob : TimeTrackingModule.DzienWolnySwSobotaTable
    {
    }
}
