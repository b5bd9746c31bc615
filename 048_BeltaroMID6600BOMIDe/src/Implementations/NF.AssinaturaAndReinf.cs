using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Validacoes;
using Beltaro.MID6600.BO.MIDe.Validacoes.Terceiros;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// NFWebApiController's operations on signing, the "interested party" event, the
    /// manifestation keys and EFD-Reinf, each handed on to the SEFAZ operation or rule that does
    /// the work (AtorInteressado, EFD_Reinf, Chaves_Destinacao).
    /// </summary>
    public partial class NF
    {
        /// <summary>
        /// Signs the NF-e XML sent (infNFe) with the emitter's certificate and returns it in
        /// XmlCompactado; an XML already signed comes back as it is.
        /// </summary>
        public RetornoPadrao AssinarXML(DadosXml dadosXml)
        {
            if (dadosXml == null || dadosXml.xml.IsNullOrEmpty())
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }

            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.AssinarXML IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosXml.xml, sNome_Arquivo_Log, "");

            try
            {
                XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
                XElement elementoNFe = XElement.Parse(dadosXml.xml);
                XElement emit = elementoNFe.Descendants(ns + "emit").FirstOrDefault();
                if (emit == null || emit.Element(ns + "CNPJ") == null)
                {
                    throw new RetornoPadraoException(msgRetorno.RetornoPadrao("M9999", "Falha no Schema XML de NFe (Elemento: NFe/infNFe/emit/CNPJ)"));
                }

                DadosCadastraisTerceiro objTerceiro = FactoryTerceiro.CriaTerceiro(emit.Element(ns + "CNPJ").Value, dadosXml.tpAmb == 0 ? (byte?)null : dadosXml.tpAmb);
                Verifica_Acesso_Servidor(objTerceiro.IdSolucao);

                var validacao = new ValidaSituacaoCadastral();
                validacao.AdicionaRegra(new ValidaCertificado(objTerceiro, dadosXml.XmlAssinado));
                validacao.Valida();

                string xmlAssinado = dadosXml.XmlAssinado ? dadosXml.xml : dadosXml.xml.Assina(objTerceiro.Certificado, "infNFe");

                RetornoPadrao retorno = msgRetorno.RetornoPadrao(StatusMID.Processamento_OK);
                retorno.XmlCompactado = utilcomunicacao.EncodeToZIP(xmlAssinado);
                return retorno;
            }
            catch (RetornoPadraoException ex)
            {
                return ex.RetornoPadrao;
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.AssinarXML", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
                return GetRetornoPadrao("M9999", "Erro não tratado.\n" + ex.Message);
            }
        }

        /// <summary>
        /// Signs the EFD-Reinf event of the tag with the certificate (content and password) sent;
        /// xmlAssinado carries the signed XML.
        /// </summary>
        public AssinaturaReinf AssinarXMLReinf(AssinaturaReinf assinaturaReinf)
        {
            if (assinaturaReinf == null || assinaturaReinf.xml.IsNullOrEmpty() || assinaturaReinf.tag.IsNullOrEmpty() || assinaturaReinf.certificado == null)
            {
                return assinaturaReinf;
            }

            var certificado = new X509Certificate2(assinaturaReinf.certificado, assinaturaReinf.senha, X509KeyStorageFlags.Exportable);
            assinaturaReinf.xmlAssinado = assinaturaReinf.xml.Assina(certificado, assinaturaReinf.tag);
            return assinaturaReinf;
        }

        /// <summary>
        /// Sends the "interested party" event of an NF-e: built as the other events of the note
        /// (ContextoProduto) and sent through the AtorInteressado operation.
        /// </summary>
        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento)
        {
            if (dadosEvento == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }

            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.AtorInteressado IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", JsonConvert.SerializeObject(dadosEvento, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), sNome_Arquivo_Log, "");

            RetornoPadrao objRetornoPadrao;
            try
            {
                MensagensRetorno msg = new MensagensRetorno();
                if (dadosEvento.chNFe.IsNullOrEmpty() || dadosEvento.chNFe.Length != 44)
                {
                    throw new RetornoPadraoException(msg.RetornoPadrao("M9999", "chNFe deve ter 44 digitos"));
                }

                DadosCadastraisTerceiro objTerceiro = FactoryTerceiro.CriaTerceiro(dadosEvento.chNFe.Substring(6, 14), dadosEvento.tpAmb);
                Verifica_Acesso_Servidor(objTerceiro.IdSolucao);

                IOperacoesProduto objProduto = FactoryProduto.CriaProduto(TipoProduto.NFe, objTerceiro);

                var validacao = new ValidaSituacaoCadastral();
                validacao.AdicionaRegra(new ValidaCertificado(objTerceiro, false));
                validacao.AdicionaRegra(new ValidaVinculoAoProduto(objTerceiro, objProduto));
                validacao.Valida();

                ListaServicos listaServicos = new ListaServicos();
                var configServico = new ConfiguracaoServico(objTerceiro, enumTipoEntrada.CartaCorrecao, listaServicos, msg, dadosEvento.versao);
                ContextoProduto contextoProduto = new ContextoProduto(objProduto, objTerceiro, configServico, listaServicos);

                objProduto.Thread = sThread;
                objProduto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                contextoProduto.ConstroiEventoParaProduto(dadosEvento, TipoOperacao.CartaCorrecao);
                objRetornoPadrao = contextoProduto.EnviaAtorInteressado();
            }
            catch (RetornoPadraoException ex)
            {
                objRetornoPadrao = ex.RetornoPadrao;
            }
            catch (Exception ex)
            {
                objRetornoPadrao = GetRetornoPadrao("M9999", "Erro não tratado.\n" + ex.ToString());
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.AtorInteressado", "Erro", objRetornoPadrao, true, sNome_Arquivo_Log, "");
            }

            return objRetornoPadrao;
        }

        /// <summary>
        /// The keys of the emitter's manifested notes from the NSU asked: the destination keys
        /// (Chaves_Destinacao), which carry each note's manifestation state.
        /// </summary>
        public CabecalhoChavesDestinacao Chaves_Manifestacao(ConsultaDestinacao consultaManifestacao)
        {
            return Chaves_Destinacao(consultaManifestacao);
        }

        /// <summary>
        /// Sends an EFD-Reinf batch through the EFD_Reinf operation and reads the answer's status
        /// and occurrences (codigo, descricao, localizacaoErroAviso); XML carries the answer when
        /// DevolveXml asks for it.
        /// </summary>
        public List<Retorno_EDFReinf> Envia_EFD_Reinf(Dados_EDFReinf dadosEDFReinf)
        {
            var lista = new List<Retorno_EDFReinf>();
            if (dadosEDFReinf == null || dadosEDFReinf.XML.IsNullOrEmpty() || dadosEDFReinf.CNPJ.IsNullOrEmpty())
            {
                var erro = msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
                lista.Add(new Retorno_EDFReinf { codigo = erro.cStat, descricao = erro.xMotivo });
                return lista;
            }

            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.Envia_EFD_Reinf IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", dadosEDFReinf.XML, sNome_Arquivo_Log, "");

            try
            {
                MensagensRetorno msg = new MensagensRetorno();
                DadosCadastraisTerceiro objTerceiro = FactoryTerceiro.CriaTerceiro(dadosEDFReinf.CNPJ, dadosEDFReinf.tpAmb == 0 ? (byte?)null : dadosEDFReinf.tpAmb);
                Verifica_Acesso_Servidor(objTerceiro.IdSolucao);

                IOperacoesProduto objProduto = FactoryProduto.CriaProduto(TipoProduto.NFe, objTerceiro);
                objProduto.Thread = sThread;
                objProduto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                ListaServicos listaServicos = new ListaServicos();
                var configServico = new ConfiguracaoServico(objTerceiro, enumTipoEntrada.Envia, listaServicos, msg, dadosEDFReinf.versao);

                var envio = new OperacoesSefaz.EFD_Reinf(objTerceiro, listaServicos, msg, configServico, objProduto, null);
                RetornoPadrao retornoSefaz = envio.Envia(0, 0, dadosEDFReinf.XML, TipoOperacaoEnum.Evento);

                lista.AddRange(LeRetornoReinf(retornoSefaz.XmlCompactado, dadosEDFReinf.DevolveXml == true));
                if (!lista.Any())
                {
                    lista.Add(new Retorno_EDFReinf { codigo = retornoSefaz.cStat, descricao = retornoSefaz.xMotivo });
                }
            }
            catch (RetornoPadraoException ex)
            {
                lista.Add(new Retorno_EDFReinf { codigo = ex.RetornoPadrao.cStat, descricao = ex.RetornoPadrao.xMotivo });
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NF.Envia_EFD_Reinf", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
                lista.Add(new Retorno_EDFReinf { codigo = "M9999", descricao = "Erro não tratado.\n" + ex.Message });
            }

            return lista;
        }

        /// <summary>
        /// The answer's status (cdResposta/descResposta) and each occurrence (codResp or codigo,
        /// dscResp or descricao, localizacaoErroAviso), whatever the namespace.
        /// </summary>
        private static IEnumerable<Retorno_EDFReinf> LeRetornoReinf(string xmlRetorno, bool devolveXml)
        {
            if (xmlRetorno.IsNullOrEmpty())
                yield break;

            XElement retorno = XElement.Parse(xmlRetorno);
            Func<XElement, string, string> valor = (e, nome) => e.Descendants().Where(d => d.Name.LocalName == nome).Select(d => d.Value).FirstOrDefault();

            yield return new Retorno_EDFReinf
            {
                codigo = valor(retorno, "cdResposta") ?? valor(retorno, "cdRetorno"),
                descricao = valor(retorno, "descResposta") ?? valor(retorno, "descRetorno"),
                XML = devolveXml ? xmlRetorno : null
            };

            foreach (XElement ocorrencia in retorno.Descendants().Where(d => d.Name.LocalName == "ocorrencias" || d.Name.LocalName == "regOcorrs"))
            {
                yield return new Retorno_EDFReinf
                {
                    codigo = valor(ocorrencia, "codigo") ?? valor(ocorrencia, "codResp"),
                    descricao = valor(ocorrencia, "descricao") ?? valor(ocorrencia, "dscResp"),
                    localizacaoErroAviso = valor(ocorrencia, "localizacaoErroAviso") ?? valor(ocorrencia, "localErroAviso")
                };
            }
        }
    }
}
