using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entidades

    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_CARGA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_CARGA : EntityObject
    {
        public static LJ_ETL_CARGA CreateLJ_ETL_CARGA(global::System.Int32 iD_TABELA, global::System.String tABELA, global::System.String tABELA_JOIN, global::System.Boolean sOMENTE_MASTER, global::System.Boolean iNATIVO)
        {
            LJ_ETL_CARGA lJ_ETL_CARGA = new LJ_ETL_CARGA();
            lJ_ETL_CARGA.ID_TABELA = iD_TABELA;
            lJ_ETL_CARGA.TABELA = tABELA;
            lJ_ETL_CARGA.TABELA_JOIN = tABELA_JOIN;
            lJ_ETL_CARGA.SOMENTE_MASTER = sOMENTE_MASTER;
            lJ_ETL_CARGA.INATIVO = iNATIVO;
            return lJ_ETL_CARGA;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_TABELA
        {
            get
            {
                return _ID_TABELA;
            }
            set
            {
                if (_ID_TABELA != value)
                {
                    OnID_TABELAChanging(value);
                    ReportPropertyChanging("ID_TABELA");
                    _ID_TABELA = StructuralObject.SetValidValue(value, "ID_TABELA");
                    ReportPropertyChanged("ID_TABELA");
                    OnID_TABELAChanged();
                }
            }
        }
        private global::System.Int32 _ID_TABELA;
        partial void OnID_TABELAChanging(global::System.Int32 value);
        partial void OnID_TABELAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TABELA
        {
            get
            {
                return _TABELA;
            }
            set
            {
                OnTABELAChanging(value);
                ReportPropertyChanging("TABELA");
                _TABELA = StructuralObject.SetValidValue(value, false, "TABELA");
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private global::System.String _TABELA;
        partial void OnTABELAChanging(global::System.String value);
        partial void OnTABELAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TABELA_JOIN
        {
            get
            {
                return _TABELA_JOIN;
            }
            set
            {
                OnTABELA_JOINChanging(value);
                ReportPropertyChanging("TABELA_JOIN");
                _TABELA_JOIN = StructuralObject.SetValidValue(value, false, "TABELA_JOIN");
                ReportPropertyChanged("TABELA_JOIN");
                OnTABELA_JOINChanged();
            }
        }
        private global::System.String _TABELA_JOIN;
        partial void OnTABELA_JOINChanging(global::System.String value);
        partial void OnTABELA_JOINChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SOMENTE_MASTER
        {
            get
            {
                return _SOMENTE_MASTER;
            }
            set
            {
                OnSOMENTE_MASTERChanging(value);
                ReportPropertyChanging("SOMENTE_MASTER");
                _SOMENTE_MASTER = StructuralObject.SetValidValue(value, "SOMENTE_MASTER");
                ReportPropertyChanged("SOMENTE_MASTER");
                OnSOMENTE_MASTERChanged();
            }
        }
        private global::System.Boolean _SOMENTE_MASTER;
        partial void OnSOMENTE_MASTERChanging(global::System.Boolean value);
        partial void OnSOMENTE_MASTERChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INICIAL_VENDAS
        {
            get
            {
                return _DATA_INICIAL_VENDAS;
            }
            set
            {
                OnDATA_INICIAL_VENDASChanging(value);
                ReportPropertyChanging("DATA_INICIAL_VENDAS");
                _DATA_INICIAL_VENDAS = StructuralObject.SetValidValue(value, "DATA_INICIAL_VENDAS");
                ReportPropertyChanged("DATA_INICIAL_VENDAS");
                OnDATA_INICIAL_VENDASChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_INICIAL_VENDAS;
        partial void OnDATA_INICIAL_VENDASChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_INICIAL_VENDASChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_ULTIMA_CARGA
        {
            get
            {
                return _DATA_HORA_ULTIMA_CARGA;
            }
            set
            {
                OnDATA_HORA_ULTIMA_CARGAChanging(value);
                ReportPropertyChanging("DATA_HORA_ULTIMA_CARGA");
                _DATA_HORA_ULTIMA_CARGA = StructuralObject.SetValidValue(value, "DATA_HORA_ULTIMA_CARGA");
                ReportPropertyChanged("DATA_HORA_ULTIMA_CARGA");
                OnDATA_HORA_ULTIMA_CARGAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_ULTIMA_CARGA;
        partial void OnDATA_HORA_ULTIMA_CARGAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_ULTIMA_CARGAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                OnFILTROChanging(value);
                ReportPropertyChanging("FILTRO");
                _FILTRO = StructuralObject.SetValidValue(value, true, "FILTRO");
                ReportPropertyChanged("FILTRO");
                OnFILTROChanged();
            }
        }
        private global::System.String _FILTRO;
        partial void OnFILTROChanging(global::System.String value);
        partial void OnFILTROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA_COLUNA")]
        public EntityCollection<LJ_ETL_CARGA_COLUNA> LJ_ETL_CARGA_COLUNA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_ETL_CARGA_COLUNA>("StageOmniModel.FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA_COLUNA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_ETL_CARGA_COLUNA>("StageOmniModel.FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA_COLUNA", value);
                }
            }
        }
    }
    
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_CARGA_COLUNA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_CARGA_COLUNA : EntityObject
    {
        public static LJ_ETL_CARGA_COLUNA CreateLJ_ETL_CARGA_COLUNA(global::System.Int32 iD_TABELA_COLUNA, global::System.Int32 iD_TABELA, global::System.String cOLUNA, global::System.Boolean cHAVE, global::System.String tIPO_DADO)
        {
            LJ_ETL_CARGA_COLUNA lJ_ETL_CARGA_COLUNA = new LJ_ETL_CARGA_COLUNA();
            lJ_ETL_CARGA_COLUNA.ID_TABELA_COLUNA = iD_TABELA_COLUNA;
            lJ_ETL_CARGA_COLUNA.ID_TABELA = iD_TABELA;
            lJ_ETL_CARGA_COLUNA.COLUNA = cOLUNA;
            lJ_ETL_CARGA_COLUNA.CHAVE = cHAVE;
            lJ_ETL_CARGA_COLUNA.TIPO_DADO = tIPO_DADO;
            return lJ_ETL_CARGA_COLUNA;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_TABELA_COLUNA
        {
            get
            {
                return _ID_TABELA_COLUNA;
            }
            set
            {
                if (_ID_TABELA_COLUNA != value)
                {
                    OnID_TABELA_COLUNAChanging(value);
                    ReportPropertyChanging("ID_TABELA_COLUNA");
                    _ID_TABELA_COLUNA = StructuralObject.SetValidValue(value, "ID_TABELA_COLUNA");
                    ReportPropertyChanged("ID_TABELA_COLUNA");
                    OnID_TABELA_COLUNAChanged();
                }
            }
        }
        private global::System.Int32 _ID_TABELA_COLUNA;
        partial void OnID_TABELA_COLUNAChanging(global::System.Int32 value);
        partial void OnID_TABELA_COLUNAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_TABELA
        {
            get
            {
                return _ID_TABELA;
            }
            set
            {
                OnID_TABELAChanging(value);
                ReportPropertyChanging("ID_TABELA");
                _ID_TABELA = StructuralObject.SetValidValue(value, "ID_TABELA");
                ReportPropertyChanged("ID_TABELA");
                OnID_TABELAChanged();
            }
        }
        private global::System.Int32 _ID_TABELA;
        partial void OnID_TABELAChanging(global::System.Int32 value);
        partial void OnID_TABELAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COLUNA
        {
            get
            {
                return _COLUNA;
            }
            set
            {
                OnCOLUNAChanging(value);
                ReportPropertyChanging("COLUNA");
                _COLUNA = StructuralObject.SetValidValue(value, false, "COLUNA");
                ReportPropertyChanged("COLUNA");
                OnCOLUNAChanged();
            }
        }
        private global::System.String _COLUNA;
        partial void OnCOLUNAChanging(global::System.String value);
        partial void OnCOLUNAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CHAVE
        {
            get
            {
                return _CHAVE;
            }
            set
            {
                OnCHAVEChanging(value);
                ReportPropertyChanging("CHAVE");
                _CHAVE = StructuralObject.SetValidValue(value, "CHAVE");
                ReportPropertyChanged("CHAVE");
                OnCHAVEChanged();
            }
        }
        private global::System.Boolean _CHAVE;
        partial void OnCHAVEChanging(global::System.Boolean value);
        partial void OnCHAVEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_DADO
        {
            get
            {
                return _TIPO_DADO;
            }
            set
            {
                OnTIPO_DADOChanging(value);
                ReportPropertyChanging("TIPO_DADO");
                _TIPO_DADO = StructuralObject.SetValidValue(value, false, "TIPO_DADO");
                ReportPropertyChanged("TIPO_DADO");
                OnTIPO_DADOChanged();
            }
        }
        private global::System.String _TIPO_DADO;
        partial void OnTIPO_DADOChanging(global::System.String value);
        partial void OnTIPO_DADOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                OnTAMANHOChanging(value);
                ReportPropertyChanging("TAMANHO");
                _TAMANHO = StructuralObject.SetValidValue(value, "TAMANHO");
                ReportPropertyChanged("TAMANHO");
                OnTAMANHOChanged();
            }
        }
        private Nullable<global::System.Int32> _TAMANHO;
        partial void OnTAMANHOChanging(Nullable<global::System.Int32> value);
        partial void OnTAMANHOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> NUMERICO_PRECISAO
        {
            get
            {
                return _NUMERICO_PRECISAO;
            }
            set
            {
                OnNUMERICO_PRECISAOChanging(value);
                ReportPropertyChanging("NUMERICO_PRECISAO");
                _NUMERICO_PRECISAO = StructuralObject.SetValidValue(value, "NUMERICO_PRECISAO");
                ReportPropertyChanged("NUMERICO_PRECISAO");
                OnNUMERICO_PRECISAOChanged();
            }
        }
        private Nullable<global::System.Byte> _NUMERICO_PRECISAO;
        partial void OnNUMERICO_PRECISAOChanging(Nullable<global::System.Byte> value);
        partial void OnNUMERICO_PRECISAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NUMERICO_ESCALA
        {
            get
            {
                return _NUMERICO_ESCALA;
            }
            set
            {
                OnNUMERICO_ESCALAChanging(value);
                ReportPropertyChanging("NUMERICO_ESCALA");
                _NUMERICO_ESCALA = StructuralObject.SetValidValue(value, "NUMERICO_ESCALA");
                ReportPropertyChanged("NUMERICO_ESCALA");
                OnNUMERICO_ESCALAChanged();
            }
        }
        private Nullable<global::System.Int32> _NUMERICO_ESCALA;
        partial void OnNUMERICO_ESCALAChanging(Nullable<global::System.Int32> value);
        partial void OnNUMERICO_ESCALAChanged();

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA")]
        public LJ_ETL_CARGA LJ_ETL_CARGA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_CARGA>("StageOmniModel.FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_CARGA>("StageOmniModel.FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_ETL_CARGA> LJ_ETL_CARGAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_CARGA>("StageOmniModel.FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_CARGA>("StageOmniModel.FK_LJ_ETL_CARGA_COLUNA_LJ_ETL_CARGA", "LJ_ETL_CARGA", value);
                }
            }
        }
    }
    
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_CONFERENCIA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_CONFERENCIA : EntityObject
    {
        public static LJ_ETL_CONFERENCIA CreateLJ_ETL_CONFERENCIA(global::System.Int32 id, global::System.String cODIGO_FILIAL, global::System.String fILIAL, global::System.DateTime dATA_MOVIMENTO)
        {
            LJ_ETL_CONFERENCIA lJ_ETL_CONFERENCIA = new LJ_ETL_CONFERENCIA();
            lJ_ETL_CONFERENCIA.ID = id;
            lJ_ETL_CONFERENCIA.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_CONFERENCIA.FILIAL = fILIAL;
            lJ_ETL_CONFERENCIA.DATA_MOVIMENTO = dATA_MOVIMENTO;
            return lJ_ETL_CONFERENCIA;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, false, "FILIAL");
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_MOVIMENTO
        {
            get
            {
                return _DATA_MOVIMENTO;
            }
            set
            {
                OnDATA_MOVIMENTOChanging(value);
                ReportPropertyChanging("DATA_MOVIMENTO");
                _DATA_MOVIMENTO = StructuralObject.SetValidValue(value, "DATA_MOVIMENTO");
                ReportPropertyChanged("DATA_MOVIMENTO");
                OnDATA_MOVIMENTOChanged();
            }
        }
        private global::System.DateTime _DATA_MOVIMENTO;
        partial void OnDATA_MOVIMENTOChanging(global::System.DateTime value);
        partial void OnDATA_MOVIMENTOChanged();
    }
    
    #endregion
    
}
