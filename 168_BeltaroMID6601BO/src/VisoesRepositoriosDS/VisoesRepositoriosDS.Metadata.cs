namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    // The MetadataTypeAttribute identifies DadosAutenticacaoMetadata as the class
    // that carries additional metadata for the DadosAutenticacao class.
    [MetadataTypeAttribute(typeof(DadosAutenticacao.DadosAutenticacaoMetadata))]
    public partial class DadosAutenticacao
    {

        // This class allows you to attach custom attributes to properties
        // of the DadosAutenticacao class.
        internal sealed class DadosAutenticacaoMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private DadosAutenticacaoMetadata()
            {
            }
        }
    }


    // The MetadataTypeAttribute identifies DadosMigracaoRepositorioMetadata as the class
    // that carries additional metadata for the DadosMigracaoRepositorio class.
    [MetadataTypeAttribute(typeof(DadosMigracaoRepositorio.DadosMigracaoRepositorioMetadata))]
    public partial class DadosMigracaoRepositorio
    {

        // This class allows you to attach custom attributes to properties
        // of the DadosMigracaoRepositorio class.
        internal sealed class DadosMigracaoRepositorioMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private DadosMigracaoRepositorioMetadata()
            {
            }
        }
    }

}
