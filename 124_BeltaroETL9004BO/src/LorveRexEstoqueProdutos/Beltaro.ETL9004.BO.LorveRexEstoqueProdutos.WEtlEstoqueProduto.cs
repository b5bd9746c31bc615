/*
 * Describes how the partial entity WEtlEstoqueProduto maps onto the EDM entity set
 * POS9508.W_ETL_ESTOQUE_PRODUTO, and adds per-property visual state rules that raise change
 * notifications. CreateMetaDataMaps extends the list built by the base Entity. It finds or creates
 * the metadata entry for that set, then appends one property map per mapped property, pairing a
 * Source property name with a Target column name and flagging Filial, Empresa, Produto and
 * CorProduto as key columns. OnAfterAdd fills the Empresa key with a random non-negative integer,
 * and OnBeforeDelete does nothing. Each StateRule property keeps a VisualStateRule in a backing
 * field, raises a notification named after itself only when the stored value changes, and is left
 * out of XML and data-contract serialization.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos {
    
    public partial class WEtlEstoqueProduto : Beltaro.Data.Entity {
                /// <summary>
        /// CreateMetaDataMaps
        /// </summary>
        /// <returns>List&lt;EdmEntityMetaData&gt;</returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            // Starts from the base Entity's list so that any entries it already supplies are kept.
            // The code below only adds to this list and returns the same list object.
            var metadatas = base.CreateMetaDataMaps();
            // Finds the entry by exact, case-sensitive string comparison on the qualified set
            // name. FirstOrDefault takes the first match if there are several, and yields null
            // when there is none, which the next branch handles.
            var map = metadatas.Where(e => e.QualifiedEntitySetName == "POS9508.W_ETL_ESTOQUE_PRODUTO").FirstOrDefault();
            // When the base supplied no entry for this set, a fresh one is built, so the property
            // maps below always have a non-null entry to go into.
            if (map == null) {
                // The new entry binds the set name to the generated EDM type
                // W_ETL_ESTOQUE_PRODUTO, with CheckExistence turned off. Its set name must stay
                // identical to the string used in the lookup above, because the entry is found
                // only by that string.
                map = new EdmEntityMetaData {
                    CheckExistence = false,
                    EdmEntityType = typeof (Beltaro.POS9508.EDM.W_ETL_ESTOQUE_PRODUTO),
                    QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO"
                };
                // Appended only on the branch where the lookup found nothing, so this never adds a
                // second entry for the same set name.
                metadatas.Add(map);
            }
            // Property maps are appended to whatever the entry already holds, so maps supplied by
            // the base stay ahead of these. Es1 through Es48 follow one pattern: Source is the
            // entity property name and Target is the same name upper-cased, for example Es1 to
            // ES1, and none of them is a key or a foreign key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es1", Target = "ES1", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es2", Target = "ES2", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es3", Target = "ES3", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es4", Target = "ES4", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es5", Target = "ES5", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es6", Target = "ES6", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es7", Target = "ES7", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es8", Target = "ES8", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es9", Target = "ES9", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // From Es10 on, the numeric suffix is copied unchanged, so Es10 maps to ES10 with no
            // padding or separator.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es10", Target = "ES10", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es11", Target = "ES11", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es12", Target = "ES12", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es13", Target = "ES13", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es14", Target = "ES14", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es15", Target = "ES15", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es16", Target = "ES16", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es17", Target = "ES17", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es18", Target = "ES18", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es19", Target = "ES19", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es20", Target = "ES20", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es21", Target = "ES21", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es22", Target = "ES22", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es23", Target = "ES23", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es24", Target = "ES24", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es25", Target = "ES25", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es26", Target = "ES26", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es27", Target = "ES27", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es28", Target = "ES28", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es29", Target = "ES29", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es30", Target = "ES30", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es31", Target = "ES31", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es32", Target = "ES32", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es33", Target = "ES33", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es34", Target = "ES34", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es35", Target = "ES35", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es36", Target = "ES36", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es37", Target = "ES37", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es38", Target = "ES38", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es39", Target = "ES39", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es40", Target = "ES40", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es41", Target = "ES41", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es42", Target = "ES42", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es43", Target = "ES43", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es44", Target = "ES44", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es45", Target = "ES45", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es46", Target = "ES46", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es47", Target = "ES47", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // Es48 closes the numbered series; each number from 1 to 48 appears exactly once
            // above.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Es48", Target = "ES48", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // Filial is the first of four entries with IsKey set to true, together with Empresa,
            // Produto and CorProduto. Only these four key entries set TargetKeyName explicitly;
            // the non-key entries leave it unset.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // Empresa is a key column and is also the property OnAfterAdd overwrites with a random
            // value. A newly added row's mapped key therefore comes from that call unless Empresa
            // is set again afterwards.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Empresa", Target = "EMPRESA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // Key entries are interleaved with plain ones: Estoque, LxHash and RedeLojas sit
            // between them. The list's order does not separate keys from other columns; only the
            // IsKey flag does.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Estoque", Target = "ESTOQUE", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // Where a property name has an inner capital letter, the column name puts an
            // underscore before it, as LxHash to LX_HASH and DataUltCusto to DATA_ULT_CUSTO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "LxHash", Target = "LX_HASH", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // Produto is the third key entry and, like the others, is not flagged as a foreign
            // key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // RedeLojas maps to REDE_LOJAS as a plain column, following the same underscore rule.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "RedeLojas", Target = "REDE_LOJAS", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // CorProduto is the last key entry. Together with Filial, Empresa and Produto, these
            // are the only four maps in this method with IsKey set to true.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // The date and cost columns from here on are all plain, non-key, non-foreign-key maps.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataAjuste", Target = "DATA_AJUSTE", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // CustoMedio1 to CustoMedio4 form a numbered series. The digit stays attached with no
            // underscore, so CustoMedio2 maps to CUSTO_MEDIO2, not CUSTO_MEDIO_2.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CustoMedio1", Target = "CUSTO_MEDIO1", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CustoMedio2", Target = "CUSTO_MEDIO2", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CustoMedio3", Target = "CUSTO_MEDIO3", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CustoMedio4", Target = "CUSTO_MEDIO4", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // UltimaSaida maps to ULTIMA_SAIDA; its counterpart UltimaEntrada is mapped further
            // down rather than next to it.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "UltimaSaida", Target = "ULTIMA_SAIDA", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // UltimoCusto1 to UltimoCusto4 follow the same digit rule as the CustoMedio series,
            // for example UltimoCusto3 to ULTIMO_CUSTO3.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "UltimoCusto1", Target = "ULTIMO_CUSTO1", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "UltimoCusto2", Target = "ULTIMO_CUSTO2", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "UltimoCusto3", Target = "ULTIMO_CUSTO3", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "UltimoCusto4", Target = "ULTIMO_CUSTO4", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // The abbreviation Ult is kept as it is, giving DATA_ULT_CUSTO.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataUltCusto", Target = "DATA_ULT_CUSTO", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "UltimaEntrada", Target = "ULTIMA_ENTRADA", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataCustoMedio", Target = "DATA_CUSTO_MEDIO", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // This is the last map added. Every entry in this method repeats the same
            // QualifiedEntitySetName and RelationPropertyName, so renaming the set means changing
            // all of them together with the lookup and the new-entry initializer.
            map.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false , IsFK = false, QualifiedEntitySetName = "POS9508.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO"});
            // Returns the whole base list with this set's entry now present and extended, so
            // callers receive every entry and not only the one touched here.
            return metadatas;
        }
                /// <summary>
        /// OnPropertyChanged
        /// </summary>
        /// <param name="e">PropertyChangedEventArgs</param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e) {
            // Adds no behaviour of its own; notifications raised by the StateRule setters are
            // handled exactly as the base Entity handles them.
            base.OnPropertyChanged(e);
        }

        

        
        /// <summary>
        /// OnAfterAdd
        /// </summary>
        public void OnAfterAdd() {
            // Takes the first four bytes of a new Guid as an Int32 and masks off the sign
            // bit, so the key lies in 0..int.MaxValue. Nothing here checks that the value
            // is unused, so two rows can get the same key.
            Empresa = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// OnBeforeDelete
        /// </summary>
        public void OnBeforeDelete() {}    

        /// <summary>
        /// BusinessControl
        /// </summary>
        /// <value>IBusinessContextControl</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl {
            // Exposes no business context for this entity.
            get {
                // Always returns null, so any code that reads BusinessControl here has to cope
                // with a null value.
                return null;
            }
        }
            
        /// <summary>
        /// CorProdutoStateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CorProdutoStateRule {
            // Returns whatever rule was last stored; nothing is computed or defaulted in the
            // getter.
            get {
                return _CorProdutoStateRule;
            }
            set {
                // The inequality test suppresses the notification when the same value is assigned
                // again, so re-setting an unchanged rule raises nothing.
                if (_CorProdutoStateRule != value) {
                    // The field is written before the notification is raised, so a listener that
                    // reads CorProdutoStateRule during the notification already sees the new rule.
                    _CorProdutoStateRule = value;
                    // The notification name is a string literal matching the property name.
                    // Renaming the property without changing this literal would make listeners
                    // watching the new name miss the change.
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// CustoMedio1StateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CustoMedio1StateRule {
            // Returns the stored rule for CustoMedio1 unchanged, like the other StateRule getters.
            get {
                return _CustoMedio1StateRule;
            }
            set {
                // Same store-then-notify pattern as CorProdutoStateRule: an equal value changes
                // nothing and raises nothing.
                if (_CustoMedio1StateRule != value) {
                    _CustoMedio1StateRule = value;
                    RaisePropertyChanged("CustoMedio1StateRule");
                }
            }
        }
        /// <summary>
        /// CustoMedio2StateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CustoMedio2StateRule {
            get {
                return _CustoMedio2StateRule;
            }
            set {
                // A notification is raised once per actual change, so assigning two different
                // rules in a row raises two notifications.
                if (_CustoMedio2StateRule != value) {
                    _CustoMedio2StateRule = value;
                    RaisePropertyChanged("CustoMedio2StateRule");
                }
            }
        }
        /// <summary>
        /// CustoMedio3StateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CustoMedio3StateRule {
            // Because of the XmlIgnore and IgnoreDataMember attributes, this value is not written
            // by either serializer, so a serialized copy of the entity does not carry it.
            get {
                return _CustoMedio3StateRule;
            }
            set {
                if (_CustoMedio3StateRule != value) {
                    _CustoMedio3StateRule = value;
                    RaisePropertyChanged("CustoMedio3StateRule");
                }
            }
        }
        /// <summary>
        /// CustoMedio4StateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CustoMedio4StateRule {
            get {
                return _CustoMedio4StateRule;
            }
            set {
                // Each StateRule property pairs by name with one mapped data property, here
                // CustoMedio4. The rule itself has no entry in CreateMetaDataMaps and is never
                // mapped to a column.
                if (_CustoMedio4StateRule != value) {
                    _CustoMedio4StateRule = value;
                    RaisePropertyChanged("CustoMedio4StateRule");
                }
            }
        }
        /// <summary>
        /// DataAjusteStateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataAjusteStateRule {
            // Returns the rule for DataAjuste without checking or changing the DataAjuste value
            // itself.
            get {
                return _DataAjusteStateRule;
            }
            set {
                if (_DataAjusteStateRule != value) {
                    _DataAjusteStateRule = value;
                    RaisePropertyChanged("DataAjusteStateRule");
                }
            }
        }
        /// <summary>
        /// DataCustoMedioStateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataCustoMedioStateRule {
            get {
                return _DataCustoMedioStateRule;
            }
            set {
                // Only a change in the stored rule triggers DataCustoMedioStateRule's
                // notification; a change to DataCustoMedio does not pass through this setter.
                if (_DataCustoMedioStateRule != value) {
                    _DataCustoMedioStateRule = value;
                    RaisePropertyChanged("DataCustoMedioStateRule");
                }
            }
        }
        /// <summary>
        /// DataParaTransferenciaStateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule {
            get {
                return _DataParaTransferenciaStateRule;
            }
            set {
                // Same compare, store and notify order as the other StateRule setters, applied to
                // DataParaTransferencia's rule.
                if (_DataParaTransferenciaStateRule != value) {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// DataUltCustoStateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataUltCustoStateRule {
            get {
                return _DataUltCustoStateRule;
            }
            set {
                // The comparison uses the != operator on VisualStateRule values, and its result
                // alone decides whether the field is written and the event raised.
                if (_DataUltCustoStateRule != value) {
                    _DataUltCustoStateRule = value;
                    RaisePropertyChanged("DataUltCustoStateRule");
                }
            }
        }
        /// <summary>
        /// EmpresaStateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EmpresaStateRule {
            // Holds a rule for the Empresa key. OnAfterAdd writes Empresa without consulting this
            // rule.
            get {
                return _EmpresaStateRule;
            }
            set {
                // Setting EmpresaStateRule raises only its own notification; it does not alter
                // Empresa or its key mapping.
                if (_EmpresaStateRule != value) {
                    _EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        /// <summary>
        /// Es1StateRule
        /// </summary>
        /// <value>VisualStateRule</value>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule Es1StateRule {
            // Es1StateRule is the only StateRule property for the numbered Es series.
            get {
                return _Es1StateRule;
            }
            set {
                // Follows the same pattern as every other StateRule setter: equal values are
                // ignored, and a new value is stored and then announced under the name
                // Es1StateRule.
                if (_Es1StateRule != value) {
                    _Es1StateRule = value;
                    RaisePropertyChanged("Es1StateRule");
                }
            }
        }
    }
}
