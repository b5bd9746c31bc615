using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.OnlinePayment
{
    public partial class Lanranix : OnlinePaymentBase
    {
        #region Properties

        /// <summary>
        /// Static lookup keyed by field code. Each value's Id repeats its key, so a new entry must
        /// use the same number in both places, or a lookup by key returns a descriptor that claims
        /// a different code.
        /// </summary>
        public static Dictionary<int, LanranixField> FieldType
        {
            // The first read builds the whole table. Once a read has stored it, every later read
            // returns the cached dictionary, and the Add calls below do not run again.
            get
            {
                // A non-null cache means a build has finished. The dictionary is handed out by
                // reference, so entries a caller adds or removes are seen by every later reader.
                if (_FieldType != null)
                {
                    // Returns the same instance each time, not a copy.
                    return _FieldType;
                }
                // Filled in a local and stored in _FieldType only after every Add succeeds.
                // Dictionary.Add throws ArgumentException on a repeated key, so a duplicate code
                // leaves the cache null and makes every read of FieldType throw.
                Dictionary<int, LanranixField> fields = new Dictionary<int, LanranixField>();
                // Payment mode as a four-character xxnn code: characters 1–2 give the mode group
                // and characters 3–4 the sub-group. Type C, the letter used in this table for text
                // and identifier fields.
                fields.Add(100, new LanranixField()
                {
                    Id = 100,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém a modalidade de pagamento no formato xxnn xx corresponde ao grupo da modalidade e nn ao sub-grupo. Vide tabela no final deste documento descrevendo os possíveis valores de xx e nn."
                });
                // Spells out in words the xxnn pair carried in field 100. Kept as text so it can
                // be stored as given, without being turned back into a code.
                fields.Add(101, new LanranixField()
                {
                    Id = 101,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém o texto real da modalidade de pagamento que pode ser memorizado pela aplicação caso exista essa necessidade. Descreve por extenso o par xxnn fornecido em 100"
                });
                // Text naming the payment mode, meant to be printed on the fiscal receipt. It is
                // separate from 101, which is the spelled-out form of the same code.
                fields.Add(102, new LanranixField()
                {
                    Id = 102,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém o texto descritivo da modalidade de pagamento que deve ser impresso no cupon fiscal (p/ex: T.E.F., Cheque, etc...)"
                });
                // The only entry with Type T: a 14-digit timestamp laid out as four year digits,
                // then two digits each for month, day, hour, minute and second.
                fields.Add(105, new LanranixField()
                {
                    Id = 105,
                    Type = "T",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém a data e hora da transação no formato AAAAMMDDHHMMSS"
                });
                // Cancellation mode, using the same xxnn layout as field 100. Per its description
                // it comes back only when a transaction has been cancelled.
                fields.Add(110, new LanranixField()
                {
                    Id = 110,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém a modalidade de cancelamento no formato xxnn xx corresponde ao grupo da modalidade e nn ao sub-grupo. Vide tabela no final deste documento descrevendo os possíveis valores de xx e nn. Retorna quando uma transação for cancelada"
                });
                // Spelled-out text of the xxnn cancellation pair in field 110, just as 101 is for
                // 100.
                fields.Add(111, new LanranixField()
                {
                    Id = 111,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém o texto real da modalidade de cancelamento que pode ser memorizado pela aplicação caso exista essa necessidade. Descreve por extenso o par xxnn fornecido em 110"
                });
                // Extra card data as semicolon-separated codes. EE or EMV marks the card kind, and
                // a plain card sends no such field, so an absent 112 stands for an ordinary card.
                fields.Add(112, new LanranixField()
                {
                    Id = 112,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém dados adicionais relativos ao cartão utilizado na operação de Tef. O formato deste campo é uma seqüência de códigos separados por ponto-e-virgula. Por enquanto o único código que retorna é a palavra EE para indicar que o cartão utilizado foi um EasyEntry ou EMV para indicar um cartão EMV. Caso tenha sido um cartão normal, esse tipo de campo não é retornado para a aplicação."
                });
                // Adjustment mode. Type C with no Precision or bounds, like the other mode fields
                // in this block.
                fields.Add(115, new LanranixField()
                {
                    Id = 115,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Modalidade Ajuste"
                });
                // 120 holds the authentication line printed on the back of a cheque. 121, which
                // follows on the same line, holds the customer copy of the receipt, shortened
                // where possible so it takes few printer lines.
                fields.Add(120, new LanranixField()
                {
                    Id = 120,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Buffer contém a linha de autenticação do cheque para ser impresso no verso do mesmo"
                }); fields.Add(121, new LanranixField()
                {
                    Id = 121,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Buffer contém a primeira via do comprovante de pagamento (via do cliente) a ser impressa na impressora fiscal. Essa via, quando possível, é reduzida de forma a ocupar poucas linhas na impressora. Pode ser um comprovante de venda ou administrativo"
                });
                // Cashier copy of the receipt for the fiscal printer. Together with 121 it makes
                // up the two copies, and either may be a sale or an administrative receipt.
                fields.Add(122, new LanranixField()
                {
                    Id = 122,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Buffer contém a segunda via do comprovante de pagamento (via do caixa) a ser impresso na impressora fiscal. Pode ser um comprovante de venda ou administrativo"
                });
                // Tells which kind of receipts the fields delivered after it belong to, so it is
                // read before the receipt buffers that follow.
                fields.Add(123, new LanranixField()
                {
                    Id = 123,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Indica que os comprovantes que serão entregues na seqüência são de determinado tipo:"
                });
                // 125 is a voucher code. 130, the first N entry, uses Precision 2, so a change
                // amount of five holds two decimals, as 5.00. During collection it is the change
                // requested; in the result (Comando = 0) it is the change actually approved, so
                // the two values may differ.
                fields.Add(125, new LanranixField()
                {
                    Id = 125,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do Voucher"
                }); fields.Add(130, new LanranixField()
                {
                    Id = 130,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Indica, na coleta, que o campo em questão é o valor do troco em dinheiro a ser devolvido para o cliente. Na devolução de resultado (Comando = 0) contém o valor efetivamente aprovado para o troco"
                });
                // Index of the institution that processes the transaction, five positions wide.
                // Field 156 carries the institution's name.
                fields.Add(131, new LanranixField()
                {
                    Id = 131,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém um índice que indica qual a instituição que irá processar a transação segundo a tabela presente no final do documento (5 posições)"
                });
                // Index of the card type when it can be identified, five positions wide like 131.
                fields.Add(132, new LanranixField()
                {
                    Id = 132,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém um índice que indica qual o tipo do cartão quando esse tipo for identificável, segundo uma tabela a ser fornecida (5 posições)"
                });
                // Lanranix NSU, six positions. Type C, as are the other NSU fields: 134, 595, 596,
                // 611, 614, 620 and 621.
                fields.Add(133, new LanranixField()
                {
                    Id = 133,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém o NSU do LanraNix (6 posições)"
                });
                // NSU from the authorising host, up to 15 positions, unlike the fixed six
                // positions of the Lanranix NSU in 133.
                fields.Add(134, new LanranixField()
                {
                    Id = 134,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém o NSU do Host autorizador (15 posições no máximo)"
                });
                // 135 is the credit authorisation code, up to 15 positions. 136 holds the first
                // six card digits (the BIN). 137 is the total balance, N with Precision 2.
                fields.Add(135, new LanranixField()
                {
                    Id = 135,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém o Código de Autorização para as transações de crédito (15 posições no máximo)"
                }); fields.Add(136, new LanranixField()
                {
                    Id = 136,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém as 6 primeiras posições do cartão (bin)"
                }); fields.Add(137, new LanranixField()
                {
                    Id = 137,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Saldo Total"
                });
                // Total amount received, an N amount with two decimals.
                fields.Add(138, new LanranixField()
                {
                    Id = 138,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor Total Recebido"
                });
                // Down-payment amount, N with Precision 2.
                fields.Add(139, new LanranixField()
                {
                    Id = 139,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor da Entrada"
                });
                // Date of the first instalment as eight digits, day first (ddmmaaaa), which is the
                // reverse of field 105's year-first order. Type D.
                fields.Add(140, new LanranixField()
                {
                    Id = 140,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data da primeira parcela no formato ddmmaaaa"
                });
                // Instalment date in ddmmaaaa, marked reserved in its description. Type D, like
                // 140.
                fields.Add(141, new LanranixField()
                {
                    Id = 141,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data da parcela no formato ddmmaaaa (reservado)"
                });
                // Instalment amount, marked reserved. It pairs with the date in 141.
                fields.Add(142, new LanranixField()
                {
                    Id = 142,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor da parcela (reservado)"
                });
                // Payment amount, N with Precision 2. Field 154 carries a replacement value for
                // it.
                fields.Add(145, new LanranixField()
                {
                    Id = 145,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor de pagamento"
                });
                // Prompt to read the amount to be cancelled. An application that already knows the
                // amount may show it for the operator to confirm; otherwise it has to collect the
                // amount.
                fields.Add(146, new LanranixField()
                {
                    Id = 146,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "A rotina está sendo chamada para ler o Valor a ser cancelado. Caso o aplicativo de automação possua esse valor, pode apresentá-lo para o operador e permitir que ele confirme o valor antes de passá-lo devolvê-lo para a rotina. Caso ele não possua esse valor, deve lê-lo. "
                });
                // Amount to be cancelled, the value that answers the 146 prompt.
                fields.Add(147, new LanranixField()
                {
                    Id = 147,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor a ser cancelado"
                });
                // Track 1 of the card, present only when the interactive card read
                // (LeCartaoInterativo) returned it.
                fields.Add(150, new LanranixField()
                {
                    Id = 150,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém a Trilha 1, quando disponível, obtida na função LeCartaoInterativo"
                });
                // Track 2 of the card, from the same interactive read as 150, and likewise only
                // when available.
                fields.Add(151, new LanranixField()
                {
                    Id = 151,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém a Trilha 2, quando disponível, obtida na função LeCartaoInterativo"
                });
                // Customer PIN as captured by LeSenhaInterativo. Per its description it is not the
                // clear PIN; it has to go through the merchant's customised security library to be
                // opened.
                fields.Add(153, new LanranixField()
                {
                    Id = 153,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contem a senha do cliente capturada através da rotina LeSenhaInterativo e que deve ser passada a lib de segurança da Software Express personalizada para o estabelecimento comercial de forma a obter a senha aberta"
                });
                // New payment amount, which replaces the value of field 145. N with Precision 2.
                fields.Add(154, new LanranixField()
                {
                    Id = 154,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém o novo valor de pagamento"
                });
                // Bonus card type, a Type C code with no bounds.
                fields.Add(155, new LanranixField()
                {
                    Id = 155,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Tipo cartão Bônus"
                });
                // Institution name, the readable counterpart of the five-position index in 131.
                fields.Add(156, new LanranixField()
                {
                    Id = 156,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome da instituição"
                });
                // Merchant establishment code, kept as text.
                fields.Add(157, new LanranixField()
                {
                    Id = 157,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código de Estabelecimento"
                });
                // Code of the authorising network for service H.
                fields.Add(158, new LanranixField()
                {
                    Id = 158,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código da Rede Autorizadora – Serviço H"
                });
                // Number of the original fiscal coupon, for operations that refer back to an
                // earlier sale.
                fields.Add(160, new LanranixField()
                {
                    Id = 160,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do cupom original"
                });
                // Identifier number of the payment coupon. Type C even though it is a number.
                fields.Add(161, new LanranixField()
                {
                    Id = 161,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número Identificador do Cupom do Pagamento"
                });
                // Flag for instalment sales financed by the merchant. It opens the 170–173 group
                // of merchant-instalment limits.
                fields.Add(170, new LanranixField()
                {
                    Id = 170,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Venda Parcelada Estabelecimento Habilitada"
                });
                fields.Add(171, new LanranixField()
                {
                    Id = 171,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número Mínimo de Parcelas – Parcelada Estabelecimento"
                });
                // Maximum instalment count for merchant instalments. The table does not check that
                // this is at least the minimum in 171.
                fields.Add(172, new LanranixField()
                {
                    Id = 172,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número Máximo de Parcelas – Parcelada Estabelecimento"
                });
                // Minimum value of each merchant instalment, N with Precision 2.
                fields.Add(173, new LanranixField()
                {
                    Id = 173,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor Mínimo Por Parcela – Parcelada Estabelecimento"
                });
                // Flag for instalment sales financed by the card administrator. It opens the
                // 174–176 group.
                fields.Add(174, new LanranixField()
                {
                    Id = 174,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Venda Parcelada Administradora Habilitada"
                });
                fields.Add(175, new LanranixField()
                {
                    Id = 175,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número Mínimo de Parcelas – Parcelada Administradora"
                });
                fields.Add(176, new LanranixField()
                {
                    Id = 176,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número Mínimo de Parcelas – Parcelada Administradora"
                });
                // Available balance of a specific product, such as a school or transport balance.
                // N with Precision 2.
                fields.Add(200, new LanranixField()
                {
                    Id = 200,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Saldo disponível*, saldo do produto específico (escolar, vale transporte)"
                });
                // Blocked balance, the amount that cannot be spent, next to the available balance
                // in 200.
                fields.Add(201, new LanranixField()
                {
                    Id = 201,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Saldo Bloqueado"
                });
                // Supervisor code. The application may check the collected value itself and let
                // the transaction go on when the supervisor is acceptable.
                fields.Add(500, new LanranixField()
                {
                    Id = 500,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Indica que o campo em questão é o código do supervisor. A automação, pode, se desejado, validar os dados coletados, deixando o fluxo da transação seguir normalmente caso seja um supervisor aceitável"
                });
                // First entry with bounds: 0 means CPF and 1 means CGC. A value of 2 would fall
                // outside MaxValue 1.
                fields.Add(501, new LanranixField()
                {
                    Id = 501,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Tipo do Documento a ser consultado (0 – CPF, 1 – CGC)"
                });
                // Document number of the kind chosen in 501. Type C, so its digits stay text.
                fields.Add(502, new LanranixField()
                {
                    Id = 502,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Numero do documento (CPF ou CGC)"
                });
                // Phone number, kept as text.
                fields.Add(503, new LanranixField()
                {
                    Id = 503,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do Telefone"
                });
                // Service fee amount, N with two decimals.
                fields.Add(504, new LanranixField()
                {
                    Id = 504,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Taxa de Serviço"
                });
                fields.Add(505, new LanranixField()
                {
                    Id = 505,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número de Parcelas"
                });
                // Date of a post-dated payment, in ddmmaaaa. Type D.
                fields.Add(506, new LanranixField()
                {
                    Id = 506,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data do Pré-datado no formato ddmmaaaa"
                });
                // Bounded 0 to 1: 0 means the first instalment is paid up front, 1 means it is
                // not.
                fields.Add(507, new LanranixField()
                {
                    Id = 507,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Captura se a primeira parcela é a vista ou não (0 – Primeira a vista, 1 – caso contrário)"
                });
                // Days between instalments. No bounds are set, so the table does not exclude zero
                // or negative values.
                fields.Add(508, new LanranixField()
                {
                    Id = 508,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Intervalo em dias entre parcelas"
                });
                // Bounded 0 to 1: 0 means a closed month, 1 means not.
                fields.Add(509, new LanranixField()
                {
                    Id = 509,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Captura se é mês fechado (0) ou não (1)"
                });
                // Bounded 0 to 1: 0 is with guarantee and 1 without, for a post-dated debit-card
                // payment.
                fields.Add(510, new LanranixField()
                {
                    Id = 510,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Captura se é com (0) ou sem e (1) garantia no pré-datado com cartão de débito"
                });
                fields.Add(511, new LanranixField()
                {
                    Id = 511,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número de Parcelas CDC"
                });
                // Credit card number keyed in by hand. Type C, so the digits stay text of any
                // length.
                fields.Add(512, new LanranixField()
                {
                    Id = 512,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do Cartão de Crédito Digitado"
                });
                // The only entry with Type V: the card's expiry date.
                fields.Add(513, new LanranixField()
                {
                    Id = 513,
                    Type = "V",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data de vencimento do Cartão"
                });
                // Card security code, kept as Type C text.
                fields.Add(514, new LanranixField()
                {
                    Id = 514,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código de segurança do Cartão"
                });
                // Date, DDMMAAAA, of the transaction to cancel or reprint. Together with 516 it
                // picks out that transaction.
                fields.Add(515, new LanranixField()
                {
                    Id = 515,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data da transação a ser cancelada (DDMMAAAA) ou a ser re-impressa"
                });
                // Document number of the transaction to cancel or reprint, read together with the
                // date in 515.
                fields.Add(516, new LanranixField()
                {
                    Id = 516,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do documento a ser cancelado ou a ser re-impresso"
                });
                // Prompt to read the cheque number, as set out for command value 31.
                fields.Add(517, new LanranixField()
                {
                    Id = 517,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "A rotina está sendo chamada para ler o Número do cheque segundo o descrito no tipo de comando correspondente ao valor 31"
                });
                // Item code as text. Its description carries a trailing space.
                fields.Add(518, new LanranixField()
                {
                    Id = 518,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do Item "
                });
                // Code of the payment plan.
                fields.Add(519, new LanranixField()
                {
                    Id = 519,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do Plano de Pagamento"
                });
                // Prompt to read a phone number. 523 collects its area code separately.
                fields.Add(522, new LanranixField()
                {
                    Id = 522,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "A rotina está sendo chamada para ler o Número do Telefone"
                });
                // Prompt to read a phone area code of up to four digits. Type C.
                fields.Add(523, new LanranixField()
                {
                    Id = 523,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "A rotina está sendo chamada para ler o DDD de um telefone com até 4 dígitos"
                });
                // Value of the first instalment, which can differ from the later ones in 525.
                fields.Add(524, new LanranixField()
                {
                    Id = 524,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor da primeira parcela"
                });
                // Value of each of the other instalments after the first (524).
                fields.Add(525, new LanranixField()
                {
                    Id = 525,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor das demais parcelas"
                });
                fields.Add(526, new LanranixField()
                {
                    Id = 526,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade de cheques"
                });
                // Due date of a cheque, in ddmmaaaa. Type D.
                fields.Add(527, new LanranixField()
                {
                    Id = 527,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data de vencimento do cheque"
                });
                // Account opening date in MMAAAA. It is Type C rather than D: its six characters
                // differ from the eight-character ddmmaaaa layout used by the D entries.
                fields.Add(529, new LanranixField()
                {
                    Id = 529,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "A rotina está sendo chamada para ler a Data de Abertura de Conta no formato (MMAAAA)"
                });
                // Supervisor authorisation typed in by hand.
                fields.Add(530, new LanranixField()
                {
                    Id = 530,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Autorização do supervisor digitada"
                });
                // Special supervisor authorisation, kept apart from the typed one in 530.
                fields.Add(531, new LanranixField()
                {
                    Id = 531,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Autorização do supervisor especial"
                });
                // Prompt to read an instalment or cheque count. Type I, so the reply is read as a
                // whole number.
                fields.Add(532, new LanranixField()
                {
                    Id = 532,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "A rotina está sendo chamada para ler a quantidade de parcelas ou cheques"
                });
                // Extra data for the sale, as free text.
                fields.Add(533, new LanranixField()
                {
                    Id = 533,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Dados adicionais da venda"
                });
                // Name of the cheque's issuer.
                fields.Add(534, new LanranixField()
                {
                    Id = 534,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Emitente do cheque"
                });
                // The document paid by the transaction.
                fields.Add(535, new LanranixField()
                {
                    Id = 535,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "O documento pago pela transação"
                });
                // Records returned by a cheque bureau query, carried as text.
                fields.Add(536, new LanranixField()
                {
                    Id = 536,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Registros de retorno da consulta cheque CDL-Poa"
                });
                // Area code of the cheque's city.
                fields.Add(537, new LanranixField()
                {
                    Id = 537,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código de área da cidade do cheque"
                });
                // Street address. It opens the 550–556 address block, in which every part is Type
                // C.
                fields.Add(550, new LanranixField()
                {
                    Id = 550,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Endereço"
                });
                // House number of the address, text so suffixes fit.
                fields.Add(551, new LanranixField()
                {
                    Id = 551,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do endereço"
                });
                // Floor of the address.
                fields.Add(552, new LanranixField()
                {
                    Id = 552,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Andar do endereço"
                });
                // Complex (conjunto) part of the address.
                fields.Add(553, new LanranixField()
                {
                    Id = 553,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Conjunto do endereço"
                });
                // Building block of the address.
                fields.Add(554, new LanranixField()
                {
                    Id = 554,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Bloco do endereço"
                });
                // Postal code (CEP) of the address, as text.
                fields.Add(555, new LanranixField()
                {
                    Id = 555,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "CEP do endereço"
                });
                // Neighbourhood of the address, the last address-part field.
                fields.Add(556, new LanranixField()
                {
                    Id = 556,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Bairro do endereço"
                });
                // CPF sent for the AVS address check.
                fields.Add(557, new LanranixField()
                {
                    Id = 557,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "CPF para consulta AVS"
                });
                // Result of the AVS check made with the address fields and the CPF in 557.
                fields.Add(558, new LanranixField()
                {
                    Id = 558,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Resultado da consulta AVS"
                });
                // Number of days the payment is post-dated. Type I.
                fields.Add(559, new LanranixField()
                {
                    Id = 559,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número de dias do pré-datado"
                });
                fields.Add(560, new LanranixField()
                {
                    Id = 560,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número de Ciclos"
                });
                // Occurrence code, as text.
                fields.Add(561, new LanranixField()
                {
                    Id = 561,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código da Ocorrência"
                });
                // Store code, the first of three related fields (562–564).
                fields.Add(562, new LanranixField()
                {
                    Id = 562,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código de Loja (EMS)"
                });
                // Point-of-sale terminal code, the second of the 562–564 group.
                fields.Add(563, new LanranixField()
                {
                    Id = 563,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do PDV (EMS)"
                });
                // Data returned for the 562–564 group.
                fields.Add(564, new LanranixField()
                {
                    Id = 564,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Dados Retornados (EMS)"
                });
                // Phone extension.
                fields.Add(565, new LanranixField()
                {
                    Id = 565,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Ramal do Telefone"
                });
                // Issuing body of the RG identity document.
                fields.Add(566, new LanranixField()
                {
                    Id = 566,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Órgão Expedidor do RG"
                });
                // State where the RG was issued.
                fields.Add(567, new LanranixField()
                {
                    Id = 567,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Estado onde foi emitido o RG"
                });
                // Date the RG was issued. Type D.
                fields.Add(568, new LanranixField()
                {
                    Id = 568,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data de expedição do RG"
                });
                // Operator's staff number.
                fields.Add(569, new LanranixField()
                {
                    Id = 569,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Matrícula do Operador"
                });
                // Operator's name, which pairs with 569.
                fields.Add(570, new LanranixField()
                {
                    Id = 570,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome do Operador"
                });
                // Checker's (conferente) staff number.
                fields.Add(571, new LanranixField()
                {
                    Id = 571,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Matrícula do Conferente"
                });
                // Checker's name, which pairs with 571.
                fields.Add(572, new LanranixField()
                {
                    Id = 572,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome do Conferente"
                });
                // Interest percentage applied, N with Precision 2; for example 2.50 percent.
                fields.Add(573, new LanranixField()
                {
                    Id = 573,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Percentual de Juros Aplicado"
                });
                // Authoriser's staff number.
                fields.Add(574, new LanranixField()
                {
                    Id = 574,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Matrícula do Autorizador"
                });
                // Date of the original fiscal coupon. Type D; its time is in 576.
                fields.Add(575, new LanranixField()
                {
                    Id = 575,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data do Cupom Fiscal da Transação Original"
                });
                // The only entry with Type H: the time of the original fiscal coupon, paired with
                // the date in 575.
                fields.Add(576, new LanranixField()
                {
                    Id = 576,
                    Type = "H",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Hora do Cupom Fiscal da Transação Original"
                });
                // Booklet (carnê) data or a short code, as text.
                fields.Add(577, new LanranixField()
                {
                    Id = 577,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Dados do Carnê ou código resumido EMS"
                });
                // Code for differentiated miles, set 1. It pairs with the value in 579.
                fields.Add(578, new LanranixField()
                {
                    Id = 578,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código de milhas diferenciadas 1"
                });
                // Value for differentiated miles, set 1, N with two decimals.
                fields.Add(579, new LanranixField()
                {
                    Id = 579,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor das milhas diferenciadas 1"
                });
                // Code for differentiated miles, set 2, which pairs with 581.
                fields.Add(580, new LanranixField()
                {
                    Id = 580,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código de milhas diferenciadas 2"
                });
                // Value for differentiated miles, set 2, matching the code in 580.
                fields.Add(581, new LanranixField()
                {
                    Id = 581,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor das milhas diferenciadas 2"
                });
                // 2053 is the menu product chosen for one acquirer. 2078, on the same line, is a
                // service code that pairs with the value in 2079.
                fields.Add(2053, new LanranixField()
                {
                    Id = 2053,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Menu (produto) selecionado Visanet"
                }); fields.Add(2078, new LanranixField()
                {
                    Id = 2078,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do serviço"
                });
                // Value of the service whose code is in 2078.
                fields.Add(2079, new LanranixField()
                {
                    Id = 2079,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor do serviço"
                });
                // Bank-slip reference number (nosso número), as text.
                fields.Add(2082, new LanranixField()
                {
                    Id = 2082,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nosso número"
                });
                // Maximum number of products in one sale. Codes are added out of numeric order,
                // which does not matter for lookup by key.
                fields.Add(1122, new LanranixField()
                {
                    Id = 1122,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade máxima de produtos em uma venda"
                });
                // CDC credit type, where 1 is product and 2 is service. MinValue and MaxValue are
                // null, so this range appears only in the text.
                fields.Add(2054, new LanranixField()
                {
                    Id = 2054,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Tipo Crédito CDC (1 – CDC Produto; 2 – CDC Serviço)"
                });
                // Branch name.
                fields.Add(2066, new LanranixField()
                {
                    Id = 2066,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome da filial"
                });
                // Message from the authoriser, shown with the value menu when the terminal allows
                // it.
                fields.Add(2067, new LanranixField()
                {
                    Id = 2067,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Mensagem do autorizador a ser exibida junto com o menu de valores (Se o terminal permitir)"
                });
                // Value chosen from a menu. Type C, unlike the N amount fields.
                fields.Add(2068, new LanranixField()
                {
                    Id = 2068,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor selecionado através de menu"
                });
                // Total product value written with a comma as decimal separator and two decimals,
                // as in 12,50.
                fields.Add(2083, new LanranixField()
                {
                    Id = 2083,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor total do produto contendo o separador decimal (“,”) e duas casas decimais após a vírgula."
                });
                // Invoice identification number.
                fields.Add(2089, new LanranixField()
                {
                    Id = 2089,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número de identificação da fatura."
                });
                // Total discount amount, N with Precision 2.
                fields.Add(4029, new LanranixField()
                {
                    Id = 4029,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor do desconto total, em centavos"
                });
                // Mobile operator chosen for a recharge. It opens the 590–599 recharge block.
                fields.Add(590, new LanranixField()
                {
                    Id = 590,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome da Operadora de Celular selecionada para a operação"
                });
                // Recharge amount selected, N with two decimals.
                fields.Add(591, new LanranixField()
                {
                    Id = 591,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor selecionado para a recarga"
                });
                // Area code and number of the phone to recharge, in one text field.
                fields.Add(592, new LanranixField()
                {
                    Id = 592,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "DDD + Número do celular a ser recarregado"
                });
                // Check digit or digits, as text.
                fields.Add(593, new LanranixField()
                {
                    Id = 593,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Digito(s) verificadores"
                });
                // Postal code of the place where the terminal stands.
                fields.Add(594, new LanranixField()
                {
                    Id = 594,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Cep da localidade onde está o terminal no qual a operação está sendo feita"
                });
                // Lanranix NSU of the card payment made for the recharge.
                fields.Add(595, new LanranixField()
                {
                    Id = 595,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nsu do LanraNix correspondente a transação de pagamento da Recarga com cartão"
                });
                // Host NSU of that same recharge payment, which pairs with 595.
                fields.Add(596, new LanranixField()
                {
                    Id = 596,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nsu do Host Autorizador correspondente a transação de pagamento da Recarga com cartão"
                });
                // Code of the branch that served the recharge request.
                fields.Add(597, new LanranixField()
                {
                    Id = 597,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código da Filial que atendeu a solicitação de recarga do celular"
                });
                // Message from the mobile operator.
                fields.Add(598, new LanranixField()
                {
                    Id = 598,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Mensagem da Operadora de Celular"
                });
                // Code of the network that authorised the recharge.
                fields.Add(599, new LanranixField()
                {
                    Id = 599,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código da rede autorizadora da recarga de celular"
                });
                // Due date of the bill or agreement, in ddmmaaaa. It starts the 600–604 group that
                // 607 indexes in batch payments.
                fields.Add(600, new LanranixField()
                {
                    Id = 600,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data de vencimento do título/convênio no formato ddmmaaaa"
                });
                // Amount paid, N with two decimals.
                fields.Add(601, new LanranixField()
                {
                    Id = 601,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor Pago*"
                });
                // Original amount of the bill.
                fields.Add(602, new LanranixField()
                {
                    Id = 602,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor Original"
                });
                // Surcharge amount.
                fields.Add(603, new LanranixField()
                {
                    Id = 603,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor Acréscimo"
                });
                // Rebate amount, the last of the 600–604 per-document group.
                fields.Add(604, new LanranixField()
                {
                    Id = 604,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor do Abatimento"
                });
                // Accounting date of the payment. Type D.
                fields.Add(605, new LanranixField()
                {
                    Id = 605,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data Contábil do Pagamento"
                });
                // Name of the bill's beneficiary, to be printed on the cheque when the bill is
                // paid by cheque.
                fields.Add(606, new LanranixField()
                {
                    Id = 606,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome do Cedente do Titulo. Deve ser impresso no cheque quando o pagamento for feito via essa modalidade"
                });
                // Index of the document in a batch payment. The 600–604 fields that follow belong
                // to this index, so each group must be matched with the 607 just before it.
                fields.Add(607, new LanranixField()
                {
                    Id = 607,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Índice do documento, no caso do pagamento em lote, dos campos 600 a 604 que virão em seguida"
                });
                // Payment mode used for correspondent-banking payments, in the same four-character
                // xxnn layout as field 100.
                fields.Add(608, new LanranixField()
                {
                    Id = 608,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Modalidade de pagamento utilizada na função de correspondente bancário. Segue a mesma regra de formatação que o campo de número 100"
                });
                // Total of the bills actually paid in a batch.
                fields.Add(609, new LanranixField()
                {
                    Id = 609,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor total dos títulos efetivamente pagos no caso de pagamento em lote"
                });
                // Total of the bills left unpaid in a batch. Together with 609 it accounts for the
                // batch total.
                fields.Add(610, new LanranixField()
                {
                    Id = 610,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor total dos títulos não pagos no caso de pagamento em lote"
                });
                // Correspondent-banking NSU.
                fields.Add(611, new LanranixField()
                {
                    Id = 611,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "NSU Correspondente Bancário"
                });
                // Bounded 0 to 2: 0 collection, 1 bill (compensation slip), 2 tax. A value of 3
                // falls outside MaxValue.
                fields.Add(612, new LanranixField()
                {
                    Id = 612,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 2,
                    Description = "Tipo do documento: 0 à Arrecadação, 1 à Titulo (Ficha de compensação), 2 à Tributo"
                });
                // Cheque data as 26 characters: compensation 3, bank 3, branch 4, account 10,
                // cheque number 6. So the account sits at positions 10–19 from zero and the cheque
                // number at 20–25, with no check digits.
                fields.Add(613, new LanranixField()
                {
                    Id = 613,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Contém os dados do cheque utilizado para efetuar o pagamento das contas no seguinte formato: Compensação (3), Banco (3), Agencia (4), ContaCorrente (10), e Numero do Cheque (6), nesta ordem. Notar que a ordem é a mesma presente na linha superior do cheque sem os dígitos verificadores"
                });
                // Lanranix NSU of the payment transaction.
                fields.Add(614, new LanranixField()
                {
                    Id = 614,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "NSU LanraNix transação de pagamento"
                });
                // Lanranix NSU of the original transaction, sent when cancelling it.
                fields.Add(620, new LanranixField()
                {
                    Id = 620,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "NSU LanraNix da transação original (transação de cancelamento)"
                });
                // Correspondent-banking NSU of the original transaction, the other key for a
                // cancellation.
                fields.Add(621, new LanranixField()
                {
                    Id = 621,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "NSU Correspondente Bancário da transação original (transação de cancelamento)"
                });
                // Benefit amount, N with two decimals.
                fields.Add(622, new LanranixField()
                {
                    Id = 622,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor do Benefício"
                });
                // Code printed in the footer of the correspondent-banking receipt, used for
                // reprint or cancellation.
                fields.Add(623, new LanranixField()
                {
                    Id = 623,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código impresso no rodapé do comprovante do CB e utilizado para er-impressão/cancelamento"
                });
                // Barcode that was paid, once for each document index from 607. The format is a
                // digit, a colon, then the number, as in 0:number or 1:number.
                fields.Add(624, new LanranixField()
                {
                    Id = 624,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código em barras pago. Aparece uma vez para cada índice de documento (campo 607). O formato é o mesmo utilizado para entrada do campo ou seja, 0:numero ou 1:numero"
                });
                // Withdrawal receipt, as text.
                fields.Add(625, new LanranixField()
                {
                    Id = 625,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Recibo de retirada"
                });
                // Bank number. It opens the 626–630 account fields, each kept separately.
                fields.Add(626, new LanranixField()
                {
                    Id = 626,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do banco"
                });
                // Branch number of the account.
                fields.Add(627, new LanranixField()
                {
                    Id = 627,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Agência"
                });
                // Check digit of the branch, apart from 627.
                fields.Add(628, new LanranixField()
                {
                    Id = 628,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Dígito da agência"
                });
                // Account number.
                fields.Add(629, new LanranixField()
                {
                    Id = 629,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Conta"
                });
                // Check digit of the account, apart from 629.
                fields.Add(630, new LanranixField()
                {
                    Id = 630,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Dígito da conta"
                });
                // Amount paid in cash, N with Precision 2.
                fields.Add(631, new LanranixField()
                {
                    Id = 631,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor em dinheiro"
                });
                // Amount paid by cheque, which pairs with the cash amount in 631.
                fields.Add(632, new LanranixField()
                {
                    Id = 632,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor em cheque"
                });
                // Name of the depositor.
                fields.Add(633, new LanranixField()
                {
                    Id = 633,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome do depositante"
                });
                // Original correspondent-banking document.
                fields.Add(634, new LanranixField()
                {
                    Id = 634,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Documento original de Correspondente Bancário"
                });
                // User key for communication with the bank.
                fields.Add(635, new LanranixField()
                {
                    Id = 635,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Chave do usuário utilizada para comunicação com o Banco"
                });
                // Unique sequence number of that user key at the bank.
                fields.Add(636, new LanranixField()
                {
                    Id = 636,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Seqüencial único da chave do usuário no Banco"
                });
                // Code of the relationship branch for the correspondent's store.
                fields.Add(637, new LanranixField()
                {
                    Id = 637,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código da Agência de relacionamento da loja do correspondente"
                });
                // Correspondent-banking cheque number.
                fields.Add(638, new LanranixField()
                {
                    Id = 638,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do Cheque CB"
                });
                // Invoice number.
                fields.Add(639, new LanranixField()
                {
                    Id = 639,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número da Fatura"
                });
                // Agreement (convênio) number.
                fields.Add(640, new LanranixField()
                {
                    Id = 640,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do Convênio"
                });
                // Start date of a statement, DDMMAAAA. Type D.
                fields.Add(641, new LanranixField()
                {
                    Id = 641,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data Inicial do Extrato (DDMMAAAA)"
                });
                // End date of a statement, which pairs with the start in 641.
                fields.Add(642, new LanranixField()
                {
                    Id = 642,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data Final do Extrato (DDMMAAAA)"
                });
                // Assessment period. Type C, so no date layout is implied.
                fields.Add(643, new LanranixField()
                {
                    Id = 643,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Período de Apuração"
                });
                // Federal revenue code, as text.
                fields.Add(644, new LanranixField()
                {
                    Id = 644,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código da Receita Federal"
                });
                // Gross revenue amount, N with two decimals.
                fields.Add(645, new LanranixField()
                {
                    Id = 645,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor da Receita Bruta"
                });
                // Percentage applied, N with Precision 2.
                fields.Add(646, new LanranixField()
                {
                    Id = 646,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Percentual Aplicado"
                });
                // Principal amount of a tax payment.
                fields.Add(647, new LanranixField()
                {
                    Id = 647,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor Principal"
                });
                // Fine amount.
                fields.Add(648, new LanranixField()
                {
                    Id = 648,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor Multa"
                });
                // Interest amount.
                fields.Add(649, new LanranixField()
                {
                    Id = 649,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor Juros"
                });
                // Reference number.
                fields.Add(703, new LanranixField()
                {
                    Id = 703,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número de Referência"
                });
                // GPS code, the first of the 704–708 GPS fields.
                fields.Add(704, new LanranixField()
                {
                    Id = 704,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código GPS"
                });
                // GPS competence period, as text.
                fields.Add(705, new LanranixField()
                {
                    Id = 705,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Competência GPS"
                });
                // Contributor identifier.
                fields.Add(706, new LanranixField()
                {
                    Id = 706,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Identificador Contribuinte"
                });
                // INSS amount, N with two decimals.
                fields.Add(707, new LanranixField()
                {
                    Id = 707,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor INSS"
                });
                // Amount for other entities, the last of the GPS amounts.
                fields.Add(708, new LanranixField()
                {
                    Id = 708,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor Outras Entidades"
                });
                // Bounded 0 to 1: whether bills may be paid in cash (0 not allowed, 1 allowed).
                fields.Add(709, new LanranixField()
                {
                    Id = 709,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Permite Pagamento de Contas Com Dinheiro (0 – Não Permite; 1 – Permite)"
                });
                // Same 0/1 rule as 709, for paying bills by cheque.
                fields.Add(710, new LanranixField()
                {
                    Id = 710,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Permite Pagamento de Contas Com Cheque (0 – Não Permite; 1 – Permite)"
                });
                // Same 0/1 rule, for paying bills by TEF debit.
                fields.Add(711, new LanranixField()
                {
                    Id = 711,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Permite Pagamento de Contas Com TEF Débito (0 – Não Permite; 1 – Permite)"
                });
                // Same 0/1 rule, for paying bills by TEF credit.
                fields.Add(712, new LanranixField()
                {
                    Id = 712,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Permite Pagamento de Contas Com TEF Crédito (0 – Não Permite; 1 – Permite)"
                });
                // Withdrawal amount.
                fields.Add(714, new LanranixField()
                {
                    Id = 714,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor do Saque"
                });
                // Value of a gas-voucher product. The gas-voucher details are in 700–702.
                fields.Add(719, new LanranixField()
                {
                    Id = 719,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor do produto ValeGás"
                });
                // Minimum payment amount, the lower counterpart of 729.
                fields.Add(722, new LanranixField()
                {
                    Id = 722,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor mínimo de pagamento"
                });
                // Customer identification, used only for one retailer's receivables per its
                // description.
                fields.Add(723, new LanranixField()
                {
                    Id = 723,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Identificação do Cliente, apenas para recebimento Carrefour"
                });
                // Flag for credit instalment sales with a plan. Type C, like 725–727.
                fields.Add(724, new LanranixField()
                {
                    Id = 724,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Venda Crédito Parcelada com Plano Habilitada"
                });
                // Flag for credit sales with up-front authorisation.
                fields.Add(725, new LanranixField()
                {
                    Id = 725,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Venda Crédito com Autorização a Vista Habilitada"
                });
                // Flag for credit sales with authorisation and an instalment plan.
                fields.Add(726, new LanranixField()
                {
                    Id = 726,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Venda Crédito com Autorização Parcela com Plano Habilitada"
                });
                // Flag for bank-slip sales.
                fields.Add(727, new LanranixField()
                {
                    Id = 727,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Venda Boleto Habilitada"
                });
                // Maximum payment amount, paired with the minimum in 722.
                fields.Add(729, new LanranixField()
                {
                    Id = 729,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor máximo de pagamento"
                });
                // Maximum number of payment forms. 0 means no limit, so 3 allows three forms while
                // 0 allows any number.
                fields.Add(730, new LanranixField()
                {
                    Id = 730,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número Máximo de Formas de Pagamento, 0 para sem limite"
                });
                // Enabled payment type. It repeats once for each enabled form, so several 731
                // fields may come in one exchange.
                fields.Add(731, new LanranixField()
                {
                    Id = 731,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Tipo de Pagamento Habilitado, repete “n” vezes, onde “n” é o número de formas de pagamento habilitadas:"
                });
                // Data to send for a payment type returned earlier. It repeats once for each item
                // that type needs.
                fields.Add(732, new LanranixField()
                {
                    Id = 732,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Dados a serem enviados para o Tipo de Pagamento (Campo 730) retornado anteriormente, repete “n” vezes, onde “n” é o número de dados a serem enviados para o respectivo Tipo de Pagamento:"
                });
                // Minimum sale for flexible promotions, written as 12 digits whose last two are
                // decimals, so 000000001050 stands for 10.50.
                fields.Add(734, new LanranixField()
                {
                    Id = 734,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Limite minimo de venda para promoções flexíveis, com 12 dígitos sendo os 2 últimos dígitos referentes as casas decimais"
                });
                // Current outstanding balance, used only for the same retailer's receivables as
                // 723.
                fields.Add(736, new LanranixField()
                {
                    Id = 736,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Saldo devedor atual, apenas para recebimento Carrefour"
                });
                // Limit code.
                fields.Add(1131, new LanranixField()
                {
                    Id = 1131,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do Limite"
                });
                // Number of account holders, Type I.
                fields.Add(1132, new LanranixField()
                {
                    Id = 1132,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade de Titulares"
                });
                // Company opening date, DDMMAAAA. Type D.
                fields.Add(1133, new LanranixField()
                {
                    Id = 1133,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data de Abertura da Empresa (DDMMAAAA)"
                });
                // Name of an account holder.
                fields.Add(1134, new LanranixField()
                {
                    Id = 1134,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome do Titular"
                });
                // Address complement.
                fields.Add(1135, new LanranixField()
                {
                    Id = 1135,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Complemento do Endereço"
                });
                // City.
                fields.Add(1136, new LanranixField()
                {
                    Id = 1136,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Cidade"
                });
                // State.
                fields.Add(1137, new LanranixField()
                {
                    Id = 1137,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Estado"
                });
                // Count of earlier queries. It opens the 1200–1205 pairs of counts and totals.
                fields.Add(1200, new LanranixField()
                {
                    Id = 1200,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Total de consultas anteriores"
                });
                // Total value of earlier queries, with two decimals but no decimal mark, so 1234
                // stands for 12.34.
                fields.Add(1201, new LanranixField()
                {
                    Id = 1201,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor acumulado das consultas anteriores, contendo 2 dígitos decimais porém sem o caractere decimal."
                });
                // Count of queries made today.
                fields.Add(1202, new LanranixField()
                {
                    Id = 1202,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Total de consultas efetuadas no dia."
                });
                // Total value of today's queries, in the same no-decimal-mark form as 1201.
                fields.Add(1203, new LanranixField()
                {
                    Id = 1203,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor acumulado das consultas no dia, contendo 2 dígitos decimais porém sem o caractere decimal."
                });
                // Count of post-dated cheque queries in the period.
                fields.Add(1204, new LanranixField()
                {
                    Id = 1204,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Total de consultas de cheques pré-datados realizados no período."
                });
                // Total value of post-dated cheques, again with two implied decimals.
                fields.Add(1205, new LanranixField()
                {
                    Id = 1205,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor acumulado de cheques pré-datados, contendo 2 dígitos decimais porém sem o caractere decimal."
                });
                // Remote pinpad open. It starts the 650–654 remote-pinpad commands, each Type C.
                fields.Add(650, new LanranixField()
                {
                    Id = 650,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Abertura de pinpad remoto"
                });
                // Remote pinpad close, which pairs with the open in 650.
                fields.Add(651, new LanranixField()
                {
                    Id = 651,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Fechamento de pinpad remoto"
                });
                // Remote pinpad abort command.
                fields.Add(652, new LanranixField()
                {
                    Id = 652,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Comando de aborta do pinpad remoto"
                });
                // Write to the remote pinpad.
                fields.Add(653, new LanranixField()
                {
                    Id = 653,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Escrita de pinpad remoto"
                });
                // Read from the remote pinpad.
                fields.Add(654, new LanranixField()
                {
                    Id = 654,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Leitura de pinpad remoto"
                });
                // Gas-voucher operator. With 701 and 702 it describes the voucher whose value is
                // in 719.
                fields.Add(700, new LanranixField()
                {
                    Id = 700,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Operadora de ValeGás"
                });
                // Gas-voucher product.
                fields.Add(701, new LanranixField()
                {
                    Id = 701,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Produto ValeGás"
                });
                // Gas-voucher number.
                fields.Add(702, new LanranixField()
                {
                    Id = 702,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do ValeGás"
                });
                // Number of medicines. It opens the pharmacy block, with per-item fields from 1011
                // onward.
                fields.Add(1010, new LanranixField()
                {
                    Id = 1010,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade de medicamentos"
                });
                // Index of the medicine, which ties the item fields that follow to one entry.
                fields.Add(1011, new LanranixField()
                {
                    Id = 1011,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Índice do medicamento"
                });
                // Medicine code.
                fields.Add(1012, new LanranixField()
                {
                    Id = 1012,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do medicamento"
                });
                // Quantity authorised, Type I.
                fields.Add(1013, new LanranixField()
                {
                    Id = 1013,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade autorizada"
                });
                // Maximum consumer price, N with two decimals.
                fields.Add(1014, new LanranixField()
                {
                    Id = 1014,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Preço máximo ao consumidor"
                });
                // Recommended consumer price.
                fields.Add(1015, new LanranixField()
                {
                    Id = 1015,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Preço recomendado ao consumidor"
                });
                // Sale price at the pharmacy.
                fields.Add(1016, new LanranixField()
                {
                    Id = 1016,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Preço de venda na farmácia"
                });
                // Reimbursement amount at the pharmacy.
                fields.Add(1017, new LanranixField()
                {
                    Id = 1017,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor de reembolso na farmácia"
                });
                // Replacement amount at the pharmacy.
                fields.Add(1018, new LanranixField()
                {
                    Id = 1018,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor reposição na farmácia"
                });
                // Subsidy amount from the agreement.
                fields.Add(1019, new LanranixField()
                {
                    Id = 1019,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor subsídio do convênio"
                });
                // CNPJ of the agreement, as text.
                fields.Add(1020, new LanranixField()
                {
                    Id = 1020,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "CNPJ convênio"
                });
                // Code of the discount plan.
                fields.Add(1021, new LanranixField()
                {
                    Id = 1021,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do plano do desconto"
                });
                fields.Add(1022, new LanranixField()
                {
                    Id = 1022,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Possui receita médica"
                });
                // Prescriber's CRM registration.
                fields.Add(1023, new LanranixField()
                {
                    Id = 1023,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "CRM"
                });
                // State (UF) of that registration.
                fields.Add(1024, new LanranixField()
                {
                    Id = 1024,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "UF"
                });
                // Product description.
                fields.Add(1025, new LanranixField()
                {
                    Id = 1025,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Descrição do produto*"
                });
                // Product code.
                fields.Add(1026, new LanranixField()
                {
                    Id = 1026,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do produto"
                });
                // Product quantity, Type I.
                fields.Add(1027, new LanranixField()
                {
                    Id = 1027,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade do produto"
                });
                // Product value, N with two decimals.
                fields.Add(1028, new LanranixField()
                {
                    Id = 1028,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor do produto"
                });
                // Date of the prescription. Type D.
                fields.Add(1029, new LanranixField()
                {
                    Id = 1029,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data da receita médica"
                });
                // PBM authorisation code.
                fields.Add(1030, new LanranixField()
                {
                    Id = 1030,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código de autorização PBM"
                });
                // Quantity reversed, Type I.
                fields.Add(1031, new LanranixField()
                {
                    Id = 1031,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade estornada"
                });
                // PBM reversal code, which pairs with the quantity in 1031.
                fields.Add(1032, new LanranixField()
                {
                    Id = 1032,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código de estorno PBM"
                });
                // Recommended consumer price for paying up front.
                fields.Add(1033, new LanranixField()
                {
                    Id = 1033,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Preço recomendado consumidor a vista"
                });
                // Recommended consumer price for payroll deduction.
                fields.Add(1034, new LanranixField()
                {
                    Id = 1034,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Preço recomendado consumido para desconto em folha"
                });
                // Pharmacy replacement percentage, N with Precision 2.
                fields.Add(1035, new LanranixField()
                {
                    Id = 1035,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Percentual de reposição da farmácia"
                });
                // Replacement commission. Type C, so it is not held as an amount.
                fields.Add(1036, new LanranixField()
                {
                    Id = 1036,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Comissão de reposição"
                });
                // Authorisation type.
                fields.Add(1037, new LanranixField()
                {
                    Id = 1037,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Tipo de Autorização"
                });
                // Member code.
                fields.Add(1038, new LanranixField()
                {
                    Id = 1038,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do conveniado"
                });
                // Member name.
                fields.Add(1039, new LanranixField()
                {
                    Id = 1039,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome do conveniado"
                });
                fields.Add(1040, new LanranixField()
                {
                    Id = 1040,
                    Type = "I",
                    Precision = null,
                    MinValue = 1,
                    MaxValue = 4,
                    Description = "Tipo de Medicamento (01–Medicamento, 02-Manipulação, 03-Manipulação Especial, 04-Perfumaria)"
                });
                // Medicine description.
                fields.Add(1041, new LanranixField()
                {
                    Id = 1041,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Descrição do Medicamento"
                });
                // Bounded 0 to 1: 0 means the card scheme's reference price (PF) must be used, 1
                // means a lower price is allowed.
                fields.Add(1042, new LanranixField()
                {
                    Id = 1042,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Condição p/venda: Se 0 obrigatório utilizar preço Funcional Card (PF) e Se 1 pode vender por preço inferior ao preço PF"
                });
                // Card scheme reference price, the PF that 1042 refers to.
                fields.Add(1043, new LanranixField()
                {
                    Id = 1043,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Preço funcional card"
                });
                // Price actually charged.
                fields.Add(1044, new LanranixField()
                {
                    Id = 1044,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Preço praticado"
                });
                // Medicine status.
                fields.Add(1045, new LanranixField()
                {
                    Id = 1045,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Status do medicamento"
                });
                fields.Add(1046, new LanranixField()
                {
                    Id = 1046,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade receitada"
                });
                // Reference.
                fields.Add(1047, new LanranixField()
                {
                    Id = 1047,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Referência"
                });
                // Bounded 0 to 1: 0 is a product sold on card, 1 a product sold for cash.
                fields.Add(1048, new LanranixField()
                {
                    Id = 1048,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Indicador da venda (0-Produto venda cartão 1-Produto venda a vista)"
                });
                // Bounded 0 to 1 product group for one card scheme: 0 medicine, 1 perfumery.
                fields.Add(1049, new LanranixField()
                {
                    Id = 1049,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Grupo de Produto (EDMCard: 0 – Medicamento; 1 – Perfumaria.)"
                });
                // Pre-authorisation status. It opens the 4000–4033 PBM block.
                fields.Add(4000, new LanranixField()
                {
                    Id = 4000,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Status da Pré-Autorização"
                });
                // Pharmacist's CRF registration.
                fields.Add(4001, new LanranixField()
                {
                    Id = 4001,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "CRF"
                });
                // State of the CRF registration in 4001.
                fields.Add(4002, new LanranixField()
                {
                    Id = 4002,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "UF do CRF"
                });
                // Sale type.
                fields.Add(4003, new LanranixField()
                {
                    Id = 4003,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Tipo de venda"
                });
                // Total PBM amount, N with two decimals.
                fields.Add(4004, new LanranixField()
                {
                    Id = 4004,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor total PBM"
                });
                // Part of the PBM amount paid up front.
                fields.Add(4005, new LanranixField()
                {
                    Id = 4005,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor a vista PBM"
                });
                // Part of the PBM amount paid by card.
                fields.Add(4006, new LanranixField()
                {
                    Id = 4006,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor cartão PBM"
                });
                // PBM "nosso número" reference.
                fields.Add(4007, new LanranixField()
                {
                    Id = 4007,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nosso número PBM"
                });
                // Discount percentage granted by the administrator.
                fields.Add(4008, new LanranixField()
                {
                    Id = 4008,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Percentual de desconto concedido pela administradora"
                });
                // Gross price.
                fields.Add(4016, new LanranixField()
                {
                    Id = 4016,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Preço bruto"
                });
                // Net price.
                fields.Add(4017, new LanranixField()
                {
                    Id = 4017,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Preço líquido"
                });
                // Amount to receive from the store. N with Precision 2.
                fields.Add(4018, new LanranixField()
                {
                    Id = 4018,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor a receber da Loja, em centavos"
                });
                // Batch number issued by the central system.
                fields.Add(4019, new LanranixField()
                {
                    Id = 4019,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do lote gerado pela Central"
                });
                // Total amount to receive from the store.
                fields.Add(4020, new LanranixField()
                {
                    Id = 4020,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor total a receber da loja"
                });
                // Total amount to receive from the store, under the 4021 key.
                fields.Add(4021, new LanranixField()
                {
                    Id = 4021,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor total a receber da loja"
                });
                // Sum of the operation's values.
                fields.Add(4022, new LanranixField()
                {
                    Id = 4022,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Soma dos valores da Operação"
                });
                // Operator name.
                fields.Add(4023, new LanranixField()
                {
                    Id = 4023,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome da operadora"
                });
                // Name of the member company.
                fields.Add(4024, new LanranixField()
                {
                    Id = 4024,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome da empresa conveniada"
                });
                // Number of dependants, Type I.
                fields.Add(4025, new LanranixField()
                {
                    Id = 4025,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade de dependentes"
                });
                // Dependant code.
                fields.Add(4026, new LanranixField()
                {
                    Id = 4026,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código do dependente"
                });
                // Dependant name.
                fields.Add(4027, new LanranixField()
                {
                    Id = 4027,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome do dependente"
                });
                // Amount to receive from the member.
                fields.Add(4028, new LanranixField()
                {
                    Id = 4028,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor a receber do conveniado"
                });
                // Total net amount, N with Precision 2.
                fields.Add(4030, new LanranixField()
                {
                    Id = 4030,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor liquido total, em centavos"
                });
                // Code of the operator chosen. Its description asks for it to be stored and sent
                // again in the transactions that follow.
                fields.Add(4031, new LanranixField()
                {
                    Id = 4031,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código da Operadora Selecionada (deverá ser gravado para posterior envio nas demais transações)"
                });
                // Free-form return data for PBM transactions.
                fields.Add(4032, new LanranixField()
                {
                    Id = 4032,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Campo de retorno de dados livres referentes às transações PBM."
                });
                // Bounded 0 to 1 PBM document type: 0 CRM, 1 CRO.
                fields.Add(4033, new LanranixField()
                {
                    Id = 4033,
                    Type = "I",
                    Precision = null,
                    MinValue = 0,
                    MaxValue = 1,
                    Description = "Tipo de documento PBM (0 = CRM, 1 = CRO)"
                });
                // Name. It opens the 1050–1058 identity and phone-lookup fields.
                fields.Add(1050, new LanranixField()
                {
                    Id = 1050,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome"
                });
                // Date of birth. Type D.
                fields.Add(1051, new LanranixField()
                {
                    Id = 1051,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data de nascimento"
                });
                // Mother's name.
                fields.Add(1052, new LanranixField()
                {
                    Id = 1052,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Nome da mãe"
                });
                // Voter registration number.
                fields.Add(1053, new LanranixField()
                {
                    Id = 1053,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número do título de eleitor"
                });
                // Address of the phone number looked up.
                fields.Add(1054, new LanranixField()
                {
                    Id = 1054,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Endereço do telefone consultado"
                });
                // Postal code of the phone number looked up.
                fields.Add(1055, new LanranixField()
                {
                    Id = 1055,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "CEP do telefone consultado"
                });
                // City of the phone number looked up.
                fields.Add(1056, new LanranixField()
                {
                    Id = 1056,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Cidade do telefone consultado"
                });
                // State of the phone number looked up.
                fields.Add(1057, new LanranixField()
                {
                    Id = 1057,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "UF do telefone consultado"
                });
                // Additional data.
                fields.Add(1058, new LanranixField()
                {
                    Id = 1058,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Dados adicionais"
                });
                // Detailed record from the first credit-bureau source.
                fields.Add(1100, new LanranixField()
                {
                    Id = 1100,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Registro analítico CHECKCHECK"
                });
                // Detailed record from the second bureau source.
                fields.Add(1101, new LanranixField()
                {
                    Id = 1101,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Registro analítico ACSP"
                });
                // Detailed record from the third bureau source.
                fields.Add(1102, new LanranixField()
                {
                    Id = 1102,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Registro analítico SERASA"
                });
                // Screen image of the second source's detailed view.
                fields.Add(1103, new LanranixField()
                {
                    Id = 1103,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Imagem tela analítica ACSP"
                });
                // Screen image of the third source's detailed view.
                fields.Add(1104, new LanranixField()
                {
                    Id = 1104,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Imagem tela analítica SERASA"
                });
                // Reason for cancellation.
                fields.Add(1105, new LanranixField()
                {
                    Id = 1105,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Motivo do cancelamento"
                });
                // Type of query.
                fields.Add(1106, new LanranixField()
                {
                    Id = 1106,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Tipo de consulta"
                });
                // CNPJ of the member company.
                fields.Add(1107, new LanranixField()
                {
                    Id = 1107,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "CNPJ Empresa Conveniada"
                });
                // Administrator code.
                fields.Add(1108, new LanranixField()
                {
                    Id = 1108,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código da administradora"
                });
                // Data from a cheque-check table.
                fields.Add(1109, new LanranixField()
                {
                    Id = 1109,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Dados tabela Telecheque"
                });
                // Driver's staff number. It opens the fleet fields, 1110–1115.
                fields.Add(1110, new LanranixField()
                {
                    Id = 1110,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Matrícula do motorista"
                });
                // Vehicle number plate.
                fields.Add(1111, new LanranixField()
                {
                    Id = 1111,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Placa do veículo"
                });
                // Mileage. Type C, so it is not held as a number.
                fields.Add(1112, new LanranixField()
                {
                    Id = 1112,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quilometragem"
                });
                // Quantity of litres, Type C like the mileage.
                fields.Add(1113, new LanranixField()
                {
                    Id = 1113,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade de litros"
                });
                // Main fuel.
                fields.Add(1114, new LanranixField()
                {
                    Id = 1114,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Combustível principal"
                });
                // Fuel products.
                fields.Add(1115, new LanranixField()
                {
                    Id = 1115,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Produtos de combustível"
                });
                // Common balance (the common pass balance), N with two decimals.
                fields.Add(2014, new LanranixField()
                {
                    Id = 2014,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Saldo comum, saldo do passe comum"
                });
                // PAN of a gift card, as text.
                fields.Add(2015, new LanranixField()
                {
                    Id = 2015,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "PAN do cartão presente"
                });
                // Administrative field.
                fields.Add(2000, new LanranixField()
                {
                    Id = 2000,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Campo administrativo"
                });
                // Free field.
                fields.Add(2001, new LanranixField()
                {
                    Id = 2001,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Campo livre"
                });
                // Result from the smart-card reader.
                fields.Add(2002, new LanranixField()
                {
                    Id = 2002,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Resultado da leitora SmartNet"
                });
                // Data read from the reader after a debit on a meal-voucher card.
                fields.Add(2003, new LanranixField()
                {
                    Id = 2003,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Dados obtidos da leitora após uma operação de débito do cartão SmartVR ou Sodexho"
                });
                // Message field for service D, as text.
                fields.Add(2004, new LanranixField()
                {
                    Id = 2004,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Campo de mensagem do serviço D, para mensagens 0x0400"
                });
                // 2005 is data to send to the smart-card reader, the reverse direction of 2002.
                // 2006, on the same line, is the encryption type.
                fields.Add(2005, new LanranixField()
                {
                    Id = 2005,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Dados a serem enviados PARA a leitora SmartNet."
                }); fields.Add(2006, new LanranixField()
                {
                    Id = 2006,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Tipo de criptografia"
                });
                // Master key index, Type C.
                fields.Add(2007, new LanranixField()
                {
                    Id = 2007,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Índice MasterKey"
                });
                // Encryption key.
                fields.Add(2008, new LanranixField()
                {
                    Id = 2008,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Chave de criptografia"
                });
                // Card password.
                fields.Add(2009, new LanranixField()
                {
                    Id = 2009,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Senha do cartão"
                });
                // Response code from the authoriser.
                fields.Add(2010, new LanranixField()
                {
                    Id = 2010,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código de resposta do autorizador"
                });
                // Network BIN.
                fields.Add(2011, new LanranixField()
                {
                    Id = 2011,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Bin da rede"
                });
                // Chip serial number.
                fields.Add(2012, new LanranixField()
                {
                    Id = 2012,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Número serial do CHIP"
                });
                // Chip control record.
                fields.Add(2013, new LanranixField()
                {
                    Id = 2013,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Registro de controle do CHIP"
                });
                // First due date. Type D.
                fields.Add(2017, new LanranixField()
                {
                    Id = 2017,
                    Type = "D",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Data primeiro vencimento"
                });
                // Total amount of a financing.
                fields.Add(2018, new LanranixField()
                {
                    Id = 2018,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor total"
                });
                // Amount financed.
                fields.Add(2019, new LanranixField()
                {
                    Id = 2019,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor financiado"
                });
                // Fine percentage, N with Precision 2.
                fields.Add(2020, new LanranixField()
                {
                    Id = 2020,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Percentual multa"
                });
                // Late-payment interest.
                fields.Add(2047, new LanranixField()
                {
                    Id = 2047,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Juros de mora"
                });
                // Administration fee (TAC).
                fields.Add(2048, new LanranixField()
                {
                    Id = 2048,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "TAC (Taxa de administração)"
                });
                // Product code from a specific product catalogue.
                fields.Add(2049, new LanranixField()
                {
                    Id = 2049,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código Produto Hopi-Hari"
                });
                // Product description from the same catalogue.
                fields.Add(2050, new LanranixField()
                {
                    Id = 2050,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Descrição Produto Hopi-Hari"
                });
                // Maximum product quantity for that catalogue, Type I.
                fields.Add(2051, new LanranixField()
                {
                    Id = 2051,
                    Type = "I",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Quantidade Máxima de produtos Hopi-Hari"
                });
                // Products from that catalogue, as text.
                fields.Add(2052, new LanranixField()
                {
                    Id = 2052,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Produtos Hopi-Hari"
                });
                // Amount paid in cash.
                fields.Add(2064, new LanranixField()
                {
                    Id = 2064,
                    Type = "N",
                    Precision = 2,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Valor pagamento em dinheiro"
                });
                // Cheque query code, as text.
                fields.Add(2065, new LanranixField()
                {
                    Id = 2065,
                    Type = "C",
                    Precision = null,
                    MinValue = null,
                    MaxValue = null,
                    Description = "Código consulta cheque (Genérica EMS)"
                });
                // Published only after all Adds have finished, so later reads never see a
                // half-built table.
                _FieldType = fields;
                // Returns the cached instance that the first check in this getter hands out on
                // later reads.
                return _FieldType;
            }
        }
        #endregion Properties
    }
}
