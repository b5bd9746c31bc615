/*
 * Defines a serializable data-contract entity for rows of the MID_NOTA_LOTE table, plus a service
 * provider that hands one domain-service instance to its host. The entity has nine mapped columns,
 * an integer key, a temporary copy of that key, and one visual state rule per column. Every mapped
 * property setter ignores an equal value; otherwise it validates, raises a changing notice, writes
 * the field and raises a changed notice, in that order. CreateMetaDataMaps extends the base
 * class's metadata list by mapping each property name to its column name, and marks IdNotaLote as
 * the key. OnAfterAdd fills IdNotaLote with a random non-negative int, and TemporaryIdNotaLote
 * copies that key whenever it is read while its own field still counts as empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Xml;
using Beltaro.TCS0101.BO;
using System.Data.Objects.DataClasses;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.TCS0101.EDM;

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    /// <summary>
    /// This class represents the MID_NOTA_LOTE entity view.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference = false, Name = "MidNotaLoteAux")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLoteAux];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLote];ReadOnly[false];Entities[MID_NOTA_LOTE:IdNotaLote];SubQueryInfo[];EdmEntityName[MID_NOTA_LOTE];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="MID_NOTA_LOTE.ID_NOTA_LOTE", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    public class MidNotaLoteAux:Entity
    {
        #region Definição dos campos


        /// <summary>
        /// Backing fields for the nine mapped columns; in this class each is written only by its
        /// own property setter, so every write raises the data-member change notices. The
        /// value-type fields hold their defaults (DateTime.MinValue, 0) until assigned.
        /// </summary>
        private System.DateTime _DataLote;

        private int _IdCadastroEmissor;

        private int _IdNota;

        private int _IdNotaLote;

        private int _IdProduto;

        private int _IdServicoDetalhe;

        /// <summary>
        /// Nullable, so an absent status stays distinct from a status of 0; the setter compares
        /// HasValue as well as the value for this reason.
        /// </summary>
        private System.Nullable<byte> _LxStatusLote;

        /// <summary>
        /// Nullable, unlike DataLote, so an issue date may be absent; its DataMember omits
        /// IsRequired to match.
        /// </summary>
        private System.Nullable<System.DateTime> _NfEmissao;

        /// <summary>
        /// May be null; the setter treats null and an empty string as different values.
        /// </summary>
        private string _XmlLote;

        /// <summary>
        /// One visual state rule per mapped column; these fields travel through their StateRule
        /// properties, which are excluded from both data-contract and XML serialization.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataLoteStateRule;

        private Beltaro.Tools.VisualStateRule _IdCadastroEmissorStateRule;

        private Beltaro.Tools.VisualStateRule _IdNotaStateRule;

        private Beltaro.Tools.VisualStateRule _IdNotaLoteStateRule;

        private Beltaro.Tools.VisualStateRule _IdProdutoStateRule;

        private Beltaro.Tools.VisualStateRule _IdServicoDetalheStateRule;

        private Beltaro.Tools.VisualStateRule _LxStatusLoteStateRule;

        private Beltaro.Tools.VisualStateRule _NfEmissaoStateRule;

        private Beltaro.Tools.VisualStateRule _XmlLoteStateRule;

        #endregion Definição dos campos

        #region Propriedades
/// <summary>
/// Gets or sets the Data Lote value.
/// <para>Property Description: </para>
/// <para>Default Value: </para>
/// <para>Data Format String: d</para>
/// <para>Display Name: Data Lote</para>
/// <para>Description: </para>
/// </summary>
[System.Runtime.Serialization.DataMember(Name = "DataLote", IsRequired=true, EmitDefaultValue=true)]
[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.DATA_LOTE]")]
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.DATA_LOTE")]
[XmlAttribute]
[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
[Editable(true)]
[Display(Name = "Data Lote", Description = "", GroupName = "", AutoGenerateField = true, Order = 1)]
[RoundtripOriginal()]
public System.DateTime DataLote
{
    // IsRequired on this DataMember makes data-contract deserialization throw when the DataLote
    // element is missing; the nullable properties further down leave it off.
    get
    {
        return this._DataLote;
    }
    set
    {
        // DateTime inequality compares ticks only, so assigning the same instant with a different
        // Kind counts as no change and raises nothing.
        if (this._DataLote!=value)
        {
            // Validation and the changing notice both run while the field still holds the old
            // value; the field is written only after them, and the changed notice follows with the
            // new value in place.
            this.ValidateProperty("DataLote",value);
            this.RaiseDataMemberChanging("DataLote");
            this._DataLote=value;
            this.RaiseDataMemberChanged("DataLote");
        }
    }
}

/// <summary>
/// Gets or sets the Id Cadastro Emissor Fk value.
/// <para>Property Description: </para>
/// <para>Default Value: </para>
/// <para>Data Format String: </para>
/// <para>Display Name: Id Cadastro Emissor Fk</para>
/// <para>Description: </para>
/// </summary>
[System.Runtime.Serialization.DataMember(Name = "IdCadastroEmissor", IsRequired=true, EmitDefaultValue=true)]
[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_CADASTRO_EMISSOR_FK]")]
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_CADASTRO_EMISSOR_FK")]
[XmlAttribute]
[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
[Editable(true)]
[Display(Name = "Id Cadastro Emissor Fk", Description = "", GroupName = "", AutoGenerateField = true, Order = 2)]
[RoundtripOriginal()]
public int IdCadastroEmissor
{
    get
    {
        return this._IdCadastroEmissor;
    }
    set
    {
        // Plain int comparison; assigning 0 to a fresh entity is a no-op, because the field
        // already defaults to 0.
        if (this._IdCadastroEmissor!=value)
        {
            this.ValidateProperty("IdCadastroEmissor",value);
            this.RaiseDataMemberChanging("IdCadastroEmissor");
            this._IdCadastroEmissor=value;
            this.RaiseDataMemberChanged("IdCadastroEmissor");
        }
    }
}

/// <summary>
/// Gets or sets the Id Nota Fk value.
/// <para>Property Description: </para>
/// <para>Default Value: </para>
/// <para>Data Format String: </para>
/// <para>Display Name: Id Nota Fk</para>
/// <para>Description: </para>
/// </summary>
[System.Runtime.Serialization.DataMember(Name = "IdNota", IsRequired=true, EmitDefaultValue=true)]
[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_FK]")]
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_NOTA_FK")]
[XmlAttribute]
[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
[Editable(true)]
[Display(Name = "Id Nota Fk", Description = "", GroupName = "", AutoGenerateField = true, Order = 3)]
[RoundtripOriginal()]
public int IdNota
{
    get
    {
        return this._IdNota;
    }
    set
    {
        if (this._IdNota!=value)
        {
            this.ValidateProperty("IdNota",value);
            this.RaiseDataMemberChanging("IdNota");
            this._IdNota=value;
            this.RaiseDataMemberChanged("IdNota");
        }
    }
}

/// <summary>
/// Gets or sets the Id Nota Lote value.
/// <para>Property Description: </para>
/// <para>Default Value: </para>
/// <para>Data Format String: </para>
/// <para>Display Name: Id Nota Lote</para>
/// <para>Description: </para>
/// </summary>
[System.Runtime.Serialization.DataMember(Name = "IdNotaLote", IsRequired=true, EmitDefaultValue=true)]
[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]")]
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_NOTA_LOTE")]
[XmlAttribute]
[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
[Key()]
[Editable(true)]
[Display(Name = "Id Nota Lote", Description = "", GroupName = "", AutoGenerateField = true, Order = 4)]
[RoundtripOriginal()]
public int IdNotaLote
{
    // This is the entity key: it carries [Key] and is the only IsKey map in CreateMetaDataMaps.
    // OnAfterAdd assigns it through this property, so validation and both notices run for the
    // generated value too.
    get
    {
        return this._IdNotaLote;
    }
    set
    {
        // Besides OnAfterAdd, the TemporaryIdNotaLote getter reads this field directly, so a key
        // set here can be copied into the temporary key on a later read.
        if (this._IdNotaLote!=value)
        {
            this.ValidateProperty("IdNotaLote",value);
            this.RaiseDataMemberChanging("IdNotaLote");
            this._IdNotaLote=value;
            this.RaiseDataMemberChanged("IdNotaLote");
        }
    }
}

/// <summary>
/// Gets or sets the Id Produto Fk value.
/// <para>Property Description: </para>
/// <para>Default Value: </para>
/// <para>Data Format String: </para>
/// <para>Display Name: Id Produto Fk</para>
/// <para>Description: </para>
/// </summary>
[System.Runtime.Serialization.DataMember(Name = "IdProduto", IsRequired=true, EmitDefaultValue=true)]
[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_PRODUTO_FK]")]
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_PRODUTO_FK")]
[XmlAttribute]
[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
[Editable(true)]
[Display(Name = "Id Produto Fk", Description = "", GroupName = "", AutoGenerateField = true, Order = 7)]
[RoundtripOriginal()]
public int IdProduto
{
    get
    {
        return this._IdProduto;
    }
    set
    {
        if (this._IdProduto!=value)
        {
            // The Display order of this property is the same as that of LxStatusLote; their
            // relative position is left to whatever consumes Display.Order.
            this.ValidateProperty("IdProduto",value);
            this.RaiseDataMemberChanging("IdProduto");
            this._IdProduto=value;
            this.RaiseDataMemberChanged("IdProduto");
        }
    }
}

/// <summary>
/// Gets or sets the Id Servico Detalhe Fk value.
/// <para>Property Description: </para>
/// <para>Default Value: </para>
/// <para>Data Format String: </para>
/// <para>Display Name: Id Servico Detalhe Fk</para>
/// <para>Description: </para>
/// </summary>
[System.Runtime.Serialization.DataMember(Name = "IdServicoDetalhe", IsRequired=true, EmitDefaultValue=true)]
[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_SERVICO_DETALHE_FK]")]
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.ID_SERVICO_DETALHE_FK")]
[XmlAttribute]
[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
[Editable(true)]
[Display(Name = "Id Servico Detalhe Fk", Description = "", GroupName = "", AutoGenerateField = true, Order = 6)]
[RoundtripOriginal()]
public int IdServicoDetalhe
{
    get
    {
        return this._IdServicoDetalhe;
    }
    set
    {
        if (this._IdServicoDetalhe!=value)
        {
            this.ValidateProperty("IdServicoDetalhe",value);
            this.RaiseDataMemberChanging("IdServicoDetalhe");
            this._IdServicoDetalhe=value;
            this.RaiseDataMemberChanged("IdServicoDetalhe");
        }
    }
}

/// <summary>
/// Gets or sets the Lx Status Lote value.
/// <para>Property Description: </para>
/// <para>Default Value: </para>
/// <para>Data Format String: </para>
/// <para>Display Name: Lx Status Lote</para>
/// <para>Description: </para>
/// </summary>
[System.Runtime.Serialization.DataMember(Name = "LxStatusLote", EmitDefaultValue=true)]
[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.LX_STATUS_LOTE]")]
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.LX_STATUS_LOTE")]
[XmlAttribute]
[Editable(true)]
[Display(Name = "Lx Status Lote", Description = "", GroupName = "", AutoGenerateField = true, Order = 7)]
[RoundtripOriginal()]
public System.Nullable<byte> LxStatusLote
{
    get
    {
        return this._LxStatusLote;
    }
    set
    {
        // A change is detected when the values differ or exactly one side has a value. For
        // example, old null and new 0 give GetValueOrDefault 0 on both sides, but HasValue differs
        // (false vs true), so it counts as a change. Old 3 and new 3 match on both tests, so
        // nothing is raised.
        if ((((this._LxStatusLote.GetValueOrDefault() != value.GetValueOrDefault())) || (!(this._LxStatusLote.HasValue == value.HasValue))))
        {
            this.ValidateProperty("LxStatusLote",value);
            this.RaiseDataMemberChanging("LxStatusLote");
            this._LxStatusLote=value;
            this.RaiseDataMemberChanged("LxStatusLote");
        }
    }
}

/// <summary>
/// Gets or sets the Nf Emissao value.
/// <para>Property Description: </para>
/// <para>Default Value: </para>
/// <para>Data Format String: d</para>
/// <para>Display Name: Nf Emissao</para>
/// <para>Description: </para>
/// </summary>
[System.Runtime.Serialization.DataMember(Name = "NfEmissao", EmitDefaultValue=true)]
[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.NF_EMISSAO]")]
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.NF_EMISSAO")]
[XmlAttribute]
[Editable(true)]
[Display(Name = "Nf Emissao", Description = "", GroupName = "", AutoGenerateField = true, Order = 10)]
[RoundtripOriginal()]
public System.Nullable<System.DateTime> NfEmissao
{
    get
    {
        return this._NfEmissao;
    }
    set
    {
        // The values are compared only when both sides have one. Old null and new
        // DateTime.MinValue differ in HasValue, so that counts as a change even though
        // GetValueOrDefault returns MinValue for both. Two nulls count as no change.
        if ((((this._NfEmissao.HasValue != value.HasValue)) || (((this._NfEmissao.HasValue && value.HasValue)) && (this._NfEmissao.GetValueOrDefault() != value.GetValueOrDefault()))))
        {
            this.ValidateProperty("NfEmissao",value);
            this.RaiseDataMemberChanging("NfEmissao");
            this._NfEmissao=value;
            this.RaiseDataMemberChanged("NfEmissao");
        }
    }
}

/// <summary>
/// Gets or sets the Xml Lote value.
/// <para>Property Description: </para>
/// <para>Default Value: </para>
/// <para>Data Format String: </para>
/// <para>Display Name: Xml Lote</para>
/// <para>Description: </para>
/// </summary>
[System.Runtime.Serialization.DataMember(Name = "XmlLote", EmitDefaultValue=true)]
[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.XML_LOTE]")]
[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_LOTE.XML_LOTE")]
[XmlAttribute]
[Editable(true)]
[Display(Name = "Xml Lote", Description = "", GroupName = "", AutoGenerateField = true, Order = 9)]
[RoundtripOriginal()]
public string XmlLote
{
    get
    {
        return this._XmlLote;
    }
    set
    {
        // String != compares content ordinally, so a new instance with the same text raises
        // nothing, while null versus "" counts as a change.
        if (this._XmlLote!=value)
        {
            this.ValidateProperty("XmlLote",value);
            this.RaiseDataMemberChanging("XmlLote");
            this._XmlLote=value;
            this.RaiseDataMemberChanged("XmlLote");
        }
    }
}

        #endregion Propriedades

        #region Definição TemporaryKey
/// <summary>
/// Holds a local copy of the key. It is filled lazily from _IdNotaLote by the getter below and is
/// never written back to IdNotaLote.
/// </summary>
private int _TemporaryIdNotaLote;

/// <summary>
/// Serialized under the contract name EntityKeyLocalRelation rather than the property name, so a
/// client must use that element name. AutoGenerateField false keeps it out of generated UI fields.
/// </summary>
[System.Runtime.Serialization.DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
[Display(Name = "Id Nota Lote (Tmp)", Description = "Temporary Key", GroupName = "", AutoGenerateField = false, Order = 4)]
[XmlAttribute]
[Editable(true)]
public int TemporaryIdNotaLote
{
    get
    {
        // Whenever the helper reports the field as empty, the getter copies the current key. Once
        // the field holds a value the helper accepts, later changes to IdNotaLote no longer reach
        // it, so the temporary key keeps the first accepted key it saw.
        if (ObjectExtension.IsNullOrEmpty(_TemporaryIdNotaLote))
            _TemporaryIdNotaLote = _IdNotaLote;

        return _TemporaryIdNotaLote;
    }
    set
    {
        // Unlike the mapped properties, this setter runs no validation and raises no change
        // notice; it only writes a differing value.
        if (_TemporaryIdNotaLote != value)
            _TemporaryIdNotaLote = value;
    }
}

        #endregion

/// <summary>
/// Builds the property-to-column map for the EDM entity set MID6601.MID_NOTA_LOTE on top of the
/// base class's list. It reuses the entry for that set if the base already supplied one, and
/// otherwise adds a new entry, so the nine maps below always land on exactly one entry. It returns
/// the same list it received from the base call.
/// </summary>
public override List<EdmEntityMetaData> CreateMetaDataMaps()
{
            EdmEntityMetaData md;

            List<EdmEntityMetaData> entityMetaData =
                base.CreateMetaDataMaps();

            // Looks up the entry by its qualified set name; FirstOrDefault yields null when the
            // base list has no such entry, which leads to the branch below.
            md = entityMetaData.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE").FirstOrDefault();
            if (md == null)
            {
                // The new entry names the EDM type MID_NOTA_LOTE and the same set name used in the
                // lookup, so a later lookup by that name would find it.
                md = new EdmEntityMetaData();
                md.CheckExistence = false;
                md.EdmEntityType = typeof(MID_NOTA_LOTE);
                md.QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE";
                entityMetaData.Add(md);
            }

            // Source is a property name on this class and Target the matching EDM column. Every
            // map here uses the same set name and relation property name, because all nine columns
            // belong to one table.
            md.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "XmlLote",
                Target = "XML_LOTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE"
            });


            md.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataLote",
                Target = "DATA_LOTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE"
            });


            md.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdNota",
                Target = "ID_NOTA_FK",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE"
            });


            md.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "NfEmissao",
                Target = "NF_EMISSAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE"
            });


            // The only map with IsKey true, and the only one that sets TargetKeyName, which is
            // left empty; it pairs with the [Key] attribute on IdNotaLote.
            md.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdNotaLote",
                Target = "ID_NOTA_LOTE",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE"
            });


            md.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdProduto",
                Target = "ID_PRODUTO_FK",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE"
            });


            md.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "LxStatusLote",
                Target = "LX_STATUS_LOTE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE"
            });


            md.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdServicoDetalhe",
                Target = "ID_SERVICO_DETALHE_FK",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE"
            });


            // The ninth map, one for each mapped property; none of them sets IsFK, so these maps
            // mark no column as a foreign key.
            md.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdCadastroEmissor",
                Target = "ID_CADASTRO_EMISSOR_FK",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE",
                RelationPropertyName = "MID_NOTA_LOTE"
            });

            // Returns the base list, with the entry for this set added or extended in place.
            return entityMetaData;
        }

        /// <summary>
        /// Generates the key when the entity is added. For example, if the GUID's first four bytes
        /// read as -5 (0xFFFFFFFB), masking with int.MaxValue gives 0x7FFFFFFB, which is
        /// 2147483643. The result always lies between 0 and int.MaxValue, and 0 is possible.
        /// </summary>
        public void OnAfterAdd()
        {
// The new key takes the first four bytes of a fresh GUID as an int and masks off the sign
// bit, so it is not a database sequence and two adds can collide.
IdNotaLote = BitConverter.ToInt32(System.Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;        }

        public void OnBeforeDelete()
        {
        }

/// <summary>
/// Gets the business context control.
/// </summary>
[IgnoreDataMember()]
[XmlIgnore()]
public Beltaro.Tools.IBusinessContextControl BusinessControl
{
    // Returns null, so no business context is attached to this entity here.
    get
    {
        return null;
    }
}

	/// <summary>
	/// Gets or sets the VisualStateRule for the DataLote property.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule DataLoteStateRule
	{
		get
		{
			return _DataLoteStateRule;
		}
		set
		{
			// Rules are compared with !=, so assigning the same rule again raises no
			// PropertyChanged.
			if(_DataLoteStateRule != value)
			{
				_DataLoteStateRule = value;
				// Uses RaisePropertyChanged rather than the data-member changing/changed pair,
				// because these rule properties are not data members and no validation runs for
				// them.
				RaisePropertyChanged("DataLoteStateRule");
			}
		}
	}
	/// <summary>
	/// Gets or sets the VisualStateRule for the IdCadastroEmissor property.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule IdCadastroEmissorStateRule
	{
		get
		{
			return _IdCadastroEmissorStateRule;
		}
		set
		{
			if(_IdCadastroEmissorStateRule != value)
			{
				_IdCadastroEmissorStateRule = value;
				RaisePropertyChanged("IdCadastroEmissorStateRule");
			}
		}
	}
	/// <summary>
	/// Gets or sets the VisualStateRule for the IdNota property.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule IdNotaStateRule
	{
		get
		{
			return _IdNotaStateRule;
		}
		set
		{
			// The same pattern as the other rule properties: setting null on a rule that is
			// already null raises nothing.
			if(_IdNotaStateRule != value)
			{
				_IdNotaStateRule = value;
				RaisePropertyChanged("IdNotaStateRule");
			}
		}
	}
	/// <summary>
	/// Gets or sets the VisualStateRule for the IdNotaLote property.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule IdNotaLoteStateRule
	{
		get
		{
			return _IdNotaLoteStateRule;
		}
		set
		{
			if(_IdNotaLoteStateRule != value)
			{
				_IdNotaLoteStateRule = value;
				RaisePropertyChanged("IdNotaLoteStateRule");
			}
		}
	}
	/// <summary>
	/// Gets or sets the VisualStateRule for the IdProduto property.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule IdProdutoStateRule
	{
		get
		{
			return _IdProdutoStateRule;
		}
		set
		{
			if(_IdProdutoStateRule != value)
			{
				_IdProdutoStateRule = value;
				RaisePropertyChanged("IdProdutoStateRule");
			}
		}
	}
	/// <summary>
	/// Gets or sets the VisualStateRule for the IdServicoDetalhe property.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule IdServicoDetalheStateRule
	{
		get
		{
			return _IdServicoDetalheStateRule;
		}
		set
		{
			if(_IdServicoDetalheStateRule != value)
			{
				_IdServicoDetalheStateRule = value;
				RaisePropertyChanged("IdServicoDetalheStateRule");
			}
		}
	}
	/// <summary>
	/// Gets or sets the VisualStateRule for the LxStatusLote property.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule LxStatusLoteStateRule
	{
		get
		{
			return _LxStatusLoteStateRule;
		}
		set
		{
			if(_LxStatusLoteStateRule != value)
			{
				_LxStatusLoteStateRule = value;
				RaisePropertyChanged("LxStatusLoteStateRule");
			}
		}
	}
	/// <summary>
	/// Gets or sets the VisualStateRule for the NfEmissao property.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule NfEmissaoStateRule
	{
		get
		{
			return _NfEmissaoStateRule;
		}
		set
		{
			if(_NfEmissaoStateRule != value)
			{
				_NfEmissaoStateRule = value;
				RaisePropertyChanged("NfEmissaoStateRule");
			}
		}
	}
	/// <summary>
	/// Gets or sets the VisualStateRule for the XmlLote property.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule XmlLoteStateRule
	{
		get
		{
			return _XmlLoteStateRule;
		}
		set
		{
			// The last rule property; like the others it only stores the rule and notifies, and
			// has no link to the value of XmlLote itself.
			if(_XmlLoteStateRule != value)
			{
				_XmlLoteStateRule = value;
				RaisePropertyChanged("XmlLoteStateRule");
			}
		}
	}

    }
    /// <summary>
    /// The service provider for the MidNotaLoteDSDomainService service.
    /// This class enables the host to initialize the service instance.
    /// </summary>
    public class MidNotaLoteDSServiceProvider : IServiceProvider
    {
        /// <summary>
        /// The single domain-service instance, fixed at construction; the host receives this same
        /// object on every request.
        /// </summary>
        private MidNotaLoteDSDomainService instance;

        /// <summary>
        /// Initializes a new instance of the MidNotaLoteDSServiceProvider class.
        /// </summary>
        /// <param name="serviceInstance">The instance of the service for which
        /// initialization is required.</param>
        public MidNotaLoteDSServiceProvider(MidNotaLoteDSDomainService serviceInstance)
        {
            // Stored as given; a null argument is kept, and GetService would then return null.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Provides the initialized service instance.
        /// </summary>
        /// <param name="serviceType">The type of the service for which the
        /// instance is required.</param>
        /// <returns>The initialized service instance.</returns>
        public object GetService(Type serviceType)
        {
            // Returns the stored instance whatever serviceType is asked for, so the caller must
            // request only a type this instance satisfies before casting it.
            return this.instance;
        }
    }
}
