/*
 * Keeps, on each Produtos entity, a separate VisualStateRule value for each of many named slots
 * such as Grade, Peso or TabelaRep, and three more rule objects of their own types at the end.
 * Each VisualStateRule property stores its value in a private backing field. When the value
 * changes, it passes the property's own name to RaisePropertyChanged, inherited from the
 * Beltaro.Data.Entity base. Every property here carries XmlIgnore and IgnoreDataMember, so
 * XmlSerializer and DataContractSerializer leave them out of the entity's serialized form. The
 * last three properties are read-only and build their rule object the first time they are read. No
 * property here reads or writes another, so they can be set in any order.
 */
using System.ServiceModel;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Transactions;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;

#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    public partial class Produtos : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// GiroEntregaStateRule sets the pattern for every VisualStateRule property below.
        /// XmlIgnore keeps XmlSerializer from writing or reading it, and IgnoreDataMember does the
        /// same for DataContractSerializer. After a serialization round trip, this rule therefore
        /// comes back as whatever the new instance's backing field holds, not the value the sender
        /// had.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule GiroEntregaStateRule
        {get
            {
                // Returns the stored rule as it is. Unlike the three list rule getters at the end
                // of the class, this getter never creates an instance.
                return this._GiroEntregaStateRule;
            }
            set
            {
                // The guard keeps repeated assignments quiet. Assigning the rule the field already
                // holds changes nothing and raises no notification, so RaisePropertyChanged runs
                // only for a value that differs by the != test.
                if ((this._GiroEntregaStateRule != value))
                {
                    // The field is written before the notification. Anything RaisePropertyChanged
                    // sets off that reads GiroEntregaStateRule back therefore sees the new rule,
                    // not the old one.
                    this._GiroEntregaStateRule = value;
                    // The name is passed as a plain string that matches the property name letter
                    // for letter. Renaming the property does not update this text, so both must be
                    // changed together or the reported name will point at no property.
                    this.RaisePropertyChanged("GiroEntregaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Worked example of the setter pattern: with the field holding rule A, setting A again
        /// does nothing. Setting B stores B and raises "GradeStateRule" once. Setting B a second
        /// time raises nothing more.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule GradeStateRule
        {get
            {
                return this._GradeStateRule;
            }
            set
            {
                // Only this one field is touched. Other rules on the same entity, and the data the
                // entity holds, keep their values when GradeStateRule changes.
                if ((this._GradeStateRule != value))
                {
                    this._GradeStateRule = value;
                    this.RaisePropertyChanged("GradeStateRule");
                }
            }
        }
        
        /// <summary>
        /// GriffeStateRule follows the same guard, store, notify order. Its notification text is
        /// "GriffeStateRule", so code that listens for one slot can filter on that exact string.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule GriffeStateRule
        {get
            {
                return this._GriffeStateRule;
            }
            set
            {
                if ((this._GriffeStateRule != value))
                {
                    this._GriffeStateRule = value;
                    this.RaisePropertyChanged("GriffeStateRule");
                }
            }
        }
        
        /// <summary>
        /// GrupoProdutoStateRule and SubgrupoProdutoStateRule further down are separate slots with
        /// separate fields. Setting one never raises the other's name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule GrupoProdutoStateRule
        {get
            {
                return this._GrupoProdutoStateRule;
            }
            set
            {
                if ((this._GrupoProdutoStateRule != value))
                {
                    this._GrupoProdutoStateRule = value;
                    this.RaisePropertyChanged("GrupoProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// IdArtigoStateRule is public for both reading and writing, so any code holding the entity
        /// can replace the rule. The change shows up only through the "IdArtigoStateRule"
        /// notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule IdArtigoStateRule
        {get
            {
                return this._IdArtigoStateRule;
            }
            set
            {
                if ((this._IdArtigoStateRule != value))
                {
                    this._IdArtigoStateRule = value;
                    this.RaisePropertyChanged("IdArtigoStateRule");
                }
            }
        }
        
        /// <summary>
        /// IdCestNcmStateRule keeps the same rule as its neighbours: an assignment equal by != to
        /// the stored rule is dropped without a store or a notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule IdCestNcmStateRule
        {get
            {
                return this._IdCestNcmStateRule;
            }
            set
            {
                if ((this._IdCestNcmStateRule != value))
                {
                    this._IdCestNcmStateRule = value;
                    this.RaisePropertyChanged("IdCestNcmStateRule");
                }
            }
        }
        
        /// <summary>
        /// IdExcecaoGrupoStateRule stores whatever is assigned without checking it. The setter
        /// applies no rule about which VisualStateRule values are allowed.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule IdExcecaoGrupoStateRule
        {get
            {
                return this._IdExcecaoGrupoStateRule;
            }
            set
            {
                if ((this._IdExcecaoGrupoStateRule != value))
                {
                    this._IdExcecaoGrupoStateRule = value;
                    this.RaisePropertyChanged("IdExcecaoGrupoStateRule");
                }
            }
        }
        
        /// <summary>
        /// InativoStateRule is excluded from serialization like the others. Code that needs it on
        /// the receiving side must set it again after the entity is rebuilt.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule InativoStateRule
        {get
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
        
        /// <summary>
        /// IndicadorCfopStateRule raises "IndicadorCfopStateRule" once for each real change.
        /// Assigning several different rules in a row raises one notification per assignment, in
        /// the order they are made.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule IndicadorCfopStateRule
        {get
            {
                return this._IndicadorCfopStateRule;
            }
            set
            {
                if ((this._IndicadorCfopStateRule != value))
                {
                    this._IndicadorCfopStateRule = value;
                    this.RaisePropertyChanged("IndicadorCfopStateRule");
                }
            }
        }
        
        /// <summary>
        /// LarguraStateRule is a plain holder. Reading it does no work, and writing it does no work
        /// beyond the comparison, the store and the notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule LarguraStateRule
        {get
            {
                return this._LarguraStateRule;
            }
            set
            {
                if ((this._LarguraStateRule != value))
                {
                    this._LarguraStateRule = value;
                    this.RaisePropertyChanged("LarguraStateRule");
                }
            }
        }
        
        /// <summary>
        /// LinhaStateRule follows the shared pattern. Its literal name must stay matched to the
        /// property name in the same way as the others.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule LinhaStateRule
        {get
            {
                return this._LinhaStateRule;
            }
            set
            {
                if ((this._LinhaStateRule != value))
                {
                    this._LinhaStateRule = value;
                    this.RaisePropertyChanged("LinhaStateRule");
                }
            }
        }
        
        /// <summary>
        /// LxHashStateRule is used as the name stands. Its setter behaves exactly like every other
        /// VisualStateRule setter here, with its own backing field and its own notification text.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule LxHashStateRule
        {get
            {
                return this._LxHashStateRule;
            }
            set
            {
                if ((this._LxHashStateRule != value))
                {
                    this._LxHashStateRule = value;
                    this.RaisePropertyChanged("LxHashStateRule");
                }
            }
        }
        
        /// <summary>
        /// MaterialStateRule is independent of ModelagemStateRule, ModelistaStateRule and
        /// ModeloStateRule, which follow it. Each has its own field, and each reports only its own
        /// name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule MaterialStateRule
        {get
            {
                return this._MaterialStateRule;
            }
            set
            {
                if ((this._MaterialStateRule != value))
                {
                    this._MaterialStateRule = value;
                    this.RaisePropertyChanged("MaterialStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ModelagemStateRule
        {get
            {
                return this._ModelagemStateRule;
            }
            set
            {
                if ((this._ModelagemStateRule != value))
                {
                    this._ModelagemStateRule = value;
                    this.RaisePropertyChanged("ModelagemStateRule");
                }
            }
        }
        
        /// <summary>
        /// ModelistaStateRule is skipped by both serializers. The attribute pair must stay on the
        /// property, or the serializers would try to include a VisualStateRule in the entity's
        /// payload.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ModelistaStateRule
        {get
            {
                return this._ModelistaStateRule;
            }
            set
            {
                if ((this._ModelistaStateRule != value))
                {
                    this._ModelistaStateRule = value;
                    this.RaisePropertyChanged("ModelistaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ModeloStateRule
        {get
            {
                return this._ModeloStateRule;
            }
            set
            {
                if ((this._ModeloStateRule != value))
                {
                    this._ModeloStateRule = value;
                    this.RaisePropertyChanged("ModeloStateRule");
                }
            }
        }
        
        /// <summary>
        /// MontagemKitStateRule goes through the same guard. Reassigning the rule that is already
        /// stored does not raise "MontagemKitStateRule" a second time.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule MontagemKitStateRule
        {get
            {
                return this._MontagemKitStateRule;
            }
            set
            {
                if ((this._MontagemKitStateRule != value))
                {
                    this._MontagemKitStateRule = value;
                    this.RaisePropertyChanged("MontagemKitStateRule");
                }
            }
        }
        
        /// <summary>
        /// ObsStateRule stores the new rule first and then reports "ObsStateRule". The getter
        /// returns the new value as soon as the field assignment has run.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ObsStateRule
        {get
            {
                return this._ObsStateRule;
            }
            set
            {
                if ((this._ObsStateRule != value))
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        
        /// <summary>
        /// PeriodoPcpStateRule has no lazy creation. Unlike the three list rule properties, it
        /// holds only what has been assigned to it.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PeriodoPcpStateRule
        {get
            {
                return this._PeriodoPcpStateRule;
            }
            set
            {
                if ((this._PeriodoPcpStateRule != value))
                {
                    this._PeriodoPcpStateRule = value;
                    this.RaisePropertyChanged("PeriodoPcpStateRule");
                }
            }
        }
        
        /// <summary>
        /// PermiteEntregaFuturaStateRule and PertenceAConjuntoStateRule, which follow, each have
        /// their own backing field. Copying one to the other means assigning through both setters,
        /// and each raises its own notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PermiteEntregaFuturaStateRule
        {get
            {
                return this._PermiteEntregaFuturaStateRule;
            }
            set
            {
                if ((this._PermiteEntregaFuturaStateRule != value))
                {
                    this._PermiteEntregaFuturaStateRule = value;
                    this.RaisePropertyChanged("PermiteEntregaFuturaStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PertenceAConjuntoStateRule
        {get
            {
                return this._PertenceAConjuntoStateRule;
            }
            set
            {
                if ((this._PertenceAConjuntoStateRule != value))
                {
                    this._PertenceAConjuntoStateRule = value;
                    this.RaisePropertyChanged("PertenceAConjuntoStateRule");
                }
            }
        }
        
        /// <summary>
        /// PesoStateRule follows the shared guard, store, notify order. A notification named
        /// "PesoStateRule" always means this field now holds a value different from before by the
        /// != test.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PesoStateRule
        {get
            {
                return this._PesoStateRule;
            }
            set
            {
                if ((this._PesoStateRule != value))
                {
                    this._PesoStateRule = value;
                    this.RaisePropertyChanged("PesoStateRule");
                }
            }
        }
        
        /// <summary>
        /// PonteiroPrecoTamStateRule is used as the name stands. Its behaviour is the same as that
        /// of the other VisualStateRule slots.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PonteiroPrecoTamStateRule
        {get
            {
                return this._PonteiroPrecoTamStateRule;
            }
            set
            {
                if ((this._PonteiroPrecoTamStateRule != value))
                {
                    this._PonteiroPrecoTamStateRule = value;
                    this.RaisePropertyChanged("PonteiroPrecoTamStateRule");
                }
            }
        }
        
        /// <summary>
        /// PossuiGtinStateRule is left out of serialization by both attributes, like every
        /// VisualStateRule property in this class.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PossuiGtinStateRule
        {get
            {
                return this._PossuiGtinStateRule;
            }
            set
            {
                if ((this._PossuiGtinStateRule != value))
                {
                    this._PossuiGtinStateRule = value;
                    this.RaisePropertyChanged("PossuiGtinStateRule");
                }
            }
        }
        
        /// <summary>
        /// The four PrecoAVistaReposicao slots numbered 1 to 4 are separate properties with
        /// separate fields. Setting slot 3, for example, raises only
        /// "PrecoAVistaReposicao3StateRule" and leaves slots 1, 2 and 4 untouched.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PrecoAVistaReposicao1StateRule
        {get
            {
                return this._PrecoAVistaReposicao1StateRule;
            }
            set
            {
                if ((this._PrecoAVistaReposicao1StateRule != value))
                {
                    this._PrecoAVistaReposicao1StateRule = value;
                    this.RaisePropertyChanged("PrecoAVistaReposicao1StateRule");
                }
            }
        }
        
        /// <summary>
        /// PrecoAVistaReposicao2StateRule reports its own numbered name. Code that handles all four
        /// must match each name, because no shared name is raised.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PrecoAVistaReposicao2StateRule
        {get
            {
                return this._PrecoAVistaReposicao2StateRule;
            }
            set
            {
                if ((this._PrecoAVistaReposicao2StateRule != value))
                {
                    this._PrecoAVistaReposicao2StateRule = value;
                    this.RaisePropertyChanged("PrecoAVistaReposicao2StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PrecoAVistaReposicao3StateRule
        {get
            {
                return this._PrecoAVistaReposicao3StateRule;
            }
            set
            {
                if ((this._PrecoAVistaReposicao3StateRule != value))
                {
                    this._PrecoAVistaReposicao3StateRule = value;
                    this.RaisePropertyChanged("PrecoAVistaReposicao3StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PrecoAVistaReposicao4StateRule
        {get
            {
                return this._PrecoAVistaReposicao4StateRule;
            }
            set
            {
                if ((this._PrecoAVistaReposicao4StateRule != value))
                {
                    this._PrecoAVistaReposicao4StateRule = value;
                    this.RaisePropertyChanged("PrecoAVistaReposicao4StateRule");
                }
            }
        }
        
        /// <summary>
        /// The four PrecoReposicao slots numbered 1 to 4 mirror the PrecoAVistaReposicao set, with
        /// their own fields and names. A change to PrecoReposicao1StateRule does not touch
        /// PrecoAVistaReposicao1StateRule.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PrecoReposicao1StateRule
        {get
            {
                return this._PrecoReposicao1StateRule;
            }
            set
            {
                if ((this._PrecoReposicao1StateRule != value))
                {
                    this._PrecoReposicao1StateRule = value;
                    this.RaisePropertyChanged("PrecoReposicao1StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PrecoReposicao2StateRule
        {get
            {
                return this._PrecoReposicao2StateRule;
            }
            set
            {
                if ((this._PrecoReposicao2StateRule != value))
                {
                    this._PrecoReposicao2StateRule = value;
                    this.RaisePropertyChanged("PrecoReposicao2StateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PrecoReposicao3StateRule
        {get
            {
                return this._PrecoReposicao3StateRule;
            }
            set
            {
                if ((this._PrecoReposicao3StateRule != value))
                {
                    this._PrecoReposicao3StateRule = value;
                    this.RaisePropertyChanged("PrecoReposicao3StateRule");
                }
            }
        }
        
        /// <summary>
        /// PrecoReposicao4StateRule is the last of its numbered group. As with the others, its
        /// notification text carries the digit, so "PrecoReposicao4StateRule" and
        /// "PrecoReposicao1StateRule" are told apart by that character alone.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule PrecoReposicao4StateRule
        {get
            {
                return this._PrecoReposicao4StateRule;
            }
            set
            {
                if ((this._PrecoReposicao4StateRule != value))
                {
                    this._PrecoReposicao4StateRule = value;
                    this.RaisePropertyChanged("PrecoReposicao4StateRule");
                }
            }
        }
        
        /// <summary>
        /// ProdutoStateRule is a rule slot like the rest. It does not combine or override the other
        /// rules, since no property here reads another.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                if ((this._ProdutoStateRule != value))
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// RedeLojasStateRule follows the shared pattern, with its own field and its own literal
        /// name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule RedeLojasStateRule
        {get
            {
                return this._RedeLojasStateRule;
            }
            set
            {
                if ((this._RedeLojasStateRule != value))
                {
                    this._RedeLojasStateRule = value;
                    this.RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }
        
        /// <summary>
        /// ReferFabricanteStateRule drops assignments that equal the stored rule, so setting it in
        /// a loop with the same value costs one comparison each time and no notification.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule ReferFabricanteStateRule
        {get
            {
                return this._ReferFabricanteStateRule;
            }
            set
            {
                if ((this._ReferFabricanteStateRule != value))
                {
                    this._ReferFabricanteStateRule = value;
                    this.RaisePropertyChanged("ReferFabricanteStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule RevendaStateRule
        {get
            {
                return this._RevendaStateRule;
            }
            set
            {
                if ((this._RevendaStateRule != value))
                {
                    this._RevendaStateRule = value;
                    this.RaisePropertyChanged("RevendaStateRule");
                }
            }
        }
        
        /// <summary>
        /// SexoTipoStateRule stores and reports its rule like the others. It is kept out of both
        /// XML and data contract output.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule SexoTipoStateRule
        {get
            {
                return this._SexoTipoStateRule;
            }
            set
            {
                if ((this._SexoTipoStateRule != value))
                {
                    this._SexoTipoStateRule = value;
                    this.RaisePropertyChanged("SexoTipoStateRule");
                }
            }
        }
        
        /// <summary>
        /// SortimentoCorStateRule and SortimentoTamanhoStateRule, which follow, are set
        /// independently. Each raises only its own name on a change.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule SortimentoCorStateRule
        {get
            {
                return this._SortimentoCorStateRule;
            }
            set
            {
                if ((this._SortimentoCorStateRule != value))
                {
                    this._SortimentoCorStateRule = value;
                    this.RaisePropertyChanged("SortimentoCorStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule SortimentoTamanhoStateRule
        {get
            {
                return this._SortimentoTamanhoStateRule;
            }
            set
            {
                if ((this._SortimentoTamanhoStateRule != value))
                {
                    this._SortimentoTamanhoStateRule = value;
                    this.RaisePropertyChanged("SortimentoTamanhoStateRule");
                }
            }
        }
        
        /// <summary>
        /// StatusProdutoStateRule and TipoStatusProdutoStateRule further down are different
        /// properties with different fields. A handler that filters on "StatusProdutoStateRule"
        /// must compare the whole string, not just the end of it, or it will also catch the other
        /// one.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule StatusProdutoStateRule
        {get
            {
                return this._StatusProdutoStateRule;
            }
            set
            {
                if ((this._StatusProdutoStateRule != value))
                {
                    this._StatusProdutoStateRule = value;
                    this.RaisePropertyChanged("StatusProdutoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule SubgrupoProdutoStateRule
        {get
            {
                return this._SubgrupoProdutoStateRule;
            }
            set
            {
                if ((this._SubgrupoProdutoStateRule != value))
                {
                    this._SubgrupoProdutoStateRule = value;
                    this.RaisePropertyChanged("SubgrupoProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// TabelaMedidasStateRule and TabelaOperacoesStateRule, which follow, use the shared guard.
        /// Each notification names just one of them.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TabelaMedidasStateRule
        {get
            {
                return this._TabelaMedidasStateRule;
            }
            set
            {
                if ((this._TabelaMedidasStateRule != value))
                {
                    this._TabelaMedidasStateRule = value;
                    this.RaisePropertyChanged("TabelaMedidasStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TabelaOperacoesStateRule
        {get
            {
                return this._TabelaOperacoesStateRule;
            }
            set
            {
                if ((this._TabelaOperacoesStateRule != value))
                {
                    this._TabelaOperacoesStateRule = value;
                    this.RaisePropertyChanged("TabelaOperacoesStateRule");
                }
            }
        }
        
        /// <summary>
        /// TamanhoBaseStateRule stores any rule assigned to it. The getter hands back that same
        /// stored value with no copy or conversion made here.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TamanhoBaseStateRule
        {get
            {
                return this._TamanhoBaseStateRule;
            }
            set
            {
                if ((this._TamanhoBaseStateRule != value))
                {
                    this._TamanhoBaseStateRule = value;
                    this.RaisePropertyChanged("TamanhoBaseStateRule");
                }
            }
        }
        
        /// <summary>
        /// TaxaJurosDeflacionarStateRule and TaxasImpostosAplicarStateRule, which follow, are
        /// independent rule slots. The setter of one does not read or reset the other.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TaxaJurosDeflacionarStateRule
        {get
            {
                return this._TaxaJurosDeflacionarStateRule;
            }
            set
            {
                if ((this._TaxaJurosDeflacionarStateRule != value))
                {
                    this._TaxaJurosDeflacionarStateRule = value;
                    this.RaisePropertyChanged("TaxaJurosDeflacionarStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TaxasImpostosAplicarStateRule
        {get
            {
                return this._TaxasImpostosAplicarStateRule;
            }
            set
            {
                if ((this._TaxasImpostosAplicarStateRule != value))
                {
                    this._TaxasImpostosAplicarStateRule = value;
                    this.RaisePropertyChanged("TaxasImpostosAplicarStateRule");
                }
            }
        }
        
        /// <summary>
        /// TipoProdutoStateRule follows the shared guard, store, notify order, using the literal
        /// "TipoProdutoStateRule".
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TipoProdutoStateRule
        {get
            {
                return this._TipoProdutoStateRule;
            }
            set
            {
                if ((this._TipoProdutoStateRule != value))
                {
                    this._TipoProdutoStateRule = value;
                    this.RaisePropertyChanged("TipoProdutoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TipoStatusProdutoStateRule
        {get
            {
                return this._TipoStatusProdutoStateRule;
            }
            set
            {
                if ((this._TipoStatusProdutoStateRule != value))
                {
                    this._TipoStatusProdutoStateRule = value;
                    this.RaisePropertyChanged("TipoStatusProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// TributIcmsStateRule and TributOrigemStateRule, which follow, each keep their own field.
        /// Assigning both raises two separate notifications.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TributIcmsStateRule
        {get
            {
                return this._TributIcmsStateRule;
            }
            set
            {
                if ((this._TributIcmsStateRule != value))
                {
                    this._TributIcmsStateRule = value;
                    this.RaisePropertyChanged("TributIcmsStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TributOrigemStateRule
        {get
            {
                return this._TributOrigemStateRule;
            }
            set
            {
                if ((this._TributOrigemStateRule != value))
                {
                    this._TributOrigemStateRule = value;
                    this.RaisePropertyChanged("TributOrigemStateRule");
                }
            }
        }
        
        /// <summary>
        /// UnidadeStateRule behaves like every other VisualStateRule property: it is skipped by
        /// serializers, guarded by !=, and reported by name.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule UnidadeStateRule
        {get
            {
                return this._UnidadeStateRule;
            }
            set
            {
                if ((this._UnidadeStateRule != value))
                {
                    this._UnidadeStateRule = value;
                    this.RaisePropertyChanged("UnidadeStateRule");
                }
            }
        }
        
        /// <summary>
        /// The four Varia slots that start here (VariaCustoCor, VariaCustoTam, VariaPrecoCor,
        /// VariaPrecoTam) are separate properties. Each change raises only the one name that was
        /// set.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule VariaCustoCorStateRule
        {get
            {
                return this._VariaCustoCorStateRule;
            }
            set
            {
                if ((this._VariaCustoCorStateRule != value))
                {
                    this._VariaCustoCorStateRule = value;
                    this.RaisePropertyChanged("VariaCustoCorStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule VariaCustoTamStateRule
        {get
            {
                return this._VariaCustoTamStateRule;
            }
            set
            {
                if ((this._VariaCustoTamStateRule != value))
                {
                    this._VariaCustoTamStateRule = value;
                    this.RaisePropertyChanged("VariaCustoTamStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule VariaPrecoCorStateRule
        {get
            {
                return this._VariaPrecoCorStateRule;
            }
            set
            {
                if ((this._VariaPrecoCorStateRule != value))
                {
                    this._VariaPrecoCorStateRule = value;
                    this.RaisePropertyChanged("VariaPrecoCorStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule VariaPrecoTamStateRule
        {get
            {
                return this._VariaPrecoTamStateRule;
            }
            set
            {
                if ((this._VariaPrecoTamStateRule != value))
                {
                    this._VariaPrecoTamStateRule = value;
                    this.RaisePropertyChanged("VariaPrecoTamStateRule");
                }
            }
        }
        
        /// <summary>
        /// FiltroRepStateRule and TabelaRepStateRule close the VisualStateRule group. They use the
        /// same guard, the same order of store then notify, and the same pair of serialization
        /// attributes.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// TabelaRepStateRule reports "TabelaRepStateRule" only when the assigned rule differs from
        /// the stored one by the != test.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Etl02ProdutoCoresListStateRule has a getter and no setter, so outside code cannot
        /// replace the instance through this property. The same instance comes back on every read.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Etl02ProdutoCoresVisualStateRule Etl02ProdutoCoresListStateRule
        {get
            {
                // The instance is created only when the field is null. The first read builds it,
                // and every later read returns that same object. Because the getter never assigns
                // while the field is set, reading it raises no RaisePropertyChanged call.
                if ((this._Etl02ProdutoCoresListStateRule == null))
                {
                    this._Etl02ProdutoCoresListStateRule = new Etl02ProdutoCoresVisualStateRule();
                }
                return this._Etl02ProdutoCoresListStateRule;
            }
        }
        
        /// <summary>
        /// Etl01ProdutosPrecosListStateRule uses the same create-on-first-read getter with its own
        /// rule type. Its field is filled by the first read and reused from then on.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Etl01ProdutosPrecosVisualStateRule Etl01ProdutosPrecosListStateRule
        {get
            {
                // Once the null check finds the field empty, a new
                // Etl01ProdutosPrecosVisualStateRule is stored. The return below then always hands
                // back a non-null object.
                if ((this._Etl01ProdutosPrecosListStateRule == null))
                {
                    this._Etl01ProdutosPrecosListStateRule = new Etl01ProdutosPrecosVisualStateRule();
                }
                return this._Etl01ProdutosPrecosListStateRule;
            }
        }
        
        /// <summary>
        /// Etl03ProdutosBarraListStateRule is the third create-on-first-read rule. Like the other
        /// two, it is excluded from serialization, so after deserialization it is built again on
        /// first read rather than restored.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMemberAttribute()]
        public Etl03ProdutosBarraVisualStateRule Etl03ProdutosBarraListStateRule
        {get
            {
                if ((this._Etl03ProdutosBarraListStateRule == null))
                {
                    // No notification follows the creation, unlike the VisualStateRule setters.
                    // Code watching the entity is not told when this object first comes into
                    // being.
                    this._Etl03ProdutosBarraListStateRule = new Etl03ProdutosBarraVisualStateRule();
                }
                return this._Etl03ProdutosBarraListStateRule;
            }
        }

    }
}
#pragma warning restore 1591
