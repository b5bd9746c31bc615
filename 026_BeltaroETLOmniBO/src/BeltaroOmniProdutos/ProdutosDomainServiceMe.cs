/*
 * Extends the partial Produtos entity with one VisualStateRule property per field, plus two lazily
 * built rule objects for child lists. All of these properties are marked to be skipped by XML and
 * data-contract serialization, so they are kept per instance alongside the row data and are not
 * part of it. Each scalar rule property writes its backing field and then calls the inherited
 * RaisePropertyChanged with its own name, but only when the incoming value differs from the stored
 * one. The two list rule getters create their object on first read and return that same object on
 * every later read. Two private static predicates test a metadata object and a search object
 * against fixed names.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    public partial class Produtos : global::Beltaro.Data.Entity
    {
    	/// <summary>
    	/// Returns true only when the qualified entity set name equals the literal exactly. C#
    	/// string == compares ordinally and is case-sensitive, so a name that differs only in
    	/// letter case gives false. A null argument throws when its member is read.
    	/// </summary>
    	private static System.Boolean IsProdutosEntitySet(global::Beltaro.Data.EdmEntityMetaData e) { return e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS"; }
    	/// <summary>
    	/// Follows the same pattern for searches: it is true only when EntityName matches the
    	/// literal character for character, with no trimming or case folding. A null search throws
    	/// when EntityName is read.
    	/// </summary>
    	private static System.Boolean IsExportingSearch(global::Beltaro.Tools.EntitySearch e) { return e.EntityName == "Exporting"; }

        /// <summary>
        /// Both attributes keep this rule out of XmlSerializer and DataContractSerializer output. A
        /// serialized and restored entity therefore comes back with the rule unset, and callers
        /// must assign it again after deserializing.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule ModelistaStateRule
        {
            // The getter returns the stored field directly and runs no lazy creation, so it yields
            // whatever was last assigned, or the field's default if nothing was assigned.
            get { return _ModelistaStateRule; }
            set
            {
                // The inequality guard means assigning the value already held neither rewrites the
                // field nor notifies listeners. Assigning rule A twice raises one notification,
                // not two.
                if ((_ModelistaStateRule != value))
                {
                    _ModelistaStateRule = value;
                    // The name passed is a plain string literal that the compiler does not check
                    // against the property. Renaming the property means editing this text as well.
                    this.RaisePropertyChanged("ModelistaStateRule");
                }
            }
        }		
		
		/// <summary>
		/// Like every scalar rule here, this property is excluded from both serializers, so it
		/// travels with the object in memory only.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule ModeloStateRule
        {
            get { return _ModeloStateRule; }
            set
            {
                // The comparison uses != on VisualStateRule, so whatever equality that type
                // defines decides whether a change is reported.
                if ((_ModeloStateRule != value))
                {
                    _ModeloStateRule = value;
                    // Notification follows the store, so a handler that reads ModeloStateRule
                    // during the event already sees the new value.
                    this.RaisePropertyChanged("ModeloStateRule");
                }
            }
        }		
		
		/// <summary>
		/// The attributes hide this rule from XML and data-contract output, leaving the persisted
		/// shape of Produtos unchanged.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule MontagemKitStateRule
        {
            get { return _MontagemKitStateRule; }
            set
            {
                // Assigning the current value is a no-op: neither the field nor any listener is
                // touched.
                if ((_MontagemKitStateRule != value))
                {
                    _MontagemKitStateRule = value;
                    // This literal must stay equal to the property name, because it is the only
                    // link between this setter and the change event.
                    this.RaisePropertyChanged("MontagemKitStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This is a per-instance rule and is not serialized. Two Produtos objects built from the
		/// same data can carry different rules.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule MrpAgruparNecessidadeDiasStateRule
        {
            get { return _MrpAgruparNecessidadeDiasStateRule; }
            set
            {
                // If this guard were removed, every assignment would raise a change event,
                // including assignments that repeat the current value.
                if ((_MrpAgruparNecessidadeDiasStateRule != value))
                {
                    _MrpAgruparNecessidadeDiasStateRule = value;
                    // The field is written first and the event is raised second. Reversing these
                    // two lines would let handlers read the old rule.
                    this.RaisePropertyChanged("MrpAgruparNecessidadeDiasStateRule");
                }
            }
        }		
		
		/// <summary>
		/// The serializer attributes keep this rule from reaching XML or data-contract payloads.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule MrpAgruparNecessidadeTipoStateRule
        {
            get { return _MrpAgruparNecessidadeTipoStateRule; }
            set
            {
                // Only a differing value passes this check. Setting rule B over rule A notifies
                // once, and setting B again does nothing.
                if ((_MrpAgruparNecessidadeTipoStateRule != value))
                {
                    _MrpAgruparNecessidadeTipoStateRule = value;
                    this.RaisePropertyChanged("MrpAgruparNecessidadeTipoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from serialization like its siblings, so any rule set here is lost
		/// when the entity is serialized and restored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule MrpDiasSegurancaStateRule
        {
            get { return _MrpDiasSegurancaStateRule; }
            set
            {
                // The same change-only guard as the other rule properties applies here, so
                // repeated identical assignments are silent.
                if ((_MrpDiasSegurancaStateRule != value))
                {
                    _MrpDiasSegurancaStateRule = value;
                    // The event name is a hand-written literal. A typo here would compile and
                    // would report a property name that does not exist.
                    this.RaisePropertyChanged("MrpDiasSegurancaStateRule");
                }
            }
        }		
		
		/// <summary>
		/// Both attributes apply to the property as a whole, so neither the getter nor the setter
		/// is involved in serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule MrpEmissaoLiberacaoDiasStateRule
        {
            get { return _MrpEmissaoLiberacaoDiasStateRule; }
            set
            {
                // A changed value is stored and reported, and an unchanged value is ignored before
                // anything is written.
                if ((_MrpEmissaoLiberacaoDiasStateRule != value))
                {
                    _MrpEmissaoLiberacaoDiasStateRule = value;
                    this.RaisePropertyChanged("MrpEmissaoLiberacaoDiasStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from XML and data-contract serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule MrpEntregaGiroDiasStateRule
        {
            get { return _MrpEntregaGiroDiasStateRule; }
            set
            {
                // The guard compares against the current field, so the first assignment after
                // construction notifies only when it differs from the default.
                if ((_MrpEntregaGiroDiasStateRule != value))
                {
                    _MrpEntregaGiroDiasStateRule = value;
                    // The literal is passed to the base class's RaisePropertyChanged, and this
                    // line is the only place that ties the event to this property.
                    this.RaisePropertyChanged("MrpEntregaGiroDiasStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored like every other rule in this partial.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule MrpFpStateRule
        {
            get { return _MrpFpStateRule; }
            set
            {
                // With no change, control skips both the store and the event.
                if ((_MrpFpStateRule != value))
                {
                    _MrpFpStateRule = value;
                    // The field update comes before the notification, which preserves the order
                    // every setter in this file follows.
                    this.RaisePropertyChanged("MrpFpStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is in-memory only and is dropped by both serializers through these attributes.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule MrpMaiorGiroMpDiasStateRule
        {
            get { return _MrpMaiorGiroMpDiasStateRule; }
            set
            {
                // This guard keeps repeated writes of an identical rule from producing duplicate
                // change events.
                if ((_MrpMaiorGiroMpDiasStateRule != value))
                {
                    _MrpMaiorGiroMpDiasStateRule = value;
                    this.RaisePropertyChanged("MrpMaiorGiroMpDiasStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from serialization, so its value does not survive a round trip.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule MrpParticipanteStateRule
        {
            get { return _MrpParticipanteStateRule; }
            set
            {
                // An unchanged assignment returns without side effects.
                if ((_MrpParticipanteStateRule != value))
                {
                    _MrpParticipanteStateRule = value;
                    // The event carries this exact string, and a property rename must update it
                    // too.
                    this.RaisePropertyChanged("MrpParticipanteStateRule");
                }
            }
        }		
		
		/// <summary>
		/// Both serializer attributes keep this rule out of transmitted entity data.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule MrpRrStateRule
        {
            get { return _MrpRrStateRule; }
            set
            {
                // Only when the incoming rule differs is the backing field overwritten.
                if ((_MrpRrStateRule != value))
                {
                    _MrpRrStateRule = value;
                    this.RaisePropertyChanged("MrpRrStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from XML and data-contract serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule NaturezaReceitaStateRule
        {
            get { return _NaturezaReceitaStateRule; }
            set
            {
                // When the value is equal, nothing happens. When it differs, the field is stored
                // and the event fires, in that order.
                if ((_NaturezaReceitaStateRule != value))
                {
                    _NaturezaReceitaStateRule = value;
                    this.RaisePropertyChanged("NaturezaReceitaStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored and lives only on the instance.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule ObsStateRule
        {
            get { return _ObsStateRule; }
            set
            {
                // The change check compares against the stored field before anything is written.
                if ((_ObsStateRule != value))
                {
                    _ObsStateRule = value;
                    // Listeners receive this literal as the changed property's name.
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule OpPorCorStateRule
        {
            get { return _OpPorCorStateRule; }
            set
            {
                // Writing the value already held is silently ignored.
                if ((_OpPorCorStateRule != value))
                {
                    _OpPorCorStateRule = value;
                    this.RaisePropertyChanged("OpPorCorStateRule");
                }
            }
        }		
		
		/// <summary>
		/// Both attributes keep this rule from appearing in serialized Produtos data.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule OpQtdeMaximaStateRule
        {
            get { return _OpQtdeMaximaStateRule; }
            set
            {
                // Each distinct assignment produces one notification, so setting A, A, B yields
                // two events.
                if ((_OpQtdeMaximaStateRule != value))
                {
                    _OpQtdeMaximaStateRule = value;
                    this.RaisePropertyChanged("OpQtdeMaximaStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is in-memory only, omitted from XML and data-contract output.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule OpQtdeMinimaStateRule
        {
            get { return _OpQtdeMinimaStateRule; }
            set
            {
                // When the values match, the setter returns without writing the field or raising
                // the event.
                if ((_OpQtdeMinimaStateRule != value))
                {
                    _OpQtdeMinimaStateRule = value;
                    this.RaisePropertyChanged("OpQtdeMinimaStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is ignored by both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule OrcamentoStateRule
        {
            get { return _OrcamentoStateRule; }
            set
            {
                // Only differing values reach the store and the notification.
                if ((_OrcamentoStateRule != value))
                {
                    _OrcamentoStateRule = value;
                    this.RaisePropertyChanged("OrcamentoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// The serializer attributes keep this rule off the wire.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule ParteTipoStateRule
        {
            get { return _ParteTipoStateRule; }
            set
            {
                // An equal assignment causes no event here.
                if ((_ParteTipoStateRule != value))
                {
                    _ParteTipoStateRule = value;
                    // This literal is the event's property name and must mirror the declaration.
                    this.RaisePropertyChanged("ParteTipoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from serialization, like the other rule properties.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PercComissaoStateRule
        {
            get { return _PercComissaoStateRule; }
            set
            {
                // The guard ensures at most one event for each actual change of the rule.
                if ((_PercComissaoStateRule != value))
                {
                    _PercComissaoStateRule = value;
                    this.RaisePropertyChanged("PercComissaoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from XML and data-contract serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PeriodoPcpStateRule
        {
            get { return _PeriodoPcpStateRule; }
            set
            {
                // Assigning the held value skips the write and the event.
                if ((_PeriodoPcpStateRule != value))
                {
                    _PeriodoPcpStateRule = value;
                    this.RaisePropertyChanged("PeriodoPcpStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PermiteEntregaFuturaStateRule
        {
            get { return _PermiteEntregaFuturaStateRule; }
            set
            {
                // Only a different rule is stored and announced.
                if ((_PermiteEntregaFuturaStateRule != value))
                {
                    _PermiteEntregaFuturaStateRule = value;
                    // This call runs after the field write, so handlers observe the new rule.
                    this.RaisePropertyChanged("PermiteEntregaFuturaStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from both serialization formats.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PertenceAConjuntoStateRule
        {
            get { return _PertenceAConjuntoStateRule; }
            set
            {
                // Repeated equal assignments are absorbed by this check.
                if ((_PertenceAConjuntoStateRule != value))
                {
                    _PertenceAConjuntoStateRule = value;
                    this.RaisePropertyChanged("PertenceAConjuntoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is in-memory only.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PesoStateRule
        {
            get { return _PesoStateRule; }
            set
            {
                // This guard keeps the setter idempotent for identical values.
                if ((_PesoStateRule != value))
                {
                    _PesoStateRule = value;
                    this.RaisePropertyChanged("PesoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is ignored by XML and data-contract serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PonteiroPrecoTamStateRule
        {
            get { return _PonteiroPrecoTamStateRule; }
            set
            {
                // A matching value short-circuits the setter before any side effect.
                if ((_PonteiroPrecoTamStateRule != value))
                {
                    _PonteiroPrecoTamStateRule = value;
                    // The literal must match the property name because the compiler does not
                    // verify it.
                    this.RaisePropertyChanged("PonteiroPrecoTamStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored and is not part of the entity's persisted data.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PossuiGtinStateRule
        {
            get { return _PossuiGtinStateRule; }
            set
            {
                // The event is raised only when the rule actually changes.
                if ((_PossuiGtinStateRule != value))
                {
                    _PossuiGtinStateRule = value;
                    this.RaisePropertyChanged("PossuiGtinStateRule");
                }
            }
        }		
		
		/// <summary>
		/// Both attributes exclude this rule from serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PossuiMontagemStateRule
        {
            get { return _PossuiMontagemStateRule; }
            set
            {
                // Assigning the same rule again does nothing.
                if ((_PossuiMontagemStateRule != value))
                {
                    _PossuiMontagemStateRule = value;
                    this.RaisePropertyChanged("PossuiMontagemStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This is the first of four numbered rules, each declared separately and each with its own
		/// backing field and event name.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PrecoAVistaReposicao1StateRule
        {
            get { return _PrecoAVistaReposicao1StateRule; }
            set
            {
                // This guard compares only against this rule's own field, so changing one numbered
                // rule never affects the others.
                if ((_PrecoAVistaReposicao1StateRule != value))
                {
                    _PrecoAVistaReposicao1StateRule = value;
                    // The event text includes the digit, so the four numbered properties report
                    // distinct names.
                    this.RaisePropertyChanged("PrecoAVistaReposicao1StateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PrecoAVistaReposicao2StateRule
        {
            get { return _PrecoAVistaReposicao2StateRule; }
            set
            {
                // An unchanged value is ignored.
                if ((_PrecoAVistaReposicao2StateRule != value))
                {
                    _PrecoAVistaReposicao2StateRule = value;
                    this.RaisePropertyChanged("PrecoAVistaReposicao2StateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PrecoAVistaReposicao3StateRule
        {
            get { return _PrecoAVistaReposicao3StateRule; }
            set
            {
                // Only a differing value proceeds to the store and the event.
                if ((_PrecoAVistaReposicao3StateRule != value))
                {
                    _PrecoAVistaReposicao3StateRule = value;
                    this.RaisePropertyChanged("PrecoAVistaReposicao3StateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PrecoAVistaReposicao4StateRule
        {
            get { return _PrecoAVistaReposicao4StateRule; }
            set
            {
                // Equal assignments cause no side effects.
                if ((_PrecoAVistaReposicao4StateRule != value))
                {
                    _PrecoAVistaReposicao4StateRule = value;
                    // This literal must keep its trailing digit in step with the property name.
                    this.RaisePropertyChanged("PrecoAVistaReposicao4StateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule starts a second numbered set of four, separate from the set above, and each
		/// member notifies under its own name.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PrecoReposicao1StateRule
        {
            get { return _PrecoReposicao1StateRule; }
            set
            {
                // This check looks at this property's field only.
                if ((_PrecoReposicao1StateRule != value))
                {
                    _PrecoReposicao1StateRule = value;
                    this.RaisePropertyChanged("PrecoReposicao1StateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from XML and data-contract output.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PrecoReposicao2StateRule
        {
            get { return _PrecoReposicao2StateRule; }
            set
            {
                // The setter does nothing when the value is unchanged.
                if ((_PrecoReposicao2StateRule != value))
                {
                    _PrecoReposicao2StateRule = value;
                    this.RaisePropertyChanged("PrecoReposicao2StateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PrecoReposicao3StateRule
        {
            get { return _PrecoReposicao3StateRule; }
            set
            {
                // Only a change triggers the write and the notification.
                if ((_PrecoReposicao3StateRule != value))
                {
                    _PrecoReposicao3StateRule = value;
                    this.RaisePropertyChanged("PrecoReposicao3StateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule PrecoReposicao4StateRule
        {
            get { return _PrecoReposicao4StateRule; }
            set
            {
                // Equal values return immediately.
                if ((_PrecoReposicao4StateRule != value))
                {
                    _PrecoReposicao4StateRule = value;
                    this.RaisePropertyChanged("PrecoReposicao4StateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is in-memory only and is excluded from serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                // The notification fires once per actual change.
                if ((_ProdutoStateRule != value))
                {
                    _ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is ignored by both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule QualidadeStateRule
        {
            get { return _QualidadeStateRule; }
            set
            {
                // An assignment equal to the current rule changes nothing.
                if ((_QualidadeStateRule != value))
                {
                    _QualidadeStateRule = value;
                    this.RaisePropertyChanged("QualidadeStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from serialized output.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule RedeLojasStateRule
        {
            get { return _RedeLojasStateRule; }
            set
            {
                // Only a differing value is stored.
                if ((_RedeLojasStateRule != value))
                {
                    _RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule ReferFabricanteStateRule
        {
            get { return _ReferFabricanteStateRule; }
            set
            {
                // Repeating the current rule raises no event.
                if ((_ReferFabricanteStateRule != value))
                {
                    _ReferFabricanteStateRule = value;
                    // The event name is a literal that must track the property name.
                    this.RaisePropertyChanged("ReferFabricanteStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from XML and data-contract serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule RestricaoLavagemStateRule
        {
            get { return _RestricaoLavagemStateRule; }
            set
            {
                // The guard skips identical assignments.
                if ((_RestricaoLavagemStateRule != value))
                {
                    _RestricaoLavagemStateRule = value;
                    this.RaisePropertyChanged("RestricaoLavagemStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule RevendaStateRule
        {
            get { return _RevendaStateRule; }
            set
            {
                // Only a change reaches the store and the event.
                if ((_RevendaStateRule != value))
                {
                    _RevendaStateRule = value;
                    this.RaisePropertyChanged("RevendaStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule lives on the instance and is not serialized.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule SemiAcabadoStateRule
        {
            get { return _SemiAcabadoStateRule; }
            set
            {
                // Assigning the held value is a no-op.
                if ((_SemiAcabadoStateRule != value))
                {
                    _SemiAcabadoStateRule = value;
                    this.RaisePropertyChanged("SemiAcabadoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule SexoTipoStateRule
        {
            get { return _SexoTipoStateRule; }
            set
            {
                // The setter notifies only when the rule differs.
                if ((_SexoTipoStateRule != value))
                {
                    _SexoTipoStateRule = value;
                    this.RaisePropertyChanged("SexoTipoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule SortimentoCorStateRule
        {
            get { return _SortimentoCorStateRule; }
            set
            {
                // Equal values skip both the write and the event.
                if ((_SortimentoCorStateRule != value))
                {
                    _SortimentoCorStateRule = value;
                    this.RaisePropertyChanged("SortimentoCorStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule SortimentoTamanhoStateRule
        {
            get { return _SortimentoTamanhoStateRule; }
            set
            {
                // A change is stored and reported, while an identical value is ignored.
                if ((_SortimentoTamanhoStateRule != value))
                {
                    _SortimentoTamanhoStateRule = value;
                    this.RaisePropertyChanged("SortimentoTamanhoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is in-memory only.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule StatusProdutoStateRule
        {
            get { return _StatusProdutoStateRule; }
            set
            {
                // The setter fires at most one event per distinct assignment.
                if ((_StatusProdutoStateRule != value))
                {
                    _StatusProdutoStateRule = value;
                    // Handlers receive this literal after the new rule is stored.
                    this.RaisePropertyChanged("StatusProdutoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from XML and data-contract output.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule SubgrupoProdutoStateRule
        {
            get { return _SubgrupoProdutoStateRule; }
            set
            {
                // An unchanged value returns without effect.
                if ((_SubgrupoProdutoStateRule != value))
                {
                    _SubgrupoProdutoStateRule = value;
                    this.RaisePropertyChanged("SubgrupoProdutoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TabelaMedidasStateRule
        {
            get { return _TabelaMedidasStateRule; }
            set
            {
                // Only differing rules pass this check.
                if ((_TabelaMedidasStateRule != value))
                {
                    _TabelaMedidasStateRule = value;
                    this.RaisePropertyChanged("TabelaMedidasStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TabelaOperacoesStateRule
        {
            get { return _TabelaOperacoesStateRule; }
            set
            {
                // Repeating the same rule is silent.
                if ((_TabelaOperacoesStateRule != value))
                {
                    _TabelaOperacoesStateRule = value;
                    this.RaisePropertyChanged("TabelaOperacoesStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TamanhoBaseStateRule
        {
            get { return _TamanhoBaseStateRule; }
            set
            {
                // The field is written only when the value changes.
                if ((_TamanhoBaseStateRule != value))
                {
                    _TamanhoBaseStateRule = value;
                    this.RaisePropertyChanged("TamanhoBaseStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is ignored by serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TaxaJurosDeflacionarStateRule
        {
            get { return _TaxaJurosDeflacionarStateRule; }
            set
            {
                // An equal assignment triggers nothing.
                if ((_TaxaJurosDeflacionarStateRule != value))
                {
                    _TaxaJurosDeflacionarStateRule = value;
                    this.RaisePropertyChanged("TaxaJurosDeflacionarStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TaxasImpostosAplicarStateRule
        {
            get { return _TaxasImpostosAplicarStateRule; }
            set
            {
                // Only a changed rule is stored and announced.
                if ((_TaxasImpostosAplicarStateRule != value))
                {
                    _TaxasImpostosAplicarStateRule = value;
                    this.RaisePropertyChanged("TaxasImpostosAplicarStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from XML and data-contract output.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TipoItemSpedStateRule
        {
            get { return _TipoItemSpedStateRule; }
            set
            {
                // An identical value leaves state and listeners untouched.
                if ((_TipoItemSpedStateRule != value))
                {
                    _TipoItemSpedStateRule = value;
                    this.RaisePropertyChanged("TipoItemSpedStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is in-memory only.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TipoProdutoStateRule
        {
            get { return _TipoProdutoStateRule; }
            set
            {
                // The guard limits events to real changes.
                if ((_TipoProdutoStateRule != value))
                {
                    _TipoProdutoStateRule = value;
                    this.RaisePropertyChanged("TipoProdutoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TipoStatusProdutoStateRule
        {
            get { return _TipoStatusProdutoStateRule; }
            set
            {
                // Equal values exit early.
                if ((_TipoStatusProdutoStateRule != value))
                {
                    _TipoStatusProdutoStateRule = value;
                    this.RaisePropertyChanged("TipoStatusProdutoStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TributIcmsStateRule
        {
            get { return _TributIcmsStateRule; }
            set
            {
                // A change is written first and announced second.
                if ((_TributIcmsStateRule != value))
                {
                    _TributIcmsStateRule = value;
                    this.RaisePropertyChanged("TributIcmsStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TributOrigemStateRule
        {
            get { return _TributOrigemStateRule; }
            set
            {
                // Assigning the held rule does nothing.
                if ((_TributOrigemStateRule != value))
                {
                    _TributOrigemStateRule = value;
                    this.RaisePropertyChanged("TributOrigemStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule UnidadeStateRule
        {
            get { return _UnidadeStateRule; }
            set
            {
                // Only a differing value is stored.
                if ((_UnidadeStateRule != value))
                {
                    _UnidadeStateRule = value;
                    this.RaisePropertyChanged("UnidadeStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from serialized data, as are its three sibling Varia rules below.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule VariaCustoCorStateRule
        {
            get { return _VariaCustoCorStateRule; }
            set
            {
                // The setter ignores a value equal to the current one.
                if ((_VariaCustoCorStateRule != value))
                {
                    _VariaCustoCorStateRule = value;
                    this.RaisePropertyChanged("VariaCustoCorStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule VariaCustoTamStateRule
        {
            get { return _VariaCustoTamStateRule; }
            set
            {
                // Only a changed rule passes.
                if ((_VariaCustoTamStateRule != value))
                {
                    _VariaCustoTamStateRule = value;
                    this.RaisePropertyChanged("VariaCustoTamStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule VariaPrecoCorStateRule
        {
            get { return _VariaPrecoCorStateRule; }
            set
            {
                // Identical assignments raise no event.
                if ((_VariaPrecoCorStateRule != value))
                {
                    _VariaPrecoCorStateRule = value;
                    this.RaisePropertyChanged("VariaPrecoCorStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is hidden from both serializers.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule VariaPrecoTamStateRule
        {
            get { return _VariaPrecoTamStateRule; }
            set
            {
                // The setter stores and notifies only on change.
                if ((_VariaPrecoTamStateRule != value))
                {
                    _VariaPrecoTamStateRule = value;
                    this.RaisePropertyChanged("VariaPrecoTamStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is excluded from XML and data-contract output.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule VersaoFichaStateRule
        {
            get { return _VersaoFichaStateRule; }
            set
            {
                // An equal value is ignored.
                if ((_VersaoFichaStateRule != value))
                {
                    _VersaoFichaStateRule = value;
                    this.RaisePropertyChanged("VersaoFichaStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This rule is serializer-ignored like the others.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                // Only a differing rule is written.
                if ((_FiltroRepStateRule != value))
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }		
		
		/// <summary>
		/// This is the last scalar rule in the file and, like the rest, it is excluded from
		/// serialization.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                // The same change-only guard applies.
                if ((_TabelaRepStateRule != value))
                {
                    _TabelaRepStateRule = value;
                    // This literal must match the property name, which the compiler does not
                    // check.
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }	    

            /// <summary>
            /// Unlike the scalar rules, this property is read-only and typed to a list-specific
            /// rule class. Callers adjust the returned object instead of replacing it.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public ProdutoCoresVisualStateRule ProdutoCoresListStateRule
            {
                get
                {
                    // On the first read the field is empty, so a new rule object is built here.
                    // Later reads skip this branch and return the same instance, so changes made
                    // to it persist for the entity's lifetime.
                    if (this._ProdutoCoresListStateRule == null)
                    {
                        // Creation happens without calling RaisePropertyChanged, so the first read
                        // produces no change event.
                        this._ProdutoCoresListStateRule = new ProdutoCoresVisualStateRule();
                    }
                    // This getter never returns null: it returns either the object just created or
                    // the one created on an earlier read.
                    return this._ProdutoCoresListStateRule;
                }
            }
            
            /// <summary>
            /// This is a second read-only list rule that is lazily created and hidden from
            /// serialization. After a round trip a new instance is built on first access.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
            public ProdutosBarraVisualStateRule ProdutosBarraListStateRule
            {
                get
                {
                    // The first access allocates the rule object, and every later access reuses
                    // it, so one instance exists per entity.
                    if (this._ProdutosBarraListStateRule == null)
                    {
                        this._ProdutosBarraListStateRule = new ProdutosBarraVisualStateRule();
                    }
                    // The result is always non-null, so callers can use it without checking.
                    return this._ProdutosBarraListStateRule;
                }
            }
    }
}
