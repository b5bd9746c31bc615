/*
 * Gives the LojaCfSat entity a helper that records a business critique for one record in
 * LJ_ETL_CRITICAS_NEGOCIOS, keyed by branch, cash entry, terminal and type code 38, and commits
 * each insert or update at once through the context it is handed. Each call first queries that
 * table, then picks one outcome: insert a new critique, overwrite an existing one whose message
 * differs, or write nothing. Beside it sit the entity hooks, which give the record a random
 * non-negative IdLojaCfSat and run nothing on delete. A property returns no business control. Then
 * come per-field VisualStateRule holders that raise PropertyChanged only when their rule really
 * changes and that are left out of XML and data-contract serialization.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;


namespace Beltaro.ETL9002.BO.LjEtlSat {

    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlSatDomainService:LxStatusRegistro];CompositionHierarchy[LojaCfSat,LojaCfSat.LojaCfSatItem,LojaCfSatItem.LojaCfSatImposto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_CF_SAT];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    public partial class LojaCfSat : Beltaro.Data.Entity {

        #region SaveAuditLog Metodo Geral
        /// <summary>
        /// The outcome depends on the lookup and the flag. With no row, an error call inserts one.
        /// An existing row whose message differs is overwritten. Every other case writes nothing.
        /// Example: an error call with "X" inserts a row, a second error call with "X" changes
        /// nothing, and a passing call with "Y" then sets CORRIGIDO_LOJA true and the message to
        /// "Y". A passing call when no row exists never creates one, so a pass is only recorded
        /// against an earlier error.
        /// </summary>
        private void SaveAuditLog(ExtendedPOS9502 context, LojaCfSat lojaCfSat, string strCritica, bool isTypeLogError)
        {

            // The match uses branch, cash entry and terminal plus the fixed type 38, and Emissao
            // is not part of it. A record with the same three values on another date therefore
            // shares the row. FirstOrDefault takes whichever match the database returns first, so
            // any further matching rows are never read or updated here.
            Beltaro.POS9502.EDM.LJ_ETL_CRITICAS_NEGOCIOS ljEtl = (from it in context.LJ_ETL_CRITICAS_NEGOCIOS
                                                               where (
                                                                   (it.CODIGO_FILIAL.Equals(lojaCfSat.CodigoFilial)) &&
                                                                   (it.LANCAMENTO_CAIXA.Equals(lojaCfSat.LancamentoCaixa)) &&
                                                                   (it.TERMINAL.Equals(lojaCfSat.Terminal)) &&
                                                                   (it.ID_ETL_TIPO.Equals((short)38))
                                                               )
                                                               select it).FirstOrDefault();

            // A row for which IsNullOrEmpty is true is treated as absent. On an error call a
            // second row is then inserted next to it, and on a passing call nothing happens.
            if ((ljEtl == null || ljEtl.IsNullOrEmpty()))
            {
                // Only an error creates a row. A passing call with nothing on record leaves the
                // table as it was.
                if (isTypeLogError)
                {
                    // ID_ETL_TIPO must stay 38, the same as in the lookup, or later calls will not
                    // find this row. DATA takes the record's Emissao, both correction flags start
                    // false and IDPROCESSO starts at 0. The two timestamps come from separate
                    // DateTime.Now calls in local time, so they can differ slightly.
                    Beltaro.POS9502.EDM.LJ_ETL_CRITICAS_NEGOCIOS lj = new Beltaro.POS9502.EDM.LJ_ETL_CRITICAS_NEGOCIOS
                    {
                        CODIGO_FILIAL = lojaCfSat.CodigoFilial,
                        ID_ETL_TIPO = 38,
                        DATA_HORA_CRITICA = System.DateTime.Now,
                        LANCAMENTO_CAIXA = lojaCfSat.LancamentoCaixa,
                        TERMINAL = lojaCfSat.Terminal,
                        DATA = lojaCfSat.Emissao,
                        CORRIGIDO_LOJA = false,
                        CORRIGIDO_ERP = false,
                        MOTIVO_CRITICA = strCritica,
                        DATA_PARA_TRANSFERENCIA = DateTime.Now,
                        IDPROCESSO = 0
                    };
                    
                    // Only queues the insert in the context; nothing reaches the database until
                    // SaveChanges runs.
                    context.AddToLJ_ETL_CRITICAS_NEGOCIOS(lj);
                    
                    // Commits every pending change in the context, not just this row, so anything
                    // else the caller has modified on the same context is saved too. If the save
                    // throws, the exception leaves SaveAuditLog and the new row stays added in the
                    // context.
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    context.AcceptAllChanges();                    
                }
            }
            else
            {
                // An ordinal value comparison of the strings. An identical message skips the whole
                // update even when isTypeLogError has changed. Example: an error "X" followed by a
                // passing call that also passes "X" leaves CORRIGIDO_LOJA false and keeps the old
                // timestamps. A null message differs from any non-null one and does trigger the
                // update.
                if (strCritica != ljEtl.MOTIVO_CRITICA)
                {
                    // A call with isTypeLogError false means the check now passes, so the earlier
                    // critique is flagged as corrected at the store; an error call flags it as not
                    // corrected again. CORRIGIDO_ERP is left as it was.
                    ljEtl.CORRIGIDO_LOJA = !isTypeLogError;

                    // The new message replaces the old one outright; this row keeps no history of
                    // earlier messages.
                    ljEtl.MOTIVO_CRITICA = strCritica;
                    // Both timestamps move to now whenever the message changes, while DATA and the
                    // key columns keep the values written when the row was inserted.
                    ljEtl.DATA_HORA_CRITICA = System.DateTime.Now;
                    ljEtl.DATA_PARA_TRANSFERENCIA = DateTime.Now;
                    
                    // ljEtl came from this same context, so its edits are already tracked.
                    // ApplyCurrentValues copies its values onto the tracked entry with the same
                    // key, which here is this same object.
                    context.LJ_ETL_CRITICAS_NEGOCIOS.ApplyCurrentValues(ljEtl);
                    
                    // Saves the update together with any other pending change in the context, as
                    // the insert path does.
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    context.AcceptAllChanges();
                    
                }
            }
        }
        #endregion

        /// <summary>
        /// Each call replaces whatever IdLojaCfSat the entity held. Worked example: if the first
        /// four bytes read as -5 (0xFFFFFFFB), the mask clears the top bit and gives 0x7FFFFFFB,
        /// which is 2147483643.
        /// </summary>
        public void OnAfterAdd() {
            // Takes the first 4 bytes of a fresh GUID as a little-endian Int32 and masks off
            // the sign bit, so the id ranges from 0 to Int32.MaxValue and is random, not
            // sequential. Two coupons can still receive the same value, so a collision must be
            // handled by the CODIGO_FILIAL plus ID_LOJA_CF_SAT key.
            this.IdLojaCfSat =  BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Has an empty body, so a delete runs no check or cleanup from this class.
        /// </summary>
        public void OnBeforeDelete() {
        }


        #region Propriedades Calculadas

        /// <summary>
        /// A computed property left out of both XML and data-contract serialization, so serialized
        /// copies never carry it.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
                // result is never assigned, so the getter always returns null. Callers must test
                // for null before using the returned control.
                IBusinessContextControl result = null;
                return result;
            }
        }

        #endregion

        #region Properties States

        /// <summary>
        /// Holds the rule for CfNumero. The setter compares with !=, which is reference inequality
        /// unless VisualStateRule overloads the operator, so assigning the same instance again
        /// raises no event.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CfNumeroStateRule {
            get {
                return _CfNumeroStateRule;
            }
            set {
                if (_CfNumeroStateRule != value) {
                    _CfNumeroStateRule = value;
                    // The literal must match the property name exactly, because listeners use it
                    // to tell which property changed. Renaming the property means changing this
                    // string too.
                    base.RaisePropertyChanged("CfNumeroStateRule");
                }
            }
        }

        /// <summary>
        /// Example: going from null to a rule raises one event, setting null back raises a second,
        /// and setting null again while already null raises none.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CfNumeroCancelamentoStateRule {
            get {
                return _CfNumeroCancelamentoStateRule;
            }
            set {
                if (_CfNumeroCancelamentoStateRule != value) {
                    _CfNumeroCancelamentoStateRule = value;
                    base.RaisePropertyChanged("CfNumeroCancelamentoStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ChaveCfeStateRule {
            get {
                return _ChaveCfeStateRule;
            }
            set {
                // The field is assigned before the event is raised, so a handler that reads
                // ChaveCfeStateRule already sees the new rule.
                if (_ChaveCfeStateRule != value) {
                    _ChaveCfeStateRule = value;
                    base.RaisePropertyChanged("ChaveCfeStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ChaveCfeCancelamentoStateRule {
            get {
                return _ChaveCfeCancelamentoStateRule;
            }
            set {
                // The inequality guard also stops a loop when a PropertyChanged handler writes the
                // same rule back into the property.
                if (_ChaveCfeCancelamentoStateRule != value) {
                    _ChaveCfeCancelamentoStateRule = value;
                    base.RaisePropertyChanged("ChaveCfeCancelamentoStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoClienteStateRule {
            get {
                return _CodigoClienteStateRule;
            }
            set {
                // No validation is done: any rule, null included, is accepted and stored as given.
                if (_CodigoClienteStateRule != value) {
                    _CodigoClienteStateRule = value;
                    base.RaisePropertyChanged("CodigoClienteStateRule");
                }
            }
        }

        /// <summary>
        /// CodigoFilial is one of the values SaveAuditLog matches on, but this rule is separate
        /// state and neither that lookup nor any stored critique reads it.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule {
            get {
                return _CodigoFilialStateRule;
            }
            set {
                if (_CodigoFilialStateRule != value) {
                    _CodigoFilialStateRule = value;
                    base.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        /// <summary>
        /// XmlIgnore and IgnoreDataMember drop this rule during serialization, so a deserialized
        /// copy starts with whatever its backing field holds at construction.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataAutorizacaoCfeStateRule {
            get {
                return _DataAutorizacaoCfeStateRule;
            }
            set {
                if (_DataAutorizacaoCfeStateRule != value) {
                    _DataAutorizacaoCfeStateRule = value;
                    base.RaisePropertyChanged("DataAutorizacaoCfeStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataCancelamentoStateRule {
            get {
                return _DataCancelamentoStateRule;
            }
            set {
                if (_DataCancelamentoStateRule != value) {
                    _DataCancelamentoStateRule = value;
                    base.RaisePropertyChanged("DataCancelamentoStateRule");
                }
            }
        }

        /// <summary>
        /// Same pattern as the other rule properties: the getter returns the stored rule unchanged
        /// and the setter notifies only on a real change.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataContingenciaStateRule {
            get {
                return _DataContingenciaStateRule;
            }
            set {
                if (_DataContingenciaStateRule != value) {
                    _DataContingenciaStateRule = value;
                    base.RaisePropertyChanged("DataContingenciaStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataHoraEmissaoStateRule {
            get {
                return _DataHoraEmissaoStateRule;
            }
            set {
                if (_DataHoraEmissaoStateRule != value) {
                    _DataHoraEmissaoStateRule = value;
                    base.RaisePropertyChanged("DataHoraEmissaoStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataHoraSaidaStateRule {
            get {
                return _DataHoraSaidaStateRule;
            }
            set {
                if (_DataHoraSaidaStateRule != value) {
                    _DataHoraSaidaStateRule = value;
                    base.RaisePropertyChanged("DataHoraSaidaStateRule");
                }
            }
        }

        /// <summary>
        /// This rule is unrelated to DATA_PARA_TRANSFERENCIA in the critique table, which
        /// SaveAuditLog stamps on its own.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule {
            get {
                return _DataParaTransferenciaStateRule;
            }
            set {
                if (_DataParaTransferenciaStateRule != value) {
                    _DataParaTransferenciaStateRule = value;
                    base.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataSaidaStateRule {
            get {
                return _DataSaidaStateRule;
            }
            set {
                if (_DataSaidaStateRule != value) {
                    _DataSaidaStateRule = value;
                    base.RaisePropertyChanged("DataSaidaStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescontoStateRule {
            get {
                return _DescontoStateRule;
            }
            set {
                if (_DescontoStateRule != value) {
                    _DescontoStateRule = value;
                    base.RaisePropertyChanged("DescontoStateRule");
                }
            }
        }

        /// <summary>
        /// Emissao is the value SaveAuditLog copies into DATA of a new critique. The rule held here
        /// plays no part in that copy.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EmissaoStateRule {
            get {
                return _EmissaoStateRule;
            }
            set {
                if (_EmissaoStateRule != value) {
                    _EmissaoStateRule = value;
                    base.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EncargoStateRule {
            get {
                return _EncargoStateRule;
            }
            set {
                if (_EncargoStateRule != value) {
                    _EncargoStateRule = value;
                    base.RaisePropertyChanged("EncargoStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FinEmissaoCfeStateRule {
            get {
                return _FinEmissaoCfeStateRule;
            }
            set {
                if (_FinEmissaoCfeStateRule != value) {
                    _FinEmissaoCfeStateRule = value;
                    base.RaisePropertyChanged("FinEmissaoCfeStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule GuidVendaSatStateRule {
            get {
                return _GuidVendaSatStateRule;
            }
            set {
                if (_GuidVendaSatStateRule != value) {
                    _GuidVendaSatStateRule = value;
                    base.RaisePropertyChanged("GuidVendaSatStateRule");
                }
            }
        }

        /// <summary>
        /// Each rule property has its own backing field, so changing one never raises events for
        /// another.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdEquipamentoStateRule {
            get {
                return _IdEquipamentoStateRule;
            }
            set {
                if (_IdEquipamentoStateRule != value) {
                    _IdEquipamentoStateRule = value;
                    base.RaisePropertyChanged("IdEquipamentoStateRule");
                }
            }
        }

        /// <summary>
        /// IdLojaCfSat is assigned by OnAfterAdd. That hook neither reads nor sets this rule, so it
        /// keeps its value when a new id is generated.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdLojaCfSatStateRule {
            get {
                return _IdLojaCfSatStateRule;
            }
            set {
                if (_IdLojaCfSatStateRule != value) {
                    _IdLojaCfSatStateRule = value;
                    base.RaisePropertyChanged("IdLojaCfSatStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IndicaConsumidorFinalStateRule {
            get {
                return _IndicaConsumidorFinalStateRule;
            }
            set {
                if (_IndicaConsumidorFinalStateRule != value) {
                    _IndicaConsumidorFinalStateRule = value;
                    base.RaisePropertyChanged("IndicaConsumidorFinalStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IndicaPresencaCompradorStateRule {
            get {
                return _IndicaPresencaCompradorStateRule;
            }
            set {
                if (_IndicaPresencaCompradorStateRule != value) {
                    _IndicaPresencaCompradorStateRule = value;
                    base.RaisePropertyChanged("IndicaPresencaCompradorStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule InformacaoComplementarStateRule {
            get {
                return _InformacaoComplementarStateRule;
            }
            set {
                if (_InformacaoComplementarStateRule != value) {
                    _InformacaoComplementarStateRule = value;
                    base.RaisePropertyChanged("InformacaoComplementarStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule JustificativaContingenciaStateRule {
            get {
                return _JustificativaContingenciaStateRule;
            }
            set {
                if (_JustificativaContingenciaStateRule != value) {
                    _JustificativaContingenciaStateRule = value;
                    base.RaisePropertyChanged("JustificativaContingenciaStateRule");
                }
            }
        }

        /// <summary>
        /// LancamentoCaixa is another key SaveAuditLog matches on. Changing this rule has no effect
        /// on which critique row is found.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LancamentoCaixaStateRule {
            get {
                return _LancamentoCaixaStateRule;
            }
            set {
                if (_LancamentoCaixaStateRule != value) {
                    _LancamentoCaixaStateRule = value;
                    base.RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LogStatusCfeStateRule {
            get {
                return _LogStatusCfeStateRule;
            }
            set {
                if (_LogStatusCfeStateRule != value) {
                    _LogStatusCfeStateRule = value;
                    base.RaisePropertyChanged("LogStatusCfeStateRule");
                }
            }
        }

        /// <summary>
        /// Like every rule here, it is excluded from serialization, so its value does not travel
        /// with LxStatusRegistro when the entity is sent elsewhere.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LxStatusRegistroStateRule {
            get {
                return _LxStatusRegistroStateRule;
            }
            set {
                if (_LxStatusRegistroStateRule != value) {
                    _LxStatusRegistroStateRule = value;
                    base.RaisePropertyChanged("LxStatusRegistroStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule MotivoCancelamentoCfeStateRule {
            get {
                return _MotivoCancelamentoCfeStateRule;
            }
            set {
                if (_MotivoCancelamentoCfeStateRule != value) {
                    _MotivoCancelamentoCfeStateRule = value;
                    base.RaisePropertyChanged("MotivoCancelamentoCfeStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NaturezaOperacaoCodigoStateRule {
            get {
                return _NaturezaOperacaoCodigoStateRule;
            }
            set {
                if (_NaturezaOperacaoCodigoStateRule != value) {
                    _NaturezaOperacaoCodigoStateRule = value;
                    base.RaisePropertyChanged("NaturezaOperacaoCodigoStateRule");
                }
            }
        }

        /// <summary>
        /// The rule is not tied to NotaCancelada's value; nothing in this class changes it when the
        /// value changes.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NotaCanceladaStateRule {
            get {
                return _NotaCanceladaStateRule;
            }
            set {
                if (_NotaCanceladaStateRule != value) {
                    _NotaCanceladaStateRule = value;
                    base.RaisePropertyChanged("NotaCanceladaStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NotaImpressaStateRule {
            get {
                return _NotaImpressaStateRule;
            }
            set {
                if (_NotaImpressaStateRule != value) {
                    _NotaImpressaStateRule = value;
                    base.RaisePropertyChanged("NotaImpressaStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ObsStateRule {
            get {
                return _ObsStateRule;
            }
            set {
                if (_ObsStateRule != value) {
                    _ObsStateRule = value;
                    base.RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ObsInteresseFiscoStateRule {
            get {
                return _ObsInteresseFiscoStateRule;
            }
            set {
                if (_ObsInteresseFiscoStateRule != value) {
                    _ObsInteresseFiscoStateRule = value;
                    base.RaisePropertyChanged("ObsInteresseFiscoStateRule");
                }
            }
        }

        /// <summary>
        /// Reading the rule has no side effects; only the setter can raise PropertyChanged.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ProtocoloAutorizacaoCfeStateRule {
            get {
                return _ProtocoloAutorizacaoCfeStateRule;
            }
            set {
                if (_ProtocoloAutorizacaoCfeStateRule != value) {
                    _ProtocoloAutorizacaoCfeStateRule = value;
                    base.RaisePropertyChanged("ProtocoloAutorizacaoCfeStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ProtocoloCancelamentoCfeStateRule {
            get {
                return _ProtocoloCancelamentoCfeStateRule;
            }
            set {
                if (_ProtocoloCancelamentoCfeStateRule != value) {
                    _ProtocoloCancelamentoCfeStateRule = value;
                    base.RaisePropertyChanged("ProtocoloCancelamentoCfeStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule QtdeTotalStateRule {
            get {
                return _QtdeTotalStateRule;
            }
            set {
                if (_QtdeTotalStateRule != value) {
                    _QtdeTotalStateRule = value;
                    base.RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }

        /// <summary>
        /// The event name passed matches the property name SerieNfStateRule, not the data field's
        /// name, so listeners of SerieNf itself are not notified.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule SerieNfStateRule {
            get {
                return _SerieNfStateRule;
            }
            set {
                if (_SerieNfStateRule != value) {
                    _SerieNfStateRule = value;
                    base.RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule StatusCfeStateRule {
            get {
                return _StatusCfeStateRule;
            }
            set {
                if (_StatusCfeStateRule != value) {
                    _StatusCfeStateRule = value;
                    base.RaisePropertyChanged("StatusCfeStateRule");
                }
            }
        }

        /// <summary>
        /// Terminal is the third lookup value in SaveAuditLog. This rule is independent of it and
        /// of any critique already stored.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TerminalStateRule {
            get {
                return _TerminalStateRule;
            }
            set {
                if (_TerminalStateRule != value) {
                    _TerminalStateRule = value;
                    base.RaisePropertyChanged("TerminalStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TipoEmissaoCfeStateRule {
            get {
                return _TipoEmissaoCfeStateRule;
            }
            set {
                if (_TipoEmissaoCfeStateRule != value) {
                    _TipoEmissaoCfeStateRule = value;
                    base.RaisePropertyChanged("TipoEmissaoCfeStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TipoOrigemStateRule {
            get {
                return _TipoOrigemStateRule;
            }
            set {
                if (_TipoOrigemStateRule != value) {
                    _TipoOrigemStateRule = value;
                    base.RaisePropertyChanged("TipoOrigemStateRule");
                }
            }
        }

        /// <summary>
        /// UtcDataAutorizacaoCfe has its own rule here, separate from DataAutorizacaoCfeStateRule,
        /// so setting one leaves the other as it was.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule UtcDataAutorizacaoCfeStateRule {
            get {
                return _UtcDataAutorizacaoCfeStateRule;
            }
            set {
                if (_UtcDataAutorizacaoCfeStateRule != value) {
                    _UtcDataAutorizacaoCfeStateRule = value;
                    base.RaisePropertyChanged("UtcDataAutorizacaoCfeStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule UtcDataSaidaStateRule {
            get {
                return _UtcDataSaidaStateRule;
            }
            set {
                if (_UtcDataSaidaStateRule != value) {
                    _UtcDataSaidaStateRule = value;
                    base.RaisePropertyChanged("UtcDataSaidaStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule UtcEmissaoStateRule {
            get {
                return _UtcEmissaoStateRule;
            }
            set {
                if (_UtcEmissaoStateRule != value) {
                    _UtcEmissaoStateRule = value;
                    base.RaisePropertyChanged("UtcEmissaoStateRule");
                }
            }
        }

        /// <summary>
        /// Assigning a different instance always raises the event, even if that instance describes
        /// the same visual state, unless VisualStateRule's own equality says otherwise.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorAproxImpostosStateRule {
            get {
                return _ValorAproxImpostosStateRule;
            }
            set {
                if (_ValorAproxImpostosStateRule != value) {
                    _ValorAproxImpostosStateRule = value;
                    base.RaisePropertyChanged("ValorAproxImpostosStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorImpostoAgregarStateRule {
            get {
                return _ValorImpostoAgregarStateRule;
            }
            set {
                if (_ValorImpostoAgregarStateRule != value) {
                    _ValorImpostoAgregarStateRule = value;
                    base.RaisePropertyChanged("ValorImpostoAgregarStateRule");
                }
            }
        }

        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorTotalStateRule {
            get {
                return _ValorTotalStateRule;
            }
            set {
                if (_ValorTotalStateRule != value) {
                    _ValorTotalStateRule = value;
                    base.RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }

        /// <summary>
        /// ValorTotalItens and ValorTotal each keep their own rule, and setting one never updates
        /// the other.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ValorTotalItensStateRule {
            get {
                return _ValorTotalItensStateRule;
            }
            set {
                if (_ValorTotalItensStateRule != value) {
                    _ValorTotalItensStateRule = value;
                    base.RaisePropertyChanged("ValorTotalItensStateRule");
                }
            }
        }

        /// <summary>
        /// FiltroRepStateRule follows the same guarded setter, so repeated assignment of the
        /// current rule stays silent.
        /// </summary>
        [XmlIgnore][IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule {
            get {
                return _FiltroRepStateRule;
            }
            set {
                if (_FiltroRepStateRule != value) {
                    _FiltroRepStateRule = value;
                    base.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        #endregion
    }
}
