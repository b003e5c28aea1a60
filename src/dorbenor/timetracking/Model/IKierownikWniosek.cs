/*
 * Manager lookups for a request: two return a plain object, and one returns a typed list of
 * ITaskUser.
 */
using Soneta.Business;
using System.Collections.Generic;

namespace dorbenor.timetracking.Model
{
    public interface IKierownikWniosek
    {
        object GetListKierownik();

        List<ITaskUser> GetTaskKierownik();
        object GetListAnulowanieKierownik();
    }
}
