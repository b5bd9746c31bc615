// The data members of LojaVenda that its service and rules name (the generated part holding them is not in the
// tree), in the shape of the members beside them; types from the model's columns (LOJA_VENDA).
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LojaVenda
    {
        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.DATA_DIGITACAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataDigitacao")]
        public System.Nullable<System.DateTime> DataDigitacao
        {
            get
            {
                return this._DataDigitacao;
            }
            set
            {
                if (this._DataDigitacao != value)
                {
                    this.ValidateProperty("DataDigitacao", value);
                    this.RaiseDataMemberChanging("DataDigitacao");
                    this._DataDigitacao = value;
                    this.RaiseDataMemberChanged("DataDigitacao");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.DATA_HORA_CANCELAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataHoraCancelamento")]
        public System.Nullable<System.DateTime> DataHoraCancelamento
        {
            get
            {
                return this._DataHoraCancelamento;
            }
            set
            {
                if (this._DataHoraCancelamento != value)
                {
                    this.ValidateProperty("DataHoraCancelamento", value);
                    this.RaiseDataMemberChanging("DataHoraCancelamento");
                    this._DataHoraCancelamento = value;
                    this.RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.DATA_VENDA", IsSuggestion = false, LookUpInfo = "")]
        [Key()]
        [DataMember(EmitDefaultValue = true, Name = "DataVenda")]
        public System.DateTime DataVenda
        {
            get
            {
                return this._DataVenda;
            }
            set
            {
                if (this._DataVenda != value)
                {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.DESCONTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Desconto")]
        public System.Nullable<decimal> Desconto
        {
            get
            {
                return this._Desconto;
            }
            set
            {
                if (this._Desconto != value)
                {
                    this.ValidateProperty("Desconto", value);
                    this.RaiseDataMemberChanging("Desconto");
                    this._Desconto = value;
                    this.RaiseDataMemberChanged("Desconto");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.FATOR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Fator")]
        public System.Nullable<decimal> Fator
        {
            get
            {
                return this._Fator;
            }
            set
            {
                if (this._Fator != value)
                {
                    this.ValidateProperty("Fator", value);
                    this.RaiseDataMemberChanging("Fator");
                    this._Fator = value;
                    this.RaiseDataMemberChanged("Fator");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.GERENTE_LOJA_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "GerenteLojaFk")]
        public string GerenteLojaFk
        {
            get
            {
                return this._GerenteLojaFk;
            }
            set
            {
                if (this._GerenteLojaFk != value)
                {
                    this.ValidateProperty("GerenteLojaFk", value);
                    this.RaiseDataMemberChanging("GerenteLojaFk");
                    this._GerenteLojaFk = value;
                    this.RaiseDataMemberChanged("GerenteLojaFk");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.GERENTE_PERIODO_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "GerentePeriodoFk")]
        public string GerentePeriodoFk
        {
            get
            {
                return this._GerentePeriodoFk;
            }
            set
            {
                if (this._GerentePeriodoFk != value)
                {
                    this.ValidateProperty("GerentePeriodoFk", value);
                    this.RaiseDataMemberChanging("GerentePeriodoFk");
                    this._GerentePeriodoFk = value;
                    this.RaiseDataMemberChanged("GerentePeriodoFk");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.ID_INTERMEDIADOR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IdIntermediador")]
        public System.Nullable<int> IdIntermediador
        {
            get
            {
                return this._IdIntermediador;
            }
            set
            {
                if (this._IdIntermediador != value)
                {
                    this.ValidateProperty("IdIntermediador", value);
                    this.RaiseDataMemberChanging("IdIntermediador");
                    this._IdIntermediador = value;
                    this.RaiseDataMemberChanged("IdIntermediador");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.ID_MOTIVO_DEVOLUCAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "IdMotivoDevolucao")]
        public System.Nullable<short> IdMotivoDevolucao
        {
            get
            {
                return this._IdMotivoDevolucao;
            }
            set
            {
                if (this._IdMotivoDevolucao != value)
                {
                    this.ValidateProperty("IdMotivoDevolucao", value);
                    this.RaiseDataMemberChanging("IdMotivoDevolucao");
                    this._IdMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.LANCAMENTO_CAIXA_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "LancamentoCaixaFk")]
        public string LancamentoCaixaFk
        {
            get
            {
                return this._LancamentoCaixaFk;
            }
            set
            {
                if (this._LancamentoCaixaFk != value)
                {
                    this.ValidateProperty("LancamentoCaixaFk", value);
                    this.RaiseDataMemberChanging("LancamentoCaixaFk");
                    this._LancamentoCaixaFk = value;
                    this.RaiseDataMemberChanged("LancamentoCaixaFk");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.LX_VENDA_ORIGEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "LxVendaOrigem")]
        public byte LxVendaOrigem
        {
            get
            {
                return this._LxVendaOrigem;
            }
            set
            {
                if (this._LxVendaOrigem != value)
                {
                    this.ValidateProperty("LxVendaOrigem", value);
                    this.RaiseDataMemberChanging("LxVendaOrigem");
                    this._LxVendaOrigem = value;
                    this.RaiseDataMemberChanged("LxVendaOrigem");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.MOTIVO_CANCELAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "MotivoCancelamento")]
        public System.Nullable<short> MotivoCancelamento
        {
            get
            {
                return this._MotivoCancelamento;
            }
            set
            {
                if (this._MotivoCancelamento != value)
                {
                    this.ValidateProperty("MotivoCancelamento", value);
                    this.RaiseDataMemberChanging("MotivoCancelamento");
                    this._MotivoCancelamento = value;
                    this.RaiseDataMemberChanged("MotivoCancelamento");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.NSU_ACUMULO_FIDELIDADE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "NsuAcumuloFidelidade")]
        public string NsuAcumuloFidelidade
        {
            get
            {
                return this._NsuAcumuloFidelidade;
            }
            set
            {
                if (this._NsuAcumuloFidelidade != value)
                {
                    this.ValidateProperty("NsuAcumuloFidelidade", value);
                    this.RaiseDataMemberChanging("NsuAcumuloFidelidade");
                    this._NsuAcumuloFidelidade = value;
                    this.RaiseDataMemberChanged("NsuAcumuloFidelidade");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.OPERACAO_VENDA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "OperacaoVenda")]
        public string OperacaoVenda
        {
            get
            {
                return this._OperacaoVenda;
            }
            set
            {
                if (this._OperacaoVenda != value)
                {
                    this.ValidateProperty("OperacaoVenda", value);
                    this.RaiseDataMemberChanging("OperacaoVenda");
                    this._OperacaoVenda = value;
                    this.RaiseDataMemberChanged("OperacaoVenda");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.PERIODO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "Periodo")]
        public string Periodo
        {
            get
            {
                return this._Periodo;
            }
            set
            {
                if (this._Periodo != value)
                {
                    this.ValidateProperty("Periodo", value);
                    this.RaiseDataMemberChanging("Periodo");
                    this._Periodo = value;
                    this.RaiseDataMemberChanged("Periodo");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.PERIODO_FECHAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "PeriodoFechamento")]
        public string PeriodoFechamento
        {
            get
            {
                return this._PeriodoFechamento;
            }
            set
            {
                if (this._PeriodoFechamento != value)
                {
                    this.ValidateProperty("PeriodoFechamento", value);
                    this.RaiseDataMemberChanging("PeriodoFechamento");
                    this._PeriodoFechamento = value;
                    this.RaiseDataMemberChanged("PeriodoFechamento");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.PGTO_INTERMEDIADOR", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "PgtoIntermediador")]
        public System.Nullable<bool> PgtoIntermediador
        {
            get
            {
                return this._PgtoIntermediador;
            }
            set
            {
                if (this._PgtoIntermediador != value)
                {
                    this.ValidateProperty("PgtoIntermediador", value);
                    this.RaiseDataMemberChanging("PgtoIntermediador");
                    this._PgtoIntermediador = value;
                    this.RaiseDataMemberChanged("PgtoIntermediador");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.QTDE_IXRANO_ACUMULADOS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeIxranoAcumulados")]
        public System.Nullable<decimal> QtdeIxranoAcumulados
        {
            get
            {
                return this._QtdeIxranoAcumulados;
            }
            set
            {
                if (this._QtdeIxranoAcumulados != value)
                {
                    this.ValidateProperty("QtdeIxranoAcumulados", value);
                    this.RaiseDataMemberChanging("QtdeIxranoAcumulados");
                    this._QtdeIxranoAcumulados = value;
                    this.RaiseDataMemberChanged("QtdeIxranoAcumulados");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.QTDE_IXRANO_RESGATADOS", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeIxranoResgatados")]
        public System.Nullable<decimal> QtdeIxranoResgatados
        {
            get
            {
                return this._QtdeIxranoResgatados;
            }
            set
            {
                if (this._QtdeIxranoResgatados != value)
                {
                    this.ValidateProperty("QtdeIxranoResgatados", value);
                    this.RaiseDataMemberChanging("QtdeIxranoResgatados");
                    this._QtdeIxranoResgatados = value;
                    this.RaiseDataMemberChanged("QtdeIxranoResgatados");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.QTDE_TOTAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeTotal")]
        public System.Nullable<int> QtdeTotal
        {
            get
            {
                return this._QtdeTotal;
            }
            set
            {
                if (this._QtdeTotal != value)
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    this._QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.QTDE_TROCA_TOTAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "QtdeTrocaTotal")]
        public System.Nullable<int> QtdeTrocaTotal
        {
            get
            {
                return this._QtdeTrocaTotal;
            }
            set
            {
                if (this._QtdeTrocaTotal != value)
                {
                    this.ValidateProperty("QtdeTrocaTotal", value);
                    this.RaiseDataMemberChanging("QtdeTrocaTotal");
                    this._QtdeTrocaTotal = value;
                    this.RaiseDataMemberChanged("QtdeTrocaTotal");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.SUGESTAO_COD_FORMA_PGTO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "SugestaoCodFormaPgto")]
        public string SugestaoCodFormaPgto
        {
            get
            {
                return this._SugestaoCodFormaPgto;
            }
            set
            {
                if (this._SugestaoCodFormaPgto != value)
                {
                    this.ValidateProperty("SugestaoCodFormaPgto", value);
                    this.RaiseDataMemberChanging("SugestaoCodFormaPgto");
                    this._SugestaoCodFormaPgto = value;
                    this.RaiseDataMemberChanged("SugestaoCodFormaPgto");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.TERMINAL_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TerminalFk")]
        public string TerminalFk
        {
            get
            {
                return this._TerminalFk;
            }
            set
            {
                if (this._TerminalFk != value)
                {
                    this.ValidateProperty("TerminalFk", value);
                    this.RaiseDataMemberChanging("TerminalFk");
                    this._TerminalFk = value;
                    this.RaiseDataMemberChanged("TerminalFk");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.TERMINAL_PGTO_FK", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TerminalPgtoFk")]
        public string TerminalPgtoFk
        {
            get
            {
                return this._TerminalPgtoFk;
            }
            set
            {
                if (this._TerminalPgtoFk != value)
                {
                    this.ValidateProperty("TerminalPgtoFk", value);
                    this.RaiseDataMemberChanging("TerminalPgtoFk");
                    this._TerminalPgtoFk = value;
                    this.RaiseDataMemberChanged("TerminalPgtoFk");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.TICKET", IsSuggestion = false, LookUpInfo = "")]
        [Key()]
        [DataMember(EmitDefaultValue = true, Name = "Ticket")]
        public string Ticket
        {
            get
            {
                return this._Ticket;
            }
            set
            {
                if (this._Ticket != value)
                {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.TICKET_IMPRESSO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TicketImpresso")]
        public bool TicketImpresso
        {
            get
            {
                return this._TicketImpresso;
            }
            set
            {
                if (this._TicketImpresso != value)
                {
                    this.ValidateProperty("TicketImpresso", value);
                    this.RaiseDataMemberChanging("TicketImpresso");
                    this._TicketImpresso = value;
                    this.RaiseDataMemberChanged("TicketImpresso");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.TOTAL_QTDE_CANCELADA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "TotalQtdeCancelada")]
        public System.Nullable<int> TotalQtdeCancelada
        {
            get
            {
                return this._TotalQtdeCancelada;
            }
            set
            {
                if (this._TotalQtdeCancelada != value)
                {
                    this.ValidateProperty("TotalQtdeCancelada", value);
                    this.RaiseDataMemberChanging("TotalQtdeCancelada");
                    this._TotalQtdeCancelada = value;
                    this.RaiseDataMemberChanged("TotalQtdeCancelada");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.VALOR_CANCELADO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ValorCancelado")]
        public System.Nullable<decimal> ValorCancelado
        {
            get
            {
                return this._ValorCancelado;
            }
            set
            {
                if (this._ValorCancelado != value)
                {
                    this.ValidateProperty("ValorCancelado", value);
                    this.RaiseDataMemberChanging("ValorCancelado");
                    this._ValorCancelado = value;
                    this.RaiseDataMemberChanged("ValorCancelado");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.VALOR_FRETE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ValorFrete")]
        public System.Nullable<decimal> ValorFrete
        {
            get
            {
                return this._ValorFrete;
            }
            set
            {
                if (this._ValorFrete != value)
                {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.VALOR_IPI", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ValorIpi")]
        public System.Nullable<decimal> ValorIpi
        {
            get
            {
                return this._ValorIpi;
            }
            set
            {
                if (this._ValorIpi != value)
                {
                    this.ValidateProperty("ValorIpi", value);
                    this.RaiseDataMemberChanging("ValorIpi");
                    this._ValorIpi = value;
                    this.RaiseDataMemberChanged("ValorIpi");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_VENDA.VALOR_PAGO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(EmitDefaultValue = true, Name = "ValorPago")]
        public System.Nullable<decimal> ValorPago
        {
            get
            {
                return this._ValorPago;
            }
            set
            {
                if (this._ValorPago != value)
                {
                    this.ValidateProperty("ValorPago", value);
                    this.RaiseDataMemberChanging("ValorPago");
                    this._ValorPago = value;
                    this.RaiseDataMemberChanged("ValorPago");
                }
            }
        }
    }
}
