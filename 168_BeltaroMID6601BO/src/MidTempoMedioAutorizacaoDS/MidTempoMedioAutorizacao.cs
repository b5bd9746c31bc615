/*
 * Defines a data entity for one row of the MID_TEMPO_MEDIO_AUTORIZACAO table. It holds seven data
 * values, a temporary key and seven per-field visual state rules. Each data property setter skips
 * unchanged values; otherwise it validates, raises a changing notice, stores the value and raises
 * a changed notice, all through members inherited from Entity. CreateMetaDataMaps tells the base
 * class which property maps to which table column and which one is the key. OnAfterAdd gives a new
 * record its key, and the temporary key falls back to that key when it is read while empty.
 */
namespace Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS
{
	#region Namespaces.
	
	using System;
	using System.Data;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Diagnostics.CodeAnalysis;
	using Beltaro.Tools;
    
    using MID_TEMPO_MEDIO_AUTORIZACAO = Beltaro.MID6601.EDM.MID_TEMPO_MEDIO_AUTORIZACAO;


	using System.Transactions;
	using System.Data.Objects;
	using Beltaro.Data;

	#endregion
	
	/// <summary>
	/// The publication view names ID_TEMPO_MEDIO_AUTORIZACAO as primary key, which is the same
	/// column CreateMetaDataMaps flags with IsKey, and marks the view as not updatable. The
	/// FunctionalPoint string gives IdTempoMedioAutorizacao as TemporaryKeyName, matching the
	/// temporary key property below.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name="MidTempoMedioAutorizacao")]
	[BeltaroPublicationView(PrimaryKeys = "MID_TEMPO_MEDIO_AUTORIZACAO.ID_TEMPO_MEDIO_AUTORIZACAO", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidTempoMedioAutorizacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdTempoMedioAutorizacao];ReadOnly[false];Entities[MID_TEMPO_MEDIO_AUTORIZACAO:IdTempoMedioAutorizacao];SubQueryInfo[];EdmEntityName[MID_TEMPO_MEDIO_AUTORIZACAO];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidTempoMedioAutorizacao : Entity
	{
		#region Extensibility Method Declarations
        /// <summary>
        /// Leaves every field at its default: the key, LxTipoTempoMedio and TempoMedio start at 0,
        /// and the strings and nullable values start at null. A new object therefore carries key 0
        /// until OnAfterAdd or a caller sets one.
        /// </summary>
        public MidTempoMedioAutorizacao() {}
		#endregion


		/// <summary>
		/// Backing fields for the seven data properties. In this file each one is assigned only
		/// inside its own property setter.
		/// </summary>
		private DateTime? _DataAtualizacao; 
		private string _Descricao; 
		private int _IdTempoMedioAutorizacao; 
		private byte _LxTipoTempoMedio; 
		private string _Obs; 
		private int? _QtdeNotas; 
		private decimal _TempoMedio; 
		/// <summary>
		/// Key used by the relationship local cache. It is assigned both in its setter and lazily
		/// in its getter.
		/// </summary>
		private int _TemporaryIdTempoMedioAutorizacao; 
		/// <summary>
		/// One visual state rule per data property. Changes to these raise plain property-changed
		/// notices, not data member notices, and they are not validated.
		/// </summary>
		private VisualStateRule _DataAtualizacaoStateRule;
		private VisualStateRule _DescricaoStateRule;
		private VisualStateRule _IdTempoMedioAutorizacaoStateRule;
		private VisualStateRule _LxTipoTempoMedioStateRule;
		private VisualStateRule _ObsStateRule;
		private VisualStateRule _QtdeNotasStateRule;
		private VisualStateRule _TempoMedioStateRule;

        /// <summary>
        /// Gets or sets the value of the property the represents the 'DataAtualizacao' EDM type property in the conceptual model.
        /// DataAtualizacao
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TEMPO_MEDIO_AUTORIZACAO.DATA_ATUALIZACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TEMPO_MEDIO_AUTORIZACAO.DATA_ATUALIZACAO")]
		[DataMember(IsRequired=false, Name="DataAtualizacao", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttributeAttribute()]
		[Editable(true)]
		
		[Display(Name = "Data Atualizacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		public DateTime? DataAtualizacao
		{
			get
			{
				return _DataAtualizacao;
			}
			// The lifted != on DateTime? treats two nulls as equal, so setting null over null does
			// nothing. On a real change the field still holds the old value while
			// RaiseDataMemberChanging runs, and it takes the new value only before
			// RaiseDataMemberChanged.
			set
			{
				if (_DataAtualizacao != value)
				{
					ValidateProperty("DataAtualizacao", value);
					
					RaiseDataMemberChanging("DataAtualizacao");
                    
					_DataAtualizacao = value;
					RaiseDataMemberChanged("DataAtualizacao");
				}
			}
		}

        /// <summary>
        /// Gets or sets the value of the property the represents the 'Descricao' EDM type property in the conceptual model.
        /// Descricao
        /// </summary>
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TEMPO_MEDIO_AUTORIZACAO.DESCRICAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TEMPO_MEDIO_AUTORIZACAO.DESCRICAO")]
		[DataMember(IsRequired=true, Name="Descricao", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttributeAttribute()]
		[Editable(true)]
		
		[Display(Name = "Descricao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(100)]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		public string Descricao
		{
			get
			{
				return _Descricao;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string from
				// another source validates nothing and raises no notices.
				if (_Descricao != value)
				{
					// BeltaroStringLength(100) and BeltaroRequired are checked here, so the value
					// must be non-empty and no longer than 100 characters before it is stored.
					ValidateProperty("Descricao", value);
					
					RaiseDataMemberChanging("Descricao");
                    
					_Descricao = value;
					RaiseDataMemberChanged("Descricao");
				}
			}
		}

        /// <summary>
        /// Gets or sets the value of the property the represents the 'IdTempoMedioAutorizacao' EDM type property in the conceptual model.
        /// IdTempoMedioAutorizacao
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TEMPO_MEDIO_AUTORIZACAO.ID_TEMPO_MEDIO_AUTORIZACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TEMPO_MEDIO_AUTORIZACAO.ID_TEMPO_MEDIO_AUTORIZACAO")]
		[DataMember(IsRequired=true, Name="IdTempoMedioAutorizacao", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttributeAttribute()]
		[Editable(true)]
		
		[Display(Name = "Id Tempo Medio Autorizacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[Key()]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		public int IdTempoMedioAutorizacao
		{
			get
			{
				return _IdTempoMedioAutorizacao;
			}
			set
			{
				// A new key value here also reaches TemporaryIdTempoMedioAutorizacao, but only
				// while that temporary key still counts as empty, because its getter copies this
				// field only in that case.
				if (_IdTempoMedioAutorizacao != value)
				{
					ValidateProperty("IdTempoMedioAutorizacao", value);
					
					RaiseDataMemberChanging("IdTempoMedioAutorizacao");
                    
					_IdTempoMedioAutorizacao = value;
					RaiseDataMemberChanged("IdTempoMedioAutorizacao");
				}
			}
		}

        /// <summary>
        /// Gets or sets the value of the property the represents the 'LxTipoTempoMedio' EDM type property in the conceptual model.
        /// LxTipoTempoMedio
        /// </summary>
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TEMPO_MEDIO_AUTORIZACAO.LX_TIPO_TEMPO_MEDIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TEMPO_MEDIO_AUTORIZACAO.LX_TIPO_TEMPO_MEDIO")]
		[DataMember(IsRequired=true, Name="LxTipoTempoMedio", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttributeAttribute()]
		[Editable(true)]
		
		[Display(Name = "Lx Tipo Tempo Medio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		public byte LxTipoTempoMedio
		{
			get
			{
				return _LxTipoTempoMedio;
			}
			set
			{
				// Being a byte, the field holds only 0 to 255, so a value outside that range
				// cannot reach this setter at all.
				if (_LxTipoTempoMedio != value)
				{
					ValidateProperty("LxTipoTempoMedio", value);
					
					RaiseDataMemberChanging("LxTipoTempoMedio");
                    
					_LxTipoTempoMedio = value;
					RaiseDataMemberChanged("LxTipoTempoMedio");
				}
			}
		}

        /// <summary>
        /// Gets or sets the value of the property the represents the 'Obs' EDM type property in the conceptual model.
        /// Obs
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TEMPO_MEDIO_AUTORIZACAO.OBS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TEMPO_MEDIO_AUTORIZACAO.OBS")]
		[DataMember(IsRequired=false, Name="Obs", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttributeAttribute()]
		[Editable(true)]
		[Display(Name = "Obs", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		public string Obs
		{
			get
			{
				return _Obs;
			}
			set
			{
				// Unlike Descricao, this property carries no length or required attribute, and its
				// DataMember is not required, so null is an ordinary value here.
				if (_Obs != value)
				{
					ValidateProperty("Obs", value);
					
					RaiseDataMemberChanging("Obs");
                    
					_Obs = value;
					RaiseDataMemberChanged("Obs");
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the property the represents the 'QtdeNotas' EDM type property in the conceptual model.
		/// QtdeNotas
		/// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TEMPO_MEDIO_AUTORIZACAO.QTDE_NOTAS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TEMPO_MEDIO_AUTORIZACAO.QTDE_NOTAS")]
		[DataMember(IsRequired=false, Name="QtdeNotas", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttributeAttribute()]
		[Editable(true)]
		[Display(Name = "Qtde Notas", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		public int? QtdeNotas
		{
			get
			{
				return _QtdeNotas;
			}
			set
			{
				// Lifted != on int?: null and 0 count as different. Clearing a count of 0 to null
				// therefore still validates and raises both notices.
				if (_QtdeNotas != value)
				{
					ValidateProperty("QtdeNotas", value);
					
					RaiseDataMemberChanging("QtdeNotas");
                    
					_QtdeNotas = value;
					RaiseDataMemberChanged("QtdeNotas");
				}
			}
		}

        /// <summary>
        /// Gets or sets the value of the property the represents the 'TempoMedio' EDM type property in the conceptual model.
        /// TempoMedio
        /// </summary>
        [FunctionalPoint(@"Precision[19:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TEMPO_MEDIO_AUTORIZACAO.TEMPO_MEDIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_TEMPO_MEDIO_AUTORIZACAO.TEMPO_MEDIO")]
		[DataMember(IsRequired=true, Name="TempoMedio", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [XmlAttributeAttribute()]
		[Editable(true)]
		
		[Display(Name = "Tempo Medio", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		public decimal TempoMedio
		{
			get
			{
				return _TempoMedio;
			}
			set
			{
				// Decimal != compares numeric value and ignores scale. Assigning 1.50m over 1.5m
				// counts as no change and raises nothing.
				if (_TempoMedio != value)
				{
					ValidateProperty("TempoMedio", value);
					
					RaiseDataMemberChanging("TempoMedio");
                    
					_TempoMedio = value;
					RaiseDataMemberChanged("TempoMedio");
				}
			}
		}

        /// <summary>
        /// Gets or sets the value of the temporary property used in the relationship local cache.
        /// </summary>
        [DisplayAttribute(Name="Id Tempo Medio Autorizacao (Tmp)", Description="Temporary Key", AutoGenerateField=false, GroupName="", Order=3)]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Editable(true)]
		public int TemporaryIdTempoMedioAutorizacao
        {
			// Seeds the temporary key from the real key whenever it is read while
			// ObjectExtension.IsNullOrEmpty reports it empty. Once it holds a value that check
			// does not treat as empty, it no longer follows IdTempoMedioAutorizacao.
			get
			{
				if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdTempoMedioAutorizacao))
				{
					this._TemporaryIdTempoMedioAutorizacao = this._IdTempoMedioAutorizacao;
				}
				
				return this._TemporaryIdTempoMedioAutorizacao;
			}
            // Stores the value without validation or any change notice, unlike the data
            // properties. The inner inequality check only skips a redundant write.
            set
            {
				if (this._TemporaryIdTempoMedioAutorizacao != value)
				{
					this._TemporaryIdTempoMedioAutorizacao = value;
				}
			}
		}
		
		
	

		#region Extensibility Method Definitions

        /// <summary>
        /// Extends the base class's metadata list with this entity's table mapping. It reuses an
        /// existing entry for the MID6601.MID_TEMPO_MEDIO_AUTORIZACAO entity set or creates one. It
        /// then appends one property map per data property, seven in all, pairing each property
        /// name (Source) with its column (Target).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var map = base.CreateMetaDataMaps();
            
// FirstOrDefault yields null when the base list has no entry for this entity set, which sends
// control into the creation branch below.
var edm_Map = map.Where(e=>e.QualifiedEntitySetName=="MID6601.MID_TEMPO_MEDIO_AUTORIZACAO").FirstOrDefault();            
if (edm_Map == null)
{
    // The new entry ties the entity set name to the EDM type imported under the alias
    // MID_TEMPO_MEDIO_AUTORIZACAO at the top of the file.
    edm_Map = new EdmEntityMetaData()
    {
        CheckExistence = false,
        EdmEntityType = typeof( MID_TEMPO_MEDIO_AUTORIZACAO), 
        QualifiedEntitySetName = "MID6601.MID_TEMPO_MEDIO_AUTORIZACAO"
    };        
    map.Add(edm_Map);
}
// PropertiesMap.Add appends without looking for an existing map, so an entry that already held
// these maps would end up with a second copy of each.
edm_Map.PropertiesMap.Add(new EdmEntityPropertydMap()
{
    Source = "Obs",
    Target = "OBS",
    IsKey = false,
    IsFK = false,
    QualifiedEntitySetName="MID6601.MID_TEMPO_MEDIO_AUTORIZACAO",
    RelationPropertyName = "MID_TEMPO_MEDIO_AUTORIZACAO"
});
edm_Map.PropertiesMap.Add(new EdmEntityPropertydMap()
{
    Source = "Descricao",
    Target = "DESCRICAO",
    IsKey = false,
    IsFK = false,
    QualifiedEntitySetName="MID6601.MID_TEMPO_MEDIO_AUTORIZACAO",
    RelationPropertyName = "MID_TEMPO_MEDIO_AUTORIZACAO"
});
edm_Map.PropertiesMap.Add(new EdmEntityPropertydMap()
{
    Source = "QtdeNotas",
    Target = "QTDE_NOTAS",
    IsKey = false,
    IsFK = false,
    QualifiedEntitySetName="MID6601.MID_TEMPO_MEDIO_AUTORIZACAO",
    RelationPropertyName = "MID_TEMPO_MEDIO_AUTORIZACAO"
});
edm_Map.PropertiesMap.Add(new EdmEntityPropertydMap()
{
    Source = "TempoMedio",
    Target = "TEMPO_MEDIO",
    IsKey = false,
    IsFK = false,
    QualifiedEntitySetName="MID6601.MID_TEMPO_MEDIO_AUTORIZACAO",
    RelationPropertyName = "MID_TEMPO_MEDIO_AUTORIZACAO"
});
edm_Map.PropertiesMap.Add(new EdmEntityPropertydMap()
{
    Source = "DataAtualizacao",
    Target = "DATA_ATUALIZACAO",
    IsKey = false,
    IsFK = false,
    QualifiedEntitySetName="MID6601.MID_TEMPO_MEDIO_AUTORIZACAO",
    RelationPropertyName = "MID_TEMPO_MEDIO_AUTORIZACAO"
});
edm_Map.PropertiesMap.Add(new EdmEntityPropertydMap()
{
    Source = "LxTipoTempoMedio",
    Target = "LX_TIPO_TEMPO_MEDIO",
    IsKey = false,
    IsFK = false,
    QualifiedEntitySetName="MID6601.MID_TEMPO_MEDIO_AUTORIZACAO",
    RelationPropertyName = "MID_TEMPO_MEDIO_AUTORIZACAO"
});
// This is the only map flagged IsKey, matching the Key attribute on IdTempoMedioAutorizacao.
// TemporaryIdTempoMedioAutorizacao and the state rules get no map in this method.
edm_Map.PropertiesMap.Add(new EdmEntityPropertydMap()
{
    Source = "IdTempoMedioAutorizacao",
    Target = "ID_TEMPO_MEDIO_AUTORIZACAO",
    TargetKeyName = "",
    IsKey = true,
    IsFK = false,
    QualifiedEntitySetName="MID6601.MID_TEMPO_MEDIO_AUTORIZACAO",
    RelationPropertyName = "MID_TEMPO_MEDIO_AUTORIZACAO"
});
            // Returns the same list the base produced, now holding this entity's entry, so callers
            // see base and derived mappings together.
            return map;
		}	
		

        /// <summary>
        /// Assigns through the IdTempoMedioAutorizacao property, so a key that differs from the
        /// current one is validated and raises both notices. Worked example: if the Guid's first
        /// four bytes read as -5 (0xFFFFFFFB), the mask leaves 0x7FFFFFFB, which is 2147483643. A
        /// value that is already positive passes through unchanged.
        /// </summary>
        public void OnAfterAdd()
        {
            // A new record takes a key built from the first four bytes of a fresh Guid, so no
            // database round trip is needed. Masking off the sign bit keeps it non-negative. The
            // key is random, not sequential, so two adds can collide, and nothing here checks for
            // that.
            this.IdTempoMedioAutorizacao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Empty, so deleting a record runs no extra steps from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null, and it is excluded from XML and data contract serialization, so no
        /// business context control travels with the entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
		#endregion
		
		/// <summary>
		/// All seven state rule properties follow the same pattern: a != gate, then the store, then
		/// RaisePropertyChanged with the property's own name. XmlIgnore and IgnoreDataMember keep
		/// them out of both serializers.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataAtualizacaoStateRule
		{
			get
			{
				return this._DataAtualizacaoStateRule;
			}
			set
			{
				if (this._DataAtualizacaoStateRule != value)
				{
					this._DataAtualizacaoStateRule = value;
					this.RaisePropertyChanged("DataAtualizacaoStateRule");
				}
			}
		} 
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DescricaoStateRule
		{
			get
			{
				return this._DescricaoStateRule;
			}
			set
			{
				if (this._DescricaoStateRule != value)
				{
					this._DescricaoStateRule = value;
					this.RaisePropertyChanged("DescricaoStateRule");
				}
			}
		} 
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdTempoMedioAutorizacaoStateRule
		{
			get
			{
				return this._IdTempoMedioAutorizacaoStateRule;
			}
			set
			{
				if (this._IdTempoMedioAutorizacaoStateRule != value)
				{
					this._IdTempoMedioAutorizacaoStateRule = value;
					this.RaisePropertyChanged("IdTempoMedioAutorizacaoStateRule");
				}
			}
		} 
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule LxTipoTempoMedioStateRule
		{
			get
			{
				return this._LxTipoTempoMedioStateRule;
			}
			set
			{
				if (this._LxTipoTempoMedioStateRule != value)
				{
					this._LxTipoTempoMedioStateRule = value;
					this.RaisePropertyChanged("LxTipoTempoMedioStateRule");
				}
			}
		} 
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ObsStateRule
		{
			get
			{
				return this._ObsStateRule;
			}
			set
			{
				if (this._ObsStateRule != value)
				{
					this._ObsStateRule = value;
					this.RaisePropertyChanged("ObsStateRule");
				}
			}
		} 
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeNotasStateRule
		{
			get
			{
				return this._QtdeNotasStateRule;
			}
			set
			{
				if (this._QtdeNotasStateRule != value)
				{
					this._QtdeNotasStateRule = value;
					this.RaisePropertyChanged("QtdeNotasStateRule");
				}
			}
		} 
		
		/// <summary>
		/// Each data property has a state rule like this one and a map in CreateMetaDataMaps. A
		/// property left out of that method gets no column mapping.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TempoMedioStateRule
		{
			get
			{
				return this._TempoMedioStateRule;
			}
			set
			{
				if (this._TempoMedioStateRule != value)
				{
					this._TempoMedioStateRule = value;
					this.RaisePropertyChanged("TempoMedioStateRule");
				}
			}
		} 
	}
}
