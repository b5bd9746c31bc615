/*
 * Serves filtered read queries over the profile rule tables for modules, columns and transactions,
 * driven by a serialized list of EntitySearch criteria. Each search method deserializes the
 * criteria, maps them to filter keys of the target DTO type, builds a parameterized Entity SQL
 * predicate, applies it through ObjectQuery.Where and projects matching rows into DTOs. The Json
 * variants return the same results but are marked as having no side effects.
 */
namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.TCS0101.EDM;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.EntityFramework;

    public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services invoke this query with HTTP POST instead of
        /// GET.
        /// </summary>
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string gives an empty criteria list rather than a deserialization
            // call.
            List<EntitySearch> entityList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = String.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            // Criteria are keyed to TcsPerfilRegraModulo before translation, so field names refer
            // to the DTO type.
            List<EntitySearch> entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(TcsPerfilRegraModulo), true);
            // "it" is the Entity SQL alias for the current row in ObjectQuery.Where; the predicate
            // comes back through ref and its parameters are appended to lstParameters.
            ObjectContextExtensions.GetEntityQueryExpression(entityFilters, ref query, lstParameters, "", "it");
            // When no predicate was produced, the literal true keeps Where valid and matches every
            // row.
            if (query.IsNullOrEmpty()) query = "true";
            var queryObj = this.ObjectContext.TCS_PERFIL_REGRA_MODULO.Where(query, lstParameters.ToArray());
            // The projection is part of the store query, so IdPerfil is read through the
            // TCS_PERFIL navigation.
            return queryObj.Select(p => new TcsPerfilRegraModulo() {
                IdPerfil = p.TCS_PERFIL.ID_PERFIL,
                IdPerfilRegraModulo = p.ID_PERFIL_REGRA_MODULO,
                LxRegraAcessoModulo = p.LX_REGRA_ACESSO_MODULO,
                RegraTransacao = p.REGRA_TRANSACAO,
                UidModulo = p.UID_MODULO
            });


        }

        /// <summary>
        /// Marked without side effects, so RIA Services can call it with GET.
        /// </summary>
        [TcsPerfilRegraColunaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfilRegraColuna> GetJsonTcsPerfilRegraColunaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetTcsPerfilRegraColunaByEntitySearch(serializedEntitySearch);
        }
        
        [Query(HasSideEffects = true)]
        [TcsPerfilRegraColunaQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraColuna> GetTcsPerfilRegraColunaByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entityList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);            
            string query = String.Empty;                
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            // Same pipeline as the module search, keyed to TcsPerfilRegraColuna.
            List<EntitySearch> entityFilters = EntitySearch.ReplaceFieldToFilterDataKey(entityList, typeof(TcsPerfilRegraColuna), true);
            ObjectContextExtensions.GetEntityQueryExpression(entityFilters, ref query, lstParameters, "", "it");
            if (query.IsNullOrEmpty()) query = "true";
            var queryObj = this.ObjectContext.TCS_PERFIL_REGRA_COLUNA.Where(query, lstParameters.ToArray());
            return queryObj.Select(p => new TcsPerfilRegraColuna() {
                IdPerfil = p.TCS_PERFIL.ID_PERFIL,
                IdPerfilRegraColuna = p.ID_PERFIL_REGRA_COLUNA,
                LxRegraAcessoColuna = p.LX_REGRA_ACESSO_COLUNA,
                RegraTransacao = p.REGRA_TRANSACAO,
                TransacaoColuna = p.TRANSACAO_COLUNA,
                UidTransacao = p.UID_TRANSACAO
                                            
            });
        }

        [Query(HasSideEffects = false)]
        [TcsPerfilRegraTransacaoQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraTransacao> GetJsonTcsPerfilRegraTransacaoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates to GetTcsPerfilRegraTransacaoByEntitySearch, differing only in the
            // side-effect flag.
            return this.GetTcsPerfilRegraTransacaoByEntitySearch(serializedEntitySearch);
        }
    }
}
