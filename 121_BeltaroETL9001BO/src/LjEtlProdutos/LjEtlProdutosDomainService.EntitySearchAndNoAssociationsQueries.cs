/*
 * Runs filtered read queries over price-log, barcode and product rows, and exposes a Json-named
 * entry point for product colours. Each Json method forwards straight to a twin that does the
 * work. The twin checks authorization once per service instance through the shared IsSecure flag.
 * It then deserializes a list of EntitySearch filters, turns them into an Entity SQL predicate
 * with ObjectParameters, and applies that predicate to the context. Results stay as IQueryable, so
 * the database is hit only when the caller enumerates them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    /// <summary>
    /// Serviço de domínio para controlar as entidades do DW
    /// </summary>
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Retorna as informações ProdutosPrecoLog usando os parâmetros fornecidos
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        [Query(HasSideEffects=false)]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto][ProdutosPrecoLogQueryCustomAuthorization]
        public IQueryable<ProdutosPrecoLog> GetJsonProdutosPrecoLogByEntitySearch(string serializedEntitySearch)
        {
            // Passes the serialized search through unchanged, so both entry points return the same
            // query; only the Query attribute's HasSideEffects setting differs between them.
            return GetProdutosPrecoLogByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna as informações ProdutosPrecoLog usando os parâmetros fornecidos
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        [Query(HasSideEffects=true)]
        [ProdutosPrecoLogQueryCustomAuthorization]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearch(string serializedEntitySearch)
        {
            // Anything other than true runs the check. Once a check passes, the flag is set, and
            // later calls on this service instance skip authorization.
            if(this.IsSecure != true) {
				// Wrapping the operation name in commas forces a whole-name match. For example,
				// "GetJsonProdutosPrecoLogByEntitySearch" becomes
				// ",GetJsonProdutosPrecoLogByEntitySearch," and is found, while a name that is
				// only part of a listed name has no comma next to it and fails. When the name
				// matches, this branch does nothing.
				if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutosPrecoLogByEntitySearch,GetJsonProdutosPrecoLogByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == true) {
				} else {
					
					    // Reached when the current operation is neither of these two, or when any
					    // part of the authorization or service context is null. In that case the
					    // Auto attribute is created and run by hand against this service.
					    var resultProdutosPrecoLogQueryCustomAuthorizationAutoAttribute1 = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
					    if(resultProdutosPrecoLogQueryCustomAuthorizationAutoAttribute1 != AuthorizationResult.Allowed) {
					        // Any result other than Allowed stops the query before any filter is
					        // parsed, and the attribute's message reaches the caller.
					        throw new DomainException(resultProdutosPrecoLogQueryCustomAuthorizationAutoAttribute1.ErrorMessage);
					    }
					    // Set only after a successful check, so a denied call leaves the flag
					    // unset.
					    this.IsSecure = true;
					
				}
			}
            // A null or empty string yields an empty filter list, which ends up selecting every
            // row.
            var _serializedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var _newWhere = string.Empty;
            var _newParameters = new List<ObjectParameter>();
            // Maps the incoming field names to filter keys against the ProdutosPrecoLog type
            // before the predicate is built.
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(_serializedEntitySearch, typeof(ProdutosPrecoLog), true);
            // Fills _newWhere with an Entity SQL condition over the alias "it", which is the
            // default alias that ObjectQuery builder methods use. It adds a matching
            // ObjectParameter for each value it references.
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref _newWhere, _newParameters, "", "it", 0);
            // An empty predicate is replaced by the literal true, so the Where call still receives
            // a valid condition and keeps all rows.
            if(_newWhere.IsNullOrEmpty()) _newWhere = "true";
            var query = this.ObjectContext.PRODUTOS_PRECO_LOG.Where(_newWhere, _newParameters.ToArray());
            // Copies the uppercase store columns one by one into the ProdutosPrecoLog shape. A new
            // column is not returned unless it is added here.
            var queryWithProjection = query.Select(it => new ProdutosPrecoLog
            {
                CodigoTabPreco = it.CODIGO_TAB_PRECO,
                DataAtivacao = it.DATA_ATIVACAO,
                DataDigitacao = it.DATA_DIGITACAO,
                DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                FimPromocao = it.FIM_PROMOCAO,
                InicioPromocao = it.INICIO_PROMOCAO,
                Preco1 = it.PRECO1,
                Preco2 = it.PRECO2,
                Preco3 = it.PRECO3,
                Preco4 = it.PRECO4,
                PrecoLiquido1 = it.PRECO_LIQUIDO1,
                PrecoLiquido2 = it.PRECO_LIQUIDO2,
                PrecoLiquido3 = it.PRECO_LIQUIDO3,
                PrecoLiquido4 = it.PRECO_LIQUIDO4,
                Processado = it.PROCESSADO,
                Produto = it.PRODUTO,
                PromocaoDesconto = it.PROMOCAO_DESCONTO
            });
            // Nothing has run yet; the filter and projection execute when the returned query is
            // enumerated.
            return queryWithProjection;
        }
        /// <summary>
        /// Retorna as informações Etl03ProdutosBarra usando os parâmetros fornecidos
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        [Query(HasSideEffects=false)]
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto][Etl03ProdutosBarraQueryCustomAuthorization]
        public IQueryable<Etl03ProdutosBarra> GetJsonEtl03ProdutosBarraByEntitySearch(string serializedEntitySearch)
        {
            // Same forwarding as the price-log pair, for barcode rows.
            return GetEtl03ProdutosBarraByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Retorna as informações Etl03ProdutosBarra usando os parâmetros fornecidos
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        [Query(HasSideEffects=true)]
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto][Etl03ProdutosBarraQueryCustomAuthorization]
        public IQueryable<Etl03ProdutosBarra> GetEtl03ProdutosBarraByEntitySearch(string serializedEntitySearch)
        {
            // Same one-time guard as above, keyed on the two barcode operation names.
            if(this.IsSecure != true) {
				if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetEtl03ProdutosBarraByEntitySearch,GetJsonEtl03ProdutosBarraByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == true) {
				} else {
					
					    var resultEtl03ProdutosBarraQueryCustomAuthorizationAutoAttribute2 = new Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
					    if(resultEtl03ProdutosBarraQueryCustomAuthorizationAutoAttribute2 != AuthorizationResult.Allowed) {
					        throw new DomainException(resultEtl03ProdutosBarraQueryCustomAuthorizationAutoAttribute2.ErrorMessage);
					    }
					    this.IsSecure = true;
					
				}
			}
            var _serializedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var _newWhere = string.Empty;
            var _newParameters = new List<ObjectParameter>();
            // Filter keys are resolved against Etl03ProdutosBarra, so field names must belong to
            // that type.
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(_serializedEntitySearch, typeof(Etl03ProdutosBarra), true);
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref _newWhere, _newParameters, "", "it", 0);
            if(_newWhere.IsNullOrEmpty()) _newWhere = "true";
            // The predicate is applied to the PRODUTOS_BARRA set and then projected below.
            var query = this.ObjectContext.PRODUTOS_BARRA.Where(_newWhere, _newParameters.ToArray());
            var queryWithProjection = query.Select(it => new Etl03ProdutosBarra
            {
                CodigoBarra = it.CODIGO_BARRA,
                CodigoBarraPadrao = ((bool?)it.CODIGO_BARRA_PADRAO),
                CorProduto = it.COR_PRODUTO,
                DataParaTransferencia = it.DATA_PARA_TRANSFERENCIA,
                Grade = it.GRADE,
                IdSku = it.ID_SKU,
                Inativo = it.INATIVO,
                LxHash = it.LX_HASH,
                Produto = it.PRODUTO,
                Tamanho = it.TAMANHO,
                TipoCodBar = it.TIPO_COD_BAR
            });
            return queryWithProjection;
        }
        /// <summary>
        /// Retorna as informações Produtos usando os parâmetros fornecidos
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        [Query(HasSideEffects=false)]
        [ProdutosQueryCustomAuthorizationAuto][ProdutosQueryCustomAuthorization]
        public IQueryable<Produtos> GetJsonProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the twin, which returns Produtos rows without reshaping them.
            return GetProdutosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Returns Produtos through a replacement search hook instead of querying a context set
        /// directly.
        /// </summary>
        [Query(HasSideEffects=true)]
        [ProdutosQueryCustomAuthorization]
        [ProdutosQueryCustomAuthorizationAuto]
        public IQueryable<Produtos> GetProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if(this.IsSecure != true) {
				// Same one-time guard, keyed on the two NoAssociations operation names.
				if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutosByEntitySearchNoAssociations,GetJsonProdutosByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == true) {
				} else {
					
					    var resultProdutosQueryCustomAuthorizationAutoAttribute3 = new ProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					    if(resultProdutosQueryCustomAuthorizationAutoAttribute3 != AuthorizationResult.Allowed) {
					        throw new DomainException(resultProdutosQueryCustomAuthorizationAutoAttribute3.ErrorMessage);
					    }
					    this.IsSecure = true;
					
				}
			}
            var _serializedEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var _newWhere = string.Empty;
            var _newParameters = new List<ObjectParameter>();
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(_serializedEntitySearch, typeof(Produtos), true);
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref _newWhere, _newParameters, "", "it", 0);
            if(_newWhere.IsNullOrEmpty()) _newWhere = "true";
            // The hook receives the context, the built predicate, its parameters and also the raw
            // deserialized search list, not the key-mapped filters. That lets it use the original
            // criteria when composing its own query.
            var query = Produtos.OnSearchingReplacement(this.ObjectContext, _newWhere, _newParameters, _serializedEntitySearch);
            // An identity projection: the entities from the hook are returned as they are.
            var queryWithProjection = query.Select(it => it);
            return queryWithProjection;
        }
        /// <summary>
        /// Retorna as informações Etl02ProdutoCores usando os parâmetros fornecidos
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        [Query(HasSideEffects=false)]
        [Etl02ProdutoCoresQueryCustomAuthorization][Etl02ProdutoCoresQueryCustomAuthorizationAuto]
        public IQueryable<Etl02ProdutoCores> GetJsonEtl02ProdutoCoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the serialized search unchanged to the non-Json method of the same name.
            return GetEtl02ProdutoCoresByEntitySearchNoAssociations(serializedEntitySearch);
        }
    } // end of LjEtlProdutosDomainService
}
