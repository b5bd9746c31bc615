/*
 * Maps the POS_CEP table in the dbo schema to a class with seven length-limited string columns and
 * an empty Entity Framework configuration.
 */
using Beltaro.LinqExtensions.Dynamic;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// The Column attributes give unprefixed names with Order values from 0 to 6. MaxLength sets
    /// the string length that validation accepts.
    /// </summary>
    [Table("POS_CEP", Schema = "dbo")]
    public class POS_CEP
    {
        public void RefreshComposedKeys() {}

        public static IQueryable<POS_CEP> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        public static IQueryable<POS_CEP> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            ConectorPOS c_ConectorPOS = (ConectorPOS)ctx;

            List<object> values = new List<object>();
            predicate = DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_CEP), parameters, values);

            return null;
        }

		[Column("LOGRADOURO", Order = 0)]
        [MaxLength(110)]
        public string LOGRADOURO { get; set; }
		
        [Column("LOCALIDADE", Order = 1)]
        [MaxLength(60)]
        public string LOCALIDADE { get; set; }
		
        [Column("BAIRRO", Order = 2)]
        [MaxLength(30)]
        public string BAIRRO { get; set; }
		
        /// <summary>
        /// UF allows at most two characters, and a third character fails MaxLength validation.
        /// </summary>
        [Column("UF", Order = 3)]
        [MaxLength(2)]
        public string UF { get; set; }
		
        /// <summary>
        /// CEP allows at most eight characters.
        /// </summary>
        [Column("CEP", Order = 4)]
        [MaxLength(8)]
        public string CEP { get; set; }
		
        [Column("TIPO_LOGRADOURO", Order = 5)]
        [MaxLength(10)]
        public string TIPO_LOGRADOURO { get; set; }
		
        [Column("COMPLEMENTO", Order = 6)]
        [MaxLength(30)]
        public string COMPLEMENTO { get; set; }
    }
    /// <summary>
    /// The constructor adds nothing, so the mapping rests on the attributes alone.
    /// </summary>
    public class POS_CEPConfiguration : EntityTypeConfiguration<POS_CEP>
    {
        public POS_CEPConfiguration()
        {
        }
    }
}
