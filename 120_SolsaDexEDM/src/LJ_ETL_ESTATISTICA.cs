using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SolsaDex.EDM
{
    /// <summary>
    /// Table LJ_ETL_ESTATISTICA of this model: its keys and the columns the callers use (same table as LJ_ETL_ESTATISTICA in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_ESTATISTICA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_ESTATISTICA : EntityObject
    {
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime DATA_ESTATISTICA
        {
            get { return _DATA_ESTATISTICA; }
            set
            {
                if (_DATA_ESTATISTICA != value)
                {
                    OnDATA_ESTATISTICAChanging(value);
                    ReportPropertyChanging("DATA_ESTATISTICA");
                    _DATA_ESTATISTICA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_ESTATISTICA");
                    OnDATA_ESTATISTICAChanged();
                }
            }
        }
        private DateTime _DATA_ESTATISTICA;
        partial void OnDATA_ESTATISTICAChanging(DateTime value);
        partial void OnDATA_ESTATISTICAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int16 ID_ETL_TIPO
        {
            get { return _ID_ETL_TIPO; }
            set
            {
                if (_ID_ETL_TIPO != value)
                {
                    OnID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_TIPO");
                    OnID_ETL_TIPOChanged();
                }
            }
        }
        private Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(Int16 value);
        partial void OnID_ETL_TIPOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 QTDE_PROCESSADA
        {
            get { return _QTDE_PROCESSADA; }
            set
            {
                OnQTDE_PROCESSADAChanging(value);
                ReportPropertyChanging("QTDE_PROCESSADA");
                _QTDE_PROCESSADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_PROCESSADA");
                OnQTDE_PROCESSADAChanged();
            }
        }
        private Int32 _QTDE_PROCESSADA;
        partial void OnQTDE_PROCESSADAChanging(Int32 value);
        partial void OnQTDE_PROCESSADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 QTDE_ERRO
        {
            get { return _QTDE_ERRO; }
            set
            {
                OnQTDE_ERROChanging(value);
                ReportPropertyChanging("QTDE_ERRO");
                _QTDE_ERRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ERRO");
                OnQTDE_ERROChanged();
            }
        }
        private Int32 _QTDE_ERRO;
        partial void OnQTDE_ERROChanging(Int32 value);
        partial void OnQTDE_ERROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_HORA_ULTIMO_PROCESSO
        {
            get { return _DATA_HORA_ULTIMO_PROCESSO; }
            set
            {
                OnDATA_HORA_ULTIMO_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_HORA_ULTIMO_PROCESSO");
                _DATA_HORA_ULTIMO_PROCESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_ULTIMO_PROCESSO");
                OnDATA_HORA_ULTIMO_PROCESSOChanged();
            }
        }
        private Nullable<DateTime> _DATA_HORA_ULTIMO_PROCESSO;
        partial void OnDATA_HORA_ULTIMO_PROCESSOChanging(Nullable<DateTime> value);
        partial void OnDATA_HORA_ULTIMO_PROCESSOChanged();
    }
}
