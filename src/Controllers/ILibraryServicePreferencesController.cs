using TeltaTro.MiPro.Controllers;
using TeltaTro.MiPro.LibraryServices;

namespace TeltaTro.MiPro.Controllers
{    
    /// <summary>
    /// Dialog controller for managing MiMgr Library Service preferences
    /// </summary>
    public interface ILibraryServicePreferencesController : IModalDialogController
    {
        #region Public Properties

        /// <summary>
        /// Gets the library service preferences.
        /// </summary>
        /// <value>
        /// The library service preferences.
        /// </value>
        LibraryServicePrefs LibraryServicePreferences { get; }

        /// <summary>
        /// Gets the library service URL.
        /// </summary>
        /// <value>
        /// The library service URL.
        /// </value>
        string LibServiceURL { get; }

        /// <summary>
        /// Gets the capability time out.
        /// </summary>
        /// <value>
        /// The capability time out.
        /// </value>
        int CapabilityTimeOut { get; }
        
        /// <summary>
        /// Gets the request time out.
        /// </summary>
        /// <value>
        /// The request time out.
        /// </value>
        int RequestTimeOut { get; }
        
        /// <summary>
        /// Gets the authentication time out.
        /// </summary>
        /// <value>
        /// The authentication time out.
        /// </value>
        int AuthenticationTimeOut { get; }

        /// <summary>
        /// Gets the library service availability mode.
        /// </summary>
        /// <value>
        /// The library service availability mode.
        /// </value>
        AvailabilityMode LibSvcAvailabilityMode { get; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Called when the user hits OK in the dialog.
        /// </summary>
        bool OnOK();

        /// <summary>
        /// Called when the user hits cancel in the dialog.
        /// </summary>
        void OnCancel();

        /// <summary>
        /// Shows the help.
        /// </summary>
        void ShowHelp();

        /// <summary>
        /// Tests the URL.
        /// </summary>
        /// <returns></returns>
        bool TestURL();
        #endregion
    }
}
