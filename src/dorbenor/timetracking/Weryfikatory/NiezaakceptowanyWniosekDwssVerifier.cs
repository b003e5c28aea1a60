/*
 * Blocks, as an error on edits of DzienSob, a day-off-for-holiday request when the same employee
 * already has another request for the same DzienSob still in the new state. The two request types
 * are each looked up in their own table, keyed by employee and DzienSob. Any other request type
 * passes.
 */
using Soneta.Business;
using Soneta.Tools;
using System;
using System.Linq;
using dorbenor.timetracking.Model;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Weryfikatory
{
    public class NiezaakceptowanyWniosekDwssVerifier : RowVerifier
    {
        IWniosek _wniosek;
        const string PropName = "DzienSob";

        public NiezaakceptowanyWniosekDwssVerifier(IWniosek row) : base(row) { _wniosek = row; }

        public override string Description
        {
            get { return CoreTools.Translate("Jest niezaakceptowany wniosek o dzien wolny za świeto"); }
        }

        protected override bool IsValid()
        {
            // The flag is the returned result, and true means the request passes. It starts true
            // so other request types pass, and each branch sets it to true only when no other new
            // request exists.
            bool invalid = true;
            // The pattern match also accepts types derived from DzienWolnySwSobota. The next
            // branch compares the type exactly, so it matches DzienWolnySwKierownik only and not
            // its subclasses.
            if (this._wniosek is DzienWolnySwSobota d)
            {
                RowCondition cond = new FieldCondition.Equal(nameof(DzienWolnySwSobota.StatusWniosku), StatusWniosku.Nowy);
                // The check runs on a row of the same table, so the row itself is skipped in its own
                // lookup.
                invalid = !TimeTrackingModule.GetInstance(_wniosek.Session).DzienWolnySwSob.WgPracownikDzienSob[d.Pracownik, d.DzienSob][cond].Any(r => !Object.Equals(r, d));
            }
            else if(this._wniosek.GetType() == typeof(DzienWolnySwKierownik))
            {
                DzienWolnySwKierownik kier = (DzienWolnySwKierownik)this._wniosek;
                RowCondition cond = new FieldCondition.Equal(nameof(DzienWolnySwKierownik.StatusWniosku), StatusWniosku.Nowy);
                // Example: if the employee has one other new request for the same DzienSob, Any
                // returns true, the check returns false and the error is reported.
                invalid = !TimeTrackingModule.GetInstance(_wniosek.Session).DzienWolnySwKier.WgPracownikDzienSob[kier.Pracownik, kier.DzienSob][cond].Any(r => !Object.Equals(r, kier));
            }
                return invalid;                        
        }

        public override VerifierType Type
        {
            get { return VerifierType.Error; }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return Object.Equals(data, this.Row) && property == PropName;
        }
    }
}
