namespace Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefazNew {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BlocoXSoapClient : System.ServiceModel.ClientBase<BlocoXSoap>, BlocoXSoap {
        
        public BlocoXSoapClient() {
        }
        
        public BlocoXSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BlocoXSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BlocoXSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BlocoXSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TransmitirArquivoResponse BlocoXSoap.TransmitirArquivo(TransmitirArquivoRequest request) {
            return base.Channel.TransmitirArquivo(request);
        }
        
        public string TransmitirArquivo(byte[] pXmlCompactado) {
            TransmitirArquivoRequest inValue = new TransmitirArquivoRequest();
            inValue.Body = new TransmitirArquivoRequestBody();
            inValue.Body.pXmlCompactado = pXmlCompactado;
            TransmitirArquivoResponse retVal = ((BlocoXSoap)(this)).TransmitirArquivo(inValue);
            return retVal.Body.TransmitirArquivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<TransmitirArquivoResponse> BlocoXSoap.TransmitirArquivoAsync(TransmitirArquivoRequest request) {
            return base.Channel.TransmitirArquivoAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransmitirArquivoResponse> TransmitirArquivoAsync(byte[] pXmlCompactado) {
            TransmitirArquivoRequest inValue = new TransmitirArquivoRequest();
            inValue.Body = new TransmitirArquivoRequestBody();
            inValue.Body.pXmlCompactado = pXmlCompactado;
            return ((BlocoXSoap)(this)).TransmitirArquivoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarProcessamentoArquivoResponse BlocoXSoap.ConsultarProcessamentoArquivo(ConsultarProcessamentoArquivoRequest request) {
            return base.Channel.ConsultarProcessamentoArquivo(request);
        }
        
        public string ConsultarProcessamentoArquivo(string pXml) {
            ConsultarProcessamentoArquivoRequest inValue = new ConsultarProcessamentoArquivoRequest();
            inValue.Body = new ConsultarProcessamentoArquivoRequestBody();
            inValue.Body.pXml = pXml;
            ConsultarProcessamentoArquivoResponse retVal = ((BlocoXSoap)(this)).ConsultarProcessamentoArquivo(inValue);
            return retVal.Body.ConsultarProcessamentoArquivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ConsultarProcessamentoArquivoResponse> BlocoXSoap.ConsultarProcessamentoArquivoAsync(ConsultarProcessamentoArquivoRequest request) {
            return base.Channel.ConsultarProcessamentoArquivoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ConsultarProcessamentoArquivoResponse> ConsultarProcessamentoArquivoAsync(string pXml) {
            ConsultarProcessamentoArquivoRequest inValue = new ConsultarProcessamentoArquivoRequest();
            inValue.Body = new ConsultarProcessamentoArquivoRequestBody();
            inValue.Body.pXml = pXml;
            return ((BlocoXSoap)(this)).ConsultarProcessamentoArquivoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadArquivoResponse BlocoXSoap.DownloadArquivo(DownloadArquivoRequest request) {
            return base.Channel.DownloadArquivo(request);
        }
        
        public string DownloadArquivo(string pXml) {
            DownloadArquivoRequest inValue = new DownloadArquivoRequest();
            inValue.Body = new DownloadArquivoRequestBody();
            inValue.Body.pXml = pXml;
            DownloadArquivoResponse retVal = ((BlocoXSoap)(this)).DownloadArquivo(inValue);
            return retVal.Body.DownloadArquivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DownloadArquivoResponse> BlocoXSoap.DownloadArquivoAsync(DownloadArquivoRequest request) {
            return base.Channel.DownloadArquivoAsync(request);
        }
        
        public System.Threading.Tasks.Task<DownloadArquivoResponse> DownloadArquivoAsync(string pXml) {
            DownloadArquivoRequest inValue = new DownloadArquivoRequest();
            inValue.Body = new DownloadArquivoRequestBody();
            inValue.Body.pXml = pXml;
            return ((BlocoXSoap)(this)).DownloadArquivoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelarArquivoResponse BlocoXSoap.CancelarArquivo(CancelarArquivoRequest request) {
            return base.Channel.CancelarArquivo(request);
        }
        
        public string CancelarArquivo(string pXml) {
            CancelarArquivoRequest inValue = new CancelarArquivoRequest();
            inValue.Body = new CancelarArquivoRequestBody();
            inValue.Body.pXml = pXml;
            CancelarArquivoResponse retVal = ((BlocoXSoap)(this)).CancelarArquivo(inValue);
            return retVal.Body.CancelarArquivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelarArquivoResponse> BlocoXSoap.CancelarArquivoAsync(CancelarArquivoRequest request) {
            return base.Channel.CancelarArquivoAsync(request);
        }
        
        public System.Threading.Tasks.Task<CancelarArquivoResponse> CancelarArquivoAsync(string pXml) {
            CancelarArquivoRequest inValue = new CancelarArquivoRequest();
            inValue.Body = new CancelarArquivoRequestBody();
            inValue.Body.pXml = pXml;
            return ((BlocoXSoap)(this)).CancelarArquivoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReprocessarArquivoResponse BlocoXSoap.ReprocessarArquivo(ReprocessarArquivoRequest request) {
            return base.Channel.ReprocessarArquivo(request);
        }
        
        public string ReprocessarArquivo(string pXml) {
            ReprocessarArquivoRequest inValue = new ReprocessarArquivoRequest();
            inValue.Body = new ReprocessarArquivoRequestBody();
            inValue.Body.pXml = pXml;
            ReprocessarArquivoResponse retVal = ((BlocoXSoap)(this)).ReprocessarArquivo(inValue);
            return retVal.Body.ReprocessarArquivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReprocessarArquivoResponse> BlocoXSoap.ReprocessarArquivoAsync(ReprocessarArquivoRequest request) {
            return base.Channel.ReprocessarArquivoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReprocessarArquivoResponse> ReprocessarArquivoAsync(string pXml) {
            ReprocessarArquivoRequest inValue = new ReprocessarArquivoRequest();
            inValue.Body = new ReprocessarArquivoRequestBody();
            inValue.Body.pXml = pXml;
            return ((BlocoXSoap)(this)).ReprocessarArquivoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarPendenciasDesenvolvedorPafEcfResponse BlocoXSoap.ConsultarPendenciasDesenvolvedorPafEcf(ConsultarPendenciasDesenvolvedorPafEcfRequest request) {
            return base.Channel.ConsultarPendenciasDesenvolvedorPafEcf(request);
        }
        
        public string ConsultarPendenciasDesenvolvedorPafEcf(string pXml) {
            ConsultarPendenciasDesenvolvedorPafEcfRequest inValue = new ConsultarPendenciasDesenvolvedorPafEcfRequest();
            inValue.Body = new ConsultarPendenciasDesenvolvedorPafEcfRequestBody();
            inValue.Body.pXml = pXml;
            ConsultarPendenciasDesenvolvedorPafEcfResponse retVal = ((BlocoXSoap)(this)).ConsultarPendenciasDesenvolvedorPafEcf(inValue);
            return retVal.Body.ConsultarPendenciasDesenvolvedorPafEcfResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ConsultarPendenciasDesenvolvedorPafEcfResponse> BlocoXSoap.ConsultarPendenciasDesenvolvedorPafEcfAsync(ConsultarPendenciasDesenvolvedorPafEcfRequest request) {
            return base.Channel.ConsultarPendenciasDesenvolvedorPafEcfAsync(request);
        }
        
        public System.Threading.Tasks.Task<ConsultarPendenciasDesenvolvedorPafEcfResponse> ConsultarPendenciasDesenvolvedorPafEcfAsync(string pXml) {
            ConsultarPendenciasDesenvolvedorPafEcfRequest inValue = new ConsultarPendenciasDesenvolvedorPafEcfRequest();
            inValue.Body = new ConsultarPendenciasDesenvolvedorPafEcfRequestBody();
            inValue.Body.pXml = pXml;
            return ((BlocoXSoap)(this)).ConsultarPendenciasDesenvolvedorPafEcfAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarPendenciasContribuinteResponse BlocoXSoap.ConsultarPendenciasContribuinte(ConsultarPendenciasContribuinteRequest request) {
            return base.Channel.ConsultarPendenciasContribuinte(request);
        }
        
        public string ConsultarPendenciasContribuinte(string pXml) {
            ConsultarPendenciasContribuinteRequest inValue = new ConsultarPendenciasContribuinteRequest();
            inValue.Body = new ConsultarPendenciasContribuinteRequestBody();
            inValue.Body.pXml = pXml;
            ConsultarPendenciasContribuinteResponse retVal = ((BlocoXSoap)(this)).ConsultarPendenciasContribuinte(inValue);
            return retVal.Body.ConsultarPendenciasContribuinteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ConsultarPendenciasContribuinteResponse> BlocoXSoap.ConsultarPendenciasContribuinteAsync(ConsultarPendenciasContribuinteRequest request) {
            return base.Channel.ConsultarPendenciasContribuinteAsync(request);
        }
        
        public System.Threading.Tasks.Task<ConsultarPendenciasContribuinteResponse> ConsultarPendenciasContribuinteAsync(string pXml) {
            ConsultarPendenciasContribuinteRequest inValue = new ConsultarPendenciasContribuinteRequest();
            inValue.Body = new ConsultarPendenciasContribuinteRequestBody();
            inValue.Body.pXml = pXml;
            return ((BlocoXSoap)(this)).ConsultarPendenciasContribuinteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListarArquivosResponse BlocoXSoap.ListarArquivos(ListarArquivosRequest request) {
            return base.Channel.ListarArquivos(request);
        }
        
        public string ListarArquivos(string pXml) {
            ListarArquivosRequest inValue = new ListarArquivosRequest();
            inValue.Body = new ListarArquivosRequestBody();
            inValue.Body.pXml = pXml;
            ListarArquivosResponse retVal = ((BlocoXSoap)(this)).ListarArquivos(inValue);
            return retVal.Body.ListarArquivosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ListarArquivosResponse> BlocoXSoap.ListarArquivosAsync(ListarArquivosRequest request) {
            return base.Channel.ListarArquivosAsync(request);
        }
        
        public System.Threading.Tasks.Task<ListarArquivosResponse> ListarArquivosAsync(string pXml) {
            ListarArquivosRequest inValue = new ListarArquivosRequest();
            inValue.Body = new ListarArquivosRequestBody();
            inValue.Body.pXml = pXml;
            return ((BlocoXSoap)(this)).ListarArquivosAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarHistoricoArquivoResponse BlocoXSoap.ConsultarHistoricoArquivo(ConsultarHistoricoArquivoRequest request) {
            return base.Channel.ConsultarHistoricoArquivo(request);
        }
        
        public string ConsultarHistoricoArquivo(string pXml) {
            ConsultarHistoricoArquivoRequest inValue = new ConsultarHistoricoArquivoRequest();
            inValue.Body = new ConsultarHistoricoArquivoRequestBody();
            inValue.Body.pXml = pXml;
            ConsultarHistoricoArquivoResponse retVal = ((BlocoXSoap)(this)).ConsultarHistoricoArquivo(inValue);
            return retVal.Body.ConsultarHistoricoArquivoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ConsultarHistoricoArquivoResponse> BlocoXSoap.ConsultarHistoricoArquivoAsync(ConsultarHistoricoArquivoRequest request) {
            return base.Channel.ConsultarHistoricoArquivoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ConsultarHistoricoArquivoResponse> ConsultarHistoricoArquivoAsync(string pXml) {
            ConsultarHistoricoArquivoRequest inValue = new ConsultarHistoricoArquivoRequest();
            inValue.Body = new ConsultarHistoricoArquivoRequestBody();
            inValue.Body.pXml = pXml;
            return ((BlocoXSoap)(this)).ConsultarHistoricoArquivoAsync(inValue);
        }
    }
}
