/*
 * Checks that each cost divider of a ZmianaEtatUmowa matches an element of the Podzielnik
 * dictionary, unless PominPodzielniki is set. The first incomplete or unmatched divider stops the
 * loop and stores its message in ErrorDescription, which Description returns.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using System.Collections;
using System.Linq;
using Soneta.Ksiega;
using Soneta.Tools;

namespace dorbenor.timetracking.Weryfikatory;

public class PodzielnikiZmianaEtatUmowaVerifier : RowVerifier<ZmianaEtatUmowa>
{
    public PodzielnikiZmianaEtatUmowaVerifier(ZmianaEtatUmowa row) : base(row) { }
    
    public string ErrorDescription { get; set; }

    public override string Description => this.ErrorDescription;

    protected override  bool IsValid()
    {
        if (Row.PominPodzielniki)
            return true;
        
        KsiegaModule kmodule = KsiegaModule.GetInstance(this.Row);

        var elementySlownika = kmodule.ElemSlownikow.GetElementySlownika("Podzielnik");
        
        foreach (var zat in this.Row.PodzelnikZmiana)
        {
            // A missing salon, category or subcategory fails before any symbol is built.
            if (zat.Salon == null || zat.Kategoria == null || zat.Podkategoria == null)
            {
                this.ErrorDescription = Strings.Ver_PodzelnikiWartasco;
                return false;
            }
            // Only the salon text before the first ';' is used: salon S01;Name with subcategory K7
            // gives symbol S01-K7.
            string salonId = zat.Salon.Split(';')[0];
            string symbolPodkategorii = zat.Podkategoria.Symbol;
            string symbolPodzielnika = string.Join("-", salonId, symbolPodkategorii);
            ElemSlownika elem =
                elementySlownika
                .OfType<ElemSlownika>()
                .FirstOrDefault<ElemSlownika>(el => el.Symbol == symbolPodzielnika);
            
            if (elem == null)
            {
                // The last argument is the text after the first ';' in the row's own Salon, or
                // empty when there is none.
                this.ErrorDescription = string.Format(Strings.Ver_Podzielniki, symbolPodzielnika, zat.Podkategoria.Nazwa, this.Row.Salon.Split(';').Length > 1 ? this.Row.Salon.Split(';')[1] : "");            
                return false;
            }
        }
        return true;
    }

    public override VerifierType Type => VerifierType.Error;
}
