/*
 * Checks how CardSol turns a number into points, suit, name and image key, its two placement
 * rules, and how DeckShuffler rebuilds the deck. Cards run in blocks of ten per suit: 1–10
 * bastoni, 11–20 spade, 21–30 coppe, 31–40 denari. A card's points are its position in its block.
 */
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;

namespace Solitario.Tests
{
    [TestFixture]
    public class CartaTest
    {
        [Test]
        public void punti_seme_nome_e_immagine_seguono_il_numero_in_blocchi_di_dieci()
        {
            // Each key is a card number, and its value lists the expected points, suit, spoken
            // name and image key in that order; 14 is the fourth card of the second block, so it
            // is 4 di spade.
            var casi = new Dictionary<int, object[]>
            {
                { 1, new object[] { 1, Seme.Bastoni, "asso di bastoni", "_01B" } },
                { 14, new object[] { 4, Seme.Spade, "4 di spade", "_04S" } },
                { 27, new object[] { 7, Seme.Coppe, "7 di coppe", "_07C" } },
                { 40, new object[] { 10, Seme.Denari, "10 di denari", "_10D" } },
            };
            foreach (var caso in casi)
            {
                var c = new CardSol(caso.Key);
                CollectionAssert.AreEqual(caso.Value, new object[] { c.getPoints(), c.getSeme(), c.getName(), c.getNameImg() }, "carta " + caso.Key);
                // The image key must resolve in the project resources.
                Assert.IsNotNull(Properties.Resources.ResourceManager.GetObject(c.getNameImg()), c.getNameImg());
            }
            // Numbers outside 1..40 give zero points.
            Assert.AreEqual(0, new CardSol(0).getPoints());
            Assert.AreEqual(0, new CardSol(41).getPoints());
        }

        [Test]
        public void sulla_pila_di_terra_va_una_carta_piu_bassa_di_uno_e_di_altro_seme()
        {
            var quattroBastoni = new CardSol(4);
            // 13 is 3 di spade, one lower and of another suit, so it goes on 4 di bastoni; 3 has
            // the same suit, 12 is two lower and 15 is higher.
            Assert.IsTrue(new CardSol(13).isCorrect(quattroBastoni));
            Assert.IsFalse(new CardSol(3).isCorrect(quattroBastoni));
            Assert.IsFalse(new CardSol(12).isCorrect(quattroBastoni));
            Assert.IsFalse(new CardSol(15).isCorrect(quattroBastoni));
        }

        [Test]
        public void sulla_pila_del_seme_va_la_carta_seguente_dello_stesso_seme()
        {
            var quattroCoppe = new CardSol(24);
            // 25 (5 di coppe) follows 24 (4 di coppe) on the suit pile; 15 has the wrong suit, and
            // 26 and 23 have the wrong rank.
            Assert.IsTrue(new CardSol(25).isCorrectToComplete(quattroCoppe));
            Assert.IsFalse(new CardSol(15).isCorrectToComplete(quattroCoppe));
            Assert.IsFalse(new CardSol(26).isCorrectToComplete(quattroCoppe));
            Assert.IsFalse(new CardSol(23).isCorrectToComplete(quattroCoppe));
        }

        [Test]
        public void il_mazzo_mescolato_ha_40_carte_nuove_da_1_a_40()
        {
            var vecchia = new CardSol(5);
            vecchia.setScartata(true);
            var mazzo = new List<CardSol> { vecchia };

            // The list passed by reference ends up holding all 40 numbers as fresh cards: the old
            // discarded instance is gone, and no card keeps a discarded or ground flag.
            DeckShuffler.mescolaMazzo(ref mazzo);

            CollectionAssert.AreEquivalent(Enumerable.Range(1, 40), mazzo.Select(c => c.getValue()));
            CollectionAssert.DoesNotContain(mazzo, vecchia);
            Assert.IsFalse(mazzo.Any(c => c.getScartata() || c.getTerra()));
            // The order must not be the sorted one.
            CollectionAssert.AreNotEqual(Enumerable.Range(1, 40), mazzo.Select(c => c.getValue()));
        }
    }
}
