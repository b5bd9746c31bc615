namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    /// <summary>
    /// A retail customer's address read as part of its customer (the address composition of CrmPfj).
    /// </summary>
    public partial class CrmPfjEnderecoParentComposition : CrmPfjEndereco
    {
    }
}
