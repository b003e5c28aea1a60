// Stand-in for the host framework: the verifier kinds and actions of Soneta.Types, and the row exceptions.

using Soneta.Business;

namespace Soneta.Types
{
    /// <summary>
    /// Kind of a verifier. Information, Warning, WarningOnSave and Report only inform; every other kind is an error
    /// that stops the save.
    /// </summary>
    public enum VerifierType
    {
        Information,
        Warning,
        WarningOnSave,
        Report,
        Error,
        Critical,
        DenyWithError,
        Mandatory,
        Field,
        Object,
        IndependentVerifier,
        PropertyVerifier,
        Addon,
        Verify,
    }

    /// <summary>The change that asks a verifier whether it applies.</summary>
    public enum VerifierAction
    {
        Edit,
        Zmiana,
        Accepting,
        Accept,
    }

    /// <summary>An error about one row.</summary>
    public class RowException : Exception
    {
        public RowException(IRow row, string message) : base(message)
        {
            Row = row;
        }

        public IRow Row { get; }
    }

    /// <summary>A column of the row may not be changed now.</summary>
    public class ColReadOnlyException : RowException
    {
        public ColReadOnlyException(IRow row, string column) : base(row, $"Kolumna '{column}' jest tylko do odczytu.")
        {
            Column = column;
        }

        public string Column { get; }
    }
}

namespace Soneta.Types
{
    /// <summary>
    /// Put on a new row when one of its important columns (those that are locked once the row is in use) is set:
    /// warns while that column is left empty.
    /// </summary>
    public class ImportantColumnVerifier<T> : ColVerifier<T> where T : Row
    {
        public ImportantColumnVerifier(T row, string column) : base(row, column)
        {
        }

        public override VerifierType Type => VerifierType.Warning;

        public override string Description => $"Ważna kolumna '{Property}' nie jest wypełniona.";

        protected override bool IsValid()
        {
            var value = Row.GetFieldValue(Property);
            return value != null && value.ToString() != "";
        }
    }
}
