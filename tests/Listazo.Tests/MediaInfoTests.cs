/*
 * Checks the MediaInfoLib binding directly: first its version string, then the values the entry
 * form reads. The test file is a one-second silent WAV, written by WavIras into a folder name with
 * a space and a non-ASCII letter.
 */
using System;
using System.IO;
using MediaInfoLib;
using Xunit;

namespace Listazo.Tests
{
    public class MediaInfoTests
    {
        /// <summary>One second of 44.1 kHz 16-bit stereo silence as a WAV file.</summary>
        static void WavIras(string fajl)
        {
            // 44100 samples × 2 channels × 2 bytes = 176400 data bytes.
            const int adat = 44100 * 2 * 2;
            using (var w = new BinaryWriter(File.Create(fajl)))
            {
                // The RIFF size counts the 36 header bytes after it plus the data, 36 + 176400 =
                // 176436. The file is 8 bytes more, 176444, the FileSize expected below.
                w.Write("RIFF".ToCharArray()); w.Write(36 + adat); w.Write("WAVE".ToCharArray());
                w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)2);
                // Byte rate 44100 × 4 = 176400, block align 4 bytes per frame, 16 bits per sample.
                w.Write(44100); w.Write(44100 * 4); w.Write((short)4); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(adat); w.Write(new byte[adat]);
            }
        }

        [Fact]
        public void VersionAndTheValuesTheEntryFormReads()
        {
            Assert.StartsWith("MediaInfoLib - v", new MediaInfo().Option("Info_Version").ToString());

            string fajl = Path.Combine(TestHelper.UjProgramKonyvtar(), "csend ő.wav");
            WavIras(fajl);
            var MI = new MediaInfo();
            MI.Option("Internet", "No");
            Assert.Equal(1, MI.Open(fajl));
            Assert.Equal("176444", MI.Get(StreamKind.General, 0, "FileSize"));
            // PCM bit rate 44100 × 2 × 16 = 1411200 bit/s, so 1411 after integer division by 1000.
            Assert.Equal(1411, int.Parse(MI.Get(StreamKind.Audio, 0, "BitRate")) / 1000);
            Assert.Equal("00:00:01.000", MI.Get(StreamKind.Audio, 0, "Duration/String5"));
            Assert.Equal("PCM", MI.Get(StreamKind.Audio, 0, "Format/String"));
            Assert.Equal(2, int.Parse(MI.Get(StreamKind.Audio, 0, "Channel(s)")));
            // A file with no video stream gives an empty string, not an error.
            Assert.Equal("", MI.Get(StreamKind.Video, 0, "Width"));
            MI.Close();
        }
    }
}
