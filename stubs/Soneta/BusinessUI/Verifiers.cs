// Stand-in for the host framework: verifiers (Soneta.Business Verifier, RowVerifier, RowVerifier<T>, ColVerifier<T>,
// RequiredVerifier, VerifiersException). A verifier checks one rule on one row; the session keeps them in Session.Verifiers.

using Soneta.Types;

namespace Soneta.Business
{
    public abstract partial class Verifier
    {
        protected Verifier(object source, object key)
        {
            Source = source;
            Key = key;
        }

        /// <summary>The row (or object) the verifier checks.</summary>
        public object Source { get; }

        /// <summary>Further key: verifiers of the same type, source and key replace each other.</summary>
        public object Key { get; }

        public virtual string Description => GetType().Name;

        public virtual VerifierType Type => VerifierType.Error;

        /// <summary>False for warnings and information: they do not stop a save.</summary>
        public bool IsError => Type is not (VerifierType.Warning or VerifierType.WarningOnSave or VerifierType.Information or VerifierType.Report);

        protected abstract bool IsValid();

        protected virtual bool IsAccept(object data, string property, VerifierAction action) => Equals(data, Source);

        /// <summary>Runs the check.</summary>
        public bool Validate() => IsValid();

        public override string ToString() => Description;
    }

    public abstract partial class RowVerifier : Verifier
    {
        protected RowVerifier(object row) : base(row, null) { }

        protected RowVerifier(object row, object key) : base(row, key) { }

        public Row Row => Source as Row;
    }

    public abstract partial class RowVerifier<T> : RowVerifier
    {
        protected RowVerifier(T row) : base(row) { }

        protected RowVerifier(T row, object key) : base(row, key) { }

        public new T Row => (T)Source;
    }

    /// <summary>A verifier of one field (column) of a row.</summary>
    public abstract partial class ColVerifier<T> : RowVerifier<T>
    {
        protected ColVerifier(T row, string property) : base(row, property) { }

        public string Property => (string)Key;

        protected override bool IsAccept(object data, string property, VerifierAction action) => Equals(data, Source) && property == Property;
    }

    /// <summary>A required field must be filled in.</summary>
    public abstract partial class RequiredVerifier : RowVerifier
    {
        protected RequiredVerifier(object row, string property) : base(row, property) { }

        public string Property => (string)Key;

        public override string Description => $"Pole '{Property}' musi być wypełnione ({Source?.GetType().Name}).";
    }

    public partial class VerifiersException : Exception
    {
        public VerifiersException(params Verifier[] verifiers)
            : base(string.Join(Environment.NewLine, (verifiers ?? Array.Empty<Verifier>()).Select(v => v.Description).Distinct()))
        {
            Verifiers = verifiers ?? Array.Empty<Verifier>();
        }

        public Verifier[] Verifiers { get; }

        /// <summary>True when at least one of the verifiers is an error (not a warning).</summary>
        public bool Error => Verifiers.Any(v => v.IsError);
    }
}
