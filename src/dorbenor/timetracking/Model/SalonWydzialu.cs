/*
 * Row for one salon assigned to a department, where the Salon value is limited to the entries of
 * the business dictionary list "F.Zakład". The setter reloads that list on each call and rejects
 * any value not in it. GetListSalon returns the same list, so the values it offers are exactly the
 * ones the setter accepts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Business.Db;

namespace dorbenor.timetracking.Model
{
    public class SalonWydzialu : TimeTrackingModule.SalonWydzialuRow
    {
        private string _salon;
        /// <summary>
        /// Rebuilt from the dictionary on every Salon assignment and used only there.
        /// </summary>
        List<string> listaSolon
        {
            get;
            set;
        }
        public string Salon
        {
            get
            {
                // Reads the stored value from the base row on each call and copies it into _salon.
                _salon = base.Salon;
                return _salon;
            }
            set
            {
                listaSolon = new List<string>();
                var zakl = BusinessModule.GetInstance(this.Session).Dictionary.GetValues("F.Zakład");
                foreach (var item in zakl)
                {
                    listaSolon.Add(item);
                }
                // The match is exact and case-sensitive, so a null value or a spelling that
                // differs only in letter case fails and throws.
                if (!listaSolon.Contains(value))
                {
                    throw new Exception("Nie można dodawać nowych salonów.");
                }
                _salon = value;
                base.Salon = value;
            }
        }
        public string[] GetListSalon()
        {
            List<string> zakl = new List<string>();
            var listaZakl = BusinessModule.GetInstance(this.Session).Dictionary.GetValues("F.Zakład");
            foreach (var item in listaZakl)
            {
                zakl.Add(item);
            }

            return zakl.ToArray();
        }
    }
}
