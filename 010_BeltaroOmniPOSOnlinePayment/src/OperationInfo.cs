using Beltaro.Resources.Sources.Extensions;
using Beltaro.OmniPOS.ClientTools;
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;

namespace Beltaro.OmniPOS.OnlinePayment
{
    /// <summary>
    /// Dados da operação
    /// </summary>
    public class OperationInfo
    {
        /// <summary>
        /// Tipo de Operação
        /// </summary>
        public OnlinePaymentType OperationType { get; set; }

        /// <summary>
        /// Tipo de Operação da Transação Origem
        /// </summary>
        public OnlinePaymentType? SourceOperationType { get; set; }

        /// <summary>
        /// Número do CMC7 do Cheque
        /// </summary>
        public string Cmc7 { get; set; }

        /// <summary>
        /// Código do Banco do Cheque
        /// </summary>
        public string Banco { get; set; }

        /// <summary>
        /// Código da Agência do Cheque
        /// </summary>
        public string Agencia { get; set; }

        /// <summary>
        /// Dígito Verificador do Código da Agência
        /// </summary>
        public string AgenciaDigito { get; set; }

        /// <summary>
        /// Número da Conta Corrente do Cheque
        /// </summary>
        public string Conta { get; set; }

        /// <summary>
        /// Dígito Verificador do Número da Conta Corrente
        /// </summary>
        public string ContaDigito { get; set; }

        /// <summary>
        /// Número do Cheque emitido.
        /// </summary>
        public string NumeroCheque { get; set; }

        /// <summary>
        /// Dígito Verificador do Número do Cheque
        /// </summary>
        public string NumeroChequeDigito { get; set; }

        /// <summary>
        /// Data de Emissão do Cheque
        /// </summary>
        public DateTime DataCheque { get; set; }

        /// <summary>
        /// Tipo de Cliente (PJ-Pessoa Jurídica, PF-Pessoa Física)
        /// </summary>
        public string PfPj { get; set; }

        /// <summary>
        /// Documento do Cliente
        /// </summary>
        public string CpfCnpj { get; set; }

        /// <summary>
        /// DDD do Cliente
        /// </summary>
        public string DddCliente { get; set; }

        /// <summary>
        /// Telefone do Cliente
        /// </summary>
        public string TelefoneCliente { get; set; }

        /// <summary>
        /// Data de Aniversário do Cliente
        /// </summary>
        public DateTime Aniversario { get; set; }

        /// <summary>
        /// Tipo de Parcelamento
        /// </summary>
        [DefaultValue(""), UseShortHandDefaultValue]
        public string TipoParcelamento { get; set; }

        /// <summary>
        /// Quantidade de Parcelas
        /// </summary>
        [DefaultValue(-1), UseShortHandDefaultValue]
        public int QtdeParcelas { get; set; }

        /// <summary>
        /// Nome da Rede Credenciada (Host de Rede)
        /// </summary>
        public string Rede { get; set; }

        /// <summary>
        /// Número do NSU da Rede Credenciada
        /// </summary>
        public string Nsu { get; set; }

        /// <summary>
        /// Código da Finalização
        /// </summary>
        public string Finalizacao { get; set; }

        /// <summary>
        /// Número do Lote da Transação.
        /// </summary>
        public string Lote { get; set; }

        /// <summary>
        /// Código de Autorização da Operação
        /// </summary>
        public string CodigoAutorizacao { get; set; }

        /// <summary>
        /// Data e Hora da Operação
        /// </summary>
        public DateTime DataHoraOperacao { get; set; }

        /// <summary>
        /// Data de Vencimento do Boleto.
        /// </summary>
        public DateTime Vencimento { get; set; }

        /// <summary>
        /// Valor de Entrada
        /// </summary>
        public decimal ValorEntrada { get; set; }

        /// <summary>
        /// Valor Total (Recarga, Transação ou Boleto)
        /// </summary>
        public decimal ValorTotal { get; set; }

        /// <summary>
        /// Valor atribuído a Taxa de Serviço de um pagamento em débito
        /// </summary>
        public decimal ValorTaxaServico { get; set; }

        /// <summary>
        /// Tipo da Operação Financeira
        /// (Usado somente em Cancelamento de Operações Sentinela)
        /// </summary>
        public OnlinePaymentType TipoPgtoCancelamento { get; set; }

        /// <summary>
        /// Identificador do item de pagametno local
        /// </summary>
        public int OperationId { get; set; }

        /// <summary>
        /// Número do Título
        /// </summary>
        public string NumeroTitulo { get; set; }

        /// <summary>
        /// Número do Cupom Origem
        /// </summary>
        [DefaultValue(0), UseShortHandDefaultValue]
        public long NumeroCupom { get; set; }

        /// <summary>
        /// Tipo de Operação do Cartão de Crédito
        /// </summary>
        public TipoOperacaoCartaoCredito TipoOperacao { get; set; }

        /// <summary>
        /// Indica se na resposta da operação deverá trazer a propriedade QRCode na classe de retorno.
        /// </summary>
        public bool DevolveStringQRCode { get; set; }

        /// <summary>
        /// Campo reservado para uso interno OMNI
        /// </summary>
        public string Reservado { get; set; }
    }
}
