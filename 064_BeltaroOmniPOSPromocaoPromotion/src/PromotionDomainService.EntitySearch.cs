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
    /// The searches the service's other files call and do not hold: each table-backed one reads its
    /// table with the Entity SQL filter of the search, as GetPrmPromocaoBrindeTerceiroByEntitySearch
    /// does, and projects the columns the entity publishes (its EdmKey); the paged ones order by the
    /// key, as GetPagedPrmPromocaoBrindeTerceiro does. The result-only entities (filled by the
    /// promotion processor, not read from a table) give an empty list, as the service's other
    /// result searches do.
    /// </summary>
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Entity SQL filter of a serialized search and a JSON search, for the entity type given.
        /// </summary>
        private string GetEntitySearchFilter(string serializedEntitySearch, string jEntitySearch, System.Type entityType, List<ObjectParameter> parameters)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> replaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true);
            replaced.GetEntityQueryExpression(ref filter, parameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!jFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            return filter.IsNullOrEmpty() ? "true" : filter;
        }

        [Ignore]
        public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetEntitySearchFilter(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoTipoOferta), parameters);
            return from it in DbContext.PRM_PROMOCAO_TIPO_OFERTA.Where(filter, parameters.ToArray())
                   select new PrmPromocaoTipoOferta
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
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<PrmPromocaoTipoOferta> GetPagedPrmPromocaoTipoOferta(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetEntitySearchFilter(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoTipoOferta), parameters);
            return (from it in DbContext.PRM_PROMOCAO_TIPO_OFERTA.Where(filter, parameters.ToArray())
                    orderby it.ID_PRM_PROMOCAO_TIPO_OFERTA
                    select new PrmPromocaoTipoOferta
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
                    }).Skip(skip).Take(take);
        }

        [Ignore]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetEntitySearchFilter(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoFiltroTipoPgto), parameters);
            return from it in DbContext.PRM_PROMOCAO_FILTRO_TIPO_PGTO.Where(filter, parameters.ToArray())
                   select new PrmPromocaoFiltroTipoPgto
                   {
                       BinCartao = it.BIN_CARTAO,
                       IdPromocao = it.ID_PROMOCAO,
                       IdPromocaoTipoPgto = it.ID_PROMOCAO_TIPO_PGTO,
                       LxIdTipoPgto = it.LX_ID_TIPO_PGTO
                   };
        }

        [Ignore]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPagedPrmPromocaoFiltroTipoPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetEntitySearchFilter(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoFiltroTipoPgto), parameters);
            return (from it in DbContext.PRM_PROMOCAO_FILTRO_TIPO_PGTO.Where(filter, parameters.ToArray())
                    orderby it.ID_PROMOCAO_TIPO_PGTO
                    select new PrmPromocaoFiltroTipoPgto
                    {
                        BinCartao = it.BIN_CARTAO,
                        IdPromocao = it.ID_PROMOCAO,
                        IdPromocaoTipoPgto = it.ID_PROMOCAO_TIPO_PGTO,
                        LxIdTipoPgto = it.LX_ID_TIPO_PGTO
                    }).Skip(skip).Take(take);
        }

        [Ignore]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetEntitySearchFilter(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoFiltroProduto), parameters);
            return from it in DbContext.PRM_PROMOCAO_FILTRO_PRODUTO.Where(filter, parameters.ToArray())
                   select new PrmPromocaoFiltroProduto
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
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<PrmPromocaoFiltroProduto> GetPagedPrmPromocaoFiltroProduto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetEntitySearchFilter(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoFiltroProduto), parameters);
            return (from it in DbContext.PRM_PROMOCAO_FILTRO_PRODUTO.Where(filter, parameters.ToArray())
                    orderby it.ID_PROMOCAO_FILTRO_PRODUTO
                    select new PrmPromocaoFiltroProduto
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
                    }).Skip(skip).Take(take);
        }

        [Ignore]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetEntitySearchFilter(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoArtigoBrinde), parameters);
            return from it in DbContext.PRM_PROMOCAO_ARTIGO_BRINDE.Where(filter, parameters.ToArray())
                   select new PrmPromocaoArtigoBrinde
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
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPagedPrmPromocaoArtigoBrinde(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetEntitySearchFilter(serializedEntitySearch, jEntitySearch, typeof(PrmPromocaoArtigoBrinde), parameters);
            return (from it in DbContext.PRM_PROMOCAO_ARTIGO_BRINDE.Where(filter, parameters.ToArray())
                    orderby it.ID_PROMOCAO_ARTIGO_BRINDE
                    select new PrmPromocaoArtigoBrinde
                    {
                        IdArtigo = it.ID_ARTIGO,
                        IdAtributo = it.ID_ATRIBUTO_01,
                        IdPrmPromocaoTipoOferta = it.ID_PRM_PROMOCAO_TIPO_OFERTA,
                        IdPromocaoArtigoBrinde = it.ID_PROMOCAO_ARTIGO_BRINDE,
                        IdSku = it.ID_SKU,
                        QtdePecas = it.QTDE_PECAS,
                        IndicaOfertaSku = false
                    }).Skip(skip).Take(take);
        }

        [Ignore]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string filter = GetEntitySearchFilter(serializedEntitySearch, jEntitySearch, typeof(CatSkuCodigoBarra), parameters);
            return from it in DbContext.CAT_SKU_CODIGO_BARRA.Where(filter, parameters.ToArray())
                   select new CatSkuCodigoBarra
                   {
                       CodArtigo = it.CAT_SKU.CAT_ARTIGO.COD_ARTIGO,
                       CodigoBarra = it.CODIGO_BARRA,
                       CodSku = it.CAT_SKU.COD_SKU,
                       IdArtigo = it.CAT_SKU.ID_ARTIGO,
                       IdSku = it.ID_SKU,
                       IdSkuCodigoBarra = it.ID_SKU_CODIGO_BARRA,
                       IndicaGtinFiscal = it.INDICA_GTIN_FISCAL,
                       LxTipoCodigoBarra = it.LX_TIPO_CODIGO_BARRA
                   };
        }

        [Ignore]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetCatSkuCodigoBarraByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IEnumerable<ArtigoItemDesconto> GetArtigoItemDescontoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<ArtigoItemDesconto>();
        }

        [Ignore]
        public IEnumerable<ArtigoItemDesconto> GetArtigoItemDescontoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<ArtigoItemDesconto>();
        }

        [Ignore]
        public IEnumerable<PromocaoCupomResult> GetPromocaoCupomResultByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<PromocaoCupomResult>();
        }

        [Ignore]
        public IEnumerable<PromocaoCupomResult> GetPromocaoCupomResultByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<PromocaoCupomResult>();
        }

        [Ignore]
        public IEnumerable<PrmPromocaoOfferingSku> GetPrmPromocaoOfferingSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<PrmPromocaoOfferingSku>();
        }

        [Ignore]
        public IEnumerable<PrmPromocaoOfferingSku> GetPrmPromocaoOfferingSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<PrmPromocaoOfferingSku>();
        }

        [Ignore]
        public IEnumerable<PromotionConsultaCupom> GetPromotionConsultaCupomByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<PromotionConsultaCupom>();
        }

        [Ignore]
        public IEnumerable<PromotionConsultaCupom> GetPromotionConsultaCupomByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<PromotionConsultaCupom>();
        }

        [Ignore]
        public IEnumerable<PromotionImprimePinCode> GetPromotionImprimePinCodeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<PromotionImprimePinCode>();
        }

        [Ignore]
        public IEnumerable<PromotionImprimePinCode> GetPromotionImprimePinCodeByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<PromotionImprimePinCode>();
        }

        [Ignore]
        public IEnumerable<CatSku> GetCatSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<CatSku>();
        }

        [Ignore]
        public IEnumerable<CatSku> GetCatSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<CatSku>();
        }

        [Ignore]
        public IEnumerable<CatArtigoAtributo> GetCatArtigoAtributoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<CatArtigoAtributo>();
        }

        [Ignore]
        public IEnumerable<CatArtigoAtributo> GetCatArtigoAtributoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<CatArtigoAtributo>();
        }

        [Ignore]
        public IEnumerable<CatSkuPreco> GetCatSkuPrecoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<CatSkuPreco>();
        }

        [Ignore]
        public IEnumerable<CatSkuPreco> GetCatSkuPrecoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return new List<CatSkuPreco>();
        }
    }
}
