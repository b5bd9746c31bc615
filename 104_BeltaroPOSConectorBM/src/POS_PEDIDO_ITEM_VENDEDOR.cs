/*
 * Projects rows of db.LJV_PEDIDO_ITEM_VENDEDOR into POS_PEDIDO_ITEM_VENDEDOR objects and filters
 * them with a text predicate. The composed keys ID_CHAVE_PEDIDO_ITEM and ID_CHAVE_PEDIDO_VENDEDOR
 * hold the same values as ID_PEDIDO_ITEM and ID_PEDIDO_VENDEDOR. GetQueryByParam first rewrites
 * any "it.ID_CHAVE_... = @name" clause in the predicate into a comparison on the underlying
 * column, swapping in a new parameter. It then turns the text into a dynamic LINQ expression
 * applied with Where. GetQuery runs the same path with an empty predicate. Objects built in code
 * need RefreshComposedKeys after their ID fields change, since the key properties are plain
 * auto-properties.
 */
#pragma warning disable 1591

namespace Beltaro.POSConector.BM
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Data.Entity;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Beltaro.Tools;
	using Beltaro.LinqExtensions.Dynamic;

	[Table("POS_PEDIDO_ITEM_VENDEDOR", Schema = "dbo")]
	public class POS_PEDIDO_ITEM_VENDEDOR
	{   
    /// <summary>
    /// Copies each underlying ID into its composed key, the same mapping the query projection uses;
    /// e.g. ID_PEDIDO_ITEM "42" sets ID_CHAVE_PEDIDO_ITEM to "42", overwriting any earlier key
    /// value.
    /// </summary>
    public void RefreshComposedKeys()
    {
    
      ID_CHAVE_PEDIDO_ITEM = ID_PEDIDO_ITEM;
      ID_CHAVE_PEDIDO_VENDEDOR = ID_PEDIDO_VENDEDOR;
    }
    /// <summary>
    /// Delegates with an empty predicate and no parameters.
    /// </summary>
    public static IQueryable<POS_PEDIDO_ITEM_VENDEDOR> GetQuery(DbContext ctx)
    {
      return GetQueryByParam(ctx, "");
    }
    public static IQueryable<POS_PEDIDO_ITEM_VENDEDOR> GetQueryByParam(DbContext ctx, string predicate, params System.Data.Entity.Core.Objects.ObjectParameter [] parameters)
    {
      // The context must be a ConectorPOS; any other DbContext makes this cast throw
      // InvalidCastException.
      var db = (ConectorPOS)ctx;
      #region Compose Key Filter
				
      // Takes the parameter name after the item key marker, ending at a space or else at ')', e.g.
      // "(it.ID_CHAVE_PEDIDO_ITEM = @p1)" gives "p1"; the marker only matches with one space on
      // each side of a single '='.
      string paramKeyName = predicate.Extract("it.ID_CHAVE_PEDIDO_ITEM = @", " ");
      if (paramKeyName.IsNullOrEmpty())
      {
        paramKeyName = predicate.Extract("it.ID_CHAVE_PEDIDO_ITEM = @", ")");
      }

      if (!paramKeyName.IsNullOrEmpty())
      {
        // If no parameter carries that name, the predicate and parameters stay unchanged and the
        // clause is left to the dynamic expression, which can still resolve it against the
        // projected key property.
        var parameter = parameters.FirstOrDefault(e => e.Name == paramKeyName);
        if (parameter != null){
          var parametersL = parameters.ToList();

          var keyPredicate_new = "";

          // Combined key values are joined with "||". Empty parts are dropped, and only a value
          // with exactly one part produces a condition. Several parts (the fields of a composed
          // key) filter nothing, the caller picking its rows, and none match no row.
          var lstKeys = parameter.Value.ToString().Split(new string[]{"||"}, StringSplitOptions.RemoveEmptyEntries);

          var newParamKeyName = "";

          if (lstKeys.Length == 1)
            {            
            var chave = lstKeys[0].ToString();
            if (!chave.IsNullOrEmpty()) 
              {
              // Reuses the original parameter name, which is freed when the original parameter is
              // removed, e.g. "p1" stays "p1".
              newParamKeyName = paramKeyName;
              parametersL.Add(new System.Data.Entity.Core.Objects.ObjectParameter(newParamKeyName, chave));           
              keyPredicate_new += (keyPredicate_new.IsNullOrEmpty() ? "" : " && ") + "it.ID_PEDIDO_ITEM == @" + newParamKeyName;
              }
            } 
          if (keyPredicate_new.IsNullOrEmpty())
            keyPredicate_new = lstKeys.Length > 1 ? "true" : "false";

          // Removes the original instance; the replacement added above under the same name is a
          // different object and stays in the list.
          parametersL.Remove(parameter);
          parameters = parametersL.ToArray();

          // Rewrites the key clause to compare the underlying item column, e.g.
          // "it.ID_CHAVE_PEDIDO_ITEM = @p1" becomes "it.ID_PEDIDO_ITEM == @p1".
          predicate = predicate.Replace("it.ID_CHAVE_PEDIDO_ITEM = @" + paramKeyName, keyPredicate_new);      
        } 
      }

      // The ID_CHAVE_PEDIDO_VENDEDOR clause is handled the same way, on the predicate already
      // rewritten for the item key, and maps to ID_PEDIDO_VENDEDOR.
      paramKeyName = predicate.Extract("it.ID_CHAVE_PEDIDO_VENDEDOR = @", " ");
      if (paramKeyName.IsNullOrEmpty())
      {
        paramKeyName = predicate.Extract("it.ID_CHAVE_PEDIDO_VENDEDOR = @", ")");
      }

      if (!paramKeyName.IsNullOrEmpty())
      {
        var parameter = parameters.FirstOrDefault(e => e.Name == paramKeyName);
        if (parameter != null){
          var parametersL = parameters.ToList();

          var keyPredicate_new = "";

          var lstKeys = parameter.Value.ToString().Split(new string[]{"||"}, StringSplitOptions.RemoveEmptyEntries);

          var newParamKeyName = "";

          if (lstKeys.Length == 1)
            {            
            var chave = lstKeys[0].ToString();
            if (!chave.IsNullOrEmpty()) 
              {
              newParamKeyName = paramKeyName;
              parametersL.Add(new System.Data.Entity.Core.Objects.ObjectParameter(newParamKeyName, chave));           
              keyPredicate_new += (keyPredicate_new.IsNullOrEmpty() ? "" : " && ") + "it.ID_PEDIDO_VENDEDOR == @" + newParamKeyName;
              }
            } 
          if (keyPredicate_new.IsNullOrEmpty())
            keyPredicate_new = lstKeys.Length > 1 ? "true" : "false";

          parametersL.Remove(parameter);
          parameters = parametersL.ToArray();

          // Replace changes every occurrence of the clause text, so the same key comparison
          // appearing twice is rewritten in both places.
          predicate = predicate.Replace("it.ID_CHAVE_PEDIDO_VENDEDOR = @" + paramKeyName, keyPredicate_new);      
        } 
      }

      #endregion Compose Key Filter

			// Both key properties take the same column values as the ID fields, so a filter on
			// either form selects the same rows.
			var query = (from A in db.LJV_PEDIDO_ITEM_VENDEDOR
        select new POS_PEDIDO_ITEM_VENDEDOR()
        {
           ID_CHAVE_PEDIDO_ITEM = A.ID_PEDIDO_ITEM,
           ID_CHAVE_PEDIDO_VENDEDOR = A.ID_PEDIDO_VENDEDOR,
           ID_PEDIDO_ITEM =A.ID_PEDIDO_ITEM,
           ID_PEDIDO_VENDEDOR =A.ID_PEDIDO_VENDEDOR
				});
			var parametersList = new List<object>();
      // The predicate, now holding plain column comparisons, is converted against this entity type
      // using the remaining ObjectParameters, and parametersList collects the values that Where
      // receives.
      predicate = predicate.ToDynamicLinqExpression(typeof(POS_PEDIDO_ITEM_VENDEDOR), parameters, parametersList);
			return query.Where(predicate, parametersList.ToArray());
    }
    
		/// <summary>
    /// ID_CHAVE_PEDIDO_ITEM. 
    /// </summary>
    [Required(AllowEmptyStrings = true)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Key]
    [Column("ID_CHAVE_PEDIDO_ITEM", Order = 0)]    
    [MaxLength(100)]
    public string ID_CHAVE_PEDIDO_ITEM { get; set; } 
		
		/// <summary>
    /// ID_CHAVE_PEDIDO_VENDEDOR. 
    /// </summary>
    [Required(AllowEmptyStrings = true)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
    [Key]
    [Column("ID_CHAVE_PEDIDO_VENDEDOR", Order = 1)]    
    [MaxLength(100)]
    public string ID_CHAVE_PEDIDO_VENDEDOR { get; set; } 
		
    /// <summary>
    /// Source value for ID_CHAVE_PEDIDO_ITEM; it is limited to 40 characters while the key property
    /// allows 100.
    /// </summary>
    [Required(AllowEmptyStrings = true)]
    [Precision(40)]    
    [Column("LJV_PEDIDO_ITEM_VENDEDOR.ID_PEDIDO_ITEM", Order = 2)]    
    [MaxLength(40)]
    public string ID_PEDIDO_ITEM { get; set; }
		
    /// <summary>
    /// Source value for ID_CHAVE_PEDIDO_VENDEDOR, with the same 40 versus 100 length limits.
    /// </summary>
    [Required(AllowEmptyStrings = true)]
    [Precision(40)]    
    [Column("LJV_PEDIDO_ITEM_VENDEDOR.ID_PEDIDO_VENDEDOR", Order = 3)]    
    [MaxLength(40)]
    public string ID_PEDIDO_VENDEDOR { get; set; }
		
	}   
	
	/// <summary>
	/// Configuration class mapping the schema POS_PEDIDO_ITEM_VENDEDOR.
	/// </summary>
	public class POS_PEDIDO_ITEM_VENDEDORConfiguration : EntityTypeConfiguration<POS_PEDIDO_ITEM_VENDEDOR>
	{
		/// <summary>
		/// Adds no fluent mapping, leaving the table, key and column settings to the attributes on
		/// the entity.
		/// </summary>
		public POS_PEDIDO_ITEM_VENDEDORConfiguration()
		{			
		}
	}	
}
#pragma warning restore 1591
