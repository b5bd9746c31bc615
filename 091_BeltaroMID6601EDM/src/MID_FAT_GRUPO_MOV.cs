/*
 * Defines the entity class for the MID_FAT_GRUPO_MOV rows of the BeltaroMID6601EDM model, built on
 * the Entity Framework EntityObject base class. A static factory fills the non-nullable scalar
 * properties. Each property setter passes its value through the same chain of partial hooks and
 * change-tracker reports, so the object context can record edits. The navigation collection reads
 * and restores the related MID_FAT_GRUPO_MOV_PRODUTO rows through the RelationshipManager, using
 * an association name that must match the model.
 */
namespace Beltaro.MID6601.EDM
{
    #region Entidades confidentes
    /// <summary>
    /// Não há uma definição para esse objeto.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_FAT_GRUPO_MOV")]
    public partial class MID_FAT_GRUPO_MOV : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new MID_FAT_GRUPO_MOV object.
        /// </summary>
        /// <param name="iNDICA_FATURADO">Initial value of the INDICA_FATURADO property.</param>
        /// <param name="iD_FAT_GRUPO_MOV">Initial value of the ID_FAT_GRUPO_MOV property.</param>
        /// <param name="lX_MES_FATURAMENTO">Initial value of the LX_MES_FATURAMENTO property.</param>
        /// <param name="aNO_FATURAMENTO">Initial value of the ANO_FATURAMENTO property.</param>
        public static MID_FAT_GRUPO_MOV CreateMID_FAT_GRUPO_MOV(bool iNDICA_FATURADO, int iD_FAT_GRUPO_MOV, byte lX_MES_FATURAMENTO, int aNO_FATURAMENTO)
        {
            // Only the four non-nullable scalars are parameters, and each is assigned through its
            // public setter so the hooks and reports run; DATA_EMISSAO stays null. For example,
            // arguments (false, 10, 3, 7) yield INDICA_FATURADO false, ID_FAT_GRUPO_MOV 10,
            // LX_MES_FATURAMENTO 3 and ANO_FATURAMENTO 7, on an object not yet attached to any
            // context.
            MID_FAT_GRUPO_MOV mID_FAT_GRUPO_MOV = new MID_FAT_GRUPO_MOV();
            mID_FAT_GRUPO_MOV.INDICA_FATURADO = iNDICA_FATURADO;
            mID_FAT_GRUPO_MOV.ID_FAT_GRUPO_MOV = iD_FAT_GRUPO_MOV;
            mID_FAT_GRUPO_MOV.LX_MES_FATURAMENTO = lX_MES_FATURAMENTO;
            mID_FAT_GRUPO_MOV.ANO_FATURAMENTO = aNO_FATURAMENTO;
            return mID_FAT_GRUPO_MOV;
        }
        #region Primitive Properties
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INDICA_FATURADO
        {
            get
            {
                return _INDICA_FATURADO;
            }
            set
            {
                // The order is fixed. The Changing hook runs while the field still holds the old
                // value, and ReportPropertyChanging lets the change tracker capture that old
                // value. The field is stored next, then ReportPropertyChanged and the Changed hook
                // run. The tracker pairs each Changing report with a Changed report for the same
                // name, so the store must stay between them.
                OnINDICA_FATURADOChanging(value);
                ReportPropertyChanging("INDICA_FATURADO");
                // The name string given to SetValidValue and to both reports must equal this
                // property's name in the model.
                _INDICA_FATURADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_FATURADO");
                ReportPropertyChanged("INDICA_FATURADO");
                OnINDICA_FATURADOChanged();
            }
        }
        /// <summary>
        /// Code inside the class that writes this backing field directly skips every hook and
        /// change report in the setter.
        /// </summary>
        private bool _INDICA_FATURADO;
        /// <summary>
        /// Another part of this partial class may implement these hooks to inspect or react to the
        /// new value; without an implementation the calls in the setter do nothing.
        /// </summary>
        partial void OnINDICA_FATURADOChanging(bool value);
        partial void OnINDICA_FATURADOChanged();
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_FAT_GRUPO_MOV
        {
            get
            {
                return _ID_FAT_GRUPO_MOV;
            }
            set
            {
                // The key setter acts only when the value differs. For example, with
                // ID_FAT_GRUPO_MOV at 10, assigning 10 raises no hook or report, while assigning
                // 11 runs the full sequence below.
                if (_ID_FAT_GRUPO_MOV != value)
                {
                    OnID_FAT_GRUPO_MOVChanging(value);
                    ReportPropertyChanging("ID_FAT_GRUPO_MOV");
                    _ID_FAT_GRUPO_MOV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_FAT_GRUPO_MOV");
                    ReportPropertyChanged("ID_FAT_GRUPO_MOV");
                    OnID_FAT_GRUPO_MOVChanged();
                }
            }
        }
        private int _ID_FAT_GRUPO_MOV;
        partial void OnID_FAT_GRUPO_MOVChanging(int value);
        partial void OnID_FAT_GRUPO_MOVChanged();
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte LX_MES_FATURAMENTO
        {
            get
            {
                return _LX_MES_FATURAMENTO;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the current
                // value again still runs every hook and report; the byte type limits the value to
                // 0–255.
                OnLX_MES_FATURAMENTOChanging(value);
                ReportPropertyChanging("LX_MES_FATURAMENTO");
                _LX_MES_FATURAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_MES_FATURAMENTO");
                ReportPropertyChanged("LX_MES_FATURAMENTO");
                OnLX_MES_FATURAMENTOChanged();
            }
        }
        private byte _LX_MES_FATURAMENTO;
        partial void OnLX_MES_FATURAMENTOChanging(byte value);
        partial void OnLX_MES_FATURAMENTOChanged();
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_EMISSAO
        {
            get
            {
                return _DATA_EMISSAO;
            }
            set
            {
                // Nullable, so null is accepted and clears the stored value; this is the only
                // scalar the factory leaves unset.
                OnDATA_EMISSAOChanging(value);
                ReportPropertyChanging("DATA_EMISSAO");
                _DATA_EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_EMISSAO");
                ReportPropertyChanged("DATA_EMISSAO");
                OnDATA_EMISSAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_EMISSAO;
        partial void OnDATA_EMISSAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_EMISSAOChanged();
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ANO_FATURAMENTO
        {
            get
            {
                return _ANO_FATURAMENTO;
            }
            set
            {
                OnANO_FATURAMENTOChanging(value);
                ReportPropertyChanging("ANO_FATURAMENTO");
                _ANO_FATURAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ANO_FATURAMENTO");
                ReportPropertyChanged("ANO_FATURAMENTO");
                OnANO_FATURAMENTOChanged();
            }
        }
        private int _ANO_FATURAMENTO;
        partial void OnANO_FATURAMENTOChanging(int value);
        partial void OnANO_FATURAMENTOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Não há uma definição para esse objeto.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_PRODUTO_1", "MID_FAT_GRUPO_MOV_PRODUTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_FAT_GRUPO_MOV_PRODUTO> MFAT_GRUPO_MOV_PRODUTO_LISTA
        {
            get
            {
                // Each read asks the RelationshipManager for the collection identified by the
                // association name and the target role name. The returned EntityCollection is
                // managed by the RelationshipManager, so adding or removing items changes the
                // relationship itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_1", "MID_FAT_GRUPO_MOV_PRODUTO");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null collection goes to InitializeRelatedCollection, which binds a
                // collection supplied from outside, as the DataMember attribute lets a
                // deserializer do, to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_1", "MID_FAT_GRUPO_MOV_PRODUTO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
