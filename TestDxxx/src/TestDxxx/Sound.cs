/*
 * Plays WAV files and reads or sets the wave output volume through the Windows CE coredll
 * functions, mapping the raw 32-bit volume to levels 0 to 5. Instance creates one shared object on
 * first access and returns it afterwards.
 */
using Microsoft.CSharp;
using System;
using System.Runtime.InteropServices;

namespace TestDxxx
{
    public class Sound
    {
        private static Sound instance;

        /// <summary>
        /// Plays the file synchronously, so the call blocks until playback ends; returns false when
        /// sndPlaySound returns 0.
        /// </summary>
        public bool Play(string wavSoundFile)
        {
            if (sndPlaySound(wavSoundFile, SoundFlags.Sync) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps the device volume back to a level only on an exact match with a value set_volume
        /// writes; any other value, including one whose two channel halves differ, gives 0.
        /// dwVolume starts at 0, so if the call leaves it unchanged the level is 0.
        /// </summary>
        public int get_volume()
        {
            int dwVolume = 0;
            waveOutGetVolume(IntPtr.Zero, ref dwVolume);
            switch (dwVolume)
            {
                case 0:
                    return 0;

                case 858993459:
                    return 1;

                case 1717986918:
                    return 2;

                case -1717986919:
                    return 3;

                case -858993460:
                    return 4;

                case -1:
                    return 5;
            }
            return 0;
        }

        /// <summary>
        /// Each level n puts n fifths of 0xFFFF in both 16-bit channel halves: level 1 gives 0x3333
        /// per half, so 0x33333333; level 3 gives 0x99999999, which as an int is -1717986919. A
        /// value outside 0 to 5 mutes the output and returns false.
        /// </summary>
        public bool set_volume(int val)
        {
            switch (val)
            {
                case 0:
                    waveOutSetVolume(IntPtr.Zero, 0);
                    return true;

                case 1:
                    waveOutSetVolume(IntPtr.Zero, 0x33333333);
                    return true;

                case 2:
                    waveOutSetVolume(IntPtr.Zero, 0x66666666);
                    return true;

                case 3:
                    waveOutSetVolume(IntPtr.Zero, -1717986919);
                    return true;

                case 4:
                    waveOutSetVolume(IntPtr.Zero, -858993460);
                    return true;

                case 5:
                    waveOutSetVolume(IntPtr.Zero, -1);
                    return true;
            }
            waveOutSetVolume(IntPtr.Zero, 0);
            return false;
        }

        public static Sound Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Sound();
                }
                return instance;
            }
        }

        [DllImport("coredll.dll")]
        private static extern int sndPlaySound(string soundFile, SoundFlags flags);
        [DllImport("coredll.dll", SetLastError=true)]
        internal static extern int waveOutGetVolume(IntPtr device, ref int volume);
        [DllImport("coredll.dll", SetLastError=true)]
        internal static extern int waveOutSetVolume(IntPtr device, int volume);

        [Flags]
        private enum SoundFlags
        {
            Async = 1,
            Loop = 8,
            Memory = 4,
            NoDefault = 2,
            NoStop = 0x10,
            Sync = 0
        }

        /// <summary>
        /// Raw values for the levels: OFF is 0, LOW 1, NORMAL 2, MEDIUM 3, HIGH 4 and VERY_HIGH 5.
        /// </summary>
        public enum Volumes
        {
            HIGH = -858993460,
            LOW = 0x33333333,
            MEDIUM = -1717986919,
            NORMAL = 0x66666666,
            OFF = 0,
            VERY_HIGH = -1
        }
    }
}
