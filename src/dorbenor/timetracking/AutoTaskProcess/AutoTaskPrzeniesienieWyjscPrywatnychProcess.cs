/*
 * Selects, in one pass over all employees, those whose private exits are to be moved, and wraps
 * them in a single PrzeniesienieWyjscPrywatnychPracownicy row handled by one element. An employee
 * is taken when their settlement period ends exactly DzienBlokady days before today, or when they
 * are dismissed and their employment period ended the day before today.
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
    public class AutoTaskPrzeniesienieWyjscPrywatnychProcess : AutoTaskProcessBase
    {
        public AutoTaskPrzeniesienieWyjscPrywatnychProcess(AutoTask autoTask, YearMonth miesiac, Session session)
            : base(autoTask, miesiac, session)
        {
        }

        protected override IAutoTaskElem CreateElem(IRow row, Session session)
        {
            return new AutoTaskElemPrzeniesienieWyjscPrywatnychProcess<PrzeniesienieWyjscPrywatnychPracownicy>(AutoTaskLog, (PrzeniesienieWyjscPrywatnychPracownicy)row, Miesiac, session);
        }

        protected override void GetProcessObjectList()
        {
            PracownikTable.WgKoduKey pracownicy = KadryModule.GetInstance(Session).Pracownicy.WgKodu;
            var item = new PrzeniesienieWyjscPrywatnychPracownicy();
            var pracownictmp = new List<Pracownik>();
            
            // Number of days back from today; with a value of 3 on the 20th, only settlement
            // periods ending on the 17th match.
            int dzienBlokady = GlobalHelper.DzienBlokady(Session);

            foreach (var pracownik in pracownicy)
            {
                Date dzien = Date.Today.AddDays(-dzienBlokady);
                var okresRozliczeniowy = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(pracownik, dzien);
                if (okresRozliczeniowy.To == dzien)
                {
                    pracownictmp.Add(pracownik);
                }

                // This check runs whatever the settlement check found, so an employee matching
                // both conditions is added twice.
                PracHistoria historia = pracownik[Date.Today];
                if (historia.Etat.PracownikZwolniony)
                {
                    // Okres.To plus one day equal to today means employment ended yesterday.
                    if (historia.Etat.Okres.To.AddDays(1) == Date.Today)
                    {
                        pracownictmp.Add(pracownik);
                    }
                }
            }

            item.Pracownicy = new List<Pracownik>();
            item.Pracownicy.AddRange(pracownictmp);
            // Exactly one item is always added, even with an empty employee list, so the element
            // still creates its ZamianaStref.
            ProcessObjectList = new List<IRow>();
            ProcessObjectList.Add(item);
        }

        public override string ToString()
        {
            return "generowania automatycznego przeniesienia wyjsc prywatnych";
        }
    }

    /// <summary>
    /// Carrier row for the employee list. The IRow members throw, except ID, which gives the hash
    /// of a new Guid each time it is read.
    /// </summary>
    public class PrzeniesienieWyjscPrywatnychPracownicy : IRow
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
