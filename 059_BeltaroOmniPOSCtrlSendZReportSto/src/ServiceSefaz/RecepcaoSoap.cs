namespace Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "ServiceSefaz.RecepcaoSoap")]
  public interface RecepcaoSoap
  {
    [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Consultar", ReplyAction = "*")]
    Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ConsultarResponse Consultar(Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ConsultarRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Consultar", ReplyAction = "*")]
    System.Threading.Tasks.Task<Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ConsultarResponse> ConsultarAsync(Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ConsultarRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Enviar", ReplyAction = "*")]
    Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.EnviarResponse Enviar(Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.EnviarRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Enviar", ReplyAction = "*")]
    System.Threading.Tasks.Task<Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.EnviarResponse> EnviarAsync(Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.EnviarRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Validar", ReplyAction = "*")]
    Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ValidarResponse Validar(Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ValidarRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Validar", ReplyAction = "*")]
    System.Threading.Tasks.Task<Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ValidarResponse> ValidarAsync(Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ValidarRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ConsultarSituacaoPafEcf", ReplyAction = "*")]
    Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ConsultarSituacaoPafEcfResponse ConsultarSituacaoPafEcf(Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ConsultarSituacaoPafEcfRequest request);

    [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ConsultarSituacaoPafEcf", ReplyAction = "*")]
    System.Threading.Tasks.Task<Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ConsultarSituacaoPafEcfResponse> ConsultarSituacaoPafEcfAsync(Beltaro.OmniPOS.CtrlSendZReportStock.ServiceSefaz.ConsultarSituacaoPafEcfRequest request);
  }
}
