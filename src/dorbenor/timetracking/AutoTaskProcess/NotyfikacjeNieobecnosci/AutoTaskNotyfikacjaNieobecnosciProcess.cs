/*
 * Gathers today's sick-leave absences that are not yet flagged as notified and groups them by
 * manager, so each manager becomes one NotyfikacjaNieobecnosci work item holding that manager's
 * employees and their absences. GetProcessObjectList fills ProcessObjectList from the query, and
 * CreateElem turns an item into an AutoTaskElemNotyfikacjaNieobecnosciProcess, which emails the
 * manager for employee-notification settings due today and then sets A1_WyslanoPowiadomienie on
 * the absences. That feature is what the query filters on, so flagged absences drop out of the
 * next run. One manager with two employees on leave gets a single item listing both.
 */
using System.Collections.Generic;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Helper;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using String = System.String;

namespace dorbenor.timetracking.AutoTaskProcess.NotyfikacjeNieobecnosci
{
    public class
        AutoTaskNotyfikacjaNieobecnosciProcess : AutoTaskProcessBase
    {
        public AutoTaskNotyfikacjaNieobecnosciProcess( Core.AutoTask autoTask, YearMonth miesiac,
            Session session ) : base( autoTask, miesiac, session )
        {
        }

        protected override IAutoTaskElem CreateElem(IRow pracownik, Session session)
        {
            // The cast expects the row to be a NotyfikacjaNieobecnosci as built by
            // GetProcessObjectList; any other IRow throws InvalidCastException here.
            return new AutoTaskElemNotyfikacjaNieobecnosciProcess<NotyfikacjaNieobecnosci, Row>(AutoTaskLog, (NotyfikacjaNieobecnosci) pracownik, Miesiac, session);
        }

        protected override void GetProcessObjectList() //pobiera obiekty do przetworzenia
        {
            ProcessObjectList = new List< IRow >();
            var kalend = KalendModule.GetInstance( Session );

            //Filtra. Tylko nieobecności w bieżącym dniu + wartość "Wysłano powiadomienie" jest False (czyli nie wysłaliśmy)
            RowCondition rc = RowCondition.Contains( "Okres", FromTo.Day( Date.Today ) );
            rc = rc & new FieldCondition.Equal( "Features.A1_WyslanoPowiadomienie", false );

            // The sick-leave definition is found by its exact name and then used as the index key,
            // so only absences of that definition are matched against the condition.
            var zwolnienieLekarskie = kalend.DefNieobecnosci.WgNazwy[ "Zwolnienie chorobowe" ];
            var nieobecnosci = kalend.Nieobecnosci.WgDefinicja[ zwolnienieLekarskie ][ rc ]; //wszystkie nieobecności z nowymi zwolnieniami na dzień dzisiejszy

            var kierownicy = new List< NotyfikacjaNieobecnosci >();

            foreach ( Nieobecnosc nieob in nieobecnosci )
            {
                var kierownik = KierownikHelper.GetKierownik( nieob.Pracownik );

                if (kierownik == null) continue; //nie ma kierownika
                // Uses the employee's history record in force on the absence's last day; if that
                // record's employment period does not contain today, the absence is skipped.
                if (!nieob.Pracownik[nieob.Okres.To].Etat.OkresZatrudnienia.Contains(Date.Today)) continue; //już zakończył pracę

                // Linear search by manager ID over the managers found so far, so the work grows
                // with managers times absences.
                var kierownikItem =
                    kierownicy.FirstOrDefault( x => x.Kierownik.ID == kierownik.ID ); //sprawdzam, czy już mamy takiego kierownika w zbiorze

                if ( kierownikItem != null )
                {
                    //mamy takiego kierownika
                    if ( kierownikItem.NieobecnosciPracownika.FirstOrDefault( x => x.Pracownik.ID == nieob.Pracownik.ID ) != null )
                    {
                        //mamy pracownika z certyfikatem
                        kierownikItem.NieobecnosciPracownika.FirstOrDefault( x => x.Pracownik.ID == nieob.Pracownik.ID )
                            ?.Nieobecnosci.Add( nieob );
                    }
                    else
                    {
                        var nieobItem = new NieobecnosciPracownika
                        {
                            Pracownik = nieob.Pracownik, Nieobecnosci = new List< Nieobecnosc >() { nieob }
                        };
                        kierownikItem?.NieobecnosciPracownika.Add( nieobItem );
                    }
                }
                else
                {
                    //jeszcze nie mamy tego kierownika
                    var noti = new NotyfikacjaNieobecnosci { Kierownik = KierownikHelper.GetKierownik( nieob.Pracownik ) };
                    var nieobItem = new NieobecnosciPracownika
                    {
                        Pracownik = nieob.Pracownik, Nieobecnosci = new List< Nieobecnosc >() { nieob }
                    };
                    noti.NieobecnosciPracownika = new List< NieobecnosciPracownika >() { nieobItem };
                    kierownicy.Add( noti );
                }
            }

            // Copies the grouped items into the list the base class processes, in the order their
            // managers were first met in the absence query.
            foreach ( var element in kierownicy )
            {
                ProcessObjectList.Add( element );
            }
        }

        public override string ToString()
        {
            return "notyfikacja o nieobecnościach";
        }
    }
}
