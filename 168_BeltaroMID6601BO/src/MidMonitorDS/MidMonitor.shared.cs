/*
 * Defines two data entities, Produto and UltimaConexaoEmissor, each tied to a MidMonitor through
 * its ID column, with attributes that drive data-contract and XML serialization, validation and
 * display. Every scalar setter follows one order: skip if the value is unchanged, call
 * ValidateProperty, raise the changing notice, assign the field, then raise the changed notice.
 * The MidMonitor link and the VisualStateRule properties skip validation and notify through
 * RaisePropertyChanged instead. UltimaConexaoEmissor also keeps kpiTempoUltimaConexaoKpiInfo as
 * text derived from kpiTempoUltimaConexao. Its OnPropertyChanged override recomputes that text
 * through one KpiInfo object that all instances share; the object maps the number to a range, and
 * the text is that range's description.
 */
using System;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    /// <summary>
    /// Produto holds ID_PRODUTO as its key, a Descricao text, and ID, the column that the
    /// association matches against MidMonitor.ID. The DataContract Name fixes the serialized name
    /// to "Produto" whatever the CLR namespace. IsReference=false makes the serializer write
    /// instances by value, so an object reached twice is written twice rather than as a shared
    /// reference.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false,Name="Produto")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Produto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class Produto  : Beltaro.Data.Entity
	{
		#region Private property
		/// <summary>
		/// Backing fields for the three columns. Change them only through the public setters, so
		/// that validation and both notifications keep firing.
		/// </summary>
		private int _ID_PRODUTO;
		private string _Descricao;
		private int _ID;
		#endregion
		
		#region Private association
		/// <summary>
		/// The linked MidMonitor. Its setter never touches _ID, so this reference and the ID value
		/// can disagree unless the caller sets both.
		/// </summary>
		private BO.MidMonitorDS.MidMonitor _MidMonitor;
		#endregion

		#region Internal Property

		#region StateRule
		/// <summary>
		/// One visual state rule per scalar property. Their properties are marked IgnoreDataMember
		/// and XmlIgnore, so these values never leave the instance through either serializer.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _ID_PRODUTOStateRule;
		private Beltaro.Tools.VisualStateRule _DescricaoStateRule;
		private Beltaro.Tools.VisualStateRule _IDStateRule;
		#endregion

		#endregion

		#region Public Property
		/// <summary>
		/// NomeColuna[ID_PRODUTO];		DataType[Int32];		Tamanho[10];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ID_PRODUTO", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="ID_PRODUTO", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
		[System.Xml.Serialization.XmlAttribute()]
		public int ID_PRODUTO
		{
			// ID_PRODUTO carries KeyAttribute, so it is this entity's key, not ID. IsRequired=true
			// on the data member means DataContractSerializer rejects input that omits it, and
			// XmlAttribute makes XmlSerializer write it as an XML attribute.
			get { return _ID_PRODUTO; }
			set
			{
				// Assigning the current value is a no-op: no validation and no notices. Otherwise
				// ValidateProperty receives the new value before the field changes, so if it
				// throws, the old value stays and neither notice fires. The changing notice goes
				// out while the field still holds the old value, and the changed notice goes out
				// after the assignment.
				if (_ID_PRODUTO != value)
				{
					ValidateProperty("ID_PRODUTO", value);
					RaiseDataMemberChanging("ID_PRODUTO");
					_ID_PRODUTO = value;
					RaiseDataMemberChanged("ID_PRODUTO");
				}
			}
		}


		/// <summary>
		/// NomeColuna[Descricao];		DataType[String];		Tamanho[044];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Descricao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descricao", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
		public string Descricao
		{
			get { return _Descricao; }
			set
			{
				// String != compares contents, so an equal string from another source raises
				// nothing. Going from null to "" counts as a change and runs validation and both
				// notices.
				if (_Descricao != value)
				{
					ValidateProperty("Descricao", value);
					RaiseDataMemberChanging("Descricao");
					_Descricao = value;
					RaiseDataMemberChanged("Descricao");
				}
			}
		}


		/// <summary>
		/// NomeColuna[ID];		DataType[Int32];		Tamanho[10];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ID", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="ID", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int ID
		{
			get { return _ID; }
			set
			{
				// Here ID is not the key. FK_MidMonitor_Produto matches it against MidMonitor.ID,
				// and changing it leaves the MidMonitor reference as it was.
				if (_ID != value)
				{
					ValidateProperty("ID", value);
					RaiseDataMemberChanging("ID");
					_ID = value;
					RaiseDataMemberChanged("ID");
				}
			}
		}

        #endregion

        #region Public Association
		/// <summary>		
	    /// Tabela [Produto] pertence a [MidMonitor]		
		/// Chave: [Produto].[ID] --> [MidMonitor].[ID]		
	    /// </summary>
		[System.Xml.Serialization.SoapIgnore()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="MidMonitor", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_Produto", "ID", "ID", IsForeignKey=true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.Xml.Serialization.XmlIgnore()]
		public Beltaro.MID6601.BO.MidMonitorDS.MidMonitor MidMonitor
		{
			get 
			{ 
				return _MidMonitor; 
			}
			set 
			{
				// ReferenceEquals skips only the very same instance. A different MidMonitor object
				// with equal data still replaces the field and raises the notice, while setting
				// null when the field is already null raises nothing.
				if (!object.ReferenceEquals(_MidMonitor, value))
				{
					_MidMonitor = value;
					RaisePropertyChanged("MidMonitor");
				}
			}
		}
		#endregion
		
		#region Extensibility Method Definition
		/// <summary>
		/// This method is invoked after the add method is complete.
		/// </summary>
		public void OnAfterAdd()
		{
			// Default Implementation - Do Nothing
		}
		
		/// <summary>
		/// This method is invoked before the delete method is invoked.
		/// </summary>
		public void OnBeforeDelete()
		{
			// Default Implementation - Do Nothing
		}
		
		#endregion

        #region Business Context
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get 
			{
				// Always null for this entity, so any caller reading BusinessControl has to handle
				// the null case.
				return null;
                
			}
		}
        #endregion

        #region StateRule
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule ID_PRODUTOStateRule
		{
			get
			{
				return _ID_PRODUTOStateRule;
			}
			set
			{
                // State rule setters compare with != and notify through RaisePropertyChanged. They
                // bypass ValidateProperty and the data-member notices, so changing a rule never
                // counts as a data change of the entity.
                if (_ID_PRODUTOStateRule != value)
                {
                    _ID_PRODUTOStateRule = value;
                    this.RaisePropertyChanged("ID_PRODUTOStateRule");
                }
			}
		}
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DescricaoStateRule
		{
			get
			{
				return _DescricaoStateRule;
			}
			set
			{
                if (_DescricaoStateRule != value)
                {
                    _DescricaoStateRule = value;
                    this.RaisePropertyChanged("DescricaoStateRule");
                }
			}
		}
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule IDStateRule
		{
			get
			{
				return _IDStateRule;
			}
			set
			{
                if (_IDStateRule != value)
                {
                    _IDStateRule = value;
                    this.RaisePropertyChanged("IDStateRule");
                }
			}
		}

        #endregion
    }

    /// <summary>
    /// UltimaConexaoEmissor uses ID as its key and also as the column matched to MidMonitor.ID.
    /// Besides plain columns it keeps a numeric KPI and a derived text. KpiName and
    /// KpiRelatedAttribute in the FunctionalPoint strings tie kpiTempoUltimaConexaoKpiInfo to
    /// kpiTempoUltimaConexao.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false,Name="UltimaConexaoEmissor")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class UltimaConexaoEmissor : Beltaro.Data.Entity
	{
		#region Private property
		private int _ID_CADASTRO_EMISSOR;
		private string _NomeFantasia;
		/// <summary>
		/// Nullable, so a missing last-connection date is stored as null rather than as a default
		/// DateTime.
		/// </summary>
		private System.Nullable<System.DateTime> _DataUltimaConexao;
		private int _ID;
		/// <summary>
		/// _kpiTempoUltimaConexao is the numeric input, and _kpiTempoUltimaConexaoKpiInfo holds the
		/// description recomputed from it whenever OnPropertyChanged receives that property's name.
		/// </summary>
		private int _kpiTempoUltimaConexao;
		private string _HostName;
		private string _EnderecoIP;
		private string _kpiTempoUltimaConexaoKpiInfo;
		#endregion
		
		#region Private association
		/// <summary>
		/// Same role as in Produto. Only the setter's reference test guards it, and it is not kept
		/// in step with _ID.
		/// </summary>
		private BO.MidMonitorDS.MidMonitor _MidMonitor;
		#endregion

		#region Internal Property

		#region StateRule
		/// <summary>
		/// One state rule per scalar property, all excluded from serialization by the attributes on
		/// their public properties.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _ID_CADASTRO_EMISSORStateRule;
		private Beltaro.Tools.VisualStateRule _NomeFantasiaStateRule;
		private Beltaro.Tools.VisualStateRule _DataUltimaConexaoStateRule;
		private Beltaro.Tools.VisualStateRule _IDStateRule;
		private Beltaro.Tools.VisualStateRule _kpiTempoUltimaConexaoStateRule;
		private Beltaro.Tools.VisualStateRule _HostNameStateRule;
		private Beltaro.Tools.VisualStateRule _EnderecoIPStateRule;
		private Beltaro.Tools.VisualStateRule _kpiTempoUltimaConexaoKpiInfoStateRule;
		#endregion

		#endregion

		#region Public Property
		/// <summary>
		/// NomeColuna[ID_CADASTRO_EMISSOR];		DataType[Int32];		Tamanho[10];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ID_CADASTRO_EMISSOR", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="ID_CADASTRO_EMISSOR", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
        public int ID_CADASTRO_EMISSOR
		{
			get { return _ID_CADASTRO_EMISSOR; }
			set
			{
				if (_ID_CADASTRO_EMISSOR != value)
				{
					ValidateProperty("ID_CADASTRO_EMISSOR", value);
					RaiseDataMemberChanging("ID_CADASTRO_EMISSOR");
					_ID_CADASTRO_EMISSOR = value;
					RaiseDataMemberChanged("ID_CADASTRO_EMISSOR");
				}
			}
		}


		/// <summary>
		/// NomeColuna[NomeFantasia];		DataType[String];		Tamanho[060];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NomeFantasia", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Emissor", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
		public string NomeFantasia
		{
			get { return _NomeFantasia; }
			set
			{
				if (_NomeFantasia != value)
				{
					ValidateProperty("NomeFantasia", value);
					RaiseDataMemberChanging("NomeFantasia");
					_NomeFantasia = value;
					RaiseDataMemberChanged("NomeFantasia");
				}
			}
		}


		/// <summary>
		/// NomeColuna[DataUltimaConexao];		DataType[Date];		Tamanho[003];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataUltimaConexao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Última Conexão", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
        public System.Nullable<System.DateTime> DataUltimaConexao
		{
			get { return _DataUltimaConexao; }
			set
			{
				// Nullable.Equals treats two nulls as equal, so no notice fires, while null
				// against a value counts as a change. Two values compare by DateTime equality,
				// which looks at ticks only, so a new value that differs just in Kind is treated
				// as unchanged and not stored.
				if (!System.Nullable.Equals(_DataUltimaConexao, value))
				{
					ValidateProperty("DataUltimaConexao", value);
					RaiseDataMemberChanging("DataUltimaConexao");
					_DataUltimaConexao = value;
					RaiseDataMemberChanged("DataUltimaConexao");
				}
			}
		}


		/// <summary>
		/// NomeColuna[ID];		DataType[Int32];		Tamanho[10];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ID", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="ID", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
        public int ID
		{
			get { return _ID; }
			set
			{
				// Unlike Produto, this ID carries KeyAttribute and is the entity key, and
				// FK_MidMonitor_UltimaConexaoEmissor also uses it to link to MidMonitor.
				if (_ID != value)
				{
					ValidateProperty("ID", value);
					RaiseDataMemberChanging("ID");
					_ID = value;
					RaiseDataMemberChanged("ID");
				}
			}
		}


		/// <summary>
		/// NomeColuna[kpiTempoUltimaConexao];		DataType[Int32];		Tamanho[10];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="kpiTempoUltimaConexao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiTempoUltimaConexao];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
		public int kpiTempoUltimaConexao
		{
			get { return _kpiTempoUltimaConexao; }
			set
			{
				// This setter is where notices named kpiTempoUltimaConexao are raised in the code
				// shown. That is the name OnPropertyChanged watches to refresh
				// kpiTempoUltimaConexaoKpiInfo, so renaming the property means updating the comma
				// list there too.
				if (_kpiTempoUltimaConexao != value)
				{
					ValidateProperty("kpiTempoUltimaConexao", value);
					RaiseDataMemberChanging("kpiTempoUltimaConexao");
					_kpiTempoUltimaConexao = value;
					RaiseDataMemberChanged("kpiTempoUltimaConexao");
				}
			}
		}


		/// <summary>
		/// NomeColuna[HostName];		DataType[String];		Tamanho[044];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="HostName", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Host Name", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
		public string HostName
		{
			get { return _HostName; }
			set
			{
				if (_HostName != value)
				{
					ValidateProperty("HostName", value);
					RaiseDataMemberChanging("HostName");
					_HostName = value;
					RaiseDataMemberChanged("HostName");
				}
			}
		}


		/// <summary>
		/// NomeColuna[EnderecoIP];		DataType[String];		Tamanho[021];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="EnderecoIP", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Endereço IP", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
		public string EnderecoIP
		{
			get { return _EnderecoIP; }
			set
			{
				if (_EnderecoIP != value)
				{
					ValidateProperty("EnderecoIP", value);
					RaiseDataMemberChanging("EnderecoIP");
					_EnderecoIP = value;
					RaiseDataMemberChanged("EnderecoIP");
				}
			}
		}


		/// <summary>
		/// NomeColuna[kpiTempoUltimaConexaoKpiInfo];		DataType[KpiText];		Tamanho[255];		Descrição[]
		/// </summary>
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="kpiTempoUltimaConexaoKpiInfo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[kpiTempoUltimaConexao];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
		public string kpiTempoUltimaConexaoKpiInfo
		{
			get { return _kpiTempoUltimaConexaoKpiInfo; }
			set
			{
				// Usually written by CalculatekpiTempoUltimaConexaoKpiInfo. A value set directly
				// here is replaced the next time the recalculation runs, and when the range
				// description has not changed the reassignment raises no notice.
				if (_kpiTempoUltimaConexaoKpiInfo != value)
				{
					ValidateProperty("kpiTempoUltimaConexaoKpiInfo", value);
					RaiseDataMemberChanging("kpiTempoUltimaConexaoKpiInfo");
					_kpiTempoUltimaConexaoKpiInfo = value;
					RaiseDataMemberChanged("kpiTempoUltimaConexaoKpiInfo");
				}
			}
		}

        #endregion

        #region Public Association
		/// <summary>		
	    /// Tabela [UltimaConexaoEmissor] pertence a [MidMonitor]		
		/// Chave: [UltimaConexaoEmissor].[ID] (PK) --> [MidMonitor].[ID] (PK,FK)		
	    /// </summary>
		[System.Xml.Serialization.SoapIgnore()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="MidMonitor", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidMonitor_UltimaConexaoEmissor", "ID", "ID", IsForeignKey=true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.Xml.Serialization.XmlIgnore()]
		public Beltaro.MID6601.BO.MidMonitorDS.MidMonitor MidMonitor
		{
			get 
			{ 
				return _MidMonitor; 
			}
			set 
			{
				// Only a different instance passes this test; the same object assigned again
				// raises nothing.
				if (!object.ReferenceEquals(_MidMonitor, value))
				{
					_MidMonitor = value;
					// It does not pass through ValidateProperty or the data-member change
					// events.
					RaisePropertyChanged("MidMonitor");
				}
			}
		}
		#endregion
		
		#region KPIs
		/// <summary>
		/// Retorna a descrição da visão do KPI [kpiTempoUltimaConexao] para o valor atual kpiTempoUltimaConexao = [kpiTempoUltimaConexao]
		/// </summary>
		/// <returns>Descrição da visão</returns>
		public string GetKpiForkpiTempoUltimaConexao()
		{
			// UpdateKpiInfo runs on the shared KpiInfo before every lookup, so range data is
			// refreshed on each call. Both calls to GetkpiTempoUltimaConexaoKPI return the same
			// cached object.
			Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(GetkpiTempoUltimaConexaoKPI());
			// GetRangeByValue chooses the range item that fits the current integer value; the
			// IsNull test below covers a value that fits no range.
			Beltaro.Tools.KpiRangeItem selectedKpiRangeItem = GetkpiTempoUltimaConexaoKPI().GetRangeByValue(this.kpiTempoUltimaConexao);
			if (!Beltaro.Tools.ObjectExtension.IsNull(selectedKpiRangeItem))
			{
			return selectedKpiRangeItem.Description;
		}
			else
		{
			// When no range fits, the description becomes an empty string rather than null, so
			// kpiTempoUltimaConexaoKpiInfo is set to "".
			return string.Empty;
		}
		}
		/// <summary>
		/// Recalcula o KPI de visão do KPI kpiTempoUltimaConexao
		/// </summary>
		public void CalculatekpiTempoUltimaConexaoKpiInfo()
		{
			// Assigns through the public setter, so the derived text passes through
			// ValidateProperty and both data-member notices like any other column.
			this.kpiTempoUltimaConexaoKpiInfo = GetKpiForkpiTempoUltimaConexao();
		}
		/// <summary>
		/// Called when [property changed] is executed.
		/// </summary>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The base handling of the notice runs first, and only then is the derived text
			// recomputed.
			base.OnPropertyChanged(e);
			// Wrapping both the list and the name in commas forces an exact match.
			// "kpiTempoUltimaConexao" becomes ",kpiTempoUltimaConexao,", found at index 0, so the
			// text is recomputed. "kpiTempoUltimaConexaoKpiInfo" becomes
			// ",kpiTempoUltimaConexaoKpiInfo,", which is not found, so setting the derived text
			// does not start another recompute. A null name becomes ",,", also not found. More
			// watched names go into the same list, as ",a,b,".
			if (",kpiTempoUltimaConexao,".IndexOf("," + e.PropertyName + ",") >= 0)
			{
				this.CalculatekpiTempoUltimaConexaoKpiInfo();
			}
		}
		#endregion
		
		#region Extensibility Method Definition
		/// <summary>
		/// This method is invoked after the add method is complete.
		/// </summary>
		public void OnAfterAdd()
		{
			// Default Implementation - Do Nothing
		}
		
		/// <summary>
		/// This method is invoked before the delete method is invoked.
		/// </summary>
		public void OnBeforeDelete()
		{
			// Default Implementation - Do Nothing
		}
		
		#endregion

        #region Business Context
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get 
			{
				// Always null for this entity as well.
				return null;
                
			}
		}
        #endregion

        #region StateRule
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule ID_CADASTRO_EMISSORStateRule
		{
			get
			{
				return _ID_CADASTRO_EMISSORStateRule;
			}
			set
			{
                // Same pattern as the Produto state rules: the change test uses !=, notification
                // goes through RaisePropertyChanged, and there is no validation or data-member
                // notice.
                if (_ID_CADASTRO_EMISSORStateRule != value)
                {
                    _ID_CADASTRO_EMISSORStateRule = value;
                    this.RaisePropertyChanged("ID_CADASTRO_EMISSORStateRule");
                }
			}
		}
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule NomeFantasiaStateRule
		{
			get
			{
				return _NomeFantasiaStateRule;
			}
			set
			{
                if (_NomeFantasiaStateRule != value)
                {
                    _NomeFantasiaStateRule = value;
                    this.RaisePropertyChanged("NomeFantasiaStateRule");
                }
			}
		}
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DataUltimaConexaoStateRule
		{
			get
			{
				return _DataUltimaConexaoStateRule;
			}
			set
			{
                if (_DataUltimaConexaoStateRule != value)
                {
                    _DataUltimaConexaoStateRule = value;
                    this.RaisePropertyChanged("DataUltimaConexaoStateRule");
                }
			}
		}
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule IDStateRule
		{
			get
			{
				return _IDStateRule;
			}
			set
			{
                if (_IDStateRule != value)
                {
                    _IDStateRule = value;
                    this.RaisePropertyChanged("IDStateRule");
                }
			}
		}
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule kpiTempoUltimaConexaoStateRule
		{
			get
			{
				return _kpiTempoUltimaConexaoStateRule;
			}
			set
			{
                if (_kpiTempoUltimaConexaoStateRule != value)
                {
                    _kpiTempoUltimaConexaoStateRule = value;
                    this.RaisePropertyChanged("kpiTempoUltimaConexaoStateRule");
                }
			}
		}
        #endregion

		#region Kpi
#region kpiTempoUltimaConexao
		/// <summary>
		/// Static, so one KpiInfo serves every UltimaConexaoEmissor. It is created on the first
		/// call to GetkpiTempoUltimaConexaoKPI and reused afterwards, so state set by UpdateKpiInfo
		/// is common to all instances.
		/// </summary>
		static Beltaro.Tools.KpiInfo _kpiTempoUltimaConexaoKPI;
		public static Beltaro.Tools.KpiInfo GetkpiTempoUltimaConexaoKPI()
		{
			if (object.ReferenceEquals(_kpiTempoUltimaConexaoKPI, null))
			{
				// Created from the BO.KPIs type that shares the property's name; GetRangeByValue
				// reads its ranges when a description is resolved.
				_kpiTempoUltimaConexaoKPI = new Beltaro.MID6601.BO.KPIs.kpiTempoUltimaConexao();
			}
			return _kpiTempoUltimaConexaoKPI;
		}
#endregion
#region HostName
        /// <summary>
        /// The HostName, EnderecoIP and kpiTempoUltimaConexaoKpiInfo state rules sit inside the Kpi
        /// region but behave exactly like the state rules above.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule HostNameStateRule
		{
			get
			{
				return _HostNameStateRule;
			}
			set
			{
                // Replacing the rule with a different one raises the notice, and assigning the
                // same rule raises nothing.
                if (_HostNameStateRule != value)
                {
                    _HostNameStateRule = value;
                    this.RaisePropertyChanged("HostNameStateRule");
                }
			}
		}
#endregion
#region EnderecoIP
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule EnderecoIPStateRule
		{
			get
			{
				return _EnderecoIPStateRule;
			}
			set
			{
                if (_EnderecoIPStateRule != value)
                {
                    _EnderecoIPStateRule = value;
                    this.RaisePropertyChanged("EnderecoIPStateRule");
                }
			}
		}
#endregion
#region kpiTempoUltimaConexaoKpiInfo
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnore()]
		public Beltaro.Tools.VisualStateRule kpiTempoUltimaConexaoKpiInfoStateRule
		{
			get
			{
				return _kpiTempoUltimaConexaoKpiInfoStateRule;
			}
			set
			{
                // This rule belongs to the derived text column. Recomputing the KPI text does not
                // change it, and it changes only when a caller assigns a new rule.
                if (_kpiTempoUltimaConexaoKpiInfoStateRule != value)
                {
                    _kpiTempoUltimaConexaoKpiInfoStateRule = value;
                    this.RaisePropertyChanged("kpiTempoUltimaConexaoKpiInfoStateRule");
                }
			}
		}
#endregion
		#endregion
    }
}
