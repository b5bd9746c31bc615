/*
 * Declares two partial-method hooks for Cclasstrib, one for creation and one for loading, which
 * another part of the class may implement.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;



namespace Beltaro.ETL9001.BO.LjEtlCClassTrib
{
    public partial class Cclasstrib
    {
        #region Extensibility Method Definitions

        partial void OnCreated();
        partial void OnLoaded(bool initialized);

        #endregion
    }
}
