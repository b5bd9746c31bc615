/*
 * Represents one row of the TCS_APLICACAO table as a serializable entity with five data
 * properties, keyed by the Guid UidAplicacao. Each data property setter ignores an unchanged
 * value. Otherwise it validates the new value, raises a changing notification, stores the value
 * and raises a changed notification, in that order. CreateMetaDataMaps links each property name to
 * its column in the TCS0101_AUTORIZACAO.TCS_APLICACAO entity set. OnAfterAdd gives a newly added
 * entity a fresh Guid key, and TemporaryUidAplicacao copies that key on first read. The
 * per-property VisualStateRule properties hold UI state only and are kept out of both XML and
 * data-contract serialization.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
	[Serializable()]
	[DataContract(IsReference = false, Name = "TcsAplicacao")]
	[BeltaroPublicationView(PrimaryKeys = "TCS_APLICACAO.UID_APLICACAO", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsAplicacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidAplicacao];ReadOnly[false];Entities[TCS_APLICACAO:UidAplicacao];SubQueryInfo[];EdmEntityName[TCS_APLICACAO];EdmParentEntityName[];IsIQueryable[true]")]
	public partial class TcsAplicacao : Beltaro.Data.Entity
	{
		#region Primitive Properties
		#region DescricaoAplicacao
		/// <summary>
		/// Backing field for DescricaoAplicacao; write it only through the property so that every
		/// change goes through the validation and notification sequence.
		/// </summary>
		private string _DescricaoAplicacao;
		[Beltaro.Tools.BeltaroStringLength(60)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_APLICACAO.DESCRICAO_APLICACAO]")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescricaoAplicacao")]
		[Display(Name = "Descricao Aplicacao", Order = 1, AutoGenerateField = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_APLICACAO.DESCRICAO_APLICACAO")]
		[BeltaroRequired()]
		[Editable(true)]
		[RoundtripOriginal()]
		public string DescricaoAplicacao
		{
			get
			{
				return this._DescricaoAplicacao;
			}
			set
			{
				// String != compares contents, so assigning the same text again skips validation
				// and raises no events.
				if (this._DescricaoAplicacao != value)
				{
					// Validation runs first, so if ValidateProperty throws, the field keeps its
					// old value and neither notification is raised.
					this.ValidateProperty("DescricaoAplicacao", value);
					this.RaiseDataMemberChanging("DescricaoAplicacao");
					// The value is stored between the two notifications, so handlers of the
					// changing event still read the old value through the getter and handlers of
					// the changed event read the new one.
					this._DescricaoAplicacao = value;
					this.RaiseDataMemberChanged("DescricaoAplicacao");
				}
			}
		}
		#endregion DescricaoAplicacao
		#region EmDesenvolvimento
		/// <summary>
		/// A bool defaults to false, so a new entity starts unflagged, and assigning false to it
		/// again triggers nothing.
		/// </summary>
		private bool _EmDesenvolvimento;
		[XmlAttribute]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_APLICACAO.EM_DESENVOLVIMENTO]")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "EmDesenvolvimento")]
		[Display(Name = "Em Desenvolvimento", Order = 2, AutoGenerateField = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_APLICACAO.EM_DESENVOLVIMENTO")]
		[BeltaroRequired()]
		[Editable(true)]
		[RoundtripOriginal()]
		public bool EmDesenvolvimento
		{
			get
			{
				return this._EmDesenvolvimento;
			}
			set
			{
				if (this._EmDesenvolvimento != value)
				{
					this.ValidateProperty("EmDesenvolvimento", value);
					this.RaiseDataMemberChanging("EmDesenvolvimento");
					this._EmDesenvolvimento = value;
					this.RaiseDataMemberChanged("EmDesenvolvimento");
				}
			}
		}
		#endregion EmDesenvolvimento
		#region IdAplicativo
		/// <summary>
		/// Defaults to 0; assigning 0 to a fresh entity does nothing because the setter sees no
		/// change.
		/// </summary>
		private int _IdAplicativo;
		[XmlAttribute]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_APLICACAO.ID_APLICATIVO]")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdAplicativo")]
		[Display(Name = "Id Aplicativo", Order = 3, AutoGenerateField = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_APLICACAO.ID_APLICATIVO")]
		[BeltaroRequired()]
		[Editable(true)]
		[RoundtripOriginal()]
		public int IdAplicativo
		{
			get
			{
				return this._IdAplicativo;
			}
			set
			{
				if (this._IdAplicativo != value)
				{
					this.ValidateProperty("IdAplicativo", value);
					this.RaiseDataMemberChanging("IdAplicativo");
					this._IdAplicativo = value;
					this.RaiseDataMemberChanged("IdAplicativo");
				}
			}
		}
		#endregion IdAplicativo
		#region UidAplicacao
		private System.Guid _UidAplicacao;
		[Key()]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_APLICACAO.UID_APLICACAO]")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "UidAplicacao")]
		[Display(Name = "Uid Aplicacao", Order = 4, AutoGenerateField = false)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_APLICACAO.UID_APLICACAO")]
		[BeltaroRequired()]
		[Editable(true)]
		[RoundtripOriginal()]
		public System.Guid UidAplicacao
		{
			get
			{
				return this._UidAplicacao;
			}
			set
			{
				if (this._UidAplicacao != value)
				{
					this.ValidateProperty("UidAplicacao", value);
					this.RaiseDataMemberChanging("UidAplicacao");
					this._UidAplicacao = value;
					this.RaiseDataMemberChanged("UidAplicacao");
				}
			}
		}
		#endregion UidAplicacao
		#region Url
		/// <summary>
		/// This is the only data property not marked required: it has no BeltaroRequired attribute,
		/// its DataMember lacks IsRequired and its metadata allows null. Its length attribute is
		/// 250.
		/// </summary>
		private string _Url;
		[Beltaro.Tools.BeltaroStringLength(250)]
		[XmlAttribute]
		[FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_APLICACAO.URL]")]
		[DataMember(EmitDefaultValue = true, Name = "Url")]
		[Display(Name = "Url", Order = 5, AutoGenerateField = true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_APLICACAO.URL")]
		[Editable(true)]
		[RoundtripOriginal()]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				if (this._Url != value)
				{
					this.ValidateProperty("Url", value);
					this.RaiseDataMemberChanging("Url");
					this._Url = value;
					this.RaiseDataMemberChanged("Url");
				}
			}
		}
		#endregion Url
		#endregion Primitive Properties
		#region Temporary KeyName
		/// <summary>
		/// Second copy of the key, serialized under the data-member name EntityKeyLocalRelation
		/// rather than under its property name.
		/// </summary>
		private System.Guid _TemporaryUidAplicacao;
		[XmlAttribute]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = "Uid Aplicacao (Tmp)", Description = "Temporary Key", AutoGenerateField = false, Order = 4)]
		[Editable(true)]
		public System.Guid TemporaryUidAplicacao
		{
			get
			{
				// Lazy fill: while ObjectExtension.IsNullOrEmpty reports the stored value as
				// empty, it is copied from UidAplicacao and kept. Once it holds a non-empty value,
				// later changes to UidAplicacao no longer reach it. Example: after OnAfterAdd sets
				// UidAplicacao to a new Guid, the first read stores and returns that same Guid.
				if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_TemporaryUidAplicacao))
				{
					_TemporaryUidAplicacao = this.UidAplicacao;
				}
				return this._TemporaryUidAplicacao;
			}
			set
			{
				// Unlike the data properties, this setter neither validates nor raises
				// notifications; it only stores a changed value.
				if (this._TemporaryUidAplicacao != value)
				{
					this._TemporaryUidAplicacao = value;
				}
			}
		}
		#endregion Temporary KeyName
		#region Meta Map Source x Target
		/// <summary>
		/// Extends the base metadata list with this entity's column mapping. It looks for the entry
		/// whose QualifiedEntitySetName is TCS0101_AUTORIZACAO.TCS_APLICACAO, built with nameof. If
		/// there is none, it creates and adds one with CheckExistence false. It then appends one
		/// property map for each of the five data properties and returns the same list.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var entityMetaData = base.CreateMetaDataMaps();
			var metaDataTcsAplicacao = entityMetaData.Where(e => e.QualifiedEntitySetName == $"{nameof(TCS0101_AUTORIZACAO)}.{nameof(TCS_APLICACAO)}").FirstOrDefault();
			if (metaDataTcsAplicacao == null)
			{
				metaDataTcsAplicacao = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(TCS_APLICACAO), QualifiedEntitySetName = $"{nameof(TCS0101_AUTORIZACAO)}.{nameof(TCS_APLICACAO)}" };
				entityMetaData.Add(metaDataTcsAplicacao);
			}
			// Each map pairs a property name (Source) with a column name (Target). Only the
			// UidAplicacao map has IsKey true, and none is a foreign key. The maps are appended to
			// whatever the found entry already holds, not replacing it.
			metaDataTcsAplicacao.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Url", Target = "URL", IsKey = false, IsFK = false, QualifiedEntitySetName = $"{nameof(TCS0101_AUTORIZACAO)}.{nameof(TCS_APLICACAO)}", RelationPropertyName = nameof(TCS_APLICACAO) });
			metaDataTcsAplicacao.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdAplicativo", Target = "ID_APLICATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = $"{nameof(TCS0101_AUTORIZACAO)}.{nameof(TCS_APLICACAO)}", RelationPropertyName = nameof(TCS_APLICACAO) });
			metaDataTcsAplicacao.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "UidAplicacao", Target = "UID_APLICACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = $"{nameof(TCS0101_AUTORIZACAO)}.{nameof(TCS_APLICACAO)}", RelationPropertyName = nameof(TCS_APLICACAO) });
			metaDataTcsAplicacao.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "EmDesenvolvimento", Target = "EM_DESENVOLVIMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = $"{nameof(TCS0101_AUTORIZACAO)}.{nameof(TCS_APLICACAO)}", RelationPropertyName = nameof(TCS_APLICACAO) });
			metaDataTcsAplicacao.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DescricaoAplicacao", Target = "DESCRICAO_APLICACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = $"{nameof(TCS0101_AUTORIZACAO)}.{nameof(TCS_APLICACAO)}", RelationPropertyName = nameof(TCS_APLICACAO) });
			return entityMetaData;
		}
		#endregion Meta Map Source x Target
		#region Entity Methods
		/// <summary>
		/// Assigns a fresh Guid through the UidAplicacao setter, so the new key is validated and
		/// raises the changing and changed notifications like any other edit.
		/// </summary>
		public void OnAfterAdd()
		{
			this.UidAplicacao = System.Guid.NewGuid();
		}
		public void OnBeforeDelete()
		{
		}
		#endregion Entity Methods
		#region EntityProperties
		#region BusinessControl
		/// <summary>
		/// Returns null, and is excluded from XML and data-contract serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion BusinessControl
		#region ViewState Rule Properties
		#region StateRuleDescricaoAplicacao
		/// <summary>
		/// Per-property UI state rule. The five rule properties raise only RaisePropertyChanged,
		/// with no validation and no changing notification. IgnoreDataMember and XmlIgnore keep
		/// them out of serialization.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DescricaoAplicacaoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DescricaoAplicacaoStateRule
		{
			get
			{
				return this._DescricaoAplicacaoStateRule;
			}
			set
			{
				if (this._DescricaoAplicacaoStateRule != value)
				{
					this._DescricaoAplicacaoStateRule = value;
					this.RaisePropertyChanged("DescricaoAplicacaoStateRule");
				}
			}
		}
		#endregion StateRuleDescricaoAplicacao
		#region StateRuleEmDesenvolvimento
		private Beltaro.Tools.VisualStateRule _EmDesenvolvimentoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule EmDesenvolvimentoStateRule
		{
			get
			{
				return this._EmDesenvolvimentoStateRule;
			}
			set
			{
				if (this._EmDesenvolvimentoStateRule != value)
				{
					this._EmDesenvolvimentoStateRule = value;
					this.RaisePropertyChanged("EmDesenvolvimentoStateRule");
				}
			}
		}
		#endregion StateRuleEmDesenvolvimento
		#region StateRuleIdAplicativo
		private Beltaro.Tools.VisualStateRule _IdAplicativoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule IdAplicativoStateRule
		{
			get
			{
				return this._IdAplicativoStateRule;
			}
			set
			{
				if (this._IdAplicativoStateRule != value)
				{
					this._IdAplicativoStateRule = value;
					this.RaisePropertyChanged("IdAplicativoStateRule");
				}
			}
		}
		#endregion StateRuleIdAplicativo
		#region StateRuleUidAplicacao
		private Beltaro.Tools.VisualStateRule _UidAplicacaoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule UidAplicacaoStateRule
		{
			get
			{
				return this._UidAplicacaoStateRule;
			}
			set
			{
				if (this._UidAplicacaoStateRule != value)
				{
					this._UidAplicacaoStateRule = value;
					this.RaisePropertyChanged("UidAplicacaoStateRule");
				}
			}
		}
		#endregion StateRuleUidAplicacao
		#region StateRuleUrl
		private Beltaro.Tools.VisualStateRule _UrlStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule UrlStateRule
		{
			get
			{
				return this._UrlStateRule;
			}
			set
			{
				if (this._UrlStateRule != value)
				{
					// The notification fires only when != reports that the new rule differs from
					// the stored one.
					this._UrlStateRule = value;
					this.RaisePropertyChanged("UrlStateRule");
				}
			}
		}
		#endregion StateRuleUrl
		#endregion ViewState Rule Properties
		#endregion EntityProperties
	}
}
