using System;

namespace SelleVel
{
    /// <summary>
    /// Enum to indicate path availabilty in selection
    /// </summary>
    enum PathAvailability
    {
        None,
        /// <summary>
        /// Parent means a checked path lies below this path.
        /// </summary>
        Parent,
        Exact
    }
}
