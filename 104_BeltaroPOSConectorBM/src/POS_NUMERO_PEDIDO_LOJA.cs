/*
 * Builds a queryable view of LOJAS_VAREJO rows, exposing CODIGO_FILIAL as COD_LOJA along with
 * FILIAL and the two sequence values. GetQueryByParam projects each source row, converts the
 * caller's predicate against the projected type and applies it as a dynamic Where. GetQuery passes
 * an empty predicate. Unlike the stock view there is no Distinct, so each source row yields
 * exactly one result row.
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
    [Table("POS_NUMERO_PEDIDO_LOJA", Schema = "dbo")]
    public class POS_NUMERO_PEDIDO_LOJA {

        public void RefreshComposedKeys() {
        }

        public static IQueryable<POS_NUMERO_PEDIDO_LOJA> GetQuery(System.Data.Entity.DbContext ctx) {
            return GetQueryByParam(ctx, "");
        }

        public static IQueryable<POS_NUMERO_PEDIDO_LOJA> GetQueryByParam(System.Data.Entity.DbContext ctx, string predicate, params ObjectParameter[] parameters) {
            // The predicate must use COD_LOJA, not CODIGO_FILIAL, because it is applied after this
            // renaming projection.
            IQueryable<POS_NUMERO_PEDIDO_LOJA> query = ((ConectorPOS)ctx).LOJAS_VAREJO.Select<LOJAS_VAREJO, POS_NUMERO_PEDIDO_LOJA>(A => new POS_NUMERO_PEDIDO_LOJA {
                COD_LOJA = (A.CODIGO_FILIAL), 
                FILIAL = (A.FILIAL), 
                SEQUENCIA_PEDIDO = (A.SEQUENCIA_PEDIDO), 
                SEQUENCIA_PRE_VENDA = (A.SEQUENCIA_PRE_VENDA)});
            List<object> parameterList = new List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_NUMERO_PEDIDO_LOJA), parameters, parameterList);
            return query.Where<POS_NUMERO_PEDIDO_LOJA>(predicate, parameterList.ToArray());
        }
    
        /// <summary>
        /// Key with DatabaseGeneratedOption.None: the value comes from the source's CODIGO_FILIAL
        /// and is never generated by the database.
        /// </summary>
        [Column("LOJAS_VAREJO.CODIGO_FILIAL", Order = 0), Key, DatabaseGenerated(DatabaseGeneratedOption.None), Required(AllowEmptyStrings=true), MaxLength(6)]
        public string COD_LOJA { get; set; }
    
        [Column("LOJAS_VAREJO.SEQUENCIA_PEDIDO", Order = 1), Precision(10)]
        public Nullable<int> SEQUENCIA_PEDIDO { get; set; }
    
        [Column("LOJAS_VAREJO.SEQUENCIA_PRE_VENDA", Order = 2), MaxLength(13)]
        public string SEQUENCIA_PRE_VENDA { get; set; }
    
        [Column("LOJAS_VAREJO.FILIAL", Order = 3), Required(AllowEmptyStrings=true), MaxLength(25)]
        public string FILIAL { get; set; }
    }
}
