/*
 * Lays out the olvasas form's tab pages when it is resized, and runs the text search for whichever
 * tab is selected. Each edit of the search box resets the shared selection state and removes a
 * typed double quote. It then dispatches by the selected tab's Name to a per-tab search method and
 * calls DGVColors. The music-album search fills two grids, zeneiAlbumListBox1 for albums or joined
 * track rows and zeneiAlbumListBox2 for tracks, and calls olvasas_Resize itself because that
 * layout depends on whether the second grid is visible. The searches here build a LIKE filter from
 * the chosen column and the search text, fill a DataTable through an OleDbDataAdapter on counts,
 * and pass a COUNT from ListaElemeinekMeghatarozasa to SetCellBackgroundColor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Listazo
{
    public partial class olvasas : Form
    {

        /// <summary>
        /// Sizes the tab control to the form, then resizes only the controls on the currently
        /// selected tab, so grids on other tabs keep their old sizes until this runs again while
        /// their tab is selected. The album search also calls it directly with a null EventArgs to
        /// relayout after changing which grids are visible, so nothing here may depend on e.
        /// </summary>
        private void olvasas_Resize(object sender, System.EventArgs e)
        {
            // The tab control keeps a fixed margin of 40 pixels in width and 128 in height inside
            // the form; a 1000x700 form gives a 960x572 tab control.
            tbCtrlOlvasas.Width = this.Width - 40;
            tbCtrlOlvasas.Height = this.Height - 128;
            if (tbCtrlOlvasas.SelectedTab.Name == "zeneiAlbum")
            {
                // Two-grid layout, each grid taking half the page less margins. For a page 800
                // wide, ListBox1 gets 800/2-38 = 362, ListBox2 starts at x = 419 and gets
                // 800-419-19 = 362, so both are equally wide with a gap between them. Both grids
                // start at y = 43 below the labels and are page height minus 63 tall.
                if(zeneiAlbumListBox2.Visible == true)
                {
                    zeneiAlbumListBox1.Width = zeneiAlbum.Width / 2 - 38;
                    zeneiAlbumListBox2.Location = new Point(zeneiAlbum.Width / 2 + 19, 43);
                    zeneiAlbumListBox2.Width = zeneiAlbum.Width - zeneiAlbumListBox2.Location.X - 19;

                    zeneiAlbumListBox1.Height = zeneiAlbum.Height - 43 - 20;
                    zeneiAlbumListBox2.Height = zeneiAlbum.Height - 43 - 20;

                    // The eloado label spans the left grid it heads.
                    lbleloado.Width = zeneiAlbumListBox1.Width;

                }
                else
                {
                    // Single-grid layout, used when the tracks grid is hidden. This reads
                    // ListBox2's Left before the line below repositions it, so the label width
                    // comes from the grid's previous position.
                    lbleloado.Width = zeneiAlbumListBox2.Left - 38;
                    
                    // The album grid fills the page, with the same 38-pixel margin as in the
                    // two-grid case.
                    zeneiAlbumListBox1.Width = zeneiAlbum.Width - 38;
                    zeneiAlbumListBox1.Height = zeneiAlbum.Height - 43 - 20;

                    // The hidden tracks grid is still kept on the page's right half, so the album
                    // label below stays aligned with where the grid reappears.
                    zeneiAlbumListBox2.Location = new Point(zeneiAlbum.Width / 2 + 19, 43);
                }
                // Runs in both layouts: the album label takes the tracks grid's width and x
                // position, at a fixed y of 14.
                lblalbum.Width = zeneiAlbumListBox2.Width;
                lblalbum.Location = new Point(zeneiAlbumListBox2.Location.X, 14);

            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "zeneiVal")
            {
                // Plain grid tabs fill their page less a 30-pixel margin on both axes.
                ValogatasdataGridView.Width = zeneiVal.Width - 30;
                ValogatasdataGridView.Height = zeneiVal.Height - 30;
            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "Film")
            {
                // Video tabs leave 80 pixels of height instead of 30, and the type group box is
                // made as wide as the grid.
                dgvFilmek.Width = Film.Width - 30;
                dgvFilmek.Height = Film.Height - 80;

                FilmTipusa.Width = dgvFilmek.Width;

                // Spreads the three radio buttons across the group box, all at y = 18. For a box
                // 900 wide and 60-pixel buttons, the first goes to x = 300-20 = 280 and the second
                // to 600-60 = 540. The last goes to 900-60-15 = 825, right-aligned with a 15-pixel
                // margin.
                rdBtnDivX.Location = new Point((FilmTipusa.Width / 3) - (rdBtnDivX.Width / 3), 18);
                rdBtnHD.Location = new Point((FilmTipusa.Width / 3) * 2 - rdBtnHD.Width, 18);
                rdBtnUHD.Location = new Point(FilmTipusa.Width - rdBtnUHD.Width - 15, 18);
            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "XXXFilm")
            {
                // Same layout as the Film tab, applied to the XXXFilm tab's grid, group box and
                // radio buttons.
                dgvXXXFilm.Width = XXXFilm.Width - 30;
                dgvXXXFilm.Height = XXXFilm.Height - 80;

                XXXTipus.Width = dgvXXXFilm.Width;

                rdBtnXXXDivX.Location = new Point((XXXTipus.Width / 3) - (rdBtnXXXDivX.Width / 3), 18);
                rdBtnXXXHD.Location = new Point((XXXTipus.Width / 3) * 2 - rdBtnXXXHD.Width, 18);
                rdBtnXXXUHD.Location = new Point(XXXTipus.Width - rdBtnXXXUHD.Width - 15, 18);
            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "Sori")
            {
                // Same layout again for the Sori tab's grid, group box and radio buttons.
                dgvSorozat.Width = Sori.Width - 30;
                dgvSorozat.Height = Sori.Height - 80;

                SoriTipusa.Width = dgvSorozat.Width;
                rdBtnDivXSori.Location = new Point((SoriTipusa.Width / 3) - (rdBtnDivXSori.Width / 3), 18);
                rdBtnHDSori.Location = new Point((SoriTipusa.Width / 3) * 2 - rdBtnHDSori.Width, 18);
                rdBtnUHDSori.Location = new Point(SoriTipusa.Width - rdBtnUHDSori.Width - 15, 18);
            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "games")
            {
                dgvGames.Width = games.Width - 30;
                dgvGames.Height = games.Height - 30;
            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "progs")
            {
                dgvProgs.Width = progs.Width - 30;
                dgvProgs.Height = progs.Height - 30;
            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "vhs")
            {
                dgvVHS.Width = vhs.Width - 30;
                dgvVHS.Height = vhs.Height - 30;
            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "konyv")
            {
                dgvKonyv.Width = konyv.Width - 30;
                dgvKonyv.Height = konyv.Height - 30;
            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "Ekonyv")
            {
                dgvEKonyv.Width = Ekonyv.Width - 30;
                dgvEKonyv.Height = Ekonyv.Height - 30;
            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "bakelit")
            {
                dgvBakelit.Width = bakelit.Width - 30;
                dgvBakelit.Height = bakelit.Height - 30;
            }
            else if (tbCtrlOlvasas.SelectedTab.Name == "egyedi")
            {
                dgvEgyedi.Width = egyedi.Width - 30;
                // This tab's grid leaves 60 pixels of height rather than 30.
                dgvEgyedi.Height = egyedi.Height - 60;
            }
            // Runs for every tab: keeps the search toolbar right-aligned 18 pixels inside the
            // form's right edge and leaves its vertical position unchanged.
            KeresesToolbar.Location = new Point(this.Width - KeresesToolbar.Width - 18, KeresesToolbar.Location.Y);
        }

        /// <summary>
        /// Appends fifteen search-column entries, taken from lang.nyelvt, to the column combo box.
        /// Existing items are not cleared, so each call adds another fifteen. The search methods
        /// compare the combo's selected text against lang.nyelvt entries, so the order here
        /// controls only display order, not which database column is searched.
        /// </summary>
        private void KeresesOszlopVideoBeallitas()
        {
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[77]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[78]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[79]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[80]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[68]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[81]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[82]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[72]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[182]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[266]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[267]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[136]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[172]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[122]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[124]);

            // Selecting index 0 leaves SelectedItem non-null, which the search methods need
            // because they call SelectedItem.ToString() without a check.
            cmbBxKeresesOszlopban.SelectedIndex = 0;
            // The drop-down width is set from what the DropDownWidth helper returns for this
            // combo, after all items have been added.
            cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);
        }

        /// <summary>
        /// Runs on every edit of the search box. It first clears the selection state shared with
        /// the rest of the form (kijeloltAdatok as five empty strings, plus kivalasztottDGW and
        /// Feltetelek), so nothing selected under the previous filter carries over. It then routes
        /// the text to the search for the selected tab.
        /// </summary>
        private void txtBoxKeresoMezo_TextChanged(object sender, EventArgs e)
        {
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            Feltetelek = "";
            txtBxSearch = txtBxKeresoMezo.Text;
            // Every query wraps the search text in double quotes inside a LIKE pattern, so a
            // double quote in the text would close that literal early. Text that contains one is
            // never searched.
            if (!txtBxSearch.Contains("\""))
            {
                // While fulvaltas is set, the text can change without any query running, though
                // the shared state above has still been reset.
                if (!fulvaltas)
                {
                    if (tbCtrlOlvasas.SelectedTab.Name == "zeneiAlbum")
                    {
                        KeresesZeneiAlbum();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "zeneiVal")
                    {
                        KeresesValogatas();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "Film")
                    {
                        // Film and XXXFilm share KeresesFilm.
                        KeresesFilm();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "XXXFilm")
                    {
                        KeresesFilm();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "Sori")
                    {
                        KeresesSori();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "games")
                    {
                        KeresesJatek();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "progs")
                    {
                        KeresesProgram();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "vhs")
                    {
                        KeresesVHS();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "konyv")
                    {
                        KeresesKonyv();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "Ekonyv")
                    {
                        KeresesEKonyv();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "bakelit")
                    {
                        KeresesBakelit();
                    }
                    else if (tbCtrlOlvasas.SelectedTab.Name == "egyedi")
                    {
                        KeresesEgyedi();
                    }

                    // DGVColors runs after any search, even when the selected tab matches none of
                    // the names above.
                    DGVColors();
                }
            }
            else
            {
                // Drops the last character and writes the text back. Assigning Text raises
                // TextChanged again, so the handler re-enters with the shorter text. If no quote
                // remains, that text is searched normally; otherwise one more final character is
                // removed. Typing a quote at the end therefore just undoes that keystroke.
                txtBxSearch = txtBxSearch.Remove(txtBxSearch.Length - 1, 1);
                txtBxKeresoMezo.Text = txtBxSearch;
            }
        }

        /// <summary>
        /// Searches the music-album tab, choosing one of three query shapes from the selected
        /// column. Album columns (eloado, album, diszk_kod and the others in the first chain) leave
        /// erre true, so albums are filtered on zene_EloadoAlbum. Track columns and the
        /// MindenKategoria entry set erre to false, so tracks are searched and the albums owning
        /// them are listed. The lang.nyelvt[124] entry with non-empty text sets masodBeallitas,
        /// searching every column of the joined tables into one grid.
        /// </summary>
        private void KeresesZeneiAlbum()
        {
            string oszlop = "";
            bool erre = true;
            bool masodBeallitas = false;
            // Both header labels are cleared before every search.
            lbleloado.Text = "";
            lblalbum.Text = "";
            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[115])
                oszlop = "eloado";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[114])
                oszlop = "album";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[76])
                oszlop = "lossless";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[72])
                oszlop = "diszk_kod";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[122])
                oszlop = "hely_azon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[172])
                oszlop = "tulaj";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[266])
                oszlop = "PG";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[267])
                oszlop = "CreatedDate";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[136])
                oszlop = "kolcson";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[124])
            {
                // With text, the all-columns search shows joined rows in the album grid alone, so
                // the tracks grid is hidden and the album grid takes the full width. With empty
                // text it falls back to the album search on eloado, whose pattern "%%" does not
                // narrow by text, and the two-grid layout is restored.
                if (txtBxKeresoMezo.Text != "")
                {
                    oszlop = "MindenOszlop";
                    masodBeallitas = true;
                    zeneiAlbumListBox1.Width = zeneiAlbum.Width - 38;
                    zeneiAlbumListBox2.Visible = false;
                }
                else
                {
                    oszlop = "eloado";

                    zeneiAlbumListBox1.Width = zeneiAlbum.Width / 2 - 38;
                    zeneiAlbumListBox2.Visible = true;

               }
            }
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[262])
            {
                // MindenKategoria takes the track branch, where it always ends in the full table
                // reload rather than a query.
                oszlop = "MindenKategoria";
                erre = false;
            }

            // A separate if, not part of the chain above. Track columns set erre to false so the
            // search runs against zene_EloadoAlbum_szamok, and oszlop becomes the column name in
            // the WHERE clause.
            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[67])
            {
                oszlop = "szam_cime";
                erre = false;
            }
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[68])
            {
                oszlop = "szam_hossza";
                erre = false;
            }
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[69])
            {
                oszlop = "meret";
                erre = false;
             }
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[121])
            {
                oszlop = "bitrata";
                erre = false;
            }
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[81])
            {
                oszlop = "stilus";
                erre = false;
            }

            // All-columns search: one LIKE test per column, ORed together, over the album and
            // track tables. The tables are joined where the album table's
            // zene_EloadoAlbum_szamok_primaryKey equals the track table's
            // zene_EloadoAlbum_primaryKey, so each matching track row comes back with its album's
            // fields.
            if (masodBeallitas)
            {
                System.Data.DataTable tablebiztonsagi = new System.Data.DataTable();
                string sqlQ = "";
                OleDbDataAdapter oda = null;

                // The COUNT uses the same join and WHERE as the data query below, so sorok equals
                // the number of rows the grid will show.
                int sorok = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM zene_EloadoAlbum, zene_EloadoAlbum_szamok Where zene_EloadoAlbum.zene_EloadoAlbum_szamok_primaryKey = zene_EloadoAlbum_szamok.zene_EloadoAlbum_primaryKey and (zene_EloadoAlbum.eloado like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.album like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum_szamok.szam_cime like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum_szamok.szam_hossza like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum_szamok.meret like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum_szamok.bitrata like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum_szamok.stilus like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.diszk_kod like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.lossless like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.tulaj like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.PG like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.CreatedDate like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.kolcson like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.hely_azon like \"%" + txtBxKeresoMezo.Text + "%\")");

                sqlQ = "SELECT eloado, album, szam_cime, szam_hossza, meret, bitrata, stilus, diszk_kod, tulaj, PG, CreatedDate, kolcson, lossless, hely_azon FROM zene_EloadoAlbum, zene_EloadoAlbum_szamok where zene_EloadoAlbum.zene_EloadoAlbum_szamok_primaryKey = zene_EloadoAlbum_szamok.zene_EloadoAlbum_primaryKey and (zene_EloadoAlbum.eloado like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.album like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum_szamok.szam_cime like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum_szamok.szam_hossza like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum_szamok.meret like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum_szamok.bitrata like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum_szamok.stilus like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.diszk_kod like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.lossless like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.tulaj like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.PG like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.CreatedDate like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.kolcson like \"%" + txtBxKeresoMezo.Text + "%\" or zene_EloadoAlbum.hely_azon like \"%" + txtBxKeresoMezo.Text + "%\") ORDER BY eloado, album, szam_cime";

                oda = new OleDbDataAdapter(sqlQ, counts);
                if (oda != null)
                {
                    oda.Fill(tablebiztonsagi);
                }

                // The header indexes below assume the grid's columns follow the select list's
                // order: eloado first, hely_azon fourteenth.
                zeneiAlbumListBox1.DataSource = tablebiztonsagi;

                // The first pass fits the data cells. The format set next changes how szam_hossza
                // displays, so the pass is repeated after it.
                zeneiAlbumListBox1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);

                // The format is set through the column name, which comes from the query, so it is
                // unaffected by the header texts replaced below. HH:mm:ss shows szam_hossza as
                // hours, minutes and seconds.
                zeneiAlbumListBox1.Columns["szam_hossza"].DefaultCellStyle.Format = "HH:mm:ss";

                zeneiAlbumListBox1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);

                zeneiAlbumListBox1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                zeneiAlbumListBox1.ReadOnly = true;
                zeneiAlbumListBox1.AllowUserToAddRows = false;
                zeneiAlbumListBox1.RowHeadersVisible = false;
                zeneiAlbumListBox1.Columns[0].HeaderText = lang.nyelvt[115];
                zeneiAlbumListBox1.Columns[1].HeaderText = lang.nyelvt[114];
                zeneiAlbumListBox1.Columns[2].HeaderText = lang.nyelvt[67];
                zeneiAlbumListBox1.Columns[3].HeaderText = lang.nyelvt[68];
                zeneiAlbumListBox1.Columns[4].HeaderText = lang.nyelvt[69];
                zeneiAlbumListBox1.Columns[5].HeaderText = lang.nyelvt[121];
                zeneiAlbumListBox1.Columns[6].HeaderText = lang.nyelvt[81];
                zeneiAlbumListBox1.Columns[7].HeaderText = lang.nyelvt[72];
                zeneiAlbumListBox1.Columns[8].HeaderText = lang.nyelvt[172];
                zeneiAlbumListBox1.Columns[9].HeaderText = lang.nyelvt[266];
                zeneiAlbumListBox1.Columns[10].HeaderText = lang.nyelvt[267];
                zeneiAlbumListBox1.Columns[11].HeaderText = lang.nyelvt[136];
                zeneiAlbumListBox1.Columns[12].HeaderText = lang.nyelvt[76];
                zeneiAlbumListBox1.Columns[13].HeaderText = lang.nyelvt[122];

                // Resized again after the headers change: the parameterless overload also fits
                // header text, which the AllCellsExceptHeader passes above ignore.
                zeneiAlbumListBox1.AutoResizeColumns();

                zeneiAlbumListBox1.ClearSelection();

                SetCellBackgroundColor(zeneiAlbumListBox1, sorok);

                // The tracks grid is unbound. It is hidden in this mode, so olvasas_Resize lays
                // out the single-grid page because its Visible is false.
                zeneiAlbumListBox2.DataSource = null;
                olvasas_Resize(this, null);
            }
            else if (erre == true)
            {
                string zene_lekerdezes = "";
                System.Data.DataTable tablebiztonsagi = new System.Data.DataTable();
                string sqlQ = "";
                OleDbDataAdapter oda = null;

                // Album search: counts and lists zene_EloadoAlbum rows whose oszlop column
                // matches, ordered by eloado then album. No tracks are listed, so the tracks grid
                // is emptied and made visible again. This restores the two-grid layout after an
                // all-columns search hid it.
                int sorok = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM zene_EloadoAlbum Where " + oszlop + " like \"%" + txtBxKeresoMezo.Text + "%\"");

                zene_lekerdezes = ("SELECT  eloado, album, lossless, diszk_kod, hely_azon, tulaj, PG, CreatedDate, kolcson FROM zene_EloadoAlbum where " + oszlop + " like \"%" + txtBxKeresoMezo.Text + "%\" ORDER BY eloado, album");

                sqlQ = zene_lekerdezes;

                oda = new OleDbDataAdapter(sqlQ, counts);
                if (oda != null)
                {
                    oda.Fill(tablebiztonsagi);
                }

                zeneiAlbumListBox1.DataSource = tablebiztonsagi;

                zeneiAlbumListBox1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
                zeneiAlbumListBox1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                zeneiAlbumListBox1.ReadOnly = true;
                zeneiAlbumListBox1.AllowUserToAddRows = false;
                zeneiAlbumListBox1.RowHeadersVisible = false;
                // Header indexes follow this query's select order, which differs from the
                // all-columns query: here index 2 is lossless, not szam_cime.
                zeneiAlbumListBox1.Columns[0].HeaderText = lang.nyelvt[115];
                zeneiAlbumListBox1.Columns[1].HeaderText = lang.nyelvt[114];
                zeneiAlbumListBox1.Columns[2].HeaderText = lang.nyelvt[76];
                zeneiAlbumListBox1.Columns[3].HeaderText = lang.nyelvt[72];
                zeneiAlbumListBox1.Columns[4].HeaderText = lang.nyelvt[122];
                zeneiAlbumListBox1.Columns[5].HeaderText = lang.nyelvt[172];
                zeneiAlbumListBox1.Columns[6].HeaderText = lang.nyelvt[266];
                zeneiAlbumListBox1.Columns[7].HeaderText = lang.nyelvt[267];
                zeneiAlbumListBox1.Columns[8].HeaderText = lang.nyelvt[136];

                zeneiAlbumListBox1.AutoResizeColumns();

                zeneiAlbumListBox1.ClearSelection();

                zeneiAlbumListBox2.DataSource = null;

                SetCellBackgroundColor(zeneiAlbumListBox1, sorok);
                zeneiAlbumListBox2.Visible = true;
                olvasas_Resize(this, null);
            }
            else
            {
                System.Data.DataTable tablebiztonsagi = new System.Data.DataTable();
                string sqlQ = "";
                OleDbDataAdapter oda = null;

                // Track search with text: the tracks grid gets the matching tracks, and the album
                // grid gets the albums those tracks belong to. Empty text or MindenKategoria skips
                // both queries and reloads the full album table instead.
                if (txtBxKeresoMezo.Text != "" && oszlop != "MindenKategoria")
                {
                    lbleloado.Text = "";
                    lblalbum.Text = "";

                    // sorok counts matching tracks and is passed to SetCellBackgroundColor for
                    // both grids below, the album grid included.
                    int sorok = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM zene_EloadoAlbum_szamok Where " + oszlop + " like \"%" + txtBxKeresoMezo.Text + "%\"");

                    sqlQ = "SELECT szam_cime, szam_hossza, meret, bitrata, stilus FROM zene_EloadoAlbum_szamok WHERE " + oszlop + " like \"%" + txtBxKeresoMezo.Text + "%\" ORDER BY szam_cime";

                    oda = new OleDbDataAdapter(sqlQ, counts);
                    if (oda != null)
                    {
                        oda.Fill(tablebiztonsagi);
                    }

                    zeneiAlbumListBox2.DataSource = tablebiztonsagi;
                    // Set by column name before the headers are renamed, as in the all-columns
                    // branch.
                    zeneiAlbumListBox2.Columns["szam_hossza"].DefaultCellStyle.Format = "HH:mm:ss";
                    zeneiAlbumListBox2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
                    zeneiAlbumListBox2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    zeneiAlbumListBox2.ReadOnly = true;
                    zeneiAlbumListBox2.AllowUserToAddRows = false;
                    zeneiAlbumListBox2.RowHeadersVisible = false;
                    zeneiAlbumListBox2.Columns[0].HeaderText = lang.nyelvt[67];
                    zeneiAlbumListBox2.Columns[1].HeaderText = lang.nyelvt[68];
                    zeneiAlbumListBox2.Columns[2].HeaderText = lang.nyelvt[69];
                    zeneiAlbumListBox2.Columns[3].HeaderText = lang.nyelvt[121];
                    zeneiAlbumListBox2.Columns[4].HeaderText = lang.nyelvt[81];
                    zeneiAlbumListBox2.AutoResizeColumns();

                    zeneiAlbumListBox2.ClearSelection();

                    SetCellBackgroundColor(zeneiAlbumListBox2, sorok);

                    System.Data.DataTable tablebiztonsagi2 = new System.Data.DataTable();
                    string sqlQ2 = "";
                    OleDbDataAdapter oda2 = null;

                    // The inner query takes the zene_EloadoAlbum_primaryKey of every matching
                    // track, and the join keeps albums whose zene_EloadoAlbum_szamok_primaryKey
                    // equals one of them. DISTINCT returns each album once even when several of
                    // its tracks match. Three matching tracks on one album give three rows in the
                    // tracks grid but one in the album grid.
                    sqlQ2 = ("SELECT distinct zene_EloadoAlbum.eloado, zene_EloadoAlbum.album, zene_EloadoAlbum.lossless, zene_EloadoAlbum.diszk_kod, zene_EloadoAlbum.hely_azon, zene_EloadoAlbum.tulaj, zene_EloadoAlbum.kolcson FROM zene_EloadoAlbum, (SELECT zene_EloadoAlbum_primaryKey FROM zene_EloadoAlbum_szamok WHERE " + oszlop + " like \"%" + txtBxKeresoMezo.Text + "%\") kulcs where zene_EloadoAlbum.zene_EloadoAlbum_szamok_primaryKey = kulcs.zene_EloadoAlbum_primaryKey ORDER BY eloado, album");

                    oda2 = new OleDbDataAdapter(sqlQ2, counts);
                    if (oda2 != null)
                    {
                        oda2.Fill(tablebiztonsagi2);
                    }

                    zeneiAlbumListBox1.DataSource = tablebiztonsagi2;

                    zeneiAlbumListBox1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
                    zeneiAlbumListBox1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    zeneiAlbumListBox1.ReadOnly = true;
                    zeneiAlbumListBox1.AllowUserToAddRows = false;
                    zeneiAlbumListBox1.RowHeadersVisible = false;
                    // This album grid has seven columns, because PG and CreatedDate are not
                    // selected in this query.
                    zeneiAlbumListBox1.Columns[0].HeaderText = lang.nyelvt[115];
                    zeneiAlbumListBox1.Columns[1].HeaderText = lang.nyelvt[114];
                    zeneiAlbumListBox1.Columns[2].HeaderText = lang.nyelvt[76];
                    zeneiAlbumListBox1.Columns[3].HeaderText = lang.nyelvt[72];
                    zeneiAlbumListBox1.Columns[4].HeaderText = lang.nyelvt[122];
                    zeneiAlbumListBox1.Columns[5].HeaderText = lang.nyelvt[172];
                    zeneiAlbumListBox1.Columns[6].HeaderText = lang.nyelvt[136];

                    zeneiAlbumListBox1.AutoResizeColumns();

                    zeneiAlbumListBox1.ClearSelection();


                    SetCellBackgroundColor(zeneiAlbumListBox1, sorok);
                }
                else
                {
                    // albumkereses is false only while ZeneiAlbumTablaFeltoltes runs and is set
                    // back to true right after.
                    albumkereses = false;
                    ZeneiAlbumTablaFeltoltes();
                    albumkereses = true;
                    oda = null;
                    // The tracks grid is emptied because no track query ran.
                    zeneiAlbumListBox2.DataSource = null;
                }
                // Both track paths end with the tracks grid visible and the album tab laid out
                // again for two grids.
                zeneiAlbumListBox2.Visible = true;
                olvasas_Resize(this, null);
            }
        }

        /// <summary>
        /// Searches the compilation tab, whose album and track fields live in the single table
        /// zene_Valogatasok, so one grid and one query suffice. The selected combo text is mapped
        /// to a column name as in the album search, then one of three queries is chosen. Empty text
        /// lists every row, MindenOszlop ORs a LIKE test over all fourteen columns, and any other
        /// column uses a single LIKE test.
        /// </summary>
        private void KeresesValogatas()
        {
            int sorok = 0;
            string oszlop = "";

            System.Data.DataTable tablebiztonsagi = new System.Data.DataTable();
            string sqlQ = "";
            OleDbDataAdapter oda = null;

            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[115])
                oszlop = "eloado";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[114])
                oszlop = "album";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[67])
                oszlop = "szam_cime";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[68])
                oszlop = "szam_hossza";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[69])
                oszlop = "meret";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[121])
                oszlop = "bitrata";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[81])
                oszlop = "stilus";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[72])
                oszlop = "diszk_kod";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[172])
                oszlop = "tulaj";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[266])
                oszlop = "PG";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[267])
                oszlop = "CreatedDate";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[136])
                oszlop = "kolcson";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[122])
                oszlop = "hely_azon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[76])
                oszlop = "lossless";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[124])
                oszlop = "MindenOszlop";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[262])
                oszlop = "MindenKategoria";

            // Empty text is checked first, so it lists the whole table whatever column is
            // selected, MindenOszlop included.
            if (txtBxKeresoMezo.Text == "")
            {
                sorok = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM zene_Valogatasok");

                sqlQ = string.Format("SELECT eloado, album, szam_cime, szam_hossza, meret, bitrata, stilus, diszk_kod, tulaj, PG, CreatedDate, kolcson, lossless, hely_azon FROM zene_Valogatasok ORDER BY eloado, album, szam_cime", "");
            }
            else if (oszlop == "MindenOszlop")
            {
                // sorok is counted with the same WHERE as the data query, so it equals the number
                // of rows shown. This branch orders only by eloado and album, while the other two
                // also order by szam_cime.
                sorok = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM zene_Valogatasok Where eloado like \"%" + txtBxKeresoMezo.Text + "%\" or album like \"%" + txtBxKeresoMezo.Text + "%\" or szam_cime like \"%" + txtBxKeresoMezo.Text + "%\" or szam_hossza like \"%" + txtBxKeresoMezo.Text + "%\" or meret like \"%" + txtBxKeresoMezo.Text + "%\" or bitrata like \"%" + txtBxKeresoMezo.Text + "%\" or stilus like \"%" + txtBxKeresoMezo.Text + "%\" or diszk_kod like \"%" + txtBxKeresoMezo.Text + "%\" or lossless like \"%" + txtBxKeresoMezo.Text + "%\" or tulaj like \"%" + txtBxKeresoMezo.Text + "%\" or PG like \"%" + txtBxKeresoMezo.Text + "%\" or CreatedDate like \"%" + txtBxKeresoMezo.Text + "%\" or kolcson like \"%" + txtBxKeresoMezo.Text + "%\" or hely_azon like \"%" + txtBxKeresoMezo.Text + "%\"");

                sqlQ = "SELECT eloado, album, szam_cime, szam_hossza, meret, bitrata, stilus, diszk_kod, tulaj, PG, CreatedDate, kolcson, lossless, hely_azon FROM zene_Valogatasok where eloado like \"%" + txtBxKeresoMezo.Text + "%\" or album like \"%" + txtBxKeresoMezo.Text + "%\" or szam_cime like \"%" + txtBxKeresoMezo.Text + "%\" or szam_hossza like \"%" + txtBxKeresoMezo.Text + "%\" or meret like \"%" + txtBxKeresoMezo.Text + "%\" or bitrata like \"%" + txtBxKeresoMezo.Text + "%\" or stilus like \"%" + txtBxKeresoMezo.Text + "%\" or diszk_kod like \"%" + txtBxKeresoMezo.Text + "%\" or lossless like \"%" + txtBxKeresoMezo.Text + "%\" or tulaj like \"%" + txtBxKeresoMezo.Text + "%\" or PG like \"%" + txtBxKeresoMezo.Text + "%\" or CreatedDate like \"%" + txtBxKeresoMezo.Text + "%\" or kolcson like \"%" + txtBxKeresoMezo.Text + "%\" or hely_azon like \"%" + txtBxKeresoMezo.Text + "%\" ORDER BY eloado, album";
            }
            else if (oszlop != "MindenKategoria" && txtBxKeresoMezo.Text != "")
            {
                sorok = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM zene_Valogatasok Where " + oszlop + " like \"%" + txtBxKeresoMezo.Text + "%\"");

                sqlQ = "SELECT eloado, album, szam_cime, szam_hossza, meret, bitrata, stilus, diszk_kod, tulaj, PG, CreatedDate, kolcson, lossless, hely_azon FROM zene_Valogatasok Where " + oszlop + " like \"%" + txtBxKeresoMezo.Text + "%\" ORDER BY eloado, album, szam_cime";
            }

            // The filled table is handed to KeresesEredmenyKotese with the grid. The selection is
            // then cleared, and SetCellBackgroundColor gets the count from the chosen branch.
            oda = new OleDbDataAdapter(sqlQ, counts);
            if (oda != null)
            {
                oda.Fill(tablebiztonsagi);
            }

            KeresesEredmenyKotese(ValogatasdataGridView, tablebiztonsagi);


            ValogatasdataGridView.ClearSelection();

            SetCellBackgroundColor(ValogatasdataGridView, sorok);
        }
    }
}
