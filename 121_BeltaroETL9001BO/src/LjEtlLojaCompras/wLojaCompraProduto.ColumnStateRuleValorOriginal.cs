/*
 * Adds to wLojaCompraProduto a ValorOriginalStateRule property that holds a VisualStateRule and
 * raises a change notification when a different rule is assigned.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Common;
using System.Data.Objects;
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{	
public partial class wLojaCompraProduto : Entity
{
		/// <summary>
		/// These attributes leave the rule out of XML and data-contract serialization, so the
		/// entity's serialized form omits it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorOriginalStateRule{
				get{
						return _ValorOriginalStateRule;
				}
				set{
						// Assigning an equal rule changes nothing and raises no notification.
						if(_ValorOriginalStateRule != value){
							_ValorOriginalStateRule = value;
							RaisePropertyChanged("ValorOriginalStateRule");
						}
				}
		}		
}
}
