/*
 * Runs the background routines of Servicos: purging old RetornoTempoMedio rows and moving stale
 * Enviando rows back to Pendente, rendering an NFe and an NFCe DANFE every two minutes and timing
 * each, copying the SQLite database file into a backup folder, calling the Geracao_Log writers
 * without end, and looping over the NFCeIntegrador guard and cancellation-correction steps. Every
 * routine except Gravacao_Logs logs through Geracao_Log.EntrarNaFilaNFe into an hourly file named
 * LogServicos plus yyyyMMddHH. The looping routines suppress repeated log writes by comparing the
 * current hour with a remembered one. GuardaNFCeIntegrador shares lastDateGuardaNFCeIntegrador
 * with UtilCommon.Executar_Servicos to decide whether a pass may run.
 */
#pragma warning disable 102
using Beltaro.MID6600.BO;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.BLL.Produtos;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.IO;
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.Tools;
using System.Threading;

namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    public partial class Servicos
    {
        #region Serviços Windows

        /// <summary>
        /// Purges RetornoTempoMedio rows older than iPrazoLimpezaBDClient days, then batch-resets
        /// to Pendente the rows that have stayed in Enviando for more than a day. All errors are
        /// caught and logged, so the method never throws to its caller.
        /// </summary>
        public static void ExclusaoRetornoTempoMedio(int iPrazoLimpezaBDClient)
        {
            // Hex form of the current thread number, stamped on every log entry so lines from
            // concurrent services can be told apart.
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            Geracao_Log oGerenciaLog = new Geracao_Log();
            Dados_log oLogGravar = new Dados_log();

            // Cutoff for the purge. For example, a value of 30 gives a cutoff 30 days before now,
            // and a value of 0 gives the current moment.
            DateTime dtLimite = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);
            // One log file per hour: year, zero-padded month and day, then the two-digit hour.
            // Month 3, day 7, hour 9 give the segment 030709.
            string sNomeArquivo = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            oGerenciaLog.EntrarNaFilaNFe(new Dados_log
            {
                Arquivo_log = sNomeArquivo,
                Thread = sThread,
                Metodo = "Servicos.ExclusaoRetornoTempoMedio",
                Mensagem = dtLimite.ToString("dd/MM/yyyy")
            });

            RetornoTempoMedioBLL retornoTempoMedioBLL = null;

            try
            {
                bool bExcecaoSQLite = false;

                int iQuantidadeExclusoes = 0;

                try
                {
                    // The cutoff is written as a yyyy-MM-dd string, so the SQL delete compares
                    // against the start of the cutoff day. The fallback below compares against the
                    // full DateTime instead.
                    string sql = "DELETE FROM RetornoTempoMedio WHERE data<'" + dtLimite.ToString("yyyy-MM-dd") + "'";
                    iQuantidadeExclusoes = new Beltaro.Mid_e.Client.BLL.Classes.DatabaseFactory().ExecutaComando(sql, sThread);

                    // A negative count from ExecutaComando is handled like an exception and
                    // triggers the row-by-row fallback.
                    if (iQuantidadeExclusoes < 0)
                        bExcecaoSQLite = true;

                }
                catch (Exception ex)
                {
                    // Marks the failure so the fallback runs. iQuantidadeExclusoes stays 0 here,
                    // so only fallback deletions are counted.
                    bExcecaoSQLite = true;
                    oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                    {
                        Arquivo_log = sNomeArquivo,
                        Thread = sThread,
                        Metodo = "Servicos.ExclusaoRetornoTempoMedio",
                        Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                    });
                }

                // Created outside the inner try so it is available both to the fallback and to the
                // Enviando reset. It is disposed after the outer catch.
                retornoTempoMedioBLL = new RetornoTempoMedioBLL();

                List<long> registrosAlterar = new List<long>(); ;

                if (bExcecaoSQLite)
                {
                    // Fallback path: loads every row through the BLL, keeps those dated before the
                    // cutoff, and deletes them one id_nota at a time, counting each deletion.
                    List<int> registros = retornoTempoMedioBLL.GetRetornoTempoMedio().Where(w => w.data < dtLimite).Select(w => w.id_nota).ToList<int>();

                    if (!registros.IsNullOrEmpty())
                    {
                        foreach (int registro in registros)
                        {
                            retornoTempoMedioBLL.ExcluirRetornoTempoMedio(registro);
                            iQuantidadeExclusoes++;
                        }
                    }
                }
                

                // Nothing is logged when no row was removed, which keeps quiet runs out of the
                // hourly file.
                if (iQuantidadeExclusoes > 0)
                {
                    oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                    {
                        Arquivo_log = sNomeArquivo,
                        Thread = sThread,
                        Metodo = "Servicos.ExclusaoRetornoTempoMedio",
                        Mensagem = "Total de Exlusões em RetornoTempoMedio=" + iQuantidadeExclusoes.ToString(),
                    });
                }

                // For an enum, GetHashCode returns its underlying integer value, which is what the
                // situacao column holds.
                int situacaoPendente = Situacao_TempoMedio.Pendente.GetHashCode();
                int situacaoEnviando = Situacao_TempoMedio.Enviando.GetHashCode();
                int situacaoRetornoGravadoNotas = Situacao_TempoMedio.RetornoGravadoNotas.GetHashCode();

                // Rows still in Enviando with a date more than 24 hours before now are treated as
                // stuck and become eligible for reprocessing.
                DateTime dataFiltro = DateTime.Now.AddDays(-1);
                // Ordered by date so the oldest stuck rows come first in the id list passed to the
                // batch update.
                List<RetornoTempoMedio> listaRetornoTempoParaReprocessar = retornoTempoMedioBLL.GetRetornoTempoMedio().Where(w => w.situacao == situacaoEnviando && w.data < dataFiltro).OrderBy(o => o.data).ToList();

                if (listaRetornoTempoParaReprocessar != null && listaRetornoTempoParaReprocessar.Any())
                {
                    // The count logged here is the number of stuck rows; dtLimite is the purge
                    // cutoff, not the 24-hour filter.
                    oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                    {
                        Arquivo_log = sNomeArquivo,
                        Thread = sThread,
                        Metodo = "Servicos.ExclusaoRetornoTempoMedio",
                        Mensagem = "Itens voltando para pendente da situação enviando: " + listaRetornoTempoParaReprocessar.Count + " | " + dtLimite.ToString("dd/MM/yyyy")
                    });

                    foreach (RetornoTempoMedio registroRetornoTempo in listaRetornoTempoParaReprocessar)
                    {
                        registrosAlterar.Add(registroRetornoTempo.id_nota);
                    }
                }

                if (registrosAlterar != null && registrosAlterar.Any())
                {
                    // One batch call sets every collected id_nota to Pendente and stamps it with
                    // the current time. It is skipped when the list is empty.
                    retornoTempoMedioBLL.AtualizarRetornoTempoMedioLote(registrosAlterar, situacaoPendente, DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                {
                    Arquivo_log = sNomeArquivo,
                    Thread = sThread,
                    Metodo = "Servicos.ExclusaoRetornoTempoMedio",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                });
            }

            // Null only when the failure happened before the BLL was constructed.
            if (retornoTempoMedioBLL != null)
                retornoTempoMedioBLL.Dispose();
        }

        /// <summary>
        /// Runs forever: each pass renders one NFe DANFE and one NFCe DANFE from the XML literals
        /// below, logs the time each took, then sleeps two minutes. A failing pass is logged
        /// together with the XML in use and the loop continues.
        /// </summary>
        public static void Gerar_Danfe()
        {
            Geracao_Log oGerenciaLog = new Geracao_Log();
            Dados_log oLogGravar = new Dados_log();

            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            UtilCommon oUtilCommon = new UtilCommon();

            // Starts two hours in the past so it differs from the current hour. This makes the
            // first pass write its timing lines; later passes write only after the hour has
            // changed.
            string sHora = DateTime.Now.AddHours(-2).ToString("HH");

            while (true)
            {
                // Recomputed on every pass so a long-running loop moves on to the next hourly
                // file.
                string sNomeArquivo = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

                DateTime dtInicio = DateTime.Now;
                string xml = "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe Id=\"NFe43171254517628001593558680000020071331497693\" versao=\"3.10\"><ide><cUF>43</cUF><cNF>33149769</cNF><natOp>VENDA DE MERCADORIA CONFORME CFOP</natOp><indPag>0</indPag><mod>55</mod><serie>868</serie><nNF>2007</nNF><dhEmi>2017-12-06T10:57:00-02:00</dhEmi><tpNF>1</tpNF><idDest>1</idDest><cMunFG>4314902</cMunFG><tpImp>1</tpImp><tpEmis>1</tpEmis><cDV>3</cDV><tpAmb>2</tpAmb><finNFe>1</finNFe><indFinal>1</indFinal><indPres>1</indPres><procEmi>0</procEmi><verProc>NFC-e 1.0.28.00Ce</verProc></ide><emit><CNPJ>54517628001593</CNPJ><xNome>EMPRESA EXEMPLO LTDA</xNome><enderEmit><xLgr>RUA EXEMPLO</xLgr><nro>63</nro><xBairro>BAIRRO EXEMPLO</xBairro><cMun>4314902</cMun><xMun>Porto Alegre</xMun><UF>RS</UF><CEP>90000000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais><fone>5130000000</fone></enderEmit><IE>0963580736</IE><CRT>3</CRT></emit><dest><CPF>35802707020</CPF><xNome>NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xNome><enderDest><xLgr>aaaaa</xLgr><nro>12</nro><xCpl>TESTE xPROTOCOLO INEXISTENTE</xCpl><xBairro>Bairro Universitario</xBairro><cMun>4311403</cMun><xMun>LAJEADO</xMun><UF>RS</UF><CEP>95900000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais><fone>5130000001</fone></enderDest><indIEDest>9</indIEDest><email>contato@empresa.example</email></dest><retirada><CPF>35802707020</CPF><xLgr>Logradouro Retirada</xLgr><nro>12</nro><xCpl>complemento Retirada</xCpl><xBairro>Bairro Retirada</xBairro><cMun>4311403</cMun><xMun>LAJEADO</xMun><UF>RS</UF></retirada><autXML><CPF>82724332571</CPF></autXML><det nItem=\"1\"><prod><cProd>01.01.0002</cProd><cEAN/><xProd>BOLSA cao VIAGEM</xProd><NCM>62041900</NCM><NVE>AA1234</NVE><CEST>1234567</CEST><CFOP>5101</CFOP><uCom>PC</uCom><qCom>1.0000</qCom><vUnCom>250.0000000000</vUnCom><vProd>250.00</vProd><cEANTrib>7893390700000</cEANTrib><uTrib>PC</uTrib><qTrib>1.0000</qTrib><vUnTrib>250.0000</vUnTrib><vDesc>10.00</vDesc><indTot>1</indTot><xPed>1</xPed><nItemPed>1</nItemPed></prod><imposto><vTotTrib>12.10</vTotTrib><ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC><vBC>250.00</vBC><pICMS>18.0000</pICMS><vICMS>45.00</vICMS></ICMS00></ICMS><PIS><PISNT><CST>04</CST></PISNT></PIS><COFINS><COFINSNT><CST>04</CST></COFINSNT></COFINS></imposto></det><total><ICMSTot><vBC>250.00</vBC><vICMS>45.00</vICMS><vICMSDeson>0.00</vICMSDeson><vBCST>0.00</vBCST><vST>0.00</vST><vProd>250.00</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>10.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vPIS>0.00</vPIS><vCOFINS>0.00</vCOFINS><vOutro>0.00</vOutro><vNF>240.00</vNF><vTotTrib>12.10</vTotTrib></ICMSTot></total><transp><modFrete>9</modFrete></transp><infAdic><infAdFisco>Fulano de Tal</infAdFisco><infCpl>OBJETO DE ENTRADA PARA --------------------OBSERVACAO EXCLUSIVA DO CLIENTE</infCpl></infAdic></infNFe></NFe>";

                try
                {
                    DadosDanfe dadosDanfe = new DadosDanfe
                    {
                        Xml = xml
                    };

                    NFeDanfe nFeDanfe = new NFeDanfe();

                    // Model 55 NFe rendering; only the Xml property is set for this call.
                    nFeDanfe.GerarDanfeNF(dadosDanfe);

                    oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                    {
                        Arquivo_log = sNomeArquivo,
                        Thread = sThread,
                        Metodo = "Servicos.Gerar_Danfe",
                        Mensagem = "Tempo Simular Geração Danfe NFe " + proxyutil.Tempo_Processamento(dtInicio),
                        bGravaLog = sHora != DateTime.Now.ToString("HH")
                    });

                    // Reset so the second timing measures only the NFCe rendering.
                    dtInicio = DateTime.Now;

                    xml = "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe Id=\"NFe43180854517628001593658680000759081696994696\" versao=\"3.10\"><ide><cUF>43</cUF><cNF>69699469</cNF><natOp>VENDA DE MERCADORIA CONFORME CFOP</natOp><indPag>0</indPag><mod>65</mod><serie>868</serie><nNF>75908</nNF><dhEmi>2018-08-14T16:15:00-03:00</dhEmi><tpNF>1</tpNF><idDest>1</idDest><cMunFG>4314902</cMunFG><tpImp>5</tpImp><tpEmis>1</tpEmis><cDV>6</cDV><tpAmb>2</tpAmb><finNFe>1</finNFe><indFinal>1</indFinal><indPres>1</indPres><procEmi>0</procEmi><verProc>NFC-e 1.0.34.00Ce</verProc></ide><emit><CNPJ>54517628001593</CNPJ><xNome>EMPRESA EXEMPLO LTDA</xNome><enderEmit><xLgr>RUA EXEMPLO</xLgr><nro>63</nro><xBairro>BAIRRO EXEMPLO</xBairro><cMun>4314902</cMun><xMun>Porto Alegre</xMun><UF>RS</UF><CEP>90000000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais><fone>5130000000</fone></enderEmit><IE>0963580736</IE><CRT>3</CRT></emit><dest><CPF>35802707020</CPF><xNome>NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xNome><enderDest><xLgr>aaaaa</xLgr><nro>12</nro><xCpl>TESTE xPROTOCOLO INEXISTENTE</xCpl><xBairro>Bairro Universitario</xBairro><cMun>4311403</cMun><xMun>LAJEADO</xMun><UF>RS</UF><CEP>95900000</CEP><cPais>1058</cPais><xPais>BRASIL</xPais><fone>5130000001</fone></enderDest><indIEDest>9</indIEDest><email>contato@empresa.example</email></dest><retirada><CPF>35802707020</CPF><xLgr>Logradouro Retirada</xLgr><nro>12</nro><xCpl>complemento Retirada</xCpl><xBairro>Bairro Retirada</xBairro><cMun>4311403</cMun><xMun>LAJEADO</xMun><UF>RS</UF></retirada><autXML><CPF>82724332571</CPF></autXML><det nItem=\"1\"><prod><cProd>01.01.0002</cProd><cEAN/><xProd>NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL</xProd><NCM>62041900</NCM><NVE>AA1234</NVE><CEST>1234567</CEST><CFOP>5101</CFOP><uCom>PC</uCom><qCom>1.0000</qCom><vUnCom>250.0000000000</vUnCom><vProd>250.00</vProd><cEANTrib>7893390700000</cEANTrib><uTrib>PC</uTrib><qTrib>1.0000</qTrib><vUnTrib>250.0000</vUnTrib><vDesc>10.00</vDesc><indTot>1</indTot><xPed>1</xPed><nItemPed>1</nItemPed></prod><imposto><vTotTrib>12.10</vTotTrib><ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC><vBC>250.00</vBC><pICMS>18.0000</pICMS><vICMS>45.00</vICMS></ICMS00></ICMS><PIS><PISNT><CST>04</CST></PISNT></PIS><COFINS><COFINSNT><CST>04</CST></COFINSNT></COFINS></imposto></det><total><ICMSTot><vBC>250.00</vBC><vICMS>45.00</vICMS><vICMSDeson>0.00</vICMSDeson><vBCST>0.00</vBCST><vST>0.00</vST><vProd>250.00</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>10.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vPIS>0.00</vPIS><vCOFINS>0.00</vCOFINS><vOutro>0.00</vOutro><vNF>240.00</vNF><vTotTrib>12.10</vTotTrib></ICMSTot></total><transp><modFrete>9</modFrete></transp><pag><tPag>01</tPag><vPag>200.00</vPag></pag><pag><tPag>02</tPag><vPag>31.00</vPag><card><tpIntegra>1</tpIntegra><CNPJ>12345678901234</CNPJ><tBand>01</tBand><cAut>093485</cAut></card></pag><pag><tPag>03</tPag><vPag>10.00</vPag><card><tpIntegra>1</tpIntegra><CNPJ>12345678901234</CNPJ><tBand>01</tBand><cAut>093485</cAut></card></pag><infAdic><infAdFisco>Fulano de Tal</infAdFisco><infCpl>OBJETO DE ENTRADA PARA --------------------OBSERVACAO EXCLUSIVA DO CLIENTE</infCpl></infAdic></infNFe><infNFeSupl><qrCode><![CDATA[https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx?chNFe=43180854517628001593658680000759081696994696&nVersao=100&tpAmb=2&cDest=35802707020&dhEmi=323031382d30382d31345431363a31353a30302d30333a3030&vNF=240.00&vICMS=45.00&digVal=4f76304b5934425259706a5931544d34612f34597a4352624554343d&cIdToken=000004&cHashQRCode=F6102DF04F8D759AD2DFFE243886B82B910C4E44]]></qrCode></infNFeSupl></NFe>";

                    // The NFCe render also receives the authorization URL, a PDF output format, an
                    // Autorizado emission type as an integer, and empty EPEC protocol and message.
                    dadosDanfe = new DadosDanfe
                    {
                        Xml = xml,
                        UrlAutorizacao = "https://www.sefaz.rs.gov.br/NFCE/NFCE-COM.aspx?chNFe=43180854517628001593658680000759081696994696&nVersao=100&tpAmb=2&cDest=35802707020&dhEmi=323031382d30382d31345431363a31353a30302d30333a3030&vNF=240.00&vICMS=45.00&digVal=4f76304b5934425259706a5931544d34612f34597a4352624554343d&cIdToken=000004&cHashQRCode=F6102DF04F8D759AD2DFFE243886B82B910C4E44",
                        RenderReportFormat = RenderReportFormat.Pdf.ToString(),
                        ProtocoloEpec = "",
                        Mensagem = "",
                        Tipo = Beltaro.Nfe.DanfeGenerator.TipoEmissaoDanfe.Autorizado.GetHashCode()
                    };

                    NFCeDanfe nFeDanfe2 = new NFCeDanfe();

                    nFeDanfe2.GerarDanfeNFC(dadosDanfe);

                    oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                    {
                        Arquivo_log = sNomeArquivo,
                        Thread = sThread,
                        Metodo = "Servicos.Gerar_Danfe",
                        Mensagem = "Tempo Simular Geração Danfe NFCe " + proxyutil.Tempo_Processamento(dtInicio),
                        bGravaLog = sHora != DateTime.Now.ToString("HH")
                    });

                    // Updated only after both renders succeed, so after a failure the next pass
                    // still compares against the older hour.
                    sHora = DateTime.Now.ToString("HH");
                }
                catch (Exception ex)
                {
                    oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                    {
                        Arquivo_log = sNomeArquivo,
                        Thread = sThread,
                        Metodo = "Servicos.Gerar_Danfe",
                        Mensagem = "Erro ao gerar danfe=" + ex.Message + " " + ex.ToString(),
                        oObjeto = xml
                    });
                }

                // 120000 ms, two minutes between passes, including after a failure.
                Thread.Sleep(120000);
            }
        }

        /// <summary>
        /// Copies the client SQLite database into path as ClientDB_Backup.sqlite, replacing an
        /// earlier backup. It does nothing when the connection is configured for SQL Server, and
        /// logs any failure instead of throwing.
        /// </summary>
        public static void GerarBackup(string path)
        {
            if (DAL.SettingsDomain.Connection.UseSqlServer())
                return;

            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            Geracao_Log oGerenciaLog = new Geracao_Log();
            Dados_log oLogGravar = new Dados_log();

            string sNomeArquivo = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            try
            {
                // Forward slashes become backslashes before the trailing-separator check, so
                // "D:/bk" ends up as "D:\bk\".
                path = path.Replace("/", "\\");

                // An empty path skips the backup entirely without logging.
                if (!string.IsNullOrEmpty(path))
                {
                    if (!path.Substring(path.Length - 1).Equals("\\"))
                        path = path + "\\";

                    // Creates any missing folders along the path before the copy.
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    var nomeArquivo = "ClientDB_Backup.sqlite";

                    // File.Copy without the overwrite flag throws when the target exists, so the
                    // previous backup is deleted first.
                    if (File.Exists(path + nomeArquivo))
                        File.Delete(path + nomeArquivo);

                    // The source is Database\ClientDB.sqlite under the folder of the executing
                    // assembly, not under the process working directory.
                    File.Copy(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Database\\ClientDB.sqlite", path + nomeArquivo);
                }
            }
            catch (Exception ex)
            {
                oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                {
                    Arquivo_log = sNomeArquivo,
                    Thread = sThread,
                    Metodo = "Servicos.GerarBackup",
                    Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                });
            }
        }

        /// <summary>
        /// Never returns: it calls the NFCe, crash and NFe log writers in that order, again and
        /// again, with no pause between passes.
        /// </summary>
        public static void Gravacao_Logs()
        {
            Geracao_Log oLog = new Geracao_Log();

            while (true)
            {
                oLog.GravaLogNFCe();
                oLog.GravaLogCrash();
                oLog.GravaLogNFe();
            }
        }

        /// <summary>
        /// Loops while the principal emitter uses the fiscal integrator, running the guard and
        /// cancellation-correction steps of NFCeIntegrador on each pass. It returns as soon as the
        /// integrator does not apply.
        /// </summary>
        public static void GuardaNFCeIntegrador()
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());

            // Seconds to sleep after a pass. It is raised to 300 after an exception and set back
            // to 60 at the end of each loop.
            int iTempoEspera = 60; // EM SEGUNDOS

            Geracao_Log oGerenciaLog = new Geracao_Log();
            Dados_log oLogGravar = new Dados_log();

            UtilCommon oUtilCommon = new UtilCommon();

            string sHora = DateTime.Now.AddHours(-2).ToString("HH");

            // One DatabaseFactory is kept for the whole loop and is only used to ask whether the
            // database is SQLite.
            Beltaro.Mid_e.Client.BLL.Classes.DatabaseFactory db = new Beltaro.Mid_e.Client.BLL.Classes.DatabaseFactory();

            while (true)
            {
                string sNomeArquivo = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
                // Cleared when either integrator step reports an error, so the next pass starts
                // immediately instead of sleeping.
                bool aguardar = true;

                if (db.IsSQLite())
                {
                    // On SQLite, Executar_Servicos decides from lastDateGuardaNFCeIntegrador
                    // whether this pass may run. When it refuses, the loop waits 60 seconds and
                    // checks again without touching the integrator or the timestamp.
                    if (!oUtilCommon.Executar_Servicos("Servicos.GuardaNFCeIntegrador", sNomeArquivo, sThread, lastDateGuardaNFCeIntegrador))
                    {
                        Thread.Sleep(60000);
                        continue;
                    }   
                }

                try
                {
                    emitBLL oEmitBLL = new emitBLL();
                    // Looks up the emit row by the CNPJ of the principal emitter. If
                    // GetEmissorPrincipal returns null, the CNPJ access throws, and the catch
                    // below logs it and waits 300 seconds.
                    emit emp = oEmitBLL.GetEmitByCNPJ(new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ);
                    DadosEmissor dadosEmissor = null;

                    if (!emp.IsNullOrEmpty())
                    {
                        // dadosEmissor holds JSON text and is turned into DadosEmissor here. When
                        // no emit row is found it stays null, which ends the loop below.
                        dadosEmissor = (DadosEmissor)JsonConvert.DeserializeObject(emp.dadosEmissor, typeof(DadosEmissor));
                    }

                    // Configurações
                    configuracoes configuracoesDTO = new configuracoes();
                    try
                    {
                        // A failure while reading settings is swallowed, and an empty
                        // configuracoes object is used for the integrator check.
                        configuracoesDTO = new configuracoesBLL().GetConfiguracoesDTO();
                    }
                    catch
                    {
                    }

                    // Enviar NFC-e emitida no integrador
                    if (!dadosEmissor.IsNullOrEmpty() && AbstractIntegradorFiscal.UsaIntegradorFiscal(dadosEmissor, configuracoesDTO))
                    {
                        oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                        {
                            Arquivo_log = sNomeArquivo,
                            Thread = sThread,
                            Metodo = "Servicos.GuardaNFCeIntegrador",
                            Mensagem = "Início da guarda de notas NFCe com o Central.",
                            bGravaLog = sHora != DateTime.Now.ToString("HH")
                        });

                        // A new integrator with its own BLL instances is built on every pass. The
                        // thread id and log file are copied in so its log lines go to the same
                        // hourly file.
                        NFCeIntegrador integrador = new NFCeIntegrador(configuracoesDTO, new UtilTransfomadores(), new requisicaoIntegradorBLL(), new RetornoAutorizacoesBLL(), new comunicacoesBLL());
                        integrador.sThread = sThread;
                        integrador.NomeArquivoLog = sNomeArquivo;
                        bool houveErro = integrador.GuardaNFCeIntegrador();

                        if (houveErro)
                            aguardar = false;

                        // Runs even when the guard step reported an error. Its result clears
                        // aguardar only when aguardar is still true, so an error from either step
                        // skips the sleep.
                        houveErro = integrador.CorrecaoCancelamentos();

                        if (aguardar)
                        {
                            if (houveErro)
                                aguardar = false;
                        }

                        oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                        {
                            Arquivo_log = sNomeArquivo,
                            Thread = sThread,
                            Metodo = "Servicos.GuardaNFCeIntegrador",
                            Mensagem = "Fim da guarda de NFCe do Integrador com o Central.",
                            bGravaLog = sHora != DateTime.Now.ToString("HH")
                        });

                        // Remembered after the end-of-pass line, so the start and end lines are
                        // written only on the first pass of each new hour.
                        sHora = DateTime.Now.ToString("HH");
                    }
                    else
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // After an exception the pass sleeps 300 seconds instead of 60. aguardar stays
                    // true here, so the longer sleep always happens.
                    iTempoEspera = 300;
                    oGerenciaLog.EntrarNaFilaNFe(new Dados_log
                    {
                        Arquivo_log = sNomeArquivo,
                        Thread = sThread,
                        Metodo = "Servicos.GuardaNFCeIntegrador",
                        Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString()
                    });
                }
                finally
                {
                    // Stamped after every pass, whether it succeeded or failed. Executar_Servicos
                    // uses this value on the next SQLite check, but it is not set on the break
                    // path.
                    lastDateGuardaNFCeIntegrador = DateTime.Now;
                }

                // For example, a clean pass sleeps 60 seconds, a pass with an integrator error
                // sleeps 0, and a pass that threw sleeps 300.
                if (aguardar)
                    Thread.Sleep(iTempoEspera * 1000);

                iTempoEspera = 60;
            }
        }

        #endregion
    }
}
#pragma warning restore 102
