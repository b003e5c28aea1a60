using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Types;
using String = System.String;

namespace dorbenor.timetracking.AutoTaskProcess.NotyfikacjeNieobecnosci
{
    /// <summary>
    /// Handles one manager at a time: emails the new sick leaves and then flags them as notified.
    /// TY is not used in the shown code.
    /// </summary>
    public class
        AutoTaskElemNotyfikacjaNieobecnosciProcess<T, TY> : AutoTaskElemProcessBase<T> where T : NotyfikacjaNieobecnosci
        where TY : Row
    {
        public AutoTaskElemNotyfikacjaNieobecnosciProcess( AutoTaskLog autoTaskLog,
            T otwartyProces, YearMonth miesiac,
            Session session ) : base( autoTaskLog, otwartyProces, miesiac, session )
        {
        }

        //Ta metoda uruchamiana jest raz dla każdego otwartego procesu. Public bool zwraca czy proces został zakończony sukcesem. 
        public override bool Process()
        {
            var wyslano = false;
            try
            {
                // A notification entry fires when its Dni is 0, meaning every day, or when it
                // matches today's day of the month, e.g. Dni 15 fires only on the 15th.
                foreach ( var powiadomienie in AutoTaskLog.AutoTask.PowiadomienieAutoTask.Where( x => x.Dni == 0 || x.Dni == Date.Today.Day ) )
                {
                    //Jeżeli to jest wysłanie maila do pracownika
                    if ( powiadomienie.Operator == AutoTaskOperator.PowiadomPracownika )
                    {
                        // The empty line in the log marks where this manager's entry starts.
                        AddLog( "", false, true );
                        // The email goes to the manager's address from the employee record, not to
                        // the employee.
                        wyslano = true;
                        powiadomienie.SendAdminEmail( ProcessObject, ProcessObject.Kierownik.EMAIL );
                        AddLog( $"Wysłano maila do {ProcessObject.Kierownik} dla pracownika:", false, false );
                        AddLog( ProcessObject.NieobecnosciString ?? "", false, false );
                    }
                }
            }
            finally
            {
                // This runs in finally, so once a send has been attempted the absences are flagged
                // even when sending the email throws. That means a failed send will not be retried on the next run; the
                // exception still propagates, so the success counter is not raised.
                if ( wyslano )
                    CheckNieobecnosc( ProcessObject.NieobecnosciPracownika );
            }

            // This counter is reached only when no exception escaped the loop.
            AutoTaskLog.IloscPoprawnych++;
            return true;
        }

        /// <summary>
        /// Setting the feature to true takes these absences out of the filter in
        /// GetProcessObjectList, so a manager is emailed about each sick leave once.
        /// </summary>
        private static void CheckNieobecnosc( IEnumerable< NieobecnosciPracownika > nieobecnosciPracownika )
        {
            foreach ( var item in nieobecnosciPracownika.SelectMany( item => item.Nieobecnosci ) )
            {
                item.Features[ "A1_WyslanoPowiadomienie" ] = true;
            }
        }
    }
}
