/*
 * Holds one settable TypDecyzji value in an object built on a Soneta Context.
 */
using dorbenor.timetracking.Enums;
using Soneta.Business;

namespace dorbenor.timetracking
{
    public class PodejmijDecyjeWnioskuWorkerParams : ContextBase
    {
        public PodejmijDecyjeWnioskuWorkerParams(Context context) : base(context) { }

        /// <summary>
        /// Holds the enum's default zero value until a caller sets it.
        /// </summary>
        public TypDecyzji Decyzja { get; set; }
    }
}
