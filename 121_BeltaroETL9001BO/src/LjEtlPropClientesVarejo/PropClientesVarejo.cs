using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using Beltaro.Tools;
using System.ComponentModel;using Beltaro.POS9531.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlPropClientesVarejo
{
	/// <summary>
	/// Classe de negócio que representa a entidade(tabela) PROP_CLIENTES_VAREJO
	/// </summary>
	[Serializable]
	[InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;
            if (_propriedade == null) _propriedade =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlPropClientesVarejoDomainService:LxStatusCliente];CompositionHierarchy[PropClientesVarejo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PROP_CLIENTES_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name = "PropClientesVarejo")]
	[BeltaroPublicationView(IsUpdatable=false, PrimaryKeys="PROP_CLIENTES_VAREJO.CODIGO_CLIENTE,PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE,PROP_CLIENTES_VAREJO.PROPRIEDADE", EdmName="Beltaro.POS9531.EDM.POS9531")]
	public class PropClientesVarejo : Entity
	{
		#region Membros
		
		private string _CodigoCliente;
		private DateTime? _DataParaTransferencia;
		private short _ItemPropriedade;
		private string _Propriedade;
		private string _ValorPropriedade;
		private string _Filial;
		private VisualStateRule _CodigoClienteStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		#endregion Membros

		#region Construtores
		/// <summary>
		/// Método construtor da classe de negócio PropClientesVarejo
		/// </summary>
		public PropClientesVarejo()
			:this(true)
		{
		}



		/// <summary>
		/// Método construtor da classe de negócio PropClientesVarejo
		/// </summary>
		public PropClientesVarejo(bool setDefaults)
			: base()
		{
			#region Valores default
			// With setDefaults false, Filial is left null instead of "", so callers that skip
			// defaults must not count on an empty string.
			if (setDefaults)
			{
						Filial= "";
			}
			#endregion
		}

		#endregion Construtores

		#region Propriedades

		/// <summary> 
		/// Representa a propriedade Codigo Cliente da classe de negócio PropClientesVarejo 
		/// </summary>
		[Editable(true), DataMember(Name = "CodigoCliente", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Key()]
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.CODIGO_CLIENTE]")]
		[Display(Name="Codigo Cliente", Description="", GroupName="", Order=1, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(14)]
		[BeltaroPublicationField(EdmKey="PROP_CLIENTES_VAREJO.CODIGO_CLIENTE")]
		public string CodigoCliente { 
			get 
			{
				// A null or empty key string is turned into string.Empty and stored without
				// raising change events, so readers of this key part never get null. This matches
				// the client-side GetIdentity code injected on the class.
				if (this._CodigoCliente.IsNullOrEmpty()) 
					this._CodigoCliente = string.Empty;
				return this._CodigoCliente;
			} 
			set
			{
				// The setter does nothing when the value is equal, so no validation or change
				// events run for a no-op assignment. Otherwise validation comes first, then the
				// changing notice, the assignment and the changed notice. If ValidateProperty
				// rejects the value by throwing, the field is left untouched and no events fire.
				if (this._CodigoCliente != value)
				{	
					// Validation takes the incoming value, so the length and required rules apply
					// to what is about to be stored, not to the current field.
					ValidateProperty("CodigoCliente", value);
					
					RaiseDataMemberChanging("CodigoCliente");
					
					this._CodigoCliente = value; 
					
					RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}

		/// <summary> 
		/// Representa a propriedade Data Para Transferencia da classe de negócio PropClientesVarejo 
		/// </summary>
		[Editable(true), DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
		[Display(Name="Data Para Transferencia", Description="", GroupName="", Order=2, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(EdmKey="PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA")]
		public DateTime? DataParaTransferencia { 
			get 
			{
				return this._DataParaTransferencia;
			} 
			set
			{
				// For the nullable date, null compared to null counts as equal, so clearing an
				// already empty date raises nothing.
				if (this._DataParaTransferencia != value)
				{	
					ValidateProperty("DataParaTransferencia", value);
					
					RaiseDataMemberChanging("DataParaTransferencia");
					
					this._DataParaTransferencia = value; 
					
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary> 
		/// Representa a propriedade Item Propriedade da classe de negócio PropClientesVarejo 
		/// </summary>
		[Editable(true), DataMember(Name = "ItemPropriedade", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Key()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE]")]
		[Display(Name="Item Propriedade", Description="", GroupName="", Order=3, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroPublicationField(EdmKey="PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE")]
		public short ItemPropriedade { 
			get 
			{
				return this._ItemPropriedade;
			} 
			set
			{
				if (this._ItemPropriedade != value)
				{	
					ValidateProperty("ItemPropriedade", value);
					
					RaiseDataMemberChanging("ItemPropriedade");
					
					this._ItemPropriedade = value; 
					
					RaiseDataMemberChanged("ItemPropriedade");
				}
			}
		}

		/// <summary> 
		/// Representa a propriedade Propriedade da classe de negócio PropClientesVarejo 
		/// </summary>
		[Editable(true), DataMember(Name = "Propriedade", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute()]
		[Key()]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.PROPRIEDADE]")]
		[Display(Name="Propriedade", Description="", GroupName="", Order=4, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(5)]
		[BeltaroPublicationField(EdmKey="PROP_CLIENTES_VAREJO.PROPRIEDADE")]
		public string Propriedade { 
			get 
			{
				// Same normalization as CodigoCliente: a null Propriedade reads back as
				// string.Empty, so the composite key never holds a null part.
				if (this._Propriedade.IsNullOrEmpty()) 
					this._Propriedade = string.Empty;
				return this._Propriedade;
			} 
			set
			{
				if (this._Propriedade != value)
				{	
					ValidateProperty("Propriedade", value);
					
					RaiseDataMemberChanging("Propriedade");
					
					this._Propriedade = value; 
					
					RaiseDataMemberChanged("Propriedade");
				}
			}
		}

		/// <summary> 
		/// Representa a propriedade Valor Propriedade da classe de negócio PropClientesVarejo 
		/// </summary>
		[Editable(true), DataMember(Name = "ValorPropriedade", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE]")]
		[Display(Name="Valor Propriedade", Description="", GroupName="", Order=5, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(70)]
		[BeltaroPublicationField(EdmKey="PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE")]
		public string ValorPropriedade { 
			get 
			{
				// Unlike the key strings, ValorPropriedade is not normalized and can return null,
				// since the column allows nulls.
				return this._ValorPropriedade;
			} 
			set
			{
				if (this._ValorPropriedade != value)
				{	
					ValidateProperty("ValorPropriedade", value);
					
					RaiseDataMemberChanging("ValorPropriedade");
					
					this._ValorPropriedade = value; 
					
					RaiseDataMemberChanged("ValorPropriedade");
				}
			}
		}

		/// <summary> 
		/// Representa a propriedade Filial da classe de negócio PropClientesVarejo 
		/// </summary>
		[Editable(true), DataMember(Name = "Filial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[25];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[\"\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[Display(Name="Filial", Description="", GroupName="", Order=0, AutoGenerateField=true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(2)]
		[BeltaroPublicationField(EdmKey="")]
		public string Filial { 
			get 
			{
				return this._Filial;
			} 
			set
			{
				if (this._Filial != value)
				{	
					// Filial is checked against a length of 2 on set, although the FunctionalPoint
					// precision says 25.
					ValidateProperty("Filial", value);
					
					RaiseDataMemberChanging("Filial");
					
					this._Filial = value; 
					
					RaiseDataMemberChanged("Filial");
				}
			}
		}
		#endregion Propriedades
		
		/// <summary>
		/// Metodo que define EntityType (GetType()) e Nome da EntitySet ("POS9531.PROP_CLIENTES_VAREJO") correspondente.<br></br>
		/// 
		/// O retorno desse método é consumido pelo método BeltaroBaseDomainService.GetContextMapping<br></br>
		/// que é resposável por configurar o mapeamento de dados entre o objeto do tipo EntityContext<br></br>
		/// (EDM) para origem(BO) do annex.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> metadata = base.CreateMetaDataMaps();
			// The base class may already have an entry for this entity set. If so it is reused and
			// these property maps are appended to it; otherwise a new entry is created and added.
			var entity = metadata.Where(e => e.QualifiedEntitySetName == @"POS9531.PROP_CLIENTES_VAREJO").FirstOrDefault();
			if (entity == null)
			{
				// CheckExistence is false for this entity set.
				entity = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(PROP_CLIENTES_VAREJO),
					QualifiedEntitySetName = @"POS9531.PROP_CLIENTES_VAREJO"
				};
				metadata.Add(entity);
			}
// Only five properties are mapped. Filial has an empty EdmKey and no map here, so it never reaches
// the database table and only lives on the object.
entity.PropertiesMap.Add(
new EdmEntityPropertydMap()
{
Source = "Propriedade",
Target = "PROPRIEDADE",
TargetKeyName = "",
IsKey = true,
IsFK = false,
QualifiedEntitySetName = @"POS9531.PROP_CLIENTES_VAREJO",
RelationPropertyName = "PROP_CLIENTES_VAREJO"
});
// The three IsKey maps (PROPRIEDADE, CODIGO_CLIENTE, ITEM_PROPRIEDADE) must stay in line with the
// PrimaryKeys listed on BeltaroPublicationView and the [Key] properties. Otherwise the entity will
// not match the table row.
entity.PropertiesMap.Add(
new EdmEntityPropertydMap()
{
Source = "CodigoCliente",
Target = "CODIGO_CLIENTE",
TargetKeyName = "",
IsKey = true,
IsFK = false,
QualifiedEntitySetName = @"POS9531.PROP_CLIENTES_VAREJO",
RelationPropertyName = "PROP_CLIENTES_VAREJO"
});
entity.PropertiesMap.Add(
new EdmEntityPropertydMap()
{
Source = "ItemPropriedade",
Target = "ITEM_PROPRIEDADE",
TargetKeyName = "",
IsKey = true,
IsFK = false,
QualifiedEntitySetName = @"POS9531.PROP_CLIENTES_VAREJO",
RelationPropertyName = "PROP_CLIENTES_VAREJO"
});
// The non-key maps omit TargetKeyName, while the key maps set it to an empty string.
entity.PropertiesMap.Add(
new EdmEntityPropertydMap()
{
Source = "ValorPropriedade",
Target = "VALOR_PROPRIEDADE",
IsKey = false,
IsFK = false,
QualifiedEntitySetName = @"POS9531.PROP_CLIENTES_VAREJO",
RelationPropertyName = "PROP_CLIENTES_VAREJO"
});
entity.PropertiesMap.Add(
new EdmEntityPropertydMap()
{
Source = "DataParaTransferencia",
Target = "DATA_PARA_TRANSFERENCIA",
IsKey = false,
IsFK = false,
QualifiedEntitySetName = @"POS9531.PROP_CLIENTES_VAREJO",
RelationPropertyName = "PROP_CLIENTES_VAREJO"
});
			return metadata;
		}

		#region Métodos de Lifecycle

		///<summary>
		///Executa após a inclusão do registro.
		///</summary>
		public void OnAfterAdd()
		{
			#region Código do usuário
				// ItemPropriedade is filled with a random number taken from the first two bytes of
				// a new Guid, read as a signed 16-bit value with the sign bit masked off, so it lands in
				// 0..32767. For example, bytes 0x34, 0x12 on a little-endian machine give 0x1234 =
				// 4660. Nothing here checks whether the number is
				// already used by the same CodigoCliente and Propriedade, so two rows can draw the
				// same key.
				ItemPropriedade = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
				// Filial goes back to an empty string after adding, the same default the
				// constructor sets.
				Filial = "";
			#endregion
		}

		///<summary>
		///Executa antes de deletar o registro.
		///</summary>
		public void OnBeforeDelete()
		{
		}
		#endregion

		#region Membros de IBusinessContext

		/// <summary>
		/// Gets the business context.
		/// </summary>
		/// <value>The business context.</value>
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			// BusinessControl always returns null; it is excluded from both data-contract and XML
			// serialization.
			get { return null; }
		}

		#endregion
		#region VisualStateRules

		/// <summary>
		/// Property created for store Runtime Rules for rendering visual states
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoClienteStateRule{
			get { return this._CodigoClienteStateRule; }
			set { 
					// State rules use RaisePropertyChanged instead of the data-member events, so
					// changing them raises neither RaiseDataMemberChanging nor
					// RaiseDataMemberChanged. They are also not serialized, so they are lost when
					// the entity crosses the wire.
					if (this._CodigoClienteStateRule!= value){
						this._CodigoClienteStateRule = value;
						RaisePropertyChanged("CodigoClienteStateRule");
					}
			}
		}

		/// <summary>
		/// Property created for store Runtime Rules for rendering visual states
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule{
			get { return this._DataParaTransferenciaStateRule; }
			set { 
					if (this._DataParaTransferenciaStateRule!= value){
						this._DataParaTransferenciaStateRule = value;
						RaisePropertyChanged("DataParaTransferenciaStateRule");
					}
			}
		}

		/// <summary>
		/// This backing field is declared next to its property rather than in the Membros region,
		/// like the other state-rule fields that follow.
		/// </summary>
		private VisualStateRule _ItemPropriedadeStateRule;
		/// <summary>
		/// Property created for store Runtime Rules for rendering visual states
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ItemPropriedadeStateRule{
			get { return this._ItemPropriedadeStateRule; }
			set { 
					if (this._ItemPropriedadeStateRule!= value){
						this._ItemPropriedadeStateRule = value;
						RaisePropertyChanged("ItemPropriedadeStateRule");
					}
			}
		}

		private VisualStateRule _PropriedadeStateRule;
		/// <summary>
		/// Property created for store Runtime Rules for rendering visual states
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PropriedadeStateRule{
			get { return this._PropriedadeStateRule; }
			set { 
					if (this._PropriedadeStateRule!= value){
						this._PropriedadeStateRule = value;
						RaisePropertyChanged("PropriedadeStateRule");
					}
			}
		}

		private VisualStateRule _ValorPropriedadeStateRule;
		/// <summary>
		/// Property created for store Runtime Rules for rendering visual states
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ValorPropriedadeStateRule{
			get { return this._ValorPropriedadeStateRule; }
			set { 
					if (this._ValorPropriedadeStateRule!= value){
						this._ValorPropriedadeStateRule = value;
						RaisePropertyChanged("ValorPropriedadeStateRule");
					}
			}
		}

		private VisualStateRule _FilialStateRule;
		/// <summary>
		/// Property created for store Runtime Rules for rendering visual states
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule FilialStateRule{
			get { return this._FilialStateRule; }
			set { 
					if (this._FilialStateRule!= value){
						this._FilialStateRule = value;
						RaisePropertyChanged("FilialStateRule");
					}
			}
		}
		#endregion

	}
}
