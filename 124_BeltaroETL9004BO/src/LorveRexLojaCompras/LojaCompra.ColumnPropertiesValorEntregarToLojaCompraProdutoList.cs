/*
 * Extends the LojaCompra entity with three nullable decimal amounts, a child collection of
 * LojaCompraProduto, and the property-to-column map for the POS9508.LOJA_COMPRA entity set. Each
 * amount setter ignores equal values; otherwise it validates, raises a changing notice, stores the
 * value and raises a changed notice, in that order. The collection getter creates an empty list on
 * demand, so callers never get null back from it. CreateMetaDataMaps takes the list built by the
 * base class, finds or adds the LOJA_COMPRA entry, appends one map per property and returns that
 * same list.
 */
using System;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9508.EDM;

// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable UnusedMemberInSuper.Global
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    #region LojaCompra Entity Class
    public partial class LojaCompra : Beltaro.Data.Entity
    {
		#region ValorEntregar - Property
        /// <summary>
        /// The descriptor string marks this amount as nullable, with 14 digits of which 2 are
        /// decimals and N2 display format. The EdmKey and filter key both name
        /// LOJA_COMPRA.VALOR_ENTREGAR. CreateMetaDataMaps refers to this property only by the text
        /// "ValorEntregar", so renaming the property does not update that map.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA.VALOR_ENTREGAR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.VALOR_ENTREGAR")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Entregar", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [DataMember(Name = "ValorEntregar", EmitDefaultValue = true)]
        public System.Nullable<decimal> ValorEntregar
        {
            get
			{
                return _ValorEntregar;
            }
            set
            {
                // Nullable decimal equality treats null and null as equal, and 1.50m and 1.5m as
                // equal, so neither assignment validates or raises events.
                if (_ValorEntregar != value)
                {
                    // Validation runs before anything changes, so if it throws, no event is raised
                    // and the old value is kept.
                    ValidateProperty("ValorEntregar", value);
                    // Listeners receive the changing notice while the field still holds the old
                    // value and the changed notice after the store, so this order must be kept.
                    RaiseDataMemberChanging("ValorEntregar");
                    _ValorEntregar = value;
                    RaiseDataMemberChanged("ValorEntregar");
                }
            }
        }
        #endregion
        #region ValorEntregue - Property
        /// <summary>
        /// Same descriptor as ValorEntregar except for the column and filter key VALOR_ENTREGUE and
        /// display order 21.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA.VALOR_ENTREGUE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.VALOR_ENTREGUE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Entregue", Description = "", Order = 21, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [DataMember(Name = "ValorEntregue", EmitDefaultValue = true)]
        public System.Nullable<decimal> ValorEntregue
        {
            get
			{
                return _ValorEntregue;
            }
            set
            {
                // Same equality guard as ValorEntregar: assigning an equal amount, or null over
                // null, is a no-op.
                if (_ValorEntregue != value)
                {
                    // Validate, raise changing, store, then raise changed, for the same reasons as
                    // in ValorEntregar.
                    ValidateProperty("ValorEntregue", value);
                    RaiseDataMemberChanging("ValorEntregue");
                    _ValorEntregue = value;
                    RaiseDataMemberChanged("ValorEntregue");
                }
            }
        }
        #endregion
        #region ValorOriginal - Property
        /// <summary>
        /// Same descriptor again, for column VALOR_ORIGINAL and display order 22.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_COMPRA.VALOR_ORIGINAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.VALOR_ORIGINAL")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Original", Description = "", Order = 22, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal()]
        [DataMember(Name = "ValorOriginal", EmitDefaultValue = true)]
        public System.Nullable<decimal> ValorOriginal
        {
            get
			{
                return _ValorOriginal;
            }
            set
            {
                // An equal amount or null over null skips validation and both notifications.
                if (_ValorOriginal != value)
                {
                    ValidateProperty("ValorOriginal", value);
                    RaiseDataMemberChanging("ValorOriginal");
                    _ValorOriginal = value;
                    RaiseDataMemberChanged("ValorOriginal");
                }
            }
        }
        #endregion
        #region LojaCompraProdutoList - Composition
		/// <summary>
		/// The association links each child to this purchase by Pedido on both sides.
		/// IsForeignKey=false marks this entity as the parent, and Composition with Include has the
		/// children travel with it.
		/// </summary>
		[XmlIgnore]
        [DataMember(Name = "LojaCompraProdutoList", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_LojaCompra_LojaCompraProduto", "Pedido", "Pedido", IsForeignKey=false)]
        public IEnumerable<LojaCompraProduto> LojaCompraProdutoList
        {
            get
            {
                // Creating the list lazily means a new entity, or one whose list was set to null,
                // still hands out an empty collection.
                if ((_LojaCompraProdutoList == null))
                {
                    _LojaCompraProdutoList = new List<LojaCompraProduto>();
                }
                return _LojaCompraProdutoList;
            }
            // Unlike the amount setters, this setter does not call ValidateProperty and raises
            // only RaisePropertyChanged. The comparison checks the reference, not the contents, so
            // assigning the same list object does nothing.
            set
            {
                if ((_LojaCompraProdutoList != value))
                {
                    // Assigning null is stored as is. The next get then replaces it with a new
                    // empty list, not the earlier one.
                    _LojaCompraProdutoList = value;
                    RaisePropertyChanged("LojaCompraProdutoList");
                }
            }
        }
        #endregion
        #region AssociatedMetadataType

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> baseList = base.CreateMetaDataMaps();
            // The lookup matches the entity-set name exactly. If the base list holds several
            // entries with that name, only the first one is extended.
            EdmEntityMetaData e = baseList.Where(e1 => e1.QualifiedEntitySetName == "POS9508.LOJA_COMPRA").FirstOrDefault();
            if (e == null)
            {
                // When the base supplies no entry for LOJA_COMPRA, one is built here with
                // CheckExistence off and the EDM LOJA_COMPRA type, then added to the returned
                // list.
                e = new EdmEntityMetaData {QualifiedEntitySetName = "POS9508.LOJA_COMPRA", EdmEntityType = typeof (global::Beltaro.POS9508.EDM.LOJA_COMPRA), CheckExistence = false};
                baseList.Add(e);
            }
            // Pedido is the only map flagged IsKey and the only one that sets TargetKeyName. Maps
            // are appended without checking PropertiesMap for an existing Source, so a map the
            // base already added for a property would appear twice.
            e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = true, IsFK=false});
// The rest of the maps follow one pattern: the entity property name as Source, the upper-case
// underscore column as Target, IsKey false and IsFK false.
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Encargo", Target = "ENCARGO", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Desconto", Target = "DESCONTO", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodClifor", Target = "COD_CLIFOR", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeEntregue", Target = "QTDE_ENTREGUE", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeOriginal", Target = "QTDE_ORIGINAL", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeParcelas", Target = "QTDE_PARCELAS", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "StatusCompra", Target = "STATUS_COMPRA", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescCondPgto", Target = "DESC_COND_PGTO", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescPagamento", Target = "DESC_PAGAMENTO", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxTipoCompra", Target = "LX_TIPO_COMPRA", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
// These three maps cover the amount properties declared above, each Source string matching its
// property name exactly.
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorEntregar", Target = "VALOR_ENTREGAR", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorEntregue", Target = "VALOR_ENTREGUE", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorOriginal", Target = "VALOR_ORIGINAL", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PedidoFornecedor", Target = "PEDIDO_FORNECEDOR", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilialEntrega", Target = "CODIGO_FILIAL_ENTREGA", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ConfirmacaoFornecedor", Target = "CONFIRMACAO_FORNECEDOR", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
// The Target column names must match the columns of the EDM LOJA_COMPRA type named in the entry.
// There are 22 maps in all, from PEDIDO through CODIGO_FILIAL_FRANQUEADOR.
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoClienteFornecedor", Target = "CODIGO_CLIENTE_FORNECEDOR", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilialFranqueador", Target = "CODIGO_FILIAL_FRANQUEADOR", QualifiedEntitySetName = "POS9508.LOJA_COMPRA", RelationPropertyName = "LOJA_COMPRA", IsKey = false, IsFK=false});
	// The list returned is the same object the base produced, now with the LOJA_COMPRA entry added
	// or extended. Entries for other entity sets pass through unchanged.
	return baseList;
        }

        #endregion
    }
    #endregion
}

// ReSharper restore PartialTypeWithSinglePart
// ReSharper restore UnusedMemberInSuper.Global
