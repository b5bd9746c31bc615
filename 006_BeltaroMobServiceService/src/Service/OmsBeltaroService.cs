namespace Beltaro.MobService.Service.Service
{
    using System.Collections.Generic;

    using global::Beltaro.MobService.Model.OMS;
    using global::Beltaro.MobService.Repository;
    using global::Beltaro.MobService.Repository.Repository;

    /// <summary>The deliveries of a store order (LOJA_PEDIDO_ENTREGA), through its repository.</summary>
    public class OmsBeltaroService : IOmsBeltaroService
    {
        public IOmsBeltaroRepository OmsBeltaroRepository { get; set; }

        public OmsBeltaroService()
        {
            this.OmsBeltaroRepository = new OmsBeltaroRepository();
        }

        public IList<LojaPedidoEntrega> GetLojaPedidoEntrega(int orderId, string codFilial)
        {
            return this.OmsBeltaroRepository.GetLojaPedidoEntrega(orderId, codFilial);
        }
    }
}
