/*
 * Row type on PodzelnikEtatRow that offers two combo-box lookups: elements of the
 * KategoriePodzielnikow dictionary, and unblocked PodKategoriePodzielnikow elements whose
 * TypPodzielnika feature equals this row's Kategoria.
 */
using Soneta.Business;
using Soneta.Types;
using static dorbenor.timetracking.Model.TimeTrackingModule;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.Ksiega;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Model;

public class PodzelnikEtat : PodzelnikEtatRow
{
    public PodzelnikEtat(RowCreator creator) : base(creator)
    {

    }

    public PodzelnikEtat([Required] NowyEtat nowyetat) : base(nowyetat)
    {

    }

    public object GetListKategoria() {
        var starter = ElemSlownikow.GetElementySlownikaLookup(this, "KategoriePodzielnikow");
        starter.ComboBox = true;
        return starter;
    }
    public object GetListPodkategoria()
    {
        // The subcategory list is filtered by Kategoria, so with no category chosen no lookup is
        // returned.
        if (Kategoria == null)
            return null;
        var starter = KsiegaModule.GetInstance(this).DefSlownikow.WgNazwy["PodKategoriePodzielnikow"].ElementySlownika.CreateView();
        // Each condition is ANDed onto the view's existing RowCondition, so earlier filters stay
        // in force.
        starter.RowCondition = starter.RowCondition & new FieldCondition.Equal("Zablokowany", false);
        starter.RowCondition = starter.RowCondition & new FieldCondition.Equal("Features.TypPodzielnika", Kategoria);
        var final = new LookupInfo(starter);
        final.ComboBox = true;
        return final;
    }
}
