/*
 * Serves paged queries, row counts and insert, update and delete operations for card administrator
 * records held in ADMINISTRADORAS_CARTAO and LX_ADMINISTRADORAS_CARTAO. Query and count methods
 * turn a serialized EntitySearch list into an Entity SQL where clause with ObjectParameters, using
 * "true" when no filter is produced. Write methods run a guard first: unless the shared IsSecure
 * flag is set or the current operation is the method's own, they build the matching
 * auto-authorization attribute, throw DomainException on denial and set IsSecure. They then call
 * ApplyChanges with the matching ChangeOperation, and the AdministradorasCartao variants also pass
 * their linked LxAdministradorasCartao.
 */
namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

    public partial class LjEtlLxAdministradorasCartaoDomainService
    {
        /// <summary>
        /// Returns one page of AdministradorasCartao objects projected from ADMINISTRADORAS_CARTAO
        /// rows. Rows are ordered by CODIGO_ADMINISTRADORA before Skip and Take, so pages keep a
        /// fixed order; for example skip 20 and take 10 gives rows 21 to 30 in code order.
        /// </summary>
        [AdministradorasCartaoQueryCustomAuthorizationAuto]
        [AdministradorasCartaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<AdministradorasCartao> GetPagedAdministradorasCartao(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is state on the service instance, and every guard in this class sets it
            // after a successful check, so any guard that runs later on the same instance skips
            // authorization.
            if(!this.IsSecure)
            {
                // Each name is wrapped in commas before Contains so that only whole names match;
                // an operation named PagedAdministradorasCartao becomes
                // ",PagedAdministradorasCartao,", which is not a substring of the list. For the
                // two listed operations the manual check is skipped and authorization is left to
                // the attributes on the operation.
                if((this.AuthorizationContext != null)
                    && (this.ServiceContext != null)
                    && (this.ServiceContext.Operation != null)
                    && ",GetPagedAdministradorasCartao,GetJsonPagedAdministradorasCartao,".Contains(String.Format(",{0},", ServiceContext.Operation.Name)))
                {
                    //case operation for intercept query    
                }
                else
                {
                    // Runs when another operation calls this method directly, or when there is no
                    // authorization or service context: the auto attribute is created and
                    // evaluated against this service by hand.
                    AdministradorasCartaoQueryCustomAuthorizationAutoAttribute customQueryCustomAuthorization = new AdministradorasCartaoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = customQueryCustomAuthorization.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query before the database is
                        // touched, and the result's message is carried in the exception.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty string means no filters, so deserialization is skipped and an empty
            // list is used.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The filter fields are remapped against the AdministradorasCartao type before the
            // expression is built, so later steps work with the remapped list and not with the raw
            // deserialized one.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(AdministradorasCartao), true);
            // Fills whereClause by reference and appends one ObjectParameter for each value it
            // binds; "it" is the default Entity SQL alias for the elements of an ObjectQuery, so
            // the predicate refers to columns through it.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereClause, parameters, "", "it", 0);
            // With no filters the builder leaves the clause empty; "true" keeps the predicate
            // valid and matches every row.
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            IOrderedQueryable<ADMINISTRADORAS_CARTAO> result =
                 this.ObjectContext.ADMINISTRADORAS_CARTAO.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_ADMINISTRADORA);
            // The projection copies the entity columns one by one into the AdministradorasCartao
            // type, and Skip and Take are composed onto the same LINQ to Entities query, so paging
            // is translated into the database query and is not done in memory.
            return result.Select(entity0 => new AdministradorasCartao()
            {
                AceitaParcelamento = entity0.ACEITA_PARCELAMENTO,
                Administradora = entity0.ADMINISTRADORA,
                CartaoNossoNum = entity0.CARTAO_NOSSO_NUM,
                CartaoPreParcelas = entity0.CARTAO_PRE_PARCELAS,
                CartaoTelefone = entity0.CARTAO_TELEFONE,
                CartaoTelVoz = entity0.CARTAO_TEL_VOZ,
                CodAdmLinxpay = entity0.COD_ADM_LINXPAY,
                CodCredenciadora = entity0.COD_CREDENCIADORA,
                CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                CodRedeControladora = entity0.COD_REDE_CONTROLADORA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DiaAcerto = entity0.DIA_ACERTO,
                DiasEntreParcelas = entity0.DIAS_ENTRE_PARCELAS,
                Inativo = entity0.INATIVO,
                LxCodAdministradora = entity0.LX_COD_ADMINISTRADORA,
                ModalidadeQr = entity0.MODALIDADE_QR,
                ParcelasJurosLoja = entity0.PARCELAS_JUROS_LOJA,
                ParcelasMesFechado = entity0.PARCELAS_MES_FECHADO,
                RedeControladora = entity0.REDE_CONTROLADORA,
                SugestaoParcelamento = entity0.SUGESTAO_PARCELAMENTO,
                TaxaAdministracao = entity0.TAXA_ADMINISTRACAO,
                TipoCartao = entity0.TIPO_CARTAO
            }).Skip(skip).Take(take);
        }
        /// <summary>
        /// Counts LX_ADMINISTRADORAS_CARTAO rows that match the filters, using the same filter
        /// pipeline as the paged query but with fields mapped against LxAdministradorasCartao. The
        /// method has no IsSecure guard of its own and relies on its attributes.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LxAdministradorasCartaoQueryCustomAuthorization()]
        [LxAdministradorasCartaoQueryCustomAuthorizationAuto()]
        public int GetLxAdministradorasCartaoCounting(
                            string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> efSerachExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LxAdministradorasCartao), true);
            ObjectContextExtensions.GetEntityQueryExpression(efSerachExpressions, ref whereClause, parameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            // The filtered ObjectQuery is built here, but nothing runs against the database until
            // Count is called.
            ObjectQuery<LX_ADMINISTRADORAS_CARTAO> result = this.ObjectContext.LX_ADMINISTRADORAS_CARTAO.Where(whereClause, parameters.ToArray());
            // Projecting each row to the constant 1 before Count lets the database count matching
            // rows without materializing entities; no ordering is needed for a count.
            return
                result.Select(entity => 1).Count();
        }
        /// <summary>
        /// Counts ADMINISTRADORAS_CARTAO rows with the same filter steps as
        /// GetPagedAdministradorasCartao, so given the same serialized filter it returns the total
        /// that the pages are taken from; with a null or empty filter it counts every row.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [AdministradorasCartaoQueryCustomAuthorization]
        [AdministradorasCartaoQueryCustomAuthorizationAuto]
        public int GetAdministradorasCartaoCounting(
                            string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> efSerachExpressions = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(AdministradorasCartao), true);
            ObjectContextExtensions.GetEntityQueryExpression(efSerachExpressions, ref whereClause, parameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }
            ObjectQuery<ADMINISTRADORAS_CARTAO> result = this.ObjectContext.ADMINISTRADORAS_CARTAO.Where(whereClause, parameters.ToArray());
            return
                result.Select(entity => 1).Count();
        }

        /// <summary>
        /// Unlike the paged query, this guard checks only its own operation name, with plain
        /// equality and no comma-wrapped list.
        /// </summary>
        [Update()]
        [LxAdministradorasCartaoUpdateCustomAuthorizationAuto]
        [LxAdministradorasCartaoUpdateCustomAuthorization]
        public void UpdateLxAdministradorasCartao(LxAdministradorasCartao entity)
        {
            if(!this.IsSecure)
            {
                if((this.AuthorizationContext != null)
                    && (this.ServiceContext != null)
                    && (this.ServiceContext.Operation != null)
                    && (ServiceContext.Operation.Name == "UpdateLxAdministradorasCartao"))
                {
                    //case operation for intercept query    
                }
                else
                {
                    LxAdministradorasCartaoUpdateCustomAuthorizationAutoAttribute customQueryCustomAuthorization = new LxAdministradorasCartaoUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = customQueryCustomAuthorization.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Passes null as the last argument because no linked record is supplied for an
            // LxAdministradorasCartao entity.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
    
        /// <summary>
        /// Same guard as the update method, keyed to the name InsertLxAdministradorasCartao and to
        /// the insert auto-authorization attribute.
        /// </summary>
        [LxAdministradorasCartaoInsertCustomAuthorizationAuto]
        [LxAdministradorasCartaoInsertCustomAuthorization]
        [Insert()]
        public void InsertLxAdministradorasCartao(LxAdministradorasCartao entity)
        {
            if(!this.IsSecure)
            {
                if((this.AuthorizationContext != null)
                    && (this.ServiceContext != null)
                    && (this.ServiceContext.Operation != null)
                    && (ServiceContext.Operation.Name == "InsertLxAdministradorasCartao"))
                {
                    //case operation for intercept query    
                }
                else
                {
                    LxAdministradorasCartaoInsertCustomAuthorizationAutoAttribute customQueryCustomAuthorization = new LxAdministradorasCartaoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = customQueryCustomAuthorization.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Hands the entity to ApplyChanges as an insert on this service's ObjectContext.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
    
        /// <summary>
        /// Same guard pattern, keyed to DeleteLxAdministradorasCartao and to the delete
        /// auto-authorization attribute.
        /// </summary>
        [LxAdministradorasCartaoDeleteCustomAuthorizationAuto]
        [LxAdministradorasCartaoDeleteCustomAuthorization]
        [Delete()]
        public void DeleteLxAdministradorasCartao(LxAdministradorasCartao entity)
        {
            if(!this.IsSecure)
            {
                if((this.AuthorizationContext != null)
                    && (this.ServiceContext != null)
                    && (this.ServiceContext.Operation != null)
                    && (ServiceContext.Operation.Name == "DeleteLxAdministradorasCartao"))
                {
                    //case operation for intercept query    
                }
                else
                {
                    LxAdministradorasCartaoDeleteCustomAuthorizationAutoAttribute customQueryCustomAuthorization = new LxAdministradorasCartaoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = customQueryCustomAuthorization.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Hands the entity to ApplyChanges as a delete on this service's ObjectContext.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        /// <summary>
        /// Updates an AdministradorasCartao together with its linked LxAdministradorasCartao, after
        /// the same guard pattern keyed to UpdateAdministradorasCartao.
        /// </summary>
        [AdministradorasCartaoUpdateCustomAuthorizationAuto]
        [AdministradorasCartaoUpdateCustomAuthorization]
        [Update()]
        public void UpdateAdministradorasCartao(AdministradorasCartao entity)
        {
            if(!this.IsSecure)
            {
                if((this.AuthorizationContext != null)
                    && (this.ServiceContext != null)
                    && (this.ServiceContext.Operation != null)
                    && (ServiceContext.Operation.Name == "UpdateAdministradorasCartao"))
                {
                    //case operation for intercept query    
                }
                else
                {
                    AdministradorasCartaoUpdateCustomAuthorizationAutoAttribute customQueryCustomAuthorization = new AdministradorasCartaoUpdateCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = customQueryCustomAuthorization.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Changes are applied in three cases: there is no linked record, there is no change
            // set, or the linked record is not marked Delete in the change set. They are skipped
            // only when a linked record exists and the change set marks it for deletion; for
            // example, if the same submit deletes the linked LxAdministradorasCartao, this update
            // does nothing.
            if(entity.LxAdministradorasCartao.IsNull() || (this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LxAdministradorasCartao)!= ChangeOperation.Delete ))
            {
                // The linked record is passed so that ApplyChanges gets it along with the entity.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.LxAdministradorasCartao);
            }
        }

        /// <summary>
        /// Inserts an AdministradorasCartao after the guard keyed to InsertAdministradorasCartao.
        /// </summary>
        [AdministradorasCartaoInsertCustomAuthorization]
        [Insert()]
        [AdministradorasCartaoInsertCustomAuthorizationAuto]
        public void InsertAdministradorasCartao(AdministradorasCartao entity)
        {
            if(!this.IsSecure)
            {
                if((this.AuthorizationContext != null)
                    && (this.ServiceContext != null)
                    && (this.ServiceContext.Operation != null)
                    && (ServiceContext.Operation.Name == "InsertAdministradorasCartao"))
                {
                    //case operation for intercept query    
                }
                else
                {
                    AdministradorasCartaoInsertCustomAuthorizationAutoAttribute customQueryCustomAuthorization = new AdministradorasCartaoInsertCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = customQueryCustomAuthorization.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Same condition as in UpdateAdministradorasCartao: the insert is skipped only when
            // the linked LxAdministradorasCartao is marked Delete in a non-null change set.
            if(entity.LxAdministradorasCartao.IsNull() || (this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LxAdministradorasCartao)!= ChangeOperation.Delete ))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.LxAdministradorasCartao);
            }
        }

        /// <summary>
        /// Deletes an AdministradorasCartao after the guard keyed to DeleteAdministradorasCartao.
        /// </summary>
        [AdministradorasCartaoDeleteCustomAuthorization]
        [Delete()]
        [AdministradorasCartaoDeleteCustomAuthorizationAuto]
        public void DeleteAdministradorasCartao(AdministradorasCartao entity)
        {
            if(!this.IsSecure)
            {
                if((this.AuthorizationContext != null)
                    && (this.ServiceContext != null)
                    && (this.ServiceContext.Operation != null)
                    && (ServiceContext.Operation.Name == "DeleteAdministradorasCartao"))
                {
                    //case operation for intercept query    
                }
                else
                {
                    AdministradorasCartaoDeleteCustomAuthorizationAutoAttribute customQueryCustomAuthorization = new AdministradorasCartaoDeleteCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorizationResult = customQueryCustomAuthorization.Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Same condition again: when the linked record is itself being deleted in this change
            // set, ApplyChanges is not called for this entity.
            if(entity.LxAdministradorasCartao.IsNull() || (this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LxAdministradorasCartao)!= ChangeOperation.Delete ))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.LxAdministradorasCartao);
            }
        }
    }
}
