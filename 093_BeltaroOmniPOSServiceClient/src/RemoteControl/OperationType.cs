namespace Beltaro.OmniPOS.ServiceClient.RemoteControl {
    
    
    /// <summary>
    /// Kinds of remote-control operation.
    /// </summary>
    public enum OperationType {
        
        CashCtrl,
        
        Sale,
        
        // A sale made by remote control, its start of processing, the cash control's upkeep.
        SaleRemoteControl, SaleRemote = SaleRemoteControl, BeginningOfProcessing, ManterControleCaixa
    }
}
