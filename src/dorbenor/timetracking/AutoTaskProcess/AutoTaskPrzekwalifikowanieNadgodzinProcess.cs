/*
 * Collects, in one pass over all employees, those due for overtime reclassification and packs them
 * into a single PrzekwalifikowanieNadgodzinPracownicy row. The whole run therefore creates one
 * AutoTaskElemPrzekwalifikowanieNadgodzinProcess element. An employee is taken when their
 * settlement period ends exactly DzienBlokady days before today, or when they are dismissed and
 * their employment period ended yesterday.
 */
using dorbenor.timetracking.core.Helper;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using Soneta.Business;
using Soneta.Kadry;
using static Soneta.Kadry.KadryModule;
using Soneta.Types;
using System;
using System.Collections.Generic;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public class AutoTaskPrzekwalifikowanieNadgodzinProcess : AutoTaskProcessBase
    {
        public AutoTaskPrzekwalifikowanieNadgodzinProcess(AutoTask autoTask, YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        {
        }

        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            return new AutoTaskElemPrzekwalifikowanieNadgodzinProcess<PrzekwalifikowanieNadgodzinPracownicy>(AutoTaskLog, (PrzekwalifikowanieNadgodzinPracownicy)row, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            PracownikTable.WgKoduKey pracownicy = KadryModule.GetInstance(Session).Pracownicy.WgKodu;
            var item = new PrzekwalifikowanieNadgodzinPracownicy();
            var pracownictmp = new List<Pracownik>();
            
            // Number of days back from today; with a value of 5 on the 10th, dzien is the 5th, and
            // only employees whose settlement period ends on the 5th pass the first check.
            int dzienBlokady = GlobalHelper.DzienBlokady(Session);

            foreach (var pracownik in pracownicy)
            {
                Date dzien = Date.Today.AddDays(-dzienBlokady);
                var okresRozliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(pracownik, dzien);
                if (okresRozliczeniowy.To == dzien)
                {
                    pracownictmp.Add(pracownik);
                }

                // Both checks run independently for each employee, so an employee meeting both
                // conditions is added twice.
                PracHistoria historia = pracownik[Date.Today];
                if (historia.Etat.PracownikZwolniony)
                {
                    // For a dismissed employee, Okres.To plus one day equal to today means the
                    // last day of employment was yesterday.
                    if (historia.Etat.Okres.To.AddDays(1) == Date.Today)
                    {
                        pracownictmp.Add(pracownik);
                    }
                }
            }

            item.Pracownicy = new List<Pracownik>();
            item.Pracownicy.AddRange(pracownictmp);
            // The list holds exactly one item even when no employee matched, and the element then
            // creates its ZamianaStref without processing anyone.
            ProcessObjectList = new List<IRow>();
            ProcessObjectList.Add(item);
        }

        public override string ToString()
        {
            return "generowania automatycznego przekwalifikowania nadgodzin";
        }
    }

    /// <summary>
    /// Carrier row that only moves the employee list to the element. Its IRow members throw, except
    /// ID, which returns the hash of a new Guid on every read.
    /// </summary>
    public class PrzekwalifikowanieNadgodzinPracownicy : IRow
    {
        public List<Pracownik> Pracownicy { get; set; }

        #region Unused IRow implementation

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
        #endregion
    }
}
