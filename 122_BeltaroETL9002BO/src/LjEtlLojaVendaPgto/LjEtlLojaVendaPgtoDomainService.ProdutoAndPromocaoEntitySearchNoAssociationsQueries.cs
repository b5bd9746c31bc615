/*
 * Turns a serialized list of EntitySearch criteria into an Entity SQL filter over the POS9502
 * object context and projects the matching sale rows into flat LojaVendaProduto and
 * LojaVendaPromocao objects, without loading related entities. Each search method deserializes the
 * criteria, rewrites them with ReplaceFieldToFilterDataKey for the target type, builds the clause
 * text plus its ObjectParameter list, and uses "true" when no clause results. The Json-prefixed
 * methods are side-effect-free entry points that hand their argument unchanged to the matching
 * search method. Results are deferred IQueryable values, so the database is queried only when the
 * caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Data.Objects;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
    {
        /// <summary>
        /// With HasSideEffects set to true, WCF RIA Services clients send this query by POST, so
        /// the serialized search travels in the request body rather than the query string.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaProdutoQueryCustomAuthorization()]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Convert query to object query

            // A null or empty argument gives an empty criteria list, which yields an empty clause
            // and so, through the fallback below, every row of the table.
            List<EntitySearch> EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.String SelectionClauseResult = string.Empty;
            List<System.Data.Objects.ObjectParameter> ParameterCollection = new List<ObjectParameter>();

            // The criteria are rewritten against the LojaVendaProduto type, and only this
            // rewritten list is turned into the clause.
            List<EntitySearch> vEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(EntitySearch, typeof(LojaVendaProduto), true);
            // Writes the Entity SQL predicate into SelectionClauseResult by ref and appends its
            // parameters to ParameterCollection; "it" is the alias ObjectQuery.Where uses for the
            // current row, so the generated text must refer to columns as it.COLUMN.
            vEntitySearch.GetEntityQueryExpression(ref SelectionClauseResult, ParameterCollection, string.Empty, "it");

            // An empty predicate string is not a valid Entity SQL filter, so the no-criteria case
            // needs a literal condition.
            if (SelectionClauseResult.IsNullOrEmpty())
            {
                // "true" matches every row.
                SelectionClauseResult = "true";
            }

            // Each @name in the clause text must have an ObjectParameter of the same name in this
            // array, or the query fails when it runs.
            ObjectQuery<POS9502.EDM.LOJA_VENDA_PRODUTO> entityQuery = this.ObjectContext.LOJA_VENDA_PRODUTO.Where(SelectionClauseResult, ParameterCollection.ToArray());

            #endregion

            // The projection is part of the query, so only these columns are selected and no
            // navigation properties are loaded.
            IQueryable<LojaVendaProduto> queryResult = entityQuery.Select(entity0 => new LojaVendaProduto
            {
                Aliquota = entity0.ALIQUOTA,
                CodigoBarraFk = entity0.CODIGO_BARRA_FK,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProdutoFk = entity0.COR_PRODUTO_FK,
                Custo = entity0.CUSTO,
                DataEntrega = entity0.DATA_ENTREGA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescontoItem = entity0.DESCONTO_ITEM,
                FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                FatorVendaLiq = entity0.FATOR_VENDA_LIQ,
                IdVendedor = entity0.ID_VENDEDOR,
                IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                Ipi = entity0.IPI,
                Item = entity0.ITEM,
                ItemExcluido = entity0.ITEM_EXCLUIDO,
                NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                ProdutoFk = entity0.PRODUTO_FK,
                Qtde = entity0.QTDE,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                Tamanho = entity0.TAMANHO,
                Ticket = entity0.TICKET,
                ValorTotal = entity0.VALOR_TOTAL,
            });

            return queryResult;
        }

        [Query(HasSideEffects = false)]
        [LojaVendaPromocaoQueryCustomAuthorization()]
        public IQueryable<LojaVendaPromocao> GetJsonLojaVendaPromocaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Runs the same filtering, projection and null-promotion check as the search method
            // below.
            return this.GetLojaVendaPromocaoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaVendaPromocaoQueryCustomAuthorization()]
        public IQueryable<LojaVendaPromocao> GetLojaVendaPromocaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Convert query to object query

            List<EntitySearch> EntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            System.String SelectionClauseResult = string.Empty;
            List<System.Data.Objects.ObjectParameter> ParameterCollection = new List<ObjectParameter>();

            List<EntitySearch> vEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(EntitySearch, typeof(LojaVendaPromocao), true);
            vEntitySearch.GetEntityQueryExpression(ref SelectionClauseResult, ParameterCollection, string.Empty, "it");

            if (SelectionClauseResult.IsNullOrEmpty())
            {
                SelectionClauseResult = "true";
            }

            // Same clause-building steps as the product query, but the criteria are rewritten
            // against LojaVendaPromocao.
            ObjectQuery<POS9502.EDM.LOJA_VENDA_PROMOCAO> entityQuery = this.ObjectContext.LOJA_VENDA_PROMOCAO.Where(SelectionClauseResult, ParameterCollection.ToArray());

            #endregion

            // Rows with a null ID_PROMOCAO are dropped after the dynamic filter, so even the
            // "true" fallback returns only rows tied to a promotion.
            IQueryable<LojaVendaPromocao> queryResult = entityQuery.Where(entity0 => (entity0.ID_PROMOCAO != null)).Select(entity0 => new LojaVendaPromocao
            {
                BaseCalculo = entity0.BASE_CALCULO,
                Campanha = entity0.CAMPANHA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescPromocao = entity0.DESC_PROMOCAO,
                IdBeneficio = entity0.ID_BENEFICIO,
                IdPromocao = entity0.ID_PROMOCAO,
                Item = entity0.ITEM,
                NsuTransacao = entity0.NSU_TRANSACAO,
                PrecoUnitario = entity0.PRECO_UNITARIO,
                Qtde = entity0.QTDE,
                Ticket = entity0.TICKET,
                TipoMotor = entity0.TIPO_MOTOR,
                ValorDesconto = entity0.VALOR_DESCONTO,
                VersaoMapa = entity0.VERSAO_MAPA,
            });

            return queryResult;
        }

        [Query(HasSideEffects = false)]
        [LojaVendaPromocaoCupomQueryCustomAuthorization()]
        public IQueryable<LojaVendaPromocaoCupom> GetJsonLojaVendaPromocaoCupomByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The argument is passed on untouched, so the filtering and projection are those of
            // GetLojaVendaPromocaoCupomByEntitySearchNoAssociations.
            return this.GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
