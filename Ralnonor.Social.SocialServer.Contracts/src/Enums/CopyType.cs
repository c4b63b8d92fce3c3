using System;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Represntation for the CopyType
    /// Remark: this is a bitwise enum, represented in binary so that it can be treaded as a set of flags. Keep 
    /// representing values as powers of 2
    /// </summary>
    [Flags]
    public enum CopyType
    {
        /// <summary>
        /// Flag values must stay powers of two so they can be combined, for example 1 | 4 = 5 for
        /// fixed lots plus follow.
        /// </summary>
        CopyByFixLots = 1,
        CopyByMarginAllocation = 2,
        /// <summary>
        /// Only follow platform trades
        /// </summary>
        Follow = 4
    }
}
