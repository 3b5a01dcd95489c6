using System;
using System.Drawing;
using System.Windows.Forms;

namespace MediaCatalog
{
    public partial class MediaEntryForm : Form
    {
        /// <summary>
        /// Some Name strings differ from their fields; lookups by name must use the strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MediaEntryForm));
            this.btnRogzitUjAdat = new System.Windows.Forms.Button();
            this.btnRogzitKilep = new System.Windows.Forms.Button();
            this.btnNemRogzitKilep = new System.Windows.Forms.Button();
            this.tbCtrlFelvitel = new System.Windows.Forms.TabControl();
            this.upZeneiAlbum = new System.Windows.Forms.TabPage();
            this.chkBxAlbumLossless = new System.Windows.Forms.CheckBox();
            this.mskdTxtBxAlbumSzamHossza = new System.Windows.Forms.MaskedTextBox();
            this.cmbBxAlbumStilus = new System.Windows.Forms.ComboBox();
            this.lblAlbumStilus = new System.Windows.Forms.Label();
            this.ChkBxalbumCDBeallit = new System.Windows.Forms.CheckBox();
            this.chkBxAlbumCimAzonos = new System.Windows.Forms.CheckBox();
            this.chkBxAlbumZenekarAzonos = new System.Windows.Forms.CheckBox();
            this.cmbBxSzamTomoritese = new System.Windows.Forms.ComboBox();
            this.cmbBxCDAzonosito = new System.Windows.Forms.ComboBox();
            this.cmbBxAlbumSzamMerete = new System.Windows.Forms.ComboBox();
            this.cmbBxAlbumSzamCime = new System.Windows.Forms.ComboBox();
            this.cmbBxAlbumCime = new System.Windows.Forms.ComboBox();
            this.cmbBxAlbumZenekarNeve = new System.Windows.Forms.ComboBox();
            this.lblalbumCDAzonosito = new System.Windows.Forms.Label();
            this.lblSzamTomoritese = new System.Windows.Forms.Label();
            this.lblalbumSzamMerete = new System.Windows.Forms.Label();
            this.lblalbumSzamHossza = new System.Windows.Forms.Label();
            this.lblalbumSzamCime = new System.Windows.Forms.Label();
            this.lblalbumCime = new System.Windows.Forms.Label();
            this.lblalbumZenekarNeve = new System.Windows.Forms.Label();
            this.upZeneiVal = new System.Windows.Forms.TabPage();
            this.chkBxValogatasLossless = new System.Windows.Forms.CheckBox();
            this.mskdTxtBxValogatasIdo = new System.Windows.Forms.MaskedTextBox();
            this.cmbBxValogatasStilus = new System.Windows.Forms.ComboBox();
            this.lblValogatasStilus = new System.Windows.Forms.Label();
            this.chkBxValogatasAlbumCimAzonos = new System.Windows.Forms.CheckBox();
            this.chkBxValogatasZenekarAzonos = new System.Windows.Forms.CheckBox();
            this.cmbBxValogatasSzamTomoritese = new System.Windows.Forms.ComboBox();
            this.cmbBxValogatasCDAzonosito = new System.Windows.Forms.ComboBox();
            this.cmbBxValogatasSzamMerete = new System.Windows.Forms.ComboBox();
            this.cmbBxValogatasSzamCime = new System.Windows.Forms.ComboBox();
            this.cmbBxValogatasAlbumCim = new System.Windows.Forms.ComboBox();
            this.cmbBxValogatasZenekarNeve = new System.Windows.Forms.ComboBox();
            this.lblvalogatasCDAzonosito = new System.Windows.Forms.Label();
            this.lblvalogatasSzamTomoritese = new System.Windows.Forms.Label();
            this.lblvalogatasSzamMerete = new System.Windows.Forms.Label();
            this.lblvalogatasSzamHossza = new System.Windows.Forms.Label();
            this.lblvalogatasSzamCime = new System.Windows.Forms.Label();
            this.lblvalogatasAlbumCime = new System.Windows.Forms.Label();
            this.lblvalogatasZenekarNeve = new System.Windows.Forms.Label();
            this.upFilm = new System.Windows.Forms.TabPage();
            this.dvdCopyCountBox = new System.Windows.Forms.MaskedTextBox();
            this.vScrBDVD = new System.Windows.Forms.VScrollBar();
            this.btnFilmStilusHozzaad = new System.Windows.Forms.Button();
            this.cmbBxFilmStilusLista = new System.Windows.Forms.ComboBox();
            this.btnFilmFeliratHozzaad = new System.Windows.Forms.Button();
            this.cmbBxFilmFeliratLista = new System.Windows.Forms.ComboBox();
            this.btnFilmHangHozzaad = new System.Windows.Forms.Button();
            this.cmbBxFilmHangLista = new System.Windows.Forms.ComboBox();
            this.btnListakbolTorol = new System.Windows.Forms.Button();
            this.dvdDurationBox = new System.Windows.Forms.MaskedTextBox();
            this.lblFilmIdo = new System.Windows.Forms.Label();
            this.lblDbDVD = new System.Windows.Forms.Label();
            this.lstBxFilmStilus = new System.Windows.Forms.ListBox();
            this.lstBxFilmFelirat = new System.Windows.Forms.ListBox();
            this.lstBxFilmHang = new System.Windows.Forms.ListBox();
            this.lblFilmFelirat = new System.Windows.Forms.Label();
            this.lblFilmStilus = new System.Windows.Forms.Label();
            this.lblFilmHang = new System.Windows.Forms.Label();
            this.cmbBxDVDEredetiCime = new System.Windows.Forms.ComboBox();
            this.dvdTitleBox = new System.Windows.Forms.ComboBox();
            this.lblDVDEredetiCime = new System.Windows.Forms.Label();
            this.lblDVDCime = new System.Windows.Forms.Label();
            this.FilmTipusa = new System.Windows.Forms.GroupBox();
            this.uhdRadioButton = new System.Windows.Forms.RadioButton();
            this.hdRadioButton = new System.Windows.Forms.RadioButton();
            this.rdBtnDivX = new System.Windows.Forms.RadioButton();
            this.dvdRadioButton = new System.Windows.Forms.RadioButton();
            this.upXXXFilm = new System.Windows.Forms.TabPage();
            this.adultDvdCopyCountBox = new System.Windows.Forms.MaskedTextBox();
            this.vScrBXXX = new System.Windows.Forms.VScrollBar();
            this.btnXXXFilmStilusHozzaad = new System.Windows.Forms.Button();
            this.cmbBxXXXFilmStilusLista = new System.Windows.Forms.ComboBox();
            this.btnXXXFilmFeliratHozzaad = new System.Windows.Forms.Button();
            this.cmbBxXXXFilmFeliratLista = new System.Windows.Forms.ComboBox();
            this.btnXXXFilmHangHozzaad = new System.Windows.Forms.Button();
            this.cmbBxXXXFilmHangLista = new System.Windows.Forms.ComboBox();
            this.btnXXXListakbolTorol = new System.Windows.Forms.Button();
            this.adultDvdDurationBox = new System.Windows.Forms.MaskedTextBox();
            this.lblXXXFilmIdo = new System.Windows.Forms.Label();
            this.lblXXXDbDVD = new System.Windows.Forms.Label();
            this.lstBxXXXFilmStilus = new System.Windows.Forms.ListBox();
            this.lstBxXXXFilmFelirat = new System.Windows.Forms.ListBox();
            this.lstBxXXXFilmHang = new System.Windows.Forms.ListBox();
            this.lblXXXFilmFelirat = new System.Windows.Forms.Label();
            this.lblXXXFilmStilus = new System.Windows.Forms.Label();
            this.lblXXXFilmHang = new System.Windows.Forms.Label();
            this.cmbBxXXXEredetiCime = new System.Windows.Forms.ComboBox();
            this.cmbBxXXXCime = new System.Windows.Forms.ComboBox();
            this.lblXXXEredetiCime = new System.Windows.Forms.Label();
            this.lblXXXCime = new System.Windows.Forms.Label();
            this.XXXFilmTipusa = new System.Windows.Forms.GroupBox();
            this.adultUhdRadioButton = new System.Windows.Forms.RadioButton();
            this.adultHdRadioButton = new System.Windows.Forms.RadioButton();
            this.adultDivXRadioButton = new System.Windows.Forms.RadioButton();
            this.adultDvdRadioButton = new System.Windows.Forms.RadioButton();
            this.upSori = new System.Windows.Forms.TabPage();
            this.cmbBxSoriEredetiCime = new System.Windows.Forms.ComboBox();
            this.cmbBxSoriCime = new System.Windows.Forms.ComboBox();
            this.lblSoriEredetiCime = new System.Windows.Forms.Label();
            this.lblSoriCime = new System.Windows.Forms.Label();
            this.mskdSoriDbDVD = new System.Windows.Forms.MaskedTextBox();
            this.vScrBDivX = new System.Windows.Forms.VScrollBar();
            this.btnSoriStilusHozzaad = new System.Windows.Forms.Button();
            this.cmbBxSoriStilusLista = new System.Windows.Forms.ComboBox();
            this.btnSoriFeliratHozzaad = new System.Windows.Forms.Button();
            this.cmbBxSoriFeliratLista = new System.Windows.Forms.ComboBox();
            this.btnSoriHangHozzaad = new System.Windows.Forms.Button();
            this.cmbBxSoriHangLista = new System.Windows.Forms.ComboBox();
            this.btnSoriListakbolTorol = new System.Windows.Forms.Button();
            this.mskdTxtBxSoriIdo = new System.Windows.Forms.MaskedTextBox();
            this.lblSoriIdo = new System.Windows.Forms.Label();
            this.lblSoriDbDVD = new System.Windows.Forms.Label();
            this.lstBxSoriStilus = new System.Windows.Forms.ListBox();
            this.lstBxSoriFelirat = new System.Windows.Forms.ListBox();
            this.lstBxSoriHang = new System.Windows.Forms.ListBox();
            this.lblSoriFelirat = new System.Windows.Forms.Label();
            this.lblSoriStilus = new System.Windows.Forms.Label();
            this.lblSoriHang = new System.Windows.Forms.Label();
            this.cmbBxSoriReszEredetiCime = new System.Windows.Forms.ComboBox();
            this.cmbBxSoriReszCime = new System.Windows.Forms.ComboBox();
            this.lblSoriReszEredetiCime = new System.Windows.Forms.Label();
            this.lblSoriReszCime = new System.Windows.Forms.Label();
            this.SoriFilmTipusa = new System.Windows.Forms.GroupBox();
            this.rdBtnUHDSori = new System.Windows.Forms.RadioButton();
            this.rdBtnHDSori = new System.Windows.Forms.RadioButton();
            this.rdBtnDivXSori = new System.Windows.Forms.RadioButton();
            this.rdBtnDVDSori = new System.Windows.Forms.RadioButton();
            this.upGames = new System.Windows.Forms.TabPage();
            this.mskdGameDbDVD = new System.Windows.Forms.MaskedTextBox();
            this.vScrBGame = new System.Windows.Forms.VScrollBar();
            this.lblGameDbDVD = new System.Windows.Forms.Label();
            this.cmbBxGame = new System.Windows.Forms.ComboBox();
            this.cmbBxGameKod = new System.Windows.Forms.ComboBox();
            this.lblGame = new System.Windows.Forms.Label();
            this.lblGameKod = new System.Windows.Forms.Label();
            this.cmbBxGameMeret = new System.Windows.Forms.ComboBox();
            this.cmbBxGameMegjegyzes = new System.Windows.Forms.ComboBox();
            this.cmbBxGameNev = new System.Windows.Forms.ComboBox();
            this.lblGameMeret = new System.Windows.Forms.Label();
            this.lblGameMegjegyzes = new System.Windows.Forms.Label();
            this.lblGameNev = new System.Windows.Forms.Label();
            this.upProgs = new System.Windows.Forms.TabPage();
            this.mskdPrgDbDVD = new System.Windows.Forms.MaskedTextBox();
            this.vScrBPrg = new System.Windows.Forms.VScrollBar();
            this.lblPrgDbDVD = new System.Windows.Forms.Label();
            this.cmbBxPrg = new System.Windows.Forms.ComboBox();
            this.cmbBxPrgCDAzonosito = new System.Windows.Forms.ComboBox();
            this.lblPrg = new System.Windows.Forms.Label();
            this.lblPrgKod = new System.Windows.Forms.Label();
            this.cmbBxPrgMeret = new System.Windows.Forms.ComboBox();
            this.cmbBxPrgMegjegyzes = new System.Windows.Forms.ComboBox();
            this.cmbBxPrgNev = new System.Windows.Forms.ComboBox();
            this.lblPrgMeret = new System.Windows.Forms.Label();
            this.lblPrgMegjegyzes = new System.Windows.Forms.Label();
            this.lblPrgNev = new System.Windows.Forms.Label();
            this.upVHS = new System.Windows.Forms.TabPage();
            this.mskdTxtBxVHSKezdes = new System.Windows.Forms.MaskedTextBox();
            this.mskdTxtBxVHSHossz = new System.Windows.Forms.MaskedTextBox();
            this.cmbBxVHSStilus = new System.Windows.Forms.ComboBox();
            this.lblVHSStilus = new System.Windows.Forms.Label();
            this.lblVHSKezdes = new System.Windows.Forms.Label();
            this.cmbBxVHSKazettaSzama = new System.Windows.Forms.ComboBox();
            this.lblVHSKazettaSzama = new System.Windows.Forms.Label();
            this.cmbBxVHSFelirat = new System.Windows.Forms.ComboBox();
            this.lblVHSHossz = new System.Windows.Forms.Label();
            this.lblVHSFelirat = new System.Windows.Forms.Label();
            this.cmbBxVHSNyelv = new System.Windows.Forms.ComboBox();
            this.cmbBxVHSEredetiCim = new System.Windows.Forms.ComboBox();
            this.cmbBxVHSCim = new System.Windows.Forms.ComboBox();
            this.lblVHSNyelv = new System.Windows.Forms.Label();
            this.lblVHSEredetiCim = new System.Windows.Forms.Label();
            this.lblVHSCim = new System.Windows.Forms.Label();
            this.upKonyv = new System.Windows.Forms.TabPage();
            this.cmbBxBookIro = new System.Windows.Forms.ComboBox();
            this.lblBookIro = new System.Windows.Forms.Label();
            this.chkBxElolvasva = new System.Windows.Forms.CheckBox();
            this.cmbBxBookSorozatResze = new System.Windows.Forms.ComboBox();
            this.lblBookSorozatResze = new System.Windows.Forms.Label();
            this.cmbBxBookStilus = new System.Windows.Forms.ComboBox();
            this.lblBookStilus = new System.Windows.Forms.Label();
            this.cmbBxBookMegjelenes = new System.Windows.Forms.ComboBox();
            this.lblBookMegjelenes = new System.Windows.Forms.Label();
            this.cmbBxBookOldalszam = new System.Windows.Forms.ComboBox();
            this.cmbBxBookNyelv = new System.Windows.Forms.ComboBox();
            this.lblBookOldalszam = new System.Windows.Forms.Label();
            this.lblBookNyelv = new System.Windows.Forms.Label();
            this.cmbBxBookEredetiCim = new System.Windows.Forms.ComboBox();
            this.cmbBxBookCim = new System.Windows.Forms.ComboBox();
            this.lblBookEredetiCim = new System.Windows.Forms.Label();
            this.lblBookCim = new System.Windows.Forms.Label();
            this.upEKonyv = new System.Windows.Forms.TabPage();
            this.cmbBxEBookSorozatResze = new System.Windows.Forms.ComboBox();
            this.lblEBookSorozatResze = new System.Windows.Forms.Label();
            this.chkBxEBookElolvasva = new System.Windows.Forms.CheckBox();
            this.cmbBxEBookStilus = new System.Windows.Forms.ComboBox();
            this.lblEBookStilus = new System.Windows.Forms.Label();
            this.cmbBxEBookMegjelenes = new System.Windows.Forms.ComboBox();
            this.lblEBookMegjelenes = new System.Windows.Forms.Label();
            this.cmbBxEBookOldalszam = new System.Windows.Forms.ComboBox();
            this.lblEBookOldalszam = new System.Windows.Forms.Label();
            this.cmbBxEBookNyelv = new System.Windows.Forms.ComboBox();
            this.cmbBxEBookEredetiCim = new System.Windows.Forms.ComboBox();
            this.lblEBookNyelv = new System.Windows.Forms.Label();
            this.lblEBookEredetiCim = new System.Windows.Forms.Label();
            this.cmbBxEBookCim = new System.Windows.Forms.ComboBox();
            this.cmbBxEBookIro = new System.Windows.Forms.ComboBox();
            this.lblEBookCim = new System.Windows.Forms.Label();
            this.lblEBookIro = new System.Windows.Forms.Label();
            this.upBakelit = new System.Windows.Forms.TabPage();
            this.cmbBxBakelitStilus = new System.Windows.Forms.ComboBox();
            this.lblBakelitStilus = new System.Windows.Forms.Label();
            this.mskdTxtBxBakelitHossz = new System.Windows.Forms.MaskedTextBox();
            this.chkBxBakelitAlbumAzonos = new System.Windows.Forms.CheckBox();
            this.chkBxBakelitZenekarAzonos = new System.Windows.Forms.CheckBox();
            this.cmbBxBakelitFordulat = new System.Windows.Forms.ComboBox();
            this.cmbBxBakelitSzamCime = new System.Windows.Forms.ComboBox();
            this.cmbBxBakelitAlbum = new System.Windows.Forms.ComboBox();
            this.cmbBxBakelitEloado = new System.Windows.Forms.ComboBox();
            this.lblBakelitFordulat = new System.Windows.Forms.Label();
            this.lblBakelitIdo = new System.Windows.Forms.Label();
            this.lblBakelitSzamCime = new System.Windows.Forms.Label();
            this.lblBakelitAlbum = new System.Windows.Forms.Label();
            this.lblBakelitEloado = new System.Windows.Forms.Label();
            this.upSajat = new System.Windows.Forms.TabPage();
            this.btnSajatOszlopAtnevez = new System.Windows.Forms.Button();
            this.btnSajatOszlopEltavolitasa = new System.Windows.Forms.Button();
            this.btnSajatOszlopHozzaadasa = new System.Windows.Forms.Button();
            this.lstBxSajatOszlopnevek = new System.Windows.Forms.ListBox();
            this.lblSajatTablanevek = new System.Windows.Forms.Label();
            this.cmbBxSajatTablaOszlopAdatFelvitel = new System.Windows.Forms.ComboBox();
            this.cmbBxSajatOszlopNev = new System.Windows.Forms.ComboBox();
            this.cmbBxSajatTablanev = new System.Windows.Forms.ComboBox();
            this.lblSajatTablaOszlopAdatFelvitel = new System.Windows.Forms.Label();
            this.lblSajatOszlopNev = new System.Windows.Forms.Label();
            this.lblSajatTablanev = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnEgyebAdat = new System.Windows.Forms.Button();
            this.btnMediaInfo = new System.Windows.Forms.Button();
            this.btnIMDB = new System.Windows.Forms.Button();
            this.tbCtrlFelvitel.SuspendLayout();
            this.upZeneiAlbum.SuspendLayout();
            this.upZeneiVal.SuspendLayout();
            this.upFilm.SuspendLayout();
            this.FilmTipusa.SuspendLayout();
            this.upXXXFilm.SuspendLayout();
            this.XXXFilmTipusa.SuspendLayout();
            this.upSori.SuspendLayout();
            this.SoriFilmTipusa.SuspendLayout();
            this.upGames.SuspendLayout();
            this.upProgs.SuspendLayout();
            this.upVHS.SuspendLayout();
            this.upKonyv.SuspendLayout();
            this.upEKonyv.SuspendLayout();
            this.upBakelit.SuspendLayout();
            this.upSajat.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRogzitUjAdat
            // 
            this.btnRogzitUjAdat.AutoSize = true;
            this.btnRogzitUjAdat.Location = new System.Drawing.Point(400, 389);
            this.btnRogzitUjAdat.Name = "btnRogzitUjAdat";
            this.btnRogzitUjAdat.Size = new System.Drawing.Size(75, 23);
            this.btnRogzitUjAdat.TabIndex = 21;
            this.btnRogzitUjAdat.Tag = "";
            this.btnRogzitUjAdat.Text = "rogzitUjAdat";
            this.btnRogzitUjAdat.UseVisualStyleBackColor = true;
            this.btnRogzitUjAdat.Click += new System.EventHandler(this.rogzitUjAdat_Click);
            // 
            // btnRogzitKilep
            // 
            this.btnRogzitKilep.AutoSize = true;
            this.btnRogzitKilep.Location = new System.Drawing.Point(530, 389);
            this.btnRogzitKilep.Name = "btnRogzitKilep";
            this.btnRogzitKilep.Size = new System.Drawing.Size(75, 23);
            this.btnRogzitKilep.TabIndex = 22;
            this.btnRogzitKilep.Text = "rogzitKilep";
            this.btnRogzitKilep.UseVisualStyleBackColor = true;
            this.btnRogzitKilep.Click += new System.EventHandler(this.rogzitKilep_Click);
            // 
            // btnNemRogzitKilep
            // 
            this.btnNemRogzitKilep.AutoSize = true;
            this.btnNemRogzitKilep.Location = new System.Drawing.Point(667, 389);
            this.btnNemRogzitKilep.Name = "btnNemRogzitKilep";
            this.btnNemRogzitKilep.Size = new System.Drawing.Size(90, 23);
            this.btnNemRogzitKilep.TabIndex = 23;
            this.btnNemRogzitKilep.Text = "nemRogzitKilep";
            this.btnNemRogzitKilep.UseVisualStyleBackColor = true;
            this.btnNemRogzitKilep.Click += new System.EventHandler(this.nemRogzitKilep_Click);
            // 
            // tbCtrlFelvitel
            // 
            this.tbCtrlFelvitel.Controls.Add(this.upZeneiAlbum);
            this.tbCtrlFelvitel.Controls.Add(this.upZeneiVal);
            this.tbCtrlFelvitel.Controls.Add(this.upFilm);
            this.tbCtrlFelvitel.Controls.Add(this.upXXXFilm);
            this.tbCtrlFelvitel.Controls.Add(this.upSori);
            this.tbCtrlFelvitel.Controls.Add(this.upGames);
            this.tbCtrlFelvitel.Controls.Add(this.upProgs);
            this.tbCtrlFelvitel.Controls.Add(this.upVHS);
            this.tbCtrlFelvitel.Controls.Add(this.upKonyv);
            this.tbCtrlFelvitel.Controls.Add(this.upEKonyv);
            this.tbCtrlFelvitel.Controls.Add(this.upBakelit);
            this.tbCtrlFelvitel.Controls.Add(this.upSajat);
            this.tbCtrlFelvitel.ImageList = this.imageList1;
            this.tbCtrlFelvitel.Location = new System.Drawing.Point(0, 0);
            this.tbCtrlFelvitel.Name = "tbCtrlFelvitel";
            this.tbCtrlFelvitel.SelectedIndex = 0;
            this.tbCtrlFelvitel.Size = new System.Drawing.Size(779, 375);
            this.tbCtrlFelvitel.TabIndex = 11;
            this.tbCtrlFelvitel.SelectedIndexChanged += new System.EventHandler(this.tbCtrlFelvitel_SelectedIndexChanged);
            // 
            // upZeneiAlbum
            // 
            this.upZeneiAlbum.Controls.Add(this.chkBxAlbumLossless);
            this.upZeneiAlbum.Controls.Add(this.mskdTxtBxAlbumSzamHossza);
            this.upZeneiAlbum.Controls.Add(this.cmbBxAlbumStilus);
            this.upZeneiAlbum.Controls.Add(this.lblAlbumStilus);
            this.upZeneiAlbum.Controls.Add(this.ChkBxalbumCDBeallit);
            this.upZeneiAlbum.Controls.Add(this.chkBxAlbumCimAzonos);
            this.upZeneiAlbum.Controls.Add(this.chkBxAlbumZenekarAzonos);
            this.upZeneiAlbum.Controls.Add(this.cmbBxSzamTomoritese);
            this.upZeneiAlbum.Controls.Add(this.cmbBxCDAzonosito);
            this.upZeneiAlbum.Controls.Add(this.cmbBxAlbumSzamMerete);
            this.upZeneiAlbum.Controls.Add(this.cmbBxAlbumSzamCime);
            this.upZeneiAlbum.Controls.Add(this.cmbBxAlbumCime);
            this.upZeneiAlbum.Controls.Add(this.cmbBxAlbumZenekarNeve);
            this.upZeneiAlbum.Controls.Add(this.lblalbumCDAzonosito);
            this.upZeneiAlbum.Controls.Add(this.lblSzamTomoritese);
            this.upZeneiAlbum.Controls.Add(this.lblalbumSzamMerete);
            this.upZeneiAlbum.Controls.Add(this.lblalbumSzamHossza);
            this.upZeneiAlbum.Controls.Add(this.lblalbumSzamCime);
            this.upZeneiAlbum.Controls.Add(this.lblalbumCime);
            this.upZeneiAlbum.Controls.Add(this.lblalbumZenekarNeve);
            this.upZeneiAlbum.ImageIndex = 0;
            this.upZeneiAlbum.Location = new System.Drawing.Point(4, 23);
            this.upZeneiAlbum.Name = "upZeneiAlbum";
            this.upZeneiAlbum.Padding = new System.Windows.Forms.Padding(3);
            this.upZeneiAlbum.Size = new System.Drawing.Size(771, 348);
            this.upZeneiAlbum.TabIndex = 0;
            this.upZeneiAlbum.Text = "upZeneiAlbum";
            this.upZeneiAlbum.UseVisualStyleBackColor = true;
            // 
            // chkBxAlbumLossless
            // 
            this.chkBxAlbumLossless.AutoSize = true;
            this.chkBxAlbumLossless.Location = new System.Drawing.Point(394, 259);
            this.chkBxAlbumLossless.Name = "chkBxAlbumLossless";
            this.chkBxAlbumLossless.Size = new System.Drawing.Size(125, 17);
            this.chkBxAlbumLossless.TabIndex = 12;
            this.chkBxAlbumLossless.Text = "chkBxAlbumLossless";
            this.chkBxAlbumLossless.UseVisualStyleBackColor = true;
            // 
            // mskdTxtBxAlbumSzamHossza
            // 
            this.mskdTxtBxAlbumSzamHossza.Location = new System.Drawing.Point(394, 103);
            this.mskdTxtBxAlbumSzamHossza.Mask = "00:00:00";
            this.mskdTxtBxAlbumSzamHossza.Name = "mskdTxtBxAlbumSzamHossza";
            this.mskdTxtBxAlbumSzamHossza.PromptChar = '0';
            this.mskdTxtBxAlbumSzamHossza.Size = new System.Drawing.Size(62, 20);
            this.mskdTxtBxAlbumSzamHossza.TabIndex = 4;
            this.mskdTxtBxAlbumSzamHossza.ValidatingType = typeof(System.DateTime);
            this.mskdTxtBxAlbumSzamHossza.TextChanged += new System.EventHandler(this.IdoEllenorzese);
            this.mskdTxtBxAlbumSzamHossza.Leave += new System.EventHandler(this.mskdTxtBxAlbumSzamHossza_Leave);
            // 
            // cmbBxAlbumStilus
            // 
            this.cmbBxAlbumStilus.FormattingEnabled = true;
            this.cmbBxAlbumStilus.Location = new System.Drawing.Point(26, 283);
            this.cmbBxAlbumStilus.MaxLength = 50;
            this.cmbBxAlbumStilus.Name = "cmbBxAlbumStilus";
            this.cmbBxAlbumStilus.Size = new System.Drawing.Size(300, 21);
            this.cmbBxAlbumStilus.TabIndex = 8;
            // 
            // lblAlbumStilus
            // 
            this.lblAlbumStilus.AutoSize = true;
            this.lblAlbumStilus.Location = new System.Drawing.Point(26, 260);
            this.lblAlbumStilus.Name = "lblAlbumStilus";
            this.lblAlbumStilus.Size = new System.Drawing.Size(71, 13);
            this.lblAlbumStilus.TabIndex = 21;
            this.lblAlbumStilus.Text = "lblAlbumStilus";
            // 
            // ChkBxalbumCDBeallit
            // 
            this.ChkBxalbumCDBeallit.AutoSize = true;
            this.ChkBxalbumCDBeallit.Location = new System.Drawing.Point(394, 190);
            this.ChkBxalbumCDBeallit.Name = "ChkBxalbumCDBeallit";
            this.ChkBxalbumCDBeallit.Size = new System.Drawing.Size(128, 17);
            this.ChkBxalbumCDBeallit.TabIndex = 9;
            this.ChkBxalbumCDBeallit.Text = "ChkBxalbumCDBeallit";
            this.ChkBxalbumCDBeallit.UseVisualStyleBackColor = true;
            this.ChkBxalbumCDBeallit.CheckedChanged += new System.EventHandler(this.ChkBxalbumSzamTomoritese_CheckedChanged);
            // 
            // chkBxAlbumCimAzonos
            // 
            this.chkBxAlbumCimAzonos.AutoSize = true;
            this.chkBxAlbumCimAzonos.Location = new System.Drawing.Point(394, 236);
            this.chkBxAlbumCimAzonos.Name = "chkBxAlbumCimAzonos";
            this.chkBxAlbumCimAzonos.Size = new System.Drawing.Size(137, 17);
            this.chkBxAlbumCimAzonos.TabIndex = 11;
            this.chkBxAlbumCimAzonos.Text = "chkBxAlbumCimAzonos";
            this.chkBxAlbumCimAzonos.UseVisualStyleBackColor = true;
            this.chkBxAlbumCimAzonos.CheckedChanged += new System.EventHandler(this.chkBxAlbumCimAzonos_CheckedChanged);
            // 
            // chkBxAlbumZenekarAzonos
            // 
            this.chkBxAlbumZenekarAzonos.AutoSize = true;
            this.chkBxAlbumZenekarAzonos.Location = new System.Drawing.Point(394, 213);
            this.chkBxAlbumZenekarAzonos.Name = "chkBxAlbumZenekarAzonos";
            this.chkBxAlbumZenekarAzonos.Size = new System.Drawing.Size(160, 17);
            this.chkBxAlbumZenekarAzonos.TabIndex = 10;
            this.chkBxAlbumZenekarAzonos.Text = "chkBxAlbumZenekarAzonos";
            this.chkBxAlbumZenekarAzonos.UseVisualStyleBackColor = true;
            this.chkBxAlbumZenekarAzonos.CheckedChanged += new System.EventHandler(this.chkBxAlbumZenekarAzonos_CheckedChanged);
            // 
            // cmbBxSzamTomoritese
            // 
            this.cmbBxSzamTomoritese.FormattingEnabled = true;
            this.cmbBxSzamTomoritese.Location = new System.Drawing.Point(394, 163);
            this.cmbBxSzamTomoritese.MaxLength = 20;
            this.cmbBxSzamTomoritese.Name = "cmbBxSzamTomoritese";
            this.cmbBxSzamTomoritese.Size = new System.Drawing.Size(300, 21);
            this.cmbBxSzamTomoritese.TabIndex = 6;
            // 
            // cmbBxCDAzonosito
            // 
            this.cmbBxCDAzonosito.FormattingEnabled = true;
            this.cmbBxCDAzonosito.Location = new System.Drawing.Point(26, 223);
            this.cmbBxCDAzonosito.MaxLength = 30;
            this.cmbBxCDAzonosito.Name = "cmbBxCDAzonosito";
            this.cmbBxCDAzonosito.Size = new System.Drawing.Size(300, 21);
            this.cmbBxCDAzonosito.TabIndex = 7;
            // 
            // cmbBxAlbumSzamMerete
            // 
            this.cmbBxAlbumSzamMerete.FormattingEnabled = true;
            this.cmbBxAlbumSzamMerete.Location = new System.Drawing.Point(26, 163);
            this.cmbBxAlbumSzamMerete.MaxLength = 100;
            this.cmbBxAlbumSzamMerete.Name = "cmbBxAlbumSzamMerete";
            this.cmbBxAlbumSzamMerete.Size = new System.Drawing.Size(300, 21);
            this.cmbBxAlbumSzamMerete.TabIndex = 5;
            // 
            // cmbBxAlbumSzamCime
            // 
            this.cmbBxAlbumSzamCime.FormattingEnabled = true;
            this.cmbBxAlbumSzamCime.Location = new System.Drawing.Point(26, 103);
            this.cmbBxAlbumSzamCime.MaxLength = 200;
            this.cmbBxAlbumSzamCime.Name = "cmbBxAlbumSzamCime";
            this.cmbBxAlbumSzamCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxAlbumSzamCime.TabIndex = 3;
            this.cmbBxAlbumSzamCime.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            // 
            // cmbBxAlbumCime
            // 
            this.cmbBxAlbumCime.FormattingEnabled = true;
            this.cmbBxAlbumCime.Location = new System.Drawing.Point(394, 43);
            this.cmbBxAlbumCime.MaxLength = 100;
            this.cmbBxAlbumCime.Name = "cmbBxAlbumCime";
            this.cmbBxAlbumCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxAlbumCime.TabIndex = 2;
            this.cmbBxAlbumCime.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxAlbumCime.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // cmbBxAlbumZenekarNeve
            // 
            this.cmbBxAlbumZenekarNeve.FormattingEnabled = true;
            this.cmbBxAlbumZenekarNeve.Location = new System.Drawing.Point(26, 43);
            this.cmbBxAlbumZenekarNeve.MaxLength = 100;
            this.cmbBxAlbumZenekarNeve.Name = "cmbBxAlbumZenekarNeve";
            this.cmbBxAlbumZenekarNeve.Size = new System.Drawing.Size(300, 21);
            this.cmbBxAlbumZenekarNeve.TabIndex = 1;
            this.cmbBxAlbumZenekarNeve.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxAlbumZenekarNeve.MouseLeave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblalbumCDAzonosito
            // 
            this.lblalbumCDAzonosito.AutoSize = true;
            this.lblalbumCDAzonosito.Location = new System.Drawing.Point(26, 200);
            this.lblalbumCDAzonosito.Name = "lblalbumCDAzonosito";
            this.lblalbumCDAzonosito.Size = new System.Drawing.Size(96, 13);
            this.lblalbumCDAzonosito.TabIndex = 6;
            this.lblalbumCDAzonosito.Text = "albumCDAzonosito";
            // 
            // lblSzamTomoritese
            // 
            this.lblSzamTomoritese.AutoSize = true;
            this.lblSzamTomoritese.Location = new System.Drawing.Point(394, 140);
            this.lblSzamTomoritese.Name = "lblSzamTomoritese";
            this.lblSzamTomoritese.Size = new System.Drawing.Size(85, 13);
            this.lblSzamTomoritese.TabIndex = 5;
            this.lblSzamTomoritese.Text = "SzamTomoritese";
            // 
            // lblalbumSzamMerete
            // 
            this.lblalbumSzamMerete.AutoSize = true;
            this.lblalbumSzamMerete.Location = new System.Drawing.Point(26, 140);
            this.lblalbumSzamMerete.Name = "lblalbumSzamMerete";
            this.lblalbumSzamMerete.Size = new System.Drawing.Size(94, 13);
            this.lblalbumSzamMerete.TabIndex = 4;
            this.lblalbumSzamMerete.Text = "albumSzamMerete";
            // 
            // lblalbumSzamHossza
            // 
            this.lblalbumSzamHossza.AutoSize = true;
            this.lblalbumSzamHossza.Location = new System.Drawing.Point(394, 80);
            this.lblalbumSzamHossza.Name = "lblalbumSzamHossza";
            this.lblalbumSzamHossza.Size = new System.Drawing.Size(96, 13);
            this.lblalbumSzamHossza.TabIndex = 3;
            this.lblalbumSzamHossza.Text = "albumSzamHossza";
            // 
            // lblalbumSzamCime
            // 
            this.lblalbumSzamCime.AutoSize = true;
            this.lblalbumSzamCime.Location = new System.Drawing.Point(26, 80);
            this.lblalbumSzamCime.Name = "lblalbumSzamCime";
            this.lblalbumSzamCime.Size = new System.Drawing.Size(84, 13);
            this.lblalbumSzamCime.TabIndex = 2;
            this.lblalbumSzamCime.Text = "albumSzamCime";
            // 
            // lblalbumCime
            // 
            this.lblalbumCime.AutoSize = true;
            this.lblalbumCime.Location = new System.Drawing.Point(394, 20);
            this.lblalbumCime.Name = "lblalbumCime";
            this.lblalbumCime.Size = new System.Drawing.Size(58, 13);
            this.lblalbumCime.TabIndex = 1;
            this.lblalbumCime.Text = "albumCime";
            // 
            // lblalbumZenekarNeve
            // 
            this.lblalbumZenekarNeve.AutoSize = true;
            this.lblalbumZenekarNeve.Location = new System.Drawing.Point(26, 20);
            this.lblalbumZenekarNeve.Name = "lblalbumZenekarNeve";
            this.lblalbumZenekarNeve.Size = new System.Drawing.Size(101, 13);
            this.lblalbumZenekarNeve.TabIndex = 0;
            this.lblalbumZenekarNeve.Text = "albumZenekarNeve";
            // 
            // upZeneiVal
            // 
            this.upZeneiVal.Controls.Add(this.chkBxValogatasLossless);
            this.upZeneiVal.Controls.Add(this.mskdTxtBxValogatasIdo);
            this.upZeneiVal.Controls.Add(this.cmbBxValogatasStilus);
            this.upZeneiVal.Controls.Add(this.lblValogatasStilus);
            this.upZeneiVal.Controls.Add(this.chkBxValogatasAlbumCimAzonos);
            this.upZeneiVal.Controls.Add(this.chkBxValogatasZenekarAzonos);
            this.upZeneiVal.Controls.Add(this.cmbBxValogatasSzamTomoritese);
            this.upZeneiVal.Controls.Add(this.cmbBxValogatasCDAzonosito);
            this.upZeneiVal.Controls.Add(this.cmbBxValogatasSzamMerete);
            this.upZeneiVal.Controls.Add(this.cmbBxValogatasSzamCime);
            this.upZeneiVal.Controls.Add(this.cmbBxValogatasAlbumCim);
            this.upZeneiVal.Controls.Add(this.cmbBxValogatasZenekarNeve);
            this.upZeneiVal.Controls.Add(this.lblvalogatasCDAzonosito);
            this.upZeneiVal.Controls.Add(this.lblvalogatasSzamTomoritese);
            this.upZeneiVal.Controls.Add(this.lblvalogatasSzamMerete);
            this.upZeneiVal.Controls.Add(this.lblvalogatasSzamHossza);
            this.upZeneiVal.Controls.Add(this.lblvalogatasSzamCime);
            this.upZeneiVal.Controls.Add(this.lblvalogatasAlbumCime);
            this.upZeneiVal.Controls.Add(this.lblvalogatasZenekarNeve);
            this.upZeneiVal.ImageIndex = 1;
            this.upZeneiVal.Location = new System.Drawing.Point(4, 23);
            this.upZeneiVal.Name = "upZeneiVal";
            this.upZeneiVal.Padding = new System.Windows.Forms.Padding(3);
            this.upZeneiVal.Size = new System.Drawing.Size(771, 348);
            this.upZeneiVal.TabIndex = 1;
            this.upZeneiVal.Text = "upZeneiVal";
            this.upZeneiVal.UseVisualStyleBackColor = true;
            // 
            // chkBxValogatasLossless
            // 
            this.chkBxValogatasLossless.AutoSize = true;
            this.chkBxValogatasLossless.Location = new System.Drawing.Point(397, 246);
            this.chkBxValogatasLossless.Name = "chkBxValogatasLossless";
            this.chkBxValogatasLossless.Size = new System.Drawing.Size(143, 17);
            this.chkBxValogatasLossless.TabIndex = 11;
            this.chkBxValogatasLossless.Text = "chkBxValogatasLossless";
            this.chkBxValogatasLossless.UseVisualStyleBackColor = true;
            // 
            // mskdTxtBxValogatasIdo
            // 
            this.mskdTxtBxValogatasIdo.Location = new System.Drawing.Point(394, 103);
            this.mskdTxtBxValogatasIdo.Mask = "00:00:00";
            this.mskdTxtBxValogatasIdo.Name = "mskdTxtBxValogatasIdo";
            this.mskdTxtBxValogatasIdo.PromptChar = '0';
            this.mskdTxtBxValogatasIdo.Size = new System.Drawing.Size(62, 20);
            this.mskdTxtBxValogatasIdo.TabIndex = 4;
            this.mskdTxtBxValogatasIdo.TextChanged += new System.EventHandler(this.IdoEllenorzese);
            this.mskdTxtBxValogatasIdo.Leave += new System.EventHandler(this.mskdTxtBxAlbumSzamHossza_Leave);
            // 
            // cmbBxValogatasStilus
            // 
            this.cmbBxValogatasStilus.FormattingEnabled = true;
            this.cmbBxValogatasStilus.Location = new System.Drawing.Point(26, 283);
            this.cmbBxValogatasStilus.MaxLength = 100;
            this.cmbBxValogatasStilus.Name = "cmbBxValogatasStilus";
            this.cmbBxValogatasStilus.Size = new System.Drawing.Size(300, 21);
            this.cmbBxValogatasStilus.TabIndex = 8;
            // 
            // lblValogatasStilus
            // 
            this.lblValogatasStilus.AutoSize = true;
            this.lblValogatasStilus.Location = new System.Drawing.Point(26, 260);
            this.lblValogatasStilus.Name = "lblValogatasStilus";
            this.lblValogatasStilus.Size = new System.Drawing.Size(89, 13);
            this.lblValogatasStilus.TabIndex = 38;
            this.lblValogatasStilus.Text = "lblValogatasStilus";
            // 
            // chkBxValogatasAlbumCimAzonos
            // 
            this.chkBxValogatasAlbumCimAzonos.AutoSize = true;
            this.chkBxValogatasAlbumCimAzonos.Location = new System.Drawing.Point(397, 223);
            this.chkBxValogatasAlbumCimAzonos.Name = "chkBxValogatasAlbumCimAzonos";
            this.chkBxValogatasAlbumCimAzonos.Size = new System.Drawing.Size(184, 17);
            this.chkBxValogatasAlbumCimAzonos.TabIndex = 10;
            this.chkBxValogatasAlbumCimAzonos.Text = "chkBxValogatasAlbumCimAzonos";
            this.chkBxValogatasAlbumCimAzonos.UseVisualStyleBackColor = true;
            this.chkBxValogatasAlbumCimAzonos.CheckedChanged += new System.EventHandler(this.chkBxValogatasAlbumCimAzonos_CheckedChanged);
            // 
            // chkBxValogatasZenekarAzonos
            // 
            this.chkBxValogatasZenekarAzonos.AutoSize = true;
            this.chkBxValogatasZenekarAzonos.Location = new System.Drawing.Point(397, 200);
            this.chkBxValogatasZenekarAzonos.Name = "chkBxValogatasZenekarAzonos";
            this.chkBxValogatasZenekarAzonos.Size = new System.Drawing.Size(178, 17);
            this.chkBxValogatasZenekarAzonos.TabIndex = 9;
            this.chkBxValogatasZenekarAzonos.Text = "chkBxValogatasZenekarAzonos";
            this.chkBxValogatasZenekarAzonos.UseVisualStyleBackColor = true;
            this.chkBxValogatasZenekarAzonos.CheckedChanged += new System.EventHandler(this.chkBxValogatasZenekarAzonos_CheckedChanged);
            // 
            // cmbBxValogatasSzamTomoritese
            // 
            this.cmbBxValogatasSzamTomoritese.FormattingEnabled = true;
            this.cmbBxValogatasSzamTomoritese.Location = new System.Drawing.Point(394, 163);
            this.cmbBxValogatasSzamTomoritese.MaxLength = 20;
            this.cmbBxValogatasSzamTomoritese.Name = "cmbBxValogatasSzamTomoritese";
            this.cmbBxValogatasSzamTomoritese.Size = new System.Drawing.Size(300, 21);
            this.cmbBxValogatasSzamTomoritese.TabIndex = 6;
            // 
            // cmbBxValogatasCDAzonosito
            // 
            this.cmbBxValogatasCDAzonosito.FormattingEnabled = true;
            this.cmbBxValogatasCDAzonosito.Location = new System.Drawing.Point(26, 223);
            this.cmbBxValogatasCDAzonosito.MaxLength = 20;
            this.cmbBxValogatasCDAzonosito.Name = "cmbBxValogatasCDAzonosito";
            this.cmbBxValogatasCDAzonosito.Size = new System.Drawing.Size(300, 21);
            this.cmbBxValogatasCDAzonosito.TabIndex = 7;
            // 
            // cmbBxValogatasSzamMerete
            // 
            this.cmbBxValogatasSzamMerete.FormattingEnabled = true;
            this.cmbBxValogatasSzamMerete.Location = new System.Drawing.Point(26, 163);
            this.cmbBxValogatasSzamMerete.MaxLength = 200;
            this.cmbBxValogatasSzamMerete.Name = "cmbBxValogatasSzamMerete";
            this.cmbBxValogatasSzamMerete.Size = new System.Drawing.Size(300, 21);
            this.cmbBxValogatasSzamMerete.TabIndex = 5;
            // 
            // cmbBxValogatasSzamCime
            // 
            this.cmbBxValogatasSzamCime.FormattingEnabled = true;
            this.cmbBxValogatasSzamCime.Location = new System.Drawing.Point(26, 103);
            this.cmbBxValogatasSzamCime.MaxLength = 200;
            this.cmbBxValogatasSzamCime.Name = "cmbBxValogatasSzamCime";
            this.cmbBxValogatasSzamCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxValogatasSzamCime.TabIndex = 3;
            this.cmbBxValogatasSzamCime.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            // 
            // cmbBxValogatasAlbumCim
            // 
            this.cmbBxValogatasAlbumCim.FormattingEnabled = true;
            this.cmbBxValogatasAlbumCim.Location = new System.Drawing.Point(394, 43);
            this.cmbBxValogatasAlbumCim.MaxLength = 100;
            this.cmbBxValogatasAlbumCim.Name = "cmbBxValogatasAlbumCim";
            this.cmbBxValogatasAlbumCim.Size = new System.Drawing.Size(300, 21);
            this.cmbBxValogatasAlbumCim.TabIndex = 2;
            this.cmbBxValogatasAlbumCim.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxValogatasAlbumCim.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // cmbBxValogatasZenekarNeve
            // 
            this.cmbBxValogatasZenekarNeve.FormattingEnabled = true;
            this.cmbBxValogatasZenekarNeve.Location = new System.Drawing.Point(26, 43);
            this.cmbBxValogatasZenekarNeve.MaxLength = 100;
            this.cmbBxValogatasZenekarNeve.Name = "cmbBxValogatasZenekarNeve";
            this.cmbBxValogatasZenekarNeve.Size = new System.Drawing.Size(300, 21);
            this.cmbBxValogatasZenekarNeve.TabIndex = 1;
            this.cmbBxValogatasZenekarNeve.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxValogatasZenekarNeve.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblvalogatasCDAzonosito
            // 
            this.lblvalogatasCDAzonosito.AutoSize = true;
            this.lblvalogatasCDAzonosito.Location = new System.Drawing.Point(26, 200);
            this.lblvalogatasCDAzonosito.Name = "lblvalogatasCDAzonosito";
            this.lblvalogatasCDAzonosito.Size = new System.Drawing.Size(114, 13);
            this.lblvalogatasCDAzonosito.TabIndex = 24;
            this.lblvalogatasCDAzonosito.Text = "valogatasCDAzonosito";
            // 
            // lblvalogatasSzamTomoritese
            // 
            this.lblvalogatasSzamTomoritese.AutoSize = true;
            this.lblvalogatasSzamTomoritese.Location = new System.Drawing.Point(394, 140);
            this.lblvalogatasSzamTomoritese.Name = "lblvalogatasSzamTomoritese";
            this.lblvalogatasSzamTomoritese.Size = new System.Drawing.Size(131, 13);
            this.lblvalogatasSzamTomoritese.TabIndex = 23;
            this.lblvalogatasSzamTomoritese.Text = "valogatasSzamTomoritese";
            // 
            // lblvalogatasSzamMerete
            // 
            this.lblvalogatasSzamMerete.AutoSize = true;
            this.lblvalogatasSzamMerete.Location = new System.Drawing.Point(26, 140);
            this.lblvalogatasSzamMerete.Name = "lblvalogatasSzamMerete";
            this.lblvalogatasSzamMerete.Size = new System.Drawing.Size(112, 13);
            this.lblvalogatasSzamMerete.TabIndex = 22;
            this.lblvalogatasSzamMerete.Text = "valogatasSzamMerete";
            // 
            // lblvalogatasSzamHossza
            // 
            this.lblvalogatasSzamHossza.AutoSize = true;
            this.lblvalogatasSzamHossza.Location = new System.Drawing.Point(394, 80);
            this.lblvalogatasSzamHossza.Name = "lblvalogatasSzamHossza";
            this.lblvalogatasSzamHossza.Size = new System.Drawing.Size(114, 13);
            this.lblvalogatasSzamHossza.TabIndex = 21;
            this.lblvalogatasSzamHossza.Text = "valogatasSzamHossza";
            // 
            // lblvalogatasSzamCime
            // 
            this.lblvalogatasSzamCime.AutoSize = true;
            this.lblvalogatasSzamCime.Location = new System.Drawing.Point(26, 80);
            this.lblvalogatasSzamCime.Name = "lblvalogatasSzamCime";
            this.lblvalogatasSzamCime.Size = new System.Drawing.Size(102, 13);
            this.lblvalogatasSzamCime.TabIndex = 20;
            this.lblvalogatasSzamCime.Text = "valogatasSzamCime";
            // 
            // lblvalogatasAlbumCime
            // 
            this.lblvalogatasAlbumCime.AutoSize = true;
            this.lblvalogatasAlbumCime.Location = new System.Drawing.Point(394, 20);
            this.lblvalogatasAlbumCime.Name = "lblvalogatasAlbumCime";
            this.lblvalogatasAlbumCime.Size = new System.Drawing.Size(105, 13);
            this.lblvalogatasAlbumCime.TabIndex = 19;
            this.lblvalogatasAlbumCime.Text = "valogatasAlbumCime";
            // 
            // lblvalogatasZenekarNeve
            // 
            this.lblvalogatasZenekarNeve.AutoSize = true;
            this.lblvalogatasZenekarNeve.Location = new System.Drawing.Point(26, 20);
            this.lblvalogatasZenekarNeve.Name = "lblvalogatasZenekarNeve";
            this.lblvalogatasZenekarNeve.Size = new System.Drawing.Size(119, 13);
            this.lblvalogatasZenekarNeve.TabIndex = 18;
            this.lblvalogatasZenekarNeve.Text = "valogatasZenekarNeve";
            // 
            // upFilm
            // 
            this.upFilm.Controls.Add(this.dvdCopyCountBox);
            this.upFilm.Controls.Add(this.vScrBDVD);
            this.upFilm.Controls.Add(this.btnFilmStilusHozzaad);
            this.upFilm.Controls.Add(this.cmbBxFilmStilusLista);
            this.upFilm.Controls.Add(this.btnFilmFeliratHozzaad);
            this.upFilm.Controls.Add(this.cmbBxFilmFeliratLista);
            this.upFilm.Controls.Add(this.btnFilmHangHozzaad);
            this.upFilm.Controls.Add(this.cmbBxFilmHangLista);
            this.upFilm.Controls.Add(this.btnListakbolTorol);
            this.upFilm.Controls.Add(this.dvdDurationBox);
            this.upFilm.Controls.Add(this.lblFilmIdo);
            this.upFilm.Controls.Add(this.lblDbDVD);
            this.upFilm.Controls.Add(this.lstBxFilmStilus);
            this.upFilm.Controls.Add(this.lstBxFilmFelirat);
            this.upFilm.Controls.Add(this.lstBxFilmHang);
            this.upFilm.Controls.Add(this.lblFilmFelirat);
            this.upFilm.Controls.Add(this.lblFilmStilus);
            this.upFilm.Controls.Add(this.lblFilmHang);
            this.upFilm.Controls.Add(this.cmbBxDVDEredetiCime);
            this.upFilm.Controls.Add(this.dvdTitleBox);
            this.upFilm.Controls.Add(this.lblDVDEredetiCime);
            this.upFilm.Controls.Add(this.lblDVDCime);
            this.upFilm.Controls.Add(this.FilmTipusa);
            this.upFilm.ImageIndex = 2;
            this.upFilm.Location = new System.Drawing.Point(4, 23);
            this.upFilm.Name = "upFilm";
            this.upFilm.Padding = new System.Windows.Forms.Padding(3);
            this.upFilm.Size = new System.Drawing.Size(771, 348);
            this.upFilm.TabIndex = 2;
            this.upFilm.Text = "upFilm";
            this.upFilm.UseVisualStyleBackColor = true;
            // 
            // dvdCopyCountBox
            // 
            this.dvdCopyCountBox.Location = new System.Drawing.Point(500, 297);
            this.dvdCopyCountBox.Mask = "00";
            this.dvdCopyCountBox.Name = "mskdDbDVD";
            this.dvdCopyCountBox.Size = new System.Drawing.Size(100, 20);
            this.dvdCopyCountBox.TabIndex = 17;
            this.dvdCopyCountBox.Text = "01";
            this.dvdCopyCountBox.TextChanged += new System.EventHandler(this.mskdDbDVD_TextChanged);
            // 
            // vScrBDVD
            // 
            this.vScrBDVD.LargeChange = 1;
            this.vScrBDVD.Location = new System.Drawing.Point(600, 297);
            this.vScrBDVD.Maximum = 99;
            this.vScrBDVD.Minimum = 1;
            this.vScrBDVD.Name = "vScrBDVD";
            this.vScrBDVD.Size = new System.Drawing.Size(13, 20);
            this.vScrBDVD.TabIndex = 50;
            this.vScrBDVD.Value = 99;
            this.vScrBDVD.ValueChanged += new System.EventHandler(this.vScrBDVD_ValueChanged);
            // 
            // btnFilmStilusHozzaad
            // 
            this.btnFilmStilusHozzaad.Location = new System.Drawing.Point(610, 245);
            this.btnFilmStilusHozzaad.Name = "btnFilmStilusHozzaad";
            this.btnFilmStilusHozzaad.Size = new System.Drawing.Size(101, 23);
            this.btnFilmStilusHozzaad.TabIndex = 14;
            this.btnFilmStilusHozzaad.Text = "btnFilmStilusHozzaad";
            this.btnFilmStilusHozzaad.UseVisualStyleBackColor = true;
            this.btnFilmStilusHozzaad.Click += new System.EventHandler(this.btnFilmStilusHozzaad_Click);
            // 
            // cmbBxFilmStilusLista
            // 
            this.cmbBxFilmStilusLista.FormattingEnabled = true;
            this.cmbBxFilmStilusLista.Location = new System.Drawing.Point(500, 245);
            this.cmbBxFilmStilusLista.Name = "cmbBxFilmStilusLista";
            this.cmbBxFilmStilusLista.Size = new System.Drawing.Size(104, 21);
            this.cmbBxFilmStilusLista.Sorted = true;
            this.cmbBxFilmStilusLista.TabIndex = 13;
            // 
            // btnFilmFeliratHozzaad
            // 
            this.btnFilmFeliratHozzaad.Location = new System.Drawing.Point(373, 245);
            this.btnFilmFeliratHozzaad.Name = "btnFilmFeliratHozzaad";
            this.btnFilmFeliratHozzaad.Size = new System.Drawing.Size(101, 23);
            this.btnFilmFeliratHozzaad.TabIndex = 11;
            this.btnFilmFeliratHozzaad.Text = "btnFilmFeliratHozzaad";
            this.btnFilmFeliratHozzaad.UseVisualStyleBackColor = true;
            this.btnFilmFeliratHozzaad.Click += new System.EventHandler(this.btnFilmFeliratHozzaad_Click);
            // 
            // cmbBxFilmFeliratLista
            // 
            this.cmbBxFilmFeliratLista.FormattingEnabled = true;
            this.cmbBxFilmFeliratLista.Location = new System.Drawing.Point(263, 245);
            this.cmbBxFilmFeliratLista.Name = "cmbBxFilmFeliratLista";
            this.cmbBxFilmFeliratLista.Size = new System.Drawing.Size(104, 21);
            this.cmbBxFilmFeliratLista.Sorted = true;
            this.cmbBxFilmFeliratLista.TabIndex = 10;
            // 
            // btnFilmHangHozzaad
            // 
            this.btnFilmHangHozzaad.Location = new System.Drawing.Point(136, 245);
            this.btnFilmHangHozzaad.Name = "btnFilmHangHozzaad";
            this.btnFilmHangHozzaad.Size = new System.Drawing.Size(101, 23);
            this.btnFilmHangHozzaad.TabIndex = 8;
            this.btnFilmHangHozzaad.Text = "btnFilmHangHozzaad";
            this.btnFilmHangHozzaad.UseVisualStyleBackColor = true;
            this.btnFilmHangHozzaad.Click += new System.EventHandler(this.btnFilmHangHozzaad_Click);
            // 
            // cmbBxFilmHangLista
            // 
            this.cmbBxFilmHangLista.FormattingEnabled = true;
            this.cmbBxFilmHangLista.Location = new System.Drawing.Point(26, 245);
            this.cmbBxFilmHangLista.Name = "cmbBxFilmHangLista";
            this.cmbBxFilmHangLista.Size = new System.Drawing.Size(104, 21);
            this.cmbBxFilmHangLista.Sorted = true;
            this.cmbBxFilmHangLista.TabIndex = 7;
            // 
            // btnListakbolTorol
            // 
            this.btnListakbolTorol.Location = new System.Drawing.Point(263, 283);
            this.btnListakbolTorol.Name = "btnListakbolTorol";
            this.btnListakbolTorol.Size = new System.Drawing.Size(211, 23);
            this.btnListakbolTorol.TabIndex = 15;
            this.btnListakbolTorol.Text = "btnListakbolTorol";
            this.btnListakbolTorol.UseVisualStyleBackColor = true;
            this.btnListakbolTorol.Click += new System.EventHandler(this.btnListakbolTorol_Click);
            // 
            // dvdDurationBox
            // 
            this.dvdDurationBox.Location = new System.Drawing.Point(26, 297);
            this.dvdDurationBox.Mask = "00:00:00";
            this.dvdDurationBox.Name = "mskdTxtBxDVDIdo";
            this.dvdDurationBox.PromptChar = '0';
            this.dvdDurationBox.Size = new System.Drawing.Size(62, 20);
            this.dvdDurationBox.TabIndex = 16;
            this.dvdDurationBox.TextChanged += new System.EventHandler(this.IdoEllenorzese);
            this.dvdDurationBox.Leave += new System.EventHandler(this.mskdTxtBxAlbumSzamHossza_Leave);
            // 
            // lblFilmIdo
            // 
            this.lblFilmIdo.AutoSize = true;
            this.lblFilmIdo.Location = new System.Drawing.Point(26, 277);
            this.lblFilmIdo.Name = "lblFilmIdo";
            this.lblFilmIdo.Size = new System.Drawing.Size(50, 13);
            this.lblFilmIdo.TabIndex = 11;
            this.lblFilmIdo.Text = "lblFilmIdo";
            // 
            // lblDbDVD
            // 
            this.lblDbDVD.AutoSize = true;
            this.lblDbDVD.Location = new System.Drawing.Point(500, 277);
            this.lblDbDVD.Name = "lblDbDVD";
            this.lblDbDVD.Size = new System.Drawing.Size(54, 13);
            this.lblDbDVD.TabIndex = 11;
            this.lblDbDVD.Text = "lblDbDVD";
            // 
            // lstBxFilmStilus
            // 
            this.lstBxFilmStilus.FormattingEnabled = true;
            this.lstBxFilmStilus.Location = new System.Drawing.Point(500, 137);
            this.lstBxFilmStilus.Name = "lstBxFilmStilus";
            this.lstBxFilmStilus.Size = new System.Drawing.Size(211, 95);
            this.lstBxFilmStilus.Sorted = true;
            this.lstBxFilmStilus.TabIndex = 12;
            this.lstBxFilmStilus.Click += new System.EventHandler(this.lstBxFilmStilus_Click);
            // 
            // lstBxFilmFelirat
            // 
            this.lstBxFilmFelirat.FormattingEnabled = true;
            this.lstBxFilmFelirat.Location = new System.Drawing.Point(263, 137);
            this.lstBxFilmFelirat.Name = "lstBxFilmFelirat";
            this.lstBxFilmFelirat.Size = new System.Drawing.Size(211, 95);
            this.lstBxFilmFelirat.Sorted = true;
            this.lstBxFilmFelirat.TabIndex = 9;
            this.lstBxFilmFelirat.Click += new System.EventHandler(this.lstBxFilmFelirat_Click);
            // 
            // lstBxFilmHang
            // 
            this.lstBxFilmHang.FormattingEnabled = true;
            this.lstBxFilmHang.Location = new System.Drawing.Point(26, 137);
            this.lstBxFilmHang.Name = "lstBxFilmHang";
            this.lstBxFilmHang.Size = new System.Drawing.Size(211, 95);
            this.lstBxFilmHang.Sorted = true;
            this.lstBxFilmHang.TabIndex = 6;
            this.lstBxFilmHang.Click += new System.EventHandler(this.lstBxFilmHang_Click);
            // 
            // lblFilmFelirat
            // 
            this.lblFilmFelirat.AutoSize = true;
            this.lblFilmFelirat.Location = new System.Drawing.Point(263, 117);
            this.lblFilmFelirat.Name = "lblFilmFelirat";
            this.lblFilmFelirat.Size = new System.Drawing.Size(63, 13);
            this.lblFilmFelirat.TabIndex = 7;
            this.lblFilmFelirat.Text = "lblFilmFelirat";
            // 
            // lblFilmStilus
            // 
            this.lblFilmStilus.AutoSize = true;
            this.lblFilmStilus.Location = new System.Drawing.Point(500, 117);
            this.lblFilmStilus.Name = "lblFilmStilus";
            this.lblFilmStilus.Size = new System.Drawing.Size(60, 13);
            this.lblFilmStilus.TabIndex = 6;
            this.lblFilmStilus.Text = "lblFilmStilus";
            // 
            // lblFilmHang
            // 
            this.lblFilmHang.AutoSize = true;
            this.lblFilmHang.Location = new System.Drawing.Point(26, 117);
            this.lblFilmHang.Name = "lblFilmHang";
            this.lblFilmHang.Size = new System.Drawing.Size(61, 13);
            this.lblFilmHang.TabIndex = 5;
            this.lblFilmHang.Text = "lblFilmHang";
            // 
            // cmbBxDVDEredetiCime
            // 
            this.cmbBxDVDEredetiCime.FormattingEnabled = true;
            this.cmbBxDVDEredetiCime.Location = new System.Drawing.Point(415, 82);
            this.cmbBxDVDEredetiCime.MaxLength = 100;
            this.cmbBxDVDEredetiCime.Name = "cmbBxDVDEredetiCime";
            this.cmbBxDVDEredetiCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxDVDEredetiCime.TabIndex = 5;
            this.cmbBxDVDEredetiCime.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxDVDEredetiCime.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // dvdTitleBox
            // 
            this.dvdTitleBox.FormattingEnabled = true;
            this.dvdTitleBox.Location = new System.Drawing.Point(26, 82);
            this.dvdTitleBox.MaxLength = 100;
            this.dvdTitleBox.Name = "cmbBxDVDCime";
            this.dvdTitleBox.Size = new System.Drawing.Size(300, 21);
            this.dvdTitleBox.TabIndex = 4;
            this.dvdTitleBox.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.dvdTitleBox.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblDVDEredetiCime
            // 
            this.lblDVDEredetiCime.AutoSize = true;
            this.lblDVDEredetiCime.Location = new System.Drawing.Point(415, 62);
            this.lblDVDEredetiCime.Name = "lblDVDEredetiCime";
            this.lblDVDEredetiCime.Size = new System.Drawing.Size(86, 13);
            this.lblDVDEredetiCime.TabIndex = 2;
            this.lblDVDEredetiCime.Text = "DVDEredetiCime";
            // 
            // lblDVDCime
            // 
            this.lblDVDCime.AutoSize = true;
            this.lblDVDCime.Location = new System.Drawing.Point(26, 62);
            this.lblDVDCime.Name = "lblDVDCime";
            this.lblDVDCime.Size = new System.Drawing.Size(53, 13);
            this.lblDVDCime.TabIndex = 1;
            this.lblDVDCime.Text = "DVDCime";
            // 
            // FilmTipusa
            // 
            this.FilmTipusa.Controls.Add(this.uhdRadioButton);
            this.FilmTipusa.Controls.Add(this.hdRadioButton);
            this.FilmTipusa.Controls.Add(this.rdBtnDivX);
            this.FilmTipusa.Controls.Add(this.dvdRadioButton);
            this.FilmTipusa.Location = new System.Drawing.Point(6, 6);
            this.FilmTipusa.Name = "FilmTipusa";
            this.FilmTipusa.Size = new System.Drawing.Size(725, 47);
            this.FilmTipusa.TabIndex = 0;
            this.FilmTipusa.TabStop = false;
            this.FilmTipusa.Text = "FilmTipusa";
            // 
            // uhdRadioButton
            // 
            this.uhdRadioButton.AutoSize = true;
            this.uhdRadioButton.Location = new System.Drawing.Point(604, 19);
            this.uhdRadioButton.Name = "rdBtnUHD";
            this.uhdRadioButton.Size = new System.Drawing.Size(74, 17);
            this.uhdRadioButton.TabIndex = 4;
            this.uhdRadioButton.TabStop = true;
            this.uhdRadioButton.Text = "rdBtnUHD";
            this.uhdRadioButton.UseVisualStyleBackColor = true;
            this.uhdRadioButton.CheckedChanged += new System.EventHandler(this.rdBtnDVD_CheckedChanged);
            // 
            // hdRadioButton
            // 
            this.hdRadioButton.AutoSize = true;
            this.hdRadioButton.Location = new System.Drawing.Point(404, 19);
            this.hdRadioButton.Name = "rdBtnHD";
            this.hdRadioButton.Size = new System.Drawing.Size(66, 17);
            this.hdRadioButton.TabIndex = 3;
            this.hdRadioButton.TabStop = true;
            this.hdRadioButton.Text = "rdBtnHD";
            this.hdRadioButton.UseVisualStyleBackColor = true;
            this.hdRadioButton.CheckedChanged += new System.EventHandler(this.rdBtnDVD_CheckedChanged);
            // 
            // rdBtnDivX
            // 
            this.rdBtnDivX.AutoSize = true;
            this.rdBtnDivX.Location = new System.Drawing.Point(176, 19);
            this.rdBtnDivX.Name = "rdBtnDivX";
            this.rdBtnDivX.Size = new System.Drawing.Size(73, 17);
            this.rdBtnDivX.TabIndex = 2;
            this.rdBtnDivX.TabStop = true;
            this.rdBtnDivX.Text = "rdBtnDivX";
            this.rdBtnDivX.UseVisualStyleBackColor = true;
            this.rdBtnDivX.CheckedChanged += new System.EventHandler(this.rdBtnDVD_CheckedChanged);
            // 
            // dvdRadioButton
            // 
            this.dvdRadioButton.AutoSize = true;
            this.dvdRadioButton.Location = new System.Drawing.Point(6, 19);
            this.dvdRadioButton.Name = "rdBtnDVD";
            this.dvdRadioButton.Size = new System.Drawing.Size(73, 17);
            this.dvdRadioButton.TabIndex = 1;
            this.dvdRadioButton.TabStop = true;
            this.dvdRadioButton.Text = "rdBtnDVD";
            this.dvdRadioButton.UseVisualStyleBackColor = true;
            this.dvdRadioButton.CheckedChanged += new System.EventHandler(this.rdBtnDVD_CheckedChanged);
            // 
            // upXXXFilm
            // 
            this.upXXXFilm.Controls.Add(this.adultDvdCopyCountBox);
            this.upXXXFilm.Controls.Add(this.vScrBXXX);
            this.upXXXFilm.Controls.Add(this.btnXXXFilmStilusHozzaad);
            this.upXXXFilm.Controls.Add(this.cmbBxXXXFilmStilusLista);
            this.upXXXFilm.Controls.Add(this.btnXXXFilmFeliratHozzaad);
            this.upXXXFilm.Controls.Add(this.cmbBxXXXFilmFeliratLista);
            this.upXXXFilm.Controls.Add(this.btnXXXFilmHangHozzaad);
            this.upXXXFilm.Controls.Add(this.cmbBxXXXFilmHangLista);
            this.upXXXFilm.Controls.Add(this.btnXXXListakbolTorol);
            this.upXXXFilm.Controls.Add(this.adultDvdDurationBox);
            this.upXXXFilm.Controls.Add(this.lblXXXFilmIdo);
            this.upXXXFilm.Controls.Add(this.lblXXXDbDVD);
            this.upXXXFilm.Controls.Add(this.lstBxXXXFilmStilus);
            this.upXXXFilm.Controls.Add(this.lstBxXXXFilmFelirat);
            this.upXXXFilm.Controls.Add(this.lstBxXXXFilmHang);
            this.upXXXFilm.Controls.Add(this.lblXXXFilmFelirat);
            this.upXXXFilm.Controls.Add(this.lblXXXFilmStilus);
            this.upXXXFilm.Controls.Add(this.lblXXXFilmHang);
            this.upXXXFilm.Controls.Add(this.cmbBxXXXEredetiCime);
            this.upXXXFilm.Controls.Add(this.cmbBxXXXCime);
            this.upXXXFilm.Controls.Add(this.lblXXXEredetiCime);
            this.upXXXFilm.Controls.Add(this.lblXXXCime);
            this.upXXXFilm.Controls.Add(this.XXXFilmTipusa);
            this.upXXXFilm.ImageIndex = 3;
            this.upXXXFilm.Location = new System.Drawing.Point(4, 23);
            this.upXXXFilm.Name = "upXXXFilm";
            this.upXXXFilm.Padding = new System.Windows.Forms.Padding(3);
            this.upXXXFilm.Size = new System.Drawing.Size(771, 348);
            this.upXXXFilm.TabIndex = 14;
            this.upXXXFilm.Text = "upXXXFilm";
            this.upXXXFilm.UseVisualStyleBackColor = true;
            // 
            // adultDvdCopyCountBox
            // 
            this.adultDvdCopyCountBox.Location = new System.Drawing.Point(500, 297);
            this.adultDvdCopyCountBox.Mask = "00";
            this.adultDvdCopyCountBox.Name = "mskdXXXDbDVD";
            this.adultDvdCopyCountBox.Size = new System.Drawing.Size(100, 20);
            this.adultDvdCopyCountBox.TabIndex = 17;
            this.adultDvdCopyCountBox.Text = "01";
            this.adultDvdCopyCountBox.TextChanged += new System.EventHandler(this.mskdDbDVD_TextChanged);
            // 
            // vScrBXXX
            // 
            this.vScrBXXX.LargeChange = 1;
            this.vScrBXXX.Location = new System.Drawing.Point(600, 297);
            this.vScrBXXX.Maximum = 99;
            this.vScrBXXX.Minimum = 1;
            this.vScrBXXX.Name = "vScrBXXX";
            this.vScrBXXX.Size = new System.Drawing.Size(13, 20);
            this.vScrBXXX.TabIndex = 73;
            this.vScrBXXX.Value = 99;
            this.vScrBXXX.ValueChanged += new System.EventHandler(this.vScrBDVD_ValueChanged);
            // 
            // btnXXXFilmStilusHozzaad
            // 
            this.btnXXXFilmStilusHozzaad.Location = new System.Drawing.Point(610, 245);
            this.btnXXXFilmStilusHozzaad.Name = "btnXXXFilmStilusHozzaad";
            this.btnXXXFilmStilusHozzaad.Size = new System.Drawing.Size(101, 23);
            this.btnXXXFilmStilusHozzaad.TabIndex = 14;
            this.btnXXXFilmStilusHozzaad.Text = "btnXXXFilmStilusHozzaad";
            this.btnXXXFilmStilusHozzaad.UseVisualStyleBackColor = true;
            this.btnXXXFilmStilusHozzaad.Click += new System.EventHandler(this.btnXXXFilmStilusHozzaad_Click);
            // 
            // cmbBxXXXFilmStilusLista
            // 
            this.cmbBxXXXFilmStilusLista.FormattingEnabled = true;
            this.cmbBxXXXFilmStilusLista.Location = new System.Drawing.Point(500, 245);
            this.cmbBxXXXFilmStilusLista.Name = "cmbBxXXXFilmStilusLista";
            this.cmbBxXXXFilmStilusLista.Size = new System.Drawing.Size(104, 21);
            this.cmbBxXXXFilmStilusLista.Sorted = true;
            this.cmbBxXXXFilmStilusLista.TabIndex = 13;
            // 
            // btnXXXFilmFeliratHozzaad
            // 
            this.btnXXXFilmFeliratHozzaad.Location = new System.Drawing.Point(373, 245);
            this.btnXXXFilmFeliratHozzaad.Name = "btnXXXFilmFeliratHozzaad";
            this.btnXXXFilmFeliratHozzaad.Size = new System.Drawing.Size(101, 23);
            this.btnXXXFilmFeliratHozzaad.TabIndex = 11;
            this.btnXXXFilmFeliratHozzaad.Text = "btnXXXFilmFeliratHozzaad";
            this.btnXXXFilmFeliratHozzaad.UseVisualStyleBackColor = true;
            this.btnXXXFilmFeliratHozzaad.Click += new System.EventHandler(this.btnXXXFilmFeliratHozzaad_Click);
            // 
            // cmbBxXXXFilmFeliratLista
            // 
            this.cmbBxXXXFilmFeliratLista.FormattingEnabled = true;
            this.cmbBxXXXFilmFeliratLista.Location = new System.Drawing.Point(263, 245);
            this.cmbBxXXXFilmFeliratLista.Name = "cmbBxXXXFilmFeliratLista";
            this.cmbBxXXXFilmFeliratLista.Size = new System.Drawing.Size(104, 21);
            this.cmbBxXXXFilmFeliratLista.Sorted = true;
            this.cmbBxXXXFilmFeliratLista.TabIndex = 10;
            // 
            // btnXXXFilmHangHozzaad
            // 
            this.btnXXXFilmHangHozzaad.Location = new System.Drawing.Point(136, 245);
            this.btnXXXFilmHangHozzaad.Name = "btnXXXFilmHangHozzaad";
            this.btnXXXFilmHangHozzaad.Size = new System.Drawing.Size(101, 23);
            this.btnXXXFilmHangHozzaad.TabIndex = 8;
            this.btnXXXFilmHangHozzaad.Text = "btnXXXFilmHangHozzaad";
            this.btnXXXFilmHangHozzaad.UseVisualStyleBackColor = true;
            this.btnXXXFilmHangHozzaad.Click += new System.EventHandler(this.btnXXXFilmHangHozzaad_Click);
            // 
            // cmbBxXXXFilmHangLista
            // 
            this.cmbBxXXXFilmHangLista.FormattingEnabled = true;
            this.cmbBxXXXFilmHangLista.Location = new System.Drawing.Point(26, 245);
            this.cmbBxXXXFilmHangLista.Name = "cmbBxXXXFilmHangLista";
            this.cmbBxXXXFilmHangLista.Size = new System.Drawing.Size(104, 21);
            this.cmbBxXXXFilmHangLista.Sorted = true;
            this.cmbBxXXXFilmHangLista.TabIndex = 7;
            // 
            // btnXXXListakbolTorol
            // 
            this.btnXXXListakbolTorol.Location = new System.Drawing.Point(263, 283);
            this.btnXXXListakbolTorol.Name = "btnXXXListakbolTorol";
            this.btnXXXListakbolTorol.Size = new System.Drawing.Size(211, 23);
            this.btnXXXListakbolTorol.TabIndex = 15;
            this.btnXXXListakbolTorol.Text = "btnXXXListakbolTorol";
            this.btnXXXListakbolTorol.UseVisualStyleBackColor = true;
            this.btnXXXListakbolTorol.Click += new System.EventHandler(this.btnXXXListakbolTorol_Click);
            // 
            // adultDvdDurationBox
            // 
            this.adultDvdDurationBox.Location = new System.Drawing.Point(26, 297);
            this.adultDvdDurationBox.Mask = "00:00:00";
            this.adultDvdDurationBox.Name = "mskdTxtBxXXXDVDIdo";
            this.adultDvdDurationBox.PromptChar = '0';
            this.adultDvdDurationBox.Size = new System.Drawing.Size(62, 20);
            this.adultDvdDurationBox.TabIndex = 16;
            this.adultDvdDurationBox.TextChanged += new System.EventHandler(this.IdoEllenorzese);
            this.adultDvdDurationBox.Leave += new System.EventHandler(this.mskdTxtBxAlbumSzamHossza_Leave);
            // 
            // lblXXXFilmIdo
            // 
            this.lblXXXFilmIdo.AutoSize = true;
            this.lblXXXFilmIdo.Location = new System.Drawing.Point(26, 277);
            this.lblXXXFilmIdo.Name = "lblXXXFilmIdo";
            this.lblXXXFilmIdo.Size = new System.Drawing.Size(71, 13);
            this.lblXXXFilmIdo.TabIndex = 64;
            this.lblXXXFilmIdo.Text = "lblXXXFilmIdo";
            // 
            // lblXXXDbDVD
            // 
            this.lblXXXDbDVD.AutoSize = true;
            this.lblXXXDbDVD.Location = new System.Drawing.Point(500, 277);
            this.lblXXXDbDVD.Name = "lblXXXDbDVD";
            this.lblXXXDbDVD.Size = new System.Drawing.Size(75, 13);
            this.lblXXXDbDVD.TabIndex = 63;
            this.lblXXXDbDVD.Text = "lblXXXDbDVD";
            // 
            // lstBxXXXFilmStilus
            // 
            this.lstBxXXXFilmStilus.FormattingEnabled = true;
            this.lstBxXXXFilmStilus.Location = new System.Drawing.Point(500, 137);
            this.lstBxXXXFilmStilus.Name = "lstBxXXXFilmStilus";
            this.lstBxXXXFilmStilus.Size = new System.Drawing.Size(211, 95);
            this.lstBxXXXFilmStilus.Sorted = true;
            this.lstBxXXXFilmStilus.TabIndex = 12;
            this.lstBxXXXFilmStilus.Click += new System.EventHandler(this.lstBxFilmStilus_Click);
            // 
            // lstBxXXXFilmFelirat
            // 
            this.lstBxXXXFilmFelirat.FormattingEnabled = true;
            this.lstBxXXXFilmFelirat.Location = new System.Drawing.Point(263, 137);
            this.lstBxXXXFilmFelirat.Name = "lstBxXXXFilmFelirat";
            this.lstBxXXXFilmFelirat.Size = new System.Drawing.Size(211, 95);
            this.lstBxXXXFilmFelirat.Sorted = true;
            this.lstBxXXXFilmFelirat.TabIndex = 9;
            this.lstBxXXXFilmFelirat.Click += new System.EventHandler(this.lstBxFilmFelirat_Click);
            // 
            // lstBxXXXFilmHang
            // 
            this.lstBxXXXFilmHang.FormattingEnabled = true;
            this.lstBxXXXFilmHang.Location = new System.Drawing.Point(26, 137);
            this.lstBxXXXFilmHang.Name = "lstBxXXXFilmHang";
            this.lstBxXXXFilmHang.Size = new System.Drawing.Size(211, 95);
            this.lstBxXXXFilmHang.Sorted = true;
            this.lstBxXXXFilmHang.TabIndex = 6;
            this.lstBxXXXFilmHang.Click += new System.EventHandler(this.lstBxFilmHang_Click);
            // 
            // lblXXXFilmFelirat
            // 
            this.lblXXXFilmFelirat.AutoSize = true;
            this.lblXXXFilmFelirat.Location = new System.Drawing.Point(263, 117);
            this.lblXXXFilmFelirat.Name = "lblXXXFilmFelirat";
            this.lblXXXFilmFelirat.Size = new System.Drawing.Size(84, 13);
            this.lblXXXFilmFelirat.TabIndex = 59;
            this.lblXXXFilmFelirat.Text = "lblXXXFilmFelirat";
            // 
            // lblXXXFilmStilus
            // 
            this.lblXXXFilmStilus.AutoSize = true;
            this.lblXXXFilmStilus.Location = new System.Drawing.Point(500, 117);
            this.lblXXXFilmStilus.Name = "lblXXXFilmStilus";
            this.lblXXXFilmStilus.Size = new System.Drawing.Size(81, 13);
            this.lblXXXFilmStilus.TabIndex = 58;
            this.lblXXXFilmStilus.Text = "lblXXXFilmStilus";
            // 
            // lblXXXFilmHang
            // 
            this.lblXXXFilmHang.AutoSize = true;
            this.lblXXXFilmHang.Location = new System.Drawing.Point(26, 117);
            this.lblXXXFilmHang.Name = "lblXXXFilmHang";
            this.lblXXXFilmHang.Size = new System.Drawing.Size(82, 13);
            this.lblXXXFilmHang.TabIndex = 57;
            this.lblXXXFilmHang.Text = "lblXXXFilmHang";
            // 
            // cmbBxXXXEredetiCime
            // 
            this.cmbBxXXXEredetiCime.FormattingEnabled = true;
            this.cmbBxXXXEredetiCime.Location = new System.Drawing.Point(415, 82);
            this.cmbBxXXXEredetiCime.MaxLength = 100;
            this.cmbBxXXXEredetiCime.Name = "cmbBxXXXEredetiCime";
            this.cmbBxXXXEredetiCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxXXXEredetiCime.TabIndex = 5;
            this.cmbBxXXXEredetiCime.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxXXXEredetiCime.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // cmbBxXXXCime
            // 
            this.cmbBxXXXCime.FormattingEnabled = true;
            this.cmbBxXXXCime.Location = new System.Drawing.Point(26, 82);
            this.cmbBxXXXCime.MaxLength = 100;
            this.cmbBxXXXCime.Name = "cmbBxXXXCime";
            this.cmbBxXXXCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxXXXCime.TabIndex = 4;
            this.cmbBxXXXCime.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxXXXCime.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblXXXEredetiCime
            // 
            this.lblXXXEredetiCime.AutoSize = true;
            this.lblXXXEredetiCime.Location = new System.Drawing.Point(415, 62);
            this.lblXXXEredetiCime.Name = "lblXXXEredetiCime";
            this.lblXXXEredetiCime.Size = new System.Drawing.Size(94, 13);
            this.lblXXXEredetiCime.TabIndex = 54;
            this.lblXXXEredetiCime.Text = "lblXXXEredetiCime";
            // 
            // lblXXXCime
            // 
            this.lblXXXCime.AutoSize = true;
            this.lblXXXCime.Location = new System.Drawing.Point(26, 62);
            this.lblXXXCime.Name = "lblXXXCime";
            this.lblXXXCime.Size = new System.Drawing.Size(61, 13);
            this.lblXXXCime.TabIndex = 53;
            this.lblXXXCime.Text = "lblXXXCime";
            // 
            // XXXFilmTipusa
            // 
            this.XXXFilmTipusa.Controls.Add(this.adultUhdRadioButton);
            this.XXXFilmTipusa.Controls.Add(this.adultHdRadioButton);
            this.XXXFilmTipusa.Controls.Add(this.adultDivXRadioButton);
            this.XXXFilmTipusa.Controls.Add(this.adultDvdRadioButton);
            this.XXXFilmTipusa.Location = new System.Drawing.Point(6, 6);
            this.XXXFilmTipusa.Name = "XXXFilmTipusa";
            this.XXXFilmTipusa.Size = new System.Drawing.Size(725, 47);
            this.XXXFilmTipusa.TabIndex = 52;
            this.XXXFilmTipusa.TabStop = false;
            this.XXXFilmTipusa.Text = "XXXFilmTipusa";
            // 
            // adultUhdRadioButton
            // 
            this.adultUhdRadioButton.AutoSize = true;
            this.adultUhdRadioButton.Location = new System.Drawing.Point(620, 19);
            this.adultUhdRadioButton.Name = "rdBtnXXXUHD";
            this.adultUhdRadioButton.Size = new System.Drawing.Size(95, 17);
            this.adultUhdRadioButton.TabIndex = 4;
            this.adultUhdRadioButton.TabStop = true;
            this.adultUhdRadioButton.Text = "rdBtnXXXUHD";
            this.adultUhdRadioButton.UseVisualStyleBackColor = true;
            this.adultUhdRadioButton.CheckedChanged += new System.EventHandler(this.rdBtnXXXDVD_CheckedChanged);
            // 
            // adultHdRadioButton
            // 
            this.adultHdRadioButton.AutoSize = true;
            this.adultHdRadioButton.Location = new System.Drawing.Point(391, 19);
            this.adultHdRadioButton.Name = "rdBtnXXXHD";
            this.adultHdRadioButton.Size = new System.Drawing.Size(87, 17);
            this.adultHdRadioButton.TabIndex = 3;
            this.adultHdRadioButton.TabStop = true;
            this.adultHdRadioButton.Text = "rdBtnXXXHD";
            this.adultHdRadioButton.UseVisualStyleBackColor = true;
            this.adultHdRadioButton.CheckedChanged += new System.EventHandler(this.rdBtnXXXDVD_CheckedChanged);
            // 
            // adultDivXRadioButton
            // 
            this.adultDivXRadioButton.AutoSize = true;
            this.adultDivXRadioButton.Location = new System.Drawing.Point(186, 19);
            this.adultDivXRadioButton.Name = "rdBtnXXXDivX";
            this.adultDivXRadioButton.Size = new System.Drawing.Size(94, 17);
            this.adultDivXRadioButton.TabIndex = 2;
            this.adultDivXRadioButton.TabStop = true;
            this.adultDivXRadioButton.Text = "rdBtnXXXDivX";
            this.adultDivXRadioButton.UseVisualStyleBackColor = true;
            this.adultDivXRadioButton.CheckedChanged += new System.EventHandler(this.rdBtnXXXDVD_CheckedChanged);
            // 
            // adultDvdRadioButton
            // 
            this.adultDvdRadioButton.AutoSize = true;
            this.adultDvdRadioButton.Location = new System.Drawing.Point(6, 19);
            this.adultDvdRadioButton.Name = "rdBtnXXXDVD";
            this.adultDvdRadioButton.Size = new System.Drawing.Size(94, 17);
            this.adultDvdRadioButton.TabIndex = 1;
            this.adultDvdRadioButton.TabStop = true;
            this.adultDvdRadioButton.Text = "rdBtnXXXDVD";
            this.adultDvdRadioButton.UseVisualStyleBackColor = true;
            this.adultDvdRadioButton.CheckedChanged += new System.EventHandler(this.rdBtnXXXDVD_CheckedChanged);
            // 
            // upSori
            // 
            this.upSori.Controls.Add(this.cmbBxSoriEredetiCime);
            this.upSori.Controls.Add(this.cmbBxSoriCime);
            this.upSori.Controls.Add(this.lblSoriEredetiCime);
            this.upSori.Controls.Add(this.lblSoriCime);
            this.upSori.Controls.Add(this.mskdSoriDbDVD);
            this.upSori.Controls.Add(this.vScrBDivX);
            this.upSori.Controls.Add(this.btnSoriStilusHozzaad);
            this.upSori.Controls.Add(this.cmbBxSoriStilusLista);
            this.upSori.Controls.Add(this.btnSoriFeliratHozzaad);
            this.upSori.Controls.Add(this.cmbBxSoriFeliratLista);
            this.upSori.Controls.Add(this.btnSoriHangHozzaad);
            this.upSori.Controls.Add(this.cmbBxSoriHangLista);
            this.upSori.Controls.Add(this.btnSoriListakbolTorol);
            this.upSori.Controls.Add(this.mskdTxtBxSoriIdo);
            this.upSori.Controls.Add(this.lblSoriIdo);
            this.upSori.Controls.Add(this.lblSoriDbDVD);
            this.upSori.Controls.Add(this.lstBxSoriStilus);
            this.upSori.Controls.Add(this.lstBxSoriFelirat);
            this.upSori.Controls.Add(this.lstBxSoriHang);
            this.upSori.Controls.Add(this.lblSoriFelirat);
            this.upSori.Controls.Add(this.lblSoriStilus);
            this.upSori.Controls.Add(this.lblSoriHang);
            this.upSori.Controls.Add(this.cmbBxSoriReszEredetiCime);
            this.upSori.Controls.Add(this.cmbBxSoriReszCime);
            this.upSori.Controls.Add(this.lblSoriReszEredetiCime);
            this.upSori.Controls.Add(this.lblSoriReszCime);
            this.upSori.Controls.Add(this.SoriFilmTipusa);
            this.upSori.ImageIndex = 4;
            this.upSori.Location = new System.Drawing.Point(4, 23);
            this.upSori.Name = "upSori";
            this.upSori.Size = new System.Drawing.Size(771, 348);
            this.upSori.TabIndex = 3;
            this.upSori.Text = "upSori";
            this.upSori.UseVisualStyleBackColor = true;
            // 
            // cmbBxSoriEredetiCime
            // 
            this.cmbBxSoriEredetiCime.FormattingEnabled = true;
            this.cmbBxSoriEredetiCime.Location = new System.Drawing.Point(415, 69);
            this.cmbBxSoriEredetiCime.MaxLength = 100;
            this.cmbBxSoriEredetiCime.Name = "cmbBxSoriEredetiCime";
            this.cmbBxSoriEredetiCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxSoriEredetiCime.TabIndex = 5;
            // 
            // cmbBxSoriCime
            // 
            this.cmbBxSoriCime.FormattingEnabled = true;
            this.cmbBxSoriCime.Location = new System.Drawing.Point(26, 69);
            this.cmbBxSoriCime.MaxLength = 100;
            this.cmbBxSoriCime.Name = "cmbBxSoriCime";
            this.cmbBxSoriCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxSoriCime.TabIndex = 4;
            this.cmbBxSoriCime.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxSoriCime.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblSoriEredetiCime
            // 
            this.lblSoriEredetiCime.AutoSize = true;
            this.lblSoriEredetiCime.Location = new System.Drawing.Point(415, 54);
            this.lblSoriEredetiCime.Name = "lblSoriEredetiCime";
            this.lblSoriEredetiCime.Size = new System.Drawing.Size(91, 13);
            this.lblSoriEredetiCime.TabIndex = 75;
            this.lblSoriEredetiCime.Text = "lblSoriEredetiCime";
            // 
            // lblSoriCime
            // 
            this.lblSoriCime.AutoSize = true;
            this.lblSoriCime.Location = new System.Drawing.Point(26, 54);
            this.lblSoriCime.Name = "lblSoriCime";
            this.lblSoriCime.Size = new System.Drawing.Size(58, 13);
            this.lblSoriCime.TabIndex = 74;
            this.lblSoriCime.Text = "lblSoriCime";
            // 
            // mskdSoriDbDVD
            // 
            this.mskdSoriDbDVD.Location = new System.Drawing.Point(500, 301);
            this.mskdSoriDbDVD.Mask = "00";
            this.mskdSoriDbDVD.Name = "mskdSoriDbDVD";
            this.mskdSoriDbDVD.Size = new System.Drawing.Size(100, 20);
            this.mskdSoriDbDVD.TabIndex = 19;
            this.mskdSoriDbDVD.Text = "01";
            this.mskdSoriDbDVD.TextChanged += new System.EventHandler(this.mskdDbDVD_TextChanged);
            // 
            // vScrBDivX
            // 
            this.vScrBDivX.LargeChange = 1;
            this.vScrBDivX.Location = new System.Drawing.Point(600, 301);
            this.vScrBDivX.Maximum = 99;
            this.vScrBDivX.Minimum = 1;
            this.vScrBDivX.Name = "vScrBDivX";
            this.vScrBDivX.Size = new System.Drawing.Size(13, 20);
            this.vScrBDivX.TabIndex = 72;
            this.vScrBDivX.Value = 99;
            this.vScrBDivX.ValueChanged += new System.EventHandler(this.vScrBDVD_ValueChanged);
            // 
            // btnSoriStilusHozzaad
            // 
            this.btnSoriStilusHozzaad.Location = new System.Drawing.Point(610, 257);
            this.btnSoriStilusHozzaad.Name = "btnSoriStilusHozzaad";
            this.btnSoriStilusHozzaad.Size = new System.Drawing.Size(101, 23);
            this.btnSoriStilusHozzaad.TabIndex = 16;
            this.btnSoriStilusHozzaad.Text = "btnSoriStilusHozzaad";
            this.btnSoriStilusHozzaad.UseVisualStyleBackColor = true;
            this.btnSoriStilusHozzaad.Click += new System.EventHandler(this.btnSoriStilusHozzaad_Click);
            // 
            // cmbBxSoriStilusLista
            // 
            this.cmbBxSoriStilusLista.FormattingEnabled = true;
            this.cmbBxSoriStilusLista.Location = new System.Drawing.Point(500, 257);
            this.cmbBxSoriStilusLista.Name = "cmbBxSoriStilusLista";
            this.cmbBxSoriStilusLista.Size = new System.Drawing.Size(104, 21);
            this.cmbBxSoriStilusLista.Sorted = true;
            this.cmbBxSoriStilusLista.TabIndex = 15;
            // 
            // btnSoriFeliratHozzaad
            // 
            this.btnSoriFeliratHozzaad.Location = new System.Drawing.Point(373, 257);
            this.btnSoriFeliratHozzaad.Name = "btnSoriFeliratHozzaad";
            this.btnSoriFeliratHozzaad.Size = new System.Drawing.Size(101, 23);
            this.btnSoriFeliratHozzaad.TabIndex = 13;
            this.btnSoriFeliratHozzaad.Text = "btnSoriFeliratHozzaad";
            this.btnSoriFeliratHozzaad.UseVisualStyleBackColor = true;
            this.btnSoriFeliratHozzaad.Click += new System.EventHandler(this.btnSoriFeliratHozzaad_Click);
            // 
            // cmbBxSoriFeliratLista
            // 
            this.cmbBxSoriFeliratLista.FormattingEnabled = true;
            this.cmbBxSoriFeliratLista.Location = new System.Drawing.Point(263, 257);
            this.cmbBxSoriFeliratLista.Name = "cmbBxSoriFeliratLista";
            this.cmbBxSoriFeliratLista.Size = new System.Drawing.Size(104, 21);
            this.cmbBxSoriFeliratLista.Sorted = true;
            this.cmbBxSoriFeliratLista.TabIndex = 12;
            // 
            // btnSoriHangHozzaad
            // 
            this.btnSoriHangHozzaad.Location = new System.Drawing.Point(136, 257);
            this.btnSoriHangHozzaad.Name = "btnSoriHangHozzaad";
            this.btnSoriHangHozzaad.Size = new System.Drawing.Size(101, 23);
            this.btnSoriHangHozzaad.TabIndex = 10;
            this.btnSoriHangHozzaad.Text = "btnSoriHangHozzaad";
            this.btnSoriHangHozzaad.UseVisualStyleBackColor = true;
            this.btnSoriHangHozzaad.Click += new System.EventHandler(this.btnSoriHangHozzaad_Click);
            // 
            // cmbBxSoriHangLista
            // 
            this.cmbBxSoriHangLista.FormattingEnabled = true;
            this.cmbBxSoriHangLista.Location = new System.Drawing.Point(26, 257);
            this.cmbBxSoriHangLista.Name = "cmbBxSoriHangLista";
            this.cmbBxSoriHangLista.Size = new System.Drawing.Size(104, 21);
            this.cmbBxSoriHangLista.Sorted = true;
            this.cmbBxSoriHangLista.TabIndex = 9;
            // 
            // btnSoriListakbolTorol
            // 
            this.btnSoriListakbolTorol.Location = new System.Drawing.Point(263, 294);
            this.btnSoriListakbolTorol.Name = "btnSoriListakbolTorol";
            this.btnSoriListakbolTorol.Size = new System.Drawing.Size(211, 23);
            this.btnSoriListakbolTorol.TabIndex = 17;
            this.btnSoriListakbolTorol.Text = "btnSoriListakbolTorol";
            this.btnSoriListakbolTorol.UseVisualStyleBackColor = true;
            this.btnSoriListakbolTorol.Click += new System.EventHandler(this.btnSoriListakbolTorol_Click);
            // 
            // mskdTxtBxSoriIdo
            // 
            this.mskdTxtBxSoriIdo.Location = new System.Drawing.Point(26, 301);
            this.mskdTxtBxSoriIdo.Mask = "00:00:00";
            this.mskdTxtBxSoriIdo.Name = "mskdTxtBxSoriIdo";
            this.mskdTxtBxSoriIdo.PromptChar = '0';
            this.mskdTxtBxSoriIdo.Size = new System.Drawing.Size(62, 20);
            this.mskdTxtBxSoriIdo.TabIndex = 18;
            this.mskdTxtBxSoriIdo.TextChanged += new System.EventHandler(this.IdoEllenorzese);
            this.mskdTxtBxSoriIdo.Leave += new System.EventHandler(this.mskdTxtBxAlbumSzamHossza_Leave);
            // 
            // lblSoriIdo
            // 
            this.lblSoriIdo.AutoSize = true;
            this.lblSoriIdo.Location = new System.Drawing.Point(26, 283);
            this.lblSoriIdo.Name = "lblSoriIdo";
            this.lblSoriIdo.Size = new System.Drawing.Size(50, 13);
            this.lblSoriIdo.TabIndex = 63;
            this.lblSoriIdo.Text = "lblSoriIdo";
            // 
            // lblSoriDbDVD
            // 
            this.lblSoriDbDVD.AutoSize = true;
            this.lblSoriDbDVD.Location = new System.Drawing.Point(500, 283);
            this.lblSoriDbDVD.Name = "lblSoriDbDVD";
            this.lblSoriDbDVD.Size = new System.Drawing.Size(72, 13);
            this.lblSoriDbDVD.TabIndex = 62;
            this.lblSoriDbDVD.Text = "lblSoriDbDVD";
            // 
            // lstBxSoriStilus
            // 
            this.lstBxSoriStilus.FormattingEnabled = true;
            this.lstBxSoriStilus.Location = new System.Drawing.Point(500, 154);
            this.lstBxSoriStilus.Name = "lstBxSoriStilus";
            this.lstBxSoriStilus.Size = new System.Drawing.Size(211, 95);
            this.lstBxSoriStilus.Sorted = true;
            this.lstBxSoriStilus.TabIndex = 14;
            this.lstBxSoriStilus.Click += new System.EventHandler(this.lstBxFilmStilus_Click);
            // 
            // lstBxSoriFelirat
            // 
            this.lstBxSoriFelirat.FormattingEnabled = true;
            this.lstBxSoriFelirat.Location = new System.Drawing.Point(263, 154);
            this.lstBxSoriFelirat.Name = "lstBxSoriFelirat";
            this.lstBxSoriFelirat.Size = new System.Drawing.Size(211, 95);
            this.lstBxSoriFelirat.Sorted = true;
            this.lstBxSoriFelirat.TabIndex = 11;
            this.lstBxSoriFelirat.Click += new System.EventHandler(this.lstBxFilmFelirat_Click);
            // 
            // lstBxSoriHang
            // 
            this.lstBxSoriHang.FormattingEnabled = true;
            this.lstBxSoriHang.Location = new System.Drawing.Point(26, 154);
            this.lstBxSoriHang.Name = "lstBxSoriHang";
            this.lstBxSoriHang.Size = new System.Drawing.Size(211, 95);
            this.lstBxSoriHang.Sorted = true;
            this.lstBxSoriHang.TabIndex = 8;
            this.lstBxSoriHang.Click += new System.EventHandler(this.lstBxFilmHang_Click);
            // 
            // lblSoriFelirat
            // 
            this.lblSoriFelirat.AutoSize = true;
            this.lblSoriFelirat.Location = new System.Drawing.Point(263, 136);
            this.lblSoriFelirat.Name = "lblSoriFelirat";
            this.lblSoriFelirat.Size = new System.Drawing.Size(63, 13);
            this.lblSoriFelirat.TabIndex = 58;
            this.lblSoriFelirat.Text = "lblSoriFelirat";
            // 
            // lblSoriStilus
            // 
            this.lblSoriStilus.AutoSize = true;
            this.lblSoriStilus.Location = new System.Drawing.Point(500, 136);
            this.lblSoriStilus.Name = "lblSoriStilus";
            this.lblSoriStilus.Size = new System.Drawing.Size(60, 13);
            this.lblSoriStilus.TabIndex = 57;
            this.lblSoriStilus.Text = "lblSoriStilus";
            // 
            // lblSoriHang
            // 
            this.lblSoriHang.AutoSize = true;
            this.lblSoriHang.Location = new System.Drawing.Point(26, 136);
            this.lblSoriHang.Name = "lblSoriHang";
            this.lblSoriHang.Size = new System.Drawing.Size(61, 13);
            this.lblSoriHang.TabIndex = 56;
            this.lblSoriHang.Text = "lblSoriHang";
            // 
            // cmbBxSoriReszEredetiCime
            // 
            this.cmbBxSoriReszEredetiCime.FormattingEnabled = true;
            this.cmbBxSoriReszEredetiCime.Location = new System.Drawing.Point(415, 111);
            this.cmbBxSoriReszEredetiCime.MaxLength = 100;
            this.cmbBxSoriReszEredetiCime.Name = "cmbBxSoriReszEredetiCime";
            this.cmbBxSoriReszEredetiCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxSoriReszEredetiCime.TabIndex = 7;
            // 
            // cmbBxSoriReszCime
            // 
            this.cmbBxSoriReszCime.FormattingEnabled = true;
            this.cmbBxSoriReszCime.Location = new System.Drawing.Point(26, 111);
            this.cmbBxSoriReszCime.MaxLength = 100;
            this.cmbBxSoriReszCime.Name = "cmbBxSoriReszCime";
            this.cmbBxSoriReszCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxSoriReszCime.TabIndex = 6;
            this.cmbBxSoriReszCime.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxSoriReszCime.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblSoriReszEredetiCime
            // 
            this.lblSoriReszEredetiCime.AutoSize = true;
            this.lblSoriReszEredetiCime.Location = new System.Drawing.Point(415, 95);
            this.lblSoriReszEredetiCime.Name = "lblSoriReszEredetiCime";
            this.lblSoriReszEredetiCime.Size = new System.Drawing.Size(115, 13);
            this.lblSoriReszEredetiCime.TabIndex = 53;
            this.lblSoriReszEredetiCime.Text = "lblSoriReszEredetiCime";
            // 
            // lblSoriReszCime
            // 
            this.lblSoriReszCime.AutoSize = true;
            this.lblSoriReszCime.Location = new System.Drawing.Point(26, 95);
            this.lblSoriReszCime.Name = "lblSoriReszCime";
            this.lblSoriReszCime.Size = new System.Drawing.Size(82, 13);
            this.lblSoriReszCime.TabIndex = 52;
            this.lblSoriReszCime.Text = "lblSoriReszCime";
            // 
            // SoriFilmTipusa
            // 
            this.SoriFilmTipusa.Controls.Add(this.rdBtnUHDSori);
            this.SoriFilmTipusa.Controls.Add(this.rdBtnHDSori);
            this.SoriFilmTipusa.Controls.Add(this.rdBtnDivXSori);
            this.SoriFilmTipusa.Controls.Add(this.rdBtnDVDSori);
            this.SoriFilmTipusa.Location = new System.Drawing.Point(6, 6);
            this.SoriFilmTipusa.Name = "SoriFilmTipusa";
            this.SoriFilmTipusa.Size = new System.Drawing.Size(725, 47);
            this.SoriFilmTipusa.TabIndex = 1;
            this.SoriFilmTipusa.TabStop = false;
            this.SoriFilmTipusa.Text = "FilmTipusa";
            // 
            // rdBtnUHDSori
            // 
            this.rdBtnUHDSori.AutoSize = true;
            this.rdBtnUHDSori.Location = new System.Drawing.Point(604, 19);
            this.rdBtnUHDSori.Name = "rdBtnUHDSori";
            this.rdBtnUHDSori.Size = new System.Drawing.Size(92, 17);
            this.rdBtnUHDSori.TabIndex = 4;
            this.rdBtnUHDSori.TabStop = true;
            this.rdBtnUHDSori.Text = "rdBtnUHDSori";
            this.rdBtnUHDSori.UseVisualStyleBackColor = true;
            this.rdBtnUHDSori.CheckedChanged += new System.EventHandler(this.rdBtnSoriDVD_CheckedChanged);
            // 
            // rdBtnHDSori
            // 
            this.rdBtnHDSori.AutoSize = true;
            this.rdBtnHDSori.Location = new System.Drawing.Point(409, 19);
            this.rdBtnHDSori.Name = "rdBtnHDSori";
            this.rdBtnHDSori.Size = new System.Drawing.Size(84, 17);
            this.rdBtnHDSori.TabIndex = 3;
            this.rdBtnHDSori.TabStop = true;
            this.rdBtnHDSori.Text = "rdBtnHDSori";
            this.rdBtnHDSori.UseVisualStyleBackColor = true;
            this.rdBtnHDSori.CheckedChanged += new System.EventHandler(this.rdBtnSoriDVD_CheckedChanged);
            // 
            // rdBtnDivXSori
            // 
            this.rdBtnDivXSori.AutoSize = true;
            this.rdBtnDivXSori.Location = new System.Drawing.Point(179, 19);
            this.rdBtnDivXSori.Name = "rdBtnDivXSori";
            this.rdBtnDivXSori.Size = new System.Drawing.Size(91, 17);
            this.rdBtnDivXSori.TabIndex = 2;
            this.rdBtnDivXSori.TabStop = true;
            this.rdBtnDivXSori.Text = "rdBtnDivXSori";
            this.rdBtnDivXSori.UseVisualStyleBackColor = true;
            this.rdBtnDivXSori.CheckedChanged += new System.EventHandler(this.rdBtnSoriDVD_CheckedChanged);
            // 
            // rdBtnDVDSori
            // 
            this.rdBtnDVDSori.AutoSize = true;
            this.rdBtnDVDSori.Location = new System.Drawing.Point(6, 19);
            this.rdBtnDVDSori.Name = "rdBtnDVDSori";
            this.rdBtnDVDSori.Size = new System.Drawing.Size(91, 17);
            this.rdBtnDVDSori.TabIndex = 1;
            this.rdBtnDVDSori.TabStop = true;
            this.rdBtnDVDSori.Text = "rdBtnDVDSori";
            this.rdBtnDVDSori.UseVisualStyleBackColor = true;
            this.rdBtnDVDSori.CheckedChanged += new System.EventHandler(this.rdBtnSoriDVD_CheckedChanged);
            // 
            // upGames
            // 
            this.upGames.Controls.Add(this.mskdGameDbDVD);
            this.upGames.Controls.Add(this.vScrBGame);
            this.upGames.Controls.Add(this.lblGameDbDVD);
            this.upGames.Controls.Add(this.cmbBxGame);
            this.upGames.Controls.Add(this.cmbBxGameKod);
            this.upGames.Controls.Add(this.lblGame);
            this.upGames.Controls.Add(this.lblGameKod);
            this.upGames.Controls.Add(this.cmbBxGameMeret);
            this.upGames.Controls.Add(this.cmbBxGameMegjegyzes);
            this.upGames.Controls.Add(this.cmbBxGameNev);
            this.upGames.Controls.Add(this.lblGameMeret);
            this.upGames.Controls.Add(this.lblGameMegjegyzes);
            this.upGames.Controls.Add(this.lblGameNev);
            this.upGames.ImageIndex = 5;
            this.upGames.Location = new System.Drawing.Point(4, 23);
            this.upGames.Name = "upGames";
            this.upGames.Size = new System.Drawing.Size(771, 348);
            this.upGames.TabIndex = 8;
            this.upGames.Text = "upGames";
            this.upGames.UseVisualStyleBackColor = true;
            // 
            // mskdGameDbDVD
            // 
            this.mskdGameDbDVD.Location = new System.Drawing.Point(394, 163);
            this.mskdGameDbDVD.Mask = "00";
            this.mskdGameDbDVD.Name = "mskdGameDbDVD";
            this.mskdGameDbDVD.Size = new System.Drawing.Size(100, 20);
            this.mskdGameDbDVD.TabIndex = 6;
            this.mskdGameDbDVD.Text = "01";
            this.mskdGameDbDVD.TextChanged += new System.EventHandler(this.mskdDbDVD_TextChanged);
            // 
            // vScrBGame
            // 
            this.vScrBGame.LargeChange = 1;
            this.vScrBGame.Location = new System.Drawing.Point(494, 163);
            this.vScrBGame.Maximum = 99;
            this.vScrBGame.Minimum = 1;
            this.vScrBGame.Name = "vScrBGame";
            this.vScrBGame.Size = new System.Drawing.Size(13, 20);
            this.vScrBGame.TabIndex = 53;
            this.vScrBGame.Value = 99;
            this.vScrBGame.ValueChanged += new System.EventHandler(this.vScrBDVD_ValueChanged);
            // 
            // lblGameDbDVD
            // 
            this.lblGameDbDVD.AutoSize = true;
            this.lblGameDbDVD.Location = new System.Drawing.Point(394, 140);
            this.lblGameDbDVD.Name = "lblGameDbDVD";
            this.lblGameDbDVD.Size = new System.Drawing.Size(82, 13);
            this.lblGameDbDVD.TabIndex = 52;
            this.lblGameDbDVD.Text = "lblGameDbDVD";
            // 
            // cmbBxGame
            // 
            this.cmbBxGame.FormattingEnabled = true;
            this.cmbBxGame.Location = new System.Drawing.Point(26, 163);
            this.cmbBxGame.Name = "cmbBxGame";
            this.cmbBxGame.Size = new System.Drawing.Size(300, 21);
            this.cmbBxGame.TabIndex = 5;
            // 
            // cmbBxGameKod
            // 
            this.cmbBxGameKod.FormattingEnabled = true;
            this.cmbBxGameKod.Location = new System.Drawing.Point(394, 103);
            this.cmbBxGameKod.MaxLength = 50;
            this.cmbBxGameKod.Name = "cmbBxGameKod";
            this.cmbBxGameKod.Size = new System.Drawing.Size(300, 21);
            this.cmbBxGameKod.TabIndex = 4;
            // 
            // lblGame
            // 
            this.lblGame.AutoSize = true;
            this.lblGame.Location = new System.Drawing.Point(26, 140);
            this.lblGame.Name = "lblGame";
            this.lblGame.Size = new System.Drawing.Size(45, 13);
            this.lblGame.TabIndex = 24;
            this.lblGame.Text = "lblGame";
            // 
            // lblGameKod
            // 
            this.lblGameKod.AutoSize = true;
            this.lblGameKod.Location = new System.Drawing.Point(394, 80);
            this.lblGameKod.Name = "lblGameKod";
            this.lblGameKod.Size = new System.Drawing.Size(64, 13);
            this.lblGameKod.TabIndex = 23;
            this.lblGameKod.Text = "lblGameKod";
            // 
            // cmbBxGameMeret
            // 
            this.cmbBxGameMeret.FormattingEnabled = true;
            this.cmbBxGameMeret.Location = new System.Drawing.Point(26, 103);
            this.cmbBxGameMeret.MaxLength = 50;
            this.cmbBxGameMeret.Name = "cmbBxGameMeret";
            this.cmbBxGameMeret.Size = new System.Drawing.Size(300, 21);
            this.cmbBxGameMeret.TabIndex = 3;
            // 
            // cmbBxGameMegjegyzes
            // 
            this.cmbBxGameMegjegyzes.FormattingEnabled = true;
            this.cmbBxGameMegjegyzes.Location = new System.Drawing.Point(394, 43);
            this.cmbBxGameMegjegyzes.MaxLength = 200;
            this.cmbBxGameMegjegyzes.Name = "cmbBxGameMegjegyzes";
            this.cmbBxGameMegjegyzes.Size = new System.Drawing.Size(300, 21);
            this.cmbBxGameMegjegyzes.TabIndex = 2;
            // 
            // cmbBxGameNev
            // 
            this.cmbBxGameNev.FormattingEnabled = true;
            this.cmbBxGameNev.Location = new System.Drawing.Point(26, 43);
            this.cmbBxGameNev.MaxLength = 150;
            this.cmbBxGameNev.Name = "cmbBxGameNev";
            this.cmbBxGameNev.Size = new System.Drawing.Size(300, 21);
            this.cmbBxGameNev.TabIndex = 1;
            this.cmbBxGameNev.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxGameNev.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblGameMeret
            // 
            this.lblGameMeret.AutoSize = true;
            this.lblGameMeret.Location = new System.Drawing.Point(26, 80);
            this.lblGameMeret.Name = "lblGameMeret";
            this.lblGameMeret.Size = new System.Drawing.Size(72, 13);
            this.lblGameMeret.TabIndex = 12;
            this.lblGameMeret.Text = "lblGameMeret";
            // 
            // lblGameMegjegyzes
            // 
            this.lblGameMegjegyzes.AutoSize = true;
            this.lblGameMegjegyzes.Location = new System.Drawing.Point(394, 20);
            this.lblGameMegjegyzes.Name = "lblGameMegjegyzes";
            this.lblGameMegjegyzes.Size = new System.Drawing.Size(101, 13);
            this.lblGameMegjegyzes.TabIndex = 11;
            this.lblGameMegjegyzes.Text = "lblGameMegjegyzes";
            // 
            // lblGameNev
            // 
            this.lblGameNev.AutoSize = true;
            this.lblGameNev.Location = new System.Drawing.Point(26, 20);
            this.lblGameNev.Name = "lblGameNev";
            this.lblGameNev.Size = new System.Drawing.Size(65, 13);
            this.lblGameNev.TabIndex = 10;
            this.lblGameNev.Text = "lblGameNev";
            // 
            // upProgs
            // 
            this.upProgs.Controls.Add(this.mskdPrgDbDVD);
            this.upProgs.Controls.Add(this.vScrBPrg);
            this.upProgs.Controls.Add(this.lblPrgDbDVD);
            this.upProgs.Controls.Add(this.cmbBxPrg);
            this.upProgs.Controls.Add(this.cmbBxPrgCDAzonosito);
            this.upProgs.Controls.Add(this.lblPrg);
            this.upProgs.Controls.Add(this.lblPrgKod);
            this.upProgs.Controls.Add(this.cmbBxPrgMeret);
            this.upProgs.Controls.Add(this.cmbBxPrgMegjegyzes);
            this.upProgs.Controls.Add(this.cmbBxPrgNev);
            this.upProgs.Controls.Add(this.lblPrgMeret);
            this.upProgs.Controls.Add(this.lblPrgMegjegyzes);
            this.upProgs.Controls.Add(this.lblPrgNev);
            this.upProgs.ImageIndex = 6;
            this.upProgs.Location = new System.Drawing.Point(4, 23);
            this.upProgs.Name = "upProgs";
            this.upProgs.Size = new System.Drawing.Size(771, 348);
            this.upProgs.TabIndex = 9;
            this.upProgs.Text = "upProgs";
            this.upProgs.UseVisualStyleBackColor = true;
            // 
            // mskdPrgDbDVD
            // 
            this.mskdPrgDbDVD.Location = new System.Drawing.Point(394, 163);
            this.mskdPrgDbDVD.Mask = "00";
            this.mskdPrgDbDVD.Name = "mskdPrgDbDVD";
            this.mskdPrgDbDVD.Size = new System.Drawing.Size(100, 20);
            this.mskdPrgDbDVD.TabIndex = 6;
            this.mskdPrgDbDVD.Text = "01";
            this.mskdPrgDbDVD.TextChanged += new System.EventHandler(this.mskdDbDVD_TextChanged);
            // 
            // vScrBPrg
            // 
            this.vScrBPrg.LargeChange = 1;
            this.vScrBPrg.Location = new System.Drawing.Point(494, 163);
            this.vScrBPrg.Maximum = 99;
            this.vScrBPrg.Minimum = 1;
            this.vScrBPrg.Name = "vScrBPrg";
            this.vScrBPrg.Size = new System.Drawing.Size(13, 20);
            this.vScrBPrg.TabIndex = 66;
            this.vScrBPrg.Value = 99;
            this.vScrBPrg.ValueChanged += new System.EventHandler(this.vScrBDVD_ValueChanged);
            // 
            // lblPrgDbDVD
            // 
            this.lblPrgDbDVD.AutoSize = true;
            this.lblPrgDbDVD.Location = new System.Drawing.Point(394, 140);
            this.lblPrgDbDVD.Name = "lblPrgDbDVD";
            this.lblPrgDbDVD.Size = new System.Drawing.Size(70, 13);
            this.lblPrgDbDVD.TabIndex = 65;
            this.lblPrgDbDVD.Text = "lblPrgDbDVD";
            // 
            // cmbBxPrg
            // 
            this.cmbBxPrg.FormattingEnabled = true;
            this.cmbBxPrg.Location = new System.Drawing.Point(26, 163);
            this.cmbBxPrg.Name = "cmbBxPrg";
            this.cmbBxPrg.Size = new System.Drawing.Size(300, 21);
            this.cmbBxPrg.TabIndex = 5;
            // 
            // cmbBxPrgCDAzonosito
            // 
            this.cmbBxPrgCDAzonosito.FormattingEnabled = true;
            this.cmbBxPrgCDAzonosito.Location = new System.Drawing.Point(394, 103);
            this.cmbBxPrgCDAzonosito.MaxLength = 50;
            this.cmbBxPrgCDAzonosito.Name = "cmbBxPrgCDAzonosito";
            this.cmbBxPrgCDAzonosito.Size = new System.Drawing.Size(300, 21);
            this.cmbBxPrgCDAzonosito.TabIndex = 4;
            // 
            // lblPrg
            // 
            this.lblPrg.AutoSize = true;
            this.lblPrg.Location = new System.Drawing.Point(26, 140);
            this.lblPrg.Name = "lblPrg";
            this.lblPrg.Size = new System.Drawing.Size(33, 13);
            this.lblPrg.TabIndex = 62;
            this.lblPrg.Text = "lblPrg";
            // 
            // lblPrgKod
            // 
            this.lblPrgKod.AutoSize = true;
            this.lblPrgKod.Location = new System.Drawing.Point(394, 80);
            this.lblPrgKod.Name = "lblPrgKod";
            this.lblPrgKod.Size = new System.Drawing.Size(52, 13);
            this.lblPrgKod.TabIndex = 61;
            this.lblPrgKod.Text = "lblPrgKod";
            // 
            // cmbBxPrgMeret
            // 
            this.cmbBxPrgMeret.FormattingEnabled = true;
            this.cmbBxPrgMeret.Location = new System.Drawing.Point(26, 103);
            this.cmbBxPrgMeret.MaxLength = 50;
            this.cmbBxPrgMeret.Name = "cmbBxPrgMeret";
            this.cmbBxPrgMeret.Size = new System.Drawing.Size(300, 21);
            this.cmbBxPrgMeret.TabIndex = 3;
            // 
            // cmbBxPrgMegjegyzes
            // 
            this.cmbBxPrgMegjegyzes.FormattingEnabled = true;
            this.cmbBxPrgMegjegyzes.Location = new System.Drawing.Point(394, 43);
            this.cmbBxPrgMegjegyzes.MaxLength = 200;
            this.cmbBxPrgMegjegyzes.Name = "cmbBxPrgMegjegyzes";
            this.cmbBxPrgMegjegyzes.Size = new System.Drawing.Size(300, 21);
            this.cmbBxPrgMegjegyzes.TabIndex = 2;
            // 
            // cmbBxPrgNev
            // 
            this.cmbBxPrgNev.FormattingEnabled = true;
            this.cmbBxPrgNev.Location = new System.Drawing.Point(26, 43);
            this.cmbBxPrgNev.MaxLength = 100;
            this.cmbBxPrgNev.Name = "cmbBxPrgNev";
            this.cmbBxPrgNev.Size = new System.Drawing.Size(300, 21);
            this.cmbBxPrgNev.TabIndex = 1;
            this.cmbBxPrgNev.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            // 
            // lblPrgMeret
            // 
            this.lblPrgMeret.AutoSize = true;
            this.lblPrgMeret.Location = new System.Drawing.Point(26, 80);
            this.lblPrgMeret.Name = "lblPrgMeret";
            this.lblPrgMeret.Size = new System.Drawing.Size(60, 13);
            this.lblPrgMeret.TabIndex = 57;
            this.lblPrgMeret.Text = "lblPrgMeret";
            // 
            // lblPrgMegjegyzes
            // 
            this.lblPrgMegjegyzes.AutoSize = true;
            this.lblPrgMegjegyzes.Location = new System.Drawing.Point(394, 20);
            this.lblPrgMegjegyzes.Name = "lblPrgMegjegyzes";
            this.lblPrgMegjegyzes.Size = new System.Drawing.Size(89, 13);
            this.lblPrgMegjegyzes.TabIndex = 56;
            this.lblPrgMegjegyzes.Text = "lblPrgMegjegyzes";
            // 
            // lblPrgNev
            // 
            this.lblPrgNev.AutoSize = true;
            this.lblPrgNev.Location = new System.Drawing.Point(26, 20);
            this.lblPrgNev.Name = "lblPrgNev";
            this.lblPrgNev.Size = new System.Drawing.Size(53, 13);
            this.lblPrgNev.TabIndex = 55;
            this.lblPrgNev.Text = "lblPrgNev";
            // 
            // upVHS
            // 
            this.upVHS.Controls.Add(this.mskdTxtBxVHSKezdes);
            this.upVHS.Controls.Add(this.mskdTxtBxVHSHossz);
            this.upVHS.Controls.Add(this.cmbBxVHSStilus);
            this.upVHS.Controls.Add(this.lblVHSStilus);
            this.upVHS.Controls.Add(this.lblVHSKezdes);
            this.upVHS.Controls.Add(this.cmbBxVHSKazettaSzama);
            this.upVHS.Controls.Add(this.lblVHSKazettaSzama);
            this.upVHS.Controls.Add(this.cmbBxVHSFelirat);
            this.upVHS.Controls.Add(this.lblVHSHossz);
            this.upVHS.Controls.Add(this.lblVHSFelirat);
            this.upVHS.Controls.Add(this.cmbBxVHSNyelv);
            this.upVHS.Controls.Add(this.cmbBxVHSEredetiCim);
            this.upVHS.Controls.Add(this.cmbBxVHSCim);
            this.upVHS.Controls.Add(this.lblVHSNyelv);
            this.upVHS.Controls.Add(this.lblVHSEredetiCim);
            this.upVHS.Controls.Add(this.lblVHSCim);
            this.upVHS.ImageIndex = 7;
            this.upVHS.Location = new System.Drawing.Point(4, 23);
            this.upVHS.Name = "upVHS";
            this.upVHS.Size = new System.Drawing.Size(771, 348);
            this.upVHS.TabIndex = 10;
            this.upVHS.Text = "upVHS";
            this.upVHS.UseVisualStyleBackColor = true;
            // 
            // mskdTxtBxVHSKezdes
            // 
            this.mskdTxtBxVHSKezdes.Location = new System.Drawing.Point(195, 163);
            this.mskdTxtBxVHSKezdes.Mask = "00:00:00";
            this.mskdTxtBxVHSKezdes.Name = "mskdTxtBxVHSKezdes";
            this.mskdTxtBxVHSKezdes.PromptChar = '0';
            this.mskdTxtBxVHSKezdes.Size = new System.Drawing.Size(62, 20);
            this.mskdTxtBxVHSKezdes.TabIndex = 6;
            this.mskdTxtBxVHSKezdes.Leave += new System.EventHandler(this.mskdTxtBxAlbumSzamHossza_Leave);
            // 
            // mskdTxtBxVHSHossz
            // 
            this.mskdTxtBxVHSHossz.Location = new System.Drawing.Point(26, 163);
            this.mskdTxtBxVHSHossz.Mask = "00:00:00";
            this.mskdTxtBxVHSHossz.Name = "mskdTxtBxVHSHossz";
            this.mskdTxtBxVHSHossz.PromptChar = '0';
            this.mskdTxtBxVHSHossz.Size = new System.Drawing.Size(62, 20);
            this.mskdTxtBxVHSHossz.TabIndex = 5;
            this.mskdTxtBxVHSHossz.TextChanged += new System.EventHandler(this.IdoEllenorzese);
            this.mskdTxtBxVHSHossz.Leave += new System.EventHandler(this.mskdTxtBxAlbumSzamHossza_Leave);
            // 
            // cmbBxVHSStilus
            // 
            this.cmbBxVHSStilus.FormattingEnabled = true;
            this.cmbBxVHSStilus.Location = new System.Drawing.Point(394, 223);
            this.cmbBxVHSStilus.MaxLength = 50;
            this.cmbBxVHSStilus.Name = "cmbBxVHSStilus";
            this.cmbBxVHSStilus.Size = new System.Drawing.Size(300, 21);
            this.cmbBxVHSStilus.TabIndex = 9;
            // 
            // lblVHSStilus
            // 
            this.lblVHSStilus.AutoSize = true;
            this.lblVHSStilus.Location = new System.Drawing.Point(394, 200);
            this.lblVHSStilus.Name = "lblVHSStilus";
            this.lblVHSStilus.Size = new System.Drawing.Size(64, 13);
            this.lblVHSStilus.TabIndex = 98;
            this.lblVHSStilus.Text = "lblVHSStilus";
            // 
            // lblVHSKezdes
            // 
            this.lblVHSKezdes.AutoSize = true;
            this.lblVHSKezdes.Location = new System.Drawing.Point(195, 140);
            this.lblVHSKezdes.Name = "lblVHSKezdes";
            this.lblVHSKezdes.Size = new System.Drawing.Size(74, 13);
            this.lblVHSKezdes.TabIndex = 96;
            this.lblVHSKezdes.Text = "lblVHSKezdes";
            // 
            // cmbBxVHSKazettaSzama
            // 
            this.cmbBxVHSKazettaSzama.FormattingEnabled = true;
            this.cmbBxVHSKazettaSzama.Location = new System.Drawing.Point(394, 163);
            this.cmbBxVHSKazettaSzama.MaxLength = 50;
            this.cmbBxVHSKazettaSzama.Name = "cmbBxVHSKazettaSzama";
            this.cmbBxVHSKazettaSzama.Size = new System.Drawing.Size(300, 21);
            this.cmbBxVHSKazettaSzama.TabIndex = 7;
            this.cmbBxVHSKazettaSzama.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            // 
            // lblVHSKazettaSzama
            // 
            this.lblVHSKazettaSzama.AutoSize = true;
            this.lblVHSKazettaSzama.Location = new System.Drawing.Point(394, 140);
            this.lblVHSKazettaSzama.Name = "lblVHSKazettaSzama";
            this.lblVHSKazettaSzama.Size = new System.Drawing.Size(107, 13);
            this.lblVHSKazettaSzama.TabIndex = 94;
            this.lblVHSKazettaSzama.Text = "lblVHSKazettaSzama";
            // 
            // cmbBxVHSFelirat
            // 
            this.cmbBxVHSFelirat.FormattingEnabled = true;
            this.cmbBxVHSFelirat.Location = new System.Drawing.Point(394, 103);
            this.cmbBxVHSFelirat.Name = "cmbBxVHSFelirat";
            this.cmbBxVHSFelirat.Size = new System.Drawing.Size(300, 21);
            this.cmbBxVHSFelirat.TabIndex = 4;
            // 
            // lblVHSHossz
            // 
            this.lblVHSHossz.AutoSize = true;
            this.lblVHSHossz.Location = new System.Drawing.Point(26, 140);
            this.lblVHSHossz.Name = "lblVHSHossz";
            this.lblVHSHossz.Size = new System.Drawing.Size(68, 13);
            this.lblVHSHossz.TabIndex = 91;
            this.lblVHSHossz.Text = "lblVHSHossz";
            // 
            // lblVHSFelirat
            // 
            this.lblVHSFelirat.AutoSize = true;
            this.lblVHSFelirat.Location = new System.Drawing.Point(394, 80);
            this.lblVHSFelirat.Name = "lblVHSFelirat";
            this.lblVHSFelirat.Size = new System.Drawing.Size(67, 13);
            this.lblVHSFelirat.TabIndex = 90;
            this.lblVHSFelirat.Text = "lblVHSFelirat";
            // 
            // cmbBxVHSNyelv
            // 
            this.cmbBxVHSNyelv.FormattingEnabled = true;
            this.cmbBxVHSNyelv.Location = new System.Drawing.Point(26, 103);
            this.cmbBxVHSNyelv.Name = "cmbBxVHSNyelv";
            this.cmbBxVHSNyelv.Size = new System.Drawing.Size(300, 21);
            this.cmbBxVHSNyelv.TabIndex = 3;
            this.cmbBxVHSNyelv.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            // 
            // cmbBxVHSEredetiCim
            // 
            this.cmbBxVHSEredetiCim.FormattingEnabled = true;
            this.cmbBxVHSEredetiCim.Location = new System.Drawing.Point(394, 43);
            this.cmbBxVHSEredetiCim.MaxLength = 100;
            this.cmbBxVHSEredetiCim.Name = "cmbBxVHSEredetiCim";
            this.cmbBxVHSEredetiCim.Size = new System.Drawing.Size(300, 21);
            this.cmbBxVHSEredetiCim.TabIndex = 2;
            this.cmbBxVHSEredetiCim.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            // 
            // cmbBxVHSCim
            // 
            this.cmbBxVHSCim.FormattingEnabled = true;
            this.cmbBxVHSCim.Location = new System.Drawing.Point(26, 43);
            this.cmbBxVHSCim.MaxLength = 100;
            this.cmbBxVHSCim.Name = "cmbBxVHSCim";
            this.cmbBxVHSCim.Size = new System.Drawing.Size(300, 21);
            this.cmbBxVHSCim.TabIndex = 1;
            this.cmbBxVHSCim.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxVHSCim.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblVHSNyelv
            // 
            this.lblVHSNyelv.AutoSize = true;
            this.lblVHSNyelv.Location = new System.Drawing.Point(26, 80);
            this.lblVHSNyelv.Name = "lblVHSNyelv";
            this.lblVHSNyelv.Size = new System.Drawing.Size(66, 13);
            this.lblVHSNyelv.TabIndex = 86;
            this.lblVHSNyelv.Text = "lblVHSNyelv";
            // 
            // lblVHSEredetiCim
            // 
            this.lblVHSEredetiCim.AutoSize = true;
            this.lblVHSEredetiCim.Location = new System.Drawing.Point(394, 20);
            this.lblVHSEredetiCim.Name = "lblVHSEredetiCim";
            this.lblVHSEredetiCim.Size = new System.Drawing.Size(89, 13);
            this.lblVHSEredetiCim.TabIndex = 85;
            this.lblVHSEredetiCim.Text = "lblVHSEredetiCim";
            // 
            // lblVHSCim
            // 
            this.lblVHSCim.AutoSize = true;
            this.lblVHSCim.Location = new System.Drawing.Point(26, 20);
            this.lblVHSCim.Name = "lblVHSCim";
            this.lblVHSCim.Size = new System.Drawing.Size(56, 13);
            this.lblVHSCim.TabIndex = 84;
            this.lblVHSCim.Text = "lblVHSCim";
            // 
            // upKonyv
            // 
            this.upKonyv.Controls.Add(this.cmbBxBookIro);
            this.upKonyv.Controls.Add(this.lblBookIro);
            this.upKonyv.Controls.Add(this.chkBxElolvasva);
            this.upKonyv.Controls.Add(this.cmbBxBookSorozatResze);
            this.upKonyv.Controls.Add(this.lblBookSorozatResze);
            this.upKonyv.Controls.Add(this.cmbBxBookStilus);
            this.upKonyv.Controls.Add(this.lblBookStilus);
            this.upKonyv.Controls.Add(this.cmbBxBookMegjelenes);
            this.upKonyv.Controls.Add(this.lblBookMegjelenes);
            this.upKonyv.Controls.Add(this.cmbBxBookOldalszam);
            this.upKonyv.Controls.Add(this.cmbBxBookNyelv);
            this.upKonyv.Controls.Add(this.lblBookOldalszam);
            this.upKonyv.Controls.Add(this.lblBookNyelv);
            this.upKonyv.Controls.Add(this.cmbBxBookEredetiCim);
            this.upKonyv.Controls.Add(this.cmbBxBookCim);
            this.upKonyv.Controls.Add(this.lblBookEredetiCim);
            this.upKonyv.Controls.Add(this.lblBookCim);
            this.upKonyv.ImageIndex = 8;
            this.upKonyv.Location = new System.Drawing.Point(4, 23);
            this.upKonyv.Name = "upKonyv";
            this.upKonyv.Size = new System.Drawing.Size(771, 348);
            this.upKonyv.TabIndex = 11;
            this.upKonyv.Text = "upKonyv";
            this.upKonyv.UseVisualStyleBackColor = true;
            // 
            // cmbBxBookIro
            // 
            this.cmbBxBookIro.FormattingEnabled = true;
            this.cmbBxBookIro.Location = new System.Drawing.Point(29, 43);
            this.cmbBxBookIro.MaxLength = 100;
            this.cmbBxBookIro.Name = "cmbBxBookIro";
            this.cmbBxBookIro.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBookIro.TabIndex = 1;
            this.cmbBxBookIro.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxBookIro.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblBookIro
            // 
            this.lblBookIro.AutoSize = true;
            this.lblBookIro.Location = new System.Drawing.Point(29, 20);
            this.lblBookIro.Name = "lblBookIro";
            this.lblBookIro.Size = new System.Drawing.Size(54, 13);
            this.lblBookIro.TabIndex = 85;
            this.lblBookIro.Text = "lblBookIro";
            // 
            // chkBxElolvasva
            // 
            this.chkBxElolvasva.AutoSize = true;
            this.chkBxElolvasva.Location = new System.Drawing.Point(394, 260);
            this.chkBxElolvasva.Name = "chkBxElolvasva";
            this.chkBxElolvasva.Size = new System.Drawing.Size(102, 17);
            this.chkBxElolvasva.TabIndex = 9;
            this.chkBxElolvasva.Text = "chkBxElolvasva";
            this.chkBxElolvasva.UseVisualStyleBackColor = true;
            // 
            // cmbBxBookSorozatResze
            // 
            this.cmbBxBookSorozatResze.FormattingEnabled = true;
            this.cmbBxBookSorozatResze.Location = new System.Drawing.Point(394, 223);
            this.cmbBxBookSorozatResze.MaxLength = 100;
            this.cmbBxBookSorozatResze.Name = "cmbBxBookSorozatResze";
            this.cmbBxBookSorozatResze.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBookSorozatResze.TabIndex = 8;
            // 
            // lblBookSorozatResze
            // 
            this.lblBookSorozatResze.AutoSize = true;
            this.lblBookSorozatResze.Location = new System.Drawing.Point(394, 200);
            this.lblBookSorozatResze.Name = "lblBookSorozatResze";
            this.lblBookSorozatResze.Size = new System.Drawing.Size(108, 13);
            this.lblBookSorozatResze.TabIndex = 82;
            this.lblBookSorozatResze.Text = "lblBookSorozatResze";
            // 
            // cmbBxBookStilus
            // 
            this.cmbBxBookStilus.FormattingEnabled = true;
            this.cmbBxBookStilus.Location = new System.Drawing.Point(29, 223);
            this.cmbBxBookStilus.MaxLength = 50;
            this.cmbBxBookStilus.Name = "cmbBxBookStilus";
            this.cmbBxBookStilus.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBookStilus.TabIndex = 7;
            // 
            // lblBookStilus
            // 
            this.lblBookStilus.AutoSize = true;
            this.lblBookStilus.Location = new System.Drawing.Point(29, 200);
            this.lblBookStilus.Name = "lblBookStilus";
            this.lblBookStilus.Size = new System.Drawing.Size(67, 13);
            this.lblBookStilus.TabIndex = 80;
            this.lblBookStilus.Text = "lblBookStilus";
            // 
            // cmbBxBookMegjelenes
            // 
            this.cmbBxBookMegjelenes.FormattingEnabled = true;
            this.cmbBxBookMegjelenes.Location = new System.Drawing.Point(394, 163);
            this.cmbBxBookMegjelenes.MaxLength = 4;
            this.cmbBxBookMegjelenes.Name = "cmbBxBookMegjelenes";
            this.cmbBxBookMegjelenes.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBookMegjelenes.TabIndex = 6;
            this.cmbBxBookMegjelenes.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxBookMegjelenes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBxBookMegjelenes_KeyDown);
            this.cmbBxBookMegjelenes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBxBookMegjelenes_KeyPress);
            this.cmbBxBookMegjelenes.Leave += new System.EventHandler(this.Megjelenes_Leave);
            // 
            // lblBookMegjelenes
            // 
            this.lblBookMegjelenes.AutoSize = true;
            this.lblBookMegjelenes.Location = new System.Drawing.Point(394, 140);
            this.lblBookMegjelenes.Name = "lblBookMegjelenes";
            this.lblBookMegjelenes.Size = new System.Drawing.Size(96, 13);
            this.lblBookMegjelenes.TabIndex = 78;
            this.lblBookMegjelenes.Text = "lblBookMegjelenes";
            // 
            // cmbBxBookOldalszam
            // 
            this.cmbBxBookOldalszam.FormattingEnabled = true;
            this.cmbBxBookOldalszam.Location = new System.Drawing.Point(29, 163);
            this.cmbBxBookOldalszam.MaxLength = 10;
            this.cmbBxBookOldalszam.Name = "cmbBxBookOldalszam";
            this.cmbBxBookOldalszam.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBookOldalszam.TabIndex = 5;
            this.cmbBxBookOldalszam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBxBookMegjelenes_KeyDown);
            this.cmbBxBookOldalszam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBxBookMegjelenes_KeyPress);
            // 
            // cmbBxBookNyelv
            // 
            this.cmbBxBookNyelv.FormattingEnabled = true;
            this.cmbBxBookNyelv.Location = new System.Drawing.Point(394, 103);
            this.cmbBxBookNyelv.MaxLength = 100;
            this.cmbBxBookNyelv.Name = "cmbBxBookNyelv";
            this.cmbBxBookNyelv.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBookNyelv.TabIndex = 4;
            this.cmbBxBookNyelv.SelectedIndexChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxBookNyelv.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            // 
            // lblBookOldalszam
            // 
            this.lblBookOldalszam.AutoSize = true;
            this.lblBookOldalszam.Location = new System.Drawing.Point(29, 140);
            this.lblBookOldalszam.Name = "lblBookOldalszam";
            this.lblBookOldalszam.Size = new System.Drawing.Size(90, 13);
            this.lblBookOldalszam.TabIndex = 75;
            this.lblBookOldalszam.Text = "lblBookOldalszam";
            // 
            // lblBookNyelv
            // 
            this.lblBookNyelv.AutoSize = true;
            this.lblBookNyelv.Location = new System.Drawing.Point(394, 80);
            this.lblBookNyelv.Name = "lblBookNyelv";
            this.lblBookNyelv.Size = new System.Drawing.Size(69, 13);
            this.lblBookNyelv.TabIndex = 74;
            this.lblBookNyelv.Text = "lblBookNyelv";
            // 
            // cmbBxBookEredetiCim
            // 
            this.cmbBxBookEredetiCim.FormattingEnabled = true;
            this.cmbBxBookEredetiCim.Location = new System.Drawing.Point(29, 103);
            this.cmbBxBookEredetiCim.MaxLength = 100;
            this.cmbBxBookEredetiCim.Name = "cmbBxBookEredetiCim";
            this.cmbBxBookEredetiCim.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBookEredetiCim.TabIndex = 3;
            // 
            // cmbBxBookCim
            // 
            this.cmbBxBookCim.FormattingEnabled = true;
            this.cmbBxBookCim.Location = new System.Drawing.Point(394, 43);
            this.cmbBxBookCim.MaxLength = 100;
            this.cmbBxBookCim.Name = "cmbBxBookCim";
            this.cmbBxBookCim.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBookCim.TabIndex = 2;
            this.cmbBxBookCim.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxBookCim.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblBookEredetiCim
            // 
            this.lblBookEredetiCim.AutoSize = true;
            this.lblBookEredetiCim.Location = new System.Drawing.Point(29, 80);
            this.lblBookEredetiCim.Name = "lblBookEredetiCim";
            this.lblBookEredetiCim.Size = new System.Drawing.Size(92, 13);
            this.lblBookEredetiCim.TabIndex = 70;
            this.lblBookEredetiCim.Text = "lblBookEredetiCim";
            // 
            // lblBookCim
            // 
            this.lblBookCim.AutoSize = true;
            this.lblBookCim.Location = new System.Drawing.Point(394, 20);
            this.lblBookCim.Name = "lblBookCim";
            this.lblBookCim.Size = new System.Drawing.Size(59, 13);
            this.lblBookCim.TabIndex = 69;
            this.lblBookCim.Text = "lblBookCim";
            // 
            // upEKonyv
            // 
            this.upEKonyv.Controls.Add(this.cmbBxEBookSorozatResze);
            this.upEKonyv.Controls.Add(this.lblEBookSorozatResze);
            this.upEKonyv.Controls.Add(this.chkBxEBookElolvasva);
            this.upEKonyv.Controls.Add(this.cmbBxEBookStilus);
            this.upEKonyv.Controls.Add(this.lblEBookStilus);
            this.upEKonyv.Controls.Add(this.cmbBxEBookMegjelenes);
            this.upEKonyv.Controls.Add(this.lblEBookMegjelenes);
            this.upEKonyv.Controls.Add(this.cmbBxEBookOldalszam);
            this.upEKonyv.Controls.Add(this.lblEBookOldalszam);
            this.upEKonyv.Controls.Add(this.cmbBxEBookNyelv);
            this.upEKonyv.Controls.Add(this.cmbBxEBookEredetiCim);
            this.upEKonyv.Controls.Add(this.lblEBookNyelv);
            this.upEKonyv.Controls.Add(this.lblEBookEredetiCim);
            this.upEKonyv.Controls.Add(this.cmbBxEBookCim);
            this.upEKonyv.Controls.Add(this.cmbBxEBookIro);
            this.upEKonyv.Controls.Add(this.lblEBookCim);
            this.upEKonyv.Controls.Add(this.lblEBookIro);
            this.upEKonyv.ImageIndex = 9;
            this.upEKonyv.Location = new System.Drawing.Point(4, 23);
            this.upEKonyv.Name = "upEKonyv";
            this.upEKonyv.Size = new System.Drawing.Size(771, 348);
            this.upEKonyv.TabIndex = 15;
            this.upEKonyv.Text = "upEKonyv";
            this.upEKonyv.UseVisualStyleBackColor = true;
            // 
            // cmbBxEBookSorozatResze
            // 
            this.cmbBxEBookSorozatResze.FormattingEnabled = true;
            this.cmbBxEBookSorozatResze.Location = new System.Drawing.Point(394, 223);
            this.cmbBxEBookSorozatResze.MaxLength = 100;
            this.cmbBxEBookSorozatResze.Name = "cmbBxEBookSorozatResze";
            this.cmbBxEBookSorozatResze.Size = new System.Drawing.Size(300, 21);
            this.cmbBxEBookSorozatResze.TabIndex = 8;
            // 
            // lblEBookSorozatResze
            // 
            this.lblEBookSorozatResze.AutoSize = true;
            this.lblEBookSorozatResze.Location = new System.Drawing.Point(394, 200);
            this.lblEBookSorozatResze.Name = "lblEBookSorozatResze";
            this.lblEBookSorozatResze.Size = new System.Drawing.Size(115, 13);
            this.lblEBookSorozatResze.TabIndex = 100;
            this.lblEBookSorozatResze.Text = "lblEBookSorozatResze";
            // 
            // chkBxEBookElolvasva
            // 
            this.chkBxEBookElolvasva.AutoSize = true;
            this.chkBxEBookElolvasva.Location = new System.Drawing.Point(394, 260);
            this.chkBxEBookElolvasva.Name = "chkBxEBookElolvasva";
            this.chkBxEBookElolvasva.Size = new System.Drawing.Size(134, 17);
            this.chkBxEBookElolvasva.TabIndex = 9;
            this.chkBxEBookElolvasva.Text = "chkBxEBookElolvasva";
            this.chkBxEBookElolvasva.UseVisualStyleBackColor = true;
            // 
            // cmbBxEBookStilus
            // 
            this.cmbBxEBookStilus.FormattingEnabled = true;
            this.cmbBxEBookStilus.Location = new System.Drawing.Point(29, 223);
            this.cmbBxEBookStilus.MaxLength = 100;
            this.cmbBxEBookStilus.Name = "cmbBxEBookStilus";
            this.cmbBxEBookStilus.Size = new System.Drawing.Size(300, 21);
            this.cmbBxEBookStilus.TabIndex = 7;
            // 
            // lblEBookStilus
            // 
            this.lblEBookStilus.AutoSize = true;
            this.lblEBookStilus.Location = new System.Drawing.Point(29, 200);
            this.lblEBookStilus.Name = "lblEBookStilus";
            this.lblEBookStilus.Size = new System.Drawing.Size(74, 13);
            this.lblEBookStilus.TabIndex = 97;
            this.lblEBookStilus.Text = "lblEBookStilus";
            // 
            // cmbBxEBookMegjelenes
            // 
            this.cmbBxEBookMegjelenes.FormattingEnabled = true;
            this.cmbBxEBookMegjelenes.Location = new System.Drawing.Point(394, 163);
            this.cmbBxEBookMegjelenes.MaxLength = 50;
            this.cmbBxEBookMegjelenes.Name = "cmbBxEBookMegjelenes";
            this.cmbBxEBookMegjelenes.Size = new System.Drawing.Size(300, 21);
            this.cmbBxEBookMegjelenes.TabIndex = 6;
            this.cmbBxEBookMegjelenes.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxEBookMegjelenes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBxEBookMegjelenes_KeyDown);
            this.cmbBxEBookMegjelenes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBxEBookMegjelenes_KeyPress);
            this.cmbBxEBookMegjelenes.Leave += new System.EventHandler(this.Megjelenes_Leave);
            // 
            // lblEBookMegjelenes
            // 
            this.lblEBookMegjelenes.AutoSize = true;
            this.lblEBookMegjelenes.Location = new System.Drawing.Point(394, 140);
            this.lblEBookMegjelenes.Name = "lblEBookMegjelenes";
            this.lblEBookMegjelenes.Size = new System.Drawing.Size(103, 13);
            this.lblEBookMegjelenes.TabIndex = 96;
            this.lblEBookMegjelenes.Text = "lblEBookMegjelenes";
            // 
            // cmbBxEBookOldalszam
            // 
            this.cmbBxEBookOldalszam.FormattingEnabled = true;
            this.cmbBxEBookOldalszam.Location = new System.Drawing.Point(29, 163);
            this.cmbBxEBookOldalszam.MaxLength = 4;
            this.cmbBxEBookOldalszam.Name = "cmbBxEBookOldalszam";
            this.cmbBxEBookOldalszam.Size = new System.Drawing.Size(300, 21);
            this.cmbBxEBookOldalszam.TabIndex = 5;
            // 
            // lblEBookOldalszam
            // 
            this.lblEBookOldalszam.AutoSize = true;
            this.lblEBookOldalszam.Location = new System.Drawing.Point(29, 140);
            this.lblEBookOldalszam.Name = "lblEBookOldalszam";
            this.lblEBookOldalszam.Size = new System.Drawing.Size(97, 13);
            this.lblEBookOldalszam.TabIndex = 95;
            this.lblEBookOldalszam.Text = "lblEBookOldalszam";
            // 
            // cmbBxEBookNyelv
            // 
            this.cmbBxEBookNyelv.FormattingEnabled = true;
            this.cmbBxEBookNyelv.Location = new System.Drawing.Point(394, 103);
            this.cmbBxEBookNyelv.MaxLength = 10;
            this.cmbBxEBookNyelv.Name = "cmbBxEBookNyelv";
            this.cmbBxEBookNyelv.Size = new System.Drawing.Size(300, 21);
            this.cmbBxEBookNyelv.TabIndex = 4;
            this.cmbBxEBookNyelv.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            // 
            // cmbBxEBookEredetiCim
            // 
            this.cmbBxEBookEredetiCim.FormattingEnabled = true;
            this.cmbBxEBookEredetiCim.Location = new System.Drawing.Point(29, 103);
            this.cmbBxEBookEredetiCim.MaxLength = 100;
            this.cmbBxEBookEredetiCim.Name = "cmbBxEBookEredetiCim";
            this.cmbBxEBookEredetiCim.Size = new System.Drawing.Size(300, 21);
            this.cmbBxEBookEredetiCim.TabIndex = 3;
            // 
            // lblEBookNyelv
            // 
            this.lblEBookNyelv.AutoSize = true;
            this.lblEBookNyelv.Location = new System.Drawing.Point(394, 80);
            this.lblEBookNyelv.Name = "lblEBookNyelv";
            this.lblEBookNyelv.Size = new System.Drawing.Size(76, 13);
            this.lblEBookNyelv.TabIndex = 94;
            this.lblEBookNyelv.Text = "lblEBookNyelv";
            // 
            // lblEBookEredetiCim
            // 
            this.lblEBookEredetiCim.AutoSize = true;
            this.lblEBookEredetiCim.Location = new System.Drawing.Point(29, 80);
            this.lblEBookEredetiCim.Name = "lblEBookEredetiCim";
            this.lblEBookEredetiCim.Size = new System.Drawing.Size(99, 13);
            this.lblEBookEredetiCim.TabIndex = 93;
            this.lblEBookEredetiCim.Text = "lblEBookEredetiCim";
            // 
            // cmbBxEBookCim
            // 
            this.cmbBxEBookCim.FormattingEnabled = true;
            this.cmbBxEBookCim.Location = new System.Drawing.Point(394, 43);
            this.cmbBxEBookCim.MaxLength = 100;
            this.cmbBxEBookCim.Name = "cmbBxEBookCim";
            this.cmbBxEBookCim.Size = new System.Drawing.Size(300, 21);
            this.cmbBxEBookCim.TabIndex = 2;
            this.cmbBxEBookCim.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxEBookCim.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // cmbBxEBookIro
            // 
            this.cmbBxEBookIro.FormattingEnabled = true;
            this.cmbBxEBookIro.Location = new System.Drawing.Point(29, 43);
            this.cmbBxEBookIro.MaxLength = 100;
            this.cmbBxEBookIro.Name = "cmbBxEBookIro";
            this.cmbBxEBookIro.Size = new System.Drawing.Size(300, 21);
            this.cmbBxEBookIro.TabIndex = 1;
            this.cmbBxEBookIro.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxEBookIro.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblEBookCim
            // 
            this.lblEBookCim.AutoSize = true;
            this.lblEBookCim.Location = new System.Drawing.Point(394, 20);
            this.lblEBookCim.Name = "lblEBookCim";
            this.lblEBookCim.Size = new System.Drawing.Size(66, 13);
            this.lblEBookCim.TabIndex = 92;
            this.lblEBookCim.Text = "lblEBookCim";
            // 
            // lblEBookIro
            // 
            this.lblEBookIro.AutoSize = true;
            this.lblEBookIro.Location = new System.Drawing.Point(29, 20);
            this.lblEBookIro.Name = "lblEBookIro";
            this.lblEBookIro.Size = new System.Drawing.Size(61, 13);
            this.lblEBookIro.TabIndex = 91;
            this.lblEBookIro.Text = "lblEBookIro";
            // 
            // upBakelit
            // 
            this.upBakelit.Controls.Add(this.cmbBxBakelitStilus);
            this.upBakelit.Controls.Add(this.lblBakelitStilus);
            this.upBakelit.Controls.Add(this.mskdTxtBxBakelitHossz);
            this.upBakelit.Controls.Add(this.chkBxBakelitAlbumAzonos);
            this.upBakelit.Controls.Add(this.chkBxBakelitZenekarAzonos);
            this.upBakelit.Controls.Add(this.cmbBxBakelitFordulat);
            this.upBakelit.Controls.Add(this.cmbBxBakelitSzamCime);
            this.upBakelit.Controls.Add(this.cmbBxBakelitAlbum);
            this.upBakelit.Controls.Add(this.cmbBxBakelitEloado);
            this.upBakelit.Controls.Add(this.lblBakelitFordulat);
            this.upBakelit.Controls.Add(this.lblBakelitIdo);
            this.upBakelit.Controls.Add(this.lblBakelitSzamCime);
            this.upBakelit.Controls.Add(this.lblBakelitAlbum);
            this.upBakelit.Controls.Add(this.lblBakelitEloado);
            this.upBakelit.ImageIndex = 10;
            this.upBakelit.Location = new System.Drawing.Point(4, 23);
            this.upBakelit.Name = "upBakelit";
            this.upBakelit.Size = new System.Drawing.Size(771, 348);
            this.upBakelit.TabIndex = 12;
            this.upBakelit.Text = "upBakelit";
            this.upBakelit.UseVisualStyleBackColor = true;
            // 
            // cmbBxBakelitStilus
            // 
            this.cmbBxBakelitStilus.FormattingEnabled = true;
            this.cmbBxBakelitStilus.Location = new System.Drawing.Point(26, 223);
            this.cmbBxBakelitStilus.MaxLength = 50;
            this.cmbBxBakelitStilus.Name = "cmbBxBakelitStilus";
            this.cmbBxBakelitStilus.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBakelitStilus.TabIndex = 6;
            // 
            // lblBakelitStilus
            // 
            this.lblBakelitStilus.AutoSize = true;
            this.lblBakelitStilus.Location = new System.Drawing.Point(26, 200);
            this.lblBakelitStilus.Name = "lblBakelitStilus";
            this.lblBakelitStilus.Size = new System.Drawing.Size(74, 13);
            this.lblBakelitStilus.TabIndex = 82;
            this.lblBakelitStilus.Text = "lblBakelitStilus";
            // 
            // mskdTxtBxBakelitHossz
            // 
            this.mskdTxtBxBakelitHossz.Location = new System.Drawing.Point(394, 103);
            this.mskdTxtBxBakelitHossz.Mask = "00:00:00";
            this.mskdTxtBxBakelitHossz.Name = "mskdTxtBxBakelitHossz";
            this.mskdTxtBxBakelitHossz.PromptChar = '0';
            this.mskdTxtBxBakelitHossz.Size = new System.Drawing.Size(62, 20);
            this.mskdTxtBxBakelitHossz.TabIndex = 4;
            this.mskdTxtBxBakelitHossz.TextChanged += new System.EventHandler(this.IdoEllenorzese);
            this.mskdTxtBxBakelitHossz.Leave += new System.EventHandler(this.mskdTxtBxAlbumSzamHossza_Leave);
            // 
            // chkBxBakelitAlbumAzonos
            // 
            this.chkBxBakelitAlbumAzonos.AutoSize = true;
            this.chkBxBakelitAlbumAzonos.Location = new System.Drawing.Point(394, 186);
            this.chkBxBakelitAlbumAzonos.Name = "chkBxBakelitAlbumAzonos";
            this.chkBxBakelitAlbumAzonos.Size = new System.Drawing.Size(152, 17);
            this.chkBxBakelitAlbumAzonos.TabIndex = 8;
            this.chkBxBakelitAlbumAzonos.Text = "chkBxBakelitAlbumAzonos";
            this.chkBxBakelitAlbumAzonos.UseVisualStyleBackColor = true;
            this.chkBxBakelitAlbumAzonos.CheckedChanged += new System.EventHandler(this.chkBxBakelitAlbumAzonos_CheckedChanged);
            // 
            // chkBxBakelitZenekarAzonos
            // 
            this.chkBxBakelitZenekarAzonos.AutoSize = true;
            this.chkBxBakelitZenekarAzonos.Location = new System.Drawing.Point(394, 163);
            this.chkBxBakelitZenekarAzonos.Name = "chkBxBakelitZenekarAzonos";
            this.chkBxBakelitZenekarAzonos.Size = new System.Drawing.Size(163, 17);
            this.chkBxBakelitZenekarAzonos.TabIndex = 7;
            this.chkBxBakelitZenekarAzonos.Text = "chkBxBakelitZenekarAzonos";
            this.chkBxBakelitZenekarAzonos.UseVisualStyleBackColor = true;
            this.chkBxBakelitZenekarAzonos.CheckedChanged += new System.EventHandler(this.chkBxBakelitZenekarAzonos_CheckedChanged);
            // 
            // cmbBxBakelitFordulat
            // 
            this.cmbBxBakelitFordulat.FormattingEnabled = true;
            this.cmbBxBakelitFordulat.Location = new System.Drawing.Point(26, 163);
            this.cmbBxBakelitFordulat.MaxLength = 20;
            this.cmbBxBakelitFordulat.Name = "cmbBxBakelitFordulat";
            this.cmbBxBakelitFordulat.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBakelitFordulat.TabIndex = 5;
            // 
            // cmbBxBakelitSzamCime
            // 
            this.cmbBxBakelitSzamCime.FormattingEnabled = true;
            this.cmbBxBakelitSzamCime.Location = new System.Drawing.Point(26, 103);
            this.cmbBxBakelitSzamCime.MaxLength = 200;
            this.cmbBxBakelitSzamCime.Name = "cmbBxBakelitSzamCime";
            this.cmbBxBakelitSzamCime.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBakelitSzamCime.TabIndex = 3;
            this.cmbBxBakelitSzamCime.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            // 
            // cmbBxBakelitAlbum
            // 
            this.cmbBxBakelitAlbum.FormattingEnabled = true;
            this.cmbBxBakelitAlbum.Location = new System.Drawing.Point(394, 43);
            this.cmbBxBakelitAlbum.MaxLength = 100;
            this.cmbBxBakelitAlbum.Name = "cmbBxBakelitAlbum";
            this.cmbBxBakelitAlbum.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBakelitAlbum.TabIndex = 2;
            this.cmbBxBakelitAlbum.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxBakelitAlbum.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // cmbBxBakelitEloado
            // 
            this.cmbBxBakelitEloado.FormattingEnabled = true;
            this.cmbBxBakelitEloado.Location = new System.Drawing.Point(26, 43);
            this.cmbBxBakelitEloado.MaxLength = 100;
            this.cmbBxBakelitEloado.Name = "cmbBxBakelitEloado";
            this.cmbBxBakelitEloado.Size = new System.Drawing.Size(300, 21);
            this.cmbBxBakelitEloado.TabIndex = 1;
            this.cmbBxBakelitEloado.TextChanged += new System.EventHandler(this.MezoEllenorzese);
            this.cmbBxBakelitEloado.Leave += new System.EventHandler(this.KepFeltoltesUjAdatnal);
            // 
            // lblBakelitFordulat
            // 
            this.lblBakelitFordulat.AutoSize = true;
            this.lblBakelitFordulat.Location = new System.Drawing.Point(26, 140);
            this.lblBakelitFordulat.Name = "lblBakelitFordulat";
            this.lblBakelitFordulat.Size = new System.Drawing.Size(87, 13);
            this.lblBakelitFordulat.TabIndex = 28;
            this.lblBakelitFordulat.Text = "lblBakelitFordulat";
            // 
            // lblBakelitIdo
            // 
            this.lblBakelitIdo.AutoSize = true;
            this.lblBakelitIdo.Location = new System.Drawing.Point(394, 80);
            this.lblBakelitIdo.Name = "lblBakelitIdo";
            this.lblBakelitIdo.Size = new System.Drawing.Size(64, 13);
            this.lblBakelitIdo.TabIndex = 27;
            this.lblBakelitIdo.Text = "lblBakelitIdo";
            // 
            // lblBakelitSzamCime
            // 
            this.lblBakelitSzamCime.AutoSize = true;
            this.lblBakelitSzamCime.Location = new System.Drawing.Point(26, 80);
            this.lblBakelitSzamCime.Name = "lblBakelitSzamCime";
            this.lblBakelitSzamCime.Size = new System.Drawing.Size(98, 13);
            this.lblBakelitSzamCime.TabIndex = 26;
            this.lblBakelitSzamCime.Text = "lblBakelitSzamCime";
            // 
            // lblBakelitAlbum
            // 
            this.lblBakelitAlbum.AutoSize = true;
            this.lblBakelitAlbum.Location = new System.Drawing.Point(394, 20);
            this.lblBakelitAlbum.Name = "lblBakelitAlbum";
            this.lblBakelitAlbum.Size = new System.Drawing.Size(78, 13);
            this.lblBakelitAlbum.TabIndex = 25;
            this.lblBakelitAlbum.Text = "lblBakelitAlbum";
            // 
            // lblBakelitEloado
            // 
            this.lblBakelitEloado.AutoSize = true;
            this.lblBakelitEloado.Location = new System.Drawing.Point(26, 20);
            this.lblBakelitEloado.Name = "lblBakelitEloado";
            this.lblBakelitEloado.Size = new System.Drawing.Size(82, 13);
            this.lblBakelitEloado.TabIndex = 24;
            this.lblBakelitEloado.Text = "lblBakelitEloado";
            // 
            // upSajat
            // 
            this.upSajat.Controls.Add(this.btnSajatOszlopAtnevez);
            this.upSajat.Controls.Add(this.btnSajatOszlopEltavolitasa);
            this.upSajat.Controls.Add(this.btnSajatOszlopHozzaadasa);
            this.upSajat.Controls.Add(this.lstBxSajatOszlopnevek);
            this.upSajat.Controls.Add(this.lblSajatTablanevek);
            this.upSajat.Controls.Add(this.cmbBxSajatTablaOszlopAdatFelvitel);
            this.upSajat.Controls.Add(this.cmbBxSajatOszlopNev);
            this.upSajat.Controls.Add(this.cmbBxSajatTablanev);
            this.upSajat.Controls.Add(this.lblSajatTablaOszlopAdatFelvitel);
            this.upSajat.Controls.Add(this.lblSajatOszlopNev);
            this.upSajat.Controls.Add(this.lblSajatTablanev);
            this.upSajat.Location = new System.Drawing.Point(4, 23);
            this.upSajat.Name = "upSajat";
            this.upSajat.Size = new System.Drawing.Size(771, 348);
            this.upSajat.TabIndex = 13;
            this.upSajat.Text = "upSajat";
            this.upSajat.UseVisualStyleBackColor = true;
            // 
            // btnSajatOszlopAtnevez
            // 
            this.btnSajatOszlopAtnevez.Location = new System.Drawing.Point(249, 230);
            this.btnSajatOszlopAtnevez.Name = "btnSajatOszlopAtnevez";
            this.btnSajatOszlopAtnevez.Size = new System.Drawing.Size(125, 23);
            this.btnSajatOszlopAtnevez.TabIndex = 96;
            this.btnSajatOszlopAtnevez.Text = "btnSajatOszlopAtnevez";
            this.btnSajatOszlopAtnevez.UseVisualStyleBackColor = true;
            this.btnSajatOszlopAtnevez.Click += new System.EventHandler(this.btnSajatOszlopAtnevez_Click);
            // 
            // btnSajatOszlopEltavolitasa
            // 
            this.btnSajatOszlopEltavolitasa.Location = new System.Drawing.Point(249, 190);
            this.btnSajatOszlopEltavolitasa.Name = "btnSajatOszlopEltavolitasa";
            this.btnSajatOszlopEltavolitasa.Size = new System.Drawing.Size(125, 23);
            this.btnSajatOszlopEltavolitasa.TabIndex = 95;
            this.btnSajatOszlopEltavolitasa.Text = "btnSajatOszlopEltavolitasa";
            this.btnSajatOszlopEltavolitasa.UseVisualStyleBackColor = true;
            this.btnSajatOszlopEltavolitasa.Click += new System.EventHandler(this.btnSajatOszlopEltavolitasa_Click);
            // 
            // btnSajatOszlopHozzaadasa
            // 
            this.btnSajatOszlopHozzaadasa.Location = new System.Drawing.Point(249, 145);
            this.btnSajatOszlopHozzaadasa.Name = "btnSajatOszlopHozzaadasa";
            this.btnSajatOszlopHozzaadasa.Size = new System.Drawing.Size(125, 23);
            this.btnSajatOszlopHozzaadasa.TabIndex = 94;
            this.btnSajatOszlopHozzaadasa.Text = "btnSajatOszlopHozzaadasa";
            this.btnSajatOszlopHozzaadasa.UseVisualStyleBackColor = true;
            this.btnSajatOszlopHozzaadasa.Click += new System.EventHandler(this.btnSajatOszlopHozzaadasa_Click);
            // 
            // lstBxSajatOszlopnevek
            // 
            this.lstBxSajatOszlopnevek.FormattingEnabled = true;
            this.lstBxSajatOszlopnevek.Location = new System.Drawing.Point(29, 99);
            this.lstBxSajatOszlopnevek.Name = "lstBxSajatOszlopnevek";
            this.lstBxSajatOszlopnevek.Size = new System.Drawing.Size(211, 173);
            this.lstBxSajatOszlopnevek.TabIndex = 93;
            this.lstBxSajatOszlopnevek.Click += new System.EventHandler(this.lstBxSajatTablanevek_Click);
            // 
            // lblSajatTablanevek
            // 
            this.lblSajatTablanevek.AutoSize = true;
            this.lblSajatTablanevek.Location = new System.Drawing.Point(29, 79);
            this.lblSajatTablanevek.Name = "lblSajatTablanevek";
            this.lblSajatTablanevek.Size = new System.Drawing.Size(98, 13);
            this.lblSajatTablanevek.TabIndex = 92;
            this.lblSajatTablanevek.Text = "lblSajatTablanevek";
            // 
            // cmbBxSajatTablaOszlopAdatFelvitel
            // 
            this.cmbBxSajatTablaOszlopAdatFelvitel.FormattingEnabled = true;
            this.cmbBxSajatTablaOszlopAdatFelvitel.Location = new System.Drawing.Point(394, 102);
            this.cmbBxSajatTablaOszlopAdatFelvitel.Name = "cmbBxSajatTablaOszlopAdatFelvitel";
            this.cmbBxSajatTablaOszlopAdatFelvitel.Size = new System.Drawing.Size(300, 21);
            this.cmbBxSajatTablaOszlopAdatFelvitel.TabIndex = 91;
            this.cmbBxSajatTablaOszlopAdatFelvitel.Leave += new System.EventHandler(this.cmbBxSajatTablaOszlopAdatFelvitel_Leave);
            // 
            // cmbBxSajatOszlopNev
            // 
            this.cmbBxSajatOszlopNev.FormattingEnabled = true;
            this.cmbBxSajatOszlopNev.Location = new System.Drawing.Point(249, 102);
            this.cmbBxSajatOszlopNev.Name = "cmbBxSajatOszlopNev";
            this.cmbBxSajatOszlopNev.Size = new System.Drawing.Size(121, 21);
            this.cmbBxSajatOszlopNev.TabIndex = 90;
            this.cmbBxSajatOszlopNev.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBxSajatOszlopNev_KeyDown);
            // 
            // cmbBxSajatTablanev
            // 
            this.cmbBxSajatTablanev.FormattingEnabled = true;
            this.cmbBxSajatTablanev.Location = new System.Drawing.Point(26, 43);
            this.cmbBxSajatTablanev.Name = "cmbBxSajatTablanev";
            this.cmbBxSajatTablanev.Size = new System.Drawing.Size(300, 21);
            this.cmbBxSajatTablanev.TabIndex = 89;
            this.cmbBxSajatTablanev.SelectedIndexChanged += new System.EventHandler(this.cmbBxSajatTablanev_SelectedIndexChanged);
            this.cmbBxSajatTablanev.TextChanged += new System.EventHandler(this.cmbBxSajatTablanev_TextChanged);
            // 
            // lblSajatTablaOszlopAdatFelvitel
            // 
            this.lblSajatTablaOszlopAdatFelvitel.AutoSize = true;
            this.lblSajatTablaOszlopAdatFelvitel.Location = new System.Drawing.Point(394, 79);
            this.lblSajatTablaOszlopAdatFelvitel.Name = "lblSajatTablaOszlopAdatFelvitel";
            this.lblSajatTablaOszlopAdatFelvitel.Size = new System.Drawing.Size(155, 13);
            this.lblSajatTablaOszlopAdatFelvitel.TabIndex = 86;
            this.lblSajatTablaOszlopAdatFelvitel.Text = "lblSajatTablaOszlopAdatFelvitel";
            // 
            // lblSajatOszlopNev
            // 
            this.lblSajatOszlopNev.AutoSize = true;
            this.lblSajatOszlopNev.Location = new System.Drawing.Point(249, 79);
            this.lblSajatOszlopNev.Name = "lblSajatOszlopNev";
            this.lblSajatOszlopNev.Size = new System.Drawing.Size(93, 13);
            this.lblSajatOszlopNev.TabIndex = 85;
            this.lblSajatOszlopNev.Text = "lblSajatOszlopNev";
            // 
            // lblSajatTablanev
            // 
            this.lblSajatTablanev.AutoSize = true;
            this.lblSajatTablanev.Location = new System.Drawing.Point(26, 20);
            this.lblSajatTablanev.Name = "lblSajatTablanev";
            this.lblSajatTablanev.Size = new System.Drawing.Size(86, 13);
            this.lblSajatTablanev.TabIndex = 84;
            this.lblSajatTablanev.Text = "lblSajatTablanev";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icons8-music-record-32.png");
            this.imageList1.Images.SetKeyName(1, "icons8-various-32.png");
            this.imageList1.Images.SetKeyName(2, "icons8-movie-32.png");
            this.imageList1.Images.SetKeyName(3, "icons8-adult-32.png");
            this.imageList1.Images.SetKeyName(4, "icons8-series-32.png");
            this.imageList1.Images.SetKeyName(5, "icons8-games-32.png");
            this.imageList1.Images.SetKeyName(6, "icons8-software-32.png");
            this.imageList1.Images.SetKeyName(7, "icons8-VHS-32.png");
            this.imageList1.Images.SetKeyName(8, "icons8-book-32.png");
            this.imageList1.Images.SetKeyName(9, "icons8-ebook-32.png");
            this.imageList1.Images.SetKeyName(10, "icons8-vinyl-32.png");
            // 
            // btnEgyebAdat
            // 
            this.btnEgyebAdat.AutoSize = true;
            this.btnEgyebAdat.Location = new System.Drawing.Point(12, 389);
            this.btnEgyebAdat.Name = "btnEgyebAdat";
            this.btnEgyebAdat.Size = new System.Drawing.Size(84, 23);
            this.btnEgyebAdat.TabIndex = 20;
            this.btnEgyebAdat.Text = "btnEgyebAdat";
            this.btnEgyebAdat.UseVisualStyleBackColor = true;
            this.btnEgyebAdat.Click += new System.EventHandler(this.btnEgyebAdat_Click);
            // 
            // btnMediaInfo
            // 
            this.btnMediaInfo.AutoSize = true;
            this.btnMediaInfo.Location = new System.Drawing.Point(121, 389);
            this.btnMediaInfo.Name = "btnMediaInfo";
            this.btnMediaInfo.Size = new System.Drawing.Size(84, 23);
            this.btnMediaInfo.TabIndex = 24;
            this.btnMediaInfo.Text = "MediaInfo";
            this.btnMediaInfo.UseVisualStyleBackColor = true;
            this.btnMediaInfo.Click += new System.EventHandler(this.btnMediaInfo_Click);
            // 
            // btnIMDB
            // 
            this.btnIMDB.AutoSize = true;
            this.btnIMDB.Location = new System.Drawing.Point(247, 389);
            this.btnIMDB.Name = "btnIMDB";
            this.btnIMDB.Size = new System.Drawing.Size(84, 23);
            this.btnIMDB.TabIndex = 25;
            this.btnIMDB.Text = "IMDB";
            this.btnIMDB.UseVisualStyleBackColor = true;
            this.btnIMDB.Click += new System.EventHandler(this.btnIMDB_Click);
            // 
            // MediaEntryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 417);
            this.Controls.Add(this.btnIMDB);
            this.Controls.Add(this.btnMediaInfo);
            this.Controls.Add(this.btnEgyebAdat);
            this.Controls.Add(this.tbCtrlFelvitel);
            this.Controls.Add(this.btnNemRogzitKilep);
            this.Controls.Add(this.btnRogzitKilep);
            this.Controls.Add(this.btnRogzitUjAdat);
            this.MaximumSize = new System.Drawing.Size(785, 456);
            this.MinimumSize = new System.Drawing.Size(785, 456);
            this.Name = "up";
            this.Text = "FormUp";
            this.tbCtrlFelvitel.ResumeLayout(false);
            this.upZeneiAlbum.ResumeLayout(false);
            this.upZeneiAlbum.PerformLayout();
            this.upZeneiVal.ResumeLayout(false);
            this.upZeneiVal.PerformLayout();
            this.upFilm.ResumeLayout(false);
            this.upFilm.PerformLayout();
            this.FilmTipusa.ResumeLayout(false);
            this.FilmTipusa.PerformLayout();
            this.upXXXFilm.ResumeLayout(false);
            this.upXXXFilm.PerformLayout();
            this.XXXFilmTipusa.ResumeLayout(false);
            this.XXXFilmTipusa.PerformLayout();
            this.upSori.ResumeLayout(false);
            this.upSori.PerformLayout();
            this.SoriFilmTipusa.ResumeLayout(false);
            this.SoriFilmTipusa.PerformLayout();
            this.upGames.ResumeLayout(false);
            this.upGames.PerformLayout();
            this.upProgs.ResumeLayout(false);
            this.upProgs.PerformLayout();
            this.upVHS.ResumeLayout(false);
            this.upVHS.PerformLayout();
            this.upKonyv.ResumeLayout(false);
            this.upKonyv.PerformLayout();
            this.upEKonyv.ResumeLayout(false);
            this.upEKonyv.PerformLayout();
            this.upBakelit.ResumeLayout(false);
            this.upBakelit.PerformLayout();
            this.upSajat.ResumeLayout(false);
            this.upSajat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
