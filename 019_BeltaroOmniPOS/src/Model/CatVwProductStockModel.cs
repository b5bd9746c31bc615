/*
 * Maps rows of the SQLite table or view CAT_VW_GRADE onto a flat object through sqlite-net
 * attributes, one public property per column. Each property keeps its value in a private backing
 * field. The getter returns that field directly, and the setter passes the field by reference to
 * SetProperty, inherited from ModelBase<CatVwProductStockModel>, so every write goes through that
 * one method. That includes the writes sqlite-net makes while turning a query result into objects.
 * Besides identifiers and descriptive text, each row carries two fixed blocks of fifty numbered
 * string columns, TAM01 to TAM50 and Estoque01 to Estoque50, plus an integer balance in
 * STK_SALDO_QTDE.
 */
using SQLite;
using System.Runtime.CompilerServices;

namespace Beltaro.OmniPOS.Model
{
    /// <summary>
    /// [Table] makes sqlite-net read and write this type under the name CAT_VW_GRADE instead of the
    /// class name. Raw SQL handed to Query&lt;CatVwProductStockModel&gt; therefore has to select
    /// from that name, or at least return columns whose names match the [Column] names below.
    /// Result columns that match no mapped name are ignored.
    /// </summary>
    [Table("CAT_VW_GRADE")]
    public class CatVwProductStockModel : ModelBase<CatVwProductStockModel>
    {
        /// <summary>
        /// The explicit parameterless constructor keeps the type usable with sqlite-net's generic
        /// query methods. Those methods require new() so they can create an empty instance and then
        /// assign each returned column through the property setters.
        /// </summary>
        public CatVwProductStockModel()
        {
        }

        /// <summary>
        /// Backing fields start at their defaults, 0 for int and null for string. sqlite-net only
        /// calls the setters for columns present in the result, so a column left out of a SELECT
        /// leaves its property at that default.
        /// </summary>
        private int _Id;
        [PrimaryKey]
        [Column("ID")]
        public int Id
        {
            get => _Id;
            // Assigning the property, not the field, is what routes a change through SetProperty.
            // Code inside this class that writes _Id or any other backing field directly skips
            // whatever SetProperty does, and the same holds for every property below.
            set => SetProperty(ref _Id, value);
        }

        /// <summary>
        /// Like Id, IdSku is an int, so an ID_SKU that was not selected reads as 0. That 0 cannot
        /// be told apart from a stored 0 without checking the query itself.
        /// </summary>
        private int _IdSku;
        [PrimaryKey]
        [Column("ID_SKU")]
        public int IdSku
        {
            get => _IdSku;
            set => SetProperty(ref _IdSku, value);
        }

        /// <summary>
        /// CodSku is the first of three properties tagged with LookupDefinition, a custom attribute
        /// read elsewhere. Here it only pairs the property with a label text and a true flag; the
        /// other two are DescSku and DescArtigo.
        /// </summary>
        private string _CodSku;
        [Column("COD_SKU")]
        [LookupDefinition("Código", true)]
        public string CodSku
        {
            get => _CodSku;
            set => SetProperty(ref _CodSku, value);
        }

        /// <summary>
        /// DescSku and DescArtigo carry the identical label "Descrição" and the same flag. Anything
        /// that builds captions from the attribute alone would give both the same heading, so
        /// telling them apart needs the property or column name.
        /// </summary>
        private string _DescSku;
        [Column("DESC_SKU")]
        [LookupDefinition("Descrição", true)]
        public string DescSku
        {
            get => _DescSku;
            set => SetProperty(ref _DescSku, value);
        }

        /// <summary>
        /// IdArtigo is a plain int column with no LookupDefinition. Of the two ARTIGO columns, only
        /// DESC_ARTIGO below is tagged for lookup.
        /// </summary>
        private int _IdArtigo;
        [Column("ID_ARTIGO")]
        public int IdArtigo
        {
            get => _IdArtigo;
            set => SetProperty(ref _IdArtigo, value);
        }
        private string _DescArtigo;
        [Column("DESC_ARTIGO")]
        [LookupDefinition("Descrição", true)]
        public string DescArtigo
        {
            get => _DescArtigo;
            set => SetProperty(ref _DescArtigo, value);
        }
        /// <summary>
        /// Only one ID_ATRIBUTO_DEFINICAO column is mapped, numbered 1, while the short-description
        /// and label columns that follow come in sets of four. Mapping ids for 2 to 4 would take
        /// new field and property pairs with their own [Column] names.
        /// </summary>
        private int _IdAtributoDefinicao1;
        [Column("ID_ATRIBUTO_DEFINICAO1")]
        public int IdAtributoDefinicao1
        {
            get => _IdAtributoDefinicao1;
            set => SetProperty(ref _IdAtributoDefinicao1, value);
        }
        /// <summary>
        /// DescResumidaAtributo1 to DescResumidaAtributo4 are four separate string columns with no
        /// collection behind them. Code that needs all four reads each property by name.
        /// </summary>
        private string _DescResumidaAtributo1;
        [Column("DESC_RESUMIDA_ATRIBUTO1")]
        public string DescResumidaAtributo1
        {
            get => _DescResumidaAtributo1;
            set => SetProperty(ref _DescResumidaAtributo1, value);
        }
        private string _DescResumidaAtributo2;
        [Column("DESC_RESUMIDA_ATRIBUTO2")]
        public string DescResumidaAtributo2
        {
            get => _DescResumidaAtributo2;
            set => SetProperty(ref _DescResumidaAtributo2, value);
        }
        private string _DescResumidaAtributo3;
        [Column("DESC_RESUMIDA_ATRIBUTO3")]
        public string DescResumidaAtributo3
        {
            get => _DescResumidaAtributo3;
            set => SetProperty(ref _DescResumidaAtributo3, value);
        }
        private string _DescResumidaAtributo4;
        [Column("DESC_RESUMIDA_ATRIBUTO4")]
        public string DescResumidaAtributo4
        {
            get => _DescResumidaAtributo4;
            set => SetProperty(ref _DescResumidaAtributo4, value);
        }
        /// <summary>
        /// Label1 to Label4 are another set of four independent string columns, mapped one to one
        /// to LABEL1 through LABEL4 with no conversion.
        /// </summary>
        private string _Label1;
        [Column("LABEL1")]
        public string Label1
        {
            get => _Label1;
            set => SetProperty(ref _Label1, value);
        }

        private string _Label2;
        [Column("LABEL2")]
        public string Label2
        {
            get => _Label2;
            set => SetProperty(ref _Label2, value);
        }
        private string _Label3;
        [Column("LABEL3")]
        public string Label3
        {
            get => _Label3;
            set => SetProperty(ref _Label3, value);
        }
        private string _Label4;
        [Column("LABEL4")]
        public string Label4
        {
            get => _Label4;
            set => SetProperty(ref _Label4, value);
        }
        /// <summary>
        /// Cod2 maps to COD2, a string column separate from COD_SKU. Unlike CodSku, it carries no
        /// LookupDefinition.
        /// </summary>
        private string _Cod2;
        [Column("COD2")]
        public string Cod2
        {
            get => _Cod2;
            set => SetProperty(ref _Cod2, value);
        }
        /// <summary>
        /// SaldoEstoque is the only stock-related value typed as int, and its property name differs
        /// from its column name. Raw SQL must use STK_SALDO_QTDE, while LINQ expressions through
        /// sqlite-net's Table&lt;T&gt;() use the property and are translated to that column name.
        /// </summary>
        private int _SaldoEstoque;
        [Column("STK_SALDO_QTDE")]
        public int SaldoEstoque
        {
            get => _SaldoEstoque;
            set => SetProperty(ref _SaldoEstoque, value);
        }
        /// <summary>
        /// Tam01 starts a block of fifty string properties, TAM01 to TAM50, with no array or
        /// indexer behind them. Code that walks the block must name each property or use
        /// reflection. A 51st slot would need another field, property and [Column] attribute
        /// written the same way.
        /// </summary>
        private string _Tam01;
        [Column("TAM01")]
        public string Tam01
        {
            get => _Tam01;
            set => SetProperty(ref _Tam01, value);
        }
        private string _Tam02;
        [Column("TAM02")]
        public string Tam02
        {
            get => _Tam02;
            set => SetProperty(ref _Tam02, value);
        }
        private string _Tam03;
        [Column("TAM03")]
        public string Tam03
        {
            get => _Tam03;
            set => SetProperty(ref _Tam03, value);
        }
        private string _Tam04;
        [Column("TAM04")]
        public string Tam04
        {
            get => _Tam04;
            set => SetProperty(ref _Tam04, value);
        }
        private string _Tam05;
        [Column("TAM05")]
        public string Tam05
        {
            get => _Tam05;
            set => SetProperty(ref _Tam05, value);
        }
        private string _Tam06;
        [Column("TAM06")]
        public string Tam06
        {
            get => _Tam06;
            set => SetProperty(ref _Tam06, value);
        }
        private string _Tam07;
        [Column("TAM07")]
        public string Tam07
        {
            get => _Tam07;
            set => SetProperty(ref _Tam07, value);
        }
        private string _Tam08;
        [Column("TAM08")]
        public string Tam08
        {
            get => _Tam08;
            set => SetProperty(ref _Tam08, value);
        }
        /// <summary>
        /// Every number in the block is padded to two digits, so reflection can build names as
        /// "Tam" + n.ToString("00"). For example, n = 9 gives "Tam09" for the property and "TAM09"
        /// once upper-cased for the column.
        /// </summary>
        private string _Tam09;
        [Column("TAM09")]
        public string Tam09
        {
            get => _Tam09;
            set => SetProperty(ref _Tam09, value);
        }
        private string _Tam10;
        [Column("TAM10")]
        public string Tam10
        {
            get => _Tam10;
            set => SetProperty(ref _Tam10, value);
        }
        private string _Tam11;
        [Column("TAM11")]
        public string Tam11
        {
            get => _Tam11;
            set => SetProperty(ref _Tam11, value);
        }
        private string _Tam12;
        [Column("TAM12")]
        public string Tam12
        {
            get => _Tam12;
            set => SetProperty(ref _Tam12, value);
        }
        private string _Tam13;
        [Column("TAM13")]
        public string Tam13
        {
            get => _Tam13;
            set => SetProperty(ref _Tam13, value);
        }
        private string _Tam14;
        [Column("TAM14")]
        public string Tam14
        {
            get => _Tam14;
            set => SetProperty(ref _Tam14, value);
        }
        private string _Tam15;
        [Column("TAM15")]
        public string Tam15
        {
            get => _Tam15;
            set => SetProperty(ref _Tam15, value);
        }
        private string _Tam16;
        [Column("TAM16")]
        public string Tam16
        {
            get => _Tam16;
            set => SetProperty(ref _Tam16, value);
        }
        private string _Tam17;
        [Column("TAM17")]
        public string Tam17
        {
            get => _Tam17;
            set => SetProperty(ref _Tam17, value);
        }
        private string _Tam18;
        [Column("TAM18")]
        public string Tam18
        {
            get => _Tam18;
            set => SetProperty(ref _Tam18, value);
        }
        private string _Tam19;
        [Column("TAM19")]
        public string Tam19
        {
            get => _Tam19;
            set => SetProperty(ref _Tam19, value);
        }
        /// <summary>
        /// From Tam10 onward the two-digit names need no padding, so Tam20 and TAM20 follow the
        /// same pattern as the lower numbers. A loop from 1 to 50 with the "00" format covers the
        /// whole block.
        /// </summary>
        private string _Tam20;
        [Column("TAM20")]
        public string Tam20
        {
            get => _Tam20;
            set => SetProperty(ref _Tam20, value);
        }
        private string _Tam21;
        [Column("TAM21")]
        public string Tam21
        {
            get => _Tam21;
            set => SetProperty(ref _Tam21, value);
        }
        private string _Tam22;
        [Column("TAM22")]
        public string Tam22
        {
            get => _Tam22;
            set => SetProperty(ref _Tam22, value);
        }
        private string _Tam23;
        [Column("TAM23")]
        public string Tam23
        {
            get => _Tam23;
            set => SetProperty(ref _Tam23, value);
        }
        private string _Tam24;
        [Column("TAM24")]
        public string Tam24
        {
            get => _Tam24;
            set => SetProperty(ref _Tam24, value);
        }
        private string _Tam25;
        [Column("TAM25")]
        public string Tam25
        {
            get => _Tam25;
            set => SetProperty(ref _Tam25, value);
        }
        private string _Tam26;
        [Column("TAM26")]
        public string Tam26
        {
            get => _Tam26;
            set => SetProperty(ref _Tam26, value);
        }
        private string _Tam27;
        [Column("TAM27")]
        public string Tam27
        {
            get => _Tam27;
            set => SetProperty(ref _Tam27, value);
        }
        private string _Tam28;
        [Column("TAM28")]
        public string Tam28
        {
            get => _Tam28;
            set => SetProperty(ref _Tam28, value);
        }
        private string _Tam29;
        [Column("TAM29")]
        public string Tam29
        {
            get => _Tam29;
            set => SetProperty(ref _Tam29, value);
        }
        private string _Tam30;
        [Column("TAM30")]
        public string Tam30
        {
            get => _Tam30;
            set => SetProperty(ref _Tam30, value);
        }
        private string _Tam31;
        [Column("TAM31")]
        public string Tam31
        {
            get => _Tam31;
            set => SetProperty(ref _Tam31, value);
        }
        private string _Tam32;
        [Column("TAM32")]
        public string Tam32
        {
            get => _Tam32;
            set => SetProperty(ref _Tam32, value);
        }
        private string _Tam33;
        [Column("TAM33")]
        public string Tam33
        {
            get => _Tam33;
            set => SetProperty(ref _Tam33, value);
        }
        private string _Tam34;
        [Column("TAM34")]
        public string Tam34
        {
            get => _Tam34;
            set => SetProperty(ref _Tam34, value);
        }
        private string _Tam35;
        [Column("TAM35")]
        public string Tam35
        {
            get => _Tam35;
            set => SetProperty(ref _Tam35, value);
        }
        private string _Tam36;
        [Column("TAM36")]
        public string Tam36
        {
            get => _Tam36;
            set => SetProperty(ref _Tam36, value);
        }
        private string _Tam37;
        [Column("TAM37")]
        public string Tam37
        {
            get => _Tam37;
            set => SetProperty(ref _Tam37, value);
        }
        private string _Tam38;
        [Column("TAM38")]
        public string Tam38
        {
            get => _Tam38;
            set => SetProperty(ref _Tam38, value);
        }
        private string _Tam39;
        [Column("TAM39")]
        public string Tam39
        {
            get => _Tam39;
            set => SetProperty(ref _Tam39, value);
        }
        private string _Tam40;
        [Column("TAM40")]
        public string Tam40
        {
            get => _Tam40;
            set => SetProperty(ref _Tam40, value);
        }
        private string _Tam41;
        [Column("TAM41")]
        public string Tam41
        {
            get => _Tam41;
            set => SetProperty(ref _Tam41, value);
        }
        private string _Tam42;
        [Column("TAM42")]
        public string Tam42
        {
            get => _Tam42;
            set => SetProperty(ref _Tam42, value);
        }
        private string _Tam43;
        [Column("TAM43")]
        public string Tam43
        {
            get => _Tam43;
            set => SetProperty(ref _Tam43, value);
        }
        private string _Tam44;
        [Column("TAM44")]
        public string Tam44
        {
            get => _Tam44;
            set => SetProperty(ref _Tam44, value);
        }
        private string _Tam45;
        [Column("TAM45")]
        public string Tam45
        {
            get => _Tam45;
            set => SetProperty(ref _Tam45, value);
        }
        private string _Tam46;
        [Column("TAM46")]
        public string Tam46
        {
            get => _Tam46;
            set => SetProperty(ref _Tam46, value);
        }
        private string _Tam47;
        [Column("TAM47")]
        public string Tam47
        {
            get => _Tam47;
            set => SetProperty(ref _Tam47, value);
        }
        private string _Tam48;
        [Column("TAM48")]
        public string Tam48
        {
            get => _Tam48;
            set => SetProperty(ref _Tam48, value);
        }
        private string _Tam49;
        [Column("TAM49")]
        public string Tam49
        {
            get => _Tam49;
            set => SetProperty(ref _Tam49, value);
        }
        /// <summary>
        /// Tam50 ends the TAM block, and its number matches Estoque50 below, so both blocks have
        /// fifty slots. Nothing in this class links a TamNN value to the EstoqueNN with the same
        /// number; any such pairing lives in the SQL or the code that reads them.
        /// </summary>
        private string _Tam50;
        [Column("TAM50")]
        public string Tam50
        {
            get => _Tam50;
            set => SetProperty(ref _Tam50, value);
        }
        /// <summary>
        /// Posicao is an int column placed between the two blocks. A query that does not select
        /// POSICAO leaves it at 0.
        /// </summary>
        private int _Posicao;
        [Column("POSICAO")]
        public int Posicao
        {
            get => _Posicao;
            set => SetProperty(ref _Posicao, value);
        }
        /// <summary>
        /// Estoque01 to Estoque50 are strings, and their column names are mixed case, unlike the
        /// upper-case names used elsewhere in this class. The values are not converted, so adding
        /// them up or comparing them with SaldoEstoque needs a parse first. For example, "12"
        /// becomes 12, and a null from an unselected column must be handled before parsing.
        /// </summary>
        private string _Estoque01;
        [Column("Estoque01")]
        public string Estoque01
        {
            get => _Estoque01;
            set => SetProperty(ref _Estoque01, value);
        }
        private string _Estoque02;
        [Column("Estoque02")]
        public string Estoque02
        {
            get => _Estoque02;
            set => SetProperty(ref _Estoque02, value);
        }
        private string _Estoque03;
        [Column("Estoque03")]
        public string Estoque03
        {
            get => _Estoque03;
            set => SetProperty(ref _Estoque03, value);
        }
        private string _Estoque04;
        [Column("Estoque04")]
        public string Estoque04
        {
            get => _Estoque04;
            set => SetProperty(ref _Estoque04, value);
        }
        private string _Estoque05;
        [Column("Estoque05")]
        public string Estoque05
        {
            get => _Estoque05;
            set => SetProperty(ref _Estoque05, value);
        }
        private string _Estoque06;
        [Column("Estoque06")]
        public string Estoque06
        {
            get => _Estoque06;
            set => SetProperty(ref _Estoque06, value);
        }
        /// <summary>
        /// The Estoque names follow the same two-digit pattern as the Tam block but keep their
        /// mixed case. "Estoque" + n.ToString("00") with n = 7 gives "Estoque07", which matches
        /// both the property and the column name exactly.
        /// </summary>
        private string _Estoque07;
        [Column("Estoque07")]
        public string Estoque07
        {
            get => _Estoque07;
            set => SetProperty(ref _Estoque07, value);
        }
        private string _Estoque08;
        [Column("Estoque08")]
        public string Estoque08
        {
            get => _Estoque08;
            set => SetProperty(ref _Estoque08, value);
        }
        private string _Estoque09;
        [Column("Estoque09")]
        public string Estoque09
        {
            get => _Estoque09;
            set => SetProperty(ref _Estoque09, value);
        }
        private string _Estoque10;
        [Column("Estoque10")]
        public string Estoque10
        {
            get => _Estoque10;
            set => SetProperty(ref _Estoque10, value);
        }
        private string _Estoque11;
        [Column("Estoque11")]
        public string Estoque11
        {
            get => _Estoque11;
            set => SetProperty(ref _Estoque11, value);
        }
        private string _Estoque12;
        [Column("Estoque12")]
        public string Estoque12
        {
            get => _Estoque12;
            set => SetProperty(ref _Estoque12, value);
        }
        private string _Estoque13;
        [Column("Estoque13")]
        public string Estoque13
        {
            get => _Estoque13;
            set => SetProperty(ref _Estoque13, value);
        }
        private string _Estoque14;
        [Column("Estoque14")]
        public string Estoque14
        {
            get => _Estoque14;
            set => SetProperty(ref _Estoque14, value);
        }
        private string _Estoque15;
        [Column("Estoque15")]
        public string Estoque15
        {
            get => _Estoque15;
            set => SetProperty(ref _Estoque15, value);
        }
        private string _Estoque16;
        [Column("Estoque16")]
        public string Estoque16
        {
            get => _Estoque16;
            set => SetProperty(ref _Estoque16, value);
        }
        private string _Estoque17;
        [Column("Estoque17")]
        public string Estoque17
        {
            get => _Estoque17;
            set => SetProperty(ref _Estoque17, value);
        }
        private string _Estoque18;
        [Column("Estoque18")]
        public string Estoque18
        {
            get => _Estoque18;
            set => SetProperty(ref _Estoque18, value);
        }
        private string _Estoque19;
        [Column("Estoque19")]
        public string Estoque19
        {
            get => _Estoque19;
            set => SetProperty(ref _Estoque19, value);
        }
        private string _Estoque20;
        [Column("Estoque20")]
        public string Estoque20
        {
            get => _Estoque20;
            set => SetProperty(ref _Estoque20, value);
        }
        private string _Estoque21;
        [Column("Estoque21")]
        public string Estoque21
        {
            get => _Estoque21;
            set => SetProperty(ref _Estoque21, value);
        }
        private string _Estoque22;
        [Column("Estoque22")]
        public string Estoque22
        {
            get => _Estoque22;
            set => SetProperty(ref _Estoque22, value);
        }
        private string _Estoque23;
        [Column("Estoque23")]
        public string Estoque23
        {
            get => _Estoque23;
            set => SetProperty(ref _Estoque23, value);
        }
        private string _Estoque24;
        [Column("Estoque24")]
        public string Estoque24
        {
            get => _Estoque24;
            set => SetProperty(ref _Estoque24, value);
        }
        private string _Estoque25;
        [Column("Estoque25")]
        public string Estoque25
        {
            get => _Estoque25;
            set => SetProperty(ref _Estoque25, value);
        }
        private string _Estoque26;
        [Column("Estoque26")]
        public string Estoque26
        {
            get => _Estoque26;
            set => SetProperty(ref _Estoque26, value);
        }
        private string _Estoque27;
        [Column("Estoque27")]
        public string Estoque27
        {
            get => _Estoque27;
            set => SetProperty(ref _Estoque27, value);
        }
        private string _Estoque28;
        [Column("Estoque28")]
        public string Estoque28
        {
            get => _Estoque28;
            set => SetProperty(ref _Estoque28, value);
        }
        private string _Estoque29;
        [Column("Estoque29")]
        public string Estoque29
        {
            get => _Estoque29;
            set => SetProperty(ref _Estoque29, value);
        }
        private string _Estoque30;
        [Column("Estoque30")]
        public string Estoque30
        {
            get => _Estoque30;
            set => SetProperty(ref _Estoque30, value);
        }
        private string _Estoque31;
        [Column("Estoque31")]
        public string Estoque31
        {
            get => _Estoque31;
            set => SetProperty(ref _Estoque31, value);
        }
        private string _Estoque32;
        [Column("Estoque32")]
        public string Estoque32
        {
            get => _Estoque32;
            set => SetProperty(ref _Estoque32, value);
        }
        private string _Estoque33;
        [Column("Estoque33")]
        public string Estoque33
        {
            get => _Estoque33;
            set => SetProperty(ref _Estoque33, value);
        }
        private string _Estoque34;
        [Column("Estoque34")]
        public string Estoque34
        {
            get => _Estoque34;
            set => SetProperty(ref _Estoque34, value);
        }
        private string _Estoque35;
        [Column("Estoque35")]
        public string Estoque35
        {
            get => _Estoque35;
            set => SetProperty(ref _Estoque35, value);
        }
        private string _Estoque36;
        [Column("Estoque36")]
        public string Estoque36
        {
            get => _Estoque36;
            set => SetProperty(ref _Estoque36, value);
        }
        private string _Estoque37;
        [Column("Estoque37")]
        public string Estoque37
        {
            get => _Estoque37;
            set => SetProperty(ref _Estoque37, value);
        }
        private string _Estoque38;
        [Column("Estoque38")]
        public string Estoque38
        {
            get => _Estoque38;
            set => SetProperty(ref _Estoque38, value);
        }
        private string _Estoque39;
        [Column("Estoque39")]
        public string Estoque39
        {
            get => _Estoque39;
            set => SetProperty(ref _Estoque39, value);
        }
        private string _Estoque40;
        [Column("Estoque40")]
        public string Estoque40
        {
            get => _Estoque40;
            set => SetProperty(ref _Estoque40, value);
        }
        private string _Estoque41;
        [Column("Estoque41")]
        public string Estoque41
        {
            get => _Estoque41;
            set => SetProperty(ref _Estoque41, value);
        }
        private string _Estoque42;
        [Column("Estoque42")]
        public string Estoque42
        {
            get => _Estoque42;
            set => SetProperty(ref _Estoque42, value);
        }
        private string _Estoque43;
        [Column("Estoque43")]
        public string Estoque43
        {
            get => _Estoque43;
            set => SetProperty(ref _Estoque43, value);
        }
        private string _Estoque44;
        [Column("Estoque44")]
        public string Estoque44
        {
            get => _Estoque44;
            set => SetProperty(ref _Estoque44, value);
        }
        private string _Estoque45;
        [Column("Estoque45")]
        public string Estoque45
        {
            get => _Estoque45;
            set => SetProperty(ref _Estoque45, value);
        }
        private string _Estoque46;
        [Column("Estoque46")]
        public string Estoque46
        {
            get => _Estoque46;
            set => SetProperty(ref _Estoque46, value);
        }
        private string _Estoque47;
        [Column("Estoque47")]
        public string Estoque47
        {
            get => _Estoque47;
            set => SetProperty(ref _Estoque47, value);
        }
        private string _Estoque48;
        [Column("Estoque48")]
        public string Estoque48
        {
            get => _Estoque48;
            set => SetProperty(ref _Estoque48, value);
        }
        private string _Estoque49;
        [Column("Estoque49")]
        public string Estoque49
        {
            get => _Estoque49;
            set => SetProperty(ref _Estoque49, value);
        }
        /// <summary>
        /// Estoque50 is the last numbered slot. A total over the block runs from Estoque01 to
        /// Estoque50 inclusive, fifty properties read one by one.
        /// </summary>
        private string _Estoque50;
        [Column("Estoque50")]
        public string Estoque50
        {
            get => _Estoque50;
            set => SetProperty(ref _Estoque50, value);
        }
        /// <summary>
        /// DescricaoHorizontal maps to DESCRICAO_HORIZONTAL as a single string column with no
        /// lookup tag. It is assigned only through its setter, like every other property here.
        /// </summary>
        private string _DescricaoHorizontal;
        [Column("DESCRICAO_HORIZONTAL")]
        public string DescricaoHorizontal
        {
            get => _DescricaoHorizontal;
            set => SetProperty(ref _DescricaoHorizontal, value);
        }

        /// <summary>
        /// DescAtributo is a single unnumbered string column, separate from the four numbered
        /// DescResumidaAtributo columns above. It is mapped to DESC_ATRIBUTO.
        /// </summary>
        private string _DescAtributo;
        [Column("DESC_ATRIBUTO")]
        public string DescAtributo
        {
            get => _DescAtributo;
            set => SetProperty(ref _DescAtributo, value);
        }

        private int _Column;
        [Column("DESC_ATRIBUTO")]
        public int Column
        {
            get => _Column;
            set => SetProperty(ref _Column, value);
        }

    }
}
