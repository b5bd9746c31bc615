using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace SolsaDex.EDM
{
    /// <summary>
    /// Table LJ_ETL_CONFERENCIA of this model: its keys and the columns the callers use (same table as LJ_ETL_CONFERENCIA in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_CONFERENCIA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_CONFERENCIA : EntityObject
    {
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
