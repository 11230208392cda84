// Stand-in for SpeechLib, the COM interop of Windows' speech API (SAPI), which can't be reached
// here (no COM). The voice "speaks" by writing each text it is given as one line to standard
// output, so a run can be read.
using System;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFlagsAsync = 1
    }

    public interface SpVoice
    {
        void Speak(string Text, SpeechVoiceSpeakFlags Flags);
    }

    public class SpVoiceClass : SpVoice
    {
        public void Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            Console.WriteLine(Text);
        }
    }
}
