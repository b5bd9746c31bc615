/*
 * Declares a start-all call and a formatter taking a nullable price.
 */
namespace Beltaro.OmniPOS.ServiceClient.Services.Interfaces
{
    public interface IGetPriceGertec506S
    {
        void StartAll();
        string FormatSendMessage(string format, string descSku, decimal? preco);
    }
}
