/*
 * Declares the operation and XML kinds for a fiscal product, and the IOperacoesProduto contract.
 * Through that contract the layer builds a product from DadosFiscais, finds and updates its stored
 * note record, and reads back status, protocol and XML. ValidaVinculoAoProduto reads TipoProduto
 * from this contract to choose which of the issuer's product links to check.
 */
using System;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.Comunicacao;
using System.Data.Objects.SqlClient;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6600.BO.MIDe.OperacoesSefaz;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6601.BO.MidNotaDS;
using System.Data.Entity;

namespace Beltaro.MID6600.BO.MIDe.Produtos
{
    /// <summary>
    /// These operation codes do not line up with enumTipoEntrada: Consulta and Cancela swap
    /// numbers, and only Envia, Inutiliza and CartaCorrecao share theirs.
    /// </summary>
    public enum TipoOperacao
    {
        Envia = 1,
        Consulta = 2,
        Cancela = 3,
        Inutiliza = 4,
        CartaCorrecao = 5,
        EnviaManifestacao = 6,
        GuardaCFe = 7,
        CancelaCFe = 8,
        ConsultaCFe = 9,
        /// <summary>
        /// Looking a note up for its stored status, which takes none of the Consulta or Cancela
        /// checks; the value is chosen (no file gives it).
        /// </summary>
        ProcuraMidNota = 10
    }

    /// <summary>
    /// Selects the XML kind: authorisation (1), query (2) or CF-e storage (3). No member has 0.
    /// </summary>
    public enum TipoXML
    {
        Autorizacao = 1,
        Consulta = 2,
        GuardaCFe = 3
    }

    public interface IOperacoesProduto
    {
        /// <summary>
        /// ValidaVinculoAoProduto converts this value with Convert.ToInt32 and matches it against
        /// IdProduto on the issuer's product links, so its number must equal those stored ids.
        /// </summary>
        TipoProduto TipoProduto { get; }
        DadosCadastraisTerceiro Terceiro { get; set; }
        int IdNota { get; set; }
        bool SalvarDataHoraAutorizacao { get; set; }
        DateTime DataHoraRec { get; set; }
        DateTime DataHoraRet { get; set; }
        TipoDataHoraRecRet TipoDataHora { get; set; }
        void SetDevolveXmlAutorizacao(bool? devolveXml);
        bool GetDevolveXmlAutorizacao();
        string GetXmlEmpacotado();
        void SetXmlEmpactado(string xmlEmpacotado);
        DateTime DataEmissao { get; }
        bool PreExisteMidNota { get; set; }
        string ModeloNF { get; set; }
        void ConstroiProduto(DadosFiscais dadosFiscais, string urlDanfe = null, string urlChave = null);
        void ConstroiProdutoInutilizacao(DadosFiscais dadosFiscais);
        /// <summary>
        /// Here permiteInutilizarContingencia is required, but on VerificaPodeInutilizar it
        /// defaults to false, so callers of that method must pass true explicitly to allow it.
        /// </summary>
        void ProcuraMidNotaEspecifica(TipoOperacao tipoOperacao, DadosFiscais dadosFiscais,
                                      bool permiteInutilizarContingencia,
                                      bool forcaConsultaNotaRejeitada = false,
                                      bool consultaExterna = false);
        bool ExisteMidNotaEspecifica();
        /// <summary>
        /// BuscaTagEspecifica takes TipoOperacaoEnum by ref, so an implementation can replace the
        /// caller's variable, unlike the by-value parameter here.
        /// </summary>
        void AtualizaNotaAprovada(TipoOperacaoEnum enumTipoOperacao, RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico, int? idNotaCC, string RetornoCancelamento, bool operacaoConsulta = false);
        void AtualizaLxStatusNota(byte lxStatusNota);
        void AtualizaProtocoloEpec(string protocolo);
        void AtualizaCodStatusDescrStatus(string codStatus, string descStatus);
        void AtualizaQrCode(string qrcode);
        void AtualizaXmlDistribuicaoAutorizacao(MidServico clsServico, string xmlEnvio, string xmlRetorno = null);
        void SalvaMidNotaEspecifica();
        string BuscaXmlDistribuicao();
        string BuscaXmlRecebido();
        string BuscaCodStatus();
        string BuscaProtocoloAutorizacao();
        /// <summary>
        /// The status and authorisation-type codes are bytes, so any value written through
        /// AtualizaLxStatusNota or AtualizaLxTipoAutorizacao must fit in 0 to 255.
        /// </summary>
        byte BuscaLxStatusNota();
        int RetornaServicoEnvioNota(int tpEmis, DadosServico dadosServico);
        byte RetornaLxStatusLoteEnvioNota(int tpEmis);
        RetornoPadrao RetornoStatusNota(bool retornaStatusSefaz);
        string BuscaTagEspecifica(ref TipoOperacaoEnum enumTipoOperacao, string xml);
        void VerificaPodeInutilizar(bool permiteInutilizarContingencia = false);
        string Thread { get; set; }
        string Nome_Arquivo_Log { get; set; }
        string Chave_NFe { get; set; }
        void VerificaEpecAutorizadaParaEnvio(DadosFiscais dadosFiscais, bool emEpec);
        void AtualizaInformacoesDenegada(string protocoloDenegada, string dataHoraDenegada, string xmlLote, string xmlRetorno, MidServico clsServico, RetornoPadrao clsRetornoPadrao);
        bool ForcarGravacaoNota { get; set; }

        void AtualizaLxTipoAutorizacao(byte lxTipoAutorizacao);

        void SalvaMidNotaPaiEspecifica();
    }
}
