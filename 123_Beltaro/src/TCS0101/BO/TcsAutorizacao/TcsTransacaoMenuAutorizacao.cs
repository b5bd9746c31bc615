/*
 * A client-side RIA Services entity for one row that links a transaction to a module menu,
 * deriving from the domain-services `Entity` base. Besides its own columns (`Inativo`,
 * `OrdemNavegacao`), it carries values that, per their EdmKey paths, come from the menu, module,
 * transaction and object tables. Every scalar setter runs one fixed sequence: equality check,
 * partial Changing hook, base change notification, validation, assignment, changed notification,
 * partial Changed hook. The parent transaction is reached through a lazily built `EntityRef` whose
 * filter compares `UidTransacao`. The association setter keeps that foreign key and the parent's
 * child list in step. `GetIdentity` builds the composite key from `UidModuloMenu` and
 * `UidTransacao`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
	# region INSTRUÇÕES
	///<summary>
	//
	//Esta classe foi gerada por uma ferramenta.
	//Se esta for gerada novamente, os elementos serão recriados e as alterações serão perdidas
	//
	//Para adicionar um novo método crie uma classe parcial na pasta Shared do projeto
	//
	//Exemplo:
	//    [MetadataTypeAttribute(entity.MetadataClassName)]
	//    public partial class entity
	//    {
	//    }
	//
	//Obs: A data e a hora da geração desta classe são controladas por um arquivo XML nomeado da mesma forma que o arquivo CS.
	//Como este arquivo não faz parte de solução, este deve ser "tocado".
	//Ou atualize a data e a hora no XML correspondente.
	//
	///<summary>
	#endregion 

	#region C#

	# region Classes

	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Menu];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_MODULO_MENU_AUTORIZACAO:UidModuloMenu];SubQueryInfo[Select 1 From TCS_TRANSACAO_MENU_AUTORIZACAO as #Alias#  where #Alias#.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO == #ParentAlias#.UID_TRANSACAO];EdmEntityName[TCS_TRANSACAO_MENU_AUTORIZACAO];EdmParentEntityName[TCS_TRANSACAO_AUTORIZACAO];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO",PrimaryKeys="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU,TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO")]
	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsTransacaoMenuAutorizacao")]
	public sealed partial class TcsTransacaoMenuAutorizacao : Entity
	{
		# region Propriedades

		/// <summary>
		/// Backing fields for the public properties; the setters write them only after the change
		/// and validation calls have run. `GetIdentity` reads the two key fields directly.
		/// </summary>
		private string _classeNomeObjeto;
		private string _classeNomeTransacao;
		private string _codTransacao;
		private string _descModulo;
		private string _descModuloMenu;
		private string _descObjeto;
		private string _descTransacao;
		private Boolean _inativo;
		private Boolean _inativoModulo;
		private Boolean _inativoTransacao;
		private Byte _lxTipoTransacao;
		private Byte _ordemNavegacao;
		/// <summary>
		/// Stays null until the association getter first runs; that getter creates it, so the
		/// association setter can use it after reading the getter.
		/// </summary>
		private EntityRef<TcsTransacaoAutorizacao> _tcsTransacaoAutorizacao;
		private Guid _uidModulo;
		/// <summary>
		/// Together with `_uidTransacao`, this forms the composite identity that `GetIdentity`
		/// returns, in this order.
		/// </summary>
		private Guid _uidModuloMenu;
		private Guid _uidObjeto;
		private Guid _uidTransacao;
		
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Classe Nome", Order=1)]
		[Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.CLASSE_NOME]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.CLASSE_NOME",LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(250)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public String ClasseNomeObjeto
		{
			get
			{
				return this._classeNomeObjeto;
			}
		
			set
			{
				// Each setter in this class uses this sequence. String `!=` compares contents, so
				// assigning an equal string, or null over null, raises no events and runs no
				// hooks. `RaiseDataMemberChanging` comes before the assignment so the base
				// `Entity` can act while the old value is still in place. `ValidateProperty`
				// checks the incoming value against the attributes above before the field is
				// written. The changed notification and the partial `OnClasseNomeObjetoChanged`
				// hook run last, so both see the stored value.
				if (this._classeNomeObjeto != value)
				{
					this.OnClasseNomeObjetoChanging(value);
					this.RaiseDataMemberChanging("ClasseNomeObjeto");
					this.ValidateProperty("ClasseNomeObjeto", value);
					this._classeNomeObjeto = value;
					this.RaiseDataMemberChanged("ClasseNomeObjeto");
					this.OnClasseNomeObjetoChanged();
				}
			}
		}
		
		/// <summary>
		/// Shares the display name "Classe Nome" and Order 1 with `ClasseNomeObjeto`; only the
		/// EdmKey tells them apart. This one is `CLASSE_NOME` on the transaction table itself,
		/// limited to 40 characters rather than 250.
		/// </summary>
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")]
		[Display(AutoGenerateField=false, Name="Classe Nome", Order=1)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME",LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(40)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public String ClasseNomeTransacao
		{
			get
			{
				return this._classeNomeTransacao;
			}
		
			set
			{
				// Same equality-then-notify sequence as `ClasseNomeObjeto`; an unchanged value
				// leaves the entity untouched.
				if (this._classeNomeTransacao != value)
				{
					this.OnClasseNomeTransacaoChanging(value);
					this.RaiseDataMemberChanging("ClasseNomeTransacao");
					this.ValidateProperty("ClasseNomeTransacao", value);
					this._classeNomeTransacao = value;
					this.RaiseDataMemberChanged("ClasseNomeTransacao");
					this.OnClasseNomeTransacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Transaction code, limited to 10 characters. It is marked `IsNull[true]` and carries no
		/// `BeltaroRequired`, so a null value is allowed through validation.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Código", Order=2)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO",LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public String CodTransacao
		{
			get
			{
				return this._codTransacao;
			}
		
			set
			{
				if (this._codTransacao != value)
				{
					this.OnCodTransacaoChanging(value);
					this.RaiseDataMemberChanging("CodTransacao");
					this.ValidateProperty("CodTransacao", value);
					this._codTransacao = value;
					this.RaiseDataMemberChanged("CodTransacao");
					this.OnCodTransacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Module description, two hops away through the menu table. It is required, shown in
		/// generated fields, and edited with a lookup control. Its `LookUpInfo` names
		/// `LookUpTcsModuloMenuAutorizacao` over `TCS_MODULO_MENU_AUTORIZACAO`, the same lookup
		/// source as the menu fields below.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=true, Name="Módulo", Order=1)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.DESC_MODULO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.DESC_MODULO",LookUpInfo="System.String#DescModulo#false#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public String DescModulo
		{
			get
			{
				return this._descModulo;
			}
		
			set
			{
				// Validation here sees the required rule and the 60-character limit, so an empty
				// or over-long value is checked at this point rather than at save time.
				if (this._descModulo != value)
				{
					this.OnDescModuloChanging(value);
					this.RaiseDataMemberChanging("DescModulo");
					this.ValidateProperty("DescModulo", value);
					this._descModulo = value;
					this.RaiseDataMemberChanged("DescModulo");
					this.OnDescModuloChanged();
				}
			}
		}
		
		/// <summary>
		/// Menu description from `TCS_MODULO_MENU_AUTORIZACAO`, required and limited to 60
		/// characters. It uses the same lookup as `DescModulo`, which fits the class-level
		/// `Entities` entry that ties that table to `UidModuloMenu`.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=true, Name="Menu", Order=1)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.DESC_MODULO_MENU",LookUpInfo="System.String#DescModuloMenu#false#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public String DescModuloMenu
		{
			get
			{
				return this._descModuloMenu;
			}
		
			set
			{
				if (this._descModuloMenu != value)
				{
					this.OnDescModuloMenuChanging(value);
					this.RaiseDataMemberChanging("DescModuloMenu");
					this.ValidateProperty("DescModuloMenu", value);
					this._descModuloMenu = value;
					this.RaiseDataMemberChanged("DescModuloMenu");
					this.OnDescModuloMenuChanged();
				}
			}
		}
		
		/// <summary>
		/// Object description from the object table behind the transaction, displayed as "Classe
		/// BO". Nullable and not required, with a 60-character limit.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Classe BO", Order=2)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.DESC_OBJETO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.DESC_OBJETO",LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public String DescObjeto
		{
			get
			{
				return this._descObjeto;
			}
		
			set
			{
				if (this._descObjeto != value)
				{
					this.OnDescObjetoChanging(value);
					this.RaiseDataMemberChanging("DescObjeto");
					this.ValidateProperty("DescObjeto", value);
					this._descObjeto = value;
					this.RaiseDataMemberChanged("DescObjeto");
					this.OnDescObjetoChanged();
				}
			}
		}
		
		/// <summary>
		/// Transaction description from the transaction table, nullable, at most 60 characters.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Descrição", Order=3)]
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO",LookUpInfo="")]
		[Beltaro.Tools.BeltaroStringLength(60)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public String DescTransacao
		{
			get
			{
				return this._descTransacao;
			}
		
			set
			{
				if (this._descTransacao != value)
				{
					this.OnDescTransacaoChanging(value);
					this.RaiseDataMemberChanging("DescTransacao");
					this.ValidateProperty("DescTransacao", value);
					this._descTransacao = value;
					this.RaiseDataMemberChanged("DescTransacao");
					this.OnDescTransacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// The only flag whose EdmKey points at this row's own table
		/// (`TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO`); `InativoModulo` and `InativoTransacao` point
		/// at the module and transaction tables. Being a non-nullable `Boolean`, it always holds
		/// `true` or `false`, and a new instance starts at `false`.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=true, Name="Inativo", Order=1)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO",LookUpInfo="Boolean#Inativo#false#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Boolean Inativo
		{
			get
			{
				return this._inativo;
			}
		
			set
			{
				// `Boolean` comparison: assigning the current value again raises nothing.
				if (this._inativo != value)
				{
					this.OnInativoChanging(value);
					this.RaiseDataMemberChanging("Inativo");
					this.ValidateProperty("Inativo", value);
					this._inativo = value;
					this.RaiseDataMemberChanged("Inativo");
					this.OnInativoChanged();
				}
			}
		}
		
		/// <summary>
		/// Module inactive flag, reached through the menu table. Its `FunctionalPoint` marks it
		/// `IsEditable[false]` and it is hidden from generated fields, yet it has a public setter
		/// with the same notification sequence.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Inativo", Order=2)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.INATIVO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.INATIVO",LookUpInfo="Boolean#InativoModulo#false#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Boolean InativoModulo
		{
			get
			{
				return this._inativoModulo;
			}
		
			set
			{
				if (this._inativoModulo != value)
				{
					this.OnInativoModuloChanging(value);
					this.RaiseDataMemberChanging("InativoModulo");
					this.ValidateProperty("InativoModulo", value);
					this._inativoModulo = value;
					this.RaiseDataMemberChanged("InativoModulo");
					this.OnInativoModuloChanged();
				}
			}
		}
		
		/// <summary>
		/// Transaction inactive flag from the transaction table, shown with display Order 4 and
		/// edited as a check box when displayed.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Inativo", Order=4)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.INATIVO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.INATIVO",LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Boolean InativoTransacao
		{
			get
			{
				return this._inativoTransacao;
			}
		
			set
			{
				if (this._inativoTransacao != value)
				{
					this.OnInativoTransacaoChanging(value);
					this.RaiseDataMemberChanging("InativoTransacao");
					this.ValidateProperty("InativoTransacao", value);
					this._inativoTransacao = value;
					this.RaiseDataMemberChanged("InativoTransacao");
					this.OnInativoTransacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a `Byte`, so only 0 to 255 can be held. The `FunctionalPoint` string marks it
		/// as a combo box with no domain name given. It is required and taken from the transaction
		/// table.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Tipo Transação", Order=5)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO",LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Byte LxTipoTransacao
		{
			get
			{
				return this._lxTipoTransacao;
			}
		
			set
			{
				if (this._lxTipoTransacao != value)
				{
					this.OnLxTipoTransacaoChanging(value);
					this.RaiseDataMemberChanging("LxTipoTransacao");
					this.ValidateProperty("LxTipoTransacao", value);
					this._lxTipoTransacao = value;
					this.RaiseDataMemberChanged("LxTipoTransacao");
					this.OnLxTipoTransacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// This row's own navigation order column. As a `Byte` it ranges from 0 to 255, which
		/// matches `Precision[3:0]`. It is required and shown in generated fields with a numeric
		/// text box.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=true, Name="Ordem", Order=2)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO",LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Byte OrdemNavegacao
		{
			get
			{
				return this._ordemNavegacao;
			}
		
			set
			{
				if (this._ordemNavegacao != value)
				{
					this.OnOrdemNavegacaoChanging(value);
					this.RaiseDataMemberChanging("OrdemNavegacao");
					this.ValidateProperty("OrdemNavegacao", value);
					this._ordemNavegacao = value;
					this.RaiseDataMemberChanged("OrdemNavegacao");
					this.OnOrdemNavegacaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Navigation property to the parent transaction. The `Association` attribute pairs this
		/// entity's `UidTransacao` with the parent's `UidTransacao` and marks this side as holding
		/// the foreign key. `XmlIgnore` leaves the parent object out of XML output, so there the
		/// link is carried only by `UidTransacao`.
		/// </summary>
		[Association("FK_TcsTransacaoAutorizacao_TcsTransacaoMenuAutorizacao", "UidTransacao", "UidTransacao", IsForeignKey=true)]
		[Display(AutoGenerateField=false)]
		[XmlAttribute()]
		[XmlIgnore()]
		public TcsTransacaoAutorizacao TcsTransacaoAutorizacao
		{
			get
			{
				// Lazy creation: the first read builds the `EntityRef`, and later reads reuse it.
				if ((this._tcsTransacaoAutorizacao == null))
				{
					// The `EntityRef` is given this entity, the property name, and
					// `FilterTcsTransacaoAutorizacao`. It resolves the parent by matching
					// `UidTransacao` rather than by holding a fixed reference from construction.
					this._tcsTransacaoAutorizacao = new EntityRef<TcsTransacaoAutorizacao>(this, "TcsTransacaoAutorizacao", FilterTcsTransacaoAutorizacao);
				}
				// May return null when no entity passing the filter is available to the
				// `EntityRef`.
				return this._tcsTransacaoAutorizacao.Entity;
			}
		
			set
			{
				// Reads through the getter rather than the field, so the `EntityRef` is created
				// here if needed. The later lines that dereference `_tcsTransacaoAutorizacao` rely
				// on this.
				TcsTransacaoAutorizacao previousValue = this.TcsTransacaoAutorizacao;
				// Reference comparison. Reassigning the same parent does nothing, so it is never
				// removed from and re-added to the same list.
				if ((previousValue != value))
				{
					// Validation runs before any state changes. The old parent's list, the foreign
					// key and the `EntityRef` are only touched after this call returns.
					this.ValidateProperty("TcsTransacaoAutorizacao", value);
					// Detaching from the old parent comes first. The reference is cleared and this
					// entity is removed from the old parent's `TcsTransacaoMenuAutorizacaoList`,
					// so it never sits in two parents' lists at once.
					if ((previousValue != null))
					{
						this._tcsTransacaoAutorizacao.Entity = null;
						previousValue.TcsTransacaoMenuAutorizacaoList.Remove(this);
					}
					// The foreign key follows the new parent. Because `UidTransacao` is also a key
					// field, this changes the value `GetIdentity` returns. For example, moving
					// from parent A to parent B sets `UidTransacao` to B's `UidTransacao`, and the
					// identity becomes (`UidModuloMenu`, B's `UidTransacao`).
					if ((value != null))
					{
						this.UidTransacao = value.UidTransacao;
					}
					else
					{
						// With no parent, the foreign key is reset to `default(Guid)` through the
						// `UidTransacao` setter, so its hooks and notifications run as for any
						// other assignment.
						this.UidTransacao = default(System.Guid);
					}
					// The reference is stored only after the key is updated, so the filter and the
					// stored entity agree when the new parent's list receives this entity.
					this._tcsTransacaoAutorizacao.Entity = value;
					if ((value != null))
					{
						// Adds this entity to the new parent's list, completing the two-sided
						// link. Setting null skips this, leaving the entity in no parent list.
						value.TcsTransacaoMenuAutorizacaoList.Add(this);
					}
					// Uses `RaisePropertyChanged`, not the data-member pair, because the
					// navigation property is not one of the entity's data members.
					this.RaisePropertyChanged("TcsTransacaoAutorizacao");
				}
			}
		}
		
		/// <summary>
		/// Module identifier from the module table, reached through the menu. It is required but
		/// not part of the key, so changing it leaves `GetIdentity` unaffected.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Uid Modulo", Order=3)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.UID_MODULO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.TCS_MODULO_AUTORIZACAO.UID_MODULO",LookUpInfo="System.Guid#UidModulo#true#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Guid UidModulo
		{
			get
			{
				return this._uidModulo;
			}
		
			set
			{
				if (this._uidModulo != value)
				{
					this.OnUidModuloChanging(value);
					this.RaiseDataMemberChanging("UidModulo");
					this.ValidateProperty("UidModulo", value);
					this._uidModulo = value;
					this.RaiseDataMemberChanged("UidModulo");
					this.OnUidModuloChanged();
				}
			}
		}
		
		/// <summary>
		/// First of the two `[Key]` properties; it matches the first `PrimaryKeys` entry on the
		/// class and is the first argument in `GetIdentity`. Changing it changes the entity's
		/// identity.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Uid Modulo Menu", Order=4)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU]")]
		[Key()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_MODULO_MENU_AUTORIZACAO.UID_MODULO_MENU",LookUpInfo="System.Guid#UidModuloMenu#true#::LookUpTcsModuloMenuAutorizacao##false#false#TCS_MODULO_MENU_AUTORIZACAO#TCS_MODULO_MENU_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Guid UidModuloMenu
		{
			get
			{
				return this._uidModuloMenu;
			}
		
			set
			{
				// `Guid` value comparison; an equal `Guid` raises nothing.
				if (this._uidModuloMenu != value)
				{
					this.OnUidModuloMenuChanging(value);
					this.RaiseDataMemberChanging("UidModuloMenu");
					this.ValidateProperty("UidModuloMenu", value);
					this._uidModuloMenu = value;
					this.RaiseDataMemberChanged("UidModuloMenu");
					this.OnUidModuloMenuChanged();
				}
			}
		}
		
		/// <summary>
		/// Object identifier from the object table behind the transaction. Required and marked
		/// `IsEditable[false]` in its `FunctionalPoint` string, but not a key.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Uid Objeto", Order=5)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.TCS_OBJETO_AUTORIZACAO.UID_OBJETO",LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Guid UidObjeto
		{
			get
			{
				return this._uidObjeto;
			}
		
			set
			{
				if (this._uidObjeto != value)
				{
					this.OnUidObjetoChanging(value);
					this.RaiseDataMemberChanging("UidObjeto");
					this.ValidateProperty("UidObjeto", value);
					this._uidObjeto = value;
					this.RaiseDataMemberChanged("UidObjeto");
					this.OnUidObjetoChanged();
				}
			}
		}
		
		/// <summary>
		/// Second `[Key]` property and the foreign key to the parent transaction. It is written
		/// either directly or by the `TcsTransacaoAutorizacao` setter, which copies the parent's
		/// value or resets it to the default.
		/// </summary>
		[Editable(true)]
		[Display(AutoGenerateField=false, Name="Uid Transacao", Order=7)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO]")]
		[Key()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_TRANSACAO_MENU_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO",LookUpInfo="")]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public Guid UidTransacao
		{
			get
			{
				return this._uidTransacao;
			}
		
			set
			{
				// This setter itself touches neither `_tcsTransacaoAutorizacao` nor any parent
				// list; only the association setter updates those. It does change what
				// `FilterTcsTransacaoAutorizacao` matches, because the filter reads this property
				// on each call.
				if (this._uidTransacao != value)
				{
					this.OnUidTransacaoChanging(value);
					this.RaiseDataMemberChanging("UidTransacao");
					this.ValidateProperty("UidTransacao", value);
					this._uidTransacao = value;
					this.RaiseDataMemberChanged("UidTransacao");
					this.OnUidTransacaoChanged();
				}
			}
		}
		# endregion

		/// <summary>
		/// Creates an entity with every field at its default: strings null, flags `false`, bytes 0,
		/// `Guid`s at their default, and no `EntityRef` until the association is first read.
		/// </summary>
		public TcsTransacaoMenuAutorizacao()
		{
		}

		#region Métodos

		#region Propriedades

		#region ClasseNomeObjeto
		///<summary>
		/// This method is invoked before the value of the 'ClasseNomeObjeto' property changes.
		///</summary>
		partial void OnClasseNomeObjetoChanging(String value);
		///<summary>
		/// This method is invoked after the value of the 'ClasseNomeObjeto' property has changed.
		///</summary>
		partial void OnClasseNomeObjetoChanged();
		#endregion

		#region ClasseNomeTransacao
		///<summary>
		/// This method is invoked before the value of the 'ClasseNomeTransacao' property changes.
		///</summary>
		partial void OnClasseNomeTransacaoChanging(String value);
		///<summary>
		/// This method is invoked after the value of the 'ClasseNomeTransacao' property has changed.
		///</summary>
		partial void OnClasseNomeTransacaoChanged();
		#endregion

		#region CodTransacao
		///<summary>
		/// This method is invoked before the value of the 'CodTransacao' property changes.
		///</summary>
		partial void OnCodTransacaoChanging(String value);
		///<summary>
		/// This method is invoked after the value of the 'CodTransacao' property has changed.
		///</summary>
		partial void OnCodTransacaoChanged();
		#endregion

		#region DescModulo
		///<summary>
		/// This method is invoked before the value of the 'DescModulo' property changes.
		///</summary>
		partial void OnDescModuloChanging(String value);
		///<summary>
		/// This method is invoked after the value of the 'DescModulo' property has changed.
		///</summary>
		partial void OnDescModuloChanged();
		#endregion

		#region DescModuloMenu
		///<summary>
		/// This method is invoked before the value of the 'DescModuloMenu' property changes.
		///</summary>
		partial void OnDescModuloMenuChanging(String value);
		///<summary>
		/// This method is invoked after the value of the 'DescModuloMenu' property has changed.
		///</summary>
		partial void OnDescModuloMenuChanged();
		#endregion

		#region DescObjeto
		///<summary>
		/// This method is invoked before the value of the 'DescObjeto' property changes.
		///</summary>
		partial void OnDescObjetoChanging(String value);
		///<summary>
		/// This method is invoked after the value of the 'DescObjeto' property has changed.
		///</summary>
		partial void OnDescObjetoChanged();
		#endregion

		#region DescTransacao
		///<summary>
		/// This method is invoked before the value of the 'DescTransacao' property changes.
		///</summary>
		partial void OnDescTransacaoChanging(String value);
		///<summary>
		/// This method is invoked after the value of the 'DescTransacao' property has changed.
		///</summary>
		partial void OnDescTransacaoChanged();
		#endregion

		#region Inativo
		///<summary>
		/// This method is invoked before the value of the 'Inativo' property changes.
		///</summary>
		partial void OnInativoChanging(Boolean value);
		///<summary>
		/// This method is invoked after the value of the 'Inativo' property has changed.
		///</summary>
		partial void OnInativoChanged();
		#endregion

		#region InativoModulo
		///<summary>
		/// This method is invoked before the value of the 'InativoModulo' property changes.
		///</summary>
		partial void OnInativoModuloChanging(Boolean value);
		///<summary>
		/// This method is invoked after the value of the 'InativoModulo' property has changed.
		///</summary>
		partial void OnInativoModuloChanged();
		#endregion

		#region InativoTransacao
		///<summary>
		/// This method is invoked before the value of the 'InativoTransacao' property changes.
		///</summary>
		partial void OnInativoTransacaoChanging(Boolean value);
		///<summary>
		/// This method is invoked after the value of the 'InativoTransacao' property has changed.
		///</summary>
		partial void OnInativoTransacaoChanged();
		#endregion

		#region LxTipoTransacao
		///<summary>
		/// This method is invoked before the value of the 'LxTipoTransacao' property changes.
		///</summary>
		partial void OnLxTipoTransacaoChanging(Byte value);
		///<summary>
		/// This method is invoked after the value of the 'LxTipoTransacao' property has changed.
		///</summary>
		partial void OnLxTipoTransacaoChanged();
		#endregion

		#region OrdemNavegacao
		///<summary>
		/// This method is invoked before the value of the 'OrdemNavegacao' property changes.
		///</summary>
		partial void OnOrdemNavegacaoChanging(Byte value);
		///<summary>
		/// This method is invoked after the value of the 'OrdemNavegacao' property has changed.
		///</summary>
		partial void OnOrdemNavegacaoChanged();
		#endregion

		#region UidModulo
		///<summary>
		/// This method is invoked before the value of the 'UidModulo' property changes.
		///</summary>
		partial void OnUidModuloChanging(Guid value);
		///<summary>
		/// This method is invoked after the value of the 'UidModulo' property has changed.
		///</summary>
		partial void OnUidModuloChanged();
		#endregion

		#region UidModuloMenu
		///<summary>
		/// This method is invoked before the value of the 'UidModuloMenu' property changes.
		///</summary>
		partial void OnUidModuloMenuChanging(Guid value);
		///<summary>
		/// This method is invoked after the value of the 'UidModuloMenu' property has changed.
		///</summary>
		partial void OnUidModuloMenuChanged();
		#endregion

		#region UidObjeto
		///<summary>
		/// This method is invoked before the value of the 'UidObjeto' property changes.
		///</summary>
		partial void OnUidObjetoChanging(Guid value);
		///<summary>
		/// This method is invoked after the value of the 'UidObjeto' property has changed.
		///</summary>
		partial void OnUidObjetoChanged();
		#endregion

		#region UidTransacao
		///<summary>
		/// This method is invoked before the value of the 'UidTransacao' property changes.
		///</summary>
		partial void OnUidTransacaoChanging(Guid value);
		///<summary>
		/// This method is invoked after the value of the 'UidTransacao' property has changed.
		///</summary>
		partial void OnUidTransacaoChanged();
		#endregion

		/// <summary>
		/// Filter handed to the `EntityRef`. It accepts a candidate parent only when its
		/// `UidTransacao` equals this entity's current `UidTransacao`.
		/// </summary>
		private Boolean FilterTcsTransacaoAutorizacao(TcsTransacaoAutorizacao entity)
		{
			// Reads the property at call time rather than a captured value, so a later change to
			// `UidTransacao` changes which parent matches. It dereferences `entity` without a null
			// check, so it expects a non-null candidate.
			return (entity.UidTransacao == this.UidTransacao);
		}

		#endregion
		# endregion

		/// <summary>
		/// The identity is built from the two `[Key]` fields, matching the class-level
		/// `PrimaryKeys` order: menu first, transaction second. For example, `UidModuloMenu` M with
		/// `UidTransacao` T gives `EntityKey.Create(M, T)`. Another entity with the same M but a
		/// different T has a different identity, so one menu can link to several transactions.
		/// </summary>
		public override Object GetIdentity()
		{
			// Reads the backing fields directly, so it reflects the current values, including a
			// foreign key just rewritten by the association setter.
			return EntityKey.Create(_uidModuloMenu, _uidTransacao);
		}
	}
	# endregion

	#endregion
}
