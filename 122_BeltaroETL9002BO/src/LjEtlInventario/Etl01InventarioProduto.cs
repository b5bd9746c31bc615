#pragma warning disable 1591
namespace Beltaro.ETL9002.BO.LjEtlInventario
{   
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9522;
    using Beltaro.POS9522.EDM;
   
    /// <summary>
    /// The PrimaryKeys list names the same four columns that carry [Key] below, so a row's identity
    /// is the composite CODIGO_INVENTARIO, COR_PRODUTO, FILIAL, PRODUTO. The GetIdentity snippet
    /// carried by InjectClientsideCode sets each null key field to String.Empty, so a row whose
    /// keys were never assigned yields four empty strings rather than nulls. In the FunctionalPoint
    /// string, SubQueryInfo correlates a row with its parent on FILIAL and CODIGO_INVENTARIO, the
    /// same pair the Inventario association uses, and EdmParentEntityName names INVENTARIO.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="Etl01InventarioProduto")]  
    [BeltaroPublicationView(PrimaryKeys="INVENTARIO_PRODUTO.CODIGO_INVENTARIO,INVENTARIO_PRODUTO.COR_PRODUTO,INVENTARIO_PRODUTO.FILIAL,INVENTARIO_PRODUTO.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
	[InjectClientsideCode("GetIdentity", 
            @"
            if (_codigoInventario == null) _codigoInventario =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From INVENTARIO_PRODUTO as #Alias#  where #Alias#.FILIAL == #ParentAlias#.FILIAL && #Alias#.CODIGO_INVENTARIO == #ParentAlias#.CODIGO_INVENTARIO];EdmEntityName[INVENTARIO_PRODUTO];EdmParentEntityName[INVENTARIO];IsIQueryable[true]")]
	public class Etl01InventarioProduto : Entity
	{
        
        /// <summary>
        /// The backing fields of the key properties start as null. The key getters overwrite them
        /// with string.Empty once the IsNullOrEmpty check passes, but the setters compare against
        /// the raw field, not the normalized value.
        /// </summary>
        private string _CodigoInventario;
        private string _CorProduto;
        /// <summary>
        /// Stays null until a value is assigned or deserialized. DataParaTransferencia is not a
        /// key, so its getter does no normalization.
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// Forty-eight nullable counters, declared in string-sorted order (En1, En10, En11 and so
        /// on) rather than numeric order. Each one starts as null and is written only through its
        /// property setter, which skips the write when the new value equals the current one.
        /// </summary>
        private Nullable<int> _En1;
        private Nullable<int> _En10;
        private Nullable<int> _En11;
        private Nullable<int> _En12;
        private Nullable<int> _En13;
        private Nullable<int> _En14;
        private Nullable<int> _En15;
        private Nullable<int> _En16;
        private Nullable<int> _En17;
        private Nullable<int> _En18;
        private Nullable<int> _En19;
        private Nullable<int> _En2;
        private Nullable<int> _En20;
        private Nullable<int> _En21;
        private Nullable<int> _En22;
        private Nullable<int> _En23;
        private Nullable<int> _En24;
        private Nullable<int> _En25;
        private Nullable<int> _En26;
        private Nullable<int> _En27;
        private Nullable<int> _En28;
        private Nullable<int> _En29;
        private Nullable<int> _En3;
        private Nullable<int> _En30;
        private Nullable<int> _En31;
        private Nullable<int> _En32;
        private Nullable<int> _En33;
        private Nullable<int> _En34;
        private Nullable<int> _En35;
        private Nullable<int> _En36;
        private Nullable<int> _En37;
        private Nullable<int> _En38;
        private Nullable<int> _En39;
        private Nullable<int> _En4;
        private Nullable<int> _En40;
        private Nullable<int> _En41;
        private Nullable<int> _En42;
        private Nullable<int> _En43;
        private Nullable<int> _En44;
        private Nullable<int> _En45;
        private Nullable<int> _En46;
        private Nullable<int> _En47;
        private Nullable<int> _En48;
        private Nullable<int> _En5;
        private Nullable<int> _En6;
        private Nullable<int> _En7;
        private Nullable<int> _En8;
        private Nullable<int> _En9;
        /// <summary>
        /// The Filial and Produto backing fields complete the four key fields. Like the other two,
        /// they hold whatever the setter last stored, including null, until a getter rewrites them.
        /// </summary>
        private string _Filial;
        private string _Produto;
        /// <summary>
        /// Backing field for Qtde. It is a nullable count guarded by the same change-only setter as
        /// the En fields.
        /// </summary>
        private Nullable<int> _Qtde;
        /// <summary>
        /// Reference to the parent Inventario. Assigning it never touches _Filial or
        /// _CodigoInventario, even though the association is declared on those two keys.
        /// </summary>
        private Inventario _Inventario;
        /// <summary>
        /// One VisualStateRule per scalar property, each starting as null. They exist only at run
        /// time: they are excluded from data-contract and XML serialization and have no entry in
        /// the metadata map.
        /// </summary>
        private VisualStateRule _CodigoInventarioStateRule;
        private VisualStateRule _CorProdutoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _En1StateRule;
        private VisualStateRule _En10StateRule;
        private VisualStateRule _En11StateRule;
        private VisualStateRule _En12StateRule;
        private VisualStateRule _En13StateRule;
        private VisualStateRule _En14StateRule;
        private VisualStateRule _En15StateRule;
        private VisualStateRule _En16StateRule;
        private VisualStateRule _En17StateRule;
        private VisualStateRule _En18StateRule;
        private VisualStateRule _En19StateRule;
        private VisualStateRule _En2StateRule;
        private VisualStateRule _En20StateRule;
        private VisualStateRule _En21StateRule;
        private VisualStateRule _En22StateRule;
        private VisualStateRule _En23StateRule;
        private VisualStateRule _En24StateRule;
        private VisualStateRule _En25StateRule;
        private VisualStateRule _En26StateRule;
        private VisualStateRule _En27StateRule;
        private VisualStateRule _En28StateRule;
        private VisualStateRule _En29StateRule;
        private VisualStateRule _En3StateRule;
        private VisualStateRule _En30StateRule;
        private VisualStateRule _En31StateRule;
        private VisualStateRule _En32StateRule;
        private VisualStateRule _En33StateRule;
        private VisualStateRule _En34StateRule;
        private VisualStateRule _En35StateRule;
        private VisualStateRule _En36StateRule;
        private VisualStateRule _En37StateRule;
        private VisualStateRule _En38StateRule;
        private VisualStateRule _En39StateRule;
        private VisualStateRule _En4StateRule;
        private VisualStateRule _En40StateRule;
        private VisualStateRule _En41StateRule;
        private VisualStateRule _En42StateRule;
        private VisualStateRule _En43StateRule;
        private VisualStateRule _En44StateRule;
        private VisualStateRule _En45StateRule;
        private VisualStateRule _En46StateRule;
        private VisualStateRule _En47StateRule;
        private VisualStateRule _En48StateRule;
        private VisualStateRule _En5StateRule;
        private VisualStateRule _En6StateRule;
        private VisualStateRule _En7StateRule;
        private VisualStateRule _En8StateRule;
        private VisualStateRule _En9StateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _QtdeStateRule;
        /// <summary>
        /// Builds the property-to-column map for the INVENTARIO_PRODUTO entity set. It takes the
        /// list the base class returns and reuses that list's entry for the set, or creates and
        /// appends one. It then adds one EdmEntityPropertydMap per scalar property and returns the
        /// same list object. Source is the CLR property name and Target the upper-case column. Only
        /// Filial, Produto, CorProduto and CodigoInventario carry IsKey = true, and no map is
        /// marked IsFK.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list may already hold entries for other entity sets. Those are left
            // untouched and returned together with this one.
            var by = base.CreateMetaDataMaps();
            // The lookup is an exact, case-sensitive string match on QualifiedEntitySetName.
            // FirstOrDefault takes the first match when several exist and yields null when none
            // does.
            var @as  = by.Where(e => e.QualifiedEntitySetName == "POS9522.INVENTARIO_PRODUTO").FirstOrDefault();
            // A new entry is created only when none was found. An entry supplied by the base
            // therefore keeps its own CheckExistence and EdmEntityType settings and simply
            // receives the maps below.
            if (@as == null)
            {
                // A new entry binds the set to the INVENTARIO_PRODUTO EDM type with CheckExistence
                // = true. It is added to the list before its maps are filled, which works because
                // the maps are then added to that same object reference.
                @as = new Beltaro.Data.EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(global::Beltaro.POS9522.EDM.INVENTARIO_PRODUTO), QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO" };
                by.Add(@as);
            }
            // The numeric columns EN1 to EN48 are mapped here in numeric order, unlike the
            // string-sorted field and property declarations. Each map is non-key and non-FK, and
            // each names INVENTARIO_PRODUTO as its RelationPropertyName.
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            // The two-digit columns start here. Each Source string must equal the name of a
            // property declared in this class: Source En10 pairs property En10 with column EN10.
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            // EN48 closes the numeric block, giving 48 maps from En1 to En48, one per declared En
            // property.
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            // Qtde is the only other non-key numeric map. Like the En maps, it leaves
            // TargetKeyName unset.
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            // The key maps set IsKey = true and an explicit empty TargetKeyName, which the non-key
            // maps leave unset. These four maps correspond one-for-one to the [Key] properties and
            // to the PrimaryKeys list on the class.
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            // Produto is the second key map. Its Target PRODUTO matches the EdmKey named on the
            // Produto property.
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            // The CLR name CorProduto maps to the underscored column COR_PRODUTO. This pairing is
            // the only place the class links the two spellings for metadata.
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            // CodigoInventario, together with Filial, is also the pair the Inventario association
            // uses. Its map still has IsFK = false, like every other map in this method.
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoInventario", Target = "CODIGO_INVENTARIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            // DataParaTransferencia is added last, after the keys, and is the only date column in
            // the map. Each call adds 54 maps: 48 En, Qtde, four keys and this one.
            @as.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
            // Returns the list obtained from the base, not a copy. Nothing is added for Inventario
            // or the state-rule properties, so they never reach the column map.
            return by;
        }
#region Class Extensibility Methods
#region Add/Delete/Check Relations Methods
/// <summary>
/// Public extensibility hook with an empty body. This class never calls it, so any code placed here
/// runs only when outside code invokes it.
/// </summary>
public void OnAfterAdd()
{
}
/// <summary>
/// Empty pre-delete hook. Like OnAfterAdd it is never called from within this class.
/// </summary>
public void OnBeforeDelete()
{
}
/// <summary>
/// Excluded from data-contract and XML serialization, so it never travels with the entity.
/// </summary>
[IgnoreDataMember()]
[System.Xml.Serialization.XmlIgnore()]
public IBusinessContextControl BusinessControl
{
    // Always returns null, and there is no setter or backing field. Callers that read
    // BusinessControl get null in every case.
    get {
        return null;        
    }
}
#endregion
#endregion
#region Entity Properties
        
        /// <summary>
        /// First key property (column CODIGO_INVENTARIO), shown at display Order 6. DataMember
        /// IsRequired = true makes the data-contract deserializer reject a payload that omits
        /// CodigoInventario. EmitDefaultValue = true keeps the member in the output even when it is
        /// null. RoundtripOriginal marks it so its original value is sent back along with updates.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.CODIGO_INVENTARIO")]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.CODIGO_INVENTARIO]")]
        [DataMember(IsRequired = true, Name="CodigoInventario", EmitDefaultValue=true)]
        [Key()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Codigo Inventario", Description="", Order = 6, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CodigoInventario        
        {
            get
            {
                // Reading the key has a side effect. When IsNullOrEmpty is true, the field is
                // overwritten with string.Empty directly, bypassing ValidateProperty and both
                // change events, so no listener sees this write.
                if(this._CodigoInventario.IsNullOrEmpty()) { this._CodigoInventario = string.Empty; }
                return this._CodigoInventario;
            }
            set
            {
                // The comparison is ordinal, so "INV1" to "inv1" counts as a change, while
                // assigning the stored value does nothing. Example: the field is still null
                // because the getter was never read, and the value is string.Empty. null != "" is
                // true, so validation and both events run, although the getter would report
                // string.Empty before and after.
                if (this._CodigoInventario != value)
                {
                    // Validation sees the incoming value while the field still holds the old one.
                    // If ValidateProperty throws, the remaining lines never run, so the field and
                    // all listeners stay unchanged.
                    this.ValidateProperty("CodigoInventario", value);
                    // Changing is raised while the old key is still stored, and Changed only after
                    // the assignment. Handlers can therefore observe the before and after values.
                    this.RaiseDataMemberChanging("CodigoInventario");
                    this._CodigoInventario = value;
                    this.RaiseDataMemberChanged("CodigoInventario");    
                }
            }
        }

        /// <summary>
        /// Key property for column COR_PRODUTO, display Order 3, required in the data contract like
        /// the other keys. Its getter and setter follow the same rules as CodigoInventario,
        /// including the string.Empty rewrite on read.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.COR_PRODUTO")]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.COR_PRODUTO]")]
        [DataMember(IsRequired = true, Name="CorProduto", EmitDefaultValue=true)]
        [Key()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cor Produto", Description="", Order = 3, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CorProduto        
        {
            get
            {
                // The same silent rewrite: reading CorProduto on a fresh instance stores
                // string.Empty without raising DataMemberChanging or DataMemberChanged.
                if(this._CorProduto.IsNullOrEmpty()) { this._CorProduto = string.Empty; }
                return this._CorProduto;
            }
            set
            {
                // A change of case, such as "AZ" to "az", or a null-to-empty transition passes
                // this test and triggers validation and both events.
                if (this._CorProduto != value)
                {
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");    
                }
            }
        }

        /// <summary>
        /// Optional date for column DATA_PARA_TRANSFERENCIA, display Order 39, placed between En18
        /// at 38 and En48 at 40. It is not IsRequired, so a payload without it leaves the field
        /// null, and the getter returns null unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data Para Transferencia", Description="", Order = 39, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> DataParaTransferencia        
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // This is a lifted comparison on DateTime?. null against null is equal and
                // skipped. A date against null, or two dates differing by a single tick, counts as
                // a change. Two values with equal ticks but different Kind compare equal and are
                // skipped.
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");    
                }
            }
        }

        /// <summary>
        /// En1 (column EN1) takes display Order 1, the first of all fields, ahead of Qtde at 2 and
        /// the keys at 3 to 6. Like every En property it is an optional int? member with no [Key],
        /// so it plays no part in identity, the GetIdentity snippet or the Inventario association.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En1", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN1")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN1]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En1", Description="", Order = 1, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En1        
        {
            get
            {
                return this._En1;
            }
            set
            {
                // This is a lifted int? comparison. Field null and value null are equal, so
                // nothing happens. Field null and value 0 differ, so a first assignment of 0 still
                // validates and raises events. Field 5 and value 5 are equal and skipped.
                if (this._En1 != value)
                {
                    // ValidateProperty receives the value boxed as object, so a null En1 arrives
                    // as a null reference.
                    this.ValidateProperty("En1", value);
                    this.RaiseDataMemberChanging("En1");
                    this._En1 = value;
                    // Changed fires only after _En1 holds the new value, so a handler that reads
                    // En1 sees the update.
                    this.RaiseDataMemberChanged("En1");    
                }
            }
        }

        /// <summary>
        /// En10 (column EN10), display Order 14. The En17 to En10 properties take Orders 7 to 14 in
        /// descending name order, so En17 appears before En10 wherever Order drives the layout.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En10", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN10")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN10]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En10", Description="", Order = 14, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En10        
        {
            get
            {
                return this._En10;
            }
            set
            {
                // Example: En10 at 4 set to null passes the test because 4 != null. The field is
                // cleared and both events are raised. A second null assignment afterwards is
                // ignored.
                if (this._En10 != value)
                {
                    this.ValidateProperty("En10", value);
                    this.RaiseDataMemberChanging("En10");
                    this._En10 = value;
                    this.RaiseDataMemberChanged("En10");    
                }
            }
        }

        /// <summary>
        /// En11 (column EN11), display Order 13. It is not IsRequired, so a payload that omits En11
        /// leaves the field at its default null. EmitDefaultValue = true means a null En11 is still
        /// written out.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En11", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN11")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN11]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En11", Description="", Order = 13, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En11        
        {
            get
            {
                return this._En11;
            }
            set
            {
                if (this._En11 != value)
                {
                    this.ValidateProperty("En11", value);
                    this.RaiseDataMemberChanging("En11");
                    this._En11 = value;
                    this.RaiseDataMemberChanged("En11");    
                }
            }
        }

        /// <summary>
        /// En12 (column EN12), display Order 12. Its companion En12StateRule is a separate property
        /// that this setter never touches.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En12", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN12")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN12]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En12", Description="", Order = 12, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En12        
        {
            get
            {
                return this._En12;
            }
            set
            {
                // 12 to 13 is a change. 12 to 12 is not, and the setter returns without
                // validating.
                if (this._En12 != value)
                {
                    this.ValidateProperty("En12", value);
                    this.RaiseDataMemberChanging("En12");
                    this._En12 = value;
                    this.RaiseDataMemberChanged("En12");    
                }
            }
        }

        /// <summary>
        /// En13 (column EN13) sits at display Order 11, while En11 holds 13. The Order values do
        /// not follow the numeric suffixes, so arrange columns by the attribute, not the name.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En13", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN13")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN13]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En13", Description="", Order = 11, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En13        
        {
            get
            {
                return this._En13;
            }
            set
            {
                if (this._En13 != value)
                {
                    this.ValidateProperty("En13", value);
                    this.RaiseDataMemberChanging("En13");
                    this._En13 = value;
                    this.RaiseDataMemberChanged("En13");    
                }
            }
        }

        /// <summary>
        /// En14 (column EN14), display Order 10. Any int, including negatives, passes through this
        /// setter unchanged; the class itself applies no range rule, so any checking is left to
        /// ValidateProperty.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En14", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN14")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN14]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En14", Description="", Order = 10, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En14        
        {
            get
            {
                return this._En14;
            }
            set
            {
                if (this._En14 != value)
                {
                    this.ValidateProperty("En14", value);
                    this.RaiseDataMemberChanging("En14");
                    this._En14 = value;
                    this.RaiseDataMemberChanged("En14");    
                }
            }
        }

        /// <summary>
        /// En15 (column EN15), display Order 9. CreateMetaDataMaps maps it one-to-one to EN15 with
        /// IsKey and IsFK both false.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En15", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN15")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN15]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En15", Description="", Order = 9, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En15        
        {
            get
            {
                return this._En15;
            }
            set
            {
                // 0 and null are not interchangeable here. Setting En15 from 0 to null is a change
                // and raises events, just as null to 0 does.
                if (this._En15 != value)
                {
                    this.ValidateProperty("En15", value);
                    this.RaiseDataMemberChanging("En15");
                    this._En15 = value;
                    this.RaiseDataMemberChanged("En15");    
                }
            }
        }

        /// <summary>
        /// En16 (column EN16), display Order 8. If ValidateProperty throws for an En16 value,
        /// neither _En16 nor any listener is affected.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En16", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN16")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN16]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En16", Description="", Order = 8, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En16        
        {
            get
            {
                return this._En16;
            }
            set
            {
                if (this._En16 != value)
                {
                    this.ValidateProperty("En16", value);
                    this.RaiseDataMemberChanging("En16");
                    this._En16 = value;
                    this.RaiseDataMemberChanged("En16");    
                }
            }
        }

        /// <summary>
        /// En17 (column EN17), display Order 7, the first of the descending run that ends with En10
        /// at 14.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En17", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN17")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN17]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En17", Description="", Order = 7, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En17        
        {
            get
            {
                return this._En17;
            }
            set
            {
                if (this._En17 != value)
                {
                    this.ValidateProperty("En17", value);
                    this.RaiseDataMemberChanging("En17");
                    this._En17 = value;
                    this.RaiseDataMemberChanged("En17");    
                }
            }
        }

        /// <summary>
        /// En18 (column EN18), display Order 38, the last of the En33 to En18 run that fills Orders
        /// 23 to 38.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En18", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN18")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN18]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En18", Description="", Order = 38, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En18        
        {
            get
            {
                return this._En18;
            }
            set
            {
                if (this._En18 != value)
                {
                    this.ValidateProperty("En18", value);
                    this.RaiseDataMemberChanging("En18");
                    this._En18 = value;
                    this.RaiseDataMemberChanged("En18");    
                }
            }
        }

        /// <summary>
        /// En19 (column EN19), display Order 37, just before En18.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En19", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN19")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN19]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En19", Description="", Order = 37, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En19        
        {
            get
            {
                return this._En19;
            }
            set
            {
                // Example: field 7 and value 8 is a change, so validation runs and both events
                // fire. Field 8 and value 8 is a no-op.
                if (this._En19 != value)
                {
                    this.ValidateProperty("En19", value);
                    this.RaiseDataMemberChanging("En19");
                    this._En19 = value;
                    this.RaiseDataMemberChanged("En19");    
                }
            }
        }

        /// <summary>
        /// En2 (column EN2), display Order 22. The single-digit run from En9 to En2 occupies Orders
        /// 15 to 22, with En2 last.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En2", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN2")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN2]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En2", Description="", Order = 22, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En2        
        {
            get
            {
                return this._En2;
            }
            set
            {
                if (this._En2 != value)
                {
                    this.ValidateProperty("En2", value);
                    this.RaiseDataMemberChanging("En2");
                    this._En2 = value;
                    this.RaiseDataMemberChanged("En2");    
                }
            }
        }

        /// <summary>
        /// En20 (column EN20), display Order 36. Editable(true) and AutoGenerateField = true match
        /// every other En property, so none of them is marked read-only or hidden.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En20", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN20")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN20]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En20", Description="", Order = 36, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En20        
        {
            get
            {
                return this._En20;
            }
            set
            {
                if (this._En20 != value)
                {
                    this.ValidateProperty("En20", value);
                    this.RaiseDataMemberChanging("En20");
                    this._En20 = value;
                    this.RaiseDataMemberChanged("En20");    
                }
            }
        }

        /// <summary>
        /// En21 (column EN21), display Order 35. Its value reaches column EN21 through the map
        /// entry added in CreateMetaDataMaps, not through any attribute in this property.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En21", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN21")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN21]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En21", Description="", Order = 35, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En21        
        {
            get
            {
                return this._En21;
            }
            set
            {
                // Changing En21 raises DataMemberChanging and DataMemberChanged with the name
                // "En21". The string must stay identical to the property name, or listeners keyed
                // on it will not match.
                if (this._En21 != value)
                {
                    this.ValidateProperty("En21", value);
                    this.RaiseDataMemberChanging("En21");
                    this._En21 = value;
                    this.RaiseDataMemberChanged("En21");    
                }
            }
        }

        /// <summary>
        /// En22 (column EN22), display Order 34. RoundtripOriginal applies here too, so the
        /// original En22 value accompanies changes.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En22", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN22")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN22]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En22", Description="", Order = 34, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En22        
        {
            get
            {
                return this._En22;
            }
            set
            {
                if (this._En22 != value)
                {
                    this.ValidateProperty("En22", value);
                    this.RaiseDataMemberChanging("En22");
                    this._En22 = value;
                    this.RaiseDataMemberChanged("En22");    
                }
            }
        }

        /// <summary>
        /// En23 (column EN23), display Order 33. Its DisplayAttribute Name is the bare property
        /// name with an empty Description, the same as every En property.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En23", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN23")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN23]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En23", Description="", Order = 33, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En23        
        {
            get
            {
                return this._En23;
            }
            set
            {
                // Equal values, including two nulls, skip validation. A caller cannot use a
                // repeated assignment to force ValidateProperty to run.
                if (this._En23 != value)
                {
                    this.ValidateProperty("En23", value);
                    this.RaiseDataMemberChanging("En23");
                    this._En23 = value;
                    this.RaiseDataMemberChanged("En23");    
                }
            }
        }

        /// <summary>
        /// En24 (column EN24), display Order 32. It is not part of the Inventario association and
        /// can change freely without affecting the parent link.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En24", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN24")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN24]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En24", Description="", Order = 32, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En24        
        {
            get
            {
                return this._En24;
            }
            set
            {
                if (this._En24 != value)
                {
                    this.ValidateProperty("En24", value);
                    this.RaiseDataMemberChanging("En24");
                    this._En24 = value;
                    this.RaiseDataMemberChanged("En24");    
                }
            }
        }

        /// <summary>
        /// En25 (column EN25), display Order 31.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En25", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN25")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN25]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En25", Description="", Order = 31, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En25        
        {
            get
            {
                return this._En25;
            }
            set
            {
                // Example: the field is null and 25 is assigned. null != 25 is true, so the setter
                // validates 25, raises Changing, stores it and raises Changed.
                if (this._En25 != value)
                {
                    this.ValidateProperty("En25", value);
                    this.RaiseDataMemberChanging("En25");
                    this._En25 = value;
                    this.RaiseDataMemberChanged("En25");    
                }
            }
        }

        /// <summary>
        /// En26 (column EN26), display Order 30. Its state rule En26StateRule is independent and is
        /// not updated when this value changes.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En26", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN26")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN26]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En26", Description="", Order = 30, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En26        
        {
            get
            {
                return this._En26;
            }
            set
            {
                if (this._En26 != value)
                {
                    this.ValidateProperty("En26", value);
                    this.RaiseDataMemberChanging("En26");
                    this._En26 = value;
                    this.RaiseDataMemberChanged("En26");    
                }
            }
        }

        /// <summary>
        /// En27 (column EN27), display Order 29.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En27", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN27")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN27]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En27", Description="", Order = 29, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En27        
        {
            get
            {
                return this._En27;
            }
            set
            {
                // The event names are string literals. Renaming the property without updating
                // "En27" here would leave events reporting the old name.
                if (this._En27 != value)
                {
                    this.ValidateProperty("En27", value);
                    this.RaiseDataMemberChanging("En27");
                    this._En27 = value;
                    this.RaiseDataMemberChanged("En27");    
                }
            }
        }

        /// <summary>
        /// En28 (column EN28) at display Order 28, one of the few En properties whose Order equals
        /// its suffix.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En28", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN28")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN28]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En28", Description="", Order = 28, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En28        
        {
            get
            {
                return this._En28;
            }
            set
            {
                if (this._En28 != value)
                {
                    this.ValidateProperty("En28", value);
                    this.RaiseDataMemberChanging("En28");
                    this._En28 = value;
                    this.RaiseDataMemberChanged("En28");    
                }
            }
        }

        /// <summary>
        /// En29 (column EN29), display Order 27.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En29", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN29")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN29]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En29", Description="", Order = 27, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En29        
        {
            get
            {
                return this._En29;
            }
            set
            {
                // Validation runs only for actual changes, so a null En29 left untouched is never
                // validated by this setter.
                if (this._En29 != value)
                {
                    this.ValidateProperty("En29", value);
                    this.RaiseDataMemberChanging("En29");
                    this._En29 = value;
                    this.RaiseDataMemberChanged("En29");    
                }
            }
        }

        /// <summary>
        /// En3 (column EN3), display Order 21, between En4 at 20 and En2 at 22.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En3", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN3")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN3]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En3", Description="", Order = 21, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En3        
        {
            get
            {
                return this._En3;
            }
            set
            {
                if (this._En3 != value)
                {
                    this.ValidateProperty("En3", value);
                    this.RaiseDataMemberChanging("En3");
                    this._En3 = value;
                    this.RaiseDataMemberChanged("En3");    
                }
            }
        }

        /// <summary>
        /// En30 (column EN30), display Order 26. The En33 to En18 run counts upward in Order as the
        /// suffix counts downward.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En30", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN30")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN30]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En30", Description="", Order = 26, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En30        
        {
            get
            {
                return this._En30;
            }
            set
            {
                if (this._En30 != value)
                {
                    this.ValidateProperty("En30", value);
                    this.RaiseDataMemberChanging("En30");
                    this._En30 = value;
                    this.RaiseDataMemberChanged("En30");    
                }
            }
        }

        /// <summary>
        /// En31 (column EN31), display Order 25.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En31", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN31")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN31]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En31", Description="", Order = 25, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En31        
        {
            get
            {
                return this._En31;
            }
            set
            {
                // Example: field 31 and value -31 differ, so the value is validated, stored and
                // announced. No sign or range check happens in the setter.
                if (this._En31 != value)
                {
                    this.ValidateProperty("En31", value);
                    this.RaiseDataMemberChanging("En31");
                    this._En31 = value;
                    this.RaiseDataMemberChanged("En31");    
                }
            }
        }

        /// <summary>
        /// En32 (column EN32), display Order 24.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En32", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN32")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN32]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En32", Description="", Order = 24, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En32        
        {
            get
            {
                return this._En32;
            }
            set
            {
                if (this._En32 != value)
                {
                    this.ValidateProperty("En32", value);
                    this.RaiseDataMemberChanging("En32");
                    this._En32 = value;
                    this.RaiseDataMemberChanged("En32");    
                }
            }
        }

        /// <summary>
        /// En33 (column EN33), display Order 23, opening the run that ends with En18 at 38.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En33", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN33")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN33]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En33", Description="", Order = 23, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En33        
        {
            get
            {
                return this._En33;
            }
            set
            {
                if (this._En33 != value)
                {
                    this.ValidateProperty("En33", value);
                    this.RaiseDataMemberChanging("En33");
                    this._En33 = value;
                    this.RaiseDataMemberChanged("En33");    
                }
            }
        }

        /// <summary>
        /// En34 (column EN34) at display Order 54, the highest Order in the class. The En48 to En34
        /// run fills Orders 40 to 54 in descending name order.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En34", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN34")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN34]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En34", Description="", Order = 54, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En34        
        {
            get
            {
                return this._En34;
            }
            set
            {
                // The same guard as the other En properties: only a changed int? value reaches
                // ValidateProperty and the two DataMember events.
                if (this._En34 != value)
                {
                    this.ValidateProperty("En34", value);
                    this.RaiseDataMemberChanging("En34");
                    this._En34 = value;
                    this.RaiseDataMemberChanged("En34");    
                }
            }
        }

        /// <summary>
        /// En35 (column EN35), display Order 53.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En35", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN35")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN35]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En35", Description="", Order = 53, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En35        
        {
            get
            {
                return this._En35;
            }
            set
            {
                if (this._En35 != value)
                {
                    this.ValidateProperty("En35", value);
                    this.RaiseDataMemberChanging("En35");
                    this._En35 = value;
                    this.RaiseDataMemberChanged("En35");    
                }
            }
        }

        /// <summary>
        /// En36 (column EN36), display Order 52.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En36", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN36")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN36]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En36", Description="", Order = 52, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En36        
        {
            get
            {
                return this._En36;
            }
            set
            {
                // Example: 36 to null clears the field and announces it. null to null afterwards
                // is skipped.
                if (this._En36 != value)
                {
                    this.ValidateProperty("En36", value);
                    this.RaiseDataMemberChanging("En36");
                    this._En36 = value;
                    this.RaiseDataMemberChanged("En36");    
                }
            }
        }

        /// <summary>
        /// En37 (column EN37), display Order 51.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En37", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN37")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN37]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En37", Description="", Order = 51, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En37        
        {
            get
            {
                return this._En37;
            }
            set
            {
                if (this._En37 != value)
                {
                    this.ValidateProperty("En37", value);
                    this.RaiseDataMemberChanging("En37");
                    this._En37 = value;
                    this.RaiseDataMemberChanged("En37");    
                }
            }
        }

        /// <summary>
        /// En38 (column EN38), display Order 50.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En38", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN38")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN38]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En38", Description="", Order = 50, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En38        
        {
            get
            {
                return this._En38;
            }
            set
            {
                if (this._En38 != value)
                {
                    this.ValidateProperty("En38", value);
                    this.RaiseDataMemberChanging("En38");
                    this._En38 = value;
                    this.RaiseDataMemberChanged("En38");    
                }
            }
        }

        /// <summary>
        /// En39 (column EN39), display Order 49.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En39", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN39")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN39]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En39", Description="", Order = 49, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En39        
        {
            get
            {
                return this._En39;
            }
            set
            {
                // Changing is raised before _En39 is overwritten. A handler that reads En39 during
                // Changing still sees the previous value.
                if (this._En39 != value)
                {
                    this.ValidateProperty("En39", value);
                    this.RaiseDataMemberChanging("En39");
                    this._En39 = value;
                    this.RaiseDataMemberChanged("En39");    
                }
            }
        }

        /// <summary>
        /// En4 (column EN4), display Order 20, between En5 at 19 and En3 at 21.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En4", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN4")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN4]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En4", Description="", Order = 20, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En4        
        {
            get
            {
                return this._En4;
            }
            set
            {
                if (this._En4 != value)
                {
                    this.ValidateProperty("En4", value);
                    this.RaiseDataMemberChanging("En4");
                    this._En4 = value;
                    this.RaiseDataMemberChanged("En4");    
                }
            }
        }

        /// <summary>
        /// En40 (column EN40), display Order 48.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En40", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN40")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN40]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En40", Description="", Order = 48, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En40        
        {
            get
            {
                return this._En40;
            }
            set
            {
                if (this._En40 != value)
                {
                    this.ValidateProperty("En40", value);
                    this.RaiseDataMemberChanging("En40");
                    this._En40 = value;
                    this.RaiseDataMemberChanged("En40");    
                }
            }
        }

        /// <summary>
        /// En41 (column EN41), display Order 47.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En41", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN41")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN41]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En41", Description="", Order = 47, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En41        
        {
            get
            {
                return this._En41;
            }
            set
            {
                // Example: 41 to 42 is a change and runs the full sequence. A second assignment of
                // 42 does nothing.
                if (this._En41 != value)
                {
                    this.ValidateProperty("En41", value);
                    this.RaiseDataMemberChanging("En41");
                    this._En41 = value;
                    this.RaiseDataMemberChanged("En41");    
                }
            }
        }

        /// <summary>
        /// En42 (column EN42), display Order 46.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En42", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN42")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN42]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En42", Description="", Order = 46, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En42        
        {
            get
            {
                return this._En42;
            }
            set
            {
                if (this._En42 != value)
                {
                    this.ValidateProperty("En42", value);
                    this.RaiseDataMemberChanging("En42");
                    this._En42 = value;
                    this.RaiseDataMemberChanged("En42");    
                }
            }
        }

        /// <summary>
        /// En43 (column EN43), display Order 45.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En43", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN43")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN43]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En43", Description="", Order = 45, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En43        
        {
            get
            {
                return this._En43;
            }
            set
            {
                if (this._En43 != value)
                {
                    this.ValidateProperty("En43", value);
                    this.RaiseDataMemberChanging("En43");
                    this._En43 = value;
                    this.RaiseDataMemberChanged("En43");    
                }
            }
        }

        /// <summary>
        /// En44 (column EN44) at display Order 44, where suffix and Order coincide.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En44", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN44")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN44]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En44", Description="", Order = 44, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En44        
        {
            get
            {
                return this._En44;
            }
            set
            {
                if (this._En44 != value)
                {
                    this.ValidateProperty("En44", value);
                    this.RaiseDataMemberChanging("En44");
                    this._En44 = value;
                    this.RaiseDataMemberChanged("En44");    
                }
            }
        }

        /// <summary>
        /// En45 (column EN45), display Order 43.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En45", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN45")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN45]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En45", Description="", Order = 43, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En45        
        {
            get
            {
                return this._En45;
            }
            set
            {
                // Like every En setter, it validates the new value before raising Changing, so a
                // throwing validation produces no events at all.
                if (this._En45 != value)
                {
                    this.ValidateProperty("En45", value);
                    this.RaiseDataMemberChanging("En45");
                    this._En45 = value;
                    this.RaiseDataMemberChanged("En45");    
                }
            }
        }

        /// <summary>
        /// En46 (column EN46), display Order 42.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En46", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN46")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN46]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En46", Description="", Order = 42, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En46        
        {
            get
            {
                return this._En46;
            }
            set
            {
                if (this._En46 != value)
                {
                    this.ValidateProperty("En46", value);
                    this.RaiseDataMemberChanging("En46");
                    this._En46 = value;
                    this.RaiseDataMemberChanged("En46");    
                }
            }
        }

        /// <summary>
        /// En47 (column EN47), display Order 41.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En47", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN47")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN47]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En47", Description="", Order = 41, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En47        
        {
            get
            {
                return this._En47;
            }
            set
            {
                if (this._En47 != value)
                {
                    this.ValidateProperty("En47", value);
                    this.RaiseDataMemberChanging("En47");
                    this._En47 = value;
                    this.RaiseDataMemberChanged("En47");    
                }
            }
        }

        /// <summary>
        /// En48 (column EN48) at display Order 40, the first of the En48 to En34 run, placed right
        /// after DataParaTransferencia at 39.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En48", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN48")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN48]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En48", Description="", Order = 40, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En48        
        {
            get
            {
                return this._En48;
            }
            set
            {
                // Example: null to 48 passes the test and stores 48. 48 to 48 is ignored.
                if (this._En48 != value)
                {
                    this.ValidateProperty("En48", value);
                    this.RaiseDataMemberChanging("En48");
                    this._En48 = value;
                    this.RaiseDataMemberChanged("En48");    
                }
            }
        }

        /// <summary>
        /// En5 (column EN5), display Order 19.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En5", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN5")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN5]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En5", Description="", Order = 19, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En5        
        {
            get
            {
                return this._En5;
            }
            set
            {
                if (this._En5 != value)
                {
                    this.ValidateProperty("En5", value);
                    this.RaiseDataMemberChanging("En5");
                    this._En5 = value;
                    this.RaiseDataMemberChanged("En5");    
                }
            }
        }

        /// <summary>
        /// En6 (column EN6), display Order 18.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En6", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN6")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN6]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En6", Description="", Order = 18, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En6        
        {
            get
            {
                return this._En6;
            }
            set
            {
                if (this._En6 != value)
                {
                    this.ValidateProperty("En6", value);
                    this.RaiseDataMemberChanging("En6");
                    this._En6 = value;
                    this.RaiseDataMemberChanged("En6");    
                }
            }
        }

        /// <summary>
        /// En7 (column EN7), display Order 17.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En7", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN7")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN7]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En7", Description="", Order = 17, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En7        
        {
            get
            {
                return this._En7;
            }
            set
            {
                if (this._En7 != value)
                {
                    this.ValidateProperty("En7", value);
                    this.RaiseDataMemberChanging("En7");
                    this._En7 = value;
                    this.RaiseDataMemberChanged("En7");    
                }
            }
        }

        /// <summary>
        /// En8 (column EN8), display Order 16.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En8", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN8")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN8]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En8", Description="", Order = 16, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En8        
        {
            get
            {
                return this._En8;
            }
            set
            {
                if (this._En8 != value)
                {
                    this.ValidateProperty("En8", value);
                    this.RaiseDataMemberChanging("En8");
                    this._En8 = value;
                    this.RaiseDataMemberChanged("En8");    
                }
            }
        }

        /// <summary>
        /// En9 (column EN9), display Order 15, the first of the single-digit run that ends with En2
        /// at 22.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="En9", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.EN9")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN9]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="En9", Description="", Order = 15, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> En9        
        {
            get
            {
                return this._En9;
            }
            set
            {
                // The En9 setter follows the shared pattern: validate, Changing, store, Changed,
                // all skipped when the value is unchanged.
                if (this._En9 != value)
                {
                    this.ValidateProperty("En9", value);
                    this.RaiseDataMemberChanging("En9");
                    this._En9 = value;
                    this.RaiseDataMemberChanged("En9");    
                }
            }
        }

        /// <summary>
        /// Key property for column FILIAL, display Order 5, required in the data contract. It is
        /// also one of the two association keys that link a row to its Inventario, alongside
        /// CodigoInventario.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.FILIAL")]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.FILIAL]")]
        [DataMember(IsRequired = true, Name="Filial", EmitDefaultValue=true)]
        [Key()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Filial", Description="", Order = 5, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Filial        
        {
            get
            {
                // Reading Filial can rewrite the field to string.Empty without validation or
                // events, as the other key getters do.
                if(this._Filial.IsNullOrEmpty()) { this._Filial = string.Empty; }
                return this._Filial;
            }
            set
            {
                // Changing Filial does not update or clear the Inventario reference. The
                // association keys and the cached parent object can diverge until Inventario is
                // assigned again.
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");    
                }
            }
        }

        /// <summary>
        /// Key property for column PRODUTO, display Order 4, required in the data contract.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.PRODUTO")]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.PRODUTO]")]
        [DataMember(IsRequired = true, Name="Produto", EmitDefaultValue=true)]
        [Key()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Produto", Description="", Order = 4, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Produto        
        {
            get
            {
                // The same read-time rewrite to string.Empty applies here, raising no change
                // events.
                if(this._Produto.IsNullOrEmpty()) { this._Produto = string.Empty; }
                return this._Produto;
            }
            set
            {
                // Example: the field holds "P1" and "P1 " (with a trailing space) is assigned. The
                // strings differ, so the value is validated and stored as given; nothing here
                // trims it.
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
        /// Optional quantity for column QTDE, display Order 2, right after En1. It is not a key and
        /// is not IsRequired, so it stays null when a payload omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name="Qtde", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="INVENTARIO_PRODUTO.QTDE")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.QTDE]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Qtde", Description="", Order = 2, AutoGenerateField=true)]
        [RoundtripOriginalAttribute()]
        public Nullable<int> Qtde        
        {
            get
            {
                return this._Qtde;
            }
            set
            {
                // Example: Qtde null set to 0 is a change. Qtde 10 set to 10 is a no-op.
                if (this._Qtde != value)
                {
                    this.ValidateProperty("Qtde", value);
                    this.RaiseDataMemberChanging("Qtde");
                    this._Qtde = value;
                    this.RaiseDataMemberChanged("Qtde");    
                }
            }
        }

        /// <summary>
        /// Navigation to the parent Inventario. Association declares Filial and CodigoInventario on
        /// both sides with IsForeignKey = true, and Include asks for the parent to be sent with
        /// query results. Display AutoGenerateField = false keeps it out of generated field lists.
        /// </summary>
        [SoapIgnore()]
		[System.Xml.Serialization.XmlIgnore()]
		[DataMember(Name="Inventario",EmitDefaultValue=true)]        
		[System.Xml.Serialization.XmlAttribute()]
		[Include()]
		[Association("FK_Inventario_Etl01InventarioProduto", "Filial,CodigoInventario", "Filial,CodigoInventario", IsForeignKey=true)]
		[Display(AutoGenerateField = false)]
		public Inventario Inventario
		{
			get
			{
			    return this._Inventario;
			}
			set
			{
                // The setter compares the new reference with the stored one using !=. An equal
                // value is ignored.
                if(this._Inventario != value)
                {
					// The new parent is stored without ValidateProperty and without copying its
					// key values into Filial or CodigoInventario.
					this._Inventario = value;
                    // Raises RaisePropertyChanged rather than the DataMember changing/changed pair
                    // the scalar properties use.
                    this.RaisePropertyChanged("Inventario");
                }
			}
		}

        /// <summary>
        /// Holds the VisualStateRule for CodigoInventario. IgnoreDataMember and XmlIgnore keep it
        /// out of both serializers, so a deserialized instance starts with null here.
        /// </summary>
        [IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoInventarioStateRule
    	{
    		get
    		{
    			return this._CodigoInventarioStateRule;
    		}
    		set
    		{
                // The setter raises RaisePropertyChanged only on a change, and it never validates
                // or touches the CodigoInventario value itself.
                if (this._CodigoInventarioStateRule != value)
                {
                    this._CodigoInventarioStateRule = value;
                    // The event name must equal the property name for listeners that match on it.
                    this.RaisePropertyChanged("CodigoInventarioStateRule");
                }
			}
		}
		/// <summary>
		/// State rule for CorProduto, runtime-only like the other state-rule properties.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule
    	{
    		get
    		{
    			return this._CorProdutoStateRule;
    		}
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
		/// State rule for DataParaTransferencia. Setting it has no effect on the date or its change
		/// events.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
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
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En1, notified through RaisePropertyChanged("En1StateRule") when it
		/// changes.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En1StateRule
    	{
    		get
    		{
    			return this._En1StateRule;
    		}
    		set
    		{
                if (this._En1StateRule != value)
                {
                    this._En1StateRule = value;
                    this.RaisePropertyChanged("En1StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En10. Assigning the same instance again raises nothing.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En10StateRule
    	{
    		get
    		{
    			return this._En10StateRule;
    		}
    		set
    		{
                if (this._En10StateRule != value)
                {
                    this._En10StateRule = value;
                    this.RaisePropertyChanged("En10StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En11, excluded from data-contract and XML payloads.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En11StateRule
    	{
    		get
    		{
    			return this._En11StateRule;
    		}
    		set
    		{
                if (this._En11StateRule != value)
                {
                    this._En11StateRule = value;
                    this.RaisePropertyChanged("En11StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En12. It is not in CreateMetaDataMaps, so it never maps to a column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En12StateRule
    	{
    		get
    		{
    			return this._En12StateRule;
    		}
    		set
    		{
                if (this._En12StateRule != value)
                {
                    this._En12StateRule = value;
                    this.RaisePropertyChanged("En12StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En13, starting as null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En13StateRule
    	{
    		get
    		{
    			return this._En13StateRule;
    		}
    		set
    		{
                if (this._En13StateRule != value)
                {
                    this._En13StateRule = value;
                    this.RaisePropertyChanged("En13StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En14. Its setter skips ValidateProperty, unlike the En14 setter.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En14StateRule
    	{
    		get
    		{
    			return this._En14StateRule;
    		}
    		set
    		{
                if (this._En14StateRule != value)
                {
                    this._En14StateRule = value;
                    this.RaisePropertyChanged("En14StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En15.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En15StateRule
    	{
    		get
    		{
    			return this._En15StateRule;
    		}
    		set
    		{
                if (this._En15StateRule != value)
                {
                    this._En15StateRule = value;
                    this.RaisePropertyChanged("En15StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En16, independent of En16's value.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En16StateRule
    	{
    		get
    		{
    			return this._En16StateRule;
    		}
    		set
    		{
                if (this._En16StateRule != value)
                {
                    this._En16StateRule = value;
                    this.RaisePropertyChanged("En16StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En17.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En17StateRule
    	{
    		get
    		{
    			return this._En17StateRule;
    		}
    		set
    		{
                if (this._En17StateRule != value)
                {
                    this._En17StateRule = value;
                    this.RaisePropertyChanged("En17StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En18, raising RaisePropertyChanged rather than the DataMember events.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En18StateRule
    	{
    		get
    		{
    			return this._En18StateRule;
    		}
    		set
    		{
                if (this._En18StateRule != value)
                {
                    this._En18StateRule = value;
                    this.RaisePropertyChanged("En18StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En19.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En19StateRule
    	{
    		get
    		{
    			return this._En19StateRule;
    		}
    		set
    		{
                if (this._En19StateRule != value)
                {
                    this._En19StateRule = value;
                    this.RaisePropertyChanged("En19StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En2.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En2StateRule
    	{
    		get
    		{
    			return this._En2StateRule;
    		}
    		set
    		{
                if (this._En2StateRule != value)
                {
                    this._En2StateRule = value;
                    this.RaisePropertyChanged("En2StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En20, not serialized.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En20StateRule
    	{
    		get
    		{
    			return this._En20StateRule;
    		}
    		set
    		{
                if (this._En20StateRule != value)
                {
                    this._En20StateRule = value;
                    this.RaisePropertyChanged("En20StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En21.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En21StateRule
    	{
    		get
    		{
    			return this._En21StateRule;
    		}
    		set
    		{
                if (this._En21StateRule != value)
                {
                    this._En21StateRule = value;
                    this.RaisePropertyChanged("En21StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En22. Assigning null to a null rule raises nothing.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En22StateRule
    	{
    		get
    		{
    			return this._En22StateRule;
    		}
    		set
    		{
                if (this._En22StateRule != value)
                {
                    this._En22StateRule = value;
                    this.RaisePropertyChanged("En22StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En23.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En23StateRule
    	{
    		get
    		{
    			return this._En23StateRule;
    		}
    		set
    		{
                if (this._En23StateRule != value)
                {
                    this._En23StateRule = value;
                    this.RaisePropertyChanged("En23StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En24.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En24StateRule
    	{
    		get
    		{
    			return this._En24StateRule;
    		}
    		set
    		{
                if (this._En24StateRule != value)
                {
                    this._En24StateRule = value;
                    this.RaisePropertyChanged("En24StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En25, lost on a serialization round trip because of IgnoreDataMember and
		/// XmlIgnore.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En25StateRule
    	{
    		get
    		{
    			return this._En25StateRule;
    		}
    		set
    		{
                if (this._En25StateRule != value)
                {
                    this._En25StateRule = value;
                    this.RaisePropertyChanged("En25StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En26.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En26StateRule
    	{
    		get
    		{
    			return this._En26StateRule;
    		}
    		set
    		{
                if (this._En26StateRule != value)
                {
                    this._En26StateRule = value;
                    this.RaisePropertyChanged("En26StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En27.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En27StateRule
    	{
    		get
    		{
    			return this._En27StateRule;
    		}
    		set
    		{
                if (this._En27StateRule != value)
                {
                    this._En27StateRule = value;
                    this.RaisePropertyChanged("En27StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En28.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En28StateRule
    	{
    		get
    		{
    			return this._En28StateRule;
    		}
    		set
    		{
                if (this._En28StateRule != value)
                {
                    this._En28StateRule = value;
                    this.RaisePropertyChanged("En28StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En29, changed only by direct assignment; nothing in this class sets it.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En29StateRule
    	{
    		get
    		{
    			return this._En29StateRule;
    		}
    		set
    		{
                if (this._En29StateRule != value)
                {
                    this._En29StateRule = value;
                    this.RaisePropertyChanged("En29StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En3.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En3StateRule
    	{
    		get
    		{
    			return this._En3StateRule;
    		}
    		set
    		{
                if (this._En3StateRule != value)
                {
                    this._En3StateRule = value;
                    this.RaisePropertyChanged("En3StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En30.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En30StateRule
    	{
    		get
    		{
    			return this._En30StateRule;
    		}
    		set
    		{
                if (this._En30StateRule != value)
                {
                    this._En30StateRule = value;
                    this.RaisePropertyChanged("En30StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En31.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En31StateRule
    	{
    		get
    		{
    			return this._En31StateRule;
    		}
    		set
    		{
                if (this._En31StateRule != value)
                {
                    this._En31StateRule = value;
                    this.RaisePropertyChanged("En31StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En32, not part of the metadata map.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En32StateRule
    	{
    		get
    		{
    			return this._En32StateRule;
    		}
    		set
    		{
                if (this._En32StateRule != value)
                {
                    this._En32StateRule = value;
                    this.RaisePropertyChanged("En32StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En33.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En33StateRule
    	{
    		get
    		{
    			return this._En33StateRule;
    		}
    		set
    		{
                if (this._En33StateRule != value)
                {
                    this._En33StateRule = value;
                    this.RaisePropertyChanged("En33StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En34.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En34StateRule
    	{
    		get
    		{
    			return this._En34StateRule;
    		}
    		set
    		{
                if (this._En34StateRule != value)
                {
                    this._En34StateRule = value;
                    this.RaisePropertyChanged("En34StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En35.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En35StateRule
    	{
    		get
    		{
    			return this._En35StateRule;
    		}
    		set
    		{
                if (this._En35StateRule != value)
                {
                    this._En35StateRule = value;
                    this.RaisePropertyChanged("En35StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En36, notified only on a real change of the rule reference.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En36StateRule
    	{
    		get
    		{
    			return this._En36StateRule;
    		}
    		set
    		{
                if (this._En36StateRule != value)
                {
                    this._En36StateRule = value;
                    this.RaisePropertyChanged("En36StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En37.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En37StateRule
    	{
    		get
    		{
    			return this._En37StateRule;
    		}
    		set
    		{
                if (this._En37StateRule != value)
                {
                    this._En37StateRule = value;
                    this.RaisePropertyChanged("En37StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En38.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En38StateRule
    	{
    		get
    		{
    			return this._En38StateRule;
    		}
    		set
    		{
                if (this._En38StateRule != value)
                {
                    this._En38StateRule = value;
                    this.RaisePropertyChanged("En38StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En39.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En39StateRule
    	{
    		get
    		{
    			return this._En39StateRule;
    		}
    		set
    		{
                if (this._En39StateRule != value)
                {
                    this._En39StateRule = value;
                    this.RaisePropertyChanged("En39StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En4, starting as null on every instance.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En4StateRule
    	{
    		get
    		{
    			return this._En4StateRule;
    		}
    		set
    		{
                if (this._En4StateRule != value)
                {
                    this._En4StateRule = value;
                    this.RaisePropertyChanged("En4StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En40.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En40StateRule
    	{
    		get
    		{
    			return this._En40StateRule;
    		}
    		set
    		{
                if (this._En40StateRule != value)
                {
                    this._En40StateRule = value;
                    this.RaisePropertyChanged("En40StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En41.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En41StateRule
    	{
    		get
    		{
    			return this._En41StateRule;
    		}
    		set
    		{
                if (this._En41StateRule != value)
                {
                    this._En41StateRule = value;
                    this.RaisePropertyChanged("En41StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En42.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En42StateRule
    	{
    		get
    		{
    			return this._En42StateRule;
    		}
    		set
    		{
                if (this._En42StateRule != value)
                {
                    this._En42StateRule = value;
                    this.RaisePropertyChanged("En42StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En43, excluded from both serializers.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En43StateRule
    	{
    		get
    		{
    			return this._En43StateRule;
    		}
    		set
    		{
                if (this._En43StateRule != value)
                {
                    this._En43StateRule = value;
                    this.RaisePropertyChanged("En43StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En44.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En44StateRule
    	{
    		get
    		{
    			return this._En44StateRule;
    		}
    		set
    		{
                if (this._En44StateRule != value)
                {
                    this._En44StateRule = value;
                    this.RaisePropertyChanged("En44StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En45.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En45StateRule
    	{
    		get
    		{
    			return this._En45StateRule;
    		}
    		set
    		{
                if (this._En45StateRule != value)
                {
                    this._En45StateRule = value;
                    this.RaisePropertyChanged("En45StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En46.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En46StateRule
    	{
    		get
    		{
    			return this._En46StateRule;
    		}
    		set
    		{
                if (this._En46StateRule != value)
                {
                    this._En46StateRule = value;
                    this.RaisePropertyChanged("En46StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En47.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En47StateRule
    	{
    		get
    		{
    			return this._En47StateRule;
    		}
    		set
    		{
                if (this._En47StateRule != value)
                {
                    this._En47StateRule = value;
                    this.RaisePropertyChanged("En47StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En48, which raises RaisePropertyChanged("En48StateRule") on change.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En48StateRule
    	{
    		get
    		{
    			return this._En48StateRule;
    		}
    		set
    		{
                if (this._En48StateRule != value)
                {
                    this._En48StateRule = value;
                    this.RaisePropertyChanged("En48StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En5.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En5StateRule
    	{
    		get
    		{
    			return this._En5StateRule;
    		}
    		set
    		{
                if (this._En5StateRule != value)
                {
                    this._En5StateRule = value;
                    this.RaisePropertyChanged("En5StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En6.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En6StateRule
    	{
    		get
    		{
    			return this._En6StateRule;
    		}
    		set
    		{
                if (this._En6StateRule != value)
                {
                    this._En6StateRule = value;
                    this.RaisePropertyChanged("En6StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En7.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule En7StateRule
    	{
    		get
    		{
    			return this._En7StateRule;
    		}
    		set
    		{
                if (this._En7StateRule != value)
                {
                    this._En7StateRule = value;
                    this.RaisePropertyChanged("En7StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En8.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En8StateRule
    	{
    		get
    		{
    			return this._En8StateRule;
    		}
    		set
    		{
                if (this._En8StateRule != value)
                {
                    this._En8StateRule = value;
                    this.RaisePropertyChanged("En8StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for En9.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule En9StateRule
    	{
    		get
    		{
    			return this._En9StateRule;
    		}
    		set
    		{
                if (this._En9StateRule != value)
                {
                    this._En9StateRule = value;
                    this.RaisePropertyChanged("En9StateRule");
                }
			}
		}
		/// <summary>
		/// State rule for the Filial key. Changing it never affects the key value or the identity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
    	{
    		get
    		{
    			return this._FilialStateRule;
    		}
    		set
    		{
                if (this._FilialStateRule != value)
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
			}
		}
		/// <summary>
		/// State rule for the Produto key, runtime-only and unserialized.
		/// </summary>
		[IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
    	{
    		get
    		{
    			return this._ProdutoStateRule;
    		}
    		set
    		{
                if (this._ProdutoStateRule != value)
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
			}
		}
		/// <summary>
		/// State rule for Qtde, the last of the 54 state-rule properties, one for each scalar
		/// property.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule QtdeStateRule
    	{
    		get
    		{
    			return this._QtdeStateRule;
    		}
    		set
    		{
                if (this._QtdeStateRule != value)
                {
                    this._QtdeStateRule = value;
                    this.RaisePropertyChanged("QtdeStateRule");
                }
			}
		}
		#endregion
	}
}

#pragma warning restore 1591
