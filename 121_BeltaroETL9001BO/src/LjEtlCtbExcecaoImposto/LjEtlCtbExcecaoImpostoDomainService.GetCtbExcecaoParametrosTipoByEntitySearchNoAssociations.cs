/*
 * Exposes, through a client-accessible domain service over the POS9531 Entity Framework context, a
 * search over CTB_EXCECAO_PARAMETROS_TIPO rows driven by a JSON list of search criteria. The query
 * method first runs an authorization check unless the service is already marked secure. It then
 * deserializes the criteria, rewrites them against the CtbExcecaoParametrosTipo type, and turns
 * them into a predicate string plus parameters that feed an ObjectQuery Where. Each matching row
 * is projected into a flat CtbExcecaoParametrosTipo with no associations loaded. A second,
 * JSON-named method forwards its argument to a Filtro search method and returns that result.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Business.Tools;
using System.Data.Entity;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// Classe de negócio de <see cref="LjEtlCtbExcecaoImpostoDomainService" />.
    /// </summary>
    /// <seealso cref="Beltaro.POS9531" />
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlCtbExcecaoImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlCtbExcecaoImpostoDomainServiceCustomAuthorization]
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region | Métodos de query |
        
        /// <summary>
        ///  Retorna lista de CtbExcecaoParametrosTipo com a descriminação solicitada.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros, ordenações e filtro de contexto no padrão JSON.</param>
        /// <returns>Entidades de CtbExcecaoParametrosTipo que atendem a pesquisa</returns>
        [Query(HasSideEffects = true)]
        [CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto()]
        [CtbExcecaoParametrosTipoQueryCustomAuthorization()]
        public IQueryable<CtbExcecaoParametrosTipo> GetCtbExcecaoParametrosTipoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Once authorization succeeds, IsSecure is set to true, so later calls that find it
            // true skip this whole check.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the lookup so that only an exact
                // entry in the comma-delimited list matches; an operation named
                // GetCtbExcecaoParametrosTipo, for example, would not match as a substring.
                // Authorization runs here only when a context is missing or the current operation
                // is not one of the two listed names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) || !(",GetCtbExcecaoParametrosTipoByEntitySearchNoAssociations,GetJsonCtbExcecaoParametrosTipoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // Invokes the same auto authorization attribute that decorates this method,
                    // passing the service instance itself as the target.
                    var result = new CtbExcecaoParametrosTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query with the result's message
                        // before any criteria are parsed.
                        throw new DomainException(result.ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }

            //Carrega a lista de pesquisa
            List<EntitySearch> lstEntitySearch = (serializedEntitySearch.IsNullOrEmpty()
                                                      ? new List<EntitySearch>()
                                                      : SerializationManager<List<EntitySearch>>.StringToObject(
                                                          serializedEntitySearch));

            // GetEntityQueryExpression fills this predicate text through ref, and the parameters
            // list collects the values that text refers to, so both must reach Where together.
            string OStringBuilder = string.Empty;
            var parameters = new List<ObjectParameter>();

            //Replace da lista de pesquisa.
            List<EntitySearch> lEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch,
                                                                                        typeof (
                                                                                            CtbExcecaoParametrosTipo),
                                                                                        true);

            //Monta o filtro
            ObjectContextExtensions.GetEntityQueryExpression(lEntitySearch, ref OStringBuilder, parameters, "", "it", 0);
            
            //Prevenção de filtro vazio
            if (OStringBuilder.IsNullOrEmpty())
            {
                // An empty criteria list yields an empty predicate, and the literal true keeps
                // Where valid while matching every row. The "it" alias passed above is
                // ObjectQuery's default name for the entity inside predicate text.
                OStringBuilder = "true";
            }

            //Cria a query.
            var _query = this.ObjectContext.CTB_EXCECAO_PARAMETROS_TIPO
                             .Where(OStringBuilder, parameters.ToArray()).Select(entity0 => new CtbExcecaoParametrosTipo() {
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
                                 Ixrano = entity0.IXRANO,
                                 Produto = entity0.PRODUTO,
                                 TipoTributacao = entity0.TIPO_TRIBUTACAO,
                                 TributOrigem = entity0.TRIBUT_ORIGEM,
                                 Uf = entity0.UF,
                                 UfMatrizFiscal = entity0.UF_MATRIZ_FISCAL
                             });

            // The query is returned without being executed. The database is hit only when the
            // result is enumerated, so callers can still add ordering or paging to it.
            return _query;
        }
        
        /// <summary>
        ///  Retorna lista de CtbExcecaoParametrosFiltro com a descriminação solicitada.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de filtros, ordenações e filtro de contexto no padrão JSON.</param>
        /// <returns>Entidades de CtbExcecaoParametrosFiltro que atendem a pesquisa</returns>
        [Query(HasSideEffects = false)]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto()]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorization()]
        public IQueryable<CtbExcecaoParametrosFiltro> GetJsonCtbExcecaoParametrosFiltroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the serialized criteria unchanged and returns that method's query as is.
            // Unlike the method above, this one is declared with HasSideEffects set to false.
            return this.GetCtbExcecaoParametrosFiltroByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        #endregion
    }
}
