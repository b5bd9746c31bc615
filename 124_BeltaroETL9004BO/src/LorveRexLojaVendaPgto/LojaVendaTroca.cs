/*
 * Links the LojaVendaTroca partial entity to a metadata class through MetadataTypeAttribute. The
 * regions for custom and disabled field attributes are empty, so no field annotations are added
 * yet.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Metadata Classes
    [MetadataTypeAttribute(typeof(LojaVendaTroca.LojaVendaTrocaMetadata))]
    public partial class LojaVendaTroca
    {

        #region Custom Field Attributes

        #endregion Custom Field Attributes

        #region Disable Field Attributes

        #endregion Disable Field Attributes

        internal sealed class LojaVendaTrocaMetadata
        {

            /// <summary>
            /// The private constructor stops instantiation; the class is referenced only through
            /// typeof in the attribute above.
            /// </summary>
            private LojaVendaTrocaMetadata()
            {
            }

        }
    }
    #endregion Metadata Classes
}
