/*
 * Turns a product's per-variant stock rows from the local SQLite database into one grid row per
 * attribute combination. Each grid row has up to fifty size columns, with a size label in TamNN
 * and a stock text in EstoqueNN. GetStock loads the rows for one article, collects the distinct
 * attribute tuples of up to four label levels, crosses them at the deepest level present, sums
 * SaldoEstoque per size and writes each pair through UpdateColumn. The get-only properties then
 * feed a view: EnabledNN turns off a cell whose stock text is "X", while VLabelN and
 * Horizontal_TamNN report which labels and size columns are present. The static helpers HasStock,
 * GetIdArtigoGrade and GetSku resolve an article by id or code and map a grid cell back to a SKU
 * row.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SQLite;
using Beltaro.OmniPOS.Model;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ServiceClient;

namespace Beltaro.OmniPOS.Catalog.Business
{
	/// <summary>
	/// Extends the stock model with view-facing properties and static query helpers. Items returned
	/// by GetStock are new objects filled in memory, not the table rows as read. Every property
	/// declared here is get-only and computed from base-model fields, and these properties raise no
	/// change notification of their own.
	/// </summary>
	public class CatVwProductStock : Beltaro.OmniPOS.Model.CatVwProductStockModel
    {
        #region Properties

        /// <summary>
        /// Exposes Id under another name. For items made by GetStock, Id is the 1-based build
        /// order, so the first item built has Codigo 1 even after the final sort moves it.
        /// </summary>
        public int Codigo
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Mirrors Posicao. In GetStock, Posicao is copied from the last source row that had a
        /// non-empty size in any column, so it reflects that one row rather than an aggregate.
        /// </summary>
        public int _Posicao
        {
            get
            {
                return Posicao;
            }
        }

        /// <summary>
        /// A size cell is enabled unless its stock text is exactly "X", the marker GetStock writes
        /// when no source row carries that size for the item's attributes. A stock text of "0", a
        /// negative count or a null from a column that was never filled all yield true.
        /// </summary>
        public bool Enabled01
        {
            get
            {
                return Estoque01 != "X";
            }
        }

        /// <summary>
        /// Same rule as Enabled01 for column 02. The fifty EnabledNN properties differ only in
        /// which EstoqueNN field they read, so a change to the rule has to be repeated in each one.
        /// </summary>
        public bool Enabled02
        {
            get
            {
                return Estoque02 != "X";
            }
        }

        public bool Enabled03
        {
            get
            {
                return Estoque03 != "X";
            }
        }

        public bool Enabled04
        {
            get
            {
                return Estoque04 != "X";
            }
        }

        public bool Enabled05
        {
            get
            {
                return Estoque05 != "X";
            }
        }

        public bool Enabled06
        {
            get
            {
                return Estoque06 != "X";
            }
        }

        public bool Enabled07
        {
            get
            {
                return Estoque07 != "X";
            }
        }

        public bool Enabled08
        {
            get
            {
                return Estoque08 != "X";
            }
        }

        public bool Enabled09
        {
            get
            {
                return Estoque09 != "X";
            }
        }

        public bool Enabled10
        {
            get
            {
                return Estoque10 != "X";
            }
        }

        public bool Enabled11
        {
            get
            {
                return Estoque11 != "X";
            }
        }

        public bool Enabled12
        {
            get
            {
                return Estoque12 != "X";
            }
        }

        public bool Enabled13
        {
            get
            {
                return Estoque13 != "X";
            }
        }

        public bool Enabled14
        {
            get
            {
                return Estoque14 != "X";
            }
        }

        public bool Enabled15
        {
            get
            {
                return Estoque15 != "X";
            }
        }

        public bool Enabled16
        {
            get
            {
                return Estoque16 != "X";
            }
        }

        public bool Enabled17
        {
            get
            {
                return Estoque17 != "X";
            }
        }

        public bool Enabled18
        {
            get
            {
                return Estoque18 != "X";
            }
        }

        public bool Enabled19
        {
            get
            {
                return Estoque19 != "X";
            }
        }

        public bool Enabled20
        {
            get
            {
                return Estoque20 != "X";
            }
        }

        public bool Enabled21
        {
            get
            {
                return Estoque21 != "X";
            }
        }

        public bool Enabled22
        {
            get
            {
                return Estoque22 != "X";
            }
        }

        public bool Enabled23
        {
            get
            {
                return Estoque23 != "X";
            }
        }

        public bool Enabled24
        {
            get
            {
                return Estoque24 != "X";
            }
        }

        public bool Enabled25
        {
            get
            {
                return Estoque25 != "X";
            }
        }

        public bool Enabled26
        {
            get
            {
                return Estoque26 != "X";
            }
        }

        public bool Enabled27
        {
            get
            {
                return Estoque27 != "X";
            }
        }

        public bool Enabled28
        {
            get
            {
                return Estoque28 != "X";
            }
        }

        public bool Enabled29
        {
            get
            {
                return Estoque29 != "X";
            }
        }

        public bool Enabled30
        {
            get
            {
                return Estoque30 != "X";
            }
        }

        public bool Enabled31
        {
            get
            {
                return Estoque31 != "X";
            }
        }

        public bool Enabled32
        {
            get
            {
                return Estoque32 != "X";
            }
        }

        public bool Enabled33
        {
            get
            {
                return Estoque33 != "X";
            }
        }

        public bool Enabled34
        {
            get
            {
                return Estoque34 != "X";
            }
        }

        public bool Enabled35
        {
            get
            {
                return Estoque35 != "X";
            }
        }

        public bool Enabled36
        {
            get
            {
                return Estoque36 != "X";
            }
        }

        public bool Enabled37
        {
            get
            {
                return Estoque37 != "X";
            }
        }

        public bool Enabled38
        {
            get
            {
                return Estoque38 != "X";
            }
        }

        public bool Enabled39
        {
            get
            {
                return Estoque39 != "X";
            }
        }

        public bool Enabled40
        {
            get
            {
                return Estoque40 != "X";
            }
        }

        public bool Enabled41
        {
            get
            {
                return Estoque41 != "X";
            }
        }

        public bool Enabled42
        {
            get
            {
                return Estoque42 != "X";
            }
        }

        public bool Enabled43
        {
            get
            {
                return Estoque43 != "X";
            }
        }

        public bool Enabled44
        {
            get
            {
                return Estoque44 != "X";
            }
        }

        public bool Enabled45
        {
            get
            {
                return Estoque45 != "X";
            }
        }

        public bool Enabled46
        {
            get
            {
                return Estoque46 != "X";
            }
        }

        public bool Enabled47
        {
            get
            {
                return Estoque47 != "X";
            }
        }

        public bool Enabled48
        {
            get
            {
                return Estoque48 != "X";
            }
        }

        public bool Enabled49
        {
            get
            {
                return Estoque49 != "X";
            }
        }

        /// <summary>
        /// Column 50 is the last. GetStock's size loop runs k from 1 to 50 and UpdateColumn has
        /// cases only up to Tam50, so a new column index would have to be added to the loop bound,
        /// the switch and these property lists together.
        /// </summary>
        public bool Enabled50
        {
            get
            {
                return Estoque50 != "X";
            }
        }

        /// <summary>
        /// Read-only aliases of the TamNN size labels for binding. In GetStock output, TamNN holds
        /// the size text copied from a source row, not a count.
        /// </summary>
        public string Tamanho1
        {
            get
            {
                return Tam01;
            }
        }

        public string Tamanho2
        {
            get
            {
                return Tam02;
            }
        }

        public string Tamanho3
        {
            get
            {
                return Tam03;
            }
        }

        public string Tamanho4
        {
            get
            {
                return Tam04;
            }
        }

        public string Tamanho5
        {
            get
            {
                return Tam05;
            }
        }

        public string Tamanho6
        {
            get
            {
                return Tam06;
            }
        }

        public string Tamanho7
        {
            get
            {
                return Tam07;
            }
        }

        public string Tamanho8
        {
            get
            {
                return Tam08;
            }
        }

        public string Tamanho9
        {
            get
            {
                return Tam09;
            }
        }

        public string Tamanho10
        {
            get
            {
                return Tam10;
            }
        }

        public string Tamanho11
        {
            get
            {
                return Tam11;
            }
        }

        public string Tamanho12
        {
            get
            {
                return Tam12;
            }
        }

        public string Tamanho13
        {
            get
            {
                return Tam13;
            }
        }

        public string Tamanho14
        {
            get
            {
                return Tam14;
            }
        }

        public string Tamanho15
        {
            get
            {
                return Tam15;
            }
        }

        public string Tamanho16
        {
            get
            {
                return Tam16;
            }
        }

        public string Tamanho17
        {
            get
            {
                return Tam17;
            }
        }

        public string Tamanho18
        {
            get
            {
                return Tam18;
            }
        }

        public string Tamanho19
        {
            get
            {
                return Tam19;
            }
        }

        public string Tamanho20
        {
            get
            {
                return Tam20;
            }
        }

        public string Tamanho21
        {
            get
            {
                return Tam21;
            }
        }

        public string Tamanho22
        {
            get
            {
                return Tam22;
            }
        }

        public string Tamanho23
        {
            get
            {
                return Tam23;
            }
        }

        public string Tamanho24
        {
            get
            {
                return Tam24;
            }
        }

        public string Tamanho25
        {
            get
            {
                return Tam25;
            }
        }

        public string Tamanho26
        {
            get
            {
                return Tam26;
            }
        }

        public string Tamanho27
        {
            get
            {
                return Tam27;
            }
        }

        public string Tamanho28
        {
            get
            {
                return Tam28;
            }
        }

        public string Tamanho29
        {
            get
            {
                return Tam29;
            }
        }

        public string Tamanho30
        {
            get
            {
                return Tam30;
            }
        }

        public string Tamanho31
        {
            get
            {
                return Tam31;
            }
        }

        public string Tamanho32
        {
            get
            {
                return Tam32;
            }
        }

        public string Tamanho33
        {
            get
            {
                return Tam33;
            }
        }

        public string Tamanho34
        {
            get
            {
                return Tam34;
            }
        }

        public string Tamanho35
        {
            get
            {
                return Tam35;
            }
        }

        public string Tamanho36
        {
            get
            {
                return Tam36;
            }
        }

        public string Tamanho37
        {
            get
            {
                return Tam37;
            }
        }

        public string Tamanho38
        {
            get
            {
                return Tam38;
            }
        }

        public string Tamanho39
        {
            get
            {
                return Tam39;
            }
        }

        public string Tamanho40
        {
            get
            {
                return Tam40;
            }
        }

        public string Tamanho41
        {
            get
            {
                return Tam41;
            }
        }

        public string Tamanho42
        {
            get
            {
                return Tam42;
            }
        }

        public string Tamanho43
        {
            get
            {
                return Tam43;
            }
        }

        public string Tamanho44
        {
            get
            {
                return Tam44;
            }
        }

        public string Tamanho45
        {
            get
            {
                return Tam45;
            }
        }

        public string Tamanho46
        {
            get
            {
                return Tam46;
            }
        }

        public string Tamanho47
        {
            get
            {
                return Tam47;
            }
        }

        public string Tamanho48
        {
            get
            {
                return Tam48;
            }
        }

        public string Tamanho49
        {
            get
            {
                return Tam49;
            }
        }

        public string Tamanho50
        {
            get
            {
                return Tam50;
            }
        }

        /// <summary>
        /// True when the grid row has a first-level label. GetStock always takes Label1 from a
        /// tuple whose Label1 is non-null, so this is true for every item it builds.
        /// </summary>
        public bool VLabel1
        {
            get
            {
                return Label1 != null;
            }
        }

        /// <summary>
        /// VLabel2 to VLabel4 tell the view how many label levels a row uses. GetStock sets Label2
        /// only in its level-2, 3 and 4 branches, Label3 only in levels 3 and 4, and Label4 only in
        /// level 4. Example: an article whose rows carry Label1 and Label2 but never Label3 yields
        /// rows with VLabel2 true and VLabel3 false.
        /// </summary>
        public bool VLabel2
        {
            get
            {
                return Label2 != null;
            }
        }

        public bool VLabel3
        {
            get
            {
                return Label3 != null;
            }
        }

        public bool VLabel4
        {
            get
            {
                return Label4 != null;
            }
        }

        /// <summary>
        /// True when size column 01 holds a label. The level-4 branch of GetStock writes sizes from
        /// every source row into every item, so these flags agree across its items. In levels 1 to
        /// 3, only rows with the item's own labels are used, so a column can be present on one grid
        /// row and absent on another.
        /// </summary>
        public bool Horizontal_Tam01
        {
            get
            {
                return Tam01 != null;
            }
        }

        /// <summary>
        /// Horizontal_Tam02 through Horizontal_Tam50 repeat this test for their own column. The
        /// test is for null only, so a size label that is an empty string would count as present.
        /// </summary>
        public bool Horizontal_Tam02
        {
            get
            {
                return Tam02 != null;
            }
        }

        public bool Horizontal_Tam03
        {
            get
            {
                return Tam03 != null;
            }
        }

        public bool Horizontal_Tam04
        {
            get
            {
                return Tam04 != null;
            }
        }

        public bool Horizontal_Tam05
        {
            get
            {
                return Tam05 != null;
            }
        }

        public bool Horizontal_Tam06
        {
            get
            {
                return Tam06 != null;
            }
        }

        public bool Horizontal_Tam07
        {
            get
            {
                return Tam07 != null;
            }
        }

        public bool Horizontal_Tam08
        {
            get
            {
                return Tam08 != null;
            }
        }

        public bool Horizontal_Tam09
        {
            get
            {
                return Tam09 != null;
            }
        }

        public bool Horizontal_Tam10
        {
            get
            {
                return Tam10 != null;
            }
        }

        public bool Horizontal_Tam11
        {
            get
            {
                return Tam11 != null;
            }
        }

        public bool Horizontal_Tam12
        {
            get
            {
                return Tam12 != null;
            }
        }

        public bool Horizontal_Tam13
        {
            get
            {
                return Tam13 != null;
            }
        }

        public bool Horizontal_Tam14
        {
            get
            {
                return Tam14 != null;
            }
        }

        public bool Horizontal_Tam15
        {
            get
            {
                return Tam15 != null;
            }
        }

        public bool Horizontal_Tam16
        {
            get
            {
                return Tam16 != null;
            }
        }

        public bool Horizontal_Tam17
        {
            get
            {
                return Tam17 != null;
            }
        }

        public bool Horizontal_Tam18
        {
            get
            {
                return Tam18 != null;
            }
        }

        public bool Horizontal_Tam19
        {
            get
            {
                return Tam19 != null;
            }
        }

        public bool Horizontal_Tam20
        {
            get
            {
                return Tam20 != null;
            }
        }

        public bool Horizontal_Tam21
        {
            get
            {
                return Tam21 != null;
            }
        }

        public bool Horizontal_Tam22
        {
            get
            {
                return Tam22 != null;
            }
        }

        public bool Horizontal_Tam23
        {
            get
            {
                return Tam23 != null;
            }
        }

        public bool Horizontal_Tam24
        {
            get
            {
                return Tam24 != null;
            }
        }

        public bool Horizontal_Tam25
        {
            get
            {
                return Tam25 != null;
            }
        }

        public bool Horizontal_Tam26
        {
            get
            {
                return Tam26 != null;
            }
        }

        public bool Horizontal_Tam27
        {
            get
            {
                return Tam27 != null;
            }
        }

        public bool Horizontal_Tam28
        {
            get
            {
                return Tam28 != null;
            }
        }

        public bool Horizontal_Tam29
        {
            get
            {
                return Tam29 != null;
            }
        }

        public bool Horizontal_Tam30
        {
            get
            {
                return Tam30 != null;
            }
        }

        public bool Horizontal_Tam31
        {
            get
            {
                return Tam31 != null;
            }
        }

        public bool Horizontal_Tam32
        {
            get
            {
                return Tam32 != null;
            }
        }

        public bool Horizontal_Tam33
        {
            get
            {
                return Tam33 != null;
            }
        }

        public bool Horizontal_Tam34
        {
            get
            {
                return Tam34 != null;
            }
        }

        public bool Horizontal_Tam35
        {
            get
            {
                return Tam35 != null;
            }
        }

        public bool Horizontal_Tam36
        {
            get
            {
                return Tam36 != null;
            }
        }

        public bool Horizontal_Tam37
        {
            get
            {
                return Tam37 != null;
            }
        }

        public bool Horizontal_Tam38
        {
            get
            {
                return Tam38 != null;
            }
        }

        public bool Horizontal_Tam39
        {
            get
            {
                return Tam39 != null;
            }
        }

        public bool Horizontal_Tam40
        {
            get
            {
                return Tam40 != null;
            }
        }

        public bool Horizontal_Tam41
        {
            get
            {
                return Tam41 != null;
            }
        }

        public bool Horizontal_Tam42
        {
            get
            {
                return Tam42 != null;
            }
        }

        public bool Horizontal_Tam43
        {
            get
            {
                return Tam43 != null;
            }
        }

        public bool Horizontal_Tam44
        {
            get
            {
                return Tam44 != null;
            }
        }

        public bool Horizontal_Tam45
        {
            get
            {
                return Tam45 != null;
            }
        }

        public bool Horizontal_Tam46
        {
            get
            {
                return Tam46 != null;
            }
        }

        public bool Horizontal_Tam47
        {
            get
            {
                return Tam47 != null;
            }
        }

        public bool Horizontal_Tam48
        {
            get
            {
                return Tam48 != null;
            }
        }

        public bool Horizontal_Tam49
        {
            get
            {
                return Tam49 != null;
            }
        }

        public bool Horizontal_Tam50
        {
            get
            {
                return Tam50 != null;
            }
        }

        #endregion Properties

        /// <summary>
        /// Answers whether an article is managed by a size grade, choosing one of two routes by
        /// whether a code is given. Without a code it starts from the SKU row c and returns true
        /// only when the article exists with a non-zero IdGrade and c has a non-zero first variant
        /// attribute. With a code it resolves the article by code, falling back to
        /// CatVwArtigo.GetArtigo, and returns true when that article has a non-zero IdGrade.
        /// </summary>
        public static bool HasStock(CatVwSku c, string CodArtigo = null) 
        {
            // string.IsNullOrEmpty also covers null, so both an absent code and an empty code take
            // the SKU route.
            if (CodArtigo == null || string.IsNullOrEmpty(CodArtigo))
            {
                // Returns before any database access when there is no SKU or its IdArtigo is 0, so
                // callers may pass null for c on this route.
                if (c == null || c.IdArtigo == 0) return false;

                // Looks the article up by the SKU's article id. FirstOrDefault yields null when no
                // row matches, and the next test turns that into false.
                var artigo = ModelBase<CatArtigoModel>
                    .Query<CatArtigo>(f => f.IdArtigo == c.IdArtigo)
                    .FirstOrDefault();

                // All four tests must pass: the article is found, its grade is set and non-zero,
                // and the first variant attribute is set and non-zero. Example: IdGrade 5 with
                // IdAtributoVariante01 0 gives false.
                if (artigo != null && !artigo.IdGrade.IsNullOrEmpty() && artigo.IdGrade != 0  &&
                    !c.IdAtributoVariante01.IsNullOrEmpty() && c.IdAtributoVariante01 != 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // Holds the resolved article id; it stays 0 when neither lookup finds the article.
                var idArtigo = 0;
                // First attempt: an exact CodArtigo match in the article table.
                var artigo = ModelBase<CatArtigoModel>
                    .Query<CatArtigo>(f => f.CodArtigo == CodArtigo)
                    .FirstOrDefault();

                // When the code is not an article code, CatVwArtigo.GetArtigo(CodArtigo, null,
                // true) is asked for matching ids. Its first id, or 0 when it yields none, drives
                // a second lookup by id. An id of 0 skips that lookup and leaves artigo null.
                if (artigo == null)
                {
                    idArtigo = CatVwArtigo.GetArtigo(CodArtigo, null, true).FirstOrDefault();
                    if (idArtigo != 0)
                    {
                        artigo = ModelBase<CatArtigoModel>
                        .Query<CatArtigo>(f => f.IdArtigo == idArtigo)
                        .FirstOrDefault();
                    }
                }
                else
                    idArtigo = artigo.IdArtigo;

                // Builds a query over the SKU table for the resolved article id. The test below
                // checks this query object together with the article and its grade.
                var skus = DatabaseModel.Connection.Table<CatSku>()
                    .Where(f => f.IdArtigo == idArtigo )
                    .AsQueryable()
                    .Select(master => master);

                // True only when an article was resolved and its IdGrade is set and non-zero;
                // every other path on this route ends in false.
                if (artigo != null && skus != null && !artigo.IdGrade.IsNullOrEmpty() && artigo.IdGrade != 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Resolves an article code to its IdArtigo using the same two-step lookup as HasStock: an
        /// exact CodArtigo match, then the first id from CatVwArtigo.GetArtigo followed by a lookup
        /// by that id. Returns 0 when neither finds an article. IdGrade is never examined here, so
        /// an article without a grade still returns its id.
        /// </summary>
        public static int GetIdArtigoGrade(string CodArtigo)
        {
            var artigo = ModelBase<CatArtigoModel>
                .Query<CatArtigo>(f => f.CodArtigo == CodArtigo)
                .FirstOrDefault();

            // Receives the GetArtigo id only inside the fallback; the value returned always comes
            // from the article row instead.
            int idArtigo = 0;
            // The fallback runs only when the direct code lookup misses. A GetArtigo result of 0
            // skips the id lookup and leaves artigo null.
            if (artigo == null)
            {
                idArtigo = CatVwArtigo.GetArtigo(CodArtigo, null, true).FirstOrDefault();
                if (idArtigo != 0)
                {
                    artigo = ModelBase<CatArtigoModel>
                    .Query<CatArtigo>(f => f.IdArtigo == idArtigo)
                    .FirstOrDefault();
                }
            }

            // Returns the id read from the article row itself. A GetArtigo id that has no matching
            // article row therefore yields 0, not that id.
            if (artigo != null) 
				return artigo.IdArtigo;
			
			return 0;
        }

        /// <summary>
        /// Maps a grid row plus a size label back to a SKU view row. It searches the SKU grade view
        /// for the row's article, labels and size, loosening the label match from the highest level
        /// inward while nothing matches. It then loads the CatVwSku with the IdSku it found.
        /// Returns null when even the Label1-and-size search misses, or when CatVwSku has no row
        /// with that IdSku.
        /// </summary>
        public static CatVwSku GetSku(CatVwProductStock ps, string tamanho)
        {
            // Strictest match: article id, all four labels and the exact size text. The first
            // matching grade row wins.
            CatVwSkuGradeModel Sku = DatabaseModel.Connection.Table<CatVwSkuGradeModel>()
                .Where(f => f.IdArtigo == ps.IdArtigo && f.Label1 == ps.Label1 && f.Label2 == ps.Label2 && f.Label3 == ps.Label3 && f.Label4 == ps.Label4 && f.Tamanho == tamanho)
                .AsQueryable()
                .Select(master => master)
                .FirstOrDefault();

            // Each fallback drops the highest label still in the filter: first Label4, then
            // Label3, then Label2. Article id, Label1 and size are always kept, so a size is never
            // matched under a different Label1.
            if (Sku == null)
            {
                // Second attempt: article, Label1 to Label3 and size, ignoring Label4.
                Sku = DatabaseModel.Connection.Table<CatVwSkuGradeModel>()
                    .Where(f => f.IdArtigo == ps.IdArtigo && f.Label1 == ps.Label1 && f.Label2 == ps.Label2 && f.Label3 == ps.Label3 && f.Tamanho == tamanho)
                    .AsQueryable()
                    .Select(master => master)
                    .ToList()
                    .FirstOrDefault();

                // Third attempt: Label3 is also ignored.
                if (Sku == null)
                {
                    Sku = DatabaseModel.Connection.Table<CatVwSkuGradeModel>()
                        .Where(f => f.IdArtigo == ps.IdArtigo && f.Label1 == ps.Label1 && f.Label2 == ps.Label2 && f.Tamanho == tamanho)
                        .AsQueryable()
                        .Select(master => master)
                        .ToList()
                        .FirstOrDefault();

                    // Last attempt: only article id, Label1 and size remain in the filter; a miss
                    // here ends the search with Sku still null.
                    if (Sku == null)
                    {
                        Sku = DatabaseModel.Connection.Table<CatVwSkuGradeModel>()
                            .Where(f => f.IdArtigo == ps.IdArtigo && f.Label1 == ps.Label1 && f.Tamanho == tamanho)
                            .AsQueryable()
                            .Select(master => master)
                            .ToList()
                            .FirstOrDefault();
                    }
                }
            }

            // The grade view row supplies only IdSku. The full SKU row is read from CatVwSku, and
            // FirstOrDefault returns null when no row there has that id.
            if (Sku != null)
            {
                var skus = DatabaseModel.Connection.Table<CatVwSku>()
                .Where(f => f.IdSku == Sku.IdSku)
                .AsQueryable()
                .Select(master => master);

                return skus.FirstOrDefault();
            }

            return null;
        }

        /// <summary>
        /// Builds the stock grid for one article. Rows of the CatVwProductStock table for IdArtigo
        /// are read into ret, and the distinct attribute tuples of each label level are collected.
        /// The deepest level that has any non-null label decides which branch runs. Each branch
        /// creates one new item per combination of tuples, fills its size columns from the source
        /// rows and the summed SaldoEstoque, and the items are then sorted and wrapped in an
        /// ObservableCollection. An article with no rows, or whose rows never carry Label1, yields
        /// an empty collection.
        /// </summary>
        public static ObservableCollection<CatVwProductStock> GetStock(int IdArtigo = 0)
        {
            var stock = DatabaseModel.Connection.Table<CatVwProductStock>()
                .Where(f => f.IdArtigo == IdArtigo)
                .AsQueryable()
                .Select(master => master);

            // c collects the grid items built below. ret holds the source rows in a list so the
            // loops can index it and scan it repeatedly without running the query again.
            var c = new List<CatVwProductStock>();
            var ret = new List<CatVwProductStock>();
            foreach (var item in stock) ret.Add(item);

            // Distinct tuples for the fourth label. Anonymous types compare by value over all
            // three fields, so the same Label4 with a different short description or DescArtigo
            // gives two tuples, and therefore two sets of grid rows.
            var AtributoDef4 =
                    ret.Where(f => f.Label4 != null)
                    .Select(f => new { f.Label4, f.DescResumidaAtributo4, f.DescArtigo })
                    .Distinct()
                    .ToList();

            // Same collection for Label3. Rows with a null Label3 are left out, so an empty list
            // means no row uses this level.
            var AtributoDef3 =
                    ret.Where(f => f.Label3 != null)
                    .Select(f => new { f.Label3, f.DescResumidaAtributo3, f.DescArtigo })
                    .Distinct()
                    .ToList();

            // Same collection for Label2.
            var AtributoDef2 =
                    ret.Where(f => f.Label2 != null)
                    .Select(f => new { f.Label2, f.DescResumidaAtributo2, f.DescArtigo })
                    .Distinct()
                    .ToList();

            // Label1 tuples drive the outer loop of every branch, and each item takes its
            // DescArtigo from its Label1 tuple.
            var AtributoDef1 =
                    ret.Where(f => f.Label1 != null)
                    .Select(f => new { f.Label1, f.DescResumidaAtributo1, f.DescArtigo })
                    .Distinct()
                    .ToList();

            // The deepest populated level wins: a single row with a Label4 sends the whole article
            // down this branch, which crosses all four tuple lists. Example: 2 Label1, 3 Label2, 1
            // Label3 and 2 Label4 tuples give 2×3×1×2 = 12 items, including combinations that no
            // source row has. If any of the four lists is empty, no items are built.
            if (AtributoDef4.FirstOrDefault() != null)
            {
                for (var a = 0; a < AtributoDef1.Count(); a++)
                {
                    for (var i = 0; i < AtributoDef2.Count(); i++)
                    {
                        for (var j = 0; j < AtributoDef3.Count(); j++)
                        {
                            for (var h = 0; h < AtributoDef4.Count(); h++)
                            {
                                // A fresh item, not a copy of a source row. Only the tuple labels,
                                // short descriptions, DescArtigo, IdArtigo and the fields set
                                // below get filled in.
                                var item = new CatVwProductStock();
                                item.Label4 = AtributoDef4[h].Label4;
                                item.DescResumidaAtributo4 = AtributoDef4[h].DescResumidaAtributo4;
                                item.Label3 = AtributoDef3[j].Label3;
                                item.DescResumidaAtributo3 = AtributoDef3[j].DescResumidaAtributo3;
                                item.Label2 = AtributoDef2[i].Label2;
                                item.DescResumidaAtributo2 = AtributoDef2[i].DescResumidaAtributo2;
                                item.Label1 = AtributoDef1[a].Label1;
                                item.DescResumidaAtributo1 = AtributoDef1[a].DescResumidaAtributo1;
                                item.DescArtigo = AtributoDef1[a].DescArtigo;
                                item.IdArtigo = IdArtigo;
                                // Id follows build order, starting at 1, and stays with the item
                                // after the sort at the end.
                                item.Id = c.Count() + 1;
                                // Every item in every branch gets Column 100, whatever its
                                // content.
                                item.Column = 100;

                                // In this branch u walks every source row of the article, not just
                                // those with this item's labels. Each item therefore receives
                                // every size label found anywhere on the article, and a size that
                                // its own combination lacks gets stock "X".
                                for (var u = 0; u < ret.Count(); u++)
                                {
                                    for (var k = 1; k <= 50; k++)
                                    {
                                        // Builds a two-digit column name: k = 7 gives "Tam07" and
                                        // k = 12 gives "Tam12", matching the cases in
                                        // UpdateColumn.
                                        var ColumnName = "Tam" + k.ToString().PadLeft(2, '0');

                                        // Starts at 0 but is always replaced by the sum below
                                        // before use.
                                        var EstoqueFinal = 0;

                                        var ValueToUpdate = ret[u].GetPropertyValueAsString(ColumnName);

                                        // A size column that reads as an empty string is skipped.
                                        // It leaves the item's column untouched, so another row
                                        // can still fill it.
                                        if (ValueToUpdate != "")
                                        {
                                            // Selects source rows with exactly this item's four
                                            // labels and short descriptions and the same size text
                                            // in this column; their SaldoEstoque values are
                                            // summed. Example: two such rows holding 4 and 1 give
                                            // "5".
                                            var resultAtribDefinicaoStock =
                                                ret.Where(f =>
                                                    f.Label4 == AtributoDef4[h].Label4
                                                    && f.DescResumidaAtributo4 == AtributoDef4[h].DescResumidaAtributo4
                                                    && f.Label3 == AtributoDef3[j].Label3
                                                    && f.DescResumidaAtributo3 == AtributoDef3[j].DescResumidaAtributo3
                                                    && f.Label1 == AtributoDef1[a].Label1
                                                    && f.DescResumidaAtributo1 == AtributoDef1[a].DescResumidaAtributo1
                                                    && f.Label2 == AtributoDef2[i].Label2
                                                    && f.DescResumidaAtributo2 == AtributoDef2[i].DescResumidaAtributo2
                                                    && f.GetPropertyValueAsString(ColumnName) == ret[u].GetPropertyValueAsString(ColumnName));

                                            // SaldoEstoque sums as int here. LINQ's int Sum throws
                                            // OverflowException if the total leaves int range, and
                                            // an empty set sums to 0.
                                            EstoqueFinal = resultAtribDefinicaoStock.Sum(m => m.SaldoEstoque);

                                            var ColumnValue = EstoqueFinal.ToString();

                                            // A zero total keeps "0" whenever matching rows exist,
                                            // so a size stocked at zero stays enabled. Only an
                                            // empty match set becomes "X". A negative total is
                                            // written as its number.
                                            if (ColumnValue == "0")
                                            {
                                                // Nao tem Estoque, Pra nao aparecer nada esta saindo com X
                                                var ListEstoqueZerado =
                                                    resultAtribDefinicaoStock.Select(m => m.CodSku);

                                                // Counting the CodSku projection counts the matched
                                                // rows, so this holds exactly when the filter found
                                                // none.
                                                if (ListEstoqueZerado.Count() == 0)
                                                {
                                                    ColumnValue = "X";
                                                }
                                            }

                                            // Later passes of the u loop overwrite the same column
                                            // and these picture fields. The last qualifying source
                                            // row in ret order therefore decides Posicao, Picture,
                                            // Thumbnail and MediumPicture.
                                            ValueToUpdate = ret[u].GetPropertyValueAsString(ColumnName);
                                            item.Posicao = ret[u].Posicao;
                                            item.Picture = ret[u].Picture;
                                            item.Thumbnail = ret[u].Thumbnail;
                                            item.MediumPicture = ret[u].MediumPicture;
                                            // UpdateColumn receives the size text as its
                                            // ColumnValue argument and the stock text as
                                            // EstoqueValue, and returns the same item it changed.
                                            item = UpdateColumn(item, ColumnName, ValueToUpdate, ColumnValue);
                                        }
                                    }
                                }

                                // The item is added even when no size column was written, so
                                // combinations without rows still appear as grid rows.
                                c.Add(item);

                            }
                        }
                    }
                }
            }
            else if (AtributoDef3.FirstOrDefault() != null)
            {
                // Level-3 branch, reached when no row has a Label4. Items cross the Label1, Label2
                // and Label3 tuples, and Label4 is left unset on them.
                for (var a = 0; a < AtributoDef1.Count(); a++)
                {
                    for (var i = 0; i < AtributoDef2.Count(); i++)
                    {
                        for (var j = 0; j < AtributoDef3.Count(); j++)
                        {
                            var item = new CatVwProductStock();
                            item.Label3 = AtributoDef3[j].Label3;
                            item.DescResumidaAtributo3 = AtributoDef3[j].DescResumidaAtributo3;
                            item.Label2 = AtributoDef2[i].Label2;
                            item.DescResumidaAtributo2 = AtributoDef2[i].DescResumidaAtributo2;
                            item.Label1 = AtributoDef1[a].Label1;
                            item.DescResumidaAtributo1 = AtributoDef1[a].DescResumidaAtributo1;
                            item.DescArtigo = AtributoDef1[a].DescArtigo;
                            item.IdArtigo = IdArtigo;
                            item.Id = c.Count() + 1;
                            item.Column = 100;

                            // Unlike the level-4 branch, sizes come only from rows whose three
                            // labels match this item. The comparison is on labels alone, without
                            // short descriptions, and a combination with no rows gets no size
                            // columns.
                            var resultAtribDefinicao1e2e3 = ret.Where(f => f.Label1 == AtributoDef1[a].Label1
                                                                 && f.Label2 == AtributoDef2[i].Label2
                                                                 && f.Label3 == AtributoDef3[j].Label3)
                                                                 .ToList();


                            // Later rows in this list overwrite earlier ones for the same column,
                            // so if rows hold different size text in one column, the last row's
                            // text wins.
                            for (var u = 0; u < resultAtribDefinicao1e2e3.Count(); u++)
                            {
                                for (var k = 1; k <= 50; k++)
                                {
                                    var ColumnName = "Tam" + k.ToString().PadLeft(2, '0');

                                    var EstoqueFinal = 0;

                                    var ValueToUpdate = resultAtribDefinicao1e2e3[u].GetPropertyValueAsString(ColumnName);

                                    if (ValueToUpdate != "")
                                    {
                                        // The stock sum scans all of ret but also requires the
                                        // short descriptions to match. A row found above with a
                                        // different description adds nothing here, and if it is
                                        // the only candidate, the cell becomes "X".
                                        var resultAtribDefinicaoStock =
                                                ret.Where(f =>
                                                    f.Label3 == AtributoDef3[j].Label3
                                                    && f.DescResumidaAtributo3 == AtributoDef3[j].DescResumidaAtributo3
                                                    && f.Label1 == AtributoDef1[a].Label1
                                                    && f.DescResumidaAtributo1 == AtributoDef1[a].DescResumidaAtributo1
                                                    && f.Label2 == AtributoDef2[i].Label2
                                                    && f.DescResumidaAtributo2 == AtributoDef2[i].DescResumidaAtributo2
                                                    && f.GetPropertyValueAsString("Tam" + k.ToString().PadLeft(2, '0')) == resultAtribDefinicao1e2e3[u].GetPropertyValueAsString("Tam" + k.ToString().PadLeft(2, '0')));

                                        EstoqueFinal = resultAtribDefinicaoStock.Sum(m => m.SaldoEstoque);

                                        var ColumnValue = EstoqueFinal.ToString();

                                        if (ColumnValue == "0")
                                        {
                                            // Nao tem Estoque, Pra nao aparecer nada esta saindo com X
                                            var ListEstoqueZerado = 
                                                    resultAtribDefinicaoStock.Select(m => m.CodSku);

                                            if (ListEstoqueZerado.Count() == 0)
                                            {
                                                ColumnValue = "X";
                                            }
                                        }

                                        ValueToUpdate = resultAtribDefinicao1e2e3[u].GetPropertyValueAsString(ColumnName);
                                        item.Posicao = resultAtribDefinicao1e2e3[u].Posicao;
                                        item.Picture = resultAtribDefinicao1e2e3[u].Picture;
                                        item.Thumbnail = resultAtribDefinicao1e2e3[u].Thumbnail;
                                        item.MediumPicture = resultAtribDefinicao1e2e3[u].MediumPicture;
                                        item = UpdateColumn(item, ColumnName, ValueToUpdate, ColumnValue);
                                    }
                                }
                            }

                            // One item per Label1, Label2 and Label3 combination, with or without
                            // matching rows.
                            c.Add(item);
                        }
                    }
                }
            }
            else if (AtributoDef2.FirstOrDefault() != null)
            {
                // Level-2 branch, reached when no row has Label3 or Label4. Items cross the Label1
                // and Label2 tuples.
                for (var a = 0; a < AtributoDef1.Count(); a++)
                {
                    for (var i = 0; i < AtributoDef2.Count(); i++)
                    {
                        var item = new CatVwProductStock();
                        item.Label2 = AtributoDef2[i].Label2;
                        item.DescResumidaAtributo2 = AtributoDef2[i].DescResumidaAtributo2;
                        item.Label1 = AtributoDef1[a].Label1;
                        item.DescResumidaAtributo1 = AtributoDef1[a].DescResumidaAtributo1;
                        item.DescArtigo = AtributoDef1[a].DescArtigo;
                        item.IdArtigo = IdArtigo;
                        item.Id = c.Count() + 1;
                        item.Column = 100;

                        // Rows carrying this Label1 and Label2, matched on labels only; they
                        // supply sizes, position and pictures.
                        var resultAtribDefinicao1e2 = ret.Where(f => f.Label1 == AtributoDef1[a].Label1
                                                                && f.Label2 == AtributoDef2[i].Label2).ToList();

                        for (var u = 0; u < resultAtribDefinicao1e2.Count(); u++)
                        {
                            for (var k = 1; k <= 50; k++)
                            {
                                var ColumnName = "Tam" + k.ToString().PadLeft(2, '0');

                                var EstoqueFinal = 0;

                                String ValueToUpdate = resultAtribDefinicao1e2[u].GetPropertyValueAsString(ColumnName);
                                if (ValueToUpdate != "")
                                {
                                    // Here the sum is drawn from the already filtered list rather
                                    // than from ret, adding the description and size tests.
                                    // Example: rows (A, B, Tam01 "M", 2) and (A, B, Tam01 "M", 0)
                                    // give "2" in column 01.
                                    var resultAtribDefinicaoStock =
                                            resultAtribDefinicao1e2.Where(f =>
                                                f.Label1 == AtributoDef1[a].Label1
                                                && f.DescResumidaAtributo1 == AtributoDef1[a].DescResumidaAtributo1
                                                && f.Label2 == AtributoDef2[i].Label2
                                                && f.DescResumidaAtributo2 == AtributoDef2[i].DescResumidaAtributo2
                                                && f.GetPropertyValueAsString(ColumnName) == resultAtribDefinicao1e2[u].GetPropertyValueAsString(ColumnName));

                                    EstoqueFinal = resultAtribDefinicaoStock.Sum(m => m.SaldoEstoque);

                                    var ColumnValue = EstoqueFinal.ToString();

                                    if (ColumnValue == "0")
                                    {
                                        // Nao tem Estoque, Pra nao aparecer nada esta saindo com X
                                        var ListEstoqueZerado = 
                                                resultAtribDefinicaoStock.Select(m => m.CodSku);

                                        if (ListEstoqueZerado.Count() == 0)
                                        {
                                            ColumnValue = "X";
                                        }
                                    }

                                    ValueToUpdate = resultAtribDefinicao1e2[u].GetPropertyValueAsString(ColumnName);
                                    item.Posicao = resultAtribDefinicao1e2[u].Posicao;
                                    item.Picture = resultAtribDefinicao1e2[u].Picture;
                                    item.Thumbnail = resultAtribDefinicao1e2[u].Thumbnail;
                                    item.MediumPicture = resultAtribDefinicao1e2[u].MediumPicture;
                                    item = UpdateColumn(item, ColumnName, ValueToUpdate, ColumnValue);
                                }
                            }
                        }

                        // Added whether or not any size column was written.
                        c.Add(item);
                    }
                }
            }
            else if (AtributoDef1.FirstOrDefault() != null)
            {
                // Level-1 branch, reached when rows only ever use Label1: one item per Label1
                // tuple.
                for (var a = 0; a < AtributoDef1.Count(); a++)
                {
                    // Rows with this Label1, regardless of description. They supply the sizes,
                    // pictures and position.
                    var resultAtribDefinicao1 = ret.Where(f => f.Label1 == AtributoDef1[a].Label1).ToList();

                    var item = new CatVwProductStock();
                    item.Label1 = AtributoDef1[a].Label1;
                    item.DescResumidaAtributo1 = AtributoDef1[a].DescResumidaAtributo1;
                    item.DescArtigo = AtributoDef1[a].DescArtigo;
                    item.IdArtigo = IdArtigo;
                    item.Id = c.Count() + 1;
                    item.Column = 100;

                    for (var u = 0; u < resultAtribDefinicao1.Count(); u++)
                    {

                        for (var k = 1; k <= 50; k++)
                        {
                            var ColumnName = "Tam" + k.ToString().PadLeft(2, '0');

                            var EstoqueFinal = 0;

                            String ValueToUpdate = resultAtribDefinicao1[u].GetPropertyValueAsString(ColumnName);
                            if (ValueToUpdate != "")
                            {
                                // This branch also requires the same Posicao as the current row,
                                // so rows with the same size at other positions are not added.
                                // Example: rows at Posicao 1 and 2, both size "P" with 3 each,
                                // give "3" on each pass, and the value written is the one from the
                                // last row.
                                var resultAtribDefinicaoStock =
                                        resultAtribDefinicao1.Where(f =>
                                            f.Label1 == AtributoDef1[a].Label1
                                            && f.DescResumidaAtributo1 == AtributoDef1[a].DescResumidaAtributo1
                                            && f.Posicao == resultAtribDefinicao1[u].Posicao
                                            && f.GetPropertyValueAsString(ColumnName) == resultAtribDefinicao1[u].GetPropertyValueAsString(ColumnName));

                                EstoqueFinal = resultAtribDefinicaoStock.Sum(m => m.SaldoEstoque);

                                var ColumnValue = EstoqueFinal.ToString();

                                if (ColumnValue == "0")
                                {
                                    // Nao tem Estoque, Pra nao aparecer nada esta saindo com X
                                    var ListEstoqueZerado =
                                            resultAtribDefinicao1.Where(f =>
                                                f.Label1 == AtributoDef1[a].Label1
                                                && f.DescResumidaAtributo1 == AtributoDef1[a].DescResumidaAtributo1
                                                && f.GetPropertyValueAsString(ColumnName) == resultAtribDefinicao1[u].GetPropertyValueAsString(ColumnName))
                                            .Select(m => m.CodSku);

                                    if (ListEstoqueZerado.Count() == 0)
                                    {
                                        ColumnValue = "X";
                                    }
                                }

                                ValueToUpdate = resultAtribDefinicao1[u].GetPropertyValueAsString(ColumnName);
                                item.Posicao = resultAtribDefinicao1[u].Posicao;
                                item.Picture = resultAtribDefinicao1[u].Picture;
                                item.Thumbnail = resultAtribDefinicao1[u].Thumbnail;
                                item.MediumPicture = resultAtribDefinicao1[u].MediumPicture;
                                // Same overwrite order as the other branches: the last row in the
                                // list with a non-empty size in this column decides its value and
                                // the picture fields.
                                item = UpdateColumn(item, ColumnName, ValueToUpdate, ColumnValue);
                            }
                        }

                    }

                    // One item per Label1 tuple, even if it received no size column.
                    c.Add(item);
                }
            }

            // Sorts by the deepest label each item has: Label4 when set, else Label3, then Label2,
            // then Label1. OrderBy is stable, so items with equal keys keep build order and their
            // Ids stay ascending within a group. Example: level-2 items (A, M) and (B, G) sort by
            // "M" and "G", putting (B, G) first.
            var sortedResults = c.OrderBy(f => f.Label4 ?? f.Label3 ?? f.Label2 ?? f.Label1);

            // A new collection over the sorted items; nothing is written back to the database.
            return new ObservableCollection<CatVwProductStock>(sortedResults);
        }

        /// <summary>
        /// Writes one size cell into the item: the case named by ColumnName sets TamNN to
        /// ColumnValue and EstoqueNN to EstoqueValue. It changes c in place and returns the same
        /// instance, so the assignments at the call sites rebind to the same object. A name outside
        /// Tam01 to Tam50 matches no case and leaves c unchanged. The match is case-sensitive, so
        /// "tam01" is ignored.
        /// </summary>
        private static CatVwProductStock UpdateColumn(
            CatVwProductStock c, 
            string ColumnName, 
            string ColumnValue, 
            string EstoqueValue)
        {
            switch (ColumnName)
            {
                // ColumnValue carries the size label and EstoqueValue the stock text. EstoqueValue
                // must not be null, since ToString is called on it; GetStock always passes a
                // number or "X".
                case "Tam01":
                    c.Tam01 = ColumnValue;
                    c.Estoque01 = EstoqueValue.ToString();
                    break;
                // Each remaining case follows the same pattern for its own index. Keep the TamNN
                // and EstoqueNN indices paired so that EnabledNN and TamanhoN read matching data.
                case "Tam02":
                    c.Tam02 = ColumnValue;
                    c.Estoque02 = EstoqueValue.ToString();
                    break;
                case "Tam03":
                    c.Tam03 = ColumnValue;
                    c.Estoque03 = EstoqueValue.ToString();
                    break;
                case "Tam04":
                    c.Tam04 = ColumnValue;
                    c.Estoque04 = EstoqueValue.ToString();
                    break;
                case "Tam05":
                    c.Tam05 = ColumnValue;
                    c.Estoque05 = EstoqueValue.ToString();
                    break;
                case "Tam06":
                    c.Tam06 = ColumnValue;
                    c.Estoque06 = EstoqueValue.ToString();
                    break;
                case "Tam07":
                    c.Tam07 = ColumnValue;
                    c.Estoque07 = EstoqueValue.ToString();
                    break;
                case "Tam08":
                    c.Tam08 = ColumnValue;
                    c.Estoque08 = EstoqueValue.ToString();
                    break;
                case "Tam09":
                    c.Tam09 = ColumnValue;
                    c.Estoque09 = EstoqueValue.ToString();
                    break;
                case "Tam10":
                    c.Tam10 = ColumnValue;
                    c.Estoque10 = EstoqueValue.ToString();
                    break;
                case "Tam11":
                    c.Tam11 = ColumnValue;
                    c.Estoque11 = EstoqueValue.ToString();
                    break;
                case "Tam12":
                    c.Tam12 = ColumnValue;
                    c.Estoque12 = EstoqueValue.ToString();
                    break;
                case "Tam13":
                    c.Tam13 = ColumnValue;
                    c.Estoque13 = EstoqueValue.ToString();
                    break;
                case "Tam14":
                    c.Tam14 = ColumnValue;
                    c.Estoque14 = EstoqueValue.ToString();
                    break;
                case "Tam15":
                    c.Tam15 = ColumnValue;
                    c.Estoque15 = EstoqueValue.ToString();
                    break;
                case "Tam16":
                    c.Tam16 = ColumnValue;
                    c.Estoque16 = EstoqueValue.ToString();
                    break;
                case "Tam17":
                    c.Tam17 = ColumnValue;
                    c.Estoque17 = EstoqueValue.ToString();
                    break;
                case "Tam18":
                    c.Tam18 = ColumnValue;
                    c.Estoque18 = EstoqueValue.ToString();
                    break;
                case "Tam19":
                    c.Tam19 = ColumnValue;
                    c.Estoque19 = EstoqueValue.ToString();
                    break;
                case "Tam20":
                    c.Tam20 = ColumnValue;
                    c.Estoque20 = EstoqueValue.ToString();
                    break;
                case "Tam21":
                    c.Tam21 = ColumnValue;
                    c.Estoque21 = EstoqueValue.ToString();
                    break;
                case "Tam22":
                    c.Tam22 = ColumnValue;
                    c.Estoque22 = EstoqueValue.ToString();
                    break;
                case "Tam23":
                    c.Tam23 = ColumnValue;
                    c.Estoque23 = EstoqueValue.ToString();
                    break;
                case "Tam24":
                    c.Tam24 = ColumnValue;
                    c.Estoque24 = EstoqueValue.ToString();
                    break;
                case "Tam25":
                    c.Tam25 = ColumnValue;
                    c.Estoque25 = EstoqueValue.ToString();
                    break;
                case "Tam26":
                    c.Tam26 = ColumnValue;
                    c.Estoque26 = EstoqueValue.ToString();
                    break;
                case "Tam27":
                    c.Tam27 = ColumnValue;
                    c.Estoque27 = EstoqueValue.ToString();
                    break;
                case "Tam28":
                    c.Tam28 = ColumnValue;
                    c.Estoque28 = EstoqueValue.ToString();
                    break;
                case "Tam29":
                    c.Tam29 = ColumnValue;
                    c.Estoque29 = EstoqueValue.ToString();
                    break;
                case "Tam30":
                    c.Tam30 = ColumnValue;
                    c.Estoque30 = EstoqueValue.ToString();
                    break;
                case "Tam31":
                    c.Tam31 = ColumnValue;
                    c.Estoque31 = EstoqueValue.ToString();
                    break;
                case "Tam32":
                    c.Tam32 = ColumnValue;
                    c.Estoque32 = EstoqueValue.ToString();
                    break;
                case "Tam33":
                    c.Tam33 = ColumnValue;
                    c.Estoque33 = EstoqueValue.ToString();
                    break;
                case "Tam34":
                    c.Tam34 = ColumnValue;
                    c.Estoque34 = EstoqueValue.ToString();
                    break;
                case "Tam35":
                    c.Tam35 = ColumnValue;
                    c.Estoque35 = EstoqueValue.ToString();
                    break;
                case "Tam36":
                    c.Tam36 = ColumnValue;
                    c.Estoque36 = EstoqueValue.ToString();
                    break;
                case "Tam37":
                    c.Tam37 = ColumnValue;
                    c.Estoque37 = EstoqueValue.ToString();
                    break;
                case "Tam38":
                    c.Tam38 = ColumnValue;
                    c.Estoque38 = EstoqueValue.ToString();
                    break;
                case "Tam39":
                    c.Tam39 = ColumnValue;
                    c.Estoque39 = EstoqueValue.ToString();
                    break;
                case "Tam40":
                    c.Tam40 = ColumnValue;
                    c.Estoque40 = EstoqueValue.ToString();
                    break;
                case "Tam41":
                    c.Tam41 = ColumnValue;
                    c.Estoque41 = EstoqueValue.ToString();
                    break;
                case "Tam42":
                    c.Tam42 = ColumnValue;
                    c.Estoque42 = EstoqueValue.ToString();
                    break;
                case "Tam43":
                    c.Tam43 = ColumnValue;
                    c.Estoque43 = EstoqueValue.ToString();
                    break;
                case "Tam44":
                    c.Tam44 = ColumnValue;
                    c.Estoque44 = EstoqueValue.ToString();
                    break;
                case "Tam45":
                    c.Tam45 = ColumnValue;
                    c.Estoque45 = EstoqueValue.ToString();
                    break;
                case "Tam46":
                    c.Tam46 = ColumnValue;
                    c.Estoque46 = EstoqueValue.ToString();
                    break;
                case "Tam47":
                    c.Tam47 = ColumnValue;
                    c.Estoque47 = EstoqueValue.ToString();
                    break;
                case "Tam48":
                    c.Tam48 = ColumnValue;
                    c.Estoque48 = EstoqueValue.ToString();
                    break;
                case "Tam49":
                    c.Tam49 = ColumnValue;
                    c.Estoque49 = EstoqueValue.ToString();
                    break;
                case "Tam50":
                    c.Tam50 = ColumnValue;
                    c.Estoque50 = EstoqueValue.ToString();
                    break;

            }

            return c;
        }
    }
}
