/*
 * Holds one record of PRM_PROMOCAO_ESCALA_VALORES, keyed by IdPromocaoEscala, together with values
 * whose keys run through PRM_PROMOCAO_TIPO_OFERTA, PRM_TIPO_OFERTA, PRM_PROMOCAO and
 * PRM_PROMOCAO_GRUPO, plus six properties whose metadata names no column path. Each public
 * property wraps a private field, and every setter follows one sequence: compare with the stored
 * value, and only on a difference call ValidateProperty, RaiseDataMemberChanging, assign, then
 * RaiseDataMemberChanged, passing the property name as text. Attributes on every property carry
 * display, filter and serialization metadata as key[value] strings. CreateMetaDataMaps takes the
 * base class's metadata list, finds or creates the entity map for
 * ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES, and appends nine column maps: eight for that table's
 * own columns and one foreign key under PRM_PROMOCAO_TIPO_OFERTA.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using Beltaro.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    
    /// <summary>
    /// The class-level metadata string declares the backing table and its key as
    /// Entities[PRM_PROMOCAO_ESCALA_VALORES:IdPromocaoEscala], names the same property as
    /// TemporaryKeyName, gives PRM_PROMOCAO_TIPO_OFERTA as EdmParentEntityName, and supplies a
    /// SubQueryInfo template whose #ParentAlias# and #Alias# tokens are not substituted anywhere in
    /// this class. The DataContract Name makes the serialized type name PrmPromocaoEscalaValores
    /// rather than the CLR class name. IsReference=false means DataContractSerializer writes no
    /// object ids, so one instance reached twice in a graph is written out twice.
    /// </summary>
    [Serializable]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoEscala];ReadOnly[false];Entities[PRM_PROMOCAO_ESCALA_VALORES:IdPromocaoEscala];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_ESCALA_VALORES_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_ESCALA_VALORES];EntityRelations[PRM_PROMOCAO_TIPO_OFERTA(PRM_PROMOCAO_TIPO_OFERTA)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)#PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)];EdmParentEntityName[PRM_PROMOCAO_TIPO_OFERTA];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrmPromocaoEscalaValores")]
    public class PrmPromocaoEscalaValoresParentComposition : Entity
	{

        /// <summary>
        /// FATOR_PONTUACAO_COMISSAO column of this record's own table, nullable and editable in its
        /// metadata. Format N2 shows two decimals, so 1.5 is displayed as 1.50. ExcludedAsFilter is
        /// false for the nine properties whose EdmKey starts with PRM_PROMOCAO_ESCALA_VALORES, this
        /// one included, and true for every other property in the class.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="FatorPontuacaoComissao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fator Pontuacao Comissao", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<decimal> FatorPontuacaoComissao
        {
            // Returns the field as stored; nothing is computed or fetched, so a record that never
            // had this value set reads null.
            get
            {
                return _FatorPontuacaoComissao;
            }
            set
            {
                // Lifted comparison on decimal?: null against null counts as equal and skips
                // everything, while null against 0 counts as different. Decimal equality ignores
                // trailing zeros, so assigning 2.50 over a stored 2.5 changes nothing and the
                // stored 2.5 keeps its scale.
                if (_FatorPontuacaoComissao != value)
                {
                    // Validation comes first so that a rejected value never reaches the field:
                    // should ValidateProperty throw, the old value stays and neither notification
                    // is raised.
                    ValidateProperty("FatorPontuacaoComissao", value);
                    // Raised while the field still holds the old value, so a handler reading the
                    // property at this point sees the previous number.
                    RaiseDataMemberChanging("FatorPontuacaoComissao");
                    _FatorPontuacaoComissao = value;
                    // Raised only after assignment, so handlers reading the property now get the
                    // new value. All four steps pass the same literal, which has to match the
                    // property name, because renaming the property leaves these strings as they
                    // were.
                    RaiseDataMemberChanged("FatorPontuacaoComissao");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Backing store for the property; it starts null, and within this class only the setter
        /// above writes it.
        /// </summary>
        private System.Nullable<decimal> _FatorPontuacaoComissao;
        
        #endregion
        
        #region XPKConstraint
        
        #endregion
        #region XPKConstraint
        
        #endregion
		
        /// <summary>
        /// Foreign key to the parent PRM_PROMOCAO_TIPO_OFERTA row. Its EdmKey runs through that
        /// table, its metadata asks for a LookUpTextBox and forbids null, and its DataMember is
        /// required, so DataContractSerializer fails on input that omits it. CreateMetaDataMaps
        /// maps it with IsFK true under the parent's entity set rather than this table's.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdPrmPromocaoTipoOferta", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prm Promocao Tipo Oferta", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int IdPrmPromocaoTipoOferta
        {
            get
            {
                return _IdPrmPromocaoTipoOferta;
            }
            set
            {
                // Plain int comparison; 0 is both the initial value and a valid int, so assigning
                // 0 to a fresh record raises no events at all.
                if (_IdPrmPromocaoTipoOferta != value)
                {
                    // The incoming id is validated before any listener is told about a change.
                    ValidateProperty("IdPrmPromocaoTipoOferta", value);
                    RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");
                    _IdPrmPromocaoTipoOferta = value;
                    RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Initialized to 0 explicitly, which equals the int default; until the setter runs, the
        /// record refers to id 0.
        /// </summary>
        private int _IdPrmPromocaoTipoOferta = 0;
        
        #endregion
		
        /// <summary>
        /// Key of the record: KeyAttribute marks it for DataAnnotations consumers, the class
        /// metadata names it in Entities and TemporaryKeyName, and CreateMetaDataMaps maps it with
        /// IsKey true. It is the only property whose metadata says IsAutomaticSequency[true]; all
        /// others say false.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdPromocaoEscala", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Promocao Escala", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int IdPromocaoEscala
        {
            // Returns the stored key; a record built in code and never assigned reads 0.
            get
            {
                return _IdPromocaoEscala;
            }
            set
            {
                // Same-value guard: a record whose key is already 7 ignores another assignment of
                // 7. Because the field starts at 0, a key of 0 cannot be told apart from an unset
                // key through change events.
                if (_IdPromocaoEscala != value)
                {
                    ValidateProperty("IdPromocaoEscala", value);
                    RaiseDataMemberChanging("IdPromocaoEscala");
                    _IdPromocaoEscala = value;
                    // Fires after the key is stored, so handlers that look records up by key see
                    // the new value.
                    RaiseDataMemberChanged("IdPromocaoEscala");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0, the int default written out.
        /// </summary>
        private int _IdPromocaoEscala = 0;
        
        #endregion
        
        /// <summary>
        /// PORCENTAGEM_DESCONTO of the own table, a nullable decimal. Its metadata pairs
        /// Precision[13:10] with format N10, which prints ten decimals, so 12.5 appears as
        /// 12.5000000000.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="PorcentagemDesconto", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Porcentagem Desconto", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<decimal> PorcentagemDesconto
        {
            get
            {
                return _PorcentagemDesconto;
            }
            set
            {
                // null to null is no change, and 12.5 to 12.50 is also no change, because decimal
                // comparison ignores scale.
                if (_PorcentagemDesconto != value)
                {
                    // Runs before the Changing notification, so a value that fails validation is
                    // never announced.
                    ValidateProperty("PorcentagemDesconto", value);
                    RaiseDataMemberChanging("PorcentagemDesconto");
                    _PorcentagemDesconto = value;
                    RaiseDataMemberChanged("PorcentagemDesconto");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null until the setter stores a value.
        /// </summary>
        private System.Nullable<decimal> _PorcentagemDesconto;
        
        #endregion
        
        /// <summary>
        /// QTDE_BRINDE_CUPOM of the own table, held as short?, so the range is -32768 to 32767.
        /// Callers holding an int must cast, and an unchecked cast wraps: (short)40000 becomes
        /// -25536, and that wrapped value is what reaches the setter.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeBrindeCupom", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Brinde Cupom", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<short> QtdeBrindeCupom
        {
            get
            {
                return _QtdeBrindeCupom;
            }
            set
            {
                // short? operands are lifted and compared by value; null and 0 differ, so clearing
                // a stored 0 to null does raise both events.
                if (_QtdeBrindeCupom != value)
                {
                    ValidateProperty("QtdeBrindeCupom", value);
                    RaiseDataMemberChanging("QtdeBrindeCupom");
                    // Assigned only after validation and the Changing notification have both run.
                    _QtdeBrindeCupom = value;
                    RaiseDataMemberChanged("QtdeBrindeCupom");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default; no brinde count is implied until one is assigned.
        /// </summary>
        private System.Nullable<short> _QtdeBrindeCupom;
        
        #endregion
        
        /// <summary>
        /// QTDE_MINIMA of the own table as int?. Its metadata asks for a NumericTextBox with no
        /// format string, and the DataMember is optional, so a payload that lacks it leaves the
        /// value null.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeMinima", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Minima", Description="", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<int> QtdeMinima
        {
            get
            {
                return _QtdeMinima;
            }
            set
            {
                // Lifted int? comparison: 5 over 5 is skipped, while 5 over null is a change and
                // runs the full sequence.
                if (_QtdeMinima != value)
                {
                    ValidateProperty("QtdeMinima", value);
                    RaiseDataMemberChanging("QtdeMinima");
                    _QtdeMinima = value;
                    // Listeners are notified after the new minimum quantity is in place.
                    RaiseDataMemberChanged("QtdeMinima");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts null.
        /// </summary>
        private System.Nullable<int> _QtdeMinima;
        
        #endregion
        
        /// <summary>
        /// VALOR_DESCONTO of the own table, a nullable decimal with format N2, so 10 displays as
        /// 10.00. CreateMetaDataMaps maps it one-to-one from ValorDesconto to VALOR_DESCONTO.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorDesconto", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Desconto", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<decimal> ValorDesconto
        {
            get
            {
                return _ValorDesconto;
            }
            set
            {
                // A stored 10.00 and an incoming 10 compare equal, so the assignment is dropped
                // and 10.00 is kept with its original scale.
                if (_ValorDesconto != value)
                {
                    // Same order as every setter here: validate, announce, store, announce again.
                    ValidateProperty("ValorDesconto", value);
                    RaiseDataMemberChanging("ValorDesconto");
                    _ValorDesconto = value;
                    RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null until set; a null discount and a zero discount are different values to the setter's
        /// comparison.
        /// </summary>
        private System.Nullable<decimal> _ValorDesconto;
        
        #endregion
        
        /// <summary>
        /// VALOR_MINIMO of the own table, a nullable decimal shown with N2. Its map in
        /// CreateMetaDataMaps is neither key nor foreign key, and NoUpdatable is false.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorMinimo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Minimo", Description="", Order=7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<decimal> ValorMinimo
        {
            get
            {
                return _ValorMinimo;
            }
            set
            {
                // Null against 0.00 counts as different, so setting 0 on a record that had no
                // minimum raises both events.
                if (_ValorMinimo != value)
                {
                    ValidateProperty("ValorMinimo", value);
                    RaiseDataMemberChanging("ValorMinimo");
                    // Stored between the two notifications, so Changing sees the old value and
                    // Changed sees this one.
                    _ValorMinimo = value;
                    RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts null.
        /// </summary>
        private System.Nullable<decimal> _ValorMinimo;
        
        #endregion
        
        /// <summary>
        /// VALOR_PONTUACAO_COMISSAO of the own table, a nullable decimal shown with N2, optional in
        /// the data contract and mapped as an ordinary updatable column by CreateMetaDataMaps.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorPontuacaoComissao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Pontuacao Comissao", Description="", Order=8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<decimal> ValorPontuacaoComissao
        {
            get
            {
                return _ValorPontuacaoComissao;
            }
            set
            {
                // Lifted decimal? comparison; 3.0 over 3 is skipped because decimal equality
                // ignores scale.
                if (_ValorPontuacaoComissao != value)
                {
                    // A throw here leaves the field untouched and skips both notifications.
                    ValidateProperty("ValorPontuacaoComissao", value);
                    RaiseDataMemberChanging("ValorPontuacaoComissao");
                    _ValorPontuacaoComissao = value;
                    RaiseDataMemberChanged("ValorPontuacaoComissao");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null until set.
        /// </summary>
        private System.Nullable<decimal> _ValorPontuacaoComissao;
        
        #endregion
        #region XPKConstraint
        
        #endregion
        
        #region XPKConstraint
		
        #endregion
		
        /// <summary>
        /// First of the values whose EdmKey runs through the parent PRM_PROMOCAO_TIPO_OFERTA rather
        /// than this table. CreateMetaDataMaps adds no column map for it, so within this class the
        /// value only moves through this property and its field. Its metadata asks for an EditBox
        /// and allows null.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescBeneficioPromocao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Beneficio Promocao", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescBeneficioPromocao
        {
            get
            {
                return _DescBeneficioPromocao;
            }
            set
            {
                // String != compares content ordinally: null and an empty string differ, so
                // replacing null with an empty string raises both events, while assigning an equal
                // string held in another instance raises none.
                if (_DescBeneficioPromocao != value)
                {
                    // Validation sees the new text before any listener does.
                    ValidateProperty("DescBeneficioPromocao", value);
                    RaiseDataMemberChanging("DescBeneficioPromocao");
                    _DescBeneficioPromocao = value;
                    RaiseDataMemberChanged("DescBeneficioPromocao");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _DescBeneficioPromocao;
        
        #endregion
		
        /// <summary>
        /// Parent-table text keyed PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO, nullable and
        /// optional in the data contract; no column map is added for it in this class.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescRegraPromocao", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Regra Promocao", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescRegraPromocao
        {
            get
            {
                return _DescRegraPromocao;
            }
            set
            {
                // Ordinal content comparison; a change in letter case alone counts as a change.
                if (_DescRegraPromocao != value)
                {
                    ValidateProperty("DescRegraPromocao", value);
                    RaiseDataMemberChanging("DescRegraPromocao");
                    _DescRegraPromocao = value;
                    // Notifies after the new text is stored.
                    RaiseDataMemberChanged("DescRegraPromocao");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _DescRegraPromocao;
        
        #endregion
		
        /// <summary>
        /// Reached two hops away, through PRM_PROMOCAO_TIPO_OFERTA and then PRM_TIPO_OFERTA, as its
        /// EdmKey shows. The DataMember is required, so serialized input must carry it, and the
        /// metadata forbids null.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.DESC_TIPO_OFERTA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.DESC_TIPO_OFERTA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescTipoOferta", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Tipo Oferta", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescTipoOferta
        {
            get
            {
                return _DescTipoOferta;
            }
            set
            {
                // Same ordinal comparison as the other string setters; a null on either side
                // differs from any non-null text.
                if (_DescTipoOferta != value)
                {
                    ValidateProperty("DescTipoOferta", value);
                    RaiseDataMemberChanging("DescTipoOferta");
                    // Stored only after validation and the Changing notification.
                    _DescTipoOferta = value;
                    RaiseDataMemberChanged("DescTipoOferta");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null until set, even though the metadata marks it as not nullable; nothing in this class
        /// fills it.
        /// </summary>
        private string _DescTipoOferta;
        
        #endregion
		
        /// <summary>
        /// Promotion id taken through PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO. It is required in the
        /// data contract and not nullable in its metadata, and, unlike IdPrmPromocaoTipoOferta, it
        /// has no foreign-key map in CreateMetaDataMaps.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.ID_PROMOCAO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdPromocao", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Promocao", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int IdPromocao
        {
            get
            {
                return _IdPromocao;
            }
            set
            {
                // int comparison; assigning 0 to a fresh record is a no-op with no events.
                if (_IdPromocao != value)
                {
                    ValidateProperty("IdPromocao", value);
                    RaiseDataMemberChanging("IdPromocao");
                    _IdPromocao = value;
                    RaiseDataMemberChanged("IdPromocao");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Explicit 0, equal to the int default.
        /// </summary>
        private int _IdPromocao = 0;
        
        #endregion
		
        /// <summary>
        /// Offer-type id through PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA, shown as a LookUpTextBox
        /// and required in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.ID_TIPO_OFERTA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.ID_TIPO_OFERTA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdTipoOferta", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Tipo Oferta", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int IdTipoOferta
        {
            get
            {
                return _IdTipoOferta;
            }
            set
            {
                // Only a different id triggers validation and the two notifications.
                if (_IdTipoOferta != value)
                {
                    ValidateProperty("IdTipoOferta", value);
                    RaiseDataMemberChanging("IdTipoOferta");
                    _IdTipoOferta = value;
                    RaiseDataMemberChanged("IdTipoOferta");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private int _IdTipoOferta = 0;
        
        #endregion
		
        /// <summary>
        /// Boolean flag from the parent offer row, shown as a CheckBox and required in the data
        /// contract, so serialized input must carry it even when false.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaMultipla", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Multipla", Description="", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IndicaMultipla
        {
            get
            {
                return _IndicaMultipla;
            }
            set
            {
                // Re-assigning the current bool is skipped; only a real flip runs the sequence.
                if (_IndicaMultipla != value)
                {
                    ValidateProperty("IndicaMultipla", value);
                    RaiseDataMemberChanging("IndicaMultipla");
                    _IndicaMultipla = value;
                    RaiseDataMemberChanged("IndicaMultipla");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Explicit false, equal to the bool default.
        /// </summary>
        private bool _IndicaMultipla = false;
        
        #endregion
		
        /// <summary>
        /// Byte value from PRM_TIPO_OFERTA, two hops away, with Precision[3:0] in its metadata;
        /// byte holds 0 to 255.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.LX_TIPO_OFERTA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.PRM_TIPO_OFERTA.LX_TIPO_OFERTA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxTipoOferta", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tipo Oferta", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte LxTipoOferta
        {
            get
            {
                return _LxTipoOferta;
            }
            set
            {
                // byte comparison; an unchecked cast of 256 yields 0, so on a fresh record such an
                // assignment looks unchanged and raises nothing.
                if (_LxTipoOferta != value)
                {
                    ValidateProperty("LxTipoOferta", value);
                    RaiseDataMemberChanging("LxTipoOferta");
                    _LxTipoOferta = value;
                    RaiseDataMemberChanged("LxTipoOferta");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private byte _LxTipoOferta = 0;
        
        #endregion
		
        /// <summary>
        /// Optional text from the parent offer row, nullable and with no column map added in this
        /// class.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="MsgParaClienteInternet", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Msg Para Cliente Internet", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MsgParaClienteInternet
        {
            get
            {
                return _MsgParaClienteInternet;
            }
            set
            {
                // null and empty text count as different values here.
                if (_MsgParaClienteInternet != value)
                {
                    ValidateProperty("MsgParaClienteInternet", value);
                    RaiseDataMemberChanging("MsgParaClienteInternet");
                    _MsgParaClienteInternet = value;
                    RaiseDataMemberChanged("MsgParaClienteInternet");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _MsgParaClienteInternet;
        
        #endregion
		
        /// <summary>
        /// Optional text from the parent offer row, with the same metadata shape as
        /// MsgParaClienteInternet: EditBox, nullable, excluded as a filter.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="MsgParaOperador", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Msg Para Operador", Description="", Order=7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MsgParaOperador
        {
            get
            {
                return _MsgParaOperador;
            }
            set
            {
                // Ordinal comparison; equal text in a different instance is not a change.
                if (_MsgParaOperador != value)
                {
                    ValidateProperty("MsgParaOperador", value);
                    RaiseDataMemberChanging("MsgParaOperador");
                    _MsgParaOperador = value;
                    RaiseDataMemberChanged("MsgParaOperador");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _MsgParaOperador;
        
        #endregion
		
        /// <summary>
        /// Nullable int from the parent offer row, QTDE_PECAS_MAXIMO_CLIENTE.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdePecasMaximoCliente", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Pecas Maximo Cliente", Description="", Order=11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<int> QtdePecasMaximoCliente
        {
            get
            {
                return _QtdePecasMaximoCliente;
            }
            set
            {
                // Lifted int? comparison; going from 3 to null is a change and raises both events.
                if (_QtdePecasMaximoCliente != value)
                {
                    ValidateProperty("QtdePecasMaximoCliente", value);
                    RaiseDataMemberChanging("QtdePecasMaximoCliente");
                    _QtdePecasMaximoCliente = value;
                    RaiseDataMemberChanged("QtdePecasMaximoCliente");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null means no value has been given.
        /// </summary>
        private System.Nullable<int> _QtdePecasMaximoCliente;
        
        #endregion
		
        /// <summary>
        /// Parent-row flag shown as a CheckBox; required in the data contract and not nullable.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SolicitaConfirmacaoOperador", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Solicita Confirmacao Operador", Description="", Order=12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SolicitaConfirmacaoOperador
        {
            get
            {
                return _SolicitaConfirmacaoOperador;
            }
            set
            {
                // Only a flip from the stored bool runs validation and notifications.
                if (_SolicitaConfirmacaoOperador != value)
                {
                    ValidateProperty("SolicitaConfirmacaoOperador", value);
                    RaiseDataMemberChanging("SolicitaConfirmacaoOperador");
                    _SolicitaConfirmacaoOperador = value;
                    RaiseDataMemberChanged("SolicitaConfirmacaoOperador");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _SolicitaConfirmacaoOperador = false;
        
        #endregion
		
        /// <summary>
        /// Parent-row text, nullable, optional in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TextoComprovante", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Texto Comprovante", Description="", Order=13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TextoComprovante
        {
            get
            {
                return _TextoComprovante;
            }
            set
            {
                // Ordinal comparison; replacing null with text, or text with null, counts as a
                // change.
                if (_TextoComprovante != value)
                {
                    ValidateProperty("TextoComprovante", value);
                    RaiseDataMemberChanging("TextoComprovante");
                    _TextoComprovante = value;
                    RaiseDataMemberChanged("TextoComprovante");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _TextoComprovante;
        
        #endregion
		
        /// <summary>
        /// Parent-row text paired with TextoComprovante, nullable and optional.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TextoComprovanteOffline", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Texto Comprovante Offline", Description="", Order=14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TextoComprovanteOffline
        {
            get
            {
                return _TextoComprovanteOffline;
            }
            set
            {
                // Same string guard as the other text properties.
                if (_TextoComprovanteOffline != value)
                {
                    ValidateProperty("TextoComprovanteOffline", value);
                    RaiseDataMemberChanging("TextoComprovanteOffline");
                    _TextoComprovanteOffline = value;
                    RaiseDataMemberChanged("TextoComprovanteOffline");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _TextoComprovanteOffline;
        
        #endregion
		
        /// <summary>
        /// Parent-row text, nullable and optional, shown as an EditBox.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TextoConfirmacaoOperador", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Texto Confirmacao Operador", Description="", Order=15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TextoConfirmacaoOperador
        {
            get
            {
                return _TextoConfirmacaoOperador;
            }
            set
            {
                // Content comparison; assigning an identical string is skipped.
                if (_TextoConfirmacaoOperador != value)
                {
                    ValidateProperty("TextoConfirmacaoOperador", value);
                    RaiseDataMemberChanging("TextoConfirmacaoOperador");
                    _TextoConfirmacaoOperador = value;
                    RaiseDataMemberChanged("TextoConfirmacaoOperador");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _TextoConfirmacaoOperador;
        
        #endregion
		
        /// <summary>
        /// Nullable decimal from the parent offer row with format N2, so 99.9 displays as 99.90.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorOfertaPrevisto", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Oferta Previsto", Description="", Order=18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<decimal> ValorOfertaPrevisto
        {
            get
            {
                return _ValorOfertaPrevisto;
            }
            set
            {
                // Lifted decimal? comparison; 99.90 over a stored 99.9 is not a change.
                if (_ValorOfertaPrevisto != value)
                {
                    ValidateProperty("ValorOfertaPrevisto", value);
                    RaiseDataMemberChanging("ValorOfertaPrevisto");
                    _ValorOfertaPrevisto = value;
                    RaiseDataMemberChanged("ValorOfertaPrevisto");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private System.Nullable<decimal> _ValorOfertaPrevisto;
        
        #endregion
        #region XPKConstraint
        
        #endregion
        #region XPKConstraint
        
        #endregion
		
        /// <summary>
        /// Date from PRM_PROMOCAO, reached through the parent offer row. It is a non-nullable
        /// DateTime with format d, the short date pattern of the current culture, and it is
        /// required in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.DATA_ATIVAR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.DATA_ATIVAR")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataAtivar", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Ativar", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DataAtivar
        {
            get
            {
                return _DataAtivar;
            }
            set
            {
                // DateTime != compares ticks and ignores Kind, so a UTC and a local value with the
                // same ticks count as equal and the stored Kind is kept.
                if (_DataAtivar != value)
                {
                    // Validation receives the new DateTime before any notification.
                    ValidateProperty("DataAtivar", value);
                    RaiseDataMemberChanging("DataAtivar");
                    _DataAtivar = value;
                    RaiseDataMemberChanged("DataAtivar");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at DateTime.MinValue, the struct default, until the setter stores a date.
        /// </summary>
        private System.DateTime _DataAtivar;

        #endregion
		
        /// <summary>
        /// Non-nullable promotion date from PRM_PROMOCAO, shown with the short date format d and
        /// required in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.DATA_CADASTRAMENTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.DATA_CADASTRAMENTO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataCadastramento", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Cadastramento", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DataCadastramento
        {
            get
            {
                return _DataCadastramento;
            }
            set
            {
                // Tick comparison only; two values that differ only in Kind do not trigger an
                // update.
                if (_DataCadastramento != value)
                {
                    ValidateProperty("DataCadastramento", value);
                    RaiseDataMemberChanging("DataCadastramento");
                    _DataCadastramento = value;
                    RaiseDataMemberChanged("DataCadastramento");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// DateTime.MinValue until set.
        /// </summary>
        private System.DateTime _DataCadastramento;

        #endregion
		
        /// <summary>
        /// Non-nullable promotion date from PRM_PROMOCAO with format d and a required DataMember,
        /// like DataAtivar.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.DATA_DESATIVAR];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.DATA_DESATIVAR")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataDesativar", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Desativar", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DataDesativar
        {
            get
            {
                return _DataDesativar;
            }
            set
            {
                // Equal ticks mean no change, whatever the Kind of either value.
                if (_DataDesativar != value)
                {
                    ValidateProperty("DataDesativar", value);
                    RaiseDataMemberChanging("DataDesativar");
                    _DataDesativar = value;
                    RaiseDataMemberChanged("DataDesativar");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// DateTime.MinValue until set.
        /// </summary>
        private System.DateTime _DataDesativar;

        #endregion
		
        /// <summary>
        /// Promotion text from PRM_PROMOCAO, required in the data contract and marked not nullable
        /// in its metadata.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.DESC_PROMOCAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.DESC_PROMOCAO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescPromocao", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Promocao", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescPromocao
        {
            get
            {
                return _DescPromocao;
            }
            set
            {
                // Ordinal comparison of content; null differs from empty text.
                if (_DescPromocao != value)
                {
                    ValidateProperty("DescPromocao", value);
                    RaiseDataMemberChanging("DescPromocao");
                    _DescPromocao = value;
                    RaiseDataMemberChanged("DescPromocao");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _DescPromocao;
        
        #endregion
		
        /// <summary>
        /// Reached three hops away, through PRM_PROMOCAO_TIPO_OFERTA, PRM_PROMOCAO and
        /// PRM_PROMOCAO_GRUPO, and optional in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescPromocaoGrupo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Promocao Grupo", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescPromocaoGrupo
        {
            get
            {
                return _DescPromocaoGrupo;
            }
            set
            {
                // Same string guard; equal text is ignored.
                if (_DescPromocaoGrupo != value)
                {
                    ValidateProperty("DescPromocaoGrupo", value);
                    RaiseDataMemberChanging("DescPromocaoGrupo");
                    _DescPromocaoGrupo = value;
                    RaiseDataMemberChanged("DescPromocaoGrupo");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _DescPromocaoGrupo;
        
        #endregion
		
        /// <summary>
        /// Nullable int from PRM_PROMOCAO, optional in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.ID_BANDEIRA_REDE")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<int> IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // Lifted comparison; null over null is skipped, null over any number runs the
                // sequence.
                if (_IdBandeiraRede != value)
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private System.Nullable<int> _IdBandeiraRede;
        
        #endregion
		
        /// <summary>
        /// Nullable group id from PRM_PROMOCAO_GRUPO, shown as a LookUpTextBox. It is separate from
        /// DescPromocaoGrupo, so setting one does not update the other.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdPromocaoGrupo", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Promocao Grupo", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<int> IdPromocaoGrupo
        {
            get
            {
                return _IdPromocaoGrupo;
            }
            set
            {
                // Lifted int? comparison.
                if (_IdPromocaoGrupo != value)
                {
                    ValidateProperty("IdPromocaoGrupo", value);
                    RaiseDataMemberChanging("IdPromocaoGrupo");
                    _IdPromocaoGrupo = value;
                    RaiseDataMemberChanged("IdPromocaoGrupo");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private System.Nullable<int> _IdPromocaoGrupo;
        
        #endregion
		
        /// <summary>
        /// Promotion flag from PRM_PROMOCAO, a CheckBox in its metadata and required in the data
        /// contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.INDICA_COMPULSORIA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.INDICA_COMPULSORIA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaCompulsoria", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Compulsoria", Description="", Order=7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IndicaCompulsoria
        {
            get
            {
                return _IndicaCompulsoria;
            }
            set
            {
                // Only a real flip raises events.
                if (_IndicaCompulsoria != value)
                {
                    ValidateProperty("IndicaCompulsoria", value);
                    RaiseDataMemberChanging("IndicaCompulsoria");
                    _IndicaCompulsoria = value;
                    RaiseDataMemberChanged("IndicaCompulsoria");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IndicaCompulsoria = false;
        
        #endregion
		
        /// <summary>
        /// Promotion flag from PRM_PROMOCAO, required in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.INDICA_EXCLUSIVA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.INDICA_EXCLUSIVA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaExclusiva", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Exclusiva", Description="", Order=8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IndicaExclusiva
        {
            get
            {
                return _IndicaExclusiva;
            }
            set
            {
                // Same bool guard as the other flags.
                if (_IndicaExclusiva != value)
                {
                    ValidateProperty("IndicaExclusiva", value);
                    RaiseDataMemberChanging("IndicaExclusiva");
                    _IndicaExclusiva = value;
                    RaiseDataMemberChanged("IndicaExclusiva");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IndicaExclusiva = false;
        
        #endregion
		
        /// <summary>
        /// Promotion flag from PRM_PROMOCAO, required in the data contract and not nullable.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.INDICA_INATIVO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.INDICA_INATIVO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaInativo", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Inativo", Description="", Order=9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IndicaInativo
        {
            get
            {
                return _IndicaInativo;
            }
            set
            {
                // Assigning the current value is skipped.
                if (_IndicaInativo != value)
                {
                    ValidateProperty("IndicaInativo", value);
                    RaiseDataMemberChanging("IndicaInativo");
                    _IndicaInativo = value;
                    RaiseDataMemberChanged("IndicaInativo");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IndicaInativo = false;
        
        #endregion
		
        /// <summary>
        /// Promotion flag from PRM_PROMOCAO, required in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaPromocaoPorCliente", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Promocao Por Cliente", Description="", Order=10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IndicaPromocaoPorCliente
        {
            get
            {
                return _IndicaPromocaoPorCliente;
            }
            set
            {
                // Skipped when unchanged.
                if (_IndicaPromocaoPorCliente != value)
                {
                    ValidateProperty("IndicaPromocaoPorCliente", value);
                    RaiseDataMemberChanging("IndicaPromocaoPorCliente");
                    _IndicaPromocaoPorCliente = value;
                    RaiseDataMemberChanged("IndicaPromocaoPorCliente");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IndicaPromocaoPorCliente = false;
        
        #endregion
		
        /// <summary>
        /// Byte value from PRM_PROMOCAO with Precision[3:0]; range 0 to 255, required in the data
        /// contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxFiltroTipoLoja", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Filtro Tipo Loja", Description="", Order=11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte LxFiltroTipoLoja
        {
            get
            {
                return _LxFiltroTipoLoja;
            }
            set
            {
                // byte comparison; a value equal to the stored one is ignored.
                if (_LxFiltroTipoLoja != value)
                {
                    ValidateProperty("LxFiltroTipoLoja", value);
                    RaiseDataMemberChanging("LxFiltroTipoLoja");
                    _LxFiltroTipoLoja = value;
                    RaiseDataMemberChanged("LxFiltroTipoLoja");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private byte _LxFiltroTipoLoja = 0;
        
        #endregion
		
        /// <summary>
        /// Byte value from PRM_PROMOCAO with the same metadata shape as LxFiltroTipoLoja.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxFiltroTipoOperacao", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Filtro Tipo Operacao", Description="", Order=12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte LxFiltroTipoOperacao
        {
            get
            {
                return _LxFiltroTipoOperacao;
            }
            set
            {
                // Only a different byte runs the sequence.
                if (_LxFiltroTipoOperacao != value)
                {
                    ValidateProperty("LxFiltroTipoOperacao", value);
                    RaiseDataMemberChanging("LxFiltroTipoOperacao");
                    _LxFiltroTipoOperacao = value;
                    RaiseDataMemberChanged("LxFiltroTipoOperacao");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private byte _LxFiltroTipoOperacao = 0;
        
        #endregion
		
        /// <summary>
        /// Byte value from PRM_PROMOCAO, required in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxFiltroTipoPgto", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Filtro Tipo Pgto", Description="", Order=13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte LxFiltroTipoPgto
        {
            get
            {
                return _LxFiltroTipoPgto;
            }
            set
            {
                // byte comparison.
                if (_LxFiltroTipoPgto != value)
                {
                    ValidateProperty("LxFiltroTipoPgto", value);
                    RaiseDataMemberChanging("LxFiltroTipoPgto");
                    _LxFiltroTipoPgto = value;
                    RaiseDataMemberChanged("LxFiltroTipoPgto");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private byte _LxFiltroTipoPgto = 0;
        
        #endregion
		
        /// <summary>
        /// Byte value from PRM_PROMOCAO, required in the data contract and shown as a
        /// NumericTextBox.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxPrioridadePromocao", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Prioridade Promocao", Description="", Order=14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte LxPrioridadePromocao
        {
            get
            {
                return _LxPrioridadePromocao;
            }
            set
            {
                // Skipped when the byte is unchanged.
                if (_LxPrioridadePromocao != value)
                {
                    ValidateProperty("LxPrioridadePromocao", value);
                    RaiseDataMemberChanging("LxPrioridadePromocao");
                    _LxPrioridadePromocao = value;
                    RaiseDataMemberChanged("LxPrioridadePromocao");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private byte _LxPrioridadePromocao = 0;
        
        #endregion
		
        /// <summary>
        /// Byte value from PRM_PROMOCAO, required in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.LX_STATUS];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.LX_STATUS")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxStatus", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status", Description="", Order=15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte LxStatus
        {
            get
            {
                return _LxStatus;
            }
            set
            {
                // byte comparison; an unchecked cast of 300 gives 44, and 44 is what gets compared
                // and stored.
                if (_LxStatus != value)
                {
                    ValidateProperty("LxStatus", value);
                    RaiseDataMemberChanging("LxStatus");
                    _LxStatus = value;
                    RaiseDataMemberChanged("LxStatus");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private byte _LxStatus = 0;
        
        #endregion
		
        /// <summary>
        /// Nullable int from PRM_PROMOCAO, optional in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeLimiteAtendimento", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Limite Atendimento", Description="", Order=16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Nullable<int> QtdeLimiteAtendimento
        {
            get
            {
                return _QtdeLimiteAtendimento;
            }
            set
            {
                // Lifted int? comparison; 0 over null is a change.
                if (_QtdeLimiteAtendimento != value)
                {
                    ValidateProperty("QtdeLimiteAtendimento", value);
                    RaiseDataMemberChanging("QtdeLimiteAtendimento");
                    _QtdeLimiteAtendimento = value;
                    RaiseDataMemberChanged("QtdeLimiteAtendimento");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private System.Nullable<int> _QtdeLimiteAtendimento;
        
        #endregion
		
        /// <summary>
        /// Nullable text from PRM_PROMOCAO keyed PRM_PROMOCAO.URL; stored as a plain string with no
        /// format check in this class.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.PRM_PROMOCAO.URL];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRM_PROMOCAO.URL")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Url", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Url", Description="", Order=17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Url
        {
            get
            {
                return _Url;
            }
            set
            {
                // Ordinal comparison; text that differs only in letter case counts as a change.
                if (_Url != value)
                {
                    ValidateProperty("Url", value);
                    RaiseDataMemberChanging("Url");
                    _Url = value;
                    RaiseDataMemberChanged("Url");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _Url;
        
        #endregion
        #region XPKConstraint
        
        #endregion
        #region XPKConstraint
        
        #endregion
		
        /// <summary>
        /// First of six properties whose metadata keys hold no table and column path. They carry
        /// required DataMembers, so DataContractSerializer rejects input that lacks them, and
        /// CreateMetaDataMaps adds no column map for them, so in this class their values only move
        /// through the properties.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorDescontoEfetivo", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ValorDescontoEfetivo
        {
            get
            {
                return _ValorDescontoEfetivo;
            }
            set
            {
                // Non-nullable decimal comparison that ignores scale: 5.00 over a stored 5 is
                // skipped.
                if (_ValorDescontoEfetivo != value)
                {
                    ValidateProperty("ValorDescontoEfetivo", value);
                    RaiseDataMemberChanging("ValorDescontoEfetivo");
                    _ValorDescontoEfetivo = value;
                    RaiseDataMemberChanged("ValorDescontoEfetivo");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0, the decimal default.
        /// </summary>
        private decimal _ValorDescontoEfetivo;
        
        #endregion
		
        /// <summary>
        /// Text property with no column path; required in the data contract and marked
        /// IsEditable[false] in its metadata.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Mensagem", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mensagem
        {
            get
            {
                return _Mensagem;
            }
            set
            {
                // Ordinal comparison; null versus empty text is a change.
                if (_Mensagem != value)
                {
                    ValidateProperty("Mensagem", value);
                    RaiseDataMemberChanging("Mensagem");
                    _Mensagem = value;
                    RaiseDataMemberChanged("Mensagem");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default, though the data contract requires it when deserializing.
        /// </summary>
        private string _Mensagem;
        
        #endregion
		
        /// <summary>
        /// Text property with no column path, required in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TextoComprovanteEfetivo", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TextoComprovanteEfetivo
        {
            get
            {
                return _TextoComprovanteEfetivo;
            }
            set
            {
                // Same string guard as the other text properties.
                if (_TextoComprovanteEfetivo != value)
                {
                    ValidateProperty("TextoComprovanteEfetivo", value);
                    RaiseDataMemberChanging("TextoComprovanteEfetivo");
                    _TextoComprovanteEfetivo = value;
                    RaiseDataMemberChanged("TextoComprovanteEfetivo");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Null by default.
        /// </summary>
        private string _TextoComprovanteEfetivo;
        
        #endregion
		
        /// <summary>
        /// Flag with no column path, required in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicaCupomValido", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IndicaCupomValido
        {
            get
            {
                return _IndicaCupomValido;
            }
            set
            {
                // Only a flip runs validation and notifications.
                if (_IndicaCupomValido != value)
                {
                    ValidateProperty("IndicaCupomValido", value);
                    RaiseDataMemberChanging("IndicaCupomValido");
                    _IndicaCupomValido = value;
                    RaiseDataMemberChanged("IndicaCupomValido");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IndicaCupomValido = false;
        
        #endregion
		
        /// <summary>
        /// Decimal with no column path, required in the data contract and not nullable, so it
        /// always holds a number.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="FatorPontuacaoEfetivo", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FatorPontuacaoEfetivo
        {
            get
            {
                return _FatorPontuacaoEfetivo;
            }
            set
            {
                // Decimal equality ignores scale; 1.50 over a stored 1.5 is not a change.
                if (_FatorPontuacaoEfetivo != value)
                {
                    ValidateProperty("FatorPontuacaoEfetivo", value);
                    RaiseDataMemberChanging("FatorPontuacaoEfetivo");
                    _FatorPontuacaoEfetivo = value;
                    RaiseDataMemberChanged("FatorPontuacaoEfetivo");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private decimal _FatorPontuacaoEfetivo;
        
        #endregion
		
        /// <summary>
        /// Decimal with no column path, required in the data contract.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ValorPontuacaoEfetivo", IsRequired=true, EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ValorPontuacaoEfetivo
        {
            get
            {
                return _ValorPontuacaoEfetivo;
            }
            set
            {
                // Scale-insensitive decimal comparison, as in FatorPontuacaoEfetivo.
                if (_ValorPontuacaoEfetivo != value)
                {
                    ValidateProperty("ValorPontuacaoEfetivo", value);
                    RaiseDataMemberChanging("ValorPontuacaoEfetivo");
                    _ValorPontuacaoEfetivo = value;
                    RaiseDataMemberChanged("ValorPontuacaoEfetivo");
                }
            }
        }
        #region ENTITIES
        
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private decimal _ValorPontuacaoEfetivo;
        
        #endregion
		
        #region Base Entity Table Mapping
        /// <summary>
        /// Update The Entity Type PrmPromocaoEscalaValores In The Model
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Builds on the base class's list, so whatever the base has added is kept and this
            // override only adds to it.
            var maps = base.CreateMetaDataMaps();
			
            // Looks up this table's entity map by its qualified set name; FirstOrDefault returns
            // the first match if there are several and null if there are none.
            var entityMap = maps.Where(e => e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES").FirstOrDefault();
					
            // When the base list has no map for this set, one is created here, so the column maps
            // below always have a target.
            if (entityMap == null) 
            {
                // New map for ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES, bound to the
                // PRM_PROMOCAO_ESCALA_VALORES type from the BM namespace, with CheckExistence set
                // to false.
                entityMap = new EdmEntityMetaData 
                {
                    CheckExistence = false,
                            EdmEntityType = typeof(Beltaro.UXPromocao.BM.PRM_PROMOCAO_ESCALA_VALORES),
                            QualifiedEntitySetName ="ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES"
                };
					
                // Added to the list so the returned result includes it; without this step the
                // column maps would be attached to an object the caller never receives.
                maps.Add(entityMap);
            }

            // Each entry pairs a property name (Source) with a column (Target). Source strings
            // must stay in step with the property names above, because renaming a property leaves
            // these literals as they were. QtdeMinima is an ordinary updatable column, neither key
            // nor foreign key.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.QTDE_MINIMA",
                    Source = "QtdeMinima",
                    Target = @"QTDE_MINIMA",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false, 
                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
                    RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
            });
			
            // Ordinary updatable column under this table's set, mapping ValorMinimo to
            // VALOR_MINIMO.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_MINIMO",
                    Source = "ValorMinimo",
                    Target = @"VALOR_MINIMO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false, 
                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
                    RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
            });
			
            // Ordinary updatable column, mapping ValorDesconto to VALOR_DESCONTO.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_DESCONTO",
                    Source = "ValorDesconto",
                    Target = @"VALOR_DESCONTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false, 
                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
                    RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
            });
			
            // Ordinary updatable column for the short? QtdeBrindeCupom.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.QTDE_BRINDE_CUPOM",
                    Source = "QtdeBrindeCupom",
                    Target = @"QTDE_BRINDE_CUPOM",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false, 
                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
                    RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
            });
			
            // Key column map: IsKey true marks ID_PROMOCAO_ESCALA as the row's identity, matching
            // KeyAttribute on IdPromocaoEscala and the Entities entry in the class metadata. It is
            // the only entry here with IsKey true.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.ID_PROMOCAO_ESCALA",
                    Source = "IdPromocaoEscala",
                    Target = @"ID_PROMOCAO_ESCALA",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false, 
                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
                    RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
            });
			
            // Ordinary updatable column for PorcentagemDesconto.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.PORCENTAGEM_DESCONTO",
                    Source = "PorcentagemDesconto",
                    Target = @"PORCENTAGEM_DESCONTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false, 
                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
                    RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
            });
			
            // Ordinary updatable column for FatorPontuacaoComissao.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.FATOR_PONTUACAO_COMISSAO",
                    Source = "FatorPontuacaoComissao",
                    Target = @"FATOR_PONTUACAO_COMISSAO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false, 
                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
                    RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
            });
			
            // Ordinary updatable column for ValorPontuacaoComissao, the last of this table's own
            // non-key columns.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.VALOR_PONTUACAO_COMISSAO",
                    Source = "ValorPontuacaoComissao",
                    Target = @"VALOR_PONTUACAO_COMISSAO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false, 
                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_ESCALA_VALORES",
                    RelationPropertyName = "PRM_PROMOCAO_ESCALA_VALORES"
            });
			
            // The only foreign-key entry: IsFK is true, and unlike the eight before it, its
            // QualifiedEntitySetName and RelationPropertyName name PRM_PROMOCAO_TIPO_OFERTA. It
            // links ID_PRM_PROMOCAO_TIPO_OFERTA to the set given as EdmParentEntityName in the
            // class metadata.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap 
            {
                EdmKey = "PRM_PROMOCAO_ESCALA_VALORES.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA",
                    Source = "IdPrmPromocaoTipoOferta",
                    Target = @"ID_PRM_PROMOCAO_TIPO_OFERTA",
                    TargetKeyName = "",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true, 
                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_TIPO_OFERTA",
                    RelationPropertyName = "PRM_PROMOCAO_TIPO_OFERTA"
            });
				
            // Returns the same list the base produced, now holding this table's map. Properties
            // from related tables and the six without a column path get no entry from this
            // override.
            return maps;
        }
        
        #endregion
	}
}
