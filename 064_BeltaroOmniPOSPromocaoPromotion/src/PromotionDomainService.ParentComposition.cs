using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// The parent-composition searches the report data source (073) calls: each reads the child's
    /// table with the search's fields written as data keys and the parent's keys read through the
    /// child's relation to it, as GetPrmPromocaoFiltroOperacaoVendaParentCompositionByEntitySearchNoAssociations
    /// does, and projects the child's columns as its own search does.
    /// </summary>
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Entity SQL filter of a serialized search and a JSON search on a parent composition.
        /// </summary>
        private string GetParentCompositionFilter(string serializedEntitySearch, string jEntitySearch, string parentEdmEntityName, string childEdmEntityName, string relationName, System.Type compositionType, List<ObjectParameter> parameters)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            EntitySearch.ReplaceParentCompositionDataKey(entitySearch, parentEdmEntityName, childEdmEntityName, relationName, compositionType).GetEntityQueryExpression(ref filter, parameters, string.Empty, "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!jFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            return filter.IsNullOrEmpty() ? "true" : filter;
        }

        [Ignore]
        public IQueryable<PrmPromocaoTipoOfertaParentComposition> GetPrmPromocaoTipoOfertaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetParentCompositionFilter(serializedEntitySearch, jEntitySearch, "PRM_PROMOCAO", "PRM_PROMOCAO_TIPO_OFERTA", "PRM_PROMOCAO", typeof(PrmPromocaoTipoOfertaParentComposition), parameters);
            return from it in DbContext.PRM_PROMOCAO_TIPO_OFERTA.Where(filter, parameters.ToArray())
                   select new PrmPromocaoTipoOfertaParentComposition
                   {
                       DescBeneficioPromocao = it.DESC_BENEFICIO_PROMOCAO,
                       DescRegraPromocao = it.DESC_REGRA_PROMOCAO,
                       DescTipoOferta = it.PRM_TIPO_OFERTA.DESC_TIPO_OFERTA,
                       FatorPontuacaoComissao = it.FATOR_PONTUACAO_COMISSAO,
                       IdPrmPromocaoTipoOferta = it.ID_PRM_PROMOCAO_TIPO_OFERTA,
                       IdPromocao = it.ID_PROMOCAO,
                       IdTipoOferta = it.ID_TIPO_OFERTA,
                       IndicaMultipla = it.INDICA_MULTIPLA,
                       LxTipoOferta = it.PRM_TIPO_OFERTA.LX_TIPO_OFERTA,
                       MsgParaClienteInternet = it.MSG_PARA_CLIENTE_INTERNET,
                       MsgParaOperador = it.MSG_PARA_OPERADOR,
                       PorcentagemDesconto = it.PORCENTAGEM_DESCONTO,
                       QtdeBrindeCupom = it.QTDE_BRINDE_CUPOM,
                       QtdeMinima = it.QTDE_MINIMA,
                       QtdePecasMaximoCliente = it.QTDE_PECAS_MAXIMO_CLIENTE,
                       SolicitaConfirmacaoOperador = it.SOLICITA_CONFIRMACAO_OPERADOR,
                       TextoComprovante = it.TEXTO_COMPROVANTE,
                       TextoComprovanteOffline = it.TEXTO_COMPROVANTE_OFFLINE,
                       TextoConfirmacaoOperador = it.TEXTO_CONFIRMACAO_OPERADOR,
                       ValorDesconto = it.VALOR_DESCONTO,
                       ValorMinimo = it.VALOR_MINIMO,
                       ValorOfertaPrevisto = it.VALOR_OFERTA_PREVISTO,
                       ValorPontuacaoComissao = it.VALOR_PONTUACAO_COMISSAO
                   };
        }

        [Ignore]
        public IQueryable<PrmPromocaoTagParentComposition> GetPrmPromocaoTagParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetParentCompositionFilter(serializedEntitySearch, jEntitySearch, "PRM_PROMOCAO", "PRM_PROMOCAO_TAG", "PRM_PROMOCAO", typeof(PrmPromocaoTagParentComposition), parameters);
            return from it in DbContext.PRM_PROMOCAO_TAG.Where(filter, parameters.ToArray())
                   select new PrmPromocaoTagParentComposition
                   {
                       CodigoTag = it.CODIGO_TAG,
                       DescTag = it.DESC_TAG,
                       IdPromocao = it.PRM_PROMOCAO.ID_PROMOCAO,
                       IdPromocaoTag = it.ID_PROMOCAO_TAG,
                       IdVeiculoAcao = it.ID_VEICULO_ACAO
                   };
        }

        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiroParentComposition> GetPrmPromocaoBrindeTerceiroParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetParentCompositionFilter(serializedEntitySearch, jEntitySearch, "PRM_PROMOCAO_TIPO_OFERTA", "PRM_PROMOCAO_BRINDE_TERCEIRO", "PRM_PROMOCAO_TIPO_OFERTA", typeof(PrmPromocaoBrindeTerceiroParentComposition), parameters);
            return from it in DbContext.PRM_PROMOCAO_BRINDE_TERCEIRO.Where(filter, parameters.ToArray())
                   select new PrmPromocaoBrindeTerceiroParentComposition
                   {
                       CodBrindeParceiro = it.COD_BRINDE_PARCEIRO,
                       DescBrindeParceiro = it.DESC_BRINDE_PARCEIRO,
                       IdParceiroEnvio = it.ID_PARCEIRO_ENVIO,
                       IdPrmPromocaoTipoOferta = it.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA,
                       IdPromocaoBrindeTerceiro = it.ID_PROMOCAO_BRINDE_TERCEIRO,
                       QtdePecas = it.QTDE_PECAS,
                       ValorCustoOferta = it.VALOR_CUSTO_OFERTA
                   };
        }

        [Ignore]
        public IQueryable<PrmPromocaoArtigoBrindeParentComposition> GetPrmPromocaoArtigoBrindeParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetParentCompositionFilter(serializedEntitySearch, jEntitySearch, "PRM_PROMOCAO_TIPO_OFERTA", "PRM_PROMOCAO_ARTIGO_BRINDE", "PRM_PROMOCAO_TIPO_OFERTA", typeof(PrmPromocaoArtigoBrindeParentComposition), parameters);
            return from it in DbContext.PRM_PROMOCAO_ARTIGO_BRINDE.Where(filter, parameters.ToArray())
                   select new PrmPromocaoArtigoBrindeParentComposition
                   {
                       IdArtigo = it.ID_ARTIGO,
                       IdAtributo = it.ID_ATRIBUTO_01,
                       IdPrmPromocaoTipoOferta = it.ID_PRM_PROMOCAO_TIPO_OFERTA,
                       IdPromocaoArtigoBrinde = it.ID_PROMOCAO_ARTIGO_BRINDE,
                       IdSku = it.ID_SKU,
                       QtdePecas = it.QTDE_PECAS,
                       IndicaOfertaSku = false
                   };
        }
            [Ignore]
        public IQueryable<PrmPromocaoFiltroTipoPgtoParentComposition> GetPrmPromocaoFiltroTipoPgtoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetParentCompositionFilter(serializedEntitySearch, jEntitySearch, "PRM_PROMOCAO", "PRM_PROMOCAO_FILTRO_TIPO_PGTO", "PRM_PROMOCAO", typeof(PrmPromocaoFiltroTipoPgtoParentComposition), parameters);
            return from it in DbContext.PRM_PROMOCAO_FILTRO_TIPO_PGTO.Where(filter, parameters.ToArray())
                   select new PrmPromocaoFiltroTipoPgtoParentComposition
                   {
                       BinCartao = it.BIN_CARTAO,
                       IdPromocao = it.ID_PROMOCAO,
                       IdPromocaoTipoPgto = it.ID_PROMOCAO_TIPO_PGTO,
                       LxIdTipoPgto = it.LX_ID_TIPO_PGTO
                   };
        }

        [Ignore]
        public IQueryable<PrmPromocaoHorarioParentComposition> GetPrmPromocaoHorarioParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetParentCompositionFilter(serializedEntitySearch, jEntitySearch, "PRM_PROMOCAO", "PRM_PROMOCAO_HORARIO", "PRM_PROMOCAO", typeof(PrmPromocaoHorarioParentComposition), parameters);
            return from it in DbContext.PRM_PROMOCAO_HORARIO.Where(filter, parameters.ToArray())
                   select new PrmPromocaoHorarioParentComposition
                   {
                       DiaPromocao = it.DIA_PROMOCAO,
                       HoraFim = it.HORA_FIM,
                       HoraInicio = it.HORA_INICIO,
                       IdPromocao = it.PRM_PROMOCAO.ID_PROMOCAO,
                       IdPromocaoHorario = it.ID_PROMOCAO_HORARIO
                   };
        }

        [Ignore]
        public IQueryable<PrmPromocaoFiltroProdutoParentComposition> GetPrmPromocaoFiltroProdutoParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetParentCompositionFilter(serializedEntitySearch, jEntitySearch, "PRM_PROMOCAO", "PRM_PROMOCAO_FILTRO_PRODUTO", "PRM_PROMOCAO", typeof(PrmPromocaoFiltroProdutoParentComposition), parameters);
            return from it in DbContext.PRM_PROMOCAO_FILTRO_PRODUTO.Where(filter, parameters.ToArray())
                   select new PrmPromocaoFiltroProdutoParentComposition
                   {
                       IdArtigo = it.ID_ARTIGO,
                       IdAtributo = it.ID_ATRIBUTO_01,
                       IdPromocao = it.ID_PROMOCAO,
                       IdPromocaoFiltroProduto = it.ID_PROMOCAO_FILTRO_PRODUTO,
                       IdSku = it.ID_SKU,
                       IndicaExclusao = it.INDICA_EXCLUSAO,
                       LxOperador = it.LX_OPERADOR,
                       OrdemFiltro = it.ORDEM_FILTRO,
                       QtdePecas = it.QTDE_PECAS
                   };
        }

        [Ignore]
        public IQueryable<PrmPromocaoEscalaValoresParentComposition> GetPrmPromocaoEscalaValoresParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetParentCompositionFilter(serializedEntitySearch, jEntitySearch, "PRM_PROMOCAO_TIPO_OFERTA", "PRM_PROMOCAO_ESCALA_VALORES", "PRM_PROMOCAO_TIPO_OFERTA", typeof(PrmPromocaoEscalaValoresParentComposition), parameters);
            return from it in DbContext.PRM_PROMOCAO_ESCALA_VALORES.Where(filter, parameters.ToArray())
                   select new PrmPromocaoEscalaValoresParentComposition
                   {
                       FatorPontuacaoComissao = it.FATOR_PONTUACAO_COMISSAO,
                       IdPrmPromocaoTipoOferta = it.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA,
                       IdPromocaoEscala = it.ID_PROMOCAO_ESCALA,
                       PorcentagemDesconto = it.PORCENTAGEM_DESCONTO,
                       QtdeBrindeCupom = it.QTDE_BRINDE_CUPOM,
                       QtdeMinima = it.QTDE_MINIMA,
                       ValorDesconto = it.VALOR_DESCONTO,
                       ValorMinimo = it.VALOR_MINIMO,
                       ValorPontuacaoComissao = it.VALOR_PONTUACAO_COMISSAO
                   };
        }
    }
}
