#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_CONSUMO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_NOTA_CONSUMO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_NOTA_CONSUMO object.
        /// </summary>
        /// <param name="iD_NOTA_CONSUMO">Initial value of the ID_NOTA_CONSUMO property.</param>
        /// <param name="iD_NOTA">Initial value of the ID_NOTA property.</param>
        /// <param name="iD_OPERACAO_LIMITE">Initial value of the ID_OPERACAO_LIMITE property.</param>
        /// <param name="iD_STATUS_SEFAZ">Initial value of the ID_STATUS_SEFAZ property.</param>
        /// <param name="lX_ORIGEM">Initial value of the LX_ORIGEM property.</param>
        /// <param name="qTDE">Initial value of the QTDE property.</param>
        /// <param name="iNDICA_ENVIO_EMAIL">Initial value of the INDICA_ENVIO_EMAIL property.</param>
        /// <param name="dESBLOQUEIO_TEMP">Initial value of the DESBLOQUEIO_TEMP property.</param>
        public static MID_NOTA_CONSUMO CreateMID_NOTA_CONSUMO(global::System.Int32 iD_NOTA_CONSUMO, global::System.Int64 iD_NOTA, global::System.Int32 iD_OPERACAO_LIMITE, global::System.Int32 iD_STATUS_SEFAZ, global::System.Byte lX_ORIGEM, global::System.Int32 qTDE, global::System.Boolean iNDICA_ENVIO_EMAIL, global::System.Boolean dESBLOQUEIO_TEMP)
        {
            MID_NOTA_CONSUMO mID_NOTA_CONSUMO = new MID_NOTA_CONSUMO();
            mID_NOTA_CONSUMO.ID_NOTA_CONSUMO = iD_NOTA_CONSUMO;
            mID_NOTA_CONSUMO.ID_NOTA = iD_NOTA;
            mID_NOTA_CONSUMO.ID_OPERACAO_LIMITE = iD_OPERACAO_LIMITE;
            mID_NOTA_CONSUMO.ID_STATUS_SEFAZ = iD_STATUS_SEFAZ;
            mID_NOTA_CONSUMO.LX_ORIGEM = lX_ORIGEM;
            mID_NOTA_CONSUMO.QTDE = qTDE;
            mID_NOTA_CONSUMO.INDICA_ENVIO_EMAIL = iNDICA_ENVIO_EMAIL;
            mID_NOTA_CONSUMO.DESBLOQUEIO_TEMP = dESBLOQUEIO_TEMP;
            return mID_NOTA_CONSUMO;
        }

        #endregion Factory Method
            
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_NOTA_CONSUMO
        {
            get
            {
                return _ID_NOTA_CONSUMO;
            }
            set
            {
                if (_ID_NOTA_CONSUMO != value)
                {
                    this.ReportPropertyChanging("ID_NOTA_CONSUMO");
                    _ID_NOTA_CONSUMO = StructuralObject.SetValidValue(value, "ID_NOTA_CONSUMO");
                    this.ReportPropertyChanged("ID_NOTA_CONSUMO");
                }
            }
        }
        private global::System.Int32 _ID_NOTA_CONSUMO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA");
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                this.ReportPropertyChanged("ID_NOTA");
            }
        }
        private global::System.Int64 _ID_NOTA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_OPERACAO_LIMITE
        {
            get
            {
                return _ID_OPERACAO_LIMITE;
            }
            set
            {
                this.ReportPropertyChanging("ID_OPERACAO_LIMITE");
                _ID_OPERACAO_LIMITE = StructuralObject.SetValidValue(value, "ID_OPERACAO_LIMITE");
                this.ReportPropertyChanged("ID_OPERACAO_LIMITE");
            }
        }
        private global::System.Int32 _ID_OPERACAO_LIMITE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_STATUS_SEFAZ
        {
            get
            {
                return _ID_STATUS_SEFAZ;
            }
            set
            {
                this.ReportPropertyChanging("ID_STATUS_SEFAZ");
                _ID_STATUS_SEFAZ = StructuralObject.SetValidValue(value, "ID_STATUS_SEFAZ");
                this.ReportPropertyChanged("ID_STATUS_SEFAZ");
            }
        }
        private global::System.Int32 _ID_STATUS_SEFAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_ORIGEM
        {
            get
            {
                return _LX_ORIGEM;
            }
            set
            {
                this.ReportPropertyChanging("LX_ORIGEM");
                _LX_ORIGEM = StructuralObject.SetValidValue(value, "LX_ORIGEM");
                this.ReportPropertyChanged("LX_ORIGEM");
            }
        }
        private global::System.Byte _LX_ORIGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE");
                _QTDE = StructuralObject.SetValidValue(value, "QTDE");
                this.ReportPropertyChanged("QTDE");
            }
        }
        private global::System.Int32 _QTDE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                this.ReportPropertyChanging("DATA");
                _DATA = StructuralObject.SetValidValue(value, "DATA");
                this.ReportPropertyChanged("DATA");
            }
        }
        private Nullable<global::System.DateTime> _DATA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_ENVIO_EMAIL
        {
            get
            {
                return _INDICA_ENVIO_EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_ENVIO_EMAIL");
                _INDICA_ENVIO_EMAIL = StructuralObject.SetValidValue(value, "INDICA_ENVIO_EMAIL");
                this.ReportPropertyChanged("INDICA_ENVIO_EMAIL");
            }
        }
        private global::System.Boolean _INDICA_ENVIO_EMAIL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DESBLOQUEIO_TEMP
        {
            get
            {
                return _DESBLOQUEIO_TEMP;
            }
            set
            {
                this.ReportPropertyChanging("DESBLOQUEIO_TEMP");
                _DESBLOQUEIO_TEMP = StructuralObject.SetValidValue(value, "DESBLOQUEIO_TEMP");
                this.ReportPropertyChanged("DESBLOQUEIO_TEMP");
            }
        }
        private global::System.Boolean _DESBLOQUEIO_TEMP;

        #endregion Primitive Properties
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_OPERACAO_LIMITE_1", "MID_OPERACAO_LIMITE")]
        public MID_OPERACAO_LIMITE MID_OPERACAO_LIMITE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_OPERACAO_LIMITE>("BeltaroMID6601EDM.XFK_MID_OPERACAO_LIMITE_1", "MID_OPERACAO_LIMITE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_OPERACAO_LIMITE>("BeltaroMID6601EDM.XFK_MID_OPERACAO_LIMITE_1", "MID_OPERACAO_LIMITE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_OPERACAO_LIMITE> MID_OPERACAO_LIMITEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_OPERACAO_LIMITE>("BeltaroMID6601EDM.XFK_MID_OPERACAO_LIMITE_1", "MID_OPERACAO_LIMITE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_OPERACAO_LIMITE>("BeltaroMID6601EDM.XFK_MID_OPERACAO_LIMITE_1", "MID_OPERACAO_LIMITE", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_STATUS_SEFAZ_1", "MID_STATUS_SEFAZ")]
        public MID_STATUS_SEFAZ MID_STATUS_SEFAZ
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_1", "MID_STATUS_SEFAZ").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_1", "MID_STATUS_SEFAZ").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_STATUS_SEFAZ> MID_STATUS_SEFAZReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_1", "MID_STATUS_SEFAZ");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_1", "MID_STATUS_SEFAZ", value);
                }
            }
        }

        #endregion Navigation Properties
    }

    #endregion Entities
    
}
#pragma warning restore 1591
