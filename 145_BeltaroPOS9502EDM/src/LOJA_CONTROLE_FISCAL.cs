using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Table LOJA_CONTROLE_FISCAL of this model: its keys and the columns the callers use (same table as LOJA_CONTROLE_FISCAL in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_CONTROLE_FISCAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_CONTROLE_FISCAL : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 CF_INICIAL
        {
            get { return _CF_INICIAL; }
            set
            {
                if (_CF_INICIAL != value)
                {
                    OnCF_INICIALChanging(value);
                    ReportPropertyChanging("CF_INICIAL");
                    _CF_INICIAL = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CF_INICIAL");
                    OnCF_INICIALChanged();
                }
            }
        }
        private Int32 _CF_INICIAL;
        partial void OnCF_INICIALChanging(Int32 value);
        partial void OnCF_INICIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String SERIE_NF
        {
            get { return _SERIE_NF; }
            set
            {
                if (_SERIE_NF != value)
                {
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        private String _SERIE_NF;
        partial void OnSERIE_NFChanging(String value);
        partial void OnSERIE_NFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String ID_EQUIPAMENTO
        {
            get { return _ID_EQUIPAMENTO; }
            set
            {
                if (_ID_EQUIPAMENTO != value)
                {
                    OnID_EQUIPAMENTOChanging(value);
                    ReportPropertyChanging("ID_EQUIPAMENTO");
                    _ID_EQUIPAMENTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID_EQUIPAMENTO");
                    OnID_EQUIPAMENTOChanged();
                }
            }
        }
        private String _ID_EQUIPAMENTO;
        partial void OnID_EQUIPAMENTOChanging(String value);
        partial void OnID_EQUIPAMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int16 ECF
        {
            get { return _ECF; }
            set
            {
                if (_ECF != value)
                {
                    OnECFChanging(value);
                    ReportPropertyChanging("ECF");
                    _ECF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ECF");
                    OnECFChanged();
                }
            }
        }
        private Int16 _ECF;
        partial void OnECFChanging(Int16 value);
        partial void OnECFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime DATA_FISCAL
        {
            get { return _DATA_FISCAL; }
            set
            {
                if (_DATA_FISCAL != value)
                {
                    OnDATA_FISCALChanging(value);
                    ReportPropertyChanging("DATA_FISCAL");
                    _DATA_FISCAL = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_FISCAL");
                    OnDATA_FISCALChanged();
                }
            }
        }
        private DateTime _DATA_FISCAL;
        partial void OnDATA_FISCALChanging(DateTime value);
        partial void OnDATA_FISCALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String TERMINAL
        {
            get { return _TERMINAL; }
            set
            {
                if (_TERMINAL != value)
                {
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                    OnTERMINALChanged();
                }
            }
        }
        private String _TERMINAL;
        partial void OnTERMINALChanging(String value);
        partial void OnTERMINALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_FILIAL
        {
            get { return _CODIGO_FILIAL; }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(String value);
        partial void OnCODIGO_FILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
        {
            get { return _DATA_PARA_TRANSFERENCIA; }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    }
}
