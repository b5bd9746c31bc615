/*
 * Exposes the store reservation table as a query of LojaReserva objects, each carrying its product
 * lines. GetLojaReserva first checks authorization unless the instance is already marked secure,
 * then builds a deferred Entity Framework projection. The projection nests a correlated product
 * query and adds replication filter fields. The query passes through LojaReserva.OnSearching by
 * reference before it is returned, so the caller gets whatever query that hook leaves in place.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    using System;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using Beltaro.POS9508.EDM;
    using System.Data.SqlClient;
    using Beltaro.Business.Tools;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;
    
    
    public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        
        /// <summary>
        /// HasSideEffects=true tells RIA Services the query is not a pure read, so clients invoke
        /// it by POST rather than by a cacheable GET.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaReservaQueryCustomAuthorization()]
        [LojaReservaQueryCustomAuthorizationAuto()]
        public IQueryable<LojaReserva> GetLojaReserva() {
            // IsSecure is instance state, and the check below sets it. Once one call has passed
            // authorization, later calls on the same service instance skip the check entirely.
            if ((this.IsSecure == false)) {
                // The manual check runs when there is no context or the current operation is not
                // one of the listed names. The commas make the match exact: operation
                // "GetLojaReserva" gives ",GetLojaReserva,", which is found, so the check is
                // skipped. "GetLoja" gives ",GetLoja,", which is not a substring, so the check
                // runs.
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || (",GetLojaReserva,GetJsonLojaReserva,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false))) {
                    // This invokes the same authorization attribute that decorates the method, so
                    // the rule also applies when the method is reached through a different
                    // operation.
                    AuthorizationResult authorizationResult = new LojaReservaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != AuthorizationResult.Allowed)) {
                        // A refusal throws DomainException carrying the result's message. IsSecure
                        // then stays false, so the next call checks again.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // The query is only composed here and runs when enumerated. Each LojaReserva gets a
            // FiltroRep built from its keys, for example filial A and reservation 7 give
            // "FILIAL=A{#}NUMERO_RESERVA=7". TabelaRep names the source table.
            IQueryable<LojaReserva> result = ObjectContext.LOJA_RESERVA.Select((Expression<Func<LOJA_RESERVA, LojaReserva>>)(entity0 => new LojaReserva()
            {
                CodigoCliente = entity0.CODIGO_CLIENTE, 
                CodigoReserva = entity0.CODIGO_RESERVA, 
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                Emissao = entity0.EMISSAO, 
                Encerramento = entity0.ENCERRAMENTO, 
                FatorPreco = entity0.FATOR_PRECO, 
                Filial = entity0.FILIAL, 
                LxStatusReserva = entity0.LX_STATUS_RESERVA, 
                NumeroNf = entity0.NUMERO_NF, 
                NumeroNfRetorno = entity0.NUMERO_NF_RETORNO, 
                NumeroReserva = entity0.NUMERO_RESERVA, 
                Obs = entity0.OBS, 
                PrevisaoRetorno = entity0.PREVISAO_RETORNO, 
                QtdeTotal = entity0.QTDE_TOTAL, 
                SerieNf = entity0.SERIE_NF, 
                SerieNfRetorno = entity0.SERIE_NF_RETORNO, 
                Timestamp = entity0.TIMESTAMP, 
                ValorTotal = entity0.VALOR_TOTAL, 
                Vendedor = entity0.VENDEDOR, 
                FiltroRep = ((("FILIAL=" 
                            + entity0.FILIAL) 
                            + "{#}NUMERO_RESERVA=") 
                            + entity0.NUMERO_RESERVA), 
                TabelaRep = "LOJA_RESERVA", 
                LojaReservaProdutoList = ObjectContext.LOJA_RESERVA_PRODUTO.Where((Expression<Func<LOJA_RESERVA_PRODUTO, bool>>)(entity1 => ((entity1.FILIAL == entity0.FILIAL) 
                            && (entity1.NUMERO_RESERVA == entity0.NUMERO_RESERVA)))).Select((Expression<Func<LOJA_RESERVA_PRODUTO, LojaReservaProduto>>)(entity1 => new LojaReservaProduto()
                {
                    CorProduto = entity1.COR_PRODUTO, 
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
                    En1 = entity1.EN1, 
                    En10 = entity1.EN10, 
                    En11 = entity1.EN11, 
                    En12 = entity1.EN12, 
                    En13 = entity1.EN13, 
                    En14 = entity1.EN14, 
                    En15 = entity1.EN15, 
                    En16 = entity1.EN16, 
                    En17 = entity1.EN17, 
                    En18 = entity1.EN18, 
                    En19 = entity1.EN19, 
                    En2 = entity1.EN2, 
                    En20 = entity1.EN20, 
                    En21 = entity1.EN21, 
                    En22 = entity1.EN22, 
                    En23 = entity1.EN23, 
                    En24 = entity1.EN24, 
                    En25 = entity1.EN25, 
                    En26 = entity1.EN26, 
                    En27 = entity1.EN27, 
                    En28 = entity1.EN28, 
                    En29 = entity1.EN29, 
                    En3 = entity1.EN3, 
                    En30 = entity1.EN30, 
                    En31 = entity1.EN31, 
                    En32 = entity1.EN32, 
                    En33 = entity1.EN33, 
                    En34 = entity1.EN34, 
                    En35 = entity1.EN35, 
                    En36 = entity1.EN36, 
                    En37 = entity1.EN37, 
                    En38 = entity1.EN38, 
                    En39 = entity1.EN39, 
                    En4 = entity1.EN4, 
                    En40 = entity1.EN40, 
                    En41 = entity1.EN41, 
                    En42 = entity1.EN42, 
                    En43 = entity1.EN43, 
                    En44 = entity1.EN44, 
                    En45 = entity1.EN45, 
                    En46 = entity1.EN46, 
                    En47 = entity1.EN47, 
                    En48 = entity1.EN48, 
                    En5 = entity1.EN5, 
                    En6 = entity1.EN6, 
                    En7 = entity1.EN7, 
                    En8 = entity1.EN8, 
                    En9 = entity1.EN9, 
                    Filial = entity1.FILIAL, 
                    NumeroReserva = entity1.NUMERO_RESERVA, 
                    Preco1 = entity1.PRECO1, 
                    Preco2 = entity1.PRECO2, 
                    Preco3 = entity1.PRECO3, 
                    Preco4 = entity1.PRECO4, 
                    Produto = entity1.PRODUTO, 
                    QtdeSaida = entity1.QTDE_SAIDA, 
                    Timestamp = entity1.TIMESTAMP, 
                    Valor = entity1.VALOR
                }))
            }));
            // The query is passed by reference, so this hook can replace it, for example with
            // added filters, before it is returned.
            LojaReserva.OnSearching(ref result, false, null);
            // Whatever OnSearching assigned to result is returned, still unexecuted.
            return result;
        }
    }
}
