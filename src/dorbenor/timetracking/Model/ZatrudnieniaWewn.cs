/*
 * Table class for internal employment requests, with a display caption.
 */
using dorbenor.timetracking;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Ksiega;

namespace dorbenor.timetracking.Model;

[Caption("Zatrudnienie wew.")]
public  class ZatrudnieniaWewn: TimeTrackingModule.ZatrudnienieWewnTable
{}
