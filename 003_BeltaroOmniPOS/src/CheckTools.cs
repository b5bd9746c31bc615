namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Lógicas para o tratamento de números do Comanda.
    /// </summary>
    public static class CheckTools
    {
        /// <summary>
        /// Calcula o C3 de um número de comanda.
        /// </summary>
        /// <param name="checkNumber">Número da comanda.</param>
        public static string CalculateC3(string checkNumber)
        {
            // Blank input yields an empty string rather than a digit.
            if (string.IsNullOrWhiteSpace(checkNumber))
            {
                return "";//Não faz sentido calcular o C3 se a comanda for vazia.
            }
            string checkNumberOnlyNumbers = "";
            foreach (char character in checkNumber)
            {
                checkNumberOnlyNumbers += (char.IsDigit(character) ? character : '0');//O erro possivel na conversão é garantido que não ocorra, devido ao If.
            }
            // Longer input keeps its length, so the weights then start above 7.
            checkNumberOnlyNumbers = checkNumberOnlyNumbers.PadLeft(6, '0');//Aumenta a comanda em questão para o tamanho necessário pra calcular o c3.
            int number = 0;
            int index = 1;
            foreach (char character in checkNumberOnlyNumbers)
            {
                // Weights run from length+1 down to 2. For example, "123" pads to "000123" and
                // sums 1*4 + 2*3 + 3*2 = 16.
                number += int.Parse(character.ToString()) * (checkNumberOnlyNumbers.Length + 2 - index);
                index++;
            }
            // 16 * 10 = 160, and 160 % 11 = 6, giving "6". A remainder of 10 folds to 0.
            number = number * 10 % 11 % 10;
            return number.ToString();
        }
    }
}
