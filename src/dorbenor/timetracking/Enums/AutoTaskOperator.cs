using Soneta.Types;
using Soneta.Business.Db;
using Soneta.Business;
using Soneta.Kalendarz;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.KadryPlace.UI;
using Soneta.Extensions;

namespace dorbenor.timetracking.Enums
{
 /// <summary>
 /// Who receives an automated task's notification, and who is copied.
 /// </summary>
 public enum AutoTaskOperator
 {
        [Caption("Pracownik")]
        Pracownik,
        [Caption("Kierownik")]
        Kierownik,
        [Caption("Administrator")]
        Admin,
        [Caption("Pracownik + Matix w CC")]
        PracownikMartixCC,
        [Caption("Pracownik + LM w CC + Matix w CC")]
        PracownikLMCCMartixCC,
    }

}
