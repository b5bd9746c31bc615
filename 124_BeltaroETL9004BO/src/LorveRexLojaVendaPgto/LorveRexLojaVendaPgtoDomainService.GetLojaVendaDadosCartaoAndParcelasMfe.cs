using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Linq.Expressions;
using Beltaro.POS9508.EDM;


namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Retorna os dados de venda de cartao de credito. 04/03/2014 Inicial.
        /// </summary>
        /// <returns>Retorna os dados de venda de cartao de credito.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [LojaVendaDadosCartaoQueryCustomAuthorizationAuto()]
        [LojaVendaDadosCartaoQueryCustomAuthorization()]
        public IQueryable<LojaVendaDadosCartao> GetJsonLojaVendaDadosCartao()
        {
        return this.GetLojaVendaDadosCartao();
        }


        /// <summary>
        /// HasSideEffects = true makes the client send this query by POST. The Json variant sets it
        /// to false.
        /// </summary>
        [LojaVendaDadosCartaoQueryCustomAuthorization()]
        [LojaVendaDadosCartaoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaVendaDadosCartao> GetLojaVendaDadosCartao()
        {
            // The check runs only when IsSecure is still false and the authorization context is
            // missing or the current operation is not this query or its Json variant. Wrapping the
            // list and the name in commas makes only whole names match, so "GetLojaVendaDadosCartao"
            // does not match inside a longer name. Any other operation calling this method runs the
            // check.
            if (IsSecure == false && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaVendaDadosCartao,GetJsonLojaVendaDadosCartao,".Contains("," + ServiceContext.Operation.Name + ",") == true)) {
            AuthorizationResult authResult = new LojaVendaDadosCartaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            // Any result other than Allowed stops the query with that result's message before the
            // database is read.
            if (authResult != AuthorizationResult.Allowed)
                  throw new DomainException(authResult.ErrorMessage);
               // Later calls on this service instance skip the check once it has passed.
               IsSecure = true;
            }
            ObjectSet<Beltaro.POS9508.EDM.LOJA_VENDA_DADOS_CARTAO> entities0 = this.ObjectContext.LOJA_VENDA_DADOS_CARTAO;
            // The projection is deferred and not run here, so filters and paging the client adds
            // compose into the same database query.
            var query = entities0.Select(entity0 => new LojaVendaDadosCartao { CodigoFilial = entity0.CODIGO_FILIAL, DataExpiracaoCartao = entity0.DATA_EXPIRACAO_CARTAO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, NumeroFinalCartao = entity0.NUMERO_FINAL_CARTAO, NumeroInicialCartao = entity0.NUMERO_INICIAL_CARTAO, Parcela = entity0.PARCELA, Terminal = entity0.TERMINAL, TitularCartao = entity0.TITULAR_CARTAO });
            return query;

        }


        /// <summary>
        /// Retorna os dados ja tratados e quebrados das parcelas para os envios de MFE. 19/05/2014 Inicial.
        /// </summary>
        /// <returns>Retorna os dados de parcelas envio MFE.</returns>
        [LojaVendaParcelasMfeQueryCustomAuthorization()]
        [LojaVendaParcelasMfeQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojaVendaParcelasMfe> GetJsonLojaVendaParcelasMfe()
        {
        return this.GetLojaVendaParcelasMfe();
        }


        [QueryAttribute(HasSideEffects = true)]
        [LojaVendaParcelasMfeQueryCustomAuthorization()]
        [LojaVendaParcelasMfeQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfe()
        {
            // Same rule as the card query: only these two operation names skip the check here.
            if (IsSecure == false && !(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaVendaParcelasMfe,GetJsonLojaVendaParcelasMfe,".Contains("," + ServiceContext.Operation.Name + ",") == true)) {
            AuthorizationResult authResult = new LojaVendaParcelasMfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (authResult != AuthorizationResult.Allowed)
                  throw new DomainException(authResult.ErrorMessage);
               IsSecure = true;
            }
            ObjectSet<Beltaro.POS9508.EDM.LOJA_VENDA_PARCELAS_MFE> entities0 = this.ObjectContext.LOJA_VENDA_PARCELAS_MFE;
            // Deferred projection, as in the card query.
            var query = entities0.Select(entity0 => new LojaVendaParcelasMfe { CodigoFilial = entity0.CODIGO_FILIAL, Cstat = entity0.CSTAT, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, IdFila = entity0.ID_FILA, IdPagamento = entity0.ID_PAGAMENTO, IdPagamentoFinal = entity0.ID_PAGAMENTO_FINAL, IdReferenciaClient = entity0.ID_REFERENCIA_CLIENT, IdReferenciaClientInicial = entity0.ID_REFERENCIA_CLIENT_INICIAL, IndicaCartaoConciliado = entity0.INDICA_CARTAO_CONCILIADO, LancamentoCaixa = entity0.LANCAMENTO_CAIXA, Parcela = entity0.PARCELA, Pendente = entity0.PENDENTE, Retorno = entity0.RETORNO, Terminal = entity0.TERMINAL });
            return query;

        }


        [QueryAttribute(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorizationAuto()]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetJsonLojaVenda()
        {
        return this.GetLojaVenda();
        }
    }
}
