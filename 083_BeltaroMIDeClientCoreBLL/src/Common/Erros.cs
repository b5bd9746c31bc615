/*
 * Builds the client's error replies. Each CodErro maps to a Portuguese message template, and the
 * RetornaErro overloads turn a code into a RetornoPadrao with an "MC" status and that message. The
 * map belongs to each instance and is filled by CarregaErros on the first lookup. The M0020 text
 * is held in static fields shared by every instance and is reread from the first emitter's stored
 * settings at most once every five minutes. The two incomplete-process codes skip the map and
 * answer with M0020 and that shared text.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Common
{
	using Beltaro.MIDe.Client.Core.BLL.Contracts;
	using Beltaro.MIDe.Client.Core.VALNENEX;
	using Beltaro.MIDe.Client.Core.Common;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Beltaro.MIDe.Client.Core.VALNENEX.Context;

	public class Erros: IErros
    {
        /// <summary>
        /// Starts a day in the past so the first CarregaErros call finds the cache stale. Together
        /// with sMensagem_Consulta_M0020 it forms one cache shared by every Erros instance.
        /// </summary>
        public static DateTime dtUltimaCarga = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Cached M0020 text. While it is empty the cache counts as unloaded, whatever
        /// dtUltimaCarga says.
        /// </summary>
        public static string sMensagem_Consulta_M0020 = "";

        #region Variaveis

        private readonly ClientCoreDBContext _db;
        private emitBLL _emitBLL;

        #endregion

        /// <summary>
        /// Map from code to template for this instance. Every lookup method calls CarregaErros when
        /// the map is empty, so it is filled once per instance and never cleared.
        /// </summary>
        Dictionary<CodErro, string> dic = new Dictionary<CodErro, string>();

        public Erros(ClientCoreDBContext db)
        {
            _db = db;
            _emitBLL = new emitBLL(_db);
        }

        /// <summary>
        /// Refreshes the shared M0020 text if needed, then fills dic. It must run only against an
        /// empty dic, because Dictionary.Add throws on a duplicate key. The lookup methods ensure
        /// this by calling it only when Count is zero.
        /// </summary>
        public void CarregaErros()
        {
            //Busca a configuração da M0020
            try
            {


                // Skips the reload only when a text is cached and was loaded within the last five
                // minutes. A text loaded four minutes ago is reused; one loaded six minutes ago is
                // reread.
                if (!(sMensagem_Consulta_M0020 != "" && dtUltimaCarga >= DateTime.Now.AddMinutes(-5)))
                {
                    // Only the first emitter is read. With no emitter neither static field
                    // changes, so the next new instance tries the read again.
                    var emissor = _emitBLL.GetEmissores().FirstOrDefault();

                    if (emissor != null)
                    {
                        // Any failure here, such as invalid JSON or a null result, goes to the
                        // catch, which stores the default text.
                        DadosEmissor dadosEmissor = (DadosEmissor)System.Text.Json.JsonSerializer.Deserialize(emissor.dadosEmissor, typeof(DadosEmissor));
                        if (dadosEmissor.MensagemConsultaM0020 == null || String.IsNullOrEmpty(dadosEmissor.MensagemConsultaM0020))
                            sMensagem_Consulta_M0020 = "O processo de autorização não conseguiu obter retorno. Faça uma consulta da nota para decidir a ação a ser tomada.";
                        else
                            sMensagem_Consulta_M0020 = dadosEmissor.MensagemConsultaM0020;

                        dtUltimaCarga = DateTime.Now;
                    }
                }

            }
            catch
            {
                // Recording the time on failure keeps the default text for five minutes instead of
                // hitting the database on every new instance.
                dtUltimaCarga = DateTime.Now;
                sMensagem_Consulta_M0020 = "O processo de autorização não conseguiu obter retorno. Faça uma consulta da nota para decidir a ação a ser tomada.";

            }

            // Templates with {0} or {1} expect values from the params overload of RetornaErro.
            // RetornaDescErro and the single-argument RetornaErro return them with the placeholder
            // left in.
            dic.Add(CodErro.DadosJsonNulo, "Não foi possível deserializar o conteúdo do json. Verifique o content-type da sua requisição.");
            dic.Add(CodErro.XmlNaoInformado, "XML não informado ou com formato inválido.");
            dic.Add(CodErro.EmissorNaoExiste, "Emissor não está cadastrado no MID-Client. {0}");
            dic.Add(CodErro.URLComunicacaoNaoExiste, "URL de Comunicação não cadastrada no MID-Client.");
            dic.Add(CodErro.ErroComunicacaoMID, "O serviço de emissão do Cupom Fiscal Eletrônico está indisponível. {0}");
            dic.Add(CodErro.NotaNaoEncontradaClient, "Nota não encontrada no MID-Client.");
            dic.Add(CodErro.ChavedaNFNaoInformada, "Chave não informada.");
            dic.Add(CodErro.DadosAutorizacaoNaoExistem, "Não existem dados para a autorização no MID-e.");
            dic.Add(CodErro.NotaIncluidaParaContingencia, "Nota incluída para contingência no MID-Client.");
            dic.Add(CodErro.ProcessoIncompleto, "Nota em processo incompleto. Houve uma falha de comunicação e o Mid-e Client não conseguiu obter retorno para esta nota. Aguarde que esta nota será automaticamente cancelada ou o número inutilizado.");
            dic.Add(CodErro.NotaEmProcessoIncompleto, "Nota em processo incompleto. Aguarde que esta nota será automaticamente cancelada ou o número inutilizado.");
            dic.Add(CodErro.NotaAguardandoEnvioContingencia, "Nota aguardando envio de contingência para o MID-e.");
            dic.Add(CodErro.SemAcessoAInternetOffLineDesabilitado, "MID-Client sem comunicação, ative o modo OffLine através do PDV.");
            dic.Add(CodErro.ClientInativo, "MID-Client está inativo, verifique as configurações do MID-Client no Portal!");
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
            dic.Add(CodErro.NotaEmProcessamento, "Notas em Processamento em outra Thread. {0}");
            dic.Add(CodErro.SettingsFailure, "Falha ao obter configurações");
            dic.Add(CodErro.InformacaoInvalida, "Informação inválida. {0}");
            dic.Add(CodErro.NaoPermiteServico, "não permite Notas de Serviço");
            dic.Add(CodErro.Carregar_Novo_CNPJ,"Carregar Novo CNPJ");
            dic.Add(CodErro.Opcao_Invalida,"Opção de API inválida. {0}");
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
            dic.Add(CodErro.ChaveAcessoValidadorNaoInformado, "A chave acesso validador não foi cadastrada no MID-e Central para esse CNPJ.");
            dic.Add(CodErro.CnpjDiferenteDasEtapasIniciais, "O CNPJ informado nos dados da venda não confere com o CNPJ das etapas anteriores. CNPJ {0}.");
            dic.Add(CodErro.EtapaRequisicaoNaoEhPagamento, "A etapa da requisição não é uma etapa de pagamento de cartão.");
            dic.Add(CodErro.ValidacaoPagamentoJaGeradoParaEnviarPagamento, "Já foi gerado uma validação de pagamento para o ID {0}. O registro gerado é o ID {1}.");
            dic.Add(CodErro.MFEViaRede, "Não é permitida a utilização do Integrador via rede");
            dic.Add(CodErro.SalvoEmArmazenamentoLocal, "O Integrador salvou o pagamento em seu armazenamento local. Para recuperar os dados da transação utilize o ID {0}.");
            dic.Add(CodErro.CertificadonaoCadastrado, "Certificado não Cadastrado");
            dic.Add(CodErro.ContingenciaNaoPermitida, "Contingência não Permitida pela UF");
            dic.Add(CodErro.ProcessamentoOK, "XML integrado com sucesso");
            dic.Add(CodErro.ProcessamentoFalha, "Houve erro na integração do XML. {0}");
            dic.Add(CodErro.NaoePossivelCancelar, "Não é possível cancelar esta nota no momento. {0}");
            dic.Add(CodErro.UsuarioSenhaInvalidos, "Usuário ou senha incorretos");
            // The status list's codes whose values CodErro chose, with texts from their names.
            dic.Add(CodErro.ERR_INUTILIZACAO, "Erro na inutilização.");
            dic.Add(CodErro.ERR_SERVICO_CONSULTA_REGISTRO, "Erro no serviço de consulta do registro.");
            dic.Add(CodErro.ERR_ASSINATURA, "Erro na assinatura.");
            dic.Add(CodErro.ERR_CSOSN, "Erro no CSOSN.");
            dic.Add(CodErro.ERR_NOTA_ENCONTRADA, "Nota encontrada.");
        }

        /// <summary>
        /// Builds the status from the enum value's GetHashCode, left-padded with zeros to three
        /// characters: 7 gives "MC007", 42 gives "MC042", and 1234 gives "MC1234". Unlike
        /// RetornaErro, it does not switch the incomplete-process codes to M0020.
        /// </summary>
        public string RetornaCodErro(CodErro erro)
        {
            if (dic.Count == 0) CarregaErros();
            string codErro = "MC" + erro.GetHashCode().ToString().PadLeft(3, '0');
            return codErro;
        }

        /// <summary>
        /// Returns the raw template, or null for a code with no entry.
        /// </summary>
        public string RetornaDescErro(CodErro erro)
        {
            //busca a descrição da msg
            if (dic.Count == 0) CarregaErros();

            if (dic.ContainsKey(erro))
            {
                return dic[erro];
            }

            return null;
        }

        /// <summary>
        /// A code missing from the map still gets its MC status but leaves xMotivo unset.
        /// Central_Contingencia is always false.
        /// </summary>
        public RetornoPadrao RetornaErro(CodErro erro)
        {
            //busca a descrição da msg
            RetornoPadrao ret = new RetornoPadrao();

            if (dic.Count == 0) CarregaErros();

            string codErro = "MC" + erro.GetHashCode().ToString().PadLeft(3, '0');
            ret.cStat = codErro;
            if (dic.ContainsKey(erro))
            {
                ret.xMotivo = dic[erro];
            }

            // Runs after the map lookup so that it overrides both fields for these two codes.
            if (erro.Equals(CodErro.ProcessoIncompleto) || erro.Equals(CodErro.NotaEmProcessoIncompleto))
            {
                ret.cStat = "M0020";
                ret.xMotivo = sMensagem_Consulta_M0020;
            }

            ret.Central_Contingencia = false;
            
            return ret;
        }

        /// <summary>
        /// Same as the single-argument overload, but the template goes through string.Format. For
        /// example, EmissorNaoExiste with "CNPJ X" gives "Emissor não está cadastrado no
        /// MID-Client. CNPJ X". A template that uses more indexes than the values given makes
        /// string.Format throw FormatException.
        /// </summary>
        public RetornoPadrao RetornaErro(CodErro erro, params string[] parametros)
        {
            //busca a descrição da msg
            RetornoPadrao ret = new RetornoPadrao();

            if (dic.Count == 0) CarregaErros();

            string codErro = "MC" + erro.GetHashCode().ToString().PadLeft(3, '0');
            ret.cStat = codErro;
            if (dic.ContainsKey(erro))
            {
                ret.xMotivo = string.Format(dic[erro], parametros);
            }

            if (erro.Equals(CodErro.ProcessoIncompleto) || erro.Equals(CodErro.NotaEmProcessoIncompleto))
            {
                ret.cStat = "M0020";
                ret.xMotivo = sMensagem_Consulta_M0020;
            }

            ret.Central_Contingencia = false;

            return ret;
        }
    }
}
