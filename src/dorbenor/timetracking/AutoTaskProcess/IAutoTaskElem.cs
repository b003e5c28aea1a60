/*
 * Contract for one auto-task element: Process returns a bool, and PoZapisie exposes a list of
 * Action delegates.
 */
using System;
using System.Collections.Generic;

namespace dorbenor.timetracking.AutoTaskProcess
{
    public interface IAutoTaskElem
    {
        bool Process();
        List<Action> PoZapisie {get;}
    }
}
