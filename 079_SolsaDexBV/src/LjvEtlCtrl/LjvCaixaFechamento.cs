/*
 * Holds one LJV_CAIXA_FECHAMENTO row as a serializable entity whose typed properties carry its
 * key, its parent key IdCaixaCtrl, and nullable indicator, payment-type and amount columns. The
 * six column setters each run validation and raise changing and changed notifications around the
 * assignment, and they skip all of that when the value is unchanged. LoadParent fills the
 * LjvCaixaCtrl navigation property by asking the domain service for the parent whose IdCaixaCtrl
 * matches this row's, so IdCaixaCtrl must be set first. CreateMetaDataMaps tells the data layer
 * which column each stored property maps to, and marks the key and the foreign key.
 */
using System;
using System.Linq;
using Beltaro.Tools;
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlCtrl
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    [global::System.SerializableAttribute(), global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_CAIXA_FECHAMENTO.ID_CAIXA_FECHAMENTO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex"), global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaFechamento];ReadOnly[false];Entities[LJV_CAIXA_FECHAMENTO:IdCaixaFechamento];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_FECHAMENTO_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_FECHAMENTO];EntityRelations[LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)];EdmParentEntityName[LJV_CAIXA_CTRL];IsIQueryable[true]"), global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvCaixaFechamento")]
    public class LjvCaixaFechamento : global::Beltaro.Data.Entity
    {
        private System.Guid _IdCaixaCtrl;
        
        private System.Guid _IdCaixaFechamento;
        
        private System.Nullable<short> _IdMoedaIndicador;
        
        private System.Nullable<byte> _LxIdTipoPgto;
        
        private System.Nullable<decimal> _ValorCalculado;
        
        private System.Nullable<decimal> _ValorFechamento;
        
        /// <summary>
        /// Backing field for a key copy that the getter fills lazily from _IdCaixaFechamento. It is
        /// kept apart from the real key so that it does not follow later key changes.
        /// </summary>
        private Guid _TemporaryIdCaixaFechamento;
        /// <summary>
        /// Parent record, set only through the LjvCaixaCtrl property, either by LoadParent or by a
        /// caller. It is not part of the column maps built in CreateMetaDataMaps.
        /// </summary>
        private LjvCaixaCtrl _LjvCaixaCtrl;

        /// <summary>
        /// Looks up the parent by this row's IdCaixaCtrl and assigns the result to LjvCaixaCtrl.
        /// When nothing matches, FirstOrDefault yields null, which replaces any parent already
        /// held. The assignment goes through the property setter, so a change raises a LjvCaixaCtrl
        /// property-changed notification.
        /// </summary>
        public void LoadParent(LjvEtlCtrlDomainService context)
        {
            // The search is a list of criteria, and this method uses exactly one: the field, the
            // operator and the value as three separate expressions, in that order.
            var entitySearchList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            var es0 = new Beltaro.Tools.EntitySearch("LjvCaixaCtrl");
            es0.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdCaixaCtrl"));
            es0.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            // The value is read when the call is made, so a later change to IdCaixaCtrl needs
            // another LoadParent call to refresh the parent.
            es0.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, IdCaixaCtrl));
            entitySearchList.Add(es0);
            // The service method takes the criteria as a serialized string rather than as objects,
            // so the list is converted here before the call.
            var entitySearchListAsString = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            // The second argument is passed as an empty string. The Select(r => r) call is an
            // identity projection, so only the first returned item is kept.
            LjvCaixaCtrl  = context.GetLjvCaixaCtrlByEntitySearchNoAssociations(entitySearchListAsString, "").Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Returns a new list on every call, containing only this instance. A derived class can
        /// override it to append related entities.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>();
            list.Add(this);
            return list;
        }

        /// <summary>
        /// Has no body here. As a virtual member it lets a derived class supply its own reset
        /// behavior.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCaixaCtrl", EmitDefaultValue=true), global::System.Xml.Serialization.XmlAttributeAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Caixa Ctrl", Description="", Order=3, AutoGenerateField=false, GroupName = "", ResourceType=null), global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute(), global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]"), global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
        public System.Guid IdCaixaCtrl
        {
            get
            {
                return _IdCaixaCtrl;
            }
            set
            {
                // Assigning an equal value does nothing at all: no validation and no events.
                // Otherwise the order is fixed: validate the new value, raise changing, store it,
                // raise changed. If ValidateProperty throws, the field keeps its old value and
                // neither event fires.
                if ((_IdCaixaCtrl != value))
                {
                    this.ValidateProperty("IdCaixaCtrl", value);
                    this.RaiseDataMemberChanging("IdCaixaCtrl");
                    this._IdCaixaCtrl = value;
                    this.RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCaixaFechamento", EmitDefaultValue=true), global::System.Xml.Serialization.XmlAttributeAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Caixa Fechamento", Description="", Order=2, AutoGenerateField=false, GroupName = "", ResourceType=null), global::System.ComponentModel.DataAnnotations.KeyAttribute(), global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute(), global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.ID_CAIXA_FECHAMENTO];IsMeasure[false]"), global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_CAIXA_FECHAMENTO.ID_CAIXA_FECHAMENTO")]
        public System.Guid IdCaixaFechamento
        {
            get
            {
                return _IdCaixaFechamento;
            }
            set
            {
                // This is the entity key; CreateMetaDataMaps marks only this property with IsKey.
                // Once TemporaryIdCaixaFechamento has captured a value, changing this key here
                // does not update that copy.
                if ((_IdCaixaFechamento != value))
                {
                    this.ValidateProperty("IdCaixaFechamento", value);
                    this.RaiseDataMemberChanging("IdCaixaFechamento");
                    this._IdCaixaFechamento = value;
                    this.RaiseDataMemberChanged("IdCaixaFechamento");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdMoedaIndicador", EmitDefaultValue=true), global::System.Xml.Serialization.XmlAttributeAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Moeda Indicador", Description="", Order=4, AutoGenerateField=true, GroupName = "", ResourceType=null), global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute(), global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.ID_MOEDA_INDICADOR];IsMeasure[false]"), global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_CAIXA_FECHAMENTO.ID_MOEDA_INDICADOR")]
        public System.Nullable<short> IdMoedaIndicador
        {
            get
            {
                return _IdMoedaIndicador;
            }
            set
            {
                // The comparison uses lifted nullable equality. Setting null while the field holds
                // null counts as unchanged and raises nothing. Going from null to 5, or from 5 to
                // null, counts as a change and runs validation and both events.
                if ((_IdMoedaIndicador != value))
                {
                    this.ValidateProperty("IdMoedaIndicador", value);
                    this.RaiseDataMemberChanging("IdMoedaIndicador");
                    this._IdMoedaIndicador = value;
                    this.RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LxIdTipoPgto", EmitDefaultValue=true), global::System.Xml.Serialization.XmlAttributeAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Id Tipo Pgto", Description="", Order=5, AutoGenerateField=true, GroupName = "", ResourceType=null), global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute(), global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.LX_ID_TIPO_PGTO];IsMeasure[false]"), global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_CAIXA_FECHAMENTO.LX_ID_TIPO_PGTO")]
        public System.Nullable<byte> LxIdTipoPgto
        {
            get
            {
                return _LxIdTipoPgto;
            }
            set
            {
                // The comparison follows the same nullable rule as IdMoedaIndicador. For example,
                // replacing 3 with 3 is skipped, while replacing 3 with null is treated as a
                // change.
                if ((_LxIdTipoPgto != value))
                {
                    this.ValidateProperty("LxIdTipoPgto", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgto");
                    this._LxIdTipoPgto = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorCalculado", EmitDefaultValue=true), global::System.Xml.Serialization.XmlAttributeAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Calculado", Description="", Order=5, AutoGenerateField=true, GroupName = "", ResourceType=null), global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute(), global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.VALOR_CALCULADO];IsMeasure[false]"), global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_CAIXA_FECHAMENTO.VALOR_CALCULADO")]
        public System.Nullable<decimal> ValorCalculado
        {
            get
            {
                return _ValorCalculado;
            }
            set
            {
                // Decimal equality ignores scale. If the field holds 1.50 and 1.5 is assigned, the
                // values compare equal, so nothing fires and the stored value keeps its
                // two-decimal form 1.50.
                if ((_ValorCalculado != value))
                {
                    this.ValidateProperty("ValorCalculado", value);
                    this.RaiseDataMemberChanging("ValorCalculado");
                    this._ValorCalculado = value;
                    this.RaiseDataMemberChanged("ValorCalculado");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorFechamento", EmitDefaultValue=true), global::System.Xml.Serialization.XmlAttributeAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Fechamento", Description="", Order=7, AutoGenerateField=true, GroupName = "", ResourceType=null), global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute(), global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.VALOR_FECHAMENTO];IsMeasure[false]"), global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJV_CAIXA_FECHAMENTO.VALOR_FECHAMENTO")]
        public System.Nullable<decimal> ValorFechamento
        {
            get
            {
                return _ValorFechamento;
            }
            set
            {
                // This follows the same equality rule as ValorCalculado. Note that this setter has
                // no link to ValorCalculado: neither amount is checked against the other here.
                if ((_ValorFechamento != value))
                {
                    this.ValidateProperty("ValorFechamento", value);
                    this.RaiseDataMemberChanging("ValorFechamento");
                    this._ValorFechamento = value;
                    this.RaiseDataMemberChanged("ValorFechamento");
                }
            }
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdCaixaFechamento", EmitDefaultValue=true), global::System.Xml.Serialization.XmlAttributeAttribute(), global::System.ComponentModel.DataAnnotations.EditableAttribute(true), global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Caixa Fechamento (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName = "", ResourceType=null)]
        public System.Guid TemporaryIdCaixaFechamento
        {
            get
            {
                // The getter reads lazily: while IsNullOrEmpty flags the stored copy as unset,
                // each read copies the current _IdCaixaFechamento into it. Once a value that is
                // not flagged has been stored, later reads return that value unchanged, even if
                // IdCaixaFechamento moves on.
                if (_TemporaryIdCaixaFechamento.IsNullOrEmpty())
                    _TemporaryIdCaixaFechamento = _IdCaixaFechamento;
                return _TemporaryIdCaixaFechamento;
            }
            set
            {
                // Unlike the column setters, this one does no validation and raises no events. A
                // value assigned here also stops the getter from copying the key, unless
                // IsNullOrEmpty flags that value.
                if(_TemporaryIdCaixaFechamento != value)
                    _TemporaryIdCaixaFechamento = value;
            }
        }

        /// <summary>
        /// The Association attribute ties this property to the parent through IdCaixaCtrl on both
        /// sides, with this entity holding the foreign key. The XmlIgnore and SoapIgnore attributes
        /// keep it out of XML and SOAP serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LjvCaixaCtrl", EmitDefaultValue=true), global::System.Xml.Serialization.XmlAttributeAttribute(), global::System.ServiceModel.DomainServices.Server.IncludeAttribute(), global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false), global::System.Xml.Serialization.XmlIgnore(), global::System.Xml.Serialization.SoapIgnore(), global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvCaixaCtrl_LjvCaixaFechamento", "IdCaixaCtrl", "IdCaixaCtrl", IsForeignKey=true)]
        public LjvCaixaCtrl LjvCaixaCtrl
        {
            get
            {
                return this._LjvCaixaCtrl;
            }
            set
            {
                // The equality check here uses the reference comparison of the type, so
                // reassigning the same instance does nothing. A different instance raises only a
                // property-changed notification, with no validation and no changing event.
                if ((this._LjvCaixaCtrl != value))
                {
                    this._LjvCaixaCtrl = value;
                    this.RaisePropertyChanged("LjvCaixaCtrl");
                }
            }
        }

        /// <summary>
        /// Extends the metadata list from the base class with the column maps for this entity's
        /// set. If the base list already holds an entry for SolsaDex.LJV_CAIXA_FECHAMENTO, the maps
        /// are appended to that entry; otherwise a new entry is created and added.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaData = base.CreateMetaDataMaps();
            var entityMetaData = metaData.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CAIXA_FECHAMENTO").FirstOrDefault();
            // The new entry binds the set name to the model type and sets CheckExistence to false.
            // The maps added below go into whichever entry was found or created.
            if(entityMetaData ==  null)
            {
                entityMetaData = new Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_CAIXA_FECHAMENTO), QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO" };
                metaData.Add(entityMetaData);
            }
            // Each map links a property name (Source) to a column (Target) under an EdmKey that
            // matches the property's BeltaroPublicationField EdmKey. A property without a map
            // here, such as TemporaryIdCaixaFechamento or LjvCaixaCtrl, gets no column in this
            // list.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_FECHAMENTO.LX_ID_TIPO_PGTO", Source = "LxIdTipoPgto", Target = "LX_ID_TIPO_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO", RelationPropertyName = "LJV_CAIXA_FECHAMENTO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_FECHAMENTO.VALOR_CALCULADO", Source = "ValorCalculado", Target = "VALOR_CALCULADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO", RelationPropertyName = "LJV_CAIXA_FECHAMENTO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_FECHAMENTO.VALOR_FECHAMENTO", Source = "ValorFechamento", Target = "VALOR_FECHAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO", RelationPropertyName = "LJV_CAIXA_FECHAMENTO" });
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_FECHAMENTO.ID_MOEDA_INDICADOR", Source = "IdMoedaIndicador", Target = "ID_MOEDA_INDICADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO", RelationPropertyName = "LJV_CAIXA_FECHAMENTO" });
            // This is the only map with IsKey set, which matches the Key attribute on
            // IdCaixaFechamento. It also sets TargetKeyName, to an empty string.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_FECHAMENTO.ID_CAIXA_FECHAMENTO", Source = "IdCaixaFechamento", Target = "ID_CAIXA_FECHAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO", RelationPropertyName = "LJV_CAIXA_FECHAMENTO" });
            // The foreign key is registered under the parent set, SolsaDex.LJV_CAIXA_CTRL, not
            // this record's set. Its EdmKey follows the same parent path as the FilterDataKey on
            // IdCaixaCtrl.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL", Source = "IdCaixaCtrl", Target = "ID_CAIXA_CTRL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
            // The list is returned with this set's entry, which holds the six maps added above.
            return metaData;
        }
    }
}
#pragma warning restore 1591
