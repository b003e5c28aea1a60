/*
 * Requires the overtime-work feature on the employee when the request's day lies in the period
 * between two date features on the employee. The check looks up a feature definition by name in
 * the business module. It returns valid when that definition or the start-date feature is missing,
 * when the start date is after the end date, or when the day lies outside the period. Checked as
 * critical when Dzien of this row changes.
 */
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kalend;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.timetracking.Helper;
using dorbenor.timetracking.Model;
using System;
using System.Linq;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory
{
    public class OswiadczenieNadgodzinyVerifier : RowVerifier
    {
        #region Fields
        private IWniosek _wniosek;
        #endregion

        public OswiadczenieNadgodzinyVerifier(IWniosek row) : base(row) { _wniosek = row; }

        #region Props

        private const string PropName = "Dzien";

        public override string Description
        {
            get
            {
                return Strings.Ver_OswiadczenieNadgodziny;
            }
        }
        #endregion
        #region Methods
        protected override bool IsValid()
        {
            // Without a feature definition of this name in the module, the check does not apply.
            var definicjaCechy = BusinessModule.GetInstance(_wniosek).FeatureDefs.AsQuery().FirstOrDefault(x => x.Name == "Data aktualizacji świadczenia");
            if (definicjaCechy == null) return true;

            // The start-date feature has to exist on the employee; the end-date feature is read
            // without such a test.
            if (!_wniosek.Pracownik.Features.Exists("Data aktualizacji świadczenia")) return true;
            // A start date later than the end date gives no usable period, so the request passes.
            if (_wniosek.Pracownik.Features.GetDate("Data aktualizacji świadczenia") > _wniosek.Pracownik.Features.GetDate("Data obowiązywania świadczenia")) return true;

            Soneta.Types.FromTo okres = new FromTo(_wniosek.Pracownik.Features.GetDate("Data aktualizacji świadczenia"),_wniosek.Pracownik.Features.GetDate("Data obowiązywania świadczenia"));
            if (!okres.Contains(_wniosek.Dzien)) return true;

            // Inside the period, the result is simply the employee's boolean overtime feature.
            return _wniosek.Pracownik.Features.GetBool("Praca w godzinach nadliczb");
        }
        #endregion

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Critical;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return object.Equals(data, Row) && property == PropName;
        }
    }
}
