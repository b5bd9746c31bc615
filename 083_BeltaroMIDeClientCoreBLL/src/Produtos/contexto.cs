/*
 * Contexto implements each operation interface by passing every call unchanged to the IOperacoes
 * given to its constructor. Callers can therefore hold one type whatever product implementation is
 * plugged in. It has no logic or state apart from that reference, and results and exceptions come
 * back from the wrapped object as they are. Only Consulta goes through a cast, to IConsulta,
 * because its full parameter list is called through that interface.
 */
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MID6600.BO;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public partial class Contexto : IAutoriza, IConsulta, IInutiliza, ICancela, IAutorizaContingencia, ICartaCorrecao, IManifesta, IManifestaXml, IRecebeNF
    {
        /// <summary>
        /// The target of every call. It is not checked for null, so a null here fails with
        /// NullReferenceException on the first call.
        /// </summary>
        private IOperacoes operacoes;

        public Contexto(IOperacoes operacoes)
        {
            this.operacoes = operacoes;
        }

        public RetornoPadrao Cancela(DadosEvento dadosCancelamento)
        {
            return operacoes.Cancela(dadosCancelamento);
        }

        public RetornoPadrao CancelaXml(DadosXml dadosXml)
        {
            return operacoes.CancelaXml(dadosXml);
        }

        public RetornoPadrao Consulta(DadosConsulta dadosConsulta, bool bConsulta_PDV, bool bSomente_Consulta = false, bool verificaProcessoIncompleto = true, bool consultaExterna = false, bool consultaGeral = false)
        {
            // The explicit cast runs the IConsulta implementation of the same object and passes
            // every flag through unchanged. It throws InvalidCastException only if that object
            // does not implement IConsulta.
            return ((IConsulta)operacoes).Consulta(dadosConsulta, bConsulta_PDV, bSomente_Consulta, verificaProcessoIncompleto, consultaExterna, consultaGeral);
        }

        public RetornoPadrao ConsultaXml(DadosXml dadosXml)
        {
            return operacoes.ConsultaXml(dadosXml);
        }

        /// <summary>
        /// CNPJ and series are passed through as given, with no validation here.
        /// </summary>
        public RetornoPadrao GetUltimaNota(string CNPJ, string serie)
        {
            return operacoes.GetUltimaNota(CNPJ, serie);
        }

        public RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta)
        {
            return operacoes.GetValidadeCertificado(dadosConsulta);
        }

        public RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao)
        {
            return operacoes.Inutiliza(dadosInutilizacao);
        }

        public RetornoPadrao InutilizaXml(DadosXml dadosXml)
        {
            return operacoes.InutilizaXml(dadosXml);
        }

        public RetornoPadrao Manifesta(DadosEvento dadosManifestacao)
        {
            return operacoes.Manifesta(dadosManifestacao);
        }

        public RetornoPadrao ManifestaSemNFe(DadosEvento dadosManifestacao)
        {
            return operacoes.ManifestaSemNFe(dadosManifestacao);
        }

        public RetornoPadrao ManifestaXml(DadosXml dadosXml)
        {
            return operacoes.ManifestaXml(dadosXml);
        }

        public RetornoPadrao ManifestaXmlSemNFe(DadosXml dadosXml)
        {
            return operacoes.ManifestaXmlSemNFe(dadosXml);
        }

        public RetornoPadrao RecebeNF(DadosXml dadosXML)
        {
            return operacoes.RecebeNF(dadosXML);
        }
    }
}
