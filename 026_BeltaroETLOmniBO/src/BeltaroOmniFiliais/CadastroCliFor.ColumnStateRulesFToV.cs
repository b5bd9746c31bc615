/*
 * Holds one VisualStateRule for each of a run of CadastroCliFor column names, from Fax through Uf,
 * plus VencimentoPassweb, FiltroRep and TabelaRep. Each is a property that writes to its backing
 * field and raises a property-changed notification only when the new value differs from the stored
 * one. Every rule property carries IgnoreDataMember and XmlIgnore, so neither data-contract nor
 * XML serialization carries it, and it stays on the instance that set it. Two private static
 * predicates test an entity search's name and an entity set's qualified name against fixed
 * strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais {
    public partial class CadastroCliFor : Entity {

        /// <summary>
        /// IgnoreDataMember and XmlIgnore keep this rule out of both data-contract and
        /// XmlSerializer output, so a rule assigned on one side of a service call is not
        /// transmitted with the entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FaxStateRule {
            // The getter returns the backing field as is, with no lazy creation, so reading before
            // any assignment yields whatever the field was initialised to.
            get {
                return this._FaxStateRule;
            }
            set {
                // The != test uses VisualStateRule's own operator if the type defines one and
                // reference comparison otherwise. Either way, assigning the rule already held
                // returns without notifying, so a binding that writes back the same rule does not
                // trigger another round of change handling.
                if ((this._FaxStateRule != value)) {
                    this._FaxStateRule = value;
                    // The literal must match the property name exactly. If the property is renamed
                    // and the string is not, listeners watching for "FaxStateRule" no longer see
                    // changes.
                    this.RaisePropertyChanged("FaxStateRule");
                }
            }
        }

        /// <summary>
        /// Uses the same store-and-notify pattern as FaxStateRule. Only the field and the notified
        /// name differ, and when this block is copied for a new column both must be changed
        /// together.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdClasifCliforStateRule {
            get {
                return this._IdClasifCliforStateRule;
            }
            set {
                // Worked example, starting from a field that holds null: assigning rule A, then A
                // again, then null raises two notifications, on the first and the third
                // assignment. The second assignment fails the inequality test.
                if ((this._IdClasifCliforStateRule != value)) {
                    this._IdClasifCliforStateRule = value;
                    this.RaisePropertyChanged("IdClasifCliforStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdExcecaoGrupoStateRule {
            get {
                return this._IdExcecaoGrupoStateRule;
            }
            set {
                // The field is written before the notification, so a handler that reads
                // IdExcecaoGrupoStateRule inside the callback already sees the new rule.
                if ((this._IdExcecaoGrupoStateRule != value)) {
                    this._IdExcecaoGrupoStateRule = value;
                    this.RaisePropertyChanged("IdExcecaoGrupoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IestStateRule {
            get {
                return this._IestStateRule;
            }
            set {
                // The setter does no validation. Any VisualStateRule, null included, is stored,
                // and null differs from a non-null rule, so clearing a rule raises a notification.
                if ((this._IestStateRule != value)) {
                    this._IestStateRule = value;
                    this.RaisePropertyChanged("IestStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ImStateRule {
            get {
                return this._ImStateRule;
            }
            set {
                // ImStateRule, ImCobrancaStateRule and ImEntregaStateRule are three independent
                // fields. Setting one neither reads nor changes the others.
                if ((this._ImStateRule != value)) {
                    this._ImStateRule = value;
                    this.RaisePropertyChanged("ImStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ImCobrancaStateRule {
            get {
                return this._ImCobrancaStateRule;
            }
            set {
                if ((this._ImCobrancaStateRule != value)) {
                    this._ImCobrancaStateRule = value;
                    this.RaisePropertyChanged("ImCobrancaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ImEntregaStateRule {
            get {
                return this._ImEntregaStateRule;
            }
            set {
                if ((this._ImEntregaStateRule != value)) {
                    this._ImEntregaStateRule = value;
                    this.RaisePropertyChanged("ImEntregaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InativoStateRule {
            get {
                return this._InativoStateRule;
            }
            set {
                // Only a change to InativoStateRule itself raises a notification; the setter
                // raises nothing for any other property.
                if ((this._InativoStateRule != value)) {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InclAutoGrpEconStateRule {
            get {
                return this._InclAutoGrpEconStateRule;
            }
            set {
                if ((this._InclAutoGrpEconStateRule != value)) {
                    this._InclAutoGrpEconStateRule = value;
                    this.RaisePropertyChanged("InclAutoGrpEconStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicaClienteStateRule {
            get {
                return this._IndicaClienteStateRule;
            }
            set {
                // The comparison and the assignment are not synchronized. Two threads setting this
                // property at once can both pass the test, and both then notify.
                if ((this._IndicaClienteStateRule != value)) {
                    this._IndicaClienteStateRule = value;
                    this.RaisePropertyChanged("IndicaClienteStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicadorFiscalTerceiroStateRule {
            get {
                return this._IndicadorFiscalTerceiroStateRule;
            }
            set {
                if ((this._IndicadorFiscalTerceiroStateRule != value)) {
                    this._IndicadorFiscalTerceiroStateRule = value;
                    this.RaisePropertyChanged("IndicadorFiscalTerceiroStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicaFilialStateRule {
            get {
                return this._IndicaFilialStateRule;
            }
            set {
                if ((this._IndicaFilialStateRule != value)) {
                    this._IndicaFilialStateRule = value;
                    this.RaisePropertyChanged("IndicaFilialStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicaFornecedorStateRule {
            get {
                return this._IndicaFornecedorStateRule;
            }
            set {
                // If a listener assigns this property again from inside its change handler, the
                // setter runs recursively. It ends once the value assigned equals the one stored,
                // because the inequality test then fails.
                if ((this._IndicaFornecedorStateRule != value)) {
                    this._IndicaFornecedorStateRule = value;
                    this.RaisePropertyChanged("IndicaFornecedorStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndRepresentanteStateRule {
            get {
                return this._IndRepresentanteStateRule;
            }
            set {
                if ((this._IndRepresentanteStateRule != value)) {
                    this._IndRepresentanteStateRule = value;
                    this.RaisePropertyChanged("IndRepresentanteStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InscricaoSuframaStateRule {
            get {
                return this._InscricaoSuframaStateRule;
            }
            set {
                if ((this._InscricaoSuframaStateRule != value)) {
                    this._InscricaoSuframaStateRule = value;
                    this.RaisePropertyChanged("InscricaoSuframaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IrrfStateRule {
            get {
                return this._IrrfStateRule;
            }
            set {
                // The comparison is against the stored rule, not against any rule value last
                // notified, so only the current field decides whether a notification is raised.
                if ((this._IrrfStateRule != value)) {
                    this._IrrfStateRule = value;
                    this.RaisePropertyChanged("IrrfStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IsentoIcmsStateRule {
            get {
                return this._IsentoIcmsStateRule;
            }
            set {
                if ((this._IsentoIcmsStateRule != value)) {
                    this._IsentoIcmsStateRule = value;
                    this.RaisePropertyChanged("IsentoIcmsStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IsentoIpiStateRule {
            get {
                return this._IsentoIpiStateRule;
            }
            set {
                if ((this._IsentoIpiStateRule != value)) {
                    this._IsentoIpiStateRule = value;
                    this.RaisePropertyChanged("IsentoIpiStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MesesSemVencimentoStateRule {
            get {
                return this._MesesSemVencimentoStateRule;
            }
            set {
                // A rule assigned here is kept only by this property. It is not derived from or
                // checked against the MesesSemVencimento column value.
                if ((this._MesesSemVencimentoStateRule != value)) {
                    this._MesesSemVencimentoStateRule = value;
                    this.RaisePropertyChanged("MesesSemVencimentoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NomeCliforStateRule {
            get {
                return this._NomeCliforStateRule;
            }
            set {
                if ((this._NomeCliforStateRule != value)) {
                    this._NomeCliforStateRule = value;
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NumeroStateRule {
            get {
                return this._NumeroStateRule;
            }
            set {
                // NumeroStateRule and NumeroViasFaturaStateRule are separate properties with
                // separate fields, despite the shared prefix. Each raises a notification only
                // under its own name.
                if ((this._NumeroStateRule != value)) {
                    this._NumeroStateRule = value;
                    this.RaisePropertyChanged("NumeroStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NumeroViasFaturaStateRule {
            get {
                return this._NumeroViasFaturaStateRule;
            }
            set {
                if ((this._NumeroViasFaturaStateRule != value)) {
                    this._NumeroViasFaturaStateRule = value;
                    this.RaisePropertyChanged("NumeroViasFaturaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ObsDeFaturamentoStateRule {
            get {
                return this._ObsDeFaturamentoStateRule;
            }
            set {
                if ((this._ObsDeFaturamentoStateRule != value)) {
                    this._ObsDeFaturamentoStateRule = value;
                    this.RaisePropertyChanged("ObsDeFaturamentoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PaisStateRule {
            get {
                return this._PaisStateRule;
            }
            set {
                // Setting a rule to an equal instance raises nothing if VisualStateRule overrides
                // the != operator. Without such an override, a new instance with the same settings
                // counts as a change and notifies.
                if ((this._PaisStateRule != value)) {
                    this._PaisStateRule = value;
                    this.RaisePropertyChanged("PaisStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PasswebStateRule {
            get {
                return this._PasswebStateRule;
            }
            set {
                if ((this._PasswebStateRule != value)) {
                    this._PasswebStateRule = value;
                    this.RaisePropertyChanged("PasswebStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PjPfStateRule {
            get {
                return this._PjPfStateRule;
            }
            set {
                if ((this._PjPfStateRule != value)) {
                    this._PjPfStateRule = value;
                    this.RaisePropertyChanged("PjPfStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PossuiRecargoStateRule {
            get {
                return this._PossuiRecargoStateRule;
            }
            set {
                // The setter raises exactly one notification per effective change, and it raises
                // it after the assignment.
                if ((this._PossuiRecargoStateRule != value)) {
                    this._PossuiRecargoStateRule = value;
                    this.RaisePropertyChanged("PossuiRecargoStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PrefixoErpOrigemStateRule {
            get {
                return this._PrefixoErpOrigemStateRule;
            }
            set {
                if ((this._PrefixoErpOrigemStateRule != value)) {
                    this._PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Ramal1StateRule {
            get {
                return this._Ramal1StateRule;
            }
            set {
                // Ramal1StateRule and Ramal2StateRule, like Telefone1StateRule and
                // Telefone2StateRule, are kept apart, so each numbered field can carry a different
                // rule.
                if ((this._Ramal1StateRule != value)) {
                    this._Ramal1StateRule = value;
                    this.RaisePropertyChanged("Ramal1StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Ramal2StateRule {
            get {
                return this._Ramal2StateRule;
            }
            set {
                if ((this._Ramal2StateRule != value)) {
                    this._Ramal2StateRule = value;
                    this.RaisePropertyChanged("Ramal2StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RazaoSocialStateRule {
            get {
                return this._RazaoSocialStateRule;
            }
            set {
                if ((this._RazaoSocialStateRule != value)) {
                    this._RazaoSocialStateRule = value;
                    this.RaisePropertyChanged("RazaoSocialStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RefAnteriorStateRule {
            get {
                return this._RefAnteriorStateRule;
            }
            set {
                // Because the rule is excluded from serialization, a copy of the entity made
                // through either serializer does not carry RefAnteriorStateRule.
                if ((this._RefAnteriorStateRule != value)) {
                    this._RefAnteriorStateRule = value;
                    this.RaisePropertyChanged("RefAnteriorStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ReportFaturaStateRule {
            get {
                return this._ReportFaturaStateRule;
            }
            set {
                if ((this._ReportFaturaStateRule != value)) {
                    this._ReportFaturaStateRule = value;
                    this.RaisePropertyChanged("ReportFaturaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RgIeStateRule {
            get {
                return this._RgIeStateRule;
            }
            set {
                if ((this._RgIeStateRule != value)) {
                    this._RgIeStateRule = value;
                    this.RaisePropertyChanged("RgIeStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule StatusEnvioStateRule {
            get {
                return this._StatusEnvioStateRule;
            }
            set {
                // The notification names only StatusEnvioStateRule, so a listener that depends on
                // several rules must subscribe to each name.
                if ((this._StatusEnvioStateRule != value)) {
                    this._StatusEnvioStateRule = value;
                    this.RaisePropertyChanged("StatusEnvioStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Telefone1StateRule {
            get {
                return this._Telefone1StateRule;
            }
            set {
                if ((this._Telefone1StateRule != value)) {
                    this._Telefone1StateRule = value;
                    this.RaisePropertyChanged("Telefone1StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule Telefone2StateRule {
            get {
                return this._Telefone2StateRule;
            }
            set {
                if ((this._Telefone2StateRule != value)) {
                    this._Telefone2StateRule = value;
                    this.RaisePropertyChanged("Telefone2StateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoRelacaoComercialStateRule {
            get {
                return this._TipoRelacaoComercialStateRule;
            }
            set {
                // Assigning the same rule repeatedly, for example on every refresh, costs one
                // reference comparison and raises nothing after the first change.
                if ((this._TipoRelacaoComercialStateRule != value)) {
                    this._TipoRelacaoComercialStateRule = value;
                    this.RaisePropertyChanged("TipoRelacaoComercialStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule UfStateRule {
            get {
                return this._UfStateRule;
            }
            set {
                if ((this._UfStateRule != value)) {
                    this._UfStateRule = value;
                    this.RaisePropertyChanged("UfStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule VencimentoPasswebStateRule {
            get {
                return this._VencimentoPasswebStateRule;
            }
            set {
                // The guard-then-notify order holds here as in every property above: compare,
                // store, then raise.
                if ((this._VencimentoPasswebStateRule != value)) {
                    this._VencimentoPasswebStateRule = value;
                    this.RaisePropertyChanged("VencimentoPasswebStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule {
            get {
                return this._FiltroRepStateRule;
            }
            set {
                // FiltroRepStateRule and TabelaRepStateRule follow the same pattern as the column
                // rules before them, appended after the alphabetical run.
                if ((this._FiltroRepStateRule != value)) {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule {
            get {
                return this._TabelaRepStateRule;
            }
            set {
                // As in each setter, the stored value and the notification stay consistent: a
                // notification is raised only after the field holds the value just assigned.
                if ((this._TabelaRepStateRule != value)) {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

		/// <summary>
		/// Compares EntityName with "Exporting" using string ==, which is ordinal and
		/// case-sensitive, so "exporting" does not match. A null EntityName yields false, while a
		/// null e throws NullReferenceException.
		/// </summary>
		private static Boolean IsExportingSearch(EntitySearch e) {
			return (e.EntityName == "Exporting");
		}

		/// <summary>
		/// Matches only the exact qualified set name, schema prefix included, with the same
		/// ordinal, case-sensitive comparison. A set named just CADASTRO_CLI_FOR, or one with
		/// different casing, returns false, and a null e throws.
		/// </summary>
		private static Boolean IsCadastroCliForEntitySet(EdmEntityMetaData e) {
			return (e.QualifiedEntitySetName == "Omni_Stage_ERP.CADASTRO_CLI_FOR");
		}
    }

	public class BeltaroOmniFiliaisDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
		
		public BeltaroOmniFiliaisDomainServiceCustomAuthorizationAttribute() {
		}

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}
}
