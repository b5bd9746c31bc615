/*
 * Client-side entity for one row of the LJ_ETL_ARQUIVO table, with each column bound through
 * attributes to a typed property, plus a hidden temporary key and one visual state rule per field.
 * Every data property setter acts only when the value changes, and then does four steps in order:
 * it announces the change, validates the new value, stores it and announces completion, so the
 * base Entity can track edits and validation errors. A new instance gets its key in OnAfterAdd,
 * after the main module fills in business values, and GetIdentity hands that key to the entity
 * set. ClientContext ties the entity to its domain context, and BusinessControl is read through
 * it.
 */
namespace Beltaro.ETL9003.BO.UploadCarga
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// The 'LjEtlArquivo' entity class.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="SolsaDex.EDM.ETL", PrimaryKeys="LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey" +
        "[];CompositionHierarchy[LjEtlArquivo];IsOlap[false];IsAggregationView[false];Forc" +
        "eAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDeman" +
        "d[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO:Id" +
        "EtlArquivo];SubQueryInfo[];EdmEntityName[LJ_ETL_ARQUIVO];EdmParentEntityName[];Is" +
        "IQueryable[true]")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.UploadCarga", Name="LjEtlArquivo")]
    public sealed class LjEtlArquivo : Entity
    {
        /// <summary>
        /// Domain context this entity is used in. Only the ClientContext setter assigns it and
        /// BusinessControl reads it, and it is kept out of serialization.
        /// </summary>
        private UploadCargaDomainContext _clientContext;
        private string _codigoFilialFk;
        
        /// <summary>
        /// Non-nullable, so a fresh instance holds DateTime.MinValue until DataHoraCriacao is
        /// assigned.
        /// </summary>
        private DateTime _dataHoraCriacao;
        
        /// <summary>
        /// Nullable because the column allows no value, so a fresh instance starts with null here.
        /// </summary>
        private Nullable<DateTime> _dataHoraProximoProcesso;
        
        /// <summary>
        /// Backing field of the key member. It is 0 until IdEtlArquivo is assigned, for example by
        /// OnAfterAdd, and GetIdentity returns it boxed.
        /// </summary>
        private int _idEtlArquivo;
        
        /// <summary>
        /// Stored as short, so IdEtlTipo can only hold values from -32768 to 32767.
        /// </summary>
        private short _idEtlTipo;
        
        private string _prefixoErpOrigem;

        /// <summary>
        /// Also a short, with the same -32768 to 32767 range as _idEtlTipo.
        /// </summary>
        private short _processado;

        /// <summary>
        /// Backing field of the hidden temporary key. It goes through the same change tracking as
        /// the data fields, but it has no column binding and no original-value round trip.
        /// </summary>
        private int _temporaryIdEtlArquivo;

        /// <summary>
        /// May stay null, because the Versao property has no required attribute and carries only a
        /// length limit of 10.
        /// </summary>
        private string _versao;
        
        private string _xmlArquivo;
        
        /// <summary>
        /// Visual state rules, one per data property, are exposed through the matching StateRule
        /// properties. They are never serialized and never validated.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoFilialFkStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataHoraCriacaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataHoraProximoProcessoStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdEtlArquivoStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;
        
        private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
        
        private Beltaro.Tools.VisualStateRule _ProcessadoStateRule;
        
        private Beltaro.Tools.VisualStateRule _VersaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _XmlArquivoStateRule;
        
        /// <summary>
        /// Initializes a new instance of the LjEtlArquivo class.
        /// </summary>
        public LjEtlArquivo()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CodigoFilialFk' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Name="Codigo Filial Fk", Order=1)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK]")]
        public string CodigoFilialFk
        {
            get
            {
                return this._codigoFilialFk;
            }
            set
            {
                // String != compares by value, so assigning an equal string, or null over null,
                // raises no events and skips validation.
                if ((this._codigoFilialFk != value))
                {
                    // Runs before the field is written, so the base Entity learns of the edit
                    // while the old value is still in place, which change tracking and
                    // RoundtripOriginal need.
                    this.RaiseDataMemberChanging("CodigoFilialFk");
                    // Validation is given the incoming value, not the field, so the required rule
                    // judges what is being assigned, and the field is written only after this call
                    // returns.
                    this.ValidateProperty("CodigoFilialFk", value);
                    this._codigoFilialFk = value;
                    // Raised only after the store, so any listener that reads CodigoFilialFk sees
                    // the new value.
                    this.RaiseDataMemberChanged("CodigoFilialFk");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DataHoraCriacao' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Name="Data Hora Criacao", Order=2)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
        public DateTime DataHoraCriacao
        {
            get
            {
                return this._dataHoraCriacao;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind raises nothing.
                if ((this._dataHoraCriacao != value))
                {
                    this.RaiseDataMemberChanging("DataHoraCriacao");
                    this.ValidateProperty("DataHoraCriacao", value);
                    this._dataHoraCriacao = value;
                    this.RaiseDataMemberChanged("DataHoraCriacao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DataHoraProximoProcesso' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Name="Data Hora Proximo Processo", Order=3)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO]")]
        public Nullable<DateTime> DataHoraProximoProcesso
        {
            get
            {
                return this._dataHoraProximoProcesso;
            }
            set
            {
                // Nullable<DateTime> uses lifted comparison: null against null counts as equal and
                // raises nothing, while null to a value or a value to null counts as a change.
                if ((this._dataHoraProximoProcesso != value))
                {
                    this.RaiseDataMemberChanging("DataHoraProximoProcesso");
                    // This property carries no required attribute, unlike DataHoraCriacao, so
                    // validation has no required rule to apply when the value is null.
                    this.ValidateProperty("DataHoraProximoProcesso", value);
                    this._dataHoraProximoProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraProximoProcesso");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IdEtlArquivo' value.
        /// </summary>
        [Editable(true)]
        [Key()]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Name="Id Etl Arquivo", Order=4)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO]")]
        public int IdEtlArquivo
        {
            get
            {
                return this._idEtlArquivo;
            }
            set
            {
                // IdEtlArquivo is the Key member, and GetIdentity reads this field directly, so
                // changing it on an entity already in a set changes the identity it reports.
                if ((this._idEtlArquivo != value))
                {
                    this.RaiseDataMemberChanging("IdEtlArquivo");
                    this.ValidateProperty("IdEtlArquivo", value);
                    this._idEtlArquivo = value;
                    this.RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IdEtlTipo' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Name="Id Etl Tipo", Order=5)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.ID_ETL_TIPO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_TIPO]")]
        public short IdEtlTipo
        {
            get
            {
                return this._idEtlTipo;
            }
            set
            {
                // Short comparison by value; the new value must already fit in a short, so wider
                // numbers fail when they are converted, before this setter is reached.
                if ((this._idEtlTipo != value))
                {
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this.ValidateProperty("IdEtlTipo", value);
                    this._idEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PrefixoErpOrigem' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Name="Prefixo Erp Origem", Order=6)]
        [Beltaro.Tools.BeltaroStringLengthAttribute(5)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM]")]
        public string PrefixoErpOrigem
        {
            get
            {
                return this._prefixoErpOrigem;
            }
            set
            {
                if ((this._prefixoErpOrigem != value))
                {
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    // PrefixoErpOrigem carries both the required rule and a length limit of 5, and
                    // both are checked here against the new value before it is stored.
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this._prefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Processado' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Name="Processado", Order=7)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.PROCESSADO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LJ_ETL_ARQUIVO.PROCESSADO]")]
        public short Processado
        {
            get
            {
                return this._processado;
            }
            set
            {
                // Same short comparison as IdEtlTipo; Processado is required but has no range
                // attribute of its own.
                if ((this._processado != value))
                {
                    this.RaiseDataMemberChanging("Processado");
                    this.ValidateProperty("Processado", value);
                    this._processado = value;
                    this.RaiseDataMemberChanged("Processado");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemporaryIdEtlArquivo' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Display(AutoGenerateField=false, Name="Id Etl Arquivo (Tmp)", Description="Temporary Key", Order=4)]
        public int TemporaryIdEtlArquivo
        {
            get
            {
                return this._temporaryIdEtlArquivo;
            }
            set
            {
                // Same four-step sequence, but this property is hidden from generated fields,
                // shares display order 4 with IdEtlArquivo and has no column binding or
                // original-value round trip.
                if ((this._temporaryIdEtlArquivo != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdEtlArquivo");
                    this.ValidateProperty("TemporaryIdEtlArquivo", value);
                    this._temporaryIdEtlArquivo = value;
                    this.RaiseDataMemberChanged("TemporaryIdEtlArquivo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Versao' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Name="Versao", Order=8)]
        [Beltaro.Tools.BeltaroStringLengthAttribute(10)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.VERSAO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[LJ_ETL_ARQUIVO.VERSAO]")]
        public string Versao
        {
            get
            {
                return this._versao;
            }
            set
            {
                if ((this._versao != value))
                {
                    this.RaiseDataMemberChanging("Versao");
                    // Versao has only a length limit of 10 and no required rule, so null passes
                    // here.
                    this.ValidateProperty("Versao", value);
                    this._versao = value;
                    this.RaiseDataMemberChanged("Versao");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'XmlArquivo' value.
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [Display(AutoGenerateField=true, Name="Xml Arquivo", Order=9)]
        [BeltaroPublicationFieldAttribute(EdmKey="LJ_ETL_ARQUIVO.XML_ARQUIVO", LookUpInfo="")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[LJ_ETL_ARQUIVO.XML_ARQUIVO]")]
        public string XmlArquivo
        {
            get
            {
                return this._xmlArquivo;
            }
            set
            {
                if ((this._xmlArquivo != value))
                {
                    this.RaiseDataMemberChanging("XmlArquivo");
                    // XmlArquivo is required and has no length attribute, so any non-missing
                    // string of any size reaches the field.
                    this.ValidateProperty("XmlArquivo", value);
                    this._xmlArquivo = value;
                    this.RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }
        
        /// <summary>
        /// Boxes the int key, so every instance whose key is still unassigned reports the same
        /// identity, 0.
        /// </summary>
        public override object GetIdentity()
        {
            return _idEtlArquivo;
        }
        
        /// <summary>
        /// Returns this instance only when asked for its own class name. The switch is an exact,
        /// case-sensitive string match, and any other name, including null, returns null.
        /// </summary>
        public Entity GetEntityInstanceByName(string entityName)
        {
            Entity __guiGeneratedEntity_ = null;
			switch (entityName) {
				case "LjEtlArquivo":
					__guiGeneratedEntity_ = this;
					break;
			}
			return __guiGeneratedEntity_;
		}

        /// <summary>
        /// Hook called after the entity is added. It first applies defaults from the main module
        /// and then gives the entity a fresh random key.
        /// </summary>
        public void OnAfterAdd()
        {
            // GetMainModule is called twice, once to test for null and once to use the result.
            // When a module is there, SetBusinessValues runs first; the key line below always runs
            // afterwards, so any IdEtlArquivo set by it is replaced.
            if(Application.Current.GetMainModule() != null) Application.Current.GetMainModule().SetBusinessValues(this);
            // The key is the first four bytes of a new GUID read as an Int32 and made
            // non-negative. For example, on a little-endian machine the bytes 10 00 00 80 read as
            // -2147483632, which is stored as 16. Going through the setter raises the
            // usual change events and validation.
            IdEtlArquivo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
        
        /// <summary>
        /// Empty body, so deleting runs no extra step through this hook.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Gets or sets the client instance of the domain context where this business object is being used.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public UploadCargaDomainContext ClientContext
        {
            // Plain field access with no change notification, so bindings to ClientContext are not
            // told when it is replaced.
            get { return this._clientContext; }
            set { this._clientContext = value; }
        }
        
        /// <summary>
        /// Loads the details dependents of this entity type.
        /// </summary>
		public void LoadDetails(UploadCargaDomainContext context = null, string detailName = "", bool force = false)
		{
		       
		}
		
/// <summary>
/// Empty body; the context argument is accepted but not read.
/// </summary>
public void OnAfterSelect( UploadCargaDomainContext context)
{
        
}
/// <summary>
/// Empty body; the context argument is accepted but not read, and no details are requeried.
/// </summary>
public void RequeryDetails(UploadCargaDomainContext context)
		{
		}
        /// <summary>
        /// Gets the BusinessControlContext.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // Resolved on each read rather than cached, so it follows whatever ClientContext
            // currently holds and is null while ClientContext is null.
            get { return this.ClientContext == null ? null : this.ClientContext.BusinessControl; }
        }
        
        /// <summary>
        /// Visual state rule for CodigoFilialFk. Its setter calls only RaisePropertyChanged, not
        /// the data-member change calls, so replacing a rule skips validation and data-member
        /// change tracking.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CodigoFilialFkStateRule
        {
            get
            {
                return _CodigoFilialFkStateRule;
            }
            set
            {
                // Fires only when the new rule differs by != from the stored one, so reassigning
                // the same rule object raises nothing.
                if ((_CodigoFilialFkStateRule != value))
                {
                    _CodigoFilialFkStateRule = value;
                    RaisePropertyChanged("CodigoFilialFkStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as CodigoFilialFkStateRule, applied to DataHoraCriacao.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraCriacaoStateRule
        {
            get
            {
                return _DataHoraCriacaoStateRule;
            }
            set
            {
                if ((_DataHoraCriacaoStateRule != value))
                {
                    _DataHoraCriacaoStateRule = value;
                    RaisePropertyChanged("DataHoraCriacaoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as CodigoFilialFkStateRule, applied to DataHoraProximoProcesso.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataHoraProximoProcessoStateRule
        {
            get
            {
                return _DataHoraProximoProcessoStateRule;
            }
            set
            {
                if ((_DataHoraProximoProcessoStateRule != value))
                {
                    _DataHoraProximoProcessoStateRule = value;
                    RaisePropertyChanged("DataHoraProximoProcessoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as CodigoFilialFkStateRule, applied to the key IdEtlArquivo.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdEtlArquivoStateRule
        {
            get
            {
                return _IdEtlArquivoStateRule;
            }
            set
            {
                if ((_IdEtlArquivoStateRule != value))
                {
                    _IdEtlArquivoStateRule = value;
                    RaisePropertyChanged("IdEtlArquivoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as CodigoFilialFkStateRule, applied to IdEtlTipo.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return _IdEtlTipoStateRule;
            }
            set
            {
                if ((_IdEtlTipoStateRule != value))
                {
                    _IdEtlTipoStateRule = value;
                    RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as CodigoFilialFkStateRule, applied to PrefixoErpOrigem.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return _PrefixoErpOrigemStateRule;
            }
            set
            {
                if ((_PrefixoErpOrigemStateRule != value))
                {
                    _PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as CodigoFilialFkStateRule, applied to Processado.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ProcessadoStateRule
        {
            get
            {
                return _ProcessadoStateRule;
            }
            set
            {
                if ((_ProcessadoStateRule != value))
                {
                    _ProcessadoStateRule = value;
                    RaisePropertyChanged("ProcessadoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as CodigoFilialFkStateRule, applied to Versao.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VersaoStateRule
        {
            get
            {
                return _VersaoStateRule;
            }
            set
            {
                if ((_VersaoStateRule != value))
                {
                    _VersaoStateRule = value;
                    RaisePropertyChanged("VersaoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as CodigoFilialFkStateRule, applied to XmlArquivo, the last of the nine
        /// rules.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule XmlArquivoStateRule
        {
            get
            {
                return _XmlArquivoStateRule;
            }
            set
            {
                if ((_XmlArquivoStateRule != value))
                {
                    _XmlArquivoStateRule = value;
                    RaisePropertyChanged("XmlArquivoStateRule");
                }
            }
        }
    }
}
