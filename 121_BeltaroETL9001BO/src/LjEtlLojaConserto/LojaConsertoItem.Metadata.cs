using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
    #region Metadata
// The MetadataTypeAttribute identifies LojaConsertoItemMetadata as the class
	// that carries additional metadata for the LojaConsertoItem class.
	[System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(LojaConsertoItem.LojaConsertoItemMetadata))]
    public partial class LojaConsertoItem
    {
        #region "Inner metadata class"
		// This class allows you to attach custom attributes to properties
		// of the LojaConsertoItem class.
		internal sealed class LojaConsertoItemMetadata
        {
            #region "Inner constructor"
                // Metadata classes are not meant to be instantiated.
            private LojaConsertoItemMetadata() 
            {
            }
            #endregion
        }
		#endregion
    }
	#endregion
}
