/*
 * Describes an order-item record whose instances are built by projecting LJV_PEDIDO_ITEM rows
 * together with SKU, article, variant, multimedia and SKU price catalog data. The key properties
 * ID_CHAVE_PEDIDO_ITEM and ID_CHAVE_PEDIDO copy ID_PEDIDO_ITEM and ID_PEDIDO. The projection fills
 * them that way, and RefreshComposedKeys does the same for instances built in code. GetQuery
 * delegates to GetQueryByParam. GetQueryByParam builds the projection, lets ComposedKey.Rewrite
 * adjust a text predicate and its parameters, translates the result into a dynamic LINQ expression
 * and applies it with Where. The returned query is deferred, so nothing runs against the database
 * until the caller enumerates it.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.POSConector.BM
{
    [Table("POS_PEDIDO_ITEM", Schema = "dbo")]
    public partial class POS_PEDIDO_ITEM
    {
        /// <summary>
        /// ID_CHAVE_PEDIDO_ITEM is the sole [Key] and is not generated by the database, so code
        /// must set it on every instance. Required with AllowEmptyStrings accepts "" but rejects
        /// null during validation.
        /// </summary>
        [Key]
        [Column("ID_CHAVE_PEDIDO_ITEM", Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(100)]
        public string ID_CHAVE_PEDIDO_ITEM { get; set; } // ID_CHAVE_PEDIDO_ITEM (length: 100)
        /// <summary>
        /// ComposedKey.Rewrite in GetQueryByParam receives this property name paired with
        /// ID_PEDIDO, and RefreshComposedKeys keeps the two equal.
        /// </summary>
        [Column("ID_CHAVE_PEDIDO", Order = 1), Required(AllowEmptyStrings = true), MaxLength(100)]
        public string ID_CHAVE_PEDIDO { get; set; } // ID_CHAVE_PEDIDO (length: 100)
        /// <summary>
        /// This is the source of the key value. It is limited to 40 characters while the key it is
        /// copied into allows 100, so the copy never exceeds the key's length limit.
        /// </summary>
        [Column("LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM", Order = 2), Required(AllowEmptyStrings = true)]
        [Precision(40), MaxLength(40)]
        public string ID_PEDIDO_ITEM { get; set; } // ID_PEDIDO_ITEM (length: 40)

        /// <summary>
        /// The store code is not on the item row itself; the projection reads it from the parent
        /// order through s.LJV_PEDIDO.
        /// </summary>
        [Column("COD_LOJA", Order = 3), Required(AllowEmptyStrings = true)]
        [MaxLength(6)]
        public string COD_LOJA { get; set; } // COD_LOJA (length: 6)
        /// <summary>
        /// The projection has no source for the order number and fills 0. A predicate PEDIDO = 0
        /// therefore matches every row, and any other value matches none.
        /// </summary>
        [Column("PEDIDO", Order = 4), Required]
        public int PEDIDO { get; set; } // PEDIDO
        /// <summary>
        /// Read from SEQ_ITEM into a short, so only sequences up to 32767 can be represented.
        /// </summary>
        [Column("LJV_PEDIDO_ITEM.SEQ_ITEM", Order = 5), Required, Precision(5)]
        public short ITEM { get; set; } // ITEM

        [Column("LJV_PEDIDO_ITEM.ID_PEDIDO", Order = 6), Required(AllowEmptyStrings = true)]
        public string ID_PEDIDO { get; set; } // ID_PEDIDO

        /// <summary>
        /// The projection fills 0 rather than null, so rows read through GetQueryByParam never show
        /// a missing seller here.
        /// </summary>
        [Column("ID_VENDEDOR", Order = 7)]
        public short? ID_VENDEDOR { get; set; } // ID_VENDEDOR
        [Column("LJV_PEDIDO_ITEM.COD_BARRA", Order = 8)]
        public string CODIGO_BARRA { get; set; } // CODIGO_BARRA

        /// <summary>
        /// Always "" from the projection; the MaxLength of 10 only matters when instances built in
        /// code are validated.
        /// </summary>
        [Column("COR_PRODUTO", Order = 9)]
        [MaxLength(10)]
        public string COR_PRODUTO { get; set; } // COR_PRODUTO (length: 10)
        [Column("TAMANHO", Order = 10)]
        public short? TAMANHO { get; set; } // TAMANHO
        [Column("LJV_PEDIDO_ITEM.ID_PEDIDO_ITEM_REF", Order = 11)]
        public string ID_PEDIDO_ITEM_REF { get; set; } // ID_PEDIDO_ITEM_REF
        /// <summary>
        /// Precision 10 with scale 3 leaves seven integer digits, so the largest quantity is
        /// 9999999.999. POS_PEDIDO_ITEMConfiguration sets the same precision for EF.
        /// </summary>
        [Column("LJV_PEDIDO_ITEM.QTDE_LIQUIDA_ITEM", Order = 12), Required, Precision(10), Scale(3)]
        public decimal QTDE { get; set; } // QTDE
        [Column("LJV_PEDIDO_ITEM.VALOR_ITEM", Order = 13), Precision(14), Scale(2)]
        public decimal? VALOR_ITEM { get; set; } // VALOR_ITEM
        /// <summary>
        /// PRECO_LIQUIDO has no source in the projection and is always null there, unlike
        /// VALOR_ITEM, PRECO_BRUTO_ITEM and DESCONTO_ITEM, which come from the item row.
        /// </summary>
        [Column("PRECO_LIQUIDO", Order = 14), Precision(14), Scale(2)]
        public decimal? PRECO_LIQUIDO { get; set; } // PRECO_LIQUIDO
        [Column("LJV_PEDIDO_ITEM.PRECO_BRUTO_ITEM", Order = 15), Precision(14), Scale(2)]
        public decimal? PRECO_BRUTO_ITEM { get; set; } // PRECO_BRUTO_ITEM
        [Column("LJV_PEDIDO_ITEM.DESCONTO_ITEM", Order = 16), Precision(14), Scale(2)]
        public decimal? DESCONTO_ITEM { get; set; } // DESCONTO_ITEM
        /// <summary>
        /// CANCELADO reads ITEM_CANCELADO. Predicates passed to GetQueryByParam are resolved
        /// against POS_PEDIDO_ITEM, so they must use the property name CANCELADO.
        /// </summary>
        [Column("LJV_PEDIDO_ITEM.ITEM_CANCELADO", Order = 17), Required]
        public bool CANCELADO { get; set; } // CANCELADO
        [Column("LJV_PEDIDO_ITEM.INDICA_ITEM_ECOMMERCE", Order = 18), Required]
        public bool INDICA_ITEM_ECOMMERCE { get; set; } // INDICA_ITEM_ECOMMERCE
        [Column("LJV_PEDIDO_ITEM.INDICA_EMBRULHA_PRESENTE", Order = 19), Required]
        public bool EMBRULHA_PRESENTE { get; set; } // EMBRULHA_PRESENTE

        /// <summary>
        /// Always null from the projection, just as INDICA_ENTREGA_FUTURA is always false.
        /// </summary>
        [Column("DATA_ENTREGA", Order = 20)]
        public DateTime? DATA_ENTREGA { get; set; } // DATA_ENTREGA
        /// <summary>
        /// The catalog fields further down (DESC_SKU, COD_SKU, ID_ARTIGO, the article and variant
        /// values, UID_DOCUMENTO, LIMITE_DESCONTO) all come through s.CAT_SKU, the SKU navigation
        /// of the item row.
        /// </summary>
        [Column("LJV_PEDIDO_ITEM.ID_SKU", Order = 21), Required, Precision(10)]
        public int ID_SKU { get; set; } // ID_SKU

        [Column("LJV_PEDIDO_ITEM.NUMERO_SERIE", Order = 22)]
        public string NUMERO_SERIE { get; set; } // NUMERO_SERIE

        /// <summary>
        /// ID_SKU_PRECO selects which of the SKU's price rows supplies LIMITE_DESCONTO. When no
        /// price row has an equal ID_SKU_PRECO, LIMITE_DESCONTO reads null.
        /// </summary>
        [Column("LJV_PEDIDO_ITEM.ID_SKU_PRECO", Order = 23), Precision(10)]
        public int? ID_SKU_PRECO { get; set; } // ID_SKU_PRECO
        [Column("LJV_PEDIDO_ITEM.ID_ESTOQUE_SALDO", Order = 24), Precision(10)]
        public int? ID_ESTOQUE_SALDO { get; set; } // ID_ESTOQUE_SALDO
        [Column("LJV_PEDIDO_ITEM.ID_STK_DEPOSITO", Order = 25), Precision(10)]
        public int? ID_STK_DEPOSITO { get; set; } // ID_STK_DEPOSITO
        [Column("LJV_PEDIDO_ITEM.INDICA_ITEM_PEDIDO", Order = 26), Required]
        public bool INDICA_ITEM_PEDIDO { get; set; } // INDICA_ITEM_PEDIDO
        [Column("LJV_PEDIDO_ITEM.INDICA_ITEM_VENDA", Order = 27), Required]
        public bool INDICA_ITEM_VENDA { get; set; } // INDICA_ITEM_VENDA
        [Column("LJV_PEDIDO_ITEM.INDICA_ITEM_FISCAL", Order = 28), Required]
        public bool INDICA_ITEM_FISCAL { get; set; } // INDICA_ITEM_FISCAL
        /// <summary>
        /// Fields with a BeltaroPublicationFieldAttribute take their values from catalog tables
        /// (CAT_*) named in LookUpInfo rather than from order-item columns, so the LookUpInfo
        /// string and the Column name have to agree.
        /// </summary>
        [BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_SKU#false##0:0###3#true#::CAT_SKU##false#false##CAT_SKU#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_SKU.DESC_SKU", Order = 29)]
        public string DESC_SKU { get; set; } // DESC_SKU
        [BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_ARTIGO#false##0:0###2#true#::CAT_ARTIGO##false#false##CAT_ARTIGO#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_ARTIGO.COD_ARTIGO", Order = 30)]
        public string COD_ARTIGO { get; set; } // COD_ARTIGO
        [BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ARTIGO#false##0:0###3#true#::CAT_ARTIGO##false#false##CAT_ARTIGO#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_ARTIGO.DESC_ARTIGO", Order = 31)]
        public string DESC_ARTIGO { get; set; } // DESC_ARTIGO

        /// <summary>
        /// The _01 variant fields come from the SKU's CAT_ARTIGO_VARIANTE_VALOR4 navigation, and
        /// the _02 fields come from CAT_ARTIGO_VARIANTE_VALOR3. Swapping them in the projection
        /// swaps which attribute lands in each slot.
        /// </summary>
        [BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#false##10:0###3#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO", Order = 32), Precision(10)]
        public int? ID_ARTIGO_VARIANTE_VALOR_01 { get; set; }
        [BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO#false##0:0###5#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO", Order = 33)]
        public string DESC_ARTIGO_VARIANTE_VALOR_01 { get; set; } // DESC_ATRIBUTO
        [BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO_RESUMIDO#false##0:0###6#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO_RESUMIDO", Order = 34)]
        public string DESC_VARIANTE_RESUMIDO_01 { get; set; } // DESC_VARIANTE_RESUMIDO

        /// <summary>
        /// The second variant slot carries the same Column name as slot 01,
        /// CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO; only Order tells the two apart.
        /// </summary>
        [BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO#false##10:0###3#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO", Order = 35), Precision(10)]
        public int? ID_ARTIGO_VARIANTE_VALOR_02 { get; set; }
        [BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO#false##0:0###5#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO", Order = 36)]
        public string DESC_ARTIGO_VARIANTE_VALOR_02 { get; set; } // DESC_ATRIBUTO
        [BeltaroPublicationFieldAttribute(LookUpInfo = "string#DESC_ATRIBUTO_RESUMIDO#false##0:0###6#true#::CAT_ARTIGO_VARIANTE_VALOR##false#false##CAT_ARTIGO_VARIANTE_VALOR#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO_RESUMIDO", Order = 37)]
        public string DESC_VARIANTE_RESUMIDO_02 { get; set; } // DESC_VARIANTE_RESUMIDO
        /// <summary>
        /// Filled with the first UID_DOCUMENTO found in the SKU's CAT_MULTIMIDIA_LISTA; a SKU with
        /// no multimedia rows gives null.
        /// </summary>
        [BeltaroPublicationFieldAttribute(LookUpInfo = "string#UID_DOCUMENTO#false##0:0###1#true#::CAT_MULTIMIDIA##false#false##CAT_MULTIMIDIA#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_MULTIMIDIA.UID_DOCUMENTO", Order = 38)]
        public string UID_DOCUMENTO { get; set; }
        [BeltaroPublicationFieldAttribute(LookUpInfo = "string#COD_SKU#false##0:0###2#true#::CAT_SKU##false#false##CAT_SKU#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_SKU.COD_SKU", Order = 39)] public string COD_SKU { get; set; } // COD_SKU
        /// <summary>
        /// Uses the same 10,3 range as QTDE, so the largest value is 9999999.999.
        /// </summary>
        [Column("LJV_PEDIDO_ITEM.QTDE_ENTREGAR_ITEM", Order = 40), Required, Precision(10), Scale(3)]
        public decimal QTDE_ENTREGAR_ITEM { get; set; } // QTDE_ENTREGAR_ITEM
        [Column("LJV_PEDIDO_ITEM.LX_TIPO_ATENDIMENTO", Order = 41), Required, Precision(5)]
        public short LX_TIPO_ATENDIMENTO { get; set; } // LX_TIPO_ATENDIMENTO
        [Column("LJV_PEDIDO_ITEM.COO_ORIGEM", Order = 42), Precision(5)]
        public int? COO_ORIGEM { get; set; } // COO_ORIGEM
        [Column("LJV_PEDIDO_ITEM.ID_MOTIVO_CANCELAMENTO", Order = 43), Precision(5)]
        public short? ID_MOTIVO_CANCELAMENTO { get; set; } // ID_MOTIVO_CANCELAMENTO
        [Column("LJV_PEDIDO_ITEM.ID_MOTIVO_DESCONTO", Order = 44), Precision(5)]
        public short? ID_MOTIVO_DESCONTO { get; set; } // ID_MOTIVO_DESCONTO
        [Column("LJV_PEDIDO_ITEM.DOCUMENTO_ORIGEM", Order = 45)]
        public string DOCUMENTO_ORIGEM { get; set; } // DOCUMENTO_ORIGEM
        [Column("LJV_PEDIDO_ITEM.LX_TIPO_ITEM", Order = 46), Precision(3)]
        public byte? LX_TIPO_ITEM { get; set; } // LX_TIPO_ITEM
        [Column("LJV_PEDIDO_ITEM.CHEQUE_CARTAO", Order = 47)]
        public string CHEQUE_CARTAO { get; set; } // CHEQUE_CARTAO
        [Column("LJV_PEDIDO_ITEM.NSU_TEF", Order = 48)]
        public string NSU_TEF { get; set; } // NSU_TEF
        [Column("LJV_PEDIDO_ITEM.DATA_HORA_TEF", Order = 49)]
        public DateTime? DATA_HORA_TEF { get; set; } // DATA_HORA_TEF
        /// <summary>
        /// The value is taken from the SKU (s.CAT_SKU.ID_ARTIGO), not from CAT_ARTIGO, even though
        /// the Column name points at CAT_ARTIGO.
        /// </summary>
        [BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<int>#ID_ARTIGO#true##10:0###0#true#::CAT_ARTIGO##false#false##CAT_ARTIGO#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_ARTIGO.ID_ARTIGO", Order = 50), Precision(10)]
        public int? ID_ARTIGO { get; set; } // ID_ARTIGO
        [Column("INDICA_ENTREGA_FUTURA", Order = 51), Required]
        public bool INDICA_ENTREGA_FUTURA { get; set; } // INDICA_ENTREGA_FUTURA
        [Column("LX_HASH", Order = 52)]
        public string LX_HASH { get; set; } // LX_HASH
        [Column("CONTROLA_SERIAL", Order = 53)]
        public bool? CONTROLA_SERIAL { get; set; } // CONTROLA_SERIAL
        /// <summary>
        /// SUBGRUPO_PRODUTO, GRUPO_PRODUTO and COLECAO are Required with AllowEmptyStrings. That is
        /// what lets the "" filled by the projection pass validation; null would fail it.
        /// </summary>
        [Column("SUBGRUPO_PRODUTO", Order = 54), Required(AllowEmptyStrings = true), MaxLength(25)]
        public string SUBGRUPO_PRODUTO { get; set; } // SUBGRUPO_PRODUTO (length: 25)
        [Column("GRUPO_PRODUTO", Order = 55), Required(AllowEmptyStrings = true), MaxLength(25)]
        public string GRUPO_PRODUTO { get; set; } // GRUPO_PRODUTO (length: 25)
        [Column("COLECAO", Order = 56), Required(AllowEmptyStrings = true), MaxLength(6)]
        public string COLECAO { get; set; } // COLECAO (length: 6)
        /// <summary>
        /// The projection gives 0 here, not null. Precision 7 with scale 3 allows values up to
        /// 9999.999.
        /// </summary>
        [Column("PESO", Order = 57), Precision(7), Scale(3)]
        public decimal? PESO { get; set; } // PESO
        [Column("FABRICANTE", Order = 58), MaxLength(25)]
        public string FABRICANTE { get; set; } // FABRICANTE (length: 25)
        [Column("GRIFFE", Order = 59), MaxLength(25)]
        public string GRIFFE { get; set; } // GRIFFE (length: 25)
        [Column("COD_CATEGORIA", Order = 60), MaxLength(2)]
        public string COD_CATEGORIA { get; set; } // COD_CATEGORIA (length: 2)
        [Column("COD_SUBCATEGORIA", Order = 61), MaxLength(2)]
        public string COD_SUBCATEGORIA { get; set; } // COD_SUBCATEGORIA (length: 2)
        [Column("LINHA", Order = 62), MaxLength(25)]
        public string LINHA { get; set; } // LINHA (length: 25)
        /// <summary>
        /// Reads ID_SEQ_ENTREGA into a byte?, so only values from 0 to 255 fit.
        /// </summary>
        [Column("LJV_PEDIDO_ITEM.ID_SEQ_ENTREGA", Order = 63), Precision(10)]
        public byte? SEQ_ENTREGA { get; set; } // SEQ_ENTREGA
        /// <summary>
        /// DADOS_ADICIONAIS is filled from the item row's URL_IMAGEM, as the Column name and the
        /// projection both show.
        /// </summary>
        [Column("LJV_PEDIDO_ITEM.URL_IMAGEM", Order = 64)]
        public string DADOS_ADICIONAIS { get; set; } // DADOS_ADICIONAIS
        [Column("COMPROVANTE", Order = 65), MaxLength(8000)]
        public string COMPROVANTE { get; set; } // COMPROVANTE (length: 8000)
        [Column("QTD_TICKET_PRESENTE", Order = 66), Precision(10)]
        public int? QTD_TICKET_PRESENTE { get; set; } // QTD_TICKET_PRESENTE
        [Column("FULFILLMENTID", Order = 67), MaxLength(10)]
        public string FULFILLMENTID { get; set; } // FULFILLMENTID (length: 10)
        /// <summary>
        /// Precision 4 with scale 2 allows rates up to 99.99. The projection always gives 0.
        /// </summary>
        [Column("ALIQUOTA", Order = 68), Required, Precision(4), Scale(2)]
        public decimal ALIQUOTA { get; set; } // ALIQUOTA
        /// <summary>
        /// Computed means EF leaves QTDE_DEVOLVIDA out of inserts and updates and reads it back
        /// from the database afterwards. The 0 set by the constructor and by the projection is
        /// therefore only an in-memory value.
        /// </summary>
        [Column("QTDE_DEVOLVIDA", Order = 69), DatabaseGenerated(DatabaseGeneratedOption.Computed), Precision(10)]
        public int? QTDE_DEVOLVIDA { get; set; } // QTDE_DEVOLVIDA
        /// <summary>
        /// Precision 8 with scale 5 leaves three integer digits, so the largest value is 999.99999.
        /// </summary>
        [BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<decimal>#LIMITE_DESCONTO#false##8:5###6#true#::CAT_SKU_PRECO##false#false##CAT_SKU_PRECO#Beltaro.POSConector.BM#IQueryable#")]
        [Column("CAT_SKU_PRECO.LIMITE_DESCONTO", Order = 70), Precision(8), Scale(5)]
        public decimal? LIMITE_DESCONTO { get; set; } // LIMITE_DESCONTO
        [Column("LJV_PEDIDO_ITEM.CODIGO_EPC", Order = 71), MaxLength(60)]
        public string CODIGO_EPC { get; set; } // CODIGO_EPC (length: 60)
        [Column("LJV_PEDIDO_ITEM.ENVIO_EPC", Order = 72)]
        public bool ENVIO_EPC { get; set; } // ENVIO_EPC
        [Column("LJV_PEDIDO_ITEM.DATA_ENVIO_EPC", Order = 73)]
        public DateTime? DATA_ENVIO_EPC { get; set; } // DATA_ENVIO_EPC
        [Column("LJV_PEDIDO_ITEM.QRCODE", Order = 74)]
        public string QRCODE { get; set; } // QRCODE
        [Column("QTDE_EMBALAGEM_PRESENTE", Order = 75)]
        public short? QTDE_EMBALAGEM_PRESENTE { get; set; } // QTDE_EMBALAGEM_PRESENTE
        [Column("LJV_PEDIDO_ITEM.COD_CLASSIF_FISCAL", Order = 76), MaxLength(20)]
        public string COD_CLASSIF_FISCAL { get; set; } // COD_CLASSIF_FISCAL (length: 20)
        [Column("LJV_PEDIDO_ITEM.INDICA_BRINDE", Order = 77)]
        public int? INDICA_BRINDE { get; set; } // INDICA_BRINDE
        [Column("LJV_PEDIDO_ITEM.COD_LOJA_DESTINO", Order = 78), MaxLength(6)]
        public string COD_LOJA_DESTINO { get; set; } // COD_LOJA_DESTINO (length: 6)

        /// <summary>
        /// Starts every new instance with a returned quantity of 0 instead of null.
        /// </summary>
        public POS_PEDIDO_ITEM()
        {
            this.QTDE_DEVOLVIDA = 0;
        }

        /// <summary>
        /// Call this after setting or changing ID_PEDIDO_ITEM or ID_PEDIDO on an instance built in
        /// code. The key properties are neither database generated nor updated on their own, so
        /// skipping it leaves them null, which fails Required validation, or holding an older
        /// value.
        /// </summary>
        public void RefreshComposedKeys()
        {
            this.ID_CHAVE_PEDIDO_ITEM = this.ID_PEDIDO_ITEM;
            this.ID_CHAVE_PEDIDO = this.ID_PEDIDO;
        }

        /// <summary>
        /// Uses the same projection as GetQueryByParam, passing an empty predicate and no
        /// parameters. What filter that yields is decided by ComposedKey.Rewrite and
        /// ToDynamicLinqExpression.
        /// </summary>
        public static IQueryable<POS_PEDIDO_ITEM> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "", new ObjectParameter[0]);
        }

        /// <summary>
        /// Rows of LJV_PEDIDO_ITEM with their SKU, article, first two variant values, first picture
        /// and the SKU price's discount limit, filtered by the predicate (see DynamicQueryable).
        /// Columns of the store database's view that the local tables do not hold read as empty
        /// (texts "", as the other UX views give theirs, e.g. COR_PRODUTO, which the kiosk's Reshop cart
        /// trims; null, false, 0), so that queries over the view may name every column; those the kiosk reads as
        /// non-nullable (ID_VENDEDOR, TAMANHO, CONTROLA_SERIAL, PESO, QTDE_DEVOLVIDA) as false and 0.
        /// </summary>
        public static IQueryable<POS_PEDIDO_ITEM> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            // The cast throws InvalidCastException unless ctx is a ConectorPOS. The Select body is
            // an expression tree that EF turns into SQL, so constants such as PEDIDO = 0 become
            // literal columns and navigation reads become joins. The (decimal?) cast on
            // LIMITE_DESCONTO lets FirstOrDefault over no matching price row return null instead
            // of materialising a missing value into a non-nullable decimal.
            IQueryable<POS_PEDIDO_ITEM> query = ((ConectorPOS)ctx).LJV_PEDIDO_ITEM.Select(s => new POS_PEDIDO_ITEM
            {
                ID_CHAVE_PEDIDO_ITEM = s.ID_PEDIDO_ITEM, ID_CHAVE_PEDIDO = s.ID_PEDIDO, ID_PEDIDO_ITEM = s.ID_PEDIDO_ITEM, ID_PEDIDO = s.ID_PEDIDO,
                COD_LOJA = s.LJV_PEDIDO.COD_LOJA, ITEM = s.SEQ_ITEM, CODIGO_BARRA = s.COD_BARRA, ID_PEDIDO_ITEM_REF = s.ID_PEDIDO_ITEM_REF,
                QTDE = s.QTDE_LIQUIDA_ITEM, VALOR_ITEM = s.VALOR_ITEM, PRECO_BRUTO_ITEM = s.PRECO_BRUTO_ITEM, DESCONTO_ITEM = s.DESCONTO_ITEM,
                CANCELADO = s.ITEM_CANCELADO, INDICA_ITEM_ECOMMERCE = s.INDICA_ITEM_ECOMMERCE, EMBRULHA_PRESENTE = s.INDICA_EMBRULHA_PRESENTE,
                ID_SKU = s.ID_SKU, NUMERO_SERIE = s.NUMERO_SERIE, ID_SKU_PRECO = s.ID_SKU_PRECO, ID_ESTOQUE_SALDO = s.ID_ESTOQUE_SALDO,
                ID_STK_DEPOSITO = s.ID_STK_DEPOSITO, INDICA_ITEM_PEDIDO = s.INDICA_ITEM_PEDIDO, INDICA_ITEM_VENDA = s.INDICA_ITEM_VENDA,
                INDICA_ITEM_FISCAL = s.INDICA_ITEM_FISCAL, DESC_SKU = s.CAT_SKU.DESC_SKU, COD_SKU = s.CAT_SKU.COD_SKU,
                ID_ARTIGO = s.CAT_SKU.ID_ARTIGO, COD_ARTIGO = s.CAT_SKU.CAT_ARTIGO.COD_ARTIGO, DESC_ARTIGO = s.CAT_SKU.CAT_ARTIGO.DESC_ARTIGO,
                ID_ARTIGO_VARIANTE_VALOR_01 = s.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR4.ID_ATRIBUTO, DESC_ARTIGO_VARIANTE_VALOR_01 = s.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR4.DESC_ATRIBUTO,
                DESC_VARIANTE_RESUMIDO_01 = s.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR4.DESC_ATRIBUTO_RESUMIDO,
                ID_ARTIGO_VARIANTE_VALOR_02 = s.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR3.ID_ATRIBUTO, DESC_ARTIGO_VARIANTE_VALOR_02 = s.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR3.DESC_ATRIBUTO,
                DESC_VARIANTE_RESUMIDO_02 = s.CAT_SKU.CAT_ARTIGO_VARIANTE_VALOR3.DESC_ATRIBUTO_RESUMIDO,
                UID_DOCUMENTO = s.CAT_SKU.CAT_MULTIMIDIA_LISTA.Select(m => m.UID_DOCUMENTO).FirstOrDefault(),
                LIMITE_DESCONTO = s.CAT_SKU.CAT_SKU_PRECO_LISTA.Where(p => p.ID_SKU_PRECO == s.ID_SKU_PRECO).Select(p => (decimal?)p.LIMITE_DESCONTO).FirstOrDefault(),
                QTDE_ENTREGAR_ITEM = s.QTDE_ENTREGAR_ITEM, LX_TIPO_ATENDIMENTO = s.LX_TIPO_ATENDIMENTO, COO_ORIGEM = s.COO_ORIGEM,
                ID_MOTIVO_CANCELAMENTO = s.ID_MOTIVO_CANCELAMENTO, ID_MOTIVO_DESCONTO = s.ID_MOTIVO_DESCONTO, DOCUMENTO_ORIGEM = s.DOCUMENTO_ORIGEM,
                LX_TIPO_ITEM = s.LX_TIPO_ITEM, CHEQUE_CARTAO = s.CHEQUE_CARTAO, NSU_TEF = s.NSU_TEF, DATA_HORA_TEF = s.DATA_HORA_TEF,
                SEQ_ENTREGA = s.ID_SEQ_ENTREGA, DADOS_ADICIONAIS = s.URL_IMAGEM, CODIGO_EPC = s.CODIGO_EPC, ENVIO_EPC = s.ENVIO_EPC,
                DATA_ENVIO_EPC = s.DATA_ENVIO_EPC, QRCODE = s.QRCODE, COD_CLASSIF_FISCAL = s.COD_CLASSIF_FISCAL, INDICA_BRINDE = s.INDICA_BRINDE,
                COD_LOJA_DESTINO = s.COD_LOJA_DESTINO, PEDIDO = 0, ID_VENDEDOR = 0, COR_PRODUTO = "", TAMANHO = 0, PRECO_LIQUIDO = null,
                DATA_ENTREGA = null, INDICA_ENTREGA_FUTURA = false, LX_HASH = "", CONTROLA_SERIAL = false, SUBGRUPO_PRODUTO = "", GRUPO_PRODUTO = "",
                COLECAO = "", PESO = 0, FABRICANTE = "", GRIFFE = "", COD_CATEGORIA = "", COD_SUBCATEGORIA = "", LINHA = "",
                COMPROVANTE = "", QTD_TICKET_PRESENTE = null, FULFILLMENTID = "", ALIQUOTA = 0, QTDE_DEVOLVIDA = 0, QTDE_EMBALAGEM_PRESENTE = null
            });
            // Predicate and parameters are passed by ref, so Rewrite may replace either. It runs
            // before translation so that the translated text is the rewritten one. It is given the
            // entity name and the ID_CHAVE_PEDIDO/ID_PEDIDO pair.
            ComposedKey.Rewrite(ref predicate, ref parameters, "POS_PEDIDO_ITEM", "ID_CHAVE_PEDIDO", "ID_PEDIDO");
            // Collects the positional values that ToDynamicLinqExpression produces alongside the
            // returned predicate text. Their order has to match the references in that text, which
            // is why the same list is handed to Where.
            var values = new System.Collections.Generic.List<object>();
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_PEDIDO_ITEM), parameters, values);
            // Where composes onto the projected query, so the filter names POS_PEDIDO_ITEM
            // properties (CANCELADO, not ITEM_CANCELADO) and is still translated into a single SQL
            // statement. The query runs only when the caller enumerates the result.
            return query.Where(predicate, values.ToArray());
        }
    }
}
