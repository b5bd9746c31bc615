/*
 * Serves lookup queries, entity metadata and blank templates for the MidCadastro domain service.
 * Each lookup turns an optional serialized EntitySearch, plus an optional single property filter,
 * into an Entity SQL where string with its ObjectParameters. It runs that over an ObjectContext
 * set, projects the rows into a lookup type and hands the query to a MidCadastro hook before
 * returning it. GetMetaData serializes descriptions of MidCadastro and its three child types, and
 * the Clear methods return one-element lists of blank instances. Every Json-prefixed method
 * delegates to its sibling and differs only in the HasSideEffects flag of its attribute.
 */
namespace Beltaro.MID6601.BO.MidCadastroDS
{
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Objects;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Business.Tools;
	using Beltaro.Data;
	using Beltaro.Tools;
	
	/// <summary>
    /// Contém os métodos de consultas e manutenção de entidades.
    /// </summary>
    public partial class MidCadastroDSDomainService : 
        System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
		/// <summary>
		/// Exibe uma listagem de 'LookUpServidorRepositorio'.
		/// A consulta é definida pelo parâmetro 'propertyName' e 'propertyValue'.
		/// </summary>
		/// <param name="propertyName">Nome da propriedade.</param>
		/// <param name="serializedPropertyValue">Valor da propriedade serializado.</param>
		/// <returns>Consulta.</returns>
        [Query(HasSideEffects=false)]
        public IQueryable<LookUpServidorRepositorio> GetJsonLookUpServidorRepositorio(string propertyName, string serializedPropertyValue)
        {
            // Passes an empty serializedEntitySearch, so the search starts fresh and only the
            // property filter, if any, applies.
            return this.GetLookUpServidorRepositorio(propertyName, serializedPropertyValue, string.Empty);
        }
		
		/// <summary>
		/// Exibe uma listagem de 'LookUpServidorRepositorio'.
		/// A consulta é definida pelo parâmetro 'propertyName' e 'propertyValue'.
		/// </summary>
		/// <param name="propertyName">Nome da propriedade.</param>
		/// <param name="serializedPropertyValue">Valor da propriedade serializado.</param>
		/// <param name="serializedEntitySearch">Entity Searched em formato serializado.</param>
		/// <returns>Consulta.</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpServidorRepositorio> GetLookUpServidorRepositorio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Lista dos WhereClauses.
			var expressions = (serializedEntitySearch.IsNullOrEmpty()) ? 
                new EntitySearch { EdmEntityName = "MID_SERVIDOR" } : 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // Overwritten even when the search was deserialized, so later steps and the
            // OnLookUping hook always see the lookup type name. EdmEntityName is set only on a
            // fresh search; a deserialized one keeps whatever it carried.
            expressions.EntityName = "LookUpServidorRepositorio";
			
			// Determina os Filtros caso 'propertyName' e 'propertValue' sejam passados.
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			// propertyValue is null unless both propertyName and serializedPropertyValue are
			// non-empty, so a name without a value (or the reverse) adds no filter.
			if (!propertyValue.IsNullOrEmpty())
			{
				// Adiciona a condição '&&'.
				if (expressions.Expressions.Count > 0)
					expressions.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				
				// Cria a expressão da consulta.
				expressions.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// The operator is chosen from the deserialized value: the string "ABC%" gets
				// "Like", the string "ABC" gets "==", and a non-string such as the number 5 always
				// gets "==".
				expressions.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				// The filter is appended as Field, Operator, Value, after a "&&" Condition when
				// earlier expressions exist. A search with 4 expressions therefore grows to 8: 4 +
				// 1 joiner + 3.
				expressions.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			
			// Calcula as expressões do Where.
			var whereClauseGroup = string.Empty;
			// Filled by GetEntityQueryExpression together with whereClauseGroup. The names
			// referenced in the where string must match these parameters when both are passed to
			// Where.
			var parameters = new List<ObjectParameter>();
			// With no expressions the block is skipped, whereClauseGroup stays empty and later
			// becomes "true", so every MID_SERVIDOR row is returned.
			if (expressions.Expressions.Count > 0)
			{
				// Determina as configurações do filtro.
				var searchs = new List<EntitySearch>();
				// The single search is wrapped in a list because ReplaceFieldToFilterDataKey works
				// on a list. It maps field names given as LookUpServidorRepositorio properties to
				// their data fields before the where string is built.
				searchs.Add(expressions);
			
				// Substitui os nomes de campos informados pelos DataFields das propriedades.
				var replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpServidorRepositorio), true);
				
				// Calcula as expressões do Where.
                replacedEntitySearchs.GetEntityQueryExpression(ref whereClauseGroup, parameters);
			}
			
			// Caso o where seja vazio
			if (whereClauseGroup.IsNullOrEmpty()) whereClauseGroup = "true";
			
			// Consulta.
            var query = this.ObjectContext.MID_SERVIDOR.Where(whereClauseGroup, parameters.ToArray());
            // The projection is deferred and nothing runs against the database here. queryResult
            // is then passed by ref to OnLookUpingLookUpServidorRepositorio with propertyName and
            // the final expressions, so the hook can compose onto or replace the query that is
            // returned.
            IQueryable<LookUpServidorRepositorio> queryResult = from entity in query
                       select new LookUpServidorRepositorio
                       {
                           // Each lookup property is filled from the MID_SERVIDOR column named
                           // beside it. Filters that name a lookup property only work because of
                           // the field replacement done earlier.
                           IdServidorRepositorio = entity.ID_SERVIDOR,
                           Inativo = entity.INATIVO, 
                           LxTipoServidorRepositorio = entity.LX_TIPO_SERVIDOR,
                           ServidorRepositorio = entity.SERVIDOR
                       };
			
			// Aciona o evento OnLookUping.
			MidCadastro.OnLookUpingLookUpServidorRepositorio(ref queryResult, propertyName, expressions);
			
			// Retorna o resultado da consulta.
            return queryResult;
        }
		
		/// <summary>
		/// Exibe uma listagem de 'LookUpCadastroMatriz'.
		/// A consulta é definida pelo parâmetro 'propertyName' e 'propertyValue'.
		/// </summary>
		/// <param name="propertyName">Nome da propriedade.</param>
		/// <param name="serializedPropertyValue">Valor da propriedade serializado.</param>
		/// <returns>Consulta.</returns>
        [Query(HasSideEffects=false)]
        public IQueryable<LookUpCadastroMatriz> GetJsonLookUpCadastroMatriz(string propertyName, string serializedPropertyValue)
        {
            // Same as GetLookUpCadastroMatriz with no serialized search; the economic group filter
            // is still added there.
            return this.GetLookUpCadastroMatriz(propertyName, serializedPropertyValue, string.Empty);
        }
		
		/// <summary>
		/// Exibe uma listagem de 'LookUpCadastroMatriz'.
		/// </summary>
		/// <returns>Consulta.</returns>
        [Query(HasSideEffects=false)]
        public IQueryable<LookUpCadastroMatriz> GetAllJsonLookUpCadastroMatriz()
        {
			// Both arguments are empty, so the only where clause left is the economic group
			// filter, or "true" when that filter is "true".
			return this.GetLookUpCadastroMatriz(string.Empty, string.Empty, string.Empty);
        }
		
		/// <summary>
		/// Exibe uma listagem de 'LookUpCadastroMatriz'.
		/// </summary>
		/// <returns>Consulta.</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpCadastroMatriz> GetAllLookUpCadastroMatriz()
        {
			// Same empty arguments as GetAllJsonLookUpCadastroMatriz; only the HasSideEffects flag
			// differs.
			return this.GetLookUpCadastroMatriz(string.Empty, string.Empty, string.Empty);
        }
		
		/// <summary>
		/// Exibe uma listagem de 'LookUpCadastroMatriz'.
		/// A consulta é definida pelo parâmetro 'EntitySearch'.
		/// </summary>
		/// <param name="serializedEntitySearch">Entity Searched em formato serializado.</param>
		/// <returns>Consulta.</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpCadastroMatriz> GetLookUpCadastroMatrizByEntitySearch(string serializedEntitySearch)
        {
			// Filters only by the deserialized EntitySearch, with no extra property filter.
			return this.GetLookUpCadastroMatriz(string.Empty, string.Empty, serializedEntitySearch);
        }
		
		/// <summary>
		/// Exibe uma listagem de 'LookUpCadastroMatriz'.
		/// A consulta é definida pelo parâmetro 'propertyName' e 'propertyValue'.
		/// </summary>
		/// <param name="propertyName">Nome da propriedade.</param>
		/// <param name="serializedPropertyValue">Valor da propriedade serializado.</param>
		/// <param name="serializedEntitySearch">Entity Searched em formato serializado.</param>
		/// <returns>Consulta.</returns>
        [Query(HasSideEffects=true)]
        public IQueryable<LookUpCadastroMatriz> GetLookUpCadastroMatriz(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			// Lista dos WhereClauses.
			var expressions = (serializedEntitySearch.IsNullOrEmpty()) ? 
                new EntitySearch { EdmEntityName = "MID_CADASTRO" } : 
                SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // Same preparation as the servidor lookup, with MID_CADASTRO as the EDM entity of a
            // fresh search.
            expressions.EntityName = "LookUpCadastroMatriz";
			
			// Determina os Filtros caso 'propertyName' e 'propertValue' sejam passados.
			object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
			// Same single-property filter as the servidor lookup: it needs both a name and a
			// value.
			if (!propertyValue.IsNullOrEmpty())
			{
				// Adiciona a condição '&&'.
				if (expressions.Expressions.Count > 0)
					expressions.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				
				// Cria a expressão da consulta.
				expressions.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// "Like" only for a string value containing "%"; every other value uses "==".
				expressions.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				// The value object goes into the expression as deserialized; the field replacement
				// below maps the name against LookUpCadastroMatriz.
				expressions.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}
			
			// Calcula as expressões do Where.
			var whereClauseGroup = string.Empty;
			// Paired with whereClauseGroup; the economic group filter below changes only the
			// string and adds nothing here.
			var parameters = new List<ObjectParameter>();
			// When no expressions exist, whereClauseGroup stays empty and may receive only the
			// group filter.
			if (expressions.Expressions.Count > 0)
			{
				// Determina as configurações do filtro.
				var searchs = new List<EntitySearch>();
				// The search is wrapped in a list because ReplaceFieldToFilterDataKey takes one.
				searchs.Add(expressions);
			
				// Substitui os nomes de campos informados pelos DataFields das propriedades.
				var replacedEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LookUpCadastroMatriz), true);
				
				// Calcula as expressões do Where.
                replacedEntitySearchs.GetEntityQueryExpression(ref whereClauseGroup, parameters);
			}
			
			// [BELTARO] Validation
			var groupsWhere = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", expressions != null ? expressions.EconomicGroups : "");
			// The group filter is left out when it is the literal "true". Otherwise it is ANDed
			// with the current where, which is wrapped in parentheses to keep its own "||" from
			// binding across. For example, "it.A == @p0 || it.B == @p1" with group filter G
			// becomes "(it.A == @p0 || it.B == @p1) And G". An empty where becomes just G.
			if (groupsWhere != "true") { whereClauseGroup = (whereClauseGroup.IsNullOrEmpty() ? "" : "(" + whereClauseGroup + ") And ") + groupsWhere; }
			
			// Caso o where seja vazio
			if (whereClauseGroup.IsNullOrEmpty()) whereClauseGroup = "true";
			
			// Consulta.
            var query = this.ObjectContext.MID_CADASTRO.Where(whereClauseGroup, parameters.ToArray());
            // entityAl1 is the CADASTRO navigation of each MID_CADASTRO row. The matriz document,
            // code and trade name come from that related record, while the id and principal flag
            // come from the row itself.
            IQueryable<LookUpCadastroMatriz> queryResult = from entity in query
                      let entityAl1 = entity.CADASTRO
                      select new LookUpCadastroMatriz
                      {
                           // ID_CADASTRO and INDICA_PRINCIPAL are cast to nullable types to match
                           // the lookup's properties.
                           CnpjCpfMatriz = entityAl1.CNPJ_CPF,
						   CodigoPfjMatriz = entityAl1.CODIGO_PFJ,
						   IdCadastroMatriz = (int?)entity.ID_CADASTRO,
						   IndicaPrincipalMatriz = (bool?)entity.INDICA_PRINCIPAL,
						   NomeFantasiaApelidoMatriz = entityAl1.NOME_FANTASIA_APELIDO
                       };
			
			// Aciona o evento OnLookUping.
			MidCadastro.OnLookUpingLookUpCadastroMatriz(ref queryResult, propertyName, expressions);
			
			// Retorna o resultado da consulta.
            return queryResult;
        }
		
		/// <summary>
		/// Recupera os Metadados do método/entidade.
		/// </summary>
		/// <param name="entityName">Nome da entidade.</param>
		/// <returns>MetaData serializado contendo informações referente a Entidade.</returns>
        [Invoke(HasSideEffects=false)]
		public string GetJsonMetaData(string entityName)
		{
			// Same serialized metadata as GetMetaData; only the HasSideEffects flag differs.
			return this.GetMetaData(entityName);
		}
		
		/// <summary>
		/// Recupera os Metadados do método/entidade.
		/// </summary>
		/// <param name="entityName">Nome da entidade.</param>
		/// <returns>MetaData serializado contendo informações referente a Entidade.</returns>
        [Invoke(HasSideEffects=true)]
		public string GetMetaData(string entityName)
		{
            // Armazena a listagem de entidades retornadas.
			var result = new List<BeltaroEntityReferenceInfo>();

            /* Processa as informações do parâmetro 'entityName'. */
			if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro" }))
			{
				// The root entry has a null ParentClassName. Its Clear, query and counting method
				// names are strings that callers can use to reach those operations by name.
				// Properties comes from GetFunctionalPoints(false) on the type.
				result.Add(new BeltaroEntityReferenceInfo()
                { 
                    ClassName = "MidCadastro", 
                    NameSpace = "Beltaro.MID6601.BO.MidCadastroDS", 
                    ParentClassName = null, 
                    DisplayName = "MidCadastro", 
                    ClearMethodName = "ClearMidCadastro", 
                    QueryMethodName = "GetPagedMidCadastro", 
                    CountingMethodName = "GetMidCadastroCounting", 
                    Properties = typeof(Beltaro.MID6601.BO.MidCadastroDS.MidCadastro).GetFunctionalPoints(false)
                });
			}

			// Every entry tests the same full type name. For that name the list holds four entries
			// in a fixed order: MidCadastro, MidCadastroProduto, MidCadastroCertificado,
			// MidTokenCadastro. Any other name yields an empty serialized list.
			if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro" }))
			{
				result.Add(new BeltaroEntityReferenceInfo()
                { 
                    ClassName = "MidCadastroProduto", 
                    NameSpace = "Beltaro.MID6601.BO.MidCadastroDS", 
                    ParentClassName = "MidCadastro", 
                    DisplayName = "MidCadastroProduto", 
                    ClearMethodName = "ClearMidCadastroProduto", 
                    QueryMethodName = "GetPagedMidCadastroProduto", 
                    CountingMethodName = "GetMidCadastroProdutoCounting", 
                    Properties = typeof(Beltaro.MID6601.BO.MidCadastroDS.MidCadastroProduto).GetFunctionalPoints(false)
                });
			}

			// A child of MidCadastro, added after MidCadastroProduto; ClearMidCadastroCertificado
			// below is the method its ClearMethodName refers to.
			if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro" }))
			{
				result.Add(new BeltaroEntityReferenceInfo()
                { 
                    ClassName = "MidCadastroCertificado", 
                    NameSpace = "Beltaro.MID6601.BO.MidCadastroDS", 
                    ParentClassName = "MidCadastro", 
                    DisplayName = "MidCadastroCertificado", 
                    ClearMethodName = "ClearMidCadastroCertificado", 
                    QueryMethodName = "GetPagedMidCadastroCertificado", 
                    CountingMethodName = "GetMidCadastroCertificadoCounting", 
                    Properties = typeof(Beltaro.MID6601.BO.MidCadastroDS.MidCadastroCertificado).GetFunctionalPoints(false)
                });
			}

			// The last child entry, for MidTokenCadastro, also parented to MidCadastro.
			if (entityName.InList(new string[] { "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro" }))
			{
				result.Add(new BeltaroEntityReferenceInfo()
                { 
                    ClassName = "MidTokenCadastro", 
                    NameSpace = "Beltaro.MID6601.BO.MidCadastroDS", 
                    ParentClassName = "MidCadastro", 
                    DisplayName = "MidTokenCadastro", 
                    ClearMethodName = "ClearMidTokenCadastro", 
                    QueryMethodName = "GetPagedMidTokenCadastro", 
                    CountingMethodName = "GetMidTokenCadastroCounting", 
                    Properties = typeof(Beltaro.MID6601.BO.MidCadastroDS.MidTokenCadastro).GetFunctionalPoints(false)
                });
			}
			
			// Retorna os Metadados da entidade.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(result);
		}
		
		/// <summary>
		/// Limpa os Metadados do 'MidCadastroProduto'.
		/// </summary>
		/// <returns>MidCadastroProduto vazio.</returns>
		[Query(HasSideEffects=false)]
		public IEnumerable<MidCadastroProduto> ClearJsonMidCadastroProduto()
		{
			// Returns the same one-element list as ClearMidCadastroProduto.
			return this.ClearMidCadastroProduto();
		}
		
		/// <summary>
		/// Limpa os Metadados do 'MidCadastroProduto'.
		/// </summary>
		/// <returns>MidCadastroProduto vazio.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastroProduto> ClearMidCadastroProduto()
		{
			// Retorna o 'Complex Type'.
			var result = new List<MidCadastroProduto>();
			// The list always holds exactly one blank instance, made with the false constructor
			// argument, unlike Certificado and Token, which use the parameterless constructor.
			result.Add(new MidCadastroProduto(false));
			return result;
		}
		
		/// <summary>
		/// Limpa os Metadados do 'MidCadastroCertificado'.
		/// </summary>
		/// <returns>MidCadastroCertificado vazio.</returns>
		[Query(HasSideEffects=false)]
		public IEnumerable<MidCadastroCertificado> ClearJsonMidCadastroCertificado()
		{
			// Returns the same one-element list as ClearMidCadastroCertificado.
			return this.ClearMidCadastroCertificado();
		}
		
		/// <summary>
		/// Limpa os Metadados do 'MidCadastroCertificado'.
		/// </summary>
		/// <returns>MidCadastroCertificado vazio.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastroCertificado> ClearMidCadastroCertificado()
		{
			// Retorna o 'Complex Type'.
			var result = new List<MidCadastroCertificado>();
			// One instance from the parameterless constructor; nothing is read from the database.
			result.Add(new MidCadastroCertificado());
			return result;
		}
		
		/// <summary>
		/// Limpa os Metadados do 'MidTokenCadastro'.
		/// </summary>
		/// <returns>MidTokenCadastro vazio.</returns>
		[Query(HasSideEffects=false)]
		public IEnumerable<MidTokenCadastro> ClearJsonMidTokenCadastro()
		{
			// Returns the same one-element list as ClearMidTokenCadastro.
			return this.ClearMidTokenCadastro();
		}
		
		/// <summary>
		/// Limpa os Metadados do 'MidTokenCadastro'.
		/// </summary>
		/// <returns>MidTokenCadastro vazio.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidTokenCadastro> ClearMidTokenCadastro()
		{
			// Retorna o 'Complex Type'.
			var result = new List<MidTokenCadastro>();
			// One instance from the parameterless constructor, the same template that
			// ClearMidCadastro nests in MidTokenCadastroList.
			result.Add(new MidTokenCadastro());
			return result;
		}
		
		/// <summary>
		/// Limpa os Metadados do 'MidCadastro'.
		/// </summary>
		/// <returns>MidCadastro vazio.</returns>
		[Query(HasSideEffects=false)]
		public IEnumerable<MidCadastro> ClearJsonMidCadastro()
		{
			// Returns the same single blank MidCadastro, with its child lists, as
			// ClearMidCadastro.
			return this.ClearMidCadastro();
		}
		
		/// <summary>
		/// Limpa os Metadados do 'MidCadastro'.
		/// </summary>
		/// <returns>MidCadastro vazio.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastro> ClearMidCadastro()
		{
			// Retorna o 'Complex Type'.
			var result = new List<MidCadastro>();
			// The blank root is created first so that result[0] exists for the steps below. Each
			// child list is assigned as a List<T> right before the cast, and the cast to List<T>
			// depends on that assignment. Each list then gets exactly one blank child.
			result.Add(new MidCadastro(false));
			
			// Retorna os filhos indiretos.
			result[0].MidCadastroProdutoList = new List<MidCadastroProduto>();
			((List<MidCadastroProduto>)result[0].MidCadastroProdutoList).Add(new MidCadastroProduto(false));

			// Retorna os filhos diretos.
			result[0].MidCadastroCertificadoList = new List<MidCadastroCertificado>();
			((List<MidCadastroCertificado>)result[0].MidCadastroCertificadoList).Add(new MidCadastroCertificado());

			// Retorna os filhos diretos.
			result[0].MidTokenCadastroList = new List<MidTokenCadastro>();
			((List<MidTokenCadastro>)result[0].MidTokenCadastroList).Add(new MidTokenCadastro());
			// The result is a one-element list: a blank MidCadastro whose three child lists each
			// hold one blank entry, matching the hierarchy that GetMetaData describes.
			return result;
		}
		
		/// <summary>
		/// Exibe os 'MidCadastro'.
		/// </summary>
		/// <returns>Consulta.</returns>
		[Query(HasSideEffects=false)]
		[MidCadastroQueryCustomAuthorization]
		[MidCadastroQueryCustomAuthorizationAuto]
		public IQueryable<MidCadastro> GetJsonMidCadastro()
		{
			// Delegates to GetMidCadastro; the custom authorization attributes are declared on
			// this entry point.
			return this.GetMidCadastro();
		}
		
		/// <summary>
		/// Exibe os 'MidCadastroProduto'.
		/// </summary>
		/// <returns>Consulta.</returns>
		[MidCadastroProdutoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=false)]
		[MidCadastroProdutoQueryCustomAuthorization]
		public IEnumerable<MidCadastroProduto> GetJsonMidCadastroProduto()
		{
			// Delegates to GetMidCadastroProduto, with its own pair of custom authorization
			// attributes declared here.
			return this.GetMidCadastroProduto();
		}
    }
}
