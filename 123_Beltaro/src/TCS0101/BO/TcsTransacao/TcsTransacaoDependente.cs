/*
 * Holds one dependent-transaction row of the TCS_TRANSACAO_DEPENDENTE table as a client-side RIA
 * Services entity, linked to a parent TcsTransacao through UidTransacao. Each scalar property
 * wraps a private field. On a real change, the setter raises the changing notification, validates
 * the value, stores it and raises the changed notification, in that order. The parent link lives
 * in an EntityRef built on first use, which picks the parent among loaded TcsTransacao entities
 * with FilterTcsTransacao. Its setter keeps the foreign key and both sides' collections in step.
 * GetIdentity reports UidTransacaoDependente as the entity's identity, and the attributes carry
 * column mapping, labels, display order, length limits and required flags.
 */
namespace Beltaro.TCS0101.BO.TcsTransacao {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'TcsTransacaoDependente' entity class.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", IsUpdatable=true, PrimaryKeys="TCS_TRANSACAO_DEPENDENTE.UID_TRANSACAO_DEPENDENTE")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsTransacao", Name="TcsTransacaoDependente")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Transa\u00e7\u00f5es Dependentes];SizeGridConfigurations[];ReplicationKe" +
        "y[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationP" +
        "aging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];Tempora" +
        "ryKeyName[UidTransacaoDependente];ReadOnly[false];Entities[TCS_TRANSACAO_DEPENDENTE" +
        ":UidTransacaoDependente];SubQueryInfo[Select 1 From TCS_TRANSACAO_DEPENDENTE as #" +
        "Alias#  where #Alias#.TCS_TRANSACAO.UID_TRANSACAO == #ParentAlias#.UID_TRANSACAO];" +
        "EdmEntityName[TCS_TRANSACAO_DEPENDENTE];EdmParentEntityName[TCS_TRANSACAO];IsIQuer" +
        "yable[true]")]
    public sealed class TcsTransacaoDependente : Entity {
        
        /// <summary>
        /// Backing store for ClasseNome. The constructor assigns nothing, so a new instance holds
        /// null here until the property is set.
        /// </summary>
        private string _classeNome;
        
        /// <summary>
        /// Backing store for CompartilhaBoPrincipal; false in a new instance.
        /// </summary>
        private bool _compartilhaBoPrincipal;
        
        /// <summary>
        /// Backing store for DescTransacao; null in a new instance, like every string field here.
        /// </summary>
        private string _descTransacao;
        
        /// <summary>
        /// Backing store for ExecutaPesquisa; false until set.
        /// </summary>
        private bool _executaPesquisa;
        
        /// <summary>
        /// A byte, so the stored value can only be 0 to 255. A new instance holds 0 because nothing
        /// here assigns it.
        /// </summary>
        private byte _lxPosicaoDaTransacao;
        
        /// <summary>
        /// Same byte range as the position field; 0 in a new instance.
        /// </summary>
        private byte _lxTipoLayout;
        
        /// <summary>
        /// First of nine MostraBotao flags, one per toolbar button. Each starts false in a new
        /// instance, because the constructor applies none of the DefaultValue entries written in
        /// their attributes.
        /// </summary>
        private bool _mostraBotaoAdicao;
        
        private bool _mostraBotaoEdicao;
        
        private bool _mostraBotaoExclusao;
        
        private bool _mostraBotaoImpressao;
        
        private bool _mostraBotaoLayout;
        
        private bool _mostraBotaoLimpa;
        
        private bool _mostraBotaoNavegacao;
        
        private bool _mostraBotaoPesquisa;
        
        private bool _mostraBotaoPesquisaEsp;
        
        /// <summary>
        /// Backing store for PossuiToolbar; false until set.
        /// </summary>
        private bool _possuiToolbar;
        
        /// <summary>
        /// Backing store for PossuiVisaoTabular; false until set.
        /// </summary>
        private bool _possuiVisaoTabular;
        
        /// <summary>
        /// Optional text of up to 250 characters. It is the only kind of field here, together with
        /// PropriedadesDoMestre, whose property carries no required attribute.
        /// </summary>
        private string _propriedadesDoDetalhe;
        
        /// <summary>
        /// Backing store for PropriedadesDoMestre; null allowed and null by default.
        /// </summary>
        private string _propriedadesDoMestre;
        
        /// <summary>
        /// Starts null and is only created inside the TcsTransacao getter. The setter depends on
        /// its own first call to that getter having created it before writing through it.
        /// </summary>
        private EntityRef<TcsTransacao> _tcsTransacao;
        
        /// <summary>
        /// Backing store for TemporaryUidTransacaoDependente. It is kept apart from the real key
        /// field, and GetIdentity never reads it.
        /// </summary>
        private System.Guid _temporaryUidTransacaoDependente;
        
        /// <summary>
        /// Local copy of the parent's key. FilterTcsTransacao compares against it, and the
        /// TcsTransacao setter rewrites it whenever the parent changes.
        /// </summary>
        private System.Guid _uidTransacao;
        
        /// <summary>
        /// Primary key value. GetIdentity returns this field directly rather than going through the
        /// property.
        /// </summary>
        private System.Guid _uidTransacaoDependente;
        
        /// <summary>
        /// A second transaction key, independent of the parent link. No association in this class
        /// resolves it to an entity.
        /// </summary>
        private System.Guid _uidTransacaoRelacionada;
        
        /// <summary>
        /// Backing store for UsaFiltrosDoBoPrincipal; false until set.
        /// </summary>
        private bool _usaFiltrosDoBoPrincipal;
        
        /// <summary>
        /// Backing store for Visivel; false in a new instance.
        /// </summary>
        private bool _visivel;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TcsTransacaoDependente"/> class.
        /// </summary>
        public TcsTransacaoDependente() {
        }
        
        /// <summary>
        /// Required text limited to 40 characters, labelled Formulário and placed at display order
        /// 0. It shares that position with DescTransacao. It is excluded as a filter, and its
        /// LookUpInfo ties it to the LookUpTcsTransacaoDependente lookup. RoundtripOriginal means
        /// its value from before edits is kept for submission.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];Con" +
            "nectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Formulário", Order=0)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="\"\"", LookUpInfo="string#ClasseNome#false#::LookUpTcsTransacaoDependente##false#false###Beltaro.TCS0101" +
            ".BO.TcsTransacao#IQueryable")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ClasseNome {
            // Returns the stored string as is; there is no loading, trimming or conversion on
            // read.
            get {
                return this._classeNome;
            }
            // Every scalar setter in this class follows this same four-step pattern, so a change
            // to the pattern here should be mirrored in the others.
            set {
                // String != compares by value, so assigning an equal string, or null over null,
                // raises nothing and skips validation. Null and an empty string count as different
                // and do trigger the full sequence.
                if ((this._classeNome != value)) {
                    // Raised before validation and storage so the framework can record the
                    // pre-change state while the old value is still in place.
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Checks the incoming value against this property's validation attributes
                    // before it is stored. If the call throws, the assignment below never runs, so
                    // the old value stays and no changed notification goes out.
                    this.ValidateProperty("ClasseNome", value);
                    // Written only after validation has returned. No partial state is visible
                    // between the two notifications.
                    this._classeNome = value;
                    // Raised after the store, so any handler that reads ClasseNome sees the new
                    // value.
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Compartilha BO Principal at display order 11. That order is
        /// shared with LxTipoLayout and MostraBotaoImpressao, and this class does not decide how
        /// ties are arranged. It is filterable through the column named in FilterDataKey.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];Co" +
            "nnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSA" +
            "CAO_DEPENDENTE.COMPARTILHA_BO_PRINCIPAL]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Compartilha BO Principal", Order=11)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.COMPARTILHA_BO_PRINCIPAL", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool CompartilhaBoPrincipal {
            get {
                return this._compartilhaBoPrincipal;
            }
            set {
                // For a bool this guard only lets true-to-false and false-to-true through, so
                // re-assigning the same flag produces no notifications.
                if ((this._compartilhaBoPrincipal != value)) {
                    this.RaiseDataMemberChanging("CompartilhaBoPrincipal");
                    // Validation still runs for a bool even though it can never be null. The
                    // required attribute here therefore adds no check that the type itself does
                    // not already guarantee.
                    this.ValidateProperty("CompartilhaBoPrincipal", value);
                    this._compartilhaBoPrincipal = value;
                    this.RaiseDataMemberChanged("CompartilhaBoPrincipal");
                }
            }
        }
        
        /// <summary>
        /// Required description of up to 60 characters, labelled Descrição at display order 0 and
        /// excluded as a filter. Like ClasseNome, it carries LookUpInfo pointing at the
        /// LookUpTcsTransacaoDependente lookup.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];Con" +
            "nectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="\"\"", LookUpInfo="string#DescTransacao#false#::LookUpTcsTransacaoDependente##false#false###Lin" +
            "x.TCS0101.BO.TcsTransacao#IQueryable")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=0)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        public string DescTransacao {
            get {
                return this._descTransacao;
            }
            set {
                // Same value-equality guard as ClasseNome: equal text is ignored, while null
                // versus empty text counts as a change.
                if ((this._descTransacao != value)) {
                    this.RaiseDataMemberChanging("DescTransacao");
                    // Validation happens before storage, so if it throws, the stored description
                    // is left untouched.
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Sempre Executa Pesquisa at display order 3. Its
        /// FunctionalPoint lists no DefaultValue, unlike the button flags.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];Co" +
            "nnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSAC" +
            "AO_DEPENDENTE.EXECUTA_PESQUISA]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Sempre Executa Pesquisa", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.EXECUTA_PESQUISA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool ExecutaPesquisa {
            get {
                return this._executaPesquisa;
            }
            set {
                // No notification fires unless the flag actually flips.
                if ((this._executaPesquisa != value)) {
                    this.RaiseDataMemberChanging("ExecutaPesquisa");
                    this.ValidateProperty("ExecutaPesquisa", value);
                    this._executaPesquisa = value;
                    this.RaiseDataMemberChanged("ExecutaPesquisa");
                }
            }
        }
        
        /// <summary>
        /// Required combo box bound to the PosicaoDaTransacao domain, with ForceAlways set on its
        /// required attribute, and labelled Posição at display order 8. The attribute lists
        /// DefaultValue[1], but the field starts at 0 because nothing in this class assigns that
        /// default.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName" +
            "[PosicaoDaTransacao];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[TCS_TRANSACAO_DEPENDENTE.LX_POSICAO_DA_TRANSACAO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Posição", Order=8)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.LX_POSICAO_DA_TRANSACAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public byte LxPosicaoDaTransacao {
            get {
                return this._lxPosicaoDaTransacao;
            }
            set {
                // Compared as bytes. Because the type is byte, any value a caller passes already
                // fits 0 to 255, and the conversion happens at the call site, not here.
                if ((this._lxPosicaoDaTransacao != value)) {
                    this.RaiseDataMemberChanging("LxPosicaoDaTransacao");
                    // The only place a check on which byte values are allowed could run before
                    // storage. The setter itself restricts nothing beyond the byte type.
                    this.ValidateProperty("LxPosicaoDaTransacao", value);
                    this._lxPosicaoDaTransacao = value;
                    // Announced after storage so that bindings on the combo box see the new
                    // position.
                    this.RaiseDataMemberChanged("LxPosicaoDaTransacao");
                }
            }
        }
        
        /// <summary>
        /// Required combo box bound to the TipoLayoutDependente domain with ForceAlways, labelled
        /// Tipo do Layout at display order 11. It lists DefaultValue[7], but the field is 0 in a
        /// new instance.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName" +
            "[TipoLayoutDependente];KpiName[];KpiRelatedAttribute[];DefaultValue[7];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
            "se];FilterDataKey[TCS_TRANSACAO_DEPENDENTE.LX_TIPO_LAYOUT]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Tipo do Layout", Order=11)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.LX_TIPO_LAYOUT", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public byte LxTipoLayout {
            get {
                return this._lxTipoLayout;
            }
            set {
                // Same byte guard as the position field; re-assigning the current layout code does
                // nothing.
                if ((this._lxTipoLayout != value)) {
                    this.RaiseDataMemberChanging("LxTipoLayout");
                    // Validation runs before the new layout code is written.
                    this.ValidateProperty("LxTipoLayout", value);
                    this._lxTipoLayout = value;
                    this.RaiseDataMemberChanged("LxTipoLayout");
                }
            }
        }
        
        /// <summary>
        /// First of the nine MostraBotao properties, each a required checkbox filterable by its own
        /// column. This one is labelled Adição at display order 8, the same slot as
        /// LxPosicaoDaTransacao.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrienta" +
            "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox" +
            "];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRA" +
            "NSACAO_DEPENDENTE.MOSTRA_BOTAO_ADICAO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Adição", Order=8)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_ADICAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public bool MostraBotaoAdicao {
            get {
                return this._mostraBotaoAdicao;
            }
            set {
                // Only a real flip of the flag passes; setting true over true is silent.
                if ((this._mostraBotaoAdicao != value)) {
                    this.RaiseDataMemberChanging("MostraBotaoAdicao");
                    this.ValidateProperty("MostraBotaoAdicao", value);
                    this._mostraBotaoAdicao = value;
                    this.RaiseDataMemberChanged("MostraBotaoAdicao");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Edição at display order 9, the same order as Visivel.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRAN" +
            "SACAO_DEPENDENTE.MOSTRA_BOTAO_EDICAO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Edição", Order=9)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_EDICAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool MostraBotaoEdicao {
            get {
                return this._mostraBotaoEdicao;
            }
            set {
                // Follows the same changing, validate, store, changed sequence as every other
                // scalar setter in this class.
                if ((this._mostraBotaoEdicao != value)) {
                    this.RaiseDataMemberChanging("MostraBotaoEdicao");
                    this.ValidateProperty("MostraBotaoEdicao", value);
                    this._mostraBotaoEdicao = value;
                    this.RaiseDataMemberChanged("MostraBotaoEdicao");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Exclusão at display order 10.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrienta" +
            "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox" +
            "];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRA" +
            "NSACAO_DEPENDENTE.MOSTRA_BOTAO_EXCLUSAO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Exclusão", Order=10)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_EXCLUSAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool MostraBotaoExclusao {
            get {
                return this._mostraBotaoExclusao;
            }
            set {
                // No events when the value is unchanged.
                if ((this._mostraBotaoExclusao != value)) {
                    this.RaiseDataMemberChanging("MostraBotaoExclusao");
                    this.ValidateProperty("MostraBotaoExclusao", value);
                    this._mostraBotaoExclusao = value;
                    this.RaiseDataMemberChanged("MostraBotaoExclusao");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Impressão at display order 11. Only its attribute order
        /// differs from its siblings; attribute order has no effect on behaviour.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRAN" +
            "SACAO_DEPENDENTE.MOSTRA_BOTAO_IMPRESSAO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_IMPRESSAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Impressão", Order=11)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        public bool MostraBotaoImpressao {
            get {
                return this._mostraBotaoImpressao;
            }
            set {
                // Guard against redundant notifications for an unchanged flag.
                if ((this._mostraBotaoImpressao != value)) {
                    this.RaiseDataMemberChanging("MostraBotaoImpressao");
                    this.ValidateProperty("MostraBotaoImpressao", value);
                    this._mostraBotaoImpressao = value;
                    this.RaiseDataMemberChanged("MostraBotaoImpressao");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Layout at display order 12.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRAN" +
            "SACAO_DEPENDENTE.MOSTRA_BOTAO_LAYOUT]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Layout", Order=12)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_LAYOUT", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public bool MostraBotaoLayout {
            get {
                return this._mostraBotaoLayout;
            }
            set {
                // Skips everything when the flag already holds the assigned value.
                if ((this._mostraBotaoLayout != value)) {
                    this.RaiseDataMemberChanging("MostraBotaoLayout");
                    this.ValidateProperty("MostraBotaoLayout", value);
                    this._mostraBotaoLayout = value;
                    this.RaiseDataMemberChanged("MostraBotaoLayout");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Limpa at display order 13.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRAN" +
            "SACAO_DEPENDENTE.MOSTRA_BOTAO_LIMPA]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Limpa", Order=13)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_LIMPA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        public bool MostraBotaoLimpa {
            get {
                return this._mostraBotaoLimpa;
            }
            set {
                // Same flip-only guard as the other button flags.
                if ((this._mostraBotaoLimpa != value)) {
                    this.RaiseDataMemberChanging("MostraBotaoLimpa");
                    this.ValidateProperty("MostraBotaoLimpa", value);
                    this._mostraBotaoLimpa = value;
                    this.RaiseDataMemberChanged("MostraBotaoLimpa");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Navegação at display order 14.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRAN" +
            "SACAO_DEPENDENTE.MOSTRA_BOTAO_NAVEGACAO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Navegação", Order=14)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_NAVEGACAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool MostraBotaoNavegacao {
            get {
                return this._mostraBotaoNavegacao;
            }
            set {
                // Silent when unchanged; otherwise runs the full four-step sequence.
                if ((this._mostraBotaoNavegacao != value)) {
                    this.RaiseDataMemberChanging("MostraBotaoNavegacao");
                    this.ValidateProperty("MostraBotaoNavegacao", value);
                    this._mostraBotaoNavegacao = value;
                    this.RaiseDataMemberChanged("MostraBotaoNavegacao");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Pesquisa at display order 15.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRAN" +
            "SACAO_DEPENDENTE.MOSTRA_BOTAO_PESQUISA]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Pesquisa", Order=15)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_PESQUISA", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public bool MostraBotaoPesquisa {
            get {
                return this._mostraBotaoPesquisa;
            }
            set {
                // Only a change of the flag proceeds to notification and validation.
                if ((this._mostraBotaoPesquisa != value)) {
                    this.RaiseDataMemberChanging("MostraBotaoPesquisa");
                    this.ValidateProperty("MostraBotaoPesquisa", value);
                    this._mostraBotaoPesquisa = value;
                    this.RaiseDataMemberChanged("MostraBotaoPesquisa");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Pesquisa Especial at display order 16, the last of the nine
        /// button flags.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRAN" +
            "SACAO_DEPENDENTE.MOSTRA_BOTAO_PESQUISA_ESP]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Pesquisa Especial", Order=16)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.MOSTRA_BOTAO_PESQUISA_ESP", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool MostraBotaoPesquisaEsp {
            get {
                return this._mostraBotaoPesquisaEsp;
            }
            set {
                // Same guard as the other MostraBotao setters.
                if ((this._mostraBotaoPesquisaEsp != value)) {
                    this.RaiseDataMemberChanging("MostraBotaoPesquisaEsp");
                    this.ValidateProperty("MostraBotaoPesquisaEsp", value);
                    this._mostraBotaoPesquisaEsp = value;
                    this.RaiseDataMemberChanged("MostraBotaoPesquisaEsp");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Barra de Ferramentas at display order 4. Unlike the button
        /// flags, its FunctionalPoint gives no DefaultValue, so false is its only starting state.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];Co" +
            "nnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSAC" +
            "AO_DEPENDENTE.POSSUI_TOOLBAR]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.POSSUI_TOOLBAR", LookUpInfo="")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Barra de Ferramentas", Order=4)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public bool PossuiToolbar {
            get {
                return this._possuiToolbar;
            }
            set {
                // Only a real change of the toolbar flag is announced.
                if ((this._possuiToolbar != value)) {
                    this.RaiseDataMemberChanging("PossuiToolbar");
                    this.ValidateProperty("PossuiToolbar", value);
                    this._possuiToolbar = value;
                    this.RaiseDataMemberChanged("PossuiToolbar");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Seletor de Visões at display order 5, with no DefaultValue
        /// listed.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];Co" +
            "nnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSAC" +
            "AO_DEPENDENTE.POSSUI_VISAO_TABULAR]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Seletor de Visões", Order=5)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.POSSUI_VISAO_TABULAR", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool PossuiVisaoTabular {
            get {
                return this._possuiVisaoTabular;
            }
            set {
                // Re-assigning the same value raises nothing.
                if ((this._possuiVisaoTabular != value)) {
                    this.RaiseDataMemberChanging("PossuiVisaoTabular");
                    this.ValidateProperty("PossuiVisaoTabular", value);
                    this._possuiVisaoTabular = value;
                    this.RaiseDataMemberChanged("PossuiVisaoTabular");
                }
            }
        }
        
        /// <summary>
        /// Optional text box of up to 250 characters (IsNull[true] and no required attribute),
        /// labelled Propriedades do Detalhe at display order 7. It is filterable through its own
        /// column.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" +
            "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANS" +
            "ACAO_DEPENDENTE.PROPRIEDADES_DO_DETALHE]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Propriedades do Detalhe", Order=7)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.PROPRIEDADES_DO_DETALHE", LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public string PropriedadesDoDetalhe {
            get {
                return this._propriedadesDoDetalhe;
            }
            set {
                // Value equality again: null, empty and non-empty text are three distinct states,
                // and moving between any two of them counts as a change.
                if ((this._propriedadesDoDetalhe != value)) {
                    this.RaiseDataMemberChanging("PropriedadesDoDetalhe");
                    // Because no required attribute is present here, null can pass validation; the
                    // length limit is the attribute left to check.
                    this.ValidateProperty("PropriedadesDoDetalhe", value);
                    this._propriedadesDoDetalhe = value;
                    this.RaiseDataMemberChanged("PropriedadesDoDetalhe");
                }
            }
        }
        
        /// <summary>
        /// Optional counterpart of PropriedadesDoDetalhe for the master side, limited to 250
        /// characters and shown at display order 6, just before the detail properties.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientat" +
            "ion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];" +
            "ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANS" +
            "ACAO_DEPENDENTE.PROPRIEDADES_DO_MESTRE]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Propriedades do Mestre", Order=6)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.PROPRIEDADES_DO_MESTRE", LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PropriedadesDoMestre {
            get {
                return this._propriedadesDoMestre;
            }
            set {
                // Same string equality guard as the other text properties.
                if ((this._propriedadesDoMestre != value)) {
                    this.RaiseDataMemberChanging("PropriedadesDoMestre");
                    // Runs before the store, so a value that fails validation leaves the previous
                    // text in place.
                    this.ValidateProperty("PropriedadesDoMestre", value);
                    this._propriedadesDoMestre = value;
                    this.RaiseDataMemberChanged("PropriedadesDoMestre");
                }
            }
        }
        
        /// <summary>
        /// Navigation to the parent transaction. The association pairs this entity's UidTransacao
        /// with the parent's UidTransacao and marks this side as holding the foreign key. It is
        /// hidden from generated UI and excluded from XML serialization.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsTransacao_TcsTransacaoDependente", "UidTransacao", "UidTransacao", IsForeignKey=true)]
        [XmlAttribute()]
        [XmlIgnore()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public TcsTransacao TcsTransacao {
            // Reading this property is also what creates the EntityRef, so the setter calls it
            // first.
            get {
                // The EntityRef is created only once and then reused for the life of the entity.
                if ((this._tcsTransacao == null)) {
                    // The EntityRef is given this entity, the association name and
                    // FilterTcsTransacao, which it uses to find the matching parent among loaded
                    // TcsTransacao entities.
                    this._tcsTransacao = new EntityRef<TcsTransacao>(this, "TcsTransacao", this.FilterTcsTransacao);
                }
                // Returns whatever the EntityRef currently resolves, which is null when no loaded
                // parent matches UidTransacao.
                return this._tcsTransacao.Entity;
            }
            // Keeps three things consistent when the parent changes: the foreign key, this
            // reference, and the parent's TcsTransacaoDependenteList. For example, moving from
            // parent A to parent B removes this entity from A's list, copies B's UidTransacao into
            // this entity, points the reference at B, adds this entity to B's list, then raises
            // one TcsTransacao change notification.
            set {
                // Going through the getter rather than the field guarantees the EntityRef exists
                // before the lines below write to _tcsTransacao.Entity.
                TcsTransacao previous = this.TcsTransacao;
                // Assigning the parent it already has does nothing at all, including no validation
                // and no list changes.
                if ((previous != value)) {
                    // Validation runs before any side effect, so if it throws, the old parent, key
                    // and lists are all left as they were.
                    this.ValidateProperty("TcsTransacao", value);
                    // A null previous parent means there is nothing to detach, for example on the
                    // first assignment.
                    if ((previous != null)) {
                        // The reference is cleared before the old parent's list is touched, so
                        // during that removal this entity no longer points back at the old parent.
                        this._tcsTransacao.Entity = null;
                        // Takes this entity out of the old parent's collection so it is not listed
                        // under two parents at once.
                        previous.TcsTransacaoDependenteList.Remove(this);
                    }
                    // The key is copied from the new parent so that FilterTcsTransacao will match
                    // it.
                    if ((value != null)) {
                        // Goes through the UidTransacao property, so this write raises its own
                        // changing and changed notifications and runs its validation.
                        this.UidTransacao = value.UidTransacao;
                    }
                    else {
                        // With no parent, the key is reset to default(Guid), which is the same
                        // value a new instance starts with.
                        this.UidTransacao = default(System.Guid);
                    }
                    // Set only after the key is updated, so the stored reference and UidTransacao
                    // agree from this point on.
                    this._tcsTransacao.Entity = value;
                    // Only a non-null parent gets this entity added to its collection; assigning
                    // null leaves the entity in no parent's list.
                    if ((value != null)) {
                        // Adds this entity to the new parent's collection, mirroring the removal
                        // from the old one.
                        value.TcsTransacaoDependenteList.Add(this);
                    }
                    // Uses RaisePropertyChanged rather than the data-member notifications, because
                    // the navigation itself is not a stored column; the key change above has
                    // already been announced on its own.
                    this.RaisePropertyChanged("TcsTransacao");
                }
            }
        }
        
        /// <summary>
        /// Key-like value held alongside the real key and hidden from generated forms. Unlike the
        /// other scalar properties, it has no column mapping, no required flag and no
        /// RoundtripOriginal. The class-level attribute names UidTransacaoDependente as its
        /// TemporaryKeyName.
        /// </summary>
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Transacao Dependente (Tmp)", Description="Temporary Key", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Guid TemporaryUidTransacaoDependente {
            get {
                return this._temporaryUidTransacaoDependente;
            }
            set {
                // A Guid is a value type, so this compares the actual values; assigning an equal
                // Guid raises nothing.
                if ((this._temporaryUidTransacaoDependente != value)) {
                    this.RaiseDataMemberChanging("TemporaryUidTransacaoDependente");
                    // Validation runs even though no validation attribute is declared on this
                    // property.
                    this.ValidateProperty("TemporaryUidTransacaoDependente", value);
                    this._temporaryUidTransacaoDependente = value;
                    this.RaiseDataMemberChanged("TemporaryUidTransacaoDependente");
                }
            }
        }
        
        /// <summary>
        /// Required foreign key to the parent, hidden from generated forms and declared as a lookup
        /// text box in its FunctionalPoint. The TcsTransacao setter writes it through this
        /// property, so parent changes arrive here with full notifications.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];" +
            "KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientati" +
            "on[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextB" +
            "ox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_T" +
            "RANSACAO_DEPENDENTE.TCS_TRANSACAO.UID_TRANSACAO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Transacao", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.TCS_TRANSACAO.UID_TRANSACAO", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public System.Guid UidTransacao {
            get {
                return this._uidTransacao;
            }
            set {
                // Guid comparison by value. Writing the same parent key again is silent, which
                // also means that re-assigning it cannot force the parent reference to refresh.
                if ((this._uidTransacao != value)) {
                    this.RaiseDataMemberChanging("UidTransacao");
                    // Checked before storage, so a rejected key leaves both this value and the
                    // current parent match unchanged.
                    this.ValidateProperty("UidTransacao", value);
                    // Assigning the key directly, rather than through TcsTransacao, updates
                    // neither parent's collection; only the TcsTransacao setter maintains those
                    // lists.
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// Primary key: it carries the Key attribute, is listed in the class-level PrimaryKeys, and
        /// is what GetIdentity returns. Its FunctionalPoint marks it IsAutomaticSequency[true]; it
        /// is hidden from generated forms.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[" +
            "];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrienta" +
            "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRAN" +
            "SACAO_DEPENDENTE.UID_TRANSACAO_DEPENDENTE]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Transacao Dependente", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.UID_TRANSACAO_DEPENDENTE", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public System.Guid UidTransacaoDependente {
            get {
                return this._uidTransacaoDependente;
            }
            set {
                // Guid value comparison; re-assigning the same key is a no-op.
                if ((this._uidTransacaoDependente != value)) {
                    this.RaiseDataMemberChanging("UidTransacaoDependente");
                    // The key is validated like any other property before being stored.
                    this.ValidateProperty("UidTransacaoDependente", value);
                    // Changing this value also changes what GetIdentity reports from here on.
                    this._uidTransacaoDependente = value;
                    this.RaiseDataMemberChanged("UidTransacaoDependente");
                }
            }
        }
        
        /// <summary>
        /// Required key of a related transaction, hidden from generated forms. Its LookUpInfo ties
        /// it by UidTransacao to the LookUpTcsTransacaoDependente lookup, and it is filterable
        /// through its own column.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[" +
            "];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrienta" +
            "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox]" +
            ";ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRAN" +
            "SACAO_DEPENDENTE.UID_TRANSACAO_RELACIONADA]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.UID_TRANSACAO_RELACIONADA", LookUpInfo="Guid#UidTransacao#true#::L" +
            "ookUpTcsTransacaoDependente##false#false###Beltaro.TCS0101.BO.TcsTransacao#IQueryabl" +
            "e")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Transacao Relacionada", Order=20)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public System.Guid UidTransacaoRelacionada {
            get {
                return this._uidTransacaoRelacionada;
            }
            set {
                // Only a different Guid gets past this check.
                if ((this._uidTransacaoRelacionada != value)) {
                    this.RaiseDataMemberChanging("UidTransacaoRelacionada");
                    // Validated before the related key is replaced.
                    this.ValidateProperty("UidTransacaoRelacionada", value);
                    this._uidTransacaoRelacionada = value;
                    this.RaiseDataMemberChanged("UidTransacaoRelacionada");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Usa Filtros do BO Principal at display order 22, the highest
        /// order in the class, so it sorts last among the displayed fields.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation" +
            "[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];Co" +
            "nnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSAC" +
            "AO_DEPENDENTE.USA_FILTROS_DO_BO_PRINCIPAL]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Usa Filtros do BO Principal", Order=22)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.USA_FILTROS_DO_BO_PRINCIPAL", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public bool UsaFiltrosDoBoPrincipal {
            get {
                return this._usaFiltrosDoBoPrincipal;
            }
            set {
                // Same flip-only guard as the other flags.
                if ((this._usaFiltrosDoBoPrincipal != value)) {
                    this.RaiseDataMemberChanging("UsaFiltrosDoBoPrincipal");
                    this.ValidateProperty("UsaFiltrosDoBoPrincipal", value);
                    this._usaFiltrosDoBoPrincipal = value;
                    this.RaiseDataMemberChanged("UsaFiltrosDoBoPrincipal");
                }
            }
        }
        
        /// <summary>
        /// Required checkbox labelled Visível at display order 9. It lists DefaultValue[true],
        /// while the field itself starts false.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];Kpi" +
            "Name[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrienta" +
            "tion[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox" +
            "];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRA" +
            "NSACAO_DEPENDENTE.VISIVEL]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Visível", Order=9)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_DEPENDENTE.VISIVEL", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [XmlAttribute()]
        public bool Visivel {
            get {
                return this._visivel;
            }
            set {
                // Re-assigning the current visibility does nothing.
                if ((this._visivel != value)) {
                    this.RaiseDataMemberChanging("Visivel");
                    this.ValidateProperty("Visivel", value);
                    this._visivel = value;
                    this.RaiseDataMemberChanged("Visivel");
                }
            }
        }
        
        /// <summary>
        /// Match predicate handed to the EntityRef in the TcsTransacao getter. A loaded parent
        /// matches when its UidTransacao equals this entity's current UidTransacao, and the
        /// comparison reads the key at the moment each call is made. For example, after the setter
        /// copies parent B's key, B matches and A no longer does.
        /// </summary>
        private bool FilterTcsTransacao(TcsTransacao entity) {
            return (entity.UidTransacao == this.UidTransacao);
        }
        
        /// <summary>
        /// Gives the framework this entity's identity as the boxed primary key Guid. Two instances
        /// with equal UidTransacaoDependente values therefore report equal identities. Instances
        /// whose key was never assigned all report the same default Guid, and
        /// TemporaryUidTransacaoDependente plays no part here.
        /// </summary>
        public override object GetIdentity() {
            return this._uidTransacaoDependente;
        }
    }
}
