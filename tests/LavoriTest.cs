/*
 * Drives the game window through ProvaTavolo, with one test per job the user sees: starting,
 * dealing, drawing, placing, moving, winning, giving up, new game, help, toggles and pile
 * readings. Going by these tests, Avvia's three flags are: an Italian voice is present, silent
 * mode, and skip intro. Disponi lays a known table: the card in hand, the deck drawn from its end,
 * ground piles with their top card last, and then card counts on the suit piles. Keys go in
 * through Premi and clicks through Clic. Results are read from the piles, the hand, the spoken
 * lines (Detto) and the console lines (Righe); pile 7 is the discard pile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace Solitario.Tests
{
    /// <summary>
    /// One short test for each job of the program, through Form1 as Program.Main builds it.
    /// </summary>
    [TestFixture]
    public class LavoriTest : ProvaTavolo
    {
        [Test]
        public void avvio_senza_voce_italiana_forza_il_silenzio_e_mostra_l_intro()
        {
            // With no Italian voice, silent mode is forced on and its box is disabled, so the
            // intro appears as a dialog instead of being spoken.
            Avvia(false, false, false);

            Assert.IsTrue(Casella("silentCB").Checked);
            Assert.IsFalse(Casella("silentCB").Enabled);
            Assert.IsInstanceOf<messageForm>(dialoghi.Single());
            // "Non mostrare più" was left checked: Salta Intro is set for the next start
            Assert.IsTrue(Casella("skipIntroCB").Checked);
            // Dealing still happens, and the console ends on the input prompt.
            StringAssert.Contains("Metto a terra 6 carte", uscita.ToString());
            StringAssert.EndsWith("Posizione Attendo input======>", Righe().Last());
            // Ctrl+S cannot leave silent mode here.
            tavolo.Premi(Keys.Control | Keys.S);
            Assert.IsTrue(Casella("silentCB").Checked);
        }

        [Test]
        public void la_distribuzione_usa_40_carte_e_annuncia_pile_di_terra_e_semi()
        {
            Avvia(true, false, true);

            // After dealing, every number from 1 to 40 is on the table exactly once.
            CollectionAssert.AreEqual(Enumerable.Range(1, 40), Carte());
            var detto = Detto().ToList();
            // The six spoken lines after "Pile di terra" are the ground piles in order: the name
            // of the single card, or "vuota" for an empty pile.
            int terra = detto.IndexOf("Pile di terra");
            for (int n = 1; n <= 6; n++)
            {
                Assert.LessOrEqual(Pila(n).Count, 1);
                Assert.AreEqual(Pila(n).Count == 0 ? "vuota" : Pila(n)[0].getName(), detto[terra + n]);
            }
            // The line after the sixth pile starts the suit-pile reading or says there are no aces
            // yet.
            StringAssert.IsMatch("^(Pila bastoni|Pila spade|Pila coppe|pila denari|Non ci sono assi)", detto[terra + 7]);
        }

        [Test]
        public void la_carta_pescata_va_da_sola_sul_seme_se_puo_altrimenti_si_chiede_dove()
        {
            Avvia(true, false, true);
            // Hand 7 di coppe; the deck, drawn from its end, gives asso di denari, then 2 di
            // denari, then 5 di coppe.
            Disponi(27, new[] { 25, 32, 31 }, new int[0][]);

            // Key 7 discards 7 di coppe. The ace and the 2 di denari drawn next go straight onto
            // the suit pile, and 5 di coppe fits nowhere by itself, so it stays in hand with a
            // prompt.
            tavolo.Premi(Keys.D7);

            Assert.AreEqual("asso di denari", Seme(Solitario.Seme.Denari)[0].getName());
            Assert.AreEqual("2 di denari", Seme(Solitario.Seme.Denari)[1].getName());
            Assert.AreEqual("5 di coppe", InMano.getName());
            CollectionAssert.IsSubsetOf(new[] { "Metto l'asso su pila denari", "Inserita su pila denari" }, Detto());
            Assert.AreEqual("Carta da giocare :5 di coppe. scegli la pila di destinazione", Detto().Last());
        }

        [Test]
        public void la_carta_in_mano_si_posa_con_i_tasti_o_con_il_clic_sinistro()
        {
            Avvia(true, false, true);
            // Hand 4 di bastoni, deck 8 di coppe drawn before 8 di spade, pile 1 holding 5 di
            // coppe.
            Disponi(4, new[] { 18, 28 }, new[] { new[] { 25 } });

            // Key 1 puts 4 di bastoni on 5 di coppe (one lower, other suit). 8 di coppe is drawn
            // and a left click lays it on empty pile 3; 8 di spade is drawn next and a click on
            // pile 7 discards it.
            tavolo.Premi(Keys.D1);
            Clic(3, 5, MouseButtons.Left);
            Clic(7, 1, MouseButtons.Left);

            CollectionAssert.AreEqual(new[] { "5 di coppe", "4 di bastoni" }, Pila(1).Select(c => c.getName()));
            Assert.AreEqual("8 di coppe", Pila(3).Single().getName());
            Assert.AreEqual("8 di spade", Pila(7).Single().getName());
            CollectionAssert.IsSubsetOf(new[] { "4 di bastoni inserita su pila 1", "8 di coppe inserita su pila 3", "8 di spade inserita su pila scarti" }, Detto());
        }

        [Test]
        public void lo_spostamento_rimette_la_carta_nel_mazzo_e_solleva_la_cima_della_pila()
        {
            Avvia(true, false, true);
            // Hand 7 di coppe, empty deck, pile 1 empty, pile 2 with 2 di bastoni on 9 di spade,
            // and the ace already on the bastoni suit pile.
            Disponi(27, new int[0], new[] { new int[0], new[] { 19, 2 } }, bastoni: 1);

            // Ctrl+P puts the hand card back in the deck and asks for a pile. Picking pile 2 lifts
            // 2 di bastoni, which goes onto the ace by itself, and 7 di coppe comes back to hand.
            tavolo.Premi(Keys.Control | Keys.P);
            tavolo.Premi(Keys.D2);
            Assert.AreEqual("2 di bastoni", Seme(Solitario.Seme.Bastoni)[1].getName());
            Assert.AreEqual("7 di coppe", InMano.getName());

            // A second move lifts 9 di spade; key 1 lays it on empty pile 1, which leaves pile 2
            // empty.
            tavolo.Premi(Keys.Control | Keys.P);
            tavolo.Premi(Keys.D2);
            Assert.AreEqual("9 di spade", InMano.getName());
            tavolo.Premi(Keys.D1);

            Assert.AreEqual("9 di spade", Pila(1).Single().getName());
            Assert.AreEqual(0, Pila(2).Count);
            Assert.AreEqual("7 di coppe", InMano.getName());
            CollectionAssert.IsSubsetOf(new[] { "7 di coppe rimessa nel mazzo", "Seleziona la pila da cui spostare", "Hai selezionato pila 2", "Carta da giocare :9 di spade. scegli la pila di destinazione" }, Detto());
        }

        [Test]
        public void finito_il_mazzo_restano_gli_spostamenti_fino_alla_vittoria()
        {
            Avvia(true, false, true);
            // Hand 10 di denari, no deck, pile 1 with 9 di denari, three suits complete and denari
            // up to 8.
            Disponi(40, new int[0], new[] { new[] { 39 } }, 10, 10, 10, 8);

            // Discarding the last card empties the deck, so the game announces it and switches to
            // asking for a pile to move from.
            tavolo.Premi(Keys.D7);
            Assert.AreEqual("Seleziona la pila da cui spostare", Detto().Last());
            StringAssert.StartsWith("Finite le carte del mazzo", Detto()[Detto().Length - 2]);
            // Pile 1 sends 9 di denari to its suit, then pile 7 gives back 10 di denari, which
            // completes the game.
            tavolo.Premi(Keys.D1);
            tavolo.Premi(Keys.D7);

            Assert.AreEqual("10 di denari", Seme(Solitario.Seme.Denari)[9].getName());
            CollectionAssert.Contains(Detto(), "Complimenti! Hai completato il solitario");
            Assert.AreEqual("Control Enne per nuovo gioco. Control Ku per uscire", Detto().Last());
        }

        [Test]
        public void chi_si_arrende_in_silenzio_sceglie_una_nuova_partita()
        {
            Avvia(true, true, true);
            // Clears the console so that only the output from giving up is checked.
            uscita.GetStringBuilder().Clear();

            tavolo.Premi(Keys.Control | Keys.G);

            // In silent mode, giving up opens a dialog titled "Prossima azione". The console shows
            // the sorry line before a new deal starts, and nothing is spoken.
            Assert.AreEqual("Prossima azione", dialoghi.Single().Text);
            var righe = Righe().ToList();
            int fine = righe.IndexOf("Mi dispiace,non sei riuscito a completare il solitario!");
            Assert.Less(fine, righe.IndexOf("Metto a terra 6 carte"));
            Assert.AreEqual(0, Detto().Length);
        }

        [Test]
        public void nuovo_gioco_da_tastiera_e_dal_menu()
        {
            Avvia(true, false, true);
            // Pile 1 holds three cards before Ctrl+N, so finding at most one afterwards shows that
            // a fresh deal took place.
            Disponi(4, new[] { 18 }, new[] { new[] { 26, 15, 4 } });

            tavolo.Premi(Keys.Control | Keys.N);
            Assert.LessOrEqual(Pila(1).Count, 1);
            Campo<ToolStripMenuItem>("nuovoGiocoToolStripMenuItem").PerformClick();

            // Two new games were started, and each one announced "Nuovo gioco" and dealt again.
            Assert.AreEqual(2, Detto().Count(r => r == "Nuovo gioco"));
            Assert.AreEqual(2, Righe().Count(r => r == "Metto a terra 6 carte"));
            CollectionAssert.AreEqual(Enumerable.Range(1, 40), Carte());
        }

        [Test]
        public void il_menu_aiuto_mostra_la_pagina_di_aiuto()
        {
            Avvia(true, true, true);
            bool casella = true;
            // The callback records whether the "do not show" box is visible in the help dialog; it
            // starts true, so a false result also proves the callback ran.
            Rispondi(f => { casella = Campo<CheckBox>(f, "doNotShowCB").Visible; return true; });

            Campo<ToolStripMenuItem>("aiutoToolStripMenuItem").PerformClick();

            // Mono's WebBrowser has no engine here: the page handed to it is the help resource
            Assert.IsInstanceOf<messageForm>(dialoghi.Single());
            Assert.IsFalse(casella);
            // Checks the help resource itself, which holds the key list.
            StringAssert.Contains("Control PI per richiedere spostamenti di carte", Properties.Resources.help);
        }

        [Test]
        public void control_S_e_control_K_cambiano_silenzio_e_intro_e_lo_annunciano()
        {
            Avvia(true, false, true);

            // Each toggle is also spoken, so the last three spoken lines are the three
            // announcements.
            tavolo.Premi(Keys.Control | Keys.S);
            Assert.IsTrue(Casella("silentCB").Checked);
            tavolo.Premi(Keys.Control | Keys.S);
            Assert.IsFalse(Casella("silentCB").Checked);
            tavolo.Premi(Keys.Control | Keys.K);
            Assert.IsFalse(Casella("skipIntroCB").Checked);

            CollectionAssert.AreEqual(new[] { "Modalità silenziosa attivata", "Modalità silenziosa disattivata", "Intro attivata" }, Detto().Skip(Detto().Length - 3));
        }

        [Test]
        public void control_T_U_R_leggono_pile_di_terra_semi_e_scarti()
        {
            Avvia(true, false, true);
            // Hand 7 di coppe, pile 1 with 5 di coppe, pile 7 with 8 di spade, bastoni up to 2.
            Disponi(27, new int[0], new[] { new[] { 25 }, new int[0], new int[0], new int[0], new int[0], new int[0], new[] { 18 } }, bastoni: 2);

            // Ctrl+T reads the hand card and the six ground piles. Ctrl+U reads the hand card and
            // the bastoni pile, the only suit pile with cards here. Ctrl+R reads only the top of
            // the discard pile.
            tavolo.Premi(Keys.Control | Keys.T);
            tavolo.Premi(Keys.Control | Keys.U);
            tavolo.Premi(Keys.Control | Keys.R);

            CollectionAssert.AreEqual(new[] { "Carta da giocare 7 di coppe", "Pile di terra", "5 di coppe", "vuota", "vuota", "vuota", "vuota", "vuota",
                "Carta da giocare 7 di coppe", "Pila bastoni :2 di bastoni", "8 di spade su pila scarti" }, Detto());
        }
    }
}
