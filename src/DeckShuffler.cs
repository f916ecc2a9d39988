using System;
using System.Collections.Generic;

namespace Solitario
{
    /// <summary>
    /// Builds a freshly shuffled deck of 40 new cards.
    /// </summary>
    class DeckShuffler
    {
        /// <summary>
        /// viene scambiata la prima parola con la seconda nell'array
        /// </summary>
        /// <param name="V">array contenente le parole</param>
        /// <param name="i">parola indice 1</param>
        /// <param name="j">parola indice 2</param>
        public static void swap(int[] V, int i, int j)
        {
            int t;
            t = V[i];
            V[i] = V[j];
            V[j] = t;
        }

        /// <summary>
        /// mescola le carte memorizzate in una lista fornendone la lista mescolata
        /// </summary>
        /// <param name="m">lista delle 40 carte mescolate</param>
        public static void mescolaMazzo(ref List<CardSol> m)
        {
            // Holds the card numbers 1..40; each slot becomes one card in list order.
            int[] m1 = new int[40];
            int A = 0;
            int B = 0;

            for (int i = 0; i < 40; i++)
                m1[i] = i + 1;

            Random r = new Random();
            // r1 is between 4 and 15, so the outer loop makes 3 to 14 passes.
            int r1 = r.Next(4, 16);
            for (int k = 1; k < r1; k++)
                for (int i = 0; i < 40; i++)
                {
                    A = r.Next(0, 40);
                    swap(m1, A, i);
                    A = r.Next(0, 40);
                    // B is i+3 while that stays at most 36; from i = 34 on it is i/2, e.g. i = 39
                    // gives 19.
                    B = (i + 3 > 36) ? i / 2 : i + 3;
                    swap(m1, A, B);
                }

            // The list passed in is emptied and refilled, so earlier card objects and their states
            // are dropped.
            m.Clear();
            for (int i = 0; i < 40; i++)
            {
                m.Add(new CardSol(m1[i]));
            }
        }

    }
}
