/*
 * Exposes a query that reads rows of LOJA_TRANSITO_PRODUTO from the object context and projects
 * each one, field by field, into a LojaTransitoEntradasProduto presentation object. Before the
 * query is built, an authorization check may run, guarded by the instance flag IsSecure. Once a
 * check succeeds the flag is set, so later calls on the same service instance skip it. The method
 * returns an IQueryable, so the projection runs only when the caller enumerates the result, and
 * callers can still add filters, ordering or paging.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.POS9503.EDM;
    
    
    /// <summary>
    /// Define o DomainService exposto para a camada de apresentação tendo o POS9503 como contexto de dados.
    /// </summary>
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        // Métodos Query são usados pela camada de apresentação (a.k.a RIA client) para fazer consultas
        // ao banco de dados e obter os dados de apresentação.

        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization()]
        public IQueryable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProduto()
        {
            // The whole check is skipped once IsSecure is true, whether it was set here or
            // elsewhere on the instance.
            if (IsSecure == false)
            {
                // The explicit check runs when the authorization or service context is missing, or
                // when the current operation name is not in the comma-delimited list. Wrapping
                // both the list and the name in commas forces an exact name match:
                // "GetLojaTransitoEntradasProduto" becomes ",GetLojaTransitoEntradasProduto,",
                // which is found, so the check is skipped. A name like "Produto" becomes
                // ",Produto,", which is not found, so the check runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || String.Concat(",", "GetLojaTransitoEntradasProduto,GetJsonLojaTransitoEntradasProduto,").Contains("," + this.ServiceContext.Operation.Name + ",") != true)
                {
                    // A new instance of the automatic authorization attribute is created and asked
                    // to authorize this service directly.
                    var resultAuthorization = new LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws a DomainException carrying the result's
                    // message, so no query is returned to the caller.
                    if (resultAuthorization != AuthorizationResult.Allowed)
                        throw new DomainException(resultAuthorization.ErrorMessage);
                    // Records the successful check on this instance so repeated calls do not
                    // authorize again.
                    IsSecure = true;
                }
            }
            // Each column is copied to the property of the same name, converted to PascalCase. EN1
            // and QTDE_SAIDA are explicitly cast to nullable int to match their target properties,
            // while all other columns are assigned without conversion.
            return this.ObjectContext.LOJA_TRANSITO_PRODUTO
                    .Select(entity0 => new LojaTransitoEntradasProduto
                        {
                            CorProduto = entity0.COR_PRODUTO,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            En1 = (int?)entity0.EN1,
                            En10 = entity0.EN10,
                            En11 = entity0.EN11,
                            En12 = entity0.EN12,
                            En13 = entity0.EN13,
                            En14 = entity0.EN14,
                            En15 = entity0.EN15,
                            En16 = entity0.EN16,
                            En17 = entity0.EN17,
                            En18 = entity0.EN18,
                            En19 = entity0.EN19,
                            En2 = entity0.EN2,
                            En20 = entity0.EN20,
                            En21 = entity0.EN21,
                            En22 = entity0.EN22,
                            En23 = entity0.EN23,
                            En24 = entity0.EN24,
                            En25 = entity0.EN25,
                            En26 = entity0.EN26,
                            En27 = entity0.EN27,
                            En28 = entity0.EN28,
                            En29 = entity0.EN29,
                            En3 = entity0.EN3,
                            En30 = entity0.EN30,
                            En31 = entity0.EN31,
                            En32 = entity0.EN32,
                            En33 = entity0.EN33,
                            En34 = entity0.EN34,
                            En35 = entity0.EN35,
                            En36 = entity0.EN36,
                            En37 = entity0.EN37,
                            En38 = entity0.EN38,
                            En39 = entity0.EN39,
                            En4 = entity0.EN4,
                            En40 = entity0.EN40,
                            En41 = entity0.EN41,
                            En42 = entity0.EN42,
                            En43 = entity0.EN43,
                            En44 = entity0.EN44,
                            En45 = entity0.EN45,
                            En46 = entity0.EN46,
                            En47 = entity0.EN47,
                            En48 = entity0.EN48,
                            En5 = entity0.EN5,
                            En6 = entity0.EN6,
                            En7 = entity0.EN7,
                            En8 = entity0.EN8,
                            En9 = entity0.EN9,
                            EntregaPedido = entity0.ENTREGA_PEDIDO,
                            Filial = entity0.FILIAL,
                            PedidoCompra = entity0.PEDIDO_COMPRA,
                            Preco1 = entity0.PRECO1,
                            Preco2 = entity0.PRECO2,
                            Preco3 = entity0.PRECO3,
                            Preco4 = entity0.PRECO4,
                            Produto = entity0.PRODUTO,
                            QtdeSaida = (int?)entity0.QTDE_SAIDA,
                            RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                            Valor = entity0.VALOR
                        });
        }
    }
}
