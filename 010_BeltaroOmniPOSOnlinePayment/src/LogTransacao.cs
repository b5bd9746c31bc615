/*
 * Holds one transaction log record as plain properties: thirty-one string fields covering codes,
 * names, control numbers, date, time and amounts, plus a list of client_payer_payment entries, a
 * multiPsp flag and a wallet. The small classes after it nest under that record:
 * client_payer_payment holds an account with a bank, a client_payer and a cnpj, while wallet holds
 * only a cnpj. Nothing here validates or converts values, and every property reads and writes its
 * field directly. ObtemLogTransacaoJsonResult wraps a single instance.
 */
using System.Collections.Generic;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public class LogTransacao
    {
        /// <summary>
        /// Every string field stays null until it is set. This includes the amounts, date and time,
        /// which are kept as text in whatever format the source supplies, so callers must parse
        /// them themselves.
        /// </summary>
        private string _CNPJRedeAdquirente;
        private string _CodigoBandeira;
        private string _CodigoBandeiraRede;
        private string _CodigoBandeiraSefaz;
        private string _CodigoBandeiraTerceiro;
        private string _CodigoPSP;
        private string _CodigoProdutoRede;
        private string _CodigoRedeTerceiro;
        private string _CodigoResposta;
        private string _CodigoTEFTerceiro;
        private string _Data;
        private string _Hora;
        private string _IdEndToEnd;
        private string _NomeBandeira;
        private string _NomeOperadora;
        private string _NomePSP;
        private string _NomePortador;
        private string _NumeroAutorizacaoRede;
        private string _NumeroAutorizador8;
        private string _NumeroControle;
        private string _NumeroControleRede;
        private string _NumeroControleRedeAdicional;
        private string _NumeroCupom;
        private string _NumeroEmpresa;
        private string _NumeroEquipamento;
        private string _NumeroLoja;
        private string _TipoRegistro;
        private string _ValorDesconto;
        private string _ValorFinal;
        private string _ValorOriginal;
        private string _ValorTransacao;

        /// <summary>
        /// Starts as null, not as an empty list, so code that enumerates client_payer_payments must
        /// check for null first.
        /// </summary>
        private List<client_payer_payment> _client_payer_payments;
        /// <summary>
        /// False unless a value is assigned.
        /// </summary>
        private bool _multiPsp;
        /// <summary>
        /// Null until set, like the list above.
        /// </summary>
        private wallet _wallet;
        /// <summary>
        /// Each property below reads and writes its backing field with no check or conversion, so
        /// it behaves like an auto-property. Renaming a property changes the key that a name-based
        /// serializer maps it to.
        /// </summary>
        public string CNPJRedeAdquirente
        {
            get { return _CNPJRedeAdquirente; }
            set { _CNPJRedeAdquirente = value; }
        }
        public string CodigoBandeira
        {
            get { return _CodigoBandeira; }
            set { _CodigoBandeira = value; }
        }
        public string CodigoBandeiraRede
        {
            get { return _CodigoBandeiraRede; }
            set { _CodigoBandeiraRede = value; }
        }
        public string CodigoBandeiraSefaz
        {
            get { return _CodigoBandeiraSefaz; }
            set { _CodigoBandeiraSefaz = value; }
        }
        public string CodigoBandeiraTerceiro
        {
            get { return _CodigoBandeiraTerceiro; }
            set { _CodigoBandeiraTerceiro = value; }
        }
        public string CodigoPSP
        {
            get { return _CodigoPSP; }
            set { _CodigoPSP = value; }
        }

        public string CodigoProdutoRede
        {
            get { return _CodigoProdutoRede; }
            set { _CodigoProdutoRede = value; }
        }

        public string CodigoRedeTerceiro
        {
            get { return _CodigoRedeTerceiro; }
            set { _CodigoRedeTerceiro = value; }
        }

        public string CodigoResposta
        {
            get { return _CodigoResposta; }
            set { _CodigoResposta = value; }
        }
        public string CodigoTEFTerceiro
        {
            get { return _CodigoTEFTerceiro; }
            set { _CodigoTEFTerceiro = value; }
        }

        /// <summary>
        /// Data and Hora are separate strings, and nothing here combines them into a date-time
        /// value.
        /// </summary>
        public string Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public string Hora
        {
            get { return _Hora; }
            set { _Hora = value; }
        }

        public string IdEndToEnd
        {
            get { return _IdEndToEnd; }
            set { _IdEndToEnd = value; }
        }

        public string NomeBandeira
        {
            get { return _NomeBandeira; }
            set { _NomeBandeira = value; }
        }

        public string NomeOperadora
        {
            get { return  _NomeOperadora; }
            set { _NomeOperadora = value; }
        }
        public string NomePSP
        {
            get { return _NomePSP; }
            set { _NomePSP = value; }
        }

        public string NomePortador
        {
            get { return _NomePortador; }
            set { _NomePortador = value; }
        }

        public string NumeroAutorizacaoRede
        {
            get { return _NumeroAutorizacaoRede; }
            set { _NumeroAutorizacaoRede = value; }
        }
        public string NumeroAutorizador8
        {
            get { return _NumeroAutorizador8; }
            set { _NumeroAutorizador8 = value; }
        }

        public string NumeroControle
        {
            get { return _NumeroControle; }
            set { _NumeroControle = value; }
        }

        public string NumeroControleRede
        {
            get { return _NumeroControleRede; }
            set { _NumeroControleRede = value; }
        }

        public string NumeroControleRedeAdicional
        {
            get { return _NumeroControleRedeAdicional; }
            set { _NumeroControleRedeAdicional = value; }
        }
        public string NumeroCupom
        {
            get { return _NumeroCupom; }
            set { _NumeroCupom = value; }
        }

        public string NumeroEmpresa
        {
            get { return _NumeroEmpresa; }
            set { _NumeroEmpresa = value; }
        }

        public string NumeroEquipamento
        {
            get { return _NumeroEquipamento; }
            set { _NumeroEquipamento = value; }
        }
        public string NumeroLoja
        {
            get { return _NumeroLoja; }
            set { _NumeroLoja = value; }
        }
        public string TipoRegistro
        {
            get { return _TipoRegistro; }
            set { _TipoRegistro = value; }
        }
        /// <summary>
        /// ValorDesconto, ValorFinal, ValorOriginal and ValorTransacao are independent strings;
        /// nothing here keeps them consistent with one another.
        /// </summary>
        public string ValorDesconto
        {
            get { return _ValorDesconto; }
            set { _ValorDesconto = value; }
        }
        public string ValorFinal
        {
            get { return _ValorFinal; }
            set { _ValorFinal = value; }
        }
        public string ValorOriginal
        {
            get { return _ValorOriginal; }
            set { _ValorOriginal = value; }
        }
        public string ValorTransacao
        {
            get { return _ValorTransacao; }
            set { _ValorTransacao = value; }
        }


        /// <summary>
        /// These lower-case names, and those in the classes below, differ from the PascalCase
        /// properties above, so any name-based mapping needs keys in exactly these spellings.
        /// </summary>
        public List<client_payer_payment> client_payer_payments
        {
            get { return _client_payer_payments; }
            set { _client_payer_payments = value; }
        }
        public bool multiPsp
        {
            get { return _multiPsp; }
            set { _multiPsp = value; }
        }

        public wallet wallet
        {
            get { return _wallet; }
            set { _wallet = value; }
        }

    }
    /// <summary>
    /// Holds a single cnpj string, separate from CNPJRedeAdquirente on the record.
    /// </summary>
    public class wallet
    {
        public string cnpj { get; set; }
    }
    /// <summary>
    /// One payment entry. The property client_Payer differs in case from its type client_payer, and
    /// its cnpj is separate from the wallet's cnpj.
    /// </summary>
    public class client_payer_payment
    {
        public account account { get; set; }
        public client_payer client_Payer { get; set; }
        public string cnpj { get; set; }
    }
    public class client_payer
    {
        public string document_number { get; set; }
        public string document_type { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Only wraps a bank, under the capitalised property name Bank.
    /// </summary>
    public class account
    {
        public bank Bank { get; set; }
    }
    public class bank
    {
        /// <summary>
        /// Both isbp and name are plain strings with no format check.
        /// </summary>
        public string isbp{ get; set; }
        public string name { get; set; }
    }

}
