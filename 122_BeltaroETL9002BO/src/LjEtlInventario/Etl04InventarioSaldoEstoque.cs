/*
 * Defines a single table-row entity: four string keys (CodigoInventario, CorProduto, Filial,
 * Produto), forty-eight nullable integer columns S1 to S48, a nullable decimal SaldoEstoque, and a
 * navigation property to a parent Inventario record. Every data property setter follows one order:
 * compare with the stored value, call ValidateProperty, raise RaiseDataMemberChanging, store the
 * value, then raise RaiseDataMemberChanged. The 53 VisualStateRule properties and the Inventario
 * link skip validation and raise only RaisePropertyChanged. CreateMetaDataMaps extends the base
 * metadata list with one EDM map for the POS9522.INVENTARIO_SALDO_ESTOQUE set, pairing each data
 * property with a column by name. The string key getters rewrite a null or empty backing field to
 * string.Empty before returning it.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Resources;
	using System.Runtime.Serialization;
	using System.Security;
	using System.Security.Permissions;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	/// <summary>
	/// The class attributes describe the row's table setting. SubQueryInfo joins rows to a parent
	/// alias on FILIAL and CODIGO_INVENTARIO, the same pair the Inventario association uses. The
	/// publication view lists the four key columns that also carry [Key] on their properties and
	/// IsKey in CreateMetaDataMaps, and it sets IsUpdatable to false. The injected client-side
	/// GetIdentity code replaces null values of the four key fields with String.Empty, which is the
	/// same rule the key getters here apply on the server side.
	/// </summary>
	[global::System.Serializable()]
	[Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From INVENTARIO_SALDO_ESTOQUE as #Alias#  where #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.CODIGO_INVENTARIO == #ParentAlias#.CODIGO_INVENTARIO];EdmEntityName[INVENTARIO_SALDO_ESTOQUE];EdmParentEntityName[INVENTARIO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys = "INVENTARIO_SALDO_ESTOQUE.CODIGO_INVENTARIO,INVENTARIO_SALDO_ESTOQUE.COR_PRODUTO,INVENTARIO_SALDO_ESTOQUE.FILIAL,INVENTARIO_SALDO_ESTOQUE.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[DataContract(Name = "Etl04InventarioSaldoEstoque", IsReference = false)]
	[Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codigoInventario == null) _codigoInventario =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
	public class Etl04InventarioSaldoEstoque : Beltaro.Data.Entity
	{
		#region Fields

		/// <summary>
		/// Backing field for CodigoInventario.
		/// </summary>
		private string _CodigoInventario;

		/// <summary>
		/// Backing field for CorProduto.
		/// </summary>
		private string _CorProduto;

		/// <summary>
		/// Backing field for Filial.
		/// </summary>
		private string _Filial;

		/// <summary>
		/// Backing field for Produto.
		/// </summary>
		private string _Produto;

		/// <summary>
		/// Backing field for S1.
		/// </summary>
		private Nullable<int> _S1;

		/// <summary>
		/// Backing field for S10.
		/// </summary>
		private Nullable<int> _S10;

		/// <summary>
		/// Backing field for S11.
		/// </summary>
		private Nullable<int> _S11;

		/// <summary>
		/// Backing field for S12.
		/// </summary>
		private Nullable<int> _S12;

		/// <summary>
		/// Backing field for S13.
		/// </summary>
		private Nullable<int> _S13;

		/// <summary>
		/// Backing field for S14.
		/// </summary>
		private Nullable<int> _S14;

		/// <summary>
		/// Backing field for S15.
		/// </summary>
		private Nullable<int> _S15;

		/// <summary>
		/// Backing field for S16.
		/// </summary>
		private Nullable<int> _S16;

		/// <summary>
		/// Backing field for S17.
		/// </summary>
		private Nullable<int> _S17;

		/// <summary>
		/// Backing field for S18.
		/// </summary>
		private Nullable<int> _S18;

		/// <summary>
		/// Backing field for S19.
		/// </summary>
		private Nullable<int> _S19;

		/// <summary>
		/// Backing field for S2.
		/// </summary>
		private Nullable<int> _S2;

		/// <summary>
		/// Backing field for S20.
		/// </summary>
		private Nullable<int> _S20;

		/// <summary>
		/// Backing field for S21.
		/// </summary>
		private Nullable<int> _S21;

		/// <summary>
		/// Backing field for S22.
		/// </summary>
		private Nullable<int> _S22;

		/// <summary>
		/// Backing field for S23.
		/// </summary>
		private Nullable<int> _S23;

		/// <summary>
		/// Backing field for S24.
		/// </summary>
		private Nullable<int> _S24;

		/// <summary>
		/// Backing field for S25.
		/// </summary>
		private Nullable<int> _S25;

		/// <summary>
		/// Backing field for S26.
		/// </summary>
		private Nullable<int> _S26;

		/// <summary>
		/// Backing field for S27.
		/// </summary>
		private Nullable<int> _S27;

		/// <summary>
		/// Backing field for S28.
		/// </summary>
		private Nullable<int> _S28;

		/// <summary>
		/// Backing field for S29.
		/// </summary>
		private Nullable<int> _S29;

		/// <summary>
		/// Backing field for S3.
		/// </summary>
		private Nullable<int> _S3;

		/// <summary>
		/// Backing field for S30.
		/// </summary>
		private Nullable<int> _S30;

		/// <summary>
		/// Backing field for S31.
		/// </summary>
		private Nullable<int> _S31;

		/// <summary>
		/// Backing field for S32.
		/// </summary>
		private Nullable<int> _S32;

		/// <summary>
		/// Backing field for S33.
		/// </summary>
		private Nullable<int> _S33;

		/// <summary>
		/// Backing field for S34.
		/// </summary>
		private Nullable<int> _S34;

		/// <summary>
		/// Backing field for S35.
		/// </summary>
		private Nullable<int> _S35;

		/// <summary>
		/// Backing field for S36.
		/// </summary>
		private Nullable<int> _S36;

		/// <summary>
		/// Backing field for S37.
		/// </summary>
		private Nullable<int> _S37;

		/// <summary>
		/// Backing field for S38.
		/// </summary>
		private Nullable<int> _S38;

		/// <summary>
		/// Backing field for S39.
		/// </summary>
		private Nullable<int> _S39;

		/// <summary>
		/// Backing field for S4.
		/// </summary>
		private Nullable<int> _S4;

		/// <summary>
		/// Backing field for S40.
		/// </summary>
		private Nullable<int> _S40;

		/// <summary>
		/// Backing field for S41.
		/// </summary>
		private Nullable<int> _S41;

		/// <summary>
		/// Backing field for S42.
		/// </summary>
		private Nullable<int> _S42;

		/// <summary>
		/// Backing field for S43.
		/// </summary>
		private Nullable<int> _S43;

		/// <summary>
		/// Backing field for S44.
		/// </summary>
		private Nullable<int> _S44;

		/// <summary>
		/// Backing field for S45.
		/// </summary>
		private Nullable<int> _S45;

		/// <summary>
		/// Backing field for S46.
		/// </summary>
		private Nullable<int> _S46;

		/// <summary>
		/// Backing field for S47.
		/// </summary>
		private Nullable<int> _S47;

		/// <summary>
		/// Backing field for S48.
		/// </summary>
		private Nullable<int> _S48;

		/// <summary>
		/// Backing field for S5.
		/// </summary>
		private Nullable<int> _S5;

		/// <summary>
		/// Backing field for S6.
		/// </summary>
		private Nullable<int> _S6;

		/// <summary>
		/// Backing field for S7.
		/// </summary>
		private Nullable<int> _S7;

		/// <summary>
		/// Backing field for S8.
		/// </summary>
		private Nullable<int> _S8;

		/// <summary>
		/// Backing field for S9.
		/// </summary>
		private Nullable<int> _S9;

		/// <summary>
		/// Backing field for SaldoEstoque.
		/// </summary>
		private Nullable<decimal> _SaldoEstoque;

		/// <summary>
		/// Backing field for Inventario.
		/// </summary>
		private Inventario _Inventario;

		/// <summary>
		/// Backing field for CodigoInventarioStateRule.
		/// </summary>
		private VisualStateRule _CodigoInventarioStateRule;

		/// <summary>
		/// Backing field for CorProdutoStateRule.
		/// </summary>
		private VisualStateRule _CorProdutoStateRule;

		/// <summary>
		/// Backing field for FilialStateRule.
		/// </summary>
		private VisualStateRule _FilialStateRule;

		/// <summary>
		/// Backing field for ProdutoStateRule.
		/// </summary>
		private VisualStateRule _ProdutoStateRule;

		/// <summary>
		/// Backing field for S1StateRule.
		/// </summary>
		private VisualStateRule _S1StateRule;

		/// <summary>
		/// Backing field for S10StateRule.
		/// </summary>
		private VisualStateRule _S10StateRule;

		/// <summary>
		/// Backing field for S11StateRule.
		/// </summary>
		private VisualStateRule _S11StateRule;

		/// <summary>
		/// Backing field for S12StateRule.
		/// </summary>
		private VisualStateRule _S12StateRule;

		/// <summary>
		/// Backing field for S13StateRule.
		/// </summary>
		private VisualStateRule _S13StateRule;

		/// <summary>
		/// Backing field for S14StateRule.
		/// </summary>
		private VisualStateRule _S14StateRule;

		/// <summary>
		/// Backing field for S15StateRule.
		/// </summary>
		private VisualStateRule _S15StateRule;

		/// <summary>
		/// Backing field for S16StateRule.
		/// </summary>
		private VisualStateRule _S16StateRule;

		/// <summary>
		/// Backing field for S17StateRule.
		/// </summary>
		private VisualStateRule _S17StateRule;

		/// <summary>
		/// Backing field for S18StateRule.
		/// </summary>
		private VisualStateRule _S18StateRule;

		/// <summary>
		/// Backing field for S19StateRule.
		/// </summary>
		private VisualStateRule _S19StateRule;

		/// <summary>
		/// Backing field for S2StateRule.
		/// </summary>
		private VisualStateRule _S2StateRule;

		/// <summary>
		/// Backing field for S20StateRule.
		/// </summary>
		private VisualStateRule _S20StateRule;

		/// <summary>
		/// Backing field for S21StateRule.
		/// </summary>
		private VisualStateRule _S21StateRule;

		/// <summary>
		/// Backing field for S22StateRule.
		/// </summary>
		private VisualStateRule _S22StateRule;

		/// <summary>
		/// Backing field for S23StateRule.
		/// </summary>
		private VisualStateRule _S23StateRule;

		/// <summary>
		/// Backing field for S24StateRule.
		/// </summary>
		private VisualStateRule _S24StateRule;

		/// <summary>
		/// Backing field for S25StateRule.
		/// </summary>
		private VisualStateRule _S25StateRule;

		/// <summary>
		/// Backing field for S26StateRule.
		/// </summary>
		private VisualStateRule _S26StateRule;

		/// <summary>
		/// Backing field for S27StateRule.
		/// </summary>
		private VisualStateRule _S27StateRule;

		/// <summary>
		/// Backing field for S28StateRule.
		/// </summary>
		private VisualStateRule _S28StateRule;

		/// <summary>
		/// Backing field for S29StateRule.
		/// </summary>
		private VisualStateRule _S29StateRule;

		/// <summary>
		/// Backing field for S3StateRule.
		/// </summary>
		private VisualStateRule _S3StateRule;

		/// <summary>
		/// Backing field for S30StateRule.
		/// </summary>
		private VisualStateRule _S30StateRule;

		/// <summary>
		/// Backing field for S31StateRule.
		/// </summary>
		private VisualStateRule _S31StateRule;

		/// <summary>
		/// Backing field for S32StateRule.
		/// </summary>
		private VisualStateRule _S32StateRule;

		/// <summary>
		/// Backing field for S33StateRule.
		/// </summary>
		private VisualStateRule _S33StateRule;

		/// <summary>
		/// Backing field for S34StateRule.
		/// </summary>
		private VisualStateRule _S34StateRule;

		/// <summary>
		/// Backing field for S35StateRule.
		/// </summary>
		private VisualStateRule _S35StateRule;

		/// <summary>
		/// Backing field for S36StateRule.
		/// </summary>
		private VisualStateRule _S36StateRule;

		/// <summary>
		/// Backing field for S37StateRule.
		/// </summary>
		private VisualStateRule _S37StateRule;

		/// <summary>
		/// Backing field for S38StateRule.
		/// </summary>
		private VisualStateRule _S38StateRule;

		/// <summary>
		/// Backing field for S39StateRule.
		/// </summary>
		private VisualStateRule _S39StateRule;

		/// <summary>
		/// Backing field for S4StateRule.
		/// </summary>
		private VisualStateRule _S4StateRule;

		/// <summary>
		/// Backing field for S40StateRule.
		/// </summary>
		private VisualStateRule _S40StateRule;

		/// <summary>
		/// Backing field for S41StateRule.
		/// </summary>
		private VisualStateRule _S41StateRule;

		/// <summary>
		/// Backing field for S42StateRule.
		/// </summary>
		private VisualStateRule _S42StateRule;

		/// <summary>
		/// Backing field for S43StateRule.
		/// </summary>
		private VisualStateRule _S43StateRule;

		/// <summary>
		/// Backing field for S44StateRule.
		/// </summary>
		private VisualStateRule _S44StateRule;

		/// <summary>
		/// Backing field for S45StateRule.
		/// </summary>
		private VisualStateRule _S45StateRule;

		/// <summary>
		/// Backing field for S46StateRule.
		/// </summary>
		private VisualStateRule _S46StateRule;

		/// <summary>
		/// Backing field for S47StateRule.
		/// </summary>
		private VisualStateRule _S47StateRule;

		/// <summary>
		/// Backing field for S48StateRule.
		/// </summary>
		private VisualStateRule _S48StateRule;

		/// <summary>
		/// Backing field for S5StateRule.
		/// </summary>
		private VisualStateRule _S5StateRule;

		/// <summary>
		/// Backing field for S6StateRule.
		/// </summary>
		private VisualStateRule _S6StateRule;

		/// <summary>
		/// Backing field for S7StateRule.
		/// </summary>
		private VisualStateRule _S7StateRule;

		/// <summary>
		/// Backing field for S8StateRule.
		/// </summary>
		private VisualStateRule _S8StateRule;

		/// <summary>
		/// Backing field for S9StateRule.
		/// </summary>
		private VisualStateRule _S9StateRule;

		/// <summary>
		/// Backing field for SaldoEstoqueStateRule.
		/// </summary>
		private VisualStateRule _SaldoEstoqueStateRule;

		#endregion Fields

		#region Entity

        /// <summary>
        /// Takes the base metadata list and adds column mappings for all 53 data properties to the
        /// map for POS9522.INVENTARIO_SALDO_ESTOQUE. Inventario and the state rule properties get
        /// no entry. Each entry pairs a property with a column only through its Source and Target
        /// strings. Renaming a property therefore also means editing its Source text here, and its
        /// EdmKey and FilterDataKey attribute strings.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            // Starts from whatever the base returns, so base entries stay in the result. This
            // method only adds to the list and to one map, and never removes anything.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
          // The lookup is an exact, case-sensitive string match on the qualified set name.
          // FirstOrDefault gives null when no map matches, and picks the first one when several
          // share the name.
          EdmEntityMetaData mainMap = maps.Where<EdmEntityMetaData>(e => e.QualifiedEntitySetName == "POS9522.INVENTARIO_SALDO_ESTOQUE").FirstOrDefault();
          // A map is created only when the base supplied none. The property entries below
          // therefore go onto the existing map whenever one is found.
          if (mainMap == null)
          {
            // A new map is bound to the generated POS9522 INVENTARIO_SALDO_ESTOQUE EDM type and
            // marked CheckExistence = true. Its set name must stay identical to the string
            // searched for above and to the QualifiedEntitySetName carried by every property entry
            // below.
            mainMap = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9522.EDM.INVENTARIO_SALDO_ESTOQUE), QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE" };
            // Adds the new map to the list so that it is returned alongside the base entries.
            maps.Add(mainMap);
          }

          // S1 to S48 each map to a column of the same name, with IsKey and IsFK both false. These
          // Adds run whether the map was found or just created. A map taken from the base
          // therefore gains these entries on top of whatever it already held.
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S1", Target = "S1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S2", Target = "S2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S3", Target = "S3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S4", Target = "S4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S5", Target = "S5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S6", Target = "S6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S7", Target = "S7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S8", Target = "S8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S9", Target = "S9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S10", Target = "S10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S11", Target = "S11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S12", Target = "S12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S13", Target = "S13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S14", Target = "S14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S15", Target = "S15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S16", Target = "S16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S17", Target = "S17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S18", Target = "S18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S19", Target = "S19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S20", Target = "S20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S21", Target = "S21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S22", Target = "S22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S23", Target = "S23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S24", Target = "S24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S25", Target = "S25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S26", Target = "S26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S27", Target = "S27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S28", Target = "S28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S29", Target = "S29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S30", Target = "S30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S31", Target = "S31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S32", Target = "S32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S33", Target = "S33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S34", Target = "S34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S35", Target = "S35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S36", Target = "S36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S37", Target = "S37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S38", Target = "S38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S39", Target = "S39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S40", Target = "S40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S41", Target = "S41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S42", Target = "S42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S43", Target = "S43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S44", Target = "S44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S45", Target = "S45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S46", Target = "S46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S47", Target = "S47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          // S48 closes the run of 48 same-name mappings. Every entry in this method carries the
          // same QualifiedEntitySetName and RelationPropertyName, which ties it to the main map.
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "S48", Target = "S48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          // The four key entries map Pascal-case property names to upper-case underscore column
          // names, so Filial becomes FILIAL and CorProduto becomes COR_PRODUTO. Each sets IsKey =
          // true and an empty TargetKeyName, while non-key entries set no TargetKeyName at all.
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          // Produto is the second of the four key entries; its column is PRODUTO.
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          // CorProduto is the third key, and its column name differs from the property only by
          // case and an underscore.
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          // SaldoEstoque is the only non-key entry whose column name differs from its property
          // name. It maps to SALDO_ESTOQUE and has IsKey and IsFK set to false.
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SaldoEstoque", Target = "SALDO_ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });
          // CodigoInventario is the fourth key; together with Filial it forms the pair the
          // Inventario association joins on. In total the method adds 53 entries: 48 S columns,
          // SaldoEstoque, and the 4 keys.
          mainMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoInventario", Target = "CODIGO_INVENTARIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_SALDO_ESTOQUE", RelationPropertyName = "INVENTARIO_SALDO_ESTOQUE" });

			// Returns the same list object the base returned, now extended, so the added map and
			// entries are visible to the caller through that list.
			return maps;
		}

		/// <summary>
		/// Public hook with an empty body; calling it changes no field and raises no event.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Also empty: calling it performs no check and has no effect on the entity's state.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#endregion

		#region Business context

		/// <summary>
		/// Excluded from both data-contract and XML serialization, so nothing for it is written
		/// when the entity is serialized.
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// Returns null on every call, so any code reading BusinessControl must handle a
				// null result before using it.
				return null;
			}
		}

		#endregion

		#region Properties

	/// <summary>
	/// First of the four string keys. DataMember IsRequired=true, [Key], BeltaroStringLength(8) and
	/// the Precision[8:0] text in FunctionalPoint all describe the same column, so a length change
	/// has to be made in each place. Display Order 15 is the highest of the block 11 to 15 held by
	/// SaldoEstoque and the keys.
	/// </summary>
	[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	[XmlAttribute()]
	[DataMember(IsRequired=true, Name="CodigoInventario", EmitDefaultValue=true)]
	[FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.CODIGO_INVENTARIO]")]
	[KeyAttribute()]	
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.CODIGO_INVENTARIO")]
	[BeltaroStringLength(8)]
	[Display(Name = @"Codigo Inventario", Description = @"", GroupName = "", Order = 15, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public string CodigoInventario
	{
		// Reading normalizes the field instead of only returning it. When IsNullOrEmpty reports
		// the field as null or empty, the field is overwritten with string.Empty, so even a
		// freshly created row returns "" rather than null.
		get
		{
			if (this._CodigoInventario.IsNullOrEmpty())
			{
				// This write bypasses the setter, so no validation runs and no change event is
				// raised for it.
				this._CodigoInventario = string.Empty;
			}
			return this._CodigoInventario;
		}
		// The setter stores null exactly as given, and only the next read turns it into "".
		// Because the comparison uses the raw field, assigning "" over a null field counts as a
		// change and raises both events.
		set
		{						
			// String inequality compares characters exactly. Changing "inv1" to "INV1" is a change
			// and goes through validation, while reassigning the current value does nothing.
			if (this._CodigoInventario != value)
			{
				// Validation runs before the Changing event and before the store. If
				// ValidateProperty throws, the field keeps its old value and neither event is
				// raised.
				this.ValidateProperty("CodigoInventario", value);
				// Raised while the old value is still in the field, so a Changing handler that
				// reads CodigoInventario sees the previous key.
				this.RaiseDataMemberChanging("CodigoInventario");
							
				this._CodigoInventario = value;
				
				// Raised after the store, so Changed handlers read the new value. The property
				// name is passed as text, and a renamed property must update all three literals.
				this.RaiseDataMemberChanged("CodigoInventario");
			}
		}
	}
	/// <summary>
	/// Key of up to 10 characters, matching Precision[10:0]. Its FunctionalPoint text sets
	/// IsAutomaticSequency[true], as Produto's does, while Filial and CodigoInventario set false.
	/// Display Order 12 places it right after SaldoEstoque at 11.
	/// </summary>
	[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	[DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
	[XmlAttribute()]
	[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.COR_PRODUTO]")]
	[KeyAttribute()]	
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.COR_PRODUTO")]
	[Display(Name = @"Cor Produto", Description = @"", GroupName = "", Order = 12, AutoGenerateField = true, ResourceType = null)]
	[BeltaroStringLength(10)]
	[RoundtripOriginal()]
	[Editable(true)]
	public string CorProduto
	{
		// Follows the same rule as CodigoInventario: a null or empty field is replaced by
		// string.Empty on read, and no event is raised for that replacement.
		get
		{
			if (this._CorProduto.IsNullOrEmpty())
			{
				this._CorProduto = string.Empty;
			}
			return this._CorProduto;
		}
		set
		{						
			// The comparison sees the raw field, so a field still holding null differs from an
			// assigned "". Such an assignment runs validation and both events even though the
			// getter returned "" both before and after.
			if (this._CorProduto != value)
			{
				// ValidateProperty receives the proposed value, not the stored one, so validation
				// judges what the field is about to become.
				this.ValidateProperty("CorProduto", value);
				this.RaiseDataMemberChanging("CorProduto");
							
				this._CorProduto = value;
				
				this.RaiseDataMemberChanged("CorProduto");
			}
		}
	}
	/// <summary>
	/// The widest key at 25 characters, per BeltaroStringLength(25) and Precision[25:0]. It is half
	/// of the Filial,CodigoInventario pair linking the row to Inventario. Its setter does not touch
	/// the Inventario property, so after a change the two can hold different Filial values.
	/// </summary>
	[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	[DataMember(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
	[BeltaroStringLength(25)]
	[FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.FILIAL]")]
	[KeyAttribute()]	
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.FILIAL")]
	[Display(Name = @"Filial", Description = @"", GroupName = "", Order = 14, AutoGenerateField = true, ResourceType = null)]
	[XmlAttribute()]
	[RoundtripOriginal()]
	[Editable(true)]
	public string Filial
	{
		// Reads return "" in place of a null or empty field, so a new row reports an empty Filial
		// rather than null.
		get
		{
			if (this._Filial.IsNullOrEmpty())
			{
				this._Filial = string.Empty;
			}
			return this._Filial;
		}
		set
		{						
			// Equal values skip validation and both events, so reassigning the current Filial has
			// no effect.
			if (this._Filial != value)
			{
				this.ValidateProperty("Filial", value);
				// Changing is raised only after validation has passed, so listeners never see a
				// Changing notice for a value that was then rejected.
				this.RaiseDataMemberChanging("Filial");
							
				this._Filial = value;
				
				this.RaiseDataMemberChanged("Filial");
			}
		}
	}
	/// <summary>
	/// Key of up to 12 characters, matching Precision[12:0]. Display Order 13 sits between
	/// CorProduto at 12 and Filial at 14.
	/// </summary>
	[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	[DataMember(IsRequired=true, Name="Produto", EmitDefaultValue=true)]
	[XmlAttribute()]
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.PRODUTO]")]
	[KeyAttribute()]	
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.PRODUTO")]
	[Display(Name = @"Produto", Description = @"", GroupName = "", Order = 13, AutoGenerateField = true, ResourceType = null)]
	[BeltaroStringLength(12)]
	[RoundtripOriginal()]
	[Editable(true)]
	public string Produto
	{
		// Uses the same read rule as the other keys: the field is rewritten to "" when
		// IsNullOrEmpty reports it as null or empty, with no event for that write.
		get
		{
			if (this._Produto.IsNullOrEmpty())
			{
				this._Produto = string.Empty;
			}
			return this._Produto;
		}
		set
		{						
			// No trimming or case folding happens before the comparison. Setting "P1 " over "P1"
			// is therefore a change and is stored with the trailing space.
			if (this._Produto != value)
			{
				this.ValidateProperty("Produto", value);
				this.RaiseDataMemberChanging("Produto");
							
				this._Produto = value;
				
				this.RaiseDataMemberChanged("Produto");
			}
		}
	}
	/// <summary>
	/// S1 to S48 share one shape: a nullable int, not required by DataMember, NumericTextBox in
	/// FunctionalPoint, not a key, and a setter that validates and raises the data-member events.
	/// Within the S1..S10 block the Display Order is 11 minus the number, so S1 gets 10.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S1]")]
	[DataMember(Name="S1", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S1")]
	[Display(Name = @"S1", Description = @"", GroupName = "", Order = 10, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S1
	{
		// Returns the stored value as is. Unlike the string keys, a null S1 stays null on read.
		get
		{
			return this._S1;
		}
		set
		{						
			// The nullable comparison is lifted. Null to null counts as equal and is skipped,
			// while null to 0, or 0 to null, counts as a change and runs validation and both
			// events.
			if (this._S1 != value)
			{
				this.ValidateProperty("S1", value);
				this.RaiseDataMemberChanging("S1");
							
				this._S1 = value;
				
				this.RaiseDataMemberChanged("S1");
			}
		}
	}
	/// <summary>
	/// Display Order 1 is the lowest of all 53 orders, even though S10 is declared after S1.
	/// Declarations here are sorted as text, with S10 after S1 and before S2, and that does not set
	/// the display order.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S10]")]
	[DataMember(Name="S10", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S10")]
	[Display(Name = @"S10", Description = @"", GroupName = "", Order = 1, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S10
	{
		get
		{
			return this._S10;
		}
		set
		{						
			// Setting S10 from 5 to null is a change; it raises both events and the getter then
			// returns null, with no substitute default.
			if (this._S10 != value)
			{
				this.ValidateProperty("S10", value);
				this.RaiseDataMemberChanging("S10");
							
				this._S10 = value;
				
				this.RaiseDataMemberChanged("S10");
			}
		}
	}
	/// <summary>
	/// Display Order 31 opens the S11..S26 block, whose orders follow 42 minus the number: S11 gets
	/// 31 and S26 gets 16.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S11]")]
	[DataMember(Name="S11", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S11")]
	[Display(Name = @"S11", Description = @"", GroupName = "", Order = 31, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S11
	{
		get
		{
			return this._S11;
		}
		set
		{						
			if (this._S11 != value)
			{
				// This setter adds no range check of its own. Values such as -3 or int.MaxValue
				// reach ValidateProperty unchanged.
				this.ValidateProperty("S11", value);
				this.RaiseDataMemberChanging("S11");
							
				this._S11 = value;
				
				this.RaiseDataMemberChanged("S11");
			}
		}
	}
	/// <summary>
	/// Display Order 30, as 42 minus 12 gives. Like every S property it maps to a column of the
	/// same name, S12, in CreateMetaDataMaps.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S12]")]
	[DataMember(Name="S12", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S12")]
	[Display(Name = @"S12", Description = @"", GroupName = "", Order = 30, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S12
	{
		get
		{
			return this._S12;
		}
		set
		{						
			if (this._S12 != value)
			{
				this.ValidateProperty("S12", value);
				// The Changing notice carries only the name "S12", not the old or new value.
				// Listeners that need the old value must read the property before the store.
				this.RaiseDataMemberChanging("S12");
							
				this._S12 = value;
				
				this.RaiseDataMemberChanged("S12");
			}
		}
	}
	/// <summary>
	/// Display Order 29, by 42 minus 13. EmitDefaultValue=true means a null S13 is still written
	/// out by data-contract serialization.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S13]")]
	[DataMember(Name="S13", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S13")]
	[Display(Name = @"S13", Description = @"", GroupName = "", Order = 29, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S13
	{
		get
		{
			return this._S13;
		}
		set
		{						
			if (this._S13 != value)
			{
				// If validation throws for S13, the field and all other properties keep their
				// values, since nothing is stored before this call returns.
				this.ValidateProperty("S13", value);
				this.RaiseDataMemberChanging("S13");
							
				this._S13 = value;
				
				this.RaiseDataMemberChanged("S13");
			}
		}
	}
	/// <summary>
	/// Display Order 28, by 42 minus 14. FilterDataKey and EdmKey both name the column
	/// INVENTARIO_SALDO_ESTOQUE.S14, and they must follow any column rename.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S14]")]
	[DataMember(Name="S14", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S14")]
	[Display(Name = @"S14", Description = @"", GroupName = "", Order = 28, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S14
	{
		get
		{
			return this._S14;
		}
		set
		{						
			if (this._S14 != value)
			{
				this.ValidateProperty("S14", value);
				this.RaiseDataMemberChanging("S14");
							
				// The store is a plain assignment with no clamping or rounding, so the int given
				// is the int kept.
				this._S14 = value;
				
				this.RaiseDataMemberChanged("S14");
			}
		}
	}
	/// <summary>
	/// Display Order 27, by 42 minus 15. DataMember has no IsRequired, so a payload without S15 is
	/// accepted and leaves it null.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S15]")]
	[DataMember(Name="S15", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S15")]
	[Display(Name = @"S15", Description = @"", GroupName = "", Order = 27, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S15
	{
		get
		{
			return this._S15;
		}
		set
		{						
			// Assigning 7 when 7 is stored does nothing at all: no validation, no events.
			if (this._S15 != value)
			{
				this.ValidateProperty("S15", value);
				this.RaiseDataMemberChanging("S15");
							
				this._S15 = value;
				
				this.RaiseDataMemberChanged("S15");
			}
		}
	}
	/// <summary>
	/// Display Order 26, by 42 minus 16.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S16]")]
	[DataMember(Name="S16", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S16")]
	[Display(Name = @"S16", Description = @"", GroupName = "", Order = 26, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S16
	{
		get
		{
			return this._S16;
		}
		set
		{						
			if (this._S16 != value)
			{
				this.ValidateProperty("S16", value);
				this.RaiseDataMemberChanging("S16");
							
				this._S16 = value;
				
				// Changed fires with the literal "S16", which must equal the property name for
				// listeners keyed on property names to match.
				this.RaiseDataMemberChanged("S16");
			}
		}
	}
	/// <summary>
	/// Display Order 25, by 42 minus 17.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S17]")]
	[DataMember(Name="S17", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S17")]
	[Display(Name = @"S17", Description = @"", GroupName = "", Order = 25, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S17
	{
		get
		{
			return this._S17;
		}
		set
		{						
			// Moving S17 from null to 0 is a real change here, because HasValue differs even
			// though 0 is the default int.
			if (this._S17 != value)
			{
				this.ValidateProperty("S17", value);
				this.RaiseDataMemberChanging("S17");
							
				this._S17 = value;
				
				this.RaiseDataMemberChanged("S17");
			}
		}
	}
	/// <summary>
	/// Display Order 24, by 42 minus 18.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S18]")]
	[DataMember(Name="S18", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S18")]
	[Display(Name = @"S18", Description = @"", GroupName = "", Order = 24, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S18
	{
		get
		{
			return this._S18;
		}
		set
		{						
			if (this._S18 != value)
			{
				// The value validated is the incoming one, so a rule in ValidateProperty sees, for
				// example, 12 before the field changes from 8.
				this.ValidateProperty("S18", value);
				this.RaiseDataMemberChanging("S18");
							
				this._S18 = value;
				
				this.RaiseDataMemberChanged("S18");
			}
		}
	}
	/// <summary>
	/// Display Order 23, by 42 minus 19; S19 is declared before S2 because of the text sort.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S19]")]
	[DataMember(Name="S19", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S19")]
	[Display(Name = @"S19", Description = @"", GroupName = "", Order = 23, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S19
	{
		get
		{
			return this._S19;
		}
		set
		{						
			if (this._S19 != value)
			{
				this.ValidateProperty("S19", value);
				this.RaiseDataMemberChanging("S19");
							
				this._S19 = value;
				
				// Raised last, after the field already holds the new S19, so handlers and bindings
				// read the updated value.
				this.RaiseDataMemberChanged("S19");
			}
		}
	}
	/// <summary>
	/// S2 has Display Order 9, by 11 minus 2, and so sits just before S1 at 10 in the S1..S10
	/// block.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S2]")]
	[DataMember(Name="S2", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S2")]
	[Display(Name = @"S2", Description = @"", GroupName = "", Order = 9, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S2
	{
		get
		{
			return this._S2;
		}
		set
		{						
			// Negative and positive values alike pass through to validation; the comparison only
			// decides whether anything happens.
			if (this._S2 != value)
			{
				this.ValidateProperty("S2", value);
				this.RaiseDataMemberChanging("S2");
							
				this._S2 = value;
				
				this.RaiseDataMemberChanged("S2");
			}
		}
	}
	/// <summary>
	/// Display Order 22, by 42 minus 20.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S20]")]
	[DataMember(Name="S20", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S20")]
	[Display(Name = @"S20", Description = @"", GroupName = "", Order = 22, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S20
	{
		get
		{
			return this._S20;
		}
		set
		{						
			if (this._S20 != value)
			{
				// Validation failure leaves S20 unchanged and suppresses both notifications, since
				// the exception leaves the setter before the store.
				this.ValidateProperty("S20", value);
				this.RaiseDataMemberChanging("S20");
							
				this._S20 = value;
				
				this.RaiseDataMemberChanged("S20");
			}
		}
	}
	/// <summary>
	/// Display Order 21, by 42 minus 21, the one S property in this block whose order equals its
	/// number.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S21]")]
	[DataMember(Name="S21", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S21")]
	[Display(Name = @"S21", Description = @"", GroupName = "", Order = 21, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S21
	{
		get
		{
			return this._S21;
		}
		set
		{						
			if (this._S21 != value)
			{
				this.ValidateProperty("S21", value);
				this.RaiseDataMemberChanging("S21");
							
				// Stored without conversion; the column mapping for S21 is the same-name entry
				// added in CreateMetaDataMaps.
				this._S21 = value;
				
				this.RaiseDataMemberChanged("S21");
			}
		}
	}
	/// <summary>
	/// Display Order 20, by 42 minus 22.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S22]")]
	[DataMember(Name="S22", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S22")]
	[Display(Name = @"S22", Description = @"", GroupName = "", Order = 20, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S22
	{
		get
		{
			return this._S22;
		}
		set
		{						
			// Equality short-circuits the whole setter, so repeated assignments of the same value
			// from a form cause no events.
			if (this._S22 != value)
			{
				this.ValidateProperty("S22", value);
				this.RaiseDataMemberChanging("S22");
							
				this._S22 = value;
				
				this.RaiseDataMemberChanged("S22");
			}
		}
	}
	/// <summary>
	/// Display Order 19, by 42 minus 23.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S23]")]
	[DataMember(Name="S23", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S23")]
	[Display(Name = @"S23", Description = @"", GroupName = "", Order = 19, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S23
	{
		get
		{
			return this._S23;
		}
		set
		{						
			if (this._S23 != value)
			{
				this.ValidateProperty("S23", value);
				// Changing is raised after validation succeeds and before the store, which is the
				// same order every data property here follows.
				this.RaiseDataMemberChanging("S23");
							
				this._S23 = value;
				
				this.RaiseDataMemberChanged("S23");
			}
		}
	}
	/// <summary>
	/// Display Order 18, by 42 minus 24.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S24]")]
	[DataMember(Name="S24", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S24")]
	[Display(Name = @"S24", Description = @"", GroupName = "", Order = 18, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S24
	{
		get
		{
			return this._S24;
		}
		set
		{						
			if (this._S24 != value)
			{
				this.ValidateProperty("S24", value);
				this.RaiseDataMemberChanging("S24");
							
				this._S24 = value;
				
				// The Changed event follows the store; a handler that sets S24 again re-enters
				// this setter and goes through the same comparison.
				this.RaiseDataMemberChanged("S24");
			}
		}
	}
	/// <summary>
	/// Display Order 17, by 42 minus 25.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S25]")]
	[DataMember(Name="S25", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S25")]
	[Display(Name = @"S25", Description = @"", GroupName = "", Order = 17, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S25
	{
		get
		{
			return this._S25;
		}
		set
		{						
			if (this._S25 != value)
			{
				// Null is passed to ValidateProperty like any other value when S25 is being
				// cleared.
				this.ValidateProperty("S25", value);
				this.RaiseDataMemberChanging("S25");
							
				this._S25 = value;
				
				this.RaiseDataMemberChanged("S25");
			}
		}
	}
	/// <summary>
	/// Display Order 16, by 42 minus 26, the last of the S11..S26 block.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S26]")]
	[DataMember(Name="S26", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S26")]
	[Display(Name = @"S26", Description = @"", GroupName = "", Order = 16, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S26
	{
		get
		{
			return this._S26;
		}
		set
		{						
			// From 3 to 4 counts as a change; from null to null does not, so clearing an already
			// empty S26 is silent.
			if (this._S26 != value)
			{
				this.ValidateProperty("S26", value);
				this.RaiseDataMemberChanging("S26");
							
				this._S26 = value;
				
				this.RaiseDataMemberChanged("S26");
			}
		}
	}
	/// <summary>
	/// Display Order 47 opens the S27..S42 block, whose orders follow 74 minus the number: S27 gets
	/// 47 and S42 gets 32.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S27]")]
	[DataMember(Name="S27", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S27")]
	[Display(Name = @"S27", Description = @"", GroupName = "", Order = 47, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S27
	{
		get
		{
			return this._S27;
		}
		set
		{						
			if (this._S27 != value)
			{
				// Validation sees the proposed S27 before any event; rejecting it leaves the
				// entity exactly as before.
				this.ValidateProperty("S27", value);
				this.RaiseDataMemberChanging("S27");
							
				this._S27 = value;
				
				this.RaiseDataMemberChanged("S27");
			}
		}
	}
	/// <summary>
	/// Display Order 46, by 74 minus 28.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S28]")]
	[DataMember(Name="S28", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S28")]
	[Display(Name = @"S28", Description = @"", GroupName = "", Order = 46, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S28
	{
		get
		{
			return this._S28;
		}
		set
		{						
			if (this._S28 != value)
			{
				this.ValidateProperty("S28", value);
				this.RaiseDataMemberChanging("S28");
							
				// Stored as given; no other property is recalculated here, and SaldoEstoque is not
				// updated from the S values.
				this._S28 = value;
				
				this.RaiseDataMemberChanged("S28");
			}
		}
	}
	/// <summary>
	/// Display Order 45, by 74 minus 29.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S29]")]
	[DataMember(Name="S29", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S29")]
	[Display(Name = @"S29", Description = @"", GroupName = "", Order = 45, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S29
	{
		get
		{
			return this._S29;
		}
		set
		{						
			// A change from null to 0 raises both events, as it does in every S setter.
			if (this._S29 != value)
			{
				this.ValidateProperty("S29", value);
				this.RaiseDataMemberChanging("S29");
							
				this._S29 = value;
				
				this.RaiseDataMemberChanged("S29");
			}
		}
	}
	/// <summary>
	/// S3 has Display Order 8, by 11 minus 3.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S3]")]
	[DataMember(Name="S3", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S3")]
	[Display(Name = @"S3", Description = @"", GroupName = "", Order = 8, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S3
	{
		get
		{
			return this._S3;
		}
		set
		{						
			if (this._S3 != value)
			{
				this.ValidateProperty("S3", value);
				this.RaiseDataMemberChanging("S3");
							
				// The assignment sits between the two notifications, so Changing sees the old S3
				// and Changed sees the new one.
				this._S3 = value;
				
				this.RaiseDataMemberChanged("S3");
			}
		}
	}
	/// <summary>
	/// Display Order 44, by 74 minus 30.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S30]")]
	[DataMember(Name="S30", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S30")]
	[Display(Name = @"S30", Description = @"", GroupName = "", Order = 44, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S30
	{
		get
		{
			return this._S30;
		}
		set
		{						
			if (this._S30 != value)
			{
				// The literal "S30" passed here must match the property name for per-property
				// validation to find its rules.
				this.ValidateProperty("S30", value);
				this.RaiseDataMemberChanging("S30");
							
				this._S30 = value;
				
				this.RaiseDataMemberChanged("S30");
			}
		}
	}
	/// <summary>
	/// Display Order 43, by 74 minus 31.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S31]")]
	[DataMember(Name="S31", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S31")]
	[Display(Name = @"S31", Description = @"", GroupName = "", Order = 43, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S31
	{
		get
		{
			return this._S31;
		}
		set
		{						
			// Values are compared, not references, since Nullable<int> is a value type; two
			// separately computed 9s are equal and skipped.
			if (this._S31 != value)
			{
				this.ValidateProperty("S31", value);
				this.RaiseDataMemberChanging("S31");
							
				this._S31 = value;
				
				this.RaiseDataMemberChanged("S31");
			}
		}
	}
	/// <summary>
	/// Display Order 42, by 74 minus 32.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S32]")]
	[DataMember(Name="S32", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S32")]
	[Display(Name = @"S32", Description = @"", GroupName = "", Order = 42, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S32
	{
		get
		{
			return this._S32;
		}
		set
		{						
			if (this._S32 != value)
			{
				this.ValidateProperty("S32", value);
				this.RaiseDataMemberChanging("S32");
							
				this._S32 = value;
				
				// Raised only for real changes, because an equal assignment exits at the
				// comparison.
				this.RaiseDataMemberChanged("S32");
			}
		}
	}
	/// <summary>
	/// Display Order 41, by 74 minus 33.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S33]")]
	[DataMember(Name="S33", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S33")]
	[Display(Name = @"S33", Description = @"", GroupName = "", Order = 41, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S33
	{
		get
		{
			return this._S33;
		}
		set
		{						
			if (this._S33 != value)
			{
				// No range or sign check precedes validation, so -1 reaches ValidateProperty as
				// is.
				this.ValidateProperty("S33", value);
				this.RaiseDataMemberChanging("S33");
							
				this._S33 = value;
				
				this.RaiseDataMemberChanged("S33");
			}
		}
	}
	/// <summary>
	/// Display Order 40, by 74 minus 34.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S34]")]
	[DataMember(Name="S34", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S34")]
	[Display(Name = @"S34", Description = @"", GroupName = "", Order = 40, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S34
	{
		get
		{
			return this._S34;
		}
		set
		{						
			// Clearing a stored 6 to null is a change and raises both events.
			if (this._S34 != value)
			{
				this.ValidateProperty("S34", value);
				this.RaiseDataMemberChanging("S34");
							
				this._S34 = value;
				
				this.RaiseDataMemberChanged("S34");
			}
		}
	}
	/// <summary>
	/// Display Order 39, by 74 minus 35.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S35]")]
	[DataMember(Name="S35", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S35")]
	[Display(Name = @"S35", Description = @"", GroupName = "", Order = 39, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S35
	{
		get
		{
			return this._S35;
		}
		set
		{						
			if (this._S35 != value)
			{
				this.ValidateProperty("S35", value);
				this.RaiseDataMemberChanging("S35");
							
				// Plain store; the row has no computed dependency on S35.
				this._S35 = value;
				
				this.RaiseDataMemberChanged("S35");
			}
		}
	}
	/// <summary>
	/// Display Order 38, by 74 minus 36.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S36]")]
	[DataMember(Name="S36", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S36")]
	[Display(Name = @"S36", Description = @"", GroupName = "", Order = 38, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S36
	{
		get
		{
			return this._S36;
		}
		set
		{						
			if (this._S36 != value)
			{
				// A throw here leaves S36 and any pending notifications untouched.
				this.ValidateProperty("S36", value);
				this.RaiseDataMemberChanging("S36");
							
				this._S36 = value;
				
				this.RaiseDataMemberChanged("S36");
			}
		}
	}
	/// <summary>
	/// Display Order 37, by 74 minus 37, the one member of this block whose order equals its
	/// number.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S37]")]
	[DataMember(Name="S37", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S37")]
	[Display(Name = @"S37", Description = @"", GroupName = "", Order = 37, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S37
	{
		get
		{
			return this._S37;
		}
		set
		{						
			// The same value twice in a row raises events only the first time.
			if (this._S37 != value)
			{
				this.ValidateProperty("S37", value);
				this.RaiseDataMemberChanging("S37");
							
				this._S37 = value;
				
				this.RaiseDataMemberChanged("S37");
			}
		}
	}
	/// <summary>
	/// Display Order 36, by 74 minus 38.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S38]")]
	[DataMember(Name="S38", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S38")]
	[Display(Name = @"S38", Description = @"", GroupName = "", Order = 36, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S38
	{
		get
		{
			return this._S38;
		}
		set
		{						
			if (this._S38 != value)
			{
				this.ValidateProperty("S38", value);
				// Changing is raised with the old S38 still stored, so listeners can read it.
				this.RaiseDataMemberChanging("S38");
							
				this._S38 = value;
				
				this.RaiseDataMemberChanged("S38");
			}
		}
	}
	/// <summary>
	/// Display Order 35, by 74 minus 39.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S39]")]
	[DataMember(Name="S39", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S39")]
	[Display(Name = @"S39", Description = @"", GroupName = "", Order = 35, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S39
	{
		get
		{
			return this._S39;
		}
		set
		{						
			if (this._S39 != value)
			{
				this.ValidateProperty("S39", value);
				this.RaiseDataMemberChanging("S39");
							
				// S39 changes only here; the getter returns the field as stored, with no
				// defaulting.
				this._S39 = value;
				
				this.RaiseDataMemberChanged("S39");
			}
		}
	}
	/// <summary>
	/// S4 has Display Order 7, by 11 minus 4.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S4]")]
	[DataMember(Name="S4", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S4")]
	[Display(Name = @"S4", Description = @"", GroupName = "", Order = 7, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S4
	{
		get
		{
			return this._S4;
		}
		set
		{						
			// Null against 0 is unequal here, so the two are never merged into the same value.
			if (this._S4 != value)
			{
				this.ValidateProperty("S4", value);
				this.RaiseDataMemberChanging("S4");
							
				this._S4 = value;
				
				this.RaiseDataMemberChanged("S4");
			}
		}
	}
	/// <summary>
	/// Display Order 34, by 74 minus 40.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S40]")]
	[DataMember(Name="S40", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S40")]
	[Display(Name = @"S40", Description = @"", GroupName = "", Order = 34, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S40
	{
		get
		{
			return this._S40;
		}
		set
		{						
			if (this._S40 != value)
			{
				// Validation runs on the incoming S40 before the entity changes.
				this.ValidateProperty("S40", value);
				this.RaiseDataMemberChanging("S40");
							
				this._S40 = value;
				
				this.RaiseDataMemberChanged("S40");
			}
		}
	}
	/// <summary>
	/// Display Order 33, by 74 minus 41.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S41]")]
	[DataMember(Name="S41", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S41")]
	[Display(Name = @"S41", Description = @"", GroupName = "", Order = 33, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S41
	{
		get
		{
			return this._S41;
		}
		set
		{						
			if (this._S41 != value)
			{
				this.ValidateProperty("S41", value);
				this.RaiseDataMemberChanging("S41");
							
				this._S41 = value;
				
				// The Changed notice follows the store of S41, with the same name literal as the
				// Changing call.
				this.RaiseDataMemberChanged("S41");
			}
		}
	}
	/// <summary>
	/// Display Order 32, by 74 minus 42, the last of the S27..S42 block.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S42]")]
	[DataMember(Name="S42", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S42")]
	[Display(Name = @"S42", Description = @"", GroupName = "", Order = 32, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S42
	{
		get
		{
			return this._S42;
		}
		set
		{						
			// From 2 to 2 is skipped; from 2 to 20 runs validation and both events.
			if (this._S42 != value)
			{
				this.ValidateProperty("S42", value);
				this.RaiseDataMemberChanging("S42");
							
				this._S42 = value;
				
				this.RaiseDataMemberChanged("S42");
			}
		}
	}
	/// <summary>
	/// Display Order 53, the highest of all 53, opens the S43..S48 block, whose orders follow 96
	/// minus the number: S43 gets 53 and S48 gets 48.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S43]")]
	[DataMember(Name="S43", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S43")]
	[Display(Name = @"S43", Description = @"", GroupName = "", Order = 53, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S43
	{
		get
		{
			return this._S43;
		}
		set
		{						
			if (this._S43 != value)
			{
				// The proposed S43 is validated before the Changing notice, so rejected values
				// produce no notifications.
				this.ValidateProperty("S43", value);
				this.RaiseDataMemberChanging("S43");
							
				this._S43 = value;
				
				this.RaiseDataMemberChanged("S43");
			}
		}
	}
	/// <summary>
	/// Display Order 52, by 96 minus 44.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S44]")]
	[DataMember(Name="S44", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S44")]
	[Display(Name = @"S44", Description = @"", GroupName = "", Order = 52, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S44
	{
		get
		{
			return this._S44;
		}
		set
		{						
			if (this._S44 != value)
			{
				this.ValidateProperty("S44", value);
				this.RaiseDataMemberChanging("S44");
							
				// Stored unchanged; there is no rounding step for an int.
				this._S44 = value;
				
				this.RaiseDataMemberChanged("S44");
			}
		}
	}
	/// <summary>
	/// Display Order 51, by 96 minus 45.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S45]")]
	[DataMember(Name="S45", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S45")]
	[Display(Name = @"S45", Description = @"", GroupName = "", Order = 51, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S45
	{
		get
		{
			return this._S45;
		}
		set
		{						
			// The lifted comparison treats a stored null and an incoming null as equal, so nothing
			// runs.
			if (this._S45 != value)
			{
				this.ValidateProperty("S45", value);
				this.RaiseDataMemberChanging("S45");
							
				this._S45 = value;
				
				this.RaiseDataMemberChanged("S45");
			}
		}
	}
	/// <summary>
	/// Display Order 50, by 96 minus 46.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S46]")]
	[DataMember(Name="S46", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S46")]
	[Display(Name = @"S46", Description = @"", GroupName = "", Order = 50, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S46
	{
		get
		{
			return this._S46;
		}
		set
		{						
			if (this._S46 != value)
			{
				this.ValidateProperty("S46", value);
				// Raised only after validation of S46 passes.
				this.RaiseDataMemberChanging("S46");
							
				this._S46 = value;
				
				this.RaiseDataMemberChanged("S46");
			}
		}
	}
	/// <summary>
	/// Display Order 49, by 96 minus 47.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S47]")]
	[DataMember(Name="S47", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S47")]
	[Display(Name = @"S47", Description = @"", GroupName = "", Order = 49, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S47
	{
		get
		{
			return this._S47;
		}
		set
		{						
			if (this._S47 != value)
			{
				this.ValidateProperty("S47", value);
				this.RaiseDataMemberChanging("S47");
							
				this._S47 = value;
				
				// Raised after the store, so the new S47 is already readable by handlers.
				this.RaiseDataMemberChanged("S47");
			}
		}
	}
	/// <summary>
	/// Display Order 48, by 96 minus 48. S48 is the last of the numbered columns and also the last
	/// S entry added in CreateMetaDataMaps.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S48]")]
	[DataMember(Name="S48", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S48")]
	[Display(Name = @"S48", Description = @"", GroupName = "", Order = 48, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S48
	{
		get
		{
			return this._S48;
		}
		set
		{						
			// Assigning null over 15 counts as a change and follows the full path.
			if (this._S48 != value)
			{
				this.ValidateProperty("S48", value);
				this.RaiseDataMemberChanging("S48");
							
				this._S48 = value;
				
				this.RaiseDataMemberChanged("S48");
			}
		}
	}
	/// <summary>
	/// S5 has Display Order 6, by 11 minus 5.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S5]")]
	[DataMember(Name="S5", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S5")]
	[Display(Name = @"S5", Description = @"", GroupName = "", Order = 6, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S5
	{
		get
		{
			return this._S5;
		}
		set
		{						
			if (this._S5 != value)
			{
				// Validation sees the incoming S5, and a throw leaves it unstored.
				this.ValidateProperty("S5", value);
				this.RaiseDataMemberChanging("S5");
							
				this._S5 = value;
				
				this.RaiseDataMemberChanged("S5");
			}
		}
	}
	/// <summary>
	/// S6 has Display Order 5, by 11 minus 6.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S6]")]
	[DataMember(Name="S6", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S6")]
	[Display(Name = @"S6", Description = @"", GroupName = "", Order = 5, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S6
	{
		get
		{
			return this._S6;
		}
		set
		{						
			// Equal values exit here, so no Changing or Changed is raised for them.
			if (this._S6 != value)
			{
				this.ValidateProperty("S6", value);
				this.RaiseDataMemberChanging("S6");
							
				this._S6 = value;
				
				this.RaiseDataMemberChanged("S6");
			}
		}
	}
	/// <summary>
	/// S7 has Display Order 4, by 11 minus 7.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S7]")]
	[DataMember(Name="S7", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S7")]
	[Display(Name = @"S7", Description = @"", GroupName = "", Order = 4, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S7
	{
		get
		{
			return this._S7;
		}
		set
		{						
			if (this._S7 != value)
			{
				this.ValidateProperty("S7", value);
				this.RaiseDataMemberChanging("S7");
							
				// The field changes only on this line, between the two notifications.
				this._S7 = value;
				
				this.RaiseDataMemberChanged("S7");
			}
		}
	}
	/// <summary>
	/// S8 has Display Order 3, by 11 minus 8.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S8]")]
	[DataMember(Name="S8", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S8")]
	[Display(Name = @"S8", Description = @"", GroupName = "", Order = 3, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S8
	{
		get
		{
			return this._S8;
		}
		set
		{						
			// Setting S8 from 0 to null is a change, unlike reassigning the same number.
			if (this._S8 != value)
			{
				this.ValidateProperty("S8", value);
				this.RaiseDataMemberChanging("S8");
							
				this._S8 = value;
				
				this.RaiseDataMemberChanged("S8");
			}
		}
	}
	/// <summary>
	/// S9 has Display Order 2, by 11 minus 9, so it sits second after S10 at 1.
	/// </summary>
	[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.S9]")]
	[DataMember(Name="S9", EmitDefaultValue=true)]
	[XmlAttribute()]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.S9")]
	[Display(Name = @"S9", Description = @"", GroupName = "", Order = 2, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<int> S9
	{
		get
		{
			return this._S9;
		}
		set
		{						
			if (this._S9 != value)
			{
				this.ValidateProperty("S9", value);
				this.RaiseDataMemberChanging("S9");
							
				this._S9 = value;
				
				// Last S setter notification; the name literal "S9" must match the property name.
				this.RaiseDataMemberChanged("S9");
			}
		}
	}
	/// <summary>
	/// The only decimal column, with Display Order 11 placing it just after the S1..S10 block. Its
	/// FunctionalPoint text gives Precision[10:3] and DataFormatString[N3] where the S columns give
	/// Precision[12:0]. It has no string length or required attribute, and DataMember does not
	/// require it.
	/// </summary>
	[DataMember(Name="SaldoEstoque", EmitDefaultValue=true)]
	[XmlAttribute()]
	[FunctionalPoint(@"Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SALDO_ESTOQUE.SALDO_ESTOQUE]")]
	[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_SALDO_ESTOQUE.SALDO_ESTOQUE")]
	[Display(Name = @"Saldo Estoque", Description = @"", GroupName = "", Order = 11, AutoGenerateField = true, ResourceType = null)]
	[RoundtripOriginal()]
	[Editable(true)]
	public Nullable<decimal> SaldoEstoque
	{
		get
		{
			// Returns the stored decimal as is, null included; no formatting or rounding is
			// applied on read.
			return this._SaldoEstoque;
		}
		set
		{						
			// Decimal equality ignores trailing zeros. Assigning 1.50m over a stored 1.5m is
			// judged equal and skipped, so the stored scale stays as it was, while null against 0m
			// counts as a change.
			if (this._SaldoEstoque != value)
			{
				// No rounding happens before validation, so a value such as 2.12345m reaches
				// ValidateProperty and, if accepted, is stored with all its digits.
				this.ValidateProperty("SaldoEstoque", value);
				this.RaiseDataMemberChanging("SaldoEstoque");
							
				this._SaldoEstoque = value;
				
				// Raised after the store, so handlers see the new SaldoEstoque. It is not
				// recalculated from S1 to S48 anywhere in this class.
				this.RaiseDataMemberChanged("SaldoEstoque");
			}
		}
	}

		#endregion

		#region StateRule Properties

		/// <summary>
		/// Gets or sets the CodigoInventarioStateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoInventarioStateRule
		{
			// State rule properties are runtime-only: XmlIgnore and IgnoreDataMember keep them out
			// of XML and data-contract serialization, so a deserialized entity starts with null
			// rules.
			get
			{
				return this._CodigoInventarioStateRule;
			}
			set
			{
				// When != reports no difference nothing happens. Otherwise the rule is stored and
				// only RaisePropertyChanged fires, without ValidateProperty or the data-member
				// Changing/Changed pair that CodigoInventario itself uses.
				if (this._CodigoInventarioStateRule != value)
				{
					this._CodigoInventarioStateRule = value;
					this.RaisePropertyChanged("CodigoInventarioStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CorProdutoStateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CorProdutoStateRule
		{
			get
			{
				return this._CorProdutoStateRule;
			}
			// The setter stores the given rule, null included, and raises the notification under
			// the name "CorProdutoStateRule", which must match the property name.
			set
			{
				if (this._CorProdutoStateRule != value)
				{
					this._CorProdutoStateRule = value;
					this.RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the FilialStateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return this._FilialStateRule;
			}
			set
			{
				// Assigning a new rule does not touch Filial or its value; the rule and the data
				// are held in separate fields.
				if (this._FilialStateRule != value)
				{
					this._FilialStateRule = value;
					this.RaisePropertyChanged("FilialStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the ProdutoStateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ProdutoStateRule
		{
			get
			{
				return this._ProdutoStateRule;
			}
			set
			{
				// RaisePropertyChanged fires after the store, so a handler reading
				// ProdutoStateRule gets the new rule.
				if (this._ProdutoStateRule != value)
				{
					this._ProdutoStateRule = value;
					this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S1StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S1StateRule
		{
			get
			{
				return this._S1StateRule;
			}
			set
			{
				// The S1 rule is independent of S1's value: setting either leaves the other as it
				// was.
				if (this._S1StateRule != value)
				{
					this._S1StateRule = value;
					this.RaisePropertyChanged("S1StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S10StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S10StateRule
		{
			get
			{
				return this._S10StateRule;
			}
			set
			{
				// Skipped when != judges the current and new S10 rules the same.
				if (this._S10StateRule != value)
				{
					this._S10StateRule = value;
					this.RaisePropertyChanged("S10StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S11StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S11StateRule
		{
			get
			{
				return this._S11StateRule;
			}
			set
			{
				// Nothing validates the S11 rule before it is stored.
				if (this._S11StateRule != value)
				{
					this._S11StateRule = value;
					this.RaisePropertyChanged("S11StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S12StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S12StateRule
		{
			get
			{
				return this._S12StateRule;
			}
			set
			{
				// Stored, then announced with the literal "S12StateRule".
				if (this._S12StateRule != value)
				{
					this._S12StateRule = value;
					this.RaisePropertyChanged("S12StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S13StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S13StateRule
		{
			get
			{
				return this._S13StateRule;
			}
			set
			{
				// Clearing the S13 rule to null is a change whenever a rule was set.
				if (this._S13StateRule != value)
				{
					this._S13StateRule = value;
					this.RaisePropertyChanged("S13StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S14StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S14StateRule
		{
			get
			{
				return this._S14StateRule;
			}
			set
			{
				// The S14 rule uses the plain property-changed path, not the data-member path.
				if (this._S14StateRule != value)
				{
					this._S14StateRule = value;
					this.RaisePropertyChanged("S14StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S15StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S15StateRule
		{
			get
			{
				return this._S15StateRule;
			}
			set
			{
				// An equal S15 rule raises nothing.
				if (this._S15StateRule != value)
				{
					this._S15StateRule = value;
					this.RaisePropertyChanged("S15StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S16StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S16StateRule
		{
			get
			{
				return this._S16StateRule;
			}
			set
			{
				// The S16 rule is held only in memory and is not serialized.
				if (this._S16StateRule != value)
				{
					this._S16StateRule = value;
					this.RaisePropertyChanged("S16StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S17StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S17StateRule
		{
			get
			{
				return this._S17StateRule;
			}
			set
			{
				// Stored without checks, then announced.
				if (this._S17StateRule != value)
				{
					this._S17StateRule = value;
					this.RaisePropertyChanged("S17StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S18StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S18StateRule
		{
			get
			{
				return this._S18StateRule;
			}
			set
			{
				// A null S18 rule is a valid stored state; the getter returns it as is.
				if (this._S18StateRule != value)
				{
					this._S18StateRule = value;
					this.RaisePropertyChanged("S18StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S19StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S19StateRule
		{
			get
			{
				return this._S19StateRule;
			}
			set
			{
				// The S19 rule changes independently of S19 itself.
				if (this._S19StateRule != value)
				{
					this._S19StateRule = value;
					this.RaisePropertyChanged("S19StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S2StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S2StateRule
		{
			get
			{
				return this._S2StateRule;
			}
			set
			{
				// Only RaisePropertyChanged fires for the S2 rule.
				if (this._S2StateRule != value)
				{
					this._S2StateRule = value;
					this.RaisePropertyChanged("S2StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S20StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S20StateRule
		{
			get
			{
				return this._S20StateRule;
			}
			set
			{
				// Unchanged when != says the S20 rules match.
				if (this._S20StateRule != value)
				{
					this._S20StateRule = value;
					this.RaisePropertyChanged("S20StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S21StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S21StateRule
		{
			get
			{
				return this._S21StateRule;
			}
			set
			{
				// No validation precedes the store of the S21 rule.
				if (this._S21StateRule != value)
				{
					this._S21StateRule = value;
					this.RaisePropertyChanged("S21StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S22StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S22StateRule
		{
			get
			{
				return this._S22StateRule;
			}
			set
			{
				// The notification name literal must stay "S22StateRule".
				if (this._S22StateRule != value)
				{
					this._S22StateRule = value;
					this.RaisePropertyChanged("S22StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S23StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S23StateRule
		{
			get
			{
				return this._S23StateRule;
			}
			set
			{
				// The S23 rule and S23 are held in separate fields.
				if (this._S23StateRule != value)
				{
					this._S23StateRule = value;
					this.RaisePropertyChanged("S23StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S24StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S24StateRule
		{
			get
			{
				return this._S24StateRule;
			}
			set
			{
				// Assigning the same S24 rule again raises nothing.
				if (this._S24StateRule != value)
				{
					this._S24StateRule = value;
					this.RaisePropertyChanged("S24StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S25StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S25StateRule
		{
			get
			{
				return this._S25StateRule;
			}
			set
			{
				// Stored, then announced once.
				if (this._S25StateRule != value)
				{
					this._S25StateRule = value;
					this.RaisePropertyChanged("S25StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S26StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S26StateRule
		{
			get
			{
				return this._S26StateRule;
			}
			set
			{
				// The S26 rule is not part of the serialized entity.
				if (this._S26StateRule != value)
				{
					this._S26StateRule = value;
					this.RaisePropertyChanged("S26StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S27StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S27StateRule
		{
			get
			{
				return this._S27StateRule;
			}
			set
			{
				// Skips the data-member events that S27 itself raises.
				if (this._S27StateRule != value)
				{
					this._S27StateRule = value;
					this.RaisePropertyChanged("S27StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S28StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S28StateRule
		{
			get
			{
				return this._S28StateRule;
			}
			set
			{
				// Null is accepted and stored for the S28 rule.
				if (this._S28StateRule != value)
				{
					this._S28StateRule = value;
					this.RaisePropertyChanged("S28StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S29StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S29StateRule
		{
			get
			{
				return this._S29StateRule;
			}
			set
			{
				// Stored, then RaisePropertyChanged fires.
				if (this._S29StateRule != value)
				{
					this._S29StateRule = value;
					this.RaisePropertyChanged("S29StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S3StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S3StateRule
		{
			get
			{
				return this._S3StateRule;
			}
			set
			{
				// The S3 rule is announced under "S3StateRule".
				if (this._S3StateRule != value)
				{
					this._S3StateRule = value;
					this.RaisePropertyChanged("S3StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S30StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S30StateRule
		{
			get
			{
				return this._S30StateRule;
			}
			set
			{
				// No validation runs for the S30 rule.
				if (this._S30StateRule != value)
				{
					this._S30StateRule = value;
					this.RaisePropertyChanged("S30StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S31StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S31StateRule
		{
			get
			{
				return this._S31StateRule;
			}
			set
			{
				// An equal S31 rule assignment has no effect.
				if (this._S31StateRule != value)
				{
					this._S31StateRule = value;
					this.RaisePropertyChanged("S31StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S32StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S32StateRule
		{
			get
			{
				return this._S32StateRule;
			}
			set
			{
				// The S32 rule is runtime-only state.
				if (this._S32StateRule != value)
				{
					this._S32StateRule = value;
					this.RaisePropertyChanged("S32StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S33StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S33StateRule
		{
			get
			{
				return this._S33StateRule;
			}
			set
			{
				// Stored, then announced.
				if (this._S33StateRule != value)
				{
					this._S33StateRule = value;
					this.RaisePropertyChanged("S33StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S34StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S34StateRule
		{
			get
			{
				return this._S34StateRule;
			}
			set
			{
				// The S34 rule changes independently of S34.
				if (this._S34StateRule != value)
				{
					this._S34StateRule = value;
					this.RaisePropertyChanged("S34StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S35StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S35StateRule
		{
			get
			{
				return this._S35StateRule;
			}
			set
			{
				// Only the property-changed notice fires for the S35 rule.
				if (this._S35StateRule != value)
				{
					this._S35StateRule = value;
					this.RaisePropertyChanged("S35StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S36StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S36StateRule
		{
			get
			{
				return this._S36StateRule;
			}
			set
			{
				// Null clears the S36 rule and is announced like any other change.
				if (this._S36StateRule != value)
				{
					this._S36StateRule = value;
					this.RaisePropertyChanged("S36StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S37StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S37StateRule
		{
			get
			{
				return this._S37StateRule;
			}
			set
			{
				// Skipped when != reports the S37 rules equal.
				if (this._S37StateRule != value)
				{
					this._S37StateRule = value;
					this.RaisePropertyChanged("S37StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S38StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S38StateRule
		{
			get
			{
				return this._S38StateRule;
			}
			set
			{
				// No checks run before the S38 rule is stored.
				if (this._S38StateRule != value)
				{
					this._S38StateRule = value;
					this.RaisePropertyChanged("S38StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S39StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S39StateRule
		{
			get
			{
				return this._S39StateRule;
			}
			set
			{
				// The notification literal must match "S39StateRule".
				if (this._S39StateRule != value)
				{
					this._S39StateRule = value;
					this.RaisePropertyChanged("S39StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S4StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S4StateRule
		{
			get
			{
				return this._S4StateRule;
			}
			set
			{
				// The S4 rule is not serialized.
				if (this._S4StateRule != value)
				{
					this._S4StateRule = value;
					this.RaisePropertyChanged("S4StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S40StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S40StateRule
		{
			get
			{
				return this._S40StateRule;
			}
			set
			{
				// Stored, then announced.
				if (this._S40StateRule != value)
				{
					this._S40StateRule = value;
					this.RaisePropertyChanged("S40StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S41StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S41StateRule
		{
			get
			{
				return this._S41StateRule;
			}
			set
			{
				// An equal S41 rule raises nothing.
				if (this._S41StateRule != value)
				{
					this._S41StateRule = value;
					this.RaisePropertyChanged("S41StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S42StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S42StateRule
		{
			get
			{
				return this._S42StateRule;
			}
			set
			{
				// The S42 rule and S42 do not affect each other.
				if (this._S42StateRule != value)
				{
					this._S42StateRule = value;
					this.RaisePropertyChanged("S42StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S43StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S43StateRule
		{
			get
			{
				return this._S43StateRule;
			}
			set
			{
				// Only RaisePropertyChanged fires for the S43 rule.
				if (this._S43StateRule != value)
				{
					this._S43StateRule = value;
					this.RaisePropertyChanged("S43StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S44StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S44StateRule
		{
			get
			{
				return this._S44StateRule;
			}
			set
			{
				// Null is a valid stored value for the S44 rule.
				if (this._S44StateRule != value)
				{
					this._S44StateRule = value;
					this.RaisePropertyChanged("S44StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S45StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S45StateRule
		{
			get
			{
				return this._S45StateRule;
			}
			set
			{
				// No validation precedes the store of the S45 rule.
				if (this._S45StateRule != value)
				{
					this._S45StateRule = value;
					this.RaisePropertyChanged("S45StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S46StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S46StateRule
		{
			get
			{
				return this._S46StateRule;
			}
			set
			{
				// Stored, then announced once.
				if (this._S46StateRule != value)
				{
					this._S46StateRule = value;
					this.RaisePropertyChanged("S46StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S47StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S47StateRule
		{
			get
			{
				return this._S47StateRule;
			}
			set
			{
				// Skipped when the S47 rules compare equal.
				if (this._S47StateRule != value)
				{
					this._S47StateRule = value;
					this.RaisePropertyChanged("S47StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S48StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S48StateRule
		{
			get
			{
				return this._S48StateRule;
			}
			set
			{
				// Last of the numbered S rules; it follows the same path as the rest.
				if (this._S48StateRule != value)
				{
					this._S48StateRule = value;
					this.RaisePropertyChanged("S48StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S5StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S5StateRule
		{
			get
			{
				return this._S5StateRule;
			}
			set
			{
				// The S5 rule is announced under "S5StateRule".
				if (this._S5StateRule != value)
				{
					this._S5StateRule = value;
					this.RaisePropertyChanged("S5StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S6StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S6StateRule
		{
			get
			{
				return this._S6StateRule;
			}
			set
			{
				// Runtime-only and never validated.
				if (this._S6StateRule != value)
				{
					this._S6StateRule = value;
					this.RaisePropertyChanged("S6StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S7StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S7StateRule
		{
			get
			{
				return this._S7StateRule;
			}
			set
			{
				// An equal S7 rule assignment does nothing.
				if (this._S7StateRule != value)
				{
					this._S7StateRule = value;
					this.RaisePropertyChanged("S7StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S8StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S8StateRule
		{
			get
			{
				return this._S8StateRule;
			}
			set
			{
				// Stored, then announced.
				if (this._S8StateRule != value)
				{
					this._S8StateRule = value;
					this.RaisePropertyChanged("S8StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the S9StateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule S9StateRule
		{
			get
			{
				return this._S9StateRule;
			}
			set
			{
				// The S9 rule is independent of S9's value.
				if (this._S9StateRule != value)
				{
					this._S9StateRule = value;
					this.RaisePropertyChanged("S9StateRule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the SaldoEstoqueStateRule property.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SaldoEstoqueStateRule
		{
			get
			{
				return this._SaldoEstoqueStateRule;
			}
			set
			{
				// The SaldoEstoque rule follows the same path as the other state rules. It is not
				// serialized and is announced only through RaisePropertyChanged.
				if (this._SaldoEstoqueStateRule != value)
				{
					this._SaldoEstoqueStateRule = value;
					this.RaisePropertyChanged("SaldoEstoqueStateRule");
				}
			}
		}

		#endregion StateRule Properties

		#region Foreign Key Properties

		/// <summary>
		/// Gets or sets the Inventario navigation property.
		/// </summary>
		[DataMember(Name = "Inventario", EmitDefaultValue = true)]
		[Include]
		[Association("FK_Inventario_Etl04InventarioSaldoEstoque", "Filial,CodigoInventario", "Filial,CodigoInventario", IsForeignKey = true)]
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
		public Inventario Inventario
		{
			// Navigation to the parent row. The Association attribute joins Filial and
			// CodigoInventario on both sides, marked as a foreign key. DataMember and [Include]
			// let it travel in data contracts, while XmlIgnore and SoapIgnore leave it out of the
			// XML serializers.
			get
			{
				return this._Inventario;
			}
			set
			{
				// When != reports a difference, the parent is stored and RaisePropertyChanged
				// fires. Assigning a parent does not copy its Filial or CodigoInventario into this
				// row, and no validation or data-member event runs.
				if (_Inventario != value)
				{
					this._Inventario = value;
					this.RaisePropertyChanged("Inventario");
				}
			}
		}

		#endregion Foreign Key Properties
	}
}
