/*
 * Represents one TCS_TRANSACAO row as an entity: seven scalar properties hold its columns,
 * UidTransacao is the key and UidObjeto links the row to a parent TcsObjeto. Each scalar setter
 * follows the same path: it ignores assignments of an equal value, then validates, raises a
 * changing notification, stores the field and raises a changed notification. CreateMetaDataMaps
 * tells the data layer which column each property maps to. OnAfterAdd gives a newly added entity a
 * fresh key. The VisualStateRule properties hold per-property display state that is kept out of
 * XML and data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data;
using System.Transactions;
using System.Web;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Resources.Localization;

namespace Beltaro.TCS0101.BO.TcsObjeto
{
	#region TCS_TRANSACAO

	/// <summary>
	/// No MetaData defined for the entity TcsTransacao.
	/// </summary>
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "TCS_TRANSACAO.UID_TRANSACAO", IsUpdatable = false, EdmName = "Beltaro.TCS0101.EDM.TCS0101")]
	[Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidTransacao];ReadOnly[false];Entities[TCS_TRANSACAO:UidTransacao];SubQueryInfo[Select 1 From TCS_TRANSACAO as #Alias#  where #Alias#.UID_OBJETO == #ParentAlias#.UID_OBJETO];EdmEntityName[TCS_TRANSACAO];EdmParentEntityName[TCS_OBJETO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "TcsTransacao")]
	[Serializable()]
	/// <summary>
	/// Mixin entity class for TcsTransacao.
	/// </summary>
	public class TcsTransacao : Entity
	{

		#region Fields

		/// <summary>
		/// Storage variable for the property 'ClasseNome'. 
		/// </summary>
		private string _ClasseNome;
		/// <summary>
		/// Storage variable for the property 'CodTransacao'. 
		/// </summary>
		private string _CodTransacao;
		/// <summary>
		/// Storage variable for the property 'DescTransacao'. 
		/// </summary>
		private string _DescTransacao;
		/// <summary>
		/// Storage variable for the property 'Inativo'. 
		/// </summary>
		private bool _Inativo;
		/// <summary>
		/// Storage variable for the property 'LxTipoTransacao'. 
		/// </summary>
		private byte _LxTipoTransacao;
		/// <summary>
		/// Storage variable for the property 'UidObjeto'. 
		/// </summary>
		private Guid _UidObjeto;
		/// <summary>
		/// Storage variable for the property 'UidTransacao'. 
		/// </summary>
		private Guid _UidTransacao;
		/// <summary>
		/// Storage variable for the property 'TemporaryUidTransacao'. 
		/// </summary>
		private global::System.Guid _TemporaryUidTransacao;
		/// <summary>
		/// Storage variable for the property 'TcsObjeto'. 
		/// </summary>
		private TcsObjeto _TcsObjeto;

      /// <summary>
      /// Storage variable for the state rule of property 'ClasseNome'.
      /// </summary>
      private VisualStateRule _ClasseNomeStateRule;
      /// <summary>
      /// Storage variable for the state rule of property 'CodTransacao'.
      /// </summary>
      private VisualStateRule _CodTransacaoStateRule;
      /// <summary>
      /// Storage variable for the state rule of property 'DescTransacao'.
      /// </summary>
      private VisualStateRule _DescTransacaoStateRule;
      /// <summary>
      /// Storage variable for the state rule of property 'Inativo'.
      /// </summary>
      private VisualStateRule _InativoStateRule;
      /// <summary>
      /// Storage variable for the state rule of property 'LxTipoTransacao'.
      /// </summary>
      private VisualStateRule _LxTipoTransacaoStateRule;
      /// <summary>
      /// Storage variable for the state rule of property 'UidObjeto'.
      /// </summary>
      private VisualStateRule _UidObjetoStateRule;
      /// <summary>
      /// Storage variable for the state rule of property 'UidTransacao'.
      /// </summary>
      private VisualStateRule _UidTransacaoStateRule;
		#endregion

		#region Public Properties

      /// <summary>
      /// ClasseNome is required and capped at 250 characters by the attributes. Display order 1
      /// puts it first among the generated fields.
      /// </summary>
      [Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.CLASSE_NOME]")]
      [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO.CLASSE_NOME")]
      [Editable(true)]
      [RoundtripOriginal]
      [Display(Name = "Classe", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
      [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
      [Beltaro.Tools.BeltaroStringLength(250)]
      [DataMember(IsRequired = true, Name = "ClasseNome", EmitDefaultValue = true)]
      [XmlAttribute()]
      public string ClasseNome
      {
         get
         {
            return _ClasseNome;
         }
         set
         {
            // String != compares by value and is case-sensitive, so "A" to "a" counts as a change
            // while reassigning the same text does nothing. Going from null to an empty string
            // also counts as a change.
            if (_ClasseNome != value)
            {
               // Validation runs before the field is written. If ValidateProperty throws, the
               // changing and changed notifications are skipped and the old value stays in place.
               ValidateProperty("ClasseNome", value);
               RaiseDataMemberChanging("ClasseNome");
               // The field is written only between the changing and changed notifications, so a
               // listener on the first still sees the old value and a listener on the second sees
               // the new one.
               _ClasseNome = value;
               RaiseDataMemberChanged("ClasseNome");
            }
         }
      }

      /// <summary>
      /// CodTransacao is required and limited to 10 characters. It is mapped to COD_TRANSACAO in
      /// CreateMetaDataMaps.
      /// </summary>
      [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.COD_TRANSACAO]")]
      [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO.COD_TRANSACAO")]
      [Display(Name = "Código", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
      [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
      [Beltaro.Tools.BeltaroStringLength(10)]
      [RoundtripOriginal]
      [Editable(true)]
      [DataMember(IsRequired = true, Name = "CodTransacao", EmitDefaultValue = true)]
      [XmlAttribute()]
      public string CodTransacao
      {
         get
         {
            return _CodTransacao;
         }
         set
         {
            if (_CodTransacao != value)
            {
               // Same sequence as ClasseNome: validate, announce the change, store, then announce
               // that it is done.
               ValidateProperty("CodTransacao", value);
               RaiseDataMemberChanging("CodTransacao");
               _CodTransacao = value;
               RaiseDataMemberChanged("CodTransacao");
            }
         }
      }

      /// <summary>
      /// DescTransacao is required and limited to 60 characters, which is much shorter than
      /// ClasseNome's 250.
      /// </summary>
      [Beltaro.Tools.FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.DESC_TRANSACAO]")]
      [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO.DESC_TRANSACAO")]
      [Display(Name = "Descrição", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
      [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
      [Beltaro.Tools.BeltaroStringLength(60)]
      [RoundtripOriginal]
      [Editable(true)]
      [DataMember(IsRequired = true, Name = "DescTransacao", EmitDefaultValue = true)]
      [XmlAttribute()]
      public string DescTransacao
      {
         get
         {
            return _DescTransacao;
         }
         set
         {
            if (_DescTransacao != value)
            {
               ValidateProperty("DescTransacao", value);
               RaiseDataMemberChanging("DescTransacao");
               _DescTransacao = value;
               RaiseDataMemberChanged("DescTransacao");
            }
         }
      }

      /// <summary>
      /// A bool always holds a value, so the required check here has no null case to catch. A new
      /// entity starts as false until it is set.
      /// </summary>
      [Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.INATIVO]")]
      [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO.INATIVO")]
      [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
      [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
      [RoundtripOriginal]
      [Editable(true)]
      [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
      [XmlAttribute()]
      public bool Inativo
      {
         get
         {
            return _Inativo;
         }
         set
         {
            // Because a bool can only flip, this guard lets through only true-to-false or
            // false-to-true assignments.
            if (_Inativo != value)
            {
               ValidateProperty("Inativo", value);
               RaiseDataMemberChanging("Inativo");
               _Inativo = value;
               RaiseDataMemberChanged("Inativo");
            }
         }
      }

      /// <summary>
      /// LxTipoTransacao is the only property whose required rule uses ForceAlways = true. Its
      /// allowed values come from the TipoTransacao domain named in the FunctionalPoint string,
      /// which GetLxTipoTransacaoValues also returns. As a byte it ranges from 0 to 255 and
      /// defaults to 0.
      /// </summary>
      [Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoTransacao];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.LX_TIPO_TRANSACAO]")]
      [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO.LX_TIPO_TRANSACAO")]
      [Display(Name = "Lx Tipo Transacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
      [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
      [RoundtripOriginal]
      [Editable(true)]
      [DataMember(IsRequired = true, Name = "LxTipoTransacao", EmitDefaultValue = true)]
      [XmlAttribute()]
      public byte LxTipoTransacao
      {
         get
         {
            return _LxTipoTransacao;
         }
         set
         {
            if (_LxTipoTransacao != value)
            {
               // The value is boxed into the object passed to ValidateProperty, the same way as
               // the other properties.
               ValidateProperty("LxTipoTransacao", value);
               RaiseDataMemberChanging("LxTipoTransacao");
               _LxTipoTransacao = value;
               RaiseDataMemberChanged("LxTipoTransacao");
            }
         }
      }

      /// <summary>
      /// UidObjeto is hidden from generated UI because AutoGenerateField is false. It is both the
      /// key used by the TcsObjeto association and the column matched in the SubQueryInfo against
      /// the parent's UID_OBJETO.
      /// </summary>
      [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.UID_OBJETO]")]
      [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO.UID_OBJETO")]
      [Display(Name = "Uid Objeto", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
      [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
      [RoundtripOriginal]
      [Editable(true)]
      [DataMember(IsRequired = true, Name = "UidObjeto", EmitDefaultValue = true)]
      [XmlAttribute()]
      public Guid UidObjeto
      {
         get
         {
            return _UidObjeto;
         }
         set
         {
            if (_UidObjeto != value)
            {
               ValidateProperty("UidObjeto", value);
               RaiseDataMemberChanging("UidObjeto");
               _UidObjeto = value;
               RaiseDataMemberChanged("UidObjeto");
            }
         }
      }

      /// <summary>
      /// UidTransacao carries [Key] and is the only property mapped with IsKey = true. Its display
      /// order of 7 is shared with TemporaryUidTransacao.
      /// </summary>
      [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO.UID_TRANSACAO]")]
      [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO.UID_TRANSACAO")]
      [Display(Name = "Uid Transacao", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
      [Key]
      [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
      [RoundtripOriginal]
      [Editable(true)]
      [DataMember(IsRequired = true, Name = "UidTransacao", EmitDefaultValue = true)]
      [XmlAttribute()]
      public Guid UidTransacao
      {
         get
         {
            return _UidTransacao;
         }
         set
         {
            // Guid comparison is by value, so assigning an equal Guid, for example Guid.Empty to a
            // fresh entity, triggers no validation or notifications.
            if (_UidTransacao != value)
            {
               ValidateProperty("UidTransacao", value);
               RaiseDataMemberChanging("UidTransacao");
               _UidTransacao = value;
               RaiseDataMemberChanged("UidTransacao");
            }
         }
      }

      /// <summary>
      /// Temporary Key mapped as UidTransacao
      /// </summary>
      [Display(Name = "Uid Transacao (Tmp)", Description = "Temporary Key", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
      [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
      [Editable(true)]
      [XmlAttribute()]
      public global::System.Guid TemporaryUidTransacao
      {
          // Unlike the data properties, this getter can change state. It fills the temporary key
          // from _UidTransacao on demand rather than at construction.
          get
          {
             // When the check reports the stored temporary key as empty, the current UidTransacao
             // is copied in. Once a value is held that the check does not treat as empty, later
             // changes to UidTransacao no longer reach this property.
             if (_TemporaryUidTransacao.IsNullOrEmpty())
                _TemporaryUidTransacao = _UidTransacao;
             return _TemporaryUidTransacao;
          }
         // The setter writes the field directly. It skips validation and raises no notifications,
         // unlike the data properties above.
         set
         {
            if (_TemporaryUidTransacao != value)
               _TemporaryUidTransacao = value;
         }
      }
		#endregion

      #region MetaData

      /// <summary>
      /// EDM entity meta data.
      /// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
         {
            EdmEntityMetaData eData;
            List<EdmEntityMetaData> maps;
            // The base implementation supplies the starting list. This override only adds to it.
            maps = base.CreateMetaDataMaps();
            // The entry is looked up by its qualified set name, so a matching entry already in the
            // base list is reused instead of duplicated.
            eData = maps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_TRANSACAO").FirstOrDefault();
            if (eData == null)
            {
                // Created only when the base list has none for TCS0101.TCS_TRANSACAO. For example,
                // an empty base list comes back holding this single entry, with CheckExistence
                // false and the seven property maps below.
                eData = new EdmEntityMetaData { QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO", EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_TRANSACAO), CheckExistence = false };
                maps.Add(eData);
            }
            // Each map pairs a property name (Source) with its column (Target). All seven scalar
            // properties are covered, while TemporaryUidTransacao and the TcsObjeto reference are
            // not mapped.
            eData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO", RelationPropertyName = "TCS_TRANSACAO" });
            eData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidObjeto", Target = "UID_OBJETO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO", RelationPropertyName = "TCS_TRANSACAO" });
            eData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ClasseNome", Target = "CLASSE_NOME", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO", RelationPropertyName = "TCS_TRANSACAO" });
            eData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodTransacao", Target = "COD_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO", RelationPropertyName = "TCS_TRANSACAO" });
            // The only map marked IsKey = true, which matches the [Key] attribute on UidTransacao.
            eData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UidTransacao", Target = "UID_TRANSACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO", RelationPropertyName = "TCS_TRANSACAO" });
            eData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescTransacao", Target = "DESC_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO", RelationPropertyName = "TCS_TRANSACAO" });
            eData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxTipoTransacao", Target = "LX_TIPO_TRANSACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO", RelationPropertyName = "TCS_TRANSACAO" });
            // The list is returned with any base entries for other entity sets left untouched.
            return maps;
         }
      #endregion 

      #region Virtual Methods
      /// <summary>
      /// Called when Entity is added with success to the Aggregate Root.
      /// </summary>
      public void OnAfterAdd()
      {
          // The key is assigned through the property setter, so validation and the
          // changing/changed notifications run for it. The new Guid differs from the current value
          // unless that value is equal by chance.
          UidTransacao = Guid.NewGuid();
      }

      /// <summary>
      /// Called before Entity is deleted.
      /// </summary>
      public void OnBeforeDelete()
      {
      }
      #endregion

      #region Mixin Relationships

		/// <summary>
		/// Relation: FK_TcsObjeto_TcsTransacao
		/// </summary>
      [Display(AutoGenerateField = false)]
		[IncludeAttribute]
		[DataMember(Name = "TcsObjeto", EmitDefaultValue = true)]
		[SoapIgnore()]
		[XmlIgnore()]
		[Association("FK_TcsObjeto_TcsTransacao", "UidObjeto", "UidObjeto", IsForeignKey = true)]
		[XmlAttribute()]
		public TcsObjeto TcsObjeto
		{
			// Returns only the stored reference; nothing here loads the parent on demand.
			get
			{ 
				return _TcsObjeto;
			}
			set
			{
				// When an object is assigned, only the reference is stored. UidObjeto is not
				// updated to match, so the two can disagree unless the caller keeps them in step.
				if (_TcsObjeto != value)
				{
					_TcsObjeto = value;
					// Raises only a property-changed notification. Unlike the scalar properties,
					// no validation or data-member change notification runs.
					RaisePropertyChanged("TcsObjeto");
				}
			}
		}

		#endregion

      [XmlIgnore()]
      [IgnoreDataMember]
      public IBusinessContextControl BusinessControl
      {
         get
         {
            // BusinessControl always returns null, so callers reading it from this entity get no
            // business context.
            return null;
         }
      }

      #region State rule properties
      /// <summary>
      /// Gets or sets the value that provides the current state of the property 'ClasseNome'.
      /// </summary>
      [XmlIgnore()]
      [IgnoreDataMember]
      public VisualStateRule ClasseNomeStateRule
      {
         // Each state rule pairs with one scalar property. TemporaryUidTransacao and TcsObjeto
         // have no rule.
         get
         {
            return _ClasseNomeStateRule;
         }
         set
         {
            // The notification uses the property's own name with the StateRule suffix, so bindings
            // must listen for that name rather than the data property's name.
            if (_ClasseNomeStateRule != value)
            {
               _ClasseNomeStateRule = value;
               RaisePropertyChanged("ClasseNomeStateRule");
            }
         }
      }
      /// <summary>
      /// Gets or sets the value that provides the current state of the property 'CodTransacao'.
      /// </summary>
      [XmlIgnore()]
      [IgnoreDataMember]
      public VisualStateRule CodTransacaoStateRule
      {
         get
         {
            return _CodTransacaoStateRule;
         }
         set
         {
            if (_CodTransacaoStateRule != value)
            {
               _CodTransacaoStateRule = value;
               RaisePropertyChanged("CodTransacaoStateRule");
            }
         }
      }
      /// <summary>
      /// Gets or sets the value that provides the current state of the property 'DescTransacao'.
      /// </summary>
      [XmlIgnore()]
      [IgnoreDataMember]
      public VisualStateRule DescTransacaoStateRule
      {
         get
         {
            return _DescTransacaoStateRule;
         }
         set
         {
            if (_DescTransacaoStateRule != value)
            {
               _DescTransacaoStateRule = value;
               RaisePropertyChanged("DescTransacaoStateRule");
            }
         }
      }
      /// <summary>
      /// Gets or sets the value that provides the current state of the property 'Inativo'.
      /// </summary>
      [XmlIgnore()]
      [IgnoreDataMember]
      public VisualStateRule InativoStateRule
      {
         get
         {
            return _InativoStateRule;
         }
         set
         {
            if (_InativoStateRule != value)
            {
               _InativoStateRule = value;
               RaisePropertyChanged("InativoStateRule");
            }
         }
      }
      /// <summary>
      /// Gets or sets the value that provides the current state of the property 'LxTipoTransacao'.
      /// </summary>
      [XmlIgnore()]
      [IgnoreDataMember]
      public VisualStateRule LxTipoTransacaoStateRule
      {
         get
         {
            return _LxTipoTransacaoStateRule;
         }
         set
         {
            if (_LxTipoTransacaoStateRule != value)
            {
               _LxTipoTransacaoStateRule = value;
               RaisePropertyChanged("LxTipoTransacaoStateRule");
            }
         }
      }
      /// <summary>
      /// Method to provide the values for the enumerate/domain LxTipoTransacao
      /// </summary>
      public Dictionary<string, string> GetLxTipoTransacaoValues()
      {
         // The dictionary comes straight from the TipoTransacao domain. Its keys are strings while
         // LxTipoTransacao is a byte, so callers convert between them.
         return Domains.TipoTransacao.GetValues();
      }
      /// <summary>
      /// Gets or sets the value that provides the current state of the property 'UidObjeto'.
      /// </summary>
      [XmlIgnore()]
      [IgnoreDataMember]
      public VisualStateRule UidObjetoStateRule
      {
         get
         {
            return _UidObjetoStateRule;
         }
         set
         {
            // Assigning the same rule instance again raises nothing, as with the other state
            // rules.
            if (_UidObjetoStateRule != value)
            {
               _UidObjetoStateRule = value;
               RaisePropertyChanged("UidObjetoStateRule");
            }
         }
      }
      /// <summary>
      /// Gets or sets the value that provides the current state of the property 'UidTransacao'.
      /// </summary>
      [XmlIgnore()]
      [IgnoreDataMember]
      public VisualStateRule UidTransacaoStateRule
      {
         get
         {
            return _UidTransacaoStateRule;
         }
         set
         {
            // This rule is stored apart from the key itself. Changing UidTransacao does not reset
            // it.
            if (_UidTransacaoStateRule != value)
            {
               _UidTransacaoStateRule = value;
               RaisePropertyChanged("UidTransacaoStateRule");
            }
         }
      }
      #endregion
	}
	#endregion
}
