/*
 * Rejects, as an error when accepting, an overtime registration that has a linked subordinate
 * registration on the same day still in force. IsValid walks the link rows that have this
 * registration as the main request. It fails at the first linked registration whose day matches
 * and whose status is neither cancelled nor rejected.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using System;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Interface;

namespace dorbenor.timetracking.Weryfikatory
{
    public class NadgodzinWnioskiZalezneVerifier : RowVerifier
    {
        RejestracjaNadgodzin rejestracja;

        public NadgodzinWnioskiZalezneVerifier(RejestracjaNadgodzin row) : base(row) { rejestracja = row; }

        public override string Description
        {
            get
            {
                return Strings.Var_WnioskiPodrzedne;
            }
        }

        protected override bool IsValid()
        {
            TimeTrackingModule module = TimeTrackingModule.GetInstance(rejestracja.Session);
            var view = module.RejPodNadgodzin.WgWniosekGlowny[rejestracja].CreateView();
            // Linked registrations on other days, and cancelled or rejected ones, never block.
            // With no links at all the check passes.
            foreach (RejestracjaNadgodzinPodrzedne w in view)
                if (w.RejestracjeNadgodzin.Dzien == rejestracja.Dzien && w.RejestracjeNadgodzin.StatusWniosku != StatusWniosku.Anulowany && w.RejestracjeNadgodzin.StatusWniosku != StatusWniosku.Odrzucony)
                    return false;

            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Error;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return action == VerifierAction.Accepting;
        }
    }
}
