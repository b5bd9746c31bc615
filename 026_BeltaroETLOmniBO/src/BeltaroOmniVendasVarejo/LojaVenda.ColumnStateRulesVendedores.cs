/*
 * Holds the visual state rules for the seller columns of a LojaVenda. Each rule is a property that
 * notifies listeners through INotifyPropertyChanged when it is replaced. Each setter compares the
 * new value with the stored rule and raises PropertyChanged, under the property's own name, only
 * when they differ.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Omni.Stage.ERP;
	using Beltaro.Tools;
	using Beltaro.Business;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	#region POCO entity definition

    public partial class LojaVenda : global::Beltaro.Data.Entity
    {

		#region VisualStateRules
		public partial class LojaVendaVendedoresVisualStateRule : INotifyPropertyChanged
        {
			/// <summary>
			/// Both attributes keep these rules out of data-contract and XML serialization, so they
			/// do not travel with the entity's serialized form.
			/// </summary>
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule IdVendedor
			{
			    get { return _IdVendedor; }
			    set
			    {
			        // Assigning an equal rule again raises no event, so bound views are not
			        // refreshed needlessly.
			        if (_IdVendedor != value)
			        {
			            _IdVendedor = value;
			            RaisePropertyChanged("IdVendedor");
			        }				    
			    }
			}

			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Ticket
			{
			    get { return _Ticket; }
			    set
			    {
			        if (_Ticket != value)
			        {
			            _Ticket = value;
			            // The name passed must match the property name exactly, or listeners bound
			            // to Ticket are not notified.
			            RaisePropertyChanged("Ticket");
			        }				    
			    }
			}

			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule TipoVendedor
			{
			    get { return _TipoVendedor; }
			    set
			    {
			        if (_TipoVendedor != value)
			        {
			            _TipoVendedor = value;
			            RaisePropertyChanged("TipoVendedor");
			        }				    
			    }
			}

			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule Vendedor
			{
			    get { return _Vendedor; }
			    set
			    {
			        if (_Vendedor != value)
			        {
			            _Vendedor = value;
			            RaisePropertyChanged("Vendedor");
			        }				    
			    }
			}

		}
		#endregion

		private sealed class ch
		{
			public DateTime dtHrLeituraRepositorio;
			public string versao;
		}

	}

	#endregion
}
