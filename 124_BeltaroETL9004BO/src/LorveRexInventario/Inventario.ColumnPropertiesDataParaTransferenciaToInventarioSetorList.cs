/*
 * Holds the inventory record's column values and its child collections, with every scalar property
 * writing through the same guarded sequence: compare the incoming value with the backing field,
 * call ValidateProperty, raise the changing notification, store, then raise the changed
 * notification. An equal value skips that whole sequence, so a no-op assignment triggers no
 * validation and no events. Filial is the key property and the only scalar whose getter rewrites
 * its field. FiltroRep and TabelaRep carry replication metadata in their attributes rather than
 * logic in code. The four navigation collections use the CodigoInventario and Filial pair as join
 * keys, are created empty on first read and raise only a property-changed notification when
 * replaced.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
	///<summary>
	///Inventário.
	///</summary>
	public partial class Inventario : Beltaro.Data.Entity
	{
		#region Propriedades
		///<summary>
		///Indica a data em que os dados ajustados no estoqueForam transferidos para o estoque das filiais.
		///</summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=5, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.DATA_PARA_TRANSFERENCIA]")]
		[RoundtripOriginal]
		[DataMember(Name="DataParaTransferencia")]
		[XmlAttribute]
		[Editable(true)]
		public System.Nullable<DateTime> DataParaTransferencia
		{
			// Returns the stored value unchanged, passing null through as is.
			get
			{
				return this._DataParaTransferencia;
			}
			set 
			{
				// Lifted comparison on Nullable<DateTime>: null against null counts as equal and
				// skips the update, while null against any date, or two dates differing by a
				// single tick, counts as a change.
				if (this._DataParaTransferencia != value)
				{
					// Validation runs before any notification or assignment, so a check made here
					// sees the old field value still in place next to the candidate.
					ValidateProperty("DataParaTransferencia", value);
					// Raised while the field still holds the old value; moving it after the
					// assignment would let listeners see the new value before being told it is
					// about to change.
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					// Raised after the store so that listeners reading DataParaTransferencia get
					// the new value.
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		///<summary>
		///Indica a descrição do inventário.
		///</summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Inventario", Description="", Order=7, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.DESC_INVENTARIO")]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.DESC_INVENTARIO]")]
		[RoundtripOriginal]
		[DataMember(Name="DescInventario")]
		[XmlAttribute]
		[Editable(true)]
		public string DescInventario
		{
			get
			{
				// Returns the field as stored, including null; this getter does not apply the
				// 20-character limit declared in the attributes.
				return this._DescInventario;
			}
			set 
			{
				// String inequality compares content ordinally, so assigning an equal string held
				// in another instance does nothing, while a difference only in letter case, such
				// as "Abc" versus "abc", counts as a change.
				if (this._DescInventario != value)
				{
					ValidateProperty("DescInventario", value);
					this.RaiseDataMemberChanging("DescInventario");
					this._DescInventario = value;
					this.RaiseDataMemberChanged("DescInventario");
				}
			}
		}

		///<summary>
		///Indica a data de emissão do arquivo.
		///</summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Emissao", Description="", Order=8, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.EMISSAO")]
		[DataMember(IsRequired=true, Name="Emissao")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.EMISSAO]")]
		public DateTime Emissao
		{
			get
			{
				// Returns a non-nullable value, so an unset date cannot be told apart from a real
				// one by a null check.
				return this._Emissao;
			}
			set 
			{
				// DateTime inequality compares ticks only, so 10:00 and 10:00:00.001 on the same
				// day differ and raise events, while two values with equal ticks but a different
				// DateTimeKind count as equal and are ignored.
				if (this._Emissao != value)
				{
					ValidateProperty("Emissao", value);
					this.RaiseDataMemberChanging("Emissao");
					this._Emissao = value;
					this.RaiseDataMemberChanged("Emissao");
				}
			}
		}

		///<summary>
		///Indica se a filial o estoque já foi ajustado.
		///</summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Estoque Ajustado", Description="", Order=9, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.ESTOQUE_AJUSTADO")]
		[DataMember(IsRequired=true, Name="EstoqueAjustado")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.ESTOQUE_AJUSTADO]")]
		public Boolean EstoqueAjustado
		{
			get
			{
				return this._EstoqueAjustado;
			}
			set 
			{
				// With only two states, a set either flips the flag and runs validation and both
				// notifications, or matches the current flag and does nothing.
				if (this._EstoqueAjustado != value)
				{
					ValidateProperty("EstoqueAjustado", value);
					this.RaiseDataMemberChanging("EstoqueAjustado");
					this._EstoqueAjustado = value;
					this.RaiseDataMemberChanged("EstoqueAjustado");
				}
			}
		}

		///<summary>
		///Indica a sequência criada pela matriz para identificar o inventário.
		///</summary>
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=10, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.FILIAL")]
		[DataMember(IsRequired=true, Name="Filial")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.FILIAL]")]
		public string Filial
		{
			// Reading the key normalizes the field: when
			// Beltaro.Tools.ObjectExtension.IsNullOrEmpty reports it null or empty, it is
			// overwritten with string.Empty, so readers never receive null.
			get 
			{
				if(Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._Filial))
				{
					// Written straight to the field rather than through the setter, so a plain
					// read changes state without validation or change events.
					this._Filial = string.Empty;
				}
				return this._Filial;
			}
		
			set 
			{
				// Compared against the raw field, not the normalized getter: while the field is
				// still null, assigning string.Empty counts as a change and raises events, but
				// once any read has stored string.Empty the same assignment is ignored.
				if (this._Filial != value)
				{
					// This setter touches only this field; the child lists are matched on the same
					// CodigoInventario and Filial pair, and no child values are rewritten here
					// when Filial changes.
					ValidateProperty("Filial", value);
					this.RaiseDataMemberChanging("Filial");
					this._Filial = value;
					this.RaiseDataMemberChanged("Filial");
				}
			}
		}

		///<summary>
		///Indica alguma observação importante com relação ao inventário.
		///</summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs", Description="", Order=13, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.OBS")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.OBS]")]
		[RoundtripOriginal]
		[DataMember(Name="Obs")]
		[XmlAttribute]
		[Editable(true)]
		public string Obs
		{
			get
			{
				// Unlike Filial, this getter returns null untouched, so callers must handle a
				// missing observation themselves.
				return this._Obs;
			}
			set 
			{
				if (this._Obs != value)
				{
					ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}

		///<summary>
		///Indica a quantidade de itens encontrados no inventário.
		///</summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Total", Description="", Order=14, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.QTDE_TOTAL")]
		[RoundtripOriginal]
		[DataMember(Name="QtdeTotal")]
		[XmlAttribute]
		[Editable(true)]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.QTDE_TOTAL]")]
		public System.Nullable<decimal> QtdeTotal
		{
			get
			{
				// Returned as stored; null and zero are distinct values here.
				return this._QtdeTotal;
			}
			set 
			{
				// Decimal equality ignores scale, so replacing 5.0m with 5.000m counts as no
				// change and the stored value keeps one decimal digit, while null against 0m
				// counts as a change.
				if (this._QtdeTotal != value)
				{
					ValidateProperty("QtdeTotal", value);
					this.RaiseDataMemberChanging("QtdeTotal");
					this._QtdeTotal = value;
					this.RaiseDataMemberChanged("QtdeTotal");
				}
			}
		}

		///<summary>
		///Indica o responsavel pela abertura do inventário.
		///</summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Responsavel", Description="", Order=15, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.RESPONSAVEL")]
		[RoundtripOriginal]
		[DataMember(Name="Responsavel")]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.RESPONSAVEL]")]
		public string Responsavel
		{
			get
			{
				return this._Responsavel;
			}
			set 
			{
				// Same ordinal string check as the other text columns; switching between null and
				// an empty string counts as a change and runs the full sequence.
				if (this._Responsavel != value)
				{
					ValidateProperty("Responsavel", value);
					this.RaiseDataMemberChanging("Responsavel");
					this._Responsavel = value;
					this.RaiseDataMemberChanged("Responsavel");
				}
			}
		}

		///<summary>
		///Indica o responsavel pela criação do ajuste do inventário.
		///</summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Responsavel Ajuste", Description="", Order=16, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.RESPONSAVEL_AJUSTE")]
		[RoundtripOriginal]
		[DataMember(Name="ResponsavelAjuste")]
		[XmlAttribute]
		[Editable(true)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.RESPONSAVEL_AJUSTE]")]
		public string ResponsavelAjuste
		{
			get
			{
				return this._ResponsavelAjuste;
			}
			set 
			{
				// Works independently of Responsavel; both can hold the same name, and neither
				// setter reads the other.
				if (this._ResponsavelAjuste != value)
				{
					ValidateProperty("ResponsavelAjuste", value);
					this.RaiseDataMemberChanging("ResponsavelAjuste");
					this._ResponsavelAjuste = value;
					this.RaiseDataMemberChanged("ResponsavelAjuste");
				}
			}
		}

		///<summary>
		///Indica se a contagem será feita para todos os produtos ou apenas para aqueles que possuem saldo físico no ultimo inventário.
		///</summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Todos Produtos", Description="", Order=17, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.TODOS_PRODUTOS")]
		[DataMember(IsRequired=true, Name="TodosProdutos")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.TODOS_PRODUTOS]")]
		public Boolean TodosProdutos
		{
			get
			{
				return this._TodosProdutos;
			}
			set 
			{
				// A set matching the current flag leaves validation and notifications untouched;
				// going from false to true runs the full sequence once.
				if (this._TodosProdutos != value)
				{
					ValidateProperty("TodosProdutos", value);
					this.RaiseDataMemberChanging("TodosProdutos");
					this._TodosProdutos = value;
					this.RaiseDataMemberChanged("TodosProdutos");
				}
			}
		}

		///<summary>
		///Indica que o inventário já foi finalizado e é valido.
		///</summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valido E Finalizado", Description="", Order=18, AutoGenerateField=true)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "INVENTARIO.VALIDO_E_FINALIZADO")]
		[DataMember(IsRequired=true, Name="ValidoEFinalizado")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO.VALIDO_E_FINALIZADO]")]
		public Boolean ValidoEFinalizado
		{
			get
			{
				return this._ValidoEFinalizado;
			}
			set 
			{
				// Nothing here ties this flag to EstoqueAjustado or to the child lists; the setter
				// accepts either value regardless of the record's other state.
				if (this._ValidoEFinalizado != value)
				{
					ValidateProperty("ValidoEFinalizado", value);
					this.RaiseDataMemberChanging("ValidoEFinalizado");
					this._ValidoEFinalizado = value;
					this.RaiseDataMemberChanged("ValidoEFinalizado");
				}
			}
		}

		#region Propriedades
		/// <summary>
		/// Replication filter column: its FunctionalPoint marks it as not editable and excluded as
		/// a filter, and its key expressions join CODIGO_INVENTARIO and FILIAL with a {#}
		/// separator. The property itself only stores whatever string it is given; neither accessor
		/// composes that text.
		/// </summary>
		[DataMember(IsRequired=true, Name="FiltroRep")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_INVENTARIO=' + INVENTARIO.CODIGO_INVENTARIO + '{#}FILIAL=' + INVENTARIO.FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_INVENTARIO=\" + INVENTARIO.CODIGO_INVENTARIO + \"{#}FILIAL=\" + INVENTARIO.FILIAL")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true)]
		public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set 
			{
				// Ordinal string check as above, so a filter text equal in content to the current
				// one raises nothing.
				if (this._FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// Replication table column whose publication key is the fixed literal INVENTARIO, unlike
		/// FiltroRep's expression; the property just stores the assigned string and does not
		/// default to that literal.
		/// </summary>
		[DataMember(IsRequired=true, Name="TabelaRep")]
		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['INVENTARIO']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"INVENTARIO\"")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true)]
		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set 
			{
				if (this._TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion
		#endregion
		#region Propriedades de navegação
		///<summary>
		///Inclusões de Inventários.
		///</summary>
		[Include]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_Inventario_InventarioAjuste", "CodigoInventario,Filial", "CodigoInventario,Filial", IsForeignKey = false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[DataMember(Name="InventarioAjusteList")]
		[XmlAttribute]
		[Composition]
		public IEnumerable<InventarioAjuste> InventarioAjusteList
		{
			// Lazily creates an empty List on first read so callers can enumerate without a null
			// check; that creation raises no notification.
			get
			{
				if ((this._InventarioAjusteList == null))
				{
					this._InventarioAjusteList = new System.Collections.Generic.List<InventarioAjuste>();
				}
				return this._InventarioAjusteList;
			}
			// Replacement compares references, not contents: assigning the same instance does
			// nothing, while a different list with identical items still replaces it and notifies.
			// Unlike the scalar setters, no ValidateProperty or changing notification runs here,
			// only RaisePropertyChanged after the store.
			set
			{
				if ((this._InventarioAjusteList != value))
				{
					// Null can be stored; the next read then swaps it for a fresh empty list
					// without notifying.
					this._InventarioAjusteList = value;
					this.RaisePropertyChanged("InventarioAjusteList");
				}
			}
		}

		///<summary>
		///Itens do inventário.
		///</summary>
		[Include]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_Inventario_InventarioProduto", "CodigoInventario,Filial", "CodigoInventario,Filial", IsForeignKey = false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[DataMember(Name="InventarioProdutoList")]
		[XmlAttribute]
		[Composition]
		public IEnumerable<InventarioProduto> InventarioProdutoList
		{
			// Same lazy empty-list pattern; when the field was created by this getter the instance
			// is a List<InventarioProduto>, so items added through a cast land in this record's
			// own collection.
			get
			{
				if ((this._InventarioProdutoList == null))
				{
					this._InventarioProdutoList = new System.Collections.Generic.List<InventarioProduto>();
				}
				return this._InventarioProdutoList;
			}
			set
			{
				// The join uses the CodigoInventario and Filial pair, but assigning a list here
				// does not check that its items carry this record's pair.
				if ((this._InventarioProdutoList != value))
				{
					this._InventarioProdutoList = value;
					this.RaisePropertyChanged("InventarioProdutoList");
				}
			}
		}

		///<summary>
		///Inclusões de SaldoEstoque.
		///</summary>
		[Include]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_Inventario_InventarioSaldoEstoque", "CodigoInventario,Filial", "CodigoInventario,Filial", IsForeignKey = false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[DataMember(Name="InventarioSaldoEstoqueList")]
		[XmlAttribute]
		[Composition]
		public IEnumerable<InventarioSaldoEstoque> InventarioSaldoEstoqueList
		{
			// Created empty on first read like the other collections, so an inventory with no
			// stock-balance rows yields an empty sequence rather than null.
			get
			{
				if ((this._InventarioSaldoEstoqueList == null))
				{
					this._InventarioSaldoEstoqueList = new System.Collections.Generic.List<InventarioSaldoEstoque>();
				}
				return this._InventarioSaldoEstoqueList;
			}
			set
			{
				// Reference check as in the other collection setters; reassigning the current list
				// raises nothing.
				if ((this._InventarioSaldoEstoqueList != value))
				{
					this._InventarioSaldoEstoqueList = value;
					this.RaisePropertyChanged("InventarioSaldoEstoqueList");
				}
			}
		}

		///<summary>
		///Lista de grupos de grade utilizados no inventário.
		///</summary>
		[Include]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_Inventario_InventarioSetor", "CodigoInventario,Filial", "CodigoInventario,Filial", IsForeignKey = false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
		[DataMember(Name="InventarioSetorList")]
		[XmlAttribute]
		[Composition]
		public IEnumerable<InventarioSetor> InventarioSetorList
		{
			// An inventory with no sector rows yields an empty list here, created and kept on the
			// first read.
			get
			{
				if ((this._InventarioSetorList == null))
				{
					this._InventarioSetorList = new System.Collections.Generic.List<InventarioSetor>();
				}
				return this._InventarioSetorList;
			}
			set
			{
				if ((this._InventarioSetorList != value))
				{
					// The previous list is simply dropped from this field; it keeps its items and
					// any references callers still hold to it.
					this._InventarioSetorList = value;
					this.RaisePropertyChanged("InventarioSetorList");
				}
			}
		}
		#endregion
	}
}
