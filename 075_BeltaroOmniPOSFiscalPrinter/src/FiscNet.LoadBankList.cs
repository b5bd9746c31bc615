/*
 * Fills the shared _BankList dictionary with BankInfo records keyed by three-character strings,
 * choosing one of two hard-coded tables by the typeList flag. LoadBankList first replaces
 * _BankList with a new, empty dictionary, so each call rebuilds the table from nothing and drops
 * the other table's entries. The true branch adds 77 records whose hPos values stay below 160 and
 * whose larguraCheque, hPosChancelamento and vPosChancelamento are set. The false branch adds 63
 * records whose hPos values run past 1000 and whose last three fields are all 0. The method
 * returns true unless a Dictionary.Add call throws.
 */
using System.Collections.Generic;

using Beltaro.OmniPOS.ClientTools;



namespace Beltaro.OmniPOS.FiscalPrinter
{
    public partial class FiscNet : FiscalPrinterBase
    {

        /// <summary>
        /// Takes one flag that picks the table to load and returns a bool. The only return
        /// statement returns true, so the result never tells the caller which table was loaded; a
        /// failure can surface only as an exception from Dictionary.Add. The method reads no other
        /// state, so two calls with the same flag build equal tables, and a call with the other
        /// flag replaces the whole table.
        /// </summary>
        private bool LoadBankList(bool typeList)
        {
                // The new dictionary is assigned before any Add. Entries from an earlier call
                // therefore never mix with this one, and a second call does not collide with keys
                // left from the first. If an Add throws part way, _BankList keeps only the entries
                // added up to that point. Keys use the default string comparer, which is ordinal
                // and case-sensitive. A lookup must pass the exact three-character key, such as
                // "001" and not "1".
                _BankList = new Dictionary<string, BankInfo>();

                #region Lista de bancos

                // true loads the 77-entry table below, and false falls through to the else branch
                // with 63 entries. The key sets differ: "106", "151", "245", "275", "282", "302",
                // "334", "346", "388", "415", "434", "501", "634" and "640" appear only in the
                // true table. After a call with false, a lookup of any of them finds nothing:
                // TryGetValue returns false and the indexer throws KeyNotFoundException. Within
                // each branch every key is added once, because Add throws ArgumentException on a
                // repeated key.
                if (typeList)
                {
                    // Every entry in this branch sets hPosExtensoLinha2 to 5, hPosFavorecido to 10
                    // and hPosMsgLinha3 to 118. hPosChancelamento always equals hPosExtensoLinha1,
                    // 27 here. Several other fields keep the same gap in every entry of this
                    // branch, as the following entries show. Changing one field of such a pair
                    // without the other breaks a gap that all the other entries keep.
                    _BankList.Add("###", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 49,
                        hPosDia = 103,
                        hPosExtensoLinha1 = 27,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 123,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 22,
                        vPosValor = 47,
                        larguraCheque = 165,
                        hPosChancelamento = 27,
                        vPosChancelamento = 10
                    }
                    );
                    // Carries the same value as "###" in every field, so looking up either key
                    // gives equal data. The two keys still hold separate BankInfo instances,
                    // because each comes from its own initializer, and editing one initializer
                    // leaves the other key unchanged. The first fixed gap: hPosDia is 54 above
                    // hPosCidade in every entry of this branch, here 103 − 49 = 54.
                    _BankList.Add("000", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 49,
                        hPosDia = 103,
                        hPosExtensoLinha1 = 27,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 123,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 22,
                        vPosValor = 47,
                        larguraCheque = 165,
                        hPosChancelamento = 27,
                        vPosChancelamento = 10
                    }
                    );
                    // Differs from "###" in small steps: hPosAno 154, hPosExtensoLinha1 25 and
                    // hPosValor 125, and every vPos value is one lower except vPosExtensoLinha1,
                    // which stays 36. Two more fixed gaps: hPosMsgLinha2 125 = hPosMsgLinha1 80 +
                    // 45, and larguraCheque 166 = 80 + 86. Both gaps hold in every entry of this
                    // branch.
                    _BankList.Add("001", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 49,
                        hPosDia = 103,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 123,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 125,
                        vPosCidade = 12,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 6,
                        vPosMsgLinha2 = 6,
                        vPosMsgLinha3 = 21,
                        vPosValor = 46,
                        larguraCheque = 166,
                        hPosChancelamento = 25,
                        vPosChancelamento = 9
                    }
                    );
                    // vPosCidade 13 = vPosMsgLinha1 7 + 6, a gap every entry of this branch keeps,
                    // and vPosMsgLinha2 always repeats vPosMsgLinha1. hPosCidade 54 and hPosDia
                    // 108 keep the gap of 54. vPosChancelamento 9 = vPosFavorecido 21 − 12, and in
                    // every entry here vPosChancelamento is vPosFavorecido minus 12.
                    _BankList.Add("003", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 54,
                        hPosDia = 108,
                        hPosExtensoLinha1 = 29,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 21,
                        vPosValor = 46,
                        larguraCheque = 166,
                        hPosChancelamento = 29,
                        vPosChancelamento = 9
                    }
                    );
                    // Has one of the largest vPos sets in this branch: vPosExtensoLinha1 40,
                    // vPosExtensoLinha2 32, vPosFavorecido 25 and vPosValor 49. The ties hold:
                    // vPosMsgLinha3 25 copies vPosFavorecido, vPosChancelamento 13 = 25 − 12, and
                    // vPosCidade 16 = vPosMsgLinha1 10 + 6. hPosChancelamento 27 copies
                    // hPosExtensoLinha1 27.
                    _BankList.Add("004", new BankInfo
                    {
                        hPosAno = 151,
                        hPosCidade = 48,
                        hPosDia = 102,
                        hPosExtensoLinha1 = 27,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 121,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 129,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 40,
                        vPosExtensoLinha2 = 32,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 49,
                        larguraCheque = 166,
                        hPosChancelamento = 27,
                        vPosChancelamento = 13
                    }
                    );
                    // Has one of the smallest vPos sets: vPosMsgLinha1 and vPosMsgLinha2 are 4, so
                    // vPosCidade is 4 + 6 = 10, and vPosValor is 41. On the hPos side, hPosMes is
                    // 127 and hPosValor 130. larguraCheque 166 follows hPosMsgLinha1 80 + 86, and
                    // vPosChancelamento 6 = vPosFavorecido 18 − 12.
                    _BankList.Add("008", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 56,
                        hPosDia = 110,
                        hPosExtensoLinha1 = 31,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 127,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 130,
                        vPosCidade = 10,
                        vPosExtensoLinha1 = 32,
                        vPosExtensoLinha2 = 25,
                        vPosFavorecido = 18,
                        vPosMsgLinha1 = 4,
                        vPosMsgLinha2 = 4,
                        vPosMsgLinha3 = 18,
                        vPosValor = 41,
                        larguraCheque = 166,
                        hPosChancelamento = 31,
                        vPosChancelamento = 6
                    }
                    );
                    // hPosMsgLinha1 is 79, which fixes two other fields: hPosMsgLinha2 79 + 45 =
                    // 124 and larguraCheque 79 + 86 = 165. That is why every entry here with
                    // hPosMsgLinha1 79 carries larguraCheque 165. vPosCidade 15 = 9 + 6, and
                    // vPosChancelamento 12 = vPosFavorecido 24 − 12.
                    _BankList.Add("021", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 52,
                        hPosDia = 106,
                        hPosExtensoLinha1 = 27,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 124,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 123,
                        vPosCidade = 15,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 24,
                        vPosMsgLinha1 = 9,
                        vPosMsgLinha2 = 9,
                        vPosMsgLinha3 = 24,
                        vPosValor = 48,
                        larguraCheque = 165,
                        hPosChancelamento = 27,
                        vPosChancelamento = 12
                    }
                    );
                    // hPosAno 150 is near the low end of this branch. hPosExtensoLinha1 34 is
                    // repeated in hPosChancelamento 34. hPosDia 110 = hPosCidade 56 + 54. Unlike
                    // "021" just above, hPosMsgLinha1 is 80, so larguraCheque rises to 166 while
                    // the vPos values stay close to that entry's.
                    _BankList.Add("022", new BankInfo
                    {
                        hPosAno = 150,
                        hPosCidade = 56,
                        hPosDia = 110,
                        hPosExtensoLinha1 = 34,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 126,
                        vPosCidade = 15,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 31,
                        vPosFavorecido = 24,
                        vPosMsgLinha1 = 9,
                        vPosMsgLinha2 = 9,
                        vPosMsgLinha3 = 24,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 34,
                        vPosChancelamento = 12
                    }
                    );
                    // Shares vPosCidade 16, vPosExtensoLinha1 39, vPosExtensoLinha2 32 and
                    // vPosFavorecido 25 with "034" below; only vPosValor differs, 48 here against
                    // 47. The h side matches "003" except hPosExtensoLinha1 27 instead of 29, so
                    // hPosChancelamento also moves from 29 to 27.
                    _BankList.Add("024", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 54,
                        hPosDia = 108,
                        hPosExtensoLinha1 = 27,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 32,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 48,
                        larguraCheque = 166,
                        hPosChancelamento = 27,
                        vPosChancelamento = 13
                    }
                    );
                    // hPosExtensoLinha1 24 and hPosValor 119 are both below the "###" values.
                    // hPosChancelamento follows at 24. vPosChancelamento 11 = vPosFavorecido 23 −
                    // 12, and hPosDia 106 = hPosCidade 52 + 54. hPosMsgLinha1 79 gives 124 and 165
                    // by the fixed gaps.
                    _BankList.Add("027", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 52,
                        hPosDia = 106,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 124,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 119,
                        vPosCidade = 15,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 9,
                        vPosMsgLinha2 = 9,
                        vPosMsgLinha3 = 23,
                        vPosValor = 47,
                        larguraCheque = 165,
                        hPosChancelamento = 24,
                        vPosChancelamento = 11
                    }
                    );
                    // vPosValor 51 is the largest vPosValor in this branch; every other entry
                    // stays at 49 or below. vPosCidade 12 = vPosMsgLinha1 6 + 6. hPosExtensoLinha1
                    // 28 and hPosChancelamento 28 move together, and vPosChancelamento 11 = 23 −
                    // 12.
                    _BankList.Add("029", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 54,
                        hPosDia = 108,
                        hPosExtensoLinha1 = 28,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 126,
                        vPosCidade = 12,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 6,
                        vPosMsgLinha2 = 6,
                        vPosMsgLinha3 = 23,
                        vPosValor = 51,
                        larguraCheque = 166,
                        hPosChancelamento = 28,
                        vPosChancelamento = 11
                    }
                    );
                    // hPosExtensoLinha1 34 matches "022", and hPosChancelamento copies it.
                    // hPosCidade 48 gives hPosDia 102 by the gap of 54. hPosValor 129 is near the
                    // top of this branch, which runs from 115 to 133.
                    _BankList.Add("031", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 48,
                        hPosDia = 102,
                        hPosExtensoLinha1 = 34,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 122,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 129,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 31,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 48,
                        larguraCheque = 166,
                        hPosChancelamento = 34,
                        vPosChancelamento = 13
                    }
                    );
                    // hPosCidade 44 is one of the lowest here, and hPosDia 98 = 44 + 54 goes with
                    // it. hPosMes 119 is also low. On the v side, vPosCidade 14 = vPosMsgLinha1 8
                    // + 6, and vPosChancelamento 13 = vPosFavorecido 25 − 12.
                    _BankList.Add("032", new BankInfo
                    {
                        hPosAno = 151,
                        hPosCidade = 44,
                        hPosDia = 98,
                        hPosExtensoLinha1 = 28,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 119,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 129,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 32,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 25,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 28,
                        vPosChancelamento = 13
                    }
                    );
                    // hPosMsgLinha1 79 gives hPosMsgLinha2 124 and larguraCheque 165. hPosCidade
                    // 55 gives hPosDia 109. vPosExtensoLinha1 35 and vPosValor 45 are lower than
                    // in "###", while vPosCidade 15 sits two higher.
                    _BankList.Add("033", new BankInfo
                    {
                        hPosAno = 152,
                        hPosCidade = 55,
                        hPosDia = 109,
                        hPosExtensoLinha1 = 32,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 15,
                        vPosExtensoLinha1 = 35,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 9,
                        vPosMsgLinha2 = 9,
                        vPosMsgLinha3 = 22,
                        vPosValor = 45,
                        larguraCheque = 165,
                        hPosChancelamento = 32,
                        vPosChancelamento = 10
                    }
                    );
                    // Keeps the "###" hPos values except hPosAno 154 and hPosMsgLinha1 80, which
                    // moves hPosMsgLinha2 to 125 and larguraCheque to 166. Every vPos value except
                    // vPosValor is three higher than in "###": for example vPosCidade 16 against
                    // 13 and vPosChancelamento 13 against 10.
                    _BankList.Add("034", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 49,
                        hPosDia = 103,
                        hPosExtensoLinha1 = 27,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 123,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 32,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 27,
                        vPosChancelamento = 13
                    }
                    );
                    // hPosValor 133 is the largest hPosValor in this branch. vPosCidade 14 =
                    // vPosMsgLinha1 8 + 6. vPosMsgLinha3 22 copies vPosFavorecido 22, and
                    // vPosChancelamento 10 = 22 − 12.
                    _BankList.Add("036", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 52,
                        hPosDia = 106,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 124,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 133,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 22,
                        vPosValor = 45,
                        larguraCheque = 166,
                        hPosChancelamento = 25,
                        vPosChancelamento = 10
                    }
                    );
                    // hPosMes 126 and hPosValor 130 sit near the top of their ranges.
                    // hPosExtensoLinha1 25 is copied into hPosChancelamento. The vPos values match
                    // "034" above except vPosExtensoLinha2 31 and vPosValor 48.
                    _BankList.Add("037", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 54,
                        hPosDia = 108,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 126,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 130,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 31,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 48,
                        larguraCheque = 166,
                        hPosChancelamento = 25,
                        vPosChancelamento = 13
                    }
                    );
                    // hPosAno 155 is near the top of this branch. hPosExtensoLinha1 23 and
                    // hPosChancelamento 23 move together. vPosValor 49 is high, while vPosCidade
                    // 13 = 7 + 6 matches "###".
                    _BankList.Add("038", new BankInfo
                    {
                        hPosAno = 155,
                        hPosCidade = 53,
                        hPosDia = 107,
                        hPosExtensoLinha1 = 23,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 126,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 129,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 21,
                        vPosValor = 49,
                        larguraCheque = 166,
                        hPosChancelamento = 23,
                        vPosChancelamento = 9
                    }
                    );
                    // hPosCidade 62 is the largest in this branch, and hPosDia 116 = 62 + 54 and
                    // hPosMes 130 sit high with it. vPosMsgLinha1 5 gives vPosCidade 11.
                    // vPosChancelamento 8 = vPosFavorecido 20 − 12.
                    _BankList.Add("041", new BankInfo
                    {
                        hPosAno = 155,
                        hPosCidade = 62,
                        hPosDia = 116,
                        hPosExtensoLinha1 = 26,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 130,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 132,
                        vPosCidade = 11,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 20,
                        vPosMsgLinha1 = 5,
                        vPosMsgLinha2 = 5,
                        vPosMsgLinha3 = 20,
                        vPosValor = 44,
                        larguraCheque = 166,
                        hPosChancelamento = 26,
                        vPosChancelamento = 8
                    }
                    );
                    // hPosMsgLinha1 78 gives hPosMsgLinha2 123 and larguraCheque 164. vPosCidade
                    // 18 is the largest in this branch and comes with vPosMsgLinha1 12, because 18
                    // − 6 = 12. vPosChancelamento 14 = vPosFavorecido 26 − 12, also the top value
                    // of that field.
                    _BankList.Add("048", new BankInfo
                    {
                        hPosAno = 151,
                        hPosCidade = 45,
                        hPosDia = 99,
                        hPosExtensoLinha1 = 21,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 120,
                        hPosMsgLinha1 = 78,
                        hPosMsgLinha2 = 123,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 18,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 32,
                        vPosFavorecido = 26,
                        vPosMsgLinha1 = 12,
                        vPosMsgLinha2 = 12,
                        vPosMsgLinha3 = 26,
                        vPosValor = 48,
                        larguraCheque = 164,
                        hPosChancelamento = 21,
                        vPosChancelamento = 14
                    }
                    );
                    // vPosCidade, vPosExtensoLinha1, vPosExtensoLinha2, vPosFavorecido,
                    // vPosMsgLinha1 and vPosValor are the same as in "004": 16, 40, 32, 25, 10,
                    // 49. The hPos values differ: hPosCidade 51 against 48 and hPosExtensoLinha1
                    // 25 against 27.
                    _BankList.Add("070", new BankInfo
                    {
                        hPosAno = 151,
                        hPosCidade = 51,
                        hPosDia = 105,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 123,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 127,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 40,
                        vPosExtensoLinha2 = 32,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 49,
                        larguraCheque = 166,
                        hPosChancelamento = 25,
                        vPosChancelamento = 13
                    }
                    );
                    // hPosExtensoLinha1 40 is the largest in this branch, and hPosChancelamento is
                    // set to the same 40. Every other entry stays at 34 or below, so this is the
                    // widest start for that pair. hPosValor 125 and larguraCheque 166 follow the
                    // usual pattern.
                    _BankList.Add("104", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 52,
                        hPosDia = 106,
                        hPosExtensoLinha1 = 40,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 125,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 23,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 40,
                        vPosChancelamento = 11
                    }
                    );
                    // A key that only the true branch defines. hPosAno 150 and hPosCidade 57 give
                    // hPosDia 111. hPosMsgLinha1 79 gives 124 and 165, and vPosChancelamento 11 =
                    // 23 − 12.
                    _BankList.Add("106", new BankInfo
                    {
                        hPosAno = 150,
                        hPosCidade = 57,
                        hPosDia = 111,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 23,
                        vPosValor = 46,
                        larguraCheque = 165,
                        hPosChancelamento = 24,
                        vPosChancelamento = 11
                    }
                    );
                    // Present only in this branch. hPosExtensoLinha1 21 ties for the low end, next
                    // to "048", "201" and "237". hPosDia 110 = hPosCidade 56 + 54, and hPosMes 127
                    // matches "008".
                    _BankList.Add("151", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 56,
                        hPosDia = 110,
                        hPosExtensoLinha1 = 21,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 127,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 23,
                        vPosValor = 47,
                        larguraCheque = 165,
                        hPosChancelamento = 21,
                        vPosChancelamento = 11
                    }
                    );
                    // vPosCidade 13 = vPosMsgLinha1 7 + 6, and vPosChancelamento 9 =
                    // vPosFavorecido 21 − 12. hPosExtensoLinha1 29 matches "003". hPosMsgLinha1 79
                    // sets hPosMsgLinha2 124 and larguraCheque 165.
                    _BankList.Add("153", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 52,
                        hPosDia = 106,
                        hPosExtensoLinha1 = 29,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 123,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 21,
                        vPosValor = 46,
                        larguraCheque = 165,
                        hPosChancelamento = 29,
                        vPosChancelamento = 9
                    }
                    );
                    // hPosMsgLinha1 77 gives hPosMsgLinha2 122 and larguraCheque 163, the smallest
                    // larguraCheque in this branch. Only "258" and "745" share it, and both also
                    // have hPosMsgLinha1 77. hPosExtensoLinha1 22 and hPosChancelamento 22 match.
                    _BankList.Add("184", new BankInfo
                    {
                        hPosAno = 151,
                        hPosCidade = 51,
                        hPosDia = 105,
                        hPosExtensoLinha1 = 22,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 123,
                        hPosMsgLinha1 = 77,
                        hPosMsgLinha2 = 122,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 22,
                        vPosValor = 47,
                        larguraCheque = 163,
                        hPosChancelamento = 22,
                        vPosChancelamento = 10
                    }
                    );
                    // hPosAno 155 with hPosExtensoLinha1 21, one of the widest spreads between
                    // those two fields here. hPosValor 120. vPosCidade 14 = 8 + 6, and
                    // vPosChancelamento 10 = 22 − 12.
                    _BankList.Add("201", new BankInfo
                    {
                        hPosAno = 155,
                        hPosCidade = 56,
                        hPosDia = 110,
                        hPosExtensoLinha1 = 21,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 127,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 22,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 21,
                        vPosChancelamento = 10
                    }
                    );
                    // hPosExtensoLinha1 23 and hPosChancelamento 23. hPosDia 108 = hPosCidade 54 +
                    // 54. vPosExtensoLinha2 30 and vPosFavorecido 23 are one above "201", while
                    // hPosValor is the same 120.
                    _BankList.Add("207", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 54,
                        hPosDia = 108,
                        hPosExtensoLinha1 = 23,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 126,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 23,
                        vPosValor = 46,
                        larguraCheque = 166,
                        hPosChancelamento = 23,
                        vPosChancelamento = 11
                    }
                    );
                    // vPosMsgLinha1 and vPosMsgLinha2 are 0, the lowest in this branch, so
                    // vPosCidade is 0 + 6 = 6. vPosChancelamento 4 = vPosFavorecido 16 − 12 is
                    // also the lowest of that field. These zeros are ordinary stored values; the
                    // dictionary treats them like any other.
                    _BankList.Add("214", new BankInfo
                    {
                        hPosAno = 150,
                        hPosCidade = 51,
                        hPosDia = 105,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 122,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 124,
                        vPosCidade = 6,
                        vPosExtensoLinha1 = 35,
                        vPosExtensoLinha2 = 25,
                        vPosFavorecido = 16,
                        vPosMsgLinha1 = 0,
                        vPosMsgLinha2 = 0,
                        vPosMsgLinha3 = 16,
                        vPosValor = 45,
                        larguraCheque = 166,
                        hPosChancelamento = 25,
                        vPosChancelamento = 4
                    }
                    );
                    // hPosMsgLinha1 81 gives hPosMsgLinha2 126 and larguraCheque 167, the largest
                    // larguraCheque here. hPosAno 156 and hPosMes 130 are near the top. vPosCidade
                    // 10 = vPosMsgLinha1 4 + 6.
                    _BankList.Add("230", new BankInfo
                    {
                        hPosAno = 156,
                        hPosCidade = 60,
                        hPosDia = 114,
                        hPosExtensoLinha1 = 30,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 130,
                        hPosMsgLinha1 = 81,
                        hPosMsgLinha2 = 126,
                        hPosMsgLinha3 = 118,
                        hPosValor = 126,
                        vPosCidade = 10,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 27,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 4,
                        vPosMsgLinha2 = 4,
                        vPosMsgLinha3 = 22,
                        vPosValor = 45,
                        larguraCheque = 167,
                        hPosChancelamento = 30,
                        vPosChancelamento = 10
                    }
                    );
                    // hPosCidade 57 gives hPosDia 111, and hPosMes is 127. hPosMsgLinha1 79 gives
                    // 124 and 165. vPosChancelamento 11 = vPosFavorecido 23 − 12.
                    _BankList.Add("231", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 57,
                        hPosDia = 111,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 127,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 126,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 23,
                        vPosValor = 46,
                        larguraCheque = 165,
                        hPosChancelamento = 25,
                        vPosChancelamento = 11
                    }
                    );
                    // Close to "003": same hPosCidade 54, hPosDia 108 and hPosMes 125. It differs
                    // in hPosExtensoLinha1 24 against 29 and hPosValor 120 against 122, and
                    // hPosChancelamento follows hPosExtensoLinha1 to 24.
                    _BankList.Add("233", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 54,
                        hPosDia = 108,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 21,
                        vPosValor = 45,
                        larguraCheque = 166,
                        hPosChancelamento = 24,
                        vPosChancelamento = 9
                    }
                    );
                    // vPosMsgLinha1 3 gives vPosCidade 9. vPosFavorecido 18 and vPosChancelamento
                    // 6 = 18 − 12. hPosExtensoLinha1 21 ties for the low end of this branch.
                    _BankList.Add("237", new BankInfo
                    {
                        hPosAno = 152,
                        hPosCidade = 50,
                        hPosDia = 104,
                        hPosExtensoLinha1 = 21,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 123,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 124,
                        vPosCidade = 9,
                        vPosExtensoLinha1 = 33,
                        vPosExtensoLinha2 = 25,
                        vPosFavorecido = 18,
                        vPosMsgLinha1 = 3,
                        vPosMsgLinha2 = 3,
                        vPosMsgLinha3 = 18,
                        vPosValor = 44,
                        larguraCheque = 165,
                        hPosChancelamento = 21,
                        vPosChancelamento = 6
                    }
                    );
                    // hPosAno 148 is one of the two lowest values of that field here.
                    // hPosExtensoLinha1 30 is copied to hPosChancelamento. vPosValor 43 is low,
                    // and vPosChancelamento 7 = 19 − 12.
                    _BankList.Add("244", new BankInfo
                    {
                        hPosAno = 148,
                        hPosCidade = 51,
                        hPosDia = 105,
                        hPosExtensoLinha1 = 30,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 121,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 121,
                        vPosCidade = 10,
                        vPosExtensoLinha1 = 33,
                        vPosExtensoLinha2 = 26,
                        vPosFavorecido = 19,
                        vPosMsgLinha1 = 4,
                        vPosMsgLinha2 = 4,
                        vPosMsgLinha3 = 19,
                        vPosValor = 43,
                        larguraCheque = 166,
                        hPosChancelamento = 30,
                        vPosChancelamento = 7
                    }
                    );
                    // Present only in this branch. hPosValor 119 and hPosExtensoLinha1 24. hPosDia
                    // 107 = hPosCidade 53 + 54, and vPosChancelamento 10 = 22 − 12.
                    _BankList.Add("245", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 53,
                        hPosDia = 107,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 119,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 22,
                        vPosValor = 45,
                        larguraCheque = 166,
                        hPosChancelamento = 24,
                        vPosChancelamento = 10
                    }
                    );
                    // hPosMsgLinha1 77, so hPosMsgLinha2 122 and larguraCheque 163, as in "184".
                    // hPosCidade 56 gives hPosDia 110. vPosCidade 13 = 7 + 6.
                    _BankList.Add("258", new BankInfo
                    {
                        hPosAno = 151,
                        hPosCidade = 56,
                        hPosDia = 110,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 77,
                        hPosMsgLinha2 = 122,
                        hPosMsgLinha3 = 118,
                        hPosValor = 119,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 35,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 21,
                        vPosValor = 47,
                        larguraCheque = 163,
                        hPosChancelamento = 24,
                        vPosChancelamento = 9
                    }
                    );
                    // vPosMsgLinha1 is 10 while vPosFavorecido is 18, a gap of 8 against 15 in
                    // "###". That shows this pair is not tied, unlike vPosCidade 16 = 10 + 6,
                    // which holds. vPosChancelamento 6 = 18 − 12.
                    _BankList.Add("267", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 54,
                        hPosDia = 108,
                        hPosExtensoLinha1 = 22,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 126,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 27,
                        vPosFavorecido = 18,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 18,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 22,
                        vPosChancelamento = 6
                    }
                    );
                    // Present only in this branch, and equal field for field to "356" below. The
                    // two keys give the same layout from separate instances. hPosMsgLinha1 78
                    // gives 123 and 164.
                    _BankList.Add("275", new BankInfo
                    {
                        hPosAno = 149,
                        hPosCidade = 50,
                        hPosDia = 104,
                        hPosExtensoLinha1 = 21,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 121,
                        hPosMsgLinha1 = 78,
                        hPosMsgLinha2 = 123,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 11,
                        vPosExtensoLinha1 = 31,
                        vPosExtensoLinha2 = 25,
                        vPosFavorecido = 19,
                        vPosMsgLinha1 = 5,
                        vPosMsgLinha2 = 5,
                        vPosMsgLinha3 = 19,
                        vPosValor = 44,
                        larguraCheque = 164,
                        hPosChancelamento = 21,
                        vPosChancelamento = 7
                    }
                    );
                    // Present only in this branch. hPosExtensoLinha1 28 and hPosChancelamento 28.
                    // hPosValor 129. The vPos values equal those of "034": 16, 39, 32, 25, 10 and
                    // vPosValor 48 against 47.
                    _BankList.Add("282", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 56,
                        hPosDia = 110,
                        hPosExtensoLinha1 = 28,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 127,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 129,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 32,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 48,
                        larguraCheque = 165,
                        hPosChancelamento = 28,
                        vPosChancelamento = 13
                    }
                    );
                    // hPosAno 145 is the lowest in this branch. hPosMes 118 ties with "472" for
                    // the lowest, and hPosValor 115 ties with "376" and "420". hPosCidade 47 still
                    // gives hPosDia 101 by the gap of 54.
                    _BankList.Add("291", new BankInfo
                    {
                        hPosAno = 145,
                        hPosCidade = 47,
                        hPosDia = 101,
                        hPosExtensoLinha1 = 26,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 118,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 115,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 23,
                        vPosValor = 44,
                        larguraCheque = 165,
                        hPosChancelamento = 26,
                        vPosChancelamento = 11
                    }
                    );
                    // hPosAno 155 with hPosCidade 58, so hPosDia is 112. hPosMes 128. vPosCidade
                    // 14 = vPosMsgLinha1 8 + 6, and vPosChancelamento 11 = 23 − 12.
                    _BankList.Add("294", new BankInfo
                    {
                        hPosAno = 155,
                        hPosCidade = 58,
                        hPosDia = 112,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 128,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 124,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 23,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 24,
                        vPosChancelamento = 11
                    }
                    );
                    // Present only in this branch. hPosMsgLinha1 78 gives hPosMsgLinha2 123 and
                    // larguraCheque 164. vPosCidade 15 = 9 + 6, and vPosChancelamento 12 = 24 −
                    // 12.
                    _BankList.Add("302", new BankInfo
                    {
                        hPosAno = 151,
                        hPosCidade = 47,
                        hPosDia = 101,
                        hPosExtensoLinha1 = 23,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 121,
                        hPosMsgLinha1 = 78,
                        hPosMsgLinha2 = 123,
                        hPosMsgLinha3 = 118,
                        hPosValor = 119,
                        vPosCidade = 15,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 24,
                        vPosMsgLinha1 = 9,
                        vPosMsgLinha2 = 9,
                        vPosMsgLinha3 = 24,
                        vPosValor = 47,
                        larguraCheque = 164,
                        hPosChancelamento = 23,
                        vPosChancelamento = 12
                    }
                    );
                    // hPosMsgLinha1 81 gives 126 and 167. hPosCidade 49 and hPosDia 103 match
                    // "###". hPosValor 129 and hPosExtensoLinha1 23 differ from it.
                    _BankList.Add("308", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 49,
                        hPosDia = 103,
                        hPosExtensoLinha1 = 23,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 123,
                        hPosMsgLinha1 = 81,
                        hPosMsgLinha2 = 126,
                        hPosMsgLinha3 = 118,
                        hPosValor = 129,
                        vPosCidade = 15,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 31,
                        vPosFavorecido = 24,
                        vPosMsgLinha1 = 9,
                        vPosMsgLinha2 = 9,
                        vPosMsgLinha3 = 24,
                        vPosValor = 47,
                        larguraCheque = 167,
                        hPosChancelamento = 23,
                        vPosChancelamento = 12
                    }
                    );
                    // hPosExtensoLinha1 19 is the lowest in this branch, and hPosChancelamento
                    // falls with it to 19. hPosAno 156 is high. hPosMsgLinha1 81 gives
                    // larguraCheque 167.
                    _BankList.Add("320", new BankInfo
                    {
                        hPosAno = 156,
                        hPosCidade = 51,
                        hPosDia = 105,
                        hPosExtensoLinha1 = 19,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 81,
                        hPosMsgLinha2 = 126,
                        hPosMsgLinha3 = 118,
                        hPosValor = 125,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 31,
                        vPosFavorecido = 24,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 24,
                        vPosValor = 48,
                        larguraCheque = 167,
                        hPosChancelamento = 19,
                        vPosChancelamento = 12
                    }
                    );
                    // Present only in this branch. hPosCidade 60 gives hPosDia 114, and hPosMes is
                    // 129. vPosMsgLinha1 10 gives vPosCidade 16, while vPosFavorecido is 24 and
                    // vPosChancelamento 12.
                    _BankList.Add("334", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 60,
                        hPosDia = 114,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 129,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 123,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 31,
                        vPosFavorecido = 24,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 24,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 24,
                        vPosChancelamento = 12
                    }
                    );
                    // vPosMsgLinha1 and vPosMsgLinha2 are 1, so vPosCidade is 7. vPosFavorecido 17
                    // gives vPosChancelamento 5. hPosMsgLinha1 79 gives 124 and 165.
                    _BankList.Add("341", new BankInfo
                    {
                        hPosAno = 152,
                        hPosCidade = 54,
                        hPosDia = 108,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 7,
                        vPosExtensoLinha1 = 34,
                        vPosExtensoLinha2 = 25,
                        vPosFavorecido = 17,
                        vPosMsgLinha1 = 1,
                        vPosMsgLinha2 = 1,
                        vPosMsgLinha3 = 17,
                        vPosValor = 46,
                        larguraCheque = 165,
                        hPosChancelamento = 25,
                        vPosChancelamento = 5
                    }
                    );
                    // Present only in this branch. vPosMsgLinha1 2 gives vPosCidade 8. hPosCidade
                    // 48 gives hPosDia 102. vPosChancelamento 7 = vPosFavorecido 19 − 12.
                    _BankList.Add("346", new BankInfo
                    {
                        hPosAno = 151,
                        hPosCidade = 48,
                        hPosDia = 102,
                        hPosExtensoLinha1 = 28,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 121,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 123,
                        vPosCidade = 8,
                        vPosExtensoLinha1 = 34,
                        vPosExtensoLinha2 = 26,
                        vPosFavorecido = 19,
                        vPosMsgLinha1 = 2,
                        vPosMsgLinha2 = 2,
                        vPosMsgLinha3 = 19,
                        vPosValor = 46,
                        larguraCheque = 165,
                        hPosChancelamento = 28,
                        vPosChancelamento = 7
                    }
                    );
                    // hPosAno 149 with hPosExtensoLinha1 29, the latter copied to
                    // hPosChancelamento. vPosMsgLinha1 4 gives vPosCidade 10. vPosChancelamento 9
                    // = 21 − 12.
                    _BankList.Add("347", new BankInfo
                    {
                        hPosAno = 149,
                        hPosCidade = 51,
                        hPosDia = 105,
                        hPosExtensoLinha1 = 29,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 122,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 10,
                        vPosExtensoLinha1 = 35,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 4,
                        vPosMsgLinha2 = 4,
                        vPosMsgLinha3 = 21,
                        vPosValor = 46,
                        larguraCheque = 166,
                        hPosChancelamento = 29,
                        vPosChancelamento = 9
                    }
                    );
                    // vPosExtensoLinha2 33 is the largest in this branch, only 5 below
                    // vPosExtensoLinha1 38, the narrowest gap between those two fields here.
                    // hPosExtensoLinha1 32 and hPosChancelamento 32. vPosChancelamento 12 = 24 −
                    // 12.
                    _BankList.Add("351", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 57,
                        hPosDia = 111,
                        hPosExtensoLinha1 = 32,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 127,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 121,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 33,
                        vPosFavorecido = 24,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 24,
                        vPosValor = 47,
                        larguraCheque = 165,
                        hPosChancelamento = 32,
                        vPosChancelamento = 12
                    }
                    );
                    // The blank line after vPosChancelamento inside this initializer has no effect
                    // on the values. hPosCidade 57 gives hPosDia 111. hPosExtensoLinha1 23 and
                    // hPosChancelamento 23. vPosCidade 13 = 7 + 6.
                    _BankList.Add("353", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 57,
                        hPosDia = 111,
                        hPosExtensoLinha1 = 23,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 127,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 23,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 23,
                        vPosChancelamento = 11

                    }
                    );
                    // Holds the same values as "275" above in every field. hPosAno 149,
                    // hPosMsgLinha1 78 giving 123 and 164. vPosExtensoLinha1 31 is the lowest of
                    // that field here, shared only with "275".
                    _BankList.Add("356", new BankInfo
                    {
                        hPosAno = 149,
                        hPosCidade = 50,
                        hPosDia = 104,
                        hPosExtensoLinha1 = 21,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 121,
                        hPosMsgLinha1 = 78,
                        hPosMsgLinha2 = 123,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 11,
                        vPosExtensoLinha1 = 31,
                        vPosExtensoLinha2 = 25,
                        vPosFavorecido = 19,
                        vPosMsgLinha1 = 5,
                        vPosMsgLinha2 = 5,
                        vPosMsgLinha3 = 19,
                        vPosValor = 44,
                        larguraCheque = 164,
                        hPosChancelamento = 21,
                        vPosChancelamento = 7
                    }
                    );
                    // hPosValor 117 is low for this branch. hPosCidade 52 gives hPosDia 106.
                    // vPosMsgLinha1 5 gives vPosCidade 11, and vPosChancelamento 7 = 19 − 12.
                    _BankList.Add("366", new BankInfo
                    {
                        hPosAno = 152,
                        hPosCidade = 52,
                        hPosDia = 106,
                        hPosExtensoLinha1 = 23,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 124,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 117,
                        vPosCidade = 11,
                        vPosExtensoLinha1 = 33,
                        vPosExtensoLinha2 = 26,
                        vPosFavorecido = 19,
                        vPosMsgLinha1 = 5,
                        vPosMsgLinha2 = 5,
                        vPosMsgLinha3 = 19,
                        vPosValor = 44,
                        larguraCheque = 166,
                        hPosChancelamento = 23,
                        vPosChancelamento = 7
                    }
                    );
                    // hPosCidade 56 gives hPosDia 110, and hPosMes is 127. hPosExtensoLinha1 24
                    // and hPosChancelamento 24. vPosCidade 14 = 8 + 6.
                    _BankList.Add("369", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 56,
                        hPosDia = 110,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 127,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 121,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 22,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 24,
                        vPosChancelamento = 10
                    }
                    );
                    // hPosExtensoLinha1 20, with hPosChancelamento 20. hPosCidade 47 gives hPosDia
                    // 101. hPosMes 120. vPosChancelamento 11 = vPosFavorecido 23 − 12.
                    _BankList.Add("370", new BankInfo
                    {
                        hPosAno = 149,
                        hPosCidade = 47,
                        hPosDia = 101,
                        hPosExtensoLinha1 = 20,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 120,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 15,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 9,
                        vPosMsgLinha2 = 9,
                        vPosMsgLinha3 = 23,
                        vPosValor = 46,
                        larguraCheque = 166,
                        hPosChancelamento = 20,
                        vPosChancelamento = 11
                    }
                    );
                    // hPosMsgLinha1 81 gives hPosMsgLinha2 126 and larguraCheque 167. hPosCidade
                    // 47 gives hPosDia 101. vPosCidade 11 = vPosMsgLinha1 5 + 6.
                    _BankList.Add("372", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 47,
                        hPosDia = 101,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 122,
                        hPosMsgLinha1 = 81,
                        hPosMsgLinha2 = 126,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 11,
                        vPosExtensoLinha1 = 35,
                        vPosExtensoLinha2 = 27,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 5,
                        vPosMsgLinha2 = 5,
                        vPosMsgLinha3 = 21,
                        vPosValor = 45,
                        larguraCheque = 167,
                        hPosChancelamento = 24,
                        vPosChancelamento = 9
                    }
                    );
                    // hPosValor 115 ties for the lowest in this branch. vPosMsgLinha1 1 gives
                    // vPosCidade 7. hPosMsgLinha1 81 gives 126 and 167. vPosChancelamento 6 = 18 −
                    // 12.
                    _BankList.Add("376", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 51,
                        hPosDia = 105,
                        hPosExtensoLinha1 = 28,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 124,
                        hPosMsgLinha1 = 81,
                        hPosMsgLinha2 = 126,
                        hPosMsgLinha3 = 118,
                        hPosValor = 115,
                        vPosCidade = 7,
                        vPosExtensoLinha1 = 35,
                        vPosExtensoLinha2 = 26,
                        vPosFavorecido = 18,
                        vPosMsgLinha1 = 1,
                        vPosMsgLinha2 = 1,
                        vPosMsgLinha3 = 18,
                        vPosValor = 47,
                        larguraCheque = 167,
                        hPosChancelamento = 28,
                        vPosChancelamento = 6
                    }
                    );
                    // Present only in this branch. hPosAno 157 is the largest in it. hPosMsgLinha1
                    // 81 gives larguraCheque 167. hPosCidade 58 gives hPosDia 112. hPosValor 116
                    // is low.
                    _BankList.Add("388", new BankInfo
                    {
                        hPosAno = 157,
                        hPosCidade = 58,
                        hPosDia = 112,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 129,
                        hPosMsgLinha1 = 81,
                        hPosMsgLinha2 = 126,
                        hPosMsgLinha3 = 118,
                        hPosValor = 116,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 23,
                        vPosValor = 47,
                        larguraCheque = 167,
                        hPosChancelamento = 25,
                        vPosChancelamento = 11
                    }
                    );
                    // vPosMsgLinha1 3 gives vPosCidade 9. hPosExtensoLinha1 28 and
                    // hPosChancelamento 28. hPosValor 118. vPosChancelamento 7 = vPosFavorecido 19
                    // − 12.
                    _BankList.Add("389", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 54,
                        hPosDia = 108,
                        hPosExtensoLinha1 = 28,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 118,
                        vPosCidade = 9,
                        vPosExtensoLinha1 = 35,
                        vPosExtensoLinha2 = 26,
                        vPosFavorecido = 19,
                        vPosMsgLinha1 = 3,
                        vPosMsgLinha2 = 3,
                        vPosMsgLinha3 = 19,
                        vPosValor = 47,
                        larguraCheque = 165,
                        hPosChancelamento = 28,
                        vPosChancelamento = 7
                    }
                    );
                    // hPosCidade 59 gives hPosDia 113, and hPosMes is 128. hPosMsgLinha1 81 gives
                    // 126 and 167. hPosValor 116 matches "388".
                    _BankList.Add("392", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 59,
                        hPosDia = 113,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 128,
                        hPosMsgLinha1 = 81,
                        hPosMsgLinha2 = 126,
                        hPosMsgLinha3 = 118,
                        hPosValor = 116,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 22,
                        vPosValor = 46,
                        larguraCheque = 167,
                        hPosChancelamento = 25,
                        vPosChancelamento = 10
                    }
                    );
                    // hPosExtensoLinha1 20 and hPosChancelamento 20. hPosAno 155. vPosMsgLinha1 6
                    // gives vPosCidade 12, and vPosChancelamento 12 = vPosFavorecido 24 − 12.
                    _BankList.Add("394", new BankInfo
                    {
                        hPosAno = 155,
                        hPosCidade = 55,
                        hPosDia = 109,
                        hPosExtensoLinha1 = 20,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 127,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 116,
                        vPosCidade = 12,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 31,
                        vPosFavorecido = 24,
                        vPosMsgLinha1 = 6,
                        vPosMsgLinha2 = 6,
                        vPosMsgLinha3 = 24,
                        vPosValor = 46,
                        larguraCheque = 166,
                        hPosChancelamento = 20,
                        vPosChancelamento = 12
                    }
                    );
                    // hPosCidade 61 gives hPosDia 115, and hPosMes is 130, both near the top here.
                    // hPosMsgLinha1 81 gives 167. hPosExtensoLinha1 31 and hPosChancelamento 31.
                    _BankList.Add("399", new BankInfo
                    {
                        hPosAno = 156,
                        hPosCidade = 61,
                        hPosDia = 115,
                        hPosExtensoLinha1 = 31,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 130,
                        hPosMsgLinha1 = 81,
                        hPosMsgLinha2 = 126,
                        hPosMsgLinha3 = 118,
                        hPosValor = 124,
                        vPosCidade = 12,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 6,
                        vPosMsgLinha2 = 6,
                        vPosMsgLinha3 = 22,
                        vPosValor = 47,
                        larguraCheque = 167,
                        hPosChancelamento = 31,
                        vPosChancelamento = 10
                    }
                    );
                    // vPosValor 43 ties with "244" near the low end. vPosMsgLinha1 5 gives
                    // vPosCidade 11. hPosMsgLinha1 79 gives 124 and 165. vPosChancelamento 8 = 20
                    // − 12.
                    _BankList.Add("409", new BankInfo
                    {
                        hPosAno = 152,
                        hPosCidade = 56,
                        hPosDia = 110,
                        hPosExtensoLinha1 = 27,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 126,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 11,
                        vPosExtensoLinha1 = 35,
                        vPosExtensoLinha2 = 27,
                        vPosFavorecido = 20,
                        vPosMsgLinha1 = 5,
                        vPosMsgLinha2 = 5,
                        vPosMsgLinha3 = 20,
                        vPosValor = 43,
                        larguraCheque = 165,
                        hPosChancelamento = 27,
                        vPosChancelamento = 8
                    }
                    );
                    // Present only in this branch. hPosExtensoLinha1 30 and hPosChancelamento 30.
                    // hPosCidade 53 gives hPosDia 107. vPosChancelamento 7 = 19 − 12.
                    _BankList.Add("415", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 53,
                        hPosDia = 107,
                        hPosExtensoLinha1 = 30,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 124,
                        vPosCidade = 11,
                        vPosExtensoLinha1 = 34,
                        vPosExtensoLinha2 = 26,
                        vPosFavorecido = 19,
                        vPosMsgLinha1 = 5,
                        vPosMsgLinha2 = 5,
                        vPosMsgLinha3 = 19,
                        vPosValor = 45,
                        larguraCheque = 165,
                        hPosChancelamento = 30,
                        vPosChancelamento = 7
                    }
                    );
                    // hPosValor 115 ties for the lowest, while hPosAno 156 and hPosMes 130 are
                    // high. hPosMsgLinha1 81 gives 167. vPosCidade 16 = vPosMsgLinha1 10 + 6.
                    _BankList.Add("420", new BankInfo
                    {
                        hPosAno = 156,
                        hPosCidade = 60,
                        hPosDia = 114,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 130,
                        hPosMsgLinha1 = 81,
                        hPosMsgLinha2 = 126,
                        hPosMsgLinha3 = 118,
                        hPosValor = 115,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 31,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 47,
                        larguraCheque = 167,
                        hPosChancelamento = 25,
                        vPosChancelamento = 13
                    }
                    );
                    // hPosExtensoLinha1 32 and hPosChancelamento 32. hPosCidade 56 gives hPosDia
                    // 110. hPosMsgLinha1 79 gives 124 and 165. vPosChancelamento 9 = 21 − 12.
                    _BankList.Add("422", new BankInfo
                    {
                        hPosAno = 152,
                        hPosCidade = 56,
                        hPosDia = 110,
                        hPosExtensoLinha1 = 32,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 126,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 125,
                        vPosCidade = 12,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 6,
                        vPosMsgLinha2 = 6,
                        vPosMsgLinha3 = 21,
                        vPosValor = 45,
                        larguraCheque = 165,
                        hPosChancelamento = 32,
                        vPosChancelamento = 9
                    }
                    );
                    // hPosCidade 47 gives hPosDia 101. hPosExtensoLinha1 28 and hPosChancelamento
                    // 28. vPosMsgLinha1 6 gives vPosCidade 12.
                    _BankList.Add("424", new BankInfo
                    {
                        hPosAno = 152,
                        hPosCidade = 47,
                        hPosDia = 101,
                        hPosExtensoLinha1 = 28,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 121,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 124,
                        vPosCidade = 12,
                        vPosExtensoLinha1 = 35,
                        vPosExtensoLinha2 = 27,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 6,
                        vPosMsgLinha2 = 6,
                        vPosMsgLinha3 = 21,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 28,
                        vPosChancelamento = 9
                    }
                    );
                    // Present only in this branch. hPosValor 129 and vPosValor 44.
                    // hPosExtensoLinha1 23 and hPosChancelamento 23. vPosChancelamento 9 = 21 −
                    // 12.
                    _BankList.Add("434", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 54,
                        hPosDia = 108,
                        hPosExtensoLinha1 = 23,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 125,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 129,
                        vPosCidade = 12,
                        vPosExtensoLinha1 = 35,
                        vPosExtensoLinha2 = 28,
                        vPosFavorecido = 21,
                        vPosMsgLinha1 = 6,
                        vPosMsgLinha2 = 6,
                        vPosMsgLinha3 = 21,
                        vPosValor = 44,
                        larguraCheque = 166,
                        hPosChancelamento = 23,
                        vPosChancelamento = 9
                    }
                    );
                    // hPosCidade 42 is the lowest in this branch, so hPosDia 96 = 42 + 54 is the
                    // lowest too. hPosMes 118 ties for the lowest. hPosValor 128 is high.
                    _BankList.Add("472", new BankInfo
                    {
                        hPosAno = 150,
                        hPosCidade = 42,
                        hPosDia = 96,
                        hPosExtensoLinha1 = 26,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 118,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 128,
                        vPosCidade = 12,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 6,
                        vPosMsgLinha2 = 6,
                        vPosMsgLinha3 = 23,
                        vPosValor = 45,
                        larguraCheque = 166,
                        hPosChancelamento = 26,
                        vPosChancelamento = 11
                    }
                    );
                    // hPosExtensoLinha1 30 and hPosChancelamento 30. hPosCidade 50 gives hPosDia
                    // 104. hPosMsgLinha1 79 gives 124 and 165. vPosChancelamento 10 = 22 − 12.
                    _BankList.Add("479", new BankInfo
                    {
                        hPosAno = 153,
                        hPosCidade = 50,
                        hPosDia = 104,
                        hPosExtensoLinha1 = 30,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 123,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 125,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 22,
                        vPosValor = 48,
                        larguraCheque = 165,
                        hPosChancelamento = 30,
                        vPosChancelamento = 10
                    }
                    );
                    // hPosExtensoLinha1 31 and hPosChancelamento 31. hPosCidade 47 gives hPosDia
                    // 101. vPosCidade 13 = 7 + 6.
                    _BankList.Add("487", new BankInfo
                    {
                        hPosAno = 152,
                        hPosCidade = 47,
                        hPosDia = 101,
                        hPosExtensoLinha1 = 31,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 121,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 13,
                        vPosExtensoLinha1 = 36,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 7,
                        vPosMsgLinha2 = 7,
                        vPosMsgLinha3 = 22,
                        vPosValor = 45,
                        larguraCheque = 165,
                        hPosChancelamento = 31,
                        vPosChancelamento = 10
                    }
                    );
                    // Matches "499" below except in three fields: hPosExtensoLinha1 24 against 27,
                    // hPosChancelamento 24 against 27, and hPosValor 123 against 122. The vPos
                    // values equal "004" except vPosValor, 48 against 49.
                    _BankList.Add("489", new BankInfo
                    {
                        hPosAno = 151,
                        hPosCidade = 47,
                        hPosDia = 101,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 121,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 123,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 40,
                        vPosExtensoLinha2 = 32,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 48,
                        larguraCheque = 166,
                        hPosChancelamento = 24,
                        vPosChancelamento = 13
                    }
                    );
                    // Differs from "489" only in hPosExtensoLinha1, hPosChancelamento and
                    // hPosValor. hPosCidade 47 gives hPosDia 101. vPosChancelamento 13 =
                    // vPosFavorecido 25 − 12.
                    _BankList.Add("499", new BankInfo
                    {
                        hPosAno = 151,
                        hPosCidade = 47,
                        hPosDia = 101,
                        hPosExtensoLinha1 = 27,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 121,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 40,
                        vPosExtensoLinha2 = 32,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 48,
                        larguraCheque = 166,
                        hPosChancelamento = 27,
                        vPosChancelamento = 13
                    }
                    );
                    // Present only in this branch. hPosAno 149 and hPosExtensoLinha1 22 with
                    // hPosChancelamento 22. vPosExtensoLinha1 39. vPosCidade 16 = 10 + 6.
                    _BankList.Add("501", new BankInfo
                    {
                        hPosAno = 149,
                        hPosCidade = 47,
                        hPosDia = 101,
                        hPosExtensoLinha1 = 22,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 120,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 122,
                        vPosCidade = 16,
                        vPosExtensoLinha1 = 39,
                        vPosExtensoLinha2 = 32,
                        vPosFavorecido = 25,
                        vPosMsgLinha1 = 10,
                        vPosMsgLinha2 = 10,
                        vPosMsgLinha3 = 25,
                        vPosValor = 48,
                        larguraCheque = 166,
                        hPosChancelamento = 22,
                        vPosChancelamento = 13
                    }
                    );
                    // hPosCidade 53 gives hPosDia 107. hPosMsgLinha1 79 gives 124 and 165.
                    // vPosCidade 14 = vPosMsgLinha1 8 + 6. vPosChancelamento 10 = 22 − 12.
                    _BankList.Add("611", new BankInfo
                    {
                        hPosAno = 152,
                        hPosCidade = 53,
                        hPosDia = 107,
                        hPosExtensoLinha1 = 23,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 124,
                        hPosMsgLinha1 = 79,
                        hPosMsgLinha2 = 124,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 14,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 29,
                        vPosFavorecido = 22,
                        vPosMsgLinha1 = 8,
                        vPosMsgLinha2 = 8,
                        vPosMsgLinha3 = 22,
                        vPosValor = 46,
                        larguraCheque = 165,
                        hPosChancelamento = 23,
                        vPosChancelamento = 10
                    }
                    );
                    // Present only in this branch. hPosExtensoLinha1 20 and hPosChancelamento 20.
                    // hPosCidade 51 gives hPosDia 105. vPosChancelamento 11 = 23 − 12.
                    _BankList.Add("634", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 51,
                        hPosDia = 105,
                        hPosExtensoLinha1 = 20,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 124,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 120,
                        vPosCidade = 15,
                        vPosExtensoLinha1 = 37,
                        vPosExtensoLinha2 = 30,
                        vPosFavorecido = 23,
                        vPosMsgLinha1 = 9,
                        vPosMsgLinha2 = 9,
                        vPosMsgLinha3 = 23,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 20,
                        vPosChancelamento = 11
                    }
                    );
                    // Present only in this branch. vPosFavorecido 19 is well below
                    // vPosExtensoLinha2 31, while vPosMsgLinha3 still copies it. vPosChancelamento
                    // 7 = 19 − 12. hPosValor 116.
                    _BankList.Add("640", new BankInfo
                    {
                        hPosAno = 154,
                        hPosCidade = 56,
                        hPosDia = 110,
                        hPosExtensoLinha1 = 24,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 127,
                        hPosMsgLinha1 = 80,
                        hPosMsgLinha2 = 125,
                        hPosMsgLinha3 = 118,
                        hPosValor = 116,
                        vPosCidade = 12,
                        vPosExtensoLinha1 = 38,
                        vPosExtensoLinha2 = 31,
                        vPosFavorecido = 19,
                        vPosMsgLinha1 = 6,
                        vPosMsgLinha2 = 6,
                        vPosMsgLinha3 = 19,
                        vPosValor = 47,
                        larguraCheque = 166,
                        hPosChancelamento = 24,
                        vPosChancelamento = 7
                    }
                    );
                    // The last entry of this branch. vPosValor 40 is the lowest here.
                    // hPosMsgLinha1 77 gives 122 and larguraCheque 163. vPosMsgLinha1 2 gives
                    // vPosCidade 8, and vPosChancelamento 5 = 17 − 12.
                    _BankList.Add("745", new BankInfo
                    {
                        hPosAno = 152,
                        hPosCidade = 52,
                        hPosDia = 106,
                        hPosExtensoLinha1 = 25,
                        hPosExtensoLinha2 = 5,
                        hPosFavorecido = 10,
                        hPosMes = 124,
                        hPosMsgLinha1 = 77,
                        hPosMsgLinha2 = 122,
                        hPosMsgLinha3 = 118,
                        hPosValor = 125,
                        vPosCidade = 8,
                        vPosExtensoLinha1 = 32,
                        vPosExtensoLinha2 = 24,
                        vPosFavorecido = 17,
                        vPosMsgLinha1 = 2,
                        vPosMsgLinha2 = 2,
                        vPosMsgLinha3 = 17,
                        vPosValor = 40,
                        larguraCheque = 163,
                        hPosChancelamento = 25,
                        vPosChancelamento = 5
                    }
                    );
            }
            else
            {
                // Every entry in this branch sets larguraCheque, hPosChancelamento and
                // vPosChancelamento to 0, hPosExtensoLinha2 to 79, hPosFavorecido to 99 and
                // hPosMsgLinha3 to 1178. The fixed gaps here differ from the other branch: hPosDia
                // = hPosCidade + 469, 589 + 469 = 1058 here, and hPosMes = hPosDia + 150 = 1208.
                _BankList.Add("###", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 589,
                    hPosDia = 1058,
                    hPosExtensoLinha1 = 269,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1208,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 264,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // Equal to "###" just above in every field, each key with its own instance.
                // hPosMsgLinha2 1288 = hPosMsgLinha1 878 + 410, and every entry in this branch
                // keeps that gap of 410.
                _BankList.Add("000", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 589,
                    hPosDia = 1058,
                    hPosExtensoLinha1 = 269,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1208,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 264,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // vPosMsgLinha1 and vPosMsgLinha2 are 376, and vPosCidade is 328. In every entry
                // of this branch vPosMsgLinha1 = vPosCidade + 48, here 328 + 48 = 376.
                // vPosMsgLinha3 256 copies vPosFavorecido 256, a tie this branch also keeps
                // throughout.
                _BankList.Add("001", new BankInfo
                {
                    hPosAno = 1567,
                    hPosCidade = 589,
                    hPosDia = 1058,
                    hPosExtensoLinha1 = 249,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1208,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1248,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 144,
                    vPosExtensoLinha2 = 200,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 256,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 639 gives hPosDia 1108 by the gap of 469, and hPosMes 1258 by the gap
                // of 150. hPosMsgLinha1 888 gives hPosMsgLinha2 1298. vPosValor 72.
                _BankList.Add("003", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 639,
                    hPosDia = 1108,
                    hPosExtensoLinha1 = 289,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1258,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 216,
                    vPosFavorecido = 272,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 272,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // The vPos set 312, 120, 184, 240, 360 and vPosValor 48 is the same as in "070".
                // hPosCidade 579 gives hPosDia 1048 and hPosMes 1198. hPosValor 1288.
                _BankList.Add("004", new BankInfo
                {
                    hPosAno = 1537,
                    hPosCidade = 579,
                    hPosDia = 1048,
                    hPosExtensoLinha1 = 269,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1198,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1288,
                    vPosCidade = 312,
                    vPosExtensoLinha1 = 120,
                    vPosExtensoLinha2 = 184,
                    vPosFavorecido = 240,
                    vPosMsgLinha1 = 360,
                    vPosMsgLinha2 = 360,
                    vPosMsgLinha3 = 240,
                    vPosValor = 48,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // vPosValor 112 is high for this branch. vPosCidade 360 gives vPosMsgLinha1 408.
                // hPosCidade 659 gives hPosDia 1128 and hPosMes 1278.
                _BankList.Add("008", new BankInfo
                {
                    hPosAno = 1567,
                    hPosCidade = 659,
                    hPosDia = 1128,
                    hPosExtensoLinha1 = 309,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1278,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1298,
                    vPosCidade = 360,
                    vPosExtensoLinha1 = 184,
                    vPosExtensoLinha2 = 240,
                    vPosFavorecido = 296,
                    vPosMsgLinha1 = 408,
                    vPosMsgLinha2 = 408,
                    vPosMsgLinha3 = 296,
                    vPosValor = 112,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosMsgLinha1 878 gives 1288. hPosCidade 619 gives hPosDia 1088 and hPosMes
                // 1238. vPosCidade 320 gives vPosMsgLinha1 368.
                _BankList.Add("021", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 619,
                    hPosDia = 1088,
                    hPosExtensoLinha1 = 269,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1238,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1228,
                    vPosCidade = 320,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 200,
                    vPosFavorecido = 248,
                    vPosMsgLinha1 = 368,
                    vPosMsgLinha2 = 368,
                    vPosMsgLinha3 = 248,
                    vPosValor = 56,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosAno 1528 and hPosExtensoLinha1 339. hPosCidade 659 gives hPosDia 1128.
                // vPosMsgLinha3 248 copies vPosFavorecido 248.
                _BankList.Add("022", new BankInfo
                {
                    hPosAno = 1528,
                    hPosCidade = 659,
                    hPosDia = 1128,
                    hPosExtensoLinha1 = 339,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1278,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1258,
                    vPosCidade = 320,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 192,
                    vPosFavorecido = 248,
                    vPosMsgLinha1 = 368,
                    vPosMsgLinha2 = 368,
                    vPosMsgLinha3 = 248,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // vPosCidade 312 gives vPosMsgLinha1 360. hPosCidade 639 gives hPosDia 1108 and
                // hPosMes 1258. vPosValor 56.
                _BankList.Add("024", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 639,
                    hPosDia = 1108,
                    hPosExtensoLinha1 = 269,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1258,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 312,
                    vPosExtensoLinha1 = 128,
                    vPosExtensoLinha2 = 184,
                    vPosFavorecido = 240,
                    vPosMsgLinha1 = 360,
                    vPosMsgLinha2 = 360,
                    vPosMsgLinha3 = 240,
                    vPosValor = 56,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosExtensoLinha1 239 and hPosValor 1188. hPosCidade 619 gives hPosDia 1088.
                // hPosMsgLinha1 878 gives 1288.
                _BankList.Add("027", new BankInfo
                {
                    hPosAno = 1557,
                    hPosCidade = 619,
                    hPosDia = 1088,
                    hPosExtensoLinha1 = 239,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1238,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1188,
                    vPosCidade = 320,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 200,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 368,
                    vPosMsgLinha2 = 368,
                    vPosMsgLinha3 = 256,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // vPosValor 32 is the lowest in this branch. vPosCidade 344 gives vPosMsgLinha1
                // 392. hPosAno 1597 is high, and hPosCidade 639 gives hPosDia 1108.
                _BankList.Add("029", new BankInfo
                {
                    hPosAno = 1597,
                    hPosCidade = 639,
                    hPosDia = 1108,
                    hPosExtensoLinha1 = 279,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1258,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1258,
                    vPosCidade = 344,
                    vPosExtensoLinha1 = 144,
                    vPosExtensoLinha2 = 200,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 392,
                    vPosMsgLinha2 = 392,
                    vPosMsgLinha3 = 256,
                    vPosValor = 32,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosExtensoLinha1 339 matches "022". hPosCidade 579 gives hPosDia 1048 and
                // hPosMes 1198. vPosCidade 312 gives 360.
                _BankList.Add("031", new BankInfo
                {
                    hPosAno = 1557,
                    hPosCidade = 579,
                    hPosDia = 1048,
                    hPosExtensoLinha1 = 339,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1198,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1288,
                    vPosCidade = 312,
                    vPosExtensoLinha1 = 128,
                    vPosExtensoLinha2 = 192,
                    vPosFavorecido = 240,
                    vPosMsgLinha1 = 360,
                    vPosMsgLinha2 = 360,
                    vPosMsgLinha3 = 240,
                    vPosValor = 56,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 539 gives hPosDia 1008 and hPosMes 1158. vPosCidade 328 gives
                // vPosMsgLinha1 376. hPosValor 1288.
                _BankList.Add("032", new BankInfo
                {
                    hPosAno = 1537,
                    hPosCidade = 539,
                    hPosDia = 1008,
                    hPosExtensoLinha1 = 279,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1158,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1288,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 128,
                    vPosExtensoLinha2 = 184,
                    vPosFavorecido = 240,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 240,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // vPosCidade 376 gives vPosMsgLinha1 424. vPosFavorecido 304 is copied to
                // vPosMsgLinha3. vPosValor 104. hPosCidade 649 gives hPosDia 1118.
                _BankList.Add("033", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 649,
                    hPosDia = 1118,
                    hPosExtensoLinha1 = 319,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1268,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1198,
                    vPosCidade = 376,
                    vPosExtensoLinha1 = 184,
                    vPosExtensoLinha2 = 240,
                    vPosFavorecido = 304,
                    vPosMsgLinha1 = 424,
                    vPosMsgLinha2 = 424,
                    vPosMsgLinha3 = 304,
                    vPosValor = 104,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // Keeps the "###" values for hPosCidade 589, hPosDia 1058 and hPosMes 1208, but
                // hPosAno is 1587. vPosCidade 312 gives vPosMsgLinha1 360.
                _BankList.Add("034", new BankInfo
                {
                    hPosAno = 1587,
                    hPosCidade = 589,
                    hPosDia = 1058,
                    hPosExtensoLinha1 = 269,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1208,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 312,
                    vPosExtensoLinha1 = 128,
                    vPosExtensoLinha2 = 184,
                    vPosFavorecido = 240,
                    vPosMsgLinha1 = 360,
                    vPosMsgLinha2 = 360,
                    vPosMsgLinha3 = 240,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosValor 1328 is the largest in this branch. vPosCidade 328 gives 376.
                // hPosCidade 619 gives hPosDia 1088.
                _BankList.Add("036", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 619,
                    hPosDia = 1088,
                    hPosExtensoLinha1 = 249,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1238,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1328,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 144,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 264,
                    vPosValor = 80,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 639 gives hPosDia 1108 and hPosMes 1258. hPosValor 1298. vPosCidade
                // 312 gives vPosMsgLinha1 360.
                _BankList.Add("037", new BankInfo
                {
                    hPosAno = 1587,
                    hPosCidade = 639,
                    hPosDia = 1108,
                    hPosExtensoLinha1 = 249,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1258,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1298,
                    vPosCidade = 312,
                    vPosExtensoLinha1 = 128,
                    vPosExtensoLinha2 = 192,
                    vPosFavorecido = 240,
                    vPosMsgLinha1 = 360,
                    vPosMsgLinha2 = 360,
                    vPosMsgLinha3 = 240,
                    vPosValor = 56,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosExtensoLinha1 229. hPosCidade 629 gives hPosDia 1098 and hPosMes 1248.
                // vPosValor 48. vPosCidade 336 gives 384.
                _BankList.Add("038", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 629,
                    hPosDia = 1098,
                    hPosExtensoLinha1 = 229,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1248,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1288,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 216,
                    vPosFavorecido = 272,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 272,
                    vPosValor = 48,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 699 gives hPosDia 1168 and hPosMes 1318. vPosCidade 352 gives
                // vPosMsgLinha1 400. vPosFavorecido 280 is copied to vPosMsgLinha3.
                _BankList.Add("041", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 699,
                    hPosDia = 1168,
                    hPosExtensoLinha1 = 259,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1318,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1318,
                    vPosCidade = 352,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 216,
                    vPosFavorecido = 280,
                    vPosMsgLinha1 = 400,
                    vPosMsgLinha2 = 400,
                    vPosMsgLinha3 = 280,
                    vPosValor = 88,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosMsgLinha1 868 gives 1278. vPosCidade 296 is the lowest in this branch,
                // giving vPosMsgLinha1 344. hPosCidade 549 gives hPosDia 1018.
                _BankList.Add("048", new BankInfo
                {
                    hPosAno = 1537,
                    hPosCidade = 549,
                    hPosDia = 1018,
                    hPosExtensoLinha1 = 209,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1168,
                    hPosMsgLinha1 = 868,
                    hPosMsgLinha2 = 1278,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 296,
                    vPosExtensoLinha1 = 128,
                    vPosExtensoLinha2 = 184,
                    vPosFavorecido = 232,
                    vPosMsgLinha1 = 344,
                    vPosMsgLinha2 = 344,
                    vPosMsgLinha3 = 232,
                    vPosValor = 56,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // Shares its vPos set with "004". hPosCidade 609 gives hPosDia 1078 and hPosMes
                // 1228. hPosValor 1268.
                _BankList.Add("070", new BankInfo
                {
                    hPosAno = 1537,
                    hPosCidade = 609,
                    hPosDia = 1078,
                    hPosExtensoLinha1 = 249,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1228,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1268,
                    vPosCidade = 312,
                    vPosExtensoLinha1 = 120,
                    vPosExtensoLinha2 = 184,
                    vPosFavorecido = 240,
                    vPosMsgLinha1 = 360,
                    vPosMsgLinha2 = 360,
                    vPosMsgLinha3 = 240,
                    vPosValor = 48,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosExtensoLinha1 399 is the largest in this branch, as "104" also has the
                // largest hPosExtensoLinha1 in the other branch. hPosCidade 619 gives hPosDia
                // 1088. vPosCidade 328 gives 376.
                _BankList.Add("104", new BankInfo
                {
                    hPosAno = 1587,
                    hPosCidade = 619,
                    hPosDia = 1088,
                    hPosExtensoLinha1 = 399,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1238,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1248,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 200,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 256,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // This branch has no "106" or "151", so the next key after "104" is "153".
                // hPosCidade 619 gives hPosDia 1088. hPosMsgLinha1 878 gives 1288.
                _BankList.Add("153", new BankInfo
                {
                    hPosAno = 1567,
                    hPosCidade = 619,
                    hPosDia = 1088,
                    hPosExtensoLinha1 = 289,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1238,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1228,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 272,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 272,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosMsgLinha1 858 gives hPosMsgLinha2 1268. hPosCidade 609 gives hPosDia 1078
                // and hPosMes 1228. vPosCidade 336 gives 384.
                _BankList.Add("184", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 609,
                    hPosDia = 1078,
                    hPosExtensoLinha1 = 219,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1228,
                    hPosMsgLinha1 = 858,
                    hPosMsgLinha2 = 1268,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1198,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 144,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 264,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosExtensoLinha1 209. hPosCidade 659 gives hPosDia 1128. vPosCidade 328 gives
                // vPosMsgLinha1 376. hPosValor 1198.
                _BankList.Add("201", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 659,
                    hPosDia = 1128,
                    hPosExtensoLinha1 = 209,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1278,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1198,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 216,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 264,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 639 gives hPosDia 1108 and hPosMes 1258. vPosCidade 328 gives 376.
                // vPosValor 72.
                _BankList.Add("207", new BankInfo
                {
                    hPosAno = 1567,
                    hPosCidade = 639,
                    hPosDia = 1108,
                    hPosExtensoLinha1 = 229,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1258,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1198,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 144,
                    vPosExtensoLinha2 = 200,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 256,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // vPosCidade 392 is the largest in this branch and gives vPosMsgLinha1 440. In the
                // other branch "214" instead holds the smallest vPosMsgLinha1. hPosAno 1528.
                _BankList.Add("214", new BankInfo
                {
                    hPosAno = 1528,
                    hPosCidade = 609,
                    hPosDia = 1078,
                    hPosExtensoLinha1 = 249,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1228,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1238,
                    vPosCidade = 392,
                    vPosExtensoLinha1 = 160,
                    vPosExtensoLinha2 = 240,
                    vPosFavorecido = 312,
                    vPosMsgLinha1 = 440,
                    vPosMsgLinha2 = 440,
                    vPosMsgLinha3 = 312,
                    vPosValor = 80,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosMsgLinha1 898 gives hPosMsgLinha2 1308. hPosCidade 699 gives hPosDia 1168
                // and hPosMes 1318. vPosCidade 360 gives 408.
                _BankList.Add("230", new BankInfo
                {
                    hPosAno = 1587,
                    hPosCidade = 699,
                    hPosDia = 1168,
                    hPosExtensoLinha1 = 299,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1318,
                    hPosMsgLinha1 = 898,
                    hPosMsgLinha2 = 1308,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1258,
                    vPosCidade = 360,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 224,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 408,
                    vPosMsgLinha2 = 408,
                    vPosMsgLinha3 = 264,
                    vPosValor = 80,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 669 gives hPosDia 1138 and hPosMes 1288. hPosMsgLinha1 878 gives
                // 1288. vPosCidade 336 gives vPosMsgLinha1 384.
                _BankList.Add("231", new BankInfo
                {
                    hPosAno = 1557,
                    hPosCidade = 669,
                    hPosDia = 1138,
                    hPosExtensoLinha1 = 249,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1288,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1258,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 144,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 256,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 639 gives hPosDia 1108. vPosCidade 336 gives 384. vPosFavorecido 272
                // is copied to vPosMsgLinha3. vPosValor 80.
                _BankList.Add("233", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 639,
                    hPosDia = 1108,
                    hPosExtensoLinha1 = 239,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1258,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1198,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 216,
                    vPosFavorecido = 272,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 272,
                    vPosValor = 80,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // vPosCidade 368 gives vPosMsgLinha1 416. hPosCidade 599 gives hPosDia 1068 and
                // hPosMes 1218. vPosValor 88.
                _BankList.Add("237", new BankInfo
                {
                    hPosAno = 1547,
                    hPosCidade = 599,
                    hPosDia = 1068,
                    hPosExtensoLinha1 = 209,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1218,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1238,
                    vPosCidade = 368,
                    vPosExtensoLinha1 = 176,
                    vPosExtensoLinha2 = 240,
                    vPosFavorecido = 296,
                    vPosMsgLinha1 = 416,
                    vPosMsgLinha2 = 416,
                    vPosMsgLinha3 = 296,
                    vPosValor = 88,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosAno 1508 is low. hPosCidade 609 gives hPosDia 1078. vPosCidade 360 gives
                // 408. vPosValor 96.
                _BankList.Add("244", new BankInfo
                {
                    hPosAno = 1508,
                    hPosCidade = 609,
                    hPosDia = 1078,
                    hPosExtensoLinha1 = 299,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1228,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1208,
                    vPosCidade = 360,
                    vPosExtensoLinha1 = 176,
                    vPosExtensoLinha2 = 232,
                    vPosFavorecido = 288,
                    vPosMsgLinha1 = 408,
                    vPosMsgLinha2 = 408,
                    vPosMsgLinha3 = 288,
                    vPosValor = 96,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // This branch has no "245", so "258" follows "244". hPosMsgLinha1 858 gives 1268.
                // hPosCidade 659 gives hPosDia 1128.
                _BankList.Add("258", new BankInfo
                {
                    hPosAno = 1587,
                    hPosCidade = 659,
                    hPosDia = 1128,
                    hPosExtensoLinha1 = 239,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1278,
                    hPosMsgLinha1 = 858,
                    hPosMsgLinha2 = 1268,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1188,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 160,
                    vPosExtensoLinha2 = 216,
                    vPosFavorecido = 272,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 272,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // vPosCidade 312 gives vPosMsgLinha1 360, while vPosFavorecido 296 is copied to
                // vPosMsgLinha3. hPosCidade 639 gives hPosDia 1108.
                _BankList.Add("267", new BankInfo
                {
                    hPosAno = 1587,
                    hPosCidade = 639,
                    hPosDia = 1108,
                    hPosExtensoLinha1 = 219,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1258,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 312,
                    vPosExtensoLinha1 = 144,
                    vPosExtensoLinha2 = 224,
                    vPosFavorecido = 296,
                    vPosMsgLinha1 = 360,
                    vPosMsgLinha2 = 360,
                    vPosMsgLinha3 = 296,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosAno 1478 is the lowest in this branch; "291" also has the lowest hPosAno in
                // the other branch. hPosValor 1148 ties for the lowest. hPosCidade 569 gives
                // hPosDia 1038.
                _BankList.Add("291", new BankInfo
                {
                    hPosAno = 1478,
                    hPosCidade = 569,
                    hPosDia = 1038,
                    hPosExtensoLinha1 = 259,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1188,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1148,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 144,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 256,
                    vPosValor = 88,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 679 gives hPosDia 1148 and hPosMes 1298. vPosCidade 328 gives 376.
                // hPosValor 1238.
                _BankList.Add("294", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 679,
                    hPosDia = 1148,
                    hPosExtensoLinha1 = 239,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1298,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1238,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 144,
                    vPosExtensoLinha2 = 200,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 256,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // This branch has no "302", so "308" follows "294". hPosMsgLinha1 898 gives 1308.
                // hPosCidade 589 gives hPosDia 1058.
                _BankList.Add("308", new BankInfo
                {
                    hPosAno = 1567,
                    hPosCidade = 589,
                    hPosDia = 1058,
                    hPosExtensoLinha1 = 229,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1208,
                    hPosMsgLinha1 = 898,
                    hPosMsgLinha2 = 1308,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1288,
                    vPosCidade = 320,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 192,
                    vPosFavorecido = 248,
                    vPosMsgLinha1 = 368,
                    vPosMsgLinha2 = 368,
                    vPosMsgLinha3 = 248,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosAno 1607 is the largest in this branch, and hPosExtensoLinha1 189 the
                // smallest. hPosCidade 609 gives hPosDia 1078. vPosCidade 328 gives 376.
                _BankList.Add("320", new BankInfo
                {
                    hPosAno = 1607,
                    hPosCidade = 609,
                    hPosDia = 1078,
                    hPosExtensoLinha1 = 189,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1228,
                    hPosMsgLinha1 = 898,
                    hPosMsgLinha2 = 1308,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1248,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 128,
                    vPosExtensoLinha2 = 192,
                    vPosFavorecido = 248,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 248,
                    vPosValor = 56,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // This branch has no "334", so "341" follows "320". vPosCidade 384 gives
                // vPosMsgLinha1 432. hPosCidade 639 gives hPosDia 1108.
                _BankList.Add("341", new BankInfo
                {
                    hPosAno = 1547,
                    hPosCidade = 639,
                    hPosDia = 1108,
                    hPosExtensoLinha1 = 249,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1258,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1198,
                    vPosCidade = 384,
                    vPosExtensoLinha1 = 168,
                    vPosExtensoLinha2 = 240,
                    vPosFavorecido = 304,
                    vPosMsgLinha1 = 432,
                    vPosMsgLinha2 = 432,
                    vPosMsgLinha3 = 304,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // This branch has no "346". hPosAno 1518. hPosCidade 609 gives hPosDia 1078.
                // vPosCidade 360 gives 408.
                _BankList.Add("347", new BankInfo
                {
                    hPosAno = 1518,
                    hPosCidade = 609,
                    hPosDia = 1078,
                    hPosExtensoLinha1 = 289,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1228,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1198,
                    vPosCidade = 360,
                    vPosExtensoLinha1 = 160,
                    vPosExtensoLinha2 = 216,
                    vPosFavorecido = 272,
                    vPosMsgLinha1 = 408,
                    vPosMsgLinha2 = 408,
                    vPosMsgLinha3 = 272,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // vPosExtensoLinha2 176 is the lowest in this branch, shared only with "353".
                // hPosCidade 669 gives hPosDia 1138. vPosCidade 336 gives 384.
                _BankList.Add("351", new BankInfo
                {
                    hPosAno = 1557,
                    hPosCidade = 669,
                    hPosDia = 1138,
                    hPosExtensoLinha1 = 319,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1288,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1208,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 176,
                    vPosFavorecido = 248,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 248,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosMsgLinha1 858 gives 1268. vPosCidade 304 gives vPosMsgLinha1 352. hPosCidade
                // 669 gives hPosDia 1138.
                _BankList.Add("353", new BankInfo
                {
                    hPosAno = 1557,
                    hPosCidade = 669,
                    hPosDia = 1138,
                    hPosExtensoLinha1 = 229,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1288,
                    hPosMsgLinha1 = 858,
                    hPosMsgLinha2 = 1268,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 304,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 176,
                    vPosFavorecido = 232,
                    vPosMsgLinha1 = 352,
                    vPosMsgLinha2 = 352,
                    vPosMsgLinha3 = 232,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // Unlike in the other branch, "356" here does not match "275", which this branch
                // does not define. vPosExtensoLinha1 192 is the largest. hPosCidade 599 gives
                // hPosDia 1068.
                _BankList.Add("356", new BankInfo
                {
                    hPosAno = 1518,
                    hPosCidade = 599,
                    hPosDia = 1068,
                    hPosExtensoLinha1 = 209,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1218,
                    hPosMsgLinha1 = 868,
                    hPosMsgLinha2 = 1278,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1198,
                    vPosCidade = 352,
                    vPosExtensoLinha1 = 192,
                    vPosExtensoLinha2 = 240,
                    vPosFavorecido = 288,
                    vPosMsgLinha1 = 400,
                    vPosMsgLinha2 = 400,
                    vPosMsgLinha3 = 288,
                    vPosValor = 88,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosValor 1168. vPosCidade 352 gives vPosMsgLinha1 400. hPosCidade 619 gives
                // hPosDia 1088 and hPosMes 1238.
                _BankList.Add("366", new BankInfo
                {
                    hPosAno = 1547,
                    hPosCidade = 619,
                    hPosDia = 1088,
                    hPosExtensoLinha1 = 229,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1238,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1168,
                    vPosCidade = 352,
                    vPosExtensoLinha1 = 176,
                    vPosExtensoLinha2 = 232,
                    vPosFavorecido = 288,
                    vPosMsgLinha1 = 400,
                    vPosMsgLinha2 = 400,
                    vPosMsgLinha3 = 288,
                    vPosValor = 88,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 659 gives hPosDia 1128. vPosCidade 328 gives 376. vPosFavorecido 264
                // is copied to vPosMsgLinha3.
                _BankList.Add("369", new BankInfo
                {
                    hPosAno = 1587,
                    hPosCidade = 659,
                    hPosDia = 1128,
                    hPosExtensoLinha1 = 239,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1278,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1208,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 264,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosExtensoLinha1 199. hPosCidade 569 gives hPosDia 1038 and hPosMes 1188.
                // vPosCidade 320 gives 368.
                _BankList.Add("370", new BankInfo
                {
                    hPosAno = 1518,
                    hPosCidade = 569,
                    hPosDia = 1038,
                    hPosExtensoLinha1 = 199,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1188,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 320,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 200,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 368,
                    vPosMsgLinha2 = 368,
                    vPosMsgLinha3 = 256,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosMsgLinha1 898 gives 1308. hPosCidade 569 gives hPosDia 1038. vPosCidade 352
                // gives vPosMsgLinha1 400.
                _BankList.Add("372", new BankInfo
                {
                    hPosAno = 1557,
                    hPosCidade = 569,
                    hPosDia = 1038,
                    hPosExtensoLinha1 = 239,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1188,
                    hPosMsgLinha1 = 898,
                    hPosMsgLinha2 = 1308,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 352,
                    vPosExtensoLinha1 = 160,
                    vPosExtensoLinha2 = 224,
                    vPosFavorecido = 272,
                    vPosMsgLinha1 = 400,
                    vPosMsgLinha2 = 400,
                    vPosMsgLinha3 = 272,
                    vPosValor = 80,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosValor 1148 ties for the lowest. vPosCidade 384 gives 432. hPosMsgLinha1 898
                // gives 1308.
                _BankList.Add("376", new BankInfo
                {
                    hPosAno = 1557,
                    hPosCidade = 609,
                    hPosDia = 1078,
                    hPosExtensoLinha1 = 279,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1228,
                    hPosMsgLinha1 = 898,
                    hPosMsgLinha2 = 1308,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1148,
                    vPosCidade = 384,
                    vPosExtensoLinha1 = 160,
                    vPosExtensoLinha2 = 232,
                    vPosFavorecido = 296,
                    vPosMsgLinha1 = 432,
                    vPosMsgLinha2 = 432,
                    vPosMsgLinha3 = 296,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // This branch has no "388", so "389" follows "376". hPosValor 1178. vPosCidade 368
                // gives vPosMsgLinha1 416.
                _BankList.Add("389", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 639,
                    hPosDia = 1108,
                    hPosExtensoLinha1 = 279,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1258,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1178,
                    vPosCidade = 368,
                    vPosExtensoLinha1 = 160,
                    vPosExtensoLinha2 = 232,
                    vPosFavorecido = 288,
                    vPosMsgLinha1 = 416,
                    vPosMsgLinha2 = 416,
                    vPosMsgLinha3 = 288,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 689 gives hPosDia 1158 and hPosMes 1308. hPosMsgLinha1 898 gives
                // 1308. vPosCidade 336 gives 384.
                _BankList.Add("392", new BankInfo
                {
                    hPosAno = 1587,
                    hPosCidade = 689,
                    hPosDia = 1158,
                    hPosExtensoLinha1 = 249,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1308,
                    hPosMsgLinha1 = 898,
                    hPosMsgLinha2 = 1308,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1158,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 264,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosExtensoLinha1 199. hPosCidade 649 gives hPosDia 1118. vPosCidade 344 gives
                // vPosMsgLinha1 392.
                _BankList.Add("394", new BankInfo
                {
                    hPosAno = 1577,
                    hPosCidade = 649,
                    hPosDia = 1118,
                    hPosExtensoLinha1 = 199,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1268,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1158,
                    vPosCidade = 344,
                    vPosExtensoLinha1 = 128,
                    vPosExtensoLinha2 = 192,
                    vPosFavorecido = 248,
                    vPosMsgLinha1 = 392,
                    vPosMsgLinha2 = 392,
                    vPosMsgLinha3 = 248,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 709 is the largest in this branch, so hPosDia 1178 and hPosMes 1328
                // are the largest too. vPosCidade 328 gives 376.
                _BankList.Add("399", new BankInfo
                {
                    hPosAno = 1587,
                    hPosCidade = 709,
                    hPosDia = 1178,
                    hPosExtensoLinha1 = 309,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1328,
                    hPosMsgLinha1 = 898,
                    hPosMsgLinha2 = 1308,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1238,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 200,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 256,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // vPosValor 120 ties with "745" for the largest. vPosCidade 352 gives 400.
                // hPosCidade 659 gives hPosDia 1128.
                _BankList.Add("409", new BankInfo
                {
                    hPosAno = 1557,
                    hPosCidade = 659,
                    hPosDia = 1128,
                    hPosExtensoLinha1 = 269,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1278,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 352,
                    vPosExtensoLinha1 = 160,
                    vPosExtensoLinha2 = 224,
                    vPosFavorecido = 280,
                    vPosMsgLinha1 = 400,
                    vPosMsgLinha2 = 400,
                    vPosMsgLinha3 = 280,
                    vPosValor = 120,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // This branch has no "415". hPosValor 1148 ties for the lowest. hPosCidade 699
                // gives hPosDia 1168. vPosCidade 312 gives 360.
                _BankList.Add("420", new BankInfo
                {
                    hPosAno = 1587,
                    hPosCidade = 699,
                    hPosDia = 1168,
                    hPosExtensoLinha1 = 249,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1318,
                    hPosMsgLinha1 = 898,
                    hPosMsgLinha2 = 1308,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1148,
                    vPosCidade = 312,
                    vPosExtensoLinha1 = 128,
                    vPosExtensoLinha2 = 192,
                    vPosFavorecido = 240,
                    vPosMsgLinha1 = 360,
                    vPosMsgLinha2 = 360,
                    vPosMsgLinha3 = 240,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosExtensoLinha1 319. hPosMsgLinha1 878 gives 1288. vPosCidade 344 gives
                // vPosMsgLinha1 392.
                _BankList.Add("422", new BankInfo
                {
                    hPosAno = 1547,
                    hPosCidade = 659,
                    hPosDia = 1128,
                    hPosExtensoLinha1 = 319,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1278,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1248,
                    vPosCidade = 344,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 216,
                    vPosFavorecido = 272,
                    vPosMsgLinha1 = 392,
                    vPosMsgLinha2 = 392,
                    vPosMsgLinha3 = 272,
                    vPosValor = 80,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 569 gives hPosDia 1038 and hPosMes 1188. vPosCidade 344 gives 392.
                // hPosValor 1238.
                _BankList.Add("424", new BankInfo
                {
                    hPosAno = 1547,
                    hPosCidade = 569,
                    hPosDia = 1038,
                    hPosExtensoLinha1 = 279,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1188,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1238,
                    vPosCidade = 344,
                    vPosExtensoLinha1 = 160,
                    vPosExtensoLinha2 = 224,
                    vPosFavorecido = 272,
                    vPosMsgLinha1 = 392,
                    vPosMsgLinha2 = 392,
                    vPosMsgLinha3 = 272,
                    vPosValor = 64,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // This branch has no "434". hPosCidade 519 is the lowest here, giving hPosDia 988,
                // the only value below 1000. hPosMes 1138.
                _BankList.Add("472", new BankInfo
                {
                    hPosAno = 1528,
                    hPosCidade = 519,
                    hPosDia = 988,
                    hPosExtensoLinha1 = 259,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1138,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1278,
                    vPosCidade = 344,
                    vPosExtensoLinha1 = 136,
                    vPosExtensoLinha2 = 200,
                    vPosFavorecido = 256,
                    vPosMsgLinha1 = 392,
                    vPosMsgLinha2 = 392,
                    vPosMsgLinha3 = 256,
                    vPosValor = 80,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosExtensoLinha1 299. hPosCidade 599 gives hPosDia 1068. vPosCidade 328 gives
                // vPosMsgLinha1 376.
                _BankList.Add("479", new BankInfo
                {
                    hPosAno = 1557,
                    hPosCidade = 599,
                    hPosDia = 1068,
                    hPosExtensoLinha1 = 299,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1218,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1248,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 264,
                    vPosValor = 56,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosExtensoLinha1 309. hPosCidade 569 gives hPosDia 1038. vPosCidade 336 gives
                // 384. vPosValor 80.
                _BankList.Add("487", new BankInfo
                {
                    hPosAno = 1547,
                    hPosCidade = 569,
                    hPosDia = 1038,
                    hPosExtensoLinha1 = 309,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1188,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 336,
                    vPosExtensoLinha1 = 152,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 384,
                    vPosMsgLinha2 = 384,
                    vPosMsgLinha3 = 264,
                    vPosValor = 80,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // Matches "499" below except hPosExtensoLinha1, 239 against 269, and hPosValor,
                // 1228 against 1218. Its vPos set is the same as in "004".
                _BankList.Add("489", new BankInfo
                {
                    hPosAno = 1537,
                    hPosCidade = 569,
                    hPosDia = 1038,
                    hPosExtensoLinha1 = 239,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1188,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1228,
                    vPosCidade = 312,
                    vPosExtensoLinha1 = 120,
                    vPosExtensoLinha2 = 184,
                    vPosFavorecido = 240,
                    vPosMsgLinha1 = 360,
                    vPosMsgLinha2 = 360,
                    vPosMsgLinha3 = 240,
                    vPosValor = 56,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // Differs from "489" only in hPosExtensoLinha1 and hPosValor. This branch has no
                // "501", so "611" comes next.
                _BankList.Add("499", new BankInfo
                {
                    hPosAno = 1537,
                    hPosCidade = 569,
                    hPosDia = 1038,
                    hPosExtensoLinha1 = 269,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1188,
                    hPosMsgLinha1 = 888,
                    hPosMsgLinha2 = 1298,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1218,
                    vPosCidade = 312,
                    vPosExtensoLinha1 = 120,
                    vPosExtensoLinha2 = 184,
                    vPosFavorecido = 240,
                    vPosMsgLinha1 = 360,
                    vPosMsgLinha2 = 360,
                    vPosMsgLinha3 = 240,
                    vPosValor = 56,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // hPosCidade 629 gives hPosDia 1098 and hPosMes 1248. vPosCidade 328 gives 376.
                // This branch has no "634" or "640", so "745" comes next.
                _BankList.Add("611", new BankInfo
                {
                    hPosAno = 1567,
                    hPosCidade = 629,
                    hPosDia = 1098,
                    hPosExtensoLinha1 = 229,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1248,
                    hPosMsgLinha1 = 878,
                    hPosMsgLinha2 = 1288,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1198,
                    vPosCidade = 328,
                    vPosExtensoLinha1 = 144,
                    vPosExtensoLinha2 = 208,
                    vPosFavorecido = 264,
                    vPosMsgLinha1 = 376,
                    vPosMsgLinha2 = 376,
                    vPosMsgLinha3 = 264,
                    vPosValor = 72,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
                // The last entry of this branch. vPosValor 120 ties for the largest. hPosMsgLinha1
                // 858 gives 1268. vPosCidade 376 gives vPosMsgLinha1 424.
                _BankList.Add("745", new BankInfo
                {
                    hPosAno = 1547,
                    hPosCidade = 619,
                    hPosDia = 1088,
                    hPosExtensoLinha1 = 249,
                    hPosExtensoLinha2 = 79,
                    hPosFavorecido = 99,
                    hPosMes = 1238,
                    hPosMsgLinha1 = 858,
                    hPosMsgLinha2 = 1268,
                    hPosMsgLinha3 = 1178,
                    hPosValor = 1248,
                    vPosCidade = 376,
                    vPosExtensoLinha1 = 184,
                    vPosExtensoLinha2 = 248,
                    vPosFavorecido = 304,
                    vPosMsgLinha1 = 424,
                    vPosMsgLinha2 = 424,
                    vPosMsgLinha3 = 304,
                    vPosValor = 120,
                    larguraCheque = 0,
                    hPosChancelamento = 0,
                    vPosChancelamento = 0
                }
                );
            }
            #endregion
            // Reached after either branch finishes all its Add calls, so true is returned
            // whichever table was loaded. An exception from Add leaves the method before this
            // point, so true is never returned for a partly filled table.
            return true;

        }
    }

}
