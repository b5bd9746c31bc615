/*
 * A client-side entity links one menu module to one transaction and records the transaction's
 * description, an inactive flag and a navigation order. The entity is identified by the pair of
 * module and transaction Guids, which GetIdentity combines into its key. The scalar properties
 * share one setter pattern: do nothing when the value is unchanged, otherwise raise the changing
 * notice, validate, store, and raise the changed notice. The navigation property to the parent
 * module keeps three things in step: the foreign key UidModuloMenu, the cached reference, and the
 * parent's TcsTransacaoMenuAutorizacaoModuloList. Two empty complex types in the same namespace
 * carry only a data contract.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using Beltaro.Tools;


namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
	#region Entities
	#region TcsTransacaoMenuAutorizacaoModulo
	/// <summary>
	/// The PrimaryKeys setting names the module Guid and then the transaction Guid, the same two
	/// values that GetIdentity combines. SubQueryInfo ties a row to its parent by matching
	/// UID_MODULO_MENU.
	/// </summary>
	[Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU,TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO"), System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsTransacaoMenuAutorizacaoModulo"), Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Transação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_TRANSACAO_AUTORIZACAO:UidTransacao];SubQueryInfo[Select 1 From TCS_TRANSACAO_MENU_AUTORIZACAO as #Alias#  where #Alias#.TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU == #ParentAlias#.UID_MODULO_MENU];EdmEntityName[TCS_TRANSACAO_MENU_AUTORIZACAO];EdmParentEntityName[TCS_MODULO_MENU_AUTORIZACAO];IsIQueryable[true]")]
	public sealed class TcsTransacaoMenuAutorizacaoModulo : Entity
	{
		#region Fields
		private string _descTransacao;
		private bool _inativo;
		/// <summary>
		/// A byte holds 0 to 255, which covers the three digits declared in the OrdemNavegacao
		/// precision.
		/// </summary>
		private byte _ordemNavegacao;
		/// <summary>
		/// This stays null until the TcsModuloMenuAutorizacao getter first runs and creates it.
		/// </summary>
		private EntityRef<TcsModuloMenuAutorizacao> _tcsModuloMenuAutorizacao;
		private Guid _uidModuloMenu;
		private Guid _uidTransacao;

        /// <summary>
        /// The default constructor
        /// </summary>
        public TcsTransacaoMenuAutorizacaoModulo()
        {

        }
        #endregion
		#region Properties

        /// <summary>
        /// DescTransacao is capped at 60 characters by BeltaroStringLength. It is filled through a
        /// lookup on the transaction table.
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Display(AutoGenerateField=true, Name="Transação", Order=3)]
		[Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO", LookUpInfo="System.String#DescTransacao#false#::LookUpTcsTransacaoAutorizacao##false#false#TCS_TRANSACAO_AUTORIZACAO#TCS_TRANSACAO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
				[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [RoundtripOriginal()]
        public string DescTransacao
        {
            get
            {
                return this._descTransacao;
            }
            set
            {
                // When the assigned value equals the current one, nothing else runs: no change
                // notices and no validation. Rebinding the same text therefore does not mark the
                // entity as changed.
                if ((this._descTransacao != value))
                {
                    this.RaiseDataMemberChanging("DescTransacao");
                    // Validation receives the incoming value while the field still holds the old
                    // one. The stored value only changes after validation has been run.
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }

        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Display(AutoGenerateField=true, Name="Inativo", Order=1)]
		[Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [RoundtripOriginal()]
        public bool Inativo
        {
            get
            {
                return this._inativo;
            }
            set
            {
                if ((this._inativo != value))
                {
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// The 0 to 255 range is enforced by the byte type. A value outside it fails when it is
        /// converted to byte, before this setter runs.
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Display(AutoGenerateField=true, Name="Ordem", Order=2)]
		[Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [RoundtripOriginal()]
        public byte OrdemNavegacao
        {
            get
            {
                return this._ordemNavegacao;
            }
            set
            {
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
        /// Both ends of the association use UidModuloMenu, so the parent is found by comparing this
        /// entity's foreign key with the module's own key.
        /// </summary>
        [Association("FK_TcsModuloMenuAutorizacao_TcsTransacaoMenuAutorizacaoModulo", "UidModuloMenu", "UidModuloMenu", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TcsModuloMenuAutorizacao TcsModuloMenuAutorizacao
        {
            get
            {
                if ((this._tcsModuloMenuAutorizacao == null))
                {
                    // The reference is built lazily. FilterTcsModuloMenuAutorizacao is the
                    // predicate it uses to pick the matching module.
                    this._tcsModuloMenuAutorizacao = new EntityRef<TcsModuloMenuAutorizacao>(this, "TcsModuloMenuAutorizacao", this.FilterTcsModuloMenuAutorizacao);
                }
                return this._tcsModuloMenuAutorizacao.Entity;
            }
            set
            {
                // Reading through the getter, not the field, forces the EntityRef to exist. That
                // guarantees _tcsModuloMenuAutorizacao is non-null at the two later assignments to
                // its Entity.
                TcsModuloMenuAutorizacao previousValue = this.TcsModuloMenuAutorizacao;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TcsModuloMenuAutorizacao", value);
                    if ((previousValue != null))
                    {
						// The cached reference is cleared before this entity is removed from the
						// old parent's list. While the old module's list is being updated, this
						// entity no longer points back at that module.
						_tcsModuloMenuAutorizacao.Entity = null;
                        previousValue.TcsTransacaoMenuAutorizacaoModuloList.Remove(this);
                    }
					if ((value != null))
					{
						// Copying the parent's key into UidModuloMenu also changes half of this
						// entity's identity, because UidModuloMenu is a key member. The copy goes
						// through the UidModuloMenu setter, so it raises that property's own
						// change notices.
						UidModuloMenu = value.UidModuloMenu;
					}
					else
					{
						// Clearing the parent resets the foreign key to default(Guid) rather than
						// leaving the old module's Guid behind.
						UidModuloMenu = default(Guid);
					}
					_tcsModuloMenuAutorizacao.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's list keeps the reverse side of the
                        // association consistent. After this line, the new module's list contains
                        // this entity.
                        value.TcsTransacaoMenuAutorizacaoModuloList.Add(this);
                    }
                    // Only a plain property-changed notice is raised here. The data-member notices
                    // for the key were already raised by the UidModuloMenu setter.
                    this.RaisePropertyChanged("TcsModuloMenuAutorizacao");
                }
            }
        }

        /// <summary>
        /// UidModuloMenu is the first half of the composite key and is hidden from generated forms.
        /// It is normally set through the TcsModuloMenuAutorizacao navigation property rather than
        /// typed in.
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Display(AutoGenerateField=false, Name="Uid Modulo Menu", Order=4)]
		[Key()]
		[Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU", LookUpInfo="")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [RoundtripOriginal()]
        public Guid UidModuloMenu
        {
            get
            {
                return this._uidModuloMenu;
            }
            set
            {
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
        /// UidTransacao is the second half of the composite key. Its lookup on the transaction
        /// table matches by this Guid.
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [Display(AutoGenerateField=false, Name="Uid Transacao", Order=7)]
        [Key()]
		[Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO", LookUpInfo="System.Guid#UidTransacao#true#::LookUpTcsTransacaoAutorizacao##false#false#TCS_TRANSACAO_AUTORIZACAO#TCS_TRANSACAO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [RoundtripOriginal()]
        public Guid UidTransacao
        {
            get
            {
                return this._uidTransacao;
            }
            set
            {
                if ((this._uidTransacao != value))
                {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        #endregion

		/// <summary>
		/// The EntityRef calls this predicate to select the parent among loaded modules. A module
		/// matches only when its UidModuloMenu equals this entity's current foreign key.
		/// </summary>
		private bool FilterTcsModuloMenuAutorizacao(TcsModuloMenuAutorizacao entity)
		{
			return (entity.UidModuloMenu == this.UidModuloMenu);
		}
		/// <summary>
		/// Returns a new EntityKey for this entity.
        /// </summary>
        public override object GetIdentity()
        {

            // The key is built from the backing fields, module first and transaction second. Two
            // link rows with the same module and transaction pair resolve to the same identity.
            return EntityKey.Create(this._uidModuloMenu, this._uidTransacao);

        }

	}
	#endregion
	#region TcsTransacaoMenuAutorizacaoModuloVisualStateRule


	/// <summary>
	/// This complex type declares no members, so its serialized form carries nothing beyond its
	/// contract name and namespace.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
	public sealed class TcsTransacaoMenuAutorizacaoModuloVisualStateRule : ComplexObject
	{

    /// <summary>
    /// The default constructor
    /// </summary>
    public TcsTransacaoMenuAutorizacaoModuloVisualStateRule()
    {

	}
	}
	#endregion
	#region TcsTransacaoMenuAutorizacaoVisualStateRule


	/// <summary>
	/// This type is also an empty complex type with only a data contract namespace. Unlike the type
	/// above, its name lacks the Modulo suffix.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
	public sealed class TcsTransacaoMenuAutorizacaoVisualStateRule : ComplexObject
	{

    /// <summary>
    /// The default constructor
    /// </summary>
    public TcsTransacaoMenuAutorizacaoVisualStateRule()
    {

	}
	}
	#endregion
	#endregion
}
