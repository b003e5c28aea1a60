/*
 * Sends reminders about upcoming medical examinations to managers, HR and HRBPs.
 * AutoTaskNotyfikacjeBadaniaLekarskieProcess turns the auto task's notification day offsets into
 * target dates. It collects the matching examinations of people currently under contract or
 * employment and wraps each one in a NotyfikacjaBadaniaLekarskie that carries its offset and
 * Polish/English employment labels. Each wrapper then goes to an
 * AutoTaskElemNotyfikacjeBadaniaLekarskieProcess, whose Process mails every recipient named by the
 * notifications with the same offset. Distinct offsets give distinct dates, so each examination
 * yields at most one wrapper per run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskElemNotyfikacjeBadaniaLekarskieProcess<T> : AutoTaskElemProcessBase<T> where T : NotyfikacjaBadaniaLekarskie
    {
        public AutoTaskElemNotyfikacjeBadaniaLekarskieProcess(AutoTaskLog autoTaskLog, T badaniaLekarskie, YearMonth miesiac, Session session)
            : base(autoTaskLog, badaniaLekarskie, miesiac, session)
        {
        }
        public override bool Process()
        {
            this.AddLog($"{this.ProcessObject.BadanieLekarskie.Pracownik} termin badania: {this.ProcessObject.BadanieLekarskie.Termin}", false, true);
            // Every notification whose Dni equals this wrapper's offset is handled, not just the
            // first, so one examination can trigger mails to the manager, HR and HRBP in the same
            // run.
            foreach (AutoTaskPowiadomienie autoTaskPowiadomienie in this.AutoTaskLog.AutoTask
                .PowiadomienieAutoTask.Where<Core.AutoTaskPowiadomienie>(
                (x => x.Dni == this.ProcessObject.Dni)))
            {
                // Operators without a case here, such as Zawsze, are ignored; a missing recipient
                // or address only logs a message, and the loop moves on to the next notification.
                switch (autoTaskPowiadomienie.Operator)
                {
                    case AutoTaskOperator.PoinformujKierownika:
                        Pracownik kierownik = KierownikHelper.GetKierownik(this.ProcessObject.BadanieLekarskie.Pracownik, false);
                        if (kierownik == null)
                        {
                            this.AddLog($"Email do kierownika nie został wysłany - brak kierownika dla pracownika: {this.ProcessObject.BadanieLekarskie.Pracownik}");
                            break;
                        }
                        if (string.IsNullOrEmpty(kierownik.EMAIL))
                        {
                            this.AddLog($"Email do kierownika nie został wysłany - brak adresu email kierownika: {kierownik} dla pracownika: {this.ProcessObject.BadanieLekarskie.Pracownik}");
                            break;
                        }
                        autoTaskPowiadomienie.SendAdminEmail(this.ProcessObject, kierownik.EMAIL, "");
                        this.AddLog($"Email do kierownika {kierownik} został wysłany dla pracownika {this.ProcessObject.BadanieLekarskie.Pracownik}");
                        break;

                    case AutoTaskOperator.PoinformujHr:
                        // The HR address is a single value taken from the auto task, not from the
                        // employee.
                        if (string.IsNullOrEmpty(autoTaskPowiadomienie.AutoTask.AdresEmailHr))
                        {
                            this.AddLog("Email do Hr nie został wysłany - brak uzupełnionego adresu HR na autotasku");
                            break;
                        }
                        autoTaskPowiadomienie.SendAdminEmail(this.ProcessObject, autoTaskPowiadomienie.AutoTask.AdresEmailHr, "");
                        this.AddLog("Email do HR został wysłany na adres " + autoTaskPowiadomienie.AutoTask.AdresEmailHr);
                        break;

                    case AutoTaskOperator.PoinformujHrbp:
                        // The null-conditional yields null both when the employee has no extension
                        // record and when the HRBP is unset, and both cases end in the same log
                        // message.
                        Pracownik pracownik = StaticsTimeTrackingCoreModule.GetTimeTrackingCore(this.Session).PracownicyExt.WgHost[this.ProcessObject.BadanieLekarskie.Pracownik]?.HRBP;
                        if (pracownik == null)
                        {
                            this.AddLog($"Email do HRBP nie został wysłany - brak uzupełnionego HRBP dla pracownika: {this.ProcessObject.BadanieLekarskie.Pracownik}");
                            break;
                        }
                        if (string.IsNullOrEmpty(pracownik.EMAIL))
                        {
                            this.AddLog($"Email do HRBP nie został wysłany - brak uzupełnionego adresu email HRBP dla pracownika: {this.ProcessObject.BadanieLekarskie.Pracownik}");
                            break;
                        }
                        autoTaskPowiadomienie.SendAdminEmail(this.ProcessObject, pracownik.EMAIL, "");
                        this.AddLog("Email do HRBP został wysłany na adres " + pracownik.EMAIL);
                        break;
                }
            }
            // Success is counted and true is returned whatever was sent; an exception from a send
            // or lookup is not caught in this method.
            ++this.AutoTaskLog.IloscPoprawnych;
            return true;
        }
    }
    public class AutoTaskNotyfikacjeBadaniaLekarskieProcess : AutoTaskProcessBase
    {
        public AutoTaskNotyfikacjeBadaniaLekarskieProcess(AutoTask autoTask, YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        {
        }

        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            return new AutoTaskElemNotyfikacjeBadaniaLekarskieProcess<NotyfikacjaBadaniaLekarskie>(this.AutoTaskLog, (NotyfikacjaBadaniaLekarskie)row, this.Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            KadryModule kadryModule = StaticsKadryModule.GetKadry(this.Session);
            // Each offset is taken once; notifications with operator Zawsze or an offset of 0
            // contribute none, so they never produce a wrapper.
            IEnumerable<int> dniPowiadomien = this.AutoTask.PowiadomienieAutoTask
                .Where<Core.AutoTaskPowiadomienie>(x => x.Operator != AutoTaskOperator.Zawsze && x.Dni != 0)
                .Select<Core.AutoTaskPowiadomienie, int>(x => x.Dni).Distinct<int>();
            List<NotyfikacjaBadaniaLekarskie> badaniaLekarskieList = new List<NotyfikacjaBadaniaLekarskie>();

            foreach (int dni in dniPowiadomien)
            {
                List<BadanieLekarskie> badanieLekarskieList = new List<BadanieLekarskie>();
                // Example: with an offset of 14, examinations whose term falls 14 days after today
                // are selected.
                Date date = Date.Today.AddDays(dni);
                // From the examinations with that term, only those with an empty Data and
                // Anulowany false are kept.
                List<BadanieLekarskie> list = kadryModule.BadaniaLekarskie.WgTerminu[date][
                        new FieldCondition.Equal("Data", Date.Empty)
                        & new FieldCondition.Equal("Anulowany", false)]
                    .Cast<BadanieLekarskie>().ToList<BadanieLekarskie>();
                badanieLekarskieList.AddRange(list);
                foreach (BadanieLekarskie badanieLekarskie in badanieLekarskieList)
                {
                    // The contract test comes first, so a person with both a contract and an
                    // employment period covering today is labelled a contractor; someone with
                    // neither is skipped.
                    if (badanieLekarskie.Pracownik.Umowy.Any<Umowa>(x => x.Okres.Contains(Date.Today)))
                    {
                        NotyfikacjaBadaniaLekarskie badaniaLekarskie = new NotyfikacjaBadaniaLekarskie(badanieLekarskie);
                        // Dni is stored so the element's Process can pick the notifications with
                        // the same offset.
                        badaniaLekarskie.Dni = dni;
                        badaniaLekarskie.TypZatrudnieniaPL = "Zleceniobiorca";
                        badaniaLekarskie.TypZatrudnieniaEN = "Contractor";
                        badaniaLekarskieList.Add(badaniaLekarskie);
                    }
                    else if (badanieLekarskie.Pracownik[Date.Today].Etat.Okres.Contains(Date.Today))
                    {
                        NotyfikacjaBadaniaLekarskie badaniaLekarskie = new NotyfikacjaBadaniaLekarskie(badanieLekarskie);
                        badaniaLekarskie.Dni = dni;
                        badaniaLekarskie.TypZatrudnieniaPL = "Pracownik";
                        badaniaLekarskie.TypZatrudnieniaEN = "Employee";
                        badaniaLekarskieList.Add(badaniaLekarskie);
                    }
                }
            }
            this.ProcessObjectList = new List<IRow>();
            // The list holds wrappers from all offsets, ordered by offset and then by query order.
            this.ProcessObjectList = badaniaLekarskieList.Cast<IRow>().ToList<IRow>();
        }
        public override string ToString()
        {
            return "notyfikacja badania lekarskie";
        }
    }

    /// <summary>
    /// In-memory carrier that lets an examination travel through the IRow-based process list and be
    /// passed to SendAdminEmail together with its offset and employment labels; it is built here
    /// rather than read from a table.
    /// </summary>
    public class NotyfikacjaBadaniaLekarskie : IRow, ISessionable
    {
        public NotyfikacjaBadaniaLekarskie(BadanieLekarskie badanieLekarskie)
        {
            this.BadanieLekarskie = badanieLekarskie;
        }

        public BadanieLekarskie BadanieLekarskie { get; set; }

        /// <summary>
        /// Polish employment label, "Pracownik" or "Zleceniobiorca", set alongside its English
        /// counterpart.
        /// </summary>
        public string TypZatrudnieniaPL { get; set; }

        public string TypZatrudnieniaEN { get; set; }

        public int Dni { get; set; }

        public Table Table => throw new NotImplementedException();

        public Row Root => throw new NotImplementedException();

        public IRow Parent => throw new NotImplementedException();

        public RowState State => throw new NotImplementedException();

        public string Prefix => throw new NotImplementedException();

        public bool IsLive => throw new NotImplementedException();

        public int ID => Guid.NewGuid().GetHashCode();

        public Soneta.Business.App.TableInfo TableInfo => throw new NotImplementedException();

        public FeatureCollection Features => throw new NotImplementedException();

        public Session Session => throw new NotImplementedException();

        public bool IsReadOnly()
        {
            throw new NotImplementedException();
        }

        public VerifiersException GetVerifiers(bool withWarnings)
        {
            throw new NotImplementedException();
        }
    }
}
