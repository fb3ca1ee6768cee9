// Stand-in for Windows Media Foundation, which can't run here: reads wave files only.
namespace NAudio.Wave
{
    public class MediaFoundationReader : WaveFileReader
    {
        public MediaFoundationReader(string file) : base(file) { }
    }
}
