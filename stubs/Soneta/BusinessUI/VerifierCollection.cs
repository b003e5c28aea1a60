// Stand-in for the host framework: the verifiers of a session (Session.Verifiers). The save runs OnSaving().

using System.Collections;

namespace Soneta.Business
{
    public partial class VerifierCollection : IEnumerable<Verifier>
    {
        private readonly List<Verifier> items = new List<Verifier>();

        public VerifierCollection(Session session) { Session = session; }

        public Session Session { get; }

        /// <summary>Adds a verifier; one of the same type, row and key is replaced.</summary>
        public void Add(Verifier verifier)
        {
            if (verifier == null)
                return;
            items.RemoveAll(v => v.GetType() == verifier.GetType() && Equals(v.Source, verifier.Source) && Equals(v.Key, verifier.Key));
            items.Add(verifier);
        }

        public bool Remove(Verifier verifier) => items.Remove(verifier);

        /// <summary>Verifiers of rows that are no longer in the session are dropped.</summary>
        private List<Verifier> Live()
        {
            items.RemoveAll(v => !IsLive(v.Source));
            return items.ToList();
        }

        private bool IsLive(object source) =>
            source is not Row row || row.Session == Session && row.State != RowState.Deleted && row.Table[row.ID] == row;

        /// <summary>The verifiers that fail now (errors and, when asked, warnings).</summary>
        public Verifier[] Invalid(bool withWarnings) => Invalid(withWarnings, Live());

        private static Verifier[] Invalid(bool withWarnings, IEnumerable<Verifier> verifiers) =>
            verifiers.Where(v => (withWarnings || v.IsError) && !v.Validate()).ToArray();

        /// <summary>The failing verifiers of one row, as RowBase.GetVerifiers returns them.</summary>
        public VerifiersException GetVerifiers(object row, bool withWarnings) =>
            new VerifiersException(Invalid(withWarnings, Live().Where(v => Equals(v.Source, row))));

        /// <summary>Runs every verifier; the result is read with Invalid/VerifyAllErrors.</summary>
        public void ValidateVerifiers() => Invalid(true);

        /// <summary>Throws VerifiersException when an error-type verifier fails; warnings do not stop.</summary>
        public void VerifyAllErrors()
        {
            var errors = Invalid(false);
            if (errors.Length > 0)
                throw new VerifiersException(errors);
        }

        /// <summary>Called by Session.Save before changes are applied; throws when a verifier of a changed (added or
        /// modified) row reports an error. Verifiers of rows the save leaves as they were are not asked. Then the failing
        /// warnings of those rows are shown (HostServices.Warning), and the save goes on.</summary>
        internal void OnSaving()
        {
            var changed = Live().Where(v => v.Source is not Row row || row.State is RowState.Added or RowState.Modified).ToList();
            var errors = Invalid(false, changed);
            if (errors.Length > 0)
                throw new VerifiersException(errors);
            foreach (var warning in changed.Where(v => !v.IsError && !v.Validate()))
                UI.HostServices.ShowWarning(warning.Description);
        }

        public IEnumerator<Verifier> GetEnumerator() => items.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
