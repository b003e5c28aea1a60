/*
 * Reports an error when, on a shift-work calendar (Zmianowy), the day's entered start hour falls
 * outside the range from the day definition's work start to its WejścieDo, both ends included; an
 * empty start hour or another work system passes.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Langs;
using Soneta.Types;
using System;

namespace dorbenor.timetracking.Weryfikatory
{
    public class ShGodzinaRozpoczecia : RowVerifier<Model.DayStartHour>
    {
        /// <summary>
        /// Set only when IsValid gets past its early returns, and read by Description for the
        /// message.
        /// </summary>
        private Time _odGodziny;
        private Time _doGodziny;

        public ShGodzinaRozpoczecia(Model.DayStartHour row) : base(row)
        {
        }

        [TranslateIgnore]
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == nameof(Model.DayStartHour.OdGodziny);
        }

        protected override bool IsValid()
        {
            if (Row.OdGodziny == Time.Empty)
                return true;

            if (Row.StartHour.Pracownik[Row.Data].Etat.Kalendarz.SystemCzasuPracy != Soneta.Kalend.Kalendarz.SystemyCzasuPracy.Zmianowy)
                return true;

            _odGodziny = Row.Dzien.Definicja.Praca.OdGodziny;
            _doGodziny = Row.Dzien.Definicja.WejścieDo;

            return Row.OdGodziny >= _odGodziny && Row.OdGodziny <= _doGodziny;

        }

        public override string Description { get => $"W dniu {Row.Data} godzina rozpoczęcia pracy nie mieści się w przedziale {_odGodziny} - {_doGodziny}"; }

        public override VerifierType Type => VerifierType.Error;
    }
}
