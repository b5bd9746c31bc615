/*
 * Builds paged, filtered queries over two promotion tables and projects each row into its client
 * type. Both methods take the same path. A serialized search list is deserialized, trimmed of
 * excluded filters and mapped to entity field names. It is then turned into an Entity SQL
 * condition with parameters, and an optional second expression is appended with And. The combined
 * predicate filters the table, rows are sorted by key, projected, and cut to one page. The
 * returned query is deferred, so nothing runs until the caller enumerates it.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using Beltaro.UXPromocao.BM;
using System.Data.Entity.Core.Objects;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a RIA Services domain
        /// operation.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPagedPrmPromocaoBrindeTerceiro(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string gives an empty filter list, so the query then returns every
            // row, still paged.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var condition = string.Empty;
            // One parameter list is shared by both condition builders, so parameters added by
            // either reach the final Where.
            var args = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var je = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoBrindeTerceiro), true);
            // Fills condition through ref and adds its parameters to args, using "it" as the row
            // alias in the generated text.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(je, ref condition, args, "", "it", 0);
            // The optional expression is built second, so its parameters go into the same list
            // after those of the search list. Its text is joined with And, or stands alone when
            // the first condition is empty.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jCondition = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, args);
                if (!jCondition.IsNullOrEmpty())
                    condition += (condition.IsNullOrEmpty() ? "" : " And ") + jCondition;
            }
            // With no filters at all the predicate becomes "true", which matches every row and
            // keeps the dynamic Where call valid.
            if (condition.IsNullOrEmpty()) condition = "true";

            // Sorting by the key before Skip gives a stable page order, which LINQ to Entities
            // needs for Skip. For example, skip 20 and take 10 return the 21st to 30th rows by ID.
            return DbContext.PRM_PROMOCAO_BRINDE_TERCEIRO.Where(condition, args.ToArray())
                   .OrderBy(x => x.ID_PROMOCAO_BRINDE_TERCEIRO)
                   .Select(x => new PrmPromocaoBrindeTerceiro()
                   {
                      CodBrindeParceiro = x.COD_BRINDE_PARCEIRO,
                       DescBrindeParceiro = x.DESC_BRINDE_PARCEIRO,
                       IdParceiroEnvio = x.ID_PARCEIRO_ENVIO,
                       IdPrmPromocaoTipoOferta = x.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA,
                       IdPromocaoBrindeTerceiro = x.ID_PROMOCAO_BRINDE_TERCEIRO,
                       QtdePecas = x.QTDE_PECAS,
                       ValorCustoOferta = x.VALOR_CUSTO_OFERTA
                   })
                .Skip(skip).Take(take);

        }


        /// <summary>
        /// Same pipeline as the gift query, applied to the value-scale table and its type.
        /// </summary>
        [Ignore()]
        public IQueryable<PrmPromocaoEscalaValores> GetPagedPrmPromocaoEscalaValores(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() :
                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var condition = string.Empty;
            var args = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var je = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrmPromocaoEscalaValores), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(je, ref condition, args, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jCondition = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, args);
                if (!jCondition.IsNullOrEmpty())
                    condition += (condition.IsNullOrEmpty() ? "" : " And ") + jCondition;
            }
            if (condition.IsNullOrEmpty()) condition = "true";

            // Rows are ordered by ID_PROMOCAO_ESCALA. The offer-type ID is read through the
            // navigation property, which the provider turns into a join in the generated SQL.
            return DbContext.PRM_PROMOCAO_ESCALA_VALORES.Where(condition, args.ToArray())
                   .OrderBy(x => x.ID_PROMOCAO_ESCALA)
                   .Select(x => new PrmPromocaoEscalaValores()
                   {
                       FatorPontuacaoComissao = x.FATOR_PONTUACAO_COMISSAO,
                       IdPrmPromocaoTipoOferta = x.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA,
                       IdPromocaoEscala = x.ID_PROMOCAO_ESCALA,
                       PorcentagemDesconto = x.PORCENTAGEM_DESCONTO,
                       QtdeBrindeCupom = x.QTDE_BRINDE_CUPOM,
                       QtdeMinima = x.QTDE_MINIMA,
                       ValorDesconto = x.VALOR_DESCONTO,
                       ValorMinimo = x.VALOR_MINIMO,
                       ValorPontuacaoComissao = x.VALOR_PONTUACAO_COMISSAO
                   })
                .Skip(skip).Take(take);

        }
    }
}
