/*
 * Client-side RIA Services entity for a transaction's menu entry as seen from its parent
 * TcsTransacao. It holds the same TCS_TRANSACAO_MENU columns as TcsTransacaoMenu, plus the lookup
 * fields DescModulo, DescModuloMenu and UidModulo, whose EdmKey names no column. Scalar setters
 * run the Entity sequence of Changing notification, validation, store and Changed notification.
 * The TcsTransacao property ties the row to its parent: the getter builds an EntityRef filtered by
 * UidTransacao on first use, and the setter keeps UidTransacao and the parent's
 * TcsTransacaoMenuChildList in step. GetIdentity combines UidModuloMenu and UidTransacao.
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
    /// Classe que representa a visão de publicação TcsTransacaoMenu
    /// </summary>
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Menu];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From TCS_TRANSACAO_MENU as #Alias#  where #Alias#.UID_TRANSACAO == #ParentAlias#.UID_TRANSACAO];EdmEntityName[TCS_TRANSACAO_MENU];EdmParentEntityName[TCS_TRANSACAO];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", IsUpdatable=true, PrimaryKeys="TCS_TRANSACAO_MENU.UID_MODULO_MENU,TCS_TRANSACAO_MENU.UID_TRANSACAO")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsTransacao", Name="TcsTransacaoMenuChild")]
    public sealed class TcsTransacaoMenuChild : Entity
    {
        /// <summary>
        /// DescModulo, DescModuloMenu and UidModulo all name
        /// LookUpTcsTransacaoMenuChildTcsModuloMenu in their LookUpInfo, as does UidModuloMenu; the
        /// first three are marked ExcludedAsFilter and have no table column as EdmKey.
        /// </summary>
        private string _descModulo;
        private string _descModuloMenu;
        private bool _inativo;
        private byte _ordemNavegacao;
        private bool _sugestaoBeltaro;
        /// <summary>
        /// Stays null until TcsTransacao is first read; the constructor does not create it.
        /// </summary>
        private EntityRef<TcsTransacao> _tcsTransacao;
        private System.Guid _uidModulo;
        private System.Guid _uidModuloMenu;
        private System.Guid _uidTransacao;
        /// <summary>
        /// Método de construção do componente.
        /// </summary>
        public TcsTransacaoMenuChild()
		{
		}

		/// <summary>
		/// DescModulo
		/// </summary>
        [XmlAttribute]
        [DisplayAttribute(AutoGenerateField=true, Name="Módulo", Order=0), EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(EdmKey = "\"\"", LookUpInfo = "string#DescModulo#false#::LookUpTcsTransacaoMenuChildTcsModuloMenu##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable")]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[RoundtripOriginalAttribute]
		public string DescModulo
		{
			get
			{
				return this._descModulo;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises nothing, but
				// null and an empty string count as different, so switching between them does fire
				// the notifications.
				if ((this._descModulo != value))
				{
					this.RaiseDataMemberChanging("DescModulo");
					this.ValidateProperty("DescModulo", value);
					this._descModulo = value;
					this.RaiseDataMemberChanged("DescModulo");
				}
			}
		}
		
		/// <summary>
		/// DescModuloMenu
		/// </summary>
        [XmlAttribute]
        [DisplayAttribute(AutoGenerateField=true, Name="Menu", Order=0), EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(EdmKey = "\"\"", LookUpInfo = "string#DescModuloMenu#false#::LookUpTcsTransacaoMenuChildTcsModuloMenu##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable")]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		[BeltaroStringLength(60)]
        [RoundtripOriginalAttribute]
		public string DescModuloMenu
		{
			get
			{
				return this._descModuloMenu;
			}
			set
			{
				// Sixty is the length given by both BeltaroStringLength and Precision[60:0]; the
				// value reaches ValidateProperty before it is stored.
				if ((this._descModuloMenu != value))
				{
					this.RaiseDataMemberChanging("DescModuloMenu");
					this.ValidateProperty("DescModuloMenu", value);
					this._descModuloMenu = value;
					this.RaiseDataMemberChanged("DescModuloMenu");
				}
			}
		}
		
		/// <summary>
        /// Inativo
        /// </summary>
        [DisplayAttribute(AutoGenerateField = true, Name = "Inativo", Order = 5), EditableAttribute(true)]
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
        /// Ordem
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Ordem", Order=2), EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO", LookUpInfo = "")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.ORDEM_NAVEGACAO]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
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
        /// Sugestao Beltaro
        /// </summary>
        [DisplayAttribute(AutoGenerateField=true, Name="Sugestao Beltaro", Order=4), EditableAttribute(true)]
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
        /// TcsTransacao
        /// </summary>
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_TcsTransacao_TcsTransacaoMenuChild", "UidTransacao", "UidTransacao", IsForeignKey=true)]
        [XmlIgnore]
        [XmlAttribute]
		public TcsTransacao TcsTransacao
		{
			get
			{
				// On first read the EntityRef is built with FilterTcsTransacao, so only a
				// TcsTransacao whose UidTransacao equals this row's UidTransacao is resolved as
				// the parent.
				if ((this._tcsTransacao == null))
				{
					this._tcsTransacao = new EntityRef<TcsTransacao>(this, "TcsTransacao", this.FilterTcsTransacao);
				}
				// May be null; the setter below handles a null current parent.
				return this._tcsTransacao.Entity;
			}
			set
			{
				// Reading through the getter, not the field, fetches the current parent and also
				// guarantees _tcsTransacao exists before the later writes to _tcsTransacao.Entity;
				// reading the field directly could leave it null.
				TcsTransacao current = this.TcsTransacao;
				// Reference comparison: assigning the parent already held does nothing, with no
				// validation and no list changes.
				if ((current != value))
				{
					this.ValidateProperty("TcsTransacao", value);
					if ((current != null))
					{
						// Detach first by clearing the reference and removing this row from the
						// old parent's TcsTransacaoMenuChildList, so the row does not stay listed
						// under the old parent once it moves.
						this._tcsTransacao.Entity = null;
						current.TcsTransacaoMenuChildList.Remove(this);
					}
					if ((value != null))
					{
						// The foreign key is copied before the EntityRef points at the new parent,
						// so FilterTcsTransacao already matches it. For example, moving the row
						// from P1 to P2 first sets UidTransacao to P2.UidTransacao, which raises
						// that property's own notifications, and then stores P2.
						this.UidTransacao = value.UidTransacao;
					}
					else
					{
						// Clearing the parent resets the foreign key to default(Guid) instead of
						// leaving the old parent's value in place.
						this.UidTransacao = default(System.Guid);
					}
					this._tcsTransacao.Entity = value;
					if ((value != null))
					{
						// The row is added to the new parent's list only after the reference and
						// key are set, which completes both sides of the association.
						value.TcsTransacaoMenuChildList.Add(this);
					}
					// Uses RaisePropertyChanged rather than RaiseDataMemberChanged, because the
					// association has no backing data member of its own; the key change was
					// already signalled through UidTransacao.
					this.RaisePropertyChanged("TcsTransacao");
				}
			}
		}

		/// <summary>
		/// UidModulo
		/// </summary>
        [XmlAttribute]
        [DisplayAttribute(AutoGenerateField=true, Name="UidModulo", Order=0), EditableAttribute(true)]
		[BeltaroPublicationFieldAttribute(EdmKey = "Guid.Empty", LookUpInfo = "Guid#UidModulo#false#::LookUpTcsTransacaoMenuChildTcsModuloMenu##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable")]
		[FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[Guid.Empty]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
        [RoundtripOriginalAttribute]
		public System.Guid UidModulo
		{
			get
			{
				return this._uidModulo;
			}
			set
			{
				if ((this._uidModulo != value))
				{
					this.RaiseDataMemberChanging("UidModulo");
					this.ValidateProperty("UidModulo", value);
					this._uidModulo = value;
					this.RaiseDataMemberChanged("UidModulo");
				}
			}
		}
		
		/// <summary>
        /// Uid Modulo Menu
        /// </summary>
		[KeyAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Modulo Menu", Order=4), EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_TRANSACAO_MENU.UID_MODULO_MENU", LookUpInfo = "Guid#UidModuloMenu#true#::LookUpTcsTransacaoMenuChildTcsModuloMenu##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_MODULO_MENU]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		public System.Guid UidModuloMenu
		{
			get
			{
				return this._uidModuloMenu;
			}
			set
			{
				// First half of the composite key returned by GetIdentity; changing it after the
				// row is attached changes the row's identity.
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
		[KeyAttribute()]
        [DisplayAttribute(AutoGenerateField=false, Name="Uid Transacao", Order=5), EditableAttribute(true)]
		[RoundtripOriginalAttribute]
		[XmlAttribute]
		[BeltaroPublicationFieldAttribute(EdmKey = "TCS_TRANSACAO_MENU.UID_TRANSACAO", LookUpInfo = "")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU.UID_TRANSACAO]")]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage")]
		public System.Guid UidTransacao
		{
			get
			{
				return this._uidTransacao;
			}
			set
			{
				// This is both a key part and the foreign key to TcsTransacao. The TcsTransacao
				// setter writes it through here, so those writes are validated and raise
				// notifications too. Setting it directly does not move the row between parents'
				// lists.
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
		/// This predicate is handed to the EntityRef. It reads UidTransacao each time it is
		/// evaluated, not when the EntityRef is created, so it follows later key changes.
		/// </summary>
		private bool FilterTcsTransacao(TcsTransacao entity)
		{
			return entity.UidTransacao == this.UidTransacao;
		}
		
		/// <summary>
		/// Same key shape as TcsTransacaoMenu.GetIdentity, UidModuloMenu then UidTransacao,
		/// matching the PrimaryKeys order in the view attribute.
		/// </summary>
		public override object GetIdentity()
		{
			return EntityKey.Create(this._uidModuloMenu, this._uidTransacao);
		}
	}
	
	/// <summary>
	/// Classe de regras de estado de visual de TcsTransacaoMenuChild
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsTransacao")]
	public sealed class TcsTransacaoMenuChildVisualStateRule : ComplexObject
	{
		/// <summary>
        /// Método de construção do componente.
        /// </summary>
        public TcsTransacaoMenuChildVisualStateRule()
		{
		}
	}
}
