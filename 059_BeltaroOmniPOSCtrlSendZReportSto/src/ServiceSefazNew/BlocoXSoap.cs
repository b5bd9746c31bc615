namespace Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefazNew
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ServiceModel.ServiceContractAttribute(Namespace = "http://webservices.sef.sc.gov.br/wsDfeSiv/", ConfigurationName = "ServiceSefazNew.BlocoXSoap")]
  public interface BlocoXSoap
  {
    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/TransmitirArquivo", ReplyAction = "*")]
    TransmitirArquivoResponse TransmitirArquivo(TransmitirArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/TransmitirArquivo", ReplyAction = "*")]
    System.Threading.Tasks.Task<TransmitirArquivoResponse> TransmitirArquivoAsync(TransmitirArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarProcessamentoArquivo", ReplyAction = "*")]
    ConsultarProcessamentoArquivoResponse ConsultarProcessamentoArquivo(ConsultarProcessamentoArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarProcessamentoArquivo", ReplyAction = "*")]
    System.Threading.Tasks.Task<ConsultarProcessamentoArquivoResponse> ConsultarProcessamentoArquivoAsync(ConsultarProcessamentoArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/DownloadArquivo", ReplyAction = "*")]
    DownloadArquivoResponse DownloadArquivo(DownloadArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/DownloadArquivo", ReplyAction = "*")]
    System.Threading.Tasks.Task<DownloadArquivoResponse> DownloadArquivoAsync(DownloadArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/CancelarArquivo", ReplyAction = "*")]
    CancelarArquivoResponse CancelarArquivo(CancelarArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/CancelarArquivo", ReplyAction = "*")]
    System.Threading.Tasks.Task<CancelarArquivoResponse> CancelarArquivoAsync(CancelarArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ReprocessarArquivo", ReplyAction = "*")]
    ReprocessarArquivoResponse ReprocessarArquivo(ReprocessarArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ReprocessarArquivo", ReplyAction = "*")]
    System.Threading.Tasks.Task<ReprocessarArquivoResponse> ReprocessarArquivoAsync(ReprocessarArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarPendenciasDesenvolvedorPafEcf", ReplyAction = "*")]
    ConsultarPendenciasDesenvolvedorPafEcfResponse ConsultarPendenciasDesenvolvedorPafEcf(ConsultarPendenciasDesenvolvedorPafEcfRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarPendenciasDesenvolvedorPafEcf", ReplyAction = "*")]
    System.Threading.Tasks.Task<ConsultarPendenciasDesenvolvedorPafEcfResponse> ConsultarPendenciasDesenvolvedorPafEcfAsync(ConsultarPendenciasDesenvolvedorPafEcfRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarPendenciasContribuinte", ReplyAction = "*")]
    ConsultarPendenciasContribuinteResponse ConsultarPendenciasContribuinte(ConsultarPendenciasContribuinteRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarPendenciasContribuinte", ReplyAction = "*")]
    System.Threading.Tasks.Task<ConsultarPendenciasContribuinteResponse> ConsultarPendenciasContribuinteAsync(ConsultarPendenciasContribuinteRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ListarArquivos", ReplyAction = "*")]
    ListarArquivosResponse ListarArquivos(ListarArquivosRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ListarArquivos", ReplyAction = "*")]
    System.Threading.Tasks.Task<ListarArquivosResponse> ListarArquivosAsync(ListarArquivosRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarHistoricoArquivo", ReplyAction = "*")]
    ConsultarHistoricoArquivoResponse ConsultarHistoricoArquivo(ConsultarHistoricoArquivoRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.sef.sc.gov.br/wsDfeSiv/ConsultarHistoricoArquivo", ReplyAction = "*")]
    System.Threading.Tasks.Task<ConsultarHistoricoArquivoResponse> ConsultarHistoricoArquivoAsync(ConsultarHistoricoArquivoRequest request);
  }
}
