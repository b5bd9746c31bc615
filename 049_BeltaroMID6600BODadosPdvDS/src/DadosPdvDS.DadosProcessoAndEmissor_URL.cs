#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using Beltaro.Data;
    using System.Runtime.Serialization;

    /// <summary>
    /// The entity is published as a non-updatable view whose primary key is
    /// DadosProcesso.EntityUniqueKey; IsReference = false means shared instances are serialized as
    /// copies, not as object references.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "DadosProcesso", IsReference = false)]
    [Beltaro.Tools.BeltaroPublicationView(EdmName = "", PrimaryKeys = "DadosProcesso.EntityUniqueKey", IsUpdatable = false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DadosProcesso];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class DadosProcesso : Beltaro.Data.Entity
    {
        #region Atributos

        /// <summary>
        /// Defaults to 0 until set; the setter guard means assigning 0 to a fresh instance raises
        /// nothing.
        /// </summary>
        private int _IdProduto;

        /// <summary>
        /// Starts as null, so readers must handle a missing collection even though the property is
        /// marked required.
        /// </summary>
        private IEnumerable<Int32> _Estados;

        /// <summary>
        /// Backing value for Processamento_Estado; defaults to false.
        /// </summary>
        private Boolean _Processamento_Estado;


        #endregion Atributos         

        #region Proriedades

        /// <summary>
        /// IsRequired = true on the DataMember means data-contract deserialization expects this
        /// member to be present, and XmlAttribute writes it as an attribute rather than a child
        /// element.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdProduto")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public int IdProduto
        {
            get
            {
                return this._IdProduto;
            }
            set
            {
                // Skips validation and both notifications when the value is unchanged, so setting
                // IdProduto to its current value has no side effects.
                if ((this._IdProduto != value))
                {
                    // Validation comes first so the changing and changed events are raised only
                    // after the value has been checked, and the field is written between them:
                    // changing listeners still read the old value, changed listeners read the new
                    // one.
                    this.ValidateProperty("IdProduto", value);
                    this.RaiseDataMemberChanging("IdProduto");
                    this._IdProduto = value;
                    this.RaiseDataMemberChanged("IdProduto");
                }
            }
        }

        /// <summary>
        /// XmlIgnore is needed because XmlSerializer cannot serialize an interface type such as
        /// IEnumerable&lt;Int32&gt;; the collection still travels through data-contract
        /// serialization.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Estados")]
        [System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public IEnumerable<Int32> Estados
        {
            get
            {
                return this._Estados;
            }
            set
            {
                // This is a reference comparison: assigning a new list with the same numbers still
                // validates and notifies, while adding items to the collection already assigned
                // raises nothing.
                if ((this._Estados != value))
                {
                    this.ValidateProperty("Estados", value);
                    this.RaiseDataMemberChanging("Estados");
                    this._Estados = value;
                    this.RaiseDataMemberChanged("Estados");
                }
            }
        }

        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "", LookUpInfo = "", IsSuggestion = false)]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Processamento_Estado")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [global::Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        public Boolean Processamento_Estado
        {
            get
            {
                return this._Processamento_Estado;
            }
            set
            {
                // Plain boolean comparison, so only a real flip between true and false triggers
                // validation and notification.
                if ((this._Processamento_Estado != value))
                {
                    this.ValidateProperty("Processamento_Estado", value);
                    this.RaiseDataMemberChanging("Processamento_Estado");
                    this._Processamento_Estado = value;
                    this.RaiseDataMemberChanged("Processamento_Estado");
                }
            }
        }

        #endregion Proriedades     

        #region Implementacoes de Entity

        /// <summary>
        /// Empty hook; adding an entity runs no extra logic here.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty hook; deleting an entity runs no extra logic here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null and is excluded from both XML and data-contract serialization, so
        /// callers cannot obtain a business context from this entity.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #region VisualStates
        /// <summary>
        /// Visual state rules are held per field and are not data: their setters bypass
        /// ValidateProperty and the data-member events and raise only RaisePropertyChanged.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _IdProdutoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule IdProdutoStateRule
        {
            get
            {
                return this._IdProdutoStateRule;
            }
            set
            {
                // Reference comparison on the rule object; assigning the same rule instance again
                // raises no notification.
                if ((this._IdProdutoStateRule != value))
                {
                    this._IdProdutoStateRule = value;
                    this.RaisePropertyChanged("IdProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the Estados field; it has the same compare-then-notify behaviour as
        /// IdProdutoStateRule.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _EstadosStateRule;
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule EstadosStateRule
        {
            get
            {
                return this._EstadosStateRule;
            }
            set
            {
                if ((this._EstadosStateRule != value))
                {
                    this._EstadosStateRule = value;
                    this.RaisePropertyChanged("EstadosStateRule");
                }
            }
        }
        /// <summary>
        /// Rule for the Processamento_Estado field; like the other rules it is ignored by both
        /// serializers.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _Processamento_EstadoStateRule;
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule Processamento_EstadoStateRule
        {
            get
            {
                return this._Processamento_EstadoStateRule;
            }
            set
            {
                if ((this._Processamento_EstadoStateRule != value))
                {
                    this._Processamento_EstadoStateRule = value;
                    this.RaisePropertyChanged("Processamento_EstadoStateRule");
                }
            }
        }
        #endregion

        #endregion Implementacoes de Entity
    }

    /// <summary>
    /// Unlike DadosProcesso it does not derive from Entity, so no validation or change tracking
    /// happens on assignment.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "Emissor_URL", IsReference = false)]
    public class Emissor_URL
    {
        #region Atributos   

        /// <summary>
        /// May be null; as an XML attribute a null URL is simply omitted from the output.
        /// </summary>
        private String _URL;

        /// <summary>
        /// Nullable because an order may be absent, for example null when no ordering applies.
        /// </summary>
        private Nullable<Int32> _Ordem;

        private Int32 _Indica_PDE;

        private Int32 _TipoServidor;

        private Int32 _TipoProcessamento;


        #endregion Atributos       

        #region Proriedades

        /// <summary>
        /// EmitDefaultValue = true makes data-contract serialization write the member even when it
        /// holds its default, such as a null URL or 0 for the integers.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "URL")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public String URL
        {
            get
            {
                return this._URL;
            }
            set
            {
                this._URL = value;
            }
        }

        /// <summary>
        /// Mapped as an element with IsNullable = true because XmlSerializer cannot write a
        /// Nullable&lt;Int32&gt; as an attribute; a null Ordem is written as an element marked
        /// xsi:nil instead of being dropped.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Ordem")]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public Nullable<Int32> Ordem
        {
            get
            {
                return this._Ordem;
            }
            set
            {
                this._Ordem = value;
            }
        }

        /// <summary>
        /// Plain Int32 with default 0, so an unset value cannot be told apart from an explicit 0
        /// after serialization.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Indica_PDE")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public Int32 Indica_PDE
        {
            get
            {
                return this._Indica_PDE;
            }
            set
            {
                this._Indica_PDE = value;
            }
        }

        /// <summary>
        /// Stored as given, with no range check on assignment.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "TipoServidor")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public Int32 TipoServidor
        {
            get
            {
                return this._TipoServidor;
            }
            set
            {
                this._TipoServidor = value;
            }
        }

        /// <summary>
        /// Stored as given, with no range check on assignment; like the other integers it defaults
        /// to 0 and is written as an attribute.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "TipoProcessamento")]
        [System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "", Order = 0, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public Int32 TipoProcessamento
        {
            get
            {
                return this._TipoProcessamento;
            }
            set
            {
                this._TipoProcessamento = value;
            }
        }

        #endregion Proriedades      
    }
}

#pragma warning restore 1591
