/*
 * Applies stored colours and the chosen language's texts to the main list form, builds the
 * language menu, and handles the menu and toolbar commands that open, copy, create and close list
 * files. Colours, language and the last opened file path are kept as static settings on
 * files.files and written back with SaveSettings(utvonal) after changes. The counts connection is
 * closed and reopened around each step that copies or replaces the list file. The shown list is
 * refreshed by calling tabControl1_SelectedIndexChanged directly. NyelviListaBeallit must run
 * before any language click, because it attaches Nyelv_Click and sets the language count at which
 * Nyelv_Click's counter wraps.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using files;
using Conv;





namespace Listazo {
    public partial class olvasas : Form {

        #region Színek kezelése.
        /// <summary>
        /// Each colour setting holds a Color.ToArgb value written as a decimal string, so opaque
        /// white is stored as "-1" and Int32.Parse turns it back into -1 for Color.FromArgb. An
        /// empty setting means nothing is stored yet. In that case the source control's current
        /// colour is written into the setting and no control is changed, so later calls apply that
        /// value to every listed control. A stored value that is not a whole number makes
        /// Int32.Parse throw a FormatException, which this method does not catch. Back and fore
        /// settings are independent, so either can be applied without the other.
        /// </summary>
        private void SetColors() {	//Alapértelmezett színek beállítása először (mindig lefut).
            if (files.files.WinBackColor == "")
                files.files.WinBackColor = this.BackColor.ToArgb().ToString();
            else {
                // Only the form, the two toolbars and the three search labels take the window back
                // colour. The fore colour below goes to the form and the labels but not to the
                // toolbars.
                this.BackColor = Color.FromArgb(Int32.Parse(files.files.WinBackColor));
                KeresesToolbar.BackColor = Color.FromArgb(Int32.Parse(files.files.WinBackColor));
                IkonToolBar.BackColor = Color.FromArgb(Int32.Parse(files.files.WinBackColor));
                lblKereses.BackColor = Color.FromArgb(Int32.Parse(files.files.WinBackColor));
                lblTartalmazza.BackColor = Color.FromArgb(Int32.Parse(files.files.WinBackColor));
                lbltalalat_van.BackColor = Color.FromArgb(Int32.Parse(files.files.WinBackColor));
            }
            if (files.files.WinForeColor == "")
                files.files.WinForeColor = this.ForeColor.ToArgb().ToString();
            else {
                this.ForeColor = Color.FromArgb(Int32.Parse(files.files.WinForeColor));
                lblKereses.ForeColor = Color.FromArgb(Int32.Parse(files.files.WinForeColor));
                lblTartalmazza.ForeColor = Color.FromArgb(Int32.Parse(files.files.WinForeColor));
                lbltalalat_van.ForeColor = Color.FromArgb(Int32.Parse(files.files.WinForeColor));
            }
            //Panelek
            if (files.files.CategoryBackColor == "")
                files.files.CategoryBackColor = zeneiAlbum.BackColor.ToArgb().ToString();
            else {
                // Category tabs and their labels share one pair of settings. When the setting is
                // empty, zeneiAlbum alone is the source that gets stored.
                zeneiAlbum.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                lbleloado.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                lblalbum.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                zeneiVal.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                Film.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                FilmTipusa.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                XXXFilm.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                XXXTipus.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                Sori.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                SoriTipusa.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                games.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                progs.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                vhs.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                konyv.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                Ekonyv.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                bakelit.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                egyedi.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
                lblEgyeniTablaKivalasztasa.BackColor = Color.FromArgb(Int32.Parse(files.files.CategoryBackColor));
            }
            if (files.files.CategoryForeColor == "")
                files.files.CategoryForeColor = zeneiAlbum.ForeColor.ToArgb().ToString();
            else {
                zeneiAlbum.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                lbleloado.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                lblalbum.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                zeneiVal.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                Film.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                FilmTipusa.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                XXXFilm.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                XXXTipus.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                Sori.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                SoriTipusa.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                games.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                progs.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                vhs.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                konyv.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                Ekonyv.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                bakelit.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                egyedi.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
                lblEgyeniTablaKivalasztasa.ForeColor = Color.FromArgb(Int32.Parse(files.files.CategoryForeColor));
            }
            //Menü
            if (files.files.MenuBackColor == "")
                files.files.MenuBackColor = MenuFajl.BackColor.ToArgb().ToString();
            else {
                // MenuFajl is the source for the default menu colours, and the listed top-level
                // menus and items receive the stored ones. Language entries added at run time are
                // handled by the loop below.
                MenuFajl.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                uj.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                megnyitas.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                mentesMasNeven.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                kilepes.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                MenuSzerkeszt.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                adatbevitel.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                szerkesztes.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                adatTorles.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                konvertalas.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                MenuNyelv.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                MenuBeallitasok.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                MenuKatalogus.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                MenuKatalogusImport.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                MenuKatalogusExport.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                MenuSugo.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                sugo.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                tamogatas.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                frissites.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                nevjegy.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
            }
            if (files.files.MenuForeColor == "")
                files.files.MenuForeColor = MenuFajl.ForeColor.ToArgb().ToString();
            else {
                MenuFajl.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                uj.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                megnyitas.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                mentesMasNeven.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                kilepes.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                MenuSzerkeszt.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                adatbevitel.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                szerkesztes.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                adatTorles.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                konvertalas.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                MenuNyelv.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                MenuBeallitasok.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                MenuKatalogus.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                MenuKatalogusImport.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                MenuKatalogusExport.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                MenuSugo.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                sugo.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                tamogatas.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                frissites.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                nevjegy.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
            }
            // Colours the language entries that are already in the menu. NyelviListaBeallit
            // colours the entries it adds, so the entries end up coloured whichever of the two
            // methods runs first. The foreach casts every entry to ToolStripMenuItem.
            foreach (ToolStripMenuItem Nyelvmenu in MenuNyelv.DropDownItems) {	//Minden nyelvezetre
                if (files.files.MenuBackColor != "") {
                    Nyelvmenu.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                    Nyelvmenu.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                }
            }
            // The search column box and the search text box each have their own back and fore
            // settings, handled the same way as above.
            if (files.files.ComboBxBackColor == "")
                files.files.ComboBxBackColor = cmbBxKeresesOszlopban.BackColor.ToArgb().ToString();
            else
                cmbBxKeresesOszlopban.BackColor = Color.FromArgb(Int32.Parse(files.files.ComboBxBackColor));
            if (files.files.ComboBxForeColor == "")
                files.files.ComboBxForeColor = cmbBxKeresesOszlopban.ForeColor.ToArgb().ToString();
            else
                cmbBxKeresesOszlopban.ForeColor = Color.FromArgb(Int32.Parse(files.files.ComboBxForeColor));
            if (files.files.TextBxBackColor == "")
                files.files.TextBxBackColor = txtBxKeresoMezo.BackColor.ToArgb().ToString();
            else
                txtBxKeresoMezo.BackColor = Color.FromArgb(Int32.Parse(files.files.TextBxBackColor));
            if (files.files.TextBxForeColor == "")
                files.files.TextBxForeColor = txtBxKeresoMezo.ForeColor.ToArgb().ToString();
            else
                txtBxKeresoMezo.ForeColor = Color.FromArgb(Int32.Parse(files.files.TextBxForeColor));
            // List colours are applied last, through DGVColors.
            DGVColors();
        }
        /// <summary>
        /// ListBackColor and ListForeColor are shared by every list. If a setting is empty on
        /// entry, the first block stores zeneiAlbumListBox1's colour and leaves both album lists
        /// unchanged. Each later block then finds the setting filled and gives that colour to its
        /// own list. For example, with an empty ListBackColor and an album list background of -1,
        /// every list from ValogatasdataGridView to dgvEgyedi ends with background -1 in the same
        /// call.
        /// </summary>
        private void DGVColors() {
            if (files.files.ListBackColor == "")
                files.files.ListBackColor = zeneiAlbumListBox1.BackgroundColor.ToArgb().ToString();
            else {
                zeneiAlbumListBox1.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
                zeneiAlbumListBox2.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = zeneiAlbumListBox1.ForeColor.ToArgb().ToString();
            else {
                zeneiAlbumListBox1.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
                zeneiAlbumListBox2.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            // From here on each list repeats the same back and fore pair. Because the first block
            // has already filled the settings, the stored value is what each list receives.
            if (files.files.ListBackColor == "")
                files.files.ListBackColor = ValogatasdataGridView.BackgroundColor.ToArgb().ToString();
            else {
                ValogatasdataGridView.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = ValogatasdataGridView.ForeColor.ToArgb().ToString();
            else {
                ValogatasdataGridView.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            if (files.files.ListBackColor == "")
                files.files.ListBackColor = dgvFilmek.BackgroundColor.ToArgb().ToString();
            else {
                dgvFilmek.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = dgvFilmek.ForeColor.ToArgb().ToString();
            else {
                dgvFilmek.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            if (files.files.ListBackColor == "")
                files.files.ListBackColor = dgvXXXFilm.BackgroundColor.ToArgb().ToString();
            else {
                dgvXXXFilm.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = dgvXXXFilm.ForeColor.ToArgb().ToString();
            else {
                dgvXXXFilm.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            if (files.files.ListBackColor == "")
                files.files.ListBackColor = dgvSorozat.BackgroundColor.ToArgb().ToString();
            else {
                dgvSorozat.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = dgvSorozat.ForeColor.ToArgb().ToString();
            else {
                dgvSorozat.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            if (files.files.ListBackColor == "")
                files.files.ListBackColor = dgvGames.BackgroundColor.ToArgb().ToString();
            else {
                dgvGames.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = dgvGames.ForeColor.ToArgb().ToString();
            else {
                dgvGames.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            if (files.files.ListBackColor == "")
                files.files.ListBackColor = dgvProgs.BackgroundColor.ToArgb().ToString();
            else {
                dgvProgs.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = dgvProgs.ForeColor.ToArgb().ToString();
            else {
                dgvProgs.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            if (files.files.ListBackColor == "")
                files.files.ListBackColor = dgvVHS.BackgroundColor.ToArgb().ToString();
            else {
                dgvVHS.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = dgvVHS.ForeColor.ToArgb().ToString();
            else {
                dgvVHS.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            if (files.files.ListBackColor == "")
                files.files.ListBackColor = dgvKonyv.BackgroundColor.ToArgb().ToString();
            else {
                dgvKonyv.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = dgvKonyv.ForeColor.ToArgb().ToString();
            else {
                dgvKonyv.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            if (files.files.ListBackColor == "")
                files.files.ListBackColor = dgvEKonyv.BackgroundColor.ToArgb().ToString();
            else {
                dgvEKonyv.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = dgvEKonyv.ForeColor.ToArgb().ToString();
            else {
                dgvEKonyv.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            if (files.files.ListBackColor == "")
                files.files.ListBackColor = dgvBakelit.BackgroundColor.ToArgb().ToString();
            else {
                dgvBakelit.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = dgvBakelit.ForeColor.ToArgb().ToString();
            else {
                dgvBakelit.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }

            if (files.files.ListBackColor == "")
                files.files.ListBackColor = dgvEgyedi.BackgroundColor.ToArgb().ToString();
            else {
                dgvEgyedi.BackgroundColor = Color.FromArgb(Int32.Parse(files.files.ListBackColor));
            }
            if (files.files.ListForeColor == "")
                files.files.ListForeColor = dgvEgyedi.ForeColor.ToArgb().ToString();
            else {
                dgvEgyedi.ForeColor = Color.FromArgb(Int32.Parse(files.files.ListForeColor));
            }
        }
        #endregion

        #region Nyelv beállítása
        /// <summary>
        /// Visszaadja a nyelvi tömb elemeit mindennek.
        /// </summary>
        public void NyelvBeallit() {
            // Texts are read from lang.nyelvt by fixed index, so lang.orszag must have loaded the
            // array for the chosen language first. The array must reach at least index 256. The
            // title gets only the bare text here; Nyelv_Click appends the open file's path
            // afterwards.
            this.Text = lang.nyelvt[1];
            MenuFajl.Text = lang.nyelvt[2];
            // Menu item texts get "..." appended. The toolbar tooltips below reuse the same
            // indexes without it, so index 3 serves both uj and btnUjLista.
            uj.Text = lang.nyelvt[3] + "...";
            megnyitas.Text = lang.nyelvt[4] + "...";
            mentesMasNeven.Text = lang.nyelvt[5] + "...";
            kilepes.Text = lang.nyelvt[6];
            MenuSzerkeszt.Text = lang.nyelvt[7];
            adatbevitel.Text = lang.nyelvt[8] + "...";
            // Index 7 is used for both the edit menu heading and its edit item; the item gets
            // "..." appended.
            szerkesztes.Text = lang.nyelvt[7] + "...";
            adatTorles.Text = lang.nyelvt[9];
            konvertalas.Text = lang.nyelvt[10] + "...";
            MenuNyelv.Text = lang.nyelvt[11];
            MenuBeallitasok.Text = lang.nyelvt[12];
            MenuKatalogus.Text = lang.nyelvt[173];
            MenuKatalogusImport.Text = lang.nyelvt[175] + "...";
            MenuKatalogusExport.Text = lang.nyelvt[174] + "...";
            MenuSugo.Text = lang.nyelvt[13];
            sugo.Text = lang.nyelvt[13] + "...";
            tamogatas.Text = lang.nyelvt[194];
            frissites.Text = lang.nyelvt[15] + "...";
            nevjegy.Text = lang.nyelvt[14] + "...";
            zeneiAlbum.Text = lang.nyelvt[17];
            zeneiVal.Text = lang.nyelvt[18];
            Film.Text = lang.nyelvt[20];
            FilmTipusa.Text = lang.nyelvt[19];
            // The four format radio buttons on the Film, XXXFilm and Sori tabs share indexes 23,
            // 29, 26 and 255, and the three type labels share index 19.
            rdBtnDVD.Text = lang.nyelvt[23];
            rdBtnDivX.Text = lang.nyelvt[29];
            rdBtnHD.Text = lang.nyelvt[26];
            rdBtnUHD.Text = lang.nyelvt[255];
            XXXFilm.Text = lang.nyelvt[21];
            XXXTipus.Text = lang.nyelvt[19];
            rdBtnXXXFilm.Text = lang.nyelvt[23];
            rdBtnXXXDivX.Text = lang.nyelvt[29];
            rdBtnXXXHD.Text = lang.nyelvt[26];
            rdBtnXXXUHD.Text = lang.nyelvt[255];
            Sori.Text = lang.nyelvt[22];
            SoriTipusa.Text = lang.nyelvt[19];
            rdBtnSori.Text = lang.nyelvt[23];
            rdBtnDivXSori.Text = lang.nyelvt[29];
            rdBtnHDSori.Text = lang.nyelvt[26];
            rdBtnUHDSori.Text = lang.nyelvt[255];
            games.Text = lang.nyelvt[32];
            progs.Text = lang.nyelvt[33];
            vhs.Text = lang.nyelvt[34];
            konyv.Text = lang.nyelvt[35];
            Ekonyv.Text = lang.nyelvt[256];
            bakelit.Text = lang.nyelvt[36];
            egyedi.Text = lang.nyelvt[177];
            lblEgyeniTablaKivalasztasa.Text = lang.nyelvt[183];
            btnUjLista.ToolTipText = lang.nyelvt[3];
            btnListaMegnyitas.ToolTipText = lang.nyelvt[4];
            btnUjAdat.ToolTipText = lang.nyelvt[8];
            btnAdatSzerkesztes.ToolTipText = lang.nyelvt[7];
            btnAdatTorles.ToolTipText = lang.nyelvt[9];
            btnBeallitasok.ToolTipText = lang.nyelvt[12];
            btnKilepesGomb.ToolTipText = lang.nyelvt[6];
            lblKereses.Text = lang.nyelvt[47] + ":";
            lblTartalmazza.Text = lang.nyelvt[48];
            // lbltalalat_van shows text 16 alone until ListaElemeinekMeghatarozasa writes the
            // count in front of it.
            lbltalalat_van.Text = lang.nyelvt[16];
        }
        #endregion

        #region Nyelvi lista beállítása.
        /// <summary>
        /// Nyelvi lista beállítása.
        /// </summary>
        public void NyelviListaBeallit() {
            // nyelvekMaxSzama starts at the array length and drops by one for each empty or null
            // entry, so it ends as the number of languages put into the menu. With the entries
            // "EN_English", null and "HU_magyar" it ends at 2. Items are appended to what the menu
            // already holds, so a second call would list every language again.
            files.files.nyelvekMaxSzama = files.files.ElerhetoNyelvek.Length;
            for (int i = 0; i < files.files.ElerhetoNyelvek.Length; i++) {
                if (files.files.ElerhetoNyelvek[i] != "" && files.files.ElerhetoNyelvek[i] != null) {
                    string nyelv = "";
                    nyelv = files.files.ElerhetoNyelvek[i];
                    // The underscore is shown as " - ", so "HU_magyar" becomes "HU - magyar".
                    // Nyelv_Click turns it back into the stored form.
                    nyelv = nyelv.Replace("_", " - ");
                    MenuNyelv.DropDownItems.Add(nyelv);
                    // The handler is attached inside the loop, once for each added language. A
                    // single click on any language therefore raises Nyelv_Click nyelvekMaxSzama
                    // times, and Nyelv_Click's counter lets only the first of those calls act.
                    MenuNyelv.DropDownItemClicked += new ToolStripItemClickedEventHandler(Nyelv_Click);
                } else
                    files.files.nyelvekMaxSzama--;
            }
            // Flags are matched on the shown text, so only entries that read exactly "EN -
            // English" or "HU - magyar" get an image.
            foreach (ToolStripMenuItem lang in MenuNyelv.DropDownItems) {
                if (lang.ToString() == "EN - English") {
                    lang.Image = global::Listazo.Properties.Resources.menu_GB;
                } else if(lang.ToString() == "HU - magyar") {
                    lang.Image = global::Listazo.Properties.Resources.menu_HUN;
                }
                // These are the same menu colours SetColors uses, so the added entries match the
                // rest of the menu.
                if (files.files.MenuBackColor != "") {
                    lang.BackColor = Color.FromArgb(Int32.Parse(files.files.MenuBackColor));
                    lang.ForeColor = Color.FromArgb(Int32.Parse(files.files.MenuForeColor));
                }
            }
        }
        #endregion

        #region Menü eljárásai
        /// <summary>
        /// UjAdatKlikk is true only while the entry dialog is open. The dialog receives an array of
        /// empty strings as field values, together with the selected list and the column names. The
        /// form's connection is closed while the modal dialog runs and opened again when it
        /// returns. The current tab is then reloaded through tabControl1_SelectedIndexChanged.
        /// </summary>
        private void ujToolStripMenuItem_Click(object sender, EventArgs e) {
            files.files.UjAdatKlikk = true;
            SzerkeszteshezTombAtadas = new String[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            MediaCatalog.MediaEntryForm ujAdat = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
            counts.Close();
            ujAdat.ShowDialog();
            counts.Open();
            files.files.UjAdatKlikk = false;
            tabControl1_SelectedIndexChanged(this, null);
        }
        /// <summary>
        /// Save-as copies the open list file to the chosen path, overwriting any file already
        /// there, and then switches to the copy. The setting is updated and saved, and a new
        /// connection is built from DBadatok followed by the path. The connection is closed before
        /// the copy. If the copy throws, the catch shows the exception text and counts stays
        /// closed.
        /// </summary>
        private void MentesMasNevenToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                SaveFileDialog saveDlg = new SaveFileDialog();
                saveDlg.Filter = "Példa Béla DVD Lista (*.hmdl)|*.hmdl";
                saveDlg.DefaultExt = "hmdl";
                DialogResult result = saveDlg.ShowDialog();
                // The name must be non-empty and the dialog confirmed with OK; on Cancel nothing
                // changes.
                if (saveDlg.FileName != "" && result == DialogResult.OK) {
                    // If the chosen path is the file that is already open, only message 237 is
                    // shown, with title 141 followed by "!", and no copy is made.
                    if (files.files.UtoljaraMegnyitott != saveDlg.FileName) {
                        counts.Close();
                        System.IO.File.Copy(files.files.UtoljaraMegnyitott, saveDlg.FileName, true);
                        files.files.UtoljaraMegnyitott = saveDlg.FileName;
                        files.files.SaveSettings(utvonal);
                        // counts is replaced rather than reopened, because the old connection
                        // string still names the previous file.
                        counts = new OleDbConnection(files.files.DBadatok + files.files.UtoljaraMegnyitott);
                        counts.Open();
                        this.Text = lang.nyelvt[1] + " " + files.files.UtoljaraMegnyitott;
                        // Selecting tab 0 reloads the list through the change handler only when a
                        // different tab was selected before.
                        tbCtrlOlvasas.SelectedIndex = 0;
                    } else {
                        MessageBox.Show(lang.nyelvt[237], lang.nyelvt[141] + "!");
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Only the call made while nyelvKlikk is 0 changes the language. Every call counts up, and
        /// the counter wraps to 0 at nyelvekMaxSzama. With two languages, one click runs the
        /// handler twice: the first call applies the language and leaves 1, and the second is
        /// skipped, leaves 2 and resets to 0, ready for the next click.
        /// </summary>
        private void Nyelv_Click(object sender, ToolStripItemClickedEventArgs e) {
            if (nyelvKlikk == 0) {
                string Nyelv = "";
                Nyelv = e.ClickedItem.Text;
                // Turns the shown text back into the stored form before it becomes nyelvezet, so
                // "EN - English" becomes "EN_English".
                Nyelv = Nyelv.Replace(" - ", "_");
                files.files.nyelvezet = Nyelv;
                lang.orszag();	//Betölti az új tömbökbe.
                NyelvBeallit();	//Itt lesz a lényegi nyelvesítés.
                // The order matters. nyelvezet must be set before lang.orszag loads the texts, and
                // NyelvBeallit needs the loaded array. The title is set after NyelvBeallit because
                // that method writes it without the file path.
                tabControl1_SelectedIndexChanged(this, null);
                this.Text = lang.nyelvt[1] + " " + files.files.UtoljaraMegnyitott;
                // The chosen language is saved as soon as it is applied, not only when the form
                // closes.
                files.files.SaveSettings(utvonal);
            }
            nyelvKlikk++;
            if (nyelvKlikk == files.files.nyelvekMaxSzama)
                nyelvKlikk = 0;
        }
        #endregion

        #region Olvasás verziójának lekérdezése.
        /// <summary>
        /// Visszaadja az olvasás.exe verziójának revízió számát.
        /// </summary>
        public static string Verzio() {
            System.Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            return version.Revision.ToString();
        }
        #endregion

        #region Form visszarendeződései
        /// <summary>
        /// Window position, size and state are stored in the settings before they are saved.
        /// WindowState.ToString gives names such as "Normal" or "Maximized". After the connection
        /// is closed and the settings are written, Application.Exit ends the whole application, not
        /// just this form.
        /// </summary>
        private void olvasas_FormClosed(object sender, FormClosedEventArgs e) {
            files.files.MWPX = this.Left;
            files.files.MWPY = this.Top;
            files.files.MWWidth = this.Width;
            files.files.MWHeight = this.Height;
            files.files.FullScreen = this.WindowState.ToString();
            counts.Close();
            files.files.SaveSettings(utvonal);
            Application.Exit();
        }
        /// <summary>
        /// Calls Close, which raises FormClosed on this form.
        /// </summary>
        private void Kilepes(object sender, EventArgs e) {
            this.Close();
        }
        private void nevjegy_Click(object sender, EventArgs e) {
            About a = new About();
            a.OlvasasVerzioBeallitas = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            a.ShowDialog();
        }

        private void btnKonvertalas_Click(object sender, EventArgs e) {
            // Shows Conv.Conv modally, and no result is read back from it.
            Conv.Conv a = new Conv.Conv();
            a.ShowDialog();
        }

        /// <summary>
        /// The connection is closed first, and any error from closing is ignored so it cannot stop
        /// the open. A cancelled dialog leaves FileName empty, so the old path and connection are
        /// kept and simply reopened below. The setting is saved as soon as a file is chosen, before
        /// the file is opened, so a file that then fails to open is still recorded as the last one.
        /// </summary>
        private void btnListaMegnyitas_Click(object sender, EventArgs e) {
            try {
                counts.Close();
            } catch { }
            try {
                OpenFileDialog openDlg = new OpenFileDialog();
                openDlg.Filter = "Példa Béla DVD Lista (*.hmdl)|*.hmdl";
                openDlg.DefaultExt = "hmdl";
                // Cancel is detected by the empty file name in the check below.
                openDlg.ShowDialog();
                if (openDlg.FileName != "") {
                    try	{
                        counts.Close();
                    } catch { }
                    files.files.UtoljaraMegnyitott = openDlg.FileName;
                    files.files.SaveSettings(utvonal);
                    counts = new OleDbConnection(files.files.DBadatok + files.files.UtoljaraMegnyitott);
                }
            } catch (Exception w) {
                MessageBox.Show(w.ToString());
            }
            try	{
                // Any error while opening is ignored here, and the code continues with whatever
                // state counts is in.
                counts.Open();
            } catch { }
            NyilvantartasFajlVerzioEllenorzes(); //Nem létező, vagy elérhetőség hibákat tehet.
            this.Text = lang.nyelvt[1] + " " + files.files.UtoljaraMegnyitott;
            // The list is loaded only after the version check, so an old file is read with its
            // new columns; selecting the tab that is already selected raises no event.
            if (tbCtrlOlvasas.SelectedIndex == 0)
                tabControl1_SelectedIndexChanged(this, null);
            else
                tbCtrlOlvasas.SelectedIndex = 0;
        }

        /// <summary>
        /// Creates a new list file at the chosen path, passing text 150 to
        /// nyilvantartasFajlLetrehozas. OverwritePrompt is the dialog's setting, not the user's
        /// answer; it is true by default, so torolheto is set whenever a name is chosen unless that
        /// setting is changed. The new file is not opened, and counts stays on the current list.
        /// </summary>
        private void btnUjLista_Click(object sender, EventArgs e) {
            SaveFileDialog saveNewDlg = new SaveFileDialog();
            saveNewDlg.Filter = "Példa Béla DVD Lista (*.hmdl)|*.hmdl";
            saveNewDlg.DefaultExt = "hmdl";
            saveNewDlg.ShowDialog();
            if (saveNewDlg.FileName != "") {
                if (saveNewDlg.OverwritePrompt)
                    files.files.torolheto = true;
                if (saveNewDlg.FileName != "")
                    files.files.nyilvantartasFajlLetrehozas(saveNewDlg.FileName, lang.nyelvt[150]);
            }
        }
        
        /// <summary>
        /// Listaelemek száma.
        /// </summary>
        private int ListaElemeinekMeghatarozasa(string TablaLekerdezoParancs) {
            // Runs the given SQL on counts, which must already be open. The count is stored in the
            // shared field osszesFolyamat, returned, and shown in lbltalalat_van followed by text
            // 16, so a count of 42 shows "42 " plus that text. A null or non-numeric value in the
            // column makes int.Parse throw.
            OleDbCommand listaSzamlalas = new OleDbCommand(TablaLekerdezoParancs, counts);
            OleDbDataReader Reader = listaSzamlalas.ExecuteReader();
            int listaMennyisgeIndex = Reader.GetOrdinal("eredmeny");
            while (Reader.Read()) {
                // The query must return a column named "eredmeny". Only the value from the last
                // row read is kept. If there are no rows, osszesFolyamat keeps its earlier value.
                osszesFolyamat = int.Parse(Reader.GetValue(listaMennyisgeIndex).ToString());
            }
            Reader.Close();
            listaSzamlalas.Dispose();
            lbltalalat_van.Text = osszesFolyamat + " " + lang.nyelvt[16];
            return (osszesFolyamat);
        }
        #endregion
    }
}
