namespace SolsaDex.BV.LjvEtl {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.Data;
  using System.Data.Entity;
  using System.Data.Entity.Core.Objects;
  using System.Linq;
  using System.ServiceModel.DomainServices.Server;
  using Beltaro.Data;
  using SolsaDex.BM;
  using Beltaro.Tools;

  public partial class LjvEtlDomainService : DomainService, IDataServiceContext {

    /// <summary>
    /// Retorna todos os dados da tabela LJ_ETL_REPOSITORIO com o filtro informado.
    /// Não carrega nenhuma associação.
    /// Este método é utilizado pelo GE no Hold Down Control (Ctrl +) em campos N:1.
    /// </summary>
    /// <param name="serializedEntitySearch">Lista de EntitySearch serializada.</param>
    /// <param name="jEntitySearch">EntitySearch construído pelo componente Beltaro.Data JExpressionBuilder (Somente Server).</param>
    [LjEtlRepositorioQueryCustomAuthorizationAuto, Ignore]
    public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
      // Runs the query authorization explicitly unless it already passed or this method is the
      // operation being served; a direct call from other server code or another operation skips
      // the attribute check. IsSecure makes it run at most once per instance.
      if(!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjEtlRepositorioByEntitySearchNoAssociations")) {
        var authorizationResult = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if(authorizationResult != AuthorizationResult.Allowed) {
          throw new DomainException(authorizationResult.ErrorMessage);
        }
        // Set only after an Allowed result; any other result throws before this line.
        IsSecure = true;
      }

      // Deserializa o filtro recebido.
      List<EntitySearch> campos = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      // Monta a expressão Entity do where do EF.
      string entityCondition = String.Empty;
      // Shared by both filter builders, so the parameters from the serialized filter and from the
      // JExpression stay in the same list as the Entity SQL that refers to them.
      List<ObjectParameter> objectParameters = new List<ObjectParameter>();
      // Ajusta os filtros excluídos para acesso do servidor.
      EntitySearch.AdjustExcludedFilters(campos, this.GetExcludedFilters());
      // Substitui campos N:1 marcadas funcionaisk com seus dados.
      List<EntitySearch> fieldsWithFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(campos, typeof(LjEtlRepositorio), true);
      // Gera a expressão do where para os campos informados
      DbContextExtensions.GetEntityQueryExpression(fieldsWithFilterDataKey, ref entityCondition, objectParameters);
      // Gera uma expressão do where com o componente JQueryBuilder (do cliente).
      if(!ObjectExtension.IsNullOrEmpty(jEntitySearch)) {
        // Appends its parameters to objectParameters; its text is joined with And, so both filters
        // must hold.
        var jQueryWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
        if(!ObjectExtension.IsNullOrEmpty(jQueryWhere)) {
          // Avoids a leading " And " when the serialized filter produced no condition.
          entityCondition += (ObjectExtension.IsNullOrEmpty(entityCondition) ? String.Empty : " And ") + jQueryWhere;
        }
      }
      // An empty condition string cannot be passed to Where; "true" returns every row when no
      // filter was given.
      if(ObjectExtension.IsNullOrEmpty(entityCondition)) {
        entityCondition = "true";
      }

      // Executa a query para retornar os dados da tabela Entity Framework passando o where calculado e os objectParameters obtidos.
      return DbContext.LJ_ETL_REPOSITORIO.Where(entityCondition, objectParameters.ToArray()).Select(entity0 => new LjEtlRepositorio() {
        CodigoFilial = entity0.CODIGO_FILIAL,
        DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
        Filtro = entity0.FILTRO,
        Id = entity0.ID,
        IdEtlTipo = entity0.ID_ETL_TIPO,
        IndicaExclusao = entity0.INDICA_EXCLUSAO,
        Tabela = entity0.TABELA
      });
    }

  }
}
