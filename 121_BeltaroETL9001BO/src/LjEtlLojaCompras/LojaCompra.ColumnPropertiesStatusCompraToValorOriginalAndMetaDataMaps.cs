/*
 * Part of the LojaCompra entity: four scalar properties (a two-character status and three nullable
 * decimal amounts), a lazily created child product list, and the metadata that maps the entity's
 * properties to columns of the POS9503.LOJA_COMPRA entity set. Each scalar setter ignores an equal
 * value; otherwise it validates the new value, raises a changing notification, stores it and
 * raises a changed notification. CreateMetaDataMaps extends the list built by the base Entity. It
 * reuses or creates the LOJA_COMPRA entry, then appends one source-to-target property map per
 * column.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	using System;
	using System.Data.Common;
	using System.Collections.Generic;
	using System.Linq;
	using System.Transactions;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Data;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data.EntityClient;
	using Beltaro.Tools;
	using Beltaro.Data;
	using SolsaDex.EDM;
	
	/// <summary>
	/// The 'LojaCompra' entity class.
	/// </summary>
	public partial class LojaCompra : Beltaro.Data.Entity
	{
		/// <summary>
		/// The status code is limited by BeltaroStringLength to two characters, and the
		/// FunctionalPoint string marks it nullable and editable. Its FilterDataKey names the same
		/// LOJA_COMPRA.STATUS_COMPRA column that CreateMetaDataMaps maps it to.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="StatusCompra")]
		[Display(Name="Status Compra", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[BeltaroStringLength(2)]
		[FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA.STATUS_COMPRA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.STATUS_COMPRA")]
		public System.String StatusCompra
		{
			get
			{
				return this._StatusCompra;
			}
			set
			{
				// String inequality compares content, so assigning text equal to the current value
				// skips validation and raises no notifications.
				if (this._StatusCompra != value)
				{
					// The order is validate, announce the change, store, then announce completion,
					// so handlers of the changing notification still read the old value from the
					// field.
					this.ValidateProperty("StatusCompra", value);
					this.RaiseDataMemberChanging("StatusCompra");
					this._StatusCompra = value;
					this.RaiseDataMemberChanged("StatusCompra");
				}
			}
		}
		
		/// <summary>
		/// The FunctionalPoint metadata gives this amount a precision of 14 digits with 2 decimals
		/// and an N2 display format; null is allowed.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorEntregar")]
		[Display(Name="Valor Entregar", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA.VALOR_ENTREGAR]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.VALOR_ENTREGAR")]
		public System.Decimal? ValorEntregar
		{
			get
			{
				return this._ValorEntregar;
			}
			set
			{
				// The lifted decimal comparison treats null and a number as different and two
				// nulls as equal. Decimal equality ignores scale, so changing 1.0m to 1.00m counts
				// as no change and raises nothing.
				if (this._ValorEntregar != value)
				{
					this.ValidateProperty("ValorEntregar", value);
					this.RaiseDataMemberChanging("ValorEntregar");
					this._ValorEntregar = value;
					this.RaiseDataMemberChanged("ValorEntregar");
				}
			}
		}
		
		/// <summary>
		/// This has the same 14:2 nullable amount layout as ValorEntregar and maps to
		/// LOJA_COMPRA.VALOR_ENTREGUE.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorEntregue")]
		[Display(Name="Valor Entregue", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA.VALOR_ENTREGUE]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.VALOR_ENTREGUE")]
		public System.Decimal? ValorEntregue
		{
			get
			{
				return this._ValorEntregue;
			}
			set
			{
				// As in the other amount setters, null to null or an equal value skips validation
				// and notification.
				if (this._ValorEntregue != value)
				{
					this.ValidateProperty("ValorEntregue", value);
					this.RaiseDataMemberChanging("ValorEntregue");
					this._ValorEntregue = value;
					this.RaiseDataMemberChanged("ValorEntregue");
				}
			}
		}
		
		/// <summary>
		/// This has the same 14:2 nullable amount layout and maps to LOJA_COMPRA.VALOR_ORIGINAL.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="ValorOriginal")]
		[Display(Name="Valor Original", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA.VALOR_ORIGINAL]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.VALOR_ORIGINAL")]
		public System.Decimal? ValorOriginal
		{
			get
			{
				return this._ValorOriginal;
			}
			set
			{
				// Only a real change in value reaches validation and the changing and changed
				// notifications below.
				if (this._ValorOriginal != value)
				{
					this.ValidateProperty("ValorOriginal", value);
					this.RaiseDataMemberChanging("ValorOriginal");
					this._ValorOriginal = value;
					this.RaiseDataMemberChanged("ValorOriginal");
				}
			}
		}
		
		/// <summary>
		/// The child products are a composition associated through the Pedido key on both sides.
		/// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization even
		/// though XmlAttribute is also present.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="LojaCompraProdutoList")]
		[Display(AutoGenerateField=false)]
		[Composition()]
		[Association("FK_LojaCompra_LojaCompraProduto", "Pedido", "Pedido")]
		[Include()]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		public IEnumerable<Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraProduto> LojaCompraProdutoList
		{
			get
			{
				// The list is created on first read, so callers never receive null. If the setter
				// assigns null, the next read replaces it with a fresh empty list.
				if (this._LojaCompraProdutoList == null)
				{
					this._LojaCompraProdutoList = new List<Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraProduto>();
				}
				return this._LojaCompraProdutoList;
			}
			set
			{
				// This compares references, so assigning the same collection instance does
				// nothing. Unlike the scalar setters, it runs no validation and raises only
				// RaisePropertyChanged.
				if (this._LojaCompraProdutoList != value)
				{
					this._LojaCompraProdutoList = value;
					this.RaisePropertyChanged("LojaCompraProdutoList");
				}
			}
		}
		
		#region Map Source to Target
		/// <summary>
		/// This builds the property-to-column maps used to move this entity into the
		/// POS9503.LOJA_COMPRA set, starting from whatever the base Entity already produced.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaList = base.CreateMetaDataMaps();
			// The entry is matched on the qualified set name, so an entry the base already created
			// for LOJA_COMPRA is reused rather than duplicated.
			EdmEntityMetaData entityMetaData = metaList.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_COMPRA").FirstOrDefault();
			if(entityMetaData == null)
			{
				// The new entry ties the set name to the generated LOJA_COMPRA type, and it is
				// added to the list before the maps are filled in.
				entityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJA_COMPRA), QualifiedEntitySetName = "POS9503.LOJA_COMPRA" };
				metaList.Add(entityMetaData);
			}
			// Pedido is the only map flagged as a key; the remaining maps are plain columns with
			// IsKey and IsFK both false.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Encargo", Target = "ENCARGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Desconto", Target = "DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodClifor", Target = "COD_CLIFOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeEntregue", Target = "QTDE_ENTREGUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeOriginal", Target = "QTDE_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeParcelas", Target = "QTDE_PARCELAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			// Source names match the entity properties, including StatusCompra declared above, and
			// Target names are the column names in upper snake case.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "StatusCompra", Target = "STATUS_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescCondPgto", Target = "DESC_COND_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescPagamento", Target = "DESC_PAGAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxTipoCompra", Target = "LX_TIPO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorEntregar", Target = "VALOR_ENTREGAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorEntregue", Target = "VALOR_ENTREGUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorOriginal", Target = "VALOR_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PedidoFornecedor", Target = "PEDIDO_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			// This is the one map whose target column name differs from its source name:
			// CodigoFilial is written to CODIGO_FILIAL_ENTREGA.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ConfirmacaoFornecedor", Target = "CONFIRMACAO_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoClienteFornecedor", Target = "CODIGO_CLIENTE_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilialFranqueador", Target = "CODIGO_FILIAL_FRANQUEADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA" });
			
			// The method returns the same list the base method built, now holding the LOJA_COMPRA
			// entry with all its property maps.
			return metaList;
		}
		#endregion
	}
}
