/*
 * Extends the partial CadastroCliFor entity with one VisualStateRule property per column, from
 * ImStateRule through VencimentoPasswebStateRule, plus a private test that recognises this
 * entity's entity-set metadata. Each property reads and writes its own backing field. The field is
 * stored, and RaisePropertyChanged is called with the property's own name, only when the new value
 * differs from the stored one, so listeners hear about real changes only. Every property is
 * excluded from both data-contract and XML serialization, so the rules stay on the in-memory
 * object and are never written with the entity's data. The opening directive turns off warning
 * CS1591, which would otherwise fire for each of these undocumented public members.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class CadastroCliFor : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// IgnoreDataMember keeps DataContractSerializer from writing or reading this property, and
        /// XmlIgnore does the same for XmlSerializer. After deserialization the property therefore
        /// holds whatever its backing field already contained, never a value taken from the
        /// payload.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule ImStateRule
        {
            // Returns the stored rule as is. The getter computes nothing and raises no
            // notification, so a binding that reads it repeatedly causes no side effects.
            get
            {
                return this._ImStateRule;
            }
            // The setter always runs in the same order: compare, then store, then notify. The last
            // two steps are skipped when nothing changed.
            set
            {
                // The != test uses whatever inequality VisualStateRule defines. If VisualStateRule
                // is a reference type with no operator overload, only a different instance counts
                // as a change, so assigning a new but equivalent rule still stores it and
                // notifies.
                if ((this._ImStateRule != value))
                {
                    // The field is written before notifying, so a handler that reads ImStateRule
                    // inside the PropertyChanged callback sees the new rule, not the old one.
                    this._ImStateRule = value;
                    // This literal must match the property name character for character. If the
                    // property is renamed and the string is left unchanged, the change is
                    // announced under the old name.
                    this.RaisePropertyChanged("ImStateRule");
                }
            }
        }
        
        /// <summary>
        /// Same shape as ImStateRule but with its own backing field, so changing this rule never
        /// alters or announces any other column's rule.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule ImCobrancaStateRule
        {
            get
            {
                return this._ImCobrancaStateRule;
            }
            set
            {
                // Worked example: assigning rule A, then A again, raises one ImCobrancaStateRule
                // notification. Assigning A, then B, raises two.
                if ((this._ImCobrancaStateRule != value))
                {
                    this._ImCobrancaStateRule = value;
                    this.RaisePropertyChanged("ImCobrancaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Marked with the same two serialization attributes as every other rule property here;
        /// leaving one off would let that serializer include this rule in the entity's output.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule ImEntregaStateRule
        {
            get
            {
                return this._ImEntregaStateRule;
            }
            set
            {
                if ((this._ImEntregaStateRule != value))
                {
                    this._ImEntregaStateRule = value;
                    // Only ImEntregaStateRule is announced here; a rule change raises nothing for
                    // any other property of the entity.
                    this.RaisePropertyChanged("ImEntregaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Because this rule is not serialized, one set on one copy of the entity does not travel
        /// when that entity is serialized and read back elsewhere.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if ((this._InativoStateRule != value))
                {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule InclAutoGrpEconStateRule
        {
            get
            {
                return this._InclAutoGrpEconStateRule;
            }
            set
            {
                // The comparison runs before any write, so a repeated assignment leaves the field
                // untouched and costs only the equality test.
                if ((this._InclAutoGrpEconStateRule != value))
                {
                    this._InclAutoGrpEconStateRule = value;
                    this.RaisePropertyChanged("InclAutoGrpEconStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IndicaClienteStateRule
        {
            get
            {
                return this._IndicaClienteStateRule;
            }
            set
            {
                // No validation happens before the comparison; any value of the declared type,
                // including one identical to another column's rule, is accepted and stored.
                if ((this._IndicaClienteStateRule != value))
                {
                    this._IndicaClienteStateRule = value;
                    this.RaisePropertyChanged("IndicaClienteStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IndicadorFiscalTerceiroStateRule
        {
            get
            {
                return this._IndicadorFiscalTerceiroStateRule;
            }
            set
            {
                if ((this._IndicadorFiscalTerceiroStateRule != value))
                {
                    // The store comes first, so if RaisePropertyChanged throws from a handler, the
                    // new rule is already kept and the exception reaches the caller of this
                    // setter.
                    this._IndicadorFiscalTerceiroStateRule = value;
                    this.RaisePropertyChanged("IndicadorFiscalTerceiroStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IndicaFilialStateRule
        {
            get
            {
                return this._IndicaFilialStateRule;
            }
            set
            {
                // Assigning the same rule instance to several columns is allowed. Each column
                // keeps its own reference and raises its own notification.
                if ((this._IndicaFilialStateRule != value))
                {
                    this._IndicaFilialStateRule = value;
                    this.RaisePropertyChanged("IndicaFilialStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IndicaFornecedorStateRule
        {
            get
            {
                return this._IndicaFornecedorStateRule;
            }
            set
            {
                // The guard means a handler that assigns the current value back into
                // IndicaFornecedorStateRule does not trigger a second notification, which stops
                // that kind of loop.
                if ((this._IndicaFornecedorStateRule != value))
                {
                    this._IndicaFornecedorStateRule = value;
                    this.RaisePropertyChanged("IndicaFornecedorStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IndRepresentanteStateRule
        {
            get
            {
                return this._IndRepresentanteStateRule;
            }
            set
            {
                // Same compare, store, notify order as the other setters. A change to
                // IndRepresentanteStateRule alone raises exactly one notification, for this
                // property's name only.
                if ((this._IndRepresentanteStateRule != value))
                {
                    this._IndRepresentanteStateRule = value;
                    this.RaisePropertyChanged("IndRepresentanteStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule InscricaoSuframaStateRule
        {
            get
            {
                // There is no lazy creation here: a rule that was never assigned is read back as
                // the backing field's current value.
                return this._InscricaoSuframaStateRule;
            }
            set
            {
                if ((this._InscricaoSuframaStateRule != value))
                {
                    this._InscricaoSuframaStateRule = value;
                    this.RaisePropertyChanged("InscricaoSuframaStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IrrfStateRule
        {
            get
            {
                return this._IrrfStateRule;
            }
            set
            {
                // Setting the rule repeatedly inside a loop costs nothing after the first change,
                // since later equal assignments fail this test.
                if ((this._IrrfStateRule != value))
                {
                    this._IrrfStateRule = value;
                    this.RaisePropertyChanged("IrrfStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IsentoIcmsStateRule
        {
            get
            {
                return this._IsentoIcmsStateRule;
            }
            set
            {
                if ((this._IsentoIcmsStateRule != value))
                {
                    // Storing and notifying happen together inside the guard, so the field and the
                    // last announced value can't diverge through this setter.
                    this._IsentoIcmsStateRule = value;
                    this.RaisePropertyChanged("IsentoIcmsStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IsentoIpiStateRule
        {
            get
            {
                return this._IsentoIpiStateRule;
            }
            set
            {
                if ((this._IsentoIpiStateRule != value))
                {
                    // Like the other setters, this one does not check the type's own state;
                    // whatever the rule instance contains is stored unchanged.
                    this._IsentoIpiStateRule = value;
                    this.RaisePropertyChanged("IsentoIpiStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule MesesSemVencimentoStateRule
        {
            get
            {
                return this._MesesSemVencimentoStateRule;
            }
            set
            {
                if ((this._MesesSemVencimentoStateRule != value))
                {
                    // The notification carries the full StateRule name,
                    // MesesSemVencimentoStateRule, so it is distinct from any notification raised
                    // under the bare column name.
                    this._MesesSemVencimentoStateRule = value;
                    this.RaisePropertyChanged("MesesSemVencimentoStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule NomeCliforStateRule
        {
            get
            {
                return this._NomeCliforStateRule;
            }
            set
            {
                if ((this._NomeCliforStateRule != value))
                {
                    this._NomeCliforStateRule = value;
                    // A listener filtering by property name must compare against
                    // NomeCliforStateRule exactly, since that is the only string raised for this
                    // rule.
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule NumeroStateRule
        {
            get
            {
                return this._NumeroStateRule;
            }
            set
            {
                if ((this._NumeroStateRule != value))
                {
                    this._NumeroStateRule = value;
                    // As elsewhere in this class, a real change raises exactly one notification,
                    // for this property's own name and no other.
                    this.RaisePropertyChanged("NumeroStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule NumeroViasFaturaStateRule
        {
            get
            {
                return this._NumeroViasFaturaStateRule;
            }
            set
            {
                if ((this._NumeroViasFaturaStateRule != value))
                {
                    this._NumeroViasFaturaStateRule = value;
                    // The setter touches only this field; any dependency between this column's
                    // rule and others has to be handled by whoever assigns the rules.
                    this.RaisePropertyChanged("NumeroViasFaturaStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule ObsDeFaturamentoStateRule
        {
            get
            {
                return this._ObsDeFaturamentoStateRule;
            }
            set
            {
                if ((this._ObsDeFaturamentoStateRule != value))
                {
                    this._ObsDeFaturamentoStateRule = value;
                    // Listeners run synchronously inside this call, after the new value is in
                    // place, so the setter returns only when they have finished.
                    this.RaisePropertyChanged("ObsDeFaturamentoStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule PaisStateRule
        {
            get
            {
                return this._PaisStateRule;
            }
            set
            {
                if ((this._PaisStateRule != value))
                {
                    this._PaisStateRule = value;
                    // An assignment that fails the inequality test leaves PaisStateRule exactly as
                    // it was, with no notification to undo.
                    this.RaisePropertyChanged("PaisStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule PasswebStateRule
        {
            get
            {
                return this._PasswebStateRule;
            }
            set
            {
                if ((this._PasswebStateRule != value))
                {
                    this._PasswebStateRule = value;
                    // The string names the StateRule property and is separate from the
                    // VencimentoPassweb rule further down, so each is announced on its own.
                    this.RaisePropertyChanged("PasswebStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule PjPfStateRule
        {
            get
            {
                return this._PjPfStateRule;
            }
            set
            {
                if ((this._PjPfStateRule != value))
                {
                    this._PjPfStateRule = value;
                    // Renaming PjPfStateRule needs this literal updated in the same edit; nothing
                    // ties the two together at compile time.
                    this.RaisePropertyChanged("PjPfStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule PossuiRecargoStateRule
        {
            get
            {
                return this._PossuiRecargoStateRule;
            }
            set
            {
                if ((this._PossuiRecargoStateRule != value))
                {
                    this._PossuiRecargoStateRule = value;
                    // Only a differing value reaches this call, so PossuiRecargoStateRule
                    // notifications always mean the stored rule has actually been replaced.
                    this.RaisePropertyChanged("PossuiRecargoStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule Ramal1StateRule
        {
            get
            {
                return this._Ramal1StateRule;
            }
            set
            {
                if ((this._Ramal1StateRule != value))
                {
                    this._Ramal1StateRule = value;
                    // Ramal1 and Ramal2 have separate fields and separate names, so changing one
                    // extension rule never raises a notification for the other.
                    this.RaisePropertyChanged("Ramal1StateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule Ramal2StateRule
        {
            get
            {
                return this._Ramal2StateRule;
            }
            set
            {
                if ((this._Ramal2StateRule != value))
                {
                    this._Ramal2StateRule = value;
                    // Same guarded pattern as Ramal1StateRule, announced under Ramal2StateRule.
                    this.RaisePropertyChanged("Ramal2StateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule RazaoSocialStateRule
        {
            get
            {
                return this._RazaoSocialStateRule;
            }
            set
            {
                if ((this._RazaoSocialStateRule != value))
                {
                    this._RazaoSocialStateRule = value;
                    // Handlers see RazaoSocialStateRule already updated when this runs, because
                    // the assignment above completes first.
                    this.RaisePropertyChanged("RazaoSocialStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule RefAnteriorStateRule
        {
            get
            {
                return this._RefAnteriorStateRule;
            }
            set
            {
                if ((this._RefAnteriorStateRule != value))
                {
                    this._RefAnteriorStateRule = value;
                    // No event is raised for RefAnteriorStateRule when the incoming value equals
                    // the stored one.
                    this.RaisePropertyChanged("RefAnteriorStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule ReportFaturaStateRule
        {
            get
            {
                return this._ReportFaturaStateRule;
            }
            set
            {
                if ((this._ReportFaturaStateRule != value))
                {
                    this._ReportFaturaStateRule = value;
                    // As with the other rule properties, ReportFaturaStateRule is never
                    // serialized, so its value exists only on the live object.
                    this.RaisePropertyChanged("ReportFaturaStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule RgIeStateRule
        {
            get
            {
                return this._RgIeStateRule;
            }
            set
            {
                if ((this._RgIeStateRule != value))
                {
                    this._RgIeStateRule = value;
                    // The compare-then-store order keeps this setter idempotent: assigning the
                    // same value any number of times leaves RgIeStateRule and its listeners
                    // unchanged.
                    this.RaisePropertyChanged("RgIeStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule StatusEnvioStateRule
        {
            get
            {
                return this._StatusEnvioStateRule;
            }
            set
            {
                if ((this._StatusEnvioStateRule != value))
                {
                    this._StatusEnvioStateRule = value;
                    // The stored reference is returned later unchanged by the getter; nothing here
                    // copies or wraps the rule.
                    this.RaisePropertyChanged("StatusEnvioStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule Telefone1StateRule
        {
            get
            {
                return this._Telefone1StateRule;
            }
            set
            {
                if ((this._Telefone1StateRule != value))
                {
                    this._Telefone1StateRule = value;
                    // Telefone1 and Telefone2 each keep their own rule, so these two setters never
                    // affect each other.
                    this.RaisePropertyChanged("Telefone1StateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule Telefone2StateRule
        {
            get
            {
                return this._Telefone2StateRule;
            }
            set
            {
                if ((this._Telefone2StateRule != value))
                {
                    this._Telefone2StateRule = value;
                    // Announced under Telefone2StateRule only, after the field write above.
                    this.RaisePropertyChanged("Telefone2StateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule TimestampStateRule
        {
            get
            {
                return this._TimestampStateRule;
            }
            set
            {
                if ((this._TimestampStateRule != value))
                {
                    this._TimestampStateRule = value;
                    // This is a rule for the Timestamp column, separate from the timestamp value
                    // itself; changing it touches only this backing field.
                    this.RaisePropertyChanged("TimestampStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule TipoRelacaoComercialStateRule
        {
            get
            {
                return this._TipoRelacaoComercialStateRule;
            }
            set
            {
                if ((this._TipoRelacaoComercialStateRule != value))
                {
                    this._TipoRelacaoComercialStateRule = value;
                    // A rule change here raises exactly one notification, named
                    // TipoRelacaoComercialStateRule.
                    this.RaisePropertyChanged("TipoRelacaoComercialStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule UfStateRule
        {
            get
            {
                return this._UfStateRule;
            }
            set
            {
                if ((this._UfStateRule != value))
                {
                    this._UfStateRule = value;
                    // Same guarded pattern; UfStateRule is announced only when the assigned value
                    // differs from the stored one.
                    this.RaisePropertyChanged("UfStateRule");
                }
            }
        }
        
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule VencimentoPasswebStateRule
        {
            get
            {
                return this._VencimentoPasswebStateRule;
            }
            set
            {
                if ((this._VencimentoPasswebStateRule != value))
                {
                    this._VencimentoPasswebStateRule = value;
                    // VencimentoPasswebStateRule is the last of these rule properties and follows
                    // the same compare, store, notify order as the rest.
                    this.RaisePropertyChanged("VencimentoPasswebStateRule");
                }
            }
        }
        
        /// <summary>
        /// Identifies metadata for this entity by its qualified entity-set name alone, using C#'s
        /// ordinal, case-sensitive string ==. For example, "POS9503.CADASTRO_CLI_FOR" gives true,
        /// while "pos9503.cadastro_cli_for" or "CADASTRO_CLI_FOR" without the prefix gives false. A
        /// null QualifiedEntitySetName yields false, but a null e throws NullReferenceException
        /// when the property is read.
        /// </summary>
        private static bool IsCadastroCliForEntitySet(global::Beltaro.Data.EdmEntityMetaData e) {
            // The expected name is fixed in code. If the entity set is renamed in the metadata,
            // this literal must change too, or the test stops matching.
            return (e.QualifiedEntitySetName == "POS9503.CADASTRO_CLI_FOR");
        }
    }
}
