using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq.Expressions;
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
    using SolsaDex.EDM;

}
