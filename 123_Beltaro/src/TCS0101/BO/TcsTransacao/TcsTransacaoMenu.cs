/*
 * Client-side RIA Services entity for one row of the TCS_TRANSACAO_MENU publication view. Each row
 * pairs a menu entry (UidModuloMenu) with a transaction (UidTransacao) and carries an inactive
 * flag, a navigation order and a suggestion flag. Every property setter runs the same sequence on
 * the base Entity: skip if the value is unchanged, then RaiseDataMemberChanging, ValidateProperty,
 * store the value, and RaiseDataMemberChanged. The two Guid properties feed GetIdentity, so an
 * instance's identity is that pair, in the same order as the PrimaryKeys list on the view
 * attribute.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using Beltaro.Tools;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.BO.TcsTransacao
{
    /// <summary>
    /// Classe que representa a visão de publicação TcsTransacaoMenu no Modelo Conceitual
    /// </summary>
    [BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_TRANSACAO_MENU.UID_MODULO_MENU,TCS_TRANSACAO_MENU.UID_TRANSACAO")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsTransacao", Name="TcsTransacaoMenu")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsTransacaoMenu];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TCS_TRANSACAO_MENU];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsTransacaoMenu : Entity
    {
        /// <summary>
        /// In this class each field is assigned only inside its matching property setter, so every
        /// change goes through the notification and validation sequence.
        /// </summary>
        private bool _inativo;
        private byte _ordemNavegacao;
        private bool _sugestaoBeltaro;
        private System.Guid _uidModuloMenu;
        private System.Guid _uidTransacao;
        /// <summary>
        /// Método de construção do componente.
        /// </summary>
        public TcsTransacaoMenu()
		{
		}
        /// <summary>
        /// Inativo
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Inativo", Order=2), EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_TRANSACAO_MENU.INATIVO", LookUpInfo = "")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.INATIVO]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		public bool Inativo
		{
			get
			{
				return this._inativo;
			}
			set
			{
				// Assigning the value already held does nothing: no Changing or Changed
				// notification is raised, no validation runs and the base Entity is not told of
				// any change.
				if ((this._inativo != value))
				{
					// Called before the field is written so the base Entity is told about the
					// member while it still holds its old value.
					this.RaiseDataMemberChanging("Inativo");
					// Validation sees the incoming value before it is stored, using the attributes
					// on this property such as BeltaroRequiredAttribute.
					this.ValidateProperty("Inativo", value);
					this._inativo = value;
					// Raised only after the store, so listeners that read Inativo in response see
					// the new value.
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
        /// Ordem Navegacao
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Ordem Navegacao", Order=5), EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO", LookUpInfo = "")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		public byte OrdemNavegacao
		{
			get
			{
				return this._ordemNavegacao;
			}
			set
			{
				// A byte holds 0 to 255, matching the three-digit Precision[3:0] in the
				// attributes; a wider integer must be cast before it can be assigned here.
				if ((this._ordemNavegacao != value))
				{
					this.RaiseDataMemberChanging("OrdemNavegacao");
					this.ValidateProperty("OrdemNavegacao", value);
					this._ordemNavegacao = value;
					this.RaiseDataMemberChanged("OrdemNavegacao");
				}
			}
		}
		
		/// <summary>
        /// Sugestao Beltaro
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Sugestao Beltaro", Order=3), EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_TRANSACAO_MENU.SUGESTAO_BELTARO", LookUpInfo = "")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.SUGESTAO_BELTARO]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		public bool SugestaoBeltaro
		{
			get
			{
				return this._sugestaoBeltaro;
			}
			set
			{
				if ((this._sugestaoBeltaro != value))
				{
					this.RaiseDataMemberChanging("SugestaoBeltaro");
					this.ValidateProperty("SugestaoBeltaro", value);
					this._sugestaoBeltaro = value;
					this.RaiseDataMemberChanged("SugestaoBeltaro");
				}
			}
		}
		
		/// <summary>
        /// Uid Modulo Menu
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Modulo Menu", Order=4)]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_TRANSACAO_MENU.UID_MODULO_MENU", LookUpInfo = "")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_MODULO_MENU]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		public System.Guid UidModuloMenu
		{
			get
			{
				return this._uidModuloMenu;
			}
			set
			{
				// UidModuloMenu is the first half of the entity's key, so changing it changes what
				// GetIdentity returns for this instance.
				if ((this._uidModuloMenu != value))
				{
					this.RaiseDataMemberChanging("UidModuloMenu");
					this.ValidateProperty("UidModuloMenu", value);
					this._uidModuloMenu = value;
					this.RaiseDataMemberChanged("UidModuloMenu");
				}
			}
		}
		
		/// <summary>
        /// Uid Transacao
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Transacao", Order=5)]
		[EditableAttribute(true)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_TRANSACAO_MENU.UID_TRANSACAO", LookUpInfo = "")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_TRANSACAO]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		public System.Guid UidTransacao
		{
			get
			{
				return this._uidTransacao;
			}
			set
			{
				// UidTransacao is the second half of the key; a change here also changes the
				// identity built by GetIdentity.
				if ((this._uidTransacao != value))
				{
					this.RaiseDataMemberChanging("UidTransacao");
					this.ValidateProperty("UidTransacao", value);
					this._uidTransacao = value;
					this.RaiseDataMemberChanged("UidTransacao");
				}
			}
		}
		
		/// <summary>
		/// Builds a positional two-part key from the backing fields, menu first and transaction
		/// second. For example, menu A with transaction B gives the same key as any other instance
		/// holding A and B. Swapping the two Guids gives a different key, because the parts are
		/// compared by position.
		/// </summary>
		public override object GetIdentity()
		{
			return EntityKey.Create(this._uidModuloMenu, this._uidTransacao);
		}
	}
}
