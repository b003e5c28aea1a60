/*
 * Validates the OdGodzDay start hour of an IWniosek and decides whether that field may be edited
 * at all. It is editable only under a non-normal working-time system, on a Saturday or a day
 * defined "DW-S", when the request period meets the 6:00 start window. Even then, a persisted
 * active RejestracjaNadgodzin on the same day that already has a start hour keeps it locked. An
 * editable value must lie between 6:00 and 10:00, and only changes to OdGodzDay trigger the check.
 */
using System;
using System.Linq;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;


namespace dorbenor.timetracking.Weryfikatory
{
    public class OdGodzDayVerifier : RowVerifier
    {
        /// <summary>
        /// The same object as Row, kept typed as IWniosek for its request fields.
        /// </summary>
        IWniosek _wniosek;
        private const string PropName = "OdGodzDay";

        public OdGodzDayVerifier(IWniosek row) : base(row) { _wniosek = row; }

        public override string Description
        {
            get
            {
                return Strings.Ver_OdGodzDay;
            }
        }

        protected override bool IsValid()
        {
            //sprawdzenie podstawowe
            if (IsReadOnlyOdGodzDay())
                return true;

            if (_wniosek.Pracownik[_wniosek.Dzien].Etat.Kalendarz.SystemCzasuPracy == Kalendarz.SystemyCzasuPracy.Normalny)
                return true;

            Time odGodzDay = _wniosek.OdGodzDay;
            // Both bounds are inclusive: 6:00 and 10:00 pass, 5:59 or 10:01 fail.
            if (odGodzDay < new Time(6, 0)  || odGodzDay > new Time(10, 0))
                return false;

            return true;
        }

        /// <summary>
        /// Returns true only when every condition below holds: not the normal working-time system,
        /// a Saturday or a "DW-S" day definition, and the request period meeting the start window.
        /// </summary>
        public bool CzyNoweStartHouer()
        {
            if (_wniosek.Pracownik[_wniosek.Dzien].Etat.Kalendarz.SystemCzasuPracy == Kalendarz.SystemyCzasuPracy.Normalny)
                return false;

            Dzien dzien = DzienPracyHelper.Dzien(_wniosek.Pracownik, _wniosek.Dzien);
            if (_wniosek.Dzien.DayOfWeek != DayOfWeek.Saturday && dzien.Definicja.Kod != "DW-S")
                return false;

            Time od = _wniosek.OdGodz;
            Time czas = _wniosek.Czas ;

            // Built the same way as czasWniosku, from a start time and a length: 6:00 and 4:00
            // here, the request's OdGodz and Czas below.
            FromTime oknoStartu = new FromTime(new Time(6, 0), new Time(4, 0));
            FromTime czasWniosku = new FromTime(od, czas);

            return czasWniosku.IsIntersection(oknoStartu);
        }

        /// <summary>
        /// The field is read-only when the day does not qualify, or when a qualifying overtime
        /// registration already holds a start hour for that employee and day.
        /// </summary>
        public bool IsReadOnlyOdGodzDay()
        {
            if (!CzyNoweStartHouer())
                return true;

            //sprawdzenie na RejestracjaNadgodzin - bo ma pierwszenstwo - zakonczone presencje
            RejestracjaNadgodzin[] lista =
                TimeTrackingModule.GetInstance(_wniosek.Session).RejNadgodzin.WgPracownik[_wniosek.Pracownik]
                    .Where(x => x.Dzien == _wniosek.Dzien && x.State == RowState.Persistent && (x.StatusWniosku == StatusWniosku.WRealizacji
                    || x.StatusWniosku == StatusWniosku.Zatwierdzony || x.StatusWniosku == StatusWniosku.Rozliczono)).ToArray();
            foreach (RejestracjaNadgodzin r in lista)
            {
                // Only a start strictly above Time.Zero locks the field.
                if (r.OdGodzDay > Time.Zero)
                    return true;
            }
            return false;
        }
        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Equals compares the reported object with this row, and only a change of OdGodzDay
            // triggers the check.
            return Equals(data, Row) && property == PropName;
        }
    }
}
