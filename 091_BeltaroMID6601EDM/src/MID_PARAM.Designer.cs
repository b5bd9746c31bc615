namespace Beltaro.MID6601.EDM {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [Serializable()]
    [EdmEntityType(NamespaceName=@"BeltaroMID6601EDM", Name=@"MID_PARAM")]
    [DataContract(IsReference=true)]
    public partial class MID_PARAM : EntityObject {
        public static MID_PARAM CreateMID_PARAM(int iD_PARAM, int cODIGO_PARAMETRO, short tIPO_PARAMETRO, string tITULO, string vALOR_DEFAULT, bool pERMITE_ALT_EXCL, DateTime dATA_ALTERACAO, bool iNATIVO) {
            MID_PARAM mid_PARAM = new MID_PARAM();
            mid_PARAM.ID_PARAM = iD_PARAM;
            mid_PARAM.CODIGO_PARAMETRO = cODIGO_PARAMETRO;
            mid_PARAM.TIPO_PARAMETRO = tIPO_PARAMETRO;
            mid_PARAM.TITULO = tITULO;
            mid_PARAM.VALOR_DEFAULT = vALOR_DEFAULT;
            mid_PARAM.PERMITE_ALT_EXCL = pERMITE_ALT_EXCL;
            mid_PARAM.DATA_ALTERACAO = dATA_ALTERACAO;
            mid_PARAM.INATIVO = iNATIVO;
            return mid_PARAM;
        }

        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID_PARAM {
            get {
                return _ID_PARAM;
            }
            set {
                if (_ID_PARAM != value) {
                    OnID_PARAMChanging(value);
                    ReportPropertyChanging("ID_PARAM");
                    _ID_PARAM = StructuralObject.SetValidValue(value, "ID_PARAM");
                    ReportPropertyChanged("ID_PARAM");
                    OnID_PARAMChanged();
                }
            }
        }
        private int _ID_PARAM;
        partial void OnID_PARAMChanging(int value);
        partial void OnID_PARAMChanged();
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int CODIGO_PARAMETRO {
            get {
                return _CODIGO_PARAMETRO;
            }
            set {
                OnCODIGO_PARAMETROChanging(value);
                ReportPropertyChanging("CODIGO_PARAMETRO");
                _CODIGO_PARAMETRO = StructuralObject.SetValidValue(value, "CODIGO_PARAMETRO");
                ReportPropertyChanged("CODIGO_PARAMETRO");
                OnCODIGO_PARAMETROChanged();
            }
        }
        private int _CODIGO_PARAMETRO;
        partial void OnCODIGO_PARAMETROChanging(int value);
        partial void OnCODIGO_PARAMETROChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CNPJ_CPF {
            get {
                return _CNPJ_CPF;
            }
            set {
                OnCNPJ_CPFChanging(value);
                ReportPropertyChanging("CNPJ_CPF");
                _CNPJ_CPF = StructuralObject.SetValidValue(value, true, "CNPJ_CPF");
                ReportPropertyChanged("CNPJ_CPF");
                OnCNPJ_CPFChanged();
            }
        }
        private string _CNPJ_CPF;
        partial void OnCNPJ_CPFChanging(string value);
        partial void OnCNPJ_CPFChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> ID_UF {
            get {
                return _ID_UF;
            }
            set {
                OnID_UFChanging(value);
                ReportPropertyChanging("ID_UF");
                _ID_UF = StructuralObject.SetValidValue(value, "ID_UF");
                ReportPropertyChanged("ID_UF");
                OnID_UFChanged();
            }
        }
        private Nullable<short> _ID_UF;
        partial void OnID_UFChanging(Nullable<short> value);
        partial void OnID_UFChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_PRODUTO {
            get {
                return _ID_PRODUTO;
            }
            set {
                OnID_PRODUTOChanging(value);
                ReportPropertyChanging("ID_PRODUTO");
                _ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                ReportPropertyChanged("ID_PRODUTO");
                OnID_PRODUTOChanged();
            }
        }
        private Nullable<int> _ID_PRODUTO;
        partial void OnID_PRODUTOChanging(Nullable<int> value);
        partial void OnID_PRODUTOChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public short TIPO_PARAMETRO {
            get {
                return _TIPO_PARAMETRO;
            }
            set {
                OnTIPO_PARAMETROChanging(value);
                ReportPropertyChanging("TIPO_PARAMETRO");
                _TIPO_PARAMETRO = StructuralObject.SetValidValue(value, "TIPO_PARAMETRO");
                ReportPropertyChanged("TIPO_PARAMETRO");
                OnTIPO_PARAMETROChanged();
            }
        }
        private short _TIPO_PARAMETRO;
        partial void OnTIPO_PARAMETROChanging(short value);
        partial void OnTIPO_PARAMETROChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TITULO {
            get {
                return _TITULO;
            }
            set {
                OnTITULOChanging(value);
                ReportPropertyChanging("TITULO");
                _TITULO = StructuralObject.SetValidValue(value, false, "TITULO");
                ReportPropertyChanged("TITULO");
                OnTITULOChanged();
            }
        }
        private string _TITULO;
        partial void OnTITULOChanging(string value);
        partial void OnTITULOChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string VALOR_DEFAULT {
            get {
                return _VALOR_DEFAULT;
            }
            set {
                OnVALOR_DEFAULTChanging(value);
                ReportPropertyChanging("VALOR_DEFAULT");
                _VALOR_DEFAULT = StructuralObject.SetValidValue(value, false, "VALOR_DEFAULT");
                ReportPropertyChanged("VALOR_DEFAULT");
                OnVALOR_DEFAULTChanged();
            }
        }
        private string _VALOR_DEFAULT;
        partial void OnVALOR_DEFAULTChanging(string value);
        partial void OnVALOR_DEFAULTChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool PERMITE_ALT_EXCL {
            get {
                return _PERMITE_ALT_EXCL;
            }
            set {
                OnPERMITE_ALT_EXCLChanging(value);
                ReportPropertyChanging("PERMITE_ALT_EXCL");
                _PERMITE_ALT_EXCL = StructuralObject.SetValidValue(value, "PERMITE_ALT_EXCL");
                ReportPropertyChanged("PERMITE_ALT_EXCL");
                OnPERMITE_ALT_EXCLChanged();
            }
        }
        private bool _PERMITE_ALT_EXCL;
        partial void OnPERMITE_ALT_EXCLChanging(bool value);
        partial void OnPERMITE_ALT_EXCLChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DATA_ALTERACAO {
            get {
                return _DATA_ALTERACAO;
            }
            set {
                OnDATA_ALTERACAOChanging(value);
                ReportPropertyChanging("DATA_ALTERACAO");
                _DATA_ALTERACAO = StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                ReportPropertyChanged("DATA_ALTERACAO");
                OnDATA_ALTERACAOChanged();
            }
        }
        private global::System.DateTime _DATA_ALTERACAO;
        partial void OnDATA_ALTERACAOChanging(global::System.DateTime value);
        partial void OnDATA_ALTERACAOChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public byte[] VERSAO {
            get {
                return StructuralObject.GetValidValue(_VERSAO);
            }
            set {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                _VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private byte[] _VERSAO;
        partial void OnVERSAOChanging(byte[] value);
        partial void OnVERSAOChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool INATIVO {
            get {
                return _INATIVO;
            }
            set {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private bool _INATIVO;
        partial void OnINATIVOChanging(bool value);
        partial void OnINATIVOChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> GRUPO_ECONOMICO {
            get {
                return _GRUPO_ECONOMICO;
            }
            set {
                OnGRUPO_ECONOMICOChanging(value);
                ReportPropertyChanging("GRUPO_ECONOMICO");
                _GRUPO_ECONOMICO = StructuralObject.SetValidValue(value, "GRUPO_ECONOMICO");
                ReportPropertyChanged("GRUPO_ECONOMICO");
                OnGRUPO_ECONOMICOChanged();
            }
        }
        private Nullable<int> _GRUPO_ECONOMICO;
        partial void OnGRUPO_ECONOMICOChanging(Nullable<int> value);
        partial void OnGRUPO_ECONOMICOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<byte> ID_SOLUCAO
        {
            get
            {
                return _ID_SOLUCAO;
            }
            set
            {
                this.OnID_SOLUCAOChanging(value);
                ReportPropertyChanging("ID_SOLUCAO");
                _ID_SOLUCAO = StructuralObject.SetValidValue(value, "ID_SOLUCAO");
                ReportPropertyChanged("ID_SOLUCAO");
                this.OnID_SOLUCAOChanged();
            }
        }
        private Nullable<byte> _ID_SOLUCAO;
        partial void OnID_SOLUCAOChanging(Nullable<byte> value);
        partial void OnID_SOLUCAOChanged();
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> INTEGRAR_NOS_PDE
        {
            get
            {
                return _INTEGRAR_NOS_PDE;
            }
            set
            {
                this.OnINTEGRAR_NOS_PDEChanging(value);
                ReportPropertyChanging("INTEGRAR_NOS_PDE");
                _INTEGRAR_NOS_PDE = StructuralObject.SetValidValue(value, "INTEGRAR_NOS_PDE");
                ReportPropertyChanged("INTEGRAR_NOS_PDE");
                this.OnINTEGRAR_NOS_PDEChanged();
            }
        }
        private Nullable<bool> _INTEGRAR_NOS_PDE;
        partial void OnINTEGRAR_NOS_PDEChanging(Nullable<bool> value);
        partial void OnINTEGRAR_NOS_PDEChanged();
    
        /// <summary>
        /// Id of the parameter in the PDE it was integrated from (api/Integracao GerarMidParam).
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> ID_PARAM_ORIGEM
        {
            get
            {
                return _ID_PARAM_ORIGEM;
            }
            set
            {
                this.OnID_PARAM_ORIGEMChanging(value);
                ReportPropertyChanging("ID_PARAM_ORIGEM");
                _ID_PARAM_ORIGEM = StructuralObject.SetValidValue(value, "ID_PARAM_ORIGEM");
                ReportPropertyChanged("ID_PARAM_ORIGEM");
                this.OnID_PARAM_ORIGEMChanged();
            }
        }
        private Nullable<int> _ID_PARAM_ORIGEM;
        partial void OnID_PARAM_ORIGEMChanging(Nullable<int> value);
        partial void OnID_PARAM_ORIGEMChanged();
    
        #endregion

        #region Navigation Properties
        
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_PARAM_UF", "GEO_UNIDADE_FEDERACAO")]
        [DataMember()]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PARAM_UF", "GEO_UNIDADE_FEDERACAO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PARAM_UF", "GEO_UNIDADE_FEDERACAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PARAM_UF", "GEO_UNIDADE_FEDERACAO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PARAM_UF", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }
        
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_PARAM_SOLUCAO", "MID_SOLUCAO")]
        [DataMember()]
        public MID_SOLUCAO MID_SOLUCAO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_PARAM_SOLUCAO", "MID_SOLUCAO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_PARAM_SOLUCAO", "MID_SOLUCAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_SOLUCAO> MID_SOLUCAOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_PARAM_SOLUCAO", "MID_SOLUCAO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SOLUCAO>("BeltaroMID6601EDM.XFK_MID_PARAM_SOLUCAO", "MID_SOLUCAO", value);
                }
            }
        }
        
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("BeltaroMID6601EDM", "XFK_MID_PARAM_PRODUTO", "MID_PRODUTO")]
        [DataMember()]
        public MID_PRODUTO MID_PRODUTO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PARAM_PRODUTO", "MID_PRODUTO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PARAM_PRODUTO", "MID_PRODUTO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_PRODUTO> MID_PRODUTOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PARAM_PRODUTO", "MID_PRODUTO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PARAM_PRODUTO", "MID_PRODUTO", value);
                }
            }
        }

        #endregion
    }
}
