using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// View W_LOJA_SAIDAS_ETL of this model. No code reads its columns, so none are declared here.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="W_LOJA_SAIDAS_ETL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class W_LOJA_SAIDAS_ETL : EntityObject
    {
    }
}
