/*
 * Defines a data entity for one price row, keyed by a price table code and a product. Its columns
 * are exposed as change-notifying properties for a domain service, and it carries a composed list
 * of price log rows. Data properties validate the new value and raise data-member changing and
 * changed events around each assignment, while the parallel VisualStateRule properties raise only
 * PropertyChanged. FillDetails loads the log rows for this key when asked, and
 * AdjustHierarchyForSaving links log entries that reach a change set without a parent back to this
 * entity before the save. CreateMetaDataMaps tells the data layer which properties map to which
 * columns of the PRODUTOS_PRECOS entity set, and OnReplicationImporting stamps an imported entity
 * with an MD5 digest over its key and four prices.
 */
using System;
using Beltaro.Tools;
using System.Linq;
using Beltaro.POS9531.EDM;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using System.Data.Entity;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	/// <summary>
	/// The publication view names CODIGO_TAB_PRECO and PRODUTO together as the primary key,
	/// matching the two [Key] properties below. The injected GetIdentity snippet replaces a null
	/// code or product with an empty string on the client, so the client-side identity does not
	/// contain null. The FunctionalPoint string places ProdutosPrecoLog under this class in its
	/// composition hierarchy and sets LoadDetailsOnDemand to true; the log list itself is filled
	/// separately by FillDetails.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "PRODUTOS_PRECOS.CODIGO_TAB_PRECO,PRODUTOS_PRECOS.PRODUTO", IsUpdatable = true, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "ProdutosPrecos")]
	[Serializable()]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosPrecosDomainService:LxStatusRegistro];CompositionHierarchy[ProdutosPrecos,ProdutosPrecos.ProdutosPrecoLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_PRECOS];EdmParentEntityName[];IsIQueryable[true]")]
	public class ProdutosPrecos : global::Beltaro.Data.Entity
	{
		#region Methods
		/// <summary>
		/// Inicializa os dados de detalhe da entidade.
		/// </summary>
		/// <param name="context">Contexto de pesquisa do dominio</param>
        /// <param name="serializedEntitySearch">EntitySearch serializado</param>
        public virtual void FillDetails(LjEtlProdutosPrecosDomainService context, string serializedEntitySearch = null)
        {
            // Asks the domain service for log rows matching the serialized search, without
            // associations, then keeps only rows whose CodigoTabPreco and Produto both equal this
            // entity's key. Where is deferred, so the filter runs each time ProdutosPrecoLogList
            // is enumerated, not when this line executes. Rows for other prices that the search
            // returns are dropped by the filter, and a null serializedEntitySearch is passed
            // straight through to the service.
            this.ProdutosPrecoLogList = context.GetProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.CodigoTabPreco == this.CodigoTabPreco && r.Produto == this.Produto);
        }

		/// <summary>
		/// Runs while a change set is being saved. When this parent has no log rows yet, but the
		/// change set holds log entries for the same key that are linked to no parent, it adopts
		/// them. It then writes the index-based associations the change set uses to tie child
		/// entries to their parent entry. It returns true only when it adopted something, and false
		/// when nothing matched or the list was already populated.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			bool needSave = false;
			// An entry qualifies only if it is a ProdutosPrecoLog, its ProdutosPrecos reference is
			// still null, it carries neither Associations nor OriginalAssociations, and its
			// CodigoTabPreco and Produto equal this entity's. Adopted entries get both a parent
			// reference and Associations below, so a second call no longer matches them and cannot
			// adopt the same entry twice.
			List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> added = changeSet.ChangeSetEntries.Where(e => (e.Entity is global::Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog) && ((global::Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog)e.Entity).ProdutosPrecos == null && e.Associations == null && e.OriginalAssociations == null && ((global::Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog)e.Entity).CodigoTabPreco == this.CodigoTabPreco && ((global::Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog)e.Entity).Produto == this.Produto).ToList();
			// Adoption happens only when the list is empty. If FillDetails or an earlier call
			// already filled it, matching unlinked entries are left untouched and the method
			// returns false. The getter replaces a null list with an empty one, so Count() never
			// sees null here.
			if (added.Count > 0 && this.ProdutosPrecoLogList.Count() == 0)
			{
				// ToList materialises the matches, so the list holds exactly the entries found
				// now, and later additions to the change set do not appear in it.
				this.ProdutosPrecoLogList = added.Select(e => (global::Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog)e.Entity).ToList();
				var associationPath = new System.Collections.Generic.List<int>();
				// This parent's own position in the change set, which each adopted child stores as
				// its parent index. IndexOf returns -1 when the entry passed in is not among
				// ChangeSetEntries, and that -1 would then be written as the parent index.
				int entityPosition = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (System.ServiceModel.DomainServices.Server.ChangeSetEntry addedEntity in added)
				{
					// Worked example: with change set entries [0] this price, [1] log A and [2]
					// log B, entityPosition is 0 and associationPath becomes [1, 2]. Each log gets
					// "ProdutosPrecos" → [0], and the parent gets "ProdutosPrecoLogList" → [1, 2].
					associationPath.Add(changeSet.ChangeSetEntries.IndexOf(addedEntity));
					((global::Beltaro.ETL9001.BO.LjEtlProdutosPrecos.ProdutosPrecoLog)addedEntity.Entity).ProdutosPrecos = this;
					// A fresh dictionary replaces nothing, because the filter above only admitted
					// entries whose Associations was null.
					addedEntity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
					((System.Collections.Generic.Dictionary<string, int[]>)addedEntity.Associations).Add("ProdutosPrecos", new int[] { entityPosition });
				}
				// Reached only on the adoption path, so a true result means the list, the
				// children's parent references and both association maps were all changed.
				needSave = true;
				// The parent may already carry associations of its own, so a dictionary is created
				// only when none exists. Dictionary.Add throws if a "ProdutosPrecoLogList" key is
				// already present in it.
				if (entity.Associations == null) entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
				((System.Collections.Generic.Dictionary<string, int[]>)entity.Associations).Add("ProdutosPrecoLogList", associationPath.ToArray());
			}
			// False unless the block above ran.
			return needSave;
		}

		#endregion Methods
		#region Attributes

        /// <summary>
        /// Backing fields for the data properties. The two key fields start as null and are
        /// normalised to string.Empty by their getters on first read; the other fields keep null
        /// until a value is set.
        /// </summary>
        private string _CodigoTabPreco;
        private global::System.Nullable<global::System.DateTime> _DataParaTransferencia;
        private global::System.Nullable<int> _Empresa;
        /// <summary>
        /// The two bool fields default to false, and that is what the EnviaLojaVarejo and Inativo
        /// properties return until a value is assigned.
        /// </summary>
        private bool _EnviaLojaVarejo;
        private global::System.Nullable<global::System.DateTime> _FimPromocao;
        private bool _Inativo;
        private global::System.Nullable<global::System.DateTime> _InicioPromocao;
        private global::System.Nullable<decimal> _LimiteDesconto;
        /// <summary>
        /// Holds whatever array was last assigned to LxHash, including the MD5 digest that
        /// OnReplicationImporting stores through SetPropertyValue.
        /// </summary>
        private byte[] _LxHash;
        private global::System.Nullable<decimal> _Preco1;
        private global::System.Nullable<decimal> _Preco2;
        private global::System.Nullable<decimal> _Preco3;
        private global::System.Nullable<decimal> _Preco4;
        private global::System.Nullable<decimal> _PrecoLiquido1;
        private global::System.Nullable<decimal> _PrecoLiquido2;
        private global::System.Nullable<decimal> _PrecoLiquido3;
        private global::System.Nullable<decimal> _PrecoLiquido4;
        private string _Produto;
        private global::System.Nullable<decimal> _PromocaoDesconto;
        private string _RedeLojas;
        private global::System.Nullable<int> _TipoStatusProduto;
        private global::System.Nullable<global::System.DateTime> _UltAtualizacao;
        /// <summary>
        /// Back FiltroRep and TabelaRep, whose values come from the expressions in their EdmKey
        /// attributes rather than from mapped columns.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Log rows composed under this price; stays null until the ProdutosPrecoLogList getter
        /// first creates an empty list.
        /// </summary>
        private IEnumerable<ProdutosPrecoLog> _ProdutosPrecoLogList;

        /// <summary>
        /// One VisualStateRule per data property, named after the property it belongs to. They are
        /// kept apart from the data fields, and their properties are excluded from XML and
        /// data-contract serialization.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _CodigoTabPrecoStateRule;
        private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private global::Beltaro.Tools.VisualStateRule _EmpresaStateRule;
        private global::Beltaro.Tools.VisualStateRule _EnviaLojaVarejoStateRule;
        private global::Beltaro.Tools.VisualStateRule _FimPromocaoStateRule;
        private global::Beltaro.Tools.VisualStateRule _InativoStateRule;
        private global::Beltaro.Tools.VisualStateRule _InicioPromocaoStateRule;
        private global::Beltaro.Tools.VisualStateRule _LimiteDescontoStateRule;
        private global::Beltaro.Tools.VisualStateRule _LxHashStateRule;
        private global::Beltaro.Tools.VisualStateRule _Preco1StateRule;
        private global::Beltaro.Tools.VisualStateRule _Preco2StateRule;
        private global::Beltaro.Tools.VisualStateRule _Preco3StateRule;
        private global::Beltaro.Tools.VisualStateRule _Preco4StateRule;
        private global::Beltaro.Tools.VisualStateRule _PrecoLiquido1StateRule;
        private global::Beltaro.Tools.VisualStateRule _PrecoLiquido2StateRule;
        private global::Beltaro.Tools.VisualStateRule _PrecoLiquido3StateRule;
        private global::Beltaro.Tools.VisualStateRule _PrecoLiquido4StateRule;
        private global::Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        private global::Beltaro.Tools.VisualStateRule _PromocaoDescontoStateRule;
        private global::Beltaro.Tools.VisualStateRule _RedeLojasStateRule;
        private global::Beltaro.Tools.VisualStateRule _TipoStatusProdutoStateRule;
        private global::Beltaro.Tools.VisualStateRule _UltAtualizacaoStateRule;
        private global::Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private global::Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// Created by the ProdutosPrecoLogListStateRule getter on first read; that property has no
        /// setter.
        /// </summary>
        private ProdutosPrecoLogVisualStateRule _ProdutosPrecoLogListStateRule;

		#endregion Attributes
		#region Properties
		
		
		/// <summary>
		/// The table code is limited to 2 characters by BeltaroStringLength and is required.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.CODIGO_TAB_PRECO]")]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.CODIGO_TAB_PRECO" )]
		[Key]
		[Editable(true)]
		[Display(Name = "Codigo Tab Preco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(2)]
        public string CodigoTabPreco
        {
            // Reading the key normalises it: when IsNullOrEmpty reports true, the backing field is
            // replaced with string.Empty. That write bypasses ValidateProperty and raises no
            // change events.
            get { if (_CodigoTabPreco.IsNullOrEmpty()) { _CodigoTabPreco = string.Empty; } return _CodigoTabPreco; }
            set
            {
                // Compares against the raw field, so assigning "" while the field is still null
                // counts as a change and raises events.
                if (_CodigoTabPreco != value)
                {
                    // ValidateProperty runs before any event or assignment. The Changing event is
                    // raised while the field still holds the old value, and the Changed event
                    // after the new value is stored; every data setter below follows this same
                    // order.
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
		
		
		/// <summary>
		/// Nullable date shown with format "d". Its FunctionalPoint is the only one in this class
		/// with a non-negative OrderBySequence (1); every other property uses -1.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.DATA_PARA_TRANSFERENCIA" )]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<global::System.DateTime> DataParaTransferencia
        {
            get { return _DataParaTransferencia; }
            set
            {
                // Nullable<DateTime> comparison is lifted: null against null is equal and raises
                // nothing, while null against a date or two different dates counts as a change.
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

		
		/// <summary>
		/// Empresa
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Empresa", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRODUTOS.EMPRESA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRODUTOS.EMPRESA" )]
		[Editable(true)]
		[Display(Name = "Empresa", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<int> Empresa
        {
            // The EdmKey PRODUTOS_PRECOS.PRODUTOS.EMPRESA reaches through a related PRODUTOS
            // entity, and the FunctionalPoint marks the field IsEditable false. CreateMetaDataMaps
            // adds no property map for it, so a value set here is not written back through that
            // map.
            get { return _Empresa; }
            set
            {
                // int? comparison is lifted, so going from null to 0 counts as a change, while 0
                // to 0 does not.
                if (_Empresa != value)
                {
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }

		
		/// <summary>
		/// Non-nullable flag read from the related PRODUTOS entity and marked required and
		/// IsEditable false. Like Empresa, it has no entry in CreateMetaDataMaps.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "EnviaLojaVarejo", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRODUTOS.ENVIA_LOJA_VAREJO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRODUTOS.ENVIA_LOJA_VAREJO" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Editable(true)]
		[Display(Name = "Envia Loja Varejo", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public bool EnviaLojaVarejo
        {
            // An unset field reads as false, which is indistinguishable from an explicit false.
            get { return _EnviaLojaVarejo; }
            set
            {
                if (_EnviaLojaVarejo != value)
                {
                    this.ValidateProperty("EnviaLojaVarejo", value);
                    this.RaiseDataMemberChanging("EnviaLojaVarejo");
                    _EnviaLojaVarejo = value;
                    this.RaiseDataMemberChanged("EnviaLojaVarejo");
                }
            }
        }

		
		/// <summary>
		/// Promotion end date, mapped to FIM_PROMOCAO. This class compares it with no other date,
		/// including InicioPromocao.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "FimPromocao", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.FIM_PROMOCAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.FIM_PROMOCAO" )]
		[Editable(true)]
		[Display(Name = "Fim Promocao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<global::System.DateTime> FimPromocao
        {
            get { return _FimPromocao; }
            set
            {
                if (_FimPromocao != value)
                {
                    this.ValidateProperty("FimPromocao", value);
                    this.RaiseDataMemberChanging("FimPromocao");
                    _FimPromocao = value;
                    this.RaiseDataMemberChanged("FimPromocao");
                }
            }
        }

		
		/// <summary>
		/// Another flag from the related PRODUTOS entity, required and not editable, with Display
		/// order 38. It is not among the mapped properties in CreateMetaDataMaps.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRODUTOS.INATIVO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRODUTOS.INATIVO" )]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

		
		/// <summary>
		/// Promotion start date, mapped to INICIO_PROMOCAO, with Display order 4 directly after
		/// FimPromocao at 3.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "InicioPromocao", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.INICIO_PROMOCAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.INICIO_PROMOCAO" )]
		[Editable(true)]
		[Display(Name = "Inicio Promocao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<global::System.DateTime> InicioPromocao
        {
            get { return _InicioPromocao; }
            set
            {
                if (_InicioPromocao != value)
                {
                    this.ValidateProperty("InicioPromocao", value);
                    this.RaiseDataMemberChanging("InicioPromocao");
                    _InicioPromocao = value;
                    this.RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }

		
		/// <summary>
		/// Precision 8:5 with format N5 shows five decimals; for example, 0.15 displays as 0.15000
		/// under a dot-decimal culture.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "LimiteDesconto", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.LIMITE_DESCONTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.LIMITE_DESCONTO" )]
		[Editable(true)]
		[Display(Name = "Limite Desconto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<decimal> LimiteDesconto
        {
            get { return _LimiteDesconto; }
            set
            {
                if (_LimiteDesconto != value)
                {
                    this.ValidateProperty("LimiteDesconto", value);
                    this.RaiseDataMemberChanging("LimiteDesconto");
                    _LimiteDesconto = value;
                    this.RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }

		
		/// <summary>
		/// Byte array whose FunctionalPoint still lists ObjectClass TextBox. It is mapped to
		/// LX_HASH in CreateMetaDataMaps and filled by OnReplicationImporting.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "LxHash", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.LX_HASH]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.LX_HASH" )]
		[Editable(true)]
		[Display(Name = "Lx Hash", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public byte[] LxHash
        {
            get { return _LxHash; }
            set
            {
                // For byte[], != compares references. Assigning a new array with identical bytes
                // still counts as a change and raises events, while changing bytes inside the
                // current array raises nothing.
                if (_LxHash != value)
                {
                    this.ValidateProperty("LxHash", value);
                    this.RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    this.RaiseDataMemberChanged("LxHash");
                }
            }
        }

		
		/// <summary>
		/// Precision 14:2 with format N2. Preco1 to Preco4 are the four values
		/// OnReplicationImporting feeds into the hash, so a change to any of them changes LxHash on
		/// the next import.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Preco1", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO1" )]
		[Editable(true)]
		[Display(Name = "Preco1", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<decimal> Preco1
        {
            get { return _Preco1; }
            set
            {
                if (_Preco1 != value)
                {
                    this.ValidateProperty("Preco1", value);
                    this.RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    this.RaiseDataMemberChanged("Preco1");
                }
            }
        }

		
		/// <summary>
		/// Same shape as Preco1. Display order 12 places it after the four PrecoLiquido fields (7
		/// to 10) and Preco1 (11).
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Preco2", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO2" )]
		[Editable(true)]
		[Display(Name = "Preco2", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<decimal> Preco2
        {
            get { return _Preco2; }
            set
            {
                if (_Preco2 != value)
                {
                    this.ValidateProperty("Preco2", value);
                    this.RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    this.RaiseDataMemberChanged("Preco2");
                }
            }
        }

		
		/// <summary>
		/// Third of the hashed prices; a null Preco3 contributes 20 spaces to the hash input.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Preco3", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO3]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO3" )]
		[Editable(true)]
		[Display(Name = "Preco3", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<decimal> Preco3
        {
            get { return _Preco3; }
            set
            {
                if (_Preco3 != value)
                {
                    this.ValidateProperty("Preco3", value);
                    this.RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    this.RaiseDataMemberChanged("Preco3");
                }
            }
        }

		
		/// <summary>
		/// Last of the hashed prices, Display order 14, mapped to PRECO4.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Preco4", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO4]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO4" )]
		[Editable(true)]
		[Display(Name = "Preco4", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<decimal> Preco4
        {
            get { return _Preco4; }
            set
            {
                if (_Preco4 != value)
                {
                    this.ValidateProperty("Preco4", value);
                    this.RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    this.RaiseDataMemberChanged("Preco4");
                }
            }
        }

		
		/// <summary>
		/// Not part of the replication hash. A difference only in PrecoLiquido1 to PrecoLiquido4
		/// leaves the LxHash computed by OnReplicationImporting unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "PrecoLiquido1", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO1" )]
		[Editable(true)]
		[Display(Name = "Preco Liquido1", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<decimal> PrecoLiquido1
        {
            get { return _PrecoLiquido1; }
            set
            {
                if (_PrecoLiquido1 != value)
                {
                    this.ValidateProperty("PrecoLiquido1", value);
                    this.RaiseDataMemberChanging("PrecoLiquido1");
                    _PrecoLiquido1 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }

		
		/// <summary>
		/// Same 14:2 decimal shape as the other net prices, mapped to PRECO_LIQUIDO2.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "PrecoLiquido2", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO2]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO2" )]
		[Editable(true)]
		[Display(Name = "Preco Liquido2", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<decimal> PrecoLiquido2
        {
            get { return _PrecoLiquido2; }
            set
            {
                if (_PrecoLiquido2 != value)
                {
                    this.ValidateProperty("PrecoLiquido2", value);
                    this.RaiseDataMemberChanging("PrecoLiquido2");
                    _PrecoLiquido2 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }

		
		/// <summary>
		/// Mapped to PRECO_LIQUIDO3, with Display order 9.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "PrecoLiquido3", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO3]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO3" )]
		[Editable(true)]
		[Display(Name = "Preco Liquido3", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<decimal> PrecoLiquido3
        {
            get { return _PrecoLiquido3; }
            set
            {
                if (_PrecoLiquido3 != value)
                {
                    this.ValidateProperty("PrecoLiquido3", value);
                    this.RaiseDataMemberChanging("PrecoLiquido3");
                    _PrecoLiquido3 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }

		
		/// <summary>
		/// Last of the four net prices, Display order 10, mapped to PRECO_LIQUIDO4.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "PrecoLiquido4", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO4]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO4" )]
		[Editable(true)]
		[Display(Name = "Preco Liquido4", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<decimal> PrecoLiquido4
        {
            get { return _PrecoLiquido4; }
            set
            {
                if (_PrecoLiquido4 != value)
                {
                    this.ValidateProperty("PrecoLiquido4", value);
                    this.RaiseDataMemberChanging("PrecoLiquido4");
                    _PrecoLiquido4 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }

		
		/// <summary>
		/// Second half of the composite key, limited to 12 characters by BeltaroStringLength. Its
		/// FunctionalPoint marks it IsAutomaticSequency true, as it does for CodigoTabPreco.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRODUTO" )]
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Editable(true)]
		[Display(Name = "Produto", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(12)]
        public string Produto
        {
            // Same normalisation as CodigoTabPreco: a value IsNullOrEmpty reports as empty is
            // stored back as string.Empty, so FillDetails and AdjustHierarchyForSaving never
            // compare against a null product.
            get { if (_Produto.IsNullOrEmpty()) { _Produto = string.Empty; } return _Produto; }
            set
            {
                if (_Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

		
		/// <summary>
		/// Decimal with precision 8:5 and format N5, like LimiteDesconto, mapped to
		/// PROMOCAO_DESCONTO.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "PromocaoDesconto", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PROMOCAO_DESCONTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PROMOCAO_DESCONTO" )]
		[Editable(true)]
		[Display(Name = "Promocao Desconto", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<decimal> PromocaoDesconto
        {
            get { return _PromocaoDesconto; }
            set
            {
                if (_PromocaoDesconto != value)
                {
                    this.ValidateProperty("PromocaoDesconto", value);
                    this.RaiseDataMemberChanging("PromocaoDesconto");
                    _PromocaoDesconto = value;
                    this.RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }

		
		/// <summary>
		/// String from the related PRODUTOS entity, limited to 6 characters and not editable.
		/// Unlike the key strings, its getter does not normalise null, so it can return null.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "RedeLojas", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRODUTOS.REDE_LOJAS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRODUTOS.REDE_LOJAS" )]
		[Editable(true)]
		[Display(Name = "Rede Lojas", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroStringLength(6)]
        public string RedeLojas
        {
            get { return _RedeLojas; }
            set
            {
                if (_RedeLojas != value)
                {
                    this.ValidateProperty("RedeLojas", value);
                    this.RaiseDataMemberChanging("RedeLojas");
                    _RedeLojas = value;
                    this.RaiseDataMemberChanged("RedeLojas");
                }
            }
        }

		
		/// <summary>
		/// Integer status read through the related PRODUTOS entity. Like the other PRODUTOS.*
		/// fields, it has no map in CreateMetaDataMaps.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "TipoStatusProduto", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRODUTOS.TIPO_STATUS_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRODUTOS.TIPO_STATUS_PRODUTO" )]
		[Editable(true)]
		[Display(Name = "Tipo Status Produto", Description = "", Order = 76, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<int> TipoStatusProduto
        {
            get { return _TipoStatusProduto; }
            set
            {
                if (_TipoStatusProduto != value)
                {
                    this.ValidateProperty("TipoStatusProduto", value);
                    this.RaiseDataMemberChanging("TipoStatusProduto");
                    _TipoStatusProduto = value;
                    this.RaiseDataMemberChanged("TipoStatusProduto");
                }
            }
        }

		
		/// <summary>
		/// Date mapped to ULT_ATUALIZACAO. Nothing in this class sets it automatically when other
		/// properties change.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "UltAtualizacao", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.ULT_ATUALIZACAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.ULT_ATUALIZACAO" )]
		[Editable(true)]
		[Display(Name = "Ult Atualizacao", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
        public global::System.Nullable<global::System.DateTime> UltAtualizacao
        {
            get { return _UltAtualizacao; }
            set
            {
                if (_UltAtualizacao != value)
                {
                    this.ValidateProperty("UltAtualizacao", value);
                    this.RaiseDataMemberChanging("UltAtualizacao");
                    _UltAtualizacao = value;
                    this.RaiseDataMemberChanged("UltAtualizacao");
                }
            }
        }

		
		/// <summary>
		/// Its EdmKey is an expression that joins both key columns. For table code "01" and product
		/// "ABC123", it yields "CODIGO_TAB_PRECO=01{#}PRODUTO=ABC123". It is required but excluded
		/// as a filter and not editable.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_TAB_PRECO=' + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + '{#}PRODUTO=' + PRODUTOS_PRECOS.PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_TAB_PRECO=\" + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + \"{#}PRODUTO=\" + PRODUTOS_PRECOS.PRODUTO" )]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                if (_FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

		
		/// <summary>
		/// Its EdmKey is the literal "PRODUTOS_PRECOS", so every row carries the same value. Like
		/// FiltroRep, it is required, excluded as a filter and not mapped in CreateMetaDataMaps.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_PRECOS']")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTOS_PRECOS\"" )]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		public string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                if (_TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

		
		/// <summary>
		/// The association FK_ProdutosPrecos_ProdutosPrecoLog joins on CodigoTabPreco and Produto
		/// on both sides, with IsForeignKey false. Include and Composition make the log rows travel
		/// with this entity and be saved as part of its change set.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ProdutosPrecoLogList", EmitDefaultValue = true)]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_ProdutosPrecos_ProdutosPrecoLog", "CodigoTabPreco,Produto", "CodigoTabPreco,Produto", IsForeignKey = false)]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Composition()]
        public IEnumerable<ProdutosPrecoLog> ProdutosPrecoLogList
        {
            get
            {
                // Never returns null: the first read stores a new empty List, which remains the
                // instance until the setter replaces it.
                if (this._ProdutosPrecoLogList == null)
                {
                    this._ProdutosPrecoLogList = new List<ProdutosPrecoLog>();
                }
                return this._ProdutosPrecoLogList;
            }
            set
            {
                // Compares references; unlike the data properties, this setter raises only
                // PropertyChanged, with no validation or data-member events.
                if (this._ProdutosPrecoLogList != value)
                {
                    this._ProdutosPrecoLogList = value;
                    this.RaisePropertyChanged("ProdutosPrecoLogList");
                }
            }
        }


		#endregion Properties
		#region Validation

		/// <summary>
		/// Builds the map that tells the data layer how this entity's properties land on the
		/// POS9531.PRODUTOS_PRECOS entity set. It starts from the base list and adds to it.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			global::Beltaro.Data.EdmEntityMetaData currentMeta;
			// The base list comes first, so entries created by the base class are kept and
			// extended rather than replaced.
			List<EdmEntityMetaData> lovEntitiesMetaData = base.CreateMetaDataMaps();

			// Finds the entry for POS9531.PRODUTOS_PRECOS. FirstOrDefault yields null when the
			// base created none, and only then is a new entry built with CheckExistence false and
			// the EDM type PRODUTOS_PRECOS.
			currentMeta = lovEntitiesMetaData.Where(e => e.QualifiedEntitySetName == @"POS9531.PRODUTOS_PRECOS").FirstOrDefault();
			if (currentMeta == null)
			{
				currentMeta = new global::Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(PRODUTOS_PRECOS), QualifiedEntitySetName = @"POS9531.PRODUTOS_PRECOS" };
				lovEntitiesMetaData.Add(currentMeta);
			}
			// mapeamento de propriedades diretas
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			// Each map pairs an entity property (Source) with an EDM column (Target). The maps are
			// appended to whatever PropertiesMap the entry already holds, with no check for an
			// existing map with the same Source.
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			// LxHash maps to LX_HASH, so the digest set during replication import is written to
			// that column.
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			// Produto and CodigoTabPreco are the only maps with IsKey true, matching the two [Key]
			// properties; both set TargetKeyName to an empty string.
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "FimPromocao", Target = "FIM_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "InicioPromocao", Target = "INICIO_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "LimiteDesconto", Target = "LIMITE_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "UltAtualizacao", Target = "ULT_ATUALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			// Second key map; together with Produto, it identifies the row being written.
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			// Seventeen maps in total. Empresa, EnviaLojaVarejo, Inativo, RedeLojas,
			// TipoStatusProduto, FiltroRep and TabelaRep have none.
			currentMeta.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
			return lovEntitiesMetaData;
		}

		#endregion

		/// <summary>
		/// Passes every notification to the base class unchanged and adds no behaviour of its own.
		/// </summary>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Computes a fingerprint over the key and the four list prices of the entity being
		/// imported and stores it in that entity's LxHash. This instance's own fields are neither
		/// read nor changed. valResult is set to true and review to an empty string on every path,
		/// and the same entity object is returned.
		/// </summary>
		public global::Beltaro.Data.Entity OnReplicationImporting(Beltaro.POS9531.EDM.ExtendedPOS9531 context, global::Beltaro.Data.Entity entity, out bool valResult, out string review)
		{
			valResult = true;
			review = string.Empty;
			StringBuilder sb = new StringBuilder();
			MD5 md5Hash = MD5.Create();

			// Values are read by property name from the incoming entity. The casts require
			// CodigoTabPreco and Produto to hold strings or null, and the prices to hold decimal?
			// values.
			string codigoTabPreco = (string)entity.GetPropertyValue("CodigoTabPreco");
			string produto = (string)entity.GetPropertyValue("Produto");
			decimal? preco1 = (decimal?)entity.GetPropertyValue("Preco1");
			decimal? preco2 = (decimal?)entity.GetPropertyValue("Preco2");
			decimal? preco3 = (decimal?)entity.GetPropertyValue("Preco3");
			decimal? preco4 = (decimal?)entity.GetPropertyValue("Preco4");

			// The hash input is, in order, this fixed prefix, the table code, the product, then
			// each price as a 20-character column. The code and product are appended as they are,
			// with no padding or separator, and a null string appends nothing.
			sb.Append(@"REPLACE_WITH_HASH_SALT");
			sb.Append(codigoTabPreco);
			sb.Append(produto);
			// Each price is formatted with the current culture, then any comma becomes a dot, so
			// comma-decimal and dot-decimal settings give the same text. PadRight(20) then fills
			// it to 20 characters with spaces. For example, 12.50m gives "12,50" under a
			// comma-decimal culture, becomes "12.50", and gains 15 trailing spaces. A null price
			// gives an empty string, so it contributes 20 spaces, and text already 20 characters
			// or longer is left as it is.
			sb.Append(preco1.ToString().Replace(",", ".").PadRight(20, ' '));
			sb.Append(preco2.ToString().Replace(",", ".").PadRight(20, ' '));
			sb.Append(preco3.ToString().Replace(",", ".").PadRight(20, ' '));
			sb.Append(preco4.ToString().Replace(",", ".").PadRight(20, ' '));

			// Encoding.Default turns the text into bytes using the system default encoding before
			// MD5 digests it into a 16-byte array. Identical inputs hash alike only where that
			// default encoding is the same.
			byte[] hashDados = md5Hash.ComputeHash(Encoding.Default.GetBytes(sb.ToString()));
			// The digest is written to the incoming entity, which is also the return value.
			entity.SetPropertyValue("LxHash", hashDados);
			return entity;
		}

		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

#pragma warning disable 108

		/// <summary>
		/// The getter returns null and there is no setter, so callers get no business context
		/// control from this entity.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Each *StateRule property holds UI state for the data property of the same name. It is
		/// excluded from XML and data-contract serialization, and its setter raises only
		/// PropertyChanged with its own name, never validation or data-member events.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return _CodigoTabPrecoStateRule;
			}
			set
			{
				// An event is raised only when the new rule differs from the stored one according
				// to the VisualStateRule != operator.
				if (_CodigoTabPrecoStateRule != value)
				{
					_CodigoTabPrecoStateRule = value;
					this.RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for DataParaTransferencia; it has no effect on the stored date or its
		/// validation.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for Empresa, kept separately even though Empresa is not mapped in
		/// CreateMetaDataMaps.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule EmpresaStateRule
		{
			get
			{
				return _EmpresaStateRule;
			}
			set
			{
				if (_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					this.RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for the EnviaLojaVarejo flag.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule EnviaLojaVarejoStateRule
		{
			get
			{
				return _EnviaLojaVarejoStateRule;
			}
			set
			{
				if (_EnviaLojaVarejoStateRule != value)
				{
					_EnviaLojaVarejoStateRule = value;
					this.RaisePropertyChanged("EnviaLojaVarejoStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for FimPromocao; changing it raises FimPromocaoStateRule, not FimPromocao.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule FimPromocaoStateRule
		{
			get
			{
				return _FimPromocaoStateRule;
			}
			set
			{
				if (_FimPromocaoStateRule != value)
				{
					_FimPromocaoStateRule = value;
					this.RaisePropertyChanged("FimPromocaoStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for Inativo.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return _InativoStateRule;
			}
			set
			{
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for InicioPromocao.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule InicioPromocaoStateRule
		{
			get
			{
				return _InicioPromocaoStateRule;
			}
			set
			{
				if (_InicioPromocaoStateRule != value)
				{
					_InicioPromocaoStateRule = value;
					this.RaisePropertyChanged("InicioPromocaoStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for LimiteDesconto.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule LimiteDescontoStateRule
		{
			get
			{
				return _LimiteDescontoStateRule;
			}
			set
			{
				if (_LimiteDescontoStateRule != value)
				{
					_LimiteDescontoStateRule = value;
					this.RaisePropertyChanged("LimiteDescontoStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for LxHash, whose value normally comes from OnReplicationImporting rather than
		/// from user input.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					this.RaisePropertyChanged("LxHashStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for Preco1; the four Preco rules are independent of one another.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Preco1StateRule
		{
			get
			{
				return _Preco1StateRule;
			}
			set
			{
				if (_Preco1StateRule != value)
				{
					_Preco1StateRule = value;
					this.RaisePropertyChanged("Preco1StateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for Preco2.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Preco2StateRule
		{
			get
			{
				return _Preco2StateRule;
			}
			set
			{
				if (_Preco2StateRule != value)
				{
					_Preco2StateRule = value;
					this.RaisePropertyChanged("Preco2StateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for Preco3.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Preco3StateRule
		{
			get
			{
				return _Preco3StateRule;
			}
			set
			{
				if (_Preco3StateRule != value)
				{
					_Preco3StateRule = value;
					this.RaisePropertyChanged("Preco3StateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for Preco4.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule Preco4StateRule
		{
			get
			{
				return _Preco4StateRule;
			}
			set
			{
				if (_Preco4StateRule != value)
				{
					_Preco4StateRule = value;
					this.RaisePropertyChanged("Preco4StateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for PrecoLiquido1; the four PrecoLiquido rules are also set one by one.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule PrecoLiquido1StateRule
		{
			get
			{
				return _PrecoLiquido1StateRule;
			}
			set
			{
				if (_PrecoLiquido1StateRule != value)
				{
					_PrecoLiquido1StateRule = value;
					this.RaisePropertyChanged("PrecoLiquido1StateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for PrecoLiquido2.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule PrecoLiquido2StateRule
		{
			get
			{
				return _PrecoLiquido2StateRule;
			}
			set
			{
				if (_PrecoLiquido2StateRule != value)
				{
					_PrecoLiquido2StateRule = value;
					this.RaisePropertyChanged("PrecoLiquido2StateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for PrecoLiquido3.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule PrecoLiquido3StateRule
		{
			get
			{
				return _PrecoLiquido3StateRule;
			}
			set
			{
				if (_PrecoLiquido3StateRule != value)
				{
					_PrecoLiquido3StateRule = value;
					this.RaisePropertyChanged("PrecoLiquido3StateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for PrecoLiquido4.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule PrecoLiquido4StateRule
		{
			get
			{
				return _PrecoLiquido4StateRule;
			}
			set
			{
				if (_PrecoLiquido4StateRule != value)
				{
					_PrecoLiquido4StateRule = value;
					this.RaisePropertyChanged("PrecoLiquido4StateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for the Produto key field.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ProdutoStateRule
		{
			get
			{
				return _ProdutoStateRule;
			}
			set
			{
				if (_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for PromocaoDesconto.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule PromocaoDescontoStateRule
		{
			get
			{
				return _PromocaoDescontoStateRule;
			}
			set
			{
				if (_PromocaoDescontoStateRule != value)
				{
					_PromocaoDescontoStateRule = value;
					this.RaisePropertyChanged("PromocaoDescontoStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for RedeLojas.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule RedeLojasStateRule
		{
			get
			{
				return _RedeLojasStateRule;
			}
			set
			{
				if (_RedeLojasStateRule != value)
				{
					_RedeLojasStateRule = value;
					this.RaisePropertyChanged("RedeLojasStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for TipoStatusProduto.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule TipoStatusProdutoStateRule
		{
			get
			{
				return _TipoStatusProdutoStateRule;
			}
			set
			{
				if (_TipoStatusProdutoStateRule != value)
				{
					_TipoStatusProdutoStateRule = value;
					this.RaisePropertyChanged("TipoStatusProdutoStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for UltAtualizacao.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule UltAtualizacaoStateRule
		{
			get
			{
				return _UltAtualizacaoStateRule;
			}
			set
			{
				if (_UltAtualizacaoStateRule != value)
				{
					_UltAtualizacaoStateRule = value;
					this.RaisePropertyChanged("UltAtualizacaoStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for FiltroRep, a field whose own FunctionalPoint marks it not editable and
		/// excluded as a filter.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return _FiltroRepStateRule;
			}
			set
			{
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}
		/// <summary>
		/// UI rule for TabelaRep, the last of the per-property rules on the outer entity.
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return _TabelaRepStateRule;
			}
			set
			{
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}
        /// <summary>
        /// Getter-only and created on first read, so every caller receives the same instance and
        /// sets rules on its members instead of replacing it.
        /// </summary>
        [XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public ProdutosPrecoLogVisualStateRule ProdutosPrecoLogListStateRule
        {
            get
            {
                if (this._ProdutosPrecoLogListStateRule == null)
                {
                    this._ProdutosPrecoLogListStateRule = new ProdutosPrecoLogVisualStateRule();
                }
                return this._ProdutosPrecoLogListStateRule;
            }
        }

        /// <summary>
        /// Groups the visual rules for ProdutosPrecoLogList: All, plus one rule per named field,
        /// including DataAtivacao, DataDigitacao and Processado, which have no counterpart on
        /// ProdutosPrecos. It raises its own PropertyChanged, separate from the outer entity's
        /// notifications.
        /// </summary>
        public class ProdutosPrecoLogVisualStateRule : INotifyPropertyChanged
        {
			public event PropertyChangedEventHandler PropertyChanged;

			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// When IsNull reports no handler, nothing is invoked, so raising with no
				// subscribers does nothing.
				if (!this.PropertyChanged.IsNull())
				{
					this.PropertyChanged(this, e);
				}
			}
			/// <summary>
			/// Wraps the name in event args; each setter below passes its own property name.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}
			/// <summary>
			/// Rule for the log list as a whole, held beside the per-field rules rather than
			/// replacing them.
			/// </summary>
			private VisualStateRule _All;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// Unlike the outer CodigoTabPreco string, this member is a VisualStateRule; the names
			/// match the fields they govern, not their types.
			/// </summary>
			private VisualStateRule _CodigoTabPreco;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule CodigoTabPreco
			{
				get
				{
					return _CodigoTabPreco;
				}
				set
				{
					if (_CodigoTabPreco != value)
					{
						_CodigoTabPreco = value;
						this.RaisePropertyChanged("CodigoTabPreco");
					}
				}
			}
			/// <summary>
			/// Rule for DataAtivacao, a name with no matching property on the outer entity.
			/// </summary>
			private VisualStateRule _DataAtivacao;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule DataAtivacao
			{
				get
				{
					return _DataAtivacao;
				}
				set
				{
					if (_DataAtivacao != value)
					{
						_DataAtivacao = value;
						this.RaisePropertyChanged("DataAtivacao");
					}
				}
			}
			/// <summary>
			/// Rule for DataDigitacao, another name absent from the outer entity.
			/// </summary>
			private VisualStateRule _DataDigitacao;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule DataDigitacao
			{
				get
				{
					return _DataDigitacao;
				}
				set
				{
					if (_DataDigitacao != value)
					{
						_DataDigitacao = value;
						this.RaisePropertyChanged("DataDigitacao");
					}
				}
			}
			/// <summary>
			/// Rule for DataParaTransferencia inside the log list, independent of the outer
			/// DataParaTransferenciaStateRule.
			/// </summary>
			private VisualStateRule _DataParaTransferencia;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule DataParaTransferencia
			{
				get
				{
					return _DataParaTransferencia;
				}
				set
				{
					if (_DataParaTransferencia != value)
					{
						_DataParaTransferencia = value;
						this.RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			/// <summary>
			/// Rule for FimPromocao inside the log list.
			/// </summary>
			private VisualStateRule _FimPromocao;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule FimPromocao
			{
				get
				{
					return _FimPromocao;
				}
				set
				{
					if (_FimPromocao != value)
					{
						_FimPromocao = value;
						this.RaisePropertyChanged("FimPromocao");
					}
				}
			}
			/// <summary>
			/// Rule for InicioPromocao inside the log list.
			/// </summary>
			private VisualStateRule _InicioPromocao;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule InicioPromocao
			{
				get
				{
					return _InicioPromocao;
				}
				set
				{
					if (_InicioPromocao != value)
					{
						_InicioPromocao = value;
						this.RaisePropertyChanged("InicioPromocao");
					}
				}
			}
			/// <summary>
			/// Rule for Preco1 inside the log list; the outer Preco1StateRule is a separate field.
			/// </summary>
			private VisualStateRule _Preco1;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule Preco1
			{
				get
				{
					return _Preco1;
				}
				set
				{
					if (_Preco1 != value)
					{
						_Preco1 = value;
						this.RaisePropertyChanged("Preco1");
					}
				}
			}
			/// <summary>
			/// Rule for Preco2 inside the log list.
			/// </summary>
			private VisualStateRule _Preco2;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule Preco2
			{
				get
				{
					return _Preco2;
				}
				set
				{
					if (_Preco2 != value)
					{
						_Preco2 = value;
						this.RaisePropertyChanged("Preco2");
					}
				}
			}
			/// <summary>
			/// Rule for Preco3 inside the log list.
			/// </summary>
			private VisualStateRule _Preco3;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule Preco3
			{
				get
				{
					return _Preco3;
				}
				set
				{
					if (_Preco3 != value)
					{
						_Preco3 = value;
						this.RaisePropertyChanged("Preco3");
					}
				}
			}
			/// <summary>
			/// Rule for Preco4 inside the log list.
			/// </summary>
			private VisualStateRule _Preco4;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule Preco4
			{
				get
				{
					return _Preco4;
				}
				set
				{
					if (_Preco4 != value)
					{
						_Preco4 = value;
						this.RaisePropertyChanged("Preco4");
					}
				}
			}
			/// <summary>
			/// Rule for PrecoLiquido1 inside the log list.
			/// </summary>
			private VisualStateRule _PrecoLiquido1;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule PrecoLiquido1
			{
				get
				{
					return _PrecoLiquido1;
				}
				set
				{
					if (_PrecoLiquido1 != value)
					{
						_PrecoLiquido1 = value;
						this.RaisePropertyChanged("PrecoLiquido1");
					}
				}
			}
			/// <summary>
			/// Rule for PrecoLiquido2 inside the log list.
			/// </summary>
			private VisualStateRule _PrecoLiquido2;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule PrecoLiquido2
			{
				get
				{
					return _PrecoLiquido2;
				}
				set
				{
					if (_PrecoLiquido2 != value)
					{
						_PrecoLiquido2 = value;
						this.RaisePropertyChanged("PrecoLiquido2");
					}
				}
			}
			/// <summary>
			/// Rule for PrecoLiquido3 inside the log list.
			/// </summary>
			private VisualStateRule _PrecoLiquido3;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule PrecoLiquido3
			{
				get
				{
					return _PrecoLiquido3;
				}
				set
				{
					if (_PrecoLiquido3 != value)
					{
						_PrecoLiquido3 = value;
						this.RaisePropertyChanged("PrecoLiquido3");
					}
				}
			}
			/// <summary>
			/// Rule for PrecoLiquido4 inside the log list.
			/// </summary>
			private VisualStateRule _PrecoLiquido4;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule PrecoLiquido4
			{
				get
				{
					return _PrecoLiquido4;
				}
				set
				{
					if (_PrecoLiquido4 != value)
					{
						_PrecoLiquido4 = value;
						this.RaisePropertyChanged("PrecoLiquido4");
					}
				}
			}
			/// <summary>
			/// Rule for Processado, which exists only in this nested set.
			/// </summary>
			private VisualStateRule _Processado;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule Processado
			{
				get
				{
					return _Processado;
				}
				set
				{
					if (_Processado != value)
					{
						_Processado = value;
						this.RaisePropertyChanged("Processado");
					}
				}
			}
			/// <summary>
			/// Rule for Produto inside the log list, separate from the outer ProdutoStateRule.
			/// </summary>
			private VisualStateRule _Produto;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule Produto
			{
				get
				{
					return _Produto;
				}
				set
				{
					if (_Produto != value)
					{
						_Produto = value;
						this.RaisePropertyChanged("Produto");
					}
				}
			}
			/// <summary>
			/// Rule for PromocaoDesconto, the last member of the nested set; as with the others, a
			/// change raises PropertyChanged on this nested object only.
			/// </summary>
			private VisualStateRule _PromocaoDesconto;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember]
			public VisualStateRule PromocaoDesconto
			{
				get
				{
					return _PromocaoDesconto;
				}
				set
				{
					if (_PromocaoDesconto != value)
					{
						_PromocaoDesconto = value;
						this.RaisePropertyChanged("PromocaoDesconto");
					}
				}
			}
        }
#pragma warning restore 108

	}
}
