/*
 * Entity for one row of LJ_FIDELIDADE_OPERACAO_VENDA, identified by the pair CodFidelidadePrograma
 * plus OperacaoVenda, with a navigation reference to its parent LojaOperacoesVenda. Each of the
 * four column properties uses the same setter sequence: an unchanged value is ignored, otherwise
 * validate, raise Changing, store, raise Changed. CreateMetaDataMaps extends the base metadata
 * list: it finds or creates the entry for this entity set, then appends one map per column that
 * links the property name to the column name. OnAfterAdd fills the numeric key, while the
 * StateRule properties hold per-field visual state in memory only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;

using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
	///<summary>
	///Tabela referente às operações de venda/devolução que geraram eventos de pontuação ou resgate.
	///</summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_FIDELIDADE_OPERACAO_VENDA as #Alias#  where #Alias#.OPERACAO_VENDA == #ParentAlias#.OPERACAO_VENDA];EdmEntityName[LJ_FIDELIDADE_OPERACAO_VENDA];EdmParentEntityName[LOJA_OPERACOES_VENDA];IsIQueryable[true]")]
	[BeltaroPublicationView(EdmName = "Beltaro.POS9531.EDM.POS9531", IsUpdatable = false, PrimaryKeys = "LJ_FIDELIDADE_OPERACAO_VENDA.COD_FIDELIDADE_PROGRAMA,LJ_FIDELIDADE_OPERACAO_VENDA.OPERACAO_VENDA")]
	[DataContractAttribute(IsReference = false, Name = "LjFidelidadeOperacaoVenda")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_operacaoVenda == null) _operacaoVenda =  String.Empty;")]
	[Serializable]
	public class LjFidelidadeOperacaoVenda : Beltaro.Data.Entity
	{
	

		/// <summary>
		/// First half of the composite key; it stays 0 until a value is set or OnAfterAdd assigns
		/// one.
		/// </summary>
		private int _CodFidelidadePrograma;
		[Display(Name="Cod Fidelidade Programa",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Key()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
		[DataMemberAttribute(IsRequired=true,Name="CodFidelidadePrograma",EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_OPERACAO_VENDA.COD_FIDELIDADE_PROGRAMA]")]
		[BeltaroPublicationField(EdmKey="LJ_FIDELIDADE_OPERACAO_VENDA.COD_FIDELIDADE_PROGRAMA",IsSuggestion=false,LookUpInfo="")]
		[XmlAttribute()]	
		public int CodFidelidadePrograma
		{
			get
			{
				return this._CodFidelidadePrograma;
			}
			set
			{
				// Because of this check, assigning the current value skips validation and raises
				// no events. Validation runs before RaiseDataMemberChanging, so Changing listeners
				// still see the old value.
				if(this._CodFidelidadePrograma != value)
					{
						 this.ValidateProperty("CodFidelidadePrograma", value);
						this.RaiseDataMemberChanging("CodFidelidadePrograma");
						this._CodFidelidadePrograma = value;
						this.RaiseDataMemberChanged("CodFidelidadePrograma");
				    }
			}
		}

		/// <summary>
		/// Holds DateTime.MinValue on a new instance until a value is assigned.
		/// </summary>
		private System.DateTime _DataParaTransferencia;
		[Display(Name="Data Para Transferencia",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
		[DataMemberAttribute(IsRequired=true,Name="DataParaTransferencia",EmitDefaultValue=true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_OPERACAO_VENDA.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(EdmKey="LJ_FIDELIDADE_OPERACAO_VENDA.DATA_PARA_TRANSFERENCIA",IsSuggestion=false,LookUpInfo="")]
		[XmlAttribute()]	
		public System.DateTime DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// DateTime inequality compares ticks only, so a value that differs only in Kind is
				// treated as unchanged and is not stored.
				if(this._DataParaTransferencia != value)
					{
						 this.ValidateProperty("DataParaTransferencia", value);
						this.RaiseDataMemberChanging("DataParaTransferencia");
						this._DataParaTransferencia = value;
						this.RaiseDataMemberChanged("DataParaTransferencia");
				    }
			}
		}

		/// <summary>
		/// Backed by a byte, so it holds only 0 to 255, which fits the three-digit precision
		/// declared for the column.
		/// </summary>
		private byte _EventoGerado;
		[Display(Name="Evento Gerado",Description="",Order=3,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
		[DataMemberAttribute(IsRequired=true,Name="EventoGerado",EmitDefaultValue=true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_OPERACAO_VENDA.EVENTO_GERADO]")]
		[BeltaroPublicationField(EdmKey="LJ_FIDELIDADE_OPERACAO_VENDA.EVENTO_GERADO",IsSuggestion=false,LookUpInfo="")]
		[XmlAttribute()]	
		public byte EventoGerado
		{
			get
			{
				return this._EventoGerado;
			}
			set
			{
				if(this._EventoGerado != value)
					{
						 this.ValidateProperty("EventoGerado", value);
						this.RaiseDataMemberChanging("EventoGerado");
						this._EventoGerado = value;
						this.RaiseDataMemberChanged("EventoGerado");
				    }
			}
		}

		/// <summary>
		/// Second half of the composite key, limited to three characters by BeltaroStringLength(3).
		/// </summary>
		private string _OperacaoVenda;
		[Display(Name="Operacao Venda",Description="",Order=4,AutoGenerateField=true,GroupName="",ResourceType=null)]
		[Editable(true)]
		[System.ComponentModel.DataAnnotations.Key()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage",ForceAlways=false)]
		[BeltaroStringLength(3)]
		[DataMemberAttribute(IsRequired=true,Name="OperacaoVenda",EmitDefaultValue=true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_FIDELIDADE_OPERACAO_VENDA.OPERACAO_VENDA]")]
		[BeltaroPublicationField(EdmKey="LJ_FIDELIDADE_OPERACAO_VENDA.OPERACAO_VENDA",IsSuggestion=false,LookUpInfo="")]
		[XmlAttribute()]	
		public string OperacaoVenda
		{
			get
			{
				// A null or empty field is replaced by String.Empty and written back, so reads
				// never return null. On a fresh entity the field goes from null to "" here, and
				// this write-back raises no change events.
				if(this._OperacaoVenda.IsNullOrEmpty())
				{
					this._OperacaoVenda = String.Empty;
				}
				return this._OperacaoVenda;
			}
			set
			{
				// The comparison uses the backing field, not the getter. Assigning "" to a fresh
				// entity whose field is still null therefore counts as a change, and it validates
				// and raises both events.
				if(this._OperacaoVenda != value)
					{
						 this.ValidateProperty("OperacaoVenda", value);
						this.RaiseDataMemberChanging("OperacaoVenda");
						this._OperacaoVenda = value;
						this.RaiseDataMemberChanged("OperacaoVenda");
				    }
			}
		}

		/// <summary>
		/// Parent operation, joined on OperacaoVenda on both sides according to the Association
		/// attribute; XmlIgnore keeps it out of XML output.
		/// </summary>
		private LojaOperacoesVenda _LojaOperacoesVenda;
		[Display(AutoGenerateField=false)]
		[Association("FK_LojaOperacoesVenda_LjFidelidadeOperacaoVenda", "OperacaoVenda", "OperacaoVenda", IsForeignKey=true)]
		[DataMemberAttribute(Name="LojaOperacoesVenda",EmitDefaultValue=true)]
		[SoapIgnore()]
		[Include()]
		[XmlIgnore()]
		[XmlAttribute()]				
		public  LojaOperacoesVenda LojaOperacoesVenda
		{
			get
			{
				return this._LojaOperacoesVenda;
			}
			set
			{
			  // Changes are detected by reference identity only. The setter raises only
			  // RaisePropertyChanged, with no validation, and it does not update OperacaoVenda to
			  // match the new parent.
			  if (!object.ReferenceEquals(this._LojaOperacoesVenda, value)) 
			  {
				this._LojaOperacoesVenda = value;
				this.RaisePropertyChanged("LojaOperacoesVenda");
			  }
			}
		} 
    ///<summary>
	/// Cria map para tabelas associadas, caso a tabela não exista ele insere na lista criada
	///</summary>
	public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
	{
		// Starts from the base list, so any entries the base already built are kept and only this
		// entity's maps are added.
		var edmDataList = base.CreateMetaDataMaps();
		// Looks up the entry by qualified set name; if several match, the first one is extended.
		var edmLjFidelidadeOperacaoVenda = edmDataList.Where(e=>e.QualifiedEntitySetName == "POS9531.LJ_FIDELIDADE_OPERACAO_VENDA").FirstOrDefault();

		// When the base list has no entry for this set, a new one typed to the EDM class is
		// created with CheckExistence off. It is added to the list so the property maps below have
		// somewhere to go.
		if(edmLjFidelidadeOperacaoVenda == null)
		{
			edmLjFidelidadeOperacaoVenda = new Beltaro.Data.EdmEntityMetaData
			{
				CheckExistence = false,	
				EdmEntityType = typeof(Beltaro.POS9531.EDM.LJ_FIDELIDADE_OPERACAO_VENDA),
				QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_OPERACAO_VENDA"	
			};
			edmDataList.Add(edmLjFidelidadeOperacaoVenda);
		}

		// Source is the entity property and Target is the table column. EventoGerado is an
		// ordinary column, flagged neither key nor foreign key. None of these adds checks for an
		// existing map with the same Source.
		edmLjFidelidadeOperacaoVenda.PropertiesMap.Add(

 			new Beltaro.Data.EdmEntityPropertydMap
			{
				IsKey = false,	
				IsFK = false,	
				Source = "EventoGerado",	
				Target = "EVENTO_GERADO",	
				QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_OPERACAO_VENDA",
				RelationPropertyName = "LJ_FIDELIDADE_OPERACAO_VENDA"
			}

		);


		// OperacaoVenda is flagged as a key column, with TargetKeyName left empty.
		edmLjFidelidadeOperacaoVenda.PropertiesMap.Add(

 			new Beltaro.Data.EdmEntityPropertydMap
			{
				IsKey = true,	
				IsFK = false,	
				Source = "OperacaoVenda",	
				Target = "OPERACAO_VENDA",	
				TargetKeyName = "",	
				QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_OPERACAO_VENDA",
				RelationPropertyName = "LJ_FIDELIDADE_OPERACAO_VENDA"
			}

		);


		// CodFidelidadePrograma is the other key column. Together with OperacaoVenda it matches
		// the two PrimaryKeys listed on the class attribute.
		edmLjFidelidadeOperacaoVenda.PropertiesMap.Add(

 			new Beltaro.Data.EdmEntityPropertydMap
			{
				IsKey = true,	
				IsFK = false,	
				Source = "CodFidelidadePrograma",	
				Target = "COD_FIDELIDADE_PROGRAMA",	
				TargetKeyName = "",	
				QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_OPERACAO_VENDA",
				RelationPropertyName = "LJ_FIDELIDADE_OPERACAO_VENDA"
			}

		);


		// DataParaTransferencia is mapped as a plain, non-key column.
		edmLjFidelidadeOperacaoVenda.PropertiesMap.Add(

 			new Beltaro.Data.EdmEntityPropertydMap
			{
				IsKey = false,	
				IsFK = false,	
				Source = "DataParaTransferencia",	
				Target = "DATA_PARA_TRANSFERENCIA",	
				QualifiedEntitySetName = "POS9531.LJ_FIDELIDADE_OPERACAO_VENDA",
				RelationPropertyName = "LJ_FIDELIDADE_OPERACAO_VENDA"
			}

		);

		// Returns the same list object received from the base, now holding this entity's entry and
		// maps.
		return edmDataList;
	}

	#region Métodos e Funções
	///<summary>
	///	Ao inserir automaticamente gera CodFidelidadePrograma
	///</summary>
	public void OnAfterAdd ()
	{
		// The code is taken from the first four bytes of a new Guid and made non-negative, so it
		// falls in 0..Int32.MaxValue and is not checked for uniqueness against existing rows.
		CodFidelidadePrograma = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
	}

	public void OnBeforeDelete()
	{
		
	}

		/// <summary>
		/// Always returns null, and it is excluded from both XML and data-contract serialization.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl 
		{ 
			get 
			{
				return null;
			}
	    } 

	#endregion

		#region Controles de States em memoria.

		/// <summary>
		/// Visual state for the CodFidelidadePrograma field. This and the other StateRule
		/// properties are excluded from serialization, so they exist only in memory and are lost
		/// across a round trip.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodFidelidadeProgramaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodFidelidadeProgramaStateRule
		{
		  get
		  {
			return _CodFidelidadeProgramaStateRule;
		  }
		  set
		  {
			// The setter raises RaisePropertyChanged instead of the Changing/Changed pair used by
			// the column properties, and it skips validation.
			if(this._CodFidelidadeProgramaStateRule != value)
			{
			  this._CodFidelidadeProgramaStateRule = value;
			  this.RaisePropertyChanged("CodFidelidadeProgramaStateRule");
			}
		  }
		}

		/// <summary>
		/// Visual state for DataParaTransferencia; same in-memory, notify-on-change pattern as the
		/// other state rules.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
		  get
		  {
			return _DataParaTransferenciaStateRule;
		  }
		  set
		  {
			if(this._DataParaTransferenciaStateRule != value)
			{
			  this._DataParaTransferenciaStateRule = value;
			  this.RaisePropertyChanged("DataParaTransferenciaStateRule");
			}
		  }
		}

		/// <summary>
		/// Visual state for EventoGerado; assigning an equal value raises no notification.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _EventoGeradoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule EventoGeradoStateRule
		{
		  get
		  {
			return _EventoGeradoStateRule;
		  }
		  set
		  {
			if(this._EventoGeradoStateRule != value)
			{
			  this._EventoGeradoStateRule = value;
			  this.RaisePropertyChanged("EventoGeradoStateRule");
			}
		  }
		}

		/// <summary>
		/// Visual state for OperacaoVenda; like the other state rules it is never serialized.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _OperacaoVendaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule OperacaoVendaStateRule
		{
		  get
		  {
			return _OperacaoVendaStateRule;
		  }
		  set
		  {
			if(this._OperacaoVendaStateRule != value)
			{
			  this._OperacaoVendaStateRule = value;
			  this.RaisePropertyChanged("OperacaoVendaStateRule");
			}
		  }
		}

		#endregion

	}
}
