using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// NFEntradaWebApiController's operations on purchase invoices: taking in a supplier's NF-e,
    /// the buyer's manifestation events (with the note or forcing its record), the interested
    /// party event, and the invoices' list and hub-fiscal state (MidNotaEntradaRules).
    /// </summary>
    public partial class NFEntrada
    {
        #region Entrada de notas

        /// <summary>
        /// Takes in a supplier's NF-e (nfeProc or NFe) addressed to a registered emitter and
        /// records it as RECEBIDA; a note already recorded under the same key is answered as it is.
        /// </summary>
        public RetornoPadrao RecebeNFeEntrada(DadosXml dadosXML)
        {
            if (dadosXML == null || dadosXML.xml.IsNullOrEmpty())
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            try
            {
                XElement nfe = XElement.Parse(dadosXML.xml);
                Func<string, string> tag = nome => nfe.Descendants().Where(e => e.Name.LocalName == nome).Select(e => e.Value).FirstOrDefault();
                XElement infNFe = nfe.Descendants().FirstOrDefault(e => e.Name.LocalName == "infNFe");
                XElement emit = nfe.Descendants().FirstOrDefault(e => e.Name.LocalName == "emit");
                XElement dest = nfe.Descendants().FirstOrDefault(e => e.Name.LocalName == "dest");
                if (infNFe == null || emit == null || dest == null)
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao("M9999", "Falha no Schema XML de NFe (Elementos: infNFe, emit, dest)"));

                Func<XElement, string> cnpj = e => e.Elements().Where(c => c.Name.LocalName == "CNPJ" || c.Name.LocalName == "CPF").Select(c => c.Value).FirstOrDefault();
                string chave = ((string)infNFe.Attribute("Id") ?? string.Empty).Replace("NFe", "");

                MidPfj destinatario;
                using (MidPfjRules pfjRules = new MidPfjRules())
                {
                    destinatario = pfjRules.GetPfj(new MidPfj { CnpjCpf = cnpj(dest) });
                }
                if (destinatario == null)
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao(StatusMID.CNPJNaoCadastradoEmissao));

                using (MidNotaEntradaRules rules = new MidNotaEntradaRules())
                {
                    if (rules.GetNotasEntrada(false).Any(n => n.ChaveAcessoRecebida == chave))
                        return msgRetorno.RetornoPadrao(StatusMID.Processamento_OK);
                }

                string dhEmi = tag("dhEmi") ?? tag("dEmi");
                MidNotaEntradaRules.InsertNotaEntrada(new MidNotaEntrada
                {
                    IdCadastroDestinatarioFk = destinatario.IdMidPfj,
                    IdGpeconFk = destinatario.IdGpecon,
                    ChaveAcessoRecebida = chave,
                    NfCnpjTerceiro = cnpj(emit),
                    NfSerie = tag("serie"),
                    NfNumero = long.Parse(tag("nNF")),
                    NfEmissao = DateTime.Parse(dhEmi, CultureInfo.InvariantCulture),
                    NfEmailTerceiro = emit.Descendants().Where(e => e.Name.LocalName == "email").Select(e => e.Value).FirstOrDefault(),
                    ProtocoloAutorizacao = tag("nProt"),
                    CodStatus = tag("cStat"),
                    DescrStatus = tag("xMotivo"),
                    DataHoraRecepcao = DateTime.Now,
                    LxStatusNota = Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value),
                    XmlRecebido = dadosXML.xml
                }, false);

                return msgRetorno.RetornoPadrao(StatusMID.Processamento_OK);
            }
            catch (RetornoPadraoException ex)
            {
                return ex.RetornoPadrao;
            }
            catch (Exception ex)
            {
                var retorno = new RetornoPadrao { cStat = "M9999", xMotivo = "Erro ao receber a NF-e de entrada.\n" + ex.Message };
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFEntrada.RecebeNFeEntrada", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
                return retorno;
            }
        }

        /// <summary>
        /// Takes in each NF-e of the list (RecebeNFeEntrada); answers the first failure, or OK.
        /// </summary>
        public RetornoPadrao ProcessaNFesEntrada(List<DadosXml> dadosXML)
        {
            if (dadosXML == null || !dadosXML.Any())
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            RetornoPadrao ok = msgRetorno.RetornoPadrao(StatusMID.Processamento_OK);
            RetornoPadrao primeiraFalha = null;
            foreach (DadosXml dados in dadosXML)
            {
                RetornoPadrao retorno = RecebeNFeEntrada(dados);
                if (primeiraFalha == null && retorno.cStat != ok.cStat)
                    primeiraFalha = retorno;
            }
            return primeiraFalha ?? ok;
        }

        #endregion

        #region Manifestação do destinatário

        public RetornoPadrao EnviaManifestacaoNFeEntrada(DadosEvento dadosManifestacao)
        {
            return EnviaManifestacao(dadosManifestacao, false);
        }

        /// <summary>
        /// Manifestation of an NF-e not taken in: the note's record is made from the event.
        /// </summary>
        public RetornoPadrao EnviaManifestacaoNFeEntradaSemNFe(DadosEvento dadosManifestacao)
        {
            return EnviaManifestacao(dadosManifestacao, true);
        }

        public RetornoPadrao EnviaManifestacaoNFeEntradaXml(DadosXml dadosXml)
        {
            return EnviaManifestacaoXml(dadosXml, false);
        }

        public RetornoPadrao EnviaManifestacaoNFeEntradaXmlSemNFe(DadosXml dadosXml)
        {
            return EnviaManifestacaoXml(dadosXml, true);
        }

        /// <summary>
        /// The "interested party" event, sent as NF sends it.
        /// </summary>
        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento)
        {
            return new NF().AtorInteressado(dadosEvento);
        }

        /// <summary>
        /// Sends the buyer's event (ciência, confirmação, desconhecimento, operação não realizada)
        /// through the manifestation service of its type (ContextoProduto, TipoOperacao.EnviaManifestacao).
        /// </summary>
        private RetornoPadrao EnviaManifestacao(DadosEvento dadosManifestacao, bool forcarGravacaoNota)
        {
            if (dadosManifestacao == null)
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFEntrada.EnviaManifestacao", "Informações Recebidas", dadosManifestacao, sNome_Arquivo_Log, "");
            try
            {
                if (dadosManifestacao.chNFe.IsNullOrEmpty() || dadosManifestacao.chNFe.Length != 44)
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao("M9999", "chNFe deve ter 44 digitos"));

                string cnpjDestinatario = dadosManifestacao.CNPJDest.IsNullOrEmpty() ? dadosManifestacao.chNFe.Substring(6, 14) : dadosManifestacao.CNPJDest;
                return EnviaContexto(cnpjDestinatario, dadosManifestacao.tpAmb, dadosManifestacao.tpEvento, dadosManifestacao.versao, forcarGravacaoNota,
                    contexto => contexto.ConstroiEventoParaProduto(dadosManifestacao, TipoOperacao.EnviaManifestacao));
            }
            catch (RetornoPadraoException ex)
            {
                return ex.RetornoPadrao;
            }
        }

        /// <summary>
        /// Sends the buyer's event XML as received (its CNPJ and tpEvento read from its tags).
        /// </summary>
        private RetornoPadrao EnviaManifestacaoXml(DadosXml dadosXml, bool forcarGravacaoNota)
        {
            if (dadosXml == null || dadosXml.xml.IsNullOrEmpty())
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFEntrada.EnviaManifestacaoXml", "Informações Recebidas", dadosXml.xml, sNome_Arquivo_Log, "");
            try
            {
                XElement evento = XElement.Parse(dadosXml.xml);
                Func<string, string> tag = nome => evento.Descendants().Where(e => e.Name.LocalName == nome).Select(e => e.Value).FirstOrDefault();
                int tpEvento;
                if (!int.TryParse(tag("tpEvento"), out tpEvento) || tag("CNPJ").IsNullOrEmpty())
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao("M9999", "Falha no Schema XML do evento (Elementos: CNPJ, tpEvento)"));

                return EnviaContexto(tag("CNPJ"), dadosXml.tpAmb, tpEvento, tag("verEvento"), forcarGravacaoNota,
                    contexto => contexto.ConstroiEventoParaProduto(dadosXml, TipoOperacao.EnviaManifestacao));
            }
            catch (RetornoPadraoException ex)
            {
                return ex.RetornoPadrao;
            }
            catch (System.Xml.XmlException ex)
            {
                return new RetornoPadrao { cStat = "M9999", xMotivo = ex.Message };
            }
        }

        private RetornoPadrao EnviaContexto(string cnpjDestinatario, byte tpAmb, int tpEvento, string versao, bool forcarGravacaoNota, Action<ContextoProduto> constroiEvento)
        {
            RetornoPadrao objRetornoPadrao;
            try
            {
                ServicoTipo servicoManifestacao;
                switch ((TipoEventoNFe)tpEvento)
                {
                    case TipoEventoNFe.CienciaDaOperacao: servicoManifestacao = ServicoTipo.Evento_Manifesta_Ciencia; break;
                    case TipoEventoNFe.ConfirmacaoDaOperacao: servicoManifestacao = ServicoTipo.Evento_Manifesta_Confirmacao; break;
                    case TipoEventoNFe.DesconhecimentoDaOperacao: servicoManifestacao = ServicoTipo.Evento_Manifesta_Desconhecimento; break;
                    case TipoEventoNFe.OperacaoNaoRealizada: servicoManifestacao = ServicoTipo.Evento_Manifesta_NaoRealizada; break;
                    default: throw new RetornoPadraoException(msgRetorno.RetornoPadrao("M9999", "tpEvento não é de manifestação do destinatário"));
                }

                DadosCadastraisTerceiro objTerceiro = FactoryTerceiro.CriaTerceiro(cnpjDestinatario, tpAmb == 0 ? (byte?)null : tpAmb);
                IOperacoesProduto objProduto = FactoryProduto.CriaProduto(TipoProduto.NFeEntrada, objTerceiro);
                objProduto.Thread = sThread;
                objProduto.Nome_Arquivo_Log = sNome_Arquivo_Log;
                objProduto.ForcarGravacaoNota = forcarGravacaoNota;

                MensagensRetorno msg = new MensagensRetorno();
                ListaServicos listaServicos = new ListaServicos();
                var configServico = new ConfiguracaoServico(objTerceiro, enumTipoEntrada.EnviaNFeEntradaManifestacao, listaServicos, msg, versao, servTipoManifestacao: servicoManifestacao);
                ContextoProduto contextoProduto = new ContextoProduto(objProduto, objTerceiro, configServico, listaServicos);

                constroiEvento(contextoProduto);
                objRetornoPadrao = contextoProduto.Envia(msg, TipoOperacaoEnum.EnviaManifestacao);
            }
            catch (RetornoPadraoException ex)
            {
                objRetornoPadrao = ex.RetornoPadrao;
            }
            catch (Exception ex)
            {
                objRetornoPadrao = new RetornoPadrao { cStat = "M9999", xMotivo = "Erro não tratado.\n" + ex.Message };
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFEntrada.EnviaManifestacao", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
            }
            return objRetornoPadrao;
        }

        #endregion

        #region Consulta e status no hub fiscal

        /// <summary>
        /// The purchase invoices taken in for the filial, supplier, series, number, issue period and
        /// hub-fiscal state asked (MidNotaEntradaRules.ConsultaNFeEntradaLista).
        /// </summary>
        public DadosNfEntradaRetorno ConsultaNFeEntradaLista(DadosNfEntradaConsulta dadosNfEntradaConsulta)
        {
            var retorno = new DadosNfEntradaRetorno { listaNotas = new List<ListaNfEntradaRetorno>() };
            if (dadosNfEntradaConsulta == null)
            {
                retorno.codigo = 1;
                retorno.mensagem = msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo).xMotivo;
                return retorno;
            }

            DateTime data;
            DateTime? emissaoDe = DateTime.TryParse(dadosNfEntradaConsulta.nfEmissaoDe, out data) ? data : (DateTime?)null;
            DateTime? emissaoAte = DateTime.TryParse(dadosNfEntradaConsulta.nfEmissaoAte, out data) ? data : (DateTime?)null;

            using (MidNotaEntradaRules rules = new MidNotaEntradaRules())
            {
                var notas = rules.ConsultaNFeEntradaLista(new MidNotaEntrada
                {
                    CnpjCpf = dadosNfEntradaConsulta.cnpjFilial,
                    NfCnpjTerceiro = dadosNfEntradaConsulta.cnpjEmissor,
                    NfSerie = dadosNfEntradaConsulta.serieNf,
                    NfNumero = dadosNfEntradaConsulta.numeroNf,
                    LxStatusHubfiscal = dadosNfEntradaConsulta.lxStatusHubFiscal ?? 0
                }, emissaoDe, emissaoAte);

                retorno.listaNotas = notas.Select(n => new ListaNfEntradaRetorno
                {
                    idNota = n.IdNota,
                    serieNf = n.NfSerie,
                    numeroNf = n.NfNumero ?? 0,
                    lxStatusNota = n.LxStatusNota,
                    xmlRecebido = n.XmlRecebido,
                    cnpjFilial = n.CnpjCpf,
                    cnpjEmissor = n.NfCnpjTerceiro,
                    lxStatusHubFiscal = n.LxStatusHubfiscal,
                    nfEmissao = n.NfEmissao.ToString("yyyy-MM-ddTHH:mm:ss")
                }).ToList();
            }

            retorno.codigo = 0;
            retorno.mensagem = msgRetorno.RetornoPadrao(StatusMID.Processamento_OK).xMotivo;
            return retorno;
        }

        /// <summary>
        /// Records the hub-fiscal state of a purchase invoice (by id, or by filial, supplier,
        /// series and number); mensagem tells whether the note was found.
        /// </summary>
        public DadosNfEntradaStatusHubFiscal AlteraNFeEntradaStatusHubFiscal(DadosNfEntradaStatusHubFiscal dadosNfEntradaStatusHubFiscal)
        {
            if (dadosNfEntradaStatusHubFiscal == null)
                return null;

            using (MidNotaEntradaRules rules = new MidNotaEntradaRules())
            {
                bool alterou = rules.AlteraNFeEntradaStatusHubFiscal(new MidNotaEntrada
                {
                    IdNota = (int)dadosNfEntradaStatusHubFiscal.idNota,
                    CnpjCpf = dadosNfEntradaStatusHubFiscal.cnpjFilial,
                    NfCnpjTerceiro = dadosNfEntradaStatusHubFiscal.cnpjEmissor,
                    NfSerie = dadosNfEntradaStatusHubFiscal.serieNf,
                    NfNumero = dadosNfEntradaStatusHubFiscal.numeroNf,
                    LxStatusHubfiscal = (byte)dadosNfEntradaStatusHubFiscal.statusHubFiscal
                });
                dadosNfEntradaStatusHubFiscal.mensagem = alterou ? "Status alterado" : "Nota de entrada não encontrada";
            }

            return dadosNfEntradaStatusHubFiscal;
        }

        #endregion
    }
}
