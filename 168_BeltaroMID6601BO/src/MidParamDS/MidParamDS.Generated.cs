/*
 * Holds one parameter row of the MID_PARAM table, together with display values taken from its
 * product, solution and federative-unit lookups, and supplies the hooks a domain service calls
 * while querying and saving it. Apart from TemporaryIdParam, every data property setter validates
 * the value and raises changing and changed notifications only when the value really differs. On
 * query, OnSearching drops rows whose CodigoParametro is 0 and stamps the default country onto
 * each remaining row, and the federative-unit lookup filter later reads that value. On save,
 * OnSavingContextChanges numbers inserted rows after the current maximum IdParam, OnSavingChanges
 * enforces the update and delete rules and stamps DataAlteracao, and OnTransactedContextChanges
 * writes audit logs, refreshes clients when a client-type parameter changed and resets the
 * parameter rules. CreateMetaDataMaps tells the mapping layer which properties are stored in which
 * MID_PARAM columns and foreign keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidParamDS
{
	#region Entities

	/// <summary>
	/// 'MidParam' Entity.
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidParam];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdParam];ReadOnly[false];Entities[MID_PARAM:IdParam|MID_PRODUTO:IdProduto];SubQueryInfo[];EdmEntityName[MID_PARAM];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="MidParam")]
	[BeltaroPublicationView(PrimaryKeys="MID_PARAM.ID_PARAM", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
	public class MidParam : Beltaro.Data.Entity
	{

		#region Private Fields

		/// <summary>
		/// Backing stores for the public properties below. The setters write them only after the
		/// inequality check, so assigning an equal value leaves the field and its notifications
		/// untouched.
		/// </summary>
		private string _CnpjCpf;
		private int _CodigoParametro;
		private System.DateTime _DataAlteracao;
		private string _DescrProduto;
		private string _DescUf;
		private System.Nullable<int> _GrupoEconomico;
		/// <summary>
		/// Not persisted: CreateMetaDataMaps adds no column for it and its EdmKey is "0". In this
		/// class only OnSearching fills it, and BeforeGetLookUpGeoUnidadeFederacaoQuery reads it as
		/// the IdPais filter, so a row that has not passed through a search keeps the int default 0
		/// unless something else sets it.
		/// </summary>
		private int _idPaisPadrao;
		/// <summary>
		/// Primary key. OnAfterAdd and OnSavingContextChanges show how a new row gets its value.
		/// </summary>
		private int _IdParam;
		private System.Nullable<int> _IdProduto;
		private System.Nullable<byte> _IdSolucao;
		private System.Nullable<short> _IdUf;
		private bool _Inativo;
		private System.Nullable<bool> _IntegrarNosPde;
		private bool _PermiteAltExcl;
		private string _SiglaUf;
		private string _Solucao;
		private short _TipoParametro;
		private string _Titulo;
		private string _ValorDefault;
		/// <summary>
		/// A separate copy of the key. The TemporaryIdParam getter seeds it lazily from _IdParam
		/// and does not keep it in step afterwards.
		/// </summary>
		private int _TemporaryIdParam;

		#endregion Private Fields

		#region Public Properties

		/// <summary>
		/// Gets or sets the 'CnpjCpf' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.CNPJ_CPF")]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[3];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.CNPJ_CPF]")]
		[DataMember(Name="CnpjCpf", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Cnpj", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[BeltaroStringLength(20)]
		public string CnpjCpf
		{
			get
			{
				return this._CnpjCpf;
			}

			set
			{
				// The setter validates, raises Changing, assigns and then raises Changed, so
				// Changing handlers still read the old value and Changed handlers read the new
				// one. Strings are compared by value, so null and an empty string count as
				// different values and switching between them raises notifications.
				if((this._CnpjCpf != value))
				{
					this.ValidateProperty("CnpjCpf", value);
					this.RaiseDataMemberChanging("CnpjCpf");
					this._CnpjCpf = value;
					this.RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'CodigoParametro' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.CODIGO_PARAMETRO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxParametros];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.CODIGO_PARAMETRO]")]
		[DataMember(IsRequired=true, Name="CodigoParametro", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Código", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=true)]
		public int CodigoParametro
		{
			get
			{
				return this._CodigoParametro;
			}

			set
			{
				if((this._CodigoParametro != value))
				{
					// CodigoParametro is required with ForceAlways. OnSearching also filters out
					// rows whose code is 0, so a row saved with 0 never comes back from a search.
					this.ValidateProperty("CodigoParametro", value);
					this.RaiseDataMemberChanging("CodigoParametro");
					this._CodigoParametro = value;
					this.RaiseDataMemberChanged("CodigoParametro");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'DataAlteracao' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.DATA_ALTERACAO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.DATA_ALTERACAO]")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Alteracao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[DataMember(IsRequired=true, Name="DataAlteracao", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public System.DateTime DataAlteracao
		{
			get
			{
				return this._DataAlteracao;
			}

			set
			{
				// DateTime inequality compares ticks only, so assigning the same instant with a
				// different Kind counts as no change and raises nothing.
				if((this._DataAlteracao != value))
				{
					// On insert or update, OnSavingChanges replaces whatever value arrives here
					// from a client with DateTime.Now.
					this.ValidateProperty("DataAlteracao", value);
					this.RaiseDataMemberChanging("DataAlteracao");
					this._DataAlteracao = value;
					this.RaiseDataMemberChanged("DataAlteracao");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'DescrProduto' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescrProduto#false#::LookUpMidProduto##false#false#MID_PRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidParamDS#IQueryable", EdmKey="MID_PARAM.MID_PRODUTO.DESCR_PRODUTO")]
		[FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.MID_PRODUTO.DESCR_PRODUTO]")]
		[DataMember(Name="DescrProduto", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Descr Produto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[BeltaroStringLength(90)]
		public string DescrProduto
		{
			get
			{
				return this._DescrProduto;
			}

			set
			{
				if((this._DescrProduto != value))
				{
					// Display text only. It is not mapped to a MID_PARAM column;
					// OnLookUpedLookUpMidProduto copies it in when a product is picked.
					this.ValidateProperty("DescrProduto", value);
					this.RaiseDataMemberChanging("DescrProduto");
					this._DescrProduto = value;
					this.RaiseDataMemberChanged("DescrProduto");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'DescUf' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescUf#false#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidParamDS#IQueryable", EdmKey="MID_PARAM.GEO_UNIDADE_FEDERACAO.DESC_UF")]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[SiglaUf];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.GEO_UNIDADE_FEDERACAO.DESC_UF]")]
		[DataMember(Name="DescUf", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Desc Uf", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[BeltaroStringLength(60)]
		public string DescUf
		{
			get
			{
				return this._DescUf;
			}

			set
			{
				if((this._DescUf != value))
				{
					// Display text only, filled by OnLookUpedLookUpGeoUnidadeFederacao. Like
					// DescrProduto, it has no column mapping.
					this.ValidateProperty("DescUf", value);
					this.RaiseDataMemberChanging("DescUf");
					this._DescUf = value;
					this.RaiseDataMemberChanged("DescUf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'GrupoEconomico' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.GRUPO_ECONOMICO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.GRUPO_ECONOMICO]")]
		[DataMember(Name="GrupoEconomico", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Grupo Econômico", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		public System.Nullable<int> GrupoEconomico
		{
			get
			{
				return this._GrupoEconomico;
			}

			set
			{
				// A nullable comparison needs both tests, because GetValueOrDefault alone treats
				// null and 0 as equal. Example: stored null and new 0 give 0 == 0, but HasValue is
				// false against true, so the change goes through; stored 5 and new 5 pass neither
				// test and nothing is raised.
				if(((this._GrupoEconomico.GetValueOrDefault() != value.GetValueOrDefault()) 
							|| (this._GrupoEconomico.HasValue != value.HasValue)))
				{
					this.ValidateProperty("GrupoEconomico", value);
					this.RaiseDataMemberChanging("GrupoEconomico");
					this._GrupoEconomico = value;
					this.RaiseDataMemberChanged("GrupoEconomico");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'idPaisPadrao' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0]")]
		[DataMember(IsRequired=true, Name="idPaisPadrao", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public int idPaisPadrao
		{
			get
			{
				return this._idPaisPadrao;
			}

			set
			{
				if((this._idPaisPadrao != value))
				{
					// OnSearching sets it on every returned row. It is marked ExcludedAsFilter and
					// has no column mapping, so it exists only in memory.
					this.ValidateProperty("idPaisPadrao", value);
					this.RaiseDataMemberChanging("idPaisPadrao");
					this._idPaisPadrao = value;
					this.RaiseDataMemberChanged("idPaisPadrao");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'IdParam' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.ID_PARAM")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.ID_PARAM]")]
		[DataMember(IsRequired=true, Name="IdParam", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Param", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), Key, RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public int IdParam
		{
			get
			{
				return this._IdParam;
			}

			set
			{
				if((this._IdParam != value))
				{
					// OnAfterAdd gives IdParam a random positive provisional value, and
					// OnSavingContextChanges overwrites it with a sequential value for inserts.
					// OnSavingChanges also uses it to reload the stored row on update.
					this.ValidateProperty("IdParam", value);
					this.RaiseDataMemberChanging("IdParam");
					this._IdParam = value;
					this.RaiseDataMemberChanged("IdParam");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'IdProduto' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdProduto#true#::LookUpMidProduto##false#false#MID_PRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidParamDS#IQueryable", EdmKey="MID_PARAM.MID_PRODUTO.ID_PRODUTO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.MID_PRODUTO.ID_PRODUTO]")]
		[DataMember(Name="IdProduto", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Produto", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		public System.Nullable<int> IdProduto
		{
			get
			{
				return this._IdProduto;
			}

			set
			{
				// Uses the same two-part nullable test as GrupoEconomico. IdProduto is a foreign
				// key to MID_PRODUTO in CreateMetaDataMaps, while the product description comes
				// from the lookup.
				if(((this._IdProduto.GetValueOrDefault() != value.GetValueOrDefault()) 
							|| (this._IdProduto.HasValue != value.HasValue)))
				{
					this.ValidateProperty("IdProduto", value);
					this.RaiseDataMemberChanging("IdProduto");
					this._IdProduto = value;
					this.RaiseDataMemberChanged("IdProduto");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'IdSolucao' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Byte>#IdSolucao#true#::LookUpMidSolucao##false#false#MID_SOLUCAO#MID_SOLUCAO#Beltaro.MID6601.BO.MidParamDS#IQueryable", EdmKey="MID_PARAM.MID_SOLUCAO.ID_SOLUCAO")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.MID_SOLUCAO.ID_SOLUCAO]")]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Solução", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[DataMember(Name="IdSolucao", EmitDefaultValue=true)]
		public System.Nullable<byte> IdSolucao
		{
			get
			{
				return this._IdSolucao;
			}

			set
			{
				if(((this._IdSolucao.GetValueOrDefault() != value.GetValueOrDefault()) 
							|| (this._IdSolucao.HasValue != value.HasValue)))
				{
					// Foreign key to MID_SOLUCAO, held as a nullable byte. It is one of the four
					// values passed to the client refresh in OnTransactedContextChanges.
					this.ValidateProperty("IdSolucao", value);
					this.RaiseDataMemberChanging("IdSolucao");
					this._IdSolucao = value;
					this.RaiseDataMemberChanged("IdSolucao");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'IdUf' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdUf#true#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidParamDS#IQueryable", EdmKey="MID_PARAM.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.GEO_UNIDADE_FEDERACAO.ID_UF]")]
		[DataMember(Name="IdUf", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Uf", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		public System.Nullable<short> IdUf
		{
			get
			{
				return this._IdUf;
			}

			set
			{
				if(((this._IdUf.GetValueOrDefault() != value.GetValueOrDefault()) 
							|| (this._IdUf.HasValue != value.HasValue)))
				{
					// Foreign key to GEO_UNIDADE_FEDERACAO, held as a nullable short. It is also
					// passed to the client refresh after a client-type parameter is saved.
					this.ValidateProperty("IdUf", value);
					this.RaiseDataMemberChanging("IdUf");
					this._IdUf = value;
					this.RaiseDataMemberChanged("IdUf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'Inativo' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.INATIVO]")]
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Inativo", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}

			set
			{
				if((this._Inativo != value))
				{
					// OnSavingChanges refuses every delete, and its rejection message points users
					// to this flag instead.
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'IntegrarNosPde' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.INTEGRAR_NOS_PDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.INTEGRAR_NOS_PDE]")]
		[DataMember(Name="IntegrarNosPde", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Integrar nos PDEs", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		public System.Nullable<bool> IntegrarNosPde
		{
			get
			{
				return this._IntegrarNosPde;
			}

			set
			{
				// A nullable bool uses the same test: null and false share the GetValueOrDefault
				// value false but differ in HasValue, so switching between them still raises
				// notifications.
				if(((this._IntegrarNosPde.GetValueOrDefault() != value.GetValueOrDefault()) 
							|| (this._IntegrarNosPde.HasValue != value.HasValue)))
				{
					this.ValidateProperty("IntegrarNosPde", value);
					this.RaiseDataMemberChanging("IntegrarNosPde");
					this._IntegrarNosPde = value;
					this.RaiseDataMemberChanged("IntegrarNosPde");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'PermiteAltExcl' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.PERMITE_ALT_EXCL")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.PERMITE_ALT_EXCL]")]
		[DataMember(IsRequired=true, Name="PermiteAltExcl", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Permite Alt Excl", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		public bool PermiteAltExcl
		{
			get
			{
				return this._PermiteAltExcl;
			}

			set
			{
				if((this._PermiteAltExcl != value))
				{
					// Before allowing an update, OnSavingChanges checks this flag on the stored
					// row, not on the incoming one. On insert it forces the flag to true.
					this.ValidateProperty("PermiteAltExcl", value);
					this.RaiseDataMemberChanging("PermiteAltExcl");
					this._PermiteAltExcl = value;
					this.RaiseDataMemberChanged("PermiteAltExcl");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'SiglaUf' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#SiglaUf#false#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidParamDS#IQueryable", EdmKey="MID_PARAM.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
		[DataMember(Name="SiglaUf", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="UF", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[BeltaroStringLength(10)]
		public string SiglaUf
		{
			get
			{
				return this._SiglaUf;
			}

			set
			{
				if((this._SiglaUf != value))
				{
					// Not mapped to a MID_PARAM column in CreateMetaDataMaps; its lookup info ties
					// it to GEO_UNIDADE_FEDERACAO.
					this.ValidateProperty("SiglaUf", value);
					this.RaiseDataMemberChanging("SiglaUf");
					this._SiglaUf = value;
					this.RaiseDataMemberChanged("SiglaUf");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'Solucao' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Solucao#true#::LookUpMidSolucao##false#false#MID_SOLUCAO#MID_SOLUCAO#Beltaro.MID6601.BO.MidParamDS#IQueryable", EdmKey="MID_PARAM.MID_SOLUCAO.SOLUCAO")]
		[FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdSolucao];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.MID_SOLUCAO.SOLUCAO]")]
		[DataMember(Name="Solucao", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Nome Solucao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		[BeltaroStringLength(100)]
		public string Solucao
		{
			get
			{
				return this._Solucao;
			}

			set
			{
				if((this._Solucao != value))
				{
					// Solution name for display. OnLookUpedLookUpMidSolucao copies it in, and it
					// has no column mapping.
					this.ValidateProperty("Solucao", value);
					this.RaiseDataMemberChanging("Solucao");
					this._Solucao = value;
					this.RaiseDataMemberChanged("Solucao");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'TipoParametro' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.TIPO_PARAMETRO")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxTipoParametro];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.TIPO_PARAMETRO]")]
		[DataMember(Name="TipoParametro", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Tipo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		public short TipoParametro
		{
			get
			{
				return this._TipoParametro;
			}

			set
			{
				if((this._TipoParametro != value))
				{
					// OnTransactedContextChanges compares this against the client and
					// central-client domain values to decide whether clients are refreshed after
					// the save.
					this.ValidateProperty("TipoParametro", value);
					this.RaiseDataMemberChanging("TipoParametro");
					this._TipoParametro = value;
					this.RaiseDataMemberChanged("TipoParametro");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'Titulo' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.TITULO")]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.TITULO]")]
		[DataMember(Name="Titulo", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Titulo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		public string Titulo
		{
			get
			{
				return this._Titulo;
			}

			set
			{
				if((this._Titulo != value))
				{
					this.ValidateProperty("Titulo", value);
					this.RaiseDataMemberChanging("Titulo");
					this._Titulo = value;
					this.RaiseDataMemberChanged("Titulo");
				}
			}
		}

		/// <summary>
		/// Gets or sets the 'ValorDefault' value.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_PARAM.VALOR_DEFAULT")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PARAM.VALOR_DEFAULT]")]
		[DataMember(Name="ValorDefault", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal]
		public string ValorDefault
		{
			get
			{
				return this._ValorDefault;
			}

			set
			{
				if((this._ValorDefault != value))
				{
					this.ValidateProperty("ValorDefault", value);
					this.RaiseDataMemberChanging("ValorDefault");
					this._ValorDefault = value;
					this.RaiseDataMemberChanged("ValorDefault");
				}
			}
		}

		/// <summary>
		/// Serialized under the name EntityKeyLocalRelation and hidden from generated fields. It
		/// has no entry in CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true), XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Param (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public int TemporaryIdParam
		{
			get
			{
				// When the IsNullOrEmpty helper reports the field as unset, the getter copies the
				// current IdParam into it. After that, later IdParam changes, such as the
				// sequential key from OnSavingContextChanges, do not reach it unless the helper
				// reports it unset again.
				if(_TemporaryIdParam.IsNullOrEmpty())
				{
					_TemporaryIdParam = _IdParam;
				}
				return _TemporaryIdParam;
			}
			set
			{
				// Unlike the data properties, this setter neither validates nor raises any
				// notification.
				if(_TemporaryIdParam != value)
				{
					_TemporaryIdParam = value;
				}
			}
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Builds the column map by taking the base maps, finding or adding the entry for the
		/// MID6601.MID_PARAM entity set, and appending one property map per stored property.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			   
			// If the base already registered MID_PARAM, the property maps are appended to that
			// entry rather than to a new one.
			var ret = maps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PARAM").FirstOrDefault();
			if (ret == null)
			{
				// A new entry is created with CheckExistence false and tied to the MID_PARAM EDM
				// type, then added to the list so it is part of the result.
				ret = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_PARAM), QualifiedEntitySetName = "MID6601.MID_PARAM" };
				maps.Add(ret);
			}

			// Fourteen properties are mapped here. DescrProduto, DescUf, SiglaUf, Solucao,
			// idPaisPadrao and TemporaryIdParam get no entry in this map.
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Titulo", Target = "TITULO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CnpjCpf", Target = "CNPJ_CPF", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			// IdParam is the only entry flagged IsKey.
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdParam", Target = "ID_PARAM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorDefault", Target = "VALOR_DEFAULT", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataAlteracao", Target = "DATA_ALTERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoParametro", Target = "TIPO_PARAMETRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "GrupoEconomico", Target = "GRUPO_ECONOMICO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoParametro", Target = "CODIGO_PARAMETRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IntegrarNosPde", Target = "INTEGRAR_NOS_PDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PermiteAltExcl", Target = "PERMITE_ALT_EXCL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PARAM", RelationPropertyName = "MID_PARAM" });
			// The foreign-key entries for IdProduto, IdSolucao and IdUf name their related entity
			// set and relation instead of MID_PARAM.
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdProduto", Target = "ID_PRODUTO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_PRODUTO", RelationPropertyName = "MID_PRODUTO" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdSolucao", Target = "ID_SOLUCAO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_SOLUCAO", RelationPropertyName = "MID_SOLUCAO" });
			ret.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdUf", Target = "ID_UF", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });

			// Returns the whole list from the base, not only the MID_PARAM entry, with that entry
			// added or extended.
			return maps;
		}

		/// <summary>
		/// An implementation stub for OnSearching(). The received parameters give the consumer a chance to change the settings of the dynamic query.
		///  This method is called by the search entity.
		/// </summary>
		/// <param name="searchDefinition">Rules for restricting the data returned from a query.</param>
		/// <param name="noAssociations">Indicates whether associated entities can be returned from this query.</param>
		/// <param name="searchList">List of search values.</param>
		public static void OnSearching(ref IQueryable<MidParam> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// Applied while searchDefinition is still the composable query passed in, before
			// anything is loaded.
			searchDefinition = searchDefinition.Where(f => f.CodigoParametro != 0);

			var rules = new Beltaro.MID6601.BO.Classes.MidParamRules();
			// GetPaisPadrao is called once per search, and the same value is given to every row.
			var paisPadrao = rules.GetPaisPadrao();

			// ToList executes the filtered query and loads every matching row. From here on, the
			// IQueryable returned through ref is an in-memory sequence, so anything the caller
			// composes on it afterwards runs over this list.
			var list = searchDefinition.ToList();
			foreach(var midParam in list)
			{
				// This is where idPaisPadrao gets its value for rows read through a search.
				midParam.idPaisPadrao = paisPadrao;
			}
			// Reassigning the ref parameter hands the stamped list back to the caller instead of
			// the original query.
			searchDefinition = list.AsQueryable();
		}

		/// <summary>
		/// An implementation stub for OnSavingChanges(). The received parameters give the consumer a chance to apply a customization or trigger a post process.
		/// This method is optional and is called before this entity has been delivered to be saved.
		/// </summary>
		/// <param name="context">The DomainService context which is performing the save.</param>
		/// <param name="changeOperation">The DomainOperation for the insert, update or delete operation.</param>
		public void OnSavingChanges(MidParamDSDomainService context, ChangeOperation changeOperation)
		{
			// For an update, the stored row is reloaded by IdParam. For every other operation,
			// midParamGravado stays null.
			var midParamGravado = changeOperation == ChangeOperation.Update ? context.GetMidParam().Where(f => f.IdParam == IdParam).FirstOrDefault() : null;
			// The stored flag decides, and this instance is used only if no stored row is found.
			// Example: stored PermiteAltExcl false with incoming true throws; stored true with
			// incoming false lets the update through.
			if (!(midParamGravado ?? this).PermiteAltExcl && changeOperation == ChangeOperation.Update)
		   {
				throw new DomainException("Parâmetro não pode ser alterado.");
			}

			// Every delete is rejected here, so the steps below never run for a delete.
			if (changeOperation == ChangeOperation.Delete)
			{
				throw new DomainException("Parâmetros não podem ser excluidos, favor alterar para Inativo.");
			}

			// MidParamRules.fvParam runs before DataAlteracao and PermiteAltExcl are set below, so
			// it sees the values as received.
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				var rules = new Beltaro.MID6601.BO.Classes.MidParamRules();
				rules.fvParam(this, changeOperation);
			}

			// Local server time, stamped on inserts and permitted updates after validation has
			// passed.
			DataAlteracao = DateTime.Now;
			

			// A new parameter starts with changes allowed, whatever the client sent. An update may
			// later clear the flag, after which further updates are refused.
			if (changeOperation == ChangeOperation.Insert)
			{
				PermiteAltExcl = true;
			}
		}



		/// <summary>
		/// An implementation stub for OnTransactedContextChanges(). The received parameters give the consumer a chance to apply a customization or trigger a post process.
		/// This method is optional and is called before this entity is persisted to the object context.
		/// </summary>
		/// <param name="context">The DomainService context which is performing the save.</param>
		/// <param name="entities">An array of entities to be saved.</param>
		public static void OnTransactedContextChanges(MidParamDSDomainService context, ChangeSetEntry[] entities)
		{

			// An empty change set writes nothing and also skips the rules reset at the end.
			if (entities.Count() > 0)
			{
				// Accumulators for the audit text. descricao gathers every entry for one summary
				// log, and descricaoEntidade holds the current entry's text for its own history
				// row.
				string usuario = string.Empty;
				string descricaoEntidade = string.Empty;
				string descricao = string.Empty;
				string titulo = string.Empty;
				string operacao = string.Empty;
				string modificacoesObjeto = string.Empty;
				Beltaro.MID6601.BO.MidParamDS.MidParam newMidParam = null;
				Beltaro.MID6601.BO.MidParamDS.MidParam oldMidParam = null;
				try
				{
					// If the user lookup throws, usuario stays empty and both logs are still
					// written with an empty user name.
					usuario = UserServiceHelper.GetCurrentUserAuthenticationName();
				}
				catch (Exception) { }

				// Tracks whether any entry is a client or central-client parameter.
				// midParamCliente keeps the entry whose values drive the refresh.
				bool possuiParametroCliente = false;
				Beltaro.MID6601.BO.MidParamDS.MidParam midParamCliente = null;

				// One title is shared by every history row and by the summary log.
				titulo = "Modificação em Cadastro de Parâmetros";

				foreach (ChangeSetEntry changedEntry in entities)
				{
					newMidParam = changedEntry.Entity as Beltaro.MID6601.BO.MidParamDS.MidParam;
					// Entity is the incoming state and OriginalEntity the state before the change;
					// the pair is used for the update diff below.
					oldMidParam = changedEntry.OriginalEntity as Beltaro.MID6601.BO.MidParamDS.MidParam;

					// Once a match is found this test is skipped, so midParamCliente holds the
					// first client-type entry in the change set.
					if (!possuiParametroCliente) 
					{
						// TipoParametro is compared with each domain value converted to a byte. A
						// match on either one marks the change set as touching client parameters.
						if (newMidParam.TipoParametro == Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxTipoParametro.CLIENT.Value) || //Client
							newMidParam.TipoParametro == Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxTipoParametro.CLIENTE_CENTRAL.Value)) //Cliente Central
						{
							possuiParametroCliente = true;
							midParamCliente = newMidParam;
						}
					}

					// Maps the operation to the label written into both logs. An entry produces
					// log text only once a label has been set.
					if (changedEntry.Operation == DomainOperation.Insert)
					{
						operacao = "Inclusão";
					}
					else if (changedEntry.Operation == DomainOperation.Update)
					{
						operacao = "Alteração";
					}
					else if (changedEntry.Operation == DomainOperation.Delete)
					{
						operacao = "Exclusão";
					}

					if (!string.IsNullOrEmpty(operacao))
					{
						// Separates entries in the combined summary with a blank line. The first
						// entry gets no leading separator.
						if (descricao != "")
						{
							descricao += "\n\n";
						}
						// Example: an update of IdParam 12 yields "ID PARÂMETRO: 12 - Operação:
						// Alteração - Usuário: " followed by the user name, or by nothing if the
						// lookup failed.
						descricaoEntidade = "ID PARÂMETRO: " + newMidParam.IdParam
							+ " - Operação: " + operacao
							+ " - Usuário: " + usuario;

						descricao += descricaoEntidade;

						// Cleared for each entry so that a diff from an earlier update is not
						// appended to a later insert.
						modificacoesObjeto = string.Empty;
						if (operacao.Equals("Alteração")) //ALTERADO
						{
							// The field-by-field difference between the new and original state is
							// computed only for updates.
							modificacoesObjeto = Beltaro.MID6601.BO.Classes.Util.GetModificacoesObjeto(newMidParam, oldMidParam);
						}

						if (!string.IsNullOrEmpty(modificacoesObjeto))
						{
							// The same diff is added to this entry's history text and to the
							// combined summary.
							descricaoEntidade += "\n\nModificações:\n" + modificacoesObjeto;
							descricao += "\n\nModificações:\n" + modificacoesObjeto;
						}

						// Each entry gets its own history row, written through a rules instance
						// that is created and disposed per entry.
						using (var midLogHistoricoAlteracaoRules = new Beltaro.MID6601.BO.Classes.MidLogHistoricoAlteracaoRules())
						{
							midLogHistoricoAlteracaoRules.InsertMidLogHistoricoAlteracao(usuario, operacao, titulo, descricaoEntidade);
							descricaoEntidade = "";
						}
					}
				}
				 
				// After the loop, a single server-process log row sums up the whole change set,
				// with a new Guid key, local time and the parameter-change log type.
				if (descricao != "")
				{
					using (var midProcessoServidorLogDSDomainService = new Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLogDSDomainService())
					{
						// Written through its own domain service instance, separate from the
						// context passed in, and saved with SaveCustomChanges before that instance
						// is disposed.
						midProcessoServidorLogDSDomainService.InsertMidProcessoServidorLog(new Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLog()
						{
							IdProcessoServidorLog = Guid.NewGuid(),
							DataLog = DateTime.Now,
							Log = titulo,
							LogDetalhe = descricao,
							LxTipoProcessoServidorLog = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxTipoProcessoServidorLog.ALTERACAO_PARAMETROS.Value)
						});
						midProcessoServidorLogDSDomainService.SaveCustomChanges();
					}
				}

				// The refresh runs only if some entry was a client-type parameter, and it runs
				// once however many such entries there were.
				if (possuiParametroCliente)
				{
					using(var midPfjRules = new Beltaro.MID6601.BO.Classes.MidPfjRules())
					{ 
						// The client refresh runs once per change set, not once per row. It takes
						// its solution, economic group, state and tax ID from the last entry that
						// flagged the client type.
						midPfjRules.Atualiza_Todos_Clientes(midParamCliente.IdSolucao, midParamCliente.GrupoEconomico, midParamCliente.IdUf, midParamCliente.CnpjCpf);
					}
				}

				using (var midParamRules = new Beltaro.MID6601.BO.Classes.MidParamRules())
				{
					// Runs last for every non-empty change set, whether or not a client parameter
					// was involved.
					midParamRules.Reset();
				}
			}
		}
		#endregion Public Methods

		#region Context-based handlers

		/// <summary>
		/// Context-based handler for OnSavingContextChanges(). 
		/// </summary>
		/// <param name="context">The DomainService context which is performing the save.</param>
		/// <param name="entities">An array of entities to be saved.</param>
		public static void OnSavingContextChanges(MidParamDSDomainService context, ChangeSetEntry[] entities)
		{
			// Numbers inserted rows sequentially after the highest stored IdParam. Example: a
			// stored maximum of 40 and a change set with an insert, an update and another insert
			// gives the inserts 41 and 42 in change-set order and leaves the update's key alone;
			// an empty table starts at 1.
			int startKeyValue = 0;

			// Count guards Max, which throws on an empty sequence of int.
			if (context.GetMidParam().Count() > 0)
			{
				startKeyValue = context.GetMidParam().Max(f => f.IdParam);
			}
			startKeyValue++;

			foreach (ChangeSetEntry changedEntry in entities)
			{
				var entity = changedEntry.Entity as Beltaro.MID6601.BO.MidParamDS.MidParam;

				// Only inserts are touched; updates and deletes keep their existing keys.
				if (changedEntry.Operation == DomainOperation.Insert)
				{
					// Replaces any provisional key, such as the random one from OnAfterAdd, and
					// advances the counter for the next insert.
					entity.IdParam = startKeyValue;
					startKeyValue++;
				}
			}
		}

		#endregion Context-based handlers

		#region LookUpedEntity Handlers

		/// <summary>
		/// Invoked during after look up in GeoUnidadeFederacao property.
		/// </summary>
		/// <param name="lookUpElement">Object loaded from Gere.GeoUnidadeFederacao look up.</param>
		///<remarks>
		/// ObjectClass:IgnoreWhenCopying; ObjectClass:PublicationQuery[DescUf[GetLookUpGeoUnidadeFederacaoQuery]];ObjectClass:IsAssociableInstance;ObjectClass:IgnoreAuditProperties;
		///</remarks>
		public void OnLookUpedLookUpGeoUnidadeFederacao(object lookUpElement)
		{
			// Copies the chosen unit's description into DescUf. If the cast or the read throws,
			// the exception is ignored and DescUf keeps its previous value.
			try { this.DescUf = ((LookUpGeoUnidadeFederacao)lookUpElement).DescUf; } catch { }
		}

		/// <summary>
		/// Invoked previous look up look up GeoUnidadeFederacao property values.
		/// </summary>
		///<remarks>
		/// ObjectClass:IgnoreWhenCopying; ObjectClass:PublicationQuery[DescUf[GetLookUpGeoUnidadeFederacaoQuery]];ObjectClass:IsAssociableInstance;ObjectClass:IgnoreAuditProperties;
		///</remarks>
		public EntitySearch BeforeGetLookUpGeoUnidadeFederacaoQuery()
		{
			// Builds the filter as field, operator and value triples joined by condition entries:
			// SiglaUf must differ from each of the three listed codes, and IdPais must equal
			// idPaisPadrao. Because only OnSearching sets idPaisPadrao here, a row that skipped
			// the search asks for IdPais 0 unless the value was set elsewhere.
			return new EntitySearch()
			{
				Expressions =
					{
						
					new EntitySearchExpression("Field", "SiglaUf"),
					new EntitySearchExpression("Operator", "!="),
					new EntitySearchExpression("Value", "AN"),
					new EntitySearchExpression("Condition", "&&"),
					new EntitySearchExpression("Field", "SiglaUf"),
					new EntitySearchExpression("Operator", "!="),
					new EntitySearchExpression("Value", "EX"),
					new EntitySearchExpression("Condition", "&&"),
					new EntitySearchExpression("Field", "SiglaUf"),
					new EntitySearchExpression("Operator", "!="),
					new EntitySearchExpression("Value", "ND"),
					new EntitySearchExpression("Condition", "&&"),
					new EntitySearchExpression("Field", "IdPais"),
					new EntitySearchExpression("Operator", "=="),
					new EntitySearchExpression("Value", idPaisPadrao)
					}
			};
		}
		/// <summary>
		/// Invoked during after look up in MidSolucao property.
		/// </summary>
		/// <param name="lookUpElement">Object loaded from Mid.MidSolucao look up.</param>
		///<remarks>
		/// ObjectClass:IgnoreWhenCopying; ObjectClass:PublicationQuery[Solucao[LookUpMidSolucao]];ObjectClass:IsAssociableInstance;ObjectClass:IgnoreAuditProperties;
		///</remarks>
		public void OnLookUpedLookUpMidSolucao(object lookUpElement)
		{
			// Copies the chosen solution name into Solucao, ignoring any failure in the same way
			// the unit lookup does.
			try { this.Solucao = ((LookUpMidSolucao)lookUpElement).Solucao; } catch { }
		}

		/// <summary>
		/// Invoked during after look up in MidProduto property.
		/// </summary>
		/// <param name="lookUpElement">Object loaded from Mid.MidProduto look up.</param>
		///<remarks>
		/// ObjectClass:IgnoreWhenCopying; ObjectClass:PublicationQuery[DescrProduto[LookUpMidProduto]];ObjectClass:IsAssociableInstance;ObjectClass:IgnoreAuditProperties;
		///</remarks>
		public void OnLookUpedLookUpMidProduto(object lookUpElement)
		{
			// Copies the chosen product description into DescrProduto, ignoring any failure.
			try { this.DescrProduto = ((LookUpMidProduto)lookUpElement).DescrProduto; } catch { }
		}

		#endregion LookUpedEntity Handlers

		#region Client Extensions

		/// <summary>
		/// An implementation stub for OnAfterAdd(). The consumer can use this opportunity to add or modify property values before the entity is committed.
		/// This method is generated and is called when the Add method (generated for each Add operation in the domain service) is called.
		/// </summary>
		public void OnAfterAdd()
		{
			// Takes the first four bytes of a new Guid as an int and masks it with int.MaxValue to
			// clear the sign bit, so the provisional key falls between 0 and int.MaxValue.
			// Example: bytes read as -5 (0xFFFFFFFB) become 0x7FFFFFFB, which is 2147483643.
			// OnSavingContextChanges replaces this value with a sequential key on save.
			IdParam = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		#endregion Client Extensions

		#region Client Extensions

		/// <summary>
		/// This method is called when the Delete method (generated for each Delete operation in the domain service) is called.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#endregion Client Extensions

		#region Rules region
		[XmlIgnore, IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null in this class.
				return null;
			}
		}
		#endregion Rules region

		/// <summary>
		/// The per-property visual state holders are excluded from both serializers. They notify
		/// through RaisePropertyChanged, without the ValidateProperty call and data-member
		/// notifications that the stored properties use.
		/// </summary>
		private VisualStateRule _CnpjCpfStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return this._CnpjCpfStateRule;
			}
			set
			{
				if (this._CnpjCpfStateRule != value)
				{
					this._CnpjCpfStateRule = value;
					this.RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}
		private VisualStateRule _CodigoParametroStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule CodigoParametroStateRule
		{
			get
			{
				return this._CodigoParametroStateRule;
			}
			set
			{
				if (this._CodigoParametroStateRule != value)
				{
					this._CodigoParametroStateRule = value;
					this.RaisePropertyChanged("CodigoParametroStateRule");
				}
			}
		}

		// Method to fill the values returned by the property CodigoParametro
		public Dictionary<string, string> GetCodigoParametroValues()
		{
			// Supplies the CodigoParametro options from dmvLxParametros, the domain named in that
			// property's FunctionalPoint.
			return dmvLxParametros.GetValues();
		}
		private VisualStateRule _DataAlteracaoStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule DataAlteracaoStateRule
		{
			get
			{
				return this._DataAlteracaoStateRule;
			}
			set
			{
				if (this._DataAlteracaoStateRule != value)
				{
					this._DataAlteracaoStateRule = value;
					this.RaisePropertyChanged("DataAlteracaoStateRule");
				}
			}
		}
		private VisualStateRule _DescrProdutoStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule DescrProdutoStateRule
		{
			get
			{
				return this._DescrProdutoStateRule;
			}
			set
			{
				if (this._DescrProdutoStateRule != value)
				{
					this._DescrProdutoStateRule = value;
					this.RaisePropertyChanged("DescrProdutoStateRule");
				}
			}
		}
		private VisualStateRule _DescUfStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule DescUfStateRule
		{
			get
			{
				return this._DescUfStateRule;
			}
			set
			{
				if (this._DescUfStateRule != value)
				{
					this._DescUfStateRule = value;
					this.RaisePropertyChanged("DescUfStateRule");
				}
			}
		}
		private VisualStateRule _GrupoEconomicoStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule GrupoEconomicoStateRule
		{
			get
			{
				return this._GrupoEconomicoStateRule;
			}
			set
			{
				if (this._GrupoEconomicoStateRule != value)
				{
					this._GrupoEconomicoStateRule = value;
					this.RaisePropertyChanged("GrupoEconomicoStateRule");
				}
			}
		}
		private VisualStateRule _idPaisPadraoStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule idPaisPadraoStateRule
		{
			get
			{
				return this._idPaisPadraoStateRule;
			}
			set
			{
				if (this._idPaisPadraoStateRule != value)
				{
					this._idPaisPadraoStateRule = value;
					this.RaisePropertyChanged("idPaisPadraoStateRule");
				}
			}
		}
		private VisualStateRule _IdParamStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule IdParamStateRule
		{
			get
			{
				return this._IdParamStateRule;
			}
			set
			{
				if (this._IdParamStateRule != value)
				{
					this._IdParamStateRule = value;
					this.RaisePropertyChanged("IdParamStateRule");
				}
			}
		}
		private VisualStateRule _IdProdutoStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule IdProdutoStateRule
		{
			get
			{
				return this._IdProdutoStateRule;
			}
			set
			{
				if (this._IdProdutoStateRule != value)
				{
					this._IdProdutoStateRule = value;
					this.RaisePropertyChanged("IdProdutoStateRule");
				}
			}
		}
		private VisualStateRule _IdSolucaoStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule IdSolucaoStateRule
		{
			get
			{
				return this._IdSolucaoStateRule;
			}
			set
			{
				if (this._IdSolucaoStateRule != value)
				{
					this._IdSolucaoStateRule = value;
					this.RaisePropertyChanged("IdSolucaoStateRule");
				}
			}
		}
		private VisualStateRule _IdUfStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule IdUfStateRule
		{
			get
			{
				return this._IdUfStateRule;
			}
			set
			{
				if (this._IdUfStateRule != value)
				{
					this._IdUfStateRule = value;
					this.RaisePropertyChanged("IdUfStateRule");
				}
			}
		}
		private VisualStateRule _InativoStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if (this._InativoStateRule != value)
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		private VisualStateRule _IntegrarNosPdeStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule IntegrarNosPdeStateRule
		{
			get
			{
				return this._IntegrarNosPdeStateRule;
			}
			set
			{
				if (this._IntegrarNosPdeStateRule != value)
				{
					this._IntegrarNosPdeStateRule = value;
					this.RaisePropertyChanged("IntegrarNosPdeStateRule");
				}
			}
		}
		private VisualStateRule _PermiteAltExclStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule PermiteAltExclStateRule
		{
			get
			{
				return this._PermiteAltExclStateRule;
			}
			set
			{
				if (this._PermiteAltExclStateRule != value)
				{
					this._PermiteAltExclStateRule = value;
					this.RaisePropertyChanged("PermiteAltExclStateRule");
				}
			}
		}
		private VisualStateRule _SiglaUfStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule SiglaUfStateRule
		{
			get
			{
				return this._SiglaUfStateRule;
			}
			set
			{
				if (this._SiglaUfStateRule != value)
				{
					this._SiglaUfStateRule = value;
					this.RaisePropertyChanged("SiglaUfStateRule");
				}
			}
		}
		private VisualStateRule _SolucaoStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule SolucaoStateRule
		{
			get
			{
				return this._SolucaoStateRule;
			}
			set
			{
				if (this._SolucaoStateRule != value)
				{
					this._SolucaoStateRule = value;
					this.RaisePropertyChanged("SolucaoStateRule");
				}
			}
		}
		private VisualStateRule _TipoParametroStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule TipoParametroStateRule
		{
			get
			{
				return this._TipoParametroStateRule;
			}
			set
			{
				if (this._TipoParametroStateRule != value)
				{
					this._TipoParametroStateRule = value;
					this.RaisePropertyChanged("TipoParametroStateRule");
				}
			}
		}

		// Method to fill the values returned by the property TipoParametro
		public Dictionary<string, string> GetTipoParametroValues()
		{
			// Supplies the TipoParametro options from dmvLxTipoParametro.
			// OnTransactedContextChanges compares saved rows against two of this domain's values.
			return dmvLxTipoParametro.GetValues();
		}
		private VisualStateRule _TituloStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule TituloStateRule
		{
			get
			{
				return this._TituloStateRule;
			}
			set
			{
				if (this._TituloStateRule != value)
				{
					this._TituloStateRule = value;
					this.RaisePropertyChanged("TituloStateRule");
				}
			}
		}
		private VisualStateRule _ValorDefaultStateRule;
		[IgnoreDataMember, XmlIgnore]
		public VisualStateRule ValorDefaultStateRule
		{
			get
			{
				return this._ValorDefaultStateRule;
			}
			set
			{
				if (this._ValorDefaultStateRule != value)
				{
					this._ValorDefaultStateRule = value;
					this.RaisePropertyChanged("ValorDefaultStateRule");
				}
			}
		}
	}
	#endregion Entities
}
