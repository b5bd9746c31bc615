/*
 * Passes e-commerce order data straight through to the UnicoVitrine repository: saving an order
 * with its items, looking orders up by branch, ticket and sale date, and updating an order's
 * cancel flag. These calls have no logging or exception handling of their own.
 */
namespace Beltaro.MobService.Service.Service
{
    using System;
    using System.Collections.Generic;

    using log4net;
    using global::Beltaro.MobHelper;
    using global::Beltaro.MobHelper.Extensions;
    using global::Beltaro.MobService.Model;
    using global::Beltaro.MobService.Repository;
    using global::Beltaro.MobService.Repository.Repository;
    using Newtonsoft.Json;

    public class EcommerceService : IEcommerceService
    {
        public static ILog Log = LogManager.GetLogger(typeof(EcommerceService));
        
        #region ## Properties ##

        public IUnicoVitrineRepository UnicoVitrineRepository { get; set; }

        #endregion

        #region ## Constructors ##

        public EcommerceService()
        {
            this.UnicoVitrineRepository = new UnicoVitrineRepository();
        }

        #endregion

        #region ## Methods - Unico Ecommerce ##

        public void SaveUnicoEcommerce(UnicoVitrinePedido entity, IList<UnicoVitrinePedidoItem> itemList)
        {
            // The order header is saved first because each item needs entity.IdPedido afterwards.
            this.UnicoVitrineRepository.SaveUnicoEcommerce(entity);

            foreach (var item in itemList)
            {
                // Each item is pointed at the saved order before its own save. If one item fails,
                // the header and the earlier items stay saved.
                item.IdPedido = entity.IdPedido;
                this.UnicoVitrineRepository.SaveUnicoEcommerceItem(item);
            }
        }

        public string[] GetUnicoEcommerce(string codigoFilial, string ticket, DateTime dataVenda)
        {
            return this.UnicoVitrineRepository.GetUnicoEcommerce(codigoFilial, ticket, dataVenda);
        }

        public void UpdateUnicoEcommerce(string orderId, bool cancel)
        {
            this.UnicoVitrineRepository.UpdateUnicoEcommerce(orderId, cancel);
        }
        #endregion
    }
}
