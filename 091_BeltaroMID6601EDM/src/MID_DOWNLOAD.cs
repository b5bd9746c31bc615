 /*
  * Defines an Entity Framework entity for the MID_DOWNLOAD table, based on EntityObject. It
  * carries scalar columns and two references to other entities. Every scalar setter writes its
  * backing field between ReportPropertyChanging and ReportPropertyChanged, so an attached
  * ObjectContext can track the change. StructuralObject.SetValidValue enforces the nullability
  * declared in each property's attribute. The two navigation properties and their Reference
  * companions go through the RelationshipManager, using the relationship names XFK_MID_DOWNLOAD_1
  * and XFK_MID_DOWNLOAD_2. DataContract with IsReference=true keeps shared object references
  * intact when the entity graph is serialized.
  */
 namespace Beltaro.MID6601.EDM
{
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

/// <summary>
/// The object representing the data of MID_DOWNLOAD.
/// </summary>
[Serializable()]
[DataContract(IsReference=true)]
[EdmEntityType(NamespaceName="BeltaroMID6601EDM", Name="MID_DOWNLOAD")]
public class MID_DOWNLOAD : EntityObject
{
    /// <summary>
    /// Backing fields read and written only by the properties below. Nullable&lt;T&gt; fields match
    /// columns the attributes mark as nullable, so they start as null rather than as the type's
    /// default value.
    /// </summary>
    private System.Nullable<int> _ID_CADASTRO_EMISSOR_FK;
    private bool _INDICA_NFE;
    private int _ID_DOWNLOAD;
    private bool _INDICA_NFC;
    private System.Nullable<System.DateTime> _EMISSAO_INICIAL;
    private System.Nullable<System.DateTime> _EMISSAO_FINAL;
    private System.Nullable<byte> _LX_STATUS_NOTA;
    private string _CNPJ;
    private string _EMAIL_SOLICITANTE;
    private System.Nullable<System.DateTime> _DATA_MOV;
    private string _OBS;
    private int _ID_GPECON_FK;
    private bool _INDICA_NFE_ENTRADA;
    private System.Nullable<long> _NR_NOTA_INICIAL;
    private System.Nullable<long> _NR_NOTA_FINAL;
    private byte _LX_STATUS_DOWNLOAD;
    private System.Nullable<int> _ULTIMO_ID_NOTA;
    private string _ARQUIVO_DOWNLOAD;
    /// <summary>
    /// Create a new MID_DOWNLOAD object.
    /// </summary>
    /// <param name="iNDICA_NFE">Initial value of the INDICA_NFE property.</param>
    /// <param name="iD_DOWNLOAD">Initial value of the ID_DOWNLOAD property.</param>
    /// <param name="iNDICA_NFC">Initial value of the INDICA_NFC property.</param>
    /// <param name="eMAIL_SOLICITANTE">Initial value of the EMAIL_SOLICITANTE property.</param>
    /// <param name="iD_GPECON_FK">Initial value of the ID_GPECON_FK property.</param>
    /// <param name="iNDICA_NFE_ENTRADA">Initial value of the INDICA_NFE_ENTRADA property.</param>
    /// <param name="lX_STATUS_DOWNLOAD">Initial value of the LX_STATUS_DOWNLOAD property.</param>
    public static MID_DOWNLOAD CreateMID_DOWNLOAD(bool iNDICA_NFE, int iD_DOWNLOAD, bool iNDICA_NFC, string eMAIL_SOLICITANTE, int iD_GPECON_FK, bool iNDICA_NFE_ENTRADA, byte lX_STATUS_DOWNLOAD)
    {
        // Only the non-nullable members are parameters; every nullable property stays null until
        // set. Each assignment goes through the public setter, so a null eMAIL_SOLICITANTE is
        // rejected here just as it would be later.
        MID_DOWNLOAD mID_DOWNLOAD = new MID_DOWNLOAD();
        mID_DOWNLOAD.INDICA_NFE = iNDICA_NFE;
        mID_DOWNLOAD.ID_DOWNLOAD = iD_DOWNLOAD;
        mID_DOWNLOAD.INDICA_NFC = iNDICA_NFC;
        mID_DOWNLOAD.EMAIL_SOLICITANTE = eMAIL_SOLICITANTE;
        mID_DOWNLOAD.ID_GPECON_FK = iD_GPECON_FK;
        mID_DOWNLOAD.INDICA_NFE_ENTRADA = iNDICA_NFE_ENTRADA;
        mID_DOWNLOAD.LX_STATUS_DOWNLOAD = lX_STATUS_DOWNLOAD;
        return mID_DOWNLOAD;
    }
    #region Primitive Properties
    
    /// <summary>
    /// The setter pattern below is shared by all scalar properties except the key. SetValidValue
    /// returns value types unchanged, so for them the call only keeps the pattern uniform.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public System.Nullable<int> ID_CADASTRO_EMISSOR_FK
    {
        get
        {
            return _ID_CADASTRO_EMISSOR_FK;
        }
        set
        {
            // Changing must come before the write so the state manager can capture the original
            // value. Changed must follow it, or the property stays in a pending-change state.
            ReportPropertyChanging("ID_CADASTRO_EMISSOR_FK");
            _ID_CADASTRO_EMISSOR_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR_FK");
            ReportPropertyChanged("ID_CADASTRO_EMISSOR_FK");
        }
    }
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool INDICA_NFE
    {
        get
        {
            return _INDICA_NFE;
        }
        set
        {
            ReportPropertyChanging("INDICA_NFE");
            _INDICA_NFE = StructuralObject.SetValidValue(value, "INDICA_NFE");
            ReportPropertyChanged("INDICA_NFE");
        }
    }
    
    /// <summary>
    /// EntityKeyProperty=true makes ID_DOWNLOAD the entity key. This is the only setter with an
    /// equality guard.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [DataMemberAttribute()]
    public int ID_DOWNLOAD
    {
        get
        {
            return _ID_DOWNLOAD;
        }
        set
        {
            // Assigning the current value again is a no-op and reports nothing. A different value
            // goes through change reporting, which EF refuses for a key member of an entity
            // already attached to a context.
            if (_ID_DOWNLOAD != value)
            {
                ReportPropertyChanging("ID_DOWNLOAD");
                _ID_DOWNLOAD = StructuralObject.SetValidValue(value, "ID_DOWNLOAD");
                ReportPropertyChanged("ID_DOWNLOAD");
            }
        }
    }
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool INDICA_NFC
    {
        get
        {
            return _INDICA_NFC;
        }
        set
        {
            ReportPropertyChanging("INDICA_NFC");
            _INDICA_NFC = StructuralObject.SetValidValue(value, "INDICA_NFC");
            ReportPropertyChanged("INDICA_NFC");
        }
    }
    
    /// <summary>
    /// No check ties EMISSAO_INICIAL to EMISSAO_FINAL; either may be null, and neither setter
    /// compares it with the other.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public System.Nullable<System.DateTime> EMISSAO_INICIAL
    {
        get
        {
            return _EMISSAO_INICIAL;
        }
        set
        {
            ReportPropertyChanging("EMISSAO_INICIAL");
            _EMISSAO_INICIAL = StructuralObject.SetValidValue(value, "EMISSAO_INICIAL");
            ReportPropertyChanged("EMISSAO_INICIAL");
        }
    }
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public System.Nullable<System.DateTime> EMISSAO_FINAL
    {
        get
        {
            return _EMISSAO_FINAL;
        }
        set
        {
            ReportPropertyChanging("EMISSAO_FINAL");
            _EMISSAO_FINAL = StructuralObject.SetValidValue(value, "EMISSAO_FINAL");
            ReportPropertyChanged("EMISSAO_FINAL");
        }
    }
    
    /// <summary>
    /// A nullable byte, so valid values are null or 0 to 255; a wider integer must be cast before
    /// it can be assigned.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public System.Nullable<byte> LX_STATUS_NOTA
    {
        get
        {
            return _LX_STATUS_NOTA;
        }
        set
        {
            ReportPropertyChanging("LX_STATUS_NOTA");
            _LX_STATUS_NOTA = StructuralObject.SetValidValue(value, "LX_STATUS_NOTA");
            ReportPropertyChanged("LX_STATUS_NOTA");
        }
    }
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string CNPJ
    {
        get
        {
            return _CNPJ;
        }
        set
        {
            ReportPropertyChanging("CNPJ");
            // The true argument allows null here, matching IsNullable=true on the attribute.
            _CNPJ = StructuralObject.SetValidValue(value, true, "CNPJ");
            ReportPropertyChanged("CNPJ");
        }
    }
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public string EMAIL_SOLICITANTE
    {
        get
        {
            return _EMAIL_SOLICITANTE;
        }
        set
        {
            ReportPropertyChanging("EMAIL_SOLICITANTE");
            // The false argument makes SetValidValue throw on null, so EMAIL_SOLICITANTE can never
            // hold null through this setter. An empty string is still accepted.
            _EMAIL_SOLICITANTE = StructuralObject.SetValidValue(value, false, "EMAIL_SOLICITANTE");
            ReportPropertyChanged("EMAIL_SOLICITANTE");
        }
    }
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public System.Nullable<System.DateTime> DATA_MOV
    {
        get
        {
            return _DATA_MOV;
        }
        set
        {
            ReportPropertyChanging("DATA_MOV");
            _DATA_MOV = StructuralObject.SetValidValue(value, "DATA_MOV");
            ReportPropertyChanged("DATA_MOV");
        }
    }
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string OBS
    {
        get
        {
            return _OBS;
        }
        set
        {
            ReportPropertyChanging("OBS");
            // Nullable like CNPJ; null passes through unchanged.
            _OBS = StructuralObject.SetValidValue(value, true, "OBS");
            ReportPropertyChanged("OBS");
        }
    }
    
    /// <summary>
    /// A plain non-nullable int. Setting it does not touch the TBC_GRUPO_ECONOMICO navigation
    /// property, and this class does nothing to keep the two in step.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public int ID_GPECON_FK
    {
        get
        {
            return _ID_GPECON_FK;
        }
        set
        {
            ReportPropertyChanging("ID_GPECON_FK");
            _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
            ReportPropertyChanged("ID_GPECON_FK");
        }
    }
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public bool INDICA_NFE_ENTRADA
    {
        get
        {
            return _INDICA_NFE_ENTRADA;
        }
        set
        {
            ReportPropertyChanging("INDICA_NFE_ENTRADA");
            _INDICA_NFE_ENTRADA = StructuralObject.SetValidValue(value, "INDICA_NFE_ENTRADA");
            ReportPropertyChanged("INDICA_NFE_ENTRADA");
        }
    }
    
    /// <summary>
    /// As with the emission dates, nothing enforces an order between NR_NOTA_INICIAL and
    /// NR_NOTA_FINAL.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public System.Nullable<long> NR_NOTA_INICIAL
    {
        get
        {
            return _NR_NOTA_INICIAL;
        }
        set
        {
            ReportPropertyChanging("NR_NOTA_INICIAL");
            _NR_NOTA_INICIAL = StructuralObject.SetValidValue(value, "NR_NOTA_INICIAL");
            ReportPropertyChanged("NR_NOTA_INICIAL");
        }
    }
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public System.Nullable<long> NR_NOTA_FINAL
    {
        get
        {
            return _NR_NOTA_FINAL;
        }
        set
        {
            ReportPropertyChanging("NR_NOTA_FINAL");
            _NR_NOTA_FINAL = StructuralObject.SetValidValue(value, "NR_NOTA_FINAL");
            ReportPropertyChanged("NR_NOTA_FINAL");
        }
    }
    
    /// <summary>
    /// Non-nullable byte. An object built with new rather than the factory keeps 0 here until the
    /// setter runs.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public byte LX_STATUS_DOWNLOAD
    {
        get
        {
            return _LX_STATUS_DOWNLOAD;
        }
        set
        {
            ReportPropertyChanging("LX_STATUS_DOWNLOAD");
            _LX_STATUS_DOWNLOAD = StructuralObject.SetValidValue(value, "LX_STATUS_DOWNLOAD");
            ReportPropertyChanged("LX_STATUS_DOWNLOAD");
        }
    }
    
    /// <summary>
    /// Nullable int with the same unguarded setter pattern as the other non-key scalars.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]    
    [DataMemberAttribute()]
    public System.Nullable<int> ULTIMO_ID_NOTA
    {
        get
        {
            return _ULTIMO_ID_NOTA;
        }
        set
        {
            ReportPropertyChanging("ULTIMO_ID_NOTA");
            _ULTIMO_ID_NOTA = StructuralObject.SetValidValue(value, "ULTIMO_ID_NOTA");
            ReportPropertyChanged("ULTIMO_ID_NOTA");
        }
    }
    
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string ARQUIVO_DOWNLOAD
    {
        get
        {
            return _ARQUIVO_DOWNLOAD;
        }
        set
        {
            ReportPropertyChanging("ARQUIVO_DOWNLOAD");
            // The true argument allows null for this string column.
            _ARQUIVO_DOWNLOAD = StructuralObject.SetValidValue(value, true, "ARQUIVO_DOWNLOAD");
            ReportPropertyChanged("ARQUIVO_DOWNLOAD");
        }
    }

    #endregion

    #region Navigation Properties
    
    /// <summary>
    /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP serialization, while
    /// DataMember still includes it under the data contract serializer.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.Xml.Serialization.SoapIgnore()]
    [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_DOWNLOAD_2", "MID_CADASTRO")]
    [DataMemberAttribute()]
    public MID_CADASTRO CADASTRO_EMISSOR
    {
        get
        {
            // Returns the Value of the EntityReference for relationship XFK_MID_DOWNLOAD_2. That
            // is null until a related MID_CADASTRO has been loaded or assigned.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_2", "MID_CADASTRO").Value;
        }
        // Assigning through the reference's Value records the relationship change with the
        // RelationshipManager; assigning null clears it.
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_2", "MID_CADASTRO").Value = value;
        }
    }
    /// <summary>
    /// Exposes the EntityReference itself, so callers can Load it or work with its EntityKey
    /// without touching the related object. Hidden from designers by Browsable(false).
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_2", "MID_CADASTRO");
        }
        set
        {
            // A null value is ignored. A non-null one is attached with InitializeRelatedReference,
            // which lets a deserialized reference be wired into this entity.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_2", "MID_CADASTRO", value);
            }
        }
    }
    
    /// <summary>
    /// Same pattern as CADASTRO_EMISSOR, but for relationship XFK_MID_DOWNLOAD_1 and the
    /// TBC_GRUPO_ECONOMICO type.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.Xml.Serialization.SoapIgnore()]
    [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_DOWNLOAD_1", "TBC_GRUPO_ECONOMICO")]
    [DataMemberAttribute()]
    public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
    {
        get
        {
            // Null until the related TBC_GRUPO_ECONOMICO is loaded or assigned.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_1", "TBC_GRUPO_ECONOMICO").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_1", "TBC_GRUPO_ECONOMICO").Value = value;
        }
    }
    /// <summary>
    /// Companion EntityReference for XFK_MID_DOWNLOAD_1, for explicit loading or key access.
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_1", "TBC_GRUPO_ECONOMICO");
        }
        set
        {
            // As with CADASTRO_EMISSORReference, null is ignored and a non-null reference is
            // initialized rather than assigned.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_DOWNLOAD_1", "TBC_GRUPO_ECONOMICO", value);
            }
        }
    }

    #endregion

}
}
