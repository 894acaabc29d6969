// Stand-in for Managed DirectX's Microsoft.DirectX.DirectSound: a plain stand-in for the sound
// device, which is not rebuilt here. A SecondaryBuffer reads the WAV file's header (format and
// data size) and keeps the volume, pan, frequency, play cursor and playing state it is given; no
// sound is heard.
using System;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.DirectX.DirectSound
{
    public enum CooperativeLevel { Normal = 1, Priority = 2, WritePrimary = 4 }

    [Flags]
    public enum BufferPlayFlags { Default = 0, Looping = 1 }

    public class WaveFormat
    {
        public short Channels;
        public int SamplesPerSecond;
        public int AverageBytesPerSecond;
        public short BlockAlign;
        public short BitsPerSample;
    }

    public class BufferCaps
    {
        public int BufferBytes;
    }

    public class Device
    {
        public Control Owner { get; private set; }
        public CooperativeLevel Level { get; private set; }

        public void SetCooperativeLevel(Control owner, CooperativeLevel level)
        {
            Owner = owner;
            Level = level;
        }
    }

    public class BufferDescription
    {
        public bool ControlFrequency, ControlPan, ControlVolume, GlobalFocus;
        public WaveFormat Format = new WaveFormat();
    }

    public class SecondaryBuffer
    {
        public SecondaryBuffer(string fileName, BufferDescription desc, Device device)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
            {
                if (new string(reader.ReadChars(4)) != "RIFF")
                    throw new ArgumentException("Not a RIFF file: " + fileName);
                reader.ReadInt32();
                if (new string(reader.ReadChars(4)) != "WAVE")
                    throw new ArgumentException("Not a WAVE file: " + fileName);
                while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                {
                    string id = new string(reader.ReadChars(4));
                    int size = reader.ReadInt32();
                    long next = reader.BaseStream.Position + size + (size & 1);
                    if (id == "fmt ")
                    {
                        reader.ReadInt16();
                        Format.Channels = reader.ReadInt16();
                        Format.SamplesPerSecond = reader.ReadInt32();
                        Format.AverageBytesPerSecond = reader.ReadInt32();
                        Format.BlockAlign = reader.ReadInt16();
                        Format.BitsPerSample = reader.ReadInt16();
                    }
                    else if (id == "data")
                        Caps.BufferBytes = size;
                    reader.BaseStream.Position = next;
                }
            }
            if (Format.AverageBytesPerSecond <= 0)
                throw new ArgumentException("No wave format in " + fileName);
            desc.Format = Format;
            Frequency = Format.SamplesPerSecond;
        }

        public WaveFormat Format { get; } = new WaveFormat();
        public BufferCaps Caps { get; } = new BufferCaps();
        public int Volume { get; set; }
        public int Pan { get; set; }
        public int Frequency { get; set; }
        public int PlayPosition { get; private set; }
        public bool Playing { get; private set; }
        public BufferPlayFlags PlayFlags { get; private set; }

        /// <summary>
        /// Playing stays true until Stop and PlayPosition never moves; a DirectSound buffer
        /// advances its play cursor and stops by itself at the end of a sound played without
        /// Looping.
        /// </summary>
        public void Play(int priority, BufferPlayFlags flags)
        {
            PlayFlags = flags;
            Playing = true;
        }

        public void Stop()
        {
            Playing = false;
        }

        public void SetCurrentPosition(int newPosition)
        {
            PlayPosition = newPosition;
        }
    }
}
