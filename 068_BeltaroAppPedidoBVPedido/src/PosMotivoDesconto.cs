/*
 * Defines a data entity for one row of the POS_MOTIVO_DESCONTO table, exposing three primitive
 * properties: a short key, a description and a code. Each property setter does nothing when the
 * value is unchanged; otherwise it validates the value and raises change notifications around the
 * assignment. CreateMetaDataMaps extends the base metadata list with one entry for the table's
 * entity set, pairing each property with its column. The entity has no child entities, so its
 * composition tree holds only itself.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using Beltaro.LinqExtensions;

    /// <summary>
    /// The publication attribute names ID_MOTIVO_DESCONTO as the primary key and sets IsUpdatable
    /// to false, and its EdmKey values match the keys used in CreateMetaDataMaps.
    /// </summary>
    [global::System.Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="POS_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosMotivoDesconto];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_MOTIVO_DESCONTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name = "PosMotivoDesconto")]
    [System.ComponentModel.Composition.Export(typeof(object))]
    [System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.AppPedido.BV.Pedido.PosMotivoDesconto")]
    public class PosMotivoDesconto :  Entity
    {
        /// <summary>
        /// Replies the list of all entities that make up the composition tree, including the current entity itself.
        /// </summary>
        /// <returns>Flat list with all tree entities</returns>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // The list holds only this instance, since the class declares no detail collections
            // whose members would be added after it.
            System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>() { this };
            return list;
        }
        /// <summary>
        /// With no child collections there is nothing to clear, so the override point is left with
        /// an empty body.
        /// </summary>
        public virtual void ResetDetails()
        {
        }


        #region Primitive Properties

        /// <summary>
        /// Backing field for the description; it is written only through the property setter, so
        /// every change passes validation and notification.
        /// </summary>
        private string _DescMotivoDesconto;
        [DataMember(IsRequired=true, Name = "DescMotivoDesconto")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Desc Motivo Desconto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="POS_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO")]
        public string DescMotivoDesconto
        {
        get
        {
        return this._DescMotivoDesconto;
        }
        set
        {
            // The string comparison is by value, so assigning an equal string raises no events and
            // skips validation.
            if ((this._DescMotivoDesconto != value))
            {
                // Validation comes first, before the Changing notification and the assignment, so
                // it sees the proposed value while the field still holds the old one.
                this.ValidateProperty("DescMotivoDesconto", value);
                this.RaiseDataMemberChanging("DescMotivoDesconto");
                this._DescMotivoDesconto = value;
            // Changed is raised only after the field is updated, so handlers reading the property
            // see the new value.
            this.RaiseDataMemberChanged("DescMotivoDesconto");
            }
        }
        }
        /// <summary>
        /// Backing field for the key, marked with KeyAttribute and mapped with IsKey true, so it
        /// identifies the row.
        /// </summary>
        private short _IdMotivoDesconto;
        [DataMember(IsRequired=true, Name = "IdMotivoDesconto")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Motivo Desconto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [RoundtripOriginal]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="POS_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO")]
        public short IdMotivoDesconto
        {
        get
        {
        return this._IdMotivoDesconto;
        }
        set
        {
            // Both values are short, so this is a numeric comparison and re-setting the same id is
            // a no-op.
            if ((this._IdMotivoDesconto != value))
            {
                this.ValidateProperty("IdMotivoDesconto", value);
                this.RaiseDataMemberChanging("IdMotivoDesconto");
                this._IdMotivoDesconto = value;
            // Same order as the other setters: validate, raise Changing, assign, raise Changed.
            this.RaiseDataMemberChanged("IdMotivoDesconto");
            }
        }
        }
        /// <summary>
        /// Backing field for the discount code string, held in the same way as the description.
        /// </summary>
        private string _CodigoDesconto;
        [DataMember(IsRequired=true, Name = "CodigoDesconto")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Codigo Desconto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_MOTIVO_DESCONTO.CODIGO_DESCONTO];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="POS_MOTIVO_DESCONTO.CODIGO_DESCONTO")]
        public string CodigoDesconto
        {
        get
        {
        return this._CodigoDesconto;
        }
        set
        {
            // An unchanged code, compared by value, skips both validation and notifications.
            if ((this._CodigoDesconto != value))
            {
                this.ValidateProperty("CodigoDesconto", value);
                this.RaiseDataMemberChanging("CodigoDesconto");
                this._CodigoDesconto = value;
            this.RaiseDataMemberChanged("CodigoDesconto");
            }
        }
        }

        #endregion
        #region EDM Functions

        /// <summary>
        /// The base list is reused, and this entity only adds or extends the entry for its own
        /// entity set before returning that same list.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // FirstOrDefault gives null when no base entry has the name
            // "ConectorPOS.POS_MOTIVO_DESCONTO", and the next check handles that case.
            var meta = result.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_MOTIVO_DESCONTO").FirstOrDefault();
            if (meta == null)
            {
                // A new entry is bound to the POS_MOTIVO_DESCONTO model type with CheckExistence
                // set to false and is added to the result, so the property maps below always have
                // an entry to attach to.
                meta = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POSConector.BM.POS_MOTIVO_DESCONTO),
                    QualifiedEntitySetName = "ConectorPOS.POS_MOTIVO_DESCONTO"
                };
                result.Add(meta);
            };

            // Source is the property name and Target the column name, so IdMotivoDesconto maps to
            // ID_MOTIVO_DESCONTO; IsKey true matches the KeyAttribute on that property.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_MOTIVO_DESCONTO.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto", Target = "ID_MOTIVO_DESCONTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_MOTIVO_DESCONTO", RelationPropertyName = "POS_MOTIVO_DESCONTO" });
            // The description maps to DESC_MOTIVO_DESCONTO as a plain column: not a key and not a
            // foreign key.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_MOTIVO_DESCONTO.DESC_MOTIVO_DESCONTO", Source = "DescMotivoDesconto", Target = "DESC_MOTIVO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_MOTIVO_DESCONTO", RelationPropertyName = "POS_MOTIVO_DESCONTO" });
            // The code maps to CODIGO_DESCONTO, completing one map for each of the three
            // properties.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_MOTIVO_DESCONTO.CODIGO_DESCONTO", Source = "CodigoDesconto", Target = "CODIGO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.POS_MOTIVO_DESCONTO", RelationPropertyName = "POS_MOTIVO_DESCONTO" });

            // The returned list keeps any base entries alongside this entity's entry.
            return result;
        }
        #endregion

    }
}
