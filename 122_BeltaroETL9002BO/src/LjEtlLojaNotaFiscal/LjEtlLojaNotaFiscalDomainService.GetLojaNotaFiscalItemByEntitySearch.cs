/*
 * Serves a query that takes a serialized list of search filters and turns it into a parameterized
 * Entity SQL where-clause. It applies that clause to the LOJA_NOTA_FISCAL_ITEM rows and projects
 * each row into a LojaNotaFiscalItem that carries its matching LojaNotaFiscalImposto rows.
 * Deserializing the filters, rewriting them and building the clause are handed to Beltaro.Tools
 * and ObjectContextExtensions, called in a fixed order. Nothing runs against the database here.
 * The filter, the projection and the nested tax subquery become one deferred query that runs when
 * the caller enumerates the returned IQueryable.
 */
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using System.Data.Objects;
using BeltaroTools = Beltaro.Tools;
using System.Collections.Generic;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal 
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaNotaFiscalDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// In RIA Services, HasSideEffects makes the client send this query by POST instead of GET,
        /// so the serialized filter string goes in the request body rather than the URL. A null or
        /// empty string gives an empty filter list, which ends up as the predicate "true" and
        /// returns every item row.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaNotaFiscalItemQueryCustomAuthorization]
        public IQueryable<LojaNotaFiscalItem> GetLojaNotaFiscalItemByEntitySearch(string serializedEntitySearch)
        {
            /*Filtros associados ao Nfe*/
            List<BeltaroTools.EntitySearch> search = (BeltaroTools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new List<BeltaroTools.EntitySearch>() : BeltaroTools.SerializationManager<List<BeltaroTools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is filled by reference in GetEntityQueryExpression; after that it
            // holds the Entity SQL predicate text that is later passed to Where.
            string wherePadrao = string.Empty;
            // Collects the ObjectParameter values that the built clause refers to by name, so
            // filter values stay out of the predicate text; it is filled during clause building
            // and then passed as an array to Where.
            List<System.Data.Objects.ObjectParameter> parts = new List<System.Data.Objects.ObjectParameter>();
            // The filters are rewritten against the LojaNotaFiscalItem type before the clause is
            // built; only this rewritten list, not the deserialized search, is used from here on.
            List<BeltaroTools.EntitySearch> newSearch = BeltaroTools.EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LojaNotaFiscalItem), true);

            // The alias "it" is the default name Entity SQL gives the current row of an
            // ObjectQuery, so the generated field references resolve against each
            // LOJA_NOTA_FISCAL_ITEM row when the clause is applied.
            ObjectContextExtensions.GetEntityQueryExpression(newSearch, ref wherePadrao, parts, "", "it", 0);
            // With no filters the clause stays empty, and ObjectQuery.Where rejects an empty
            // predicate; the literal true keeps the query valid and matches all rows.
            if (BeltaroTools.ObjectExtension.IsNullOrEmpty(wherePadrao))
                wherePadrao = "true";

            // The string predicate and its parameters are applied by the Entity Framework as
            // server-side Entity SQL, and the result is still a query over the raw entity, not yet
            // materialized.
            IQueryable<LOJA_NOTA_FISCAL_ITEM> result = this.ObjectContext.LOJA_NOTA_FISCAL_ITEM.Where(wherePadrao, parts.ToArray());

            // CRIA O OBJECT RESULT
            var resultado = (from entity0 in result
                             select new LojaNotaFiscalItem()
                                        {
                                            // Each column is copied one to one into the DTO. The
                                            // tax list below is a correlated subquery keyed on
                                            // five fields: CODIGO_FILIAL, NF_NUMERO, SERIE_NF,
                                            // ITEM_IMPRESSAO and SUB_ITEM_TAMANHO. For example, an
                                            // item with NF_NUMERO 100, SERIE_NF 1, ITEM_IMPRESSAO
                                            // 2 and SUB_ITEM_TAMANHO 1 in a given branch gets only
                                            // the tax rows that hold those same five values. An
                                            // item with no matching tax rows gets an empty list.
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
                                            ValorRateioSeguro = entity0.VALOR_RATEIO_SEGURO,
                                            LojaNotaFiscalImpostoList = this.ObjectContext.LOJA_NOTA_FISCAL_IMPOSTO
                                                    .Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.NF_NUMERO == entity0.NF_NUMERO
                                                                   && entity1.SERIE_NF == entity0.SERIE_NF && entity1.ITEM_IMPRESSAO == entity0.ITEM_IMPRESSAO
                                                                   && entity1.SUB_ITEM_TAMANHO == entity0.SUB_ITEM_TAMANHO)
                                                    .Select(entity1 => new LojaNotaFiscalImposto()
                                                                                                {
                                                                                                    AgregaAposDesconto = entity1.AGREGA_APOS_DESCONTO,
                                                                                                    AgregaAposEncargo = entity1.AGREGA_APOS_ENCARGO,
                                                                                                    AliqRegular = entity1.ALIQ_REGULAR,
                                                                                                    BaseImposto = entity1.BASE_IMPOSTO,
                                                                                                    BaseRegular = entity1.BASE_REGULAR,
                                                                                                    CodigoFilial = entity1.CODIGO_FILIAL,
                                                                                                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                                                                                                    IdImposto = entity1.ID_IMPOSTO,
                                                                                                    Incidencia = entity1.INCIDENCIA,
                                                                                                    ItemImpressao = entity1.ITEM_IMPRESSAO,
                                                                                                    NfNumero = entity1.NF_NUMERO,
                                                                                                    SerieNf = entity1.SERIE_NF,
                                                                                                    SubItemTamanho = entity1.SUB_ITEM_TAMANHO,
                                                                                                    TaxaImposto = entity1.TAXA_IMPOSTO,
                                                                                                    ValorImposto = entity1.VALOR_IMPOSTO,
                                                                                                    ValorRegular = entity1.VALOR_REGULAR
                                                                                                })
                                        });
            // The query is returned without being run, so any paging, sorting or filtering the
            // caller composes on top is folded into the same database query along with the nested
            // tax subquery.
            return resultado;        
        }
    }
}
