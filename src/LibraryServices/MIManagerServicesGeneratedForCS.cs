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
}
