/*
 * Describes one row of the W_ETL_ESTOQUE_PRODUTO entity set for the data layer. The class
 * attributes name its EDM entity. They also inject client-side GetIdentity code that replaces null
 * CorProduto, Filial and Produto backing fields with an empty string. Those are the same three
 * properties that CreateMetaDataMaps marks as key. CreateMetaDataMaps takes the list built by the
 * base Entity, finds or adds the entry for the qualified set name, and appends one
 * property-to-column map per persisted property. The remaining members are VisualStateRule
 * properties kept out of serialization; each setter raises a change notification only when the
 * value differs.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using Beltaro.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq;
using System.Xml.Serialization;

using Data = Beltaro.Data;
using DataEntityFramework = System.Data.Entity;

namespace Beltaro.ETL9001.BO
{
	namespace LjEtlEstoqueProdutos
	{
		[FunctionalPointAttribute(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WEtlEstoqueProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_ESTOQUE_PRODUTO];EdmParentEntityName[];IsIQueryable[true]")]
		[InjectClientsideCodeAttribute("GetIdentity",@"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
		public partial class WEtlEstoqueProduto : Beltaro.Data.Entity
		{
			/// <summary>
			/// Extends the base class's metadata rather than replacing it, and returns that same
			/// list to the caller. Every call appends 69 maps to this set's entry: 48 for Es1 to
			/// Es48, then 21 for the named columns. The three key maps (Filial, Produto,
			/// CorProduto) appear among those 21.
			/// </summary>
			public override List<EdmEntityMetaData> CreateMetaDataMaps()
			{
				List<Beltaro.Data.EdmEntityMetaData> PackagesMaps;
				EdmEntityMetaData WEtlEstoqueProduto_;

				// Starting from the base result keeps every entry the base already registered,
				// whether for this set or any other. All of them come back together in the
				// returned list.
				PackagesMaps = base.CreateMetaDataMaps();

				// The lookup compares the full qualified name, container prefix included, as an
				// exact string. A different spelling would miss the base entry and take the branch
				// below.
				WEtlEstoqueProduto_ = PackagesMaps.Where(e => e.QualifiedEntitySetName == "POS9531.W_ETL_ESTOQUE_PRODUTO").FirstOrDefault();
				// An entry is created only when the base list has none for this set. If one
				// exists, it is reused, and any maps it already held stay ahead of the ones added
				// below.
				if (WEtlEstoqueProduto_ == null)
				{
					// CheckExistence is false here, and EdmEntityType ties the set name to the EDM
					// class W_ETL_ESTOQUE_PRODUTO.
					WEtlEstoqueProduto_ = new Beltaro.Data.EdmEntityMetaData()
					{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.POS9531.EDM.W_ETL_ESTOQUE_PRODUTO),
						QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO"
					};
					// The new entry joins the list before its PropertiesMap is filled, so both
					// branches reach the map calls below with an entry that is already in
					// PackagesMaps.
					PackagesMaps.Add(WEtlEstoqueProduto_);
				}

				// Source is the entity property name and Target is the column name. Targets are
				// the Source in upper case with an underscore before each inner capital, for
				// example Es1 to ES1 and, further down, CustoMedio1 to CUSTO_MEDIO1. Every map
				// repeats the same QualifiedEntitySetName and RelationPropertyName.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es1", Target = "ES1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es2", Target = "ES2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es3", Target = "ES3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es4", Target = "ES4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es5", Target = "ES5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es6", Target = "ES6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es7", Target = "ES7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es8", Target = "ES8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es9", Target = "ES9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es10", Target = "ES10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es11", Target = "ES11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es12", Target = "ES12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// Es1 through Es48 are plain columns with IsKey and IsFK both false. They differ
				// only in the number that ends each Source and Target pair.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es13", Target = "ES13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es14", Target = "ES14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es15", Target = "ES15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es16", Target = "ES16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es17", Target = "ES17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es18", Target = "ES18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es19", Target = "ES19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es20", Target = "ES20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es21", Target = "ES21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es22", Target = "ES22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es23", Target = "ES23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es24", Target = "ES24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// Source and Target are plain strings, so renaming the matching entity property or
				// column is not caught by the compiler here; the literal has to change as well.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es25", Target = "ES25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es26", Target = "ES26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es27", Target = "ES27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es28", Target = "ES28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es29", Target = "ES29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es30", Target = "ES30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es31", Target = "ES31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es32", Target = "ES32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es33", Target = "ES33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es34", Target = "ES34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es35", Target = "ES35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es36", Target = "ES36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es37", Target = "ES37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es38", Target = "ES38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es39", Target = "ES39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es40", Target = "ES40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es41", Target = "ES41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es42", Target = "ES42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es43", Target = "ES43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es44", Target = "ES44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es45", Target = "ES45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es46", Target = "ES46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es47", Target = "ES47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// Es48 closes the numbered run. The maps that follow use named properties, and
				// three of them carry IsKey true.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Es48", Target = "ES48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// Filial is the first of the three key parts, with Produto and CorProduto. Only
				// these three set IsKey true and carry a TargetKeyName, and they match the fields
				// the injected GetIdentity code defaults from null.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// Empresa and Estoque are ordinary columns, neither key nor foreign key, and
				// follow the same naming rule as the Es maps.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Estoque", Target = "ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// LxHash becomes LX_HASH, with an underscore inserted between the two capitalized
				// parts of the name. Like every map in this method, it sets IsFK to false.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// Produto is the second key part and maps to column PRODUTO.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// RedeLojas becomes REDE_LOJAS under the same upper-case and underscore rule.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RedeLojas", Target = "REDE_LOJAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// CorProduto is the third and last key part; its map is the last one that sets
				// IsKey true.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataAjuste", Target = "DATA_AJUSTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// CustoMedio1 to CustoMedio4 map one to one to CUSTO_MEDIO1 to CUSTO_MEDIO4. The
				// trailing digit stays attached to the last word with no underscore before it.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio1", Target = "CUSTO_MEDIO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio2", Target = "CUSTO_MEDIO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio3", Target = "CUSTO_MEDIO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CustoMedio4", Target = "CUSTO_MEDIO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// UltimaSaida maps to ULTIMA_SAIDA.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimaSaida", Target = "ULTIMA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// UltimoCusto1 to UltimoCusto4 repeat the numbered pattern of the CustoMedio
				// group, mapping to ULTIMO_CUSTO1 to ULTIMO_CUSTO4.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto1", Target = "ULTIMO_CUSTO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto2", Target = "ULTIMO_CUSTO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto3", Target = "ULTIMO_CUSTO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoCusto4", Target = "ULTIMO_CUSTO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// The Data columns and UltimaEntrada here follow the same naming rule, for example
				// DataUltCusto becomes DATA_ULT_CUSTO.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataUltCusto", Target = "DATA_ULT_CUSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimaEntrada", Target = "ULTIMA_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataCustoMedio", Target = "DATA_CUSTO_MEDIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });
				// DataParaTransferencia is the last map appended, which makes 21 named maps after
				// the 48 numbered ones.
				WEtlEstoqueProduto_.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_ESTOQUE_PRODUTO", RelationPropertyName = "W_ETL_ESTOQUE_PRODUTO" });

				// The caller receives the base list with this set's entry present and extended.
				return PackagesMaps;
			}

			/// <summary>
			/// Passes every property-change event to the base unchanged. Code placed before or
			/// after this call would run around the base handling for every property of the entity.
			/// </summary>
			protected override void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				base.OnPropertyChanged(e);
			}

			#region Métodos

			public void OnAfterAdd()
			{				
			}
			
			public void OnBeforeDelete()
			{				
			}
			
			#endregion

			/// <summary>
			/// Both serializers skip this property; it has no setter, and its getter returns null
			/// on every call.
			/// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public IBusinessContextControl BusinessControl { get { return null; } }

			/// <summary>
			/// XmlIgnore and IgnoreDataMember keep the rule out of both XML and data-contract
			/// payloads, so it is never sent with the row's data and is not restored from it. This
			/// one belongs to CorProduto, a key part.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CorProdutoStateRule
			{
				get
				{
					// Returns the backing field directly, with no default or lazy creation.
					return _CorProdutoStateRule;
				}
				set
				{
					// The guard skips both the assignment and the notification when the value is
					// unchanged.
					if (_CorProdutoStateRule != value)
					{
						_CorProdutoStateRule = value;
						// The literal has to equal the property name. Renaming the property
						// without updating this string would raise a notification under a name
						// that no longer exists.
						RaisePropertyChanged("CorProdutoStateRule");
					}
				}
			}

			/// <summary>
			/// Same pattern for CustoMedio1: excluded from serialization, and the setter notifies
			/// only on a real change.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CustoMedio1StateRule
			{
				get
				{
					return _CustoMedio1StateRule;
				}
				set
				{
					// Reassigning the current rule does nothing, so bindings see no event for a
					// repeated value.
					if (_CustoMedio1StateRule != value)
					{
						_CustoMedio1StateRule = value;
						RaisePropertyChanged("CustoMedio1StateRule");
					}
				}
			}

			/// <summary>
			/// Rule for CustoMedio2, with the same unchanged-value check before notifying.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CustoMedio2StateRule
			{
				get
				{
					return _CustoMedio2StateRule;
				}
				set
				{
					if (_CustoMedio2StateRule != value)
					{
						_CustoMedio2StateRule = value;
						// The name passed is the property's own name, which ties the event to
						// CustoMedio2StateRule only.
						RaisePropertyChanged("CustoMedio2StateRule");
					}
				}
			}

			/// <summary>
			/// Rule for CustoMedio3, following the same getter and guarded setter.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CustoMedio3StateRule
			{
				get
				{
					return _CustoMedio3StateRule;
				}
				set
				{
					if (_CustoMedio3StateRule != value)
					{
						_CustoMedio3StateRule = value;
						RaisePropertyChanged("CustoMedio3StateRule");
					}
				}
			}

			/// <summary>
			/// Rule for CustoMedio4, the last of the four CustoMedio rules.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CustoMedio4StateRule
			{
				get
				{
					return _CustoMedio4StateRule;
				}
				set
				{
					if (_CustoMedio4StateRule != value)
					{
						// The field is written before the event is raised, so listeners reading
						// the property see the new value.
						_CustoMedio4StateRule = value;
						RaisePropertyChanged("CustoMedio4StateRule");
					}
				}
			}

			/// <summary>
			/// Rule for DataAjuste. Like the others, it is not part of the mapped columns in
			/// CreateMetaDataMaps.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataAjusteStateRule
			{
				get
				{
					return _DataAjusteStateRule;
				}
				set
				{
					if (_DataAjusteStateRule != value)
					{
						_DataAjusteStateRule = value;
						RaisePropertyChanged("DataAjusteStateRule");
					}
				}
			}

			/// <summary>
			/// Rule for DataCustoMedio, with the same guarded setter and name-matched notification.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataCustoMedioStateRule
			{
				get
				{
					return _DataCustoMedioStateRule;
				}
				set
				{
					if (_DataCustoMedioStateRule != value)
					{
						_DataCustoMedioStateRule = value;
						RaisePropertyChanged("DataCustoMedioStateRule");
					}
				}
			}

			/// <summary>
			/// Rule for DataParaTransferencia, the property whose map is appended last above.
			/// </summary>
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
					if (_DataParaTransferenciaStateRule != value)
					{
						// The assignment happens only inside the inequality branch; an equal value
						// leaves the field untouched.
						_DataParaTransferenciaStateRule = value;
						RaisePropertyChanged("DataParaTransferenciaStateRule");
					}
				}
			}

			/// <summary>
			/// Rule for DataUltCusto, another date property with the same pattern.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataUltCustoStateRule
			{
				get
				{
					return _DataUltCustoStateRule;
				}
				set
				{
					if (_DataUltCustoStateRule != value)
					{
						_DataUltCustoStateRule = value;
						RaisePropertyChanged("DataUltCustoStateRule");
					}
				}
			}

			/// <summary>
			/// Rule for Empresa, a non-key column in the metadata maps.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule EmpresaStateRule
			{
				get
				{
					return _EmpresaStateRule;
				}
				set
				{
					if (_EmpresaStateRule != value)
					{
						_EmpresaStateRule = value;
						RaisePropertyChanged("EmpresaStateRule");
					}
				}
			}

			/// <summary>
			/// Rule for Es1. Es properties and rules share a prefix, so Es1StateRule relates by
			/// name to the Es1 column map.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Es1StateRule
			{
				get
				{
					return _Es1StateRule;
				}
				set
				{
					if (_Es1StateRule != value)
					{
						_Es1StateRule = value;
						RaisePropertyChanged("Es1StateRule");
					}
				}
			}

			/// <summary>
			/// Rule for Es10. The property sits after Es1 here, in text order rather than numeric
			/// order, and behaves the same way.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Es10StateRule
			{
				get
				{
					return _Es10StateRule;
				}
				set
				{
					if (_Es10StateRule != value)
					{
						// The backing field is written first, then the property-changed event is
						// raised with the literal name Es10StateRule.
						_Es10StateRule = value;
						RaisePropertyChanged("Es10StateRule");
					}
				}
			}
		}

	} // namespace LjEtlEstoqueProdutos
}
