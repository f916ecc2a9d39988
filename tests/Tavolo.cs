using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Solitario.Tests
{
    /// <summary>
    /// Form1 as the program builds it, with the keys pressed through its own ProcessCmdKey.
    /// </summary>
    public class Tavolo : Form1
    {
        public void Premi(Keys tasti)
        {
            Message msg = new Message();
            ProcessCmdKey(ref msg, tasti);
        }
    }

    /// <summary>
    /// Runs a real Form1 in this process: the console (and so the speech stand-in) is read through
    /// Console.SetOut, the private table is read and arranged by reflection, and the dialogs that
    /// open are answered by a timer, as a player would.
    /// </summary>
    public abstract class ProvaTavolo
    {
        const BindingFlags Privato = BindingFlags.NonPublic | BindingFlags.Instance;
        protected Tavolo tavolo;
        protected StringWriter uscita;
        TextWriter console;
        CultureInfo cultura;
        System.Windows.Forms.Timer risponditore;
        protected List<Form> dialoghi;
        Func<Form, bool> risposta;

        [SetUp]
        public void Prepara()
        {
            dialoghi = new List<Form>();
            risposta = f => true;
            cultura = Thread.CurrentThread.CurrentCulture;
            console = Console.Out;
            uscita = new StringWriter();
            Console.SetOut(uscita);
            risponditore = new System.Windows.Forms.Timer { Interval = 50 };
            risponditore.Tick += Rispondi;
            risponditore.Start();
        }

        [TearDown]
        public void Chiudi()
        {
            risponditore.Dispose();
            if (tavolo != null)
                tavolo.Dispose();
            tavolo = null;
            Application.DoEvents();
            Console.SetOut(console);
            Thread.CurrentThread.CurrentCulture = cultura;
        }

        /// <summary>
        /// Shows the window and starts the game as startTimer does: with an Italian voice (voice
        /// mode) unless conVoce is false, and with Salta Intro and Silenzioso set as given.
        /// </summary>
        protected void Avvia(bool conVoce, bool silenzioso, bool saltaIntro)
        {
            Thread.CurrentThread.CurrentCulture = conVoce ? new CultureInfo("it-IT") : CultureInfo.InvariantCulture;
            tavolo = new Tavolo();
            Casella("silentCB").Checked = silenzioso;
            Casella("skipIntroCB").Checked = saltaIntro;
            tavolo.Show();
            Chiama("startTimer_Tick", null, EventArgs.Empty);
        }

        /// <summary>
        /// Answers each dialog that opens with the given choice (true: OK or Yes, false: No).
        /// </summary>
        protected void Rispondi(Func<Form, bool> scelta)
        {
            risposta = scelta;
        }

        void Rispondi(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == tavolo || !f.Visible || dialoghi.Contains(f))
                    continue;
                dialoghi.Add(f);
                bool si = risposta(f);
                var bottoni = f.Controls.OfType<Button>().ToList();
                Button b = bottoni.FirstOrDefault(x => x.Text == "OK") ??
                    bottoni.First(x => x.Text == (si ? "Yes" : "No"));
                b.PerformClick();
            }
        }

        protected object Chiama(string metodo, params object[] argomenti)
        {
            return typeof(Form1).GetMethod(metodo, Privato).Invoke(tavolo, argomenti);
        }

        protected T Campo<T>(string nome)
        {
            return Campo<T>(tavolo, nome);
        }

        protected static T Campo<T>(Form f, string nome)
        {
            Type t = f.GetType();
            while (t.GetField(nome, Privato) == null)
                t = t.BaseType;
            return (T)t.GetField(nome, Privato).GetValue(f);
        }

        protected void Imposta(string nome, object valore)
        {
            typeof(Form1).GetField(nome, Privato).SetValue(tavolo, valore);
        }

        protected CheckBox Casella(string nome)
        {
            return Campo<CheckBox>(nome);
        }

        /// <summary>pile 1 to 6 are the ground piles, 7 the discard pile</summary>
        internal List<CardSol> Pila(int n)
        {
            return Campo<List<CardSol>>(n == 7 ? "pScarti" : "pT" + n);
        }

        internal CardSol[] Seme(Seme s)
        {
            return Campo<CardSol[]>("p" + s);
        }

        /// <summary>the values of every card on the table and in hand, in order</summary>
        protected IEnumerable<int> Carte()
        {
            return Mazzo.Concat(Enumerable.Range(1, 7).SelectMany(n => Pila(n)))
                .Concat(Enum.GetValues(typeof(Seme)).Cast<Seme>().SelectMany(s => Seme(s)))
                .Concat(new[] { InMano }).Select(c => c.getValue()).Where(v => v > 0).OrderBy(v => v);
        }

        internal List<CardSol> Mazzo
        {
            get { return Campo<List<CardSol>>("mazzo"); }
        }

        internal CardSol InMano
        {
            get { return Campo<CardSol>("carta"); }
        }

        /// <summary>
        /// Lays out a known table while the game waits for a destination: the drawn card in hand,
        /// the deck (its last card is drawn first), the ground piles and the discard pile (the
        /// seventh), and the suit piles filled from the ace up to the given points.
        /// </summary>
        protected void Disponi(int inMano, int[] mazzo, int[][] pile, int bastoni = 0, int spade = 0, int coppe = 0, int denari = 0)
        {
            Mazzo.Clear();
            Mazzo.AddRange(mazzo.Select(v => new CardSol(v)));
            for (int n = 1; n <= 7; n++)
            {
                Pila(n).Clear();
                foreach (int v in pile.Length >= n ? pile[n - 1] : new int[0])
                {
                    var c = new CardSol(v);
                    c.setTerra(n < 7);
                    c.setScartata(n == 7);
                    Pila(n).Add(c);
                }
            }
            int[] alti = { bastoni, spade, coppe, denari };
            for (int s = 0; s < 4; s++)
            {
                CardSol[] p = Seme((Seme)s);
                for (int i = 0; i < 10; i++)
                    p[i] = new CardSol(i < alti[s] ? s * 10 + i + 1 : 0);
                Imposta("ind" + (Seme)s, alti[s] - 1);
            }
            Imposta("carta", new CardSol(inMano));
            uscita.GetStringBuilder().Clear();
        }

        protected string[] Detto()
        {
            return Righe().Where(r => r.StartsWith("[voce] ")).Select(r => r.Substring(7)).ToArray();
        }

        protected string[] Righe()
        {
            return uscita.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        protected void Clic(int pila, int posizione, MouseButtons tasto)
        {
            var pb = Campo<PictureBox>("pTPb" + pila + posizione);
            typeof(Control).GetMethod("OnMouseClick", Privato).Invoke(pb, new object[] { new MouseEventArgs(tasto, 1, 5, 5, 0) });
        }
    }
}
