namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The queries of the service's entities that its other slices call and that are not in the tree,
    /// written in the shape of its other queries: the model's rows projected to the entity, filtered by
    /// the serialized search where one is given.
    /// </summary>
    public partial class LorveRexLojaTransitoDomainService
    {
        /// <summary>
        /// The LojaTransito rows (LOJA_TRANSITO) the serialized search selects, without their associations.
        /// </summary>
        [LojaTransitoQueryCustomAuthorization]
        [LojaTransitoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaTransito> GetLojaTransitoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> lstEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LojaTransito), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchAux, ref where, lstParameters, "", "it", 0);
            if (where.IsNullOrEmpty())
                where = "true";
            return this.ObjectContext.LOJA_TRANSITO.Where(where, lstParameters.ToArray()).Select(entity0 => new LojaTransito
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR,
                ChaveNfe = entity0.CHAVE_NFE,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Emissao = entity0.EMISSAO,
                EntradaPor = entity0.ENTRADA_POR,
                FatorPreco = entity0.FATOR_PRECO,
                Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM,
                Fornecedor = entity0.FORNECEDOR,
                LancadoLoja = entity0.LANCADO_LOJA,
                NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                Obs = entity0.OBS,
                QtdeTotal = entity0.QTDE_TOTAL,
                Responsavel = entity0.RESPONSAVEL,
                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                SerieNf = entity0.SERIE_NF,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                ValorTotal = entity0.VALOR_TOTAL
            });
        }

        /// <summary>
        /// One page of the LojaTransito rows the serialized search selects, in the order of the keys
        /// (packing list, branch), as the paged query of its items pages them.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaTransito> GetPagedLojaTransito(string serializedEntitySearch, int skip, int take)
        {
            return this.GetLojaTransitoByEntitySearch(serializedEntitySearch)
                .OrderBy(e => e.RomaneioProduto).ThenBy(e => e.Filial)
                .Skip(skip).Take(take);
        }
    }
}
