/*
 * Builds fixed code-and-label lists for selection fields in fiscal and accounting screens. Each
 * static method creates a new List of EnumDictionary items, one per allowed code, and returns a
 * sorted copy. The methods share no state, and every call allocates fresh objects, so a caller may
 * change the returned list or its items without affecting later calls. The sort key differs by
 * method: most sort by Descricao, some by Codigo as text, some by the combined CodigoDescricao,
 * one by the numeric value of Codigo, and three keep insertion order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meldara.Core
{
    /// <summary>
    /// Plain holder with no constructor logic. An instance is just a code string and its label,
    /// both null until set, plus a read-only combination of the two that every list method can sort
    /// on.
    /// </summary>
    public class EnumDictionary
    {
        #region Propriedades
        /// <summary>
        /// Code kept as text even when numeric, so leading zeros such as "01" or "000" survive.
        /// Ordering by this property compares characters, not numbers.
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// Label shown for the code. Most lists sort by it, so rewording a label can move its entry
        /// to a different position in the returned list.
        /// </summary>
        public string Descricao { get; set; }
        /// <summary>
        /// Computed on each read and never stored: Codigo, a space-hyphen-space separator, then
        /// Descricao. For example, Codigo "G" and Descricao "Livro Diário" give "G - Livro Diário".
        /// String concatenation treats null as empty, so an instance with neither property set
        /// yields " - " rather than throwing.
        /// </summary>
        public string CodigoDescricao { get { return Codigo + " - " + Descricao ; } }
        #endregion

        #region Métodos
        /// <summary>
        /// Codes equal their labels. Sorting by Descricao returns ICMS before ICMSST, the reverse
        /// of insertion order, because "ICMS" is a prefix of "ICMSST" and a shorter prefix sorts
        /// first.
        /// </summary>
        public static List<EnumDictionary> ListaEnumCodigoImposto()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            // Only the first item is created here. Each later item gets its own instance at the
            // reassignments below.
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "ICMSST";
            itemLista.Descricao = "ICMSST";
            lista.Add(itemLista);

            // A new object is required at this point. The list stores references, so setting
            // Codigo and Descricao on the previous object again would also overwrite the entry
            // already added, leaving two references to a single item.
            itemLista = new EnumDictionary();
            itemLista.Codigo = "ICMS";
            itemLista.Descricao = "ICMS";
            lista.Add(itemLista);

            // OrderBy sorts with the default string comparer, which follows the current culture's
            // rules. It is stable, so entries with equal keys keep their insertion order. ToList
            // materializes the result, so the caller receives an independent List instead of a
            // lazy query over the local list.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Nine obligation codes, each three digits, whose labels repeat the code in front of the
        /// text.
        /// </summary>
        public static List<EnumDictionary> ListaEnumObrRecolherCodigo()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "000";
            itemLista.Descricao = "000 - ICMS à recolher";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "001";
            itemLista.Descricao = "001 - ICMS da substituição Tributária pelas Entradas";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "002";
            itemLista.Descricao = "002 - ICMS da substiruição Tributária pelas Saídas para o Estado";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "003";
            itemLista.Descricao = "003 - Antecipação do diferencial de alíquotas do ICMS";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "004";
            itemLista.Descricao = "004 - Antecipação do ICMS da Importação";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "005";
            itemLista.Descricao = "005 - Antecipação Tributária";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "006";
            itemLista.Descricao = "006 - ICMS resultante alíquota adicional itens incluídos no Fundo de Combate à Pobreza";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "090";
            itemLista.Descricao = "090 - Outras Obrigações do ICMS";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "999";
            itemLista.Descricao = "999 - ICMS da substituição tributária pelas saídas para outro Estado";
            lista.Add(itemLista);

            // Every Descricao starts with its three-digit code, so sorting by Descricao gives code
            // order: 000 through 006, then 090, then 999.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Five process-origin codes, 0 to 3 and 9, whose labels are single words without spaces or
        /// accents.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorOrigemProcesso()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Sefaz";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "JusticaFederal";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "JusticaEstadual";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "SecexRFB";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "9";
            itemLista.Descricao = "Outros";
            lista.Add(itemLista);

            // Sorting by label gives JusticaEstadual (2), JusticaFederal (1), Outros (9), SecexRFB
            // (3), Sefaz (0); "SecexRFB" precedes "Sefaz" because 'c' comes before 'f'.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Three of the codes above, 1, 3 and 9, with spaced and accented labels. The same codes
        /// reappear later with different wording and a code-based sort.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorOrigemProcessoPISCOFINS()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Justiça Federal";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Secex RFB";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "9";
            itemLista.Descricao = "Outros";
            lista.Add(itemLista);

            // Label order yields codes 1, 9, 3: "Justiça Federal", "Outros", "Secex RFB".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Balance side as a single letter, C or D. Label order matches code order here: Crédito,
        /// then Débito.
        /// </summary>
        public static List<EnumDictionary> ListaEnumSituacaoSaldo()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "C";
            itemLista.Descricao = "Crédito";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "D";
            itemLista.Descricao = "Débito";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Balance type N or E. Sorting by label puts Encerramento (E) before Normal (N), the
        /// reverse of insertion order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoSaldo()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "N";
            itemLista.Descricao = "Normal";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "E";
            itemLista.Descricao = "Encerramento";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Account type S or A. Sorting by label returns Analítica (A) first and Sintética (S)
        /// second.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoConta()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "S";
            itemLista.Descricao = "Sintética";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "A";
            itemLista.Descricao = "Analítica";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Asset role 1 or 2. Sorting by label puts Componente (2) ahead of Principal (1).
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoBemCIAP()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Principal";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Componente";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Seven asset categories with two-digit codes 01 to 06 plus 99.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoBemImobilizado()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "01";
            itemLista.Descricao = "Edificações Benfeitorias Imóveis Próprios";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "02";
            itemLista.Descricao = "Edificações Benfeitorias Imóveis Terceiros";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "03";
            itemLista.Descricao = "Instalações";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "04";
            itemLista.Descricao = "Máquinas";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "05";
            itemLista.Descricao = "Equipamentos";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "06";
            itemLista.Descricao = "Veículos";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "99";
            itemLista.Descricao = "Outros";
            lista.Add(itemLista);

            // By label the codes come out as 01, 02, 05, 03, 04, 99, 06. "Equipamentos" follows
            // both "Edificações" entries because 'd' precedes 'q', and "Outros" lands before
            // "Veículos".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Four usage indicators, codes 1 to 4.
        /// </summary>
        public static List<EnumDictionary> ListaIndicadorUtilizacaoBem()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Produção Bens Destinados à Venda";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Prestação Servicos";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Locação Terceiros";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "4";
            itemLista.Descricao = "Outros";
            lista.Add(itemLista);

            // Label order gives codes 3, 4, 2, 1. "Prestação Servicos" precedes "Produção Bens..."
            // because their second letters are 'r' in both and the third letters compare 'e'
            // before 'o'.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Six installment options, codes 1 to 5 and 9, labelled by a duration in words.
        /// </summary>
        public static List<EnumDictionary> ListaIndicadorNumeroParcelas()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Integral";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Doze Meses";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Vinte e Quatro Meses";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "4";
            itemLista.Descricao = "Quarenta e Oito Meses";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "5";
            itemLista.Descricao = "Seis Meses Embalagens Bebidas Frias";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "9";
            itemLista.Descricao = "Outra";
            lista.Add(itemLista);

            // Sorting by the spelled-out label, not the duration, gives codes 2, 1, 9, 4, 5, 3:
            // Doze, Integral, Outra, Quarenta e Oito, Seis, Vinte e Quatro.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Codes here are identifier-like words without spaces, and each label is the same words
        /// spaced and accented.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoInformacaoComplementar()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "ProcessoReferenciado";
            itemLista.Descricao = "Processo Referenciado";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "DocArrecadacaoReferenciado";
            itemLista.Descricao = "Documento Arrecadação Referenciado";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "DocFiscalReferenciado";
            itemLista.Descricao = "Documento Fiscal Referenciado";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "CupomFiscalReferenciado";
            itemLista.Descricao = "Cupom Fiscal Referenciado";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "LocalColetaEntrega";
            itemLista.Descricao = "Local de Coleta e Entrega";
            lista.Add(itemLista);

            // By label: Cupom Fiscal, Documento Arrecadação, Documento Fiscal, Local de Coleta e
            // Entrega, Processo Referenciado. The two "Documento" entries are split by their next
            // word.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Grouping type 1 or 2. Label order, Balanço then Resultado, coincides with code order.
        /// </summary>
        public static List<EnumDictionary> CodigoAglutinacaoTipo()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Balanço";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Resultado";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Balance indicator 1 or 2. Ativo sorts before Passivo, so label order equals code order.
        /// </summary>
        public static List<EnumDictionary> CodigoAglutinacaoIndicadorBalanco()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Ativo";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Passivo";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Four value indicators, codes 1 to 4.
        /// </summary>
        public static List<EnumDictionary> CodigoAglutinacaoIndicadorValor()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Despesa";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Receita";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Positivo";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "4";
            itemLista.Descricao = "Negativo";
            lista.Add(itemLista);

            // Sorting by label returns Despesa (1), Negativo (4), Positivo (3), Receita (2), so
            // code order is lost.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Codes are the label words without accents; for example, code "Diaria" has label
        /// "Diária".
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoExtracao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "Imediata";
            itemLista.Descricao = "Imediata";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "Diaria";
            itemLista.Descricao = "Diária";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "Quinzenal";
            itemLista.Descricao = "Quinzenal";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "Mensal";
            itemLista.Descricao = "Mensal";
            lista.Add(itemLista);

            // Label order: Diária, Imediata, Mensal, Quinzenal. Insertion had Imediata first.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Yes/no with letter codes. Sorting by label puts "Não" (N) before "Sim" (S).
        /// </summary>
        public static List<EnumDictionary> ListaEnumSimNao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "S";
            itemLista.Descricao = "Sim";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "N";
            itemLista.Descricao = "Não";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Yes/no whose codes are the strings "true" and "false", which bool.Parse accepts.
        /// </summary>
        public static List<EnumDictionary> ListaEnumSimNaoBoolean()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "true";
            itemLista.Descricao = "Sim";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "false";
            itemLista.Descricao = "Não";
            lista.Add(itemLista);

            // Label order returns "false"/"Não" first, then "true"/"Sim".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Yes/no with numeric codes, where "1" means Sim and "2" means Não.
        /// </summary>
        public static List<EnumDictionary> ListaEnumNumericSimNao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Sim";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Não";
            lista.Add(itemLista);

            // Sorting by label puts "Não" (2) first, so the codes come back as 2, 1.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Withholding-nature codes, two digits each: 01 to 05 and 99.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorNaturezaRetencao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "01";
            itemLista.Descricao = "Retenção por Órgãos, Autarquias e Fundações Federais";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "02";
            itemLista.Descricao = "Retenção por outras Entidades da Administração Pública Federal";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "03";
            itemLista.Descricao = "Retenção por Pessoas Jurídicas de Direito Privado";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "04";
            itemLista.Descricao = "Recolhimento por Sociedade Cooperativa";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "05";
            itemLista.Descricao = "Retenção por Fabricante de Máquinas e Veículos";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "99";
            itemLista.Descricao = "Outras Retenções";
            lista.Add(itemLista);

            // Textual sort on Codigo equals numeric order only because every code has two digits.
            // An added "100" would sort before "99", since '1' precedes '9'.
            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Two revenue-nature codes, 0 and 1. This list has the same content as the
        /// deduction-nature list further down.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorNaturezaReceita()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Dedução de Natureza Não Cumulativa";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Dedução de Natureza Cumulativa";
            lista.Add(itemLista);


            // Single-digit codes, so textual order on Codigo is 0, 1.
            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Two conditions, 0 and 1, returned in code order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorCondPJ()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Beneficiária da Retenção / Recolhimento";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Responsável pelo Recolhimento";
            lista.Add(itemLista);

            // Codigo is one character each, so the textual sort is unambiguous.
            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Credit origin, 0 for domestic and 1 for import.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorOrigemCredito()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Operação Mercado Interno";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Operação Importação";
            lista.Add(itemLista);

            // Sorting by label returns "Operação Importação" (1) before "Operação Mercado Interno"
            // (0), since 'I' precedes 'M' after the shared first word.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Nine movement kinds keyed by two-letter codes.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoMovimentacao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "SI";
            itemLista.Descricao = "Saldo Inicial De Bens Imobilizados";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "IM";
            itemLista.Descricao = "Imobilização de Bem Individual";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "IA";
            itemLista.Descricao = "Imobilização em Andamento Componente";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "CI";
            itemLista.Descricao = "Conclusão de Imobilização em Andamento Bem Resultante";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "MC";
            itemLista.Descricao = "Imobilização Oriunda do Ativo Circulante";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "BA";
            itemLista.Descricao = "Baixa do Bem Fim do Período de Apropriação";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "AT";
            itemLista.Descricao = "Alienação ou Transferência";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "PE";
            itemLista.Descricao = "Perecimento, Extravio ou Deterioração";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "OT";
            itemLista.Descricao = "Outras Saídas do Imobilizado";
            lista.Add(itemLista);

            // By label the codes come out AT, BA, CI, IM, IA, MC, OT, PE, SI. The three
            // "Imobilização ..." entries are separated by "de", "em" and "Oriunda".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Deduction origins with two-digit codes 01 to 04 and 99.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorOrigemDeducao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "01";
            itemLista.Descricao = "Créditos Presumidos - Medicamentos";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "02";
            itemLista.Descricao = "Créditos Admitidos no Regime Cumulativo - Bebidas Frias";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "03";
            itemLista.Descricao = "Contribuição Paga pelo Substituto Tributário - ZFM";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "04";
            itemLista.Descricao = "Substituição Tributária - Não Ocorrência do Fato Gerador Presumido";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "99";
            itemLista.Descricao = "Outras Deduções";
            lista.Add(itemLista);

            // Two-digit codes keep the textual Codigo sort equal to numeric order.
            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Deduction nature, 0 or 1, with the same pairs as the revenue-nature list above.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorNatDeducao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Dedução de Natureza Não Cumulativa";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Dedução de Natureza Cumulativa";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Corporate event kinds, codes 01 to 04 and 99.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorNatEvento()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "01";
            itemLista.Descricao = "Incorporação";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "02";
            itemLista.Descricao = "Fusão";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "03";
            itemLista.Descricao = "Cisão Total";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "04";
            itemLista.Descricao = "Cisão Parcial";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "99";
            itemLista.Descricao = "Outros";
            lista.Add(itemLista);

            // Zero-padded codes make the textual sort put 99 last, as numeric order would.
            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Contribution codes equal to their labels.
        /// </summary>
        public static List<EnumDictionary> ListaEnumCodigoImpostoPISCOFINS()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "PIS";
            itemLista.Descricao = "PIS";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "COFINS";
            itemLista.Descricao = "COFINS";
            lista.Add(itemLista);

            // Sorting by Codigo returns COFINS before PIS, reversing insertion order.
            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Adjustment type 0 or 1, in code order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoAjuste()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Crédito";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Contribuição";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Adjustment direction, 0 for reduction and 1 for increase, in code order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorAjuste()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Redução";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Acréscimo";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Five ledger-book types keyed by single letters.
        /// </summary>
        public static List<EnumDictionary> LivroContabilTipo()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "G";
            itemLista.Descricao = "Livro Diário";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "R";
            itemLista.Descricao = "Livro Diário com Escrituração Resumida";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "A";
            itemLista.Descricao = "Livro Diário Auxiliar ao Livro Diário com Escrituração Resumida";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "B";
            itemLista.Descricao = "Livro Balancete Diário e Balanço";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "Z";
            itemLista.Descricao = "Razão Auxiliar";
            lista.Add(itemLista);

            // Sorting on CodigoDescricao orders by the code first, because each code is one letter
            // followed by the same separator. The result is A, B, G, R, Z.
            lista = lista.OrderBy(x => x.CodigoDescricao).ToList();
            return lista;
        }

        /// <summary>
        /// Submission form 0 or 1. The combined-text sort keeps code order.
        /// </summary>
        public static List<EnumDictionary> LivroContabilTipoEnvio()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Digital";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Outros";
            lista.Add(itemLista);

            // Codes "0" and "1" lead the combined text, so this sort is effectively by Codigo.
            lista = lista.OrderBy(x => x.CodigoDescricao).ToList();
            return lista;
        }

        /// <summary>
        /// Statements indicator 1 or 2, ordered by the combined text, which begins with the code.
        /// </summary>
        public static List<EnumDictionary> LivroContabilIDDemonstracoes()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Demonstrações Contábeis da empresa a que se refere a escrituração";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Demonstrações Consolidadas ou de outras empresas";
            lista.Add(itemLista);

            lista = lista.OrderBy(x => x.CodigoDescricao).ToList();
            return lista;
        }

        /// <summary>
        /// Twelve months with two-digit codes 01 to 12.
        /// </summary>
        public static List<EnumDictionary> MesFechamento()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "01";
            itemLista.Descricao = "Janeiro";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "02";
            itemLista.Descricao = "Fevereiro";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "03";
            itemLista.Descricao = "Marco";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "04";
            itemLista.Descricao = "Abril";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "05";
            itemLista.Descricao = "Maio";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "06";
            itemLista.Descricao = "Junho";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "07";
            itemLista.Descricao = "Julho";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "08";
            itemLista.Descricao = "Agosto";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "09";
            itemLista.Descricao = "Setembro";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "10";
            itemLista.Descricao = "Outubro";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "11";
            itemLista.Descricao = "Novembro";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "12";
            itemLista.Descricao = "Dezembro";
            lista.Add(itemLista);

            // Zero-padding keeps calendar order under this textual sort. Without it, "10 -
            // Outubro" would sort before "2 - Fevereiro", since '1' precedes '2'.
            lista = lista.OrderBy(x => x.CodigoDescricao).ToList();
            return lista;
        }

        /// <summary>
        /// Calculation basis 1 or 2, returned in code order.
        /// </summary>
        public static List<EnumDictionary> IndicadorApuracaoPISCOFINS()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Apuração com base nos registros de consolidação das operações por NF-e";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Apuração com base nos registros individualizado de NF-e";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Regime codes 1, 2 and 9.
        /// </summary>
        public static List<EnumDictionary> IndicadorRegimeCumulativo()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Regime de caixa - Escrituração Consolidada(Registro F500)";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Regime de Competência - Escrituração Consolidada(Registro F550)";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "9";
            itemLista.Descricao = "Regime de Competência - Escrituração Detalhada, com base nos registros do bloco 'A', 'C', 'D' e 'F' ";
            lista.Add(itemLista);

            // The combined text starts with the code, so the result is 1, 2, 9 regardless of the
            // long labels.
            return lista.OrderBy(x => x.CodigoDescricao).ToList();
        }

        /// <summary>
        /// Three incidence options that share a long common prefix.
        /// </summary>
        public static List<EnumDictionary> IndIncidenciaTributaria()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Escrituração de operações com incidência exclusivamente no registro não-cumulativo.";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Escrituração de operações com incidência exclusivamente no registro cumulativo.";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Escrituração de operações com incidência exclusivamente no registro cumulativo e não-cumulativo. ";
            lista.Add(itemLista);

            // Order depends only on the words after the shared prefix. The two entries continuing
            // with "cumulativo" precede the "não-cumulativo" one, because 'c' comes before 'n'.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Credit appropriation method, code 1 or 2.
        /// </summary>
        public static List<EnumDictionary> IndMetodoApropriacaoCredito()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Método de Apropriação Direta";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Método de Rateio Proporcional(Receita Bruta)";
            lista.Add(itemLista);

            // Labels differ only after "Método de ", where "Apropriação" precedes "Rateio", so the
            // result is 1, 2.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Contribution rate type, code 1 or 2.
        /// </summary>
        public static List<EnumDictionary> IndTipoContribuicaoApurada()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Apuração da contribuição exclusivamente a aliquota básica";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Apuração da contribuição a aliquotas específicas(Diferenciadas e/ou por unidade de medida de produto)";
            lista.Add(itemLista);

            // After the shared "Apuração da contribuição ", code 2's "a aliquotas" precedes code
            // 1's "exclusivamente", so the result is 2, 1.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Social-security incidence indicator, code 1 or 2, with long legal labels.
        /// </summary>
        public static List<EnumDictionary> IndicadorIncidenciaTrib()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Contrib. Prev. apur. no período com base na receita bruta e com base nas remunerações pagas, na forma dos incisos I e III do artigo 22 da Lei 8.212 de 1991";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Contribuição Previdenciária apurada no período, exclusivamente com base na receita bruta";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Profile letters A, B, C, with labels equal to codes, so the sort leaves them
        /// alphabetical.
        /// </summary>
        public static List<EnumDictionary> PerfilSpedFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "A";
            itemLista.Descricao = "A";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "B";
            itemLista.Descricao = "B";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "C";
            itemLista.Descricao = "C";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Six subscriber types, codes 1 to 6.
        /// </summary>
        public static List<EnumDictionary> AssinanteTipo()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Comercial/Industrial";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Poder Público";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Residencial/ Pessoa Física";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "4";
            itemLista.Descricao = "Público";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "5";
            itemLista.Descricao = "Semi - Público";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "6";
            itemLista.Descricao = "Outros";
            lista.Add(itemLista);

            // By label the codes come out 1, 6, 2, 4, 3, 5. "Poder Público" precedes "Público"
            // because 'o' precedes 'u', and "Semi - Público" sorts last.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// External order module, COMPRA or VENDA, with labels equal to codes.
        /// </summary>
        public static List<EnumDictionary> ListaEnumModuloPedidoExterno()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "COMPRA";
            itemLista.Descricao = "COMPRA";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "VENDA";
            itemLista.Descricao = "VENDA";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Tax codes equal to their labels.
        /// </summary>
        public static List<EnumDictionary> ListaEnumImpostosCST()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "IPI";
            itemLista.Descricao = "IPI";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "PIS";
            itemLista.Descricao = "PIS";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "COFINS";
            itemLista.Descricao = "COFINS";
            lista.Add(itemLista);

            // Sorting by label returns COFINS, IPI, PIS, so the last inserted entry comes first.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// User type, 0 or 1.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoUsuario()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Comun";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Administrador";
            lista.Add(itemLista);

            // Label order places Administrador (1) before Comun (0).
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Taxpayer establishment type, 0 or 1.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoContribuinte()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Matriz";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Filial";
            lista.Add(itemLista);

            // Label order places Filial (1) before Matriz (0).
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Activity types with single-digit codes 0 to 4 and 9.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoAtividade()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Industrial ou equiparado a industrial";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Prestador de serviços";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Atividade de comércio";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Atividade Financeira";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "4";
            itemLista.Descricao = "Atividade imobiliária";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "9";
            itemLista.Descricao = "Outros";
            lista.Add(itemLista);

            // Textual Codigo sort works here because every code is one character. An added "10"
            // would land between "1" and "2".
            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Operation indicators with two-digit codes 01 to 06.
        /// </summary>
        public static List<EnumDictionary> ListaEnumOperacaoRealizada()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "01";
            itemLista.Descricao = "Exclusivamente operações de Instituições Financeiras e Assemelhadas";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "02";
            itemLista.Descricao = "Exclusivamente operações de Seguros Privados";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "03";
            itemLista.Descricao = "Exclusivamente operações de Previdência Complementar";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "04";
            itemLista.Descricao = "Exclusivamente operações de Capitalização";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "05";
            itemLista.Descricao = "Exclusivamente operações de Planos de Assistência à Saúde";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "06";
            itemLista.Descricao = " Realizou operações referentes a mais de um dos indicadores acima";
            lista.Add(itemLista);

            // Zero-padded codes keep the textual sort numeric.
            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Composition type, codes 1 to 3, in code order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoComposicaoOperacao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Receita";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Deduções Gerais";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Deduções Específicas";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Process origin with codes 1, 3 and 9, the same codes as the PIS/COFINS process-origin
        /// list above but with a longer label for 3.
        /// </summary>
        public static List<EnumDictionary> ListaEnumOrigemProcesso()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Justiça Federal";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Secretaria da Receita Federal do Brasil";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "9";
            itemLista.Descricao = "Outros";
            lista.Add(itemLista);

            // Unlike the similar list above, this one sorts by Codigo, so 1, 3, 9 keep their
            // numeric order.
            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Import intervals where Codigo is a number of minutes and Descricao is its readable form.
        /// For example, "60" is "1 hora" and "1440" is "1 dia" (24 × 60).
        /// </summary>
        public static List<EnumDictionary> ListaEnumIntervaloImportacao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Zero";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "1 minuto";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "10";
            itemLista.Descricao = "10 minutos";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "15";
            itemLista.Descricao = "15 minutos";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "30";
            itemLista.Descricao = "30 minutos";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "60";
            itemLista.Descricao = "1 hora";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "120";
            itemLista.Descricao = "2 horas";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "240";
            itemLista.Descricao = "4 horas";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "480";
            itemLista.Descricao = "8 horas";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "720";
            itemLista.Descricao = "12 horas";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1440";
            itemLista.Descricao = "1 dia";
            lista.Add(itemLista);

            // Codes are converted to int because textual order would misplace them; for example,
            // "120" and "1440" would come before "15", since '2' and '4' precede '5'.
            // Convert.ToInt32 throws a FormatException if a non-numeric Codigo is ever added to
            // this list.
            return lista.OrderBy(x => Convert.ToInt32(x.Codigo)).ToList();
        }

        /// <summary>
        /// Import actions, codes 0 to 3, in code order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumAcaoImportacao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Inserir";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Atualizar";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Excluir";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Atualizar ou Inserir";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Digital file types, 76 entries with codes 1 to 76.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoArquivoDigital()
        {
            // Object initializers give each entry its own instance by construction, so there is no
            // variable reuse to get wrong. Insertion order only matters for ties, since the result
            // is sorted below.
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Outros"},
                new EnumDictionary(){Codigo = "2",Descricao = "SPED Fiscal"},
                new EnumDictionary(){Codigo = "3",Descricao = "SPED Contábil"},
                new EnumDictionary(){Codigo = "4",Descricao = "DACON"},
                new EnumDictionary(){Codigo = "5",Descricao = "DCTF"},
                new EnumDictionary(){Codigo = "6",Descricao = "DIPJ"},
                new EnumDictionary(){Codigo = "7",Descricao = "DIRF"},
                new EnumDictionary(){Codigo = "8",Descricao = "GIAST"},
                new EnumDictionary(){Codigo = "9",Descricao = "GIA"},
                new EnumDictionary(){Codigo = "10",Descricao = "GISS Online"},
                new EnumDictionary(){Codigo = "11",Descricao = "eISS"},
                new EnumDictionary(){Codigo = "12",Descricao = "DES"},
                new EnumDictionary(){Codigo = "13",Descricao = "SPED Pis Cofins"},
                new EnumDictionary(){Codigo = "14",Descricao = "MANAD"},
                new EnumDictionary(){Codigo = "15",Descricao = "IN86"},
                new EnumDictionary(){Codigo = "16",Descricao = "Sintegra"},
                new EnumDictionary(){Codigo = "17",Descricao = "SPED FCont"},
                new EnumDictionary(){Codigo = "18",Descricao = "ADE55"},
                new EnumDictionary(){Codigo = "19",Descricao = "Fiscal x Sintegra"},
                new EnumDictionary(){Codigo = "20",Descricao = "Sintegra x Fiscal"},
                new EnumDictionary(){Codigo = "21",Descricao = "Sintegra x Sintegra"},
                new EnumDictionary(){Codigo = "22",Descricao = "Fiscal x Fiscal"},
                new EnumDictionary(){Codigo = "23",Descricao = "Municipal Acre"},
                new EnumDictionary(){Codigo = "24",Descricao = "Municipal Alagoas"},
                new EnumDictionary(){Codigo = "25",Descricao = "Municipal Amapá"},
                new EnumDictionary(){Codigo = "26",Descricao = "Municipal Amazonas"},
                new EnumDictionary(){Codigo = "27",Descricao = "Municipal Bahia"},
                new EnumDictionary(){Codigo = "28",Descricao = "Municipal Ceará"},
                new EnumDictionary(){Codigo = "29",Descricao = "Municipal Distrito Federal"},
                new EnumDictionary(){Codigo = "30",Descricao = "Municipal Espirito Santo"},
                new EnumDictionary(){Codigo = "31",Descricao = "Municipal Goiás"},
                new EnumDictionary(){Codigo = "32",Descricao = "Municipal Maranhão"},
                new EnumDictionary(){Codigo = "33",Descricao = "Municipal Mato Grosso"},
                new EnumDictionary(){Codigo = "34",Descricao = "Municipal Mato Grosso do Sul"},
                new EnumDictionary(){Codigo = "35",Descricao = "Municipal Minas Gerais"},
                new EnumDictionary(){Codigo = "36",Descricao = "Municipal Pará"},
                new EnumDictionary(){Codigo = "37",Descricao = "Municipal Paraíba"},
                new EnumDictionary(){Codigo = "38",Descricao = "Municipal Paraná"},
                new EnumDictionary(){Codigo = "39",Descricao = "Municipal Pernambuco"},
                new EnumDictionary(){Codigo = "40",Descricao = "Municipal Piauí"},
                new EnumDictionary(){Codigo = "41",Descricao = "Municipal Rio de Janeiro"},
                new EnumDictionary(){Codigo = "42",Descricao = "Municipal Rio Grande do Norte"},
                new EnumDictionary(){Codigo = "43",Descricao = "Municipal Rio Grande do Sul"},
                new EnumDictionary(){Codigo = "44",Descricao = "Municipal Rondônia"},
                new EnumDictionary(){Codigo = "45",Descricao = "Municipal Roraima"},
                new EnumDictionary(){Codigo = "46",Descricao = "Municipal Santa Catarina"},
                new EnumDictionary(){Codigo = "47",Descricao = "Municipal São Paulo"},
                new EnumDictionary(){Codigo = "48",Descricao = "Municipal Sergipe"},
                new EnumDictionary(){Codigo = "49",Descricao = "Municipal Tocantins"},
                new EnumDictionary(){Codigo = "50",Descricao = "Estadual Acre"},
                new EnumDictionary(){Codigo = "51",Descricao = "Estadual Alagoas"},
                new EnumDictionary(){Codigo = "52",Descricao = "Estadual Amapá"},
                new EnumDictionary(){Codigo = "53",Descricao = "Estadual Amazonas"},
                new EnumDictionary(){Codigo = "54",Descricao = "Estadual Bahia"},
                new EnumDictionary(){Codigo = "55",Descricao = "Estadual Ceará"},
                new EnumDictionary(){Codigo = "56",Descricao = "Estadual Distrito Federal"},
                new EnumDictionary(){Codigo = "57",Descricao = "Estadual Espirito Santo"},
                new EnumDictionary(){Codigo = "58",Descricao = "Estadual Goiás"},
                new EnumDictionary(){Codigo = "59",Descricao = "Estadual Maranhão"},
                new EnumDictionary(){Codigo = "60",Descricao = "Estadual Mato Grosso"},
                new EnumDictionary(){Codigo = "61",Descricao = "Estadual Mato Grosso do Sul"},
                new EnumDictionary(){Codigo = "62",Descricao = "Estadual Minas Gerais"},
                new EnumDictionary(){Codigo = "63",Descricao = "Estadual Pará"},
                new EnumDictionary(){Codigo = "64",Descricao = "Estadual Paraíba"},
                new EnumDictionary(){Codigo = "65",Descricao = "Estadual Paraná"},
                new EnumDictionary(){Codigo = "66",Descricao = "Estadual Pernambuco"},
                new EnumDictionary(){Codigo = "67",Descricao = "Estadual Piauí"},
                new EnumDictionary(){Codigo = "68",Descricao = "Estadual Rio de Janeiro"},
                new EnumDictionary(){Codigo = "69",Descricao = "Estadual Rio Grande do Norte"},
                new EnumDictionary(){Codigo = "70",Descricao = "Estadual Rio Grande do Sul"},
                new EnumDictionary(){Codigo = "71",Descricao = "Estadual Rondônia"},
                new EnumDictionary(){Codigo = "72",Descricao = "Estadual Roraima"},
                new EnumDictionary(){Codigo = "73",Descricao = "Estadual Santa Catarina"},
                new EnumDictionary(){Codigo = "74",Descricao = "Estadual São Paulo"},
                new EnumDictionary(){Codigo = "75",Descricao = "Estadual Sergipe"},
                new EnumDictionary(){Codigo = "76",Descricao = "Estadual Tocantins"}
            };

            // Sorting by label groups the state-level "Estadual ..." entries (codes 50–76) before
            // the "Fiscal x ..." pair and all "Municipal ..." entries (codes 23–49). Each group
            // has 27 states in the same order, so a municipal code plus 27 gives the matching
            // state code.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// File extensions keyed by codes 1 to 4.
        /// </summary>
        public static List<EnumDictionary> ListaEnumExtensaoTipoArquivoDigital()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "txt";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "xml";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "imp";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "4";
            itemLista.Descricao = "pri";
            lista.Add(itemLista);

            // Label order returns imp (3), pri (4), txt (1), xml (2).
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Generation type, code 1 or 2. The labels differ only after "Documento por ", and
        /// "Extensão" precedes "Registro".
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoGeracaoArquivoDigital()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Documento por Extensão";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Documento por Registro";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Parameter data types, codes 1 to 6. The trailing comma after the last initializer is
        /// allowed in C# collection initializers.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoParametroArquivoDigital()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Texto"},
                new EnumDictionary(){Codigo = "2",Descricao = "Numérico"},
                new EnumDictionary(){Codigo = "3",Descricao = "Data"},
                new EnumDictionary(){Codigo = "4",Descricao = "Tabela"},
                new EnumDictionary(){Codigo = "5",Descricao = "Sistema"},
                new EnumDictionary(){Codigo = "6",Descricao = "Decimal"},
            };

            // Label order gives codes 3, 6, 2, 5, 4, 1: Data, Decimal, Numérico, Sistema, Tabela,
            // Texto.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Layout field types with the same first three pairs as the parameter list above.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoCampoLayout()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Texto"},
                new EnumDictionary(){Codigo = "2",Descricao = "Numérico"},
                new EnumDictionary(){Codigo = "3",Descricao = "Data"}
            };

            // Label order gives 3, 2, 1: Data, Numérico, Texto.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Document origins with codes 0 to 2 and 9.
        /// </summary>
        public static List<EnumDictionary> ListaEnumOrigemDocumento()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Processo Judicial"},
                new EnumDictionary(){Codigo = "1",Descricao = "Processo Administrativo"},
                new EnumDictionary(){Codigo = "2",Descricao = "PERDCOMP"},
                new EnumDictionary(){Codigo = "9",Descricao = "Outros"}
            };

            // Label order returns Outros (9), PERDCOMP (2), Processo Administrativo (1), Processo
            // Judicial (0).
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Record layout, 1 for delimited and 2 for fixed-position. Label order matches code order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoRegistro()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Delimitado"},
                new EnumDictionary(){Codigo = "2",Descricao = "Posicional"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Where delimiters are placed, codes 0 to 2.
        /// </summary>
        public static List<EnumDictionary> ListaEnumLocaisDelimitados()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Início, fim e entre valores"},
                new EnumDictionary(){Codigo = "1",Descricao = "Entre valores"},
                new EnumDictionary(){Codigo = "2",Descricao = "Fim e entre valores"}
            };

            // Label order gives 1, 2, 0: "Entre valores", "Fim e entre valores", "Início, fim e
            // entre valores".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// ECF document status, 0 or 1. Label order puts Cancelado (1) before Regular (0).
        /// </summary>
        public static List<EnumDictionary> ListaEnumSituacaoDocFiscalEmitidoECF()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Regular"},
                new EnumDictionary(){Codigo = "1",Descricao = "Cancelado"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Reduction-balance flag, 0 or 1. "Com ..." (1) sorts before "Sem ..." (0).
        /// </summary>
        public static List<EnumDictionary> ListaEnumBalancoReducaoDebitoImposto()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Sem Balanço de Redução"},
                new EnumDictionary(){Codigo = "1",Descricao = "Com Balanço de Redução"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Quota-division flag with the same Com/Sem pattern, so code 1 comes first.
        /// </summary>
        public static List<EnumDictionary> ListaEnumDivisaoQuotasDebitoImposto()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Sem Divisão em Quotas"},
                new EnumDictionary(){Codigo = "1",Descricao = "Com Divisão em Quotas"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// SCP/INC indicator.
        /// </summary>
        public static List<EnumDictionary> ListaEnumSCPINCDebitoImposto()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não é SCP nem INC"},
                new EnumDictionary(){Codigo = "1",Descricao = "SCP"},
                new EnumDictionary(){Codigo = "1", Descricao = "INC"}
            };

            // Label order returns "INC", then "Não é SCP nem INC", then "SCP".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Request forms with codes 1, 3 and 4. No code 2 is present.
        /// </summary>
        public static List<EnumDictionary> ListaEnumFormaPedidoPagamentoIndevido()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Processo Administrativo"},
                new EnumDictionary(){Codigo = "3",Descricao = "Dcomp"},
                new EnumDictionary(){Codigo = "4",Descricao = "Dcomp com Direito Creditório Reconhecido em Processo"}
            };

            // Label order gives 3, 4, 1. "Dcomp" is a prefix of "Dcomp com Direito...", so it
            // comes first.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Credit types with two-digit codes that jump from 07 to 11 and from 17 to 20.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoCreditoOutrasCompensacoes()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "01",Descricao = "Ressarcimento do IPI"},
                new EnumDictionary(){Codigo = "02",Descricao = "IRPJ Saldo Negativo Per. Anteriores - Próprio"},
                new EnumDictionary(){Codigo = "03",Descricao = "IRPJ Saldo Negativo Per. Anteriores - Sucedida"},
                new EnumDictionary(){Codigo = "04",Descricao = "CSLL Saldo Negativo Per. Anteriores - Próprio"},
                new EnumDictionary(){Codigo = "05",Descricao = "CSLL Saldo Negativo Per. Anteriores - Sucedida"},
                new EnumDictionary(){Codigo = "06",Descricao = "IRRF Cooperativas de Trabalho"},
                new EnumDictionary(){Codigo = "07",Descricao = "IRRF Juros sobre o Capital Próprio"},
                new EnumDictionary(){Codigo = "11",Descricao = "Outros"},
                new EnumDictionary(){Codigo = "12",Descricao = "PIS/PASEP Não-Cumulativo - Exportação"},
                new EnumDictionary(){Codigo = "13",Descricao = "Cofins Não-Cumulativa - Exportação"},
                new EnumDictionary(){Codigo = "14",Descricao = "PIS/PASEP Não-Cumulativo - Mercado Interno"},
                new EnumDictionary(){Codigo = "15",Descricao = "Cofins Não-Cumulativa - Mercado Interno"},
                new EnumDictionary(){Codigo = "16",Descricao = "PIS/PASEP Embalagens (§4º do art. 51 da Lei nº 10.833/03)"},
                new EnumDictionary(){Codigo = "17",Descricao = "Cofins Embalagens (§4º do art. 51 da Lei nº 10.833/03)"},
                new EnumDictionary(){Codigo = "20",Descricao = "Reintegra"},
            };

            // Sorted by label, so entries group by their leading word (Cofins, CSLL, IRPJ, IRRF,
            // and so on) rather than by code.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Suspension reasons, codes 1 to 7.
        /// </summary>
        public static List<EnumDictionary> ListaEnumMotivoSuspensaoImposto()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Liminar em Mandado de Segurança"},
                new EnumDictionary(){Codigo = "2",Descricao = "Depósito Judicial do Montante Integral"},
                new EnumDictionary(){Codigo = "3",Descricao = "Antecipação de Tutela"},
                new EnumDictionary(){Codigo = "4",Descricao = "Liminar em Medida Cautelar"},
                new EnumDictionary(){Codigo = "5",Descricao = "Depósito Administrativo do Montante Integral"},
                new EnumDictionary(){Codigo = "6",Descricao = "Outros"},
                new EnumDictionary(){Codigo = "7",Descricao = "Medida Judicial em que o Declarante não é o Autor"}
            };

            // Label order gives 3, 5, 2, 1, 4, 7, 6. The two "Liminar em ..." entries split on
            // "Mandado" before "Medida", and "Outros" ends the list.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Deposit flag, 0 or 1. "Com Depósito" (1) precedes "Sem Depósito" (0).
        /// </summary>
        public static List<EnumDictionary> ListaEnumDepositoSuspensaoImposto()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Sem Depósito"},
                new EnumDictionary(){Codigo = "1",Descricao = "Com Depósito"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Export document type, 0 or 1. "Simples" precedes "Simplificada" at the sixth letter ('e'
        /// before 'i'), so code order is kept.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoDocumentoExportacao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Declaração Simples"},
                new EnumDictionary(){Codigo = "1",Descricao = "Declaração Simplificada de Exportação"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Export nature, 0 for direct and 1 for indirect. Label order equals code order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumNaturezaExportacao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Natureza de Exportação Direta"},
                new EnumDictionary(){Codigo = "1",Descricao = "Natureza de Exportação Indireta"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Data-cleanup targets, codes 0 to 4. Each label begins with its registry group.
        /// </summary>
        public static List<EnumDictionary> ListaEnumDadosLimpezaDados()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Cadastro Contábil - Lançamento Contábil"},
                new EnumDictionary(){Codigo = "1",Descricao = "Cadastro Contábil - Saldo Contábil"},
                new EnumDictionary(){Codigo = "2",Descricao = "Cadastro Fiscal - Documento Fiscal - Cupom Fiscal"},
                new EnumDictionary(){Codigo = "3",Descricao = "Cadastro Fiscal - Documento Fiscal - Entradas"},
                new EnumDictionary(){Codigo = "4",Descricao = "Cadastro Fiscal - Documento Fiscal - Saídas"}
            };

            // Labels are written hierarchically, so the label sort reproduces code order: the two
            // Contábil entries, then the three Fiscal ones.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Processing status, 0 for invalid and 1 for valid. "Inválidos" precedes "Válidos".
        /// </summary>
        public static List<EnumDictionary> ListaEnumStatusProcessamentoNotaFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Processamentos Inválidos"},
                new EnumDictionary(){Codigo = "1",Descricao = "Processamentos Válidos"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Invoice direction, 1 for issued and 2 for received. Label order matches code order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoNotaFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Emitida"},
                new EnumDictionary(){Codigo = "2",Descricao = "Recebida"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Numeric codes 1 and 2 for the same two taxes that the first list in this class keys by
        /// name.
        /// </summary>
        public static List<EnumDictionary> ListaEnumApuracaoInformacaoAdicionalImposto()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "ICMSST"},
                new EnumDictionary(){Codigo = "2",Descricao = "ICMS"}
            };

            // Sorting by label returns ICMS (2) before ICMSST (1).
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        #endregion

        #region Parametrização DACON

        /// <summary>
        /// Delivery periodicity, 1 or 2. Mensal precedes Semestral.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDaconPeriodicidadeEntrega()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Mensal"},
                new EnumDictionary(){Codigo = "2",Descricao = "Semestral"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Statement type, 0 for original and 1 for amending. The label sort keeps that order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDaconTipoDemonstrativo()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Original"},
                new EnumDictionary(){Codigo = "1",Descricao = "Retificador"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Special situations, codes 0 to 6. Incorporada is 3 and Incorporadora is 4 here, while
        /// the DCTF situation list below uses the opposite pairing.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDaconDipjSituacaoEspecial()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não se Aplica"},
                new EnumDictionary(){Codigo = "1",Descricao = "Extinção"},
                new EnumDictionary(){Codigo = "2",Descricao = "Fusão"},
                new EnumDictionary(){Codigo = "3",Descricao = "Incorporação Incorporada"},
                new EnumDictionary(){Codigo = "4",Descricao = "Incorporação Incorporadora"},
                new EnumDictionary(){Codigo = "5",Descricao = "Cisão Total"},
                new EnumDictionary(){Codigo = "6",Descricao = "Cisão Parcial"}
            };

            // "Não se Aplica" (0) ends up last. "Incorporada" precedes "Incorporadora" because
            // they differ at 'a' versus 'o' after the shared "Incorporad".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Three-way yes/no with a not-applicable option, codes 0 to 2.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDaconNaoSeAplicaSimNao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não se Aplica"},
                new EnumDictionary(){Codigo = "1",Descricao = "Sim"},
                new EnumDictionary(){Codigo = "2",Descricao = "Não"}
            };

            // Label order gives 2, 0, 1. "Não" is a prefix of "Não se Aplica", so it sorts first.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Legal-person qualifications whose entries are already in label order in the source, with
        /// codes out of sequence.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDaconQualificacaoPessoalJuridica()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "2",Descricao = "Corretora Autônoma de Seguros"},
                new EnumDictionary(){Codigo = "5",Descricao = "Imune IRPJ"},
                new EnumDictionary(){Codigo = "6",Descricao = "Isenta IRPJ"},
                new EnumDictionary(){Codigo = "1",Descricao = "Pessoa Jurídica Geral"},
                new EnumDictionary(){Codigo = "3",Descricao = "PJ Componente do Sistema Financeiro"},
                new EnumDictionary(){Codigo = "4",Descricao = "Sociedade Seguradora de Capitalização"}
            };

            // Under the default culture-aware comparison, "Pessoa Jurídica Geral" precedes "PJ
            // Componente..." because 'e' precedes 'j' ignoring case. An ordinal comparison would
            // reverse the two, since uppercase 'J' has a lower code point than 'e'.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Entity types, codes 0 to 13, listed alphabetically in the source. The code numbers
        /// differ from the DIPJ entity list below.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDaconTipoEntidade()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Assistência Social"},
                new EnumDictionary(){Codigo = "5",Descricao = "Associação Civil"},
                new EnumDictionary(){Codigo = "12",Descricao = "Científica"},
                new EnumDictionary(){Codigo = "6",Descricao = "Cultural"},
                new EnumDictionary(){Codigo = "2",Descricao = "Educacional"},
                new EnumDictionary(){Codigo = "7",Descricao = "Entidade Aberta - Previdência Complementar Sem Fins Lucrativos"},
                new EnumDictionary(){Codigo = "8",Descricao = "Entidade Fechada - Previdência Complementar"},
                new EnumDictionary(){Codigo = "9",Descricao = "Filantrópica"},
                new EnumDictionary(){Codigo = "0",Descricao = "Não se Aplica"},
                new EnumDictionary(){Codigo = "4",Descricao = "Outras"},
                new EnumDictionary(){Codigo = "13",Descricao = "Poupança de Empréstimo"},
                new EnumDictionary(){Codigo = "11",Descricao = "Recreativa"},
                new EnumDictionary(){Codigo = "10",Descricao = "Sindicato"},
                new EnumDictionary(){Codigo = "3",Descricao = "Sindicato dos Trabalhadores"}
            };

            // "Sindicato" precedes "Sindicato dos Trabalhadores" because a shorter prefix sorts
            // first, so the result keeps the source order.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// PIS/Pasep and Cofins regime, codes 0 to 3.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDaconRegimeApuracaoPisPasepCofins()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não Se Aplica"},
                new EnumDictionary(){Codigo = "1",Descricao = "Regime Não Cumulativo"},
                new EnumDictionary(){Codigo = "2",Descricao = "Regime Não Cumulativo - Cumulativo"},
                new EnumDictionary(){Codigo = "3",Descricao = "Regime Cumulativo"}
            };

            // Label order gives 0, 3, 1, 2. "Regime Cumulativo" precedes both "Regime Não
            // Cumulativo" entries, and the shorter of those comes first.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Incidence with a not-applicable option, codes 0 to 2.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDaconNaoSeAplicaIncidenteNaoIncidente()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não Se Aplica"},
                new EnumDictionary(){Codigo = "1",Descricao = "Incidente"},
                new EnumDictionary(){Codigo = "2",Descricao = "Não Incidente"}
            };

            // Label order gives 1, 2, 0: Incidente, Não Incidente, Não Se Aplica.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Incidence without the not-applicable option, codes 1 and 2. Label order equals code
        /// order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDaconIncidenteNaoIncidente()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Incidente"},
                new EnumDictionary(){Codigo = "2",Descricao = "Não Incidente"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Credit determination methods, codes 1 to 3.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDaconMetodoDeterminacaoCreditos()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Vinculados à Receita Auferida Exclusivamente no Mercado Interno"},
                new EnumDictionary(){Codigo = "2",Descricao = "Interno e Exportação (Custos Diretamente Apropriados)"},
                new EnumDictionary(){Codigo = "3",Descricao = "Interno e Exportação (Receita Bruta Auferida)"}
            };

            // Label order gives 2, 3, 1. Both "Interno e Exportação" entries precede
            // "Vinculados...", and they split on "(Custos" versus "(Receita".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        #endregion

        #region "Parametrização DCTF"

        /// <summary>
        /// DCTF situation, codes 0 to 6. Incorporadora is 3 and Incorporada is 4 here, the reverse
        /// of the DACON special-situation list, so codes must not be copied between the two.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDctfSituacao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Normal"},
                new EnumDictionary(){Codigo = "1",Descricao = "Extinção"},
                new EnumDictionary(){Codigo = "2",Descricao = "Fusão"},
                new EnumDictionary(){Codigo = "3",Descricao = "Incorporação Incorporadora"},
                new EnumDictionary(){Codigo = "4",Descricao = "Incorporação Incorporada"},
                new EnumDictionary(){Codigo = "5",Descricao = "Cisão Total"},
                new EnumDictionary(){Codigo = "6",Descricao = "Cisão Parcial"},
            };

            // Label order gives 6, 5, 1, 2, 4, 3, 0, with "Normal" last.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Yes/no where "0" is Não and "1" is Sim. Label order keeps Não first.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDctfNaoSim()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não"},
                new EnumDictionary(){Codigo = "1",Descricao = "Sim"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Profit taxation forms, codes 0 to 5. Here "Real Trimestral" is 0, while the DIPJ
        /// quarterly list below gives it 2.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDctfFormaTributacaoLucro()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Real Trimestral"},
                new EnumDictionary(){Codigo = "1",Descricao = "Real Estimativa"},
                new EnumDictionary(){Codigo = "2",Descricao = "Presumido"},
                new EnumDictionary(){Codigo = "3",Descricao = "Arbitrado"},
                new EnumDictionary(){Codigo = "4",Descricao = "Imune IRPJ"},
                new EnumDictionary(){Codigo = "5",Descricao = "Isenta IRPJ"}
            };

            // Label order gives 3, 4, 5, 2, 1, 0. The "Real" entries come last, with Estimativa
            // before Trimestral.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// DCTF legal-person qualifications, codes 1 to 8.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDctfQualificacaoPessoaJuridica()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Financeira"},
                new EnumDictionary(){Codigo = "2",Descricao = "Sociedade Seguradora"},
                new EnumDictionary(){Codigo = "3",Descricao = "Corretora Autônoma Seguro"},
                new EnumDictionary(){Codigo = "4",Descricao = "Cooperativa Crédito"},
                new EnumDictionary(){Codigo = "5",Descricao = "Entidade Fechada Previdência Complementar"},
                new EnumDictionary(){Codigo = "6",Descricao = "Sociedade Cooperativa"},
                new EnumDictionary(){Codigo = "7",Descricao = "PJ Geral"},
                new EnumDictionary(){Codigo = "8",Descricao = "Sociedade Cooperativa Produto Agrícola"}
            };

            // Label order gives 4, 3, 5, 1, 7, 6, 8, 2. "Cooperativa" precedes "Corretora" at the
            // third letter, and the three "Sociedade ..." entries end the list.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Exchange-variation recognition criteria, codes 0 to 3.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDctfCriteriosReconhecimentoVariacoesMonetarias()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não se Aplica"},
                new EnumDictionary(){Codigo = "1",Descricao = "Caixa"},
                new EnumDictionary(){Codigo = "2",Descricao = "Competência"},
                new EnumDictionary(){Codigo = "3",Descricao = "Regime de Caixa - Portaria Ministerial"}
            };

            // Label order gives 1, 2, 0, 3: Caixa, Competência, Não se Aplica, Regime de Caixa.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        #endregion

        #region Parametrização DIPJ

        /// <summary>
        /// DIPJ legal-person qualifications, codes 0 to 3.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDipjQualificacaoPessoaJuridica()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não se Aplica"},
                new EnumDictionary(){Codigo = "1",Descricao = "Pessoa Jurídica"},
                new EnumDictionary(){Codigo = "2",Descricao = "Pessoa Jurídica - Componente do Sistema Financeiro"},
                new EnumDictionary(){Codigo = "3",Descricao = "Sociedade Seguradora de Capitalização"}
            };

            // The label sort keeps code order. "Pessoa Jurídica" is a prefix of the code 2 label,
            // so code 1 comes first.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// DIPJ entity types with codes 0 to 12 and 99. These are numbered differently from the
        /// DACON entity list; Cultural, for example, is 5 here and 6 there.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDipjTiposEntidade()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não se Aplica"},
                new EnumDictionary(){Codigo = "1",Descricao = "Assistência Social"},
                new EnumDictionary(){Codigo = "2",Descricao = "Educacional"},
                new EnumDictionary(){Codigo = "3",Descricao = "Sindicato dos Trabalhadores"},
                new EnumDictionary(){Codigo = "4",Descricao = "Associação Civil"},
                new EnumDictionary(){Codigo = "5",Descricao = "Cultural"},
                new EnumDictionary(){Codigo = "6",Descricao = "Entidade Fechada - Previdência Complementar"},
                new EnumDictionary(){Codigo = "7",Descricao = "Filantropia"},
                new EnumDictionary(){Codigo = "8",Descricao = "Sindicato"},
                new EnumDictionary(){Codigo = "9",Descricao = "Recreativa"},
                new EnumDictionary(){Codigo = "10",Descricao = "Científica"},
                new EnumDictionary(){Codigo = "11",Descricao = "Associação da Poupancade Empréstimo"},
                new EnumDictionary(){Codigo = "12",Descricao = "Entidade Aberta - Previdência Complementar"},
                new EnumDictionary(){Codigo = "99",Descricao = "Outras"},
            };

            // Sorted by label, so "Não se Aplica" (0) lands mid-list rather than first, and
            // "Outras" (99) follows it.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// DIPJ taxation forms, codes 1 to 9, several of which combine base forms.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDipjFormaTributacao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Real"},
                new EnumDictionary(){Codigo = "2",Descricao = "Presumido"},
                new EnumDictionary(){Codigo = "3",Descricao = "Arbitrado"},
                new EnumDictionary(){Codigo = "4",Descricao = "Real Arbitrado"},
                new EnumDictionary(){Codigo = "5",Descricao = "Presumido Arbitrado"},
                new EnumDictionary(){Codigo = "6",Descricao = "Imune IRPJ"},
                new EnumDictionary(){Codigo = "7",Descricao = "Isenta IRPJ"},
                new EnumDictionary(){Codigo = "8",Descricao = "Presumido Real"},
                new EnumDictionary(){Codigo = "9",Descricao = "Presumido Real Arbitrado"}
            };

            // Label order gives 3, 6, 7, 2, 5, 8, 9, 1, 4. Shorter labels precede their
            // extensions, for example "Presumido" before "Presumido Arbitrado" and "Real" before
            // "Real Arbitrado".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Establishment types with codes 1 to 5 and 10 to 13.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDipjTipoEstabelecimento()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Transformação"},
                new EnumDictionary(){Codigo = "2",Descricao = "Beneficiamento"},
                new EnumDictionary(){Codigo = "3",Descricao = "Montagem"},
                new EnumDictionary(){Codigo = "4",Descricao = "Acondicionamento/Reacondicionamento"},
                new EnumDictionary(){Codigo = "5",Descricao = "Ronovação/Recondicionamento"},
                new EnumDictionary(){Codigo = "10",Descricao = "Equiparados"},
                new EnumDictionary(){Codigo = "11",Descricao = "Por Opção"},
                new EnumDictionary(){Codigo = "12",Descricao = "Importador Direto"},
                new EnumDictionary(){Codigo = "13",Descricao = "Equiparados por força da lei 7.798"}
            };

            // Label order gives 4, 2, 10, 13, 12, 3, 11, 5, 1. "Equiparados" precedes its longer
            // variant.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Quarterly IRPJ/CSLL calculation, codes 0 to 4.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDipjApuracaoIRPJCSLLTrimestre()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não se Aplica"},
                new EnumDictionary(){Codigo = "1",Descricao = "Real Estimativa"},
                new EnumDictionary(){Codigo = "2",Descricao = "Real Trimestral"},
                new EnumDictionary(){Codigo = "3",Descricao = "Presumido"},
                new EnumDictionary(){Codigo = "4",Descricao = "Arbitrado"}
            };

            // Label order gives 4, 0, 3, 1, 2: Arbitrado, Não se Aplica, Presumido, Real
            // Estimativa, Real Trimestral.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Tax-substitution role, codes 0 to 2.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDipjRegimeEspecialSubstituicaoTributaria()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não se Aplica"},
                new EnumDictionary(){Codigo = "1",Descricao = "Substituto"},
                new EnumDictionary(){Codigo = "2",Descricao = "Substituido"}
            };

            // Label order gives 0, 2, 1, because "Substituido" precedes "Substituto" ('i' before
            // 't').
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// IRPJ/CSLL calculation period, codes 0 to 3.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDipjApuracaoIRPJCSLL()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não se Aplica"},
                new EnumDictionary(){Codigo = "1",Descricao = "Anual"},
                new EnumDictionary(){Codigo = "2",Descricao = "Trimestral"},
                new EnumDictionary(){Codigo = "3",Descricao = "Desobrigada"}
            };

            // Label order gives 1, 3, 0, 2: Anual, Desobrigada, Não se Aplica, Trimestral.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Street types with 45 entries: codes 1 to 44 in alphabetical label order, plus 99 for
        /// "Outro".
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDipjTipoLogradouro()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1", Descricao = "Aeroporto"},
                new EnumDictionary(){Codigo = "2", Descricao = "Alameda"},
                new EnumDictionary(){Codigo = "3", Descricao = "Área"},
                new EnumDictionary(){Codigo = "4", Descricao = "Avenida"},
                new EnumDictionary(){Codigo = "5", Descricao = "Campo"},
                new EnumDictionary(){Codigo = "6", Descricao = "Chácara"},
                new EnumDictionary(){Codigo = "7", Descricao = "Colônia"},
                new EnumDictionary(){Codigo = "8", Descricao = "Condomínio"},
                new EnumDictionary(){Codigo = "9", Descricao = "Conjunto"},
                new EnumDictionary(){Codigo = "10",Descricao = "Distrito"},
                new EnumDictionary(){Codigo = "11",Descricao = "Esplanada"},
                new EnumDictionary(){Codigo = "12",Descricao = "Estação"},
                new EnumDictionary(){Codigo = "13",Descricao = "Estrada"},
                new EnumDictionary(){Codigo = "14",Descricao = "Favela"},
                new EnumDictionary(){Codigo = "15",Descricao = "Fazenda"},
                new EnumDictionary(){Codigo = "16",Descricao = "Feira"},
                new EnumDictionary(){Codigo = "17",Descricao = "Jardim"},
                new EnumDictionary(){Codigo = "18",Descricao = "Ladeira"},
                new EnumDictionary(){Codigo = "19",Descricao = "Lago"},
                new EnumDictionary(){Codigo = "20",Descricao = "Lagoa"},
                new EnumDictionary(){Codigo = "21",Descricao = "Largo"},
                new EnumDictionary(){Codigo = "22",Descricao = "Loteamento"},
                new EnumDictionary(){Codigo = "23",Descricao = "Morro"},
                new EnumDictionary(){Codigo = "24",Descricao = "Núcleo"},
                new EnumDictionary(){Codigo = "25",Descricao = "Parque"},
                new EnumDictionary(){Codigo = "26",Descricao = "Passarela"},
                new EnumDictionary(){Codigo = "27",Descricao = "Pátio"},
                new EnumDictionary(){Codigo = "28",Descricao = "Praça"},
                new EnumDictionary(){Codigo = "29",Descricao = "Quadra"},
                new EnumDictionary(){Codigo = "30",Descricao = "Recanto"},
                new EnumDictionary(){Codigo = "31",Descricao = "Residencial"},
                new EnumDictionary(){Codigo = "32",Descricao = "Rodovia"},
                new EnumDictionary(){Codigo = "33",Descricao = "Rua"},
                new EnumDictionary(){Codigo = "34",Descricao = "Setor"},
                new EnumDictionary(){Codigo = "35",Descricao = "Sítio"},
                new EnumDictionary(){Codigo = "36",Descricao = "Travessa"},
                new EnumDictionary(){Codigo = "37",Descricao = "Trecho"},
                new EnumDictionary(){Codigo = "38",Descricao = "Trevo"},
                new EnumDictionary(){Codigo = "39",Descricao = "Vale"},
                new EnumDictionary(){Codigo = "40",Descricao = "Vereda"},
                new EnumDictionary(){Codigo = "41",Descricao = "Via"},
                new EnumDictionary(){Codigo = "42",Descricao = "Viaduto"},
                new EnumDictionary(){Codigo = "43",Descricao = "Viela"},
                new EnumDictionary(){Codigo = "44",Descricao = "Vila"},
                new EnumDictionary(){Codigo = "99",Descricao = "Outro"}
            };

            // The label sort places "Outro" (99) between "Núcleo" and "Parque" rather than at the
            // end. Accented initials such as "Área" are placed by the culture-aware comparer.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Three-way yes/no where 0 means "Não Marcado".
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDipjNaoMarcadoSimNao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não Marcado"},
                new EnumDictionary(){Codigo = "1",Descricao = "Sim"},
                new EnumDictionary(){Codigo = "2",Descricao = "Não"}
            };

            // Label order gives 2, 0, 1. "Não" is a prefix of "Não Marcado" and so precedes it.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Bookkeeping form, codes 0 to 2.
        /// </summary>
        public static List<EnumDictionary> ListaEnumParametrizacaoDipjFormaEscrituracao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Não Marcado"},
                new EnumDictionary(){Codigo = "1",Descricao = "Livro Caixa"},
                new EnumDictionary(){Codigo = "2",Descricao = "Contábil"}
            };

            // Label order gives 2, 1, 0: Contábil, Livro Caixa, Não Marcado.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        #endregion

        #region "Arquivo Digital"

        /// <summary>
        /// File encodings keyed by 1 and 2, with the encoding names as labels.
        /// </summary>
        public static List<EnumDictionary> ListaEnumArquivoDigitalEncoding()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "UTF-8"},
                new EnumDictionary(){Codigo = "2",Descricao = "Windows-1252"}
            };

            // "UTF-8" precedes "Windows-1252", so label order equals code order.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        #endregion

        #region "Livro Inventario"

        /// <summary>
        /// Inventory location, codes 1 to 3.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoMovimentoInventarioPropriedade()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "No Proprio Estabelecimento"},
                new EnumDictionary(){Codigo = "2",Descricao = "Em Outro Estabelecimento"},
                new EnumDictionary(){Codigo = "3",Descricao = "Diversas"}
            };

            // Label order gives 3, 2, 1: Diversas, Em Outro Estabelecimento, No Proprio
            // Estabelecimento.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Movement direction with letter codes E and S. Label order keeps Entrada before Saída.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoMovimentoInventarioTipoMovimento()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "E",Descricao = "Entrada"},
                new EnumDictionary(){Codigo = "S",Descricao = "Saída"}
            };

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        #endregion

        #region "Documento Fiscal"

        /// <summary>
        /// Judicial-action natures, codes 1 to 8 and 99. Each label starts with the code padded to
        /// two digits, while Codigo itself is unpadded.
        /// </summary>
        public static List<EnumDictionary> ListaEnumProcessoReferenciadoAcaoJudicialIndicadorNaturezaAcaoJudiciaria()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "01 - Decisão Judicial Transitada em Julgado, a favor da Pessoa Jurídica"},
                new EnumDictionary(){Codigo = "2",Descricao = "02 - Decisão Judicial Não Transitada em Julgado, a favor de Pessoa Jurídica"},
                new EnumDictionary(){Codigo = "3",Descricao = "03 - Decisão Judicial oriunda de Liminar de Mandado de Segurança"},
                new EnumDictionary(){Codigo = "4",Descricao = "04 - Decisão Judicial oriunda de Liminar em Medida Cautelar"},
                new EnumDictionary(){Codigo = "5",Descricao = "05 - Decisão Judicial oriunda de Antecipação de Tutela"},
                new EnumDictionary(){Codigo = "6",Descricao = "06 - Decisão Judicial Vinculada a Depósito Administrativo ou Judicial em Montante Integral"},
                new EnumDictionary(){Codigo = "7",Descricao = "07 - Medida Judicial em que a Pessoa Jurídica não é o autor"},
                new EnumDictionary(){Codigo = "8",Descricao = "08 - Súmula Vinculante aprovada pelo STF"},
                new EnumDictionary(){Codigo = "99",Descricao = "99 - Outros"}
            };

            // Returned without sorting, so the list keeps the order written above, which matches
            // the numbers at the start of each Descricao.
            return lista;
        }

        /// <summary>
        /// Inventory ownership indicator, codes 0 to 2.
        /// </summary>
        public static List<EnumDictionary> ListaEnumInventarioIndicadorPropriedade()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Item de propriedade do informante e em seu poder"},
                new EnumDictionary(){Codigo = "1",Descricao = "Item de propriedade do informante em posse de terceiros"},
                new EnumDictionary(){Codigo = "2",Descricao = "Item de propriedade de terceiros em posse do informante"}
            };

            // Not sorted, so entries come back in code order as written.
            return lista;
        }

        /// <summary>
        /// Administrative-process natures, codes 1 to 6 and 99.
        /// </summary>
        public static List<EnumDictionary> ListaEnumProcessoReferenciadoProcessoAdministrativoIndicadorNaturezaAcao()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "1",Descricao = "Processo Administrativo de Consulta"},
                new EnumDictionary(){Codigo = "2",Descricao = "Despacho Decisório"},
                new EnumDictionary(){Codigo = "3",Descricao = "Ato Declaratório Executivo"},
                new EnumDictionary(){Codigo = "4",Descricao = "Ato Declaratório Interpretativo"},
                new EnumDictionary(){Codigo = "5",Descricao = "Decisão Administrativa de DRJ ou do CARF"},
                new EnumDictionary(){Codigo = "6",Descricao = "Auto de Infração"},
                new EnumDictionary(){Codigo = "99",Descricao = "Outros"}
            };

            // Returned in source order with no sort, so "Outros" (99) stays last.
            return lista;
        }

        /// <summary>
        /// Operation direction for queries, 0 for inbound and 1 for outbound. "Entrada / Aquisição"
        /// sorts first.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoOperacaoConsultaDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Entrada / Aquisição";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Saída / Prestação";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Document operation, 0 for Entrada and 1 for Saída. Label order matches code order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoOperacaoDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Entrada";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Saída";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Service location, 0 for domestic and 1 for abroad.
        /// </summary>
        public static List<EnumDictionary> ListaEnumLocalExecucaoServicoDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Executado no País";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Executado no Exterior";
            lista.Add(itemLista);

            // Label order gives 1, 0: "Executado no Exterior" precedes "Executado no País".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Ten document situations with two-digit codes 00 to 08 and 99.
        /// </summary>
        public static List<EnumDictionary> ListaEnumSituacaoDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "00";
            itemLista.Descricao = "Documento Regular";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "01";
            itemLista.Descricao = "Documento Regular Extemporâneo";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "02";
            itemLista.Descricao = "Documento Cancelado";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "03";
            itemLista.Descricao = "Documento Cancelado Extemporâneo";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "04";
            itemLista.Descricao = "NF-e Denegada";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "05";
            itemLista.Descricao = "NF-e Numeração Inutilizada";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "06";
            itemLista.Descricao = "Documento Fiscal Complementar";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "07";
            itemLista.Descricao = "Documento Fiscal Complementar Extemporâneo";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "08";
            itemLista.Descricao = "Documento Fiscal Emitido por Regime Especial ou Norma";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "99";
            itemLista.Descricao = "Documento Fiscal Bloqueado";
            lista.Add(itemLista);

            // Label order gives 02, 03, 99, 06, 07, 08, 00, 01, 04, 05. The "Documento Cancelado"
            // entries come before the "Documento Fiscal" ones, which come before "Documento
            // Regular", and the "NF-e" entries come last.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Consumption types whose codes are uppercase unaccented phrases containing spaces.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoConsumoDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "GAS";
            itemLista.Descricao = "Gás";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "ENERGIA ELETRICA";
            itemLista.Descricao = "Energia Elétrica";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "AGUA CANALIZADA";
            itemLista.Descricao = "Água Canalizada";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "SERV COMUNICACAO";
            itemLista.Descricao = "Serviços de Comunicação";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "SERV TELECOMUNICACAO";
            itemLista.Descricao = "Serviços de Telecomunicação";
            lista.Add(itemLista);

            // Sorted by the accented label. Under the default culture-sensitive comparison "Água"
            // sorts with the A's and comes first, followed by Energia Elétrica, Gás and the two
            // Serviços entries.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Payment terms, codes 0, 1 and 9. Each label repeats its code in front.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoPagamentoDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "0 - À Vista";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "1 - À Prazo";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "9";
            itemLista.Descricao = "9 - Sem Pagamento";
            lista.Add(itemLista);

            // Because each label starts with its code, the label sort returns 0, 1, 9.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Electrical connection type, codes 1 to 3.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoLigacaoDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "1";
            itemLista.Descricao = "Monofásico";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "Bifásico";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "3";
            itemLista.Descricao = "Trifásico";
            lista.Add(itemLista);

            // Label order gives 2, 1, 3: Bifásico, Monofásico, Trifásico.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// A single-entry list whose code and label are both "Cancelada".
        /// </summary>
        public static List<EnumDictionary> ListaEnumStatusDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "Cancelada";
            itemLista.Descricao = "Cancelada";
            lista.Add(itemLista);

            // Sorting one item changes nothing, but it keeps the return shape the same as the
            // other lists.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Freight payer with letter codes E, D and T.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoFreteDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "E";
            itemLista.Descricao = "Emitente";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "D";
            itemLista.Descricao = "Destinatário";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "T";
            itemLista.Descricao = "Terceiros";
            lista.Add(itemLista);

            // Label order gives D, E, T: Destinatário, Emitente, Terceiros.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// CT-e types, codes 0 to 2.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoCTeDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "CT-e Normal";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "CT-e de Complemento de Valores";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "2";
            itemLista.Descricao = "CT-e Emitido em Hipótese de Anulação de Débito";
            lista.Add(itemLista);

            // Label order gives 1, 2, 0. After "CT-e ", "de Complemento" precedes "Emitido", which
            // precedes "Normal".
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Physical-movement flag where "0" is Sim and "1" is Não, the opposite numeric pairing to
        /// the DCTF yes/no list.
        /// </summary>
        public static List<EnumDictionary> ListaEnumMovimentacaoFisicaDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Sim";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Não";
            lista.Add(itemLista);

            // Label order puts "Não" (1) before "Sim" (0).
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Import document type, 0 or 1. "Declaração de Importação" precedes "Declaração
        /// Simplificada...".
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoDocumentoImportacaoDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Declaração de Importação";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Declaração Simplificada de Importação";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Credit origin for documents, with the same codes as the earlier credit-origin list but
        /// slightly different wording.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorOrigemCreditoDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Operação no Mercado Interno";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Operação de Importação";
            lista.Add(itemLista);

            // Label order gives 1, 0: "Operação de Importação" precedes "Operação no Mercado
            // Interno" ('d' before 'n').
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// IPI calculation period, 0 for monthly and 1 for ten-day.
        /// </summary>
        public static List<EnumDictionary> ListaEnumPerioApuracaoIpiDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Mensal";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Decendial";
            lista.Add(itemLista);

            // Label order gives 1, 0: Decendial before Mensal.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Issuer, 0 for own issue and 1 for third parties. Label order equals code order.
        /// </summary>
        public static List<EnumDictionary> ListaEnumEmitenteDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "0";
            itemLista.Descricao = "Emitente Próprio";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "1";
            itemLista.Descricao = "Terceiros";
            lista.Add(itemLista);

            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Credit instrument types with two-digit codes 00 to 03 and 99.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoTituloCreditoDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>();
            EnumDictionary itemLista = new EnumDictionary();

            itemLista.Codigo = "00";
            itemLista.Descricao = "Duplicata";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "01";
            itemLista.Descricao = "Cheque";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "02";
            itemLista.Descricao = "Promissória";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "03";
            itemLista.Descricao = "Recibo";
            lista.Add(itemLista);

            itemLista = new EnumDictionary();
            itemLista.Codigo = "99";
            itemLista.Descricao = "Outros";
            lista.Add(itemLista);

            // Label order gives 01, 00, 99, 02, 03: Cheque, Duplicata, Outros, Promissória,
            // Recibo.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Redispatch freight options, codes 0 to 2 and 9.
        /// </summary>
        public static List<EnumDictionary> ListaEnumTipoFreteComplementoDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Sem redespacho"},
                new EnumDictionary(){Codigo = "1",Descricao = "Por conta do emitente"},
                new EnumDictionary(){Codigo = "2",Descricao = "Por conta do destinatário"},
                new EnumDictionary(){Codigo = "9",Descricao = "Outros"}
            };

            // Label order gives 9, 2, 1, 0. The two "Por conta do ..." entries split on
            // "destinatário" before "emitente", and "Sem redespacho" ends the list.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        /// <summary>
        /// Cargo transport modes, codes 0 to 5 and 9.
        /// </summary>
        public static List<EnumDictionary> ListaEnumIndicadorTipoTransporteCargaDocumentoFiscal()
        {
            List<EnumDictionary> lista = new List<EnumDictionary>()
            {
                new EnumDictionary(){Codigo = "0",Descricao = "Rodoviário"},
                new EnumDictionary(){Codigo = "1",Descricao = "Ferroviário"},
                new EnumDictionary(){Codigo = "2",Descricao = "Rodo-Ferroviário"},
                new EnumDictionary(){Codigo = "3",Descricao = "Aquaviário"},
                new EnumDictionary(){Codigo = "4",Descricao = "Dutoviário"},
                new EnumDictionary(){Codigo = "5",Descricao = "Aéreo"},
                new EnumDictionary(){Codigo = "9",Descricao = "Outros"}
            };

            // Label order gives 5, 3, 4, 1, 9, 2, 0. "Aéreo" precedes "Aquaviário", and
            // "Rodo-Ferroviário" precedes "Rodoviário" because the hyphen sorts before 'v'.
            return lista.OrderBy(x => x.Descricao).ToList();
        }

        #endregion
    }
}
