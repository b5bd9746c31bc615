/*
 * Sets up the state a note-correction routine works from and decides which error messages are kept
 * out of the log. The CorrecaoNotas constructor does all the setup. It loads service-detail id
 * lists from ListaServicos, with different service groups for NFC-e and for other products. It
 * also reads the schema-validation and homologation flags from Util, fills the 243/402 code list
 * and creates exactly one of the two note-rule objects. GerarLog then matches each message against
 * the substring list that ErrosNaoGerarLog built during construction. RetornoCorrecao and
 * DadosCorrecao only carry values and have no logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    /// <summary>
    /// Plain result holder: a ReexecutarConsulta flag plus the cStat and xMotivo strings, with no
    /// behaviour of its own.
    /// </summary>
    public class RetornoCorrecao
    {
        public bool ReexecutarConsulta { get; set; }

        public string cStat { get; set; }

        public string xMotivo { get; set; }
    }

    /// <summary>
    /// Plain input holder pairing a note id and product id with a status code string.
    /// </summary>
    public class DadosCorrecao
    {
        /// <summary>
        /// Id da nota
        /// </summary>
        public long IdNota { get; set; }

        public int idProduto { get; set; }

        /// <summary>
        /// Código de retorno da SEFAZ
        /// </summary>
        public string CodStatus { get; set; }
    }

    /// <summary>
    /// All configuration is resolved in the constructor, so an instance reflects the services and
    /// parameters present when it was built and does not reload them later.
    /// </summary>
    public class CorrecaoNotas
    {
        #region Dados de Correção

        /// <summary>
        /// Constante representando o tipo de emissão contingência
        /// </summary>
        public const string tpEmisContin = "9";

        #endregion

        #region Atributos

        private Util util = new Util();
        private UtilTransfomadores utiltransfomadores = new UtilTransfomadores();
        private ListaServicos lstServicos = new ListaServicos();
        private MidNotaRules midnotaRules = new MidNotaRules();
        /// <summary>
        /// Only one of notaNFcRules and notaNFeRules is created by the constructor, chosen by
        /// idProduto; the other stays null.
        /// </summary>
        private MidNotaNfcRules notaNFcRules = null;
        private MidNotaNfeRules notaNFeRules = null;
        private MidNotaRules midnotaCorrecaoRules = new MidNotaRules();
        private MidNotaLoteRules midNotaLoteRules_Correcao = new MidNotaLoteRules();
        private MidNotaNfc clsNotaNFC = null;
        private MidNotaNfe clsNotaNFE = null;

        private string thread = "";
        private string nomeArquivoLog = "";
        private string sMensagem_Erro = "";

        /// <summary>
        /// Filled once from util.Validar_Schema(idProduto) in the constructor.
        /// </summary>
        private bool bValidar_Schema = false;
        private int idProduto = 0;

        /// <summary>
        /// Filled once from util.Ambiente_Homologacao() in the constructor.
        /// </summary>
        private bool bAmbienteHomologacao_Correcao_Limpeza = false;

        /// <summary>
        /// Each list starts as a single 0 entry. The constructor replaces lstIdDetalhe,
        /// lstIdDetalhe_Consulta, lstIdDetalhe_Contingencia_Ativo and lstIdDetalhe_Inutilizacao for
        /// every product, but replaces the authorization, authorization-query and key-query lists
        /// only for NFC-e; for other products those three keep { 0 }.
        /// </summary>
        private List<int> lstIdDetalhe = new List<int> { 0 };
        private List<int> lstIdDetalhe_Autorizacao = new List<int> { 0 };
        private List<int> lstIdDetalhe_Consulta_Autorizacao = new List<int> { 0 };
        private List<int> lstIdDetalhe_Consulta = new List<int> { 0 };
        private List<int> lstIdDetalhe_Contingencia_Ativo = new List<int> { 0 };
        private List<int> lstIdDetalhe_Consulta_Chave = new List<int> { 0 };
        private List<int> lstIdDetalhe_Inutilizacao = new List<int> { 0 };
        /// <summary>
        /// Holds "243" and "402" after construction, or nothing when util.Indica_Banco_PDE() is
        /// true.
        /// </summary>
        private List<string> lstCodigos402 = new List<string>();
        /// <summary>
        /// Substrings that make GerarLog return false; filled only by ErrosNaoGerarLog.
        /// </summary>
        private List<string> lstNaoGerarLogErro = new List<string>();

        private List<Comunicao_Email> lstComunicacaoEmail = new List<Comunicao_Email>();

        private Funcoes funcoes = new Funcoes();

        /// <summary>
        /// Domain values converted once to byte so they can be compared with lot status bytes
        /// directly.
        /// </summary>
        private byte lxStatusLote_em_Processamento = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value);
        private byte lxStatusLote_Aguardando_Processamento = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);

        private MensagensRetorno msgRetorno = new MensagensRetorno();
        #endregion

        #region Construtores

        public CorrecaoNotas(string thread, string nomeArquivoLog, int idProduto)
        {
            this.thread = thread;
            this.nomeArquivoLog = nomeArquivoLog;
            this.idProduto = idProduto;

            // Schema validation is decided per product before the Util instance is initialized
            // with the thread and log file name.
            bValidar_Schema = util.Validar_Schema(idProduto);

            util.Inicializa(thread, nomeArquivoLog);

            // For NFC-e the contingency-active ids come from the CONTINGENCIA group. Union merges
            // the send and query lists and drops repeats, e.g. {3,5} with {5,7} gives {3,5,7}.
            if (idProduto == (int)TipoProduto.NFCe)
            {
                lstIdDetalhe_Contingencia_Ativo = lstServicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), Enums.ServicoTipo.ContigenciaOFFlineEnvio, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
                var lstIdDetalhe_Contingencia_Ativo_Consulta = lstServicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), Enums.ServicoTipo.ContigenciaOFFlineConsulta, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
                lstIdDetalhe_Contingencia_Ativo = lstIdDetalhe_Contingencia_Ativo.Union(lstIdDetalhe_Contingencia_Ativo_Consulta).ToList();

                lstIdDetalhe = lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();

                //Correção Lote NFC-e
                lstIdDetalhe_Consulta = lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineConsulta, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
                lstIdDetalhe_Autorizacao = lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
                lstIdDetalhe_Consulta_Autorizacao = lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.ConsRecepcao, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
                lstIdDetalhe_Consulta_Chave = lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.CONSULTA.Value), ServicoTipo.ConsultaNotaSite, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
            }
            else
            {
                // For other products the same combined list is built from the AUTORIZACAO group's
                // Recepcao and ConsRecepcao services instead.
                lstIdDetalhe_Contingencia_Ativo = lstServicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), Enums.ServicoTipo.Recepcao, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
                var lstIdDetalhe_Contingencia_Ativo_Consulta = lstServicos.GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), Enums.ServicoTipo.ConsRecepcao, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
                lstIdDetalhe_Contingencia_Ativo = lstIdDetalhe_Contingencia_Ativo.Union(lstIdDetalhe_Contingencia_Ativo_Consulta).ToList();

                lstIdDetalhe = lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
                lstIdDetalhe_Consulta = lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.ConsRecepcao, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();
            }

            // Inutilization ids are loaded the same way for every product.
            lstIdDetalhe_Inutilizacao = lstServicos.GetServicos_Geral(Convert.ToByte(dmvLxGrupoServico.INUTILIZACAO.Value), ServicoTipo.Inutilizacao, idProduto).Select(f => f.IdServicoDetalhe.Value).ToList();

            bool bNaoGerarLogTimeOut = false;
            using (TcsParametrosRules tcsparametrosRules = new TcsParametrosRules())
            {
                // Only whether the parameter lookup returns non-null matters; the parameter's
                // value is never inspected.
                if (tcsparametrosRules.Parametro("NAOGRAVALOGTIMEOUT", true) != null)
                    bNaoGerarLogTimeOut = true;

                // Runs inside the using block but does not use the rules object; it only needs the
                // flag computed above.
                ErrosNaoGerarLog(bNaoGerarLogTimeOut);
            }

            lstCodigos402.Add("243");
            lstCodigos402.Add("402");
            // Clearing after adding leaves the list empty on that database, so no code matches it.
            if (util.Indica_Banco_PDE())
                lstCodigos402.Clear();

            bAmbienteHomologacao_Correcao_Limpeza = util.Ambiente_Homologacao();

            // Any product id other than NFC-e falls through to the NF-e rules.
            if (idProduto == (int)TipoProduto.NFCe)
                notaNFcRules = new MidNotaNfcRules(true);
            else
                notaNFeRules = new MidNotaNfeRules(true);
        }
        #endregion

        #region ErrosNaoGerarLog
        /// <summary>
        /// Appends to the list rather than replacing it. "Cannot insert duplicate key" is always
        /// added, and the three timeout phrases (English and Portuguese) only when the flag is set.
        /// </summary>
        private void ErrosNaoGerarLog(bool bNaoGerarLogTimeOut)
        {
            lstNaoGerarLogErro.Add("Cannot insert duplicate key");
            if (bNaoGerarLogTimeOut)
            {
                lstNaoGerarLogErro.Add("The wait operation timed out");
                lstNaoGerarLogErro.Add("O tempo limite de espera foi atingido");
                lstNaoGerarLogErro.Add("Timeout expired"); // Saiu na NLOG muito grande e acima do limite        
            }
        }
        #endregion

        /// <summary>
        /// Returns false when sMensagem contains any listed substring (case-sensitive), otherwise
        /// true. With timeout suppression on, "Timeout expired. ..." gives false. The list always
        /// holds at least one entry after construction, so sMensagem must not be null.
        /// </summary>
        public bool GerarLog(string sMensagem)
        {
            // Limitando "Timeout expired", no ambiente geralmente os erros ocorrem em determinados dias e ficam grandes em questao de megas
            foreach (string retorno in lstNaoGerarLogErro)
            {
                // Skipping empty entries matters because Contains("") is true for every string,
                // which would suppress all logging.
                if (retorno.IsNullOrEmpty())
                    continue;

                if (sMensagem.Contains(retorno))
                    return false;
            }

            return true;
        }
    }
}
