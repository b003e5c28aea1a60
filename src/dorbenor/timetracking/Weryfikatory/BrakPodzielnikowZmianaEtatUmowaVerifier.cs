/*
 * Flags a ZmianaEtatUmowa row as an error when its PodzelnikZmiana collection is empty. Any count
 * other than zero passes, and the message comes from Strings.Ver_BrakPodzielnikow.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory;

public class BrakPodzielnikowZmianaEtatUmowaVerifier : RowVerifier<ZmianaEtatUmowa>
{
    public BrakPodzielnikowZmianaEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row) { }

    public override string Description => Strings.Ver_BrakPodzielnikow;

    protected override bool IsValid()
    {
        return this.Row.PodzelnikZmiana.Count != 0;
    }

    public override VerifierType Type => VerifierType.Error;
}
