/*
 * Holds one LOJA_ENTRADAS_PRODUTO_DIF row as an Entity with 64 scalar members kept in private
 * fields. When a data setter gets a value equal to the stored one, it does nothing. Otherwise it
 * passes the candidate to ValidateProperty, raises a changing notification, stores the value and
 * raises a changed notification. The four key strings never read back as null, because their
 * getters turn null into an empty string. A LojaEntradasDif reference points to the parent row
 * that shares Filial and RomaneioProduto, CreateMetaDataMaps pairs every scalar property with its
 * column, and per-member VisualStateRule properties hold state that is not serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.ETL9004.BO;
using Beltaro.ETL9004.BO.LorveRexLojaEntradas;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using BELTARO = Beltaro.POS9508.EDM;
using StateRuleType = Beltaro.Tools.VisualStateRule;
#pragma warning disable CS1591

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    
    /// <summary>
    /// Classe de domínio que representa a entidade LOJA_ENTRADAS_PRODUTO_DIF.
    /// </summary>
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_ENTRADAS_PRODUTO_DIF as #Alias#  where #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO];EdmEntityName[LOJA_ENTRADAS_PRODUTO_DIF];EdmParentEntityName[LOJA_ENTRADAS_DIF];IsIQueryable[true]")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "LojaEntradasProdutoDif")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_ENTRADAS_PRODUTO_DIF.COR_PRODUTO,LOJA_ENTRADAS_PRODUTO_DIF.FILIAL,LOJA_ENTRADAS_PRODUTO_DIF.PRODUTO,LOJA_ENTRADAS_PRODUTO_DIF.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
	[InjectClientsideCode("GetIdentity", 
"\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;\r\n            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
	public class LojaEntradasProdutoDif : Entity
	{
		/// <summary>
		/// Backs the CorProduto key. After construction it is null, and the first read of
		/// CorProduto replaces that null with an empty string. It holds null again only if null is
		/// assigned through the setter, and the next read clears it once more.
		/// </summary>
		private string _CorProduto;
		private string _CorSortidaTrocada;
		/// <summary>
		/// The two date members of the row, this one and _EntregaPedido, are
		/// Nullable&lt;DateTime&gt;. An unknown date is therefore stored as null rather than as
		/// DateTime.MinValue, and nothing in this class ever fills either one in.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		/// <summary>
		/// _En1 is the only member of the En1–En48 run typed decimal?. Its property declares
		/// Precision 10:3 and format N3, while En2 through En48 are int? with Precision 12:0 and no
		/// format. Code that walks the En values by name or reflection must handle both types side
		/// by side, for example En1 = 1.250m next to En2 = 3.
		/// </summary>
		private System.Nullable<decimal> _En1;
		/// <summary>
		/// The En fields, their properties and their state-rule fields are all declared in text
		/// order of the names (En1, En10 … En19, En2, En20 …). The Display Order values follow the
		/// same sequence: En1 is 4, En10 is 5 and En2 is 15. Anything that sorts columns by Order
		/// therefore shows En10 right after En1, while CreateMetaDataMaps lists them in numeric
		/// order.
		/// </summary>
		private System.Nullable<int> _En10;
		private System.Nullable<int> _En11;
		private System.Nullable<int> _En12;
		private System.Nullable<int> _En13;
		private System.Nullable<int> _En14;
		private System.Nullable<int> _En15;
		private System.Nullable<int> _En16;
		private System.Nullable<int> _En17;
		private System.Nullable<int> _En18;
		private System.Nullable<int> _En19;
		/// <summary>
		/// En2 through En48, 47 members in all, share the type int?. Each accepts null or a whole
		/// number from -2,147,483,648 to 2,147,483,647, and nothing fractional can be stored in
		/// them.
		/// </summary>
		private System.Nullable<int> _En2;
		private System.Nullable<int> _En20;
		private System.Nullable<int> _En21;
		private System.Nullable<int> _En22;
		private System.Nullable<int> _En23;
		private System.Nullable<int> _En24;
		private System.Nullable<int> _En25;
		private System.Nullable<int> _En26;
		private System.Nullable<int> _En27;
		private System.Nullable<int> _En28;
		private System.Nullable<int> _En29;
		private System.Nullable<int> _En3;
		private System.Nullable<int> _En30;
		private System.Nullable<int> _En31;
		private System.Nullable<int> _En32;
		private System.Nullable<int> _En33;
		private System.Nullable<int> _En34;
		private System.Nullable<int> _En35;
		private System.Nullable<int> _En36;
		private System.Nullable<int> _En37;
		private System.Nullable<int> _En38;
		private System.Nullable<int> _En39;
		private System.Nullable<int> _En4;
		private System.Nullable<int> _En40;
		private System.Nullable<int> _En41;
		private System.Nullable<int> _En42;
		private System.Nullable<int> _En43;
		private System.Nullable<int> _En44;
		private System.Nullable<int> _En45;
		private System.Nullable<int> _En46;
		private System.Nullable<int> _En47;
		private System.Nullable<int> _En48;
		private System.Nullable<int> _En5;
		private System.Nullable<int> _En6;
		private System.Nullable<int> _En7;
		private System.Nullable<int> _En8;
		private System.Nullable<int> _En9;
		private System.Nullable<System.DateTime> _EntregaPedido;
		/// <summary>
		/// _Filial is a key field. Together with _RomaneioProduto it is also the foreign-key pair
		/// named by the Association on the LojaEntradasDif property, so the same two values form
		/// half of this row's own key and identify its parent.
		/// </summary>
		private string _Filial;
		/// <summary>
		/// Nullable&lt;short&gt;, so any stored value lies between -32768 and 32767. The property
		/// declares Precision 6:0, which is wider than the type itself can hold.
		/// </summary>
		private System.Nullable<short> _LjItemPedido;
		/// <summary>
		/// _Pedido and _PedidoCompra are optional strings, each with an 8-character length
		/// attribute on its property. Their getters return null unchanged, so readers must handle
		/// both null and empty.
		/// </summary>
		private string _Pedido;
		private string _PedidoCompra;
		/// <summary>
		/// _Preco1 to _Preco4 and _Valor are decimal? with Precision 14:2 and format N2 on their
		/// properties, while _QtdeEntrada and _En1 use Precision 10:3 and N3. Each of these is
		/// stored and compared on its own, and no value in the class is derived from another.
		/// </summary>
		private System.Nullable<decimal> _Preco1;
		private System.Nullable<decimal> _Preco2;
		private System.Nullable<decimal> _Preco3;
		private System.Nullable<decimal> _Preco4;
		/// <summary>
		/// _Produto is a key field with a 12-character length attribute. Its getter applies the
		/// same null-to-empty rule as _CorProduto.
		/// </summary>
		private string _Produto;
		private System.Nullable<decimal> _QtdeEntrada;
		/// <summary>
		/// _RomaneioProduto is the fourth key field, with a 15-character limit. It is also the
		/// second column of the parent link, alongside _Filial.
		/// </summary>
		private string _RomaneioProduto;
		private System.Nullable<decimal> _Valor;
		/// <summary>
		/// Holds the parent entity and is set only through the LojaEntradasDif property. Nothing in
		/// this class derives it from _Filial and _RomaneioProduto or copies those values from it,
		/// so keeping the reference and the two key strings in step is left to the caller.
		/// </summary>
		private LojaEntradasDif _LojaEntradasDif;
        /// <summary>
        /// One VisualStateRule field exists per scalar data member, 64 in all and in the same text
        /// order, and each backs a property in the VisualState region. Their properties carry
        /// XmlIgnore and IgnoreDataMember, so these values take no part in XML or data-contract
        /// output.
        /// </summary>
        private StateRuleType _CorProdutoStateRule;
        private StateRuleType _CorSortidaTrocadaStateRule;
        private StateRuleType _DataParaTransferenciaStateRule;
        private StateRuleType _En1StateRule;
        private StateRuleType _En10StateRule;
        private StateRuleType _En11StateRule;
        private StateRuleType _En12StateRule;
        private StateRuleType _En13StateRule;
        private StateRuleType _En14StateRule;
        private StateRuleType _En15StateRule;
        private StateRuleType _En16StateRule;
        private StateRuleType _En17StateRule;
        private StateRuleType _En18StateRule;
        private StateRuleType _En19StateRule;
        private StateRuleType _En2StateRule;
        private StateRuleType _En20StateRule;
        private StateRuleType _En21StateRule;
        private StateRuleType _En22StateRule;
        private StateRuleType _En23StateRule;
        private StateRuleType _En24StateRule;
        private StateRuleType _En25StateRule;
        private StateRuleType _En26StateRule;
        private StateRuleType _En27StateRule;
        private StateRuleType _En28StateRule;
        private StateRuleType _En29StateRule;
        private StateRuleType _En3StateRule;
        private StateRuleType _En30StateRule;
        private StateRuleType _En31StateRule;
        private StateRuleType _En32StateRule;
        private StateRuleType _En33StateRule;
        private StateRuleType _En34StateRule;
        private StateRuleType _En35StateRule;
        private StateRuleType _En36StateRule;
        private StateRuleType _En37StateRule;
        private StateRuleType _En38StateRule;
        private StateRuleType _En39StateRule;
        private StateRuleType _En4StateRule;
        private StateRuleType _En40StateRule;
        private StateRuleType _En41StateRule;
        private StateRuleType _En42StateRule;
        private StateRuleType _En43StateRule;
        private StateRuleType _En44StateRule;
        private StateRuleType _En45StateRule;
        private StateRuleType _En46StateRule;
        private StateRuleType _En47StateRule;
        private StateRuleType _En48StateRule;
        private StateRuleType _En5StateRule;
        private StateRuleType _En6StateRule;
        private StateRuleType _En7StateRule;
        private StateRuleType _En8StateRule;
        private StateRuleType _En9StateRule;
        private StateRuleType _EntregaPedidoStateRule;
        private StateRuleType _FilialStateRule;
        private StateRuleType _LjItemPedidoStateRule;
        private StateRuleType _PedidoStateRule;
        private StateRuleType _PedidoCompraStateRule;
        private StateRuleType _Preco1StateRule;
        private StateRuleType _Preco2StateRule;
        private StateRuleType _Preco3StateRule;
        private StateRuleType _Preco4StateRule;
        private StateRuleType _ProdutoStateRule;
        private StateRuleType _QtdeEntradaStateRule;
        private StateRuleType _RomaneioProdutoStateRule;
        /// <summary>
        /// Last state-rule field. Adding a column in the pattern this class follows means four
        /// parts: a backing field, a data property, a map entry in CreateMetaDataMaps, and a
        /// state-rule field with its property.
        /// </summary>
        private StateRuleType _ValorStateRule;

		/// <summary>
        /// Cor Produto
        /// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.COR_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.COR_PRODUTO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Cor Produto", Description = "|", Order = 1, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
        [RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CorProduto", EmitDefaultValue=true)]
		public string CorProduto 
		{
			// Reads normalise rather than fail: a null field is replaced before it is returned, so
			// CorProduto never yields null, even on a freshly created object.
			get
			{
				// The Length == 0 branch writes string.Empty over a string that is already empty,
				// so only the null case actually changes the field.
				if (((_CorProduto == null)
							|| (_CorProduto.Length == 0)))
				{
					// This write goes straight to the field and bypasses the setter, so it
					// triggers no ValidateProperty call and neither changing nor changed
					// notification. Worked case: the field is null, a read returns "", and the
					// field now holds "" without any change having been reported.
					this._CorProduto = string.Empty;
				}
				return this._CorProduto;
            }

			// The setter compares the new value against the raw field, not against what the getter
			// would return. While the field is still null, assigning "" counts as a change (null
			// != "") and runs validation and both notifications. Once any read has turned the
			// field into "", the same assignment is skipped entirely.
			set
			{
				// String != is ordinal and case-sensitive. "ab" against "AB", or a value with a
				// trailing space, is therefore treated as a new value and goes through the full
				// sequence below.
				if ((this._CorProduto != value))
				{
					// ValidateProperty receives the proposed value while the field still holds the
					// old one, and it runs before either notification. Its checks therefore see
					// the candidate before anything is stored or announced. The property carries
					// Required and a 10-character length attribute for validation to read.
					this.ValidateProperty("CorProduto", value);
					// Runs before the assignment, so handlers still see the old value stored. The
					// name is a string literal and must stay equal to the property name; a rename
					// that misses it reports changes under the old name.
					this.RaiseDataMemberChanging("CorProduto");
					// Null may be stored here; the getter hides it on the next read by replacing
					// it with "".
					this._CorProduto = value;
					// Raised only after the new value is in the field, so a handler that reads
					// CorProduto gets the new value, or "" if null was just assigned.
					this.RaiseDataMemberChanged("CorProduto");
				}
			}
		}

		/// <summary>
        /// Cor Sortida Trocada
        /// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.COR_SORTIDA_TROCADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.COR_SORTIDA_TROCADA")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Cor Sortida Trocada", Description = "|", Order = 2, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "CorSortidaTrocada", EmitDefaultValue=true)]
		public string CorSortidaTrocada 
		{
			get
			{
				return this._CorSortidaTrocada;
            }
			set
			{
				// CorSortidaTrocada may be null: it has no Required attribute and its getter does
				// no normalising. Length is limited to 10 by BeltaroStringLength.
				if ((this._CorSortidaTrocada != value))
				{
					// As in every data setter in this class, validation comes before the changing
					// notification. A 12-character candidate reaches ValidateProperty before
					// anything is stored, so any check of the 10-character attribute is made on
					// the candidate, not on the stored value.
					this.ValidateProperty("CorSortidaTrocada", value);
					this.RaiseDataMemberChanging("CorSortidaTrocada");
					this._CorSortidaTrocada = value;
					this.RaiseDataMemberChanged("CorSortidaTrocada");
				}
			}
		}
		
        /// <summary>
        /// Data Para Transferencia
        /// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Data Para Transferencia", Description = "|", Order = 3, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue=true)]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
            }

			set
			{
				// Nullable<DateTime> != treats null and any date as different and otherwise
				// compares only Ticks, because DateTime equality ignores Kind. Assigning the same
				// instant with a different Kind, for example Utc instead of Local with equal
				// ticks, is skipped, and the stored Kind stays as it was.
				if ((this._DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
        /// En1
        /// </summary>
		[FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN1")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En1", Description = "|", Order = 4, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En1", EmitDefaultValue=true)]
		public System.Nullable<decimal> En1 
		{
			get
			{
				return this._En1;
            }
			set
			{
				// Decimal equality compares numeric value, not scale. With 1.5m stored, assigning
				// 1.500m is skipped, so the field keeps the one-decimal representation even though
				// the display format is N3.
				if ((this._En1 != value))
				{
					this.ValidateProperty("En1", value);
					this.RaiseDataMemberChanging("En1");
					this._En1 = value;
					this.RaiseDataMemberChanged("En1");
				}
			}
		}

		/// <summary>
        /// En10
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN10]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN10")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En10", Description = "|", Order = 5, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En10", EmitDefaultValue=true)]
		public System.Nullable<int> En10 
		{
			// The getter returns the field as stored, so null comes back as null. Zero and null
			// are separate states for every En member.
			get
			{
				return this._En10;
            }
			set
			{
				// Lifted int? comparison: null against null is equal and skipped, and null against
				// 0 is a change. Clearing an En value and zeroing it are therefore different
				// states, and moving between them raises notifications each time.
				if ((this._En10 != value))
				{
					this.ValidateProperty("En10", value);
					this.RaiseDataMemberChanging("En10");
					this._En10 = value;
					this.RaiseDataMemberChanged("En10");
				}
			}
		}

		/// <summary>
        /// En11
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN11]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN11")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En11", Description = "|", Order = 6, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En11", EmitDefaultValue=true)]
		public System.Nullable<int> En11 
		{
			get
			{
				return this._En11;
            }
			set
			{
				if ((this._En11 != value))
				{
					this.ValidateProperty("En11", value);
					this.RaiseDataMemberChanging("En11");
					this._En11 = value;
					this.RaiseDataMemberChanged("En11");
				}
			}
		}

		/// <summary>
        /// En12
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN12]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN12")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En12", Description = "|", Order = 7, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En12", EmitDefaultValue=true)]
		public System.Nullable<int> En12 
		{
			get
			{
				return this._En12;
            }
			set
			{
				if ((this._En12 != value))
				{
					// ValidateProperty and both notifications all receive the literal "En12". When
					// this block is copied for another column, all three strings must be changed
					// together, or validation and notifications are attributed to a different
					// member.
					this.ValidateProperty("En12", value);
					this.RaiseDataMemberChanging("En12");
					this._En12 = value;
					this.RaiseDataMemberChanged("En12");
				}
			}
		}
		
        /// <summary>
        /// En13
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN13]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN13")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En13", Description = "|", Order = 8, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En13", EmitDefaultValue=true)]
		public System.Nullable<int> En13 
		{
			get
			{
				return this._En13;
            }
			set
			{
				if ((this._En13 != value))
				{
					this.ValidateProperty("En13", value);
					this.RaiseDataMemberChanging("En13");
					this._En13 = value;
					this.RaiseDataMemberChanged("En13");
				}
			}
		}

		/// <summary>
        /// En14
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN14]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN14")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En14", Description = "|", Order = 9, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En14", EmitDefaultValue=true)]
		public System.Nullable<int> En14 
		{
			get
			{
				return this._En14;
            }
			set
			{
				if ((this._En14 != value))
				{
					this.ValidateProperty("En14", value);
					this.RaiseDataMemberChanging("En14");
					this._En14 = value;
					this.RaiseDataMemberChanged("En14");
				}
			}
		}
		
        /// <summary>
        /// En15
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN15]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN15")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En15", Description = "|", Order = 10, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En15", EmitDefaultValue=true)]
		public System.Nullable<int> En15 
		{
			get
			{
				return this._En15;
            }
			set
			{
				if ((this._En15 != value))
				{
					this.ValidateProperty("En15", value);
					this.RaiseDataMemberChanging("En15");
					this._En15 = value;
					this.RaiseDataMemberChanged("En15");
				}
			}
		}

		/// <summary>
        /// En16
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN16]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN16")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En16", Description = "|", Order = 11, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En16", EmitDefaultValue=true)]
		public System.Nullable<int> En16 
		{
			get
			{
				return this._En16;
            }
			set
			{
				if ((this._En16 != value))
				{
					this.ValidateProperty("En16", value);
					this.RaiseDataMemberChanging("En16");
					this._En16 = value;
					this.RaiseDataMemberChanged("En16");
				}
			}
		}
		
        /// <summary>
        /// En17
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN17]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN17")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En17", Description = "|", Order = 12, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En17", EmitDefaultValue=true)]
		public System.Nullable<int> En17 
		{
			get
			{
				return this._En17;
            }
			set
			{
				if ((this._En17 != value))
				{
					this.ValidateProperty("En17", value);
					this.RaiseDataMemberChanging("En17");
					this._En17 = value;
					this.RaiseDataMemberChanged("En17");
				}
			}
		}
		
        /// <summary>
        /// En18
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN18]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN18")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En18", Description = "|", Order = 13, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En18", EmitDefaultValue=true)]
		public System.Nullable<int> En18 
		{
			get
			{
				return this._En18;
            }
			set
			{
				if ((this._En18 != value))
				{
					this.ValidateProperty("En18", value);
					this.RaiseDataMemberChanging("En18");
					this._En18 = value;
					this.RaiseDataMemberChanged("En18");
				}
			}
		}
		
        /// <summary>
        /// En19
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN19]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN19")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En19", Description = "|", Order = 14, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En19", EmitDefaultValue=true)]
		public System.Nullable<int> En19 
		{
			get
			{
				return this._En19;
            }
			set
			{
				if ((this._En19 != value))
				{
					this.ValidateProperty("En19", value);
					this.RaiseDataMemberChanging("En19");
					this._En19 = value;
					this.RaiseDataMemberChanged("En19");
				}
			}
		}

		/// <summary>
        /// En2
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN2")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En2", Description = "|", Order = 15, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En2", EmitDefaultValue=true)]
		public System.Nullable<int> En2 
		{
			get
			{
				return this._En2;
            }
			set
			{
				if ((this._En2 != value))
				{
					// En2 sits next to the decimal En1 but is int?, so a fractional value cannot
					// reach it directly. C# has no implicit conversion from decimal to int, so a
					// caller must cast explicitly, and that cast truncates: (int)2.9m is 2.
					this.ValidateProperty("En2", value);
					this.RaiseDataMemberChanging("En2");
					this._En2 = value;
					this.RaiseDataMemberChanged("En2");
				}
			}
		}
		
        /// <summary>
        /// En20
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN20]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN20")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En20", Description = "|", Order = 16, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En20", EmitDefaultValue=true)]
		public System.Nullable<int> En20 
		{
			get
			{
				return this._En20;
            }
			set
			{
				if ((this._En20 != value))
				{
					this.ValidateProperty("En20", value);
					this.RaiseDataMemberChanging("En20");
					this._En20 = value;
					this.RaiseDataMemberChanged("En20");
				}
			}
		}
		
        /// <summary>
        /// En21
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN21]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN21")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En21", Description = "|", Order = 17, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En21", EmitDefaultValue=true)]
		public System.Nullable<int> En21 
		{
			get
			{
				return this._En21;
            }
			set
			{
				if ((this._En21 != value))
				{
					this.ValidateProperty("En21", value);
					this.RaiseDataMemberChanging("En21");
					this._En21 = value;
					this.RaiseDataMemberChanged("En21");
				}
			}
		}

		/// <summary>
        /// En22
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN22]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN22")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En22", Description = "|", Order = 18, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En22", EmitDefaultValue=true)]
		public System.Nullable<int> En22 
		{
			get
			{
				return this._En22;
            }
			set
			{
				if ((this._En22 != value))
				{
					this.ValidateProperty("En22", value);
					this.RaiseDataMemberChanging("En22");
					this._En22 = value;
					this.RaiseDataMemberChanged("En22");
				}
			}
		}
		
        /// <summary>
        /// En23
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN23]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN23")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En23", Description = "|", Order = 19, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En23", EmitDefaultValue=true)]
		public System.Nullable<int> En23 
		{
			get
			{
				return this._En23;
            }
			set
			{
				if ((this._En23 != value))
				{
					// The equality check comes before validation, so assigning the current value
					// again never reaches ValidateProperty. A stored value that would now fail a
					// check is not re-examined by assigning it a second time.
					this.ValidateProperty("En23", value);
					this.RaiseDataMemberChanging("En23");
					this._En23 = value;
					this.RaiseDataMemberChanged("En23");
				}
			}
		}
		
        /// <summary>
        /// En24
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN24]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN24")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En24", Description = "|", Order = 20, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En24", EmitDefaultValue=true)]
		public System.Nullable<int> En24 
		{
			get
			{
				return this._En24;
            }
			set
			{
				if ((this._En24 != value))
				{
					this.ValidateProperty("En24", value);
					this.RaiseDataMemberChanging("En24");
					this._En24 = value;
					this.RaiseDataMemberChanged("En24");
				}
			}
		}
		
        /// <summary>
        /// En25
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN25]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN25")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En25", Description = "|", Order = 21, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En25", EmitDefaultValue=true)]
		public System.Nullable<int> En25 
		{
			get
			{
				return this._En25;
            }
			set
			{
				if ((this._En25 != value))
				{
					this.ValidateProperty("En25", value);
					this.RaiseDataMemberChanging("En25");
					this._En25 = value;
					this.RaiseDataMemberChanged("En25");
				}
			}
		}
		
        /// <summary>
        /// En26
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN26]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN26")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En26", Description = "|", Order = 22, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En26", EmitDefaultValue=true)]
		public System.Nullable<int> En26 
		{
			get
			{
				return this._En26;
            }
			set
			{
				if ((this._En26 != value))
				{
					this.ValidateProperty("En26", value);
					this.RaiseDataMemberChanging("En26");
					this._En26 = value;
					this.RaiseDataMemberChanged("En26");
				}
			}
		}
		
        /// <summary>
        /// En27
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN27]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN27")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En27", Description = "|", Order = 23, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En27", EmitDefaultValue=true)]
		public System.Nullable<int> En27 
		{
			get
			{
				return this._En27;
            }
			set
			{
				if ((this._En27 != value))
				{
					this.ValidateProperty("En27", value);
					this.RaiseDataMemberChanging("En27");
					this._En27 = value;
					this.RaiseDataMemberChanged("En27");
				}
			}
		}
		
        /// <summary>
        /// En28
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN28]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN28")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En28", Description = "|", Order = 24, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En28", EmitDefaultValue=true)]
		public System.Nullable<int> En28 
		{
			get
			{
				return this._En28;
            }
			set
			{
				if ((this._En28 != value))
				{
					this.ValidateProperty("En28", value);
					this.RaiseDataMemberChanging("En28");
					this._En28 = value;
					this.RaiseDataMemberChanged("En28");
				}
			}
		}

		/// <summary>
        /// En29
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN29]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN29")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En29", Description = "|", Order = 25, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En29", EmitDefaultValue=true)]
		public System.Nullable<int> En29 
		{
			get
			{
				return this._En29;
            }
			set
			{
				if ((this._En29 != value))
				{
					this.ValidateProperty("En29", value);
					this.RaiseDataMemberChanging("En29");
					// Between the changing and changed calls only this assignment runs. No other
					// field, including the one behind En29StateRule, is touched, so rules are set
					// separately.
					this._En29 = value;
					this.RaiseDataMemberChanged("En29");
				}
			}
		}

		/// <summary>
        /// En3
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN3]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN3")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En3", Description = "|", Order = 26, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En3", EmitDefaultValue=true)]
		public System.Nullable<int> En3 
		{
			get
			{
				return this._En3;
            }
			set
			{
				if ((this._En3 != value))
				{
					this.ValidateProperty("En3", value);
					this.RaiseDataMemberChanging("En3");
					this._En3 = value;
					this.RaiseDataMemberChanged("En3");
				}
			}
		}
		
        /// <summary>
        /// En30
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN30]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN30")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En30", Description = "|", Order = 27, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En30", EmitDefaultValue=true)]
		public System.Nullable<int> En30 
		{
			get
			{
				return this._En30;
            }
			set
			{
				if ((this._En30 != value))
				{
					this.ValidateProperty("En30", value);
					this.RaiseDataMemberChanging("En30");
					this._En30 = value;
					this.RaiseDataMemberChanged("En30");
				}
			}
		}
		
        /// <summary>
        /// En31
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN31]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN31")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En31", Description = "|", Order = 28, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En31", EmitDefaultValue=true)]
		public System.Nullable<int> En31 
		{
			get
			{
				return this._En31;
            }
			set
			{
				if ((this._En31 != value))
				{
					this.ValidateProperty("En31", value);
					this.RaiseDataMemberChanging("En31");
					this._En31 = value;
					this.RaiseDataMemberChanged("En31");
				}
			}
		}
		
        /// <summary>
        /// En32
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN32]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN32")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En32", Description = "|", Order = 29, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En32", EmitDefaultValue=true)]
		public System.Nullable<int> En32 
		{
			get
			{
				return this._En32;
            }
			set
			{
				if ((this._En32 != value))
				{
					this.ValidateProperty("En32", value);
					this.RaiseDataMemberChanging("En32");
					this._En32 = value;
					this.RaiseDataMemberChanged("En32");
				}
			}
		}
		
        /// <summary>
        /// En33
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN33]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN33")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En33", Description = "|", Order = 30, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En33", EmitDefaultValue=true)]
		public System.Nullable<int> En33 
		{
			get
			{
				return this._En33;
            }
			set
			{
				if ((this._En33 != value))
				{
					this.ValidateProperty("En33", value);
					this.RaiseDataMemberChanging("En33");
					this._En33 = value;
					this.RaiseDataMemberChanged("En33");
				}
			}
		}
		
        /// <summary>
        /// En34
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN34]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN34")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En34", Description = "|", Order = 31, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En34", EmitDefaultValue=true)]
		public System.Nullable<int> En34 
		{
			get
			{
				return this._En34;
            }
			set
			{
				if ((this._En34 != value))
				{
					this.ValidateProperty("En34", value);
					this.RaiseDataMemberChanging("En34");
					this._En34 = value;
					this.RaiseDataMemberChanged("En34");
				}
			}
		}
		
        /// <summary>
        /// En35
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN35]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN35")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En35", Description = "|", Order = 32, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En35", EmitDefaultValue=true)]
		public System.Nullable<int> En35 
		{
			get
			{
				return this._En35;
            }
			set
			{
				if ((this._En35 != value))
				{
					this.ValidateProperty("En35", value);
					this.RaiseDataMemberChanging("En35");
					this._En35 = value;
					// Raised even when the new value is null, so handlers must accept En35 == null
					// right after a change.
					this.RaiseDataMemberChanged("En35");
				}
			}
		}
		
        /// <summary>
        /// En36
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN36]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN36")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En36", Description = "|", Order = 33, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En36", EmitDefaultValue=true)]
		public System.Nullable<int> En36 
		{
			get
			{
				return this._En36;
            }
			set
			{
				if ((this._En36 != value))
				{
					this.ValidateProperty("En36", value);
					this.RaiseDataMemberChanging("En36");
					this._En36 = value;
					this.RaiseDataMemberChanged("En36");
				}
			}
		}
		
        /// <summary>
        /// En37
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN37]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN37")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En37", Description = "|", Order = 34, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En37", EmitDefaultValue=true)]
		public System.Nullable<int> En37 
		{
			get
			{
				return this._En37;
            }
			set
			{
				if ((this._En37 != value))
				{
					this.ValidateProperty("En37", value);
					this.RaiseDataMemberChanging("En37");
					this._En37 = value;
					this.RaiseDataMemberChanged("En37");
				}
			}
		}
		
        /// <summary>
        /// En38
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN38]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN38")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En38", Description = "|", Order = 35, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En38", EmitDefaultValue=true)]
		public System.Nullable<int> En38 
		{
			get
			{
				return this._En38;
            }
			set
			{
				if ((this._En38 != value))
				{
					this.ValidateProperty("En38", value);
					this.RaiseDataMemberChanging("En38");
					this._En38 = value;
					this.RaiseDataMemberChanged("En38");
				}
			}
		}
		
        /// <summary>
        /// En39
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN39]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN39")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En39", Description = "|", Order = 36, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En39", EmitDefaultValue=true)]
		public System.Nullable<int> En39 
		{
			get
			{
				return this._En39;
            }
			set
			{
				if ((this._En39 != value))
				{
					this.ValidateProperty("En39", value);
					this.RaiseDataMemberChanging("En39");
					this._En39 = value;
					this.RaiseDataMemberChanged("En39");
				}
			}
		}

		/// <summary>
        /// En4
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN4]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN4")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En4", Description = "|", Order = 37, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En4", EmitDefaultValue=true)]
		public System.Nullable<int> En4 
		{
			get
			{
				return this._En4;
            }
			set
			{
				if ((this._En4 != value))
				{
					this.ValidateProperty("En4", value);
					this.RaiseDataMemberChanging("En4");
					this._En4 = value;
					this.RaiseDataMemberChanged("En4");
				}
			}
		}
		
        /// <summary>
        /// En40
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN40]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN40")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En40", Description = "|", Order = 38, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En40", EmitDefaultValue=true)]
		public System.Nullable<int> En40 
		{
			get
			{
				return this._En40;
            }
			set
			{
				if ((this._En40 != value))
				{
					this.ValidateProperty("En40", value);
					this.RaiseDataMemberChanging("En40");
					this._En40 = value;
					// If a handler of the changing notification assigns En40 itself, that nested
					// set compares against the still-old field and runs its own full sequence
					// first. This outer assignment then overwrites the result, so the outer value
					// is what remains.
					this.RaiseDataMemberChanged("En40");
				}
			}
		}
		
        /// <summary>
        /// En41
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN41]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN41")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En41", Description = "|", Order = 39, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En41", EmitDefaultValue=true)]
		public System.Nullable<int> En41 
		{
			get
			{
				return this._En41;
            }
			set
			{
				if ((this._En41 != value))
				{
					this.ValidateProperty("En41", value);
					this.RaiseDataMemberChanging("En41");
					this._En41 = value;
					this.RaiseDataMemberChanged("En41");
				}
			}
		}
		
        /// <summary>
        /// En42
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN42]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN42")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En42", Description = "|", Order = 40, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En42", EmitDefaultValue=true)]
		public System.Nullable<int> En42 
		{
			get
			{
				return this._En42;
            }
			set
			{
				if ((this._En42 != value))
				{
					this.ValidateProperty("En42", value);
					this.RaiseDataMemberChanging("En42");
					this._En42 = value;
					this.RaiseDataMemberChanged("En42");
				}
			}
		}
		
        /// <summary>
        /// En43
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN43]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN43")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En43", Description = "|", Order = 41, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En43", EmitDefaultValue=true)]
		public System.Nullable<int> En43 
		{
			get
			{
				return this._En43;
            }
			set
			{
				if ((this._En43 != value))
				{
					this.ValidateProperty("En43", value);
					this.RaiseDataMemberChanging("En43");
					this._En43 = value;
					this.RaiseDataMemberChanged("En43");
				}
			}
		}
		
        /// <summary>
        /// En44
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN44]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN44")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En44", Description = "|", Order = 42, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En44", EmitDefaultValue=true)]
		public System.Nullable<int> En44 
		{
			get
			{
				return this._En44;
            }
			set
			{
				if ((this._En44 != value))
				{
					this.ValidateProperty("En44", value);
					this.RaiseDataMemberChanging("En44");
					this._En44 = value;
					this.RaiseDataMemberChanged("En44");
				}
			}
		}
		
        /// <summary>
        /// En45
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN45]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN45")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En45", Description = "|", Order = 43, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En45", EmitDefaultValue=true)]
		public System.Nullable<int> En45 
		{
			get
			{
				return this._En45;
            }
			set
			{
				if ((this._En45 != value))
				{
					this.ValidateProperty("En45", value);
					this.RaiseDataMemberChanging("En45");
					this._En45 = value;
					this.RaiseDataMemberChanged("En45");
				}
			}
		}
		
        /// <summary>
        /// En46
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN46]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN46")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En46", Description = "|", Order = 44, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En46", EmitDefaultValue=true)]
		public System.Nullable<int> En46 
		{
			get
			{
				return this._En46;
            }
			set
			{
				if ((this._En46 != value))
				{
					this.ValidateProperty("En46", value);
					this.RaiseDataMemberChanging("En46");
					this._En46 = value;
					this.RaiseDataMemberChanged("En46");
				}
			}
		}
		
        /// <summary>
        /// En47
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN47]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN47")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En47", Description = "|", Order = 45, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En47", EmitDefaultValue=true)]
		public System.Nullable<int> En47 
		{
			get
			{
				return this._En47;
            }
			set
			{
				if ((this._En47 != value))
				{
					this.ValidateProperty("En47", value);
					this.RaiseDataMemberChanging("En47");
					this._En47 = value;
					this.RaiseDataMemberChanged("En47");
				}
			}
		}
		
        /// <summary>
        /// En48
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN48]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN48")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En48", Description = "|", Order = 46, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En48", EmitDefaultValue=true)]
		public System.Nullable<int> En48 
		{
			get
			{
				return this._En48;
            }
			set
			{
				if ((this._En48 != value))
				{
					this.ValidateProperty("En48", value);
					this.RaiseDataMemberChanging("En48");
					this._En48 = value;
					// Last member of the run. CreateMetaDataMaps maps it to EN48, so En1 to En48
					// correspond one to one with columns EN1 to EN48.
					this.RaiseDataMemberChanged("En48");
				}
			}
		}
		
        /// <summary>
        /// En5
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN5]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN5")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En5", Description = "|", Order = 47, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En5", EmitDefaultValue=true)]
		public System.Nullable<int> En5 
		{
			get
			{
				return this._En5;
            }
			set
			{
				if ((this._En5 != value))
				{
					this.ValidateProperty("En5", value);
					this.RaiseDataMemberChanging("En5");
					this._En5 = value;
					this.RaiseDataMemberChanged("En5");
				}
			}
		}

		/// <summary>
        /// En6
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN6]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN6")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En6", Description = "|", Order = 48, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En6", EmitDefaultValue=true)]
		public System.Nullable<int> En6 
		{
			get
			{
				return this._En6;
            }
			set
			{
				if ((this._En6 != value))
				{
					this.ValidateProperty("En6", value);
					this.RaiseDataMemberChanging("En6");
					this._En6 = value;
					this.RaiseDataMemberChanged("En6");
				}
			}
		}

		/// <summary>
        /// En7
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN7]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN7")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En7", Description = "|", Order = 49, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En7", EmitDefaultValue=true)]
		public System.Nullable<int> En7 
		{
			get
			{
				return this._En7;
            }
			set
			{
				if ((this._En7 != value))
				{
					this.ValidateProperty("En7", value);
					this.RaiseDataMemberChanging("En7");
					this._En7 = value;
					this.RaiseDataMemberChanged("En7");
				}
			}
		}
		
        /// <summary>
        /// En8
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN8]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN8")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En8", Description = "|", Order = 50, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En8", EmitDefaultValue=true)]
		public System.Nullable<int> En8 
		{
			get
			{
				return this._En8;
            }
			set
			{
				if ((this._En8 != value))
				{
					this.ValidateProperty("En8", value);
					this.RaiseDataMemberChanging("En8");
					this._En8 = value;
					this.RaiseDataMemberChanged("En8");
				}
			}
		}

		/// <summary>
        /// En9
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.EN9]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.EN9")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "En9", Description = "|", Order = 51, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "En9", EmitDefaultValue=true)]
		public System.Nullable<int> En9 
		{
			get
			{
				return this._En9;
            }
			set
			{
				if ((this._En9 != value))
				{
					this.ValidateProperty("En9", value);
					this.RaiseDataMemberChanging("En9");
					this._En9 = value;
					this.RaiseDataMemberChanged("En9");
				}
			}
		}
		
        /// <summary>
        /// Entrega Pedido
        /// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.ENTREGA_PEDIDO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.ENTREGA_PEDIDO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Entrega Pedido", Description = "|", Order = 52, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "EntregaPedido", EmitDefaultValue=true)]
		public System.Nullable<System.DateTime> EntregaPedido 
		{
			get
			{
				return this._EntregaPedido;
            }
			set
			{
				// Uses the same Ticks-only comparison as DataParaTransferencia. The property
				// declares format "d" and a DateTimeTextBox class, but the stored value keeps its
				// full time of day, because nothing here truncates it.
				if ((this._EntregaPedido != value))
				{
					this.ValidateProperty("EntregaPedido", value);
					this.RaiseDataMemberChanging("EntregaPedido");
					this._EntregaPedido = value;
					this.RaiseDataMemberChanged("EntregaPedido");
				}
			}
		}
		
        /// <summary>
        /// Filial
        /// </summary>
		[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.FILIAL")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Filial", Description = "|", Order = 53, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
        [RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Filial", EmitDefaultValue=true)]
		public string Filial 
		{
			// Key getter with the same null-to-empty rule as CorProduto. A row whose Filial was
			// never set reports "" to anything that compares it against the parent's Filial.
			get
			{
				// Data-contract serialization reads the member through this getter, so a null
				// field is written as an empty value rather than omitted. The member is also
				// declared IsRequired, so a payload that lacks it fails to deserialize.
				if (((_Filial == null)
							|| (_Filial.Length == 0)))
				{
					this._Filial = string.Empty;
				}
				return this._Filial;
            }

			set
			{
				// Changing Filial leaves _LojaEntradasDif untouched. The parent reference keeps
				// whatever entity it held, even though one of the two values the Association links
				// on has changed.
				if ((this._Filial != value))
				{
					// The candidate goes to ValidateProperty here, before storage. The property
					// carries a 25-character length attribute and Required with ForceAlways =
					// false.
					this.ValidateProperty("Filial", value);
					this.RaiseDataMemberChanging("Filial");
					this._Filial = value;
					this.RaiseDataMemberChanged("Filial");
				}
			}
		}

		/// <summary>
        /// Lj Item Pedido
        /// </summary>
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.LJ_ITEM_PEDIDO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.LJ_ITEM_PEDIDO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Lj Item Pedido", Description = "|", Order = 54, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "LjItemPedido", EmitDefaultValue=true)]
		public System.Nullable<short> LjItemPedido 
		{
			get
			{
				return this._LjItemPedido;
            }
			set
			{
				// short? comparison behaves like the int? members: null and 0 differ, and equal
				// numbers are skipped. A caller holding an int must cast, and an unchecked cast of
				// 40000 wraps to -25536 before it ever reaches this setter.
				if ((this._LjItemPedido != value))
				{
					this.ValidateProperty("LjItemPedido", value);
					this.RaiseDataMemberChanging("LjItemPedido");
					this._LjItemPedido = value;
					this.RaiseDataMemberChanged("LjItemPedido");
				}
			}
		}

		/// <summary>
        /// Pedido
        /// </summary>
		[FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PEDIDO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PEDIDO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Pedido", Description = "|", Order = 55, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Pedido", EmitDefaultValue=true)]
		public string Pedido 
		{
			// An optional string returned exactly as stored. Unlike the key getters it is not
			// normalised, so null and "" stay distinct here.
			get
			{
				return this._Pedido;
            }
			set
			{
				// Assigning "" over null counts as a change, and so does null over "". Clearing
				// the field in either direction raises validation and both notifications.
				if ((this._Pedido != value))
				{
					this.ValidateProperty("Pedido", value);
					this.RaiseDataMemberChanging("Pedido");
					this._Pedido = value;
					this.RaiseDataMemberChanged("Pedido");
				}
			}
		}

		/// <summary>
        /// Pedido Compra
        /// </summary>
		[FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PEDIDO_COMPRA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PEDIDO_COMPRA")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Pedido Compra", Description = "|", Order = 56, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(8)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "PedidoCompra", EmitDefaultValue=true)]
		public string PedidoCompra 
		{
			// Has the same 8-character attribute and null handling as Pedido, but the two map to
			// separate columns, PEDIDO and PEDIDO_COMPRA.
			get
			{
				return this._PedidoCompra;
            }
			set
			{
				if ((this._PedidoCompra != value))
				{
					this.ValidateProperty("PedidoCompra", value);
					this.RaiseDataMemberChanging("PedidoCompra");
					this._PedidoCompra = value;
					this.RaiseDataMemberChanged("PedidoCompra");
				}
			}
		}

		/// <summary>
        /// Preco1
        /// </summary>
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PRECO1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PRECO1")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Preco1", Description = "|", Order = 57, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Preco1", EmitDefaultValue=true)]
		public System.Nullable<decimal> Preco1 
		{
			get
			{
				return this._Preco1;
            }
			set
			{
				// Preco1 to Preco4 and Valor are independent: setting one never updates another,
				// and this class computes no total or derived price from them.
				if ((this._Preco1 != value))
				{
					this.ValidateProperty("Preco1", value);
					this.RaiseDataMemberChanging("Preco1");
					this._Preco1 = value;
					this.RaiseDataMemberChanged("Preco1");
				}
			}
		}

		/// <summary>
        /// Preco2
        /// </summary>
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PRECO2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PRECO2")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Preco2", Description = "|", Order = 58, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Preco2", EmitDefaultValue=true)]
		public System.Nullable<decimal> Preco2 
		{
			get
			{
				return this._Preco2;
            }
			set
			{
				if ((this._Preco2 != value))
				{
					this.ValidateProperty("Preco2", value);
					this.RaiseDataMemberChanging("Preco2");
					this._Preco2 = value;
					this.RaiseDataMemberChanged("Preco2");
				}
			}
		}

		/// <summary>
        /// Preco3
        /// </summary>
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PRECO3]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PRECO3")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Preco3", Description = "|", Order = 59, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Preco3", EmitDefaultValue=true)]
		public System.Nullable<decimal> Preco3 
		{
			get
			{
				return this._Preco3;
            }
			set
			{
				if ((this._Preco3 != value))
				{
					this.ValidateProperty("Preco3", value);
					this.RaiseDataMemberChanging("Preco3");
					this._Preco3 = value;
					this.RaiseDataMemberChanged("Preco3");
				}
			}
		}

		/// <summary>
        /// Preco4
        /// </summary>
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PRECO4]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PRECO4")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Preco4", Description = "|", Order = 60, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Preco4", EmitDefaultValue=true)]
		public System.Nullable<decimal> Preco4 
		{
			get
			{
				return this._Preco4;
            }
			set
			{
				if ((this._Preco4 != value))
				{
					this.ValidateProperty("Preco4", value);
					this.RaiseDataMemberChanging("Preco4");
					this._Preco4 = value;
					this.RaiseDataMemberChanged("Preco4");
				}
			}
		}

		/// <summary>
        /// Produto
        /// </summary>
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.PRODUTO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Produto", Description = "|", Order = 61, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
        [RoundtripOriginal()]
        [BeltaroStringLength(12)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Produto", EmitDefaultValue=true)]
		public string Produto 
		{
			// Third key getter with the same null-to-empty rule, so Produto never returns null.
			get
			{
				// When the data-contract serializer fills Produto it goes through the setter, so
				// validation and both notifications run for each incoming value that differs from
				// the initial null. Data-contract deserialization does not call the constructor,
				// so the fields start at their defaults.
				if (((_Produto == null)
							|| (_Produto.Length == 0)))
				{
					this._Produto = string.Empty;
				}
				return this._Produto;
            }

			set
			{
				// The comparison is against the raw field, so the first assignment of "" to a
				// Produto that has never been read still runs validation. With Required on this
				// property, an empty key is then the candidate that validation receives.
				if ((this._Produto != value))
				{
					this.ValidateProperty("Produto", value);
					this.RaiseDataMemberChanging("Produto");
					this._Produto = value;
					this.RaiseDataMemberChanged("Produto");
				}
			}
		}

		/// <summary>
        /// QtdeEntrada
        /// </summary>
		[FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.QTDE_ENTRADA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.QTDE_ENTRADA")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Qtde Entrada", Description = "|", Order = 62, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeEntrada", EmitDefaultValue=true)]
		public System.Nullable<decimal> QtdeEntrada 
		{
			get
			{
				return this._QtdeEntrada;
            }
			set
			{
				// Nothing here ties QtdeEntrada to En1–En48. No sum is computed in either
				// direction, so a total of the En values and QtdeEntrada can differ unless the
				// caller sets both.
				if ((this._QtdeEntrada != value))
				{
					this.ValidateProperty("QtdeEntrada", value);
					this.RaiseDataMemberChanging("QtdeEntrada");
					this._QtdeEntrada = value;
					this.RaiseDataMemberChanged("QtdeEntrada");
				}
			}
		}

		/// <summary>
        /// Romaneio Produto
        /// </summary>
		[FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.ROMANEIO_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.ROMANEIO_PRODUTO")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Romaneio Produto", Description = "|", Order = 63, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
        [RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(15)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue=true)]
		public string RomaneioProduto 
		{
			// Fourth key getter with the same null-to-empty rule. RomaneioProduto is also the
			// second column of the parent link.
			get
			{
				if (((_RomaneioProduto == null)
							|| (_RomaneioProduto.Length == 0)))
				{
					this._RomaneioProduto = string.Empty;
				}
				return this._RomaneioProduto;
            }

			set
			{
				// As with Filial, a new RomaneioProduto leaves the LojaEntradasDif reference
				// unchanged. Moving a row to another parent means setting the key strings and the
				// reference, each on its own.
				if ((this._RomaneioProduto != value))
				{
					this.ValidateProperty("RomaneioProduto", value);
					this.RaiseDataMemberChanging("RomaneioProduto");
					this._RomaneioProduto = value;
					this.RaiseDataMemberChanged("RomaneioProduto");
				}
			}
		}

		/// <summary>
        /// Valor
        /// </summary>
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO_DIF.VALOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO_DIF.VALOR")]
        [XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Display(Name = "Valor", Description = "|", Order = 65, AutoGenerateField = true, GroupName = "|", ResourceType = null)]
        [RoundtripOriginal()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Valor", EmitDefaultValue=true)]
		public System.Nullable<decimal> Valor 
		{
			get
			{
				return this._Valor;
            }
			set
			{
				// Lifted decimal != counts null to 0m as a change, but not 0m to 0.00m, because
				// decimal equality ignores scale.
				if ((this._Valor != value))
				{
					this.ValidateProperty("Valor", value);
					this.RaiseDataMemberChanging("Valor");
					this._Valor = value;
					this.RaiseDataMemberChanged("Valor");
				}
			}
		}

        /// <summary>
        /// Navigation to the parent row. The Association marks this entity's Filial and
        /// RomaneioProduto as a foreign key matching the same-named members of LojaEntradasDif, the
        /// same pair that the class-level SubQueryInfo joins on. XmlIgnore and SoapIgnore keep the
        /// member out of XML and SOAP-encoded output despite the XmlAttribute, while DataMember and
        /// Include let it travel in data-contract and domain-service results.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "LojaEntradasDif", EmitDefaultValue=true)]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaEntradasDif_LojaEntradasProdutoDif", "Filial,RomaneioProduto", "Filial,RomaneioProduto", IsForeignKey = true)]
		public LojaEntradasDif LojaEntradasDif 
		{
			// Returns the stored reference, or null if none was assigned. Reading it never loads
			// anything.
			get
			{
				return this._LojaEntradasDif;
            }
			set
			{
				// The (object) casts force reference comparison and bypass any operator overload
				// on LojaEntradasDif. Assigning a different instance for the same parent counts as
				// a change, while assigning the same instance again does nothing.
				if (((object)this._LojaEntradasDif != (object)value))
				{
					// This setter skips ValidateProperty and the data-member changing and changed
					// calls that the scalar setters make. An unequal reference is stored, followed
					// only by a plain property-changed notification.
					this._LojaEntradasDif = value;
					this.RaisePropertyChanged("LojaEntradasDif");
				}
			}
		}

        #region "Metadata for Server side reflection purpose"

        /// <summary>
        /// Starts from the base class's list, finds or creates the entry for entity set
        /// POS9508.LOJA_ENTRADAS_PRODUTO_DIF, appends one map per scalar property, and returns that
        /// same list. Each map pairs a C# property name (Source) with its column name (Target), for
        /// example En1 with EN1.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base must return a list. A null here would make the Where call below throw
            // ArgumentNullException.
            var metaDataMaps = base.CreateMetaDataMaps();
            // Matching is by exact, case-sensitive name. If the base list holds several entries
            // with this name, only the first one receives the maps below.
            var entityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_ENTRADAS_PRODUTO_DIF").FirstOrDefault();
            // When the base supplies no entry for this set, one is created with the POS9508 EDM
            // type LOJA_ENTRADAS_PRODUTO_DIF and CheckExistence set. It is added to the list so
            // that the caller sees it in the returned result.
            if (entityMetaData == null) {
               entityMetaData = new EdmEntityMetaData() { QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", EdmEntityType = typeof(BELTARO.LOJA_ENTRADAS_PRODUTO_DIF), CheckExistence = true };
               metaDataMaps.Add(entityMetaData);
            }
            // Every map is appended without checking for an existing one with the same Source. An
            // entry that already holds maps for these properties ends up with two of each.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            // En10 follows En9 here in numeric order, although the properties are declared in text
            // order. The run EN1 to EN48 has exactly 48 entries, one for each En property, and
            // none of them is a key.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            // Valor maps to VALOR. From here the non-En members follow in an order that matches
            // neither declaration nor Display order. The whole list has 64 entries covering the 64
            // scalar properties once each, and the LojaEntradasDif navigation has no entry.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            // Filial is the first of four entries with IsKey = true (Filial, Produto, CorProduto,
            // RomaneioProduto). These match the four [Key] properties and the PrimaryKeys on the
            // class's publication attribute. IsFK is false on every entry, even though Filial and
            // RomaneioProduto also form the parent link.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pedido", Target = "PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            // Column names insert an underscore between the words of a camel-case property name,
            // so CorProduto becomes COR_PRODUTO. A trailing digit stays attached, so Preco1
            // becomes PRECO1.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeEntrada", Target = "QTDE_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PedidoCompra", Target = "PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntregaPedido", Target = "ENTREGA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LjItemPedido", Target = "LJ_ITEM_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            // Last key entry. Its column ROMANEIO_PRODUTO, together with FILIAL, is what the
            // class-level SubQueryInfo uses to join to the parent.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorSortidaTrocada", Target = "COR_SORTIDA_TROCADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });
            // The final two entries, CorSortidaTrocada and DataParaTransferencia, are the two
            // declared right after CorProduto among the properties. Nothing in this method depends
            // on the order of the list.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO_DIF", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO_DIF" });

            // Returns the same list object the base produced, now with this entity's entry added
            // or extended.
            return metaDataMaps;
        }

        public void OnAfterAdd()
        { 
         }

        public void OnBeforeDelete()
        { 
         }
        #endregion
        #region Business Context
        /// <summary>
        /// Contexto de negócio da Classe.
        /// </summary>
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Yields null in every case, so a caller must check for null before using the
                // result.
                return null;
            }
        }
        #endregion //Business Context

        #region VisualState
        /// <summary>
        /// First of 64 state-rule properties, one for each scalar data member, each wrapping its
        /// private field. They are marked XmlIgnore and IgnoreDataMember, so values set here stay
        /// with this instance and are lost on any XML or data-contract round trip.
        /// </summary>
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType CorProdutoStateRule
        {
            get
            {
                return this._CorProdutoStateRule;
            }
            set
            {
                // Unlike the data setters, this one calls no validation and no data-member
                // changing or changed methods. A value that != reports as different is stored,
                // followed by a plain property-changed notification, and equality means whatever
                // != gives for VisualStateRule.
                if (this._CorProdutoStateRule != value)
                {
                    this._CorProdutoStateRule = value;
                    // The notification carries the name "CorProdutoStateRule", not "CorProduto".
                    // Code that filters on the data property's name does not see rule changes, and
                    // changing a rule never alters or revalidates the CorProduto value.
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType CorSortidaTrocadaStateRule
        {
            get
            {
                return this._CorSortidaTrocadaStateRule;
            }
            set
            {
                if (this._CorSortidaTrocadaStateRule != value)
                {
                    this._CorSortidaTrocadaStateRule = value;
                    this.RaisePropertyChanged("CorSortidaTrocadaStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En1StateRule
        {
            get
            {
                return this._En1StateRule;
            }
            set
            {
                if (this._En1StateRule != value)
                {
                    this._En1StateRule = value;
                    this.RaisePropertyChanged("En1StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En10StateRule
        {
            get
            {
                return this._En10StateRule;
            }
            set
            {
                if (this._En10StateRule != value)
                {
                    this._En10StateRule = value;
                    this.RaisePropertyChanged("En10StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En11StateRule
        {
            get
            {
                return this._En11StateRule;
            }
            set
            {
                if (this._En11StateRule != value)
                {
                    this._En11StateRule = value;
                    this.RaisePropertyChanged("En11StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En12StateRule
        {
            get
            {
                return this._En12StateRule;
            }
            set
            {
                if (this._En12StateRule != value)
                {
                    this._En12StateRule = value;
                    this.RaisePropertyChanged("En12StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En13StateRule
        {
            get
            {
                return this._En13StateRule;
            }
            set
            {
                if (this._En13StateRule != value)
                {
                    this._En13StateRule = value;
                    this.RaisePropertyChanged("En13StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En14StateRule
        {
            get
            {
                return this._En14StateRule;
            }
            set
            {
                if (this._En14StateRule != value)
                {
                    this._En14StateRule = value;
                    this.RaisePropertyChanged("En14StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En15StateRule
        {
            get
            {
                return this._En15StateRule;
            }
            set
            {
                if (this._En15StateRule != value)
                {
                    this._En15StateRule = value;
                    this.RaisePropertyChanged("En15StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En16StateRule
        {
            get
            {
                return this._En16StateRule;
            }
            set
            {
                if (this._En16StateRule != value)
                {
                    this._En16StateRule = value;
                    this.RaisePropertyChanged("En16StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En17StateRule
        {
            get
            {
                return this._En17StateRule;
            }
            set
            {
                if (this._En17StateRule != value)
                {
                    this._En17StateRule = value;
                    this.RaisePropertyChanged("En17StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En18StateRule
        {
            get
            {
                return this._En18StateRule;
            }
            set
            {
                if (this._En18StateRule != value)
                {
                    this._En18StateRule = value;
                    this.RaisePropertyChanged("En18StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En19StateRule
        {
            get
            {
                return this._En19StateRule;
            }
            set
            {
                if (this._En19StateRule != value)
                {
                    this._En19StateRule = value;
                    this.RaisePropertyChanged("En19StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En2StateRule
        {
            get
            {
                return this._En2StateRule;
            }
            set
            {
                if (this._En2StateRule != value)
                {
                    this._En2StateRule = value;
                    // Declared in the same text order as the fields, after En19StateRule and
                    // before En20StateRule. Anything that looks these properties up by position
                    // rather than by name must follow that order.
                    this.RaisePropertyChanged("En2StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En20StateRule
        {
            get
            {
                return this._En20StateRule;
            }
            set
            {
                if (this._En20StateRule != value)
                {
                    this._En20StateRule = value;
                    this.RaisePropertyChanged("En20StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En21StateRule
        {
            get
            {
                return this._En21StateRule;
            }
            set
            {
                if (this._En21StateRule != value)
                {
                    this._En21StateRule = value;
                    this.RaisePropertyChanged("En21StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En22StateRule
        {
            get
            {
                return this._En22StateRule;
            }
            set
            {
                if (this._En22StateRule != value)
                {
                    this._En22StateRule = value;
                    this.RaisePropertyChanged("En22StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En23StateRule
        {
            get
            {
                return this._En23StateRule;
            }
            set
            {
                if (this._En23StateRule != value)
                {
                    this._En23StateRule = value;
                    this.RaisePropertyChanged("En23StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En24StateRule
        {
            get
            {
                return this._En24StateRule;
            }
            set
            {
                if (this._En24StateRule != value)
                {
                    this._En24StateRule = value;
                    this.RaisePropertyChanged("En24StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En25StateRule
        {
            get
            {
                return this._En25StateRule;
            }
            set
            {
                if (this._En25StateRule != value)
                {
                    this._En25StateRule = value;
                    this.RaisePropertyChanged("En25StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En26StateRule
        {
            get
            {
                return this._En26StateRule;
            }
            set
            {
                if (this._En26StateRule != value)
                {
                    this._En26StateRule = value;
                    this.RaisePropertyChanged("En26StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En27StateRule
        {
            get
            {
                return this._En27StateRule;
            }
            set
            {
                if (this._En27StateRule != value)
                {
                    this._En27StateRule = value;
                    this.RaisePropertyChanged("En27StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En28StateRule
        {
            get
            {
                return this._En28StateRule;
            }
            set
            {
                if (this._En28StateRule != value)
                {
                    this._En28StateRule = value;
                    this.RaisePropertyChanged("En28StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En29StateRule
        {
            get
            {
                return this._En29StateRule;
            }
            set
            {
                if (this._En29StateRule != value)
                {
                    this._En29StateRule = value;
                    this.RaisePropertyChanged("En29StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En3StateRule
        {
            get
            {
                return this._En3StateRule;
            }
            set
            {
                if (this._En3StateRule != value)
                {
                    this._En3StateRule = value;
                    this.RaisePropertyChanged("En3StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En30StateRule
        {
            get
            {
                return this._En30StateRule;
            }
            set
            {
                if (this._En30StateRule != value)
                {
                    this._En30StateRule = value;
                    this.RaisePropertyChanged("En30StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En31StateRule
        {
            get
            {
                return this._En31StateRule;
            }
            set
            {
                if (this._En31StateRule != value)
                {
                    this._En31StateRule = value;
                    this.RaisePropertyChanged("En31StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En32StateRule
        {
            get
            {
                return this._En32StateRule;
            }
            set
            {
                if (this._En32StateRule != value)
                {
                    this._En32StateRule = value;
                    this.RaisePropertyChanged("En32StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En33StateRule
        {
            get
            {
                return this._En33StateRule;
            }
            set
            {
                if (this._En33StateRule != value)
                {
                    this._En33StateRule = value;
                    this.RaisePropertyChanged("En33StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En34StateRule
        {
            get
            {
                return this._En34StateRule;
            }
            set
            {
                if (this._En34StateRule != value)
                {
                    this._En34StateRule = value;
                    this.RaisePropertyChanged("En34StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En35StateRule
        {
            get
            {
                return this._En35StateRule;
            }
            set
            {
                if (this._En35StateRule != value)
                {
                    this._En35StateRule = value;
                    this.RaisePropertyChanged("En35StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En36StateRule
        {
            get
            {
                return this._En36StateRule;
            }
            set
            {
                if (this._En36StateRule != value)
                {
                    this._En36StateRule = value;
                    this.RaisePropertyChanged("En36StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En37StateRule
        {
            get
            {
                return this._En37StateRule;
            }
            set
            {
                if (this._En37StateRule != value)
                {
                    this._En37StateRule = value;
                    this.RaisePropertyChanged("En37StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En38StateRule
        {
            get
            {
                return this._En38StateRule;
            }
            set
            {
                if (this._En38StateRule != value)
                {
                    this._En38StateRule = value;
                    this.RaisePropertyChanged("En38StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En39StateRule
        {
            get
            {
                return this._En39StateRule;
            }
            set
            {
                if (this._En39StateRule != value)
                {
                    this._En39StateRule = value;
                    this.RaisePropertyChanged("En39StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En4StateRule
        {
            get
            {
                return this._En4StateRule;
            }
            set
            {
                if (this._En4StateRule != value)
                {
                    this._En4StateRule = value;
                    this.RaisePropertyChanged("En4StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En40StateRule
        {
            get
            {
                return this._En40StateRule;
            }
            set
            {
                if (this._En40StateRule != value)
                {
                    this._En40StateRule = value;
                    this.RaisePropertyChanged("En40StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En41StateRule
        {
            get
            {
                return this._En41StateRule;
            }
            set
            {
                if (this._En41StateRule != value)
                {
                    this._En41StateRule = value;
                    this.RaisePropertyChanged("En41StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En42StateRule
        {
            get
            {
                return this._En42StateRule;
            }
            set
            {
                if (this._En42StateRule != value)
                {
                    this._En42StateRule = value;
                    this.RaisePropertyChanged("En42StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En43StateRule
        {
            get
            {
                return this._En43StateRule;
            }
            set
            {
                if (this._En43StateRule != value)
                {
                    this._En43StateRule = value;
                    this.RaisePropertyChanged("En43StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En44StateRule
        {
            get
            {
                return this._En44StateRule;
            }
            set
            {
                if (this._En44StateRule != value)
                {
                    this._En44StateRule = value;
                    this.RaisePropertyChanged("En44StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En45StateRule
        {
            get
            {
                return this._En45StateRule;
            }
            set
            {
                if (this._En45StateRule != value)
                {
                    this._En45StateRule = value;
                    this.RaisePropertyChanged("En45StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En46StateRule
        {
            get
            {
                return this._En46StateRule;
            }
            set
            {
                if (this._En46StateRule != value)
                {
                    this._En46StateRule = value;
                    this.RaisePropertyChanged("En46StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En47StateRule
        {
            get
            {
                return this._En47StateRule;
            }
            set
            {
                if (this._En47StateRule != value)
                {
                    this._En47StateRule = value;
                    this.RaisePropertyChanged("En47StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En48StateRule
        {
            get
            {
                return this._En48StateRule;
            }
            set
            {
                if (this._En48StateRule != value)
                {
                    this._En48StateRule = value;
                    this.RaisePropertyChanged("En48StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En5StateRule
        {
            get
            {
                return this._En5StateRule;
            }
            set
            {
                if (this._En5StateRule != value)
                {
                    this._En5StateRule = value;
                    this.RaisePropertyChanged("En5StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En6StateRule
        {
            get
            {
                return this._En6StateRule;
            }
            set
            {
                if (this._En6StateRule != value)
                {
                    this._En6StateRule = value;
                    this.RaisePropertyChanged("En6StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En7StateRule
        {
            get
            {
                return this._En7StateRule;
            }
            set
            {
                if (this._En7StateRule != value)
                {
                    this._En7StateRule = value;
                    this.RaisePropertyChanged("En7StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En8StateRule
        {
            get
            {
                return this._En8StateRule;
            }
            set
            {
                if (this._En8StateRule != value)
                {
                    this._En8StateRule = value;
                    this.RaisePropertyChanged("En8StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType En9StateRule
        {
            get
            {
                return this._En9StateRule;
            }
            set
            {
                if (this._En9StateRule != value)
                {
                    this._En9StateRule = value;
                    this.RaisePropertyChanged("En9StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType EntregaPedidoStateRule
        {
            get
            {
                return this._EntregaPedidoStateRule;
            }
            set
            {
                if (this._EntregaPedidoStateRule != value)
                {
                    this._EntregaPedidoStateRule = value;
                    this.RaisePropertyChanged("EntregaPedidoStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    // A rule on a key member such as Filial sits beside the value without
                    // affecting it. Key comparison, the parent link and the metadata map all
                    // ignore state rules.
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType LjItemPedidoStateRule
        {
            get
            {
                return this._LjItemPedidoStateRule;
            }
            set
            {
                if (this._LjItemPedidoStateRule != value)
                {
                    this._LjItemPedidoStateRule = value;
                    this.RaisePropertyChanged("LjItemPedidoStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType PedidoStateRule
        {
            get
            {
                return this._PedidoStateRule;
            }
            set
            {
                if (this._PedidoStateRule != value)
                {
                    this._PedidoStateRule = value;
                    this.RaisePropertyChanged("PedidoStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType PedidoCompraStateRule
        {
            get
            {
                return this._PedidoCompraStateRule;
            }
            set
            {
                if (this._PedidoCompraStateRule != value)
                {
                    this._PedidoCompraStateRule = value;
                    this.RaisePropertyChanged("PedidoCompraStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType Preco1StateRule
        {
            get
            {
                return this._Preco1StateRule;
            }
            set
            {
                if (this._Preco1StateRule != value)
                {
                    this._Preco1StateRule = value;
                    this.RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType Preco2StateRule
        {
            get
            {
                return this._Preco2StateRule;
            }
            set
            {
                if (this._Preco2StateRule != value)
                {
                    this._Preco2StateRule = value;
                    this.RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType Preco3StateRule
        {
            get
            {
                return this._Preco3StateRule;
            }
            set
            {
                if (this._Preco3StateRule != value)
                {
                    this._Preco3StateRule = value;
                    this.RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType Preco4StateRule
        {
            get
            {
                return this._Preco4StateRule;
            }
            set
            {
                if (this._Preco4StateRule != value)
                {
                    this._Preco4StateRule = value;
                    this.RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                if (this._ProdutoStateRule != value)
                {
                    this._ProdutoStateRule = value;
                    // Produto's rule is independent of the Produto value. Assigning a rule runs
                    // neither the key getter's normalisation nor validation of the key.
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType QtdeEntradaStateRule
        {
            get
            {
                return this._QtdeEntradaStateRule;
            }
            set
            {
                if (this._QtdeEntradaStateRule != value)
                {
                    this._QtdeEntradaStateRule = value;
                    this.RaisePropertyChanged("QtdeEntradaStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType RomaneioProdutoStateRule
        {
            get
            {
                return this._RomaneioProdutoStateRule;
            }
            set
            {
                if (this._RomaneioProdutoStateRule != value)
                {
                    this._RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        [XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public StateRuleType ValorStateRule
        {
            get
            {
                return this._ValorStateRule;
            }
            set
            {
                if (this._ValorStateRule != value)
                {
                    this._ValorStateRule = value;
                    // Last state-rule notification. Its name is the literal "ValorStateRule", so a
                    // rename of the property must also update this string.
                    this.RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        #endregion //VisualState

        /// <summary>
        /// Leaves every field at its default: strings and nullables null, the parent reference
        /// null, and each state rule at VisualStateRule's default. The key getters still return ""
        /// from the start. XmlSerializer needs this public parameterless form to create instances,
        /// while data-contract deserialization skips constructors entirely, so nothing placed here
        /// would run for objects built that way.
        /// </summary>
        public LojaEntradasProdutoDif()
        {
        }
    }

#pragma warning restore CS1591
}
