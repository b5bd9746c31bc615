/*
 * Each nested class holds a set of VisualStateRule values, one per named field of a MidNota
 * record, and tells listeners through INotifyPropertyChanged when one of them is replaced. Every
 * property setter follows the same path: it compares the incoming rule with the stored one using
 * !=, stores it, then passes the property's own name as a string to RaisePropertyChanged, which
 * builds the event arguments and hands them to OnPropertyChanged for delivery. Each instance keeps
 * its own backing fields and its own event, so changing a rule on one object never notifies
 * another. All rule properties are marked XmlIgnore and IgnoreDataMember, so they are excluded
 * when an instance goes through XmlSerializer or DataContractSerializer.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq.Expressions;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	public partial class MidNota : Entity
	{
		public partial class MidNotaLoteVisualStateRule : INotifyPropertyChanged
		{
			
    /// <summary>
    /// XmlIgnore and IgnoreDataMember keep this rule out of XML and data-contract serialization, so
    /// an instance rebuilt by either serializer has this property null until code assigns it again.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule IdGpeconFk
			{
				// The getter returns the stored reference as it is and computes nothing, so it
				// stays null until the setter has run.
				get	{
					return _IdGpeconFk;
				}
				set	{
					// The != check stops a notification when the same rule is assigned again,
					// which keeps bound listeners from reacting to a write that changed nothing;
					// assigning null over null is also silent.
					if (_IdGpeconFk != value)
					{
						_IdGpeconFk = value;
						// The string must match the property name exactly, because listeners
						// compare PropertyChangedEventArgs.PropertyName against it; if the
						// property is renamed and this literal is not, the change is never seen
						// under the new name.
						RaisePropertyChanged("IdGpeconFk");
					}
				}
			}
			
    /// <summary>
    /// Built the same way as IdGpeconFk above: a changed value is stored first and announced under
    /// the name "IdNotaCcFk".
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule IdNotaCcFk
			{
				get	{
					return _IdNotaCcFk;
				}
				set	{
					if (_IdNotaCcFk != value)
					{
						_IdNotaCcFk = value;
						RaisePropertyChanged("IdNotaCcFk");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdNotaFk
			{
				get	{
					return _IdNotaFk;
				}
				set	{
					if (_IdNotaFk != value)
					{
						_IdNotaFk = value;
						RaisePropertyChanged("IdNotaFk");
					}
				}
			}
			
    /// <summary>
    /// As with the other properties of this class, the field is written before the event is raised,
    /// so a handler that reads IdNotaLote during the event already sees the new rule.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule IdNotaLote
			{
				get	{
					return _IdNotaLote;
				}
				set	{
					if (_IdNotaLote != value)
					{
						_IdNotaLote = value;
						RaisePropertyChanged("IdNotaLote");
					}
				}
			}
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdProdutoFk
			{
				get	{
					return _IdProdutoFk;
				}
				set	{
					if (_IdProdutoFk != value)
					{
						_IdProdutoFk = value;
						RaisePropertyChanged("IdProdutoFk");
					}
				}
			}
			/// <summary>
			/// This class uses the name IdServicoDetalheFk; the entry-event class below uses
			/// IdServicoDetalhe, so a listener has to match the exact string used by the class it
			/// watches.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdServicoDetalheFk
			{
				get	{
					return _IdServicoDetalheFk;
				}
				set	{
					if (_IdServicoDetalheFk != value)
					{
						_IdServicoDetalheFk = value;
						RaisePropertyChanged("IdServicoDetalheFk");
					}
				}
			}
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule IdTokenFk
			{
				get	{
					return _IdTokenFk;
				}
				set	{
					if (_IdTokenFk != value)
					{
						_IdTokenFk = value;
						RaisePropertyChanged("IdTokenFk");
					}
				}
			}
			/// <summary>
			/// LxStatusLote follows the same compare, store and notify steps; it does not depend on
			/// any other rule in the class.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LxStatusLote
			{
				get	{
					return _LxStatusLote;
				}
				set	{
					if (_LxStatusLote != value)
					{
						_LxStatusLote = value;
						RaisePropertyChanged("LxStatusLote");
					}
				}
			}
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule NfEmissao
			{
				get	{
					return _NfEmissao;
				}
				set	{
					if (_NfEmissao != value)
					{
						_NfEmissao = value;
						RaisePropertyChanged("NfEmissao");
					}
				}
			}
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule NrRecibo
			{
				get	{
					return _NrRecibo;
				}
				set	{
					if (_NrRecibo != value)
					{
						_NrRecibo = value;
						RaisePropertyChanged("NrRecibo");
					}
				}
			}
			/// <summary>
			/// XmlLote is the last rule in this class, and each of its properties stores its value
			/// without validation, so any VisualStateRule, null included, is accepted.
			/// </summary>
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule XmlLote
			{
				get	{
					return _XmlLote;
				}
				set	{
					if (_XmlLote != value)
					{
						_XmlLote = value;
						RaisePropertyChanged("XmlLote");
					}
				}
			}

/// <summary>
/// The empty constructor sets nothing, so every rule starts null and no change event fires when the
/// object is created.
/// </summary>
public MidNotaLoteVisualStateRule()
{}
}
/// <summary>
/// Holds the rules for the entry-note fields and declares its own event, OnPropertyChanged and
/// RaisePropertyChanged, so it does not share notification state with the other nested classes.
/// </summary>
public class MidNotaEntradaVisualStateRule : INotifyPropertyChanged
		{
			
			/// <summary>
			/// Listeners subscribe here; with no subscribers, property setters still store their
			/// values and only the notification is skipped.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// The method is protected and virtual, so a derived class can override it to intercept
			/// or filter every notification, because all setters reach it through
			/// RaisePropertyChanged.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				// The IsNull check guards the invocation, so the delegate is called only after the
				// check has passed.
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}
			/// <summary>
			/// Turns a property name into PropertyChangedEventArgs; setters call this instead of
			/// building the arguments themselves, so OnPropertyChanged is the only place where
			/// delivery happens.
			/// </summary>
			protected void RaisePropertyChanged(String propertyName)
			{
				OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}
			/// <summary>
			/// Backing field for All. In this class the All property is stored and announced like
			/// any other; setting it does not write to or read from the other rules.
			/// </summary>
			private VisualStateRule _All;
			
    [XmlIgnore]
    [IgnoreDataMember]
			public VisualStateRule All
			{
				get	{
					return _All;
				}
				set	{
					// Example: assigning rule A when _All already holds A raises no event;
					// assigning a different rule B stores B and raises one "All" notification.
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// Each rule property below is backed by a private field declared just above it and
			/// follows the same steps as All.
			/// </summary>
			private VisualStateRule _ChaveAcessoRecebida;
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule ChaveAcessoRecebida
			{
				get	{
					return _ChaveAcessoRecebida;
				}
				set	{
					if (_ChaveAcessoRecebida != value)
					{
						_ChaveAcessoRecebida = value;
						RaisePropertyChanged("ChaveAcessoRecebida");
					}
				}
			}
			private VisualStateRule _CodStatus;
			
    [XmlIgnore]
    [IgnoreDataMember]
			public VisualStateRule CodStatus
			{
				get	{
					return _CodStatus;
				}
				set	{
					if (_CodStatus != value)
					{
						_CodStatus = value;
						RaisePropertyChanged("CodStatus");
					}
				}
			}
			/// <summary>
			/// The date and time rules below (authorization, cancellation, contingency, reception,
			/// return) are separate fields, so setting one never raises a notification for another.
			/// </summary>
			private VisualStateRule _DataHoraAutorizacao;
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule DataHoraAutorizacao
			{
				get	{
					return _DataHoraAutorizacao;
				}
				set	{
					if (_DataHoraAutorizacao != value)
					{
						_DataHoraAutorizacao = value;
						RaisePropertyChanged("DataHoraAutorizacao");
					}
				}
			}
			private VisualStateRule _DataHoraCancelamento;
			
    [XmlIgnore]
    [IgnoreDataMember]
			public VisualStateRule DataHoraCancelamento
			{
				get	{
					return _DataHoraCancelamento;
				}
				set	{
					if (_DataHoraCancelamento != value)
					{
						_DataHoraCancelamento = value;
						RaisePropertyChanged("DataHoraCancelamento");
					}
				}
			}
			private VisualStateRule _DataHoraContingencia;
			
    [XmlIgnore]
    [IgnoreDataMember]
			public VisualStateRule DataHoraContingencia
			{
				get	{
					return _DataHoraContingencia;
				}
				set	{
					if (_DataHoraContingencia != value)
					{
						_DataHoraContingencia = value;
						RaisePropertyChanged("DataHoraContingencia");
					}
				}
			}
			private VisualStateRule _DataHoraRecepcao;
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule DataHoraRecepcao
			{
				get	{
					return _DataHoraRecepcao;
				}
				set	{
					if (_DataHoraRecepcao != value)
					{
						_DataHoraRecepcao = value;
						RaisePropertyChanged("DataHoraRecepcao");
					}
				}
			}
			private VisualStateRule _DataHoraRetorno;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DataHoraRetorno
			{
				get	{
					return _DataHoraRetorno;
				}
				set	{
					if (_DataHoraRetorno != value)
					{
						_DataHoraRetorno = value;
						RaisePropertyChanged("DataHoraRetorno");
					}
				}
			}
			private VisualStateRule _DescrStatus;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule DescrStatus
			{
				get	{
					return _DescrStatus;
				}
				set	{
					if (_DescrStatus != value)
					{
						_DescrStatus = value;
						RaisePropertyChanged("DescrStatus");
					}
				}
			}
			private VisualStateRule _DigestValue;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule DigestValue
			{
				get	{
					return _DigestValue;
				}
				set	{
					if (_DigestValue != value)
					{
						_DigestValue = value;
						RaisePropertyChanged("DigestValue");
					}
				}
			}
			/// <summary>
			/// IdCadastroDestinatarioFk is set and announced on its own; no setter in this class
			/// changes a second property.
			/// </summary>
			private VisualStateRule _IdCadastroDestinatarioFk;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule IdCadastroDestinatarioFk
			{
				get	{
					return _IdCadastroDestinatarioFk;
				}
				set	{
					if (_IdCadastroDestinatarioFk != value)
					{
						_IdCadastroDestinatarioFk = value;
						RaisePropertyChanged("IdCadastroDestinatarioFk");
					}
				}
			}
			/// <summary>
			/// This IdGpeconFk lives on an entry-note instance and is unrelated to the property of
			/// the same name on MidNotaLoteVisualStateRule, because the two are separate objects
			/// with separate events.
			/// </summary>
			private VisualStateRule _IdGpeconFk;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdGpeconFk
			{
				get	{
					return _IdGpeconFk;
				}
				set	{
					if (_IdGpeconFk != value)
					{
						_IdGpeconFk = value;
						RaisePropertyChanged("IdGpeconFk");
					}
				}
			}
			private VisualStateRule _IdNota;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule IdNota
			{
				get	{
					return _IdNota;
				}
				set	{
					if (_IdNota != value)
					{
						_IdNota = value;
						RaisePropertyChanged("IdNota");
					}
				}
			}
			private VisualStateRule _JustificativaContingencia;
			
    [XmlIgnore]
    [IgnoreDataMember]
			public VisualStateRule JustificativaContingencia
			{
				get	{
					return _JustificativaContingencia;
				}
				set	{
					if (_JustificativaContingencia != value)
					{
						_JustificativaContingencia = value;
						RaisePropertyChanged("JustificativaContingencia");
					}
				}
			}
			/// <summary>
			/// LxStatusHubfiscal and LxStatusNota are different properties that raise different
			/// names, so a listener watching one does not see changes to the other.
			/// </summary>
			private VisualStateRule _LxStatusHubfiscal;
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule LxStatusHubfiscal
			{
				get	{
					return _LxStatusHubfiscal;
				}
				set	{
					if (_LxStatusHubfiscal != value)
					{
						_LxStatusHubfiscal = value;
						RaisePropertyChanged("LxStatusHubfiscal");
					}
				}
			}
			private VisualStateRule _LxStatusNota;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule LxStatusNota
			{
				get	{
					return _LxStatusNota;
				}
				set	{
					if (_LxStatusNota != value)
					{
						_LxStatusNota = value;
						RaisePropertyChanged("LxStatusNota");
					}
				}
			}
			private VisualStateRule _NfCnpjTerceiro;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule NfCnpjTerceiro
			{
				get	{
					return _NfCnpjTerceiro;
				}
				set	{
					if (_NfCnpjTerceiro != value)
					{
						_NfCnpjTerceiro = value;
						RaisePropertyChanged("NfCnpjTerceiro");
					}
				}
			}
			private VisualStateRule _NfEmailTerceiro;
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule NfEmailTerceiro
			{
				get	{
					return _NfEmailTerceiro;
				}
				set	{
					if (_NfEmailTerceiro != value)
					{
						_NfEmailTerceiro = value;
						RaisePropertyChanged("NfEmailTerceiro");
					}
				}
			}
			/// <summary>
			/// The name NfEmissao is also used in the batch class; because each class raises its
			/// own event, a listener has to subscribe to the instance whose rule it wants to
			/// follow.
			/// </summary>
			private VisualStateRule _NfEmissao;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule NfEmissao
			{
				get	{
					return _NfEmissao;
				}
				set	{
					if (_NfEmissao != value)
					{
						_NfEmissao = value;
						RaisePropertyChanged("NfEmissao");
					}
				}
			}
			private VisualStateRule _NfNumero;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule NfNumero
			{
				get	{
					return _NfNumero;
				}
				set	{
					if (_NfNumero != value)
					{
						_NfNumero = value;
						RaisePropertyChanged("NfNumero");
					}
				}
			}
			private VisualStateRule _NfSerie;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule NfSerie
			{
				get	{
					return _NfSerie;
				}
				set	{
					if (_NfSerie != value)
					{
						_NfSerie = value;
						RaisePropertyChanged("NfSerie");
					}
				}
			}
			/// <summary>
			/// The two protocol rules use the same setter pattern, and the name given in each
			/// notification matches its property exactly.
			/// </summary>
			private VisualStateRule _ProtocoloAutorizacao;
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule ProtocoloAutorizacao
			{
				get	{
					return _ProtocoloAutorizacao;
				}
				set	{
					if (_ProtocoloAutorizacao != value)
					{
						_ProtocoloAutorizacao = value;
						RaisePropertyChanged("ProtocoloAutorizacao");
					}
				}
			}
			private VisualStateRule _ProtocoloCancelamento;
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule ProtocoloCancelamento
			{
				get	{
					return _ProtocoloCancelamento;
				}
				set	{
					if (_ProtocoloCancelamento != value)
					{
						_ProtocoloCancelamento = value;
						RaisePropertyChanged("ProtocoloCancelamento");
					}
				}
			}
			/// <summary>
			/// XmlRecebido is the last rule in this class and behaves the same way: store on
			/// change, then notify.
			/// </summary>
			private VisualStateRule _XmlRecebido;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule XmlRecebido
			{
				get	{
					return _XmlRecebido;
				}
				set	{
					if (_XmlRecebido != value)
					{
						_XmlRecebido = value;
						RaisePropertyChanged("XmlRecebido");
					}
				}
			}

/// <summary>
/// Creates an instance with every rule null, which leaves the assignment of rules to the caller.
/// </summary>
public MidNotaEntradaVisualStateRule()
{}
}
/// <summary>
/// This class follows the same pattern for the entry-event fields, but with fewer rules: All,
/// IdNota, IdServicoDetalhe, ProtocoloEvento and XmlEventoDistribuicao.
/// </summary>
public class MidNotaEntradaEventoVisualStateRule : INotifyPropertyChanged
		{
			
			public event PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Same delivery step as the entry-note class: the IsNull check comes before the
			/// handler is called, and a derived class can override this method.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}
			protected void RaisePropertyChanged(String propertyName)
			{
				OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}
			private VisualStateRule _All;
			
    [XmlIgnore]
    [IgnoreDataMember]
			public VisualStateRule All
			{
				get	{
					return _All;
				}
				set	{
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// IdNota here has no link to IdNota on the entry-note or log classes; setting one does
			/// not touch the others.
			/// </summary>
			private VisualStateRule _IdNota;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule IdNota
			{
				get	{
					return _IdNota;
				}
				set	{
					if (_IdNota != value)
					{
						_IdNota = value;
						RaisePropertyChanged("IdNota");
					}
				}
			}
			private VisualStateRule _IdServicoDetalhe;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdServicoDetalhe
			{
				get	{
					return _IdServicoDetalhe;
				}
				set	{
					if (_IdServicoDetalhe != value)
					{
						_IdServicoDetalhe = value;
						RaisePropertyChanged("IdServicoDetalhe");
					}
				}
			}
			private VisualStateRule _ProtocoloEvento;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule ProtocoloEvento
			{
				get	{
					return _ProtocoloEvento;
				}
				set	{
					if (_ProtocoloEvento != value)
					{
						_ProtocoloEvento = value;
						RaisePropertyChanged("ProtocoloEvento");
					}
				}
			}
			/// <summary>
			/// Assigning a different XmlEventoDistribuicao rule produces exactly one
			/// "XmlEventoDistribuicao" notification; assigning the same reference again produces
			/// none.
			/// </summary>
			private VisualStateRule _XmlEventoDistribuicao;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule XmlEventoDistribuicao
			{
				get	{
					return _XmlEventoDistribuicao;
				}
				set	{
					if (_XmlEventoDistribuicao != value)
					{
						_XmlEventoDistribuicao = value;
						RaisePropertyChanged("XmlEventoDistribuicao");
					}
				}
			}

/// <summary>
/// The empty constructor leaves all five rules null.
/// </summary>
public MidNotaEntradaEventoVisualStateRule()
{}
}
public partial class MidNotaEntradaLogVisualStateRule : INotifyPropertyChanged
		{
			
			/// <summary>
			/// The log class declares its own event and uses the same IsNull-guarded delivery as
			/// the other classes.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}
			protected void RaisePropertyChanged(String propertyName)
			{
				OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}
			/// <summary>
			/// All on a log instance is stored and announced on its own, the same way as in the
			/// other classes.
			/// </summary>
			private VisualStateRule _All;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule All
			{
				get	{
					return _All;
				}
				set	{
					if (_All != value)
					{
						_All = value;
						RaisePropertyChanged("All");
					}
				}
			}
			private VisualStateRule _CodStatus;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule CodStatus
			{
				get	{
					return _CodStatus;
				}
				set	{
					if (_CodStatus != value)
					{
						_CodStatus = value;
						RaisePropertyChanged("CodStatus");
					}
				}
			}
			/// <summary>
			/// CodStatusNota and CodStatus are different properties, each raising only its own
			/// name.
			/// </summary>
			private VisualStateRule _CodStatusNota;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule CodStatusNota
			{
				get	{
					return _CodStatusNota;
				}
				set	{
					if (_CodStatusNota != value)
					{
						_CodStatusNota = value;
						RaisePropertyChanged("CodStatusNota");
					}
				}
			}
			/// <summary>
			/// The email and movement date rules (DataEnvioEmail, DataEnvioMov, DataRetornoEmail,
			/// DataRetornoMov) each keep their own backing field and notify separately.
			/// </summary>
			private VisualStateRule _DataEnvioEmail;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DataEnvioEmail
			{
				get	{
					return _DataEnvioEmail;
				}
				set	{
					if (_DataEnvioEmail != value)
					{
						_DataEnvioEmail = value;
						RaisePropertyChanged("DataEnvioEmail");
					}
				}
			}
			private VisualStateRule _DataEnvioMov;
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule DataEnvioMov
			{
				get	{
					return _DataEnvioMov;
				}
				set	{
					if (_DataEnvioMov != value)
					{
						_DataEnvioMov = value;
						RaisePropertyChanged("DataEnvioMov");
					}
				}
			}
			private VisualStateRule _DataLote;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule DataLote
			{
				get	{
					return _DataLote;
				}
				set	{
					if (_DataLote != value)
					{
						_DataLote = value;
						RaisePropertyChanged("DataLote");
					}
				}
			}
			private VisualStateRule _DataRetornoEmail;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule DataRetornoEmail
			{
				get	{
					return _DataRetornoEmail;
				}
				set	{
					if (_DataRetornoEmail != value)
					{
						_DataRetornoEmail = value;
						RaisePropertyChanged("DataRetornoEmail");
					}
				}
			}
			private VisualStateRule _DataRetornoMov;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DataRetornoMov
			{
				get	{
					return _DataRetornoMov;
				}
				set	{
					if (_DataRetornoMov != value)
					{
						_DataRetornoMov = value;
						RaisePropertyChanged("DataRetornoMov");
					}
				}
			}
			private VisualStateRule _DescrStatus;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescrStatus
			{
				get	{
					return _DescrStatus;
				}
				set	{
					if (_DescrStatus != value)
					{
						_DescrStatus = value;
						RaisePropertyChanged("DescrStatus");
					}
				}
			}
			/// <summary>
			/// DescrStatusNota pairs by name with CodStatusNota, but the setter only stores and
			/// announces its own value.
			/// </summary>
			private VisualStateRule _DescrStatusNota;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule DescrStatusNota
			{
				get	{
					return _DescrStatusNota;
				}
				set	{
					if (_DescrStatusNota != value)
					{
						_DescrStatusNota = value;
						RaisePropertyChanged("DescrStatusNota");
					}
				}
			}
			private VisualStateRule _EmailEnvio;
			[IgnoreDataMember]
			[XmlIgnore]
			public VisualStateRule EmailEnvio
			{
				get	{
					return _EmailEnvio;
				}
				set	{
					if (_EmailEnvio != value)
					{
						_EmailEnvio = value;
						RaisePropertyChanged("EmailEnvio");
					}
				}
			}
			private VisualStateRule _IdNota;
			
    [IgnoreDataMember]
    [XmlIgnore]
			public VisualStateRule IdNota
			{
				get	{
					return _IdNota;
				}
				set	{
					if (_IdNota != value)
					{
						_IdNota = value;
						RaisePropertyChanged("IdNota");
					}
				}
			}
			/// <summary>
			/// IdNotaEntradaLog follows the same compare, store and notify steps as every other
			/// rule in this class.
			/// </summary>
			private VisualStateRule _IdNotaEntradaLog;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdNotaEntradaLog
			{
				get	{
					return _IdNotaEntradaLog;
				}
				set	{
					if (_IdNotaEntradaLog != value)
					{
						_IdNotaEntradaLog = value;
						RaisePropertyChanged("IdNotaEntradaLog");
					}
				}
			}
			/// <summary>
			/// IdNotaFk is announced under "IdNotaFk", which is different from the "IdNota" raised
			/// just above, so listeners have to match on the exact string.
			/// </summary>
			private VisualStateRule _IdNotaFk;
			[XmlIgnore]
			[IgnoreDataMember]
			public VisualStateRule IdNotaFk
			{
				get	{
					return _IdNotaFk;
				}
				set	{
					if (_IdNotaFk != value)
					{
						_IdNotaFk = value;
						RaisePropertyChanged("IdNotaFk");
					}
				}
			}
			private VisualStateRule _IdServicoDetalhe;
			private VisualStateRule _IdServicoDetalheFk;
			private VisualStateRule _NrRecibo;
			private VisualStateRule _QtdeEnvio;
			private VisualStateRule _XmlLote;
			private VisualStateRule _XmlRetorno;

}			
}
}
