/*
 * Extends the LojaCaixaLancamentos entity with two string properties whose attributes carry a key
 * expression built from CODIGO_FILIAL, LANCAMENTO_CAIXA and TERMINAL and the table name
 * LOJA_CAIXA_LANCAMENTOS, two child collections of LojaCaixaLote and LojaPgtoCliente records, and
 * the map from entity properties to columns of the POS9502.LOJA_CAIXA_LANCAMENTOS entity set. The
 * string setters run validation and change notification in a fixed order, while the collection
 * setters raise only a property-changed notice. CreateMetaDataMaps starts from the list built by
 * the base class, reuses or adds the entry for this entity set, then appends one property map per
 * column. Terminal, CodigoFilial and LancamentoCaixa are marked as the composite key, the same
 * three fields the child associations join on.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
	public partial class LojaCaixaLancamentos : global::Beltaro.Data.Entity
	{	
		#region Primitive Properties
		
		/// <summary>
		/// The FunctionalPoint text packs settings as Name[value] pairs separated by semicolons.
		/// FilterDataKey and EdmKey both build a per-row string from the three key columns, joined
		/// by {#}. For example, filial 1, lancamento 5 and terminal 2 give
		/// "CODIGO_FILIAL=1{#}LANCAMENTO_CAIXA=5{#}TERMINAL=2".
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_CAIXA_LANCAMENTOS.CODIGO_FILIAL + '{#}LANCAMENTO_CAIXA=' + LOJA_CAIXA_LANCAMENTOS.LANCAMENTO_CAIXA + '{#}TERMINAL=' + LOJA_CAIXA_LANCAMENTOS.TERMINAL]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""CODIGO_FILIAL="" + LOJA_CAIXA_LANCAMENTOS.CODIGO_FILIAL + ""{#}LANCAMENTO_CAIXA="" + LOJA_CAIXA_LANCAMENTOS.LANCAMENTO_CAIXA + ""{#}TERMINAL="" + LOJA_CAIXA_LANCAMENTOS.TERMINAL")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set
			{
				// String inequality compares content, so assigning an equal value does nothing: no
				// validation and no events.
				if (this._FiltroRep != value)
				{
					// Validation sees the proposed value before the field changes, so if it
					// throws, the field keeps its old value and no change events fire.
					this.ValidateProperty("FiltroRep", value);
					// Changing is raised before the assignment and Changed after it, so listeners
					// can observe the old and then the new value.
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}
		
		/// <summary>
		/// Unlike FiltroRep, the key expression here is a fixed literal, the table name, so it is
		/// the same for every row.
		/// </summary>
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_CAIXA_LANCAMENTOS']")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""LOJA_CAIXA_LANCAMENTOS""")]
		[global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				// Same guard, validation and notification order as FiltroRep.
				if (this._TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		
		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// Parent and child are joined on the same three fields, CodigoFilial, Terminal and
		/// LancamentoCaixa, and IsForeignKey = false marks this side as the parent. Composition
		/// treats the lots as part of this record, so in WCF RIA Services they are changed and
		/// submitted together with it. Include makes the domain service return them with the
		/// parent. XmlIgnore keeps the list out of XML serialization, while DataMember keeps it in
		/// data-contract serialization.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaCaixaLancamentos_LojaCaixaLote", "CodigoFilial,Terminal,LancamentoCaixa", "CodigoFilial,Terminal,LancamentoCaixa", IsForeignKey = false)]
		[global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "LojaCaixaLoteList", EmitDefaultValue = true)]
		[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Xml.Serialization.XmlIgnore()]
		public IEnumerable<global::Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLote> LojaCaixaLoteList
		{
			get
			{
				// The getter never returns null. On the first read it creates and stores an empty
				// List, and later reads return that same instance, so callers can enumerate or add
				// without a null check.
				if (this._LojaCaixaLoteList == null)
				{
					this._LojaCaixaLoteList = new List<global::Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaCaixaLote>();
				}
				return this._LojaCaixaLoteList;
			}
			set
			{
				// This compares references, not contents: reassigning the same instance raises
				// nothing. Assigning null is accepted, and the next get replaces it with a new
				// empty list. Unlike the string properties, there is no validation or Changing
				// notice here.
				if (!object.ReferenceEquals(this._LojaCaixaLoteList, value))
				{
					this._LojaCaixaLoteList = value;
					this.RaisePropertyChanged("LojaCaixaLoteList");
				}
			}
		}
		
		/// <summary>
		/// Mirrors LojaCaixaLoteList, with the same three join fields, composition and
		/// serialization rules, but for customer payment records.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LojaCaixaLancamentos_LojaPgtoCliente", "CodigoFilial,Terminal,LancamentoCaixa", "CodigoFilial,Terminal,LancamentoCaixa", IsForeignKey = false)]
		[global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "LojaPgtoClienteList", EmitDefaultValue = true)]
		[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Xml.Serialization.XmlAttribute()]
		[global::System.Xml.Serialization.XmlIgnore()]
		public IEnumerable<global::Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaPgtoCliente> LojaPgtoClienteList
		{
			get
			{
				// As with the lot list, the list is created lazily so the getter never yields
				// null.
				if (this._LojaPgtoClienteList == null)
				{
					this._LojaPgtoClienteList = new List<global::Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos.LojaPgtoCliente>();
				}
				return this._LojaPgtoClienteList;
			}
			set
			{
				// Reference comparison: only a different instance, including null, raises the
				// notice.
				if (!object.ReferenceEquals(this._LojaPgtoClienteList, value))
				{
					this._LojaPgtoClienteList = value;
					this.RaisePropertyChanged("LojaPgtoClienteList");
				}
			}
		}
		#endregion
		#region Methods
		
		///<summary>
		///Cria os mapeamentos do EDM 
		///</summary>
		public override List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starting from the base result keeps any maps the base class defines; this method
			// only adds to them.
			List<global::Beltaro.Data.EdmEntityMetaData> dataMaps = base.CreateMetaDataMaps();
			// The entry is found by qualified entity set name. If several entries share that name,
			// FirstOrDefault picks the first one and only it receives the property maps below.
			var metadataProvider = dataMaps.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_CAIXA_LANCAMENTOS").FirstOrDefault();
			if (metadataProvider == null)
			{
				// A new entry is created only when none exists, tied to the POS9502 EDM type with
				// CheckExistence set, and is added to the same list that is returned.
				metadataProvider = new global::Beltaro.Data.EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LOJA_CAIXA_LANCAMENTOS), QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS" };
				dataMaps.Add(metadataProvider);
			}
			// Each map links an entity property (Source) to a column (Target). These maps are
			// appended to whatever the entry already holds rather than replacing it.
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Coo", Target = "COO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Data", Target = "DATA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			// Terminal is one of the three entries with IsKey = true, along with CodigoFilial and
			// LancamentoCaixa. Together they form the composite key that FiltroRep's expression
			// and both child associations use.
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Digitacao", Target = "DIGITACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Historico", Target = "HISTORICO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "SaidaCaixa", Target = "SAIDA_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "LoteRemessa", Target = "LOTE_REMESSA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			// Second key column; the empty TargetKeyName matches the other two key entries.
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "EntradaCaixa", Target = "ENTRADA_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "IdEquipamento", Target = "ID_EQUIPAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ValorCancelado", Target = "VALOR_CANCELADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DestinoTerminal", Target = "DESTINO_TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			// Third and last key column of the composite key.
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "LancamentoCaixa", Target = "LANCAMENTO_CAIXA", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			// IsFK is false on every entry in this method, including those whose source name ends
			// in Fk, so no column is mapped as a foreign key here.
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CaixaVendedorFk", Target = "CAIXA_VENDEDOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DestinoLancamento", Target = "DESTINO_LANCAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "PeriodoFechamento", Target = "PERIODO_FECHAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "IdDocumentoEcfFk", Target = "ID_DOCUMENTO_ECF_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "MotivoCancelamento", Target = "MOTIVO_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "TipoLancamentoCaixa", Target = "TIPO_LANCAMENTO_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			// This is the last column map. Properties not listed in this method, such as
			// FiltroRep, TabelaRep and the two child lists, get no column map from it.
			metadataProvider.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "QtdeClientesAtendidos", Target = "QTDE_CLIENTES_ATENDIDOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_LANCAMENTOS", RelationPropertyName = "LOJA_CAIXA_LANCAMENTOS" });
			// Returns the base list, now holding the reused or newly added entry with its appended
			// maps.
			return dataMaps;
		}
		
		/// <summary>
		/// Adds no behaviour of its own; notification handling is that of the base Entity.
		/// </summary>
		protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		
		#endregion
	}
}
