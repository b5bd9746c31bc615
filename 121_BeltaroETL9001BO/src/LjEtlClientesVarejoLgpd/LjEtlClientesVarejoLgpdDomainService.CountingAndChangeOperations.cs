namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;


    // Implements application logic using the POS9531 context.
    [DomainIdentifier("ProcessorOverviewLjEtlClientesVarejoLgpdDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlClientesVarejoLgpdDomainServiceCustomAuthorizationAttribute]
    public partial class LjEtlClientesVarejoLgpdDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        /// <summary>
        /// Realiza a contagem de registros do grid e carrega lookup dos campos que referenciam outras tabelas.
        /// </summary>
        /// <param name="serializedEntitySearch">Objeto serializado que contém os dados da pesquisa.</param>
        /// <returns>Quantidade de registros retornados.</returns>
        [Invoke(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization()]
        [ClientesVarejoQueryCustomAuthorizationAuto()]
        public int GetClientesVarejoCounting(string serializedEntitySearch)
        {
            // An empty or null search string gives an empty filter list, so the count covers every
            // CLIENTES_VAREJO row.
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = string.Empty;
            var parameters = new List<System.Data.Objects.ObjectParameter>();

            #region Get EntityQueryExpression

            // Maps each search field to its FilterDataKey for ClientesVarejo before the Entity SQL
            // filter text and its parameters are built.
            var entitySearchsNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(ClientesVarejo), true);
            // Fills filter and parameters together. Values are passed as ObjectParameter entries
            // rather than concatenated into the filter text.
            entitySearchsNew.GetEntityQueryExpression(ref filter, parameters);


            #endregion


            // Where() needs a predicate, so when no criteria produced any text, "true" makes the
            // query match all rows.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // The projection with FILIAIS keeps the query the same shape as the grid query. The
            // count is still one per CLIENTES_VAREJO row.
            var query = ObjectContext.CLIENTES_VAREJO.Where(filter, parameters.ToArray())
                       .Select(entity => new { entity, entity.FILIAIS });

            // Count is translated to SQL, so rows are counted in the database and none are loaded.
            return query.Select(it => 1).Count();
        }

        #region W_ETL_LGPD_CLIENTES_VAREJO

        /// <summary>
        /// Update entry point for WEtlLgpdClientesVarejo. The framework checks the attributes when
        /// it dispatches this operation. The body repeats the check itself when the method is
        /// reached some other way.
        /// </summary>
        [Update]
        [WEtlLgpdClientesVarejoUpdateCustomAuthorization] // Realiza a autorização junto ao beltaro clients manager
        [WEtlLgpdClientesVarejoUpdateCustomAuthorizationAuto] // Realiza a autorização automática caso detecte algum erro a autorização personalizada.
        public void UpdateWEtlLgpdClientesVarejo(WEtlLgpdClientesVarejo entity)
        {
                        // Realiza a autorização no propio servidor
            if (!IsSecure)
            {
                // Checks the operation name so a nested call from another operation, or a call
                // with no service or authorization context, still gets its own Update check.
                // Change the string if the method is renamed.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateWEtlLgpdClientesVarejo")
                {
                    // Realiza a autorização piblica
                    var autorizationCustom = new WEtlLgpdClientesVarejoUpdateCustomAuthorizationAutoAttribute();
                    // Passes this service so the attribute reads this service's Headers instead of
                    // the ambient HTTP headers.
                    var result = autorizationCustom.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // IsSecure stays set, so later calls on this service instance skip the
                    // server-side check.
                    IsSecure = true;
                }
            }

            // The changes are only applied to ObjectContext here. Saving happens later, in the
            // submit pipeline.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert entry point. It follows the same self-authorization rule as Update, using the
        /// Insert attribute.
        /// </summary>
        [Insert]
        [WEtlLgpdClientesVarejoInsertCustomAuthorization] // Realiza a autorização junto ao beltaro clients manager
        [WEtlLgpdClientesVarejoInsertCustomAuthorizationAuto] // Realiza a autorização automática caso detecte algum erro a autorização personalizada.
        public void InsertWEtlLgpdClientesVarejo(WEtlLgpdClientesVarejo entity)
        {
                        // Realiza a autorização no propio servidor
            if (!IsSecure)
            {
                // The operation name must match this method's name, or the server-side check runs
                // on every direct call.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertWEtlLgpdClientesVarejo")
                {
                    // Realiza a autorização piblica
                    var autorizationCustom = new WEtlLgpdClientesVarejoInsertCustomAuthorizationAutoAttribute();
                    // A result other than Allowed is raised as a DomainException with the
                    // attribute's message, and nothing is applied.
                    var result = autorizationCustom.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Attaches the entity as added. The row is written when the change set is saved.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete entry point. It follows the same self-authorization rule, using the Delete
        /// attribute.
        /// </summary>
        [Delete()]
        [WEtlLgpdClientesVarejoDeleteCustomAuthorization] // Realiza a autorização junto ao beltaro clients manager
        [WEtlLgpdClientesVarejoDeleteCustomAuthorizationAuto] // Realiza a autorização automática caso detecte algum erro a autorização personalizada.
        public void DeleteWEtlLgpdClientesVarejo(WEtlLgpdClientesVarejo entity)
        {
                        // Realiza a autorização no propio servidor
            if (!IsSecure)
            {
                // The name compared here must stay equal to the method name.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteWEtlLgpdClientesVarejo")
                {
                    // Realiza a autorização piblica
                    var autorizationCustom = new WEtlLgpdClientesVarejoDeleteCustomAuthorizationAutoAttribute();
                    // Authorize sets the attribute's service field before the check runs.
                    var result = autorizationCustom.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Marks the entity for deletion in ObjectContext.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        #region CLIENTES_VAREJO

        /// <summary>
        /// Update entry point for ClientesVarejo. It uses the same server-side check pattern as the
        /// WEtlLgpdClientesVarejo operations.
        /// </summary>
        [Update]
        [ClientesVarejoUpdateCustomAuthorization] // Realiza a autorização junto ao beltaro clients manager
        [ClientesVarejoUpdateCustomAuthorizationAuto] // Realiza a autorização automática caso detecte algum erro a autorização personalizada.
        public void UpdateClientesVarejo(ClientesVarejo entity)
        {
                        // Realiza a autorização no propio servidor
            if (!IsSecure)
            {
                // Any missing context, or a different operation name, forces the explicit check
                // below.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateClientesVarejo")
                {
                    // Realiza a autorização piblica
                    var autorizationCustom = new ClientesVarejoUpdateCustomAuthorizationAutoAttribute();
                    // The check uses this service's Headers.
                    var result = autorizationCustom.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // IsSecure stays set for the rest of this instance's use.
                    IsSecure = true;
                }
            }

            // Applies the changes to ObjectContext. Saving happens later.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert entry point for ClientesVarejo.
        /// </summary>
        [Insert]
        [ClientesVarejoInsertCustomAuthorization] // Realiza a autorização junto ao beltaro clients manager
        [ClientesVarejoInsertCustomAuthorizationAuto] // Realiza a autorização automática caso detecte algum erro a autorização personalizada.
        public void InsertClientesVarejo(ClientesVarejo entity)
        {
                        // Realiza a autorização no propio servidor
            if (!IsSecure)
            {
                // The operation name must match this method's name.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertClientesVarejo")
                {
                    // Realiza a autorização piblica
                    var autorizationCustom = new ClientesVarejoInsertCustomAuthorizationAutoAttribute();
                    // Throws before any change when the result is not Allowed.
                    var result = autorizationCustom.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // IsSecure stays set after a successful check.
                    IsSecure = true;
                }
            }

            // Adds the entity to ObjectContext.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete entry point for ClientesVarejo.
        /// </summary>
        [Delete()]
        [ClientesVarejoDeleteCustomAuthorization] // Realiza a autorização junto ao beltaro clients manager
        [ClientesVarejoDeleteCustomAuthorizationAuto] // Realiza a autorização automática caso detecte algum erro a autorização personalizada.
        public void DeleteClientesVarejo(ClientesVarejo entity)
        {
                        // Realiza a autorização no propio servidor
            if (!IsSecure)
            {
                // The operation name must match this method's name.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteClientesVarejo")
                {
                    // Realiza a autorização piblica
                    var autorizationCustom = new ClientesVarejoDeleteCustomAuthorizationAutoAttribute();
                    // Throws before any change when the result is not Allowed.
                    var result = autorizationCustom.Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // IsSecure stays set after a successful check.
                    IsSecure = true;
                }
            }

            // Marks the entity for deletion.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

    }

    /// <summary>
    /// Lookup row for FILIAIS shown next to client records. Filial is the RIA key, so duplicate
    /// Filial values collapse into one client-side entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up FILIAIS];DisplayName[Look Up FILIAIS];Height[0];Width[0];EdmEntityName[FILIAIS]")]
    public class LookUpFiliais
    {

        /// <summary>
        /// Propriedade EMPRESA.
        /// </summary>
        private System.Int32 _Empresa;

        /// <summary>
        /// Obtém ou define o Empresa (Empresa).
        /// </summary>
        [Display(Name = "Empresa", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        [Editable(true)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.EMPRESA]")]
        public System.Int32 Empresa
        {
            get
            {
                return _Empresa;
            }

            set
            {
                // Assigns only on change. No change notification is raised either way.
                if (_Empresa != value)
                {
                    _Empresa = value;
                }
            }
        }

        /// <summary>
        /// Propriedade FILIAL.
        /// </summary>
        private string _Filial;

        /// <summary>
        /// Obtém ou define o Filial (Filial).
        /// </summary>
        [Display(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [StringLength(25)]
        [XmlAttribute()]
        [Editable(true)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FILIAIS.FILIAL]")]
        public string Filial
        {
            get
            {
                return _Filial;
            }

            set
            {
                // Same guard as Empresa. A null value is accepted.
                if (_Filial != value)
                {
                    _Filial = value;
                }
            }
        }
    }
}
