/*
 * Records business-rule complaints for a store payment record and exposes per-column visual state
 * rules that a user interface can bind to. SaveAuditLog looks for an existing complaint row of
 * type 6 with the same branch, cash entry and terminal as the payment record. It inserts a new row
 * when none exists and the call reports an error, or rewrites the stored reason and timestamps
 * when the reason has changed, and it saves through the caller's context immediately. Each
 * StateRule property raises a change notice only when its value actually changes, and the two list
 * rule properties create their holder object on first read. Every rule member here is excluded
 * from data contract and XML serialization.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System.Runtime.Serialization;
    using System.Linq;
    using System.Linq.Expressions;
    using System;
    using System.Data.Objects;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    public partial class LojaVendaPgto : Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Writes or updates at most one complaint row per call and saves before returning, so the
        /// caller's context must be open and usable. The outcome depends on two things: whether a
        /// matching row exists and whether the text differs. For example, with no row and
        /// isTypeLogError true, a row is inserted. With no row and isTypeLogError false, nothing
        /// happens. With a stored reason "A" and a call passing "B", the row is updated. With "A"
        /// passed again, nothing is written.
        /// </summary>
        private void SaveAuditLog(Beltaro.POS9502.EDM.POS9502 context, LojaVendaPgto lojaVendaPgto, string strCritica, bool isTypeLogError)
        {
            Beltaro.POS9502.EDM.LJ_ETL_CRITICAS_NEGOCIOS lJ_ETL_CRITICAS_NEGOCIOS;

            // The query lambda reads the key values through this local. So the filter uses the
            // payment record passed in, not the instance the method is called on, which can be a
            // different object.
            var _lojaVendaPgto = lojaVendaPgto;
            
            // Matches on branch code, cash entry number and terminal plus complaint type 6, which
            // must stay in step with the 6 written into new rows below. Otherwise the next call
            // would not find the row it created and would insert a duplicate. If several rows
            // match, FirstOrDefault picks only the first, and the others are never updated here.
            lJ_ETL_CRITICAS_NEGOCIOS = context.LJ_ETL_CRITICAS_NEGOCIOS.Where(it => it.CODIGO_FILIAL.Equals(_lojaVendaPgto.CodigoFilial) && it.LANCAMENTO_CAIXA.Equals(_lojaVendaPgto.LancamentoCaixa)
                                                                              && it.TERMINAL.Equals(_lojaVendaPgto.Terminal) && it.ID_ETL_TIPO.Equals((short)6)).FirstOrDefault();

            // The branch taken depends on the IsNullOrEmpty check of the looked-up row. A found
            // row is never deleted by this method, only rewritten.
            if (lJ_ETL_CRITICAS_NEGOCIOS.IsNullOrEmpty()) 
            {
                // A call that is not an error creates nothing when no complaint exists. Clean
                // payment records therefore leave no trace in the complaint table.
                if(isTypeLogError)
                {
                    // A new complaint starts as not corrected on both the store side and the ERP
                    // side, with process id 0. Both the complaint time and the transfer time are
                    // set from the local clock. The series and fiscal number come from the output
                    // invoice fields of the payment record, and the reason text is stored as
                    // given.
                    var item = new Beltaro.POS9502.EDM.LJ_ETL_CRITICAS_NEGOCIOS
                    {
                        GUID_ETL_CRITICA = Guid.NewGuid(),
                        CODIGO_FILIAL = _lojaVendaPgto.CodigoFilial,
                        ID_ETL_TIPO = 6,
                        DATA_HORA_CRITICA = DateTime.Now,
                        LANCAMENTO_CAIXA = _lojaVendaPgto.LancamentoCaixa,
                        TERMINAL = _lojaVendaPgto.Terminal,
                        DATA = _lojaVendaPgto.Data,
                        CORRIGIDO_LOJA = false,
                        CORRIGIDO_ERP = false,
                        SERIE_NF = _lojaVendaPgto.SerieNfSaida,
                        NF_NUMERO = _lojaVendaPgto.NumeroFiscalVenda,
                        MOTIVO_CRITICA = strCritica,
                        IDPROCESSO = 0,
                        DATA_PARA_TRANSFERENCIA = DateTime.Now,
                    };
                    // The row is added to the context and saved at once, so each complaint is
                    // committed on its own rather than batched with the caller's pending work. Any
                    // other pending changes in the same context are saved along with it.
                    context.AddToLJ_ETL_CRITICAS_NEGOCIOS(item);
                    // If SaveChanges throws, the exception leaves this method. The added entity
                    // then stays in the context, and a later save on the same context would try
                    // the insert again.
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    context.AcceptAllChanges();
                }
            }
            else
                if(strCritica != lJ_ETL_CRITICAS_NEGOCIOS.MOTIVO_CRITICA)
                {
                    // A call that is not an error marks the existing complaint as corrected at the
                    // store, and an error call with a new reason marks it as not corrected again.
                    lJ_ETL_CRITICAS_NEGOCIOS.CORRIGIDO_LOJA = !isTypeLogError;
                    // The reason is only rewritten when the new text differs. A call repeating the
                    // stored reason therefore changes nothing: it does not update the timestamps,
                    // and for a call that is not an error it does not set the corrected flag. For
                    // example, stored "X" plus a non-error call with "X" leaves CORRIGIDO_LOJA
                    // unchanged.
                    lJ_ETL_CRITICAS_NEGOCIOS.MOTIVO_CRITICA = strCritica;
                    // Both timestamps move to the current local time on every change. A reason
                    // update therefore also refreshes the transfer time.
                    lJ_ETL_CRITICAS_NEGOCIOS.DATA_HORA_CRITICA = DateTime.Now;
                    lJ_ETL_CRITICAS_NEGOCIOS.DATA_PARA_TRANSFERENCIA = DateTime.Now;
                    // ApplyCurrentValues copies the values of the given object onto the tracked
                    // entry with the same key. Here that entry is this same object, because it was
                    // loaded from this context, so its modified values are marked for saving.
                    context.LJ_ETL_CRITICAS_NEGOCIOS.ApplyCurrentValues(lJ_ETL_CRITICAS_NEGOCIOS); 
                    // The update is committed straight away, the same way as the insert branch.
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    context.AcceptAllChanges();
                }
        }
        
        public void OnAfterAdd()
        {
        }
        
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null, so callers reading BusinessControl on this entity get no control
        /// object. It is excluded from both serializers, so it never appears in payloads.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        
        /// <summary>
        /// Each StateRule property holds the visual rule for one column of the payment record. The
        /// getter returns the stored rule as is, and the setter stores a new one and announces it
        /// by name. None of them is serialized, so rules exist only in memory on the side that sets
        /// them.
        /// </summary>
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule CaixaVendedorStateRule
        {
            get
            {
                return _CaixaVendedorStateRule;
            }
            set
            {
                // The inequality guard stops notices for unchanged values. It also stops an
                // endless loop if a PropertyChanged handler assigns the same rule back to this
                // property.
                if ((_CaixaVendedorStateRule != value))
                {
                    _CaixaVendedorStateRule = value;
                    // The string passed must match the property name exactly. If it differs, bound
                    // views listen for the wrong name and silently keep showing the old rule.
                    this.RaisePropertyChanged("CaixaVendedorStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule CanceladoFiscalStateRule
        {
            get
            {
                return _CanceladoFiscalStateRule;
            }
            set
            {
                if ((_CanceladoFiscalStateRule != value))
                {
                    _CanceladoFiscalStateRule = value;
                    this.RaisePropertyChanged("CanceladoFiscalStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule CodFormaPgtoStateRule
        {
            get
            {
                return _CodFormaPgtoStateRule;
            }
            set
            {
                if ((_CodFormaPgtoStateRule != value))
                {
                    _CodFormaPgtoStateRule = value;
                    this.RaisePropertyChanged("CodFormaPgtoStateRule");
                }
            }
        }
        
        /// <summary>
        /// The two ignore attributes appear in the opposite order here. Attribute order has no
        /// effect, so this property is excluded from serialization the same way as the others.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoFilialStateRule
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
        /// The setter only compares and stores the rule object. It does not copy or inspect it, so
        /// a rule object shared between properties is affected by changes made through either one.
        /// </summary>
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule DataStateRule
        {
            get
            {
                return _DataStateRule;
            }
            set
            {
                if ((_DataStateRule != value))
                {
                    _DataStateRule = value;
                    this.RaisePropertyChanged("DataStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if ((_DataParaTransferenciaStateRule != value))
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule DescontoPgtoStateRule
        {
            get
            {
                return _DescontoPgtoStateRule;
            }
            set
            {
                if ((_DescontoPgtoStateRule != value))
                {
                    _DescontoPgtoStateRule = value;
                    this.RaisePropertyChanged("DescontoPgtoStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule DescontoPgtoCancStateRule
        {
            get
            {
                return _DescontoPgtoCancStateRule;
            }
            set
            {
                if ((_DescontoPgtoCancStateRule != value))
                {
                    _DescontoPgtoCancStateRule = value;
                    this.RaisePropertyChanged("DescontoPgtoCancStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule DigitacaoStateRule
        {
            get
            {
                return _DigitacaoStateRule;
            }
            set
            {
                if ((_DigitacaoStateRule != value))
                {
                    _DigitacaoStateRule = value;
                    this.RaisePropertyChanged("DigitacaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Like every rule setter in this class, assigning null is accepted. It raises a notice if
        /// the previous rule was not null.
        /// </summary>
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule FatorStateRule
        {
            get
            {
                return _FatorStateRule;
            }
            set
            {
                if ((_FatorStateRule != value))
                {
                    _FatorStateRule = value;
                    this.RaisePropertyChanged("FatorStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule GuidVendaSatStateRule
        {
            get
            {
                return _GuidVendaSatStateRule;
            }
            set
            {
                if ((_GuidVendaSatStateRule != value))
                {
                    _GuidVendaSatStateRule = value;
                    this.RaisePropertyChanged("GuidVendaSatStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdDocumentoEcfTrocaStateRule
        {
            get
            {
                return _IdDocumentoEcfTrocaStateRule;
            }
            set
            {
                if ((_IdDocumentoEcfTrocaStateRule != value))
                {
                    _IdDocumentoEcfTrocaStateRule = value;
                    this.RaisePropertyChanged("IdDocumentoEcfTrocaStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule IdDocumentoEcfValeStateRule
        {
            get
            {
                return _IdDocumentoEcfValeStateRule;
            }
            set
            {
                if ((_IdDocumentoEcfValeStateRule != value))
                {
                    _IdDocumentoEcfValeStateRule = value;
                    this.RaisePropertyChanged("IdDocumentoEcfValeStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule IdEquipamentoStateRule
        {
            get
            {
                return _IdEquipamentoStateRule;
            }
            set
            {
                if ((_IdEquipamentoStateRule != value))
                {
                    _IdEquipamentoStateRule = value;
                    this.RaisePropertyChanged("IdEquipamentoStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule LancamentoCaixaStateRule
        {
            get
            {
                return _LancamentoCaixaStateRule;
            }
            set
            {
                if ((_LancamentoCaixaStateRule != value))
                {
                    _LancamentoCaixaStateRule = value;
                    this.RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroCcfStateRule
        {
            get
            {
                return _NumeroCcfStateRule;
            }
            set
            {
                if ((_NumeroCcfStateRule != value))
                {
                    _NumeroCcfStateRule = value;
                    this.RaisePropertyChanged("NumeroCcfStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule NumeroCupomFiscalStateRule
        {
            get
            {
                return _NumeroCupomFiscalStateRule;
            }
            set
            {
                if ((_NumeroCupomFiscalStateRule != value))
                {
                    _NumeroCupomFiscalStateRule = value;
                    this.RaisePropertyChanged("NumeroCupomFiscalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Property names and notice strings are matched pairwise by hand in each setter. When
        /// adding a new rule property, copy the whole pattern and change the name in both places.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroFiscalCancelamentoStateRule
        {
            get
            {
                return _NumeroFiscalCancelamentoStateRule;
            }
            set
            {
                if ((_NumeroFiscalCancelamentoStateRule != value))
                {
                    _NumeroFiscalCancelamentoStateRule = value;
                    this.RaisePropertyChanged("NumeroFiscalCancelamentoStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroFiscalIpiStateRule
        {
            get
            {
                return _NumeroFiscalIpiStateRule;
            }
            set
            {
                if ((_NumeroFiscalIpiStateRule != value))
                {
                    _NumeroFiscalIpiStateRule = value;
                    this.RaisePropertyChanged("NumeroFiscalIpiStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule NumeroFiscalTrocaStateRule
        {
            get
            {
                return _NumeroFiscalTrocaStateRule;
            }
            set
            {
                if ((_NumeroFiscalTrocaStateRule != value))
                {
                    _NumeroFiscalTrocaStateRule = value;
                    this.RaisePropertyChanged("NumeroFiscalTrocaStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroFiscalVendaStateRule
        {
            get
            {
                return _NumeroFiscalVendaStateRule;
            }
            set
            {
                if ((_NumeroFiscalVendaStateRule != value))
                {
                    _NumeroFiscalVendaStateRule = value;
                    this.RaisePropertyChanged("NumeroFiscalVendaStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NumeroFiscalVinculadaStateRule
        {
            get
            {
                return _NumeroFiscalVinculadaStateRule;
            }
            set
            {
                if ((_NumeroFiscalVinculadaStateRule != value))
                {
                    _NumeroFiscalVinculadaStateRule = value;
                    this.RaisePropertyChanged("NumeroFiscalVinculadaStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule NumeroNfOrdemStateRule
        {
            get
            {
                return _NumeroNfOrdemStateRule;
            }
            set
            {
                if ((_NumeroNfOrdemStateRule != value))
                {
                    _NumeroNfOrdemStateRule = value;
                    this.RaisePropertyChanged("NumeroNfOrdemStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PeriodoFechamentoStateRule
        {
            get
            {
                return _PeriodoFechamentoStateRule;
            }
            set
            {
                if ((_PeriodoFechamentoStateRule != value))
                {
                    _PeriodoFechamentoStateRule = value;
                    this.RaisePropertyChanged("PeriodoFechamentoStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule SerieNfCancelamentoStateRule
        {
            get
            {
                return _SerieNfCancelamentoStateRule;
            }
            set
            {
                if ((_SerieNfCancelamentoStateRule != value))
                {
                    _SerieNfCancelamentoStateRule = value;
                    this.RaisePropertyChanged("SerieNfCancelamentoStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule SerieNfEntradaStateRule
        {
            get
            {
                return _SerieNfEntradaStateRule;
            }
            set
            {
                if ((_SerieNfEntradaStateRule != value))
                {
                    _SerieNfEntradaStateRule = value;
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule SerieNfIpiStateRule
        {
            get
            {
                return _SerieNfIpiStateRule;
            }
            set
            {
                if ((_SerieNfIpiStateRule != value))
                {
                    _SerieNfIpiStateRule = value;
                    this.RaisePropertyChanged("SerieNfIpiStateRule");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SerieNfOrdemStateRule
        {
            get
            {
                return _SerieNfOrdemStateRule;
            }
            set
            {
                if ((_SerieNfOrdemStateRule != value))
                {
                    _SerieNfOrdemStateRule = value;
                    this.RaisePropertyChanged("SerieNfOrdemStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule SerieNfSaidaStateRule
        {
            get
            {
                return _SerieNfSaidaStateRule;
            }
            set
            {
                if ((_SerieNfSaidaStateRule != value))
                {
                    _SerieNfSaidaStateRule = value;
                    this.RaisePropertyChanged("SerieNfSaidaStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule SerieNfVinculadaStateRule
        {
            get
            {
                return _SerieNfVinculadaStateRule;
            }
            set
            {
                if ((_SerieNfVinculadaStateRule != value))
                {
                    _SerieNfVinculadaStateRule = value;
                    this.RaisePropertyChanged("SerieNfVinculadaStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TerminalStateRule
        {
            get
            {
                return _TerminalStateRule;
            }
            set
            {
                if ((_TerminalStateRule != value))
                {
                    _TerminalStateRule = value;
                    this.RaisePropertyChanged("TerminalStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TotalVendaStateRule
        {
            get
            {
                return _TotalVendaStateRule;
            }
            set
            {
                if ((_TotalVendaStateRule != value))
                {
                    _TotalVendaStateRule = value;
                    this.RaisePropertyChanged("TotalVendaStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule ValorCanceladoStateRule
        {
            get
            {
                return _ValorCanceladoStateRule;
            }
            set
            {
                if ((_ValorCanceladoStateRule != value))
                {
                    _ValorCanceladoStateRule = value;
                    this.RaisePropertyChanged("ValorCanceladoStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule VendaFinalizadaStateRule
        {
            get
            {
                return _VendaFinalizadaStateRule;
            }
            set
            {
                if ((_VendaFinalizadaStateRule != value))
                {
                    _VendaFinalizadaStateRule = value;
                    this.RaisePropertyChanged("VendaFinalizadaStateRule");
                }
            }
        }
        
        /// <summary>
        /// The attribute without parentheses is the same attribute as the parenthesized form used
        /// elsewhere. This rule is ignored by data contract serialization in the same way.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if ((_FiltroRepStateRule != value))
                {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if ((_TabelaRepStateRule != value))
                {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Unlike the column rules, this property has no setter. The holder is created on first
        /// read, so the getter never returns null.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public LojaVendaParcelasVisualStateRule LojaVendaParcelasListStateRule
        {
            get
            {
                // The null check creates the holder only once. Every later read returns the same
                // object, so handlers attached to its PropertyChanged event stay attached.
                if ((this._LojaVendaParcelasListStateRule == null))
                {
                    this._LojaVendaParcelasListStateRule = new LojaVendaParcelasVisualStateRule();
                }
                return this._LojaVendaParcelasListStateRule;
            }
        }
        
        /// <summary>
        /// Built lazily in the same way as the parcel holder. It is also read-only from outside, so
        /// a caller cannot replace or clear it.
        /// </summary>
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public LojaVendaVisualStateRule LojaVendaListStateRule
        {
            get
            {
                if ((this._LojaVendaListStateRule == null))
                {
                    this._LojaVendaListStateRule = new LojaVendaVisualStateRule();
                }
                return this._LojaVendaListStateRule;
            }
        }
        
        /// <summary>
        /// Implementação da interface INotifyPropertyChanged para rastrear
        /// alterações nas propriedades do tipo VisualStateRule e informar a
        /// interface do usuário.
        /// </summary>
        public partial class LojaVendaParcelasVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            
            /// <summary>
            /// This field holds the delegate list for the PropertyChanged event. It is null while
            /// no handler is subscribed.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
            
            /// <summary>
            /// This rule field sits next to the per-column fields but, unlike them, is not named
            /// after a parcel column.
            /// </summary>
            private VisualStateRule _All;
            
            private VisualStateRule _Agencia;
            
            private VisualStateRule _Baixa;
            
            private VisualStateRule _Banco;
            
            private VisualStateRule _ChequeCartao;
            
            private VisualStateRule _CodigoAdministradora;
            
            /// <summary>
            /// The parcel holder has its own rule fields for branch, cash entry and terminal. These
            /// are separate from the like-named StateRule properties of the payment record itself,
            /// so setting one does not change the other.
            /// </summary>
            private VisualStateRule _CodigoFilial;
            
            private VisualStateRule _ContaCorrente;
            
            private VisualStateRule _Cotacao;
            
            private VisualStateRule _DataHoraTef;
            
            private VisualStateRule _DataParaTransferencia;
            
            private VisualStateRule _Finalizacao;
            
            private VisualStateRule _IdDocumentoEcf;
            
            private VisualStateRule _LancamentoCaixa;
            
            private VisualStateRule _Moeda;
            
            private VisualStateRule _NumeroAprovacaoCartao;
            
            private VisualStateRule _NumeroLote;
            
            private VisualStateRule _NumeroTitulo;
            
            private VisualStateRule _Parcela;
            
            /// <summary>
            /// One rule field per parcel column, each starting as null until something assigns it.
            /// </summary>
            private VisualStateRule _ParcelasCartao;
            private VisualStateRule _RedeControladora;
            
            private VisualStateRule _Terminal;
            
            private VisualStateRule _TipoPgto;
            
            private VisualStateRule _Troco;
            
            private VisualStateRule _Valor;
            
            private VisualStateRule _ValorCancelado;
            
            private VisualStateRule _ValorMoeda;
            
            /// <summary>
            /// This is the last of the per-column rule fields in the parcel holder. Each field is
            /// independent, so a rule stored in one does not affect any other.
            /// </summary>
            private VisualStateRule _Vencimento;
            
        }
    }
}
