/*
 * Maps one row of the LOJA_RESERVA_PRODUTO table onto an Entity. It has 59 data properties: the
 * string keys CorProduto, Filial, NumeroReserva and Produto; the nullable Int32 columns En1 to
 * En48 and QtdeSaida; the nullable decimals Preco1 to Preco4 and Valor; and the nullable date
 * DataParaTransferencia. Each data property has a VisualStateRule companion, and a LojaReserva
 * reference links to the parent row. Every data setter runs the same sequence: skip if unchanged,
 * ValidateProperty, RaiseDataMemberChanging, assign, RaiseDataMemberChanged. CreateMetaDataMaps
 * adds one property-to-column map per data property and marks the four string keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    /// <summary>
    /// Classe que representa a tabela: LOJA_RESERVA_PRODUTO.
    /// </summary>
    [DataContract(IsReference=false, Name="LojaReservaProduto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_RESERVA_PRODUTO as #Alias#  where #Alias#.NUMERO_RESERVA == #ParentAlias#.NUMERO_RESERVA && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_RESERVA_PRODUTO];EdmParentEntityName[LOJA_RESERVA];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="LOJA_RESERVA_PRODUTO.COR_PRODUTO,LOJA_RESERVA_PRODUTO.FILIAL,LOJA_RESERVA_PRODUTO.NUMERO_RESERVA,LOJA_RESERVA_PRODUTO.PRODUTO",IsUpdatable=false, EdmName="Beltaro.POS9522.EDM.POS9522")]
    [InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_numeroReserva == null) _numeroReserva =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [Serializable()]
    public class LojaReservaProduto : Entity
    {
        #region Declaração de propriedades de suporte

        /// <summary>
        /// _CorProduto, _Filial, _NumeroReserva and _Produto back the four key columns. Like any
        /// reference field they start as null, and they stay null until a setter assigns them or
        /// the matching getter replaces them with String.Empty.
        /// </summary>
        private System.String _CorProduto;
        /// <summary>
        /// Backs DataParaTransferencia. Its getter returns null unchanged, unlike the key strings,
        /// whose getters substitute String.Empty.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// _En1 to _En48 back one EN column each. They are declared in ordinal string order (En1,
        /// En10, En11 … En19, En2, En20 …), and the properties below follow the same order, so En2
        /// sits after En19 rather than after En1.
        /// </summary>
        private System.Nullable<System.Int32> _En1;
        private System.Nullable<System.Int32> _En10;
        private System.Nullable<System.Int32> _En11;
        private System.Nullable<System.Int32> _En12;
        private System.Nullable<System.Int32> _En13;
        private System.Nullable<System.Int32> _En14;
        private System.Nullable<System.Int32> _En15;
        private System.Nullable<System.Int32> _En16;
        private System.Nullable<System.Int32> _En17;
        private System.Nullable<System.Int32> _En18;
        private System.Nullable<System.Int32> _En19;
        private System.Nullable<System.Int32> _En2;
        private System.Nullable<System.Int32> _En20;
        private System.Nullable<System.Int32> _En21;
        private System.Nullable<System.Int32> _En22;
        private System.Nullable<System.Int32> _En23;
        private System.Nullable<System.Int32> _En24;
        private System.Nullable<System.Int32> _En25;
        private System.Nullable<System.Int32> _En26;
        private System.Nullable<System.Int32> _En27;
        private System.Nullable<System.Int32> _En28;
        private System.Nullable<System.Int32> _En29;
        private System.Nullable<System.Int32> _En3;
        private System.Nullable<System.Int32> _En30;
        private System.Nullable<System.Int32> _En31;
        private System.Nullable<System.Int32> _En32;
        private System.Nullable<System.Int32> _En33;
        private System.Nullable<System.Int32> _En34;
        private System.Nullable<System.Int32> _En35;
        private System.Nullable<System.Int32> _En36;
        private System.Nullable<System.Int32> _En37;
        private System.Nullable<System.Int32> _En38;
        private System.Nullable<System.Int32> _En39;
        private System.Nullable<System.Int32> _En4;
        private System.Nullable<System.Int32> _En40;
        private System.Nullable<System.Int32> _En41;
        private System.Nullable<System.Int32> _En42;
        private System.Nullable<System.Int32> _En43;
        private System.Nullable<System.Int32> _En44;
        private System.Nullable<System.Int32> _En45;
        private System.Nullable<System.Int32> _En46;
        private System.Nullable<System.Int32> _En47;
        private System.Nullable<System.Int32> _En48;
        private System.Nullable<System.Int32> _En5;
        private System.Nullable<System.Int32> _En6;
        private System.Nullable<System.Int32> _En7;
        private System.Nullable<System.Int32> _En8;
        private System.Nullable<System.Int32> _En9;
        /// <summary>
        /// _Filial and _NumeroReserva form the column pair that the LojaReserva association and the
        /// class-level SubQueryInfo use to reach the parent LOJA_RESERVA row.
        /// </summary>
        private System.String _Filial;
        /// <summary>
        /// _NumeroReserva is limited to 8 characters by the attributes on its property, the
        /// shortest of the four key strings.
        /// </summary>
        private System.String _NumeroReserva;
        /// <summary>
        /// _Preco1 to _Preco4 and _Valor are nullable decimals. Decimal equality ignores trailing
        /// zeros, and this matters in their setters when a new value differs only in scale.
        /// </summary>
        private System.Nullable<System.Decimal> _Preco1;
        private System.Nullable<System.Decimal> _Preco2;
        private System.Nullable<System.Decimal> _Preco3;
        private System.Nullable<System.Decimal> _Preco4;
        /// <summary>
        /// _Produto backs the key declared with a maximum length of 12 characters.
        /// </summary>
        private System.String _Produto;
        /// <summary>
        /// _QtdeSaida is the only nullable Int32 backing field outside the En series.
        /// </summary>
        private System.Nullable<System.Int32> _QtdeSaida;
        /// <summary>
        /// _Valor is the last data backing field; it is read and written only through the Valor
        /// property below.
        /// </summary>
        private System.Nullable<System.Decimal> _Valor;

        /// <summary>
        /// The VisualStateRule fields back properties marked IgnoreDataMember and XmlIgnore.
        /// CreateMetaDataMaps never maps them, so they have no column and no place in XML or
        /// data-contract output.
        /// </summary>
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
        private VisualStateRule _NumeroReservaStateRule;
        private VisualStateRule _Preco1StateRule;
        private VisualStateRule _Preco2StateRule;
        private VisualStateRule _Preco3StateRule;
        private VisualStateRule _Preco4StateRule;
        private VisualStateRule _ProdutoStateRule;
        private VisualStateRule _QtdeSaidaStateRule;
        private VisualStateRule _ValorStateRule;

        #endregion

        #region Métodos

        /// <summary>
        /// Cria uma lista de mapeamentos do objeto para entidades do modelo EDM.
        /// </summary>
        /// <returns>Uma lista de EdmEntityMetaData</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // meta ends up either as the entry the base already produced for this table or as a
            // newly built one. All column maps below are added to whichever it is.
            EdmEntityMetaData meta;
            // Starts from the base class's list so that entries contributed by Entity are kept.
            // The method extends this same list and returns it. A null list would make Where throw
            // ArgumentNullException.
            var lstEntities = base.CreateMetaDataMaps();

            // Finds the entry for this table by an exact, case-sensitive comparison of the
            // qualified set name. If several entries share that name, FirstOrDefault returns the
            // first, and only that one gets the maps added here.
            meta = lstEntities.Where(e => e.QualifiedEntitySetName == "POS9522.LOJA_RESERVA_PRODUTO").FirstOrDefault();
            // A null result means the base contributed nothing for this table, so a new entry is
            // built and registered. Otherwise the existing entry is extended in place.
            if (meta == null)
            {
                // The new entry binds the qualified set name to the generated EDM type
                // LOJA_RESERVA_PRODUTO, with CheckExistence set to true.
                meta = new EdmEntityMetaData
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(Beltaro.POS9522.EDM.LOJA_RESERVA_PRODUTO),
                    QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO"
                };
                // The list holds a reference to meta, so the maps added after this call still
                // appear in the returned list. PropertiesMap is used without a null check, so a
                // freshly created EdmEntityMetaData must already carry a collection.
                lstEntities.Add(meta);
            }
            // Each map pairs a property name (Source) with a column name (Target). Source must
            // match the property name exactly, so renaming En1 means changing this string too. The
            // En maps run in numeric order, unlike the property declarations.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En1", IsKey = false, Target = "EN1", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En2", IsKey = false, Target = "EN2", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En3", IsKey = false, Target = "EN3", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En4", IsKey = false, Target = "EN4", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En5", IsKey = false, Target = "EN5", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En6", IsKey = false, Target = "EN6", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En7", IsKey = false, Target = "EN7", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En8", IsKey = false, Target = "EN8", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En9", IsKey = false, Target = "EN9", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // From En10 on, the target is still the upper-cased property name, for example En10 to
            // EN10. None of the 48 En maps is a key or a foreign key.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En10", IsKey = false, Target = "EN10", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En11", IsKey = false, Target = "EN11", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En12", IsKey = false, Target = "EN12", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En13", IsKey = false, Target = "EN13", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En14", IsKey = false, Target = "EN14", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En15", IsKey = false, Target = "EN15", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En16", IsKey = false, Target = "EN16", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En17", IsKey = false, Target = "EN17", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En18", IsKey = false, Target = "EN18", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // En19 to EN19 follows the same pattern. The RelationPropertyName is
            // LOJA_RESERVA_PRODUTO on every map in this method.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En19", IsKey = false, Target = "EN19", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En20", IsKey = false, Target = "EN20", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En21", IsKey = false, Target = "EN21", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En22", IsKey = false, Target = "EN22", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En23", IsKey = false, Target = "EN23", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En24", IsKey = false, Target = "EN24", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En25", IsKey = false, Target = "EN25", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En26", IsKey = false, Target = "EN26", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En27", IsKey = false, Target = "EN27", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En28", IsKey = false, Target = "EN28", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // En29 maps to EN29. The maps differ only in Source and Target, so a new EN column
            // needs just one more line in this shape, plus its property.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En29", IsKey = false, Target = "EN29", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En30", IsKey = false, Target = "EN30", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En31", IsKey = false, Target = "EN31", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En32", IsKey = false, Target = "EN32", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En33", IsKey = false, Target = "EN33", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En34", IsKey = false, Target = "EN34", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En35", IsKey = false, Target = "EN35", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En36", IsKey = false, Target = "EN36", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En37", IsKey = false, Target = "EN37", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En38", IsKey = false, Target = "EN38", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // En39 to EN39; the pattern holds up to En48.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En39", IsKey = false, Target = "EN39", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En40", IsKey = false, Target = "EN40", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En41", IsKey = false, Target = "EN41", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En42", IsKey = false, Target = "EN42", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En43", IsKey = false, Target = "EN43", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En44", IsKey = false, Target = "EN44", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En45", IsKey = false, Target = "EN45", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En46", IsKey = false, Target = "EN46", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En47", IsKey = false, Target = "EN47", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // With En48 the 48 En maps are complete. The eleven maps that follow cover Valor, the
            // prices, QtdeSaida, the date and the four keys, giving 59 maps in total, one per data
            // property.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En48", IsKey = false, Target = "EN48", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // Valor maps to VALOR as a plain non-key, non-foreign-key column.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Valor", IsKey = false, Target = "VALOR", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // Filial is the first of four maps with IsKey = true. The four are Filial, Produto,
            // CorProduto and NumeroReserva, matching the PrimaryKeys of the class's publication
            // attribute and the properties marked [Key].
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // Preco1 to Preco4 map to PRECO1 to PRECO4; none of them is a key.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1", IsKey = false, Target = "PRECO1", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2", IsKey = false, Target = "PRECO2", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3", IsKey = false, Target = "PRECO3", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4", IsKey = false, Target = "PRECO4", IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // Produto to PRODUTO is the second key map.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // QtdeSaida to QTDE_SAIDA shows that targets put underscores between words. Targets
            // are spelled out here, not derived from the property name.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeSaida", Target = "QTDE_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // CorProduto to COR_PRODUTO is the third key map.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // NumeroReserva to NUMERO_RESERVA is the fourth key map. Together with FILIAL it is
            // the column pair the class-level SubQueryInfo correlates with the parent table.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroReserva", Target = "NUMERO_RESERVA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // DataParaTransferencia to DATA_PARA_TRANSFERENCIA is the last map: a nullable date
            // column, not a key.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LOJA_RESERVA_PRODUTO", RelationPropertyName = "LOJA_RESERVA_PRODUTO" });
            // Returns the same List instance that base.CreateMetaDataMaps produced, now holding
            // this table's entry and its 59 column maps.
            return lstEntities;
        }

        /// <summary>
        /// Empty body, so calling it has no effect. It is public and not virtual, so a subclass can
        /// only hide it, not override it.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// OnBeforeDelete likewise does nothing when called, and being non-virtual it cannot be
        /// overridden either.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        
        /// <summary>
        /// Controle de contexto de negócio.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Read-only: with no setter and with XmlIgnore and IgnoreDataMember applied, the
            // property never takes part in XML or data-contract serialization.
            get
            {
                // Returns null in every case, so code reading BusinessControl on this entity has
                // to allow for a missing context.
                return null;
            }
        }

        #endregion
    
        #region Propriedades

        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(10)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cor Produto", Description = "", Order = 47, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.COR_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.COR_PRODUTO")]
        public System.String CorProduto
        {
            // The getter can change state: a null or empty field is normalized before being
            // returned.
            get
            {
				// When IsNullOrEmpty reports true, the field is overwritten with String.Empty.
				// This matches the GetIdentity snippet in the class's InjectClientsideCode
				// attribute. The write raises no change notification, so simply reading the
				// property can alter the stored field.
				if (_CorProduto.IsNullOrEmpty()) _CorProduto =  String.Empty;
                return _CorProduto;
            }
            // All four key setters share this body. Only the string literal and the backing field
            // differ.
            set
            {
                // String != is ordinal and case-sensitive, so changing "ab" to "AB" counts as a
                // change. A field still null that is set to "" also counts, so validation and both
                // events run even though the getter shows "" before and after.
                if (_CorProduto != value)
                {
                    // Validation runs on the incoming value first. If ValidateProperty throws, no
                    // changing event has been raised and the field keeps its old value.
                    this.ValidateProperty("CorProduto", value);
                    // The changing notification fires while the field still holds the old value.
                    // Moving the assignment ahead of this call would let its listeners see the new
                    // value instead.
                    this.RaiseDataMemberChanging("CorProduto");
                    // The raw value is stored as given, even null. Substitution with String.Empty
                    // happens only later, on read.
                    _CorProduto = value;
                    // The changed notification comes only after assignment, so its listeners read
                    // the new value through the getter.
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }


        /// <summary>
        /// Optional column: it has no Required or Key attribute, its FunctionalPoint says
        /// IsNull[true], and its DataMember is not required. DataFormatString "d" is the standard
        /// short-date pattern of the current culture. Display Order 28.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 28, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                // Returned unchanged, including null; there is no substitution as with the key
                // strings.
                return _DataParaTransferencia;
            }
            set
            {
                // Lifted DateTime? comparison: null to null is no change, and null to a date is a
                // change. Two dates compare by ticks only, so a UTC and a local value with equal
                // ticks count as equal, the assignment is skipped, and the old Kind is kept.
                if (_DataParaTransferencia != value)
                {
                    // The literal "DataParaTransferencia" must match the property name, as must
                    // the Source string of its map in CreateMetaDataMaps.
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }


        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En1", Description = "", Order = 56, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN1")]
        public System.Nullable<System.Int32> En1
        {
            get
            {
                return _En1;
            }
            set
            {
                // Lifted Int32? comparison: with _En1 = 5, assigning 5 does nothing. Assigning
                // null counts as a change and runs validation and both events.
                if (_En1 != value)
                {
                    this.ValidateProperty("En1", value);
                    this.RaiseDataMemberChanging("En1");
                    _En1 = value;
                    this.RaiseDataMemberChanged("En1");
                }
            }
        }


        /// <summary>
        /// En10 is declared right after En1 because properties follow ordinal name order. Its
        /// Display Order is 25 and its column is EN10.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En10", Description = "", Order = 25, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN10]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN10")]
        public System.Nullable<System.Int32> En10
        {
            get
            {
                return _En10;
            }
            set
            {
                // Assigning null when _En10 is already null is not a change: the lifted != returns
                // false and no event is raised.
                if (_En10 != value)
                {
                    this.ValidateProperty("En10", value);
                    this.RaiseDataMemberChanging("En10");
                    _En10 = value;
                    this.RaiseDataMemberChanged("En10");
                }
            }
        }


        /// <summary>
        /// En11, Display Order 16, has the same metadata as the other En columns. Only the name,
        /// the EN11 column key and the order differ.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En11", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN11]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN11")]
        public System.Nullable<System.Int32> En11
        {
            get
            {
                return _En11;
            }
            set
            {
                // If validation throws for En11, the exception leaves the setter before
                // RaiseDataMemberChanging, so listeners never hear of the attempt.
                if (_En11 != value)
                {
                    this.ValidateProperty("En11", value);
                    this.RaiseDataMemberChanging("En11");
                    _En11 = value;
                    this.RaiseDataMemberChanged("En11");
                }
            }
        }


        /// <summary>
        /// En12, Display Order 19, maps to EN12. FilterDataKey names the table-qualified column
        /// LOJA_RESERVA_PRODUTO.EN12, which matches the EdmKey of its publication field attribute.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En12", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN12]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN12")]
        public System.Nullable<System.Int32> En12
        {
            get
            {
                return _En12;
            }
            set
            {
                // With _En12 = 0, assigning 0 is no change but -1 is. Zero and null differ, so
                // clearing a stored 0 to null also fires both events.
                if (_En12 != value)
                {
                    this.ValidateProperty("En12", value);
                    this.RaiseDataMemberChanging("En12");
                    _En12 = value;
                    this.RaiseDataMemberChanged("En12");
                }
            }
        }


        /// <summary>
        /// En13 sits at Display Order 51. Its DataMember has no IsRequired, so a serialized object
        /// that omits it deserializes with the field left null.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En13", Description = "", Order = 51, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN13]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN13")]
        public System.Nullable<System.Int32> En13
        {
            get
            {
                return _En13;
            }
            set
            {
                // The string "En13" passed to the three calls below must equal the property name.
                // A mismatch would validate and announce a different member than the one assigned.
                if (_En13 != value)
                {
                    this.ValidateProperty("En13", value);
                    this.RaiseDataMemberChanging("En13");
                    _En13 = value;
                    this.RaiseDataMemberChanged("En13");
                }
            }
        }


        /// <summary>
        /// En14, Display Order 17, comes directly after En11 (16) in generated fields, although
        /// En12 and En13 sit between them in declaration order.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En14", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN14]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN14")]
        public System.Nullable<System.Int32> En14
        {
            get
            {
                return _En14;
            }
            set
            {
                // No range check is written in this setter. Any limit on En14 values would have to
                // come from ValidateProperty.
                if (_En14 != value)
                {
                    this.ValidateProperty("En14", value);
                    this.RaiseDataMemberChanging("En14");
                    _En14 = value;
                    this.RaiseDataMemberChanged("En14");
                }
            }
        }


        /// <summary>
        /// En15 maps to EN15 with Display Order 39, placing it right after Filial (38) and before
        /// Valor (40).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En15", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN15]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN15")]
        public System.Nullable<System.Int32> En15
        {
            get
            {
                return _En15;
            }
            set
            {
                // With _En15 = 12, assigning 12 again leaves the object untouched: no validation,
                // no events, nothing to undo.
                if (_En15 != value)
                {
                    this.ValidateProperty("En15", value);
                    this.RaiseDataMemberChanging("En15");
                    _En15 = value;
                    this.RaiseDataMemberChanged("En15");
                }
            }
        }


        /// <summary>
        /// En16 has Display Order 20. RoundtripOriginal keeps its original value available on the
        /// server alongside the edited one.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En16", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN16]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN16")]
        public System.Nullable<System.Int32> En16
        {
            get
            {
                return _En16;
            }
            set
            {
                // Validation happens before the changing event, so a value that ValidateProperty
                // rejects never reaches RaiseDataMemberChanging("En16").
                if (_En16 != value)
                {
                    this.ValidateProperty("En16", value);
                    this.RaiseDataMemberChanging("En16");
                    _En16 = value;
                    this.RaiseDataMemberChanged("En16");
                }
            }
        }


        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En17", Description = "", Order = 59, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN17]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN17")]
        public System.Nullable<System.Int32> En17
        {
            get
            {
                return _En17;
            }
            set
            {
                // From null to 0 is a change for En17. An unset column and a zero are kept apart
                // all the way through the setter.
                if (_En17 != value)
                {
                    this.ValidateProperty("En17", value);
                    this.RaiseDataMemberChanging("En17");
                    _En17 = value;
                    this.RaiseDataMemberChanged("En17");
                }
            }
        }


        /// <summary>
        /// En18, Display Order 55, sits between En38 (54) and En1 (56) in the generated layout.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En18", Description = "", Order = 55, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN18]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN18")]
        public System.Nullable<System.Int32> En18
        {
            get
            {
                return _En18;
            }
            set
            {
                // The assignment sits between the two notifications. Swapping it with
                // RaiseDataMemberChanging would hand the old-value notification the new value.
                if (_En18 != value)
                {
                    this.ValidateProperty("En18", value);
                    this.RaiseDataMemberChanging("En18");
                    _En18 = value;
                    this.RaiseDataMemberChanged("En18");
                }
            }
        }


        /// <summary>
        /// En19 has Display Order 6, among the first fields shown, while its declaration sits in
        /// the middle of the En block.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En19", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN19]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN19")]
        public System.Nullable<System.Int32> En19
        {
            get
            {
                return _En19;
            }
            set
            {
                // With _En19 = 7, assigning 8 runs the full sequence once. Assigning 8 again is
                // then a no-op.
                if (_En19 != value)
                {
                    this.ValidateProperty("En19", value);
                    this.RaiseDataMemberChanging("En19");
                    _En19 = value;
                    this.RaiseDataMemberChanged("En19");
                }
            }
        }


        /// <summary>
        /// En2 follows En19 in declaration because "En2" sorts after "En19" as a string. Display
        /// Order 29; column EN2.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En2", Description = "", Order = 29, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN2]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN2")]
        public System.Nullable<System.Int32> En2
        {
            get
            {
                return _En2;
            }
            set
            {
                // The literal "En2" has to stay in step with the property name and with the Source
                // "En2" in CreateMetaDataMaps. Otherwise validation and notifications name a
                // member that does not match.
                if (_En2 != value)
                {
                    this.ValidateProperty("En2", value);
                    this.RaiseDataMemberChanging("En2");
                    _En2 = value;
                    this.RaiseDataMemberChanged("En2");
                }
            }
        }


        /// <summary>
        /// En20 has Display Order 58, the second to last position, just before En17.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En20", Description = "", Order = 58, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN20]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN20")]
        public System.Nullable<System.Int32> En20
        {
            get
            {
                return _En20;
            }
            set
            {
                // Lifted != on Int32?: any difference in HasValue or in value makes it true. Only
                // two nulls or two equal numbers skip the setter.
                if (_En20 != value)
                {
                    this.ValidateProperty("En20", value);
                    this.RaiseDataMemberChanging("En20");
                    _En20 = value;
                    this.RaiseDataMemberChanged("En20");
                }
            }
        }


        /// <summary>
        /// En21 maps to EN21 with Display Order 36, between Preco2's neighbour En26 (35) and En45
        /// (37).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En21", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN21]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN21")]
        public System.Nullable<System.Int32> En21
        {
            get
            {
                return _En21;
            }
            set
            {
                // If _En21 is null and 36 is assigned, ValidateProperty sees 36 while the field
                // still holds null. Only after the changing event is the field updated.
                if (_En21 != value)
                {
                    this.ValidateProperty("En21", value);
                    this.RaiseDataMemberChanging("En21");
                    _En21 = value;
                    this.RaiseDataMemberChanged("En21");
                }
            }
        }


        /// <summary>
        /// En22 has Display Order 10 and is one of the first ten generated fields, together with
        /// En6, En32, En41, En40, En3, En19, En24, En34 and En8.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En22", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN22]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN22")]
        public System.Nullable<System.Int32> En22
        {
            get
            {
                return _En22;
            }
            set
            {
                // A rejected value leaves _En22 unchanged, because the assignment comes after
                // ValidateProperty.
                if (_En22 != value)
                {
                    this.ValidateProperty("En22", value);
                    this.RaiseDataMemberChanging("En22");
                    _En22 = value;
                    this.RaiseDataMemberChanged("En22");
                }
            }
        }


        /// <summary>
        /// En23 sits at Display Order 18, between En14 (17) and En12 (19).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En23", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN23]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN23")]
        public System.Nullable<System.Int32> En23
        {
            get
            {
                return _En23;
            }
            set
            {
                // With _En23 = -3, assigning -3 skips all work; assigning 3 counts as a change.
                // The sign is compared like any other part of the value.
                if (_En23!= value)
                {
                    this.ValidateProperty("En23", value);
                    this.RaiseDataMemberChanging("En23");
                    _En23 = value;
                    this.RaiseDataMemberChanged("En23");
                }
            }
        }


        /// <summary>
        /// En24 has Display Order 7; as an editable field it carries Editable(true) like every data
        /// property in this class.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En24", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN24]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN24")]
        public System.Nullable<System.Int32> En24
        {
            get
            {
                return _En24;
            }
            set
            {
                // The changed notification for En24 fires only when the value actually differed.
                // Listeners can therefore treat each notification as a real edit.
                if (_En24 != value)
                {
                    this.ValidateProperty("En24", value);
                    this.RaiseDataMemberChanging("En24");
                    _En24 = value;
                    this.RaiseDataMemberChanged("En24");
                }
            }
        }


        /// <summary>
        /// En25 maps to EN25 with Display Order 48, right after CorProduto (47).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En25", Description = "", Order = 48, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN25]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN25")]
        public System.Nullable<System.Int32> En25
        {
            get
            {
                return _En25;
            }
            set
            {
                // Assigning null to a stored 48 for En25 is a change. Assigning null to an already
                // null field is not.
                if (_En25 != value)
                {
                    this.ValidateProperty("En25", value);
                    this.RaiseDataMemberChanging("En25");
                    _En25 = value;
                    this.RaiseDataMemberChanged("En25");
                }
            }
        }


        /// <summary>
        /// En26 has Display Order 35, between Preco2 (34) and En21 (36).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En26", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN26]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN26")]
        public System.Nullable<System.Int32> En26
        {
            get
            {
                return _En26;
            }
            set
            {
                // Validation for En26 receives the proposed value, not the stored one, so rules
                // can inspect what is about to be written.
                if (_En26 != value)
                {
                    this.ValidateProperty("En26", value);
                    this.RaiseDataMemberChanging("En26");
                    _En26 = value;
                    this.RaiseDataMemberChanged("En26");
                }
            }
        }


        /// <summary>
        /// En27, Display Order 24, comes right before En10 (25) in generated fields.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En27", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN27]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN27")]
        public System.Nullable<System.Int32> En27
        {
            get
            {
                return _En27;
            }
            set
            {
                // When _En27 holds 100 and 100 is assigned, no notification fires. Repeated writes
                // of the same number cost only the comparison.
                if (_En27 != value)
                {
                    this.ValidateProperty("En27", value);
                    this.RaiseDataMemberChanging("En27");
                    _En27 = value;
                    this.RaiseDataMemberChanged("En27");
                }
            }
        }


        /// <summary>
        /// En28 sits at Display Order 33, just before Preco2 (34).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En28", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN28]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN28")]
        public System.Nullable<System.Int32> En28
        {
            get
            {
                return _En28;
            }
            set
            {
                // The two notifications bracket the assignment, so a listener on the changing
                // event can still read the old En28 through the getter.
                if (_En28 != value)
                {
                    this.ValidateProperty("En28", value);
                    this.RaiseDataMemberChanging("En28");
                    _En28 = value;
                    this.RaiseDataMemberChanged("En28");
                }
            }
        }


        /// <summary>
        /// En29 has Display Order 53 and, like the other En columns, no Required attribute, so null
        /// is a legitimate value here.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En29", Description = "", Order = 53, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN29]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN29")]
        public System.Nullable<System.Int32> En29
        {
            get
            {
                return _En29;
            }
            set
            {
                // From 1 to null, or null to 1, counts as a change for En29. From 1 to 1 does not.
                if (_En29 != value)
                {
                    this.ValidateProperty("En29", value);
                    this.RaiseDataMemberChanging("En29");
                    _En29 = value;
                    this.RaiseDataMemberChanged("En29");
                }
            }
        }


        /// <summary>
        /// En3 follows En29 in ordinal name order. Display Order 5 puts it fifth in generated
        /// fields, after En6, En32, En41 and En40.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En3", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN3]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN3")]
        public System.Nullable<System.Int32> En3
        {
            get
            {
                return _En3;
            }
            set
            {
                // If ValidateProperty throws on En3, callers see the exception and the object is
                // left exactly as before the assignment.
                if (_En3 != value)
                {
                    this.ValidateProperty("En3", value);
                    this.RaiseDataMemberChanging("En3");
                    _En3 = value;
                    this.RaiseDataMemberChanged("En3");
                }
            }
        }


        /// <summary>
        /// En30 has Display Order 31, one after En31 (30): the two appear in reverse numeric order
        /// in the generated layout.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En30", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN30]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN30")]
        public System.Nullable<System.Int32> En30
        {
            get
            {
                return _En30;
            }
            set
            {
                // Assigning the current value of _En30 is skipped entirely, so no validation error
                // can arise from rewriting an unchanged value.
                if (_En30 != value)
                {
                    this.ValidateProperty("En30", value);
                    this.RaiseDataMemberChanging("En30");
                    _En30 = value;
                    this.RaiseDataMemberChanged("En30");
                }
            }
        }


        /// <summary>
        /// En31 has Display Order 30, placed right after En2 (29).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En31", Description = "", Order = 30, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN31]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN31")]
        public System.Nullable<System.Int32> En31
        {
            get
            {
                return _En31;
            }
            set
            {
                // With _En31 = 2, assigning 20 is a change. The comparison is numeric, not
                // textual, so leading digits alone do not decide it.
                if (_En31 != value)
                {
                    this.ValidateProperty("En31", value);
                    this.RaiseDataMemberChanging("En31");
                    _En31 = value;
                    this.RaiseDataMemberChanged("En31");
                }
            }
        }


        /// <summary>
        /// En32 has Display Order 2, second only to En6 among generated fields.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En32", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN32]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN32")]
        public System.Nullable<System.Int32> En32
        {
            get
            {
                return _En32;
            }
            set
            {
                // The string "En32" reaches ValidateProperty and both notifications unchanged.
                // Renaming the property without changing this literal would desynchronize them.
                if (_En32 != value)
                {
                    this.ValidateProperty("En32", value);
                    this.RaiseDataMemberChanging("En32");
                    _En32 = value;
                    this.RaiseDataMemberChanged("En32");
                }
            }
        }


        /// <summary>
        /// En33 sits at Display Order 57, between En1 (56) and En20 (58).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En33", Description = "", Order = 57, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN33]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN33")]
        public System.Nullable<System.Int32> En33
        {
            get
            {
                return _En33;
            }
            set
            {
                // Null to 57 is a change for En33 and runs validation; 57 to 57 is not.
                if (_En33 != value)
                {
                    this.ValidateProperty("En33", value);
                    this.RaiseDataMemberChanging("En33");
                    _En33 = value;
                    this.RaiseDataMemberChanged("En33");
                }
            }
        }


        /// <summary>
        /// En34 has Display Order 8, between En24 (7) and En8 (9).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En34", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN34]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN34")]
        public System.Nullable<System.Int32> En34
        {
            get
            {
                return _En34;
            }
            set
            {
                // The assignment happens only after the changing notification for En34. A listener
                // that throws there leaves the field unchanged.
                if (_En34 != value)
                {
                    this.ValidateProperty("En34", value);
                    this.RaiseDataMemberChanging("En34");
                    _En34 = value;
                    this.RaiseDataMemberChanged("En34");
                }
            }
        }


        /// <summary>
        /// En35 maps to EN35 with Display Order 27, immediately before DataParaTransferencia (28).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En35", Description = "", Order = 27, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN35]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN35")]
        public System.Nullable<System.Int32> En35
        {
            get
            {
                return _En35;
            }
            set
            {
                // With _En35 = 0, assigning null is a change. Zero is a value for Int32?, not an
                // absence.
                if (_En35 != value)
                {
                    this.ValidateProperty("En35", value);
                    this.RaiseDataMemberChanging("En35");
                    _En35 = value;
                    this.RaiseDataMemberChanged("En35");
                }
            }
        }


        /// <summary>
        /// En36 has Display Order 50, between En44 (49) and En13 (51).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En36", Description = "", Order = 50, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN36]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN36")]
        public System.Nullable<System.Int32> En36
        {
            get
            {
                return _En36;
            }
            set
            {
                // No event is raised for an unchanged En36, so a bound view does not refresh on a
                // rewrite of the same number.
                if (_En36 != value)
                {
                    this.ValidateProperty("En36", value);
                    this.RaiseDataMemberChanging("En36");
                    _En36 = value;
                    this.RaiseDataMemberChanged("En36");
                }
            }
        }


        /// <summary>
        /// En37, Display Order 22, is placed between En48 (21) and En7 (23).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En37", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN37]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN37")]
        public System.Nullable<System.Int32> En37
        {
            get
            {
                return _En37;
            }
            set
            {
                // ValidateProperty for En37 runs before either notification. A failure therefore
                // produces no half-finished notification pair.
                if (_En37 != value)
                {
                    this.ValidateProperty("En37", value);
                    this.RaiseDataMemberChanging("En37");
                    _En37 = value;
                    this.RaiseDataMemberChanged("En37");
                }
            }
        }


        /// <summary>
        /// En38 sits at Display Order 54, between En29 (53) and En18 (55).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En38", Description = "", Order = 54, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN38]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN38")]
        public System.Nullable<System.Int32> En38
        {
            get
            {
                return _En38;
            }
            set
            {
                // With _En38 = 38, assigning 39 runs all four steps. Setting it back to 38 runs
                // them again, because each assignment compares only with the current value.
                if (_En38 != value)
                {
                    this.ValidateProperty("En38", value);
                    this.RaiseDataMemberChanging("En38");
                    _En38 = value;
                    this.RaiseDataMemberChanged("En38");
                }
            }
        }


        /// <summary>
        /// En39 has Display Order 44, right after Produto (43).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En39", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN39]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN39")]
        public System.Nullable<System.Int32> En39
        {
            get
            {
                return _En39;
            }
            set
            {
                // For En39, a change from 44 to null is announced just like a change between two
                // numbers.
                if (_En39 != value)
                {
                    this.ValidateProperty("En39", value);
                    this.RaiseDataMemberChanging("En39");
                    _En39 = value;
                    this.RaiseDataMemberChanged("En39");
                }
            }
        }


        /// <summary>
        /// En4 follows En39 in ordinal order; Display Order 41, between Valor (40) and Preco1 (42).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En4", Description = "", Order = 41, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN4]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN4")]
        public System.Nullable<System.Int32> En4
        {
            get
            {
                return _En4;
            }
            set
            {
                // The literal "En4" differs from "En40" to "En48" only by its trailing digits.
                // Copying a setter between them requires updating every occurrence.
                if (_En4 != value)
                {
                    this.ValidateProperty("En4", value);
                    this.RaiseDataMemberChanging("En4");
                    _En4 = value;
                    this.RaiseDataMemberChanged("En4");
                }
            }
        }


        /// <summary>
        /// En40 has Display Order 4, one of the first four generated fields together with En6, En32
        /// and En41.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En40", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN40]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN40")]
        public System.Nullable<System.Int32> En40
        {
            get
            {
                return _En40;
            }
            set
            {
                // With _En40 null, assigning null does nothing; assigning 4 runs validation, then
                // both notifications around the write.
                if (_En40 != value)
                {
                    this.ValidateProperty("En40", value);
                    this.RaiseDataMemberChanging("En40");
                    _En40 = value;
                    this.RaiseDataMemberChanged("En40");
                }
            }
        }


        /// <summary>
        /// En41 has Display Order 3, between En32 (2) and En40 (4).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En41", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN41]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN41")]
        public System.Nullable<System.Int32> En41
        {
            get
            {
                return _En41;
            }
            set
            {
                // If the En41 validation throws, RaiseDataMemberChanged is never reached, so no
                // listener sees a completed change.
                if (_En41 != value)
                {
                    this.ValidateProperty("En41", value);
                    this.RaiseDataMemberChanging("En41");
                    _En41 = value;
                    this.RaiseDataMemberChanged("En41");
                }
            }
        }


        /// <summary>
        /// En42, Display Order 12, comes right after NumeroReserva (11) in generated fields.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En42", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN42]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN42")]
        public System.Nullable<System.Int32> En42
        {
            get
            {
                return _En42;
            }
            set
            {
                // With _En42 = 12, assigning -12 is a change; equality takes the sign into
                // account.
                if (_En42 != value)
                {
                    this.ValidateProperty("En42", value);
                    this.RaiseDataMemberChanging("En42");
                    _En42 = value;
                    this.RaiseDataMemberChanged("En42");
                }
            }
        }


        /// <summary>
        /// En43 sits at Display Order 52, between En13 (51) and En29 (53).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En43", Description = "", Order = 52, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN43]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN43")]
        public System.Nullable<System.Int32> En43
        {
            get
            {
                return _En43;
            }
            set
            {
                // Rewriting the current En43 value skips validation too, so an already stored
                // value is never re-validated by this setter.
                if (_En43 != value)
                {
                    this.ValidateProperty("En43", value);
                    this.RaiseDataMemberChanging("En43");
                    _En43 = value;
                    this.RaiseDataMemberChanged("En43");
                }
            }
        }


        /// <summary>
        /// En44 has Display Order 49, just before En36 (50).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En44", Description = "", Order = 49, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN44]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN44")]
        public System.Nullable<System.Int32> En44
        {
            get
            {
                return _En44;
            }
            set
            {
                // The changing event for En44 carries only the property name. Listeners that need
                // the old value must read the property during that event, before the assignment.
                if (_En44 != value)
                {
                    this.ValidateProperty("En44", value);
                    this.RaiseDataMemberChanging("En44");
                    _En44 = value;
                    this.RaiseDataMemberChanged("En44");
                }
            }
        }


        /// <summary>
        /// En45 has Display Order 37, just before Filial (38).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En45", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN45]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN45")]
        public System.Nullable<System.Int32> En45
        {
            get
            {
                return _En45;
            }
            set
            {
                // Null to 37 or 37 to null are both changes for En45; null to null is not.
                if (_En45 != value)
                {
                    this.ValidateProperty("En45", value);
                    this.RaiseDataMemberChanging("En45");
                    _En45 = value;
                    this.RaiseDataMemberChanged("En45");
                }
            }
        }


        /// <summary>
        /// En46 sits at Display Order 32, between En30 (31) and En28 (33).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En46", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN46]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN46")]
        public System.Nullable<System.Int32> En46
        {
            get
            {
                return _En46;
            }
            set
            {
                // The order in this setter (validate, announce, assign, announce) is what lets
                // listeners compare the old and new En46 across the two notifications.
                if (_En46 != value)
                {
                    this.ValidateProperty("En46", value);
                    this.RaiseDataMemberChanging("En46");
                    _En46 = value;
                    this.RaiseDataMemberChanged("En46");
                }
            }
        }


        /// <summary>
        /// En47 has Display Order 15, just after QtdeSaida (14).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En47", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN47]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN47")]
        public System.Nullable<System.Int32> En47
        {
            get
            {
                return _En47;
            }
            set
            {
                // With _En47 = 15, assigning 15 is ignored; assigning 16 runs the full sequence
                // once.
                if (_En47 != value)
                {
                    this.ValidateProperty("En47", value);
                    this.RaiseDataMemberChanging("En47");
                    _En47 = value;
                    this.RaiseDataMemberChanged("En47");
                }
            }
        }


        /// <summary>
        /// En48 is the last En column by number but sits at Display Order 21, after En16 (20).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En48", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN48]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN48")]
        public System.Nullable<System.Int32> En48
        {
            get
            {
                return _En48;
            }
            set
            {
                // If validation of En48 fails, no RaiseDataMemberChanging("En48") is raised and
                // _En48 keeps its earlier value.
                if (_En48 != value)
                {
                    this.ValidateProperty("En48", value);
                    this.RaiseDataMemberChanging("En48");
                    _En48 = value;
                    this.RaiseDataMemberChanged("En48");
                }
            }
        }


        /// <summary>
        /// En5 follows En48 in ordinal order; Display Order 13, between En42 (12) and QtdeSaida
        /// (14).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En5", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN5]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN5")]
        public System.Nullable<System.Int32> En5
        {
            get
            {
                return _En5;
            }
            set
            {
                // The literal "En5" is also the Source of its map in CreateMetaDataMaps. All three
                // must move together on a rename.
                if (_En5 != value)
                {
                    this.ValidateProperty("En5", value);
                    this.RaiseDataMemberChanging("En5");
                    _En5 = value;
                    this.RaiseDataMemberChanged("En5");
                }
            }
        }


        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En6", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN6]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN6")]
        public System.Nullable<System.Int32> En6
        {
            get
            {
                return _En6;
            }
            set
            {
                // With _En6 null, assigning 1 is a change; assigning null again afterwards is a
                // change back.
                if (_En6 != value)
                {
                    this.ValidateProperty("En6", value);
                    this.RaiseDataMemberChanging("En6");
                    _En6 = value;
                    this.RaiseDataMemberChanged("En6");
                }
            }
        }


        /// <summary>
        /// En7 has Display Order 23, between En37 (22) and En27 (24).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En7", Description = "", Order = 23, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN7]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN7")]
        public System.Nullable<System.Int32> En7
        {
            get
            {
                return _En7;
            }
            set
            {
                // Validation of En7 sees the proposed value while _En7 still holds the previous
                // one.
                if (_En7 != value)
                {
                    this.ValidateProperty("En7", value);
                    this.RaiseDataMemberChanging("En7");
                    _En7 = value;
                    this.RaiseDataMemberChanged("En7");
                }
            }
        }


        /// <summary>
        /// En8 sits at Display Order 9, between En34 (8) and En22 (10).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En8", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN8]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN8")]
        public System.Nullable<System.Int32> En8
        {
            get
            {
                return _En8;
            }
            set
            {
                // Assigning 9 when _En8 is 9 leaves the entity untouched and raises nothing.
                if (_En8 != value)
                {
                    this.ValidateProperty("En8", value);
                    this.RaiseDataMemberChanging("En8");
                    _En8 = value;
                    this.RaiseDataMemberChanged("En8");
                }
            }
        }


        /// <summary>
        /// En9 is the last En property in declaration order. Display Order 46, between Preco3 (45)
        /// and CorProduto (47).
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "En9", Description = "", Order = 46, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.EN9]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.EN9")]
        public System.Nullable<System.Int32> En9
        {
            get
            {
                return _En9;
            }
            set
            {
                // A change from 46 to 47 in En9 raises exactly one changing and one changed
                // notification, both naming "En9".
                if (_En9 != value)
                {
                    this.ValidateProperty("En9", value);
                    this.RaiseDataMemberChanging("En9");
                    _En9 = value;
                    this.RaiseDataMemberChanged("En9");
                }
            }
        }


        /// <summary>
        /// Filial is a key column with Required, a maximum length of 25, [Key] and
        /// DataMember(IsRequired = true). Display Order 38. With NumeroReserva it forms the foreign
        /// key of the LojaReserva association.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.FILIAL")]
        public System.String Filial
        {
            get
            {
				// A null or empty _Filial is replaced with String.Empty on read, without any
				// notification, as in the other key getters.
				if (_Filial.IsNullOrEmpty()) _Filial =  String.Empty;
                return _Filial;
            }
            set
            {
                // Ordinal comparison: a branch code differing only in case, or by a trailing
                // space, counts as a change. A null field set to "" also counts.
                if (_Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }


        /// <summary>
        /// NumeroReserva is a key column with Required, a maximum length of 8 and [Key]. Display
        /// Order 11. It is the second half of the LojaReserva foreign key.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(8)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Numero Reserva", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.NUMERO_RESERVA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.NUMERO_RESERVA")]
        public System.String NumeroReserva
        {
            get
            {
				// The getter turns a null or empty _NumeroReserva into String.Empty before
				// returning it, and raises no event while doing so.
				if (_NumeroReserva.IsNullOrEmpty()) _NumeroReserva =  String.Empty;
                return _NumeroReserva;
            }
            set
            {
                // Changing NumeroReserva does not touch the LojaReserva reference. The key string
                // and the parent object are updated independently.
                if (_NumeroReserva != value)
                {
                    this.ValidateProperty("NumeroReserva", value);
                    this.RaiseDataMemberChanging("NumeroReserva");
                    _NumeroReserva = value;
                    this.RaiseDataMemberChanged("NumeroReserva");
                }
            }
        }


        /// <summary>
        /// Preco1 is an optional nullable decimal (Precision 14:2, DataFormatString N2). N2 formats
        /// with two decimals and group separators, so 1234.5 is shown as 1,234.50 under an en-US
        /// culture. Display Order 42.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preco1", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.PRECO1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.PRECO1")]
        public System.Nullable<System.Decimal> Preco1
        {
            get
            {
                return _Preco1;
            }
            set
            {
                // Decimal equality ignores scale: with _Preco1 = 10.0m, assigning 10.00m is
                // treated as no change, so the stored value keeps one decimal place.
                if (_Preco1 != value)
                {
                    this.ValidateProperty("Preco1", value);
                    this.RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    this.RaiseDataMemberChanged("Preco1");
                }
            }
        }


        /// <summary>
        /// Preco2 has the same metadata as Preco1, with Display Order 34 and column PRECO2.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preco2", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.PRECO2]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.PRECO2")]
        public System.Nullable<System.Decimal> Preco2
        {
            get
            {
                return _Preco2;
            }
            set
            {
                // Null to 0.00m is a change for Preco2; 0.0m to 0.00m is not, since both compare
                // equal as decimals.
                if (_Preco2 != value)
                {
                    this.ValidateProperty("Preco2", value);
                    this.RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    this.RaiseDataMemberChanged("Preco2");
                }
            }
        }


        /// <summary>
        /// Preco3, Display Order 45, maps to PRECO3 and is shown with two decimals through N2.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preco3", Description = "", Order = 45, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.PRECO3]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.PRECO3")]
        public System.Nullable<System.Decimal> Preco3
        {
            get
            {
                return _Preco3;
            }
            set
            {
                // With _Preco3 = 19.9m, assigning 19.90m is skipped, while 19.91m runs validation
                // and both notifications.
                if (_Preco3 != value)
                {
                    this.ValidateProperty("Preco3", value);
                    this.RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    this.RaiseDataMemberChanged("Preco3");
                }
            }
        }


        /// <summary>
        /// Preco4 has Display Order 26, the earliest of the four Preco columns in generated fields.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Preco4", Description = "", Order = 26, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.PRECO4]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.PRECO4")]
        public System.Nullable<System.Decimal> Preco4
        {
            get
            {
                return _Preco4;
            }
            set
            {
                // Assigning null to a stored Preco4 counts as a change and runs the full sequence.
                if (_Preco4 != value)
                {
                    this.ValidateProperty("Preco4", value);
                    this.RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    this.RaiseDataMemberChanged("Preco4");
                }
            }
        }


        /// <summary>
        /// Produto is a key column with Required, a maximum length of 12 and [Key]. Display Order
        /// 43. Its FunctionalPoint sets IsAutomaticSequency to true, as CorProduto's does.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(12)]
        [DataMember(IsRequired = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.PRODUTO")]
        public System.String Produto
        {
            get
            {
				// Like the other key getters, this one stores String.Empty in _Produto when
				// IsNullOrEmpty reports true, with no change notification.
				if (_Produto.IsNullOrEmpty()) _Produto =  String.Empty;
                return _Produto;
            }
            set
            {
                // Produto is compared ordinally and case-sensitively. Assigning "" to a field
                // still null counts as a change even though the getter shows "" before and after.
                if (_Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }


        /// <summary>
        /// QtdeSaida is an optional nullable Int32 column (Precision 12:0) mapped to QTDE_SAIDA.
        /// Display Order 14.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Qtde Saida", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.QTDE_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.QTDE_SAIDA")]
        public System.Nullable<System.Int32> QtdeSaida
        {
            get
            {
                return _QtdeSaida;
            }
            set
            {
                // With _QtdeSaida = 0, assigning null is a change; assigning 0 again is not.
                if (_QtdeSaida != value)
                {
                    this.ValidateProperty("QtdeSaida", value);
                    this.RaiseDataMemberChanging("QtdeSaida");
                    _QtdeSaida = value;
                    this.RaiseDataMemberChanged("QtdeSaida");
                }
            }
        }


        /// <summary>
        /// Valor is an optional nullable decimal (Precision 14:2, N2 format) mapped to VALOR.
        /// Display Order 40.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_RESERVA_PRODUTO.VALOR]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_RESERVA_PRODUTO.VALOR")]
        public System.Nullable<System.Decimal> Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                // Decimal comparison: with _Valor = 5m, assigning 5.00m is skipped and the stored
                // scale stays as it was.
                if (_Valor != value)
                {
                    this.ValidateProperty("Valor", value);
                    this.RaiseDataMemberChanging("Valor");
                    _Valor = value;
                    this.RaiseDataMemberChanged("Valor");
                }
            }
        }

        /// <summary>
        /// Holds the parent LojaReserva object. It has no column map and stays null until assigned.
        /// </summary>
        private LojaReserva _LojaReserva;

        /// <summary>
        /// Association FK_LojaReserva_LojaReservaProduto links this entity's NumeroReserva and
        /// Filial to the same-named LojaReserva properties, and IsForeignKey = true puts the key on
        /// this side. Include lets a domain service return the parent with the child.
        /// AutoGenerateField=false keeps it out of generated fields, XmlIgnore keeps it out of
        /// XmlSerializer output, and DataMember serializes it under the name LojaReserva.
        /// </summary>
        [SoapIgnore()]
        [global::System.ServiceModel.DomainServices.Server.Include()]
        [Display(AutoGenerateField=false)]
        [DataMember(Name="LojaReserva")]
        [XmlIgnore()]
        [Association("FK_LojaReserva_LojaReservaProduto", "NumeroReserva,Filial", "NumeroReserva,Filial", IsForeignKey=true)]
        [XmlAttribute()]
        public LojaReserva LojaReserva
        {
            get
            {
                return _LojaReserva;
            }
            set
            {
                // Setting the parent neither validates nor copies NumeroReserva or Filial from it.
                // Only RaisePropertyChanged("LojaReserva") fires, and only when the != comparison
                // finds a difference.
                if ((_LojaReserva != value))
                {
                    _LojaReserva = value;
                    this.RaisePropertyChanged("LojaReserva");
                }
            }
        }

        /// <summary>
        /// CorProdutoStateRule pairs with CorProduto by name only. It is excluded from XML and
        /// data-contract output, is not validated, and uses RaisePropertyChanged instead of the
        /// data-member pair.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// DataParaTransferenciaStateRule has no column and no map; assigning it raises only a
        /// property-changed notification with its own name.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// En1StateRule follows the pattern used for every state rule here: compare, assign,
        /// RaisePropertyChanged, with no ValidateProperty call.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En1StateRule
        {
            get
            {
                return _En1StateRule;
            }
            set
            {
                if (_En1StateRule != value)
                {
                    _En1StateRule = value;
                    this.RaisePropertyChanged("En1StateRule");
                }
            }
        }
        /// <summary>
        /// En10StateRule is not serialized by XmlSerializer or DataContractSerializer, so its value
        /// is not carried in either format.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En10StateRule
        {
            get
            {
                return _En10StateRule;
            }
            set
            {
                if (_En10StateRule != value)
                {
                    _En10StateRule = value;
                    this.RaisePropertyChanged("En10StateRule");
                }
            }
        }
        /// <summary>
        /// En11StateRule's notification string must stay "En11StateRule" for listeners bound by
        /// property name to receive it.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En11StateRule
        {
            get
            {
                return _En11StateRule;
            }
            set
            {
                if (_En11StateRule != value)
                {
                    _En11StateRule = value;
                    this.RaisePropertyChanged("En11StateRule");
                }
            }
        }
        /// <summary>
        /// En12StateRule is independent of En12: setting either one raises no notification for the
        /// other.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En12StateRule
        {
            get
            {
                return _En12StateRule;
            }
            set
            {
                if (_En12StateRule != value)
                {
                    _En12StateRule = value;
                    this.RaisePropertyChanged("En12StateRule");
                }
            }
        }
        /// <summary>
        /// En13StateRule: when the != comparison finds no difference, nothing is assigned and no
        /// event fires.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En13StateRule
        {
            get
            {
                return _En13StateRule;
            }
            set
            {
                if (_En13StateRule != value)
                {
                    _En13StateRule = value;
                    this.RaisePropertyChanged("En13StateRule");
                }
            }
        }
        /// <summary>
        /// En14StateRule: unlike the data setters, the field is assigned before the single
        /// notification and no changing event precedes it.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En14StateRule
        {
            get
            {
                return _En14StateRule;
            }
            set
            {
                if (_En14StateRule != value)
                {
                    _En14StateRule = value;
                    this.RaisePropertyChanged("En14StateRule");
                }
            }
        }
        /// <summary>
        /// En15StateRule is kept out of serialized output, so a deserialized entity starts with
        /// this field null.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En15StateRule
        {
            get
            {
                return _En15StateRule;
            }
            set
            {
                if (_En15StateRule != value)
                {
                    _En15StateRule = value;
                    this.RaisePropertyChanged("En15StateRule");
                }
            }
        }
        /// <summary>
        /// En16StateRule uses RaisePropertyChanged, not RaiseDataMemberChanging or
        /// RaiseDataMemberChanged.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En16StateRule
        {
            get
            {
                return _En16StateRule;
            }
            set
            {
                if (_En16StateRule != value)
                {
                    _En16StateRule = value;
                    this.RaisePropertyChanged("En16StateRule");
                }
            }
        }
        /// <summary>
        /// En17StateRule, like the other state rules, has no Display attribute and no map in
        /// CreateMetaDataMaps.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En17StateRule
        {
            get
            {
                return _En17StateRule;
            }
            set
            {
                if (_En17StateRule != value)
                {
                    _En17StateRule = value;
                    this.RaisePropertyChanged("En17StateRule");
                }
            }
        }
        /// <summary>
        /// En18StateRule may be set to null; the comparison and the notification treat null like
        /// any other value.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En18StateRule
        {
            get
            {
                return _En18StateRule;
            }
            set
            {
                if (_En18StateRule != value)
                {
                    _En18StateRule = value;
                    this.RaisePropertyChanged("En18StateRule");
                }
            }
        }
        /// <summary>
        /// En19StateRule's name is the data property name plus "StateRule". Renaming En19 leaves
        /// this name unchanged unless it is edited too.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En19StateRule
        {
            get
            {
                return _En19StateRule;
            }
            set
            {
                if (_En19StateRule != value)
                {
                    _En19StateRule = value;
                    this.RaisePropertyChanged("En19StateRule");
                }
            }
        }
        /// <summary>
        /// En2StateRule skips validation, so any VisualStateRule, or null, is accepted.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En2StateRule
        {
            get
            {
                return _En2StateRule;
            }
            set
            {
                if (_En2StateRule != value)
                {
                    _En2StateRule = value;
                    this.RaisePropertyChanged("En2StateRule");
                }
            }
        }
        /// <summary>
        /// En20StateRule raises exactly one notification per effective change.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En20StateRule
        {
            get
            {
                return _En20StateRule;
            }
            set
            {
                if (_En20StateRule != value)
                {
                    _En20StateRule = value;
                    this.RaisePropertyChanged("En20StateRule");
                }
            }
        }
        /// <summary>
        /// En21StateRule is marked IgnoreDataMember and XmlIgnore, so neither serializer emits it.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En21StateRule
        {
            get
            {
                return _En21StateRule;
            }
            set
            {
                if (_En21StateRule != value)
                {
                    _En21StateRule = value;
                    this.RaisePropertyChanged("En21StateRule");
                }
            }
        }
        /// <summary>
        /// En22StateRule's setter writes the field first and notifies afterwards, so listeners read
        /// the new rule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En22StateRule
        {
            get
            {
                return _En22StateRule;
            }
            set
            {
                if (_En22StateRule != value)
                {
                    _En22StateRule = value;
                    this.RaisePropertyChanged("En22StateRule");
                }
            }
        }
        /// <summary>
        /// En23StateRule stays separate from the En23 value; neither setter looks at the other.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En23StateRule
        {
            get
            {
                return _En23StateRule;
            }
            set
            {
                if (_En23StateRule != value)
                {
                    _En23StateRule = value;
                    this.RaisePropertyChanged("En23StateRule");
                }
            }
        }
        /// <summary>
        /// En24StateRule: assigning the rule it already holds is skipped once != reports no
        /// difference.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En24StateRule
        {
            get
            {
                return _En24StateRule;
            }
            set
            {
                if (_En24StateRule != value)
                {
                    _En24StateRule = value;
                    this.RaisePropertyChanged("En24StateRule");
                }
            }
        }
        /// <summary>
        /// En25StateRule is not part of the entity's column map or key, and changing it does not
        /// touch any data member.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En25StateRule
        {
            get
            {
                return _En25StateRule;
            }
            set
            {
                if (_En25StateRule != value)
                {
                    _En25StateRule = value;
                    this.RaisePropertyChanged("En25StateRule");
                }
            }
        }
        /// <summary>
        /// En26StateRule raises RaisePropertyChanged("En26StateRule"), and the literal must track
        /// the property name.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En26StateRule
        {
            get
            {
                return _En26StateRule;
            }
            set
            {
                if (_En26StateRule != value)
                {
                    _En26StateRule = value;
                    this.RaisePropertyChanged("En26StateRule");
                }
            }
        }
        /// <summary>
        /// En27StateRule has no ValidateProperty step, so assignment cannot fail from validation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En27StateRule
        {
            get
            {
                return _En27StateRule;
            }
            set
            {
                if (_En27StateRule != value)
                {
                    _En27StateRule = value;
                    this.RaisePropertyChanged("En27StateRule");
                }
            }
        }
        /// <summary>
        /// En28StateRule is excluded from both serialization formats the data properties use.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En28StateRule
        {
            get
            {
                return _En28StateRule;
            }
            set
            {
                if (_En28StateRule != value)
                {
                    _En28StateRule = value;
                    this.RaisePropertyChanged("En28StateRule");
                }
            }
        }
        /// <summary>
        /// En29StateRule is assigned and announced in the same compare, assign, notify order as the
        /// other state rules.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En29StateRule
        {
            get
            {
                return _En29StateRule;
            }
            set
            {
                if (_En29StateRule != value)
                {
                    _En29StateRule = value;
                    this.RaisePropertyChanged("En29StateRule");
                }
            }
        }
        /// <summary>
        /// En3StateRule sits after En29StateRule because the state rules follow the same ordinal
        /// name order as the data properties.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En3StateRule
        {
            get
            {
                return _En3StateRule;
            }
            set
            {
                if (_En3StateRule != value)
                {
                    _En3StateRule = value;
                    this.RaisePropertyChanged("En3StateRule");
                }
            }
        }
        /// <summary>
        /// En30StateRule's setter does nothing when the new rule compares equal to the stored one.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En30StateRule
        {
            get
            {
                return _En30StateRule;
            }
            set
            {
                if (_En30StateRule != value)
                {
                    _En30StateRule = value;
                    this.RaisePropertyChanged("En30StateRule");
                }
            }
        }
        /// <summary>
        /// En31StateRule never calls the data-member notifications, unlike En31 itself.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En31StateRule
        {
            get
            {
                return _En31StateRule;
            }
            set
            {
                if (_En31StateRule != value)
                {
                    _En31StateRule = value;
                    this.RaisePropertyChanged("En31StateRule");
                }
            }
        }
        /// <summary>
        /// En32StateRule: null is allowed and round-trips through the getter unchanged.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En32StateRule
        {
            get
            {
                return _En32StateRule;
            }
            set
            {
                if (_En32StateRule != value)
                {
                    _En32StateRule = value;
                    this.RaisePropertyChanged("En32StateRule");
                }
            }
        }
        /// <summary>
        /// En33StateRule is ignored by XmlSerializer and DataContractSerializer alike.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En33StateRule
        {
            get
            {
                return _En33StateRule;
            }
            set
            {
                if (_En33StateRule != value)
                {
                    _En33StateRule = value;
                    this.RaisePropertyChanged("En33StateRule");
                }
            }
        }
        /// <summary>
        /// En34StateRule notifies after assignment, so a handler reading the property sees the new
        /// rule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En34StateRule
        {
            get
            {
                return _En34StateRule;
            }
            set
            {
                if (_En34StateRule != value)
                {
                    _En34StateRule = value;
                    this.RaisePropertyChanged("En34StateRule");
                }
            }
        }
        /// <summary>
        /// En35StateRule pairs with En35 only by its name; the code holds no reference between
        /// them.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En35StateRule
        {
            get
            {
                return _En35StateRule;
            }
            set
            {
                if (_En35StateRule != value)
                {
                    _En35StateRule = value;
                    this.RaisePropertyChanged("En35StateRule");
                }
            }
        }
        /// <summary>
        /// En36StateRule uses a single post-assignment notification and no validation step.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En36StateRule
        {
            get
            {
                return _En36StateRule;
            }
            set
            {
                if (_En36StateRule != value)
                {
                    _En36StateRule = value;
                    this.RaisePropertyChanged("En36StateRule");
                }
            }
        }
        /// <summary>
        /// En37StateRule's notification literal must match the property name exactly.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En37StateRule
        {
            get
            {
                return _En37StateRule;
            }
            set
            {
                if (_En37StateRule != value)
                {
                    _En37StateRule = value;
                    this.RaisePropertyChanged("En37StateRule");
                }
            }
        }
        /// <summary>
        /// En38StateRule is skipped on an unchanged assignment, so repeated writes of the same rule
        /// are silent.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En38StateRule
        {
            get
            {
                return _En38StateRule;
            }
            set
            {
                if (_En38StateRule != value)
                {
                    _En38StateRule = value;
                    this.RaisePropertyChanged("En38StateRule");
                }
            }
        }
        /// <summary>
        /// En39StateRule is not mapped or serialized and holds only in-memory state for the object.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En39StateRule
        {
            get
            {
                return _En39StateRule;
            }
            set
            {
                if (_En39StateRule != value)
                {
                    _En39StateRule = value;
                    this.RaisePropertyChanged("En39StateRule");
                }
            }
        }
        /// <summary>
        /// En4StateRule follows En39StateRule in ordinal name order, like its data property.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En4StateRule
        {
            get
            {
                return _En4StateRule;
            }
            set
            {
                if (_En4StateRule != value)
                {
                    _En4StateRule = value;
                    this.RaisePropertyChanged("En4StateRule");
                }
            }
        }
        /// <summary>
        /// En40StateRule: a change raises RaisePropertyChanged("En40StateRule") once.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En40StateRule
        {
            get
            {
                return _En40StateRule;
            }
            set
            {
                if (_En40StateRule != value)
                {
                    _En40StateRule = value;
                    this.RaisePropertyChanged("En40StateRule");
                }
            }
        }
        /// <summary>
        /// En41StateRule has no validation, so any assignment that differs is accepted.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En41StateRule
        {
            get
            {
                return _En41StateRule;
            }
            set
            {
                if (_En41StateRule != value)
                {
                    _En41StateRule = value;
                    this.RaisePropertyChanged("En41StateRule");
                }
            }
        }
        /// <summary>
        /// En42StateRule is kept out of both XML and data-contract output.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En42StateRule
        {
            get
            {
                return _En42StateRule;
            }
            set
            {
                if (_En42StateRule != value)
                {
                    _En42StateRule = value;
                    this.RaisePropertyChanged("En42StateRule");
                }
            }
        }
        /// <summary>
        /// En43StateRule writes the field before notifying, unlike the data setters, which notify
        /// both before and after.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En43StateRule
        {
            get
            {
                return _En43StateRule;
            }
            set
            {
                if (_En43StateRule != value)
                {
                    _En43StateRule = value;
                    this.RaisePropertyChanged("En43StateRule");
                }
            }
        }
        /// <summary>
        /// En44StateRule is independent of En44's value and of its notifications.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En44StateRule
        {
            get
            {
                return _En44StateRule;
            }
            set
            {
                if (_En44StateRule != value)
                {
                    _En44StateRule = value;
                    this.RaisePropertyChanged("En44StateRule");
                }
            }
        }
        /// <summary>
        /// En45StateRule: null to a rule, or a rule to null, is announced like any other change.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En45StateRule
        {
            get
            {
                return _En45StateRule;
            }
            set
            {
                if (_En45StateRule != value)
                {
                    _En45StateRule = value;
                    this.RaisePropertyChanged("En45StateRule");
                }
            }
        }
        /// <summary>
        /// En46StateRule's name must stay in step with En46 if the data property is ever renamed.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En46StateRule
        {
            get
            {
                return _En46StateRule;
            }
            set
            {
                if (_En46StateRule != value)
                {
                    _En46StateRule = value;
                    this.RaisePropertyChanged("En46StateRule");
                }
            }
        }
        /// <summary>
        /// En47StateRule raises nothing when the stored rule compares equal to the new one.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En47StateRule
        {
            get
            {
                return _En47StateRule;
            }
            set
            {
                if (_En47StateRule != value)
                {
                    _En47StateRule = value;
                    this.RaisePropertyChanged("En47StateRule");
                }
            }
        }
        /// <summary>
        /// En48StateRule is the last En state rule by number but is declared before En5StateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En48StateRule
        {
            get
            {
                return _En48StateRule;
            }
            set
            {
                if (_En48StateRule != value)
                {
                    _En48StateRule = value;
                    this.RaisePropertyChanged("En48StateRule");
                }
            }
        }
        /// <summary>
        /// En5StateRule uses RaisePropertyChanged only, with no ValidateProperty call.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En5StateRule
        {
            get
            {
                return _En5StateRule;
            }
            set
            {
                if (_En5StateRule != value)
                {
                    _En5StateRule = value;
                    this.RaisePropertyChanged("En5StateRule");
                }
            }
        }
        /// <summary>
        /// En6StateRule belongs to the field shown first (Display Order 1), but it carries no
        /// Display attribute of its own.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En6StateRule
        {
            get
            {
                return _En6StateRule;
            }
            set
            {
                if (_En6StateRule != value)
                {
                    _En6StateRule = value;
                    this.RaisePropertyChanged("En6StateRule");
                }
            }
        }
        /// <summary>
        /// En7StateRule is excluded from serialization, so its value exists only on the object that
        /// set it.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En7StateRule
        {
            get
            {
                return _En7StateRule;
            }
            set
            {
                if (_En7StateRule != value)
                {
                    _En7StateRule = value;
                    this.RaisePropertyChanged("En7StateRule");
                }
            }
        }
        /// <summary>
        /// En8StateRule: assignment, then notification, and only when != reports a difference.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En8StateRule
        {
            get
            {
                return _En8StateRule;
            }
            set
            {
                if (_En8StateRule != value)
                {
                    _En8StateRule = value;
                    this.RaisePropertyChanged("En8StateRule");
                }
            }
        }
        /// <summary>
        /// En9StateRule closes the En series of state rules in declaration order.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule En9StateRule
        {
            get
            {
                return _En9StateRule;
            }
            set
            {
                if (_En9StateRule != value)
                {
                    _En9StateRule = value;
                    this.RaisePropertyChanged("En9StateRule");
                }
            }
        }
        /// <summary>
        /// FilialStateRule belongs to a key column but is itself no key; it has no Key attribute
        /// and no map.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        /// <summary>
        /// NumeroReservaStateRule stays independent of the LojaReserva association and of the
        /// NumeroReserva value.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NumeroReservaStateRule
        {
            get
            {
                return _NumeroReservaStateRule;
            }
            set
            {
                if (_NumeroReservaStateRule != value)
                {
                    _NumeroReservaStateRule = value;
                    this.RaisePropertyChanged("NumeroReservaStateRule");
                }
            }
        }
        /// <summary>
        /// Preco1StateRule raises RaisePropertyChanged("Preco1StateRule") after assignment and
        /// skips validation.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco1StateRule
        {
            get
            {
                return _Preco1StateRule;
            }
            set
            {
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    this.RaisePropertyChanged("Preco1StateRule");
                }
            }
        }
        /// <summary>
        /// Preco2StateRule is left out of both serialization formats, like every state rule here.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco2StateRule
        {
            get
            {
                return _Preco2StateRule;
            }
            set
            {
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    this.RaisePropertyChanged("Preco2StateRule");
                }
            }
        }
        /// <summary>
        /// Preco3StateRule: an unchanged assignment does nothing.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco3StateRule
        {
            get
            {
                return _Preco3StateRule;
            }
            set
            {
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    this.RaisePropertyChanged("Preco3StateRule");
                }
            }
        }
        /// <summary>
        /// Preco4StateRule's notification literal must match its property name for name-based
        /// listeners.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Preco4StateRule
        {
            get
            {
                return _Preco4StateRule;
            }
            set
            {
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    this.RaisePropertyChanged("Preco4StateRule");
                }
            }
        }
        /// <summary>
        /// ProdutoStateRule belongs to a key column but has no Key attribute, so it does not take
        /// part in the entity's identity.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// QtdeSaidaStateRule is assigned without validation and announced once.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeSaidaStateRule
        {
            get
            {
                return _QtdeSaidaStateRule;
            }
            set
            {
                if (_QtdeSaidaStateRule != value)
                {
                    _QtdeSaidaStateRule = value;
                    this.RaisePropertyChanged("QtdeSaidaStateRule");
                }
            }
        }
        /// <summary>
        /// ValorStateRule is the last state rule and follows the same compare, assign, notify
        /// pattern as the others.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorStateRule
        {
            get
            {
                return _ValorStateRule;
            }
            set
            {
                if (_ValorStateRule != value)
                {
                    _ValorStateRule = value;
                    this.RaisePropertyChanged("ValorStateRule");
                }
            }
        }
        #endregion
    }
}
