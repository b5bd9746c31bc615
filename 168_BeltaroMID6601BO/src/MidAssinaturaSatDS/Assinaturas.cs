/*
 * Holds one signature record: a CNPJ string, a signature string, its own key Id, and
 * IdAssinaturaSat pointing at a parent MidAssinaturaSat. Each primitive setter does nothing when
 * the value is unchanged. Otherwise it validates the value, raises a data-member changing event,
 * stores it, then raises the changed event. The parent reference and the per-field VisualStateRule
 * properties only raise a plain property-changed notice, and the state rules are kept out of
 * serialized payloads. A small service provider at the end returns the one domain service it was
 * built with, whatever type is asked for.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Resources.Localization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidAssinaturaSatDS;

namespace Beltaro.MID6601.BO.MidAssinaturaSatDS {
    #region Entity's Definition

    /// <summary>
    /// The class attributes give this view's publication key as Assinaturas.EntityUniqueKey and
    /// mark it as not updatable, although Id carries the [Key] attribute on the entity itself.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "Assinaturas")]
    [BeltaroPublicationView(PrimaryKeys = "Assinaturas.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint(ClassDescription = " ", DisplayName = "Assinaturas", SizeGridConfigurations = "", ReplicationKey = "", CompositionHierarchy = "", IsOlap = false, IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, LoadDetailsOnDemand = true, TemporaryKeyName = "", ReadOnly = false, SubQueryInfo = "Select 1 From  as #Alias# ", EdmEntityName = "", EdmParentEntityName = "", IsIQueryable = true)]
    public class Assinaturas : Beltaro.Data.Entity {

        #region Context
        #endregion
        #region Attributes

        /// <summary>
        /// These backing fields are written only by the property setters; assigning them directly
        /// skips validation and every change event.
        /// </summary>
        private string _Cnpj;
        private string _Assinatura;
        private int _Id;
        private Int32 _IdAssinaturaSat;

        #endregion
		
		#region Extended Attributes
				
		/// <summary>
		/// Held apart from _IdAssinaturaSat: setting this reference does not change
		/// IdAssinaturaSat, and changing IdAssinaturaSat does not clear or reload it.
		/// </summary>
		private MidAssinaturaSat _MidAssinaturaSat;
		#endregion	
			
        #region Primitive Properties

        [XmlAttribute()]
        [DataMember(Name = "Cnpj", IsRequired = true, EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "CNPJ", Description = "", GroupName = "", Order = 0, ResourceType = null )]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(Precision = "0", IsEditable = "true", CustomMediaTable = "", ObjectClass = "TextBox", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "",OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ConnectedField = "",Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey="")]
        [EditableAttribute(true, AllowInitialValue = true)]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "")]
		[RoundtripOriginal()]
        public string Cnpj
        {       
             get
             {
                return _Cnpj;
             }
             set
             {
                
				   // String != compares text, so assigning equal text, or null over null, runs no
				   // validation and raises no events.
				   if (_Cnpj != value)				
				   { 					
                        // Steps run in a fixed order: validate, announce changing, store, announce
                        // changed. Handlers of the changing event therefore still read the old
                        // _Cnpj.
                        ValidateProperty("Cnpj", value);				
                        RaiseDataMemberChanging("Cnpj");
					
                        _Cnpj = value;
					   
                        RaiseDataMemberChanged("Cnpj");
				   }
             }            
        }

        [XmlAttribute()]
        [DataMember(Name = "Assinatura", IsRequired = true, EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "Assinatura", Description = "", GroupName = "", Order = 0, ResourceType = null )]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(Precision = "0", IsEditable = "true", CustomMediaTable = "", ObjectClass = "EditBox", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "",OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ConnectedField = "",Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey="")]
        [EditableAttribute(true, AllowInitialValue = true)]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "")]
		[RoundtripOriginal()]
        public string Assinatura
        {       
             get
             {
                return _Assinatura;
             }
             set
             {
                
				   // Same no-op rule as Cnpj: equal text or null over null leaves the field and
				   // listeners untouched.
				   if (_Assinatura != value)				
				   { 					
                        // Validation runs before anything is announced or stored, so the changing
                        // event only fires for a value that has already been checked.
                        ValidateProperty("Assinatura", value);				
                        RaiseDataMemberChanging("Assinatura");
					
                        _Assinatura = value;
					   
                        RaiseDataMemberChanged("Assinatura");
				   }
             }            
        }

        /// <summary>
        /// Id is the entity key. Its FunctionalPoint marks it as not editable and automatically
        /// sequenced, so values are normally assigned by numbering rather than typed in.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "Id", IsRequired = true, EmitDefaultValue = true)]
        [KeyAttribute()]
        [Display(AutoGenerateField = true, Name = "Id", Description = "", GroupName = "", Order = 0, ResourceType = null )]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(Precision = "0", IsEditable = "false", CustomMediaTable = "", ObjectClass = "TextBox", IsAutomaticSequency = "true", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "",OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ConnectedField = "",Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey="")]
        [EditableAttribute(true, AllowInitialValue = true)]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "")]
		[RoundtripOriginal()]
        public int Id
        {       
             get
             {
                return _Id;
             }
             set
             {
                
				   // Ints compare by value, so setting Id from 5 to 5 does nothing, while 0 to 7
				   // runs the full validate and notify sequence.
				   if (_Id != value)				
				   { 					
                        ValidateProperty("Id", value);				
                        RaiseDataMemberChanging("Id");
					
                        _Id = value;
					   
                        RaiseDataMemberChanged("Id");
				   }
             }            
        }

        /// <summary>
        /// Foreign key value matched against MidAssinaturaSat.Id through the association declared
        /// on the MidAssinaturaSat property below. Its Display name is empty.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "IdAssinaturaSat", IsRequired = true, EmitDefaultValue = true)]
        [Display(AutoGenerateField = true, Name = "", Description = "", GroupName = "", Order = 0, ResourceType = null )]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(Precision = "0", IsEditable = "false", CustomMediaTable = "", ObjectClass = "TextBox", IsAutomaticSequency = "false", IsNull = "false", DomainName = "", KpiName = "", KpiRelatedAttribute = "", DefaultValue = "", DataFormatString = "",OrderByOrientation = "Ascending", OrderBySequence = "-1", AggregationFunction = "None", ConnectedField = "",Mask = "", MaskType = "", ExcludedAsFilter = "true", FilterDataKey="")]
        [EditableAttribute(true, AllowInitialValue = true)]
        [BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey = "")]
		[RoundtripOriginal()]
        public Int32 IdAssinaturaSat
        {       
             get
             {
                return _IdAssinaturaSat;
             }
             set
             {
                
				   // An unchanged key value skips validation and events, just as the other
				   // primitive setters do.
				   if (_IdAssinaturaSat != value)				
				   { 					
                        ValidateProperty("IdAssinaturaSat", value);				
                        RaiseDataMemberChanging("IdAssinaturaSat");
					
                        _IdAssinaturaSat = value;
					   
                        RaiseDataMemberChanged("IdAssinaturaSat");
				   }
             }            
        }

        #endregion
		
        #region Extended Properties
		
		/// <summary>
		/// The association pairs this entity's IdAssinaturaSat with the parent's Id, and
		/// IsForeignKey marks this side as holding the key. [Include] asks for the parent to be
		/// sent along with this entity in query results.
		/// </summary>
		[Association("FK_MidAssinaturaSat_Assinaturas", "IdAssinaturaSat", "Id", IsForeignKey = true)]
        [Include()]
		[DataMember(Name = "MidAssinaturaSat", EmitDefaultValue=true)]
		[XmlIgnore()]
        [SoapIgnore()]
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		public MidAssinaturaSat MidAssinaturaSat
		{
			get
			{
				return _MidAssinaturaSat;
			}
			set
			{
				// Unlike the primitive setters, this path runs no validation and no data-member
				// changing or changed events, only a property-changed notice.
				if ((_MidAssinaturaSat != value))
				{
					_MidAssinaturaSat = value;
					this.RaisePropertyChanged("MidAssinaturaSat");
				}
			}
		}
        #endregion


        #region Children

        #endregion
		
	   #region Parent Properties
		
		#region Custom Methods

        /// <summary>
        /// The body is empty, so calling this method changes no state.
        /// </summary>
        public void OnAfterAdd()
        {

        } 

        /// <summary>
        /// The body is empty, so calling this method has no effect on the entity.
        /// </summary>
        public void OnBeforeDelete()
        {

        } 
        #endregion
		#endregion
		
        #region ForeingKeyProperty
        #endregion
		
		#region Context Control Properties	
		#endregion	

        /// <summary>
        /// Always returns null, and it is excluded from both DataContract and XML serialization, so
        /// callers must handle a missing business context.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl { get { return null; } }
		
        #region State Rule
        /// <summary>
        /// There is one VisualStateRule per data property. [IgnoreDataMember] and [XmlIgnore] keep
        /// these rules local, never sent with the entity, and each starts as null.
        /// </summary>
        private VisualStateRule _CnpjStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CnpjStateRule
        {
            get
            {
                return _CnpjStateRule;
            }
            set
            {
                 // The rule is compared by reference through !=, so reassigning the same object
                 // raises no notice.
                 if (_CnpjStateRule != value)
                 {
                    _CnpjStateRule = value;
                    
                    RaisePropertyChanged("CnpjStateRule");
                }
            }
        }

        private VisualStateRule _AssinaturaStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AssinaturaStateRule
        {
            get
            {
                return _AssinaturaStateRule;
            }
            set
            {
                 // The same rule applies here: only a different object reference stores and
                 // notifies.
                 if (_AssinaturaStateRule != value)
                 {
                    _AssinaturaStateRule = value;
                    
                    RaisePropertyChanged("AssinaturaStateRule");
                }
            }
        }

        private VisualStateRule _IdStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdStateRule
        {
            get
            {
                return _IdStateRule;
            }
            set
            {
                 // Replacing the Id rule notifies listeners under the name "IdStateRule", matching
                 // the property name.
                 if (_IdStateRule != value)
                 {
                    _IdStateRule = value;
                    
                    RaisePropertyChanged("IdStateRule");
                }
            }
        }

        private VisualStateRule _IdAssinaturaSatStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdAssinaturaSatStateRule
        {
            get
            {
                return _IdAssinaturaSatStateRule;
            }
            set
            {
                 // Setting the same rule object again is a no-op.
                 if (_IdAssinaturaSatStateRule != value)
                 {
                    _IdAssinaturaSatStateRule = value;
                    
                    RaisePropertyChanged("IdAssinaturaSatStateRule");
                }
            }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// The constructor only runs the base constructor. Strings start as null and the ints start
        /// as 0 until set or deserialized.
        /// </summary>
        public Assinaturas() : base()
        {
		
        }
        #endregion
    }
	#endregion
} // End of namespace

#region ServiceProviderClass

namespace Beltaro.MID6601.BO.MidAssinaturaSatDS {
    /// <summary>
    /// Ignores the requested type entirely, so any call, for any type or null, yields the same
    /// domain service instance.
    /// </summary>
    public class MidAssinaturaSatDSServiceProvider : IServiceProvider {
        /// <summary>
        /// Set once by the constructor and never changed. If null was passed in, GetService returns
        /// null.
        /// </summary>
        MidAssinaturaSatDSDomainService instance;

        public MidAssinaturaSatDSServiceProvider(MidAssinaturaSatDSDomainService serviceInstance) {
            instance = serviceInstance;
        }

        /// <summary>
        /// serviceType is never examined, so callers that ask for an unrelated interface receive
        /// the domain service and must check the cast themselves.
        /// </summary>
        public object GetService(Type serviceType) {
            return instance;
        }
        
    }
}


#endregion
