/*
 * Pages product search results from one of two stores, and reads filter values and stock from SQL
 * Server. GetSearchProductItemPage picks the SQLite query for the "UX" environment and the
 * SearchProductListPage stored procedure for anything else. Both paths return a page holding a
 * total count and a list of items. Each SQL Server method opens its own MSQLDatabaseContext and
 * materializes its results before disposing it. Every public method logs a failure and rethrows it
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;

namespace Beltaro.MobService.Repository.Repository
{
    public class ProductRepository : IProductRepository
    {
        #region Fields

        /// <summary>
        /// Shared by all instances. The public methods write their errors here before rethrowing.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(ProductRepository));

        #endregion

        /// <summary>
        /// Calls SearchProductListPage twice on one context. Type 0 yields the total count as a
        /// single integer and type 1 yields the item rows. The other seven arguments are identical
        /// in both calls, so the count and the list are asked for under the same filters.
        /// </summary>
        private SearchProductItemPage SearchFunctionPOS(SearchProductItemPageRequest pageRequest)
        {
            SearchProductItemPage response = new SearchProductItemPage();

            using (var ctx = new MSQLDatabaseContext())
            {
                // Optional text filters that are null go as DBNull, so the procedure sees SQL
                // NULL. Top and Store are sent as given. FirstOrDefault runs the query inside the
                // using block and yields 0 when no row comes back.
                response.Count = ctx.Database.SqlQuery<int>($@"[dbo].[SearchProductListPage] @type, @top, @store, @description, @priceConfiguration, @color, @size, @filters",
                                                 new SqlParameter()
                                                 {
                                                     ParameterName = "type",
                                                     Value = "0",
                                                     DbType = DbType.Int32
                                                 }
                                                 , new SqlParameter()
                                                 {
                                                     ParameterName = "top",
                                                     Value = pageRequest.Top,
                                                     DbType = DbType.Int32
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "store",
                                                     Value = pageRequest.Store,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "description",
                                                     Value = (object)pageRequest.Description ?? DBNull.Value,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "priceConfiguration",
                                                     Value = (object)pageRequest.PriceConfiguration ?? DBNull.Value,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "color",
                                                     Value = (object)pageRequest.Color ?? DBNull.Value,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "size",
                                                     Value = (object)pageRequest.Size ?? DBNull.Value,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "filters",
                                                     Value = (object)pageRequest.Filters ?? DBNull.Value,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }).FirstOrDefault();

                // ToList is needed here because SqlQuery only runs when it is enumerated, and
                // enumerating after the context has been disposed would fail.
                response.List = ctx.Database.SqlQuery<SearchProductItem>($@"[dbo].[SearchProductListPage] @type, @top, @store, @description, @priceConfiguration, @color, @size, @filters",
                                                 new SqlParameter()
                                                 {
                                                     ParameterName = "type",
                                                     Value = "1",
                                                     DbType = DbType.Int32
                                                 }
                                                 , new SqlParameter()
                                                 {
                                                     ParameterName = "top",
                                                     Value = pageRequest.Top,
                                                     DbType = DbType.Int32
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "store",
                                                     Value = pageRequest.Store,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "description",
                                                     Value = (object)pageRequest.Description ?? DBNull.Value,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "priceConfiguration",
                                                     Value = (object)pageRequest.PriceConfiguration ?? DBNull.Value,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "color",
                                                     Value = (object)pageRequest.Color ?? DBNull.Value,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "size",
                                                     Value = (object)pageRequest.Size ?? DBNull.Value,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }, new SqlParameter()
                                                 {
                                                     ParameterName = "filters",
                                                     Value = (object)pageRequest.Filters ?? DBNull.Value,
                                                     SqlDbType = SqlDbType.VarChar
                                                 }).ToList();
            }

            return response;

        }
        /// <summary>
        /// Searches the local SQLite SKU table. One WHERE clause is built and shared by the count
        /// query and the page query, so both cover the same rows.
        /// </summary>
        private SearchProductItemPage SearchFunctionUX(SearchProductItemPageRequest pageRequest)
        {
            SearchProductItemPage response = new SearchProductItemPage();

            
           using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(UXConnection.connectionString))
           {
                conn.Open();

                // Top marks the end of the requested page and pages hold 100 rows. For example,
                // Top 300 gives offset 200, and the query returns rows 201 to 300 of the filtered
                // set.
                int offset = pageRequest.Top - 100;

                // Inactive SKUs are always excluded. The other conditions are appended with AND.
                string where = " CA.INATIVO = 0 ";

                bool hasDescription = !String.IsNullOrEmpty(pageRequest.Description);

                // The search text is bound as @description and joined to % wildcards inside SQL,
                // so it matches anywhere in DESC_SKU without being spliced into the statement
                // text. A null or empty description skips this filter.
                if (hasDescription)
                    where += " AND CA.DESC_SKU LIKE '%' || @description || '%' ";

                // A null stock balance counts as zero, so SKUs without a balance are dropped when
                // HasStock is set.
                if (pageRequest.HasStock)
                    where += " AND IFNULL(CA.STK_SALDO_QTDE, 0) > 0";

                using (System.Data.SQLite.SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT count(1) as count FROM CAT_SKU CA WHERE {0}".FormatWith(where);
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Each command has its own parameter collection, so the description is bound
                    // here and again for the page query below.
                    if (hasDescription)
                        cmd.Parameters.AddWithValue("@description", pageRequest.Description);
                    // Only one row is read. If no row comes back, Count keeps its default.
                    System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();
                    if (reader.Read())
                    {
                        // The value is parsed from text, so the numeric type of the boxed value
                        // does not matter.
                        response.Count = int.Parse(reader["count"].ToString());
                    }
                }

                using (System.Data.SQLite.SQLiteCommand cmd = conn.CreateCommand())
                {
                    // In SQLite, LIMIT a,b skips a rows and returns at most b rows. The built
                    // condition and the offset fill the two placeholders.
                    cmd.CommandText = @"
                                SELECT
                                    CA.COD_SKU AS CodSku,
                                    CA.DESC_SKU AS DescSku
                                FROM 
                                    CAT_SKU CA 
                                WHERE {0}                                                                   
                                LIMIT {1},100".FormatWith(where, offset);
                    cmd.CommandType = System.Data.CommandType.Text;
                    if (hasDescription)
                        cmd.Parameters.AddWithValue("@description", pageRequest.Description);
                    System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();

                    // The list is created before any row is read, so a search with no matches
                    // returns an empty list rather than null.
                    response.List = new List<SearchProductItem>();

                    // Each row becomes one item, in whatever order SQLite returns the rows, since
                    // the query has no ORDER BY.
                    while (reader.Read())
                    {
                        SearchProductItem product = new SearchProductItem();
                        // Only the SKU code and the description come from the database. Store and
                        // price configuration are copied from the request, the price table code is
                        // empty, and CodArtigo repeats the SKU code.
                        product.Filial = pageRequest.Store;
                        product.CodigoTabPreco = string.Empty;
                        product.IdTabPreco = pageRequest.PriceConfiguration;
                        product.CodArtigo = reader["CodSku"].ToString();
                        product.CodSku = reader["CodSku"].ToString();
                        product.DescArtigo = reader["DescSku"].ToString();

                        response.List.Add(product);
                    }

                }

            }

            return response;
        }

        /// <summary>
        /// Only the exact, case-sensitive string "UX" selects the SQLite search. Null or any other
        /// value falls back to the stored procedure.
        /// </summary>
        public SearchProductItemPage GetSearchProductItemPage(SearchProductItemPageRequest pageRequest, string sysEnvironment)
        {
            SearchProductItemPage response = new SearchProductItemPage();

            try
            {
               
                if ( sysEnvironment == "UX")
                    response = SearchFunctionUX(pageRequest);
                else
                    response = SearchFunctionPOS(pageRequest);
               
            }
            catch (Exception e)
            {
                // throw; passes the original exception and its stack trace on to the caller after
                // logging.
                Log.Error("Erro ao retornar lista de produtos!", e);
                throw;
            }

            return response;
        }

        /// <summary>
        /// Type 3 of the same procedure returns the available filter values instead of products.
        /// These parameters carry no explicit type; a null filter is sent as DBNull.
        /// </summary>
        public IList<SearchProductFilterItem> GetFilterItems(SearchProductItemPageRequest pageRequest)
        {
            List<SearchProductFilterItem> response = new List<SearchProductFilterItem>();

            try
            {
                using (var ctx = new MSQLDatabaseContext())
                {
                    // The arguments mirror those of the page search, so the same request can feed
                    // both calls. ToList runs the procedure before the context is disposed.
                    response = ctx.Database.SqlQuery<SearchProductFilterItem>($@"[dbo].[SearchProductListPage] @type, @top, @store, @description, @priceConfiguration, @color, @size, @filters",
                                                 new SqlParameter()
                                                 {
                                                     ParameterName = "type",
                                                     Value = "3",
                                                     DbType = DbType.Int32
                                                 },
                                                 new SqlParameter("@top", pageRequest.Top),
                                                 new SqlParameter("@store", pageRequest.Store),
                                                 new SqlParameter("@description", (object)pageRequest.Description ?? DBNull.Value),
                                                 new SqlParameter("@priceConfiguration", (object)pageRequest.PriceConfiguration ?? DBNull.Value),
                                                 new SqlParameter("@color", (object)pageRequest.Color ?? DBNull.Value),
                                                 new SqlParameter("@size", (object)pageRequest.Size ?? DBNull.Value),
                                                 new SqlParameter("@filters", (object)pageRequest.Filters ?? DBNull.Value)).ToList();
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao retornar lista de produtos!", e);
                throw;
            }

            return response;
        }

        /// <summary>
        /// Reads stock rows for the given SKUs at a branch and terminal through the
        /// GetProductStockItem procedure. All SKUs travel in the single skus string, whose format
        /// the procedure decides.
        /// </summary>
        public IList<ProductStockItem> GetProductStockItem(string skus, string codfilial, string terminal)
        {
            List<ProductStockItem> response = new List<ProductStockItem>();

            try
            {
                using (var ctx = new MSQLDatabaseContext())
                {
                    // The three arguments are passed as given, with no DBNull substitution. ToList
                    // runs the procedure while the context is still open.
                    response = ctx.Database.SqlQuery<ProductStockItem>($@"[dbo].[GetProductStockItem] @skus, @codfilial, @terminal",
                                             new SqlParameter("@skus", skus),
                                             new SqlParameter("@codfilial", codfilial),
                                             new SqlParameter("@terminal", terminal)
                                             ).ToList();
                }
            }
            catch (Exception e)
            {
                // Failures are logged with the same message as the search methods and then
                // rethrown.
                Log.Error("Erro ao retornar lista de produtos!", e);
                throw;
            }

            return response;
        }
    }
}
