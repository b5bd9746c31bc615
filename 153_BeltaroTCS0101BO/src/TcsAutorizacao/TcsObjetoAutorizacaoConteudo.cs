/*
 * Holds one XML content record tied to a parent authorization object, and describes how it maps to
 * the TCS0101_AUTORIZACAO entity set TCS_OBJETO_AUTORIZACAO_CONTEUDO. Data properties share one
 * setter path: skip if unchanged, validate, raise the changing notification, write the field,
 * raise the changed notification. CreateMetaDataMaps extends the base class's list with this
 * entity's column, key and foreign-key mappings. OnAfterAdd gives a newly added item a fresh key,
 * and TemporaryUidObjetoConteudo reads that key lazily when it has no value of its own. The
 * navigation property and the VisualStateRule properties raise only plain property-changed events,
 * not the data-member notifications.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Beltaro.TCS0101.EDM;
	using Beltaro.TCS0101_AUTORIZACAO.EDM;
	using Beltaro.Data;
	using System.ServiceModel.DomainServices.Server;
	using System.Linq;
	using Beltaro.Resources.Localization;
	using Beltaro.Tools;

	/// <summary>
	/// No Metadata documentation available.
	/// </summary>
	[Serializable()]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[TcsObjetoAutorizacaoConteudo];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjetoConteudo];ReadOnly[false];Entities[TCS_OBJETO_AUTORIZACAO_CONTEUDO:UidObjetoConteudo];SubQueryInfo[Select 1 From TCS_OBJETO_AUTORIZACAO_CONTEUDO as #Alias#  where #Alias#.TCS_OBJETO_AUTORIZACAO.UID_OBJETO == #ParentAlias#.UID_OBJETO];EdmEntityName[TCS_OBJETO_AUTORIZACAO_CONTEUDO];EdmParentEntityName[TCS_OBJETO_AUTORIZACAO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "TCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_CONTEUDO", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
	[DataContract(IsReference = false, Name = "TcsObjetoAutorizacaoConteudo")]
	public class TcsObjetoAutorizacaoConteudo : Beltaro.Data.Entity
	{
		#region Fields

		private string _ConteudoXml;
		private global::System.Guid _UidObjeto;
		private global::System.Guid _UidObjetoConteudo;
		/// <summary>
		/// Holds the key used for local relations. It starts as Guid.Empty and gets a value from
		/// the getter the first time it is read, or from the setter.
		/// </summary>
		private global::System.Guid _TemporaryUidObjetoConteudo;
		private TcsObjetoAutorizacao _TcsObjetoAutorizacao;
		private VisualStateRule _ConteudoXmlStateRule;
		private VisualStateRule _UidObjetoStateRule;
		private VisualStateRule _UidObjetoConteudoStateRule;

		#endregion
		#region Metadata

		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")]
		[Editable(true)]
		[XmlAttribute()]
		[Display(Name = "Uid Objeto", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "UidObjeto", EmitDefaultValue = true)]
		public global::System.Guid UidObjeto
		{
			get
			{
				return _UidObjeto;
			}
			// Assigning the current value does nothing. Otherwise validation and the changing
			// notification both run before the field is written, so handlers of
			// RaiseDataMemberChanging still see the old parent key.
			set
			{
				if ((_UidObjeto != value))
				{
					ValidateProperty("UidObjeto", value);
					RaiseDataMemberChanging("UidObjeto");
					_UidObjeto = value;
					RaiseDataMemberChanged("UidObjeto");
				}
			}
		}
		/// <summary>
		/// This is the entity key. Its metadata marks it as automatically sequenced, and OnAfterAdd
		/// fills it with a new Guid, so callers normally do not set it themselves.
		/// </summary>
		[Key()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_CONTEUDO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_CONTEUDO]")]
		[Editable(true)]
		[XmlAttribute()]
		[Display(Name = "Uid Objeto Conteudo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "UidObjetoConteudo", EmitDefaultValue = true)]
		public global::System.Guid UidObjetoConteudo
		{
			get
			{
				return _UidObjetoConteudo;
			}
			set
			{
				// Because of this guard, OnAfterAdd's assignment always passes, since a NewGuid
				// value differs from the existing one. It then goes through validation and
				// notifications like any edit.
				if ((_UidObjetoConteudo != value))
				{
					ValidateProperty("UidObjetoConteudo", value);
					RaiseDataMemberChanging("UidObjetoConteudo");
					_UidObjetoConteudo = value;
					RaiseDataMemberChanged("UidObjetoConteudo");
				}
			}
		}
		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
		[Editable(true)]
		[XmlAttribute()]
		[Display(Name = "Uid Objeto Conteudo (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		public global::System.Guid TemporaryUidObjetoConteudo
		{
			get
			{
				// The fallback copies the key only while the temporary value counts as empty by
				// IsNullOrEmpty. Once filled it is kept. If OnAfterAdd sets the key to G1 and this
				// getter is read, it returns G1. A later change of UidObjetoConteudo to G2 still
				// leaves G1 here until the setter replaces it.
				if ((_TemporaryUidObjetoConteudo).IsNullOrEmpty())
					_TemporaryUidObjetoConteudo = _UidObjetoConteudo;
				return _TemporaryUidObjetoConteudo;
			}
			set
			{
				// Unlike the data properties, this setter neither validates nor raises any
				// notification.
				if ((_TemporaryUidObjetoConteudo != value))
					_TemporaryUidObjetoConteudo = value;
			}
		}

		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_OBJETO_AUTORIZACAO_CONTEUDO.CONTEUDO_XML")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_AUTORIZACAO_CONTEUDO.CONTEUDO_XML]")]
		[Editable(true)]
		[XmlAttribute()]
		[Display(Name = "Conteudo Xml", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "ConteudoXml", EmitDefaultValue = true)]
		public string ConteudoXml
		{
			get
			{
				return _ConteudoXml;
			}
			set
			{
				// The strings are compared by value, so assigning equal text or null over null is
				// a no-op.
				if ((_ConteudoXml != value))
				{
					ValidateProperty("ConteudoXml", value);
					RaiseDataMemberChanging("ConteudoXml");
					_ConteudoXml = value;
					RaiseDataMemberChanged("ConteudoXml");
				}
			}
		}

		#endregion
		#region Extended Properties
		/// <summary>
		/// Association with TcsObjetoAutorizacaoDataSource.
		/// </summary>

		[Include()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		[Association("FK_TcsObjetoAutorizacao_TcsObjetoAutorizacaoConteudo", "UidObjeto", "UidObjeto", IsForeignKey = true)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue = true, Name = "TcsObjetoAutorizacao")]
		public TcsObjetoAutorizacao TcsObjetoAutorizacao
		{
			get
			{
				return this._TcsObjetoAutorizacao;
			}
			set
			{
				// This compares references, so an equal but distinct parent instance still counts
				// as a change. Assigning the parent does not touch UidObjeto; the foreign-key
				// value has to be set on its own to stay consistent.
				if (((this._TcsObjetoAutorizacao
							== value) 
							== false))
				{
					this._TcsObjetoAutorizacao = value;
					this.RaisePropertyChanged("TcsObjetoAutorizacao");
				}
			}
		}
		#endregion
		#region POCO Support

		/// <summary>
		/// Metodo relativo ao mapeamento das entidades EDM e do banco
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		    // The base class supplies the map list. This entity's entry is reused if one already
		    // exists for the qualified set name; otherwise one is created with CheckExistence off
		    // and appended.
		    var item = base.CreateMetaDataMaps();
		    var edmmap = item.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO_CONTEUDO").FirstOrDefault();

		    if (edmmap == null)
		    {
		        edmmap = new EdmEntityMetaData
		            {
		                CheckExistence = false,
		                EdmEntityType = typeof (TCS_OBJETO_AUTORIZACAO_CONTEUDO),
		                QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO_CONTEUDO"
		            };
		        item.Add(edmmap);
		    }

		    
		// Each mapping pairs a property (Source) with an EDM column (Target). The content column
		// is neither key nor foreign key.
		edmmap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ConteudoXml", Target = "CONTEUDO_XML", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO_CONTEUDO", RelationPropertyName = "TCS_OBJETO_AUTORIZACAO_CONTEUDO" });
						// The primary key maps to UID_OBJETO_CONTEUDO with IsKey set and an empty
						// TargetKeyName.
						edmmap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidObjetoConteudo", Target = "UID_OBJETO_CONTEUDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO_CONTEUDO", RelationPropertyName = "TCS_OBJETO_AUTORIZACAO_CONTEUDO" });
			// The foreign-key mapping, unlike the two above, is qualified with the parent set
			// TCS_OBJETO_AUTORIZACAO and the parent relation name while still being added to this
			// entity's map.
			edmmap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidObjeto", Target = "UID_OBJETO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO", RelationPropertyName = "TCS_OBJETO_AUTORIZACAO" });


		    // This returns the full list from the base class, with this entity's entry and its
		    // three property maps included.
		    return item;
		}

		/// <summary>
		/// Method called after the adding of an item.
		/// </summary>
		public void OnAfterAdd()
		{
			// The key is assigned through the property rather than the field, so ValidateProperty
			// and the change notifications run for the new random Guid.
			this.UidObjetoConteudo = System.Guid.NewGuid();
		}
		/// <summary>
		/// Method called before the item deletion.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		/// <summary>
		/// Property relative to Business Context Control.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// This always returns null, so this entity supplies no business context control.
				return null;
			}
		}
		#endregion
		#region Field Validation
		/// <summary>
		/// The state rule properties are left out of both data-contract and XML serialization. They
		/// are compared by reference and raise only RaisePropertyChanged when replaced.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ConteudoXmlStateRule
		{
			get
			{
				return _ConteudoXmlStateRule;
			}
			set
			{
				if (_ConteudoXmlStateRule != value)
				{
					_ConteudoXmlStateRule = value;
					RaisePropertyChanged("ConteudoXmlStateRule");
				}
			}
		}
		/// <summary>
		/// This follows the same pattern as ConteudoXmlStateRule and holds the visual state rule
		/// for the parent key field.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UidObjetoStateRule
		{
			get
			{
				return _UidObjetoStateRule;
			}
			set
			{
				if (_UidObjetoStateRule != value)
				{
					_UidObjetoStateRule = value;
					RaisePropertyChanged("UidObjetoStateRule");
				}
			}
		}
		/// <summary>
		/// This follows the same pattern and holds the visual state rule for the entity key field.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule UidObjetoConteudoStateRule
		{
			get
			{
				return _UidObjetoConteudoStateRule;
			}
			set
			{
				if (_UidObjetoConteudoStateRule != value)
				{
					_UidObjetoConteudoStateRule = value;
					RaisePropertyChanged("UidObjetoConteudoStateRule");
				}
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
