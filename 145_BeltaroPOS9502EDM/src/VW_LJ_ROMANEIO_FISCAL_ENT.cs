using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// View VW_LJ_ROMANEIO_FISCAL_ENT of this model. No code reads its columns, so none are declared here; with no
    /// key it is no entity type of the metadata (EF4 refuses an assembly whose entity type has no key).
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VW_LJ_ROMANEIO_FISCAL_ENT : EntityObject
    {
    }
}
