// Stand-in for Windows' speech engine (System.Speech), which Mono does not have. It is not the real
// library: it holds only the members that Solitario's Form1 calls. It stands for a machine with one
// voice installed, in the machine's own language (CultureInfo.CurrentCulture), and in place of the
// sound card it writes each non-empty text it is given to speak as one line on standard output,
// after the prefix "[voce] ". SpeakAsync only queues a text; Speak says what is queued, then its own.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace System.Speech.Synthesis
{
    public class VoiceInfo
    {
        internal VoiceInfo(string name, CultureInfo culture)
        {
            Name = name;
            Culture = culture;
        }

        public string Name { get; private set; }

        public CultureInfo Culture { get; private set; }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(VoiceInfo voiceInfo)
        {
            VoiceInfo = voiceInfo;
        }

        public VoiceInfo VoiceInfo { get; private set; }
    }

    public class SpeechSynthesizer
    {
        private const string Prefix = "[voce] ";
        private readonly Queue<string> pending = new Queue<string>();

        private static VoiceInfo machineVoice()
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            return new VoiceInfo("Voce " + (culture.Name == "" ? "invariante" : culture.Name), culture);
        }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            return new List<InstalledVoice> { new InstalledVoice(machineVoice()) }.AsReadOnly();
        }

        public void SelectVoice(string name)
        {
            if (name != machineVoice().Name)
                throw new ArgumentException("Voce non installata: " + name, "name");
        }

        public void SetOutputToDefaultAudioDevice()
        {
        }

        public void SpeakAsync(string textToSpeak)
        {
            pending.Enqueue(textToSpeak);
        }

        public void Speak(string textToSpeak)
        {
            pending.Enqueue(textToSpeak);
            while (pending.Count > 0)
            {
                string text = pending.Dequeue();
                if (!string.IsNullOrEmpty(text))
                    Console.WriteLine(Prefix + text);
            }
        }

        public void SpeakAsyncCancelAll()
        {
            pending.Clear();
        }
    }
}
