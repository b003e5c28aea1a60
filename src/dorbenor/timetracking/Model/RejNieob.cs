/*
 * Table class for absence registration rows, built on the module's generated table and labelled
 * with caption and category attributes.
 */
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Types;
using Soneta.Kadry;

namespace dorbenor.timetracking.Model
{
    [Caption(Strings.Rej_Nieob)]
    [Category(Strings.CategoryCoreKsiegowosc)]
    public class RejNieob : TimeTrackingModule.RejestracjaNieobecnosciTable
    {
        public RejNieob() : base() { }
    }
}
