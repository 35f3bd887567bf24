namespace MIVINEXManage.SyncService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SyncWebServiceSoapClient : System.ServiceModel.ClientBase<MIVINEXManage.SyncService.SyncWebServiceSoap>, MIVINEXManage.SyncService.SyncWebServiceSoap {
        
        public SyncWebServiceSoapClient() {
        }

        public SyncWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SyncWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SyncWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SyncWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpFileResponse MIVINEXManage.SyncService.SyncWebServiceSoap.UpFile(UpFileRequest request) {
            return base.Channel.UpFile(request);
        }
        
        public bool UpFile(Identify Identify, string FileName, byte[] buffer, long Offset) {
            UpFileRequest inValue = new UpFileRequest();
            inValue.Identify = Identify;
            inValue.FileName = FileName;
            inValue.buffer = buffer;
            inValue.Offset = Offset;
            UpFileResponse retVal = ((MIVINEXManage.SyncService.SyncWebServiceSoap)(this)).UpFile(inValue);
            return retVal.UpFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFilesListResponse MIVINEXManage.SyncService.SyncWebServiceSoap.GetFilesList(GetFilesListRequest request) {
            return base.Channel.GetFilesList(request);
        }
        
        public dFileInfo[] GetFilesList(Identify Identify) {
            GetFilesListRequest inValue = new GetFilesListRequest();
            inValue.Identify = Identify;
            GetFilesListResponse retVal = ((MIVINEXManage.SyncService.SyncWebServiceSoap)(this)).GetFilesList(inValue);
            return retVal.GetFilesListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadFileResponse MIVINEXManage.SyncService.SyncWebServiceSoap.DownloadFile(DownloadFileRequest request) {
            return base.Channel.DownloadFile(request);
        }
        
        public byte[] DownloadFile(Identify Identify, string FileId, long Offset, int BufferSize) {
            DownloadFileRequest inValue = new DownloadFileRequest();
            inValue.Identify = Identify;
            inValue.FileId = FileId;
            inValue.Offset = Offset;
            inValue.BufferSize = BufferSize;
            DownloadFileResponse retVal = ((MIVINEXManage.SyncService.SyncWebServiceSoap)(this)).DownloadFile(inValue);
            return retVal.DownloadFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFileResponse MIVINEXManage.SyncService.SyncWebServiceSoap.deleteFile(deleteFileRequest request) {
            return base.Channel.deleteFile(request);
        }
        
        public void deleteFile(Identify Identify, string p) {
            deleteFileRequest inValue = new deleteFileRequest();
            inValue.Identify = Identify;
            inValue.p = p;
            deleteFileResponse retVal = ((MIVINEXManage.SyncService.SyncWebServiceSoap)(this)).deleteFile(inValue);
        }
    }
}
