/*
 * Exposes the LOJA_RESERVA table as a deferred query of LojaReserva objects for client access
 * through the domain service. Each header row is projected field by field. It carries its
 * LOJA_RESERVA_PRODUTO rows as a nested list, plus two replication values built from its keys. The
 * finished query goes to LojaReserva.OnSearching by reference, which may swap or extend it. The
 * domain service host then enumerates the returned query. Nothing hits the database until that
 * enumeration, so every projection and filter below runs as one translated SQL statement.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaReserva {
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9503.EDM;
    using SolsaDex.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.ETL9002.BO;
    using Beltaro.POS9502.EDM;
    
    
    [DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaReservaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaReservaDomainServiceCustomAuthorization()]
    [EnableClientAccessAttribute()]
    public partial class LjEtlLojaReservaDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients invoke this query with an HTTP POST
        /// instead of a cacheable GET, so repeated calls always reach the server.
        /// </summary>
        [LojaReservaQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojaReserva> GetLojaReserva() {
            // The projection runs inside the entity query, so its expressions must stay
            // translatable by LINQ to Entities; calling arbitrary .NET methods here would fail at
            // enumeration time. FiltroRep joins the two key columns with the {#} separator. For a
            // row with FILIAL A1 and NUMERO_RESERVA 42 it yields FILIAL=A1{#}NUMERO_RESERVA=42,
            // and TabelaRep names the source table alongside it. LojaReservaProdutoList is a
            // correlated subquery matched on both NUMERO_RESERVA and FILIAL. Dropping the FILIAL
            // test would attach products from other branches that reuse the same reservation
            // number. A reservation without product rows gets an empty list rather than being
            // excluded from the result.
            IQueryable<LojaReserva> iQueryableLojaReserva = this.ObjectContext.LOJA_RESERVA.Select(entity0 => new LojaReserva() {
                        CodigoCliente = entity0.CODIGO_CLIENTE, 
                        CodigoReserva = entity0.CODIGO_RESERVA, 
                        CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        Emissao = entity0.EMISSAO, 
                        Encerramento = entity0.ENCERRAMENTO, 
                        FatorPreco = entity0.FATOR_PRECO, 
                        Filial = entity0.FILIAL, 
                        NumeroNf = entity0.NUMERO_NF, 
                        NumeroNfRetorno = entity0.NUMERO_NF_RETORNO, 
                        NumeroReserva = entity0.NUMERO_RESERVA, 
                        Obs = entity0.OBS, 
                        PrevisaoRetorno = entity0.PREVISAO_RETORNO, 
                        QtdeTotal = entity0.QTDE_TOTAL, 
                        SerieNf = entity0.SERIE_NF, 
                        SerieNfRetorno = entity0.SERIE_NF_RETORNO, 
                        ValorTotal = entity0.VALOR_TOTAL, 
                        VendedorFk = entity0.VENDEDOR_FK, 
                        FiltroRep = (("FILIAL=" + entity0.FILIAL) + "{#}NUMERO_RESERVA=") + entity0.NUMERO_RESERVA, 
                        TabelaRep = "LOJA_RESERVA", 
                        LojaReservaProdutoList = this.ObjectContext.LOJA_RESERVA_PRODUTO.Where(entity1 => ((entity1.NUMERO_RESERVA == entity0.NUMERO_RESERVA) 
                                    && (entity1.FILIAL == entity0.FILIAL))).Select(entity1 => new LojaReservaProduto() {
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
                                Valor = entity1.VALOR
                            })
                    });
            // The query is passed by ref, so OnSearching can return a different IQueryable. Any
            // filter it composes is applied before the single database round trip, because nothing
            // has been enumerated yet.
            LojaReserva.OnSearching(ref iQueryableLojaReserva, false, null);
            // The query is returned unexecuted so the domain service can still compose
            // client-requested sorting, filtering and paging onto it before it reaches the
            // database.
            return iQueryableLojaReserva;
        }
    }
}
