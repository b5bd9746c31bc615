/*
 * Holds one record of fifteen data values as a Beltaro.Data.Entity that can be carried by
 * DataContract and XmlSerializer, with a VisualStateRule slot paired with each value. Every data
 * setter follows one path: it leaves when the value is unchanged, otherwise it validates the
 * incoming value by name, raises the changing notice, stores the value and raises the changed
 * notice. The state rule setters skip validation and raise only a plain property change. Both the
 * rules and the business control are kept out of XML and DataContract output. Each setter passes
 * its property name to the base class as a string literal, so renaming a property means editing
 * those strings too.
 */
using System;

using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// DataTransferObject que representa a tabela :NotaDetalheRetorno; BusinessRole: Generic
    /// </summary>
    [Serializable]
	[DataContract(Name ="NotaDetalheRetorno", IsReference = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[NotaDetalheRetorno];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class NotaDetalheRetorno : Beltaro.Data.Entity
    {		
        /// <summary>
        /// The key is optional in the contract (IsRequired = false) and nullable. It carries no
        /// BeltaroRequired, so null is accepted on set.
        /// </summary>
        private string _Chave;
        /// <summary>
        /// XmlAttribute makes XmlSerializer write Chave as an attribute of the element rather than
        /// as a child. With EmitDefaultValue true, a null key is still written by the DataContract
        /// serializer. Because IsRequired is false, incoming data without Chave leaves the field
        /// null.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "Chave")]
		public string Chave
        {
            get
            {
                return this._Chave;
            }
            set
            {                            
                // String != compares content, so assigning an equal string skips validation and
                // both notices. Null and the empty string count as different, so changing one into
                // the other runs the full sequence.
                if ((this._Chave != value))
                {
                    // Validation runs before any state changes and receives the candidate value
                    // while _Chave still holds the old one. Nothing below it runs until
                    // ValidateProperty returns.
                    this.ValidateProperty("Chave", value);
                    // The changing notice goes out while the old value is still stored, so a
                    // listener reading Chave at this point still sees the previous key.
                    this.RaiseDataMemberChanging("Chave");
                    this._Chave = value;
                    // The changed notice is raised only after the store, so listeners reading
                    // Chave here get the new value.
                    this.RaiseDataMemberChanged("Chave");
                }
            }
        }
		
		/// <summary>
		/// Starts as false on a new instance. Because the setter skips equal values, assigning
		/// false to a fresh entity calls neither ValidateProperty nor the notices, even though the
		/// member is required.
		/// </summary>
		private bool _Contingencia;
        /// <summary>
        /// IsRequired = true makes the DataContract serializer reject incoming data that lacks a
        /// Contingencia element, rather than letting the field default to false.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Contingencia")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool Contingencia
        {
            get
            {
                return this._Contingencia;
            }
            set
            {                            
                // A plain bool comparison. Only a real flip between true and false reaches
                // validation and the notices.
                if ((this._Contingencia != value))
                {
                    this.ValidateProperty("Contingencia", value);
                    this.RaiseDataMemberChanging("Contingencia");
                    this._Contingencia = value;
                    this.RaiseDataMemberChanged("Contingencia");
                }
            }
        }
		
		/// <summary>
		/// Starts as DateTime.MinValue on a new instance. As with the other required value types,
		/// assigning that same value to a fresh entity raises nothing.
		/// </summary>
		private DateTime _DataNota;
        /// <summary>
        /// As an XmlAttribute, this DateTime is written by XmlSerializer as text in xs:dateTime
        /// form within the element's attribute list.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataNota")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public DateTime DataNota
        {
            get
            {
                return this._DataNota;
            }
            set
            {                            
                // DateTime != compares ticks only and ignores Kind. For example, a Utc value and a
                // Local value with equal ticks count as equal here, so a change of Kind alone is
                // skipped and the old Kind stays stored.
                if ((this._DataNota != value))
                {
                    this.ValidateProperty("DataNota", value);
                    this.RaiseDataMemberChanging("DataNota");
                    this._DataNota = value;
                    this.RaiseDataMemberChanged("DataNota");
                }
            }
        }
		
		/// <summary>
		/// An optional, nullable text member with no BeltaroRequired, so null is accepted both from
		/// incoming data and on set.
		/// </summary>
		private string _Motivo;
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "Motivo")]
		public string Motivo
        {
            get
            {
                return this._Motivo;
            }
            set
            {                            
                // A change from null to any text, including the empty string, passes this check
                // and goes through ValidateProperty.
                if ((this._Motivo != value))
                {
                    this.ValidateProperty("Motivo", value);
                    this.RaiseDataMemberChanging("Motivo");
                    this._Motivo = value;
                    this.RaiseDataMemberChanged("Motivo");
                }
            }
        }
		
		/// <summary>
		/// A required 64-bit number that starts at 0. Setting 0 on a fresh entity is skipped by the
		/// equality check below, so validation never sees that value.
		/// </summary>
		private long _Nota;
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Nota")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public long Nota
        {
            get
            {
                return this._Nota;
            }
            set
            {                            
                // Long comparison by value. Any different number, including a negative one, is
                // validated and stored, because this setter applies no range check of its own.
                if ((this._Nota != value))
                {
                    this.ValidateProperty("Nota", value);
                    this.RaiseDataMemberChanging("Nota");
                    this._Nota = value;
                    this.RaiseDataMemberChanged("Nota");
                }
            }
        }
		
		/// <summary>
		/// A required string, unlike Chave and Motivo: IsNull is false, IsRequired is true and
		/// BeltaroRequired is present. The field still starts as null on a new instance.
		/// </summary>
		private string _Serie;
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Serie")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string Serie
        {
            get
            {
                return this._Serie;
            }
            set
            {                            
                // On a fresh entity, Serie = null compares null with null, so ValidateProperty
                // never sees the null. Serie = "" differs from null and does go through
                // validation.
                if ((this._Serie != value))
                {
                    this.ValidateProperty("Serie", value);
                    this.RaiseDataMemberChanging("Serie");
                    this._Serie = value;
                    this.RaiseDataMemberChanged("Serie");
                }
            }
        }
		
		/// <summary>
		/// An optional, nullable text member with no BeltaroRequired. The setter stores whatever
		/// text passes ValidateProperty, so no format or length limit is applied in this class.
		/// </summary>
		private string _StatusMID;
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "StatusMID")]
		public string StatusMID
        {
            get
            {
                return this._StatusMID;
            }
            set
            {                            
                // Same order as the other data setters: the value is validated first, then the
                // changing notice, the store and the changed notice follow.
                if ((this._StatusMID != value))
                {
                    this.ValidateProperty("StatusMID", value);
                    this.RaiseDataMemberChanging("StatusMID");
                    this._StatusMID = value;
                    this.RaiseDataMemberChanged("StatusMID");
                }
            }
        }
		
		/// <summary>
		/// A required int that starts at 0. Like Nota, an assignment of 0 to a new instance is
		/// skipped before validation.
		/// </summary>
		private int _TipoProduto;
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "TipoProduto")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int TipoProduto
        {
            get
            {
                return this._TipoProduto;
            }
            set
            {                            
                // Int comparison by value. Only a different number raises the notices, and no
                // range is enforced by this setter.
                if ((this._TipoProduto != value))
                {
                    this.ValidateProperty("TipoProduto", value);
                    this.RaiseDataMemberChanging("TipoProduto");
                    this._TipoProduto = value;
                    this.RaiseDataMemberChanged("TipoProduto");
                }
            }
        }
		
		/// <summary>
		/// A required long that starts at 0. Its setter uses the same guarded sequence as every
		/// other data member, and no attribute on it here marks it as a key.
		/// </summary>
		private long _IdNota;
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdNota")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public long IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {                            
                // Reassigning the current number returns at once, so repeated identical writes
                // raise no notices.
                if ((this._IdNota != value))
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
		
		/// <summary>
		/// An optional, nullable text member. Its matching date text, DataAutorizacao, is required,
		/// and this class does not check the two against each other.
		/// </summary>
		private string _ProtocoloAutorizacao;
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "ProtocoloAutorizacao")]
		public string ProtocoloAutorizacao
        {
            get
            {
                return this._ProtocoloAutorizacao;
            }
            set
            {                            
                // Clearing the value to null is a change when text was stored before, so it is
                // validated and announced like any other edit.
                if ((this._ProtocoloAutorizacao != value))
                {
                    this.ValidateProperty("ProtocoloAutorizacao", value);
                    this.RaiseDataMemberChanging("ProtocoloAutorizacao");
                    this._ProtocoloAutorizacao = value;
                    this.RaiseDataMemberChanged("ProtocoloAutorizacao");
                }
            }
        }
		
		/// <summary>
		/// Optional and nullable, like the other protocol members. Its matching DataCancelamento is
		/// required, and this class does not keep the two in step.
		/// </summary>
		private string _ProtocoloCancelamento;
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "ProtocoloCancelamento")]
		public string ProtocoloCancelamento
        {
            get
            {
                return this._ProtocoloCancelamento;
            }
            set
            {                            
                // Same guarded sequence: no work on an equal value, otherwise validate, notify,
                // store and notify.
                if ((this._ProtocoloCancelamento != value))
                {
                    this.ValidateProperty("ProtocoloCancelamento", value);
                    this.RaiseDataMemberChanging("ProtocoloCancelamento");
                    this._ProtocoloCancelamento = value;
                    this.RaiseDataMemberChanged("ProtocoloCancelamento");
                }
            }
        }
		
		/// <summary>
		/// This is optional (IsRequired = false, IsNull true) and has no BeltaroRequired. Its
		/// matching date member, DataInutilizacao, is required, so the two are not kept in step by
		/// this class.
		/// </summary>
		private string _ProtocoloInutilizacao;
        /// <summary>
        /// Serialized as an XML attribute. When null, XmlSerializer leaves the attribute out of the
        /// output.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "ProtocoloInutilizacao")]
		public string ProtocoloInutilizacao
        {
            get
            {
                return this._ProtocoloInutilizacao;
            }
            set
            {                            
                if ((this._ProtocoloInutilizacao != value))
                {
                    this.ValidateProperty("ProtocoloInutilizacao", value);
                    this.RaiseDataMemberChanging("ProtocoloInutilizacao");
                    this._ProtocoloInutilizacao = value;
                    this.RaiseDataMemberChanged("ProtocoloInutilizacao");
                }
            }
        }
		
		/// <summary>
		/// This date is held as a string, not a DateTime, so no format is enforced here. The
		/// DataContract marks it required and it carries BeltaroRequired, while the FunctionalPoint
		/// metadata lists IsNull as false.
		/// </summary>
		private string _DataAutorizacao;
        /// <summary>
        /// Because this date is held as text, XmlSerializer writes the string exactly as stored,
        /// with no date formatting applied.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataAutorizacao")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string DataAutorizacao
        {
            get
            {
                return this._DataAutorizacao;
            }
            set
            {                            
                // The comparison is on text, so two strings naming the same instant in different
                // formats count as different and raise a change.
                if ((this._DataAutorizacao != value))
                {
                    this.ValidateProperty("DataAutorizacao", value);
                    this.RaiseDataMemberChanging("DataAutorizacao");
                    this._DataAutorizacao = value;
                    this.RaiseDataMemberChanged("DataAutorizacao");
                }
            }
        }
		
		/// <summary>
		/// Follows the same pattern as DataAutorizacao: a date kept as a string, required by the
		/// DataContract and by BeltaroRequired, with IsNull false. It starts as null on a new
		/// instance.
		/// </summary>
		private string _DataCancelamento;
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataCancelamento")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string DataCancelamento
        {
            get
            {
                return this._DataCancelamento;
            }
            set
            {                            
                // The comparison is on text only, and no date parsing happens anywhere in this
                // setter.
                if ((this._DataCancelamento != value))
                {
                    this.ValidateProperty("DataCancelamento", value);
                    this.RaiseDataMemberChanging("DataCancelamento");
                    this._DataCancelamento = value;
                    this.RaiseDataMemberChanged("DataCancelamento");
                }
            }
        }
		
		/// <summary>
		/// A required date string that starts as null. Its protocol member, ProtocoloInutilizacao,
		/// is optional.
		/// </summary>
		private string _DataInutilizacao;
        [XmlAttribute()]
        [EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true, ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataInutilizacao")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public string DataInutilizacao
        {
            get
            {
                return this._DataInutilizacao;
            }
            set
            {                            
                // On a fresh entity, assigning null is skipped here before validation, just as for
                // the other required strings.
                if ((this._DataInutilizacao != value))
                {
                    this.ValidateProperty("DataInutilizacao", value);
                    this.RaiseDataMemberChanging("DataInutilizacao");
                    this._DataInutilizacao = value;
                    this.RaiseDataMemberChanged("DataInutilizacao");
                }
            }
        }	

		
		/// <summary>
		/// Após o Insert
		/// </summary>
		public void OnAfterAdd()
		{
			
		}

		/// <summary>
		/// Antes do Delete
		/// </summary>
		public void OnBeforeDelete()
		{
			
		}
		
		#region Business

		/// <summary>
		/// Controle de regras do negócio da entidade
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
		{
			// This getter always returns null, so any caller reading BusinessControl gets null and
			// must handle that.
			get { return null; }
		}


        #endregion
        /// <summary>
        /// These fifteen fields, one per data member, hold the visual rules. Each starts null until
        /// a caller assigns one, and none carries a DataMember, so the DataContract serializer does
        /// not write them.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ChaveStateRule;
        private Beltaro.Tools.VisualStateRule _ContingenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DataNotaStateRule;
        private Beltaro.Tools.VisualStateRule _MotivoStateRule;
        private Beltaro.Tools.VisualStateRule _NotaStateRule;
        private Beltaro.Tools.VisualStateRule _SerieStateRule;
        private Beltaro.Tools.VisualStateRule _StatusMIDStateRule;
        private Beltaro.Tools.VisualStateRule _TipoProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _IdNotaStateRule;
        private Beltaro.Tools.VisualStateRule _ProtocoloAutorizacaoStateRule;
        private Beltaro.Tools.VisualStateRule _ProtocoloCancelamentoStateRule;
        private Beltaro.Tools.VisualStateRule _ProtocoloInutilizacaoStateRule;
        private Beltaro.Tools.VisualStateRule _DataAutorizacaoStateRule;
        private Beltaro.Tools.VisualStateRule _DataCancelamentoStateRule;
        private Beltaro.Tools.VisualStateRule _DataInutilizacaoStateRule;
        
        /// <summary>
        /// XmlIgnore and IgnoreDataMember keep these rule properties out of XML and DataContract
        /// output, so a rule set on one side is not carried with the entity.
        /// </summary>
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ChaveStateRule
        {
            get
            {
                return this._ChaveStateRule;
            }
            set
            {
                // A rule setter skips ValidateProperty and the data member changing/changed pair.
                // It raises only RaisePropertyChanged, and does so just when the != check finds a
                // different rule.
                if ((this._ChaveStateRule != value))
                {
                    this._ChaveStateRule = value;
                    this.RaisePropertyChanged("ChaveStateRule");
                }
            }
        }
        
        /// <summary>
        /// Same shape as ChaveStateRule: a non-serialized rule slot that raises a property change
        /// only when the assigned rule differs.
        /// </summary>
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ContingenciaStateRule
        {
            get
            {
                return this._ContingenciaStateRule;
            }
            set
            {
                // Assigning null clears the rule and still raises the notice when a rule was
                // stored before.
                if ((this._ContingenciaStateRule != value))
                {
                    this._ContingenciaStateRule = value;
                    this.RaisePropertyChanged("ContingenciaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataNotaStateRule
        {
            get
            {
                return this._DataNotaStateRule;
            }
            set
            {
                // Setting the same rule again returns without any notice.
                if ((this._DataNotaStateRule != value))
                {
                    this._DataNotaStateRule = value;
                    this.RaisePropertyChanged("DataNotaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule MotivoStateRule
        {
            get
            {
                return this._MotivoStateRule;
            }
            set
            {
                if ((this._MotivoStateRule != value))
                {
                    this._MotivoStateRule = value;
                    this.RaisePropertyChanged("MotivoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule NotaStateRule
        {
            get
            {
                return this._NotaStateRule;
            }
            set
            {
                // The name passed to RaisePropertyChanged is a literal and must match the property
                // name.
                if ((this._NotaStateRule != value))
                {
                    this._NotaStateRule = value;
                    this.RaisePropertyChanged("NotaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule SerieStateRule
        {
            get
            {
                return this._SerieStateRule;
            }
            set
            {
                if ((this._SerieStateRule != value))
                {
                    this._SerieStateRule = value;
                    this.RaisePropertyChanged("SerieStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule StatusMIDStateRule
        {
            get
            {
                return this._StatusMIDStateRule;
            }
            set
            {
                if ((this._StatusMIDStateRule != value))
                {
                    this._StatusMIDStateRule = value;
                    this.RaisePropertyChanged("StatusMIDStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TipoProdutoStateRule
        {
            get
            {
                return this._TipoProdutoStateRule;
            }
            set
            {
                // Like every rule setter, this one stores the reference as given.
                if ((this._TipoProdutoStateRule != value))
                {
                    this._TipoProdutoStateRule = value;
                    this.RaisePropertyChanged("TipoProdutoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }
            set
            {
                if ((this._IdNotaStateRule != value))
                {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProtocoloAutorizacaoStateRule
        {
            get
            {
                return this._ProtocoloAutorizacaoStateRule;
            }
            set
            {
                // No validation runs here, so any rule, including null, is accepted.
                if ((this._ProtocoloAutorizacaoStateRule != value))
                {
                    this._ProtocoloAutorizacaoStateRule = value;
                    this.RaisePropertyChanged("ProtocoloAutorizacaoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProtocoloCancelamentoStateRule
        {
            get
            {
                return this._ProtocoloCancelamentoStateRule;
            }
            set
            {
                if ((this._ProtocoloCancelamentoStateRule != value))
                {
                    this._ProtocoloCancelamentoStateRule = value;
                    this.RaisePropertyChanged("ProtocoloCancelamentoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProtocoloInutilizacaoStateRule
        {
            get
            {
                return this._ProtocoloInutilizacaoStateRule;
            }
            set
            {
                // Notice is raised after the store, so a listener reading the property sees the
                // new rule.
                if ((this._ProtocoloInutilizacaoStateRule != value))
                {
                    this._ProtocoloInutilizacaoStateRule = value;
                    this.RaisePropertyChanged("ProtocoloInutilizacaoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataAutorizacaoStateRule
        {
            get
            {
                return this._DataAutorizacaoStateRule;
            }
            set
            {
                if ((this._DataAutorizacaoStateRule != value))
                {
                    this._DataAutorizacaoStateRule = value;
                    this.RaisePropertyChanged("DataAutorizacaoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataCancelamentoStateRule
        {
            get
            {
                return this._DataCancelamentoStateRule;
            }
            set
            {
                // Same pattern: a changed rule is stored, then announced under its own property
                // name.
                if ((this._DataCancelamentoStateRule != value))
                {
                    this._DataCancelamentoStateRule = value;
                    this.RaisePropertyChanged("DataCancelamentoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataInutilizacaoStateRule
        {
            get
            {
                return this._DataInutilizacaoStateRule;
            }
            set
            {
                // The last rule slot follows the same path: compare, store on change, then raise
                // the property change.
                if ((this._DataInutilizacaoStateRule != value))
                {
                    this._DataInutilizacaoStateRule = value;
                    this.RaisePropertyChanged("DataInutilizacaoStateRule");
                }
            }
        }
    }
}
