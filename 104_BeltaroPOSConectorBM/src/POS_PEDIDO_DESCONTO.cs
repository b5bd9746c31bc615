/*
 * Maps order discount rows from LJV_PEDIDO_DESCONTO into POS_PEDIDO_DESCONTO entities and filters
 * them with a string predicate. GetQueryByParam first rewrites each comparison on the two
 * combined-key properties into a comparison on the plain ID column, swapping the key parameter for
 * a new one. It then projects the rows and hands the predicate and parameters to the dynamic LINQ
 * Where. The combined-key properties mirror ID_PEDIDO and ID_PEDIDO_DESCONTO: the projection sets
 * them, their getters fill them when empty, and RefreshComposedKeys overwrites them.
 */
namespace Beltaro.POSConector.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;
    
    /// <summary>
    /// Entity Class
    /// </summary>
    [Table("POS_PEDIDO_DESCONTO", Schema = "dbo")]
    public class POS_PEDIDO_DESCONTO : IBeltaro {
    
    
        /// <summary>
        /// Overwrites both combined keys from their ID fields, whereas the getters copy only into
        /// an empty key; call it after changing ID_PEDIDO or ID_PEDIDO_DESCONTO on an entity whose
        /// keys were already read or set.
        /// </summary>
        public void RefreshComposedKeys() {
            this.ID_CHAVE_PEDIDO = ID_PEDIDO;
            this.ID_CHAVE_PEDIDO_DESCONTO = ID_PEDIDO_DESCONTO;
        }
    
        /// <summary>
        /// Passes an empty predicate through GetQueryByParam, so this query gets the same
        /// projection and the same dynamic filtering step.
        /// </summary>
        public static IQueryable<POS_PEDIDO_DESCONTO> GetQuery(DbContext ctx) {
            return GetQueryByParam(ctx, "");
        }
        
        public static IQueryable<POS_PEDIDO_DESCONTO> GetQueryByParam(DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters) {
            // The cast throws InvalidCastException when ctx is not a ConectorPOS, because the
            // LJV_PEDIDO_DESCONTO set is read from it.
            var db = (ConectorPOS)ctx;
            
            // Auxiliar para pesquisas de chaves compostas com valores separados por || (OR).
            // Possibilita que o chamador de REST possa trabalhar com chaves compostas concatenadas 
            // (em todos os seus campos)
            // Exemplo: @ID_CHAVE=VALOR1||VALOR2||VALOR3. O R.O. produzira: 
            //          {<prefixo><sufixo_combinado_chave_composta>0=VALOR1||VALOR2||VALOR3}
            string paramKeyName = StringExtension.Extract(predicate, "it.ID_CHAVE_PEDIDO = @", " ");
            // When no name is read up to a space, the name is read up to a closing parenthesis
            // instead, as when the comparison ends a parenthesised group.
            if (paramKeyName.IsNullOrEmpty()) {
                paramKeyName = StringExtension.Extract(predicate, "it.ID_CHAVE_PEDIDO = @", ")");
            }
            if (!paramKeyName.IsNullOrEmpty()) {
                // Only a parameter with exactly that name is rewritten; without one, the predicate
                // text is left as it is and reaches the dynamic LINQ step unchanged.
                var paramSameKey = parameters.FirstOrDefault(e => e.Name == paramKeyName);
                if (paramSameKey != null) {
                    var paramsList = parameters.ToList();
                    var predicateQuery = "";
                
                    // Only a single value yields a filter. Two or more "||" parts (the fields of
                    // a composed key, such as "STORE||NUMBER") filter nothing, the caller picking
                    // its rows; a value made only of separators matches no row.
                    var compostValues = paramSameKey.Value.ToString().Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                    // Example: a parameter p0 with value "A17" splits into one part, so p0_0 =
                    // "A17" is added and the comparison becomes it.ID_PEDIDO == @p0_0.
                    if (compostValues.Length == 1) {
                        string param_ID_PEDIDO = compostValues[0].ToString();
                        if (!param_ID_PEDIDO.IsNullOrEmpty()) {
                            // Appends "_0" to the parameter name, so it takes no other parameter's
                            // name. Example: "ID_CHAVE1" becomes "ID_CHAVE1_0".
                            string paramName_ID_PEDIDO = paramKeyName + "_0";
                            paramsList.Add(new System.Data.Entity.Core.Objects.ObjectParameter(paramName_ID_PEDIDO, param_ID_PEDIDO));
                            predicateQuery += (predicateQuery.IsNullOrEmpty() ? "" : " && ") + "it.ID_PEDIDO == @" + paramName_ID_PEDIDO;
                        }
                    }
                    // The literal true or false takes the place of the comparison in the predicate
                    // text, so the surrounding && and || operators still parse around it.
                    if (predicateQuery.IsNullOrEmpty())
                        predicateQuery = compostValues.Length > 1 ? "true" : "false";
                    // The combined-key parameter is always dropped once found.
                    paramsList.Remove(paramSameKey);
                    parameters = paramsList.ToArray();
                    // Only the exact text "it.ID_CHAVE_PEDIDO = @<name>", with one space on each
                    // side of =, is matched, so a predicate spelled any other way keeps its
                    // original comparison.
                    predicate = predicate.Replace("it.ID_CHAVE_PEDIDO = @" + paramKeyName, predicateQuery);
                }
            }
            
            
            // Auxiliar para pesquisas de chaves compostas com valores separados por || (OR).
            // Possibilita que o chamador de REST possa trabalhar com chaves compostas concatenadas 
            // (em todos os seus campos)
            // Exemplo: @ID_CHAVE=VALOR1||VALOR2||VALOR3. O R.O. produzira: 
            //          {<prefixo><sufixo_combinado_chave_composta>0=VALOR1||VALOR2||VALOR3}
            paramKeyName = StringExtension.Extract(predicate, "it.ID_CHAVE_PEDIDO_DESCONTO = @", " ");
            if (paramKeyName.IsNullOrEmpty()) {
                paramKeyName = StringExtension.Extract(predicate, "it.ID_CHAVE_PEDIDO_DESCONTO = @", ")");
            }
            if (!paramKeyName.IsNullOrEmpty()) {
                var paramSameKey = parameters.FirstOrDefault(e => e.Name == paramKeyName);
                if (paramSameKey != null) {
                    var paramsList = parameters.ToList();
                    var predicateQuery = "";
                
                    var compostValues = paramSameKey.Value.ToString().Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                    if (compostValues.Length == 1) {
                        string param_ID_PEDIDO_DESCONTO = compostValues[0].ToString();
                        if (!param_ID_PEDIDO_DESCONTO.IsNullOrEmpty()) {
                            string paramName_ID_PEDIDO_DESCONTO = paramKeyName + "_0";
                            paramsList.Add(new System.Data.Entity.Core.Objects.ObjectParameter(paramName_ID_PEDIDO_DESCONTO, param_ID_PEDIDO_DESCONTO));
                            predicateQuery += (predicateQuery.IsNullOrEmpty() ? "" : " && ") + "it.ID_PEDIDO_DESCONTO == @" + paramName_ID_PEDIDO_DESCONTO;
                        }
                    }
                    if (predicateQuery.IsNullOrEmpty())
                        predicateQuery = compostValues.Length > 1 ? "true" : "false";
                    paramsList.Remove(paramSameKey);
                    parameters = paramsList.ToArray();
                    predicate = predicate.Replace("it.ID_CHAVE_PEDIDO_DESCONTO = @" + paramKeyName, predicateQuery);
                }
            }
            
            // Both combined keys are set from the plain ID columns, so a predicate still naming
            // ID_CHAVE_PEDIDO or ID_CHAVE_PEDIDO_DESCONTO, such as one the rewrite did not match,
            // compares the same values.
            var result = db.LJV_PEDIDO_DESCONTO.Select(a => new POS_PEDIDO_DESCONTO { 
                CUPOM_DESCONTO = a.CUPOM_DESCONTO, 
                HISTORICO = a.HISTORICO, 
                ID_CHAVE_PEDIDO = a.ID_PEDIDO, 
                ID_CHAVE_PEDIDO_DESCONTO = a.ID_PEDIDO_DESCONTO, 
                ID_BELTARO = a.ID_BELTARO, 
                ID_MOTIVO_DESCONTO = a.ID_MOTIVO_DESCONTO, 
                ID_PEDIDO = a.ID_PEDIDO, 
                ID_PEDIDO_DESCONTO = a.ID_PEDIDO_DESCONTO, 
                ID_PEDIDO_ITEM = a.ID_PEDIDO_ITEM, 
                ID_PEDIDO_PGTO = a.ID_PEDIDO_PGTO, 
                ID_PROMO = a.ID_PROMO, 
                ID_PROMOCAO = a.ID_PROMOCAO, 
                ID_VENDEDOR_APROVACAO = a.ID_VENDEDOR_APROVACAO, 
                LX_ORIGEM_DESCONTO = a.LX_ORIGEM_DESCONTO, 
                MENSAGEM = a.MENSAGEM, 
                VALOR_ACRESCIMO = a.VALOR_ACRESCIMO, 
                VALOR_DESCONTO = a.VALOR_DESCONTO, 
            });
            List<object> parametros = new List<object>();
            // ToDynamicLinqExpression binds the predicate to POS_PEDIDO_DESCONTO members and fills
            // parametros from parameters; Where then receives those values as an array in list
            // order.
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_PEDIDO_DESCONTO), parameters, parametros);
            return result.Where(predicate, parametros.ToArray());
        }
    
        [Column("LJV_PEDIDO_DESCONTO.ID_PEDIDO_ITEM", Order=0)]
        public string ID_PEDIDO_ITEM { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.ID_PEDIDO_PGTO", Order=1)]
        public string ID_PEDIDO_PGTO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.ID_BELTARO", Order=2), Required, Precision(10)]
        public int ID_BELTARO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.LX_ORIGEM_DESCONTO", Order=3), Required, Precision(3)]
        public byte LX_ORIGEM_DESCONTO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.ID_MOTIVO_DESCONTO", Order=4), Precision(5)]
        public Nullable<short> ID_MOTIVO_DESCONTO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.ID_VENDEDOR_APROVACAO", Order=5), Precision(10)]
        public Nullable<int> ID_VENDEDOR_APROVACAO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.ID_PROMOCAO", Order=6), Precision(19)]
        public Nullable<int> ID_PROMOCAO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.VALOR_DESCONTO", Order=7), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_DESCONTO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.VALOR_ACRESCIMO", Order=8), Precision(14), Scale(2)]
        public Nullable<decimal> VALOR_ACRESCIMO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.CUPOM_DESCONTO", Order=9)]
        public string CUPOM_DESCONTO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.HISTORICO", Order=10)]
        public string HISTORICO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.ID_PROMO", Order=11)]
        public string ID_PROMO { get; set; }
    
        [Column("LJV_PEDIDO_DESCONTO.ID_PEDIDO", Order=12), Required(AllowEmptyStrings=true)]
        public string ID_PEDIDO { get; set; }
    
        /// <summary>
        /// Backing field for ID_CHAVE_PEDIDO; once it holds a value, it no longer follows
        /// ID_PEDIDO.
        /// </summary>
        private string iD_CHAVE_PEDIDO;
    
        [Column("ID_CHAVE_PEDIDO", Order=13), MaxLength(100)]
        public string ID_CHAVE_PEDIDO
        {
            get {
                // Copies ID_PEDIDO only while the key is null or empty, so a later change is not
                // picked up. Example: ID_PEDIDO "9" reads as "9"; setting ID_PEDIDO to "10"
                // afterwards still reads "9".
                if (iD_CHAVE_PEDIDO.IsNullOrEmpty() && !ID_PEDIDO.IsNullOrEmpty()) {
                    iD_CHAVE_PEDIDO = ID_PEDIDO;
                }
                return iD_CHAVE_PEDIDO;
            }
            set {
                // Setting null or an empty string here is undone on the next read whenever
                // ID_PEDIDO has a value.
                iD_CHAVE_PEDIDO = value;
            }
        }
    
        [Column("LJV_PEDIDO_DESCONTO.ID_PEDIDO_DESCONTO", Order=14), Required(AllowEmptyStrings=true)]
        public string ID_PEDIDO_DESCONTO { get; set; }
    
        private string iD_CHAVE_PEDIDO_DESCONTO;
    
        /// <summary>
        /// The combined discount key is the only key in this class and is supplied by the caller
        /// rather than the database, with at most 100 characters; under AllowEmptyStrings an empty
        /// string passes Required, but null does not.
        /// </summary>
        [Key, Column("ID_CHAVE_PEDIDO_DESCONTO", Order=15), DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None), Required(AllowEmptyStrings=true), MaxLength(100)]
        public string ID_CHAVE_PEDIDO_DESCONTO
        {
            get {
                // The same lazy copy as ID_CHAVE_PEDIDO, taken from ID_PEDIDO_DESCONTO; setting an
                // empty value lets the next read fill the key again.
                if (iD_CHAVE_PEDIDO_DESCONTO.IsNullOrEmpty() && !ID_PEDIDO_DESCONTO.IsNullOrEmpty()) {
                    iD_CHAVE_PEDIDO_DESCONTO = ID_PEDIDO_DESCONTO;
                }
                return iD_CHAVE_PEDIDO_DESCONTO;
            }
            set {
                iD_CHAVE_PEDIDO_DESCONTO = value;
            }
        }
    
        [Column("LJV_PEDIDO_DESCONTO.MENSAGEM", Order=16)]
        public string MENSAGEM { get; set; }
    }
}
