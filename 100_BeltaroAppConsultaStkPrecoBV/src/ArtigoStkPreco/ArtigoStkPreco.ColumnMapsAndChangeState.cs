/*
 * Builds the column metadata that ties this entity's properties to the
 * ConectorPOS.POS_PRECO_ESTOQUE entity set, and exposes a serializable ChangeState string.
 * CreateMetaDataMaps starts from the metadata list produced by the Beltaro.Data.Entity base class,
 * finds or creates the one entry for that entity set, appends one property map per column to it,
 * and hands the same list back. Each map pairs a property name (Source) with an upper-case column
 * name (Target) and shares the same set name and relation name. CodigoBarra is the only column
 * flagged as a key. The static fields at the end belong to the type, so every instance sees the
 * same dictionaries and arrays.
 */
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    using Beltaro.Data;
    using Beltaro.POSConector.BM;
    using Beltaro.Tools;
    using Beltaro.AppConsultaStkPreco.BV.Util;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
    using Newtonsoft.Json.Linq;

    public partial class ArtigoStkPreco : Beltaro.Data.Entity
    {
        /// <summary>
        /// Extends the base metadata rather than replacing it: whatever the base call returns is
        /// kept, and the POS_PRECO_ESTOQUE entry is added to or reused inside that list. The result
        /// depends on the base list, so a caller gets the base entries plus one entry for this set
        /// carrying the property maps below. No map is checked for an existing EdmKey before it is
        /// added, so if the found entry already holds maps for these columns, the new ones are
        /// appended after them.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // The list from the base call is the object that is changed and returned. Entries
            // added here therefore sit alongside those the base class created, in the same list
            // instance.
            var list = base.CreateMetaDataMaps();
                        
            // Finds the first entry whose QualifiedEntitySetName equals the set name exactly.
            // String equality here is ordinal and case-sensitive, so a differently cased name is
            // not matched. If no entry matches, FirstOrDefault yields null.
            var objCriarMetaDataPosPrecoEstoque = list.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_PRECO_ESTOQUE").FirstOrDefault();
            if (objCriarMetaDataPosPrecoEstoque == null)
            {
                // Reached only when the base list has no entry for this set. The new entry names
                // the set and the CLR type POS_PRECO_ESTOQUE, with CheckExistence set to false.
                // Its QualifiedEntitySetName is the same literal used in the lookup, so a later
                // lookup on this list finds it.
                objCriarMetaDataPosPrecoEstoque = new EdmEntityMetaData(){ CheckExistence = false, EdmEntityType = typeof(POS_PRECO_ESTOQUE), QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE" };
                // The entry is added to the list before its property maps are filled. The maps
                // below are added through the same reference, so they still end up on the entry
                // the caller receives.
                list.Add(objCriarMetaDataPosPrecoEstoque);
            }
            // Each map follows one pattern: EdmKey is the table name, a dot and the column, Source
            // is the PascalCase property, and Target is the upper-snake column. Here Loja maps to
            // LOJA under the key POS_PRECO_ESTOQUE.LOJA. NoUpdatable and IsFK are false throughout
            // the list. Every map carries the same QualifiedEntitySetName and RelationPropertyName
            // as this one.
            objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
                EdmKey = "POS_PRECO_ESTOQUE.LOJA",
				Source = "Loja",
				Target = "LOJA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.PESO",
				Source = "Peso",
				Target = "PESO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.PRECO",
				Source = "Preco",
				Target = "PRECO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// Maps are appended in the order they are written, so PropertiesMap lists Loja, Peso,
			// Preco and then Filial before the SKU and article columns.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.FILIAL",
				Source = "Filial",
				Target = "FILIAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// The SKU fields come in pairs: IdSku to ID_SKU, CodSku to COD_SKU, and then DescSku.
			// The article fields follow the same pattern.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.ID_SKU",
				Source = "IdSku",
				Target = "ID_SKU",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.COD_SKU",
				Source = "CodSku",
				Target = "COD_SKU",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.TAMANHO",
				Source = "Tamanho",
				Target = "TAMANHO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_SKU",
				Source = "DescSku",
				Target = "DESC_SKU",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO",
				Source = "IdArtigo",
				Target = "ID_ARTIGO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.COD_ARTIGO",
				Source = "CodArtigo",
				Target = "COD_ARTIGO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// IdSkuWeb maps to ID_SKU_WEB. Like its neighbours, it is not a key and may be
			// updated.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.ID_SKU_WEB",
				Source = "IdSkuWeb",
				Target = "ID_SKU_WEB",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.COR_PRODUTO",
				Source = "CorProduto",
				Target = "COR_PRODUTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO",
				Source = "DescArtigo",
				Target = "DESC_ARTIGO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.VARIA_PRECO",
				Source = "VariaPreco",
				Target = "VARIA_PRECO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// CodigoBarra to CODIGO_BARRA is the only map with IsKey set to true. It is also the
			// only map that sets TargetKeyName, which it sets to an empty string. Anything that
			// identifies a POS_PRECO_ESTOQUE row through these maps would rely on this column
			// alone.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.CODIGO_BARRA",
				Source = "CodigoBarra",
				Target = "CODIGO_BARRA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// The price-table columns are split: IdTabPreco is mapped here, while CodigoTabPreco
			// and DescontoTabPreco are mapped further down the list.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.ID_TAB_PRECO",
				Source = "IdTabPreco",
				Target = "ID_TAB_PRECO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.UID_DOCUMENTO",
				Source = "UidDocumento",
				Target = "UID_DOCUMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// PrecoOriginal is a separate mapping from Preco. The two properties map to different
			// columns, PRECO_ORIGINAL and PRECO.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.PRECO_ORIGINAL",
				Source = "PrecoOriginal",
				Target = "PRECO_ORIGINAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// StkSaldoQtde to STK_SALDO_QTDE is the only stock-quantity column mapped for this
			// set.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.STK_SALDO_QTDE",
				Source = "StkSaldoQtde",
				Target = "STK_SALDO_QTDE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.CONTROLA_SERIAL",
				Source = "ControlaSerial",
				Target = "CONTROLA_SERIAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.LIMITE_DESCONTO",
				Source = "LimiteDesconto",
				Target = "LIMITE_DESCONTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// CodigoTabPreco and DescontoTabPreco map to CODIGO_TAB_PRECO and DESCONTO_TAB_PRECO.
			// This finishes the price-table fields begun with IdTabPreco.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO",
				Source = "CodigoTabPreco",
				Target = "CODIGO_TAB_PRECO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO",
				Source = "DescontoTabPreco",
				Target = "DESCONTO_TAB_PRECO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.COD_CLASSIF_FISCAL",
				Source = "CodClassifFiscal",
				Target = "COD_CLASSIF_FISCAL",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// The variant columns come in three groups of five numbered slots, 01 to 05:
			// DescVarianteResumido here, then IdArtigoVarianteValor, then DescArtigoVarianteValor.
			// To add a slot 06, add a map to each group and keep the two-digit suffix the same in
			// Source, Target and EdmKey.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01",
				Source = "DescVarianteResumido01",
				Target = "DESC_VARIANTE_RESUMIDO_01",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02",
				Source = "DescVarianteResumido02",
				Target = "DESC_VARIANTE_RESUMIDO_02",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03",
				Source = "DescVarianteResumido03",
				Target = "DESC_VARIANTE_RESUMIDO_03",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04",
				Source = "DescVarianteResumido04",
				Target = "DESC_VARIANTE_RESUMIDO_04",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05",
				Source = "DescVarianteResumido05",
				Target = "DESC_VARIANTE_RESUMIDO_05",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// The second variant group is mapped here. IdArtigoVarianteValor01 to 05 map to
			// ID_ARTIGO_VARIANTE_VALOR_01 to 05.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01",
				Source = "IdArtigoVarianteValor01",
				Target = "ID_ARTIGO_VARIANTE_VALOR_01",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02",
				Source = "IdArtigoVarianteValor02",
				Target = "ID_ARTIGO_VARIANTE_VALOR_02",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03",
				Source = "IdArtigoVarianteValor03",
				Target = "ID_ARTIGO_VARIANTE_VALOR_03",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04",
				Source = "IdArtigoVarianteValor04",
				Target = "ID_ARTIGO_VARIANTE_VALOR_04",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05",
				Source = "IdArtigoVarianteValor05",
				Target = "ID_ARTIGO_VARIANTE_VALOR_05",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			// The third variant group is mapped here. DescArtigoVarianteValor01 to 05 map to
			// DESC_ARTIGO_VARIANTE_VALOR_01 to 05, and slot 05 is the last map added.
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01",
				Source = "DescArtigoVarianteValor01",
				Target = "DESC_ARTIGO_VARIANTE_VALOR_01",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02",
				Source = "DescArtigoVarianteValor02",
				Target = "DESC_ARTIGO_VARIANTE_VALOR_02",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03",
				Source = "DescArtigoVarianteValor03",
				Target = "DESC_ARTIGO_VARIANTE_VALOR_03",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04",
				Source = "DescArtigoVarianteValor04",
				Target = "DESC_ARTIGO_VARIANTE_VALOR_04",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
			objCriarMetaDataPosPrecoEstoque.PropertiesMap.Add(new EdmEntityPropertydMap(){
				EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05",
				Source = "DescArtigoVarianteValor05",
				Target = "DESC_ARTIGO_VARIANTE_VALOR_05",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE",
				RelationPropertyName = "POS_PRECO_ESTOQUE",
			});
            
            // Returns the same list instance received from the base call. It now includes the
            // POS_PRECO_ESTOQUE entry with all the maps added above.
            return list;
        }

        /// <summary>
        /// DataMember marks ChangeState for DataContractSerializer when the type is serialized as a
        /// data contract, so its value travels with the serialized entity.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get
            {
                // Returns the backing field as stored. No default is supplied, so the getter can
                // return null if nothing was set.
                return this._changeState;
            }
            set
            {
                // Any string is accepted, null included, with no validation or change
                // notification. The value is stored exactly as given.
                this._changeState = value;
            }
        }
        
        #region Variables
        /// <summary>
        /// Static, so the one dictionary is shared by every ArtigoStkPreco instance. A change made
        /// through any object is seen by all of them.
        /// </summary>
        private static Dictionary<string, string> fields = new Dictionary<string, string>();
        /// <summary>
        /// Also static and shared across all instances, like fields above.
        /// </summary>
        private static Dictionary<string, string> operators = new Dictionary<string, string>();
        /// <summary>
        /// A one-element array holding true, created once and shared by every instance.
        /// </summary>
        private static bool[] _trueMetaCondition = new bool[] {true};
        /// <summary>
        /// A zero-length array, shared like the one above. Code that tests it for elements finds
        /// none.
        /// </summary>
        private static bool[] _falseMetaCondition = new bool[] { };
        #endregion
    }
}
