/*
 * Represents one company authentication record as a data entity with a company name and a Guid
 * key. Attributes and the metadata list from CreateMetaDataMaps tie it to the EDM entity
 * TCS_EMPRESA_AUTENTICACAO. The two data properties share the same setter pattern: compare,
 * validate, raise changing, store, raise changed. When the entity is added, OnAfterAdd gives it a
 * new key. TemporaryUidEmpresa copies that key the first time it is read, and the StateRule
 * properties carry per-field visual state that is never serialized.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Beltaro.TCS0101_AUTORIZACAO.EDM;using System.Runtime.Serialization;using CustomDataAnnotations =System.ComponentModel.DataAnnotations;

namespace Beltaro.TCS0101.BO.TcsAutorizacao 
{ 
    /// <summary>
    /// The class metadata names UidEmpresa as the temporary key and
    /// TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA as the primary key, and marks the publication view with
    /// IsUpdatable=false.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsEmpresaAutenticacao];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidEmpresa];ReadOnly[false];Entities[TCS_EMPRESA_AUTENTICACAO:UidEmpresa];SubQueryInfo[];EdmEntityName[TCS_EMPRESA_AUTENTICACAO];EdmParentEntityName[];IsIQueryable[true]")]
     [BeltaroPublicationViewAttribute(PrimaryKeys = "TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA", IsUpdatable=false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO" )][DataContractAttribute(IsReference = false, Name = "TcsEmpresaAutenticacao")]
    public class TcsEmpresaAutenticacao:Entity
  { 
    /// <summary>
    /// NomeEmpresa is required, limited to 250 characters, and serialized both as an XML attribute
    /// and as the data member "NomeEmpresa".
    /// </summary>
    [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA]" )]
    [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA")][XmlAttribute][CustomDataAnnotations::Editable(true)][BeltaroStringLength(250)][CustomDataAnnotations.Display(Name = "Empresa", Description="", Order = 3, AutoGenerateField = true, GroupName ="", ResourceType = null)][CustomDataAnnotations.RoundtripOriginalAttribute][BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways=false)][DataMember(Name = "NomeEmpresa", IsRequired=true, EmitDefaultValue=true)]      public string NomeEmpresa
      {
        get 
    {
          return this._NomeEmpresa;
        }
        set 
            {
            
            // An assignment equal to the current string returns here, so it triggers no validation
            // and no notifications.
            if (this._NomeEmpresa != value) 
            { 
              // Validation receives the incoming value before the field is written, and the
              // changing and changed notifications surround the write.
              this.ValidateProperty("NomeEmpresa", value); 
              this.RaiseDataMemberChanging("NomeEmpresa");               this._NomeEmpresa = value;
              this.RaiseDataMemberChanged("NomeEmpresa"); 
            }
          
        }
      } 
  private string _NomeEmpresa;
    /// <summary>
    /// UidEmpresa is the entity's [Key], serialized as "UidEmpresa", and its metadata flags it as
    /// an automatic sequence.
    /// </summary>
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA]" )]
    [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA")][XmlAttribute][CustomDataAnnotations::Editable(true)][CustomDataAnnotations.Display(Name = "Uid Empresa", Description="", Order = 4, AutoGenerateField = false, GroupName ="", ResourceType = null)][CustomDataAnnotations.RoundtripOriginalAttribute][Key]
    [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways=false)][DataMember(Name = "UidEmpresa", IsRequired=true, EmitDefaultValue=true)]      public System.Guid UidEmpresa
      {
        get 
    {
          return this._UidEmpresa;
        }
        set 
            {
            
            // Guids compare by value, so assigning the same identifier is a no-op.
            if (this._UidEmpresa != value) 
            { 
              this.ValidateProperty("UidEmpresa", value); 
              this.RaiseDataMemberChanging("UidEmpresa");               this._UidEmpresa = value;
              this.RaiseDataMemberChanged("UidEmpresa"); 
            }
          
        }
      } 
  private System.Guid _UidEmpresa;
   /// <summary>
   /// TemporaryUidEmpresa travels under the data member name "EntityKeyLocalRelation" and is not
   /// required.
   /// </summary>
   [CustomDataAnnotations::Editable(true)][CustomDataAnnotations.Display(Name = "Uid Empresa (Tmp)", Description="Temporary Key", Order = 4, AutoGenerateField = false, GroupName ="", ResourceType = null)][XmlAttribute][DataMember(Name = "EntityKeyLocalRelation", IsRequired=false, EmitDefaultValue=true)]    
      public System.Guid TemporaryUidEmpresa
      {
        get 
    {
           // The value is filled lazily: when the stored value counts as empty by
           // ObjectExtension.IsNullOrEmpty, the current key is copied in. For example, if
           // OnAfterAdd sets UidEmpresa to G and this getter then runs, it stores and returns G.
           // If UidEmpresa later changes to H, this property still returns G.
           if (ObjectExtension.IsNullOrEmpty(this._TemporaryUidEmpresa))
             this._TemporaryUidEmpresa = this._UidEmpresa;    
                 
          return this._TemporaryUidEmpresa;
        }
        set 
            {
            
            // Unlike the data properties, this setter neither validates nor raises notifications.
            if (this._TemporaryUidEmpresa != value) 
            { 
               this._TemporaryUidEmpresa = value;
            }
          
        }
      } 
  private System.Guid _TemporaryUidEmpresa; 
    
    
      
    #region Data Binding Support 
    
    /// <summary>
    /// Takes the base class's metadata list, finds or creates the entry for the qualified set name,
    /// and appends the property maps for this class's two fields before returning the same list.
    /// </summary>
    public override List<EdmEntityMetaData> CreateMetaDataMaps()
    {
           EdmEntityMetaData edmMap;
           
    List<EdmEntityMetaData> lMap = base.CreateMetaDataMaps();
    // Gets the edmMap if the object entity abstraction was created previously
    edmMap = lMap.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_EMPRESA_AUTENTICACAO").FirstOrDefault();

    // Creates the edm entity edmMap
    if (edmMap == null)
    {
         // The new map uses CheckExistence false and the generated EDM type
         // TCS_EMPRESA_AUTENTICACAO.
         edmMap = new EdmEntityMetaData() 
         { 
             CheckExistence = false, 
             EdmEntityType = typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_EMPRESA_AUTENTICACAO),
             QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_EMPRESA_AUTENTICACAO" 
         };
          // The same edmMap reference is filled with property maps below, so the entry already in
          // the list receives them.
          lMap.Add(edmMap);
    }
    //add the source propertie maps

    edmMap.PropertiesMap.Add
    ( 
       new EdmEntityPropertydMap() 
       { 
           Source = "UidEmpresa",
           Target = "UID_EMPRESA",
           TargetKeyName = "",
           IsKey = true,
           IsFK = false,
                                      QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_EMPRESA_AUTENTICACAO",
                                      RelationPropertyName   = "TCS_EMPRESA_AUTENTICACAO"
      }
    ); 
                 
    // NomeEmpresa maps to column NOME_EMPRESA as a plain, non-key, non-foreign-key property.
    edmMap.PropertiesMap.Add
    ( 
       new EdmEntityPropertydMap() 
       { 
           Source = "NomeEmpresa",
           Target = "NOME_EMPRESA",
           IsKey = false,
           IsFK = false,
                                      QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_EMPRESA_AUTENTICACAO",
                                      RelationPropertyName   = "TCS_EMPRESA_AUTENTICACAO"
      }
    ); 
    return lMap;
  }// CreateMetaDataMaps() 
    #endregion 
     
    #region On Event methods 
      /// <summary>
      /// The key goes through the property setter, so a freshly generated Guid always differs from
      /// the current value and is validated and announced.
      /// </summary>
      public void OnAfterAdd()
      {
            this.UidEmpresa = Guid.NewGuid();      
      }
    public void OnBeforeDelete()
    {        
    }
    #endregion

    #region Business Context Control               

   /// <summary>
   /// Always returns null, and is excluded from both data-contract and XML serialization.
   /// </summary>
   [IgnoreDataMember][XmlIgnore]    public  IBusinessContextControl BusinessControl 
    {
    get 
    {
        return null;  
    } 
    }
#endregion         
     
    #region View State
    /// <summary>
    /// Visual state rules use RaisePropertyChanged rather than the data-member notifications and
    /// are kept out of serialization.
    /// </summary>
    private VisualStateRule _NomeEmpresaStateRule ;
    [IgnoreDataMember][XmlIgnore]    public VisualStateRule NomeEmpresaStateRule
    {
      get
      {
        return this._NomeEmpresaStateRule;
      }
      set
      {
        // The comparison uses reference equality unless VisualStateRule overrides it, so assigning
        // the same instance raises nothing.
        if (this._NomeEmpresaStateRule != value)
        {
          this._NomeEmpresaStateRule = value;
          this.RaisePropertyChanged("NomeEmpresaStateRule");
        }
      }
    }
   
    private VisualStateRule _UidEmpresaStateRule ;
    [IgnoreDataMember][XmlIgnore]    public VisualStateRule UidEmpresaStateRule
    {
      get
      {
        return this._UidEmpresaStateRule;
      }
      set
      {
        if (this._UidEmpresaStateRule != value)
        {
          // Assigning a different instance stores it and raises PropertyChanged for
          // UidEmpresaStateRule.
          this._UidEmpresaStateRule = value;
          this.RaisePropertyChanged("UidEmpresaStateRule");
        }
      }
    }
   
    #endregion         
  
   }//end of TcsEmpresaAutenticacao
}//end of namespace Beltaro.TCS0101.BO.TcsAutorizacao 
