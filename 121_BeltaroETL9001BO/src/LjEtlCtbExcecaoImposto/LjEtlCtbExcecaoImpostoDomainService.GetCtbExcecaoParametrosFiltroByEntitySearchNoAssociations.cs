/*
 * Serves a domain-service query that reads CTB_EXCECAO_PARAMETROS_FILTRO rows matching a
 * serialized list of searches and returns them as flat CtbExcecaoParametrosFiltro objects with no
 * associated entities. The method first runs an authorization check unless the instance is already
 * marked secure, then deserializes the searches, turns them into an Entity SQL predicate with
 * parameters, and projects the filtered rows. The query is returned unexecuted.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Common;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;

    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region Custom read methods

        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query by POST rather than GET, so a
        /// long serialized search fits in the request body.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorization]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto]
        public IQueryable<CtbExcecaoParametrosFiltro> GetCtbExcecaoParametrosFiltroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            #region Antes
            if (!IsSecure)
            {
                // Wrapping the operation name in commas forces a whole-name match, so a name that
                // is only part of a listed entry does not count. The check is skipped only when
                // the context is complete and the operation is one of the two listed names.
                if (AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCtbExcecaoParametrosFiltroByEntitySearchNoAssociations,GetJsonCtbExcecaoParametrosFiltroByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var authAuto = new CtbExcecaoParametrosFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authAuto.ErrorMessage);
                    // Setting IsSecure means later calls on this instance skip the check.
                    IsSecure = true;
                }
            }
            #endregion

            // An empty string gives size 0, and the next line then skips deserialization and
            // filters on nothing.
            var serializedEntitySearchSize = serializedEntitySearch.IsNullOrEmpty() ? 0 : serializedEntitySearch.Length;
            var entitySearches = serializedEntitySearchSize == 0 ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var serverExpression = string.Empty;
            var parameters = new List<ObjectParameter>();
            entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(CtbExcecaoParametrosFiltro), true);
            // Fills serverExpression by ref and adds its values to parameters, using "it", the
            // default Entity SQL alias that ObjectQuery.Where expects.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearches, ref serverExpression, parameters, "", "it", 0);
            // With no searches the expression stays empty, and "true" lets Where accept it and
            // return every row.
            if (serverExpression.IsNullOrEmpty())
                serverExpression = "true";
            // The projection copies each column into the matching property, and the query stays
            // deferred until enumerated.
            var queryFromExpression = this.ObjectContext.CTB_EXCECAO_PARAMETROS_FILTRO.Where(serverExpression, parameters.ToArray())
                .Select(entity0 => new CtbExcecaoParametrosFiltro
                {
                    ClassifFiscal = entity0.CLASSIF_FISCAL,
                    CodFilial = entity0.COD_FILIAL,
                    CodigoCest = entity0.CODIGO_CEST,
                    CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,
                    CodigoItem = entity0.CODIGO_ITEM,
                    CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                    CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO,
                    IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
                    IndicadorCfop = entity0.INDICADOR_CFOP,
                    IndicadorFiscalFilial = entity0.INDICADOR_FISCAL_FILIAL,
                    IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
                    Material = entity0.MATERIAL,
                    MatrizFiscal = entity0.MATRIZ_FISCAL,
                    NaturezaEntrada = entity0.NATUREZA_ENTRADA,
                    NaturezaSaida = entity0.NATUREZA_SAIDA,
                    NomeClifor = entity0.NOME_CLIFOR,
                    Produto = entity0.PRODUTO,
                    TipoTributacao = entity0.TIPO_TRIBUTACAO,
                    TributOrigem = entity0.TRIBUT_ORIGEM,
                    Uf = entity0.UF,
                    UfMatrizFiscal = entity0.UF_MATRIZ_FISCAL
                });
            return queryFromExpression;
        }
        #endregion
    }
}
