/*
 * Holds one product/UF pairing, identified by the composite key IdProduto plus IdUf, as a
 * change-tracked entity whose data properties all share one setter pattern: skip equal values,
 * validate, raise the changing event, write the field, then raise the changed event.
 * CreateMetaDataMaps extends the base metadata list with an entry for MID6601.MID_PRODUTO_UF that
 * maps each stored property to its column, marking the two key parts as foreign keys into their
 * own entity sets. During a save, OnSavingChanges runs the product rules and writes a log record,
 * and OnTransactingChanges pushes inserted or updated rows to the ETL using the domain service's
 * EDM. A parallel set of VisualStateRule properties holds per-field display rules; these are kept
 * out of XML and data-contract serialization and raise only a plain property-changed notification.
 */
using System.Linq;

namespace Beltaro.MID6601.BO.MidProdutoUfDS
{

	#region APIS


	/// <summary>
	/// Representa a métrica MidProdutoUf que comtempla a entidade MidProdutoUf
	/// </summary>
	[System.Serializable()]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable=true, PrimaryKeys="MID_PRODUTO_UF.MPRODUTO.ID_PRODUTO,MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.ID_UF", EdmName="Beltaro.MID6601.EDM.MID6601")]
	[System.Runtime.Serialization.DataContractAttribute(Name="MidProdutoUf", IsReference=false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[MidProdutoUfDSDomainService:LxStatusEtl];CompositionHierarchy[MidProdutoUf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[MID_PRODUTO:IdProduto];SubQueryInfo[];EdmEntityName[MID_PRODUTO_UF];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidProdutoUf : Data.Entity
	{	
		/// <summary>
		/// Obtém ou define o valor do atributo DataFinal
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", EdmKey="MID_PRODUTO_UF.DATA_FINAL", IsSuggestion=false)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="DataFinal", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Data Final", Description="", ResourceType=null, Order = 1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.DATA_FINAL]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public System.Nullable<System.DateTime> DataFinal
		{
			get 
			{
				return this._DataFinal;
			}
			set 
			{
				// Nullable<DateTime> comparison is lifted, so null to null counts as equal and
				// null to any date counts as a change. Assigning the current value again raises no
				// events and skips validation.
				if ((this._DataFinal != value))
				{
					// Validation sees the incoming value before anything changes. If
					// ValidateProperty throws, neither event fires and _DataFinal keeps its old
					// value. The changed event comes after the write, so its handlers read the new
					// value.
					this.ValidateProperty("DataFinal", value);
					this.RaiseDataMemberChanging("DataFinal");
					this._DataFinal = value;
					this.RaiseDataMemberChanged("DataFinal");
				}
			}
		}
		
		/// <summary>
		/// Starts as null, so a new entity has no final date until one is assigned.
		/// </summary>
		private System.Nullable<System.DateTime> _DataFinal;
		
		/// <summary>
		/// Read and written only through DataFinalStateRule in the State Rules region, not through
		/// the data-member setter pattern above.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataFinalStateRule;
		
		/// <summary>
		/// Obtém ou define o valor do atributo DataInicial
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", EdmKey="MID_PRODUTO_UF.DATA_INICIAL", IsSuggestion=false)]
		[System.Runtime.Serialization.DataMemberAttribute(Name="DataInicial", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Data Inicial", Description="", ResourceType=null, Order = 2)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.DATA_INICIAL]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public System.Nullable<System.DateTime> DataInicial
		{
			get 
			{
				return this._DataInicial;
			}
			set 
			{
				// Same lifted nullable comparison as DataFinal: going from null to a date, or
				// back, counts as a change and runs the full validate-and-notify sequence.
				if ((this._DataInicial != value))
				{
					this.ValidateProperty("DataInicial", value);
					this.RaiseDataMemberChanging("DataInicial");
					this._DataInicial = value;
					this.RaiseDataMemberChanged("DataInicial");
				}
			}
		}
		
		private System.Nullable<System.DateTime> _DataInicial;
		
		/// <summary>
		/// Backing store for DataInicialStateRule; no data-member events are raised when it
		/// changes.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataInicialStateRule;
		
		/// <summary>
		/// Obtém ou define o valor do atributo DescrProduto
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(90)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="System.String#DescrProduto#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidProdutoUfDS#IQueryable", EdmKey="MID_PRODUTO_UF.MPRODUTO.DESCR_PRODUTO", IsSuggestion=false)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescrProduto", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Descrição do Produto", Description="", ResourceType=null, Order = 1)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage",ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.MPRODUTO.DESCR_PRODUTO]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string DescrProduto
		{
			get 
			{
				return this._DescrProduto;
			}
			set 
			{
				// String != compares values ordinally, so a change in case alone, such as "abc" to
				// "ABC", counts as a change. Setting null over a non-null value also counts. The
				// 90-character limit and the required flag come from attributes and are not
				// checked in this setter.
				if ((this._DescrProduto != value))
				{
					this.ValidateProperty("DescrProduto", value);
					this.RaiseDataMemberChanging("DescrProduto");
					this._DescrProduto = value;
					this.RaiseDataMemberChanged("DescrProduto");
				}
			}
		}
		
		/// <summary>
		/// Filled from the related product entity (its EdmKey points into MPRODUTO), so
		/// CreateMetaDataMaps gives it no column map of its own.
		/// </summary>
		private string _DescrProduto;
		
		private Beltaro.Tools.VisualStateRule _DescrProdutoStateRule;

		/// <summary>
		/// Obtém ou define o valor do atributo IdProduto
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="Int32#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidProdutoUfDS#IQueryable", EdmKey="MID_PRODUTO_UF.MPRODUTO.ID_PRODUTO", IsSuggestion=false)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdProduto", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id. Produto", Description="", ResourceType=null, Order = 2)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage",ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.MPRODUTO.ID_PRODUTO]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public int IdProduto
		{
			get 
			{
				return this._IdProduto;
			}
			set 
			{
				// Part of the composite key. Changing it goes through the same validate-and-notify
				// path as any other field, with no extra key handling here.
				if ((this._IdProduto != value))
				{
					this.ValidateProperty("IdProduto", value);
					this.RaiseDataMemberChanging("IdProduto");
					this._IdProduto = value;
					this.RaiseDataMemberChanged("IdProduto");
				}
			}
		}
		
		/// <summary>
		/// Defaults to 0 until assigned. 0 is still an int value, so the required attribute does
		/// not see it as absent in this code.
		/// </summary>
		private int _IdProduto;
		
		private Beltaro.Tools.VisualStateRule _IdProdutoStateRule;
		
		/// <summary>
		/// Obtém ou define o valor do atributo IdUf
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="Int16#IdUf#true#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidProdutoUfDS#IQueryable", EdmKey="MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.ID_UF", IsSuggestion=false)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdUf", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Id Uf", Description="", ResourceType=null, Order = 3)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage",ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.ID_UF]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public short IdUf
		{
			get 
			{
				return this._IdUf;
			}
			set 
			{
				// Second half of the composite key. Stored as short, so it is limited to
				// -32768..32767.
				if ((this._IdUf != value))
				{
					this.ValidateProperty("IdUf", value);
					this.RaiseDataMemberChanging("IdUf");
					this._IdUf = value;
					this.RaiseDataMemberChanged("IdUf");
				}
			}
		}
		
		/// <summary>
		/// Defaults to 0 on a new entity, like _IdProduto.
		/// </summary>
		private short _IdUf;
		
		private Beltaro.Tools.VisualStateRule _IdUfStateRule;
		
		/// <summary>
		/// Obtém ou define o valor do atributo LxSituacaoServico
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="", EdmKey="MID_PRODUTO_UF.LX_SITUACAO_SERVICO", IsSuggestion=false)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxSituacaoServico", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="Situação Serviço", Description="", ResourceType=null, Order = 3)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage",ForceAlways=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxSituacaoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.LX_SITUACAO_SERVICO]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public byte LxSituacaoServico
		{
			get 
			{
				return this._LxSituacaoServico;
			}
			set 
			{
				// Stored as byte (0..255). Its allowed codes come from the dmvLxSituacaoServico
				// domain exposed by GetLxSituacaoServicoValues.
				if ((this._LxSituacaoServico != value))
				{
					this.ValidateProperty("LxSituacaoServico", value);
					this.RaiseDataMemberChanging("LxSituacaoServico");
					this._LxSituacaoServico = value;
					this.RaiseDataMemberChanged("LxSituacaoServico");
				}
			}
		}
		
		/// <summary>
		/// Defaults to 0. Its required attribute has ForceAlways=true, unlike the other required
		/// fields.
		/// </summary>
		private byte _LxSituacaoServico;
		
		private Beltaro.Tools.VisualStateRule _LxSituacaoServicoStateRule;
		
		/// <summary>
		/// Obtém o domínio da propriedade LxSituacaoServico
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxSituacaoServicoValues()
		{
			// Delegates to the domain class on each call; nothing is cached on the entity, so each
			// caller gets whatever that class returns.
			return Beltaro.MID6601.BO.Domains.dmvLxSituacaoServico.GetValues();
		}
		
		/// <summary>
		/// Obtém ou define o valor do atributo SiglaUf
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(LookUpInfo="System.String#SiglaUf#false#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidProdutoUfDS#IQueryable", EdmKey="MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.SIGLA_UF", IsSuggestion=false)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SiglaUf", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, GroupName="", Name="UF", Description="", ResourceType=null, Order = 6)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage",ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PRODUTO_UF.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string SiglaUf
		{
			get 
			{
				return this._SiglaUf;
			}
			set 
			{
				// Same ordinal string comparison as DescrProduto. The 10-character limit is
				// declared by attribute only.
				if ((this._SiglaUf != value))
				{
					this.ValidateProperty("SiglaUf", value);
					this.RaiseDataMemberChanging("SiglaUf");
					this._SiglaUf = value;
					this.RaiseDataMemberChanged("SiglaUf");
				}
			}
		}
		
		/// <summary>
		/// Filled from the related UF entity (EdmKey points into GEO_UNIDADE_FEDERACAO), so it has
		/// no column map in CreateMetaDataMaps.
		/// </summary>
		private string _SiglaUf;
		
		private Beltaro.Tools.VisualStateRule _SiglaUfStateRule;
		
		/// <summary>
		/// Realiza a criação do metadado referente a classe para ser utilizado nos mecanismos de Serviço de Domínio( Replicação, Controle Transacional e etc)
		/// </summary>
		public override System.Collections.Generic.List<Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base list so any mappings the base class produces are kept and
			// returned together with the ones added here.
			System.Collections.Generic.List<Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			// Reuses an existing entry for the same entity set if the base list already has one,
			// so the property maps land on it instead of on a second, duplicate entry. If several
			// match, the first one is used.
			Data.EdmEntityMetaData entityMetaData = maps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PRODUTO_UF").FirstOrDefault();
			if (entityMetaData == null)
			{
				// Only reached when the base list has no MID_PRODUTO_UF entry. CheckExistence is
				// left false on the new entry.
				entityMetaData = new Data.EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_PRODUTO_UF),
					QualifiedEntitySetName = "MID6601.MID_PRODUTO_UF",
				};
				// The new entry must be added to maps before returning, or the property maps added
				// below would be lost to the caller.
				maps.Add(entityMetaData);
			}
			// Plain column on this table: not a key, not a foreign key, and its set and relation
			// name are the entity's own.
			entityMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap()
			{
				Source = "DataFinal",
				Target = "DATA_FINAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PRODUTO_UF",
				RelationPropertyName = "MID_PRODUTO_UF",
			});
			// Same shape as the DataFinal map, for DATA_INICIAL.
			entityMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap()
			{
				Source = "DataInicial",
				Target = "DATA_INICIAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PRODUTO_UF",
				RelationPropertyName = "MID_PRODUTO_UF",
			});
			// First half of the composite key, matching the PrimaryKeys attribute on the class. It
			// is both key and foreign key, and its QualifiedEntitySetName and RelationPropertyName
			// point at the product set through the MPRODUTO relation rather than at this table.
			entityMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap()
			{
				Source = "IdProduto",
				Target = "ID_PRODUTO",
				TargetKeyName = "ID_PRODUTO",
				IsKey = true,
				IsFK = true,
				QualifiedEntitySetName = "MID6601.MID_PRODUTO",
				RelationPropertyName = "MPRODUTO",
			});
			// Ordinary column on this table. The map list is not in declaration order;
			// LxSituacaoServico comes before IdUf.
			entityMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap()
			{
				Source = "LxSituacaoServico",
				Target = "LX_SITUACAO_SERVICO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PRODUTO_UF",
				RelationPropertyName = "MID_PRODUTO_UF",
			});
			// Second key part. Like IdProduto it is a foreign key, resolved through the
			// GEO_UNIDADE_FEDERACAO relation to that entity set.
			entityMetaData.PropertiesMap.Add(new Data.EdmEntityPropertydMap()
			{
				Source = "IdUf",
				Target = "ID_UF",
				TargetKeyName = "ID_UF",
				IsKey = true,
				IsFK = true,
				QualifiedEntitySetName = "MID6601.GEO_UNIDADE_FEDERACAO",
				RelationPropertyName = "GEO_UNIDADE_FEDERACAO",
			});
			// Returns the same list received from the base call, now holding this entity's entry
			// with five property maps.
			return maps;
		}

		/// <summary>
		/// Método invocado durante a execução do SaveChanges(), antes da chamada MetaDataDomainService.ReplicateEntity, que realiza a replicação de dados e chamada do ETL;
		/// </summary>
		public void OnSavingChanges(MidProdutoUfDSDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
		{
			// Product rules run only for inserts and updates; a delete skips them and goes
			// straight to logging.
			if (changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert || changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Update)
			{
				// A new rules object is created on every call, so no state carries over between
				// saves.
				Beltaro.MID6601.BO.Classes.MidProdutoRules regrasProduto = new Beltaro.MID6601.BO.Classes.MidProdutoRules();
				regrasProduto.fvProdutoUf(this, changeOperation);
			}


			// Logging covers inserts, updates and deletes. Any other change operation skips both
			// the rules and the log.
			if (changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert || changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Update || changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)
			{
				Beltaro.MID6601.BO.Classes.MidLogRules regrasLogs = new Beltaro.MID6601.BO.Classes.MidLogRules();
				// Positional call: the operation name, the change operation, IdProduto,
				// LxSituacaoServico, IdUf, DataInicial and DataFinal go in their fixed slots and
				// the rest are null. It runs after the rules call, so it reads the properties as
				// they stand once fvProdutoUf returns.
				regrasLogs.GerarLog("MidProdutoUf", changeOperation, IdProduto, this.LxSituacaoServico, null, IdUf, null, null, null, null, null, null, null, DataInicial, DataFinal, null);
			}
		}

		/// <summary>
		/// Método invocado durante a execução da do MetaDataDomainService.ReplicateEntity.
		/// </summary>
		public void OnTransactingChanges(MidProdutoUfDSDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
		{
			// Deletes send nothing to the ETL; only inserts and updates do.
			if (changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert || changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Update)
			{
				// Passes this entity and the EDM obtained from the context, so the ETL works
				// against the service's own data model for this save.
				Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(this, context.GetEDM());
			}
		}

		/// <summary>
		/// Método invocado durante a execução do DomainService.SubmitChanges().
		/// </summary>
		public void OnAfterAdd()
		{
		}
		
		/// <summary>
		/// Método invocado durante a execução do DomainService.SubmitChanges()..
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		#region BusinessMacthControl
		
		/// <summary>
		/// Não implementado para esta DM.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get 
			{
				// Always returns null, so callers of BusinessControl must handle a null value.
				return null;
			}
		}
		
		#endregion BusinessMacthControl
		
		#region State Rules
	
		/// <summary>
		/// The State Rules properties are ignored by both serializers, so these rules never travel
		/// with the entity data.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataFinalStateRule
		{
			get 
			{
				return _DataFinalStateRule;
			}
			set 
			{
				// If the new value compares equal to the stored one, nothing is raised.
				if (_DataFinalStateRule != value)
				{
					this._DataFinalStateRule = value;
					// Uses RaisePropertyChanged rather than the Changing/Changed data-member pair
					// and skips ValidateProperty, unlike the data properties above.
					this.RaisePropertyChanged("DataFinalStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataInicialStateRule
		{
			get 
			{
				return _DataInicialStateRule;
			}
			set 
			{
				// Same guard as DataFinalStateRule: an equal value raises no notification.
				if (_DataInicialStateRule != value)
				{
					this._DataInicialStateRule = value;
					this.RaisePropertyChanged("DataInicialStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DescrProdutoStateRule
		{
			get 
			{
				return _DescrProdutoStateRule;
			}
			set 
			{
				// Same guard: an equal value raises no notification.
				if (_DescrProdutoStateRule != value)
				{
					this._DescrProdutoStateRule = value;
					this.RaisePropertyChanged("DescrProdutoStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdProdutoStateRule
		{
			get 
			{
				return _IdProdutoStateRule;
			}
			set 
			{
				// Same guard: an equal value raises no notification.
				if (_IdProdutoStateRule != value)
				{
					this._IdProdutoStateRule = value;
					this.RaisePropertyChanged("IdProdutoStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdUfStateRule
		{
			get 
			{
				return _IdUfStateRule;
			}
			set 
			{
				// Same guard: an equal value raises no notification.
				if (_IdUfStateRule != value)
				{
					this._IdUfStateRule = value;
					this.RaisePropertyChanged("IdUfStateRule");
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule LxSituacaoServicoStateRule
		{
			get 
			{
				return _LxSituacaoServicoStateRule;
			}
			set 
			{
				// Same guard: an equal value raises no notification.
				if (_LxSituacaoServicoStateRule != value)
				{
					this._LxSituacaoServicoStateRule = value;
					this.RaisePropertyChanged("LxSituacaoServicoStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule SiglaUfStateRule
		{
			get 
			{
				return _SiglaUfStateRule;
			}
			set 
			{
				// Same guard and RaisePropertyChanged notification as the other state rule
				// setters.
				if (_SiglaUfStateRule != value)
				{
					this._SiglaUfStateRule = value;
					this.RaisePropertyChanged("SiglaUfStateRule");
				}
			}
		}
		#endregion State Rules
	}
	#endregion API
}
