/*
 * Client-side entity for one record of TCS_ARQUIVO_GRUPO, holding a text code, a text description,
 * an integer ID that serves as the key, and a separate temporary ID. Each property stores its
 * value in a private field. Each setter follows the same change sequence inherited from Entity:
 * announce the change, validate the new value, store it, then announce completion. The attributes
 * carry the column mapping, display labels and order, length limits and required rules that
 * validation and the UI read. GetIdentity exposes the ID field as the entity's identity.
 */
namespace Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using Beltaro.Tools;

    
    /// <summary>
    /// The 'TcsArquivoGrupo' entity class.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys="TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO", EdmName="Beltaro.TCS0101.EDM.TCS0101")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo", Name="TcsArquivoGrupo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsArquivoGrupo];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdArquivoGrupo];ReadOnly[false];Entities[TCS_ARQUIVO_GRUPO:IdArquivoGrupo];SubQueryInfo[];EdmEntityName[TCS_ARQUIVO_GRUPO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsArquivoGrupo : Entity
    {
        /// <summary>
        /// Backing field for CodArquivoGrupo; the attributes on that property cap it at 10
        /// characters and mark it required.
        /// </summary>
        private String _codArquivoGrupo;
        /// <summary>
        /// Backing field for DescArquivoGrupo; the attributes on that property cap it at 90
        /// characters and mark it required.
        /// </summary>
        private String _descArquivoGrupo;
        /// <summary>
        /// Key value, returned by GetIdentity; on a new instance it stays 0 until a value is
        /// assigned.
        /// </summary>
        private Int32 _idArquivoGrupo;
        /// <summary>
        /// Backing field for the temporary key, which carries no Key or RoundtripOriginal
        /// attribute, unlike IdArquivoGrupo.
        /// </summary>
        private Int32 _temporaryIdArquivoGrupo;
        
        /// <summary>
        /// Leaves every field at its default, null for the strings and 0 for the integers.
        /// </summary>
        public TcsArquivoGrupo()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CodArquivoGrupo' value.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Código", Order=3)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO]")]
        [XmlAttribute()]
        [Editable(true)]
        public String CodArquivoGrupo
        {
            get
            {
                return this._codArquivoGrupo;
            }
            set
            {
                // String inequality compares content, so assigning equal text, or null over null,
                // raises no events and skips validation.
                if ((this._codArquivoGrupo != value))
                {
                    // Raised before validation and assignment, so listeners see the change start
                    // while the field still holds the old value.
                    this.RaiseDataMemberChanging("CodArquivoGrupo");
                    // Runs before the field is written and checks the incoming value against this
                    // property's annotations, such as the required rule and the 10-character
                    // limit.
                    this.ValidateProperty("CodArquivoGrupo", value);
                    this._codArquivoGrupo = value;
                    // Raised only after the field holds the new value, so handlers reading the
                    // property see the update.
                    this.RaiseDataMemberChanged("CodArquivoGrupo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DescArquivoGrupo' value.
        /// </summary>
        [Display(AutoGenerateField=true, Name="Descrição", Order=2)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="TCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO")]
        [RoundtripOriginal()]
        [BeltaroStringLength(90)]
        [FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO]")]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        public String DescArquivoGrupo
        {
            get
            {
                return this._descArquivoGrupo;
            }
            set
            {
                // Same guard as the code setter: equal text or null over null changes nothing and
                // raises nothing.
                if ((this._descArquivoGrupo != value))
                {
                    this.RaiseDataMemberChanging("DescArquivoGrupo");
                    // Checks the incoming description against its annotations, including the
                    // 90-character limit and the required rule, before it is stored.
                    this.ValidateProperty("DescArquivoGrupo", value);
                    this._descArquivoGrupo = value;
                    this.RaiseDataMemberChanged("DescArquivoGrupo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IdArquivoGrupo' value.
        /// </summary>
        [Key()]
        [Display(AutoGenerateField=true, Name="ID", Order=1)]
        [BeltaroPublicationField(LookUpInfo="", EdmKey="TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO]")]
        [XmlAttribute()]
        [Editable(true)]
        public Int32 IdArquivoGrupo
        {
            get
            {
                return this._idArquivoGrupo;
            }
            set
            {
                // Integer comparison, so assigning the current ID again raises no events.
                if ((this._idArquivoGrupo != value))
                {
                    this.RaiseDataMemberChanging("IdArquivoGrupo");
                    // Validation here covers the key's required rule before the identity value
                    // changes.
                    this.ValidateProperty("IdArquivoGrupo", value);
                    this._idArquivoGrupo = value;
                    // After this the value that GetIdentity returns has changed.
                    this.RaiseDataMemberChanged("IdArquivoGrupo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemporaryIdArquivoGrupo' value.
        /// </summary>
        [Display(AutoGenerateField=false, Name="ID (Tmp)", Description="Temporary Key", Order=1)]
        [XmlAttribute()]
        [Editable(true)]
        public Int32 TemporaryIdArquivoGrupo
        {
            get
            {
                return this._temporaryIdArquivoGrupo;
            }
            set
            {
                // Assigning the same temporary ID again is a no-op.
                if ((this._temporaryIdArquivoGrupo != value))
                {
                    // Goes through the same change and validation sequence as the mapped
                    // properties, although this property carries no column mapping of its own.
                    this.RaiseDataMemberChanging("TemporaryIdArquivoGrupo");
                    this.ValidateProperty("TemporaryIdArquivoGrupo", value);
                    this._temporaryIdArquivoGrupo = value;
                    this.RaiseDataMemberChanged("TemporaryIdArquivoGrupo");
                }
            }
        }
        
        /// <summary>
        /// Supplies the entity's identity from the ID field alone, so two unsaved instances that
        /// both still hold 0 report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the field directly rather than through the property; the int is boxed to
            // object.
            return _idArquivoGrupo;
        }
    }
}
