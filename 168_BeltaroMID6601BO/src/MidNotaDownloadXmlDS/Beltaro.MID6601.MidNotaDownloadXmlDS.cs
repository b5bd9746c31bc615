/*
 * Serves paged queries, row counts and insert, update and delete operations for several entities
 * through a RIA Services domain service built on an Entity Framework object context. Each
 * operation first passes one shared authorization gate. When the instance is not yet marked secure
 * and the current service operation is not the method's own name, the gate runs the matching auto
 * authorization attribute by hand, throws DomainException if it is denied, and sets IsSecure so
 * later calls on the same instance skip the check. The MidDownload queries deserialize a list of
 * EntitySearch filters, turn it into an Entity SQL predicate with separate parameters, and then
 * project, sort and page the rows. The Json-prefixed queries only delegate to their paged
 * counterparts, and the MidCadastro and MidDownload write methods stage their entity on
 * ObjectContext through ApplyChanges.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region Query Notas

        /// <summary>
        /// Public entry point that forwards its arguments unchanged to GetPagedNotas, so both names
        /// share one body and one authorization path.
        /// </summary>
        [NotasQueryCustomAuthorization]
        [NotasQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<Notas> GetJsonPagedNotas(string serializedEntitySearch, int skip, int take)
        {
           return this.GetPagedNotas(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The IsSecure gate described for GetPagedMidDownload applies here with the same pair of
        /// accepted operation names.
        /// </summary>
        [NotasQueryCustomAuthorization]
        [NotasQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<Notas> GetPagedNotas(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is instance state, so once any gated method on this service object has
            // authorized, every later gated call on the same object skips the explicit check.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas before the lookup so that only whole
                // names match: for an operation named "PagedNotas" the probe ",PagedNotas," is not
                // found in the list, so the explicit check still runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null 
                    || (!",GetPagedNotas,GetJsonPagedNotas,".Contains((",") + ServiceContext.Operation.Name + ",")))
                {
                    // A new instance of the auto attribute is evaluated against this service,
                    // which gives the same decision the framework would reach when the attribute
                    // is applied to an invoked operation.
                    var authorization = new NotasQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    // This is set only after an Allowed result; a denial throws before reaching
                    // it, so the flag never records a failed check.
                    this.IsSecure = true;
                }
            }

            // A missing search string becomes an empty filter list instead of being passed to the
            // deserializer.
            List<Beltaro.Tools.EntitySearch> entitySearch;

            if (serializedEntitySearch.IsNullOrEmpty())
                entitySearch = new List<Beltaro.Tools.EntitySearch>();
            else
                entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<Notas> entity = new List<Notas>();
            return entity;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetNotasCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion

        #region Query MidCadastro

        /// <summary>
        /// Forwards to GetPagedMidCadastro, which is declared outside this part of the partial
        /// class, so the filter and paging rules are set there.
        /// </summary>
        [MidCadastroQueryCustomAuthorization]
        [MidCadastroQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<MidCadastro> GetJsonPagedMidCadastro(string serializedEntitySearch, int skip, int take)
        {
           // The IQueryable is returned without being enumerated, so the framework can still
           // compose it before it runs.
           return this.GetPagedMidCadastro(serializedEntitySearch, skip, take);
        }
        #endregion

        #region Query MidDownload

        /// <summary>
        /// Because the current operation is GetJsonPagedMidDownload, the callee finds
        /// ",GetJsonPagedMidDownload," in its accepted list and skips the explicit check.
        /// </summary>
        [MidDownloadQueryCustomAuthorization]
        [MidDownloadQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<MidDownload> GetJsonPagedMidDownload(string serializedEntitySearch, int skip, int take)
        {
           return this.GetPagedMidDownload(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Setting HasSideEffects to true makes RIA Services clients send this query as a POST
        /// rather than a GET, which keeps a long serialized filter out of the URL.
        /// </summary>
        [MidDownloadQueryCustomAuthorization]
        [MidDownloadQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<MidDownload> GetPagedMidDownload(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // Both the paged name and its Json variant count as "invoked as itself", so a call
                // routed through either one skips the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null 
                    || (!",GetPagedMidDownload,GetJsonPagedMidDownload,".Contains((",") + ServiceContext.Operation.Name + ",")))
                {
                    var authorization = new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        // The denial message from the authorization result reaches the client as
                        // the DomainException message.
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            List<Beltaro.Tools.EntitySearch> entitySearch;

            // A null or empty string yields an empty filter list, which later becomes the "true"
            // predicate so that every row matches.
            if (serializedEntitySearch.IsNullOrEmpty())
                entitySearch = new List<Beltaro.Tools.EntitySearch>();
            else
                entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQuery = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            // Search entries are rewritten against the MidDownload type before the predicate is
            // built; the entries come from the client, so their field names follow the DTO rather
            // than the table.
            List<Beltaro.Tools.EntitySearch> lstEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidDownload), true);
            // The predicate text comes back through the ref argument and its values through
            // listParameters, so filter values travel as ObjectParameter objects and are never
            // spliced into the Entity SQL text; "it" is the default alias that ObjectQuery uses
            // for the current row.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref entityQuery, listParameters, "", "it");
            // The Entity SQL Where overload does not accept an empty predicate, so "true" stands
            // in when there is no filter and keeps all rows.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";

            // Ordering by ID_DOWNLOAD must come before paging, because LINQ to Entities supports
            // Skip only on sorted input; the projection into MidDownload then selects just the
            // mapped columns.
            var entity = ObjectContext.MID_DOWNLOAD.Where(entityQuery, listParameters.ToArray()).OrderBy(entity0 => entity0.ID_DOWNLOAD).Select(entity0 => new MidDownload()
                {
                    Cnpj = entity0.CNPJ,
				DataMov = entity0.DATA_MOV,
				EmailSolicitante = entity0.EMAIL_SOLICITANTE,
				EmissaoFinal = entity0.EMISSAO_FINAL,
				EmissaoInicial = entity0.EMISSAO_INICIAL,
				IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
				IdDownload = entity0.ID_DOWNLOAD,
				IdGpeconFk = entity0.ID_GPECON_FK,
				IndicaNfc = entity0.INDICA_NFC,
				IndicaNfe = entity0.INDICA_NFE,
				IndicaNfeEntrada = entity0.INDICA_NFE_ENTRADA,
				LxStatusDownload = entity0.LX_STATUS_DOWNLOAD,
				LxStatusNota = entity0.LX_STATUS_NOTA,
				NrNotaFinal = entity0.NR_NOTA_FINAL,
				NrNotaInicial = entity0.NR_NOTA_INICIAL,
				Obs = entity0.OBS,
				UltimoIdNota = entity0.ULTIMO_ID_NOTA
            });
            // With skip = 20 and take = 10, the query returns rows 21 to 30 in ID_DOWNLOAD order;
            // nothing runs against the database until the result is enumerated.
            return entity.Skip(skip).Take(take);
        }

        /// <summary>
        /// Gives the total row count for the same serialized filter that GetPagedMidDownload
        /// accepts, so a caller can size its pages; the filter is built in the same way but not
        /// ordered or paged.
        /// </summary>
        [MidDownloadQueryCustomAuthorization]
        [MidDownloadQueryCustomAuthorizationAuto()]
        [InvokeAttribute(HasSideEffects = true)]
        public int GetMidDownloadCounting(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // Only this method's own name is accepted here, so a count requested inside
                // another operation triggers the explicit MidDownload query check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null 
                    || (!",GetMidDownloadCounting,".Contains((",") + ServiceContext.Operation.Name + ",")))
                {
                    var authorization = new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

			List<Beltaro.Tools.EntitySearch> entitySearch;

			if (serializedEntitySearch.IsNullOrEmpty())
				entitySearch = new List<Beltaro.Tools.EntitySearch>();
			else
				entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQuery = string.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            // The same rewrite and predicate build as the paged query are used, so for any filter
            // string the count and the pages cover the same set of rows.
            List<Beltaro.Tools.EntitySearch> lstEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidDownload), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearch, ref entityQuery, listParameters, "", "it");
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";

            // No OrderBy is needed, because counting does not use Skip.
            var entity = ObjectContext.MID_DOWNLOAD.Where(entityQuery, listParameters.ToArray());
            // Projecting to a constant before Count lets the database count the rows without
            // materializing entities or columns.
            return entity.Select(entity0 => 1).Count();
        }
        #endregion

        #region Query ProdutoNotasIds

        /// <summary>
        /// Forwards to GetPagedProdutoNotasIds; the Json operation name is in that method's
        /// accepted list, so the explicit check is skipped on this path.
        /// </summary>
        [ProdutoNotasIdsQueryCustomAuthorization]
        [ProdutoNotasIdsQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<ProdutoNotasIds> GetJsonPagedProdutoNotasIds(string serializedEntitySearch, int skip, int take)
        {
           return this.GetPagedProdutoNotasIds(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// The gate and the filter deserialization follow the same pattern as the MidDownload
        /// query.
        /// </summary>
        [ProdutoNotasIdsQueryCustomAuthorization]
        [ProdutoNotasIdsQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IEnumerable<ProdutoNotasIds> GetPagedProdutoNotasIds(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // The probe is wrapped in commas here too, so only the exact name
                // GetPagedProdutoNotasIds or GetJsonPagedProdutoNotasIds counts as a direct
                // invocation.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null 
                    || (!",GetPagedProdutoNotasIds,GetJsonPagedProdutoNotasIds,".Contains((",") + ServiceContext.Operation.Name + ",")))
                {
                    var authorization = new ProdutoNotasIdsQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            List<Beltaro.Tools.EntitySearch> entitySearch;

            if (serializedEntitySearch.IsNullOrEmpty())
                entitySearch = new List<Beltaro.Tools.EntitySearch>();
            else
                entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            IEnumerable<ProdutoNotasIds> entity = new List<ProdutoNotasIds>();
            return entity;
        }

        [InvokeAttribute(HasSideEffects = true)]
        public int GetProdutoNotasIdsCounting(string serializedEntitySearch)
        {
            return 1;
        }
        #endregion
        
        #region Update Notas

        /// <summary>
        /// Write operations match the operation name with plain equality, because each one has a
        /// single accepted name and no Json alias.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [NotasUpdateCustomAuthorization]
        [NotasUpdateCustomAuthorizationAuto()]
        public void UpdateNotas(Notas entity)
        {
            if (!IsSecure)
            {
                // When this runs as part of a submit whose current operation is another write, the
                // names differ and the Notas update attribute is evaluated explicitly, unless
                // IsSecure is already set.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "UpdateNotas"))
                {
                    var authorization = new NotasUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
        }
        #endregion

        #region Insert Notas

        /// <summary>
        /// The gate runs the Notas insert attribute explicitly whenever the current operation is
        /// not InsertNotas.
        /// </summary>
        [NotasInsertCustomAuthorization]
        [NotasInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertNotas(Notas entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "InsertNotas"))
                {
                    var authorization = new NotasInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

        }
        #endregion
        #region Delete Notas

        /// <summary>
        /// The gate runs the Notas delete attribute explicitly whenever the current operation is
        /// not DeleteNotas.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [NotasDeleteCustomAuthorization]
        [NotasDeleteCustomAuthorizationAuto()]
        public void DeleteNotas(Notas entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "DeleteNotas"))
                {
                    var authorization = new NotasDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        
        #region Update MidCadastro

        /// <summary>
        /// The entity is staged only after the gate passes, so a denied update throws before
        /// ObjectContext is touched.
        /// </summary>
        [MidCadastroUpdateCustomAuthorization]
        [MidCadastroUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateMidCadastro(MidCadastro entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "UpdateMidCadastro"))
                {
                    var authorization = new MidCadastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // ApplyChanges receives the entity together with ChangeOperation.Update, and the
            // submit pipeline of LinqToEntitiesDomainService saves the object context after all
            // operations in the change set have run.
            entity.ApplyChanges(ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }
        #endregion

        #region Insert MidCadastro

        /// <summary>
        /// The insert follows the same order as the update: authorize first, then stage the entity
        /// on the shared ObjectContext.
        /// </summary>
        [MidCadastroInsertCustomAuthorization]
        [MidCadastroInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertMidCadastro(MidCadastro entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "InsertMidCadastro"))
                {
                    var authorization = new MidCadastroInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // The entity is passed with ChangeOperation.Insert, so the staged change is an
            // addition and nothing is written until the context is saved.
            entity.ApplyChanges(ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        
        }
        #endregion
        #region Delete MidCadastro

        /// <summary>
        /// Denial throws before ApplyChanges, so a rejected delete leaves the object context
        /// unchanged.
        /// </summary>
        [MidCadastroDeleteCustomAuthorization]
        [MidCadastroDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteMidCadastro(MidCadastro entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "DeleteMidCadastro"))
                {
                    var authorization = new MidCadastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // The entity is passed with ChangeOperation.Delete; the row is removed only when the
            // change set is saved.
            entity.ApplyChanges(ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }
        #endregion
        
        #region Update MidDownload

        /// <summary>
        /// The gate uses the MidDownload update attribute and then stages the change on the context
        /// that GetPagedMidDownload also queries.
        /// </summary>
        [MidDownloadUpdateCustomAuthorization]
        [MidDownloadUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateMidDownload(MidDownload entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "UpdateMidDownload"))
                {
                    var authorization = new MidDownloadUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // ApplyChanges is called with the same arguments as the MidCadastro update, so both
            // entity types take the same path into ObjectContext.
            entity.ApplyChanges(ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }
        #endregion

        #region Insert MidDownload

        /// <summary>
        /// Authorization for MidDownload inserts uses a separate attribute from updates and
        /// deletes, so each kind of change can be allowed on its own.
        /// </summary>
        [MidDownloadInsertCustomAuthorization]
        [MidDownloadInsertCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.InsertAttribute()]
        public void InsertMidDownload(MidDownload entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "InsertMidDownload"))
                {
                    var authorization = new MidDownloadInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // The insert is staged on ObjectContext and is not written until the framework saves
            // the change set.
            entity.ApplyChanges(ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        
        }
        #endregion
        #region Delete MidDownload

        /// <summary>
        /// The delete is authorized on its own attribute before the entity is staged.
        /// </summary>
        [MidDownloadDeleteCustomAuthorization]
        [MidDownloadDeleteCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        public void DeleteMidDownload(MidDownload entity)
        {
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "DeleteMidDownload"))
                {
                    var authorization = new MidDownloadDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
            // The entity is passed with ChangeOperation.Delete, which follows the same staging
            // path as the other MidDownload writes.
            entity.ApplyChanges(ObjectContext, null, global::System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }
        #endregion
        
        #region Update ProdutoNotasIds

        /// <summary>
        /// This method has only the authorization gate, keyed to the single name
        /// UpdateProdutoNotasIds.
        /// </summary>
        [ProdutoNotasIdsUpdateCustomAuthorization]
        [ProdutoNotasIdsUpdateCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        public void UpdateProdutoNotasIds(ProdutoNotasIds entity)
        {
            if (!IsSecure)
            {
                // Any other current operation, or a missing service context, makes the
                // ProdutoNotasIds update attribute run explicitly unless IsSecure is already set.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(ServiceContext.Operation.Name == "UpdateProdutoNotasIds"))
                {
                    var authorization = new ProdutoNotasIdsUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorization.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
        }
        #endregion
        

    }

}
