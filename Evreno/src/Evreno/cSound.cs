using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.DirectX.DirectSound;

namespace Evreno
{
    /// <summary>
    /// Handles all your sound playback needs really easily.
    /// </summary>
    public class cSound
    {
        // object that stores info about the buffer/file being played
        private Microsoft.DirectX.DirectSound.Device device;
        // object that stores the actual data that makes up the sound being played
        private SecondaryBuffer buffer;
        // flags that get set when sound plays
        private BufferPlayFlags playFlags;

        // frequency of the loaded file in Hz
        private int nativeFrequency;
        // length of the loaded file in milliseconds
        private int soundLength;

        // percentage we've changed the playback frequency
        private int perCentFreq = 100;

        // what we want our channel to be next time we play.
        private SoundChannel channel = SoundChannel.Both;

        // did we successfully create our file... if not, do nothing for Play() etc
        private bool everythingOK = true;

        // last file path loaded into the buffer successfully
        private string filePath = "";

        /// <summary>
        /// create an object to play sounds with
        /// </summary>
        /// <param name="owner">a UI control that wants us to play sounds (new cSound(this, path) - if possible pass your form's "this"</param>
        /// <param name="soundFilePath">full path to the wav file we want to load</param>
        public cSound(Control owner, string soundFilePath)
        {
            try
            {
                device = new Microsoft.DirectX.DirectSound.Device();
                device.SetCooperativeLevel(owner, CooperativeLevel.Priority);
                BufferDescription buffDesc = new BufferDescription();
                // Frequency, pan and volume must be enabled when the buffer is created, or the
                // later setters on the buffer cannot use them.
                buffDesc.ControlFrequency = true;
                buffDesc.ControlPan = true;
                buffDesc.ControlVolume = true;
                // Global focus lets the sound keep playing when another window has the input
                // focus.
                buffDesc.GlobalFocus = true;

                if (System.IO.File.Exists(soundFilePath))
                {
                    buffer = new SecondaryBuffer(soundFilePath, buffDesc, device);
                    // Read from the description's format after the buffer has been created from
                    // the file; this is the base rate that FrequencyPerCent scales.
                    nativeFrequency = buffDesc.Format.SamplesPerSecond;
                    // Milliseconds from the byte count and the average data rate, e.g. 88200 bytes
                    // at 44100 bytes per second gives 2000 ms. Multiplying before dividing keeps
                    // sub-second sounds from truncating to zero.
                    soundLength = (int)((long)buffer.Caps.BufferBytes * 1000 / buffer.Format.AverageBytesPerSecond);
                    filePath = soundFilePath;
                }
                else
                {
                    // bad file
                    everythingOK = false;
                }
            }
            catch
            {
                // Any failure while creating the device or loading the file leaves every public
                // method inert rather than throwing.
                everythingOK = false;
            }
        }

        /// <summary>
        /// should the sound loop
        /// </summary>
        public bool Loop
        {
            // Only the looping flag counts as looping; until Loop is first set, the flags hold
            // their default value and this returns false.
            get { return playFlags == BufferPlayFlags.Looping; }
            set
            {
                if (value)
                {
                    playFlags = BufferPlayFlags.Looping;
                }
                else
                {
                    playFlags = BufferPlayFlags.Default;
                }
            }
        }

        /// <summary>
        /// percentage we want to change the sample playback frequency by such
        /// that 100 = normal frequency, 50 = half freq and 200 = double freq
        /// </summary>
        public int FrequencyPerCent
        {
            get { return perCentFreq; }
            set
            {
                // values of zero or below are ignored
                if (value > 0)
                {
                    perCentFreq = value;
                    // The percentage is kept even when nothing loaded, so the getter still returns
                    // the last positive value set.
                    SetFrequency(value);
                }
            }
        }

        /// <summary>
        /// which sound output channel we want the sound to appear to come from such that
        /// Left = left speaker
        /// Right = Right Speaker
        /// Both = both speakers
        /// </summary>
        public SoundChannel Channel
        {
            get { return channel; }
            set
            {
                // The chosen channel is stored before the pan is applied, so the getter reports it
                // even if nothing loaded.
                channel = value;
                switch (channel)
                {
                    case SoundChannel.Left:
                        SetPan(-10000);
                        break;
                    case SoundChannel.Right:
                        SetPan(10000);
                        break;
                    case SoundChannel.Both:
                    // Any value other than Left or Right centres the sound.
                    default:
                        SetPan(0);
                        break;
                }
            }
        }
        /// <summary>
        /// length of the loaded sound in milliseconds
        /// </summary>
        public int SoundLength
        {
            get { return soundLength; }
        }

        /// <summary>
        /// wav file that is loaded
        /// </summary>
        public string FilePath
        {
            get { return filePath; }
        }
        #region general sound level adjustments

        /// <summary>
        /// set volume from 0 to -5000 with 0 being max volume and -5000 being min
        /// </summary>
        public void SetVolume(int volValue)
        {
            if (everythingOK)
                buffer.Volume = volValue;
        }

        /// <summary>
        /// get the current volume setting
        /// </summary>
        public int FindVolume()
        {
            // When nothing loaded this returns 0, which is the same value as full volume.
            if (everythingOK)
                return buffer.Volume;
            else
                return 0;
        }

        /// <summary>
        /// play the sample
        /// </summary>
        public void Play()
        {
            if (everythingOK)
            {
                try
                {
                    // The flags are read at the moment of the call, so changing Loop during
                    // playback has no effect until the next Play.
                    buffer.Play(0, playFlags);
                }
                catch
                {
                    Console.WriteLine("buffer.Play failed");
                }
            }
        }

        /// <summary>
        /// sets the position of the play cursor to 0
        /// </summary>
        public void ResetPlayCursor()
        {
            // This does not stop playback; if the sound is playing it carries on from the start.
            if (everythingOK)
                buffer.SetCurrentPosition(0);
        }

        /// <summary>
        /// stop playing
        /// </summary>
        public void Stop()
        {
            if (everythingOK)
                buffer.Stop();
        }
        #endregion


        // Private helper methods
        private void SetFrequency(int perCent)
        {
            try
            {
                // Example: 150 percent of a 22050 Hz sample gives 33075 Hz. A value that the
                // buffer rejects only writes to the console and leaves the old frequency in place.
                if (everythingOK)
                    buffer.Frequency = (Convert.ToInt32((perCent / 100.00f) * nativeFrequency));

            }
            catch
            {
                Console.WriteLine("SetFrequency failed");
            }
        }

        /// <summary>
        /// set the balance... -10000 is all left, 0 is both and 10000 all right
        /// </summary>
        /// <param name="panValue"></param>
        private void SetPan(int panValue)
        {
            if (everythingOK)
                buffer.Pan = panValue;
        }
    }
}
