#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;


    [EnableClientAccess()]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Obtém o serviço de consulta utilizada para obter dados serializados no formato JSON.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado que representa a expressão da consulta.</param>
        /// <param name="skip">Quantidade de registros que serão ignorados.</param>
        /// <param name="take">Quantidade de registros que serão retornados na consulta.</param>
        /// <returns>Consulta sendo uma lista LojaTransitoEntradas.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [LojaTransitoEntradasQueryCustomAuthorization]
        [LojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradas> GetJsonPagedLojaTransitoEntradas(string serializedEntitySearch, int skip, int take)
        {
            // The JSON variant shares the paging, filtering and authorization of the main query by
            // delegating to it.
            return GetPagedLojaTransitoEntradas(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Obtém o serviço de consulta utilizada para obter dados utilizando o Ria Services dinamico.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado que representa a expressão da consulta.</param>
        /// <param name="skip">Quantidade de registros que serão ignorados.</param>
        /// <param name="take">Quantidade de registros que serão retornados na consulta.</param>
        /// <returns>Consulta sendo uma lista LojaTransitoEntradas.</returns>
        [QueryAttribute(HasSideEffects = true)]
        [LojaTransitoEntradasQueryCustomAuthorization]
        [LojaTransitoEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradas> GetPagedLojaTransitoEntradas(string serializedEntitySearch, int skip, int take)
        {
            // Se não é segura e o contexto não está completo ou a operação não é uma das consultas deste serviço, autoriza.
            if (this.IsSecure == false)
            {
                // The operation name is wrapped in commas before the search so that only a whole
                // name in the list matches, never a name that merely contains part of another, for
                // example "GetPaged" alone. A missing authorization context, service context or
                // operation also counts as an outside caller.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetPagedLojaTransitoEntradas,GetJsonPagedLojaTransitoEntradas,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Callers from outside this service's own queries get the same check the Auto
                    // attribute applies to a direct call.
                    LojaTransitoEntradasQueryCustomAuthorizationAutoAttribute customAuthenticationAttribute = new LojaTransitoEntradasQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = customAuthenticationAttribute.Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query and returns the attribute's message to
                        // the client.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Once authorization succeeds, IsSecure skips this check on later calls to
                    // this instance. Any path that clears it brings the check back.
                    this.IsSecure = true;
                }
            }

            // A null or empty search string means no filter, not a deserialization error.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String entityQueryExpression = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            // Field names sent by the client are mapped to data keys of LojaTransitoEntradas
            // before the expression is built from them.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTransitoEntradas), true);
            // Builds the filter text and fills entityQueryParameters in place. The parameter list
            // must be passed to Where together with that exact expression.
            this.ObjectContext.GetEntityQueryExpression(entitySearchList, ref entityQueryExpression, entityQueryParameters);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                // An empty filter expression becomes the literal "true", so the Where clause stays
                // valid and returns every row.
                entityQueryExpression = "true";
            }

            // The ordering by FILIAL then ROMANEIO_PRODUTO must come before Skip and Take. Entity
            // Framework rejects Skip on an unordered query, and pages would not be stable without
            // it.
            var dispatch0_lastnameFirstname = from entity0 in this.ObjectContext.LOJA_TRANSITO.Where(entityQueryExpression, entityQueryParameters.ToArray())
let entity0Al1 = entity0.FILIAIS
orderby entity0.FILIAL, entity0.ROMANEIO_PRODUTO
select new LojaTransitoEntradas
{
// CodFilial comes from the branch joined through FILIAIS. All other fields are copied from the
// LOJA_TRANSITO row.
CgcFornecedor = entity0.CGC_FORNECEDOR,
ChaveNfe = entity0.CHAVE_NFE,
CodFilial = entity0Al1.COD_FILIAL,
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
ValorTotal = entity0.VALOR_TOTAL,
};
            // Skip and Take are composed onto the query, so paging runs in the database. The first
            // page is skip 0; with take 50, the second page is skip 50.
            return dispatch0_lastnameFirstname.Skip(skip).Take(take);
        }

        /// <summary>
        /// Obtém o serviço de consulta utilizada para obter dados serializados no formato JSON.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado que representa a expressão da consulta.</param>
        /// <param name="skip">Quantidade de registros que serão ignorados.</param>
        /// <param name="take">Quantidade de registros que serão retornados na consulta.</param>
        /// <returns>Consulta sendo uma lista LojaTransitoEntradasProduto.</returns>
        [QueryAttribute(HasSideEffects = false)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaTransitoEntradasProduto> GetJsonPagedLojaTransitoEntradasProduto(string serializedEntitySearch, int skip, int take)
        {
            // Delegates to the paged product query so both entry points return the same rows.
            return GetPagedLojaTransitoEntradasProduto(serializedEntitySearch, skip, take);
        }
    }
}

#pragma warning restore 1591
