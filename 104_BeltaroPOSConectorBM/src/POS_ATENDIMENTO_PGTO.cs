/*
 * Exposes the rows of the LJV_ATENDIMENTO_PGTO set on a ConectorPOS context as a queryable
 * sequence of POS_ATENDIMENTO_PGTO objects that can be filtered by a string predicate. GetQuery
 * passes an empty predicate to GetQueryByParam. GetQueryByParam casts the context and builds an
 * expression-tree projection that copies each of the 28 same-named members. It then converts the
 * predicate through DynamicQueryable and applies it with Where over the projected type. Attributes
 * on the properties describe column names, order, key, nullability and precision. The
 * configuration class repeats the decimal precisions through the fluent API.
 */
using Beltaro.LinqExtensions.Dynamic;
using System;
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
    /// Every Column name carries the LJV_ATENDIMENTO_PGTO. prefix, with Order values from 0 to 27
    /// following declaration order. Query results come from the projection in GetQueryByParam,
    /// which fills every property by name.
    /// </summary>
    [Table("POS_ATENDIMENTO_PGTO", Schema = "dbo")]
    public class POS_ATENDIMENTO_PGTO : Beltaro.Tools.IBeltaro
    {
        /// <summary>
        /// The body is empty, so calling it changes no state.
        /// </summary>
        public void RefreshComposedKeys() {}

        /// <summary>
        /// The empty predicate and empty parameter list are handed on unchanged. The result is
        /// whatever GetQueryByParam builds for them.
        /// </summary>
        public static IQueryable<POS_ATENDIMENTO_PGTO> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        /// <summary>
        /// Order matters: the projection is built first so that the Where predicate, whose names
        /// are resolved against POS_ATENDIMENTO_PGTO, applies to the projected objects and not to
        /// the source set.
        /// </summary>
        public static IQueryable<POS_ATENDIMENTO_PGTO> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // A context of any other DbContext type makes the cast throw InvalidCastException. A
            // null ctx passes the cast, and the member access then throws NullReferenceException.
            var set = ((ConectorPOS)ctx).LJV_ATENDIMENTO_PGTO;

            List<object> values;
            // This single ParameterExpression is used by every Property read and is also passed to
            // Lambda. A different instance in either place would leave the lambda's body referring
            // to an unbound parameter.
            var param = System.Linq.Expressions.Expression.Parameter(typeof(LJV_ATENDIMENTO_PGTO), "entity0");

            // Each Bind pairs a setter on this class with the same-named getter on the source
            // type, looked up by name through reflection. The setter's parameter type must equal
            // the getter's return type, for example short? for ID_ADM_CARTAO and DateTime for
            // VENCIMENTO. A renamed member or a changed type is therefore not caught by the
            // compiler. It makes the lookup or Bind throw when this method runs. Because the
            // projection is an expression tree rather than a delegate, the query provider receives
            // it as part of the query.
            IQueryable<POS_ATENDIMENTO_PGTO> q = set.Select(
                System.Linq.Expressions.Expression.Lambda<Func<LJV_ATENDIMENTO_PGTO, POS_ATENDIMENTO_PGTO>>
                (
                    System.Linq.Expressions.Expression.MemberInit
                    (
                        System.Linq.Expressions.Expression.New(typeof(POS_ATENDIMENTO_PGTO)),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_AGENCIA", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_AGENCIA", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_BANCO", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_BANCO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_CHEQUE_CARTAO", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_CHEQUE_CARTAO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_CHEQUE_DIGITO", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_CHEQUE_DIGITO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_CONTA_CORRENTE", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_CONTA_CORRENTE", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_COTACAO", new[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_COTACAO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_DATA_HORA_TEF", new[] { typeof(DateTime?) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_DATA_HORA_TEF", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_ID_ADM_CARTAO", new[] { typeof(short?) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_ID_ADM_CARTAO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_ID_ATENDIMENTO", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_ID_ATENDIMENTO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_ID_ATENDIMENTO_PGTO", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_ID_ATENDIMENTO_PGTO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_ID_ATENDIMENTO_PGTO_DESTINO", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_ID_ATENDIMENTO_PGTO_DESTINO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_ID_BANDEIRA_TEF", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_ID_BANDEIRA_TEF", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_ID_CONDICAO_PAGAMENTO", new[] { typeof(int?) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_ID_CONDICAO_PAGAMENTO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_ID_ECF_OPERACAO", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_ID_ECF_OPERACAO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_ID_BELTARO", new[] { typeof(int) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_ID_BELTARO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_ID_MOEDA_INDICADOR", new[] { typeof(short?) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_ID_MOEDA_INDICADOR", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_ID_REDE_CONTROLADORA", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_ID_REDE_CONTROLADORA", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_LX_COD_TEF_REDE", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_LX_COD_TEF_REDE", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_LX_HASH", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_LX_HASH", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_LX_ID_TIPO_PGTO", new[] { typeof(byte) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_LX_ID_TIPO_PGTO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_NSU_TEF", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_NSU_TEF", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_NUMERO_TITULO", new[] { typeof(string) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_NUMERO_TITULO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_PARCELA", new[] { typeof(int) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_PARCELA", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_PARCELAS_CARTAO", new[] { typeof(short) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_PARCELAS_CARTAO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_TROCO", new[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_TROCO", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_VALOR", new[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_VALOR", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_VALOR_MOEDA", new[] { typeof(decimal?) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_VALOR_MOEDA", new Type[] { }))),
                        System.Linq.Expressions.Expression.Bind(typeof(POS_ATENDIMENTO_PGTO).GetMethod("set_VENCIMENTO", new[] { typeof(DateTime) }), System.Linq.Expressions.Expression.Property(param, typeof(LJV_ATENDIMENTO_PGTO).GetMethod("get_VENCIMENTO", new Type[] { })))
                    ), param
                ));
            // A new list is created on every call, so argument values from one call never reach
            // another call's Where.
            values = new List<object>();
            // The converted predicate and the values list passed in here supply the expression and
            // the positional argument array for the Where below. Property names in the predicate
            // refer to POS_ATENDIMENTO_PGTO.
            predicate = DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(POS_ATENDIMENTO_PGTO), parameters, values);
            // The list is copied to an array at this point, so the Where receives whatever the
            // list holds after the conversion call returns.
            return q.Where(predicate, values.ToArray<object>());
        }

		/// <summary>
		/// This is the single key property. DatabaseGeneratedOption.None means the value is
		/// supplied by the application, not generated by the database. AllowEmptyStrings=true lets
		/// "" pass validation, while null still fails.
		/// </summary>
		[Key]
        [Column("LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings=true)]
        public string ID_ATENDIMENTO_PGTO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO", Order = 1)]
        [Required(AllowEmptyStrings=true)]
        public string ID_ATENDIMENTO { get; set; }
		
        /// <summary>
        /// Precision 10 covers the full int range, whose largest value, 2147483647, has ten digits.
        /// </summary>
        [Column("LJV_ATENDIMENTO_PGTO.ID_BELTARO", Order = 2)]
        [Beltaro.Tools.Precision(10)]
        [Required]
        public int ID_BELTARO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.ID_CONDICAO_PAGAMENTO", Order = 3)]
        [Beltaro.Tools.Precision(10)]
        public int? ID_CONDICAO_PAGAMENTO { get; set; }
		
        /// <summary>
        /// A byte holds 0 to 255, which fits the three digits of Precision(3).
        /// </summary>
        [Column("LJV_ATENDIMENTO_PGTO.LX_ID_TIPO_PGTO", Order = 4)]
        [Beltaro.Tools.Precision(3)]
        [Required]
        public byte LX_ID_TIPO_PGTO { get; set; }
		
        /// <summary>
        /// A short reaches 32767, which fits the five digits of Precision(5). Null is allowed
        /// because the type is nullable.
        /// </summary>
        [Column("LJV_ATENDIMENTO_PGTO.ID_ADM_CARTAO", Order = 5)]
        [Beltaro.Tools.Precision(5)]
        public short? ID_ADM_CARTAO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.LX_COD_TEF_REDE", Order = 6)]
        public string LX_COD_TEF_REDE { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.ID_MOEDA_INDICADOR", Order = 7)]
        [Beltaro.Tools.Precision(5)]
        public short? ID_MOEDA_INDICADOR { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.ID_ECF_OPERACAO", Order = 8)]
        public string ID_ECF_OPERACAO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO_DESTINO", Order = 9)]
        public string ID_ATENDIMENTO_PGTO_DESTINO { get; set; }
		
        /// <summary>
        /// PARCELA is a non-nullable int, so it always holds a value, and 0 passes the Required
        /// check.
        /// </summary>
        [Column("LJV_ATENDIMENTO_PGTO.PARCELA", Order = 10)]
        [Beltaro.Tools.Precision(10)]
        [Required]
        public int PARCELA { get; set; }
		
        /// <summary>
        /// Precision 14 with scale 2 leaves 12 integer digits, so the largest value that fits is
        /// 999999999999.99. The configuration class sets the same 14,2 for VALOR.
        /// </summary>
        [Column("LJV_ATENDIMENTO_PGTO.VALOR", Order = 11)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public decimal? VALOR { get; set; }
		
        /// <summary>
        /// VENCIMENTO is non-nullable, unlike DATA_HORA_TEF. The projection binds it with
        /// typeof(DateTime) for that reason.
        /// </summary>
        [Column("LJV_ATENDIMENTO_PGTO.VENCIMENTO", Order = 12)]
        [Required]
        public DateTime VENCIMENTO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.BANCO", Order = 13)]
        public string BANCO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.AGENCIA", Order = 14)]
        public string AGENCIA { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.CONTA_CORRENTE", Order = 15)]
        public string CONTA_CORRENTE { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.NUMERO_TITULO", Order = 16)]
        public string NUMERO_TITULO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.CHEQUE_DIGITO", Order = 17)]
        public string CHEQUE_DIGITO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.CHEQUE_CARTAO", Order = 18)]
        public string CHEQUE_CARTAO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.ID_REDE_CONTROLADORA", Order = 19)]
        public string ID_REDE_CONTROLADORA { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.ID_BANDEIRA_TEF", Order = 20)]
        public string ID_BANDEIRA_TEF { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.NSU_TEF", Order = 21)]
        public string NSU_TEF { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.DATA_HORA_TEF", Order = 22)]
        public DateTime? DATA_HORA_TEF { get; set; }
		
        /// <summary>
        /// PARCELAS_CARTAO is a non-nullable short, so a default of 0 passes the Required check.
        /// </summary>
        [Column("LJV_ATENDIMENTO_PGTO.PARCELAS_CARTAO", Order = 23)]
        [Beltaro.Tools.Precision(5)]
        [Required]
        public short PARCELAS_CARTAO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.TROCO", Order = 24)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public decimal? TROCO { get; set; }
		
        /// <summary>
        /// Precision 14 with scale 5 leaves 9 integer digits, so a value such as 123456789.12345
        /// fits. This scale differs from the other decimal properties, which use 2.
        /// </summary>
        [Column("LJV_ATENDIMENTO_PGTO.COTACAO", Order = 25)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(5)]
        public decimal? COTACAO { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.VALOR_MOEDA", Order = 26)]
        [Beltaro.Tools.Precision(14)]
        [Beltaro.Tools.Scale(2)]
        public decimal? VALOR_MOEDA { get; set; }
		
        [Column("LJV_ATENDIMENTO_PGTO.LX_HASH", Order = 27)]
        public string LX_HASH { get; set; }
    }
    /// <summary>
    /// The fluent configuration sets the precision of the four decimal properties directly in the
    /// Entity Framework model. Its values match the Precision and Scale attributes on those
    /// properties.
    /// </summary>
    public class POS_ATENDIMENTO_PGTOConfiguration : EntityTypeConfiguration<POS_ATENDIMENTO_PGTO>
    {
        public POS_ATENDIMENTO_PGTOConfiguration()
        {
            // HasPrecision(14, 2) fixes the decimal column size. IsOptional allows null, which
            // agrees with the decimal? property type.
            Property(p => p.VALOR).HasPrecision(14, 2).IsOptional();
            Property(p => p.TROCO).HasPrecision(14, 2).IsOptional();
            // COTACAO is the only property configured with scale 5. The other three decimal
            // properties use scale 2.
            Property(p => p.COTACAO).HasPrecision(14, 5).IsOptional();
            Property(p => p.VALOR_MOEDA).HasPrecision(14, 2).IsOptional();
        }
    }
}
