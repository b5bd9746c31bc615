/*
 * Holds the data side of LjEtlMonitorDetalhes: fifteen scalar properties backed by private fields,
 * plus a reference to the parent LjEtlMonitor. Attributes on the class and on each property set
 * out the publication view, which is marked not updatable. They also give the six-column composite
 * key (Ano, CodigoFilial, Dia, Filial, Id, Mes), the display order, the required flags and the
 * declared text lengths. Every scalar setter follows one order: compare with the stored value,
 * then, only on a difference, call base.ValidateProperty, raise the changing notification, write
 * the field and raise the changed notification. CodigoFilial and Filial turn a null or empty field
 * into String.Empty when read, the same rule the injected client-side GetIdentity code applies;
 * the other string properties can return null.
 */
using Beltaro.Tools;
using System;
using System.Xml.Serialization;

namespace Beltaro.ETL9003.BO.Monitor
{
	#region LjEtlMonitorDetalhes

	/// <summary>
	/// Description: LjEtlMonitorDetalhes.
	/// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContract(IsReference = false, Name = "LjEtlMonitorDetalhes")]
    [global::Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_filial == null) _filial =  String.Empty;")]
    [global::Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "LJ_ETL_MONITOR_DETALHES.ANO,LJ_ETL_MONITOR_DETALHES.CODIGO_FILIAL,LJ_ETL_MONITOR_DETALHES.DIA,LJ_ETL_MONITOR_DETALHES.FILIAL,LJ_ETL_MONITOR_DETALHES.ID,LJ_ETL_MONITOR_DETALHES.MES", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_ETL_MONITOR_DETALHES as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.DIA == #ParentAlias#.DIA && #Alias#.MES == #ParentAlias#.MES && #Alias#.ANO == #ParentAlias#.ANO && #Alias#.ID == #ParentAlias#.ID];EdmEntityName[LJ_ETL_MONITOR_DETALHES];EdmParentEntityName[LJ_ETL_MONITOR];IsIQueryable[true]")]
    public partial class LjEtlMonitorDetalhes : global::Beltaro.Data.Entity
    {
        #region Local Fields
        /// <summary>
        /// Integer fields start at 0 and string fields start null until a setter writes them. A
        /// fresh instance therefore has key values Ano=0, Dia=0, Mes=0 and Id=0.
        /// </summary>
        private int _Ano;
        /// <summary>
        /// Can be null until first read, because the getter only writes String.Empty when it is
        /// actually called.
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// Nullable, so "no processing date" is a distinct value from any real date.
        /// </summary>
        private DateTime? _DataProcesso;
        private int _Dia;
        /// <summary>
        /// Like _CodigoFilial, this can be null until the Filial getter first runs.
        /// </summary>
        private string _Filial;
        private int _Id;
        private int _IdEtlArquivo;
        private int _IdEtlProcesso;
        private string _LancamentoCaixa;
        private string _Mensagem;
        private int _Mes;
        private string _Origem;
        /// <summary>
        /// Nullable; null and 0 are different values and compare as unequal in the setter.
        /// </summary>
        private int? _StatusMovimento;
        private string _Terminal;
        private string _Ticket;
        /// <summary>
        /// Parent reference linked through the six key columns. Unlike the scalar fields, it is
        /// changed without validation or data-member events.
        /// </summary>
        private LjEtlMonitor _LjEtlMonitor;

        #endregion

        #region Constructor
        #endregion

		#region Properties

		/// <summary>
        /// Description: Ano
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Ano", IsRequired=true)]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.Key()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Ano", Order=1, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.ANO", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.ANO]")]
        public int Ano 
        {
        	// Returns the stored value directly; an unset instance returns 0.
        	get 
        	{
	            return _Ano;
        	}
        	// Assigning the value already held does nothing: no validation and no events. For
        	// example, setting Ano to 0 on a fresh instance fires nothing, while setting it to 1
        	// runs the whole sequence.
        	set
        	{
                if (_Ano != value)
                {
			         // Validation runs before any notification or write. If it throws, the field
			         // keeps its old value and no changing event has been raised.
			         base.ValidateProperty("Ano", value);
					 // The changing notification fires while the field still holds the old value,
					 // so handlers can still read it.
					 RaiseDataMemberChanging("Ano");
					 
                     _Ano = value;
					 // Fires only after the new value is stored, so handlers read the updated Ano.
					 // Because Ano is a key column, this changes the entity's identity.
					 RaiseDataMemberChanged("Ano");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Codigo Filial
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="CodigoFilial", IsRequired=true)]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.Key()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Codigo Filial", Order=2, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.BeltaroStringLength(6)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.CODIGO_FILIAL]")]
        public string CodigoFilial 
        {
        	// Declared as a six-character key column that is required and not nullable.
        	get 
        	{
				// Lazy normalization. When the extension check reports the field null or empty,
				// the field itself is overwritten with String.Empty. This mirrors the GetIdentity
				// code injected on the client side.
				if (_CodigoFilial.IsNullOrEmpty())
				{
					// This write bypasses the setter, so it raises no changing or changed
					// notification and skips validation.
					_CodigoFilial =  String.Empty;
				}
	            return _CodigoFilial;
        	}
        	set
        	{
                // String != compares contents. If the field is still null and "" is assigned, the
                // values differ and the full validate-and-notify sequence runs. After a prior read
                // has turned the field into "", the same assignment does nothing.
                if (_CodigoFilial != value)
                {
			         // Runs on the raw incoming value, which may be null or longer than the
			         // declared 6 characters; the getter's normalization does not apply here.
			         base.ValidateProperty("CodigoFilial", value);
					 RaiseDataMemberChanging("CodigoFilial");
					 
                     _CodigoFilial = value;
					 RaiseDataMemberChanged("CodigoFilial");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Data Processo
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="DataProcesso")]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Data Processo", Order=3, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.DATA_PROCESSO", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.DATA_PROCESSO]")]
        public DateTime? DataProcesso 
        {
        	// No normalization on read; a null date is returned as null.
        	get 
        	{
	            return _DataProcesso;
        	}
        	set
        	{
                // Uses the lifted nullable comparison: null against null counts as equal and is
                // skipped, null against any date counts as different, and two dates are compared
                // by value.
                if (_DataProcesso != value)
                {
			         // Receives the nullable value as-is, so null is passed to validation when
			         // clearing the date.
			         base.ValidateProperty("DataProcesso", value);
					 RaiseDataMemberChanging("DataProcesso");
					 
                     _DataProcesso = value;
					 RaiseDataMemberChanged("DataProcesso");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Dia
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Dia", IsRequired=true)]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.Key()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Dia", Order=4, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.DIA", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.DIA]")]
        public int Dia 
        {
        	// Returns the stored day with no range check; 0 is returned until a value is set.
        	get 
        	{
	            return _Dia;
        	}
        	set
        	{
                if (_Dia != value)
                {
			         // Only an actually different day reaches validation. The int type places no
			         // calendar limits here.
			         base.ValidateProperty("Dia", value);
					 RaiseDataMemberChanging("Dia");
					 
                     _Dia = value;
					 RaiseDataMemberChanged("Dia");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Filial
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Filial", IsRequired=true)]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.Key()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Filial", Order=5, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.FILIAL", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.BeltaroStringLength(25)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.FILIAL]")]
        public string Filial 
        {
        	// Declared as a 25-character key column that is required and not nullable.
        	get 
        	{
				// Same lazy normalization as CodigoFilial: a null or empty field becomes
				// String.Empty on first read, without any change events.
				if (_Filial.IsNullOrEmpty())
				{
					_Filial =  String.Empty;
				}
	            return _Filial;
        	}
        	set
        	{
                // Ordinal content comparison, as for CodigoFilial. A stored null and an incoming
                // empty string still count as a change.
                if (_Filial != value)
                {
			         base.ValidateProperty("Filial", value);
					 // Validation sees the incoming string before the field changes, including a
					 // null or a value longer than 25 characters.
					 RaiseDataMemberChanging("Filial");
					 
                     _Filial = value;
					 RaiseDataMemberChanged("Filial");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Id
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Id", IsRequired=true)]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.Key()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Id", Order=6, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.ID", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.ID]")]
        public int Id 
        {
        	// Returns the stored Id. It is a plain int with no automatic numbering flag in its
        	// metadata, so callers supply it.
        	get 
        	{
	            return _Id;
        	}
        	set
        	{
                // Id is one of the six key columns, so changing it fires the change events for a
                // key member.
                if (_Id != value)
                {
			         base.ValidateProperty("Id", value);
					 RaiseDataMemberChanging("Id");
					 
                     _Id = value;
					 RaiseDataMemberChanged("Id");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Id Etl Arquivo
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="IdEtlArquivo", IsRequired=true)]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Id Etl Arquivo", Order=7, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.ID_ETL_ARQUIVO", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.ID_ETL_ARQUIVO]")]
        public int IdEtlArquivo 
        {
        	// Required and non-nullable, yet not part of the key; 0 is returned until set.
        	get 
        	{
	            return _IdEtlArquivo;
        	}
        	set
        	{
                // A write happens only when the incoming int differs from the stored one.
                if (_IdEtlArquivo != value)
                {
			         base.ValidateProperty("IdEtlArquivo", value);
					 RaiseDataMemberChanging("IdEtlArquivo");
					 
                     _IdEtlArquivo = value;
					 RaiseDataMemberChanged("IdEtlArquivo");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Id Etl Processo
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="IdEtlProcesso", IsRequired=true)]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Id Etl Processo", Order=8, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.ID_ETL_PROCESSO", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.ID_ETL_PROCESSO]")]
        public int IdEtlProcesso 
        {
        	// Required, non-key integer; it follows the same pattern as IdEtlArquivo.
        	get 
        	{
	            return _IdEtlProcesso;
        	}
        	set
        	{
                // Equal values skip validation and both events.
                if (_IdEtlProcesso != value)
                {
			         base.ValidateProperty("IdEtlProcesso", value);
					 RaiseDataMemberChanging("IdEtlProcesso");
					 
                     _IdEtlProcesso = value;
					 RaiseDataMemberChanged("IdEtlProcesso");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Lancamento Caixa
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="LancamentoCaixa")]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Lancamento Caixa", Order=9, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.LANCAMENTO_CAIXA", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroStringLength(7)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.LANCAMENTO_CAIXA]")]
        public string LancamentoCaixa 
        {
        	get 
        	{
	            // No default is substituted, unlike the two key strings.
	            return _LancamentoCaixa;
        	}
        	set
        	{
                // This is nullable text limited to 7 characters by BeltaroStringLength. The getter
                // passes null through unchanged.
                if (_LancamentoCaixa != value)
                {
			         // Validation receives the raw value, so a null assignment over a non-null
			         // value is still checked and reported.
			         base.ValidateProperty("LancamentoCaixa", value);
					 RaiseDataMemberChanging("LancamentoCaixa");
					 
                     _LancamentoCaixa = value;
					 RaiseDataMemberChanged("LancamentoCaixa");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Mensagem
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Mensagem")]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Mensagem", Order=10, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.MENSAGEM", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.MENSAGEM]")]
        public string Mensagem 
        {
        	// Declares no length limit and has no string-length attribute; its metadata marks it
        	// nullable.
        	get 
        	{
	            return _Mensagem;
        	}
        	set
        	{
                // String content comparison, so re-assigning identical text leaves the entity
                // unchanged.
                if (_Mensagem != value)
                {
			         base.ValidateProperty("Mensagem", value);
					 RaiseDataMemberChanging("Mensagem");
					 
                     _Mensagem = value;
					 RaiseDataMemberChanged("Mensagem");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Mes
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Mes", IsRequired=true)]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.Key()]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Mes", Order=11, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.MES", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.MES]")]
        public int Mes 
        {
        	// Returns the stored month number with no range check.
        	get 
        	{
	            return _Mes;
        	}
        	set
        	{
                // Mes is a key column; a different value runs validation and both events, and so
                // changes the composite key.
                if (_Mes != value)
                {
			         base.ValidateProperty("Mes", value);
					 RaiseDataMemberChanging("Mes");
					 
                     _Mes = value;
					 RaiseDataMemberChanged("Mes");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Origem
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Origem")]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Origem", Order=12, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.ORIGEM", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroStringLength(100)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.ORIGEM]")]
        public string Origem 
        {
        	// Optional text with a declared 100-character limit; null is returned as null.
        	get 
        	{
	            return _Origem;
        	}
        	set
        	{
                // Changing between null and "" counts as a change, because the two compare
                // unequal.
                if (_Origem != value)
                {
			         base.ValidateProperty("Origem", value);
					 RaiseDataMemberChanging("Origem");
					 
                     _Origem = value;
					 RaiseDataMemberChanged("Origem");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Status Movimento
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="StatusMovimento")]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Status Movimento", Order=13, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.STATUS_MOVIMENTO", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.STATUS_MOVIMENTO]")]
        public Int32? StatusMovimento 
        {
        	// Int32? here is the same type as the int? backing field, so the value passes through
        	// without conversion.
        	get 
        	{
	            return _StatusMovimento;
        	}
        	set
        	{
                // Lifted comparison: null to 0 is a change, and 0 to 0 is not.
                if (_StatusMovimento != value)
                {
			         base.ValidateProperty("StatusMovimento", value);
					 RaiseDataMemberChanging("StatusMovimento");
					 
                     _StatusMovimento = value;
					 RaiseDataMemberChanged("StatusMovimento");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Terminal
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Terminal")]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Terminal", Order=14, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.TERMINAL", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroStringLength(3)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.TERMINAL]")]
        public string Terminal 
        {
        	// Optional text with a declared 3-character limit.
        	get 
        	{
	            return _Terminal;
        	}
        	set
        	{
                // Equal strings skip validation and notifications.
                if (_Terminal != value)
                {
			         base.ValidateProperty("Terminal", value);
					 RaiseDataMemberChanging("Terminal");
					 
                     _Terminal = value;
					 RaiseDataMemberChanged("Terminal");
        			
        		}
        	}
        }

        /// <summary>
        /// Description: Ticket
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="Ticket")]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=true, Description="", GroupName="", Name="Ticket", Order=15, ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::Beltaro.Tools.BeltaroPublicationField(EdmKey="LJ_ETL_MONITOR_DETALHES.TICKET", IsSuggestion=false, LookUpInfo="")]
		[global::Beltaro.Tools.BeltaroStringLength(8)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_MONITOR_DETALHES.TICKET]")]
        public string Ticket 
        {
        	// Optional text with a declared 8-character limit; no default is substituted on read.
        	get 
        	{
	            return _Ticket;
        	}
        	set
        	{
                // Last scalar setter; it follows the same compare, validate, changing, write,
                // changed order as the rest.
                if (_Ticket != value)
                {
			         base.ValidateProperty("Ticket", value);
					 RaiseDataMemberChanging("Ticket");
					 
                     _Ticket = value;
					 RaiseDataMemberChanged("Ticket");
        			
        		}
        	}
        }

		#endregion

		#region Associações

		/// <summary>
		/// Links each detail row to its parent LjEtlMonitor. The Association pairs the same six
		/// columns on both sides, in the order CodigoFilial, Filial, Dia, Mes, Ano, Id, which
		/// matches the SubQueryInfo join in the class attribute. The Include attribute lets
		/// domain-service results carry the parent along with the detail.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="LjEtlMonitor")]
        [global::System.ServiceModel.DomainServices.Server.Include()]
        [global::System.Xml.Serialization.XmlAttribute()] // Indica que, no WebService, essa propriedade será exportada como atributo ao invés de um elmemento.
		[global::System.Xml.Serialization.XmlIgnore] // Indica que, no WebService, essa propriedade será ignorada.
		[global::System.Xml.Serialization.SoapIgnore] // Indica que, no WebService, essa propriedade será ignorada.
		[global::System.ComponentModel.DataAnnotations.Association("FK_LjEtlMonitor_LjEtlMonitorDetalhes", "CodigoFilial,Filial,Dia,Mes,Ano,Id", "CodigoFilial,Filial,Dia,Mes,Ano,Id", IsForeignKey=true)]
		[global::System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
        public LjEtlMonitor LjEtlMonitor {
        	// Returns whatever parent was last assigned; it stays null until something sets it.
        	get {
        		return _LjEtlMonitor;
        	}
            set {
                // Uses the reference type's != operator, so assigning the same parent instance
                // again does nothing.
                if (_LjEtlMonitor != value) {
                    // Stores the parent without calling ValidateProperty or the data-member
                    // changing hook, so the key fields are not touched by this assignment.
                    _LjEtlMonitor = value;
                    // Raises plain PropertyChanged under the property name, as the VisualStateRule
                    // properties do, not the data-member change pair.
                    RaisePropertyChanged("LjEtlMonitor");
                 }
            }
        }

		#endregion
    }
    #endregion
}
