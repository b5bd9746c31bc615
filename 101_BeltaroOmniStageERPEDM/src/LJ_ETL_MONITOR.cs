using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    /// <summary>
    /// Table LJ_ETL_MONITOR of this model: its keys and the columns the callers use (same table as LJ_ETL_MONITOR in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_MONITOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_MONITOR : EntityObject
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
        public String FILIAL
        {
            get { return _FILIAL; }
            set
            {
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private String _FILIAL;
        partial void OnFILIALChanging(String value);
        partial void OnFILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 DIA
        {
            get { return _DIA; }
            set
            {
                if (_DIA != value)
                {
                    OnDIAChanging(value);
                    ReportPropertyChanging("DIA");
                    _DIA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DIA");
                    OnDIAChanged();
                }
            }
        }
        private Int32 _DIA;
        partial void OnDIAChanging(Int32 value);
        partial void OnDIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 MES
        {
            get { return _MES; }
            set
            {
                if (_MES != value)
                {
                    OnMESChanging(value);
                    ReportPropertyChanging("MES");
                    _MES = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MES");
                    OnMESChanged();
                }
            }
        }
        private Int32 _MES;
        partial void OnMESChanging(Int32 value);
        partial void OnMESChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ANO
        {
            get { return _ANO; }
            set
            {
                if (_ANO != value)
                {
                    OnANOChanging(value);
                    ReportPropertyChanging("ANO");
                    _ANO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ANO");
                    OnANOChanged();
                }
            }
        }
        private Int32 _ANO;
        partial void OnANOChanging(Int32 value);
        partial void OnANOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private Int32 _ID;
        partial void OnIDChanging(Int32 value);
        partial void OnIDChanged();
    }
}
