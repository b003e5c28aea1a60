/*
 * Checks that the given cancellation workflow is referenced by at least one request of kind T,
 * looked up through the time-tracking module of the workflow's session. T picks the table:
 * WyjsciePrywatne, OdpracowanieWyjsciaPrywatnego, RejestracjaNadgodzin, OdbiorNadgodzin,
 * DzienWolnySwSobota or RejestracjaNieobecnosci, each searched by its AnulowanieWFWorkflow index.
 * Any other T passes. IsAccept limits the check to changes of the AnulowanieWFWorkflow property on
 * the verified row.
 */
using System.Linq;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Scheduler;
using Soneta.Workflow;

namespace dorbenor.timetracking.Weryfikatory
{
    public class WniosekAnulowanieNullVerifier<T> : RowVerifier
    {
        /// <summary>
        /// The workflow whose cancellation is being checked; it also supplies the session for the
        /// module lookup.
        /// </summary>
        private WFWorkflow workflow;
        private const string PropName = "AnulowanieWFWorkflow";

        public WniosekAnulowanieNullVerifier(IRow row, WFWorkflow workflow) : base(row) { this.workflow = workflow; }

        public override string Description
        {
            get
            {
                return Strings.Ver_BrakWybranegoWniosku;
            }
        }

        protected override bool IsValid()
        {
            TimeTrackingModule module = TimeTrackingModule.GetInstance(workflow.Session);
            if (typeof(T) == typeof(WyjsciePrywatne))
            {
                // The index yields the requests whose AnulowanieWFWorkflow is this workflow;
                // FirstOrDefault gives null when there are none, which fails the check.
                var wniosek = module.WyjPrywatne.WgAnulowanieWFWorkflow[workflow].FirstOrDefault();
                return wniosek != null;
            }
            if (typeof(T) == typeof(OdpracowanieWyjsciaPrywatnego))
            {
                var wniosek = module.OdpWejPrywatne.WgAnulowanieWFWorkflow[workflow].FirstOrDefault();
                return wniosek != null;
            }
            if (typeof(T) == typeof(RejestracjaNadgodzin))
            {
                var wniosek = module.RejNadgodzin.WgAnulowanieWFWorkflow[workflow].FirstOrDefault();
                return wniosek != null;
            }
            if (typeof(T) == typeof(OdbiorNadgodzin))
            {
                var wniosek = module.OdbNadgodzin.WgAnulowanieWFWorkflow[workflow].FirstOrDefault();
                return wniosek != null;
            }
            if (typeof(T) == typeof(DzienWolnySwSobota))
            {
                var wniosek = module.DzienWolnySwSob.WgAnulowanieWFWorkflow[workflow].FirstOrDefault();
                return wniosek != null;
            }
            if (typeof(T) == typeof(RejestracjaNieobecnosci))
            {
                var wniosek = module.RejNieob.WgAnulowanieWFWorkflow[workflow].FirstOrDefault();
                return wniosek != null;
            }
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        /// <summary>
        /// The row is compared with Equals, and the property name must match PropName exactly.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Equals(data, Row) && property == PropName;
        }
    }
}
