/*
 * Serves paged, filtered reads of tax-exception item rows through a domain service. The JSON-named
 * item query forwards to the side-effecting paged query. That query may first run an authorization
 * check, then deserializes a list of search filters and turns them into an Entity SQL where clause
 * with parameters. It then filters, orders, projects and pages the rows. The IsSecure flag is
 * state shared across calls: once it is set, the check is skipped. The parameters-type JSON query
 * forwards to GetPagedCtbExcecaoParametrosTipo in the same way.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        
        [Query(HasSideEffects = false)]
        [CtbExcecaoImpostoItemQueryCustomAuthorization]
        [CtbExcecaoImpostoItemQueryCustomAuthorizationAuto]
        public IQueryable<CtbExcecaoImpostoItem> GetJsonPagedCtbExcecaoImpostoItem(string serializedEntitySearch, int skip, int take)
        {
            // Passes all three arguments through unchanged, so filtering and paging behave exactly
            // as in the side-effecting query; only the attributes differ.
            return GetPagedCtbExcecaoImpostoItem(serializedEntitySearch, skip, take);
        }
        
        [Query(HasSideEffects = true)]
        [CtbExcecaoImpostoItemQueryCustomAuthorizationAuto]
        [CtbExcecaoImpostoItemQueryCustomAuthorization]
        public IQueryable<CtbExcecaoImpostoItem> GetPagedCtbExcecaoImpostoItem(string serializedEntitySearch, int skip, int take)
        {
            
            // IsSecure is set only after a successful check, so later calls on the same service
            // instance skip the check.
            if ((IsSecure == false))
            {
                // The check runs unless there is an authorization context and a current operation
                // whose name is one of the two paged item queries. Wrapping both sides in commas
                // forces a whole-name match: an operation named "GetPaged" becomes ",GetPaged,",
                // which is not a substring of the list, so the check runs for it.
                if ((((this.AuthorizationContext != null) 
                            && ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)))
                            && ("," + "GetPagedCtbExcecaoImpostoItem" + "," + "GetJsonPagedCtbExcecaoImpostoItem" + ",").Contains((","+this.ServiceContext.Operation.Name+","))) == false)
                {
                    AuthorizationResult validation = new CtbExcecaoImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((validation != AuthorizationResult.Allowed))
                    {
                        // A failed check throws, so no query is built and IsSecure stays
                        // unchanged.
                        throw new DomainException(validation.ErrorMessage);
                    }
                    IsSecure = true;
                }
                
            }
            
          // A null or empty search string yields an empty filter list, which leads to a where
          // clause that matches every row.
          List<Beltaro.Tools.EntitySearch> filters =
                Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<Beltaro.Tools.EntitySearch>()
                : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
          string where = string.Empty;
          List<ObjectParameter> objectParameters = new List<ObjectParameter>();
          // Filters are mapped against the CtbExcecaoImpostoItem type before the expression is
          // built.
          filters = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(CtbExcecaoImpostoItem), true);
          // Fills in the where text through the ref argument and adds its parameters to
          // objectParameters, which are passed together to Where below.
          ObjectContextExtensions.GetEntityQueryExpression(filters, ref where, objectParameters);
          // With no filters the where text stays empty, and "true" keeps the string predicate
          // valid while matching all rows.
          if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(where))
             where = "true";
            
            // Ordering by ID_EXCECAO_IMPOSTO and then ID_IMPOSTO gives a stable order before
            // Skip/Take; LINQ to Entities requires an ordering before Skip. For example, skip 20
            // and take 10 return the 21st to 30th rows in that order.
            return this.ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM
                .Where(where, objectParameters.ToArray())
                .OrderBy(crec => crec.ID_EXCECAO_IMPOSTO)
                .ThenBy(crec => crec.ID_IMPOSTO)
                .Select(entity0 => new CtbExcecaoImpostoItem() {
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
                     ZeraValorContabil = entity0.ZERA_VALOR_CONTABIL
                }).Skip(skip).Take(take);
        }
        
        [CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto]
        [CtbExcecaoParametrosTipoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<CtbExcecaoParametrosTipo> GetJsonPagedCtbExcecaoParametrosTipo(string serializedEntitySearch, int skip, int take)
        {
            // Forwards the filter string and paging values unchanged.
            return GetPagedCtbExcecaoParametrosTipo(serializedEntitySearch, skip, take);
        }
    }
}
