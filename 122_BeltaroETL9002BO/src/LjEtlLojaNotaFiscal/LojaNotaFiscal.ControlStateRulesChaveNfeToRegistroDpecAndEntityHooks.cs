using System;
using System.Linq;
using Beltaro.POS9502.EDM;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    public partial class LojaNotaFiscal : Entity
    {

        /// <summary>
        /// Records or updates the single business-validation entry of type 16 for this invoice. An
        /// entry is keyed by branch code, invoice number and series. When isTypeLogError is true,
        /// strCritica is a failure message. When it is false, the call reports the invoice as
        /// fixed, and strCritica becomes the entry's new reason text. A false call with no existing
        /// entry writes nothing. A call whose text equals the stored reason changes nothing, not
        /// even the timestamps.
        /// </summary>
        private void SaveAuditLog(ExtendedPOS9502 context, LojaNotaFiscal LojaNotaFiscal, string strCritica, bool isTypeLogError)
        {
            // Only the first match is used, so any extra rows with the same key and type are never
            // read or updated here. FirstOrDefault yields null when no row matches.
            var logCriticaExiste = context.LJ_ETL_CRITICAS_NEGOCIOS.Where(it => (it.CODIGO_FILIAL.Equals(LojaNotaFiscal.CodigoFilial)
                && (it.NF_NUMERO.Equals(LojaNotaFiscal.NfNumero))
                && (it.SERIE_NF.Equals(LojaNotaFiscal.SerieNf))
                && (it.ID_ETL_TIPO.Equals((short)16)))).FirstOrDefault();

            // No entry exists yet for this invoice and type. Only an error call creates one, so a
            // correction that arrives first leaves the table untouched.
            if (logCriticaExiste.IsNullOrEmpty())
            {
                // The new row starts as uncorrected on both the store and ERP flags. It is saved
                // immediately, so each call persists on its own rather than joining a larger unit
                // of work on the context.
                if (isTypeLogError)
                {
                    // DATA takes the invoice's issue date. The critique and transfer timestamps
                    // both take the current local time, so a new entry is always picked up for
                    // transfer. IDPROCESSO is fixed at 0.
                    var criticaNegocios = new LJ_ETL_CRITICAS_NEGOCIOS
                    {
                        CODIGO_FILIAL = LojaNotaFiscal.CodigoFilial,
                        ID_ETL_TIPO = 16,
                        DATA_HORA_CRITICA = DateTime.Now,
                        DATA = LojaNotaFiscal.Emissao,
                        CORRIGIDO_LOJA = false,
                        CORRIGIDO_ERP = false,
                        SERIE_NF = LojaNotaFiscal.SerieNf,
                        NF_NUMERO = LojaNotaFiscal.NfNumero,
                        MOTIVO_CRITICA = strCritica,
                        DATA_PARA_TRANSFERENCIA = DateTime.Now,
                        IDPROCESSO = 0
                    };

                    // The row must be added to the context before SaveChanges, or the insert is
                    // not sent.
                    context.AddToLJ_ETL_CRITICAS_NEGOCIOS(criticaNegocios);
                    context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                    context.AcceptAllChanges();
                }
            }
            else
            {
                // The update runs only when the text differs from the stored reason. Repeating the
                // same error therefore does not refresh DATA_PARA_TRANSFERENCIA, and the entry is
                // not re-sent.
                if (strCritica != logCriticaExiste.MOTIVO_CRITICA)
                {
                    // CORRIGIDO_LOJA is set to true by a correction call and back to false by an
                    // error call with new text, and CORRIGIDO_ERP is not touched on this path.
                    logCriticaExiste.CORRIGIDO_LOJA = !isTypeLogError;

                    // The reason text is always replaced on this path. After a correction, the
                    // stored message is whatever text the correcting call passed in.
                    logCriticaExiste.MOTIVO_CRITICA = strCritica;
                    logCriticaExiste.DATA_HORA_CRITICA = DateTime.Now;
                    // Refreshing the transfer timestamp marks the changed entry for transfer
                    // again.
                    logCriticaExiste.DATA_PARA_TRANSFERENCIA = DateTime.Now;

                    // ApplyCurrentValues copies these values onto the tracked entity that has the
                    // same key, so that SaveChanges emits the update.
                    context.LJ_ETL_CRITICAS_NEGOCIOS.ApplyCurrentValues(logCriticaExiste);
                    context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
                    context.AcceptAllChanges();
                }
            }
        }

        /// <summary>
        /// Método invocado quando o registro é incluído.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Método invocado antes de excluir o registro.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Instancia do controle de negócio
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl { get { return null; } }
        
        /// <summary>
        /// The ChaveNfeStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ChaveNfeStateRule
        {
            // Returns the stored rule unchanged. This property and every other *StateRule property
            // are excluded from both data-contract and XML serialization, so they only hold
            // display state for the interface.
            get
            {
                return _ChaveNfeStateRule;
            }
            
            // The != guard keeps a repeated assignment from raising PropertyChanged. This stops
            // bound controls from refreshing when nothing changed. Every other *StateRule setter
            // below follows the same pattern.
            set
            {
                // Perform a simple equality check before update
                if (_ChaveNfeStateRule != value)
                {
                    _ChaveNfeStateRule = value;
                    // The notification name must match the property name exactly, or bindings on
                    // this property will not update. The same holds for each setter below.
                    RaisePropertyChanged("ChaveNfeStateRule");
                }
            }
        }
        /// <summary>
        /// The CodCliforStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodCliforStateRule
        {
            get
            {
                return _CodCliforStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_CodCliforStateRule != value)
                {
                    _CodCliforStateRule = value;
                    // Raised only after the field is assigned, so handlers that read the property
                    // see the new rule.
                    RaisePropertyChanged("CodCliforStateRule");
                }
            }
        }
        /// <summary>
        /// The CodigoClienteStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoClienteStateRule
        {
            get
            {
                return _CodigoClienteStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_CodigoClienteStateRule != value)
                {
                    _CodigoClienteStateRule = value;
                    RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }
        /// <summary>
        /// The CodigoClienteFkStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoClienteFkStateRule
        {
            get
            {
                return _CodigoClienteFkStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_CodigoClienteFkStateRule != value)
                {
                    _CodigoClienteFkStateRule = value;
                    RaisePropertyChanged("CodigoClienteFkStateRule");
                }
            }
        }
        /// <summary>
        /// The CodigoFilialStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        /// <summary>
        /// The DataAutorizacaoNfeStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataAutorizacaoNfeStateRule
        {
            get
            {
                return _DataAutorizacaoNfeStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_DataAutorizacaoNfeStateRule != value)
                {
                    _DataAutorizacaoNfeStateRule = value;
                    RaisePropertyChanged("DataAutorizacaoNfeStateRule");
                }
            }
        }
        /// <summary>
        /// The DataCancelamentoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataCancelamentoStateRule
        {
            get
            {
                return _DataCancelamentoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_DataCancelamentoStateRule != value)
                {
                    _DataCancelamentoStateRule = value;
                    RaisePropertyChanged("DataCancelamentoStateRule");
                }
            }
        }
        /// <summary>
        /// The DataContingenciaStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataContingenciaStateRule
        {
            get
            {
                return _DataContingenciaStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_DataContingenciaStateRule != value)
                {
                    _DataContingenciaStateRule = value;
                    RaisePropertyChanged("DataContingenciaStateRule");
                }
            }
        }
        /// <summary>
        /// The DataHoraEmissaoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataHoraEmissaoStateRule
        {
            get
            {
                return _DataHoraEmissaoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_DataHoraEmissaoStateRule != value)
                {
                    _DataHoraEmissaoStateRule = value;
                    RaisePropertyChanged("DataHoraEmissaoStateRule");
                }
            }
        }
        /// <summary>
        /// The DataHoraSaidaStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataHoraSaidaStateRule
        {
            get
            {
                return _DataHoraSaidaStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_DataHoraSaidaStateRule != value)
                {
                    _DataHoraSaidaStateRule = value;
                    RaisePropertyChanged("DataHoraSaidaStateRule");
                }
            }
        }
        /// <summary>
        /// The DataParaTransferenciaStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// The DataRegistroDpecStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataRegistroDpecStateRule
        {
            get
            {
                return _DataRegistroDpecStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_DataRegistroDpecStateRule != value)
                {
                    _DataRegistroDpecStateRule = value;
                    RaisePropertyChanged("DataRegistroDpecStateRule");
                }
            }
        }
        /// <summary>
        /// The DataSaidaStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataSaidaStateRule
        {
            get
            {
                return _DataSaidaStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_DataSaidaStateRule != value)
                {
                    _DataSaidaStateRule = value;
                    RaisePropertyChanged("DataSaidaStateRule");
                }
            }
        }
        /// <summary>
        /// The DescontoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescontoStateRule
        {
            get
            {
                return _DescontoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_DescontoStateRule != value)
                {
                    _DescontoStateRule = value;
                    RaisePropertyChanged("DescontoStateRule");
                }
            }
        }
        /// <summary>
        /// The EmissaoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmissaoStateRule
        {
            get
            {
                return _EmissaoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_EmissaoStateRule != value)
                {
                    _EmissaoStateRule = value;
                    RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }
        /// <summary>
        /// The EmpresaStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        /// <summary>
        /// The EncargoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule EncargoStateRule
        {
            get
            {
                return _EncargoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_EncargoStateRule != value)
                {
                    _EncargoStateRule = value;
                    RaisePropertyChanged("EncargoStateRule");
                }
            }
        }
        /// <summary>
        /// The FilialStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        /// <summary>
        /// The FinEmissaoNfeStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FinEmissaoNfeStateRule
        {
            get
            {
                return _FinEmissaoNfeStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_FinEmissaoNfeStateRule != value)
                {
                    _FinEmissaoNfeStateRule = value;
                    RaisePropertyChanged("FinEmissaoNfeStateRule");
                }
            }
        }
        /// <summary>
        /// The FreteStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FreteStateRule
        {
            get
            {
                return _FreteStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_FreteStateRule != value)
                {
                    _FreteStateRule = value;
                    RaisePropertyChanged("FreteStateRule");
                }
            }
        }
        /// <summary>
        /// The FreteAPagarStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FreteAPagarStateRule
        {
            get
            {
                return _FreteAPagarStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_FreteAPagarStateRule != value)
                {
                    _FreteAPagarStateRule = value;
                    RaisePropertyChanged("FreteAPagarStateRule");
                }
            }
        }
        /// <summary>
        /// The GerarAutomaticoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule GerarAutomaticoStateRule
        {
            get
            {
                return _GerarAutomaticoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_GerarAutomaticoStateRule != value)
                {
                    _GerarAutomaticoStateRule = value;
                    RaisePropertyChanged("GerarAutomaticoStateRule");
                }
            }
        }
        /// <summary>
        /// The IdIntermediadorStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdIntermediadorStateRule
        {
            get
            {
                return _IdIntermediadorStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_IdIntermediadorStateRule != value)
                {
                    _IdIntermediadorStateRule = value;
                    RaisePropertyChanged("IdIntermediadorStateRule");
                }
            }
        }
        /// <summary>
        /// The IndicaConsumidorFinalStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicaConsumidorFinalStateRule
        {
            get
            {
                return _IndicaConsumidorFinalStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_IndicaConsumidorFinalStateRule != value)
                {
                    _IndicaConsumidorFinalStateRule = value;
                    RaisePropertyChanged("IndicaConsumidorFinalStateRule");
                }
            }
        }
        /// <summary>
        /// The IndicaPresencaCompradorStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IndicaPresencaCompradorStateRule
        {
            get
            {
                return _IndicaPresencaCompradorStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_IndicaPresencaCompradorStateRule != value)
                {
                    _IndicaPresencaCompradorStateRule = value;
                    RaisePropertyChanged("IndicaPresencaCompradorStateRule");
                }
            }
        }
        /// <summary>
        /// The InformacaoComplementarStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InformacaoComplementarStateRule
        {
            get
            {
                return _InformacaoComplementarStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_InformacaoComplementarStateRule != value)
                {
                    _InformacaoComplementarStateRule = value;
                    RaisePropertyChanged("InformacaoComplementarStateRule");
                }
            }
        }
        /// <summary>
        /// The JustificativaContingenciaStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule JustificativaContingenciaStateRule
        {
            get
            {
                return _JustificativaContingenciaStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_JustificativaContingenciaStateRule != value)
                {
                    _JustificativaContingenciaStateRule = value;
                    RaisePropertyChanged("JustificativaContingenciaStateRule");
                }
            }
        }
        /// <summary>
        /// The LogStatusNfeStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LogStatusNfeStateRule
        {
            get
            {
                return _LogStatusNfeStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_LogStatusNfeStateRule != value)
                {
                    _LogStatusNfeStateRule = value;
                    RaisePropertyChanged("LogStatusNfeStateRule");
                }
            }
        }
        /// <summary>
        /// The MarcaVolumeStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MarcaVolumeStateRule
        {
            get
            {
                return _MarcaVolumeStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_MarcaVolumeStateRule != value)
                {
                    _MarcaVolumeStateRule = value;
                    RaisePropertyChanged("MarcaVolumeStateRule");
                }
            }
        }
        /// <summary>
        /// The MotivoCancelamentoNfeStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MotivoCancelamentoNfeStateRule
        {
            get
            {
                return _MotivoCancelamentoNfeStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_MotivoCancelamentoNfeStateRule != value)
                {
                    _MotivoCancelamentoNfeStateRule = value;
                    RaisePropertyChanged("MotivoCancelamentoNfeStateRule");
                }
            }
        }
        /// <summary>
        /// The NaturezaOperacaoCodigoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NaturezaOperacaoCodigoStateRule
        {
            get
            {
                return _NaturezaOperacaoCodigoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_NaturezaOperacaoCodigoStateRule != value)
                {
                    _NaturezaOperacaoCodigoStateRule = value;
                    RaisePropertyChanged("NaturezaOperacaoCodigoStateRule");
                }
            }
        }
        /// <summary>
        /// The NfNumeroStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NfNumeroStateRule
        {
            get
            {
                return _NfNumeroStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_NfNumeroStateRule != value)
                {
                    _NfNumeroStateRule = value;
                    RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }
        /// <summary>
        /// The NfNumeroReferenciadaStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NfNumeroReferenciadaStateRule
        {
            get
            {
                return _NfNumeroReferenciadaStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_NfNumeroReferenciadaStateRule != value)
                {
                    _NfNumeroReferenciadaStateRule = value;
                    RaisePropertyChanged("NfNumeroReferenciadaStateRule");
                }
            }
        }
        /// <summary>
        /// The NotaCanceladaStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NotaCanceladaStateRule
        {
            get
            {
                return _NotaCanceladaStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_NotaCanceladaStateRule != value)
                {
                    _NotaCanceladaStateRule = value;
                    RaisePropertyChanged("NotaCanceladaStateRule");
                }
            }
        }
        /// <summary>
        /// The NotaImpressaStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NotaImpressaStateRule
        {
            get
            {
                return _NotaImpressaStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_NotaImpressaStateRule != value)
                {
                    _NotaImpressaStateRule = value;
                    RaisePropertyChanged("NotaImpressaStateRule");
                }
            }
        }
        /// <summary>
        /// The ObsStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return _ObsStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        /// <summary>
        /// The ObsInteresseFiscoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ObsInteresseFiscoStateRule
        {
            get
            {
                return _ObsInteresseFiscoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_ObsInteresseFiscoStateRule != value)
                {
                    _ObsInteresseFiscoStateRule = value;
                    RaisePropertyChanged("ObsInteresseFiscoStateRule");
                }
            }
        }
        /// <summary>
        /// The PesoBrutoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PesoBrutoStateRule
        {
            get
            {
                return _PesoBrutoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_PesoBrutoStateRule != value)
                {
                    _PesoBrutoStateRule = value;
                    RaisePropertyChanged("PesoBrutoStateRule");
                }
            }
        }
        /// <summary>
        /// The PesoLiquidoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PesoLiquidoStateRule
        {
            get
            {
                return _PesoLiquidoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_PesoLiquidoStateRule != value)
                {
                    _PesoLiquidoStateRule = value;
                    RaisePropertyChanged("PesoLiquidoStateRule");
                }
            }
        }
        /// <summary>
        /// The PgtoIntermediadorStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PgtoIntermediadorStateRule
        {
            get
            {
                return _PgtoIntermediadorStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_PgtoIntermediadorStateRule != value)
                {
                    _PgtoIntermediadorStateRule = value;
                    RaisePropertyChanged("PgtoIntermediadorStateRule");
                }
            }
        }
        /// <summary>
        /// The PinStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PinStateRule
        {
            get
            {
                return _PinStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_PinStateRule != value)
                {
                    _PinStateRule = value;
                    RaisePropertyChanged("PinStateRule");
                }
            }
        }
        /// <summary>
        /// The PriorizacaoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule PriorizacaoStateRule
        {
            get
            {
                return _PriorizacaoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_PriorizacaoStateRule != value)
                {
                    _PriorizacaoStateRule = value;
                    RaisePropertyChanged("PriorizacaoStateRule");
                }
            }
        }
        /// <summary>
        /// The ProtocoloAutorizacaoNfeStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ProtocoloAutorizacaoNfeStateRule
        {
            get
            {
                return _ProtocoloAutorizacaoNfeStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_ProtocoloAutorizacaoNfeStateRule != value)
                {
                    _ProtocoloAutorizacaoNfeStateRule = value;
                    RaisePropertyChanged("ProtocoloAutorizacaoNfeStateRule");
                }
            }
        }
        /// <summary>
        /// The ProtocoloCancelamentoNfeStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ProtocoloCancelamentoNfeStateRule
        {
            get
            {
                return _ProtocoloCancelamentoNfeStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_ProtocoloCancelamentoNfeStateRule != value)
                {
                    _ProtocoloCancelamentoNfeStateRule = value;
                    RaisePropertyChanged("ProtocoloCancelamentoNfeStateRule");
                }
            }
        }
        /// <summary>
        /// The QtdeCanceladaStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeCanceladaStateRule
        {
            get
            {
                return _QtdeCanceladaStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_QtdeCanceladaStateRule != value)
                {
                    _QtdeCanceladaStateRule = value;
                    RaisePropertyChanged("QtdeCanceladaStateRule");
                }
            }
        }
        /// <summary>
        /// The QtdeTotalStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeTotalStateRule
        {
            get
            {
                return _QtdeTotalStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_QtdeTotalStateRule != value)
                {
                    _QtdeTotalStateRule = value;
                    RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }
        /// <summary>
        /// The RecebimentoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RecebimentoStateRule
        {
            get
            {
                return _RecebimentoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_RecebimentoStateRule != value)
                {
                    _RecebimentoStateRule = value;
                    RaisePropertyChanged("RecebimentoStateRule");
                }
            }
        }
        /// <summary>
        /// The RedutorCompraGovernoStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RedutorCompraGovernoStateRule
        {
            get
            {
                return _RedutorCompraGovernoStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_RedutorCompraGovernoStateRule != value)
                {
                    _RedutorCompraGovernoStateRule = value;
                    RaisePropertyChanged("RedutorCompraGovernoStateRule");
                }
            }
        }
        /// <summary>
        /// The RegistroDpecStateRule for LojaNotaFiscal
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule RegistroDpecStateRule
        {
            get
            {
                return _RegistroDpecStateRule;
            }
            
            set
            {
                // Perform a simple equality check before update
                if (_RegistroDpecStateRule != value)
                {
                    _RegistroDpecStateRule = value;
                    // This is the last of the per-field rules. Adding a field means adding a
                    // backing field, this guarded setter, and a matching notification name.
                    RaisePropertyChanged("RegistroDpecStateRule");
                }
            }
        }
    }
}
