/*
 * Fills the media entry form from two sources: the MediaInfo library, which reads tags and stream
 * details from a file the user picks, and an online movie database queried by title as XML. The
 * MediaInfo handler branches on the selected tab. The two music tabs get tag fields. Every other
 * tab gets audio and subtitle lists, a title and a duration, and the resolution, codecs, size and
 * volume label are passed to EgyebAdatokAblak. When files.files.IMDBAfterMediaInfo is true, the
 * MediaInfo handler then calls the database handler, which takes its search title from the boxes
 * the first step may just have filled. The database handler writes only into fields and other-data
 * values that are still empty or zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace MediaCatalog
{
    public partial class MediaEntryForm : Form
    {
        /// <summary>
        /// Does nothing but show a message when MediaInfo.dll is absent. Each MediaInfo read
        /// failure ends in the same message box and a Close of the MediaInfo handle, and the form
        /// keeps whatever was cleared or set before the failure. As long as the library is present,
        /// the database lookup at the end runs whenever files.files.IMDBAfterMediaInfo is true,
        /// even after a cancelled dialog or a failed read.
        /// </summary>
        private void btnMediaInfo_Click(object sender, EventArgs e)
        {
            // The relative path is resolved against the process's current working directory. When
            // the file is not found there, only message 265 is shown.
            if (File.Exists(@".\MediaInfo.dll"))
            {
                // These ten strings hold different values per branch. In the music branch, album
                // holds the Track tag and felbontas holds the genre. In the video branch, eloado
                // and cim hold the width and height, and album holds each stream's language in
                // turn.
                string hang = "";
                string album = "";
                string eloado = "";
                string cim = "";
                string meret = "";
                string felbontas = "";
                string video = "";
                string hossz = "";
                string bitrate = "";
                string kompresszio = "";

                MediaInfoLib.MediaInfo MI = new MediaInfoLib.MediaInfo();
                // The option is set on the new instance before any Open call, so it applies to the
                // file opened below.
                MI.Option("Internet", "No");
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                // The dialog's result is not checked. A cancelled dialog leaves FileName as "",
                // which the next condition treats as no selection.
                openFileDialog1.ShowDialog();

                if (openFileDialog1.FileName != "")
                {
                    // Both arrays start as 20 empty strings, and the fill loops below add only
                    // non-empty entries. A subtitle stream without a language therefore never
                    // reaches a list box.
                    string[] subtitles = new string[20] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                    string[] audios = new string[20] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
                    int hangsavok = 0;
                    int csatornaszam = 0;
                    int subtitlecounter = 0;
                    
                    // The other-data values are set to empty strings, and all six stream lists and
                    // three duration boxes are cleared, whichever tab is selected. This happens
                    // before the file is opened, so a failed read leaves them empty rather than
                    // holding an earlier file's data.
                    EgyebAdatokAblak.FelbontasBeallitas("");
                    EgyebAdatokAblak.VideoCodekBeallitas("");
                    EgyebAdatokAblak.HangCodekBeallitas("");
                    EgyebAdatokAblak.MeretBeallitas("");
                    EgyebAdatokAblak.DiszkKodBeallitas("");
                    lstBxFilmHang.Items.Clear();
                    lstBxFilmFelirat.Items.Clear();
                    lstBxXXXFilmHang.Items.Clear();
                    lstBxXXXFilmFelirat.Items.Clear();
                    lstBxSoriHang.Items.Clear();
                    lstBxSoriFelirat.Items.Clear();
                    dvdDurationBox.Clear();
                    adultDvdDurationBox.Clear();
                    mskdTxtBxSoriIdo.Clear();
                
                    try
                    {
                        MI.Open(openFileDialog1.FileName);

                        // The file path is wrapped in DirectoryInfo only to get its root. For
                        // example, "D:\Movies\Alien.mkv" yields the root "D:\", and that drive's
                        // volume label becomes the disc code in both branches.
                        DirectoryInfo dirinfo = new DirectoryInfo(openFileDialog1.FileName);
                        DriveInfo driveinfo = new DriveInfo(dirinfo.Root.ToString());

                        // Only the two music tabs take this branch. Every other tab, including
                        // ones that are neither film nor series, goes to the stream-reading
                        // branch.
                        if (tbCtrlFelvitel.SelectedTab.Name == "upZeneiAlbum" || tbCtrlFelvitel.SelectedTab.Name == "upZeneiVal")
                        {
                            try
                            {
                                eloado = MI.Get(MediaInfoLib.StreamKind.General, 0, "Performer");
                                cim = MI.Get(MediaInfoLib.StreamKind.General, 0, "Album");
                                // The General stream's Track value is kept in album and ends up in
                                // the song title box, while the Album value goes through cim into
                                // the album title box.
                                album = MI.Get(MediaInfoLib.StreamKind.General, 0, "Track");
                                meret = MI.Get(MediaInfoLib.StreamKind.General, 0, "FileSize");
                                felbontas = MI.Get(MediaInfoLib.StreamKind.General, 0, "Genre");
                                // BitRate is in bits per second, and the integer division turns it
                                // into whole kilobits, so "320000" becomes "320". An empty or
                                // non-numeric value makes int.Parse throw, which sends control to
                                // the catch below.
                                bitrate = MI.Get(MediaInfoLib.StreamKind.Audio, 0, "BitRate");
                                bitrate = (int.Parse(bitrate) / 1000).ToString();
                                kompresszio = MI.Get(MediaInfoLib.StreamKind.Audio, 0, "Compression_Mode");
                                hossz = MI.Get(MediaInfoLib.StreamKind.Audio, 0, "Duration/String5");
                           
                                // Both music tabs receive the same values; only the target
                                // controls differ.
                                if (tbCtrlFelvitel.SelectedTab.Name == "upZeneiAlbum")
                                {
                                    cmbBxAlbumZenekarNeve.Text = eloado;
                                    cmbBxAlbumCime.Text = cim;
                                    cmbBxAlbumSzamCime.Text = album;
                                    cmbBxAlbumSzamMerete.Text = meret;
                                    cmbBxAlbumStilus.Text = felbontas;
                                    cmbBxSzamTomoritese.Text = bitrate;
                                    // Only the exact string "Lossless" ticks the box. Any other
                                    // Compression_Mode value, including an empty one, clears it.
                                    if (kompresszio == "Lossless")
                                    {
                                        chkBxAlbumLossless.Checked = true;
                                    }
                                    else
                                        chkBxAlbumLossless.Checked = false;
                                    mskdTxtBxAlbumSzamHossza.Text = hossz;
                                    cmbBxCDAzonosito.Text = driveinfo.VolumeLabel;
                                }
                                else if (tbCtrlFelvitel.SelectedTab.Name == "upZeneiVal")
                                {
                                    cmbBxValogatasZenekarNeve.Text = eloado;
                                    cmbBxValogatasAlbumCim.Text = cim;
                                    cmbBxValogatasSzamCime.Text = album;
                                    cmbBxValogatasSzamMerete.Text = meret;
                                    cmbBxValogatasStilus.Text = felbontas;
                                    cmbBxValogatasSzamTomoritese.Text = bitrate;
                                    if (kompresszio == "Lossless")
                                    {
                                        chkBxValogatasLossless.Checked = true;
                                    }
                                    else
                                        chkBxValogatasLossless.Checked = false;                                    
                                    mskdTxtBxValogatasIdo.Text = hossz;
                                    cmbBxValogatasCDAzonosito.Text = driveinfo.VolumeLabel;
                                }
                            }
                            catch
                            {
                                // The same pair of text-table entries is shown for every read
                                // failure in this handler.
                                MessageBox.Show(Listazo.lang.nyelvt[162], Listazo.lang.nyelvt[141]);
                                MI.Close();
                            }                                            
                        }
                        else
                        {

                            // Holds the file name without folder or extension, which becomes the
                            // title on whichever video tab is selected.
                            string cimkenelkul = "";
                            try
                            {
                                // The numbers of audio and text streams are the General
                                // stream's counts.
                                hangsavok = int.Parse(MI.Get(MediaInfoLib.StreamKind.General, 0, "AudioCount"));
                                // A missing or non-numeric TextCount counts as zero subtitle
                                // streams, so a file without subtitles still fills everything
                                // else. A bad AudioCount, by contrast, ends the whole branch in
                                // the catch.
                                try
                                {
                                    subtitlecounter = int.Parse(MI.Get(MediaInfoLib.StreamKind.General, 0, "TextCount"));
                                }
                                catch
                                {
                                    subtitlecounter = 0;
                                }
                                // The codec passed to EgyebAdatokAblak is the first audio stream's
                                // format only. Each list entry below uses its own stream's format.
                                hang = MI.Get(MediaInfoLib.StreamKind.Audio, 0, "Format/String");

                                for (int count = 0; count < hangsavok; count++)
                                {
                                    // Channel(s) must parse as an integer for every audio stream.
                                    // A single stream with an unparsable value throws and drops
                                    // the whole branch into the catch.
                                    csatornaszam = int.Parse(MI.Get(MediaInfoLib.StreamKind.Audio, count, "Channel(s)"));
                                    album = MI.Get(MediaInfoLib.StreamKind.Audio, count, "Language");
                                    // Each entry is the stream's own format, "/", its channel
                                    // count, a space and the upper-cased language. For example,
                                    // "AC-3", 6 and "en" give "AC-3/6 EN".
                                    audios[count] = MI.Get(MediaInfoLib.StreamKind.Audio, count, "Format/String") + "/" + csatornaszam + " " + album.ToUpper();
                                }

                                for (int count = 0; count < subtitlecounter; count++)
                                {
                                    // Subtitle entries use the readable Language/String value,
                                    // whereas the audio entries use the raw Language value.
                                    album = MI.Get(MediaInfoLib.StreamKind.Text, count, "Language/String");
                                    subtitles[count] = album;
                                }

                                // Width and Height stay as text and are later joined with an "x",
                                // so "1920" and "1080" give "1920x1080".
                                video = MI.Get(MediaInfoLib.StreamKind.Video, 0, "CodecID");
                                eloado = MI.Get(MediaInfoLib.StreamKind.Video, 0, "Width");
                                cim = MI.Get(MediaInfoLib.StreamKind.Video, 0, "Height");
                                meret = MI.Get(MediaInfoLib.StreamKind.General, 0, "FileSize");
                                // The duration comes from the first audio stream, not the video
                                // stream, and is put unchanged into the duration box of the
                                // selected tab.
                                hossz = MI.Get(MediaInfoLib.StreamKind.Audio, 0, "Duration/String5");
                                // For example, "D:\Movies\Alien.mkv" gives "Alien".
                                cimkenelkul = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);

                                // The three video tabs follow the same steps and differ only in
                                // their controls.
                                if (tbCtrlFelvitel.SelectedTab.Name == "upFilm")
                                {
                                    dvdTitleBox.Text = cimkenelkul;
                                    dvdDurationBox.Text = hossz;

                                    for (int count = 0; count < hangsavok; count++)
                                    {
                                        if (audios[count] != "")
                                            lstBxFilmHang.Items.Add(audios[count]);
                                    }
                                    for (int count = 0; count < subtitlecounter; count++)
                                    {
                                        if (subtitles[count] != "")
                                            lstBxFilmFelirat.Items.Add(subtitles[count]);

                                    }

                                    // A non-empty audio list takes lstBxFilmFelirat's background
                                    // colour, which replaces an error colour set earlier. An empty
                                    // list is painted with files.files.ErrorColor, parsed as a
                                    // signed ARGB integer.
                                    if (lstBxFilmHang.Items.Count != 0)
                                        lstBxFilmHang.BackColor = lstBxFilmFelirat.BackColor;
                                    else
                                        lstBxFilmHang.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
                                }
                                else if (tbCtrlFelvitel.SelectedTab.Name == "upXXXFilm")
                                {
                                    cmbBxXXXCime.Text = cimkenelkul;
                                    adultDvdDurationBox.Text = hossz;
                                    for (int count = 0; count < hangsavok; count++)
                                    {
                                        if (audios[count] != "")
                                            lstBxXXXFilmHang.Items.Add(audios[count]);
                                    }
                                    for (int count = 0; count < subtitlecounter; count++)
                                    {
                                        if (subtitles[count] != "")
                                            lstBxXXXFilmFelirat.Items.Add(subtitles[count]);

                                    }

                                    // This tab also takes its non-error colour from
                                    // lstBxFilmFelirat, the film tab's subtitle list.
                                    if (lstBxXXXFilmHang.Items.Count != 0)
                                        lstBxXXXFilmHang.BackColor = lstBxFilmFelirat.BackColor;
                                    else
                                        lstBxXXXFilmHang.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
                                }
                                else if (tbCtrlFelvitel.SelectedTab.Name == "upSori")
                                {
                                    cmbBxSoriCime.Text = cimkenelkul;
                                    mskdTxtBxSoriIdo.Text = hossz;
                                    for (int count = 0; count < hangsavok; count++)
                                    {
                                        if (audios[count] != "")
                                            lstBxSoriHang.Items.Add(audios[count]);
                                    }
                                    for (int count = 0; count < subtitlecounter; count++)
                                    {
                                        if (subtitles[count] != "")
                                            lstBxSoriFelirat.Items.Add(subtitles[count]);

                                    }

                                    if (lstBxSoriHang.Items.Count != 0)
                                        lstBxSoriHang.BackColor = lstBxFilmFelirat.BackColor;
                                    else
                                        lstBxSoriHang.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
                                }

                                // These calls run after the tab-specific step for every non-music
                                // tab, so the other-data values are filled even when the selected
                                // tab matched none of the three video tabs.
                                EgyebAdatokAblak.FelbontasBeallitas(eloado + "x" + cim);
                                EgyebAdatokAblak.VideoCodekBeallitas(video);
                                EgyebAdatokAblak.HangCodekBeallitas(hang);
                                EgyebAdatokAblak.MeretBeallitas(meret);
                                EgyebAdatokAblak.DiszkKodBeallitas(driveinfo.VolumeLabel);
                            }     
                       
                            catch
                            {
                                MessageBox.Show(Listazo.lang.nyelvt[162], Listazo.lang.nyelvt[141]);
                                MI.Close();
                            }
                        }
 
                        // Closes the MediaInfo handle once either branch has finished.
                        MI.Close();
                    }
                    catch
                    {
                        // Reached when Open, the DirectoryInfo or DriveInfo calls, or any other
                        // step outside the inner try blocks throws.
                        MessageBox.Show(Listazo.lang.nyelvt[162], Listazo.lang.nyelvt[141]);
                        MI.Close();
                    }
                }
                //IMDB után
                if (files.files.IMDBAfterMediaInfo)
                    btnIMDB_Click(this, null);
            }
            else
                MessageBox.Show(Listazo.lang.nyelvt[265], Listazo.lang.nyelvt[141]);
        }

        /// <summary>
        /// Looks up the current title in the movie database and shows each returned match for
        /// confirmation. On Yes, it writes the match's details only into fields that are still
        /// empty or zero. The closing message is entry 268 if at least one match was accepted, and
        /// entry 269 otherwise, which also covers no match and declined matches.
        /// </summary>
        private void btnIMDB_Click(object sender, EventArgs e)
        {
            bool kaptam = false;
            string cim = "";
            
            // The entered title takes precedence, and the original-title box is used only when the
            // title box is empty. On any other tab cim stays "", and the request is still sent
            // with that empty title.
            if (tbCtrlFelvitel.SelectedTab.Name == "upFilm")
            {
                if (dvdTitleBox.Text == "")
                    cim = cmbBxDVDEredetiCime.Text;
                else
                    cim = dvdTitleBox.Text;
            }
            else if (tbCtrlFelvitel.SelectedTab.Name == "upXXXFilm")
            {
                if (cmbBxXXXCime.Text == "")
                    cim = cmbBxXXXEredetiCime.Text;
                else
                    cim = cmbBxXXXCime.Text;
            }
            // Uri.EscapeDataString percent-encodes the title, so "Tom & Jerry" is sent as
            // "Tom%20%26%20Jerry" and cannot split the query. The r=xml parameter asks for an XML
            // reply, and plot=full asks for the long plot.
            XmlReader reader = XmlReader.Create("http://www.omdbapi.com/?apikey=YOUR_OMDB_API_KEY&t=" + Uri.EscapeDataString(cim) + "&plot=full&r=xml");
            while (reader.Read())
            {
                // Each result is expected as a movie element whose details are attributes. A movie
                // element without attributes is skipped.
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "movie")
                {
                    if (reader.HasAttributes)
                    {
                        string title = "";
                        string year = "";
                        string rating = "";
                        string runtime = "";
                        string genre = "";
                        string director = "";
                        string writer = "";
                        string actors = "";
                        string plot = "";
                        string language = "";
                        string hibauzenet = "";
                        title = reader.GetAttribute("title");
                        year = reader.GetAttribute("year");
                        rating = reader.GetAttribute("rated");
                        runtime = reader.GetAttribute("runtime");
                        genre = reader.GetAttribute("genre");
                        director = reader.GetAttribute("director");
                        writer = reader.GetAttribute("writer");
                        actors = reader.GetAttribute("actors");
                        plot = reader.GetAttribute("plot");
                        language = reader.GetAttribute("language");

                        // The confirmation lists title, year, runtime, genre, director, writer and
                        // actors, each on its own line. Rating, plot and language are used but not
                        // shown.
                        hibauzenet = "\n" + title + "\n" + year + "\n" + runtime + "\n" + genre + "\n" + director + "\n" + writer + "\n" + actors;
                        // kaptam becomes true only when the user answers Yes, so a declined match
                        // counts as not found in the final message.
                        if (MessageBox.Show(Listazo.lang.nyelvt[290] + hibauzenet, Listazo.lang.nyelvt[290], MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            int index;
                            string oraOrder = "00";
                            string percOrder = "00";

                            //feldolgozás
                            //korhatár
                            try
                            {
                                // A purely numeric rating is kept as it is. "Not Rated" and "N/A"
                                // become empty. Any other value loses its letters and spaces:
                                // "PG-13" becomes "-13", parses as -13 and is flipped to "13".
                                // "TV-MA" becomes "-" and "R" becomes "", and both fail to parse
                                // and end up empty.
                                int tmpRat = int.Parse(rating);
                            }
                            catch
                            {
                                if (rating == "Not Rated" || rating == "N/A")
                                    rating = "";
                                else
                                {
                                    int tempInt = 0;
                                    rating = Regex.Replace(rating, "[A-Za-z ]", "");
                                    try
                                    {
                                        tempInt = int.Parse(Regex.Replace(rating, "[A-Za-z ]", ""));
                                        if (tempInt < 0)
                                        {
                                            tempInt *= -1;
                                            rating = tempInt.ToString();
                                        }
                                        
                                    }
                                    catch
                                    {
                                        rating = "";
                                    }
                                }
                                
                            }
                            //évszám
                            EgyebAdatokAblak.PublishedDateOlvasas();
                            // In each pair, the service's value is written only when the
                            // OtherDatas member checked right after the matching Olvasas call is 0
                            // or empty. A value already present there is therefore not replaced.
                            if (OtherDatas.PublishedDate == 0)
                                EgyebAdatokAblak.PublishedDateBeallitas(year);
                            //korlátozás
                            EgyebAdatokAblak.AgeLimitOlvasas();
                            if (OtherDatas.AgeLimit == 0)
                                EgyebAdatokAblak.AgeLimitBeallitas(rating);
                            //rendező
                            EgyebAdatokAblak.RendezoOlvasas();
                            if (OtherDatas.Rendezo == "")
                                EgyebAdatokAblak.RendezoBeallitas(director);
                            EgyebAdatokAblak.IroOlvasas();
                            if (OtherDatas.Iro == "")
                                EgyebAdatokAblak.IroBeallitas(writer);
                            EgyebAdatokAblak.SzereplokOlvasas();
                            if (OtherDatas.Szereplok == "")
                                EgyebAdatokAblak.SzereplokBeallitas(actors);
                            //rövid ismertetés
                            EgyebAdatokAblak.LeirasOlvasas();
                            if (OtherDatas.Leiras == "")
                                EgyebAdatokAblak.LeirasBeallitas(plot);

                            // The runtime is cut at its last space to leave the number, so "142
                            // min" becomes "142". A value without a space, such as "N/A", stays
                            // whole and then fails to parse.
                            index = runtime.LastIndexOf(" ");
                            if (index >= 0)
                                runtime = runtime.Remove(index);
                            try
                            {
                                // Minutes below 240 are split into two-digit hours and minutes.
                                // For example, 142 gives oraOrder "02" and percOrder "22", so the
                                // duration is "02:22:00", and 45 gives "00:45:00". A value of 240
                                // or more, or an unparsable runtime, leaves both parts at "00".
                                int perc = int.Parse(runtime);
                                if (perc < 240)
                                {
                                    if (perc >= 60)
                                    {
                                        oraOrder = "0" + (perc / 60);
                                        perc %= 60;
                                    }
                                    if (perc < 10)
                                        percOrder = "0" + perc;
                                    else
                                        percOrder = perc.ToString();
                                }
                            }
                            catch
                            {
                                runtime = "";
                            }

                            // Splitting on both commas and spaces turns "Action, Sci-Fi" into
                            // "Action" and "Sci-Fi", and splits a two-word value such as "Science
                            // Fiction" into two entries.
                            string[] stilusok = genre.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] nyelvek = language.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);

                            //oda rakás
                            if (tbCtrlFelvitel.SelectedTab.Name == "upFilm")
                            {
                                // The duration is written only when the masked box is empty, shows
                                // just its separators, or reads "00:00:00". A duration already
                                // read by MediaInfo is therefore kept.
                                if (dvdDurationBox.Text == "" || dvdDurationBox.Text == "  :  :" || dvdDurationBox.Text == "00:00:00")
                                {
                                    dvdDurationBox.Text = oraOrder + ":" + percOrder + ":00";
                                }
                                // Genres and languages go only into lists that are still empty.
                                // The languages are added to the audio list, and
                                // btnListakbolTorol_Click is called after each single add.
                                if (lstBxFilmStilus.Items.Count == 0)
                                {
                                    foreach (string txt in stilusok)
                                    {
                                        lstBxFilmStilus.Items.Add(txt);
                                    }  
                                }
                                if(lstBxFilmHang.Items.Count == 0)
                                {
                                    foreach (string txt in nyelvek)
                                    {
                                        lstBxFilmHang.Items.Add(txt);
                                        btnListakbolTorol_Click(this, null);
                                    }
                                }
                                // When the title box already holds text, the service's title goes
                                // into the original-title box instead, so the existing title is
                                // kept.
                                if (dvdTitleBox.Text == "")
                                    dvdTitleBox.Text = title;
                                else
                                    cmbBxDVDEredetiCime.Text = title;  
                                // Runs once per accepted match, after the lists are settled,
                                // whether or not anything was added to them.
                                btnFilmHangHozzaad_Click(this, null);
                            }
                            else if (tbCtrlFelvitel.SelectedTab.Name == "upXXXFilm")
                            {
                                // Same steps as the film tab, applied to the adult-film tab's
                                // controls and handlers.
                                if (adultDvdDurationBox.Text == "" || adultDvdDurationBox.Text == "  :  :"  || adultDvdDurationBox.Text == "00:00:00")
                                {
                                    adultDvdDurationBox.Text = oraOrder + ":" + percOrder + ":00";
                                }
                                if (lstBxXXXFilmStilus.Items.Count == 0)
                                {
                                    foreach (string txt in stilusok)
                                    {
                                        lstBxXXXFilmStilus.Items.Add(txt);
                                    }
                                }
                                if (lstBxXXXFilmHang.Items.Count == 0)
                                {
                                    foreach (string txt in nyelvek)
                                    {
                                        lstBxXXXFilmHang.Items.Add(txt);
                                        btnXXXListakbolTorol_Click(this, null);
                                    }
                                }
                                if (cmbBxXXXCime.Text == "")
                                    cmbBxXXXCime.Text = title;
                                else
                                    cmbBxXXXEredetiCime.Text = title;
                                btnXXXFilmHangHozzaad_Click(this, null);
                            }
                            kaptam = true;
                        }

                    }
                }
            }

            // Reports through one of two text-table entries whether any match was accepted.
            if (kaptam)
                MessageBox.Show(Listazo.lang.nyelvt[268]);
            else
                MessageBox.Show(Listazo.lang.nyelvt[269]);
        }

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, then always lets
        /// the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
