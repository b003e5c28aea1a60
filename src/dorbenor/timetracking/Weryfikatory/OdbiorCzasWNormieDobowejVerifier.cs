/*
 * Mandatory check, re-run when the row's Czas changes. It requires an hourly time-off pickup to
 * lie inside the planned working hours of that day. Pickups by whole days, days that aren't of
 * type Praca, and days without a calendar entry, planned start or planned end are all accepted.
 * The request window runs from OdGodz for Czas, and the plan window runs from the day's start to a
 * derived end.
 */
using Soneta.Business;
using Soneta.Kalend;
using Soneta.Types;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OdbiorCzasWNormieDobowejVerifier<T> : RowVerifier where T : IOdbior
    {
        private const string PropName = "Czas";
        private readonly T wniosek;

        public override string Description
        {
            get
            {
                return Strings.Ver_CzasNieZawieraSieWnormieDobowej; 
            }
        }

        public OdbiorCzasWNormieDobowejVerifier(T row)
          : base(row)
        {
            wniosek = row;
        }

        protected override bool IsValid()
        {
            if (wniosek.TypOdbioru == TypOdbioru.Dni)
                return true;

            DzienPracyHelper.DzienPracy(wniosek.Pracownik, wniosek.Dzien);
            var godzinyPracy = new FromTime(wniosek.OdGodz, wniosek.Czas);
            Dzien dzien = DzienPracyHelper.Dzien(wniosek.Pracownik, wniosek.Dzien);
            if(dzien == null)
                return true;

            if (dzien.Definicja.Typ != Soneta.Kalend.TypDnia.Praca)
                return true;

            // When the day defines a latest entry time (WejścieDo), the end is counted from it;
            // otherwise it is counted from the start. For example, a start of 7:00, Czas 8:00 and
            // WejścieDo 9:00 give an end of 17:00.
            Time planKoniec = Time.Empty;
            if(dzien.OdGodziny == Time.Empty)
                planKoniec = dzien.OdGodziny + dzien.Czas;
            else
                planKoniec = dzien.Definicja.WejścieDo == Time.Empty ? dzien.OdGodziny + dzien.Czas : dzien.Definicja.WejścieDo + dzien.Czas;

            if(planKoniec == Time.Empty)
                return true;

            Time czasPlanuPracy = Time.Zero;
            if(dzien.OdGodziny == Time.Empty)
                return true;

            // The plan window spans from the planned start to the derived end, so in the example
            // above it runs 7:00–17:00 and allows for a late entry.
            czasPlanuPracy = planKoniec - dzien.OdGodziny;

            FromTime planPracy = new FromTime(dzien.OdGodziny, czasPlanuPracy);
            // Both bounds are inclusive. A request from 15:00 for 2 hours ends at 17:00 and
            // passes, while one from 15:30 for 2 hours fails.
            if (godzinyPracy.From >= planPracy.From && godzinyPracy.To <= planPracy.To)
                return true;

            return false;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Mandatory;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Only a change of Czas on this row object triggers re-evaluation.
            return data == Row && property == PropName;
        }

    }
}
