/*
 * Counts rows in several entity sets of the MID6601 object context under a serialized filter, and
 * exposes paged query entry points for two view types. Each counting method follows the same
 * steps. It deserializes a list of EntitySearch criteria and rewrites them against one entity
 * type. It turns them into Entity SQL where text with a matching ObjectParameter list, applies
 * that to one ObjectContext set, and returns how many rows match. The DadosAutenticacao paged
 * query runs its own authorization check and records success in the IsSecure flag, which later
 * calls on the same service instance read. The GetJsonPaged methods hand their arguments straight
 * to the matching GetPaged methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Resources.Localization;


namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {

        #region MidNotaLoteMov

        /// <summary>
        /// Counts MID_NOTA_LOTE_MOV rows matching the serialized search. An empty string skips the
        /// criteria block, leaves the where text empty and so counts every row of the set.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaLoteMovQueryCustomAuthorization()]
        [MidNotaLoteMovQueryCustomAuthorizationAuto()]
        public int GetMidNotaLoteMovCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            // Filled by GetEntityQueryExpression through ref, and stays empty when the search
            // string is empty.
            var whereClause = string.Empty;
            // Holds the ObjectParameter values that the where text refers to. It is passed to
            // Where as an array, so the text and its values travel together.
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            // Compares against string.Empty only. A null argument, which became an empty list
            // above, still enters this block, and that empty list is passed to both helpers.
            if (serializedEntitySearch != string.Empty)
			{
                // The result replaces the deserialized list, so the next call builds its where
                // text from the criteria as rewritten for MidNotaLoteMov. Swapping these two lines
                // would build the text from the unmapped list.
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaLoteMov), true);
          		// Fills whereClause and objectParameters in one call, which keeps the predicate
          		// text and its parameter values in step.
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // Where needs a predicate, and the Entity SQL literal true keeps every row. With no
            // criteria, the count therefore covers the whole set.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // Only builds the filtered query. Nothing reaches the database until Count runs below.
            var objectQuery = this.ObjectContext.MID_NOTA_LOTE_MOV.Where(whereClause, objectParameters.ToArray());
            // The parameter is named entity and typed to the set's row type, as the lambda below
            // requires.
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_LOTE_MOV), "entity");
            // The lambda entity => 1 ignores its parameter, so each matching row projects to the
            // constant 1 and Count gives the number of rows. For example, three matching rows
            // yield three ones and a result of 3.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_LOTE_MOV, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaLoteMovEmail

        /// <summary>
        /// Same steps as the MID_NOTA_LOTE_MOV count, run against MID_NOTA_LOTE_MOV_EMAIL with the
        /// criteria rewritten for MidNotaLoteMovEmail.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaLoteMovEmailQueryCustomAuthorization()]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto()]
        public int GetMidNotaLoteMovEmailCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (serializedEntitySearch != string.Empty)
			{
                // The type passed here and the set queried below belong together. Changing one
                // without the other would pair the criteria with a different entity set.
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaLoteMovEmail), true);
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // An empty search string never sets the where text, so this fallback makes the count
            // cover every row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var objectQuery = this.ObjectContext.MID_NOTA_LOTE_MOV_EMAIL.Where(whereClause, objectParameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_LOTE_MOV_EMAIL), "entity");
            // Projecting each row to 1 and counting returns the number of MID_NOTA_LOTE_MOV_EMAIL
            // rows that pass the filter.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_LOTE_MOV_EMAIL, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaLoteDelete

        /// <summary>
        /// Counts MID_NOTA_LOTE_DELETE rows matching the criteria after they are rewritten for
        /// MidNotaLoteDelete.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaLoteDeleteQueryCustomAuthorization()]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto()]
        public int GetMidNotaLoteDeleteCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            // A null argument also passes this test, because only string.Empty is excluded.
            if (serializedEntitySearch != string.Empty)
			{
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaLoteDelete), true);
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // Without this line, an empty search would hand Where an empty predicate string.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var objectQuery = this.ObjectContext.MID_NOTA_LOTE_DELETE.Where(whereClause, objectParameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_LOTE_DELETE), "entity");
            // For example, with two rows passing the filter, the projection yields 1 and 1, and
            // Count returns 2.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_LOTE_DELETE, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaEntrada

        /// <summary>
        /// Counts MID_NOTA_ENTRADA rows under the serialized filter. Only the entity set and the
        /// mapping type differ from the other counts.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaEntradaQueryCustomAuthorization]
        [MidNotaEntradaQueryCustomAuthorizationAuto]
        public int GetMidNotaEntradaCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (serializedEntitySearch != string.Empty)
			{
                // Rewrites the criteria against MidNotaEntrada before the where text is built from
                // them.
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaEntrada), true);
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // The literal true keeps all rows when no criteria produced any text.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var objectQuery = this.ObjectContext.MID_NOTA_ENTRADA.Where(whereClause, objectParameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_ENTRADA), "entity");
            // The constant-1 projection does not depend on any column of MID_NOTA_ENTRADA, so the
            // result is the count of filtered rows.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_ENTRADA, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaEntradaEvento

        /// <summary>
        /// Counts MID_NOTA_ENTRADA_EVENTO rows that match the serialized search.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaEntradaEventoQueryCustomAuthorization]
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto]
        public int GetMidNotaEntradaEventoCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (serializedEntitySearch != string.Empty)
			{
                // The mapped list takes the place of the deserialized one and is what
                // GetEntityQueryExpression reads next.
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaEntradaEvento), true);
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // For an empty search string, whereClause is still empty here and becomes true, so
            // every row is counted.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var objectQuery = this.ObjectContext.MID_NOTA_ENTRADA_EVENTO.Where(whereClause, objectParameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_ENTRADA_EVENTO), "entity");
            // Count runs the query built from the where text and parameters, and returns the
            // number of matching rows.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_ENTRADA_EVENTO, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaNfe

        /// <summary>
        /// Counts MID_NOTA_NFE rows, with criteria rewritten for MidNotaNfe.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaNfeQueryCustomAuthorization]
        [MidNotaNfeQueryCustomAuthorizationAuto]
        public int GetMidNotaNfeCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            // The mapping and expression building run only when the search string is not exactly
            // empty.
            if (serializedEntitySearch != string.Empty)
			{
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaNfe), true);
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // An empty predicate is replaced by true, which keeps every row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var objectQuery = this.ObjectContext.MID_NOTA_NFE.Where(whereClause, objectParameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_NFE), "entity");
            // Each filtered row contributes one 1 to the projection, so the count equals the
            // number of MID_NOTA_NFE rows matching the filter.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_NFE, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaNfeEvento

        /// <summary>
        /// Counts MID_NOTA_NFE_EVENTO rows under the filter built from MidNotaNfeEvento criteria.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        public int GetMidNotaNfeEventoCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (serializedEntitySearch != string.Empty)
			{
                // Must come before GetEntityQueryExpression, which reads the reassigned list.
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaNfeEvento), true);
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // Keeps Where valid when no criteria were given.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var objectQuery = this.ObjectContext.MID_NOTA_NFE_EVENTO.Where(whereClause, objectParameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_NFE_EVENTO), "entity");
            // The result is the number of MID_NOTA_NFE_EVENTO rows that pass the where text, for
            // example 0 when none match.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_NFE_EVENTO, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaNfeLog

        /// <summary>
        /// Counts MID_NOTA_NFE_LOG rows matching the serialized search, using MidNotaNfeLog for the
        /// field mapping.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaNfeLogQueryCustomAuthorization]
        [MidNotaNfeLogQueryCustomAuthorizationAuto]
        public int GetMidNotaNfeLogCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (serializedEntitySearch != string.Empty)
			{
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaNfeLog), true);
          		// whereClause is passed by ref, so the text written inside the helper is what
          		// Where receives below.
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // Falls back to true when the criteria produced no text.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var objectQuery = this.ObjectContext.MID_NOTA_NFE_LOG.Where(whereClause, objectParameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_NFE_LOG), "entity");
            // Returns how many MID_NOTA_NFE_LOG rows pass the filter.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_NFE_LOG, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaNfs

        /// <summary>
        /// Counts MID_NOTA_NFS rows, with criteria rewritten for MidNotaNfs.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public int GetMidNotaNfsCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (serializedEntitySearch != string.Empty)
			{
                // The mapping type here must stay paired with the MID_NOTA_NFS set queried below.
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaNfs), true);
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // The literal true keeps every row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var objectQuery = this.ObjectContext.MID_NOTA_NFS.Where(whereClause, objectParameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_NFS), "entity");
            // The constant projection means the count depends only on how many rows pass the
            // filter.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_NFS, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaNfsEvento

        /// <summary>
        /// Counts MID_NOTA_NFS_EVENTO rows under the serialized filter.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaNfsEventoQueryCustomAuthorization]
        [MidNotaNfsEventoQueryCustomAuthorizationAuto]
        public int GetMidNotaNfsEventoCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (serializedEntitySearch != string.Empty)
			{
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaNfsEvento), true);
          		// Fills the predicate text and its parameters together, so they stay matched.
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // With no criteria, every row of the set is counted.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var objectQuery = this.ObjectContext.MID_NOTA_NFS_EVENTO.Where(whereClause, objectParameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_NFS_EVENTO), "entity");
            // Returns the number of matching MID_NOTA_NFS_EVENTO rows.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_NFS_EVENTO, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaNfsLog

        /// <summary>
        /// Counts MID_NOTA_NFS_LOG rows, with criteria rewritten for MidNotaNfsLog.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaNfsLogQueryCustomAuthorization]
        [MidNotaNfsLogQueryCustomAuthorizationAuto]
        public int GetMidNotaNfsLogCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (serializedEntitySearch != string.Empty)
			{
                // The next line reads the list returned here, not the one deserialized above.
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaNfsLog), true);
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // Keeps Where valid when the search string was empty.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var objectQuery = this.ObjectContext.MID_NOTA_NFS_LOG.Where(whereClause, objectParameters.ToArray());
            var param = System.Linq.Expressions.Expression.Parameter(typeof(MID_NOTA_NFS_LOG), "entity");
            // For example, five matching rows project to five ones, and Count returns 5.
            return objectQuery.Select(System.Linq.Expressions.Expression.Lambda<Func<MID_NOTA_NFS_LOG, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), param)).Count();
        }        
        #endregion

        #region MidNotaCc

        /// <summary>
        /// Counts MID_NOTA_CC rows under a filter built from MidNotaCc criteria. It uses query
        /// syntax instead of a hand-built expression tree for the projection.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidNotaCcQueryCustomAuthorization()]
        [MidNotaCcQueryCustomAuthorizationAuto()]
        public int GetMidNotaCcCounting(string serializedEntitySearch)
        {
             //deserializa a lista de Pesquisas e retorna a lista de registros do banco conforme pesquisa
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            var whereClause = string.Empty;
            var objectParameters = new List<System.Data.Objects.ObjectParameter>();

            if (serializedEntitySearch != string.Empty)
			{
                entitySearchData = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchData, typeof(MidNotaCc), true);
          		ObjectContextExtensions.GetEntityQueryExpression(entitySearchData, ref whereClause, objectParameters);
			}

            // An empty predicate becomes true, so all MID_NOTA_CC rows are counted.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // Deferred until Count runs below.
            var objectQuery = this.ObjectContext.MID_NOTA_CC.Where(whereClause, objectParameters.ToArray());
            // The let binds each row's MNOTA navigation value, while select still yields the
            // constant 1. Count therefore returns the number of filtered rows, and the bound value
            // is not part of the projection.
            return (from entity in objectQuery
                    let entityAl1 = entity.MNOTA
                    select 1).Count();
        }        
        #endregion

        #region DadosAutenticacao

        /// <summary>
        /// Passes all three arguments to GetPagedDadosAutenticacao and returns its result
        /// unchanged. Its operation name is one of the two that the paged method lists in its
        /// authorization check.
        /// </summary>
        [DadosAutenticacaoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [DadosAutenticacaoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosAutenticacao> GetJsonPagedDadosAutenticacao(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedDadosAutenticacao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Runs an inline authorization check when it is needed, deserializes the search, and
        /// returns an empty DadosAutenticacao sequence.
        /// </summary>
        [Query(HasSideEffects = true)]
        [DadosAutenticacaoQueryCustomAuthorization]
        [DadosAutenticacaoQueryCustomAuthorizationAuto]
        public IEnumerable<DadosAutenticacao> GetPagedDadosAutenticacao(string serializedEntitySearch, int skip, int take)
        {
            #region automatic query authorization

            // The inline check runs only while IsSecure is false and either a context is missing
            // or the current operation is not one of the two names. Wrapping both the list and the
            // name in commas makes Contains match whole names only. Operation
            // GetPagedDadosAutenticacao gives ,GetPagedDadosAutenticacao,, which is found, so the
            // block is skipped. A partial name such as PagedDados gives ,PagedDados,, which is not
            // found.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedDadosAutenticacao,GetJsonPagedDadosAutenticacao,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                // Instantiates the same attribute type that decorates this method and calls
                // Authorize with this service instance.
                var authResult = new DadosAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query with a DomainException that
                // carries the result's ErrorMessage.
                if (authResult != AuthorizationResult.Allowed)
                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                // Once set, the flag makes the first condition false, so later calls on this
                // service instance that see it skip the inline check.
                IsSecure = true;
            }

            #endregion

            // An empty or null string gives an empty criteria list. Otherwise SerializationManager
            // rebuilds the list from the string.
            var entitySearchData = serializedEntitySearch.IsNullOrEmpty() == false ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            // The sequence returned is a new empty list, so callers receive no rows whatever the
            // search, skip or take values are.
            IEnumerable<DadosAutenticacao> retorno = new List<DadosAutenticacao>();

            return retorno;
        }

        /// <summary>
        /// Returns 1 on every call, whatever the search string holds.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetDadosAutenticacaoCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion


        #region DadosMigracaoRepositorio

        /// <summary>
        /// Hands all three arguments to GetPagedDadosMigracaoRepositorio and returns its result as
        /// is.
        /// </summary>
        [DadosMigracaoRepositorioQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [DadosMigracaoRepositorioQueryCustomAuthorizationAuto]
        public IEnumerable<DadosMigracaoRepositorio> GetJsonPagedDadosMigracaoRepositorio(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedDadosMigracaoRepositorio(serializedEntitySearch, skip, take);
        }
        #endregion

    }
}
