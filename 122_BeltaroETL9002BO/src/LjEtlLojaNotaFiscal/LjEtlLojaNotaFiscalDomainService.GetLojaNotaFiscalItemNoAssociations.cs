/*
 * Exposes two read-only entity queries on the domain service, each returning flat objects with no
 * navigation associations. Invoice item rows come from the object context and are copied field by
 * field into LojaNotaFiscalItem objects. The tax query uses another query method of the same
 * partial class under a second name. Both methods return an IQueryable, so callers can add
 * filters, sorting or paging before the store query runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;



namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	#region DomainService
	public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		#region Query

		/// <summary>
		/// HasSideEffects = true tells RIA Services clients to invoke this query with HTTP POST
		/// instead of GET.
		/// </summary>
		[global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [LojaNotaFiscalItemQueryCustomAuthorization()]
        public IQueryable<LojaNotaFiscalItem> GetLojaNotaFiscalItemNoAssociations()
        {
            // The Select does not run here. It stays part of the returned IQueryable, so any
            // filtering, sorting or paging the caller adds becomes one store query that fetches
            // only the listed columns. The Nullable casts make the columns they wrap nullable, so
            // each value can be assigned to its target property.
            return this.ObjectContext.LOJA_NOTA_FISCAL_ITEM.Select(entity0 => new LojaNotaFiscalItem
            {
                Cclasstrib = entity0.CCLASSTRIB,
                ClassifFiscal = entity0.CLASSIF_FISCAL,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
                CodigoItem = entity0.CODIGO_ITEM,
                ContaContabil = entity0.CONTA_CONTABIL,
                CstIbsCbs = entity0.CST_IBS_CBS,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescontoItem = (Nullable<decimal>)entity0.DESCONTO_ITEM,
                DescricaoItem = entity0.DESCRICAO_ITEM,
                IdCestNcm = entity0.ID_CEST_NCM,
                IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
                IndicadorCfop = entity0.INDICADOR_CFOP,
                ItemImpressao = entity0.ITEM_IMPRESSAO,
                ItemNfe = (Nullable<short>)entity0.ITEM_NFE,
                NaoSomaValor = entity0.NAO_SOMA_VALOR,
                NfNumero = entity0.NF_NUMERO,
                ObsItem = entity0.OBS_ITEM,
                OrigemItem = entity0.ORIGEM_ITEM,
                Peso = (Nullable<decimal>)entity0.PESO,
                PorcentagemItemRateio = (Nullable<decimal>)entity0.PORCENTAGEM_ITEM_RATEIO,
                PrecoUnitario = (Nullable<decimal>)entity0.PRECO_UNITARIO,
                QtdeItem = (Nullable<decimal>)entity0.QTDE_ITEM,
                Referencia = entity0.REFERENCIA,
                ReferenciaItem = entity0.REFERENCIA_ITEM,
                ReferenciaPedido = entity0.REFERENCIA_PEDIDO,
                SerieNf = entity0.SERIE_NF,
                SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                TributIcms = entity0.TRIBUT_ICMS,
                TributOrigem = entity0.TRIBUT_ORIGEM,
                Unidade = entity0.UNIDADE,
                ValorDescontos = entity0.VALOR_DESCONTOS,
                ValorEncargos = entity0.VALOR_ENCARGOS,
                ValorItem = (Nullable<decimal>)entity0.VALOR_ITEM,
                ValorRateioFrete = (Nullable<decimal>)entity0.VALOR_RATEIO_FRETE,
                ValorRateioSeguro = (Nullable<decimal>)entity0.VALOR_RATEIO_SEGURO
            });
        }

        /// <summary>
        /// This query is marked side-effect free, unlike the item query, so clients may call it
        /// with HTTP GET.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [LojaNotaFiscalImpostoQueryCustomAuthorization()]
        public IQueryable<LojaNotaFiscalImposto> GetJsonLojaNotaFiscalImpostoNoAssociations()
        {
            // Returns the delegated query object unchanged, so anything the caller composes
            // applies directly to it.
            return this.GetLojaNotaFiscalImpostoNoAssociations();
        }
		#endregion

        
	}
	#endregion
}
