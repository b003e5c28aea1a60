/*
 * Two error-level verifiers for a DzialPracownik row. One fails when the row's type is Operator
 * and no operator is set. The other fails when the type is Pracownik and no employee is set. Each
 * reacts only to changes whose data object is the row itself.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;
using System;

namespace dorbenor.timetracking.Weryfikatory;

public class DzialOperatorVerifier : RowVerifier<DzialPracownik>
{
    public override string Description
                      => "Pole operator musi byc uzupełnione!!!";

    public DzialOperatorVerifier(DzialPracownik row)
        : base(row)
    {
    }

    protected override bool IsValid()
    {
        // Rows of any other type pass whatever the operator field holds.
        if ( (Row.TypPracownikaDzialu == Enums.TypPracownikaDzialu.Operator) && (Row.Operator == null))
            return false;
        return true;
    }

    public override VerifierType Type
       => VerifierType.Error;

    protected override bool IsAccept(object data, string property, VerifierAction action)
        => data == Row;
}

public class DzialPracownikVerifier : RowVerifier<DzialPracownik>
{
    public override string Description
                     => "Pole pracownik musi byc uzupełnione!!!";

    public DzialPracownikVerifier(DzialPracownik row)
        : base(row)
    {
    }

    protected override bool IsValid()
    {
        // Only the Pracownik type demands an employee; an Operator row with an empty employee
        // passes here.
        if ((Row.TypPracownikaDzialu == Enums.TypPracownikaDzialu.Pracownik) && (Row.Pracownik == null))
            return false;
        return true;
    }

    public override VerifierType Type
       => VerifierType.Error;

    protected override bool IsAccept(object data, string property, VerifierAction action)
        => data == Row;
}
