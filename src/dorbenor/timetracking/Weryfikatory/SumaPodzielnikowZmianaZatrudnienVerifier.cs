/*
 * Reports an error when the Procent values of a ZmianaZatrudnien row's PodzielnikZmZat dividers do
 * not total exactly 100 percent. Rows with no dividers are not checked.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory;

public class SumaPodzielnikowZmianaZatrudnienVerifier : RowVerifier<ZmianaZatrudnien>
{
    public SumaPodzielnikowZmianaZatrudnienVerifier(ZmianaZatrudnien row) : base(row) { }

    public override string Description => Strings.Ver_ProcentPodzielniki;

    protected override bool IsValid()
    {

        if (Row.PodzielnikZmZat.Count == 0)
            return true;

        Percent sum = new Percent(0.0m);

        sum = Row.PodzielnikZmZat.Aggregate(sum, (current, item) => current + item.Procent);

        // The test is exact equality, so dividers totalling 99 percent fail.
        return sum == new Percent(1.0m);
    }

    public override VerifierType Type => VerifierType.Error;
}
