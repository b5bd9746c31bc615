/*
 * Defines the PropClientesVarejo entity, one row of PROP_CLIENTES_VAREJO keyed by CodigoCliente,
 * ItemPropriedade and Propriedade, plus authorization attributes for it and for
 * WEtlLgpdClientesVarejo. Each data property's setter validates the candidate value and raises
 * changing and changed notifications around the assignment, while attributes drive serialization,
 * display and publication. CreateMetaDataMaps links the properties to the POS9531 EDM columns, and
 * OnAfterAdd fills ItemPropriedade with a non-negative random number. The plain authorization
 * attributes return Allowed outright. The Auto ones pass an operation type, an entity name and
 * request headers to BeltaroAutorization.ValidateAuthorization, taking the headers from a domain
 * service or the current HTTP call.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

using Beltaro.POS9531.EDM;
using System.Xml.Serialization;
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
	/// <summary>
	/// Properties class of entity PropClientesVarejo 
	/// </summary>
	/// <remarks>
	/// This class significates entity properties and it is used for all application layers (client and server).
	/// </remarks>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PROP_CLIENTES_VAREJO as #Alias#  where #Alias#.CODIGO_CLIENTE == #ParentAlias#.CODIGO_CLIENTE];EdmEntityName[PROP_CLIENTES_VAREJO];EdmParentEntityName[CLIENTES_VAREJO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "PROP_CLIENTES_VAREJO.CODIGO_CLIENTE,PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE,PROP_CLIENTES_VAREJO.PROPRIEDADE", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [DataContract(IsReference=false, Name="PropClientesVarejo")]
	[InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;
            if (_propriedade == null) _propriedade =  String.Empty;")]
	[Serializable]
    public class PropClientesVarejo: Entity
    {

		#region Properties
		/// <summary>
        /// Primary key of entity.
		/// </summary>
        private string _CodigoCliente;
        /// <summary>
        /// First of the three key columns, limited to 14 characters by BeltaroStringLength; its
        /// value is also the foreign key matched against ClientesVarejo.CodigoCliente by the
        /// association further down.
        /// </summary>
        [FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.CODIGO_CLIENTE]")]
        [Display(Name="Codigo Cliente", Description="",Order=1, AutoGenerateField = true, GroupName= "", ResourceType = null)]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(14)]
       	[Editable(true)]
        [DataMember(IsRequired = true,Name="CodigoCliente",EmitDefaultValue=true)]
        [XmlAttribute()]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "PROP_CLIENTES_VAREJO.CODIGO_CLIENTE", IsSuggestion = false, LookUpInfo = "")]
        public string CodigoCliente
        {
            // Whenever ObjectExtension.IsNullOrEmpty reports true for the field, the getter
            // replaces it with String.Empty. It writes the field directly, so no validation or
            // change notification runs. Readers therefore get String.Empty rather than null for an
            // unset key.
            get 
            {
				
				if ( ObjectExtension.IsNullOrEmpty(_CodigoCliente) )
					_CodigoCliente =  String.Empty;
					
                return _CodigoCliente; 
            }
            set
            {
                // String != compares contents, so assigning an equal string does nothing at all:
                // no validation and no notifications.
                if (_CodigoCliente != value)
                {
                    // Validation sees the incoming value while the field still holds the old one;
                    // the changing and changed notifications then bracket the actual assignment,
                    // so listeners can see the state before and after.
                    ValidateProperty("CodigoCliente", value);
                    RaiseDataMemberChanging("CodigoCliente");
						
                    _CodigoCliente = value;
                    RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }
		/// <summary>
        /// Field mapping entity property. For data manipulating use property DataParaTransferencia.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// Optional date column (IsNull[true], shown with the short date format "d"); unlike the
        /// key strings, nothing normalizes it, so the getter returns null while it is unset.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name="Data Para Transferencia", Description="",Order=2, AutoGenerateField = true, GroupName= "", ResourceType = null)]
       	[Editable(true)]
        [DataMember(EmitDefaultValue=true,Name="DataParaTransferencia")]
        [XmlAttribute()]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get 
            {			
                return _DataParaTransferencia; 
            }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and is skipped,
                // but null against a date counts as different. Clearing a set date therefore still
                // validates and raises both notifications.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
						
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
		/// <summary>
        /// Primary key of entity.
		/// </summary>
        private short _ItemPropriedade;
        /// <summary>
        /// Second key column, a short that starts at 0 in a new instance; OnAfterAdd is the only
        /// code here that fills it.
        /// </summary>
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE]")]
        [Display(Name="Item Propriedade", Description="",Order=3, AutoGenerateField = true, GroupName= "", ResourceType = null)]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
       	[Editable(true)]
        [DataMember(IsRequired = true,Name="ItemPropriedade",EmitDefaultValue=true)]
        [XmlAttribute()]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE", IsSuggestion = false, LookUpInfo = "")]
        public short ItemPropriedade
        {
            get 
            {			
                return _ItemPropriedade; 
            }
            set
            {
                // Same pattern as the string keys: an equal value is ignored, otherwise validate,
                // raise changing, assign, raise changed.
                if (_ItemPropriedade != value)
                {
                    ValidateProperty("ItemPropriedade", value);
                    RaiseDataMemberChanging("ItemPropriedade");
						
                    _ItemPropriedade = value;
                    RaiseDataMemberChanged("ItemPropriedade");
                }
            }
        }
		/// <summary>
        /// Primary key of entity.
		/// </summary>
        private string _Propriedade;
        /// <summary>
        /// Third key column, limited to 5 characters; like CodigoCliente it is required and
        /// included in the publication PrimaryKeys.
        /// </summary>
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.PROPRIEDADE]")]
        [Display(Name="Propriedade", Description="",Order=4, AutoGenerateField = true, GroupName= "", ResourceType = null)]
        [Key()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(5)]
       	[Editable(true)]
        [DataMember(IsRequired = true,Name="Propriedade",EmitDefaultValue=true)]
        [XmlAttribute()]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "PROP_CLIENTES_VAREJO.PROPRIEDADE", IsSuggestion = false, LookUpInfo = "")]
        public string Propriedade
        {
            get 
            {
				
				// Same normalization as CodigoCliente, so both string keys read as String.Empty
				// instead of null. The GetIdentity code injected through the class attribute
				// applies the same defaulting to both fields.
				if ( ObjectExtension.IsNullOrEmpty(_Propriedade) )
					_Propriedade =  String.Empty;
					
                return _Propriedade; 
            }
            set
            {
                if (_Propriedade != value)
                {
                    ValidateProperty("Propriedade", value);
                    RaiseDataMemberChanging("Propriedade");
						
                    _Propriedade = value;
                    RaiseDataMemberChanged("Propriedade");
                }
            }
        }
		/// <summary>
        /// Field mapping entity property. For data manipulating use property ValorPropriedade.
		/// </summary>
		private string _ValorPropriedade;
        /// <summary>
        /// Optional value column of up to 70 characters. It is not part of the key, and its getter
        /// returns the stored value unchanged, including null.
        /// </summary>
        [FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE]")]
        [Display(Name="Valor Propriedade", Description="",Order=5, AutoGenerateField = true, GroupName= "", ResourceType = null)]
        [BeltaroStringLength(70)]
       	[Editable(true)]
        [DataMember(EmitDefaultValue=true,Name="ValorPropriedade")]
        [XmlAttribute()]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey = "PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE", IsSuggestion = false, LookUpInfo = "")]
        public string ValorPropriedade
        {
            get 
            {			
                return _ValorPropriedade; 
            }
            set
            {
                if (_ValorPropriedade != value)
                {
                    ValidateProperty("ValorPropriedade", value);
                    RaiseDataMemberChanging("ValorPropriedade");
						
                    _ValorPropriedade = value;
                    RaiseDataMemberChanged("ValorPropriedade");
                }
            }
        }
		/// <summary>
        /// Object relationship.
		/// </summary>
        private ClientesVarejo _ClientesVarejo;
		/// <summary>
		/// Navigation to the parent ClientesVarejo, joined on CodigoCliente on both sides and
		/// marked as the foreign-key side; Include asks the domain service framework to send the
		/// parent along with this entity.
		/// </summary>
		[DataMember(EmitDefaultValue=true,Name="ClientesVarejo")]
        [Association("FK_ClientesVarejo_PropClientesVarejo", "CodigoCliente", "CodigoCliente", IsForeignKey=true)]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [Include()]
        [XmlAttribute()]
        [SoapIgnore()]
        public ClientesVarejo ClientesVarejo
        {
            get
            {
                return _ClientesVarejo;
            }
            set
            {
                // This setter does not run ValidateProperty or the changing and changed pair used
                // by the data properties; it raises only a plain property-changed notification for
                // the navigation.
                if (_ClientesVarejo != value)
                {
					_ClientesVarejo = value;
					RaisePropertyChanged("ClientesVarejo");
					
                }
            }
        }


		#endregion

		#region Methods

		/// <summary>
		/// Extends the base metadata maps with the POS9531.PROP_CLIENTES_VAREJO entry that ties
		/// each property to its EDM column. The same list from the base call is updated and
		/// returned.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();

			// FirstOrDefault takes the first map whose QualifiedEntitySetName matches, or null
			// when the base list has none.
			var map = maps.Where(e => e.QualifiedEntitySetName == "POS9531.PROP_CLIENTES_VAREJO").FirstOrDefault();

			if (map == null)
			{
				// When no entry exists, a new one is built for the EDM PROP_CLIENTES_VAREJO type
				// with CheckExistence off and added to the list. Later code can then add property
				// maps to it whichever branch ran.
				map = new EdmEntityMetaData
				{
					EdmEntityType = typeof(Beltaro.POS9531.EDM.PROP_CLIENTES_VAREJO),
					QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO",
					CheckExistence = false
				};
				maps.Add(map);
			}
			// Property entries go from Source (property name) to Target (column name). The three
			// marked IsKey are the same three columns listed as PrimaryKeys on the class; none is
			// marked as a foreign key.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Propriedade", Target = "PROPRIEDADE", QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO", RelationPropertyName = "PROP_CLIENTES_VAREJO", TargetKeyName = "", IsKey = true, IsFK = false});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CodigoCliente", Target = "CODIGO_CLIENTE", QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO", RelationPropertyName = "PROP_CLIENTES_VAREJO", TargetKeyName = "", IsKey = true, IsFK = false});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "ItemPropriedade", Target = "ITEM_PROPRIEDADE", QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO", RelationPropertyName = "PROP_CLIENTES_VAREJO", TargetKeyName = "", IsKey = true, IsFK = false});
			// The two non-key columns are mapped with IsKey false and, unlike the key entries,
			// leave TargetKeyName unset.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "ValorPropriedade", Target = "VALOR_PROPRIEDADE", QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO", RelationPropertyName = "PROP_CLIENTES_VAREJO", IsKey = false, IsFK = false});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9531.PROP_CLIENTES_VAREJO", RelationPropertyName = "PROP_CLIENTES_VAREJO", IsKey = false, IsFK = false});

			// The list returned is the base list itself, now holding the added or updated entry.
			return maps;
		}

		/// <summary>
		/// This event runs after add operation, use for set default properties values or for prepare the object to complete saving
		/// </summary>
		public void OnAfterAdd()
		{
			// Reads the first two bytes of a fresh Guid as a short and masks it with
			// short.MaxValue (0x7FFF) to clear the sign bit, giving 0 to 32767. For bytes 0x34,
			// 0xA2 on a little-endian machine: 0xA234 is -24012, and masked it is 0x2234, or 8756.
			// The cast is needed because & yields an int. Nothing here compares the number with
			// other rows. Assignment goes through the setter, so if the result equals the current
			// value, no validation or events run.
			ItemPropriedade = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}
		public void OnBeforeDelete()
		{
		}
		/// <summary>
		/// Business rules control.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl  BusinessControl {
			// Always returns null, so any code reading BusinessControl on this entity gets no
			// business-rule controller.
			get	{
				return null;
			} 
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Default entity constructor.
		/// </summary>
		public PropClientesVarejo()
		{
		}
        #endregion

        #region StateRules

        /// <summary>
        /// State rules member holder
        /// </summary>
        private VisualStateRule _CodigoClienteStateRule;

        /// <summary>
        /// Visual state rules are kept out of both DataContract and XML serialization, so they live
        /// only on the local instance. Setting a different rule raises a plain property-changed
        /// notification without validation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoClienteStateRule
        {
          get { return _CodigoClienteStateRule; }
          set
          {
            if (_CodigoClienteStateRule != value)
            {
              _CodigoClienteStateRule = value;
              RaisePropertyChanged("CodigoClienteStateRule");
            }
          }
        }

        /// <summary>
        /// State rules member holder
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// Same holder pattern for the DataParaTransferencia date; only a change of reference
        /// raises the notification.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
          get { return _DataParaTransferenciaStateRule; }
          set
          {
            if (_DataParaTransferenciaStateRule != value)
            {
              _DataParaTransferenciaStateRule = value;
              RaisePropertyChanged("DataParaTransferenciaStateRule");
            }
          }
        }

        /// <summary>
        /// State rules member holder
        /// </summary>
        private VisualStateRule _ItemPropriedadeStateRule;

        /// <summary>
        /// Same holder pattern for the ItemPropriedade key.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ItemPropriedadeStateRule
        {
          get { return _ItemPropriedadeStateRule; }
          set
          {
            if (_ItemPropriedadeStateRule != value)
            {
              _ItemPropriedadeStateRule = value;
              RaisePropertyChanged("ItemPropriedadeStateRule");
            }
          }
        }

        /// <summary>
        /// State rules member holder
        /// </summary>
        private VisualStateRule _PropriedadeStateRule;

        /// <summary>
        /// Same holder pattern for the Propriedade key.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PropriedadeStateRule
        {
          get { return _PropriedadeStateRule; }
          set
          {
            if (_PropriedadeStateRule != value)
            {
              _PropriedadeStateRule = value;
              RaisePropertyChanged("PropriedadeStateRule");
            }
          }
        }

        /// <summary>
        /// State rules member holder
        /// </summary>
        private VisualStateRule _ValorPropriedadeStateRule;

        /// <summary>
        /// Same holder pattern for ValorPropriedade, the last of the five data properties.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorPropriedadeStateRule
        {
          get { return _ValorPropriedadeStateRule; }
          set
          {
            if (_ValorPropriedadeStateRule != value)
            {
              _ValorPropriedadeStateRule = value;
              RaisePropertyChanged("ValorPropriedadeStateRule");
            }
          }
        }


        #endregion
    }

    /// <summary>
    /// IsAuthorized ignores both the principal and the context and returns Allowed for update.
    /// </summary>
    public class PropClientesVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for insert without looking at the principal or the context.
    /// </summary>
    public class PropClientesVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for delete without looking at its arguments.
    /// </summary>
    public class PropClientesVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for query without looking at its arguments.
    /// </summary>
    public class PropClientesVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delegates the update decision to BeltaroAutorization, using the ClientesVarejo entity name
    /// as the resource even though the attribute is named for PropClientesVarejo.
    /// </summary>
    public class PropClientesVarejoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoLgpdDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof (LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            }

            // Headers come from the resolved domain service when there is one. Otherwise
            // ServiceHelper.GetHttpHeaders supplies them, which is the path taken when Authorize
            // is called with no service and no context.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.ClientesVarejo"
                , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service (or null) in _domainService, then runs the check with null
        /// principal and context. The field keeps this value until the next Authorize call, so
        /// later framework calls to IsAuthorized on the same instance see it too.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the update attribute: same service lookup and header fallback, checked
    /// as AuthorizationType.Insert against the ClientesVarejo entity name.
    /// </summary>
    public class PropClientesVarejoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoLgpdDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            }


            // Only the AuthorizationType differs from the update version; the resource name and
            // the header source rules are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.ClientesVarejo"
                , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// As with update, the stored service stays on the instance after this call returns;
        /// passing nothing sets it back to null.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart: the same lookup order (stored service, then context, then HTTP headers),
    /// checked as AuthorizationType.Delete.
    /// </summary>
    public class PropClientesVarejoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoLgpdDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            }


            // Delete permission is checked against the same ClientesVarejo entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.ClientesVarejo"
                , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Sets _domainService before checking, so the service passed here, or null, is what
        /// IsAuthorized resolves first.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart, checked as AuthorizationType.Query against the ClientesVarejo entity
    /// name.
    /// </summary>
    public class PropClientesVarejoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoLgpdDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            }


            // With no stored service and no context service, the query check falls back to the
            // current HTTP request's headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.ClientesVarejo"
                , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for checking query permission from code; it passes null principal and
        /// context, so only the given service or the HTTP headers matter.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Returns Allowed for WEtl update without looking at its arguments.
    /// </summary>
    public class WEtlPropClientesVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for WEtl insert without looking at its arguments.
    /// </summary>
    public class WEtlPropClientesVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for WEtl delete without looking at its arguments.
    /// </summary>
    public class WEtlPropClientesVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for WEtl query without looking at its arguments.
    /// </summary>
    public class WEtlPropClientesVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Works like the PropClientesVarejo update attribute, but the resource passed to
    /// BeltaroAutorization is the WEtlLgpdClientesVarejo entity name.
    /// </summary>
    public class WEtlPropClientesVarejoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoLgpdDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof (LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            }


            // Update is checked against WEtlLgpdClientesVarejo, so permissions for this attribute
            // follow that entity and not ClientesVarejo.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.WEtlLgpdClientesVarejo"
                , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service for the check; with no argument the field becomes null and the
        /// lookup goes to the context, or else to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart for WEtlLgpdClientesVarejo, with the same three-step source for the
    /// headers.
    /// </summary>
    public class WEtlPropClientesVarejoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClientesVarejoLgpdDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                    ? null
                    : authorizationContext.GetService(typeof(LjEtlClientesVarejoLgpdDomainService)) as LjEtlClientesVarejoLgpdDomainService;
            }


            // Insert is checked against the WEtlLgpdClientesVarejo entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd.WEtlLgpdClientesVarejo"
                , domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same calling contract as the other Authorize methods: the service is stored first, then
        /// the check runs with null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClientesVarejoLgpdDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
