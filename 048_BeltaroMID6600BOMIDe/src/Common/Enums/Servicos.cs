/*
 * Numbers the kinds of incoming request and the SEFAZ service types. Both enums are integer codes
 * with gaps, so their values work as identifiers, not as counts or indexes.
 */
namespace Beltaro.MID6600.BO.MIDe.Common.Enums
{
    /// <summary>
    /// Request kinds run 1 to 14 with no gaps. Produtos.TipoOperacao shares only Envia, Inutiliza
    /// and CartaCorrecao by number and swaps Consulta and Cancela, so the two enums cannot be
    /// converted by casting.
    /// </summary>
    public enum enumTipoEntrada
    {
        Envia                         = 1,
        Cancela                       = 2,
        Consulta                      = 3,
        Inutiliza                     = 4,
        CartaCorrecao                 = 5,
        EnviaNotasContingencia        = 6,
        EnviaConsultaNotasContingencia= 7,
        ConsultaNFEntrada             = 8,
        EnviaNFeEntradaManifestacao   = 9,
        ConsultaCadastro              = 10,
        GuardaCFe                     = 11,
        DistribuicaoDFe               = 12,
        ConsultaCFe                   = 13,
        ConsultaDestinacao            = 14
    }

    public enum ServicoTipo
    {
        /// <summary>
        /// Service codes skip 8, 12 to 19 and 26 to 29, and casting a skipped number gives an
        /// unnamed value. The four manifestation events sit together at 20 to 23.
        /// </summary>
        Recepcao                                         = 1,
        ConsRecepcao                                     = 2,
        ContingenciaDPEC                                 = 3,
        ContigenciaOFFlineEnvio                          = 4,
        ContingenciaSCAN                                 = 5,
        Evento_Cancelamento                              = 6,
        Evento_CartaoCorrecao                            = 7,
        ConsultaNotaSite                                 = 9,
        Inutilizacao                                     = 10,
        ContigenciaOFFlineConsulta                       = 11,
        Evento_Manifesta_Confirmacao                     = 20,
        Evento_Manifesta_Ciencia                         = 21,
        Evento_Manifesta_Desconhecimento                 = 22,
        Evento_Manifesta_NaoRealizada                    = 23,
        ConsultaDadosCadastrais                          = 24,
        Outros                                           = 25,
        /// <summary>
        /// Codes 30 to 34 pair with TipoEventoNFe's EPEC code 110140 and the four 1115xx extension
        /// events.
        /// </summary>
        ContigenciaEPEC                                  = 30,
        EventoPedidoProrrogacaoPrimeiroPrazo             = 31,
        EventoPedidoProrrogacaoSegundoPrazo              = 32,
        EventoCancelamentoPedidoProrrogacaoPrimeiroPrazo = 33,
        EventoCancelamentoPedidoProrrogacaoSegundoPrazo  = 34,
        ConsultaDestinacao                               = 35,
        // AFIP (Argentina) services; values chosen (no file gives them), after 35.
        Autenticacao_WSAA                                = 36,
        CAE_FECAE_ConsultaUltimoComprovante              = 37
    }
}
