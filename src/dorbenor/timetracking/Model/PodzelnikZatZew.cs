/*
 * Holds one cost-split line of an external employment request, bound to a ZatrudnienieZewn row,
 * and supplies its picklists. Categories come from a combo-box dictionary lookup, and
 * subcategories are narrowed by the chosen category.
 */
using dorbenor.timetracking;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Model;

[Caption("Podzielnik zatrudnienia zew.")]
public class PodzelnikiZatZew : TimeTrackingModule.PodzelnikZatZewTable
{}

[Caption("Podzielnik zatrudnienia zew.")]
public class PodzelnikZatZew : TimeTrackingModule.PodzelnikZatZewRow
{
    public PodzelnikZatZew(RowCreator creator) : base(creator) { }

    public PodzelnikZatZew([Required] ZatrudnienieZewn zatrudnienieZewn)
        : base(zatrudnienieZewn) { }

    public object GetListKategoria()
    {
        var lookup = ElemSlownikow.GetElementySlownikaLookup(this, "KategoriePodzielnikow");
        lookup.ComboBox = true;
        return lookup;
    }

    public object GetListPodkategoria()
    {
        // No category means no subcategory list. With one, the list keeps only unblocked
        // PodKategoriePodzielnikow elements whose TypPodzielnika feature matches it.
        if (Kategoria == null) return null;
        var view = KsiegaModule.GetInstance(this)
                .DefSlownikow.WgNazwy["PodKategoriePodzielnikow"].ElementySlownika.CreateView();
        view.RowCondition = view.RowCondition & new Soneta.Business.FieldCondition.Equal("Zablokowany", false);
        view.RowCondition = view.RowCondition & new Soneta.Business.FieldCondition.Equal("Features.TypPodzielnika", Kategoria);
        return new LookupInfo(view) { ComboBox = true };
    }
}
