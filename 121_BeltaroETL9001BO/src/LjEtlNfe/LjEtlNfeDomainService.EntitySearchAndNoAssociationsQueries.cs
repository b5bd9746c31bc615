/*
 * Turns a serialized list of search criteria into filtered, projected queries over the
 * CONTROLE_SALDO_ST and CONTROLE_SALDO_ST_UF tables. Each Json-prefixed query passes its string to
 * its non-Json twin. The twin checks authorization, deserializes the criteria, maps field names to
 * data keys and builds an Entity SQL predicate with parameters. It then projects each row into a
 * DTO. The IsSecure flag is state shared across calls: once an explicit check passes on a service
 * instance, later calls on that instance skip it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    public partial class LjEtlNfeDomainService
    {
        /// <summary>
        /// Side-effect-free Json entry point. It forwards the string unchanged, so its filtering
        /// and authorization are exactly those of the method below.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ControleSaldoStQueryCustomAuthorization]
        [ControleSaldoStQueryCustomAuthorizationAuto()]
        public IQueryable<ControleSaldoSt> GetJsonControleSaldoStByEntitySearchNoAssociations(String serializedEntitySearch)
        {

            return this.GetControleSaldoStByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Marked with side effects, unlike its Json twin. RIA Services then expects the call to
        /// arrive by POST rather than GET.
        /// </summary>
        [ControleSaldoStQueryCustomAuthorization]
        [ControleSaldoStQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<ControleSaldoSt> GetControleSaldoStByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // If an earlier call on this instance already set IsSecure, the whole check is
            // skipped.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the search so that only whole
                // names match. For example, ",GetControleSaldoStByEntitySearchNoAssociations," is
                // found, but a shorter name such as "GetControleSaldoSt" becomes
                // ",GetControleSaldoSt," and is not. On a match the empty branch runs no check and
                // leaves IsSecure false.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetControleSaldoStByEntitySearchNoAssociations,GetJsonControleSaldoStByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    // Reached when there is no operation context or the running operation is some
                    // other one, such as another method calling this one. The auto attribute's
                    // Authorize is then invoked by hand.
                    AuthorizationResult authorizationResult = new ControleSaldoStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {

                        // The denial reason becomes the DomainException message, so the caller
                        // sees why the query was refused.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after an explicit Allowed result, so a failed check leaves the
                    // instance unsecured.
                    this.IsSecure = true;
                }
            }
            // A null or empty string gives an empty criteria list, and that list later produces no
            // predicate at all.
            List<Beltaro.Tools.EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            String filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Rewrites criteria field names to the data keys of ControleSaldoSt. This must happen
            // before the expression is built, or the predicate would name the wrong members.
            entitySearchs = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(ControleSaldoSt), true);
            // Appends an Entity SQL predicate into filter and fills parameters with the matching
            // values. "it" is the default alias that ObjectQuery builder methods give to the
            // current row.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref filter, parameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                // Where needs a non-empty predicate, so "true" stands in for no criteria and
                // matches every row.
                filter = "true";
            }

            // Only composes the query; nothing reaches the database until the returned IQueryable
            // is enumerated.
            ObjectQuery<Beltaro.POS9531.EDM.CONTROLE_SALDO_ST> objectQuery = this.ObjectContext.CONTROLE_SALDO_ST.Where(filter, parameters.ToArray());

            // The projection joins the same query, so only the listed columns are selected and no
            // navigation properties are loaded.
            IQueryable<ControleSaldoSt> controleSaldoStQueryable = from entity0 in objectQuery
                                                                   select new ControleSaldoSt
                                                                   {
                                                                       AjusteManual = entity0.AJUSTE_MANUAL, BaseImposto = entity0.BASE_IMPOSTO, BaseImpostoUltNota = entity0.BASE_IMPOSTO_ULT_NOTA, CodTabelaFilha = entity0.COD_TABELA_FILHA, CorItem = entity0.COR_ITEM, DataFechamento = entity0.DATA_FECHAMENTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataReprocessado = entity0.DATA_REPROCESSADO, Filial = entity0.FILIAL, Id = entity0.ID, IdImposto = entity0.ID_IMPOSTO, Item = entity0.ITEM, MediaBaseImposto = entity0.MEDIA_BASE_IMPOSTO, QtdeTotal = entity0.QTDE_TOTAL, Tamanho = entity0.TAMANHO, ValorUnIcmsSubstituto = entity0.VALOR_UN_ICMS_SUBSTITUTO, ValorUnIcmsSubstitutoUltNota = entity0.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA
                                                                   };
            return controleSaldoStQueryable;
        }

        /// <summary>
        /// Json entry point for the CONTROLE_SALDO_ST_UF search. It forwards to the method below.
        /// </summary>
        [ControleSaldoStUfQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [ControleSaldoStUfQueryCustomAuthorizationAuto()]
        public IQueryable<ControleSaldoStUf> GetJsonControleSaldoStUfByEntitySearch(String serializedEntitySearch)
        {

            return this.GetControleSaldoStUfByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as the ControleSaldoSt query, but over CONTROLE_SALDO_ST_UF with the
        /// ControleSaldoStUf authorization attributes.
        /// </summary>
        [ControleSaldoStUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [ControleSaldoStUfQueryCustomAuthorizationAuto()]
        public IQueryable<ControleSaldoStUf> GetControleSaldoStUfByEntitySearch(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // This list names only this operation and its Json twin. A call running as the
                // NoAssociations operation therefore goes through the explicit check here.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetControleSaldoStUfByEntitySearch,GetJsonControleSaldoStUfByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {

                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<Beltaro.Tools.EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            String filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The type passed here decides which data keys the field names map to. It must match
            // the entity set queried below.
            entitySearchs = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(ControleSaldoStUf), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref filter, parameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            ObjectQuery<Beltaro.POS9531.EDM.CONTROLE_SALDO_ST_UF> objectQuery = this.ObjectContext.CONTROLE_SALDO_ST_UF.Where(filter, parameters.ToArray());

            IQueryable<ControleSaldoStUf> controleSaldoStUfQueryable = from entity0 in objectQuery
                                                                       select new ControleSaldoStUf
                                                                       {
                                                                           // Only five columns are copied into the DTO.
                                                                           DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Filial = entity0.FILIAL, Id = entity0.ID, Uf = entity0.UF, UtilSaldoStMedia = entity0.UTIL_SALDO_ST_MEDIA
                                                                       };
            return controleSaldoStUfQueryable;
        }

        /// <summary>
        /// Json entry point for the NoAssociations variant of the UF search.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ControleSaldoStUfQueryCustomAuthorization]
        [ControleSaldoStUfQueryCustomAuthorizationAuto()]
        public IQueryable<ControleSaldoStUf> GetJsonControleSaldoStUfByEntitySearchNoAssociations(String serializedEntitySearch)
        {

            return this.GetControleSaldoStUfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Its body matches GetControleSaldoStUfByEntitySearch; only the accepted operation names
        /// at the check differ.
        /// </summary>
        [ControleSaldoStUfQueryCustomAuthorization]
        [ControleSaldoStUfQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<ControleSaldoStUf> GetControleSaldoStUfByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Exempts just the NoAssociations pair, mirroring the list at the method above.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetControleSaldoStUfByEntitySearchNoAssociations,GetJsonControleSaldoStUfByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                }
                else
                {
                    AuthorizationResult authorizationResult = new ControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {

                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<Beltaro.Tools.EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            String filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Same mapping as the UF search above, so both variants accept the same criteria.
            entitySearchs = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(ControleSaldoStUf), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref filter, parameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            ObjectQuery<Beltaro.POS9531.EDM.CONTROLE_SALDO_ST_UF> objectQuery = this.ObjectContext.CONTROLE_SALDO_ST_UF.Where(filter, parameters.ToArray());

            IQueryable<ControleSaldoStUf> controleSaldoStUfQueryable = from entity0 in objectQuery
                                                                       select new ControleSaldoStUf
                                                                       {
                                                                           DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Filial = entity0.FILIAL, Id = entity0.ID, Uf = entity0.UF, UtilSaldoStMedia = entity0.UTIL_SALDO_ST_MEDIA
                                                                       };
            return controleSaldoStUfQueryable;
        }

        /// <summary>
        /// Json entry point for the VwEtlControleSaldoSt search. It only forwards the string to
        /// GetVwEtlControleSaldoStByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = false)]
        [VwEtlControleSaldoStQueryCustomAuthorization]
        [VwEtlControleSaldoStQueryCustomAuthorizationAuto()]
        public IQueryable<VwEtlControleSaldoSt> GetJsonVwEtlControleSaldoStByEntitySearch(String serializedEntitySearch)
        {

            return this.GetVwEtlControleSaldoStByEntitySearch(serializedEntitySearch);
        }
    }
}
