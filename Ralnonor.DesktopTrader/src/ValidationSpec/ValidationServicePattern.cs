/*
 * Base for validators that check data against a table of specifications, each paired with the
 * reason to report when it fails.
 */
namespace Ralnonor.DesktopTrader.ValidationSpec
{
    using System.Collections.Generic;

    public abstract class ValidationServicePattern<TSpec, TData, TReason> where TSpec : ISpecification<TData>
    {
        protected abstract void OnSpecFailed(TData data, TReason reason);

        /// <summary>
        /// Stops at the first unsatisfied specification, calls OnSpecFailed with its reason and
        /// returns false; an empty table returns true. The checks run in dictionary enumeration
        /// order.
        /// </summary>
        protected bool CanContinue(Dictionary<TSpec, TReason> acceptanceRules, TData data)
        {
            foreach (var specification in acceptanceRules.Keys)
            {
                bool isSatisfied = specification.IsSatisfiedBy(data);
                if (!isSatisfied)
                {
                    OnSpecFailed(data, acceptanceRules[specification]);
                    return false;
                }
            }

            return true;
        }
    }
}
