/*
 * Concrete table class that inherits all its behavior from ZmianaEtatUmowaTable and adds only an
 * empty public parameterless constructor.
 */
using System.Linq.Expressions;
using Soneta.Business;
using Soneta.Types;
using static dorbenor.timetracking.Model.TimeTrackingModule;

namespace dorbenor.timetracking.Model
{
    public class ZmianyEtatUmowa : ZmianaEtatUmowaTable
    {
        public ZmianyEtatUmowa()
        {

        }
    }
}
