// Stand-in for the Resco audio library (Resco.Audio), written from the product's calls: the
// player takes a WAV sound from a stream or a file and plays nothing (the device's speaker is
// not there).
using System;
using System.IO;

namespace Resco.Audio
{
    /// <summary>Marks the WAV format for a Codec.</summary>
    public class AudioEncoderWav
    {
    }

    /// <summary>Marks the WAV format for a Codec.</summary>
    public class AudioDecoderWav
    {
    }

    /// <summary>A sound format: its name, file extension, encoder and decoder.</summary>
    public class Codec
    {
        public Codec(string name, string extension, Type encoder, Type decoder)
        {
            Name = name;
            Extension = extension;
            Encoder = encoder;
            Decoder = decoder;
        }

        public string Name { get; private set; }
        public string Extension { get; private set; }
        public Type Encoder { get; private set; }
        public Type Decoder { get; private set; }
    }

    /// <summary>Opens a sound and "plays" it: the sound is read, nothing is heard.</summary>
    public class AudioPlayer : IDisposable
    {
        private Stream pStream;
        private bool pOwnsStream;

        public AudioPlayer(bool async)
        {
            Async = async;
        }

        public bool Async { get; private set; }
        public int Volume { get; set; }
        public bool IsOpen { get { return pStream != null; } }

        public void Open(Stream stream, Codec codec)
        {
            Close();
            pStream = stream;
            pOwnsStream = false;
        }

        public void Open(string fileName)
        {
            Close();
            pStream = File.OpenRead(fileName);
            pOwnsStream = true;
        }

        public void Play()
        {
            if (pStream == null)
                throw new InvalidOperationException("No sound is open.");
        }

        public void Close()
        {
            if (pOwnsStream && pStream != null)
                pStream.Dispose();
            pStream = null;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
