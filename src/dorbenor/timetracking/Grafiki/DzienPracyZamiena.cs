/*
 * Rebuilds an employee's recorded work day from the planned day, but only when a cancelled request
 * exists for that date. ZmienCzasPracy checks eight request tables for cancelled entries and then
 * finds the matching DzienPracy. It deletes the zones of that day that no zone request points to,
 * then adds the plan's zones back. Deletion and rebuilding each run in their own committed
 * transaction, and both steps are skipped when no work day is recorded.
 */
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;

namespace dorbenor.timetracking.Grafiki
{
    public class DzienPracyZamiena
    {
        public static void ZmienCzasPracy(DzienPlanu row)
        {
            // Only cancelled requests trigger the rebuild; when there are none, the recorded day
            // is left untouched.
            if (!GetWniosekAnulowany(row).Any()) return;
            var dzienPracy = GetDzienPracy(row);
            WyczyscDzienPracy(dzienPracy);
            OdtworzDzienPracy(dzienPracy, row);
        }

        /// <summary>
        /// Gathers the day's employee's requests whose Dzien equals the plan date and whose status
        /// is Anulowany. The same condition is applied to each per-employee sub-table, so the
        /// result may mix request kinds.
        /// </summary>
        private static IEnumerable<Model.IWniosek> GetWniosekAnulowany(DzienPlanu row)
        {
            Pracownik pracownik = row.Kalendarz.Pracownik;
            List<Model.IWniosek> wnioski = new List<Model.IWniosek>();
            Model.TimeTrackingModule ttm = Model.TimeTrackingModule.GetInstance(row.Session);
            RowCondition cond = new FieldCondition.Equal("Dzien", row.Data);
            cond &= new FieldCondition.Equal("StatusWniosku", Enums.StatusWniosku.Anulowany);
            wnioski.AddRange(ttm.RejNadgodzin.WgPracownik[pracownik][cond]);
            wnioski.AddRange(ttm.OdbNadgodzin.WgPracownik[pracownik][cond]);
            wnioski.AddRange(ttm.WyjPrywatne.WgPracownik[pracownik][cond]);
            wnioski.AddRange(ttm.OdpWejPrywatne.WgPracownik[pracownik][cond]);
            wnioski.AddRange(ttm.PraZdalna.WgPracownik[pracownik][cond]);
            wnioski.AddRange(ttm.RejNieob.WgPracownik[pracownik][cond]);
            wnioski.AddRange(ttm.WorkTimeInterns.WgPracownik[pracownik][cond]);
            wnioski.AddRange(ttm.DzienWolnySwSob.WgPracownik[pracownik][cond]);
            return wnioski;
        }

        private static DzienPracy GetDzienPracy(DzienPlanu row)
        {
            // Narrows the employee's work days to the plan date. It returns null when no day is
            // recorded, and the next two steps treat that as nothing to do.
            View<DzienPracy> view = KadryModule.GetInstance(row.Session).Kalend.DniPracy.WgPracownik[row.Kalendarz.Pracownik].CreateView();
            view.Condition &= new FieldCondition.Equal("Data", row.Data);
            return view.GetFirst();
        }

        private static void WyczyscDzienPracy(DzienPracy dzienPracy)
        {
            if (dzienPracy == null)
                return;
            SubTable<Model.WniosekStrefa> wnioskiStrefy = Model.TimeTrackingModule.GetInstance(dzienPracy.Session).WnioskiStrefy.WgDzienPracy[dzienPracy];
            using (ITransaction t = dzienPracy.Session.Logout(true))
            {
                // Zones referenced by a WniosekStrefa row are kept, so only zones with no request
                // attached are deleted.
                foreach (StrefaPracy strefa in dzienPracy.Strefy)
                {
                    RowCondition cond = new FieldCondition.Equal("StrefaPracy", strefa);
                    if (wnioskiStrefy[cond].Any())
                        continue;
                    strefa.Delete();
                }
                t.Commit();
            }
        }

        private static void OdtworzDzienPracy(DzienPracy dzienPracy, DzienPlanu row)
        {
            if (dzienPracy == null)
                return;
            using (ITransaction t = dzienPracy.Session.Logout(true))
            {
                // Each plan zone is added with its definition code, duration and start hour; no
                // end hour is passed.
                foreach (StrefaKalendarza strefa in row.Strefy)
                    Helper.DzienPracyHelper.DodajStrefe(dzienPracy, strefa.Definicja.Kod, strefa.Czas, new Time?(strefa.OdGodziny), new Time?(), 0);
                t.Commit();
            }
        }
    }
}
