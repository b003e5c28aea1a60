/*
 * Test action that computes the settlement period of the selected employee, through
 * OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy, for the date held in
 * TestOkresRozliczeniowyWorkerParams.
 */
using System;
using Soneta.Business;
using Soneta.Kadry;
using dorbenor.timetracking.Helper;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Business.UI;

[assembly: Soneta.Business.UI.Worker(typeof(dorbenor.timetracking.Workers.TestOkresRozliczeniowyWorker), typeof(Soneta.Kadry.Pracownik))]

namespace dorbenor.timetracking.Workers
{
    public class TestOkresRozliczeniowyWorker
    {
        [Context]
        public TestOkresRozliczeniowyWorkerParams Params { get; set; }

        [Context]
        public Session Session { get; set; }

        [Context]
        public Pracownik Pracownik { get; set; }

        [Action("Testuj okres rozliczeniowy", Target = ActionTarget.ToolbarWithText)]
        public void Testuj()
        {
            FromTo okres = OkresRozliczeniowyPracownika.WyliczOkresRozliczeniowy(this.Pracownik, Params.Data);

            // The result reaches the user only as the message of this exception; the action
            // returns nothing and changes no data.
            throw new Exception(string.Format("Okres rozliczeniowy na dzien {0} to {1}", Params.Data, okres));
        }
    }

    public class TestOkresRozliczeniowyWorkerParams : ContextBase
    {
        public TestOkresRozliczeniowyWorkerParams(Context context)
            : base(context)
        {
        }
        /// <summary>
        /// Defaults to today, so the test runs for the current date unless it is changed.
        /// </summary>
        public Date Data { get; set; } = Date.Today;
    }
}
