/*
 * Defines the table and row types for PodzielnikZmZat records, each built from a ZmianaZatrudnien,
 * and supplies two combo-box lookups: KategoriePodzielnikow entries, and PodKategoriePodzielnikow
 * entries filtered by the row's current Kategoria.
 */
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kalendarz;
using Soneta.Ksiega;
using Soneta.Reporting;
using Soneta.Tools;
using Soneta.Zaszeregowania;

namespace dorbenor.timetracking.Model
{
    public class PodzielnikiZmZat : TimeTrackingModule.PodzielnikZmZatTable
    {
    }

    public class PodzielnikZmZat : TimeTrackingModule.PodzielnikZmZatRow
    {
        public PodzielnikZmZat(RowCreator creator) : base(creator)
        {
        }
        
        public PodzielnikZmZat([Required] ZmianaZatrudnien zmianaZatrudnien) : base(zmianaZatrudnien)
        {
        }                
        
        public object GetListKategoria()
        {
            LookupInfo lookup = ElemSlownikow.GetElementySlownikaLookup(this, "KategoriePodzielnikow");
            lookup.ComboBox = true;
            
            return lookup;
        }

        public object GetListPodkategoria()
        {
            // Without a Kategoria there is nothing to filter on, so no subcategory list is
            // offered.
            if (Kategoria == null)
                return null;
            
            var yearTable = (KsiegaModule.DefinicjaSlownikaTable)KsiegaModule.GetInstance(this).DefSlownikow;
            var podKategorieDef = (KsiegaModule.DefinicjaSlownikaRow)yearTable.WgNazwy[@"PodKategoriePodzielnikow"];
            
            View view = podKategorieDef.ElementySlownika.CreateView();
            // Both conditions are ANDed onto the view, so only unblocked entries whose
            // TypPodzielnika feature equals the chosen Kategoria remain.
            view.RowCondition &= new FieldCondition.Equal("Zablokowany", false);
            view.RowCondition &= new FieldCondition.Equal("Features.TypPodzielnika", Kategoria);
           
            return new LookupInfo(view) {ComboBox = true};
        }
    }
}
