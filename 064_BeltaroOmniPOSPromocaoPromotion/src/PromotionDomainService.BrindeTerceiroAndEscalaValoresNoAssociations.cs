/*
 * Builds two deferred queries that read promotion gift rows and value-scale rows from the data
 * context and turn them into flat PrmPromocaoBrindeTerceiro and PrmPromocaoEscalaValores objects.
 * Each query first pairs a row with its PRM_PROMOCAO_TIPO_OFERTA navigation, then copies the row's
 * columns and the related row's key into the result object, so callers get the offer type id
 * without loading any associations. Nothing runs until a caller enumerates or further composes the
 * returned IQueryable.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.UXPromocao.BM;
    using Beltaro.LinqExtensions;

    // Implements application logic using the ConectorPRM context.
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain service query
        /// operation.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroNoAssociations()
        {
            // The let clause carries the related offer type row along with each entity, so the
            // next projection can read its key within the same translated query.
            var query = from entity0 in DbContext.PRM_PROMOCAO_BRINDE_TERCEIRO
                        let entity0Al1 = entity0.PRM_PROMOCAO_TIPO_OFERTA
                        select new
                        {
                            entity0,
                            entity0Al1,
                        };
            var query1 = from temp in query
                         select new PrmPromocaoBrindeTerceiro
                         {
                             // Every property except IdPrmPromocaoTipoOferta is copied straight
                             // from a column of this table.
                             CodBrindeParceiro = temp.entity0.COD_BRINDE_PARCEIRO,
                             DescBrindeParceiro = temp.entity0.DESC_BRINDE_PARCEIRO,
                             IdParceiroEnvio = temp.entity0.ID_PARCEIRO_ENVIO,
                             IdPrmPromocaoTipoOferta = temp.entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA,
                             IdPromocaoBrindeTerceiro = temp.entity0.ID_PROMOCAO_BRINDE_TERCEIRO,
                             QtdePecas = temp.entity0.QTDE_PECAS,
                             ValorCustoOferta = temp.entity0.VALOR_CUSTO_OFERTA,
                         };
            // Returned without running, so filters, sorting or paging added by the caller become
            // part of the same query.
            return query1;
        }

        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresNoAssociations()
        {
            // Uses the same two-step shape as the gift query, applied to the value-scale table.
            var query = from entity0 in DbContext.PRM_PROMOCAO_ESCALA_VALORES
                        let entity0Al1 = entity0.PRM_PROMOCAO_TIPO_OFERTA
                        select new
                        {
                            entity0,
                            entity0Al1,
                        };
            var query1 = from temp in query
                         select new PrmPromocaoEscalaValores
                         {
                             FatorPontuacaoComissao = temp.entity0.FATOR_PONTUACAO_COMISSAO,
                             IdPrmPromocaoTipoOferta = temp.entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA,
                             IdPromocaoEscala = temp.entity0.ID_PROMOCAO_ESCALA,
                             PorcentagemDesconto = temp.entity0.PORCENTAGEM_DESCONTO,
                             QtdeBrindeCupom = temp.entity0.QTDE_BRINDE_CUPOM,
                             QtdeMinima = temp.entity0.QTDE_MINIMA,
                             ValorDesconto = temp.entity0.VALOR_DESCONTO,
                             ValorMinimo = temp.entity0.VALOR_MINIMO,
                             ValorPontuacaoComissao = temp.entity0.VALOR_PONTUACAO_COMISSAO,
                         };
            return query1;
        }
    }
}
