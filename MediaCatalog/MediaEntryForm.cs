/*
 * Lets the user enter a new catalog record, or edit an existing one, on a tabbed form with one tab
 * page per media category. The constructor resets shared static state in files.files, builds the
 * controls, and creates an OleDb connection from two static strings. It then spaces out the three
 * film-format radio groups and picks a mode from files.files.UjAdatKlikk. New-entry mode sets
 * defaults and may reopen the last active tab; edit mode stores the passed record and column names
 * before SzerkesztesBeallitas runs. SetColors then applies colours saved as ARGB strings in
 * files.files, or records the current colours when nothing is saved yet. Verzio exposes the
 * revision part of the assembly version.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using files;
using Listazo;

namespace MediaCatalog
{
    public partial class MediaEntryForm : Form
    {
        /// <summary>
        /// Control fields; the constructor reads and moves them right after InitializeComponent, so
        /// they have to exist by then.
        /// </summary>
        private Button btnRogzitUjAdat;
        private Button btnRogzitKilep;
        private Button btnNemRogzitKilep;
        private TabControl tbCtrlFelvitel;
        private TabPage upZeneiAlbum;
        private TabPage upZeneiVal;
        private TabPage upFilm;
        private TabPage upSori;
        private TabPage upGames;
        private TabPage upProgs;
        private TabPage upVHS;
        private TabPage upKonyv;
        private TabPage upBakelit;
        private TabPage upSajat;
        private ComboBox cmbBxSzamTomoritese;
        private ComboBox cmbBxCDAzonosito;
        private ComboBox cmbBxAlbumSzamMerete;
        private ComboBox cmbBxAlbumSzamCime;
        private ComboBox cmbBxAlbumCime;
        private ComboBox cmbBxAlbumZenekarNeve;
        private Label lblalbumCDAzonosito;
        private Label lblSzamTomoritese;
        private Label lblalbumSzamMerete;
        private Label lblalbumSzamHossza;
        private Label lblalbumSzamCime;
        private Label lblalbumCime;
        private Label lblalbumZenekarNeve;
        private CheckBox ChkBxalbumCDBeallit;
        private CheckBox chkBxAlbumCimAzonos;
        private CheckBox chkBxAlbumZenekarAzonos;
        private ComboBox cmbBxValogatasSzamTomoritese;
        private ComboBox cmbBxValogatasCDAzonosito;
        private ComboBox cmbBxValogatasSzamMerete;
        private ComboBox cmbBxValogatasSzamCime;
        private ComboBox cmbBxValogatasAlbumCim;
        private ComboBox cmbBxValogatasZenekarNeve;
        private Label lblvalogatasCDAzonosito;
        private Label lblvalogatasSzamTomoritese;
        private Label lblvalogatasSzamMerete;
        private Label lblvalogatasSzamHossza;
        private Label lblvalogatasSzamCime;
        private Label lblvalogatasAlbumCime;
        private Label lblvalogatasZenekarNeve;
        /// <summary>
        /// Group box holding the film tab's four format radio buttons; the constructor spaces the
        /// DivX, HD and UHD buttons across its width.
        /// </summary>
        private GroupBox FilmTipusa;
        private RadioButton hdRadioButton;
        private RadioButton rdBtnDivX;
        private RadioButton dvdRadioButton;
        private ComboBox cmbBxDVDEredetiCime;
        private ComboBox dvdTitleBox;
        private Label lblDVDEredetiCime;
        private Label lblDVDCime;
        private ComboBox cmbBxAlbumStilus;
        private Label lblAlbumStilus;
        private CheckBox chkBxValogatasAlbumCimAzonos;
        private CheckBox chkBxValogatasZenekarAzonos;
        private ComboBox cmbBxValogatasStilus;
        private Label lblValogatasStilus;
        private MaskedTextBox mskdTxtBxAlbumSzamHossza;
        private MaskedTextBox mskdTxtBxValogatasIdo;
        private MaskedTextBox dvdDurationBox;
        private Label lblDbDVD;
        private ListBox lstBxFilmStilus;
        private ListBox lstBxFilmFelirat;
        private ListBox lstBxFilmHang;
        private Label lblFilmFelirat;
        private Label lblFilmStilus;
        private Label lblFilmHang;
        private Button btnFilmHangHozzaad;
        private ComboBox cmbBxFilmHangLista;
        private Button btnListakbolTorol;
        private Label lblFilmIdo;
        private VScrollBar vScrBDVD;
        private Button btnFilmStilusHozzaad;
        private ComboBox cmbBxFilmStilusLista;
        private Button btnFilmFeliratHozzaad;
        private ComboBox cmbBxFilmFeliratLista;
        private MaskedTextBox dvdCopyCountBox;
        private GroupBox SoriFilmTipusa;
        private RadioButton rdBtnHDSori;
        private RadioButton rdBtnDivXSori;
        private RadioButton rdBtnDVDSori;
        private MaskedTextBox mskdSoriDbDVD;
        private VScrollBar vScrBDivX;
        private Button btnSoriStilusHozzaad;
        private ComboBox cmbBxSoriStilusLista;
        private Button btnSoriFeliratHozzaad;
        private ComboBox cmbBxSoriFeliratLista;
        private Button btnSoriHangHozzaad;
        private ComboBox cmbBxSoriHangLista;
        private Button btnSoriListakbolTorol;
        private MaskedTextBox mskdTxtBxSoriIdo;
        private Label lblSoriIdo;
        private Label lblSoriDbDVD;
        private ListBox lstBxSoriStilus;
        private ListBox lstBxSoriFelirat;
        private ListBox lstBxSoriHang;
        private Label lblSoriFelirat;
        private Label lblSoriStilus;
        private Label lblSoriHang;
        private ComboBox cmbBxSoriReszEredetiCime;
        private ComboBox cmbBxSoriReszCime;
        private Label lblSoriReszEredetiCime;
        private Label lblSoriReszCime;
        private TabPage upXXXFilm;
        private MaskedTextBox adultDvdCopyCountBox;
        private VScrollBar vScrBXXX;
        private Button btnXXXFilmStilusHozzaad;
        private ComboBox cmbBxXXXFilmStilusLista;
        private Button btnXXXFilmFeliratHozzaad;
        private ComboBox cmbBxXXXFilmFeliratLista;
        private Button btnXXXFilmHangHozzaad;
        private ComboBox cmbBxXXXFilmHangLista;
        private Button btnXXXListakbolTorol;
        private MaskedTextBox adultDvdDurationBox;
        private Label lblXXXFilmIdo;
        private Label lblXXXDbDVD;
        private ListBox lstBxXXXFilmStilus;
        private ListBox lstBxXXXFilmFelirat;
        private ListBox lstBxXXXFilmHang;
        private Label lblXXXFilmFelirat;
        private Label lblXXXFilmStilus;
        private Label lblXXXFilmHang;
        private ComboBox cmbBxXXXEredetiCime;
        private ComboBox cmbBxXXXCime;
        private Label lblXXXEredetiCime;
        private Label lblXXXCime;
        private GroupBox XXXFilmTipusa;
        private RadioButton adultHdRadioButton;
        private RadioButton adultDivXRadioButton;
        private RadioButton adultDvdRadioButton;
        private ComboBox cmbBxGameMeret;
        private ComboBox cmbBxGameMegjegyzes;
        private ComboBox cmbBxGameNev;
        private Label lblGameMeret;
        private Label lblGameMegjegyzes;
        private Label lblGameNev;
        private VScrollBar vScrBGame;
        private Label lblGameDbDVD;
        private ComboBox cmbBxGame;
        private ComboBox cmbBxGameKod;
        private Label lblGame;
        private Label lblGameKod;
        private MaskedTextBox mskdGameDbDVD;
        private MaskedTextBox mskdPrgDbDVD;
        private VScrollBar vScrBPrg;
        private Label lblPrgDbDVD;
        private ComboBox cmbBxPrg;
        private ComboBox cmbBxPrgCDAzonosito;
        private Label lblPrg;
        private Label lblPrgKod;
        private ComboBox cmbBxPrgMeret;
        private ComboBox cmbBxPrgMegjegyzes;
        private ComboBox cmbBxPrgNev;
        private Label lblPrgMeret;
        private Label lblPrgMegjegyzes;
        private Label lblPrgNev;
        private ComboBox cmbBxBookSorozatResze;
        private Label lblBookSorozatResze;
        private ComboBox cmbBxBookStilus;
        private Label lblBookStilus;
        private ComboBox cmbBxBookMegjelenes;
        private Label lblBookMegjelenes;
        private ComboBox cmbBxBookOldalszam;
        private ComboBox cmbBxBookNyelv;
        private Label lblBookOldalszam;
        private Label lblBookNyelv;
        private ComboBox cmbBxBookEredetiCim;
        private ComboBox cmbBxBookCim;
        private Label lblBookEredetiCim;
        private Label lblBookCim;
        private ComboBox cmbBxVHSStilus;
        private Label lblVHSStilus;
        private Label lblVHSKezdes;
        private ComboBox cmbBxVHSKazettaSzama;
        private Label lblVHSKazettaSzama;
        private ComboBox cmbBxVHSFelirat;
        private Label lblVHSHossz;
        private Label lblVHSFelirat;
        private ComboBox cmbBxVHSNyelv;
        private ComboBox cmbBxVHSEredetiCim;
        private ComboBox cmbBxVHSCim;
        private Label lblVHSNyelv;
        private Label lblVHSEredetiCim;
        private Label lblVHSCim;
        private MaskedTextBox mskdTxtBxVHSKezdes;
        private MaskedTextBox mskdTxtBxVHSHossz;
        private MaskedTextBox mskdTxtBxBakelitHossz;
        private CheckBox chkBxBakelitAlbumAzonos;
        private CheckBox chkBxBakelitZenekarAzonos;
        private ComboBox cmbBxBakelitFordulat;
        private ComboBox cmbBxBakelitSzamCime;
        private ComboBox cmbBxBakelitAlbum;
        private ComboBox cmbBxBakelitEloado;
        private Label lblBakelitFordulat;
        private Label lblBakelitIdo;
        private Label lblBakelitSzamCime;
        private Label lblBakelitAlbum;
        private Label lblBakelitEloado;
        private Button btnEgyebAdat;
        private CheckBox chkBxAlbumLossless;
        private CheckBox chkBxValogatasLossless;
        private ComboBox cmbBxBakelitStilus;
        private Label lblBakelitStilus;
        private ComboBox cmbBxSoriEredetiCime;
        private ComboBox cmbBxSoriCime;
        private Label lblSoriEredetiCime;
        private Label lblSoriCime;
        private ComboBox cmbBxSajatTablaOszlopAdatFelvitel;
        private ComboBox cmbBxSajatOszlopNev;
        private ComboBox cmbBxSajatTablanev;
        private Label lblSajatTablaOszlopAdatFelvitel;
        private Label lblSajatOszlopNev;
        private Label lblSajatTablanev;
        private ListBox lstBxSajatOszlopnevek;
        private Label lblSajatTablanevek;
        private Button btnSajatOszlopEltavolitasa;
        private Button btnSajatOszlopHozzaadasa;
        private Button btnSajatOszlopAtnevez;
        private CheckBox chkBxElolvasva;
        /// <summary>
        /// The three UHD buttons are right-aligned in their group boxes by the constructor, 15
        /// pixels in from the right edge.
        /// </summary>
        private RadioButton uhdRadioButton;
        private RadioButton adultUhdRadioButton;
        private RadioButton rdBtnUHDSori;
        private TabPage upEKonyv;
        private CheckBox chkBxEBookElolvasva;
        private ComboBox cmbBxEBookStilus;
        private Label lblEBookStilus;
        private ComboBox cmbBxEBookMegjelenes;
        private Label lblEBookMegjelenes;
        private ComboBox cmbBxEBookOldalszam;
        private Label lblEBookOldalszam;
        private ComboBox cmbBxEBookNyelv;
        private ComboBox cmbBxEBookEredetiCim;
        private Label lblEBookNyelv;
        private Label lblEBookEredetiCim;
        private ComboBox cmbBxEBookCim;
        private ComboBox cmbBxEBookIro;
        private Label lblEBookCim;
        private Label lblEBookIro;
        private ComboBox cmbBxBookIro;
        private Label lblBookIro;
        private ComboBox cmbBxEBookSorozatResze;
        private Label lblEBookSorozatResze;
        private ImageList imageList1;
        private Button btnMediaInfo;
        private Button btnIMDB;

        #region Változó deklarációk és definíciók !

        /// <summary>
        /// Connection to the catalog database; stays null until the parameterized constructor
        /// builds it and is never built by the parameterless one.
        /// </summary>
        private OleDbConnection Felvitel = null;
        /// <summary>
        /// Created by the field initializer, so every MediaEntryForm instance gets its own
        /// OtherDatas object, whichever constructor runs.
        /// </summary>
        private OtherDatas EgyebAdatokAblak = new OtherDatas();
        private string ValasztottLista = "";

        private bool ScrollBarValtoztatas = true;
        private bool MaskedTxtBoxValtoztatas = true;
        /// <summary>
        /// Public and set only in edit mode, from the constructor's albumvagyszam argument; in
        /// new-entry mode it stays an empty string.
        /// </summary>
        public string AlbumVagySzam = "";

        private bool NincsHianyzoAdat = true;
        private string Lossless = "";
        private string HianyzoAdatok = "";
        /// <summary>
        /// Thirty empty strings by default; in edit mode the field is replaced by the caller's
        /// array reference, so its length is the caller's and changes through either reference are
        /// seen by both.
        /// </summary>
        private string[] SzerkeszteshezAdatok = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        private bool LeirasKell = true;
        private bool SajatOszlopnevKivalasztva = false;
        private int kivalasztottSor = 12;
        private int tabla_sora = 0;
        /// <summary>
        /// Twenty empty strings by default; edit mode swaps in the caller's oszlopnevek array,
        /// which is shared in the same way.
        /// </summary>
        private string[] Oszlopnevek = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        private int OszlopokSzama = 0;
        private bool EgyeniTablaOszlopszamValtozas = false;
        private bool FilmOthersFeltoltes = false;
        private bool IroOthersFeltoltes = false;
        private bool RendezoOthersFeltoltes = false;
        private bool DivXKivalasztva = false;

        private string FilmekTablanev = "";
        private string FilmekXXXTablanev = "";
        private string FilmekSoriTablanev = "";

        private bool UpFelvitelAzonosFulon = true;
        private bool ComboBoxFeltoltes = true;
        /// <summary>
        /// Default time text in hours:minutes:seconds form, all zeros.
        /// </summary>
        private string IdoVagyHossz = "00:00:00";
        private bool EgyeniTablahozVanAdat = false;
        private bool nonNumberEntered = false;
        /// <summary>
        /// Four slots, each starting as an empty string.
        /// </summary>
        private string[] KepUtvonalak = { "", "", "", "" };

        /// <summary>
        /// Container field used by designer-generated forms; null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Form_Load metódus, belépési pont

        /// <summary>
        /// Order matters: shared state is reset, the controls are created, layout is fixed, the
        /// mode is chosen, and only then are colours applied and the tab handler run once.
        /// </summary>
        public MediaEntryForm(string albumvagyszam, string[] adatok, string[] oszlopnevek)
        {
            // Resets the shared static Torlendo array to five empty strings, so values left by an
            // earlier form are not carried into this one.
            files.files.Torlendo = new string[] { "", "", "", "", "" };
            // Must come before any control access below, or every control field would still be
            // null.
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            UpnyelvBeallit();
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // The extra combo boxes and labels on the game and program tabs start hidden.
            cmbBxGame.Visible = false;
            lblGame.Visible = false;
            cmbBxPrg.Visible = false;
            lblPrg.Visible = false;
            // Builds the connection string by joining DBadatok and UtoljaraMegnyitott; creating an
            // OleDbConnection does not open it.
            Felvitel = new OleDbConnection(files.files.DBadatok + files.files.UtoljaraMegnyitott);
            // Puts the cancel button's right edge 30 pixels short of x = 786; a 100-pixel-wide
            // button gets Left = 786 - 100 - 30 = 656.
            btnNemRogzitKilep.Left = 786 - btnNemRogzitKilep.Size.Width - 30;
            // Integer layout in each format group: DivX at one third of the width minus a third of
            // its own width, HD at two thirds minus its full width, UHD at the width minus its
            // width minus 15. With width 300 and 60-pixel buttons this gives 80, 140 and 225.
            rdBtnDivX.Left = FilmTipusa.Width / 3 - rdBtnDivX.Width / 3;
            hdRadioButton.Left = (FilmTipusa.Width / 3) * 2 - hdRadioButton.Width;
            uhdRadioButton.Left = FilmTipusa.Width - uhdRadioButton.Width - 15;
            adultDivXRadioButton.Left = XXXFilmTipusa.Width / 3 - adultDivXRadioButton.Width / 3;
            adultHdRadioButton.Left = (XXXFilmTipusa.Width / 3) * 2 - adultHdRadioButton.Width;
            adultUhdRadioButton.Left = XXXFilmTipusa.Width - adultUhdRadioButton.Width - 15;
            rdBtnDivXSori.Left = SoriFilmTipusa.Width / 3 - rdBtnDivXSori.Width / 3;
            rdBtnHDSori.Left = (SoriFilmTipusa.Width / 3) * 2 - rdBtnHDSori.Width;
            rdBtnUHDSori.Left = SoriFilmTipusa.Width - rdBtnUHDSori.Width - 15;
            // The three album-title-same check boxes start unchecked and disabled in both modes.
            chkBxAlbumCimAzonos.Checked = false;
            chkBxAlbumCimAzonos.Enabled = false;
            chkBxValogatasAlbumCimAzonos.Checked = false;
            chkBxValogatasAlbumCimAzonos.Enabled = false;
            chkBxBakelitAlbumAzonos.Checked = false;
            chkBxBakelitAlbumAzonos.Enabled = false;
            // Copies the static tab-memory flag into this form's own field.
            UpFelvitelAzonosFulon = files.files.FelvitelAzonosFulon;

            // A true UjAdatKlikk means a brand-new record; false means an existing record is being
            // edited from the three arguments.
            if (files.files.UjAdatKlikk)
            {
                // Each film-type tab (normal, XXX and series) defaults to the DVD format.
                dvdRadioButton.Checked = true;
                adultDvdRadioButton.Checked = true;
                rdBtnDVDSori.Checked = true;
                // The save-and-exit button sits at x = 525 in new-entry mode and at x = 430 in
                // edit mode; its Y position is kept.
                btnRogzitKilep.Location = new Point(525, btnRogzitKilep.Location.Y);
                // A fresh record starts with TulajdonosKitoltve cleared.
                TulajdonosKitoltve = false;
            }
            else
            {
                // The arguments are stored only here, so in new-entry mode they are ignored and
                // the field defaults remain.
                AlbumVagySzam = albumvagyszam;
                SzerkeszteshezAdatok = adatok;
                Oszlopnevek = oszlopnevek;
                // Runs after the three fields are assigned, so it sees the record being edited
                // rather than the empty defaults.
                SzerkesztesBeallitas();
                // The title is set to language string 7, and the check below uses that title as
                // the edit-mode marker.
                this.Text = Listazo.lang.nyelvt[7];
                btnRogzitKilep.Location = new Point(430, btnRogzitKilep.Location.Y);
            }

            // Reopens the last active tab only when the title is not the edit title (new-entry
            // mode) and the static FelvitelAzonosFulon flag is true.
            if (this.Text != Listazo.lang.nyelvt[7])
                if (files.files.FelvitelAzonosFulon == true)
                    tbCtrlFelvitel.SelectTab(files.files.AktivLap);


            // Colours are applied after the mode setup, so they cover every control in both modes.
            SetColors();
            // Calls the tab-change handler by hand with null event arguments, so the initial tab
            // gets the same setup as a user switch; the handler must accept a null e.
            tbCtrlFelvitel_SelectedIndexChanged(this, null);
        }

        /// <summary>
        /// Runs only the field initializers: no InitializeComponent call, so controls stay null and
        /// no connection is built.
        /// </summary>
        public MediaEntryForm()
        {
        }

        /// <summary>
        /// For each control group, a pair of static strings holds background and foreground ARGB
        /// values as decimal text. An empty string means no saved value: the current colour is
        /// stored and nothing is changed. Otherwise the text is parsed with int.Parse and applied.
        /// Opaque white, for example, is stored as "-1", and FromArgb(-1) gives opaque white back.
        /// Text that is not a number makes int.Parse throw FormatException.
        /// </summary>
        private void SetColors()
        {
            // Reused object array for each group; each typed foreach casts its elements, so every
            // array has to hold only the control type its loops expect.
            object[] ido;
            // Window colours follow the same rule: save the form's own colour on first use, apply
            // the stored one later.
            if (files.files.WinBackColor == "")
                files.files.WinBackColor = this.BackColor.ToArgb().ToString();
            else
                this.BackColor = Color.FromArgb(int.Parse(files.files.WinBackColor));
            if (files.files.WinForeColor == "")
                files.files.WinForeColor = this.ForeColor.ToArgb().ToString();
            else
                this.ForeColor = Color.FromArgb(int.Parse(files.files.WinForeColor));

            ido = new object[] { btnEgyebAdat, btnMediaInfo, btnIMDB, btnRogzitUjAdat,
					        btnRogzitKilep, btnNemRogzitKilep, btnFilmHangHozzaad,
					        btnFilmFeliratHozzaad, btnFilmStilusHozzaad, btnListakbolTorol,
					        btnXXXFilmHangHozzaad, btnXXXFilmFeliratHozzaad, btnXXXFilmStilusHozzaad,
					        btnXXXListakbolTorol, btnSoriHangHozzaad, btnSoriFeliratHozzaad,
					        btnSoriStilusHozzaad, btnSoriListakbolTorol, btnSajatOszlopHozzaadasa, 
					        btnSajatOszlopEltavolitasa, btnSajatOszlopAtnevez };
            // Unlike the other groups, the button defaults come from Control.DefaultBackColor and
            // Control.DefaultForeColor, not from a button's current colour.
            if (files.files.ButtonBackColor == "")
                files.files.ButtonBackColor = Control.DefaultBackColor.ToArgb().ToString();
            else
                foreach (Button teh in ido)
                    teh.BackColor = Color.FromArgb(int.Parse(files.files.ButtonBackColor));
            if (files.files.ButtonForeColor == "")
                files.files.ButtonForeColor = Control.DefaultForeColor.ToArgb().ToString();
            else
                foreach (Button teh in ido)
                    teh.ForeColor = Color.FromArgb(int.Parse(files.files.ButtonForeColor));

            ido = new object[] { upZeneiAlbum, upZeneiVal, upFilm, upXXXFilm,
					        upSori, upGames, upProgs, upVHS, upKonyv, upEKonyv, upBakelit, upSajat };
            // The category colours go to every tab page and also to the three film-format group
            // boxes that sit on the film tabs.
            if (files.files.CategoryBackColor == "")
                files.files.CategoryBackColor = upZeneiAlbum.BackColor.ToArgb().ToString();
            else
            {
                foreach (TabPage teh in ido)
                    teh.BackColor = Color.FromArgb(int.Parse(files.files.CategoryBackColor));
                FilmTipusa.BackColor = Color.FromArgb(int.Parse(files.files.CategoryBackColor));
                XXXFilmTipusa.BackColor = Color.FromArgb(int.Parse(files.files.CategoryBackColor));
                SoriFilmTipusa.BackColor = Color.FromArgb(int.Parse(files.files.CategoryBackColor));
            }
            if (files.files.CategoryForeColor == "")
                files.files.CategoryForeColor = upZeneiAlbum.ForeColor.ToArgb().ToString();
            else
            {
                foreach (TabPage teh in ido)
                    teh.ForeColor = Color.FromArgb(int.Parse(files.files.CategoryForeColor));
                FilmTipusa.ForeColor = Color.FromArgb(int.Parse(files.files.CategoryForeColor));
                XXXFilmTipusa.ForeColor = Color.FromArgb(int.Parse(files.files.CategoryForeColor));
                SoriFilmTipusa.ForeColor = Color.FromArgb(int.Parse(files.files.CategoryForeColor));
            }

            ido = new object[] { cmbBxAlbumZenekarNeve, cmbBxAlbumCime, cmbBxAlbumSzamCime,
					        cmbBxAlbumSzamMerete, cmbBxSzamTomoritese, cmbBxCDAzonosito,
					        cmbBxAlbumStilus, cmbBxValogatasZenekarNeve, cmbBxValogatasAlbumCim,
					        cmbBxValogatasSzamCime, cmbBxValogatasSzamMerete, cmbBxValogatasSzamTomoritese,
					        cmbBxValogatasCDAzonosito, cmbBxValogatasStilus, dvdTitleBox,
					        cmbBxDVDEredetiCime, cmbBxFilmHangLista, cmbBxFilmFeliratLista,
					        cmbBxFilmStilusLista, cmbBxXXXCime, cmbBxXXXEredetiCime,
					        cmbBxXXXFilmHangLista, cmbBxXXXFilmFeliratLista, cmbBxXXXFilmStilusLista,
					        cmbBxSoriCime, cmbBxSoriEredetiCime, cmbBxSoriReszCime,
					        cmbBxSoriReszEredetiCime, cmbBxSoriHangLista, cmbBxSoriFeliratLista,
					        cmbBxSoriStilusLista, cmbBxGameNev, cmbBxGameMegjegyzes,
					        cmbBxGameMeret, cmbBxGameKod, cmbBxGame, cmbBxPrgNev,
					        cmbBxPrgMegjegyzes, cmbBxPrgMeret, cmbBxPrgCDAzonosito,
					        cmbBxPrg, cmbBxVHSCim, cmbBxVHSEredetiCim,
					        cmbBxVHSNyelv, cmbBxVHSFelirat, cmbBxVHSKazettaSzama,
					        cmbBxVHSStilus, cmbBxBookIro, cmbBxBookCim,
					        cmbBxBookEredetiCim, cmbBxBookNyelv, cmbBxBookOldalszam,
					        cmbBxBookMegjelenes, cmbBxBookStilus, cmbBxBookSorozatResze,
					        cmbBxEBookIro, cmbBxEBookCim, cmbBxEBookEredetiCim,
					        cmbBxEBookNyelv, cmbBxEBookOldalszam, cmbBxEBookMegjelenes,
					        cmbBxEBookStilus, cmbBxEBookSorozatResze, cmbBxBakelitEloado,
					        cmbBxBakelitAlbum, cmbBxBakelitSzamCime, cmbBxBakelitFordulat,
					        cmbBxBakelitStilus, cmbBxSajatTablanev, cmbBxSajatOszlopNev,
					        cmbBxSajatTablaOszlopAdatFelvitel };
            // When nothing is saved, the combo box defaults are taken from cmbBxAlbumZenekarNeve
            // alone, on the assumption that it matches the rest.
            if (files.files.ComboBxBackColor == "")
                files.files.ComboBxBackColor = cmbBxAlbumZenekarNeve.BackColor.ToArgb().ToString();
            else
                foreach (ComboBox teh in ido)
                    teh.BackColor = Color.FromArgb(int.Parse(files.files.ComboBxBackColor));
            if (files.files.ComboBxForeColor == "")
                files.files.ComboBxForeColor = cmbBxAlbumZenekarNeve.ForeColor.ToArgb().ToString();
            else
                foreach (ComboBox teh in ido)
                    teh.ForeColor = Color.FromArgb(int.Parse(files.files.ComboBxForeColor));

            // Masked text boxes for times and copy counts share one colour pair;
            // mskdTxtBxAlbumSzamHossza supplies the default.
            ido = new object[] { mskdTxtBxAlbumSzamHossza, mskdTxtBxValogatasIdo,
					        dvdDurationBox, dvdCopyCountBox, adultDvdDurationBox, adultDvdCopyCountBox,
					        mskdTxtBxSoriIdo, mskdSoriDbDVD, mskdGameDbDVD, mskdPrgDbDVD, 
					        mskdTxtBxVHSHossz, mskdTxtBxVHSKezdes, mskdTxtBxBakelitHossz };
            if (files.files.TextBxBackColor == "")
                files.files.TextBxBackColor = mskdTxtBxAlbumSzamHossza.BackColor.ToArgb().ToString();
            else
                foreach (MaskedTextBox teh in ido)
                    teh.BackColor = Color.FromArgb(int.Parse(files.files.TextBxBackColor));
            if (files.files.TextBxForeColor == "")
                files.files.TextBxForeColor = mskdTxtBxAlbumSzamHossza.ForeColor.ToArgb().ToString();
            else
                foreach (MaskedTextBox teh in ido)
                    teh.ForeColor = Color.FromArgb(int.Parse(files.files.TextBxForeColor));

            // List boxes, including the custom-table column list, share one colour pair;
            // lstBxFilmHang supplies the default.
            ido = new object[] { lstBxFilmHang, lstBxFilmFelirat, lstBxFilmStilus,
					        lstBxXXXFilmHang, lstBxXXXFilmFelirat, lstBxXXXFilmStilus,
					        lstBxSoriHang, lstBxSoriFelirat, lstBxSoriStilus, lstBxSajatOszlopnevek };
            if (files.files.ListBxBackColor == "")
                files.files.ListBxBackColor = lstBxFilmHang.BackColor.ToArgb().ToString();
            else
                foreach (ListBox teh in ido)
                    teh.BackColor = Color.FromArgb(int.Parse(files.files.ListBxBackColor));
            if (files.files.ListBxForeColor == "")
                files.files.ListBxForeColor = lstBxFilmHang.ForeColor.ToArgb().ToString();
            else
                foreach (ListBox teh in ido)
                    teh.ForeColor = Color.FromArgb(int.Parse(files.files.ListBxForeColor));
        }

        #endregion

        #region Verziószám
        public static string Verzio()
        {
            Version ido = Assembly.GetExecutingAssembly().GetName().Version;
            return ido.Revision.ToString();
        }
        #endregion
    }
}
