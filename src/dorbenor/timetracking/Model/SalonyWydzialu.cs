/*
 * Table class holding the rows that assign salons to departments, shown under a setup category
 * with a fixed caption.
 */
using System.ComponentModel;
using Soneta.Business;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Business.Db;

namespace dorbenor.timetracking.Model
{
    [Caption("Salony w wydziałach")]
    [Category(Strings.CategorySetupKsiegowosc)]
    public class SalonyWydzialu : TimeTrackingModule.SalonWydzialuTable
    {
        public SalonyWydzialu()
        {
        }
    }
}
