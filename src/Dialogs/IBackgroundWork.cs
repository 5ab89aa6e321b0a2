using TeltaTro.MiPro.Controllers;

namespace TeltaTro.MiPro.Dialogs
{
    /// <summary>
    /// Runs the long operation behind a modal dialog; false from DoWork reports failure.
    /// </summary>
    public interface IBackgroundWork : IModalDialogController
    {
        /// <summary>
        /// Performs the background work.
        /// </summary>
        /// <returns></returns>
        bool DoWork();
    }
}
