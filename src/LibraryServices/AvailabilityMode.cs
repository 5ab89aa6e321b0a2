using System;

namespace TeltaTro.MiPro.LibraryServices
{
    /// <summary>
    /// Availability of the library service.
    /// </summary>
    public enum AvailabilityMode
    {
        /// <summary>
        /// Zero is the default, so an unset mode reads as UNKNOWN rather than AVAILABLE or
        /// UNAVAILABLE.
        /// </summary>
        UNKNOWN = 0,
        AVAILABLE = 1,
        UNAVAILABLE = 2,
    }

    /// <summary>
    /// Callback invoked when a library service call raises an exception.
    /// </summary>
    /// <param name="exc">The exception.</param>
    public delegate void callback_OnException(Exception exc);
}
