/*
 * Tests the entry form and main window features that depend on outside programs. ffmpeg builds
 * media files that the MediaInfo button reads into the music and video tabs. A film title is
 * looked up over HTTP from a local Python server, which the test reaches through the process-wide
 * default web proxy. The update item must start a process whose command line names Update.exe.
 * UjAdatUrlap sets the shared static settings and the language table before opening a form on a
 * copied catalogue. Message boxes raised by button clicks are collected and answered by
 * TestHelper.Uzenetekkel, so each test checks both the filled controls and the texts shown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using MediaCatalog;
using Xunit;

namespace Listazo.Tests
{
    /// <summary>Jobs that need another program: MediaInfo, the IMDB (OMDb) lookup, the updater.</summary>
    public partial class MainWindowTests
    {
        /// <summary>
        /// Runs a helper program to completion and fails the test on a nonzero exit code, with the
        /// program name and arguments as the failure message.
        /// </summary>
        static void Futtat(string program, string argumentumok)
        {
            var p = Process.Start(new ProcessStartInfo(program, argumentumok) { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is redirected, so it is drained before WaitForExit; waiting first
            // could block once the child fills the pipe buffer.
            p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, program + " " + argumentumok);
        }

        /// <summary>The entry form on a new catalogue, as the main window opens it for a new item.</summary>
        static MediaEntryForm UjAdatUrlap(string dir)
        {
            string lista = Path.Combine(dir, "Listazo.hmdl");
            // File.Copy throws if Listazo.hmdl already exists, so each call needs a folder that
            // does not yet hold that file.
            File.Copy(Path.Combine(dir, "mpt.hmdl"), lista);
            // The settings live in static fields shared by all tests, so they are set here, before
            // the form is constructed, rather than left at what an earlier test wrote.
            files.files.UtoljaraMegnyitott = lista;
            files.files.IMDBAfterMediaInfo = false;
            files.files.UjAdatKlikk = true;
            // Loads lang.nyelvt for whichever language files.files.nyelvezet currently names.
            lang.orszag();
            var f = new MediaEntryForm("", new string[30], new string[20]);
            // The form is shown because PerformClick on a hidden form's buttons does nothing.
            f.Show();
            return f;
        }

        /// <summary>
        /// Builds a tagged MP3 at 192 kbit/s and an MKV with one 320x240 video stream, two audio
        /// streams and one subtitle stream. Then, on each music and video tab, it presses the
        /// MediaInfo button and checks what lands in that tab's controls.
        /// </summary>
        [Fact]
        public void MediaInfoFillsTheMusicAndVideoTabs()
        {
            string dir = ProgramMappa();
            string dal = Path.Combine(dir, "dal.mp3"), film = Path.Combine(dir, "film.mkv"), felirat = Path.Combine(dir, "f.srt");
            // One-cue SubRip file, muxed into the MKV as its English subtitle stream.
            File.WriteAllText(felirat, "1\n00:00:00,000 --> 00:00:01,000\nHello\n");
            // -v error limits ffmpeg output to errors, -y overwrites earlier output, and the lavfi
            // sine source gives two seconds of tone carrying the tags the music tabs must show.
            Futtat("ffmpeg", "-v error -y -f lavfi -i sine=frequency=440:duration=2 -metadata artist=Omega -metadata \"album=10000 lépés\" -metadata title=Petróleumlámpa -metadata genre=Rock -b:a 192k \"" + dal + "\"");
            // two audio streams of different formats: AAC stereo Hungarian and AC-3 5.1 English
            Futtat("ffmpeg", "-v error -y -f lavfi -i testsrc=size=320x240:rate=10:duration=2 -f lavfi -i sine=duration=2 -f lavfi -i sine=duration=2 -i \"" + felirat
                + "\" -map 0 -map 1 -map 2 -map 3 -c:v mpeg4 -c:a:0 aac -ac:a:0 2 -c:a:1 ac3 -ac:a:1 6 -c:s srt -metadata:s:a:0 language=hun -metadata:s:a:1 language=eng -metadata:s:s:0 language=eng \"" + film + "\"");
            MediaEntryForm f = UjAdatUrlap(dir);
            var fulek = TestHelper.Vezerlo<TabControl>(f, "tbCtrlFelvitel");

            // Each row names a tab, then its artist, title and bitrate combo boxes; the two music
            // tabs keep the same three values in different controls.
            foreach (string[] t in new[] { new[] { "upZeneiAlbum", "cmbBxAlbumZenekarNeve", "cmbBxAlbumSzamCime", "cmbBxSzamTomoritese" },
                new[] { "upZeneiVal", "cmbBxValogatasZenekarNeve", "cmbBxValogatasSzamCime", "cmbBxValogatasSzamTomoritese" } })
            {
                fulek.SelectTab(t[0]);
                // The click must raise no message box at all.
                Assert.Empty(TestHelper.Uzenetekkel(() => Fajlvalasztassal(dal, () => TestHelper.Vezerlo<Button>(f, "btnMediaInfo").PerformClick())));
                Assert.Equal("Omega", TestHelper.Vezerlo<ComboBox>(f, t[1]).Text);
                Assert.Equal("Petróleumlámpa", TestHelper.Vezerlo<ComboBox>(f, t[2]).Text);
                // 192 is the kilobit rate set by -b:a 192k.
                Assert.Equal("192", TestHelper.Vezerlo<ComboBox>(f, t[3]).Text);
            }
            // Each row names a video tab, then its title combo box, audio list and subtitle list;
            // resolution and codec go to the shared OtherDatas window in EgyebAdatokAblak.
            foreach (string[] t in new[] { new[] { "upFilm", "dvdTitleBox", "lstBxFilmHang", "lstBxFilmFelirat" },
                new[] { "upXXXFilm", "cmbBxXXXCime", "lstBxXXXFilmHang", "lstBxXXXFilmFelirat" },
                new[] { "upSori", "cmbBxSoriCime", "lstBxSoriHang", "lstBxSoriFelirat" } })
            {
                fulek.SelectTab(t[0]);
                // two audio streams and one subtitle stream: counted from the General stream
                Assert.Empty(TestHelper.Uzenetekkel(() => Fajlvalasztassal(film, () => TestHelper.Vezerlo<Button>(f, "btnMediaInfo").PerformClick())));
                // No title metadata is written into the MKV, and the expected title equals the
                // file name film.mkv without its extension.
                Assert.Equal("film", TestHelper.Vezerlo<ComboBox>(f, t[1]).Text);
                // Each audio entry is format, slash, channel count, then language. AAC LC/2 HU is
                // the stereo AAC stream tagged hun, and AC-3/6 EN is the six-channel AC-3 stream
                // tagged eng.
                Assert.Equal(new object[] { "AAC LC/2 HU", "AC-3/6 EN" }, TestHelper.Vezerlo<ListBox>(f, t[2]).Items.Cast<object>().ToArray());
                Assert.Equal(new object[] { "English" }, TestHelper.Vezerlo<ListBox>(f, t[3]).Items.Cast<object>().ToArray());
                var egyeb = TestHelper.Vezerlo<OtherDatas>(f, "EgyebAdatokAblak");
                Assert.Equal("320x240", TestHelper.Vezerlo<ComboBox>(egyeb, "cmbBxFelbontas").Text);
                // Matroska codec ID of the mpeg4 video stream.
                Assert.Equal("V_MPEG4/ISO/ASP", TestHelper.Vezerlo<ComboBox>(egyeb, "cmbBxVideoCodec").Text);
            }
            f.Close();
        }

        [Fact]
        public void ImdbLookupThroughTheOmdbStandIn()
        {
            string dir = ProgramMappa();
            // Argument 0 lets the script take a free port, which it reports on its first output
            // line.
            var szerver = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(TestHelper.ForrasKonyvtar(), "stubs", "omdb", "omdb_standin.py") + "\" 0")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            try
            {
                // "omdb stand-in listening on 127.0.0.1:<port>"
                string port = szerver.StandardOutput.ReadLine().Split(':').Last();
                // Requests that use the process-wide default proxy now go to the local server; the
                // proxy is reset in finally, so later tests do not inherit it.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                MediaEntryForm f = UjAdatUrlap(dir);
                TestHelper.Vezerlo<TabControl>(f, "tbCtrlFelvitel").SelectTab("upFilm");
                TestHelper.Vezerlo<ComboBox>(f, "dvdTitleBox").Text = "The Witness";
                // true answers Yes to the question box, and the test expects two boxes in total.
                var uzenetek = TestHelper.Uzenetekkel(() => TestHelper.Vezerlo<Button>(f, "btnIMDB").PerformClick(), true);
                Assert.Equal(2, uzenetek.Count);
                // The first box shows title, year and runtime as returned by the server, after
                // texts from slot 290.
                Assert.StartsWith(lang.nyelvt[290] + ": " + lang.nyelvt[290] + "\nThe Witness\n1969\n108 min", uzenetek[0]);
                Assert.Equal(": " + lang.nyelvt[268], uzenetek[1]);
                var egyeb = TestHelper.Vezerlo<OtherDatas>(f, "EgyebAdatokAblak");
                Assert.Equal("Péter Bacsó", TestHelper.Vezerlo<ComboBox>(egyeb, "cmbBxRendezo").Text);
                // Year and age rating go into NumericUpDown values, compared as decimals.
                Assert.Equal(1969m, TestHelper.Vezerlo<NumericUpDown>(egyeb, "nmrcMegjelenes").Value);
                Assert.Equal(12m, TestHelper.Vezerlo<NumericUpDown>(egyeb, "nmrcKorhatar").Value);
                // 01:48:00 in the box whose prompt is '0'
                Assert.Equal(" 1:48:", TestHelper.Vezerlo<MaskedTextBox>(f, "dvdDurationBox").Text);

                // A title the server does not know must produce exactly one message, the slot 269
                // text.
                TestHelper.Vezerlo<ComboBox>(f, "dvdTitleBox").Text = "Nincs ilyen film";
                Assert.Equal(new[] { ": " + lang.nyelvt[269] }, TestHelper.Uzenetekkel(() => TestHelper.Vezerlo<Button>(f, "btnIMDB").PerformClick()));
                f.Close();
            }
            finally
            {
                // Runs even after a failed assertion, before the server process is killed.
                WebRequest.DefaultWebProxy = null;
                szerver.Kill();
            }
        }

        /// <summary>
        /// Clicks the update item, then polls up to 50 times, 100 ms apart (about five seconds),
        /// for any process whose command line contains Update.exe.
        /// </summary>
        [Fact]
        public void HelpUpdateStartsTheUpdater()
        {
            ProgramMappa();
            olvasas ablak = Inditas();
            Katt(ablak, "frissites");
            // Update.exe from the program's folder, started by Mono
            Process frissito = null;
            for (int i = 0; i < 50 && frissito == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                frissito = Process.GetProcesses().FirstOrDefault(p =>
                {
                    // /proc/<pid>/cmdline exists only on Linux; processes that exit meanwhile or
                    // deny reading throw, and the catch counts them as no match.
                    try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("Update.exe"); }
                    catch { return false; }
                });
            }
            Assert.NotNull(frissito);
            // Killed so the updater does not outlive the test.
            frissito.Kill();
            Bezaras(ablak.Close);
        }
    }
}
