/*
 * Exposes count queries and insert, update and delete operations for cadastro, cadastro-product,
 * certificate and token entities, plus two lookup data contracts for UF and economic-group rows.
 * Each count method narrows the caller's serialized search to a fixed field list, passes it to a
 * separate domain service built over this service's entity model and headers, and counts the query
 * that service returns. Each change method runs its Auto authorization attribute by hand when it
 * is not the operation currently executing, and records success in IsSecure. The count methods
 * copy IsSecure into the services they create. Only the three MidCadastro change methods go on to
 * apply the entity to ObjectContext.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.Business.Tools;
using TCS0101 = Beltaro.TCS0101.BO;
using Beltaro.MID6601.BO.MidCadastroDS;


namespace Beltaro.MID6601.BO.MidCadastroDS
{
    using TCS0101;
    public partial class MidCadastroDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
        #region Extensibility Method Definitions


        #endregion
        /// <summary>
        /// Returns how many certificate rows match the search after filtering; an empty match gives
        /// 0, not an error. The query is built lazily and runs once, at the Count call.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        public int GetMidCadastroCertificadoCounting(string serializedEntitySearch)
        {
            // The field list maps each searchable property to itself as "Property#Property".
            // FilterExpressionFields keeps the caller's searches as they came, so their comparisons
            // on Conteudo and Senha, which are not search fields, are left out after it.
            string __filterExpression = serializedEntitySearch; __filterExpression = Beltaro.Tools.EntitySearch.FilterExpressionFields(__filterExpression, "MidCadastroCertificado", "MidCadastroCertificado", 0, new string[] { "DataValidadeInicio#DataValidadeInicio", "DataValidadeTermino#DataValidadeTermino", "IdCadastro#IdCadastro", "IdCadastroCertificado#IdCadastroCertificado", "IdCadastroMatrizFk#IdCadastroMatrizFk", "IdCertificado#IdCertificado", "Inativo#Inativo", "kpiStatus#kpiStatus", "NrSerie#NrSerie", "CertificadoEmail#CertificadoEmail", "CertificadoInativo#CertificadoInativo", "CertificadoResponsavel#CertificadoResponsavel", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "DataEnvioEmail#DataEnvioEmail", "DescGrupoEconomico#DescGrupoEconomico", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdCadastroMatriz#IdCadastroMatriz", "IdGpecon#IdGpecon", "IdGpeconFk#IdGpeconFk", "kpiStatusKpiInfo#kpiStatusKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido" });
            // Runs on the output of FilterExpressionFields rather than on the raw input, so it
            // sees only the searches that survived the field list.
            __filterExpression = WithoutCertificateSecretSearches(__filterExpression);
            // The certificate service shares this service's entity model and headers. Copying
            // IsSecure means an authorization already passed here is honoured there instead of
            // being checked again.
            Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService ctxMidCadastroCertificadoDSDomainService_getMidCadastroCertificadoCounting = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.GetEDM(), Headers); ctxMidCadastroCertificadoDSDomainService_getMidCadastroCertificadoCounting.IsSecure = this.IsSecure;
            // Nothing is sent to the database yet; the filter only shapes the IQueryable that the
            // count below executes.
            IQueryable<Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado> objretMidCadastroCertificadoDSDomainService_getMidCadastroCertificadoCounting = ctxMidCadastroCertificadoDSDomainService_getMidCadastroCertificadoCounting.GetMidCadastroCertificadoByEntitySearchNoAssociations(__filterExpression);
            #region Validacao aggregates

            #endregion
            // Projecting each row to the constant 1 keeps columns out of the count query; for
            // example, three matching rows give 3.
            var result = objretMidCadastroCertificadoDSDomainService_getMidCadastroCertificadoCounting.Select(MidCadastroCertificado_Rep1 => 1).Count();
            return result;
        }

        /// <summary>
        /// Same flow as the certificate count but for tokens, and without a second filtering pass
        /// after the field list.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization]
        [MidTokenCadastroQueryCustomAuthorizationAuto]
        public int GetMidTokenCadastroCounting(string serializedEntitySearch)
        {
            // The field list includes Token itself, so callers may search and count by token
            // value.
            string __filterExpression = serializedEntitySearch; __filterExpression = Beltaro.Tools.EntitySearch.FilterExpressionFields(__filterExpression, "MidTokenCadastro", "MidTokenCadastro", 0, new string[] { "DataValidade#DataValidade", "IdCadastro#IdCadastro", "IdToken#IdToken", "IdTokenGov#IdTokenGov", "Inativo#Inativo", "KpiStatusToken#KpiStatusToken", "Token#Token", "DataEnvioEmail#DataEnvioEmail", "ErroEnvioEmail#ErroEnvioEmail", "IdProduto#IdProduto", "KpiStatusTokenKpiInfo#KpiStatusTokenKpiInfo", "TokenInativo#TokenInativo" });
            // Built like the certificate service above: same entity model and headers, with this
            // service's IsSecure carried over.
            Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService ctxMidTokenCadastroDSDomainService_getMidTokenCadastroCounting = new Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService(this.GetEDM(), Headers); ctxMidTokenCadastroDSDomainService_getMidTokenCadastroCounting.IsSecure = this.IsSecure;
            IQueryable<Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro> objretMidTokenCadastroDSDomainService_getMidTokenCadastroCounting = ctxMidTokenCadastroDSDomainService_getMidTokenCadastroCounting.GetMidTokenCadastroByEntitySearchNoAssociations(__filterExpression);
            #region Validacao aggregates

            #endregion
            // Count runs the token query on the database and returns the number of rows, 0 when
            // nothing matches.
            var result = objretMidTokenCadastroDSDomainService_getMidTokenCadastroCounting.Select(MidTokenCadastro_Rep1 => 1).Count();
            return result;
        }

        /// <summary>
        /// Authorizes, then attaches the entity to ObjectContext as an update; saving is left to
        /// the caller of the domain service.
        /// </summary>
        [Update]
        [MidCadastroUpdateCustomAuthorization()]
        [MidCadastroUpdateCustomAuthorizationAuto()]
        public void UpdateMidCadastro(MidCadastro entity)
        {
            // Once IsSecure is true on this instance, every change method skips its explicit
            // check, for any entity type.
            if (!this.IsSecure)
            {
                // When the running operation is this method itself, the explicit check is skipped
                // and the case rests on the method's attributes. For example, if this runs while
                // ServiceContext.Operation.Name is "InsertMidCadastro", the names differ and the
                // Auto attribute is run here. A missing context or operation also forces the
                // check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidCadastro")
                {
                    // Only the Auto attribute is run by hand; the non-Auto attribute on the method
                    // is not invoked from inside it.
                    AuthorizationResult __autorizationResult = new MidCadastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the method before the entity is
                        // touched, carrying the attribute's message to the client.
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    // Marks the whole service instance as authorized, so later calls on it,
                    // including child services created by the count methods, do not repeat checks.
                    this.IsSecure = true;
                }
            }
            // Applies the entity's state as an update against this service's ObjectContext; this
            // runs only after the check above passed or was skipped.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert follows the update pattern exactly, with the insert authorization attribute and
        /// operation name.
        /// </summary>
        [Insert]
        [MidCadastroInsertCustomAuthorizationAuto()]
        [MidCadastroInsertCustomAuthorization()]
        public void InsertMidCadastro(MidCadastro entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidCadastro")
                {
                    AuthorizationResult __autorizationResult = new MidCadastroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Registers the entity for insertion in ObjectContext; it reaches the database only
            // when the context is saved.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete uses the same guard with its own attribute and operation name before marking the
        /// entity for removal.
        /// </summary>
        [Delete]
        [MidCadastroDeleteCustomAuthorizationAuto()]
        [MidCadastroDeleteCustomAuthorization()]
        public void DeleteMidCadastro(MidCadastro entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidCadastro")
                {
                    AuthorizationResult __autorizationResult = new MidCadastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Marks the entity as deleted in ObjectContext with the same ApplyChanges call,
            // differing only in ChangeOperation.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// The product update runs the authorization guard with the product-specific attribute; it
        /// makes no ApplyChanges call.
        /// </summary>
        [Update]
        [MidCadastroProdutoUpdateCustomAuthorizationAuto()]
        [MidCadastroProdutoUpdateCustomAuthorization()]
        public void UpdateMidCadastroProduto(MidCadastroProduto entity)
        {
            if (!this.IsSecure)
            {
                // The name compared must match the method name exactly, or the explicit check runs
                // even when this is the direct operation.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidCadastroProduto")
                {
                    AuthorizationResult __autorizationResult = new MidCadastroProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

        }

        /// <summary>
        /// The product insert uses the same guard as the other change methods, with the product
        /// insert attribute.
        /// </summary>
        [Insert]
        [MidCadastroProdutoInsertCustomAuthorizationAuto()]
        [MidCadastroProdutoInsertCustomAuthorization()]
        public void InsertMidCadastroProduto(MidCadastroProduto entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidCadastroProduto")
                {
                    AuthorizationResult __autorizationResult = new MidCadastroProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

        }

        /// <summary>
        /// The product delete runs only the guard, with the product delete attribute and matching
        /// operation name.
        /// </summary>
        [Delete]
        [MidCadastroProdutoDeleteCustomAuthorizationAuto()]
        [MidCadastroProdutoDeleteCustomAuthorization()]
        public void DeleteMidCadastroProduto(MidCadastroProduto entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidCadastroProduto")
                {
                    AuthorizationResult __autorizationResult = new MidCadastroProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

        }

        /// <summary>
        /// The certificate update runs the guard with the certificate update attribute; no change
        /// is applied to ObjectContext here.
        /// </summary>
        [Update]
        [MidCadastroCertificadoUpdateCustomAuthorizationAuto()]
        [MidCadastroCertificadoUpdateCustomAuthorization()]
        public void UpdateMidCadastroCertificado(MidCadastroCertificado entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidCadastroCertificado")
                {
                    AuthorizationResult __autorizationResult = new MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// The certificate insert uses the certificate insert Auto attribute when it is not the
        /// running operation.
        /// </summary>
        [Insert]
        [MidCadastroCertificadoInsertCustomAuthorizationAuto()]
        [MidCadastroCertificadoInsertCustomAuthorization()]
        public void InsertMidCadastroCertificado(MidCadastroCertificado entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidCadastroCertificado")
                {
                    AuthorizationResult __autorizationResult = new MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

        }

        /// <summary>
        /// The certificate delete uses the same guard; a denied result throws DomainException with
        /// the attribute's message.
        /// </summary>
        [Delete]
        [MidCadastroCertificadoDeleteCustomAuthorizationAuto()]
        [MidCadastroCertificadoDeleteCustomAuthorization()]
        public void DeleteMidCadastroCertificado(MidCadastroCertificado entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidCadastroCertificado")
                {
                    AuthorizationResult __autorizationResult = new MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// The token update follows the same guard, keyed to the operation name
        /// "UpdateMidTokenCadastro".
        /// </summary>
        [Update]
        [MidTokenCadastroUpdateCustomAuthorizationAuto()]
        [MidTokenCadastroUpdateCustomAuthorization()]
        public void UpdateMidTokenCadastro(MidTokenCadastro entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidTokenCadastro")
                {
                    AuthorizationResult __autorizationResult = new MidTokenCadastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// The token insert runs the token insert Auto attribute when another operation, or no
        /// context, is current.
        /// </summary>
        [Insert]
        [MidTokenCadastroInsertCustomAuthorizationAuto()]
        [MidTokenCadastroInsertCustomAuthorization()]
        public void InsertMidTokenCadastro(MidTokenCadastro entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidTokenCadastro")
                {
                    AuthorizationResult __autorizationResult = new MidTokenCadastroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// The token delete checks with the delete attribute and sets IsSecure on success, like
        /// every other change method here.
        /// </summary>
        [Delete]
        [MidTokenCadastroDeleteCustomAuthorizationAuto()]
        [MidTokenCadastroDeleteCustomAuthorization()]
        public void DeleteMidTokenCadastro(MidTokenCadastro entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidTokenCadastro")
                {
                    AuthorizationResult __autorizationResult = new MidTokenCadastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (__autorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(__autorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }
    }
   
    #region DataContract
    
    /// <summary>
    /// Lookup row for a federation unit, serialized as a data contract and as XML attributes and
    /// keyed by IdUf.
    /// </summary>
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[UF];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    [Serializable()]
    public class LookUpGeoUnidadeFederacao
    {
        #region Entity Data
        
        /// <summary>
        /// Backing field for the description, holding up to 60 characters as declared on DescUf.
        /// </summary>
        private string _DescUf;
        
        private System.Int16 _IdUf;
        
        private string _SiglaUf;
        
        /// <summary>
        /// StringLength(60) is enforced by data-annotation validation, not by the setter, which
        /// accepts any string.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        [DataMember()]
        [Display(Name="Desc Uf", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [StringLength(60)]
        [XmlAttribute()]
        public string DescUf
        {
            get
            {
                return this._DescUf;   
            }
            set
            {
                // string.Equals treats two nulls as equal, so assigning null over null leaves the
                // field untouched; the setter has no other effect.
                if (!string.Equals(this._DescUf, value))
                {
                    this._DescUf = value;
                }
            }
        }
        
        /// <summary>
        /// Key makes IdUf the row's identity; AutoGenerateField=false keeps it out of generated
        /// display fields.
        /// </summary>
        [Key()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        [DataMember()]
        [Display(Name="Id Uf", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Editable(true)]
        [XmlAttribute()]
        public System.Int16 IdUf
        {
            get
            {
                return this._IdUf;   
            }
            set
            {
                // Value comparison on Int16; assigning the same number is a no-op.
                if ((this._IdUf != value))
                {
                    this._IdUf = value;
                }
            }
        }
        
        /// <summary>
        /// Shown with the display name "UF" and limited to 10 characters by validation.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [DataMember()]
        [Display(Name="UF", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [StringLength(10)]
        [XmlAttribute()]
        public string SiglaUf
        {
            get
            {
                return this._SiglaUf;   
            }
            set
            {
                if (!string.Equals(this._SiglaUf, value))
                {
                    this._SiglaUf = value;
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Lookup row for an economic group, keyed by IdGpecon; the Entities entry in its
    /// FunctionalPoint ties the key to TBC_GRUPO_ECONOMICO.
    /// </summary>
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [Serializable()]
    public class LookUpTbcGrupoEconomico
    {
        #region Entity Data
        
        private string _DescGrupoEconomico;
        
        private System.Int32 _IdGpecon;
        
        /// <summary>
        /// Description limited to 60 characters by the validation attribute; the setter only skips
        /// equal assignments.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [DataMember()]
        [Display(Name="Descrição do Grupo Econômico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [StringLength(60)]
        [XmlAttribute()]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;   
            }
            set
            {
                if (!string.Equals(this._DescGrupoEconomico, value))
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }
        
        /// <summary>
        /// Unlike IdUf, this key is shown in generated fields, labelled as the group itself.
        /// </summary>
        [Key()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [DataMember()]
        [Display(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [XmlAttribute()]
        public System.Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;   
            }
            // Assigns only when the Int32 value differs; no change notification is raised either
            // way.
            set
            {
                if ((this._IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }
        #endregion
    }
    #endregion
}
