/*
 * Requires the Procent values in PodzelnikZatZewn of a ZatrudnienieZewn row to total exactly 100
 * percent, otherwise an error is reported. An empty divider list is accepted.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using System.Linq;

namespace dorbenor.timetracking.Weryfikatory;

public class SumaPodzielnikowZatrudnienieZewnVerifier : RowVerifier<ZatrudnienieZewn>
{
    public SumaPodzielnikowZatrudnienieZewnVerifier(ZatrudnienieZewn row) : base(row) { }

    public override string Description => Strings.Ver_ProcentPodzielniki;

    protected override bool IsValid()
    {

        if (Row.PodzelnikZatZewn.Count == 0)
            return true;

        Percent sum = new Percent(0.0m);
        
        // Percents are summed from zero, so 0.6 + 0.4 gives 1.0 and passes, while 0.6 + 0.3 fails.
        sum = Row.PodzelnikZatZewn.Aggregate(sum, (current, item) => current + item.Procent);

        return sum == new Percent(1.0m);
    }

    public override VerifierType Type => VerifierType.Error;
}
