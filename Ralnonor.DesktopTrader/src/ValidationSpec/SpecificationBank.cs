/*
 * Holds a set of specifications and finds one by type. GetSpecification walks the set in order and
 * returns the first entry that is of type T or derives from it. When none matches, it throws
 * InvalidOperationException naming T.
 */
using System;
using System.Collections.Generic;

namespace Ralnonor.DesktopTrader.ValidationSpec
{
    public class SpecificationBank<TSpec> : ISpecificationBank<TSpec>
    {
        /// <summary>
        /// Kept as given, not copied, so a lazily built sequence is enumerated again on each
        /// lookup.
        /// </summary>
        private readonly IEnumerable<TSpec> m_specs;

        public SpecificationBank(IEnumerable<TSpec> specs)
        {
            m_specs = specs;
        }

        public TSpec GetSpecification<T>() where T : TSpec
        {
            foreach (var spec in m_specs)
            {
                // Null entries never match, because the is test is false for null.
                if (spec is T) return spec;
            }
            throw new InvalidOperationException("Spec was not found: " + typeof(T).Name);
        }
    }
}
