namespace TeltaTro.MiPro.LibraryServices
{
    /// <summary>
    /// Settings of the library service. Timeouts are in milliseconds.
    /// </summary>
    public class LibraryServicePrefs
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the library service URL; empty until set.
        /// </summary>
        public string LibSvcDefaultURL { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the timeout of a capabilities check.
        /// </summary>
        public int LibSvcGetCapabilitiesTimeOut { get; set; } = 10000;

        /// <summary>
        /// Gets or sets the timeout of every other request.
        /// </summary>
        public int LibSvcRequestTimeOut { get; set; } = 30000;

        /// <summary>
        /// Gets or sets the timeout of the sign-in.
        /// </summary>
        public int LibSvcAuthenticationTimeOut { get; set; } = 30000;

        /// <summary>
        /// Gets or sets the availability of the library service.
        /// </summary>
        public AvailabilityMode LibSvcAvailabilityMode { get; set; } = AvailabilityMode.UNKNOWN;

        #endregion
    }
}
