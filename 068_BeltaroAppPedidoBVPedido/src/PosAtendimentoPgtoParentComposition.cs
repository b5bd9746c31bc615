#pragma warning disable 1591

namespace Beltaro.AppPedido.BV.Pedido
{
	using System;
	using System.Collections.Generic;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.Linq;
	using System.Data.Entity;
	using System.Runtime.Serialization;
	using Beltaro.MobService.Service;
	using Beltaro.POSConector.BM;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;

	/// <summary>
	/// Object representation of Entity POS_ATENDIMENTO_PGTO. 
	/// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[POS_ATENDIMENTO_PGTO];EntityRelations[];EdmParentEntityName[POS_ATENDIMENTO];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="PosAtendimentoPgto")]
	[global::System.Serializable]    
    public class PosAtendimentoPgtoParentComposition : Entity
    {
        /// <summary>
        /// Backing fields for the payment-table columns, declared alphabetically. They are private,
        /// and within this class they are read and written only through their properties. The one
        /// exception is the IdAtendimentoPgto getter, which writes its field directly.
        /// </summary>
        private string _Agencia;
        private string _Banco;
        private string _ChequeCartao;
        private string _ChequeDigito;
        private string _ContaCorrente;
        /// <summary>
        /// Cotacao is a nullable decimal, like Troco, Valor and ValorMoeda. Null (no value)
        /// therefore stays distinct from 0 in the setters' comparisons.
        /// </summary>
        private decimal? _Cotacao;
        /// <summary>
        /// Starts null. Its property formats with the date-only d pattern but still stores the full
        /// DateTime.
        /// </summary>
        private DateTime? _DataHoraTef;
        private short? _IdAdmCartao;
        private string _IdAtendimento;
        /// <summary>
        /// Backs the key property. It starts null, but the getter replaces a value its
        /// IsNullOrEmpty check accepts with String.Empty on read, so reading the property can
        /// change this field.
        /// </summary>
        private string _IdAtendimentoPgto;
        private string _IdAtendimentoPgtoDestino;
        private string _IdBandeiraTef;
        private int? _IdCondicaoPagamento;
        private string _IdEcfOperacao;
        private short? _IdMoedaIndicador;
        private string _IdRedeControladora;
        private string _LxCodTefRede;
        private string _LxHash;
        /// <summary>
        /// One of the few non-nullable payment fields, with _Parcela, _ParcelasCartao and
        /// _Vencimento. It holds 0 until assigned, and its property is a required data member.
        /// </summary>
        private byte _LxIdTipoPgto;
        private string _NsuTef;
        private string _NumeroTitulo;
        /// <summary>
        /// Defaults to 0. Because the setter skips equal values, assigning 0 to a fresh instance
        /// raises nothing.
        /// </summary>
        private int _Parcela;
        private short _ParcelasCartao;
        private decimal? _Troco;
        private decimal? _Valor;
        private decimal? _ValorMoeda;
        /// <summary>
        /// Defaults to DateTime.MinValue until Vencimento is assigned. This is not null, so a fresh
        /// instance always carries some date.
        /// </summary>
        private DateTime _Vencimento;
        /// <summary>
        /// From here down, the fields back properties whose metadata keys name the parent table
        /// POS_ATENDIMENTO, not the payment table. CreateMetaDataMaps adds no property map for any
        /// of them, so the mapping layer sees only the payment columns of this class.
        /// </summary>
        private bool _AtendimentoCancelado;
        private bool _AtendimentoCanceladoEcf;
        private string _CpfCnpj;
        /// <summary>
        /// Defaults to DateTime.MinValue. Its property is a required data member, so a
        /// data-contract payload has to supply it even though the type already holds a value.
        /// </summary>
        private DateTime _DataAtendimento;
        private DateTime? _DataHoraAlteracao;
        private DateTime? _DataHoraCancelamento;
        private DateTime? _HoraFim;
        private DateTime? _HoraInicio;
        private string _IdCaixaCtrl;
        private int? _IdCrmPfj;
        /// <summary>
        /// The non-nullable ints _IdFilialPfj, _IdGpecon, _IdLoja and _IdVendedor start at 0. Their
        /// properties are required data members.
        /// </summary>
        private int _IdFilialPfj;
        private int _IdGpecon;
        private int _IdLoja;
        private short? _IdMotivoCancelamento;
        private short? _IdMotivoDevolucao;
        private int? _IdOperacaoVenda;
        private int? _IdTabPreco;
        private int _IdVendedor;
        /// <summary>
        /// The byte fields _LxStatusAtendimento through _LxTipoFiscal start at 0 and can hold only
        /// 0 to 255.
        /// </summary>
        private byte _LxStatusAtendimento;
        private byte _LxStatusRegistro;
        private byte _LxTipoAtendimento;
        private byte _LxTipoFiscal;
        /// <summary>
        /// Starts false, the same as _AtendimentoCancelado and _AtendimentoCanceladoEcf.
        /// </summary>
        private bool _Mobile;
        private string _NomeClienteVarejo;
        private string _NumeroAtendimento;
        private decimal? _QtdeMercadoriaServico;
        private int? _TempoTotal;
        /// <summary>
        /// The nullable decimal amounts from here to _ValorTotal are independent stores. Nothing in
        /// this class sums, checks or derives one from another.
        /// </summary>
        private decimal? _ValorAcrescimoSubtotal;
        private decimal? _ValorCupomFiscal;
        private decimal? _ValorDescontoItens;
        private decimal? _ValorDescontoSubtotal;
        private decimal? _ValorImpostoAgregado;
        private decimal? _ValorItensPedido;
        private decimal? _ValorItensRecebimento;
        private decimal? _ValorItensValePresente;
        private decimal? _ValorMercadoriaServico;
        private decimal? _ValorTotal;


		#region Primitive Properties
				
		/// <summary>
		/// The metadata for Agencia declares a nullable edit-box column. Its FilterDataKey, the
		/// EdmKey on the next attribute and the EdmKey of its map entry in CreateMetaDataMaps all
		/// spell POS_ATENDIMENTO_PGTO.AGENCIA. Renaming the column means changing all three
		/// together.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.AGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.AGENCIA")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="Agencia")]
		[EditableAttribute(true)]
		[Display(Name = "Agencia", Description = "", GroupName = "", Order = 1, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string Agencia
		{
			// The getter returns the stored string unchanged. This can be null, since nothing
			// initializes the field.
			get
			{
                return _Agencia;
			}
			set {
			    // String inequality compares content, not references. Assigning a string equal to
			    // the current one is therefore a no-op: no validation and no notifications.
			    if (_Agencia != value) 
                {
                    // Validation runs before any notification or write. If it throws, neither
                    // event fires and the field keeps its old value.
                    ValidateProperty("Agencia", value);
					// The changing notification fires while the field still holds the old value,
					// so a handler can still read what is being replaced.
					RaiseDataMemberChanging("Agencia");
					// The field is written only between the two notifications, which keeps them a
					// bracketing pair around the actual change.
					_Agencia = value;
					// Raised after the store, so a listener reading Agencia sees the new value.
					// The literal "Agencia" is used three times and must match the property name;
					// a rename has to update all three strings.
					RaiseDataMemberChanged("Agencia");
				}
			}
		}
		
		/// <summary>
		/// Same nullable string shape as Agencia. Its map entry is the first one CreateMetaDataMaps
		/// adds, which shows that the map order does not follow declaration order.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.BANCO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.BANCO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="Banco")]
		[EditableAttribute(true)]
		[Display(Name = "Banco", Description = "", GroupName = "", Order = 2, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string Banco
		{
			get
			{
                return _Banco;
			}
			set {
			    // Setting Banco to "001" twice in a row validates and notifies once. The second
			    // assignment finds an equal string and returns early.
			    if (_Banco != value) 
                {
                    ValidateProperty("Banco", value);
					RaiseDataMemberChanging("Banco");
					_Banco = value;
					RaiseDataMemberChanged("Banco");
				}
			}
		}
		
		/// <summary>
		/// The Display name splits the identifier into two words. Order 3 places it third among the
		/// payment properties for anything that auto-generates fields.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.CHEQUE_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.CHEQUE_CARTAO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ChequeCartao")]
		[EditableAttribute(true)]
		[Display(Name = "Cheque Cartao", Description = "", GroupName = "", Order = 3, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string ChequeCartao
		{
			get
			{
                return _ChequeCartao;
			}
			set {
			    // Null-to-text and text-to-null assignments both count as changes, because null is
			    // unequal to any string, including the empty string.
			    if (_ChequeCartao != value) 
                {
                    ValidateProperty("ChequeCartao", value);
					RaiseDataMemberChanging("ChequeCartao");
					_ChequeCartao = value;
					RaiseDataMemberChanged("ChequeCartao");
				}
			}
		}
		
		/// <summary>
		/// Kept as a string, so characters such as leading zeros stay exactly as assigned. This
		/// class applies no length or digit rule of its own.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.CHEQUE_DIGITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.CHEQUE_DIGITO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ChequeDigito")]
		[EditableAttribute(true)]
		[Display(Name = "Cheque Digito", Description = "", GroupName = "", Order = 4, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string ChequeDigito
		{
			get
			{
                return _ChequeDigito;
			}
			set {
			    // An empty string and null are different values here. Switching between them
			    // raises the full validate-and-notify sequence.
			    if (_ChequeDigito != value) 
                {
                    ValidateProperty("ChequeDigito", value);
					RaiseDataMemberChanging("ChequeDigito");
					_ChequeDigito = value;
					RaiseDataMemberChanged("ChequeDigito");
				}
			}
		}
		
		/// <summary>
		/// A string column whose metadata declares no mask, so the setter stores whatever text
		/// passes ValidateProperty.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.CONTA_CORRENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.CONTA_CORRENTE")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ContaCorrente")]
		[EditableAttribute(true)]
		[Display(Name = "Conta Corrente", Description = "", GroupName = "", Order = 5, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string ContaCorrente
		{
			get
			{
                return _ContaCorrente;
			}
			set {
			    // Equal text, even from a different string instance, is treated as unchanged and
			    // skipped.
			    if (_ContaCorrente != value) 
                {
                    ValidateProperty("ContaCorrente", value);
					RaiseDataMemberChanging("ContaCorrente");
					_ContaCorrente = value;
					RaiseDataMemberChanged("ContaCorrente");
				}
			}
		}
		
		/// <summary>
		/// The only property formatted N5, which shows five decimal places; the money columns use
		/// N2. The format affects display only, and the stored decimal keeps the scale it was
		/// assigned with.
		/// </summary>
		[FunctionalPoint("Precision[14:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.COTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.COTACAO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="Cotacao")]
		[EditableAttribute(true)]
		[Display(Name = "Cotacao", Description = "", GroupName = "", Order = 6, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? Cotacao
		{
			get
			{
                return _Cotacao;
			}
			set {
			    // This is the lifted decimal? comparison. Null versus null is equal, null versus 0
			    // is not, and 1.5m versus 1.50m is equal because decimal equality ignores trailing
			    // zeros. That last assignment is skipped, so the stored scale stays 1.5.
			    if (_Cotacao != value) 
                {
                    ValidateProperty("Cotacao", value);
					RaiseDataMemberChanging("Cotacao");
					_Cotacao = value;
					RaiseDataMemberChanged("Cotacao");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime paired with the date-only d display format. Any time-of-day part
		/// assigned is kept in the field even though that format does not show it.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.DATA_HORA_TEF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.DATA_HORA_TEF")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="DataHoraTef")]
		[EditableAttribute(true)]
		[Display(Name = "Data Hora Tef", Description = "", GroupName = "", Order = 7, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime? DataHoraTef
		{
			get
			{
                return _DataHoraTef;
			}
			set {
			    // DateTime equality compares ticks only. Assigning the same instant with a
			    // different DateTimeKind counts as no change, and the stored Kind stays as it was.
			    if (_DataHoraTef != value) 
                {
                    ValidateProperty("DataHoraTef", value);
					RaiseDataMemberChanging("DataHoraTef");
					_DataHoraTef = value;
					RaiseDataMemberChanged("DataHoraTef");
				}
			}
		}
		
		/// <summary>
		/// A nullable short edited as a numeric box. The type limits it to -32768 through 32767,
		/// and null means unset.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.ID_ADM_CARTAO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdAdmCartao")]
		[EditableAttribute(true)]
		[Display(Name = "Id Adm Cartao", Description = "", GroupName = "", Order = 8, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public short? IdAdmCartao
		{
			get
			{
                return _IdAdmCartao;
			}
			set {
			    // Going from null to 5, or from 5 to null, is a change. Going from 5 to 5 is
			    // skipped.
			    if (_IdAdmCartao != value) 
                {
                    ValidateProperty("IdAdmCartao", value);
					RaiseDataMemberChanging("IdAdmCartao");
					_IdAdmCartao = value;
					RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}
		
		/// <summary>
		/// IsNull[false] in the metadata matches IsRequired=true on the DataMember. A data-contract
		/// payload without IdAtendimento fails to deserialize, yet the field itself starts null on
		/// a new instance until something assigns it.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="IdAtendimento")]
		[EditableAttribute(true)]
		[Display(Name = "Id Atendimento", Description = "", GroupName = "", Order = 9, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string IdAtendimento
		{
			get
			{
                return _IdAtendimento;
			}
			set {
			    // Its map entry in CreateMetaDataMaps has IsKey and IsFK both false. Nothing in
			    // this class links the value to a parent object.
			    if (_IdAtendimento != value) 
                {
                    ValidateProperty("IdAtendimento", value);
					RaiseDataMemberChanging("IdAtendimento");
					_IdAtendimento = value;
					RaiseDataMemberChanged("IdAtendimento");
				}
			}
		}
		
		/// <summary>
		/// The only property with IsAutomaticSequency[true] and the only one marked [Key].
		/// CreateMetaDataMaps likewise gives only this property's map IsKey true, and a
		/// TargetKeyName.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="IdAtendimentoPgto")]
		[EditableAttribute(true)]
		[Display(Name = "Id Atendimento Pgto", Description = "", GroupName = "", Order = 10, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		[Key]
		public string IdAtendimentoPgto
		{
			get
			{
                // Normalizes on read. When the IsNullOrEmpty check holds, the field is overwritten
                // with String.Empty directly, bypassing ValidateProperty and both notifications,
                // so no listener learns of this write.
                if (_IdAtendimentoPgto.IsNullOrEmpty()) 
                    _IdAtendimentoPgto = String.Empty;
                // The returned value is whatever the field holds after that normalization, so
                // repeated reads are stable.
                return _IdAtendimentoPgto;
			}
			set {
			    // Once a read has turned the field into String.Empty, assigning String.Empty is
			    // skipped. Assigning null counts as a change, notifies, and stores null until the
			    // next read normalizes it again.
			    if (_IdAtendimentoPgto != value) 
                {
                    // Validation sees the raw incoming value, including null, before the getter's
                    // normalization could apply.
                    ValidateProperty("IdAtendimentoPgto", value);
					RaiseDataMemberChanging("IdAtendimentoPgto");
					_IdAtendimentoPgto = value;
					RaiseDataMemberChanged("IdAtendimentoPgto");
				}
			}
		}
		
		/// <summary>
		/// A string separate from the key above. Nothing in this class compares the two values or
		/// checks that this one names an existing row.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdAtendimentoPgtoDestino")]
		[EditableAttribute(true)]
		[Display(Name = "Id Atendimento Pgto Destino", Description = "", GroupName = "", Order = 11, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string IdAtendimentoPgtoDestino
		{
			get
			{
                return _IdAtendimentoPgtoDestino;
			}
			set {
			    // An ordinary change-guarded setter. Unlike IdAtendimentoPgto, its getter does not
			    // normalize, so null reads back as null.
			    if (_IdAtendimentoPgtoDestino != value) 
                {
                    ValidateProperty("IdAtendimentoPgtoDestino", value);
					RaiseDataMemberChanging("IdAtendimentoPgtoDestino");
					_IdAtendimentoPgtoDestino = value;
					RaiseDataMemberChanged("IdAtendimentoPgtoDestino");
				}
			}
		}
		
		/// <summary>
		/// A string identifier edited in a text box. Unlike IdAdmCartao it is not numeric, so no
		/// numeric range applies.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdBandeiraTef")]
		[EditableAttribute(true)]
		[Display(Name = "Id Bandeira Tef", Description = "", GroupName = "", Order = 12, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string IdBandeiraTef
		{
			get
			{
                return _IdBandeiraTef;
			}
			set {
			    if (_IdBandeiraTef != value) 
                {
                    ValidateProperty("IdBandeiraTef", value);
					RaiseDataMemberChanging("IdBandeiraTef");
					_IdBandeiraTef = value;
					RaiseDataMemberChanged("IdBandeiraTef");
				}
			}
		}
		
		/// <summary>
		/// A nullable int edited as a numeric box. Its map entry is the second-to-last one
		/// CreateMetaDataMaps adds.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdCondicaoPagamento")]
		[EditableAttribute(true)]
		[Display(Name = "Id Condicao Pagamento", Description = "", GroupName = "", Order = 13, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int? IdCondicaoPagamento
		{
			get
			{
                return _IdCondicaoPagamento;
			}
			set {
			    // Null and 0 are distinct here. Clearing the value to null after it held 0 raises
			    // the full notification pair.
			    if (_IdCondicaoPagamento != value) 
                {
                    ValidateProperty("IdCondicaoPagamento", value);
					RaiseDataMemberChanging("IdCondicaoPagamento");
					_IdCondicaoPagamento = value;
					RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}
		
		/// <summary>
		/// A nullable string column whose map entry uses the same name split by underscores in the
		/// Target column.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.ID_ECF_OPERACAO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdEcfOperacao")]
		[EditableAttribute(true)]
		[Display(Name = "Id Ecf Operacao", Description = "", GroupName = "", Order = 14, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string IdEcfOperacao
		{
			get
			{
                return _IdEcfOperacao;
			}
			set {
			    if (_IdEcfOperacao != value) 
                {
                    ValidateProperty("IdEcfOperacao", value);
					RaiseDataMemberChanging("IdEcfOperacao");
					_IdEcfOperacao = value;
					RaiseDataMemberChanged("IdEcfOperacao");
				}
			}
		}
		
		/// <summary>
		/// A nullable short like IdAdmCartao, with the same range limits from the type and null
		/// meaning unset.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdMoedaIndicador")]
		[EditableAttribute(true)]
		[Display(Name = "Id Moeda Indicador", Description = "", GroupName = "", Order = 15, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public short? IdMoedaIndicador
		{
			get
			{
                return _IdMoedaIndicador;
			}
			set {
			    // Setting the value from null to 0 counts as a change. Setting 0 again is skipped.
			    if (_IdMoedaIndicador != value) 
                {
                    ValidateProperty("IdMoedaIndicador", value);
					RaiseDataMemberChanging("IdMoedaIndicador");
					_IdMoedaIndicador = value;
					RaiseDataMemberChanged("IdMoedaIndicador");
				}
			}
		}
		
		/// <summary>
		/// A nullable string. Its map entry is added just after the key's entry in
		/// CreateMetaDataMaps.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdRedeControladora")]
		[EditableAttribute(true)]
		[Display(Name = "Id Rede Controladora", Description = "", GroupName = "", Order = 16, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string IdRedeControladora
		{
			get
			{
                return _IdRedeControladora;
			}
			set {
			    if (_IdRedeControladora != value) 
                {
                    ValidateProperty("IdRedeControladora", value);
					RaiseDataMemberChanging("IdRedeControladora");
					_IdRedeControladora = value;
					RaiseDataMemberChanged("IdRedeControladora");
				}
			}
		}
		
		/// <summary>
		/// A nullable string stored as assigned. Its name is used verbatim as Source in its map
		/// entry and as the DataMember name.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.LX_COD_TEF_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.LX_COD_TEF_REDE")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="LxCodTefRede")]
		[EditableAttribute(true)]
		[Display(Name = "Lx Cod Tef Rede", Description = "", GroupName = "", Order = 17, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string LxCodTefRede
		{
			get
			{
                return _LxCodTefRede;
			}
			set {
			    if (_LxCodTefRede != value) 
                {
                    ValidateProperty("LxCodTefRede", value);
					RaiseDataMemberChanging("LxCodTefRede");
					_LxCodTefRede = value;
					RaiseDataMemberChanged("LxCodTefRede");
				}
			}
		}
		
		/// <summary>
		/// Stored and mapped as plain text. This class neither computes nor checks LxHash against
		/// the other fields.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.LX_HASH];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.LX_HASH")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="LxHash")]
		[EditableAttribute(true)]
		[Display(Name = "Lx Hash", Description = "", GroupName = "", Order = 18, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string LxHash
		{
			get
			{
                return _LxHash;
			}
			set {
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
		/// A non-nullable byte, required in data contracts. It always has a value, 0 until set,
		/// limited to 0 through 255.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="LxIdTipoPgto")]
		[EditableAttribute(true)]
		[Display(Name = "Lx Id Tipo Pgto", Description = "", GroupName = "", Order = 19, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public byte LxIdTipoPgto
		{
			get
			{
                return _LxIdTipoPgto;
			}
			set {
			    // On a new instance, assigning 0 matches the default and raises nothing. Assigning
			    // 1 validates and notifies.
			    if (_LxIdTipoPgto != value) 
                {
                    ValidateProperty("LxIdTipoPgto", value);
					RaiseDataMemberChanging("LxIdTipoPgto");
					_LxIdTipoPgto = value;
					RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}
		
		/// <summary>
		/// A nullable string kept exactly as assigned, with no formatting or trimming in the
		/// setter.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.NSU_TEF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.NSU_TEF")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="NsuTef")]
		[EditableAttribute(true)]
		[Display(Name = "Nsu Tef", Description = "", GroupName = "", Order = 20, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string NsuTef
		{
			get
			{
                return _NsuTef;
			}
			set {
			    if (_NsuTef != value) 
                {
                    ValidateProperty("NsuTef", value);
					RaiseDataMemberChanging("NsuTef");
					_NsuTef = value;
					RaiseDataMemberChanged("NsuTef");
				}
			}
		}
		
		/// <summary>
		/// A nullable string mapped one-to-one to its column with NoUpdatable false, so the mapping
		/// does not mark it read-only.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.NUMERO_TITULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.NUMERO_TITULO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="NumeroTitulo")]
		[EditableAttribute(true)]
		[Display(Name = "Numero Titulo", Description = "", GroupName = "", Order = 21, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string NumeroTitulo
		{
			get
			{
                return _NumeroTitulo;
			}
			set {
			    if (_NumeroTitulo != value) 
                {
                    ValidateProperty("NumeroTitulo", value);
					RaiseDataMemberChanging("NumeroTitulo");
					_NumeroTitulo = value;
					RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable int, required in data contracts, defaulting to 0.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.PARCELA")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="Parcela")]
		[EditableAttribute(true)]
		[Display(Name = "Parcela", Description = "", GroupName = "", Order = 22, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int Parcela
		{
			get
			{
                return _Parcela;
			}
			set {
			    // On a fresh instance, Parcela = 0 matches the default and fires nothing. Parcela
			    // = 1 runs validation and both notifications.
			    if (_Parcela != value) 
                {
                    ValidateProperty("Parcela", value);
					RaiseDataMemberChanging("Parcela");
					_Parcela = value;
					RaiseDataMemberChanged("Parcela");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable short, required in data contracts. It holds 0 until assigned.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.PARCELAS_CARTAO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="ParcelasCartao")]
		[EditableAttribute(true)]
		[Display(Name = "Parcelas Cartao", Description = "", GroupName = "", Order = 23, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public short ParcelasCartao
		{
			get
			{
                return _ParcelasCartao;
			}
			set {
			    // Assigning the same short value again is skipped, so bulk copies that rewrite
			    // unchanged values cause no extra notifications.
			    if (_ParcelasCartao != value) 
                {
                    ValidateProperty("ParcelasCartao", value);
					RaiseDataMemberChanging("ParcelasCartao");
					_ParcelasCartao = value;
					RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}
		
		/// <summary>
		/// A nullable decimal shown with N2, which is two decimal places with group separators. The
		/// stored value keeps any extra precision it was given.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.TROCO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.TROCO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="Troco")]
		[EditableAttribute(true)]
		[Display(Name = "Troco", Description = "", GroupName = "", Order = 24, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? Troco
		{
			get
			{
                return _Troco;
			}
			set {
			    // 10m and 10.00m compare equal here, so switching between them is skipped and the
			    // first scale assigned is kept.
			    if (_Troco != value) 
                {
                    ValidateProperty("Troco", value);
					RaiseDataMemberChanging("Troco");
					_Troco = value;
					RaiseDataMemberChanged("Troco");
				}
			}
		}
		
		/// <summary>
		/// The payment amount column, nullable, formatted N2. This class does not relate it to
		/// Troco, ValorMoeda or Cotacao.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.VALOR")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="Valor")]
		[EditableAttribute(true)]
		[Display(Name = "Valor", Description = "", GroupName = "", Order = 25, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? Valor
		{
			get
			{
                return _Valor;
			}
			set {
			    // Null versus 0m is a change, so clearing an amount to null and setting it back to
			    // 0 each raise the full sequence.
			    if (_Valor != value) 
                {
                    ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					_Valor = value;
					RaiseDataMemberChanged("Valor");
				}
			}
		}
		
		/// <summary>
		/// A nullable decimal with N2 formatting. Nothing here multiplies Valor by Cotacao or
		/// otherwise derives this value.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.VALOR_MOEDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.VALOR_MOEDA")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorMoeda")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Moeda", Description = "", GroupName = "", Order = 26, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorMoeda
		{
			get
			{
                return _ValorMoeda;
			}
			set {
			    if (_ValorMoeda != value) 
                {
                    ValidateProperty("ValorMoeda", value);
					RaiseDataMemberChanging("ValorMoeda");
					_ValorMoeda = value;
					RaiseDataMemberChanged("ValorMoeda");
				}
			}
		}
		
		/// <summary>
		/// A required, non-nullable DateTime shown with the d format. A new instance holds
		/// DateTime.MinValue until assigned, and a data-contract payload must carry it.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_ATENDIMENTO_PGTO.VENCIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO_PGTO.VENCIMENTO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="Vencimento")]
		[EditableAttribute(true)]
		[Display(Name = "Vencimento", Description = "", GroupName = "", Order = 27, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime Vencimento
		{
			get
			{
                return _Vencimento;
			}
			set {
			    // Assigning DateTime.MinValue to a fresh instance is skipped because it equals the
			    // default.
			    if (_Vencimento != value) 
                {
                    ValidateProperty("Vencimento", value);
					RaiseDataMemberChanging("Vencimento");
					_Vencimento = value;
					RaiseDataMemberChanged("Vencimento");
				}
			}
		}

		/// <summary>
		/// The first property keyed to the parent table. Its keys start with POS_ATENDIMENTO,
		/// ExcludedAsFilter is true for this whole group, and Display Order restarts at 1 here.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ATENDIMENTO_CANCELADO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="AtendimentoCancelado")]
		[EditableAttribute(true)]
		[Display(Name = "Atendimento Cancelado", Description = "", GroupName = "", Order = 1, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public bool AtendimentoCancelado
		{
			get
			{
                return _AtendimentoCancelado;
			}
			set {
			    // A bool compare. A new instance holds false, so assigning false raises nothing,
			    // and only a true/false flip runs the sequence.
			    if (_AtendimentoCancelado != value) 
                {
                    ValidateProperty("AtendimentoCancelado", value);
					RaiseDataMemberChanging("AtendimentoCancelado");
					_AtendimentoCancelado = value;
					RaiseDataMemberChanged("AtendimentoCancelado");
				}
			}
		}
		
		/// <summary>
		/// A required bool shown as a check box, independent of AtendimentoCancelado. Neither
		/// setter reads or updates the other.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="AtendimentoCanceladoEcf")]
		[EditableAttribute(true)]
		[Display(Name = "Atendimento Cancelado Ecf", Description = "", GroupName = "", Order = 2, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public bool AtendimentoCanceladoEcf
		{
			get
			{
                return _AtendimentoCanceladoEcf;
			}
			set {
			    if (_AtendimentoCanceladoEcf != value) 
                {
                    ValidateProperty("AtendimentoCanceladoEcf", value);
					RaiseDataMemberChanging("AtendimentoCanceladoEcf");
					_AtendimentoCanceladoEcf = value;
					RaiseDataMemberChanged("AtendimentoCanceladoEcf");
				}
			}
		}
		
		/// <summary>
		/// A nullable string from the parent table, stored as given with no mask in its metadata.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.CPF_CNPJ")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="CpfCnpj")]
		[EditableAttribute(true)]
		[Display(Name = "Cpf Cnpj", Description = "", GroupName = "", Order = 3, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string CpfCnpj
		{
			get
			{
                return _CpfCnpj;
			}
			set {
			    // A parent-table value with the same change guard. Assigning equal text skips
			    // validation and notifications.
			    if (_CpfCnpj != value) 
                {
                    ValidateProperty("CpfCnpj", value);
					RaiseDataMemberChanging("CpfCnpj");
					_CpfCnpj = value;
					RaiseDataMemberChanged("CpfCnpj");
				}
			}
		}
		
		/// <summary>
		/// A required DateTime from the parent table, with the d format. Like Vencimento, it holds
		/// DateTime.MinValue until assigned.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.DATA_ATENDIMENTO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="DataAtendimento")]
		[EditableAttribute(true)]
		[Display(Name = "Data Atendimento", Description = "", GroupName = "", Order = 4, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime DataAtendimento
		{
			get
			{
                return _DataAtendimento;
			}
			set {
			    // DateTime comparison by ticks. Changing only the time of day is a change;
			    // changing only the Kind is not.
			    if (_DataAtendimento != value) 
                {
                    ValidateProperty("DataAtendimento", value);
					RaiseDataMemberChanging("DataAtendimento");
					_DataAtendimento = value;
					RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime from the parent table. Null means unset, and the setter does not
		/// stamp it automatically when other properties change.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.DATA_HORA_ALTERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.DATA_HORA_ALTERACAO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="DataHoraAlteracao")]
		[EditableAttribute(true)]
		[Display(Name = "Data Hora Alteracao", Description = "", GroupName = "", Order = 5, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime? DataHoraAlteracao
		{
			get
			{
                return _DataHoraAlteracao;
			}
			set {
			    if (_DataHoraAlteracao != value) 
                {
                    ValidateProperty("DataHoraAlteracao", value);
					RaiseDataMemberChanging("DataHoraAlteracao");
					_DataHoraAlteracao = value;
					RaiseDataMemberChanged("DataHoraAlteracao");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime, set independently of AtendimentoCancelado. Nothing in this class
		/// keeps the two consistent.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.DATA_HORA_CANCELAMENTO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="DataHoraCancelamento")]
		[EditableAttribute(true)]
		[Display(Name = "Data Hora Cancelamento", Description = "", GroupName = "", Order = 6, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime? DataHoraCancelamento
		{
			get
			{
                return _DataHoraCancelamento;
			}
			set {
			    if (_DataHoraCancelamento != value) 
                {
                    ValidateProperty("DataHoraCancelamento", value);
					RaiseDataMemberChanging("DataHoraCancelamento");
					_DataHoraCancelamento = value;
					RaiseDataMemberChanged("DataHoraCancelamento");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime with the date-only d format. The full value, time included, is
		/// stored.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.HORA_FIM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.HORA_FIM")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="HoraFim")]
		[EditableAttribute(true)]
		[Display(Name = "Hora Fim", Description = "", GroupName = "", Order = 7, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime? HoraFim
		{
			get
			{
                return _HoraFim;
			}
			set {
			    if (_HoraFim != value) 
                {
                    ValidateProperty("HoraFim", value);
					RaiseDataMemberChanging("HoraFim");
					_HoraFim = value;
					RaiseDataMemberChanged("HoraFim");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime. Nothing here orders HoraInicio before HoraFim or derives TempoTotal
		/// from the pair.
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.HORA_INICIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.HORA_INICIO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="HoraInicio")]
		[EditableAttribute(true)]
		[Display(Name = "Hora Inicio", Description = "", GroupName = "", Order = 8, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public DateTime? HoraInicio
		{
			get
			{
                return _HoraInicio;
			}
			set {
			    if (_HoraInicio != value) 
                {
                    ValidateProperty("HoraInicio", value);
					RaiseDataMemberChanging("HoraInicio");
					_HoraInicio = value;
					RaiseDataMemberChanged("HoraInicio");
				}
			}
		}
		
		/// <summary>
		/// A required string in data contracts. The field still starts null on a new instance until
		/// assigned.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ID_CAIXA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_CAIXA_CTRL")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="IdCaixaCtrl")]
		[EditableAttribute(true)]
		[Display(Name = "Id Caixa Ctrl", Description = "", GroupName = "", Order = 10, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string IdCaixaCtrl
		{
			get
			{
                return _IdCaixaCtrl;
			}
			set {
			    if (_IdCaixaCtrl != value) 
                {
                    ValidateProperty("IdCaixaCtrl", value);
					RaiseDataMemberChanging("IdCaixaCtrl");
					_IdCaixaCtrl = value;
					RaiseDataMemberChanged("IdCaixaCtrl");
				}
			}
		}
		
		/// <summary>
		/// A nullable int from the parent table, edited as a numeric box.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ID_CRM_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_CRM_PFJ")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdCrmPfj")]
		[EditableAttribute(true)]
		[Display(Name = "Id Crm Pfj", Description = "", GroupName = "", Order = 11, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int? IdCrmPfj
		{
			get
			{
                return _IdCrmPfj;
			}
			set {
			    if (_IdCrmPfj != value) 
                {
                    ValidateProperty("IdCrmPfj", value);
					RaiseDataMemberChanging("IdCrmPfj");
					_IdCrmPfj = value;
					RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}
		
		/// <summary>
		/// A required non-nullable int, defaulting to 0, from the parent table.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_FILIAL_PFJ")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="IdFilialPfj")]
		[EditableAttribute(true)]
		[Display(Name = "Id Filial Pfj", Description = "", GroupName = "", Order = 13, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int IdFilialPfj
		{
			get
			{
                return _IdFilialPfj;
			}
			set {
			    // Equal ints are skipped, so reassigning the current IdFilialPfj raises nothing.
			    if (_IdFilialPfj != value) 
                {
                    ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		/// <summary>
		/// A required non-nullable int defaulting to 0. The name is used as is in the DataMember
		/// and Display attributes.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_GPECON")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="IdGpecon")]
		[EditableAttribute(true)]
		[Display(Name = "Id Gpecon", Description = "", GroupName = "", Order = 14, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int IdGpecon
		{
			get
			{
                return _IdGpecon;
			}
			set {
			    if (_IdGpecon != value) 
                {
                    ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}
		
		/// <summary>
		/// A required non-nullable int defaulting to 0. Like the other parent-table properties, it
		/// gets no map entry in CreateMetaDataMaps.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_LOJA")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="IdLoja")]
		[EditableAttribute(true)]
		[Display(Name = "Id Loja", Description = "", GroupName = "", Order = 15, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int IdLoja
		{
			get
			{
                return _IdLoja;
			}
			set {
			    // Same guard-validate-notify sequence. A first assignment of a nonzero value on a
			    // new instance always notifies.
			    if (_IdLoja != value) 
                {
                    ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}
		
		/// <summary>
		/// A nullable short from the parent table, edited as a numeric box.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdMotivoCancelamento")]
		[EditableAttribute(true)]
		[Display(Name = "Id Motivo Cancelamento", Description = "", GroupName = "", Order = 16, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public short? IdMotivoCancelamento
		{
			get
			{
                return _IdMotivoCancelamento;
			}
			set {
			    if (_IdMotivoCancelamento != value) 
                {
                    ValidateProperty("IdMotivoCancelamento", value);
					RaiseDataMemberChanging("IdMotivoCancelamento");
					_IdMotivoCancelamento = value;
					RaiseDataMemberChanged("IdMotivoCancelamento");
				}
			}
		}
		
		/// <summary>
		/// A nullable short, set independently of IdMotivoCancelamento. No setter here clears or
		/// checks the other.
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdMotivoDevolucao")]
		[EditableAttribute(true)]
		[Display(Name = "Id Motivo Devolucao", Description = "", GroupName = "", Order = 17, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public short? IdMotivoDevolucao
		{
			get
			{
                return _IdMotivoDevolucao;
			}
			set {
			    if (_IdMotivoDevolucao != value) 
                {
                    ValidateProperty("IdMotivoDevolucao", value);
					RaiseDataMemberChanging("IdMotivoDevolucao");
					_IdMotivoDevolucao = value;
					RaiseDataMemberChanged("IdMotivoDevolucao");
				}
			}
		}
		
		/// <summary>
		/// A nullable int from the parent table. Null and 0 are distinct values for the change
		/// check.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_OPERACAO_VENDA")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdOperacaoVenda")]
		[EditableAttribute(true)]
		[Display(Name = "Id Operacao Venda", Description = "", GroupName = "", Order = 18, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int? IdOperacaoVenda
		{
			get
			{
                return _IdOperacaoVenda;
			}
			set {
			    if (_IdOperacaoVenda != value) 
                {
                    ValidateProperty("IdOperacaoVenda", value);
					RaiseDataMemberChanging("IdOperacaoVenda");
					_IdOperacaoVenda = value;
					RaiseDataMemberChanged("IdOperacaoVenda");
				}
			}
		}
		
		/// <summary>
		/// A nullable int from the parent table, with no format string in its metadata.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_TAB_PRECO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="IdTabPreco")]
		[EditableAttribute(true)]
		[Display(Name = "Id Tab Preco", Description = "", GroupName = "", Order = 19, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int? IdTabPreco
		{
			get
			{
                return _IdTabPreco;
			}
			set {
			    if (_IdTabPreco != value) 
                {
                    ValidateProperty("IdTabPreco", value);
					RaiseDataMemberChanging("IdTabPreco");
					_IdTabPreco = value;
					RaiseDataMemberChanged("IdTabPreco");
				}
			}
		}
		
		/// <summary>
		/// A required non-nullable int, defaulting to 0. Its metadata names a lookup text box but
		/// gives an empty LookUpInfo on the publication attribute.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.ID_VENDEDOR")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="IdVendedor")]
		[EditableAttribute(true)]
		[Display(Name = "Id Vendedor", Description = "", GroupName = "", Order = 20, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int IdVendedor
		{
			get
			{
                return _IdVendedor;
			}
			set {
			    // Reassigning the current value is skipped. Any different int, including 0 after a
			    // nonzero value, runs the full sequence.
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
		/// A required byte defaulting to 0, limited to 0 through 255 by the type. This class
		/// attaches no meaning to its values.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.LX_STATUS_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.LX_STATUS_ATENDIMENTO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="LxStatusAtendimento")]
		[EditableAttribute(true)]
		[Display(Name = "Lx Status Atendimento", Description = "", GroupName = "", Order = 22, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public byte LxStatusAtendimento
		{
			get
			{
                return _LxStatusAtendimento;
			}
			set {
			    if (_LxStatusAtendimento != value) 
                {
                    ValidateProperty("LxStatusAtendimento", value);
					RaiseDataMemberChanging("LxStatusAtendimento");
					_LxStatusAtendimento = value;
					RaiseDataMemberChanged("LxStatusAtendimento");
				}
			}
		}
		
		/// <summary>
		/// A required byte defaulting to 0. The setter stores any byte that passes
		/// ValidateProperty.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.LX_STATUS_REGISTRO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="LxStatusRegistro")]
		[EditableAttribute(true)]
		[Display(Name = "Lx Status Registro", Description = "", GroupName = "", Order = 23, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public byte LxStatusRegistro
		{
			get
			{
                return _LxStatusRegistro;
			}
			set {
			    if (_LxStatusRegistro != value) 
                {
                    ValidateProperty("LxStatusRegistro", value);
					RaiseDataMemberChanging("LxStatusRegistro");
					_LxStatusRegistro = value;
					RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}
		
		/// <summary>
		/// A required byte defaulting to 0, edited as a numeric box.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.LX_TIPO_ATENDIMENTO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="LxTipoAtendimento")]
		[EditableAttribute(true)]
		[Display(Name = "Lx Tipo Atendimento", Description = "", GroupName = "", Order = 24, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public byte LxTipoAtendimento
		{
			get
			{
                return _LxTipoAtendimento;
			}
			set {
			    if (_LxTipoAtendimento != value) 
                {
                    ValidateProperty("LxTipoAtendimento", value);
					RaiseDataMemberChanging("LxTipoAtendimento");
					_LxTipoAtendimento = value;
					RaiseDataMemberChanged("LxTipoAtendimento");
				}
			}
		}
		
		/// <summary>
		/// A required byte defaulting to 0. It shares the byte type and change guard with the other
		/// Lx status fields, but each is set on its own.
		/// </summary>
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.LX_TIPO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.LX_TIPO_FISCAL")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="LxTipoFiscal")]
		[EditableAttribute(true)]
		[Display(Name = "Lx Tipo Fiscal", Description = "", GroupName = "", Order = 25, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public byte LxTipoFiscal
		{
			get
			{
                return _LxTipoFiscal;
			}
			set {
			    if (_LxTipoFiscal != value) 
                {
                    ValidateProperty("LxTipoFiscal", value);
					RaiseDataMemberChanging("LxTipoFiscal");
					_LxTipoFiscal = value;
					RaiseDataMemberChanged("LxTipoFiscal");
				}
			}
		}
		
		/// <summary>
		/// A required bool from the parent table, defaulting to false.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.MOBILE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.MOBILE")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="Mobile")]
		[EditableAttribute(true)]
		[Display(Name = "Mobile", Description = "", GroupName = "", Order = 26, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public bool Mobile
		{
			get
			{
                return _Mobile;
			}
			set {
			    // Only a change between true and false triggers validation and the notifications.
			    if (_Mobile != value) 
                {
                    ValidateProperty("Mobile", value);
					RaiseDataMemberChanging("Mobile");
					_Mobile = value;
					RaiseDataMemberChanged("Mobile");
				}
			}
		}
		
		/// <summary>
		/// A nullable string from the parent table, stored exactly as assigned.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.NOME_CLIENTE_VAREJO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="NomeClienteVarejo")]
		[EditableAttribute(true)]
		[Display(Name = "Nome Cliente Varejo", Description = "", GroupName = "", Order = 26, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string NomeClienteVarejo
		{
			get
			{
                return _NomeClienteVarejo;
			}
			set {
			    if (_NomeClienteVarejo != value) 
                {
                    ValidateProperty("NomeClienteVarejo", value);
					RaiseDataMemberChanging("NomeClienteVarejo");
					_NomeClienteVarejo = value;
					RaiseDataMemberChanged("NomeClienteVarejo");
				}
			}
		}
		
		/// <summary>
		/// A required string in data contracts that still starts null on a new instance until
		/// assigned.
		/// </summary>
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.NUMERO_ATENDIMENTO")]
        [XmlAttribute]
		[DataMember(IsRequired=true,EmitDefaultValue=true,Name="NumeroAtendimento")]
		[EditableAttribute(true)]
		[Display(Name = "Numero Atendimento", Description = "", GroupName = "", Order = 27, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public string NumeroAtendimento
		{
			get
			{
                return _NumeroAtendimento;
			}
			set {
			    if (_NumeroAtendimento != value) 
                {
                    ValidateProperty("NumeroAtendimento", value);
					RaiseDataMemberChanging("NumeroAtendimento");
					_NumeroAtendimento = value;
					RaiseDataMemberChanged("NumeroAtendimento");
				}
			}
		}
		
		/// <summary>
		/// A nullable decimal formatted N3, which shows three decimal places, unlike the N2 money
		/// columns.
		/// </summary>
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.QTDE_MERCADORIA_SERVICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.QTDE_MERCADORIA_SERVICO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="QtdeMercadoriaServico")]
		[EditableAttribute(true)]
		[Display(Name = "Qtde Mercadoria Servico", Description = "", GroupName = "", Order = 28, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? QtdeMercadoriaServico
		{
			get
			{
                return _QtdeMercadoriaServico;
			}
			set {
			    // 2.5m and 2.500m compare equal, so that reassignment is skipped and the first
			    // scale is kept.
			    if (_QtdeMercadoriaServico != value) 
                {
                    ValidateProperty("QtdeMercadoriaServico", value);
					RaiseDataMemberChanging("QtdeMercadoriaServico");
					_QtdeMercadoriaServico = value;
					RaiseDataMemberChanged("QtdeMercadoriaServico");
				}
			}
		}
		
		/// <summary>
		/// A nullable int with no format string. Nothing in this class computes it.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.TEMPO_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.TEMPO_TOTAL")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="TempoTotal")]
		[EditableAttribute(true)]
		[Display(Name = "Tempo Total", Description = "", GroupName = "", Order = 29, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public int? TempoTotal
		{
			get
			{
                return _TempoTotal;
			}
			set {
			    if (_TempoTotal != value) 
                {
                    ValidateProperty("TempoTotal", value);
					RaiseDataMemberChanging("TempoTotal");
					_TempoTotal = value;
					RaiseDataMemberChanged("TempoTotal");
				}
			}
		}
		
		/// <summary>
		/// The first of the nullable, N2-formatted parent-table amounts that run through
		/// ValorTotal. Each one is stored as assigned.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorAcrescimoSubtotal")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Acrescimo Subtotal", Description = "", GroupName = "", Order = 30, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorAcrescimoSubtotal
		{
			get
			{
                return _ValorAcrescimoSubtotal;
			}
			set {
			    if (_ValorAcrescimoSubtotal != value) 
                {
                    ValidateProperty("ValorAcrescimoSubtotal", value);
					RaiseDataMemberChanging("ValorAcrescimoSubtotal");
					_ValorAcrescimoSubtotal = value;
					RaiseDataMemberChanged("ValorAcrescimoSubtotal");
				}
			}
		}
		
		/// <summary>
		/// A nullable decimal with N2 formatting. Null is distinct from 0m in the change check.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.VALOR_CUPOM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_CUPOM_FISCAL")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorCupomFiscal")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Cupom Fiscal", Description = "", GroupName = "", Order = 31, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorCupomFiscal
		{
			get
			{
                return _ValorCupomFiscal;
			}
			set {
			    if (_ValorCupomFiscal != value) 
                {
                    ValidateProperty("ValorCupomFiscal", value);
					RaiseDataMemberChanging("ValorCupomFiscal");
					_ValorCupomFiscal = value;
					RaiseDataMemberChanged("ValorCupomFiscal");
				}
			}
		}
		
		/// <summary>
		/// A nullable N2 amount, not combined here with ValorDescontoSubtotal or any other value.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.VALOR_DESCONTO_ITENS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_DESCONTO_ITENS")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorDescontoItens")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Desconto Itens", Description = "", GroupName = "", Order = 32, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorDescontoItens
		{
			get
			{
                return _ValorDescontoItens;
			}
			set {
			    if (_ValorDescontoItens != value) 
                {
                    ValidateProperty("ValorDescontoItens", value);
					RaiseDataMemberChanging("ValorDescontoItens");
					_ValorDescontoItens = value;
					RaiseDataMemberChanged("ValorDescontoItens");
				}
			}
		}
		
		/// <summary>
		/// A nullable N2 amount set independently of ValorDescontoItens.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorDescontoSubtotal")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Desconto Subtotal", Description = "", GroupName = "", Order = 33, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorDescontoSubtotal
		{
			get
			{
                return _ValorDescontoSubtotal;
			}
			set {
			    if (_ValorDescontoSubtotal != value) 
                {
                    ValidateProperty("ValorDescontoSubtotal", value);
					RaiseDataMemberChanging("ValorDescontoSubtotal");
					_ValorDescontoSubtotal = value;
					RaiseDataMemberChanged("ValorDescontoSubtotal");
				}
			}
		}
		
		/// <summary>
		/// A nullable N2 amount from the parent table, stored without rounding by this class.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorImpostoAgregado")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Imposto Agregado", Description = "", GroupName = "", Order = 34, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorImpostoAgregado
		{
			get
			{
                return _ValorImpostoAgregado;
			}
			set {
			    if (_ValorImpostoAgregado != value) 
                {
                    ValidateProperty("ValorImpostoAgregado", value);
					RaiseDataMemberChanging("ValorImpostoAgregado");
					_ValorImpostoAgregado = value;
					RaiseDataMemberChanged("ValorImpostoAgregado");
				}
			}
		}
		
		/// <summary>
		/// A nullable N2 amount. Like all parent-table properties, it has no entry in
		/// CreateMetaDataMaps.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.VALOR_ITENS_PEDIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_ITENS_PEDIDO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorItensPedido")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Itens Pedido", Description = "", GroupName = "", Order = 35, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorItensPedido
		{
			get
			{
                return _ValorItensPedido;
			}
			set {
			    if (_ValorItensPedido != value) 
                {
                    ValidateProperty("ValorItensPedido", value);
					RaiseDataMemberChanging("ValorItensPedido");
					_ValorItensPedido = value;
					RaiseDataMemberChanged("ValorItensPedido");
				}
			}
		}
		
		/// <summary>
		/// A nullable N2 amount from the parent table, validated and notified only when it actually
		/// changes.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorItensRecebimento")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Itens Recebimento", Description = "", GroupName = "", Order = 36, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorItensRecebimento
		{
			get
			{
                return _ValorItensRecebimento;
			}
			set {
			    if (_ValorItensRecebimento != value) 
                {
                    ValidateProperty("ValorItensRecebimento", value);
					RaiseDataMemberChanging("ValorItensRecebimento");
					_ValorItensRecebimento = value;
					RaiseDataMemberChanged("ValorItensRecebimento");
				}
			}
		}
		
		/// <summary>
		/// A nullable N2 amount, stored as assigned.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorItensValePresente")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Itens Vale Presente", Description = "", GroupName = "", Order = 37, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorItensValePresente
		{
			get
			{
                return _ValorItensValePresente;
			}
			set {
			    if (_ValorItensValePresente != value) 
                {
                    ValidateProperty("ValorItensValePresente", value);
					RaiseDataMemberChanging("ValorItensValePresente");
					_ValorItensValePresente = value;
					RaiseDataMemberChanged("ValorItensValePresente");
				}
			}
		}
		
		/// <summary>
		/// A nullable N2 amount, independent of QtdeMercadoriaServico. No unit price is derived
		/// here.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorMercadoriaServico")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Mercadoria Servico", Description = "", GroupName = "", Order = 38, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorMercadoriaServico
		{
			get
			{
                return _ValorMercadoriaServico;
			}
			set {
			    if (_ValorMercadoriaServico != value) 
                {
                    ValidateProperty("ValorMercadoriaServico", value);
					RaiseDataMemberChanging("ValorMercadoriaServico");
					_ValorMercadoriaServico = value;
					RaiseDataMemberChanged("ValorMercadoriaServico");
				}
			}
		}
		
		/// <summary>
		/// A nullable N2 amount. Nothing in this class computes ValorTotal from the other amounts
		/// or checks it against them.
		/// </summary>
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[POS_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_ATENDIMENTO.VALOR_TOTAL")]
        [XmlAttribute]
		[DataMember(EmitDefaultValue=true,Name="ValorTotal")]
		[EditableAttribute(true)]
		[Display(Name = "Valor Total", Description = "", GroupName = "", Order = 39, ResourceType = null, AutoGenerateField = true)]
		[RoundtripOriginal]
		public decimal? ValorTotal
		{
			get
			{
                return _ValorTotal;
			}
			set {
			    // Setting ValorTotal from 100m to 100.00m is skipped because the decimals compare
			    // equal.
			    if (_ValorTotal != value) 
                {
                    ValidateProperty("ValorTotal", value);
					RaiseDataMemberChanging("ValorTotal");
					_ValorTotal = value;
					RaiseDataMemberChanged("ValorTotal");
				}
			}
		}

		#endregion
		
		#region Retrieve Related Entity Methods
				#endregion

        #region Entity Map Creation Method
        /// <summary>
        /// Builds the mapping metadata that ties this entity's payment properties to their table
        /// columns. It extends, rather than replaces, the list the base class produces.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmEntityMetaData;

            // The base list comes first because the payment entry is searched for in it. An entry
            // the base already supplies is reused instead of duplicated.
            var metaDataList = base.CreateMetaDataMaps();

            // LINQ to Objects compares the set name with ordinal string equality. FirstOrDefault
            // yields the first matching entry, or null when none matches.
            edmEntityMetaData = metaDataList
                .Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_ATENDIMENTO_PGTO")
                .FirstOrDefault();

            // A new entry is created only when the base list has none. Otherwise the maps below
            // are appended to the existing entry's PropertiesMap alongside whatever it already
            // held.
            if (edmEntityMetaData == null)
            {
                // The entry gets CheckExistence false, the POS_ATENDIMENTO_PGTO type, and the same
                // set name the Where searched for. The name must stay identical to that string, or
                // a later search in this list will not find this entry.
                edmEntityMetaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof (POS_ATENDIMENTO_PGTO),
                    QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO"
                };

                // The entry is added before its maps are attached. The list holds the same object
                // as edmEntityMetaData, so the maps added below are visible through the list.
                metaDataList.Add(edmEntityMetaData);
            }

            // Each map pairs Source, the property name on this class, with Target, the column
            // name. Its EdmKey matches the property's EdmKey attribute. Nothing checks for an
            // existing map with the same EdmKey, so entries already present in a reused entry sit
            // alongside these.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.BANCO",
                Source = "Banco",
                Target = "BANCO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // Troco's map, with the same flags as every non-key entry: NoUpdatable, IsKey and IsFK
            // all false.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.TROCO",
                Source = "Troco",
                Target = "TROCO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // Valor's map. Renaming the Valor property requires changing Source here as well as
            // the literals in its setter.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.VALOR",
                Source = "Valor",
                Target = "VALOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // Agencia is declared first but mapped fourth. The order of these Add calls alone sets
            // the order within PropertiesMap.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.AGENCIA",
                Source = "Agencia",
                Target = "AGENCIA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // Cotacao's map. The column name is the underscore form of the EdmKey suffix, here
            // COTACAO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.COTACAO",
                Source = "Cotacao",
                Target = "COTACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // LxHash maps to LX_HASH. Like every entry, RelationPropertyName repeats the payment
            // table name.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.LX_HASH",
                Source = "LxHash",
                Target = "LX_HASH",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // NsuTef maps to NSU_TEF, not marked as key or foreign key.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.NSU_TEF",
                Source = "NsuTef",
                Target = "NSU_TEF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // Parcela's map. The required int is mapped like the nullable columns, with no extra
            // flag for being non-null.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.PARCELA",
                Source = "Parcela",
                Target = "PARCELA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // Vencimento maps to VENCIMENTO, the only date column among the required payment
            // properties.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.VENCIMENTO",
                Source = "Vencimento",
                Target = "VENCIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // ValorMoeda maps to VALOR_MOEDA, the same table as Valor but a separate column.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.VALOR_MOEDA",
                Source = "ValorMoeda",
                Target = "VALOR_MOEDA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // ChequeCartao maps to CHEQUE_CARTAO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.CHEQUE_CARTAO",
                Source = "ChequeCartao",
                Target = "CHEQUE_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // ChequeDigito maps to CHEQUE_DIGITO. Source must equal the property name exactly,
            // including case.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.CHEQUE_DIGITO",
                Source = "ChequeDigito",
                Target = "CHEQUE_DIGITO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // DataHoraTef maps to DATA_HORA_TEF.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.DATA_HORA_TEF",
                Source = "DataHoraTef",
                Target = "DATA_HORA_TEF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // IdAdmCartao maps to ID_ADM_CARTAO, not flagged as a foreign key.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_ADM_CARTAO",
                Source = "IdAdmCartao",
                Target = "ID_ADM_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // NumeroTitulo maps to NUMERO_TITULO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.NUMERO_TITULO",
                Source = "NumeroTitulo",
                Target = "NUMERO_TITULO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // ContaCorrente maps to CONTA_CORRENTE.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.CONTA_CORRENTE",
                Source = "ContaCorrente",
                Target = "CONTA_CORRENTE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // IdAtendimento's map has IsFK false, like every entry here, although it is a required
            // data member.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO",
                Source = "IdAtendimento",
                Target = "ID_ATENDIMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // IdBandeiraTef maps to ID_BANDEIRA_TEF.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF",
                Source = "IdBandeiraTef",
                Target = "ID_BANDEIRA_TEF",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // IdEcfOperacao maps to ID_ECF_OPERACAO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_ECF_OPERACAO",
                Source = "IdEcfOperacao",
                Target = "ID_ECF_OPERACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // LxCodTefRede maps to LX_COD_TEF_REDE.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.LX_COD_TEF_REDE",
                Source = "LxCodTefRede",
                Target = "LX_COD_TEF_REDE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // LxIdTipoPgto maps to LX_ID_TIPO_PGTO, the required byte column.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO",
                Source = "LxIdTipoPgto",
                Target = "LX_ID_TIPO_PGTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // ParcelasCartao maps to PARCELAS_CARTAO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.PARCELAS_CARTAO",
                Source = "ParcelasCartao",
                Target = "PARCELAS_CARTAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // IdMoedaIndicador maps to ID_MOEDA_INDICADOR.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR",
                Source = "IdMoedaIndicador",
                Target = "ID_MOEDA_INDICADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // The only map with IsKey true and the only one that sets TargetKeyName. It matches
            // the [Key] attribute on IdAtendimentoPgto, and it is still marked updatable.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO",
                Source = "IdAtendimentoPgto",
                Target = "ID_ATENDIMENTO_PGTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // IdRedeControladora maps to ID_REDE_CONTROLADORA.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA",
                Source = "IdRedeControladora",
                Target = "ID_REDE_CONTROLADORA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // IdCondicaoPagamento maps to ID_CONDICAO_PAGAMENTO.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO",
                Source = "IdCondicaoPagamento",
                Target = "ID_CONDICAO_PAGAMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // The last map, IdAtendimentoPgtoDestino. It is a plain column, not a key or foreign
            // key, and separate from the key above.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "POS_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO",
                Source = "IdAtendimentoPgtoDestino",
                Target = "ID_ATENDIMENTO_PGTO_DESTINO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.POS_ATENDIMENTO_PGTO",
                RelationPropertyName = "POS_ATENDIMENTO_PGTO"
            });

            // Returns the list from the base class, now containing the payment entry with the 27
            // maps added here, one for each payment-table property.
            return metaDataList;
        }

        #endregion

        #region Entity Complexes
        #endregion
    }
}
#pragma warning restore 1591
