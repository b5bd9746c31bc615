/*
 * Holds one event record for a note as a data entity whose identity is the pair IdNota plus
 * IdServicoDetalhe, and which carries the service type text, service group, protocol and event
 * XML. Every data property setter runs the same steps: skip if the value is unchanged, validate
 * the new value, raise a changing notice, store it, then raise a changed notice. The linked
 * MidNotaNfeAux record and the per-field VisualStateRule properties skip validation and only raise
 * PropertyChanged. OnAfterAdd fills the second key part when the entity is added, and
 * BusinessControl gives no context object.
 */
namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.MID6601.BO.Domains;
	using System.Transactions;
	using Beltaro.MID6601.BO.Classes;
	using System.ServiceModel;
		
	
	
	/// <summary>
	/// The metadata string sets the mapped table name and a correlated subquery that matches an
	/// event row to its parent note through ID_NOTA. It also turns on on-demand detail loading and
	/// marks the entity as not read-only; DataContract with IsReference false serializes each
	/// instance by value rather than as a shared reference.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name="MidNotaNfeEvento")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[MidNotaNfeEvento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MID_NOTA_NFE_EVENTO as #Alias#  where #Alias#.MNOTA_NFE.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFE_EVENTO];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidNotaNfeEvento : Beltaro.Data.Entity , IEventosNotaEspecifica
	{

		#region Private fields/properties being wrapped
		/// <summary>
		/// Backing fields for the wrapped properties; writing them directly skips validation and
		/// change notices, so other members of this class only write them inside their own setters.
		/// </summary>
		private string _DescrServicoTipo;
		private int _IdNota;
		private int _IdServicoDetalhe;
		private byte _LxGrupoServico;
		private string _ProtocoloEvento;
		private string _XmlEventoDistribuicao;
		/// <summary>
		/// Reference to the linked MidNotaNfeAux record, matched on IdNota; it is kept apart from
		/// the _IdNota value and is not synced with it.
		/// </summary>
		private MidNotaNfeAux _MidNotaNfeAux;
		#endregion
		
		
		
		#region EntityBase Methods and Properties
				
		/// <summary>
		/// Because the key is set through the IdServicoDetalhe property, validation and the
		/// changing and changed notices run for it too. Any value already set before the add is
		/// overwritten unless the new draw is equal to it.
		/// </summary>
		public void OnAfterAdd()
		{

			// Assigns a random, non-negative detail key when the entity is added. It takes the
			// first four bytes of a new Guid as an Int32 and masks off the sign bit, so for example
			// -2147483643 becomes 5 and 5 stays 5. Nothing here checks that the result is unique,
			// so two events on the same IdNota could draw the same value.
			IdServicoDetalhe = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;


		}



		/// <summary>
		/// The body is empty, so deleting the entity runs no step of its own here.
		/// </summary>
		public void OnBeforeDelete()
		{

		}
		
		#endregion
		
		#region WrappingElements

		#region DescrServicoTipo Wrapping

		/// <summary>
		/// <para>[PT] Descrição da tabela MID_SERVICO_TIPO. Contida na UK referente a descrição da chave estrangeira deste atributo da tabela MID_NOTA_NFE. [EN] Description of the entity MID_SERVICO_TIPO. Contained in the UK related with the description of a foreign key for this attribute in the entity MID_NOTA_NFE. </para>
		/// <para>Precision: 90,0 Length: 0 Flags of Precision: IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]; .</para>
		/// </summary>

		[EditableAttribute(true)]
		[FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
		[RoundtripOriginal]
		[BeltaroStringLength(90)]
		[XmlAttribute]
		[DataMemberAttribute(IsRequired=true, Name="DescrServicoTipo", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Tipo de Serviço", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public string DescrServicoTipo
		{
			get
			{
				return this._DescrServicoTipo;
			}
			set
			{
				// String inequality compares text, not references, so setting the same text again
				// skips validation and raises no notices; null to null is also treated as
				// unchanged.
				if (this._DescrServicoTipo != value)
				{
					// Validation comes first, then the changing notice, the store and the changed
					// notice, so listeners see the old value during the changing notice and the
					// new one during the changed notice.
					this.ValidateProperty("DescrServicoTipo", value);
					this.RaiseDataMemberChanging("DescrServicoTipo");
					this._DescrServicoTipo = value;
					this.RaiseDataMemberChanged("DescrServicoTipo");
				}
			}
		}

		#endregion

		#region IdNota Wrapping

		/// <summary>
		/// <para>[PT] Código da MID_NOTA_NFE. [EN] Id of the entity MID_NOTA_NFE. </para>
		/// <para>Precision: 12,0 Length: 0 Flags of Precision: IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MNOTA_NFE.ID_NOTA]; .</para>
		/// </summary>

		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MNOTA_NFE.ID_NOTA]")]
		[RoundtripOriginal]
		[Key]
		[XmlAttribute]
		[DataMemberAttribute(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id Nota", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public int IdNota
		{
			get
			{
				return this._IdNota;
			}
			set
			{
				// IdNota is one of the two key parts and also the join column to MidNotaNfeAux.
				// Changing it here leaves the MidNotaNfeAux reference unchanged, so both must be
				// kept in step by the caller.
				if (this._IdNota != value)
				{
					this.ValidateProperty("IdNota", value);
					this.RaiseDataMemberChanging("IdNota");
					this._IdNota = value;
					this.RaiseDataMemberChanged("IdNota");
				}
			}
		}

		#endregion

		#region IdServicoDetalhe Wrapping

		/// <summary>
		/// <para>[PT] Código do registro de Serviço Detalhe. Deve ser preenchido com o código do registro em MID_SERVICO_DETALHE que representa os serviços utilizados no registro de uma Nota. Representa parte da porção de uma chave estrangeira. [EN] Id of the Detail Service register. It must be filled with the id of the register MID_SERVICO_DETALHE representing the services used by a note. Represents part of a foreign key. </para>
		/// <para>Precision: 12,0 Length: 0 Flags of Precision: IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE]; .</para>
		/// </summary>

		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
		[RoundtripOriginal]
		[Key]
		[XmlAttribute]
		[DataMemberAttribute(IsRequired=true, Name="IdServicoDetalhe", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Id. Serviço Detalhe", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public int IdServicoDetalhe
		{
			get
			{
				return this._IdServicoDetalhe;
			}
			set
			{
				// This setter also receives the random value drawn in OnAfterAdd. As the second
				// key part, a change alters the identity of the record.
				if (this._IdServicoDetalhe != value)
				{
					this.ValidateProperty("IdServicoDetalhe", value);
					this.RaiseDataMemberChanging("IdServicoDetalhe");
					this._IdServicoDetalhe = value;
					this.RaiseDataMemberChanged("IdServicoDetalhe");
				}
			}
		}

		#endregion

		#region LxGrupoServico Wrapping

		/// <summary>
		/// <para>[PT] Identificação do grupo de serviço do serviço. [EN] Service group identification. </para>
		/// <para>Precision: 3,0 Length: 0 Flags of Precision: IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]; .</para>
		/// </summary>

		[EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
		[RoundtripOriginal]
		[XmlAttribute]
		[DataMemberAttribute(IsRequired=true, Name="LxGrupoServico", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		[Display(Name="Grupo Serviço", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public byte LxGrupoServico
		{
			get
			{
				return this._LxGrupoServico;
			}
			set
			{
				// The byte type bounds the stored value to 0 through 255. Unlike the other
				// properties, its required attribute sets ForceAlways to true, and its display
				// choices come from GetLxGrupoServicoValues.
				if (this._LxGrupoServico != value)
				{
					this.ValidateProperty("LxGrupoServico", value);
					this.RaiseDataMemberChanging("LxGrupoServico");
					this._LxGrupoServico = value;
					this.RaiseDataMemberChanged("LxGrupoServico");
				}
			}
		}

		#endregion

		#region ProtocoloEvento Wrapping

		/// <summary>
		/// <para>[PT] Protocolo da NFe.  [EN] NFe protocol. </para>
		/// <para>Precision: 100,0 Length: 0 Flags of Precision: IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.PROTOCOLO_EVENTO]; .</para>
		/// </summary>

		[EditableAttribute(true)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.PROTOCOLO_EVENTO]")]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[XmlAttribute]
		[DataMemberAttribute(IsRequired=true, Name="ProtocoloEvento", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Protocolo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public string ProtocoloEvento
		{
			get
			{
				return this._ProtocoloEvento;
			}
			set
			{
				// The attribute caps this text at 100 characters, and the check is applied in
				// ValidateProperty before the value is stored.
				if (this._ProtocoloEvento != value)
				{
					this.ValidateProperty("ProtocoloEvento", value);
					this.RaiseDataMemberChanging("ProtocoloEvento");
					this._ProtocoloEvento = value;
					this.RaiseDataMemberChanged("ProtocoloEvento");
				}
			}
		}

		#endregion

		#region XmlEventoDistribuicao Wrapping

		/// <summary>
		/// <para>[PT] Raw field para armazenar XML da NFe. [EN] Insert XML/NFE. </para>
		/// <para>Precision: 0,0 Length: 0 Flags of Precision: IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.XML_EVENTO_DISTRIBUICAO]; .</para>
		/// </summary>

		[EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.XML_EVENTO_DISTRIBUICAO]")]
		[RoundtripOriginal]
		[XmlAttribute]
		[DataMemberAttribute(IsRequired=true, Name="XmlEventoDistribuicao", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name="Download Xml Evento", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		public string XmlEventoDistribuicao
		{
			get
			{
				return this._XmlEventoDistribuicao;
			}
			set
			{
				// This string has no length attribute, unlike the other two strings. The
				// inequality test walks the whole text when lengths match, so resetting a large
				// XML body to an equal copy costs one full comparison and then does nothing.
				if (this._XmlEventoDistribuicao != value)
				{
					this.ValidateProperty("XmlEventoDistribuicao", value);
					this.RaiseDataMemberChanging("XmlEventoDistribuicao");
					this._XmlEventoDistribuicao = value;
					this.RaiseDataMemberChanged("XmlEventoDistribuicao");
				}
			}
		}

		#endregion
        
		#region MidNotaNfeAux Wrapping

		/// <summary>
		/// The association joins IdNota on this entity to IdNota on MidNotaNfeAux. The Include
		/// attribute lets the linked record travel with the entity in the data contract, while
		/// XmlIgnore and SoapIgnore keep it out of XML and SOAP output.
		/// </summary>
		[DataMemberAttribute(Name="MidNotaNfeAux", EmitDefaultValue=true)]
		[IncludeAttribute()]
		[AssociationAttribute("FK_MidNotaNfeAux_MidNotaNfeEvento", "IdNota", "IdNota", IsForeignKey = true)]
		[Display( AutoGenerateField = false)]
		[XmlAttribute]
		[XmlIgnore]
		[SoapIgnore]
		public MidNotaNfeAux MidNotaNfeAux
		{
			get
			{
				return this._MidNotaNfeAux;
			}
			set
			{
				// Only PropertyChanged is raised here: there is no validation and no changing
				// notice, so setting the link does not go through the data member path.
				if ((this._MidNotaNfeAux != value))
				{
					this._MidNotaNfeAux = value;
					this.RaisePropertyChanged("MidNotaNfeAux");
				}
			}
		}

        

		#endregion
		
		#endregion

		#region StateRules

		/// <summary>
		/// Each data field has a matching VisualStateRule slot. All of them are left out of both
		/// XML and data contract output, so the rules live only on the local instance and must be
		/// set again after a round trip.
		/// </summary>
		private VisualStateRule _DescrServicoTipoStateRule;
		
		[XmlIgnore]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule DescrServicoTipoStateRule
		{
			get
			{
			
				return _DescrServicoTipoStateRule;
			
			}
			set
			{
				if (_DescrServicoTipoStateRule != value)
				{
					_DescrServicoTipoStateRule = value;
					RaisePropertyChanged("DescrServicoTipoStateRule");
				}
			}
		}
						
		/// <summary>
		/// Same pattern as the other rule slots: it stores the rule for IdNota and raises
		/// PropertyChanged only when the reference differs.
		/// </summary>
		private VisualStateRule _IdNotaStateRule;
		
		[XmlIgnore]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule IdNotaStateRule
		{
			get
			{
			
				return _IdNotaStateRule;
			
			}
			set
			{
				if (_IdNotaStateRule != value)
				{
					_IdNotaStateRule = value;
					RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}
						
		/// <summary>
		/// Holds the rule for IdServicoDetalhe, the key part that OnAfterAdd assigns.
		/// </summary>
		private VisualStateRule _IdServicoDetalheStateRule;
		
		[XmlIgnore]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule IdServicoDetalheStateRule
		{
			get
			{
			
				return _IdServicoDetalheStateRule;
			
			}
			set
			{
				if (_IdServicoDetalheStateRule != value)
				{
					_IdServicoDetalheStateRule = value;
					RaisePropertyChanged("IdServicoDetalheStateRule");
				}
			}
		}
						
		/// <summary>
		/// Holds the rule for LxGrupoServico; its choices come from GetLxGrupoServicoValues below.
		/// </summary>
		private VisualStateRule _LxGrupoServicoStateRule;
		
		[XmlIgnore]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule LxGrupoServicoStateRule
		{
			get
			{
			
				return _LxGrupoServicoStateRule;
			
			}
			set
			{
				if (_LxGrupoServicoStateRule != value)
				{
					_LxGrupoServicoStateRule = value;
					RaisePropertyChanged("LxGrupoServicoStateRule");
				}
			}
		}
						
		/// <summary>
		/// Builds the choice list from dmvLxGrupoServico and not from this instance's fields, so
		/// the result does not depend on the current LxGrupoServico value.
		/// </summary>
		public Dictionary<string, string> GetLxGrupoServicoValues()
		{
		
			return dmvLxGrupoServico.GetValues();
		
		}
						
		/// <summary>
		/// Holds the rule for ProtocoloEvento and follows the same change check as the other rule
		/// slots.
		/// </summary>
		private VisualStateRule _ProtocoloEventoStateRule;
		
		[XmlIgnore]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule ProtocoloEventoStateRule
		{
			get
			{
			
				return _ProtocoloEventoStateRule;
			
			}
			set
			{
				if (_ProtocoloEventoStateRule != value)
				{
					_ProtocoloEventoStateRule = value;
					RaisePropertyChanged("ProtocoloEventoStateRule");
				}
			}
		}
						
		/// <summary>
		/// Holds the rule for XmlEventoDistribuicao, the last of the six rule slots, one for each
		/// data field.
		/// </summary>
		private VisualStateRule _XmlEventoDistribuicaoStateRule;
		
		[XmlIgnore]
		[IgnoreDataMemberAttribute()]
		public VisualStateRule XmlEventoDistribuicaoStateRule
		{
			get
			{
			
				return _XmlEventoDistribuicaoStateRule;
			
			}
			set
			{
				if (_XmlEventoDistribuicaoStateRule != value)
				{
					_XmlEventoDistribuicaoStateRule = value;
					RaisePropertyChanged("XmlEventoDistribuicaoStateRule");
				}
			}
		}
						#endregion
		
		#region BC Contron Method

		/// <summary>
		/// There is no setter, and the getter returns null on every call, so any caller reading
		/// this property must handle a null context.
		/// </summary>
		[IgnoreDataMemberAttribute()]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
    	    get
    	    {
    	        return null;
        	}
		}
		
		#endregion

	}
	
	
}
