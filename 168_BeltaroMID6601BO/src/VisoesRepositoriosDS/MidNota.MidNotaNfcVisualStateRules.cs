/*
 * Holds one VisualStateRule slot per field for several nota views, each in its own nested class
 * under MidNota: MidNotaNfc, MidNotaNfcEvento, MidNotaNfcLog and MidNotaLote. Every public
 * property follows the same pattern. The getter returns a private field. The setter replaces that
 * field and raises PropertyChanged with the property's own name, but only when != reports that the
 * new value differs. Every property is marked XmlIgnore and IgnoreDataMember, so these rules live
 * only in memory and are dropped by XML and data-contract serialization. A notification goes from
 * the setter to RaisePropertyChanged, then to OnPropertyChanged, which invokes subscribers with
 * this instance as the sender.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.TCS0101.BO;
using Beltaro.Tools;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	#region PublicationView

	public partial class MidNota : Beltaro.Data.Entity
	{
		#region MidNotaNfc
		public partial class MidNotaNfcVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			/// <summary>
			/// XmlSerializer and DataContractSerializer both skip this property because of these
			/// two attributes. A rule assigned here is therefore not restored after a serialization
			/// round trip, and the receiving side has to assign it again.
			/// </summary>
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule DataHoraAutorizacao
			{
				// The getter returns the stored rule directly and has no side effects, so callers
				// can read it as often as they need.
				get
				{
					return _DataHoraAutorizacao;
				}
				set
				{
					// This is the change check. If the same rule is assigned again, the setter
					// neither rewrites the field nor notifies anyone, so repeated assignments
					// cause no redundant refresh.
					if ((_DataHoraAutorizacao != value))
					{
						// The field is written before the event is raised. A handler that reads
						// DataHoraAutorizacao back during the notification therefore already sees
						// the new rule.
						_DataHoraAutorizacao = value;
						// The literal must match the property name exactly. Listeners identify the
						// changed property by this string, so renaming the property without
						// updating the literal means they never learn that this rule changed.
						this.RaisePropertyChanged("DataHoraAutorizacao");
					}
				}
			}

			/// <summary>
			/// The two attributes appear in the opposite order from the previous property.
			/// Attribute order has no effect on either serializer, so both forms behave the same.
			/// </summary>
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataHoraCancelamento
			{
				get
				{
					return _DataHoraCancelamento;
				}
				set
				{
					// The != used here is whatever the VisualStateRule type defines. If that
					// operator compares by value, an equal but distinct rule object counts as
					// unchanged, and it is neither stored nor announced.
					if ((_DataHoraCancelamento != value))
					{
						_DataHoraCancelamento = value;
						// Only this property's name is reported. A listener that depends on
						// several rules receives one separate event for each property that
						// actually changes.
						this.RaisePropertyChanged("DataHoraCancelamento");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataHoraContingencia
			{
				get
				{
					return _DataHoraContingencia;
				}
				set
				{
					if ((_DataHoraContingencia != value))
					{
						// Replacing this rule leaves every other rule in the instance untouched.
						// For example, setting DataHoraContingencia does not alter or announce
						// DataHoraDenegada.
						_DataHoraContingencia = value;
						this.RaisePropertyChanged("DataHoraContingencia");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule DataHoraDenegada
			{
				get
				{
					return _DataHoraDenegada;
				}
				set
				{
					if ((_DataHoraDenegada != value))
					{
						_DataHoraDenegada = value;
						this.RaisePropertyChanged("DataHoraDenegada");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataHoraInutilizacao
			{
				get
				{
					return _DataHoraInutilizacao;
				}
				set
				{
					if ((_DataHoraInutilizacao != value))
					{
						// When several rules are assigned in a row, each assignment that passes
						// its change check raises its own event. The events arrive in the order
						// the assignments run.
						_DataHoraInutilizacao = value;
						this.RaisePropertyChanged("DataHoraInutilizacao");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule DataHoraRecepcao
			{
				get
				{
					return _DataHoraRecepcao;
				}
				set
				{
					if ((_DataHoraRecepcao != value))
					{
						_DataHoraRecepcao = value;
						this.RaisePropertyChanged("DataHoraRecepcao");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule DataHoraRetorno
			{
				get
				{
					return _DataHoraRetorno;
				}
				set
				{
					if ((_DataHoraRetorno != value))
					{
						_DataHoraRetorno = value;
						this.RaisePropertyChanged("DataHoraRetorno");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule DescrStatus
			{
				get
				{
					return _DescrStatus;
				}
				set
				{
					if ((_DescrStatus != value))
					{
						// Worked case: if DescrStatus holds rule B and rule A is assigned, A is
						// stored and exactly one event named "DescrStatus" is raised. Assigning A
						// again right after raises nothing, because != now reports no difference.
						_DescrStatus = value;
						this.RaisePropertyChanged("DescrStatus");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule IdCadastroEmissorFk
			{
				get
				{
					return _IdCadastroEmissorFk;
				}
				set
				{
					if ((_IdCadastroEmissorFk != value))
					{
						_IdCadastroEmissorFk = value;
						this.RaisePropertyChanged("IdCadastroEmissorFk");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdGpeconFk
			{
				get
				{
					return _IdGpeconFk;
				}
				set
				{
					if ((_IdGpeconFk != value))
					{
						_IdGpeconFk = value;
						this.RaisePropertyChanged("IdGpeconFk");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdNota
			{
				get
				{
					return _IdNota;
				}
				set
				{
					if ((_IdNota != value))
					{
						// This IdNota rule is separate from the IdNota rule on
						// MidNotaNfcEventoVisualStateRule. The two classes keep their own fields
						// and raise their own events.
						_IdNota = value;
						this.RaisePropertyChanged("IdNota");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule IndicaCancelada
			{
				get
				{
					return _IndicaCancelada;
				}
				set
				{
					if ((_IndicaCancelada != value))
					{
						_IndicaCancelada = value;
						this.RaisePropertyChanged("IndicaCancelada");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule JustificativaContingencia
			{
				get
				{
					return _JustificativaContingencia;
				}
				set
				{
					if ((_JustificativaContingencia != value))
					{
						_JustificativaContingencia = value;
						this.RaisePropertyChanged("JustificativaContingencia");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule LxStatusHubfiscal
			{
				get
				{
					return _LxStatusHubfiscal;
				}
				set
				{
					if ((_LxStatusHubfiscal != value))
					{
						_LxStatusHubfiscal = value;
						this.RaisePropertyChanged("LxStatusHubfiscal");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule LxStatusNota
			{
				get
				{
					return _LxStatusNota;
				}
				set
				{
					if ((_LxStatusNota != value))
					{
						_LxStatusNota = value;
						this.RaisePropertyChanged("LxStatusNota");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule LxTipoAutorizacao
			{
				get
				{
					return _LxTipoAutorizacao;
				}
				set
				{
					if ((_LxTipoAutorizacao != value))
					{
						// The setter validates nothing beyond the change check. Any value that !=
						// reports as different is stored and announced as it is.
						_LxTipoAutorizacao = value;
						this.RaisePropertyChanged("LxTipoAutorizacao");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule NfEmailTerceiro
			{
				get
				{
					return _NfEmailTerceiro;
				}
				set
				{
					if ((_NfEmailTerceiro != value))
					{
						_NfEmailTerceiro = value;
						this.RaisePropertyChanged("NfEmailTerceiro");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule NfEmissao
			{
				get
				{
					return _NfEmissao;
				}
				set
				{
					if ((_NfEmissao != value))
					{
						_NfEmissao = value;
						this.RaisePropertyChanged("NfEmissao");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule NfNumero
			{
				get
				{
					return _NfNumero;
				}
				set
				{
					if ((_NfNumero != value))
					{
						_NfNumero = value;
						this.RaisePropertyChanged("NfNumero");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule NfNumeroFinal
			{
				get
				{
					return _NfNumeroFinal;
				}
				set
				{
					if ((_NfNumeroFinal != value))
					{
						_NfNumeroFinal = value;
						this.RaisePropertyChanged("NfNumeroFinal");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule NfSerie
			{
				get
				{
					return _NfSerie;
				}
				set
				{
					if ((_NfSerie != value))
					{
						_NfSerie = value;
						this.RaisePropertyChanged("NfSerie");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule ProtocoloAutorizacao
			{
				get
				{
					return _ProtocoloAutorizacao;
				}
				set
				{
					if ((_ProtocoloAutorizacao != value))
					{
						_ProtocoloAutorizacao = value;
						this.RaisePropertyChanged("ProtocoloAutorizacao");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule ProtocoloCancelamento
			{
				get
				{
					return _ProtocoloCancelamento;
				}
				set
				{
					if ((_ProtocoloCancelamento != value))
					{
						_ProtocoloCancelamento = value;
						this.RaisePropertyChanged("ProtocoloCancelamento");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule ProtocoloDenegada
			{
				get
				{
					return _ProtocoloDenegada;
				}
				set
				{
					if ((_ProtocoloDenegada != value))
					{
						_ProtocoloDenegada = value;
						this.RaisePropertyChanged("ProtocoloDenegada");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule ProtocoloInutilizacao
			{
				get
				{
					return _ProtocoloInutilizacao;
				}
				set
				{
					if ((_ProtocoloInutilizacao != value))
					{
						_ProtocoloInutilizacao = value;
						this.RaisePropertyChanged("ProtocoloInutilizacao");
					}
				}
			}

			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Qrcode
			{
				get
				{
					return _Qrcode;
				}
				set
				{
					if ((_Qrcode != value))
					{
						_Qrcode = value;
						this.RaisePropertyChanged("Qrcode");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule XmlDistribuicao
			{
				get
				{
					return _XmlDistribuicao;
				}
				set
				{
					if ((_XmlDistribuicao != value))
					{
						_XmlDistribuicao = value;
						this.RaisePropertyChanged("XmlDistribuicao");
					}
				}
			}

			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule XmlRecebido
			{
				get
				{
					return _XmlRecebido;
				}
				set
				{
					if ((_XmlRecebido != value))
					{
						_XmlRecebido = value;
						// This is the last property in this block. A new rule added to the class
						// needs the same field, both attributes, the change check and a matching
						// name literal, or it will not notify correctly.
						this.RaisePropertyChanged("XmlRecebido");
					}
				}
			}
		}

		#endregion

		#region MidNotaNfcEvento
		/// <summary>
		/// This class is complete in itself. It declares its own backing fields, its
		/// PropertyChanged event and its raise helpers, so its notifications rely only on the code
		/// below.
		/// </summary>
		public class MidNotaNfcEventoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			#region Propriedades
			/// <summary>
			/// The backing fields have no initializer, so each one holds the default value of
			/// VisualStateRule until its setter assigns it.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					if ((_All != value))
					{
						_All = value;
						// All is handled like any other rule. The event carries the literal "All",
						// and setting it neither changes nor announces any other property.
						this.RaisePropertyChanged("All");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _IdNota;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule IdNota
			{
				get
				{
					return _IdNota;
				}
				set
				{
					if ((_IdNota != value))
					{
						_IdNota = value;
						this.RaisePropertyChanged("IdNota");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _IdServicoDetalhe;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdServicoDetalhe
			{
				get
				{
					return _IdServicoDetalhe;
				}
				set
				{
					if ((_IdServicoDetalhe != value))
					{
						_IdServicoDetalhe = value;
						this.RaisePropertyChanged("IdServicoDetalhe");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _ProtocoloEvento;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule ProtocoloEvento
			{
				get
				{
					return _ProtocoloEvento;
				}
				set
				{
					if ((_ProtocoloEvento != value))
					{
						// The assignment comes first and the notification second, as in the other
						// setters. Subscribers always observe the value that has just been stored.
						_ProtocoloEvento = value;
						this.RaisePropertyChanged("ProtocoloEvento");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _XmlEventoDistribuicao;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule XmlEventoDistribuicao
			{
				get
				{
					return _XmlEventoDistribuicao;
				}
				set
				{
					if ((_XmlEventoDistribuicao != value))
					{
						_XmlEventoDistribuicao = value;
						this.RaisePropertyChanged("XmlEventoDistribuicao");
					}
				}
			}
			#endregion
			#region Eventos
			/// <summary>
			/// This is a field-like event. It stays null until the first handler subscribes, which
			/// is why OnPropertyChanged tests it before invoking.
			/// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// The method is virtual so a derived class can intercept notifications. An override
			/// that does not call the base method silences every property of this class.
			/// </summary>
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				if ((this.PropertyChanged != null))
				{
					// Invoke passes this instance as the sender and runs every subscriber
					// synchronously on the caller's thread. The property setter returns only after
					// all handlers have finished.
					this.PropertyChanged.Invoke(this, e);
				}
			}
			/// <summary>
			/// A new PropertyChangedEventArgs is built for every change, using the name the setter
			/// passes in.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#endregion
		}

		#endregion

		#region MidNotaNfcLog
		/// <summary>
		/// This class has the same structure as MidNotaNfcEventoVisualStateRule but its own event.
		/// A listener attached to one rule-set instance never hears changes made to another.
		/// </summary>
		public class MidNotaNfcLogVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			#region Propriedades
			private Beltaro.Tools.VisualStateRule _All;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					if ((_All != value))
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _CodStatus;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule CodStatus
			{
				get
				{
					return _CodStatus;
				}
				set
				{
					if ((_CodStatus != value))
					{
						_CodStatus = value;
						// CodStatus and CodStatusNota are distinct rules with distinct events.
						// Setting one never raises the other's name.
						this.RaisePropertyChanged("CodStatus");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _CodStatusNota;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule CodStatusNota
			{
				get
				{
					return _CodStatusNota;
				}
				set
				{
					if ((_CodStatusNota != value))
					{
						_CodStatusNota = value;
						this.RaisePropertyChanged("CodStatusNota");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _DataEnvioEmail;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule DataEnvioEmail
			{
				get
				{
					return _DataEnvioEmail;
				}
				set
				{
					if ((_DataEnvioEmail != value))
					{
						_DataEnvioEmail = value;
						this.RaisePropertyChanged("DataEnvioEmail");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _DataEnvioMov;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule DataEnvioMov
			{
				get
				{
					return _DataEnvioMov;
				}
				set
				{
					if ((_DataEnvioMov != value))
					{
						_DataEnvioMov = value;
						this.RaisePropertyChanged("DataEnvioMov");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _DataLote;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataLote
			{
				get
				{
					return _DataLote;
				}
				set
				{
					if ((_DataLote != value))
					{
						_DataLote = value;
						// The DataLote rule here belongs to the log rule set. It is independent of
						// the DataLote property on MidNotaLoteVisualStateRule, even though the
						// names match.
						this.RaisePropertyChanged("DataLote");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _DataRetornoEmail;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule DataRetornoEmail
			{
				get
				{
					return _DataRetornoEmail;
				}
				set
				{
					if ((_DataRetornoEmail != value))
					{
						_DataRetornoEmail = value;
						this.RaisePropertyChanged("DataRetornoEmail");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _DataRetornoMov;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataRetornoMov
			{
				get
				{
					return _DataRetornoMov;
				}
				set
				{
					if ((_DataRetornoMov != value))
					{
						_DataRetornoMov = value;
						this.RaisePropertyChanged("DataRetornoMov");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _DescrStatus;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule DescrStatus
			{
				get
				{
					return _DescrStatus;
				}
				set
				{
					if ((_DescrStatus != value))
					{
						_DescrStatus = value;
						this.RaisePropertyChanged("DescrStatus");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _DescrStatusNota;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule DescrStatusNota
			{
				get
				{
					return _DescrStatusNota;
				}
				set
				{
					if ((_DescrStatusNota != value))
					{
						_DescrStatusNota = value;
						this.RaisePropertyChanged("DescrStatusNota");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _EmailEnvio;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule EmailEnvio
			{
				get
				{
					return _EmailEnvio;
				}
				set
				{
					if ((_EmailEnvio != value))
					{
						_EmailEnvio = value;
						this.RaisePropertyChanged("EmailEnvio");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _IdNotaCcFk;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule IdNotaCcFk
			{
				get
				{
					return _IdNotaCcFk;
				}
				set
				{
					if ((_IdNotaCcFk != value))
					{
						_IdNotaCcFk = value;
						// Each Fk-named property here holds its own visual rule. Like every other
						// property in the class, it is changed and announced on its own.
						this.RaisePropertyChanged("IdNotaCcFk");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _IdNotaFk;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule IdNotaFk
			{
				get
				{
					return _IdNotaFk;
				}
				set
				{
					if ((_IdNotaFk != value))
					{
						_IdNotaFk = value;
						this.RaisePropertyChanged("IdNotaFk");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _IdNotaNfcLog;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdNotaNfcLog
			{
				get
				{
					return _IdNotaNfcLog;
				}
				set
				{
					if ((_IdNotaNfcLog != value))
					{
						_IdNotaNfcLog = value;
						this.RaisePropertyChanged("IdNotaNfcLog");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _IdServicoDetalheFk;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule IdServicoDetalheFk
			{
				get
				{
					return _IdServicoDetalheFk;
				}
				set
				{
					if ((_IdServicoDetalheFk != value))
					{
						_IdServicoDetalheFk = value;
						this.RaisePropertyChanged("IdServicoDetalheFk");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _IdTokenFk;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule IdTokenFk
			{
				get
				{
					return _IdTokenFk;
				}
				set
				{
					if ((_IdTokenFk != value))
					{
						_IdTokenFk = value;
						this.RaisePropertyChanged("IdTokenFk");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _NrRecibo;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule NrRecibo
			{
				get
				{
					return _NrRecibo;
				}
				set
				{
					if ((_NrRecibo != value))
					{
						_NrRecibo = value;
						this.RaisePropertyChanged("NrRecibo");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _QtdeEnvio;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule QtdeEnvio
			{
				get
				{
					return _QtdeEnvio;
				}
				set
				{
					if ((_QtdeEnvio != value))
					{
						_QtdeEnvio = value;
						this.RaisePropertyChanged("QtdeEnvio");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _XmlLote;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[XmlIgnore()]
			public Beltaro.Tools.VisualStateRule XmlLote
			{
				get
				{
					return _XmlLote;
				}
				set
				{
					if ((_XmlLote != value))
					{
						_XmlLote = value;
						this.RaisePropertyChanged("XmlLote");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _XmlRetorno;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule XmlRetorno
			{
				get
				{
					return _XmlRetorno;
				}
				set
				{
					if ((_XmlRetorno != value))
					{
						_XmlRetorno = value;
						this.RaisePropertyChanged("XmlRetorno");
					}
				}
			}
			#endregion
			#region Eventos
			/// <summary>
			/// The event keeps a reference to each subscribed handler, and through it to the
			/// handler's target. A subscriber should unsubscribe when it is finished, or it stays
			/// reachable for as long as this rule set is.
			/// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// When nobody is subscribed, the method returns without doing anything else. The
				// args object has already been built by RaisePropertyChanged.
				if ((this.PropertyChanged != null))
				{
					this.PropertyChanged.Invoke(this, e);
				}
			}
			protected void RaisePropertyChanged(string propertyName)
			{
				// Every setter in this class goes through here. An override of OnPropertyChanged
				// in a derived class therefore sees every change made through these setters.
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#endregion
		}

		#endregion

		#region MidNotaLote
		public partial class MidNotaLoteVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			#region Propriedades
			/// <summary>
			/// Only three properties in this block (All, DataLote and IdCadastroEmissorFk) raise
			/// notifications. The remaining private fields below have no accessor here.
			/// </summary>
			private Beltaro.Tools.VisualStateRule _All;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					// The equality test is the same != as in the other classes. What counts as
					// "changed" is therefore decided by the VisualStateRule type.
					if ((_All != value))
					{
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _DataLote;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule DataLote
			{
				get
				{
					return _DataLote;
				}
				set
				{
					if ((_DataLote != value))
					{
						_DataLote = value;
						this.RaisePropertyChanged("DataLote");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _IdCadastroEmissorFk;
			[XmlIgnore()]
			[System.Runtime.Serialization.IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdCadastroEmissorFk
			{
				get
				{
					return _IdCadastroEmissorFk;
				}
				set
				{
					if ((_IdCadastroEmissorFk != value))
					{
						_IdCadastroEmissorFk = value;
						// This IdCadastroEmissorFk rule is independent of the property with the
						// same name on MidNotaNfcVisualStateRule. Each instance stores and
						// announces its own value.
						this.RaisePropertyChanged("IdCadastroEmissorFk");
					}
				}
			}

			private Beltaro.Tools.VisualStateRule _IdGpeconFk;

			private Beltaro.Tools.VisualStateRule _IdNotaCcFk;

			private Beltaro.Tools.VisualStateRule _IdNotaFk;

			private Beltaro.Tools.VisualStateRule _IdNotaLote;

			private Beltaro.Tools.VisualStateRule _IdProdutoFk;

			private Beltaro.Tools.VisualStateRule _IdServicoDetalheFk;

			private Beltaro.Tools.VisualStateRule _IdTokenFk;

			private Beltaro.Tools.VisualStateRule _LxStatusLote;

			private Beltaro.Tools.VisualStateRule _NfEmissao;

			private Beltaro.Tools.VisualStateRule _NrRecibo;

			private Beltaro.Tools.VisualStateRule _XmlLote;
			#endregion
			#region Eventos
			/// <summary>
			/// Each MidNotaLoteVisualStateRule instance has its own PropertyChanged event. Handlers
			/// must subscribe to the specific instance whose rules they display.
			/// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				if ((this.PropertyChanged != null))
				{
					// Subscribers run in the order they were added, each receiving this instance
					// and the same args object.
					this.PropertyChanged.Invoke(this, e);
				}
			}
			protected void RaisePropertyChanged(string propertyName)
			{
				// The name that reaches subscribers is exactly the literal passed by the setter.
				// Nothing checks that it matches a real property.
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#endregion
		}

		#endregion
	}

	#endregion
}
