/*
 * Maps each CodErro value to a standard response: a code built from the enum's number with an "MC"
 * prefix, and a message text, which may have placeholders filled by string.Format. The texts live
 * in a per-instance dictionary that is filled lazily by CarregaErros the first time any lookup
 * method finds it empty. CarregaErros also refreshes a static text that is shared by all
 * instances. It reads that text from the JSON data of the first emitter and rereads it only once
 * the cached copy is empty or more than five minutes old. The two incomplete-process codes always
 * report as "M0020" with that shared text, not with their dictionary entry.
 */
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.MID6600.BO.DadosPdvDS;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Beltaro.Mid_e.Client.BLL.Common
{
    public class Erros : IErros
    {
        /// <summary>
        /// Per-instance table of message templates, empty until the first lookup triggers
        /// CarregaErros.
        /// </summary>
        private Dictionary<CodErro, string> dic = new Dictionary<CodErro, string>();

        /// <summary>
        /// Shared by every instance, and returned as xMotivo for the two incomplete-process codes.
        /// </summary>
        public static string sMensagem_Consulta_M0020 = "";
        /// <summary>
        /// Starts one day back, so the five-minute staleness test treats the first load as due.
        /// </summary>
        public static DateTime dtUltimaCarga = DateTime.Now.AddDays(-1);

        /// <summary>
        /// Prenche o dicionário de erros
        /// </summary>
        public void CarregaErros()
        {
            try
            {
                // The refresh runs only when CarregaErros runs, which callers do only on an empty
                // dictionary, so in practice a new instance rereads the text at most once every
                // five minutes.
                if (sMensagem_Consulta_M0020 == "" || dtUltimaCarga < DateTime.Now.AddMinutes(-5))
                {
                    // If no emitter exists, FirstOrDefault yields null and the next line throws,
                    // so the catch below supplies the default text.
                    Beltaro.Mid_e.Client.VALNENEX.emit emitente = new emitBLL().GetEmissores().FirstOrDefault();
                    Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor dados = (Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor)JsonConvert.DeserializeObject(emitente.dadosEmissor, typeof(Beltaro.MID6600.BO.DadosPdvDS.DadosEmissor));

                    // A missing or empty configured message falls back to the fixed default
                    // sentence.
                    if (dados.MensagemConsultaM0020 == null || string.IsNullOrEmpty(dados.MensagemConsultaM0020))
                    {
                        sMensagem_Consulta_M0020 = "O processo de autorização não conseguiu obter retorno. Faça uma consulta da nota para decidir a ação a ser tomada.";
                    }
                    else
                    {
                        sMensagem_Consulta_M0020 = dados.MensagemConsultaM0020;
                    }

                    dtUltimaCarga = DateTime.Now;
                }
            }
            catch
            {
                // The timestamp is also set on failure, so a broken emitter read is retried only
                // after five more minutes.
                dtUltimaCarga = DateTime.Now;
                sMensagem_Consulta_M0020 = "O processo de autorização não conseguiu obter retorno. Faça uma consulta da nota para decidir a ação a ser tomada.";
            }

            // Dictionary.Add throws on a duplicate key, so this block must run only on an empty
            // dictionary, which every caller checks before calling.
            dic.Add(CodErro.DadosJsonNulo, "Não foi possível deserializar o conteúdo do json. Verifique o content-type da sua requisição.");
            dic.Add(CodErro.XmlNaoInformado, "XML não informado ou com formato inválido.");
            dic.Add(CodErro.EmissorNaoExiste, "Emissor não está cadastrado no Fiscal Flow Client. {0}");
            dic.Add(CodErro.URLComunicacaoNaoExiste, "URL de Comunicação não cadastrada no Fiscal Flow Client.");
            // Entries containing {0} expect a value from the params overload of RetornaErro. The
            // other overload returns them with the placeholder left in.
            dic.Add(CodErro.ErroComunicacaoMID, "O serviço de emissão do Cupom Fiscal Eletrônico está indisponível. {0}");
            dic.Add(CodErro.NotaNaoEncontradaClient, "Nota não encontrada no Fiscal Flow Client.");
            dic.Add(CodErro.ChavedaNFNaoInformada, "Chave não informada.");
            dic.Add(CodErro.DadosAutorizacaoNaoExistem, "Não existem dados para a autorização no Fiscal Flow.");
            dic.Add(CodErro.NotaIncluidaParaContingencia, "Nota incluída para contingência no Fiscal Flow Client.");
            dic.Add(CodErro.ProcessoIncompleto, "Nota em processo incompleto. Houve uma falha de comunicação e o Fiscal Flow Client não conseguiu obter retorno para esta nota. Aguarde que esta nota será automaticamente cancelada ou o número inutilizado.");
            dic.Add(CodErro.NotaEmProcessoIncompleto, "Nota em processo incompleto. Aguarde que esta nota será automaticamente cancelada ou o número inutilizado.");
            dic.Add(CodErro.NotaAguardandoEnvioContingencia, "Nota aguardando envio de contingência para o Fiscal Flow.");
            dic.Add(CodErro.SemAcessoAInternetOffLineDesabilitado, "Fiscal Flow Client sem comunicação, ative o modo OffLine através do PDV.");
            dic.Add(CodErro.ClientInativo, "Fiscal Flow Client está inativo, verifique as configurações do Fiscal Flow Client no Portal!");
            dic.Add(CodErro.NotajaEnviadaSAT, "Nota já foi enviada ao SAT.");
            dic.Add(CodErro.OpcaoInexistenteSAT, "Opção Inexistente para SAT.");
            dic.Add(CodErro.CancelamentoAgendado, "Cancelamento Agendado.");
            dic.Add(CodErro.InutilizacaoAgendada, "Inutilizacao Agendada.");
            dic.Add(CodErro.ConsultaSucesso, "Consulta realizada com Sucesso.");
            dic.Add(CodErro.ErroComunicacaoSAT, "Erro de Comunicação com o SAT. {0}");
            dic.Add(CodErro.CaixaNaoInformado, "Número de Caixa não informado");
            dic.Add(CodErro.ProtocoloNaoInformado, "Protocolo não informado");
            dic.Add(CodErro.FaltaNotaAutorizacao, "Não foi encontrada nota de Autorização");
            dic.Add(CodErro.ProtocoloInexistente, "Protocolo inexistente {0}");
            dic.Add(CodErro.NotaEmProcessamento, "Notas em Processamento {0}");
            dic.Add(CodErro.InformacaoNFCeInvalida, "Informação inválida. {0}");
            dic.Add(CodErro.NaoPermiteServico, "não permite Notas de Serviço");
            dic.Add(CodErro.Carregar_Novo_CNPJ, "Carregar Novo CNPJ");
            dic.Add(CodErro.Opcao_Invalida, "Opção de API inválida. {0}");
            dic.Add(CodErro.XmlGeradoComSucesso, "XML gerado com sucesso");
            dic.Add(CodErro.XmlNaoGerado, "Erro ao gerar o XML - {0}");
            dic.Add(CodErro.FaixaInutilizacao, "Rejeição: A faixa inicial é maior que a faixa final");
            dic.Add(CodErro.FalhaSchema, "Rejeição: Falha no schema XML ");
            dic.Add(CodErro.DataEmissaoAtrasada, "Data/hora de emissão atrasada {0}");
            dic.Add(CodErro.SemRetornoDoIntegrador, "O Integrador não gerou uma resposta para a requisição. Tente novamente ou mais tarde. {0}");
            dic.Add(CodErro.IntegradorSemComunicacaoSEFAZ, "O Integrador não conseguiu se comunicar com a SEFAZ. Para recuperar os dados da transação utilize o ID {0}.");
            dic.Add(CodErro.IdReferenciaClientNaoInformado, "O ID referência {0} informado não existe!");
            dic.Add(CodErro.ValorInformadoNaoBateComValidador, "O valor de pagamento informado não bate com o valor recebido pela SEFAZ.");
            dic.Add(CodErro.ParametrosNaoInformados, "Não foram informados os seguintes parametros obrigatórios: {0}");
            dic.Add(CodErro.ChaveAcessoValidadorNaoInformado, "A chave acesso validador não foi cadastrada no Fiscal Flow Central para esse CNPJ.");
            dic.Add(CodErro.CnpjDiferenteDasEtapasIniciais, "O CNPJ informado nos dados da venda não confere com o CNPJ das etapas anteriores. CNPJ {0}.");
            dic.Add(CodErro.EtapaRequisicaoNaoEhPagamento, "A etapa da requisição não é uma etapa de pagamento de cartão.");
            // This entry has two placeholders, so callers must pass at least two parameters or
            // string.Format throws a FormatException.
            dic.Add(CodErro.ValidacaoPagamentoJaGeradoParaEnviarPagamento, "Já foi gerado uma validação de pagamento para o ID {0}. O registro gerado é o ID {1}.");
            dic.Add(CodErro.MFEViaRede, "Não é permitida a utilização do Integrador via rede");
            dic.Add(CodErro.CertificadonaoCadastrado, "Certificado não Cadastrado");
            dic.Add(CodErro.ContingenciaNaoPermitida, "Contingência não Permitida pelo Cliente");
            dic.Add(CodErro.ProcessamentoOK, "XML integrado com sucesso");
            dic.Add(CodErro.ProcessamentoFalha, "Houve erro na integração do XML. {0}");
            dic.Add(CodErro.NaoePossivelCancelar, "Não é possível cancelar esta nota no momento. {0}");
            dic.Add(CodErro.UsuarioSenhaInvalidos, "Usuário ou senha incorretos");
            
        }

        /// <summary>
        /// Retorna o erro referente ao código passado
        /// </summary>
        /// <param name="erro">Código do erro</param>
        /// <returns>Tipo do erro</returns>
        public RetornoPadrao RetornaErro(CodErro erro)
        {
            RetornoPadrao retorno = new RetornoPadrao();

            if (dic.Count == 0)
                CarregaErros();

            // GetHashCode of an int is the int itself, so an enum value of 7 gives "MC007".
            // PadLeft only pads, so 1234 gives "MC1234".
            string codErro = "MC" + ((int)erro).GetHashCode().ToString().PadLeft(3, '0');

            retorno.cStat = codErro;
            // For a code without an entry, xMotivo keeps whatever value RetornoPadrao starts with.
            if (dic.ContainsKey(erro))
                retorno.xMotivo = dic[erro];

            // These two codes override both fields, replacing the dictionary text with the shared
            // configurable message.
            if (erro.Equals(CodErro.ProcessoIncompleto) || erro.Equals(CodErro.NotaEmProcessoIncompleto))
            {
                retorno.cStat = "M0020";
                retorno.xMotivo = sMensagem_Consulta_M0020;
            }

            // Every response built here reports Central_Contingencia as false.
            retorno.Central_Contingencia = false;

            return retorno;
        }

        /// <summary>
        /// Retorna o codido do erro
        /// </summary>
        /// <param name="erro">Código do erro</param>
        /// <returns>Descrição do erro</returns>
        public string RetornaCodErro(CodErro erro)
        {
            if (dic.Count == 0)
                CarregaErros();

            // This uses the same formula as RetornaErro, since converting an int to Int32 keeps
            // its value. The CarregaErros call also refreshes the shared M0020 text.
            return "MC" + Convert.ToInt32(((int)erro)).GetHashCode().ToString().PadLeft(3, '0');
        }

        /// <summary>
        /// Retorna descrição do erro
        /// </summary>
        /// <param name="erro">Código do erro</param>
        /// <returns>Descrição do erro</returns>
        public string RetornaDescErro(CodErro erro)
        {
            if (dic.Count == 0)
                CarregaErros();

            // Returns the raw template with its placeholders unfilled, and null for unknown codes.
            // For the two incomplete-process codes it gives the dictionary text, not the M0020
            // message.
            if (dic.ContainsKey(erro))
                return dic[erro];
            else
                return null;

        }

        /// <summary>
        /// Retorna o erro, passando como parametro o código e os campos que necessitam de valores 
        /// para serem incluidos na resposta
        /// </summary>
        /// <param name="erro">Código de erro</param>
        /// <param name="parametros">Valores para serem substituidos no campos indicado na descrição do erro</param>
        /// <returns>Erro completo</returns>
        public RetornoPadrao RetornaErro(CodErro erro, params string[] parametros)
        {
            RetornoPadrao retorno = new RetornoPadrao();

            if (dic.Count == 0)
                CarregaErros();

            // This produces the same code as the other overload. C# picks this overload only when
            // at least one extra argument is passed, or an explicit array.
            string codErro = "MC" + Convert.ToInt32(((int)erro)).GetHashCode().ToString().PadLeft(3, '0');

            retorno.cStat = codErro;
            // string.Format throws a FormatException if the template refers to more placeholders
            // than were passed. Extra parameters are ignored.
            if (dic.ContainsKey(erro))
                retorno.xMotivo = string.Format(dic[erro], parametros);

            // The override happens after formatting, so any parameters passed for these two codes
            // are discarded.
            if (erro.Equals(CodErro.ProcessoIncompleto) || erro.Equals(CodErro.NotaEmProcessoIncompleto))
            {
                retorno.cStat = "M0020";
                retorno.xMotivo = sMensagem_Consulta_M0020;
            }

            retorno.Central_Contingencia = false;

            return retorno;
        }
    }
}
