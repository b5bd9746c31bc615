/*
 * Builds the metadata that ties this item composition's properties to the columns of the
 * ConectorPOS.POS_PEDIDO_ITEM entity set, adding to whatever the base Entity class already
 * supplies. The single override takes the base list and finds or creates the one metadata entry
 * for that set. It then appends one property map per column, each pairing a Source property name
 * on this side with a Target column name. Every map shares the same set name and relation property
 * name, and only the ID_CHAVE_PEDIDO_ITEM map is marked as a key. The base list itself is
 * returned, so callers see the new entry and maps in the list they receive.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.POSConector.BM;

namespace Beltaro.AppPedido.BV.Pedido
{
    #region Parent Childs

    /// <summary>
    /// There are no comments for PosPedidoItem in the schema.
    /// </summary>
    public partial class PosPedidoItemParentComposition : Entity
    {
        /// <summary>
        /// The steps run in a fixed order: get the base list, find or create the item entry, add
        /// the property maps to it, and return the list. The maps need an entry to go into, so the
        /// lookup or creation has to come before any Add call.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Calling the base first keeps every mapping the base class defines. The rest of the
            // method only adds to this list and never removes or replaces an entry in it.
            var result = base.CreateMetaDataMaps();
            // Matching uses exact, case-sensitive string equality on QualifiedEntitySetName. If
            // several entries carry that name, FirstOrDefault takes the first in list order and
            // only that one gets the maps below. If none matches, the result is null and the
            // branch below creates the entry.
            var postPedidoItemMapping = result.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_PEDIDO_ITEM").FirstOrDefault();
            // Comparing with null shows that EdmEntityMetaData is handled by reference. The object
            // found in the list is the same one that the later Add calls change, so nothing has to
            // be written back into result.
            if (postPedidoItemMapping == null)
            {
                // A new entry is tied to the POS_PEDIDO_ITEM type and carries the exact set name
                // the lookup searched for, so a later lookup on this list finds it. CheckExistence
                // is set to false only here. An entry found in the base list keeps whatever
                // CheckExistence value it already had.
                postPedidoItemMapping = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(POS_PEDIDO_ITEM), QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM" };
                // The entry can go into result before its property maps are filled. The maps are
                // added to this same object afterwards and are visible through the list.
                result.Add(postPedidoItemMapping);
            }
            // Each map repeats the entity set name and uses an EdmKey made of the table name, a
            // dot and the Target column. For example, Target ITEM gives EdmKey
            // POS_PEDIDO_ITEM.ITEM with Source Item. Nothing here checks whether a map with the
            // same EdmKey is already present. An entry that came from the base list with maps of
            // its own keeps them and gets these appended after them.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ITEM", Source = "Item", Target = "ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.PESO", Source = "Peso", Target = "PESO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // Worked example of the naming rule: Target QTDE gives EdmKey POS_PEDIDO_ITEM.QTDE and
            // Source Qtde. The later QTDE_DEVOLVIDA and QTDE_ENTREGAR_ITEM columns follow the same
            // rule as QtdeDevolvida and QtdeEntregarItem.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.QTDE", Source = "Qtde", Target = "QTDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.LINHA", Source = "Linha", Target = "LINHA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.GRIFFE", Source = "Griffe", Target = "GRIFFE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // A Source name is the Target column in PascalCase with the underscores dropped, so
            // ID_SKU becomes IdSku. Most maps below follow this pattern, and the ones that do not
            // are noted where they appear.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });

            // Every map in the method has NoUpdatable and IsFK set to false. IsKey is false on all
            // of them except the ID_CHAVE_PEDIDO_ITEM map, so the columns here are plain updatable
            // values as far as this metadata says.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.PEDIDO", Source = "Pedido", Target = "PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // TargetKeyName is set explicitly only on this map and on the key map further down.
            // The other maps leave it at whatever value the property type starts with.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.COD_SKU", Source = "CodSku", Target = "COD_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.COLECAO", Source = "Colecao", Target = "COLECAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // A prefix such as LX_ is treated like any other word. LX_HASH becomes LxHash, and
            // further down LX_TIPO_ITEM becomes LxTipoItem and LX_TIPO_ATENDIMENTO becomes
            // LxTipoAtendimento.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.LX_HASH", Source = "LxHash", Target = "LX_HASH", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.NSU_TEF", Source = "NsuTef", Target = "NSU_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.TAMANHO", Source = "Tamanho", Target = "TAMANHO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ALIQUOTA", Source = "Aliquota", Target = "ALIQUOTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.CANCELADO", Source = "Cancelado", Target = "CANCELADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // Like the other ID_ columns in this list, ID_PEDIDO has IsFK false. These maps
            // therefore declare no relation to another set, even where a column name looks like a
            // reference to one.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.COD_ARTIGO", Source = "CodArtigo", Target = "COD_ARTIGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.COO_ORIGEM", Source = "CooOrigem", Target = "COO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.FABRICANTE", Source = "Fabricante", Target = "FABRICANTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // Another trace of the rule: Source ValorItem, Target VALOR_ITEM, EdmKey
            // POS_PEDIDO_ITEM.VALOR_ITEM. A change to the column name has to be made in both the
            // Target and the EdmKey strings, because each repeats it.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.VALOR_ITEM", Source = "ValorItem", Target = "VALOR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.COR_PRODUTO", Source = "CorProduto", Target = "COR_PRODUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.DESC_ARTIGO", Source = "DescArtigo", Target = "DESC_ARTIGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.SEQ_ENTREGA", Source = "SeqEntrega", Target = "SEQ_ENTREGA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.CODIGO_BARRA", Source = "CodigoBarra", Target = "CODIGO_BARRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.DATA_ENTREGA", Source = "DataEntrega", Target = "DATA_ENTREGA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_SKU_PRECO", Source = "IdSkuPreco", Target = "ID_SKU_PRECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.LX_TIPO_ITEM", Source = "LxTipoItem", Target = "LX_TIPO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.NUMERO_SERIE", Source = "NumeroSerie", Target = "NUMERO_SERIE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.CHEQUE_CARTAO", Source = "ChequeCartao", Target = "CHEQUE_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.COD_CATEGORIA", Source = "CodCategoria", Target = "COD_CATEGORIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.DATA_HORA_TEF", Source = "DataHoraTef", Target = "DATA_HORA_TEF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.DESCONTO_ITEM", Source = "DescontoItem", Target = "DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // FULFILLMENTID has no underscore, so its Source is one capitalised word with the rest
            // in lowercase, Fulfillmentid, and not a camel-cased split of the name.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.FULFILLMENTID", Source = "Fulfillmentid", Target = "FULFILLMENTID", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.GRUPO_PRODUTO", Source = "GrupoProduto", Target = "GRUPO_PRODUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.PRECO_LIQUIDO", Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.UID_DOCUMENTO", Source = "UidDocumento", Target = "UID_DOCUMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // ID_PEDIDO_ITEM is an ordinary non-key column here. The key of the set is
            // ID_CHAVE_PEDIDO_ITEM further down, and the two should not be confused when flags are
            // changed.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO_ITEM", Source = "IdPedidoItem", Target = "ID_PEDIDO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.QTDE_DEVOLVIDA", Source = "QtdeDevolvida", Target = "QTDE_DEVOLVIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.CONTROLA_SERIAL", Source = "ControlaSerial", Target = "CONTROLA_SERIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // ID_CHAVE_PEDIDO is flagged as neither key nor foreign key. Only the item-level
            // ID_CHAVE_PEDIDO_ITEM below carries IsKey.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO", Source = "IdChavePedido", Target = "ID_CHAVE_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.LIMITE_DESCONTO", Source = "LimiteDesconto", Target = "LIMITE_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.COD_SUBCATEGORIA", Source = "CodSubcategoria", Target = "COD_SUBCATEGORIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.DADOS_ADICIONAIS", Source = "DadosAdicionais", Target = "DADOS_ADICIONAIS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.DOCUMENTO_ORIGEM", Source = "DocumentoOrigem", Target = "DOCUMENTO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_ESTOQUE_SALDO", Source = "IdEstoqueSaldo", Target = "ID_ESTOQUE_SALDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.PRECO_BRUTO_ITEM", Source = "PrecoBrutoItem", Target = "PRECO_BRUTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.SUBGRUPO_PRODUTO", Source = "SubgrupoProduto", Target = "SUBGRUPO_PRODUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.EMBRULHA_PRESENTE", Source = "EmbrulhaPresente", Target = "EMBRULHA_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_VENDA", Source = "IndicaItemVenda", Target = "INDICA_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto", Target = "ID_MOTIVO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // ID_PEDIDO_ITEM_REF is mapped as a plain value with IsFK false. Any link from it to
            // another item row is not expressed in this metadata.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF", Source = "IdPedidoItemRef", Target = "ID_PEDIDO_ITEM_REF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_FISCAL", Source = "IndicaItemFiscal", Target = "INDICA_ITEM_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_PEDIDO", Source = "IndicaItemPedido", Target = "INDICA_ITEM_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM", Source = "QtdeEntregarItem", Target = "QTDE_ENTREGAR_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO", Source = "LxTipoAtendimento", Target = "LX_TIPO_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // QTD_TICKET_PRESENTE uses the shorter QTD prefix, and its Source keeps that spelling
            // as QtdTicketPresente, unlike the QTDE columns. A search by one spelling will not
            // find the other.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.QTD_TICKET_PRESENTE", Source = "QtdTicketPresente", Target = "QTD_TICKET_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // This is the only map with IsKey set to true. ID_CHAVE_PEDIDO_ITEM, filled from
            // IdChavePedidoItem, is therefore the sole key column of the set as far as these maps
            // go. Setting IsKey on another map, or clearing it here, changes which column this
            // metadata marks as the key.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_CHAVE_PEDIDO_ITEM", Source = "IdChavePedidoItem", Target = "ID_CHAVE_PEDIDO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.INDICA_ENTREGA_FUTURA", Source = "IndicaEntregaFutura", Target = "INDICA_ENTREGA_FUTURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.INDICA_ITEM_ECOMMERCE", Source = "IndicaItemEcommerce", Target = "INDICA_ITEM_ECOMMERCE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO", Source = "IdMotivoCancelamento", Target = "ID_MOTIVO_CANCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // Here the Source and Target names break the PascalCase pattern: the DescTamanho
            // property feeds the DESC_VARIANTE_RESUMIDO_02 column, and the EdmKey follows the
            // column name. A rename on either side has to keep this pairing in step.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.DESC_VARIANTE_RESUMIDO_02", Source = "DescTamanho", Target = "DESC_VARIANTE_RESUMIDO_02", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // This is another break from the pattern: the Cor property maps to
            // DESC_ARTIGO_VARIANTE_VALOR_01. The separate CorProduto property maps to COR_PRODUTO
            // above, so they are two distinct columns.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.DESC_ARTIGO_VARIANTE_VALOR_01", Source = "Cor", Target = "DESC_ARTIGO_VARIANTE_VALOR_01", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.QTDE_EMBALAGEM_PRESENTE", Source = "QtdeEmbalagemPresente", Target = "QTDE_EMBALAGEM_PRESENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // The Source CodEpc is shorter than the column name CODIGO_EPC, while the EdmKey uses
            // the column name. Anything that finds this map by EdmKey must use CODIGO_EPC and not
            // the property's spelling.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.CODIGO_EPC", Source = "CodEpc", Target = "CODIGO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.ENVIO_EPC", Source = "EnvioEpc", Target = "ENVIO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.DATA_ENVIO_EPC", Source = "DataEnvioEpc", Target = "DATA_ENVIO_EPC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // The Source keeps the capitals QRCode while the column and EdmKey use QRCODE, so the
            // two names differ in letter case as well as in form.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.QRCODE", Source = "QRCode", Target = "QRCODE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.COD_CLASSIF_FISCAL", Source = "CodClassifFiscal", Target = "COD_CLASSIF_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.INDICA_BRINDE", Source = "IndicaBrinde", Target = "INDICA_BRINDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });
            // Adding a column takes one more Add of this shape with its EdmKey, Source and Target
            // filled in. The set name and relation property name must match the others, because
            // every map here uses ConectorPOS.POS_PEDIDO_ITEM and POS_PEDIDO_ITEM.
            postPedidoItemMapping.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PEDIDO_ITEM.COD_LOJA_DESTINO", Source = "CodLojaDestino", Target = "COD_LOJA_DESTINO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO_ITEM", RelationPropertyName = "POS_PEDIDO_ITEM" });

            // The returned list is the same object that the base call produced, now holding the
            // item entry and its maps. Callers do not get a copy, so any change they make affects
            // that same list.
            return result;
        }
    }

    #endregion
}
