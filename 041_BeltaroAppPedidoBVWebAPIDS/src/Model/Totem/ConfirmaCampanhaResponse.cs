/*
 * Campaign confirmation response with a validity flag, a message and a data block.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class ConfirmaCampanhaResponse
    {
        public bool isValid { get; set; }
        public string message { get; set; }
        public DataConfirma data { get; set; }
    }
}
