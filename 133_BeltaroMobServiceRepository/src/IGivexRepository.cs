/*
 * Declares storage for LoyaltVenda records. Save and Update take the whole record. The other
 * updates and GetById identify a record by codigoFilial, terminal and pedido, so callers must keep
 * all three. Tokens are stored per store code and read back by tokenType.
 */
using Beltaro.MobService.Model.Givex;

namespace Beltaro.MobService.Repository
{
    public interface IGivexRepository
    {
        void Save(LoyaltVenda loyaltVenda);

        void Update(LoyaltVenda loyaltVenda);

        /// <summary>
        /// The cancel state is passed as a bool, so this call can either set or clear it.
        /// </summary>
        void UpdateCancelDiscount(string codigoFilial, string terminal, int pedido, bool canceladoDesconto);

        void UpdateConfirmSale(string codigoFilial, string terminal, int pedido, ConfirmSaleResponse data);

        void UpdateCancelPoints(string codigoFilial, string terminal, int pedido, bool cancelado);

        LoyaltVenda GetById(string codigoFilial, string terminal, int pedido);

        void SaveToken(string codigoFilial, GetToken data, bool updateToken);

        GetToken GetCurrentToken(string codigoFilial, string tokenType);
    }
}
