using TeltaTro.MiPro.Controllers;
using TeltaTro.MiPro.LibraryServices;

namespace TeltaTro.MiPro.Controllers
{
    /// <summary>
    /// Dialog controller for the Viewing the Libraries
    /// </summary>
    public interface ILibraryViewController : IModalDialogController
    {
        #region Public properties
        /// <summary>
        /// Gets the library service.
        /// </summary>
        /// <value>
        /// The library service.
        /// </value>
        LibraryServiceInfo LibServiceInfo { get; }

        /// <summary>
        /// Gets the selected path.
        /// </summary>
        /// <value>
        /// The selected path.
        /// </value>
        string SelectedFolderPath { get; }

        /// <summary>
        /// Gets a value indicating whether [view metadata of managed table].
        /// </summary>
        /// <value>
        /// <c>true</c> if [view metadata of managed table]; otherwise, <c>false</c>.
        /// </value>
        bool ViewMetadataOfManagedTable { get; }

        /// <summary>
        /// Gets a value indicating whether [open managed table].
        /// </summary>
        /// <value>
        /// <c>true</c> if [open managed table]; otherwise, <c>false</c>.
        /// </value>
        bool OpenManagedTable { get; }
        #endregion

        #region Public methods

        /// <summary>
        /// Called when the user has hit OK.
        /// </summary>
        bool OnOK();
        
        /// <summary>
        /// Called when the user has hit cancel.
        /// </summary>
        void OnCancel();

        /// <summary>
        /// Shows the page 1 help.
        /// </summary>
        void ShowHelp();

        /// <summary>
        /// Shows the message.
        /// </summary>
        /// <param name="strMessage">The string message.</param>
        void ShowMessage(string strMessage);
        #endregion
    }
}
