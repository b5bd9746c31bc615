using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

using Beltaro.LinqExtensions.Dynamic;

// Generated from a model
namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// Rows are projected read-only from LJV_PEDIDO_VENDEDOR joined to LJV_PEDIDO and LJV_VENDEDOR.
    /// </summary>
    [Table("POS_PEDIDO_VENDEDOR", Schema = "dbo")]
    public class POS_PEDIDO_VENDEDOR
    {
		#region ComposedKeys
		
        /// <summary>
        /// Refresh the ComposedKeys attributes
        /// </summary>
        public void RefreshComposedKeys()
        {
            // Keeps the composed keys equal to the source ids, mirroring the projection in
            // GetQuery. Call this after changing ID_PEDIDO_VENDEDOR or ID_PEDIDO.
            this.ID_CHAVE_PEDIDO_VENDEDOR = this.ID_PEDIDO_VENDEDOR;
            this.ID_CHAVE_PEDIDO = this.ID_PEDIDO;
        }
		
        #endregion //ComposedKeys

		#region GetQuery

        /// <summary>
        /// Returns a composed Linq expression in order to execute the entity view operations.
        /// </summary>
        /// <param name="ctx">DbContext of the SQL database connection.</param>
        /// <returns>Composed Linq expression pointing to SQL database of POS_PEDIDO_VENDEDOR entities</returns>
        public static IQueryable<POS_PEDIDO_VENDEDOR> GetQuery(DbContext ctx) 
        {
			// An empty predicate applies no extra filter; both key-rewrite blocks find no
			// placeholder.
			return GetQueryByParam(ctx, "");
		}

        /// <summary>
        /// Returns a composed Linq expression in order to execute the entity view operations.
        /// </summary>
        /// <param name="ctx">DbContext of the SQL database connection.</param>
		/// <param name="predicate">Parameterized linq text clause to be appended</param>
        /// <param name="parameters">Parameters for the linq clause defined in predicate parameter. ObjectParameter type is defined by System.Data.Entity.Core.Objects</param>
        /// <returns>Composed Linq expression pointing to SQL database of POS_PEDIDO_VENDEDOR entities</returns>
        public static IQueryable<POS_PEDIDO_VENDEDOR> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters) 
        {
        // A hard cast: any context that is not ConectorPOS throws InvalidCastException.
        var context = (ConectorPOS)ctx;

			#region Wildcard for ID_CHAVE_PEDIDO_VENDEDOR
            // Rewrites a filter on the composed key into a filter on the column it is built from,
            // because the projected key cannot be translated to SQL. A placeholder name is taken
            // up to the next space, or up to a closing parenthesis when the clause ends the group.
            var paramKeyName = predicate.Extract("it.ID_CHAVE_PEDIDO_VENDEDOR = @", " ");
            if (paramKeyName.IsNullOrEmpty()) paramKeyName = predicate.Extract("it.ID_CHAVE_PEDIDO_VENDEDOR = @", ")");
            if (!paramKeyName.IsNullOrEmpty())
            {
                // When no supplied parameter has that name, the predicate is passed on unchanged.
                var point = parameters.FirstOrDefault(e => e.Name == paramKeyName);
                if (point != null)
                {
                    var nParameters = parameters.ToList();
                    var newPredicate = "";
                    // A value holding "||" is split into parts and blank parts are dropped. Only a
                    // single part becomes the filter value; several parts (the fields of a composed
                    // key) filter nothing, the caller picking its rows, and none match no row.
                    var values = point.Value.ToString().Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                    if (values.Length == 1)
                    {
                        var searchValue = values[0].ToString();
                        if (!searchValue.IsNullOrEmpty())
                        {
                            // Appends "_0" to the placeholder name, so "p1" becomes "p1_0" and each
                            // placeholder keeps a name of its own.
                            var searchKey = paramKeyName + "_0";
                            nParameters.Add(new ObjectParameter(searchKey, searchValue));
                            newPredicate += (newPredicate.IsNullOrEmpty() ? "" : " && ") + "it.ID_PEDIDO_VENDEDOR == @" + searchKey;
                        }
                    }
                    if (newPredicate.IsNullOrEmpty())
                        newPredicate = values.Length > 1 ? "true" : "false";
                    // The composed-key parameter is removed so that only parameters still
                    // referenced by the rewritten text reach the dynamic query.
                    nParameters.Remove(point);
                    parameters = nParameters.ToArray();
                    predicate = predicate.Replace("it.ID_CHAVE_PEDIDO_VENDEDOR = @" + paramKeyName, newPredicate);
                }
            }
			#endregion Wildcard for ID_CHAVE_PEDIDO_VENDEDOR

			#region Wildcard for ID_CHAVE_PEDIDO
            // Same rewrite as above for ID_CHAVE_PEDIDO, mapped to ID_PEDIDO. It runs on the
            // predicate already rewritten for the first key.
            var paramKeyName_ID_CHAVE_PEDIDO = predicate.Extract("it.ID_CHAVE_PEDIDO = @", " ");
            if (paramKeyName_ID_CHAVE_PEDIDO.IsNullOrEmpty()) paramKeyName_ID_CHAVE_PEDIDO = predicate.Extract("it.ID_CHAVE_PEDIDO = @", ")");
            if (!paramKeyName_ID_CHAVE_PEDIDO.IsNullOrEmpty())
            {
                var point = parameters.FirstOrDefault(e => e.Name == paramKeyName_ID_CHAVE_PEDIDO);
                if (point != null)
                {
                    var nParameters = parameters.ToList();
                    var newPredicate = "";
                    var values = point.Value.ToString().Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                    if (values.Length == 1)
                    {
                        var searchValue = values[0].ToString();
                        if (!searchValue.IsNullOrEmpty())
                        {
                            var searchKey = paramKeyName_ID_CHAVE_PEDIDO + "_0";
                            nParameters.Add(new ObjectParameter(searchKey, searchValue));
                            newPredicate += (newPredicate.IsNullOrEmpty() ? "" : " && ") + "it.ID_PEDIDO == @" + searchKey;
                        }
                    }
                    if (newPredicate.IsNullOrEmpty())
                        newPredicate = values.Length > 1 ? "true" : "false";
                    nParameters.Remove(point);
                    parameters = nParameters.ToArray();
                    predicate = predicate.Replace("it.ID_CHAVE_PEDIDO = @" + paramKeyName_ID_CHAVE_PEDIDO, newPredicate);
                }
            }
			#endregion Wildcard for ID_CHAVE_PEDIDO

               // Inner joins mean an order-salesperson link without a matching order or
               // salesperson row is never returned.
               var query = from A in context.LJV_PEDIDO_VENDEDOR
                join entity0 in context.LJV_PEDIDO on A.ID_PEDIDO equals entity0.ID_PEDIDO
                join entity1 in context.LJV_VENDEDOR on A.ID_VENDEDOR equals entity1.ID_VENDEDOR
                select new POS_PEDIDO_VENDEDOR
                {
                    // Fields with no source column get constant values: empty strings, or 0 for
                    // PEDIDO.
                    COD_LOJA = "",
                    COD_VENDEDOR = A.COD_VENDEDOR,
                    CODIGO_CLIENTE = "",
                    ID_CHAVE_PEDIDO = A.ID_PEDIDO,
                    ID_CHAVE_PEDIDO_VENDEDOR = A.ID_PEDIDO_VENDEDOR,
                    ID_PEDIDO = A.ID_PEDIDO,
                    ID_PEDIDO_VENDEDOR = A.ID_PEDIDO_VENDEDOR,
                    ID_VENDEDOR = A.ID_VENDEDOR,
                    PEDIDO = 0,
                    LX_STATUS_PEDIDO = entity0.LX_STATUS_PEDIDO,
                    NOME_VENDEDOR = entity1.NOME_VENDEDOR
                };
                // Collects the positional values that match the converted expression text, passed
                // to Where in order.
                var method_params = new List<object>();
                predicate = predicate.ToDynamicLinqExpression(typeof(POS_PEDIDO_VENDEDOR), parameters, method_params);
                return query.Where(predicate, method_params.ToArray());
            }
		#endregion //GetQuery
		
		#region Key
		/// <summary>
        /// Key. 100 chars.
        /// </summary>
        [Key]
        [Column("ID_CHAVE_PEDIDO_VENDEDOR", Order = 0)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(100)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public string ID_CHAVE_PEDIDO_VENDEDOR { get; set; }
		#endregion //Key

		#region Columns

        /// <summary>
        /// 40 chars.
        /// </summary>
        [Column("LJV_PEDIDO_VENDEDOR.ID_PEDIDO_VENDEDOR", Order = 1)]
        [Required(AllowEmptyStrings=true)]
        [Precision(40)]
        [MaxLength(40)]
        public string ID_PEDIDO_VENDEDOR { get; set; }

        /// <summary>
        /// 100 chars.
        /// </summary>
        [Column("ID_CHAVE_PEDIDO", Order = 2)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(100)]
        public string ID_CHAVE_PEDIDO { get; set; }

        /// <summary>
        /// 6 chars.
        /// </summary>
        [Column("COD_LOJA", Order = 3)]
        [Required(AllowEmptyStrings=true)]
        [MaxLength(6)]
        public string COD_LOJA { get; set; }

        /// <summary>
        /// Always 0 in query results; there is no source column.
        /// </summary>
        [Column("PEDIDO", Order = 4)]
        [Required]
        public int PEDIDO { get; set; }

        /// <summary>
        /// Precision: 10
        /// </summary>
        [Column("LJV_PEDIDO_VENDEDOR.ID_VENDEDOR", Order = 5)]
        [Required]
        [Precision(10)]
        public int ID_VENDEDOR { get; set; }

        /// <summary>
        /// Nullable string copied from the link row.
        /// </summary>
        [Column("LJV_PEDIDO_VENDEDOR.COD_VENDEDOR", Order = 6)]
        public string COD_VENDEDOR { get; set; }

        /// <summary>
        /// Also exposed as ID_CHAVE_PEDIDO, the value that key filters are rewritten against.
        /// </summary>
        [Column("LJV_PEDIDO_VENDEDOR.ID_PEDIDO", Order = 7)]
        [Required(AllowEmptyStrings=true)]
        public string ID_PEDIDO { get; set; }

        /// <summary>
        /// 14 chars.
        /// </summary>
        [Column("CODIGO_CLIENTE", Order = 8)]
        [MaxLength(14)]
        public string CODIGO_CLIENTE { get; set; }

        /// <summary>
        /// Precision: 3
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "byte#LX_STATUS_PEDIDO#false##3:0###12#true#::LJV_PEDIDO##false#false##LJV_PEDIDO#Beltaro.POSConector.BM#IQueryable#")]
        [Column("LJV_PEDIDO.LX_STATUS_PEDIDO", Order = 9)]
        [Required]
        [Precision(3)]
        public byte LX_STATUS_PEDIDO { get; set; }

        /// <summary>
        /// Taken from the joined salesperson row.
        /// </summary>
        [BeltaroPublicationField(LookUpInfo = "string#NOME_VENDEDOR#false##0:0###4#true#::LJV_VENDEDOR##false#false##LJV_VENDEDOR#Beltaro.POSConector.BM#IQueryable#")]
        [Column("LJV_VENDEDOR.NOME_VENDEDOR", Order = 10)]
        public string NOME_VENDEDOR { get; set; }
		#endregion //Columns
	}
}
#pragma warning restore 1591
