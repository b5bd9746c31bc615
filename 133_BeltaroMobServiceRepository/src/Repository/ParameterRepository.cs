/*
 * Reads and updates application parameters held in three stores: a local database through
 * DatabaseContext, the POS SQL Server database through MSQLDatabaseContext, and a SQLite database
 * opened with UXConnection.connectionString. Each method creates and disposes its own context or
 * connection, so calls share no state beyond the static logger. Every method logs a failure and
 * rethrows the same exception to the caller. The key-list queries build one numbered placeholder
 * per key and bind each key as a parameter, and they return an empty list when no keys are given.
 */
using Beltaro.MobService.Model;
using Beltaro.POSConector.BM;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SQLite;
using Beltaro.MobService.Model.POS;
using Beltaro.MobService.Repository.EFConfiguration;
using Beltaro.MobHelper.Extensions;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class ParameterRepository : IParameterRepository
    {
        /// <summary>
        /// One static logger is shared by every instance of the repository.
        /// </summary>
        public static ILog Log =  LogManager.GetLogger(typeof(ParameterRepository));
        public IList<Parameter> GetAll()
        {
            Log.Debug("Consultando a lista de parametros");
            try
            {
                using (var ctx = new DatabaseContext())
                {
                    var query = from entity in ctx.Parameter
                                select entity;

                    Log.Debug(query.ToString());

                    // The query is deferred, so ToList must run inside the using block, while the
                    // context is still open; the ordering by Id is part of that query.
                    return query.OrderBy(at => at.Id).ToList();
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao retornar os parametros!", e);
                throw;
            }
        }

        public Parameter GetByTitle(string title)
        {
            Log.Debug($"Consultando o parametro pelo Titulo: {title}");
            try
            {
                using (var ctx = new DatabaseContext())
                {
                    // A row matches only when its stored Title equals the given title.
                    var query = from entity in ctx.Parameter
                                where entity.Title == title
                                select entity;

                    Log.Debug(query.ToString());

                    // FirstOrDefault yields null when no row has the title.
                    return query.FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao retornar o parametro!", e);
                throw;
            }
        }

        public void Update(List<Parameter> parameter)
        {
            // The ids let one query load only the stored rows that the input refers to.
            var ids = parameter.Select(at => at.Id).ToArray();
            Log.Debug("salvando alteração do Parametro : {0}".FormatWith(ids));
            try
            {
                using (var ctx = new DatabaseContext())
                {
                    // Input ids with no stored row are skipped, so this method never inserts rows.
                    var parametersToModify = ctx.Parameter.Where(at => ids.Contains(at.Id)).ToList();

                    foreach (var item in parametersToModify)
                    {
                        // Only Value is copied from the input. If the input repeats an id, the
                        // first entry wins: with {Id 3, "a"} and {Id 3, "b"}, row 3 gets "a".
                        item.Value = parameter.Where(at => at.Id == item.Id).Select(at => at.Value).FirstOrDefault();
                    }

                    // One SaveChanges call writes all the modified rows together.
                    ctx.SaveChanges();
                }
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao salvar a alteração do Parametro!", e);
                throw;
            }
        }

        public IList<PosParameter> GetPosParameters(string storeId, object terminal,List<string> keyParameters)
        {
            Log.Debug("Consultando de parametros Loja:{0} - Terminal:{1}".FormatWith(storeId,terminal));
            List<PosParameter> posParameter = new List<PosParameter>();
            try
            {
                // With no keys the query is skipped, which avoids an empty IN list, and the empty
                // list is returned.
                if (keyParameters.Count > 0)
                {
                    // A null storeId is bound as an empty string, and Convert.ToString turns a
                    // null terminal into an empty string.
                    var sqlParameters = new List<SqlParameter>
                    {
                        new SqlParameter("@storeId", storeId ?? string.Empty),
                        new SqlParameter("@terminal", Convert.ToString(terminal))
                    };
                    // The Select adds one SqlParameter per key as a side effect, and ToArray
                    // forces it to run before the query is sent. For example, keys ["A","B"] give
                    // "@key0,@key1", with @key0="A" and @key1="B".
                    string queryParam = string.Join(",", keyParameters.Select((x, index) =>
                    {
                        sqlParameters.Add(new SqlParameter("@key" + index, x ?? string.Empty));
                        return "@key" + index;
                    }).ToArray());
                    using (var ctx = new MSQLDatabaseContext())
                    {
                        // FormatWith inserts only the placeholder names into the SQL; the key
                        // values travel as parameters.
                        string query = @"
                            Select 
                                a.PARAMETRO as 'Key', 
                                a.VALOR_ATUAL as 'Value' 
                            from 
                                dbo.W_PARAMETROS_MOBILE a
                            where 
                                a.CODIGO_FILIAL=@storeId AND a.TERMINAL=@terminal and a.PARAMETRO in ({0})".FormatWith(queryParam);
                       // The columns are aliased Key and Value so that SqlQuery can map them by
                       // name onto PosParameter; ToList runs before the context is disposed.
                       posParameter = ctx.Database.SqlQuery<PosParameter>(query, sqlParameters.ToArray()).ToList();
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao retornar o parametros!", e);
                throw;
            }

            return posParameter;
        }

        public IList<PosParameter> GetUXParameters(List<string> keyParameters)
        {
            List<PosParameter> posParameter = new List<PosParameter>();
            try
            {
                if (keyParameters.Count > 0)
                {
                    // This builds only the placeholder names. The loop below binds values using
                    // the same "@key" + index naming, so the two must stay in step.
                    string queryParam = string.Join(",", keyParameters.Select((x, index) => "@key" + index).ToArray());
                    using (var conn = new SQLiteConnection(UXConnection.connectionString))
                    {
                        string query = @"
                            Select 
                                a.TITULO_PARAMETRO as 'Key', 
                                a.VALOR_PARAMETRO as 'Value' 
                            from 
                                LJV_PARAMETRO a
                            where 
                                a.TITULO_PARAMETRO in ({0})".FormatWith(queryParam);
                        conn.Open();
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = query;
                            cmd.CommandType = System.Data.CommandType.Text;
                            for (int index = 0; index < keyParameters.Count; index++)
                            {
                                cmd.Parameters.AddWithValue("@key" + index, keyParameters[index] ?? string.Empty);
                            }
                            // Each row is read by its aliased column name. ToString turns a DBNull
                            // value into an empty string.
                            var reader = cmd.ExecuteReader();

                            while (reader.Read())
                            {
                                posParameter.Add(new PosParameter()
                                {
                                    Key = reader["Key"].ToString(),
                                    Value = reader["Value"].ToString()
                                });
                            }

                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao retornar o parametros!", e);
                throw;
            }

            return posParameter;
        }

        /// <summary>
        /// Queries the POS PARAMETROS table instead of W_PARAMETROS_MOBILE, and does not filter by
        /// store or terminal.
        /// </summary>
        public PosParameter PosGetByTitle(string title)
        {
            
            Log.Debug($"Consultando o parametro POS pelo Titulo: {title}");
            try
            {
                using (var ctx = new MSQLDatabaseContext())
                {
                    // This is an exact match on PARAMETRO, as in GetByTitle.
                    string query = @"
                            Select 
                                a.PARAMETRO as 'Key', 
                                a.VALOR_ATUAL as 'Value' 
                            from 
                                dbo.PARAMETROS a
                            where 
                                a.PARAMETRO=@title";

                    // A null title is bound as an empty string. FirstOrDefault returns null when
                    // no row matches.
                    return ctx.Database.SqlQuery<PosParameter>(query, new SqlParameter("@title", title ?? string.Empty)).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao retornar o parametro!", e);
                throw;
            }
        }
    }
}
