/*
 * Holds the UI state rules and the replication hook for cash-register entries
 * (LOJA_CAIXA_LANCAMENTOS). Each VisualStateRule property stores its value in a backing field and
 * raises a change notification only when the new value differs. OnReplicationExported decides
 * whether an entry is exported, through its out flag. It blocks the entry when its ECF document is
 * already recorded in the LJ_ETL_REPOSITORIO repository. For type "99" entries, it also blocks
 * when a matching sales payment is already recorded; otherwise it fills TotalVendaPeriodo with the
 * period's sales total. OnAfterAdd and OnBeforeDelete are empty hooks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    /// <summary>
    /// "Beltaro.POS9502.EDM.POS9502.LOJA_CAIXA_LANCAMENTOS(EntityObject)".
    /// </summary>
    public partial class LojaCaixaLancamentos : Entity
    {
        #region Public properties


        /// <summary>
        /// Always returns null, and neither data-contract nor XML serialization includes it, so
        /// callers get no business context from this entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }

        #region CaixaVendedorFkStateRule
        /// <summary>
        /// Every state rule below follows the same pattern: the setter compares with != and raises
        /// RaisePropertyChanged only on a change, so assigning the current value again notifies no
        /// one; all are excluded from both serialization formats.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CaixaVendedorFkStateRule
        {
            get { return _CaixaVendedorFkStateRule; }
            set
            {
                // This guard keeps repeated assignments of the same rule from firing redundant
                // notifications to bound listeners.
                if (_CaixaVendedorFkStateRule != value)
                {
                    _CaixaVendedorFkStateRule = value;
                    // The name passed must match the property name exactly, since listeners
                    // identify the changed property by this string.
                    RaisePropertyChanged("CaixaVendedorFkStateRule");
                }
            }
        }
        #endregion

        #region CodigoFilialStateRule
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        #endregion

        #region CooStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CooStateRule
        {
            get { return _CooStateRule; }
            set
            {
                if (_CooStateRule != value)
                {
                    _CooStateRule = value;
                    RaisePropertyChanged("CooStateRule");
                }
            }
        }
        #endregion

        #region DataStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataStateRule
        {
            get { return _DataStateRule; }
            set
            {
                if (_DataStateRule != value)
                {
                    _DataStateRule = value;
                    RaisePropertyChanged("DataStateRule");
                }
            }
        }
        #endregion

        #region DataHoraCancelamentoStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataHoraCancelamentoStateRule
        {
            get { return _DataHoraCancelamentoStateRule; }
            set
            {
                if (_DataHoraCancelamentoStateRule != value)
                {
                    _DataHoraCancelamentoStateRule = value;
                    RaisePropertyChanged("DataHoraCancelamentoStateRule");
                }
            }
        }
        #endregion

        #region DataParaTransferenciaStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        #endregion

        #region DestinoLancamentoStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DestinoLancamentoStateRule
        {
            get { return _DestinoLancamentoStateRule; }
            set
            {
                if (_DestinoLancamentoStateRule != value)
                {
                    _DestinoLancamentoStateRule = value;
                    RaisePropertyChanged("DestinoLancamentoStateRule");
                }
            }
        }
        #endregion

        #region DestinoTerminalStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DestinoTerminalStateRule
        {
            get { return _DestinoTerminalStateRule; }
            set
            {
                if (_DestinoTerminalStateRule != value)
                {
                    _DestinoTerminalStateRule = value;
                    RaisePropertyChanged("DestinoTerminalStateRule");
                }
            }
        }
        #endregion

        #region DigitacaoStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DigitacaoStateRule
        {
            get { return _DigitacaoStateRule; }
            set
            {
                if (_DigitacaoStateRule != value)
                {
                    _DigitacaoStateRule = value;
                    RaisePropertyChanged("DigitacaoStateRule");
                }
            }
        }
        #endregion

        #region EntradaCaixaStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EntradaCaixaStateRule
        {
            get { return _EntradaCaixaStateRule; }
            set
            {
                if (_EntradaCaixaStateRule != value)
                {
                    _EntradaCaixaStateRule = value;
                    RaisePropertyChanged("EntradaCaixaStateRule");
                }
            }
        }
        #endregion

        #region HistoricoStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule HistoricoStateRule
        {
            get { return _HistoricoStateRule; }
            set
            {
                if (_HistoricoStateRule != value)
                {
                    _HistoricoStateRule = value;
                    RaisePropertyChanged("HistoricoStateRule");
                }
            }
        }
        #endregion

        #region IdDocumentoEcfFkStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdDocumentoEcfFkStateRule
        {
            get { return _IdDocumentoEcfFkStateRule; }
            set
            {
                if (_IdDocumentoEcfFkStateRule != value)
                {
                    _IdDocumentoEcfFkStateRule = value;
                    RaisePropertyChanged("IdDocumentoEcfFkStateRule");
                }
            }
        }
        #endregion

        #region IdEquipamentoStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEquipamentoStateRule
        {
            get { return _IdEquipamentoStateRule; }
            set
            {
                if (_IdEquipamentoStateRule != value)
                {
                    _IdEquipamentoStateRule = value;
                    RaisePropertyChanged("IdEquipamentoStateRule");
                }
            }
        }
        #endregion

        #region LancamentoCaixaStateRule
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LancamentoCaixaStateRule
        {
            get { return _LancamentoCaixaStateRule; }
            set
            {
                if (_LancamentoCaixaStateRule != value)
                {
                    _LancamentoCaixaStateRule = value;
                    RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }
        #endregion


        #endregion Public Properties

        #region Support Code
        /// <summary>
        /// Executado antes de exportar a entidade para o Mobile
        /// </summary>
        /// <param name="context">Contexto do ETL</param>
        /// <param name="entity">Entidade para validação</param>
        /// <param name="valResult">Controla a exportação do registro</param>
        /// <returns>Entidade a ser exportada</returns>
        public Entity OnReplicationExported(Beltaro.POS9502.EDM.ExtendedPOS9502 context, Entity entity, out bool valResult)
        {
            // Starts as true, so the entry is exported unless one of the checks below clears it.
            valResult = true;
            // A separate ETL context serves only the ECF repository lookup; the other queries use
            // the context passed in.
            SolsaDex.EDM.ETL mContext = new SolsaDex.EDM.ETL();
            // These are direct casts, so a stored value of another type throws
            // InvalidCastException instead of yielding null.
            var codigoFilial = (string)entity.GetPropertyValue("CodigoFilial");
            var tipoLancamentoCaixa = (string)entity.GetPropertyValue("TipoLancamentoCaixa");
            var idDocumentoEcfFk = (int?)entity.GetPropertyValue("IdDocumentoEcfFk");
            var filtroEcf = string.Empty;

            // The ECF check runs only when IsNullOrEmpty reports that the entry has an ECF
            // document key.
            if (!idDocumentoEcfFk.IsNullOrEmpty())
            {
                // For example, filial "000123" and document 45 produce the filter
                // "CODIGO_FILIAL=000123{#}ID_DOCUMENTO_ECF=45".
                filtroEcf = string.Concat(new object[] { "CODIGO_FILIAL=", codigoFilial, "{#}ID_DOCUMENTO_ECF=", idDocumentoEcfFk });
                // The pair must end the stored filter or be followed by the "{#}" delimiter, so
                // document 45 does not match a filter for 456. Other segments may come before it.
                var FileEcfRecord = mContext.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LJ_DOCUMENTO_ECF" && (it.FILTRO.EndsWith(filtroEcf) || it.FILTRO.Contains(filtroEcf + "{#}"))).FirstOrDefault();
                if (!FileEcfRecord.IsNullOrEmpty())
                {
                    // The document is already in the repository, so this entry is not exported and
                    // is returned unchanged.
                    valResult = false;
                    return entity;
                }
            }

            // Only entries with this type code get the sales-payment check and the period total.
            if (tipoLancamentoCaixa == "99")
            {
                var terminal = (string)entity.GetPropertyValue("Terminal");
                var data = (DateTime)entity.GetPropertyValue("Data");
                var periodoFechamento = (string)entity.GetPropertyValue("PeriodoFechamento");
                // Cleared here; the code below builds its filters inline and does not use this
                // variable again.
                filtroEcf = "";
                // Joins repository rows to sales payments whose filter string equals the payment's
                // filial, lancamento caixa and terminal in that order. It keeps only
                // LOJA_VENDA_PGTO rows for this entry's filial, terminal, date and closing period.
                // These comparisons are exact, unlike the trimmed, case-insensitive ones in the
                // sum below.
                var NFCe = (from FileRep in context.LJ_ETL_REPOSITORIO
                            join VendaRep in context.LOJA_VENDA_PGTO
                            on FileRep.FILTRO equals "CODIGO_FILIAL=" + VendaRep.CODIGO_FILIAL + "{#}LANCAMENTO_CAIXA=" + VendaRep.LANCAMENTO_CAIXA + "{#}TERMINAL=" + VendaRep.TERMINAL

                            select new
                            {
                                Tabela = FileRep.TABELA,
                                Terminal = VendaRep.TERMINAL,
                                Data = VendaRep.DATA,
                                CodigoFilial = VendaRep.CODIGO_FILIAL,
                                PeriodoFechamento = VendaRep.PERIODO_FECHAMENTO
                            }).Where(it => it.CodigoFilial == codigoFilial && it.Terminal == terminal && it.Data == data && it.PeriodoFechamento == periodoFechamento && it.Tabela == "LOJA_VENDA_PGTO").ToList();
                // A matching recorded payment with a non-empty terminal blocks this entry's
                // export.
                foreach (var item in NFCe)
                {
                    if (!item.Terminal.IsNullOrEmpty())
                    {
                        valResult = false;
                        return entity;
                    }
                }
                // Releases the result list before the totals query.
                NFCe = null;

                // Sums TOTAL_VENDA over every payment with the same filial, terminal, date and
                // closing period. TrimEnd with an empty array removes trailing whitespace, and the
                // text comparisons ignore case. For example, payments of 10.00 and 15.50 give
                // 25.50.
                var totalVendaPeriodo = context.LOJA_VENDA_PGTO
                    .Where
                    (
                    e => e.CODIGO_FILIAL.TrimEnd(new char[] { }).Equals(codigoFilial.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase) &&
                    e.TERMINAL.TrimEnd(new char[] { }).Equals(terminal.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase) &&
                    e.DATA == (DateTime)data &&
                    e.PERIODO_FECHAMENTO.TrimEnd(new char[] { }).Equals(periodoFechamento.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase))
                    .Sum(e => e.TOTAL_VENDA);

                // The total is written only when IsNullOrEmpty reports a value; otherwise
                // TotalVendaPeriodo keeps whatever the entity already had.
                if (!totalVendaPeriodo.IsNullOrEmpty())
                    entity.SetPropertyValue("TotalVendaPeriodo", totalVendaPeriodo);
            }

            // The ETL context is disposed here on the path that reaches the end of the method.
            if (mContext != null)
            {
                mContext.Dispose();
            }

            // Reaching here leaves valResult true, so the entry, possibly with TotalVendaPeriodo
            // set, is exported.
            return entity;
        }

        /// <summary>
        /// Hook with no body: adding an entry triggers no extra work here.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Hook with no body: nothing is checked or cleaned up before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
    }
}
