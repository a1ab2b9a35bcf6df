// Stand-in for SAPI speech (COM SpeechLib.SpVoice): there is no speech engine here, Speak says nothing.
namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0
    }

    public class SpVoice
    {
        public int Rate { get; set; }

        public int Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            return 0;
        }
    }
}
