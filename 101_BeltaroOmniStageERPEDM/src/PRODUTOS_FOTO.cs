/*
 * Defines the Entity Framework entity for a product photo row. A factory fills the key and every
 * non-nullable column, scalar properties map the row's columns, and two navigation members reach
 * the owning PRODUTOS entity. Each scalar setter follows one sequence: a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and a partial
 * Changed hook, which lets the object context track the write. The three key setters, PRODUTO,
 * NUMERO_FOTO and ID_BELTARO, return early when the value is unchanged; the other setters notify
 * on every assignment. The PRODUTOS property and PRODUTOSReference read and write the same
 * relationship end, which is held by the RelationshipManager.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadoc provided for Entity Type PRODUTOS_FOTO
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_FOTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_FOTO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_FOTO object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="nUMERO_FOTO">Initial value of the NUMERO_FOTO property.</param>
        /// <param name="lEGENDA">Initial value of the LEGENDA property.</param>
        /// <param name="pATH_FOTO">Initial value of the PATH_FOTO property.</param>
        /// <param name="fOTO_CATALOGO">Initial value of the FOTO_CATALOGO property.</param>
        /// <param name="fOTO_FICHA_TEC">Initial value of the FOTO_FICHA_TEC property.</param>
        /// <param name="fOTO_B2B">Initial value of the FOTO_B2B property.</param>
        /// <param name="fOTO_LOJA">Initial value of the FOTO_LOJA property.</param>
        /// <param name="fOTO_ESTAMPA">Initial value of the FOTO_ESTAMPA property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_FOTO CreatePRODUTOS_FOTO(global::System.String pRODUTO, global::System.Int32 nUMERO_FOTO, global::System.String lEGENDA, global::System.String pATH_FOTO, global::System.Boolean fOTO_CATALOGO, global::System.Boolean fOTO_FICHA_TEC, global::System.Boolean fOTO_B2B, global::System.Boolean fOTO_LOJA, global::System.Boolean fOTO_ESTAMPA, global::System.Int32 iD_BELTARO)
        {
            // The parameters cover the three key columns and every column declared non-nullable:
            // LEGENDA, PATH_FOTO and the five flags. TIMESTAMP, DATA_PARA_TRANSFERENCIA, OBS,
            // COR_PRODUTO, LEGENDA_B2B, THUMBNAIL_FOTO and CONTEUDO_FOTO are nullable and are left
            // unset. The assignments go through the setters, so each value is validated and
            // notified as a later write would be.
            PRODUTOS_FOTO pRODUTOS_FOTO = new PRODUTOS_FOTO();
            // _PRODUTO starts null, so a null product equals it and the key setter returns early.
            // PRODUTO then stays null without a SetValidValue check, while any non-null string is
            // stored.
            pRODUTOS_FOTO.PRODUTO = pRODUTO;
            // _NUMERO_FOTO starts at 0, so passing 0 takes the early return and raises no
            // notification, while 1 runs the full setter.
            pRODUTOS_FOTO.NUMERO_FOTO = nUMERO_FOTO;
            // LEGENDA and PATH_FOTO have no equality check, so a null argument here reaches
            // SetValidValue with the non-nullable flag and is rejected.
            pRODUTOS_FOTO.LEGENDA = lEGENDA;
            pRODUTOS_FOTO.PATH_FOTO = pATH_FOTO;
            // The flags are value types. False and true both run the full setter, since these
            // setters do not compare against the current value.
            pRODUTOS_FOTO.FOTO_CATALOGO = fOTO_CATALOGO;
            pRODUTOS_FOTO.FOTO_FICHA_TEC = fOTO_FICHA_TEC;
            pRODUTOS_FOTO.FOTO_B2B = fOTO_B2B;
            pRODUTOS_FOTO.FOTO_LOJA = fOTO_LOJA;
            pRODUTOS_FOTO.FOTO_ESTAMPA = fOTO_ESTAMPA;
            // The key is PRODUTO, NUMERO_FOTO and ID_BELTARO together. Two photos of the same
            // product with the same ID_BELTARO are told apart only by NUMERO_FOTO, for example 1
            // and 2. Reusing a number for the same product produces a duplicate key.
            pRODUTOS_FOTO.ID_BELTARO = iD_BELTARO;
            return pRODUTOS_FOTO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc provided for Property PRODUTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // Key column: an unchanged value returns before any hook or notification runs.
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    // False marks PRODUTO as non-nullable, so replacing an existing product with
                    // null passes the check above and is rejected here.
                    _PRODUTO = StructuralObject.SetValidValue(value, false, "PRODUTO");
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        /// <summary>
        /// _NUMERO_FOTO and _DATA_PARA_TRANSFERENCIA are declared here, away from the properties
        /// further down that use them.
        /// </summary>
        private global::System.Int32 _NUMERO_FOTO;
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// These hooks have no body here; another part of this partial class may implement them to
        /// inspect or react to the value, and without one the calls do nothing.
        /// </summary>
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// No Metadoc provided for Property NUMERO_FOTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NUMERO_FOTO
        {
            get
            {
                return _NUMERO_FOTO;
            }
            set
            {
                // Key column: because of the early return, setting NUMERO_FOTO to its current
                // value, for example 2 to 2, raises nothing.
                if (_NUMERO_FOTO != value)
                {
                    OnNUMERO_FOTOChanging(value);
                    ReportPropertyChanging("NUMERO_FOTO");
                    _NUMERO_FOTO = StructuralObject.SetValidValue(value, "NUMERO_FOTO");
                    ReportPropertyChanged("NUMERO_FOTO");
                    OnNUMERO_FOTOChanged();
                }
            }
        }
        partial void OnNUMERO_FOTOChanging(global::System.Int32 value);
        partial void OnNUMERO_FOTOChanged();
        /// <summary>
        /// The backing fields for all remaining scalar properties are grouped here, ahead of the
        /// properties that use them.
        /// </summary>
        private global::System.String _LEGENDA;
        private global::System.String _PATH_FOTO;
        private global::System.Byte[] _TIMESTAMP;
        private global::System.String _OBS;
        private global::System.Boolean _FOTO_CATALOGO;
        private global::System.Boolean _FOTO_FICHA_TEC;
        private global::System.Boolean _FOTO_B2B;
        private global::System.String _COR_PRODUTO;
        private global::System.String _LEGENDA_B2B;
        private global::System.String _THUMBNAIL_FOTO;
        private global::System.String _CONTEUDO_FOTO;
        private global::System.Boolean _FOTO_LOJA;
        private global::System.Boolean _FOTO_ESTAMPA;
        private global::System.Int32 _ID_BELTARO;
    
        /// <summary>
        /// No Metadoc provided for Property LEGENDA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LEGENDA
        {
            get
            {
                return _LEGENDA;
            }
            set
            {
                // Unlike the key setters, this one has no equality check, so writing the same
                // caption again still raises both notifications.
                OnLEGENDAChanging(value);
                ReportPropertyChanging("LEGENDA");
                // The non-nullable flag makes SetValidValue reject null here.
                _LEGENDA = StructuralObject.SetValidValue(value, false, "LEGENDA");
                ReportPropertyChanged("LEGENDA");
                OnLEGENDAChanged();
            }
        }
        partial void OnLEGENDAChanging(global::System.String value);
        partial void OnLEGENDAChanged();
    
        /// <summary>
        /// No Metadoc provided for Property PATH_FOTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PATH_FOTO
        {
            get
            {
                return _PATH_FOTO;
            }
            set
            {
                OnPATH_FOTOChanging(value);
                ReportPropertyChanging("PATH_FOTO");
                // PATH_FOTO uses the same non-nullable check as LEGENDA, so neither the factory
                // nor a later write can store null here.
                _PATH_FOTO = StructuralObject.SetValidValue(value, false, "PATH_FOTO");
                ReportPropertyChanged("PATH_FOTO");
                OnPATH_FOTOChanged();
            }
        }
        partial void OnPATH_FOTOChanging(global::System.String value);
        partial void OnPATH_FOTOChanged();
    
        /// <summary>
        /// No Metadoc provided for Property TIMESTAMP
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // This is the only getter in the class that passes its field through
                // StructuralObject.GetValidValue instead of returning it directly; TIMESTAMP is
                // also the only byte-array property.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // True marks TIMESTAMP as nullable, so clearing it with null is accepted.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// No Metadoc provided for Property DATA_PARA_TRANSFERENCIA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The Nullable<DateTime> overload has no nullable flag, so null passes through.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc provided for Property OBS
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                // OBS, COR_PRODUTO, LEGENDA_B2B, THUMBNAIL_FOTO and CONTEUDO_FOTO all pass true
                // here, so each of them can be set back to null.
                _OBS = StructuralObject.SetValidValue(value, true, "OBS");
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
        /// <summary>
        /// No Metadoc provided for Property FOTO_CATALOGO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FOTO_CATALOGO
        {
            get
            {
                return _FOTO_CATALOGO;
            }
            set
            {
                // FOTO_CATALOGO, FOTO_FICHA_TEC, FOTO_B2B, FOTO_LOJA and FOTO_ESTAMPA are
                // non-nullable Booleans with no equality check. Every assignment notifies, even
                // when the flag does not change.
                OnFOTO_CATALOGOChanging(value);
                ReportPropertyChanging("FOTO_CATALOGO");
                // The Boolean overload takes no nullable flag, because a bool cannot hold null.
                _FOTO_CATALOGO = StructuralObject.SetValidValue(value, "FOTO_CATALOGO");
                ReportPropertyChanged("FOTO_CATALOGO");
                OnFOTO_CATALOGOChanged();
            }
        }
        partial void OnFOTO_CATALOGOChanging(global::System.Boolean value);
        partial void OnFOTO_CATALOGOChanged();
    
        /// <summary>
        /// No Metadoc provided for Property FOTO_FICHA_TEC
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FOTO_FICHA_TEC
        {
            get
            {
                return _FOTO_FICHA_TEC;
            }
            set
            {
                OnFOTO_FICHA_TECChanging(value);
                ReportPropertyChanging("FOTO_FICHA_TEC");
                _FOTO_FICHA_TEC = StructuralObject.SetValidValue(value, "FOTO_FICHA_TEC");
                ReportPropertyChanged("FOTO_FICHA_TEC");
                OnFOTO_FICHA_TECChanged();
            }
        }
        partial void OnFOTO_FICHA_TECChanging(global::System.Boolean value);
        partial void OnFOTO_FICHA_TECChanged();
    
        /// <summary>
        /// No Metadoc provided for Property FOTO_B2B
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FOTO_B2B
        {
            get
            {
                return _FOTO_B2B;
            }
            set
            {
                OnFOTO_B2BChanging(value);
                ReportPropertyChanging("FOTO_B2B");
                _FOTO_B2B = StructuralObject.SetValidValue(value, "FOTO_B2B");
                ReportPropertyChanged("FOTO_B2B");
                OnFOTO_B2BChanged();
            }
        }
        partial void OnFOTO_B2BChanging(global::System.Boolean value);
        partial void OnFOTO_B2BChanged();
    
        /// <summary>
        /// No Metadoc provided for Property COR_PRODUTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                OnCOR_PRODUTOChanging(value);
                ReportPropertyChanging("COR_PRODUTO");
                // This is a nullable string column with no equality check, so both a repeated
                // value and null run the full sequence.
                _COR_PRODUTO = StructuralObject.SetValidValue(value, true, "COR_PRODUTO");
                ReportPropertyChanged("COR_PRODUTO");
                OnCOR_PRODUTOChanged();
            }
        }
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// No Metadoc provided for Property LEGENDA_B2B
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEGENDA_B2B
        {
            get
            {
                return _LEGENDA_B2B;
            }
            set
            {
                OnLEGENDA_B2BChanging(value);
                ReportPropertyChanging("LEGENDA_B2B");
                _LEGENDA_B2B = StructuralObject.SetValidValue(value, true, "LEGENDA_B2B");
                ReportPropertyChanged("LEGENDA_B2B");
                OnLEGENDA_B2BChanged();
            }
        }
        partial void OnLEGENDA_B2BChanging(global::System.String value);
        partial void OnLEGENDA_B2BChanged();
    
        /// <summary>
        /// No Metadoc provided for Property THUMBNAIL_FOTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String THUMBNAIL_FOTO
        {
            get
            {
                return _THUMBNAIL_FOTO;
            }
            set
            {
                OnTHUMBNAIL_FOTOChanging(value);
                ReportPropertyChanging("THUMBNAIL_FOTO");
                _THUMBNAIL_FOTO = StructuralObject.SetValidValue(value, true, "THUMBNAIL_FOTO");
                ReportPropertyChanged("THUMBNAIL_FOTO");
                OnTHUMBNAIL_FOTOChanged();
            }
        }
        partial void OnTHUMBNAIL_FOTOChanging(global::System.String value);
        partial void OnTHUMBNAIL_FOTOChanged();
    
        /// <summary>
        /// No Metadoc provided for Property CONTEUDO_FOTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONTEUDO_FOTO
        {
            get
            {
                return _CONTEUDO_FOTO;
            }
            set
            {
                OnCONTEUDO_FOTOChanging(value);
                ReportPropertyChanging("CONTEUDO_FOTO");
                _CONTEUDO_FOTO = StructuralObject.SetValidValue(value, true, "CONTEUDO_FOTO");
                ReportPropertyChanged("CONTEUDO_FOTO");
                OnCONTEUDO_FOTOChanged();
            }
        }
        partial void OnCONTEUDO_FOTOChanging(global::System.String value);
        partial void OnCONTEUDO_FOTOChanged();
    
        /// <summary>
        /// No Metadoc provided for Property FOTO_LOJA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FOTO_LOJA
        {
            get
            {
                return _FOTO_LOJA;
            }
            set
            {
                OnFOTO_LOJAChanging(value);
                ReportPropertyChanging("FOTO_LOJA");
                // FOTO_LOJA follows the same pattern as the other four flags, and its value is
                // stored unchanged.
                _FOTO_LOJA = StructuralObject.SetValidValue(value, "FOTO_LOJA");
                ReportPropertyChanged("FOTO_LOJA");
                OnFOTO_LOJAChanged();
            }
        }
        partial void OnFOTO_LOJAChanging(global::System.Boolean value);
        partial void OnFOTO_LOJAChanged();
    
        /// <summary>
        /// No Metadoc provided for Property FOTO_ESTAMPA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FOTO_ESTAMPA
        {
            get
            {
                return _FOTO_ESTAMPA;
            }
            set
            {
                OnFOTO_ESTAMPAChanging(value);
                ReportPropertyChanging("FOTO_ESTAMPA");
                _FOTO_ESTAMPA = StructuralObject.SetValidValue(value, "FOTO_ESTAMPA");
                ReportPropertyChanged("FOTO_ESTAMPA");
                OnFOTO_ESTAMPAChanged();
            }
        }
        partial void OnFOTO_ESTAMPAChanging(global::System.Boolean value);
        partial void OnFOTO_ESTAMPAChanged();
    
        /// <summary>
        /// No Metadoc provided for Property ID_BELTARO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                // Third key column: the field starts at 0, so a factory call with iD_BELTARO 0
                // skips the notifications, and so does re-assigning the current value later.
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    // The Int32 overload has no nullable flag and stores the value as given.
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        partial void OnID_BELTAROChanging(global::System.Int32 value);
        partial void OnID_BELTAROChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc provided for Navigation Property PRODUTOS
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12692_PRODUTOS_FOTO", "PRODUTOS")]
        public PRODUTOS PRODUTOS
        {
            get
            {
                // Reads the Value of the EntityReference for the PRODUTOS role of the
                // relationship; the result is null when no product is attached to this photo.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("StageOmniModel.FK_XFK12692_PRODUTOS_FOTO", "PRODUTOS").Value;
            }
            // Writing Value sets this photo's end of the relationship, and assigning null detaches
            // the photo from its product.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("StageOmniModel.FK_XFK12692_PRODUTOS_FOTO", "PRODUTOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc provided for Navigation Property PRODUTOS
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS> PRODUTOSReference
        {
            get
            {
                // Returns the EntityReference itself, which the PRODUTOS property reads and writes
                // through. Callers can then work with the reference object rather than the
                // product, for example to call Load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("StageOmniModel.FK_XFK12692_PRODUTOS_FOTO", "PRODUTOS");
            }
            set
            {
                // Null is ignored, and a non-null reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS>("StageOmniModel.FK_XFK12692_PRODUTOS_FOTO", "PRODUTOS", value);
                }
            }
        }

        #endregion
    }
}
