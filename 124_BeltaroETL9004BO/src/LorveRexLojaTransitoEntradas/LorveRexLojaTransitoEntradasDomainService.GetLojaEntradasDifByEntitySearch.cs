/*
 * Exposes LOJA_ENTRADAS_DIF rows to clients as LojaEntradasDif objects through domain-service
 * query operations. The main query first authorizes the caller, unless this service instance is
 * already marked secure. It then turns a serialized list of search criteria into a parameterized
 * predicate text, filters the ObjectContext set with it, and projects each row through an
 * expression tree built at runtime. The result is a composed IQueryable, so nothing reaches the
 * database until the caller enumerates it. The IsSecure flag is state shared across calls on the
 * same instance. The second operation passes its argument to
 * GetLojaEntradasDifByEntitySearchNoAssociations.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using Beltaro.POS9508.EDM;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.Business.Tools;
    using SolsaDex.EDM;
    
    /// <summary>
    /// This class exposes methods for Client Application to invoke
    /// </summary>
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {   
        #region /// ***** Métodos ***** ///

/// <summary>
        /// Query for LojaEntradasDif that is generated from table LOJA_ENTRADAS_DIF - Consult all data from database
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>The entity LojaEntradasDif - All fields will be retrieved</returns>
        [Query(HasSideEffects = true)]
        [LojaEntradasDifQueryCustomAuthorizationAuto()]
        [LojaEntradasDifQueryCustomAuthorization]
        public System.Linq.IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure is true, later calls on this service instance skip the manual
            // authorization step below.
            if (!this.IsSecure) {
                // The manual check runs when any context object is missing, or when the current
                // operation is not one of the two listed names. Both sides are wrapped in commas
                // so only whole names match. For example, "GetLojaEntradasDifByEntitySearch"
                // becomes ",GetLojaEntradasDifByEntitySearch," and is found. A prefix such as
                // "GetLojaEntradas" becomes ",GetLojaEntradas," and is not.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetLojaEntradasDifByEntitySearch,GetJsonLojaEntradasDifByEntitySearch,".Contains(("," + (this.ServiceContext.Operation.Name + ",")))))) {
                    // Invokes the same attribute that decorates this method, passing this service
                    // as the instance to authorize.
                    AuthorizationResult securityAuthorizationResult = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((securityAuthorizationResult != AuthorizationResult.Allowed)) {
                        // Any result other than Allowed aborts the query, and the result's error
                        // message reaches the client inside a DomainException.
                        throw new DomainException(securityAuthorizationResult.ErrorMessage);
                    }
                    // Marks the instance secure so the attribute is not evaluated again for later
                    // queries on it.
                    this.IsSecure = true;
                }
            }
                		// An empty serialized string yields an empty criteria list instead of
                		// being deserialized, which in turn leads to an unfiltered query.
                		List<EntitySearch> entitySearch = ((serializedEntitySearch.IsNullOrEmpty() == true) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
                string query = string.Empty;
                List<ObjectParameter> listParameters = new List<ObjectParameter>();
                // Rewrites the criteria's field names against the LojaEntradasDif type before the
                // predicate is built, so the filter is expressed in terms of that schema.
                List<EntitySearch> entitySearchSchemaFixed = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradasDif), true);
                // Fills the predicate text through the ref argument and appends the matching
                // ObjectParameter values to listParameters. If there are no criteria, query stays
                // empty.
                entitySearchSchemaFixed.GetEntityQueryExpression(ref query, listParameters);
                if (query.IsNullOrEmpty())
                {
                    // The string overload of Where needs a non-empty predicate text; "true" keeps
                    // every row when no criteria were given.
                    query = "true";
                }

                // ObjectQuery.Where with a text predicate composes an Entity SQL filter. The
                // criteria values travel as named parameters rather than being written into the
                // text. The filter is still deferred here.
                ObjectQuery<LOJA_ENTRADAS_DIF> entityQuery = this.ObjectContext.LOJA_ENTRADAS_DIF
                      .Where(query, listParameters.ToArray());

                // The single parameter stands for each LOJA_ENTRADAS_DIF row. Every Property call
                // below must use this same instance, or the lambda at the end will not bind.
                var parameter = System.Linq.Expressions.Expression.Parameter(typeof(LOJA_ENTRADAS_DIF), "entity0");
                
                // Each bind pairs a LojaEntradasDif setter with the matching LOJA_ENTRADAS_DIF
                // getter, found by name through reflection. If a name is missing, GetMethod
                // returns null and the expression factory throws when this method runs. Property
                // types that do not match make Bind throw an ArgumentException.
                MemberAssignment bindCgcFornecedor = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_CgcFornecedor"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_CGC_FORNECEDOR")));
            
                // Renaming a property on either type breaks only at runtime, because these
                // accessor names are plain strings.
                MemberAssignment bindCodigoTabPreco = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_CodigoTabPreco"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_CODIGO_TAB_PRECO")));
            
                MemberAssignment bindDataParaTransferencia = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_DataParaTransferencia"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_DATA_PARA_TRANSFERENCIA")));
            
                MemberAssignment bindDataSaida = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_DataSaida"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_DATA_SAIDA")));
            
                MemberAssignment bindDescTipoEntradaSaida = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_DescTipoEntradaSaida"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_DESC_TIPO_ENTRADA_SAIDA")));
            
                MemberAssignment bindEmissao = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_Emissao"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_EMISSAO")));
            
                MemberAssignment bindEntradaCancelada = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_EntradaCancelada"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_ENTRADA_CANCELADA")));
            
                MemberAssignment bindEntradaConferida = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_EntradaConferida"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_ENTRADA_CONFERIDA")));
            
                MemberAssignment bindEntradaPor = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_EntradaPor"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_ENTRADA_POR")));
            
                MemberAssignment bindEntradaSemProdutos = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_EntradaSemProdutos"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_ENTRADA_SEM_PRODUTOS")));
            
                MemberAssignment bindFatorPreco = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_FatorPreco"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_FATOR_PRECO")));
            
                MemberAssignment bindFilial = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_Filial"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_FILIAL")));
            
                MemberAssignment bindFilialOrigem = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_FilialOrigem"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_FILIAL_ORIGEM")));
            
                MemberAssignment bindFornecedor = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_Fornecedor"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_FORNECEDOR")));
            
                // Properties follow alphabetical order of the LojaEntradasDif names. Any property
                // that is not bound here keeps its default value in the projected objects.
                MemberAssignment bindNumeroNfTransferencia = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_NumeroNfTransferencia"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_NUMERO_NF_TRANSFERENCIA")));
            
                MemberAssignment bindObs = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_Obs"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_OBS")));
            
                MemberAssignment bindPedidoStatusLoja = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_PedidoStatusLoja"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_PEDIDO_STATUS_LOJA")));
            
                MemberAssignment bindPopulouProdutosDif = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_PopulouProdutosDif"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_POPULOU_PRODUTOS_DIF")));
            
                MemberAssignment bindQtdeNaoConferida = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_QtdeNaoConferida"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_QTDE_NAO_CONFERIDA")));
            
                MemberAssignment bindQtdeTotal = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_QtdeTotal"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_QTDE_TOTAL")));
            
                MemberAssignment bindResponsavel = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_Responsavel"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_RESPONSAVEL")));
            
                MemberAssignment bindRomaneioNfSaida = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_RomaneioNfSaida"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_ROMANEIO_NF_SAIDA")));
            
                MemberAssignment bindRomaneioProduto = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_RomaneioProduto"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_ROMANEIO_PRODUTO")));
            
                MemberAssignment bindSerieNfEntrada = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_SerieNfEntrada"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_SERIE_NF_ENTRADA")));
            
                MemberAssignment bindStatusTransito = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_StatusTransito"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_STATUS_TRANSITO")));
            
                MemberAssignment bindTipoEntradaSaida = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_TipoEntradaSaida"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_TIPO_ENTRADA_SAIDA")));
            
                MemberAssignment bindValorNaoConferido = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_ValorNaoConferido"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_VALOR_NAO_CONFERIDO")));
            
                // This is the last of the 28 bindings; every one of them must also be listed in
                // the MemberInit call below to take effect.
                MemberAssignment bindValorTotal = System.Linq.Expressions.Expression.Bind(typeof(LojaEntradasDif).GetMethod("set_ValorTotal"), System.Linq.Expressions.Expression.Property(parameter, typeof(LOJA_ENTRADAS_DIF).GetMethod("get_VALOR_TOTAL")));
            
                // Equivalent to new LojaEntradasDif { CgcFornecedor = entity0.CGC_FORNECEDOR, ...
                // }. GetConstructor with an empty type array requires a public parameterless
                // constructor. A member-init expression, unlike a method call, can be translated
                // by LINQ to Entities into a column projection.
                System.Linq.Expressions.MemberInitExpression memberInitExpression = System.Linq.Expressions.Expression.MemberInit(
                      System.Linq.Expressions.Expression.New(typeof(LojaEntradasDif).GetConstructor(new Type[] { })),
                      bindCgcFornecedor, 
bindCodigoTabPreco, 
bindDataParaTransferencia, 
bindDataSaida, 
bindDescTipoEntradaSaida, 
bindEmissao, 
bindEntradaCancelada, 
bindEntradaConferida, 
bindEntradaPor, 
bindEntradaSemProdutos, 
bindFatorPreco, 
bindFilial, 
bindFilialOrigem, 
bindFornecedor, 
bindNumeroNfTransferencia, 
bindObs, 
bindPedidoStatusLoja, 
bindPopulouProdutosDif, 
bindQtdeNaoConferida, 
bindQtdeTotal, 
bindResponsavel, 
bindRomaneioNfSaida, 
bindRomaneioProduto, 
bindSerieNfEntrada, 
bindStatusTransito, 
bindTipoEntradaSaida, 
bindValorNaoConferido, 
bindValorTotal);
                
                // The lambda's declared parameter must be the same ParameterExpression referenced
                // in the bindings; a new one with the same name would not satisfy the expression
                // factory.
                var lambda = System.Linq.Expressions.Expression.Lambda<Func<LOJA_ENTRADAS_DIF, LojaEntradasDif>>(memberInitExpression, new[] { parameter });
            
                // Select composes onto the filtered ObjectQuery. Filter and projection execute
                // together as one database query when enumerated, and any paging or sorting the
                // caller adds joins the same query.
                return entityQuery.Select(lambda);
        }

/// <summary>
        /// Query for LojaEntradasDif that is generated from table LOJA_ENTRADAS_DIF - Consult all data from database
        /// </summary>
        /// <param name="serializedEntitySearch">The serialized entity search.</param>
        /// <returns>The entity LojaEntradasDif without associations</returns>
        [Query(HasSideEffects = false)]
        [LojaEntradasDifQueryCustomAuthorizationAuto()]
        [LojaEntradasDifQueryCustomAuthorization]
        public System.Linq.IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the serialized criteria unchanged and returns that method's query as is.
            // Any authorization or filtering is whatever that method applies.
            return this.GetLojaEntradasDifByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
