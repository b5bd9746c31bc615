namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// A row of the view W_IMPRESSAO_NFE_ITENS. The context declares its set; the repositories read the
    /// view with their own SQL, so no member is read through this class.
    /// </summary>
    public class W_IMPRESSAO_NFE_ITENS
    {
    }
}
