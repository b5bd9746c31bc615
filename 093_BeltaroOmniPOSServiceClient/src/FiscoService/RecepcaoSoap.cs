namespace Beltaro.OmniPOS.ServiceClient.FiscoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FiscoService.RecepcaoSoap")]
    public interface RecepcaoSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Consultar", ReplyAction="*")]
        ConsultarResponse Consultar(ConsultarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Consultar", ReplyAction="*")]
        System.IAsyncResult BeginConsultar(ConsultarRequest request, System.AsyncCallback callback, object asyncState);
        
        ConsultarResponse EndConsultar(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Enviar", ReplyAction="*")]
        EnviarResponse Enviar(EnviarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Enviar", ReplyAction="*")]
        System.IAsyncResult BeginEnviar(EnviarRequest request, System.AsyncCallback callback, object asyncState);
        
        EnviarResponse EndEnviar(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Validar", ReplyAction="*")]
        ValidarResponse Validar(ValidarRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Validar", ReplyAction="*")]
        System.IAsyncResult BeginValidar(ValidarRequest request, System.AsyncCallback callback, object asyncState);
        
        ValidarResponse EndValidar(System.IAsyncResult result);
    }
}
