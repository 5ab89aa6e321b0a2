// Stand-in for the library service, which can't be had here: a small working replacement that
// serves the LibraryServiceInterface contract over HTTP (SOAP 1.1 with MTOM) on HttpListener.
// Tables are the .tab files of a folder on disk; metadata records are kept in memory, each under
// its GUID and tied to one table. A library location is written "/" or "/a/b".
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using TeltaTro.MiPro.LibraryServices;

namespace LibraryService
{
    /// <summary>
    /// The library service over one library folder, listening on one URL.
    /// </summary>
    public class LibraryServer : IDisposable
    {
        public const string DEFAULT_URL = "http://localhost:8080/LibraryService/LibraryService";
        const string NS = "http://www.mapvendor.example/mimgr/library/v1";
        const string GMD_NAMESPACE = "http://www.isotc211.org/2005/gmd";
        const string RECORD_XML =
            "<gmd:MD_Metadata xmlns:gmd=\"http://www.isotc211.org/2005/gmd\" xmlns:gco=\"http://www.isotc211.org/2005/gco\">" +
            "<gmd:fileIdentifier><gco:CharacterString>{0}</gco:CharacterString></gmd:fileIdentifier>" +
            "<gmd:identificationInfo><gmd:MD_DataIdentification><gmd:citation><gmd:CI_Citation><gmd:title>" +
            "<gco:CharacterString>{1}</gco:CharacterString></gmd:title></gmd:CI_Citation></gmd:citation></gmd:MD_DataIdentification></gmd:identificationInfo>" +
            "<gmd:distributionInfo><gmd:MD_Distribution><gmd:transferOptions><gmd:MD_DigitalTransferOptions><gmd:onLine><gmd:CI_OnlineResource>" +
            "<gmd:linkage><gmd:URL>{2}</gmd:URL></gmd:linkage></gmd:CI_OnlineResource></gmd:onLine></gmd:MD_DigitalTransferOptions></gmd:transferOptions></gmd:MD_Distribution></gmd:distributionInfo>" +
            "</gmd:MD_Metadata>";

        /// <summary>
        /// A metadata record and the table it describes.
        /// </summary>
        private class StoredRecord
        {
            public XmlElement Record;
            public string Location;
            public string FileName;
        }

        private readonly string _LibraryFolder;
        private readonly HttpListener _Listener = new HttpListener();
        private readonly MessageEncoder _Encoder = new MtomMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8).CreateMessageEncoderFactory().Encoder;
        private readonly Dictionary<string, StoredRecord> _Records = new Dictionary<string, StoredRecord>();
        private readonly Dictionary<string, XmlSerializer> _Serializers = new Dictionary<string, XmlSerializer>();

        #region Public interface
        public LibraryServer(string url, string libraryFolder)
        {
            _LibraryFolder = Path.GetFullPath(libraryFolder);
            _Listener.Prefixes.Add(url.TrimEnd('/') + "/");
        }

        /// <summary>
        /// The version that getCapabilities answers.
        /// </summary>
        public string Version { get; set; } = "01.03.2";

        /// <summary>
        /// The library locations that take no upload and no metadata edit.
        /// </summary>
        public List<string> ReadOnlyLocations { get; } = new List<string>();

        /// <summary>
        /// The catalog URLs that getCatalogs answers.
        /// </summary>
        public List<string> CatalogURLs { get; } = new List<string>();

        /// <summary>
        /// "user:password" that every request must carry as HTTP Basic; null lets all in.
        /// </summary>
        public string UserPassword { get; set; }

        public void Start()
        {
            _Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _Listener.Close();
        }
        #endregion

        #region HTTP and SOAP
        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Serve(context);
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                if (UserPassword != null && context.Request.Headers["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(UserPassword)))
                {
                    context.Response.StatusCode = 401;
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"LibraryService\"");
                    context.Response.Close();
                    return;
                }

                Message reply;
                try
                {
                    Message request = _Encoder.ReadMessage(context.Request.InputStream, int.MaxValue, context.Request.ContentType);
                    reply = Dispatch(request);
                }
                catch (Exception exception)
                {
                    string code = exception is LibraryFault ? ((LibraryFault)exception).Code : "Failed";
                    reply = Message.CreateMessage(MessageVersion.Soap11, new FaultCode(code, NS), exception.Message, null);
                    context.Response.StatusCode = 500;
                }

                // The encoder writes MIME headers before the parts; the Content-Type among them,
                // with its boundary, becomes the HTTP header.
                MemoryStream written = new MemoryStream();
                _Encoder.WriteMessage(reply, written);
                byte[] bytes = written.ToArray();
                string head = Encoding.ASCII.GetString(bytes, 0, Math.Min(bytes.Length, 2048));
                int end = head.IndexOf("\r\n\r\n");
                context.Response.ContentType = Regex.Match(head.Substring(0, end), "Content-Type: *(.*)").Groups[1].Value.Trim();
                context.Response.OutputStream.Write(bytes, end + 4, bytes.Length - end - 4);
                context.Response.Close();
            }
            catch (Exception)
            {
                context.Response.Abort();
            }
        }

        private XmlSerializer Serializer(Type type, string elementName)
        {
            XmlSerializer serializer;
            if (!_Serializers.TryGetValue(elementName, out serializer))
            {
                serializer = new XmlSerializer(type, new XmlRootAttribute(elementName) { Namespace = NS });
                _Serializers[elementName] = serializer;
            }
            return serializer;
        }

        private T Read<T>(XmlReader body)
        {
            return (T)Serializer(typeof(T), body.LocalName).Deserialize(body);
        }

        private Message Reply(string elementName, object response)
        {
            return Message.CreateMessage(MessageVersion.Soap11, null, new XmlBody(writer => Serializer(response.GetType(), elementName).Serialize(writer, response)));
        }

        /// <summary>
        /// A message body written by a delegate.
        /// </summary>
        private class XmlBody : BodyWriter
        {
            private readonly Action<XmlDictionaryWriter> _Write;

            public XmlBody(Action<XmlDictionaryWriter> write) : base(true)
            {
                _Write = write;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                _Write(writer);
            }
        }

        /// <summary>
        /// A failure that the service answers as a SOAP fault with this code.
        /// </summary>
        private class LibraryFault : Exception
        {
            public readonly string Code;

            public LibraryFault(string action, string locator, string message)
                : base("action=" + action + ", locator=" + locator + ", message=" + message)
            {
                Code = action;
            }
        }
        #endregion

        #region Operations
        private Message Dispatch(Message request)
        {
            XmlDictionaryReader body = request.GetReaderAtBodyContents();
            switch (body.LocalName)
            {
                case "getCapabilitiesRequest":
                    Read<GetCapabilitiesRequest>(body);
                    return Reply("getCapabilitiesResponse", new GetCapabilitiesResponse { Capabilities = new Capabilities { Version = Version } });

                case "getCatalogsRequest":
                    Read<GetCatalogsRequest>(body);
                    return Reply("getCatalogsResponse", new GetCatalogsResponse { Catalog = CatalogURLs.ToArray() });

                case "listFolderEntriesRequest":
                    {
                        string folder = Folder(Read<ListFolderEntriesRequest>(body).Location);
                        List<Entry> entries = new List<Entry>();
                        foreach (string directory in Directory.GetDirectories(folder).OrderBy(d => d, StringComparer.Ordinal))
                        {
                            entries.Add(new Entry { Name = Path.GetFileName(directory), FolderType = FolderType.SubFolder, FolderTypeSpecified = true });
                        }
                        foreach (string table in Directory.GetFiles(folder, "*.tab").OrderBy(f => f, StringComparer.Ordinal))
                        {
                            entries.Add(new Entry { Name = Path.GetFileName(table) });
                        }
                        return Reply("listFolderEntriesResponse", new ListFolderEntriesResponse { Entry = entries.ToArray() });
                    }

                case "isDataSourceLocationReadOnlyRequest":
                    {
                        string location = Read<IsDataSourceLocationReadOnlyRequest>(body).Location;
                        Folder(location);
                        return Reply("isDataSourceLocationReadOnlyResponse", new IsDataSourceLocationReadOnlyResponse { ReadOnly = ReadOnlyLocations.Contains(location) });
                    }

                case "uploadDataRequest":
                    return UploadData(request.Headers.GetHeader<string>("Location", NS), body);

                case "isHarvestedFileRequest":
                    {
                        IsHarvestedFileRequest isHarvested = Read<IsHarvestedFileRequest>(body);
                        Folder(isHarvested.Location);
                        bool found = _Records.Values.Any(r => r.Location == isHarvested.Location && r.FileName == isHarvested.FileName);
                        return Reply("isHarvestedFileResponse", new IsHarvestedFileResponse { Found = found });
                    }

                case "insertRecordRequest":
                    {
                        InsertRecordRequest insert = Read<InsertRecordRequest>(body);
                        Folder(insert.path);
                        string guid = RecordValue(insert.Record, "fileIdentifier");
                        bool status = !_Records.ContainsKey(guid);
                        if (status)
                        {
                            _Records[guid] = new StoredRecord { Record = insert.Record.Any, Location = insert.path, FileName = RecordValue(insert.Record, "URL") };
                        }
                        return Reply("insertRecordResponse", new InsertRecordResponse { Status = status });
                    }

                case "updateRecordRequest":
                    {
                        Record record = Read<UpdateRecordRequest>(body).Record;
                        StoredRecord stored = Stored(RecordValue(record, "fileIdentifier"));
                        if (stored != null)
                        {
                            stored.Record = record.Any;
                        }
                        return Reply("updateRecordResponse", new UpdateRecordResponse { Status = stored != null });
                    }

                case "getRecordRequest":
                    {
                        StoredRecord stored = Stored(Read<GetRecordRequest>(body).GUID);
                        return Reply("getRecordResponse", new GetRecordResponse { Record = stored == null ? null : new Record { Any = stored.Record } });
                    }

                case "isManagedRequest":
                    {
                        StoredRecord stored = Stored(Read<IsManagedRequest>(body).GUID);
                        return Reply("isManagedResponse", new IsManagedResponse { managed = stored != null && File.Exists(TablePath(stored)) });
                    }

                case "getNamedResourceByIdRequest":
                    {
                        StoredRecord stored = Stored(Read<GetNamedResourceByIdRequest>(body).GUID);
                        Record resource = null;
                        if (stored != null)
                        {
                            XmlDocument document = new XmlDocument();
                            XmlElement root = document.CreateElement("NamedResource", NS);
                            root.AppendChild(document.CreateElement("FileName", NS)).InnerText = stored.Location.TrimEnd('/') + "/" + stored.FileName;
                            resource = new Record { Any = root };
                        }
                        return Reply("getNamedResourceResponse", new GetNamedResourceResponse { Record = resource });
                    }

                case "updateRecordByIdRequest":
                    {
                        StoredRecord stored = Stored(Read<UpdateRecordByIdRequest>(body).GUID);
                        return Reply("updateRecordByIdResponse", new UpdateRecordByIdResponse { Status = stored != null && File.Exists(TablePath(stored)) });
                    }

                case "canEditMetadataRequest":
                    {
                        StoredRecord stored = Stored(Read<CanEditMetadataRequest>(body).GUID);
                        return Reply("canEditMetadataResponse", new CanEditMetadataResponse { Editable = stored != null && !ReadOnlyLocations.Contains(stored.Location) });
                    }
            }
            throw new LibraryFault("OperationNotSupported", body.LocalName, "No such operation");
        }

        /// <summary>
        /// Unzips the upload into the location. Each table gets a record: a new one counts as
        /// inserted; a known one as updated when its bytes changed, else as skipped.
        /// </summary>
        private Message UploadData(string location, XmlDictionaryReader body)
        {
            string folder = Folder(location);
            if (ReadOnlyLocations.Contains(location))
            {
                throw new LibraryFault("ReadOnly", "Location", "The location " + location + " is read-only");
            }
            body.ReadStartElement();
            byte[] zip = body.ReadElementContentAsBase64();

            int inserted = 0, updated = 0, skipped = 0;
            using (ZipArchive archive = new ZipArchive(new MemoryStream(zip)))
            {
                foreach (ZipArchiveEntry entry in archive.Entries.Where(e => e.FullName.EndsWith(".tab", StringComparison.OrdinalIgnoreCase)))
                {
                    string target = Path.Combine(folder, entry.FullName);
                    byte[] before = File.Exists(target) ? File.ReadAllBytes(target) : null;
                    MemoryStream after = new MemoryStream();
                    using (Stream data = entry.Open())
                    {
                        data.CopyTo(after);
                    }

                    StoredRecord stored = _Records.Values.FirstOrDefault(r => r.Location == location && r.FileName == entry.FullName);
                    if (stored == null)
                    {
                        string guid = Guid.NewGuid().ToString();
                        XmlDocument document = new XmlDocument();
                        document.LoadXml(string.Format(RECORD_XML, guid, SecurityElement.Escape(Path.GetFileNameWithoutExtension(entry.Name)), SecurityElement.Escape(entry.FullName)));
                        _Records[guid] = new StoredRecord { Record = document.DocumentElement, Location = location, FileName = entry.FullName };
                        inserted++;
                    }
                    else if (before == null || !before.SequenceEqual(after.ToArray()))
                    {
                        updated++;
                    }
                    else
                    {
                        skipped++;
                    }
                }
                archive.ExtractToDirectory(folder, true);
            }

            return Message.CreateMessage(MessageVersion.Soap11, null, new XmlBody(writer =>
            {
                writer.WriteStartElement("uploadDataResponse", NS);
                writer.WriteElementString("Status", NS, "true");
                writer.WriteElementString("InsertedRecords", NS, inserted.ToString());
                writer.WriteElementString("UpdatedRecords", NS, updated.ToString());
                writer.WriteElementString("SkippedRecords", NS, skipped.ToString());
                writer.WriteEndElement();
            }));
        }
        #endregion

        #region Library folder and records
        /// <summary>
        /// The folder on disk of a library location; a NotFound fault for any other form than
        /// "/" or "/a/b", or for a folder that isn't there.
        /// </summary>
        private string Folder(string location)
        {
            if (location != null && Regex.IsMatch(location, @"^(/|(/[^/\\]+)+)$"))
            {
                string folder = Path.Combine(_LibraryFolder, location.Substring(1));
                if (Directory.Exists(folder))
                {
                    return folder;
                }
            }
            throw new LibraryFault("NotFound", "Location", "Could not open resource " + location + " to list its contents");
        }

        private string TablePath(StoredRecord stored)
        {
            return Path.Combine(_LibraryFolder, stored.Location.Substring(1), stored.FileName);
        }

        private StoredRecord Stored(string guid)
        {
            StoredRecord stored;
            return guid != null && _Records.TryGetValue(guid, out stored) ? stored : null;
        }

        /// <summary>
        /// The text of a record's first gmd element of that name; a fault when there is none.
        /// </summary>
        private static string RecordValue(Record record, string elementName)
        {
            XmlNodeList found = record?.Any?.GetElementsByTagName(elementName, GMD_NAMESPACE);
            if (found == null || found.Count == 0)
            {
                throw new LibraryFault("MissingParameterValue", elementName, "The record has no " + elementName);
            }
            return found[0].InnerText.Trim();
        }
        #endregion
    }
}
