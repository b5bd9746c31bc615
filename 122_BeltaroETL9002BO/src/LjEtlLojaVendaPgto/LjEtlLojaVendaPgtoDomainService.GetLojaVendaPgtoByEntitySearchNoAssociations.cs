/*
 * Searches payment records of store sales with criteria sent as a serialized EntitySearch list,
 * for a RIA domain service query. The criteria are deserialized, reference fields are rewritten to
 * filter keys, and the result becomes an Entity SQL predicate with parameters over the alias "it".
 * That predicate filters LOJA_VENDA_PGTO, which is also limited to finalized sales, ordered by
 * transfer date and projected into LojaVendaPgto objects that carry a replication key and table
 * name. The business filter and the OnSearching hook then receive the query by reference and may
 * replace it, along with the original criteria. A second query exposes the installment search
 * under another operation name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LjEtlLojaVendaPgtoDomainService
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query by POST instead of GET,
        /// so a long serialized criteria string stays out of the URL. When the string is null or
        /// empty, no criteria are applied.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaPgtoQueryCustomAuthorization]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgtoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            //Recuperar os EntitySearch serializados:
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty()
                                    ? new List<EntitySearch>()
                                    : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                            
            //Gerar as expressões passando parâmetros:
            var filterExpression            = "";
            // GetEntityQueryExpression appends the predicate text to filterExpression and adds the
            // matching ObjectParameter entries to this list. The placeholder names in the text
            // must match these parameters, because both are passed together to Where below. Note
            // that the converted list feeds the expression, while the later filter and hook
            // receive the unconverted entitySearchs.
            var filterExpressionParemeters  = new List<ObjectParameter>();

            //Alterando os campos tipo Reference para FilterDataKey
            var entitySearchsFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaVendaPgto), true);

            //Gerando expressões
            entitySearchsFilterDataKey.GetEntityQueryExpression(
                ref filterExpression
                , filterExpressionParemeters
                , string.Empty
                , "it");

            //Caso o FilterExpression venha nulo, JOGUE o "True", se não, o IQuery vai dar erro.
            if (filterExpression.IsNullOrEmpty())
            {
                // A string predicate passed to ObjectQuery.Where must not be empty, so "true"
                // stands in when there are no criteria. In that case every finalized sale is
                // returned.
                filterExpression = "true";
            }

            //Pega os parâmetros da query e aplica no ObjectParameter
            var objectParam = filterExpressionParemeters.ToArray();

            //Cria o objeto que será manipulado:
            IQueryable<LOJA_VENDA_PGTO> iQueryableEntity =
                ObjectContext.LOJA_VENDA_PGTO
                    .Where(filterExpression, objectParam)
                    .OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                    .Where(entity0 => entity0.VENDA_FINALIZADA)
                        ;

            //Convertendo o iQueryableEntity de EDM para Business:
            IQueryable<LojaVendaPgto> iQueryableLjLojaVendaPgto =
                iQueryableEntity.Select(
                    entity0 => new LojaVendaPgto
                        {
                            CaixaVendedorFk = entity0.CAIXA_VENDEDOR_FK,
                            CanceladoFiscal = (short?) entity0.CANCELADO_FISCAL,
                            CodFormaPgto = entity0.COD_FORMA_PGTO,
                            CodigoFilial = entity0.CODIGO_FILIAL,
                            Data = entity0.DATA,
                            DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                            DescontoPgto = (decimal?) entity0.DESCONTO_PGTO,
                            DescontoPgtoCanc = entity0.DESCONTO_PGTO_CANC,
                            Digitacao = (DateTime?) entity0.DIGITACAO,
                            Fator = (decimal?) entity0.FATOR,
                            GuidVendaSat = (Guid?) entity0.GUID_VENDA_SAT,
                            IdDocumentoEcfTrocaFk = (int?) entity0.ID_DOCUMENTO_ECF_TROCA_FK,
                            IdDocumentoEcfValeFk = (int?) entity0.ID_DOCUMENTO_ECF_VALE_FK,
                            IdEquipamento = entity0.ID_EQUIPAMENTO,
                            LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                            NumeroCcf = (int?) entity0.NUMERO_CCF,
                            NumeroCupomFiscal = entity0.NUMERO_CUPOM_FISCAL,
                            NumeroFiscalCancelamento = entity0.NUMERO_FISCAL_CANCELAMENTO_FK,
                            NumeroFiscalIpi = entity0.NUMERO_FISCAL_IPI,
                            NumeroFiscalTroca = entity0.NUMERO_FISCAL_TROCA_FK,
                            NumeroFiscalVenda = entity0.NUMERO_FISCAL_VENDA_FK,
                            NumeroFiscalVinculada = entity0.NUMERO_FISCAL_VINCULADA,
                            NumeroNfOrdem = entity0.NUMERO_NF_ORDEM,
                            PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                            SerieNfCancelamento = entity0.SERIE_NF_CANCELAMENTO_FK,
                            SerieNfEntrada = entity0.SERIE_NF_ENTRADA_FK,
                            SerieNfIpi = entity0.SERIE_NF_IPI,
                            SerieNfOrdem = entity0.SERIE_NF_ORDEM,
                            SerieNfSaida = entity0.SERIE_NF_SAIDA_FK,
                            SerieNfVinculada = entity0.SERIE_NF_VINCULADA,
                            Terminal = entity0.TERMINAL,
                            TotalVenda = (decimal?)entity0.TOTAL_VENDA,
                            ValorCancelado = (decimal?) entity0.VALOR_CANCELADO,
                            VendaFinalizada = (bool) entity0.VENDA_FINALIZADA,
                            FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}" + "LANCAMENTO_CAIXA=" + entity0.LANCAMENTO_CAIXA + "{#}" + "TERMINAL=" + entity0.TERMINAL,
                            TabelaRep = @"LOJA_VENDA_PGTO"
                        }                        
                        );

            ////Aplicando os filtros padrões nos parâmetros selecionados.
            SetLojaVendaPgtoBusinessFilter(ref iQueryableLjLojaVendaPgto, entitySearchs);

            ////Executando evento na extensão da classe parcial:
            LojaVendaPgto.OnSearching(ref iQueryableLjLojaVendaPgto, true, entitySearchs);

            // Each projected item carries FiltroRep, which joins three key fields with "{#}". For
            // branch 01, cash entry 123 and terminal 2 it reads
            // "CODIGO_FILIAL=01{#}LANCAMENTO_CAIXA=123{#}TERMINAL=2". TabelaRep is fixed to
            // LOJA_VENDA_PGTO.
            return (iQueryableLjLojaVendaPgto);
        }

        /// <summary>
        /// Unlike the query above, HasSideEffects = false lets clients issue this query by GET.
        /// Access is governed by the installment authorization attribute.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasQueryCustomAuthorization]
        public IQueryable<LojaVendaParcelas> GetJsonLojaVendaParcelasByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the same serialized criteria unchanged and returns that query as is. Only
            // the operation name and its attributes differ.
            return GetLojaVendaParcelasByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
