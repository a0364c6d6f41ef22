/*
 * Static helpers: a CNPJ check-digit validator and today's date as yyyy-MM-dd text.
 */
using System;
using System.Linq;

namespace ZenriVia.Service
{
    public static class Validacoes
    {
        /// <summary>
        /// Accepts raw digits or the masked form "12.345.678/0001-90"; checks both check digits.
        /// </summary>
        public static bool ValidaCNPJ(string cnpj)
        {
            string num = new string((cnpj ?? "").Where(char.IsDigit).ToArray());
            // Strings made of one repeated digit, such as all zeros, are rejected here because
            // they would pass the check-digit sums.
            if (num.Length != 14 || num.All(c => c == num[0]))
                return false;

            int[] pesos = { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            for (int n = 12; n <= 13; n++)
            {
                int soma = 0;
                for (int i = 0; i < n; i++)
                    soma += (num[i] - '0') * pesos[i + 13 - n];
                int resto = soma % 11;
                int digito = resto < 2 ? 0 : 11 - resto;
                if (num[n] - '0' != digito)
                    return false;
            }
            return true;
        }

        public static string getDataAtual()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }
    }
}
