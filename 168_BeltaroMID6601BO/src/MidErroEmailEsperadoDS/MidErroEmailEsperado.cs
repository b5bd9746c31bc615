/*
 * Defines MidErroEmailEsperado, an entity of MidErroEmailEsperadoDS whose two properties map onto
 * the ID_ERRO_EMAIL_ESPERADO and MSG_ERRO columns of the MID_ERRO_EMAIL_ESPERADO set. Property
 * setters validate and raise change notifications only when a value actually changes.
 * CreateMetaDataMaps builds the property-to-column map. The hooks OnAfterAdd and OnSavingChanges
 * give a new row a random non-negative id and uppercase the message on insert or update.
 */
namespace Beltaro.MID6601.BO.MidErroEmailEsperadoDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.            Linq;
    using System.Runtime.Serialization;
    using System.Security;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using EF = System.Data.Entity;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
	using System.Data.Entity;


[Serializable()]
[DataContract(IsReference=false, Name="MidErroEmailEsperado")]
[BeltaroPublicationView(PrimaryKeys="MID_ERRO_EMAIL_ESPERADO.ID_ERRO_EMAIL_ESPERADO", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidErroEmailEsperado];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdErroEmailEsperado];ReadOnly[false];Entities[MID_ERRO_EMAIL_ESPERADO:IdErroEmailEsperado];SubQueryInfo[];EdmEntityName[MID_ERRO_EMAIL_ESPERADO];EdmParentEntityName[];IsIQueryable[true]")]
public class MidErroEmailEsperado : Beltaro.Data.Entity
{
    
    #region members
    
    private int _IdErroEmailEsperado;
    
    private string _MsgErro;

    private Beltaro.Tools.VisualStateRule _IdErroEmailEsperadoStateRule;

    private Beltaro.Tools.VisualStateRule _MsgErroStateRule;
    #endregion
    
    #region Primitive Properties
    
    [XmlAttribute()]
    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ERRO_EMAIL_ESPERADO.ID_ERRO_EMAIL_ESPERADO"), FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ERRO_EMAIL_ESPERADO.ID_ERRO_EMAIL_ESPERADO]"), DataMember(IsRequired=true, Name="IdErroEmailEsperado", EmitDefaultValue=true), RoundtripOriginal(), Key(), BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false), Display(Name="Id", Description="", GroupName="", AutoGenerateField=true, Order=1), Editable(true)]
    public int IdErroEmailEsperado
    {
        get
        {
            return _IdErroEmailEsperado;
        }
        set
        {
            // Setting an equal value does nothing, with no validation and no events. Otherwise
            // validation runs first, and the field is assigned between the changing and changed
            // notices, so listeners see the old value before and the new one after.
            if ((_IdErroEmailEsperado != value))
            {
                this.ValidateProperty("IdErroEmailEsperado", value);
                this.RaiseDataMemberChanging("IdErroEmailEsperado");
                _IdErroEmailEsperado = value;
                this.RaiseDataMemberChanged("IdErroEmailEsperado");
            }
        }
    }

    [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_ERRO_EMAIL_ESPERADO.MSG_ERRO"), FunctionalPoint(@"Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_ERRO_EMAIL_ESPERADO.MSG_ERRO]"), XmlAttribute(), DataMember(IsRequired=true, Name="MsgErro", EmitDefaultValue=true), RoundtripOriginal(), BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false), Display(Name="Mensagem de erro", Description="", GroupName="", AutoGenerateField=true, Order=2), BeltaroStringLength(1000), Editable(true)]
    public string MsgErro
    {
        get
        {
            return _MsgErro;
        }
        set
        {
            // Strings are compared by value, so assigning an equal string skips validation and
            // notifications. BeltaroStringLength limits MsgErro to 1000 characters.
            if ((_MsgErro != value))
            {
                this.ValidateProperty("MsgErro", value);
                this.RaiseDataMemberChanging("MsgErro");
                _MsgErro = value;
                this.RaiseDataMemberChanged("MsgErro");
            }
        }
    }
    
    /// <summary>
    /// Temporary key, serialized as EntityKeyLocalRelation and held apart from the real key.
    /// </summary>
    private int _TemporaryIdErroEmailEsperado;
    
    [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true), Display(Name="Id (Tmp)", Description="Temporary Key", GroupName="", AutoGenerateField=false, Order=1), XmlAttribute(), Editable(true)]
    public int TemporaryIdErroEmailEsperado {
        get {
            // When IsNullOrEmpty reports the temporary key as empty, the first read seeds it from
            // the current IdErroEmailEsperado. Once it holds a value that IsNullOrEmpty accepts,
            // later id changes no longer move it.
            if  (_TemporaryIdErroEmailEsperado.IsNullOrEmpty()) {
                _TemporaryIdErroEmailEsperado = _IdErroEmailEsperado;
            }
            return _TemporaryIdErroEmailEsperado;
        }
        set {
            // Unlike the data properties, this setter raises no change notifications.
            if ((_TemporaryIdErroEmailEsperado != value)) {
                _TemporaryIdErroEmailEsperado = value;
            }
        }
    }
    #endregion
    
    #region meta-data initialization
    
    /// <summary>
    /// Starts from the base class maps and finds the entry for MID6601.MID_ERRO_EMAIL_ESPERADO,
    /// creating one with CheckExistence off if none exists. It then appends the two property maps.
    /// Only IdErroEmailEsperado is flagged as key, and neither is flagged as foreign key.
    /// </summary>
    public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
    {
        EdmEntityMetaData entityMetaData;
        System.Collections.Generic.List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
        entityMetaData = ((EdmEntityMetaData)(metaDataMaps.Where(e => ((e.QualifiedEntitySetName == "MID6601.MID_ERRO_EMAIL_ESPERADO"))).FirstOrDefault()));
        if ((entityMetaData == null))
        {
            entityMetaData = new EdmEntityMetaData() {CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_ERRO_EMAIL_ESPERADO), QualifiedEntitySetName = "MID6601.MID_ERRO_EMAIL_ESPERADO"};
            // Atualizando o Meta-Data.
            metaDataMaps.Add(entityMetaData);
        }
        entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "MsgErro", Target = "MSG_ERRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ERRO_EMAIL_ESPERADO", RelationPropertyName = "MID_ERRO_EMAIL_ESPERADO"});
        entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {Source = "IdErroEmailEsperado", Target = "ID_ERRO_EMAIL_ESPERADO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_ERRO_EMAIL_ESPERADO", RelationPropertyName = "MID_ERRO_EMAIL_ESPERADO"});
        return metaDataMaps;
    }
    #endregion
    
    public void OnSavingChanges(MidErroEmailEsperadoDSDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
    {
        // Only inserts and updates uppercase the message; any other operation leaves it as sent.
        // For example, "falha de envio" is stored as "FALHA DE ENVIO".
        if (((changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert) 
                    || (changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Update)))
        {
            // Assigning through the property rather than the field runs validation and change
            // notifications whenever the uppercase form differs.
            MsgErro = MsgErro.ToUpper();
        }
    }
    
    /// <summary>
    /// Takes the first four bytes of a new GUID as an int and clears the sign bit with
    /// int.MaxValue, so the id always falls between 0 and 2147483647. For example, a raw value of
    /// -5 becomes 2147483643. The ids are random rather than sequential.
    /// </summary>
    public void OnAfterAdd()
    {
      // Definindo novo Id
      this.IdErroEmailEsperado = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
    }

    public void OnBeforeDelete()
    {
    }

    /// <summary>
    /// Always returns null and is excluded from both XML and data-contract serialization.
    /// </summary>
    [XmlIgnore()]
    [IgnoreDataMember()]
    public Beltaro.Tools.IBusinessContextControl BusinessControl
    {
        get
        {
            return null;
        }
    }

    /// <summary>
    /// The visual state rules raise RaisePropertyChanged instead of the data-member changing and
    /// changed pair. Their ignore attributes keep them out of XML and data-contract serialization,
    /// so they do not travel with the entity through either serializer.
    /// </summary>
    [XmlIgnore()]
    [IgnoreDataMember()]
    public Beltaro.Tools.VisualStateRule IdErroEmailEsperadoStateRule
    {
        get
        {
            return _IdErroEmailEsperadoStateRule;
        }
        set
        {
            if ((_IdErroEmailEsperadoStateRule != value))
            {
                _IdErroEmailEsperadoStateRule = value;
                RaisePropertyChanged("IdErroEmailEsperadoStateRule");
            }
        }
    }

    [XmlIgnore()]
    [IgnoreDataMember()]
    public Beltaro.Tools.VisualStateRule MsgErroStateRule
    {
        get
        {
            return _MsgErroStateRule;
        }
        set
        {
            if ((_MsgErroStateRule != value))
            {
                _MsgErroStateRule = value;
                RaisePropertyChanged("MsgErroStateRule");
            }
        }
    }
}
}
