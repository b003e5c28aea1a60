/*
 * Marks a cancellation request as invalid until AnulowanieWFWorkflow holds a value. The check runs
 * only when that property of the verified row changes, and its message reports that no request was
 * chosen.
 */
using Soneta.Business;
using Soneta.Types;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Weryfikatory;

public class AnulowanieWfWorkflowVerifier : RowVerifier
{
    private readonly IWniosekAnulowanieBase _wniosek;
    private const string PropName = "AnulowanieWFWorkflow";

    public AnulowanieWfWorkflowVerifier(IWniosekAnulowanieBase row) : base(row) { _wniosek = row; }

    public override string Description => Strings.Ver_BrakWybranegoWniosku;

    protected override bool IsValid() => _wniosek.AnulowanieWFWorkflow != null;

    public override VerifierType Type => VerifierType.Field;

    protected override bool IsAccept(object data, string property, VerifierAction action)
        => Equals(data, Row) && property == PropName;
}
