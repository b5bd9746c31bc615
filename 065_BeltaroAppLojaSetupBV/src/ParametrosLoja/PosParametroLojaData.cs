/*
 * Holds one store's point-of-sale setup as a flat set of backing fields, some exposed as
 * attributed properties that map to POS_SETUP_LOJA columns through their EdmKey and FilterDataKey
 * values. Every property setter follows the same sequence: it does nothing when the new value
 * equals the stored one, and otherwise calls ValidateProperty, then RaiseDataMemberChanging,
 * assigns the field, and calls RaiseDataMemberChanged, all inherited from Entity. CodLoja, marked
 * [Key], is the only property whose getter changes state: it replaces an empty field with
 * string.Empty. GetFlatEntities lets callers treat the record as a one-item entity list.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;

using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
	/// <summary>
	/// Informações sobre loja
	/// </summary>
	public partial class PosParametroLoja : Entity
	{
		#region Cache Information
		
		
		#endregion Cache Information

		#region Fields

		/// <summary>
		/// Nullable fields start as null, so a setting that was never loaded stays distinct from an
		/// explicit false or zero. The setters compare with lifted !=, so a field holding null that
		/// receives false counts as a change and raises both events.
		/// </summary>
		private bool? _AlteraDesconto;
		private string _Ambiente;
		private string _CnpjCpf;
		private string _CodBandeiraRede;
		private string _CodFilial;
		private string _CodigoTabPreco;
		private string _CodLoja;
		private bool? _CrmBonusHabilita;
		private string _DescBandeiraRede;
		private string _DescDefinicaoVariante01;
		private string _DescDefinicaoVariante02;
		private string _DescDefinicaoVariante03;
		private string _DescDefinicaoVariante04;
		private string _DescDefinicaoVariante05;
		private decimal? _DescontoOperacaoVenda;
		private string _DescOperacaoVenda;
		private string _Email;
		private string _Filial;
		private string _GerenteLoja;
		private bool? _HabilitaValeCreditoReshop;
		private int? _IdFilialPfj;
		private int? _IdGerenteLoja;
		/// <summary>
		/// _IdLoja is a plain int, so an unset instance reads 0 rather than null, unlike the
		/// nullable identifier fields around it.
		/// </summary>
		private int _IdLoja;
		private int? _IdOperacaoVenda;
		private int? _IdTabPreco;
		private int? _IdTerminal;
		private int? _MobIdMoedaPadrao;
		private bool? _MobHabilitaBalancaAgranel;
		private string _MobLayoutBalancaAgranel;
		private bool? _IsDescontoItemVenda;
		private decimal? _LimiteDesconto;
		private decimal? _LimiteDescontoGerente;
		private decimal? _LimiteDescontoGerenteItem;
		private decimal? _LimiteDescontoItem;
		private string _Loja;
		private bool? _MobAltCliTipoBloq;
		private bool? _MobAtualizaCarrinho;
		private string _MobChaveAppdynamics;
		private string _MobCodEmpresaLanranix;
		private bool? _MobEnsembleFidelidade;
		/// <summary>
		/// This is a plain bool, so it is false on construction, whereas most flags in this list
		/// are bool? and start as null.
		/// </summary>
		private bool _MobExibeFilaVendedor;
		private bool? _MobExibePopupArredondar;
		private bool? _MobExigeIdentificacaoPedido;
		/// <summary>
		/// Like _MobExibeFilaVendedor and _PedeSenhaVendedor, this flag is non-nullable and cannot
		/// represent an unset state.
		/// </summary>
		private bool _MobGatilhoDescontoManualItem;
		private decimal? _MobGiftVlMaximo;
		private decimal? _MobGiftVlMinimo;
		private decimal? _MobGiftVlMultiplo;
		private bool? _MobHabilitaPromoBoti;
		private bool? _MobHabValeomni;
		private bool? _MobImprimeTicketPresente;
		private string _MobIpServidorPos;
		private string _MobIpLanranix;
		private string _MobLayoutCadastro;
		private string _MobLayoutCadastroPj;
		private string _MobLayoutCadastroFid;
		private string _MobListaDominio;
		private string _MobListaUfNfce;
		private string _MobNumEstab;
		private bool? _MobOmsShPrecoLoja;
		private bool? _MobOmsShwEstoqueFilial;
		private int? _MobOmsShwFretePromo;
		private decimal? _MobOmsShwMinFreteGratis;
		private string _ValidaCliente;
		private string _ValidaClienteShw;
		private string _MobOmsShwCli;
		private string _MobOmsShwCliChn;
		private string _MobOmsShwClienteId;
		private string _MobOmsShwCliPsw;
		private string _MobOmsShwCliUsr;
		private bool? _MobOmsShwExibeImagem;
		private string _MobOmsShwPwdCad;
		private string _MobOmsShwSepSku;
		private bool? _MobOmsShwUpdCad;
		private string _MobOmsShwUrlCad;
		private string _MobOmsShwUrlImg;
		private bool? _MobOmsShwUtilizaEan;
		private bool? _MobOmsShwValidaEan;
		/// <summary>
		/// This is a short rather than a short?, so it starts at 0 until assigned;
		/// _MobTipoDocumentoFiscal behaves the same way.
		/// </summary>
		private short _MobOmsShwVersao;
		private string _MobOmsSkuComposicao;
		private string _MobOperacaoVendaCliente;
		private string _MobParametersObject;
		private string _MobPortaServidorPos;
		private string _MobPortaServidorTef;
		private bool? _MobPromoMotorSomaDescItem;
		private bool? _MobReshopLgpdHabilita;
		private string _MobSenhaTecnica;
		private bool? _MobServiceHubHabilita;
		private bool? _MobSolicitaSenhaTecnica;
		private bool? _MobTefCartaoDigitado;
		private bool? _MobTefGiftCard;
		private short _MobTipoDocumentoFiscal;
		private string _MobServicoMidEClient;
		private string _MobUfExigeIdcliNfceConti;
		private string _MobUfLoja;
		private bool? _MobUnicoCampanha;
		private bool? _MobUnicoHabilita;
		private bool? _MobUnicoOficina;
		private string _MobUnicoPassword;
		private string _MobUnicoUrl;
		private string _MobUnicoUsername;
		private bool? _MobUnicoVcMais;
		private bool? _MobUnicoVitrine;
		private string _MobUrlMideClient;
		private string _MobUrlPromo;
		private bool? _MobValidaCadastroCliente;
		private string _OperacaoVenda;
		private bool? _OperacaoVendaObgCliente;
		private int? _PayHubs;
		private bool _PedeSenhaVendedor;
		private string _Terminal;
		private int? _TipoEstoqueNegativo;
		private bool? _UtilizaBeltaroOmniPromo;
		private bool? _UtilizaPadraoDtef;
		private bool? _UtilizaPromoOmni;
		private bool? _MobLogReversaHabilita;
		private bool? _MobLogReversaAgrupaDesc;
		private bool? _ObrigaNumeroTitulo;
		private bool? _MobExibeFotos;
		private bool? _MobOmsShwDescManual;
		private bool? _MobOmsShwHabHibrida;
		private bool? _MobOmsShwHabilita;
		private string _MobIpLanranix1;
		private string _MobIpLanranix2;
		private string _MobIpLanranix3;
		private string _MobIpLanranix4;
		private bool? _OmsValidaDiasShw;
		private bool? _HabilitaLeituraEPC;
		private bool? _HabilitaRemarcacaoReshop;
		private bool? _MobHabilitaCupomTroca;
		private bool? _OmsGoogleGeolocationHabilita;
		private string _OmsGoogleGeolocationToken;
		private int? _OmsGoogleGeolocationDistancia;
		private bool? _MobValidaCgc;
		private bool? _HabilitaCrmBonusDesconto;
		private bool? _HabilitaReshopDesconto;
		private bool? _HabilitaSkuReshop;
		private string _OmsShwSfx;
		private bool? _HabilitaFaturamentoBrinde;
		private string _ObrigaCadastroNfceUf;
		private bool? _HabilitaDescontoItemDevolucao;
		private string _UfNotaItemNaoFiscal;
		private int? _QrBeltaroIdCredenciadoraCartao;
		private bool? _MotivoDesconto;
		private decimal? _LimiteDiferencaTroca;
		private bool? _MobReshopCrmIntegracao;
		private bool? _PermiteDesconto;
		private bool? _PermiteAcrescimo;
		private bool? _CrmbonusV2Habilita;
		private string _CrmbonusUrlAuth;
		private string _CrmbonusUrlOper;
		private string _CrmbonusUsuario;
		private string _CrmbonusSenha;
		private string _PromocaoOrdem;
		private bool? _LoyaltHabilita;
		private string _LoyaltLocalService;
		private string _LoyaltId;
		private string _LoyaltSecret;
		private bool? _OmsShwObrigaCatalogo;
		private decimal? _FidelidadeMinimoIxranoUtilizacao;
		private bool? _HabilitaLeituraCodigo2D;
		private string _CodAdmPrivateLabel;
		private bool? _VisualizaCampanhaDisponivelReshop;
		private bool? _BloqueiaVendaNfceCnpj;
		private bool? _BloqueiaCfeSat;
		private bool? _HabilitaBloqPromoBotItem;
		/// <summary>
		/// This field is non-nullable, so it reads 0 until something assigns it.
		/// </summary>
		private int _RequestTimeoutReshop;

		#endregion Fields

		#region Navigation Properties
		
		#endregion Navigation Properties





		#region Flat Relation Properties

		/// <summary>
		/// Retorna todas as entidades referenciadas.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Each call builds a new list holding only this instance, so callers can add to or
			// remove from the result without touching the entity.
			List<object> entities =  new List<object>
			{
				this,
			};
				
			// The returned list always has exactly one element here, so code that walks it to
			// gather related entities gets just this record.
			return entities;
		}
		
		/// <summary>
		/// Método responsável por resetar detalhes da entidade principal
		/// </summary>
		public virtual void ResetDetails()
		{
			 	 	 	 	
		}
		#endregion


		#region Field Properties

        /// <summary>
        /// A checkbox-backed flag (ObjectClass[CheckBox]) that allows null, as IsNull[true] in
        /// FunctionalPoint and the missing IsRequired on DataMember both show. Because
        /// EmitDefaultValue=true, the data-contract serializer still writes the member when it is
        /// null.
        /// </summary>
        [DataMember(Name="AlteraDesconto", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Altera Desconto", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.ALTERA_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"POS_SETUP_LOJA.ALTERA_DESCONTO")]
		public bool? AlteraDesconto
		{
			// Returns the backing field unchanged, so a null value reaches callers as null.
			get
			{
				return _AlteraDesconto;
			}
			set
			{
				// Lifted comparison on bool?: null compared with true or false is unequal, while
				// true compared with true is equal, so assigning the current value again raises no
				// events.
				if (_AlteraDesconto != value)
				{
					// Validation runs before anything changes; if it throws, neither notification
					// fires and the field keeps its old value.
					ValidateProperty("AlteraDesconto", value);
					// Changing is raised while the field still holds the old value, so listeners
					// can read the previous state; Changed is raised only after the assignment.
					RaiseDataMemberChanging("AlteraDesconto");
					_AlteraDesconto = value;
					RaiseDataMemberChanged("AlteraDesconto");
				}
			}
		}

        /// <summary>
        /// A free-text setting with a declared length of 4 in both BeltaroStringLength and
        /// Precision[4:0], and nullable according to IsNull[true].
        /// </summary>
        [DataMember(Name="Ambiente", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Ambiente", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(4)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.AMBIENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"POS_SETUP_LOJA.AMBIENTE")]
		public string Ambiente
		{
			get
			{
				return _Ambiente;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal string held in a
				// different instance fires nothing, while a change of letter case does, for
				// example "abc" to "ABC".
				if (_Ambiente != value)
				{
					ValidateProperty("Ambiente", value);
					RaiseDataMemberChanging("Ambiente");
					_Ambiente = value;
					RaiseDataMemberChanged("Ambiente");
				}
			}
		}

        /// <summary>
        /// IsRequired=true on DataMember makes data-contract deserialization fail when the CnpjCpf
        /// member is absent, and IsNull[false] in FunctionalPoint likewise marks the column as not
        /// nullable.
        /// </summary>
        [DataMember(IsRequired=true, Name="CnpjCpf", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Cnpj Cpf", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"POS_SETUP_LOJA.CNPJ_CPF")]
		public string CnpjCpf
		{
			get
			{
				return _CnpjCpf;
			}
			set
			{
				if (_CnpjCpf != value)
				{
					ValidateProperty("CnpjCpf", value);
					RaiseDataMemberChanging("CnpjCpf");
					_CnpjCpf = value;
					// The notification carries only the property name, so listeners must read
					// CnpjCpf back to get the new value.
					RaiseDataMemberChanged("CnpjCpf");
				}
			}
		}

        /// <summary>
        /// Rendered as a lookup box (ObjectClass[LookUpTextBox]). Its FunctionalPoint names the
        /// lookup together with its query and finalize handlers, and shows the CodBandeiraRede
        /// column labelled "Cod Bandeira Rede" in the selection list.
        /// </summary>
        [DataMember(Name="CodBandeiraRede", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Cod Bandeira Rede", Description="", Order=4, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Cod Bandeira Rede)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cod Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true}];FilterDataKey[POS_SETUP_LOJA.COD_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodBandeiraRede#false##25:0##Cod Bandeira Rede#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.AppLojaSetup.BV.ParametrosLoja#IQueryable###true#false", EdmKey = @"POS_SETUP_LOJA.COD_BANDEIRA_REDE")]
		public string CodBandeiraRede
		{
			get
			{
				return _CodBandeiraRede;
			}
			set
			{
				if (_CodBandeiraRede != value)
				{
					ValidateProperty("CodBandeiraRede", value);
					RaiseDataMemberChanging("CodBandeiraRede");
					_CodBandeiraRede = value;
					RaiseDataMemberChanged("CodBandeiraRede");
				}
			}
		}

        /// <summary>
        /// Required in the same way as CnpjCpf and CodLoja (IsRequired=true with IsNull[false]),
        /// and declared with a limit of 6 characters.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodFilial", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Cod Filial", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.COD_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"POS_SETUP_LOJA.COD_FILIAL")]
		public string CodFilial
		{
			get
			{
				return _CodFilial;
			}
			set
			{
				if (_CodFilial != value)
				{
					ValidateProperty("CodFilial", value);
					RaiseDataMemberChanging("CodFilial");
					_CodFilial = value;
					RaiseDataMemberChanged("CodFilial");
				}
			}
		}

        /// <summary>
        /// Optional price-table code with a declared length of 2, so a value such as "01" fits
        /// while "001" exceeds the declared precision.
        /// </summary>
        [DataMember(Name="CodigoTabPreco", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Codigo Tab Preco", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(2)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.CODIGO_TAB_PRECO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"POS_SETUP_LOJA.CODIGO_TAB_PRECO")]
		public string CodigoTabPreco
		{
			get
			{
				return _CodigoTabPreco;
			}
			set
			{
				if (_CodigoTabPreco != value)
				{
					ValidateProperty("CodigoTabPreco", value);
					RaiseDataMemberChanging("CodigoTabPreco");
					_CodigoTabPreco = value;
					RaiseDataMemberChanged("CodigoTabPreco");
				}
			}
		}

        /// <summary>
        /// CodLoja is the key of this record and matches the publication primary key
        /// POS_SETUP_LOJA.COD_LOJA; its length is limited to 6 characters by BeltaroStringLength.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Cod Loja", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[Key]
		[RoundtripOriginal]
		[BeltaroStringLength(6)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"POS_SETUP_LOJA.COD_LOJA")]
		public string CodLoja
		{
			// Unlike the other getters, this one can write the field, so even a read may change
			// the entity; its FunctionalPoint is also the only one in this file that sets
			// IsAutomaticSequency[true].
			get
			{
				// The replacement with string.Empty skips ValidateProperty and both notifications,
				// so listeners are not told about it. Example: the field is null, a read stores
				// "", and assigning null afterwards compares "" with null, fires Changing and
				// Changed, and stores null again.
				if (ObjectExtension.IsNullOrEmpty(_CodLoja)) _CodLoja = string.Empty;
				return _CodLoja;
			}
			set
			{
				// The comparison uses the raw field rather than the getter's normalized result,
				// which is why null and "" count as different values here.
				if (_CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
		}

        /// <summary>
        /// Display Order 8 places this field after properties with lower Order values when a UI
        /// generates fields automatically (AutoGenerateField = true).
        /// </summary>
        [DataMember(Name="CrmBonusHabilita", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Crm Bonus Habilita", Description="", Order=8, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.CRM_BONUS_HABILITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"POS_SETUP_LOJA.CRM_BONUS_HABILITA")]
		public bool? CrmBonusHabilita
		{
			get
			{
				return _CrmBonusHabilita;
			}
			set
			{
				if (_CrmBonusHabilita != value)
				{
					ValidateProperty("CrmBonusHabilita", value);
					RaiseDataMemberChanging("CrmBonusHabilita");
					_CrmBonusHabilita = value;
					RaiseDataMemberChanged("CrmBonusHabilita");
				}
			}
		}

        /// <summary>
        /// Also rendered as a LookUpTextBox, but its FunctionalPoint has no LookUp entries and its
        /// LookUpInfo is empty, unlike CodBandeiraRede. Its Order of 9 places it after
        /// CodBandeiraRede's 4.
        /// </summary>
        [DataMember(Name="DescBandeiraRede", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Desc Bandeira Rede", Description="", Order=9, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.DESC_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"POS_SETUP_LOJA.DESC_BANDEIRA_REDE")]
		public string DescBandeiraRede
		{
			get
			{
				return _DescBandeiraRede;
			}
			set
			{
				if (_DescBandeiraRede != value)
				{
					ValidateProperty("DescBandeiraRede", value);
					RaiseDataMemberChanging("DescBandeiraRede");
					_DescBandeiraRede = value;
					RaiseDataMemberChanged("DescBandeiraRede");
				}
			}
		}

        /// <summary>
        /// Variant descriptions 01 and 02 share a 10-character limit and identical setter logic.
        /// Only the name strings passed to ValidateProperty and to the two notifications differ,
        /// and each repeats the property name exactly.
        /// </summary>
        [DataMember(Name="DescDefinicaoVariante01", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Desc Definicao Variante 01", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_01];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_01")]
		public string DescDefinicaoVariante01
		{
			get
			{
				return _DescDefinicaoVariante01;
			}
			set
			{
				if (_DescDefinicaoVariante01 != value)
				{
					ValidateProperty("DescDefinicaoVariante01", value);
					RaiseDataMemberChanging("DescDefinicaoVariante01");
					_DescDefinicaoVariante01 = value;
					RaiseDataMemberChanged("DescDefinicaoVariante01");
				}
			}
		}

        /// <summary>
        /// Same shape as DescDefinicaoVariante01. When this pattern is copied for another column,
        /// the backing field and all four name strings in the setter must change together, or
        /// notifications will report the wrong property.
        /// </summary>
        [DataMember(Name="DescDefinicaoVariante02", EmitDefaultValue=true)]
        [XmlAttribute]
		[Editable(true)]
		[Display(Name="Desc Definicao Variante 02", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_02];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_02")]
		public string DescDefinicaoVariante02
		{
			get
			{
				return _DescDefinicaoVariante02;
			}
			set
			{
				if (_DescDefinicaoVariante02 != value)
				{
					ValidateProperty("DescDefinicaoVariante02", value);
					RaiseDataMemberChanging("DescDefinicaoVariante02");
					_DescDefinicaoVariante02 = value;
					// Raised last, after the new value is stored, so any handler that reads
					// DescDefinicaoVariante02 at this point sees the updated text.
					RaiseDataMemberChanged("DescDefinicaoVariante02");
				}
			}
		}
		#endregion Field Properties
	}
}
