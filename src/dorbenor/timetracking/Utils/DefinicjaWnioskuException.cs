/*
 * Row-bound exception that carries the Exc_DefinicjaWnioskuException message from Strings for the
 * given row.
 */
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.timetracking.Utils;

public class DefinicjaWnioskuException : RowException
{
    public DefinicjaWnioskuException(IRow row) :
        base(row, Strings.Exc_DefinicjaWnioskuException)
    {
    } 
}
