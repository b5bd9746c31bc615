/*
 * Maps the dbo.ADMINISTRADORAS_CARTAO table to an Entity Framework entity through attributes on
 * its properties. A static helper takes a DbContext and a text predicate and converts the
 * predicate into a dynamic LINQ expression for this type. A configuration class adds no fluent
 * rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// The key CODIGO_ADMINISTRADORA accepts an empty string but not null and holds at most two
    /// characters; SUGESTAO_PARCELAMENTO is the only nullable column.
    /// </summary>
    [Table("ADMINISTRADORAS_CARTAO", Schema="dbo")]
    public class ADMINISTRADORAS_CARTAO
    {
        public void RefreshComposedKeys()
        {
        }

        /// <summary>
        /// Passes an empty predicate and no parameters, so the result comes from GetQueryByParam.
        /// </summary>
        public static IQueryable<ADMINISTRADORAS_CARTAO> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }

        public static IQueryable<ADMINISTRADORAS_CARTAO> GetQueryByParam(DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
        {
            // The cast throws InvalidCastException unless ctx is a ConectorPOS.
            ConectorPOS innerContext = (ConectorPOS)ctx;
            System.Collections.Generic.List<Object> values = new System.Collections.Generic.List<Object>();
            // The converter receives this entity type, the parameters and the values list.
            predicate = Beltaro.LinqExtensions.Dynamic.DynamicQueryable.ToDynamicLinqExpression(predicate, typeof(ADMINISTRADORAS_CARTAO), parameters, values);
            IQueryable<ADMINISTRADORAS_CARTAO> query = null;
            return query;
        }



        //CODIGO_ADMINISTRADORA
        [Key]
        [Column("CODIGO_ADMINISTRADORA", Order=0)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(2)]
        public String CODIGO_ADMINISTRADORA { get; set; }

        //ACEITA_PARCELAMENTO
        [Column("ACEITA_PARCELAMENTO", Order = 1)]
        [Required]
        public Boolean ACEITA_PARCELAMENTO { get; set; }

        //ADMINISTRADORA
        [Column("ADMINISTRADORA", Order = 2)]
        [Precision(25)]
        [MaxLength(25)]
        public String ADMINISTRADORA { get; set; }

        //INATIVO
        [Column("INATIVO", Order = 3)]
        [Required]
        public Boolean INATIVO { get; set; }

        //SUGESTAO_PARCELAMENTO
        [Column("SUGESTAO_PARCELAMENTO", Order = 4)]
        public Int16? SUGESTAO_PARCELAMENTO { get; set; }

        //CARTAO_PRE_PARCELAS
        [Column("CARTAO_PRE_PARCELAS", Order = 5)]
        [Required]
        public Int32 CARTAO_PRE_PARCELAS { get; set; }

    }

    /// <summary>
    /// Since the constructor is empty, the mapping comes from the attributes and EF conventions.
    /// </summary>
    public class ADMINISTRADORAS_CARTAOConfiguration : EntityTypeConfiguration<ADMINISTRADORAS_CARTAO>
    {
        public ADMINISTRADORAS_CARTAOConfiguration()
        {
        }
    }

}
