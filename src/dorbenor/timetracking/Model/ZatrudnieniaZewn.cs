/*
 * Table class for external employment requests, with a caption.
 */
using dorbenor.timetracking;
using Soneta.Business;

namespace dorbenor.timetracking.Model;

[Caption("Zatrudnienie zewn.")]
public  class ZatrudnieniaZewn: TimeTrackingModule.ZatrudnienieZewnTable
{}
