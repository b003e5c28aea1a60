using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Utils;

/// <summary>
/// Bład autotaskow (automatycznie wygenerowanych zadań z harmonogramow raportow)
/// </summary>
public class AutoTaskException : RowException
{
    /// <summary>
    /// Raised with the same message text as DefinicjaWnioskuException.
    /// </summary>
    public AutoTaskException(IRow row) :
        base(row, Strings.Exc_DefinicjaWnioskuException)
    {
    } 

}
