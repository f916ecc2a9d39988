/*
 * Covers the rules and refusals that the LavoriTest jobs rest on, on the same ProvaTavolo table.
 * These include refused placements, keys that pick the same pile, and move requests refused from
 * an empty pile or with a discarded or ground card in hand. Also covered are right-click moves, a
 * win completed by an automatic suit placement, and interrupting a reading with Control. The voice
 * and silent variants of the intro, giving up, help and version are tested too.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Solitario.Tests
{
    /// <summary>
    /// The rules, branches and refusals that the jobs rest on.
    /// </summary>
    [TestFixture]
    public class RegoleTest : ProvaTavolo
    {
        [Test]
        public void una_carta_rifiutata_su_una_pila_di_terra_si_richiede_e_va_altrove()
        {
            Avvia(true, false, true);
            // Hand 4 di coppe, deck 8 di spade, piles holding 5 di coppe, 6 di spade and 5 di
            // spade.
            Disponi(24, new[] { 18 }, new[] { new[] { 25 }, new[] { 16 }, new[] { 15 } });

            // Pile 1 refuses the card for having the same suit, and pile 2 refuses it for being
            // two lower, so the card stays in hand and the prompt is repeated; pile 3 then takes
            // it.
            tavolo.Premi(Keys.D1);
            tavolo.Premi(Keys.D2);
            Assert.AreEqual(1, Pila(1).Count);
            Assert.AreEqual(1, Pila(2).Count);
            Assert.AreEqual("4 di coppe", InMano.getName());
            tavolo.Premi(Keys.D3);

            CollectionAssert.AreEqual(new[] { "5 di spade", "4 di coppe" }, Pila(3).Select(c => c.getName()));
            Assert.AreEqual(2, Detto().Count(r => r == "Carta da giocare :4 di coppe. scegli la pila di destinazione"));
        }

        [Test]
        public void il_tastierino_numerico_e_la_fila_dei_numeri_scelgono_la_stessa_pila()
        {
            Avvia(true, false, true);
            // Hand 8 di coppe, deck 7 di spade, no cards on the piles.
            Disponi(28, new[] { 17 }, new int[0][]);

            // NumPad3 lays 8 di coppe on empty pile 3, and D3 then puts the drawn 7 di spade on
            // it.
            tavolo.Premi(Keys.NumPad3);
            tavolo.Premi(Keys.D3);

            CollectionAssert.AreEqual(new[] { "8 di coppe", "7 di spade" }, Pila(3).Select(c => c.getName()));
        }

        [Test]
        public void lo_spostamento_e_rifiutato_da_pila_vuota_e_con_carta_scartata_o_di_terra_in_mano()
        {
            Avvia(true, false, true);
            // Hand 7 di coppe, empty deck, pile 2 with 9 di spade, discard pile with 8 di spade.
            Disponi(27, new int[0], new[] { new int[0], new[] { 19 }, new int[0], new int[0], new int[0], new int[0], new[] { 18 } });

            // Right-clicking empty pile 1 is refused: 7 di coppe stays in hand and the deck stays
            // empty.
            Clic(1, 1, MouseButtons.Right);
            Assert.AreEqual("7 di coppe", InMano.getName());
            Assert.AreEqual(0, Mazzo.Count);

            tavolo.Premi(Keys.Control | Keys.P);
            // Choosing empty pile 1 as the source is refused, and the prompt is spoken again.
            tavolo.Premi(Keys.D1);
            Assert.AreEqual(2, Detto().Count(r => r == "Seleziona la pila da cui spostare"));
            Assert.AreEqual("Seleziona la pila da cui spostare", Detto().Last());

            // Taking from the discard pile gives 8 di spade, and a new move request with that card
            // in hand is refused.
            tavolo.Premi(Keys.D7);
            tavolo.Premi(Keys.Control | Keys.P);
            Assert.AreEqual("Non puoi fare un altro spostamento con una carta scartata in mano. Rimetti prima la carta scartata sulla pila scarti", Detto().Last());
            Assert.AreEqual("8 di spade", InMano.getName());

            // The card goes back to the discard pile, then 9 di spade, a ground card, is lifted
            // from pile 2; a move request with it in hand is refused and the placement prompt is
            // repeated.
            tavolo.Premi(Keys.D7);
            tavolo.Premi(Keys.Control | Keys.P);
            tavolo.Premi(Keys.D2);
            tavolo.Premi(Keys.Control | Keys.P);
            CollectionAssert.AreEqual(new[] { "Non puoi mettere una carta di terra sul mazzo", "Carta da giocare :9 di spade. scegli la pila di destinazione" }, Detto().Skip(Detto().Length - 2));
            Assert.AreEqual("9 di spade", InMano.getName());

            // with the deck used up, the card lifted from a pile stays in hand as well
            Disponi(27, new int[0], new[] { new[] { 18 } });
            // The first 7 discards the last card, and the second lifts it back from the discard
            // pile.
            tavolo.Premi(Keys.D7);
            tavolo.Premi(Keys.D7);
            tavolo.Premi(Keys.Control | Keys.P);
            Assert.AreEqual("Non puoi fare un altro spostamento con una carta scartata in mano. Rimetti prima la carta scartata sulla pila scarti", Detto().Last());
            // 7 di coppe goes on 8 di spade; picking pile 1 again hands it back as a ground card.
            tavolo.Premi(Keys.D1);
            CollectionAssert.AreEqual(new[] { "8 di spade", "7 di coppe" }, Pila(1).Select(c => c.getName()));
            tavolo.Premi(Keys.D1);
            tavolo.Premi(Keys.Control | Keys.P);
            Assert.AreEqual("Non puoi mettere una carta di terra sul mazzo", Detto().Last());
            Assert.AreEqual("7 di coppe", InMano.getName());
        }

        [Test]
        public void col_clic_destro_si_sceglie_la_pila_da_cui_spostare_e_un_secondo_clic_destro_e_rifiutato()
        {
            Avvia(true, false, true);
            // Hand 7 di coppe, empty deck, pile 2 with 9 di spade.
            Disponi(27, new int[0], new[] { new int[0], new[] { 19 } });

            // A right click picks pile 2 as the source straight away: its card comes to hand and
            // the hand card goes back to the deck.
            Clic(2, 1, MouseButtons.Right);
            Assert.AreEqual("9 di spade", InMano.getName());
            Assert.AreEqual("7 di coppe", Mazzo.Single().getName());
            // A second right click while a lifted card is in hand changes nothing.
            Clic(1, 1, MouseButtons.Right);
            Assert.AreEqual(0, Pila(1).Count);
            // The left click places 9 di spade, and 7 di coppe is drawn again.
            Clic(1, 1, MouseButtons.Left);

            Assert.AreEqual("9 di spade", Pila(1).Single().getName());
            Assert.AreEqual("7 di coppe", InMano.getName());
        }

        [Test]
        public void si_vince_anche_quando_l_ultima_carta_pescata_va_sul_seme()
        {
            Avvia(true, false, true);
            // Same table as the win in LavoriTest, reached here through a move request.
            Disponi(40, new int[0], new[] { new[] { 39 } }, 10, 10, 10, 8);

            // Ctrl+P puts 10 di denari back in the deck, and pile 1 sends 9 di denari to its suit.
            // The redrawn 10 then goes to the suit by itself, which ends the game.
            tavolo.Premi(Keys.Control | Keys.P);
            tavolo.Premi(Keys.D1);

            Assert.AreEqual("10 di denari", Seme(Solitario.Seme.Denari)[9].getName());
            CollectionAssert.IsSubsetOf(new[] { "si conclude il solitario", "Complimenti! Hai completato il solitario" }, Detto());
        }

        /// <summary>
        /// Lets a test act at the moment a given line reaches the console.
        /// </summary>
        class Interruttore : StringWriter
        {
            public string Quando;
            public Action Allora;

            public override void WriteLine(string riga)
            {
                base.WriteLine(riga);
                if (riga == Quando)
                    Allora();
            }
        }

        [Test]
        public void control_da_solo_interrompe_la_lettura_delle_pile_di_terra()
        {
            Avvia(true, false, true);
            Disponi(27, new int[0], new[] { new[] { 25 } });
            // Control is pressed while "Pile di terra" is spoken; the form reads it at its next pump
            var interruttore = new Interruttore { Quando = "[voce] Pile di terra" };
            // BeginInvoke queues the Control key press, so it runs at the form's next message pump
            // while the reading is still going on, not inside the write.
            interruttore.Allora = () => tavolo.BeginInvoke((MethodInvoker)(() => tavolo.Premi(Keys.ControlKey | Keys.Control)));
            Console.SetOut(uscita = interruttore);

            tavolo.Premi(Keys.Control | Keys.T);
            CollectionAssert.AreEqual(new[] { "Carta da giocare 7 di coppe", "Pile di terra" }, Detto());
            // Clearing Quando stops the interruption, so the second Ctrl+T reads to the end.
            interruttore.Quando = null;
            tavolo.Premi(Keys.Control | Keys.T);

            // The two lines of the interrupted reading plus eight new ones: the hand card, "Pile
            // di terra" and the six piles.
            Assert.AreEqual(2 + 8, Detto().Length);
        }

        [Test]
        public void in_modalita_vocale_l_intro_e_pronunciata_prima_della_distribuzione()
        {
            // Voice mode with the intro: the intro is spoken before the deal, and no dialog opens.
            Avvia(true, false, false);

            Assert.AreEqual("Gioco del solitario", Detto().First());
            Assert.Less(Array.IndexOf(Detto(), "Control ACCA per help"), Array.IndexOf(Detto(), "Pile di terra"));
            Assert.AreEqual(0, dialoghi.Count);
        }

        [Test]
        public void in_modalita_vocale_chi_si_arrende_attende_control_N()
        {
            Avvia(true, false, true);

            tavolo.Premi(Keys.Control | Keys.G);
            // In voice mode no dialog opens; the game says how to go on and waits for Ctrl+N or
            // Ctrl+Q.
            CollectionAssert.AreEqual(new[] { "Mi dispiace,non sei riuscito a completare il solitario!", "Control Enne per nuovo gioco. Control Ku per uscire" }, Detto().Skip(Detto().Length - 2));
            uscita.GetStringBuilder().Clear();
            tavolo.Premi(Keys.Control | Keys.N);

            Assert.AreEqual("Nuovo gioco", Detto().First());
            CollectionAssert.Contains(Righe(), "Metto a terra 6 carte");
        }

        [Test]
        public void in_modalita_vocale_control_H_pronuncia_i_tasti()
        {
            Avvia(true, false, true);
            uscita.GetStringBuilder().Clear();

            tavolo.Premi(Keys.Control | Keys.H);

            // Twelve spoken lines, from how to interrupt help to the version key.
            Assert.AreEqual(12, Detto().Length);
            Assert.AreEqual("Premi Control per interrompere help", Detto().First());
            Assert.AreEqual("Control VI per la versione", Detto().Last());
            Assert.AreEqual(0, dialoghi.Count);
        }

        [Test]
        public void in_silenzio_control_V_mostra_la_versione_con_il_logo_e_poi_il_gioco_continua()
        {
            Avvia(true, true, true);
            string testo = null;
            bool logo = false;
            // The callback reads the version label and checks the logo image while the dialog is
            // open.
            Rispondi(f => { testo = Campo<Label>(f, "versionLbl").Text; logo = Campo<PictureBox>(f, "logoPB").Image != null; return true; });

            tavolo.Premi(Keys.Control | Keys.V);

            Assert.IsInstanceOf<versionForm>(dialoghi.Single());
            Version v = Assembly.GetEntryAssembly().GetName().Version;
            // The label ends with the major and minor numbers of the entry assembly's version.
            StringAssert.EndsWith("\nVersione " + v.Major + "." + v.Minor, testo);
            Assert.IsTrue(logo);
            // The main form is enabled after the dialog.
            Assert.IsTrue(tavolo.Enabled);
        }
    }
}
