/*
 * Checks that every cost-split line of a NowyEtat row maps to an existing element of the
 * "Podzielnik" dictionary in the ledger module. Each line's symbol is built from the salon id and
 * the subcategory symbol, and the first line that fails ends the loop. When the element is
 * missing, ErrorDescription is filled for Description to return.
 */
using System.Linq;
using dorbenor.timetracking;
using dorbenor.timetracking.Enums;
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Weryfikatory
{
    public class PodzielnikiNowyEtatVerifier : RowVerifier<NowyEtat>
    {
        public PodzielnikiNowyEtatVerifier(NowyEtat row) : base(row)
        {
        }

        protected override bool IsValid()
        {
            KsiegaModule module = KsiegaModule.GetInstance(Row);

            foreach (PodzelnikEtat podzEtat in Row.PodzelnikEtat)
            {
                if (podzEtat.Salon == null || podzEtat.Kategoria == null || podzEtat.Podkategoria == null)
                    return false;

                // Salon is a semicolon-separated string whose first part is taken as the id; a
                // salon "12;North" with subcategory symbol "AB" gives the symbol "12-AB".
                string salonId = podzEtat.Salon.Split(';')[0];
                string symbol = podzEtat.Podkategoria.Symbol;

                string symbolPodzielnika = string.Join("-", salonId, symbol);

                if (module.ElemSlownikow.GetElementySlownika("Podzielnik").OfType<ElemSlownika>().FirstOrDefault(el => el.Symbol == symbolPodzielnika) == null)
                {
                    // The third argument is the text after the first semicolon of the row's own
                    // Salon, or empty when that string has no semicolon.
                    ErrorDescription = string.Format(Strings.Ver_Podzielniki,
                                     symbolPodzielnika,
                                     podzEtat.Podkategoria.Nazwa,
                                     Row.Salon.Split(';').Length > 1 ? Row.Salon.Split(';')[1] : "");
                    return false;
                }
            }


            return true;
        }

        public string ErrorDescription { get; set; }

        public override string Description
        {
            get
            {
                return ErrorDescription;
            }
        }

        public override Soneta.Types.VerifierType Type
        {
            get
            {
                return Soneta.Types.VerifierType.Error;
            }
        }
    }
}
