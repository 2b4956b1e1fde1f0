/*
 * Encrypts a console-entered line with a block transposition: the text is padded to whole blocks
 * of length n, each block is reordered by a 1-based permutation, and the blocks are joined and
 * printed.
 */
using System;
using System.Collections.Generic;

namespace PR02
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Введите текст для шфрования");
            string word = Console.ReadLine();
            Console.WriteLine("Введите длину блока: ");
            int n = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Введите таблицу перетановки");

            // Entry j is the 1-based source position copied into output position j of every block,
            // so each value must lie in 1..n.
            var peretan = new List<int>();
            {
                for (int i = 0; i < n; i++)
                {
                    Console.Write("{0} - ", i + 1);
                    peretan.Add(Convert.ToInt32(Console.ReadLine()));
                }
            }
            List<List<char>> table = new List<List<char>>();
            List<char> s = new List<char>();

            // Padding with '*' makes every block full; n must be positive for the modulo. Example:
            // "abcde" with n = 3 becomes "abcde*".
            while (word.Length % n != 0)
            {
                word = word + '*';
            }

            for (int i = 0; i < word.Length;)
            {
                for (int g = 0; g < n; g++)
                {
                    s.Add(word[i + g]);
                }
                table.Add(s);
                s = new List<char>();

                i += n;
            }
            string coded = "";
            for (int i = 0; i < table.Count; i++)
            {
                var newlist = new List<char>();
                for (int j = 0; j < n; j++)
                {
                    // With table 3 1 2, block "abc" becomes "cab" and "de*" becomes "*de", giving
                    // "cab*de".
                    newlist.Add(table[i][peretan[j] - 1]);
                }
                table[i] = newlist;
            }
            foreach (var item in table)
            {
                foreach (var item2 in item)
                {
                    coded += item2;
                }
            }
            Console.WriteLine(coded);
            Console.ReadLine();
        }
    }
}
