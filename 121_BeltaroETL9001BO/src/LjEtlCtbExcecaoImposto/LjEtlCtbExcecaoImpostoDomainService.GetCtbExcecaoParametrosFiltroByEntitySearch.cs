/*
 * Turns a serialized list of search criteria into a dynamic filter over the
 * CTB_EXCECAO_PARAMETROS_FILTRO rows and projects each row into a CtbExcecaoParametrosFiltro
 * object, and also exposes a second query that forwards to the associations-free search for
 * CtbExcecaoImposto. The filter query first runs an authorization check unless IsSecure is already
 * set. It then deserializes the criteria, maps field names to data keys and builds a predicate
 * string with its ObjectParameter list. It returns a query that has not yet run. IsSecure is
 * instance state shared with the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;

using System.Data.Entity;
using System.Security.Principal;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
    using System.Data.Objects;
    using System.Transactions;
    using Beltaro.Data;
    using System.Reflection.Emit;

    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Retorna dados Para Consulta no formato do Entity Búsca.
        /// </summary>
        /// <returns>Coleção</returns>
        [Query(HasSideEffects = true)]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorization]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto]
        public IQueryable<CtbExcecaoParametrosFiltro> GetCtbExcecaoParametrosFiltroByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure is true the whole check is skipped, and a successful check sets it, so
            // later calls on the same service instance don't authorize again.
            if (!IsSecure)
            {
                // The explicit check runs when any context piece is missing or the operation is
                // neither listed name; wrapping both the list and the name in commas forces
                // whole-name matches, so a name that is only part of a listed one fails the
                // Contains test.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetCtbExcecaoParametrosFiltroByEntitySearch,GetJsonCtbExcecaoParametrosFiltroByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    var result = new CtbExcecaoParametrosFiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with that result's
                        // message.
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // A null or empty string gives an empty criteria list, which leads to an unfiltered
            // query.
            List<EntitySearch> entityColSearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string expressionPredicateParameters = string.Empty;
            List<System.Data.Objects.ObjectParameter> objectParameters = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> listEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entityColSearch, typeof(CtbExcecaoParametrosFiltro), true);
            // Fills the predicate string by reference and appends to objectParameters; both are
            // handed together to Where below.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref expressionPredicateParameters, objectParameters);
            if (expressionPredicateParameters.IsNullOrEmpty())
            {
                // Without criteria the predicate becomes "true", so Where keeps every row.
                expressionPredicateParameters = "true";
            }
            // Nothing runs against the database until the caller enumerates the result; each row's
            // columns are copied into a new CtbExcecaoParametrosFiltro.
            IQueryable<CtbExcecaoParametrosFiltro> queryResult = (from entity0 in (this).ObjectContext.CTB_EXCECAO_PARAMETROS_FILTRO.Where(expressionPredicateParameters, objectParameters.ToArray()) select new CtbExcecaoParametrosFiltro() { ClassifFiscal = entity0.CLASSIF_FISCAL,CodFilial = entity0.COD_FILIAL,CodigoCest = entity0.CODIGO_CEST,CodigoFiscalOperacao = entity0.CODIGO_FISCAL_OPERACAO,CodigoItem = entity0.CODIGO_ITEM,CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,CtbTipoOperacao = entity0.CTB_TIPO_OPERACAO,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO,IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,IndicadorCfop = entity0.INDICADOR_CFOP,IndicadorFiscalFilial = entity0.INDICADOR_FISCAL_FILIAL,IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,Material = entity0.MATERIAL,MatrizFiscal = entity0.MATRIZ_FISCAL,NaturezaEntrada = entity0.NATUREZA_ENTRADA,NaturezaSaida = entity0.NATUREZA_SAIDA,NomeClifor = entity0.NOME_CLIFOR,Produto = entity0.PRODUTO,TipoTributacao = entity0.TIPO_TRIBUTACAO,TributOrigem = entity0.TRIBUT_ORIGEM,Uf = entity0.UF,UfMatrizFiscal = entity0.UF_MATRIZ_FISCAL });
            return queryResult;
        }

        /// <summary>
        /// Returns the NoAssociations search result unchanged, under this method's own
        /// authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CtbExcecaoImpostoQueryCustomAuthorization]
        [CtbExcecaoImpostoQueryCustomAuthorizationAuto]
        public IQueryable<CtbExcecaoImposto> GetJsonCtbExcecaoImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetCtbExcecaoImpostoByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
