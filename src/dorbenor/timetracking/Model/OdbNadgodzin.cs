/*
 * Declares a table class that takes all behaviour from TimeTrackingModule.OdbiorNadgodzinTable,
 * adding only an empty public constructor.
 */
using Soneta.Business;
using Soneta.Business.App;
using Soneta.CRM;
using Soneta.KadryPlace;
using Soneta.KadryPlace.UI;
using Soneta.Tools;
using Soneta.Types;

namespace dorbenor.timetracking.Model
{
    public class OdbNadgodzin: TimeTrackingModule.OdbiorNadgodzinTable
    {
       public OdbNadgodzin() { }
    }   
}
