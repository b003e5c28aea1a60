using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Interface;
using Soneta.Business;
using Soneta.Kadry;

namespace dorbenor.timetracking.core.Interface.Base
{
    /// <summary>
    /// Managers of a request, taken from the request structure (StrukturyWniosek) of its employee.
    /// </summary>
    public static class WniosekExtensions
    {
        /// <summary>The default manager of the request's employee, or null when the structure names none.</summary>
        public static Pracownik GetKierownik(IWniosekStruktura wniosek)
        {
            return wniosek.Pracownik == null ? null : StrukturaWniosek.DomyslnyKierownik(wniosek.Pracownik);
        }

        /// <summary>The managers who may accept the request (list for the manager field).</summary>
        public static object GetListKierownikEx(IWniosekStruktura wniosek)
        {
            return Kierownicy(wniosek);
        }

        /// <summary>The managers who may accept the cancellation of the request.</summary>
        public static object GetListAnulowanieKierownikEx(IWniosekStruktura wniosek)
        {
            return Kierownicy(wniosek);
        }

        /// <summary>The workflow task users of a change of the request: the managers who may accept it.</summary>
        public static List<ITaskUser> GetTaskKierownikZmianaExList(IWniosekStruktura wniosek)
        {
            return Kierownicy(wniosek).Cast<ITaskUser>().ToList();
        }

        static List<Pracownik> Kierownicy(IWniosekStruktura wniosek)
        {
            return wniosek.Pracownik == null ? new List<Pracownik>() : StrukturaWniosek.KierownicyAkceptacja(wniosek.Pracownik);
        }
    }
}
