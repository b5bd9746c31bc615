using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SolsaDex.EDM
{
    /// <summary>
    /// Table LJ_ETL_CARGA_COLUNA of this model: its keys and the columns the callers use (same table as LJ_ETL_CARGA_COLUNA in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_CARGA_COLUNA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_CARGA_COLUNA : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID_TABELA_COLUNA
        {
            get { return _ID_TABELA_COLUNA; }
            set
            {
                if (_ID_TABELA_COLUNA != value)
                {
                    OnID_TABELA_COLUNAChanging(value);
                    ReportPropertyChanging("ID_TABELA_COLUNA");
                    _ID_TABELA_COLUNA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_TABELA_COLUNA");
                    OnID_TABELA_COLUNAChanged();
                }
            }
        }
        private Int32 _ID_TABELA_COLUNA;
        partial void OnID_TABELA_COLUNAChanging(Int32 value);
        partial void OnID_TABELA_COLUNAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID_TABELA
        {
            get { return _ID_TABELA; }
            set
            {
                OnID_TABELAChanging(value);
                ReportPropertyChanging("ID_TABELA");
                _ID_TABELA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_TABELA");
                OnID_TABELAChanged();
            }
        }
        private Int32 _ID_TABELA;
        partial void OnID_TABELAChanging(Int32 value);
        partial void OnID_TABELAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COLUNA
        {
            get { return _COLUNA; }
            set
            {
                OnCOLUNAChanging(value);
                ReportPropertyChanging("COLUNA");
                _COLUNA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COLUNA");
                OnCOLUNAChanged();
            }
        }
        private String _COLUNA;
        partial void OnCOLUNAChanging(String value);
        partial void OnCOLUNAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean CHAVE
        {
            get { return _CHAVE; }
            set
            {
                OnCHAVEChanging(value);
                ReportPropertyChanging("CHAVE");
                _CHAVE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CHAVE");
                OnCHAVEChanged();
            }
        }
        private Boolean _CHAVE;
        partial void OnCHAVEChanging(Boolean value);
        partial void OnCHAVEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String TIPO_DADO
        {
            get { return _TIPO_DADO; }
            set
            {
                OnTIPO_DADOChanging(value);
                ReportPropertyChanging("TIPO_DADO");
                _TIPO_DADO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_DADO");
                OnTIPO_DADOChanged();
            }
        }
        private String _TIPO_DADO;
        partial void OnTIPO_DADOChanging(String value);
        partial void OnTIPO_DADOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> TAMANHO
        {
            get { return _TAMANHO; }
            set
            {
                OnTAMANHOChanging(value);
                ReportPropertyChanging("TAMANHO");
                _TAMANHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAMANHO");
                OnTAMANHOChanged();
            }
        }
        private Nullable<Int32> _TAMANHO;
        partial void OnTAMANHOChanging(Nullable<Int32> value);
        partial void OnTAMANHOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> NUMERICO_PRECISAO
        {
            get { return _NUMERICO_PRECISAO; }
            set
            {
                OnNUMERICO_PRECISAOChanging(value);
                ReportPropertyChanging("NUMERICO_PRECISAO");
                _NUMERICO_PRECISAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERICO_PRECISAO");
                OnNUMERICO_PRECISAOChanged();
            }
        }
        private Nullable<Byte> _NUMERICO_PRECISAO;
        partial void OnNUMERICO_PRECISAOChanging(Nullable<Byte> value);
        partial void OnNUMERICO_PRECISAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> NUMERICO_ESCALA
        {
            get { return _NUMERICO_ESCALA; }
            set
            {
                OnNUMERICO_ESCALAChanging(value);
                ReportPropertyChanging("NUMERICO_ESCALA");
                _NUMERICO_ESCALA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERICO_ESCALA");
                OnNUMERICO_ESCALAChanged();
            }
        }
        private Nullable<Int32> _NUMERICO_ESCALA;
        partial void OnNUMERICO_ESCALAChanging(Nullable<Int32> value);
        partial void OnNUMERICO_ESCALAChanged();
    }
}
