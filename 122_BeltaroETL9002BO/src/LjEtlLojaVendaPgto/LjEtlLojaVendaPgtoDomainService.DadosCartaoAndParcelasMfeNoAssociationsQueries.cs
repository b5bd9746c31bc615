#region

using System.Linq;

using Beltaro.Tools;
using System.Runtime.CompilerServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data;
using System.ComponentModel.DataAnnotations;

#endregion

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    /// <summary>
    /// Contém operações que dão supporte à interface LjEtlLojaVendaPgtoService 
    /// </summary>
    public partial class LjEtlLojaVendaPgtoDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
	{
    	/// <summary>
    	/// Cria uma consulta IQueryable de LojaVendaDadosCartao cujo resultado não vai incluir propriedades de associação. 
    	/// Uso de propriedades de associação requer o uso de Include().
    	/// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaDadosCartaoQueryCustomAuthorization]
        public IQueryable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoNoAssociations()
		{
        	// Projecting into new client objects, instead of returning the entities, means no
        	// navigation property is ever filled. An Include() on the result has nothing to load.
        	// Because the query stays an IQueryable, the client's filters, sorting and paging
        	// still run in the database. HasSideEffects = true makes the query be sent by POST,
        	// and there is no JSON variant for this type.
        	return this.ObjectContext.LOJA_VENDA_DADOS_CARTAO
                .Select(entity0 => new LojaVendaDadosCartao()
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    DataExpiracaoCartao = entity0.DATA_EXPIRACAO_CARTAO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                    NumeroFinalCartao = entity0.NUMERO_FINAL_CARTAO,
                    NumeroInicialCartao = entity0.NUMERO_INICIAL_CARTAO,
                    Parcela = entity0.PARCELA,
                    Terminal = entity0.TERMINAL,
                    TitularCartao = entity0.TITULAR_CARTAO
                });
        }

    	/// <summary>
    	/// Cria uma consulta IQueryable de LojaVendaParcelasMfe cujo resultado não vai incluir propriedades de associação. 
    	/// Uso de propriedades de associação requer o uso de Include().
    	/// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasMfeQueryCustomAuthorization]
        public IQueryable<LojaVendaParcelasMfe> GetJsonLojaVendaParcelasMfeNoAssociations()
		{
			// The only difference from GetLojaVendaParcelasMfeNoAssociations is HasSideEffects =
			// false, which allows this query over HTTP GET for JSON clients. The projection is
			// shared, so a field added there shows up here too.
			return GetLojaVendaParcelasMfeNoAssociations();
		}

    	/// <summary>
    	/// Cria uma consulta IQueryable de LojaVendaParcelasMfe cujo resultado não vai incluir propriedades de associação. 
    	/// Uso de propriedades de associação requer o uso de Include().
    	/// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasMfeQueryCustomAuthorization]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeNoAssociations()
		{
        	// Each column is copied by name, so a column added to LOJA_VENDA_PARCELAS_MFE stays
        	// hidden from clients until it is mapped here. The query is not filtered, so any
        	// restriction comes from the caller's query or from the authorization attribute.
        	return this.ObjectContext.LOJA_VENDA_PARCELAS_MFE
                .Select(entity0 => new LojaVendaParcelasMfe()
                {
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    Cstat = entity0.CSTAT,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    IdFila = entity0.ID_FILA,
                    IdPagamento = entity0.ID_PAGAMENTO,
                    IdPagamentoFinal = entity0.ID_PAGAMENTO_FINAL,
                    IdReferenciaClient = entity0.ID_REFERENCIA_CLIENT,
                    IdReferenciaClientInicial = entity0.ID_REFERENCIA_CLIENT_INICIAL,
                    IndicaCartaoConciliado = entity0.INDICA_CARTAO_CONCILIADO,
                    LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                    Parcela = entity0.PARCELA,
                    Pendente = entity0.PENDENTE,
                    Retorno = entity0.RETORNO,
                    Terminal = entity0.TERMINAL
                });
        }
    	/// <summary>
    	/// Cria uma consulta IQueryable de LojaVenda cujo resultado não vai incluir propriedades de associação. 
    	/// Uso de propriedades de associação requer o uso de Include().
    	/// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorization]
        public IQueryable<LojaVenda> GetJsonLojaVendaNoAssociations()
		{
			// The only difference from GetLojaVendaNoAssociations is HasSideEffects = false, which
			// in RIA Services allows the query over HTTP GET. That lets JSON clients call it with
			// a URL. The rows and authorization are the same as the base query.
			return GetLojaVendaNoAssociations();
		}

	}
}
