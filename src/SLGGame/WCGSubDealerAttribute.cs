using System;

namespace SLGGame
{
    /// <summary>
    /// Names the protocol a sub-dealer answers, as one of the <see cref="Protocol"/> ids. The dealer
    /// is still registered by its main dealer's regDealer; this tag only records which message it is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class WCGSubDealerAttribute : Attribute
    {
        public int PCHandlerId;
    }
}
