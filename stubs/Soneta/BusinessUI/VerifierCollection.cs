// Stand-in for the host framework: the verifiers of a session (Session.Verifiers). The save runs OnSaving().

namespace Soneta.Business
{
    public partial class VerifierCollection
    {
        public VerifierCollection(Session session) { Session = session; }

        public Session Session { get; }

        /// <summary>Called by Session.Save before changes are applied; throws when a verifier reports an error.</summary>
        internal void OnSaving() { }
    }
}
