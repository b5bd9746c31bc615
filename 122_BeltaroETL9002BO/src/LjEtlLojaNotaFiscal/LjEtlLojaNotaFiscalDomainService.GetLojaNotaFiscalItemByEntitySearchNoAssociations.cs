/*
 * Exposes filtered, read-only queries over fiscal-note item and tax rows to RIA Services clients.
 * The item query turns a serialized list of EntitySearch filters into an Entity SQL where clause
 * with ObjectParameters, applies it to LOJA_NOTA_FISCAL_ITEM, and projects each row into a
 * LojaNotaFiscalItem. The tax query passes its argument straight to another query method of this
 * partial class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.POS9502.EDM;
using Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [LjEtlLojaNotaFiscalDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaNotaFiscalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query by POST, so a long serialized
        /// filter string does not have to fit in a URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaNotaFiscalItemQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscalItem> GetLojaNotaFiscalItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty argument becomes an empty filter list rather than being
            // deserialized.
            List<EntitySearch> entitySearches = ((serializedEntitySearch).IsNullOrEmpty()
                ? new System.Collections.Generic.List<EntitySearch>()
                : (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)));

            // The builder below appends to this string by ref and adds matching ObjectParameters
            // to the list, so both start empty.
            string whereClauseEntity = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            
            // The list returned here, not the raw deserialized one, feeds the where-clause
            // builder, and it is resolved against the LojaNotaFiscalItem type.
            List<EntitySearch> entitySearchListField = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscalItem), true);
            
            // "it" is the default alias that ObjectQuery.Where uses for the current row in Entity
            // SQL, so the built clause must refer to columns through it.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListField, ref whereClauseEntity, parameters, string.Empty, "it", 0);
            // If the builder wrote no clause, "true" keeps the Entity SQL Where call valid and
            // matches every row.
            if (whereClauseEntity.IsNullOrEmpty())
            {
                whereClauseEntity = "true";
            }
            
            // Parameter values travel separately from the clause text, as ObjectParameters.
            ObjectQuery<Beltaro.POS9502.EDM.LOJA_NOTA_FISCAL_ITEM> query = this.ObjectContext.LOJA_NOTA_FISCAL_ITEM.Where(whereClauseEntity, parameters.ToArray());
            
            // An expression tree rather than a delegate, so Entity Framework translates the
            // projection into the SQL select and reads only these columns.
            Expression<Func<Beltaro.POS9502.EDM.LOJA_NOTA_FISCAL_ITEM, Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscalItem>> expression = entity0 => new Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscalItem() 
            { 
                Cclasstrib = entity0.CCLASSTRIB,
                ClassifFiscal = entity0.CLASSIF_FISCAL,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
                CodigoItem = entity0.CODIGO_ITEM,
                ContaContabil = entity0.CONTA_CONTABIL,
                CstIbsCbs = entity0.CST_IBS_CBS,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescontoItem = entity0.DESCONTO_ITEM,
                DescricaoItem = entity0.DESCRICAO_ITEM,
                IdCestNcm = entity0.ID_CEST_NCM,
                IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
                IndicadorCfop = entity0.INDICADOR_CFOP,
                ItemImpressao = entity0.ITEM_IMPRESSAO,
                ItemNfe = entity0.ITEM_NFE,
                NaoSomaValor = entity0.NAO_SOMA_VALOR,
                NfNumero = entity0.NF_NUMERO,
                ObsItem = entity0.OBS_ITEM,
                OrigemItem = entity0.ORIGEM_ITEM,
                Peso = entity0.PESO,
                PorcentagemItemRateio = entity0.PORCENTAGEM_ITEM_RATEIO,
                PrecoUnitario = entity0.PRECO_UNITARIO,
                QtdeItem = entity0.QTDE_ITEM,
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
                ValorItem = entity0.VALOR_ITEM,
                ValorRateioFrete = entity0.VALOR_RATEIO_FRETE,
                ValorRateioSeguro = entity0.VALOR_RATEIO_SEGURO
            };
            
            // Nothing runs yet; the query executes when RIA Services enumerates it, after any
            // paging or sorting the client adds.
            IQueryable<LojaNotaFiscalItem> output = query.Select(expression);
            return output;
        }
        /// <summary>
        /// HasSideEffects = false allows this query to be sent by GET, unlike the item query above.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaNotaFiscalImpostoQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.LojaNotaFiscalImposto> GetJsonLojaNotaFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Returns the other method's query unchanged, so this wrapper adds only its own Query
            // and authorization attributes.
            return GetLojaNotaFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
