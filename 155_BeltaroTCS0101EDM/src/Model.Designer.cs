using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PERFIL_TRANSACAO_FILTRO")]
    public class TCS_PERFIL_TRANSACAO_FILTRO : EntityObject
    {
        /// <summary>
        /// Create a new TCS_PERFIL_TRANSACAO_FILTRO object.
        /// </summary>
        /// <param name="iD_FILTRO">Initial value of the ID_FILTRO property.</param>
        /// <param name="iD_PERFIL">Initial value of the ID_PERFIL property.</param>
        public static TCS_PERFIL_TRANSACAO_FILTRO CreateTCS_PERFIL_TRANSACAO_FILTRO(Int32 iD_FILTRO, Int32 iD_PERFIL)
        {
            TCS_PERFIL_TRANSACAO_FILTRO tCS_PERFIL_TRANSACAO_FILTRO = new TCS_PERFIL_TRANSACAO_FILTRO();
            tCS_PERFIL_TRANSACAO_FILTRO.ID_FILTRO = iD_FILTRO;
            tCS_PERFIL_TRANSACAO_FILTRO.ID_PERFIL = iD_PERFIL;
            return tCS_PERFIL_TRANSACAO_FILTRO;
        }
        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PARAMETRO_FILTRO
        {
            get
            {
                return this._PARAMETRO_FILTRO;
            }
            set
            {
                this.ReportPropertyChanging("PARAMETRO_FILTRO");
                this._PARAMETRO_FILTRO = StructuralObject.SetValidValue(value, true, "PARAMETRO_FILTRO");
                this.ReportPropertyChanged("PARAMETRO_FILTRO");
            }
        }
        private string _PARAMETRO_FILTRO;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public Int32 ID_FILTRO
        {
            get
            {
                return this._ID_FILTRO;
            }
            set
            {
                if (this._ID_FILTRO != value)
                {
                    this.ReportPropertyChanging("ID_FILTRO");
                    this._ID_FILTRO = StructuralObject.SetValidValue(value, "ID_FILTRO");
                    this.ReportPropertyChanged("ID_FILTRO");
                }
            }
        }
        private Int32 _ID_FILTRO;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public Int32 ID_PERFIL
        {
            get
            {
                return this._ID_PERFIL;
            }
            set
            {
                if (this._ID_PERFIL != value)
                {
                    this.ReportPropertyChanging("ID_PERFIL");
                    this._ID_PERFIL = StructuralObject.SetValidValue(value, "ID_PERFIL");
                    this.ReportPropertyChanged("ID_PERFIL");
                }
            }
        }
        private Int32 _ID_PERFIL;
        #endregion

        #region Navigation Properties
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PERFIL_TRANSACAO_FILTRO_1", "TCS_FILTRO")]
        public TCS_FILTRO TCS_FILTRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_1", "TCS_FILTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_1", "TCS_FILTRO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TCS_FILTRO> TCS_FILTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_1", "TCS_FILTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_1", "TCS_FILTRO", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PERFIL_TRANSACAO_FILTRO_2", "TCS_PERFIL")]
        public TCS_PERFIL TCS_PERFIL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_2", "TCS_PERFIL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_2", "TCS_PERFIL").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TCS_PERFIL> TCS_PERFILReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_2", "TCS_PERFIL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_2", "TCS_PERFIL", value);
                }
            }
        }
        #endregion
    }
    
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PROPRIEDADE")]
    public class TCS_PROPRIEDADE : EntityObject
    {
        /// <summary>
        /// Create a new TCS_PROPRIEDADE object.
        /// </summary>
        /// <param name="cONSULTA_ATIVA">Initial value of the CONSULTA_ATIVA property.</param>
        /// <param name="mASCARA_VALOR">Initial value of the MASCARA_VALOR property.</param>
        /// <param name="iD_PROPRIEDADE">Initial value of the ID_PROPRIEDADE property.</param>
        /// <param name="iNDICA_REQUERIDO">Initial value of the INDICA_REQUERIDO property.</param>
        /// <param name="dESC_PROPRIEDADE">Initial value of the DESC_PROPRIEDADE property.</param>
        /// <param name="lX_DATATYPE_PROPRIEDADE">Initial value of the LX_DATATYPE_PROPRIEDADE property.</param>
        /// <param name="tITULO_PROPRIEDADE">Initial value of the TITULO_PROPRIEDADE property.</param>
        /// <param name="lX_TIPO_VALIDACAO">Initial value of the LX_TIPO_VALIDACAO property.</param>
        /// <param name="iNDICA_PROPRIEDADE_BELTARO">Initial value of the INDICA_PROPRIEDADE_BELTARO property.</param>
        /// <param name="iD_GRUPO_PROPRIEDADE">Initial value of the ID_GRUPO_PROPRIEDADE property.</param>
        /// <param name="uID_TABELA">Initial value of the UID_TABELA property.</param>
        public static TCS_PROPRIEDADE CreateTCS_PROPRIEDADE(Boolean cONSULTA_ATIVA, String mASCARA_VALOR, Int32 iD_PROPRIEDADE, Boolean iNDICA_REQUERIDO, String dESC_PROPRIEDADE, Byte lX_DATATYPE_PROPRIEDADE, String tITULO_PROPRIEDADE, Byte lX_TIPO_VALIDACAO, Boolean iNDICA_PROPRIEDADE_BELTARO, Int16 iD_GRUPO_PROPRIEDADE, Guid uID_TABELA)
        {
            TCS_PROPRIEDADE tCS_PROPRIEDADE = new TCS_PROPRIEDADE();
            tCS_PROPRIEDADE.CONSULTA_ATIVA = cONSULTA_ATIVA;
            tCS_PROPRIEDADE.MASCARA_VALOR = mASCARA_VALOR;
            tCS_PROPRIEDADE.ID_PROPRIEDADE = iD_PROPRIEDADE;
            tCS_PROPRIEDADE.INDICA_REQUERIDO = iNDICA_REQUERIDO;
            tCS_PROPRIEDADE.DESC_PROPRIEDADE = dESC_PROPRIEDADE;
            tCS_PROPRIEDADE.LX_DATATYPE_PROPRIEDADE = lX_DATATYPE_PROPRIEDADE;
            tCS_PROPRIEDADE.TITULO_PROPRIEDADE = tITULO_PROPRIEDADE;
            tCS_PROPRIEDADE.LX_TIPO_VALIDACAO = lX_TIPO_VALIDACAO;
            tCS_PROPRIEDADE.INDICA_PROPRIEDADE_BELTARO = iNDICA_PROPRIEDADE_BELTARO;
            tCS_PROPRIEDADE.ID_GRUPO_PROPRIEDADE = iD_GRUPO_PROPRIEDADE;
            tCS_PROPRIEDADE.UID_TABELA = uID_TABELA;
            return tCS_PROPRIEDADE;
        }
        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public Boolean CONSULTA_ATIVA
        {
            get
            {
                return this._CONSULTA_ATIVA;
            }
            set
            {
                this.ReportPropertyChanging("CONSULTA_ATIVA");
                this._CONSULTA_ATIVA = StructuralObject.SetValidValue(value, "CONSULTA_ATIVA");
                this.ReportPropertyChanged("CONSULTA_ATIVA");
            }
        }
        private Boolean _CONSULTA_ATIVA;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string VALOR_PADRAO
        {
            get
            {
                return this._VALOR_PADRAO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_PADRAO");
                this._VALOR_PADRAO = StructuralObject.SetValidValue(value, true, "VALOR_PADRAO");
                this.ReportPropertyChanged("VALOR_PADRAO");
            }
        }
        private string _VALOR_PADRAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string MASCARA_VALOR
        {
            get
            {
                return this._MASCARA_VALOR;
            }
            set
            {
                this.ReportPropertyChanging("MASCARA_VALOR");
                this._MASCARA_VALOR = StructuralObject.SetValidValue(value, false, "MASCARA_VALOR");
                this.ReportPropertyChanged("MASCARA_VALOR");
            }
        }
        private string _MASCARA_VALOR;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public Int32 ID_PROPRIEDADE
        {
            get
            {
                return this._ID_PROPRIEDADE;
            }
            set
            {
                if (this._ID_PROPRIEDADE != value)
                {
                    this.ReportPropertyChanging("ID_PROPRIEDADE");
                    this._ID_PROPRIEDADE = StructuralObject.SetValidValue(value, "ID_PROPRIEDADE");
                    this.ReportPropertyChanged("ID_PROPRIEDADE");
                }
            }
        }
        private Int32 _ID_PROPRIEDADE;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public Boolean INDICA_REQUERIDO
        {
            get
            {
                return this._INDICA_REQUERIDO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_REQUERIDO");
                this._INDICA_REQUERIDO = StructuralObject.SetValidValue(value, "INDICA_REQUERIDO");
                this.ReportPropertyChanged("INDICA_REQUERIDO");
            }
        }
        private Boolean _INDICA_REQUERIDO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DESC_PROPRIEDADE
        {
            get
            {
                return this._DESC_PROPRIEDADE;
            }
            set
            {
                this.ReportPropertyChanging("DESC_PROPRIEDADE");
                this._DESC_PROPRIEDADE = StructuralObject.SetValidValue(value, false, "DESC_PROPRIEDADE");
                this.ReportPropertyChanged("DESC_PROPRIEDADE");
            }
        }
        private string _DESC_PROPRIEDADE;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public Byte LX_DATATYPE_PROPRIEDADE
        {
            get
            {
                return this._LX_DATATYPE_PROPRIEDADE;
            }
            set
            {
                this.ReportPropertyChanging("LX_DATATYPE_PROPRIEDADE");
                this._LX_DATATYPE_PROPRIEDADE = StructuralObject.SetValidValue(value, "LX_DATATYPE_PROPRIEDADE");
                this.ReportPropertyChanged("LX_DATATYPE_PROPRIEDADE");
            }
        }
        private Byte _LX_DATATYPE_PROPRIEDADE;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TITULO_PROPRIEDADE
        {
            get
            {
                return this._TITULO_PROPRIEDADE;
            }
            set
            {
                this.ReportPropertyChanging("TITULO_PROPRIEDADE");
                this._TITULO_PROPRIEDADE = StructuralObject.SetValidValue(value, false, "TITULO_PROPRIEDADE");
                this.ReportPropertyChanged("TITULO_PROPRIEDADE");
            }
        }
        private string _TITULO_PROPRIEDADE;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return this._DATA_DESATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_DESATIVACAO");
                this._DATA_DESATIVACAO = StructuralObject.SetValidValue(value, "DATA_DESATIVACAO");
                this.ReportPropertyChanged("DATA_DESATIVACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public Byte LX_TIPO_VALIDACAO
        {
            get
            {
                return this._LX_TIPO_VALIDACAO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_VALIDACAO");
                this._LX_TIPO_VALIDACAO = StructuralObject.SetValidValue(value, "LX_TIPO_VALIDACAO");
                this.ReportPropertyChanged("LX_TIPO_VALIDACAO");
            }
        }
        private Byte _LX_TIPO_VALIDACAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FAIXA_FINAL
        {
            get
            {
                return this._FAIXA_FINAL;
            }
            set
            {
                this.ReportPropertyChanging("FAIXA_FINAL");
                this._FAIXA_FINAL = StructuralObject.SetValidValue(value, true, "FAIXA_FINAL");
                this.ReportPropertyChanged("FAIXA_FINAL");
            }
        }
        private string _FAIXA_FINAL;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<Int16> TAM_MIN
        {
            get
            {
                return this._TAM_MIN;
            }
            set
            {
                this.ReportPropertyChanging("TAM_MIN");
                this._TAM_MIN = StructuralObject.SetValidValue(value, "TAM_MIN");
                this.ReportPropertyChanged("TAM_MIN");
            }
        }
        private Nullable<Int16> _TAM_MIN;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public Boolean INDICA_PROPRIEDADE_BELTARO
        {
            get
            {
                return this._INDICA_PROPRIEDADE_BELTARO;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_PROPRIEDADE_BELTARO");
                this._INDICA_PROPRIEDADE_BELTARO = StructuralObject.SetValidValue(value, "INDICA_PROPRIEDADE_BELTARO");
                this.ReportPropertyChanged("INDICA_PROPRIEDADE_BELTARO");
            }
        }
        private Boolean _INDICA_PROPRIEDADE_BELTARO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<Int16> TAM_MAX
        {
            get
            {
                return this._TAM_MAX;
            }
            set
            {
                this.ReportPropertyChanging("TAM_MAX");
                this._TAM_MAX = StructuralObject.SetValidValue(value, "TAM_MAX");
                this.ReportPropertyChanged("TAM_MAX");
            }
        }
        private Nullable<Int16> _TAM_MAX;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OBS_PROPRIEDADE
        {
            get
            {
                return this._OBS_PROPRIEDADE;
            }
            set
            {
                this.ReportPropertyChanging("OBS_PROPRIEDADE");
                this._OBS_PROPRIEDADE = StructuralObject.SetValidValue(value, true, "OBS_PROPRIEDADE");
                this.ReportPropertyChanged("OBS_PROPRIEDADE");
            }
        }
        private string _OBS_PROPRIEDADE;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FAIXA_INICIAL
        {
            get
            {
                return this._FAIXA_INICIAL;
            }
            set
            {
                this.ReportPropertyChanging("FAIXA_INICIAL");
                this._FAIXA_INICIAL = StructuralObject.SetValidValue(value, true, "FAIXA_INICIAL");
                this.ReportPropertyChanged("FAIXA_INICIAL");
            }
        }
        private string _FAIXA_INICIAL;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return this._DATA_ATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ATIVACAO");
                this._DATA_ATIVACAO = StructuralObject.SetValidValue(value, "DATA_ATIVACAO");
                this.ReportPropertyChanged("DATA_ATIVACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public Int16 ID_GRUPO_PROPRIEDADE
        {
            get
            {
                return this._ID_GRUPO_PROPRIEDADE;
            }
            set
            {
                this.ReportPropertyChanging("ID_GRUPO_PROPRIEDADE");
                this._ID_GRUPO_PROPRIEDADE = StructuralObject.SetValidValue(value, "ID_GRUPO_PROPRIEDADE");
                this.ReportPropertyChanged("ID_GRUPO_PROPRIEDADE");
            }
        }
        private Int16 _ID_GRUPO_PROPRIEDADE;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public Guid UID_TABELA
        {
            get
            {
                return this._UID_TABELA;
            }
            set
            {
                this.ReportPropertyChanging("UID_TABELA");
                this._UID_TABELA = StructuralObject.SetValidValue(value, "UID_TABELA");
                this.ReportPropertyChanged("UID_TABELA");
            }
        }
        private Guid _UID_TABELA;
        #endregion

        #region Navigation Properties
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PROPRIEDADE_FILTRO_1", "TCS_PROPRIEDADE_FILTRO")]
        public EntityCollection<TCS_PROPRIEDADE_FILTRO> PROPRIEDADE_FILTRO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PROPRIEDADE_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_1", "TCS_PROPRIEDADE_FILTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PROPRIEDADE_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_1", "TCS_PROPRIEDADE_FILTRO", value);
                }
            }
        }
        [SoapIgnore]
        [XmlIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PROPRIEDADE_FILTRO_2", "TCS_PROPRIEDADE_FILTRO")]
        public EntityCollection<TCS_PROPRIEDADE_FILTRO> TCS_PROPRIEDADE_FILTRO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PROPRIEDADE_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_2", "TCS_PROPRIEDADE_FILTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PROPRIEDADE_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_2", "TCS_PROPRIEDADE_FILTRO", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PROPRIEDADE_VALOR_1", "TCS_PROPRIEDADE_VALOR")]
        public EntityCollection<TCS_PROPRIEDADE_VALOR> TCS_PROPRIEDADE_VALOR_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PROPRIEDADE_VALOR>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_VALOR_1", "TCS_PROPRIEDADE_VALOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PROPRIEDADE_VALOR>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_VALOR_1", "TCS_PROPRIEDADE_VALOR", value);
                }
            }
        }
        #endregion
    }
    
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PROPRIEDADE_FILTRO")]
    public class TCS_PROPRIEDADE_FILTRO : EntityObject
    {
        /// <summary>
        /// Create a new TCS_PROPRIEDADE_FILTRO object.
        /// </summary>
        /// <param name="iD_PROPRIEDADE_FILTRO">Initial value of the ID_PROPRIEDADE_FILTRO property.</param>
        /// <param name="iD_PROPRIEDADE">Initial value of the ID_PROPRIEDADE property.</param>
        public static TCS_PROPRIEDADE_FILTRO CreateTCS_PROPRIEDADE_FILTRO(Int32 iD_PROPRIEDADE_FILTRO, Int32 iD_PROPRIEDADE)
        {
            TCS_PROPRIEDADE_FILTRO tCS_PROPRIEDADE_FILTRO = new TCS_PROPRIEDADE_FILTRO();
            tCS_PROPRIEDADE_FILTRO.ID_PROPRIEDADE_FILTRO = iD_PROPRIEDADE_FILTRO;
            tCS_PROPRIEDADE_FILTRO.ID_PROPRIEDADE = iD_PROPRIEDADE;
            return tCS_PROPRIEDADE_FILTRO;
        }
        #region Primitive Properties
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public Int32 ID_PROPRIEDADE_FILTRO
        {
            get
            {
                return this._ID_PROPRIEDADE_FILTRO;
            }
            set
            {
                if (this._ID_PROPRIEDADE_FILTRO != value)
                {
                    this.ReportPropertyChanging("ID_PROPRIEDADE_FILTRO");
                    this._ID_PROPRIEDADE_FILTRO = StructuralObject.SetValidValue(value, "ID_PROPRIEDADE_FILTRO");
                    this.ReportPropertyChanged("ID_PROPRIEDADE_FILTRO");
                }
            }
        }
        private Int32 _ID_PROPRIEDADE_FILTRO;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public Int32 ID_PROPRIEDADE
        {
            get
            {
                return this._ID_PROPRIEDADE;
            }
            set
            {
                if (this._ID_PROPRIEDADE != value)
                {
                    this.ReportPropertyChanging("ID_PROPRIEDADE");
                    this._ID_PROPRIEDADE = StructuralObject.SetValidValue(value, "ID_PROPRIEDADE");
                    this.ReportPropertyChanged("ID_PROPRIEDADE");
                }
            }
        }
        private Int32 _ID_PROPRIEDADE;
        #endregion

        #region Navigation Properties
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PROPRIEDADE_FILTRO_1", "TCS_PROPRIEDADE")]
        public TCS_PROPRIEDADE PROPRIEDADE_FILTRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_1", "TCS_PROPRIEDADE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_1", "TCS_PROPRIEDADE").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TCS_PROPRIEDADE> PROPRIEDADE_FILTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_1", "TCS_PROPRIEDADE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_1", "TCS_PROPRIEDADE", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroTCS0101EDM", "XFK_TCS_PROPRIEDADE_FILTRO_2", "TCS_PROPRIEDADE")]
        public TCS_PROPRIEDADE TCS_PROPRIEDADE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_2", "TCS_PROPRIEDADE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_2", "TCS_PROPRIEDADE").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TCS_PROPRIEDADE> TCS_PROPRIEDADEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_2", "TCS_PROPRIEDADE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PROPRIEDADE>("BeltaroTCS0101EDM.XFK_TCS_PROPRIEDADE_FILTRO_2", "TCS_PROPRIEDADE", value);
                }
            }
        }
        #endregion
    }
}
