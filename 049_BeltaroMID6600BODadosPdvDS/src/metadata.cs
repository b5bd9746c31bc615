#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;


    // The MetadataTypeAttribute identifies CabecalhoChavesDestinacaoMetadata as the class
    // that carries additional metadata for the CabecalhoChavesDestinacao class.
    [MetadataTypeAttribute(typeof(CabecalhoChavesDestinacao.CabecalhoChavesDestinacaoMetadata))]
    public partial class CabecalhoChavesDestinacao
    {
        internal sealed class CabecalhoChavesDestinacaoMetadata
        {
            private CabecalhoChavesDestinacaoMetadata()
            {
            }
        }
    }

    // The MetadataTypeAttribute identifies CardNFCeMetadata as the class
    // that carries additional metadata for the CardNFCe class.
    [MetadataTypeAttribute(typeof(CardNFCe.CardNFCeMetadata))]
    public partial class CardNFCe
    {
        internal sealed class CardNFCeMetadata
        {
            private CardNFCeMetadata()
            {
            }
        }
    }

    // The MetadataTypeAttribute identifies ChavesDestinacaoMetadata as the class
    // that carries additional metadata for the ChavesDestinacao class.
    [MetadataTypeAttribute(typeof(ChavesDestinacao.ChavesDestinacaoMetadata))]
    public partial class ChavesDestinacao
    {
        internal sealed class ChavesDestinacaoMetadata
        {
            private ChavesDestinacaoMetadata()
            {
            }
        }
    }

    // The MetadataTypeAttribute identifies Configuracoes_PDVMetadata as the class
    // that carries additional metadata for the Configuracoes_PDV class.
    [MetadataTypeAttribute(typeof(Configuracoes_PDV.Configuracoes_PDVMetadata))]
    public partial class Configuracoes_PDV
    {
        internal sealed class Configuracoes_PDVMetadata
        {
            private Configuracoes_PDVMetadata()
            {
            }
        }
    }
}
#pragma warning restore 1591
