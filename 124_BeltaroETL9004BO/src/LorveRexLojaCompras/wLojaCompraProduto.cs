/*
 * Defines the row type for the W_ETL_LOJA_COMPRA_PRODUTO table, a child of wLojaCompra joined on
 * Pedido, with 67 mapped columns: 48 nullable Ce values, costs, dates, quantities, amounts and an
 * eleven-part composite key. Each mapped setter skips equal values, then validates, raises a
 * changing notice, stores the value and raises a changed notice, while the four string key getters
 * replace a null or empty field with String.Empty. CreateMetaDataMaps tells the mapping layer
 * which property feeds which column and which are key parts, and OnAfterAdd fills the Empresa key
 * part when a row is added. A parallel set of VisualStateRule properties holds per-field display
 * rules and is kept out of XML and data-contract serialization; the publication attribute marks
 * the view as not updatable even though each property is declared editable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml;
using System.Security.Cryptography;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data;
using System.ServiceModel.DomainServices;
using System.Reflection.Emit;
using System.ServiceModel;
using System.Resources;
using System.ComponentModel;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using System.Transactions;
using System.Runtime.Serialization;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    /// <summary>
    /// Constructs an instance of the definition class for the entity wLojaCompraProduto.
    /// </summary>
	[DataContract(IsReference=false, Name="wLojaCompraProduto")]	
    [BeltaroPublicationViewAttribute(PrimaryKeys = "W_ETL_LOJA_COMPRA_PRODUTO.CODIGO_FILIAL,W_ETL_LOJA_COMPRA_PRODUTO.COR_PRODUTO,W_ETL_LOJA_COMPRA_PRODUTO.CUSTO1,W_ETL_LOJA_COMPRA_PRODUTO.CUSTO2,W_ETL_LOJA_COMPRA_PRODUTO.CUSTO3,W_ETL_LOJA_COMPRA_PRODUTO.CUSTO4,W_ETL_LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA,W_ETL_LOJA_COMPRA_PRODUTO.EMPRESA,W_ETL_LOJA_COMPRA_PRODUTO.ENTREGA,W_ETL_LOJA_COMPRA_PRODUTO.PEDIDO,W_ETL_LOJA_COMPRA_PRODUTO.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_pedido == null) _pedido =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]    
    [Serializable()]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];" 
		+ @"ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];" 
		+ @"HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];" 
		+ @"TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From W_ETL_LOJA_COMPRA_PRODUTO as #Alias#  where #Alias#.PEDIDO == #ParentAlias#.PEDIDO];EdmEntityName[W_ETL_LOJA_COMPRA_PRODUTO];EdmParentEntityName[W_ETL_LOJA_COMPRA];IsIQueryable[true]")]
    public class wLojaCompraProduto: Entity
    {
    
    	#region [.ctor]
		/// <summary>
		/// Only the base constructor runs, so every field keeps its type default: the nullable Ce,
		/// Qtde, Valor, DescontoItem and ItemPedido fields are null, the four string keys are null
		/// until their getters run, Custo1 to Custo4 are 0, both DateTime keys are
		/// DateTime.MinValue and Empresa is 0 until OnAfterAdd replaces it.
		/// </summary>
		public wLojaCompraProduto()
			: base()
		{                                                                                
		}
		#endregion

        #region Private Fields
        /// <summary>
        /// _Ce1 is the only Ce field typed as nullable decimal; _Ce2 to _Ce48 are nullable int.
        /// This matches the metadata on the properties, where Ce1 carries Precision 10:3 with the
        /// N3 format and the others carry Precision 12:0 with no format string.
        /// </summary>
        private System.Nullable<decimal> _Ce1;
        /// <summary>
        /// Fields are declared in lexical name order, so _Ce10 to _Ce19 come before _Ce2. The
        /// Display Order values follow the same sort: Ce10 has Order 2 while Ce2 has Order 12.
        /// </summary>
        private System.Nullable<int> _Ce10;
        private System.Nullable<int> _Ce11;
        private System.Nullable<int> _Ce12;
        private System.Nullable<int> _Ce13;
        private System.Nullable<int> _Ce14;
        private System.Nullable<int> _Ce15;
        private System.Nullable<int> _Ce16;
        private System.Nullable<int> _Ce17;
        private System.Nullable<int> _Ce18;
        private System.Nullable<int> _Ce19;
        private System.Nullable<int> _Ce2;
        private System.Nullable<int> _Ce20;
        private System.Nullable<int> _Ce21;
        private System.Nullable<int> _Ce22;
        private System.Nullable<int> _Ce23;
        private System.Nullable<int> _Ce24;
        private System.Nullable<int> _Ce25;
        private System.Nullable<int> _Ce26;
        private System.Nullable<int> _Ce27;
        private System.Nullable<int> _Ce28;
        private System.Nullable<int> _Ce29;
        private System.Nullable<int> _Ce3;
        private System.Nullable<int> _Ce30;
        private System.Nullable<int> _Ce31;
        private System.Nullable<int> _Ce32;
        private System.Nullable<int> _Ce33;
        private System.Nullable<int> _Ce34;
        private System.Nullable<int> _Ce35;
        private System.Nullable<int> _Ce36;
        private System.Nullable<int> _Ce37;
        private System.Nullable<int> _Ce38;
        private System.Nullable<int> _Ce39;
        private System.Nullable<int> _Ce4;
        private System.Nullable<int> _Ce40;
        private System.Nullable<int> _Ce41;
        private System.Nullable<int> _Ce42;
        private System.Nullable<int> _Ce43;
        private System.Nullable<int> _Ce44;
        private System.Nullable<int> _Ce45;
        private System.Nullable<int> _Ce46;
        private System.Nullable<int> _Ce47;
        private System.Nullable<int> _Ce48;
        private System.Nullable<int> _Ce5;
        private System.Nullable<int> _Ce6;
        private System.Nullable<int> _Ce7;
        private System.Nullable<int> _Ce8;
        private System.Nullable<int> _Ce9;
        /// <summary>
        /// The four string fields for CodigoFilial, CorProduto, Pedido and Produto are key parts.
        /// They start as null and become String.Empty only when their getter runs, so code that
        /// reads the field directly rather than through the property can still see null.
        /// </summary>
        private string _CodigoFilial;
        private string _CorProduto;
        /// <summary>
        /// Custo1 to Custo4 are non-nullable decimal key parts, so a new row starts with 0 in each,
        /// and that 0 is part of the composite key unless a value is assigned.
        /// </summary>
        private decimal _Custo1;
        private decimal _Custo2;
        private decimal _Custo3;
        private decimal _Custo4;
        /// <summary>
        /// DataParaTransferencia and Entrega are non-nullable DateTime key parts; until assigned
        /// they hold default(DateTime), which is DateTime.MinValue, and that value is part of the
        /// key.
        /// </summary>
        private System.DateTime _DataParaTransferencia;
        /// <summary>
        /// DescontoItem is a nullable decimal that is not a key part, with Precision 14:2 and the
        /// N2 format in its metadata.
        /// </summary>
        private System.Nullable<decimal> _DescontoItem;
        /// <summary>
        /// _Empresa stays at 0 from construction until OnAfterAdd assigns a value between 0 and
        /// int.MaxValue through the Empresa setter.
        /// </summary>
        private int _Empresa;
        private System.DateTime _Entrega;
        /// <summary>
        /// _ItemPedido is a nullable short, so a stored value is either null or within -32768 to
        /// 32767; it is not a key part.
        /// </summary>
        private System.Nullable<short> _ItemPedido;
        private string _Pedido;
        private string _Produto;
        /// <summary>
        /// The three Qtde fields carry Precision 10:3 with the N3 format, and the three Valor
        /// fields below carry Precision 14:2 with the N2 format; all six are nullable and none is a
        /// key part.
        /// </summary>
        private System.Nullable<decimal> _QtdeEntregar;
        private System.Nullable<decimal> _QtdeEntregue;
        private System.Nullable<decimal> _QtdeOriginal;
        private System.Nullable<decimal> _ValorEntregar;
        private System.Nullable<decimal> _ValorEntregue;
        private System.Nullable<decimal> _ValorOriginal;
        /// <summary>
        /// _wLojaCompra holds the parent row reference. It has no entry in CreateMetaDataMaps and
        /// is linked to the parent through the association on the wLojaCompra property, which joins
        /// on Pedido.
        /// </summary>
        private wLojaCompra _wLojaCompra;
        /// <summary>
        /// There is one VisualStateRule field per mapped property, 67 in all, each backing a
        /// StateRule property that is excluded from XML and data-contract serialization. Nothing in
        /// this class assigns them, so each stays null until outside code sets it.
        /// </summary>
        private VisualStateRule _Ce1StateRule;
        private VisualStateRule _Ce10StateRule;
        private VisualStateRule _Ce11StateRule;
        private VisualStateRule _Ce12StateRule;
        private VisualStateRule _Ce13StateRule;
        private VisualStateRule _Ce14StateRule;
        private VisualStateRule _Ce15StateRule;
        private VisualStateRule _Ce16StateRule;
        private VisualStateRule _Ce17StateRule;
        private VisualStateRule _Ce18StateRule;
        private VisualStateRule _Ce19StateRule;
        private VisualStateRule _Ce2StateRule;
        private VisualStateRule _Ce20StateRule;
        private VisualStateRule _Ce21StateRule;
        private VisualStateRule _Ce22StateRule;
        private VisualStateRule _Ce23StateRule;
        private VisualStateRule _Ce24StateRule;
        private VisualStateRule _Ce25StateRule;
        private VisualStateRule _Ce26StateRule;
        private VisualStateRule _Ce27StateRule;
        private VisualStateRule _Ce28StateRule;
        private VisualStateRule _Ce29StateRule;
        private VisualStateRule _Ce3StateRule;
        private VisualStateRule _Ce30StateRule;
        private VisualStateRule _Ce31StateRule;
        private VisualStateRule _Ce32StateRule;
        private VisualStateRule _Ce33StateRule;
        private VisualStateRule _Ce34StateRule;
        private VisualStateRule _Ce35StateRule;
        private VisualStateRule _Ce36StateRule;
        private VisualStateRule _Ce37StateRule;
        private VisualStateRule _Ce38StateRule;
        private VisualStateRule _Ce39StateRule;
        private VisualStateRule _Ce4StateRule;
        private VisualStateRule _Ce40StateRule;
        private VisualStateRule _Ce41StateRule;
        private VisualStateRule _Ce42StateRule;
        private VisualStateRule _Ce43StateRule;
        private VisualStateRule _Ce44StateRule;
        private VisualStateRule _Ce45StateRule;
        private VisualStateRule _Ce46StateRule;
        private VisualStateRule _Ce47StateRule;
        private VisualStateRule _Ce48StateRule;
        private VisualStateRule _Ce5StateRule;
        private VisualStateRule _Ce6StateRule;
        private VisualStateRule _Ce7StateRule;
        private VisualStateRule _Ce8StateRule;
        private VisualStateRule _Ce9StateRule;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _Custo1StateRule;
        private VisualStateRule _Custo2StateRule;
        private VisualStateRule _Custo3StateRule;
        private VisualStateRule _Custo4StateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescontoItemStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _EntregaStateRule;
        private VisualStateRule _ItemPedidoStateRule;
        private VisualStateRule _PedidoStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _QtdeEntregarStateRule;
        private VisualStateRule _QtdeEntregueStateRule;
        private VisualStateRule _QtdeOriginalStateRule;
        private VisualStateRule _ValorEntregarStateRule;
        private VisualStateRule _ValorEntregueStateRule;
        private VisualStateRule _ValorOriginalStateRule;
        #endregion

        #region Private Shared Properties For Metadata Mapping

        #endregion
        #region Child Collections Definition
        #endregion
        #region Properties Definition
        										
		#region Ce1Property
			
		/// <summary>
		/// Gets or sets the <b>Ce1</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce1", Description = "", Order = 1,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE1")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE1]")]
		
		[DataMember(Name="Ce1", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<decimal> Ce1
		{
			// Returns the stored value as is, null included; unlike the string key getters,
			// nothing is replaced on read.
			get 
			{ 
				return _Ce1;
			}
			set 
			{ 
				// Lifted comparison on nullable decimal: null against null is equal and null
				// against 0 is different, so clearing an already-null Ce1 raises nothing while
				// setting 0 on a null Ce1 runs the full sequence. Decimal equality ignores scale,
				// so assigning 1.5 over 1.500 is also skipped.
				if (_Ce1 != value)
				{ 
					// Validation sees the proposed value while the field and the getter still hold
					// the old one. It runs before RaiseDataMemberChanging, so anything it does
					// with an invalid value happens before any listener hears of the change.
					ValidateProperty("Ce1", value);
					// Raised before the write, so a handler that reads Ce1 here still gets the
					// previous value.
					RaiseDataMemberChanging("Ce1");
					// The assignment sits between the two notices; moving it before
					// RaiseDataMemberChanging would leave handlers unable to see the old value.
					_Ce1 = value;
					// Raised after the write, so handlers now read the new value through the
					// getter.
					RaiseDataMemberChanged("Ce1");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce10Property
			
		/// <summary>
		/// Gets or sets the <b>Ce10</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce10", Description = "", Order = 2,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE10")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE10]")]
		
		[DataMember(Name="Ce10", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce10
		{
			// Display Order 2 comes from the lexical sort of names: Ce10 is listed right after Ce1
			// and ahead of Ce2, which carries Order 12. CreateMetaDataMaps, by contrast, adds Ce10
			// after Ce9.
			get 
			{ 
				return _Ce10;
			}
			set 
			{ 
				// Nullable int comparison: assigning 7 over 7 skips validation and both notices,
				// while assigning null over 7 counts as a change and runs them all.
				if (_Ce10 != value)
				{ 
					// The property name is passed as a string literal here and in both notices;
					// renaming the property without changing these literals would leave validation
					// and the notices pointing at the old name.
					ValidateProperty("Ce10", value);
					RaiseDataMemberChanging("Ce10");
					_Ce10 = value;
					RaiseDataMemberChanged("Ce10");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce11Property
			
		/// <summary>
		/// Gets or sets the <b>Ce11</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce11", Description = "", Order = 3,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE11")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE11]")]
		
		[DataMember(Name="Ce11", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce11
		{
			// Plain read of the nullable int; no default value is applied, so a Ce11 that was
			// never assigned reads as null.
			get 
			{ 
				return _Ce11;
			}
			set 
			{ 
				// Only a real change passes this check, so repeated assignment of the current
				// value is silent and does not mark the property as changing.
				if (_Ce11 != value)
				{ 
					// The value is passed boxed; when Ce11 is being cleared, ValidateProperty
					// receives null, and any rule attached to the property must accept that since
					// the column is declared nullable.
					ValidateProperty("Ce11", value);
					RaiseDataMemberChanging("Ce11");
					_Ce11 = value;
					RaiseDataMemberChanged("Ce11");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce12Property
			
		/// <summary>
		/// Gets or sets the <b>Ce12</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce12", Description = "", Order = 4,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE12")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE12]")]
		
		[DataMember(Name="Ce12", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce12
		{
			// The DataMember sets EmitDefaultValue to true, so a null Ce12 is still written out by
			// the data-contract serializer rather than omitted.
			get 
			{ 
				return _Ce12;
			}
			set 
			{ 
				// Example: Ce12 holds null and 0 is assigned. The lifted != returns true,
				// ValidateProperty gets 0, the changing notice fires, the field becomes 0 and the
				// changed notice fires.
				if (_Ce12 != value)
				{ 
					// Validation precedes the changing notice, so listeners are never told about a
					// change before the value has been checked.
					ValidateProperty("Ce12", value);
					RaiseDataMemberChanging("Ce12");
					_Ce12 = value;
					RaiseDataMemberChanged("Ce12");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce13Property
			
		/// <summary>
		/// Gets or sets the <b>Ce13</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce13", Description = "", Order = 5,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE13")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE13]")]
		
		[DataMember(Name="Ce13", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce13
		{
			// Read without side effects; the matching map in CreateMetaDataMaps has Source "Ce13"
			// and Target "CE13" with IsKey false, so this value is only a data column, not part of
			// the row identity.
			get 
			{ 
				return _Ce13;
			}
			set 
			{ 
				// This check is the only guard against redundant notices; without it, assigning
				// the current value again would still raise both changing and changed for Ce13.
				if (_Ce13 != value)
				{ 
					// The literal "Ce13" must equal the property name, since the same text is the
					// Source of its entry in CreateMetaDataMaps.
					ValidateProperty("Ce13", value);
					RaiseDataMemberChanging("Ce13");
					_Ce13 = value;
					RaiseDataMemberChanged("Ce13");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce14Property
			
		/// <summary>
		/// Gets or sets the <b>Ce14</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce14", Description = "", Order = 6,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE14")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE14]")]
		
		[DataMember(Name="Ce14", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce14
		{
			// Display Order 6 follows the lexical sort, where Ce14 sits after Ce13 and before
			// Ce15; the numeric suffix alone does not set the order.
			get 
			{ 
				return _Ce14;
			}
			set 
			{ 
				// Assigning null to a Ce14 that holds 0 is a change, because the lifted operator
				// treats null and 0 as different values.
				if (_Ce14 != value)
				{ 
					// Runs only for a real change, and always before the field is written, so a
					// rule reading Ce14 during validation still sees the old value.
					ValidateProperty("Ce14", value);
					RaiseDataMemberChanging("Ce14");
					_Ce14 = value;
					RaiseDataMemberChanged("Ce14");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce15Property
			
		/// <summary>
		/// Gets or sets the <b>Ce15</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce15", Description = "", Order = 7,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE15")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE15]")]
		
		[DataMember(Name="Ce15", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce15
		{
			// RoundtripOriginal is declared on this property, so its original value is kept
			// alongside the current one when the row goes back for an update.
			get 
			{ 
				return _Ce15;
			}
			set 
			{ 
				// With both sides null the comparison is false and the setter does nothing; with
				// 15 against 16 it is true and the full sequence runs.
				if (_Ce15 != value)
				{ 
					// Passing the proposed value before any notice keeps the changing and changed
					// pair limited to values that have already been through validation.
					ValidateProperty("Ce15", value);
					RaiseDataMemberChanging("Ce15");
					_Ce15 = value;
					RaiseDataMemberChanged("Ce15");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce16Property
			
		/// <summary>
		/// Gets or sets the <b>Ce16</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce16", Description = "", Order = 8,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE16")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE16]")]
		
		[DataMember(Name="Ce16", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce16
		{
			// Returns the field directly; no lazy load or default is involved, so a read has no
			// side effects.
			get 
			{ 
				return _Ce16;
			}
			set 
			{ 
				// Same equality gate as the other Ce setters: an equal value leaves validation,
				// notices and the field untouched.
				if (_Ce16 != value)
				{ 
					// The string passed to ValidateProperty identifies the property; a typo here
					// would validate against a different or missing member name.
					ValidateProperty("Ce16", value);
					RaiseDataMemberChanging("Ce16");
					_Ce16 = value;
					RaiseDataMemberChanged("Ce16");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce17Property
			
		/// <summary>
		/// Gets or sets the <b>Ce17</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce17", Description = "", Order = 9,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE17")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE17]")]
		
		[DataMember(Name="Ce17", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce17
		{
			// Ce17 maps to column CE17 and is nullable in the metadata (IsNull true), so null is a
			// valid stored state and the getter returns it unchanged.
			get 
			{ 
				return _Ce17;
			}
			set 
			{ 
				// Example: Ce17 holds 3 and 3 is assigned, so nothing happens; then 4 is assigned,
				// and validation, the changing notice, the write and the changed notice follow in
				// that order.
				if (_Ce17 != value)
				{ 
					// Validation must stay ahead of RaiseDataMemberChanging; swapping them would
					// announce a change that validation may still reject.
					ValidateProperty("Ce17", value);
					RaiseDataMemberChanging("Ce17");
					_Ce17 = value;
					RaiseDataMemberChanged("Ce17");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce18Property
			
		/// <summary>
		/// Gets or sets the <b>Ce18</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce18", Description = "", Order = 10,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE18")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE18]")]
		
		[DataMember(Name="Ce18", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce18
		{
			// Display Order 10 comes from Ce18 being the tenth name in lexical order after Ce1 and
			// Ce10 to Ce17.
			get 
			{ 
				return _Ce18;
			}
			set 
			{ 
				// The comparison uses the nullable int values, not references, so two separately
				// computed results that are both 18 count as equal.
				if (_Ce18 != value)
				{ 
					// The validated value is the incoming one; the field still holds the previous
					// value until the assignment two lines below.
					ValidateProperty("Ce18", value);
					RaiseDataMemberChanging("Ce18");
					_Ce18 = value;
					RaiseDataMemberChanged("Ce18");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce19Property
			
		/// <summary>
		/// Gets or sets the <b>Ce19</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce19", Description = "", Order = 11,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE19")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE19]")]
		
		[DataMember(Name="Ce19", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce19
		{
			// Ce19 is the last name in the Ce10 to Ce19 block, with Display Order 11, so Ce2
			// follows it at Order 12.
			get 
			{ 
				return _Ce19;
			}
			set 
			{ 
				// When the value differs, the setter always runs all four steps; there is no path
				// that writes the field without raising both notices.
				if (_Ce19 != value)
				{ 
					// Validation is keyed by the literal "Ce19", which must stay in step with the
					// property name and the Source in the metadata map.
					ValidateProperty("Ce19", value);
					RaiseDataMemberChanging("Ce19");
					_Ce19 = value;
					RaiseDataMemberChanged("Ce19");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce2Property
			
		/// <summary>
		/// Gets or sets the <b>Ce2</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce2", Description = "", Order = 12,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE2")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE2]")]
		
		[DataMember(Name="Ce2", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce2
		{
			// Ce2 has Display Order 12 even though it is the second column numerically; in
			// CreateMetaDataMaps it is the second entry, right after Ce1.
			get 
			{ 
				return _Ce2;
			}
			set 
			{ 
				// Lifted comparison: setting Ce2 from 2 to null, or from null to 2, is a change;
				// setting null over null is not.
				if (_Ce2 != value)
				{ 
					// Because validation runs before the field changes, a rule that compares Ce2
					// with other properties sees them in their current state, with only this value
					// proposed.
					ValidateProperty("Ce2", value);
					RaiseDataMemberChanging("Ce2");
					_Ce2 = value;
					RaiseDataMemberChanged("Ce2");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce20Property
			
		/// <summary>
		/// Gets or sets the <b>Ce20</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce20", Description = "", Order = 13,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE20")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE20]")]
		
		[DataMember(Name="Ce20", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce20
		{
			// Display Order 13; Ce20 opens the Ce20 to Ce29 block, which sorts between Ce2 and
			// Ce3.
			get 
			{ 
				return _Ce20;
			}
			set 
			{ 
				// An equal assignment returns without calling anything, so it is cheap and silent.
				if (_Ce20 != value)
				{ 
					// Only a changed value reaches validation, so a rule attached to Ce20 never
					// runs for a value identical to the current one.
					ValidateProperty("Ce20", value);
					RaiseDataMemberChanging("Ce20");
					_Ce20 = value;
					RaiseDataMemberChanged("Ce20");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce21Property
			
		/// <summary>
		/// Gets or sets the <b>Ce21</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce21", Description = "", Order = 14,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE21")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE21]")]
		
		[DataMember(Name="Ce21", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce21
		{
			// Read-only path for the nullable int; the column CE21 is not a key part, so the value
			// may change without affecting how the row is identified.
			get 
			{ 
				return _Ce21;
			}
			set 
			{ 
				// Example: Ce21 holds 21 and 0 is assigned; 21 != 0 is true, so the full sequence
				// runs and the getter returns 0 afterwards.
				if (_Ce21 != value)
				{ 
					// The order of validation, changing notice, write and changed notice is the
					// same as in every mapped setter of this class; keeping it uniform lets
					// listeners treat all fields alike.
					ValidateProperty("Ce21", value);
					RaiseDataMemberChanging("Ce21");
					_Ce21 = value;
					RaiseDataMemberChanged("Ce21");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce22Property
			
		/// <summary>
		/// Gets or sets the <b>Ce22</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce22", Description = "", Order = 15,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE22")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE22]")]
		
		[DataMember(Name="Ce22", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce22
		{
			// EmitDefaultValue is true on the DataMember, so a null Ce22 is serialized explicitly
			// rather than left out of the contract.
			get 
			{ 
				return _Ce22;
			}
			set 
			{ 
				// No notice is raised when the assigned value equals the current one, including
				// when both are null.
				if (_Ce22 != value)
				{ 
					// The proposed value reaches the validator before any state changes, so a
					// failing check leaves Ce22 as it was.
					ValidateProperty("Ce22", value);
					RaiseDataMemberChanging("Ce22");
					_Ce22 = value;
					RaiseDataMemberChanged("Ce22");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce23Property
			
		/// <summary>
		/// Gets or sets the <b>Ce23</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce23", Description = "", Order = 16,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE23")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE23]")]
		
		[DataMember(Name="Ce23", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce23
		{
			// Display Order 16 places Ce23 between Ce22 (Order 15) and Ce24 (Order 17) in the
			// lexical sequence.
			get 
			{ 
				return _Ce23;
			}
			set 
			{ 
				// Nullable comparison: 23 against 23 skips; 23 against 24 or null proceeds.
				if (_Ce23 != value)
				{ 
					// The literal passed here matches the DataMember name "Ce23", so validation,
					// serialization and notices all refer to the same name.
					ValidateProperty("Ce23", value);
					RaiseDataMemberChanging("Ce23");
					_Ce23 = value;
					RaiseDataMemberChanged("Ce23");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce24Property
			
		/// <summary>
		/// Gets or sets the <b>Ce24</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce24", Description = "", Order = 17,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE24")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE24]")]
		
		[DataMember(Name="Ce24", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce24
		{
			// Returns the backing field; the metadata declares IsAutomaticSequency false for Ce24,
			// and nothing in this class fills it automatically.
			get 
			{ 
				return _Ce24;
			}
			set 
			{ 
				// Skips on equality, so reassigning a value read from this same property causes no
				// changing or changed notice.
				if (_Ce24 != value)
				{ 
					// Validation runs for every real change of Ce24, including a change to null.
					ValidateProperty("Ce24", value);
					RaiseDataMemberChanging("Ce24");
					_Ce24 = value;
					RaiseDataMemberChanged("Ce24");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce25Property
			
		/// <summary>
		/// Gets or sets the <b>Ce25</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce25", Description = "", Order = 18,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE25")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE25]")]
		
		[DataMember(Name="Ce25", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce25
		{
			// Ce25 maps to column CE25 with IsKey false and IsFK false, so it takes part in
			// neither row identity nor the parent join.
			get 
			{ 
				return _Ce25;
			}
			set 
			{ 
				// Example: null to 25 passes the check because the lifted != treats a missing
				// value as different from any number.
				if (_Ce25 != value)
				{ 
					// If the validator rejects the value, whatever it does happens before
					// RaiseDataMemberChanging, so no changing notice has gone out yet.
					ValidateProperty("Ce25", value);
					RaiseDataMemberChanging("Ce25");
					_Ce25 = value;
					RaiseDataMemberChanged("Ce25");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce26Property
			
		/// <summary>
		/// Gets or sets the <b>Ce26</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce26", Description = "", Order = 19,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE26")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE26]")]
		
		[DataMember(Name="Ce26", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce26
		{
			// Display Order 19; Ce26 follows Ce25 within the Ce20 block.
			get 
			{ 
				return _Ce26;
			}
			set 
			{ 
				// The comparison is the same for every nullable int Ce property: equal values,
				// null included, never reach validation or the notices.
				if (_Ce26 != value)
				{ 
					// The proposed value, not the stored one, is what the validator sees; the
					// stored value is still readable through the getter at this point.
					ValidateProperty("Ce26", value);
					RaiseDataMemberChanging("Ce26");
					_Ce26 = value;
					RaiseDataMemberChanged("Ce26");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce27Property
			
		/// <summary>
		/// Gets or sets the <b>Ce27</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce27", Description = "", Order = 20,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE27")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE27]")]
		
		[DataMember(Name="Ce27", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce27
		{
			// Plain getter; reading Ce27 never raises a notice and never changes the field.
			get 
			{ 
				return _Ce27;
			}
			set 
			{ 
				// 27 over 27 is ignored; 27 over 28 or over null goes through validation and both
				// notices.
				if (_Ce27 != value)
				{ 
					// The property name literal must match the DataMember name "Ce27" so all three
					// uses refer to the same member.
					ValidateProperty("Ce27", value);
					RaiseDataMemberChanging("Ce27");
					_Ce27 = value;
					RaiseDataMemberChanged("Ce27");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce28Property
			
		/// <summary>
		/// Gets or sets the <b>Ce28</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce28", Description = "", Order = 21,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE28")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE28]")]
		
		[DataMember(Name="Ce28", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce28
		{
			// Display Order 21 comes from the lexical sort, with Ce28 after Ce27.
			get 
			{ 
				return _Ce28;
			}
			set 
			{ 
				// Without this equality gate, every assignment would raise a changing notice and
				// mark Ce28 as changing even when the value stays the same.
				if (_Ce28 != value)
				{ 
					// Validation is the first step for a real change and always comes before the
					// changing notice.
					ValidateProperty("Ce28", value);
					RaiseDataMemberChanging("Ce28");
					_Ce28 = value;
					RaiseDataMemberChanged("Ce28");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce29Property
			
		/// <summary>
		/// Gets or sets the <b>Ce29</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce29", Description = "", Order = 22,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE29")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE29]")]
		
		[DataMember(Name="Ce29", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce29
		{
			// Ce29 closes the Ce20 block with Display Order 22, so Ce3 follows at Order 23.
			get 
			{ 
				return _Ce29;
			}
			set 
			{ 
				// Nullable int comparison: assigning 0 to a null Ce29 is a change, and assigning
				// null to a null Ce29 is not.
				if (_Ce29 != value)
				{ 
					// The value passed here is exactly what will be stored if validation lets it
					// through; the setter does not round or clamp it.
					ValidateProperty("Ce29", value);
					RaiseDataMemberChanging("Ce29");
					_Ce29 = value;
					RaiseDataMemberChanged("Ce29");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce3Property
			
		/// <summary>
		/// Gets or sets the <b>Ce3</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce3", Description = "", Order = 23,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE3")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE3]")]
		
		[DataMember(Name="Ce3", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce3
		{
			// Ce3 has Display Order 23 because Ce20 to Ce29 sort ahead of it; in
			// CreateMetaDataMaps it is the third entry.
			get 
			{ 
				return _Ce3;
			}
			set 
			{ 
				// Example: Ce3 holds 5 and 5 is assigned, so nothing runs; if 6 is assigned,
				// validation, changing, write and changed follow.
				if (_Ce3 != value)
				{ 
					// Keep the literal in step with the property name; it also matches the Source
					// "Ce3" used by the metadata map.
					ValidateProperty("Ce3", value);
					RaiseDataMemberChanging("Ce3");
					_Ce3 = value;
					RaiseDataMemberChanged("Ce3");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce30Property
			
		/// <summary>
		/// Gets or sets the <b>Ce30</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce30", Description = "", Order = 24,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE30")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE30]")]
		
		[DataMember(Name="Ce30", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce30
		{
			// Display Order 24; Ce30 opens the Ce30 to Ce39 block, which sits between Ce3 and Ce4.
			get 
			{ 
				return _Ce30;
			}
			set 
			{ 
				// An unchanged value returns immediately, so no validation cost or notice is paid
				// for redundant writes.
				if (_Ce30 != value)
				{ 
					// Validation runs before the field is written, keeping the field and the
					// getter on the old value if the proposed one is not accepted.
					ValidateProperty("Ce30", value);
					RaiseDataMemberChanging("Ce30");
					_Ce30 = value;
					RaiseDataMemberChanged("Ce30");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce31Property
			
		/// <summary>
		/// Gets or sets the <b>Ce31</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce31", Description = "", Order = 25,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE31")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE31]")]
		
		[DataMember(Name="Ce31", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce31
		{
			// Returns the stored nullable int for column CE31; null means no value was loaded or
			// assigned.
			get 
			{ 
				return _Ce31;
			}
			set 
			{ 
				// 31 against null is a change, null against null is not, following the lifted !=
				// operator on Nullable<int>.
				if (_Ce31 != value)
				{ 
					// Because validation comes first, the changing and changed notices are only
					// raised for values that have been through it.
					ValidateProperty("Ce31", value);
					RaiseDataMemberChanging("Ce31");
					_Ce31 = value;
					RaiseDataMemberChanged("Ce31");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce32Property
			
		/// <summary>
		/// Gets or sets the <b>Ce32</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce32", Description = "", Order = 26,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE32")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE32]")]
		
		[DataMember(Name="Ce32", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce32
		{
			// RoundtripOriginal is declared on this property, so its original value travels with
			// update requests alongside the current one.
			get 
			{ 
				return _Ce32;
			}
			set 
			{ 
				// The equality check compares values, so the same number assigned from two
				// different sources counts as no change.
				if (_Ce32 != value)
				{ 
					// The literal "Ce32" names the property for the validator; it must match the
					// property and the DataMember name.
					ValidateProperty("Ce32", value);
					RaiseDataMemberChanging("Ce32");
					_Ce32 = value;
					RaiseDataMemberChanged("Ce32");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce33Property
			
		/// <summary>
		/// Gets or sets the <b>Ce33</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce33", Description = "", Order = 27,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE33")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE33]")]
		
		[DataMember(Name="Ce33", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce33
		{
			// Display Order 27 follows the lexical sort, with Ce33 right after Ce32.
			get 
			{ 
				return _Ce33;
			}
			set 
			{ 
				// Example: Ce33 goes from null to 0; the lifted != returns true, so the full
				// sequence runs even though 0 is the int default.
				if (_Ce33 != value)
				{ 
					// Validation is the first side effect of a real change; nothing has been
					// announced to listeners yet.
					ValidateProperty("Ce33", value);
					RaiseDataMemberChanging("Ce33");
					_Ce33 = value;
					RaiseDataMemberChanged("Ce33");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce34Property
			
		/// <summary>
		/// Gets or sets the <b>Ce34</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce34", Description = "", Order = 28,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE34")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE34]")]
		
		[DataMember(Name="Ce34", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce34
		{
			// Read of the nullable int; the column is declared nullable in the metadata, so null
			// is a normal state and not an error.
			get 
			{ 
				return _Ce34;
			}
			set 
			{ 
				// Equal values, null included, never reach validation or either notice.
				if (_Ce34 != value)
				{ 
					// The validator gets the incoming value while the field still holds the old
					// one.
					ValidateProperty("Ce34", value);
					RaiseDataMemberChanging("Ce34");
					_Ce34 = value;
					RaiseDataMemberChanged("Ce34");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce35Property
			
		/// <summary>
		/// Gets or sets the <b>Ce35</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce35", Description = "", Order = 29,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE35")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE35]")]
		
		[DataMember(Name="Ce35", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce35
		{
			// Display Order 29; Ce35 sits between Ce34 and Ce36.
			get 
			{ 
				return _Ce35;
			}
			set 
			{ 
				// 35 over 35 is skipped; 35 over 36 runs validation, the changing notice, the
				// write and the changed notice.
				if (_Ce35 != value)
				{ 
					// Keeping validation ahead of RaiseDataMemberChanging means a changing notice
					// is only raised for a value that has been checked.
					ValidateProperty("Ce35", value);
					RaiseDataMemberChanging("Ce35");
					_Ce35 = value;
					RaiseDataMemberChanged("Ce35");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce36Property
			
		/// <summary>
		/// Gets or sets the <b>Ce36</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce36", Description = "", Order = 30,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE36")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE36]")]
		
		[DataMember(Name="Ce36", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce36
		{
			// Ce36 maps to column CE36 with IsKey false, so changing it does not change the row's
			// composite key.
			get 
			{ 
				return _Ce36;
			}
			set 
			{ 
				// Nullable comparison: null to 36 and 36 to null both count as changes.
				if (_Ce36 != value)
				{ 
					// The literal must stay equal to the property name, since it identifies the
					// member to the validator and to the notices.
					ValidateProperty("Ce36", value);
					RaiseDataMemberChanging("Ce36");
					_Ce36 = value;
					RaiseDataMemberChanged("Ce36");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce37Property
			
		/// <summary>
		/// Gets or sets the <b>Ce37</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce37", Description = "", Order = 31,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE37")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE37]")]
		
		[DataMember(Name="Ce37", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce37
		{
			// Plain read with no side effects; DataMember emits the value even when it is null.
			get 
			{ 
				return _Ce37;
			}
			set 
			{ 
				// Reassigning the current value is silent, so code can write Ce37 unconditionally
				// without raising redundant notices.
				if (_Ce37 != value)
				{ 
					// A rejected value is dealt with before any notice, because validation
					// precedes the changing notice.
					ValidateProperty("Ce37", value);
					RaiseDataMemberChanging("Ce37");
					_Ce37 = value;
					RaiseDataMemberChanged("Ce37");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce38Property
			
		/// <summary>
		/// Gets or sets the <b>Ce38</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce38", Description = "", Order = 32,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE38")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE38]")]
		
		[DataMember(Name="Ce38", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce38
		{
			// Display Order 32 comes from the lexical position of Ce38 after Ce37.
			get 
			{ 
				return _Ce38;
			}
			set 
			{ 
				// Example: Ce38 holds 38 and null is assigned; 38 != null is true, so the
				// validator is called with null and both notices follow.
				if (_Ce38 != value)
				{ 
					// The proposed value is validated before the field is touched, so a failing
					// check leaves Ce38 as it was.
					ValidateProperty("Ce38", value);
					RaiseDataMemberChanging("Ce38");
					_Ce38 = value;
					RaiseDataMemberChanged("Ce38");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce39Property
			
		/// <summary>
		/// Gets or sets the <b>Ce39</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce39", Description = "", Order = 33,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE39")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE39]")]
		
		[DataMember(Name="Ce39", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce39
		{
			// Ce39 closes the Ce30 block with Display Order 33, so Ce4 follows at Order 34.
			get 
			{ 
				return _Ce39;
			}
			set 
			{ 
				// Equal nullable values skip the whole sequence, the both-null case included.
				if (_Ce39 != value)
				{ 
					// The name passed to the validator is the literal "Ce39", matching the
					// property, the DataMember name and the metadata Source.
					ValidateProperty("Ce39", value);
					RaiseDataMemberChanging("Ce39");
					_Ce39 = value;
					RaiseDataMemberChanged("Ce39");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce4Property
			
		/// <summary>
		/// Gets or sets the <b>Ce4</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce4", Description = "", Order = 34,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE4")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE4]")]
		
		[DataMember(Name="Ce4", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce4
		{
			// Ce4 has Display Order 34 because Ce30 to Ce39 sort ahead of it; in the metadata maps
			// it is the fourth entry.
			get 
			{ 
				return _Ce4;
			}
			set 
			{ 
				// Assigning 4 over 4 does nothing; assigning 0 over 4 or null over 4 runs
				// validation and both notices.
				if (_Ce4 != value)
				{ 
					// Validation comes before the changing notice so that listeners never hear
					// about a value that has not yet been checked.
					ValidateProperty("Ce4", value);
					RaiseDataMemberChanging("Ce4");
					_Ce4 = value;
					RaiseDataMemberChanged("Ce4");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce40Property
			
		/// <summary>
		/// Gets or sets the <b>Ce40</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce40", Description = "", Order = 35,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE40")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE40]")]
		
		[DataMember(Name="Ce40", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce40
		{
			// Display Order 35; Ce40 opens the Ce40 to Ce48 block, which sorts between Ce4 and
			// Ce5.
			get 
			{ 
				return _Ce40;
			}
			set 
			{ 
				// The lifted != treats null as different from every number, so the first value
				// assigned to a null Ce40 always runs the sequence.
				if (_Ce40 != value)
				{ 
					// The validator sees the new value while the getter still returns the old one.
					ValidateProperty("Ce40", value);
					RaiseDataMemberChanging("Ce40");
					_Ce40 = value;
					RaiseDataMemberChanged("Ce40");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce41Property
			
		/// <summary>
		/// Gets or sets the <b>Ce41</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce41", Description = "", Order = 36,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE41")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE41]")]
		
		[DataMember(Name="Ce41", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce41
		{
			// Returns the stored value for column CE41; nothing is derived or defaulted on read.
			get 
			{ 
				return _Ce41;
			}
			set 
			{ 
				// Example: Ce41 holds 41 and 41 is assigned again, so no notices fire; assigning
				// 42 raises changing, writes 42, then raises changed.
				if (_Ce41 != value)
				{ 
					// Keep this literal equal to the property name; validation and the notices
					// identify the member only by this string.
					ValidateProperty("Ce41", value);
					RaiseDataMemberChanging("Ce41");
					_Ce41 = value;
					RaiseDataMemberChanged("Ce41");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce42Property
			
		/// <summary>
		/// Gets or sets the <b>Ce42</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce42", Description = "", Order = 37,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE42")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE42]")]
		
		[DataMember(Name="Ce42", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce42
		{
			// RoundtripOriginal is declared here too, so the original Ce42 value is kept for
			// comparison when the row is sent back.
			get 
			{ 
				return _Ce42;
			}
			set 
			{ 
				// Equal values, both-null included, return without any call.
				if (_Ce42 != value)
				{ 
					// Validation is skipped for unchanged values, so a rule attached to Ce42 runs
					// once per real change.
					ValidateProperty("Ce42", value);
					RaiseDataMemberChanging("Ce42");
					_Ce42 = value;
					RaiseDataMemberChanged("Ce42");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce43Property
			
		/// <summary>
		/// Gets or sets the <b>Ce43</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce43", Description = "", Order = 38,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE43")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE43]")]
		
		[DataMember(Name="Ce43", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce43
		{
			// Display Order 38 places Ce43 between Ce42 and Ce44.
			get 
			{ 
				return _Ce43;
			}
			set 
			{ 
				// Null to 43 is a change; 43 to 43 is not; 43 to null is a change.
				if (_Ce43 != value)
				{ 
					// The proposed value is validated before either notice, keeping the notices
					// limited to checked values.
					ValidateProperty("Ce43", value);
					RaiseDataMemberChanging("Ce43");
					_Ce43 = value;
					RaiseDataMemberChanged("Ce43");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce44Property
			
		/// <summary>
		/// Gets or sets the <b>Ce44</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce44", Description = "", Order = 39,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE44")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE44]")]
		
		[DataMember(Name="Ce44", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce44
		{
			// Ce44 maps to column CE44, a nullable non-key column, so null is a valid stored
			// value.
			get 
			{ 
				return _Ce44;
			}
			set 
			{ 
				// An equal assignment leaves Ce44 untouched and silent.
				if (_Ce44 != value)
				{ 
					// The validator is called with the boxed nullable value, which is null when
					// Ce44 is being cleared.
					ValidateProperty("Ce44", value);
					RaiseDataMemberChanging("Ce44");
					_Ce44 = value;
					RaiseDataMemberChanged("Ce44");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce45Property
			
		/// <summary>
		/// Gets or sets the <b>Ce45</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce45", Description = "", Order = 40,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE45")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE45]")]
		
		[DataMember(Name="Ce45", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce45
		{
			// Display Order 40; Ce45 is the sixth name in the Ce40 block.
			get 
			{ 
				return _Ce45;
			}
			set 
			{ 
				// Example: Ce45 holds null and null is assigned; the lifted != returns false, so
				// validation and notices are skipped.
				if (_Ce45 != value)
				{ 
					// Validation precedes the write, so a rule that reads Ce45 during this call
					// still gets the old value.
					ValidateProperty("Ce45", value);
					RaiseDataMemberChanging("Ce45");
					_Ce45 = value;
					RaiseDataMemberChanged("Ce45");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce46Property
			
		/// <summary>
		/// Gets or sets the <b>Ce46</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce46", Description = "", Order = 41,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE46")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE46]")]
		
		[DataMember(Name="Ce46", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce46
		{
			// Read of the nullable int; no key part depends on it, so its value does not affect
			// how the row is identified.
			get 
			{ 
				return _Ce46;
			}
			set 
			{ 
				// The check compares values, not boxed objects, so equal numbers from different
				// sources count as unchanged.
				if (_Ce46 != value)
				{ 
					// The literal "Ce46" must track the property name, as it does for the
					// DataMember name and the metadata Source.
					ValidateProperty("Ce46", value);
					RaiseDataMemberChanging("Ce46");
					_Ce46 = value;
					RaiseDataMemberChanged("Ce46");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce47Property
			
		/// <summary>
		/// Gets or sets the <b>Ce47</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce47", Description = "", Order = 42,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE47")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE47]")]
		
		[DataMember(Name="Ce47", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce47
		{
			// Display Order 42 follows from Ce47 sorting right after Ce46.
			get 
			{ 
				return _Ce47;
			}
			set 
			{ 
				// 47 over 47 is skipped; any different value, null included, runs the four steps.
				if (_Ce47 != value)
				{ 
					// Validation runs before the changing notice for every real change of Ce47.
					ValidateProperty("Ce47", value);
					RaiseDataMemberChanging("Ce47");
					_Ce47 = value;
					RaiseDataMemberChanged("Ce47");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce48Property
			
		/// <summary>
		/// Gets or sets the <b>Ce48</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce48", Description = "", Order = 43,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE48")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE48]")]
		
		[DataMember(Name="Ce48", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce48
		{
			// Ce48 is the highest Ce number and closes the Ce40 block at Display Order 43, with
			// Ce5 next at Order 44; in the metadata maps it is the last Ce entry.
			get 
			{ 
				return _Ce48;
			}
			set 
			{ 
				// Example: Ce48 holds 0 and null is assigned; 0 != null is true, so the validator
				// gets null and both notices fire.
				if (_Ce48 != value)
				{ 
					// If validation rejects the value, what it does happens before the changing
					// notice, so listeners see nothing.
					ValidateProperty("Ce48", value);
					RaiseDataMemberChanging("Ce48");
					_Ce48 = value;
					RaiseDataMemberChanged("Ce48");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce5Property
			
		/// <summary>
		/// Gets or sets the <b>Ce5</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce5", Description = "", Order = 44,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE5")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE5]")]
		
		[DataMember(Name="Ce5", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce5
		{
			// Ce5 has Display Order 44 because every two-digit name sorts ahead of it.
			get 
			{ 
				return _Ce5;
			}
			set 
			{ 
				// Nullable comparison: 5 over 5 returns at once; 5 over 6 goes through validation
				// and both notices.
				if (_Ce5 != value)
				{ 
					// The literal passed here must equal the property name and the Source "Ce5" in
					// the metadata maps.
					ValidateProperty("Ce5", value);
					RaiseDataMemberChanging("Ce5");
					_Ce5 = value;
					RaiseDataMemberChanged("Ce5");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce6Property
			
		/// <summary>
		/// Gets or sets the <b>Ce6</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce6", Description = "", Order = 45,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE6")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE6]")]
		
		[DataMember(Name="Ce6", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce6
		{
			// Display Order 45; Ce6 to Ce9 close the lexical sequence at Orders 45 to 48.
			get 
			{ 
				return _Ce6;
			}
			set 
			{ 
				// An equal assignment, including null over null, does nothing.
				if (_Ce6 != value)
				{ 
					// The validator receives the proposed value while the field still holds the
					// current one.
					ValidateProperty("Ce6", value);
					RaiseDataMemberChanging("Ce6");
					_Ce6 = value;
					RaiseDataMemberChanged("Ce6");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce7Property
			
		/// <summary>
		/// Gets or sets the <b>Ce7</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce7", Description = "", Order = 46,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE7")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE7]")]
		
		[DataMember(Name="Ce7", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce7
		{
			// Display Order 46; Ce7 maps to column CE7 with IsKey false.
			get 
			{ 
				return _Ce7;
			}
			set 
			{ 
				// Example: null to 7 counts as a change because the lifted != treats a missing
				// value as different from 7.
				if (_Ce7 != value)
				{ 
					// Validation stays ahead of the changing notice so that listeners are only
					// told about checked values.
					ValidateProperty("Ce7", value);
					RaiseDataMemberChanging("Ce7");
					_Ce7 = value;
					RaiseDataMemberChanged("Ce7");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce8Property
			
		/// <summary>
		/// Gets or sets the <b>Ce8</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce8", Description = "", Order = 47,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE8")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE8]")]
		
		[DataMember(Name="Ce8", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce8
		{
			// Display Order 47; the getter returns the field with no side effect.
			get 
			{ 
				return _Ce8;
			}
			set 
			{ 
				// Only a different value passes, so repeated writes of the same Ce8 value are
				// silent.
				if (_Ce8 != value)
				{ 
					// The string literal identifies the property to the validator and must match
					// the property name.
					ValidateProperty("Ce8", value);
					RaiseDataMemberChanging("Ce8");
					_Ce8 = value;
					RaiseDataMemberChanged("Ce8");
				}
			}
		}
		#endregion
		
		#endregion
		#region Ce9Property
			
		/// <summary>
		/// Gets or sets the <b>Ce9</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Ce9", Description = "", Order = 48,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CE9")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CE9]")]
		
		[DataMember(Name="Ce9", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<int> Ce9
		{
			// Ce9 is the last Ce property, with Display Order 48, so CodigoFilial follows at Order
			// 49.
			get 
			{ 
				return _Ce9;
			}
			set 
			{ 
				// 9 over 9 is skipped; 9 over null or 10 runs the full sequence.
				if (_Ce9 != value)
				{ 
					// Validation precedes the changing notice and the write, as in every mapped
					// setter of this class.
					ValidateProperty("Ce9", value);
					RaiseDataMemberChanging("Ce9");
					_Ce9 = value;
					RaiseDataMemberChanged("Ce9");
				}
			}
		}
		#endregion
		
		#endregion
		#region CodigoFilialProperty
			
		/// <summary>
		/// Gets or sets the <b>CodigoFilial</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Codigo Filial", Description = "", Order = 49,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[BeltaroStringLength(6)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CODIGO_FILIAL")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CODIGO_FILIAL]")]
		
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  string CodigoFilial
		{
			// CodigoFilial is one of the eleven key parts and the first string key; it is declared
			// with a maximum length of 6 and marked required.
			get 
			{ 
                // When IsNullOrEmpty reports true the field is overwritten with String.Empty
                // before it is returned, so this getter does not hand back null. The write happens
                // inside a read and raises no notice. The client-side GetIdentity snippet in the
                // class attributes applies the same String.Empty default to its own field.
                if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial = String.Empty;
				return _CodigoFilial;
			}
			set 
			{ 
				// This compares the raw field, not the getter result: if the field is still null
				// and "" is assigned, null != "" is true, so validation and both notices run even
				// though the getter would already have reported an empty string.
				if (_CodigoFilial != value)
				{ 
					// The raw input is passed to the validator; this setter does not trim, pad or
					// cut it to the declared length of 6.
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		#endregion
		
		#endregion
		#region CorProdutoProperty
			
		/// <summary>
		/// Gets or sets the <b>CorProduto</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Cor Produto", Description = "", Order = 50,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[BeltaroStringLength(10)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.COR_PRODUTO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.COR_PRODUTO]")]
		
		[DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  string CorProduto
		{
			// CorProduto is a string key part with a declared maximum length of 10, marked
			// required.
			get 
			{ 
                // A null or empty field is replaced with String.Empty on read, so the key part
                // reads as an empty string rather than null; no notice is raised for this
                // replacement.
                if (_CorProduto.IsNullOrEmpty()) _CorProduto = String.Empty;
				return _CorProduto;
			}
			set 
			{ 
				// Ordinal comparison against the raw field: "AZ" and "az" are different values, so
				// a change of case runs validation and both notices.
				if (_CorProduto != value)
				{ 
					// The value is validated as given; any length or required rule attached to
					// CorProduto sees the untrimmed input.
					ValidateProperty("CorProduto", value);
					RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		#endregion
		
		#endregion
		#region Custo1Property
			
		/// <summary>
		/// Gets or sets the <b>Custo1</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Custo1", Description = "", Order = 51,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CUSTO1")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CUSTO1]")]
		
		[DataMember(IsRequired=true, Name="Custo1", EmitDefaultValue = true)]
		#endregion	
		#region Get
		
		public  decimal Custo1
		{
			// Custo1 is a decimal key part with N0 display format, so 12.4 is shown as 12 while
			// the field keeps 12.4.
			get 
			{ 
				return _Custo1;
			}
			set 
			{ 
				// Decimal equality ignores scale: 12.40 and 12.4 compare equal, so replacing one
				// with the other raises nothing and the field keeps the original scale.
				if (_Custo1 != value)
				{ 
					// A key part is changed through the same validation and notice steps as any
					// other property; the setter itself does not block changes to key values.
					ValidateProperty("Custo1", value);
					RaiseDataMemberChanging("Custo1");
					_Custo1 = value;
					RaiseDataMemberChanged("Custo1");
				}
			}
		}
		#endregion
		
		#endregion
		#region Custo2Property
			
		/// <summary>
		/// Gets or sets the <b>Custo2</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Custo2", Description = "", Order = 52,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CUSTO2")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CUSTO2]")]
		
		[DataMember(IsRequired=true, Name="Custo2", EmitDefaultValue = true)]
		#endregion	
		#region Get
		
		public  decimal Custo2
		{
			// Custo2 is a non-nullable decimal key part, so a row that never sets it reads 0 and
			// keeps 0 in its key.
			get 
			{ 
				return _Custo2;
			}
			set 
			{ 
				// Example: Custo2 holds 0 and 0.00 is assigned; decimal equality treats them as
				// equal, so nothing is validated or raised.
				if (_Custo2 != value)
				{ 
					// Because Custo2 is part of the key, a validated change here also changes the
					// row's composite identity.
					ValidateProperty("Custo2", value);
					RaiseDataMemberChanging("Custo2");
					_Custo2 = value;
					RaiseDataMemberChanged("Custo2");
				}
			}
		}
		#endregion
		
		#endregion
		#region Custo3Property
			
		/// <summary>
		/// Gets or sets the <b>Custo3</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Custo3", Description = "", Order = 53,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CUSTO3")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CUSTO3]")]
		
		[DataMember(IsRequired=true, Name="Custo3", EmitDefaultValue = true)]
		#endregion	
		#region Get
		
		public  decimal Custo3
		{
			// Custo3 is a decimal key part mapped to column CUSTO3 with IsKey true in
			// CreateMetaDataMaps.
			get 
			{ 
				return _Custo3;
			}
			set 
			{ 
				// Only a numerically different value passes; negative values are not rejected here
				// and reach the validator like any other.
				if (_Custo3 != value)
				{ 
					// The literal "Custo3" links this validation to the property and matches the
					// metadata Source.
					ValidateProperty("Custo3", value);
					RaiseDataMemberChanging("Custo3");
					_Custo3 = value;
					RaiseDataMemberChanged("Custo3");
				}
			}
		}
		#endregion
		
		#endregion
		#region Custo4Property
			
		/// <summary>
		/// Gets or sets the <b>Custo4</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Custo4", Description = "", Order = 54,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.CUSTO4")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.CUSTO4]")]
		
		[DataMember(IsRequired=true, Name="Custo4", EmitDefaultValue = true)]
		#endregion	
		#region Get
		
		public  decimal Custo4
		{
			// Custo4 is the last of the four cost key parts; like the others it is required and
			// starts at 0.
			get 
			{ 
				return _Custo4;
			}
			set 
			{ 
				// Example: Custo4 holds 5 and 5.0 is assigned, so nothing happens; assigning 5.01
				// runs validation and both notices.
				if (_Custo4 != value)
				{ 
					// Validation runs before any notice, so a rejected cost leaves the key
					// unchanged and unannounced.
					ValidateProperty("Custo4", value);
					RaiseDataMemberChanging("Custo4");
					_Custo4 = value;
					RaiseDataMemberChanged("Custo4");
				}
			}
		}
		#endregion
		
		#endregion
		#region DataParaTransferenciaProperty
			
		/// <summary>
		/// Gets or sets the <b>DataParaTransferencia</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 55,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
		
		[DataMember(IsRequired=true, Name="DataParaTransferencia", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.DateTime DataParaTransferencia
		{
			// DataParaTransferencia is a DateTime key part displayed with the short date format
			// "d", so a time of day stored in it is not shown but still takes part in the key.
			get 
			{ 
				return _DataParaTransferencia;
			}
			set 
			{ 
				// DateTime != compares ticks only and ignores Kind, so the same instant assigned
				// as Local over Unspecified counts as unchanged and the stored Kind is kept.
				if (_DataParaTransferencia != value)
				{ 
					// The full DateTime, time included, is validated and stored; this setter does
					// not truncate it to a date.
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		#endregion
		
		#endregion
		#region DescontoItemProperty
			
		/// <summary>
		/// Gets or sets the <b>DescontoItem</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Desconto Item", Description = "", Order = 56,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.DESCONTO_ITEM")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.DESCONTO_ITEM]")]
		
		[DataMember(Name="DescontoItem", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<decimal> DescontoItem
		{
			// DescontoItem is a nullable decimal with Precision 14:2 and N2 format; it is not a
			// key part.
			get 
			{ 
				return _DescontoItem;
			}
			set 
			{ 
				// Lifted decimal comparison: null to 0 is a change, and 2.50 to 2.5 is not because
				// decimal equality ignores scale.
				if (_DescontoItem != value)
				{ 
					// The discount is validated as given; nothing here restricts its sign or
					// rounds it to two places.
					ValidateProperty("DescontoItem", value);
					RaiseDataMemberChanging("DescontoItem");
					_DescontoItem = value;
					RaiseDataMemberChanged("DescontoItem");
				}
			}
		}
		#endregion
		
		#endregion
		#region EmpresaProperty
			
		/// <summary>
		/// Gets or sets the <b>Empresa</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Empresa", Description = "", Order = 57,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.EMPRESA")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.EMPRESA]")]
		
		[DataMember(IsRequired=true, Name="Empresa", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  int Empresa
		{
			// Empresa is an int key part. It starts at 0 and OnAfterAdd assigns a non-negative
			// value through this property, so that assignment also goes through validation and
			// both notices.
			get 
			{ 
				return _Empresa;
			}
			set 
			{ 
				// An assignment that equals the current Empresa is silent; because OnAfterAdd
				// draws a fresh value each call, calling it again on the same row normally
				// produces a change.
				if (_Empresa != value)
				{ 
					// The new key value is validated before any notice, including the value
					// written by OnAfterAdd.
					ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
					_Empresa = value;
					RaiseDataMemberChanged("Empresa");
				}
			}
		}
		#endregion
		
		#endregion
		#region EntregaProperty
			
		/// <summary>
		/// Gets or sets the <b>Entrega</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Entrega", Description = "", Order = 58,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.ENTREGA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.ENTREGA]")]
		
		[DataMember(IsRequired=true, Name="Entrega", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.DateTime Entrega
		{
			// Entrega is a DateTime key part with short date format "d"; until assigned it holds
			// DateTime.MinValue.
			get 
			{ 
				return _Entrega;
			}
			set 
			{ 
				// Tick comparison: two DateTime values with the same ticks but different Kind are
				// treated as equal here.
				if (_Entrega != value)
				{ 
					// The validator gets the full DateTime; time-of-day components are not
					// stripped before storage.
					ValidateProperty("Entrega", value);
					RaiseDataMemberChanging("Entrega");
					_Entrega = value;
					RaiseDataMemberChanged("Entrega");
				}
			}
		}
		#endregion
		
		#endregion
		#region ItemPedidoProperty
			
		/// <summary>
		/// Gets or sets the <b>ItemPedido</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Item Pedido", Description = "", Order = 59,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.ITEM_PEDIDO")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.ITEM_PEDIDO]")]
		
		[DataMember(Name="ItemPedido", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<short> ItemPedido
		{
			// ItemPedido is a nullable short and not a key part, so two rows can share the same
			// value.
			get 
			{ 
				return _ItemPedido;
			}
			set 
			{ 
				// Lifted comparison on Nullable<short>: null to 1 is a change, 1 to 1 is not.
				if (_ItemPedido != value)
				{ 
					// The value passed to the validator is already a short, so anything beyond the
					// short range cannot reach this setter.
					ValidateProperty("ItemPedido", value);
					RaiseDataMemberChanging("ItemPedido");
					_ItemPedido = value;
					RaiseDataMemberChanged("ItemPedido");
				}
			}
		}
		#endregion
		
		#endregion
		#region PedidoProperty
			
		/// <summary>
		/// Gets or sets the <b>Pedido</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Pedido", Description = "", Order = 60,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[BeltaroStringLength(8)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.PEDIDO")]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.PEDIDO]")]
		
		[DataMember(IsRequired=true, Name="Pedido", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  string Pedido
		{
			// Pedido is both a key part and the column that links the row to its wLojaCompra
			// parent through the association and the SubQueryInfo join; its declared maximum
			// length is 8. Unlike the other key parts, its metadata declares IsAutomaticSequency
			// false.
			get 
			{ 
                // A null or empty field reads as String.Empty, so the join value seen through the
                // property is never null.
                if (_Pedido.IsNullOrEmpty()) _Pedido = String.Empty;
				return _Pedido;
			}
			set 
			{ 
				// Changing Pedido does not touch _wLojaCompra; the parent reference and this value
				// are set independently.
				if (_Pedido != value)
				{ 
					// The raw input is validated; the declared length of 8 is not enforced by this
					// setter.
					ValidateProperty("Pedido", value);
					RaiseDataMemberChanging("Pedido");
					_Pedido = value;
					RaiseDataMemberChanged("Pedido");
				}
			}
		}
		#endregion
		
		#endregion
		#region ProdutoProperty
			
		/// <summary>
		/// Gets or sets the <b>Produto</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Produto", Description = "", Order = 61,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[Key]
		[BeltaroStringLength(12)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.PRODUTO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.PRODUTO]")]
		
		[DataMember(IsRequired=true, Name="Produto", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  string Produto
		{
			// Produto is a string key part with a declared maximum length of 12, marked required.
			get 
			{ 
                // A null or empty field is turned into String.Empty on read, with no notice raised
                // for that replacement.
                if (_Produto.IsNullOrEmpty()) _Produto = String.Empty;
				return _Produto;
			}
			set 
			{ 
				// Raw-field comparison: a field still holding null and an assigned "" are unequal,
				// so that first empty assignment runs validation and both notices.
				if (_Produto != value)
				{ 
					// The literal "Produto" matches the property, the DataMember name and the
					// metadata Source.
					ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
					_Produto = value;
					RaiseDataMemberChanged("Produto");
				}
			}
		}
		#endregion
		
		#endregion
		#region QtdeEntregarProperty
			
		/// <summary>
		/// Gets or sets the <b>QtdeEntregar</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Qtde Entregar", Description = "", Order = 62,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.QTDE_ENTREGAR")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.QTDE_ENTREGAR]")]
		
		[DataMember(Name="QtdeEntregar", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<decimal> QtdeEntregar
		{
			// QtdeEntregar is a nullable decimal with Precision 10:3 and N3 format, so 1.2345 is
			// shown as 1.235 while the field keeps 1.2345.
			get 
			{ 
				return _QtdeEntregar;
			}
			set 
			{ 
				// Decimal equality ignores scale: 2.000 over 2 is not a change, while null over 0
				// is.
				if (_QtdeEntregar != value)
				{ 
					// The quantity is validated as given, with no rounding to three places in this
					// setter.
					ValidateProperty("QtdeEntregar", value);
					RaiseDataMemberChanging("QtdeEntregar");
					_QtdeEntregar = value;
					RaiseDataMemberChanged("QtdeEntregar");
				}
			}
		}
		#endregion
		
		#endregion
		#region QtdeEntregueProperty
			
		/// <summary>
		/// Gets or sets the <b>QtdeEntregue</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Qtde Entregue", Description = "", Order = 63,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.QTDE_ENTREGUE")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.QTDE_ENTREGUE]")]
		
		[DataMember(Name="QtdeEntregue", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<decimal> QtdeEntregue
		{
			// QtdeEntregue shares the 10:3 precision and N3 format of the other quantity columns
			// and is nullable.
			get 
			{ 
				return _QtdeEntregue;
			}
			set 
			{ 
				// Example: QtdeEntregue holds null and 0 is assigned; the lifted != returns true,
				// so validation and both notices run.
				if (_QtdeEntregue != value)
				{ 
					// Nothing here ties QtdeEntregue to QtdeOriginal or QtdeEntregar; each
					// quantity is validated on its own.
					ValidateProperty("QtdeEntregue", value);
					RaiseDataMemberChanging("QtdeEntregue");
					_QtdeEntregue = value;
					RaiseDataMemberChanged("QtdeEntregue");
				}
			}
		}
		#endregion
		
		#endregion
		#region QtdeOriginalProperty
			
		/// <summary>
		/// Gets or sets the <b>QtdeOriginal</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Qtde Original", Description = "", Order = 64,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.QTDE_ORIGINAL")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.QTDE_ORIGINAL]")]
		
		[DataMember(Name="QtdeOriginal", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<decimal> QtdeOriginal
		{
			// QtdeOriginal is nullable and not a key part; it maps to column QTDE_ORIGINAL.
			get 
			{ 
				return _QtdeOriginal;
			}
			set 
			{ 
				// An equal value, or null over null, skips all four steps.
				if (_QtdeOriginal != value)
				{ 
					// Validation runs before the changing notice, so a rejected quantity is never
					// announced.
					ValidateProperty("QtdeOriginal", value);
					RaiseDataMemberChanging("QtdeOriginal");
					_QtdeOriginal = value;
					RaiseDataMemberChanged("QtdeOriginal");
				}
			}
		}
		#endregion
		
		#endregion
		#region ValorEntregarProperty
			
		/// <summary>
		/// Gets or sets the <b>ValorEntregar</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Valor Entregar", Description = "", Order = 65,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.VALOR_ENTREGAR")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.VALOR_ENTREGAR]")]
		
		[DataMember(Name="ValorEntregar", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<decimal> ValorEntregar
		{
			// ValorEntregar is a nullable decimal with Precision 14:2 and N2 format, so 10.005 is
			// shown rounded to two places while the field keeps all its digits.
			get 
			{ 
				return _ValorEntregar;
			}
			set 
			{ 
				// 10.50 over 10.5 is not a change because decimal equality ignores scale.
				if (_ValorEntregar != value)
				{ 
					// The amount is validated unrounded; the setter does not enforce two decimal
					// places.
					ValidateProperty("ValorEntregar", value);
					RaiseDataMemberChanging("ValorEntregar");
					_ValorEntregar = value;
					RaiseDataMemberChanged("ValorEntregar");
				}
			}
		}
		#endregion
		
		#endregion
		#region ValorEntregueProperty
			
		/// <summary>
		/// Gets or sets the <b>ValorEntregue</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Valor Entregue", Description = "", Order = 66,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.VALOR_ENTREGUE")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.VALOR_ENTREGUE]")]
		
		[DataMember(Name="ValorEntregue", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<decimal> ValorEntregue
		{
			// ValorEntregue maps to column VALOR_ENTREGUE and is nullable, so null and 0 are
			// distinct states.
			get 
			{ 
				return _ValorEntregue;
			}
			set 
			{ 
				// Example: ValorEntregue holds 0 and null is assigned; 0 != null is true, so the
				// value is validated and both notices run.
				if (_ValorEntregue != value)
				{ 
					// No cross-check with ValorOriginal or ValorEntregar happens here; each amount
					// is validated on its own.
					ValidateProperty("ValorEntregue", value);
					RaiseDataMemberChanging("ValorEntregue");
					_ValorEntregue = value;
					RaiseDataMemberChanged("ValorEntregue");
				}
			}
		}
		#endregion
		
		#endregion
		#region ValorOriginalProperty
			
		/// <summary>
		/// Gets or sets the <b>ValorOriginal</b> property value.
		/// </summary>
		#region Attributes
		[XmlAttribute()]
		[Display(Name = "Valor Original", Description = "", Order = 67,  AutoGenerateField = true, GroupName = "" , ResourceType= null)]
		[Editable(true)]
		[BeltaroPublicationField( IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_LOJA_COMPRA_PRODUTO.VALOR_ORIGINAL")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOJA_COMPRA_PRODUTO.VALOR_ORIGINAL]")]
		
		[DataMember(Name="ValorOriginal", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  System.Nullable<decimal> ValorOriginal
		{
			// ValorOriginal is the last mapped property, with Display Order 67.
			get 
			{ 
				return _ValorOriginal;
			}
			set 
			{ 
				// Equal values skip the sequence; a different value, null included, runs it.
				if (_ValorOriginal != value)
				{ 
					// The literal "ValorOriginal" must match the property name, the DataMember
					// name and the metadata Source.
					ValidateProperty("ValorOriginal", value);
					RaiseDataMemberChanging("ValorOriginal");
					_ValorOriginal = value;
					RaiseDataMemberChanged("ValorOriginal");
				}
			}
		}
		#endregion
		
		#endregion
		#region wLojaCompraProperty
			
		/// <summary>
		/// Gets or sets the <b>wLojaCompra</b> property value.
		/// </summary>
		#region Attributes
		
		[AssociationAttribute("FK_wLojaCompra_wLojaCompraProduto", "Pedido", "Pedido", IsForeignKey = true)]
		
		[Include()]
		[SoapIgnore()]
		[XmlIgnore()]
		[XmlAttribute()]
		[Display(AutoGenerateField=false)]
		[DataMember(Name="wLojaCompra", EmitDefaultValue = true)]

		#endregion	
		#region Get
		
		public  wLojaCompra wLojaCompra
		{
			// Returns the parent reference as stored; it is not loaded on demand here and stays
			// null until something assigns it.
			get 
			{ 
				return _wLojaCompra;
			}
			set 
			{ 
				// ReferenceEquals means only a different object counts as a change; assigning a
				// second instance that represents the same parent still replaces the reference and
				// raises the notice.
				if(!ReferenceEquals(_wLojaCompra, value))
				{ 
					// Assigning a parent does not copy its Pedido into this row and is not
					// validated; only the reference changes.
					_wLojaCompra = value;
					// This uses RaisePropertyChanged rather than the data-member pair, so a parent
					// assignment raises property-changed without the changing and changed steps
					// the mapped columns use.
					RaisePropertyChanged("wLojaCompra");
				}
			}
		}
		#endregion
		
		#endregion
		#endregion
        #region Methods

        #region [Métodos :: Metadata Mapping]
        /// <summary>
        /// Generated on BO EF Code Generate
        /// </summary>
        /// <returns>Returns parent and dependent meta data maps for this entity</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class list so that entries contributed further up are kept and
            // this entity's maps are added to them.
            List<EdmEntityMetaData> _edmEntities = base.CreateMetaDataMaps();

            // Looks the entity up by its qualified entity set name; FirstOrDefault returns null
            // when no entry exists, and only the first match is used if several share the name.
            var entityMetaData = _edmEntities.Where(e => e.QualifiedEntitySetName == "POS9508.W_ETL_LOJA_COMPRA_PRODUTO").FirstOrDefault();
            // When the base list has no entry for W_ETL_LOJA_COMPRA_PRODUTO, a new one is created,
            // so the property maps below always have a target.
            if (entityMetaData == null)
            {
                // CheckExistence is set to false on the new entry, and the EDM type and set name
                // tie it to the W_ETL_LOJA_COMPRA_PRODUTO entity.
                entityMetaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9508.EDM.W_ETL_LOJA_COMPRA_PRODUTO),
                    QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO"
                };
                // The new entry is added to the list that is returned, so callers see it alongside
                // any entries from the base class.
                _edmEntities.Add(entityMetaData);
            }

			// Each map pairs a property name (Source) with a column name (Target). Targets are the
			// upper-case column names, so "CodigoFilial" maps to "CODIGO_FILIAL" and "Ce1" to
			// "CE1". Maps are appended with no duplicate check, so an existing entry that already
			// holds maps gets these added after them.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce1",
				Target = "CE1",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce2",
				Target = "CE2",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce3",
				Target = "CE3",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce4",
				Target = "CE4",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce5",
				Target = "CE5",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce6",
				Target = "CE6",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce7",
				Target = "CE7",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce8",
				Target = "CE8",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce9",
				Target = "CE9",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			// The Ce maps are added in numeric order, Ce1 to Ce48, which differs from the lexical
			// Display Order on the properties; nothing here depends on the two orders matching.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce10",
				Target = "CE10",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce11",
				Target = "CE11",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce12",
				Target = "CE12",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce13",
				Target = "CE13",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce14",
				Target = "CE14",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce15",
				Target = "CE15",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce16",
				Target = "CE16",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce17",
				Target = "CE17",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce18",
				Target = "CE18",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce19",
				Target = "CE19",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce20",
				Target = "CE20",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce21",
				Target = "CE21",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce22",
				Target = "CE22",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce23",
				Target = "CE23",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce24",
				Target = "CE24",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce25",
				Target = "CE25",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce26",
				Target = "CE26",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce27",
				Target = "CE27",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce28",
				Target = "CE28",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce29",
				Target = "CE29",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce30",
				Target = "CE30",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce31",
				Target = "CE31",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce32",
				Target = "CE32",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce33",
				Target = "CE33",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce34",
				Target = "CE34",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce35",
				Target = "CE35",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce36",
				Target = "CE36",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce37",
				Target = "CE37",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce38",
				Target = "CE38",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce39",
				Target = "CE39",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce40",
				Target = "CE40",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce41",
				Target = "CE41",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce42",
				Target = "CE42",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce43",
				Target = "CE43",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce44",
				Target = "CE44",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce45",
				Target = "CE45",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce46",
				Target = "CE46",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce47",
				Target = "CE47",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			// Ce48 is the last of the 48 Ce maps; all of them have IsKey false and IsFK false and
			// no TargetKeyName.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Ce48",
				Target = "CE48",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			// Key maps set IsKey to true and TargetKeyName to an empty string; the eleven key maps
			// here are the same columns listed in PrimaryKeys on the class attribute.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Custo1",
				Target = "CUSTO1",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Custo2",
				Target = "CUSTO2",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Custo3",
				Target = "CUSTO3",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Custo4",
				Target = "CUSTO4",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			// Pedido is marked IsKey true and IsFK false even though the association to
			// wLojaCompra joins on it; the parent link is declared on the wLojaCompra property,
			// not in this map.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Pedido",
				Target = "PEDIDO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Empresa",
				Target = "EMPRESA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Entrega",
				Target = "ENTREGA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "Produto",
				Target = "PRODUTO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "CorProduto",
				Target = "COR_PRODUTO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			// ItemPedido sits among the key maps in the list but has IsKey false, so adding order
			// does not mark a column as a key; only the IsKey flag does.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "ItemPedido",
				Target = "ITEM_PEDIDO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			// CodigoFilial is added after ItemPedido; the order of Add calls does not follow the
			// property or key order.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "CodigoFilial",
				Target = "CODIGO_FILIAL",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "DescontoItem",
				Target = "DESCONTO_ITEM",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "QtdeEntregar",
				Target = "QTDE_ENTREGAR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "QtdeEntregue",
				Target = "QTDE_ENTREGUE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "QtdeOriginal",
				Target = "QTDE_ORIGINAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "ValorEntregar",
				Target = "VALOR_ENTREGAR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "ValorEntregue",
				Target = "VALOR_ENTREGUE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "ValorOriginal",
				Target = "VALOR_ORIGINAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			// DataParaTransferencia is the eleventh and last key map and the 67th map overall, one
			// for each mapped property; wLojaCompra has no map.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
			{ 
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "POS9508.W_ETL_LOJA_COMPRA_PRODUTO",
				RelationPropertyName = "W_ETL_LOJA_COMPRA_PRODUTO"
				// No Reference keys found
			}); 
			// The returned list holds the base entries plus this entity's entry with its 67 new
			// maps.
			return _edmEntities;
		} 
		#endregion

        #region [Métodos :: Regras Padrão]
          /// <summary>
          /// Public and parameterless, called by name rather than through an override in this
          /// class. Example for the line below: if the first four Guid bytes read as the Int32 -5,
          /// masking with int.MaxValue gives 2147483643; a positive value passes through unchanged.
          /// The assignment goes through the Empresa setter, so validation and both notices run,
          /// and nothing checks the drawn value against other rows.
          /// </summary>
          public void OnAfterAdd()
        {
            // Empresa is part of the composite key and is filled here with a pseudo-random
            // non-negative int. The first four bytes of a new Guid are read as an Int32, and
            // the sign bit is masked off so the key value is not negative. This replaces any
            // Empresa set before OnAfterAdd runs.
            Empresa = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }        
        /// <summary>
        /// The body is empty, so a delete passes through this hook with no action or check from
        /// this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
          #endregion
        #endregion
        
        #region BusinessControl [Controlador De Contexto]
        /// <summary>
        /// Excluded from XML and data-contract serialization, so the property does not appear in
        /// either.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Every read returns null, so callers must check for null before using the result.
                return null;
            }
        }
        #endregion
        #region [ VisualStateRule ]        						
		#region Ce1StateRule
        /// <summary>
        /// Display rule for Ce1, excluded from both serializers, so it exists only on the live
        /// object and is lost when the row is serialized.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce1StateRule
        {
            get
            {
                return _Ce1StateRule;
            }
            set
            {
                // Uses the != operator of VisualStateRule; assigning the rule already held raises
                // nothing.
                if(_Ce1StateRule != value)
                {
                    _Ce1StateRule = value;
                    // Raises plain property-changed with the rule property's own name, not the
                    // data-member pair, so setting a rule does not go through validation.
                    RaisePropertyChanged("Ce1StateRule");
                }
            }
        }
        #endregion            						
		#region Ce10StateRule
        /// <summary>
        /// Rule for Ce10; like every StateRule property it starts null because nothing in this
        /// class sets it.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce10StateRule
        {
            get
            {
                return _Ce10StateRule;
            }
            set
            {
                // Only a different rule is stored and announced; null over null is silent.
                if(_Ce10StateRule != value)
                {
                    _Ce10StateRule = value;
                    RaisePropertyChanged("Ce10StateRule");
                }
            }
        }
        #endregion            						
		#region Ce11StateRule
        /// <summary>
        /// Rule for Ce11; not serialized, so each copy of the row starts again with no rule.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce11StateRule
        {
            get
            {
                return _Ce11StateRule;
            }
            set
            {
                if(_Ce11StateRule != value)
                {
                    _Ce11StateRule = value;
                    // The notice name is "Ce11StateRule", not "Ce11", so bindings listening for
                    // the value itself are not disturbed.
                    RaisePropertyChanged("Ce11StateRule");
                }
            }
        }
        #endregion            						
		#region Ce12StateRule
        /// <summary>
        /// Rule for Ce12; no validation runs on assignment, unlike the mapped Ce12 setter.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce12StateRule
        {
            get
            {
                return _Ce12StateRule;
            }
            set
            {
                if(_Ce12StateRule != value)
                {
                    _Ce12StateRule = value;
                    RaisePropertyChanged("Ce12StateRule");
                }
            }
        }
        #endregion            						
		#region Ce13StateRule
        /// <summary>
        /// Rule for Ce13; stored and returned as given, with no default rule created on read.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce13StateRule
        {
            get
            {
                return _Ce13StateRule;
            }
            set
            {
                if(_Ce13StateRule != value)
                {
                    _Ce13StateRule = value;
                    RaisePropertyChanged("Ce13StateRule");
                }
            }
        }
        #endregion            						
		#region Ce14StateRule
        /// <summary>
        /// Rule for Ce14; its notice is raised only after the field already holds the new rule.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce14StateRule
        {
            get
            {
                return _Ce14StateRule;
            }
            set
            {
                if(_Ce14StateRule != value)
                {
                    _Ce14StateRule = value;
                    RaisePropertyChanged("Ce14StateRule");
                }
            }
        }
        #endregion            						
		#region Ce15StateRule
        /// <summary>
        /// Rule for Ce15; kept out of XML and data-contract output by the two ignore attributes.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce15StateRule
        {
            get
            {
                return _Ce15StateRule;
            }
            set
            {
                if(_Ce15StateRule != value)
                {
                    _Ce15StateRule = value;
                    RaisePropertyChanged("Ce15StateRule");
                }
            }
        }
        #endregion            						
		#region Ce16StateRule
        /// <summary>
        /// Rule for Ce16; replacing it with a different instance raises one property-changed
        /// notice.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce16StateRule
        {
            get
            {
                return _Ce16StateRule;
            }
            set
            {
                if(_Ce16StateRule != value)
                {
                    _Ce16StateRule = value;
                    RaisePropertyChanged("Ce16StateRule");
                }
            }
        }
        #endregion            						
		#region Ce17StateRule
        /// <summary>
        /// Rule for Ce17; setting null over a rule counts as a change and raises the notice.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce17StateRule
        {
            get
            {
                return _Ce17StateRule;
            }
            set
            {
                if(_Ce17StateRule != value)
                {
                    _Ce17StateRule = value;
                    RaisePropertyChanged("Ce17StateRule");
                }
            }
        }
        #endregion            						
		#region Ce18StateRule
        /// <summary>
        /// Rule for Ce18; independent of the Ce18 value, so changing either leaves the other as it
        /// was.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce18StateRule
        {
            get
            {
                return _Ce18StateRule;
            }
            set
            {
                if(_Ce18StateRule != value)
                {
                    _Ce18StateRule = value;
                    RaisePropertyChanged("Ce18StateRule");
                }
            }
        }
        #endregion            						
		#region Ce19StateRule
        /// <summary>
        /// Rule for Ce19; no RaiseDataMemberChanging is called, so rule changes stay outside the
        /// data-member notices.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce19StateRule
        {
            get
            {
                return _Ce19StateRule;
            }
            set
            {
                if(_Ce19StateRule != value)
                {
                    _Ce19StateRule = value;
                    RaisePropertyChanged("Ce19StateRule");
                }
            }
        }
        #endregion            						
		#region Ce2StateRule
        /// <summary>
        /// Rule for Ce2; declared in the same lexical order as the fields, after Ce19.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce2StateRule
        {
            get
            {
                return _Ce2StateRule;
            }
            set
            {
                if(_Ce2StateRule != value)
                {
                    _Ce2StateRule = value;
                    RaisePropertyChanged("Ce2StateRule");
                }
            }
        }
        #endregion            						
		#region Ce20StateRule
        /// <summary>
        /// Rule for Ce20; the getter returns the stored rule or null.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce20StateRule
        {
            get
            {
                return _Ce20StateRule;
            }
            set
            {
                if(_Ce20StateRule != value)
                {
                    _Ce20StateRule = value;
                    RaisePropertyChanged("Ce20StateRule");
                }
            }
        }
        #endregion            						
		#region Ce21StateRule
        /// <summary>
        /// Rule for Ce21; assignment is not validated and the value is not checked against Ce21
        /// itself.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce21StateRule
        {
            get
            {
                return _Ce21StateRule;
            }
            set
            {
                if(_Ce21StateRule != value)
                {
                    _Ce21StateRule = value;
                    RaisePropertyChanged("Ce21StateRule");
                }
            }
        }
        #endregion            						
		#region Ce22StateRule
        /// <summary>
        /// Rule for Ce22; serialization skips it, so it must be set again after a row is
        /// deserialized.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce22StateRule
        {
            get
            {
                return _Ce22StateRule;
            }
            set
            {
                if(_Ce22StateRule != value)
                {
                    _Ce22StateRule = value;
                    RaisePropertyChanged("Ce22StateRule");
                }
            }
        }
        #endregion            						
		#region Ce23StateRule
        /// <summary>
        /// Rule for Ce23; the equality gate prevents repeated notices when the same rule is set
        /// again.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce23StateRule
        {
            get
            {
                return _Ce23StateRule;
            }
            set
            {
                if(_Ce23StateRule != value)
                {
                    _Ce23StateRule = value;
                    RaisePropertyChanged("Ce23StateRule");
                }
            }
        }
        #endregion            						
		#region Ce24StateRule
        /// <summary>
        /// Rule for Ce24; starts null until outside code assigns it.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce24StateRule
        {
            get
            {
                return _Ce24StateRule;
            }
            set
            {
                if(_Ce24StateRule != value)
                {
                    _Ce24StateRule = value;
                    RaisePropertyChanged("Ce24StateRule");
                }
            }
        }
        #endregion            						
		#region Ce25StateRule
        /// <summary>
        /// Rule for Ce25; its notice name is the property name as a string literal and must be kept
        /// in step when renaming.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce25StateRule
        {
            get
            {
                return _Ce25StateRule;
            }
            set
            {
                if(_Ce25StateRule != value)
                {
                    _Ce25StateRule = value;
                    RaisePropertyChanged("Ce25StateRule");
                }
            }
        }
        #endregion            						
		#region Ce26StateRule
        /// <summary>
        /// Rule for Ce26; stored by reference, so changes made inside the rule object raise no
        /// notice from this property.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce26StateRule
        {
            get
            {
                return _Ce26StateRule;
            }
            set
            {
                if(_Ce26StateRule != value)
                {
                    _Ce26StateRule = value;
                    RaisePropertyChanged("Ce26StateRule");
                }
            }
        }
        #endregion            						
		#region Ce27StateRule
        /// <summary>
        /// Rule for Ce27; only reassigning the property raises property-changed.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce27StateRule
        {
            get
            {
                return _Ce27StateRule;
            }
            set
            {
                if(_Ce27StateRule != value)
                {
                    _Ce27StateRule = value;
                    RaisePropertyChanged("Ce27StateRule");
                }
            }
        }
        #endregion            						
		#region Ce28StateRule
        /// <summary>
        /// Rule for Ce28; not part of any metadata map and not a data member.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce28StateRule
        {
            get
            {
                return _Ce28StateRule;
            }
            set
            {
                if(_Ce28StateRule != value)
                {
                    _Ce28StateRule = value;
                    RaisePropertyChanged("Ce28StateRule");
                }
            }
        }
        #endregion            						
		#region Ce29StateRule
        /// <summary>
        /// Rule for Ce29; the ignore attributes keep it out of both serializers.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce29StateRule
        {
            get
            {
                return _Ce29StateRule;
            }
            set
            {
                if(_Ce29StateRule != value)
                {
                    _Ce29StateRule = value;
                    RaisePropertyChanged("Ce29StateRule");
                }
            }
        }
        #endregion            						
		#region Ce3StateRule
        /// <summary>
        /// Rule for Ce3; like the others, it is not used anywhere else in this class.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce3StateRule
        {
            get
            {
                return _Ce3StateRule;
            }
            set
            {
                if(_Ce3StateRule != value)
                {
                    _Ce3StateRule = value;
                    RaisePropertyChanged("Ce3StateRule");
                }
            }
        }
        #endregion            						
		#region Ce30StateRule
        /// <summary>
        /// Rule for Ce30; null is a valid state and is what the getter returns before any
        /// assignment.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce30StateRule
        {
            get
            {
                return _Ce30StateRule;
            }
            set
            {
                if(_Ce30StateRule != value)
                {
                    _Ce30StateRule = value;
                    RaisePropertyChanged("Ce30StateRule");
                }
            }
        }
        #endregion            						
		#region Ce31StateRule
        /// <summary>
        /// Rule for Ce31; setting a different rule raises one notice after the field changes.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce31StateRule
        {
            get
            {
                return _Ce31StateRule;
            }
            set
            {
                if(_Ce31StateRule != value)
                {
                    _Ce31StateRule = value;
                    RaisePropertyChanged("Ce31StateRule");
                }
            }
        }
        #endregion            						
		#region Ce32StateRule
        /// <summary>
        /// Rule for Ce32; no validation or data-member notice is involved.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce32StateRule
        {
            get
            {
                return _Ce32StateRule;
            }
            set
            {
                if(_Ce32StateRule != value)
                {
                    _Ce32StateRule = value;
                    RaisePropertyChanged("Ce32StateRule");
                }
            }
        }
        #endregion            						
		#region Ce33StateRule
        /// <summary>
        /// Rule for Ce33; the notice carries the literal "Ce33StateRule".
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce33StateRule
        {
            get
            {
                return _Ce33StateRule;
            }
            set
            {
                if(_Ce33StateRule != value)
                {
                    _Ce33StateRule = value;
                    RaisePropertyChanged("Ce33StateRule");
                }
            }
        }
        #endregion            						
		#region Ce34StateRule
        /// <summary>
        /// Rule for Ce34; reassigning the current rule does nothing.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce34StateRule
        {
            get
            {
                return _Ce34StateRule;
            }
            set
            {
                if(_Ce34StateRule != value)
                {
                    _Ce34StateRule = value;
                    RaisePropertyChanged("Ce34StateRule");
                }
            }
        }
        #endregion            						
		#region Ce35StateRule
        /// <summary>
        /// Rule for Ce35; stored as given, with no copy made.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce35StateRule
        {
            get
            {
                return _Ce35StateRule;
            }
            set
            {
                if(_Ce35StateRule != value)
                {
                    _Ce35StateRule = value;
                    RaisePropertyChanged("Ce35StateRule");
                }
            }
        }
        #endregion            						
		#region Ce36StateRule
        /// <summary>
        /// Rule for Ce36; excluded from XML and data-contract serialization.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce36StateRule
        {
            get
            {
                return _Ce36StateRule;
            }
            set
            {
                if(_Ce36StateRule != value)
                {
                    _Ce36StateRule = value;
                    RaisePropertyChanged("Ce36StateRule");
                }
            }
        }
        #endregion            						
		#region Ce37StateRule
        /// <summary>
        /// Rule for Ce37; independent of the Ce37 value and of every other rule.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce37StateRule
        {
            get
            {
                return _Ce37StateRule;
            }
            set
            {
                if(_Ce37StateRule != value)
                {
                    _Ce37StateRule = value;
                    RaisePropertyChanged("Ce37StateRule");
                }
            }
        }
        #endregion            						
		#region Ce38StateRule
        /// <summary>
        /// Rule for Ce38; null over a rule counts as a change.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce38StateRule
        {
            get
            {
                return _Ce38StateRule;
            }
            set
            {
                if(_Ce38StateRule != value)
                {
                    _Ce38StateRule = value;
                    RaisePropertyChanged("Ce38StateRule");
                }
            }
        }
        #endregion            						
		#region Ce39StateRule
        /// <summary>
        /// Rule for Ce39; the getter has no side effects.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce39StateRule
        {
            get
            {
                return _Ce39StateRule;
            }
            set
            {
                if(_Ce39StateRule != value)
                {
                    _Ce39StateRule = value;
                    RaisePropertyChanged("Ce39StateRule");
                }
            }
        }
        #endregion            						
		#region Ce4StateRule
        /// <summary>
        /// Rule for Ce4; declared after Ce39 following the lexical order of names.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce4StateRule
        {
            get
            {
                return _Ce4StateRule;
            }
            set
            {
                if(_Ce4StateRule != value)
                {
                    _Ce4StateRule = value;
                    RaisePropertyChanged("Ce4StateRule");
                }
            }
        }
        #endregion            						
		#region Ce40StateRule
        /// <summary>
        /// Rule for Ce40; starts null and is only changed through this setter.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce40StateRule
        {
            get
            {
                return _Ce40StateRule;
            }
            set
            {
                if(_Ce40StateRule != value)
                {
                    _Ce40StateRule = value;
                    RaisePropertyChanged("Ce40StateRule");
                }
            }
        }
        #endregion            						
		#region Ce41StateRule
        /// <summary>
        /// Rule for Ce41; its notice name must be kept equal to the property name.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce41StateRule
        {
            get
            {
                return _Ce41StateRule;
            }
            set
            {
                if(_Ce41StateRule != value)
                {
                    _Ce41StateRule = value;
                    RaisePropertyChanged("Ce41StateRule");
                }
            }
        }
        #endregion            						
		#region Ce42StateRule
        /// <summary>
        /// Rule for Ce42; not sent with the row because both serializers ignore it.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce42StateRule
        {
            get
            {
                return _Ce42StateRule;
            }
            set
            {
                if(_Ce42StateRule != value)
                {
                    _Ce42StateRule = value;
                    RaisePropertyChanged("Ce42StateRule");
                }
            }
        }
        #endregion            						
		#region Ce43StateRule
        /// <summary>
        /// Rule for Ce43; assignment raises property-changed only when the rule differs.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce43StateRule
        {
            get
            {
                return _Ce43StateRule;
            }
            set
            {
                if(_Ce43StateRule != value)
                {
                    _Ce43StateRule = value;
                    RaisePropertyChanged("Ce43StateRule");
                }
            }
        }
        #endregion            						
		#region Ce44StateRule
        /// <summary>
        /// Rule for Ce44; no validation step, unlike the mapped Ce44 setter.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce44StateRule
        {
            get
            {
                return _Ce44StateRule;
            }
            set
            {
                if(_Ce44StateRule != value)
                {
                    _Ce44StateRule = value;
                    RaisePropertyChanged("Ce44StateRule");
                }
            }
        }
        #endregion            						
		#region Ce45StateRule
        /// <summary>
        /// Rule for Ce45; stored by reference and returned as stored.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce45StateRule
        {
            get
            {
                return _Ce45StateRule;
            }
            set
            {
                if(_Ce45StateRule != value)
                {
                    _Ce45StateRule = value;
                    RaisePropertyChanged("Ce45StateRule");
                }
            }
        }
        #endregion            						
		#region Ce46StateRule
        /// <summary>
        /// Rule for Ce46; the equality gate keeps repeated assignments silent.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce46StateRule
        {
            get
            {
                return _Ce46StateRule;
            }
            set
            {
                if(_Ce46StateRule != value)
                {
                    _Ce46StateRule = value;
                    RaisePropertyChanged("Ce46StateRule");
                }
            }
        }
        #endregion            						
		#region Ce47StateRule
        /// <summary>
        /// Rule for Ce47; outside data-member change notices.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce47StateRule
        {
            get
            {
                return _Ce47StateRule;
            }
            set
            {
                if(_Ce47StateRule != value)
                {
                    _Ce47StateRule = value;
                    RaisePropertyChanged("Ce47StateRule");
                }
            }
        }
        #endregion            						
		#region Ce48StateRule
        /// <summary>
        /// Rule for Ce48; the last Ce rule, following the field order.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce48StateRule
        {
            get
            {
                return _Ce48StateRule;
            }
            set
            {
                if(_Ce48StateRule != value)
                {
                    _Ce48StateRule = value;
                    RaisePropertyChanged("Ce48StateRule");
                }
            }
        }
        #endregion            						
		#region Ce5StateRule
        /// <summary>
        /// Rule for Ce5; sorts after Ce48 in the lexical declaration order.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce5StateRule
        {
            get
            {
                return _Ce5StateRule;
            }
            set
            {
                if(_Ce5StateRule != value)
                {
                    _Ce5StateRule = value;
                    RaisePropertyChanged("Ce5StateRule");
                }
            }
        }
        #endregion            						
		#region Ce6StateRule
        /// <summary>
        /// Rule for Ce6; null until assigned.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce6StateRule
        {
            get
            {
                return _Ce6StateRule;
            }
            set
            {
                if(_Ce6StateRule != value)
                {
                    _Ce6StateRule = value;
                    RaisePropertyChanged("Ce6StateRule");
                }
            }
        }
        #endregion            						
		#region Ce7StateRule
        /// <summary>
        /// Rule for Ce7; excluded from both serializers.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce7StateRule
        {
            get
            {
                return _Ce7StateRule;
            }
            set
            {
                if(_Ce7StateRule != value)
                {
                    _Ce7StateRule = value;
                    RaisePropertyChanged("Ce7StateRule");
                }
            }
        }
        #endregion            						
		#region Ce8StateRule
        /// <summary>
        /// Rule for Ce8; reassigning the held rule raises nothing.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce8StateRule
        {
            get
            {
                return _Ce8StateRule;
            }
            set
            {
                if(_Ce8StateRule != value)
                {
                    _Ce8StateRule = value;
                    RaisePropertyChanged("Ce8StateRule");
                }
            }
        }
        #endregion            						
		#region Ce9StateRule
        /// <summary>
        /// Rule for Ce9; the notice name is "Ce9StateRule".
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Ce9StateRule
        {
            get
            {
                return _Ce9StateRule;
            }
            set
            {
                if(_Ce9StateRule != value)
                {
                    _Ce9StateRule = value;
                    RaisePropertyChanged("Ce9StateRule");
                }
            }
        }
        #endregion            						
		#region CodigoFilialStateRule
        /// <summary>
        /// Rule for the CodigoFilial key part; setting it does not touch the key value or its
        /// String.Empty default.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if(_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        #endregion            						
		#region CorProdutoStateRule
        /// <summary>
        /// Rule for the CorProduto key part; independent of the key value and not serialized.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                if(_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        #endregion            						
		#region Custo1StateRule
        /// <summary>
        /// Rule for Custo1; changing it raises no data-member notice and does not affect the
        /// composite key.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Custo1StateRule
        {
            get
            {
                return _Custo1StateRule;
            }
            set
            {
                if(_Custo1StateRule != value)
                {
                    _Custo1StateRule = value;
                    RaisePropertyChanged("Custo1StateRule");
                }
            }
        }
        #endregion            						
		#region Custo2StateRule
        /// <summary>
        /// Rule for Custo2; stored by reference, null by default.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Custo2StateRule
        {
            get
            {
                return _Custo2StateRule;
            }
            set
            {
                if(_Custo2StateRule != value)
                {
                    _Custo2StateRule = value;
                    RaisePropertyChanged("Custo2StateRule");
                }
            }
        }
        #endregion            						
		#region Custo3StateRule
        /// <summary>
        /// Rule for Custo3; reassigning the same rule is silent.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Custo3StateRule
        {
            get
            {
                return _Custo3StateRule;
            }
            set
            {
                if(_Custo3StateRule != value)
                {
                    _Custo3StateRule = value;
                    RaisePropertyChanged("Custo3StateRule");
                }
            }
        }
        #endregion            						
		#region Custo4StateRule
        /// <summary>
        /// Rule for Custo4; kept out of XML and data-contract output.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule Custo4StateRule
        {
            get
            {
                return _Custo4StateRule;
            }
            set
            {
                if(_Custo4StateRule != value)
                {
                    _Custo4StateRule = value;
                    RaisePropertyChanged("Custo4StateRule");
                }
            }
        }
        #endregion            						
		#region DataParaTransferenciaStateRule
        /// <summary>
        /// Rule for the DataParaTransferencia key part; no validation on assignment.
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
                if(_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        #endregion            						
		#region DescontoItemStateRule
        /// <summary>
        /// Rule for DescontoItem; independent of the discount value.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule DescontoItemStateRule
        {
            get
            {
                return _DescontoItemStateRule;
            }
            set
            {
                if(_DescontoItemStateRule != value)
                {
                    _DescontoItemStateRule = value;
                    RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }
        #endregion            						
		#region EmpresaStateRule
        /// <summary>
        /// Rule for Empresa; OnAfterAdd sets the Empresa value but not this rule.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule;
            }
            set
            {
                if(_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        #endregion            						
		#region EntregaStateRule
        /// <summary>
        /// Rule for the Entrega key part; null until assigned.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule EntregaStateRule
        {
            get
            {
                return _EntregaStateRule;
            }
            set
            {
                if(_EntregaStateRule != value)
                {
                    _EntregaStateRule = value;
                    RaisePropertyChanged("EntregaStateRule");
                }
            }
        }
        #endregion            						
		#region ItemPedidoStateRule
        /// <summary>
        /// Rule for ItemPedido; raises property-changed only when the rule differs.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule ItemPedidoStateRule
        {
            get
            {
                return _ItemPedidoStateRule;
            }
            set
            {
                if(_ItemPedidoStateRule != value)
                {
                    _ItemPedidoStateRule = value;
                    RaisePropertyChanged("ItemPedidoStateRule");
                }
            }
        }
        #endregion            						
		#region PedidoStateRule
        /// <summary>
        /// Rule for Pedido; changing it does not affect the parent association on Pedido.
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
                if(_PedidoStateRule != value)
                {
                    _PedidoStateRule = value;
                    RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        #endregion            						
		#region ProdutoStateRule
        /// <summary>
        /// Rule for the Produto key part; not serialized.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if(_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        #endregion            						
		#region QtdeEntregarStateRule
        /// <summary>
        /// Rule for QtdeEntregar; stored as given.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule QtdeEntregarStateRule
        {
            get
            {
                return _QtdeEntregarStateRule;
            }
            set
            {
                if(_QtdeEntregarStateRule != value)
                {
                    _QtdeEntregarStateRule = value;
                    RaisePropertyChanged("QtdeEntregarStateRule");
                }
            }
        }
        #endregion            						
		#region QtdeEntregueStateRule
        /// <summary>
        /// Rule for QtdeEntregue; the equality gate prevents redundant notices.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule QtdeEntregueStateRule
        {
            get
            {
                return _QtdeEntregueStateRule;
            }
            set
            {
                if(_QtdeEntregueStateRule != value)
                {
                    _QtdeEntregueStateRule = value;
                    RaisePropertyChanged("QtdeEntregueStateRule");
                }
            }
        }
        #endregion            						
		#region QtdeOriginalStateRule
        /// <summary>
        /// Rule for QtdeOriginal; excluded from both serializers.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule QtdeOriginalStateRule
        {
            get
            {
                return _QtdeOriginalStateRule;
            }
            set
            {
                if(_QtdeOriginalStateRule != value)
                {
                    _QtdeOriginalStateRule = value;
                    RaisePropertyChanged("QtdeOriginalStateRule");
                }
            }
        }
        #endregion            						
		#region ValorEntregarStateRule
        /// <summary>
        /// Rule for ValorEntregar; no validation step.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule ValorEntregarStateRule
        {
            get
            {
                return _ValorEntregarStateRule;
            }
            set
            {
                if(_ValorEntregarStateRule != value)
                {
                    _ValorEntregarStateRule = value;
                    RaisePropertyChanged("ValorEntregarStateRule");
                }
            }
        }
        #endregion            						
		#region ValorEntregueStateRule
        /// <summary>
        /// Rule for ValorEntregue; null by default.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule ValorEntregueStateRule
        {
            get
            {
                return _ValorEntregueStateRule;
            }
            set
            {
                if(_ValorEntregueStateRule != value)
                {
                    _ValorEntregueStateRule = value;
                    RaisePropertyChanged("ValorEntregueStateRule");
                }
            }
        }
        #endregion            						
		#region ValorOriginalStateRule
        /// <summary>
        /// Rule for ValorOriginal, the last of the 67 rule properties, one per mapped property; it
        /// follows the same compare, store and notify steps as the others.
        /// </summary>
        [IgnoreDataMember()]
		[XmlIgnore()]
        public VisualStateRule ValorOriginalStateRule
        {
            get
            {
                return _ValorOriginalStateRule;
            }
            set
            {
                if(_ValorOriginalStateRule != value)
                {
                    _ValorOriginalStateRule = value;
                    RaisePropertyChanged("ValorOriginalStateRule");
                }
            }
        }
        #endregion
        #endregion
    }
}
