/*
 * Covers four jobs for the MID service: agenda cleanup, printable document generation from fiscal
 * XML, moving third parties out of contingency, and registration lookup. It also offers a two-step
 * exchange of incoming notes. ProcessaExclusaoAgenda deletes completed download records, then
 * purges old XML link files at most once per calendar day, using the dtUltimaLimpezaXMLLink field.
 * GerarDanfe picks NF-e, CF-e, CF-e cancellation or NFC-e rendering from a dictionary key and from
 * tags in the XML. AtualizaTerceiroEmContingenciaParaNormal is guarded by the shared
 * TERCEIROS_CONTINGENCIA_EM_PROCESSAMENTO flag. BuscaNotasDeEntrada returns filtered notes with
 * status 1 and zipped XML, and InformaEntradaDeNotas marks the notes it is given as processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO.Compression;
using System.Security;


using System.ComponentModel.Composition;
using Beltaro.Tools;
using Beltaro.Nfe.DanfeGenerator;


using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros;
using Beltaro.MID6600.BO.DadosPdvDS;
using ERP = Beltaro.MID6600.BO.MIDe;

using Transmissao = Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.ExportaXml;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.MID6601.BO.MidParamDS;
using Beltaro.MID6601.BO.MidServicoDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidDownloadDS;
using Beltaro.MID6601.BO.MidCadastroLogoDS;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Runs two independent stages, each in its own try block, so a failure deleting download
        /// records is logged and the link-file cleanup still runs.
        /// </summary>
        public void ProcessaExclusaoAgenda(ProcessoNotas processoNotas)
        {
            InsereLogProcessoServidor(30);

            // Remove da MidNotaDownloadXML e MidNotaDownloadXMLEvento e MidDownload

            MidNotaDownloadXmlRules notaDwRules;
            List<MID6601.BO.MidNotaDownloadXmlDS.MidDownload> listMidDownload;
            try
            {
                notaDwRules = new MidNotaDownloadXmlRules();
                listMidDownload = notaDwRules.GetMidDownloadConcluido(true);
                // IsNullOrEmpty covers both a null and an empty result, so DeleteMidDownload is
                // called only when there is something to remove.
                if (!listMidDownload.IsNullOrEmpty())
                {
                    // The list is logged before the delete, so the log shows what was meant to be
                    // removed even if the delete then throws.
                    Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaExclusaoAgenda", listMidDownload.ToString(), listMidDownload, "", "");
                    notaDwRules.DeleteMidDownload(listMidDownload, true);
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaExclusaoAgenda", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
            }

            // A null or empty directory skips the file cleanup entirely; the download-record
            // deletion above has already run.
            string diretorioLink = util.DiretorioAgendaDownloadXML(true);
            if (!string.IsNullOrEmpty(diretorioLink))
            {
                try
                {
                    // Gates the cleanup to once per day. Example: the first call today at 08:00
                    // runs the cleanup, later calls today skip it, and the first call tomorrow
                    // runs it again. The date is stored before the work starts, so a cleanup that
                    // throws is not retried until the next day.
                    if (dtUltimaLimpezaXMLLink != DateTime.Today)
                    {
                        dtUltimaLimpezaXMLLink = DateTime.Today;
                        MidExportaXmlRules rules = new MidExportaXmlRules();
                        List<ExportaXmlConfig> listaConfiguracoes = rules.GetConfig();
                        // Default retention when the DiasManutencaoArquivosXMLLink key is missing or not
                        // an integer. A missing key makes First() throw, which the empty catch
                        // turns into this default; a value of "30" makes LimpezaXMLFTP use 30
                        // days.
                        int diasParaLimpeza = 180;
                        try
                        {
                            // If several entries share the key, only the first one's value counts.
                            // A value that is not an integer keeps the 180-day default.
                            string valorDiasLimpeza = listaConfiguracoes.Where(o => o.Chave == ChaveExportaXml.DiasManutencaoArquivosXMLLink)
                                .Select(o => o.Valor)
                                .First();
                            int diasLimpeza = 0;
                            if (Int32.TryParse(valorDiasLimpeza, out diasLimpeza))
                            {
                                diasParaLimpeza = diasLimpeza;
                            }
                        }
                        catch
                        {
                        }
                        LimpezaXMLFTP(diretorioLink, diasParaLimpeza);
                    }
                }
                catch(Exception err)
                {
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaExclusaoAgenda", "Falha na Limpeza de Link de XML antigo. Erro", err.ToString(), true, "", "");
                    
                }
            }
        }

        /// <summary>
        /// The dictionary must contain "xmlDistribuicao"; a missing key throws
        /// KeyNotFoundException, which the catch logs and rethrows. The non-NF-e path also requires
        /// "QrCode", while "UrlDanfeChave" is read but optional.
        /// </summary>
        public RetornoPadrao GerarDanfe(Dictionary<string, string> dic)
        {
            RetornoPadrao retornoPadrao;
            try
            {
                retornoPadrao = new RetornoPadrao();

                string arquivoXml = dic["xmlDistribuicao"];

                // Only the presence of the "IsNFe" key matters. A value of "false" still selects
                // the NF-e path, and in that case only the XML is passed to the generator.
                bool isNfe = dic.ContainsKey("IsNFe");

                if (isNfe)
                {
                    retornoPadrao.Danfe = new NFeDanfe().GerarDanfeNF(arquivoXml, "");
                }
                else
                {
                    string hashCSC = dic["QrCode"];
                    string UrlDanfeChave = (dic.ContainsKey("UrlDanfeChave") ? dic["UrlDanfeChave"] : string.Empty);

                    string distribuicaoNFCeCancelada = "";
                    // A cancellation document needs the original note's Qrcode. The original is
                    // found through the chCanc attribute, and if no stored note matches, an empty
                    // string is passed to the cancellation generator.
                    if (arquivoXml.Contains("<CFeCanc>"))
                    {
                        var xml = this.utiltransfomadores.GetConteudoTag(arquivoXml, "infCFe");
                        var chaveCanc = this.utiltransfomadores.GetConteudoAtributoRecursivo(xml, "chCanc");
                        // Replace removes every occurrence of "CFe", not only a leading one.
                        // Example: "CFe3519..." becomes "3519...", the form the stored
                        // ChaveAcessoRecebida is looked up with.
                        var chaveNoCabecalhoCanc = chaveCanc.Replace("CFe", "");
                        var midNotaCfe = MidNotaNfcRules.GetNotaNFC(new MidNotaNfc() { ChaveAcessoRecebida = chaveNoCabecalhoCanc }, true);
                        if (midNotaCfe != null) distribuicaoNFCeCancelada = midNotaCfe.Qrcode;
                    }

                    MidCadastroLogoRules midCadastroLogoRules = new MidCadastroLogoRules();
                    // The logo is looked up by the CNPJ tag content but is used only on the NFC-e
                    // branch; a null logo passes null to the generator.
                    MidCadastroLogo logo = midCadastroLogoRules.GetByCNPJ(utiltransfomadores.GetConteudoTag(arquivoXml, "CNPJ"));


                    // nas visoes da mídea tem a informação do URL Danfe.
                    // porém, o cliente deu preferencia pro CFeParam
                    MidParam param = null;
                    // The UF-specific parameter is fetched only for CF-e and CF-e cancellation
                    // XML. When FirstOrDefault finds none, both branches below fall back to the
                    // parameterless generator constructors.
                    if (arquivoXml.Contains("<CFe>") || arquivoXml.Contains("<CFeCanc>"))
                    {
                        var uf = this.utiltransfomadores.GetConteudoTag(arquivoXml, "UF");

                        param = new MidParamRules().Parametro_Especifico(Convert.ToInt32(dmvLxParametros.NOME_APP_MOBILE_UF.Value),
                            uf, 0)
                            .FirstOrDefault();
                    }
                    if (arquivoXml.Contains("<CFe>"))
                    {
                        if (param != null)
                            retornoPadrao.Danfe = new CFeDanfe(param.ValorDefault).GerarDanfeCFe(arquivoXml, hashCSC, CFeDanfe.TipoEmissao.NormalOffLine);
                        else
                            retornoPadrao.Danfe = new CFeDanfe().GerarDanfeCFe(arquivoXml, hashCSC, CFeDanfe.TipoEmissao.NormalOffLine);
                    }
                    else if (arquivoXml.Contains("<CFeCanc>"))
                    {
                        if (param != null)
                            retornoPadrao.Danfe = new CFeDanfeCanc(param.ValorDefault).GerarDanfeCFeCanc(arquivoXml, distribuicaoNFCeCancelada, hashCSC);
                        else
                            retornoPadrao.Danfe = new CFeDanfeCanc().GerarDanfeCFeCanc(arquivoXml, distribuicaoNFCeCancelada, hashCSC);
                    }
                    else //NFCe
                    {
                        // tpAmb decides which consultation URL is printed. Any value other than
                        // the production value, including an empty one, selects the homologation
                        // URL.
                        var tpAmb = this.utiltransfomadores.GetConteudoTag(arquivoXml, "tpAmb");
                        var uf = this.utiltransfomadores.GetConteudoTag(arquivoXml, "UF");
                        ListaServicos listaServicos = new ListaServicos();
                        // Keeps only the first service for the UF that is not a simulation.
                        // FirstOrDefault yields null when no such service is registered, and
                        // reading its URLs then throws into the catch below.
                        var host = listaServicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ERP.Common.Enums.ServicoTipo.Recepcao, (int)Transmissao.TipoProduto.NFCe, uf, "")
                            .Select(f => new
                            {
                                f.UrlDanfeConsulta,
                                f.UrlDanfeHomologacaoConsulta,
                                f.Simulacao,
                            })
                            .Where(o => !o.Simulacao)
                            .FirstOrDefault();

                        var urlDanfeConsulta = 
                            tpAmb == dmvLxAmbiente.PRODUCAO.Value ? 
                                host.UrlDanfeConsulta: host.UrlDanfeHomologacaoConsulta;

                        retornoPadrao.Danfe = new NFCeDanfe().GerarDanfeNFC(arquivoXml, hashCSC, NFCeDanfe.TipoEmissao.NormalOffLine,"", urlDanfeConsulta, logo == null? null :logo.Logo);
                    }

                }

                return retornoPadrao;
            }
            catch (Exception ex)
            {
                // The catch changes the shared sNome_Arquivo_Log field as a side effect, then logs
                // the error. It rethrows with a bare throw so the caller receives the original
                // exception and stack trace.
                sNome_Arquivo_Log = Transmissao.TipoProduto.NFe.ToString() + "_#DATA#";
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GerarDanfe", "Erro", ex.ToString(), true, "", "");
                throw;
            }
        }

        /// <summary>
        /// The flag makes a call that arrives while a pass is running log the start time of that
        /// pass and return without doing anything.
        /// </summary>
        public void AtualizaTerceiroEmContingenciaParaNormal(ProcessoNotas processoNotas)
        {
            if (TERCEIROS_CONTINGENCIA_EM_PROCESSAMENTO)
            {
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AtualizaTerceiroEmContingenciaParaNormal","Terceiros em Contingência ainda em processamento", HORA_INICIAL_TERCEIROS_CONTINGENCIA.ToString("HH:mm:ss"), "", "");
                return;
            }
            // The start time is recorded before the flag is raised, so a skipped call can report
            // when the running pass began.
            HORA_INICIAL_TERCEIROS_CONTINGENCIA = DateTime.Now;
            TERCEIROS_CONTINGENCIA_EM_PROCESSAMENTO = true;

            InsereLogProcessoServidor(31);


            try
            {
                // This runs inside the try block. If it throws, the error is logged and the flag
                // is still released.
                bool executouTerceiro = util.Retira_Terceiro_Contingencia_por_Autorizacao(true);

                // When the util call returns false, NFC-e contingency is updated twice, once with
                // the last argument false and once with it true. The NF-e update runs whatever the
                // util call returned.
                if (!executouTerceiro) //Executa paraadesão da NF-e em telas antigas
                {

                    new MidCadastroProdutoRules().AtualizaTerceirosEmContingencia((int)Transmissao.TipoProduto.NFCe, true, false);
                    new MidCadastroProdutoRules().AtualizaTerceirosEmContingencia((int)Transmissao.TipoProduto.NFCe, true, true);
                }
                new MidCadastroProdutoRules().AtualizaTerceirosEmContingencia((int)Transmissao.TipoProduto.NFe, true, false);
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AtualizaTerceiroEmContingenciaParaNormal", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");

            }


            // Clearing the flag lets the next call proceed; without it every later call would stop
            // at the guard and only log.
            TERCEIROS_CONTINGENCIA_EM_PROCESSAMENTO = false;
        }

        /// <summary>
        /// A null request returns a disabled result with the DadosJsonNulo status, and the request
        /// is not logged. Every other failure is also returned as a disabled result rather than
        /// thrown.
        /// </summary>
        public RetornoConsultaCadastral ConsultaDadosCadastrais(DadosConsultaCadastral dadosConsulta)
        {
            InsereLogProcessoServidor(32);

            if (dadosConsulta == null)
            {
                RetornoPadrao retorno = msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
                return new RetornoConsultaCadastral
                {
                    Habilitado = false,
                    PodeEmitirCTe = false,
                    PodeEmitirNFe = false,
                    RetornoPadrao = retorno
                };
            }
            RetornoPadrao retornoPadrao = new RetornoPadrao();
            string msgGravaLog = "";
            // Sets the shared log file name before the request is logged, so this request and the
            // product created below write to the same NF-e log.
            sNome_Arquivo_Log = Transmissao.TipoProduto.NFe.ToString() + "_#DATA#";
            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ConsultaDadosCadastrais IP=" + ipAddress, "Informações Recebidas", dadosConsulta, sNome_Arquivo_Log, "");


            IOperacoesProduto produto = null;

            try
            {
                // Validation resolves the third party from the requesting CNPJ. Its failures are
                // raised as RetornoPadraoException, which the first catch returns with their own
                // status unchanged.
                ValidacoesTerceiro validacoesTerceiro = new ValidacoesTerceiro(Transmissao.TipoProduto.NFe, dadosConsulta.CNPJSolicitante, msgRetorno);
                Verifica_Acesso_Servidor(validacoesTerceiro.Terceiro.IdSolucao);

                ListaServicos listaServicos = new ListaServicos();
                FactoryTerceiro factoryTerceiros = new FactoryTerceiro();
                DadosCadastraisTerceiro dadosCadastraisTerceiro = factoryTerceiros.CriaTerceiro(validacoesTerceiro, (Int32)Transmissao.TipoProduto.NFe, msgRetorno, true);
                ConfiguracaoServico configuracaoServico = new ConfiguracaoServico(dadosCadastraisTerceiro, ERP.Common.Enums.enumTipoEntrada.ConsultaCadastro, listaServicos, msgRetorno, "2.00", null, dadosConsulta.UF);
                
                // The product gets the current thread and log file name so that its own log
                // entries join this request's log.
                produto = FactoryProduto.CriaProduto(Transmissao.TipoProduto.NFe, dadosCadastraisTerceiro);
                produto.Thread = sThread;
                produto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                

                Produtos.ContextoProduto contextoProduto = new Produtos.ContextoProduto(produto, dadosCadastraisTerceiro, configuracaoServico, listaServicos);
                // The consultation must be built from the request before ConsultaCadastro runs,
                // because ConsultaCadastro takes only msgRetorno.
                contextoProduto.ConstroiConsultaCadastral(dadosConsulta);
                RetornoConsultaCadastral retorno = contextoProduto.ConsultaCadastro(msgRetorno);
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ConsultaDadosCadastrais", "Retorno", retorno, sNome_Arquivo_Log, "");
                return retorno;

            }
            catch (RetornoPadraoException ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ConsultaDadosCadastrais", "Erro", ex.RetornoPadrao, true, sNome_Arquivo_Log, "");
                return new RetornoConsultaCadastral
                {
                    Habilitado = false,
                    PodeEmitirCTe = false,
                    PodeEmitirNFe = false,
                    RetornoPadrao = ex.RetornoPadrao
                };
            }
            catch (Beltaro.MID6600.BO.Common.TransformacaoException ex)
            {
                // Transformation, database and any other errors fall through to one common result
                // with cStat "M9999" and the error text as xMotivo. Database errors get a
                // connection message in front of that text. The catch order puts the specific
                // types before Exception.
                msgGravaLog = ex.ToString();
            }
            catch (System.Data.EntityException ex)
            {
                msgGravaLog = "Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString();
            }
            catch (Exception ex)
            {
                msgGravaLog = ex.ToString();
            }
            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ConsultaDadosCadastrais", "Erro", msgGravaLog, true, sNome_Arquivo_Log, "");
            return new RetornoConsultaCadastral
            {
                Habilitado = false,
                PodeEmitirCTe = false,
                PodeEmitirNFe = false,
                RetornoPadrao = new RetornoPadrao
                {
                    cStat = "M9999",
                    xMotivo = msgGravaLog
                }
            };
        }

        /// <summary>
        /// Each filter is applied only when set, so an empty string, a null or MinValue date, or a
        /// null or zero number is ignored. Example: CnpjFilial "X" with Numero 0 applies only the
        /// CNPJ filter. Both date bounds are inclusive and compare against DataHoraRecepcao.
        /// </summary>
        public IList<MidNotaEntradaDTO> BuscaNotasDeEntrada(FiltroNotaEntrada filtro)
        {
            IQueryable<MidNotaEntrada> listaNotaEntrada = null;

            using (var rules = new MidNotaEntradaRules())
            {
                listaNotaEntrada = rules.GetNotasEntrada(true);

                if (!String.IsNullOrEmpty(filtro.CnpjFilial)) 
                    listaNotaEntrada = listaNotaEntrada.Where(n => n.CnpjCpf == filtro.CnpjFilial);

                if (filtro.DataInicial != null && filtro.DataInicial != DateTime.MinValue) 
                    listaNotaEntrada = listaNotaEntrada.Where(n => n.DataHoraRecepcao >= filtro.DataInicial);

                if (filtro.DataFinal != null && filtro.DataFinal != DateTime.MinValue) 
                    listaNotaEntrada = listaNotaEntrada.Where(n => n.DataHoraRecepcao <= filtro.DataFinal);

                if (filtro.Numero != null && filtro.Numero > 0) 
                    listaNotaEntrada = listaNotaEntrada.Where(n => n.NfNumero == filtro.Numero);

                if (!String.IsNullOrEmpty(filtro.Serie)) 
                    listaNotaEntrada = listaNotaEntrada.Where(n => n.NfSerie == filtro.Serie);

                if (!String.IsNullOrEmpty(filtro.CnpjTerceiro))
                    listaNotaEntrada = listaNotaEntrada.Where(n => n.NfCnpjTerceiro == filtro.CnpjTerceiro);

                // The query runs at ToList inside the using block, while the rules object is still
                // alive. Only notes whose LxStatusHubfiscal is 1 are returned, whatever the
                // filter.
                return ToNotaEntradaDTO(listaNotaEntrada.Where(n => n.LxStatusHubfiscal == 1).ToList());
            }
        }

        /// <summary>
        /// Compacta o campo XML e converte as notas de entrada para os DTO's de retorno
        /// </summary>
        /// <param name="listaNotaEntrada">Lista original da montagem dos objetos para entrada de notas</param>
        /// <returns>Montagem dos objetos para envio</returns>
        private IList<MidNotaEntradaDTO> ToNotaEntradaDTO(IList<MidNotaEntrada> listaNotaEntrada)
        {
            // Identifier, CNPJs, number and series are copied as they are, while XmlRecebido is
            // zipped with EncodeToZIP before it is returned.
            IList<MidNotaEntradaDTO> listaDTOs = new List<MidNotaEntradaDTO>();

            listaNotaEntrada.Foreach(n =>
            {
                MidNotaEntradaDTO dto = new MidNotaEntradaDTO
                {
                    ID = n.IdNota,
                    CnpjFilial = n.CnpjCpf,
                    CnpjTerceiro = n.NfCnpjTerceiro,
                    Numero = n.NfNumero,
                    Serie = n.NfSerie,                    
                    XmlRecebido = utilcomunicacao.EncodeToZIP(n.XmlRecebido),
                };

                listaDTOs.Add(dto);
            });

            return listaDTOs;
        }

        public void InformaEntradaDeNotas(List<MidNotaEntradaDTO> notas)
        {
            // Each ID is loaded, given the PROCESSADO status and saved one by one. There is no
            // catch, so an exception stops the loop and leaves the notes already saved updated.
            notas.ForEach(nota =>
            {
                MidNotaEntrada notaEntrada = MidNotaEntradaRules.GetNotaEntrada(new MidNotaEntrada() { IdNota = nota.ID }, true);
                notaEntrada.LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.PROCESSADO.Value);
                MidNotaEntradaRules.UpdateNotaEntrada(notaEntrada, true);
            });    
        }
    }
}
