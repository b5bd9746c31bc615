using System;

namespace Beltaro.MobService.Model.LogReversa
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    #region ===DADOS LOGISTICA REVERSA LP===
    /// <summary>
    /// Define os valores do pdv para logística reversa
    /// </summary>
    public class LojaLogisticaReversa
    {
        /// <summary>
        /// UniqueIdentifier, not null, IdPosLGPD, aPosL_23_idPosLGPD
        /// </summary>
        [Column(Order = 1, TypeName = "UNIQUEIDENTIFIER")]
        public Guid IdTransacaoPdv { get; set; }

        /// <summary>
        /// Char (6), not null, Empresa, aPosL_24_Empresa
        /// </summary>
        [Column(Order = 2, TypeName = "CHAR")]
        [StringLength(6)]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// Char (8), not null, NumCupom, aPosL_25_NumCupom
        /// </summary>
        [Column(Order = 3, TypeName = "CHAR")]
        [StringLength(8)]
        public string Ticket { get; set; }

        /// <summary>
        /// Char (3), not null, NumECF, aPosL_26_NumECF
        /// </summary>
        [Column(Order = 4, TypeName = "CHAR")]
        [StringLength(3)]
        public string Terminal { get; set; }

        /// <summary>
        /// Datetime, not null, DtHoraOperacao, aPosL_27_DtHoraOperacao
        /// </summary>
        [Column(Order = 5, TypeName = "DATETIME")]
        public DateTime DataOperacao { get; set; }

        /// <summary>
        /// Varchar (40), not null, Loja_LPLC_CodigoCliente, aPosL_100_Loja_LPLC_CodigoCliente
        /// </summary>
        [Column(Order = 6, TypeName = "VARCHAR")]
        [StringLength(40)]
        public string CodigoCliente { get; set; }

        /// <summary>
        /// INT
        /// </summary>
        [Column(Order = 7, TypeName = "INT")]
        public int TipoRequisicao { get; set; }

        /// <summary>
        /// Bit, not null
        /// </summary>
        [Column(Order = 8, TypeName = "BIT")]
        public bool TransacaoIniciada { get; set; }

        /// <summary>
        /// Bit, not null
        /// </summary>
        [Column(Order = 9, TypeName = "BIT")]
        public bool TransacaoConcluida { get; set; }

        /// <summary>
        /// Varchar (36), not null, ProtocoloTransacao, aPosL_84_ProtocoloTransacao
        /// </summary>
        [Column(Order = 10, TypeName = "VARCHAR")]
        [StringLength(36)]
        public string Protocolo { get; set; }

        /// <summary>
        /// Numeric (28, 2), not null, ValorMoedaSistema, aPosL_64_ValorMoedaSistema
        /// </summary>
        [Column(Order = 11, TypeName = "NUMERIC")]
        public decimal Balance { get; set; }

        /// <summary>
        /// Numeric (28, 2), not null, Saldo, aPosL_63_Saldo
        /// </summary>
        [Column(Order = 12, TypeName = "NUMERIC")]
        public decimal TotalBalance { get; set; }
    }
    #endregion

    #region ===Dados das recompensas da logística reversa LP===
    /// <summary>
    /// Define os valores das pontuações da logística reversa no pdv
    /// </summary>
    public class LojaLogisticaReversaItem
    {
        /// <summary>
        /// UniqueIdentifier, not null, IdPosLGPD, aPosL_23_idPosLGPD
        /// </summary>
        [Column(Order = 1, TypeName = "UNIQUEIDENTIFIER")]
        public Guid IdTransacaoItem { get; set; }

        /// <summary>
        /// UniqueIdentifier, not null, IdPosLGPD, aPosL_23_idPosLGPD
        /// </summary>
        [Column(Order = 2, TypeName = "UNIQUEIDENTIFIER")]
        public Guid IdTransacaoPdv { get; set; }

        /// <summary>
        /// Char (6), not null, Empresa, aPosL_24_Empresa
        /// </summary>
        [Column(Order = 3, TypeName = "CHAR")]
        [StringLength(6)]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// Char (3), not null, NumECF, aPosL_26_NumECF
        /// </summary>
        [Column(Order = 4, TypeName = "CHAR")]
        [StringLength(3)]
        public string Terminal { get; set; }

        /// <summary>
        /// Datetime, not null, DtHoraOperacao, aPosL_27_DtHoraOperacao
        /// </summary>
        [Column(Order = 5, TypeName = "DATETIME")]
        public DateTime DataOperacao { get; set; }

        /// <summary>
        /// Varchar (36), null, Loja_FLP_AccountID, aPosL_99_Loja_FLP_AccountID
        /// </summary>
        [Column(Order = 6, TypeName = "VARCHAR")]
        [StringLength(36)]
        public string AccountId { get; set; }

        /// <summary>
        /// Varchar (40), null, Loja_FLP_NumeroCartao, aPosL_98_Loja_FLP_NumeroCartao
        /// </summary>
        [Column(Order = 7, TypeName = "VARCHAR")]
        [StringLength(40)]
        public string NumeroCartao { get; set; }

        /// <summary>
        /// Varchar (100), null, Loja_FLP_NomeDesc, aPosL_97_Loja_FLP_NomeDesc
        /// </summary>
        [Column(Order = 8, TypeName = "VARCHAR")]
        [StringLength(100)]
        public string NomeDesc { get; set; }

        /// <summary>
        /// Varchar (36), null, Loja_FLP_ScoreID, aPosL_89_Loja_FLP_ScoreId
        /// </summary>
        [Column(Order = 9, TypeName = "VARCHAR")]
        [StringLength(36)]
        public string ScoreId { get; set; }

        /// <summary>
        /// Int, null, Loja_FLP_ScorePerUnit, aPosL_92_Loja_FLP_ScorePerUnit
        /// </summary>
        [Column(Order = 10, TypeName = "INT")]
        public int? ScorePerUnit { get; set; }

        /// <summary>
        /// Varchar (36), null, Loja_FLP_RewardID, aPosL_90_Loja_FLP_RewardId
        /// </summary>
        [Column(Order = 11, TypeName = "VARCHAR")]
        [StringLength(36)]
        public string RewardId { get; set; }

        /// <summary>
        /// Int, null, Loja_FLP_RewardPerUnit, aPosL_93_Loja_FLP_RewardPerUnit
        /// </summary>
        [Column(Order = 12, TypeName = "INT")]
        public int? RewardPerUnit { get; set; }

        /// <summary>
        /// Numeric (28, 2), null, Loja_FLP_CustoPrecoUnit, aPosL_101_Loja_FLP_CustoPrecoUnit
        /// </summary>
        [Column(Order = 13, TypeName = "NUMERIC")]
        public decimal? CostPrice { get; set; }

        /// <summary>
        /// Int, null, Loja_FLP_Quantidade, aPosL_91_Loja_FLP_Quantidade
        /// </summary>
        [Column(Order = 14, TypeName = "INT")]
        public int? Qtde { get; set; }
    }
    #endregion

    #region ===Dados para registrar uma pontuação===
    /// <summary>
    /// Body for crediting recycling points to a customer account. The lower-case names are the wire
    /// names, so renaming a property changes the payload.
    /// </summary>
    public class OperationsCredit
    {
        /// <summary>
        /// CPF do cliente
        /// </summary>
        public string accountId { get; set; }

        /// <summary>
        /// One entry per score type; each amount is an int count of points.
        /// </summary>
        public CreditItem[] creditItems { get; set; }
    }

    public class CreditItem
    {
        public string scoreId { get; set; }

        /// <summary>
        /// Quantidade da pontuação
        /// </summary>
        public int amount { get; set; }
    }
    #endregion

    #region ===Dados da pontuação o cliente ganhou com a LP===
    /// <summary>
    /// Score a customer holds for one recycling item. Total points for the item are scorePerUnit
    /// times quantity, so 5 per unit and 3 units give 15.
    /// </summary>
    public class ScoreResidues
    {
        /// <summary>
        /// Id da pontuação da LP
        /// </summary>
        public string scoreId { get; set; }

        /// <summary>
        /// Ixrano por unidades
        /// </summary>
        public int scorePerUnit { get; set; }

        /// <summary>
        /// Nome da pontuação
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Descrição da pontuação
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// Quantas pontuações o cliente possui
        /// </summary>
        public int quantity { get; set; }
    }
    #endregion
}
