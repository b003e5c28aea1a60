/*
 * Decides which employees the logged-in user may see in reports and whether that user is a
 * manager. A web user bound to an employee sees their subordinates when managing the Specjalista
 * structure, and otherwise only themselves; other users see all employees. The manager checks take
 * the structure type from the time-tracking configuration.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Kadry;
using System.Collections.Generic;
using System.Linq;


namespace dorbenor.timetracking.Helper
{
    public class RaportsHelper
    {
        public static List<Pracownik> GetListPracownicy(Session session)
        {
            List<Pracownik> list;

            if (session.Login.IsWebUser)
            {
                // Returns null, not an empty list, when the web user's host is not an employee.
                if ((session.Login.WebUserInstance.Host as Pracownik) is not Pracownik wuOper) return null;
                var prac = GetPrac(wuOper);
                list = (StrukturaWniosek.CzyKierownik(prac, TypStruktury.Specjalista) ? StrukturaWniosek.GetPodwładni(prac, TypStruktury.Specjalista) : KadryModule.GetInstance(session).Pracownicy.WgKodu[new FieldCondition.Equal("ID", wuOper.ID)].CreateView()).ToList<Pracownik>();
            }
            else
            {
                list = KadryModule.GetInstance(session).Pracownicy.CreateView().ToList<Pracownik>();
            }
            return list.Distinct().ToList();
        }


        /// <summary>
        /// Reloads the employee by ID from the employee table of its own session.
        /// </summary>
        public static Pracownik GetPrac(Pracownik pracownik)
        {
            return KadryModule.GetInstance(pracownik.Session).Pracownicy[pracownik.ID];
        }
        
        /// <summary>
        /// Returns false for users who are not web users, and true for a web user not bound to an
        /// employee.
        /// </summary>
        public static bool IsVisiblePracownik(Session session)
        {
            if (!session.Login.IsWebUser)
                return false;
            var pracownik = session.Login.WebUserInstance.Host as Pracownik;
            if (pracownik == null)
                return true;
            var prac = GetPrac(pracownik);
            TypStruktury struktury = session.TimeTrackingCoreConfig().TypStruktury.ToTypStruktury();
            return StrukturaWniosek.CzyKierownik(prac, struktury);
        }
        /// <summary>
        /// The argument is used only for its session; the check is made for the logged-in web
        /// user's host and returns true when that host is not an employee.
        /// </summary>
        public static bool CzyKierownik(Pracownik pracownik)
        {
            var prac = pracownik.Session.Login.WebUserInstance.Host as Pracownik;
            if (prac == null)
                return true;
            var p = GetPrac(prac);
            TypStruktury struktury = pracownik.Session.TimeTrackingCoreConfig().TypStruktury.ToTypStruktury();

            return StrukturaWniosek.CzyKierownik(p, struktury);
        }
    }
}
