/*
 * String helpers for the point of sale: cuts by length or marker, case-insensitive extraction
 * between markers, LIKE-style matching with %, character filters, and checks of Brazilian CPF,
 * CNPJ, CEP and state codes, e-mail and JSON. Each method stands alone and shares no state. Null
 * handling differs by method: some return "" or false for null, while others use the string
 * directly.
 */
namespace Beltaro.OmniPOS
{
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;

    public static class StringExtension
    {
        /// <summary>
        /// A negative length or a null value gives "". A length at or past the end returns the
        /// whole string, and "ABCDE".Left(3) is "ABC".
        /// </summary>
        public static string Left(this string value, int length)
        {
            if (length < 0 || value == null)
                return "";

            return value.Length <= length ? value : value.Substring(0, length);
        }
        
        /// <summary>
        /// Returns the text before the first occurrence of search, or "" when search is absent;
        /// "a=b=c".Left("=") is "a".
        /// </summary>
        public static string Left(this string value, string search)
        {
            int indexOf = value.IndexOf(search);
            return indexOf < 0 ? "" : value.Substring(0, indexOf);
        }
        
        /// <summary>
        /// Returns the last length characters, and a string no longer than length comes back whole;
        /// "ABCDE".Right(2) is "DE".
        /// </summary>
        public static string Right(this string value, int length)
        {
            return value.Length > length ? value.Substring(value.Length - length) : value;
        }
        
        /// <summary>
        /// Steps IndexOf forward to the last occurrence of search and returns what follows it, so
        /// "a/b/c".Right("/") gives "c" (last match at 3, substring from 4). An absent search, or
        /// one that ends the string, gives "".
        /// </summary>
        public static string Right(this string value, string search)
        {
            int lastIndex = -1;
            
            while (value.IndexOf(search, lastIndex + 1) >= 0)
                lastIndex = value.IndexOf(search, lastIndex + 1);
            
            return lastIndex < 0 || lastIndex + search.Length >= value.Length ? "" : value.Substring(lastIndex + search.Length);
        }
        
        /// <summary>The path ending in one backslash (C:\Pos gives C:\Pos\); null gives "".</summary>
        public static string AddBS(this string value)
        {
            if (value == null)
                return "";
            // TrimEnd only affects the test: a backslash followed by trailing spaces counts as
            // present, and the value is then returned with its spaces.
            return value.TrimEnd().Right(1) == @"\" ? value : value + @"\";
        }

        /// <summary>
        /// Only null is replaced, by "" unless another text is given; an empty string is kept.
        /// </summary>
        public static string Nvl(this string value, string replaceTo = "")
        {
            return value ?? replaceTo;
        }
        
        /// <summary>
        /// Compares with string ==, which is ordinal, so a null value matches a null entry.
        /// </summary>
        public static bool InList(this string value, params string[] list)
        {
            foreach (string str in list)
            {
                if (value == str)
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// The generic form takes any sequence, and each element's Equals(object) decides the
        /// match.
        /// </summary>
        public static bool InList<T>(this T value, IEnumerable<T> list)
        {
            foreach (T other in list)
            {
                if (other.Equals((object)value))
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Case-insensitive, culture-aware search for the text between the first searchBegin and
        /// the next searchEnd after it; if either is missing the result is "". For example,
        /// "&lt;b&gt;x&lt;/b&gt;".Extract("&lt;b&gt;", "&lt;/b&gt;") finds start 0 and end 4 and
        /// returns "x".
        /// </summary>
        public static string Extract(this string value, string searchBegin, string searchEnd)
        {
            int startIndex = value.IndexOf(searchBegin, StringComparison.CurrentCultureIgnoreCase);
            if (startIndex < 0)
                return "";
            int endIndex = value.IndexOf(searchEnd, startIndex + searchBegin.Length, StringComparison.CurrentCultureIgnoreCase);
            if (endIndex < 0)
                return "";
            return startIndex < 0 || endIndex < 0 || endIndex <= startIndex
                ? ""
                : value.Substring(startIndex + searchBegin.Length, endIndex - startIndex - searchBegin.Length);
        }
        
        /// <summary>
        /// Returns the occurrence-th pair. Each next searchBegin is looked for after the previous
        /// searchEnd, so pairs never overlap. For "[a][b]" with "[" and "]", occurrence 2 moves to
        /// start 3 and end 5 and gives "b". An occurrence of 0 or less, or one past the last pair,
        /// gives "".
        /// </summary>
        public static string Extract(this string value, string searchBegin, string searchEnd, int occurrence)
        {
            int count = 0;
            string result = "";
            int endIndex;
            var startIndex = value.IndexOf(searchBegin, StringComparison.CurrentCultureIgnoreCase);
            if (startIndex < 0)
                return "";
            if ((endIndex = value.IndexOf(searchEnd, startIndex + searchBegin.Length, StringComparison.CurrentCultureIgnoreCase)) < 0)
                return "";
            while (startIndex >= 0 && endIndex >= 0 && endIndex > startIndex)
            {
                ++count;
                if (occurrence == count)
                {
                    result = value.Substring(startIndex + searchBegin.Length, endIndex - startIndex - searchBegin.Length);
                    break;
                }
                if ((startIndex = value.IndexOf(searchBegin, endIndex + searchEnd.Length, StringComparison.CurrentCultureIgnoreCase)) >= 0 &&
                    (endIndex = value.IndexOf(searchEnd, startIndex + searchBegin.Length, StringComparison.CurrentCultureIgnoreCase)) >= 0)
                    continue;
                break;
            }
            return result;
        }
        
        /// <summary>
        /// An odd padding puts the extra character on the right: "ab".PadCenter(5) pads to 3 on the
        /// left, then to 5 on the right, giving " ab  ". A null string, or one already at least
        /// width long, comes back unchanged.
        /// </summary>
        public static string PadCenter(this string s, int width, char c = ' ')
        {
            if (s == null || width <= s.Length)
                return s;
            
            var padding = width - s.Length;
            return s.PadLeft(s.Length + padding / 2, c).PadRight(width, c);
        }
        
        /// <summary>
        /// Only a leading and/or trailing % acts as a wildcard, tested with case-sensitive
        /// Contains, StartsWith or EndsWith; a % inside the pattern is literal. A lone "%" becomes
        /// StartsWith(""), which matches everything.
        /// </summary>
        public static bool Like(this string s, string expr)
        {
            if (expr.Length > 1 && expr.Substring(expr.Length - 1) == "%" && expr.Substring(0, 1) == "%")
            {
                expr = expr.Substring(0, expr.Length - 1);
                expr = expr.Substring(1);
                return s.Contains(expr);
            }
            if (expr.Substring(expr.Length - 1) == "%")
            {
                expr = expr.Substring(0, expr.Length - 1);
                return s.StartsWith(expr);
            }
            if (expr.Substring(0, 1) == "%")
            {
                expr = expr.Substring(1);
                return s.EndsWith(expr);
            }
            return s == expr;
        }
        
        /// <summary>
        /// Builds a character class from the platform's invalid file-name characters. The first
        /// alternative also takes trailing dots, together with any invalid characters just before
        /// them, so "a.." becomes "a_". Every other run of invalid characters becomes a single "_".
        /// </summary>
        public static string AsValidFileName(this string s)
        {
            var invalidChars = Regex.Escape(new string(Path.GetInvalidFileNameChars()));
            var regexSearch = string.Format("([{0}]*\\.+$)|([{0}]+)", invalidChars);

            return Regex.Replace(s, regexSearch, "_");
        }
        
        /// <summary>
        /// Removes dots and dashes after trimming, requires exactly 11 digits, then recomputes both
        /// check digits with mod 11 and compares them with the last two characters.
        /// </summary>
        public static bool IsValidCPF(this string cpf)
        {
            int[] c = new int[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] d = new int[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            
            Regex numberRegex = new Regex("^[0-9]+$");
            
            cpf = cpf.Trim();
            cpf = cpf.Replace(".", "").Replace("-", "");
            if (cpf.Length != 11)
                return false;
            
            if (!numberRegex.IsMatch(cpf))
                return false;
            
            string tempCpf = cpf.Substring(0, 9);
            var soma = 0;
            for (var i = 0; i < 9; i++)
                soma += int.Parse(tempCpf[i].ToString()) * c[i];
            
            // A remainder below 2 gives digit 0; otherwise the digit is 11 minus the remainder.
            // For 111.444.777-35 the weighted sum of 111444777 is 162, and 162 mod 11 is 8, so the
            // first digit is 3.
            var resto = soma % 11;
            if (resto < 2)
                resto = 0;
            else
                resto = 11 - resto;
            
            string digito = resto.ToString();
            tempCpf = tempCpf + digito;
            
            soma = 0;
            // The second pass weights the nine digits plus the first check digit from 11 down to
            // 2; for the example the sum is 204, 204 mod 11 is 6, so the second digit is 5 and the
            // pair is "35".
            for (var i = 0; i < 10; i++)
                soma += int.Parse(tempCpf[i].ToString()) * d[i];
            
            resto = soma % 11;
            if (resto < 2)
                resto = 0;
            else
                resto = 11 - resto;
            
            digito = digito + resto;
            
            return cpf.EndsWith(digito);
        }
        
        public static bool IsValidCNPJ(this string cnpj)
        {
            if (string.IsNullOrWhiteSpace(cnpj))
                return false;
            
            // An empty char array makes TrimEnd and TrimStart remove white space.
            cnpj = cnpj.TrimEnd(new char[0]).TrimStart(new char[0]);
            cnpj = cnpj.TrimEnd(new char[0]).TrimStart(new char[0])
                .Replace("/", "")
                .Replace("-", "")
                .Replace(".", "");
            
            double numCNPJ = 0;
            // double.TryParse leaves 0 on failure, so non-numeric text and an all-zero number are
            // both rejected by the next test.
            double.TryParse(cnpj, out numCNPJ);
            
            if (cnpj.Length < 14 || numCNPJ == 0)
                return false;
            
            var firstSum = 0;
            var secondSum = 0;
            var position = 1;
            
            // Only the first 12 characters are weighted, and only the last 2 are compared with the
            // computed digits.
            foreach (var ch in cnpj.Left(12).ToCharArray())
            {
                if (int.Parse(ch.ToString()) == 0 && ch.ToString() != "0")
                    return false;
                
                // For positions 1..12 these give weights 5,4,3,2,9,8,7,6,5,4,3,2 for firstSum and
                // 6,5,4,3,2,9,8,7,6,5,4,3 for secondSum.
                firstSum += ((position < 5 ? 6 : 14) - position) * int.Parse(ch.ToString());
                secondSum += ((position < 6 ? 7 : 15) - position) * int.Parse(ch.ToString());
                ++position;
            }
            
            var firstRemainder = firstSum % 11;
            // The first check digit joins the second sum with weight 2. For 11.222.333/0001-81 the
            // first sum is 102 (102 mod 11 = 3, giving digit 8), and the second is 104 + 16 = 120
            // (120 mod 11 = 10, giving digit 1), so the result is "81".
            var secondRemainder = (secondSum + 2 * (firstRemainder < 2 ? 0 : 11 - firstRemainder)) % 11;
            
            return (firstRemainder < 2 ? 0 : 11 - firstRemainder).ToString() +
                   (secondRemainder < 2 ? 0 : 11 - secondRemainder).ToString() == cnpj.Right(2);
        }
        
        /// <summary>
        /// A null value gives false. Punctuation is dropped before counting, so "01310-100" passes
        /// with its 8 digits.
        /// </summary>
        public static bool IsValidCEP(this string CEP)
        {
            if (CEP == null)
                return false;
            // Only the digits count toward the 8 characters.
            return CEP.NumbersOnly().Length == 8;
        }
        
        public static bool IsValidEmail(this string email)
        {
            if (email == null)
                return false;
            return new Regex("\\w+@[a-zA-Z_]+?\\.[a-zA-Z]{2,3}").IsMatch(email);
        }
        
        /// <summary>
        /// Exact, case-sensitive match against the 27 two-letter federative unit codes, so "sp"
        /// fails.
        /// </summary>
        public static bool IsValidUF(this string uf)
        {
            if (uf == null)
                return false;
            return new List<string>()
                  {
                    "AC",
                    "AL",
                    "AP",
                    "AM",
                    "BA",
                    "CE",
                    "DF",
                    "ES",
                    "GO",
                    "MA",
                    "MT",
                    "MS",
                    "MG",
                    "PA",
                    "PB",
                    "PR",
                    "PE",
                    "PI",
                    "RJ",
                    "RN",
                    "RS",
                    "RO",
                    "RR",
                    "SC",
                    "SP",
                    "SE",
                    "TO"
                  }.Contains(uf);
        }
        
        /// <summary>
        /// Any character that is not a word character, '.', '@' or '-' becomes a space. The text is
        /// then encoded as ISO-8859-8 and the bytes are decoded as UTF-8, which leaves ASCII text
        /// unchanged.
        /// </summary>
        public static string RemoveSpecialChars(this string s1)
        {
            if (s1 == null)
                return s1;
            
            string s2 = Regex.Replace(s1, "[^\\w\\.@-]", " ");
            byte[] bytes = Encoding.GetEncoding("iso-8859-8").GetBytes(s2);
            string code = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            return code;
        }
        
        /// <summary>
        /// Returns true for any character outside ASCII letters, digits and space, accented letters
        /// included; null gives false.
        /// </summary>
        public static bool ContainSpecialCharsExceptSpace(this string s)
        {
            if (s == null)
                return false;
            return Regex.IsMatch(s, "[^a-zA-Z0-9 ]");
        }
        
        /// <summary>
        /// Same as RemoveSpecialChars, but ',' and '/' are also kept.
        /// </summary>
        public static string RemoveSpecialCharsExceptVirgula(this string s1)
        {
            if (s1 == null)
                return s1;
            
            string s2 = Regex.Replace(s1, "[^\\w,/\\.@-]", " ");
            byte[] bytes = Encoding.GetEncoding("iso-8859-8").GetBytes(s2);
            string code = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            return code;
        }
        
        /// <summary>
        /// Removes each ASCII digit 0 to 9 through paired Replace calls with empty strings. Null or
        /// whitespace-only text comes back unchanged.
        /// </summary>
        public static string RemoveDigits(this string s)
        {
            if (string.IsNullOrWhiteSpace(s))
                return s;
            
            string[] digits = new string[]
            {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"
            };
            string[] replacements = new string[]
            {
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                ""
            };
            for (int index = 0; index < digits.Length; ++index)
                s = s.Replace(digits[index], replacements[index]);
            
            return s;
        }
        
        /// <summary>
        /// Decomposes the text to Unicode form D and drops the nonspacing marks, so "ação" becomes
        /// "acao".
        /// </summary>
        public static string RemoveAccents(this string text)
        {
            StringBuilder stringBuilder = new StringBuilder();
            
            foreach (char c in text.Normalize(NormalizationForm.FormD).ToCharArray())
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    stringBuilder.Append(c);
            }
            return stringBuilder.ToString();
        }
        
        /// <summary>
        /// Lowercases everything, then raises each a-z letter that starts a word. Word boundaries
        /// follow .NET's Unicode \w, but only a-z is raised, so a word that starts with an accented
        /// letter, such as "água", stays lowercase.
        /// </summary>
        public static string ToTitleCase(this string s1)
        {
            return Regex.Replace(s1.ToLower(), "\\b[a-z]", (MatchEvaluator)(m1 => m1.Value.ToUpper()));
        }
        
        /// <summary>
        /// Unlike NumbersOnly, this keeps dots: "1.234,56" gives "1.23456".
        /// </summary>
        public static string DigitsOnly(this string s)
        {
            return Regex.Replace(s, "[^0-9.]", "");
        }
        
        /// <summary>
        /// Keeps only 0 to 9, so "01310-100" gives "01310100".
        /// </summary>
        public static string NumbersOnly(this string s)
        {
            return Regex.Replace(s, "[^0-9]", "");
        }
        
        /// <summary>
        /// An empty string gives true, since no character fails the ASCII-digit test.
        /// </summary>
        public static bool IsNumbersOnly(this string s)
        {
            foreach (char c in s)
            {
                if (c < '0' || c > '9')
                    return false;
            }
            return true;
        }
        
        /// <summary>
        /// Keeps ASCII letters, the listed Portuguese accented letters, hyphens and whitespace.
        /// LettersOnly below is the same without the hyphen.
        /// </summary>
        public static string LettersOnlyAndHifen(this string s)
        {
            return Regex.Replace(s, "[^A-Za-z-áéíóúàèìòùâêîôûãõçÁÉÍÓÚÀÈÌÒÙÂÊÎÔÛÃÕÇ\\s]{1,}", "");
        }
        
        public static string LettersOnly(this string s)
        {
            return Regex.Replace(s, "[^A-Za-záéíóúàèìòùâêîôûãõçÁÉÍÓÚÀÈÌÒÙÂÊÎÔÛÃÕÇ\\s]{1,}", "");
        }
        
        /// <summary>
        /// Only ASCII letters, digits, space and underscore are kept, so accented letters are
        /// removed.
        /// </summary>
        public static string AlphaNumericsOnly(this string s)
        {
            return Regex.Replace(s, "[^A-Za-z0-9 _]", "");
        }
        
        /// <summary>
        /// Concatenates count copies. A count of 0 gives "", and null or empty input gives ""
        /// whatever the count.
        /// </summary>
        public static string Repeat(this string input, int count)
        {
            if (!string.IsNullOrEmpty(input))
            {
                var stringBuilder = new StringBuilder(input.Length * count);
                
                for (int index = 0; index < count; ++index)
                    stringBuilder.Append(input);
                
                return stringBuilder.ToString();
            }
            return string.Empty;
        }
        
        public static int At(this string value, string findString)
        {
            return value.At(findString, 1);
        }
        /// <summary>
        /// occurs is counted from 1, and the result is a 0-based index, or -1 when not found. The
        /// comparison is ordinal and matches may overlap, so "aaa".At("aa", 2) is 1.
        /// </summary>
        public static int At(this string value, string findString, int occurs)
        {
            int position = -1;
            int matches = 0;
            for (int index = 0; index < value.Length; ++index)
            {
                if (index + findString.Length <= value.Length && value.Substring(index, findString.Length) == findString)
                {
                    ++matches;
                    if (matches == occurs)
                    {
                        position = index;
                        break;
                    }
                }
            }
            return position;
        }
        public static int Rat(this string value, string findString)
        {
            return value.Rat(findString, 1);
        }
        /// <summary>
        /// Walks end positions from the string's end back to 0, so occurrences are counted from the
        /// right and may overlap; "abcabc".Rat("abc") returns 3.
        /// </summary>
        public static int Rat(this string value, string findString, int occurs)
        {
            int position = -1;
            int matches = 0;
            for (int index = value.Length; index >= 0; --index)
            {
                if (index - findString.Length >= 0 && value.Substring(index - findString.Length, findString.Length) == findString)
                {
                    ++matches;
                    if (matches == occurs)
                    {
                        position = index - findString.Length;
                        break;
                    }
                }
            }
            return position;
        }
        
        /// <summary>
        /// Splits on single spaces and rejoins the non-empty pieces. This folds runs of spaces into
        /// one and drops spaces at both ends, so "  a   b " gives "a b". Tabs and other whitespace
        /// are left in place.
        /// </summary>
        public static string RemoveSpaces(this string text)
        {
            if (text.IsNullOrEmpty())
                return "";
            
            string strText = "";
            
            if (text.Contains(" "))
            {
                foreach (string replacement in text.Split(' '))
                {
                    if (replacement.Length > 0 && replacement != " ")
                    {
                        if (strText == "")
                            strText = replacement;
                        else
                            strText = strText + " " + replacement;
                    }
                }
            }
            else
                strText = text;
            
            return strText;
        }
        
        /// <summary>
        /// Only object or array text qualifies: after trimming it must be wrapped in {} or [] and
        /// parse with JToken.Parse. A bare number or quoted string gives false.
        /// </summary>
        public static bool IsValidJson(this string stringValue)
        {
            if (string.IsNullOrWhiteSpace(stringValue))
                return false;
            
            var strInput = stringValue.Trim();

            if (strInput.StartsWith("{") && strInput.EndsWith("}") || strInput.StartsWith("[") && strInput.EndsWith("]"))
            {
                try
                {
                    JToken.Parse(strInput);
                    return true;
                }
                catch (Newtonsoft.Json.JsonReaderException)
                {
                    return false;
                }
            }
            return false;
        }
    }
}
