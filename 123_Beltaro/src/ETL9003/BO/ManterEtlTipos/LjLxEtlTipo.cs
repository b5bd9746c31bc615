/*
 * Client-side RIA Services entity for rows of the LJ_LX_ETL_TIPO table: each column is a property
 * whose setter feeds change tracking and validation, and each property has a matching
 * VisualStateRule that the UI can swap. Every data setter does nothing when the value is
 * unchanged; otherwise it raises changing, validates, stores and raises changed, in that order.
 * The key IdEtlTipo is set in two places: OnAfterAdd gives it a provisional pseudo-random value,
 * and each real change of Origem starts an asynchronous load that replaces it with one more than
 * the highest Id already used for that Origem. ClientContext is assigned from outside and is the
 * only route to BusinessControl.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9003.BO.ManterEtlTipos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Xml.Serialization;
    using Beltaro.ETL9003.BO.Domains;
    using Beltaro.Tools;

    /// <summary>
    /// The 'LjLxEtlTipo' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.ManterEtlTipos", Name = "LjLxEtlTipo")]
    [BeltaroPublicationView(EdmName="SolsaDex.EDM.ETL", PrimaryKeys="LJ_LX_ETL_TIPO.ID_ETL_TIPO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjLxEtlTipo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_LX_ETL_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class LjLxEtlTipo : Entity
    {
        #region Object Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LjLxEtlTipo"/> class.
        /// </summary>
        public LjLxEtlTipo()
        {
        }

        #endregion

        #region Entity Properties

        /// <summary>
        /// Backing field for DataHoraUltimoLote. Null means no date is set, which the metadata also
        /// allows (IsNull[true]); the field is shown with the date format "d".
        /// </summary>
        private System.Nullable<System.DateTime> _dataHoraUltimoLote;

        /// <summary>
        /// Gets or sets the 'DataHoraUltimoLote' value.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Data Hora Ultimo Lote", Order = 1)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE", LookUpInfo = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE]")]
        public System.Nullable<System.DateTime> DataHoraUltimoLote
        {
            get
            {
                return this._dataHoraUltimoLote;
            }
            set
            {
                // Lifted nullable comparison: null against a date counts as a change, and two
                // nulls are equal, so assigning null over null raises no events and runs no
                // validation.
                if (this._dataHoraUltimoLote != value)
                {
                    // The order matters. RaiseDataMemberChanging comes before the store so change
                    // tracking can capture the state before the edit. ValidateProperty checks the
                    // incoming value against this property's annotations before the field is
                    // written. RaiseDataMemberChanged comes after the store and notifies bindings.
                    // The other data setters in this class follow the same sequence.
                    this.RaiseDataMemberChanging("DataHoraUltimoLote");
                    this.ValidateProperty("DataHoraUltimoLote", value);
                    this._dataHoraUltimoLote = value;
                    this.RaiseDataMemberChanged("DataHoraUltimoLote");
                }
            }
        }

        /// <summary>
        /// Backing field for DescEad. It is nullable (IsNull[true]) and limited to 150 characters
        /// by BeltaroStringLength.
        /// </summary>
        private string _descEad;

        /// <summary>
        /// Gets or sets the 'DescEad' value.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Desc Ead", Order = 2)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.DESC_EAD", LookUpInfo = "")]
        [FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_EAD]")]
        [BeltaroStringLength(150)]
        public string DescEad
        {
            get
            {
                return this._descEad;
            }
            set
            {
                // String != compares content, so assigning equal text from a different string
                // instance is a no-op. Null and the empty string are different values, so
                // switching between them does raise the events.
                if (this._descEad != value)
                {
                    this.RaiseDataMemberChanging("DescEad");
                    this.ValidateProperty("DescEad", value);
                    this._descEad = value;
                    this.RaiseDataMemberChanged("DescEad");
                }
            }
        }

        /// <summary>
        /// Backing field for DescEadDestino. It is a separate nullable 150-character column with
        /// the same rules as DescEad.
        /// </summary>
        private string _descEadDestino;

        /// <summary>
        /// Gets or sets the 'DescEadDestino' value.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Desc Ead Destino", Order = 3)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.DESC_EAD_DESTINO", LookUpInfo = "")]
        [FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_EAD_DESTINO]")]
        [BeltaroStringLength(150)]
        public string DescEadDestino
        {
            get
            {
                return this._descEadDestino;
            }
            set
            {
                if (this._descEadDestino != value)
                {
                    this.RaiseDataMemberChanging("DescEadDestino");
                    this.ValidateProperty("DescEadDestino", value);
                    this._descEadDestino = value;
                    this.RaiseDataMemberChanged("DescEadDestino");
                }
            }
        }

        /// <summary>
        /// Backing field for DescEtlTipo, the one string column marked required (BeltaroRequired,
        /// IsNull[false]). It is limited to 40 characters.
        /// </summary>
        private string _descEtlTipo;

        /// <summary>
        /// Gets or sets the 'DescEtlTipo' value.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Desc Etl Tipo", Order = 4)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.DESC_ETL_TIPO", LookUpInfo = "")]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(40)]
        public string DescEtlTipo
        {
            get
            {
                return this._descEtlTipo;
            }
            set
            {
                if (this._descEtlTipo != value)
                {
                    this.RaiseDataMemberChanging("DescEtlTipo");
                    // Here the required and 40-character annotations on DescEtlTipo are applied to
                    // the incoming value, before the stored field changes.
                    this.ValidateProperty("DescEtlTipo", value);
                    this._descEtlTipo = value;
                    this.RaiseDataMemberChanged("DescEtlTipo");
                }
            }
        }

        /// <summary>
        /// Non-nullable flag, so it always holds false or true. It is false on a new instance until
        /// something assigns it.
        /// </summary>
        private bool _excluiProcessoConcluido;

        /// <summary>
        /// Gets or sets the 'ExcluiProcessoConcluido' value.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Exclui Processo Concluido", Order = 5)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO", LookUpInfo = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO]")]
        public bool ExcluiProcessoConcluido
        {
            get
            {
                return this._excluiProcessoConcluido;
            }
            set
            {
                if (this._excluiProcessoConcluido != value)
                {
                    this.RaiseDataMemberChanging("ExcluiProcessoConcluido");
                    this.ValidateProperty("ExcluiProcessoConcluido", value);
                    this._excluiProcessoConcluido = value;
                    this.RaiseDataMemberChanged("ExcluiProcessoConcluido");
                }
            }
        }

        /// <summary>
        /// Key field: it carries the Key attribute and is what GetIdentity returns. As a short it
        /// ranges from -32768 to 32767. Besides user edits, it is written by OnAfterAdd
        /// (provisional value) and by the OnOrigemChanged callback (per-Origem sequence).
        /// </summary>
        private short _idEtlTipo;

        /// <summary>
        /// Gets or sets the 'IdEtlTipo' value.
        /// </summary>
        [XmlAttribute()]
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Id Etl Tipo", Order = 7)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.ID_ETL_TIPO", LookUpInfo = "")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
        public short IdEtlTipo
        {
            get
            {
                return this._idEtlTipo;
            }
            set
            {
                // Writes from OnAfterAdd and from the OnOrigemChanged callback also pass through
                // this setter, so they are validated and raise change notifications like user
                // edits. A computed value equal to the current one leaves everything untouched.
                if (this._idEtlTipo != value)
                {
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this.ValidateProperty("IdEtlTipo", value);
                    this._idEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }

        /// <summary>
        /// Backing field for the Inativo flag. It is false on a new instance.
        /// </summary>
        private bool _inativo;

        /// <summary>
        /// Gets or sets the 'Inativo' value.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Inativo", Order = 8)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.INATIVO", LookUpInfo = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._inativo;
            }
            set
            {
                if (this._inativo != value)
                {
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Backing field for the IndicaSomenteMaster flag. It is false on a new instance, and the
        /// metadata marks it editable and not null.
        /// </summary>
        private bool _indicaSomenteMaster;

        /// <summary>
        /// Gets or sets the 'IndicaSomenteMaster' value.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Indica Somente Master", Order = 9)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER", LookUpInfo = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER]")]
        public bool IndicaSomenteMaster
        {
            get
            {
                return this._indicaSomenteMaster;
            }
            set
            {
                if (this._indicaSomenteMaster != value)
                {
                    this.RaiseDataMemberChanging("IndicaSomenteMaster");
                    this.ValidateProperty("IndicaSomenteMaster", value);
                    this._indicaSomenteMaster = value;
                    this.RaiseDataMemberChanged("IndicaSomenteMaster");
                }
            }
        }

        /// <summary>
        /// Backing field for the IndSomenteEntidadePrincipal flag. It is false on a new instance
        /// and uses the same check-box metadata as the other flags.
        /// </summary>
        private bool _indSomenteEntidadePrincipal;

        /// <summary>
        /// Gets or sets the 'IndSomenteEntidadePrincipal' value.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Ind Somente Entidade Principal", Order = 8)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL", LookUpInfo = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL]")]
        public bool IndSomenteEntidadePrincipal
        {
            get
            {
                return this._indSomenteEntidadePrincipal;
            }
            set
            {
                if (this._indSomenteEntidadePrincipal != value)
                {
                    this.RaiseDataMemberChanging("IndSomenteEntidadePrincipal");
                    this.ValidateProperty("IndSomenteEntidadePrincipal", value);
                    this._indSomenteEntidadePrincipal = value;
                    this.RaiseDataMemberChanged("IndSomenteEntidadePrincipal");
                }
            }
        }

        /// <summary>
        /// Backing field for Origem, a byte from 0 to 255. Its listed values come from the
        /// dmvOrigem domain (see GetOrigemValues), and its BeltaroRequired attribute is set with
        /// ForceAlways.
        /// </summary>
        private byte _origem;

        /// <summary>
        /// Gets or sets the 'Origem' value.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Origem", Order = 9)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.ORIGEM", LookUpInfo = "")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvOrigem];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ORIGEM]")]
        public byte Origem
        {
            get
            {
                return this._origem;
            }
            set
            {
                if (this._origem != value)
                {
                    this.RaiseDataMemberChanging("Origem");
                    this.ValidateProperty("Origem", value);
                    this._origem = value;
                    this.RaiseDataMemberChanged("Origem");
                    // OnOrigemChanged runs only after the new value is stored and announced, and
                    // only on a real change, so re-assigning the same Origem starts no Id lookup.
                    // Each change starts its own load. The callback reads this.Origem when it
                    // completes, so after two quick changes both callbacks compute against the
                    // latest Origem.
                    this.OnOrigemChanged();
                }
            }
        }

        /// <summary>
        /// Backing field for PeriodoFechamentoLote. It is a nullable int with precision 12; null
        /// means no period is set.
        /// </summary>
        private System.Nullable<int> _periodoFechamentoLote;

        /// <summary>
        /// Gets or sets the 'PeriodoFechamentoLote' value.
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = "Periodo Fechamento Lote", Order = 10)]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE", LookUpInfo = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE]")]
        public System.Nullable<int> PeriodoFechamentoLote
        {
            get
            {
                return this._periodoFechamentoLote;
            }
            set
            {
                // Nullable comparison as in DataHoraUltimoLote: only a null-to-value,
                // value-to-null or different-number assignment counts as a change.
                if (this._periodoFechamentoLote != value)
                {
                    this.RaiseDataMemberChanging("PeriodoFechamentoLote");
                    this.ValidateProperty("PeriodoFechamentoLote", value);
                    this._periodoFechamentoLote = value;
                    this.RaiseDataMemberChanged("PeriodoFechamentoLote");
                }
            }
        }

        /// <summary>
        /// Gets the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the backing field boxed as a short, so the identity follows every
            // reassignment of IdEtlTipo. A boxed short does not Equals a boxed int of the same
            // number, so callers must compare with short values.
            return this._idEtlTipo;
        }

        #endregion

        private void OnOrigemChanged()
        {
            // A new context is created here instead of using ClientContext. The rows loaded for
            // the Id calculation therefore land in this throwaway context and not in the one that
            // tracks this entity.
            var domainContext = new ManterEtlTiposDomainContext();
            // The load is asynchronous. This method returns at once, and IdEtlTipo keeps its
            // previous value (for example the provisional one from OnAfterAdd) until the callback
            // runs. The last argument is the user state, passed as null.
            domainContext.Load<LjLxEtlTipoRetornaId>(domainContext.GetLjLxEtlTipoRetornaIdQuery(), result =>
            {
                if (!result.HasError)
                {
                    // Filters the loaded rows in memory to those whose Origem equals this entity's
                    // current Origem, takes their highest IdEtlTipo and adds one. The cast to
                    // short? makes Max return null for an empty match instead of throwing, and ??
                    // 0 turns that into a first Id of 1. Example: rows for the same Origem with
                    // Ids 3 and 7 give 8, and no matching rows give 1. The sum is an int cast back
                    // to short, so in an unchecked context a maximum of 32767 wraps to -32768.
                    this.IdEtlTipo = (short)((result.Entities.Where(it => it.Origem == this.Origem).Max(it => (short?)it.IdEtlTipo) ?? 0) + 1);  // Incremento do Id
                }
                else
                {
                    // Marking the error handled keeps the load operation from raising it as an
                    // unhandled exception. The message is then passed to ShowException inside a
                    // new Exception that carries only the text, and IdEtlTipo is left as it was.
                    result.MarkErrorAsHandled();
                    Application.Current.ShowException(new Exception(result.Error.Message));
                }
            }, null);
        }


        /// <summary>
        /// Metodo para retornar uma entidade associada a esta entity atraves do nome da propriedade.
        /// Algumas entidades tem propriedades associadas a outras entidades, como por exemplo a entidade Venda tem a propriedade Cliente associada a entidade Cliente.
        /// Este metodo existe para que as entidades associadas as outras entidades atraves de propriedades possam ser recuperadas atraves de string.
        /// Este metodo eh usado no Mecanismo de Eventos e no Componente Button para obter uma entidade a partir do nome de uma propriedade que esta a associada.
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        /// <returns>A instancia relacionada a enidade</returns>
        public Entity GetEntityInstanceByName(string entityName)
        {
            // Starts as null so that any name without a matching case, null included, returns
            // null.
            Entity resultEntity = null;
            switch (entityName){
                // Case-sensitive match. "LjLxEtlTipo" is the only name handled, and it resolves to
                // this instance itself, since the class declares no properties that hold other
                // entities.
                case "LjLxEtlTipo":
                    resultEntity = this;
                    break;
            }

            return resultEntity;
        }

        /// <summary>
        /// Metodo executado apos o vir os dados do servidor - BeltaroClientBackCall.
        /// </summary>
        public void OnAfterAdd()
        {
            // GetMainModule is called twice, once to test for null and once to use the result.
            // With no main module, the business values are skipped but the provisional Id below is
            // still assigned.
            if (Application.Current.GetMainModule() != null)
                Application.Current.GetMainModule().SetBusinessValues(this);
            // Provisional key: the first two bytes of a new Guid become a short between -32768 and
            // 32767. Math.Max with -32767 changes only -32768, because Math.Abs(short.MinValue)
            // throws OverflowException; Math.Abs then gives 0 to 32767. Examples: -1234 becomes
            // 1234, -32768 becomes 32767, 500 stays 500. Because this runs after
            // SetBusinessValues, any IdEtlTipo set there is replaced, and a later real change of
            // Origem replaces this value in turn.
            this.IdEtlTipo = (short)Math.Abs(Math.Max(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0), (short)(-short.MaxValue)));
        }

        /// <summary>
        /// Metodo executado antes de excluir a entidade
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Plain backing field with no change notification. Nothing in this class assigns it;
        /// callers set it through ClientContext.
        /// </summary>
        private ManterEtlTiposDomainContext _context;

        /// <summary>
        /// Gets or sets Client Context property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public ManterEtlTiposDomainContext ClientContext
        {
            // The getter and setter pass straight through. XmlIgnore and IgnoreDataMember on the
            // property keep the context out of the serialized entity.
            get { return this._context; }
            set { this._context = value; }
        }

        /// <summary>
        /// Method used to load detailings.
        /// </summary>
        /// <param name="context">Context object instance.</param>
        /// <param name="detailName">Detail name.</param>
        /// <param name="force">To load details even when already loaded.</param>
        public void LoadDetails(ManterEtlTiposDomainContext context = null, string detailName = "", bool force = false)
        {
        }
        /// <summary>
        /// Provides a hook for custom behavior that executes after the 'ClientContext.Load' method call.
        /// </summary>
        /// <param name="context">Context used to RequeryDetails Calls.</param>
        public void OnAfterSelect(ManterEtlTiposDomainContext context)
        {
        }
        /// <summary>
        /// Provides access to business control varible of the given entity. It is used to behavee according its state (View or Edit).
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // With no ClientContext assigned there is no business control to reach, so callers
                // get null and must handle it.
                if (this.ClientContext == null)
                    return null; 
                return this.ClientContext.BusinessControl;
            }
        }

        public void RequeryDetails(ManterEtlTiposDomainContext context)
        {
        }

        #region Inner Classes

        /// <summary>
        /// Backing field for the UI state rule of DataHoraUltimoLote. Like every StateRule property
        /// below, it is excluded from serialization.
        /// </summary>
        private VisualStateRule _DataHoraUltimoLoteStateRule;

        /// <summary>
        /// Gets or sets the 'DataHoraUltimoLote' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataHoraUltimoLoteStateRule
        {
            get
            {
                return this._DataHoraUltimoLoteStateRule;
            }
            set
            {
                // This != compares references unless VisualStateRule overloads the operator.
                // RaisePropertyChanged only notifies bindings: unlike the data setters, it skips
                // RaiseDataMemberChanging, RaiseDataMemberChanged and ValidateProperty, so
                // swapping a rule does not go through change tracking or validation.
                if (this._DataHoraUltimoLoteStateRule != value)
                {
                    this._DataHoraUltimoLoteStateRule = value;
                    this.RaisePropertyChanged("DataHoraUltimoLoteStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the DescEad state rule. It follows the same
        /// reference-compare-then-notify pattern as DataHoraUltimoLoteStateRule.
        /// </summary>
        private VisualStateRule _DescEadStateRule;

        /// <summary>
        /// Gets or sets the 'DescEad' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescEadStateRule
        {
            get
            {
                return this._DescEadStateRule;
            }
            set
            {
                if (this._DescEadStateRule != value)
                {
                    this._DescEadStateRule = value;
                    this.RaisePropertyChanged("DescEadStateRule");
                }
            }
        }

        private VisualStateRule _DescEadDestinoStateRule;

        /// <summary>
        /// Gets or sets the 'DescEadDestino' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescEadDestinoStateRule
        {
            get
            {
                return this._DescEadDestinoStateRule;
            }
            set
            {
                if (this._DescEadDestinoStateRule != value)
                {
                    this._DescEadDestinoStateRule = value;
                    this.RaisePropertyChanged("DescEadDestinoStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the DescEtlTipo state rule. It notifies bindings only, not change
        /// tracking.
        /// </summary>
        private VisualStateRule _DescEtlTipoStateRule;

        /// <summary>
        /// Gets or sets the 'DescEtlTipo' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescEtlTipoStateRule
        {
            get
            {
                return this._DescEtlTipoStateRule;
            }
            set
            {
                if (this._DescEtlTipoStateRule != value)
                {
                    this._DescEtlTipoStateRule = value;
                    this.RaisePropertyChanged("DescEtlTipoStateRule");
                }
            }
        }

        private VisualStateRule _ExcluiProcessoConcluidoStateRule;

        /// <summary>
        /// Gets or sets the 'ExcluiProcessoConcluido' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ExcluiProcessoConcluidoStateRule
        {
            get
            {
                return this._ExcluiProcessoConcluidoStateRule;
            }
            set
            {
                if (this._ExcluiProcessoConcluidoStateRule != value)
                {
                    this._ExcluiProcessoConcluidoStateRule = value;
                    this.RaisePropertyChanged("ExcluiProcessoConcluidoStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the state rule of the key field IdEtlTipo. It is independent of the Id
        /// assignments made in OnAfterAdd and OnOrigemChanged.
        /// </summary>
        private VisualStateRule _IdEtlTipoStateRule;

        /// <summary>
        /// Gets or sets the 'IdEtlTipo' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdEtlTipoStateRule
        {
            get
            {
                return this._IdEtlTipoStateRule;
            }
            set
            {
                if (this._IdEtlTipoStateRule != value)
                {
                    this._IdEtlTipoStateRule = value;
                    this.RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }

        private VisualStateRule _InativoStateRule;

        /// <summary>
        /// Gets or sets the 'Inativo' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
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

        private VisualStateRule _IndicaSomenteMasterStateRule;

        /// <summary>
        /// Gets or sets the 'IndicaSomenteMaster' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaSomenteMasterStateRule
        {
            get
            {
                return this._IndicaSomenteMasterStateRule;
            }
            set
            {
                if (this._IndicaSomenteMasterStateRule != value)
                {
                    this._IndicaSomenteMasterStateRule = value;
                    this.RaisePropertyChanged("IndicaSomenteMasterStateRule");
                }
            }
        }

        private VisualStateRule _IndSomenteEntidadePrincipalStateRule;

        /// <summary>
        /// Gets or sets the 'IndSomenteEntidadePrincipal' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndSomenteEntidadePrincipalStateRule
        {
            get
            {
                return this._IndSomenteEntidadePrincipalStateRule;
            }
            set
            {
                if (this._IndSomenteEntidadePrincipalStateRule != value)
                {
                    this._IndSomenteEntidadePrincipalStateRule = value;
                    this.RaisePropertyChanged("IndSomenteEntidadePrincipalStateRule");
                }
            }
        }

        /// <summary>
        /// Backing field for the Origem state rule. Replacing it does not call OnOrigemChanged,
        /// which only the Origem value setter triggers.
        /// </summary>
        private VisualStateRule _OrigemStateRule;

        /// <summary>
        /// Gets or sets the 'Origem' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule OrigemStateRule
        {
            get
            {
                return this._OrigemStateRule;
            }
            set
            {
                if (this._OrigemStateRule != value)
                {
                    this._OrigemStateRule = value;
                    this.RaisePropertyChanged("OrigemStateRule");
                }
            }
        }

        /// <summary>
        /// Passes through the value-to-text pairs of the dmvOrigem domain, the same domain the
        /// Origem metadata names in DomainName. This method adds no filtering of its own.
        /// </summary>
        public Dictionary<string, string> GetOrigemValues()
        {
            return dmvOrigem.GetValues();
        }

        /// <summary>
        /// Backing field for the PeriodoFechamentoLote state rule. It uses the same notify-only
        /// setter pattern as the other StateRule properties.
        /// </summary>
        private VisualStateRule _PeriodoFechamentoLoteStateRule;

        /// <summary>
        /// Gets or sets the 'PeriodoFechamentoLote' VisualStateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PeriodoFechamentoLoteStateRule
        {
            get
            {
                return this._PeriodoFechamentoLoteStateRule;
            }
            set
            {
                if (this._PeriodoFechamentoLoteStateRule != value)
                {
                    this._PeriodoFechamentoLoteStateRule = value;
                    this.RaisePropertyChanged("PeriodoFechamentoLoteStateRule");
                }
            }
        }
        #endregion
    }
}
