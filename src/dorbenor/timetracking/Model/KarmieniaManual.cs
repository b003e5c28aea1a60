/*
 * KarmieniaManual adds no members to its module table base. KarmienieManual records a manually
 * registered break for an employee: adding a row stamps its date, and IsOperator reports whether
 * the current session login is a web user.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
    public class KarmieniaManual : TimeTrackingModule.KarmienieManualTable
    {
        
    }

    public class KarmienieManual : TimeTrackingModule.KarmienieManualRow
    {
        public KarmienieManual(RowCreator creator) : base(creator)
        {

        }

        public KarmienieManual(Pracownik pracownik) : base(pracownik)
        {

        }

        protected override void OnAdded()
        {
            // The date is set before base.OnAdded, so the base logic sees it filled.
            this.Data = Date.Now;
            base.OnAdded();
        }

        public bool IsOperator { get { return this.Session.Login.IsWebUser; } }

        public override string ToString()
        {
            return "Rejestracja przery na karmienie";
        }
    
    }
}
