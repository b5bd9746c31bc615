/*
 * Builds the synchronisation metadata for ESTOQUE_PRODUTOS records and holds a visual state rule
 * per field. CreateMetaDataMaps starts from the base class list, finds or creates the entry for
 * the ESTOQUE_PRODUTOS entity set, and appends one source-to-target property map per synchronised
 * field, four of them flagged as key parts. OnAfterAdd assigns PrefixoErpOrigem to each new
 * record, and that value feeds one of those key maps. The StateRule properties keep one
 * VisualStateRule each in a backing field and raise a change notification only when the setter
 * sees a different value. BusinessControl yields null on every read.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
	/// <summary>
	/// Integração com a tabela ESTOQUE_PRODUTOS do Beltaro Omni Stage.
	/// </summary>
	public partial class wEstoqueProdutos : Entity
	{
		#region Sincronizator Methods

		/// <summary>
		/// Cria e adiciona o mapeamento de tabelas e campos de '<see cref="Omni_Stage_ERP.ESTOQUE_PRODUTOS"/>' no metadata do Sincronizator.
		/// </summary>
		/// <returns>Retorna uma lista de EdmEntityMetaData com os mapemamentos das entidades e seus campos.</returns>
		/// <remarks>Este método é utilizado nos Syncs para cria e adicionar somente os relacionamentos relevantes ao Sync atual.</remarks>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			//----------------------------------------------------------------------------------------
			EdmEntityMetaData Esb658e1c8873445289b8872db19935f3a;
			// Starts from the base class list so that entries contributed higher up stay in the
			// result. Everything below works on this same list instead of building a new one.
			List<EdmEntityMetaData> mds =  base.CreateMetaDataMaps();

			// Looks the entry up by its qualified set name. If several entries share this name,
			// FirstOrDefault picks the first and only that one receives the maps below. If none
			// matches, the result is null and the branch below creates the entry.
			Esb658e1c8873445289b8872db19935f3a
				=  mds.Where(e=>e.QualifiedEntitySetName == "Omni_Stage_ERP.ESTOQUE_PRODUTOS").FirstOrDefault();

			// Null means the base list has no entry for this set, so one must exist before any
			// property map can be attached to it.
			if (Esb658e1c8873445289b8872db19935f3a == null)
			{
				// The new entry ties the set name to the generated ESTOQUE_PRODUTOS EDM type and
				// sets CheckExistence to true. Its QualifiedEntitySetName must match the lookup
				// string above exactly, or that search would never find an entry of this name.
				Esb658e1c8873445289b8872db19935f3a = new EdmEntityMetaData() { 
					CheckExistence = true,
					EdmEntityType = typeof(global::Beltaro.Omni.Stage.ERP.EDM.ESTOQUE_PRODUTOS), 
					QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS" };
				// Adding the entry to mds is what puts it in the returned metadata. Without this
				// line, the maps below would be attached to an object no caller receives.
				mds.Add(Esb658e1c8873445289b8872db19935f3a);
			}

			// Each map pairs Source, a value name on this entity (PrefixoErpOrigem, set in
			// OnAfterAdd, is one), with Target, the field in the ESTOQUE_PRODUTOS set. For the
			// numbered run the target is the source upper-cased, so Es1 becomes ES1. Maps are
			// appended without checking for ones already present, so anything PropertiesMap held
			// before this call stays ahead of them.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es1", Target = "ES1", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es2", Target = "ES2", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es3", Target = "ES3", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es4", Target = "ES4", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es5", Target = "ES5", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es6", Target = "ES6", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es7", Target = "ES7", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es8", Target = "ES8", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es9", Target = "ES9", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// Es10 follows the same rule: Source Es10 gives Target ES10, neither key nor foreign
			// key. Every map repeats the same QualifiedEntitySetName and RelationPropertyName, so
			// a rename of the set has to change each one.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es10", Target = "ES10", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es11", Target = "ES11", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es12", Target = "ES12", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es13", Target = "ES13", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es14", Target = "ES14", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es15", Target = "ES15", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es16", Target = "ES16", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es17", Target = "ES17", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es18", Target = "ES18", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es19", Target = "ES19", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es20", Target = "ES20", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es21", Target = "ES21", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es22", Target = "ES22", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es23", Target = "ES23", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// The order of these Add calls is the order of PropertiesMap. Moving lines changes the
			// order in which any reader of the list meets the fields.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es24", Target = "ES24", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es25", Target = "ES25", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es26", Target = "ES26", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es27", Target = "ES27", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es28", Target = "ES28", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es29", Target = "ES29", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es30", Target = "ES30", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es31", Target = "ES31", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es32", Target = "ES32", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es33", Target = "ES33", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es34", Target = "ES34", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es35", Target = "ES35", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es36", Target = "ES36", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es37", Target = "ES37", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es38", Target = "ES38", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es39", Target = "ES39", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es40", Target = "ES40", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es41", Target = "ES41", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es42", Target = "ES42", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es43", Target = "ES43", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es44", Target = "ES44", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es45", Target = "ES45", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es46", Target = "ES46", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es47", Target = "ES47", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// Es48 ends the run of 48 numbered, non-key maps. From the next entry on, the sources
			// are named fields.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Es48", Target = "ES48", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// FILIAL is the first map flagged IsKey. Like the other key maps, it also sets
			// TargetKeyName, which the non-key maps leave unset. IsFK is false on every map in
			// this method, so no entry here is marked as a foreign key.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// ESTOQUE is a plain value field placed between two key maps. List position does not
			// make it part of the key; only the IsKey flag does.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Estoque", Target = "ESTOQUE", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// PrefixoErpOrigem maps to ID_BELTARO and is flagged as a key. Together with FILIAL,
			// PRODUTO and COR_PRODUTO it forms a four-part key, so a record is identified per
			// branch, product, colour and origin.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// PRODUTO is the third key map in list order, after FILIAL and ID_BELTARO.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// COR_PRODUTO is the last key map. Every map after it has IsKey false, so the key is
			// fully described by the four flagged entries from FILIAL to here.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// DATA_AJUSTE follows the naming rule most targets use: upper case, with an underscore
			// at each word boundary. PrefixoErpOrigem, mapped to ID_BELTARO, is the one source
			// whose target does not follow that rule.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "DataAjuste", Target = "DATA_AJUSTE", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// The four CustoMedio maps and the four UltimoCusto maps number their targets like
			// their sources. So CustoMedio1 pairs with CUSTO_MEDIO1, and UltimoCusto4 pairs with
			// ULTIMO_CUSTO4.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "CustoMedio1", Target = "CUSTO_MEDIO1", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "CustoMedio2", Target = "CUSTO_MEDIO2", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "CustoMedio3", Target = "CUSTO_MEDIO3", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "CustoMedio4", Target = "CUSTO_MEDIO4", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// ULTIMA_SAIDA and the date fields below are plain value maps with the same flags as
			// ESTOQUE.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "UltimaSaida", Target = "ULTIMA_SAIDA", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "UltimoCusto1", Target = "ULTIMO_CUSTO1", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "UltimoCusto2", Target = "ULTIMO_CUSTO2", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "UltimoCusto3", Target = "ULTIMO_CUSTO3", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "UltimoCusto4", Target = "ULTIMO_CUSTO4", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "DataUltCusto", Target = "DATA_ULT_CUSTO", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "UltimaEntrada", Target = "ULTIMA_ENTRADA", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "DataCustoMedio", Target = "DATA_CUSTO_MEDIO", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "PrimeiraEntrada", Target = "PRIMEIRA_ENTRADA", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});
			// DATA_PARA_TRANSFERENCIA is the last of 68 maps: 48 numbered Es entries and 20 named
			// ones, 4 of which are keys.
			Esb658e1c8873445289b8872db19935f3a.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, 
				QualifiedEntitySetName = "Omni_Stage_ERP.ESTOQUE_PRODUTOS", RelationPropertyName = "ESTOQUE_PRODUTOS"});

			// Returns the same list received from the base, now holding the ESTOQUE_PRODUTOS entry
			// with its maps, so callers see the base entries and this one together.
			return mds;
		}

		/// <summary>
		/// Adds no behaviour of its own: each notification goes straight to the base
		/// implementation.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The override replaces the base method. Dropping this call would cut off the base
			// class handling of every property change on this entity.
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Runs after a new record is added. It fills PrefixoErpOrigem, which is mapped to
		/// ID_BELTARO as part of the key, so the key is complete before the record is synchronised.
		/// </summary>
		public void OnAfterAdd()
		{
				// Takes the first four bytes of a fresh Guid as an Int32 and masks off the sign
				// bit, so each new record gets a non-negative origin identifier that needs no
				// database round trip. Because it is random rather than sequential, two records
				// can share a value, and nothing here checks for that.
				this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Empty body, so a delete runs no step from this class. OnAfterAdd, by contrast, fills
		/// part of the key.
		/// </summary>
		public void OnBeforeDelete()
		{ 
		}

		#endregion Sincronizator Methods

		#region Rule Methods
		/// <summary>
		/// The two attributes keep this property out of both XML and data contract serialisation,
		/// so it is neither written nor read there.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public global::Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null, so any caller reading BusinessControl receives no business context
				// control and has to cope with null.
				return null;
			}
		} //BusinessControl

		/// <summary>
		/// Each StateRule property stores one VisualStateRule in its own backing field. Both
		/// attributes keep it out of XML and data contract serialisation, so rules do not travel
		/// with a serialised entity.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule CorProdutoStateRule
		{
			get
			{
				return this._CorProdutoStateRule;
			}
			set
			{
				// The != check stops a notification when the setter sees no difference. What
				// counts as different is whatever the != comparison for VisualStateRule decides.
				if (this._CorProdutoStateRule != value)
				{
					// The field is assigned before the notification, so a handler that reads
					// CorProdutoStateRule during the event already sees the new rule.
					this._CorProdutoStateRule = value;
					// The name is a string literal. Renaming the property would not update it, and
					// listeners matching on the old name would stop seeing changes.
					base.RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}

		/// <summary>
		/// The CustoMedio1 to CustoMedio4 rule properties repeat this pattern. Each has its own
		/// backing field and its own notification name, so a change to one reports nothing for the
		/// others.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule CustoMedio1StateRule
		{
			get
			{
				return this._CustoMedio1StateRule;
			}
			set
			{
				if (this._CustoMedio1StateRule != value)
				{
					this._CustoMedio1StateRule = value;
					base.RaisePropertyChanged("CustoMedio1StateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule CustoMedio2StateRule
		{
			get
			{
				return this._CustoMedio2StateRule;
			}
			set
			{
				if (this._CustoMedio2StateRule != value)
				{
					this._CustoMedio2StateRule = value;
					base.RaisePropertyChanged("CustoMedio2StateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern for CustoMedio3. A copy-pasted setter must have both its field and its
		/// literal changed, or it would write or announce the wrong rule.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule CustoMedio3StateRule
		{
			get
			{
				return this._CustoMedio3StateRule;
			}
			set
			{
				if (this._CustoMedio3StateRule != value)
				{
					this._CustoMedio3StateRule = value;
					base.RaisePropertyChanged("CustoMedio3StateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule CustoMedio4StateRule
		{
			get
			{
				return this._CustoMedio4StateRule;
			}
			set
			{
				if (this._CustoMedio4StateRule != value)
				{
					this._CustoMedio4StateRule = value;
					base.RaisePropertyChanged("CustoMedio4StateRule");
				}
			}
		}

		/// <summary>
		/// DataAjusteStateRule raises DataAjusteStateRule only when the value changes. Assigning
		/// the same rule again leaves listeners silent.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule DataAjusteStateRule
		{
			get
			{
				return this._DataAjusteStateRule;
			}
			set
			{
				if (this._DataAjusteStateRule != value)
				{
					this._DataAjusteStateRule = value;
					base.RaisePropertyChanged("DataAjusteStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule DataCustoMedioStateRule
		{
			get
			{
				return this._DataCustoMedioStateRule;
			}
			set
			{
				if (this._DataCustoMedioStateRule != value)
				{
					this._DataCustoMedioStateRule = value;
					base.RaisePropertyChanged("DataCustoMedioStateRule");
				}
			}
		}

		/// <summary>
		/// DataParaTransferenciaStateRule works the same way. Assigning null where a rule was set
		/// counts as a change and raises the notification.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					base.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule DataUltCustoStateRule
		{
			get
			{
				return this._DataUltCustoStateRule;
			}
			set
			{
				if (this._DataUltCustoStateRule != value)
				{
					this._DataUltCustoStateRule = value;
					base.RaisePropertyChanged("DataUltCustoStateRule");
				}
			}
		}

		/// <summary>
		/// Es1StateRule uses the same get and set pattern. Its notification name differs from
		/// Es10StateRule and the others, so each property reports only its own change.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule Es1StateRule
		{
			get
			{
				return this._Es1StateRule;
			}
			set
			{
				if (this._Es1StateRule != value)
				{
					this._Es1StateRule = value;
					base.RaisePropertyChanged("Es1StateRule");
				}
			}
		}

		/// <summary>
		/// The Es rule properties run in text order, so Es10 follows Es1 directly here.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule Es10StateRule
		{
			get
			{
				return this._Es10StateRule;
			}
			set
			{
				if (this._Es10StateRule != value)
				{
					this._Es10StateRule = value;
					base.RaisePropertyChanged("Es10StateRule");
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule Es11StateRule
		{
			get
			{
				return this._Es11StateRule;
			}
			set
			{
				if (this._Es11StateRule != value)
				{
					this._Es11StateRule = value;
					base.RaisePropertyChanged("Es11StateRule");
				}
			}
		}

		/// <summary>
		/// Es12StateRule is the last rule property in this part of the class and keeps the same
		/// compare, assign, then notify order.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public global::Beltaro.Tools.VisualStateRule Es12StateRule
		{
			get
			{
				return this._Es12StateRule;
			}
			set
			{
				if (this._Es12StateRule != value)
				{
					// Assigning before raising matters here too: reversing the two lines would let
					// handlers read the old rule.
					this._Es12StateRule = value;
					base.RaisePropertyChanged("Es12StateRule");
				}
			}
		}

		#endregion Rule Methods
	} //wEstoqueProdutos
} //Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
#pragma warning restore 1591
