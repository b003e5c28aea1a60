/*
 * Moves request change records from the ZmianyWnioski table of TimeTrackingModule into
 * ZmianyIWnioski of TimeTrackingCoreModule. The process takes every record with no filter. Each
 * element copies one record's fields into a new ZmianyIWniosek, deletes the source and counts the
 * outcome in the task log.
 */
using Soneta.Business;
using Soneta.Types;
using Soneta.Business.App;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemZmianyZapisow<T> : AutoTaskElemProcessBase<T> where T : ZmianyWniosek
    {
        public AutoTaskElemZmianyZapisow(AutoTaskLog autoTaskLog, T startHour, YearMonth miesiac, Session session) : base(autoTaskLog, startHour, miesiac, session)
        {
        }
        public override bool Process()
        {
            AddLog($"ZmianyZapisu: {ProcessObject.ID}", false, true);
            try
            {
                var tt = TimeTrackingCoreModule.GetInstance(ProcessObject.Session);
                ZmianyIWniosek zmieniajacy = new ZmianyIWniosek()
                {
                    Zmieniajacy = ProcessObject.Zmieniający,
                    ZmieniajacyOpis = ProcessObject.ZmieniającyOpis,
                    DataZmiany = ProcessObject.DataZmiany,
                    CzasZmiany = ProcessObject.CzasZmiany,
                    StatusWniosku = ProcessObject.StatusWniosku,
                    Wniosek = ProcessObject.WniosekBase(),
                };
                // The copy is added before the source is deleted, so a record is removed only once
                // its copy has been added.
                tt.ZmianyIWnioski.AddRow(zmieniajacy);
                ProcessObject.Delete();

                AutoTaskLog.IloscPoprawnych++;
            }
            catch (Exception ex)
            {
                // Any exception from copying or deleting is logged with its details and counted as
                // an error; false marks this record as failed.
                AddLog($"Nie można przeniść zmiany zapisu: {this.ProcessObject.ID}. Wystąpiły błędy: {ex}.", false, false);
                AutoTaskLog.IloscBledow++;
                return false;
            }
            return true;
        }
    }

    public class AutoTaskZmianyZapisowProcess : AutoTaskProcessBase
    {
        public AutoTaskZmianyZapisowProcess(AutoTask autoTask, YearMonth miesiac, Session session) : base(autoTask, miesiac, session) { }
        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            return new AutoTaskElemZmianyZapisow<ZmianyWniosek>(AutoTaskLog, (ZmianyWniosek)row, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            var model = TimeTrackingModule.GetInstance(Session);
            ProcessObjectList = new List<IRow>();
            // Every record is taken on each run; processed records are deleted, so later runs pick
            // up only what remains.
            ProcessObjectList = model.ZmianyWnioski.Cast<IRow>().ToList();
        }
        public override string ToString()
        {
            return $"przenoszenie zmian zapisów wniosków";
        }
    }
}
