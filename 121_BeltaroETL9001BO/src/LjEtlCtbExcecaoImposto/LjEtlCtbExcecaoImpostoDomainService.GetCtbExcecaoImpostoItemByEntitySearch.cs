/*
 * Exposes filtered queries over the CTB_EXCECAO_IMPOSTO_ITEM table as a domain service, driven by
 * a serialized list of search criteria. The JSON-named method only delegates to its partner, so
 * both entry points share one path: an authorization check, deserialization of the criteria,
 * translation into an Entity SQL predicate with parameters, and a projection of each row onto a
 * CtbExcecaoImpostoItem. The IsSecure flag is shared instance state: once a check passes, later
 * calls on the same instance skip it. The CtbExcecaoParametrosTipo query follows the same
 * delegation pattern.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    // Objetivo: Definir como a camada de visualização terá acesso aos objetos da camada de dados

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Security.Cryptography;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using Beltaro.POS9531.EDM;
    using f = System.Linq.Expressions.Expression;
    using System.Linq.Expressions;
    using System.Data;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        #region LjEtlCtbExcecaoImpostoItem

        #region LjEtlCtbExcecaoImpostoItem ByEntitySearch

        /// <summary>
        /// Side-effect-free entry point that returns exactly what
        /// GetCtbExcecaoImpostoItemByEntitySearch returns.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [CtbExcecaoImpostoItemQueryCustomAuthorizationAuto()]
        [CtbExcecaoImpostoItemQueryCustomAuthorization()]
        public IQueryable<CtbExcecaoImpostoItem> GetJsonCtbExcecaoImpostoItemByEntitySearch(string serializedEntitySearch)
        {
            return GetCtbExcecaoImpostoItemByEntitySearch(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [CtbExcecaoImpostoItemQueryCustomAuthorization()]
        [CtbExcecaoImpostoItemQueryCustomAuthorizationAuto()]
        public IQueryable<CtbExcecaoImpostoItem> GetCtbExcecaoImpostoItemByEntitySearch(string serializedEntitySearch)
        {
            // The manual check runs only if the service is not already marked secure and the
            // running operation is not one of the two names in the list. The commas around both
            // sides force a whole-name match: the operation
            // "GetCtbExcecaoImpostoItemByEntitySearch" becomes
            // ",GetCtbExcecaoImpostoItemByEntitySearch," and is found, while
            // "CtbExcecaoImpostoItemByEntitySearch" becomes
            // ",CtbExcecaoImpostoItemByEntitySearch," and is not.
            if (!IsSecure)
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetCtbExcecaoImpostoItemByEntitySearch,GetJsonCtbExcecaoImpostoItemByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // If authorization passes, IsSecure stays true for this instance; if it fails,
                    // a DomainException with the attribute's message stops the query before any
                    // data is read.
                    var authorization = new CtbExcecaoImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorization == AuthorizationResult.Allowed)
                        IsSecure = true;
                    else
                        throw new DomainException(authorization.ErrorMessage);
                }

            List<EntitySearch> entitySearch;
            // A null or empty argument yields no criteria, which ends in the unfiltered query
            // below.
            if (serializedEntitySearch.IsNullOrEmpty())
                entitySearch = new List<EntitySearch>();
            else
                entitySearch = (SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            var filterExpression = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            // Rewrites the criteria against the CtbExcecaoImpostoItem type before they are turned
            // into a filter.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CtbExcecaoImpostoItem), true);
            // Fills filterExpression and objectParameters by reference; the parameter list must
            // match the placeholders in the expression text.
            newEntitySearch.GetEntityQueryExpression(ref filterExpression, objectParameters);

            // An empty predicate would make the string-based Where invalid, so the Entity SQL
            // literal true is used instead, and every row matches.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
            
            // Each row's columns are copied field by field into a new CtbExcecaoImpostoItem; no
            // row data is read while this statement runs.
            var ret = (from entity in this.ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM.Where(filterExpression, objectParameters.ToArray())
                       select new CtbExcecaoImpostoItem()
                       {
                       AgregaAposDesconto = entity.AGREGA_APOS_DESCONTO,
                       AgregaAposEncargo = entity.AGREGA_APOS_ENCARGO,
                       AliqRegular = entity.ALIQ_REGULAR,
                       AplicaEspelhoEntrada = entity.APLICA_ESPELHO_ENTRADA,
                       CclasstribRegular = entity.CCLASSTRIB_REGULAR,
                       CodigoArrecadacao = entity.CODIGO_ARRECADACAO,
                       CodigoHistorico = entity.CODIGO_HISTORICO,
                       ColunaImpAgregado = entity.COLUNA_IMP_AGREGADO,
                       CstIbsCbsRegular = entity.CST_IBS_CBS_REGULAR,
                       IdExcecaoImposto = entity.ID_EXCECAO_IMPOSTO,
                       IdImposto = entity.ID_IMPOSTO,
                       Incidencia = entity.INCIDENCIA,
                       IsentoOuOutros = entity.ISENTO_OU_OUTROS,
                       LimiteMinimoBase = entity.LIMITE_MINIMO_BASE,
                       PorcentReducaoDeBase = entity.PORCENT_REDUCAO_DE_BASE,
                       PorcRecuperacao = entity.PORC_RECUPERACAO,
                       RedAliquotaCbsIbs = entity.RED_ALIQUOTA_CBS_IBS,
                       SituacaoTributaria = entity.SITUACAO_TRIBUTARIA,
                       SubItemSped = entity.SUB_ITEM_SPED,
                       TaxaImposto = entity.TAXA_IMPOSTO,
                       TextoLegal = entity.TEXTO_LEGAL,
                       UsaTabPrecoBase = entity.USA_TAB_PRECO_BASE,
                       ValidaValorParcela = entity.VALIDA_VALOR_PARCELA,
                       ValorMinArrecadacao = entity.VALOR_MIN_ARRECADACAO,
                       ZeraBaseImposto = entity.ZERA_BASE_IMPOSTO,
                       ZeraTaxaImposto = entity.ZERA_TAXA_IMPOSTO,
                       ZeraValorContabil = entity.ZERA_VALOR_CONTABIL
                       });
            // The query is returned unexecuted, so the caller can compose further operators before
            // the database is hit.
            return ret;
        }

        #endregion
        #endregion

        #region CtbExcecaoParametrosTipo

        #region CtbExcecaoParametrosTipo ByEntitySearch

        [QueryAttribute(HasSideEffects = false)]
        [CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto()]
        [CtbExcecaoParametrosTipoQueryCustomAuthorization()]
        public IQueryable<CtbExcecaoParametrosTipo> GetJsonCtbExcecaoParametrosTipoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to GetCtbExcecaoParametrosTipoByEntitySearch with the same serialized
            // criteria.
            return GetCtbExcecaoParametrosTipoByEntitySearch(serializedEntitySearch);
        }

        #endregion
        #endregion
    }
}
