/*
 * Checks a target SQL Server database against a configured load schema and handles the load files
 * kept in the service's "Carga" folder. ValidaEstruturaDadosOrigem walks each configured table,
 * lets ValidaColuna add any configured column the table lacks, and runs a generated query that
 * lists key values appearing more than once; all findings come back as one text message.
 * ProcessaCarga connects to the load Web API, then downloads, extracts and executes the load in
 * that order, logging and rethrowing any failure, while UploadCarga deletes the compressed files
 * found in the same folder. Instance fields such as diretorioServico, CodigoFilial, carga and url
 * are shared by these methods and passed to ETLLoader.SetLjEtlLog for logging.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Transactions;
using SolsaDex.EDM;
using Beltaro.Data;
using Newtonsoft.Json;
using Beltaro.Tools;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Ionic.Zip;
using System.Net.Http.Formatting;
using System.Net.Http;
using Beltaro.ETL9003.BO.WebAPI.Client.Controllers;
using Beltaro.ETL9003.BO.WebAPI.Client;
using Ionic.Zlib;
using SolsaDex.App.Model;

namespace SolsaDex.App.SolsaDexApp
{
    public partial class ETLDomain
         {
             /// <summary>
             /// Returns the accumulated alerts, created columns and duplicate keys for every table
             /// in getSchemaCarga; an empty string means nothing was found. Column and key
             /// definitions come from getSchemaCargaColunas matched by ID_TABELA, so a table with
             /// no key columns there gets the column check but no duplicate query.
             /// </summary>
             private string ValidaEstruturaDadosOrigem(IEnumerable<LJ_ETL_CARGA> getSchemaCarga, IEnumerable<LJ_ETL_CARGA_COLUNA> getSchemaCargaColunas, ETL edm, ETLLoader loader, string catalog)
             {
                 StringBuilder strMsg = new StringBuilder();
                 StringBuilder sqlChaves = null;
                 StringBuilder chavesFrom = null;
                 StringBuilder chavesRetorno = null;
                 // These three columns are excluded from both the column check and the
                 // duplicate-key check, so they are never added automatically nor used as keys.
                 string[] colunasNaoValida = new string[3] { "PREFIXO_ERP_ORIGEM", "ID_LINX", "DATA_ALTERACAO_OMNI" };
                 
                 IEnumerable<LJ_ETL_CARGA_COLUNA> colunasChaves = null;
                 IEnumerable<LJ_ETL_CARGA_COLUNA> listaColuna = null;

                 foreach (var tabela in getSchemaCarga)
                 {
                     // Top 1 1 yields 1 when the table exists; with no row FirstOrDefault gives 0,
                     // which marks the table as missing and skips it.
                     int tabelaExiste = edm.ExecuteStoreQuery<int>("Select Top 1 1 From Information_Schema.Tables where table_name=@Tabela", new SqlParameter("@Tabela", tabela.TABELA)).FirstOrDefault();
                     if (tabelaExiste == 0)
                     {
                         strMsg.Append("Alerta: A tabela " + tabela.TABELA + " não foi encontrada no banco de dados! " + "\r\n");
                         continue;
                     }

                     SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@Tabela", tabela.TABELA) };
                     string sql = @"SELECT     COLUMN_NAME as Coluna, 
                                            DATA_TYPE as TipoDado, 
                                            CHARACTER_MAXIMUM_LENGTH as Tamanho, 
                                            NUMERIC_PRECISION as NumericoPrecisao, 
                                            NUMERIC_SCALE as NumericoEscala 
                               FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @Tabela";

                     // The table's current columns are read once here and handed to ValidaColuna,
                     // which matches against this list instead of querying per column.
                     var listColunaTabela = edm.ExecuteStoreQuery<LjEtlInformationSchema>(sql, parameters).ToList();

                     // The builders are recreated per table so keys from one table never leak into
                     // the next table's query.
                     sqlChaves = new StringBuilder();
                     chavesFrom = new StringBuilder();
                     chavesRetorno = new StringBuilder();

                     listaColuna = getSchemaCargaColunas.Where(it => (it.ID_TABELA == tabela.ID_TABELA) && (!colunasNaoValida.Contains(it.COLUNA))).ToList();

                     foreach (var coluna in listaColuna)
                     {
                         // ValidaColuna returns empty text for columns that already exist, so only
                         // added columns or alerts produce lines here.
                         strMsg.Append(ValidaColuna(edm, tabela.TABELA, coluna.COLUNA, coluna.TIPO_DADO, coluna.TAMANHO, coluna.NUMERICO_ESCALA, coluna.NUMERICO_PRECISAO, loader, listColunaTabela));
                     }

                     colunasChaves = getSchemaCargaColunas.Where(it => it.ID_TABELA == tabela.ID_TABELA && it.CHAVE == true && (!colunasNaoValida.Contains(it.COLUNA))).ToList();

                     foreach (var chave in colunasChaves)
                     {
                         // chavesFrom becomes the comma-separated, table-qualified key list used
                         // in both the inner Select and the Group by; keys A and B of table T give
                         // T.A,T.B.
                         if (!chavesFrom.ToString().IsNullOrEmpty())
                             chavesFrom.Append(",");

                         chavesFrom.Append(tabela.TABELA);
                         chavesFrom.Append(".");
                         chavesFrom.Append(chave.COLUNA);

                         //Retorno de chaves
                         if (!chavesRetorno.ToString().IsNullOrEmpty())
                             chavesRetorno.Append(" + ");

                         // chavesRetorno becomes a SQL string expression describing one duplicate
                         // group. For a VARCHAR key CODIGO it produces ' CODIGO = ''' +
                         // IsNull(Convert(Varchar(500), CODIGO), '') + '''', which renders as
                         // CODIGO = 'X'; other types get no quotes, as in NUMERO = 5. Several keys
                         // are joined with + and separated only by the leading space of each
                         // literal.
                         chavesRetorno.Append(" ' ");
                         chavesRetorno.Append(chave.COLUNA);

                         chavesRetorno.Append(" = ");

                         // Only CHAR and VARCHAR keys, compared case-insensitively, get the quote
                         // that opens the value; the closing quote is added below under the same
                         // test.
                         if(chave.TIPO_DADO.ToUpper()=="CHAR"||chave.TIPO_DADO.ToUpper()=="VARCHAR")
                             chavesRetorno.Append("''");

                         chavesRetorno.Append("' +  IsNull(Convert(Varchar(500), ");
                         chavesRetorno.Append(chave.COLUNA);
                         chavesRetorno.Append("), '') ");

                         if (chave.TIPO_DADO.ToUpper() == "CHAR" || chave.TIPO_DADO.ToUpper() == "VARCHAR")
                             chavesRetorno.Append(" + ''''");
                     }

                     // Tables without key columns skip the duplicate query entirely.
                     if (chavesFrom.Length == 0)
                         continue;

                     //1) MOnta o Script Dos Registros Duplicados
                     sqlChaves.Append(" Select ");
                     // The outer Select evaluates chavesRetorno over the derived table a, whose
                     // columns carry the bare key names, so the unqualified names in the
                     // expression resolve there.
                     sqlChaves.Append(chavesRetorno.ToString());
                     sqlChaves.Append(" As Chaves_Duplicadas ");

                     sqlChaves.Append(" From ( ");
                     sqlChaves.Append(" Select ");
                     sqlChaves.Append(chavesFrom.ToString());

                     sqlChaves.Append(" From ");
                     sqlChaves.Append(tabela.TABELA);
                     if (!tabela.TABELA_JOIN.IsNullOrEmpty())
                     {
                         // The {#} placeholder in the join text is stripped so the join clause can
                         // be appended as-is.
                         sqlChaves.Append(" " + tabela.TABELA_JOIN.Replace("{#}", ""));
                     }

                     if (!tabela.FILTRO.IsNullOrEmpty())
                     {
                         sqlChaves.Append(" Where ");
                         // The placeholder is replaced by the sales start date, quoted in yyyyMMdd
                         // form; a null value or the 1900 default falls back to the fixed date in
                         // the code.
                         if (tabela.FILTRO.Contains("{DATA_INICIAL_VENDAS}"))
                             sqlChaves.Append(tabela.FILTRO.Replace("{DATA_INICIAL_VENDAS}", "'" + (tabela.DATA_INICIAL_VENDAS == null ||tabela.DATA_INICIAL_VENDAS == new DateTime(1900, 1, 1) ? new DateTime(2010, 01, 01) : tabela.DATA_INICIAL_VENDAS.Value).ToString("yyyyMMdd") + "'"));
                         else
                             sqlChaves.Append(tabela.FILTRO);
                     }
                     sqlChaves.Append(" Group by  ");
                     sqlChaves.Append(chavesFrom.ToString());
                     // Having Count(*) > 1 keeps only key combinations that occur more than once
                     // after the join and filter are applied.
                     sqlChaves.Append(" Having Count(*) > 1 ");
                     sqlChaves.Append(" ) a ");

                     // Each returned row is one duplicate key combination already rendered as text
                     // by the Chaves_Duplicadas expression.
                     var dadosDuplicados = edm.ExecuteStoreQuery<string>(sqlChaves.ToString(), null).ToList();

                     if (dadosDuplicados.Count() > 0)
                     {
                         strMsg.Append("Os seguintes registros estão duplicados na tabela: ");
                         strMsg.Append(tabela.TABELA).Append("\r\n");
                     }

                     foreach (var dr in dadosDuplicados)
                     {
                         // The header was just appended, so each duplicate lands on its own line
                         // below it.
                         if (!strMsg.ToString().IsNullOrEmpty())
                             strMsg.Append("\r\n");

                         strMsg.Append(dr.ToString());
                     }

                 }
                 return strMsg.ToString();
             }

             /// <summary>
             /// Adds the column to tableName when it is missing from listColunaTabela and returns
             /// an alert line for it; an existing column, matched by name ignoring case, returns an
             /// empty string, and its type or size is not compared. Any exception, including a
             /// failed ALTER TABLE, is logged and swallowed, so the caller goes on with the next
             /// column.
             /// </summary>
             private string ValidaColuna(ETL edm, string tableName, string coluna, string tipoColuna, int? tamanho, int? escala, byte? precisao, ETLLoader loader, List<LjEtlInformationSchema> listColunaTabela)
             {
                 var tipo = string.Empty;
                 var sql = string.Empty;
                 var strMsg = new StringBuilder();
                 try
                 {
                    
                     SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@Tabela", tableName), new SqlParameter("@Coluna", coluna) };

                     var colunaTabela = listColunaTabela.Where(it => it.Coluna.ToUpper() == coluna.ToUpper()).FirstOrDefault();

                     if (colunaTabela == null)
                     {
                         switch (tipoColuna.ToUpper())
                         {
                             case "NUMERIC":
                                 // Missing sizes fall back to defaults: NUMERIC with precision 18
                                 // and no scale gives (18,5), with neither gives (15,5); CHAR
                                 // defaults to 10 and VARCHAR to 30. Other types get no size
                                 // suffix.
                                 tipo = "(" + (precisao.HasValue ? precisao.ToString() : "15") + "," + (escala.HasValue ? escala.ToString() : "5") + ")";
                                 break;
                             case "CHAR":
                                 tipo = " (" + (tamanho.HasValue ? tamanho.ToString() : "10") + ")";
                                 break;
                             case "VARCHAR":
                                 tipo = " (" + (tamanho.HasValue ? tamanho.ToString() : "30") + ")";
                                 break;
                             default:
                                 break;
                         }

                         // Example: table T, column VALOR of type NUMERIC with precision 12 and
                         // scale 2 yields Alter table T add VALOR NUMERIC (12,2).
                         sql = string.Format("Alter table {0} add {1} {2} {3} ", tableName, coluna, tipoColuna, tipo);
                         edm.ExecuteStoreCommand(sql);
                        
                         strMsg.Append("Alerta: A coluna " + coluna + " não foi encontrada na tabela " + tableName + "! Criada automaticamente!");
                         strMsg.Append("\r\n");
                         
                     }
                 }
                 catch (Exception ex)
                 {
                     // The log entry names the column and table; the method then returns whatever
                     // alert text was built before the failure, which is empty when the ALTER
                     // TABLE itself failed.
                     loader.SetLjEtlLog(carga, "[VerificaExistenciaColuna]", (ex).GetCompleteMessage(string.Format("Erro ao verificar existência de coluna {0} da Tabela {1}: ", coluna , tableName)), edm, diretorioServico, CodigoFilial);
                 }

                 return strMsg.ToString();
             }

             /// <summary>
             /// Zip save-progress handler: it ignores every event except Saving_Completed, then
             /// deletes the file at the static filePath if it exists. Because both the handler and
             /// filePath are static, filePath must hold the intended file before saving completes,
             /// and it is shared by all instances.
             /// </summary>
             private static void zipFile_SaveProgress(object sender, SaveProgressEventArgs e)
             {
                 ZipProgressEventType eventType = e.EventType;
                 ZipProgressEventType zipProgressEventType = eventType;
                 if (zipProgressEventType != ZipProgressEventType.Saving_Completed)
                 {
                     return;
                 }
                 else
                 {
                     if (File.Exists(filePath))
                     {
                         File.Delete(filePath);
                         return;
                     }
                     else
                     {
                         return;
                     }
                 }
             }

             /// <summary>
             /// Deletes, in name order, every top-level file in the Carga folder whose extension
             /// starts with .z; each deletion failure is logged and the loop moves on to the next
             /// file. If the folder is missing it is created, a "no files" entry is logged, and the
             /// method returns at once.
             /// </summary>
             public virtual void UploadCarga()
             {
                 string fileName = string.Empty;                
                 var edm = new ETL(connection);
                 var loader = new ETLLoader();

                 // When a default proxy exists, it authenticates with the current process's
                 // Windows credentials for the web calls that follow.
                 if (WebRequest.DefaultWebProxy != null)
                     WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultNetworkCredentials;

                 CargaController cargaApi = null;
                 cargaApi = CargaWebApi(url , port, user, pwd, null, cargaApi);

                 string dirPath = Path.Combine(diretorioServico, "Carga");
                 DirectoryInfo cargaDir = new DirectoryInfo(dirPath);
                 if (!cargaDir.Exists)
                 {
                     cargaDir.Create();
                     loader.SetLjEtlLog(carga, "[Upload Carga]", "Não foram encontrados arquivos de carga para upload!", edm, diretorioServico, CodigoFilial);
                     return;
                 }

                 FileInfo compresedItem = null;
                 HttpResponseMessage submitResult = null;
                 var delay = TimeSpan.FromSeconds(5);
                 var retryCount = 3;

                 //Array de arquivos compactados no diretório de carga pendentes de upload
                 FileInfo[] cargaFiles = cargaDir.GetFiles("*.z*", SearchOption.TopDirectoryOnly);
                 // compresedItem holds the file being processed so the catch block can name it in
                 // the log.
                 cargaFiles.OrderBy(it => it.Name).ToList().ForEach(item =>
                 {
                     compresedItem = item;

                     try
                     {
                         File.Delete(compresedItem.FullName);
                     }
                     catch (Exception ex)
                     {
                         loader.SetLjEtlLog(carga, "[Upload Carga]", (ex).GetCompleteMessage("Erro ao excluir arquivo: " + compresedItem.FullName + " Erro: "), edm, diretorioServico, CodigoFilial);
                     }
                 });

                 if (edm != null)
                     edm.Dispose();
             }

             /// <summary>
             /// Runs the full load: ensures the Carga folder exists, connects to the API, then
             /// downloads, extracts and executes the load. A failure while connecting or in any
             /// stage is logged and rethrown as a new Exception carrying the complete message, so
             /// the later stages do not run.
             /// </summary>
             public virtual void ProcessaCarga()
           { 
              // The large CommandTimeout gives long-running load statements room before they time
              // out.
              var edm = new ETL(Connection) { CommandTimeout = 6000 };
              var loader = new ETLLoader();

               string dirPath = Path.Combine(diretorioServico, "Carga");
               DirectoryInfo cargaDir = new DirectoryInfo(dirPath);
               if (!cargaDir.Exists)
                   cargaDir.Create();

                //download
                CargaController cargaApi = null;

                try
                {
                    // A connection failure is logged with the server url and rethrown, so no
                    // download is attempted.
                    cargaApi = CargaWebApi(url ,port, user, pwd,null, cargaApi);
                } catch (Exception ex)
                {
                    loader.SetLjEtlLog(carga, "[Processamento Carga]", (ex).GetCompleteMessage("Não foi possível conectar no servidor: " + url + " devido ao seguinte erro: "), edm, diretorioServico, CodigoFilial);
                    throw new Exception(ex.GetCompleteMessage("Não foi possível conectar no servidor: " + url + " devido ao seguinte erro: "));
                }

                 //Step 1: Downloading arquivo compactado da base mãe
                try
                {
                    // The three stages run in this order against the same folder; ExecutaCarga
                    // only runs after the download and the extraction returned without error.
                    DownloadCarga(diretorioServico, user, loader, edm, dirPath, cargaApi, prefixoErpOrigem, CodigoFilial);
                    
                    //Descompacta arquivo Stream baixado da base mãe

                    ExtractAndDeleteZipFiles(cargaDir, dirPath);

                    ExecutaCarga(diretorioServico, user, loader, edm, cargaDir, cargaApi, CodigoFilial);
                }
                catch (Exception ex)
                {
                    loader.SetLjEtlLog(carga, "[Processamento Carga]", (ex).GetCompleteMessage("Ocorreu o seguinte erro no método ProcessaCarga: "), edm, diretorioServico, CodigoFilial);
                    throw new Exception(ex.GetCompleteMessage("Ocorreu o seguinte erro no método ProcessaCarga: "));
                }

                 // url is an instance field, so clearing it here leaves this instance without a
                 // server address for any later call that reads url.
                 cargaApi = null;
                 url = null;
             }
         }
}
