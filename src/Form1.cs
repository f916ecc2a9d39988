/*
 * Runs an Italian 40-card solitaire on a WinForms table, driven by a small table-based state
 * machine. Each state method does one step and then sets the next state and input, and mainLoop
 * keeps dispatching until a step sets input to WAIT, which hands control back to the form. Key
 * presses in ProcessCmdKey and clicks on the pile picture boxes set scelta and call reRoute, which
 * turns a waiting state into its handling state and re-enters mainLoop. All steps share the card
 * lists, the suit arrays and the held card in carta, and the grafica_ methods redraw the picture
 * boxes from them after each change. Speech goes through SpeechSynthesizer by way of playM and
 * sayList; it is muted by the silent box, and a bare Control press can cut stoppable readouts
 * short. The silent and intro preferences are read from an ini file next to the executable when
 * the form is built, and quitApp writes them back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Media;
using System.Threading;
using System.Collections.Generic;
using Solitario.Properties;
using System.Linq;
using System.Speech.Synthesis;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;

namespace Solitario {
    public partial class Form1: Form {
        /// <summary>
        /// Keys of the config file. Each line has the form KEY=value; the constructor parses these
        /// lines and quitApp writes them back.
        /// </summary>
        private const string INI_SILENT = "SILENT";
        private const string INI_SKIPINTRO = "SKIPINTRO";

        // inizializzazioni di giochetto
        int ncardTot = 40;
        /// <summary>
        /// Index of the top card in each suit array, or -1 while that suit has no ace. viewPileSemi
        /// and the suit redraw methods index the arrays with it, so it must only be -1 or a filled
        /// slot when they read it.
        /// </summary>
        int indBastoni = -1, indSpade = -1, indCoppe = -1, indDenari = -1;
        /// <summary>
        /// The deck is drawn from its end. Last and RemoveAt take the top card, and a card put back
        /// with Add becomes the next one drawn.
        /// </summary>
        List<CardSol> mazzo = new List<CardSol>();
        /// <summary>
        /// Discard pile. Its last element is the only one that can be taken back into play.
        /// </summary>
        List<CardSol> pScarti = new List<CardSol>();
        /// <summary>
        /// The six ground piles, with the top card last. scelta 1 to 6 selects them, and their
        /// picture boxes are named pTPb1x to pTPb6x.
        /// </summary>
        List<CardSol> pT1 = new List<CardSol>(), pT2 = new List<CardSol>(), pT3 = new List<CardSol>(), pT4 = new List<CardSol>(), pT5 = new List<CardSol>(), pT6 = new List<CardSol>();
        /// <summary>
        /// Each suit pile is a fixed array of 10 slots, one per value. The ace sits at slot 0 and a
        /// card with p points at slot p-1, so mettiAltreCarte can compare a card with the slot just
        /// below its own. start refills every slot with CardSol(0) before each deal.
        /// </summary>
        CardSol[] pBastoni = new CardSol[10];
        CardSol[] pSpade = new CardSol[10];
        CardSol[] pCoppe = new CardSol[10];
        CardSol[] pDenari = new CardSol[10];
        /// <summary>
        /// prendiCarta sets this once the deck is empty. From then on, right clicks and Control-P
        /// go straight to the move paths instead of putting a drawn card back.
        /// </summary>
        bool cardsFinished = false;
        /// <summary>
        /// The card currently in hand. The code assigns CardSol(0) whenever the hand is emptied,
        /// and checks getPoints() or getValue() above 0 before playing it.
        /// </summary>
        CardSol carta;
        /// <summary>
        /// Gate for clicks and most keys. While it is false, terraPb_click and ProcessCmdKey ignore
        /// input, except a bare Control, Control-N and Control-Q.
        /// </summary>
        bool userInputAllowed = false;
        /// <summary>
        /// Pile chosen by the user: 1 to 6 for the ground piles, 7 for the discards. Digit keys and
        /// clicks set it before calling reRoute, and spostamento sets it to 0 to start a fresh
        /// choice.
        /// </summary>
        int scelta = -1;
        /// <summary>
        /// stopPlaying is raised by a bare Control press, but only while isStoppable is true. playM
        /// and sayList read it to drop queued speech and then clear it.
        /// </summary>
        bool stopPlaying = false;
        bool isStoppable = false;
        string AppPath, ConfigFileName;
        /// <summary>
        /// True after a right click has lifted a card whose destination has not been chosen yet. A
        /// second right click then only plays the error sound.
        /// </summary>
        bool rightButtonPressed = false;
        SoundPlayer audio;
        /// <summary>
        /// clipQueue carries the single phrase passed to loadAndPlayClip. stClipQueue holds
        /// multi-phrase readouts such as the intro, the help and the pile lists. sayList speaks
        /// these one entry at a time, so a Control press can stop them between entries.
        /// </summary>
        Queue<string> clipQueue = new Queue<string>();
        Queue<string> stClipQueue = new Queue<string>();
        SpeechSynthesizer synth = new SpeechSynthesizer();

        // elementi di gestione FSM
        State state;
        Input input;

        /// <summary>
        /// Row of the transition table: a (state, input) pair and the name of the step method that
        /// handles it.
        /// </summary>
        private struct Entry {
            public State Source;
            public Input Input;
            public string Func;
            public Entry(State source, Input input, string func) {
                Source = source;
                Input = input;
                Func = func;
            }
            /// <summary>
            /// Scans the whole table every time. When several rows match, the last one wins; when
            /// none match, it returns an empty string, and mainLoop then ends the process.
            /// </summary>
            public static string getFunction(Entry[] fsm, State source, Input input) {
                string func = "";
                for(int i = 0; i < fsm.Count(); ++i) {
                    var e = fsm[i];
                    if(e.Source.Equals(source) && e.Input.Equals(input)) func = e.Func;
                }
                return func;
            }
            public bool matches(State source, Input input) {
                return Source.Equals(source) && Input.Equals(input);
            }
        }
        /// <summary>
        /// Outcome of placement attempts such as utilizzaPila and mettiAltreCarte. NOK leaves the
        /// card in hand.
        /// </summary>
        enum Result {
            OK, NOK
        };
        /// <summary>
        /// tipi possibili per stato
        /// </summary>
        private enum State {
            START, PRENDICARTA, SCEGLIPOSIZIONE, RIPETIZIONE, CONCLUSIONE, SPOSTAMENTO, NUOVAPARTITA,
            WAITPOSIZIONE, TRATTAPOSIZIONE, WAITSPOSTAMENTO, TRATTASPOSTAMENTO
        };
        /// <summary>
        /// tipi possibli per il tipo di input
        /// </summary>
        private enum Input {
            GO, PESCACARTA, SCEGLIDOVE, RIPETI, CONCLUDI, SPOSTA, NUOVA, SELEZIONE,
            TRATTAPOSIZIONE, TRATTASPOSTAMENTO, WAIT
        };
        /// <summary>
        /// Tabella della FSM
        /// </summary>
        Entry[] fsm = new[] {
            new Entry(State.START,           Input.GO,              "start"), 
            new Entry(State.PRENDICARTA,     Input.PESCACARTA,       "prendiCarta"),
            new Entry(State.SCEGLIPOSIZIONE, Input.SCEGLIDOVE,       "scegliPosizione"),
            new Entry(State.TRATTAPOSIZIONE, Input.TRATTAPOSIZIONE,  "trattaPosizione"),
            new Entry(State.RIPETIZIONE,     Input.RIPETI,           "ripetizione"),
            new Entry(State.CONCLUSIONE,     Input.CONCLUDI,         "conclusione"),
            new Entry(State.SPOSTAMENTO,     Input.SPOSTA,           "spostamento"),
            new Entry(State.TRATTASPOSTAMENTO,Input.TRATTASPOSTAMENTO,"trattaSpostamento"),
            new Entry(State.NUOVAPARTITA,    Input.NUOVA,            "nuovaPartita")
        };

        /// <summary>
        /// Costruttore della classe Form1
        /// </summary>
        public Form1() {
            InitializeComponent();
            // The Closing event is hooked so that closing the window also goes through quitApp,
            // which saves the preferences and ends the process.
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);
            // caricamento preferenze utente
            AppPath = Path.GetDirectoryName(Application.ExecutablePath);
            ConfigFileName = AppPath + "\\solitarioConfig.ini";
            if(System.IO.File.Exists(ConfigFileName)) {
                string[] fileLines = new string[0];
                // If the read fails, fileLines stays empty and the check boxes keep their designer
                // defaults.
                try {
                    fileLines = System.IO.File.ReadAllLines(ConfigFileName, System.Text.Encoding.UTF8);
                } catch(Exception ex) {
                } //lettura opzioni
                for(int i = 0; i < fileLines.Length; i++) {
                    string line = fileLines[i];
                    // Only lines that split into exactly two parts count. For example,
                    // "SILENT=True" gives ["SILENT", "True"], while a line with no '=' or with two
                    // of them is skipped. Unknown keys fall through the switch.
                    var parts = line.Split(new[] { '=' });
                    if(parts.Length == 2) {
                        switch(parts[0]) {
                            case INI_SILENT:
                                try {
                                    // bool.Parse accepts "True" or "False" in any letter case. Any
                                    // other text throws, the exception is swallowed and the box
                                    // keeps its value.
                                    this.silentCB.Checked = bool.Parse(parts[1]);
                                } catch(Exception ex) {
                                }
                                break;
                            case INI_SKIPINTRO:
                                try {
                                    this.skipIntroCB.Checked = bool.Parse(parts[1]);
                                } catch(Exception ex) {
                                }
                                break;
                        }
                    }
                }
            } //fine lettura opzioni
            // The game does not start in the constructor. The timer fires once the message loop is
            // running, so the form is already on screen when the first step runs.
            startTimer.Enabled = true;
            startTimer.Interval = 500;
            startTimer.Start();
        }

        /// <summary>
        /// metodo che esegue la logica di esecuzione della FSM
        /// </summary>
        void mainLoop() {
            // Runs steps back to back until one sets input to WAIT. The form then returns to its
            // message loop, and a later key or click calls mainLoop again through reRoute. A pair
            // with no row ends the process.
            while(input != Input.WAIT) {
                String function = Entry.getFunction(fsm, state, input);
                if(function != "")
                    CallMethod(function);
                else {
                    Console.WriteLine("Attenzione: coppia (state,input) non valida");
                    // Environment.Exit ends the process at once, without going through quitApp.
                    Environment.Exit(0);
                }
            }
        }

        /// <summary>
        /// metodi di stato della FSM
        /// </summary>
        /// <param name="method"></param>
        void CallMethod(string method) {
            // Names not listed here match no case and do nothing; no row in fsm names "wait".
            switch(method) {
                case "start": start(); break;
                case "prendiCarta": prendiCarta(); break;
                case "scegliPosizione": scegliPosizione(); break;
                case "trattaPosizione": trattaPosizione(); break;
                case "ripetizione": ripetizione(); break;
                case "conclusione": conclusione(); break;
                case "spostamento": spostamento(); break;
                case "trattaSpostamento": trattaSpostamento(); break;
                case "nuovaPartita": nuovaPartita(); break;
                case "wait": return;
            }
        }

        void start() {
            Console.WriteLine("Gioco del Solitario (C) single player");
            Console.WriteLine("CntrlH per Help");
            // Input stays off during the deal so clicks and keys cannot act on half-built piles.
            allowUserInput(false);
            stopPlaying = false;
            pT1.Clear();
            pT2.Clear();
            pT3.Clear();
            pT4.Clear();
            pT5.Clear();
            pT6.Clear();
            pScarti.Clear();
            // Every suit slot is reset to CardSol(0), so mettiAltreCarte compares against these
            // cards rather than against cards left over from the last game.
            for(int i = 0; i < 10; i++) {
                pBastoni[i] = new CardSol(0);
                pSpade[i] = new CardSol(0);
                pCoppe[i] = new CardSol(0);
                pDenari[i] = new CardSol(0);
            }
            indBastoni = -1;
            indSpade = -1;
            indCoppe = -1;
            indDenari = -1;
            cardsFinished = false;
            grafica_avvia();
            // mazzo is handed by ref to DeckShuffler.mescolaMazzo, and the deal below takes cards
            // from its end.
            DeckShuffler.mescolaMazzo(ref mazzo);
            ncardTot = 40;
            grafica_mostraMazzo();
            Console.WriteLine("Metto a terra 6 carte");
            // passaggio delle prime 6 carte a terra ---------
            carta = mazzo.Last(); mazzo.RemoveAt(mazzo.Count - 1);
            if(carta.getPoints() == 1)
                mettiAssoSuSeme(carta);
            else {
                Console.WriteLine("Pila1 carta " + carta.getName());
                carta.setTerra(true);
                pT1.Add(carta);
            }
            carta = mazzo.Last(); mazzo.RemoveAt(mazzo.Count - 1);
            if(carta.getPoints() == 1)
                mettiAssoSuSeme(carta);
            else {
                Console.WriteLine("Pila2 carta " + carta.getName());
                carta.setTerra(true);
                pT2.Add(carta);
            }
            carta = mazzo.Last(); mazzo.RemoveAt(mazzo.Count - 1);
            if(carta.getPoints() == 1)
                mettiAssoSuSeme(carta);
            else {
                Console.WriteLine("Pila3 carta " + carta.getName());
                carta.setTerra(true);
                pT3.Add(carta);
            }
            carta = mazzo[mazzo.Count - 1]; mazzo.RemoveAt(mazzo.Count - 1);
            if(carta.getPoints() == 1)
                mettiAssoSuSeme(carta);
            else {
                Console.WriteLine("Pila4 carta " + carta.getName());
                carta.setTerra(true);
                pT4.Add(carta);
            }
            carta = mazzo.Last(); mazzo.RemoveAt(mazzo.Count - 1);
            if(carta.getPoints() == 1)
                mettiAssoSuSeme(carta);
            else {
                Console.WriteLine("Pila5 carta " + carta.getName());
                carta.setTerra(true);
                pT5.Add(carta);
            }
            carta = mazzo.Last(); mazzo.RemoveAt(mazzo.Count - 1);
            if(carta.getPoints() == 1)
                mettiAssoSuSeme(carta);
            else {
                Console.WriteLine("Pila6 carta " + carta.getName());
                carta.setTerra(true);
                pT6.Add(carta);
            }
            // Six is subtracted even when some of the six cards were aces sent to the suit piles.
            ncardTot = ncardTot - 6;
            // ----- fine passaggio prime sei carte a terra
            grafica_mostraTUTTIPT();
            // With false, viewPileTerra speaks the ground piles without letting Control stop them.
            viewPileTerra(false, false);
            grafica_mostraTUTTIASSI();
            viewPileSemi(false, false);
            // The next step draws a card from the deck.
            state = State.PRENDICARTA;
            input = Input.PESCACARTA;
            // The steps run inside event handlers, so DoEvents is needed to let the form repaint
            // the new deal before the next step.
            Application.DoEvents();
        }

        void prendiCarta() {
            if(mazzo.Count() > 0) {
                Console.WriteLine("\nPrendo carta dal mazzo");
                carta = mazzo[mazzo.Count - 1]; mazzo.RemoveAt(mazzo.Count - 1);
                Console.WriteLine("carta " + carta.getName());
                //prendi carta dal mazzo
                ncardTot--;
                grafica_mostraCarta();
                loadAndPlayClip("Prendo carta dal mazzo: " + carta.getName());
            } else {
                cardsFinished = true;
                grafica_mostraMazzo();
                Console.WriteLine("Finite le carte del mazzo, puoi solo spostare carte tra le pile ,prendere una carta di scarto, o fare CntrlG");
                loadAndPlayClip("Finite le carte del mazzo, puoi solo spostare carte tra le pile ,prendere una carta di scarto, o fare CntrlG");
                state = State.SPOSTAMENTO;
                input = Input.SPOSTA;
                if(gameComplete()) {
                    state = State.CONCLUSIONE;
                    input = Input.CONCLUDI;
                    Console.WriteLine("\nSi conclude il solitario\n");
                    loadAndPlayClip("si conclude il solitario");
                }
                return;
            }
            // By default the next step asks the user where to put the card. The two branches below
            // replace this default when the card can be placed automatically.
            state = State.SCEGLIPOSIZIONE;
            input = Input.SCEGLIDOVE;
            // An ace always goes to its suit pile, and another card is drawn at once.
            if(carta.getPoints() == 1) {
                grafica_mostraCancellaCarta();
                mettiAssoSuSeme(carta);
                state = State.PRENDICARTA;
                input = Input.PESCACARTA;
            } else {
                // Any other card is first offered to the suit piles. The user is asked for a
                // destination only when no suit pile accepts it.
                Result res = mettiAltreCarte(carta);
                if(res == Result.OK) {
                    grafica_mostraCancellaCarta();
                    state = State.PRENDICARTA;
                    input = Input.PESCACARTA;
                }
            }
        }

        void scegliPosizione() {
            // The spoken prompt is skipped once the deck is empty, because the card then comes
            // from a move that has already been announced.
            if(!cardsFinished) {
                Console.WriteLine("carta da giocare :" + carta.getName());
                Console.WriteLine("Scegli numero di pila dove mettere la carta(1-6 o 7 per scartarla)");
                loadAndPlayClip("Carta da giocare :" + carta.getName() + ". scegli la pila di destinazione");
            }
            // With no card in hand (points 0) there is nothing to place, so the next card is
            // drawn.
            if(carta.getPoints() == 0) {
                state = State.PRENDICARTA;
                input = Input.PESCACARTA;
            } else {
                Console.WriteLine("\nPosizione Attendo input======>");
                // The discard picture box becomes clickable only while a destination is awaited;
                // grafica_avvia disables it again at each deal.
                pTPb71.Enabled = true;
                allowUserInput(true);
                // The WAIT input ends mainLoop. The digit key or click that follows comes back
                // through reRoute into trattaPosizione.
                state = State.WAITPOSIZIONE;
                input = Input.WAIT;
                /* nuova variante degli stati. per gestire la risposta data da tastiera  basta fare una chiamata a trattaPosizione
                 * che ora è stata ridotta a pochi passaggi
                 */
            }
        }

        void trattaPosizione() {
            allowUserInput(false);
            // The default next step is RIPETIZIONE, which plays the error sound and asks again;
            // only a successful placement moves on to the next draw. For example, scelta 3 with a
            // card that isCorrect rejects on pT3 leaves res at NOK and the card still in hand.
            state = State.RIPETIZIONE;
            input = Input.RIPETI;
            if(scelta > 0 && scelta <= 7 && carta.getPoints() > 0) {
                Result res = utilizzaPila();
                if(res == Result.OK) {
                    grafica_mostraCancellaCarta();
                    state = State.PRENDICARTA;
                    input = Input.PESCACARTA;
                }
            }
        }

        void ripetizione() {
            showError();
            state = State.SCEGLIPOSIZIONE;
            input = Input.SCEGLIDOVE;
            // Even after a failed choice, the game ends once every pile is empty.
            if(gameComplete()) {
                Console.WriteLine("Conclusione del gioco\n");
                loadAndPlayClip("Si conclude il solitario");
                state = State.CONCLUSIONE;
                input = Input.CONCLUDI;
            }
        }

        void spostamento() {
            Console.WriteLine("\nSPOSTIAMO UNA CARTA (1-6 Pile Terra, 7 Pila scarti)");
            Console.WriteLine("Spostamento Attendo input============>");
            loadAndPlayClip("Seleziona la pila da cui spostare");
            // Clearing scelta and the right-click flag makes the next pick a fresh choice of
            // source pile.
            scelta = 0;
            rightButtonPressed = false;
            allowUserInput(true);
            state = State.WAITSPOSTAMENTO;
            input = Input.WAIT;
            //nuova variante è nello stato tratta spostamento che verrà richiamato quando si preme un tasto.
        }

        void trattaSpostamento() {
            allowUserInput(false);
            // By default the next step asks for a destination for the lifted card.
            state = State.SCEGLIPOSIZIONE;
            input = Input.SCEGLIDOVE;
            // scelta 1 is spoken as "uno", 7 as "scarti" and the others as digits. For example,
            // scelta 4 gives "Hai selezionato pila 4".
            string message = "Hai selezionato pila " + ((scelta == 1) ? "uno" : (scelta != 7) ? scelta.ToString() : "scarti");
            loadAndPlayClip(message);
            // Lifts the top card of the chosen source pile into carta, removes it from the pile
            // and redraws that column. An empty pile leaves CardSol(0) in hand and returns to
            // SPOSTAMENTO to ask for another source.
            switch(scelta) {
                case 1:
                    if(pT1.Count > 0) {
                        carta = pT1.Last();
                        pT1.RemoveAt(pT1.Count - 1);
                        grafica_mostraPT1();
                    } else {

                        carta = new CardSol(0);
                        state = State.SPOSTAMENTO;
                        input = Input.SPOSTA;
                    }
                    break;
                case 2:
                    if(pT2.Count > 0) {
                        carta = pT2.Last();
                        pT2.RemoveAt(pT2.Count - 1);
                        grafica_mostraPT2();
                    } else {

                        carta = new CardSol(0);
                        state = State.SPOSTAMENTO;
                        input = Input.SPOSTA;
                    }
                    break;
                case 3:
                    if(pT3.Count > 0) {
                        carta = pT3.Last();
                        pT3.RemoveAt(pT3.Count - 1);
                        grafica_mostraPT3();
                    } else {

                        carta = new CardSol(0);
                        state = State.SPOSTAMENTO;
                        input = Input.SPOSTA;
                    }
                    break;
                case 4:
                    if(pT4.Count > 0) {
                        carta = pT4.Last();
                        pT4.RemoveAt(pT4.Count - 1);
                        grafica_mostraPT4();
                    } else {

                        carta = new CardSol(0);
                        state = State.SPOSTAMENTO;
                        input = Input.SPOSTA;
                    }
                    break;
                case 5:
                    if(pT5.Count > 0) {
                        carta = pT5.Last();
                        pT5.RemoveAt(pT5.Count - 1);
                        grafica_mostraPT5();
                    } else {

                        carta = new CardSol(0);
                        state = State.SPOSTAMENTO;
                        input = Input.SPOSTA;
                    }
                    break;
                case 6:
                    if(pT6.Count > 0) {
                        carta = pT6.Last();
                        pT6.RemoveAt(pT6.Count - 1);
                        grafica_mostraPT6();
                    } else {

                        carta = new CardSol(0);
                        state = State.SPOSTAMENTO;
                        input = Input.SPOSTA;
                    }
                    break;
                case 7:
                    if(pScarti.Count > 0) {
                        carta = pScarti.Last();
                        pScarti.RemoveAt(pScarti.Count - 1);
                        grafica_mostraPSCARTI();
                    } else {

                        carta = new CardSol(0);
                        state = State.SPOSTAMENTO;
                        input = Input.SPOSTA;
                    }
                    break;
                // Any other value also sends the user back to choosing a source, with scelta
                // cleared.
                default:
                    state = State.SPOSTAMENTO;
                    input = Input.SPOSTA;
                    scelta = 0;
                    Console.WriteLine("Carta :" + carta.getValue());
                    break;
            }
            grafica_mostraCarta();
            loadAndPlayClip(carta.getName());
            // A lifted card is first offered to the suit piles. If one accepts it, the move is
            // complete and play goes on with a draw, or goes to the conclusion if that move
            // emptied every pile. A hand with 0 points is turned down by the first check in
            // mettiAltreCarte.
            if(scelta >= 1 && scelta <= 7) {
                Result res = mettiAltreCarte(carta);
                if(res == Result.OK) {
                    rightButtonPressed = false;
                    grafica_mostraCancellaCarta();
                    state = State.PRENDICARTA;
                    input = Input.PESCACARTA;
                    if(gameComplete()) {
                        state = State.CONCLUSIONE;
                        input = Input.CONCLUDI;
                    }
                }
            }
            Application.DoEvents();
        }

        void conclusione() {
            // The verdict comes only from gameComplete, so ending early with Control-G reports a
            // loss.
            if(gameComplete()) {
                Console.WriteLine("Bravo, hai completato con successo il solitario");
                loadAndPlayClip("Complimenti! Hai completato il solitario");
            } else {
                Console.WriteLine("Mi dispiace,non sei riuscito a completare il solitario!");
                loadAndPlayClip("Mi dispiace,non sei riuscito a completare il solitario!");
            }
            state = State.NUOVAPARTITA;
            input = Input.NUOVA;
        }

        /// <summary>
        /// canBeStopped allows a Control press to interrupt the readout. With false, the piles are
        /// still spoken, as at the deal.
        /// </summary>
        void viewPileTerra(bool canBeStopped, bool sayCarta) {
            isStoppable = canBeStopped;
            // The held card is spoken on its own before the list is built, so Control cannot skip
            // it.
            if(sayCarta) {
                loadAndPlayClip("Carta da giocare " + carta.getName());
            }
            // After a leading "Pile di terra", each of the six ground piles adds one entry: its
            // top card, or "vuota". Cards beneath the top are not read.
            stClipQueue.Clear();
            stClipQueue.Enqueue("Pile di terra");
            if(pT1.Count == 0) {
                Console.WriteLine("Pila 1 vuota");
                stClipQueue.Enqueue("vuota");
            } else {
                Console.WriteLine("Pila 1 carta " + pT1.Last().getName());
                stClipQueue.Enqueue(pT1.Last().getName());
            }
            if(pT2.Count == 0) {
                Console.WriteLine("Pila 2 vuota");
                stClipQueue.Enqueue("vuota");
            } else {
                Console.WriteLine("Pila 2 carta " + pT2.Last().getName());
                stClipQueue.Enqueue(pT2.Last().getName());
            }
            if(pT3.Count == 0) {
                Console.WriteLine("Pila 3 vuota");
                stClipQueue.Enqueue("vuota");
            } else {
                Console.WriteLine("Pila 3 carta " + pT3.Last().getName());
                stClipQueue.Enqueue(pT3.Last().getName());
            }
            if(pT4.Count == 0) {
                Console.WriteLine("Pila 4 vuota");
                stClipQueue.Enqueue("vuota");
            } else {
                Console.WriteLine("Pila 4 carta " + pT4.Last().getName());
                stClipQueue.Enqueue(pT4.Last().getName());
            }
            if(pT5.Count == 0) {
                Console.WriteLine("Pila 5 vuota");
                stClipQueue.Enqueue("vuota");
            } else {
                Console.WriteLine("Pila 5 carta " + pT5.Last().getName());
                stClipQueue.Enqueue(pT5.Last().getName());
            }
            if(pT6.Count == 0) {
                Console.WriteLine("Pila 6 vuota");
                stClipQueue.Enqueue("vuota");
            } else {
                Console.WriteLine("Pila 6 carta " + pT6.Last().getName());
                stClipQueue.Enqueue(pT6.Last().getName());
            }
            sayList(canBeStopped);
        }

        /// <summary>
        /// Places carta on the pile named by scelta. An empty ground pile takes any card with
        /// points above 0. A non-empty ground pile takes it only when carta.isCorrect accepts the
        /// current top. The discard pile takes any card with points.
        /// </summary>
        Result utilizzaPila() {
            Result res = Result.NOK;
            string message = "";
            // A scelta of 0 passes this range check but matches no branch below, so the result is
            // NOK.
            if(scelta >= 0 && scelta <= 7) {
                message = carta.getName() + " inserita su pila ";
                if(scelta == 1 && pT1.Count() == 0 && carta.getPoints() > 0) {
                    //metti su pila 1 vuota ============================
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT1.Add(carta);
                    grafica_mostraPT1();
                    res = Result.OK;
                    Console.WriteLine(carta.getName() + " messa su pila 1");
                    message += "1";
                }
                if(scelta == 1 && pT1.Count() > 0 && carta.isCorrect(pT1[pT1.Count - 1]) && carta.getPoints() > 0) {
                    //metti su pila 1 non vuota compatibile carta status ================================
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT1.Add(carta);
                    res = Result.OK;
                    grafica_mostraPT1();
                    Console.WriteLine(carta.getName() + " messa su pila 1");
                    message += "1";
                }
                if(scelta == 2 && pT2.Count() == 0 && carta.getPoints() > 0) {
                    //metti su pila 2 vuota =================================
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT2.Add(carta);
                    res = Result.OK;
                    grafica_mostraPT2();
                    Console.WriteLine(carta.getName() + " messa su pila 2");
                    message += "2";
                }
                if(scelta == 2 && pT2.Count() > 0 && carta.isCorrect(pT2[pT2.Count - 1]) && carta.getPoints() > 0) {
                    //metti su pila 2 non vuota compatibile con carta status===============
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT2.Add(carta);
                    res = Result.OK;
                    grafica_mostraPT2();
                    Console.WriteLine(carta.getName() + " messa su pila 2");
                    message += "2";
                }
                if(scelta == 3 && pT3.Count() == 0 && carta.getPoints() > 0) {
                    //metti su pila 3 vuota =====================
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT3.Add(carta);
                    res = Result.OK;
                    grafica_mostraPT3();
                    Console.WriteLine(carta.getName() + " messa su pila 3");
                    message += "3";
                }
                if(scelta == 3 && pT3.Count() > 0 && carta.isCorrect(pT3[pT3.Count - 1]) && carta.getPoints() > 0) {
                    //metti su pila 3 non vuota compatibile con carta status===============
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT3.Add(carta);
                    res = Result.OK;
                    grafica_mostraPT3();
                    Console.WriteLine(carta.getName() + " messa su pila 3");
                    message += "3";
                }
                if(scelta == 4 && pT4.Count() == 0 && carta.getPoints() > 0) {
                    //metti su pila 4 vuota ===============
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT4.Add(carta);
                    res = Result.OK;
                    grafica_mostraPT4();
                    Console.WriteLine(carta.getName() + " messa su pila 4");
                    message += "4";
                }
                if(scelta == 4 && pT4.Count() > 0 && carta.isCorrect(pT4[pT4.Count - 1]) && carta.getPoints() > 0) {
                    //metti su pila 4 non vuota compatibile con carta status ============================
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT4.Add(carta);
                    res = Result.OK;
                    grafica_mostraPT4();
                    Console.WriteLine(carta.getName() + " messa su pila 4");
                    message += "4";
                }
                if(scelta == 5 && pT5.Count() == 0 && carta.getPoints() > 0) {
                    //metti su pila 5 vuota ==========================
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT5.Add(carta);
                    res = Result.OK;
                    grafica_mostraPT5();
                    Console.WriteLine(carta.getName() + " messa su pila 5");
                    message += "5";
                }
                if(scelta == 5 && pT5.Count() > 0 && carta.isCorrect(pT5[pT5.Count - 1]) && carta.getPoints() > 0) {
                    //metti su pila 5 non vuota compatibile con carta status==========================
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT5.Add(carta);
                    res = Result.OK;
                    Console.WriteLine(carta.getName() + " messa su pila 5");
                    grafica_mostraPT5();
                    message += "5";
                }
                if(scelta == 6 && pT6.Count() == 0 && carta.getPoints() > 0) {
                    //metti su pila 6 vuota =====================
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT6.Add(carta);
                    res = Result.OK;
                    Console.WriteLine(carta.getName() + " messa su pila 6");
                    grafica_mostraPT6();
                    message += "6";
                }
                if(scelta == 6 && pT6.Count() > 0 && carta.isCorrect(pT6[pT6.Count - 1]) && carta.getPoints() > 0) {
                    // metti su pila 6 non vuota compatibile con carta status =============
                    carta.setScartata(false);
                    carta.setTerra(true);
                    pT6.Add(carta);
                    res = Result.OK;
                    Console.WriteLine(carta.getName() + " messa su pila 6");
                    grafica_mostraPT6();
                    message += "6";
                }
                if(scelta == 7 && carta.getPoints() > 0) {
                    //metti su pila delle scarti =================
                    carta.setScartata(true);
                    pScarti.Add(carta);
                    Console.WriteLine(carta.getName() + " scartata");
                    grafica_mostraPSCARTI();
                    message += "scarti";
                    res = Result.OK;
                }
                // --------------------------FINE inserimento nella pila--------------------
                if(res == Result.OK) {
                    carta = new CardSol(0);
                    grafica_mostraCancellaCarta();
                    loadAndPlayClip(message);
                }
            } else Console.WriteLine("Scelta errata\n");
            return res;
        }

        void viewScarti() {
            // Only the top discard is read, since it is the only one that can be played.
            if(pScarti.Count > 0) {
                Console.WriteLine("Sulla pila scarti carta " + pScarti.Last().getName());
                loadAndPlayClip(pScarti.Last().getName() + " su pila scarti");
            } else {
                Console.WriteLine("Pila scarti vuota");
                loadAndPlayClip("Pila scarti vuota");
            }
        }

        void mettiAssoSuSeme(CardSol c) {
            // Puts an ace at slot 0 of its suit array, makes that slot the top and redraws the
            // suit box. The spoken message ends with the suit name, for example "Metto l'asso su
            // pila coppe".
            string message = "Metto l'asso su pila ";
            if(c.getSeme() == Seme.Bastoni) {
                message += "bastoni";
                Console.WriteLine("Metto l'asso su pila Bastoni");
                pBastoni[0] = c;
                indBastoni = 0;
                grafica_mostraPBASTONI();
            }
            if(c.getSeme() == Seme.Spade) {
                message += "spade";
                Console.WriteLine("Metto l'asso su pila Spade");
                pSpade[0] = c;
                indSpade = 0;
                grafica_mostraPSPADE();
            }
            if(c.getSeme() == Seme.Coppe) {
                message += "coppe";
                Console.WriteLine("Metto l'asso su pila Coppe");
                pCoppe[0] = c;
                indCoppe = 0;
                grafica_mostraPCOPPE();
            }
            if(c.getSeme() == Seme.Denari) {
                message += "denari";
                Console.WriteLine("Metto l'asso su pila Denari");
                pDenari[0] = c;
                indDenari = 0;
                grafica_mostraPDENARI();
            }
            loadAndPlayClip(message);
        }

        Result mettiAltreCarte(CardSol c) {
            Result res = Result.NOK;
            // i is the slot of c in its suit array. For example, a card with 3 points gives i = 2:
            // each suit's slot 1 is passed to isCorrectToComplete, and the suit that accepts gets
            // c at slot 2 with its index moved to 2.
            int i = c.getPoints() - 1;
            // A card with 0 points, such as an empty hand, returns NOK before any array is
            // touched.
            if(i < 0) {
                return res;
            }
            string message = "Inserita su pila ";
            // The four suits are tested one after another. Which suit takes the card depends only
            // on what isCorrectToComplete returns for the slot below.
            if(c.isCorrectToComplete(pBastoni[i - 1])) {
                pBastoni[i] = c;
                indBastoni = i;
                grafica_mostraPBASTONI();
                Console.WriteLine("Inserita su pila Bastoni: " + pBastoni[i].getName());
                message += "bastoni";
                res = Result.OK;
            }
            if(c.isCorrectToComplete(pSpade[i - 1])) {
                pSpade[i] = c;
                indSpade = i;
                grafica_mostraPSPADE();
                Console.WriteLine("Inserita su pila Spade" + pSpade[i].getName());
                message += "spade";
                res = Result.OK;
            }
            if(c.isCorrectToComplete(pCoppe[i - 1])) {
                pCoppe[i] = c;
                indCoppe = i;
                grafica_mostraPCOPPE();
                Console.WriteLine("Inserita su pila Coppe" + pCoppe[i].getName());
                message += "coppe";
                res = Result.OK;
            }
            if(c.isCorrectToComplete(pDenari[i - 1])) {
                pDenari[i] = c;
                indDenari = i;
                grafica_mostraPDENARI();
                Console.WriteLine("Inserita carta pila Denari" + pDenari[i].getName());
                message += "denari";
                res = Result.OK;
            }
            if(res == Result.OK)
                loadAndPlayClip(message);
            return res;
        }

        void nuovaPartita() {
            // In silent mode a dialog asks what to do: Yes restarts from START, No quits.
            if(silentCB.Checked) {
                var res = MessageBox.Show("Nuova partita?", "Prossima azione", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if(res == DialogResult.Yes) {
                    state = State.START;
                    input = Input.GO;
                } else
                    quitApp();
            } else {
                Console.WriteLine("CntrlN per nuova partita");
                Console.WriteLine("CntrlQ per uscire dal gioco");
                loadAndPlayClip("Control Enne per nuovo gioco. Control Ku per uscire");
                // Otherwise the game waits with input off. ProcessCmdKey checks Control-N and
                // Control-Q before it checks userInputAllowed, so those are the only shortcuts
                // that still act here.
                allowUserInput(false);
                state = State.WAITPOSIZIONE;
                input = Input.WAIT;
            }
        }

        void viewPileSemi(bool canBeStopped, bool sayCarta) {
            isStoppable = !canBeStopped;
            stClipQueue.Clear();
            if(sayCarta) {
                // The held card is queued first, so it is read as part of the readout.
                stClipQueue.Enqueue("Carta da giocare " + carta.getName());
            }
            bool any = false;
            // Only suits that already have an ace are read, each by the card at its top index. If
            // no suit has an ace, a single sentence says so.
            if(!(indBastoni < 0)) {
                Console.WriteLine("pila seme Bastoni carta " + pBastoni[indBastoni].getName());
                stClipQueue.Enqueue("Pila bastoni :" + pBastoni[indBastoni].getName());
                any = true;
            }
            if(!(indSpade < 0)) {
                Console.WriteLine("pila seme Spade carta " + pSpade[indSpade].getName());
                stClipQueue.Enqueue("Pila spade :" + pSpade[indSpade].getName());
                any = true;
            }
            if(!(indCoppe < 0)) {
                Console.WriteLine("pila seme Coppe carta " + pCoppe[indCoppe].getName());
                stClipQueue.Enqueue("Pila coppe :" + pCoppe[indCoppe].getName());
                any = true;
            }
            if(!(indDenari < 0)) {
                Console.WriteLine("pila seme Denari carta " + pDenari[indDenari].getName());
                stClipQueue.Enqueue("pila denari :" + pDenari[indDenari].getName());
                any = true;
            }
            if(!any) {
                Console.WriteLine("Non ci sono assi sulle pile dei semi");
                stClipQueue.Enqueue("Non ci sono assi sulle pile dei semi");
            }
            sayList(canBeStopped);
            // Input is turned back on after the readout, whatever canBeStopped was.
            allowUserInput(true);
        }

        bool gameComplete() {
            bool complete = false;
            // The suit arrays are not inspected. The game counts as complete when the deck, the
            // six ground piles and the discard pile are all empty.
            if(mazzo.Count == 0 && pT1.Count == 0 && pT2.Count == 0 && pT3.Count == 0 && pT4.Count == 0 && pT5.Count == 0 && pT6.Count == 0 && pScarti.Count == 0) {
                complete = true;
            }
            return complete;
        }

        void grafica_avvia() {
            // Hides slots 2 to 9 of every ground column. Slot 1 of each column is kept visible but
            // blank, as the outline of an empty pile.
            pTPb19.Visible = 
            pTPb18.Visible = 
            pTPb17.Visible = 
            pTPb16.Visible = 
            pTPb15.Visible = 
            pTPb14.Visible = 
            pTPb13.Visible = 
            pTPb12.Visible = false;
            
            pTPb29.Visible = 
            pTPb28.Visible = 
            pTPb27.Visible = 
            pTPb26.Visible = 
            pTPb25.Visible = 
            pTPb24.Visible = 
            pTPb23.Visible = 
            pTPb22.Visible = false;
           
            pTPb39.Visible = 
            pTPb38.Visible = 
            pTPb37.Visible = 
            pTPb36.Visible = 
            pTPb35.Visible = 
            pTPb34.Visible = 
            pTPb33.Visible =
            pTPb32.Visible = false;
           
            pTPb49.Visible =
            pTPb48.Visible =
            pTPb47.Visible =
            pTPb46.Visible =
            pTPb45.Visible =
            pTPb44.Visible =
            pTPb43.Visible =
            pTPb42.Visible = false;
           
            pTPb59.Visible =
            pTPb58.Visible =
            pTPb57.Visible =
            pTPb56.Visible =
            pTPb55.Visible =
            pTPb54.Visible =
            pTPb53.Visible =
            pTPb52.Visible = false;
           
            pTPb69.Visible =
            pTPb68.Visible =
            pTPb67.Visible =
            pTPb66.Visible =
            pTPb65.Visible =
            pTPb64.Visible =
            pTPb63.Visible =
            pTPb62.Visible = false;
            
            pTPb11.Image =
            pTPb21.Image =
            pTPb31.Image =
            pTPb41.Image =
            pTPb51.Image =
            pTPb61.Image = null;
            
            pTPb11.Visible =
            pTPb21.Visible =
            pTPb31.Visible =
            pTPb41.Visible =
            pTPb51.Visible =
            pTPb61.Visible = true;

            pilaBastoniPb.Image =
            pilaCoppePb.Image =
            pilaSpadePb.Image =
            pilaDenariPb.Image = null;
           
            pTPb71.Image =
            cardPb.Image = null;
           
            // The discard box stays disabled until scegliPosizione waits for a destination.
            pTPb71.Enabled = false;
            grafica_mostraMazzo();
            Application.DoEvents();
        }

        void grafica_mostraMazzo() {
            // The deck image is shown only while cards remain, so an empty deck is visible at a
            // glance.
            if(mazzo.Count > 0)
                mazzoPb.Image = (Bitmap)Resources.ResourceManager.GetObject("Mazzo");
            else mazzoPb.Image = null;
            Application.DoEvents();
        }

        /// <summary>
        /// Column slots are named pTPb1 plus a position from 1 to 9. The slots are 43 px apart and
        /// 106 px tall, so each card overlaps the one below it.
        /// </summary>
        void grafica_mostraPT1() {
            try {
                // Clears the slot just above the top, where the card removed by a move was last
                // drawn. For example, after the top of a 4-card pile is lifted, pTPb14 is blanked
                // and hidden and pTPb11 to pTPb13 are redrawn. When the pile is empty that slot is
                // position 1, which stays visible as the empty outline.
                var PB = getPB("pTPb1", pT1.Count + 1);
                PB.Image = null;
                // If getPB finds no control, for example "pTPb110" when the pile holds 9 cards,
                // the null reference throws and is caught.
                if(pT1.Count != 0) PB.Visible = false;
            } catch(Exception ex) {
            }
            for(int i = 0; i < pT1.Count; i++) {
                try {
                    var PB = getPB("pTPb1", i + 1);
                    PB.Visible = true;
                    PB.Image = (Bitmap)Resources.ResourceManager.GetObject(pT1[i].getNameImg());
                    // BringToFront keeps each later card drawn over the one before, since the
                    // boxes overlap.
                    PB.BringToFront();
                } catch(Exception ex) {
                }

            }
            Application.DoEvents();
        }

        /// <summary>
        /// Same redraw as grafica_mostraPT1, for the boxes pTPb2x of pile 2.
        /// </summary>
        void grafica_mostraPT2() {
            try {
                var PB = getPB("pTPb2", pT2.Count + 1);
                PB.Image = null;
                if(pT2.Count != 0) PB.Visible = false;
            } catch(Exception ex) {
            }
            for(int i = 0; i < pT2.Count; i++) {
                try {
                    var PB = getPB("pTPb2", i + 1);
                    PB.Visible = true;
                    PB.Image = (Bitmap)Resources.ResourceManager.GetObject(pT2[i].getNameImg());
                    PB.BringToFront();
                } catch(Exception ex) {
                }

            }
            Application.DoEvents();
        }

        /// <summary>
        /// Same redraw as grafica_mostraPT1, for the boxes pTPb3x of pile 3.
        /// </summary>
        void grafica_mostraPT3() {
            try {
                var PB = getPB("pTPb3", pT3.Count + 1);
                PB.Image = null;
                if(pT3.Count != 0) PB.Visible = false;
            } catch(Exception ex) {
            }
            for(int i = 0; i < pT3.Count; i++) {
                try {
                    var PB = getPB("pTPb3", i + 1);
                    PB.Visible = true;
                    PB.Image = ((Bitmap)Resources.ResourceManager.GetObject(pT3[i].getNameImg()));
                    PB.BringToFront();
                } catch(Exception ex) {
                }
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Same redraw, for pile 4. Only the clearing of the slot above the top is inside a try
        /// here.
        /// </summary>
        void grafica_mostraPT4() {
            try {
                var PB = getPB("pTPb4", pT4.Count + 1);
                PB.Image = null;
                if(pT4.Count != 0) PB.Visible = false;
            } catch(Exception ex) {
            }
            for(int i = 0; i < pT4.Count; i++) {
                var PB = getPB("pTPb4", i + 1);
                PB.Visible = true;
                PB.Image = ((Bitmap)Resources.ResourceManager.GetObject(pT4[i].getNameImg()));
                PB.BringToFront();
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Same redraw, for pile 5. Only the clearing of the slot above the top is inside a try.
        /// </summary>
        void grafica_mostraPT5() {
            PictureBox PB = null;
            try {
                PB = getPB("pTPb5", pT5.Count + 1);
                PB.Image = null;
                if(pT5.Count != 0) PB.Visible = false;
            } catch(Exception ex) {
            }
            for(int i = 0; i < pT5.Count; i++) {
                PB = getPB("pTPb5", i + 1);
                PB.Visible = true;
                PB.Image = ((Bitmap)Resources.ResourceManager.GetObject(pT5[i].getNameImg()));
                PB.BringToFront();
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Same redraw, for pile 6. Only the clearing of the slot above the top is inside a try.
        /// </summary>
        void grafica_mostraPT6() {
            try {
                var PB = getPB("pTPb6", pT6.Count + 1);
                PB.Image = null;
                if(pT6.Count != 0) PB.Visible = false;
            } catch(Exception ex) {
            }
            for(int i = 0; i < pT6.Count; i++) {
                var PB = getPB("pTPb6", i + 1);
                PB.Visible = true;
                PB.Image = ((Bitmap)Resources.ResourceManager.GetObject(pT6[i].getNameImg()));
                PB.BringToFront();
            }
            Application.DoEvents();
        }

        void grafica_mostraTUTTIPT() {
            grafica_mostraPT1();
            grafica_mostraPT2();
            grafica_mostraPT3();
            grafica_mostraPT4();
            grafica_mostraPT5();
            grafica_mostraPT6();
        }

        void grafica_mostraPSCARTI() {
            // Only the top discard is shown, in pTPb71; an empty discard pile clears the image.
            if(pScarti.Count > 0)
                pTPb71.Image = ((Bitmap)Resources.ResourceManager.GetObject(pScarti.Last().getNameImg()));
            else
                pTPb71.Image = null;
            Application.DoEvents();
        }

        void grafica_mostraPBASTONI() {
            try {
                // While indBastoni is -1 the index throws and is caught, so the box keeps whatever
                // it showed; grafica_avvia blanks it at each deal.
                pilaBastoniPb.Image = ((Bitmap)Resources.ResourceManager.GetObject(pBastoni[indBastoni].getNameImg()));
            } catch(Exception ex) {
            }
            Application.DoEvents();
        }

        void grafica_mostraPSPADE() {
            try {
                // Same as the Bastoni redraw; an index of -1 is swallowed by the catch.
                pilaSpadePb.Image = ((Bitmap)Resources.ResourceManager.GetObject(pSpade[indSpade].getNameImg()));
            } catch(Exception ex) {
            }
            Application.DoEvents();
        }

        void grafica_mostraPCOPPE() {
            try {
                // Same as the Bastoni redraw; an index of -1 is swallowed by the catch.
                pilaCoppePb.Image = ((Bitmap)Resources.ResourceManager.GetObject(pCoppe[indCoppe].getNameImg()));
            } catch(Exception ex) {
            }
            Application.DoEvents();
        }

        void grafica_mostraPDENARI() {
            try {
                // Same as the Bastoni redraw; an index of -1 is swallowed by the catch.
                pilaDenariPb.Image = ((Bitmap)Resources.ResourceManager.GetObject(pDenari[indDenari].getNameImg()));
            } catch(Exception ex) {
            }
            Application.DoEvents();
        }

        void grafica_mostraTUTTIASSI() {
            grafica_mostraPBASTONI();
            grafica_mostraPSPADE();
            grafica_mostraPCOPPE();
            grafica_mostraPDENARI();
        }

        void grafica_mostraCarta() {
            // Shows the held card in cardPb.
            cardPb.Image = ((Bitmap)Resources.ResourceManager.GetObject(carta.getNameImg()));
            Application.DoEvents();
        }

        void grafica_mostraCancellaCarta() {
            cardPb.Image = null;
            Application.DoEvents();
        }

        void grafica_suonaSuccesso() {
        }

        void grafica_suonaInsuccesso() {
        }

        PictureBox getPB(string root, int Nr) {
            String name = root + Nr.ToString();
            // The search is recursive because the boxes sit inside tablePanel, not directly on the
            // form. It returns null when no control has the name.
            return (PictureBox)this.Controls.Find(name, true).FirstOrDefault();
        }
        int attendiTasti() {
            return 0;
        }

        void startTimer_Tick(object sender, EventArgs e) {
            // The timer is stopped first, so the game setup runs only once.
            startTimer.Stop();
            startTimer.Enabled = false;
            string voice = "";
            try {
                // The last installed voice whose culture is it-IT is the one kept.
                foreach(var iv in synth.GetInstalledVoices()) {
                    var info = iv.VoiceInfo;
                    Console.WriteLine(info.Name);
                    Console.WriteLine(info.Culture.Name);
                    if(info.Culture.Name == "it-IT") {
                        voice = info.Name;
                    }
                }
            } catch {
                // If the voices cannot be listed, a recorded notice plays while the thread sleeps
                // 6.8 s and silent mode is forced on.
                playSound("italianSynthNeeded", 6800);
                silentCB.Checked = true;
                silentCB.Enabled = false;
            }
            // Without an Italian voice, the same notice plays. Disabling the silent box also keeps
            // Control-S from turning speech back on, since that shortcut checks silentCB.Enabled.
            if(voice == "") {
                playSound("italianSynthNeeded", 6800);
                silentCB.Checked = true;
                silentCB.Enabled = false;
                // A disabled box takes no focus: the next one in tab order becomes the active
                // control, or under Mono no key reaches ProcessCmdKey after a dialog closes.
                ActiveControl = skipIntroCB;
            }
            // Any error from selecting the voice or the output is ignored.
            try {
                synth.SelectVoice(voice);
                synth.SetOutputToDefaultAudioDevice();
            } catch { }
            // The intro runs only when it is not skipped. With speech on it is a stoppable
            // readout; in silent mode it is shown as messageForm(0), and answering No there ticks
            // the skip-intro box, which quitApp then saves.
            if(!skipIntroCB.Checked)
                if(!silentCB.Checked) {
                    stClipQueue.Clear();
                    stClipQueue.Enqueue("Gioco del solitario");
                    stClipQueue.Enqueue("E' possibile interrompere questa intro premendo Control");
                    stClipQueue.Enqueue("Il gioco inizia mettendo 6 carte a terra, dette pile di terra");
                    stClipQueue.Enqueue("Dal mazzo si prende ogni volta una carta che si può mettere sulle pile di terra in modo che il suo valore sia immediatamente inferiore e di seme diverso rispetto alla carta su cui si attacca");
                    stClipQueue.Enqueue("Il procedimento continua per ogni carta presa dal mazzo");
                    stClipQueue.Enqueue("Se una carta non si può mettere su una pila di terra o di semi si deve mettere sulla pila degli scarti");
                    stClipQueue.Enqueue("Quando su una pila di terra si aggiunge un asso, quest'ultimo si sposta automaticamente a formare la pila dei semi corrispomdente");
                    stClipQueue.Enqueue("Su una pila semi vanno tutte le carte del seme dall'asso al 10");
                    stClipQueue.Enqueue("Le carte si possono spostare da una pila di terra ad un'altra, oppure si può rimettere in gioco l'ultima carta della pila di scarti su una pila di terra o una pila di semi");
                    stClipQueue.Enqueue("Il gioco finisce con la vittoria se si riescono a formare le 4 pile di semi: bastoni, coppe, denari e spade");
                    stClipQueue.Enqueue("Si può giocare in modalità per vedenti (uso di mouse e modalità silenziata) o non vedenti (da tastiera e modalità non silenziata)");
                    stClipQueue.Enqueue("Control ACCA per help");
                    sayList(true);
                } else {
                    messageForm msgBox = new messageForm(0);
                    var result = msgBox.ShowDialog();
                    this.skipIntroCB.Checked = result == DialogResult.No;

                }
            // The game then runs inside this tick handler until the first step that waits for the
            // user.
            state = State.START;
            input = Input.GO;
            mainLoop();
        }
        private void reRoute() {
            // Input goes off while the choice is handled; the next step that waits for the user
            // turns it back on.
            allowUserInput(false);
            // If neither wait state is current, state and input are left as they are, and mainLoop
            // does nothing while input is WAIT.
            if(state == State.WAITPOSIZIONE) {
                state = State.TRATTAPOSIZIONE;
                input = Input.TRATTAPOSIZIONE;
            }
            if(state == State.WAITSPOSTAMENTO) {
                state = State.TRATTASPOSTAMENTO;
                input = Input.TRATTASPOSTAMENTO;
            }
            mainLoop();
        }
        private void terraPb_click(object sender, MouseEventArgs e) {
            if(!userInputAllowed) {
                SendKeys.Flush();
                return;
            }
            PictureBox PB = (PictureBox)sender;
            // The fifth character of the control's name gives the pile. For example, "pTPb35"
            // gives 3, and the discard box "pTPb71" gives 7.
            scelta = int.Parse(PB.Name.Substring(4, 1));
            // A right click picks a pile as the source of a move, and a left click picks the
            // destination. A second right click while the lifted card waits for its destination
            // plays the error sound.
            if(e.Button == MouseButtons.Right) {
                // spostamento carta
                if(rightButtonPressed) {
                    showError();
                    return;
                }
                // With the deck empty, the game is already waiting for a source, so the click goes
                // straight on to trattaSpostamento.
                if(cardsFinished) {
                    rightButtonPressed = true;
                    reRoute();
                    return;
                }
                rightButtonPressed = true;
                // Otherwise preparaSpostamento first deals with any card held from the deck and
                // then lifts from scelta.
                preparaSpostamento(true);
            } else {
                // A left click picks the destination and clears the flag for a pending right-click
                // move.
                rightButtonPressed = false;
                reRoute();
                return;
            }
        }

        private void scartiPb_click(object sender, MouseEventArgs e) {
            // Picks the discard pile as the choice and hands it to reRoute.
            scelta = 7;
            reRoute();
            mainLoop();
        }
        /// <summary>
        /// Called with true from a right click, where scelta already names the source pile, and
        /// with false from Control-P, where the source is asked for afterwards.
        /// </summary>
        private void preparaSpostamento(bool continueMove) {
            bool emptyPile = false;
            // An empty source pile is refused with the error sound before anything else changes.
            if(continueMove) {
                switch(scelta) {
                    case 1:
                        emptyPile = pT1.Count.Equals(0);
                        break;
                    case 2:
                        emptyPile = pT2.Count.Equals(0);
                        break;
                    case 3:
                        emptyPile = pT3.Count.Equals(0);
                        break;
                    case 4:
                        emptyPile = pT4.Count.Equals(0);
                        break;
                    case 5:
                        emptyPile = pT5.Count.Equals(0);
                        break;
                    case 6:
                        emptyPile = pT6.Count.Equals(0);
                        break;
                    case 7:
                        emptyPile = pScarti.Count.Equals(0);
                        break;
                }
                if(emptyPile) {
                    rightButtonPressed = false;
                    showError();
                    return;
                }
            }
            // After the deck has run out, Control-P just asks for a source, unless a destination
            // is being awaited.
            if(cardsFinished && !continueMove && state != State.WAITPOSIZIONE) {
                Console.WriteLine("Ignora Control-P");
                state = State.SPOSTAMENTO;
                input = Input.SPOSTA;
                mainLoop();
            } else if(carta.getScartata()) {
                emptyPile = true;
                Console.WriteLine("Non puoi fare un altro spostamento con una carta scartata in mano. Rimetti prima la carta scartata sulla pila scarti\n");
                showError();
                loadAndPlayClip("Non puoi fare un altro spostamento con una carta scartata in mano. Rimetti prima la carta scartata sulla pila scarti");
            } else {
                state = State.SPOSTAMENTO;
                input = Input.SPOSTA;
                // A card freshly drawn from the deck goes back onto the end of mazzo, so it is
                // drawn again next, and the hand is emptied. A right click then continues straight
                // to lifting the top card of scelta.
                if(!cardsFinished && !carta.getTerra() && carta.getValue() > 0) {
                    Console.WriteLine("carta rimessa sul mazzo " + carta.getName());
                    grafica_mostraCancellaCarta();
                    loadAndPlayClip(carta.getName() + " rimessa nel mazzo");
                    mazzo.Add(carta);
                    ncardTot++;
                    grafica_mostraCancellaCarta();
                    grafica_mostraMazzo();
                    carta = new CardSol(0);
                    if(continueMove && !emptyPile) {
                        state = State.TRATTASPOSTAMENTO;
                        input = Input.TRATTASPOSTAMENTO;
                        mainLoop();
                    }
                } else if(carta.getTerra()) {
                    emptyPile = true;
                    Console.WriteLine("Non puoi mettere una carta di terra sul mazzo");
                    showError();
                    loadAndPlayClip("Non puoi mettere una carta di terra sul mazzo");
                    state = State.SCEGLIPOSIZIONE;
                    input = Input.SCEGLIDOVE;
                } else {
                    state = State.SPOSTAMENTO;
                    input = Input.SPOSTA;
                    carta = new CardSol(0);
                    grafica_mostraCancellaCarta();
                    if(carta.getPoints() == 0 && !cardsFinished)
                        showError();
                    mainLoop();
                }
            }
        }

        private void newGame() {
            // Raising both flags and pumping events lets a readout loop already running, which
            // this call may be nested inside, see the stop and end before speech is cancelled.
            isStoppable = true;
            stopPlaying = true;
            Application.DoEvents();
            try {
                synth.SpeakAsyncCancelAll();
            } catch {
            }
            Application.DoEvents();
            // The flags are cleared again so that "Nuovo gioco" and the new deal are spoken.
            isStoppable = false;
            stopPlaying = false;
            SendKeys.Flush();
            loadAndPlayClip("Nuovo gioco");
            state = State.START;
            input = Input.GO;
            mainLoop();
        }

        /// <summary>
        /// Handles every key sent to the form. It returns true for all of them, so no key reaches
        /// the other controls, except Control-R, which is also passed on to the base method.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // Pressing Control alone arrives as ControlKey plus the Control modifier. So this
            // branch matches a bare Control press. It is the key that interrupts stoppable speech,
            // such as the intro, the help and the pile readouts.
            if(keyData == (Keys.ControlKey | Keys.Control)) {
                if(isStoppable)
                    stopPlaying = true; 
                return true;
            } else if(keyData == (Keys.N | Keys.Control)) {
                newGame();
                return true;
            } else if(keyData == (Keys.Q | Keys.Control)) {
                quitApp();
                return true;
            } else if(!userInputAllowed) {
                SendKeys.Flush();
                return true;
            }
            // Once every pile is empty, the remaining shortcuts are ignored.
            if(gameComplete()) return true;
            if(keyData == (Keys.S | Keys.Control)) {
                if(silentCB.Enabled) {
                    // playM says nothing while the box is checked. So when switching silence on,
                    // the phrase is spoken before the box is checked, and when switching it off,
                    // the phrase is spoken after the box is cleared.
                    if(silentCB.Checked) {
                        silentCB.Checked = false;
                        loadAndPlayClip("Modalità silenziosa disattivata");
                    } else {
                        loadAndPlayClip("Modalità silenziosa attivata");
                        silentCB.Checked = true;
                    }
                }
                return true;
            }
            if(keyData == (Keys.K | Keys.Control)) {
                skipIntroCB.Checked = !skipIntroCB.Checked;
                if(skipIntroCB.Checked) {
                    loadAndPlayClip("Intro disattivata");
                } else {
                    loadAndPlayClip("Intro attivata");
                }
                return true;
            }
            if(keyData == (Keys.V | Keys.Control)) {
                viewVersion();
                return true;
            }
            // preparaSpostamento sets the next state, and mainLoop then runs it; for example, it
            // asks for a source once a card drawn from the deck has been put back.
            if(keyData == (Keys.P | Keys.Control)) {
                preparaSpostamento(false);
                mainLoop();
                return true;
            }
            // Ends the game on request; conclusione then reports a win or a loss from
            // gameComplete.
            if(keyData == (Keys.G | Keys.Control)) {
                state = State.CONCLUSIONE;
                input = Input.CONCLUDI;
                mainLoop();
                return true;
            }
            if(keyData == (Keys.T | Keys.Control)) {
                viewPileTerra(true, true);
                return true;
            }
            if(keyData == (Keys.U | Keys.Control)) {
                viewPileSemi(true, true);
                return true;
            }
            if(keyData == (Keys.R | Keys.Control)) {
                viewScarti();
                return base.ProcessCmdKey(ref msg, keyData);
            }
            if(keyData == (Keys.H | Keys.Control)) {
                myHelp();
                return true;
            }
            // Number-pad digits are mapped onto the top-row digits by the fixed distance between
            // the two ranges. For example, NumPad3 (99) minus (96 - 48) gives 51, which is D3, so
            // scelta becomes 3. The keys 8, 9 and 0 do nothing.
            int k = (int)keyData;
            if(k >= (int)Keys.NumPad1 && k <= (int)Keys.NumPad7) {
                k = k - ((int)Keys.NumPad0 - (int)Keys.D0);
            }
            if(k >= (int)Keys.D1 && k <= (int)Keys.D7) {
                scelta = k - (int)Keys.D0;
                reRoute();
            }
            return true;
        }

        private void nuovoGiocoToolStripMenuItem_Click(object sender, EventArgs e) {
            newGame();
        }

        private void esciToolStripMenuItem_Click(object sender, EventArgs e) {
            quitApp();
        }

        /// <summary>
        /// The menu always shows the visual help, while Control-H speaks it unless silent mode is
        /// on.
        /// </summary>
        private void aiutoToolStripMenuItem_Click(object sender, EventArgs e) {
            visualHelp();
        }

        private void versioneToolStripMenuItem_Click(object sender, EventArgs e) {
            visualVersion();
        }

        private void viewVersion() {
            if(silentCB.Checked) {
                visualVersion();
            } else {
                // Speaks the window title and the version as Major, then "punto", then Minor. For
                // example, version 1.2 ends the phrase with "versione 1punto2".
                string phrase = Text + " di Marco Bianchi e Paolo Verdi. versione ";
                Version myver = Assembly.GetEntryAssembly().GetName().Version;
                phrase += myver.Major.ToString() + "punto";
                phrase += myver.Minor.ToString();
                loadAndPlayClip(phrase);
            }
        }

        private void visualVersion() {
            versionForm msgBox = new versionForm();
            msgBox.ShowDialog();
        }

        private void myHelp() {
            // In silent mode the help is shown as a dialog. Otherwise it is spoken as a stoppable
            // readout that Control can end.
            if(silentCB.Checked)
                visualHelp();
            else {
                isStoppable = true;
                stClipQueue.Clear();
                stClipQueue.Enqueue("Premi Control per interrompere help");
                stClipQueue.Enqueue("Control ERRE per leggere le carte sulla pila di scarti");
                stClipQueue.Enqueue("Control U per leggere le ultime carte sulle pile di semi. Premere Control per interrompere");
                stClipQueue.Enqueue("Control TI per leggere le pile di terra. Premere Control per interrompere");
                stClipQueue.Enqueue("Control PI per richiedere spostamenti di carte");
                stClipQueue.Enqueue("Tasti da 1 a 6 per selezionare la pila di origine o destinazione");
                stClipQueue.Enqueue("Tasto 7 per selezionare la pila scarti");
                stClipQueue.Enqueue("Control ESSE per attivare o disattivare modalità silenziosa");
                stClipQueue.Enqueue("Control CAPPA per attivare o disattivare intro");
                stClipQueue.Enqueue("Control ENNE per nuovo gioco");
                stClipQueue.Enqueue("Control Ku per uscire");
                stClipQueue.Enqueue("Control VI per la versione");
                sayList(true);
            }
        }

        void visualHelp() {
            messageForm msgBox = new messageForm(1);
            msgBox.ShowDialog();
        }

        void showError() {
            // The error sound blocks the UI thread for 775 ms.
            playSound("error", 775);
        }

        void allowUserInput(bool allowed) {
            // SendKeys.Flush and DoEvents process the messages already queued, so those messages
            // meet the new value of the flag.
            userInputAllowed = allowed;
            SendKeys.Flush();
            Application.DoEvents();
        }

        void playSound(string audioType, int duration) {
            Application.DoEvents();
            // The sound comes from a resource stream. Play is asynchronous, so the Sleep holds the
            // UI thread for the given number of milliseconds to let the sound finish before the
            // game goes on.
            audio = new System.Media.SoundPlayer((Stream)Resources.ResourceManager.GetObject(audioType));
            audio.Play();
            Thread.Sleep(duration);
        }

        void loadAndPlayClip(string resource) {
            // Speaks one phrase and returns only after it has been spoken.
            loadAndPlayClip(resource, true);
        }

        void loadAndPlayClip(string resource, bool sync) {
            clipQueue.Clear();
            clipQueue.Enqueue(resource);
            playM(clipQueue, sync);
        }

        void playM(Queue<string> clipList) {
            playM(clipQueue, true);
        }

        void playM(Queue<string> clipQueue, bool sync) {
            // In silent mode, or after a stop, the phrases are dropped unspoken.
            if(stopPlaying || silentCB.Checked) {
                clipQueue.Clear();
            } else {
                // Queues each phrase with SpeakAsync, pumping events between them. If a stoppable
                // readout is stopped, the rest of the queue is dropped.
                while(true) {
                    Application.DoEvents();
                    if(isStoppable)
                        if(stopPlaying)
                            clipQueue.Clear();
                    if(clipQueue.Count > 0) {
                        Application.DoEvents();
                        synth.SpeakAsync(clipQueue.Peek());
                        clipQueue.Dequeue();
                    } else {
                        break;
                    }
                }
                // Speak("") is synchronous and queues behind the async prompts, so with sync set
                // the call returns only when the speech has ended.
                if(sync)
                    synth.Speak("");
                clipQueue.Clear();
                // stopPlaying is reset after each clip, so a stop affects only the speech under
                // way.
                stopPlaying = false;
            }
        }
        void sayList(bool canBeStopped) {
            // Stoppable readouts turn input off so that digits and clicks cannot act mid-readout.
            // A bare Control still reaches ProcessCmdKey, and input is turned back on at the end.
            isStoppable = canBeStopped;
            if(canBeStopped)
                allowUserInput(false);
            while(true) {
                Application.DoEvents();
                // The stop is checked before each entry. A Control press during a phrase lets that
                // phrase end; the check then beeps and drops the remaining entries.
                if(stopPlaying && canBeStopped) {
                    System.Media.SystemSounds.Beep.Play();
                    stClipQueue.Clear();
                    break;
                }
                if(stClipQueue.Count > 0) {
                    Application.DoEvents();
                    loadAndPlayClip(stClipQueue.Peek());
                    stClipQueue.Dequeue();
                } else {
                    break;
                }
                Application.DoEvents();
            }
            // Both flags are cleared so that later single clips are neither stoppable nor dropped.
            isStoppable = false;
            stopPlaying = false;
            if(canBeStopped)
                allowUserInput(true);
        }
        private void Window_Closing(object sender, CancelEventArgs e) {
            // Closing the window ends the process through quitApp, so the preferences are saved
            // the same way as from the menu or Control-Q.
            quitApp();
        }

        void quitApp() {
            try {
                // Pending speech is cancelled so the farewell is heard at once, and stopPlaying is
                // cleared so the farewell is not dropped.
                synth.SpeakAsyncCancelAll();
            } catch {
            }
            stopPlaying = false;
            loadAndPlayClip("Esci dal gioco");
            try {
                // Writes the two keys in the form the constructor reads, for example
                // "SILENT=True". Write errors are ignored.
                using(StreamWriter sw = new StreamWriter(ConfigFileName)) {
                    sw.WriteLine(INI_SILENT + "=" + this.silentCB.Checked.ToString());
                    sw.WriteLine(INI_SKIPINTRO + "=" + this.skipIntroCB.Checked.ToString());
                }
            } catch(Exception ex) {
            }
            Environment.Exit(0);
        }
    }
}
