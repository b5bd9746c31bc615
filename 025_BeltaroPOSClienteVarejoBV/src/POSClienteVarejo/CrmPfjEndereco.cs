/*
 * Represents one address row of a retail customer as a serializable entity bound to the
 * CLIENTE_VAR_ENDERECOS entity set of ConectorPOS. Each data property writes through the base
 * Entity in a fixed order: value comparison, validation, changing notification, assignment,
 * changed notification. CodigoPfj and ItemEndereco together form the key, and CodigoPfj also links
 * the row to its parent CrmPfj, which LoadParent fetches through the domain service with a
 * serialized search on that code. CreateMetaDataMaps tells the entity adapter which column each
 * property maps to, while GetFlatEntities and ResetDetails are overridable hooks that here only
 * cover the row itself.
 */
namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using Beltaro.Tools;
	using Beltaro.Data;

	/// <summary>
	/// Classe Associada a tabela: Endereco de Clientes do Varejo.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false,Name="CrmPfjEndereco")]
	[FunctionalPoint(@"ClassDescription[ ];" +
	"DisplayName[];" +
	"SizeGridConfigurations[];" +
	"ReplicationKey[];" +
	"CompositionHierarchy[];" +
	"IsOlap[false];" +
	"OlapCatalogName[];" +
	"CubeName[];" +
	"IsAggregationView[false];" +
	"ForceAggregationPaging[false];" +
	"HasLocalResultEntityAdapters[false];" +
	"TemporaryKeyName[];" +
	"ReadOnly[false];" +
	"SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];" +
	"EdmEntityName[CLIENTE_VAR_ENDERECOS];" +
	"EntityRelations[];" +
	"EdmParentEntityName[CLIENTES_VAREJO];" +
	"IsIQueryable[true]")]   public class CrmPfjEndereco : Beltaro.Data.Entity 
	{
		
		/// <summary>
		/// Backing fields hold the raw values; the public setters write them only after the value
		/// has passed the change guard and ValidateProperty.
		/// </summary>
		private string _Bairro;

		private string _Cep;

		private string _Cidade;

		/// <summary>
		/// May hold null until the CodigoPfj getter is first read, because that getter replaces
		/// null or empty with string.Empty in place.
		/// </summary>
		private string _CodigoPfj;

		private string _Complemento;

		private System.Nullable<System.DateTime> _DataParaTransferencia;

		private string _DescPais;

		private string _DescUf;

		/// <summary>
		/// Normalized lazily in the same way as _CodigoPfj, by the ItemEndereco getter.
		/// </summary>
		private string _ItemEndereco;

		private string _Logradouro;

		private System.Nullable<int> _LxTipoEndereco;

		private string _Nome;

		/// <summary>
		/// Parent customer reference; stays null until LoadParent or a caller assigns CrmPfj, and
		/// it has no column map in CreateMetaDataMaps.
		/// </summary>
		private CrmPfj _CrmPfj;

		#region Relationships Methods
		
		/// <summary>
		/// Fills CrmPfj by querying the domain service for the customer whose CodigoPfj equals this
		/// row's CodigoPfj; it replaces any previously loaded parent, including with null when
		/// nothing matches.
		/// </summary>
		public void LoadParent(POSClienteVarejoDomainService context)
		{
			List<EntitySearch> entitySearchs = new List<EntitySearch>();
			// The search is addressed to the CrmPfj entity, so the field named below is resolved
			// against that entity's properties, not this one's.
			EntitySearch entitySearch = new EntitySearch("CrmPfj");
			// Expressions are added as field, operator, value, forming one comparison; for
			// CodigoPfj "123" the search reads CodigoPfj == "123".
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field,"CodigoPfj"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator,"=="));
			// Reads through the CodigoPfj getter, so an unset code is sent as an empty string
			// rather than null.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value,this.CodigoPfj));
			entitySearchs.Add(entitySearch);
			// The list is turned into a string because the service method below takes the search
			// in serialized form.
			string serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
			// Select(r => r) passes rows through unchanged; FirstOrDefault yields null when no
			// customer matches, and the assignment goes through the CrmPfj setter, which raises a
			// change only if the instance differs.
			this.CrmPfj = context.GetCrmPfjByEntitySearchNoAssociations(serializedSearch,"").Select(r=> r).FirstOrDefault();
		}
		#endregion
		#region GetFlatEntities and Reset Methods
		
		/// <summary>
		/// Returns the entity and its detail entities as one flat list; this entity has no detail
		/// collections, so the list holds just the row.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> flatEntities = new List<object>();
			 // Only this instance is added; overrides must add any detail objects themselves.
			 flatEntities.Add(this);
			return flatEntities;
		}
		
		/// <summary>
		/// Empty because this entity owns no detail entities to clear; kept virtual so derived
		/// types can reset their own.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
		/// <summary>
		/// Bairro.
		/// </summary>
		[DataMember(Name="Bairro",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Bairro",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength((int)35)]
		[FunctionalPoint("Precision[35:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.BAIRRO];" +
		"IsMeasure[false]")]		public string Bairro
		{
			get
			{
				return _Bairro;
			}
			set
			{
				// Equal values skip everything below, so assigning the same text twice validates
				// and notifies once; string != is ordinal and case-sensitive, so "centro" and
				// "Centro" count as different.
				if ((this._Bairro != value))
				{
					// Validation runs before the changing notification and the assignment, so if
					// it throws, neither listeners nor the field see the rejected value.
					this.ValidateProperty("Bairro",value);
					this.RaiseDataMemberChanging("Bairro");
					// The field changes strictly between the changing and changed notifications,
					// so handlers of the first still read the old value and handlers of the second
					// read the new one.
					this._Bairro = value;
					this.RaiseDataMemberChanged("Bairro");
				}
			}
		}
		
		/// <summary>
		/// Cep.
		/// </summary>
		[DataMember(Name="Cep",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cep",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength((int)9)]
		[FunctionalPoint("Precision[9:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.CEP];" +
		"IsMeasure[false]")]		public string Cep
		{
			get
			{
				return _Cep;
			}
			set
			{
				// Limited to 9 characters by the string-length attribute, so "12345-678" with the
				// hyphen fits exactly, as do eight bare digits.
				if ((this._Cep != value))
				{
					this.ValidateProperty("Cep",value);
					this.RaiseDataMemberChanging("Cep");
					this._Cep = value;
					this.RaiseDataMemberChanged("Cep");
				}
			}
		}
		
		/// <summary>
		/// Cidade.
		/// </summary>
		[DataMember(Name="Cidade",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cidade",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength((int)35)]
		[FunctionalPoint("Precision[35:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.CIDADE];" +
		"IsMeasure[false]")]		public string Cidade
		{
			get
			{
				return _Cidade;
			}
			set
			{
				// Same guarded write sequence as Bairro, with a 35-character limit.
				if ((this._Cidade != value))
				{
					this.ValidateProperty("Cidade",value);
					this.RaiseDataMemberChanging("Cidade");
					this._Cidade = value;
					this.RaiseDataMemberChanged("Cidade");
				}
			}
		}
		
		/// <summary>
		/// CodigoPfj.
		/// </summary>
		[DataMember(IsRequired=true,Name="CodigoPfj",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Cliente",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Key()]
		[RoundtripOriginal()]
		[BeltaroStringLength((int)14)]
		[FunctionalPoint("Precision[14:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[false];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.CODIGO_CLIENTE];" +
		"IsMeasure[false]")]		public string CodigoPfj
		{
			get
			{
				// Null or empty becomes string.Empty in the field itself, without validation or
				// change notifications, so a new entity reads "" on first access and the getter
				// never returns null.
				if (this._CodigoPfj.IsNullOrEmpty())
				{
					this._CodigoPfj = string.Empty;
				}
				return _CodigoPfj;
			}
			set
			{
				if ((this._CodigoPfj != value))
				{
					// The setter still accepts null and stores it; the getter turns it back into
					// "" on the next read.
					this.ValidateProperty("CodigoPfj",value);
					this.RaiseDataMemberChanging("CodigoPfj");
					this._CodigoPfj = value;
					this.RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}
		
		/// <summary>
		/// Complemento.
		/// </summary>
		[DataMember(Name="Complemento",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Complemento",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength((int)60)]
		[FunctionalPoint("Precision[60:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.COMPLEMENTO];" +
		"IsMeasure[false]")]		public string Complemento
		{
			get
			{
				return _Complemento;
			}
			set
			{
				if ((this._Complemento != value))
				{
					// Same guarded write sequence, with a 60-character limit.
					this.ValidateProperty("Complemento",value);
					this.RaiseDataMemberChanging("Complemento");
					this._Complemento = value;
					this.RaiseDataMemberChanged("Complemento");
				}
			}
		}
		
		/// <summary>
		/// DataParaTransferencia.
		/// </summary>
		[DataMember(Name="DataParaTransferencia",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Para Transferencia",Description="",Order=5,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[d];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[DateTimeTextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.DATA_PARA_TRANSFERENCIA];" +
		"IsMeasure[false]")]		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal, so clearing an
				// already empty date raises nothing, while null against any date counts as a
				// change.
				if ((_DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia",value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// DescPais.
		/// </summary>
		[DataMember(Name="DescPais",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Pais",Description="",Order=11,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength((int)40)]
		[FunctionalPoint("Precision[40:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.PAIS];" +
		"IsMeasure[false]")]		public string DescPais
		{
			get
			{
				return _DescPais;
			}
			set
			{
				// Same guarded write sequence, with a 40-character limit; the value maps to the
				// PAIS column.
				if ((this._DescPais != value))
				{
					this.ValidateProperty("DescPais",value);
					this.RaiseDataMemberChanging("DescPais");
					this._DescPais = value;
					this.RaiseDataMemberChanged("DescPais");
				}
			}
		}
		
		/// <summary>
		/// DescUf.
		/// </summary>
		[DataMember(Name="DescUf",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Uf",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength((int)2)]
		[FunctionalPoint("Precision[2:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.UF];" +
		"IsMeasure[false]")]		public string DescUf
		{
			get
			{
				return _DescUf;
			}
			set
			{
				if ((this._DescUf != value))
				{
					// The state code is capped at 2 characters by BeltaroStringLength, and that
					// cap is enforced through this validation call.
					this.ValidateProperty("DescUf",value);
					this.RaiseDataMemberChanging("DescUf");
					this._DescUf = value;
					this.RaiseDataMemberChanged("DescUf");
				}
			}
		}
		
		/// <summary>
		/// ItemEndereco.
		/// </summary>
		[DataMember(IsRequired=true,Name="ItemEndereco",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Item Endereco",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Key()]
		[RoundtripOriginal()]
		[BeltaroStringLength((int)18)]
		[FunctionalPoint("Precision[18:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[true];" +
		"IsNull[false];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.ITEM_ENDERECO];" +
		"IsMeasure[false]")]		public string ItemEndereco
		{
			get
			{
				// Same lazy normalization as CodigoPfj: this key property reads as "" instead of
				// null and writes that back into the field silently.
				if (this._ItemEndereco.IsNullOrEmpty())
				{
					this._ItemEndereco = string.Empty;
				}
				return _ItemEndereco;
			}
			set
			{
				if ((this._ItemEndereco != value))
				{
					// Validated like other properties even though it is part of the key; the
					// metadata marks it as automatically sequenced.
					this.ValidateProperty("ItemEndereco",value);
					this.RaiseDataMemberChanging("ItemEndereco");
					this._ItemEndereco = value;
					this.RaiseDataMemberChanged("ItemEndereco");
				}
			}
		}
		
		/// <summary>
		/// Logradouro.
		/// </summary>
		[DataMember(Name="Logradouro",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Endereco",Description="",Order=7,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength((int)90)]
		[FunctionalPoint("Precision[90:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.ENDERECO];" +
		"IsMeasure[false]")]		public string Logradouro
		{
			get
			{
				return _Logradouro;
			}
			set
			{
				// Mapped to the ENDERECO column, not to a column of the same name; limited to 90
				// characters.
				if ((this._Logradouro != value))
				{
					this.ValidateProperty("Logradouro",value);
					this.RaiseDataMemberChanging("Logradouro");
					this._Logradouro = value;
					this.RaiseDataMemberChanged("Logradouro");
				}
			}
		}
		
		/// <summary>
		/// LxTipoEndereco.
		/// </summary>
		[DataMember(Name="LxTipoEndereco",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Tipo Endereco",Description="",Order=13,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[true];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[NumericTextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.TIPO_ENDERECO];" +
		"IsMeasure[false]")]		public System.Nullable<int> LxTipoEndereco
		{
			get
			{
				return _LxTipoEndereco;
			}
			set
			{
				// Nullable int comparison, so null and 0 are different values and moving between
				// them validates and notifies.
				if ((this._LxTipoEndereco != value))
				{
					this.ValidateProperty("LxTipoEndereco",value);
					this.RaiseDataMemberChanging("LxTipoEndereco");
					this._LxTipoEndereco = value;
					this.RaiseDataMemberChanged("LxTipoEndereco");
				}
			}
		}
		
		/// <summary>
		/// Nome.
		/// </summary>
		[DataMember(IsRequired=true,Name="Nome",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Nome",Description="",Order=10,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroStringLength((int)40)]
		[FunctionalPoint("Precision[40:0];" +
		"IsEditable[true];" +
		"CustomMediaTable[];" +
		"IsAutomaticSequency[false];" +
		"IsNull[false];" +
		"DomainName[];" +
		"KpiName[];" +
		"KpiRelatedAttribute[];" +
		"DefaultValue[];" +
		"DataFormatString[];" +
		"OrderByOrientation[Ascending];" +
		"OrderBySequence[-1];" +
		"AggregationFunction[None];" +
		"ObjectClass[TextBox];" +
		"ConnectedField[];" +
		"Mask[];" +
		"MaskType[];" +
		"ExcludedAsFilter[false];" +
		"FilterDataKey[CLIENTE_VAR_ENDERECOS.NOME];" +
		"IsMeasure[false]")]		public string Nome
		{
			get
			{
				// Unlike the two key properties, this getter does no normalization and returns
				// null when unset, even though the member is marked IsRequired for serialization.
				return _Nome;
			}
			set
			{
				if ((this._Nome != value))
				{
					this.ValidateProperty("Nome",value);
					this.RaiseDataMemberChanging("Nome");
					this._Nome = value;
					this.RaiseDataMemberChanged("Nome");
				}
			}
		}
		
		/// <summary>
		/// Clientes do Varejo
		/// </summary>
		[DataMember(Name="CrmPfj",EmitDefaultValue=true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[Association("FK_CrmPfj_CrmPfjEndereco","CodigoPfj","CodigoPfj",IsForeignKey=true)]
		public CrmPfj CrmPfj
		{
			get
			{
				return _CrmPfj;
			}
			set
			{
				// Navigation property: no ValidateProperty and no data-member changing/changed
				// pair, only RaisePropertyChanged, and only when != says the reference differs.
				if ((_CrmPfj != value))
				{
					_CrmPfj = value;
					this.RaisePropertyChanged("CrmPfj");
				}
			}
		}
				
		/// <summary>
        /// Cria o mapeamento da entidade, quando for entity adapter.
        /// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData ret;
			// Starts from the maps produced by the base class so that entries registered there are
			// kept and returned.
			List<EdmEntityMetaData> entities = base.CreateMetaDataMaps();
			// Looks up the entry for this table by its qualified set name; when several match, the
			// first one is used.
			ret = entities.Where(e => e.QualifiedEntitySetName == "ConectorPOS.CLIENTE_VAR_ENDERECOS").FirstOrDefault();
			// Creates the entry only when the base list lacks it, with CheckExistence false and
			// the connector's table type as the EDM type.
			if (ret == null)
			{
				ret = new EdmEntityMetaData() {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POSConector.BM.CLIENTE_VAR_ENDERECOS),
					QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS"};
				// Added to the list before the property maps are attached, so the maps below end
				// up on the returned entry either way.
				entities.Add(ret);
			}
			// Each map links a property of this class (Source) to a column (Target), and EdmKey
			// repeats that property's FilterDataKey; renaming a property means updating its Source
			// string here, because nothing ties the two at compile time.
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.UF",
				Source = "DescUf",
				Target = "UF",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.CEP",
				Source = "Cep",
				Target = "CEP",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.PAIS",
				Source = "DescPais",
				Target = "PAIS",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.NOME",
				Source = "Nome",
				Target = "NOME",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.BAIRRO",
				Source = "Bairro",
				Target = "BAIRRO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.CIDADE",
				Source = "Cidade",
				Target = "CIDADE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			// Example of a name mismatch: property Logradouro writes column ENDERECO, and the UI
			// label "Endereco" comes from the Display attribute, not from here.
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.ENDERECO",
				Source = "Logradouro",
				Target = "ENDERECO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.COMPLEMENTO",
				Source = "Complemento",
				Target = "COMPLEMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			// One of the two key maps (IsKey true) with an empty TargetKeyName; it corresponds to
			// the [Key] attribute on ItemEndereco.
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.ITEM_ENDERECO",
				Source = "ItemEndereco",
				Target = "ITEM_ENDERECO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.TIPO_ENDERECO",
				Source = "LxTipoEndereco",
				Target = "TIPO_ENDERECO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			// Second key map; with ItemEndereco it gives the composite key CODIGO_CLIENTE plus
			// ITEM_ENDERECO, and it is flagged IsFK false here even though the CrmPfj association
			// uses this column.
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.CODIGO_CLIENTE",
				Source = "CodigoPfj",
				Target = "CODIGO_CLIENTE",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			// Last of the twelve property maps, one per data property; CrmPfj gets none because it
			// is a navigation property, not a column.
			ret.PropertiesMap.Add(new  EdmEntityPropertydMap
			{
				EdmKey = "CLIENTE_VAR_ENDERECOS.DATA_PARA_TRANSFERENCIA",
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.CLIENTE_VAR_ENDERECOS",
				RelationPropertyName = "CLIENTE_VAR_ENDERECOS"
			});
			// Returns the whole list, including entries from the base class that are unrelated to
			// this table.
			return entities;
		}
	}
}
