/*
 * Lifecycle hooks of the entity. None adds behavior: the property-change override only forwards to
 * the base class, and the after-add and before-delete hooks have empty bodies.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data.Objects;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using EXTENSOR = Beltaro.Tools.ObjectExtension;
namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
	public partial class EstoqueSugestaoProduto
	{
		//
		// Events
		//

		#region OnPropertyChanged
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		#endregion

		#region OnAfterAdd

		public void OnAfterAdd()
		{
		}

		#endregion

		#region OnBeforeDelete

		public void OnBeforeDelete()
		{
		}
		#endregion
    }
}
