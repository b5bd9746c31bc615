namespace Beltaro.OmniPOS.OnlinePayment
{
    using System;
    using Beltaro.OmniPOS.ClientTools;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>Integração para o software Lanranix da Beltaro.</summary>
    public partial class Lanranix : OnlinePaymentBase
    {
        /// <summary>Campo.</summary>
        public class LanranixField
        {
            /// <summary>Obtém ou define o campo.</summary>
            public int Id { get; set; }

            /// <summary>Obtém ou define o tipo do campo.</summary>
            public string Type { get; set; }

            /// <summary>Obtém ou define a precisão do campo.</summary>
            public int? Precision { get; set; }

            /// <summary>Obtém ou define o valor mínimo do campo.</summary>
            public int? MinValue { get; set; }

            /// <summary>Obtém ou define o valor máximo do campo.</summary>
            public int? MaxValue { get; set; }

            /// <summary>Obtém ou define a descrição do campo.</summary>
            public string Description { get; set; }
        }

        /// <summary>Rede autorizadoras de cartão</summary>
        public class LanranixRedesAutorizadoras
        {
            /// <summary>Obtém ou define o código da rede</summary>
            public string Code { get; set; }

            /// <summary>Obtém ou define a descrição da rede</summary>
            public string Description { get; set; }
        }

        /// <summary>Bandeiras de cartão</summary>
        public class LanranixBandeiras
        {
            /// <summary>Obtém ou define o código da bandeira</summary>
            public string Code { get; set; }

            /// <summary>Obtém ou define a descrição da bandeira</summary>
            public string Description { get; set; }
        }

        /// <summary>Obtém a lista de redes autorizadoras</summary>
        public static Dictionary<string, LanranixRedesAutorizadoras> RedesAutorizadoras
        {
            get
            {
                // The table is built on first read and then reused, so every caller gets the same
                // dictionary instance and sees any change made to it.
                if (_RedesAutorizadoras != null)
                    return _RedesAutorizadoras;

                // Each key equals the Code of its entry, so a lookup by key and the stored Code
                // always agree.
                _RedesAutorizadoras = new Dictionary<string, LanranixRedesAutorizadoras>
                {
                    { "00000", new LanranixRedesAutorizadoras() { Code = "00000", Description = "Não definida." } },
                    { "00001", new LanranixRedesAutorizadoras() { Code = "00001", Description = "Tecban" } },
                    { "00004", new LanranixRedesAutorizadoras() { Code = "00004", Description = "Visanet - Especificação 200001" } },
                    { "00005", new LanranixRedesAutorizadoras() { Code = "00005", Description = "Redecard" } },
                    { "00006", new LanranixRedesAutorizadoras() { Code = "00006", Description = "Amex" } },
                    { "00021", new LanranixRedesAutorizadoras() { Code = "00021", Description = "Banrisul" } },
                    { "00031", new LanranixRedesAutorizadoras() { Code = "00031", Description = "Ticket combustível" } },
                    { "00082", new LanranixRedesAutorizadoras() { Code = "00082", Description = "GetNet" } },
                    { "00125", new LanranixRedesAutorizadoras() { Code = "00125", Description = "Visanet – Especificação 4.1" } },
                };

                return _RedesAutorizadoras;
            }
        }

        /// <summary>Obtém a lista de possíveis bandeiras</summary>
        public static Dictionary<string, LanranixBandeiras> Bandeiras
        {
            get
            {
                if (_Bandeiras != null)
                    return _Bandeiras;

                // Each key equals the Code of its entry, as in the network table. The codes are
                // not contiguous; there is no "00009".
                _Bandeiras = new Dictionary<string, LanranixBandeiras>
                {
                    { "00000", new LanranixBandeiras() { Code = "00000", Description = "Não definida." } },
                    { "00001", new LanranixBandeiras() { Code = "00001", Description = "Visa" } },
                    { "00002", new LanranixBandeiras() { Code = "00002", Description = "Mastercard" } },
                    { "00003", new LanranixBandeiras() { Code = "00003", Description = "Diners" } },
                    { "00004", new LanranixBandeiras() { Code = "00004", Description = "American Express" } },
                    { "00005", new LanranixBandeiras() { Code = "00005", Description = "Sollo" } },
                    { "00006", new LanranixBandeiras() { Code = "00006", Description = "Sidecard (Redecard)" } },
                    { "00007", new LanranixBandeiras() { Code = "00007", Description = "Private Label (Redecard)" } },
                    { "00008", new LanranixBandeiras() { Code = "00008", Description = "Redeshop" } },
                    { "00010", new LanranixBandeiras() { Code = "00010", Description = "Fininvest (Visanet)" } },
                    { "00011", new LanranixBandeiras() { Code = "00011", Description = "JCB" } },
                    { "00012", new LanranixBandeiras() { Code = "00012", Description = "Hipercard" } },
                    { "00013", new LanranixBandeiras() { Code = "00013", Description = "Aura" } },
                    { "00014", new LanranixBandeiras() { Code = "00014", Description = "Losango" } },
                    { "00015", new LanranixBandeiras() { Code = "00015", Description = "Sorocred" } },
                };

                return _Bandeiras;
            }
        }

        /// <summary>Cria ponto de restauração prévia com as informações do pagamento realizado no pinpad.</summary>
        /// <param name="operationValue">O valor do pagamento.</param>
        /// <returns>Verdadeiro caso a criação do ponto tenha tido sucesso.</returns>
        public bool CreateRestorePoint(decimal operationValue)
        {
            // Builds the restore point from the fields the pinpad operation has stored so far.
            // Field 591 holds the amount in cents, so "1999" becomes 19.99. Without it,
            // operationValue is used as given. decimal.Parse follows the current culture and
            // throws on text it can't read, and nothing here catches that, so the exception
            // reaches the caller.
            PendingTransaction Transaction = new PendingTransaction();

            Transaction.Type = this.OperationType;
            Transaction.FiscalNumber = this.CurrentFiscalReceipt;

            // Data e hora
            if (this.OperationData.ContainsKey(105))
            {
                try
                {
                    // The field must be exactly 14 digits in yyyyMMddHHmmss order. When field 105
                    // is absent, DateTime is not set here at all.
                    Transaction.DateTime = DateTime.ParseExact(this.OperationData[105], "yyyyMMddHHmmss", CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                    // An unreadable timestamp falls back to the local current time, so a bad field
                    // 105 never stops the restore point from being saved.
                    Transaction.DateTime = DateTime.Now;
                }
            }

            // Valor
            Transaction.Value = this.OperationData.ContainsKey(591) ? (decimal.Parse(this.OperationData[591]) / 100) : operationValue;

            // NSU para o cliente... em algumas transacções o ponto de LANRANIX é gerado antes do campo 133 ser armazenado, neste caso procuraremos pelo campo 134 e 135 como alternativa
            Transaction.NSU = "";
            // Fields are tried in the order 133, 134, 135, and an empty string counts as missing.
            // When 133 is empty, NSU and NSUHost can hold the same field 134 value. When all three
            // are empty, NSU stays "".
            if (this.OperationData.ContainsKey(133) && !string.IsNullOrEmpty(this.OperationData[133]))
            {
                Transaction.NSU = this.OperationData[133];
            }
            else if (this.OperationData.ContainsKey(134) && !string.IsNullOrEmpty(this.OperationData[134]))
            {
                Transaction.NSU = this.OperationData[134];
            }
            else if (this.OperationData.ContainsKey(135) && !string.IsNullOrEmpty(this.OperationData[135]))
            {
                Transaction.NSU = this.OperationData[135];
            }

            // NSU da LANRANIX
            Transaction.NSUHost = "";
            // NSUHost comes only from field 134 and has no fallback, so it can stay "" even when
            // NSU was filled.
            if (this.OperationData.ContainsKey(134) && !string.IsNullOrEmpty(this.OperationData[134]))
            {
                Transaction.NSUHost = this.OperationData[134];
            }

            // Rede autorizadora
            if (this.OperationData.ContainsKey(131) && RedesAutorizadoras.ContainsKey(this.OperationData[131]))
            {
                // The lookup needs the exact five-digit key, such as "00005". Codes not in the
                // table, or a missing field 131, leave both network properties untouched.
                Transaction.IdRedeAutorizadora = RedesAutorizadoras[this.OperationData[131]].Code;
                Transaction.RedeAutorizadora = RedesAutorizadoras[this.OperationData[131]].Description;
            }

            // Bandeira
            if (this.OperationData.ContainsKey(132) && Bandeiras.ContainsKey(this.OperationData[132]))
            {
                // Same rule as for the network: field 132 must match a key such as "00012", or
                // both brand properties stay unset.
                Transaction.IdBandeira = Bandeiras[this.OperationData[132]].Code;
                Transaction.Bandeira = Bandeiras[this.OperationData[132]].Description;
            }

            // Salva o ponto de restauração
            Transaction.SaveRestorePoint();
            
            // This is the only return. Failures show up as exceptions from parsing or from
            // SaveRestorePoint, not as false.
            return true;
        }

        /// <summary>Apaga o ponto de restauração</summary>
        public void ClearRestorePoint()
        {
            // The key name is fixed, and nothing here checks whether a restore point exists first.
            RegistryTools.CurrentUserDeleteKey("OnlinePaymentsRestorePoint");
        }
    }

    /// <summary>Destino da mensagem.</summary>
    public enum MessageDestination
    {
        /// <summary>Operador.</summary>
        Operator,

        /// <summary>Cliente.</summary>
        Customer,

        /// <summary>Cliente e operador.</summary>
        Both
    }

    /// <summary>Tipo da integração TEF.</summary>
    public enum TEFType
    {
        /// <summary>TEF dedicado.</summary>
        Dedicated,

        /// <summary>TEF Dial.</summary>
        Dialup,

        /// <summary>TEF Direção.</summary>
        Direcao,

        /// <summary>TEF Orbital.</summary>
        ORBITAL,

        /// <summary>The standard TEF (dedicated), as the TEF dialogs name it.</summary>
        Padrao = Dedicated,
    }

    /// <summary>Tipo de operação de cartão de crédito.</summary>
    public enum TipoOperacaoCartaoCredito
    {
        /// <summary>Tipo de operação de cartão de crédito à vista.</summary>
        AV,

        /// <summary>Tipo de operação de cartão de crédito parcelado pela loja.</summary>
        FL,

        /// <summary>Tipo de operação de cartão de crédito parcelado pela administradora.</summary>
        FA
    }

    /// <summary>Tipo da integração Online Payment</summary>
    public enum OnlinePaymentType
    {
        /// <summary>Pagamento em dinheiro</summary>
        Payment = 0,

        /// <summary>Pagamento em cheque</summary>
        Check = 1,

        /// <summary>Pagamento com cartão de débito</summary>
        DebitCard = 2,

        /// <summary>Pagamento com cartão de crédito</summary>
        CreditCard = 3,

        /// <summary>Pagamento com vale-refeição ou presente, retorna o valor de cada um dos cartões através dos parâmetros RedeTransactionInfo</summary>
        Cards = 4,

        /// <summary>Pagamento por QRCode DTEF</summary>
        QRCodeDTEF = 5,

        /// <summary>Pagamento de Recarga Pré-Paga</summary>
        PrePaidCharge = 300,

        /// <summary>Pagamento de Boleto Bancário</summary>
        BankPayment = 310,

        /// <summary>Administração do PinPad/POS.</summary>
        Administration = 110,

        /// <summary>Envio de mensagem direto para o PinPad via Ethernet/Cloud.</summary>
        Communication = 111,

        /// <summary>Pagamento com carteira digital de pessoa física.</summary>
        DigitalWallet = 122,

        /// <summary>Cancelamento de pagamento com carteira digital de pessoa física.</summary>
        DigitalWalletCancel = 123,

        /// <summary>Cancela uma determinada operação em execução.</summary>
        Cancel = 200,

        /// <summary>Pagamento Private Label DTEF</summary>
        PrivateLabelDTEF = 305,
    }
}
