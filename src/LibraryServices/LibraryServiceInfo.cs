/*
 * Wraps a WCF client for a remote library service that stores metadata records and table data,
 * keeping one lazily built client, an optional Basic authorization header and cached
 * server-version facts for its callers. The LibraryService property builds the client on first use
 * from the URL in LibraryServicePrefs. Each service operation goes through that property, attaches
 * the header inside an OperationContextScope and sets a timeout from the preferences. The service
 * operations catch their failures and report them through OnException, which stores the error in
 * Exception, clears the cached version and calls the optional callback; they then return false,
 * null or a default, and a faulted channel is closed so the next access rebuilds it. Changing
 * DefLibServiceURL drops the client and the cached version data, and each asynchronous Begin call
 * must be paired with its End call, which fills the upload counters.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.ServiceModel.Channels;
using System.ServiceModel;


namespace TeltaTro.MiPro.LibraryServices
{
    public class LibraryServiceInfo
    {
        /// <summary>
        /// Version strings that bound the server versions for which metadata editing is reported as
        /// supported. An exact match with either one, or a major.minor lying between their first
        /// two parts, sets the flag in ComputeIfMetadataEditingIsSupportedOrNot, and
        /// CalculateProductVersion also special-cases the lower one.
        /// </summary>
        const string MIMANAGER_MIN_VERSION_SUPPORTING_METADATA_EDITING = "01.00.17920";
        const string MIMANAGER_MAX_VERSION_SUPPORTING_METADATA_EDITING = "01.04";

        /// <summary>
        /// Namespace URIs and prefixes for the ISO metadata XML. InsertMetadataRecord declares the
        /// GCO, GMD and XS pairs on the root of the record it builds and writes its elements in the
        /// GMD and GCO namespaces.
        /// </summary>
        const string MIMD_NAMESPACE = "http://www.vendor.example/metadata/1.0";
        const string CSW_NAMESPACE = "http://www.opengis.net/cat/cs/2.0.2";
        const string GCO_NAMESPACE = "http://www.isotc211.org/2005/gco";
        const string GMD_NAMESPACE = "http://www.isotc211.org/2005/gmd";
        const string GML_NAMESPACE = "http://www.opengis.net/gml";
        const string XSI_NAMESPACE = "http://www.w3.org/2001/XMLSchema-instance";
        const string XS_NAMESPACE = "http://www.w3.org/2001/XMLSchema";
        const string CSW_PREFIX = "csw";
        const string GCO_PREFIX = "gco";
        const string GMD_PREFIX = "gmd";
        const string GML_PREFIX = "gml";
        const string XSI_PREFIX = "xsi";
        const string XS_PREFIX = "xs";
        const string MIMD_PREFIX = "mimd";
        const string XMLNS_PREFIX = "xmlns";

        /// <summary>
        /// Local element names of the record tree written by InsertMetadataRecord. Each property
        /// element, such as distributionInfo, wraps a typed object element, such as
        /// MD_Distribution.
        /// </summary>
        const string METADATA_ELEMENT_XML = "MD_Metadata";
        const string FILEIDENTIFIER_ELEMENT_XML = "fileIdentifier";
        const string DISTRIBUTIONINFO_ELEMENT_XML = "distributionInfo";
        const string MD_DISTRIBUTION_ELEMENT_XML = "MD_Distribution";
        const string TRANSFEROPTIONS_ELEMENT_XML = "transferOptions";
        const string MD_TRANSFEROPTIONS_ELEMENT_XML = "MD_DigitalTransferOptions";
        const string ONLINE_ELEMENT_XML = "onLine";
        const string CI_ONLINE_ELEMENT_XML = "CI_OnlineResource";
        const string LINKAGE_ELEMENT_XML = "linkage";
        const string URL_ELEMENT_XML = "URL";
        const string IDENTIFICATIONINFO_ELEMENT_XML = "identificationInfo";
        const string MD_IDENTIFICATIONINFO_ELEMENT_XML = "MD_DataIdentification";
        const string CITATION_ELEMENT_XML = "citation";
        const string CI_CITATION_ELEMENT_XML = "CI_Citation";
        const string TITLE_ELEMENT_XML = "title";

        /// <summary>
        /// Tag read from the Record returned by getNamedResourceById to get the managed table's
        /// server path.
        /// </summary>
        const string RECORDS_SERVER_TAB_FILENAME = "FileName";

        /// <summary>
        /// Local name of the GCO element that carries text values; fileIdentifier and title each
        /// wrap one.
        /// </summary>
        const string GCO_CHARSTRING_KEY = "CharacterString";
        const string GCO_DATE_KEY = "Date";
        const string GCO_DECIMAL_KEY = "Decimal";

        /// <summary>
        /// Preferences that supply the service URL, the timeouts in milliseconds and the
        /// availability mode; only the constructor assigns this field.
        /// </summary>
        private LibraryServicePrefs _LibraryServicePrefs;
        /// <summary>
        /// Lazily built client. Null means the next read of LibraryService builds a fresh one from
        /// the current URL.
        /// </summary>
        private LibraryServiceInterfaceClient _LibraryService;

        /// <summary>
        /// Counts reported by the last upload, synchronous or asynchronous; the service fills them
        /// through out parameters.
        /// </summary>
        private int _InsertedRecords = 0;
        private int _UpdatedRecords = 0;
        private int _SkippedRecords = 0;

        /// <summary>
        /// Carries the Basic Authorization header when a credential was found. Every request copies
        /// it into its outgoing message properties, and it is set to null when no credential is
        /// available.
        /// </summary>
        private HttpRequestMessageProperty httpRequestProperty = null;
        private string _DefaultLibServiceURL = string.Empty;
        private string _ManagedResourcePath = string.Empty;
        /// <summary>
        /// Initial endpoint; InitializeLibraryServiceClient overwrites it with the URL from the
        /// preferences before it builds any client.
        /// </summary>
        private EndpointAddress _EndPointAddress = new EndpointAddress("http://localhost:8080/LibraryService/LibraryService");
        /// <summary>
        /// Optional error callback, invoked by OnException after the error has been stored.
        /// </summary>
        public callback_OnException _cbException;

        /// <summary>
        /// Cached server version string, the major.minor product version derived from it, the last
        /// caught exception and the editing-support flag. The version data are refilled from
        /// getCapabilities while _version or _ProductVersion is empty.
        /// </summary>
        private string _version = string.Empty;
        private string _ProductVersion = string.Empty;
        private System.Exception _exception = null;
        private bool _bIsMetadataEditingSupportedForCurrentVersion = false;
        #region properties
        /// <summary>
        /// Lazily builds the client on first access, and again after any step has set it back to
        /// null. Callers must treat a null result as a failure to initialize, with the reason left
        /// in Exception.
        /// </summary>
        internal LibraryServiceInterfaceClient LibraryService
        {
            get
            {
                if (_LibraryService == null)
                {
                    if (!InitializeLibraryServiceClient())
                    {
                        return null;
                    }
                }
                return _LibraryService;
            }
        }


        /// <summary>
        /// Reads the default credential manager on each access; SetCredentialManager uses it to
        /// authenticate against the service URL and fetch the stored Basic credential.
        /// </summary>
        public TeltaTro.MiPro.micm.ICredentialManager LibSrvcCredentialManager
        {
            get
            {
                return TeltaTro.MiPro.micm.CredentialManager.DefaultCredentialManager;
            }
        }

        /// <summary>
        /// Holds the last exception seen. Most public operations clear it on entry, so after such a
        /// call it reflects only that call.
        /// </summary>
        public System.Exception Exception
        {
            get { return _exception; }
            set { _exception = value; }
        }

        #endregion


        #region Private methods

        /// <summary>
        /// Central error sink. It clears _version and the editing flag so that the next Version
        /// read asks the server again, but it keeps _ProductVersion. It then stores the exception
        /// and invokes the callback if one was given.
        /// </summary>
        private void OnException(System.Exception exception)
        {
            this._version = string.Empty;
            this._bIsMetadataEditingSupportedForCurrentVersion = false;
            Exception = exception;
            if (_cbException != null)
            {
                _cbException(exception);
            }
        }


        /// <summary>
        /// Builds the binding and client from the preferred URL, then loads credentials. It returns
        /// true only when both succeed, and on a credential failure it discards the half-built
        /// client so the next access retries.
        /// </summary>
        private bool InitializeLibraryServiceClient()
        {
            bool bRet = false;
            Exception = null;

            try
            {
                // Streamed requests with MTOM let uploadData send the zip file as a stream instead
                // of buffering it. Both size limits are 64 MiB, that is 64 × 1024 × 1024 =
                // 67,108,864 bytes.
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Name = "LibraryServiceInterface";
                binding.TransferMode = TransferMode.StreamedRequest;
                binding.MessageEncoding = WSMessageEncoding.Mtom;
                binding.MaxReceivedMessageSize = 64L * 1024L * 1024L;
                binding.MaxBufferSize = 64 * 1024 * 1024;

                // A malformed or relative URL makes this constructor throw, and the catch below
                // records the error through OnException.
                _EndPointAddress = new EndpointAddress(_LibraryServicePrefs.LibSvcDefaultURL);
                if (_EndPointAddress == null)
                {
                    return bRet;
                }
                // An https address, which ValidateLibURL accepts, needs transport security.
                if (_EndPointAddress.Uri.Scheme == Uri.UriSchemeHttps)
                {
                    binding.Security.Mode = BasicHttpSecurityMode.Transport;
                }
                _LibraryService = new LibraryServiceInterfaceClient(binding, _EndPointAddress);

                // Credentials are loaded before the client is used, because every call copies
                // httpRequestProperty into its outgoing message.
                bRet = SetCredentialManager();

                if (!bRet)
                {
                    // Only a client still in the Created state is closed here; the reference is
                    // dropped in every case.
                    if (_LibraryService.State == CommunicationState.Created)
                    {
                        _LibraryService.Close();
                    }
                    _LibraryService = null;
                    return bRet;
                }
            }
            catch (System.Exception exception)
            {
                OnException(exception);
            }
            return bRet;
        }

        /// <summary>
        /// Authenticates against the service URL, then looks up the Basic credential for the URL's
        /// scheme and authority and turns it into the Authorization header. It returns true even
        /// when no credential exists, and false only when something throws.
        /// </summary>
        private bool SetCredentialManager()
        {
            System.Uri CheckUri = null;
            try
            {
                CheckUri = new System.Uri(_LibraryServicePrefs.LibSvcDefaultURL);

                // Integer division turns the millisecond preference into whole seconds: 30000
                // gives 30, and anything under 1000 gives 0. The same value is passed for both
                // timeout arguments.
                int iTimeout = _LibraryServicePrefs.LibSvcAuthenticationTimeOut / 1000;

                this.LibSrvcCredentialManager.Authenticate(System.IntPtr.Zero, CheckUri, iTimeout, iTimeout, false);
                System.Net.NetworkCredential credential = this.LibSrvcCredentialManager.Credentials.GetCredential(new Uri(CheckUri.Scheme + "://" + CheckUri.Authority), "Basic");

                if (credential != null)
                {
                    if (httpRequestProperty == null)
                    {
                        httpRequestProperty = new HttpRequestMessageProperty();
                    }
                    // The header value is Basic followed by the Base64 of the ASCII bytes of the
                    // user name, a colon and the password, as HTTP Basic authentication defines
                    // it.
                    httpRequestProperty.Headers[System.Net.HttpRequestHeader.Authorization] = "Basic " + System.Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(credential.UserName + ":" + credential.Password));
                }
                else
                {
                    // Without a credential the property is cleared, so later calls attach a null
                    // message property instead of an old header.
                    httpRequestProperty = null;
                }

                return true;
            }
            catch (System.Exception exception)
            {
                OnException(exception);
            }

            return false;
        }


        #endregion
        #region Public interface
        /// <summary>
        /// Creates fresh preferences; no client is built until LibraryService is first read.
        /// </summary>
        public LibraryServiceInfo()
        {
            _LibraryServicePrefs = new LibraryServicePrefs();
        }

        /// <summary>
        /// Same as the default constructor, plus an error callback that OnException invokes on
        /// every recorded error.
        /// </summary>
        public LibraryServiceInfo(callback_OnException cb)
            : this()
        {
            this._cbException = new callback_OnException(cb);
        }

        public LibraryServicePrefs LibraryServicePrefs
        {
            get
            {
                return _LibraryServicePrefs;
            }
        }

        /// <summary>
        /// This property contains the information about LibServiceURL string.
        /// On changing this property, Library Service Client instance gets reset which triggers reinitialization
        /// of Library Service Client during the next request
        /// </summary>
        public string DefLibServiceURL
        {
            get
            {
                if (_LibraryServicePrefs != null)
                {
                    return _LibraryServicePrefs.LibSvcDefaultURL;
                }
                return string.Empty;
            }
            // Setting the URL marks availability as UNKNOWN and clears the cached version, product
            // version and editing flag, so the next version query targets the new server. Errors
            // are passed to OnException rather than thrown.
            set
            {
                try
                {
                    Exception = null;

                    if (_LibraryServicePrefs != null)
                    {
                        _LibraryServicePrefs.LibSvcDefaultURL = value;
                        _LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.UNKNOWN;
                        this.ResetLibraryServiceSpecificAttributes();
                    }

                    if (_LibraryService != null)
                    {
                        // Only an Opened client is closed; a client in any other state is simply
                        // dropped when the field is cleared below.
                        if (_LibraryService.State == CommunicationState.Opened)
                        {
                            _LibraryService.Close();
                        }
                    }
                    _LibraryService = null;
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                }
            }
        }

        /// <summary>
        /// This property contains the information about the Managed table path given to Library Service.
        /// </summary>
        public string ManagedTableServerPath
        {
            get
            {
                return _ManagedResourcePath;
            }
            set
            {
                // GetManagedResPath also writes this value, and it can set it to null when the
                // FileName element is missing.
                _ManagedResourcePath = value;
            }
        }

        /// <summary>
        /// This property contains the number of inserted records.
        /// </summary>
        public int InsertedRecords
        {
            // Filled by UploadData or EndUploadData; it stays zero until an upload has run.
            get
            {
                return _InsertedRecords;
            }
        }

        /// <summary>
        /// This property contains the number of updated records.
        /// </summary>
        public int UpdatedRecords
        {
            get
            {
                return _UpdatedRecords;
            }
        }

        /// <summary>
        /// This property contains the number of skipped records.
        /// </summary>
        public int SkippedRecords
        {
            get
            {
                return _SkippedRecords;
            }
        }


        /// <summary>
        /// It validates the URL in a context that it should contain
        /// correct Uri format
        /// </summary>
        /// <param name="LibraryURL">URL that needs to be validated</param>
        /// <param name="message">In case of invalid, we throw
        /// exception with formatted message which gets stored in this</param>
        /// <returns>If valid, returns true else false</returns>
        public bool ValidateLibURL(string LibraryURL, ref string message)
        {
            try
            {
                // Only the empty string skips validation and returns false with message untouched.
                // Any other input, null included, goes to the constructor, and whatever that
                // throws is caught below.
                if (LibraryURL != string.Empty)
                {
                    // The EndpointAddress constructor accepts only an absolute URI, so a relative
                    // string such as LibraryService throws here.
                    EndpointAddress address = new EndpointAddress(LibraryURL);
            
                    if (address != null)
                    {
                        if (address.Uri != null)
                        {
							if (address.Uri.Scheme == Uri.UriSchemeHttps || address.Uri.Scheme == Uri.UriSchemeHttp)
							{
								return true;
							}
                        }
                        throw new UriFormatException();
                    }
                }
            }
            catch
            {
                // The message is built from a resource format with the URL as argument 0. Every
                // invalid case, including a failed scheme check, ends here.
                message = string.Format(EXCEPTION_INCORRECTFORMATTEDURL, LibraryURL);
            }
            return false;
        }

        /// <summary>
        /// Version is read first. C# evaluates &amp;&amp; from left to right, so a missing _version
        /// triggers a getCapabilities query that recomputes the flag before the flag is read.
        /// </summary>
        public bool IsMetadataEditingSupportedForCurrentVersion
        {
            get
            {
                return !string.IsNullOrEmpty(Version) && this._bIsMetadataEditingSupportedForCurrentVersion;
            }
        }

        /// <summary>
        /// Returns the cached server version and queries getCapabilities only while the cache is
        /// empty. A failed query leaves the cache empty, so every read retries the server call.
        /// </summary>
        private string Version
        {
            get
            {
                if (string.IsNullOrEmpty(_version))
                {
                    // The attributes are derived from _version, so they are updated only when the
                    // server answered one; otherwise CalculateProductVersion would read Version again.
                    if (CheckGetCapabilities(ref _version))
                    {
                        UpdateLibraryServiceSpecificAttributes();
                    }
                }
                return _version;
            }
        }

        /// <summary>
        /// Returns the major.minor form of the server version, or an empty string when no version
        /// has been obtained.
        /// </summary>
        public string ProductVersion
        {
            get
            {
                //If local variable is already updated then just return
                if (string.IsNullOrEmpty(_ProductVersion))
                {
                    // The cache test is on _ProductVersion, but _version is the value refreshed.
                    // The attributes are updated only when the server answered a version.
                    if (CheckGetCapabilities(ref _version))
                    {
                        this.UpdateLibraryServiceSpecificAttributes();
                    }
                }
                return this._ProductVersion;
            }
        }

        /// <summary>
        /// Derives the two-part product version. The exact lower-bound string is replaced by
        /// 01.02.0000.0000 before parsing, so that server reports 1.2. Otherwise, 01.03.0000.0000
        /// for example parses to Major 1 and Minor 3 and gives 1.3; the leading zeros disappear
        /// because the parts are integers.
        /// </summary>
        private void CalculateProductVersion()
        {
            // Version is already cached when this runs from
            // UpdateLibraryServiceSpecificAttributes, so this read does not trigger another server
            // call.
            string sActualLibSvcVersion = this.Version;
            if (sActualLibSvcVersion == MIMANAGER_MIN_VERSION_SUPPORTING_METADATA_EDITING)
            {
                sActualLibSvcVersion = "01.02.0000.0000";
            }

            // System.Version needs two to four numeric parts and throws for a string outside that
            // form.
            Version libSvcVersionInfo = new Version(sActualLibSvcVersion);
            this._ProductVersion = libSvcVersionInfo.Major + "." + libSvcVersionInfo.Minor;
        }

        /// <summary>
        /// Recomputes both values derived from the current _version; it is called only after
        /// getCapabilities has returned a non-empty version.
        /// </summary>
        private void UpdateLibraryServiceSpecificAttributes()
        {
            ComputeIfMetadataEditingIsSupportedOrNot();
            CalculateProductVersion();
        }

        /// <summary>
        /// Clears everything derived from the server's answer, so the next Version or
        /// ProductVersion read queries the server again.
        /// </summary>
        private void ResetLibraryServiceSpecificAttributes()
        {
            _version = string.Empty;
            _bIsMetadataEditingSupportedForCurrentVersion = false;
            _ProductVersion = string.Empty;
        }

        /// <summary>
        /// Sets the editing flag from _version. An exact match of either bound succeeds at once;
        /// otherwise the first two dot-separated parts are compared as integers. Both bounds have
        /// major 1, with minors 0 and 4, so the rule becomes major 1 with minor 0 to 4: 01.03.5
        /// gives true, while 01.05 and 02.00 give false.
        /// </summary>
        private void ComputeIfMetadataEditingIsSupportedOrNot()
        {
            _bIsMetadataEditingSupportedForCurrentVersion = false;
            if (_version == LibraryServiceInfo.MIMANAGER_MIN_VERSION_SUPPORTING_METADATA_EDITING ||
                _version == LibraryServiceInfo.MIMANAGER_MAX_VERSION_SUPPORTING_METADATA_EDITING)
            {
                _bIsMetadataEditingSupportedForCurrentVersion = true;
                return;
            }

            try
            {
                char[] splitter = { '.' };
                string[] versionParts = LibraryServiceInfo.MIMANAGER_MIN_VERSION_SUPPORTING_METADATA_EDITING.Split(splitter, System.StringSplitOptions.RemoveEmptyEntries);
                int iMinMajor = int.Parse(versionParts[0]);
                int iMinMinor = int.Parse(versionParts[1]);
                
                versionParts = LibraryServiceInfo.MIMANAGER_MAX_VERSION_SUPPORTING_METADATA_EDITING.Split(splitter, System.StringSplitOptions.RemoveEmptyEntries);
                int iMaxMajor = int.Parse(versionParts[0]);
                int iMaxMinor = int.Parse(versionParts[1]);

                // A version with fewer than two parts or a non-numeric part throws here, and the
                // empty catch leaves the flag false.
                versionParts = _version.Split(splitter, System.StringSplitOptions.RemoveEmptyEntries);
                int iMajor = int.Parse(versionParts[0]);
                int iMinor = int.Parse(versionParts[1]);

                // When the two bounds share a major number, the minor must fall between their
                // minors. When the majors differ, any major in range is accepted whatever its
                // minor.
                if (iMajor >= iMinMajor && iMajor <= iMaxMajor)
                    if (iMinMajor != iMaxMajor || (iMinor >= iMinMinor && iMinor <= iMaxMinor))
                        _bIsMetadataEditingSupportedForCurrentVersion = true;
            }
            catch
            {

            }
        }

        /// <summary>
        /// This method checks if the Library Service Client is available or not
        /// ServerResponse is the Version returned by the Server
        /// </summary>
        /// <returns> returns false if called before setting the metadata default URL OR if server is not reachable else returns True</returns>
        public bool CheckGetCapabilities(ref string ServerResponse)
        {
            bool bCloseLibraryService = false;
            Exception = null;
            // Reading LibraryService builds the client if needed. A null result means no usable
            // URL, and the method returns false without a server call.
            if (LibraryService != null)
            {
                // The scope makes the Authorization message property apply to the call made inside
                // it; the synchronous and Begin operations below use the same pattern.
                using (new OperationContextScope(LibraryService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                    GetCapabilitiesRequest getCapabilitiesRequest = new GetCapabilitiesRequest();
                    // This probe uses its own GetCapabilities timeout preference, in milliseconds,
                    // rather than the general request timeout used by the other operations.
                    LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcGetCapabilitiesTimeOut);

                    getCapabilitiesRequest.id = "r1";
                    try
                    {
                        GetCapabilitiesResponse response = LibraryService.getCapabilities(getCapabilitiesRequest);
                        // ServerResponse is written even when the version is empty, and the method
                        // then returns false. On an exception it is left unchanged.
                        ServerResponse = response.Capabilities.Version;
                        if (!string.IsNullOrEmpty(ServerResponse))
                        {
                            return true;
                        }
                    }
                    catch (Exception exception)
                    {
                        OnException(exception);
                        // Here any failure closes the client, not only a faulted one. The close
                        // happens after the scope has been disposed.
                        bCloseLibraryService = true;
                    }
                }

                if (bCloseLibraryService)
                {
                    CloseLibraryServiceClient();
                }
            }
            return false;
        }

        /// <summary>
        /// Closes the channel and falls back to Abort if Close throws. The finally clears the field
        /// whether or not either step fails, so the next access builds a new client.
        /// </summary>
        private void CloseLibraryServiceClient()
        {
            if (LibraryService != null)
            {
                try
                {
                    try
                    {
                        LibraryService.Close();
                    }
                    catch (CommunicationException)
                    {
                        LibraryService.Abort();
                    }
                    catch (TimeoutException)
                    {
                        LibraryService.Abort();
                    }
                    catch (Exception)
                    {
                        LibraryService.Abort();
                    }
                }
                finally
                {
                    _LibraryService = null;
                }
            }
        }


        /// <summary>
        /// This method checks if the Library Service Client is available or not
        /// </summary>
        /// <returns> returns false if called before setting the metadata default URL OR if server is not reachable else returns True</returns>
        public bool CheckGetCapabilities()
        {
            // Availability probe that discards the version string.
            Exception = null;
            string ServerResponse = string.Empty;

            return CheckGetCapabilities(ref ServerResponse);
        }


        /// <summary>
        /// This method checks if the table represented  by Metadata GUID is managed or not
        /// </summary>
        /// <param name="MetadataRecordId">Metadata GUID</param>
        /// <returns> returns false if called before setting the metadata default URL OR if server is not reachable OR if managed table is not present OR if managed table is not associated with metadata GUID passed else returns True</returns>
        public bool CheckIsMetadataRecordManaged(string MetadataRecordId)
        {
            // The empty string returns false without a call; this test does not exclude null,
            // which is then sent as the GUID.
            Exception = null;
            if (MetadataRecordId != string.Empty)
            {
                if (LibraryService != null)
                {
                    try
                    {
                        using (new OperationContextScope(LibraryService.InnerChannel))
                        {
                            OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                            IsManagedRequest isManagedRequest = new IsManagedRequest();
                            isManagedRequest.GUID = MetadataRecordId;
                            LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);
                            IsManagedResponse response = LibraryService.isManaged(isManagedRequest);
                            // A successful call records the service as AVAILABLE, but only while
                            // the mode is still UNKNOWN, so any other mode set elsewhere is kept.
                            if (this.LibraryServicePrefs.LibSvcAvailabilityMode == AvailabilityMode.UNKNOWN)
                            {
                                this.LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.AVAILABLE;
                            }
                            return response.managed;
                        }
                    }
                    catch (System.Exception exception)
                    {
                        OnException(exception);
                        // Only a faulted channel is discarded. After other errors, such as a
                        // service fault that leaves the channel usable, the client is kept for
                        // reuse.
                        if (LibraryService.State == CommunicationState.Faulted)
                        {
                            CloseLibraryServiceClient();
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Appends the catalog URLs to the caller's collection without clearing it, so repeated
        /// calls add the same URLs again. It returns true when the call succeeds, even if the
        /// service lists none.
        /// </summary>
        public bool GetCatalogURLS(System.Collections.ObjectModel.ObservableCollection<string> CatalogURLS)
        {
            Exception = null;
            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        GetCatalogsRequest request = new GetCatalogsRequest();
                        if (request != null)
                        {
                            LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);
                            GetCatalogsResponse response = LibraryService.getCatalogs(request);
                            if (response != null)
                            {
                                if (response.Catalog != null)
                                {
                                    foreach (string str in response.Catalog)
                                    {
                                        // Each Add raises the collection's change notification,
                                        // once for each URL.
                                        CatalogURLS.Add(str);
                                    }
                                }
                            }
                            if (this.LibraryServicePrefs.LibSvcAvailabilityMode == AvailabilityMode.UNKNOWN)
                            {
                                this.LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.AVAILABLE;
                            }
                        }
                        return true;
                    }
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This method fetches the managed Resource path from Library Service,
        /// which can be later used to determine the physical location of the managed files
        /// </summary>
        public bool GetManagedResPath(ref string strGuid)
        {
            // The GUID is sent as given. The path found is stored in ManagedTableServerPath, and
            // the return value says only whether one was found.
            Exception = null;
            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        GetNamedResourceByIdRequest request = new GetNamedResourceByIdRequest();
                        if (request != null)
                        {
                            request.GUID = strGuid;
                            request.id = "r1";
                            LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);
                            GetNamedResourceResponse response = LibraryService.getNamedResourceById(request);
                            if (this.LibraryServicePrefs.LibSvcAvailabilityMode == AvailabilityMode.UNKNOWN)
                            {
                                this.LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.AVAILABLE;
                            }
                            Record ResponseRecord = response.Record;
                            if (ResponseRecord == null)
                            {
                                // A missing record becomes a fault that the catch below records
                                // through OnException, so the caller sees false with the fault in
                                // Exception.
                                throw new FaultException<TeltaTroManagerException>(new TeltaTroManagerException(), EXCEPTION_PATH_RECORDMISSING);
                            }
                            else
                            {
                                // GetElementValue returns null and records its own error when the
                                // FileName element is absent. That leaves ManagedTableServerPath
                                // null and makes the method return false.
                                ManagedTableServerPath = GetElementValue(ResponseRecord.Any, RECORDS_SERVER_TAB_FILENAME);
                                if (ManagedTableServerPath != null)
                                {
                                    return true;
                                }
                            }
                        }
                        return false;
                    }
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This method gets the value stored in the input Xml node
        /// </summary>
        public string GetElementValue(XmlElement root, string sTag)
        {
            // Null is returned for every failure: a missing tag, or a null root whose
            // NullReferenceException is caught and passed to OnException.
            string outputString = null;
            try
            {
                // Matches descendants by local name in the root's own namespace only, so a
                // FileName element in another namespace is not found. The first match in document
                // order wins, and its InnerText joins all of its nested text.
                XmlNodeList list = root.GetElementsByTagName(sTag, root.NamespaceURI);
                if (list != null && list.Count > 0)
                {
                    outputString = list[0].InnerText;
                }
                else
                {
                    throw new FaultException<TeltaTroManagerException>(new TeltaTroManagerException(), string.Format(EXCEPTION_XMLELEMENTMISSING, sTag));
                }
            }
            catch (System.Exception exception)
            {
                OnException(exception);
            }
            return outputString;
        }

        /// <summary>
        /// This method inserts a metadata record 
        /// Requests Library Service to resolve the scenario when Table is unavailable and path is passed
        /// </summary>
        /// <param name="MetadataId">Metadata GUID</param>
        /// <param name="TabName">Tab Name to be mentioned in the metadata</param>
        /// <param name="Path">Path where Table is available</param>
        /// <returns> returns false if called before setting the metadata default URL OR if server is not reachable OR if tab File cannot be opened
        /// OR if the record is not added else returns True</returns>
        public bool InsertMetadataRecord(string MetadataId, string TabName, string Path)
        {
            Exception = null;
            if (LibraryService != null)
            {
                try
                {
                    // Builds a small gmd/gco metadata record in memory: gmd:MD_Metadata holding
                    // the file identifier, a citation title and a distribution URL. Its root
                    // element is then handed to insertRecord.
                    XmlDocument xmldoc = new XmlDocument();
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.NewLineHandling = NewLineHandling.Entitize;
                    settings.Indent = true;
                    settings.IndentChars = "   ";
                    // Leaving out the declaration means the serialized text starts with the root
                    // element. xmldoc.FirstChild below is then that element, and the as-cast does
                    // not yield null.
                    settings.OmitXmlDeclaration = true;

                    StringBuilder sb = new StringBuilder();
                    XmlWriter writer = XmlWriter.Create(sb, settings);

                    writer.WriteStartDocument();
                    writer.WriteStartElement(GMD_PREFIX, METADATA_ELEMENT_XML, GMD_NAMESPACE);
                    // The gco, gmd and xs prefixes are declared on the root so that every nested
                    // element reuses them.
                    writer.WriteAttributeString(XMLNS_PREFIX, GCO_PREFIX, null, GCO_NAMESPACE);
                    writer.WriteAttributeString(XMLNS_PREFIX, GMD_PREFIX, null, GMD_NAMESPACE);
                    writer.WriteAttributeString(XMLNS_PREFIX, XS_PREFIX, null, XS_NAMESPACE);
                    writer.WriteStartElement(GMD_PREFIX, FILEIDENTIFIER_ELEMENT_XML, GMD_NAMESPACE);
                    // The metadata GUID becomes fileIdentifier/gco:CharacterString.
                    writer.WriteElementString(GCO_PREFIX, GCO_CHARSTRING_KEY, null, MetadataId);
                    writer.WriteEndElement();

                    //Generating identificationInfoXML by writing the Tab name being derived from the path.
                    string title = TabName.Remove((TabName.Length) - 4, 4);
                    // The title above drops the last four characters of TabName, so Roads.TAB
                    // gives Roads. A TabName shorter than four characters throws
                    // ArgumentOutOfRangeException, which the catch turns into false.
                    writer.WriteStartElement(GMD_PREFIX, IDENTIFICATIONINFO_ELEMENT_XML, GMD_NAMESPACE);
                    writer.WriteStartElement(GMD_PREFIX, MD_IDENTIFICATIONINFO_ELEMENT_XML, GMD_NAMESPACE);
                    writer.WriteStartElement(GMD_PREFIX, CITATION_ELEMENT_XML, GMD_NAMESPACE);
                    writer.WriteStartElement(GMD_PREFIX, CI_CITATION_ELEMENT_XML, GMD_NAMESPACE);
                    // Five elements are opened for the title path and closed by the five
                    // WriteEndElement calls that follow.
                    writer.WriteStartElement(GMD_PREFIX, TITLE_ELEMENT_XML, GMD_NAMESPACE);
                    writer.WriteElementString(GCO_PREFIX, GCO_CHARSTRING_KEY, null, title);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    //Generating DistributionInfo XML.
                    writer.WriteStartElement(GMD_PREFIX, DISTRIBUTIONINFO_ELEMENT_XML, GMD_NAMESPACE);
                    // Seven elements lead to gmd:URL, which holds the full TabName. The eight
                    // WriteEndElement calls below close those seven and then the MD_Metadata root.
                    writer.WriteStartElement(GMD_PREFIX, MD_DISTRIBUTION_ELEMENT_XML, GMD_NAMESPACE);
                    writer.WriteStartElement(GMD_PREFIX, TRANSFEROPTIONS_ELEMENT_XML, GMD_NAMESPACE);
                    writer.WriteStartElement(GMD_PREFIX, MD_TRANSFEROPTIONS_ELEMENT_XML, GMD_NAMESPACE);
                    writer.WriteStartElement(GMD_PREFIX, ONLINE_ELEMENT_XML, GMD_NAMESPACE);
                    writer.WriteStartElement(GMD_PREFIX, CI_ONLINE_ELEMENT_XML, GMD_NAMESPACE);
                    writer.WriteStartElement(GMD_PREFIX, LINKAGE_ELEMENT_XML, GMD_NAMESPACE);
                    writer.WriteElementString(GMD_PREFIX, URL_ELEMENT_XML, GMD_NAMESPACE, TabName);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndDocument();

                    writer.Flush();
                    writer.Close();
                    writer = null;
                    // Parsing the text back gives an XmlDocument, so the root can be passed as an
                    // XmlElement in Record.Any.
                    xmldoc.InnerXml = sb.ToString();

                    XmlElement recordXml = xmldoc.FirstChild as XmlElement;

                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        InsertRecordRequest insertRecordRequest = new InsertRecordRequest();
                        // The path tells the service where the table lives; the request id r2
                        // differs from the r1 used by the other requests.
                        insertRecordRequest.path = Path;
                        insertRecordRequest.id = "r2";
                        insertRecordRequest.Record = new Record();
                        insertRecordRequest.Record.Any = recordXml;
                        LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);
                        InsertRecordResponse response = LibraryService.insertRecord(insertRecordRequest);
                        if (this.LibraryServicePrefs.LibSvcAvailabilityMode == AvailabilityMode.UNKNOWN)
                        {
                            this.LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.AVAILABLE;
                        }
                        // The service's Status is returned as it is; the availability mode is
                        // updated before that, whatever the status.
                        return response.Status;
                    }
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This method updates an existing record 
        /// </summary>
        /// <param name="InnerXML">Metadata Record's XML</param>
        /// <returns> returns false if called before setting the metadata default URL OR if server is not reachable OR if the record is not updated else returns True</returns>
        public bool UpdateMetadataRecord(string InnerXML)
        {
            bool bRet = false;
            Exception = null;
            if (LibraryService != null)
            {
                // Null or empty XML returns false without contacting the service.
                if (InnerXML != null && InnerXML != string.Empty)
                {
                    try
                    {
                        using (new OperationContextScope(LibraryService.InnerChannel))
                        {
                            OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                            UpdateRecordRequest updateRecordRequest = new UpdateRecordRequest();
                            updateRecordRequest.Record = new Record();
                            if (updateRecordRequest.Record != null)
                            {
                                XmlDocument recordXml = new XmlDocument();
                                // With no resolver, LoadXml does not fetch external DTDs or
                                // entities referenced by the supplied text. Malformed XML throws
                                // XmlException, which the catch records and reports as false.
                                recordXml.XmlResolver = null;
                                recordXml.LoadXml(InnerXML);
                                // The document element of the supplied XML is sent unchanged as
                                // the record body.
                                updateRecordRequest.Record.Any = recordXml.DocumentElement;
                                LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);
                                UpdateRecordResponse response = LibraryService.updateRecord(updateRecordRequest);
                                if (this.LibraryServicePrefs.LibSvcAvailabilityMode == AvailabilityMode.UNKNOWN)
                                {
                                    this.LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.AVAILABLE;
                                }
                                bRet = response.Status;
                            }
                        }
                    }
                    catch (System.Exception exception)
                    {
                        OnException(exception);
                        if (LibraryService.State == CommunicationState.Faulted)
                        {
                            CloseLibraryServiceClient();
                        }
                    }
                }
            }
            return bRet;
        }

        /// <summary>
        /// This method gets the metadata for the given Metadata GUID.
        /// </summary>
        /// <param name="MetadataId">Metadata GUID</param>
        /// <returns> returns null if called before setting the metadata default URL OR if server is not reachable OR if the record is not available else returns the stored information in Record object</returns>
        public Record GetRecord(string MetadataId)
        {
            Exception = null;
            // Null is returned on failure, and also when the service answers without a record.
            Record record = null;
            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        GetRecordRequest getRecordRequest = new GetRecordRequest();
                        getRecordRequest.GUID = MetadataId;
                        LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);
                        GetRecordResponse response = LibraryService.getRecord(getRecordRequest);
                        record = response.Record;
                        if (this.LibraryServicePrefs.LibSvcAvailabilityMode == AvailabilityMode.UNKNOWN)
                        {
                            this.LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.AVAILABLE;
                        }
                        return record;
                    }
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return record;
        }

        /// <summary>
        /// This method gets the details of all the tables contained in the path given.
        /// </summary>
        /// <param name="LibPath">Library path</param>
        /// <returns></returns>
        public Entry[] GetLibraryDetails(string LibPath)
        {
            Exception = null;
            Entry[] entries = null;
            StringBuilder strPath = new StringBuilder();
            // The length is taken before the backslash replacement. That replacement keeps the
            // length the same, so the length stays valid for the substrings below.
            int length = LibPath.Length;

            //If the LibPath is like test/Tables/
            //then CSW fails with an error "action=NotFound, locator=Location, message=Could not open resource to list its contents"
            //Hence give the input as /test/Tables
            LibPath = LibPath.Replace("\\", "/");

            int firstIndex = LibPath.IndexOf('/');
            int lastIndex = LibPath.LastIndexOf('/');

            // All three tests hold only when the path has exactly one slash, at position 0, such
            // as / or /Tables; such a path is appended unchanged. Otherwise a leading / is added
            // when missing and one trailing / is removed. For example, Tables has no slash, so
            // both indexes are -1 and it gives /Tables, while /test/Tables passes unchanged.
            if(firstIndex == lastIndex && firstIndex == 0 && lastIndex == 0)
            {
                strPath.Append(LibPath);
            }
            else
            {
                if(firstIndex != 0)
                {
                    strPath.Append('/');
                }

                // Drops one trailing slash. For example "test\\Tables\\" becomes "/test/Tables",
                // and "Tables/" becomes "/Tables".
                if(lastIndex == (length - 1))
                {
                    strPath.Append(LibPath.Substring(0, length - 1));
                }
                else
                {
                    strPath.Append(LibPath.Substring(0, length));
                }
            }

            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        ListFolderEntriesRequest listFolderEntriesRequest = new ListFolderEntriesRequest();
                        listFolderEntriesRequest.id = "r1";
                        listFolderEntriesRequest.Location = strPath.ToString();
                        LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);
                        ListFolderEntriesResponse response = LibraryService.listFolderEntries(listFolderEntriesRequest);
                        // response.Entry may be null and is returned as it is; entries stays null
                        // on any failure.
                        entries = response.Entry;
                        if (this.LibraryServicePrefs.LibSvcAvailabilityMode == AvailabilityMode.UNKNOWN)
                        {
                            this.LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.AVAILABLE;
                        }
                        return entries;
                    }
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return entries;
        }

        /// <summary>
        /// Sends the zip file synchronously. It reports success only when the service returns true
        /// and also reports at least one inserted record, and the three counters are updated from
        /// the reply.
        /// </summary>
        public bool UploadData(string TempZipFilePath, string LibraryUploadPath)
        {
            Exception = null;
            bool bRet = false;
            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        // TimeSpan.MaxValue replaces the request timeout preference, so uploads
                        // have no client-side time limit.
                        LibraryService.InnerChannel.OperationTimeout = TimeSpan.MaxValue;
                        // Counters are zeroed before the call, so values from an earlier upload
                        // are not reported if this one fails before filling them.
                        _InsertedRecords = 0;
                        _UpdatedRecords = 0;
                        _SkippedRecords = 0;

                        // The file must already exist because of FileMode.Open; the using block
                        // closes it once uploadData has returned.
                        using (FileStream zipFileStream = new FileStream(TempZipFilePath, FileMode.Open))
                        {
                            bRet = LibraryService.uploadData(LibraryUploadPath, zipFileStream, out _InsertedRecords, out _UpdatedRecords, out _SkippedRecords);
                            // A true status with zero insertions still counts as failure; for
                            // example, 0 inserted and 3 updated gives false.
                            if (_InsertedRecords < 1)
                            {
                                //_Insert records count will be 0 when no tabs are updated
                                bRet = false;
                            }
                        }
                        if (this.LibraryServicePrefs.LibSvcAvailabilityMode == AvailabilityMode.UNKNOWN)
                        {
                            this.LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.AVAILABLE;
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return bRet;
        }

        /// <summary>
        /// It begins the same request for the table being uploaded as upload method
        /// </summary>
        /// <param name="TempZipFilePath">Temporary Zip file created for the table which needs to be uploaded</param>
        /// <param name="LibraryUploadPath">LibraryUploadPath</param>
        /// <param name="asyncCallback">callback method to be called in case of successful finish of Asynchronous call</param>
        /// <param name="tableUploadInfo">user specific object which the user wants to pass but not used internally
        /// as of now</param>
        /// <returns></returns>
        public IAsyncResult BeginUploadData(string TempZipFilePath, string LibraryUploadPath, System.AsyncCallback asyncCallback, Object tableUploadInfo)
        {
            IAsyncResult iAsyncResult = null;
            FileStream zipFileStream = null;
            // Starts the upload and returns the IAsyncResult that must be passed to EndUploadData,
            // which reads the status and the counters. Null means the upload could not start, with
            // the cause in Exception; the counters are not reset here.
            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        LibraryService.InnerChannel.OperationTimeout = TimeSpan.MaxValue;
                        // The stream is handed to the asynchronous send; this method closes it
                        // only when the send could not be started.
                        zipFileStream = new FileStream(TempZipFilePath, FileMode.Open);
                        // tableUploadInfo travels with the call as its async state, and
                        // asyncCallback runs when the send completes.
                        iAsyncResult = LibraryService.BeginuploadData(LibraryUploadPath, zipFileStream, asyncCallback, tableUploadInfo);
                        if (this.LibraryServicePrefs.LibSvcAvailabilityMode == AvailabilityMode.UNKNOWN)
                        {
                            this.LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.AVAILABLE;
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    // On failure the stream opened above is closed here, since no send owns it.
                    iAsyncResult = null;
                    if (zipFileStream != null)
                    {
                        zipFileStream.Close();
                    }
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return iAsyncResult;
        }


        /// <summary>
        /// It ends the Asynchronous request of upload file operation
        /// </summary>
        /// <param name="iAsyncResult">IAsyncResult as received in upload file operation
        /// Also received in the ansynchronous file upload operation callback</param>
        /// <returns></returns>
        public bool EndUploadData(IAsyncResult iAsyncResult)
        {
            // Completes an upload started by BeginUploadData and applies the same rule as
            // UploadData: fewer than one inserted record turns the result false. No
            // OperationContextScope is opened because no new request is sent here.
            bool bRet = false;
            if (LibraryService != null)
            {
                try
                {
                    // The three counters are written through out parameters from the reply.
                    bRet = LibraryService.EnduploadData(iAsyncResult, out _InsertedRecords, out _UpdatedRecords, out _SkippedRecords);
                    if (_InsertedRecords < 1)
                    {
                        //_Insert records count will be 0 when no tabs are updated
                        bRet = false;
                    }
                }
                catch (System.Exception exception)
                {
                    iAsyncResult = null;
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return bRet;
        }

        public bool IsUploadLocationReadOnly(string LibraryUploadPath)
        {
            Exception = null;
            // A location counts as read-only unless the service says otherwise. The default is
            // true, so having no client, or any failure, also yields true.
            bool isReadOnlyLocation = true;
            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);

                        IsDataSourceLocationReadOnlyRequest request = new IsDataSourceLocationReadOnlyRequest();
                        if (request != null)
                        {
                            request.id = "r1";
                            request.Location = LibraryUploadPath;

                            IsDataSourceLocationReadOnlyResponse response = LibraryService.isDataSourceLocationReadOnly(request);
                            // The true default is overwritten only when a reply arrives.
                            isReadOnlyLocation = response.ReadOnly;
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }

            return isReadOnlyLocation;
        }

        /// <summary>
        /// Synchronous record refresh by GUID. A null response or any failure gives false, and the
        /// availability mode is left untouched.
        /// </summary>
        public bool UpdateRecordById(string TableId)
        {
            Exception = null;
            bool bRet = false;
            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);
                        UpdateRecordByIdRequest request = new UpdateRecordByIdRequest();
                        request.id = "r1";
                        request.GUID = TableId;

                        UpdateRecordByIdResponse response = LibraryService.updateRecordById(request);
                        if (response != null)
                        {
                            bRet = response.Status;
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// It starts the same call for the table's record being updated as "updaterecordbyid"
        /// </summary>
        /// <param name="TableId">LibraryId for the table whose record is being updated</param>
        /// <param name="asyncCallback">Call back method to be invoked when asynchronous call finishes successfully</param>
        /// <param name="tableUploadInfo">User specific object which user wants to pass but is not
        /// consumed by the library anywhere in internal logic</param>
        /// <returns></returns>
        public IAsyncResult BeginUpdateRecordById(string TableId, System.AsyncCallback asyncCallback, Object tableUploadInfo)
        {
            Exception = null;
            IAsyncResult iAsyncResult = null;
            // Returns the handle for EndUpdateRecordById, or null when the request could not be
            // started.
            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);
                        UpdateRecordByIdRequest request = new UpdateRecordByIdRequest();
                        // This asynchronous variant also sends the table GUID as the request id,
                        // where the synchronous one sends r1.
                        request.id = TableId;
                        request.GUID = TableId;
                        iAsyncResult = LibraryService.BeginupdateRecordById(request, asyncCallback, tableUploadInfo);
                        if (this.LibraryServicePrefs.LibSvcAvailabilityMode == AvailabilityMode.UNKNOWN)
                        {
                            this.LibraryServicePrefs.LibSvcAvailabilityMode = AvailabilityMode.AVAILABLE;
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    iAsyncResult = null;
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return iAsyncResult;
        }


        /// <summary>
        /// It consumes all the result of the asynchronous call made at the time of upload and closes the async call
        /// </summary>
        /// <param name="iAsyncResult"></param>
        /// <returns></returns>
        public bool EndUpdateRecordById(IAsyncResult iAsyncResult)
        {
            // Reads the status of a request begun by BeginUpdateRecordById; a null response or any
            // failure gives false. Exception is not cleared first.
            bool bRet = false;
            if (LibraryService != null)
            {
                try
                {
                    UpdateRecordByIdResponse response = LibraryService.EndupdateRecordById(iAsyncResult);

                    if (response != null)
                    {
                        bRet = response.Status;
                    }
                }
                catch (System.Exception exception)
                {
                    iAsyncResult = null;
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }

            return bRet;
        }


        /// <summary>
        /// Asks the service whether the record with this GUID may be edited. It gives false on a
        /// null response, when there is no client, or on any failure.
        /// </summary>
        public bool CanEditMetadata(string TableId)
        {
            Exception = null;
            bool bRet = false;
            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
                        LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);

                        CanEditMetadataRequest request = new CanEditMetadataRequest();
                        request.id = "r1";
                        request.GUID = TableId;
                        CanEditMetadataResponse response = LibraryService.canEditMetadata(request);
                        if (response != null)
                        {
                            bRet = response.Editable;
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return bRet;
        }


        /// <summary>
        /// Asks whether a harvested file with this name exists at the location. It gives false when
        /// the file is not found, on a null response, or on failure.
        /// </summary>
        public bool IsTablePresentInLibraryLocation(string TableName, string LibraryLocation)
        {
            Exception = null;
            bool bRet = false;
            if (LibraryService != null)
            {
                try
                {
                    using (new OperationContextScope(LibraryService.InnerChannel))
                    {
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

                        IsHarvestedFileRequest request = new IsHarvestedFileRequest();
                        if (request != null)
                        {
                            LibraryService.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(_LibraryServicePrefs.LibSvcRequestTimeOut);
                            request.id = "r1";
                            request.Location = LibraryLocation;
                            request.FileName = TableName;

                            IsHarvestedFileResponse response = LibraryService.isHarvestedFile(request);
                            if (response != null)
                            {
                                // The service's answer is returned directly from inside the scope.
                                bRet = response.Found;
                                return bRet;
                            }
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    OnException(exception);
                    if (LibraryService.State == CommunicationState.Faulted)
                    {
                        CloseLibraryServiceClient();
                    }
                }
            }
            return bRet;
        }

        #endregion

        /// <summary>
        /// Localized message formats are read from the resources once, before their first use. The
        /// URL and missing-tag messages take the URL or the tag as argument 0 through
        /// string.Format.
        /// </summary>
        private static string EXCEPTION_INCORRECTFORMATTEDURL = MiInteropManager.Properties.Resources.LS_Exception_IncorrectFormatURL;
        private static string EXCEPTION_XMLELEMENTMISSING = MiInteropManager.Properties.Resources.LS_Exception_XMLElementMissing;
        private static string EXCEPTION_PATH_RECORDMISSING = MiInteropManager.Properties.Resources.LS_Exception_RecordMissing_Path;
    }
}
