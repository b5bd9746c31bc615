/*
 * Builds filtered, unexecuted queries over two delivery tables for a domain service. Client filter
 * input becomes an Entity SQL where clause, and rows are projected into flat entity objects. Both
 * methods follow the same path: an authorization gate that sets the shared IsSecure flag, then
 * deserialization of a filter list and its adjustment against GetExcludedFilters. That list is
 * turned into a where string plus an ObjectParameter list, an optional JSON filter is appended
 * with And, and the query runs against DbContext. The transport query also limits rows to the
 * context's IdGpecon when HasGpeconControl is set.
 */
using SolsaDex.BM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;

namespace SolsaDex.BV.LjvEtlAtendimento
{
   /// <summary>
   /// El dominio que proporciona los datos para la entidad <see cref="LjvEtlAtendimento"/>
   /// </summary>
   public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
   {
       
       #region Queries

       #region GetLjvAtendimentoEntregaTransportadoraByEntitySearchNoAssociations

       /// <summary>
       /// Método para recuperar todas las entidades sin inclusión de asociaciones predefinida radicadas en el contexto
       /// </summary>
       /// <param name="serializedEntitySearch">Filtro por demanda a aplicar, proporcionado a través de un string serializado</param>
       /// <param name="jEntitySearch">Expresión de filtrado JSON del lado del cliente que debe convertirse a expresión EntitySql</param>
       [LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAuto]
       [Ignore]
       public IQueryable<LjvAtendimentoEntregaTransportadora> GetLjvAtendimentoEntregaTransportadoraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
       {
           // The check runs only while IsSecure is false; once one authorization succeeds on this
           // instance, the flag stays set and later query calls on it skip the gate.
           if (!IsSecure)
           {
               // When the framework is dispatching this very operation by name with an
               // authorization context present, nothing is done here and the check is left to the
               // attribute on the method; when the method is called from other code, the block
               // below runs instead.
               if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvAtendimentoEntregaTransportadoraByEntitySearchNoAssociations")
               {
                   // Skip
               }
               else{
                   // The same attribute type that decorates the method is created and asked to
                   // authorize against this service; any result other than Allowed throws
                   // DomainException with its message, so no query is built.
                   var authorizeAttribute = (LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAutoAttribute)new LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAutoAttribute();
                   var authorizeResult = authorizeAttribute.Authorize(this);
                   if (authorizeResult != AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(authorizeResult.ErrorMessage);
                   IsSecure = true;
               }
           }
            
           // Deserializando los filtros extra del movil
           var enSearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
           
           // Declarando algunas variables que se propagan por el objeto query
           string where = string.Empty;

           // This list is shared: GetEntityQueryExpression adds the parameters for the
           // deserialized filters and JExpressionToEntitySql adds those for the JSON filter, and
           // both sets are bound together in the Where call below, so the two steps must use this
           // same list.
           List<ObjectParameter> parameters= new List<ObjectParameter>();
           // Excluded filters are adjusted before field names are mapped to data keys for this
           // entity type; GetEntityQueryExpression then writes the clause into where through ref,
           // using it as the row alias for Entity SQL.
           EntitySearch.AdjustExcludedFilters(enSearch, GetExcludedFilters());
           enSearch = EntitySearch.ReplaceFieldToFilterDataKey(enSearch, typeof(LjvAtendimentoEntregaTransportadora), true);
           DbContextExtensions.GetEntityQueryExpression(enSearch, ref where, parameters, "", "it", 0);
           if (!jEntitySearch.IsNullOrEmpty())
           {
               // The JSON filter is translated against the model from GetEDM, and its clause is
               // joined with And only if the first clause is not empty: where 'it.A = @p0' and
               // jWhere 'it.B = @p1' give 'it.A = @p0 And it.B = @p1', while an empty first clause
               // leaves just jWhere.
               var jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
               if (!jWhere.IsNullOrEmpty())
                   where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
           }
           // An empty clause becomes true, so the string Where below still gets a valid predicate
           // and returns every row.
           if(where.IsNullOrEmpty()) where = "true";
           
           // The string predicate is applied first; a row then passes either because
           // HasGpeconControl is false or because its attendance has ID_GPECON equal to
           // DbContext.IdGpecon. The anonymous step pairs each row with its parent delivery, so
           // IdAtendimentoEntrega comes from the parent.
           var data = DbContext.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.Where(where, parameters.ToArray()).Where(e => !this.HasGpeconControl || e.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon).Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_ATENDIMENTO_ENTREGA }).Select(item => new LjvAtendimentoEntregaTransportadora
           {
               IdAtendimentoEntrega = item.entity0Al1.ID_ATENDIMENTO_ENTREGA, 
               IdAtendimentoEntregaTransportadora = item.entity0.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA, 
               IdTransportadora = item.entity0.ID_TRANSPORTADORA, 
               Pagamento = item.entity0.PAGAMENTO, 
               Transportadora = item.entity0.TRANSPORTADORA, 
               ValorFrete = item.entity0.VALOR_FRETE
           });
           
           // Returned without enumeration, so the caller may add paging or ordering before the
           // database is queried.
           return data;
       }
       #endregion
       #region GetLjvAtendimentoEntregaEnderecoByEntitySearchNoAssociations

       /// <summary>
       /// Método para recuperar todas las entidades sin inclusión de asociaciones predefinida radicadas en el contexto
       /// </summary>
       /// <param name="serializedEntitySearch">Filtro por demanda a aplicar, proporcionado a través de un string serializado</param>
       /// <param name="jEntitySearch">Expresión de filtrado JSON del lado del cliente que debe convertirse a expresión EntitySql</param>
       [LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAuto]
       [Ignore]
       public IQueryable<LjvAtendimentoEntregaEndereco> GetLjvAtendimentoEntregaEnderecoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
       {
           // Same gate as the transport query, with its own attribute type and operation name.
           if (!IsSecure)
           {
               if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvAtendimentoEntregaEnderecoByEntitySearchNoAssociations")
               {
                   // Skip
               }
               else{
                   var authorizeAttribute = (LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAutoAttribute)new LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAutoAttribute();
                   var authorizeResult = authorizeAttribute.Authorize(this);
                   if (authorizeResult != AuthorizationResult.Allowed) throw new System.ServiceModel.DomainServices.Server.DomainException(authorizeResult.ErrorMessage);
                   IsSecure = true;
               }
           }
            
           // Deserializando los filtros extra del movil
           var enSearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
           
           // Declarando algunas variables que se propagan por el objeto query
           string where = string.Empty;

           // Filters are built the same way as in the transport query, with field names mapped
           // against LjvAtendimentoEntregaEndereco.
           List<ObjectParameter> parameters= new List<ObjectParameter>();
           EntitySearch.AdjustExcludedFilters(enSearch, GetExcludedFilters());
           enSearch = EntitySearch.ReplaceFieldToFilterDataKey(enSearch, typeof(LjvAtendimentoEntregaEndereco), true);
           DbContextExtensions.GetEntityQueryExpression(enSearch, ref where, parameters, "", "it", 0);
           if (!jEntitySearch.IsNullOrEmpty())
           {
               var jWhere = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
               if (!jWhere.IsNullOrEmpty())
                   where += (where.IsNullOrEmpty() ? "" : " And ") + jWhere;
           }
           if(where.IsNullOrEmpty()) where = "true";
           
           // No IdGpecon condition is added here, so only the string predicate restricts rows; the
           // parent delivery again supplies IdAtendimentoEntrega.
           var data = DbContext.LJV_ATENDIMENTO_ENTREGA_ENDERECO.Where(where, parameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_ATENDIMENTO_ENTREGA }).Select(item => new LjvAtendimentoEntregaEndereco
           {
               Bairro = item.entity0.BAIRRO, 
               Cep = item.entity0.CEP, 
               Cidade = item.entity0.CIDADE, 
               CodigoIbge = item.entity0.CODIGO_IBGE, 
               Complemento = item.entity0.COMPLEMENTO, 
               IdAtendimentoEntrega = item.entity0Al1.ID_ATENDIMENTO_ENTREGA, 
               IdAtendimentoEntregaEndereco = item.entity0.ID_ATENDIMENTO_ENTREGA_ENDERECO, 
               Logradouro = item.entity0.LOGRADOURO, 
               Numero = item.entity0.NUMERO, 
               Pais = item.entity0.PAIS, 
               Uf = item.entity0.UF
           });
           
           return data;
       }
       #endregion
       #endregion
   }
}
