// Stand-in for MediaInfo's .NET wrapper (MediaInfoLib.MediaInfo), which is not in the repository
// and not served as a package: only the members the program calls, over the MediaInfo library
// that Debian serves (libmediainfo0v5, libmediainfo.so.0). It uses the library's narrow ("A")
// functions, which take and give UTF-8 strings, the way Mono marshals strings here.
using System;
using System.Runtime.InteropServices;

namespace MediaInfoLib
{
    /// <summary>The library's stream kinds, in its order.</summary>
    public enum StreamKind
    {
        General,
        Video,
        Audio,
        Text
    }

    public class MediaInfo
    {
        const string Konyvtar = "libmediainfo.so.0";

        [DllImport(Konyvtar)]
        static extern IntPtr MediaInfoA_New();
        [DllImport(Konyvtar)]
        static extern void MediaInfoA_Delete(IntPtr handle);
        [DllImport(Konyvtar)]
        static extern UIntPtr MediaInfoA_Open(IntPtr handle, string fileName);
        [DllImport(Konyvtar)]
        static extern void MediaInfoA_Close(IntPtr handle);
        [DllImport(Konyvtar)]
        static extern IntPtr MediaInfoA_Get(IntPtr handle, UIntPtr streamKind, UIntPtr streamNumber, string parameter, UIntPtr kindOfInfo, UIntPtr kindOfSearch);
        [DllImport(Konyvtar)]
        static extern IntPtr MediaInfoA_Option(IntPtr handle, string option, string value);

        // the library's InfoKind values: the value of a parameter, looked up by its name
        const int InfoText = 1;
        const int InfoName = 0;

        readonly IntPtr kezelo;

        public MediaInfo()
        {
            kezelo = MediaInfoA_New();
            // the library turns file names into its own strings by the C locale: take the
            // environment's, so that a non-ASCII name opens
            MediaInfoA_Option(kezelo, "setlocale_LC_CTYPE", "");
        }

        ~MediaInfo()
        {
            MediaInfoA_Delete(kezelo);
        }

        public int Open(string fileName)
        {
            return (int)MediaInfoA_Open(kezelo, fileName);
        }

        public void Close()
        {
            MediaInfoA_Close(kezelo);
        }

        public string Get(StreamKind streamKind, int streamNumber, string parameter)
        {
            return Marshal.PtrToStringAnsi(MediaInfoA_Get(kezelo, (UIntPtr)(int)streamKind, (UIntPtr)streamNumber, parameter, (UIntPtr)InfoText, (UIntPtr)InfoName));
        }

        public string Option(string option, string value)
        {
            return Marshal.PtrToStringAnsi(MediaInfoA_Option(kezelo, option, value));
        }

        public string Option(string option)
        {
            return Option(option, "");
        }
    }
}
