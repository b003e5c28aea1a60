/*
 * Rejects a ZmianaEtatUmowa whose Komentarz column is empty, reporting an error tied to that
 * column.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory;

public class KomentarzOdrzucZmianaEtatUmowaVerifier : ColVerifier<ZmianaEtatUmowa>
{
    public KomentarzOdrzucZmianaEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row, "Komentarz") { }

    public override string Description => string.Format(Strings.Ver_Komentarz);

    protected override bool IsValid()
    {
        // Any text of one or more characters passes; the length is taken from the value's
        // ToString.
        return this.Row.Komentarz.ToString().Length > 0;
    }

    public override VerifierType Type => VerifierType.Error;
}
