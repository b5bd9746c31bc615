/*
 * Builds a read-only view of open orders and the entity that carries each row. GetBusinessView
 * inner-joins POS_PEDIDO with POS_PEDIDO_VENDEDOR on the order key and keeps orders whose status
 * is 1. It projects each pair into a PedidoAberto with store code, order key, seller code and
 * seller id, and only then applies the caller's dynamic filter. Each property setter acts only on
 * a real change: it validates, then raises changing and changed notifications around the
 * assignment. CreateMetaDataMaps ties just the store code and order key back to POS_PEDIDO
 * columns.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    /// <summary>
    /// DataContract for Beltaro.AppPedido.BV/Pedido/Entities/PedidoAberto
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = @"POS_PEDIDO.ID_CHAVE_PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PedidoAberto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_PEDIDO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContract(IsReference=false, Name="PedidoAberto")]
    [global::System.ComponentModel.Composition.Export(typeof(object))]
    [global::System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.AppPedido.BV.Pedido.PedidoAberto")]
 
    public class PedidoAberto : Entity
    {
        /// <summary>
        /// Builds the query lazily; nothing reaches the database until the returned IQueryable is
        /// enumerated, so the context must still be alive then.
        /// </summary>
        public static IQueryable<PedidoAberto> GetBusinessView(ConectorPOS context, string predicate, params ObjectParameter[] parameters)
        {
            // The flag is set on the caller's context and never reset, so it stays in effect for
            // any later use of that same context.
            context.NoModelViewRules = true;
            var parameterList = new List<object>();
            // Rewrites the caller's predicate against PedidoAberto's own property names, given the
            // supplied ObjectParameters and parameterList. The list's contents then become the
            // positional values for the Where call below.
            predicate = predicate.ToDynamicLinqExpression(typeof(PedidoAberto), parameters, parameterList);

            // Inner join, so an order without a seller row is dropped. An order with two seller
            // rows yields two results sharing the same IdChavePedido.
            var viewQuery = context.POS_PEDIDO
                .Join(context.POS_PEDIDO_VENDEDOR,
                    entity0 => entity0.ID_CHAVE_PEDIDO,
                    entity1 => entity1.ID_CHAVE_PEDIDO,
                    (entity0, entity1) => new { entity0, entity1 })
                .Where(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.LX_STATUS_PEDIDO == 1);

            // Projection comes before the dynamic Where, so the predicate filters on view
            // properties such as CodLoja or IdVendedor, not on table columns.
            var query = viewQuery
                .Select(h__TransparentIdentifier0 => new PedidoAberto()
                {
                    CodLoja = h__TransparentIdentifier0.entity0.COD_LOJA,
                    IdChavePedido = h__TransparentIdentifier0.entity0.ID_CHAVE_PEDIDO,
                    CodVendedor = h__TransparentIdentifier0.entity1.COD_VENDEDOR,
                    IdVendedor = h__TransparentIdentifier0.entity1.ID_VENDEDOR
                })
                .Where(predicate, parameterList.ToArray());

            return query;
        }

 

 
        /// <summary>
        /// Returns all entities that are part of the Entity instances composition hierarchy.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {

            // The composition hierarchy holds only this entity, so the flat list always has
            // exactly one element.
            System.Collections.Generic.List<object> flatEntities = new System.Collections.Generic.List<object>
                    {
                        this
                    };

            return flatEntities;
        }
 
        /// <summary>
        ///     Resets the Entity Details state.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Stays null until assigned; the getter below hides that from readers.
        /// </summary>
        private string _IdChavePedido;
        ///<summary>
        ///Id Chave Pedido
        ///</summary>
        [BeltaroPublicationField(EdmKey = @"POS_PEDIDO.IdChavePedido", IsSuggestion = false, LookUpInfo= @"")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name="IdChavePedido",EmitDefaultValue=true)]
        [Editable(allowEdit: true)]
        [BeltaroStringLength(100)]
        [Display(AutoGenerateField = true, Name = "Id Chave Pedido", GroupName = @"", Order = 0, Description = @"")]
        [Key]
        [RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.IdChavePedido];IsMeasure[false]")]
        public string IdChavePedido
        {
           get
           {
              // Turns a null or empty field into string.Empty and stores it, so reads never return
              // null. This write skips validation and change notifications.
              if (_IdChavePedido.IsNullOrEmpty()) _IdChavePedido = string.Empty;
              return _IdChavePedido;
           }
           set
           {
               // Skips validation and events when the value is unchanged; strings compare by
               // content here. After a read has stored string.Empty, assigning null counts as a
               // change.
               if (this._IdChavePedido != value)
               {
                  // Order matters: validate first, then raise changing while the old value is
                  // still in place, assign, and raise changed. Handlers on the changing event
                  // still read the old value.
                  ValidateProperty("IdChavePedido", value);
                  this.RaiseDataMemberChanging("IdChavePedido");
                  this._IdChavePedido = value;
                  this.RaiseDataMemberChanged("IdChavePedido");
               }
           }
        }
                
        /// <summary>
        /// Unlike IdChavePedido, the getter returns this field as stored, so it can be null.
        /// </summary>
        private string _CodLoja;
        ///<summary>
        ///Cod Loja
        ///</summary>
        [BeltaroPublicationField(EdmKey = @"POS_PEDIDO.CodLoja", IsSuggestion = false, LookUpInfo= @"")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name="CodLoja",EmitDefaultValue=true)]
        [Editable(allowEdit: true)]
        [Display(AutoGenerateField = true, Name = "Cod Loja", GroupName = @"", Order = 0, Description = @"")]
        [RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CodLoja];IsMeasure[false]")]
        public string CodLoja
        {
           get
           {
              return _CodLoja;
           }
           set
           {
               if (this._CodLoja != value)
               {
                  ValidateProperty("CodLoja", value);
                  this.RaiseDataMemberChanging("CodLoja");
                  this._CodLoja = value;
                  this.RaiseDataMemberChanged("CodLoja");
               }
           }
        }
                
        /// <summary>
        /// A value type, so it reads 0 until set, and a 0 assignment on a fresh instance raises no
        /// events.
        /// </summary>
        private int _IdVendedor;
        ///<summary>
        ///Id Vendedor
        ///</summary>
        [BeltaroPublicationField(EdmKey = @"POS_PEDIDO.IdVendedor", IsSuggestion = false, LookUpInfo= @"")]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name="IdVendedor",EmitDefaultValue=true)]
        [Editable(allowEdit: true)]
        [Display(AutoGenerateField = true, Name = "Id Vendedor", GroupName = @"", Order = 0, Description = @"")]
        [RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.IdVendedor];IsMeasure[false]")]
        public int IdVendedor
        {
           get
           {
              return _IdVendedor;
           }
           set
           {
               if (this._IdVendedor != value)
               {
                  ValidateProperty("IdVendedor", value);
                  this.RaiseDataMemberChanging("IdVendedor");
                  this._IdVendedor = value;
                  this.RaiseDataMemberChanged("IdVendedor");
               }
           }
        }
                
        /// <summary>
        /// The only DataMember here without IsRequired, and its FunctionalPoint marks it as
        /// nullable. This matches a seller code that can be absent.
        /// </summary>
        private string _CodVendedor;
        ///<summary>
        ///Cod Vendedor
        ///</summary>
        [BeltaroPublicationField(EdmKey = @"POS_PEDIDO.CodVendedor", IsSuggestion = false, LookUpInfo= @"")]
        [XmlAttribute()]
        [DataMember(Name="CodVendedor",EmitDefaultValue=true)]
        [Editable(allowEdit: true)]
        [Display(AutoGenerateField = true, Name = "Cod Vendedor", GroupName = @"", Order = 0, Description = @"")]
        [RoundtripOriginal]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PEDIDO.CodVendedor];IsMeasure[false]")]
        public string CodVendedor
        {
           get
           {
              return _CodVendedor;
           }
           set
           {
               if (this._CodVendedor != value)
               {
                  ValidateProperty("CodVendedor", value);
                  this.RaiseDataMemberChanging("CodVendedor");
                  this._CodVendedor = value;
                  this.RaiseDataMemberChanged("CodVendedor");
               }
           }
        }
                
        /// <summary>
        /// Adds column mappings for POS_PEDIDO to whatever the base class already returns.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
           var mappings = base.CreateMetaDataMaps();
           // Reuses an entry for the POS_PEDIDO entity set if the base list already has one, so
           // both mappings land in a single entry.
           var edmEntityMetaData = mappings.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_PEDIDO").FirstOrDefault();
           // No such entry exists, so one is created with CheckExistence off and appended before
           // the property maps are added.
           if (edmEntityMetaData == null)
           {
              edmEntityMetaData = new EdmEntityMetaData
              {
                   CheckExistence = false,
                   EdmEntityType = typeof(Beltaro.POSConector.BM.POS_PEDIDO),
                   QualifiedEntitySetName = "ConectorPOS.POS_PEDIDO"
              };
              mappings.Add(edmEntityMetaData);
           }
           // Store code maps to COD_LOJA as a plain column, neither key nor foreign key.
           edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = @"POS_PEDIDO.COD_LOJA", Source = @"CodLoja", Target = @"COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO", RelationPropertyName = @"POS_PEDIDO"});
           // The order key is the only mapping flagged as key, matching the view's declared
           // primary key POS_PEDIDO.ID_CHAVE_PEDIDO.
           edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap {EdmKey = @"POS_PEDIDO.ID_CHAVE_PEDIDO", Source = @"IdChavePedido", Target = @"ID_CHAVE_PEDIDO", TargetKeyName = @"", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = @"ConectorPOS.POS_PEDIDO", RelationPropertyName = @"POS_PEDIDO"});
           // IdVendedor and CodVendedor come from POS_PEDIDO_VENDEDOR and get no mapping here, so
           // only the two POS_PEDIDO columns are described.
           return mappings;
        }
    }

}
