using System;
using System.IO;
using System.Linq;
using System.Threading;
using Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// Base for products that talk to the fiscal integrator through files: a request is written to
    /// the input folder and the reply is polled from the output folder.
    /// </summary>
    public abstract class AbstractIntegradorFiscal : AbstractProduto
    {
        protected const string FALHA_COMUNICACAO_INTEGRADOR = "O integrador fiscal não respondeu dentro do prazo de timeout definido pelo sistema";

        protected configuracoes Configuracoes
        {
            get;
            private set;
        }
        protected string IntegradorInput
        {
            get;
            private set;
        }

        protected string IntegradorOutput
        {
            get;
            private set;
        }

        protected IRequisicaoIntegradorBLL RequisicaoIntegradorBLL
        {
            get;
            private set;
        }

        protected IRetornoAutorizacoesBLL RetornoAutorizacoesBLL
        {
            get;
            private set;
        }

        protected IComunicacoesBLL ComunicacoesBLL
        {
            get;
            private set;
        }

        protected UtilTransfomadores UtilTransfomadores
        {
            get;
            private set;
        }

        /// <summary>
        /// True when the emitter uses the integrator in production, or in homologation only when
        /// config.UtilizaIntegradorHomol is set. A null emitter gives false; config is read only in
        /// the homologation case.
        /// </summary>
        public static bool UsaIntegradorFiscal(DadosEmissor emissor, configuracoes config)
        {
            if (emissor == null)
                return false;

            //se o emissor estiver configurado com integrador e não for em ambiente de homologação
            if (emissor.Utiliza_Integrador_Sefaz == 1 && emissor.Ambiente_Homologacao == 0)
            {
                return true;
            }

            //se o emissor estiver configurado com integrador e for em ambiente de homologação e o parametro na tabela configurações 
            //informar que deve utilizar o integrador em ambiente de homologoação
            if (emissor.Utiliza_Integrador_Sefaz == 1 && emissor.Ambiente_Homologacao == 1 && config.UtilizaIntegradorHomol)
            {
                return true;
            }

            return false;
        }

        public AbstractIntegradorFiscal(configuracoes configuracoes, UtilTransfomadores utilTransfomadores, 
            IRequisicaoIntegradorBLL requisicaoIntegradorBLL, 
            IRetornoAutorizacoesBLL retornoAutorizacoesBLL, IComunicacoesBLL comunicacoesBLL)
        {
            Configuracoes = configuracoes;
            UtilTransfomadores = utilTransfomadores;
            RequisicaoIntegradorBLL = requisicaoIntegradorBLL;
            RetornoAutorizacoesBLL = retornoAutorizacoesBLL;
            ComunicacoesBLL = comunicacoesBLL;
            // Runs before the paths are loaded; CarregaCaminhosIntegrador throws when the input or
            // output path is blank, so construction fails.
            NomeArquivoLog = GeraNomeArquivoLog();
            CarregaCaminhosIntegrador();

        }

        public string NomeArquivoLog
        {
            get; set;
        }

        private void CarregaCaminhosIntegrador()
        {
            if (string.IsNullOrWhiteSpace(Configuracoes.IntegradorInput))
                throw new Exception("O caminho de Input do integrador não foi informado.");

            if (string.IsNullOrWhiteSpace(Configuracoes.IntegradorOutput))
                throw new Exception("O caminho de Output do integrador não foi informado.");

            IntegradorInput = Configuracoes.IntegradorInput;
            IntegradorOutput = Configuracoes.IntegradorOutput;
        }

        protected ConstrutorIntegrador CriaConstrutorIntegrador(string chaveAcessoValidador)
        {
            ConstrutorIntegrador construtor = new ConstrutorIntegrador
            {
                Parametros =
                {
                    Parametros = {new ParametroIntegrador
                    {
                        Nome = "chaveAcessoValidador",
                        Valor = chaveAcessoValidador
                    } }
                }
            };

            return construtor;
        }

        protected bool ExcluirArquivo(string caminho, string identificador)
        {
            bool excluido = false;
            try
            {
                string conteudo = null;
                foreach (string arquivo in Directory.GetFiles(caminho))
                {
                    conteudo = File.ReadAllText(arquivo);
                    // A file matches when its Identificador tag equals the id or it contains
                    // <Valor>id</Valor>. Only the first match is deleted.
                    if (UtilTransfomadores.GetConteudoTag(conteudo, "Identificador") == identificador || conteudo.Contains("<Valor>" + identificador + "</Valor>"))
                    {
                        File.Delete(arquivo);
                        excluido = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                geracaolog.EntrarNaFilaNFCe(new Dados_log { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "AbstractIntegradorFiscal.ExcluirArquivo", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                // Any IO error is wrapped with the folder and identifier and rethrown.
                throw new Exception(string.Format("Ocorreu um erro ao tentar excluir o arquivo na pasta {0} do Integrador VFPe com o identificador {1}.",
                    caminho, identificador), ex);
            }

            return excluido;
        }

        protected RetornoIntegrador GeraRetornoIntegrador(string xml)
        {
            var ret = new RetornoIntegrador
            {
                CodigoResposta = UtilTransfomadores.GetConteudoTag(xml, "Codigo"),
                ValorReposta = UtilTransfomadores.GetConteudoTag(xml, "Valor")
            };
            // When the reply has an Erro element, ValorReposta comes from Valor inside Erro; for
            // code "EE" it comes from the retorno tag.
            if (xml.Contains("<Erro>"))
            {
                ret.ValorReposta = UtilTransfomadores.GetConteudoTag(UtilTransfomadores.GetConteudoTag(xml, "Erro"), "Valor");

            }
            else if (ret.CodigoResposta == "EE")
            {
                ret.ValorReposta = UtilTransfomadores.GetConteudoTag(xml, "retorno");
            }

            // An empty IdPagamento becomes 0; a non-numeric value makes Convert.ToInt32 throw.
            ret.IdPagamento = string.IsNullOrWhiteSpace(UtilTransfomadores.GetConteudoTag(xml, "IdPagamento")) ? 0 : Convert.ToInt32(UtilTransfomadores.GetConteudoTag(xml, "IdPagamento"));
            ret.Mensagem = UtilTransfomadores.GetConteudoTag(xml, "Mensagem");
            ret.StatusPagamento = UtilTransfomadores.GetConteudoTag(xml, "StatusPagamento");
            ret.CodigoAutorizacao = UtilTransfomadores.GetConteudoTag(xml, "CodigoAutorizacao");
            ret.Bin = UtilTransfomadores.GetConteudoTag(xml, "Bin");
            ret.DonoCartao = UtilTransfomadores.GetConteudoTag(xml, "DonoCartao");
            ret.DataExpiracao = UtilTransfomadores.GetConteudoTag(xml, "DataExpiracao");
            ret.InstituicaoFinanceira = UtilTransfomadores.GetConteudoTag(xml, "InstituicaoFinanceira");
            ret.UltimosQuatroDigitos = UtilTransfomadores.GetConteudoTag(xml, "UltimosQuatroDigitos");
            ret.CodigoPagamento = UtilTransfomadores.GetConteudoTag(xml, "CodigoPagamento");
            ret.ValorParametro = UtilTransfomadores.GetConteudoTag(xml, "ValorPagamento");
            ret.IdFila = string.IsNullOrWhiteSpace(UtilTransfomadores.GetConteudoTag(xml, "IdFila")) ? 0 : Convert.ToInt32(UtilTransfomadores.GetConteudoTag(xml, "IdFila"));
            ret.Tipo = UtilTransfomadores.GetConteudoTag(xml, "Tipo");
            ret.Retorno = UtilTransfomadores.GetConteudoTag(xml, "retorno");
            return ret;
        }

        protected string GetIdentificador()
        {
            // Ticks plus a random value under 999999999, giving a mostly unique numeric string
            // used as the file name and for matching the reply.
            return (DateTime.Now.Ticks + new Random().Next(999999999)).ToString();
        }

        protected void GravaArquivo(string identificador, string conteudo)
        {
            try
            {

                // Written as .tmp first and renamed to .xml afterwards, so a reader that picks up
                // .xml files does not see a half-written file.
                string nomeInput = Path.Combine(IntegradorInput, identificador + ".tmp");

                //grava o xml
                File.WriteAllText(nomeInput, conteudo);
                geracaolog.EntrarNaFilaNFCe(new Dados_log { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "AbstractIntegradorFiscal.GravaArquivo", Mensagem = utiltransfomadores.GetXmlSemEspaco(conteudo) });
                //Renomeia o arquivo para xml
                File.Move(nomeInput, nomeInput.Replace(".tmp", ".xml"));
            }
            catch (Exception ex)
            {
                geracaolog.EntrarNaFilaNFCe(new Dados_log { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "AbstractIntegradorFiscal.GravaArquivo", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });

                throw new Exception(string.Format("Ocorreu um erro ao tentar grava o arquivo na pasta {0} do Integrador VFPe com o identificador {1}",
                          IntegradorInput, identificador), ex);
            }
        }

        protected string IncludeCdata(string str)
        {
            // Removes any CDATA markers inside the text before wrapping, so the content cannot
            // close the section early.
            return "<![CDATA[" + str.Replace("]]>", "").Replace("<![CDATA[", "") + "]]>";
        }

        protected string LerArquivo(string identificador)
        {

            // The MFE timeout is used as both retry limits, so it counts loop passes of about one
            // second each, not milliseconds.
            return LerArquivo(identificador, "", Configuracoes.tempoTimeOutMFE, Configuracoes.tempoTimeOutMFE, false);
        }

        /// <summary>
        /// Polls the output folder about once a second for the reply matching the identifier. If
        /// ArquivoInput is given and the request file is still in the input folder,
        /// iLimiteTentativas_sem_exlusao applies and the request file is deleted on giving up;
        /// otherwise iLimiteTentativas_apos_exlusao applies. On timeout the result is null.
        /// </summary>
        protected string LerArquivo(string identificador, string ArquivoInput, int iLimiteTentativas_apos_exlusao, int iLimiteTentativas_sem_exlusao, Boolean bExcluir_Arquivo)
        {
            //aguarda o arquivo ser gerado
            string conteudo = null;
            var tentativas = 0;
            string[] arquivos = null;
            // First check waits one second after the request was written.
            Thread.Sleep(1000);//timeout padrão apos enviar input

            //Define o texto que será retornado em caso de erro após excedido o limite de tentativas
            string sMsgRetorno = "";

            while (true)
            {
                try
                {
                    geracaolog.EntrarNaFilaNFCe(new Dados_log { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "AbstractIntegradorFiscal.LerArquivo", Mensagem = string.Format("Tenta ler o arquivo com ID {0}", identificador) });
                    arquivos = Directory.GetFiles(IntegradorOutput);
                    if (arquivos != null && arquivos.Any())
                    {
                        foreach (var arquivo in arquivos)
                        {
                            conteudo = File.ReadAllText(arquivo);
                            if (UtilTransfomadores.GetConteudoTag(conteudo, "Identificador") == identificador || conteudo.Contains("<Valor>" + identificador + "</Valor>"))
                            {
                                geracaolog.EntrarNaFilaNFCe(new Dados_log { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "AbstractIntegradorFiscal.LerArquivo", Mensagem = string.Format("Encontrou o arquivo {0} com o ID {1}", arquivo, identificador) + " XML=" + utiltransfomadores.GetXmlSemEspaco(conteudo) });
                                // The reply file is deleted only when bExcluir_Arquivo is true;
                                // otherwise it stays in the output folder.
                                if (!bExcluir_Arquivo)
                                {
                                    break;
                                }
                                File.Delete(arquivo);
                                break;
                            }
                            // Reset so that content from a file that did not match is not taken as
                            // the reply.
                            conteudo = null;
                        }
                    }
                    if (string.IsNullOrWhiteSpace(conteudo))
                    {

                        if (!string.IsNullOrEmpty(ArquivoInput))
                        {
                            string sPathInputArqExcluir = Path.Combine(IntegradorInput, ArquivoInput + ".xml");

                            if (!File.Exists(sPathInputArqExcluir))
                            {
                                if (tentativas >= iLimiteTentativas_apos_exlusao)
                                {
                                    // sMsgRetorno is cleared before breaking, so timeouts return
                                    // null instead of throwing.
                                    sMsgRetorno = "";
                                    break;
                                }
                            }
                            else
                            {
                                if (tentativas >= iLimiteTentativas_sem_exlusao)
                                {
                                    File.Delete(sPathInputArqExcluir);
                                    sMsgRetorno = "";
                                    break;
                                }
                            }
                        }
                        else
                        {
                            if (tentativas >= iLimiteTentativas_apos_exlusao)
                            {
                                sMsgRetorno = "";
                                break;
                            }
                        }
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    geracaolog.EntrarNaFilaNFCe(new Dados_log { Arquivo_log = NomeArquivoLog, Thread = sThread, Metodo = "AbstractIntegradorFiscal.LerArquivo", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });

                    sMsgRetorno += string.Format("Ocorreu um erro ao tentar ler o arquivo na pasta {0} do Integrador VFPe com o identificador {1}."
                            , IntegradorOutput, identificador) + " Erro=" + ex.ToString();

                    //Verifica se excedeu o limite de tentativas
                    if (tentativas >= iLimiteTentativas_apos_exlusao)
                    {
                        // The error text is cleared on reaching the limit, so repeated read errors
                        // also end with null rather than an exception.
                        sMsgRetorno = "";
                        break;
                    }
                    Thread.Sleep(1000);
                }
                // Counted for every pass, including passes that failed with an exception.
                tentativas += 1;

            }
            //Verifica se foi retornado algum erro da tentativa de ler os arquivos
            if (sMsgRetorno != "")
            {
                throw new Exception(sMsgRetorno);
            }

            return conteudo;
        }

        private string GeraNomeArquivoLog()
        {
            // Example: at 14h on 5 March 2024 this gives NFCe2024030514.txt, so one name per hour.
            return "NFCe" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0')
                    + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";
        }
    }
}
