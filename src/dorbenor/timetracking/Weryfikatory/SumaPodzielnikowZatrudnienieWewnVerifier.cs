/*
 * Requires the Procent values of a ZatrudnienieWewn row's dividers to add up to exactly 100
 * percent, reported as an error. A row without dividers passes.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory;

public class SumaPodzielnikowZatrudnienieWewnVerifier : RowVerifier<ZatrudnienieWewn>
{
    public SumaPodzielnikowZatrudnienieWewnVerifier(ZatrudnienieWewn row) : base(row) { }

    public override string Description => Strings.Ver_ProcentPodzielniki;

    protected override bool IsValid()
    {

        if (Row.PodzelnikZatWewn.Count == 0)
            return true;

        Percent sum = new Percent(0.0m);
        
        sum = Row.PodzelnikZatWewn.Aggregate(sum, (current, item) => current + item.Procent);

        // There is no tolerance: 50 + 30 + 20 percent passes, while 50 + 49 fails.
        return sum == new Percent(1.0m);
    }

    public override VerifierType Type => VerifierType.Error;
}
