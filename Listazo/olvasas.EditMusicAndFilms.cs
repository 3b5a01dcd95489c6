/*
 * Opens a selected catalogue record for viewing or editing and then refreshes the grid it came
 * from. Each media kind has a double-click handler that raises ViewDatas and calls that kind's
 * edit method, while the edit button dispatches on kivalasztottDGW to the same methods with
 * ViewDatas left as it is. An edit method runs a select on the shared OleDb connection counts,
 * using the WHERE text held in Feltetelek. It copies the matching row into the 30-slot string
 * array SzerkeszteshezTombAtadas and shows either ViewData or MediaEntryForm while counts is
 * closed. Afterwards it clears the selection state (kijeloltAdatok, Feltetelek, kivalasztottDGW,
 * ViewDatas) and reloads its grid, and IdoKonvertalasa normalises stored durations before they
 * reach the dialogs.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using files;

namespace Listazo
{
    public partial class olvasas : System.Windows.Forms.Form
    {
        // DB

        private void btnAdatSzerkesztes_Click(object sender, EventArgs e)
        {
            // kivalasztottDGW names the grid the current selection came from and must match these
            // strings exactly, including case ("Album", "Ekonyv", "bakelit"). Any other non-empty
            // value matches no branch and only reaches the reset below, without opening a dialog.
            if (kivalasztottDGW == "Album")
            {
                // ViewDatas is not raised on this path, so the edit method takes its
                // MediaEntryForm branch unless a true value is still pending.
                AlbumSzerkesztes();
                // Reloads the album grid after the dialog has closed.
                ZeneiAlbumTablaFeltoltes();
            }
            else if (kivalasztottDGW == "szamok")
            {
                // Tracks are listed under albums, so a track edit refreshes the album grid rather
                // than a grid of its own.
                SzamSzerkesztes();
                ZeneiAlbumTablaFeltoltes();
            }
            else if (kivalasztottDGW == "valogatas")
            {
                // The compilation method picks nothing by radio button and reads a single table.
                ValogatasSzerkesztes();
                ZeneiValogatasTablaFeltoltese();
            }
            else if (kivalasztottDGW == "film")
            {
                // FilmSzerkesztes picks its table from the format radio buttons, so those must
                // still match the selected row's format when the button is pressed.
                FilmSzerkesztes();
                FilmTablaFeltoltese();
            }
            else if (kivalasztottDGW == "XXXfilm")
            {
                // Same flow as films, over the adult-film tables chosen by the rdBtnXXX buttons.
                XXXFilmSzerkesztes();
                FelnottFilmTablaFeltoltese();
            }
            else if (kivalasztottDGW == "sorozat")
            {
                // Series use their own four format tables, chosen by the rdBtn...Sori buttons.
                SorozatSzerkesztes();
                SorozatTablaFeltoltese();
            }
            else if (kivalasztottDGW == "jatek")
            {
                JatekSzerkesztes();
                JatekTablaFeltoltese();
            }
            else if (kivalasztottDGW == "program")
            {
                ProgramSzerkesztes();
                ProgramokTablaFeltoltese();
            }
            else if (kivalasztottDGW == "VHS")
            {
                VHSSzerkesztes();
                VHSTablaFeltoltese();
            }
            else if (kivalasztottDGW == "konyv")
            {
                KonyvSzerkesztes();
                KonyvTablaFeltoltese();
            }
            else if (kivalasztottDGW == "Ekonyv")
            {
                EKonyvSzerkesztes();
                EKonyvTablaFeltoltese();
            }
            else if (kivalasztottDGW == "bakelit")
            {
                BakelitSzerkesztes();
                BakelitTablaFeltoltese();
            }
            else if (kivalasztottDGW == "egyeni")
            {
                // The selector string is "egyeni" while the reload method is
                // EgyediTablaFeltoltese; both names are needed as they stand.
                EgyeniSzerkesztes();
                EgyediTablaFeltoltese();
            }
            else if (kivalasztottDGW == "")
            {
                // An empty kivalasztottDGW means no row is selected, so only a message built from
                // the lang.nyelvt text table is shown: entry 156 as the body and entry 141 plus
                // "!" as the title.
                MessageBox.Show(lang.nyelvt[156], lang.nyelvt[141] + "!");
            }

            // Adatok ürítése
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            // Clearing the WHERE text and the grid name after every dispatch means a second press
            // without a new selection reaches the empty-selection message instead of reopening the
            // previous record.
            Feltetelek = "";
            kivalasztottDGW = "";
        }

        /// <summary>
        /// Normalises a duration string to HH:MM:SS by keeping only the two characters before the
        /// first colon and everything after it. Null or empty input returns "". A seven-character
        /// result is padded with a leading zero, and an eight-character result is returned as is.
        /// Any other length shows an error box and returns "". Callers therefore always get either
        /// eight characters or an empty string.
        /// </summary>
        private string IdoKonvertalasa(string kapottIdo)
        {
            string konvertaltIdo = "";

            // Past this return the string has at least one character, and the cut below always
            // keeps at least one, so the [0] index further down cannot go out of range.
            if (string.IsNullOrEmpty(kapottIdo)) return konvertaltIdo;

            // Only the first colon is located, so the hour field anchors the cut.
            int indexPoz = kapottIdo.IndexOf(":");
            // Drops everything more than two characters before the colon. Example: "x 1:02:03" has
            // its colon at 3, so 1 character is removed, leaving " 1:02:03". With no colon IndexOf
            // gives -1, and Math.Max clamps the count to 0. A colon at index 0 or 1 also removes
            // nothing.
            kapottIdo = kapottIdo.Remove(0, Math.Max(0, indexPoz - 2));

            // A single-digit hour leaves the character before it in front after the cut, and this
            // strips it only when it is a space.
            if (kapottIdo[0].ToString() == " ")
            {
                // Continuing the example, " 1:02:03" becomes "1:02:03".
                kapottIdo = kapottIdo.Remove(0, 1);
            }

            // Seven characters is the H:MM:SS shape, so "1:02:03" becomes "01:02:03".
            if (kapottIdo.Length == 7)
            {
                konvertaltIdo = "0" + kapottIdo;
            }
            else if (kapottIdo.Length == 8)
            {
                // Already HH:MM:SS. For example, "12:03:45" has its colon at index 2, so nothing
                // was removed and it passes through unchanged.
                konvertaltIdo = kapottIdo;
            }
            else
            {
                // Any other length, such as "1:02" or most inputs without a colon, shows this box
                // and leaves the result empty. The caller then stores "" as the duration.
                MessageBox.Show("Hibás időformátum!");
            }

            return konvertaltIdo;
        }

        #region AlbumEszerkesztese

        /// <summary>
        /// A double-click sends the record to ViewData by raising ViewDatas before the shared edit
        /// method runs, and the method lowers the flag again. A dialog appears only if Feltetelek
        /// already holds a condition for the row.
        /// </summary>
        private void zeneiAlbumListBox1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            AlbumSzerkesztes();
        }

        /// <summary>
        /// Loads the album row matched by Feltetelek into SzerkeszteshezTombAtadas, shows it in a
        /// dialog, then resets the selection state and reloads the album grid. With an empty
        /// Feltetelek no query runs and no dialog opens, but the reset and reload still happen.
        /// </summary>
        private void AlbumSzerkesztes()
        {
            // A fresh array of 30 empty strings is built on every call. Slots this kind does not
            // fill therefore reach the dialog as "" rather than as values left over from an
            // earlier record of another kind.
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                                        "", "", "", "", "", "", "" };

            if (Feltetelek != "")
            {
                // Feltetelek is appended straight after where, so it must be a complete condition
                // over zene_EloadoAlbum columns.
                OleDbCommand tablaFeltoltese = new OleDbCommand("select * from zene_EloadoAlbum " +
                                           "where " + Feltetelek, counts);
                // counts must be open here, which is why every dialog path below reopens it before
                // returning.
                OleDbDataReader reader = tablaFeltoltese.ExecuteReader();

                // Ordinals are looked up by column name once, before reading, so the column order
                // returned by select * does not matter. A column name missing from the table makes
                // GetOrdinal throw before any slot is filled.
                int eloadoIndex = reader.GetOrdinal("eloado");
                int albumIndex = reader.GetOrdinal("album");
                int tulajIndex = reader.GetOrdinal("tulaj");
                int kolcsonIndex = reader.GetOrdinal("kolcson");
                int diszkodIndex = reader.GetOrdinal("diszk_kod");
                int pgIndex = reader.GetOrdinal("PG");
                int createdDateIndex = reader.GetOrdinal("CreatedDate");
                int helyIndex = reader.GetOrdinal("hely_azon");
                int losslessIndex = reader.GetOrdinal("lossless");
                int PrimaryKeyIndex = reader.GetOrdinal("zene_EloadoAlbum_szamok_primaryKey");
                int kep1Index = reader.GetOrdinal("kep_azon1");
                int kep2Index = reader.GetOrdinal("kep_azon2");
                int kep3Index = reader.GetOrdinal("kep_azon3");
                int kep4Index = reader.GetOrdinal("kep_azon4");

                // If several rows match, each pass overwrites the same slots, so the last row read
                // wins. If none match, the array stays all empty strings and the dialog still
                // opens.
                while (reader.Read())
                {
                    // Album slot layout: 0 eloado, 1 album, 2 tulaj, 3 kolcson, 4 diszk_kod, 5
                    // hely_azon, 6 lossless, 7 key, 8 to 11 kep_azon1 to 4, 12 PG, 13 CreatedDate.
                    // The slot indices are what the dialog receives, not the order of the
                    // assignments.
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(eloadoIndex).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(albumIndex).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(tulajIndex).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(kolcsonIndex).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(diszkodIndex).ToString();
                    SzerkeszteshezTombAtadas[12] = reader.GetValue(pgIndex).ToString();
                    SzerkeszteshezTombAtadas[13] = reader.GetValue(createdDateIndex).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(helyIndex).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(losslessIndex).ToString();
                    // Slot 7 holds zene_EloadoAlbum_szamok_primaryKey, the same album column the
                    // track query joins on.
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(PrimaryKeyIndex).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(kep1Index).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(kep2Index).ToString();
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(kep3Index).ToString();
                    SzerkeszteshezTombAtadas[11] = reader.GetValue(kep4Index).ToString();
                }

                // ViewDatas picks the dialog. True, set by a grid double-click, opens ViewData.
                // False, the edit-button path, opens MediaEntryForm. Both receive the grid name,
                // the filled array and Oszlopnevek.
                if (ViewDatas)
                {
                    ViewData viewDatas = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    // counts stays closed for the whole modal ShowDialog, which also ends the open
                    // reader. It is reopened afterwards so the grid reload at the end can query
                    // through it.
                    counts.Close();
                    viewDatas.ShowDialog();
                    counts.Open();
                }
                else
                {
                    MediaCatalog.MediaEntryForm bemenet = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    bemenet.ShowDialog();
                    counts.Open();
                }

                // The artist and album labels are blanked because the record just shown is no
                // longer the current selection.
                lbleloado.Text = "";
                lblalbum.Text = "";
            }

            // Unbinding the track grid leaves it empty until an album is selected again.
            zeneiAlbumListBox2.DataSource = null;

            // ViewDatas is lowered on every path, including the empty-condition one, so a later
            // button press does not inherit the double-click mode.
            ViewDatas = false;
            // Resets the static flag files.files.SzerkeszteshezVanAdat, which lives outside this
            // form.
            files.files.SzerkeszteshezVanAdat = false;

            // The grid selection and the selection state are cleared together, which matches the
            // empty-selection test in btnAdatSzerkesztes_Click.
            zeneiAlbumListBox1.ClearSelection();
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";

            // Reloads the album grid through the reopened connection.
            ZeneiAlbumTablaFeltoltes();
        }
        #endregion

        #region SzamEszerkesztese

        /// <summary>
        /// A double-click on the track grid opens the joined track record in ViewData mode.
        /// </summary>
        private void zeneiAlbumListBox2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            SzamSzerkesztes();
        }

        /// <summary>
        /// Loads one track together with its album's eloado and album values by joining
        /// zene_EloadoAlbum_szamok to zene_EloadoAlbum. It then shows the record and resets state
        /// the same way as the album path.
        /// </summary>
        private void SzamSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                                        "", "", "", "", "", "", "" };

            // IdoKonvertalasa runs on kijeloltAdatok[1] before the condition check, so an unusable
            // value there raises the time-format box even when Feltetelek is empty.
            string hossz = IdoKonvertalasa(kijeloltAdatok[1]);

            if (Feltetelek != "")
            {
                // The join ties each track's zene_EloadoAlbum_primaryKey to the album's
                // zene_EloadoAlbum_szamok_primaryKey. Feltetelek is appended after "and", so it
                // may refer to columns of either table.
                OleDbCommand tablaFeltoltese = new OleDbCommand("select zene_EloadoAlbum.eloado, zene_EloadoAlbum.album, zene_EloadoAlbum_szamok.szam_cime, " +
                                           "zene_EloadoAlbum_szamok.szam_hossza, zene_EloadoAlbum_szamok.meret, zene_EloadoAlbum_szamok.tabla_sora, " +
                                           "zene_EloadoAlbum_szamok.bitrata, zene_EloadoAlbum_szamok.stilus, zene_EloadoAlbum_szamok.zene_EloadoAlbum_primaryKey " +
                                           "from zene_EloadoAlbum, zene_EloadoAlbum_szamok where " +
                                           "zene_EloadoAlbum_szamok.zene_EloadoAlbum_primaryKey = zene_EloadoAlbum.zene_EloadoAlbum_szamok_primaryKey and " + Feltetelek, counts);
                OleDbDataReader reader = tablaFeltoltese.ExecuteReader();

                int azonIndex = reader.GetOrdinal("zene_EloadoAlbum_primaryKey");
                int cimIndex = reader.GetOrdinal("szam_cime");
                int hosszIndex = reader.GetOrdinal("szam_hossza");
                int meretIndex = reader.GetOrdinal("meret");
                int bitrataIndex = reader.GetOrdinal("bitrata");
                int stilusIndex = reader.GetOrdinal("stilus");
                int eloadoIndex = reader.GetOrdinal("eloado");
                int albumIndex = reader.GetOrdinal("album");
                int tablaIndex = reader.GetOrdinal("tabla_sora");

                while (reader.Read())
                {
                    // Track slot layout: 0 key, 1 szam_cime, 2 szam_hossza, 3 meret, 4 bitrata, 5
                    // stilus, 6 eloado, 7 album, 8 tabla_sora.
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(azonIndex).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(cimIndex).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(hosszIndex).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(meretIndex).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(bitrataIndex).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(stilusIndex).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(eloadoIndex).ToString();
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(albumIndex).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(tablaIndex).ToString();

                    // The raw duration just stored in slot 2 is replaced by its HH:MM:SS form. A
                    // malformed value becomes "" after a message box, once for each row read.
                    SzerkeszteshezTombAtadas[2] = IdoKonvertalasa(SzerkeszteshezTombAtadas[2]);
                }

                // The dialog choice and connection handling are the same as in the album path.
                if (ViewDatas)
                {
                    ViewData viewDatas = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    viewDatas.ShowDialog();
                    counts.Open();
                }
                else
                {
                    MediaCatalog.MediaEntryForm bemenet = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    bemenet.ShowDialog();
                    counts.Open();
                }

                lbleloado.Text = "";
                lblalbum.Text = "";
            }

            // Clears the track grid; it is rebuilt only when an album is selected again.
            zeneiAlbumListBox2.DataSource = null;

            ViewDatas = false;
            files.files.SzerkeszteshezVanAdat = false;

            zeneiAlbumListBox1.ClearSelection();
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";

            // Tracks are shown under albums, so the album grid is the one reloaded.
            ZeneiAlbumTablaFeltoltes();
        }
        #endregion

        #region ValogatasSzerkeszteshez

        /// <summary>
        /// A double-click on the compilation grid opens the row in ViewData mode.
        /// </summary>
        private void ValogatasdataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            ValogatasSzerkesztes();
        }

        /// <summary>
        /// Loads one row of zene_Valogatasok, which holds artist, album and track columns in one
        /// table, so no join is needed. It then shows the row, resets state and reloads the
        /// compilation grid.
        /// </summary>
        private void ValogatasSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                                        "", "", "", "", "", "", "" };

            // With no Feltetelek there is no query or dialog, only the reset and reload below.
            if (Feltetelek != "")
            {
                OleDbCommand tablaFeltoltese = new OleDbCommand("select * from zene_Valogatasok " +
                                           "where " + Feltetelek, counts);
                OleDbDataReader reader = tablaFeltoltese.ExecuteReader();

                int eloadoIndex = reader.GetOrdinal("eloado");
                int albumIndex = reader.GetOrdinal("album");
                int szamIndex = reader.GetOrdinal("szam_cime");
                int hosszIndex = reader.GetOrdinal("szam_hossza");
                int meretIndex = reader.GetOrdinal("meret");
                int bitrateIndex = reader.GetOrdinal("bitrata");
                int diszkodIndex = reader.GetOrdinal("diszk_kod");
                int tulajIndex = reader.GetOrdinal("tulaj");
                int pgIndex = reader.GetOrdinal("PG");
                int createdDateIndex = reader.GetOrdinal("CreatedDate");
                int kolIndex = reader.GetOrdinal("kolcson");
                int helyIndex = reader.GetOrdinal("hely_azon");
                int stilusIndex = reader.GetOrdinal("stilus");
                int kepIndex = reader.GetOrdinal("kep_azon1");
                int losslesIndex = reader.GetOrdinal("lossless");
                int tablaIndex = reader.GetOrdinal("tabla_sora");

                while (reader.Read())
                {
                    // Compilation slot layout: 0 eloado, 1 album, 2 szam_cime, 3 szam_hossza, 4
                    // meret, 5 bitrata, 6 diszk_kod, 7 tulaj, 8 kolcson, 9 hely_azon, 10 stilus,
                    // 11 kep_azon1, 12 lossless, 13 tabla_sora, 14 PG, 15 CreatedDate. Only one
                    // image column is read for this kind.
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(eloadoIndex).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(albumIndex).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(szamIndex).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(hosszIndex).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(meretIndex).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(bitrateIndex).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(diszkodIndex).ToString();
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(tulajIndex).ToString();
                    SzerkeszteshezTombAtadas[14] = reader.GetValue(pgIndex).ToString();
                    SzerkeszteshezTombAtadas[15] = reader.GetValue(createdDateIndex).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(kolIndex).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(helyIndex).ToString();
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(stilusIndex).ToString();
                    SzerkeszteshezTombAtadas[11] = reader.GetValue(kepIndex).ToString();
                    SzerkeszteshezTombAtadas[12] = reader.GetValue(losslesIndex).ToString();
                    SzerkeszteshezTombAtadas[13] = reader.GetValue(tablaIndex).ToString();
                    // For compilations the duration sits in slot 3.
                    SzerkeszteshezTombAtadas[3] = IdoKonvertalasa(SzerkeszteshezTombAtadas[3]);
                }

                if (ViewDatas)
                {
                    ViewData viewDatas = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    viewDatas.ShowDialog();
                    counts.Open();
                    // The flag is lowered here and again after the branch; the later assignment
                    // covers the MediaEntryForm and empty-condition paths.
                    ViewDatas = false;
                }
                else
                {
                    MediaCatalog.MediaEntryForm bemenet = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    bemenet.ShowDialog();
                    counts.Open();
                }
            }

            ViewDatas = false;
            files.files.SzerkeszteshezVanAdat = false;

            // Only the compilation grid's selection is cleared and reloaded; the album labels and
            // the track grid are left as they are.
            ValogatasdataGridView.ClearSelection();
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";
            ZeneiValogatasTablaFeltoltese();
        }
        #endregion

        #region FimEszerkesztese

        /// <summary>
        /// A double-click on the film grid opens the row in ViewData mode.
        /// </summary>
        private void dgvFilmek_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            FilmSzerkesztes();
        }

        /// <summary>
        /// Loads one film from the table that matches the checked format radio button, shows it,
        /// then resets state and reloads the film grid. The adult-film and series methods below
        /// follow the same steps with their own tables.
        /// </summary>
        private void FilmSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                                        "", "", "", "", "", "", "" };

            string tabla = "";

            if (Feltetelek != "")
            {
                // The buttons are tested in DVD, DivX, HD, UHD order, so the first checked one
                // wins. The table name is written directly into the SQL text.
                if (rdBtnDVD.Checked) tabla = "dvd_filmek";
                else if (rdBtnDivX.Checked) tabla = "divx_filmek";
                else if (rdBtnHD.Checked) tabla = "BD_filmek";
                else if (rdBtnUHD.Checked) tabla = "UHD_filmek";

                // Slot 24 tells the dialog which of the four film tables the record came from. It
                // is set before the read loop, which never writes slot 24.
                SzerkeszteshezTombAtadas[24] = tabla;

                OleDbCommand tablaFeltoltese = new OleDbCommand("select * from " + tabla + " " +
                                           "where " + Feltetelek, counts);
                OleDbDataReader reader = tablaFeltoltese.ExecuteReader();

                int tablaIndex = reader.GetOrdinal("tabla_sora");
                int cimIndex = reader.GetOrdinal("cim");
                int eredetiCimIndex = reader.GetOrdinal("eredeti_cim");
                int nyelvIndex = reader.GetOrdinal("nyelv");
                int feliratIndex = reader.GetOrdinal("felirat");
                int hosszIndex = reader.GetOrdinal("hossz");
                int stilusIndex = reader.GetOrdinal("stilus");
                int felbontasIndex = reader.GetOrdinal("felbontas");
                int meretIndex = reader.GetOrdinal("meret");
                int videoCodecIndex = reader.GetOrdinal("VideoCodec");
                int hangCodecIndex = reader.GetOrdinal("HangCodec");
                int diszkodIndex = reader.GetOrdinal("diszk_kod");
                int dbDVDIndex = reader.GetOrdinal("db_dvd");
                int kolcsonIndex = reader.GetOrdinal("kolcson");
                int tulajIndex = reader.GetOrdinal("tulaj");
                int pgIndex = reader.GetOrdinal("PG");
                int createdDateIndex = reader.GetOrdinal("CreatedDate");
                int helyIndex = reader.GetOrdinal("hely_azon");
                int iroIndex = reader.GetOrdinal("iro");
                int szereploIndex = reader.GetOrdinal("szereplok");
                int rendezteIndex = reader.GetOrdinal("rendezte");
                int tortenetIndex = reader.GetOrdinal("tortenet");
                int kep1Index = reader.GetOrdinal("kep_azon1");
                int kep2Index = reader.GetOrdinal("kep_azon2");
                int kep3Index = reader.GetOrdinal("kep_azon3");
                int kep4Index = reader.GetOrdinal("kep_azon4");

                while (reader.Read())
                {
                    // Film slot layout: 0 cim, 1 eredeti_cim, 2 nyelv, 3 felirat, 4 hossz, 5
                    // stilus, 6 felbontas, 7 meret, 8 diszk_kod, 9 db_dvd, 10 kolcson, 11 tulaj,
                    // 12 hely_azon, 13 iro, 14 szereplok, 15 rendezte, 16 tortenet, 17 VideoCodec,
                    // 18 HangCodec, 19 to 22 kep_azon1 to 4, 23 tabla_sora, 24 table name, 25 PG,
                    // 26 CreatedDate.
                    SzerkeszteshezTombAtadas[23] = reader.GetValue(tablaIndex).ToString();
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(cimIndex).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(eredetiCimIndex).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(nyelvIndex).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(feliratIndex).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(hosszIndex).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(stilusIndex).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(felbontasIndex).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(diszkodIndex).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(dbDVDIndex).ToString();
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(kolcsonIndex).ToString();
                    SzerkeszteshezTombAtadas[11] = reader.GetValue(tulajIndex).ToString();
                    SzerkeszteshezTombAtadas[25] = reader.GetValue(pgIndex).ToString();
                    SzerkeszteshezTombAtadas[26] = reader.GetValue(createdDateIndex).ToString();
                    SzerkeszteshezTombAtadas[12] = reader.GetValue(helyIndex).ToString();
                    SzerkeszteshezTombAtadas[13] = reader.GetValue(iroIndex).ToString();
                    SzerkeszteshezTombAtadas[14] = reader.GetValue(szereploIndex).ToString();
                    SzerkeszteshezTombAtadas[15] = reader.GetValue(rendezteIndex).ToString();
                    SzerkeszteshezTombAtadas[16] = reader.GetValue(tortenetIndex).ToString();
                    SzerkeszteshezTombAtadas[19] = reader.GetValue(kep1Index).ToString();
                    SzerkeszteshezTombAtadas[20] = reader.GetValue(kep2Index).ToString();
                    SzerkeszteshezTombAtadas[21] = reader.GetValue(kep3Index).ToString();
                    SzerkeszteshezTombAtadas[22] = reader.GetValue(kep4Index).ToString();
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(meretIndex).ToString();
                    SzerkeszteshezTombAtadas[17] = reader.GetValue(videoCodecIndex).ToString();
                    SzerkeszteshezTombAtadas[18] = reader.GetValue(hangCodecIndex).ToString();
                    // The duration in slot 4 is converted after the raw value has been stored. An
                    // unusable value leaves slot 4 empty.
                    SzerkeszteshezTombAtadas[4] = IdoKonvertalasa(SzerkeszteshezTombAtadas[4]);
                }

                if (ViewDatas)
                {
                    ViewData viewDatas = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    viewDatas.ShowDialog();
                    counts.Open();
                    ViewDatas = false;
                    // Only after the ViewData path is the column-search combo reset to its first
                    // entry and its drop-down width set from DropDownWidth; the editor path leaves
                    // the combo unchanged.
                    cmbBxKeresesOszlopban.SelectedIndex = 0;
                    cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);
                }
                else
                {
                    MediaCatalog.MediaEntryForm bemenet = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    bemenet.ShowDialog();
                    counts.Open();
                }
            }

            ViewDatas = false;
            files.files.SzerkeszteshezVanAdat = false;

            // Clears the film selection before FilmTablaFeltoltese reloads the grid through the
            // reopened connection.
            dgvFilmek.ClearSelection();
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";
            FilmTablaFeltoltese();
        }
        #endregion

        #region FelnottFilmEszerkesztes

        private void dgvXXXFilm_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            XXXFilmSzerkesztes();
        }

        /// <summary>
        /// Uses the same steps and slot map as FilmSzerkesztes, over the four adult-film tables.
        /// Unlike the film path, it does not touch the search combo after ViewData closes.
        /// </summary>
        private void XXXFilmSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                                        "", "", "", "", "", "", "" };

            string tabla = "";

            if (Feltetelek != "")
            {
                // Same first-checked-wins order, here over the rdBtnXXX buttons.
                if (rdBtnXXXFilm.Checked) tabla = "FelnottDVDfilmek";
                else if (rdBtnXXXDivX.Checked) tabla = "FelnottDivXFilmek";
                else if (rdBtnXXXHD.Checked) tabla = "FelnottBDfilmek";
                else if (rdBtnXXXUHD.Checked) tabla = "Felnott_UHD_filmek";

                // Slot 24 again carries the chosen table name.
                SzerkeszteshezTombAtadas[24] = tabla;

                OleDbCommand tablaFeltoltese = new OleDbCommand("select * from " + tabla + " " +
                                           "where " + Feltetelek, counts);
                OleDbDataReader reader = tablaFeltoltese.ExecuteReader();

                int tablaIndex = reader.GetOrdinal("tabla_sora");
                int cimIndex = reader.GetOrdinal("cim");
                int eredetiCimIndex = reader.GetOrdinal("eredeti_cim");
                int nyelvIndex = reader.GetOrdinal("nyelv");
                int feliratIndex = reader.GetOrdinal("felirat");
                int hosszIndex = reader.GetOrdinal("hossz");
                int stilusIndex = reader.GetOrdinal("stilus");
                int felbontasIndex = reader.GetOrdinal("felbontas");
                int meretIndex = reader.GetOrdinal("meret");
                int videoCodecIndex = reader.GetOrdinal("VideoCodec");
                int hangCodecIndex = reader.GetOrdinal("HangCodec");
                int diszkodIndex = reader.GetOrdinal("diszk_kod");
                int dbDVDIndex = reader.GetOrdinal("db_dvd");
                int kolcsonIndex = reader.GetOrdinal("kolcson");
                int tulajIndex = reader.GetOrdinal("tulaj");
                int pgIndex = reader.GetOrdinal("PG");
                int createdDateIndex = reader.GetOrdinal("CreatedDate");
                int helyIndex = reader.GetOrdinal("hely_azon");
                int iroIndex = reader.GetOrdinal("iro");
                int szereploIndex = reader.GetOrdinal("szereplok");
                int rendezteIndex = reader.GetOrdinal("rendezte");
                int tortenetIndex = reader.GetOrdinal("tortenet");
                int kep1Index = reader.GetOrdinal("kep_azon1");
                int kep2Index = reader.GetOrdinal("kep_azon2");
                int kep3Index = reader.GetOrdinal("kep_azon3");
                int kep4Index = reader.GetOrdinal("kep_azon4");

                while (reader.Read())
                {
                    SzerkeszteshezTombAtadas[23] = reader.GetValue(tablaIndex).ToString();
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(cimIndex).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(eredetiCimIndex).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(nyelvIndex).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(feliratIndex).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(hosszIndex).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(stilusIndex).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(felbontasIndex).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(diszkodIndex).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(dbDVDIndex).ToString();
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(kolcsonIndex).ToString();
                    SzerkeszteshezTombAtadas[11] = reader.GetValue(tulajIndex).ToString();
                    SzerkeszteshezTombAtadas[25] = reader.GetValue(pgIndex).ToString();
                    SzerkeszteshezTombAtadas[26] = reader.GetValue(createdDateIndex).ToString();
                    SzerkeszteshezTombAtadas[12] = reader.GetValue(helyIndex).ToString();
                    SzerkeszteshezTombAtadas[13] = reader.GetValue(iroIndex).ToString();
                    SzerkeszteshezTombAtadas[14] = reader.GetValue(szereploIndex).ToString();
                    SzerkeszteshezTombAtadas[15] = reader.GetValue(rendezteIndex).ToString();
                    SzerkeszteshezTombAtadas[16] = reader.GetValue(tortenetIndex).ToString();
                    SzerkeszteshezTombAtadas[19] = reader.GetValue(kep1Index).ToString();
                    SzerkeszteshezTombAtadas[20] = reader.GetValue(kep2Index).ToString();
                    SzerkeszteshezTombAtadas[21] = reader.GetValue(kep3Index).ToString();
                    SzerkeszteshezTombAtadas[22] = reader.GetValue(kep4Index).ToString();
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(meretIndex).ToString();
                    SzerkeszteshezTombAtadas[17] = reader.GetValue(videoCodecIndex).ToString();
                    SzerkeszteshezTombAtadas[18] = reader.GetValue(hangCodecIndex).ToString();
                    // Duration conversion in slot 4, as for films.
                    SzerkeszteshezTombAtadas[4] = IdoKonvertalasa(SzerkeszteshezTombAtadas[4]);
                }

                if (ViewDatas)
                {
                    ViewData viewDatas = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    viewDatas.ShowDialog();
                    counts.Open();
                    ViewDatas = false;
                }
                else
                {
                    MediaCatalog.MediaEntryForm bemenet = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    bemenet.ShowDialog();
                    counts.Open();
                }
            }

            ViewDatas = false;
            files.files.SzerkeszteshezVanAdat = false;

            dgvXXXFilm.ClearSelection();
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";
            // Reloads the adult-film grid after its selection has been cleared.
            FelnottFilmTablaFeltoltese();
        }
        #endregion

        #region SorozatEszerkesztese

        /// <summary>
        /// A double-click on the series grid opens the episode row in ViewData mode.
        /// </summary>
        private void dgvSorozat_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            SorozatSzerkesztes();
        }

        /// <summary>
        /// Follows the film method, but a series row carries both a series title and an episode
        /// title, each in two forms. This moves PG and CreatedDate up to slots 27 and 28.
        /// </summary>
        private void SorozatSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                                        "", "", "", "", "", "", "" };
            string tabla = "";

            if (Feltetelek != "")
            {
                // Same first-checked-wins choice, over the four series tables.
                if (rdBtnSori.Checked) tabla = "dvd_sorozatok";
                else if (rdBtnDivXSori.Checked) tabla = "divx_sorozatok";
                else if (rdBtnHDSori.Checked) tabla = "BD_sorozatok";
                else if (rdBtnUHDSori.Checked) tabla = "UHD_sorozatok";

                SzerkeszteshezTombAtadas[24] = tabla;

                OleDbCommand tablaFeltoltese = new OleDbCommand("select * from " + tabla + " " +
                                           "where " + Feltetelek, counts);
                OleDbDataReader reader = tablaFeltoltese.ExecuteReader();

                int tablaIndex = reader.GetOrdinal("tabla_sora");
                int sorozat_cimIndex = reader.GetOrdinal("sorozat_cime");
                int sorozat_eredeti_cimIndex = reader.GetOrdinal("sorozat_eredeti_cime");
                int resz_cimIndex = reader.GetOrdinal("resz_cime");
                int resz_eredeti_cimIndex = reader.GetOrdinal("resz_eredeti_cime");
                int nyelvIndex = reader.GetOrdinal("nyelv");
                int feliratIndex = reader.GetOrdinal("felirat");
                int hosszIndex = reader.GetOrdinal("hossz");
                int stilusIndex = reader.GetOrdinal("stilus");
                int felbontasIndex = reader.GetOrdinal("felbontas");
                int meretIndex = reader.GetOrdinal("meret");
                int videoCodecIndex = reader.GetOrdinal("VideoCodec");
                int hangCodecIndex = reader.GetOrdinal("HangCodec");
                int diszkodIndex = reader.GetOrdinal("diszk_kod");
                int dbDVDIndex = reader.GetOrdinal("db_dvd");
                int kolcsonIndex = reader.GetOrdinal("kolcson");
                int tulajIndex = reader.GetOrdinal("tulaj");
                int pgIndex = reader.GetOrdinal("PG");
                int createdDateIndex = reader.GetOrdinal("CreatedDate");
                int helyIndex = reader.GetOrdinal("hely_azon");
                int iroIndex = reader.GetOrdinal("iro");
                int szereploIndex = reader.GetOrdinal("szereplok");
                int rendezteIndex = reader.GetOrdinal("rendezte");
                int tortenetIndex = reader.GetOrdinal("tortenet");
                int kep1Index = reader.GetOrdinal("kep_azon1");
                int kep2Index = reader.GetOrdinal("kep_azon2");
                int kep3Index = reader.GetOrdinal("kep_azon3");
                int kep4Index = reader.GetOrdinal("kep_azon4");

                while (reader.Read())
                {
                    // Series slot layout: 0 sorozat_cime, 1 sorozat_eredeti_cime, 25 resz_cime, 26
                    // resz_eredeti_cime, 27 PG, 28 CreatedDate. Slots 2 to 24 hold the same
                    // columns as for films, with the table name in 24.
                    SzerkeszteshezTombAtadas[23] = reader.GetValue(tablaIndex).ToString();
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(sorozat_cimIndex).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(sorozat_eredeti_cimIndex).ToString();
                    SzerkeszteshezTombAtadas[25] = reader.GetValue(resz_cimIndex).ToString();
                    SzerkeszteshezTombAtadas[26] = reader.GetValue(resz_eredeti_cimIndex).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(nyelvIndex).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(feliratIndex).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(hosszIndex).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(stilusIndex).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(felbontasIndex).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(diszkodIndex).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(dbDVDIndex).ToString();
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(kolcsonIndex).ToString();
                    SzerkeszteshezTombAtadas[11] = reader.GetValue(tulajIndex).ToString();
                    SzerkeszteshezTombAtadas[27] = reader.GetValue(pgIndex).ToString();
                    SzerkeszteshezTombAtadas[28] = reader.GetValue(createdDateIndex).ToString();
                    SzerkeszteshezTombAtadas[12] = reader.GetValue(helyIndex).ToString();
                    SzerkeszteshezTombAtadas[13] = reader.GetValue(iroIndex).ToString();
                    SzerkeszteshezTombAtadas[14] = reader.GetValue(szereploIndex).ToString();
                    SzerkeszteshezTombAtadas[15] = reader.GetValue(rendezteIndex).ToString();
                    SzerkeszteshezTombAtadas[16] = reader.GetValue(tortenetIndex).ToString();
                    SzerkeszteshezTombAtadas[19] = reader.GetValue(kep1Index).ToString();
                    SzerkeszteshezTombAtadas[20] = reader.GetValue(kep2Index).ToString();
                    SzerkeszteshezTombAtadas[21] = reader.GetValue(kep3Index).ToString();
                    SzerkeszteshezTombAtadas[22] = reader.GetValue(kep4Index).ToString();
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(meretIndex).ToString();
                    SzerkeszteshezTombAtadas[17] = reader.GetValue(videoCodecIndex).ToString();
                    SzerkeszteshezTombAtadas[18] = reader.GetValue(hangCodecIndex).ToString();
                    // The episode duration is converted in slot 4 like a film's.
                    SzerkeszteshezTombAtadas[4] = IdoKonvertalasa(SzerkeszteshezTombAtadas[4]);
                }

                // The dialog choice and connection handling are the same as in the film path,
                // without the search-combo reset.
                if (ViewDatas)
                {
                    ViewData viewDatas = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    viewDatas.ShowDialog();
                    counts.Open();
                    ViewDatas = false;
                }
                else
                {
                    MediaCatalog.MediaEntryForm bemenet = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                    counts.Close();
                    bemenet.ShowDialog();
                    counts.Open();
                }
            }

            ViewDatas = false;
            files.files.SzerkeszteshezVanAdat = false;

            dgvSorozat.ClearSelection();
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";
            // Reloads the series grid after the selection state has been cleared.
            SorozatTablaFeltoltese();
        }
        #endregion

        #region JatekEszerkesztese

        /// <summary>
        /// A double-click on the game grid raises ViewDatas and hands over to JatekSzerkesztes, the
        /// same pattern as the other grids.
        /// </summary>
        private void dgvGames_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            JatekSzerkesztes();
        }
        #endregion

    }
}
