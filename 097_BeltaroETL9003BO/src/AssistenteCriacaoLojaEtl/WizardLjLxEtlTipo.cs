/*
 * Models one row of the LJ_LX_ETL_TIPO table as an entity, with a flag Aplica, a Codigo that links
 * it to a WizardPrincipal, a description and a short key IdEtlTipo. Every data property setter
 * follows one sequence: skip equal values, call ValidateProperty, raise the changing event, store
 * the value, then raise the changed event. CreateMetaDataMaps takes the list built by the base
 * class and adds column mappings for the key and the description. OnAfterAdd fills the key with a
 * random non-negative short. The four VisualStateRule properties are kept out of XML and
 * data-contract serialization, so they exist only in the live object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml.Serialization;

namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
	/// <summary>
	/// The publication attribute names LJ_LX_ETL_TIPO.ID_ETL_TIPO as the primary key and sets
	/// IsUpdatable to false. The data contract name fixes the serialized type name at
	/// WizardLjLxEtlTipo.
	/// </summary>
	[global::System.Serializable()]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_LX_ETL_TIPO as #Alias# ];EdmEntityName[LJ_LX_ETL_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="WizardLjLxEtlTipo")]
	[global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJ_LX_ETL_TIPO.ID_ETL_TIPO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
	public class WizardLjLxEtlTipo : global::Beltaro.Data.Entity
	{
		#region Private Fields
		
		
		/// <summary>
		/// Holds false until it is assigned. A bool cannot be null, so the required-field attribute
		/// on Aplica always sees a value.
		/// </summary>
		private bool _Aplica;
		
		
		
		/// <summary>
		/// This is the value the association uses to match a WizardPrincipal by Codigo. It starts
		/// at 0 until it is assigned.
		/// </summary>
		private int _Codigo;
		
		
		
		/// <summary>
		/// Holds null until it is assigned. The getter does not swap null for an empty string,
		/// unlike CodigoFilial in WizardLojasVarejo.
		/// </summary>
		private string _DescEtlTipo;
		
		
		
		/// <summary>
		/// The short type allows -32768 to 32767, but OnAfterAdd only produces values from 0 to
		/// 32767.
		/// </summary>
		private short _IdEtlTipo;
		
		
		
		/// <summary>
		/// There are no comments for WizardPrincipal in the schema.
		/// </summary>
		private WizardPrincipal _WizardPrincipal;

		#endregion

        #region Private StateRules

		
		/// <summary>
		/// These four fields back the state-rule properties below. Those properties are not
		/// serialized, so a rule set on one copy of the entity is not carried to another copy.
		/// </summary>
		private global::Beltaro.Tools.VisualStateRule _AplicaStateRule;

		
		private global::Beltaro.Tools.VisualStateRule _CodigoStateRule;

		
		private global::Beltaro.Tools.VisualStateRule _DescEtlTipoStateRule;

		
		private global::Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;

		#endregion
					
		/// <summary>
		/// There are no comments for Aplica in the schema.
		/// </summary>
		
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"true")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="Aplica", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[true]")]
		public bool Aplica
		{
			get
			{
				return this._Aplica;
			}
			set
			{
				// Assigning the current value does nothing: there is no validation and no event.
				// For example, setting Aplica to true when it is already true leaves everything as
				// it was.
				if ((this._Aplica != value))
				{
					// Validation runs before the field changes. If ValidateProperty throws, the
					// old value stays and neither event is raised.
					this.ValidateProperty("Aplica", value);
					// The changing event comes before the assignment and the changed event after
					// it, so handlers of the first event still read the old value.
					this.RaiseDataMemberChanging("Aplica");
					this._Aplica = value;
					this.RaiseDataMemberChanged("Aplica");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for Codigo in the schema.
		/// </summary>
		
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"1")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="Codigo", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		public int Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				// This setter only stores the number. It does not replace or clear the
				// WizardPrincipal reference, so the association key and the navigation property
				// can disagree until WizardPrincipal is set as well.
				if ((this._Codigo != value))
				{
					this.ValidateProperty("Codigo", value);
					this.RaiseDataMemberChanging("Codigo");
					this._Codigo = value;
					this.RaiseDataMemberChanged("Codigo");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for DescEtlTipo in the schema.
		/// </summary>
		
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJ_LX_ETL_TIPO.DESC_ETL_TIPO")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="DescEtlTipo", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Etl Tipo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
		[global::Beltaro.Tools.BeltaroStringLength(40)]
		public string DescEtlTipo
		{
			get
			{
				return this._DescEtlTipo;
			}
			set
			{
				// For strings, != compares content, so an equal string from another instance is a
				// no-op. Going from null to an empty string counts as a change and runs
				// validation.
				if ((this._DescEtlTipo != value))
				{
					this.ValidateProperty("DescEtlTipo", value);
					this.RaiseDataMemberChanging("DescEtlTipo");
					this._DescEtlTipo = value;
					this.RaiseDataMemberChanged("DescEtlTipo");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for IdEtlTipo in the schema.
		/// </summary>
		
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name="IdEtlTipo", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Etl Tipo", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
		public short IdEtlTipo
		{
			get
			{
				return this._IdEtlTipo;
			}
			set
			{
				// OnAfterAdd assigns the key through this setter, so a generated id goes through
				// the same validation and events as a manual assignment.
				if ((this._IdEtlTipo != value))
				{
					this.ValidateProperty("IdEtlTipo", value);
					this.RaiseDataMemberChanging("IdEtlTipo");
					this._IdEtlTipo = value;
					this.RaiseDataMemberChanged("IdEtlTipo");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for WizardPrincipal in the schema.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_WizardPrincipal_WizardLjLxEtlTipo", "Codigo", "Codigo", IsForeignKey=true)]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="WizardPrincipal", EmitDefaultValue=true)]
		public WizardPrincipal WizardPrincipal
		{
			get
			{
				return this._WizardPrincipal;
			}
			set
			{
				// The navigation reference skips ValidateProperty and the data-member events and
				// raises only RaisePropertyChanged.
				if ((this._WizardPrincipal != value))
				{
					this._WizardPrincipal = value;
					this.RaisePropertyChanged("WizardPrincipal");
				}
			}
		}
		#region IEntity methods
		
		/// <summary>
		/// A list of the Domain properties mapped to an entity from another schema.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base class builds the list. This override only finds or creates the entry for
			// ETL.LJ_LX_ETL_TIPO and adds property maps to it.
			var result = base.CreateMetaDataMaps();
			var entity = result.Where(e => e.QualifiedEntitySetName == "ETL.LJ_LX_ETL_TIPO").FirstOrDefault();
			// When the base list has no entry for this entity set, a new one is created with
			// CheckExistence set to false and added, so the mappings below always have an entry to
			// attach to.
			if (entity == null)
			{
				entity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(SolsaDex.EDM.LJ_LX_ETL_TIPO), QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", };
				result.Add(entity);
			}
			// This map pairs IdEtlTipo with the ID_ETL_TIPO column and marks it as the key. Only
			// this property and DescEtlTipo get mappings here; Aplica and Codigo get none from
			// this method.
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
			// DescEtlTipo maps to DESC_ETL_TIPO as a plain column, with no key or foreign-key
			// flag. Each call adds these maps to PropertiesMap again.
			entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DescEtlTipo", Target = "DESC_ETL_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO" });
			return result;
		 }
		
		/// <summary>
		/// The id comes from the first two bytes of a fresh Guid, so two added rows can get the
		/// same value. Nothing here checks whether the id already exists.
		/// </summary>
		public void OnAfterAdd()
		{
			// The first two bytes of a new Guid are read as an Int16 in machine byte order, and
			// the sign bit is masked off to keep the id non-negative. For example, bytes 0x34, 0x12
			// on little-endian give 0x1234 = 4660, and bytes 0xFF, 0xFF give -1, which becomes 32767. The
			// result lies in the short range and carries no ordering.
			IdEtlTipo = (short)(System.BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}
		
		/// <summary>
		/// There is no body, so no per-entity work runs at this point.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#endregion
		
		#region IController methods

        /// <summary>
        /// BusinessControl always returns null, and it is excluded from both XML and data-contract
        /// serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
		public IBusinessContextControl BusinessControl { get { return null; } }

		#endregion

        #region StateRules

        /// <summary>
        /// The state-rule setter raises RaisePropertyChanged with the property name and skips
        /// ValidateProperty, because these rules are not entity data.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
		public global::Beltaro.Tools.VisualStateRule AplicaStateRule
		{
			get
			{
				return _AplicaStateRule;
			}
			set
			{
				// Assigning the same rule object again raises no notification.
				if (_AplicaStateRule != value)
				{
					_AplicaStateRule = value;
					RaisePropertyChanged("AplicaStateRule");
				}
			}
		}

        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
		public global::Beltaro.Tools.VisualStateRule CodigoStateRule
		{
			get
			{
				return _CodigoStateRule;
			}
			set
			{
				if (_CodigoStateRule != value)
				{
					_CodigoStateRule = value;
					RaisePropertyChanged("CodigoStateRule");
				}
			}
		}

        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
		public global::Beltaro.Tools.VisualStateRule DescEtlTipoStateRule
		{
			get
			{
				return _DescEtlTipoStateRule;
			}
			set
			{
				if (_DescEtlTipoStateRule != value)
				{
					_DescEtlTipoStateRule = value;
					RaisePropertyChanged("DescEtlTipoStateRule");
				}
			}
		}

        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
		public global::Beltaro.Tools.VisualStateRule IdEtlTipoStateRule
		{
			get
			{
				return _IdEtlTipoStateRule;
			}
			set
			{
				if (_IdEtlTipoStateRule != value)
				{
					_IdEtlTipoStateRule = value;
					RaisePropertyChanged("IdEtlTipoStateRule");
				}
			}
		}
		
		#endregion
	}
}
