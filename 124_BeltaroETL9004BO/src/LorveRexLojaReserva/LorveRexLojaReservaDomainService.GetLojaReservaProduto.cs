/*
 * Exposes the LOJA_RESERVA_PRODUTO table of the POS9508 context as a client-queryable set of
 * LojaReservaProduto objects. Before building the query, the method may run the automatic
 * authorization attribute by hand. It records success in the IsSecure flag shared across the
 * partial domain service, so later calls on the same instance skip that check. The returned query
 * is not executed here: callers compose it and enumerate it.
 */
using Beltaro.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    [EnableClientAccess()]
    [LorveRexLojaReservaDomainServiceCustomAuthorization]
    public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Métodos de Consulta
        
        /// <summary>
        /// The operation is declared as a query with side effects, which fits that a call can
        /// change IsSecure on this instance. Both authorization attributes sit on the operation
        /// itself.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaReservaProdutoQueryCustomAuthorization]
        [LojaReservaProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaReservaProduto> GetLojaReservaProduto()
        {
            // After any operation on this instance has passed the manual check and set IsSecure,
            // this method makes no further check.
            if (!IsSecure)
            {
                // The manual check runs when a context object is missing or when the current
                // operation is neither of the two listed names. Wrapping the name in commas
                // prevents partial matches: GetLojaReservaProduto becomes ,GetLojaReservaProduto,
                // and is found, while a name like LojaReserva becomes ,LojaReserva, and is not.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetLojaReservaProduto,GetJsonLojaReservaProduto,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // A new attribute instance is created and asked to authorize this service
                    // directly.
                    AuthorizationResult result = new LojaReservaProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the call with that result's message and
                    // leaves IsSecure unchanged.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Each row is projected into a new LojaReservaProduto. Because the result is an
            // IQueryable, client filters and paging are composed onto it. The database is read
            // only when the result is enumerated, after authorization has already run.
            return from entity in ObjectContext.LOJA_RESERVA_PRODUTO
                   select new LojaReservaProduto
                   {
                       // Columns map one-to-one by name, with the En fields in text order (En1,
                       // En10 … En19, En2). A new column needs a property on the entity, on
                       // LojaReservaProduto and in this projection.
                       CorProduto = entity.COR_PRODUTO,
                       DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                       En1 = entity.EN1,
                       En10 = entity.EN10,
                       En11 = entity.EN11,
                       En12 = entity.EN12,
                       En13 = entity.EN13,
                       En14 = entity.EN14,
                       En15 = entity.EN15,
                       En16 = entity.EN16,
                       En17 = entity.EN17,
                       En18 = entity.EN18,
                       En19 = entity.EN19,
                       En2 = entity.EN2,
                       En20 = entity.EN20,
                       En21 = entity.EN21,
                       En22 = entity.EN22,
                       En23 = entity.EN23,
                       En24 = entity.EN24,
                       En25 = entity.EN25,
                       En26 = entity.EN26,
                       En27 = entity.EN27,
                       En28 = entity.EN28,
                       En29 = entity.EN29,
                       En3 = entity.EN3,
                       En30 = entity.EN30,
                       En31 = entity.EN31,
                       En32 = entity.EN32,
                       En33 = entity.EN33,
                       En34 = entity.EN34,
                       En35 = entity.EN35,
                       En36 = entity.EN36,
                       En37 = entity.EN37,
                       En38 = entity.EN38,
                       En39 = entity.EN39,
                       En4 = entity.EN4,
                       En40 = entity.EN40,
                       En41 = entity.EN41,
                       En42 = entity.EN42,
                       En43 = entity.EN43,
                       En44 = entity.EN44,
                       En45 = entity.EN45,
                       En46 = entity.EN46,
                       En47 = entity.EN47,
                       En48 = entity.EN48,
                       En5 = entity.EN5,
                       En6 = entity.EN6,
                       En7 = entity.EN7,
                       En8 = entity.EN8,
                       En9 = entity.EN9,
                       Filial = entity.FILIAL,
                       NumeroReserva = entity.NUMERO_RESERVA,
                       Preco1 = entity.PRECO1,
                       Preco2 = entity.PRECO2,
                       Preco3 = entity.PRECO3,
                       Preco4 = entity.PRECO4,
                       Produto = entity.PRODUTO,
                       QtdeSaida = entity.QTDE_SAIDA,
                       Timestamp = entity.TIMESTAMP,
                       Valor = entity.VALOR
                   };
        }
        #endregion
    }
}
