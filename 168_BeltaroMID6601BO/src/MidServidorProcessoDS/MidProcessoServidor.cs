/*
 * Defines a data-contract entity for rows of MID_PROCESSO_SERVIDOR, plus a provider that hands out
 * a domain service. Each data property keeps a private backing field. Its setter does nothing when
 * the value is unchanged; otherwise it validates, raises a changing notification, writes the field
 * and raises a changed notification. CreateMetaDataMaps links those property names to the columns
 * of the EDM set MID6601.MID_PROCESSO_SERVIDOR and to the related process, product and server
 * sets. OnAfterAdd fills the key IdProcessoServidor, which TemporaryIdProcessoServidor copies on
 * read whenever IsNullOrEmpty reports its own field empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;  
using Beltaro.Data;
using System.Runtime.Serialization.Json;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidServidorProcessoDS
{
    /// <summary>
    /// The FunctionalPoint string lists the three EDM sets the entity draws on and names
    /// IdProcessoServidor as the temporary key. It also gives a subquery that ties each row to its
    /// parent MID_SERVIDOR through ID_SERVIDOR, so rows are read as details of a server, with
    /// LoadDetailsOnDemand true.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name="MidProcessoServidor")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Processos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdProcessoServidor];ReadOnly[false];Entities[MID_PROCESSO_SERVIDOR:IdProcessoServidor|MID_PROCESSO:IdProcesso|MID_PRODUTO:IdProduto];SubQueryInfo[Select 1 From MID_PROCESSO_SERVIDOR as #Alias#  where #Alias#.MSERVIDOR.ID_SERVIDOR == #ParentAlias#.ID_SERVIDOR];EdmEntityName[MID_PROCESSO_SERVIDOR];EdmParentEntityName[MID_SERVIDOR];IsIQueryable[true]")]
    public class MidProcessoServidor : Entity
    {
		
		/// <summary>
		/// Required text of at most 100 characters. Its filter key reads DESCR_PROCESSO through the
		/// MPROCESSO relation rather than from a column of this table, and CreateMetaDataMaps adds
		/// no map entry for it.
		/// </summary>
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO]")]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		
		[BeltaroStringLength(100)]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		
		[Display(Name="Processo", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Editable(true)]
		public string DescrProcesso
		{
		
			get
			{
				return this._DescrProcesso;
			}
			set
			{
				// The != test on strings compares contents, so assigning an equal string skips
				// validation and raises no events; null and an empty string count as different.
				// Validation sees the incoming value before the field is written, and the changed
				// notification follows the write so listeners read the new value.
				if(this._DescrProcesso != value)
				{
					this.ValidateProperty("DescrProcesso", value);
					this.RaiseDataMemberChanging("DescrProcesso");
					this._DescrProcesso = value;
					this.RaiseDataMemberChanged("DescrProcesso");
				}
			}
			
		}

		/// <summary>
		/// Required, at most 90 characters, and mapped to the DESCR_PROCESSO_SERVIDOR column of
		/// this entity's own table.
		/// </summary>
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR]")]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		
		[BeltaroStringLength(90)]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		
		[Display(Name="Descr Processo Servidor", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Editable(true)]
		public string DescrProcessoServidor
		{
		
			get
			{
				return this._DescrProcessoServidor;
			}
			set
			{
				// Same guard and order as DescrProcesso: compare, validate, changing, write,
				// changed.
				if(this._DescrProcessoServidor != value)
				{
					this.ValidateProperty("DescrProcessoServidor", value);
					this.RaiseDataMemberChanging("DescrProcessoServidor");
					this._DescrProcessoServidor = value;
					this.RaiseDataMemberChanged("DescrProcessoServidor");
				}
			}
			
		}

		/// <summary>
		/// Optional, since IsNull is true and no required attribute is applied. Like DescrProcesso
		/// it reads through a relation, here MPRODUTO, and has no map entry.
		/// </summary>
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO]")]
		[XmlAttribute()]
		
		[BeltaroStringLength(90)]
		[DataMember()]
		[RoundtripOriginal()]
		
		[Display(Name="Produto", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Editable(true)]
		public string DescrProduto
		{
		
			get
			{
				return this._DescrProduto;
			}
			set
			{
				if(this._DescrProduto != value)
				{
					this.ValidateProperty("DescrProduto", value);
					this.RaiseDataMemberChanging("DescrProduto");
					this._DescrProduto = value;
					this.RaiseDataMemberChanged("DescrProduto");
				}
			}
			
		}

		/// <summary>
		/// Required int, mapped in CreateMetaDataMaps as a foreign key to MID6601.MID_PROCESSO
		/// through the MPROCESSO relation. An int cannot be null, so a new entity holds 0 here
		/// until it is set.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO]")]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		
		[Display(Name="Id. Processo", Description="", Order=2, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Editable(true)]
		public int IdProcesso
		{
		
			get
			{
				return this._IdProcesso;
			}
			set
			{
				if(this._IdProcesso != value)
				{
					this.ValidateProperty("IdProcesso", value);
					this.RaiseDataMemberChanging("IdProcesso");
					this._IdProcesso = value;
					this.RaiseDataMemberChanged("IdProcesso");
				}
			}
			
		}

		/// <summary>
		/// Entity key. It is the only property marked with Key and the only map entry with IsKey
		/// true. IsAutomaticSequency is true, and OnAfterAdd writes it through this setter.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR]")]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[Key]
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		
		[Display(Name="Id Processo Servidor", Description="", Order=3, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Editable(true)]
		public int IdProcessoServidor
		{
		
			get
			{
				return this._IdProcessoServidor;
			}
			set
			{
				if(this._IdProcessoServidor != value)
				{
					this.ValidateProperty("IdProcessoServidor", value);
					this.RaiseDataMemberChanging("IdProcessoServidor");
					this._IdProcessoServidor = value;
					this.RaiseDataMemberChanged("IdProcessoServidor");
				}
			}
			
		}

		/// <summary>
		/// Nullable foreign key to MID6601.MID_PRODUTO via MPRODUTO; with no required attribute,
		/// null is an accepted state.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		
		[Display(Name="Id. Produto", Description="", Order=2, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Editable(true)]
		public System.Nullable<int> IdProduto
		{
		
			get
			{
				return this._IdProduto;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against 5 counts as a change, but null
				// against null does not, so clearing an already-null value raises nothing.
				if(this._IdProduto != value)
				{
					this.ValidateProperty("IdProduto", value);
					this.RaiseDataMemberChanging("IdProduto");
					this._IdProduto = value;
					this.RaiseDataMemberChanged("IdProduto");
				}
			}
			
		}

		/// <summary>
		/// Required foreign key to MID6601.MID_SERVIDOR. It is also both ends of the association
		/// behind MidServidor, and the class-level subquery matches it to the parent server.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR]")]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		
		[Display(Name="Id. Servidor", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Editable(true)]
		public int IdServidor
		{
		
			get
			{
				return this._IdServidor;
			}
			set
			{
				if(this._IdServidor != value)
				{
					this.ValidateProperty("IdServidor", value);
					this.RaiseDataMemberChanging("IdServidor");
					this._IdServidor = value;
					this.RaiseDataMemberChanged("IdServidor");
				}
			}
			
		}

		/// <summary>
		/// Required flag mapped to INATIVO; as a bool it is false on a new entity.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.INATIVO]")]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		
		[Display(Name="Inativo", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Editable(true)]
		public bool Inativo
		{
		
			get
			{
				return this._Inativo;
			}
			set
			{
				// Plain bool comparison, so assigning the current value again skips validation and
				// events.
				if(this._Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
			
		}

		/// <summary>
		/// Required flag mapped to INDICA_PROCESSO_PARADO, false on a new entity.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.INDICA_PROCESSO_PARADO]")]
		[XmlAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		
		[DataMember(IsRequired=true)]
		[RoundtripOriginal()]
		
		[Display(Name="Processo Parado", Description="", Order=7, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Editable(true)]
		public bool IndicaProcessoParado
		{
		
			get
			{
				return this._IndicaProcessoParado;
			}
			set
			{
				if(this._IndicaProcessoParado != value)
				{
					this.ValidateProperty("IndicaProcessoParado", value);
					this.RaiseDataMemberChanging("IndicaProcessoParado");
					this._IndicaProcessoParado = value;
					this.RaiseDataMemberChanged("IndicaProcessoParado");
				}
			}
			
		}

		/// <summary>
		/// Optional int mapped to INTERVALO_PROC; null is kept distinct from 0.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR.INTERVALO_PROC]")]
		[XmlAttribute()]
		[DataMember()]
		[RoundtripOriginal()]
		
		[Display(Name="Intervalo de Processamento", Description="", Order=8, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[Editable(true)]
		public System.Nullable<int> IntervaloProc
		{
		
			get
			{
				return this._IntervaloProc;
			}
			set
			{
				if(this._IntervaloProc != value)
				{
					this.ValidateProperty("IntervaloProc", value);
					this.RaiseDataMemberChanging("IntervaloProc");
					this._IntervaloProc = value;
					this.RaiseDataMemberChanged("IntervaloProc");
				}
			}
			
		}

		#region TemporaryKeyName Property

		/// <summary>
		/// Serialized under the data member name EntityKeyLocalRelation and hidden from generated
		/// fields. Reading it can write state: when IsNullOrEmpty reports the stored value empty,
		/// the getter copies _IdProcessoServidor into the field. Example: the key is 1234 and the
		/// field is reported empty, so a read stores and returns 1234. Once IsNullOrEmpty no longer
		/// reports it empty, a later key change leaves this at 1234.
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation")]
		[Display(Name="Id Processo Servidor (Tmp)", Description = "Temporary Key", Order = 3, GroupName = "", AutoGenerateField = false, ResourceType = null)]
		[Editable(true)]
		[XmlAttribute]
		public int TemporaryIdProcessoServidor
		{
			get
			{
				if(_TemporaryIdProcessoServidor.IsNullOrEmpty()) _TemporaryIdProcessoServidor = _IdProcessoServidor;
				return _TemporaryIdProcessoServidor;
			}
			// Unlike the data properties, this setter runs no validation and raises no
			// notification. A value written here that IsNullOrEmpty does not report empty takes
			// the place of the key fallback.
			set
			{
				if (_TemporaryIdProcessoServidor != value)
				{
					_TemporaryIdProcessoServidor = value;
				}
			}
		}

		#endregion

		
		/// <summary>
		/// Navigation to the parent server row, joined on IdServidor at both ends and marked as the
		/// foreign-key side. Include marks the related entity to be sent along with this one, while
		/// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization. The setter writes
		/// only the reference and does not touch IdServidor.
		/// </summary>
		[DataMember()]
		[Association("FK_MidServidor_MidProcessoServidor", "IdServidor", "IdServidor", IsForeignKey = true)]
		[XmlAttribute]
		[IncludeAttribute()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore]
		[SoapIgnore]
		public MidServidor MidServidor
		{
			get
			{
				return this._MidServidor;
			}
			set
			{
				if ((this._MidServidor != value))
				{
					this._MidServidor = value;
					this.RaisePropertyChanged("MidServidor");
				}
			}
		}

		/// <summary>
		/// Builds the property-to-column map for the EDM type MID_PROCESSO_SERVIDOR. It starts from
		/// the base class list and reuses the entry for MID6601.MID_PROCESSO_SERVIDOR if present,
		/// or creates one. It then appends one map per mapped property and returns that same list.
		/// Own columns name this set and the relation MID_PROCESSO_SERVIDOR, while foreign keys
		/// name the related set and the navigation property.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var baseList = base.CreateMetaDataMaps();

			// Exact, case-sensitive match on the qualified set name; FirstOrDefault yields null
			// when the base list has no such entry.
			var entityMap = baseList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PROCESSO_SERVIDOR").FirstOrDefault();
			if (entityMap == null)
			{
				// New entry for this set with CheckExistence false. It is added to the list before
				// the property maps, so the maps appended below end up in the returned list.
				entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR), QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR" };
				baseList.Add(entityMap);
			}

			// Own-table column: Source is the property name, Target the column, and both set names
			// point at this entity.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
			Source = @"Inativo",
			Target = @"INATIVO",
			IsKey = false,
			IsFK = false,
			QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR",
			RelationPropertyName = "MID_PROCESSO_SERVIDOR"
			});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
			Source = @"IntervaloProc",
			Target = @"INTERVALO_PROC",
			IsKey = false,
			IsFK = false,
			QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR",
			RelationPropertyName = "MID_PROCESSO_SERVIDOR"
			});
			// Foreign key: QualifiedEntitySetName names the related set MID6601.MID_PRODUTO and
			// RelationPropertyName names the navigation MPRODUTO. That is how a foreign-key map
			// differs from an own-column map here.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
			Source = @"IdProduto",
			Target = @"ID_PRODUTO",
			TargetKeyName = @"",
			IsKey = false,
			IsFK = true,
			QualifiedEntitySetName = "MID6601.MID_PRODUTO",
			RelationPropertyName = "MPRODUTO"
			});
			// The only map entry with IsKey true, matching the Key attribute on
			// IdProcessoServidor.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
			Source = @"IdProcessoServidor",
			Target = @"ID_PROCESSO_SERVIDOR",
			TargetKeyName = @"",
			IsKey = true,
			IsFK = false,
			QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR",
			RelationPropertyName = "MID_PROCESSO_SERVIDOR"
			});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
			Source = @"IdProcesso",
			Target = @"ID_PROCESSO",
			TargetKeyName = @"",
			IsKey = false,
			IsFK = true,
			QualifiedEntitySetName = "MID6601.MID_PROCESSO",
			RelationPropertyName = "MPROCESSO"
			});
			// Foreign key to the parent server set, the same link used by the class-level subquery
			// and the MidServidor association.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
			Source = @"IdServidor",
			Target = @"ID_SERVIDOR",
			TargetKeyName = @"",
			IsKey = false,
			IsFK = true,
			QualifiedEntitySetName = "MID6601.MID_SERVIDOR",
			RelationPropertyName = "MSERVIDOR"
			});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
			Source = @"IndicaProcessoParado",
			Target = @"INDICA_PROCESSO_PARADO",
			IsKey = false,
			IsFK = false,
			QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR",
			RelationPropertyName = "MID_PROCESSO_SERVIDOR"
			});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
			Source = @"DescrProcessoServidor",
			Target = @"DESCR_PROCESSO_SERVIDOR",
			IsKey = false,
			IsFK = false,
			QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR",
			RelationPropertyName = "MID_PROCESSO_SERVIDOR"
			});

			// The base list is returned with this set's entry added or extended in place.
			return baseList;
		}
		

		/// <summary>
		/// Assigns a fresh key through the IdProcessoServidor setter, so validation and both
		/// notifications run; any key already set is replaced.
		/// </summary>
		public void OnAfterAdd()
		{
			// Builds the key from the first 4 bytes of a new Guid, with the sign bit masked off. Keys
			// are random, not sequential, so two records can collide, although it is unlikely.
			// Example: if the bytes read as -1, the key becomes int.MaxValue.
			IdProcessoServidor = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		public void OnBeforeDelete()
		{
		}

		#region Campos
        /// <summary>
        /// Backing fields for the data properties. Until a setter runs they hold the type defaults:
        /// null for strings and Nullable&lt;int&gt;, 0 for int, false for bool.
        /// </summary>
        private string _DescrProcesso;
		private string _DescrProcessoServidor;
		private string _DescrProduto;
		private int _IdProcesso;
		private int _IdProcessoServidor;
		private Nullable<int> _IdProduto;
		private int _IdServidor;
		private bool _Inativo;
		private bool _IndicaProcessoParado;
		private Nullable<int> _IntervaloProc;

        /// <summary>
        /// Temporary key, 0 until the setter or the getter's fallback writes it. _MidServidor holds
        /// the navigation reference and is null until assigned.
        /// </summary>
        private int _TemporaryIdProcessoServidor;
		private MidServidor _MidServidor;

		#endregion Campos

		#region Regras de Negócio (Snippets Consulta)
		#region Declaração

		/// <summary>
		/// Always returns null. It is excluded from both XML and data-contract serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		#endregion Declaração
		#endregion Regras de Negócio (Snippets Consulta)
		#region Regras de Negócio (Snippets de Interface Grafica)
		#region Declaração

		/// <summary>
		/// One VisualStateRule per data property. None is serialized, so each is null on a new
		/// instance until assigned.
		/// </summary>
		private VisualStateRule _DescrProcessoStateRule;
		private VisualStateRule _DescrProcessoServidorStateRule;
		private VisualStateRule _DescrProdutoStateRule;
		private VisualStateRule _IdProcessoStateRule;
		private VisualStateRule _IdProcessoServidorStateRule;
		private VisualStateRule _IdProdutoStateRule;
		private VisualStateRule _IdServidorStateRule;
		private VisualStateRule _InativoStateRule;
		private VisualStateRule _IndicaProcessoParadoStateRule;
		private VisualStateRule _IntervaloProcStateRule;
		#endregion Declaração
		#region Propriedades

		/// <summary>
		/// Every state-rule property has the same shape: the setter writes only when != reports a
		/// different value, then raises a plain property-changed notification. It runs no
		/// validation and no changing notification, and both ignore attributes keep it out of XML
		/// and data-contract output.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescrProcessoStateRule
		{
			get
			{
				return _DescrProcessoStateRule;
			}
			set
			{
				if (_DescrProcessoStateRule != value)
				{
					_DescrProcessoStateRule = value;
					RaisePropertyChanged("DescrProcessoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescrProcessoServidorStateRule
		{
			get
			{
				return _DescrProcessoServidorStateRule;
			}
			set
			{
				if (_DescrProcessoServidorStateRule != value)
				{
					_DescrProcessoServidorStateRule = value;
					RaisePropertyChanged("DescrProcessoServidorStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DescrProdutoStateRule
		{
			get
			{
				return _DescrProdutoStateRule;
			}
			set
			{
				if (_DescrProdutoStateRule != value)
				{
					_DescrProdutoStateRule = value;
					RaisePropertyChanged("DescrProdutoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdProcessoStateRule
		{
			get
			{
				return _IdProcessoStateRule;
			}
			set
			{
				if (_IdProcessoStateRule != value)
				{
					_IdProcessoStateRule = value;
					RaisePropertyChanged("IdProcessoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdProcessoServidorStateRule
		{
			get
			{
				return _IdProcessoServidorStateRule;
			}
			set
			{
				if (_IdProcessoServidorStateRule != value)
				{
					_IdProcessoServidorStateRule = value;
					RaisePropertyChanged("IdProcessoServidorStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdProdutoStateRule
		{
			get
			{
				return _IdProdutoStateRule;
			}
			set
			{
				if (_IdProdutoStateRule != value)
				{
					_IdProdutoStateRule = value;
					RaisePropertyChanged("IdProdutoStateRule");
				}
			}
		}
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdServidorStateRule
		{
			get
			{
				return _IdServidorStateRule;
			}
			set
			{
				if (_IdServidorStateRule != value)
				{
					_IdServidorStateRule = value;
					RaisePropertyChanged("IdServidorStateRule");
				}
			}
		}
		[XmlIgnore]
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
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IndicaProcessoParadoStateRule
		{
			get
			{
				return _IndicaProcessoParadoStateRule;
			}
			set
			{
				if (_IndicaProcessoParadoStateRule != value)
				{
					_IndicaProcessoParadoStateRule = value;
					RaisePropertyChanged("IndicaProcessoParadoStateRule");
				}
			}
		}
		/// <summary>
		/// Last of the state rules; like the others it is held per instance and is not sent over
		/// the wire.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IntervaloProcStateRule
		{
			get
			{
				return _IntervaloProcStateRule;
			}
			set
			{
				if (_IntervaloProcStateRule != value)
				{
					_IntervaloProcStateRule = value;
					RaisePropertyChanged("IntervaloProcStateRule");
				}
			}
		}
		#endregion Propriedades
		#endregion Regras de Negócio (Snippets de Interface Grafica)
    }

    /// <summary>
    /// Service provider bound to the one MidServidorProcessoDSDomainService instance passed in at
    /// construction.
    /// </summary>
    public class MidServidorProcessoDSServiceProvider : IServiceProvider
    {
        private MidServidorProcessoDSDomainService instance;

        /// <summary>
        /// Stores the instance without a null check; passing null makes GetService return null.
        /// </summary>
        public MidServidorProcessoDSServiceProvider(MidServidorProcessoDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// Ignores serviceType, so every request, for any type or null, returns the same stored
        /// instance.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
}
