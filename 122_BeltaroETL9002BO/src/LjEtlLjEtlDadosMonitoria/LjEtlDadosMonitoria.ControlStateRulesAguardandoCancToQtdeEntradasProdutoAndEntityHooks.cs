/*
 * Narrows searches over the monitoring view during incremental exports and carries per-field
 * visual state rules. OnSearching looks in the caller's search list for an "Exporting" entry. When
 * one is present and its CARGA flag is false, it joins the query to distinct filter/table pairs
 * read from the LJ_ETL_REPOSITORIO log, which limits the result to rows the log recorded up to a
 * given time for a given version. The add and delete hooks are empty, and BusinessControl returns
 * null. Each state rule property wraps a backing field and raises a change notification only when
 * a different value is assigned.
 */
using System;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    
    /// <summary>
    /// View LjEtlDadosMonitoria.
    /// </summary>
    /// <remarks>
    /// Mapped from table <i>LJ_ETL_DADOS_MONITORIA</i>.
    /// </remarks>
    public partial class LjEtlDadosMonitoria : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// The query comes in by ref, so assigning searchDefinition below replaces the query the
        /// caller goes on to run. It is rewritten only in the incremental export case. With no
        /// "Exporting" entry, or with CARGA set, the caller's query comes back untouched.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<LjEtlDadosMonitoria> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The 'as' cast yields null when the Context value is not an ExtendedPOS9502.
            // currentContext is read only inside the incremental branch, where it supplies the
            // LJ_ETL_REPOSITORIO set.
            var currentContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
            
            // The null-conditional operator makes exp null when searchList itself is null. If
            // several entries are named "Exporting", only the first one is used.
            var exp = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            
            // These defaults hold when no export entry exists: no full load and a page size of
            // zero. In that case the branch below is skipped anyway, so the defaults never reach
            // the query.
            bool carga = false;
            int take = 0;
            
            if (!exp.IsNullOrEmpty())
            {
                // The direct casts assume CARGA holds a bool and PAGINACAO_TAKE an int. A value of
                // another type throws here instead of being converted. The second argument, 1, is
                // passed unchanged to GetExpressionValue in every read.
                carga = (bool)exp.GetExpressionValue("CARGA", 1);
                take = (int)exp.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            
            // A full load (CARGA true) skips the filter and returns the whole view. Only an export
            // entry with CARGA false restricts the query to the rows logged in the repository.
            if (!exp.IsNullOrEmpty() && !carga)
            {
                // The creation time and version are read into locals before the query is built.
                // The repository query then embeds only these two values, not the
                // GetExpressionValue calls that produce them. Both casts have the same exact-type
                // requirement as CARGA and PAGINACAO_TAKE.
                var vars = new
                {
                    dtHrLeituraRepositorio = (System.DateTime)exp.GetExpressionValue("DATA_HORA_CRIACAO", 1),
                    versao = (string)exp.GetExpressionValue("VERSAO", 1),
                };
                
                // Picks log entries for this view's table that were created at or before the read
                // time and carry the same version. Distinct FILTRO/TABELA pairs come from the
                // grouping, and Take caps how many pairs are kept. For example, entries (ID 1,
                // filter A), (ID 2, filter A) and (ID 3, filter B) yield pairs A and B, and with
                // take = 1 only one pair survives. A PAGINACAO_TAKE of 0 keeps no pairs, so the
                // join below returns no rows.
                var repositorio = (from entityA0 in currentContext.LJ_ETL_REPOSITORIO
                                   where
                                     ((entityA0.TABELA == "LJ_ETL_DADOS_MONITORIA")
                                     && ((entityA0.DATA_HORA_CRIACAO <= vars.dtHrLeituraRepositorio) && (entityA0.VERSAO == vars.versao)))
                                   orderby
                                     entityA0.ID
                                   select
                                     entityA0).GroupBy(entityA0 => new
                                {
                                    // Grouping collapses repeated log entries with the same
                                    // filter and table into one key, so a row logged several
                                    // times is not joined several times, even when the entries
                                    // differ in ID_ETL_TIPO.
                                    FiltroRep = entityA0.FILTRO,
                                    TabelaRep = entityA0.TABELA
                                }).Select(rg0 => new
                                {
                                    FILTRO = rg0.Key.FiltroRep,
                                    TABELA = rg0.Key.TabelaRep
                                }).Take(take);
                
                // Join matches on the composite key. Both key selectors build anonymous objects
                // with the same member names and types, in the same order. C# then treats them as
                // one type, which the join needs to compare keys. Renaming a member on only one
                // side stops the Join from compiling. The final Select projects each pair back to
                // the view entity, so the query keeps the IQueryable<LjEtlDadosMonitoria> type
                // that the ref parameter requires. Because the pairs are already distinct, a
                // matching view row comes out once per pair it matches.
                searchDefinition = searchDefinition.Join(repositorio, entity0 => new
                                {
                                    FiltroRep = entity0.FiltroRep,
                                    TabelaRep = entity0.TabelaRep
                                }, entity1 => new
                                {
                                    FiltroRep = entity1.FILTRO,
                                    TabelaRep = entity1.TABELA
                                }, (entity0, entity1) => new {entity0 = entity0, entity1 = entity1})
                .Where(par => (par.entity1.TABELA == par.entity0.TabelaRep))
                .Select(par => par.entity0);
            }
        }
        
        /// <summary>
        /// The body is empty, so adding an entity runs no extra logic from this class.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// The body is empty, so deletion is never blocked or extended here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// The two attributes keep this property out of data-contract and XML serialization, so
        /// serialized payloads do not carry it.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                // This entity supplies no business context control, and callers reading this
                // property always get null.
                return null;
            }
        }
        
        /// <summary>
        /// Visual state rule of property AguardandoCancStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule AguardandoCancStateRule
        {
            // The getter returns the backing field as it is, with no lazy creation. It therefore
            // stays null until a rule is assigned.
            get
            {
                return _AguardandoCancStateRule;
            }
            set
            {
                // The inequality check skips the notification when the same value is assigned
                // again. Repeated assignments therefore do not trigger listeners.
                if ((_AguardandoCancStateRule != value))
                {
                    _AguardandoCancStateRule = value;
                    // The field is written before the notification is raised, so a handler that
                    // reads the property back already sees the new rule.
                    this.RaisePropertyChanged("AguardandoCancStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property AguardandoEnvioStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule AguardandoEnvioStateRule
        {
            get
            {
                return _AguardandoEnvioStateRule;
            }
            set
            {
                if ((_AguardandoEnvioStateRule != value))
                {
                    _AguardandoEnvioStateRule = value;
                    // The string passed here must match the property name exactly. Listeners that
                    // filter by name would otherwise miss the change, and renaming the property
                    // without updating the literal breaks that link silently.
                    this.RaisePropertyChanged("AguardandoEnvioStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property AguardandoInutiStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule AguardandoInutiStateRule
        {
            get
            {
                return _AguardandoInutiStateRule;
            }
            set
            {
                if ((_AguardandoInutiStateRule != value))
                {
                    _AguardandoInutiStateRule = value;
                    this.RaisePropertyChanged("AguardandoInutiStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property AguardandoRetornoStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule AguardandoRetornoStateRule
        {
            get
            {
                return _AguardandoRetornoStateRule;
            }
            set
            {
                if ((_AguardandoRetornoStateRule != value))
                {
                    _AguardandoRetornoStateRule = value;
                    // Like every rule property in this class, the setter both stores the value and
                    // announces it. Writing the backing field directly would change the rule
                    // without notifying anyone.
                    this.RaisePropertyChanged("AguardandoRetornoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property CodigoFilialStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if ((_CodigoFilialStateRule != value))
                {
                    _CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property DataMonitoriaStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataMonitoriaStateRule
        {
            get
            {
                return _DataMonitoriaStateRule;
            }
            set
            {
                if ((_DataMonitoriaStateRule != value))
                {
                    _DataMonitoriaStateRule = value;
                    // Assigning null, while the field holds a rule, still passes the inequality
                    // check. That clears the rule and raises the notification like any other
                    // change.
                    this.RaisePropertyChanged("DataMonitoriaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property DataMovimentoStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataMovimentoStateRule
        {
            get
            {
                return _DataMovimentoStateRule;
            }
            set
            {
                if ((_DataMovimentoStateRule != value))
                {
                    _DataMovimentoStateRule = value;
                    this.RaisePropertyChanged("DataMovimentoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property ErroNaInutiStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ErroNaInutiStateRule
        {
            get
            {
                return _ErroNaInutiStateRule;
            }
            set
            {
                if ((_ErroNaInutiStateRule != value))
                {
                    _ErroNaInutiStateRule = value;
                    // The check compares the old and new references with the VisualStateRule
                    // operators, so what counts as a change follows that type's equality.
                    this.RaisePropertyChanged("ErroNaInutiStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property ErroNoCancStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ErroNoCancStateRule
        {
            get
            {
                return _ErroNoCancStateRule;
            }
            set
            {
                if ((_ErroNoCancStateRule != value))
                {
                    _ErroNoCancStateRule = value;
                    this.RaisePropertyChanged("ErroNoCancStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property FilialStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if ((_FilialStateRule != value))
                {
                    _FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property NotaAprovadaStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NotaAprovadaStateRule
        {
            get
            {
                return _NotaAprovadaStateRule;
            }
            set
            {
                if ((_NotaAprovadaStateRule != value))
                {
                    _NotaAprovadaStateRule = value;
                    // The serialization attributes here are the same as on the other rule
                    // properties. Rules are kept on the live object only, and a deserialized copy
                    // starts without them.
                    this.RaisePropertyChanged("NotaAprovadaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property NotaCanceladaStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NotaCanceladaStateRule
        {
            get
            {
                return _NotaCanceladaStateRule;
            }
            set
            {
                if ((_NotaCanceladaStateRule != value))
                {
                    _NotaCanceladaStateRule = value;
                    this.RaisePropertyChanged("NotaCanceladaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property NotaDenegadaStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NotaDenegadaStateRule
        {
            get
            {
                return _NotaDenegadaStateRule;
            }
            set
            {
                if ((_NotaDenegadaStateRule != value))
                {
                    _NotaDenegadaStateRule = value;
                    this.RaisePropertyChanged("NotaDenegadaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property NotaInutilizadaStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NotaInutilizadaStateRule
        {
            get
            {
                return _NotaInutilizadaStateRule;
            }
            set
            {
                if ((_NotaInutilizadaStateRule != value))
                {
                    _NotaInutilizadaStateRule = value;
                    // The notification carries only the property name, not the old or new rule.
                    // Handlers must read the property again to get the current value.
                    this.RaisePropertyChanged("NotaInutilizadaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property NotaNaoEnviadaStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NotaNaoEnviadaStateRule
        {
            get
            {
                return _NotaNaoEnviadaStateRule;
            }
            set
            {
                if ((_NotaNaoEnviadaStateRule != value))
                {
                    _NotaNaoEnviadaStateRule = value;
                    this.RaisePropertyChanged("NotaNaoEnviadaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property NotaRejBeltaroStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NotaRejBeltaroStateRule
        {
            get
            {
                return _NotaRejBeltaroStateRule;
            }
            set
            {
                if ((_NotaRejBeltaroStateRule != value))
                {
                    _NotaRejBeltaroStateRule = value;
                    this.RaisePropertyChanged("NotaRejBeltaroStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property NotaRejSefazStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NotaRejSefazStateRule
        {
            get
            {
                return _NotaRejSefazStateRule;
            }
            set
            {
                if ((_NotaRejSefazStateRule != value))
                {
                    _NotaRejSefazStateRule = value;
                    // Assigning the same VisualStateRule object that is already stored raises no
                    // notification.
                    this.RaisePropertyChanged("NotaRejSefazStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property OmsFreteStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule OmsFreteStateRule
        {
            get
            {
                return _OmsFreteStateRule;
            }
            set
            {
                if ((_OmsFreteStateRule != value))
                {
                    _OmsFreteStateRule = value;
                    this.RaisePropertyChanged("OmsFreteStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property OmsQtdeItemLojaStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule OmsQtdeItemLojaStateRule
        {
            get
            {
                return _OmsQtdeItemLojaStateRule;
            }
            set
            {
                if ((_OmsQtdeItemLojaStateRule != value))
                {
                    _OmsQtdeItemLojaStateRule = value;
                    // This property is independent of the others, so setting one rule neither
                    // resets nor notifies the rest of the state rules.
                    this.RaisePropertyChanged("OmsQtdeItemLojaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property OrigemStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule OrigemStateRule
        {
            get
            {
                return _OrigemStateRule;
            }
            set
            {
                if ((_OrigemStateRule != value))
                {
                    _OrigemStateRule = value;
                    this.RaisePropertyChanged("OrigemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property QtdeAberturaCaixaStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeAberturaCaixaStateRule
        {
            get
            {
                return _QtdeAberturaCaixaStateRule;
            }
            set
            {
                if ((_QtdeAberturaCaixaStateRule != value))
                {
                    _QtdeAberturaCaixaStateRule = value;
                    // A notification goes out only after the field changes. Listeners that load a
                    // rule in response to the event see it already stored.
                    this.RaisePropertyChanged("QtdeAberturaCaixaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property QtdeEcfItemStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeEcfItemStateRule
        {
            get
            {
                return _QtdeEcfItemStateRule;
            }
            set
            {
                if ((_QtdeEcfItemStateRule != value))
                {
                    _QtdeEcfItemStateRule = value;
                    this.RaisePropertyChanged("QtdeEcfItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property QtdeEcfItemCancStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeEcfItemCancStateRule
        {
            get
            {
                return _QtdeEcfItemCancStateRule;
            }
            set
            {
                if ((_QtdeEcfItemCancStateRule != value))
                {
                    _QtdeEcfItemCancStateRule = value;
                    // The property name in the literal differs from its neighbours only in the
                    // "Canc" part. A copy-and-paste slip in this string would send the
                    // notification under the neighbouring property's name instead.
                    this.RaisePropertyChanged("QtdeEcfItemCancStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property QtdeEntradasStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeEntradasStateRule
        {
            get
            {
                return _QtdeEntradasStateRule;
            }
            set
            {
                if ((_QtdeEntradasStateRule != value))
                {
                    _QtdeEntradasStateRule = value;
                    // Setting this rule inside a handler for another property's change is allowed.
                    // It raises its own notification only if the value differs.
                    this.RaisePropertyChanged("QtdeEntradasStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual state rule of property QtdeEntradasProdutoStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeEntradasProdutoStateRule
        {
            get
            {
                return _QtdeEntradasProdutoStateRule;
            }
            set
            {
                if ((_QtdeEntradasProdutoStateRule != value))
                {
                    _QtdeEntradasProdutoStateRule = value;
                    // The pattern ends with the last rule property. Any new rule added to the
                    // class needs the same compare, store and notify steps, or bindings will not
                    // see its updates.
                    this.RaisePropertyChanged("QtdeEntradasProdutoStateRule");
                }
            }
        }
    }
}
