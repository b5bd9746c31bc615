/*
 * Entity Framework object-context entity for the MID_NOTA_FILA table, keyed by ID_NOTA_FILA, with
 * four scalar columns and links to MID_NOTA rows, one MID_CADASTRO and one MID_PRODUTO. Each
 * scalar setter runs the same sequence: the partial Changing hook, ReportPropertyChanging,
 * validation through StructuralObject.SetValidValue, ReportPropertyChanged, then the partial
 * Changed hook. That sequence lets the change tracker capture the old value before the field is
 * overwritten. The navigation properties keep no fields of their own. They read and write through
 * the RelationshipManager by relationship name and target role, so the related state lives in the
 * object context.
 */
namespace Beltaro.MID6601.EDM
{

using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

[Serializable()]
[DataContract(IsReference=true)]
[EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_FILA")]
public partial class MID_NOTA_FILA : EntityObject
{
    #region Factory Method
    
    /// <summary>
    /// Create a new MID_NOTA_FILA object.
    /// </summary>
    /// <param name="iD_NOTA_FILA">Initial value of the ID_NOTA_FILA property.</param>
    /// <param name="lX_STATUS_FILA">Initial value of the LX_STATUS_FILA property.</param>
    /// <param name="iD_CADASTRO_EMISSOR_FK">Initial value of the ID_CADASTRO_EMISSOR_FK property.</param>
    /// <param name="iD_PRODUTO_FK">Initial value of the ID_PRODUTO_FK property.</param>
    public static MID_NOTA_FILA CreateMID_NOTA_FILA(global::System.Int32 iD_NOTA_FILA, global::System.Byte lX_STATUS_FILA, global::System.Int32 iD_CADASTRO_EMISSOR_FK, global::System.Int32 iD_PRODUTO_FK)
    {
        // Only the four non-nullable columns are set here, and ARQUIVO_RECEBIDO stays null.
        // Assigning through the properties rather than the fields runs the full change-reporting
        // sequence even on a new, detached object.
        MID_NOTA_FILA mID_NOTA_FILA = new MID_NOTA_FILA();
        mID_NOTA_FILA.ID_NOTA_FILA = iD_NOTA_FILA;
        mID_NOTA_FILA.LX_STATUS_FILA = lX_STATUS_FILA;
        mID_NOTA_FILA.ID_CADASTRO_EMISSOR_FK = iD_CADASTRO_EMISSOR_FK;
        mID_NOTA_FILA.ID_PRODUTO_FK = iD_PRODUTO_FK;
        return mID_NOTA_FILA;
    }

    #endregion
    #region Simple Properties
    
    /// <summary>
    /// Nullable string column. The true argument to SetValidValue accepts null. With false, a null
    /// would raise a constraint error instead of being stored.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public global::System.String ARQUIVO_RECEBIDO
    {
        get
        {
            return _ARQUIVO_RECEBIDO;
        }
        set
        {
            // The hook and ReportPropertyChanging must run before the field is written. Otherwise
            // the tracker would record the new value as the original one.
            OnARQUIVO_RECEBIDOChanging(value);
            ReportPropertyChanging("ARQUIVO_RECEBIDO");
            _ARQUIVO_RECEBIDO = StructuralObject.SetValidValue(value, true, "ARQUIVO_RECEBIDO");
            ReportPropertyChanged("ARQUIVO_RECEBIDO");
            OnARQUIVO_RECEBIDOChanged();
        }
    }
    private global::System.String _ARQUIVO_RECEBIDO;
    partial void OnARQUIVO_RECEBIDOChanging(global::System.String value);

    partial void OnARQUIVO_RECEBIDOChanged();

    /// <summary>
    /// Entity key column. Because the framework ties an attached entity's identity to its key, this
    /// value is normally set once, before the entity is attached.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int32 ID_NOTA_FILA
    {
        get
        {
            return _ID_NOTA_FILA;
        }
        set
        {
            // The equality guard makes reassigning the same key a no-op, so no change is reported.
            // The other scalar setters have no such guard and report a change even when the value
            // is unchanged.
            if (_ID_NOTA_FILA != value)
            {
                On_ID_NOTA_FILAChanging(value);
                ReportPropertyChanging("ID_NOTA_FILA");
                _ID_NOTA_FILA = StructuralObject.SetValidValue(value, "ID_NOTA_FILA");
                ReportPropertyChanged("ID_NOTA_FILA");
                On_ID_NOTA_FILAChanged();
            }
        }
    }
    private global::System.Int32 _ID_NOTA_FILA;
    partial void On_ID_NOTA_FILAChanging(global::System.Int32 value);
    partial void On_ID_NOTA_FILAChanged();

    /// <summary>
    /// Byte column, limited to 0 through 255 by its type. It is required, so a new entity starts at
    /// 0 unless the factory or caller sets it.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Byte LX_STATUS_FILA
    {
        get
        {
            return _LX_STATUS_FILA;
        }
        set
        {
            OnLX_STATUS_FILAChanging(value);
            ReportPropertyChanging("LX_STATUS_FILA");
            _LX_STATUS_FILA = StructuralObject.SetValidValue(value, "LX_STATUS_FILA");
            ReportPropertyChanged("LX_STATUS_FILA");
            OnLX_STATUS_FILAChanged();
        }
    }
    private global::System.Byte _LX_STATUS_FILA;
    partial void OnLX_STATUS_FILAChanging(global::System.Byte value);
    partial void OnLX_STATUS_FILAChanged();

    /// <summary>
    /// Required integer column. It is validated and reported the same way as the other scalars,
    /// with no check against the current value.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int32 ID_CADASTRO_EMISSOR_FK
    {
        get
        {
            return _ID_CADASTRO_EMISSOR_FK;
        }
        set
        {
            OnID_CADASTRO_EMISSOR_FKChanging(value);
            ReportPropertyChanging("ID_CADASTRO_EMISSOR_FK");
            _ID_CADASTRO_EMISSOR_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR_FK");
            ReportPropertyChanged("ID_CADASTRO_EMISSOR_FK");
            OnID_CADASTRO_EMISSOR_FKChanged();
        }
    }
    private global::System.Int32 _ID_CADASTRO_EMISSOR_FK;
    partial void OnID_CADASTRO_EMISSOR_FKChanging(global::System.Int32 value);
    partial void OnID_CADASTRO_EMISSOR_FKChanged();

    /// <summary>
    /// Required integer column, handled like ID_CADASTRO_EMISSOR_FK.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Int32 ID_PRODUTO_FK
    {
        get
        {
            return _ID_PRODUTO_FK;
        }
        set
        {
            OnID_PRODUTO_FKChanging(value);
            ReportPropertyChanging("ID_PRODUTO_FK");
            _ID_PRODUTO_FK = StructuralObject.SetValidValue(value, "ID_PRODUTO_FK");
            ReportPropertyChanged("ID_PRODUTO_FK");
            OnID_PRODUTO_FKChanged();
        }
    }
    private global::System.Int32 _ID_PRODUTO_FK;
    partial void OnID_PRODUTO_FKChanging(global::System.Int32 value);
    partial void OnID_PRODUTO_FKChanged();

    #endregion

    #region Navigation Properties
    
    /// <summary>
    /// One-to-many side of XFK_MID_NOTA_1. The getter returns the live collection from the
    /// relationship manager, not a copy. XmlIgnore and SoapIgnore keep it out of XML and SOAP
    /// output, while DataMember keeps it in data-contract serialization.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_1", "MID_NOTA")]
    public EntityCollection<MID_NOTA> MNOTA_LISTA
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_1", "MID_NOTA");
        }
        set
        {
            // A null assignment is ignored and leaves the existing collection in place. A non-null
            // collection is handed to InitializeRelatedCollection, which is how a deserialized
            // collection gets attached.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_1", "MID_NOTA", value);
            }
        }
    }
    
    /// <summary>
    /// Single-valued side of XFK_MID_NOTA_FILA_2. The getter returns the reference's Value, which
    /// is null if the related row has not been loaded or none exists. The setter changes the
    /// relationship through that same reference.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_FILA_2", "MID_CADASTRO")]
    public MID_CADASTRO CADASTRO_EMISSOR
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_2", "MID_CADASTRO").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_2", "MID_CADASTRO").Value = value;
        }
    }
    /// <summary>
    /// Exposes the underlying EntityReference so callers can check IsLoaded or call Load.
    /// Browsable(false) hides it from designer property grids.
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_2", "MID_CADASTRO");
        }
        set
        {
            // As with the collection setter, null is skipped so the current reference is not
            // replaced.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_2", "MID_CADASTRO", value);
            }
        }
    }
    
    /// <summary>
    /// Single-valued side of XFK_MID_NOTA_FILA_1, with the same get and set behaviour as
    /// CADASTRO_EMISSOR.
    /// </summary>
    [XmlIgnoreAttribute()]
    [SoapIgnoreAttribute()]
    [DataMemberAttribute()]
    [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_FILA_1", "MID_PRODUTO")]
    public MID_PRODUTO MPRODUTO
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_1", "MID_PRODUTO").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_1", "MID_PRODUTO").Value = value;
        }
    }
    /// <summary>
    /// EntityReference for MPRODUTO, used for explicit loading. A null assignment is ignored.
    /// </summary>
    [BrowsableAttribute(false)]
    [DataMemberAttribute()]
    public EntityReference<MID_PRODUTO> MPRODUTOReference
    {
        get
        {
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_1", "MID_PRODUTO");
        }
        set
        {
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_1", "MID_PRODUTO", value);
            }
        }
    }

    #endregion

}

}
