namespace TeltaTro.MiPro.Controllers
{
    /// <summary>
    /// Base contract of the controllers behind the host application's modal dialogs.
    /// </summary>
    public interface IModalDialogController
    {
    }
}
