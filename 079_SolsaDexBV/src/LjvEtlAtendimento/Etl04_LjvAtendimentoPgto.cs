/*
 * Represents one payment row of the LJV_ATENDIMENTO_PGTO table as a serializable entity. Each of
 * its 48 data properties wraps a private field, and on a real change the setter validates the
 * incoming value and raises a changing and a changed notification around the write. LoadParent
 * builds a one-condition search on IdAtendimento, turns it into a string and asks the domain
 * service for the matching LjvAtendimento, which it caches in the association property.
 * TemporaryIdAtendimentoPgto copies the primary key into its own field when read.
 * CreateMetaDataMaps adds one property-to-column entry per data property on top of the base
 * metadata, and flags the key and both foreign keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml;
using System.ComponentModel;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtlAtendimento
{
	/// <summary>
	/// The view attribute names ID_ATENDIMENTO_PGTO as primary key and sets IsUpdatable to false.
	/// The descriptor string ties the view to the LJV_ATENDIMENTO_PGTO entity with LJV_ATENDIMENTO
	/// as parent. It gives IdAtendimentoPgto as the temporary key name and lists both
	/// IdAtendimentoPgto and IdAtendimentoPgtoDestino under Entities. None of these strings is
	/// checked by the compiler, so renaming a property or column means editing them by hand, along
	/// with the EdmKey and FilterDataKey strings on the properties and the map in
	/// CreateMetaDataMaps.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = @"LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", IsUpdatable = false, EdmName = @"SolsaDex.BM.SolsaDex")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoPgto];ReadOnly[false];Entities[LJV_ATENDIMENTO_PGTO:IdAtendimentoPgto|LJV_ATENDIMENTO_PGTO:IdAtendimentoPgtoDestino];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_PGTO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_PGTO];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_PGTO1(LJV_ATENDIMENTO_PGTO)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "Etl04_LjvAtendimentoPgto")]
	public class Etl04_LjvAtendimentoPgto : global::Beltaro.Data.Entity
	{
	
		#region Fields
		
		
        /// <summary>
        /// Backing fields, one per data property. Writing a field directly skips ValidateProperty
        /// and both data-member notifications, so assign through the properties whenever validation
        /// and change events are wanted.
        /// </summary>
        private string _Agencia;
        private string _Banco;
        private string _BinCartao;
        private string _ChequeCartao;
        private string _ChequeDigito;
        private string _CnpjLojaOrigem;
        private string _CodLojaDestino;
        private string _CodTerminalOrigem;
        private string _ContaCorrente;
        /// <summary>
        /// Nullable decimal whose descriptor declares precision 14 with scale 5. That is three more
        /// decimal places than the money fields Troco, Valor and ValorMoeda, which use scale 2.
        /// </summary>
        private decimal? _Cotacao;
        /// <summary>
        /// DataHoraTef and DataPagamento are nullable, so null means not set. Vencimento further
        /// down is a plain DateTime and holds DateTime.MinValue until assigned.
        /// </summary>
        private DateTime? _DataHoraTef;
        private DateTime? _DataPagamento;
        /// <summary>
        /// Nullable short; together with the other short, int, long and byte fields below, null
        /// stands for no value, while the non-nullable ones fall back to zero.
        /// </summary>
        private short? _IdAdmCartao;
        /// <summary>
        /// Parent key, a non-nullable Guid that starts as Guid.Empty. LoadParent reads this field's
        /// property at call time to build its search.
        /// </summary>
        private Guid _IdAtendimento;
        /// <summary>
        /// Primary key of the row. The Key attribute on its property and IsKey in the metadata map
        /// both point to this value.
        /// </summary>
        private Guid _IdAtendimentoPgto;
        /// <summary>
        /// Nullable Guid mapped as a foreign key back into the same table through the
        /// LJV_ATENDIMENTO_PGTO1 relation; null leaves the row without that link.
        /// </summary>
        private Guid? _IdAtendimentoPgtoDestino;
        private string _IdBandeiraTef;
        private int? _IdCondicaoPagamento;
        private int? _IdContratoCreditoDependente;
        private Guid? _IdEcfOperacao;
        private long? _IdFilaMfe;
        private short? _IdMoedaIndicador;
        private long? _IdPagamentoMfe;
        private string _IdPedidoDigital;
        private string _IdRedeControladora;
        private int? _IdReferenciaMfe;
        private string _IdTransacao;
        private byte? _LxBandeiraOperadoraCartaoOrigem;
        private string _LxCodTefRede;
        private byte? _LxFormaPagamentoOrigem;
        /// <summary>
        /// Non-nullable byte, so it ranges from 0 to 255 and reads as 0 until assigned. Its data
        /// member is IsRequired, like IdAtendimento, IdAtendimentoPgto, Parcela, ParcelasCartao and
        /// Vencimento, all non-nullable.
        /// </summary>
        private byte _LxIdTipoPgto;
        private int? _LxIndicaCartaoConciliadoMfe;
        private short? _LxPayHub;
        private string _NomeClienteCartao;
        private string _NsuTef;
        private string _NumeroTitulo;
        /// <summary>
        /// Parcela is a full int while ParcelasCartao below is a short, so the latter cannot hold
        /// values beyond 32767.
        /// </summary>
        private int _Parcela;
        private short _ParcelasCartao;
        /// <summary>
        /// Troco, Valor and ValorMoeda are nullable decimals. Their descriptors declare precision
        /// 14, scale 2 and the N2 display format.
        /// </summary>
        private decimal? _Troco;
        private string _UfLojaOrigem;
        private string _UltimosQuatroDigitosCartao;
        private string _ValidadeCartao;
        private decimal? _Valor;
        private decimal? _ValorMoeda;
        private DateTime _Vencimento;
        private string _WalletCnpj;
        private string _WalletPaymentMethod;
        private string _WalletTradingName;

        /// <summary>
        /// Kept apart from the key field and initialised to Guid.Empty. The
        /// TemporaryIdAtendimentoPgto getter fills it from _IdAtendimentoPgto on demand.
        /// </summary>
        private Guid _TemporaryIdAtendimentoPgto = Guid.Empty;

		
		#endregion
		
		#region Associations methods

		/// <summary>
		/// Cached parent entity, filled by LoadParent or by assigning the LjvAtendimento property.
		/// Changes to IdAtendimento do not update it.
		/// </summary>
		private LjvAtendimento _LjvAtendimento;

        /// <summary>
        /// Looks up the LjvAtendimento whose IdAtendimento equals this row's and stores it in
        /// LjvAtendimento, replacing any earlier value. Each call runs a fresh query through the
        /// given context; nothing is cached between calls. A null context fails with a
        /// NullReferenceException at the service call, after the search string has been built.
        /// </summary>
        public void LoadParent(
			LjvEtlAtendimentoDomainService context
		){
			
			// The search is a list of scopes. Only one scope is used here, aimed at the entity
			// name LjvAtendimento.
			List<EntitySearch> _scopes = new List<EntitySearch>();
			EntitySearch _scope = new EntitySearch("LjvAtendimento");
			// Field, operator and value go in as three separate expressions in that order,
			// together describing IdAtendimento == the current key.
			_scope.Expressions.Add(new EntitySearchExpression( EntitySearchExpressionName.Field,  "IdAtendimento"));
			_scope.Expressions.Add(new EntitySearchExpression( EntitySearchExpressionName.Operator , "=="  ));
			// The value is the Guid as it stands when LoadParent runs. If IdAtendimento is still
			// Guid.Empty the search asks for the empty Guid, and a later change of the key needs
			// another call.
			_scope.Expressions.Add(new EntitySearchExpression( EntitySearchExpressionName.Value, IdAtendimento));

			_scopes.Add(_scope);   
            // The domain service method takes the search as a string, so the scope list goes
            // through SerializationManager first.
            string _xmlScopes = SerializationManager<List<EntitySearch>>.ObjectToString(_scopes);

            // The second argument is passed as an empty string. Select(r => r) returns each row
            // unchanged and FirstOrDefault keeps the first, so a miss stores null and several
            // matches keep only the first one. The assignment goes through the property setter,
            // which raises PropertyChanged only when the reference differs from the cached one.
            this.LjvAtendimento = context.GetLjvAtendimentoByEntitySearchNoAssociations(_xmlScopes, "").Select(r=>r).FirstOrDefault();			
		}
		
		/// <summary>
		/// Returns a new list holding only this instance on every call, because the type carries no
		/// child collections. It is virtual, so a derived class can append related rows. Callers
		/// may change the returned list without affecting the entity.
		/// </summary>
		public virtual List<object> GetFlatEntities(){
			
			List<object> _result = new List<object>(){this};
			
			return _result;
		}

		/// <summary>
		/// Has no body, since the type holds no detail collections to clear. Derived classes may
		/// override it.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion Associations methods
		#region Properties

		/// <summary>
		/// Agencia is capped at 4 characters by BeltaroStringLength, matching Precision[4:0] in the
		/// descriptor. Its EdmKey LJV_ATENDIMENTO_PGTO.AGENCIA must equal the key used for it in
		/// CreateMetaDataMaps. RoundtripOriginal marks the member to be sent back with the original
		/// entity values.
		/// </summary>
		[DataMember(Name = "Agencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Agencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(4)]
        [FunctionalPoint(@"Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.AGENCIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.AGENCIA")]
		public string Agencia
		{
			// Plain read of the backing field. Unlike TemporaryIdAtendimentoPgto, reading never
			// changes state.
			get
			{
				return _Agencia;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string does nothing
				// at all. Null and an empty string differ, so replacing null with "" still runs
				// validation and both events.
				if(_Agencia != value)
				{
					// Validation sees the incoming value while the field still holds the old one.
					// If it throws, the statements below are skipped, so the field and the
					// notifications stay as they were.
					ValidateProperty("Agencia", value);
					// Changing is raised before the write and Changed after it. A handler reading
					// Agencia during the first sees the old value, and during the second sees the
					// new one.
					RaiseDataMemberChanging("Agencia");
					// Every data property in the type repeats this compare, validate, notify,
					// write, notify sequence. A new property should keep that order so listeners
					// see the same sequence everywhere.
					_Agencia = value;
					RaiseDataMemberChanged("Agencia");
				}
			}
		}
		
		/// <summary>
		/// Up to 5 characters. Like every string property here, the descriptor allows null through
		/// IsNull[true].
		/// </summary>
		[DataMember(Name = "Banco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Banco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.BANCO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.BANCO")]
		public string Banco
		{
			get
			{
				return _Banco;
			}
			set
			{
				// Repeated assignment of the same bank value runs neither validation nor the
				// change events, because of this inequality test.
				if(_Banco != value)
				{
					ValidateProperty("Banco", value);
					RaiseDataMemberChanging("Banco");
					_Banco = value;
					RaiseDataMemberChanged("Banco");
				}
			}
		}
		
		/// <summary>
		/// Capped at 10 characters, matching Precision[10:0]. The descriptor shows it as a plain
		/// TextBox with no mask.
		/// </summary>
		[DataMember(Name = "BinCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Bin Cartao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.BIN_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.BIN_CARTAO")]
		public string BinCartao
		{
			get
			{
				return _BinCartao;
			}
			set
			{
				if(_BinCartao != value)
				{
					ValidateProperty("BinCartao", value);
					RaiseDataMemberChanging("BinCartao");
					_BinCartao = value;
					RaiseDataMemberChanged("BinCartao");
				}
			}
		}
		
		/// <summary>
		/// Capped at 100 characters, the widest of the cheque-related strings.
		/// </summary>
		[DataMember(Name = "ChequeCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cheque Cartao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO")]
		public string ChequeCartao
		{
			get
			{
				return _ChequeCartao;
			}
			set
			{
				if(_ChequeCartao != value)
				{
					ValidateProperty("ChequeCartao", value);
					RaiseDataMemberChanging("ChequeCartao");
					_ChequeCartao = value;
					RaiseDataMemberChanged("ChequeCartao");
				}
			}
		}
		
		/// <summary>
		/// Limited to a single character by BeltaroStringLength.
		/// </summary>
		[DataMember(Name = "ChequeDigito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cheque Digito", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(1)]
        [FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO")]
		public string ChequeDigito
		{
			get
			{
				return _ChequeDigito;
			}
			set
			{
				// The inequality test only filters out unchanged values. Enforcing the
				// one-character limit is left to ValidateProperty and the length attribute.
				if(_ChequeDigito != value)
				{
					ValidateProperty("ChequeDigito", value);
					RaiseDataMemberChanging("ChequeDigito");
					_ChequeDigito = value;
					RaiseDataMemberChanged("ChequeDigito");
				}
			}
		}
		
		/// <summary>
		/// Capped at 20 characters and stored as text, so no digit format is imposed by this class.
		/// </summary>
		[DataMember(Name = "CnpjLojaOrigem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cnpj Loja Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.CNPJ_LOJA_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.CNPJ_LOJA_ORIGEM")]
		public string CnpjLojaOrigem
		{
			get
			{
				return _CnpjLojaOrigem;
			}
			set
			{
				if(_CnpjLojaOrigem != value)
				{
					ValidateProperty("CnpjLojaOrigem", value);
					RaiseDataMemberChanging("CnpjLojaOrigem");
					_CnpjLojaOrigem = value;
					RaiseDataMemberChanged("CnpjLojaOrigem");
				}
			}
		}
		
		/// <summary>
		/// Capped at 20 characters, the same width as CnpjLojaOrigem.
		/// </summary>
		[DataMember(Name = "CodLojaDestino", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cod Loja Destino", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.COD_LOJA_DESTINO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.COD_LOJA_DESTINO")]
		public string CodLojaDestino
		{
			get
			{
				return _CodLojaDestino;
			}
			set
			{
				if(_CodLojaDestino != value)
				{
					ValidateProperty("CodLojaDestino", value);
					RaiseDataMemberChanging("CodLojaDestino");
					_CodLojaDestino = value;
					RaiseDataMemberChanged("CodLojaDestino");
				}
			}
		}
		
		/// <summary>
		/// Capped at 6 characters, matching Precision[6:0].
		/// </summary>
		[DataMember(Name = "CodTerminalOrigem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cod Terminal Origem", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(6)]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.COD_TERMINAL_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.COD_TERMINAL_ORIGEM")]
		public string CodTerminalOrigem
		{
			get
			{
				return _CodTerminalOrigem;
			}
			set
			{
				if(_CodTerminalOrigem != value)
				{
					ValidateProperty("CodTerminalOrigem", value);
					RaiseDataMemberChanging("CodTerminalOrigem");
					_CodTerminalOrigem = value;
					RaiseDataMemberChanged("CodTerminalOrigem");
				}
			}
		}
		
		/// <summary>
		/// Capped at 15 characters. Being text, leading zeros survive as written.
		/// </summary>
		[DataMember(Name = "ContaCorrente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Conta Corrente", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(15)]
        [FunctionalPoint(@"Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE")]
		public string ContaCorrente
		{
			get
			{
				return _ContaCorrente;
			}
			set
			{
				if(_ContaCorrente != value)
				{
					ValidateProperty("ContaCorrente", value);
					RaiseDataMemberChanging("ContaCorrente");
					_ContaCorrente = value;
					RaiseDataMemberChanged("ContaCorrente");
				}
			}
		}
		
		/// <summary>
		/// The N5 display format shows five decimal places, so 3.2m displays as 3.20000, with
		/// separators taken from the culture. Decimal inequality compares numeric value, so setting
		/// 3.20m over a stored 3.2m counts as unchanged and the stored scale stays 3.2m.
		/// </summary>
		[DataMember(Name = "Cotacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cotacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.COTACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.COTACAO")]
		public decimal? Cotacao
		{
			get
			{
				return _Cotacao;
			}
			set
			{
				if(_Cotacao != value)
				{
					ValidateProperty("Cotacao", value);
					RaiseDataMemberChanging("Cotacao");
					_Cotacao = value;
					RaiseDataMemberChanged("Cotacao");
				}
			}
		}
		
		/// <summary>
		/// Although the field holds a date and time, its descriptor uses the d format, which
		/// renders only the date part. A value of 14:30 on some day shows just that day.
		/// </summary>
		[DataMember(Name = "DataHoraTef", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Hora Tef", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.DATA_HORA_TEF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.DATA_HORA_TEF")]
		public DateTime? DataHoraTef
		{
			get
			{
				return _DataHoraTef;
			}
			set
			{
				// Nullable DateTime inequality compares ticks and ignores Kind. A value that
				// differs from the stored one only in Kind counts as unchanged and is not written.
				if(_DataHoraTef != value)
				{
					ValidateProperty("DataHoraTef", value);
					RaiseDataMemberChanging("DataHoraTef");
					_DataHoraTef = value;
					RaiseDataMemberChanged("DataHoraTef");
				}
			}
		}
		
		/// <summary>
		/// Nullable date, also shown with the d short date format. Null passes the inequality test
		/// against any set date, so clearing it raises both events.
		/// </summary>
		[DataMember(Name = "DataPagamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Pagamento", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.DATA_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.DATA_PAGAMENTO")]
		public DateTime? DataPagamento
		{
			get
			{
				return _DataPagamento;
			}
			set
			{
				if(_DataPagamento != value)
				{
					ValidateProperty("DataPagamento", value);
					RaiseDataMemberChanging("DataPagamento");
					_DataPagamento = value;
					RaiseDataMemberChanged("DataPagamento");
				}
			}
		}
		
		/// <summary>
		/// Nullable short with a 6-digit precision in its descriptor. As a short it spans -32768 to
		/// 32767.
		/// </summary>
		[DataMember(Name = "IdAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Adm Cartao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ADM_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_ADM_CARTAO")]
		public short? IdAdmCartao
		{
			get
			{
				return _IdAdmCartao;
			}
			set
			{
				if(_IdAdmCartao != value)
				{
					ValidateProperty("IdAdmCartao", value);
					RaiseDataMemberChanging("IdAdmCartao");
					_IdAdmCartao = value;
					RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}
		
		/// <summary>
		/// The data member is IsRequired and the descriptor says IsNull[false]. The EdmKey runs
		/// through LJV_ATENDIMENTO, and the metadata map flags this as a foreign key into that set,
		/// the same column the LjvAtendimento association pairs on.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Atendimento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_ATENDIMENTO")]
		public Guid IdAtendimento
		{
			get
			{
				return _IdAtendimento;
			}
			set
			{
				// Changing this key leaves the cached LjvAtendimento untouched. Call LoadParent
				// again to bring the association in line with the new value.
				if(_IdAtendimento != value)
				{
					ValidateProperty("IdAtendimento", value);
					RaiseDataMemberChanging("IdAtendimento");
					_IdAtendimento = value;
					RaiseDataMemberChanged("IdAtendimento");
				}
			}
		}
		
		/// <summary>
		/// Marked with Key, and its descriptor says IsEditable[false] and
		/// IsAutomaticSequency[true], while the Editable attribute says true. The data member is
		/// IsRequired.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtendimentoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Atendimento Pgto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[Key()]
		[FunctionalPoint(@"Precision[36:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")]
		public Guid IdAtendimentoPgto
		{
			get
			{
				return _IdAtendimentoPgto;
			}
			set
			{
				// Setting the key does not refresh TemporaryIdAtendimentoPgto once that field has
				// taken a value through its getter.
				if(_IdAtendimentoPgto != value)
				{
					ValidateProperty("IdAtendimentoPgto", value);
					RaiseDataMemberChanging("IdAtendimentoPgto");
					_IdAtendimentoPgto = value;
					RaiseDataMemberChanged("IdAtendimentoPgto");
				}
			}
		}
		
		/// <summary>
		/// Nullable self-reference. The EdmKey routes through the LJV_ATENDIMENTO_PGTO1 relation to
		/// the ID_ATENDIMENTO_PGTO column, and the descriptor shows it as a LookUpTextBox.
		/// </summary>
		[DataMember(Name = "IdAtendimentoPgtoDestino", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Atendimento Pgto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO_PGTO1.ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO_PGTO1.ID_ATENDIMENTO_PGTO")]
		public Guid? IdAtendimentoPgtoDestino
		{
			get
			{
				return _IdAtendimentoPgtoDestino;
			}
			set
			{
				// Nullable Guid inequality treats null and any Guid as different, so clearing a
				// set link raises both events.
				if(_IdAtendimentoPgtoDestino != value)
				{
					ValidateProperty("IdAtendimentoPgtoDestino", value);
					RaiseDataMemberChanging("IdAtendimentoPgtoDestino");
					_IdAtendimentoPgtoDestino = value;
					RaiseDataMemberChanged("IdAtendimentoPgtoDestino");
				}
			}
		}
		
		/// <summary>
		/// Capped at 8 characters, the same width as IdRedeControladora.
		/// </summary>
		[DataMember(Name = "IdBandeiraTef", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Bandeira Tef", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF")]
		public string IdBandeiraTef
		{
			get
			{
				return _IdBandeiraTef;
			}
			set
			{
				if(_IdBandeiraTef != value)
				{
					ValidateProperty("IdBandeiraTef", value);
					RaiseDataMemberChanging("IdBandeiraTef");
					_IdBandeiraTef = value;
					RaiseDataMemberChanged("IdBandeiraTef");
				}
			}
		}
		
		/// <summary>
		/// Nullable int, shown with a numeric text box per the descriptor.
		/// </summary>
		[DataMember(Name = "IdCondicaoPagamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Condicao Pagamento", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO")]
		public int? IdCondicaoPagamento
		{
			get
			{
				return _IdCondicaoPagamento;
			}
			set
			{
				if(_IdCondicaoPagamento != value)
				{
					ValidateProperty("IdCondicaoPagamento", value);
					RaiseDataMemberChanging("IdCondicaoPagamento");
					_IdCondicaoPagamento = value;
					RaiseDataMemberChanged("IdCondicaoPagamento");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with the same 12-digit descriptor precision as IdCondicaoPagamento.
		/// </summary>
		[DataMember(Name = "IdContratoCreditoDependente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Contrato Credito Dependente", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_CONTRATO_CREDITO_DEPENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_CONTRATO_CREDITO_DEPENDENTE")]
		public int? IdContratoCreditoDependente
		{
			get
			{
				return _IdContratoCreditoDependente;
			}
			set
			{
				if(_IdContratoCreditoDependente != value)
				{
					ValidateProperty("IdContratoCreditoDependente", value);
					RaiseDataMemberChanging("IdContratoCreditoDependente");
					_IdContratoCreditoDependente = value;
					RaiseDataMemberChanged("IdContratoCreditoDependente");
				}
			}
		}
		
		/// <summary>
		/// AutoGenerateField is false, so automatically generated forms leave this nullable Guid
		/// out even though it is editable and mapped.
		/// </summary>
		[DataMember(Name = "IdEcfOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Ecf Operacao", Description = "", Order = 14, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_ECF_OPERACAO")]
		public Guid? IdEcfOperacao
		{
			get
			{
				return _IdEcfOperacao;
			}
			set
			{
				if(_IdEcfOperacao != value)
				{
					ValidateProperty("IdEcfOperacao", value);
					RaiseDataMemberChanging("IdEcfOperacao");
					_IdEcfOperacao = value;
					RaiseDataMemberChanged("IdEcfOperacao");
				}
			}
		}
		
		/// <summary>
		/// Nullable long, the wider integer type used for the two queue and payment identifiers in
		/// this group.
		/// </summary>
		[DataMember(Name = "IdFilaMfe", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Fila Mfe", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_FILA_MFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_FILA_MFE")]
		public long? IdFilaMfe
		{
			get
			{
				return _IdFilaMfe;
			}
			set
			{
				if(_IdFilaMfe != value)
				{
					ValidateProperty("IdFilaMfe", value);
					RaiseDataMemberChanging("IdFilaMfe");
					_IdFilaMfe = value;
					RaiseDataMemberChanged("IdFilaMfe");
				}
			}
		}
		
		/// <summary>
		/// Nullable short with a 6-digit descriptor precision.
		/// </summary>
		[DataMember(Name = "IdMoedaIndicador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Moeda Indicador", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR")]
		public short? IdMoedaIndicador
		{
			get
			{
				return _IdMoedaIndicador;
			}
			set
			{
				if(_IdMoedaIndicador != value)
				{
					ValidateProperty("IdMoedaIndicador", value);
					RaiseDataMemberChanging("IdMoedaIndicador");
					_IdMoedaIndicador = value;
					RaiseDataMemberChanged("IdMoedaIndicador");
				}
			}
		}
		
		/// <summary>
		/// Nullable long, mapped to the ID_PAGAMENTO_MFE column.
		/// </summary>
		[DataMember(Name = "IdPagamentoMfe", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Pagamento Mfe", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_PAGAMENTO_MFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_PAGAMENTO_MFE")]
		public long? IdPagamentoMfe
		{
			get
			{
				return _IdPagamentoMfe;
			}
			set
			{
				if(_IdPagamentoMfe != value)
				{
					ValidateProperty("IdPagamentoMfe", value);
					RaiseDataMemberChanging("IdPagamentoMfe");
					_IdPagamentoMfe = value;
					RaiseDataMemberChanged("IdPagamentoMfe");
				}
			}
		}
		
		[DataMember(Name = "IdPedidoDigital", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Pedido Digital", Description = "", Order = 18, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_PEDIDO_DIGITAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_PEDIDO_DIGITAL")]
		public string IdPedidoDigital
		{
			get
			{
				return _IdPedidoDigital;
			}
			set
			{
				if(_IdPedidoDigital != value)
				{
					ValidateProperty("IdPedidoDigital", value);
					RaiseDataMemberChanging("IdPedidoDigital");
					_IdPedidoDigital = value;
					RaiseDataMemberChanged("IdPedidoDigital");
				}
			}
		}
		
		/// <summary>
		/// Capped at 8 characters and stored as text.
		/// </summary>
		[DataMember(Name = "IdRedeControladora", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Rede Controladora", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(8)]
        [FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA")]
		public string IdRedeControladora
		{
			get
			{
				return _IdRedeControladora;
			}
			set
			{
				if(_IdRedeControladora != value)
				{
					ValidateProperty("IdRedeControladora", value);
					RaiseDataMemberChanging("IdRedeControladora");
					_IdRedeControladora = value;
					RaiseDataMemberChanged("IdRedeControladora");
				}
			}
		}
		
		/// <summary>
		/// Nullable int, mapped to the ID_REFERENCIA_MFE column.
		/// </summary>
		[DataMember(Name = "IdReferenciaMfe", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Referencia Mfe", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_REFERENCIA_MFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_REFERENCIA_MFE")]
		public int? IdReferenciaMfe
		{
			get
			{
				return _IdReferenciaMfe;
			}
			set
			{
				if(_IdReferenciaMfe != value)
				{
					ValidateProperty("IdReferenciaMfe", value);
					RaiseDataMemberChanging("IdReferenciaMfe");
					_IdReferenciaMfe = value;
					RaiseDataMemberChanged("IdReferenciaMfe");
				}
			}
		}
		
		[DataMember(Name = "IdTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Transacao", Description = "", Order = 21, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ID_TRANSACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ID_TRANSACAO")]
		public string IdTransacao
		{
			get
			{
				return _IdTransacao;
			}
			set
			{
				if(_IdTransacao != value)
				{
					ValidateProperty("IdTransacao", value);
					RaiseDataMemberChanging("IdTransacao");
					_IdTransacao = value;
					RaiseDataMemberChanged("IdTransacao");
				}
			}
		}
		
		/// <summary>
		/// Nullable byte, so any set value lies between 0 and 255. The descriptor gives a 3-digit
		/// precision.
		/// </summary>
		[DataMember(Name = "LxBandeiraOperadoraCartaoOrigem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Bandeira Operadora Cartao Origem", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM")]
		public byte? LxBandeiraOperadoraCartaoOrigem
		{
			get
			{
				return _LxBandeiraOperadoraCartaoOrigem;
			}
			set
			{
				if(_LxBandeiraOperadoraCartaoOrigem != value)
				{
					ValidateProperty("LxBandeiraOperadoraCartaoOrigem", value);
					RaiseDataMemberChanging("LxBandeiraOperadoraCartaoOrigem");
					_LxBandeiraOperadoraCartaoOrigem = value;
					RaiseDataMemberChanged("LxBandeiraOperadoraCartaoOrigem");
				}
			}
		}
		
		/// <summary>
		/// Capped at 5 characters, matching Precision[5:0].
		/// </summary>
		[DataMember(Name = "LxCodTefRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Cod Tef Rede", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE")]
		public string LxCodTefRede
		{
			get
			{
				return _LxCodTefRede;
			}
			set
			{
				if(_LxCodTefRede != value)
				{
					ValidateProperty("LxCodTefRede", value);
					RaiseDataMemberChanging("LxCodTefRede");
					_LxCodTefRede = value;
					RaiseDataMemberChanged("LxCodTefRede");
				}
			}
		}
		
		/// <summary>
		/// Nullable byte with the same range and precision as LxBandeiraOperadoraCartaoOrigem.
		/// </summary>
		[DataMember(Name = "LxFormaPagamentoOrigem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Forma Pagamento Origem", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM")]
		public byte? LxFormaPagamentoOrigem
		{
			get
			{
				return _LxFormaPagamentoOrigem;
			}
			set
			{
				if(_LxFormaPagamentoOrigem != value)
				{
					ValidateProperty("LxFormaPagamentoOrigem", value);
					RaiseDataMemberChanging("LxFormaPagamentoOrigem");
					_LxFormaPagamentoOrigem = value;
					RaiseDataMemberChanged("LxFormaPagamentoOrigem");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable and IsRequired, so an unassigned row carries 0 rather than null.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxIdTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO")]
		public byte LxIdTipoPgto
		{
			get
			{
				return _LxIdTipoPgto;
			}
			set
			{
				if(_LxIdTipoPgto != value)
				{
					ValidateProperty("LxIdTipoPgto", value);
					RaiseDataMemberChanging("LxIdTipoPgto");
					_LxIdTipoPgto = value;
					RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}
		
		/// <summary>
		/// Nullable int despite holding an indicator, so any int value is accepted by the type
		/// itself.
		/// </summary>
		[DataMember(Name = "LxIndicaCartaoConciliadoMfe", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Indica Cartao Conciliado Mfe", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE")]
		public int? LxIndicaCartaoConciliadoMfe
		{
			get
			{
				return _LxIndicaCartaoConciliadoMfe;
			}
			set
			{
				if(_LxIndicaCartaoConciliadoMfe != value)
				{
					ValidateProperty("LxIndicaCartaoConciliadoMfe", value);
					RaiseDataMemberChanging("LxIndicaCartaoConciliadoMfe");
					_LxIndicaCartaoConciliadoMfe = value;
					RaiseDataMemberChanged("LxIndicaCartaoConciliadoMfe");
				}
			}
		}
		
		/// <summary>
		/// Nullable short, mapped to the LX_PAY_HUB column.
		/// </summary>
		[DataMember(Name = "LxPayHub", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Lx Pay Hub", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.LX_PAY_HUB];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.LX_PAY_HUB")]
		public short? LxPayHub
		{
			get
			{
				return _LxPayHub;
			}
			set
			{
				if(_LxPayHub != value)
				{
					ValidateProperty("LxPayHub", value);
					RaiseDataMemberChanging("LxPayHub");
					_LxPayHub = value;
					RaiseDataMemberChanged("LxPayHub");
				}
			}
		}
		
		/// <summary>
		/// Capped at 50 characters.
		/// </summary>
		[DataMember(Name = "NomeClienteCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Nome Cliente Cartao", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(50)]
        [FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.NOME_CLIENTE_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.NOME_CLIENTE_CARTAO")]
		public string NomeClienteCartao
		{
			get
			{
				return _NomeClienteCartao;
			}
			set
			{
				if(_NomeClienteCartao != value)
				{
					ValidateProperty("NomeClienteCartao", value);
					RaiseDataMemberChanging("NomeClienteCartao");
					_NomeClienteCartao = value;
					RaiseDataMemberChanged("NomeClienteCartao");
				}
			}
		}
		
		/// <summary>
		/// Capped at 35 characters and kept as text.
		/// </summary>
		[DataMember(Name = "NsuTef", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Nsu Tef", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(35)]
        [FunctionalPoint(@"Precision[35:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.NSU_TEF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.NSU_TEF")]
		public string NsuTef
		{
			get
			{
				return _NsuTef;
			}
			set
			{
				if(_NsuTef != value)
				{
					ValidateProperty("NsuTef", value);
					RaiseDataMemberChanging("NsuTef");
					_NsuTef = value;
					RaiseDataMemberChanged("NsuTef");
				}
			}
		}
		
		/// <summary>
		/// Capped at 128 characters, the widest string in the type.
		/// </summary>
		[DataMember(Name = "NumeroTitulo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Numero Titulo", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(128)]
        [FunctionalPoint(@"Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.NUMERO_TITULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.NUMERO_TITULO")]
		public string NumeroTitulo
		{
			get
			{
				return _NumeroTitulo;
			}
			set
			{
				if(_NumeroTitulo != value)
				{
					ValidateProperty("NumeroTitulo", value);
					RaiseDataMemberChanging("NumeroTitulo");
					_NumeroTitulo = value;
					RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int and IsRequired, so an unassigned row carries 0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Parcela", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Parcela", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.PARCELA")]
		public int Parcela
		{
			get
			{
				return _Parcela;
			}
			set
			{
				if(_Parcela != value)
				{
					ValidateProperty("Parcela", value);
					RaiseDataMemberChanging("Parcela");
					_Parcela = value;
					RaiseDataMemberChanged("Parcela");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable short and IsRequired. It reads 0 until assigned and cannot exceed 32767.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ParcelasCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Parcelas Cartao", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO")]
		public short ParcelasCartao
		{
			get
			{
				return _ParcelasCartao;
			}
			set
			{
				if(_ParcelasCartao != value)
				{
					ValidateProperty("ParcelasCartao", value);
					RaiseDataMemberChanging("ParcelasCartao");
					_ParcelasCartao = value;
					RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}
		
		/// <summary>
		/// N2 display format: 5m shows as 5.00. Setting 5.00m over a stored 5m is treated as no
		/// change.
		/// </summary>
		[DataMember(Name = "Troco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Troco", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.TROCO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.TROCO")]
		public decimal? Troco
		{
			get
			{
				return _Troco;
			}
			set
			{
				if(_Troco != value)
				{
					ValidateProperty("Troco", value);
					RaiseDataMemberChanging("Troco");
					_Troco = value;
					RaiseDataMemberChanged("Troco");
				}
			}
		}
		
		/// <summary>
		/// Limited to 2 characters by BeltaroStringLength.
		/// </summary>
		[DataMember(Name = "UfLojaOrigem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Uf Loja Origem", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.UF_LOJA_ORIGEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.UF_LOJA_ORIGEM")]
		public string UfLojaOrigem
		{
			get
			{
				return _UfLojaOrigem;
			}
			set
			{
				// Content comparison means assigning the same two letters again does nothing.
				// Lower and upper case differ under string inequality, so "sp" replacing "SP" does
				// count as a change.
				if(_UfLojaOrigem != value)
				{
					ValidateProperty("UfLojaOrigem", value);
					RaiseDataMemberChanging("UfLojaOrigem");
					_UfLojaOrigem = value;
					RaiseDataMemberChanged("UfLojaOrigem");
				}
			}
		}
		
		/// <summary>
		/// Capped at 10 characters, more than four, so the type itself does not restrict it to four
		/// digits.
		/// </summary>
		[DataMember(Name = "UltimosQuatroDigitosCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Ultimos Quatro Digitos Cartao", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO")]
		public string UltimosQuatroDigitosCartao
		{
			get
			{
				return _UltimosQuatroDigitosCartao;
			}
			set
			{
				if(_UltimosQuatroDigitosCartao != value)
				{
					ValidateProperty("UltimosQuatroDigitosCartao", value);
					RaiseDataMemberChanging("UltimosQuatroDigitosCartao");
					_UltimosQuatroDigitosCartao = value;
					RaiseDataMemberChanged("UltimosQuatroDigitosCartao");
				}
			}
		}
		
		/// <summary>
		/// Stored as a string of up to 10 characters, not as a date, so no date parsing or range
		/// check happens here.
		/// </summary>
		[DataMember(Name = "ValidadeCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Validade Cartao", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.VALIDADE_CARTAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.VALIDADE_CARTAO")]
		public string ValidadeCartao
		{
			get
			{
				return _ValidadeCartao;
			}
			set
			{
				if(_ValidadeCartao != value)
				{
					ValidateProperty("ValidadeCartao", value);
					RaiseDataMemberChanging("ValidadeCartao");
					_ValidadeCartao = value;
					RaiseDataMemberChanged("ValidadeCartao");
				}
			}
		}
		
		/// <summary>
		/// N2 display format: 12.5m shows as 12.50. Decimal inequality compares value, so 12.50m
		/// replacing 12.5m is ignored.
		/// </summary>
		[DataMember(Name = "Valor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.VALOR")]
		public decimal? Valor
		{
			get
			{
				return _Valor;
			}
			set
			{
				if(_Valor != value)
				{
					ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					_Valor = value;
					RaiseDataMemberChanged("Valor");
				}
			}
		}
		
		/// <summary>
		/// Same precision, scale and N2 format as Valor, and mapped to VALOR_MOEDA.
		/// </summary>
		[DataMember(Name = "ValorMoeda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor Moeda", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.VALOR_MOEDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.VALOR_MOEDA")]
		public decimal? ValorMoeda
		{
			get
			{
				return _ValorMoeda;
			}
			set
			{
				if(_ValorMoeda != value)
				{
					ValidateProperty("ValorMoeda", value);
					RaiseDataMemberChanging("ValorMoeda");
					_ValorMoeda = value;
					RaiseDataMemberChanged("ValorMoeda");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable and IsRequired, so an unassigned row carries DateTime.MinValue. It is shown
		/// with the d date format.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Vencimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vencimento", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.VENCIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.VENCIMENTO")]
		public DateTime Vencimento
		{
			get
			{
				return _Vencimento;
			}
			set
			{
				// DateTime inequality compares ticks only. Two values that differ just in Kind are
				// treated as equal and skipped.
				if(_Vencimento != value)
				{
					ValidateProperty("Vencimento", value);
					RaiseDataMemberChanging("Vencimento");
					_Vencimento = value;
					RaiseDataMemberChanged("Vencimento");
				}
			}
		}
		
		/// <summary>
		/// Capped at 14 characters.
		/// </summary>
		[DataMember(Name = "WalletCnpj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Wallet Cnpj", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(14)]
        [FunctionalPoint(@"Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.WALLET_CNPJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.WALLET_CNPJ")]
		public string WalletCnpj
		{
			get
			{
				return _WalletCnpj;
			}
			set
			{
				if(_WalletCnpj != value)
				{
					ValidateProperty("WalletCnpj", value);
					RaiseDataMemberChanging("WalletCnpj");
					_WalletCnpj = value;
					RaiseDataMemberChanged("WalletCnpj");
				}
			}
		}
		
		/// <summary>
		/// Capped at 40 characters.
		/// </summary>
		[DataMember(Name = "WalletPaymentMethod", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Wallet Payment Method", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(40)]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.WALLET_PAYMENT_METHOD];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.WALLET_PAYMENT_METHOD")]
		public string WalletPaymentMethod
		{
			get
			{
				return _WalletPaymentMethod;
			}
			set
			{
				if(_WalletPaymentMethod != value)
				{
					ValidateProperty("WalletPaymentMethod", value);
					RaiseDataMemberChanging("WalletPaymentMethod");
					_WalletPaymentMethod = value;
					RaiseDataMemberChanged("WalletPaymentMethod");
				}
			}
		}
		
		/// <summary>
		/// Capped at 60 characters.
		/// </summary>
		[DataMember(Name = "WalletTradingName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Wallet Trading Name", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
[BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_PGTO.WALLET_TRADING_NAME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"LJV_ATENDIMENTO_PGTO.WALLET_TRADING_NAME")]
		public string WalletTradingName
		{
			get
			{
				return _WalletTradingName;
			}
			set
			{
				if(_WalletTradingName != value)
				{
					ValidateProperty("WalletTradingName", value);
					RaiseDataMemberChanging("WalletTradingName");
					_WalletTradingName = value;
					RaiseDataMemberChanged("WalletTradingName");
				}
			}
		}
		
		/// <summary>
		/// Has no RoundtripOriginal, length or descriptor attribute and no entry in
		/// CreateMetaDataMaps. It travels in the data contract but maps to no column, and
		/// AutoGenerateField false keeps it out of generated forms.
		/// </summary>
		[DataMember(Name = "TemporaryIdAtendimentoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Atendimento Pgto (Tmp)", Description = "Temporary Key", Order = 9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public Guid TemporaryIdAtendimentoPgto
		{
			get
			{
                // Copies the key only while IsNullOrEmpty reports the stored value empty. Once the
                // stored value passes that check, later key changes no longer reach it, so even a
                // read can change state.
                if (_TemporaryIdAtendimentoPgto.IsNullOrEmpty())
                    _TemporaryIdAtendimentoPgto = _IdAtendimentoPgto;
				return _TemporaryIdAtendimentoPgto;
			}
			set
			{
				// Writes without ValidateProperty or any change event. The comparison only skips
				// identical values.
				if (_TemporaryIdAtendimentoPgto != value)
					_TemporaryIdAtendimentoPgto = value;
			}
		}
		
        /// <summary>
        /// DataMember includes the parent in data-contract output, while XmlIgnore and SoapIgnore
        /// keep XmlSerializer and SOAP formatting from writing it. Include asks the domain service
        /// layer to send the associated entity. The Association pairs this entity's IdAtendimento
        /// with the parent's IdAtendimento and marks this side as holding the foreign key.
        /// </summary>
        [DataMember(Name = "LjvAtendimento", EmitDefaultValue = true)]
        [XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association(@"FK_LjvAtendimento_Etl04_LjvAtendimentoPgto", "IdAtendimento", "IdAtendimento", IsForeignKey = true)]
		public LjvAtendimento LjvAtendimento
		{
			get
			{
				return _LjvAtendimento;
			}
			set
			{
                // Compares with != and raises only RaisePropertyChanged, skipping ValidateProperty
                // and the data-member events. Assigning a parent does not copy its key into
                // IdAtendimento.
                if (_LjvAtendimento != value)
                {
					_LjvAtendimento = value;
					RaisePropertyChanged("LjvAtendimento");
                }

			}
		}
		
		#endregion Properties

        /// <summary>
        /// Starts from the base list, reuses the entry for SolsaDex.LJV_ATENDIMENTO_PGTO or creates
        /// it, then appends the property maps to that entry and returns the same list, base entries
        /// included.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var _metaDatas = base.CreateMetaDataMaps();
            // The lookup matches on the exact qualified name "SolsaDex.LJV_ATENDIMENTO_PGTO". A
            // different spelling here would add a second entry for the same table.
            var _metaData = _metaDatas.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_PGTO").FirstOrDefault();

            // Reaching this branch means the base produced no entry for the table.
            if (_metaData == null)
            {
                // The new entry sets CheckExistence to false and names the LJV_ATENDIMENTO_PGTO
                // type from SolsaDex.BM as its EDM type.
                _metaData = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::SolsaDex.BM.LJV_ATENDIMENTO_PGTO),
                    QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO"
                };
                // The entry joins the list before its maps are filled, so the Adds below change an
                // object the returned list already holds.
                _metaDatas.Add(_metaData);
            }

                        // Each entry pairs a Source property name with a Target column and reuses
                        // the EdmKey from that property's BeltaroPublicationField. These are plain
                        // strings, so a renamed property left unchanged here is not caught by the
                        // compiler. The Adds run on every call without looking for earlier
                        // entries, and every one of the 48 data properties gets exactly one.
                        _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.BANCO", Source = "Banco", Target = "BANCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.TROCO", Source = "Troco", Target = "TROCO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.VALOR", Source = "Valor", Target = "VALOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.AGENCIA", Source = "Agencia", Target = "AGENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.COTACAO", Source = "Cotacao", Target = "COTACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.NSU_TEF", Source = "NsuTef", Target = "NSU_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.PARCELA", Source = "Parcela", Target = "PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.BIN_CARTAO", Source = "BinCartao", Target = "BIN_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_PAY_HUB", Source = "LxPayHub", Target = "LX_PAY_HUB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.VENCIMENTO", Source = "Vencimento", Target = "VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_FILA_MFE", Source = "IdFilaMfe", Target = "ID_FILA_MFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.VALOR_MOEDA", Source = "ValorMoeda", Target = "VALOR_MOEDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.WALLET_CNPJ", Source = "WalletCnpj", Target = "WALLET_CNPJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_TRANSACAO", Source = "IdTransacao", Target = "ID_TRANSACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO", Source = "ChequeCartao", Target = "CHEQUE_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO", Source = "ChequeDigito", Target = "CHEQUE_DIGITO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.DATA_HORA_TEF", Source = "DataHoraTef", Target = "DATA_HORA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target = "ID_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.NUMERO_TITULO", Source = "NumeroTitulo", Target = "NUMERO_TITULO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE", Source = "ContaCorrente", Target = "CONTA_CORRENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.DATA_PAGAMENTO", Source = "DataPagamento", Target = "DATA_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.UF_LOJA_ORIGEM", Source = "UfLojaOrigem", Target = "UF_LOJA_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF", Source = "IdBandeiraTef", Target = "ID_BANDEIRA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ECF_OPERACAO", Source = "IdEcfOperacao", Target = "ID_ECF_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE", Source = "LxCodTefRede", Target = "LX_COD_TEF_REDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO", Source = "ParcelasCartao", Target = "PARCELAS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.VALIDADE_CARTAO", Source = "ValidadeCartao", Target = "VALIDADE_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.CNPJ_LOJA_ORIGEM", Source = "CnpjLojaOrigem", Target = "CNPJ_LOJA_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.COD_LOJA_DESTINO", Source = "CodLojaDestino", Target = "COD_LOJA_DESTINO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_PAGAMENTO_MFE", Source = "IdPagamentoMfe", Target = "ID_PAGAMENTO_MFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_PEDIDO_DIGITAL", Source = "IdPedidoDigital", Target = "ID_PEDIDO_DIGITAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_REFERENCIA_MFE", Source = "IdReferenciaMfe", Target = "ID_REFERENCIA_MFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR", Source = "IdMoedaIndicador", Target = "ID_MOEDA_INDICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.COD_TERMINAL_ORIGEM", Source = "CodTerminalOrigem", Target = "COD_TERMINAL_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // The key entry is the only one with IsKey true. Like the two foreign-key entries, it
            // sets TargetKeyName to an empty string.
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", Source = "IdAtendimentoPgto", Target = "ID_ATENDIMENTO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.NOME_CLIENTE_CARTAO", Source = "NomeClienteCartao", Target = "NOME_CLIENTE_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.WALLET_TRADING_NAME", Source = "WalletTradingName", Target = "WALLET_TRADING_NAME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA", Source = "IdRedeControladora", Target = "ID_REDE_CONTROLADORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.WALLET_PAYMENT_METHOD", Source = "WalletPaymentMethod", Target = "WALLET_PAYMENT_METHOD", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_FORMA_PAGAMENTO_ORIGEM", Source = "LxFormaPagamentoOrigem", Target = "LX_FORMA_PAGAMENTO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ULTIMOS_QUATRO_DIGITOS_CARTAO", Source = "UltimosQuatroDigitosCartao", Target = "ULTIMOS_QUATRO_DIGITOS_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // Foreign key to the parent. Unlike the others, it names SolsaDex.LJV_ATENDIMENTO as
            // its set and LJV_ATENDIMENTO as its relation, matching the association on
            // LjvAtendimento.
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.ID_CONTRATO_CREDITO_DEPENDENTE", Source = "IdContratoCreditoDependente", Target = "ID_CONTRATO_CREDITO_DEPENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_INDICA_CARTAO_CONCILIADO_MFE", Source = "LxIndicaCartaoConciliadoMfe", Target = "LX_INDICA_CARTAO_CONCILIADO_MFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM", Source = "LxBandeiraOperadoraCartaoOrigem", Target = "LX_BANDEIRA_OPERADORA_CARTAO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO" });
            // Self-referencing foreign key: the source is IdAtendimentoPgtoDestino, but the target
            // is the ID_ATENDIMENTO_PGTO column reached through the LJV_ATENDIMENTO_PGTO1 relation
            // of this same set.
            _metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO_PGTO1.ID_ATENDIMENTO_PGTO", Source = "IdAtendimentoPgtoDestino", Target = "ID_ATENDIMENTO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName = "LJV_ATENDIMENTO_PGTO1" });

            // The caller receives the base metadata plus the entry for this table, whether that
            // entry was found or created above.
            return _metaDatas;
		}

	}
}
