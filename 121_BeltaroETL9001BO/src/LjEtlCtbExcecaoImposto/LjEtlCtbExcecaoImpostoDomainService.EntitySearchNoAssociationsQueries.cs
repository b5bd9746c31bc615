/*
 * Serves read queries that return tax-exception item rows matching a serialized list of search
 * criteria, mapped to flat CtbExcecaoImpostoItem objects with no related entities loaded. Each
 * JSON-named method only forwards to the query of the same name without the Json prefix. The item
 * query first runs a manual authorization check, whose outcome is cached in the shared IsSecure
 * flag. It then converts the criteria into an Entity SQL filter string with named parameters,
 * applies it to the CTB_EXCECAO_IMPOSTO_ITEM object set and projects each row.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    // O implementation (.cs) da classe domain service LjEtlCtbExcecaoImpostoDomainService contém as implementações para os métodos de consulta dos sub-contextos
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
        
        // Queries para propriedades do tipo 'JSON'
        [Query(HasSideEffects=false)]
        [CtbExcecaoImpostoItemQueryCustomAuthorizationAuto()]
        [CtbExcecaoImpostoItemQueryCustomAuthorization()]
        public IQueryable<CtbExcecaoImpostoItem> GetJsonCtbExcecaoImpostoItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwarding means the JSON entry point gets exactly the same authorization and
            // filtering as the main query.
            return this.GetCtbExcecaoImpostoItemByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        // Queries customizadas do sub-contexto 'CtbExcecaoImpostoItem'
        [Query(HasSideEffects=true)]
        [CtbExcecaoImpostoItemQueryCustomAuthorizationAuto()]
        [CtbExcecaoImpostoItemQueryCustomAuthorization()]
        public IQueryable<CtbExcecaoImpostoItem> GetCtbExcecaoImpostoItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Once a check passes, IsSecure stays true on this service instance, so later calls on
            // the same instance skip the check.
            if ((this.IsSecure == false))
            {
                // The manual check is skipped only when the current operation is one of the two
                // names listed. Wrapping both the list and the name in commas matches whole names
                // only: a name that is just part of a listed name is not found.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (",GetCtbExcecaoImpostoItemByEntitySearchNoAssociations,GetJsonCtbExcecaoImpostoItemByEntitySearchNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")) == false)))))
                {
                    AuthorizationResult result = new CtbExcecaoImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed))
                    {
                        // A denied result stops the call here, before any criteria are parsed or
                        // any query is built.
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            // A null or empty argument means no criteria, which leaves the filter empty below.
            List<EntitySearch> entitySearchs = (serializedEntitySearch.IsNullOrEmpty()
                        ? new List<EntitySearch>()
                        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            String filter = System.String.Empty;
            List<ObjectParameter> filterObjectParameters = new List<ObjectParameter>();
            // The criteria are rewritten for the CtbExcecaoImpostoItem type before being converted
            // into a filter.
            List<EntitySearch> viewEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(CtbExcecaoImpostoItem), true);;
            // This fills the filter string through ref and appends an ObjectParameter for each
            // value the filter refers to by name.
            viewEntitySearch.GetEntityQueryExpression(ref filter, filterObjectParameters);
            if (filter.IsNullOrEmpty())
            {
                // An empty filter becomes the Entity SQL predicate true, so a call with no
                // criteria returns every row.
                filter = "true";
            }
            ObjectQuery<global::Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO_ITEM> queryResult = this.ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM.Where(filter, filterObjectParameters.ToArray());
            // The projection copies scalar columns only. The query is deferred and runs in the
            // database when it is enumerated, so the caller can still add paging or sorting.
            IQueryable<CtbExcecaoImpostoItem> query = queryResult.Select(
						entity0 => new CtbExcecaoImpostoItem() {
							AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
							AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
							AliqRegular = entity0.ALIQ_REGULAR,
							AplicaEspelhoEntrada = entity0.APLICA_ESPELHO_ENTRADA,
							CclasstribRegular = entity0.CCLASSTRIB_REGULAR,
							CodigoArrecadacao = entity0.CODIGO_ARRECADACAO,
							CodigoHistorico = entity0.CODIGO_HISTORICO,
							ColunaImpAgregado = entity0.COLUNA_IMP_AGREGADO,
							CstIbsCbsRegular = entity0.CST_IBS_CBS_REGULAR,
							IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
							IdImposto = entity0.ID_IMPOSTO,
							Incidencia = entity0.INCIDENCIA,
							IsentoOuOutros = entity0.ISENTO_OU_OUTROS,
							LimiteMinimoBase = entity0.LIMITE_MINIMO_BASE,
							PorcentReducaoDeBase = entity0.PORCENT_REDUCAO_DE_BASE,
							PorcRecuperacao = entity0.PORC_RECUPERACAO,
							RedAliquotaCbsIbs = entity0.RED_ALIQUOTA_CBS_IBS,
							SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
							SubItemSped = entity0.SUB_ITEM_SPED,
							TaxaImposto = entity0.TAXA_IMPOSTO,
							TextoLegal = entity0.TEXTO_LEGAL,
							UsaTabPrecoBase = entity0.USA_TAB_PRECO_BASE,
							ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA,
							ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO,
							ZeraBaseImposto = entity0.ZERA_BASE_IMPOSTO,
							ZeraTaxaImposto = entity0.ZERA_TAXA_IMPOSTO,
							ZeraValorContabil = entity0.ZERA_VALOR_CONTABIL,
						});
            return query;
        }
        
        // Queries para propriedades do tipo 'JSON'
        [Query(HasSideEffects=false)]
        [CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto()]
        [CtbExcecaoParametrosTipoQueryCustomAuthorization()]
        public IQueryable<CtbExcecaoParametrosTipo> GetJsonCtbExcecaoParametrosTipoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same forwarding pattern as the item query, so both entry points share one
            // implementation.
            return this.GetCtbExcecaoParametrosTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
