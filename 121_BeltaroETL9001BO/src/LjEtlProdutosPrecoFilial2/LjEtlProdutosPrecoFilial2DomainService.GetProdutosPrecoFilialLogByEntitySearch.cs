/*
 * Exposes query operations that read price-log rows filtered by a serialized list of EntitySearch
 * criteria. The JSON-named methods pass the string unchanged to their counterparts.
 * GetProdutosPrecoFilialLogByEntitySearch runs an authorization check when needed and turns the
 * criteria into an Entity SQL predicate with parameters. It then projects each matching row into a
 * ProdutosPrecoFilialLog. The instance flag IsSecure is shared state: once set, later calls on the
 * same instance skip the check.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    #region Classes

    /// <summary>
    /// Entidade de serviço de consulta de log de processamento de preço para filial
    /// </summary>
public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
    {
    /// <summary>
    /// Obtém as entidades de LjEtlProdutosPrecoFilial pelo argumento de consulta.
    /// </summary>
    /// <returns>Lista de elementos a serem exibidos</returns>
    [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false), ProdutosPrecoFilialLogQueryCustomAuthorization(), ProdutosPrecoFilialLogQueryCustomAuthorizationAuto()]
    public IQueryable<ProdutosPrecoFilialLog> GetJsonProdutosPrecoFilialLogByEntitySearch(string serializedEntitySearch)
    {
      // Same result as the main query; only the HasSideEffects flag on the attribute differs.
      return this.GetProdutosPrecoFilialLogByEntitySearch(serializedEntitySearch);
    }

    /// <summary>
    /// Obtém as entidades de LjEtlProdutosPrecoFilial pelo argumento de consulta.
    /// </summary>
    /// <returns>Lista de elementos a serem exibidos</returns>
    [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true), ProdutosPrecoFilialLogQueryCustomAuthorization(), ProdutosPrecoFilialLogQueryCustomAuthorizationAuto()]
    public IQueryable<ProdutosPrecoFilialLog> GetProdutosPrecoFilialLogByEntitySearch(string serializedEntitySearch)
    {
      // The check runs when the instance is not yet secure and either a context or the operation
      // is missing, or the operation name is neither of the two listed. Commas wrap the name so
      // that a partial name cannot match inside the list.
      if (!this.IsSecure && 
        (this.AuthorizationContext == null || this.ServiceContext == null || 
        this.ServiceContext.Operation == null || 
        !(",GetProdutosPrecoFilialLogByEntitySearch,GetJsonProdutosPrecoFilialLogByEntitySearch,".Contains(","+this.ServiceContext.Operation.Name + ","))))
      {
        // Calls the auto authorization attribute's Authorize directly, passing this service.
        var result = new ProdutosPrecoFilialLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

        if (result != AuthorizationResult.Allowed)
        {
          // Any result other than Allowed stops the query with the attribute's error message.
          throw new DomainException(result.ErrorMessage);
        }

        // Marks the instance as authorized so that later calls on it skip this block.
        this.IsSecure = true;
      }

      // A null or empty string becomes an empty criteria list, meaning no filter.
      var serializedEntitySearchObj = serializedEntitySearch.IsNullOrEmpty() ? (new List<EntitySearch>()) : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string strEsql = string.Empty;
      List<ObjectParameter> listParameters = new List<ObjectParameter>();
      // Rewrites the criteria against the ProdutosPrecoFilialLog type before the expression is
      // built.
      List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchObj, typeof(ProdutosPrecoFilialLog), true);
      // Fills strEsql and listParameters in place: the predicate text through ref and the
      // parameter values through the list.
      entitySearchList.GetEntityQueryExpression(ref strEsql, listParameters);

      if (strEsql.IsNullOrEmpty())
      {
        // With no criteria, the predicate "true" matches every row, so the whole table is
        // returned.
        strEsql = "true";
      }

      // Applies the Entity SQL predicate with its parameters. The query stays unexecuted, so the
      // caller can still add paging or sorting.
      var query = this.ObjectContext.PRODUTOS_PRECO_FILIAL_LOG.Where(strEsql, listParameters.ToArray());
      // Copies each column into the matching property of the returned type, field by field.
      return query.Select(entity0 => new ProdutosPrecoFilialLog() {
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO, 
                CorProduto = entity0.COR_PRODUTO, 
                DataAtivacao = entity0.DATA_ATIVACAO, 
                DataDigitacao = entity0.DATA_DIGITACAO, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                Filial = entity0.FILIAL, 
                FimPromocao = entity0.FIM_PROMOCAO, 
                InicioPromocao = entity0.INICIO_PROMOCAO, 
                Preco1 = entity0.PRECO1, 
                Preco2 = entity0.PRECO2, 
                Preco3 = entity0.PRECO3, 
                Preco4 = entity0.PRECO4, 
                PrecoLiquido1 = entity0.PRECO_LIQUIDO1, 
                PrecoLiquido2 = entity0.PRECO_LIQUIDO2, 
                PrecoLiquido3 = entity0.PRECO_LIQUIDO3, 
                PrecoLiquido4 = entity0.PRECO_LIQUIDO4, 
                Processado = entity0.PROCESSADO, 
                Produto = entity0.PRODUTO, 
                PromocaoDesconto = entity0.PROMOCAO_DESCONTO
      });
    }

    /// <summary>
    /// Obtém as entidades de LjEtlProdutosPrecoFilial pelo argumento de consulta.
    /// </summary>
    /// <returns>Lista de elementos a serem exibidos</returns>
    [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false), ProdutosPrecoFilialQueryCustomAuthorization(), ProdutosPrecoFilialQueryCustomAuthorizationAuto()]
    public IQueryable<ProdutosPrecoFilial> GetJsonProdutosPrecoFilialByEntitySearchNoAssociations(string serializedEntitySearch)
    {
      // Uses the ProdutosPrecoFilial authorization attributes rather than the log ones, then
      // passes the string unchanged to the NoAssociations query.
      return this.GetProdutosPrecoFilialByEntitySearchNoAssociations(serializedEntitySearch);
    }
  }

    #endregion
}
