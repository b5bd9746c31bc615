/*
 * Builds a queryable stock view: GetQueryByParam casts the context to ConectorPOS, projects every
 * POS_ESTOQUE_BARRA row into a POS_ESTOQUE_SKU, turns the caller's predicate into a dynamic Where
 * over the projected properties, and removes duplicate rows. GetQuery runs the same query with an
 * empty predicate and no parameters. The attributes on the properties record each value's source
 * column, its position, and its length, precision and required rules. Nothing here executes the
 * query; it runs only when the caller enumerates the returned IQueryable.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM {
    [Table("POS_ESTOQUE_SKU", Schema = "dbo")]
    public class POS_ESTOQUE_SKU {

        public void RefreshComposedKeys() {
        }

        /// <summary>
        /// Delegates to GetQueryByParam with an empty predicate string, so the projection, the
        /// predicate conversion and the Distinct still all run. The result is an unexecuted
        /// IQueryable, so callers can narrow it further with ordinary LINQ calls.
        /// </summary>
        public static IQueryable<POS_ESTOQUE_SKU> GetQuery(System.Data.Entity.DbContext ctx) {
            return GetQueryByParam(ctx, "");
        }

        public static IQueryable<POS_ESTOQUE_SKU> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params ObjectParameter[] parameters) {
            // The explicit cast throws InvalidCastException when ctx is a DbContext of another
            // type. A null ctx passes the cast but then fails with NullReferenceException on the
            // member access. Each property is copied one to one from the same-named source column,
            // so a new property must be added both here and below, with a matching Column
            // attribute.
            IQueryable<POS_ESTOQUE_SKU> query = ((ConectorPOS)ctx).POS_ESTOQUE_BARRA.Select<POS_ESTOQUE_BARRA, POS_ESTOQUE_SKU>(A => new POS_ESTOQUE_SKU {
                COD_ARTIGO = (A.COD_ARTIGO), 
                COD_LOJA = (A.COD_LOJA), 
                COD_SKU = (A.COD_SKU), 
                CPF_CNPJ = (A.CPF_CNPJ), 
                DESC_ARTIGO = (A.DESC_ARTIGO), 
                DESC_ARTIGO_VARIANTE_VALOR_01 = (A.DESC_ARTIGO_VARIANTE_VALOR_01), 
                DESC_ARTIGO_VARIANTE_VALOR_02 = (A.DESC_ARTIGO_VARIANTE_VALOR_02), 
                DESC_ARTIGO_VARIANTE_VALOR_03 = (A.DESC_ARTIGO_VARIANTE_VALOR_03), 
                DESC_ARTIGO_VARIANTE_VALOR_04 = (A.DESC_ARTIGO_VARIANTE_VALOR_04), 
                DESC_ARTIGO_VARIANTE_VALOR_05 = (A.DESC_ARTIGO_VARIANTE_VALOR_05), 
                DESC_SKU = (A.DESC_SKU), 
                DESC_VARIANTE_RESUMIDO_01 = (A.DESC_VARIANTE_RESUMIDO_01), 
                DESC_VARIANTE_RESUMIDO_02 = (A.DESC_VARIANTE_RESUMIDO_02), 
                DESC_VARIANTE_RESUMIDO_03 = (A.DESC_VARIANTE_RESUMIDO_03), 
                DESC_VARIANTE_RESUMIDO_04 = (A.DESC_VARIANTE_RESUMIDO_04), 
                DESC_VARIANTE_RESUMIDO_05 = (A.DESC_VARIANTE_RESUMIDO_05), 
                ID_ARTIGO = (A.ID_ARTIGO), 
                ID_ARTIGO_VARIANTE_VALOR_01 = (A.ID_ARTIGO_VARIANTE_VALOR_01), 
                ID_ARTIGO_VARIANTE_VALOR_02 = (A.ID_ARTIGO_VARIANTE_VALOR_02), 
                ID_ARTIGO_VARIANTE_VALOR_03 = (A.ID_ARTIGO_VARIANTE_VALOR_03), 
                ID_ARTIGO_VARIANTE_VALOR_04 = (A.ID_ARTIGO_VARIANTE_VALOR_04), 
                ID_ARTIGO_VARIANTE_VALOR_05 = (A.ID_ARTIGO_VARIANTE_VALOR_05), 
                ID_SKU = (A.ID_SKU), 
                INATIVO = (A.INATIVO), 
                LOJA = (A.LOJA), 
                STK_SALDO_QTDE = (A.STK_SALDO_QTDE)});
            // Starts empty and is filled by ToDynamicLinqExpression. Its contents become the
            // positional values of the dynamic Where, so the conversion must run before ToArray is
            // called.
            List<object> parameterList = new List<object>();
            // The predicate is converted against POS_ESTOQUE_SKU, not POS_ESTOQUE_BARRA, because
            // the Where runs after the Select. Property names in the predicate must therefore be
            // the projected ones, such as STK_SALDO_QTDE or COD_LOJA.
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_ESTOQUE_SKU), parameters, parameterList);
            // Distinct compares all projected columns, so source rows that agree on every one of
            // them come back once. For example, two rows with COD_SKU "A1", COD_LOJA "001" and
            // identical values elsewhere yield a single row, while a differing STK_SALDO_QTDE
            // keeps both.
            return query.Where<POS_ESTOQUE_SKU>(predicate, parameterList.ToArray()).Distinct();
        }
    
        /// <summary>
        /// Required with AllowEmptyStrings lets validation accept an empty string but not null, and
        /// MaxLength caps the text at 25 characters. Order numbers the properties 0 to 25 in
        /// declaration order.
        /// </summary>
        [Column("POS_ESTOQUE_BARRA.COD_SKU", Order = 0), Required(AllowEmptyStrings=true), MaxLength(25)]
        public string COD_SKU { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.COD_LOJA", Order = 1), Required(AllowEmptyStrings=true), MaxLength(6)]
        public string COD_LOJA { get; set; }
    
        /// <summary>
        /// Nullable, so a missing source id stays null instead of becoming 0.
        /// </summary>
        [Column("POS_ESTOQUE_BARRA.ID_SKU", Order = 2), Precision(10)]
        public Nullable<int> ID_SKU { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.ID_ARTIGO", Order = 3)]
        public Nullable<int> ID_ARTIGO { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.COD_ARTIGO", Order = 4), Required(AllowEmptyStrings=true), MaxLength(15)]
        public string COD_ARTIGO { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.LOJA", Order = 5), Required(AllowEmptyStrings=true), MaxLength(25)]
        public string LOJA { get; set; }
    
        /// <summary>
        /// A plain bool rather than Nullable, so every row carries a value.
        /// </summary>
        [Column("POS_ESTOQUE_BARRA.INATIVO", Order = 6), Required, Precision(1)]
        public bool INATIVO { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.CPF_CNPJ", Order = 7), Required(AllowEmptyStrings=true), MaxLength(19)]
        public string CPF_CNPJ { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.DESC_ARTIGO", Order = 8), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string DESC_ARTIGO { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.DESC_SKU", Order = 9), MaxLength(120)]
        public string DESC_SKU { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.ID_ARTIGO_VARIANTE_VALOR_01", Order = 10)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.DESC_ARTIGO_VARIANTE_VALOR_01", Order = 11), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_01 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.DESC_VARIANTE_RESUMIDO_01", Order = 12), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_01 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.ID_ARTIGO_VARIANTE_VALOR_02", Order = 13)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }
    
        /// <summary>
        /// Unlike the other variant descriptions, this one allows 80 characters.
        /// </summary>
        [Column("POS_ESTOQUE_BARRA.DESC_ARTIGO_VARIANTE_VALOR_02", Order = 14), MaxLength(80)]
        public string DESC_ARTIGO_VARIANTE_VALOR_02 { get; set; }
    
        /// <summary>
        /// The only short variant description marked Required, so it may be empty but not null.
        /// </summary>
        [Column("POS_ESTOQUE_BARRA.DESC_VARIANTE_RESUMIDO_02", Order = 15), Required(AllowEmptyStrings=true), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_02 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.ID_ARTIGO_VARIANTE_VALOR_03", Order = 16)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_03 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.DESC_ARTIGO_VARIANTE_VALOR_03", Order = 17), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_03 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.DESC_VARIANTE_RESUMIDO_03", Order = 18), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_03 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.ID_ARTIGO_VARIANTE_VALOR_04", Order = 19)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_04 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.DESC_ARTIGO_VARIANTE_VALOR_04", Order = 20), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_04 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.DESC_VARIANTE_RESUMIDO_04", Order = 21), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_04 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.ID_ARTIGO_VARIANTE_VALOR_05", Order = 22)]
        public Nullable<int> ID_ARTIGO_VARIANTE_VALOR_05 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.DESC_ARTIGO_VARIANTE_VALOR_05", Order = 23), MaxLength(60)]
        public string DESC_ARTIGO_VARIANTE_VALOR_05 { get; set; }
    
        [Column("POS_ESTOQUE_BARRA.DESC_VARIANTE_RESUMIDO_05", Order = 24), MaxLength(60)]
        public string DESC_VARIANTE_RESUMIDO_05 { get; set; }
    
        /// <summary>
        /// Precision 15 with scale 3 allows 12 digits before the decimal point and 3 after, e.g.
        /// 123456789012.345. The same pair is set in POS_ESTOQUE_SKUConfiguration for the EF model.
        /// </summary>
        [Column("POS_ESTOQUE_BARRA.STK_SALDO_QTDE", Order = 25), Precision(15), Scale(3)]
        public Nullable<decimal> STK_SALDO_QTDE { get; set; }
    }
}
