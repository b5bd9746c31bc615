using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// Entity mapped to GEO_CEP in the BeltaroMID6601EDM model. Every setter reports the change
    /// before and after the write, so the tracking layer sees the old and new values.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="GEO_CEP")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GEO_CEP : EntityObject
    {
        /// <summary>
        /// Builds an entity with only the four properties the model marks non-nullable; LOGRADOURO,
        /// BAIRRO, MUNICIPIO, UF, ID_MUNICIPIO, OBS and LOG_CORREIOS stay null, and the
        /// municipality relationship stays empty until set. Each assignment goes through the
        /// property setter rather than the field, so CreateGEO_CEP(5, 1, "x", false) raises a
        /// changing/changed pair for each of the four properties. Passing a null cEP fails inside
        /// the CEP setter, because that property rejects null.
        /// </summary>
        public static GEO_CEP CreateGEO_CEP(int iD_CEP, byte lX_TIPO_LOGRADOURO, string cEP, bool iNATIVO)
        {
            GEO_CEP gEO_CEP = new GEO_CEP();
            gEO_CEP.ID_CEP = iD_CEP;
            gEO_CEP.LX_TIPO_LOGRADOURO = lX_TIPO_LOGRADOURO;
            gEO_CEP.CEP = cEP;
            gEO_CEP.INATIVO = iNATIVO;
            return gEO_CEP;
        }
        /// <summary>
        /// EntityKeyProperty=true makes ID_CEP the identity the context uses to tell GEO_CEP
        /// records apart.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_CEP
        {
            get
            {
                return _ID_CEP;
            }
            set
            {
                // Unlike the other setters, the key setter does nothing when the value is
                // unchanged: assigning 7 over 7 skips both reports and the write.
                if (_ID_CEP != value)
                {
                    this.ReportPropertyChanging("ID_CEP");
                    _ID_CEP = StructuralObject.SetValidValue(value, "ID_CEP");
                    this.ReportPropertyChanged("ID_CEP");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; a new instance holds 0 until the factory or the setter
        /// assigns it.
        /// </summary>
        private int _ID_CEP;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte LX_TIPO_LOGRADOURO
        {
            get
            {
                return _LX_TIPO_LOGRADOURO;
            }
            set
            {
                // From here on the scalar setters have no equality check, so every assignment
                // reports a change, even one that writes the same value back.
                this.ReportPropertyChanging("LX_TIPO_LOGRADOURO");
                _LX_TIPO_LOGRADOURO = StructuralObject.SetValidValue(value, "LX_TIPO_LOGRADOURO");
                this.ReportPropertyChanged("LX_TIPO_LOGRADOURO");
            }
        }
        private byte _LX_TIPO_LOGRADOURO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LOGRADOURO
        {
            get
            {
                return _LOGRADOURO;
            }
            set
            {
                this.ReportPropertyChanging("LOGRADOURO");
                // Passing true as the nullable flag lets null through; BAIRRO, MUNICIPIO, UF, OBS
                // and LOG_CORREIOS use the same flag.
                _LOGRADOURO = StructuralObject.SetValidValue(value, true, "LOGRADOURO");
                this.ReportPropertyChanged("LOGRADOURO");
            }
        }
        private string _LOGRADOURO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                this.ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true, "BAIRRO");
                this.ReportPropertyChanged("BAIRRO");
            }
        }
        private string _BAIRRO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                this.ReportPropertyChanging("CEP");
                // CEP passes false, so a null value makes SetValidValue throw; the changing report
                // has already been made, but _CEP keeps its old value and no changed report
                // follows.
                _CEP = StructuralObject.SetValidValue(value, false, "CEP");
                this.ReportPropertyChanged("CEP");
            }
        }
        private string _CEP;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MUNICIPIO
        {
            get
            {
                return _MUNICIPIO;
            }
            set
            {
                this.ReportPropertyChanging("MUNICIPIO");
                _MUNICIPIO = StructuralObject.SetValidValue(value, true, "MUNICIPIO");
                this.ReportPropertyChanged("MUNICIPIO");
            }
        }
        private string _MUNICIPIO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UF
        {
            get
            {
                return _UF;
            }
            set
            {
                this.ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true, "UF");
                this.ReportPropertyChanged("UF");
            }
        }
        private string _UF;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_MUNICIPIO
        {
            get
            {
                return _ID_MUNICIPIO;
            }
            set
            {
                this.ReportPropertyChanging("ID_MUNICIPIO");
                // ID_MUNICIPIO is a nullable int, so null is stored as "no value", which is
                // distinct from 0.
                _ID_MUNICIPIO = StructuralObject.SetValidValue(value, "ID_MUNICIPIO");
                this.ReportPropertyChanged("ID_MUNICIPIO");
            }
        }
        private Nullable<int> _ID_MUNICIPIO;
    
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
                this.ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true, "OBS");
                this.ReportPropertyChanged("OBS");
            }
        }
        private string _OBS;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                // A new instance starts with INATIVO false; the factory overwrites it with the
                // caller's value.
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LOG_CORREIOS
        {
            get
            {
                return _LOG_CORREIOS;
            }
            set
            {
                this.ReportPropertyChanging("LOG_CORREIOS");
                _LOG_CORREIOS = StructuralObject.SetValidValue(value, true, "LOG_CORREIOS");
                this.ReportPropertyChanged("LOG_CORREIOS");
            }
        }
        private string _LOG_CORREIOS;

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related municipality out of XML and SOAP
        /// serialization, while DataMember still includes it in data contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_GEO_CEP_1", "GEO_MUNICIPIO")]
        public GEO_MUNICIPIO GEO_MUNICIPIO
        {
            get
            {
                // Reads the related municipality through relationship XFK_GEO_CEP_1, with
                // GEO_MUNICIPIO as the target role; Value is null when no related entity is loaded
                // or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_GEO_CEP_1", "GEO_MUNICIPIO").Value;
            }
            // Assigning sets Value on the same reference, which links this record to the given
            // municipality in the relationship manager; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_GEO_CEP_1", "GEO_MUNICIPIO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<GEO_MUNICIPIO> GEO_MUNICIPIOReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can check IsLoaded or call Load.
                // It must use the same relationship and role names as GEO_MUNICIPIO, or the two
                // properties would address different ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_GEO_CEP_1", "GEO_MUNICIPIO");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null one is passed to InitializeRelatedReference to be attached as this
                // entity's reference for the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_MUNICIPIO>("BeltaroMID6601EDM.XFK_GEO_CEP_1", "GEO_MUNICIPIO", value);
                }
            }
        }

        #endregion
    }
}
