namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    // The MetadataTypeAttribute identifies MidServidorIISMetadata as the class
    // that carries additional metadata for the MidServidorIIS class.
    [MetadataTypeAttribute(typeof(MidServidorIIS.MidServidorIISMetadata))]
    public partial class MidServidorIIS
    {

        // This class allows you to attach custom attributes to properties
        // of the MidServidorIIS class.
        internal sealed class MidServidorIISMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private MidServidorIISMetadata()
            {
            }
        }
    }

}
