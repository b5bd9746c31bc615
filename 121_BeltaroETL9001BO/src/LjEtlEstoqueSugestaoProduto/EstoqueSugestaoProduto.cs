/*
 * Holds one transfer-suggestion row for a product colour moving between two branches, keyed on
 * five string fields, with a transfer date, a quantity, numbered nullable integer columns, a
 * visual state rule per field and a child list of EstoqueSugestaoTransferencia records. Each
 * property setter shown follows the same steps: ignore an equal value, validate, raise the
 * changing notification, assign, then raise the changed notification. FillDetails loads the child
 * list from the domain service and keeps only children whose SugestaoTransferencia equals this
 * row's. AdjustHierarchyForSaving works on a save change set: it finds child entries that have no
 * parent yet, attaches them to this row, and records the links as change-set indexes in both
 * directions.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    
    
    /// <summary>
    /// A partial class to allow extension of the Entity class 'EstoqueSugestaoProduto'.
    /// </summary>
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO,ESTOQUE_SUGESTAO_PRODUTO.FILIAL,ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO,ESTOQUE_SUGESTAO_PRODUTO.PRODUTO,ESTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlEstoqueSugestaoProdutoDomainService:LxStatusRegistro];CompositionHierarchy[EstoqueSugestaoProduto,EstoqueSugestaoProduto.EstoqueSugestaoTransferencia];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[ESTOQUE_SUGESTAO_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
    [global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_filialDestino == null) _filialDestino =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_sugestaoTransferencia == null) _sugestaoTransferencia =  String.Empty;")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="EstoqueSugestaoProduto")]
    public partial class EstoqueSugestaoProduto : global::Beltaro.Data.Entity
    {
        
        #region Private Fields
        
        // Backing field for the CorProduto key part, limited to 10 characters by its attribute; it
        // can stay null until the CorProduto getter first replaces it with string.Empty.
        private string _CorProduto;
        
        // A DateTime is a value type, so an entity that never had this set holds DateTime.MinValue
        // rather than null, and the getter has nothing to normalise.
        private global::System.DateTime _DataParaTransferencia;
        
        // Backing field for the Filial key part, limited to 25 characters; it holds the origin
        // branch, while the destination branch is kept separately in _FilialDestino.
        private string _Filial;
        
        // Backing field for the FilialDestino key part, limited to 25 characters; its getter
        // normalises it the same way as Filial.
        private string _FilialDestino;
        
        // Backing field for the Produto key part, limited to 12 characters; FillDetails and
        // AdjustHierarchyForSaving do not match children on it.
        private string _Produto;
        
            // Key part that FillDetails and AdjustHierarchyForSaving compare, through
            // SugestaoTransferencia, with each child's own SugestaoTransferencia to decide which
            // child rows belong to this entity.
            private string _SugestaoTransferencia;
        
            // Child rows of this entity; FillDetails assigns an array built from a service query,
            // and AdjustHierarchyForSaving assigns a List built from change-set entries.
            private System.Collections.Generic.IEnumerable<EstoqueSugestaoTransferencia> _EstoqueSugestaoTransferenciaList;
        
        // Nullable quantity, so "no value" (null) and zero are different states, and the setter
        // treats a change from null to 0 as a real change.
        private global::System.Nullable<int> _Qtde;
        
        // The numbered columns Sa1 to Sa48 are nullable integers declared in text order (1, 10,
        // 11, …, 19, 2, 20, …), not numeric order, so Sa2 comes after Sa19 here.
        private global::System.Nullable<int> _Sa1;
        
        private global::System.Nullable<int> _Sa10;
        
        private global::System.Nullable<int> _Sa11;
        
        private global::System.Nullable<int> _Sa12;
        
        private global::System.Nullable<int> _Sa13;
        
        private global::System.Nullable<int> _Sa14;
        
        private global::System.Nullable<int> _Sa15;
        
        private global::System.Nullable<int> _Sa16;
        
        private global::System.Nullable<int> _Sa17;
        
        private global::System.Nullable<int> _Sa18;
        
        private global::System.Nullable<int> _Sa19;
        
        private global::System.Nullable<int> _Sa2;
        
        private global::System.Nullable<int> _Sa20;
        
        private global::System.Nullable<int> _Sa21;
        
        private global::System.Nullable<int> _Sa22;
        
        private global::System.Nullable<int> _Sa23;
        
        private global::System.Nullable<int> _Sa24;
        
        private global::System.Nullable<int> _Sa25;
        
        private global::System.Nullable<int> _Sa26;
        
        private global::System.Nullable<int> _Sa27;
        
        private global::System.Nullable<int> _Sa28;
        
        private global::System.Nullable<int> _Sa29;
        
        private global::System.Nullable<int> _Sa3;
        
        private global::System.Nullable<int> _Sa30;
        
        private global::System.Nullable<int> _Sa31;
        
        private global::System.Nullable<int> _Sa32;
        
        private global::System.Nullable<int> _Sa33;
        
        private global::System.Nullable<int> _Sa34;
        
        private global::System.Nullable<int> _Sa35;
        
        private global::System.Nullable<int> _Sa36;
        
        private global::System.Nullable<int> _Sa37;
        
        private global::System.Nullable<int> _Sa38;
        
        private global::System.Nullable<int> _Sa39;
        
        private global::System.Nullable<int> _Sa4;
        
        private global::System.Nullable<int> _Sa40;
        
        private global::System.Nullable<int> _Sa41;
        
        private global::System.Nullable<int> _Sa42;
        
        private global::System.Nullable<int> _Sa43;
        
        private global::System.Nullable<int> _Sa44;
        
        private global::System.Nullable<int> _Sa45;
        
        private global::System.Nullable<int> _Sa46;
        
        private global::System.Nullable<int> _Sa47;
        
        private global::System.Nullable<int> _Sa48;
        
        private global::System.Nullable<int> _Sa5;
        
        private global::System.Nullable<int> _Sa6;
        
        private global::System.Nullable<int> _Sa7;
        
        private global::System.Nullable<int> _Sa8;
        
        private global::System.Nullable<int> _Sa9;
        
        // Plain string column that is not part of the primary key and has its own state rule in
        // _StatusSugestaoStateRule.
        private string _StatusSugestao;
        
        private string _FiltroRep;
        
        private string _TabelaRep;
        
        // One VisualStateRule field exists for each data field, including the key parts and the
        // numbered columns, and each is paired with the field named by its prefix.
        private global::Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _FilialStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _FilialDestinoStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _QtdeStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa1StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa10StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa11StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa12StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa13StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa14StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa15StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa16StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa17StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa18StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa19StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa2StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa20StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa21StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa22StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa23StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa24StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa25StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa26StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa27StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa28StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa29StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa3StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa30StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa31StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa32StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa33StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa34StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa35StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa36StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa37StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa38StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa39StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa4StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa40StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa41StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa42StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa43StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa44StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa45StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa46StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa47StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa48StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa5StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa6StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa7StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa8StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _Sa9StateRule;
        
        private global::Beltaro.Tools.VisualStateRule _StatusSugestaoStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _SugestaoTransferenciaStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        
        private global::Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        
        // The child list's state rule uses the nested type
        // EstoqueSugestaoProduto.EstoqueSugestaoTransferenciaVisualStateRule rather than the plain
        // VisualStateRule used by the scalar fields.
        private EstoqueSugestaoProduto.EstoqueSugestaoTransferenciaVisualStateRule _EstoqueSugestaoTransferenciaListStateRule;
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Identifier property 'CorProduto'
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
		    Name="Cor Produto", 
		    Description="", 
		    Order=1, 
		    AutoGenerateField=true, 
		    GroupName="", 
		    ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::Beltaro.Tools.BeltaroStringLength(10)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string CorProduto
        {
            // The getter writes the backing field itself, so reading CorProduto on a new entity
            // changes its state without validation or change notifications.
            get
            {
                // When the check passes, the field is overwritten with string.Empty, so callers
                // comparing key parts never get null back; for example, a freshly built entity
                // returns "" here instead of null.
                if (this._CorProduto.IsNullOrEmpty())
                {
                    this._CorProduto = string.Empty;
                }
                // After the branch above the returned value is never null, which lets key
                // comparisons use the result directly.
                return this._CorProduto;
            }
            // The setter does nothing unless the value actually differs, so writing the same key
            // text twice raises no notifications.
            set
            {
                // C# string inequality compares content, not references, so assigning "AZ" over an
                // existing "AZ" skips everything below; null and "" still count as different
                // values here.
                if ((this._CorProduto != value))
                {
                    // Validation runs before any notification or assignment, so a value rejected
                    // here reaches neither the field nor the listeners.
                    this.ValidateProperty("CorProduto", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so listeners at this point can read what is about to be replaced.
                    this.RaiseDataMemberChanging("CorProduto");
                    // The assignment sits between the two notifications; moving it would let
                    // changing-listeners see the new value or changed-listeners see the old one.
                    this._CorProduto = value;
                    // The changed notification comes last, so listeners read the new value; the
                    // getter's empty-string normalisation does not run here.
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        
        /// <summary>
        /// Identifier property 'DataParaTransferencia'
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
		    Name="Data Para Transferencia", 
		    Description="", 
		    Order=2, 
		    AutoGenerateField=true, 
		    GroupName="", 
		    ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataParaTransferencia", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public System.DateTime DataParaTransferencia
        {
            // The date getter has no normalisation step, unlike the string key getters, because
            // the value type can never be null.
            get
            {
                // Returns DateTime.MinValue when the date was never assigned.
                return this._DataParaTransferencia;
            }
            // Same validate, changing, assign, changed order as the string setters.
            set
            {
                // DateTime inequality compares ticks only and ignores Kind, so assigning the same
                // instant marked Utc over one marked Local counts as no change and raises nothing.
                if ((this._DataParaTransferencia != value))
                {
                    // Validation happens before the changing notification, so a rejected date
                    // leaves the entity and its listeners untouched.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    // The changed notification fires only after the new date is stored in the
                    // field.
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Identifier property 'Filial'
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
		    Name="Filial", 
		    Description="", 
		    Order=2, 
		    AutoGenerateField=true, 
		    GroupName="", 
		    ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.FILIAL]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.FILIAL")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string Filial
        {
            // Same normalisation as CorProduto: reading Filial replaces a null backing field with
            // string.Empty without notifications.
            get
            {
                // A null or empty branch code comes back as string.Empty, never null.
                if (this._Filial.IsNullOrEmpty())
                {
                    this._Filial = string.Empty;
                }
                return this._Filial;
            }
            // Setting Filial follows the validate, changing, assign, changed sequence.
            set
            {
                // A repeated branch code such as "0001" written twice is ignored the second time.
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    // Listeners of the changing notification still see the old branch code at this
                    // point.
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    // Listeners of the changed notification see the new branch code.
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Identifier property 'FilialDestino'
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
		    Name="Filial Destino", 
		    Description="", 
		    Order=3, 
		    AutoGenerateField=true, 
		    GroupName="", 
		    ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::Beltaro.Tools.BeltaroStringLength(25)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FilialDestino", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string FilialDestino
        {
            // Reading FilialDestino, like Filial, never returns null because of the replacement
            // below.
            get
            {
                // A destination branch that was never set reads back as string.Empty.
                if (this._FilialDestino.IsNullOrEmpty())
                {
                    this._FilialDestino = string.Empty;
                }
                return this._FilialDestino;
            }
            // Setting FilialDestino runs validation first and notifications around the assignment.
            set
            {
                // Unchanged destination branch values are skipped.
                if ((this._FilialDestino != value))
                {
                    this.ValidateProperty("FilialDestino", value);
                    // Raised while _FilialDestino still holds the previous value.
                    this.RaiseDataMemberChanging("FilialDestino");
                    this._FilialDestino = value;
                    // Raised after _FilialDestino holds the new value.
                    this.RaiseDataMemberChanged("FilialDestino");
                }
            }
        }
        
        /// <summary>
        /// Identifier property 'Produto'
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
		    Name="Produto", 
		    Description="", 
		    Order=5, 
		    AutoGenerateField=true, 
		    GroupName="", 
		    ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.PRODUTO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.PRODUTO")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [global::Beltaro.Tools.BeltaroStringLength(12)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        public string Produto
        {
            // Produto is normalised on read in the same way as the other string key parts.
            get
            {
                // A null backing field becomes string.Empty here, so Produto comparisons never
                // meet null.
                if (this._Produto.IsNullOrEmpty())
                {
                    this._Produto = string.Empty;
                }
                return this._Produto;
            }
            // Writing Produto validates, then raises the notifications around the assignment.
            set
            {
                // Writing the same product code again does nothing.
                if ((this._Produto != value))
                {
                    this.ValidateProperty("Produto", value);
                    // The old product code is still stored when this notification is raised.
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    // The new product code is stored when this notification is raised.
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }
        
        /// <summary>
        /// Identifier property 'Qtde'
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
		    Name="Qtde", 
		    Description="", 
		    Order=6, 
		    AutoGenerateField=true, 
		    GroupName="", 
		    ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.QTDE]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.QTDE")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Qtde")]
        [global::System.Xml.Serialization.XmlAttribute()]
        public global::System.Nullable<int> Qtde
        {
            // Qtde returns the nullable value unchanged; null is passed through and not turned
            // into zero.
            get
            {
                return this._Qtde;
            }
            set
            {
                // Nullable inequality is lifted: null against null counts as equal and is skipped,
                // while null against 0 counts as different, so setting 0 on an empty Qtde raises
                // both notifications.
                if ((this._Qtde != value))
                {
                    // Validation receives the nullable value, so null is passed to it as well.
                    this.ValidateProperty("Qtde", value);
                    this.RaiseDataMemberChanging("Qtde");
                    this._Qtde = value;
                    // Raised only after _Qtde holds the new value.
                    this.RaiseDataMemberChanged("Qtde");
                }
            }
        }
        
        /// <summary>
        /// Identifier property 'Sa1'
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
		    Name="Sa 1", 
		    Description="", 
		    Order=7, 
		    AutoGenerateField=true, 
		    GroupName="", 
		    ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_1]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_1")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Sa1")]
        [global::System.Xml.Serialization.XmlAttribute()]
        public global::System.Nullable<int> Sa1
        {
            // Sa1, like Qtde, returns its nullable value as stored.
            get
            {
                return this._Sa1;
            }
            set
            {
                // Same lifted comparison as Qtde: 5 over 5 is skipped, and null over 5 is applied.
                if ((this._Sa1 != value))
                {
                    // Validation comes before the notifications, in the same order as the other
                    // setters.
                    this.ValidateProperty("Sa1", value);
                    this.RaiseDataMemberChanging("Sa1");
                    this._Sa1 = value;
                    // Listeners see the new Sa1 value when this notification fires.
                    this.RaiseDataMemberChanged("Sa1");
                }
            }
        }
        
        /// <summary>
        /// Identifier property 'Sa10'
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
		    Name="Sa 10", 
		    Description="", 
		    Order=8, 
		    AutoGenerateField=true, 
		    GroupName="", 
		    ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_10]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_10")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Sa10")]
        [global::System.Xml.Serialization.XmlAttribute()]
        public global::System.Nullable<int> Sa10
        {
            // Sa10 behaves exactly like Sa1 with its own field and property name.
            get
            {
                return this._Sa10;
            }
            set
            {
                // An unchanged Sa10 value, including null over null, raises nothing.
                if ((this._Sa10 != value))
                {
                    this.ValidateProperty("Sa10", value);
                    this.RaiseDataMemberChanging("Sa10");
                    this._Sa10 = value;
                    // The changed notification follows the assignment.
                    this.RaiseDataMemberChanged("Sa10");
                }
            }
        }
        
        /// <summary>
        /// Identifier property 'Sa11'
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(
		    Name="Sa 11", 
		    Description="", 
		    Order=9, 
		    AutoGenerateField=true, 
		    GroupName="", 
		    ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_PRODUTO.SA_11]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="ESTOQUE_SUGESTAO_PRODUTO.SA_11")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Sa11")]
        [global::System.Xml.Serialization.XmlAttribute()]
        public global::System.Nullable<int> Sa11
        {
            // Sa11 follows the same nullable pattern as Sa1 and Sa10.
            get
            {
                return this._Sa11;
            }
            set
            {
                // An unchanged Sa11 value, including null over null, is skipped.
                if ((this._Sa11 != value))
                {
                    this.ValidateProperty("Sa11", value);
                    this.RaiseDataMemberChanging("Sa11");
                    this._Sa11 = value;
                    // Listeners see the new Sa11 value when this notification fires.
                    this.RaiseDataMemberChanged("Sa11");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Method of Add'Child'Sup'Sf'Fi'
        /// </summary>
        public virtual void FillDetails(LjEtlEstoqueSugestaoProdutoDomainService context, string serializedEntitySearch = null)
        {
                    // The service query receives serializedEntitySearch as given (null by
                    // default), and the Where then filters in memory on SugestaoTransferencia
                    // alone, so Produto, Filial and the other key parts play no part in the match;
                    // ToArray runs the query once so the stored list does not re-query on each
                    // enumeration.
                    EstoqueSugestaoTransferenciaList = (context.GetEstoqueSugestaoTransferenciaByEntitySearchNoAssociations(serializedEntitySearch)
                        .Where(r => r.SugestaoTransferencia == this.SugestaoTransferencia)
                        .ToArray());
        }

        /// <summary>
        /// Method of Add'Child'Sup'Sf'Forc'
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(global::System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, global::System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Stays false unless this call attaches children to this entity, so the caller can
            // tell whether the change set was rewired.
            bool entityHierarchyChancedFromOutside = false;

                        // Picks child entries that have no parent object, no current or original
                        // associations, and the same SugestaoTransferencia as this entity; ToList
                        // fixes the set now, because a deferred Where would drop these entries
                        // again once their Associations are filled in below.
                        var EstoqueSugestaoTransferenciaItems = changeSet.ChangeSetEntries.Where(e => e.Entity is EstoqueSugestaoTransferencia && ((EstoqueSugestaoTransferencia)e.Entity).EstoqueSugestaoProduto == null 
                                    && e.Associations == null && e.OriginalAssociations == null 
                                    && ((EstoqueSugestaoTransferencia)e.Entity).SugestaoTransferencia == SugestaoTransferencia).ToList();

                        // Rewiring happens only when orphan children exist and the current child
                        // list is empty; if the list already has items, nothing changes and the
                        // method returns false.
                        if (EstoqueSugestaoTransferenciaItems.Count > 0 && EstoqueSugestaoTransferenciaList.Count() == 0)
                        {
                            // The child list is replaced by the orphan entities, in change-set
                            // order.
                            EstoqueSugestaoTransferenciaList = EstoqueSugestaoTransferenciaItems.Select(e => (EstoqueSugestaoTransferencia)e.Entity).ToList();
                            // Collects each child's position in the change set so the parent entry
                            // can point back to its children.
                            var associatedIndexes = new List<int>();
                            // Position of this entity's own entry; every child's association
                            // stores this single index as its parent link.
                            var paiIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                            // For example, with this entity's entry at index 0 and matching
                            // children at 2 and 3, each child ends up with
                            // {"EstoqueSugestaoProduto": [0]} and the parent with
                            // {"EstoqueSugestaoTransferenciaList": [2, 3]}.
                            foreach (var changeSetDetail in EstoqueSugestaoTransferenciaItems)
                            {
                                // Each child's index is recorded before its entity is changed, so
                                // associatedIndexes keeps the same order as the child list.
                                associatedIndexes.Add(changeSet.ChangeSetEntries.IndexOf(changeSetDetail));
                                ((EstoqueSugestaoTransferencia)changeSetDetail.Entity).EstoqueSugestaoProduto = this;

                                // A new dictionary is safe to create here because the filter above
                                // only admitted entries whose Associations was null, so no
                                // existing links are lost.
                                changeSetDetail.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                                ((System.Collections.Generic.Dictionary<string, int[]>)changeSetDetail.Associations).Add("EstoqueSugestaoProduto", new int[] { paiIndex });
                            }

                            // Marks that the hierarchy was built from the change set rather than
                            // loaded with the entity.
                            entityHierarchyChancedFromOutside = true;

                            // The parent may already carry associations for other relations, so a
                            // dictionary is created only when none exists.
                            if (entity.Associations == null)
                            {
                                // When it is created, it starts empty and holds only the child
                                // link added below.
                                entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                            }
                            ((System.Collections.Generic.Dictionary<string, int[]>)entity.Associations).Add("EstoqueSugestaoTransferenciaList", associatedIndexes.ToArray());
                        }

            // Returns true only when children were attached in this call.
            return entityHierarchyChancedFromOutside;
        }
    }
}
