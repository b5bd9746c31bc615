namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    /// <summary>
    /// The campaign confirmation's payload (ConfirmaCampanhaResponse.data); the kiosk reads only isValid and message
    /// beside it, so it carries no fields of its own.
    /// </summary>
    public class DataConfirma
    {
    }
}
