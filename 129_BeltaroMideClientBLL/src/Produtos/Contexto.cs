/*
 * Routes each document operation to a single IOperacoes implementation supplied at construction,
 * and returns that implementation's RetornoPadrao unchanged. Methods declared on IOperacoes are
 * called directly. Consulta, Autoriza, the two contingency calls and CartaCorrecao first cast the
 * implementation to their own interface. If the implementation lacks that interface, an
 * InvalidCastException is raised when the method is called, not when the object is built.
 */
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// Holds no logic and keeps no state beyond the injected implementation, so it implements its
    /// nine interfaces purely by delegation.
    /// </summary>
    public class Contexto : IAutoriza, IConsulta, IInutiliza, ICancela, IAutorizaContingencia, ICartaCorrecao, IManifesta, IManifestaXml, IRecebeNF
    {
        /// <summary>
        /// Set once by the constructor and never replaced. No null check is made here, so a null
        /// argument only surfaces on the first call made through it.
        /// </summary>
        private IOperacoes operacoes;

        public Contexto( IOperacoes operacoes )
        {
            this.operacoes = operacoes;
        }

        public RetornoPadrao Consulta( DadosConsulta dadosConsulta, bool bConsulta_PDV, bool bSomente_Consulta = false, bool verificaProcessoIncompleto = true, bool consultaExterna = false, bool consultaGeral = false)
        {
            // Every flag is passed on explicitly, so the defaults declared here decide any values
            // a caller omits, and the implementation's own defaults never apply.
            return ((IConsulta) operacoes).Consulta( dadosConsulta, bConsulta_PDV, bSomente_Consulta, verificaProcessoIncompleto, consultaExterna, consultaGeral);
        }

        /// <summary>
        /// Like Consulta, the operations below are cast to their own interface, which the
        /// implementation must also implement.
        /// </summary>
        public RetornoPadrao Autoriza( DadosNFCe dadosVenda )
        {
            return ((IAutoriza) operacoes).Autoriza( dadosVenda );
        }

        public RetornoPadrao AutorizaContingencia( long idContingencia )
        {
            // Both contingency calls share the IAutorizaContingencia cast and differ only in which
            // method receives the id.
            return ((IAutorizaContingencia) operacoes).AutorizaContingencia( idContingencia );
        }

        public RetornoPadrao AutorizaContingenciaSAT( long idContingencia )
        {
            return ((IAutorizaContingencia) operacoes).AutorizaContingenciaSAT( idContingencia );
        }

        public RetornoPadrao CartaCorrecao()
        {
            return ((ICartaCorrecao) operacoes).CartaCorrecao();
        }

        public RetornoPadrao Inutiliza( DadosInutilizacao dadosInutilizacao )
        {
            // From here on, each method is declared on IOperacoes itself and needs no cast.
            return operacoes.Inutiliza( dadosInutilizacao );
        }

        public RetornoPadrao Cancela( DadosEvento dadosCancelamento )
        {
            return operacoes.Cancela( dadosCancelamento );
        }

        public RetornoPadrao ConsultaXml( DadosXml dadosXml )
        {
            return operacoes.ConsultaXml( dadosXml );
        }

        public RetornoPadrao InutilizaXml( DadosXml dadosXml )
        {
            return operacoes.InutilizaXml( dadosXml );
        }

        public RetornoPadrao CancelaXml( DadosXml dadosXml )
        {
            return operacoes.CancelaXml( dadosXml );
        }

        public RetornoPadrao Manifesta( DadosEvento dadosManifestacao )
        {
            return operacoes.Manifesta( dadosManifestacao );
        }

        public RetornoPadrao ManifestaSemNFe( DadosEvento dadosManifestacao )
        {
            return operacoes.ManifestaSemNFe( dadosManifestacao );
        }

        public RetornoPadrao ManifestaXml( DadosXml dadosXml )
        {
            return operacoes.ManifestaXml( dadosXml );
        }

        public RetornoPadrao ManifestaXmlSemNFe( DadosXml dadosXml )
        {
            return operacoes.ManifestaXmlSemNFe( dadosXml );
        }

        public RetornoPadrao RecebeNF( DadosXml dadosXML )
        {
            return operacoes.RecebeNF( dadosXML );
        }

        public RetornoPadrao GetUltimaNota( string CNPJ, string serie )
        {
            // CNPJ and serie are forwarded without any check at this level.
            return operacoes.GetUltimaNota( CNPJ, serie );
        }

        public RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta)
        {
            // Takes the same DadosConsulta as Consulta, but unlike it calls IOperacoes directly
            // with no cast.
            return operacoes.GetValidadeCertificado( dadosConsulta );
        }
    }
}
