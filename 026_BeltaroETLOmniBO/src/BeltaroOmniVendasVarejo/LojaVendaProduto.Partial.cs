/*
 * Models one row of the LOJA_VENDA_PRODUTO table as a data entity: attributes describe its
 * columns, keys and display settings, and the class is published with IsUpdatable = false.
 * CreateMetaDataMaps extends the base class's metadata list with a property-to-column map that
 * marks the five key columns. OnSearchingReplacement filters the table with a caller-supplied
 * string predicate and projects the matching rows into new instances as a deferred query. Column
 * setters run validation and change notification from the base Entity class. The LojaVenda
 * reference and the StateRule properties are kept apart from the column data and are not
 * serialized with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    /// <summary>
    /// The PrimaryKeys list here names the same five columns that CreateMetaDataMaps flags with
    /// IsKey = true and that carry [Key()] below: CODIGO_FILIAL, DATA_VENDA, ID_BELTARO, ITEM and
    /// TICKET. The injected GetIdentity text gives the three string key fields an empty-string
    /// default when they are null; the getters of CodigoFilial, Item and Ticket do the same on this
    /// side. In the FunctionalPoint string, SubQueryInfo ties a row to its LOJA_VENDA parent
    /// through four of the key columns, but not through ITEM.
    /// </summary>
    [BeltaroPublicationViewAttribute(EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP", PrimaryKeys = "LOJA_VENDA_PRODUTO.CODIGO_FILIAL,LOJA_VENDA_PRODUTO.DATA_VENDA,LOJA_VENDA_PRODUTO.ID_BELTARO,LOJA_VENDA_PRODUTO.ITEM,LOJA_VENDA_PRODUTO.TICKET", IsUpdatable = false)]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;\r\n            if (_item == null) _item =  String.Empty;\r\n            if (_ticket == null) _ticket =  String.Empty;")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name = "LojaVendaProduto")]    
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PRODUTO as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET && #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA];EdmEntityName[LOJA_VENDA_PRODUTO];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
    public class LojaVendaProduto : Beltaro.Data.Entity
    {
        #region Validation Methods
        

        /// <summary>
        /// Builds the metadata list by taking the base class's list and adding this entity's column
        /// map to it. The Source of each map entry is a property name on this class and the Target
        /// is a column name, so renaming a property or a column means editing both the property and
        /// its map entry here. Callers get back the same list object the base call returned, with
        /// this entity's entry found or added and then filled in.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from whatever the base class registers, so entries the base adds are kept and
            // this method only adds to them.
            List<Beltaro.Data.EdmEntityMetaData> currentDic = base.CreateMetaDataMaps();
            // Finds the entry by its qualified set name. The string has to match character for
            // character the name used when the entry is created below, or a second entry for the
            // same table would be added on the next pass. When more than one entry matches,
            // FirstOrDefault picks the first one.
            Beltaro.Data.EdmEntityMetaData currentEntity = currentDic.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.LOJA_VENDA_PRODUTO").FirstOrDefault();

            // If the base list has no entry for this table yet, one is created here. Without that
            // entry, the Add calls below would have no PropertiesMap to write to and would fail on
            // a null reference.
            if (currentEntity == null)
            {
                // The new entry links the generated store type LOJA_VENDA_PRODUTO to the qualified
                // set name that the lookup above searches for, and sets CheckExistence to true. It
                // starts with an empty PropertiesMap, which the lines below fill in.
                currentEntity = new Beltaro.Data.EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.LOJA_VENDA_PRODUTO), CheckExistence = true, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO" };
                // Adding the entry to the returned list is what makes it part of the result.
                // Creating it without this Add would only fill in a detached object.
                currentDic.Add(currentEntity);
            }
            // Non-key entries all use the same shape: IsKey and IsFK are false, and no
            // TargetKeyName is given. Ipi maps to the IPI column, and its type is
            // Nullable<decimal>, matching the nullable column flagged IsNull[true] in the
            // property's metadata.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Ipi", Target = "IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // Key entries set IsKey = true and pass an empty TargetKeyName. Item is one of the
            // five key columns. Two lines of the same sale can share store, ticket, sale date and
            // the column that PrefixoErpOrigem maps to, and differ only in Item, for example
            // "0001" and "0002".
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Item", Target = "ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // Qtde maps to QTDE. On the class side it is a Nullable<int>, so a missing quantity is
            // held as null rather than 0.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Custo", Target = "CUSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // Ticket is a key entry. Its getter below turns an unset value into an empty string,
            // so the key value read from an instance is not null.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Ticket", Target = "TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // The property PrefixoErpOrigem maps to column ID_BELTARO, so the C# name and the
            // column name differ here.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // From here down, the non-key entries follow the same pattern. Map entries are not in
            // the same order as the properties are declared, so look an entry up by its Source
            // name rather than by its position.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Aliquota", Target = "ALIQUOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // DataVenda is a key entry backed by a non-nullable DateTime. A new instance whose
            // DataVenda has not been set therefore carries DateTime.MinValue as its key value, not
            // null.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataVenda", Target = "DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdVendedor", Target = "ID_VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "QtdeBrinde", Target = "QTDE_BRINDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodigoBarra", Target = "CODIGO_BARRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // The Target here is written in lowercase, data_entrega, unlike the other columns. It
            // matches the EdmKey and FilterDataKey spelling on the DataEntrega property, so a
            // change to this casing must be made in every one of those places.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataEntrega", Target = "data_entrega", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // CodigoFilial is the last of the five key entries. It matches the [Key()] attribute
            // on the property and the PrimaryKeys list in the class attribute, so a key change has
            // to be made in all three places.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // DescontoItem is a plain value column. Like the other decimals in this map, its
            // precision comes from the property's metadata string (14:2 here) and not from
            // anything in this map entry.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "ItemExcluido", Target = "ITEM_EXCLUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "PrecoLiquido", Target = "PRECO_LIQUIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "QtdeCancelada", Target = "QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "FatorVendaLiq", Target = "FATOR_VENDA_LIQ", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NumeroImpFiscal", Target = "NUMERO_IMP_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "FatorDescontoVenda", Target = "FATOR_DESCONTO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // IndicaEntregaFutura maps to a non-nullable bool. A row that never sets it holds
            // false, which cannot be told apart from an explicit false.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndicaEntregaFutura", Target = "INDICA_ENTREGA_FUTURA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NaoMovimentaEstoque", Target = "NAO_MOVIMENTA_ESTOQUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "RateioDescontoVenda", Target = "RATEIO_DESCONTO_VENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });
            // This is the last map entry. A new column property also needs an entry added here, or
            // the map will not include it.
            currentEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.LOJA_VENDA_PRODUTO", RelationPropertyName = "LOJA_VENDA_PRODUTO" });


            // The list is returned with this entity's entry added to it or updated in place, and
            // every other entry the base class supplied is kept.
            return currentDic;
        }
        #endregion

        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method provides a point for replacing the search logic
        /// </summary>
        /// <param name="parameters">ObjectParameter array containing all the parameter views</param>
        /// <param name="entitySearchList">List of entity searches</param>
        /// <returns>IQueryable for OData filter, ordering and paging</returns>
        public static IQueryable<LojaVendaProduto> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Applies the caller's dynamic predicate string to the table, with its parameters
            // passed as an array. The predicate's parameter placeholders must match the names of
            // the ObjectParameter items. parameters must not be null, because ToArray is called on
            // it directly; an empty list supplies no values. Nothing runs against the database
            // here, because the result is still a query.
            var beltaroOmniVendasVarejo = context.LOJA_VENDA_PRODUTO.Where(dynQuery, parameters.ToArray());
        	// Projects each filtered store row into a new LojaVendaProduto rather than returning
        	// the store type. Callers therefore get this class's property names, which is what
        	// OData filtering and ordering see.
        	var query = (from entity0 in beltaroOmniVendasVarejo
        	select new LojaVendaProduto()
        	{
            	// Each assignment copies one store column into the property of the same meaning.
            	// ID_BELTARO goes into PrefixoErpOrigem, so the C# name differs from the column
            	// name for that field only. Adding a column means adding a line here as well as a
            	// map entry in CreateMetaDataMaps.
            	Aliquota = entity0.ALIQUOTA,
            	CodigoBarra = entity0.CODIGO_BARRA,
            	CodigoFilial = entity0.CODIGO_FILIAL,
            	CorProduto = entity0.COR_PRODUTO,
            	Custo = entity0.CUSTO,
            	DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
            	DataVenda = entity0.DATA_VENDA,
            	DescontoItem = entity0.DESCONTO_ITEM,
            	FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
            	FatorVendaLiq = entity0.FATOR_VENDA_LIQ,
            	IdVendedor = entity0.ID_VENDEDOR,
            	IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
            	Ipi = entity0.IPI,
            	Item = entity0.ITEM,
            	ItemExcluido = entity0.ITEM_EXCLUIDO,
            	NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
            	NumeroImpFiscal = entity0.NUMERO_IMP_FISCAL,
            	PrecoLiquido = entity0.PRECO_LIQUIDO,
            	PrefixoErpOrigem = entity0.ID_BELTARO,
            	Produto = entity0.PRODUTO,
            	Qtde = entity0.QTDE,
            	QtdeBrinde = entity0.QTDE_BRINDE,
            	QtdeCancelada = entity0.QTDE_CANCELADA,
            	RateioDescontoVenda = entity0.RATEIO_DESCONTO_VENDA,
            	Tamanho = entity0.TAMANHO,
            	Ticket = entity0.TICKET,
            	ValorTotal = entity0.VALOR_TOTAL
        	});
        	
            // Returns the composed query without running it. Filters, ordering or paging that the
            // caller adds are combined with the predicate above, and the database is only queried
            // when the result is enumerated.
            return query;
        }

        /// <summary>
        /// This method allows you to set behaviors for when the entity is added
        /// </summary>
        public void OnAfterAdd()
        {
            // This hook returns at once, so adding an entity triggers no extra behavior in this
            // class.
            return;
        }

        /// <summary>
        /// This method allows you to set behaviors for when the entity is deleted
        /// </summary>
        public void OnBeforeDelete()
        {
            // This hook returns at once, so nothing runs here before a delete.
            return;
        }

        #endregion

        #region Class Properties

		
		#region Base Class Column Properties

        /// <summary>
        /// The Aliquota property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: ALIQUOTA
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.ALIQUOTA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ALIQUOTA]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Aliquota"), XmlAttribute()]
        [Display(Name = "Aliquota", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<decimal> Aliquota
        {
            // Returns the stored value as it is, so null means the rate was never set or the
            // column was null.
            get
            {
                return this._Aliquota;
            }
            // Every column setter in this class follows the same order: compare, validate, raise
            // changing, assign, raise changed.
            set
            {
                 // The lifted != on Nullable<decimal> treats two nulls as equal and null as
                 // different from 0. Setting 0m over null therefore runs the whole sequence.
                 // Setting 5.0m over a stored 5.00m does nothing, because decimal equality ignores
                 // scale, so the stored value keeps its two decimals.
                 if (_Aliquota != value)
                    {
                    // Validation sees the new value while the field still holds the old one.
                    // Whatever ValidateProperty does with a rejected value happens before any
                    // change event fires and before the field is written.
                    ValidateProperty("Aliquota", value);
                    // The changing notification is raised before the assignment, so anything it
                    // triggers can still read the old value.
                    RaiseDataMemberChanging("Aliquota");
                    _Aliquota = value;
                    // The changed notification fires only after the field holds the new value, so
                    // handlers that read Aliquota see the update.
                    RaiseDataMemberChanged("Aliquota");
                }
            }
        }
        /// <summary>
        /// The backing field starts as null on a new instance, which matches the nullable ALIQUOTA
        /// column.
        /// </summary>
        private Nullable<decimal> _Aliquota;        

        /// <summary>
        /// The CodigoBarra property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: CODIGO_BARRA
        /// </summary>  	
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength (25)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.CODIGO_BARRA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.CODIGO_BARRA]")]
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired=true, Name = "CodigoBarra"), XmlAttribute()]
        [Display(Name = "Codigo Barra", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        
        [RoundtripOriginal]
        public string CodigoBarra
        {
            get
            {
                // Unlike the three string key properties, this getter returns null as it is. A new
                // instance reports null here even though the attributes mark the field required.
                return this._CodigoBarra;
            }
            set
            {
                 // String != compares contents, not references. Assigning an equal string built
                 // elsewhere therefore raises no events and skips validation.
                 if (_CodigoBarra != value)
                    {
                    // The attributes above declare a 25-character limit and a required value for
                    // this property. ValidateProperty is the step that receives the property name
                    // so those rules can be applied.
                    ValidateProperty("CodigoBarra", value);
                    RaiseDataMemberChanging("CodigoBarra");
                    _CodigoBarra = value;
                    RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }
        private string _CodigoBarra;        

        /// <summary>
        /// The CodigoFilial property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: CODIGO_FILIAL
        /// </summary>  	
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength (6)]
        [Key()]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.CODIGO_FILIAL]")]
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired=true, Name = "CodigoFilial"), XmlAttribute()]
        [Display(Name = "Codigo Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        
        [RoundtripOriginal]
        public string CodigoFilial
        {
            get
            {
                // Replaces the backing field with String.Empty whenever the IsNullOrEmpty check
                // flags it, so reading the key never gives null. This side effect happens inside
                // the getter and raises no change event. The injected GetIdentity code on the
                // class does the same thing for the client copy of this key.
                if (_CodigoFilial.IsNullOrEmpty()) { _CodigoFilial = String.Empty; }
                return this._CodigoFilial;
            }
            set
            {
                 // The setter still accepts null and stores it as it is. Because of the getter
                 // above, setting null and then reading gives "" without any further change event.
                 if (_CodigoFilial != value)
                    {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// Stays null on a new instance until the setter or the getter writes to it.
        /// </summary>
        private string _CodigoFilial;        

        /// <summary>
        /// The CorProduto property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: COR_PRODUTO
        /// </summary>  	
        [BeltaroStringLength (10)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.COR_PRODUTO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.COR_PRODUTO]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "CorProduto"), XmlAttribute()]
        [Display(Name = "Cor Produto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public string CorProduto
        {
            get
            {
                // CorProduto is nullable in its metadata, so unlike the key strings it is returned
                // without a default, and callers must allow for null.
                return this._CorProduto;
            }
            set
            {
                 if (_CorProduto != value)
                    {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        private string _CorProduto;        

        /// <summary>
        /// The Custo property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: CUSTO
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.CUSTO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.CUSTO]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Custo"), XmlAttribute()]
        [Display(Name = "Custo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<decimal> Custo
        {
            get
            {
                // The value is returned as stored. The 14:2 precision and N2 format in the
                // metadata are there for display and storage and are not applied in this getter.
                return this._Custo;
            }
            set
            {
                 if (_Custo != value)
                    {
                    ValidateProperty("Custo", value);
                    RaiseDataMemberChanging("Custo");
                    _Custo = value;
                    RaiseDataMemberChanged("Custo");
                }
            }
        }
        private Nullable<decimal> _Custo;        

        /// <summary>
        /// The DataEntrega property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: data_entrega
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.data_entrega", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.data_entrega]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DataEntrega"), XmlAttribute()]
        [Display(Name = "Data Entrega", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<System.DateTime> DataEntrega
        {
            get
            {
                return this._DataEntrega;
            }
            set
            {
                 // Nullable DateTime comparison treats two nulls as equal, and otherwise compares
                 // the underlying DateTime values.
                 if (_DataEntrega != value)
                    {
                    ValidateProperty("DataEntrega", value);
                    RaiseDataMemberChanging("DataEntrega");
                    _DataEntrega = value;
                    RaiseDataMemberChanged("DataEntrega");
                }
            }
        }
        private Nullable<System.DateTime> _DataEntrega;        

        /// <summary>
        /// The DataParaTransferencia property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: DATA_PARA_TRANSFERENCIA
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DataParaTransferencia"), XmlAttribute()]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                // The value is returned as it is, with no default. A null means no transfer date
                // was recorded.
                return this._DataParaTransferencia;
            }
            set
            {
                 if (_DataParaTransferencia != value)
                    {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        private Nullable<System.DateTime> _DataParaTransferencia;        

        /// <summary>
        /// The DataVenda property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: DATA_VENDA
        /// </summary>  	
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Key()]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.DATA_VENDA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.DATA_VENDA]")]
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired=true, Name = "DataVenda"), XmlAttribute()]
        [Display(Name = "Data Venda", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public System.DateTime DataVenda
        {
            get
            {
                // The backing field is a non-nullable DateTime, so a new instance reports
                // DateTime.MinValue until a value is set. That value then takes part in the
                // composite key.
                return this._DataVenda;
            }
            set
            {
                 // DateTime equality compares ticks, so two values with the same ticks but
                 // different Kind count as equal and do not trigger validation or change events.
                 if (_DataVenda != value)
                    {
                    ValidateProperty("DataVenda", value);
                    RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
                    RaiseDataMemberChanged("DataVenda");
                }
            }
        }
        private System.DateTime _DataVenda;        

        /// <summary>
        /// The DescontoItem property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: DESCONTO_ITEM
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.DESCONTO_ITEM", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.DESCONTO_ITEM]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DescontoItem"), XmlAttribute()]
        [Display(Name = "Desconto Item", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<decimal> DescontoItem
        {
            get
            {
                return this._DescontoItem;
            }
            set
            {
                 if (_DescontoItem != value)
                    {
                    ValidateProperty("DescontoItem", value);
                    RaiseDataMemberChanging("DescontoItem");
                    _DescontoItem = value;
                    RaiseDataMemberChanged("DescontoItem");
                }
            }
        }
        private Nullable<decimal> _DescontoItem;        

        /// <summary>
        /// The FatorDescontoVenda property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: FATOR_DESCONTO_VENDA
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.FATOR_DESCONTO_VENDA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.FATOR_DESCONTO_VENDA]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "FatorDescontoVenda"), XmlAttribute()]
        [Display(Name = "Fator Desconto Venda", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<decimal> FatorDescontoVenda
        {
            get
            {
                // Returned as stored. The metadata gives this factor a 8:5 precision with N5
                // formatting, for example 0.12345, which is wider in scale than the 14:2 money
                // columns.
                return this._FatorDescontoVenda;
            }
            set
            {
                 if (_FatorDescontoVenda != value)
                    {
                    ValidateProperty("FatorDescontoVenda", value);
                    RaiseDataMemberChanging("FatorDescontoVenda");
                    _FatorDescontoVenda = value;
                    RaiseDataMemberChanged("FatorDescontoVenda");
                }
            }
        }
        private Nullable<decimal> _FatorDescontoVenda;        

        /// <summary>
        /// The FatorVendaLiq property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: FATOR_VENDA_LIQ
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.FATOR_VENDA_LIQ", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.FATOR_VENDA_LIQ]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "FatorVendaLiq"), XmlAttribute()]
        [Display(Name = "Fator Venda Liq", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<decimal> FatorVendaLiq
        {
            get
            {
                return this._FatorVendaLiq;
            }
            set
            {
                 if (_FatorVendaLiq != value)
                    {
                    ValidateProperty("FatorVendaLiq", value);
                    RaiseDataMemberChanging("FatorVendaLiq");
                    _FatorVendaLiq = value;
                    RaiseDataMemberChanged("FatorVendaLiq");
                }
            }
        }
        private Nullable<decimal> _FatorVendaLiq;        

        /// <summary>
        /// The PrefixoErpOrigem property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: ID_BELTARO
        /// </summary>  	
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Key()]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.ID_BELTARO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ID_BELTARO]")]
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired=true, Name = "PrefixoErpOrigem"), XmlAttribute()]
        [Display(Name = "Id Beltaro", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public int PrefixoErpOrigem
        {
            get
            {
                // Key value backed by an int and mapped to the ID_BELTARO column. A new instance
                // reports 0 until a value is set, so 0 is a valid key value as far as this class
                // is concerned.
                return this._PrefixoErpOrigem;
            }
            set
            {
                 // Plain int comparison. Setting the same number again does nothing, so no
                 // validation runs and no events are raised.
                 if (_PrefixoErpOrigem != value)
                    {
                    ValidateProperty("PrefixoErpOrigem", value);
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        private int _PrefixoErpOrigem;        

        /// <summary>
        /// The IdVendedor property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: ID_VENDEDOR
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.ID_VENDEDOR", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ID_VENDEDOR]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "IdVendedor"), XmlAttribute()]
        [Display(Name = "Id Vendedor", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<short> IdVendedor
        {
            get
            {
                // Returned as a nullable short, so a null seller id is kept as null rather than
                // turned into 0.
                return this._IdVendedor;
            }
            set
            {
                 if (_IdVendedor != value)
                    {
                    ValidateProperty("IdVendedor", value);
                    RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                    RaiseDataMemberChanged("IdVendedor");
                }
            }
        }
        private Nullable<short> _IdVendedor;        

        /// <summary>
        /// The IndicaEntregaFutura property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: INDICA_ENTREGA_FUTURA
        /// </summary>  	
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.INDICA_ENTREGA_FUTURA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.INDICA_ENTREGA_FUTURA]")]
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired=true, Name = "IndicaEntregaFutura"), XmlAttribute()]
        [Display(Name = "Indica Entrega Futura", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public bool IndicaEntregaFutura
        {
            get
            {
                // Non-nullable bool that defaults to false on a new instance. The required
                // attribute cannot tell an unset value apart from an explicit false.
                return this._IndicaEntregaFutura;
            }
            set
            {
                 if (_IndicaEntregaFutura != value)
                    {
                    ValidateProperty("IndicaEntregaFutura", value);
                    RaiseDataMemberChanging("IndicaEntregaFutura");
                    _IndicaEntregaFutura = value;
                    RaiseDataMemberChanged("IndicaEntregaFutura");
                }
            }
        }
        private bool _IndicaEntregaFutura;        

        /// <summary>
        /// The Ipi property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: IPI
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.IPI", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.IPI]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Ipi"), XmlAttribute()]
        [Display(Name = "Ipi", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<decimal> Ipi
        {
            get
            {
                return this._Ipi;
            }
            set
            {
                 if (_Ipi != value)
                    {
                    ValidateProperty("Ipi", value);
                    RaiseDataMemberChanging("Ipi");
                    _Ipi = value;
                    RaiseDataMemberChanged("Ipi");
                }
            }
        }
        private Nullable<decimal> _Ipi;        

        /// <summary>
        /// The Item property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: ITEM
        /// </summary>  	
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength (4)]
        [Key()]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.ITEM", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ITEM]")]
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired=true, Name = "Item"), XmlAttribute()]
        [Display(Name = "Item", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        
        [RoundtripOriginal]
        public string Item
        {
            get
            {
                // Same normalization as CodigoFilial. An Item value that the IsNullOrEmpty check
                // flags is replaced with String.Empty inside the getter, without a change event.
                // The metadata string marks this key IsAutomaticSequency[true], unlike the other
                // key columns.
                if (_Item.IsNullOrEmpty()) { _Item = String.Empty; }
                return this._Item;
            }
            set
            {
                 if (_Item != value)
                    {
                    ValidateProperty("Item", value);
                    RaiseDataMemberChanging("Item");
                    _Item = value;
                    RaiseDataMemberChanged("Item");
                }
            }
        }
        /// <summary>
        /// Holds null on a new instance until it is set, or until the getter replaces it with an
        /// empty string.
        /// </summary>
        private string _Item;        

        /// <summary>
        /// The ItemExcluido property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: ITEM_EXCLUIDO
        /// </summary>  	
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.ITEM_EXCLUIDO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.ITEM_EXCLUIDO]")]
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired=true, Name = "ItemExcluido"), XmlAttribute()]
        [Display(Name = "Item Excluido", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public bool ItemExcluido
        {
            get
            {
                // Non-nullable bool, false by default, mapped to ITEM_EXCLUIDO.
                return this._ItemExcluido;
            }
            set
            {
                 if (_ItemExcluido != value)
                    {
                    ValidateProperty("ItemExcluido", value);
                    RaiseDataMemberChanging("ItemExcluido");
                    _ItemExcluido = value;
                    RaiseDataMemberChanged("ItemExcluido");
                }
            }
        }
        private bool _ItemExcluido;        

        /// <summary>
        /// The NaoMovimentaEstoque property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: NAO_MOVIMENTA_ESTOQUE
        /// </summary>  	
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.NAO_MOVIMENTA_ESTOQUE", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.NAO_MOVIMENTA_ESTOQUE]")]
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired=true, Name = "NaoMovimentaEstoque"), XmlAttribute()]
        [Display(Name = "Nao Movimenta Estoque", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public bool NaoMovimentaEstoque
        {
            get
            {
                return this._NaoMovimentaEstoque;
            }
            set
            {
                 if (_NaoMovimentaEstoque != value)
                    {
                    ValidateProperty("NaoMovimentaEstoque", value);
                    RaiseDataMemberChanging("NaoMovimentaEstoque");
                    _NaoMovimentaEstoque = value;
                    RaiseDataMemberChanged("NaoMovimentaEstoque");
                }
            }
        }
        private bool _NaoMovimentaEstoque;        

        /// <summary>
        /// The NumeroImpFiscal property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: NUMERO_IMP_FISCAL
        /// </summary>  	
        [BeltaroStringLength (10)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.NUMERO_IMP_FISCAL", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.NUMERO_IMP_FISCAL]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "NumeroImpFiscal"), XmlAttribute()]
        [Display(Name = "Numero Imp Fiscal", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public string NumeroImpFiscal
        {
            get
            {
                // Returned as stored, so null means no value was set. The 10-character limit is
                // declared in the attributes and is not checked in this getter.
                return this._NumeroImpFiscal;
            }
            set
            {
                 if (_NumeroImpFiscal != value)
                    {
                    ValidateProperty("NumeroImpFiscal", value);
                    RaiseDataMemberChanging("NumeroImpFiscal");
                    _NumeroImpFiscal = value;
                    RaiseDataMemberChanged("NumeroImpFiscal");
                }
            }
        }
        private string _NumeroImpFiscal;        

        /// <summary>
        /// The PrecoLiquido property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: PRECO_LIQUIDO
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.PRECO_LIQUIDO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.PRECO_LIQUIDO]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "PrecoLiquido"), XmlAttribute()]
        [Display(Name = "Preco Liquido", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<decimal> PrecoLiquido
        {
            get
            {
                return this._PrecoLiquido;
            }
            set
            {
                 if (_PrecoLiquido != value)
                    {
                    ValidateProperty("PrecoLiquido", value);
                    RaiseDataMemberChanging("PrecoLiquido");
                    _PrecoLiquido = value;
                    RaiseDataMemberChanged("PrecoLiquido");
                }
            }
        }
        private Nullable<decimal> _PrecoLiquido;        

        /// <summary>
        /// The Produto property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: PRODUTO
        /// </summary>  	
        [BeltaroStringLength (12)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.PRODUTO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.PRODUTO]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Produto"), XmlAttribute()]
        [Display(Name = "Produto", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        
        [RoundtripOriginal]
        public string Produto
        {
            get
            {
                return this._Produto;
            }
            set
            {
                 if (_Produto != value)
                    {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }
        private string _Produto;        

        /// <summary>
        /// The Qtde property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: QTDE
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.QTDE", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.QTDE]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Qtde"), XmlAttribute()]
        [Display(Name = "Qtde", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<int> Qtde
        {
            get
            {
                // Nullable int quantity. A null here is kept separate from the non-nullable
                // QtdeBrinde and the nullable QtdeCancelada values.
                return this._Qtde;
            }
            set
            {
                 if (_Qtde != value)
                    {
                    ValidateProperty("Qtde", value);
                    RaiseDataMemberChanging("Qtde");
                    _Qtde = value;
                    RaiseDataMemberChanged("Qtde");
                }
            }
        }
        private Nullable<int> _Qtde;        

        /// <summary>
        /// The QtdeBrinde property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: QTDE_BRINDE
        /// </summary>  	
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.QTDE_BRINDE", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.QTDE_BRINDE]")]
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired=true, Name = "QtdeBrinde"), XmlAttribute()]
        [Display(Name = "Qtde Brinde", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public byte QtdeBrinde
        {
            get
            {
                // QtdeBrinde is a byte, so it can only hold 0 to 255 and defaults to 0 on a new
                // instance. Its metadata declares a precision of 3:0.
                return this._QtdeBrinde;
            }
            set
            {
                 if (_QtdeBrinde != value)
                    {
                    ValidateProperty("QtdeBrinde", value);
                    RaiseDataMemberChanging("QtdeBrinde");
                    _QtdeBrinde = value;
                    RaiseDataMemberChanged("QtdeBrinde");
                }
            }
        }
        private byte _QtdeBrinde;        

        /// <summary>
        /// The QtdeCancelada property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: QTDE_CANCELADA
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.QTDE_CANCELADA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.QTDE_CANCELADA]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "QtdeCancelada"), XmlAttribute()]
        [Display(Name = "Qtde Cancelada", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<int> QtdeCancelada
        {
            get
            {
                return this._QtdeCancelada;
            }
            set
            {
                 // Nullable int comparison: null to 0 counts as a change and runs the full
                 // validate-and-notify sequence.
                 if (_QtdeCancelada != value)
                    {
                    ValidateProperty("QtdeCancelada", value);
                    RaiseDataMemberChanging("QtdeCancelada");
                    _QtdeCancelada = value;
                    RaiseDataMemberChanged("QtdeCancelada");
                }
            }
        }
        private Nullable<int> _QtdeCancelada;        

        /// <summary>
        /// The RateioDescontoVenda property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: RATEIO_DESCONTO_VENDA
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.RATEIO_DESCONTO_VENDA", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.RATEIO_DESCONTO_VENDA]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "RateioDescontoVenda"), XmlAttribute()]
        [Display(Name = "Rateio Desconto Venda", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<decimal> RateioDescontoVenda
        {
            get
            {
                return this._RateioDescontoVenda;
            }
            set
            {
                 if (_RateioDescontoVenda != value)
                    {
                    ValidateProperty("RateioDescontoVenda", value);
                    RaiseDataMemberChanging("RateioDescontoVenda");
                    _RateioDescontoVenda = value;
                    RaiseDataMemberChanged("RateioDescontoVenda");
                }
            }
        }
        private Nullable<decimal> _RateioDescontoVenda;        

        /// <summary>
        /// The Tamanho property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: TAMANHO
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.TAMANHO", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.TAMANHO]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Tamanho"), XmlAttribute()]
        [Display(Name = "Tamanho", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<short> Tamanho
        {
            get
            {
                // Nullable short, shown with a NumericTextBox according to its metadata.
                return this._Tamanho;
            }
            set
            {
                 if (_Tamanho != value)
                    {
                    ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");
                }
            }
        }
        private Nullable<short> _Tamanho;        

        /// <summary>
        /// The Ticket property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: TICKET
        /// </summary>  	
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength (8)]
        [Key()]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.TICKET", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.TICKET]")]
        [DataMemberAttribute(EmitDefaultValue = true, IsRequired=true, Name = "Ticket"), XmlAttribute()]
        [Display(Name = "Ticket", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        
        [RoundtripOriginal]
        public string Ticket
        {
            get
            {
                // Third string key normalized in its getter. An unset Ticket reads as "" and the
                // field is overwritten to match, so the composite key built from these properties
                // contains no null strings.
                if (_Ticket.IsNullOrEmpty()) { _Ticket = String.Empty; }
                return this._Ticket;
            }
            set
            {
                 if (_Ticket != value)
                    {
                    ValidateProperty("Ticket", value);
                    RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    RaiseDataMemberChanged("Ticket");
                }
            }
        }
        private string _Ticket;        

        /// <summary>
        /// The ValorTotal property is a column on the LojaVendaProduto class. This column corresponds to the Table: LOJA_VENDA_PRODUTO Column: VALOR_TOTAL
        /// </summary>  	
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="LOJA_VENDA_PRODUTO.VALOR_TOTAL", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PRODUTO.VALOR_TOTAL]")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "ValorTotal"), XmlAttribute()]
        [Display(Name = "Valor Total", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]  
        [RoundtripOriginal]
        public Nullable<decimal> ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                 // Nullable decimal comparison. Its metadata declares precision 0:0 and N0
                 // formatting, so it is displayed with no decimal places.
                 if (_ValorTotal != value)
                    {
                    ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        private Nullable<decimal> _ValorTotal;        
		#endregion
		
		#region Navigation Properties

        /// <summary>
        /// The LojaVenda property of the LojaVendaProduto class references the loadview that represent the  
        /// related  records for the association defined by the Entity Data Model(EDM).  
        /// </summary> 
        [DataMemberAttribute(EmitDefaultValue = true, Name = "LojaVenda"), XmlAttribute()]
        [Association("FK_LojaVenda_LojaVendaProduto", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", "PrefixoErpOrigem,CodigoFilial,Ticket,DataVenda", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [Include()]  [XmlIgnore()] [SoapIgnore()]
        public LojaVenda LojaVenda
        {
            get
            {
                // Returns whatever parent object was assigned. Nothing in this class loads it, so
                // it stays null unless it is set from outside.
                return this._LojaVenda;
            }
            set
            {
                  // Uses reference identity rather than !=, so assigning a different LojaVenda
                  // object with equal data still counts as a change, and assigning the same object
                  // again does nothing.
                  if (!ReferenceEquals(this._LojaVenda, value))
                    {
                    // This setter does not call ValidateProperty or the data-member changing and
                    // changed pair, and it does not copy the parent's key into PrefixoErpOrigem,
                    // CodigoFilial, Ticket or DataVenda. The four fields named in the Association
                    // attribute must be set separately to match.
                    _LojaVenda = value;
                    // Raises a plain property-changed notification, unlike column setters, which
                    // use the data-member changing and changed pair.
                    RaisePropertyChanged("LojaVenda");
                }
            }
        }
        private LojaVenda _LojaVenda;

		#endregion
		
		#region Visual State Rule Properties
		/// <summary>
		/// The StateRule properties hold a VisualStateRule per column. IgnoreDataMember and
		/// XmlIgnore keep them out of serialization, so they are not transferred with the row data.
		/// Their setters skip ValidateProperty and raise only RaisePropertyChanged.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule AliquotaStateRule
        {
            get
            {
                return _AliquotaStateRule;
            }
            set
            {
                // Compared with != on VisualStateRule; without an operator overload on that type
                // this is reference comparison, so only assigning a different object raises the
                // notification.
                if (_AliquotaStateRule != value)
                {
                    _AliquotaStateRule = value;
                    // The property name passed here carries the StateRule suffix, so listeners can
                    // tell a state change apart from a change to the Aliquota value itself.
                    this.RaisePropertyChanged("AliquotaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _AliquotaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoBarraStateRule
        {
            get
            {
                return _CodigoBarraStateRule;
            }
            set
            {
                if (_CodigoBarraStateRule != value)
                {
                    _CodigoBarraStateRule = value;
                    this.RaisePropertyChanged("CodigoBarraStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _CodigoBarraStateRule;
		/// <summary>
		/// State rule for the CodigoFilial key column. Like the others it is not serialized, so a
		/// client copy starts with null here.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule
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
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule CustoStateRule
        {
            get
            {
                return _CustoStateRule;
            }
            set
            {
                if (_CustoStateRule != value)
                {
                    _CustoStateRule = value;
                    this.RaisePropertyChanged("CustoStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _CustoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataEntregaStateRule
        {
            get
            {
                return _DataEntregaStateRule;
            }
            set
            {
                if (_DataEntregaStateRule != value)
                {
                    _DataEntregaStateRule = value;
                    this.RaisePropertyChanged("DataEntregaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _DataEntregaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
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
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataVendaStateRule
        {
            get
            {
                return _DataVendaStateRule;
            }
            set
            {
                if (_DataVendaStateRule != value)
                {
                    _DataVendaStateRule = value;
                    this.RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _DataVendaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule DescontoItemStateRule
        {
            get
            {
                return _DescontoItemStateRule;
            }
            set
            {
                if (_DescontoItemStateRule != value)
                {
                    _DescontoItemStateRule = value;
                    this.RaisePropertyChanged("DescontoItemStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _DescontoItemStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule FatorDescontoVendaStateRule
        {
            get
            {
                return _FatorDescontoVendaStateRule;
            }
            set
            {
                if (_FatorDescontoVendaStateRule != value)
                {
                    _FatorDescontoVendaStateRule = value;
                    this.RaisePropertyChanged("FatorDescontoVendaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _FatorDescontoVendaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule FatorVendaLiqStateRule
        {
            get
            {
                return _FatorVendaLiqStateRule;
            }
            set
            {
                if (_FatorVendaLiqStateRule != value)
                {
                    _FatorVendaLiqStateRule = value;
                    this.RaisePropertyChanged("FatorVendaLiqStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _FatorVendaLiqStateRule;
		/// <summary>
		/// State rule for PrefixoErpOrigem. The name follows the property name, not the ID_BELTARO
		/// column name.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return _PrefixoErpOrigemStateRule;
            }
            set
            {
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule IdVendedorStateRule
        {
            get
            {
                return _IdVendedorStateRule;
            }
            set
            {
                if (_IdVendedorStateRule != value)
                {
                    _IdVendedorStateRule = value;
                    this.RaisePropertyChanged("IdVendedorStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _IdVendedorStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule IndicaEntregaFuturaStateRule
        {
            get
            {
                return _IndicaEntregaFuturaStateRule;
            }
            set
            {
                if (_IndicaEntregaFuturaStateRule != value)
                {
                    _IndicaEntregaFuturaStateRule = value;
                    this.RaisePropertyChanged("IndicaEntregaFuturaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _IndicaEntregaFuturaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule IpiStateRule
        {
            get
            {
                return _IpiStateRule;
            }
            set
            {
                if (_IpiStateRule != value)
                {
                    _IpiStateRule = value;
                    this.RaisePropertyChanged("IpiStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _IpiStateRule;
		/// <summary>
		/// State rule for the Item key. It follows the same pattern as every other StateRule
		/// property: assign on change, then raise a plain property-changed notification.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule ItemStateRule
        {
            get
            {
                return _ItemStateRule;
            }
            set
            {
                if (_ItemStateRule != value)
                {
                    _ItemStateRule = value;
                    this.RaisePropertyChanged("ItemStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _ItemStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule ItemExcluidoStateRule
        {
            get
            {
                return _ItemExcluidoStateRule;
            }
            set
            {
                if (_ItemExcluidoStateRule != value)
                {
                    _ItemExcluidoStateRule = value;
                    this.RaisePropertyChanged("ItemExcluidoStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _ItemExcluidoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule NaoMovimentaEstoqueStateRule
        {
            get
            {
                return _NaoMovimentaEstoqueStateRule;
            }
            set
            {
                if (_NaoMovimentaEstoqueStateRule != value)
                {
                    _NaoMovimentaEstoqueStateRule = value;
                    this.RaisePropertyChanged("NaoMovimentaEstoqueStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _NaoMovimentaEstoqueStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule NumeroImpFiscalStateRule
        {
            get
            {
                return _NumeroImpFiscalStateRule;
            }
            set
            {
                if (_NumeroImpFiscalStateRule != value)
                {
                    _NumeroImpFiscalStateRule = value;
                    this.RaisePropertyChanged("NumeroImpFiscalStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _NumeroImpFiscalStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule PrecoLiquidoStateRule
        {
            get
            {
                return _PrecoLiquidoStateRule;
            }
            set
            {
                if (_PrecoLiquidoStateRule != value)
                {
                    _PrecoLiquidoStateRule = value;
                    this.RaisePropertyChanged("PrecoLiquidoStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _PrecoLiquidoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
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
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule QtdeStateRule
        {
            get
            {
                return _QtdeStateRule;
            }
            set
            {
                if (_QtdeStateRule != value)
                {
                    _QtdeStateRule = value;
                    this.RaisePropertyChanged("QtdeStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _QtdeStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule QtdeBrindeStateRule
        {
            get
            {
                return _QtdeBrindeStateRule;
            }
            set
            {
                if (_QtdeBrindeStateRule != value)
                {
                    _QtdeBrindeStateRule = value;
                    this.RaisePropertyChanged("QtdeBrindeStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _QtdeBrindeStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule QtdeCanceladaStateRule
        {
            get
            {
                return _QtdeCanceladaStateRule;
            }
            set
            {
                if (_QtdeCanceladaStateRule != value)
                {
                    _QtdeCanceladaStateRule = value;
                    this.RaisePropertyChanged("QtdeCanceladaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _QtdeCanceladaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule RateioDescontoVendaStateRule
        {
            get
            {
                return _RateioDescontoVendaStateRule;
            }
            set
            {
                if (_RateioDescontoVendaStateRule != value)
                {
                    _RateioDescontoVendaStateRule = value;
                    this.RaisePropertyChanged("RateioDescontoVendaStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _RateioDescontoVendaStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule TamanhoStateRule
        {
            get
            {
                return _TamanhoStateRule;
            }
            set
            {
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    this.RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _TamanhoStateRule;
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule TicketStateRule
        {
            get
            {
                return _TicketStateRule;
            }
            set
            {
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    this.RaisePropertyChanged("TicketStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _TicketStateRule;
		/// <summary>
		/// This is the last state rule, and it pairs with ValorTotal. A new column property needs
		/// its own StateRule pair if the same per-column state is wanted for it.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
        public Beltaro.Tools.VisualStateRule ValorTotalStateRule
        {
            get
            {
                return _ValorTotalStateRule;
            }
            set
            {
                if (_ValorTotalStateRule != value)
                {
                    _ValorTotalStateRule = value;
                    this.RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }
        private Beltaro.Tools.VisualStateRule _ValorTotalStateRule;
        #endregion
        #endregion
        /// <summary>
        /// The constructor does nothing, so every field starts at its type's default: null for
        /// strings, nullables and references, 0 for PrefixoErpOrigem and QtdeBrinde, false for the
        /// bools, and DateTime.MinValue for DataVenda.
        /// </summary>
        public LojaVendaProduto()
		{
		}

		#region IBusinessContext implementation
        /// <summary>
        /// Excluded from both serializers, so BusinessControl is not transferred with the entity.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.IBusinessContextControl BusinessControl 
        {
            get
            {
                // Always returns null. Code that reads BusinessControl from this class has to
                // handle a null value.
                return null;
            }
        }
        #endregion
	}
}
