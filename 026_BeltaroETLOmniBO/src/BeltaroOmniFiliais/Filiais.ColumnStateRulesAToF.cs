/*
 * Narrows the branch query of an export run to the branches queued in the ETL repository, stamps a
 * random origin prefix on each newly added branch, and exposes per-column visual state rules that
 * notify listeners when they change. OnSearching receives the query by reference. When the search
 * list carries an "Exporting" entry, it replaces the query with a join against repository entries
 * chosen by that entry's version, read time and page size. Without that entry the query passes
 * through untouched. The query is only composed here and runs when the caller enumerates it.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    public partial class Filiais : Beltaro.Data.Entity
    {
        /// <summary>
        /// Hands the narrowed query back through the ref parameter, so the caller must read
        /// searchDefinition afterwards rather than keep its earlier reference. The repository set
        /// is read from the query's Context property by name, so the query has to come from an
        /// ExtendedOmni_Stage_ERP context for the join below to have a source.
        /// </summary>
        public static void OnSearching(ref IQueryable<Filiais> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            var set = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;
            // Only the first entry named "Exporting" is used, and later entries with that name are
            // ignored. With no such entry both blocks below are skipped and the caller gets back
            // the query it passed in.
            var defParametro = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Stays 0 unless an Exporting entry supplies a page size. It is read only inside the
            // second block, which runs under the same condition as the block that sets it.
            int paginacao = 0;
            if (!defParametro.IsNullOrEmpty())
            {
                paginacao = (int)defParametro.GetExpressionValue("PAGINACAO_TAKE");
            }

            // Repeats the presence test above, so the read time, version and page size all come
            // from one Exporting entry.
            if (!defParametro.IsNullOrEmpty())
            {
                // Both values must be present in the entry as a DateTime and a string. They are
                // captured here as plain locals, so the query below compares against these fixed
                // values however late it is enumerated.
                var dtHrLeituraRepositorio = (DateTime)defParametro.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)defParametro.GetExpressionValue("VERSAO");

                // Selects repository entries for OMNI_FILIAIS with the run's exact VERSAO, created
                // at or before the read time. The comparison is inclusive, so an entry stamped
                // exactly at DATA_HORA_CRIACAO is part of this run. Entries queued later wait for
                // a later run. Grouping collapses repeated entries with the same FILTRO and
                // TABELA into one, whatever their ID_ETL_TIPO.
                var filterRepositorio = (from rep in set.LJ_ETL_REPOSITORIO
                                         where rep.TABELA == "OMNI_FILIAIS" &&
                                             rep.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                             rep.VERSAO == versao
                                         orderby rep.ID
                                         group rep by new { rep.FILTRO, rep.TABELA } into rg
                                         select new { rg.Key.FILTRO, rg.Key.TABELA }).Take(paginacao);

                // Take(paginacao) counts distinct repository groups, not branches. One group can
                // match several branches, so a page can hold more than paginacao rows. A page size
                // of 0 matches nothing. The groups use the join's keys, so each matching branch
                // is returned once.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in filterRepositorio on new { entity0.FiltroRep, entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   select entity0;
            }
        }

        /// <summary>
        /// Forwards every change notification unchanged to the base entity, so this override adds
        /// no behavior of its own.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }



        /// <summary>
        /// Runs after a branch is added and gives it a random PrefixoErpOrigem in the range 0 to
        /// 2147483647, taken from a fresh Guid each call.
        /// </summary>
        public void OnAfterAdd()
        {
            // BitConverter reads the first four Guid bytes as a little-endian int. For example,
            // bytes FF FF FF FF give -1, which masking off the sign bit turns into 2147483647.
            this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Has an empty body, so deleting a branch triggers no extra step from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Both attributes keep the property out of XmlSerializer and DataContractSerializer
        /// output.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Returns null on every read, so callers get no business context control from this
                // entity.
                return null;
            }
        }

        /// <summary>
        /// Holds the display rule for the AreaM2 column. Like every rule property below, it is
        /// skipped by XML and data contract serialization, so a deserialized entity holds the
        /// field's default until a rule is assigned again.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule AreaM2StateRule
        {
            get
            {
                return this._AreaM2StateRule;
            }
            set
            {
                // Raises nothing when the assigned rule equals the current one under !=, which
                // avoids redundant notifications on repeated assignments.
                if ((_AreaM2StateRule != value))
                {
                    this._AreaM2StateRule = value;
                    // The event name is a literal string, so renaming the property without
                    // changing it leaves listeners watching a stale name.
                    this.RaisePropertyChanged("AreaM2StateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CgcCpf column, stored in _CgcCpfStateRule and announced only on an
        /// actual change.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CgcCpfStateRule
        {
            get
            {
                return this._CgcCpfStateRule;
            }
            set
            {
                if ((_CgcCpfStateRule != value))
                {
                    this._CgcCpfStateRule = value;
                    this.RaisePropertyChanged("CgcCpfStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the ClienteVarejoPadraoFranquia column, following the same compare,
        /// store and notify order as the other rules.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule ClienteVarejoPadraoFranquiaStateRule
        {
            get
            {
                return this._ClienteVarejoPadraoFranquiaStateRule;
            }
            set
            {
                if ((_ClienteVarejoPadraoFranquiaStateRule != value))
                {
                    this._ClienteVarejoPadraoFranquiaStateRule = value;
                    this.RaisePropertyChanged("ClienteVarejoPadraoFranquiaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the Clifor column. Its setter stores the value before notifying, so
        /// listeners that read the property see the new rule.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CliforStateRule
        {
            get
            {
                return this._CliforStateRule;
            }
            set
            {
                if ((_CliforStateRule != value))
                {
                    this._CliforStateRule = value;
                    this.RaisePropertyChanged("CliforStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CoberturaLoja column, notified under its own property name.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CoberturaLojaStateRule
        {
            get
            {
                return this._CoberturaLojaStateRule;
            }
            set
            {
                if ((_CoberturaLojaStateRule != value))
                {
                    this._CoberturaLojaStateRule = value;
                    this.RaisePropertyChanged("CoberturaLojaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CodFilial column. Assigning the same rule twice raises one
        /// notification at most.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CodFilialStateRule
        {
            get
            {
                return this._CodFilialStateRule;
            }
            set
            {
                if ((_CodFilialStateRule != value))
                {
                    this._CodFilialStateRule = value;
                    this.RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CodFormaPgtoFluxo column, kept only in memory because of the
        /// serialization attributes.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CodFormaPgtoFluxoStateRule
        {
            get
            {
                return this._CodFormaPgtoFluxoStateRule;
            }
            set
            {
                if ((_CodFormaPgtoFluxoStateRule != value))
                {
                    this._CodFormaPgtoFluxoStateRule = value;
                    this.RaisePropertyChanged("CodFormaPgtoFluxoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CodigoContato column. The event string must stay identical to the
        /// property name.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CodigoContatoStateRule
        {
            get
            {
                return this._CodigoContatoStateRule;
            }
            set
            {
                if ((_CodigoContatoStateRule != value))
                {
                    this._CodigoContatoStateRule = value;
                    this.RaisePropertyChanged("CodigoContatoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the ContaContabil column, separate from the CtbContaContabil rule that
        /// follows.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule ContaContabilStateRule
        {
            get
            {
                return this._ContaContabilStateRule;
            }
            set
            {
                if ((_ContaContabilStateRule != value))
                {
                    this._ContaContabilStateRule = value;
                    this.RaisePropertyChanged("ContaContabilStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CtbContaContabil column. It has its own field and event name, so
        /// changing it does not notify ContaContabilStateRule listeners.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CtbContaContabilStateRule
        {
            get
            {
                return this._CtbContaContabilStateRule;
            }
            set
            {
                if ((_CtbContaContabilStateRule != value))
                {
                    this._CtbContaContabilStateRule = value;
                    this.RaisePropertyChanged("CtbContaContabilStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CtrlEstoqueMaterial column, stored before its change event is
        /// raised.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CtrlEstoqueMaterialStateRule
        {
            get
            {
                return this._CtrlEstoqueMaterialStateRule;
            }
            set
            {
                if ((_CtrlEstoqueMaterialStateRule != value))
                {
                    this._CtrlEstoqueMaterialStateRule = value;
                    this.RaisePropertyChanged("CtrlEstoqueMaterialStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CtrlEstoqueProduto column, independent of the material variant
        /// above.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CtrlEstoqueProdutoStateRule
        {
            get
            {
                return this._CtrlEstoqueProdutoStateRule;
            }
            set
            {
                if ((_CtrlEstoqueProdutoStateRule != value))
                {
                    this._CtrlEstoqueProdutoStateRule = value;
                    this.RaisePropertyChanged("CtrlEstoqueProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CtrlLojaVarejo column, with the same unchanged-value guard as the
        /// others.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CtrlLojaVarejoStateRule
        {
            get
            {
                return this._CtrlLojaVarejoStateRule;
            }
            set
            {
                if ((_CtrlLojaVarejoStateRule != value))
                {
                    this._CtrlLojaVarejoStateRule = value;
                    this.RaisePropertyChanged("CtrlLojaVarejoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CtrlProducaoMaterial column, excluded from both serializers.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CtrlProducaoMaterialStateRule
        {
            get
            {
                return this._CtrlProducaoMaterialStateRule;
            }
            set
            {
                if ((_CtrlProducaoMaterialStateRule != value))
                {
                    this._CtrlProducaoMaterialStateRule = value;
                    this.RaisePropertyChanged("CtrlProducaoMaterialStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CtrlProducaoProduto column. Notification fires only when the value
        /// differs.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CtrlProducaoProdutoStateRule
        {
            get
            {
                return this._CtrlProducaoProdutoStateRule;
            }
            set
            {
                if ((_CtrlProducaoProdutoStateRule != value))
                {
                    this._CtrlProducaoProdutoStateRule = value;
                    this.RaisePropertyChanged("CtrlProducaoProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CtrlVendaMaterial column, raised under the name
        /// "CtrlVendaMaterialStateRule".
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CtrlVendaMaterialStateRule
        {
            get
            {
                return this._CtrlVendaMaterialStateRule;
            }
            set
            {
                if ((_CtrlVendaMaterialStateRule != value))
                {
                    this._CtrlVendaMaterialStateRule = value;
                    this.RaisePropertyChanged("CtrlVendaMaterialStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CtrlVendaProduto column, kept apart from the material variant.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule CtrlVendaProdutoStateRule
        {
            get
            {
                return this._CtrlVendaProdutoStateRule;
            }
            set
            {
                if ((_CtrlVendaProdutoStateRule != value))
                {
                    this._CtrlVendaProdutoStateRule = value;
                    this.RaisePropertyChanged("CtrlVendaProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the DataAbertura column. Listeners learn of a change only after the
        /// field already holds it.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule DataAberturaStateRule
        {
            get
            {
                return this._DataAberturaStateRule;
            }
            set
            {
                if ((_DataAberturaStateRule != value))
                {
                    this._DataAberturaStateRule = value;
                    this.RaisePropertyChanged("DataAberturaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the DataFechamento column, with its own field and event.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule DataFechamentoStateRule
        {
            get
            {
                return this._DataFechamentoStateRule;
            }
            set
            {
                if ((_DataFechamentoStateRule != value))
                {
                    this._DataFechamentoStateRule = value;
                    this.RaisePropertyChanged("DataFechamentoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the DataParaTransferencia column, not carried through serialization.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((_DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the Empresa column. Assigning the current value again is a no-op.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return this._EmpresaStateRule;
            }
            set
            {
                if ((_EmpresaStateRule != value))
                {
                    this._EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the EstoqueCtrlPeca column, separate from the EstoqueCtrlPecaUnica
        /// rule.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule EstoqueCtrlPecaStateRule
        {
            get
            {
                return this._EstoqueCtrlPecaStateRule;
            }
            set
            {
                if ((_EstoqueCtrlPecaStateRule != value))
                {
                    this._EstoqueCtrlPecaStateRule = value;
                    this.RaisePropertyChanged("EstoqueCtrlPecaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the EstoqueCtrlPecaUnica column, notified under its full property name.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule EstoqueCtrlPecaUnicaStateRule
        {
            get
            {
                return this._EstoqueCtrlPecaUnicaStateRule;
            }
            set
            {
                if ((_EstoqueCtrlPecaUnicaStateRule != value))
                {
                    this._EstoqueCtrlPecaUnicaStateRule = value;
                    this.RaisePropertyChanged("EstoqueCtrlPecaUnicaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the ExportaPgtosFranquia column, following the shared compare, store
        /// and notify pattern.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule ExportaPgtosFranquiaStateRule
        {
            get
            {
                return this._ExportaPgtosFranquiaStateRule;
            }
            set
            {
                if ((_ExportaPgtosFranquiaStateRule != value))
                {
                    this._ExportaPgtosFranquiaStateRule = value;
                    this.RaisePropertyChanged("ExportaPgtosFranquiaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the FatorCustoLoja column, skipped by XML and data contract output.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule FatorCustoLojaStateRule
        {
            get
            {
                return this._FatorCustoLojaStateRule;
            }
            set
            {
                if ((_FatorCustoLojaStateRule != value))
                {
                    this._FatorCustoLojaStateRule = value;
                    this.RaisePropertyChanged("FatorCustoLojaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the FatorF column. Like each Fator rule below, it has its own field and
        /// event name.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule FatorFStateRule
        {
            get
            {
                return this._FatorFStateRule;
            }
            set
            {
                if ((_FatorFStateRule != value))
                {
                    this._FatorFStateRule = value;
                    this.RaisePropertyChanged("FatorFStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the FatorFilialEspelho column, raised only on a real change.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule FatorFilialEspelhoStateRule
        {
            get
            {
                return this._FatorFilialEspelhoStateRule;
            }
            set
            {
                if ((_FatorFilialEspelhoStateRule != value))
                {
                    this._FatorFilialEspelhoStateRule = value;
                    this.RaisePropertyChanged("FatorFilialEspelhoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the FatorP column, stored before notification.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule FatorPStateRule
        {
            get
            {
                return this._FatorPStateRule;
            }
            set
            {
                if ((_FatorPStateRule != value))
                {
                    this._FatorPStateRule = value;
                    this.RaisePropertyChanged("FatorPStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the FatorQ column, with the same guard against unchanged values.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule FatorQStateRule
        {
            get
            {
                return this._FatorQStateRule;
            }
            set
            {
                if ((_FatorQStateRule != value))
                {
                    this._FatorQStateRule = value;
                    this.RaisePropertyChanged("FatorQStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the FatorS column, independent of the other Fator rules.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule FatorSStateRule
        {
            get
            {
                return this._FatorSStateRule;
            }
            set
            {
                if ((_FatorSStateRule != value))
                {
                    this._FatorSStateRule = value;
                    this.RaisePropertyChanged("FatorSStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the FatorW column, announced under the literal "FatorWStateRule".
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule FatorWStateRule
        {
            get
            {
                return this._FatorWStateRule;
            }
            set
            {
                if ((_FatorWStateRule != value))
                {
                    this._FatorWStateRule = value;
                    this.RaisePropertyChanged("FatorWStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the FechaCmAjusteInflacao column, the last rule here, built on the same
        /// compare, store and notify steps as the others.
        /// </summary>
        [XmlIgnoreAttribute]
        [IgnoreDataMember]
        public VisualStateRule FechaCmAjusteInflacaoStateRule
        {
            get
            {
                return this._FechaCmAjusteInflacaoStateRule;
            }
            set
            {
                if ((_FechaCmAjusteInflacaoStateRule != value))
                {
                    this._FechaCmAjusteInflacaoStateRule = value;
                    this.RaisePropertyChanged("FechaCmAjusteInflacaoStateRule");
                }
            }
        }
    }
}
