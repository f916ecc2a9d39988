using System;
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
        public void J1_avvio_senza_voce_italiana_forza_il_silenzio_e_mostra_l_intro()
        {
            Avvia(false, false, false);

            Assert.IsTrue(Casella("silentCB").Checked);
            Assert.IsFalse(Casella("silentCB").Enabled);
            Assert.IsInstanceOf<messageForm>(dialoghi.Single());
            // "Non mostrare più" was left checked: Salta Intro is set for the next start
            Assert.IsTrue(Casella("skipIntroCB").Checked);
            StringAssert.Contains("Metto a terra 6 carte", uscita.ToString());
            StringAssert.EndsWith("Posizione Attendo input======>", Righe().Last());
            tavolo.Premi(Keys.Control | Keys.S);
            Assert.IsTrue(Casella("silentCB").Checked);
        }
    }
}
