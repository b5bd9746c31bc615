/*
 * Serves read-only queries for users and their profile rules over an Entity Framework context, as
 * part of a partial domain service. Each query turns a serialized list of EntitySearch filters
 * into an Entity SQL where string plus ObjectParameters, runs it against an entity set and
 * projects the rows into flat result objects. User queries also AND in an economic-group
 * restriction, order by UID_USUARIO and page with Skip/Take, and the counting method rebuilds the
 * same predicate so totals match the pages. Some queries first check IsSecure and, when called
 * outside their own operations, authorize explicitly and set IsSecure to true for the rest of the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;

// Implementation of 4533 - Manter usuarios
// Generated to contain all Entity Framework 4.0 - compatible CS code.

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// Serviço de domínio para Usuario.
    /// </summary>
    public partial class TcsUsuarioDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        #region Object Query Methods

    
        /// <summary>
        /// Retorna uma lista de <see cref="TcsPerfilRegraModulo"/> de acordo com os parâmetros de filtros informados.
        /// </summary>
        /// <returns>Lista de objetos do tipo TcsPerfilRegraModulo.</returns>
        [Query(HasSideEffects = true)] 
        [TcsPerfilRegraModuloQueryCustomAuthorizationAuto]
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearchNoAssociations(String serializedEntitySearch)
        {
          #region Controle para não duplicidade de codigo : 13937

          // The check runs only while IsSecure is false. Once any method sets it to true it stays
          // true on this instance, so later queries on the same service object skip it.
          if (this.IsSecure == false)
          {
            // IsSecure permite que codigos que forma injetados dentro de métodos no arquivo troncoext permitam que a operação ocorra sem restricao.
            if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetTcsPerfilRegraModuloByEntitySearchNoAssociations,GetJsonTcsPerfilRegraModuloByEntitySearchNoAssociations,".Contains(","+this.ServiceContext.Operation.Name +",")))
            {
              // Reaching here means a context is null or the running operation is not one of the
              // two listed names. The commas on both sides force a whole-name match, so an
              // operation named "GetTcsPerfil" gives ",GetTcsPerfil,", which is not found, and the
              // auto attribute is then evaluated directly.
              System.ComponentModel.DataAnnotations.AuthorizationResult authorizePermissao = new TcsPerfilRegraModuloQueryCustomAuthorizationAutoAttribute().Authorize(this);
              if (authorizePermissao != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
              {
                // Any result other than Allowed aborts the query with that result's message,
                // before the filter string is parsed.
                throw new DomainException(authorizePermissao.ErrorMessage);
              }
              // Setting the flag lets nested calls made later on this instance bypass the block
              // above.
              this.IsSecure = true;
            }
          }
          #endregion
    
            // A null or empty string gives an empty filter list, which leads to the always-true
            // predicate below and returns every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String where = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
    
            // Maps filter fields to data keys for the TcsPerfilRegraModulo type. The mapped list
            // replaces the original because nothing later needs it.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.MID6601.BO.TcsUsuario.TcsPerfilRegraModulo), true);
    
            // Fills where and parameters together, and the parameter names in where must match the
            // ObjectParameters. If no filter produces a clause, where stays empty.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref where, parameters);
            
            // An empty predicate becomes "true", so the string Where still receives a valid Entity
            // SQL condition that matches all rows.
            if (where.IsNullOrEmpty())
                where = "true";
            // The string predicate applies to the raw TCS_PERFIL_REGRA_MODULO columns before
            // projection. IdPerfil is then read through the TCS_PERFIL navigation. There is no
            // ordering or paging here.
            IQueryable<TcsPerfilRegraModulo> result = this.ObjectContext.TCS_PERFIL_REGRA_MODULO.Where(where, parameters.ToArray())
                                                                                               .Select(entity0 => new
                                                                                                                
                                                                                                                {
    
                                                                                                                  entity0,
                                                                                                                  entity0.TCS_PERFIL
                                                                                                                })
                                                                                               .Select(row => new TcsPerfilRegraModulo
                                                                                                {
                                                                                                        IdPerfil = row.entity0.TCS_PERFIL.ID_PERFIL,
                                                                                                        IdPerfilFk = row.entity0.ID_PERFIL_FK,
                                                                                                        IdPerfilRegraModulo = row.entity0.ID_PERFIL_REGRA_MODULO,
                                                                                                        LxRegraAcessoModulo = row.entity0.LX_REGRA_ACESSO_MODULO,
                                                                                                        RegraTransacao = row.entity0.REGRA_TRANSACAO,
                                                                                                        UidModulo = row.entity0.UID_MODULO
                                                                                                    });
    
            // The query is returned unexecuted, so the database is hit only when the result is
            // enumerated.
            return result;
        }
    
        /// <summary>
        /// Método de consulta 'Json' para a entidade 'TcsUsuario'
        /// <para>Os métodos 'Json' retornam os resultados com um tratamento especial. Máscaras e Filtros configurados para esta operação serão aplicados.</para>
        /// </summary>
        /// <remarks>
        /// Este método apenas chama o método <see cref="GetPagedTcsUsuario"/>
        /// </remarks>
        [Query(HasSideEffects = false)]
        [TcsUsuarioQueryCustomAuthorization]
        [TcsUsuarioQueryCustomAuthorizationAuto]
        public IQueryable<TcsUsuario> GetJsonPagedTcsUsuario(String serializedEntitySearch, int skip, int take)
        {
            // All filtering, authorization checks, ordering and paging come from
            // GetPagedTcsUsuario. This method differs only in declaring HasSideEffects false.
            return this.GetPagedTcsUsuario(serializedEntitySearch, skip, take);
        }
    
        /// <summary>
        /// Método de consulta 'Paged' para a entidade 'TcsUsuario'
        /// <para>Os métodos 'Json' retornam os resultados com um tratamento especial. Máscaras e Filtros configurados para esta operação serão aplicados.</para>
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsUsuarioQueryCustomAuthorization]
        [TcsUsuarioQueryCustomAuthorizationAuto]
        public IQueryable<TcsUsuario> GetPagedTcsUsuario(String serializedEntitySearch, int skip, int take)
        {
          #region Controle para não duplicidade de codigo : 13937

          // The allowed names include the Json wrapper, so a call arriving through
          // GetJsonPagedTcsUsuario also skips the explicit authorization.
          if (this.IsSecure == false)
          {
            // IsSecure permite que codigos que forma injetados dentro de métodos no arquivo troncoext permitam que a operação ocorra sem restricao.
            if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetPagedTcsUsuario,GetJsonPagedTcsUsuario,".Contains(","+this.ServiceContext.Operation.Name +",")))
            {
              System.ComponentModel.DataAnnotations.AuthorizationResult authorizePermissao = new TcsUsuarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
              if (authorizePermissao != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
              {
                throw new DomainException(authorizePermissao.ErrorMessage);
              }
              this.IsSecure = true;
            }
          }
          #endregion
    
            // A null or empty input means no user filter, but the economic-group restriction below
            // still applies.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String where = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
    
            // The mapped list is kept in a separate variable because the unmapped entitySearch is
            // still needed for its EconomicGroups value.
            List<EntitySearch> entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.MID6601.BO.TcsUsuario.TcsUsuario), true);
    
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilter, ref where, parameters);
    
            // Only the first filter entry's EconomicGroups is passed, or an empty string when
            // there are no filters. A returned "true" means no restriction, as the next check
            // shows.
            string addWhere = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TCS_USUARIO", "it.TBC_PFJ.FILIAL_PFJ_LISTA.TBC_GRUPO_ECONOMICO", entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");
            // With where "it.NOME_USUARIO = @p0" and a restriction X, the result is
            // "(it.NOME_USUARIO = @p0) And X". The parentheses keep an OR inside the user filter
            // from escaping the AND. With an empty where, the result is just X.
            if (addWhere != "true")
            {
              where = (where.IsNullOrEmpty() ? string.Empty : "(" + where + ") And ") + addWhere;
            }
            
            // Reached as empty only when there are no filters and the restriction was "true".
            if (where.IsNullOrEmpty())
                where = "true";

            // OrderBy must come before Skip, since LINQ to Entities accepts Skip only on sorted
            // input. For example, skip 20 and take 10 return the 21st to 30th users by
            // UID_USUARIO. The Nullable<int> cast lets a user without TBC_PFJ yield a null IdPfj.
            IQueryable<TcsUsuario> result = this.ObjectContext.TCS_USUARIO.Where(where, parameters.ToArray())
                                                                          .Select(entity0 => new
                                                                                            
                                                                                            {
    
                                                                                              entity0,
                                                                                              entity0.TBC_PFJ
                                                                                            })
                                                                          .OrderBy(row => row.entity0.UID_USUARIO)
                                                                          .Select(row => new TcsUsuario
                                                                            {
                                                                                        IdPfj = ((Nullable<int>)row.entity0.TBC_PFJ.ID_PFJ),
                                                                                        IdPfjFk = row.entity0.ID_PFJ_FK,
                                                                                        NomeUsuario = row.entity0.NOME_USUARIO,
                                                                                        UidUsuario = row.entity0.UID_USUARIO
                                                                                    })
                                                                          .Skip(skip)
                                                                          .Take(take);
    
            // Ordering and paging are translated into the SQL only when the caller enumerates the
            // result.
            return result;
        }
        #endregion
    
        #region Invoke Methods
    
    
        /// <summary>
        /// Retorna a quantidade de objetos do tipo <see cref="TcsUsuario"/>
        ///
        /// <para>Esse método irá levar em consideração os filtros passados, utiliza a query base do método GetTcsUsuarioByEntitySearch.</para>
        /// </summary>
        /// <returns>Qunatidade de registros.</returns>
        [Invoke(HasSideEffects = true)]
        [TcsUsuarioQueryCustomAuthorization]
        [TcsUsuarioQueryCustomAuthorizationAuto]
        public int GetTcsUsuarioCounting(String serializedEntitySearch)
        {
            // The predicate is built step by step exactly as in GetPagedTcsUsuario, so the count
            // equals the number of rows that paging walks through. This method has no IsSecure
            // block.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String where = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
    
            List<EntitySearch> entitySearchFilter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.MID6601.BO.TcsUsuario.TcsUsuario), true);
    
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilter, ref where, parameters);
    
            // The same economic-group restriction as the paged query, so users hidden from the
            // pages are also left out of the total.
            string addWhere = Beltaro.Business.Tools.BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "TCS_USUARIO", "it.TBC_PFJ.FILIAL_PFJ_LISTA.TBC_GRUPO_ECONOMICO", entitySearch != null && entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");
            if (addWhere != "true")
            {
              where = (where.IsNullOrEmpty() ? string.Empty : "(" + where + ") And ") + addWhere;
            }
            
            // An empty predicate becomes "true" here as in the paged query, so with no filters and
            // no restriction every user is counted.
            if (where.IsNullOrEmpty())
                where = "true";
            // Each row becomes the constant 1 with no ordering or paging, because only the row
            // count matters.
            var queryCount =  this.ObjectContext.TCS_USUARIO.Where(where, parameters.ToArray())
                                                           .Select(entity => new
                                                                            
                                                                             {
    
                                                                               entity,
                                                                               entity.TBC_PFJ
                                                                             })
                                                           .Select(row => 1);
            // Count runs the query immediately as one database count and ignores any skip/take a
            // client uses for paging.
            return queryCount.Count();
        }
        #endregion
    
    
          /// <summary>
          /// Hands the same filter string, skip and take to GetPagedTcsUsuarioGpecon, with this
          /// operation's own authorization attributes.
          /// </summary>
          [Query(HasSideEffects = false)]
          [TcsUsuarioGpeconQueryCustomAuthorization]
          [TcsUsuarioGpeconQueryCustomAuthorizationAuto]
          public IQueryable<TcsUsuarioGpecon> GetJsonPagedTcsUsuarioGpecon(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedTcsUsuarioGpecon(serializedEntitySearch, skip, take);
        }
    
    
          /// <summary>
          /// Hands the arguments unchanged to GetPagedTcsUsuarioPerfil, which builds and pages the
          /// TcsUsuarioPerfil query.
          /// </summary>
          [Query(HasSideEffects = false)]
          [TcsUsuarioPerfilQueryCustomAuthorization]
          [TcsUsuarioPerfilQueryCustomAuthorizationAuto]
          public IQueryable<TcsUsuarioPerfil> GetJsonPagedTcsUsuarioPerfil(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedTcsUsuarioPerfil(serializedEntitySearch, skip, take);
        }
    
    
          /// <summary>
          /// Hands the arguments unchanged to GetPagedTcsPerfil, under the TcsPerfil authorization
          /// attributes.
          /// </summary>
          [Query(HasSideEffects = false)]
          [TcsPerfilQueryCustomAuthorization]
          [TcsPerfilQueryCustomAuthorizationAuto]
          public IQueryable<TcsPerfil> GetJsonPagedTcsPerfil(String serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedTcsPerfil(serializedEntitySearch, skip, take);
        }
        }
}
