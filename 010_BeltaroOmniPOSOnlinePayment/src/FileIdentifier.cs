/*
 * Defines field identifiers in a three-digit, dash, three-digit form, running from 000-000 to
 * 999-999, plus a CR LF line separator. OnlinePaymentBase.ExtractInfo looks for these identifiers
 * in a result text and reads the value after each one up to the next '\r'. It strips surrounding
 * quotes only when the identifier's first three digits are 029, 711, 713 or 715.
 */
namespace Beltaro.OmniPOS.OnlinePayment
{
    /// <summary>
    /// Holds only constants. C# const values are copied into calling assemblies at compile time, so
    /// changing one here means rebuilding every assembly that uses it.
    /// </summary>
    public class FileIdentifier
    {
        #region Versão 1.00

        /// <summary>
        /// Header and Footer hold the lowest and highest identifiers in the set.
        /// </summary>
        public const string Header = "000-000";
        public const string Id = "001-000";
        public const string DocumentoFiscal = "002-000";
        public const string ValorTotal = "003-000";
        public const string Moeda = "004-000";
        public const string Cmc7 = "005-000";
        public const string PfPj = "006-000";
        public const string CpfCnpj = "007-000";
        public const string DataCheque = "008-000";
        public const string Status = "009-000";
        public const string Rede = "010-000";
        public const string TipoTransacao = "011-000";
        public const string Nsu = "012-000";
        public const string CodigoAutorizacao = "013-000";
        public const string Lote = "014-000";
        public const string TimestampHost = "015-000";
        public const string TimestampLocal = "016-000";
        public const string TipoParcelamento = "017-000";
        public const string QtdeParcelas = "018-000";
        /// <summary>
        /// Some identifiers end in -001 instead of -000. ExtractInfo matches the whole string, so
        /// the suffix must be passed exactly.
        /// </summary>
        public const string Vencimento = "019-001";
        public const string ParcelaValor = "020-001";
        public const string TransacaoParcela = "021-001";
        public const string DataTransacao = "022-000";
        public const string HoraTransacao = "023-000";
        public const string DataPreDatado = "024-000";
        public const string NsuCancelamento = "025-000";
        public const string TimestampCancelamento = "026-000";
        public const string Finalizacao = "027-000";
        public const string QtdeLinhasComprovante = "028-000";
        /// <summary>
        /// Comprovante, ViaReduzida, ViaCliente and ViaEstabelecimento use the prefixes that
        /// trigger quote stripping in ExtractInfo; an identifier with any other prefix keeps its
        /// quotes.
        /// </summary>
        public const string Comprovante = "029-001";
        public const string MensagemOperador = "030-000";
        public const string MensagemCliente = "031-000";
        public const string AutenticacaoCheque = "032-000";
        public const string Banco = "033-000";
        public const string Agencia = "034-000";
        public const string AgenciaDigito = "035-000";
        public const string Conta = "036-000";
        public const string ContaDigito = "037-000";
        public const string NumeroCheque = "038-000";
        public const string NumeroChequeDigito = "039-000";
        public const string BandeiraCartao = "040-000";
        public const string DddCliente = "150-001";
        public const string TelefoneCliente = "150-002";
        public const string NumeroFiscal = "204-001";
        public const string Aniversario = "210-031";
        public const string Filtros = "501-001";
        public const string RetornoMultiplo = "703-001";
        public const string QtdeLinhasViaReduzida = "710-000";
        public const string ViaReduzida = "711-001";
        public const string QtdeLinhasViaCliente = "712-000";
        public const string ViaCliente = "713-001";
        public const string QtdeLinhasViaEstabelecimento = "714-000";
        public const string ViaEstabelecimento = "715-001";
        public const string Footer = "999-999";

        #endregion

        /// <summary>
        /// ExtractInfo ends a value at '\r', the first character of this separator, so the
        /// extracted value never includes it.
        /// </summary>
        public const string NewLine = "\r\n";
    }
}
