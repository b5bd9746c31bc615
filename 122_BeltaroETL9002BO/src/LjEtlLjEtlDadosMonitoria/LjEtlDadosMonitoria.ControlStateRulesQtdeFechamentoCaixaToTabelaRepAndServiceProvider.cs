/*
 * Adds to the LjEtlDadosMonitoria entity a VisualStateRule property for each of a long list of
 * Qtde, Total, FiltroRep and TabelaRep values, plus a provider that hands out one domain service
 * instance. Every rule property follows the same pattern: the getter returns an
 * underscore-prefixed field of the same name, and the setter writes that field and calls
 * RaisePropertyChanged with the property's own name, but only when the new value differs.
 * Observers of the entity can therefore track rule changes the same way they track data changes.
 * Both serializer attributes on every rule keep the rules on the live object and out of any
 * serialized copy.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria 
{
public partial class LjEtlDadosMonitoria: global::Beltaro.Data.Entity
{
	

	
    #region Instanciação Regras Visuais

	/// <summary>
	/// IgnoreDataMember keeps DataContractSerializer from writing this property, and XmlIgnore does
	/// the same for XmlSerializer. A serialized or deserialized copy of the entity therefore never
	/// carries the rule through this property, and the rule has to be assigned again on whichever
	/// side needs it.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeFechamentoCaixaStateRule
	{
		// The getter does no lazy creation or defaulting. It returns whatever rule was last
		// stored, or whatever the field held before any setter ran.
		get
        {
		    return _QtdeFechamentoCaixaStateRule;
        }
		set
		{
			// Skipping equal values means a repeated assignment of the same rule raises no
			// notification. This stops redundant refreshes, and it stops two listeners that write
			// the rule back to each other from looping forever. For example, setting the same rule
			// object twice raises once. Setting null when the field is already null raises
			// nothing, by the != check.
			if (_QtdeFechamentoCaixaStateRule != value)
            {
                // The field is written before the notification. Any handler that reads the
                // property while handling the change therefore sees the new rule rather than the
                // old one.
                _QtdeFechamentoCaixaStateRule = value;
				// The literal must match the property name exactly, because listeners match on
				// this string. Renaming the property without renaming the literal leaves
				// subscribers to the new name silently unnotified.
				RaisePropertyChanged("QtdeFechamentoCaixaStateRule");
            }
		}
	}

	/// <summary>
	/// Same pattern as the previous rule. A new rule needs all the same pieces to behave like the
	/// others: both serializer attributes, the inequality guard, the field write and the exact name
	/// string.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeImpostoNfStateRule
	{
		get
        {
		    return _QtdeImpostoNfStateRule;
        }
		set
		{
			if (_QtdeImpostoNfStateRule != value)
            {
                _QtdeImpostoNfStateRule = value;
				// Each setter raises only its own name. Changing this rule does not notify
				// listeners of any other rule or of the value it is named after.
				RaisePropertyChanged("QtdeImpostoNfStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeImpostoSatStateRule
	{
		get
        {
		    return _QtdeImpostoSatStateRule;
        }
		set
		{
			if (_QtdeImpostoSatStateRule != value)
            {
                _QtdeImpostoSatStateRule = value;
				RaisePropertyChanged("QtdeImpostoSatStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeItensStateRule
	{
		get
        {
		    return _QtdeItensStateRule;
        }
		set
		{
			if (_QtdeItensStateRule != value)
            {
                _QtdeItensStateRule = value;
				RaisePropertyChanged("QtdeItensStateRule");
            }
		}
	}

	/// <summary>
	/// The rules are independent of one another: no setter reads or changes another rule's field.
	/// Replacing one rule leaves every other rule untouched.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeItensCancStateRule
	{
		get
        {
		    return _QtdeItensCancStateRule;
        }
		set
		{
			if (_QtdeItensCancStateRule != value)
            {
                // Because of the guard above, this assignment and the notification that follows
                // happen together or not at all.
                _QtdeItensCancStateRule = value;
				RaisePropertyChanged("QtdeItensCancStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeItensEntradasStateRule
	{
		get
        {
		    return _QtdeItensEntradasStateRule;
        }
		set
		{
			if (_QtdeItensEntradasStateRule != value)
            {
                _QtdeItensEntradasStateRule = value;
				RaisePropertyChanged("QtdeItensEntradasStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeItensEntradasProdutoStateRule
	{
		get
        {
		    return _QtdeItensEntradasProdutoStateRule;
        }
		set
		{
			if (_QtdeItensEntradasProdutoStateRule != value)
            {
                _QtdeItensEntradasProdutoStateRule = value;
				RaisePropertyChanged("QtdeItensEntradasProdutoStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeItensNfStateRule
	{
		get
        {
		    return _QtdeItensNfStateRule;
        }
		set
		{
			if (_QtdeItensNfStateRule != value)
            {
                _QtdeItensNfStateRule = value;
				RaisePropertyChanged("QtdeItensNfStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeItensNfItemStateRule
	{
		get
        {
		    return _QtdeItensNfItemStateRule;
        }
		set
		{
			if (_QtdeItensNfItemStateRule != value)
            {
                _QtdeItensNfItemStateRule = value;
				RaisePropertyChanged("QtdeItensNfItemStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeItensSaidasStateRule
	{
		get
        {
		    return _QtdeItensSaidasStateRule;
        }
		set
		{
			if (_QtdeItensSaidasStateRule != value)
            {
                _QtdeItensSaidasStateRule = value;
				RaisePropertyChanged("QtdeItensSaidasStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeItensSaidasProdutoStateRule
	{
		get
        {
		    return _QtdeItensSaidasProdutoStateRule;
        }
		set
		{
			if (_QtdeItensSaidasProdutoStateRule != value)
            {
                _QtdeItensSaidasProdutoStateRule = value;
				RaisePropertyChanged("QtdeItensSaidasProdutoStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeItensSatStateRule
	{
		get
        {
		    return _QtdeItensSatStateRule;
        }
		set
		{
			if (_QtdeItensSatStateRule != value)
            {
                _QtdeItensSatStateRule = value;
				RaisePropertyChanged("QtdeItensSatStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeItensSatItemStateRule
	{
		get
        {
		    return _QtdeItensSatItemStateRule;
        }
		set
		{
			if (_QtdeItensSatItemStateRule != value)
            {
                _QtdeItensSatItemStateRule = value;
				RaisePropertyChanged("QtdeItensSatItemStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeLancamentoCaixaStateRule
	{
		get
        {
		    return _QtdeLancamentoCaixaStateRule;
        }
		set
		{
			if (_QtdeLancamentoCaixaStateRule != value)
            {
                _QtdeLancamentoCaixaStateRule = value;
				RaisePropertyChanged("QtdeLancamentoCaixaStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeLjEcfItemStateRule
	{
		get
        {
		    return _QtdeLjEcfItemStateRule;
        }
		set
		{
			if (_QtdeLjEcfItemStateRule != value)
            {
                _QtdeLjEcfItemStateRule = value;
				RaisePropertyChanged("QtdeLjEcfItemStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeLojaCfSatStateRule
	{
		get
        {
		    return _QtdeLojaCfSatStateRule;
        }
		set
		{
			if (_QtdeLojaCfSatStateRule != value)
            {
                _QtdeLojaCfSatStateRule = value;
				RaisePropertyChanged("QtdeLojaCfSatStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeLojaNotaFiscalStateRule
	{
		get
        {
		    return _QtdeLojaNotaFiscalStateRule;
        }
		set
		{
			if (_QtdeLojaNotaFiscalStateRule != value)
            {
                _QtdeLojaNotaFiscalStateRule = value;
				RaisePropertyChanged("QtdeLojaNotaFiscalStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdePickupStateRule
	{
		get
        {
		    return _QtdePickupStateRule;
        }
		set
		{
			if (_QtdePickupStateRule != value)
            {
                _QtdePickupStateRule = value;
				RaisePropertyChanged("QtdePickupStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeReserveStateRule
	{
		get
        {
		    return _QtdeReserveStateRule;
        }
		set
		{
			if (_QtdeReserveStateRule != value)
            {
                _QtdeReserveStateRule = value;
				RaisePropertyChanged("QtdeReserveStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeRzStateRule
	{
		get
        {
		    return _QtdeRzStateRule;
        }
		set
		{
			if (_QtdeRzStateRule != value)
            {
                _QtdeRzStateRule = value;
				RaisePropertyChanged("QtdeRzStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeSaidasStateRule
	{
		get
        {
		    return _QtdeSaidasStateRule;
        }
		set
		{
			if (_QtdeSaidasStateRule != value)
            {
                _QtdeSaidasStateRule = value;
				RaisePropertyChanged("QtdeSaidasStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeSaidasProdutoStateRule
	{
		get
        {
		    return _QtdeSaidasProdutoStateRule;
        }
		set
		{
			if (_QtdeSaidasProdutoStateRule != value)
            {
                _QtdeSaidasProdutoStateRule = value;
				RaisePropertyChanged("QtdeSaidasProdutoStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeShipFromStateRule
	{
		get
        {
		    return _QtdeShipFromStateRule;
        }
		set
		{
			if (_QtdeShipFromStateRule != value)
            {
                _QtdeShipFromStateRule = value;
				RaisePropertyChanged("QtdeShipFromStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeShipToStateRule
	{
		get
        {
		    return _QtdeShipToStateRule;
        }
		set
		{
			if (_QtdeShipToStateRule != value)
            {
                _QtdeShipToStateRule = value;
				RaisePropertyChanged("QtdeShipToStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeShowroomingStateRule
	{
		get
        {
		    return _QtdeShowroomingStateRule;
        }
		set
		{
			if (_QtdeShowroomingStateRule != value)
            {
                _QtdeShowroomingStateRule = value;
				RaisePropertyChanged("QtdeShowroomingStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeVendaProdStateRule
	{
		get
        {
		    return _QtdeVendaProdStateRule;
        }
		set
		{
			if (_QtdeVendaProdStateRule != value)
            {
                _QtdeVendaProdStateRule = value;
				RaisePropertyChanged("QtdeVendaProdStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeVendaProdCancStateRule
	{
		get
        {
		    return _QtdeVendaProdCancStateRule;
        }
		set
		{
			if (_QtdeVendaProdCancStateRule != value)
            {
                _QtdeVendaProdCancStateRule = value;
				RaisePropertyChanged("QtdeVendaProdCancStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeVendasCancStateRule
	{
		get
        {
		    return _QtdeVendasCancStateRule;
        }
		set
		{
			if (_QtdeVendasCancStateRule != value)
            {
                _QtdeVendasCancStateRule = value;
				RaisePropertyChanged("QtdeVendasCancStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeVendasFinStateRule
	{
		get
        {
		    return _QtdeVendasFinStateRule;
        }
		set
		{
			if (_QtdeVendasFinStateRule != value)
            {
                _QtdeVendasFinStateRule = value;
				RaisePropertyChanged("QtdeVendasFinStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule QtdeVendasNaoFinStateRule
	{
		get
        {
		    return _QtdeVendasNaoFinStateRule;
        }
		set
		{
			if (_QtdeVendasNaoFinStateRule != value)
            {
                _QtdeVendasNaoFinStateRule = value;
				RaisePropertyChanged("QtdeVendasNaoFinStateRule");
            }
		}
	}

	/// <summary>
	/// From here the rules are named after Total values instead of Qtde counts. The getter, guard
	/// and notification work exactly as in the Qtde rules above.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalCanceladoCaixaStateRule
	{
		get
        {
		    return _TotalCanceladoCaixaStateRule;
        }
		set
		{
			if (_TotalCanceladoCaixaStateRule != value)
            {
                _TotalCanceladoCaixaStateRule = value;
				RaisePropertyChanged("TotalCanceladoCaixaStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalEcfItemStateRule
	{
		get
        {
		    return _TotalEcfItemStateRule;
        }
		set
		{
			if (_TotalEcfItemStateRule != value)
            {
                _TotalEcfItemStateRule = value;
				RaisePropertyChanged("TotalEcfItemStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalEcfItemCancStateRule
	{
		get
        {
		    return _TotalEcfItemCancStateRule;
        }
		set
		{
			if (_TotalEcfItemCancStateRule != value)
            {
                _TotalEcfItemCancStateRule = value;
				RaisePropertyChanged("TotalEcfItemCancStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalEntradaCaixaStateRule
	{
		get
        {
		    return _TotalEntradaCaixaStateRule;
        }
		set
		{
			if (_TotalEntradaCaixaStateRule != value)
            {
                _TotalEntradaCaixaStateRule = value;
				RaisePropertyChanged("TotalEntradaCaixaStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalEntradasStateRule
	{
		get
        {
		    return _TotalEntradasStateRule;
        }
		set
		{
			if (_TotalEntradasStateRule != value)
            {
                _TotalEntradasStateRule = value;
				RaisePropertyChanged("TotalEntradasStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalEntradasProdStateRule
	{
		get
        {
		    return _TotalEntradasProdStateRule;
        }
		set
		{
			if (_TotalEntradasProdStateRule != value)
            {
                _TotalEntradasProdStateRule = value;
				RaisePropertyChanged("TotalEntradasProdStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalNfStateRule
	{
		get
        {
		    return _TotalNfStateRule;
        }
		set
		{
			if (_TotalNfStateRule != value)
            {
                _TotalNfStateRule = value;
				RaisePropertyChanged("TotalNfStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalNfItemStateRule
	{
		get
        {
		    return _TotalNfItemStateRule;
        }
		set
		{
			if (_TotalNfItemStateRule != value)
            {
                _TotalNfItemStateRule = value;
				RaisePropertyChanged("TotalNfItemStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalParcelasStateRule
	{
		get
        {
		    return _TotalParcelasStateRule;
        }
		set
		{
			if (_TotalParcelasStateRule != value)
            {
                _TotalParcelasStateRule = value;
				RaisePropertyChanged("TotalParcelasStateRule");
            }
		}
	}

	/// <summary>
	/// As with every rule here, no validation runs on the incoming value. Any VisualStateRule,
	/// including null, is stored if it passes the inequality check.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalPgtoStateRule
	{
		get
        {
		    return _TotalPgtoStateRule;
        }
		set
		{
			if (_TotalPgtoStateRule != value)
            {
                _TotalPgtoStateRule = value;
				RaisePropertyChanged("TotalPgtoStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalSaidaCaixaStateRule
	{
		get
        {
		    return _TotalSaidaCaixaStateRule;
        }
		set
		{
			if (_TotalSaidaCaixaStateRule != value)
            {
                _TotalSaidaCaixaStateRule = value;
				RaisePropertyChanged("TotalSaidaCaixaStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalSaidasStateRule
	{
		get
        {
		    return _TotalSaidasStateRule;
        }
		set
		{
			if (_TotalSaidasStateRule != value)
            {
                _TotalSaidasStateRule = value;
				RaisePropertyChanged("TotalSaidasStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalSaidasProdStateRule
	{
		get
        {
		    return _TotalSaidasProdStateRule;
        }
		set
		{
			if (_TotalSaidasProdStateRule != value)
            {
                _TotalSaidasProdStateRule = value;
				RaisePropertyChanged("TotalSaidasProdStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalSatStateRule
	{
		get
        {
		    return _TotalSatStateRule;
        }
		set
		{
			if (_TotalSatStateRule != value)
            {
                _TotalSatStateRule = value;
				RaisePropertyChanged("TotalSatStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalSatItemStateRule
	{
		get
        {
		    return _TotalSatItemStateRule;
        }
		set
		{
			if (_TotalSatItemStateRule != value)
            {
                _TotalSatItemStateRule = value;
				RaisePropertyChanged("TotalSatItemStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalTrocaStateRule
	{
		get
        {
		    return _TotalTrocaStateRule;
        }
		set
		{
			if (_TotalTrocaStateRule != value)
            {
                _TotalTrocaStateRule = value;
				RaisePropertyChanged("TotalTrocaStateRule");
            }
		}
	}

	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TotalVendaStateRule
	{
		get
        {
		    return _TotalVendaStateRule;
        }
		set
		{
			if (_TotalVendaStateRule != value)
            {
                _TotalVendaStateRule = value;
				RaisePropertyChanged("TotalVendaStateRule");
            }
		}
	}

	/// <summary>
	/// FiltroRepStateRule and TabelaRepStateRule close the list and follow the same guarded-setter
	/// pattern as the Qtde and Total rules.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule FiltroRepStateRule
	{
		get
        {
		    return _FiltroRepStateRule;
        }
		set
		{
			if (_FiltroRepStateRule != value)
            {
                _FiltroRepStateRule = value;
				RaisePropertyChanged("FiltroRepStateRule");
            }
		}
	}

	/// <summary>
	/// This is the last rule property. Code added after the region that needs a rule notification
	/// must go through this setter rather than writing the field directly, since only the setter
	/// raises the change.
	/// </summary>
	[IgnoreDataMember]
	[XmlIgnore]
	public VisualStateRule TabelaRepStateRule
	{
		get
        {
		    return _TabelaRepStateRule;
        }
		set
		{
			if (_TabelaRepStateRule != value)
            {
                _TabelaRepStateRule = value;
				RaisePropertyChanged("TabelaRepStateRule");
            }
		}
	}
    #endregion
	/// <summary>
	/// The constructor assigns no rules. Each rule property reads whatever its field holds until a
	/// setter is called, and creating the entity raises no notifications.
	/// </summary>
	public LjEtlDadosMonitoria()
	{
	}
	
	/// <summary>
	/// Compares EntityName with "Exporting" using string ==, which is an exact, case-sensitive
	/// ordinal comparison. An EntityName of "Exporting" gives true, while "exporting", "Exporting "
	/// or null gives false. Passing a null search throws, because EntityName is read without a null
	/// check.
	/// </summary>
	private static bool IsExportingSearch(Beltaro.Tools.EntitySearch e) { return e.EntityName == "Exporting"; }
    /// <summary>
    /// A private sealed holder visible only inside LjEtlDadosMonitoria. It has two public fields
    /// and no constructor logic or behavior, so callers fill and read the fields directly.
    /// </summary>
    private sealed class RepositoryReadInfo
    {
        /// <summary>
        /// A DateTime value type. A freshly created holder has DateTime.MinValue here until it is
        /// assigned.
        /// </summary>
        public DateTime dtHrLeituraRepositorio;
        /// <summary>
        /// A string reference. A freshly created holder has null here until it is assigned.
        /// </summary>
        public string versao;
    }
}
/// <summary>
/// Implements System.IServiceProvider around a single LjEtlLjEtlDadosMonitoriaDomainService
/// instance. Code that resolves services through the standard interface receives that instance.
/// </summary>
public class LjEtlLjEtlDadosMonitoriaServiceProvider : IServiceProvider
{
    /// <summary>
    /// Holds the one instance given at construction. No other member replaces it, so every
    /// GetService call returns the same object.
    /// </summary>
    private LjEtlLjEtlDadosMonitoriaDomainService instance;

    /// <summary>
    /// Stores the reference as given, without a null check. Passing null makes every later
    /// GetService call return null.
    /// </summary>
    public LjEtlLjEtlDadosMonitoriaServiceProvider(LjEtlLjEtlDadosMonitoriaDomainService serviceInstance)
    {
        instance = serviceInstance;
    }

    /// <summary>
    /// The requested serviceType is never inspected. Every request, even for an unrelated type,
    /// returns the stored domain service. A caller that casts the result to the type it asked for
    /// gets an InvalidCastException unless the domain service actually is that type. A caller using
    /// the as operator gets null instead.
    /// </summary>
    public object GetService(Type serviceType)
    {
        return instance;
    }
}
}
