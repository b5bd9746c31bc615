/*
 * Reads the item rows of one document, chosen by number, series and branch code, from the SQL
 * Server table-valued function FX_IMPRESSAO_NFE_ITENS, and turns each row into a DTO. Both methods
 * follow the same path: check the filters, take the provider part of an Entity Framework
 * connection string, open a SqlConnection, run a parameterised query, buffer the rows in a
 * DataTable, close the connection and map each DataRow by column name. RetornarItensNFCEMinimo
 * asks for a fixed subset of columns and fills the smaller DTO. RetornarItensNFCE takes every
 * column and fills the full DTO. Bad filters throw, while any failure inside the query or mapping
 * is logged through LogTools.GravaErroArquivo and gives null.
 */
using Beltaro.NFCe.FoxPro.DTOs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace Beltaro.NFCe.FoxPro.Repositorios
{
    /// <summary>
    /// The class has no fields, so calls share no state: each call builds its own connection,
    /// command and DataTable and hands back a new list.
    /// </summary>
    public class DadosDeItensNfceRepositorio
    {
        /// <summary>
        /// Returns one DadosDeItensNfceMinimoDTO per row the function yields for the filter's
        /// NfNumero, SerieNf and CodigoFilial. The result is an empty list when no rows match and
        /// null when anything inside the try block fails, so callers must tell "no items" from
        /// "query or mapping failed". Rows are converted only after the connection is closed, so
        /// the connection stays open only while the rows are fetched.
        /// </summary>
        public List<DadosDeItensNfceMinimoDTO> RetornarItensNFCEMinimo(Beltaro.NFCe.FoxPro.Model.FiltroPesquisaBase filtros)
        {
            // These checks sit outside the try block, so a missing filter object reaches the
            // caller as an exception instead of being logged and turned into null.
            if (filtros == null)
            {
                throw new System.ArgumentNullException("Os filtros para obter os dados de Itens não foram preenchidos corretamente.");
            }
            // Only null or zero-length strings are rejected here; a string of spaces passes and
            // fails later, either while the builder parses it or when the connection opens.
            if (string.IsNullOrEmpty(filtros.ConnectionString) || filtros.ConnectionString.Equals(""))
            {
                throw new System.ArgumentNullException("A propriedade connectionString não pode ser nula ou vazia.");
            }

            // The connection string is expected in Entity Framework form, with an inner provider
            // connection string. The builder runs before the try block, so any exception it throws
            // while parsing the text reaches the caller unlogged.
            EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder(filtros.ConnectionString);
            // Only the inner ADO.NET part is kept, because SqlConnection does not understand the
            // outer Entity Framework keywords. For example,
            // provider=System.Data.SqlClient;provider connection string="data source=S;initial
            // catalog=D" gives data source=S;initial catalog=D.
            string providerConnectionString = entityBuilder.ProviderConnectionString;

            // The list is created before the query, so a run that returns no rows still yields an
            // empty list rather than null.
            List<DadosDeItensNfceMinimoDTO> dadosDeItensNfceMinimoDTO = new List<DadosDeItensNfceMinimoDTO>();
            // Every row is buffered here so the reader and the connection can be released before
            // any parsing starts.
            DataTable dataTable = new DataTable();
            // Everything from opening the connection to the last mapped row is covered by this
            // try. A connection error, a missing column, a NULL in a required numeric column or an
            // out-of-range value all end in the same catch.
            try
            {
                // The using block disposes the connection even when an exception leaves the block
                // before the explicit Close below.
                using (SqlConnection SqlConn = new SqlConnection(providerConnectionString))
                {
                    // The explicit column list means each of these names must be a column the
                    // function returns, or the query itself fails. Any column added here also
                    // needs a matching read in the loop below to reach the DTO.
                    string stringSql = "SELECT ITEM_NFE, CODIGO_ITEM, DESCRICAO_ITEM, EAN, CLASSIF_FISCAL, SUB_ITEM_SPED, OBS_ITEM, CODIGO_CEST, CODIGO_FISCAL_OPERACAO, UNIDADE, QTDE_ITEM, VALOR_UNITARIO_BRUTO, VALOR_ITEM_BRUTO, DESCONTO_TOTAL_ITEM, VALOR_DESCONTOS, ENCARGO, TRIBUT_ORIGEM, TRIBUT_ICMS, pRedBCEfet, ICMS_EFET_BASE, ICMS_EFET_ALIQUOTA, ICMS_EFET_VALOR, pREDBC, ICMS_BASE, ICMS_ALIQUOTA, ICMS, ISS_BASE, ISS_ALIQUOTA, ISS, CST_IPI, IPI_BASE, IPI_ALIQUOTA, IPI, CST_PIS, PIS_BASE, PIS_ALIQUOTA, PIS, CST_COFINS, COFINS_BASE, COFINS_ALIQUOTA, COFINS, VALOR_IMPOSTO_ITEM, FECP_BASE, FECP_ALIQUOTA, FECP_VALOR, FRETE, ICMS_DESONERADO, ST_MOT_DESONERACAO FROM FX_IMPRESSAO_NFE_ITENS(@NfNumero, @SerieNf, @CodigoFilial)";
                    // The connection must be open before the command runs; SqlCommand does not
                    // open it on its own.
                    SqlConn.Open();
                    using (SqlCommand cmd = new SqlCommand(stringSql, SqlConn))
                    {
                        // Trim strips padding so values typed or stored with spaces still match
                        // the function's parameters. If NfNumero, SerieNf or CodigoFilial is null,
                        // Trim throws, and the catch turns that into a null result instead of an
                        // exception.
                        cmd.Parameters.AddWithValue("@NfNumero", filtros.NfNumero.Trim());
                        cmd.Parameters.AddWithValue("@SerieNf", filtros.SerieNf.Trim());
                        cmd.Parameters.AddWithValue("@CodigoFilial", filtros.CodigoFilial.Trim());
                        // DataTable.Load reads the whole result set and takes its column names and
                        // types from the reader, which the name-based lookups below rely on.
                        dataTable.Load(cmd.ExecuteReader());
                    }
                    // Closing here frees the connection before the mapping loop; the using block
                    // then has nothing left to release but still disposes the object.
                    SqlConn.Close();

                    // One DTO is built and appended per row, in the order the rows were loaded.
                    // The query has no ORDER BY, so that order is whatever the function yields.
                    foreach (DataRow item in dataTable.Rows)
                    {
                        DadosDeItensNfceMinimoDTO dados = new DadosDeItensNfceMinimoDTO();

                        // Guarded columns are read only when they hold a value; on NULL the DTO
                        // property keeps the default the DTO gives it. Columns read without a
                        // guard must never be NULL for the parse to succeed.
                        if (!item.IsNull("ITEM_NFE"))
                        {
                            // short.Parse accepts only whole numbers from -32768 to 32767;
                            // anything outside that range throws OverflowException and the whole
                            // call returns null.
                            dados.ITEM_NFE = short.Parse(item["ITEM_NFE"].ToString());
                        }
                        // An unguarded text column that is NULL becomes an empty string, because
                        // DBNull's ToString returns the empty string.
                        dados.CODIGO_ITEM = item["CODIGO_ITEM"].ToString();
                        dados.DESCRICAO_ITEM = item["DESCRICAO_ITEM"].ToString();
                        dados.EAN = item["EAN"].ToString();
                        dados.CLASSIF_FISCAL = item["CLASSIF_FISCAL"].ToString();
                        // Guarding these text columns keeps the DTO default on NULL instead of the
                        // empty string the unguarded columns receive.
                        if (!item.IsNull("SUB_ITEM_SPED"))
                        {
                            dados.SUB_ITEM_SPED = item["SUB_ITEM_SPED"].ToString();
                        }
                        if (!item.IsNull("OBS_ITEM"))
                        {
                            dados.OBS_ITEM = item["OBS_ITEM"].ToString();
                        }
                        if (!item.IsNull("CODIGO_CEST"))
                        {
                            dados.CODIGO_CEST = item["CODIGO_CEST"].ToString();
                        }
                        dados.CODIGO_FISCAL_OPERACAO = item["CODIGO_FISCAL_OPERACAO"].ToString();
                        dados.UNIDADE = item["UNIDADE"].ToString();
                        // QTDE_ITEM is unguarded, so a NULL becomes "" and decimal.Parse throws
                        // FormatException, which makes the whole call return null. When the column
                        // arrives as a number, ToString and Parse both use the current culture, so
                        // 2.5 written as "2,5" under a comma-decimal culture parses back to 2.5.
                        dados.QTDE_ITEM = decimal.Parse(item["QTDE_ITEM"].ToString());
                        if (!item.IsNull("VALOR_UNITARIO_BRUTO"))
                        {
                            dados.VALOR_UNITARIO_BRUTO = decimal.Parse(item["VALOR_UNITARIO_BRUTO"].ToString());
                        }
                        if (!item.IsNull("VALOR_ITEM_BRUTO"))
                        {
                            dados.VALOR_ITEM_BRUTO = decimal.Parse(item["VALOR_ITEM_BRUTO"].ToString());
                        }
                        // DESCONTO_TOTAL_ITEM has no guard, unlike VALOR_DESCONTOS just below, so
                        // the function must always supply a value for it.
                        dados.DESCONTO_TOTAL_ITEM = decimal.Parse(item["DESCONTO_TOTAL_ITEM"].ToString());
                        if (!item.IsNull("VALOR_DESCONTOS"))
                        {
                            dados.VALOR_DESCONTOS = decimal.Parse(item["VALOR_DESCONTOS"].ToString());
                        }
                        // ENCARGO is likewise required; a NULL here discards every row already
                        // mapped, because the catch returns null.
                        dados.ENCARGO = decimal.Parse(item["ENCARGO"].ToString());
                        dados.TRIBUT_ORIGEM = item["TRIBUT_ORIGEM"].ToString();
                        if (!item.IsNull("TRIBUT_ICMS"))
                        {
                            dados.TRIBUT_ICMS = item["TRIBUT_ICMS"].ToString();
                        }
                        // The effective-base ICMS group and pREDBC are all optional, each guarded
                        // on its own, so any mix of NULLs among them is accepted.
                        if (!item.IsNull("pRedBCEfet"))
                        {
                            dados.pRedBCEfet = decimal.Parse(item["pRedBCEfet"].ToString());
                        }
                        if (!item.IsNull("ICMS_EFET_BASE"))
                        {
                            dados.ICMS_EFET_BASE = decimal.Parse(item["ICMS_EFET_BASE"].ToString());
                        }
                        if (!item.IsNull("ICMS_EFET_ALIQUOTA"))
                        {
                            dados.ICMS_EFET_ALIQUOTA = decimal.Parse(item["ICMS_EFET_ALIQUOTA"].ToString());
                        }
                        if (!item.IsNull("ICMS_EFET_VALOR"))
                        {
                            dados.ICMS_EFET_VALOR = decimal.Parse(item["ICMS_EFET_VALOR"].ToString());
                        }
                        if (!item.IsNull("pREDBC"))
                        {
                            dados.pREDBC = decimal.Parse(item["pREDBC"].ToString());
                        }
                        // From here the ICMS and ISS base, rate and value columns are read without
                        // guards, so each must hold a value in every row.
                        dados.ICMS_BASE = decimal.Parse(item["ICMS_BASE"].ToString());
                        dados.ICMS_ALIQUOTA = decimal.Parse(item["ICMS_ALIQUOTA"].ToString());
                        dados.ICMS = decimal.Parse(item["ICMS"].ToString());
                        dados.ISS_BASE = decimal.Parse(item["ISS_BASE"].ToString());
                        dados.ISS_ALIQUOTA = decimal.Parse(item["ISS_ALIQUOTA"].ToString());
                        dados.ISS = decimal.Parse(item["ISS"].ToString());
                        // Each CST code is optional, but the base, rate and value read right after
                        // it are required, even when the CST is NULL.
                        if (!item.IsNull("CST_IPI"))
                        {
                            dados.CST_IPI = item["CST_IPI"].ToString();
                        }
                        dados.IPI_BASE = decimal.Parse(item["IPI_BASE"].ToString());
                        dados.IPI_ALIQUOTA = decimal.Parse(item["IPI_ALIQUOTA"].ToString());
                        dados.IPI = decimal.Parse(item["IPI"].ToString());
                        if (!item.IsNull("CST_PIS"))
                        {
                            dados.CST_PIS = item["CST_PIS"].ToString();
                        }
                        dados.PIS_BASE = decimal.Parse(item["PIS_BASE"].ToString());
                        dados.PIS_ALIQUOTA = decimal.Parse(item["PIS_ALIQUOTA"].ToString());
                        dados.PIS = decimal.Parse(item["PIS"].ToString());
                        if (!item.IsNull("CST_COFINS"))
                        {
                            dados.CST_COFINS = item["CST_COFINS"].ToString();
                        }
                        dados.COFINS_BASE = decimal.Parse(item["COFINS_BASE"].ToString());
                        dados.COFINS_ALIQUOTA = decimal.Parse(item["COFINS_ALIQUOTA"].ToString());
                        dados.COFINS = decimal.Parse(item["COFINS"].ToString());
                        // The total tax, FECP group, freight and exempted ICMS columns close the
                        // mapping and are all required numbers.
                        dados.VALOR_IMPOSTO_ITEM = decimal.Parse(item["VALOR_IMPOSTO_ITEM"].ToString());
                        dados.FECP_BASE = decimal.Parse(item["FECP_BASE"].ToString());
                        dados.FECP_ALIQUOTA = decimal.Parse(item["FECP_ALIQUOTA"].ToString());
                        dados.FECP_VALOR = decimal.Parse(item["FECP_VALOR"].ToString());
                        dados.FRETE = decimal.Parse(item["FRETE"].ToString());
                        dados.ICMS_DESONERADO = decimal.Parse(item["ICMS_DESONERADO"].ToString());
                        // ST_MOT_DESONERACAO is read as text without a guard, so a NULL gives an
                        // empty string rather than a failure.
                        dados.ST_MOT_DESONERACAO = item["ST_MOT_DESONERACAO"].ToString();

                        // The DTO is added only after all its columns have been read, so a failure
                        // part-way through a row never leaves a half-filled item in the list.
                        dadosDeItensNfceMinimoDTO.Add(dados);
                    }
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is logged, tagged with the class and method name; the
                // stack trace is not written. Returning null discards every row already mapped, so
                // callers never receive a partial list.
                LogTools.GravaErroArquivo("DadosDeItensNfceRepositorio.RetornarItensNFCEMinimo", "Mensagem da excceção: " + ex.Message);
                return null;
            }

            // Reached only when every row mapped without an exception; the list may be empty.
            return dadosDeItensNfceMinimoDTO;
        }

        /// <summary>
        /// Returns one DadosDeItensNfceDTO per row of the same function and filters as
        /// RetornarItensNFCEMinimo, but reads every column. This includes the party and branch
        /// fields, the descriptive texts and many more tax groups. It validates, connects, logs
        /// failures and returns null in the same way as the first method.
        /// </summary>
        public List<DadosDeItensNfceDTO> RetornarItensNFCE(Beltaro.NFCe.FoxPro.Model.FiltroPesquisaBase filtros)
        {
            // As in the first method, these checks run before the try, so they throw to the caller
            // instead of producing null.
            if (filtros == null)
            {
                throw new System.ArgumentNullException("Os filtros para obter os dados de Itens não foram preenchidos corretamente.");
            }
            // Same rule as above: null or empty is rejected here, and any other malformed text
            // fails later.
            if (string.IsNullOrEmpty(filtros.ConnectionString) || filtros.ConnectionString.Equals(""))
            {
                throw new System.ArgumentNullException("A propriedade connectionString não pode ser nula ou vazia.");
            }

            // The connection string is parsed outside the try here too, so a parsing exception is
            // not logged by this method.
            EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder(filtros.ConnectionString);
            string providerConnectionString = entityBuilder.ProviderConnectionString;

            // Starts empty, so no matching rows gives an empty list.
            List<DadosDeItensNfceDTO> dadosDeItensNfce = new List<DadosDeItensNfceDTO>();
            DataTable dataTable = new DataTable();
            try
            {
                using (SqlConnection SqlConn = new SqlConnection(providerConnectionString))
                {
                    // SELECT * makes the DataTable columns follow whatever the function defines.
                    // Mapping is by name, so column order does not matter and extra columns are
                    // ignored, but every name read below must exist. A missing name makes the
                    // DataRow indexer throw, and the call returns null.
                    string stringSql = "SELECT * FROM FX_IMPRESSAO_NFE_ITENS(@NfNumero, @SerieNf, @CodigoFilial)";
                    SqlConn.Open();
                    using (SqlCommand cmd = new SqlCommand(stringSql, SqlConn))
                    {
                        // The same trimmed parameters as the first method; a null filter field
                        // fails inside the try and yields null.
                        cmd.Parameters.AddWithValue("@NfNumero", filtros.NfNumero.Trim());
                        cmd.Parameters.AddWithValue("@SerieNf", filtros.SerieNf.Trim());
                        cmd.Parameters.AddWithValue("@CodigoFilial", filtros.CodigoFilial.Trim());
                        // The full result set is buffered before mapping, as in the first method.
                        dataTable.Load(cmd.ExecuteReader());
                    }
                    // The connection is released before the long mapping loop below.
                    SqlConn.Close();

                    foreach (DataRow item in dataTable.Rows)
                    {
                        DadosDeItensNfceDTO dados = new DadosDeItensNfceDTO();
                        // These party, document and branch columns come back on every item row;
                        // here each item keeps its own copy, and a NULL in any of them becomes an
                        // empty string.
                        dados.NOME_CLIFOR = item["NOME_CLIFOR"].ToString();
                        dados.NF = item["NF"].ToString();
                        dados.SERIE_NF = item["SERIE_NF"].ToString();
                        dados.CODIGO_FILIAL = item["CODIGO_FILIAL"].ToString();
                        dados.FILIAL = item["FILIAL"].ToString();
                        // As in the first method, ITEM_NFE stays at the DTO default when NULL and
                        // must fit a short when present.
                        if (!item.IsNull("ITEM_NFE"))
                        {
                            dados.ITEM_NFE = short.Parse(item["ITEM_NFE"].ToString());
                        }
                        dados.ITEM_IMPRESSAO = item["ITEM_IMPRESSAO"].ToString();
                        // SUB_ITEM_TAMANHO is unguarded, so it must be non-NULL whole-number text
                        // within the short range in every row.
                        dados.SUB_ITEM_TAMANHO = short.Parse(item["SUB_ITEM_TAMANHO"].ToString());
                        dados.DESCRICAO_ITEM = item["DESCRICAO_ITEM"].ToString();
                        dados.QTDE_ITEM = decimal.Parse(item["QTDE_ITEM"].ToString());
                        dados.CODIGO_ITEM = item["CODIGO_ITEM"].ToString();
                        if (!item.IsNull("TRIBUT_ICMS"))
                        {
                            dados.TRIBUT_ICMS = item["TRIBUT_ICMS"].ToString();
                        }
                        dados.TRIBUT_ORIGEM = item["TRIBUT_ORIGEM"].ToString();
                        dados.UNIDADE = item["UNIDADE"].ToString();
                        dados.CLASSIF_FISCAL = item["CLASSIF_FISCAL"].ToString();
                        // The apportionment percentage, weight, unit price, discount, item value
                        // and both commission percentages are optional; each keeps the DTO default
                        // when NULL.
                        if (!item.IsNull("PORCENTAGEM_ITEM_RATEIO"))
                        {
                            dados.PORCENTAGEM_ITEM_RATEIO = decimal.Parse(item["PORCENTAGEM_ITEM_RATEIO"].ToString());
                        }
                        dados.CODIGO_FISCAL_OPERACAO = item["CODIGO_FISCAL_OPERACAO"].ToString();
                        if (!item.IsNull("PESO"))
                        {
                            dados.PESO = decimal.Parse(item["PESO"].ToString());
                        }
                        dados.CONTA_CONTABIL = item["CONTA_CONTABIL"].ToString();
                        if (!item.IsNull("PRECO_UNITARIO"))
                        {
                            dados.PRECO_UNITARIO = decimal.Parse(item["PRECO_UNITARIO"].ToString());
                        }
                        if (!item.IsNull("DESCONTO_ITEM"))
                        {
                            dados.DESCONTO_ITEM = decimal.Parse(item["DESCONTO_ITEM"].ToString());
                        }
                        if (!item.IsNull("VALOR_ITEM"))
                        {
                            dados.VALOR_ITEM = decimal.Parse(item["VALOR_ITEM"].ToString());
                        }
                        if (!item.IsNull("PORC_COMISSAO_ITEM_REPRESENTANTE"))
                        {
                            dados.PORC_COMISSAO_ITEM_REPRESENTANTE = decimal.Parse(item["PORC_COMISSAO_ITEM_REPRESENTANTE"].ToString());
                        }
                        if (!item.IsNull("PORC_COMISSAO_ITEM_GERENTE"))
                        {
                            dados.PORC_COMISSAO_ITEM_GERENTE = decimal.Parse(item["PORC_COMISSAO_ITEM_GERENTE"].ToString());
                        }
                        // byte.Parse accepts only 0 to 255, so any larger or negative value, or a
                        // NULL, makes the call return null.
                        dados.INDICADOR_CFOP = byte.Parse(item["INDICADOR_CFOP"].ToString());
                        if (!item.IsNull("ID_EXCECAO_IMPOSTO"))
                        {
                            // ID_EXCECAO_IMPOSTO is optional but must fit a short when present.
                            dados.ID_EXCECAO_IMPOSTO = short.Parse(item["ID_EXCECAO_IMPOSTO"].ToString());
                        }
                        // These descriptive columns come back as text beside their codes; a NULL
                        // becomes an empty string instead of failing.
                        dados.TRIBUT_ICMS_DESCRICAO = item["TRIBUT_ICMS_DESCRICAO"].ToString();
                        dados.TRIBUT_ORIGEM_DESCRICAO = item["TRIBUT_ORIGEM_DESCRICAO"].ToString();
                        dados.DESC_CLASSIFICACAO = item["DESC_CLASSIFICACAO"].ToString();
                        dados.CLASSIF_REDUZIDA = item["CLASSIF_REDUZIDA"].ToString();
                        dados.CODIGO_FISCAL_OPERACAO_DENOMINACAO = item["CODIGO_FISCAL_OPERACAO_DENOMINACAO"].ToString();
                        dados.CONTA_CONTABIL_DESCRICAO = item["CONTA_CONTABIL_DESCRICAO"].ToString();
                        dados.DESCRICAO_INDICADOR_CFOP = item["DESCRICAO_INDICADOR_CFOP"].ToString();
                        // The observation and the IPI, PIS and COFINS CST codes are optional and
                        // keep the DTO default on NULL, while CST_ISS just below is unguarded
                        // text.
                        if (!item.IsNull("OBS_ITEM"))
                        {
                            dados.OBS_ITEM = item["OBS_ITEM"].ToString();
                        }
                        if (!item.IsNull("CST_IPI"))
                        {
                            dados.CST_IPI = item["CST_IPI"].ToString();
                        }
                        if (!item.IsNull("CST_PIS"))
                        {
                            dados.CST_PIS = item["CST_PIS"].ToString();
                        }
                        if (!item.IsNull("CST_COFINS"))
                        {
                            dados.CST_COFINS = item["CST_COFINS"].ToString();
                        }
                        dados.CST_ISS = item["CST_ISS"].ToString();
                        dados.NUMERO_PROCESSO_ISS = item["NUMERO_PROCESSO_ISS"].ToString();
                        if (!item.IsNull("INDICADOR_INCENTIVO_ISS"))
                        {
                            // bool.Parse accepts only the text True or False in any letter case,
                            // which is what a boolean value's ToString gives; any other text, such
                            // as a numeric 1, throws.
                            dados.INDICADOR_INCENTIVO_ISS = bool.Parse(item["INDICADOR_INCENTIVO_ISS"].ToString());
                        }
                        if (!item.IsNull("pREDBC"))
                        {
                            dados.pREDBC = decimal.Parse(item["pREDBC"].ToString());
                        }
                        if (!item.IsNull("PREDBCST"))
                        {
                            // PREDBCST is parsed as a short, so when present its text must be a
                            // whole number without a decimal part, while pREDBC above and pMVAST
                            // below are parsed as decimals.
                            dados.PREDBCST = short.Parse(item["PREDBCST"].ToString());
                        }
                        if (!item.IsNull("pMVAST"))
                        {
                            dados.pMVAST = decimal.Parse(item["pMVAST"].ToString());
                        }
                        if (!item.IsNull("pRedBCEfet"))
                        {
                            dados.pRedBCEfet = decimal.Parse(item["pRedBCEfet"].ToString());
                        }
                        if (!item.IsNull("ICMS_EFET_BASE"))
                        {
                            dados.ICMS_EFET_BASE = decimal.Parse(item["ICMS_EFET_BASE"].ToString());
                        }
                        if (!item.IsNull("ICMS_EFET_ALIQUOTA"))
                        {
                            dados.ICMS_EFET_ALIQUOTA = decimal.Parse(item["ICMS_EFET_ALIQUOTA"].ToString());
                        }
                        if (!item.IsNull("ICMS_EFET_VALOR"))
                        {
                            dados.ICMS_EFET_VALOR = decimal.Parse(item["ICMS_EFET_VALOR"].ToString());
                        }
                        // COD_SERVICO is text; the long run that follows reads base, rate and
                        // value triplets for each tax, all without guards, so every one of them
                        // must be non-NULL.
                        dados.COD_SERVICO = item["COD_SERVICO"].ToString();
                        // Each tax comes as three columns, the value, then _ALIQUOTA and _BASE;
                        // all three must be present for the row to map.
                        dados.ICMS = decimal.Parse(item["ICMS"].ToString());
                        dados.ICMS_ALIQUOTA = decimal.Parse(item["ICMS_ALIQUOTA"].ToString());
                        dados.ICMS_BASE = decimal.Parse(item["ICMS_BASE"].ToString());
                        dados.IPI = decimal.Parse(item["IPI"].ToString());
                        dados.IPI_ALIQUOTA = decimal.Parse(item["IPI_ALIQUOTA"].ToString());
                        dados.IPI_BASE = decimal.Parse(item["IPI_BASE"].ToString());
                        dados.IPI_E = decimal.Parse(item["IPI_E"].ToString());
                        dados.IPI_E_ALIQUOTA = decimal.Parse(item["IPI_E_ALIQUOTA"].ToString());
                        dados.IPI_E_BASE = decimal.Parse(item["IPI_E_BASE"].ToString());
                        dados.ICMS_STA = decimal.Parse(item["ICMS_STA"].ToString());
                        dados.ICMS_STA_ALIQUOTA = decimal.Parse(item["ICMS_STA_ALIQUOTA"].ToString());
                        dados.ICMS_STA_BASE = decimal.Parse(item["ICMS_STA_BASE"].ToString());
                        dados.ICMS_STAR = decimal.Parse(item["ICMS_STAR"].ToString());
                        dados.ICMS_STAR_ALIQUOTA = decimal.Parse(item["ICMS_STAR_ALIQUOTA"].ToString());
                        dados.ICMS_STAR_BASE = decimal.Parse(item["ICMS_STAR_BASE"].ToString());
                        dados.FECP_STA = decimal.Parse(item["FECP_STA"].ToString());
                        dados.FECP_STA_ALIQUOTA = decimal.Parse(item["FECP_STA_ALIQUOTA"].ToString());
                        dados.FECP_STA_BASE = decimal.Parse(item["FECP_STA_BASE"].ToString());
                        dados.FECP_STAR = decimal.Parse(item["FECP_STAR"].ToString());
                        dados.FECP_STAR_ALIQUOTA = decimal.Parse(item["FECP_STAR_ALIQUOTA"].ToString());
                        dados.FECP_STAR_BASE = decimal.Parse(item["FECP_STAR_BASE"].ToString());
                        dados.ICMS_SUBSTITUTO = decimal.Parse(item["ICMS_SUBSTITUTO"].ToString());
                        dados.ICMS_SUBSTITUTO_ALIQUOTA = decimal.Parse(item["ICMS_SUBSTITUTO_ALIQUOTA"].ToString());
                        dados.ICMS_SUBSTITUTO_BASE = decimal.Parse(item["ICMS_SUBSTITUTO_BASE"].ToString());
                        dados.IRRF = decimal.Parse(item["IRRF"].ToString());
                        dados.IRRF_ALIQUOTA = decimal.Parse(item["IRRF_ALIQUOTA"].ToString());
                        dados.IRRF_BASE = decimal.Parse(item["IRRF_BASE"].ToString());
                        dados.INSS = decimal.Parse(item["INSS"].ToString());
                        dados.INSS_ALIQUOTA = decimal.Parse(item["INSS_ALIQUOTA"].ToString());
                        dados.INSS_BASE = decimal.Parse(item["INSS_BASE"].ToString());
                        dados.PIS = decimal.Parse(item["PIS"].ToString());
                        dados.PIS_ALIQUOTA = decimal.Parse(item["PIS_ALIQUOTA"].ToString());
                        dados.PIS_BASE = decimal.Parse(item["PIS_BASE"].ToString());
                        dados.COFINS = decimal.Parse(item["COFINS"].ToString());
                        dados.COFINS_ALIQUOTA = decimal.Parse(item["COFINS_ALIQUOTA"].ToString());
                        dados.COFINS_BASE = decimal.Parse(item["COFINS_BASE"].ToString());
                        // The import, IVA, surcharge, income-tax and ICMS difference triplets
                        // follow the same required pattern.
                        dados.I_IMPORT = decimal.Parse(item["I_IMPORT"].ToString());
                        dados.I_IMPORT_ALIQUOTA = decimal.Parse(item["I_IMPORT_ALIQUOTA"].ToString());
                        dados.I_IMPORT_BASE = decimal.Parse(item["I_IMPORT_BASE"].ToString());
                        dados.IVA = decimal.Parse(item["IVA"].ToString());
                        dados.IVA_ALIQUOTA = decimal.Parse(item["IVA_ALIQUOTA"].ToString());
                        dados.IVA_BASE = decimal.Parse(item["IVA_BASE"].ToString());
                        dados.RECARGO = decimal.Parse(item["RECARGO"].ToString());
                        dados.RECARGO_ALIQUOTA = decimal.Parse(item["RECARGO_ALIQUOTA"].ToString());
                        dados.RECARGO_BASE = decimal.Parse(item["RECARGO_BASE"].ToString());
                        dados.IRPF = decimal.Parse(item["IRPF"].ToString());
                        dados.IRPF_ALIQUOTA = decimal.Parse(item["IRPF_ALIQUOTA"].ToString());
                        dados.IRPF_BASE = decimal.Parse(item["IRPF_BASE"].ToString());
                        dados.DICMS = decimal.Parse(item["DICMS"].ToString());
                        dados.DICMS_ALIQUOTA = decimal.Parse(item["DICMS_ALIQUOTA"].ToString());
                        dados.DICMS_BASE = decimal.Parse(item["DICMS_BASE"].ToString());
                        dados.ICMS_ST = decimal.Parse(item["ICMS_ST"].ToString());
                        dados.ICMS_ST_ALIQUOTA = decimal.Parse(item["ICMS_ST_ALIQUOTA"].ToString());
                        dados.ICMS_ST_BASE = decimal.Parse(item["ICMS_ST_BASE"].ToString());
                        dados.ICMS_STR = decimal.Parse(item["ICMS_STR"].ToString());
                        dados.ICMS_STR_ALIQUOTA = decimal.Parse(item["ICMS_STR_ALIQUOTA"].ToString());
                        dados.ICMS_STR_BASE = decimal.Parse(item["ICMS_STR_BASE"].ToString());
                        dados.ISS = decimal.Parse(item["ISS"].ToString());
                        dados.ISS_ALIQUOTA = decimal.Parse(item["ISS_ALIQUOTA"].ToString());
                        dados.ISS_BASE = decimal.Parse(item["ISS_BASE"].ToString());
                        dados.IVA_IC = decimal.Parse(item["IVA_IC"].ToString());
                        dados.IVA_IC_ALIQUOTA = decimal.Parse(item["IVA_IC_ALIQUOTA"].ToString());
                        dados.IVA_IC_BASE = decimal.Parse(item["IVA_IC_BASE"].ToString());
                        dados.PC_CSL = decimal.Parse(item["PC_CSL"].ToString());
                        dados.PC_CSL_ALIQUOTA = decimal.Parse(item["PC_CSL_ALIQUOTA"].ToString());
                        dados.PC_CSL_BASE = decimal.Parse(item["PC_CSL_BASE"].ToString());
                        // The withheld (_R) and (_S) triplets are read the same way; a NULL in any
                        // of them fails the whole call.
                        dados.PIS_R = decimal.Parse(item["PIS_R"].ToString());
                        dados.PIS_R_ALIQUOTA = decimal.Parse(item["PIS_R_ALIQUOTA"].ToString());
                        dados.PIS_R_BASE = decimal.Parse(item["PIS_R_BASE"].ToString());
                        dados.COFINS_R = decimal.Parse(item["COFINS_R"].ToString());
                        dados.COFINS_R_ALIQUOTA = decimal.Parse(item["COFINS_R_ALIQUOTA"].ToString());
                        dados.COFINS_R_BASE = decimal.Parse(item["COFINS_R_BASE"].ToString());
                        dados.CSLL_R = decimal.Parse(item["CSLL_R"].ToString());
                        dados.CSLL_R_ALIQUOTA = decimal.Parse(item["CSLL_R_ALIQUOTA"].ToString());
                        dados.CSLL_R_BASE = decimal.Parse(item["CSLL_R_BASE"].ToString());
                        dados.IRRF_R = decimal.Parse(item["IRRF_R"].ToString());
                        dados.IRRF_R_ALIQUOTA = decimal.Parse(item["IRRF_R_ALIQUOTA"].ToString());
                        dados.IRRF_R_BASE = decimal.Parse(item["IRRF_R_BASE"].ToString());
                        dados.INSS_R = decimal.Parse(item["INSS_R"].ToString());
                        dados.INSS_R_ALIQUOTA = decimal.Parse(item["INSS_R_ALIQUOTA"].ToString());
                        dados.INSS_R_BASE = decimal.Parse(item["INSS_R_BASE"].ToString());
                        dados.ISS_R = decimal.Parse(item["ISS_R"].ToString());
                        dados.ISS_R_ALIQUOTA = decimal.Parse(item["ISS_R_ALIQUOTA"].ToString());
                        dados.ISS_R_BASE = decimal.Parse(item["ISS_R_BASE"].ToString());
                        dados.PIS_S = decimal.Parse(item["PIS_S"].ToString());
                        dados.PIS_S_ALIQUOTA = decimal.Parse(item["PIS_S_ALIQUOTA"].ToString());
                        dados.PIS_S_BASE = decimal.Parse(item["PIS_S_BASE"].ToString());
                        dados.COFINS_S = decimal.Parse(item["COFINS_S"].ToString());
                        dados.COFINS_S_ALIQUOTA = decimal.Parse(item["COFINS_S_ALIQUOTA"].ToString());
                        dados.COFINS_S_BASE = decimal.Parse(item["COFINS_S_BASE"].ToString());
                        dados.CSLL_S = decimal.Parse(item["CSLL_S"].ToString());
                        dados.CSLL_S_ALIQUOTA = decimal.Parse(item["CSLL_S_ALIQUOTA"].ToString());
                        dados.CSLL_S_BASE = decimal.Parse(item["CSLL_S_BASE"].ToString());
                        dados.RTEIVA = decimal.Parse(item["RTEIVA"].ToString());
                        dados.RTEIVA_ALIQUOTA = decimal.Parse(item["RTEIVA_ALIQUOTA"].ToString());
                        dados.RTEIVA_BASE = decimal.Parse(item["RTEIVA_BASE"].ToString());
                        dados.RTEIVA_R = decimal.Parse(item["RTEIVA_R"].ToString());
                        dados.RTEIVA_R_ALIQUOTA = decimal.Parse(item["RTEIVA_R_ALIQUOTA"].ToString());
                        dados.RTEIVA_R_BASE = decimal.Parse(item["RTEIVA_R_BASE"].ToString());
                        dados.ICA = decimal.Parse(item["ICA"].ToString());
                        dados.ICA_ALIQUOTA = decimal.Parse(item["ICA_ALIQUOTA"].ToString());
                        dados.ICA_BASE = decimal.Parse(item["ICA_BASE"].ToString());
                        dados.RTEICA = decimal.Parse(item["RTEICA"].ToString());
                        dados.RTEICA_ALIQUOTA = decimal.Parse(item["RTEICA_ALIQUOTA"].ToString());
                        dados.RTEICA_BASE = decimal.Parse(item["RTEICA_BASE"].ToString());
                        dados.RTEFTE = decimal.Parse(item["RTEFTE"].ToString());
                        dados.RTEFTE_ALIQUOTA = decimal.Parse(item["RTEFTE_ALIQUOTA"].ToString());
                        dados.RTEFTE_BASE = decimal.Parse(item["RTEFTE_BASE"].ToString());
                        dados.RTEFTE_R = decimal.Parse(item["RTEFTE_R"].ToString());
                        dados.RTEFTE_R_ALIQUOTA = decimal.Parse(item["RTEFTE_R_ALIQUOTA"].ToString());
                        dados.RTEFTE_R_BASE = decimal.Parse(item["RTEFTE_R_BASE"].ToString());
                        // SIMPLES_F is the last triplet of this run that must be present in every
                        // row.
                        dados.SIMPLES_F = decimal.Parse(item["SIMPLES_F"].ToString());
                        dados.SIMPLES_F_ALIQUOTA = decimal.Parse(item["SIMPLES_F_ALIQUOTA"].ToString());
                        dados.SIMPLES_F_BASE = decimal.Parse(item["SIMPLES_F_BASE"].ToString());
                        // The CP_INSS triplet differs from the triplets above: each of its three
                        // columns is guarded, so a NULL leaves the DTO default.
                        if (!item.IsNull("CP_INSS"))
                        {
                            dados.CP_INSS = decimal.Parse(item["CP_INSS"].ToString());
                        }
                        if (!item.IsNull("CP_INSS_ALIQUOTA"))
                        {
                            dados.CP_INSS_ALIQUOTA = decimal.Parse(item["CP_INSS_ALIQUOTA"].ToString());
                        }
                        if (!item.IsNull("CP_INSS_BASE"))
                        {
                            dados.CP_INSS_BASE = decimal.Parse(item["CP_INSS_BASE"].ToString());
                        }
                        // VALOR_DESCONTOS and the gross unit and item values are optional, but
                        // DESCONTO_TOTAL_ITEM between them is required, as in the first method.
                        if (!item.IsNull("VALOR_DESCONTOS"))
                        {
                            dados.VALOR_DESCONTOS = decimal.Parse(item["VALOR_DESCONTOS"].ToString());
                        }
                        dados.DESCONTO_TOTAL_ITEM = decimal.Parse(item["DESCONTO_TOTAL_ITEM"].ToString());
                        if (!item.IsNull("VALOR_UNITARIO_BRUTO"))
                        {
                            dados.VALOR_UNITARIO_BRUTO = decimal.Parse(item["VALOR_UNITARIO_BRUTO"].ToString());
                        }
                        if (!item.IsNull("VALOR_ITEM_BRUTO"))
                        {
                            dados.VALOR_ITEM_BRUTO = decimal.Parse(item["VALOR_ITEM_BRUTO"].ToString());
                        }
                        // Freight, insurance and surcharge must be present; indTot and
                        // PEDIDO_COMPRA are text and become empty strings on NULL.
                        dados.FRETE = decimal.Parse(item["FRETE"].ToString());
                        dados.SEGURO = decimal.Parse(item["SEGURO"].ToString());
                        dados.ENCARGO = decimal.Parse(item["ENCARGO"].ToString());
                        dados.indTot = item["indTot"].ToString();
                        dados.PEDIDO_COMPRA = item["PEDIDO_COMPRA"].ToString();
                        // The purchase-order item number is optional and must fit a short when
                        // present.
                        if (!item.IsNull("ITEM_PEDIDO_COMPRA"))
                        {
                            dados.ITEM_PEDIDO_COMPRA = short.Parse(item["ITEM_PEDIDO_COMPRA"].ToString());
                        }
                        dados.INFORMACAO_ADICIONAL_PROD = item["INFORMACAO_ADICIONAL_PROD"].ToString();
                        // VDESPADU is optional, while the two code columns after it are text that
                        // becomes empty on NULL.
                        if (!item.IsNull("VDESPADU"))
                        {
                            dados.VDESPADU = decimal.Parse(item["VDESPADU"].ToString());
                        }
                        dados.CODIGO_ENQUADRAMENTO = item["CODIGO_ENQUADRAMENTO"].ToString();
                        dados.CODIGO_CLASSE_TRIBUTACAO = item["CODIGO_CLASSE_TRIBUTACAO"].ToString();
                        // The ICMS, PIS and COFINS triplets that end in _SN are required, while
                        // the three ID_IMPOSTO columns after them are optional bytes.
                        dados.ICMS_SN = decimal.Parse(item["ICMS_SN"].ToString());
                        dados.ICMS_SN_ALIQUOTA = decimal.Parse(item["ICMS_SN_ALIQUOTA"].ToString());
                        dados.ICMS_SN_BASE = decimal.Parse(item["ICMS_SN_BASE"].ToString());
                        dados.PIS_SN = decimal.Parse(item["PIS_SN"].ToString());
                        dados.PIS_SN_ALIQUOTA = decimal.Parse(item["PIS_SN_ALIQUOTA"].ToString());
                        dados.PIS_SN_BASE = decimal.Parse(item["PIS_SN_BASE"].ToString());
                        dados.COFINS_SN = decimal.Parse(item["COFINS_SN"].ToString());
                        dados.COFINS_SN_ALIQUOTA = decimal.Parse(item["COFINS_SN_ALIQUOTA"].ToString());
                        dados.COFINS_SN_BASE = decimal.Parse(item["COFINS_SN_BASE"].ToString());
                        if (!item.IsNull("ID_IMPOSTO_ICMS_SN"))
                        {
                            // When present, each ID_IMPOSTO value must fit 0 to 255, or byte.Parse
                            // throws and the call returns null.
                            dados.ID_IMPOSTO_ICMS_SN = byte.Parse(item["ID_IMPOSTO_ICMS_SN"].ToString());
                        }
                        if (!item.IsNull("ID_IMPOSTO_PIS_SN"))
                        {
                            dados.ID_IMPOSTO_PIS_SN = byte.Parse(item["ID_IMPOSTO_PIS_SN"].ToString());
                        }
                        if (!item.IsNull("ID_IMPOSTO_COFINS_SN"))
                        {
                            dados.ID_IMPOSTO_COFINS_SN = byte.Parse(item["ID_IMPOSTO_COFINS_SN"].ToString());
                        }
                        // The ICMS_BST triplet is required; EAN after it is text.
                        dados.ICMS_BST = decimal.Parse(item["ICMS_BST"].ToString());
                        dados.ICMS_BST_ALIQUOTA = decimal.Parse(item["ICMS_BST_ALIQUOTA"].ToString());
                        dados.ICMS_BST_BASE = decimal.Parse(item["ICMS_BST_BASE"].ToString());
                        dados.EAN = item["EAN"].ToString();
                        // IMPORTACAO is unguarded and parsed as a short, so it needs whole-number
                        // text in range in every row.
                        dados.IMPORTACAO = short.Parse(item["IMPORTACAO"].ToString());
                        dados.COD_TABELA_FILHA = item["COD_TABELA_FILHA"].ToString();
                        dados.DANFE_NFE_IMPORTACAO_CALC = item["DANFE_NFE_IMPORTACAO_CALC"].ToString();
                        // The _ZF triplets and the exempted ICMS triplet are all required numbers.
                        dados.ICMS_ZF = decimal.Parse(item["ICMS_ZF"].ToString());
                        dados.ICMS_ZF_ALIQUOTA = decimal.Parse(item["ICMS_ZF_ALIQUOTA"].ToString());
                        dados.ICMS_ZF_BASE = decimal.Parse(item["ICMS_ZF_BASE"].ToString());
                        dados.PIS_ZF = decimal.Parse(item["PIS_ZF"].ToString());
                        dados.PIS_ZF_ALIQUOTA = decimal.Parse(item["PIS_ZF_ALIQUOTA"].ToString());
                        dados.PIS_ZF_BASE = decimal.Parse(item["PIS_ZF_BASE"].ToString());
                        dados.COFINS_ZF = decimal.Parse(item["COFINS_ZF"].ToString());
                        dados.COFINS_ZF_ALIQUOTA = decimal.Parse(item["COFINS_ZF_ALIQUOTA"].ToString());
                        dados.COFINS_ZF_BASE = decimal.Parse(item["COFINS_ZF_BASE"].ToString());
                        dados.ICMS_DESONERADO = decimal.Parse(item["ICMS_DESONERADO"].ToString());
                        dados.ICMS_DESONERADO_ALIQUOTA = decimal.Parse(item["ICMS_DESONERADO_ALIQUOTA"].ToString());
                        dados.ICMS_DESONERADO_BASE = decimal.Parse(item["ICMS_DESONERADO_BASE"].ToString());
                        dados.ST_MOT_DESONERACAO = item["ST_MOT_DESONERACAO"].ToString();
                        dados.VALOR_IMPOSTO_ITEM = decimal.Parse(item["VALOR_IMPOSTO_ITEM"].ToString());
                        // CODIGO_FCI is unguarded text, while CODIGO_CEST below keeps the DTO
                        // default on NULL.
                        dados.CODIGO_FCI = item["CODIGO_FCI"].ToString();
                        if (!item.IsNull("CODIGO_CEST"))
                        {
                            dados.CODIGO_CEST = item["CODIGO_CEST"].ToString();
                        }
                        // The destination FECP value, rate and base are required, but the two
                        // destination ICMS rates after them are optional.
                        dados.FECP_DEST_ALIQUOTA = decimal.Parse(item["FECP_DEST_ALIQUOTA"].ToString());
                        dados.FECP_DEST_VALOR = decimal.Parse(item["FECP_DEST_VALOR"].ToString());
                        dados.FECP_DEST_BASE = decimal.Parse(item["FECP_DEST_BASE"].ToString());
                        if (!item.IsNull("ICMS_DEST_ALIQUOTA"))
                        {
                            dados.ICMS_DEST_ALIQUOTA = decimal.Parse(item["ICMS_DEST_ALIQUOTA"].ToString());
                        }
                        if (!item.IsNull("PART_ICMS_DEST_ALIQUOTA"))
                        {
                            dados.PART_ICMS_DEST_ALIQUOTA = decimal.Parse(item["PART_ICMS_DEST_ALIQUOTA"].ToString());
                        }
                        // The destination and origin ICMS difference values and the FECP, FECP_ST
                        // and FECP_STR groups are all required.
                        dados.DICMS_DEST_VALOR = decimal.Parse(item["DICMS_DEST_VALOR"].ToString());
                        dados.DICMS_ORIG_VALOR = decimal.Parse(item["DICMS_ORIG_VALOR"].ToString());
                        dados.FECP_ALIQUOTA = decimal.Parse(item["FECP_ALIQUOTA"].ToString());
                        dados.FECP_VALOR = decimal.Parse(item["FECP_VALOR"].ToString());
                        dados.FECP_BASE = decimal.Parse(item["FECP_BASE"].ToString());
                        dados.FECP_ST_ALIQUOTA = decimal.Parse(item["FECP_ST_ALIQUOTA"].ToString());
                        dados.FECP_ST_VALOR = decimal.Parse(item["FECP_ST_VALOR"].ToString());
                        dados.FECP_ST_BASE = decimal.Parse(item["FECP_ST_BASE"].ToString());
                        dados.FECP_STR_ALIQUOTA = decimal.Parse(item["FECP_STR_ALIQUOTA"].ToString());
                        dados.FECP_STR_VALOR = decimal.Parse(item["FECP_STR_VALOR"].ToString());
                        dados.FECP_STR_BASE = decimal.Parse(item["FECP_STR_BASE"].ToString());
                        // SUB_ITEM_SPED is the last column read; it is optional text, as in the
                        // first method.
                        if (!item.IsNull("SUB_ITEM_SPED"))
                        {
                            dados.SUB_ITEM_SPED = item["SUB_ITEM_SPED"].ToString();
                        }

                        // Added only once the whole row has mapped, so a failure never leaves a
                        // partly filled item in the list.
                        dadosDeItensNfce.Add(dados);
                    }
                }

            }
            catch (Exception ex)
            {
                // As in the first method, only the message is logged under this method's tag, and
                // any rows already mapped are dropped by returning null.
                LogTools.GravaErroArquivo("DadosDeItensNfceRepositorio.RetornarItensNFCE", "Mensagem da excceção: " + ex.Message);
                return null;
            }

            // Reached only when every row mapped without an exception; the list may be empty when
            // the function returned no rows.
            return dadosDeItensNfce;
        }
    }
}
