#pragma warning disable 1591

namespace Beltaro.MID6601.EDM
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_CERT_EXTERIOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_CERT_EXTERIOR : EntityObject
    {
        /// <summary>
        /// Create a new MID_CERT_EXTERIOR object.
        /// </summary>
        /// <param name="iD_CERT">Initial value of the ID_CERT property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="nR_SERIE">Initial value of the NR_SERIE property.</param>
        /// <param name="cONTEUDO">Initial value of the CONTEUDO property.</param>
        /// <param name="sENHA">Initial value of the SENHA property.</param>
        /// <param name="dATA_VALIDADE_INICIO">Initial value of the DATA_VALIDADE_INICIO property.</param>
        /// <param name="dATA_VALIDADE_TERMINO">Initial value of the DATA_VALIDADE_TERMINO property.</param>
        public static MID_CERT_EXTERIOR CreateMID_CERT_EXTERIOR(int iD_CERT, bool iNATIVO, global::System.String nR_SERIE, global::System.Byte[] cONTEUDO, global::System.String sENHA, global::System.DateTime dATA_VALIDADE_INICIO, global::System.DateTime dATA_VALIDADE_TERMINO)
        {
            MID_CERT_EXTERIOR mID_CERT_EXTERIOR = new MID_CERT_EXTERIOR();
            mID_CERT_EXTERIOR.ID_CERT = iD_CERT;
            mID_CERT_EXTERIOR.INATIVO = iNATIVO;
            mID_CERT_EXTERIOR.NR_SERIE = nR_SERIE;
            mID_CERT_EXTERIOR.CONTEUDO = cONTEUDO;
            mID_CERT_EXTERIOR.SENHA = sENHA;
            mID_CERT_EXTERIOR.DATA_VALIDADE_INICIO = dATA_VALIDADE_INICIO;
            mID_CERT_EXTERIOR.DATA_VALIDADE_TERMINO = dATA_VALIDADE_TERMINO;
            return mID_CERT_EXTERIOR;
        }

        private Int32 _ID_CERT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID_CERT
        {
            get
            {
                return _ID_CERT;
            }
            set
            {
                if (_ID_CERT != value)
                {
                    ReportPropertyChanging("ID_CERT");
                    _ID_CERT = StructuralObject.SetValidValue(value, "ID_CERT");
                    ReportPropertyChanged("ID_CERT");
                }
            }
        }
        #region Simple Properties
        
        private Boolean _INATIVO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
        
        private String _NR_SERIE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NR_SERIE
        {
            get
            {
                return _NR_SERIE;
            }
            set
            {
                ReportPropertyChanging("NR_SERIE");
                _NR_SERIE = StructuralObject.SetValidValue(value, false, "NR_SERIE");
                ReportPropertyChanged("NR_SERIE");
            }
        }
        
        private Byte[] _CONTEUDO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] CONTEUDO
        {
            get
            {
                return StructuralObject.GetValidValue(_CONTEUDO);
            }
            set
            {
                ReportPropertyChanging("CONTEUDO");
                _CONTEUDO = StructuralObject.SetValidValue(value, false, "CONTEUDO");
                ReportPropertyChanged("CONTEUDO");
            }
        }
        
        private String _SENHA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String SENHA
        {
            get
            {
                return _SENHA;
            }
            set
            {
                ReportPropertyChanging("SENHA");
                _SENHA = StructuralObject.SetValidValue(value, false, "SENHA");
                ReportPropertyChanged("SENHA");
            }
        }
        
        private DateTime _DATA_VALIDADE_INICIO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime DATA_VALIDADE_INICIO
        {
            get
            {
                return _DATA_VALIDADE_INICIO;
            }
            set
            {
                ReportPropertyChanging("DATA_VALIDADE_INICIO");
                _DATA_VALIDADE_INICIO = StructuralObject.SetValidValue(value, "DATA_VALIDADE_INICIO");
                ReportPropertyChanged("DATA_VALIDADE_INICIO");
            }
        }
        
        private DateTime _DATA_VALIDADE_TERMINO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime DATA_VALIDADE_TERMINO
        {
            get
            {
                return _DATA_VALIDADE_TERMINO;
            }
            set
            {
                ReportPropertyChanging("DATA_VALIDADE_TERMINO");
                _DATA_VALIDADE_TERMINO = StructuralObject.SetValidValue(value, "DATA_VALIDADE_TERMINO");
                ReportPropertyChanged("DATA_VALIDADE_TERMINO");
            }
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_CERT_EXTERIOR_1", "MID_CADASTRO_CERT_EXTERIOR")]
        public EntityCollection<MID_CADASTRO_CERT_EXTERIOR> MID_CADASTRO_CERT_EXTERIOR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_CERT_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CERT_EXTERIOR_1", "MID_CADASTRO_CERT_EXTERIOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_CERT_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CERT_EXTERIOR_1", "MID_CADASTRO_CERT_EXTERIOR", value);
                }
            }
        }

        #endregion
    }
}
