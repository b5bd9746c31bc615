/*
 * Attaches a Beltaro.Tools.VisualStateRule to each MidPfj column and to each related child list,
 * so display code can set a rule object per field and be told of the change through
 * PropertyChanged. Each column rule is a plain property. Its setter stores the new rule and raises
 * the change under the property's own name, but only when != reports a difference. Three lookup
 * getters pass through the string-to-string value lists of coded columns. Child-list rules live in
 * nested containers that the entity creates on first read and then reuses. Every rule property is
 * marked so that neither XmlSerializer nor DataContractSerializer writes or reads it.
 */
using System.Data.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data.Linq.Mapping;
using Beltaro.Tools;
using System.Web;
using System.Web.Security;
using System.Runtime.Serialization;
using System.Xml.Xsl;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.EntityClient;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Domains;


namespace Beltaro.MID6601.BO.MidPfjDS
{
	public partial class MidPfj : Beltaro.Data.Entity
	{
		/// <summary>
		/// Excluded from XML and data-contract serialization, so a MidPfj rebuilt from either
		/// serialized form carries no rule from it; any rule must be assigned again on the
		/// receiving side.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DddStateRule {
			get {
				return _DddStateRule;
			}
			set {
				// Guarding on != means reassigning the same rule stores nothing and fires no
				// PropertyChanged, so bound views skip a pointless refresh and a handler that sets
				// rules in response cannot loop on an unchanged value.
				if(_DddStateRule != value) {
					_DddStateRule = value;
					// The string literal must match the property name exactly, because binding
					// listeners match on it; a rename that leaves the literal behind silently
					// stops updates for this rule.
					RaisePropertyChanged("DddStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DescGrupoEconomicoStateRule {
			get {
				return _DescGrupoEconomicoStateRule;
			}
			set {
				if(_DescGrupoEconomicoStateRule != value) {
					_DescGrupoEconomicoStateRule = value;
					RaisePropertyChanged("DescGrupoEconomicoStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DescMunicipioStateRule {
			get {
				return _DescMunicipioStateRule;
			}
			set {
				if(_DescMunicipioStateRule != value) {
					_DescMunicipioStateRule = value;
					RaisePropertyChanged("DescMunicipioStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DescUfStateRule {
			get {
				return _DescUfStateRule;
			}
			set {
				if(_DescUfStateRule != value) {
					_DescUfStateRule = value;
					RaisePropertyChanged("DescUfStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule EnderecoEletronicoStateRule {
			get {
				return _EnderecoEletronicoStateRule;
			}
			set {
				if(_EnderecoEletronicoStateRule != value) {
					_EnderecoEletronicoStateRule = value;
					RaisePropertyChanged("EnderecoEletronicoStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdGpeconStateRule {
			get {
				return _IdGpeconStateRule;
			}
			set {
				if(_IdGpeconStateRule != value) {
					_IdGpeconStateRule = value;
					RaisePropertyChanged("IdGpeconStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdMidPfjStateRule {
			get {
				return _IdMidPfjStateRule;
			}
			set {
				if(_IdMidPfjStateRule != value) {
					// The field is stored before the event is raised, so a handler that reads
					// IdMidPfjStateRule while handling the event already sees the new rule rather
					// than the old one.
					_IdMidPfjStateRule = value;
					RaisePropertyChanged("IdMidPfjStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdMunicipioStateRule {
			get {
				return _IdMunicipioStateRule;
			}
			set {
				if(_IdMunicipioStateRule != value) {
					_IdMunicipioStateRule = value;
					RaisePropertyChanged("IdMunicipioStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdSolucaoStateRule {
			get {
				return _IdSolucaoStateRule;
			}
			set {
				if(_IdSolucaoStateRule != value) {
					_IdSolucaoStateRule = value;
					RaisePropertyChanged("IdSolucaoStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdUfStateRule {
			get {
				return _IdUfStateRule;
			}
			set {
				if(_IdUfStateRule != value) {
					_IdUfStateRule = value;
					RaisePropertyChanged("IdUfStateRule");
				}
			}
		}
		/// <summary>
		/// Kept apart from IdUfStateRule: the two columns get independent rules, and setting one
		/// raises no event for the other.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdUfMunicipioStateRule {
			get {
				return _IdUfMunicipioStateRule;
			}
			set {
				if(_IdUfMunicipioStateRule != value) {
					_IdUfMunicipioStateRule = value;
					RaisePropertyChanged("IdUfMunicipioStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule InscrEstadualStateRule {
			get {
				return _InscrEstadualStateRule;
			}
			set {
				if(_InscrEstadualStateRule != value) {
					_InscrEstadualStateRule = value;
					RaisePropertyChanged("InscrEstadualStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule InscrMunicipalStateRule {
			get {
				return _InscrMunicipalStateRule;
			}
			set {
				if(_InscrMunicipalStateRule != value) {
					_InscrMunicipalStateRule = value;
					RaisePropertyChanged("InscrMunicipalStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule LogradouroStateRule {
			get {
				return _LogradouroStateRule;
			}
			set {
				if(_LogradouroStateRule != value) {
					_LogradouroStateRule = value;
					RaisePropertyChanged("LogradouroStateRule");
				}
			}
		}
		/// <summary>
		/// The rule and the value list from GetLxCrtValues are held separately; replacing the rule
		/// leaves the list untouched and the other way round.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule LxCrtStateRule {
			get {
				return _LxCrtStateRule;
			}
			set {
				if(_LxCrtStateRule != value) {
					_LxCrtStateRule = value;
					RaisePropertyChanged("LxCrtStateRule");
				}
			}
		}
		/// <summary>
		/// Delegates straight to dmvLxCrt.GetValues with no caching or filtering here, so each call
		/// asks dmvLxCrt again and returns whatever dictionary it produces.
		/// </summary>
		public Dictionary<string,string> GetLxCrtValues()
		{
			return dmvLxCrt.GetValues();
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule LxPfjFisicaJuridicaStateRule {
			get {
				return _LxPfjFisicaJuridicaStateRule;
			}
			set {
				if(_LxPfjFisicaJuridicaStateRule != value) {
					_LxPfjFisicaJuridicaStateRule = value;
					RaisePropertyChanged("LxPfjFisicaJuridicaStateRule");
				}
			}
		}
		/// <summary>
		/// Reads from dmvLxPessoaFisicaJuridica, whose name differs from the column's
		/// LxPfjFisicaJuridica; renaming either side needs this line matched by hand, since nothing
		/// links them by name.
		/// </summary>
		public Dictionary<string,string> GetLxPfjFisicaJuridicaValues()
		{
			return dmvLxPessoaFisicaJuridica.GetValues();
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule LxTipoLogradouroStateRule {
			get {
				return _LxTipoLogradouroStateRule;
			}
			set {
				if(_LxTipoLogradouroStateRule != value) {
					_LxTipoLogradouroStateRule = value;
					RaisePropertyChanged("LxTipoLogradouroStateRule");
				}
			}
		}
		/// <summary>
		/// Same pass-through as the other lookup getters, here over dmvLxTipoLogradouro; the caller
		/// receives that member's dictionary as returned.
		/// </summary>
		public Dictionary<string,string> GetLxTipoLogradouroValues()
		{
			return dmvLxTipoLogradouro.GetValues();
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule NomeFantasiaApelidoStateRule {
			get {
				return _NomeFantasiaApelidoStateRule;
			}
			set {
				if(_NomeFantasiaApelidoStateRule != value) {
					_NomeFantasiaApelidoStateRule = value;
					RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule NumeroStateRule {
			get {
				return _NumeroStateRule;
			}
			set {
				if(_NumeroStateRule != value) {
					_NumeroStateRule = value;
					RaisePropertyChanged("NumeroStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule OrigemStateRule {
			get {
				return _OrigemStateRule;
			}
			set {
				if(_OrigemStateRule != value) {
					_OrigemStateRule = value;
					RaisePropertyChanged("OrigemStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule RazaoSocialNomeCompletoStateRule {
			get {
				return _RazaoSocialNomeCompletoStateRule;
			}
			set {
				if(_RazaoSocialNomeCompletoStateRule != value) {
					_RazaoSocialNomeCompletoStateRule = value;
					RaisePropertyChanged("RazaoSocialNomeCompletoStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule SiglaUfStateRule {
			get {
				return _SiglaUfStateRule;
			}
			set {
				if(_SiglaUfStateRule != value) {
					_SiglaUfStateRule = value;
					RaisePropertyChanged("SiglaUfStateRule");
				}
			}
		}
		/// <summary>
		/// Independent of SiglaUfStateRule in the same way as the IdUf pair: separate storage and a
		/// separate notification name.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule SiglaUfMunicipioStateRule {
			get {
				return _SiglaUfMunicipioStateRule;
			}
			set {
				if(_SiglaUfMunicipioStateRule != value) {
					_SiglaUfMunicipioStateRule = value;
					RaisePropertyChanged("SiglaUfMunicipioStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule SignacStateRule {
			get {
				return _SignacStateRule;
			}
			set {
				if(_SignacStateRule != value) {
					_SignacStateRule = value;
					RaisePropertyChanged("SignacStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule SolucaoStateRule {
			get {
				return _SolucaoStateRule;
			}
			set {
				if(_SolucaoStateRule != value) {
					_SolucaoStateRule = value;
					RaisePropertyChanged("SolucaoStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TelefoneStateRule {
			get {
				return _TelefoneStateRule;
			}
			set {
				if(_TelefoneStateRule != value) {
					_TelefoneStateRule = value;
					RaisePropertyChanged("TelefoneStateRule");
				}
			}
		}
		/// <summary>
		/// A new column rule follows the same setter shape as this one: compare with !=, store,
		/// then raise with the exact property name, in that order.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule UserNameStateRule {
			get {
				return _UserNameStateRule;
			}
			set {
				if(_UserNameStateRule != value) {
					_UserNameStateRule = value;
					RaisePropertyChanged("UserNameStateRule");
				}
			}
		}
		#region MidCadastro 
			/// <summary>
			/// Created on first read and reused afterwards, so a rule written through
			/// MidCadastroListStateRule.All is still there on later reads. With no setter, callers
			/// can change the rules inside but cannot swap the container, so handlers attached to
			/// its PropertyChanged keep watching the same object.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public MidCadastroVisualStateRule MidCadastroListStateRule {
				get {
					if (_MidCadastroListStateRule == null)
					{
						// The null check runs before the return, so this getter never hands back
						// null as long as the constructor completes.
						_MidCadastroListStateRule = new MidCadastroVisualStateRule();
					}
					return _MidCadastroListStateRule;
				}
			}
			
			/// <summary>
			/// Holds one rule per MidCadastro column plus All and raises its own PropertyChanged,
			/// not the owning entity's. Listeners must subscribe on this container to hear
			/// child-list rule changes.
			/// </summary>
			public class MidCadastroVisualStateRule : INotifyPropertyChanged
			{
				public event PropertyChangedEventHandler PropertyChanged;
				
				/// <summary>
				/// Invokes the handlers only when PropertyChanged.IsNull() returns false. The
				/// sender passed is this container, not the MidPfj that owns it. Being virtual, a
				/// subclass can override it to intercept every notification from this container.
				/// </summary>
				protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
				{
					if (!PropertyChanged.IsNull())
					{
						PropertyChanged(this, e);
					}
				}
				
				/// <summary>
				/// Wraps the name in a fresh PropertyChangedEventArgs, so each accepted change
				/// allocates one args object.
				/// </summary>
				protected void RaisePropertyChanged(string propertyName)
				{
					OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
				}
				
				private Beltaro.Tools.VisualStateRule _All;

				/// <summary>
				/// All is stored like any other rule. Nothing in this class applies it to the
				/// column rules, so any precedence between All and a single column's rule is
				/// settled by whoever reads them.
				/// </summary>
				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule All {
					get {
						return _All;
					}
					set {
						// Same != guard as the column rules: assigning the current All again
						// raises nothing.
						if(_All != value) {
							_All = value;
							RaisePropertyChanged("All");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _BuscouDfe;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule BuscouDfe {
					get {
						return _BuscouDfe;
					}
					set {
						if(_BuscouDfe != value) {
							_BuscouDfe = value;
							RaisePropertyChanged("BuscouDfe");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _ChaveAcessoValidador;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule ChaveAcessoValidador {
					get {
						return _ChaveAcessoValidador;
					}
					set {
						if(_ChaveAcessoValidador != value) {
							_ChaveAcessoValidador = value;
							RaisePropertyChanged("ChaveAcessoValidador");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _CnpjCpfMatriz;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule CnpjCpfMatriz {
					get {
						return _CnpjCpfMatriz;
					}
					set {
						if(_CnpjCpfMatriz != value) {
							_CnpjCpfMatriz = value;
							RaisePropertyChanged("CnpjCpfMatriz");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _CodigoPfjMatriz;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule CodigoPfjMatriz {
					get {
						return _CodigoPfjMatriz;
					}
					set {
						if(_CodigoPfjMatriz != value) {
							_CodigoPfjMatriz = value;
							RaisePropertyChanged("CodigoPfjMatriz");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _DataGetemissores;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule DataGetemissores {
					get {
						return _DataGetemissores;
					}
					set {
						if(_DataGetemissores != value) {
							_DataGetemissores = value;
							RaisePropertyChanged("DataGetemissores");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _EmailCc;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule EmailCc {
					get {
						return _EmailCc;
					}
					set {
						if(_EmailCc != value) {
							_EmailCc = value;
							RaisePropertyChanged("EmailCc");
						}
					}
				}
				/// <summary>
				/// The same name appears in the product container, but each container raises its
				/// own event, so a listener on one never sees the other's IdCadastro change.
				/// </summary>
				private Beltaro.Tools.VisualStateRule _IdCadastro;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule IdCadastro {
					get {
						return _IdCadastro;
					}
					set {
						if(_IdCadastro != value) {
							_IdCadastro = value;
							RaisePropertyChanged("IdCadastro");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _IdCadastroMatriz;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule IdCadastroMatriz {
					get {
						return _IdCadastroMatriz;
					}
					set {
						if(_IdCadastroMatriz != value) {
							_IdCadastroMatriz = value;
							RaisePropertyChanged("IdCadastroMatriz");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _IdGpecon;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule IdGpecon {
					get {
						return _IdGpecon;
					}
					set {
						if(_IdGpecon != value) {
							_IdGpecon = value;
							RaisePropertyChanged("IdGpecon");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _IdServidorEmail;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule IdServidorEmail {
					get {
						return _IdServidorEmail;
					}
					set {
						if(_IdServidorEmail != value) {
							_IdServidorEmail = value;
							RaisePropertyChanged("IdServidorEmail");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _IdServidorRepositorio;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule IdServidorRepositorio {
					get {
						return _IdServidorRepositorio;
					}
					set {
						if(_IdServidorRepositorio != value) {
							_IdServidorRepositorio = value;
							RaisePropertyChanged("IdServidorRepositorio");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _IdUf;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule IdUf {
					get {
						return _IdUf;
					}
					set {
						if(_IdUf != value) {
							_IdUf = value;
							RaisePropertyChanged("IdUf");
						}
					}
				}
				/// <summary>
				/// Changing Inativo here notifies only this container's listeners, never those of
				/// MidPfj, even though both objects are reached from the same entity.
				/// </summary>
				private Beltaro.Tools.VisualStateRule _Inativo;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule Inativo {
					get {
						return _Inativo;
					}
					set {
						if(_Inativo != value) {
							_Inativo = value;
							RaisePropertyChanged("Inativo");
						}
					}
				}
				/// <summary>
				/// This rule is separate from the IndicaPrincipal flag that IsPrincipal reads;
				/// setting the rule leaves the flag's value and any filtering on it unchanged.
				/// </summary>
				private Beltaro.Tools.VisualStateRule _IndicaPrincipal;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule IndicaPrincipal {
					get {
						return _IndicaPrincipal;
					}
					set {
						if(_IndicaPrincipal != value) {
							_IndicaPrincipal = value;
							RaisePropertyChanged("IndicaPrincipal");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _Logo;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule Logo {
					get {
						return _Logo;
					}
					set {
						if(_Logo != value) {
							_Logo = value;
							RaisePropertyChanged("Logo");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _LxTipoFilial;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule LxTipoFilial {
					get {
						return _LxTipoFilial;
					}
					set {
						if(_LxTipoFilial != value) {
							_LxTipoFilial = value;
							RaisePropertyChanged("LxTipoFilial");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _LxTipoServidorEmail;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule LxTipoServidorEmail {
					get {
						return _LxTipoServidorEmail;
					}
					set {
						if(_LxTipoServidorEmail != value) {
							_LxTipoServidorEmail = value;
							RaisePropertyChanged("LxTipoServidorEmail");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _LxTipoServidorRepositorio;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule LxTipoServidorRepositorio {
					get {
						return _LxTipoServidorRepositorio;
					}
					set {
						if(_LxTipoServidorRepositorio != value) {
							_LxTipoServidorRepositorio = value;
							RaisePropertyChanged("LxTipoServidorRepositorio");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _NomeFantasiaApelidoMatriz;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule NomeFantasiaApelidoMatriz {
					get {
						return _NomeFantasiaApelidoMatriz;
					}
					set {
						if(_NomeFantasiaApelidoMatriz != value) {
							_NomeFantasiaApelidoMatriz = value;
							RaisePropertyChanged("NomeFantasiaApelidoMatriz");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _ServidorEmail;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule ServidorEmail {
					get {
						return _ServidorEmail;
					}
					set {
						if(_ServidorEmail != value) {
							_ServidorEmail = value;
							RaisePropertyChanged("ServidorEmail");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _ServidorRepositorio;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule ServidorRepositorio {
					get {
						return _ServidorRepositorio;
					}
					set {
						if(_ServidorRepositorio != value) {
							_ServidorRepositorio = value;
							RaisePropertyChanged("ServidorRepositorio");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _Uf;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule Uf {
					get {
						return _Uf;
					}
					set {
						if(_Uf != value) {
							_Uf = value;
							RaisePropertyChanged("Uf");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _UltimoNsu;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule UltimoNsu {
					get {
						return _UltimoNsu;
					}
					set {
						if(_UltimoNsu != value) {
							_UltimoNsu = value;
							RaisePropertyChanged("UltimoNsu");
						}
					}
				}
				/// <summary>
				/// Last rule in the MidCadastro container; a new child column needs its own field,
				/// property and matching name literal added in the same pattern.
				/// </summary>
				private Beltaro.Tools.VisualStateRule _UsaAlertaRejeicao;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule UsaAlertaRejeicao {
					get {
						return _UsaAlertaRejeicao;
					}
					set {
						if(_UsaAlertaRejeicao != value) {
							_UsaAlertaRejeicao = value;
							RaisePropertyChanged("UsaAlertaRejeicao");
						}
					}
				}

			}
		#endregion
		#region MidCadastroProduto 
			/// <summary>
			/// Same lazy, setter-less pattern as MidCadastroListStateRule: the first read creates
			/// the container, and later reads return that instance.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public MidCadastroProdutoVisualStateRule MidCadastroProdutoListStateRule {
				get {
					if (_MidCadastroProdutoListStateRule == null)
					{
						_MidCadastroProdutoListStateRule = new MidCadastroProdutoVisualStateRule();
					}
					return _MidCadastroProdutoListStateRule;
				}
			}
			
			public partial class MidCadastroProdutoVisualStateRule : INotifyPropertyChanged
			{
				/// <summary>
				/// Product-list rule changes are announced on this event, so views bound to product
				/// rules subscribe here.
				/// </summary>
				public event PropertyChangedEventHandler PropertyChanged;
				
				protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
				{
					// Same IsNull guard as the MidCadastro container; the sender is this product
					// container.
					if (!PropertyChanged.IsNull())
					{
						PropertyChanged(this, e);
					}
				}
				
				/// <summary>
				/// Each call builds a new PropertyChangedEventArgs around the given name before
				/// handing it to OnPropertyChanged.
				/// </summary>
				protected void RaisePropertyChanged(string propertyName)
				{
					OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
				}
				
				private Beltaro.Tools.VisualStateRule _All;

				[XmlIgnore()]
				[IgnoreDataMember()]
				public Beltaro.Tools.VisualStateRule All {
					get {
						return _All;
					}
					set {
						// The != comparison keeps a repeated assignment of the same All rule from
						// raising PropertyChanged.
						if(_All != value) {
							_All = value;
							RaisePropertyChanged("All");
						}
					}
				}
				private Beltaro.Tools.VisualStateRule _DataFinalUtilizacao;
				private Beltaro.Tools.VisualStateRule _DataInicioUtlizacao;
				private Beltaro.Tools.VisualStateRule _DescrProduto;
				private Beltaro.Tools.VisualStateRule _IdCadastro;
				private Beltaro.Tools.VisualStateRule _IdCadastroProduto;
				private Beltaro.Tools.VisualStateRule _IdProduto;
				private Beltaro.Tools.VisualStateRule _Inativo;
				private Beltaro.Tools.VisualStateRule _IndicaAutorizaSincrono;
				private Beltaro.Tools.VisualStateRule _IndicaContingenciaAuto;
				private Beltaro.Tools.VisualStateRule _LxAmbiente;
				private Beltaro.Tools.VisualStateRule _LxSituacaoServico;
				private Beltaro.Tools.VisualStateRule _TempoGuarda;

			}
		#endregion
		#region MidCadastroCertificado 
			/// <summary>
			/// Created lazily on first read like the other child-list containers; the check and
			/// assignment come before the return, so the getter does not return null once
			/// construction succeeds.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public MidCadastroCertificadoVisualStateRule MidCadastroCertificadoListStateRule {
				get {
					if (_MidCadastroCertificadoListStateRule == null)
					{
						_MidCadastroCertificadoListStateRule = new MidCadastroCertificadoVisualStateRule();
					}
					return _MidCadastroCertificadoListStateRule;
				}
			}
		#endregion
		#region MidTokenCadastro 
			/// <summary>
			/// Has no setter: to change token rules, set properties on the returned instance,
			/// because the instance itself cannot be replaced from outside.
			/// </summary>
			[XmlIgnore()]
			[IgnoreDataMember()]
			public MidTokenCadastroVisualStateRule MidTokenCadastroListStateRule {
				get {
					if (_MidTokenCadastroListStateRule == null)
					{
						_MidTokenCadastroListStateRule = new MidTokenCadastroVisualStateRule();
					}
					return _MidTokenCadastroListStateRule;
				}
			}
		#endregion
		
		/// <summary>
		/// Reduces a MidCadastro to its IndicaPrincipal flag in a form that passes as a method
		/// group to LINQ calls such as Where or FirstOrDefault. A null argument throws
		/// NullReferenceException rather than returning false.
		/// </summary>
		private static bool IsPrincipal(MidCadastro o)
		{
			return o.IndicaPrincipal;
		}
	}
}
