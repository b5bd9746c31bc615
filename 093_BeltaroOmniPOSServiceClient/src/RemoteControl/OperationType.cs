namespace Beltaro.OmniPOS.ServiceClient.RemoteControl {
    
    
    /// <summary>
    /// Kinds of remote-control operation.
    /// </summary>
    public enum OperationType {
        
        CashCtrl,
        
        Sale,
    }
}
