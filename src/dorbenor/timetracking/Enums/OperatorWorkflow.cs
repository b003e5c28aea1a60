using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Business;
using Soneta.Kalendarz;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.KadryPlace.UI;
using Soneta.Extensions;

namespace dorbenor.timetracking.Enums
{
 /// <summary>
 /// Role that acts in a workflow step.
 /// </summary>
 public enum OperatorWorkflow
         {
        [Caption("Pracownik")]
        Pracownik,
        [Caption("Kierownik")]
        Kierownik,
        [Caption("Dodatkowy kierownik")]
        DodatkowyKierownik,
    }

}
