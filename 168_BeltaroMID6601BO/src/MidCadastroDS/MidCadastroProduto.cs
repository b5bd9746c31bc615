/*
 * Holds one row of MID_CADASTRO_PRODUTO as an entity derived from Beltaro.Data.Entity. Each column
 * property keeps a private field. On a real change, its setter runs ValidateProperty, then
 * RaiseDataMemberChanging, stores the value and raises RaiseDataMemberChanged. Attributes on the
 * class and properties supply serialization names, display labels, lookup and filter paths, and
 * the association to the parent MidCadastro through IdCadastro. A new row gets its Guid key and
 * both usage dates from OnAfterAdd. TemporaryIdCadastroProduto copies that key into its own field
 * when read while that field is reported empty. The MidCadastro reference and the VisualStateRule
 * properties raise only RaisePropertyChanged and skip validation.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Data;
using System.Xml;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.MidCadastroDS
{
	#region Entidade: MidCadastroProduto
	/// <summary>
	/// Esta classe representa a tabela do Banco de Dados <code>MID_CADASTRO_PRODUTO</code>.
    /// </summary>
	[FunctionalPoint(ClassDescription = null, DisplayName = "MidCadastroProduto", SizeGridConfigurations = null, ReplicationKey = null, CompositionHierarchy = null, IsOlap = false, IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, LoadDetailsOnDemand = true, TemporaryKeyName = "IdCadastroProduto", ReadOnly = false, Entities = ":IdCadastroProduto", SubQueryInfo = @"Select 1 From  as #Alias#  where #Alias#.ID_CADASTRO == #ParentAlias#.ID_CADASTRO", EdmEntityName = "", EdmParentEntityName = "MID_CADASTRO", IsIQueryable = true)]
	[DataContract(IsReference = false, Name = "MidCadastroProduto")]
	[Serializable]
	public class MidCadastroProduto : Beltaro.Data.Entity
	{
		/// <summary>
		/// Parameterless construction always applies the defaults. Callers who want the dates left
		/// unset must use the bool overload with false.
		/// </summary>
		public MidCadastroProduto() : this(true) { }

		/// <summary>
		/// With setDefaults false, every field keeps its type default: null strings, 0 for numbers,
		/// false flags, DateTime.MinValue dates and a Guid.Empty key.
		/// </summary>
		public MidCadastroProduto(bool setDefaults)
		{
			// The defaults are assigned through the property setters, not the fields. So
			// ValidateProperty and the DataMember changing/changed notifications already run
			// inside the constructor.
			if (setDefaults)
			{
				// DateTime.Now is read separately for each date, so the two values can differ by a
				// few ticks. The FunctionalPoint DefaultValue "DateTime.Now" on both properties
				// describes the same default.
				this.DataFinalUtilizacao = DateTime.Now;
				this.DataInicioUtlizacao = DateTime.Now;
			}
		}

		#region Propriedades da Entidade: MidCadastroProduto

		/// <summary>
		/// Backing field for CodigoPfj, a string limited to 18 characters. Its FilterDataKey
		/// reaches CADASTRO through MCADASTRO. NomeFantasiaApelido names this property as its
		/// ConnectedField.
		/// </summary>
		private string _CodigoPfj;			
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>CODIGO_PFJ</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "18:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.LookUpTextBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.CODIGO_PFJ", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroStringLengthAttribute(18)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoPfj")]
		[Display(Name = "Terceiro", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public string CodigoPfj
		{
			get
			{
				return _CodigoPfj;
			}

			set
			{
				// String inequality compares contents, so assigning an equal string, even a
				// different instance, does nothing. Null replacing null also counts as no change.
				if (_CodigoPfj != value)
				{
					// Validation sees the incoming value before the field or any listener is
					// touched. The order validate, changing, store, changed is the same in every
					// column property setter of this class.
					ValidateProperty("CodigoPfj", value);
					// Changing is raised while the field still holds the old value, so handlers
					// can read the original.
					RaiseDataMemberChanging("CodigoPfj");
					_CodigoPfj = value;
					// Changed is raised only after the store, so handlers read the new value.
					RaiseDataMemberChanged("CodigoPfj");
				}
			}
		}

		/// <summary>
		/// Backing field for DataFinalUtilizacao (display name "Data Final Contrato"). It is
		/// non-nullable, so an instance built with setDefaults false holds DateTime.MinValue until
		/// assigned. DataFormatString "d" shows only the date part.
		/// </summary>
		private System.DateTime _DataFinalUtilizacao;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>DATA_FINAL_UTILIZACAO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "10:0", IsEditable = false, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = "DateTime.Now", DataFormatString = "d", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.DateTimeTextBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.DATA_FINAL_UTILIZACAO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataFinalUtilizacao")]
		[Display(Name = "Data Final Contrato", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public System.DateTime DataFinalUtilizacao
		{
			get
			{
				return _DataFinalUtilizacao;
			}

			set
			{
				// DateTime inequality compares ticks only. Two values with equal ticks but a
				// different Kind count as equal and raise nothing.
				if (_DataFinalUtilizacao != value)
				{
					ValidateProperty("DataFinalUtilizacao", value);
					RaiseDataMemberChanging("DataFinalUtilizacao");
					_DataFinalUtilizacao = value;
					RaiseDataMemberChanged("DataFinalUtilizacao");
				}
			}
		}

		/// <summary>
		/// Backing field for DataInicioUtlizacao; the property and the column use the same
		/// spelling. The name also appears as string literals in the setter, the DataMember name
		/// and the matching StateRule property, so a rename must change all of them together.
		/// </summary>
		private System.DateTime _DataInicioUtlizacao;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>DATA_INICIO_UTLIZACAO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "10:0", IsEditable = false, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = "DateTime.Now", DataFormatString = "d", OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.DateTimeTextBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.DATA_INICIO_UTLIZACAO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataInicioUtlizacao")]
		[Display(Name = "Data Inicio Contrato", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public System.DateTime DataInicioUtlizacao
		{
			get
			{
				return _DataInicioUtlizacao;
			}

			set
			{
				// Uses the same tick-based comparison as DataFinalUtilizacao.
				if (_DataInicioUtlizacao != value)
				{
					ValidateProperty("DataInicioUtlizacao", value);
					RaiseDataMemberChanging("DataInicioUtlizacao");
					_DataInicioUtlizacao = value;
					RaiseDataMemberChanged("DataInicioUtlizacao");
				}
			}
		}

		/// <summary>
		/// Backing field for DescrProduto, up to 90 characters, filtered through
		/// MPRODUTO.DESCR_PRODUTO. Its FunctionalPoint lists IdProduto as ConnectedField, but this
		/// setter changes only this field and never touches IdProduto.
		/// </summary>
		private string _DescrProduto;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>DESCR_PRODUTO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "90:0", IsEditable = false, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.LookUpTextBox, RelatedField = null, ConnectedField = "IdProduto", Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.MPRODUTO.DESCR_PRODUTO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroStringLengthAttribute(90)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescrProduto")]
		[Display(Name = "Descrição Produto", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public string DescrProduto
		{
			get
			{
				return _DescrProduto;
			}

			set
			{
				if (_DescrProduto != value)
				{
					ValidateProperty("DescrProduto", value);
					RaiseDataMemberChanging("DescrProduto");
					_DescrProduto = value;
					RaiseDataMemberChanged("DescrProduto");
				}
			}
		}

		/// <summary>
		/// Backing field for IdCadastro, an int that reads 0 until assigned. Both ends of the
		/// FK_MidCadastro_MidCadastroProduto association use this column. The class-level
		/// SubQueryInfo also joins on ID_CADASTRO to reach the parent.
		/// </summary>
		private int _IdCadastro;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>ID_CADASTRO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "12:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.LookUpTextBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.MCADASTRO.ID_CADASTRO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCadastro")]
		[Display(Name = "Id Cadastro", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public int IdCadastro
		{
			get
			{
				return _IdCadastro;
			}

			set
			{
				if (_IdCadastro != value)
				{
					// Assigning IdCadastro neither replaces nor clears the MidCadastro reference.
					// After a change, the id and the loaded parent can point to different rows
					// until one of them is set again.
					ValidateProperty("IdCadastro", value);
					RaiseDataMemberChanging("IdCadastro");
					_IdCadastro = value;
					RaiseDataMemberChanged("IdCadastro");
				}
			}
		}

		/// <summary>
		/// Backing field for the [Key] property, Guid.Empty until OnAfterAdd or a caller assigns
		/// it. TemporaryIdCadastroProduto reads this field directly rather than through the
		/// property.
		/// </summary>
		private System.Guid _IdCadastroProduto;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>ID_CADASTRO_PRODUTO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "12:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = true, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.NumericTextBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.ID_CADASTRO_PRODUTO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[Key()]
		[Display(Name = "Id Cadastro Produto", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdCadastroProduto")]
		[Editable(true)]
		[RoundtripOriginal]
		public System.Guid IdCadastroProduto
		{
			get
			{
				return _IdCadastroProduto;
			}

			set
			{
				// Guid inequality compares the full 16-byte value, so reassigning the same key
				// raises nothing and runs no validation.
				if (_IdCadastroProduto != value)
				{
					ValidateProperty("IdCadastroProduto", value);
					RaiseDataMemberChanging("IdCadastroProduto");
					_IdCadastroProduto = value;
					RaiseDataMemberChanged("IdCadastroProduto");
				}
			}
		}

		/// <summary>
		/// Backing field for IdGpeconFk, 0 until assigned. Its FilterDataKey reaches ID_GPECON_FK
		/// through MCADASTRO rather than through this table's own columns.
		/// </summary>
		private int _IdGpeconFk;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>ID_GPECON_FK</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "12:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.LookUpTextBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.MCADASTRO.ID_GPECON_FK", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdGpeconFk")]
		[Display(Name = "Grupo Econômico", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public int IdGpeconFk
		{
			get
			{
				return _IdGpeconFk;
			}

			set
			{
				if (_IdGpeconFk != value)
				{
					ValidateProperty("IdGpeconFk", value);
					RaiseDataMemberChanging("IdGpeconFk");
					_IdGpeconFk = value;
					RaiseDataMemberChanged("IdGpeconFk");
				}
			}
		}

		/// <summary>
		/// Backing field for IdProduto, 0 until assigned. Its filter path runs through MPRODUTO,
		/// the same relation that DescrProduto and ProdutoInativo use.
		/// </summary>
		private int _IdProduto;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>ID_PRODUTO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "12:0", IsEditable = false, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.LookUpTextBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.MPRODUTO.ID_PRODUTO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdProduto")]
		[Display(Name = "Produto", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public int IdProduto
		{
			get
			{
				return _IdProduto;
			}

			set
			{
				if (_IdProduto != value)
				{
					ValidateProperty("IdProduto", value);
					RaiseDataMemberChanging("IdProduto");
					_IdProduto = value;
					RaiseDataMemberChanged("IdProduto");
				}
			}
		}

		/// <summary>
		/// Backing field for Inativo, filtered on MID_CADASTRO_PRODUTO.INATIVO itself.
		/// ProdutoInativo has the same display name but filters on MPRODUTO.INATIVO, so the two
		/// flags come from different sources.
		/// </summary>
		private bool _Inativo;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>INATIVO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "0:0", IsEditable = false, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.CheckBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.INATIVO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Inativo")]
		[Display(Name = "Inativo", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}

			set
			{
				// Notifications fire only when the flag actually flips. Setting true on a field
				// that is already true is ignored without validation.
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
		/// Backing field for IndicaAutorizaSincrono. It stays false until assigned, since neither
		/// the constructor nor OnAfterAdd sets it.
		/// </summary>
		private bool _IndicaAutorizaSincrono;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>INDICA_AUTORIZA_SINCRONO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "0:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.CheckBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.INDICA_AUTORIZA_SINCRONO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IndicaAutorizaSincrono")]
		[Display(Name = "Indica Autoriza Sincrono", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public bool IndicaAutorizaSincrono
		{
			get
			{
				return _IndicaAutorizaSincrono;
			}

			set
			{
				if (_IndicaAutorizaSincrono != value)
				{
					ValidateProperty("IndicaAutorizaSincrono", value);
					RaiseDataMemberChanging("IndicaAutorizaSincrono");
					_IndicaAutorizaSincrono = value;
					RaiseDataMemberChanged("IndicaAutorizaSincrono");
				}
			}
		}

		/// <summary>
		/// Backing field for IndicaContingenciaAuto. Like the other flags, it starts false and is
		/// left alone by the constructor and OnAfterAdd.
		/// </summary>
		private bool _IndicaContingenciaAuto;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>INDICA_CONTINGENCIA_AUTO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "0:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.CheckBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.INDICA_CONTINGENCIA_AUTO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IndicaContingenciaAuto")]
		[Display(Name = "Contingência Automatica", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public bool IndicaContingenciaAuto
		{
			get
			{
				return _IndicaContingenciaAuto;
			}

			set
			{
				if (_IndicaContingenciaAuto != value)
				{
					ValidateProperty("IndicaContingenciaAuto", value);
					RaiseDataMemberChanging("IndicaContingenciaAuto");
					_IndicaContingenciaAuto = value;
					RaiseDataMemberChanged("IndicaContingenciaAuto");
				}
			}
		}

		/// <summary>
		/// Backing field for LxAmbiente, a byte (0 to 255). Its allowed values come from the domain
		/// dmvLxAmbiente named in its FunctionalPoint and exposed by GetLxAmbienteValues. It and
		/// LxSituacaoServico are the only properties whose BeltaroRequired sets ForceAlways = true.
		/// </summary>
		private byte _LxAmbiente;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>LX_AMBIENTE</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "3:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = "dmvLxAmbiente", KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.ComboBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.LX_AMBIENTE", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = true, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxAmbiente")]
		[Display(Name = "Ambiente", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public byte LxAmbiente
		{
			get
			{
				return _LxAmbiente;
			}

			set
			{
				// A fresh instance holds 0 here. Assigning 0 again takes the equal-value branch,
				// so that assignment never reaches ValidateProperty unless another value was set
				// first.
				if (_LxAmbiente != value)
				{
					ValidateProperty("LxAmbiente", value);
					RaiseDataMemberChanging("LxAmbiente");
					_LxAmbiente = value;
					RaiseDataMemberChanged("LxAmbiente");
				}
			}
		}

		/// <summary>
		/// Backing field for LxSituacaoServico, an int whose values come from domain
		/// dmvLxSituacaoServico (see GetLxSituacaoServicoValues). It is required with ForceAlways =
		/// true.
		/// </summary>
		private int _LxSituacaoServico;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>LX_SITUACAO_SERVICO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "12:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = "dmvLxSituacaoServico", KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.ComboBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.LX_SITUACAO_SERVICO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = true, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxSituacaoServico")]
		[Display(Name = "Situação Serviço", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public int LxSituacaoServico
		{
			get
			{
				return _LxSituacaoServico;
			}

			set
			{
				// Same equal-value skip as LxAmbiente: a default 0 assigned again raises no
				// validation or notification.
				if (_LxSituacaoServico != value)
				{
					ValidateProperty("LxSituacaoServico", value);
					RaiseDataMemberChanging("LxSituacaoServico");
					_LxSituacaoServico = value;
					RaiseDataMemberChanged("LxSituacaoServico");
				}
			}
		}

		/// <summary>
		/// Backing field for NomeFantasiaApelido, up to 40 characters. It is filtered through
		/// MCADASTRO.CADASTRO, the same path CodigoPfj uses, and names CodigoPfj as its
		/// ConnectedField.
		/// </summary>
		private string _NomeFantasiaApelido;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>NOME_FANTASIA_APELIDO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "40:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.LookUpTextBox, RelatedField = null, ConnectedField = "CodigoPfj", Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroStringLengthAttribute(40)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NomeFantasiaApelido")]
		[Display(Name = "Nome Fantasia", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public string NomeFantasiaApelido
		{
			get
			{
				return _NomeFantasiaApelido;
			}

			set
			{
				// Changing the name here never updates CodigoPfj, and changing CodigoPfj never
				// updates the name.
				if (_NomeFantasiaApelido != value)
				{
					ValidateProperty("NomeFantasiaApelido", value);
					RaiseDataMemberChanging("NomeFantasiaApelido");
					_NomeFantasiaApelido = value;
					RaiseDataMemberChanged("NomeFantasiaApelido");
				}
			}
		}

		private bool _ProdutoInativo;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>INATIVO</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "0:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.CheckBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.MPRODUTO.INATIVO", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "ProdutoInativo")]
		[Display(Name = "Inativo", AutoGenerateField = false, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public bool ProdutoInativo
		{
			get
			{
				return _ProdutoInativo;
			}

			set
			{
				if (_ProdutoInativo != value)
				{
					ValidateProperty("ProdutoInativo", value);
					RaiseDataMemberChanging("ProdutoInativo");
					_ProdutoInativo = value;
					RaiseDataMemberChanged("ProdutoInativo");
				}
			}
		}

		/// <summary>
		/// Backing field for TempoGuarda, a plain int edited in a NumericTextBox. It is 0 until
		/// assigned, and only ValidateProperty checks the values it accepts.
		/// </summary>
		private int _TempoGuarda;
		/// <summary>
		/// Propriedade que representa a coluna do Banco de Dados <code>TEMPO_GUARDA</code>.
        /// </summary>
		[FunctionalPoint(DefaultMask = null, MaskType = null, Precision = "12:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = OrderByOrientation.Ascending, OrderBySequence = -1, AggregationFunction = AggregationFunctionType.None, ObjectClass = ObjectClass.NumericTextBox, RelatedField = null, ConnectedField = null, Mask = null, ExcludedAsFilter = false, FilterDataKey = "MID_CADASTRO_PRODUTO.TEMPO_GUARDA", ExcludedAsFilterForGridSearch = null, UseAsFilterInRelations = null)]
		[XmlAttribute]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TempoGuarda")]
		[Display(Name = "Tempo Guarda", AutoGenerateField = true, Order = -1, Description = "", GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		public int TempoGuarda
		{
			get
			{
				return _TempoGuarda;
			}

			set
			{
				if (_TempoGuarda != value)
				{
					ValidateProperty("TempoGuarda", value);
					RaiseDataMemberChanging("TempoGuarda");
					_TempoGuarda = value;
					RaiseDataMemberChanged("TempoGuarda");
				}
			}
		}

		/// <summary>
		/// Backing field for the temporary key, which has no column of its own. It is serialized
		/// under the data-contract name EntityKeyLocalRelation rather than its property name.
		/// </summary>
		private System.Guid _TemporaryIdCadastroProduto;
		/// <summary>
		/// Propriedade temporária para auxiliar na manutenção de Listas On-Demand. <br />
		/// Esta propriedade não é mapeada em uma coluna da tabela <code>MID_CADASTRO_PRODUTO</code>.
		/// </summary>
		[XmlAttribute]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
		[Display(Name = "Id Cadastro Produto (Tmp)",AutoGenerateField = false, Order = -1, Description = "Temporary Key", GroupName = "", ResourceType = null)]
		[Editable(true)]
		public System.Guid TemporaryIdCadastroProduto
		{
			get
			{
				// Reading can change state: whenever the IsNullOrEmpty extension reports the field
				// empty, the getter fills it from _IdCadastroProduto. Example: after OnAfterAdd
				// sets key G, the first read stores and returns G. If IdCadastroProduto later
				// becomes H, reads keep returning G.
				if (_TemporaryIdCadastroProduto.IsNullOrEmpty())
				{
					// Copies the raw key field, bypassing the IdCadastroProduto getter and raising
					// no notification. The empty check repeats on every read for as long as the
					// field stays empty.
					_TemporaryIdCadastroProduto = this._IdCadastroProduto;
				}
				return _TemporaryIdCadastroProduto;
			}

			set
			{
				// Unlike the column properties, setting this runs no validation and raises no
				// notification. Once a value is stored that IsNullOrEmpty does not treat as empty,
				// the getter stops copying the key.
				if (_TemporaryIdCadastroProduto != value)
				{
					_TemporaryIdCadastroProduto = value;
				}
			}
		}


		#endregion

		#region Propriedades de Relacionamentos do Banco de Dados

		/// <summary>
		/// Holds the parent MID_CADASTRO row for the association. IncludeAttribute lets a domain
		/// service send it along with this entity. XmlIgnore keeps it out of XML output, while
		/// DataMember keeps it in data-contract output.
		/// </summary>
		private Beltaro.MID6601.BO.MidCadastroDS.MidCadastro _MidCadastro;
		/// <summary>
		/// Propriedade que representa/auxilia o carregamento da chave estrangeira <strong>FK_MidCadastro_MidCadastroProduto</strong> e que liga as 
		/// tabelas <strong>MID_CADASTRO_PRODUTO </strong> à <strong>MID_CADASTRO</strong> <br />
		/// Esta propriedade não é mapeada em uma coluna da tabela <code>MID_CADASTRO_PRODUTO</code>.
		/// </summary>
		[XmlAttribute]        
        [XmlIgnore]        
        [SoapIgnore]        
		[IncludeAttribute()]
        [AssociationAttribute("FK_MidCadastro_MidCadastroProduto", "IdCadastro", "IdCadastro", IsForeignKey=true)]
		[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "MidCadastro")]
		[Display(AutoGenerateField = false)]
		public Beltaro.MID6601.BO.MidCadastroDS.MidCadastro MidCadastro
		{
			get
			{
				return _MidCadastro;
			}
			set
			{
				// Only a change of reference is treated as a change. Assigning the same
				// MidCadastro instance again raises nothing.
				if (!ReferenceEquals(_MidCadastro, value))
				{
					_MidCadastro = value;
					// Raises RaisePropertyChanged instead of the DataMember changing/changed pair
					// and runs no ValidateProperty. IdCadastro is left as it was, even if the new
					// parent carries a different id.
					RaisePropertyChanged("MidCadastro");
				}
			}
		}

		#endregion

		#region Métodos Espcíficos da Entidade

		/// <summary>Método que deve ser executado após inserir um novo registro.</summary>
		public void OnAfterAdd()
		{
		    // Both dates are reset to now here even though the default constructor already set
		    // them. After this call they reflect when OnAfterAdd ran rather than when the object
		    // was created.
		    this.DataFinalUtilizacao = DateTime.Now;
			this.DataInicioUtlizacao = DateTime.Now;
			// A new Guid replaces any existing key, so calling OnAfterAdd twice gives the row two
			// different keys in turn. A TemporaryIdCadastroProduto already captured from an
			// earlier key keeps that earlier value.
			this.IdCadastroProduto = System.Guid.NewGuid();
		}

		/// <summary>Método que deve ser executado antes de excluir um registro.</summary>
		public void OnBeforeDelete()
		{
        }

		/// <summary>
		/// Always returns null, so callers get no business context from this entity. XmlIgnore and
		/// IgnoreDataMember keep it out of both serializers.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl 
		{
			get 
			{
				return null;
			}
		}

		#endregion
		#region Propriedades de Estado Visual

		/// <summary>
		/// Each VisualStateRule field below pairs by name with one column property. All of them are
		/// excluded from XML and data-contract serialization, so a rule set on one instance does
		/// not travel with the serialized entity.
		/// </summary>
		private VisualStateRule _CodigoPfjStateRule;
		/// <summary>Visual rule for the Codigo Pfj property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoPfjStateRule
		{
			get
			{
				return _CodigoPfjStateRule;
			}
			set
			{
				// Inequality uses VisualStateRule's != operator, which is a reference comparison
				// unless that type overloads it. On a change only RaisePropertyChanged fires, with
				// no validation.
				if (_CodigoPfjStateRule != value)
				{
					_CodigoPfjStateRule = value;
					RaisePropertyChanged("CodigoPfjStateRule");
				}
			}
		}

		private VisualStateRule _DataFinalUtilizacaoStateRule;
		/// <summary>Visual rule for the Data Final Utilizacao property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataFinalUtilizacaoStateRule
		{
			get
			{
				return _DataFinalUtilizacaoStateRule;
			}
			set
			{
				if (_DataFinalUtilizacaoStateRule != value)
				{
					_DataFinalUtilizacaoStateRule = value;
					RaisePropertyChanged("DataFinalUtilizacaoStateRule");
				}
			}
		}

		/// <summary>
		/// Named after DataInicioUtlizacao, spelling included, so the name-based pairing with that
		/// column property holds.
		/// </summary>
		private VisualStateRule _DataInicioUtlizacaoStateRule;
		/// <summary>Visual rule for the Data Inicio Utlizacao property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataInicioUtlizacaoStateRule
		{
			get
			{
				return _DataInicioUtlizacaoStateRule;
			}
			set
			{
				if (_DataInicioUtlizacaoStateRule != value)
				{
					_DataInicioUtlizacaoStateRule = value;
					RaisePropertyChanged("DataInicioUtlizacaoStateRule");
				}
			}
		}

		private VisualStateRule _DescrProdutoStateRule;
		/// <summary>Visual rule for the Descr Produto property.</summary>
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

		private VisualStateRule _IdCadastroStateRule;
		/// <summary>Visual rule for the Id Cadastro property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdCadastroStateRule
		{
			get
			{
				return _IdCadastroStateRule;
			}
			set
			{
				if (_IdCadastroStateRule != value)
				{
					_IdCadastroStateRule = value;
					RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}

		/// <summary>
		/// Paired with the Guid key property. Setting a rule here has no effect on the key value or
		/// on TemporaryIdCadastroProduto.
		/// </summary>
		private VisualStateRule _IdCadastroProdutoStateRule;
		/// <summary>Visual rule for the Id Cadastro Produto property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdCadastroProdutoStateRule
		{
			get
			{
				return _IdCadastroProdutoStateRule;
			}
			set
			{
				if (_IdCadastroProdutoStateRule != value)
				{
					_IdCadastroProdutoStateRule = value;
					RaisePropertyChanged("IdCadastroProdutoStateRule");
				}
			}
		}

		private VisualStateRule _IdGpeconFkStateRule;
		/// <summary>Visual rule for the Id Gpecon Fk property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IdGpeconFkStateRule
		{
			get
			{
				return _IdGpeconFkStateRule;
			}
			set
			{
				if (_IdGpeconFkStateRule != value)
				{
					_IdGpeconFkStateRule = value;
					RaisePropertyChanged("IdGpeconFkStateRule");
				}
			}
		}

		private VisualStateRule _IdProdutoStateRule;
		/// <summary>Visual rule for the Id Produto property.</summary>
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

		private VisualStateRule _InativoStateRule;
		/// <summary>Visual rule for the Inativo property.</summary>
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

		private VisualStateRule _IndicaAutorizaSincronoStateRule;
		/// <summary>Visual rule for the Indica Autoriza Sincrono property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IndicaAutorizaSincronoStateRule
		{
			get
			{
				return _IndicaAutorizaSincronoStateRule;
			}
			set
			{
				if (_IndicaAutorizaSincronoStateRule != value)
				{
					_IndicaAutorizaSincronoStateRule = value;
					RaisePropertyChanged("IndicaAutorizaSincronoStateRule");
				}
			}
		}

		private VisualStateRule _IndicaContingenciaAutoStateRule;
		/// <summary>Visual rule for the Indica Contingencia Auto property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule IndicaContingenciaAutoStateRule
		{
			get
			{
				return _IndicaContingenciaAutoStateRule;
			}
			set
			{
				if (_IndicaContingenciaAutoStateRule != value)
				{
					_IndicaContingenciaAutoStateRule = value;
					RaisePropertyChanged("IndicaContingenciaAutoStateRule");
				}
			}
		}

		private VisualStateRule _LxAmbienteStateRule;
		/// <summary>Visual rule for the Lx Ambiente property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule LxAmbienteStateRule
		{
			get
			{
				return _LxAmbienteStateRule;
			}
			set
			{
				if (_LxAmbienteStateRule != value)
				{
					_LxAmbienteStateRule = value;
					RaisePropertyChanged("LxAmbienteStateRule");
				}
			}
		}

    	/// <summary>
    	/// Returns the string-to-string map from domain dmvLxAmbiente, the same domain named in
    	/// LxAmbiente's FunctionalPoint for its combo box. The keys are strings, whereas LxAmbiente
    	/// holds a byte.
    	/// </summary>
    	public System.Collections.Generic.Dictionary<string, string> GetLxAmbienteValues()
    	{
    		return dmvLxAmbiente.GetValues();
    	}
		private VisualStateRule _LxSituacaoServicoStateRule;
		/// <summary>Visual rule for the Lx Situacao Servico property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule LxSituacaoServicoStateRule
		{
			get
			{
				return _LxSituacaoServicoStateRule;
			}
			set
			{
				if (_LxSituacaoServicoStateRule != value)
				{
					_LxSituacaoServicoStateRule = value;
					RaisePropertyChanged("LxSituacaoServicoStateRule");
				}
			}
		}

    	public System.Collections.Generic.Dictionary<string, string> GetLxSituacaoServicoValues()
    	{
    		// Reads domain dmvLxSituacaoServico, the one named in LxSituacaoServico's
    		// FunctionalPoint, and returns its map unchanged.
    		return dmvLxSituacaoServico.GetValues();
    	}
		private VisualStateRule _NomeFantasiaApelidoStateRule;
		/// <summary>Visual rule for the Nome Fantasia Apelido property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule NomeFantasiaApelidoStateRule
		{
			get
			{
				return _NomeFantasiaApelidoStateRule;
			}
			set
			{
				if (_NomeFantasiaApelidoStateRule != value)
				{
					_NomeFantasiaApelidoStateRule = value;
					RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}

		private VisualStateRule _ProdutoInativoStateRule;
		/// <summary>Visual rule for the Produto Inativo property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ProdutoInativoStateRule
		{
			get
			{
				return _ProdutoInativoStateRule;
			}
			set
			{
				if (_ProdutoInativoStateRule != value)
				{
					_ProdutoInativoStateRule = value;
					RaisePropertyChanged("ProdutoInativoStateRule");
				}
			}
		}

		private VisualStateRule _TempoGuardaStateRule;
		/// <summary>Visual rule for the Tempo Guarda property.</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TempoGuardaStateRule
		{
			get
			{
				return _TempoGuardaStateRule;
			}
			set
			{
				if (_TempoGuardaStateRule != value)
				{
					_TempoGuardaStateRule = value;
					// The string passed to RaisePropertyChanged must match the property name
					// exactly. If the property is renamed without updating the literal, listeners
					// are notified under the old name.
					RaisePropertyChanged("TempoGuardaStateRule");
				}
			}
		}
		#endregion
	}
	#endregion
}
