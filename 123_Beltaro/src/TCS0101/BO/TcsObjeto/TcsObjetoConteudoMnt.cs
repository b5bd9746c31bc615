/*
 * A client-side data entity for one content record tied to a parent object, built on the RIA
 * Services Entity base so that a domain context can track, validate and submit its changes. Each
 * of its four properties wraps a private field and uses the same setter pattern. An unchanged
 * value is ignored. Otherwise the base class is told that a change is starting, the value is
 * validated, it is stored, and the change is announced. The key property also feeds GetIdentity,
 * which the base uses to recognise the instance. A second complex type sits alongside it with no
 * members of its own.
 */
namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsObjetoConteudoMnt];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidObjetoConteudo];ReadOnly[false];Entities[TCS_OBJETO_CONTEUDO:UidObjetoConteudo|TCS_OBJETO:UidObjeto];SubQueryInfo[];EdmEntityName[TCS_OBJETO_CONTEUDO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsObjeto", Name="TcsObjetoConteudoMnt")]
    [BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys = "TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO")]
    public sealed class TcsObjetoConteudoMnt : Entity
    {
        /// <summary>
        /// These backing fields should be written only through the property setters, because a
        /// direct assignment skips the validation and the change notifications that the base class
        /// relies on.
        /// </summary>
        private string _conteudoXml;
        private Guid _temporaryUidObjetoConteudo;
        private Guid _uidObjeto;
        private Guid _uidObjetoConteudo;
    
        public TcsObjetoConteudoMnt()
        {
        }
    
        /// <summary>
        /// ConteudoXml is required and marked RoundtripOriginal, so its original value travels back
        /// with submitted changes along with the current one.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField = true, Name = @"Conteudo Xml", Order = 3)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.CONTEUDO_XML]")]
        [BeltaroPublicationField(EdmKey = "TCS_OBJETO_CONTEUDO.CONTEUDO_XML", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string ConteudoXml
        {
            get
            {
                return this._conteudoXml;
            }
            set
            {
                // String inequality compares by value, so setting the same text again raises no
                // notification and does not mark the entity as changed.
                if ((this._conteudoXml != value))
                {
                    this.RaiseDataMemberChanging("ConteudoXml");
                    // If ValidateProperty throws, the assignment below never runs, so the field
                    // keeps its old value and no changed notification follows the changing one.
                    this.ValidateProperty("ConteudoXml", value);
                    this._conteudoXml = value;
                    // The changed notification comes only after the field is stored, so listeners
                    // that read the property see the new value.
                    this.RaiseDataMemberChanged("ConteudoXml");
                }
            }
        }

        /// <summary>
        /// Temporary field used to store temporary keys for a new instance
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Uid Objeto Conteudo (Tmp)", Description = @"Temporary Key", AutoGenerateField = false, Order = 1)]
        public Guid TemporaryUidObjetoConteudo
        {
            get
            {
                return this._temporaryUidObjetoConteudo;
            }
            set
            {
                // Guid comparison is by value, so setting the same temporary key again is a no-op.
                if ((this._temporaryUidObjetoConteudo != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidObjetoConteudo");
                    this.ValidateProperty("TemporaryUidObjetoConteudo", value);
                    this._temporaryUidObjetoConteudo = value;
                    this.RaiseDataMemberChanged("TemporaryUidObjetoConteudo");
                }
            }
        }

        [Editable(true)]
        [Display(AutoGenerateField = false, Name = @"Uid Objeto", Order = 3)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.TCS_OBJETO.UID_OBJETO]")]
        [BeltaroPublicationField(EdmKey = "TCS_OBJETO_CONTEUDO.TCS_OBJETO.UID_OBJETO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid UidObjeto
        {
            get
            {
                return this._uidObjeto;
            }
            set
            {
                // Same guard as the other setters: only a different Guid goes through validation
                // and notification.
                if ((this._uidObjeto != value))
                {
                    this.RaiseDataMemberChanging("UidObjeto");
                    this.ValidateProperty("UidObjeto", value);
                    this._uidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }

        /// <summary>
        /// This property carries the Key attribute and supplies the value that GetIdentity returns.
        /// Changing it therefore changes how the entity is identified within its context.
        /// </summary>
        [Editable(true)]
        [Key()]
        [Display(AutoGenerateField = false, Name = @"Uid Objeto Conteudo", Order = 1)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO]")]
        [BeltaroPublicationField(EdmKey = "TCS_OBJETO_CONTEUDO.UID_OBJETO_CONTEUDO", LookUpInfo = "")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Guid UidObjetoConteudo
        {
            get
            {
                return this._uidObjetoConteudo;
            }
            set
            {
                if ((this._uidObjetoConteudo != value))
                {
                    this.RaiseDataMemberChanging("UidObjetoConteudo");
                    this.ValidateProperty("UidObjetoConteudo", value);
                    this._uidObjetoConteudo = value;
                    this.RaiseDataMemberChanged("UidObjetoConteudo");
                }
            }
        }

        /// <summary>
        /// This reads the key field directly and boxes the Guid as an object, which gives the same
        /// value the UidObjetoConteudo property would return.
        /// </summary>
        public override object GetIdentity()
        {
            return this._uidObjetoConteudo;
        }
    }

    /// <summary>
    /// A complex type with no properties of its own, serialized under the same data contract
    /// namespace as the entity above.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsObjeto")]
    public sealed class TcsObjetoConteudoVisualStateRule : ComplexObject
    {
        public TcsObjetoConteudoVisualStateRule()
        {
        }
    }
}
