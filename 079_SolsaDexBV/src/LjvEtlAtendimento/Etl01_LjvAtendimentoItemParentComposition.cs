/*
 * Holds one row of the LJV_ATENDIMENTO_ITEM table as a flat entity with one auto-property per
 * column value, and tells the Beltaro data layer how those properties pair with columns.
 * CreateMetaDataMaps takes the list produced by the base class, finds or adds the entry for
 * SolsaDex.LJV_ATENDIMENTO_ITEM, and appends one property map per column before returning that
 * same list. Three of those maps carry structure rather than plain data. One is the row key
 * IdAtendimentoItem. One is the foreign key IdAtendimento to the parent LJV_ATENDIMENTO. One is
 * the self-reference IdAtendimentoItemRef through the LJV_ATENDIMENTO_ITEM1 relation. The class
 * attributes name the same key, parent and relations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Security;
using SolsaDex.BM;
using SolsaDex.BV.LjvEtlAtendimento;
using Newtonsoft.Json;

namespace SolsaDex.BV.LjvEtlAtendimento {	

	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoItem];ReadOnly[false];Entities[LJV_ATENDIMENTO_ITEM:IdAtendimentoItem|LJV_ATENDIMENTO_ITEM:IdAtendimentoItemRef];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_ITEM_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_ITEM];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_ITEM1(LJV_ATENDIMENTO_ITEM)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
	[DataContract(Name="Etl01_LjvAtendimentoItem",IsReference=false)]
	[Serializable()]
	public partial class Etl01_LjvAtendimentoItemParentComposition: Beltaro.Data.Entity {
		/// <summary>
		/// The properties are linked to columns only by the text in each map's Source string in
		/// CreateMetaDataMaps. Renaming a property here without editing the matching Source string
		/// leaves that map pointing at a name that no longer matches it, and the compiler cannot
		/// catch this.
		/// </summary>
		public string EcommerceOrderId {get;set;}
		/// <summary>
		/// This is a nullable bool, so a row can carry no value at all, and null stays distinct
		/// from an explicit false. It is mapped to the ENVIO_EPC column.
		/// </summary>
		public System.Nullable<bool> EnvioEpc {get;set;}
		/// <summary>
		/// This is the parent key, mapped as the foreign key to LJV_ATENDIMENTO. It is not
		/// nullable, so an instance that never had it set holds Guid.Empty rather than null.
		/// </summary>
		public System.Guid IdAtendimento {get;set;}
		/// <summary>
		/// This is the row key, mapped with IsKey = true and also named as TemporaryKeyName in the
		/// class attribute. A freshly created instance holds Guid.Empty here until a value is
		/// assigned.
		/// </summary>
		public System.Guid IdAtendimentoItem {get;set;}
		/// <summary>
		/// This is an optional link to another row of the same table, mapped as a foreign key
		/// through the LJV_ATENDIMENTO_ITEM1 relation. Null means the item references no other
		/// item.
		/// </summary>
		public System.Nullable<System.Guid> IdAtendimentoItemRef {get;set;}
		/// <summary>
		/// This is typed as a nullable Guid and mapped to the column ID_CAIXA_RECEBIMENTO. The
		/// Source and Target names differ here, so a search by column name will not find this
		/// property.
		/// </summary>
		public System.Nullable<System.Guid> IdCaixaRecebimentoStr {get;set;}
		public System.Nullable<short> IdMotivoCancelamento {get;set;}
		public System.Nullable<System.Guid> IdPedido {get;set;}
		public System.Nullable<System.Guid> IdPedidoItem {get;set;}
		/// <summary>
		/// This is mapped to the column ID_SKU_PRECO, not to a column spelled like the property.
		/// Look it up by Source when tracing where the value goes.
		/// </summary>
		public System.Nullable<int> IdRemarcacao {get;set;}
		public System.Nullable<int> IdSku {get;set;}
		public System.Nullable<int> IdSkuExterno {get;set;}
		public string IdSkuOms {get;set;}
		public System.Nullable<int> IdSkuSolicitado {get;set;}
		public System.Nullable<int> IdStkDeposito {get;set;}
		/// <summary>
		/// This flag and the other non-nullable bool, byte, short and decimal members cannot hold
		/// null. An unset value reads as false or 0, which cannot be told apart from an explicit
		/// false or 0.
		/// </summary>
		public bool IndicaBrinde {get;set;}
		public bool IndicaItemFiscal {get;set;}
		public bool IndicaItemPedido {get;set;}
		public bool IndicaItemVenda {get;set;}
		public bool IndicaPresente {get;set;}
		public bool ItemCancelado {get;set;}
		public bool ItemCanceladoEcf {get;set;}
		/// <summary>
		/// A byte holds only 0 to 255. Assigning a wider integer needs an explicit cast, and in an
		/// unchecked context that cast wraps: for example, 300 becomes 44.
		/// </summary>
		public byte LxTipoItem {get;set;}
		public string NumeroSerie {get;set;}
		public string ObservacaoEpc {get;set;}
		public string ObsFiscalItem {get;set;}
		/// <summary>
		/// These nullable decimals keep "no value" apart from 0. C# lifted operators yield null
		/// when either operand is null, so a sum such as ValorItem + ValorFrete is null if
		/// ValorFrete is null, rather than equal to ValorItem.
		/// </summary>
		public System.Nullable<decimal> PorcentagemItemRateio {get;set;}
		public System.Nullable<decimal> PrecoBrutoItem {get;set;}
		/// <summary>
		/// Quantity is a non-nullable decimal, so a missing quantity reads as 0 rather than null.
		/// It is mapped to QTDE_ITEM.
		/// </summary>
		public decimal QtdeItem {get;set;}
		/// <summary>
		/// A short ranges from -32768 to 32767. SeqItem and SeqItemEcf are separate properties
		/// mapped to separate columns, SEQ_ITEM and SEQ_ITEM_ECF, so setting one never changes the
		/// other.
		/// </summary>
		public short SeqItem {get;set;}
		public short SeqItemEcf {get;set;}
		public System.Nullable<decimal> TaxaManuseio {get;set;}
		public string TransactionNumber {get;set;}
		public string Unidade {get;set;}
		/// <summary>
		/// The rateio increase and discount amounts are nullable like the other monetary values.
		/// They map to columns with the same words in upper snake case.
		/// </summary>
		public System.Nullable<decimal> ValorAcrescimoSubtotalRateio {get;set;}
		public System.Nullable<decimal> ValorDescontoSubtotalRateio {get;set;}
		public System.Nullable<decimal> ValorFrete {get;set;}
		public System.Nullable<decimal> ValorItem {get;set;}
		public System.Nullable<decimal> ValorLiquidoPago {get;set;}
		/// <summary>
		/// This is a nullable int mapped to the VOLUME column. Null means no volume was given.
		/// </summary>
		public System.Nullable<int> Volume {get;set;}

		/// <summary>
		/// Extends the base metadata with the column map for this table. The entry for
		/// SolsaDex.LJV_ATENDIMENTO_ITEM is reused when the base already has one and created
		/// otherwise, so mappings are appended, not replaced; calling this twice on the same list
		/// would add each mapping again.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			// Starting from the base result keeps any entries built by the base class. This method
			// only adds to that list; it removes nothing from it.
			var dataMaps = base.CreateMetaDataMaps();

			// The match is an exact, case-sensitive string comparison on the qualified set name.
			// If several entries share that name, FirstOrDefault picks the first one, and only
			// that entry receives the maps below.
			var detailProperties = dataMaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ITEM").FirstOrDefault();
			// A new entry is made only when the base supplied none. It gets CheckExistence =
			// false, EdmEntityType LJV_ATENDIMENTO_ITEM and the same qualified name used in the
			// lookup. An entry inherited from the base keeps whatever values it already had for
			// these.
			if(detailProperties == null) {
				detailProperties = new EdmEntityMetaData(){ CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_ITEM), QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM"};
				// Adding the new entry to dataMaps is what makes it part of the returned list.
				// Without this, the maps appended below would be attached to an object nobody
				// receives.
				dataMaps.Add(detailProperties);
			}
			// Each of the 54 entries pairs Source, a property name, with Target, a column name.
			// EdmKey is the table name, then a dot, then the column, for example
			// "LJV_ATENDIMENTO_ITEM.ID_SKU". Every entry keeps NoUpdatable = false, including the
			// key. Plain columns have IsKey and IsFK false and the relation name
			// LJV_ATENDIMENTO_ITEM.
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.VOLUME", Source = "Volume", Target = "VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.UNIDADE", Source = "Unidade", Target = "UNIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.COD_CEST", Source = "CodCest", Target = "COD_CEST", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.COD_CFOP", Source = "CodCfop", Target = "COD_CFOP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.SEQ_ITEM", Source = "SeqItem", Target = "SEQ_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ENVIO_EPC", Source = "EnvioEpc", Target = "ENVIO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			// QtdeItem maps by the same name pattern as most entries. The property name in
			// PascalCase becomes the column in upper snake case, so QtdeItem becomes QTDE_ITEM.
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.QTDE_ITEM", Source = "QtdeItem", Target = "QTDE_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.CHANNEL_ID", Source = "ChannelId", Target = "CHANNEL_ID", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.CODIGO_EPC", Source = "CodigoEpc", Target = "CODIGO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_SKU_OMS", Source = "IdSkuOms", Target = "ID_SKU_OMS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.CODIGO_BARRA", Source = "CodigoBarra", Target = "CODIGO_BARRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			// Here Source and Target differ. IdRemarcacao feeds ID_SKU_PRECO, and the EdmKey
			// follows the column name, not the property name.
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO", Source = "IdRemarcacao", Target = "ID_SKU_PRECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM", Source = "LxTipoItem", Target = "LX_TIPO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF", Source = "SeqItemEcf", Target = "SEQ_ITEM_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM", Source = "DescontoItem", Target = "DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			// The boolean flag columns from here on, such as INDICA_BRINDE, ITEM_CANCELADO and
			// INDICA_PRESENTE, are mapped one to one with their same-named bool properties.
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.INDICA_BRINDE", Source = "IndicaBrinde", Target = "INDICA_BRINDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.TAXA_MANUSEIO", Source = "TaxaManuseio", Target = "TAXA_MANUSEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.DATA_ENVIO_EPC", Source = "DataEnvioEpc", Target = "DATA_ENVIO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_PEDIDO_ITEM", Source = "IdPedidoItem", Target = "ID_PEDIDO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_SKU_EXTERNO", Source = "IdSkuExterno", Target = "ID_SKU_EXTERNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO", Source = "ItemCancelado", Target = "ITEM_CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.OBSERVACAO_EPC", Source = "ObservacaoEpc", Target = "OBSERVACAO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE", Source = "IndicaPresente", Target = "INDICA_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.OBS_FISCAL_ITEM", Source = "ObsFiscalItem", Target = "OBS_FISCAL_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO", Source = "CodLojaDestino", Target = "COD_LOJA_DESTINO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.DESC_SKU_EXTERNO", Source = "DescSkuExterno", Target = "DESC_SKU_EXTERNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM", Source = "DocumentoOrigem", Target = "DOCUMENTO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			// PrecoBrutoItem is nullable, so this column can receive null. The non-nullable
			// QtdeItem always supplies a number.
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM", Source = "PrecoBrutoItem", Target = "PRECO_BRUTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM", Source = "CodFiscalOrigem", Target = "COD_FISCAL_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_SKU_SOLICITADO", Source = "IdSkuSolicitado", Target = "ID_SKU_SOLICITADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA", Source = "IndicaItemVenda", Target = "INDICA_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL", Source = "CodClassifFiscal", Target = "COD_CLASSIF_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_ID", Source = "EcommerceOrderId", Target = "ECOMMERCE_ORDER_ID", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL", Source = "IndicaItemFiscal", Target = "INDICA_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO", Source = "IndicaItemPedido", Target = "INDICA_ITEM_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF", Source = "ItemCanceladoEcf", Target = "ITEM_CANCELADO_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.TRANSACTION_NUMBER", Source = "TransactionNumber", Target = "TRANSACTION_NUMBER", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO", Source = "ValorLiquidoPago", Target = "VALOR_LIQUIDO_PAGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			// This is the only entry with IsKey = true, and it matches TemporaryKeyName
			// IdAtendimentoItem in the class attribute. The self-reference entry at the end uses
			// the same Target column, so the two are told apart only by EdmKey and
			// RelationPropertyName.
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", Source = "IdAtendimentoItem", Target = "ID_ATENDIMENTO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.COD_BENEFICIO_FISCAL", Source = "CodBeneficioFiscal", Target = "COD_BENEFICIO_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			// IdCaixaRecebimentoStr is a nullable Guid. It writes to ID_CAIXA_RECEBIMENTO, whose
			// name lacks the Str suffix the property has.
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_CAIXA_RECEBIMENTO", Source = "IdCaixaRecebimentoStr", Target = "ID_CAIXA_RECEBIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ECOMMERCE_ORDER_GROUP", Source = "EcommerceOrderGroup", Target = "ECOMMERCE_ORDER_GROUP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO", Source = "IdMotivoCancelamento", Target = "ID_MOTIVO_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			// The percentage and the two subtotal rateio amounts that follow are all nullable
			// decimals. Each maps to its same-named column within this table.
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO", Source = "PorcentagemItemRateio", Target = "PORCENTAGEM_ITEM_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			// This is the only entry whose QualifiedEntitySetName and RelationPropertyName point
			// at LJV_ATENDIMENTO, with IsFK = true. Its EdmKey puts the relation name between
			// table and column (LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_ATENDIMENTO), in line with
			// EdmParentEntityName and EntityRelations on the class.
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target = "ID_ATENDIMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName = "LJV_ATENDIMENTO" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO", Source = "ValorAcrescimoSubtotalRateio", Target = "VALOR_ACRESCIMO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM" });
			// This is the self-reference foreign key. IdAtendimentoItemRef targets
			// ID_ATENDIMENTO_ITEM of the same table through the relation LJV_ATENDIMENTO_ITEM1.
			// The middle segment of EdmKey is what keeps it apart from the key entry. Dropping
			// that segment would give "LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", the same EdmKey
			// as the row key map.
			detailProperties.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_ATENDIMENTO_ITEM.LJV_ATENDIMENTO_ITEM1.ID_ATENDIMENTO_ITEM", Source = "IdAtendimentoItemRef", Target = "ID_ATENDIMENTO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName = "LJV_ATENDIMENTO_ITEM1" });
			// This returns the list object obtained from the base call, not a copy. The item entry
			// in it has either been added or extended by the maps above.
			return dataMaps;
		}
	}

}
