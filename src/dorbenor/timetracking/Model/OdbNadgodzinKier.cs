/*
 * Subclasses the module's OdbiorNadgodzinKierownikTable without adding fields, overrides or
 * behavior of its own.
 */
using dorbenor.timetracking;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.CRM;
using Soneta.Core;
using Soneta.KadryPlace;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
    public class OdbNadgodzinKier : TimeTrackingModule.OdbiorNadgodzinKierownikTable
    {
    /// <summary>
    /// The empty body only runs the base class's parameterless constructor implicitly.
    /// </summary>
    public OdbNadgodzinKier()
    {
    }
        
    }
}
