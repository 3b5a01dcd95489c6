namespace Listazo
{
    partial class olvasas
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(olvasas));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuFajl = new System.Windows.Forms.ToolStripMenuItem();
            this.uj = new System.Windows.Forms.ToolStripMenuItem();
            this.megnyitas = new System.Windows.Forms.ToolStripMenuItem();
            this.mentesMasNeven = new System.Windows.Forms.ToolStripMenuItem();
            this.kilepes = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSzerkeszt = new System.Windows.Forms.ToolStripMenuItem();
            this.adatbevitel = new System.Windows.Forms.ToolStripMenuItem();
            this.szerkesztes = new System.Windows.Forms.ToolStripMenuItem();
            this.adatTorles = new System.Windows.Forms.ToolStripMenuItem();
            this.konvertalas = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuNyelv = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBeallitasok = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKatalogus = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKatalogusImport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuKatalogusExport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSugo = new System.Windows.Forms.ToolStripMenuItem();
            this.sugo = new System.Windows.Forms.ToolStripMenuItem();
            this.tamogatas = new System.Windows.Forms.ToolStripMenuItem();
            this.frissites = new System.Windows.Forms.ToolStripMenuItem();
            this.nevjegy = new System.Windows.Forms.ToolStripMenuItem();
            this.IkonToolBar = new System.Windows.Forms.ToolStrip();
            this.btnUjLista = new System.Windows.Forms.ToolStripButton();
            this.btnListaMegnyitas = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUjAdat = new System.Windows.Forms.ToolStripButton();
            this.btnAdatSzerkesztes = new System.Windows.Forms.ToolStripButton();
            this.btnAdatTorles = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBeallitasok = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKilepesGomb = new System.Windows.Forms.ToolStripButton();
            this.tbCtrlOlvasas = new System.Windows.Forms.TabControl();
            this.zeneiAlbum = new System.Windows.Forms.TabPage();
            this.zeneiAlbumListBox2 = new System.Windows.Forms.DataGridView();
            this.zeneiAlbumListBox1 = new System.Windows.Forms.DataGridView();
            this.lblalbum = new System.Windows.Forms.Label();
            this.lbleloado = new System.Windows.Forms.Label();
            this.zeneiVal = new System.Windows.Forms.TabPage();
            this.ValogatasdataGridView = new System.Windows.Forms.DataGridView();
            this.Film = new System.Windows.Forms.TabPage();
            this.FilmTipusa = new System.Windows.Forms.GroupBox();
            this.rdBtnUHD = new System.Windows.Forms.RadioButton();
            this.rdBtnDivX = new System.Windows.Forms.RadioButton();
            this.rdBtnHD = new System.Windows.Forms.RadioButton();
            this.rdBtnDVD = new System.Windows.Forms.RadioButton();
            this.dgvFilmek = new System.Windows.Forms.DataGridView();
            this.XXXFilm = new System.Windows.Forms.TabPage();
            this.XXXTipus = new System.Windows.Forms.GroupBox();
            this.rdBtnXXXUHD = new System.Windows.Forms.RadioButton();
            this.rdBtnXXXDivX = new System.Windows.Forms.RadioButton();
            this.rdBtnXXXHD = new System.Windows.Forms.RadioButton();
            this.rdBtnXXXFilm = new System.Windows.Forms.RadioButton();
            this.dgvXXXFilm = new System.Windows.Forms.DataGridView();
            this.Sori = new System.Windows.Forms.TabPage();
            this.SoriTipusa = new System.Windows.Forms.GroupBox();
            this.rdBtnUHDSori = new System.Windows.Forms.RadioButton();
            this.rdBtnDivXSori = new System.Windows.Forms.RadioButton();
            this.rdBtnHDSori = new System.Windows.Forms.RadioButton();
            this.rdBtnSori = new System.Windows.Forms.RadioButton();
            this.dgvSorozat = new System.Windows.Forms.DataGridView();
            this.games = new System.Windows.Forms.TabPage();
            this.dgvGames = new System.Windows.Forms.DataGridView();
            this.progs = new System.Windows.Forms.TabPage();
            this.dgvProgs = new System.Windows.Forms.DataGridView();
            this.vhs = new System.Windows.Forms.TabPage();
            this.dgvVHS = new System.Windows.Forms.DataGridView();
            this.konyv = new System.Windows.Forms.TabPage();
            this.dgvKonyv = new System.Windows.Forms.DataGridView();
            this.Ekonyv = new System.Windows.Forms.TabPage();
            this.dgvEKonyv = new System.Windows.Forms.DataGridView();
            this.bakelit = new System.Windows.Forms.TabPage();
            this.dgvBakelit = new System.Windows.Forms.DataGridView();
            this.egyedi = new System.Windows.Forms.TabPage();
            this.cmbBxEgyeniTablaKivalasztasa = new System.Windows.Forms.ComboBox();
            this.lblEgyeniTablaKivalasztasa = new System.Windows.Forms.Label();
            this.dgvEgyedi = new System.Windows.Forms.DataGridView();
            this.IconImg = new System.Windows.Forms.ImageList(this.components);
            this.lbltalalat_van = new System.Windows.Forms.Label();
            this.KeresesToolbar = new System.Windows.Forms.ToolStrip();
            this.lblKereses = new System.Windows.Forms.ToolStripLabel();
            this.txtBxKeresoMezo = new System.Windows.Forms.ToolStripTextBox();
            this.lblTartalmazza = new System.Windows.Forms.ToolStripLabel();
            this.cmbBxKeresesOszlopban = new System.Windows.Forms.ToolStripComboBox();
            this.menuStrip1.SuspendLayout();
            this.IkonToolBar.SuspendLayout();
            this.tbCtrlOlvasas.SuspendLayout();
            this.zeneiAlbum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zeneiAlbumListBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeneiAlbumListBox1)).BeginInit();
            this.zeneiVal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValogatasdataGridView)).BeginInit();
            this.Film.SuspendLayout();
            this.FilmTipusa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilmek)).BeginInit();
            this.XXXFilm.SuspendLayout();
            this.XXXTipus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXXXFilm)).BeginInit();
            this.Sori.SuspendLayout();
            this.SoriTipusa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSorozat)).BeginInit();
            this.games.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGames)).BeginInit();
            this.progs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgs)).BeginInit();
            this.vhs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVHS)).BeginInit();
            this.konyv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKonyv)).BeginInit();
            this.Ekonyv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEKonyv)).BeginInit();
            this.bakelit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBakelit)).BeginInit();
            this.egyedi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEgyedi)).BeginInit();
            this.KeresesToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFajl,
            this.MenuSzerkeszt,
            this.MenuNyelv,
            this.MenuBeallitasok,
            this.MenuKatalogus,
            this.MenuSugo});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // MenuFajl
            // 
            this.MenuFajl.BackColor = System.Drawing.SystemColors.Control;
            this.MenuFajl.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uj,
            this.megnyitas,
            this.mentesMasNeven,
            this.kilepes});
            this.MenuFajl.Name = "MenuFajl";
            resources.ApplyResources(this.MenuFajl, "MenuFajl");
            // 
            // uj
            // 
            this.uj.Image = global::Listazo.Properties.Resources.menu_New_File;
            this.uj.Name = "uj";
            resources.ApplyResources(this.uj, "uj");
            this.uj.Click += new System.EventHandler(this.btnUjLista_Click);
            // 
            // megnyitas
            // 
            this.megnyitas.Image = global::Listazo.Properties.Resources.menu_open_file;
            this.megnyitas.Name = "megnyitas";
            resources.ApplyResources(this.megnyitas, "megnyitas");
            this.megnyitas.Click += new System.EventHandler(this.btnListaMegnyitas_Click);
            // 
            // mentesMasNeven
            // 
            this.mentesMasNeven.Image = global::Listazo.Properties.Resources.menu_save_as;
            this.mentesMasNeven.Name = "mentesMasNeven";
            resources.ApplyResources(this.mentesMasNeven, "mentesMasNeven");
            this.mentesMasNeven.Click += new System.EventHandler(this.MentesMasNevenToolStripMenuItem_Click);
            // 
            // kilepes
            // 
            this.kilepes.Image = global::Listazo.Properties.Resources.menu_exit;
            this.kilepes.Name = "kilepes";
            resources.ApplyResources(this.kilepes, "kilepes");
            this.kilepes.Click += new System.EventHandler(this.Kilepes);
            // 
            // MenuSzerkeszt
            // 
            this.MenuSzerkeszt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adatbevitel,
            this.szerkesztes,
            this.adatTorles,
            this.konvertalas});
            this.MenuSzerkeszt.Name = "MenuSzerkeszt";
            resources.ApplyResources(this.MenuSzerkeszt, "MenuSzerkeszt");
            // 
            // adatbevitel
            // 
            this.adatbevitel.Image = global::Listazo.Properties.Resources.menu_new_record;
            this.adatbevitel.Name = "adatbevitel";
            resources.ApplyResources(this.adatbevitel, "adatbevitel");
            this.adatbevitel.Click += new System.EventHandler(this.ujToolStripMenuItem_Click);
            // 
            // szerkesztes
            // 
            this.szerkesztes.Image = global::Listazo.Properties.Resources.menu_edit;
            this.szerkesztes.Name = "szerkesztes";
            resources.ApplyResources(this.szerkesztes, "szerkesztes");
            this.szerkesztes.Click += new System.EventHandler(this.btnAdatSzerkesztes_Click);
            // 
            // adatTorles
            // 
            this.adatTorles.Image = global::Listazo.Properties.Resources.menu_delete_record;
            this.adatTorles.Name = "adatTorles";
            resources.ApplyResources(this.adatTorles, "adatTorles");
            this.adatTorles.Click += new System.EventHandler(this.btnAdatTorles_Click);
            // 
            // konvertalas
            // 
            this.konvertalas.Image = global::Listazo.Properties.Resources.menu_convert;
            this.konvertalas.Name = "konvertalas";
            resources.ApplyResources(this.konvertalas, "konvertalas");
            this.konvertalas.Click += new System.EventHandler(this.btnKonvertalas_Click);
            // 
            // MenuNyelv
            // 
            this.MenuNyelv.BackColor = System.Drawing.SystemColors.Control;
            this.MenuNyelv.Name = "MenuNyelv";
            resources.ApplyResources(this.MenuNyelv, "MenuNyelv");
            // 
            // MenuBeallitasok
            // 
            this.MenuBeallitasok.Name = "MenuBeallitasok";
            resources.ApplyResources(this.MenuBeallitasok, "MenuBeallitasok");
            this.MenuBeallitasok.Click += new System.EventHandler(this.MenuBeallitasok_Click);
            // 
            // MenuKatalogus
            // 
            this.MenuKatalogus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuKatalogusImport,
            this.MenuKatalogusExport});
            this.MenuKatalogus.Name = "MenuKatalogus";
            resources.ApplyResources(this.MenuKatalogus, "MenuKatalogus");
            // 
            // MenuKatalogusImport
            // 
            this.MenuKatalogusImport.Image = global::Listazo.Properties.Resources.import;
            this.MenuKatalogusImport.Name = "MenuKatalogusImport";
            resources.ApplyResources(this.MenuKatalogusImport, "MenuKatalogusImport");
            this.MenuKatalogusImport.Click += new System.EventHandler(this.MenuKatalogusImport_Click);
            // 
            // MenuKatalogusExport
            // 
            this.MenuKatalogusExport.Image = global::Listazo.Properties.Resources.export;
            this.MenuKatalogusExport.Name = "MenuKatalogusExport";
            resources.ApplyResources(this.MenuKatalogusExport, "MenuKatalogusExport");
            this.MenuKatalogusExport.Click += new System.EventHandler(this.MenuKatalogusExport_Click);
            // 
            // MenuSugo
            // 
            this.MenuSugo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sugo,
            this.tamogatas,
            this.frissites,
            this.nevjegy});
            this.MenuSugo.Name = "MenuSugo";
            resources.ApplyResources(this.MenuSugo, "MenuSugo");
            // 
            // sugo
            // 
            this.sugo.Image = global::Listazo.Properties.Resources.menu_help;
            this.sugo.Name = "sugo";
            resources.ApplyResources(this.sugo, "sugo");
            // 
            // tamogatas
            // 
            this.tamogatas.Image = global::Listazo.Properties.Resources.menu_PayPal;
            this.tamogatas.Name = "tamogatas";
            resources.ApplyResources(this.tamogatas, "tamogatas");
            this.tamogatas.Click += new System.EventHandler(this.tamogatas_Click);
            // 
            // frissites
            // 
            this.frissites.Image = global::Listazo.Properties.Resources.menu_update;
            this.frissites.Name = "frissites";
            resources.ApplyResources(this.frissites, "frissites");
            this.frissites.Click += new System.EventHandler(this.frissites_Click);
            // 
            // nevjegy
            // 
            this.nevjegy.Image = global::Listazo.Properties.Resources.menu_about;
            this.nevjegy.Name = "nevjegy";
            resources.ApplyResources(this.nevjegy, "nevjegy");
            this.nevjegy.Click += new System.EventHandler(this.nevjegy_Click);
            // 
            // IkonToolBar
            // 
            this.IkonToolBar.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.IkonToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUjLista,
            this.btnListaMegnyitas,
            this.toolStripSeparator1,
            this.btnUjAdat,
            this.btnAdatSzerkesztes,
            this.btnAdatTorles,
            this.toolStripSeparator2,
            this.btnBeallitasok,
            this.toolStripSeparator3,
            this.btnKilepesGomb});
            resources.ApplyResources(this.IkonToolBar, "IkonToolBar");
            this.IkonToolBar.Name = "IkonToolBar";
            // 
            // btnUjLista
            // 
            this.btnUjLista.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUjLista.Image = global::Listazo.Properties.Resources.menu_New_File;
            this.btnUjLista.Name = "btnUjLista";
            resources.ApplyResources(this.btnUjLista, "btnUjLista");
            this.btnUjLista.Click += new System.EventHandler(this.btnUjLista_Click);
            // 
            // btnListaMegnyitas
            // 
            this.btnListaMegnyitas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnListaMegnyitas.Image = global::Listazo.Properties.Resources.menu_open_file;
            this.btnListaMegnyitas.Name = "btnListaMegnyitas";
            resources.ApplyResources(this.btnListaMegnyitas, "btnListaMegnyitas");
            this.btnListaMegnyitas.Click += new System.EventHandler(this.btnListaMegnyitas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnUjAdat
            // 
            this.btnUjAdat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUjAdat.Image = global::Listazo.Properties.Resources.menu_new_record;
            this.btnUjAdat.Name = "btnUjAdat";
            resources.ApplyResources(this.btnUjAdat, "btnUjAdat");
            this.btnUjAdat.Click += new System.EventHandler(this.ujToolStripMenuItem_Click);
            // 
            // btnAdatSzerkesztes
            // 
            this.btnAdatSzerkesztes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdatSzerkesztes.Image = global::Listazo.Properties.Resources.menu_edit;
            this.btnAdatSzerkesztes.Name = "btnAdatSzerkesztes";
            resources.ApplyResources(this.btnAdatSzerkesztes, "btnAdatSzerkesztes");
            this.btnAdatSzerkesztes.Click += new System.EventHandler(this.btnAdatSzerkesztes_Click);
            // 
            // btnAdatTorles
            // 
            this.btnAdatTorles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdatTorles.Image = global::Listazo.Properties.Resources.menu_delete_record;
            this.btnAdatTorles.Name = "btnAdatTorles";
            resources.ApplyResources(this.btnAdatTorles, "btnAdatTorles");
            this.btnAdatTorles.Click += new System.EventHandler(this.btnAdatTorles_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnBeallitasok
            // 
            this.btnBeallitasok.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBeallitasok.Image = global::Listazo.Properties.Resources.menu_Options;
            this.btnBeallitasok.Name = "btnBeallitasok";
            resources.ApplyResources(this.btnBeallitasok, "btnBeallitasok");
            this.btnBeallitasok.Click += new System.EventHandler(this.MenuBeallitasok_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // btnKilepesGomb
            // 
            this.btnKilepesGomb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKilepesGomb.Image = global::Listazo.Properties.Resources.menu_exit;
            this.btnKilepesGomb.Name = "btnKilepesGomb";
            resources.ApplyResources(this.btnKilepesGomb, "btnKilepesGomb");
            this.btnKilepesGomb.Click += new System.EventHandler(this.Kilepes);
            // 
            // tbCtrlOlvasas
            // 
            this.tbCtrlOlvasas.Controls.Add(this.zeneiAlbum);
            this.tbCtrlOlvasas.Controls.Add(this.zeneiVal);
            this.tbCtrlOlvasas.Controls.Add(this.Film);
            this.tbCtrlOlvasas.Controls.Add(this.XXXFilm);
            this.tbCtrlOlvasas.Controls.Add(this.Sori);
            this.tbCtrlOlvasas.Controls.Add(this.games);
            this.tbCtrlOlvasas.Controls.Add(this.progs);
            this.tbCtrlOlvasas.Controls.Add(this.vhs);
            this.tbCtrlOlvasas.Controls.Add(this.konyv);
            this.tbCtrlOlvasas.Controls.Add(this.Ekonyv);
            this.tbCtrlOlvasas.Controls.Add(this.bakelit);
            this.tbCtrlOlvasas.Controls.Add(this.egyedi);
            this.tbCtrlOlvasas.ImageList = this.IconImg;
            resources.ApplyResources(this.tbCtrlOlvasas, "tbCtrlOlvasas");
            this.tbCtrlOlvasas.Name = "tbCtrlOlvasas";
            this.tbCtrlOlvasas.SelectedIndex = 0;
            this.tbCtrlOlvasas.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // zeneiAlbum
            // 
            this.zeneiAlbum.Controls.Add(this.zeneiAlbumListBox2);
            this.zeneiAlbum.Controls.Add(this.zeneiAlbumListBox1);
            this.zeneiAlbum.Controls.Add(this.lblalbum);
            this.zeneiAlbum.Controls.Add(this.lbleloado);
            resources.ApplyResources(this.zeneiAlbum, "zeneiAlbum");
            this.zeneiAlbum.Name = "zeneiAlbum";
            this.zeneiAlbum.UseVisualStyleBackColor = true;
            // 
            // zeneiAlbumListBox2
            // 
            this.zeneiAlbumListBox2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.zeneiAlbumListBox2, "zeneiAlbumListBox2");
            this.zeneiAlbumListBox2.MultiSelect = false;
            this.zeneiAlbumListBox2.Name = "zeneiAlbumListBox2";
            this.zeneiAlbumListBox2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.zeneiAlbumListBox2_CellClick);
            this.zeneiAlbumListBox2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.zeneiAlbumListBox2_CellDoubleClick);
            this.zeneiAlbumListBox2.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.zeneiAlbumListBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.zeneiAlbumListBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // zeneiAlbumListBox1
            // 
            this.zeneiAlbumListBox1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.zeneiAlbumListBox1, "zeneiAlbumListBox1");
            this.zeneiAlbumListBox1.MultiSelect = false;
            this.zeneiAlbumListBox1.Name = "zeneiAlbumListBox1";
            this.zeneiAlbumListBox1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.zeneiAlbumListBox1_CellClick);
            this.zeneiAlbumListBox1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.zeneiAlbumListBox1_CellDoubleClick);
            this.zeneiAlbumListBox1.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.zeneiAlbumListBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.zeneiAlbumListBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // lblalbum
            // 
            resources.ApplyResources(this.lblalbum, "lblalbum");
            this.lblalbum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblalbum.Name = "lblalbum";
            // 
            // lbleloado
            // 
            this.lbleloado.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbleloado, "lbleloado");
            this.lbleloado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbleloado.Name = "lbleloado";
            // 
            // zeneiVal
            // 
            this.zeneiVal.Controls.Add(this.ValogatasdataGridView);
            resources.ApplyResources(this.zeneiVal, "zeneiVal");
            this.zeneiVal.Name = "zeneiVal";
            this.zeneiVal.UseVisualStyleBackColor = true;
            // 
            // ValogatasdataGridView
            // 
            this.ValogatasdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.ValogatasdataGridView, "ValogatasdataGridView");
            this.ValogatasdataGridView.MultiSelect = false;
            this.ValogatasdataGridView.Name = "ValogatasdataGridView";
            this.ValogatasdataGridView.ShowCellErrors = false;
            this.ValogatasdataGridView.ShowEditingIcon = false;
            this.ValogatasdataGridView.ShowRowErrors = false;
            this.ValogatasdataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValogatasdataGridView_CellClick);
            this.ValogatasdataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValogatasdataGridView_CellDoubleClick);
            this.ValogatasdataGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.ValogatasdataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.ValogatasdataGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // Film
            // 
            this.Film.Controls.Add(this.FilmTipusa);
            this.Film.Controls.Add(this.dgvFilmek);
            resources.ApplyResources(this.Film, "Film");
            this.Film.Name = "Film";
            this.Film.UseVisualStyleBackColor = true;
            // 
            // FilmTipusa
            // 
            this.FilmTipusa.Controls.Add(this.rdBtnUHD);
            this.FilmTipusa.Controls.Add(this.rdBtnDivX);
            this.FilmTipusa.Controls.Add(this.rdBtnHD);
            this.FilmTipusa.Controls.Add(this.rdBtnDVD);
            resources.ApplyResources(this.FilmTipusa, "FilmTipusa");
            this.FilmTipusa.Name = "FilmTipusa";
            this.FilmTipusa.TabStop = false;
            // 
            // rdBtnUHD
            // 
            resources.ApplyResources(this.rdBtnUHD, "rdBtnUHD");
            this.rdBtnUHD.Name = "rdBtnUHD";
            this.rdBtnUHD.UseVisualStyleBackColor = true;
            this.rdBtnUHD.CheckedChanged += new System.EventHandler(this.rdBtnDVD_CheckedChanged);
            // 
            // rdBtnDivX
            // 
            resources.ApplyResources(this.rdBtnDivX, "rdBtnDivX");
            this.rdBtnDivX.Name = "rdBtnDivX";
            this.rdBtnDivX.UseVisualStyleBackColor = true;
            this.rdBtnDivX.CheckedChanged += new System.EventHandler(this.rdBtnDVD_CheckedChanged);
            // 
            // rdBtnHD
            // 
            resources.ApplyResources(this.rdBtnHD, "rdBtnHD");
            this.rdBtnHD.Name = "rdBtnHD";
            this.rdBtnHD.UseVisualStyleBackColor = true;
            this.rdBtnHD.CheckedChanged += new System.EventHandler(this.rdBtnDVD_CheckedChanged);
            // 
            // rdBtnDVD
            // 
            resources.ApplyResources(this.rdBtnDVD, "rdBtnDVD");
            this.rdBtnDVD.Checked = true;
            this.rdBtnDVD.Name = "rdBtnDVD";
            this.rdBtnDVD.TabStop = true;
            this.rdBtnDVD.UseVisualStyleBackColor = true;
            this.rdBtnDVD.CheckedChanged += new System.EventHandler(this.rdBtnDVD_CheckedChanged);
            // 
            // dgvFilmek
            // 
            this.dgvFilmek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvFilmek, "dgvFilmek");
            this.dgvFilmek.MultiSelect = false;
            this.dgvFilmek.Name = "dgvFilmek";
            this.dgvFilmek.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilmek_CellClick);
            this.dgvFilmek.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilmek_CellDoubleClick);
            this.dgvFilmek.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.dgvFilmek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.dgvFilmek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // XXXFilm
            // 
            this.XXXFilm.Controls.Add(this.XXXTipus);
            this.XXXFilm.Controls.Add(this.dgvXXXFilm);
            resources.ApplyResources(this.XXXFilm, "XXXFilm");
            this.XXXFilm.Name = "XXXFilm";
            this.XXXFilm.UseVisualStyleBackColor = true;
            // 
            // XXXTipus
            // 
            this.XXXTipus.Controls.Add(this.rdBtnXXXUHD);
            this.XXXTipus.Controls.Add(this.rdBtnXXXDivX);
            this.XXXTipus.Controls.Add(this.rdBtnXXXHD);
            this.XXXTipus.Controls.Add(this.rdBtnXXXFilm);
            resources.ApplyResources(this.XXXTipus, "XXXTipus");
            this.XXXTipus.Name = "XXXTipus";
            this.XXXTipus.TabStop = false;
            // 
            // rdBtnXXXUHD
            // 
            resources.ApplyResources(this.rdBtnXXXUHD, "rdBtnXXXUHD");
            this.rdBtnXXXUHD.Name = "rdBtnXXXUHD";
            this.rdBtnXXXUHD.UseVisualStyleBackColor = true;
            this.rdBtnXXXUHD.CheckedChanged += new System.EventHandler(this.rdBtnXXXFilm_CheckedChanged);
            // 
            // rdBtnXXXDivX
            // 
            resources.ApplyResources(this.rdBtnXXXDivX, "rdBtnXXXDivX");
            this.rdBtnXXXDivX.Name = "rdBtnXXXDivX";
            this.rdBtnXXXDivX.UseVisualStyleBackColor = true;
            this.rdBtnXXXDivX.CheckedChanged += new System.EventHandler(this.rdBtnXXXFilm_CheckedChanged);
            // 
            // rdBtnXXXHD
            // 
            resources.ApplyResources(this.rdBtnXXXHD, "rdBtnXXXHD");
            this.rdBtnXXXHD.Name = "rdBtnXXXHD";
            this.rdBtnXXXHD.UseVisualStyleBackColor = true;
            this.rdBtnXXXHD.CheckedChanged += new System.EventHandler(this.rdBtnXXXFilm_CheckedChanged);
            // 
            // rdBtnXXXFilm
            // 
            resources.ApplyResources(this.rdBtnXXXFilm, "rdBtnXXXFilm");
            this.rdBtnXXXFilm.Checked = true;
            this.rdBtnXXXFilm.Name = "rdBtnXXXFilm";
            this.rdBtnXXXFilm.TabStop = true;
            this.rdBtnXXXFilm.UseVisualStyleBackColor = true;
            this.rdBtnXXXFilm.CheckedChanged += new System.EventHandler(this.rdBtnXXXFilm_CheckedChanged);
            // 
            // dgvXXXFilm
            // 
            this.dgvXXXFilm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvXXXFilm, "dgvXXXFilm");
            this.dgvXXXFilm.MultiSelect = false;
            this.dgvXXXFilm.Name = "dgvXXXFilm";
            this.dgvXXXFilm.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvXXXFilm_CellClick);
            this.dgvXXXFilm.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvXXXFilm_CellDoubleClick);
            this.dgvXXXFilm.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.dgvXXXFilm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.dgvXXXFilm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // Sori
            // 
            this.Sori.Controls.Add(this.SoriTipusa);
            this.Sori.Controls.Add(this.dgvSorozat);
            resources.ApplyResources(this.Sori, "Sori");
            this.Sori.Name = "Sori";
            this.Sori.UseVisualStyleBackColor = true;
            // 
            // SoriTipusa
            // 
            this.SoriTipusa.Controls.Add(this.rdBtnUHDSori);
            this.SoriTipusa.Controls.Add(this.rdBtnDivXSori);
            this.SoriTipusa.Controls.Add(this.rdBtnHDSori);
            this.SoriTipusa.Controls.Add(this.rdBtnSori);
            resources.ApplyResources(this.SoriTipusa, "SoriTipusa");
            this.SoriTipusa.Name = "SoriTipusa";
            this.SoriTipusa.TabStop = false;
            // 
            // rdBtnUHDSori
            // 
            resources.ApplyResources(this.rdBtnUHDSori, "rdBtnUHDSori");
            this.rdBtnUHDSori.Name = "rdBtnUHDSori";
            this.rdBtnUHDSori.UseVisualStyleBackColor = true;
            this.rdBtnUHDSori.CheckedChanged += new System.EventHandler(this.rdBtnSori_CheckedChanged);
            // 
            // rdBtnDivXSori
            // 
            resources.ApplyResources(this.rdBtnDivXSori, "rdBtnDivXSori");
            this.rdBtnDivXSori.Name = "rdBtnDivXSori";
            this.rdBtnDivXSori.UseVisualStyleBackColor = true;
            this.rdBtnDivXSori.CheckedChanged += new System.EventHandler(this.rdBtnSori_CheckedChanged);
            // 
            // rdBtnHDSori
            // 
            resources.ApplyResources(this.rdBtnHDSori, "rdBtnHDSori");
            this.rdBtnHDSori.Name = "rdBtnHDSori";
            this.rdBtnHDSori.UseVisualStyleBackColor = true;
            this.rdBtnHDSori.CheckedChanged += new System.EventHandler(this.rdBtnSori_CheckedChanged);
            // 
            // rdBtnSori
            // 
            resources.ApplyResources(this.rdBtnSori, "rdBtnSori");
            this.rdBtnSori.Checked = true;
            this.rdBtnSori.Name = "rdBtnSori";
            this.rdBtnSori.TabStop = true;
            this.rdBtnSori.UseVisualStyleBackColor = true;
            this.rdBtnSori.CheckedChanged += new System.EventHandler(this.rdBtnSori_CheckedChanged);
            // 
            // dgvSorozat
            // 
            this.dgvSorozat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvSorozat, "dgvSorozat");
            this.dgvSorozat.MultiSelect = false;
            this.dgvSorozat.Name = "dgvSorozat";
            this.dgvSorozat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSorozat_CellClick);
            this.dgvSorozat.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSorozat_CellDoubleClick);
            this.dgvSorozat.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.dgvSorozat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.dgvSorozat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // games
            // 
            this.games.Controls.Add(this.dgvGames);
            resources.ApplyResources(this.games, "games");
            this.games.Name = "games";
            this.games.UseVisualStyleBackColor = true;
            // 
            // dgvGames
            // 
            this.dgvGames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvGames, "dgvGames");
            this.dgvGames.MultiSelect = false;
            this.dgvGames.Name = "dgvGames";
            this.dgvGames.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGames_CellClick);
            this.dgvGames.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGames_CellDoubleClick);
            this.dgvGames.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.dgvGames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.dgvGames.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // progs
            // 
            this.progs.Controls.Add(this.dgvProgs);
            resources.ApplyResources(this.progs, "progs");
            this.progs.Name = "progs";
            this.progs.UseVisualStyleBackColor = true;
            // 
            // dgvProgs
            // 
            this.dgvProgs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvProgs, "dgvProgs");
            this.dgvProgs.MultiSelect = false;
            this.dgvProgs.Name = "dgvProgs";
            this.dgvProgs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProgs_CellClick);
            this.dgvProgs.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProgs_CellDoubleClick);
            this.dgvProgs.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.dgvProgs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.dgvProgs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // vhs
            // 
            this.vhs.Controls.Add(this.dgvVHS);
            resources.ApplyResources(this.vhs, "vhs");
            this.vhs.Name = "vhs";
            this.vhs.UseVisualStyleBackColor = true;
            // 
            // dgvVHS
            // 
            this.dgvVHS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvVHS, "dgvVHS");
            this.dgvVHS.MultiSelect = false;
            this.dgvVHS.Name = "dgvVHS";
            this.dgvVHS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVHS_CellClick);
            this.dgvVHS.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVHS_CellDoubleClick);
            this.dgvVHS.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.dgvVHS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.dgvVHS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // konyv
            // 
            this.konyv.Controls.Add(this.dgvKonyv);
            resources.ApplyResources(this.konyv, "konyv");
            this.konyv.Name = "konyv";
            this.konyv.UseVisualStyleBackColor = true;
            // 
            // dgvKonyv
            // 
            this.dgvKonyv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvKonyv, "dgvKonyv");
            this.dgvKonyv.MultiSelect = false;
            this.dgvKonyv.Name = "dgvKonyv";
            this.dgvKonyv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKonyv_CellClick);
            this.dgvKonyv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKonyv_CellDoubleClick);
            this.dgvKonyv.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.dgvKonyv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.dgvKonyv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // Ekonyv
            // 
            this.Ekonyv.Controls.Add(this.dgvEKonyv);
            resources.ApplyResources(this.Ekonyv, "Ekonyv");
            this.Ekonyv.Name = "Ekonyv";
            this.Ekonyv.UseVisualStyleBackColor = true;
            // 
            // dgvEKonyv
            // 
            this.dgvEKonyv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvEKonyv, "dgvEKonyv");
            this.dgvEKonyv.MultiSelect = false;
            this.dgvEKonyv.Name = "dgvEKonyv";
            this.dgvEKonyv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEKonyv_CellClick);
            this.dgvEKonyv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEKonyv_CellDoubleClick);
            this.dgvEKonyv.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.dgvEKonyv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.dgvEKonyv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // bakelit
            // 
            this.bakelit.Controls.Add(this.dgvBakelit);
            resources.ApplyResources(this.bakelit, "bakelit");
            this.bakelit.Name = "bakelit";
            this.bakelit.UseVisualStyleBackColor = true;
            // 
            // dgvBakelit
            // 
            this.dgvBakelit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvBakelit, "dgvBakelit");
            this.dgvBakelit.MultiSelect = false;
            this.dgvBakelit.Name = "dgvBakelit";
            this.dgvBakelit.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBakelit_CellClick);
            this.dgvBakelit.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBakelit_CellDoubleClick);
            this.dgvBakelit.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.dgvBakelit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.dgvBakelit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // egyedi
            // 
            this.egyedi.Controls.Add(this.cmbBxEgyeniTablaKivalasztasa);
            this.egyedi.Controls.Add(this.lblEgyeniTablaKivalasztasa);
            this.egyedi.Controls.Add(this.dgvEgyedi);
            resources.ApplyResources(this.egyedi, "egyedi");
            this.egyedi.Name = "egyedi";
            this.egyedi.UseVisualStyleBackColor = true;
            // 
            // cmbBxEgyeniTablaKivalasztasa
            // 
            this.cmbBxEgyeniTablaKivalasztasa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBxEgyeniTablaKivalasztasa.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBxEgyeniTablaKivalasztasa, "cmbBxEgyeniTablaKivalasztasa");
            this.cmbBxEgyeniTablaKivalasztasa.Name = "cmbBxEgyeniTablaKivalasztasa";
            this.cmbBxEgyeniTablaKivalasztasa.SelectedIndexChanged += new System.EventHandler(this.cmbBxEgyeniTablaKivalasztasa_SelectedIndexChanged);
            // 
            // lblEgyeniTablaKivalasztasa
            // 
            resources.ApplyResources(this.lblEgyeniTablaKivalasztasa, "lblEgyeniTablaKivalasztasa");
            this.lblEgyeniTablaKivalasztasa.Name = "lblEgyeniTablaKivalasztasa";
            // 
            // dgvEgyedi
            // 
            this.dgvEgyedi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvEgyedi, "dgvEgyedi");
            this.dgvEgyedi.MultiSelect = false;
            this.dgvEgyedi.Name = "dgvEgyedi";
            this.dgvEgyedi.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEgyedi_CellClick);
            this.dgvEgyedi.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEgyedi_CellDoubleClick);
            this.dgvEgyedi.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGV_UserDeletingRow);
            this.dgvEgyedi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DGV_KeyDown);
            this.dgvEgyedi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGV_KeyPress);
            // 
            // IconImg
            // 
            this.IconImg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IconImg.ImageStream")));
            this.IconImg.TransparentColor = System.Drawing.Color.Transparent;
            this.IconImg.Images.SetKeyName(0, "icons8-music-record-32.png");
            this.IconImg.Images.SetKeyName(1, "icons8-various-32.png");
            this.IconImg.Images.SetKeyName(2, "icons8-movie-32.png");
            this.IconImg.Images.SetKeyName(3, "icons8-adult-32.png");
            this.IconImg.Images.SetKeyName(4, "icons8-series-32.png");
            this.IconImg.Images.SetKeyName(5, "icons8-games-32.png");
            this.IconImg.Images.SetKeyName(6, "icons8-software-32.png");
            this.IconImg.Images.SetKeyName(7, "icons8-VHS-32.png");
            this.IconImg.Images.SetKeyName(8, "icons8-book-32.png");
            this.IconImg.Images.SetKeyName(9, "icons8-ebook-32.png");
            this.IconImg.Images.SetKeyName(10, "icons8-vinyl-32.png");
            // 
            // lbltalalat_van
            // 
            resources.ApplyResources(this.lbltalalat_van, "lbltalalat_van");
            this.lbltalalat_van.Name = "lbltalalat_van";
            // 
            // KeresesToolbar
            // 
            resources.ApplyResources(this.KeresesToolbar, "KeresesToolbar");
            this.KeresesToolbar.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.KeresesToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblKereses,
            this.txtBxKeresoMezo,
            this.lblTartalmazza,
            this.cmbBxKeresesOszlopban});
            this.KeresesToolbar.Name = "KeresesToolbar";
            // 
            // lblKereses
            // 
            this.lblKereses.Name = "lblKereses";
            resources.ApplyResources(this.lblKereses, "lblKereses");
            // 
            // txtBxKeresoMezo
            // 
            this.txtBxKeresoMezo.Name = "txtBxKeresoMezo";
            resources.ApplyResources(this.txtBxKeresoMezo, "txtBxKeresoMezo");
            this.txtBxKeresoMezo.TextChanged += new System.EventHandler(this.txtBoxKeresoMezo_TextChanged);
            // 
            // lblTartalmazza
            // 
            this.lblTartalmazza.Name = "lblTartalmazza";
            resources.ApplyResources(this.lblTartalmazza, "lblTartalmazza");
            // 
            // cmbBxKeresesOszlopban
            // 
            this.cmbBxKeresesOszlopban.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBxKeresesOszlopban.Name = "cmbBxKeresesOszlopban";
            resources.ApplyResources(this.cmbBxKeresesOszlopban, "cmbBxKeresesOszlopban");
            this.cmbBxKeresesOszlopban.SelectedIndexChanged += new System.EventHandler(this.comBoxKeresesOszlopban_SelectedIndexChanged);
            // 
            // olvasas
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.KeresesToolbar);
            this.Controls.Add(this.IkonToolBar);
            this.Controls.Add(this.lbltalalat_van);
            this.Controls.Add(this.tbCtrlOlvasas);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "olvasas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.olvasas_FormClosed);
            this.Load += new System.EventHandler(this.Listazo_Load);
            this.Resize += new System.EventHandler(this.olvasas_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.IkonToolBar.ResumeLayout(false);
            this.IkonToolBar.PerformLayout();
            this.tbCtrlOlvasas.ResumeLayout(false);
            this.zeneiAlbum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zeneiAlbumListBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeneiAlbumListBox1)).EndInit();
            this.zeneiVal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ValogatasdataGridView)).EndInit();
            this.Film.ResumeLayout(false);
            this.FilmTipusa.ResumeLayout(false);
            this.FilmTipusa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilmek)).EndInit();
            this.XXXFilm.ResumeLayout(false);
            this.XXXTipus.ResumeLayout(false);
            this.XXXTipus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXXXFilm)).EndInit();
            this.Sori.ResumeLayout(false);
            this.SoriTipusa.ResumeLayout(false);
            this.SoriTipusa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSorozat)).EndInit();
            this.games.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGames)).EndInit();
            this.progs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgs)).EndInit();
            this.vhs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVHS)).EndInit();
            this.konyv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKonyv)).EndInit();
            this.Ekonyv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEKonyv)).EndInit();
            this.bakelit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBakelit)).EndInit();
            this.egyedi.ResumeLayout(false);
            this.egyedi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEgyedi)).EndInit();
            this.KeresesToolbar.ResumeLayout(false);
            this.KeresesToolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
