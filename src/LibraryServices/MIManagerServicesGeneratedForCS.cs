namespace TeltaTro.MiPro.LibraryServices {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public enum FolderType {
        
        /// <remarks/>
        FileHarvestRequest,
        
        /// <remarks/>
        RDBHarvestRequest,
        
        /// <remarks/>
        SubFolder,
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.mapvendor.example/mimgr/library/ws/v1", ConfigurationName="TeltaTro.MiPro.LibraryServices.LibraryServiceInterface")]
    public interface LibraryServiceInterface {
        
        // CODEGEN: Generating message contract since the wrapper name (getCapabilitiesRequest) of message getCapabilitiesRequest1 does not match the default value (getCapabilities)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCapabilitiesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getCapabilitiesResponse1 getCapabilities(getCapabilitiesRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BegingetCapabilities(getCapabilitiesRequest1 request, System.AsyncCallback callback, object asyncState);

        getCapabilitiesResponse1 EndgetCapabilities(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (insertRecordRequest) of message insertRecordRequest1 does not match the default value (insertRecord)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="insertRecordResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        insertRecordResponse1 insertRecord(insertRecordRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BegininsertRecord(insertRecordRequest1 request, System.AsyncCallback callback, object asyncState);

        insertRecordResponse1 EndinsertRecord(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (updateRecordRequest) of message updateRecordRequest1 does not match the default value (updateRecord)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateRecordResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        updateRecordResponse1 updateRecord(updateRecordRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginupdateRecord(updateRecordRequest1 request, System.AsyncCallback callback, object asyncState);

        updateRecordResponse1 EndupdateRecord(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (updateRecordByIdRequest) of message updateRecordByIdRequest1 does not match the default value (updateRecordById)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="updateRecordByIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        updateRecordByIdResponse1 updateRecordById(updateRecordByIdRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginupdateRecordById(updateRecordByIdRequest1 request, System.AsyncCallback callback, object asyncState);

        updateRecordByIdResponse1 EndupdateRecordById(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (isManagedRequest) of message isManagedRequest1 does not match the default value (isManaged)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="isManagedResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        isManagedResponse1 isManaged(isManagedRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginisManaged(isManagedRequest1 request, System.AsyncCallback callback, object asyncState);

        isManagedResponse1 EndisManaged(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (getCatalogsRequest) of message getCatalogsRequest1 does not match the default value (getCatalogs)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getCatalogsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getCatalogsResponse1 getCatalogs(getCatalogsRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BegingetCatalogs(getCatalogsRequest1 request, System.AsyncCallback callback, object asyncState);

        getCatalogsResponse1 EndgetCatalogs(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (getRecordRequest) of message getRecordRequest1 does not match the default value (getRecord)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getRecordResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getRecordResponse1 getRecord(getRecordRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BegingetRecord(getRecordRequest1 request, System.AsyncCallback callback, object asyncState);

        getRecordResponse1 EndgetRecord(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (listFolderEntriesRequest) of message listFolderEntriesRequest1 does not match the default value (listFolderEntries)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="listFolderEntriesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        listFolderEntriesResponse1 listFolderEntries(listFolderEntriesRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginlistFolderEntries(listFolderEntriesRequest1 request, System.AsyncCallback callback, object asyncState);

        listFolderEntriesResponse1 EndlistFolderEntries(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (getNamedResourceRequest) of message getNamedResourceRequest1 does not match the default value (getNamedResource)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getNamedResourceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getNamedResourceResponse1 getNamedResource(getNamedResourceRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BegingetNamedResource(getNamedResourceRequest1 request, System.AsyncCallback callback, object asyncState);

        getNamedResourceResponse1 EndgetNamedResource(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (getNamedResourceByIdRequest) of message getNamedResourceByIdRequest1 does not match the default value (getNamedResourceById)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getNamedResourceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        getNamedResourceResponse1 getNamedResourceById(getNamedResourceByIdRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BegingetNamedResourceById(getNamedResourceByIdRequest1 request, System.AsyncCallback callback, object asyncState);

        getNamedResourceResponse1 EndgetNamedResourceById(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (uploadDataRequest) of message uploadDataRequest1 does not match the default value (uploadData)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="uploadDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        uploadDataResponse uploadData(uploadDataRequest request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginuploadData(uploadDataRequest request, System.AsyncCallback callback, object asyncState);

        uploadDataResponse EnduploadData(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (isDataSourceLocationReadOnlyRequest) of message isDataSourceLocationReadOnlyRequest1 does not match the default value (isDataSourceLocationReadOnly)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="isDataSourceLocationReadOnlyResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        isDataSourceLocationReadOnlyResponse1 isDataSourceLocationReadOnly(isDataSourceLocationReadOnlyRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginisDataSourceLocationReadOnly(isDataSourceLocationReadOnlyRequest1 request, System.AsyncCallback callback, object asyncState);

        isDataSourceLocationReadOnlyResponse1 EndisDataSourceLocationReadOnly(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (canEditMetadataRequest) of message canEditMetadataRequest1 does not match the default value (canEditMetadata)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="canEditMetadataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        canEditMetadataResponse1 canEditMetadata(canEditMetadataRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BegincanEditMetadata(canEditMetadataRequest1 request, System.AsyncCallback callback, object asyncState);

        canEditMetadataResponse1 EndcanEditMetadata(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (isHarvestedFileRequest) of message isHarvestedFileRequest1 does not match the default value (isHarvestedFile)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(TeltaTro.MiPro.LibraryServices.TeltaTroManagerException), Action="", Name="TeltaTroManagerException", Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeltaTro.MiPro.LibraryServices.Response))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="isHarvestedFileResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        isHarvestedFileResponse1 isHarvestedFile(isHarvestedFileRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        System.IAsyncResult BeginisHarvestedFile(isHarvestedFileRequest1 request, System.AsyncCallback callback, object asyncState);

        isHarvestedFileResponse1 EndisHarvestedFile(System.IAsyncResult result);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class Request {
        
        private string idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class Response {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class TeltaTroManagerException {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class Capabilities {
        
        private string VersionField;
        
        /// <remarks/>
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class Record {
        
        private System.Xml.XmlElement AnyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any {
            get {
                return this.AnyField;
            }
            set {
                this.AnyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class Entry {
        
        private string NameField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        private TeltaTro.MiPro.LibraryServices.FolderType FolderTypeField;
        
        /// <remarks/>
        public TeltaTro.MiPro.LibraryServices.FolderType FolderType {
            get {
                return this.FolderTypeField;
            }
            set {
                this.FolderTypeField = value;
            }
        }
        
        private bool FolderTypeSpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FolderTypeSpecified {
            get {
                return this.FolderTypeSpecifiedField;
            }
            set {
                this.FolderTypeSpecifiedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class GetCapabilitiesRequest : Request {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class GetCapabilitiesResponse : Response {
        
        private TeltaTro.MiPro.LibraryServices.Capabilities CapabilitiesField;
        
        /// <remarks/>
        public TeltaTro.MiPro.LibraryServices.Capabilities Capabilities {
            get {
                return this.CapabilitiesField;
            }
            set {
                this.CapabilitiesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class IsManagedRequest : Request {
        
        private string GUIDField;
        
        /// <remarks/>
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                this.GUIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class IsManagedResponse : Response {
        
        private bool managedField;
        
        /// <remarks/>
        public bool managed {
            get {
                return this.managedField;
            }
            set {
                this.managedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class GetCatalogsRequest : Request {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class GetCatalogsResponse : Response {
        
        private string[] CatalogField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Catalog")]
        public string[] Catalog {
            get {
                return this.CatalogField;
            }
            set {
                this.CatalogField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class GetNamedResourceRequest : Request {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class GetNamedResourceByIdRequest : Request {
        
        private string GUIDField;
        
        /// <remarks/>
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                this.GUIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class GetNamedResourceResponse : Response {
        
        private TeltaTro.MiPro.LibraryServices.Record RecordField;
        
        /// <remarks/>
        public TeltaTro.MiPro.LibraryServices.Record Record {
            get {
                return this.RecordField;
            }
            set {
                this.RecordField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class InsertRecordRequest : Request {
        
        private string pathField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        private TeltaTro.MiPro.LibraryServices.Record RecordField;
        
        /// <remarks/>
        public TeltaTro.MiPro.LibraryServices.Record Record {
            get {
                return this.RecordField;
            }
            set {
                this.RecordField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class InsertRecordResponse : Response {
        
        private bool StatusField;
        
        /// <remarks/>
        public bool Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class UpdateRecordRequest : Request {
        
        private TeltaTro.MiPro.LibraryServices.Record RecordField;
        
        /// <remarks/>
        public TeltaTro.MiPro.LibraryServices.Record Record {
            get {
                return this.RecordField;
            }
            set {
                this.RecordField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class UpdateRecordResponse : Response {
        
        private bool StatusField;
        
        /// <remarks/>
        public bool Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class GetRecordRequest : Request {
        
        private string GUIDField;
        
        /// <remarks/>
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                this.GUIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class GetRecordResponse : Response {
        
        private TeltaTro.MiPro.LibraryServices.Record RecordField;
        
        /// <remarks/>
        public TeltaTro.MiPro.LibraryServices.Record Record {
            get {
                return this.RecordField;
            }
            set {
                this.RecordField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class ListFolderEntriesRequest : Request {
        
        private string LocationField;
        
        /// <remarks/>
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class ListFolderEntriesResponse : Response {
        
        private TeltaTro.MiPro.LibraryServices.Entry[] EntryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Entry")]
        public TeltaTro.MiPro.LibraryServices.Entry[] Entry {
            get {
                return this.EntryField;
            }
            set {
                this.EntryField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class IsDataSourceLocationReadOnlyRequest : Request {
        
        private string LocationField;
        
        /// <remarks/>
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class IsDataSourceLocationReadOnlyResponse : Response {
        
        private bool ReadOnlyField;
        
        /// <remarks/>
        public bool ReadOnly {
            get {
                return this.ReadOnlyField;
            }
            set {
                this.ReadOnlyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class UpdateRecordByIdRequest : Request {
        
        private string GUIDField;
        
        /// <remarks/>
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                this.GUIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class UpdateRecordByIdResponse : Response {
        
        private bool StatusField;
        
        /// <remarks/>
        public bool Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class CanEditMetadataRequest : Request {
        
        private string GUIDField;
        
        /// <remarks/>
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                this.GUIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class CanEditMetadataResponse : Response {
        
        private bool EditableField;
        
        /// <remarks/>
        public bool Editable {
            get {
                return this.EditableField;
            }
            set {
                this.EditableField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class IsHarvestedFileRequest : Request {
        
        private string LocationField;
        
        /// <remarks/>
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
        
        private string FileNameField;
        
        /// <remarks/>
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                this.FileNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
    public partial class IsHarvestedFileResponse : Response {
        
        private bool FoundField;
        
        /// <remarks/>
        public bool Found {
            get {
                return this.FoundField;
            }
            set {
                this.FoundField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCapabilitiesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.GetCapabilitiesRequest getCapabilitiesRequest;
        
        public getCapabilitiesRequest1() {
        }
        
        public getCapabilitiesRequest1(TeltaTro.MiPro.LibraryServices.GetCapabilitiesRequest getCapabilitiesRequest) {
            this.getCapabilitiesRequest = getCapabilitiesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCapabilitiesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.GetCapabilitiesResponse getCapabilitiesResponse;
        
        public getCapabilitiesResponse1() {
        }
        
        public getCapabilitiesResponse1(TeltaTro.MiPro.LibraryServices.GetCapabilitiesResponse getCapabilitiesResponse) {
            this.getCapabilitiesResponse = getCapabilitiesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class insertRecordRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.InsertRecordRequest insertRecordRequest;
        
        public insertRecordRequest1() {
        }
        
        public insertRecordRequest1(TeltaTro.MiPro.LibraryServices.InsertRecordRequest insertRecordRequest) {
            this.insertRecordRequest = insertRecordRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class insertRecordResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.InsertRecordResponse insertRecordResponse;
        
        public insertRecordResponse1() {
        }
        
        public insertRecordResponse1(TeltaTro.MiPro.LibraryServices.InsertRecordResponse insertRecordResponse) {
            this.insertRecordResponse = insertRecordResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateRecordRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.UpdateRecordRequest updateRecordRequest;
        
        public updateRecordRequest1() {
        }
        
        public updateRecordRequest1(TeltaTro.MiPro.LibraryServices.UpdateRecordRequest updateRecordRequest) {
            this.updateRecordRequest = updateRecordRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateRecordResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.UpdateRecordResponse updateRecordResponse;
        
        public updateRecordResponse1() {
        }
        
        public updateRecordResponse1(TeltaTro.MiPro.LibraryServices.UpdateRecordResponse updateRecordResponse) {
            this.updateRecordResponse = updateRecordResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateRecordByIdRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.UpdateRecordByIdRequest updateRecordByIdRequest;
        
        public updateRecordByIdRequest1() {
        }
        
        public updateRecordByIdRequest1(TeltaTro.MiPro.LibraryServices.UpdateRecordByIdRequest updateRecordByIdRequest) {
            this.updateRecordByIdRequest = updateRecordByIdRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateRecordByIdResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.UpdateRecordByIdResponse updateRecordByIdResponse;
        
        public updateRecordByIdResponse1() {
        }
        
        public updateRecordByIdResponse1(TeltaTro.MiPro.LibraryServices.UpdateRecordByIdResponse updateRecordByIdResponse) {
            this.updateRecordByIdResponse = updateRecordByIdResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isManagedRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.IsManagedRequest isManagedRequest;
        
        public isManagedRequest1() {
        }
        
        public isManagedRequest1(TeltaTro.MiPro.LibraryServices.IsManagedRequest isManagedRequest) {
            this.isManagedRequest = isManagedRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isManagedResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.IsManagedResponse isManagedResponse;
        
        public isManagedResponse1() {
        }
        
        public isManagedResponse1(TeltaTro.MiPro.LibraryServices.IsManagedResponse isManagedResponse) {
            this.isManagedResponse = isManagedResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCatalogsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.GetCatalogsRequest getCatalogsRequest;
        
        public getCatalogsRequest1() {
        }
        
        public getCatalogsRequest1(TeltaTro.MiPro.LibraryServices.GetCatalogsRequest getCatalogsRequest) {
            this.getCatalogsRequest = getCatalogsRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCatalogsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.GetCatalogsResponse getCatalogsResponse;
        
        public getCatalogsResponse1() {
        }
        
        public getCatalogsResponse1(TeltaTro.MiPro.LibraryServices.GetCatalogsResponse getCatalogsResponse) {
            this.getCatalogsResponse = getCatalogsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getRecordRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.GetRecordRequest getRecordRequest;
        
        public getRecordRequest1() {
        }
        
        public getRecordRequest1(TeltaTro.MiPro.LibraryServices.GetRecordRequest getRecordRequest) {
            this.getRecordRequest = getRecordRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getRecordResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.GetRecordResponse getRecordResponse;
        
        public getRecordResponse1() {
        }
        
        public getRecordResponse1(TeltaTro.MiPro.LibraryServices.GetRecordResponse getRecordResponse) {
            this.getRecordResponse = getRecordResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class listFolderEntriesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.ListFolderEntriesRequest listFolderEntriesRequest;
        
        public listFolderEntriesRequest1() {
        }
        
        public listFolderEntriesRequest1(TeltaTro.MiPro.LibraryServices.ListFolderEntriesRequest listFolderEntriesRequest) {
            this.listFolderEntriesRequest = listFolderEntriesRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class listFolderEntriesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.ListFolderEntriesResponse listFolderEntriesResponse;
        
        public listFolderEntriesResponse1() {
        }
        
        public listFolderEntriesResponse1(TeltaTro.MiPro.LibraryServices.ListFolderEntriesResponse listFolderEntriesResponse) {
            this.listFolderEntriesResponse = listFolderEntriesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getNamedResourceRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.GetNamedResourceRequest getNamedResourceRequest;
        
        public getNamedResourceRequest1() {
        }
        
        public getNamedResourceRequest1(TeltaTro.MiPro.LibraryServices.GetNamedResourceRequest getNamedResourceRequest) {
            this.getNamedResourceRequest = getNamedResourceRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getNamedResourceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.GetNamedResourceResponse getNamedResourceResponse;
        
        public getNamedResourceResponse1() {
        }
        
        public getNamedResourceResponse1(TeltaTro.MiPro.LibraryServices.GetNamedResourceResponse getNamedResourceResponse) {
            this.getNamedResourceResponse = getNamedResourceResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getNamedResourceByIdRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.GetNamedResourceByIdRequest getNamedResourceByIdRequest;
        
        public getNamedResourceByIdRequest1() {
        }
        
        public getNamedResourceByIdRequest1(TeltaTro.MiPro.LibraryServices.GetNamedResourceByIdRequest getNamedResourceByIdRequest) {
            this.getNamedResourceByIdRequest = getNamedResourceByIdRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isDataSourceLocationReadOnlyRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.IsDataSourceLocationReadOnlyRequest isDataSourceLocationReadOnlyRequest;
        
        public isDataSourceLocationReadOnlyRequest1() {
        }
        
        public isDataSourceLocationReadOnlyRequest1(TeltaTro.MiPro.LibraryServices.IsDataSourceLocationReadOnlyRequest isDataSourceLocationReadOnlyRequest) {
            this.isDataSourceLocationReadOnlyRequest = isDataSourceLocationReadOnlyRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isDataSourceLocationReadOnlyResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.IsDataSourceLocationReadOnlyResponse isDataSourceLocationReadOnlyResponse;
        
        public isDataSourceLocationReadOnlyResponse1() {
        }
        
        public isDataSourceLocationReadOnlyResponse1(TeltaTro.MiPro.LibraryServices.IsDataSourceLocationReadOnlyResponse isDataSourceLocationReadOnlyResponse) {
            this.isDataSourceLocationReadOnlyResponse = isDataSourceLocationReadOnlyResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class canEditMetadataRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.CanEditMetadataRequest canEditMetadataRequest;
        
        public canEditMetadataRequest1() {
        }
        
        public canEditMetadataRequest1(TeltaTro.MiPro.LibraryServices.CanEditMetadataRequest canEditMetadataRequest) {
            this.canEditMetadataRequest = canEditMetadataRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class canEditMetadataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.CanEditMetadataResponse canEditMetadataResponse;
        
        public canEditMetadataResponse1() {
        }
        
        public canEditMetadataResponse1(TeltaTro.MiPro.LibraryServices.CanEditMetadataResponse canEditMetadataResponse) {
            this.canEditMetadataResponse = canEditMetadataResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isHarvestedFileRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.IsHarvestedFileRequest isHarvestedFileRequest;
        
        public isHarvestedFileRequest1() {
        }
        
        public isHarvestedFileRequest1(TeltaTro.MiPro.LibraryServices.IsHarvestedFileRequest isHarvestedFileRequest) {
            this.isHarvestedFileRequest = isHarvestedFileRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isHarvestedFileResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public TeltaTro.MiPro.LibraryServices.IsHarvestedFileResponse isHarvestedFileResponse;
        
        public isHarvestedFileResponse1() {
        }
        
        public isHarvestedFileResponse1(TeltaTro.MiPro.LibraryServices.IsHarvestedFileResponse isHarvestedFileResponse) {
            this.isHarvestedFileResponse = isHarvestedFileResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="uploadDataRequest", WrapperNamespace="http://www.mapvendor.example/mimgr/library/v1", IsWrapped=true)]
    public partial class uploadDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1")]
        public string Location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public System.IO.Stream FileData;
        
        public uploadDataRequest() {
        }
        
        public uploadDataRequest(string Location, System.IO.Stream FileData) {
            this.Location = Location;
            this.FileData = FileData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="uploadDataResponse", WrapperNamespace="http://www.mapvendor.example/mimgr/library/v1", IsWrapped=true)]
    public partial class uploadDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=0)]
        public bool Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=1)]
        public int InsertedRecords;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=2)]
        public int UpdatedRecords;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mapvendor.example/mimgr/library/v1", Order=3)]
        public int SkippedRecords;
        
        public uploadDataResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LibraryServiceInterfaceClient : System.ServiceModel.ClientBase<TeltaTro.MiPro.LibraryServices.LibraryServiceInterface> {
        
        public LibraryServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TeltaTro.MiPro.LibraryServices.GetCapabilitiesResponse getCapabilities(TeltaTro.MiPro.LibraryServices.GetCapabilitiesRequest getCapabilitiesRequest) {
            TeltaTro.MiPro.LibraryServices.getCapabilitiesRequest1 inValue = new TeltaTro.MiPro.LibraryServices.getCapabilitiesRequest1();
            inValue.getCapabilitiesRequest = getCapabilitiesRequest;
            TeltaTro.MiPro.LibraryServices.getCapabilitiesResponse1 retVal = base.Channel.getCapabilities(inValue);
            return retVal.getCapabilitiesResponse;
        }
        
        public TeltaTro.MiPro.LibraryServices.IsManagedResponse isManaged(TeltaTro.MiPro.LibraryServices.IsManagedRequest isManagedRequest) {
            TeltaTro.MiPro.LibraryServices.isManagedRequest1 inValue = new TeltaTro.MiPro.LibraryServices.isManagedRequest1();
            inValue.isManagedRequest = isManagedRequest;
            TeltaTro.MiPro.LibraryServices.isManagedResponse1 retVal = base.Channel.isManaged(inValue);
            return retVal.isManagedResponse;
        }
        
        public TeltaTro.MiPro.LibraryServices.GetCatalogsResponse getCatalogs(TeltaTro.MiPro.LibraryServices.GetCatalogsRequest getCatalogsRequest) {
            TeltaTro.MiPro.LibraryServices.getCatalogsRequest1 inValue = new TeltaTro.MiPro.LibraryServices.getCatalogsRequest1();
            inValue.getCatalogsRequest = getCatalogsRequest;
            TeltaTro.MiPro.LibraryServices.getCatalogsResponse1 retVal = base.Channel.getCatalogs(inValue);
            return retVal.getCatalogsResponse;
        }
        
        public TeltaTro.MiPro.LibraryServices.GetNamedResourceResponse getNamedResourceById(TeltaTro.MiPro.LibraryServices.GetNamedResourceByIdRequest getNamedResourceByIdRequest) {
            TeltaTro.MiPro.LibraryServices.getNamedResourceByIdRequest1 inValue = new TeltaTro.MiPro.LibraryServices.getNamedResourceByIdRequest1();
            inValue.getNamedResourceByIdRequest = getNamedResourceByIdRequest;
            TeltaTro.MiPro.LibraryServices.getNamedResourceResponse1 retVal = base.Channel.getNamedResourceById(inValue);
            return retVal.getNamedResourceResponse;
        }
        
        public TeltaTro.MiPro.LibraryServices.InsertRecordResponse insertRecord(TeltaTro.MiPro.LibraryServices.InsertRecordRequest insertRecordRequest) {
            TeltaTro.MiPro.LibraryServices.insertRecordRequest1 inValue = new TeltaTro.MiPro.LibraryServices.insertRecordRequest1();
            inValue.insertRecordRequest = insertRecordRequest;
            TeltaTro.MiPro.LibraryServices.insertRecordResponse1 retVal = base.Channel.insertRecord(inValue);
            return retVal.insertRecordResponse;
        }
        
        public TeltaTro.MiPro.LibraryServices.UpdateRecordResponse updateRecord(TeltaTro.MiPro.LibraryServices.UpdateRecordRequest updateRecordRequest) {
            TeltaTro.MiPro.LibraryServices.updateRecordRequest1 inValue = new TeltaTro.MiPro.LibraryServices.updateRecordRequest1();
            inValue.updateRecordRequest = updateRecordRequest;
            TeltaTro.MiPro.LibraryServices.updateRecordResponse1 retVal = base.Channel.updateRecord(inValue);
            return retVal.updateRecordResponse;
        }
        
        public TeltaTro.MiPro.LibraryServices.GetRecordResponse getRecord(TeltaTro.MiPro.LibraryServices.GetRecordRequest getRecordRequest) {
            TeltaTro.MiPro.LibraryServices.getRecordRequest1 inValue = new TeltaTro.MiPro.LibraryServices.getRecordRequest1();
            inValue.getRecordRequest = getRecordRequest;
            TeltaTro.MiPro.LibraryServices.getRecordResponse1 retVal = base.Channel.getRecord(inValue);
            return retVal.getRecordResponse;
        }
        
        public TeltaTro.MiPro.LibraryServices.ListFolderEntriesResponse listFolderEntries(TeltaTro.MiPro.LibraryServices.ListFolderEntriesRequest listFolderEntriesRequest) {
            TeltaTro.MiPro.LibraryServices.listFolderEntriesRequest1 inValue = new TeltaTro.MiPro.LibraryServices.listFolderEntriesRequest1();
            inValue.listFolderEntriesRequest = listFolderEntriesRequest;
            TeltaTro.MiPro.LibraryServices.listFolderEntriesResponse1 retVal = base.Channel.listFolderEntries(inValue);
            return retVal.listFolderEntriesResponse;
        }
        
        public bool uploadData(string Location, System.IO.Stream FileData, out int InsertedRecords, out int UpdatedRecords, out int SkippedRecords) {
            TeltaTro.MiPro.LibraryServices.uploadDataRequest inValue = new TeltaTro.MiPro.LibraryServices.uploadDataRequest();
            inValue.Location = Location;
            inValue.FileData = FileData;
            TeltaTro.MiPro.LibraryServices.uploadDataResponse retVal = base.Channel.uploadData(inValue);
            InsertedRecords = retVal.InsertedRecords;
            UpdatedRecords = retVal.UpdatedRecords;
            SkippedRecords = retVal.SkippedRecords;
            return retVal.Status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginuploadData(string Location, System.IO.Stream FileData, System.AsyncCallback callback, object asyncState) {
            TeltaTro.MiPro.LibraryServices.uploadDataRequest inValue = new TeltaTro.MiPro.LibraryServices.uploadDataRequest();
            inValue.Location = Location;
            inValue.FileData = FileData;
            return base.Channel.BeginuploadData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EnduploadData(System.IAsyncResult result, out int InsertedRecords, out int UpdatedRecords, out int SkippedRecords) {
            TeltaTro.MiPro.LibraryServices.uploadDataResponse retVal = base.Channel.EnduploadData(result);
            InsertedRecords = retVal.InsertedRecords;
            UpdatedRecords = retVal.UpdatedRecords;
            SkippedRecords = retVal.SkippedRecords;
            return retVal.Status;
        }
        
        public TeltaTro.MiPro.LibraryServices.IsDataSourceLocationReadOnlyResponse isDataSourceLocationReadOnly(TeltaTro.MiPro.LibraryServices.IsDataSourceLocationReadOnlyRequest isDataSourceLocationReadOnlyRequest) {
            TeltaTro.MiPro.LibraryServices.isDataSourceLocationReadOnlyRequest1 inValue = new TeltaTro.MiPro.LibraryServices.isDataSourceLocationReadOnlyRequest1();
            inValue.isDataSourceLocationReadOnlyRequest = isDataSourceLocationReadOnlyRequest;
            TeltaTro.MiPro.LibraryServices.isDataSourceLocationReadOnlyResponse1 retVal = base.Channel.isDataSourceLocationReadOnly(inValue);
            return retVal.isDataSourceLocationReadOnlyResponse;
        }
        
        public TeltaTro.MiPro.LibraryServices.UpdateRecordByIdResponse updateRecordById(TeltaTro.MiPro.LibraryServices.UpdateRecordByIdRequest updateRecordByIdRequest) {
            TeltaTro.MiPro.LibraryServices.updateRecordByIdRequest1 inValue = new TeltaTro.MiPro.LibraryServices.updateRecordByIdRequest1();
            inValue.updateRecordByIdRequest = updateRecordByIdRequest;
            TeltaTro.MiPro.LibraryServices.updateRecordByIdResponse1 retVal = base.Channel.updateRecordById(inValue);
            return retVal.updateRecordByIdResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateRecordById(TeltaTro.MiPro.LibraryServices.UpdateRecordByIdRequest updateRecordByIdRequest, System.AsyncCallback callback, object asyncState) {
            TeltaTro.MiPro.LibraryServices.updateRecordByIdRequest1 inValue = new TeltaTro.MiPro.LibraryServices.updateRecordByIdRequest1();
            inValue.updateRecordByIdRequest = updateRecordByIdRequest;
            return base.Channel.BeginupdateRecordById(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TeltaTro.MiPro.LibraryServices.UpdateRecordByIdResponse EndupdateRecordById(System.IAsyncResult result) {
            TeltaTro.MiPro.LibraryServices.updateRecordByIdResponse1 retVal = base.Channel.EndupdateRecordById(result);
            return retVal.updateRecordByIdResponse;
        }
        
        public TeltaTro.MiPro.LibraryServices.CanEditMetadataResponse canEditMetadata(TeltaTro.MiPro.LibraryServices.CanEditMetadataRequest canEditMetadataRequest) {
            TeltaTro.MiPro.LibraryServices.canEditMetadataRequest1 inValue = new TeltaTro.MiPro.LibraryServices.canEditMetadataRequest1();
            inValue.canEditMetadataRequest = canEditMetadataRequest;
            TeltaTro.MiPro.LibraryServices.canEditMetadataResponse1 retVal = base.Channel.canEditMetadata(inValue);
            return retVal.canEditMetadataResponse;
        }
        
        public TeltaTro.MiPro.LibraryServices.IsHarvestedFileResponse isHarvestedFile(TeltaTro.MiPro.LibraryServices.IsHarvestedFileRequest isHarvestedFileRequest) {
            TeltaTro.MiPro.LibraryServices.isHarvestedFileRequest1 inValue = new TeltaTro.MiPro.LibraryServices.isHarvestedFileRequest1();
            inValue.isHarvestedFileRequest = isHarvestedFileRequest;
            TeltaTro.MiPro.LibraryServices.isHarvestedFileResponse1 retVal = base.Channel.isHarvestedFile(inValue);
            return retVal.isHarvestedFileResponse;
        }
    }
}
