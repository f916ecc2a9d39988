/*
 * Starts the built Solitario.exe under Mono as its own process on the current X display and
 * controls it from outside, mostly with xdotool and once with Python Xlib. Programma writes
 * solitarioConfig.ini beside the executable and starts the game with a chosen locale. It collects
 * standard output line by line and waits for a given text before finding the game window. The
 * tests then send keys or clicks, expect exit code 0, and read back what the game saved to the
 * settings file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using NUnit.Framework;

namespace Solitario.Tests
{
    /// <summary>
    /// Solitario.exe started as the README starts it, under the same display, with
    /// solitarioConfig.ini laid beside it; keys and clicks come through xdotool. quitApp ends the
    /// process, so what it saves is read from the file afterwards.
    /// </summary>
    class Programma : IDisposable
    {
        /// <summary>
        /// The executable's folder: the game runs here, and its settings file is written and read
        /// here.
        /// </summary>
        static readonly string Cartella = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
        public static readonly string Config = Path.Combine(Cartella, "solitarioConfig.ini");
        readonly Process processo;
        readonly StringBuilder uscita = new StringBuilder();
        /// <summary>
        /// Field initializers run before the constructor body, so the windows titled exactly
        /// "Solitario" are listed before the game starts and the new one can be told apart.
        /// </summary>
        readonly string[] prima = Finestre();
        public readonly string Finestra;

        public Programma(string lingua, string config, string attesa = "Posizione Attendo input", string comando = "mono Solitario.exe")
        {
            // A null config keeps whatever file is already there, which the unreadable-file case
            // relies on.
            if (config != null)
                File.WriteAllText(Config, config);
            // The command is split at its first space into program and arguments, so "mono
            // Solitario.exe" runs mono with the argument Solitario.exe.
            var avvio = new ProcessStartInfo(comando.Remove(comando.IndexOf(' ')), comando.Substring(comando.IndexOf(' ') + 1))
            {
                WorkingDirectory = Cartella,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            // LC_ALL overrides LANG, so it is removed to let the chosen locale take effect.
            avvio.EnvironmentVariables.Remove("LC_ALL");
            avvio.EnvironmentVariables["LANG"] = lingua;
            avvio.EnvironmentVariables["MONO_IOMAP"] = "all";
            processo = Process.Start(avvio);
            // Output arrives on another thread, so every write to the buffer and every read of it
            // takes the lock.
            processo.OutputDataReceived += (s, e) => { lock (uscita) uscita.AppendLine(e.Data); };
            processo.BeginOutputReadLine();
            // If the text does not appear within 15 seconds, the assertion fails and shows all
            // output so far.
            Assert.IsTrue(Attendi(attesa), Uscita);
            // The game window is the first window with that title that was not there before.
            Finestra = Finestre().Except(prima).First();
        }

        /// <summary>The dialog opened over the main window: it has the same title.</summary>
        public string Dialogo()
        {
            // Polls every 100 ms for up to 15 seconds until a second new window with the title
            // exists, then returns the one that is not the main window.
            for (int i = 0; i < 150 && Finestre().Except(prima).Count() < 2; i++)
                Thread.Sleep(100);
            return Finestre().Except(prima).Except(new[] { Finestra }).First();
        }

        static string[] Finestre()
        {
            // Returns window ids, one per line, for exact title matches; an empty result gives an
            // empty array.
            return Esegui("xdotool", "search --name ^Solitario$").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public string Uscita
        {
            get { lock (uscita) return uscita.ToString(); }
        }

        public bool Attendi(string testo)
        {
            // Uses the same 15-second, 100 ms polling as Dialogo, on the collected output.
            for (int i = 0; i < 150 && !Uscita.Contains(testo); i++)
                Thread.Sleep(100);
            return Uscita.Contains(testo);
        }

        public void Tasti(string tasti)
        {
            // Waits until the game window has focus before typing, and leaves 200 ms between keys.
            Esegui("xdotool", "windowfocus --sync " + Finestra + " key --delay 200 " + tasti);
        }

        public bool Terminato()
        {
            // Returns false if the game is still running after 15 seconds or exits with a nonzero
            // code.
            return processo.WaitForExit(15000) && processo.ExitCode == 0;
        }

        public static string Esegui(string comando, string argomenti)
        {
            var p = Process.Start(new ProcessStartInfo(comando, argomenti) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reads all output before waiting, so a full pipe cannot stall the child while the
            // test waits for it to exit.
            string testo = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return testo;
        }

        public void Dispose()
        {
            // Kills a game the test left running, so its window cannot be picked up by the next
            // test.
            if (!processo.HasExited)
                processo.Kill();
        }
    }

    [TestFixture]
    public class ProgrammaTest
    {
        const string Voce = "it_IT.UTF-8";

        [Test]
        public void control_Q_esce_e_salva_silenzio_e_intro()
        {
            // The extra NOTA line shows that saving writes only the two known keys.
            using (var gioco = new Programma(Voce, "SILENT=False\nSKIPINTRO=True\nNOTA=vecchia\n"))
            {
                StringAssert.DoesNotContain("[voce] Gioco del solitario", gioco.Uscita);
                // Ctrl+K flips skip intro from True to False, and then Ctrl+Q quits.
                gioco.Tasti("ctrl+k ctrl+q");

                Assert.IsTrue(gioco.Terminato());
                StringAssert.Contains("[voce] Esci dal gioco", gioco.Uscita);
            }
            // The file is rewritten with exactly the two settings, including the changed value.
            CollectionAssert.AreEqual(new[] { "SILENT=False", "SKIPINTRO=False" }, File.ReadAllLines(Programma.Config));

            // a settings file that cannot be read or written: the boxes stay as designed (voice
            // mode, the intro spoken) and Ctrl+Q still ends the game
            File.WriteAllText(Programma.Config, "SILENT=True\nSKIPINTRO=True\n");
            // Makes the file unreadable and unwritable; when running as root, setpriv drops the
            // capabilities that would let the process bypass those permissions.
            Programma.Esegui("chmod", "000 " + Programma.Config);
            string senzaPermessi = Environment.UserName == "root" ? "setpriv --bounding-set=-dac_override,-dac_read_search mono Solitario.exe" : "mono Solitario.exe";
            using (var gioco = new Programma(Voce, null, comando: senzaPermessi))
            {
                // The settings could not be read, so the intro is spoken.
                StringAssert.Contains("[voce] Gioco del solitario", gioco.Uscita);
                gioco.Tasti("ctrl+q");

                Assert.IsTrue(gioco.Terminato(), gioco.Uscita);
            }
            // Removes the file so that later tests start from their own config.
            File.Delete(Programma.Config);
        }

        [Test]
        public void il_menu_Esci_e_la_chiusura_della_finestra_salvano_e_escono()
        {
            using (var gioco = new Programma(Voce, "SILENT=True\nSKIPINTRO=True\nNOTA=vecchia\n"))
            {
                // Two clicks at fixed offsets inside the game window, a second apart; the test
                // relies on them to reach the Esci menu item.
                Programma.Esegui("xdotool", "mousemove --window " + gioco.Finestra + " 30 12 click 1 sleep 1 mousemove --window " + gioco.Finestra + " 40 56 click 1");
                Assert.IsTrue(gioco.Terminato());
            }
            // Nothing was changed, so both values are saved as they were read, and the NOTA line
            // is dropped.
            CollectionAssert.AreEqual(new[] { "SILENT=True", "SKIPINTRO=True" }, File.ReadAllLines(Programma.Config));

            using (var gioco = new Programma(Voce, "SILENT=True\nSKIPINTRO=True\nNOTA=vecchia\n"))
            {
                // Sends the game window a WM_DELETE_WINDOW client message, the same close request
                // a window manager sends.
                Programma.Esegui("/usr/bin/python3", "-c \"from Xlib import display, X, protocol; d = display.Display(); w = d.create_resource_object('window', " + gioco.Finestra +
                    "); w.send_event(protocol.event.ClientMessage(window=w, client_type=d.intern_atom('WM_PROTOCOLS'), data=(32, [d.intern_atom('WM_DELETE_WINDOW'), X.CurrentTime, 0, 0, 0]))); d.flush()\"");
                Assert.IsTrue(gioco.Terminato());
            }
            CollectionAssert.AreEqual(new[] { "SILENT=True", "SKIPINTRO=True" }, File.ReadAllLines(Programma.Config));
        }

        [Test]
        public void control_V_pronuncia_la_versione_dell_eseguibile()
        {
            using (var gioco = new Programma(Voce, "SILENT=False\nSKIPINTRO=True\n"))
            {
                gioco.Tasti("ctrl+v");

                Assert.IsTrue(gioco.Attendi("[voce] Solitario di Marco Bianchi e Paolo Verdi. versione 1punto0"), gioco.Uscita);
            }
        }

        [Test]
        public void in_silenzio_No_a_nuova_partita_esce_dal_gioco()
        {
            using (var gioco = new Programma(Voce, "SILENT=True\nSKIPINTRO=True\nNOTA=vecchia\n"))
            {
                gioco.Tasti("ctrl+g");
                Assert.IsTrue(gioco.Attendi("Mi dispiace,non sei riuscito a completare il solitario!"));
                // the dialog "Prossima azione" takes the focus: No is the second button
                Thread.Sleep(1000);
                // The xdotool call has no window id, so the keys go to whichever window has focus,
                // which is the dialog.
                Programma.Esegui("xdotool", "key --delay 200 Tab Return");

                Assert.IsTrue(gioco.Terminato());
            }
            CollectionAssert.AreEqual(new[] { "SILENT=True", "SKIPINTRO=True" }, File.ReadAllLines(Programma.Config));
        }

        [Test]
        public void senza_voce_italiana_i_tasti_arrivano_al_gioco_dopo_il_dialogo_dell_intro()
        {
            // a window manager moves the focus between the main window and its dialogs
            var gestore = Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false, RedirectStandardError = true });
            // Gives openbox a second to take over the display before the game opens its window.
            Thread.Sleep(1000);
            try
            {
                // With LANG C.UTF-8 there is no Italian voice. The wait is for "Voce invariante"
                // because the input prompt only appears after the intro dialog is closed.
                using (var gioco = new Programma("C.UTF-8", "SILENT=False\nSKIPINTRO=False\n", "Voce invariante"))
                {
                    // OK sits near the bottom right corner of the dialog, whatever its scale
                    string dialogo = gioco.Dialogo();
                    // Reads WIDTH and then HEIGHT from xdotool's shell-style output.
                    var misure = Programma.Esegui("xdotool", "getwindowgeometry --shell " + dialogo).Split('\n')
                        .Where(riga => riga.StartsWith("WIDTH=") || riga.StartsWith("HEIGHT=")).Select(riga => int.Parse(riga.Split('=')[1])).ToArray();
                    Thread.Sleep(1000);
                    // The click point is scaled from the dialog's current size, so it stays at the
                    // same relative spot at any scale.
                    Programma.Esegui("xdotool", "mousemove --window " + dialogo + " " + misure[0] * 503 / 570 + " " + misure[1] * 396 / 421 + " click 1");
                    Assert.IsTrue(gioco.Attendi("Posizione Attendo input"), gioco.Uscita);
                    // The key reaching the game proves focus came back to the main window; key 7
                    // discards the card in hand.
                    gioco.Tasti("7");

                    Assert.IsTrue(gioco.Attendi("scartata"), gioco.Uscita);
                }
            }
            finally
            {
                // Stops openbox even when the test fails.
                gestore.Kill();
            }
        }

        [Test]
        public void un_valore_mal_scritto_o_mancante_lascia_la_casella_come_progettata()
        {
            // Each line is malformed in its own way: a value that is not a boolean, an empty
            // value, a key in lowercase, and a value with an extra "=".
            using (var gioco = new Programma(Voce, "SILENT=forse\nSKIPINTRO=\nsilent=True\nSKIPINTRO=True=1\n"))
            {
                // both boxes stay unchecked: voice mode, and the intro is spoken
                StringAssert.StartsWith("Voce it-IT\nit-IT\n[voce] Gioco del solitario\n", gioco.Uscita.Replace(Environment.NewLine, "\n"));
            }
        }
    }
}
