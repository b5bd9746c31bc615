/*
 * Groups, inside the MidNota entity, several notifying holder classes whose properties each carry
 * one Beltaro.Tools.VisualStateRule per entity column, and some of them also expose an All rule.
 * Every property setter follows the same path: it compares the incoming rule with the stored one,
 * stores it only when they differ, and then raises PropertyChanged with that property's own name
 * so a bound view refreshes just that column. Notification runs from the setter to
 * RaisePropertyChanged, then OnPropertyChanged, then the subscribers. Each holder instance keeps
 * its own fields and event, so setting a rule on one holder never notifies another. Every rule
 * property is marked to be skipped by data-contract, JSON and XML serialization, so the rules stay
 * in memory beside the entity and are not carried in its serialized form.
 */
using Beltaro.Data;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	#region Model

	public partial class MidNota : Beltaro.Data.Entity
	{
		#region VisualStateRule

		public partial class MidNotaNfeLogVisualStateRule : INotifyPropertyChanged
		{
			/// <summary>
			/// IgnoreDataMember keeps this rule out of DataContractSerializer and
			/// DataContractJsonSerializer output, and XmlIgnore keeps it out of XmlSerializer
			/// output, so a deserialized holder starts with the rule at its default value rather
			/// than at what was sent.
			/// </summary>
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataRetornoMov
			{
				get { return _DataRetornoMov; }
				set
				{
					// The inequality guard means that assigning the rule already stored changes
					// nothing and raises no event, which keeps two-way bindings from looping on
					// their own echo. For a reference type, != compares references unless
					// VisualStateRule overloads the operator, so a different but equal-looking
					// rule object still counts as a change.
					if (_DataRetornoMov != value)
					{
						_DataRetornoMov = value;
						// The literal must match the property name exactly, because listeners
						// resolve the changed property by this string. A rename that misses the
						// literal leaves views bound to the new name without updates.
						this.RaisePropertyChanged("DataRetornoMov");
					}
				}
			}
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DescrStatus
			{
				get { return _DescrStatus; }
				set
				{
					if (_DescrStatus != value)
					{
						_DescrStatus = value;
						this.RaisePropertyChanged("DescrStatus");
					}
				}
			}
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DescrStatusNota
			{
				// Each of these properties repeats the DataRetornoMov pattern under its own name,
				// so the column a view reacts to is decided only by the string passed to
				// RaisePropertyChanged.
				get { return _DescrStatusNota; }
				set
				{
					if (_DescrStatusNota != value)
					{
						_DescrStatusNota = value;
						this.RaisePropertyChanged("DescrStatusNota");
					}
				}
			}
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule Email
			{
				get { return _Email; }
				set
				{
					if (_Email != value)
					{
						_Email = value;
						this.RaisePropertyChanged("Email");
					}
				}
			}
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdNotaCcFk
			{
				get { return _IdNotaCcFk; }
				set
				{
					if (_IdNotaCcFk != value)
					{
						_IdNotaCcFk = value;
						this.RaisePropertyChanged("IdNotaCcFk");
					}
				}
			}
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdNotaFk
			{
				get { return _IdNotaFk; }
				set
				{
					if (_IdNotaFk != value)
					{
						_IdNotaFk = value;
						this.RaisePropertyChanged("IdNotaFk");
					}
				}
			}
			/// <summary>
			/// The IdNotaNfeLog rule changes on the same terms as the other columns. No property in
			/// this holder reacts to another, so changing one key's rule does not touch the
			/// foreign-key rules around it.
			/// </summary>
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdNotaNfeLog
			{
				get { return _IdNotaNfeLog; }
				set
				{
					if (_IdNotaNfeLog != value)
					{
						_IdNotaNfeLog = value;
						this.RaisePropertyChanged("IdNotaNfeLog");
					}
				}
			}
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdServicoDetalheFk
			{
				get { return _IdServicoDetalheFk; }
				set
				{
					if (_IdServicoDetalheFk != value)
					{
						_IdServicoDetalheFk = value;
						this.RaisePropertyChanged("IdServicoDetalheFk");
					}
				}
			}
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule NrRecibo
			{
				get { return _NrRecibo; }
				set
				{
					if (_NrRecibo != value)
					{
						_NrRecibo = value;
						this.RaisePropertyChanged("NrRecibo");
					}
				}
			}
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule Obs
			{
				get { return _Obs; }
				set
				{
					if (_Obs != value)
					{
						_Obs = value;
						this.RaisePropertyChanged("Obs");
					}
				}
			}
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule QtdeEnvio
			{
				get { return _QtdeEnvio; }
				set
				{
					if (_QtdeEnvio != value)
					{
						_QtdeEnvio = value;
						this.RaisePropertyChanged("QtdeEnvio");
					}
				}
			}
			/// <summary>
			/// XmlLote and XmlRetorno are set and notified one at a time, so a view that shows both
			/// sees two separate PropertyChanged calls when both rules are replaced.
			/// </summary>
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule XmlLote
			{
				get { return _XmlLote; }
				set
				{
					if (_XmlLote != value)
					{
						_XmlLote = value;
						this.RaisePropertyChanged("XmlLote");
					}
				}
			}
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule XmlRetorno
			{
				get { return _XmlRetorno; }
				set
				{
					if (_XmlRetorno != value)
					{
						_XmlRetorno = value;
						this.RaisePropertyChanged("XmlRetorno");
					}
				}
			}
		}
		/// <summary>
		/// Holder for the Nfs columns. It declares its own PropertyChanged event and raise helpers,
		/// so it can be bound without depending on the other holders in this entity.
		/// </summary>
		public class MidNotaNfsVisualStateRule : INotifyPropertyChanged
		{
			/// <summary>
			/// Views subscribe through INotifyPropertyChanged. Each event carries this holder as
			/// the sender and the changed property's name in the arguments.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Being protected and virtual, this is the single place a derived holder can override
			/// to intercept, filter or extend every notification this class raises. The handler is
			/// invoked only when the IsNull extension from Beltaro.Tools returns false for it.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!PropertyChanged.IsNull())
					PropertyChanged(this, e);
			}

			/// <summary>
			/// Every setter goes through here. A fresh PropertyChangedEventArgs is built for each
			/// call, and the name is forwarded unchanged, so an empty or wrong string reaches
			/// subscribers as given.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// Backing field. It holds the type's default value until the All setter first assigns
			/// something different.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule All
			{
				get { return _All; }
				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// Each rule below pairs a private field with a notifying property of the same name.
			/// The field is written only through the setter, which is why every stored change
			/// produces exactly one event.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataHoraRecepcao;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataHoraRecepcao
			{
				get { return _DataHoraRecepcao; }
				set
				{
					if (_DataHoraRecepcao != value)
					{
						_DataHoraRecepcao = value;
						this.RaisePropertyChanged("DataHoraRecepcao");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _DataHoraRetorno;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataHoraRetorno
			{
				get { return _DataHoraRetorno; }
				set
				{
					if (_DataHoraRetorno != value)
					{
						_DataHoraRetorno = value;
						this.RaisePropertyChanged("DataHoraRetorno");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _IdCadastroEmissorFk;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdCadastroEmissorFk
			{
				get { return _IdCadastroEmissorFk; }
				set
				{
					if (_IdCadastroEmissorFk != value)
					{
						_IdCadastroEmissorFk = value;
						this.RaisePropertyChanged("IdCadastroEmissorFk");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _IdNota;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdNota
			{
				get { return _IdNota; }
				set
				{
					if (_IdNota != value)
					{
						_IdNota = value;
						this.RaisePropertyChanged("IdNota");
					}
				}
			}
			/// <summary>
			/// Both status rules, LxStatusHubfiscal and the LxStatusNota rule that follows, are
			/// independent, so a view that combines them has to listen for both names.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _LxStatusHubfiscal;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule LxStatusHubfiscal
			{
				get { return _LxStatusHubfiscal; }
				set
				{
					if (_LxStatusHubfiscal != value)
					{
						_LxStatusHubfiscal = value;
						this.RaisePropertyChanged("LxStatusHubfiscal");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _LxStatusNota;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule LxStatusNota
			{
				get { return _LxStatusNota; }
				set
				{
					if (_LxStatusNota != value)
					{
						_LxStatusNota = value;
						this.RaisePropertyChanged("LxStatusNota");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _NfCnpjTerceiro;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule NfCnpjTerceiro
			{
				get { return _NfCnpjTerceiro; }
				set
				{
					if (_NfCnpjTerceiro != value)
					{
						_NfCnpjTerceiro = value;
						this.RaisePropertyChanged("NfCnpjTerceiro");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _NfEmailTerceiro;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule NfEmailTerceiro
			{
				get { return _NfEmailTerceiro; }
				set
				{
					if (_NfEmailTerceiro != value)
					{
						_NfEmailTerceiro = value;
						this.RaisePropertyChanged("NfEmailTerceiro");
					}
				}
			}
			/// <summary>
			/// NfEmissao, NfNumero, NfNumeroNfe and NfSerie each notify under their own name, so
			/// changing the number's rule does not refresh a view bound only to the series.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _NfEmissao;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule NfEmissao
			{
				get { return _NfEmissao; }
				set
				{
					if (_NfEmissao != value)
					{
						_NfEmissao = value;
						this.RaisePropertyChanged("NfEmissao");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _NfNumero;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule NfNumero
			{
				get { return _NfNumero; }
				set
				{
					if (_NfNumero != value)
					{
						_NfNumero = value;
						this.RaisePropertyChanged("NfNumero");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _NfNumeroNfe;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule NfNumeroNfe
			{
				get { return _NfNumeroNfe; }
				set
				{
					if (_NfNumeroNfe != value)
					{
						_NfNumeroNfe = value;
						this.RaisePropertyChanged("NfNumeroNfe");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _NfSerie;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule NfSerie
			{
				get { return _NfSerie; }
				set
				{
					if (_NfSerie != value)
					{
						_NfSerie = value;
						this.RaisePropertyChanged("NfSerie");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _Protocolo;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule Protocolo
			{
				get { return _Protocolo; }
				set
				{
					if (_Protocolo != value)
					{
						_Protocolo = value;
						this.RaisePropertyChanged("Protocolo");
					}
				}
			}
			/// <summary>
			/// This is the last rule in the Nfs holder. As with the others, replacing it with the
			/// same instance is a no-op.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _XmlRecebido;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule XmlRecebido
			{
				get { return _XmlRecebido; }
				set
				{
					if (_XmlRecebido != value)
					{
						_XmlRecebido = value;
						this.RaisePropertyChanged("XmlRecebido");
					}
				}
			}
		}
		/// <summary>
		/// Holder for the Nfs event columns. It repeats the Nfs holder's event plumbing and keeps
		/// its own separate All rule.
		/// </summary>
		public class MidNotaNfsEventoVisualStateRule : INotifyPropertyChanged
		{
			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// The handler is invoked only when IsNull reports a subscriber list. With no
			/// subscribers, setters still store their value and nothing else happens.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!PropertyChanged.IsNull())
					PropertyChanged(this, e);
			}

			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// This All rule belongs to event rows only. It is independent of the All rule in the
			/// Nfs holder even when both describe the same note.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule All
			{
				get { return _All; }
				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _IdNota;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdNota
			{
				get { return _IdNota; }
				set
				{
					if (_IdNota != value)
					{
						_IdNota = value;
						this.RaisePropertyChanged("IdNota");
					}
				}
			}
			/// <summary>
			/// IdServicoDetalhe, the ProtocoloEvento rule and the XmlEventoDistribuicao rule that
			/// follow all use the same compare, store and notify order. Reversing that order would
			/// notify listeners before the new rule is readable through the getter.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdServicoDetalhe;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdServicoDetalhe
			{
				get { return _IdServicoDetalhe; }
				set
				{
					if (_IdServicoDetalhe != value)
					{
						_IdServicoDetalhe = value;
						this.RaisePropertyChanged("IdServicoDetalhe");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _ProtocoloEvento;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule ProtocoloEvento
			{
				get { return _ProtocoloEvento; }
				set
				{
					if (_ProtocoloEvento != value)
					{
						_ProtocoloEvento = value;
						this.RaisePropertyChanged("ProtocoloEvento");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _XmlEventoDistribuicao;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule XmlEventoDistribuicao
			{
				get { return _XmlEventoDistribuicao; }
				set
				{
					if (_XmlEventoDistribuicao != value)
					{
						_XmlEventoDistribuicao = value;
						this.RaisePropertyChanged("XmlEventoDistribuicao");
					}
				}
			}
		}
		/// <summary>
		/// Holder for the Nfs log columns. Its column set overlaps the NfeLog holder's, but the two
		/// classes have no shared base, so a change to the notification plumbing here has to be
		/// repeated in each holder.
		/// </summary>
		public class MidNotaNfsLogVisualStateRule : INotifyPropertyChanged
		{
			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// The same guarded dispatch as the other holders. Overriding it in a derived class
			/// changes notification for every property of this holder at once.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!PropertyChanged.IsNull())
					PropertyChanged(this, e);
			}

			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			private Beltaro.Tools.VisualStateRule _All;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule All
			{
				get { return _All; }
				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// The email and movement date rules (DataEnvioEmail through DataRetornoMov) are each
			/// notified separately. A view that enables a date range has to react to each name it
			/// uses.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataEnvioEmail;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataEnvioEmail
			{
				get { return _DataEnvioEmail; }
				set
				{
					if (_DataEnvioEmail != value)
					{
						_DataEnvioEmail = value;
						this.RaisePropertyChanged("DataEnvioEmail");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _DataEnvioMov;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataEnvioMov
			{
				get { return _DataEnvioMov; }
				set
				{
					if (_DataEnvioMov != value)
					{
						_DataEnvioMov = value;
						this.RaisePropertyChanged("DataEnvioMov");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _DataLote;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataLote
			{
				get { return _DataLote; }
				set
				{
					if (_DataLote != value)
					{
						_DataLote = value;
						this.RaisePropertyChanged("DataLote");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _DataRetornoEmail;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataRetornoEmail
			{
				get { return _DataRetornoEmail; }
				set
				{
					if (_DataRetornoEmail != value)
					{
						_DataRetornoEmail = value;
						this.RaisePropertyChanged("DataRetornoEmail");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _DataRetornoMov;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataRetornoMov
			{
				get { return _DataRetornoMov; }
				set
				{
					if (_DataRetornoMov != value)
					{
						_DataRetornoMov = value;
						this.RaisePropertyChanged("DataRetornoMov");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _Email;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule Email
			{
				get { return _Email; }
				set
				{
					if (_Email != value)
					{
						_Email = value;
						this.RaisePropertyChanged("Email");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _IdNotaFk;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdNotaFk
			{
				get { return _IdNotaFk; }
				set
				{
					if (_IdNotaFk != value)
					{
						_IdNotaFk = value;
						this.RaisePropertyChanged("IdNotaFk");
					}
				}
			}
			/// <summary>
			/// The rule for this log's own key. It is stored and notified exactly like the
			/// foreign-key rules that follow.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdNotaNfsLog;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdNotaNfsLog
			{
				get { return _IdNotaNfsLog; }
				set
				{
					if (_IdNotaNfsLog != value)
					{
						_IdNotaNfsLog = value;
						this.RaisePropertyChanged("IdNotaNfsLog");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _IdServicoDetalheFk;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule IdServicoDetalheFk
			{
				get { return _IdServicoDetalheFk; }
				set
				{
					if (_IdServicoDetalheFk != value)
					{
						_IdServicoDetalheFk = value;
						this.RaisePropertyChanged("IdServicoDetalheFk");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _NrRecibo;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule NrRecibo
			{
				get { return _NrRecibo; }
				set
				{
					if (_NrRecibo != value)
					{
						_NrRecibo = value;
						this.RaisePropertyChanged("NrRecibo");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _Obs;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule Obs
			{
				get { return _Obs; }
				set
				{
					if (_Obs != value)
					{
						_Obs = value;
						this.RaisePropertyChanged("Obs");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _QtdeEnvio;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule QtdeEnvio
			{
				get { return _QtdeEnvio; }
				set
				{
					if (_QtdeEnvio != value)
					{
						_QtdeEnvio = value;
						this.RaisePropertyChanged("QtdeEnvio");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _XmlLote;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule XmlLote
			{
				get { return _XmlLote; }
				set
				{
					if (_XmlLote != value)
					{
						_XmlLote = value;
						this.RaisePropertyChanged("XmlLote");
					}
				}
			}
			/// <summary>
			/// This is the final rule in the log holder. The string passed to RaisePropertyChanged
			/// matches the property name, as every setter here requires.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _XmlRetorno;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule XmlRetorno
			{
				get { return _XmlRetorno; }
				set
				{
					if (_XmlRetorno != value)
					{
						_XmlRetorno = value;
						this.RaisePropertyChanged("XmlRetorno");
					}
				}
			}
		}
		public partial class MidNotaCcVisualStateRule : INotifyPropertyChanged
		{
			/// <summary>
			/// Holder for the Cc columns. It has its own event and raise helpers, like the Nfs
			/// holders.
			/// </summary>
			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Subscribers are invoked with this holder as the sender, and only when IsNull returns
			/// false for the handler.
			/// </summary>
			protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
			{
				if (!PropertyChanged.IsNull())
					PropertyChanged(this, e);
			}

			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
			}

			/// <summary>
			/// The All rule for Cc rows, stored and notified like any single column.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule All
			{
				get { return _All; }
				set
				{
					if (_All != value)
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _Correcao;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule Correcao
			{
				get { return _Correcao; }
				set
				{
					if (_Correcao != value)
					{
						_Correcao = value;
						this.RaisePropertyChanged("Correcao");
					}
				}
			}
			/// <summary>
			/// DataEventoCc and EmissaoCc are separate rules. Setting one does not notify listeners
			/// of the other.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _DataEventoCc;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule DataEventoCc
			{
				get { return _DataEventoCc; }
				set
				{
					if (_DataEventoCc != value)
					{
						_DataEventoCc = value;
						this.RaisePropertyChanged("DataEventoCc");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _EmissaoCc;
			[global::System.Runtime.Serialization.IgnoreDataMember]
			[global::System.Xml.Serialization.XmlIgnore]
			public Beltaro.Tools.VisualStateRule EmissaoCc
			{
				get { return _EmissaoCc; }
				set
				{
					if (_EmissaoCc != value)
					{
						_EmissaoCc = value;
						this.RaisePropertyChanged("EmissaoCc");
					}
				}
			}
			/// <summary>
			/// These private rule fields start at the type's default value. Within this class, only
			/// code that writes the fields directly can change them, and such writes raise no
			/// PropertyChanged event.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _IdNota;
			private Beltaro.Tools.VisualStateRule _IdNotaCc;
			private Beltaro.Tools.VisualStateRule _IdNotaFk;
			private Beltaro.Tools.VisualStateRule _ItemEventoCc;
			private Beltaro.Tools.VisualStateRule _LxStatusCc;
			private Beltaro.Tools.VisualStateRule _ProtocoloEventoCc;
		}
		#endregion
	}
	#endregion
}
