/*
 * Declares what a configuration provider exposes: the time tracking configuration, the manager for
 * a worker, and an operation named ZmianaKierownikaWniosek, which takes no arguments and returns
 * nothing.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Workflow;
using dorbenor.timetracking.Model;

namespace dorbenor.timetracking.Interface
{

    public interface IConfig
    {
        TimeTrackingConfig Config { get; }

        /// <summary>
        /// Zwraca kierownika dla pracownika
        /// </summary>
        Pracownik GetKierownik();


        void ZmianaKierownikaWniosek();
    }
}
