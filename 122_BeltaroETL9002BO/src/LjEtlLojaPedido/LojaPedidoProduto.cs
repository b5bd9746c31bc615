/*
 * Holds one LOJA_PEDIDO_PRODUTO row as a bindable entity whose three-part key is Pedido,
 * CodigoFilialOrigem and Item. Each column lives in a private backing field behind a property. Its
 * setter ignores an unchanged value; otherwise it validates, raises a changing notice, stores the
 * value and raises a changed notice, while attributes carry serialization, display and length
 * rules. CreateMetaDataMaps tells the data layer which EDM column each property maps to and which
 * three columns are keys. OnAfterAdd fills Item with a random non-negative number, and the
 * LojaPedido reference links the row to its parent through Pedido and CodigoFilialOrigem. A
 * parallel set of per-field VisualStateRule properties holds display behavior that is never
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.Xml.Serialization;
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    /// <summary>
    /// Entity derived from "POS9502.EDM.LOJA_PEDIDO_PRODUTO".
    /// This entity represents a row of the table "POS9502.LOJA_PEDIDO_PRODUTO".
    /// Primary key(s): POS9502.LOJA_PEDIDO_PRODUTO.CODIGO_FILIAL_ORIGEM,POS9502.LOJA_PEDIDO_PRODUTO.ITEM,POS9502.LOJA_PEDIDO_PRODUTO.PEDIDO.
    /// </summary>
    [Serializable()]
    [DataContract(Name="LojaPedidoProduto", IsReference=false)]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_PEDIDO_PRODUTO.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO_PRODUTO.ITEM,LOJA_PEDIDO_PRODUTO.PEDIDO", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_PEDIDO_PRODUTO as #Alias#  where #Alias#.PEDIDO == #ParentAlias#.PEDIDO && #Alias#.CODIGO_FILIAL_ORIGEM == #ParentAlias#.CODIGO_FILIAL_ORIGEM];EdmEntityName[LOJA_PEDIDO_PRODUTO];EdmParentEntityName[LOJA_PEDIDO];IsIQueryable[true]")]
    public class LojaPedidoProduto : Entity
    {
		#region Model Properties
		
		/// <summary>
		/// Backing field for Aliquota. As a non-nullable decimal it starts at 0 on a new instance,
		/// so an unset rate reads as zero rather than as missing. The attribute string declares
		/// format N2, so a stored 12.5 is shown as 12.50.
		/// </summary>
		private decimal _Aliquota;
		
		/// <summary>Gets or sets the Aliquota property value.</summary>        
        [Display(Name="Aliquota", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Aliquota", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[4:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.ALIQUOTA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.ALIQUOTA")]
        public decimal Aliquota
        {
			get { return _Aliquota; }
			set 
			{
                // The guard uses decimal equality, so assigning 12.50 over 12.5 counts as no
                // change: the two numbers compare equal, no validation runs and no notice is
                // raised. Every column setter in this class follows the same guard, validate,
                // notify, store, notify shape, so what is said here holds for the others.
                if (_Aliquota != value) 
				{
					// Validation sees the incoming value before the field changes. If the call
					// throws, the lines below never run, so a rejected assignment leaves the old
					// value in place and raises no notice.
					ValidateProperty("Aliquota", value);     
					// The changing notice fires while the field still holds the old value, so a
					// listener can capture that value before it is replaced.
					RaiseDataMemberChanging("Aliquota");   
                    _Aliquota = value;
                    // The changed notice comes only after the field is written, so a handler that
                    // reads Aliquota in response already sees the new value.
                    RaiseDataMemberChanged("Aliquota");                  
				}
			}
        }
		
		/// <summary>
		/// Non-nullable flag that starts false on a new instance. Unlike Conferido and
		/// EmbrulhaPresente it cannot be null. Its data contract member is marked required, so a
		/// serialized form that lacks it fails to deserialize with DataContractSerializer.
		/// </summary>
		private bool _Cancelado;
		
		/// <summary>Gets or sets the Cancelado property value.</summary>        
        [Display(Name="Cancelado", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Cancelado", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.CANCELADO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.CANCELADO")]
        public bool Cancelado
        {
			get { return _Cancelado; }
			set 
			{
                // Plain boolean comparison. Assigning false to a fresh instance changes nothing
                // and raises no notice, because the field already starts false.
                if (_Cancelado != value) 
				{
					ValidateProperty("Cancelado", value);     
					RaiseDataMemberChanging("Cancelado");   
                    _Cancelado = value;
                    RaiseDataMemberChanged("Cancelado");                  
				}
			}
        }
		
		/// <summary>
		/// The string length is limited to 25 characters by BeltaroStringLength.
		/// </summary>
		private string _CodigoBarra;
		
		/// <summary>Gets or sets the CodigoBarra property value.</summary>        
        [Display(Name="Codigo Barra", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="CodigoBarra", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(25)]
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.CODIGO_BARRA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.CODIGO_BARRA")]
        public string CodigoBarra
        {
			// Returns the field as stored; unlike CodigoFilialOrigem, a null barcode is returned
			// as null and is not replaced with an empty string.
			get { return _CodigoBarra; }
			set 
			{
                // String != compares contents ordinally. The same barcode text held in a different
                // string instance is no change, while a case difference such as abc against ABC is
                // a change. Null and empty are distinct here, so going from null to an empty
                // string raises both notices.
                if (_CodigoBarra != value) 
				{
					// The value reaches validation at whatever length it has. The 25-character
					// limit is declared only by the attribute on the property, and nothing in this
					// setter trims or pads the text.
					ValidateProperty("CodigoBarra", value);     
					RaiseDataMemberChanging("CodigoBarra");   
                    _CodigoBarra = value;
                    RaiseDataMemberChanged("CodigoBarra");                  
				}
			}
        }
		
		/// <summary>
		/// Key field shared with the parent link. It stays null on a new instance until something
		/// assigns it or the getter below first reads it.
		/// </summary>
		private string _CodigoFilialOrigem;
		
		/// <summary>Gets or sets the CodigoFilialOrigem property value.</summary>        
        [Display(Name="Codigo Filial Origem", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="CodigoFilialOrigem", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
        [Key()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(6)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.CODIGO_FILIAL_ORIGEM]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.CODIGO_FILIAL_ORIGEM")]
        public string CodigoFilialOrigem
        {
            get 
			{
			    // A null or empty field is replaced with string.Empty and kept, so the getter
			    // never returns null. Reading the key therefore writes the field, without
			    // validation and without notices. The client-side code injected at class level for
			    // GetIdentity makes the same null-to-empty substitution, so identity checks on
			    // both sides see an empty string instead of null.
			    if (ObjectExtension.IsNullOrEmpty(_CodigoFilialOrigem))
			    {
			        _CodigoFilialOrigem = string.Empty;
			    }
			    return _CodigoFilialOrigem;
			}
			set 
			{
                // The comparison uses the raw field, not the normalized getter result. While the
                // field is still null, assigning an empty string counts as a change and raises
                // both notices, even though the getter already reported an empty string.
                if (_CodigoFilialOrigem != value) 
				{
					// The six-character limit is declared by the property's attribute. The
					// LojaPedido association matches on this value together with Pedido, so a
					// different value makes the row refer to a different parent order.
					ValidateProperty("CodigoFilialOrigem", value);     
					RaiseDataMemberChanging("CodigoFilialOrigem");   
                    _CodigoFilialOrigem = value;
                    RaiseDataMemberChanged("CodigoFilialOrigem");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable flag with three states: null, false and true. Its data contract member is not
		/// required, unlike Cancelado, so a serialized form may leave it out.
		/// </summary>
		private bool? _Conferido;
		
		/// <summary>Gets or sets the Conferido property value.</summary>        
        [Display(Name="Conferido", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Conferido", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.CONFERIDO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.CONFERIDO")]
        public bool? Conferido
        {
			get { return _Conferido; }
			set 
			{
                // Lifted comparison on bool?: null to false is a change and raises notices, and
                // null to null is not.
                if (_Conferido != value) 
				{
					ValidateProperty("Conferido", value);     
					RaiseDataMemberChanging("Conferido");   
                    _Conferido = value;
                    RaiseDataMemberChanged("Conferido");                  
				}
			}
        }
		
		/// <summary>
		/// Optional string with no length attribute, the same as ProdutoFk. The metadata map at the
		/// end of the class lists it with IsFK false, like every other column.
		/// </summary>
		private string _CorProdutoFk;
		
		/// <summary>Gets or sets the CorProdutoFk property value.</summary>        
        [Display(Name="Cor Produto Fk", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="CorProdutoFk", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.COR_PRODUTO_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.COR_PRODUTO_FK")]
        public string CorProdutoFk
        {
			get { return _CorProdutoFk; }
			set 
			{
                // Ordinal string comparison; clearing a stored value to null raises both notices,
                // and assigning null over null is ignored.
                if (_CorProdutoFk != value) 
				{
					ValidateProperty("CorProdutoFk", value);     
					RaiseDataMemberChanging("CorProdutoFk");   
                    _CorProdutoFk = value;
                    RaiseDataMemberChanged("CorProdutoFk");                  
				}
			}
        }
		
		/// <summary>
		/// Optional free text capped at 1024 characters by its property attribute, the largest text
		/// limit in this class. Null is allowed and, in the setter guard, is different from an
		/// empty string.
		/// </summary>
		private string _DadosAdicionais;
		
		/// <summary>Gets or sets the DadosAdicionais property value.</summary>        
        [Display(Name="Dados Adicionais", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DadosAdicionais", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(1024)]
		[FunctionalPoint(@"Precision[1024:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DADOS_ADICIONAIS]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.DADOS_ADICIONAIS")]
        public string DadosAdicionais
        {
			get { return _DadosAdicionais; }
			set 
			{
                if (_DadosAdicionais != value) 
				{
					ValidateProperty("DadosAdicionais", value);     
					RaiseDataMemberChanging("DadosAdicionais");   
                    _DadosAdicionais = value;
                    RaiseDataMemberChanged("DadosAdicionais");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable date. The attribute string declares format d, the short date pattern, so the
		/// time-of-day part is not shown even though it is stored.
		/// </summary>
		private DateTime? _DataEntrega;
		
		/// <summary>Gets or sets the DataEntrega property value.</summary>        
        [Display(Name="Data Entrega", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DataEntrega", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DATA_ENTREGA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.DATA_ENTREGA")]
        public DateTime? DataEntrega
        {
			get { return _DataEntrega; }
			set 
			{
                // DateTime equality compares ticks and ignores Kind, so two values on the same day
                // at different times count as a change, while the same instant marked local and
                // unspecified does not.
                if (_DataEntrega != value) 
				{
					ValidateProperty("DataEntrega", value);     
					RaiseDataMemberChanging("DataEntrega");   
                    _DataEntrega = value;
                    RaiseDataMemberChanged("DataEntrega");                  
				}
			}
        }
		
		/// <summary>
		/// Same nullable date shape as DataEntrega. A null and a value are unequal in the setter
		/// guard, so clearing a stored date raises both notices.
		/// </summary>
		private DateTime? _DataInclusao;
		
		/// <summary>Gets or sets the DataInclusao property value.</summary>        
        [Display(Name="Data Inclusao", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DataInclusao", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DATA_INCLUSAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.DATA_INCLUSAO")]
        public DateTime? DataInclusao
        {
			get { return _DataInclusao; }
			set 
			{
                // Setting the date it already holds, including null over null, skips validation
                // and raises nothing.
                if (_DataInclusao != value) 
				{
					ValidateProperty("DataInclusao", value);     
					RaiseDataMemberChanging("DataInclusao");   
                    _DataInclusao = value;
                    RaiseDataMemberChanged("DataInclusao");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable date mapped to DATA_PARA_TRANSFERENCIA in CreateMetaDataMaps, with the same
		/// short-date format as the other two dates.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		
		/// <summary>Gets or sets the DataParaTransferencia property value.</summary>        
        [Display(Name="Data Para Transferencia", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
			get { return _DataParaTransferencia; }
			set 
			{
                if (_DataParaTransferencia != value) 
				{
					ValidateProperty("DataParaTransferencia", value);     
					RaiseDataMemberChanging("DataParaTransferencia");   
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable byte, so any stored value lies between 0 and 255. A wider integer needs an
		/// explicit cast at the call site; in an unchecked context (byte)300 wraps to 44 before
		/// this setter ever sees it.
		/// </summary>
		private byte? _DecimaisPrecUnit;
		
		/// <summary>Gets or sets the DecimaisPrecUnit property value.</summary>        
        [Display(Name="Decimais Prec Unit", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DecimaisPrecUnit", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DECIMAIS_PREC_UNIT]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.DECIMAIS_PREC_UNIT")]
        public byte? DecimaisPrecUnit
        {
			get { return _DecimaisPrecUnit; }
			set 
			{
                if (_DecimaisPrecUnit != value) 
				{
					ValidateProperty("DecimaisPrecUnit", value);     
					RaiseDataMemberChanging("DecimaisPrecUnit");   
                    _DecimaisPrecUnit = value;
                    RaiseDataMemberChanged("DecimaisPrecUnit");                  
				}
			}
        }
		
		/// <summary>
		/// Same 0 to 255 range as DecimaisPrecUnit. The attribute string declares Precision 3:0,
		/// and three digits cover the byte maximum of 255.
		/// </summary>
		private byte? _DecimaisQtde;
		
		/// <summary>Gets or sets the DecimaisQtde property value.</summary>        
        [Display(Name="Decimais Qtde", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DecimaisQtde", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DECIMAIS_QTDE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.DECIMAIS_QTDE")]
        public byte? DecimaisQtde
        {
			get { return _DecimaisQtde; }
			set 
			{
                if (_DecimaisQtde != value) 
				{
					ValidateProperty("DecimaisQtde", value);     
					RaiseDataMemberChanging("DecimaisQtde");   
                    _DecimaisQtde = value;
                    RaiseDataMemberChanged("DecimaisQtde");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable decimal with declared precision 14:2 and format N2, so 1234.5 shows as 1,234.50
		/// under an invariant-style culture. Null means no value rather than zero, and the setter
		/// treats null and 0 as different values.
		/// </summary>
		private decimal? _DescontoItem;
		
		/// <summary>Gets or sets the DescontoItem property value.</summary>        
        [Display(Name="Desconto Item", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DescontoItem", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DESCONTO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.DESCONTO_ITEM")]
        public decimal? DescontoItem
        {
			get { return _DescontoItem; }
			set 
			{
                // Lifted decimal comparison: 0 over null is a change, and 5.0 over 5 is not,
                // because decimal equality ignores trailing zeros.
                if (_DescontoItem != value) 
				{
					ValidateProperty("DescontoItem", value);     
					RaiseDataMemberChanging("DescontoItem");   
                    _DescontoItem = value;
                    RaiseDataMemberChanged("DescontoItem");                  
				}
			}
        }
		
		/// <summary>
		/// Optional text capped at 100 characters by its property attribute; null is allowed.
		/// </summary>
		private string _DescrProduto;
		
		/// <summary>Gets or sets the DescrProduto property value.</summary>        
        [Display(Name="Descr Produto", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="DescrProduto", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.DESCR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.DESCR_PRODUTO")]
        public string DescrProduto
        {
			get { return _DescrProduto; }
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
		/// Nullable flag, so null, false and true are three distinct states in the setter guard;
		/// the data contract member may be omitted.
		/// </summary>
		private bool? _EmbrulhaPresente;
		
		/// <summary>Gets or sets the EmbrulhaPresente property value.</summary>        
        [Display(Name="Embrulha Presente", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="EmbrulhaPresente", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.EMBRULHA_PRESENTE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.EMBRULHA_PRESENTE")]
        public bool? EmbrulhaPresente
        {
			get { return _EmbrulhaPresente; }
			set 
			{
                if (_EmbrulhaPresente != value) 
				{
					ValidateProperty("EmbrulhaPresente", value);     
					RaiseDataMemberChanging("EmbrulhaPresente");   
                    _EmbrulhaPresente = value;
                    RaiseDataMemberChanged("EmbrulhaPresente");                  
				}
			}
        }
		
		/// <summary>
		/// Non-nullable short, so values range from -32768 to 32767 and a new instance starts at 0.
		/// The data contract member is required.
		/// </summary>
		private short _IdVendedor;
		
		/// <summary>Gets or sets the IdVendedor property value.</summary>        
        [Display(Name="Id Vendedor", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="IdVendedor", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.ID_VENDEDOR]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.ID_VENDEDOR")]
        public short IdVendedor
        {
			get { return _IdVendedor; }
			set 
			{
                // Assigning 0 to a fresh instance is no change, so validation does not run for the
                // default value.
                if (_IdVendedor != value) 
				{
					ValidateProperty("IdVendedor", value);     
					RaiseDataMemberChanging("IdVendedor");   
                    _IdVendedor = value;
                    RaiseDataMemberChanged("IdVendedor");                  
				}
			}
        }
		
		/// <summary>
		/// Required non-nullable flag that starts false; it has no nullable third state, unlike
		/// Conferido.
		/// </summary>
		private bool _IndicaEntregaFutura;
		
		/// <summary>Gets or sets the IndicaEntregaFutura property value.</summary>        
        [Display(Name="Indica Entrega Futura", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="IndicaEntregaFutura", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.INDICA_ENTREGA_FUTURA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.INDICA_ENTREGA_FUTURA")]
        public bool IndicaEntregaFutura
        {
			get { return _IndicaEntregaFutura; }
			set 
			{
                if (_IndicaEntregaFutura != value) 
				{
					ValidateProperty("IndicaEntregaFutura", value);     
					RaiseDataMemberChanging("IndicaEntregaFutura");   
                    _IndicaEntregaFutura = value;
                    RaiseDataMemberChanged("IndicaEntregaFutura");                  
				}
			}
        }
		
		/// <summary>
		/// Required non-nullable flag that starts false, like IndicaEntregaFutura; the two flags
		/// are independent and no setter ties them.
		/// </summary>
		private bool _IndicaItemEcommerce;
		
		/// <summary>Gets or sets the IndicaItemEcommerce property value.</summary>        
        [Display(Name="Indica Item Ecommerce", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="IndicaItemEcommerce", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.INDICA_ITEM_ECOMMERCE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.INDICA_ITEM_ECOMMERCE")]
        public bool IndicaItemEcommerce
        {
			get { return _IndicaItemEcommerce; }
			set 
			{
                if (_IndicaItemEcommerce != value) 
				{
					ValidateProperty("IndicaItemEcommerce", value);     
					RaiseDataMemberChanging("IndicaItemEcommerce");   
                    _IndicaItemEcommerce = value;
                    RaiseDataMemberChanged("IndicaItemEcommerce");                  
				}
			}
        }
		
		/// <summary>
		/// Key field filled by OnAfterAdd with a random non-negative number; a value set before
		/// that call is replaced. It is one of the three entries marked IsKey in
		/// CreateMetaDataMaps.
		/// </summary>
		private int _Item;
		
		/// <summary>Gets or sets the Item property value.</summary>        
        [Display(Name="Item", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Item", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[Key()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.ITEM]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.ITEM")]
        public int Item
        {
			get { return _Item; }
			set 
			{
                // Integer comparison; because Item is part of the key, a change here alters the
                // row's identity, and the changing and changed notices fire around it like any
                // other column.
                if (_Item != value) 
				{
					ValidateProperty("Item", value);     
					RaiseDataMemberChanging("Item");   
                    _Item = value;
                    RaiseDataMemberChanged("Item");                  
				}
			}
        }
		
		/// <summary>
		/// Byte array held as given, not copied: the setter stores the caller's array, so a later
		/// edit to that array changes this entity's value without any notice. Under XmlSerializer a
		/// byte array marked as an attribute is written as base64 text.
		/// </summary>
		private byte[] _LxHash;
		
		/// <summary>Gets or sets the LxHash property value.</summary>        
        [Display(Name="Lx Hash", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="LxHash", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.LX_HASH]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.LX_HASH")]
        public byte[] LxHash
        {
			get { return _LxHash; }
			set 
			{
                // For arrays != compares references. Assigning a different array with identical
                // bytes still counts as a change, while changing the current array in place is
                // never detected here.
                if (_LxHash != value) 
				{
					ValidateProperty("LxHash", value);     
					RaiseDataMemberChanging("LxHash");   
                    _LxHash = value;
                    RaiseDataMemberChanged("LxHash");                  
				}
			}
        }
		
		/// <summary>
		/// Optional text capped at 255 characters by its property attribute. Nothing ties it to
		/// Cancelado, so either can be set without the other.
		/// </summary>
		private string _MotivoCancelamento;
		
		/// <summary>Gets or sets the MotivoCancelamento property value.</summary>        
        [Display(Name="Motivo Cancelamento", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="MotivoCancelamento", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(255)]
		[FunctionalPoint(@"Precision[255:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.MOTIVO_CANCELAMENTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.MOTIVO_CANCELAMENTO")]
        public string MotivoCancelamento
        {
			get { return _MotivoCancelamento; }
			set 
			{
                if (_MotivoCancelamento != value) 
				{
					ValidateProperty("MotivoCancelamento", value);     
					RaiseDataMemberChanging("MotivoCancelamento");   
                    _MotivoCancelamento = value;
                    RaiseDataMemberChanged("MotivoCancelamento");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable decimal with declared precision 14:2 and format N2, like DescontoItem and
		/// PrecoLiquido. Null and zero stay distinct.
		/// </summary>
		private decimal? _OutrasDespesas;
		
		/// <summary>Gets or sets the OutrasDespesas property value.</summary>        
        [Display(Name="Outras Despesas", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="OutrasDespesas", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.OUTRAS_DESPESAS]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.OUTRAS_DESPESAS")]
        public decimal? OutrasDespesas
        {
			get { return _OutrasDespesas; }
			set 
			{
                if (_OutrasDespesas != value) 
				{
					ValidateProperty("OutrasDespesas", value);     
					RaiseDataMemberChanging("OutrasDespesas");   
                    _OutrasDespesas = value;
                    RaiseDataMemberChanged("OutrasDespesas");                  
				}
			}
        }
		
		/// <summary>
		/// Required key field; as a non-nullable int it starts at 0 on a new instance. With
		/// CodigoFilialOrigem it is the pair the LojaPedido association matches on.
		/// </summary>
		private int _Pedido;
		
		/// <summary>Gets or sets the Pedido property value.</summary>        
        [Display(Name="Pedido", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Pedido", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[Key()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ForceAlways=false, ErrorMessage = "RequiredMessage")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.PEDIDO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.PEDIDO")]
        public int Pedido
        {
			get { return _Pedido; }
			set 
			{
                // Changing the order number moves the row to another parent under the association,
                // since the match is on Pedido and CodigoFilialOrigem together.
                if (_Pedido != value) 
				{
					ValidateProperty("Pedido", value);     
					RaiseDataMemberChanging("Pedido");   
                    _Pedido = value;
                    RaiseDataMemberChanged("Pedido");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable decimal with declared precision 14:2 and format N2. The setter computes nothing
		/// from Qtde or DescontoItem; the value is stored exactly as assigned.
		/// </summary>
		private decimal? _PrecoLiquido;
		
		/// <summary>Gets or sets the PrecoLiquido property value.</summary>        
        [Display(Name="Preco Liquido", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="PrecoLiquido", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.PRECO_LIQUIDO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.PRECO_LIQUIDO")]
        public decimal? PrecoLiquido
        {
			get { return _PrecoLiquido; }
			set 
			{
                if (_PrecoLiquido != value) 
				{
					ValidateProperty("PrecoLiquido", value);     
					RaiseDataMemberChanging("PrecoLiquido");   
                    _PrecoLiquido = value;
                    RaiseDataMemberChanged("PrecoLiquido");                  
				}
			}
        }
		
		/// <summary>
		/// Optional string with no length attribute; the metadata map lists it with IsFK false, so
		/// the data layer treats it as an ordinary column.
		/// </summary>
		private string _ProdutoFk;
		
		/// <summary>Gets or sets the ProdutoFk property value.</summary>        
        [Display(Name="Produto Fk", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="ProdutoFk", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.PRODUTO_FK]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.PRODUTO_FK")]
        public string ProdutoFk
        {
			get { return _ProdutoFk; }
			set 
			{
                if (_ProdutoFk != value) 
				{
					ValidateProperty("ProdutoFk", value);     
					RaiseDataMemberChanging("ProdutoFk");   
                    _ProdutoFk = value;
                    RaiseDataMemberChanged("ProdutoFk");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable int. None of the quantity setters relates to another: changing Qtde does not
		/// adjust QtdeVenda, QtdeCancelada or any other quantity.
		/// </summary>
		private int? _Qtde;
		
		/// <summary>Gets or sets the Qtde property value.</summary>        
        [Display(Name="Qtde", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Qtde", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.QTDE")]
        public int? Qtde
        {
			get { return _Qtde; }
			set 
			{
                // Lifted int comparison: 0 over null is a change, and null over null is ignored.
                if (_Qtde != value) 
				{
					ValidateProperty("Qtde", value);     
					RaiseDataMemberChanging("Qtde");   
                    _Qtde = value;
                    RaiseDataMemberChanged("Qtde");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable int stored independently of Qtde and Cancelado; setting it does not change
		/// Cancelado, and cancelling the row does not fill it.
		/// </summary>
		private int? _QtdeCancelada;
		
		/// <summary>Gets or sets the QtdeCancelada property value.</summary>        
        [Display(Name="Qtde Cancelada", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="QtdeCancelada", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_CANCELADA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.QTDE_CANCELADA")]
        public int? QtdeCancelada
        {
			get { return _QtdeCancelada; }
			set 
			{
                if (_QtdeCancelada != value) 
				{
					ValidateProperty("QtdeCancelada", value);     
					RaiseDataMemberChanging("QtdeCancelada");   
                    _QtdeCancelada = value;
                    RaiseDataMemberChanged("QtdeCancelada");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable int stored independently of Conferido; neither setter updates the other.
		/// </summary>
		private int? _QtdeConferida;
		
		/// <summary>Gets or sets the QtdeConferida property value.</summary>        
        [Display(Name="Qtde Conferida", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="QtdeConferida", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_CONFERIDA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.QTDE_CONFERIDA")]
        public int? QtdeConferida
        {
			get { return _QtdeConferida; }
			set 
			{
                if (_QtdeConferida != value) 
				{
					ValidateProperty("QtdeConferida", value);     
					RaiseDataMemberChanging("QtdeConferida");   
                    _QtdeConferida = value;
                    RaiseDataMemberChanged("QtdeConferida");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable int with declared precision 12:0, stored as assigned; no setter checks it
		/// against Qtde.
		/// </summary>
		private int? _QtdeDevolvida;
		
		/// <summary>Gets or sets the QtdeDevolvida property value.</summary>        
        [Display(Name="Qtde Devolvida", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="QtdeDevolvida", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_DEVOLVIDA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.QTDE_DEVOLVIDA")]
        public int? QtdeDevolvida
        {
			get { return _QtdeDevolvida; }
			set 
			{
                if (_QtdeDevolvida != value) 
				{
					ValidateProperty("QtdeDevolvida", value);     
					RaiseDataMemberChanging("QtdeDevolvida");   
                    _QtdeDevolvida = value;
                    RaiseDataMemberChanged("QtdeDevolvida");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable int stored independently of QtdePendenteDeRemessa; no setter derives one from
		/// the other.
		/// </summary>
		private int? _QtdeEntregue;
		
		/// <summary>Gets or sets the QtdeEntregue property value.</summary>        
        [Display(Name="Qtde Entregue", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="QtdeEntregue", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_ENTREGUE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.QTDE_ENTREGUE")]
        public int? QtdeEntregue
        {
			get { return _QtdeEntregue; }
			set 
			{
                if (_QtdeEntregue != value) 
				{
					ValidateProperty("QtdeEntregue", value);     
					RaiseDataMemberChanging("QtdeEntregue");   
                    _QtdeEntregue = value;
                    RaiseDataMemberChanged("QtdeEntregue");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable int with the same precision as the other quantities; null means no value and
		/// differs from 0 in the guard.
		/// </summary>
		private int? _QtdePendenteDeRemessa;
		
		/// <summary>Gets or sets the QtdePendenteDeRemessa property value.</summary>        
        [Display(Name="Qtde Pendente De Remessa", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="QtdePendenteDeRemessa", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_PENDENTE_DE_REMESSA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.QTDE_PENDENTE_DE_REMESSA")]
        public int? QtdePendenteDeRemessa
        {
			get { return _QtdePendenteDeRemessa; }
			set 
			{
                if (_QtdePendenteDeRemessa != value) 
				{
					ValidateProperty("QtdePendenteDeRemessa", value);     
					RaiseDataMemberChanging("QtdePendenteDeRemessa");   
                    _QtdePendenteDeRemessa = value;
                    RaiseDataMemberChanged("QtdePendenteDeRemessa");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable int stored as assigned; the range is that of int, from -2147483648 to
		/// 2147483647.
		/// </summary>
		private int? _QtdeTerceiro;
		
		/// <summary>Gets or sets the QtdeTerceiro property value.</summary>        
        [Display(Name="Qtde Terceiro", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="QtdeTerceiro", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.QTDE_TERCEIRO")]
        public int? QtdeTerceiro
        {
			get { return _QtdeTerceiro; }
			set 
			{
                if (_QtdeTerceiro != value) 
				{
					ValidateProperty("QtdeTerceiro", value);     
					RaiseDataMemberChanging("QtdeTerceiro");   
                    _QtdeTerceiro = value;
                    RaiseDataMemberChanged("QtdeTerceiro");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable int stored independently of Qtde; the two quantity columns can differ and
		/// nothing here reconciles them.
		/// </summary>
		private int? _QtdeVenda;
		
		/// <summary>Gets or sets the QtdeVenda property value.</summary>        
        [Display(Name="Qtde Venda", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="QtdeVenda", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.QTDE_VENDA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.QTDE_VENDA")]
        public int? QtdeVenda
        {
			get { return _QtdeVenda; }
			set 
			{
                if (_QtdeVenda != value) 
				{
					ValidateProperty("QtdeVenda", value);     
					RaiseDataMemberChanging("QtdeVenda");   
                    _QtdeVenda = value;
                    RaiseDataMemberChanged("QtdeVenda");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable byte, so values lie between 0 and 255, the same range as the two decimal-count
		/// columns.
		/// </summary>
		private byte? _SeqEntrega;
		
		/// <summary>Gets or sets the SeqEntrega property value.</summary>        
        [Display(Name="Seq Entrega", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="SeqEntrega", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.SEQ_ENTREGA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.SEQ_ENTREGA")]
        public byte? SeqEntrega
        {
			get { return _SeqEntrega; }
			set 
			{
                if (_SeqEntrega != value) 
				{
					ValidateProperty("SeqEntrega", value);     
					RaiseDataMemberChanging("SeqEntrega");   
                    _SeqEntrega = value;
                    RaiseDataMemberChanged("SeqEntrega");                  
				}
			}
        }
		
		/// <summary>
		/// Capped at one character by its property attribute, but held as a string rather than a
		/// char, so null and an empty string are both possible and differ in the setter guard.
		/// </summary>
		private string _SituacaoTributaria;
		
		/// <summary>Gets or sets the SituacaoTributaria property value.</summary>        
        [Display(Name="Situacao Tributaria", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="SituacaoTributaria", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(1)]
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.SITUACAO_TRIBUTARIA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.SITUACAO_TRIBUTARIA")]
        public string SituacaoTributaria
        {
			get { return _SituacaoTributaria; }
			set 
			{
                if (_SituacaoTributaria != value) 
				{
					ValidateProperty("SituacaoTributaria", value);     
					RaiseDataMemberChanging("SituacaoTributaria");   
                    _SituacaoTributaria = value;
                    RaiseDataMemberChanged("SituacaoTributaria");                  
				}
			}
        }
		
		/// <summary>
		/// Nullable short, from -32768 to 32767; null and 0 are different values in the guard.
		/// </summary>
		private short? _Tamanho;
		
		/// <summary>Gets or sets the Tamanho property value.</summary>        
        [Display(Name="Tamanho", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Tamanho", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.TAMANHO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.TAMANHO")]
        public short? Tamanho
        {
			get { return _Tamanho; }
			set 
			{
                if (_Tamanho != value) 
				{
					ValidateProperty("Tamanho", value);     
					RaiseDataMemberChanging("Tamanho");   
                    _Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");                  
				}
			}
        }
		
		/// <summary>
		/// Optional text capped at three characters by its property attribute; the setter stores it
		/// without trimming or changing its case.
		/// </summary>
		private string _Unidade;
		
		/// <summary>Gets or sets the Unidade property value.</summary>        
        [Display(Name="Unidade", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Unidade", EmitDefaultValue=true)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
        [Beltaro.Tools.BeltaroStringLength(3)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_PEDIDO_PRODUTO.UNIDADE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO_PRODUTO.UNIDADE")]
        public string Unidade
        {
			get { return _Unidade; }
			set 
			{
                if (_Unidade != value) 
				{
					ValidateProperty("Unidade", value);     
					RaiseDataMemberChanging("Unidade");   
                    _Unidade = value;
                    RaiseDataMemberChanged("Unidade");                  
				}
			}
        }
		
		#endregion
		
		#region Navigational Properties
		
		/// <summary>
		/// Reference to the parent order. It does not appear in the metadata map, and XmlIgnore
		/// keeps XmlSerializer from writing it even though XmlAttribute is also present.
		/// </summary>
		private LojaPedido _LojaPedido;
		
        /// <summary>
        /// Gets or sets the LojaPedido referenced by the navigational property LojaPedido.
        /// </summary>        
        [DataMember(Name="LojaPedido", EmitDefaultValue=true)]
		[Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [XmlAttribute()]
        [SoapIgnore()]
        [IncludeAttribute()]
        [Association("FK_LojaPedido_LojaPedidoProduto", "Pedido,CodigoFilialOrigem", "Pedido,CodigoFilialOrigem", IsForeignKey=true)]
        public LojaPedido LojaPedido
        {
            get 
            { 
                return this._LojaPedido;
            }
            set 
            {
                // Setting the parent only stores the reference. It does not copy the parent's
                // Pedido or CodigoFilialOrigem into this row, so those key columns must be set on
                // their own for the association to match.
                if (this._LojaPedido != value)
                {
                    this._LojaPedido = value;
                    // Only a plain property-changed notice is raised, with no validation and no
                    // changing notice, unlike the column setters.
                    RaisePropertyChanged("LojaPedido");  
                }
            }
        }
		
		#endregion

        /// <summary>
        /// Called When the context creating the maps
        /// </summary>
        /// <returns>List of entity maps.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// Starts from the base class's list, so any maps it supplies are kept; this method
			// only adds or completes the entry for this table.
			var metaDataMaps = base.CreateMetaDataMaps();
			// FirstOrDefault takes the first entry whose qualified set name matches and yields
			// null when none does.
			var metaDataMap =
                metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_PEDIDO_PRODUTO").FirstOrDefault();
            // When no entry exists, a new one is created for the EDM LOJA_PEDIDO_PRODUTO type with
            // CheckExistence set. It is added to the list before its properties are filled, and
            // because the list and the local variable refer to the same object, the additions
            // below appear in the list.
            if (metaDataMap == null)
            {
				metaDataMap = new EdmEntityMetaData() 
				{ 
					CheckExistence = true, 
					EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_PEDIDO_PRODUTO), 
					QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO"
				};
                metaDataMaps.Add(metaDataMap);
            }
			// Each entry pairs a property name (Source) with its column (Target). All 37 columns
			// appear once, in an order unrelated to the property declarations. Exactly three
			// entries, Item, Pedido and CodigoFilialOrigem, set IsKey true with an empty
			// TargetKeyName, matching the three [Key] properties.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Item", Target = "ITEM", TargetKeyName = "", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = true, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = true, IsFK = false });
			// The byte array column is mapped like any scalar column, with no key or foreign-key
			// flag.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxHash", Target = "LX_HASH", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tamanho", Target = "TAMANHO", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Unidade", Target = "UNIDADE", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Aliquota", Target = "ALIQUOTA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cancelado", Target = "CANCELADO", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Conferido", Target = "CONFERIDO", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			// ProdutoFk is mapped with IsFK false; every entry in this list has IsFK false.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProdutoFk", Target = "PRODUTO_FK", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeVenda", Target = "QTDE_VENDA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdVendedor", Target = "ID_VENDEDOR", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SeqEntrega", Target = "SEQ_ENTREGA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoBarra", Target = "CODIGO_BARRA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataEntrega", Target = "DATA_ENTREGA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataInclusao", Target = "DATA_INCLUSAO", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DecimaisQtde", Target = "DECIMAIS_QTDE", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescontoItem", Target = "DESCONTO_ITEM", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescrProduto", Target = "DESCR_PRODUTO", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEntregue", Target = "QTDE_ENTREGUE", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTerceiro", Target = "QTDE_TERCEIRO", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			// CorProdutoFk, like ProdutoFk, is mapped as an ordinary column with IsFK false.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProdutoFk", Target = "COR_PRODUTO_FK", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeCancelada", Target = "QTDE_CANCELADA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeConferida", Target = "QTDE_CONFERIDA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeDevolvida", Target = "QTDE_DEVOLVIDA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "OutrasDespesas", Target = "OUTRAS_DESPESAS", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DadosAdicionais", Target = "DADOS_ADICIONAIS", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EmbrulhaPresente", Target = "EMBRULHA_PRESENTE", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DecimaisPrecUnit", Target = "DECIMAIS_PREC_UNIT", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MotivoCancelamento", Target = "MOTIVO_CANCELAMENTO", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SituacaoTributaria", Target = "SITUACAO_TRIBUTARIA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			// The third key entry; the Source name must match the property name exactly, so
			// renaming CodigoFilialOrigem also requires changing this string.
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilialOrigem", Target = "CODIGO_FILIAL_ORIGEM", TargetKeyName = "", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = true, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaEntregaFutura", Target = "INDICA_ENTREGA_FUTURA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaItemEcommerce", Target = "INDICA_ITEM_ECOMMERCE", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
			metaDataMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdePendenteDeRemessa", Target = "QTDE_PENDENTE_DE_REMESSA", QualifiedEntitySetName = "POS9502.LOJA_PEDIDO_PRODUTO" , RelationPropertyName = "LOJA_PEDIDO_PRODUTO", IsKey = false, IsFK = false });
            // Returns the list the base produced, now holding this table's entry. If the base
            // already held an entry for this set, the maps above are appended after whatever it
            // already had.
            return metaDataMaps; 
        }
		
		/// <summary>
		/// Assigns through the Item property rather than the field, so validation and the changing
		/// and changed notices run for the key as for any edit. Any Item value present before the
		/// call is discarded. The mask keeps the result between 0 and 2147483647: the bytes FF FF
		/// FF FF read as -1, and -1 &amp; int.MaxValue gives 2147483647.
		/// </summary>
		public void OnAfterAdd()
        {
            // Builds the Item key from the first four bytes of a fresh Guid read as an Int32, then
            // masks off the sign bit so Item is never negative. For example,
            // the bytes 0x01 0x02 0x00 0x00 read little-endian give 513. The value is random
            // rather than a running sequence, so items of one order carry no ordering. Item is
            // only one part of the key, together with Pedido and CodigoFilialOrigem.
            Item = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue; 
        }

        /// <summary>
        /// Has an empty body, so this class does no work of its own before an item is deleted.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
		
		#region IBusinessContext Members
        /// <summary>
        /// The getter returns null on every call, so code that reaches a business context through
        /// this property must handle null. The ignore attributes keep it out of both data contract
        /// and XML output.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #endregion
		
		#region StateRule
		
		/// <summary>
		/// Display rule for Aliquota, kept apart from the column value. Its setter raises a plain
		/// property-changed notice, runs no validation and does not use the data-member notices
		/// that the column setters use.
		/// </summary>
		private VisualStateRule _AliquotaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule AliquotaStateRule
        {
            get 
            { 
                return _AliquotaStateRule;
            }
            set 
            {
                if (_AliquotaStateRule != value)
                {
                    _AliquotaStateRule = value;
                    RaisePropertyChanged("AliquotaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for Cancelado. Like every rule here it is excluded from data contract and XML
		/// output, so a deserialized copy comes back with the rule null.
		/// </summary>
		private VisualStateRule _CanceladoStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CanceladoStateRule
        {
            get 
            { 
                return _CanceladoStateRule;
            }
            set 
            {
                if (_CanceladoStateRule != value)
                {
                    _CanceladoStateRule = value;
                    RaisePropertyChanged("CanceladoStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for CodigoBarra; null until assigned. The != guard skips re-assigning the same rule
		/// object, so no notice fires for it.
		/// </summary>
		private VisualStateRule _CodigoBarraStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoBarraStateRule
        {
            get 
            { 
                return _CodigoBarraStateRule;
            }
            set 
            {
                if (_CodigoBarraStateRule != value)
                {
                    _CodigoBarraStateRule = value;
                    RaisePropertyChanged("CodigoBarraStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for the key column CodigoFilialOrigem; setting a rule never alters the key value or
		/// its normalization to an empty string.
		/// </summary>
		private VisualStateRule _CodigoFilialOrigemStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialOrigemStateRule
        {
            get 
            { 
                return _CodigoFilialOrigemStateRule;
            }
            set 
            {
                if (_CodigoFilialOrigemStateRule != value)
                {
                    _CodigoFilialOrigemStateRule = value;
                    RaisePropertyChanged("CodigoFilialOrigemStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for Conferido; it is stored by reference, so changes made inside the same rule
		/// object raise no notice here.
		/// </summary>
		private VisualStateRule _ConferidoStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ConferidoStateRule
        {
            get 
            { 
                return _ConferidoStateRule;
            }
            set 
            {
                if (_ConferidoStateRule != value)
                {
                    _ConferidoStateRule = value;
                    RaisePropertyChanged("ConferidoStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for CorProdutoFk; a new instance holds no rule, and this class never creates one
		/// itself.
		/// </summary>
		private VisualStateRule _CorProdutoFkStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CorProdutoFkStateRule
        {
            get 
            { 
                return _CorProdutoFkStateRule;
            }
            set 
            {
                if (_CorProdutoFkStateRule != value)
                {
                    _CorProdutoFkStateRule = value;
                    RaisePropertyChanged("CorProdutoFkStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for DadosAdicionais; assigning null clears it and raises a notice only if a rule
		/// was set.
		/// </summary>
		private VisualStateRule _DadosAdicionaisStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DadosAdicionaisStateRule
        {
            get 
            { 
                return _DadosAdicionaisStateRule;
            }
            set 
            {
                if (_DadosAdicionaisStateRule != value)
                {
                    _DadosAdicionaisStateRule = value;
                    RaisePropertyChanged("DadosAdicionaisStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for DataEntrega, independent of the rule for DataInclusao.
		/// </summary>
		private VisualStateRule _DataEntregaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEntregaStateRule
        {
            get 
            { 
                return _DataEntregaStateRule;
            }
            set 
            {
                if (_DataEntregaStateRule != value)
                {
                    _DataEntregaStateRule = value;
                    RaisePropertyChanged("DataEntregaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for DataInclusao; it is not serialized, so it has to be set again on any copy
		/// rebuilt from serialized data.
		/// </summary>
		private VisualStateRule _DataInclusaoStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataInclusaoStateRule
        {
            get 
            { 
                return _DataInclusaoStateRule;
            }
            set 
            {
                if (_DataInclusaoStateRule != value)
                {
                    _DataInclusaoStateRule = value;
                    RaisePropertyChanged("DataInclusaoStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for DataParaTransferencia; the notice name is this property's own name, not the
		/// column's.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get 
            { 
                return _DataParaTransferenciaStateRule;
            }
            set 
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for DecimaisPrecUnit; it is stored and announced only, and it is not consulted by
		/// the column setter.
		/// </summary>
		private VisualStateRule _DecimaisPrecUnitStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DecimaisPrecUnitStateRule
        {
            get 
            { 
                return _DecimaisPrecUnitStateRule;
            }
            set 
            {
                if (_DecimaisPrecUnitStateRule != value)
                {
                    _DecimaisPrecUnitStateRule = value;
                    RaisePropertyChanged("DecimaisPrecUnitStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for DecimaisQtde; the same guard and notice as the other rules, with no validation
		/// step.
		/// </summary>
		private VisualStateRule _DecimaisQtdeStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DecimaisQtdeStateRule
        {
            get 
            { 
                return _DecimaisQtdeStateRule;
            }
            set 
            {
                if (_DecimaisQtdeStateRule != value)
                {
                    _DecimaisQtdeStateRule = value;
                    RaisePropertyChanged("DecimaisQtdeStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for DescontoItem; changing it leaves the discount value and its notices untouched.
		/// </summary>
		private VisualStateRule _DescontoItemStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescontoItemStateRule
        {
            get 
            { 
                return _DescontoItemStateRule;
            }
            set 
            {
                if (_DescontoItemStateRule != value)
                {
                    _DescontoItemStateRule = value;
                    RaisePropertyChanged("DescontoItemStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for DescrProduto; one rule object may be shared with other fields, since only the
		/// reference is stored.
		/// </summary>
		private VisualStateRule _DescrProdutoStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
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
		
		/// <summary>
		/// Rule for EmbrulhaPresente; null until assigned and excluded from both serializers.
		/// </summary>
		private VisualStateRule _EmbrulhaPresenteStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule EmbrulhaPresenteStateRule
        {
            get 
            { 
                return _EmbrulhaPresenteStateRule;
            }
            set 
            {
                if (_EmbrulhaPresenteStateRule != value)
                {
                    _EmbrulhaPresenteStateRule = value;
                    RaisePropertyChanged("EmbrulhaPresenteStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for IdVendedor; separate from the required-value attribute on the column itself.
		/// </summary>
		private VisualStateRule _IdVendedorStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdVendedorStateRule
        {
            get 
            { 
                return _IdVendedorStateRule;
            }
            set 
            {
                if (_IdVendedorStateRule != value)
                {
                    _IdVendedorStateRule = value;
                    RaisePropertyChanged("IdVendedorStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for IndicaEntregaFutura; assigning the rule it already holds does nothing.
		/// </summary>
		private VisualStateRule _IndicaEntregaFuturaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaEntregaFuturaStateRule
        {
            get 
            { 
                return _IndicaEntregaFuturaStateRule;
            }
            set 
            {
                if (_IndicaEntregaFuturaStateRule != value)
                {
                    _IndicaEntregaFuturaStateRule = value;
                    RaisePropertyChanged("IndicaEntregaFuturaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for IndicaItemEcommerce; raises the notice named IndicaItemEcommerceStateRule on
		/// change.
		/// </summary>
		private VisualStateRule _IndicaItemEcommerceStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IndicaItemEcommerceStateRule
        {
            get 
            { 
                return _IndicaItemEcommerceStateRule;
            }
            set 
            {
                if (_IndicaItemEcommerceStateRule != value)
                {
                    _IndicaItemEcommerceStateRule = value;
                    RaisePropertyChanged("IndicaItemEcommerceStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for the key column Item; OnAfterAdd sets Item but does not touch this rule.
		/// </summary>
		private VisualStateRule _ItemStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ItemStateRule
        {
            get 
            { 
                return _ItemStateRule;
            }
            set 
            {
                if (_ItemStateRule != value)
                {
                    _ItemStateRule = value;
                    RaisePropertyChanged("ItemStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for LxHash; unlike the array column, the rule is compared with the same != guard
		/// and only a changed reference raises a notice.
		/// </summary>
		private VisualStateRule _LxHashStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LxHashStateRule
        {
            get 
            { 
                return _LxHashStateRule;
            }
            set 
            {
                if (_LxHashStateRule != value)
                {
                    _LxHashStateRule = value;
                    RaisePropertyChanged("LxHashStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for MotivoCancelamento; independent of the rule for Cancelado.
		/// </summary>
		private VisualStateRule _MotivoCancelamentoStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MotivoCancelamentoStateRule
        {
            get 
            { 
                return _MotivoCancelamentoStateRule;
            }
            set 
            {
                if (_MotivoCancelamentoStateRule != value)
                {
                    _MotivoCancelamentoStateRule = value;
                    RaisePropertyChanged("MotivoCancelamentoStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for OutrasDespesas; not part of the metadata map, which lists columns only.
		/// </summary>
		private VisualStateRule _OutrasDespesasStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule OutrasDespesasStateRule
        {
            get 
            { 
                return _OutrasDespesasStateRule;
            }
            set 
            {
                if (_OutrasDespesasStateRule != value)
                {
                    _OutrasDespesasStateRule = value;
                    RaisePropertyChanged("OutrasDespesasStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for the key column Pedido; setting it does not affect the LojaPedido association.
		/// </summary>
		private VisualStateRule _PedidoStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PedidoStateRule
        {
            get 
            { 
                return _PedidoStateRule;
            }
            set 
            {
                if (_PedidoStateRule != value)
                {
                    _PedidoStateRule = value;
                    RaisePropertyChanged("PedidoStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for PrecoLiquido; null until assigned and never serialized.
		/// </summary>
		private VisualStateRule _PrecoLiquidoStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoLiquidoStateRule
        {
            get 
            { 
                return _PrecoLiquidoStateRule;
            }
            set 
            {
                if (_PrecoLiquidoStateRule != value)
                {
                    _PrecoLiquidoStateRule = value;
                    RaisePropertyChanged("PrecoLiquidoStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for ProdutoFk; the notice uses the plain property-changed path, like the LojaPedido
		/// reference.
		/// </summary>
		private VisualStateRule _ProdutoFkStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ProdutoFkStateRule
        {
            get 
            { 
                return _ProdutoFkStateRule;
            }
            set 
            {
                if (_ProdutoFkStateRule != value)
                {
                    _ProdutoFkStateRule = value;
                    RaisePropertyChanged("ProdutoFkStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for Qtde; each quantity column has its own rule, and setting one does not set the
		/// others.
		/// </summary>
		private VisualStateRule _QtdeStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeStateRule
        {
            get 
            { 
                return _QtdeStateRule;
            }
            set 
            {
                if (_QtdeStateRule != value)
                {
                    _QtdeStateRule = value;
                    RaisePropertyChanged("QtdeStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for QtdeCancelada; excluded from data contract and XML output.
		/// </summary>
		private VisualStateRule _QtdeCanceladaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeCanceladaStateRule
        {
            get 
            { 
                return _QtdeCanceladaStateRule;
            }
            set 
            {
                if (_QtdeCanceladaStateRule != value)
                {
                    _QtdeCanceladaStateRule = value;
                    RaisePropertyChanged("QtdeCanceladaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for QtdeConferida; re-assigning the current rule raises nothing.
		/// </summary>
		private VisualStateRule _QtdeConferidaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeConferidaStateRule
        {
            get 
            { 
                return _QtdeConferidaStateRule;
            }
            set 
            {
                if (_QtdeConferidaStateRule != value)
                {
                    _QtdeConferidaStateRule = value;
                    RaisePropertyChanged("QtdeConferidaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for QtdeDevolvida; stored by reference without copying.
		/// </summary>
		private VisualStateRule _QtdeDevolvidaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeDevolvidaStateRule
        {
            get 
            { 
                return _QtdeDevolvidaStateRule;
            }
            set 
            {
                if (_QtdeDevolvidaStateRule != value)
                {
                    _QtdeDevolvidaStateRule = value;
                    RaisePropertyChanged("QtdeDevolvidaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for QtdeEntregue; null on a new instance.
		/// </summary>
		private VisualStateRule _QtdeEntregueStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeEntregueStateRule
        {
            get 
            { 
                return _QtdeEntregueStateRule;
            }
            set 
            {
                if (_QtdeEntregueStateRule != value)
                {
                    _QtdeEntregueStateRule = value;
                    RaisePropertyChanged("QtdeEntregueStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for QtdePendenteDeRemessa; its notice name matches the property name, which binding
		/// code relies on to find it.
		/// </summary>
		private VisualStateRule _QtdePendenteDeRemessaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdePendenteDeRemessaStateRule
        {
            get 
            { 
                return _QtdePendenteDeRemessaStateRule;
            }
            set 
            {
                if (_QtdePendenteDeRemessaStateRule != value)
                {
                    _QtdePendenteDeRemessaStateRule = value;
                    RaisePropertyChanged("QtdePendenteDeRemessaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for QtdeTerceiro; runs no validation, unlike the quantity column it belongs to.
		/// </summary>
		private VisualStateRule _QtdeTerceiroStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeTerceiroStateRule
        {
            get 
            { 
                return _QtdeTerceiroStateRule;
            }
            set 
            {
                if (_QtdeTerceiroStateRule != value)
                {
                    _QtdeTerceiroStateRule = value;
                    RaisePropertyChanged("QtdeTerceiroStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for QtdeVenda; independent of the rule for Qtde.
		/// </summary>
		private VisualStateRule _QtdeVendaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeVendaStateRule
        {
            get 
            { 
                return _QtdeVendaStateRule;
            }
            set 
            {
                if (_QtdeVendaStateRule != value)
                {
                    _QtdeVendaStateRule = value;
                    RaisePropertyChanged("QtdeVendaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for SeqEntrega; null until assigned and never serialized.
		/// </summary>
		private VisualStateRule _SeqEntregaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SeqEntregaStateRule
        {
            get 
            { 
                return _SeqEntregaStateRule;
            }
            set 
            {
                if (_SeqEntregaStateRule != value)
                {
                    _SeqEntregaStateRule = value;
                    RaisePropertyChanged("SeqEntregaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for SituacaoTributaria; the one-character limit on the column does not apply to the
		/// rule.
		/// </summary>
		private VisualStateRule _SituacaoTributariaStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SituacaoTributariaStateRule
        {
            get 
            { 
                return _SituacaoTributariaStateRule;
            }
            set 
            {
                if (_SituacaoTributariaStateRule != value)
                {
                    _SituacaoTributariaStateRule = value;
                    RaisePropertyChanged("SituacaoTributariaStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for Tamanho; only a changed reference raises a notice.
		/// </summary>
		private VisualStateRule _TamanhoStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TamanhoStateRule
        {
            get 
            { 
                return _TamanhoStateRule;
            }
            set 
            {
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    RaisePropertyChanged("TamanhoStateRule");  
                }
            }
        }
		
		/// <summary>
		/// Rule for Unidade, the last of the 37 per-column rules, one for each mapped column; like
		/// the others it is excluded from both serializers.
		/// </summary>
		private VisualStateRule _UnidadeStateRule;
		
        /// <summary>
        /// Used to set a specific behavior for the field.
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UnidadeStateRule
        {
            get 
            { 
                return _UnidadeStateRule;
            }
            set 
            {
                if (_UnidadeStateRule != value)
                {
                    _UnidadeStateRule = value;
                    RaisePropertyChanged("UnidadeStateRule");  
                }
            }
        }
		#endregion
		
    }	
}
