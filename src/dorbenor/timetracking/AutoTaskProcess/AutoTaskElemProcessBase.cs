/*
 * Holds the shared state for one unit of automatic-task work over an object of type T. The log,
 * object, month and session are set once in the constructor, and subclasses implement Process to
 * do the work and return a bool result. Messages go through AddLog to the static
 * AutoTaskProcessBase.Dopisz together with this element's log. PoZapisie collects actions for a
 * caller to run, and nothing here invokes them.
 */
using dorbenor.timetracking.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using dorbenor.timetracking.Core;

namespace dorbenor.timetracking.AutoTaskProcess;

public abstract class AutoTaskElemProcessBase<T> : IAutoTaskElem
{
    protected AutoTaskLog AutoTaskLog { get; set; }
    protected T ProcessObject { get; set; }
    protected YearMonth Miesiac { get; set; }
    protected Session Session { get; set; }
    public List<Action> PoZapisie { get; } = new();

    public AutoTaskElemProcessBase(AutoTaskLog autoTaskLog, T processObject, YearMonth miesiac, Session session)
    {
        AutoTaskLog = autoTaskLog;
        ProcessObject = processObject;
        Miesiac = miesiac;
        Session = session;
    }

    public abstract bool Process();
    /// <summary>
    /// Returns "?" for null. Otherwise it returns the employee's text with " (Kod)" appended unless
    /// that text already contains the code in parentheses, so "Name" with Kod "P01" becomes "Name
    /// (P01)".
    /// </summary>
    protected static string OpisPracownika(Pracownik pracownik)
    {
        if (pracownik == null)
            return "?";
        var s = pracownik.ToString();
        if (!s.Contains('(' + pracownik.Kod + ')'))
            s += " (" + pracownik.Kod + ")";
        return s;
    }

    /// <summary>
    /// A null, empty or whitespace-only email gives the fixed placeholder text.
    /// </summary>
    protected static string OpisAdresu(string email)
    {
        if (!string.IsNullOrWhiteSpace(email))
            return email;
        return "brak adresu";
    }

    public void AddLog(string message, bool line = false, bool newPrac = false)
    {
        AutoTaskProcessBase.Dopisz(AutoTaskLog, message, line, newPrac);
    }
}
