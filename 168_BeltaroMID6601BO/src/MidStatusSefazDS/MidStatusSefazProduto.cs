/*
 * Declares authorization attributes for MidStatusSefazProduto operations, and the
 * MidStatusSefazProduto entity, a link row keyed by a product id and a status id. The plain
 * attributes return Allowed. The Auto attributes find a MidStatusSefazDSDomainService through
 * Authorize or the context and pass its headers, or the HTTP headers, to
 * BeltaroAutorization.ValidateAuthorization. The entity's data properties validate a new value and
 * raise change events around each real change, and CreateMetaDataMaps ties the two ids to the
 * MID_PRODUTO and MID_STATUS_SEFAZ sets. On insert and update, OnTransactingChanges passes the row
 * and the service's EDM to the ETL class.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Data.EntityClient;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;

#endregion

namespace Beltaro.MID6601.BO.MidStatusSefazDS {

    #region Attribute Class
    /// <summary>
    /// Allows updates unconditionally: IsAuthorized ignores both the principal and the context. The
    /// Insert, Delete and Query classes that follow do the same.
    /// </summary>
    public class MidStatusSefazProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidStatusSefazProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidStatusSefazProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidStatusSefazProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Returns whatever BeltaroAutorization.ValidateAuthorization decides for an Update. The
    /// outcome depends on the headers, not on the principal argument, which is never read.
    /// </summary>
    public class MidStatusSefazProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Holds the service last passed to Authorize, including null. IsAuthorized reads it before
        /// it consults the context.
        /// </summary>
        private MidStatusSefazDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazDSDomainService)) as MidStatusSefazDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for callers that hold a domain service. A null argument clears the
        /// stored one and forces the HTTP header fallback.
        /// </summary>
        public AuthorizationResult Authorize(MidStatusSefazDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Insert counterpart: it finds the domain service and headers the same way and passes
    /// AuthorizationType.Insert.
    /// </summary>
    public class MidStatusSefazProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private MidStatusSefazDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            // If both the stored field and the context are null, as in a direct Authorize() call,
            // domainService stays null. The next line then reads GetHttpHeaders instead of
            // Headers.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazDSDomainService)) as MidStatusSefazDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument before delegating, because IsAuthorized takes no service parameter
        /// and can only get it through the field.
        /// </summary>
        public AuthorizationResult Authorize(MidStatusSefazDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Delete counterpart, the same except for AuthorizationType.Delete.
    /// </summary>
    public class MidStatusSefazProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private MidStatusSefazDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazDSDomainService)) as MidStatusSefazDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MidStatusSefazDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Query counterpart, the same except for AuthorizationType.Query.
    /// </summary>
    public class MidStatusSefazProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private MidStatusSefazDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazDSDomainService)) as MidStatusSefazDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MidStatusSefazDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion
}

namespace Beltaro.MID6601.BO.MidStatusSefazProdutoDS {

    #region Attribute Class
    /// <summary>
    /// Domain-service-level attribute that returns Allowed for every call, whatever principal or
    /// context is given.
    /// </summary>
    public class MidStatusSefazProdutoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Entity Class
    /// <summary>
    /// Serializable both as a data contract named MidStatusSefazProduto and through XmlSerializer,
    /// which writes each data property as an XML attribute. The publication view lists the two id
    /// columns as its primary keys, matching the [Key] attributes on IdProduto and IdStatusSefaz,
    /// and marks the view as updatable.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidStatusSefazProduto")]
    [BeltaroPublicationView(PrimaryKeys = "MID_STATUS_SEFAZ_PRODUTO.MPRODUTO.ID_PRODUTO,MID_STATUS_SEFAZ_PRODUTO.MSTATUS_SEFAZ.ID_STATUS_SEFAZ", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidStatusSefazProdutoDSDomainService:LxStatusEtl];CompositionHierarchy[MidStatusSefazProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[MID_PRODUTO:IdProduto|MID_STATUS_SEFAZ:IdStatusSefaz];SubQueryInfo[];EdmEntityName[MID_STATUS_SEFAZ_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidStatusSefazProduto : Entity {

        #region private fields
        /// <summary>
        /// Backing fields for the four data properties. The setters write them only after
        /// validation and the changing notification.
        /// </summary>
        private String _DescrProduto;
        private String _DescrStatusSefaz;
        private Int32 _IdProduto;
        private Int32 _IdStatusSefaz;
        /// <summary>
        /// The state-rule fields are kept apart from the data fields. Their properties raise only
        /// PropertyChanged and are left out by both serializers.
        /// </summary>
        private VisualStateRule _DescrProdutoStateRule;
        private VisualStateRule _DescrStatusSefazStateRule;
        private VisualStateRule _IdProdutoStateRule;
        private VisualStateRule _IdStatusSefazStateRule;
        #endregion

        #region Properties
        /// <summary>
        /// Description text of the linked product, limited to 90 characters and read through the
        /// MPRODUTO relation given in its EDM key. It is not part of the key.
        /// </summary>
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_PRODUTO.MPRODUTO.DESCR_PRODUTO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(90)]
        [DataMember(IsRequired = true, Name = "DescrProduto", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Descr Produto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrProduto#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidStatusSefazProdutoDS#IQueryable", EdmKey = "MID_STATUS_SEFAZ_PRODUTO.MPRODUTO.DESCR_PRODUTO")]
        public String DescrProduto {
            get {
                return _DescrProduto;
            }
            set {
                // String != compares by value, so assigning equal text skips validation and raises
                // no events. A different value is validated first, and if ValidateProperty throws,
                // the assignment and the events are never reached.
                if ((_DescrProduto != value)) {
                    ValidateProperty("DescrProduto", value);
                    // Changing is raised before the write and Changed after it, so listeners see
                    // the old value on the first event and the new value on the second.
                    RaiseDataMemberChanging("DescrProduto");
                    _DescrProduto = value;
                    RaiseDataMemberChanged("DescrProduto");
                }
            }
        }

        /// <summary>
        /// Status description, up to 250 characters, read through MSTATUS_SEFAZ. Like DescrProduto,
        /// it carries BeltaroRequired with ForceAlways false.
        /// </summary>
        [FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_PRODUTO.MSTATUS_SEFAZ.DESCR_STATUS_SEFAZ]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(250)]
        [DataMember(IsRequired = true, Name = "DescrStatusSefaz", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Descr Status Sefaz", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrStatusSefaz#false#::LookUpMstatusSefaz##false#false#MSTATUS_SEFAZ#MID_STATUS_SEFAZ#Beltaro.MID6601.BO.MidStatusSefazProdutoDS#IQueryable", EdmKey = "MID_STATUS_SEFAZ_PRODUTO.MSTATUS_SEFAZ.DESCR_STATUS_SEFAZ")]
        public String DescrStatusSefaz {
            get {
                return _DescrStatusSefaz;
            }
            set {
                if ((_DescrStatusSefaz != value)) {
                    ValidateProperty("DescrStatusSefaz", value);
                    RaiseDataMemberChanging("DescrStatusSefaz");
                    _DescrStatusSefaz = value;
                    RaiseDataMemberChanged("DescrStatusSefaz");
                }
            }
        }

        /// <summary>
        /// First half of the composite key. Its lookup info points it at MID_PRODUTO, and
        /// CreateMetaDataMaps maps it to ID_PRODUTO as both a key and a foreign key.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_PRODUTO.MPRODUTO.ID_PRODUTO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "IdProduto", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Produto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidStatusSefazProdutoDS#IQueryable", EdmKey = "MID_STATUS_SEFAZ_PRODUTO.MPRODUTO.ID_PRODUTO")]
        public Int32 IdProduto {
            get {
                return _IdProduto;
            }
            set {
                // Int32 comparison: setting 0 on a new entity, whose field already defaults to 0,
                // raises no change and runs no validation.
                if ((_IdProduto != value)) {
                    ValidateProperty("IdProduto", value);
                    RaiseDataMemberChanging("IdProduto");
                    _IdProduto = value;
                    RaiseDataMemberChanged("IdProduto");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, tied to MID_STATUS_SEFAZ. A row is identified only by
        /// the pair, for example product 12 with status 3.
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_STATUS_SEFAZ_PRODUTO.MSTATUS_SEFAZ.ID_STATUS_SEFAZ]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "IdStatusSefaz", EmitDefaultValue = true)]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Status Sefaz", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdStatusSefaz#true#::LookUpMstatusSefaz##false#false#MSTATUS_SEFAZ#MID_STATUS_SEFAZ#Beltaro.MID6601.BO.MidStatusSefazProdutoDS#IQueryable", EdmKey = "MID_STATUS_SEFAZ_PRODUTO.MSTATUS_SEFAZ.ID_STATUS_SEFAZ")]
        public Int32 IdStatusSefaz {
            get {
                return _IdStatusSefaz;
            }
            set {
                if ((_IdStatusSefaz != value)) {
                    ValidateProperty("IdStatusSefaz", value);
                    RaiseDataMemberChanging("IdStatusSefaz");
                    _IdStatusSefaz = value;
                    RaiseDataMemberChanged("IdStatusSefaz");
                }
            }
        }

        #endregion

        #region Methods

        #region EntityFunctions
        /// <summary>
        /// Builds the EDM mapping from the base class's list. It reuses the entry for
        /// MID6601.MID_STATUS_SEFAZ_PRODUTO if the base list already has one, or else creates it
        /// with CheckExistence false and the generated EDM type. It then adds the two property maps
        /// and returns the same list.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            var lResult= base.CreateMetaDataMaps();
            // FirstOrDefault returns null when no entry matches, and that is the only case in
            // which a new metadata object is created.
            var lMetaData = lResult.Where(e => e.QualifiedEntitySetName == "MID6601.MID_STATUS_SEFAZ_PRODUTO").FirstOrDefault();
            if (lMetaData == null) {
                lMetaData = new EdmEntityMetaData() {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_STATUS_SEFAZ_PRODUTO),
                    QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ_PRODUTO"
                };
                lResult.Add(lMetaData);
            }
            // IdProduto maps to the column ID_PRODUTO. As a key and a foreign key, it is resolved
            // against MID6601.MID_PRODUTO through the MPRODUTO navigation property.
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "IdProduto",
                Target = "ID_PRODUTO",
                TargetKeyName = "ID_PRODUTO",
                IsKey = true,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.MID_PRODUTO",
                RelationPropertyName = "MPRODUTO",
            });
            // Same shape for the status id: ID_STATUS_SEFAZ is resolved against
            // MID6601.MID_STATUS_SEFAZ through MSTATUS_SEFAZ. The two key maps together give the
            // row its identity.
            lMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {
                Source = "IdStatusSefaz",
                Target = "ID_STATUS_SEFAZ",
                TargetKeyName = "ID_STATUS_SEFAZ",
                IsKey = true,
                IsFK = true,
                QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ",
                RelationPropertyName = "MSTATUS_SEFAZ",
            });
            return lResult;
        }
        /// <summary>
        /// Called with the owning domain service during a change. Only Insert and Update pass the
        /// entity and the service's EDM to Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL, and
        /// Delete or any other operation returns without doing anything. For those two operations
        /// context must not be null, because GetEDM is called on it.
        /// </summary>
        public void OnTransactingChanges(MidStatusSefazProdutoDSDomainService context, ChangeOperation changeOperation) {
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update) { //Insert, Update
                Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(this, context.GetEDM());
            }
        }
        public void OnAfterAdd() {
        }
        public void OnBeforeDelete() {
        }
		#endregion

		#region Business Control
		[XmlIgnore()]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }
        #endregion

		#region Visual State Rules
		[XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DescrProdutoStateRule {
            get {
                return _DescrProdutoStateRule;
            }
            set {
                if ((_DescrProdutoStateRule != value)) {
                    _DescrProdutoStateRule = value;
                    RaisePropertyChanged("DescrProdutoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DescrStatusSefazStateRule {
            get {
                return _DescrStatusSefazStateRule;
            }
            set {
                if ((_DescrStatusSefazStateRule != value)) {
                    _DescrStatusSefazStateRule = value;
                    RaisePropertyChanged("DescrStatusSefazStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdProdutoStateRule {
            get {
                return _IdProdutoStateRule;
            }
            set {
                if ((_IdProdutoStateRule != value)) {
                    _IdProdutoStateRule = value;
                    RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdStatusSefazStateRule {
            get {
                return _IdStatusSefazStateRule;
            }
            set {
                if ((_IdStatusSefazStateRule != value)) {
                    _IdStatusSefazStateRule = value;
                    RaisePropertyChanged("IdStatusSefazStateRule");
                }
            }
        }

        #endregion

        #endregion
    }
    #endregion

    /// <summary>
    /// Adapter that lets a single MidStatusSefazProdutoDSDomainService be used wherever an
    /// IServiceProvider is expected.
    /// </summary>
    public class MidStatusSefazProdutoDSServiceProvider : IServiceProvider {
        private MidStatusSefazProdutoDSDomainService instance;
        public MidStatusSefazProdutoDSServiceProvider(MidStatusSefazProdutoDSDomainService serviceInstance) {
            instance = serviceInstance;
        }
        /// <summary>
        /// Returns the wrapped instance for any serviceType, even one it is not, so a caller that
        /// casts the result with as gets null for an unrelated type.
        /// </summary>
        public object GetService(Type serviceType) {
            return instance;
        }
    }
}
