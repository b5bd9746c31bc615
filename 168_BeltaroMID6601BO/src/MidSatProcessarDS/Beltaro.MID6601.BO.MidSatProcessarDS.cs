/*
 * Models one row of MID_SAT_PROCESSAR_MOV: a primary key, the parent id IdSatProcessar, and the
 * XML sent and the XML returned, each kept as a string. Every mapped property setter does nothing
 * when the value is unchanged; otherwise it validates, raises a changing notification, stores the
 * value and raises a changed notification. CreateMetaDataMaps ties each property to its EDM column
 * and marks the foreign key into MID_SAT_PROCESSAR, which matches the MidSatProcessar navigation
 * property. A small provider class hands back the domain service it was built with, whatever type
 * is asked for.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidSatProcessarDS;

namespace Beltaro.MID6601.BO.MidSatProcessarDS {
	#region Entities
		

		/// <summary>
		/// The attributes bind the entity to MID_SAT_PROCESSAR_MOV under parent MID_SAT_PROCESSAR,
		/// and SubQueryInfo joins child rows to the parent on ID_SAT_PROCESSAR. Its key is
		/// IdSatProcessarMov, with TemporaryIdSatProcessarMov named as the temporary key.
		/// </summary>
		[Serializable()]
		[DataContract(IsReference = false, Name = "MidSatProcessarMov")]
		[BeltaroPublicationViewAttribute(PrimaryKeys = "MID_SAT_PROCESSAR_MOV.ID_SAT_PROCESSAR_MOV", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
		[FunctionalPoint("ClassDescription[ ];DisplayName[Consultas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdSatProcessarMov];ReadOnly[false];Entities[MID_SAT_PROCESSAR_MOV:IdSatProcessarMov];SubQueryInfo[Select 1 From MID_SAT_PROCESSAR_MOV as #Alias#  where #Alias#.MID_SAT_PROCESSAR.ID_SAT_PROCESSAR == #ParentAlias#.ID_SAT_PROCESSAR];EdmEntityName[MID_SAT_PROCESSAR_MOV];EdmParentEntityName[MID_SAT_PROCESSAR];IsIQueryable[true]")]
    public class  MidSatProcessarMov : Beltaro.Data.Entity{
			#region ScalarProperties

			/// <summary>
			/// Backing field for the foreign key to the parent row. The metadata map sends it to
			/// ID_SAT_PROCESSAR as an FK, not a key.
			/// </summary>
			int _IdSatProcessar;
			
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SAT_PROCESSAR_MOV.MID_SAT_PROCESSAR.ID_SAT_PROCESSAR")]
			[DataMember(IsRequired=true, Name = "IdSatProcessar", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Id", Description = "", Order=4, AutoGenerateField = true, GroupName = "", ResourceType=null)]
			[RoundtripOriginal()]
			[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR_MOV.MID_SAT_PROCESSAR.ID_SAT_PROCESSAR]")] 
			public int IdSatProcessar
			{
				get{ return _IdSatProcessar; }
				set
				{
					 // The equality check means assigning the current value again skips validation
					 // and raises no notifications.
					 if (_IdSatProcessar != value)
					 {
					  	// Validation runs before the changing notification and before the field is
					  	// written, so ValidateProperty sees the new value while the field still
					  	// holds the old one.
					  	ValidateProperty("IdSatProcessar",  value);
						
						RaiseDataMemberChanging("IdSatProcessar");
						
						_IdSatProcessar=value;
					   
						RaiseDataMemberChanged("IdSatProcessar");
					 }
				}
			}

			/// <summary>
			/// Primary key field. It is marked Key and automatic-sequence, and OnAfterAdd fills it
			/// with a random non-negative number.
			/// </summary>
			int _IdSatProcessarMov;
			
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SAT_PROCESSAR_MOV.ID_SAT_PROCESSAR_MOV")]
			[DataMember(IsRequired=true, Name = "IdSatProcessarMov", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Id Sat Processar Mov", Description = "", Order=2, AutoGenerateField = true, GroupName = "", ResourceType=null)]
			[Key()]
	    	[RoundtripOriginal()]
			[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
			[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR_MOV.ID_SAT_PROCESSAR_MOV]")] 
			public int IdSatProcessarMov
			{
				get{ return _IdSatProcessarMov; }
				set
				{
					 if (_IdSatProcessarMov != value)
					 {
					  	ValidateProperty("IdSatProcessarMov",  value);
						
						RaiseDataMemberChanging("IdSatProcessarMov");
						
						_IdSatProcessarMov=value;
					   
						RaiseDataMemberChanged("IdSatProcessarMov");
					 }
				}
			}

			string _XmlEnviado;
			
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SAT_PROCESSAR_MOV.XML_ENVIADO")]
			[DataMember(Name = "XmlEnviado", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Xml Enviado", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType=null)]
			[RoundtripOriginal()]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR_MOV.XML_ENVIADO]")] 
			public string XmlEnviado
			{
				get{ return _XmlEnviado; }
				set
				{
					 // String != compares by value, so null and "" count as different: setting ""
					 // on a null field validates and raises both notifications.
					 if (_XmlEnviado != value)
					 {
					  	ValidateProperty("XmlEnviado",  value);
						
						RaiseDataMemberChanging("XmlEnviado");
						
						_XmlEnviado=value;
					   
						RaiseDataMemberChanged("XmlEnviado");
					 }
				}
			}

			/// <summary>
			/// Holds the returned XML. It shows under the label "Xml Recebido", and like XmlEnviado
			/// it may be null (IsNull[true]) and has no required attribute.
			/// </summary>
			string _XmlRetorno;
			
			[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_SAT_PROCESSAR_MOV.XML_RETORNO")]
			[DataMember(Name = "XmlRetorno", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Editable(true)]
			[Display(Name = "Xml Recebido", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType=null)]
			[RoundtripOriginal()]
			[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR_MOV.XML_RETORNO]")] 
			public string XmlRetorno
			{
				get{ return _XmlRetorno; }
				set
				{
					 if (_XmlRetorno != value)
					 {
					  	ValidateProperty("XmlRetorno",  value);
						
						RaiseDataMemberChanging("XmlRetorno");
						
						_XmlRetorno=value;
					   
						RaiseDataMemberChanged("XmlRetorno");
					 }
				}
			}

			/// <summary>
			/// Temporary key, serialized under the name EntityKeyLocalRelation. Unlike the mapped
			/// properties, it has no validation and raises no change notifications.
			/// </summary>
			int _TemporaryIdSatProcessarMov;
			
			[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
			[XmlAttribute()]
			[Display(Name = "Id Sat Processar Mov (Tmp)", Description = "Temporary Key", Order=2, AutoGenerateField = false, GroupName = "", ResourceType=null)]
			[Editable(true)]
			public int TemporaryIdSatProcessarMov
			{
				get
				{
					// When the IsNullOrEmpty extension reports the stored value as empty, the
					// getter copies the current primary key into it. Later changes to
					// IdSatProcessarMov are then not followed unless the stored value again counts
					// as empty.
					if (_TemporaryIdSatProcessarMov.IsNullOrEmpty())
					{
					 	_TemporaryIdSatProcessarMov=_IdSatProcessarMov;
					}
					return _TemporaryIdSatProcessarMov;
				}
				set
				{
					// Only the field is written here: nothing is validated and no event is raised,
					// so bindings are not told about the change.
					if (_TemporaryIdSatProcessarMov != value)
					{
						_TemporaryIdSatProcessarMov=value;
					}
				}
			}
			

		#endregion
		#region ComplexProperties

			/// <summary>
			/// Navigation to the parent row. The association pairs IdSatProcessar on both sides.
			/// </summary>
			MidSatProcessar _MidSatProcessar;
			[Association("FK_MidSatProcessar_MidSatProcessarMov", "IdSatProcessar", "IdSatProcessar", IsForeignKey = true)]
			[DataMember(Name = "MidSatProcessar", EmitDefaultValue = true)]
			[XmlIgnore()]
			[XmlAttribute()]
			[Display(AutoGenerateField = false)]
			[Include]
			[SoapIgnore()]
			public  MidSatProcessar MidSatProcessar
			{
				get{ return _MidSatProcessar; }
				set
				{
					  // Casting to object forces a reference comparison, so any overloaded
					  // equality on MidSatProcessar is bypassed. Only PropertyChanged is raised,
					  // and IdSatProcessar is not updated from the new parent.
					  if ((object)_MidSatProcessar != (object)value)
					  {
						  _MidSatProcessar = value;
						  RaisePropertyChanged("MidSatProcessar");
					  }
				}
			}

		#endregion

			/// <summary>
			/// Starts from the base class's list, looks up the entry for
			/// MID6601.MID_SAT_PROCESSAR_MOV, and then appends four property maps to that entry.
			/// </summary>
			public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
			{
				List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
				EdmEntityMetaData metaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_SAT_PROCESSAR_MOV").FirstOrDefault();

				// When the base list has no entry for this set, one is created with the EDM type
				// and set name and added, so the maps below always have a target.
				if (metaData == null)
				{
					metaData = new EdmEntityMetaData();
					metaData.CheckExistence = false;
					metaData.EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_SAT_PROCESSAR_MOV);
					metaData.QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR_MOV";
					metaDataMaps.Add(metaData);

				}

				// Source names the property on this class and Target names the EDM column. The two
				// XML columns are neither key nor foreign key.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					Source = "XmlEnviado",
					Target = "XML_ENVIADO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR_MOV",
					RelationPropertyName = "MID_SAT_PROCESSAR_MOV"
				});

				metaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					Source = "XmlRetorno",
					Target = "XML_RETORNO",
					IsKey = false,
					IsFK = false,
					QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR_MOV",
					RelationPropertyName = "MID_SAT_PROCESSAR_MOV"
				});

				// The only key mapping: IdSatProcessarMov goes to ID_SAT_PROCESSAR_MOV with an
				// empty TargetKeyName.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					Source = "IdSatProcessarMov",
					Target = "ID_SAT_PROCESSAR_MOV",
					TargetKeyName = "",
					IsKey = true,
					IsFK = false,
					QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR_MOV",
					RelationPropertyName = "MID_SAT_PROCESSAR_MOV"
				});


				// The FK mapping names the parent set and the MID_SAT_PROCESSAR relation rather
				// than this entity's own set, so the column is reached through the relation to the
				// parent.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap
				{
					Source = "IdSatProcessar",
					Target = "ID_SAT_PROCESSAR",
					TargetKeyName = "",
					IsKey = false,
					IsFK = true,
					QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR",
					RelationPropertyName = "MID_SAT_PROCESSAR"
				});


				// Returns the base list with this set's entry either added or extended in place.
				return metaDataMaps;
			}


		 /// <summary>
		 /// Assigning through the IdSatProcessarMov setter means the generated key is validated and
		 /// raises the changing and changed notifications like any other edit.
		 /// </summary>
		 public void OnAfterAdd()
		 {
            // Takes the first four bytes of a new GUID as an Int32 and masks off the sign bit, so
            // the key is random and non-negative. Example: bytes that read as -1 give int.MaxValue.
            // Two added records can draw the same key, since only 31 bits of the GUID survive.
            IdSatProcessarMov = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		 }
		 /// <summary>
		 /// Nothing is done here, so deleting needs no extra step at this level.
		 /// </summary>
		 public void OnBeforeDelete()
		 {
		 }


			#region Business Control

			/// <summary>
			/// Excluded from both XML and data-contract serialization.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMemberAttribute()]
			public IBusinessContextControl BusinessControl
			{
				get
				{
					//This always function must return null
					return null;
				}
			}

			#endregion Business Control

		/// <summary>
		/// Each visual state rule below pairs with one mapped field. None is serialized, and each
		/// raises PropertyChanged only when a different value is assigned.
		/// </summary>
		VisualStateRule _IdSatProcessarStateRule;
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule IdSatProcessarStateRule
		{
			get
			{ 
				return _IdSatProcessarStateRule;
			}
			set
			{
				if (_IdSatProcessarStateRule != value)
				{ 
					_IdSatProcessarStateRule = value; 
					RaisePropertyChanged("IdSatProcessarStateRule"); 
				}
			}
		}

		/// <summary>
		/// State rule for the primary key field IdSatProcessarMov.
		/// </summary>
		VisualStateRule _IdSatProcessarMovStateRule;
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule IdSatProcessarMovStateRule
		{
			get
			{ 
				return _IdSatProcessarMovStateRule;
			}
			set
			{
				if (_IdSatProcessarMovStateRule != value)
				{ 
					_IdSatProcessarMovStateRule = value; 
					RaisePropertyChanged("IdSatProcessarMovStateRule"); 
				}
			}
		}

		/// <summary>
		/// State rule for the sent XML field.
		/// </summary>
		VisualStateRule _XmlEnviadoStateRule;
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule XmlEnviadoStateRule
		{
			get
			{ 
				return _XmlEnviadoStateRule;
			}
			set
			{
				if (_XmlEnviadoStateRule != value)
				{ 
					_XmlEnviadoStateRule = value; 
					RaisePropertyChanged("XmlEnviadoStateRule"); 
				}
			}
		}

		/// <summary>
		/// State rule for the returned XML field, which is the last of the four.
		/// </summary>
		VisualStateRule _XmlRetornoStateRule;
		[XmlIgnore()]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule XmlRetornoStateRule
		{
			get
			{ 
				return _XmlRetornoStateRule;
			}
			set
			{
				if (_XmlRetornoStateRule != value)
				{ 
					_XmlRetornoStateRule = value; 
					RaisePropertyChanged("XmlRetornoStateRule"); 
				}
			}
		} 
    }

	#endregion

	/// <summary>
    /// Provides the domain service instance it was created with.
    /// </summary>
    public class MidSatProcessarDSServiceProvider : IServiceProvider
    {

        #region Member Variables

        /// <summary>
        /// The instance of domain service provided
        /// </summary>
        private MidSatProcessarDSDomainService instance;

        #endregion

        /// <summary>
        ///Constructor which takes the domain service instance
        /// </summary>
        /// <param name="serviceInstance">Domain service instance</param>
        public MidSatProcessarDSServiceProvider(MidSatProcessarDSDomainService serviceInstance)
        {
            // The reference is stored without a null check, so a null argument makes GetService
            // return null.
            instance = serviceInstance;
        }

        #region IServiceProvider implementation

        /// <summary>
        /// The GetService() returns the domain service instance. 
        /// </summary>
        /// <param name="serviceType">Type of the service requested</param>
        /// <returns>Returns the domain service instance</returns>
        public object GetService(Type serviceType)
        {
            // serviceType is not looked at: a request for any type, even an unrelated one, gets
            // this domain service back.
            return instance;
        }

        #endregion
    }
}
