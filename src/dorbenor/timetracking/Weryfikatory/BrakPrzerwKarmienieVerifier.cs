/*
 * Warns on save, without blocking, when any day of a StartHour row shows the PrzerwaKarmienie
 * option, is editable and has that option left unset.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory
{
    public class BrakPrzerwKarmienieVerifier : RowVerifier<StartHour>
    {
        public BrakPrzerwKarmienieVerifier(StartHour row) : base(row)
        {
        }

        public override string Description => string.Format(Strings.Ver_SH_BrakPrzerwKarmienie);

        protected override bool IsValid()
        {
            foreach (var dzieńStartHours in Row.DayStartHour)
            {
                // All three conditions must hold, so a hidden option or a read-only OdGodziny
                // means the day never triggers the warning.
                if (dzieńStartHours.PrzerwaKarmienieVisibility && !dzieńStartHours.IsReadOnlyOdGodziny && !dzieńStartHours.PrzerwaKarmienie)
                    return false;
            }
            return true;
        }

        public override VerifierType Type => VerifierType.WarningOnSave;

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
