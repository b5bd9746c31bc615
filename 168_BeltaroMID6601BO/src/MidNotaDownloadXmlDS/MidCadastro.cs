/*
 * Holds one MID_CADASTRO row together with its joined TBC_GRUPO_ECONOMICO and MID_PFJ columns as a
 * single serializable, bindable record. Every data property setter follows the same order: skip if
 * the value is unchanged, call ValidateProperty, raise RaiseDataMemberChanging, write the field,
 * then raise RaiseDataMemberChanged. The VisualStateRule properties raise only
 * RaisePropertyChanged. CreateMetaDataMaps extends the base list of entity maps: IdCadastro maps
 * to the MID_CADASTRO key, and IdMidPfj and IdGpecon map as foreign keys. OnLookUpedLookUpCadastro
 * copies the four MID_PFJ values from a chosen lookup row, and OnAfterAdd overwrites IdCadastro
 * with a random non-negative number after an insert.
 */
namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS {
    using System;
    using System.ComponentModel.DataAnnotations; 
    using Beltaro.Tools;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Linq;
    using Beltaro.Data;
    using System.Collections.Generic;
    using Beltaro.Resources.Localization;
    using Beltaro.MID6601.BO.Domains;



    /// <summary>
    /// Entidade do BO que define a classe MidCadastro.
    /// </summary>
    [Serializable]
    [FunctionalPoint(ClassDescription="[ ]",DisplayName="",SizeGridConfigurations="[]",ReplicationKey="[]",CompositionHierarchy="[MidCadastro]",IsOlap="[false]",IsAggregationView="[false]",ForceAggregationPaging="[false]",HasLocalResultEntityAdapters="[false]",LoadDetailsOnDemand="[true]",TemporaryKeyName="[]",ReadOnly="[false]",Entities="[TBC_GRUPO_ECONOMICO:IdGpecon|MID_PFJ:IdMidPfj]",SubQueryInfo="[]",EdmEntityName="[MID_CADASTRO]",EdmParentEntityName="[]",IsIQueryable="[true]")]
    [BeltaroPublicationView(PrimaryKeys="MID_CADASTRO.ID_CADASTRO",IsUpdatable=false,EdmName="Beltaro.MID6601.EDM.MID6601")]
    [DataContract(IsReference=false, Name="MidCadastro")]
    public class MidCadastro : Beltaro.Data.Entity {
        
        #region Variables
        // Variferas Tabela: MID_CADASTRO
        private int _IdCadastro;
        /// <summary>
        /// Nullable byte behind LxStatusNota. Null and 0 are different states here, and the setter
        /// checks both the value and HasValue so that a move between them counts as a change. The
        /// allowed values come from the dmvLxStatusNota domain, which GetLxStatusNotaValues
        /// exposes.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _LxStatusNota;
        /// <summary>
        /// Plain int, so a newly built entity holds 0 until a value is loaded or assigned; setting
        /// 0 on such an instance is skipped by the setter's equality guard.
        /// </summary>
        private int _IdProduto;
        /// <summary>
        /// Starts as null. The setter treats null and the empty string as different values, so
        /// moving between them raises notifications.
        /// </summary>
        private string _DescrProduto;
        /// <summary>
        /// Non-nullable DateTime, so an entity whose date was never set carries DateTime.MinValue
        /// rather than a missing value.
        /// </summary>
        private global::System.DateTime _NfEmissao;
        /// <summary>
        /// Series text; starts null, and no length limit is declared on its property, unlike the
        /// MID_PFJ and group description strings.
        /// </summary>
        private string _NfSerie;
        /// <summary>
        /// Nullable long holding the number shown as the initial note number; _NfNumeroFinal holds
        /// the final one. This class enforces no ordering between the two, so a start above the end
        /// is stored as given.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _NfNumero;
        /// <summary>
        /// Nullable long for the final note number; like _NfNumero, null is kept distinct from 0 by
        /// the setter's HasValue check.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _NfNumeroFinal;
        /// <summary>
        /// Plain int with 0 as its unset value; the setter compares it directly.
        /// </summary>
        private int _IdNota;
        /// <summary>
        /// Bool flags start false, which matches the false FilterDataKey declared on each checkbox
        /// property; only a real change between true and false raises notifications.
        /// </summary>
        private bool _chkNotaNfe;
        /// <summary>
        /// Same rule as _chkNotaNfe: default false, changed only through its property so validation
        /// and notifications run.
        /// </summary>
        private bool _chkNotaNfEntrada;
        /// <summary>
        /// Default false; written through chkNotaNfc, whose VisualStateRule counterpart is
        /// chkNotaNfcStateRule.
        /// </summary>
        private bool _chkNotaNfc;
        /// <summary>
        /// Default false; its property follows the same guarded validate-then-notify sequence as
        /// the other three flags.
        /// </summary>
        private bool _chkSelecionar;
        // Variveis Tabela: TBC_GRUPO_ECONOMICO
        private int _IdGpecon;
        /// <summary>
        /// Description from TBC_GRUPO_ECONOMICO, limited to 60 characters by the attribute on its
        /// property. The IdGpecon setter does not touch it, so the two are updated independently.
        /// </summary>
        private string _DescGrupoEconomico;
        // Variveis Tabela: MID_PFJ
        private int _IdMidPfj;
        /// <summary>
        /// MID_PFJ code, declared with an 18-character limit. Along with _CnpjCpf and
        /// _RazaoSocialNomeCompleto it is refreshed by OnLookUpedLookUpCadastro.
        /// </summary>
        private string _CodigoPfj;
        /// <summary>
        /// MID_PFJ document number, declared with a 20-character limit and allowed to be null.
        /// Neither its property attributes nor its data member mark it as required.
        /// </summary>
        private string _CnpjCpf;
        /// <summary>
        /// MID_PFJ full name, declared with a 120-character limit. It is the last of the four
        /// values written by the lookup handler.
        /// </summary>
        private string _RazaoSocialNomeCompleto;


        #endregion


        #region Properties
        // Propriedades Tabela: MID_CADASTRO
        /// <summary>
        /// Chave da tabela MID_CADASTRO - Id. Cadastro.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="ID_CADASTRO",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[12:0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[true]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[NumericTextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[false]",FilterDataKey="MID_CADASTRO.ID_CADASTRO")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="MID_CADASTRO.ID_CADASTRO")]
		[Key]
		[Editable(true)]
		[Display(Name = "Id. Cadastro", Description = "", Order = 2, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public int IdCadastro {
            // A new instance reads 0 here until a key is loaded or OnAfterAdd assigns one; the
            // property is flagged as the entity Key and as automatically sequenced.
            get {
                return _IdCadastro;                
            } 
            set {
                // Equality guard. Assigning the current key returns without validation or any
                // notification, and this also applies when OnAfterAdd happens to draw the number
                // already held.
                if ((_IdCadastro != value))
                {
                   // Validation sees the proposed key while _IdCadastro still holds the old one,
                   // so property rules are checked before anything is written or announced.
                   ValidateProperty("IdCadastro", value);
                   // The changing notification fires while the field still has the old key, so a
                   // handler reading IdCadastro at this point sees the previous value.
                   this.RaiseDataMemberChanging("IdCadastro");
                   _IdCadastro = value;
                   // The changed notification follows the write, so handlers now read the new key.
                   // Swapping this line with the assignment would hand them the stale value.
                   this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - Status Nota.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxStatusNota", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="LX_STATUS_NOTA",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[dmvLxStatusNota]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[ComboBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="0")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		[Editable(true)]
		[Display(Name = "Status Nota", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		[XmlAttribute]
		[RoundtripOriginal]
        public global::System.Nullable<global::System.Byte> LxStatusNota {
            // Returns null when no status was ever set, since the backing field is a nullable byte
            // with no initializer.
            get {
                return _LxStatusNota;                
            } 
            set {
                // Both tests are needed. For null versus 0, GetValueOrDefault gives 0 on each side
                // and only HasValue differs, so it is a change. For 3 versus 3 both tests match
                // and the set is skipped. For null versus null both match as well, so nothing
                // fires.
                if (((_LxStatusNota.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_LxStatusNota.HasValue != value.HasValue)))
                {
                   // The nullable value itself is validated, so null reaches ValidateProperty
                   // unchanged. This is the only property here whose required attribute uses
                   // ForceAlways = true.
                   ValidateProperty("LxStatusNota", value);
                   this.RaiseDataMemberChanging("LxStatusNota");
                   // The write happens between the two notifications, matching every other data
                   // property in this class.
                   _LxStatusNota = value;
                   this.RaiseDataMemberChanged("LxStatusNota");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - Id. Produto.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdProduto", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="ID_PRODUTO",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[TextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="0")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		[Editable(true)]
		[Display(Name = "Id. Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public int IdProduto {
            // Returns the stored int; there is no lazy load or lookup behind it.
            get {
                return _IdProduto;                
            } 
            set {
                // Direct int comparison, so re-assigning the same product id, including 0 on a
                // fresh instance, raises nothing.
                if ((_IdProduto != value))
                {
                   // Validation precedes both notifications, so a listener on the changing event
                   // only sees values that have already reached ValidateProperty.
                   ValidateProperty("IdProduto", value);
                   this.RaiseDataMemberChanging("IdProduto");
                   _IdProduto = value;
                   this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - Produto.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescrProduto", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="DESCR_PRODUTO",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[TextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="string.Empty")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="string.Empty")]
		[Editable(true)]
		[Display(Name = "Produto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public string DescrProduto {
            // May return null, because the field has no initializer and the setter accepts null.
            get {
                return _DescrProduto;                
            } 
            set {
                // String != compares contents, not references. Assigning "A" over an equal "A" is
                // skipped, while assigning null over "" counts as a change and fires both
                // notifications.
                if ((_DescrProduto != value))
                {
                   // The proposed text goes to validation untrimmed; no length limit is declared
                   // on this property.
                   ValidateProperty("DescrProduto", value);
                   this.RaiseDataMemberChanging("DescrProduto");
                   _DescrProduto = value;
                   this.RaiseDataMemberChanged("DescrProduto");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - Emissão.
        /// </summary>
        [DataMember(IsRequired=true, Name="NfEmissao", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="NF_EMISSAO",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[10:0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[G]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[DateTimeTextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="DateTime.Now")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="DateTime.Now")]
		[Editable(true)]
		[Display(Name = "Emissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public global::System.DateTime NfEmissao {
            // Returns DateTime.MinValue until a date is set, since the field is a non-nullable
            // struct.
            get {
                return _NfEmissao;                
            } 
            set {
                // DateTime != compares ticks only and ignores Kind. A Local value replaced by a
                // Utc value with the same ticks is treated as equal, so the field keeps its old
                // Kind and no event fires.
                if ((_NfEmissao != value))
                {
                   // The whole DateTime, including time of day, is validated; nothing here
                   // truncates it to a date.
                   ValidateProperty("NfEmissao", value);
                   this.RaiseDataMemberChanging("NfEmissao");
                   _NfEmissao = value;
                   this.RaiseDataMemberChanged("NfEmissao");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - Série Nf.
        /// </summary>
        [DataMember(IsRequired=true, Name="NfSerie", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="NF_SERIE",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[TextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="string.Empty")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="string.Empty")]
		[Editable(true)]
		[Display(Name = "Série Nf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public string NfSerie {
            // Returns the series as stored, null until set.
            get {
                return _NfSerie;                
            } 
            set {
                // Content comparison, as with DescrProduto, so an equal series string is ignored
                // and null versus "" is a change.
                if ((_NfSerie != value))
                {
                   // Validated and announced like the other text fields; the series carries no
                   // declared length limit.
                   ValidateProperty("NfSerie", value);
                   this.RaiseDataMemberChanging("NfSerie");
                   _NfSerie = value;
                   this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - Nr. Nota Inicial.
        /// </summary>
        [DataMember(IsRequired=true, Name="NfNumero", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="NF_NUMERO",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[NumericTextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="0")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		[Editable(true)]
		[Display(Name = "Nr. Nota Inicial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public global::System.Nullable<global::System.Int64> NfNumero {
            // Null means no initial number was given; callers must test HasValue before reading
            // Value.
            get {
                return _NfNumero;                
            } 
            set {
                // Worked cases: 100 to null gives GetValueOrDefault 100 versus 0, so it differs at
                // once; null to 0 gives 0 versus 0 and is caught only by the HasValue test; 100 to
                // 100 is skipped.
                if (((_NfNumero.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_NfNumero.HasValue != value.HasValue)))
                {
                   // Null is passed to validation unchanged; nothing here relates this value to
                   // NfNumeroFinal.
                   ValidateProperty("NfNumero", value);
                   this.RaiseDataMemberChanging("NfNumero");
                   _NfNumero = value;
                   this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - Nr. Nota Final.
        /// </summary>
        [DataMember(IsRequired=true, Name="NfNumeroFinal", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="NF_NUMERO_FINAL",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[NumericTextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="0")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		[Editable(true)]
		[Display(Name = "Nr. Nota Final", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public global::System.Nullable<global::System.Int64> NfNumeroFinal {
            // Returns null when no final number was set, independent of NfNumero.
            get {
                return _NfNumeroFinal;                
            } 
            set {
                // Same two-part nullable comparison as NfNumero, so clearing the value to null
                // from any number, including 0, raises notifications.
                if (((_NfNumeroFinal.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_NfNumeroFinal.HasValue != value.HasValue)))
                {
                   // Validated on its own; a final number below NfNumero passes this setter
                   // unchanged.
                   ValidateProperty("NfNumeroFinal", value);
                   this.RaiseDataMemberChanging("NfNumeroFinal");
                   _NfNumeroFinal = value;
                   this.RaiseDataMemberChanged("NfNumeroFinal");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - Id. Nota.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="ID_NOTA",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[NumericTextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="0")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="0")]
		[Editable(true)]
		[Display(Name = "Id. Nota", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public int IdNota {
            // Returns the stored int, 0 on a new instance.
            get {
                return _IdNota;                
            } 
            set {
                // Direct int comparison; an equal id is ignored.
                if ((_IdNota != value))
                {
                   // Validation and the notification pair follow the same order as IdCadastro.
                   ValidateProperty("IdNota", value);
                   this.RaiseDataMemberChanging("IdNota");
                   _IdNota = value;
                   this.RaiseDataMemberChanged("IdNota");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - NF-e.
        /// </summary>
        [DataMember(IsRequired=true, Name="chkNotaNfe", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="CHK_NOTA_NFE",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[CheckBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="false")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="false")]
		[Editable(true)]
		[Display(Name = "NF-e", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public bool chkNotaNfe {
            // Returns false until set, matching the false FilterDataKey on this property.
            get {
                return _chkNotaNfe;                
            } 
            set {
                // Bool guard: ticking an already ticked box raises nothing, so bound views are
                // only told about real flips.
                if ((_chkNotaNfe != value))
                {
                   // Even a plain checkbox value goes through ValidateProperty before the field
                   // changes.
                   ValidateProperty("chkNotaNfe", value);
                   this.RaiseDataMemberChanging("chkNotaNfe");
                   _chkNotaNfe = value;
                   this.RaiseDataMemberChanged("chkNotaNfe");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - NF-e de Entrada.
        /// </summary>
        [DataMember(IsRequired=true, Name="chkNotaNfEntrada", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="CHK_NOTA_NF_ENTRADA",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[CheckBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="false")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="false")]
		[Editable(true)]
		[Display(Name = "NF-e de Entrada", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public bool chkNotaNfEntrada {
            // Returns false by default.
            get {
                return _chkNotaNfEntrada;                
            } 
            set {
                // Only a real flip between true and false proceeds to validation and
                // notifications.
                if ((_chkNotaNfEntrada != value))
                {
                   // Validation runs before the changing event, the same order as every other data
                   // property.
                   ValidateProperty("chkNotaNfEntrada", value);
                   this.RaiseDataMemberChanging("chkNotaNfEntrada");
                   _chkNotaNfEntrada = value;
                   this.RaiseDataMemberChanged("chkNotaNfEntrada");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - NFC-e / CFe SAT.
        /// </summary>
        [DataMember(IsRequired=true, Name="chkNotaNfc", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="CHK_NOTA_NFC",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[CheckBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="false")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="false")]
		[Editable(true)]
		[Display(Name = "NFC-e / CFe SAT", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public bool chkNotaNfc {
            // Returns false by default.
            get {
                return _chkNotaNfc;                
            } 
            set {
                // Bool guard as for the other flags; re-setting the same value is silent.
                if ((_chkNotaNfc != value))
                {
                   // Validated, then announced in the changing-write-changed order.
                   ValidateProperty("chkNotaNfc", value);
                   this.RaiseDataMemberChanging("chkNotaNfc");
                   _chkNotaNfc = value;
                   this.RaiseDataMemberChanged("chkNotaNfc");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_CADASTRO - Selecionar.
        /// </summary>
        [DataMember(IsRequired=true, Name="chkSelecionar", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="CHK_SELECIONAR",FieldTable="MID_CADASTRO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[CheckBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[true]",FilterDataKey="false")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="",EdmKey="false")]
		[Editable(true)]
		[Display(Name = "Selecionar", Description = "", Order = 0, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public bool chkSelecionar {
            // Returns false by default.
            get {
                return _chkSelecionar;                
            } 
            set {
                // Only an actual change of the selection flag raises notifications, so repeated
                // assignments of the same value during bulk updates produce no events.
                if ((_chkSelecionar != value))
                {
                   // Validation precedes the notification pair here as well.
                   ValidateProperty("chkSelecionar", value);
                   this.RaiseDataMemberChanging("chkSelecionar");
                   _chkSelecionar = value;
                   this.RaiseDataMemberChanged("chkSelecionar");
                }
            }
        }
                
        // Propriedades Tabela: TBC_GRUPO_ECONOMICO
        /// <summary>
        /// Campo da tabela TBC_GRUPO_ECONOMICO - Id. Grupo Econômico.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="ID_GPECON",FieldTable="TBC_GRUPO_ECONOMICO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[12:0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[LookUpTextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[false]",FilterDataKey="MID_CADASTRO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidNotaDownloadXmlDS#IQueryable",EdmKey="MID_CADASTRO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		[Editable(true)]
		[Display(Name = "Grupo Econômico", Description = "", Order = 3, AutoGenerateField = false, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public int IdGpecon {
            // Returns the group id; 0 until loaded or assigned.
            get {
                return _IdGpecon;                
            } 
            set {
                // This setter changes only the id. DescGrupoEconomico keeps whatever it held until
                // it is assigned separately.
                if ((_IdGpecon != value))
                {
                   // Validated like other ids. The property is excluded from automatic field
                   // generation in its display settings, but that does not affect this path.
                   ValidateProperty("IdGpecon", value);
                   this.RaiseDataMemberChanging("IdGpecon");
                   _IdGpecon = value;
                   this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Campo da tabela TBC_GRUPO_ECONOMICO - Desc Grupo Economico.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescGrupoEconomico", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="DESC_GRUPO_ECONOMICO",FieldTable="TBC_GRUPO_ECONOMICO",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[60:0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[TextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[false]",FilterDataKey="MID_CADASTRO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidNotaDownloadXmlDS#IQueryable",EdmKey="MID_CADASTRO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		[Editable(true)]
		[Display(Name = "Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(60)]
		[XmlAttribute]
		[RoundtripOriginal]
        public string DescGrupoEconomico {
            // May return null; the 60-character limit is declared by attribute, not applied in
            // this getter.
            get {
                return _DescGrupoEconomico;                
            } 
            set {
                // Content comparison as for other strings. The setter does not trim or cut the
                // text, so an over-long value reaches ValidateProperty as given.
                if ((_DescGrupoEconomico != value))
                {
                   // Validation is where the declared 60-character limit can apply, before
                   // anything is written.
                   ValidateProperty("DescGrupoEconomico", value);
                   this.RaiseDataMemberChanging("DescGrupoEconomico");
                   _DescGrupoEconomico = value;
                   this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
                
        // Propriedades Tabela: MID_PFJ
        /// <summary>
        /// Campo da tabela MID_PFJ - Id. Cadastro.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdMidPfj", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="ID_MID_PFJ",FieldTable="MID_PFJ",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[12:0]",IsEditable="[true]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[false]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[LookUpTextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[false]",FilterDataKey="MID_CADASTRO.CADASTRO.ID_MID_PFJ")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="Int32#IdMidPfj#true#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidNotaDownloadXmlDS#IQueryable",EdmKey="MID_CADASTRO.CADASTRO.ID_MID_PFJ")]
		[Editable(true)]
		[Display(Name = "Cadastro", Description = "", Order = 11, AutoGenerateField = true, GroupName = "" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute]
		[RoundtripOriginal]
        public int IdMidPfj {
            // Returns the MID_PFJ id; 0 until loaded, assigned or filled from the lookup.
            get {
                return _IdMidPfj;                
            } 
            set {
                // OnLookUpedLookUpCadastro writes this property first. Its changed notification
                // therefore fires while CodigoPfj, CnpjCpf and RazaoSocialNomeCompleto still hold
                // the previous row's values.
                if ((_IdMidPfj != value))
                {
                   // Validated like the other ids before the notification pair.
                   ValidateProperty("IdMidPfj", value);
                   this.RaiseDataMemberChanging("IdMidPfj");
                   _IdMidPfj = value;
                   this.RaiseDataMemberChanged("IdMidPfj");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_PFJ - Codigo Pfj.
        /// </summary>
        [DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="CODIGO_PFJ",FieldTable="MID_PFJ",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[18:0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[true]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[LookUpTextBox]",ConnectedField="[IdMidPfj]",Mask="[]",MaskType="[]",ExcludedAsFilter="[false]",FilterDataKey="MID_CADASTRO.CADASTRO.CODIGO_PFJ")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CodigoPfj#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidNotaDownloadXmlDS#IQueryable",EdmKey="MID_CADASTRO.CADASTRO.CODIGO_PFJ")]
		[Editable(true)]
		[Display(Name = "Codigo Pfj", Description = "", Order = 5, AutoGenerateField = true, GroupName = "" )]
		[BeltaroStringLength(18)]
		[XmlAttribute]
		[RoundtripOriginal]
        public string CodigoPfj {
            // May return null; its data member is not marked required and carries no required
            // attribute.
            get {
                return _CodigoPfj;                
            } 
            set {
                // Content comparison; a lookup row with the same code as the current one raises
                // nothing for this property.
                if ((_CodigoPfj != value))
                {
                   // Null is an accepted state here and still passes through the same validation
                   // call; the declared length limit is 18.
                   ValidateProperty("CodigoPfj", value);
                   this.RaiseDataMemberChanging("CodigoPfj");
                   _CodigoPfj = value;
                   this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_PFJ - Cnpj.
        /// </summary>
        [DataMember(Name="CnpjCpf", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="CNPJ_CPF",FieldTable="MID_PFJ",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[20:0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[true]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[LookUpTextBox]",ConnectedField="[]",Mask="[]",MaskType="[]",ExcludedAsFilter="[false]",FilterDataKey="MID_CADASTRO.CADASTRO.CNPJ_CPF")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#CnpjCpf#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidNotaDownloadXmlDS#IQueryable",EdmKey="MID_CADASTRO.CADASTRO.CNPJ_CPF")]
		[Editable(true)]
		[Display(Name = "Cnpj", Description = "", Order = 4, AutoGenerateField = true, GroupName = "" )]
		[BeltaroStringLength(20)]
		[XmlAttribute]
		[RoundtripOriginal]
        public string CnpjCpf {
            // May return null, as the column allows nulls.
            get {
                return _CnpjCpf;                
            } 
            set {
                // Content comparison; re-selecting a lookup row with the same document number
                // leaves this property silent.
                if ((_CnpjCpf != value))
                {
                   // Validation is where the declared 20-character limit can apply.
                   ValidateProperty("CnpjCpf", value);
                   this.RaiseDataMemberChanging("CnpjCpf");
                   _CnpjCpf = value;
                   this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }

        /// <summary>
        /// Campo da tabela MID_PFJ - Razao Social.
        /// </summary>
        [DataMember(Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
		[FunctionalPoint(PublicationViewMember="RAZAO_SOCIAL_NOME_COMPLETO",FieldTable="MID_PFJ",EdmName="Beltaro.MID6601.EDM.MID6601",Precision="[120:0]",IsEditable="[false]",CustomMediaTable="[]",IsAutomaticSequency="[false]",IsNull="[true]",DomainName="[]",KpiName="[]",KpiRelatedAttribute="[]",DefaultValue="[]",DataFormatString="[]",OrderByOrientation="[Ascending]",OrderBySequence="[-1]",AggregationFunction="[None]",ObjectClass="[LookUpTextBox]",ConnectedField="[IdMidPfj]",Mask="[]",MaskType="[]",ExcludedAsFilter="[false]",FilterDataKey="MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO")]
		[BeltaroPublicationField(IsSuggestion=false,LookUpInfo="System.String#RazaoSocialNomeCompleto#false#::LookUpCadastro##false#false#CADASTRO#MID_PFJ#Beltaro.MID6601.BO.MidNotaDownloadXmlDS#IQueryable",EdmKey="MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO")]
		[Editable(true)]
		[Display(Name = "Razao Social", Description = "", Order = 22, AutoGenerateField = true, GroupName = "" )]
		[BeltaroStringLength(120)]
		[XmlAttribute]
		[RoundtripOriginal]
        public string RazaoSocialNomeCompleto {
            // May return null, as the column allows nulls.
            get {
                return _RazaoSocialNomeCompleto;                
            } 
            set {
                // Content comparison. This is the last value the lookup handler writes, so once it
                // is processed all four MID_PFJ values reflect the chosen row.
                if ((_RazaoSocialNomeCompleto != value))
                {
                   // Validation is where the declared 120-character limit can apply.
                   ValidateProperty("RazaoSocialNomeCompleto", value);
                   this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
                   _RazaoSocialNomeCompleto = value;
                   this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
                }
            }
        }
        #endregion
        
        
        #region GetMethods       
        #endregion

        #region MetaDataSource
        /// <summary>
        /// Override do método de definições de campos que estabelece o relacionamento da entidade com a realidade.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps ()
        {
            // Holds the MID_CADASTRO entry, either found in the base list or created below.
            EdmEntityMetaData _Map;
            
            // Starts from the base class's list, so entries the base already provides are kept and
            // this method only adds to them.
            List<EdmEntityMetaData> Maps = base.CreateMetaDataMaps();
            // Matches the exact set name "MID6601.MID_CADASTRO". If several entries carry it,
            // FirstOrDefault takes the first; if none does, the result is null and the branch
            // below creates one.
            _Map = (from e in Maps where e.QualifiedEntitySetName == "MID6601.MID_CADASTRO" select e).FirstOrDefault();
            
            #region Validações_PostIndentity
            // When the base supplied no entry, a new one is created with CheckExistence false and
            // bound to the EDM type MID_CADASTRO; otherwise the found entry is extended in place.
            if(_Map == null)
            {
                _Map = new EdmEntityMetaData{CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CADASTRO), QualifiedEntitySetName = "MID6601.MID_CADASTRO"};
                // Adding the new entry to Maps is what makes it part of the returned list; without
                // it the property maps below would go to an object no caller receives.
                Maps.Add(_Map);
            }
            
            // Mapeamento das propriedades das Tabela: MID_CADASTRO
            _Map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO"});
            
            // Mapeamento das propriedades das Tabela: MID_PFJ
            _Map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "IdMidPfj", Target = "ID_MID_PFJ", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "CADASTRO"});
            
            // Mapeamento das propriedades das Tabela: TBC_GRUPO_ECONOMICO
            _Map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
            
            #endregion
            // Returns the base list with the MID_CADASTRO entry carrying three more property maps:
            // IdCadastro as key to ID_CADASTRO, IdMidPfj as a foreign key through relation
            // CADASTRO, and IdGpecon as a foreign key through TBC_GRUPO_ECONOMICO. They are
            // appended to any maps the entry already had.
            return Maps;
        }
        #endregion
        
        #region LookUps
        /// <summary>
        /// Método OnLookuped do LookUp: LookUpCadastro
        ///<param name="lookUpElement">Elemento do tipo LookUpCadastro.</param>
        /// </summary>
        public void OnLookUpedLookUpCadastro(object lookUpElement)
        {
            // Stays null when lookUpElement is null, because casting null to a class type yields
            // null rather than throwing.
            LookUpCadastro _Lookup = null;
            try
            {
                // Direct cast. A non-null argument of any other type throws InvalidCastException,
                // which the catch below turns into a plain Exception.
                _Lookup = (LookUpCadastro)lookUpElement;
                // A null argument skips the copy and leaves all four MID_PFJ values as they were.
                if(_Lookup != null)
                {
                   // The values are copied through the public setters, not the fields. Each one is
                   // therefore validated and raises its own changing/changed pair, giving four
                   // separate notification rounds in the order written here.
                   IdMidPfj  = _Lookup.IdMidPfj;
                   CodigoPfj  = _Lookup.CodigoPfj;
                   CnpjCpf  = _Lookup.CnpjCpf;
                   RazaoSocialNomeCompleto  = _Lookup.RazaoSocialNomeCompleto;
                    
                }   
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception that carries only the original message. The
                // original type and inner exception are not kept, so callers can only catch
                // Exception.
                throw new Exception (e.Message);
            }
        }
        #endregion        
        #region MethodsHack

        /// <summary>
        /// Método executado depois do insert.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is taken from the first four bytes of a new Guid read as an Int32 in machine
            // byte order, then made non-negative. For example, bytes FF FF FF FF read as -1 and
            // become int.MaxValue (2147483647). This replaces whatever IdCadastro held before the
            // insert, so callers must not rely on a key set earlier.
            this.IdCadastro = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // The key is assigned through the IdCadastro setter, so the new value passes
            // ValidateProperty and raises the usual changing/changed pair. The masked result
            // ranges from 0 to 2147483647, and if it equals the current key the setter does
            // nothing.
            return;
        }

        /// <summary>
        /// Método executado antes do Delete.
        /// </summary>
        public void OnBeforeDelete()
        {
            // Empty hook: no work runs before a delete, and the entity is left untouched.
            return;
        }
        #endregion
        
        #region ControleBusinessContext
        /// <summary>
        /// Válida informações de contexto de negócios
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so this entity supplies no business-context control. The
                // property is also excluded from XML and data-contract serialization.
                return null;
            }
        }        
        #endregion


        #region VisualStates
        /// <summary>
        /// Campo da tabela MID_CADASTRO - NFC-e / CFe SAT.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule chkNotaNfcStateRule
        {
            // Not serialized, so the rule lives only in memory; after deserialization it is null
            // unless set again.
            get
            {
                return _chkNotaNfcStateRule;
            }
            set
            {
                // Uses RaisePropertyChanged instead of the data-member pair and calls no
                // ValidateProperty, so a visual rule change goes through neither validation nor
                // the data-member change events.
                if (_chkNotaNfcStateRule != value)
                {
                   _chkNotaNfcStateRule = value;
                   this.RaisePropertyChanged("chkNotaNfcStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - NF-e.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule chkNotaNfeStateRule
        {
            get
            {
                return _chkNotaNfeStateRule;
            }
            set
            {
                // This rule is linked to chkNotaNfe only by name; nothing in this class reads the
                // checkbox value to pick a rule.
                if (_chkNotaNfeStateRule != value)
                {
                   _chkNotaNfeStateRule = value;
                   this.RaisePropertyChanged("chkNotaNfeStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - NF-e de Entrada.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule chkNotaNfEntradaStateRule
        {
            get
            {
                return _chkNotaNfEntradaStateRule;
            }
            set
            {
                // Only a different rule object raises the notification; assigning the same
                // reference again is silent.
                if (_chkNotaNfEntradaStateRule != value)
                {
                   _chkNotaNfEntradaStateRule = value;
                   this.RaisePropertyChanged("chkNotaNfEntradaStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - Selecionar.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule chkSelecionarStateRule
        {
            get
            {
                return _chkSelecionarStateRule;
            }
            set
            {
                // Same pattern as the other rules: compare with !=, write, then notify with the
                // property's own name.
                if (_chkSelecionarStateRule != value)
                {
                   _chkSelecionarStateRule = value;
                   this.RaisePropertyChanged("chkSelecionarStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_PFJ - Cnpj.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CnpjCpfStateRule
        {
            get
            {
                return _CnpjCpfStateRule;
            }
            set
            {
                // The name passed to RaisePropertyChanged must match the property name exactly, or
                // bound views listening for CnpjCpfStateRule would not refresh.
                if (_CnpjCpfStateRule != value)
                {
                   _CnpjCpfStateRule = value;
                   this.RaisePropertyChanged("CnpjCpfStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_PFJ - Codigo Pfj.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CodigoPfjStateRule
        {
            get
            {
                return _CodigoPfjStateRule;
            }
            set
            {
                // Changing the rule has no effect on the CodigoPfj value or its validation; the
                // two are stored separately.
                if (_CodigoPfjStateRule != value)
                {
                   _CodigoPfjStateRule = value;
                   this.RaisePropertyChanged("CodigoPfjStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela TBC_GRUPO_ECONOMICO - Desc Grupo Economico.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DescGrupoEconomicoStateRule
        {
            get
            {
                return _DescGrupoEconomicoStateRule;
            }
            set
            {
                // Null is a valid assignment and clears the rule; it raises the notification when
                // a rule was set before.
                if (_DescGrupoEconomicoStateRule != value)
                {
                   _DescGrupoEconomicoStateRule = value;
                   this.RaisePropertyChanged("DescGrupoEconomicoStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - Produto.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DescrProdutoStateRule
        {
            get
            {
                return _DescrProdutoStateRule;
            }
            set
            {
                // Guarded like the other rules, so repeated assignment of one rule raises a single
                // notification.
                if (_DescrProdutoStateRule != value)
                {
                   _DescrProdutoStateRule = value;
                   this.RaisePropertyChanged("DescrProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Chave da tabela MID_CADASTRO - Id. Cadastro.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdCadastroStateRule
        {
            get
            {
                return _IdCadastroStateRule;
            }
            set
            {
                // The rule for the key field changes only presentation state; IdCadastro itself is
                // not touched.
                if (_IdCadastroStateRule != value)
                {
                   _IdCadastroStateRule = value;
                   this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela TBC_GRUPO_ECONOMICO - Id. Grupo Econômico.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdGpeconStateRule
        {
            get
            {
                return _IdGpeconStateRule;
            }
            set
            {
                // Notifies under the rule's own name, not IdGpecon, so data-member listeners do
                // not see this change.
                if (_IdGpeconStateRule != value)
                {
                   _IdGpeconStateRule = value;
                   this.RaisePropertyChanged("IdGpeconStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_PFJ - Id. Cadastro.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdMidPfjStateRule
        {
            get
            {
                return _IdMidPfjStateRule;
            }
            set
            {
                // Independent of OnLookUpedLookUpCadastro; filling IdMidPfj from a lookup does not
                // change this rule.
                if (_IdMidPfjStateRule != value)
                {
                   _IdMidPfjStateRule = value;
                   this.RaisePropertyChanged("IdMidPfjStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - Id. Nota.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return _IdNotaStateRule;
            }
            set
            {
                // Same compare-write-notify order as every other VisualStateRule property here.
                if (_IdNotaStateRule != value)
                {
                   _IdNotaStateRule = value;
                   this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - Id. Produto.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule IdProdutoStateRule
        {
            get
            {
                return _IdProdutoStateRule;
            }
            set
            {
                // The write precedes the notification, so handlers read the new rule.
                if (_IdProdutoStateRule != value)
                {
                   _IdProdutoStateRule = value;
                   this.RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - Status Nota.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule LxStatusNotaStateRule
        {
            get
            {
                return _LxStatusNotaStateRule;
            }
            set
            {
                // Changing the rule leaves LxStatusNota and its allowed values unchanged.
                if (_LxStatusNotaStateRule != value)
                {
                   _LxStatusNotaStateRule = value;
                   this.RaisePropertyChanged("LxStatusNotaStateRule");
                }
            }
        }
        /// <summary>
        /// Método responsável por disponibilizar a lista de valores permitidos no campoMID_CADASTRO.LX_STATUS_NOTA.
        /// </summary>
        public Dictionary<string, string> GetLxStatusNotaValues()
        {
            // Returns whatever dmvLxStatusNota.GetValues produces. That map is string to string
            // while LxStatusNota is a nullable byte, so a key from it must be converted before it
            // can be assigned.
            return dmvLxStatusNota.GetValues();
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - Emissão.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule NfEmissaoStateRule
        {
            get
            {
                return _NfEmissaoStateRule;
            }
            set
            {
                // Guarded by !=, so setting the same rule twice raises one notification.
                if (_NfEmissaoStateRule != value)
                {
                   _NfEmissaoStateRule = value;
                   this.RaisePropertyChanged("NfEmissaoStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - Nr. Nota Inicial.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule NfNumeroStateRule
        {
            get
            {
                return _NfNumeroStateRule;
            }
            set
            {
                // The rule for the initial number is kept apart from NfNumeroFinalStateRule;
                // setting one does not affect the other.
                if (_NfNumeroStateRule != value)
                {
                   _NfNumeroStateRule = value;
                   this.RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - Nr. Nota Final.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule NfNumeroFinalStateRule
        {
            get
            {
                return _NfNumeroFinalStateRule;
            }
            set
            {
                // Notifies with its own name, so only listeners for NfNumeroFinalStateRule react.
                if (_NfNumeroFinalStateRule != value)
                {
                   _NfNumeroFinalStateRule = value;
                   this.RaisePropertyChanged("NfNumeroFinalStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_CADASTRO - Série Nf.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule NfSerieStateRule
        {
            get
            {
                return _NfSerieStateRule;
            }
            set
            {
                // Same pattern as the other rules; null clears the rule and is announced if a rule
                // was set.
                if (_NfSerieStateRule != value)
                {
                   _NfSerieStateRule = value;
                   this.RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }
        /// <summary>
        /// Campo da tabela MID_PFJ - Razao Social.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule RazaoSocialNomeCompletoStateRule
        {
            get
            {
                return _RazaoSocialNomeCompletoStateRule;
            }
            set
            {
                // Last of the rule properties; like the rest, it is excluded from serialization
                // and goes through no validation.
                if (_RazaoSocialNomeCompletoStateRule != value)
                {
                   _RazaoSocialNomeCompletoStateRule = value;
                   this.RaisePropertyChanged("RazaoSocialNomeCompletoStateRule");
                }
            }
        }
        // Variables VisualStates
        private VisualStateRule _chkNotaNfcStateRule;
        /// <summary>
        /// Like every field in this group, it starts null and is written only through its matching
        /// property setter, which raises RaisePropertyChanged with that property's name.
        /// </summary>
        private VisualStateRule _chkNotaNfeStateRule;
        private VisualStateRule _chkNotaNfEntradaStateRule;
        private VisualStateRule _chkSelecionarStateRule;
        private VisualStateRule _CnpjCpfStateRule;
        private VisualStateRule _CodigoPfjStateRule;
        private VisualStateRule _DescGrupoEconomicoStateRule;
        private VisualStateRule _DescrProdutoStateRule;
        /// <summary>
        /// Backs IdCadastroStateRule; keeping these fields separate from the data fields keeps them
        /// out of the metadata maps and data-member notifications.
        /// </summary>
        private VisualStateRule _IdCadastroStateRule;
        private VisualStateRule _IdGpeconStateRule;
        private VisualStateRule _IdMidPfjStateRule;
        private VisualStateRule _IdNotaStateRule;
        private VisualStateRule _IdProdutoStateRule;
        /// <summary>
        /// Backs LxStatusNotaStateRule, which holds presentation state only; the status value lives
        /// in _LxStatusNota.
        /// </summary>
        private VisualStateRule _LxStatusNotaStateRule;
        private VisualStateRule _NfEmissaoStateRule;
        private VisualStateRule _NfNumeroStateRule;
        private VisualStateRule _NfNumeroFinalStateRule;
        private VisualStateRule _NfSerieStateRule;
        private VisualStateRule _RazaoSocialNomeCompletoStateRule;
        #endregion                
    }
}
