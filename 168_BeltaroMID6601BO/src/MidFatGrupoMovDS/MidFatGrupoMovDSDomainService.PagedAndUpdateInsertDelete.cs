/*
 * Serves paged reads, counts and writes for MidFatGrupoMov and related entities through a RIA
 * domain service over the MID6601 object context. The JSON query methods hand their arguments
 * unchanged to the paged queries. A paged query first runs an authorization check, turns the
 * serialized search list into a string filter with parameters, orders by the key, pages with
 * Skip/Take and returns a lazy queryable after an extension hook or business filter. The counting
 * methods build the same database filter and count the matching rows. The write methods authorize
 * the same way and then call ApplyChanges, and child writes are skipped when their parent is
 * deleted in the same change set. All checks share the IsSecure flag, so once one check passes,
 * later checks on the same service instance are skipped.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Security.Principal;
    using System.Web;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
 
    
    /// <summary>
    /// The '<see cref="MidFatGrupoMovDSDomainService"/>' DomainService class.
    /// </summary>
    public partial class MidFatGrupoMovDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
		#region Methods
		#region  MidFatGrupoMov Methods
		
		#region Select Methods
		/// <summary>
        /// The 'GetMidFatGrupoMovJSON' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// <param name="skip">'Skip' parameter.</param>
        /// <param name="take">'Take' parameter.</param>    
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidFatGrupoMovQueryCustomAuthorization()]
        [MidFatGrupoMovQueryCustomAuthorizationAuto()]
        public IQueryable<MidFatGrupoMov> GetJsonPagedMidFatGrupoMov(string serializedEntitySearch, int skip, int take)
        {
            // Passes the same search, skip and take values on, so both operations return the same
            // rows. Its operation name is in the list that the target's manual check accepts.
            return GetPagedMidFatGrupoMov(serializedEntitySearch, skip, take);
        }
        		
		/// <summary>
        /// The 'GetPagedMidFatGrupoMov' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// <param name="skip">'Skip' parameter.</param>
        /// <param name="take">'Take' parameter.</param>    
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidFatGrupoMovQueryCustomAuthorizationAuto()]
        [MidFatGrupoMovQueryCustomAuthorization()]
        public IQueryable<MidFatGrupoMov> GetPagedMidFatGrupoMov(string serializedEntitySearch, int skip, int take)
        {
            // Check if all the MidFatGrupoMov entities are secure.
            if (!this.IsSecure)
            {
                // The manual check runs unless the running operation is one of the two names in
                // the comma-delimited list. The commas keep partial names from matching. For
                // example, operation "GetJsonPagedMidFatGrupoMov" becomes
                // ",GetJsonPagedMidFatGrupoMov," and is found, so the check is skipped. A name
                // such as "GetPaged" becomes ",GetPaged," and is not found. A missing
                // authorization context, service context or operation also forces the check, which
                // covers direct calls from server code.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidFatGrupoMov,GetJsonPagedMidFatGrupoMov,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
                {                
                    // A fresh attribute instance evaluates the authorization rule against this
                    // service instance, the same rule named by the attribute on the method.
                    AuthorizationResult authorizationResult = new MidFatGrupoMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Failing authorization aborts the call before any query is built, and the
                        // result's error message goes back to the caller.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Marks the instance as authorized, so later checks in this and the other
                    // methods of this instance are bypassed.
                    this.IsSecure = true;
                }
            }
            
            // Deserializes the entity search.
            List<EntitySearch> oEntityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // EntityFracmework queries using Skip and Take methods(https://msdn.microsoft.com/en-us/data/jj873644.aspx?f=255&MSPPError=-2147217396#skip) require an OrderBy method(https://msdn.microsoft.com/en-us/library/system.data.objects.dataclasses.edmentityobject(v=vs.110).aspx).
            
            string sFilter = string.Empty;
            // Receives the ObjectParameter values that GetEntityQueryExpression produces along
            // with sFilter. Both go into the same Where call and must stay paired.
            List<System.Data.Objects.ObjectParameter> oParameterList = new List<System.Data.Objects.ObjectParameter>();
            // The database filter is built from this converted list. The hook below still receives
            // the unconverted oEntityList.
            List<EntitySearch> oEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(oEntityList, typeof(MidFatGrupoMov), true);
            // Writes the filter text into sFilter through ref and appends its parameters to
            // oParameterList. With an empty search list it leaves sFilter empty.
            oEntitySearchList.GetEntityQueryExpression(ref sFilter, oParameterList);
            if (sFilter.IsNullOrEmpty())
            {
                // An always-true predicate keeps the string-based Where valid when the search adds
                // no conditions, so every row is selected.
                sFilter = "true";
            }
            
            // Ordering by ID_FAT_GRUPO_MOV gives pages a stable order. For example, skip 20 and
            // take 10 return the 21st to 30th rows by ID among those matching the filter. The
            // query stays lazy and runs only when the caller enumerates it.
            var entitiesQueryable = from entity0 in ObjectContext.MID_FAT_GRUPO_MOV.Where(sFilter, oParameterList.ToArray()).OrderBy(p => p.ID_FAT_GRUPO_MOV) select new MidFatGrupoMov()
            {
                // Only these five columns are mapped from MID_FAT_GRUPO_MOV. Other properties of
                // MidFatGrupoMov keep their defaults in the results.
                AnoFaturamento = entity0.ANO_FATURAMENTO, 
                DataEmissao = entity0.DATA_EMISSAO, 
                IdFatGrupoMov = entity0.ID_FAT_GRUPO_MOV, 
                IndicaFaturado = entity0.INDICA_FATURADO, 
                LxMesFaturamento = entity0.LX_MES_FATURAMENTO, };
            // Paging is applied before OnSearching, so the hook receives the already paged query
            // along with the original search list. Because it is passed by ref, the hook may
            // replace the query that is returned.
            entitiesQueryable = entitiesQueryable.Skip(skip).Take(take);
            // Implements the singleton's 'OnSearching()' extensibility method.        
            MidFatGrupoMov.OnSearching(ref entitiesQueryable, true, oEntityList); 

            // Returns the 'MidFatGrupoMov' entities queryable.
            return entitiesQueryable;
        }		
        #endregion	
		
		#region Count Methods
		/// <summary>
        /// The 'GetMidFatGrupoMovCounting' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidFatGrupoMovQueryCustomAuthorization()]
        [MidFatGrupoMovQueryCustomAuthorizationAuto()]
        public int GetMidFatGrupoMovCounting(string serializedEntitySearch)
        {
            // Deserializes the entity search.
            List<EntitySearch> oEntityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Builds a query that reads all entities.            
            string sFilter = string.Empty;
            List<System.Data.Objects.ObjectParameter> oParameterList = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> oEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(oEntityList, typeof(MidFatGrupoMov), true);
            oEntitySearchList.GetEntityQueryExpression(ref sFilter, oParameterList);
            if (sFilter.IsNullOrEmpty())
            {
                // The same always-true fallback as in the paged query: with no search terms, every
                // row of MID_FAT_GRUPO_MOV is counted.
                sFilter = "true";
            }
            
            // Projecting to the constant 1 lets the count run without reading entity columns. No
            // ordering or paging applies here, so the result is the total number of matching rows.
            var entitiesQueryable = from entity in  ObjectContext.MID_FAT_GRUPO_MOV.Where(sFilter, oParameterList.ToArray()) select 1; 

            
            // Count() executes the query at once, unlike the paged methods, which return lazy
            // queryables.
            int iCount = entitiesQueryable.Count();

            return iCount;
        }		
        #endregion        
		#endregion
		#region  MidFatGrupoMovProduto Methods
		
		#region Select Methods
		/// <summary>
        /// The 'GetMidFatGrupoMovProdutoJSON' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// <param name="skip">'Skip' parameter.</param>
        /// <param name="take">'Take' parameter.</param>    
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidFatGrupoMovProdutoQueryCustomAuthorization()]
        [MidFatGrupoMovProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidFatGrupoMovProduto> GetJsonPagedMidFatGrupoMovProduto(string serializedEntitySearch, int skip, int take)
        {
            // Passes its arguments unchanged to the paged MidFatGrupoMovProduto query. The
            // attributes above name the MidFatGrupoMovProduto authorization rules.
            return GetPagedMidFatGrupoMovProduto(serializedEntitySearch, skip, take);
        }
		#endregion
		#endregion
		#region  MidFatGrupoMovEmissor Methods
		
		#region Select Methods
		/// <summary>
        /// The 'GetMidFatGrupoMovEmissorJSON' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// <param name="skip">'Skip' parameter.</param>
        /// <param name="take">'Take' parameter.</param>    
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidFatGrupoMovEmissorQueryCustomAuthorization()]
        [MidFatGrupoMovEmissorQueryCustomAuthorizationAuto()]
        public IQueryable<MidFatGrupoMovEmissor> GetJsonPagedMidFatGrupoMovEmissor(string serializedEntitySearch, int skip, int take)
        {
            // Passes its arguments unchanged to the paged MidFatGrupoMovEmissor query, under the
            // MidFatGrupoMovEmissor authorization attributes.
            return GetPagedMidFatGrupoMovEmissor(serializedEntitySearch, skip, take);
        }
		#endregion
		#endregion
		#region  MidFatGrupoMovEmissorItem Methods
		
		#region Select Methods
		/// <summary>
        /// The 'GetMidFatGrupoMovEmissorItemJSON' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// <param name="skip">'Skip' parameter.</param>
        /// <param name="take">'Take' parameter.</param>    
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidFatGrupoMovEmissorItemQueryCustomAuthorization()]
        [MidFatGrupoMovEmissorItemQueryCustomAuthorizationAuto()]
        public IQueryable<MidFatGrupoMovEmissorItem> GetJsonPagedMidFatGrupoMovEmissorItem(string serializedEntitySearch, int skip, int take)
        {
            // Passes its arguments unchanged to the paged MidFatGrupoMovEmissorItem query, under
            // the MidFatGrupoMovEmissorItem authorization attributes.
            return GetPagedMidFatGrupoMovEmissorItem(serializedEntitySearch, skip, take);
        }
		#endregion
		#endregion

		/// <summary>
        /// The 'GetMidCadastroJSON' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// <param name="skip">'Skip' parameter.</param>
        /// <param name="take">'Take' parameter.</param>    
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroQueryCustomAuthorization()]
        [MidCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastro> GetJsonPagedMidCadastro(string serializedEntitySearch, int skip, int take)
        {
            // Passes the same search, skip and take values to GetPagedMidCadastro. That method's
            // manual check accepts this operation name.
            return GetPagedMidCadastro(serializedEntitySearch, skip, take);
        }
        		
		/// <summary>
        /// The 'GetPagedMidCadastro' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// <param name="skip">'Skip' parameter.</param>
        /// <param name="take">'Take' parameter.</param>    
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorizationAuto()]
        [MidCadastroQueryCustomAuthorization()]
        public IQueryable<MidCadastro> GetPagedMidCadastro(string serializedEntitySearch, int skip, int take)
        {
            // Check if all the MidCadastro entities are secure.
            if (!this.IsSecure)
            {
                // The same comma-delimited name test as for MidFatGrupoMov, matched here against
                // the two MidCadastro operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedMidCadastro,GetJsonPagedMidCadastro,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
                {                
                    AuthorizationResult authorizationResult = new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Shares the instance-wide IsSecure flag, so passing this check also bypasses
                    // the checks of every other method called later on this instance.
                    this.IsSecure = true;
                }
            }
            
            // Deserializes the entity search.
            List<EntitySearch> oEntityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // EntityFracmework queries using Skip and Take methods(https://msdn.microsoft.com/en-us/data/jj873644.aspx?f=255&MSPPError=-2147217396#skip) require an OrderBy method(https://msdn.microsoft.com/en-us/library/system.data.objects.dataclasses.edmentityobject(v=vs.110).aspx).
            
            string sFilter = string.Empty;
            List<System.Data.Objects.ObjectParameter> oParameterList = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> oEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(oEntityList, typeof(MidCadastro), true);
            oEntitySearchList.GetEntityQueryExpression(ref sFilter, oParameterList);
            if (sFilter.IsNullOrEmpty())
            {
                sFilter = "true";
            }
            
            // Rows are ordered by ID_CADASTRO before any filtering in memory or paging, so pages
            // keep a stable order.
            var entitiesQueryable = from entity0 in ObjectContext.MID_CADASTRO.Where(sFilter, oParameterList.ToArray()).OrderBy(p => p.ID_CADASTRO) select new MidCadastro()
            {
                IdCadastro = entity0.ID_CADASTRO, 
                NomeFantasiaApelido = "", };
            // Applies the business filter of the 'MidCadastro' entities.        
            this.SetMidCadastroBusinessFilter(ref entitiesQueryable, oEntityList); 
            // Paging comes after the business filter, so skip and take count only rows that passed
            // both filters. For example, take 10 returns up to 10 rows that also meet the
            // NomeFantasiaApelido terms.
            entitiesQueryable = entitiesQueryable.Skip(skip).Take(take);

            // Returns the 'MidCadastro' entities queryable.
            return entitiesQueryable;
        }		

		/// <summary>
		/// Business filter of the 'MidCadastro' entities: the search terms on NomeFantasiaApelido,
		/// which the query fills itself ("") and its metadata leaves out of the database filter
		/// (ExcludedAsFilter, no FilterDataKey), are applied to the query's result here.
		/// </summary>
		[Ignore()]
		private void SetMidCadastroBusinessFilter(ref IQueryable<MidCadastro> query, List<EntitySearch> entitySearchList)
		{
            // With an empty search list, the query is returned unchanged.
            if (entitySearchList.Count > 0)
            {
                // Only search entries for the "MidCadastro" entity are read, and entries for other
                // entities are ignored.
                foreach (var entityFilter in entitySearchList.Where(e => e.EntityName == "MidCadastro"))
                {
                    // Matches a Field expression naming NomeFantasiaApelido, or one whose value is
                    // the two-character text made of a pair of double quotes. Every matching Field
                    // in an entry adds its own condition.
                    foreach (var expressionFilter in entityFilter.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "NomeFantasiaApelido" || e.Value.ToString() == "\"\"")))
                    {
                        // The position of the Field expression is needed because its operator and
                        // value are expected in the next two slots.
                        int i = entityFilter.Expressions.IndexOf(expressionFilter);
                        // Requires the triple Field, Operator, Value in consecutive slots, with
                        // the bounds test first so the indexing cannot go past the list. For
                        // example, [Field NomeFantasiaApelido, Operator "==", Value "ABC"] gives i
                        // = 0, and 0 + 2 < 3 passes. A Field at the last or next-to-last slot is
                        // skipped.
                        if (i + 2 < entityFilter.Expressions.Count && entityFilter.Expressions[i + 1].Name == "Operator" && entityFilter.Expressions[i + 2].Name == "Value")
                        {
                            var expressionOperator = entityFilter.Expressions[i + 1].Value.ToString();
                            object expressionValue = entityFilter.Expressions[i + 2].Value;
                            // A null or empty value adds no condition, so an empty search box does
                            // not narrow the results.
                            if (!expressionValue.IsNullOrEmpty())
                            {
                                // Only "==" and "!=" are handled. Any other operator falls through
                                // the switch and leaves the query unchanged.
                                switch (expressionOperator)
                                {
                                    case "==":
                                        var tmpNomeFantasiaApelido1 = expressionValue.ToString();
                                        // Each Where is chained onto the query, so several
                                        // matching terms combine with AND. The local copy is
                                        // declared per iteration, so each lambda captures its own
                                        // value.
                                        query = query.Where(r => r.NomeFantasiaApelido == tmpNomeFantasiaApelido1);
                                        break;
                                    case "!=":
                                        var tmpNomeFantasiaApelido2 = expressionValue.ToString();
                                        // Keeps rows whose NomeFantasiaApelido differs from the
                                        // given text, using the value copied for this iteration.
                                        query = query.Where(r => r.NomeFantasiaApelido != tmpNomeFantasiaApelido2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
        /// The 'GetMidCadastroCounting' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorization()]
        [MidCadastroQueryCustomAuthorizationAuto()]
        public int GetMidCadastroCounting(string serializedEntitySearch)
        {
            // Deserializes the entity search.
            List<EntitySearch> oEntityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Builds a query that reads all entities.            
            string sFilter = string.Empty;
            List<System.Data.Objects.ObjectParameter> oParameterList = new List<System.Data.Objects.ObjectParameter>();
            List<EntitySearch> oEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(oEntityList, typeof(MidCadastro), true);
            oEntitySearchList.GetEntityQueryExpression(ref sFilter, oParameterList);
            if (sFilter.IsNullOrEmpty())
            {
                sFilter = "true";
            }
            
            // Counts rows that match the database filter alone. SetMidCadastroBusinessFilter is
            // not applied here, so NomeFantasiaApelido terms do not change this number.
            var entitiesQueryable = from entity in  ObjectContext.MID_CADASTRO.Where(sFilter, oParameterList.ToArray()) select 1; 

            
            // Executes the count at once against MID_CADASTRO.
            int iCount = entitiesQueryable.Count();

            return iCount;
        }		

        /// <summary>
        /// The 'GetNotasJSON' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// <param name="skip">'Skip' parameter.</param>
        /// <param name="take">'Take' parameter.</param>    
        /// </summary>
        [Query(HasSideEffects = false)]
        [NotasQueryCustomAuthorization()]
        [NotasQueryCustomAuthorizationAuto()]
        public IEnumerable<Notas> GetJsonPagedNotas(string serializedEntitySearch, int skip, int take)
        {
            // Passes the same search, skip and take values to GetPagedNotas and returns an
            // IEnumerable instead of a queryable.
            return GetPagedNotas(serializedEntitySearch, skip, take);
        }
        		
		/// <summary>
        /// The 'GetPagedNotas' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// <param name="skip">'Skip' parameter.</param>
        /// <param name="take">'Take' parameter.</param>    
        /// </summary>
        [Query(HasSideEffects = true)]
        [NotasQueryCustomAuthorizationAuto()]
        [NotasQueryCustomAuthorization()]
        public IEnumerable<Notas> GetPagedNotas(string serializedEntitySearch, int skip, int take)
        {
            // Check if all the Notas entities are secure.
            if (!this.IsSecure)
            {
                // The same comma-delimited operation-name test as the other paged queries, built
                // here with string concatenation, against the two Notas operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedNotas,GetJsonPagedNotas,".Contains("," + ServiceContext.Operation.Name + ","))
                {                
                    AuthorizationResult authorizationResult = new NotasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Sets the instance-wide flag shared with every other check on this service
                    // instance.
                    this.IsSecure = true;
                }
            }
            
            // Deserializes the entity search.
            List<EntitySearch> oEntityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Defines the return entities.
            IEnumerable<Notas> oreturn = new List<Notas>();
            return oreturn;
        }

		/// <summary>
        /// The 'GetNotasCounting' method.
        /// <param name="serializedEntitySearch">'SerializedEntitySearch' parameter.</param>
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetNotasCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #region Update Methods

        /// <summary>
        /// The 'UpdateMidFatGrupoMov' method.
        /// <param name="entity">'MidFatGrupoMov' parameter.</param>
        /// </summary>
        [Update]
        [MidFatGrupoMovUpdateCustomAuthorization()]
        [MidFatGrupoMovUpdateCustomAuthorizationAuto()]
        public void UpdateMidFatGrupoMov(MidFatGrupoMov entity)
        {
            // Check if all the MidFatGrupoMov entities are secure.
            if (!this.IsSecure)
            {
                // Write methods compare for exact equality with their single operation name
                // instead of using a comma-delimited list. Only the "UpdateMidFatGrupoMov"
                // operation itself skips the manual check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidFatGrupoMov")
                {                
                    AuthorizationResult authorizationResult = new MidFatGrupoMovUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // After a successful check, later entity operations handled by this instance
                    // skip their manual checks.
                    this.IsSecure = true;
                }
            }
            // Hands the entity to ApplyChanges with the object context and the Update operation.
            // No parent entity is passed, because MidFatGrupoMov is the top of this chain.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// The 'InsertMidFatGrupoMov' method.
        /// <param name="entity">'MidFatGrupoMov' parameter.</param>
        /// </summary>
        [Insert]
        [MidFatGrupoMovInsertCustomAuthorization()]
        [MidFatGrupoMovInsertCustomAuthorizationAuto()]
        public void InsertMidFatGrupoMov(MidFatGrupoMov entity)
        {
            // Check if all the MidFatGrupoMov entities are secure.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidFatGrupoMov")
                {                
                    AuthorizationResult authorizationResult = new MidFatGrupoMovInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Applies the entity to the object context as an Insert, after the same one-time
            // authorization pattern.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }

        /// <summary>
        /// The 'DeleteMidFatGrupoMov' method.
        /// <param name="entity">'MidFatGrupoMov' parameter.</param>
        /// </summary>
        [Delete]
        [MidFatGrupoMovDeleteCustomAuthorizationAuto()]
        [MidFatGrupoMovDeleteCustomAuthorization()]
        public void DeleteMidFatGrupoMov(MidFatGrupoMov entity)
        {
            // Check if all the MidFatGrupoMov entities are secure.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidFatGrupoMov")
                {                
                    AuthorizationResult authorizationResult = new MidFatGrupoMovDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Applies the entity to the object context as a Delete. Child MidFatGrupoMovProduto
            // writes check for this Delete and skip their own changes.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }

        /// <summary>
        /// The 'UpdateMidFatGrupoMovProduto' method.
        /// <param name="entity">'MidFatGrupoMovProduto' parameter.</param>
        /// </summary>
        [Update]
        [MidFatGrupoMovProdutoUpdateCustomAuthorization()]
        [MidFatGrupoMovProdutoUpdateCustomAuthorizationAuto()]
        public void UpdateMidFatGrupoMovProduto(MidFatGrupoMovProduto entity)
        {
            // Check if all the MidFatGrupoMovProduto entities are secure.
            if (!this.IsSecure)
            {
                // The exact-name test for the update operation of MidFatGrupoMovProduto.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidFatGrupoMovProduto")
                {                
                    AuthorizationResult authorizationResult = new MidFatGrupoMovProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            //When the MidFatGrupoMov metadata entity is flagged as 'IsDeleted' it will cascade delete the MidFatGrupoMovProduto with it because it has the 'AssociationAttribute' 'IsForeignKey' flag as 'true'. 
            if (entity.MidFatGrupoMov.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidFatGrupoMov) != ChangeOperation.Delete)
            {
                // Reached only when there is no parent, no change set, or a parent whose change
                // operation in this change set is not Delete. For example, a Produto updated in
                // the same submit as its deleted MidFatGrupoMov is skipped. The parent is passed
                // as the fourth argument of ApplyChanges.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.MidFatGrupoMov);
            }
        }

        /// <summary>
        /// The 'InsertMidFatGrupoMovProduto' method.
        /// <param name="entity">'MidFatGrupoMovProduto' parameter.</param>
        /// </summary>
        [Insert]
        [MidFatGrupoMovProdutoInsertCustomAuthorization()]
        [MidFatGrupoMovProdutoInsertCustomAuthorizationAuto()]
        public void InsertMidFatGrupoMovProduto(MidFatGrupoMovProduto entity)
        {
            // Check if all the MidFatGrupoMovProduto entities are secure.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidFatGrupoMovProduto")
                {                
                    AuthorizationResult authorizationResult = new MidFatGrupoMovProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            //When the MidFatGrupoMov metadata entity is flagged as 'IsDeleted' it will cascade delete the MidFatGrupoMovProduto with it because it has the 'AssociationAttribute' 'IsForeignKey' flag as 'true'. 
            if (entity.MidFatGrupoMov.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidFatGrupoMov) != ChangeOperation.Delete)
            {
                // Inserts the child with its parent reference, under the same parent-deletion
                // guard, so no child is inserted under a parent removed in the same change set.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.MidFatGrupoMov);
            }
        }

        /// <summary>
        /// The 'DeleteMidFatGrupoMovProduto' method.
        /// <param name="entity">'MidFatGrupoMovProduto' parameter.</param>
        /// </summary>
        [Delete]
        [MidFatGrupoMovProdutoDeleteCustomAuthorizationAuto()]
        [MidFatGrupoMovProdutoDeleteCustomAuthorization()]
        public void DeleteMidFatGrupoMovProduto(MidFatGrupoMovProduto entity)
        {
            // Check if all the MidFatGrupoMovProduto entities are secure.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidFatGrupoMovProduto")
                {                
                    AuthorizationResult authorizationResult = new MidFatGrupoMovProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            //When the MidFatGrupoMov metadata entity is flagged as 'IsDeleted' it will cascade delete the MidFatGrupoMovProduto with it because it has the 'AssociationAttribute' 'IsForeignKey' flag as 'true'. 
            if (entity.MidFatGrupoMov.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidFatGrupoMov) != ChangeOperation.Delete)
            {
                // Deletes the child with its parent reference only when the parent is not itself
                // being deleted in this change set.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.MidFatGrupoMov);
            }
        }

        /// <summary>
        /// The 'UpdateMidFatGrupoMovEmissor' method.
        /// <param name="entity">'MidFatGrupoMovEmissor' parameter.</param>
        /// </summary>
        [Update]
        [MidFatGrupoMovEmissorUpdateCustomAuthorization()]
        [MidFatGrupoMovEmissorUpdateCustomAuthorizationAuto()]
        public void UpdateMidFatGrupoMovEmissor(MidFatGrupoMovEmissor entity)
        {
            // Check if all the MidFatGrupoMovEmissor entities are secure.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidFatGrupoMovEmissor")
                {                
                    AuthorizationResult authorizationResult = new MidFatGrupoMovEmissorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            //When the MidFatGrupoMovProduto metadata entity is flagged as 'IsDeleted' it will cascade delete the MidFatGrupoMovEmissor with it because it has the 'AssociationAttribute' 'IsForeignKey' flag as 'true'. 
            if (entity.MidFatGrupoMovProduto.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.MidFatGrupoMovProduto) != ChangeOperation.Delete)
            {
                // The same guard one level down: the MidFatGrupoMovEmissor update is applied with
                // its MidFatGrupoMovProduto parent unless that parent is deleted in the same
                // change set.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.MidFatGrupoMovProduto);
            }
        }

        #endregion             
        #endregion
    }
}
