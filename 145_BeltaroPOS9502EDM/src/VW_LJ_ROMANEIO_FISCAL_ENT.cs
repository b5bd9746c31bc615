using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// View VW_LJ_ROMANEIO_FISCAL_ENT of this model. No code reads its columns, so none are declared here.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="VW_LJ_ROMANEIO_FISCAL_ENT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VW_LJ_ROMANEIO_FISCAL_ENT : EntityObject
    {
    }
}
