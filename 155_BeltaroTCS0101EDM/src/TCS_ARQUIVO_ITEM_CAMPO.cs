/*
 * Maps the TCS_ARQUIVO_ITEM_CAMPO entity onto an Entity Framework EntityObject, holding per-entry
 * settings such as a tag, size, decimal places, a type code, an order and a primary-key flag.
 * Every scalar setter follows the same sequence: partial Changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, then partial Changed hook. This lets the ObjectContext
 * track each write and lets partial code react to it. The one navigation property, with its
 * EntityReference companion, resolves the owning TCS_ARQUIVO_ITEM through relationship
 * XFK_TCS_ARQUIVO_ITEM_CAMPO_1. That is the same relationship whose other end appears as
 * TCS_ARQUIVO_ITEM_CAMPO_LISTA on TCS_ARQUIVO_ITEM. DataContract(IsReference=true) keeps object
 * identity during serialization, so the item-to-entry cycle can be written without endless
 * recursion.
 */
namespace Beltaro.TCS0101.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_ARQUIVO_ITEM_CAMPO")]
    public partial class TCS_ARQUIVO_ITEM_CAMPO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Criar um novo objeto TCS_ARQUIVO_ITEM_CAMPO.
        /// </summary>
        /// <param name="iNDICA_PK">Valor inicial da propriedade INDICA_PK</param>
        /// <param name="iNDICA_NOTNULL">Valor inicial da propriedade INDICA_NOTNULL</param>
        /// <param name="tAG_CAMPO">Valor inicial da propriedade TAG_CAMPO</param>
        /// <param name="tAMANHO">Valor inicial da propriedade TAMANHO</param>
        /// <param name="dECIMAIS">Valor inicial da propriedade DECIMAIS</param>
        /// <param name="lX_TIPO_DADO">Valor inicial da propriedade LX_TIPO_DADO</param>
        /// <param name="oRDEM">Valor inicial da propriedade ORDEM</param>
        /// <param name="iD_ARQUIVO_ITEM_CAMPO">Valor inicial da propriedade ID_ARQUIVO_ITEM_CAMPO</param>
        /// <param name="iD_ARQUIVO_ITEM_FK">Valor inicial da propriedade ID_ARQUIVO_ITEM_FK</param>
        public static TCS_ARQUIVO_ITEM_CAMPO CreateTCS_ARQUIVO_ITEM_CAMPO(global::System.Boolean iNDICA_PK, global::System.Boolean iNDICA_NOTNULL, global::System.String tAG_CAMPO, global::System.Int32 tAMANHO, global::System.Byte dECIMAIS, global::System.String lX_TIPO_DADO, global::System.Int32 oRDEM, global::System.Int32 iD_ARQUIVO_ITEM_CAMPO, global::System.Int32 iD_ARQUIVO_ITEM_FK)
        {
            // All nine non-nullable properties are required by this factory. CHAVE_IDENTIFICACAO
            // and LX_FORMATO_DATA are left null. A null tAG_CAMPO or lX_TIPO_DADO makes the
            // matching setter throw, and that happens in argument order. Passing tAG_CAMPO null
            // therefore fails before LX_TIPO_DADO is even checked.
            TCS_ARQUIVO_ITEM_CAMPO tCS_ARQUIVO_ITEM_CAMPO = new TCS_ARQUIVO_ITEM_CAMPO();
            // Setting ID_ARQUIVO_ITEM_FK here does not by itself attach an entity to
            // TCS_ARQUIVO_ITEM.
            tCS_ARQUIVO_ITEM_CAMPO.INDICA_PK = iNDICA_PK;
            tCS_ARQUIVO_ITEM_CAMPO.INDICA_NOTNULL = iNDICA_NOTNULL;
            tCS_ARQUIVO_ITEM_CAMPO.TAG_CAMPO = tAG_CAMPO;
            tCS_ARQUIVO_ITEM_CAMPO.TAMANHO = tAMANHO;
            tCS_ARQUIVO_ITEM_CAMPO.DECIMAIS = dECIMAIS;
            tCS_ARQUIVO_ITEM_CAMPO.LX_TIPO_DADO = lX_TIPO_DADO;
            tCS_ARQUIVO_ITEM_CAMPO.ORDEM = oRDEM;
            tCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_CAMPO = iD_ARQUIVO_ITEM_CAMPO;
            tCS_ARQUIVO_ITEM_CAMPO.ID_ARQUIVO_ITEM_FK = iD_ARQUIVO_ITEM_FK;
            return tCS_ARQUIVO_ITEM_CAMPO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_PK
        {
            get
            {
                return _INDICA_PK;
            }
            set
            {
                // The Changing hook sees the incoming value before the field changes. Partial code
                // can compare it with _INDICA_PK or throw to veto the write, since nothing has
                // been reported yet.
                OnINDICA_PKChanging(value);
                ReportPropertyChanging("INDICA_PK");
                // Booleans pass through SetValidValue unchanged. The call is kept for uniformity
                // with the other setters.
                _INDICA_PK = StructuralObject.SetValidValue(value, "INDICA_PK");
                ReportPropertyChanged("INDICA_PK");
                OnINDICA_PKChanged();
            }
        }
        private global::System.Boolean _INDICA_PK;
        partial void OnINDICA_PKChanging(global::System.Boolean value);
        partial void OnINDICA_PKChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_IDENTIFICACAO
        {
            get
            {
                return _CHAVE_IDENTIFICACAO;
            }
            set
            {
                OnCHAVE_IDENTIFICACAOChanging(value);
                ReportPropertyChanging("CHAVE_IDENTIFICACAO");
                // The true argument lets CHAVE_IDENTIFICACAO hold null. Any string, including an
                // empty one, is stored unchanged.
                _CHAVE_IDENTIFICACAO = StructuralObject.SetValidValue(value, true, "CHAVE_IDENTIFICACAO");
                ReportPropertyChanged("CHAVE_IDENTIFICACAO");
                OnCHAVE_IDENTIFICACAOChanged();
            }
        }
        private global::System.String _CHAVE_IDENTIFICACAO;
        partial void OnCHAVE_IDENTIFICACAOChanging(global::System.String value);
        partial void OnCHAVE_IDENTIFICACAOChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LX_FORMATO_DATA
        {
            get
            {
                return _LX_FORMATO_DATA;
            }
            set
            {
                OnLX_FORMATO_DATAChanging(value);
                ReportPropertyChanging("LX_FORMATO_DATA");
                // LX_FORMATO_DATA is nullable like CHAVE_IDENTIFICACAO, so clearing it by
                // assigning null is allowed and is reported as a change.
                _LX_FORMATO_DATA = StructuralObject.SetValidValue(value, true, "LX_FORMATO_DATA");
                ReportPropertyChanged("LX_FORMATO_DATA");
                OnLX_FORMATO_DATAChanged();
            }
        }
        private global::System.String _LX_FORMATO_DATA;
        partial void OnLX_FORMATO_DATAChanging(global::System.String value);
        partial void OnLX_FORMATO_DATAChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_NOTNULL
        {
            get
            {
                return _INDICA_NOTNULL;
            }
            set
            {
                OnINDICA_NOTNULLChanging(value);
                ReportPropertyChanging("INDICA_NOTNULL");
                _INDICA_NOTNULL = StructuralObject.SetValidValue(value, "INDICA_NOTNULL");
                ReportPropertyChanged("INDICA_NOTNULL");
                OnINDICA_NOTNULLChanged();
            }
        }
        private global::System.Boolean _INDICA_NOTNULL;
        partial void OnINDICA_NOTNULLChanging(global::System.Boolean value);
        partial void OnINDICA_NOTNULLChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TAG_CAMPO
        {
            get
            {
                return _TAG_CAMPO;
            }
            set
            {
                OnTAG_CAMPOChanging(value);
                ReportPropertyChanging("TAG_CAMPO");
                // The false argument makes SetValidValue throw a ConstraintException on null.
                // ReportPropertyChanging has already run by then, so listeners may see a Changing
                // with no matching Changed.
                _TAG_CAMPO = StructuralObject.SetValidValue(value, false, "TAG_CAMPO");
                ReportPropertyChanged("TAG_CAMPO");
                OnTAG_CAMPOChanged();
            }
        }
        private global::System.String _TAG_CAMPO;
        partial void OnTAG_CAMPOChanging(global::System.String value);
        partial void OnTAG_CAMPOChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                OnTAMANHOChanging(value);
                ReportPropertyChanging("TAMANHO");
                // TAMANHO accepts the whole Int32 range, negatives and zero included. Nothing in
                // this class checks that the size makes sense.
                _TAMANHO = StructuralObject.SetValidValue(value, "TAMANHO");
                ReportPropertyChanged("TAMANHO");
                OnTAMANHOChanged();
            }
        }
        private global::System.Int32 _TAMANHO;
        partial void OnTAMANHOChanging(global::System.Int32 value);
        partial void OnTAMANHOChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DECIMAIS
        {
            get
            {
                return _DECIMAIS;
            }
            set
            {
                OnDECIMAISChanging(value);
                ReportPropertyChanging("DECIMAIS");
                // DECIMAIS is a Byte, so only 0 to 255 can be stored. An int such as 300 needs an
                // explicit cast by the caller and would wrap to 44 under unchecked conversion
                // before ever reaching this setter.
                _DECIMAIS = StructuralObject.SetValidValue(value, "DECIMAIS");
                ReportPropertyChanged("DECIMAIS");
                OnDECIMAISChanged();
            }
        }
        /// <summary>
        /// Backing field for DECIMAIS. Its default of 0 applies only to instances built without the
        /// factory.
        /// </summary>
        private global::System.Byte _DECIMAIS;
        partial void OnDECIMAISChanging(global::System.Byte value);
        partial void OnDECIMAISChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LX_TIPO_DADO
        {
            get
            {
                return _LX_TIPO_DADO;
            }
            set
            {
                OnLX_TIPO_DADOChanging(value);
                ReportPropertyChanging("LX_TIPO_DADO");
                // LX_TIPO_DADO is non-nullable like TAG_CAMPO, so null is rejected here as well.
                // The factory therefore requires a non-null lX_TIPO_DADO.
                _LX_TIPO_DADO = StructuralObject.SetValidValue(value, false, "LX_TIPO_DADO");
                ReportPropertyChanged("LX_TIPO_DADO");
                OnLX_TIPO_DADOChanged();
            }
        }
        private global::System.String _LX_TIPO_DADO;
        partial void OnLX_TIPO_DADOChanging(global::System.String value);
        partial void OnLX_TIPO_DADOChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ORDEM
        {
            get
            {
                return _ORDEM;
            }
            set
            {
                OnORDEMChanging(value);
                ReportPropertyChanging("ORDEM");
                // No equality check is made, so even an unchanged ORDEM marks the property as
                // modified for the change tracker.
                _ORDEM = StructuralObject.SetValidValue(value, "ORDEM");
                ReportPropertyChanged("ORDEM");
                OnORDEMChanged();
            }
        }
        private global::System.Int32 _ORDEM;
        partial void OnORDEMChanging(global::System.Int32 value);
        partial void OnORDEMChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ARQUIVO_ITEM_CAMPO
        {
            get
            {
                return _ID_ARQUIVO_ITEM_CAMPO;
            }
            set
            {
                // ID_ARQUIVO_ITEM_CAMPO is the entity key. The guard lets the same key be assigned
                // again without reaching ReportPropertyChanging, which the change tracker would
                // otherwise see as an attempt to edit the key.
                if (_ID_ARQUIVO_ITEM_CAMPO != value)
                {
                    OnID_ARQUIVO_ITEM_CAMPOChanging(value);
                    ReportPropertyChanging("ID_ARQUIVO_ITEM_CAMPO");
                    _ID_ARQUIVO_ITEM_CAMPO = StructuralObject.SetValidValue(value, "ID_ARQUIVO_ITEM_CAMPO");
                    ReportPropertyChanged("ID_ARQUIVO_ITEM_CAMPO");
                    OnID_ARQUIVO_ITEM_CAMPOChanged();
                }
            }
        }
        private global::System.Int32 _ID_ARQUIVO_ITEM_CAMPO;
        partial void OnID_ARQUIVO_ITEM_CAMPOChanging(global::System.Int32 value);
        partial void OnID_ARQUIVO_ITEM_CAMPOChanged();
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ARQUIVO_ITEM_FK
        {
            get
            {
                return _ID_ARQUIVO_ITEM_FK;
            }
            set
            {
                OnID_ARQUIVO_ITEM_FKChanging(value);
                ReportPropertyChanging("ID_ARQUIVO_ITEM_FK");
                // ID_ARQUIVO_ITEM_FK is a plain non-nullable int with no null handling needed.
                // Zero is accepted like any other value.
                _ID_ARQUIVO_ITEM_FK = StructuralObject.SetValidValue(value, "ID_ARQUIVO_ITEM_FK");
                ReportPropertyChanged("ID_ARQUIVO_ITEM_FK");
                OnID_ARQUIVO_ITEM_FKChanged();
            }
        }
        private global::System.Int32 _ID_ARQUIVO_ITEM_FK;
        partial void OnID_ARQUIVO_ITEM_FKChanging(global::System.Int32 value);
        partial void OnID_ARQUIVO_ITEM_FKChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_ITEM_CAMPO_1", "TCS_ARQUIVO_ITEM")]
        public TCS_ARQUIVO_ITEM TCS_ARQUIVO_ITEM
        {
            get
            {
                // Value is null while the reference holds no TCS_ARQUIVO_ITEM.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_CAMPO_1", "TCS_ARQUIVO_ITEM").Value;
            }
            // Assigning an item sets this end of XFK_TCS_ARQUIVO_ITEM_CAMPO_1, so this entry then
            // appears in that item's TCS_ARQUIVO_ITEM_CAMPO_LISTA. Assigning null detaches it from
            // the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_CAMPO_1", "TCS_ARQUIVO_ITEM").Value = value;
            }
        }
        /// <summary>
        /// Não há nenhum elemento com documentação na coleção de esquemas atualmente.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_ARQUIVO_ITEM> TCS_ARQUIVO_ITEMReference
        {
            get
            {
                // This returns the EntityReference underlying TCS_ARQUIVO_ITEM, under the same
                // relationship name and role. It exposes Load and EntityKey for the related item.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_CAMPO_1", "TCS_ARQUIVO_ITEM");
            }
            set
            {
                // Null assignments are dropped. Only a non-null reference is installed through
                // InitializeRelatedReference, which is how a restored reference is put back after
                // deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_CAMPO_1", "TCS_ARQUIVO_ITEM", value);
                }
            }
        }

        #endregion
    }
}
