using System;
using System.IO;

public class SinusWaveGenerator
{
	// RIFF Header
    protected WaveHeader _Header;
    // Format 
    protected WaveFormatChunk _Format;
    // Data
    protected WaveDataChunk _Data;


    /* Constructors */

    // Initializes a new instance of the SinusWaveGenerator class.
    public SinusWaveGenerator()
    {
        _Header = new WaveHeader();
        _Format = new WaveFormatChunk();
        _Data = new WaveDataChunk();
    }


    /* Public methods */

    // Create a wav file with generated sinus wave data
	public void Create(double Frequency, Stream Stream)
	{
		// One second of audio: 44100 frames times 2 channels gives 88200 short samples.
		uint SamplesCount = _Format.dwSamplesPerSec *_Format.wChannels;
		_Data.shortArray = new short[SamplesCount];
		
		int Amplitude = 32760; // Max amplitude - see WaveFormatChunk constructor for additional info.
		// The step is per frame, so 1000 Hz gives 1000 cycles over the 44100 frames.
		double Increment = (2 * Math.PI * Frequency) / _Format.dwSamplesPerSec;
		
		// One pass per frame: its channels sit side by side and get the same sample.
		for(uint i = 0; i < _Format.dwSamplesPerSec; i++)
       	 {
           for( int Channel = 0; Channel <_Format.wChannels; Channel++)
           {
             _Data.shortArray[i * _Format.wChannels + (uint)Channel ] = Convert.ToInt16(Amplitude * Math.Sin(Increment * i)); 
           }
       	 }
		
		// With 16-bit samples this is 88200 * 2 = 176400 bytes.
		_Data.dwChunkSize = (uint)(_Data.shortArray.Length * (_Format.wBitsPerSample / 8));

		SaveToStream(Stream);
	}

    // Saves this wave file to the given stream.
    protected void SaveToStream(Stream Stream)
    {
        // Create a writer on the given stream
        BinaryWriter Writer = new BinaryWriter (Stream);
		
        // Write the header
        Writer.Write(_Header.sGroupID.ToCharArray());
        Writer.Write(_Header.dwFileLength);
        Writer.Write(_Header.sRiffType.ToCharArray());

        // Write the format chunk
        Writer.Write(_Format.sChunkID.ToCharArray());
        Writer.Write(_Format.dwChunkSize);
        Writer.Write(_Format.wFormatTag);
        Writer.Write(_Format.wChannels);
        Writer.Write(_Format.dwSamplesPerSec);
        Writer.Write(_Format.dwAvgBytesPerSec);
        Writer.Write(_Format.wBlockAlign);
        Writer.Write(_Format.wBitsPerSample);

        // Write the data chunk
        Writer.Write(_Data.sChunkID.ToCharArray());
        Writer.Write(_Data.dwChunkSize);
        // Samples are written little-endian by BinaryWriter, as PCM WAV expects.
        foreach (short dataPoint in _Data.shortArray)
        {
            Writer.Write(dataPoint);
        }

        // dwFileLength is written as 0 first and patched here, so the stream must be seekable and
        // start at position 0 for the RIFF size to be right.
        Writer.Seek(4, SeekOrigin.Begin);
        uint filesize = (uint)Writer.BaseStream.Length;
        // The RIFF size excludes the 4-byte "RIFF" ID and the 4-byte size field itself.
        Writer.Write(filesize - 8);
    }

    protected class WaveHeader 
    {
        public string sGroupID; // RIFF
        public uint dwFileLength; // total file length minus 8, which is taken up by RIFF
        public string sRiffType; // always WAVE

        // Initializes a new instance of the WaveHeader class.
        public WaveHeader()
        {
            dwFileLength = 0;
            sGroupID = "RIFF";
            sRiffType = "WAVE";
        }
    }

    // This class holds the format chunk for a wav file
    protected class WaveFormatChunk
    {
        public string sChunkID;        // Four bytes: "fmt "
        public uint dwChunkSize;       // Length of header in bytes
        public ushort wFormatTag;      // 1 (MS PCM)
        public ushort wChannels;       // Number of channels
        public uint dwSamplesPerSec;   // Frequency of the audio in Hz
        public uint dwAvgBytesPerSec;  // for estimating RAM allocation
        public ushort wBlockAlign;     // sample frame size, in bytes
        public ushort wBitsPerSample;  // bits per sample

        // Initializes a new instance of the WaveFormatChunk class.
        public WaveFormatChunk()
        {
            //Default values
            sChunkID = "fmt ";
            dwChunkSize = 16; // 16 for PCM. This is the size of the rest part of the Subchunk which follows this number.
            wFormatTag = 1; // 1 for PCM. 
            wChannels = 2; // 1 for mono, 2 for stereo. 
            dwSamplesPerSec = 44100; // Almost every sound card supports 44100 Hz which is standard for mp3, wav.
            wBitsPerSample = 16; // 16 Bits per sample - .Net's 'Short' type. '8' Bits per sample - .Net's 'Byte'.
            // Frame size: 2 channels * 2 bytes = 4 bytes.
            wBlockAlign = (ushort)(wChannels * (wBitsPerSample / 8));
            // 44100 * 4 = 176400 bytes per second.
            dwAvgBytesPerSec = dwSamplesPerSec * wBlockAlign;
        }
    }

    // This class holds the data for the wav file
    protected class WaveDataChunk
    {
        public string sChunkID; // 4 bytes - 'data'
        public uint dwChunkSize; // Length of data in bytes
        public short[] shortArray; // 8bit values will use byte array. 16bit values will use short array

        // Initializes a new instance of the WaveDataChunk class.
        public WaveDataChunk()
        {
            shortArray = new short[0];
            dwChunkSize = 0;
            sChunkID = "data";
        }
    }
}
