/*
 * Defines a client-side RIA Services entity for a module record keyed by a Guid, plus an empty
 * complex type. Each scalar setter follows the same order: change notification, validation,
 * assignment, then changed notification, so the base Entity class can track edits and report
 * errors. The child collection of TcsModuloMenuAutorizacao is built lazily and wired to three
 * private callbacks. A filter selects children by matching UidModulo, and attach and detach
 * handlers set or clear each child's back-reference. GetIdentity returns the same Guid that the
 * Key attribute marks.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// The publication attributes name UidModulo as the primary key and list the composition
    /// hierarchy down to TcsTransacaoMenuAutorizacaoModulo. The data contract name and namespace
    /// set how the type is serialized across the service boundary.
    /// </summary>
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys="TCS_MODULO_AUTORIZACAO.UID_MODULO")]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsModuloAutorizacao")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHier" +
        "archy[TcsModuloAutorizacao,TcsModuloAutorizacao.TcsModuloMenuAutorizacao,TcsModul" +
        "oMenuAutorizacao.TcsTransacaoMenuAutorizacaoModulo];IsAggregationView[false];Forc" +
        "eAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand" +
        "[true];TemporaryKeyName[UidModulo];ReadOnly[false];Entities[TCS_MODULO_AUTORIZACA" +
        "O:UidModulo];SubQueryInfo[];EdmEntityName[TCS_MODULO_AUTORIZACAO];EdmParentEntity" +
        "Name[];IsIQueryable[true]")]
    public sealed class TcsModuloAutorizacao : Entity
    {
        
        /// <summary>
        /// Backing field for DescModulo; in this class it is assigned only inside the property
        /// setter, so change tracking and validation always run.
        /// </summary>
        private string _descModulo;
        
        private bool _inativo;
        
        /// <summary>
        /// Starts null and is created on the first read of TcsModuloMenuAutorizacaoList.
        /// </summary>
        private EntityCollection<TcsModuloMenuAutorizacao> _tcsModuloMenuAutorizacaoList;
        
        private global::System.Guid _temporaryUidModulo;
        
        private global::System.Guid _uidModulo;
        
        public TcsModuloAutorizacao()
        {
        }
        
        /// <summary>
        /// The setter enforces Required and the 60-character limit through ValidateProperty.
        /// RoundtripOriginal sends the original value back with updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição", Order=1)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[TCS_MODULO_AUTORIZACAO.DESC_MODULO]")]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_AUTORIZACAO.DESC_MODULO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::Beltaro.Tools.BeltaroStringLength(60)]
        public string DescModulo
        {
            get
            {
                return this._descModulo;
            }
            set
            {
                // Assigning the value the field already holds does nothing, so neither
                // notifications nor validation run.
                if ((this._descModulo != value))
                {
                    // Changing is raised before the field is written so the base class can capture
                    // the prior state. Validation then checks the incoming value before it
                    // replaces the old one.
                    this.RaiseDataMemberChanging("DescModulo");
                    this.ValidateProperty("DescModulo", value);
                    this._descModulo = value;
                    this.RaiseDataMemberChanged("DescModulo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_AUTORIZACAO.INATIVO", LookUpInfo="")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Inativo", Order=2)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[f" +
            "alse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[TCS_MODULO_AUTORIZACAO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._inativo;
            }
            set
            {
                // Same early return as DescModulo: setting Inativo to its existing value raises
                // nothing.
                if ((this._inativo != value))
                {
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Composition makes the children part of this entity for tracking and submission. The
        /// association pairs this entity's UidModulo with each child's UidModulo.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsModuloAutorizacao_TcsModuloMenuAutorizacao", "UidModulo", "UidModulo")]
        [global::System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public EntityCollection<TcsModuloMenuAutorizacao> TcsModuloMenuAutorizacaoList
        {
            get
            {
                // The collection is created once and then reused, so every read returns the same
                // instance.
                if ((this._tcsModuloMenuAutorizacaoList == null))
                {
                    // The filter, attach and detach methods below are passed here; the collection
                    // calls them to decide membership and to keep each child's parent reference in
                    // step.
                    this._tcsModuloMenuAutorizacaoList = new EntityCollection<TcsModuloMenuAutorizacao>(this, "TcsModuloMenuAutorizacaoList", this.FilterTcsModuloMenuAutorizacaoList, this.AttachTcsModuloMenuAutorizacaoList, this.DetachTcsModuloMenuAutorizacaoList);
                }
                return this._tcsModuloMenuAutorizacaoList;
            }
        }
        
        /// <summary>
        /// Has none of the Key, Required or RoundtripOriginal attributes that UidModulo carries, so
        /// it takes no part in identity or required-field checks.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Description="Temporary Key", Name="Uid Modulo (Tmp)", Order=2)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public global::System.Guid TemporaryUidModulo
        {
            get
            {
                return this._temporaryUidModulo;
            }
            set
            {
                if ((this._temporaryUidModulo != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidModulo");
                    this.ValidateProperty("TemporaryUidModulo", value);
                    this._temporaryUidModulo = value;
                    this.RaiseDataMemberChanged("TemporaryUidModulo");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity identity, matching GetIdentity below. Changing it on a
        /// loaded entity also changes which children the filter accepts.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Uid Modulo", Order=2)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false" +
            "];FilterDataKey[TCS_MODULO_AUTORIZACAO.UID_MODULO]")]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="TCS_MODULO_AUTORIZACAO.UID_MODULO", LookUpInfo="")]
        [global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        public global::System.Guid UidModulo
        {
            get
            {
                return this._uidModulo;
            }
            set
            {
                if ((this._uidModulo != value))
                {
                    this.RaiseDataMemberChanging("UidModulo");
                    this.ValidateProperty("UidModulo", value);
                    this._uidModulo = value;
                    this.RaiseDataMemberChanged("UidModulo");
                }
            }
        }
        
        private void AttachTcsModuloMenuAutorizacaoList(TcsModuloMenuAutorizacao entity)
        {
            // Called when a child is added to the collection; setting the back-reference ties that
            // child to this instance.
            entity.TcsModuloAutorizacao = this;
        }
        
        private void DetachTcsModuloMenuAutorizacaoList(TcsModuloMenuAutorizacao entity)
        {
            // Called when a child is removed; clearing the back-reference leaves the child without
            // a parent.
            entity.TcsModuloAutorizacao = null;
        }
        
        /// <summary>
        /// Membership depends only on the key: a child whose UidModulo equals this entity's appears
        /// in the list, whether or not it was added through the collection.
        /// </summary>
        private bool FilterTcsModuloMenuAutorizacaoList(TcsModuloMenuAutorizacao entity)
        {
            return (entity.UidModulo == this.UidModulo);
        }
        
        /// <summary>
        /// Returns the Guid key boxed as object. Keep it in line with the Key-marked UidModulo,
        /// since both describe identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._uidModulo;
        }
    }
    
    /// <summary>
    /// Complex type with no members; only its contract namespace is set, so the contract name
    /// defaults to the class name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao")]
    public sealed class TcsModuloMenuAutorizacaoVisualStateRule : ComplexObject
    {
        
        public TcsModuloMenuAutorizacaoVisualStateRule()
        {
        }
    }
}
