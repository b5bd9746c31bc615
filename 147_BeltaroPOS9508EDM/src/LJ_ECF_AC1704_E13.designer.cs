using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9508.EDM
{
    #region Metadata

    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LJ_ECF_AC1704_E13")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ECF_AC1704_E13 : EntityObject
    {
        public static LJ_ECF_AC1704_E13 CreateLJ_ECF_AC1704_E13(string sERIE_ECF, string mF_ADICIONAL, string mODELO_ECF, short uSUARIO_ECF, string cRZ, string tOTALIZADOR_PARCIAL, decimal vALOR_ACUMULADO, byte lX_STATUS_REGISTRO, global::System.DateTime dATA_PARA_TRANSFERENCIA, bool iMPORTACAO_CONCLUIDA)
        {
            LJ_ECF_AC1704_E13 lJ_ECF_AC1704_E13 = new LJ_ECF_AC1704_E13();
            lJ_ECF_AC1704_E13.SERIE_ECF = sERIE_ECF;
            lJ_ECF_AC1704_E13.MF_ADICIONAL = mF_ADICIONAL;
            lJ_ECF_AC1704_E13.MODELO_ECF = mODELO_ECF;
            lJ_ECF_AC1704_E13.USUARIO_ECF = uSUARIO_ECF;
            lJ_ECF_AC1704_E13.CRZ = cRZ;
            lJ_ECF_AC1704_E13.TOTALIZADOR_PARCIAL = tOTALIZADOR_PARCIAL;
            lJ_ECF_AC1704_E13.VALOR_ACUMULADO = vALOR_ACUMULADO;
            lJ_ECF_AC1704_E13.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            lJ_ECF_AC1704_E13.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lJ_ECF_AC1704_E13.IMPORTACAO_CONCLUIDA = iMPORTACAO_CONCLUIDA;
            return lJ_ECF_AC1704_E13;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string SERIE_ECF
        {
            get
            {
                return _SERIE_ECF;
            }
            set
            {
                if (_SERIE_ECF != value)
                {
                    OnSERIE_ECFChanging(value);
                    ReportPropertyChanging("SERIE_ECF");
                    _SERIE_ECF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_ECF");
                    OnSERIE_ECFChanged();
                }
            }
        }
        private string _SERIE_ECF;
        partial void OnSERIE_ECFChanging(string value);
        partial void OnSERIE_ECFChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                if (_MF_ADICIONAL != value)
                {
                    OnMF_ADICIONALChanging(value);
                    ReportPropertyChanging("MF_ADICIONAL");
                    _MF_ADICIONAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MF_ADICIONAL");
                    OnMF_ADICIONALChanged();
                }
            }
        }
        private string _MF_ADICIONAL;
        partial void OnMF_ADICIONALChanging(string value);
        partial void OnMF_ADICIONALChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MODELO_ECF
        {
            get
            {
                return _MODELO_ECF;
            }
            set
            {
                OnMODELO_ECFChanging(value);
                ReportPropertyChanging("MODELO_ECF");
                _MODELO_ECF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODELO_ECF");
                OnMODELO_ECFChanged();
            }
        }
        private string _MODELO_ECF;
        partial void OnMODELO_ECFChanging(string value);
        partial void OnMODELO_ECFChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short USUARIO_ECF
        {
            get
            {
                return _USUARIO_ECF;
            }
            set
            {
                if (_USUARIO_ECF != value)
                {
                    OnUSUARIO_ECFChanging(value);
                    ReportPropertyChanging("USUARIO_ECF");
                    _USUARIO_ECF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("USUARIO_ECF");
                    OnUSUARIO_ECFChanged();
                }
            }
        }
        private short _USUARIO_ECF;
        partial void OnUSUARIO_ECFChanging(short value);
        partial void OnUSUARIO_ECFChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CRZ
        {
            get
            {
                return _CRZ;
            }
            set
            {
                if (_CRZ != value)
                {
                    OnCRZChanging(value);
                    ReportPropertyChanging("CRZ");
                    _CRZ = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CRZ");
                    OnCRZChanged();
                }
            }
        }
        private string _CRZ;
        partial void OnCRZChanging(string value);
        partial void OnCRZChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string TOTALIZADOR_PARCIAL
        {
            get
            {
                return _TOTALIZADOR_PARCIAL;
            }
            set
            {
                if (_TOTALIZADOR_PARCIAL != value)
                {
                    OnTOTALIZADOR_PARCIALChanging(value);
                    ReportPropertyChanging("TOTALIZADOR_PARCIAL");
                    _TOTALIZADOR_PARCIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TOTALIZADOR_PARCIAL");
                    OnTOTALIZADOR_PARCIALChanged();
                }
            }
        }
        private string _TOTALIZADOR_PARCIAL;
        partial void OnTOTALIZADOR_PARCIALChanging(string value);
        partial void OnTOTALIZADOR_PARCIALChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VALOR_ACUMULADO
        {
            get
            {
                return _VALOR_ACUMULADO;
            }
            set
            {
                OnVALOR_ACUMULADOChanging(value);
                ReportPropertyChanging("VALOR_ACUMULADO");
                _VALOR_ACUMULADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ACUMULADO");
                OnVALOR_ACUMULADOChanged();
            }
        }
        private decimal _VALOR_ACUMULADO;
        partial void OnVALOR_ACUMULADOChanging(decimal value);
        partial void OnVALOR_ACUMULADOChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private byte _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(byte value);
        partial void OnLX_STATUS_REGISTROChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IMPORTACAO_CONCLUIDA
        {
            get
            {
                return _IMPORTACAO_CONCLUIDA;
            }
            set
            {
                OnIMPORTACAO_CONCLUIDAChanging(value);
                ReportPropertyChanging("IMPORTACAO_CONCLUIDA");
                _IMPORTACAO_CONCLUIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPORTACAO_CONCLUIDA");
                OnIMPORTACAO_CONCLUIDAChanged();
            }
        }
        private bool _IMPORTACAO_CONCLUIDA;
        partial void OnIMPORTACAO_CONCLUIDAChanging(bool value);
        partial void OnIMPORTACAO_CONCLUIDAChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private string _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(string value);
        partial void OnCODIGO_FILIALChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_DOCUMENTO_ECF
        {
            get
            {
                return _ID_DOCUMENTO_ECF;
            }
            set
            {
                OnID_DOCUMENTO_ECFChanging(value);
                ReportPropertyChanging("ID_DOCUMENTO_ECF");
                _ID_DOCUMENTO_ECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF");
                OnID_DOCUMENTO_ECFChanged();
            }
        }
        private Nullable<int> _ID_DOCUMENTO_ECF;
        partial void OnID_DOCUMENTO_ECFChanging(Nullable<int> value);
        partial void OnID_DOCUMENTO_ECFChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] LX_HASH
        {
            get
            {
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(Byte[] value);
        partial void OnLX_HASHChanged();
    }
    #endregion
}
