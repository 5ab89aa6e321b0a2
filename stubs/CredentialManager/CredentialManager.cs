// Stand-in for the product's sign-in component (TeltaTro.MiPro.micm), which can't be had here.
// It signs nobody in: Authenticate asks nobody, and Credentials holds only what the caller puts in.
using System;
using System.Net;

namespace TeltaTro.MiPro.micm
{
    /// <summary>
    /// Signs the user in to a service and keeps the credentials for it.
    /// </summary>
    public interface ICredentialManager
    {
        /// <summary>
        /// Authenticates the user for the given service. The stand-in asks nobody.
        /// </summary>
        /// <param name="owner">Handle of the owner window.</param>
        /// <param name="uri">The service URL.</param>
        /// <param name="connectTimeout">Connection timeout, in seconds.</param>
        /// <param name="responseTimeout">Response timeout, in seconds.</param>
        /// <param name="forcePrompt">Whether to ask the user even when a credential is known.</param>
        void Authenticate(IntPtr owner, Uri uri, int connectTimeout, int responseTimeout, bool forcePrompt);

        /// <summary>
        /// Gets the known credentials.
        /// </summary>
        CredentialCache Credentials { get; }
    }

    /// <summary>
    /// Holds the shared credential manager.
    /// </summary>
    public class CredentialManager : ICredentialManager
    {
        private static readonly CredentialManager _DefaultCredentialManager = new CredentialManager();
        private readonly CredentialCache _Credentials = new CredentialCache();

        /// <summary>
        /// Gets the one shared instance.
        /// </summary>
        public static ICredentialManager DefaultCredentialManager
        {
            get { return _DefaultCredentialManager; }
        }

        public void Authenticate(IntPtr owner, Uri uri, int connectTimeout, int responseTimeout, bool forcePrompt)
        {
        }

        public CredentialCache Credentials
        {
            get { return _Credentials; }
        }
    }
}
