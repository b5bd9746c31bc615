/*
 * Declares a class that has only an empty parameterless constructor and no properties, so its
 * instances carry no data.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlTypes;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    public class POS_LOJA
    {
        public POS_LOJA()
        {

        }
    }
}
