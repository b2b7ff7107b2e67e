/*
 * Plays WAV sound through a shared Resco AudioPlayer, from a byte array or from a file path. Each
 * Play closes the previous player, and for byte input also the previous stream, before opening a
 * new one, so only the latest sound is held. Volume and Enabled are read at every Play: when
 * disabled, the sound is still opened and played, but at volume 0.
 */
using System.IO;
using Resco.Audio;


namespace AdvUIControls.Media
{
    /// <summary>
    /// Summary description for SoundPlayer.
    /// </summary>
    public class SoundPlayer
    {
        #region Instance variables

        /// <summary>
        /// Kept between calls so the next Play can close it first.
        /// </summary>
        private AudioPlayer pAudioPlayer;
        /// <summary>
        /// Holds the bytes of the current byte-array sound while it plays; the next byte-array Play
        /// closes it.
        /// </summary>
        private MemoryStream pStream;

        #endregion Instance variables

        #region Singleton implementation details

        private static readonly SoundPlayer instance = new SoundPlayer();

        // Explicit static constructor to tell C# compiler not to mark type as beforefieldinit (laziness)
        static SoundPlayer() { }


        /// <summary>
        /// Gets the instance of SoundPlayer. This class implements singleton pattern.
        /// </summary>
        public static SoundPlayer Instance
        {
            get { return SoundPlayer.instance; }
        }
        #endregion Singleton implementation details

        #region Constructors
        #pragma warning disable 1591
        public SoundPlayer()
        {
        }
        #pragma warning restore 1591
        #endregion Constructors

        /// <summary>
        /// Starts at 65535, the largest ushort value.
        /// </summary>
        ushort pVolume = 65535;

        public ushort Volume
        {
            get
            {
                return pVolume;
            }
            set
            {
                pVolume = value;
            }
        }

        /// <summary>
        /// Does nothing when uiVersion is false; otherwise shows the UIVolume dialog modally and
        /// disposes it once it closes.
        /// </summary>
        public void ChangeVolume(bool uiVersion)
        {
            if (uiVersion)
            {
                AdvUIControls.Media.UIVolume volume = new AdvUIControls.Media.UIVolume();
                volume.ShowDialog();
                volume.Dispose();
            }
        }

        bool pEnabled = true;

        public bool Enabled
        {
            get
            {
                return pEnabled;
            }
            set
            {
                this.pEnabled = value;
            }
        }

        /// <summary>
        /// Returns false only for null input; the bytes are wrapped in a MemoryStream and opened
        /// with a codec whose encoder and decoder are the WAV types.
        /// </summary>
        public bool Play(byte[] sound)
        {
            if (sound == null)
                return false;

            if (this.pAudioPlayer != null)
                this.pAudioPlayer.Close();

            if (this.pStream != null)
                pStream.Close();

            this.pAudioPlayer = new AudioPlayer(true);

            Codec codec = new Codec("", "", typeof(AudioEncoderWav), typeof(AudioDecoderWav));
            this.pStream = new MemoryStream(sound);
            this.pAudioPlayer.Open(this.pStream, codec);

            if (this.pEnabled == true)
                pAudioPlayer.Volume = pVolume;
            else
                pAudioPlayer.Volume = 0;

            this.pAudioPlayer.Play();

            return true;
        }

        /// <summary>
        /// Returns false when no file exists at the path; otherwise the file is opened by path,
        /// without a MemoryStream.
        /// </summary>
        public bool Play(string wavSoundFile)
        {
            if (!File.Exists(wavSoundFile))
                return false;

            if (this.pAudioPlayer != null)
                this.pAudioPlayer.Close();

            this.pAudioPlayer = new AudioPlayer(true);
            this.pAudioPlayer.Open(wavSoundFile);

            if (this.pEnabled == true)
                pAudioPlayer.Volume = pVolume;
            else
                pAudioPlayer.Volume = 0;

            this.pAudioPlayer.Play();

            return true;
        }
    }
}
