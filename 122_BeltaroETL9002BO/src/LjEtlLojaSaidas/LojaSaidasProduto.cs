/*
 * Defines one row of the LOJA_SAIDAS_PRODUTO set in the POS9503 model. A row is identified by four
 * key columns: COR_PRODUTO, FILIAL, PRODUTO and ROMANEIO_PRODUTO. It hangs under a LojaSaidas
 * parent through ROMANEIO_PRODUTO and FILIAL. CreateMetaDataMaps extends the Entity base's
 * metadata list with one column map per data property, pairing each property name with its
 * upper-case column and flagging the four key columns. Every data property setter runs the same
 * sequence: inequality check, ValidateProperty, RaiseDataMemberChanging, field write,
 * RaiseDataMemberChanged. A parallel set of VisualStateRule properties, excluded from both
 * serializers, carries per-field display state and notifies only through RaisePropertyChanged.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidas
{
    /// <summary>
    /// The class attributes set up the row's identity, links and serialization. The publication
    /// view declares a four-column identity, so a row matches another only when COR_PRODUTO,
    /// FILIAL, PRODUTO and ROMANEIO_PRODUTO are all equal. IsUpdatable = false is set on the view
    /// even though each property carries Editable(true). IsReference = false makes
    /// DataContractSerializer write referenced objects inline instead of by id. The injected
    /// GetIdentity snippet turns null key fields into String.Empty before an identity is formed.
    /// SubQueryInfo joins each row to its LOJA_SAIDAS parent on ROMANEIO_PRODUTO and FILIAL, the
    /// same pair the LojaSaidas association below uses.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaSaidasProduto")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_SAIDAS_PRODUTO.COR_PRODUTO,LOJA_SAIDAS_PRODUTO.FILIAL,LOJA_SAIDAS_PRODUTO.PRODUTO,LOJA_SAIDAS_PRODUTO.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
	[InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_SAIDAS_PRODUTO as #Alias#  where #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_SAIDAS_PRODUTO];EdmParentEntityName[LOJA_SAIDAS];IsIQueryable[true]")]
    public class LojaSaidasProduto : Entity
    {
		#region Data Member variables
        /// <summary>
        /// Backing fields keep their type defaults after the empty constructor runs. That means
        /// null for the four key strings, the parent reference and every nullable number, decimal
        /// or date. The four string key properties never hand out that null, because their getters
        /// substitute String.Empty; every other property returns null unchanged. The fields are
        /// declared in name order, which is why _En10 sits between _En1 and _En11 rather than after
        /// _En9, and the property Display Order values follow the same sorting.
        /// </summary>
        private string _CorProduto;
        /// <summary>
        /// Nullable date backing DATA_PARA_TRANSFERENCIA. A row with no value here stays null
        /// through the getter and is still written by the data contract, because its member sets
        /// EmitDefaultValue to true.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        /// <summary>
        /// The 48 En fields, _En1 to _En48, are all int? and each maps to the column of the same
        /// number, EN1 to EN48. None of them is part of the key, the parent link or any calculation
        /// in this class. Their values only travel through the properties, the serializers and the
        /// metadata map.
        /// </summary>
        private int? _En1;
        private int? _En10;
        private int? _En11;
        private int? _En12;
        private int? _En13;
        private int? _En14;
        private int? _En15;
        private int? _En16;
        private int? _En17;
        private int? _En18;
        private int? _En19;
        private int? _En2;
        private int? _En20;
        private int? _En21;
        private int? _En22;
        private int? _En23;
        private int? _En24;
        private int? _En25;
        private int? _En26;
        private int? _En27;
        private int? _En28;
        private int? _En29;
        private int? _En3;
        private int? _En30;
        private int? _En31;
        private int? _En32;
        private int? _En33;
        private int? _En34;
        private int? _En35;
        private int? _En36;
        private int? _En37;
        private int? _En38;
        private int? _En39;
        private int? _En4;
        private int? _En40;
        private int? _En41;
        private int? _En42;
        private int? _En43;
        private int? _En44;
        private int? _En45;
        private int? _En46;
        private int? _En47;
        private int? _En48;
        private int? _En5;
        private int? _En6;
        private int? _En7;
        private int? _En8;
        private int? _En9;
        /// <summary>
        /// Backing field for FILIAL, a key part limited to 25 characters by its property. Together
        /// with _RomaneioProduto it also names the parent LOJA_SAIDAS row in both the SubQueryInfo
        /// join and the LojaSaidas association.
        /// </summary>
        private string _Filial;
        /// <summary>
        /// The four price fields and _Valor are decimal?. They share Precision[14:2] and the N2
        /// display format in their property metadata, and none of them is derived from another in
        /// this class.
        /// </summary>
        private decimal? _Preco1;
        private decimal? _Preco2;
        private decimal? _Preco3;
        private decimal? _Preco4;
        /// <summary>
        /// Backing field for PRODUTO, a key part limited to 12 characters by its property. Its
        /// getter turns null or empty into String.Empty, just as the other three key getters do.
        /// </summary>
        private string _Produto;
        /// <summary>
        /// Nullable int for QTDE_SAIDA. It is not linked to the price or En fields by any code
        /// here, so no total is recomputed when it changes.
        /// </summary>
        private int? _QtdeSaida;
        /// <summary>
        /// Backing field for ROMANEIO_PRODUTO, the shortest key part at 8 characters. It is listed
        /// first in the association and the SubQueryInfo join to the parent, ahead of FILIAL.
        /// </summary>
        private string _RomaneioProduto;
        private decimal? _Valor;
        /// <summary>
        /// Holds the parent LojaSaidas object, if one is attached. It is not among the column maps
        /// built in CreateMetaDataMaps. It is written only by the LojaSaidas setter, which leaves
        /// _RomaneioProduto and _Filial untouched, so the reference and the two key fields are
        /// maintained independently.
        /// </summary>
        private LojaSaidas _LojaSaidas;
		#endregion
		
		#region Create Method
        /// <summary>
        /// Builds the metadata that ties this class to LOJA_SAIDAS_PRODUTO in the POS9503 set. It
        /// starts from the list the Entity base returns, reuses an entry for this set if one is
        /// there, or creates and appends one. It then appends one property map per data property,
        /// 59 in all: En1 to En48 in numeric order, then Valor, Filial, Preco1 to Preco4, Produto,
        /// QtdeSaida, CorProduto, RomaneioProduto and finally DataParaTransferencia. Only the four
        /// key maps set IsKey to true. The returned object is the list the base call produced, now
        /// extended.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is both the place searched for this set's entry and the return value.
            // Any entries it already holds for other sets stay in it unchanged and reach the
            // caller alongside this class's entry.
            var baseMap = base.CreateMetaDataMaps();
			
			// The lookup uses the same qualified set name that each property map below repeats.
			// FirstOrDefault returns null when the base list has no entry for it. When several
			// exist, it returns the first, so only that one receives the column maps.
			var thisEntityMap = baseMap.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_SAIDAS_PRODUTO").FirstOrDefault();
            
            // When the base list already has an entry for this set, it is reused. The 59 maps
            // below are appended to whatever its PropertiesMap already contains, with no test for
            // ones already present. A list that already held these maps would end up listing each
            // column twice after this call.
            if (thisEntityMap == null)
            {
                // A new entry binds the set name to the LOJA_SAIDAS_PRODUTO type from the POS9503
                // EDM assembly and turns CheckExistence on. PropertiesMap is not assigned in this
                // initializer. The Add calls below therefore depend on EdmEntityMetaData supplying
                // that list itself.
                thisEntityMap = new EdmEntityMetaData()
					{
                        QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
                        EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJA_SAIDAS_PRODUTO),
                        CheckExistence = true
                    };

                // The entry joins baseMap before any column map is attached. Because the list
                // holds the same reference, every map added afterwards through thisEntityMap is
                // visible in the returned list without a second insert.
                baseMap.Add(thisEntityMap);
            }
			
			// This is the first of the 48 non-key column maps. Source is the property name on this
			// class and Target the column. String.Concat with a single string argument returns
			// that string, so Source here is just "En1". IsKey and IsFK are false, and
			// RelationPropertyName repeats the table name, as it does in every map of this method.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En1"), 					
				Target = "EN1", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Second map. These entries run in numeric order, En1, En2, En3 and so on, unlike the
			// fields and properties, which sort En10 before En2. For any n from 1 to 48, the map
			// for En n is entry n of the 59 added here.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En2"), 					
				Target = "EN2", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En3"), 					
				Target = "EN3", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En4"), 					
				Target = "EN4", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En5"), 					
				Target = "EN5", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En6"), 					
				Target = "EN6", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En7"), 					
				Target = "EN7", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En8"), 					
				Target = "EN8", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En9"), 					
				Target = "EN9", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// En10 is entry 10 of this method because the maps are numeric, while its property has
			// Display Order 4 because the properties are in name order. Matching a map to its
			// property has to go by the Source string, not by position.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En10"), 					
				Target = "EN10", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En11"), 					
				Target = "EN11", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En12"), 					
				Target = "EN12", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En13"), 					
				Target = "EN13", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En14"), 					
				Target = "EN14", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En15"), 					
				Target = "EN15", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En16"), 					
				Target = "EN16", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En17"), 					
				Target = "EN17", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En18"), 					
				Target = "EN18", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En19"), 					
				Target = "EN19", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 20 maps En20 to EN20. The non-key entries omit TargetKeyName entirely, while
			// all four key entries set it. That difference, together with IsKey, is the only
			// structural variation among the 59 maps.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En20"), 					
				Target = "EN20", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En21"), 					
				Target = "EN21", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En22"), 					
				Target = "EN22", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En23"), 					
				Target = "EN23", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En24"), 					
				Target = "EN24", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En25"), 					
				Target = "EN25", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En26"), 					
				Target = "EN26", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En27"), 					
				Target = "EN27", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En28"), 					
				Target = "EN28", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En29"), 					
				Target = "EN29", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 30 maps En30 to EN30. Each Target is the Source upper-cased for these columns,
			// but that does not hold for every column: QtdeSaida, CorProduto, RomaneioProduto and
			// DataParaTransferencia gain underscores. Targets therefore cannot be computed from
			// Source.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En30"), 					
				Target = "EN30", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En31"), 					
				Target = "EN31", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En32"), 					
				Target = "EN32", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En33"), 					
				Target = "EN33", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En34"), 					
				Target = "EN34", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En35"), 					
				Target = "EN35", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En36"), 					
				Target = "EN36", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En37"), 					
				Target = "EN37", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En38"), 					
				Target = "EN38", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En39"), 					
				Target = "EN39", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 40 maps En40 to EN40. Any new En column would need a new backing field,
			// property, state rule and map entry here. The metadata list is built only from these
			// explicit Add calls, not from reflection over the properties.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En40"), 					
				Target = "EN40", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En41"), 					
				Target = "EN41", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En42"), 					
				Target = "EN42", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En43"), 					
				Target = "EN43", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En44"), 					
				Target = "EN44", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En45"), 					
				Target = "EN45", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En46"), 					
				Target = "EN46", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En47"), 					
				Target = "EN47", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 48 is the last of the En maps. After it, the method switches to the named
			// columns, starting with Valor at entry 49 and ending with DataParaTransferencia at
			// entry 59.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("En48"), 					
				Target = "EN48", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 49 maps Valor to VALOR as a plain non-key column. Valor is the last property
			// in Display Order, at 59, but comes right after the En block in this list.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("Valor"), 					
				Target = "VALOR", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 50 and the first key column mapped. Key entries differ from the others by
			// IsKey = true and by setting TargetKeyName, here to an empty string. FILIAL is also
			// half of the link to the parent, yet IsFK stays false in this map; the parent link is
			// declared by the Association on the LojaSaidas property.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("Filial"), 					
				Target = "FILIAL", 
				TargetKeyName = "",					
				IsKey = true,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entries 51 to 54 map Preco1 to Preco4 onto PRECO1 to PRECO4, in the same order as
			// their properties. All four are non-key columns with identical flags.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("Preco1"), 					
				Target = "PRECO1", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("Preco2"), 					
				Target = "PRECO2", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("Preco3"), 					
				Target = "PRECO3", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("Preco4"), 					
				Target = "PRECO4", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 55, the second key column. Like Filial, it sets IsKey to true and IsFK to
			// false. Like the other key maps, it carries a TargetKeyName.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("Produto"), 					
				Target = "PRODUTO", 
				TargetKeyName = "",					
				IsKey = true,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 56. QtdeSaida maps to QTDE_SAIDA, so the column name adds an underscore that
			// the property name lacks. Renaming either side means changing this Target string by
			// hand.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("QtdeSaida"), 					
				Target = "QTDE_SAIDA", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 57, the third key column. The order of key maps in this method is FILIAL,
			// PRODUTO, COR_PRODUTO, ROMANEIO_PRODUTO. That differs from the order in the
			// class-level PrimaryKeys list, which is alphabetical by column.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("CorProduto"), 					
				Target = "COR_PRODUTO", 
				TargetKeyName = "",					
				IsKey = true,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 58, the last key column. ROMANEIO_PRODUTO links to the parent together with
			// FILIAL, but as in the FILIAL entry, IsFK is left false here.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("RomaneioProduto"), 					
				Target = "ROMANEIO_PRODUTO", 
				TargetKeyName = "",					
				IsKey = true,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Entry 59, the last map. It pairs the DateTime? property with DATA_PARA_TRANSFERENCIA
			// as a non-key column, bringing the total to 59, one for each data property.
			thisEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()					
			{					
				Source = String.Concat("DataParaTransferencia"), 					
				Target = "DATA_PARA_TRANSFERENCIA", 
				IsKey = false,
	            IsFK = false,
	            QualifiedEntitySetName = "POS9503.LOJA_SAIDAS_PRODUTO",
	            RelationPropertyName = "LOJA_SAIDAS_PRODUTO"					
			});
			// Returns the base list itself, so a caller that keeps a reference to the list handed
			// to the base sees the same object with this entry merged in.
			return baseMap;
        }
		
		#endregion
		
		#region Entity Support
		/// <summary>
		/// Empty hook: adding this row runs nothing in this class. Any caller that invokes it
		/// returns immediately with no state changed.
		/// </summary>
		public void OnAfterAdd(){}

		/// <summary>
		/// Empty hook: no check or cleanup runs before a delete, so the row's fields and its
		/// LojaSaidas reference are left as they are.
		/// </summary>
		public void OnBeforeDelete(){}

		/// <summary>
		/// Kept out of data-contract and XML output. It has only a getter, so nothing can set a
		/// business control on this entity.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null. Code that reads BusinessControl from this entity has to handle the
				// null itself.
				return null;
			}
		}
		#endregion

        #region Visual State Rules
        /// <summary>
        /// Each of the 59 data properties has a matching StateRule property, declared in the same
        /// name order. IgnoreDataMember and XmlIgnore keep every rule out of both serializers. A
        /// row rebuilt by either serializer therefore starts with all rules at null, however they
        /// were set before it was written.
        /// </summary>
        private Tools.VisualStateRule _CorProdutoStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule {
            get {
                return _CorProdutoStateRule;
            }
            set {
                // The setter compares with the != operator of VisualStateRule and returns without
                // writing or notifying when it reports no difference. Assigning the same rule
                // twice therefore raises PropertyChanged only once.
                if ((_CorProdutoStateRule != value)) {
                    _CorProdutoStateRule = value;
                    // Rules notify through RaisePropertyChanged, not the
                    // RaiseDataMemberChanging/Changed pair the data properties use. A rule change
                    // therefore reaches property-change listeners without being reported as a
                    // change to a data member.
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the date column. Its setter follows the same compare, write, notify order
        /// as the other 58 rules, with the notified name matching the property name exactly.
        /// </summary>
        private Tools.VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
            get {
                return _DataParaTransferenciaStateRule;
            }
            set {
                if ((_DataParaTransferenciaStateRule != value)) {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// The string passed to RaisePropertyChanged has to equal the property name, here
        /// "En1StateRule". Listeners match on that string, so a renamed property with the old
        /// string would leave them unnotified.
        /// </summary>
        private Tools.VisualStateRule _En1StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En1StateRule {
            get {
                return _En1StateRule;
            }
            set {
                if ((_En1StateRule != value)) {
                    _En1StateRule = value;
                    RaisePropertyChanged("En1StateRule");
                }
            }
        }
        /// <summary>
        /// Declared between En1StateRule and En11StateRule, following the name order of the data
        /// properties rather than numeric order. Finding the rule for a given En column means
        /// searching by name, not by counting.
        /// </summary>
        private Tools.VisualStateRule _En10StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En10StateRule {
            get {
                return _En10StateRule;
            }
            set {
                if ((_En10StateRule != value)) {
                    _En10StateRule = value;
                    RaisePropertyChanged("En10StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En11StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En11StateRule {
            get {
                return _En11StateRule;
            }
            set {
                if ((_En11StateRule != value)) {
                    _En11StateRule = value;
                    RaisePropertyChanged("En11StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En12StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En12StateRule {
            get {
                return _En12StateRule;
            }
            set {
                if ((_En12StateRule != value)) {
                    _En12StateRule = value;
                    RaisePropertyChanged("En12StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En13StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En13StateRule {
            get {
                return _En13StateRule;
            }
            set {
                if ((_En13StateRule != value)) {
                    _En13StateRule = value;
                    RaisePropertyChanged("En13StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En14StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En14StateRule {
            get {
                return _En14StateRule;
            }
            set {
                if ((_En14StateRule != value)) {
                    _En14StateRule = value;
                    RaisePropertyChanged("En14StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En15StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En15StateRule {
            get {
                return _En15StateRule;
            }
            set {
                if ((_En15StateRule != value)) {
                    _En15StateRule = value;
                    RaisePropertyChanged("En15StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En16StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En16StateRule {
            get {
                return _En16StateRule;
            }
            set {
                if ((_En16StateRule != value)) {
                    _En16StateRule = value;
                    RaisePropertyChanged("En16StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En17StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En17StateRule {
            get {
                return _En17StateRule;
            }
            set {
                if ((_En17StateRule != value)) {
                    _En17StateRule = value;
                    RaisePropertyChanged("En17StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En18StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En18StateRule {
            get {
                return _En18StateRule;
            }
            set {
                if ((_En18StateRule != value)) {
                    _En18StateRule = value;
                    RaisePropertyChanged("En18StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En19StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En19StateRule {
            get {
                return _En19StateRule;
            }
            set {
                if ((_En19StateRule != value)) {
                    _En19StateRule = value;
                    RaisePropertyChanged("En19StateRule");
                }
            }
        }
        /// <summary>
        /// The rule for En2 appears only after En19StateRule, for the same name-order reason that
        /// gives the En2 property Display Order 14.
        /// </summary>
        private Tools.VisualStateRule _En2StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En2StateRule {
            get {
                return _En2StateRule;
            }
            set {
                if ((_En2StateRule != value)) {
                    _En2StateRule = value;
                    RaisePropertyChanged("En2StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En20StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En20StateRule {
            get {
                return _En20StateRule;
            }
            set {
                if ((_En20StateRule != value)) {
                    _En20StateRule = value;
                    RaisePropertyChanged("En20StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En21StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En21StateRule {
            get {
                return _En21StateRule;
            }
            set {
                if ((_En21StateRule != value)) {
                    _En21StateRule = value;
                    RaisePropertyChanged("En21StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En22StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En22StateRule {
            get {
                return _En22StateRule;
            }
            set {
                if ((_En22StateRule != value)) {
                    _En22StateRule = value;
                    RaisePropertyChanged("En22StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En23StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En23StateRule {
            get {
                return _En23StateRule;
            }
            set {
                if ((_En23StateRule != value)) {
                    _En23StateRule = value;
                    RaisePropertyChanged("En23StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En24StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En24StateRule {
            get {
                return _En24StateRule;
            }
            set {
                if ((_En24StateRule != value)) {
                    _En24StateRule = value;
                    RaisePropertyChanged("En24StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En25StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En25StateRule {
            get {
                return _En25StateRule;
            }
            set {
                if ((_En25StateRule != value)) {
                    _En25StateRule = value;
                    RaisePropertyChanged("En25StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En26StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En26StateRule {
            get {
                return _En26StateRule;
            }
            set {
                if ((_En26StateRule != value)) {
                    _En26StateRule = value;
                    RaisePropertyChanged("En26StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En27StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En27StateRule {
            get {
                return _En27StateRule;
            }
            set {
                if ((_En27StateRule != value)) {
                    _En27StateRule = value;
                    RaisePropertyChanged("En27StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En28StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En28StateRule {
            get {
                return _En28StateRule;
            }
            set {
                if ((_En28StateRule != value)) {
                    _En28StateRule = value;
                    RaisePropertyChanged("En28StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En29StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En29StateRule {
            get {
                return _En29StateRule;
            }
            set {
                if ((_En29StateRule != value)) {
                    _En29StateRule = value;
                    RaisePropertyChanged("En29StateRule");
                }
            }
        }
        /// <summary>
        /// The rule for En3 follows En29StateRule. Each rule's backing field is declared right
        /// above its property rather than in the field region, so every rule is self-contained.
        /// </summary>
        private Tools.VisualStateRule _En3StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En3StateRule {
            get {
                return _En3StateRule;
            }
            set {
                if ((_En3StateRule != value)) {
                    _En3StateRule = value;
                    RaisePropertyChanged("En3StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En30StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En30StateRule {
            get {
                return _En30StateRule;
            }
            set {
                if ((_En30StateRule != value)) {
                    _En30StateRule = value;
                    RaisePropertyChanged("En30StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En31StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En31StateRule {
            get {
                return _En31StateRule;
            }
            set {
                if ((_En31StateRule != value)) {
                    _En31StateRule = value;
                    RaisePropertyChanged("En31StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En32StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En32StateRule {
            get {
                return _En32StateRule;
            }
            set {
                if ((_En32StateRule != value)) {
                    _En32StateRule = value;
                    RaisePropertyChanged("En32StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En33StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En33StateRule {
            get {
                return _En33StateRule;
            }
            set {
                if ((_En33StateRule != value)) {
                    _En33StateRule = value;
                    RaisePropertyChanged("En33StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En34StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En34StateRule {
            get {
                return _En34StateRule;
            }
            set {
                if ((_En34StateRule != value)) {
                    _En34StateRule = value;
                    RaisePropertyChanged("En34StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En35StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En35StateRule {
            get {
                return _En35StateRule;
            }
            set {
                if ((_En35StateRule != value)) {
                    _En35StateRule = value;
                    RaisePropertyChanged("En35StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En36StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En36StateRule {
            get {
                return _En36StateRule;
            }
            set {
                if ((_En36StateRule != value)) {
                    _En36StateRule = value;
                    RaisePropertyChanged("En36StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En37StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En37StateRule {
            get {
                return _En37StateRule;
            }
            set {
                if ((_En37StateRule != value)) {
                    _En37StateRule = value;
                    RaisePropertyChanged("En37StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En38StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En38StateRule {
            get {
                return _En38StateRule;
            }
            set {
                if ((_En38StateRule != value)) {
                    _En38StateRule = value;
                    RaisePropertyChanged("En38StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En39StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En39StateRule {
            get {
                return _En39StateRule;
            }
            set {
                if ((_En39StateRule != value)) {
                    _En39StateRule = value;
                    RaisePropertyChanged("En39StateRule");
                }
            }
        }
        /// <summary>
        /// The rule for En4 follows En39StateRule. All 48 En rules behave identically and differ
        /// only in the field they wrap and the name they notify.
        /// </summary>
        private Tools.VisualStateRule _En4StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En4StateRule {
            get {
                return _En4StateRule;
            }
            set {
                if ((_En4StateRule != value)) {
                    _En4StateRule = value;
                    RaisePropertyChanged("En4StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En40StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En40StateRule {
            get {
                return _En40StateRule;
            }
            set {
                if ((_En40StateRule != value)) {
                    _En40StateRule = value;
                    RaisePropertyChanged("En40StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En41StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En41StateRule {
            get {
                return _En41StateRule;
            }
            set {
                if ((_En41StateRule != value)) {
                    _En41StateRule = value;
                    RaisePropertyChanged("En41StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En42StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En42StateRule {
            get {
                return _En42StateRule;
            }
            set {
                if ((_En42StateRule != value)) {
                    _En42StateRule = value;
                    RaisePropertyChanged("En42StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En43StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En43StateRule {
            get {
                return _En43StateRule;
            }
            set {
                if ((_En43StateRule != value)) {
                    _En43StateRule = value;
                    RaisePropertyChanged("En43StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En44StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En44StateRule {
            get {
                return _En44StateRule;
            }
            set {
                if ((_En44StateRule != value)) {
                    _En44StateRule = value;
                    RaisePropertyChanged("En44StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En45StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En45StateRule {
            get {
                return _En45StateRule;
            }
            set {
                if ((_En45StateRule != value)) {
                    _En45StateRule = value;
                    RaisePropertyChanged("En45StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En46StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En46StateRule {
            get {
                return _En46StateRule;
            }
            set {
                if ((_En46StateRule != value)) {
                    _En46StateRule = value;
                    RaisePropertyChanged("En46StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En47StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En47StateRule {
            get {
                return _En47StateRule;
            }
            set {
                if ((_En47StateRule != value)) {
                    _En47StateRule = value;
                    RaisePropertyChanged("En47StateRule");
                }
            }
        }
        /// <summary>
        /// En48StateRule is the last of the two-digit En rules. En5 to En9 follow it, again because
        /// their names sort after "En48".
        /// </summary>
        private Tools.VisualStateRule _En48StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En48StateRule {
            get {
                return _En48StateRule;
            }
            set {
                if ((_En48StateRule != value)) {
                    _En48StateRule = value;
                    RaisePropertyChanged("En48StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En5StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En5StateRule {
            get {
                return _En5StateRule;
            }
            set {
                if ((_En5StateRule != value)) {
                    _En5StateRule = value;
                    RaisePropertyChanged("En5StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En6StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En6StateRule {
            get {
                return _En6StateRule;
            }
            set {
                if ((_En6StateRule != value)) {
                    _En6StateRule = value;
                    RaisePropertyChanged("En6StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En7StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En7StateRule {
            get {
                return _En7StateRule;
            }
            set {
                if ((_En7StateRule != value)) {
                    _En7StateRule = value;
                    RaisePropertyChanged("En7StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En8StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En8StateRule {
            get {
                return _En8StateRule;
            }
            set {
                if ((_En8StateRule != value)) {
                    _En8StateRule = value;
                    RaisePropertyChanged("En8StateRule");
                }
            }
        }
        private Tools.VisualStateRule _En9StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En9StateRule {
            get {
                return _En9StateRule;
            }
            set {
                if ((_En9StateRule != value)) {
                    _En9StateRule = value;
                    RaisePropertyChanged("En9StateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the Filial key column. Like every rule, it carries no link to the Filial
        /// value itself. Changing one never changes the other.
        /// </summary>
        private Tools.VisualStateRule _FilialStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FilialStateRule {
            get {
                return _FilialStateRule;
            }
            set {
                if ((_FilialStateRule != value)) {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        /// <summary>
        /// The rules for Preco1 to Preco4 follow Filial in name order. Assigning null clears a
        /// rule, and it raises PropertyChanged whenever the previous rule was not null.
        /// </summary>
        private Tools.VisualStateRule _Preco1StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Preco1StateRule {
            get {
                return _Preco1StateRule;
            }
            set {
                if ((_Preco1StateRule != value)) {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        private Tools.VisualStateRule _Preco2StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Preco2StateRule {
            get {
                return _Preco2StateRule;
            }
            set {
                if ((_Preco2StateRule != value)) {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        private Tools.VisualStateRule _Preco3StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Preco3StateRule {
            get {
                return _Preco3StateRule;
            }
            set {
                if ((_Preco3StateRule != value)) {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        private Tools.VisualStateRule _Preco4StateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Preco4StateRule {
            get {
                return _Preco4StateRule;
            }
            set {
                if ((_Preco4StateRule != value)) {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the Produto key column. Setting it does not run ValidateProperty, unlike
        /// every data property setter in the Properties region.
        /// </summary>
        private Tools.VisualStateRule _ProdutoStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule {
            get {
                return _ProdutoStateRule;
            }
            set {
                if ((_ProdutoStateRule != value)) {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        private Tools.VisualStateRule _QtdeSaidaStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeSaidaStateRule {
            get {
                return _QtdeSaidaStateRule;
            }
            set {
                if ((_QtdeSaidaStateRule != value)) {
                    _QtdeSaidaStateRule = value;
                    RaisePropertyChanged("QtdeSaidaStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the RomaneioProduto key column. Its setter touches only
        /// _RomaneioProdutoStateRule and raises one event.
        /// </summary>
        private Tools.VisualStateRule _RomaneioProdutoStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule {
            get {
                return _RomaneioProdutoStateRule;
            }
            set {
                if ((_RomaneioProdutoStateRule != value)) {
                    _RomaneioProdutoStateRule = value;
                    RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// The last of the 59 rules, matching Valor, which is also last in Display Order. After
        /// this region the class has no further per-column display state.
        /// </summary>
        private Tools.VisualStateRule _ValorStateRule;
        [IgnoreDataMember]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ValorStateRule {
            get {
                return _ValorStateRule;
            }
            set {
                if ((_ValorStateRule != value)) {
                    _ValorStateRule = value;
                    RaisePropertyChanged("ValorStateRule");
                }
            }
        }
		#endregion

        #region Constructor
        /// <summary>
        /// Empty constructor: nothing is set, so every field keeps its type default until a setter
        /// or a serializer fills it. DataContractSerializer does not call constructors when it
        /// reads an object. Code placed here would run for rows built with new, but not for rows
        /// read that way.
        /// </summary>
        public LojaSaidasProduto()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// IsRequired = true makes DataContractSerializer reject a payload without CorProduto, and
        /// EmitDefaultValue=true writes it even when empty. The value is a key part of at most 10
        /// characters by BeltaroStringLength, matching Precision[10:0]. RoundtripOriginal sends the
        /// original value back with an update, so a changed key arrives with both its old and its
        /// new value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue=true)]
        [Display(Name="Cor Produto", Description="",Order=1, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.COR_PRODUTO]")]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.COR_PRODUTO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string CorProduto
        {
            // The getter normalizes the field itself. When the IsNullOrEmpty extension reports
            // _CorProduto as null or empty, String.Empty is written back before it is returned. No
            // change event accompanies that write. A first read after construction therefore turns
            // a null field into String.Empty quietly.
            get
            {
                if (_CorProduto.IsNullOrEmpty())
    			{
    				_CorProduto = String.Empty;
    			}
                return _CorProduto;
            }
            set
            {
                // String inequality compares content. Because the comparison is against the raw
                // field, not the getter, assigning "" to a never-read instance still counts as a
                // change. null != "" is true, so validation and both events run even though the
                // getter would already have returned String.Empty.
                if ((_CorProduto != value))
                {
                    // Validation sees the incoming value while the old one is still stored. With
                    // BeltaroRequired and BeltaroStringLength(10) on this property, an empty code
                    // or an 11-character one reaches ValidateProperty before anything is written.
                    ValidateProperty("CorProduto", value);
                    // RaiseDataMemberChanging comes before the assignment and
                    // RaiseDataMemberChanged after it. A listener on the first reads the old key,
                    // and one on the second reads the new key, giving one before-and-after pair
                    // per actual change.
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Not a required member: there is no IsRequired and no BeltaroRequired, so null is an
        /// accepted value. EmitDefaultValue=true still writes the member when it is null. The d
        /// format string and DateTimeTextBox are display metadata; the getter returns the stored
        /// value untouched.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "DataParaTransferencia")]
        [Display(Name="Data Para Transferencia", Description="",Order=2, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Lifted comparison on DateTime?: null against null counts as equal and raises
                // nothing, null against any date counts as a change, and two dates differ when
                // their DateTime values differ. That includes the time of day, so the same day at
                // a different time still fires both events.
                if ((_DataParaTransferencia != value))
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Display Order 3. Orders follow the name order of the 59 properties, so En1 is 3, En10 is
        /// 4 and En2 only comes at 14. In CreateMetaDataMaps, En1 is entry 1. The Precision and
        /// NumericTextBox values are metadata; this setter adds no range check of its own beyond
        /// ValidateProperty.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "En1")]
        [Display(Name="En1", Description="",Order=3, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN1")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En1
        {
            get
            {
                return _En1;
            }
            set
            {
                // int? comparison: writing 0 over null counts as a change, because 0 != null is
                // true. Writing null over null does not, so clearing an En value that is already
                // empty raises no events and skips validation.
                if ((_En1 != value))
                {
                    ValidateProperty("En1", value);
                    RaiseDataMemberChanging("En1");
                    _En1 = value;
                    RaiseDataMemberChanged("En1");
                }
            }
        }

        /// <summary>
        /// Display Order 4 and map entry 10, for the name-order versus numeric-order reason noted
        /// on En1. FilterDataKey and EdmKey both name LOJA_SAIDAS_PRODUTO.EN10, the same column the
        /// map Target gives.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "En10")]
        [Display(Name="En10", Description="",Order=4, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN10]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN10")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En10
        {
            get
            {
                return _En10;
            }
            set
            {
                if ((_En10 != value))
                {
                    // The property name passed here, to RaiseDataMemberChanging and to
                    // RaiseDataMemberChanged must equal "En10". These strings are the only tie
                    // between the notifications and the property. None of them comes from the
                    // compiler, so a rename needs all three updated.
                    ValidateProperty("En10", value);
                    RaiseDataMemberChanging("En10");
                    _En10 = value;
                    RaiseDataMemberChanged("En10");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En11")]
        [Display(Name="En11", Description="",Order=5, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN11]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN11")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En11
        {
            get
            {
                return _En11;
            }
            set
            {
                if ((_En11 != value))
                {
                    ValidateProperty("En11", value);
                    RaiseDataMemberChanging("En11");
                    _En11 = value;
                    RaiseDataMemberChanged("En11");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En12")]
        [Display(Name="En12", Description="",Order=6, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN12]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN12")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En12
        {
            get
            {
                return _En12;
            }
            set
            {
                if ((_En12 != value))
                {
                    ValidateProperty("En12", value);
                    RaiseDataMemberChanging("En12");
                    _En12 = value;
                    RaiseDataMemberChanged("En12");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En13")]
        [Display(Name="En13", Description="",Order=7, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN13]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN13")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En13
        {
            get
            {
                return _En13;
            }
            set
            {
                if ((_En13 != value))
                {
                    ValidateProperty("En13", value);
                    RaiseDataMemberChanging("En13");
                    _En13 = value;
                    RaiseDataMemberChanged("En13");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En14")]
        [Display(Name="En14", Description="",Order=8, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN14]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN14")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En14
        {
            get
            {
                return _En14;
            }
            set
            {
                if ((_En14 != value))
                {
                    ValidateProperty("En14", value);
                    RaiseDataMemberChanging("En14");
                    _En14 = value;
                    RaiseDataMemberChanged("En14");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En15")]
        [Display(Name="En15", Description="",Order=9, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN15]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN15")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En15
        {
            get
            {
                return _En15;
            }
            set
            {
                if ((_En15 != value))
                {
                    ValidateProperty("En15", value);
                    RaiseDataMemberChanging("En15");
                    _En15 = value;
                    RaiseDataMemberChanged("En15");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En16")]
        [Display(Name="En16", Description="",Order=10, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN16]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN16")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En16
        {
            get
            {
                return _En16;
            }
            set
            {
                if ((_En16 != value))
                {
                    ValidateProperty("En16", value);
                    RaiseDataMemberChanging("En16");
                    _En16 = value;
                    RaiseDataMemberChanged("En16");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En17")]
        [Display(Name="En17", Description="",Order=11, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN17]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN17")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En17
        {
            get
            {
                return _En17;
            }
            set
            {
                if ((_En17 != value))
                {
                    ValidateProperty("En17", value);
                    RaiseDataMemberChanging("En17");
                    _En17 = value;
                    RaiseDataMemberChanged("En17");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En18")]
        [Display(Name="En18", Description="",Order=12, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN18]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN18")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En18
        {
            get
            {
                return _En18;
            }
            set
            {
                if ((_En18 != value))
                {
                    ValidateProperty("En18", value);
                    RaiseDataMemberChanging("En18");
                    _En18 = value;
                    RaiseDataMemberChanged("En18");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En19")]
        [Display(Name="En19", Description="",Order=13, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN19]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN19")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En19
        {
            get
            {
                return _En19;
            }
            set
            {
                if ((_En19 != value))
                {
                    ValidateProperty("En19", value);
                    RaiseDataMemberChanging("En19");
                    _En19 = value;
                    RaiseDataMemberChanged("En19");
                }
            }
        }

        /// <summary>
        /// Display Order 14: "En2" sorts after "En19", so it follows the En1x block. In the
        /// metadata map it is entry 2.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "En2")]
        [Display(Name="En2", Description="",Order=14, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN2")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En2
        {
            get
            {
                return _En2;
            }
            set
            {
                if ((_En2 != value))
                {
                    ValidateProperty("En2", value);
                    RaiseDataMemberChanging("En2");
                    _En2 = value;
                    RaiseDataMemberChanged("En2");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En20")]
        [Display(Name="En20", Description="",Order=15, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN20]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN20")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En20
        {
            get
            {
                return _En20;
            }
            set
            {
                if ((_En20 != value))
                {
                    // Like every En setter, this one passes through ValidateProperty, so any
                    // validation rules attached to En20 elsewhere apply before the field changes.
                    // No attribute on this property adds one of its own.
                    ValidateProperty("En20", value);
                    RaiseDataMemberChanging("En20");
                    _En20 = value;
                    RaiseDataMemberChanged("En20");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En21")]
        [Display(Name="En21", Description="",Order=16, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN21]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN21")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En21
        {
            get
            {
                return _En21;
            }
            set
            {
                if ((_En21 != value))
                {
                    ValidateProperty("En21", value);
                    RaiseDataMemberChanging("En21");
                    _En21 = value;
                    RaiseDataMemberChanged("En21");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En22")]
        [Display(Name="En22", Description="",Order=17, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN22]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN22")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En22
        {
            get
            {
                return _En22;
            }
            set
            {
                if ((_En22 != value))
                {
                    ValidateProperty("En22", value);
                    RaiseDataMemberChanging("En22");
                    _En22 = value;
                    RaiseDataMemberChanged("En22");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En23")]
        [Display(Name="En23", Description="",Order=18, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN23]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN23")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En23
        {
            get
            {
                return _En23;
            }
            set
            {
                if ((_En23 != value))
                {
                    ValidateProperty("En23", value);
                    RaiseDataMemberChanging("En23");
                    _En23 = value;
                    RaiseDataMemberChanged("En23");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En24")]
        [Display(Name="En24", Description="",Order=19, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN24]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN24")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En24
        {
            get
            {
                return _En24;
            }
            set
            {
                if ((_En24 != value))
                {
                    ValidateProperty("En24", value);
                    RaiseDataMemberChanging("En24");
                    _En24 = value;
                    RaiseDataMemberChanged("En24");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En25")]
        [Display(Name="En25", Description="",Order=20, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN25]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN25")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En25
        {
            get
            {
                return _En25;
            }
            set
            {
                if ((_En25 != value))
                {
                    ValidateProperty("En25", value);
                    RaiseDataMemberChanging("En25");
                    _En25 = value;
                    RaiseDataMemberChanged("En25");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En26")]
        [Display(Name="En26", Description="",Order=21, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN26]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN26")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En26
        {
            get
            {
                return _En26;
            }
            set
            {
                if ((_En26 != value))
                {
                    ValidateProperty("En26", value);
                    RaiseDataMemberChanging("En26");
                    _En26 = value;
                    RaiseDataMemberChanged("En26");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En27")]
        [Display(Name="En27", Description="",Order=22, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN27]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN27")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En27
        {
            get
            {
                return _En27;
            }
            set
            {
                if ((_En27 != value))
                {
                    ValidateProperty("En27", value);
                    RaiseDataMemberChanging("En27");
                    _En27 = value;
                    RaiseDataMemberChanged("En27");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En28")]
        [Display(Name="En28", Description="",Order=23, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN28]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN28")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En28
        {
            get
            {
                return _En28;
            }
            set
            {
                if ((_En28 != value))
                {
                    ValidateProperty("En28", value);
                    RaiseDataMemberChanging("En28");
                    _En28 = value;
                    RaiseDataMemberChanged("En28");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En29")]
        [Display(Name="En29", Description="",Order=24, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN29]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN29")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En29
        {
            get
            {
                return _En29;
            }
            set
            {
                if ((_En29 != value))
                {
                    ValidateProperty("En29", value);
                    RaiseDataMemberChanging("En29");
                    _En29 = value;
                    RaiseDataMemberChanged("En29");
                }
            }
        }

        /// <summary>
        /// Display Order 25, directly after En29 at 24. Map entry 3. As with every En property,
        /// RoundtripOriginal is present, so En3 is among the values marked to travel back with an
        /// update.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "En3")]
        [Display(Name="En3", Description="",Order=25, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN3")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En3
        {
            get
            {
                return _En3;
            }
            set
            {
                if ((_En3 != value))
                {
                    ValidateProperty("En3", value);
                    RaiseDataMemberChanging("En3");
                    _En3 = value;
                    RaiseDataMemberChanged("En3");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En30")]
        [Display(Name="En30", Description="",Order=26, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN30]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN30")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En30
        {
            get
            {
                return _En30;
            }
            set
            {
                if ((_En30 != value))
                {
                    ValidateProperty("En30", value);
                    RaiseDataMemberChanging("En30");
                    _En30 = value;
                    RaiseDataMemberChanged("En30");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En31")]
        [Display(Name="En31", Description="",Order=27, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN31]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN31")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En31
        {
            get
            {
                return _En31;
            }
            set
            {
                if ((_En31 != value))
                {
                    ValidateProperty("En31", value);
                    RaiseDataMemberChanging("En31");
                    _En31 = value;
                    RaiseDataMemberChanged("En31");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En32")]
        [Display(Name="En32", Description="",Order=28, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN32]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN32")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En32
        {
            get
            {
                return _En32;
            }
            set
            {
                if ((_En32 != value))
                {
                    ValidateProperty("En32", value);
                    RaiseDataMemberChanging("En32");
                    _En32 = value;
                    RaiseDataMemberChanged("En32");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En33")]
        [Display(Name="En33", Description="",Order=29, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN33]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN33")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En33
        {
            get
            {
                return _En33;
            }
            set
            {
                if ((_En33 != value))
                {
                    ValidateProperty("En33", value);
                    RaiseDataMemberChanging("En33");
                    _En33 = value;
                    RaiseDataMemberChanged("En33");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En34")]
        [Display(Name="En34", Description="",Order=30, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN34]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN34")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En34
        {
            get
            {
                return _En34;
            }
            set
            {
                if ((_En34 != value))
                {
                    ValidateProperty("En34", value);
                    RaiseDataMemberChanging("En34");
                    _En34 = value;
                    RaiseDataMemberChanged("En34");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En35")]
        [Display(Name="En35", Description="",Order=31, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN35]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN35")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En35
        {
            get
            {
                return _En35;
            }
            set
            {
                if ((_En35 != value))
                {
                    ValidateProperty("En35", value);
                    RaiseDataMemberChanging("En35");
                    _En35 = value;
                    RaiseDataMemberChanged("En35");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En36")]
        [Display(Name="En36", Description="",Order=32, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN36]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN36")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En36
        {
            get
            {
                return _En36;
            }
            set
            {
                if ((_En36 != value))
                {
                    ValidateProperty("En36", value);
                    RaiseDataMemberChanging("En36");
                    _En36 = value;
                    RaiseDataMemberChanged("En36");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En37")]
        [Display(Name="En37", Description="",Order=33, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN37]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN37")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En37
        {
            get
            {
                return _En37;
            }
            set
            {
                if ((_En37 != value))
                {
                    ValidateProperty("En37", value);
                    RaiseDataMemberChanging("En37");
                    _En37 = value;
                    RaiseDataMemberChanged("En37");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En38")]
        [Display(Name="En38", Description="",Order=34, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN38]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN38")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En38
        {
            get
            {
                return _En38;
            }
            set
            {
                if ((_En38 != value))
                {
                    ValidateProperty("En38", value);
                    RaiseDataMemberChanging("En38");
                    _En38 = value;
                    RaiseDataMemberChanged("En38");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En39")]
        [Display(Name="En39", Description="",Order=35, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN39]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN39")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En39
        {
            get
            {
                return _En39;
            }
            set
            {
                if ((_En39 != value))
                {
                    ValidateProperty("En39", value);
                    RaiseDataMemberChanging("En39");
                    _En39 = value;
                    RaiseDataMemberChanged("En39");
                }
            }
        }

        /// <summary>
        /// Display Order 36, following En39 at 35. The XmlAttribute attribute makes XmlSerializer
        /// write En4 as an attribute of the row element rather than as a child element, as it does
        /// for every data property.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "En4")]
        [Display(Name="En4", Description="",Order=36, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN4")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En4
        {
            get
            {
                return _En4;
            }
            set
            {
                if ((_En4 != value))
                {
                    ValidateProperty("En4", value);
                    RaiseDataMemberChanging("En4");
                    _En4 = value;
                    RaiseDataMemberChanged("En4");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En40")]
        [Display(Name="En40", Description="",Order=37, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN40]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN40")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En40
        {
            get
            {
                return _En40;
            }
            set
            {
                if ((_En40 != value))
                {
                    ValidateProperty("En40", value);
                    RaiseDataMemberChanging("En40");
                    _En40 = value;
                    RaiseDataMemberChanged("En40");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En41")]
        [Display(Name="En41", Description="",Order=38, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN41]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN41")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En41
        {
            get
            {
                return _En41;
            }
            set
            {
                if ((_En41 != value))
                {
                    ValidateProperty("En41", value);
                    RaiseDataMemberChanging("En41");
                    _En41 = value;
                    RaiseDataMemberChanged("En41");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En42")]
        [Display(Name="En42", Description="",Order=39, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN42]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN42")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En42
        {
            get
            {
                return _En42;
            }
            set
            {
                if ((_En42 != value))
                {
                    ValidateProperty("En42", value);
                    RaiseDataMemberChanging("En42");
                    _En42 = value;
                    RaiseDataMemberChanged("En42");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En43")]
        [Display(Name="En43", Description="",Order=40, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN43]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN43")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En43
        {
            get
            {
                return _En43;
            }
            set
            {
                if ((_En43 != value))
                {
                    ValidateProperty("En43", value);
                    RaiseDataMemberChanging("En43");
                    _En43 = value;
                    RaiseDataMemberChanged("En43");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En44")]
        [Display(Name="En44", Description="",Order=41, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN44]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN44")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En44
        {
            get
            {
                return _En44;
            }
            set
            {
                if ((_En44 != value))
                {
                    ValidateProperty("En44", value);
                    RaiseDataMemberChanging("En44");
                    _En44 = value;
                    RaiseDataMemberChanged("En44");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En45")]
        [Display(Name="En45", Description="",Order=42, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN45]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN45")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En45
        {
            get
            {
                return _En45;
            }
            set
            {
                if ((_En45 != value))
                {
                    ValidateProperty("En45", value);
                    RaiseDataMemberChanging("En45");
                    _En45 = value;
                    RaiseDataMemberChanged("En45");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En46")]
        [Display(Name="En46", Description="",Order=43, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN46]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN46")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En46
        {
            get
            {
                return _En46;
            }
            set
            {
                if ((_En46 != value))
                {
                    ValidateProperty("En46", value);
                    RaiseDataMemberChanging("En46");
                    _En46 = value;
                    RaiseDataMemberChanged("En46");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En47")]
        [Display(Name="En47", Description="",Order=44, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN47]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN47")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En47
        {
            get
            {
                return _En47;
            }
            set
            {
                if ((_En47 != value))
                {
                    ValidateProperty("En47", value);
                    RaiseDataMemberChanging("En47");
                    _En47 = value;
                    RaiseDataMemberChanged("En47");
                }
            }
        }

        /// <summary>
        /// Display Order 45. En48 is the last En value in map order, but in Display Order it
        /// precedes En5 to En9, which take 46 to 50.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "En48")]
        [Display(Name="En48", Description="",Order=45, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN48]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN48")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En48
        {
            get
            {
                return _En48;
            }
            set
            {
                if ((_En48 != value))
                {
                    ValidateProperty("En48", value);
                    RaiseDataMemberChanging("En48");
                    _En48 = value;
                    RaiseDataMemberChanged("En48");
                }
            }
        }

        /// <summary>
        /// Display Order 46, the first of the single-digit tail En5 to En9 that name order pushes
        /// after En48.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "En5")]
        [Display(Name="En5", Description="",Order=46, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN5]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN5")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En5
        {
            get
            {
                return _En5;
            }
            set
            {
                if ((_En5 != value))
                {
                    ValidateProperty("En5", value);
                    RaiseDataMemberChanging("En5");
                    _En5 = value;
                    RaiseDataMemberChanged("En5");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En6")]
        [Display(Name="En6", Description="",Order=47, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN6]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN6")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En6
        {
            get
            {
                return _En6;
            }
            set
            {
                if ((_En6 != value))
                {
                    ValidateProperty("En6", value);
                    RaiseDataMemberChanging("En6");
                    _En6 = value;
                    RaiseDataMemberChanged("En6");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En7")]
        [Display(Name="En7", Description="",Order=48, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN7]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN7")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En7
        {
            get
            {
                return _En7;
            }
            set
            {
                if ((_En7 != value))
                {
                    ValidateProperty("En7", value);
                    RaiseDataMemberChanging("En7");
                    _En7 = value;
                    RaiseDataMemberChanged("En7");
                }
            }
        }

        [DataMember(EmitDefaultValue=true, Name = "En8")]
        [Display(Name="En8", Description="",Order=49, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN8]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN8")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En8
        {
            get
            {
                return _En8;
            }
            set
            {
                if ((_En8 != value))
                {
                    ValidateProperty("En8", value);
                    RaiseDataMemberChanging("En8");
                    _En8 = value;
                    RaiseDataMemberChanged("En8");
                }
            }
        }

        /// <summary>
        /// Display Order 50, the last En property. Filial follows at 51, and the remaining non-En
        /// properties keep alphabetical order up to Valor at 59.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "En9")]
        [Display(Name="En9", Description="",Order=50, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN9]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.EN9")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> En9
        {
            get
            {
                return _En9;
            }
            set
            {
                if ((_En9 != value))
                {
                    ValidateProperty("En9", value);
                    RaiseDataMemberChanging("En9");
                    _En9 = value;
                    RaiseDataMemberChanged("En9");
                }
            }
        }

        /// <summary>
        /// A key part with IsRequired on the data member, so DataContractSerializer refuses a
        /// payload that leaves Filial out entirely. An empty string gets through the serializer and
        /// is left to BeltaroRequired. BeltaroStringLength(25) matches Precision[25:0]. Unlike
        /// CorProduto and Produto, IsAutomaticSequency is false here.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue=true)]
        [Display(Name="Filial", Description="",Order=51, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.FILIAL]")]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.FILIAL")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string Filial
        {
            get
            {
                // The same normalization as the other key getters: a null or empty _Filial becomes
                // String.Empty on read, so GetIdentity-style code never sees a null Filial through
                // this property. The write happens inside the getter without raising events.
                if (_Filial.IsNullOrEmpty())
    			{
    				_Filial = String.Empty;
    			}
                return _Filial;
            }
            set
            {
                // Changing Filial does not touch _LojaSaidas. After a change, a loaded parent
                // object and the Filial value can name different LOJA_SAIDAS rows until the
                // LojaSaidas reference is assigned as well.
                if ((_Filial != value))
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Precision[14:2] pairs with DataFormatString N2, which displays 1234.5 as 1,234.50 under
        /// an en-US culture. The decimal? keeps whatever scale it is given; this setter does no
        /// rounding.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "Preco1")]
        [Display(Name="Preco1", Description="",Order=52, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.PRECO1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.PRECO1")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<decimal> Preco1
        {
            get
            {
                return _Preco1;
            }
            set
            {
                // decimal equality ignores scale, so 1.5m and 1.50m compare equal. Writing 1.50
                // over a stored 1.5 raises no events and leaves the stored 1.5, with its single
                // decimal place, in place.
                if ((_Preco1 != value))
                {
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }

        /// <summary>
        /// Same shape as Preco1: nullable, not required, N2 display, map entry 52. Preco1 to Preco4
        /// have no ordering rule or relation to each other in this class.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "Preco2")]
        [Display(Name="Preco2", Description="",Order=53, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.PRECO2]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.PRECO2")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<decimal> Preco2
        {
            get
            {
                return _Preco2;
            }
            set
            {
                if ((_Preco2 != value))
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }

        /// <summary>
        /// Map entry 53 and Display Order 54. Null is allowed and is emitted, because
        /// EmitDefaultValue is true on every data member here.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "Preco3")]
        [Display(Name="Preco3", Description="",Order=54, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.PRECO3]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.PRECO3")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<decimal> Preco3
        {
            get
            {
                return _Preco3;
            }
            set
            {
                if ((_Preco3 != value))
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }

        /// <summary>
        /// The last price, map entry 54 and Display Order 55. Values between the four prices and
        /// Valor are never compared or copied by this class.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "Preco4")]
        [Display(Name="Preco4", Description="",Order=55, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.PRECO4]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.PRECO4")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<decimal> Preco4
        {
            get
            {
                return _Preco4;
            }
            set
            {
                if ((_Preco4 != value))
                {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }

        /// <summary>
        /// A key part of at most 12 characters, required on the wire and by BeltaroRequired. It
        /// shares IsAutomaticSequency[true] with CorProduto, the only other property with that
        /// flag.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue=true)]
        [Display(Name="Produto", Description="",Order=56, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.PRODUTO]")]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.PRODUTO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string Produto
        {
            get
            {
                // An empty Produto is normalized to String.Empty like the other keys. A row whose
                // four keys are all empty still forms an identity, made of four empty strings.
                if (_Produto.IsNullOrEmpty())
    			{
    				_Produto = String.Empty;
    			}
                return _Produto;
            }
            set
            {
                // Content comparison on strings: replacing "ABC" with a new string instance
                // holding "ABC" counts as no change, and neither validation nor events run.
                if ((_Produto != value))
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Nullable quantity mapped to QTDE_SAIDA, map entry 56, Display Order 57. Nothing in this
        /// class totals it against the En values or multiplies it by a price.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "QtdeSaida")]
        [Display(Name="Qtde Saida", Description="",Order=57, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.QTDE_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.QTDE_SAIDA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> QtdeSaida
        {
            get
            {
                return _QtdeSaida;
            }
            set
            {
                if ((_QtdeSaida != value))
                {
                    ValidateProperty("QtdeSaida", value);
                    RaiseDataMemberChanging("QtdeSaida");
                    _QtdeSaida = value;
                    RaiseDataMemberChanged("QtdeSaida");
                }
            }
        }

        /// <summary>
        /// The last key part, at most 8 characters, matching Precision[8:0]. It also names the
        /// parent together with Filial. It is required both by the data contract and by
        /// BeltaroRequired.
        /// </summary>
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue=true)]
        [Display(Name="Romaneio Produto", Description="",Order=58, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.ROMANEIO_PRODUTO]")]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.ROMANEIO_PRODUTO")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string RomaneioProduto
        {
            get
            {
                // Normalized on read to String.Empty like the other keys. The FK association on
                // LojaSaidas reads this member by name, so it sees the normalized value.
                if (_RomaneioProduto.IsNullOrEmpty())
    			{
    				_RomaneioProduto = String.Empty;
    			}
                return _RomaneioProduto;
            }
            set
            {
                // Like Filial, a change here leaves the LojaSaidas reference as it was. The parent
                // object can then belong to a different ROMANEIO_PRODUTO until it is reassigned.
                if ((_RomaneioProduto != value))
                {
                    ValidateProperty("RomaneioProduto", value);
                    RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        /// <summary>
        /// The last data property: Display Order 59, map entry 49. Precision and format match the
        /// four prices.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "Valor")]
        [Display(Name="Valor", Description="",Order=59, AutoGenerateField=true, GroupName="")]
        [Editable(true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.VALOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LOJA_SAIDAS_PRODUTO.VALOR")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<decimal> Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                // decimal? inequality: null to 0 counts as a change, and 0.00 to 0 does not,
                // because decimal equality ignores trailing zeros.
                if ((_Valor != value))
                {
                    ValidateProperty("Valor", value);
                    RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    RaiseDataMemberChanged("Valor");
                }
            }
        }
        #endregion

        #region Complex Type Navigation Methods
        /// <summary>
        /// DataMember sends the parent along in data-contract serialization, and Include marks the
        /// association for inclusion with query results. SoapIgnore and XmlIgnore keep it out of
        /// SOAP-encoded and XmlSerializer output. Display(AutoGenerateField=false) keeps it out of
        /// generated field lists.
        /// </summary>
        [DataMember(EmitDefaultValue=true, Name = "LojaSaidas")]
        [Display(AutoGenerateField=false)]
        [Include()]
        [SoapIgnore()]
        [XmlAttribute()]
        [XmlIgnore()]
        [Association("FK_LojaSaidas_LojaSaidasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = true)]
        public LojaSaidas LojaSaidas
        {
            // Returns the stored reference, or null when no parent has been attached. Nothing here
            // loads the parent on demand from RomaneioProduto and Filial.
            get
            {
                return this._LojaSaidas;
            }
            set
            {
                // A parent swap goes through neither ValidateProperty nor the data member change
                // events, only PropertyChanged. RomaneioProduto and Filial keep their values, so
                // assigning a LojaSaidas whose keys differ from them leaves the row pointing two
                // ways.
                if ((this._LojaSaidas != value))
                {
                    this._LojaSaidas = value;
                    this.RaisePropertyChanged("LojaSaidas");
                }
            }
        }
        #endregion
    }
}
