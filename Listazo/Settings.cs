/*
 * Loads the program's stored preferences from files.files and its captions from lang.nyelvt into a
 * settings form, lets the user change them, and writes them back only when OK is pressed. The
 * constructor runs a fixed chain: captions and lists with DesignSetup's edit copies, then the
 * check-box states, then the theme list in dgvDesign, and finally SetColors, which paints the
 * preview from the stored strings. The colour list and the colour dialog both route through
 * SelectedDesign to one preview target and one edit copy. btnOK keeps only the copies int.Parse
 * accepts, copies the check boxes and calls SaveSettings. The theme buttons read and write .lth
 * files in the Themes folder, using the ThemeName and ThemeOwner that a grid click leaves in
 * files.files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Listazo
{
    /// <summary>
    /// Settings dialog with data-entry and picture defaults on one tab, and on another a colour
    /// scheme with a live preview and theme files. Colour choices go into edit copies and reach
    /// files.files only through OK.
    /// </summary>
    public class Settings : Form
    {
        private Button btnOK;
        private Button btnMegse;
        /// <summary>
        /// Holds four pages in designer order: defaults, appearance, columns and update. After the
        /// constructor, only the first two are shown.
        /// </summary>
        private TabControl tbCtrlSet;
        private TabPage SetOszlopMegjelenites;
        /// <summary>
        /// This page is taken out of the tab control at startup, but its controls are still
        /// created, captioned and set from files.files. Colour code still paints the page itself.
        /// </summary>
        private TabPage SetUpdate;
        private CheckBox chkBxAutoFrissites;
        private GroupBox grpBxAutoFrissites;
        private RadioButton rdBtnVeglegesVerzio;
        private RadioButton rdBtnBetaVerzio;
        /// <summary>
        /// Filled from one language entry split on "_". Index 0 is selected once the list is built.
        /// </summary>
        private ComboBox cmbBxFrissitesiIntervallum;
        private TabPage SetDefaults;
        private CheckBox chkBxUjAdatAzonosFul;
        private CheckBox chkBxComboBxUjAdatFeltoltes;
        private CheckBox chkBxComboBxSzerkesztesFeltoltes;
        private ComboBox cmbBxFulnevek;
        /// <summary>
        /// Emptied by cmbBxFulnevek_SelectedIndexChanged each time a tab name is chosen in the
        /// combo above it.
        /// </summary>
        private CheckedListBox chkLstBxTablaNevek;
        private CheckBox chkBxSplashScreenShow;
        private GroupBox grpBxKepBeallitasok;
        private RadioButton rdBtnKepMasolasa;
        private RadioButton rdBtnKepUtvonala;
        private TextBox txtBxKepMentesiUtvonal;
        private Button btnKepUtvonalMegadasa;
        private CheckBox chkBxKepfajltTorolni;
        private CheckBox chkBxIMDBAfterMediaInfo;
        private TabPage SetMegjelenes;
        /// <summary>
        /// Selects which preview target a colour goes to. Its position is turned into
        /// SelectedDesign by skipping design numbers 2 and 3.
        /// </summary>
        private ComboBox cmbBxNameList;
        /// <summary>
        /// Holds one Color object for every KnownColor. Selecting an item applies that colour at
        /// once to the target chosen in cmbBxNameList.
        /// </summary>
        private ListBox lstBxColors;
        /// <summary>
        /// Used by btnPersonColor_Click for colours outside the named list. A Cancel in the dialog
        /// changes nothing.
        /// </summary>
        private ColorDialog colorDialog1;
        /// <summary>
        /// Preview of the window colours. It always receives the same back and fore colour as the
        /// form itself.
        /// </summary>
        private Label lblListazo;
        /// <summary>
        /// Serves as the preview of the list colours and also as the list of themes. Its first
        /// column holds a theme name and its second the creator, or the sample artist and album.
        /// </summary>
        private DataGridView dgvDesign;
        private DataGridViewTextBoxColumn Artist;
        private DataGridViewTextBoxColumn Album;
        /// <summary>
        /// Preview for the menu colours. Only its single item menuFile is coloured, never the strip
        /// itself.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuFile;
        private Label lblValasztando;
        private Button btnPersonColor;
        /// <summary>
        /// Preview of the text-box colours. Its text is the combo item name for the text foreground
        /// entry.
        /// </summary>
        private TextBox txtBxTextBox;
        private Button btnSaveTheme;
        private Button btnOpenTheme;
        private Button btnSaveAsTheme;
        /// <summary>
        /// Preview of the error background. It shares the text foreground with txtBxTextBox.
        /// </summary>
        private TextBox txtBxDataError;
        private Label lblSystemColors;
        

        /// <summary>
        /// Set by Settings_KeyDown and read by Settings_KeyPress for the same keystroke.
        /// </summary>
        private bool nonNumberEntered = false;
        /// <summary>
        /// Edit copies of the colours as decimal ARGB integers, with "" meaning no custom colour.
        /// Only btnOK writes them to files.files.
        /// </summary>
        private string tempWinBackColor = "";
        private string tempWinForeColor = "";
        private string tempButtonBackColor = "";
        private string tempButtonForeColor = "";
        private string tempListBackColor = "";
        private string tempListForeColor = "";
        private string tempCategoryBackColor = "";
        private string tempCategoryForeColor = "";
        /// <summary>
        /// The only edit copy that may stay blank after startup, because SetColors gives the row
        /// colour no default. A blank copy is saved as "", and the rows then keep the grid's own
        /// cell style.
        /// </summary>
        private string tempListRowBackColor = "";
        private string tempMenuBackColor = "";
        private string tempMenuForeColor = "";
        private string tempComboBxBackColor = "";
        private string tempComboBxForeColor = "";
        private string tempTextBxBackColor = "";
        private string tempTextBxForeColor = "";
        private string tempListBxBackColor = "";
        private string tempListBxForeColor = "";
        /// <summary>
        /// Separate from files.files.tempErrorColor, which SetColors reads to override the error
        /// box text colour.
        /// </summary>
        private string tempErrorColor = "";
        
        /// <summary>
        /// Design target chosen in cmbBxNameList, from 0 to 19, with 2 and 3 unused.
        /// </summary>
        private Int32 SelectedDesign = 0;
        #region Designer that remains in the current form
        /// <summary>
        /// Designer container. Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Reads files.files and lang.nyelvt throughout, so both must already be loaded before the
        /// form is built. The Themes folder under aktualisKonyvtar must also exist for ReadThemes.
        /// </summary>
        public Settings()
        {
            // Must run first: every later step sets text, items or colours on controls that are
            // created only here.
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            // Language setup also runs DesignSetup. The edit copies therefore hold the stored
            // strings, blanks included, before SetColors below fills blanks in files.files with
            // control defaults.
            SettingsnyelvBeallit();
            
            // With no icon, no size grip and a fixed tool-window border, the dialog keeps the 800
            // by 450 client size set in InitializeComponent.
            ShowIcon = false;
            SizeGripStyle = SizeGripStyle.Hide;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // CheckedChanged does not fire for the initial unchecked state, so the handler is
            // called directly to set the group's enabled state; its arguments are not read.
            chkBxAutoFrissites_CheckedChanged(this, null); //csak igaz database-ekhez,
            // Removes two tabs, which makes the appearance tab index 1, the index tested by
            // tbCtrlSet_SelectedIndexChanged.
            BeallitasokMegjelenitese();
            // Runs after SettingsnyelvBeallit added the sample row; the first listed theme
            // replaces that row.
            ReadThemes();

            // Sizes the columns to the cell text of the rows now present, either the theme rows or
            // the sample row, and ignores the header text.
            dgvDesign.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
            // A click selects the whole row, and cells cannot be edited. The values that
            // dgvDesign_CellClick reads are therefore always the listed name and creator.
            dgvDesign.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDesign.ReadOnly = true;
            dgvDesign.RowHeadersVisible = false;
            // Stays disabled until dgvDesign_CellClick enables it for a real theme row.
            btnOpenTheme.Enabled = false;
            // Runs last, so the stored row colour also reaches the rows ReadThemes added.
            SetColors();
        }

        /// <summary>
        /// Applies each stored colour string to the preview controls. A blank entry means no custom
        /// colour, and the control's current colour is written into files.files instead, so later
        /// parses find a number. ListRowBackColor gets no such default and stays blank. Every
        /// non-blank entry must parse as an int, or FormatException is thrown.
        /// </summary>
        private void SetColors()
        {
            // Example: a stored "-16777216" is 0xFF000000, opaque black, and is applied to both
            // the form and the title label. A blank entry is replaced by the form's current
            // colour, written in the same decimal ARGB form.
            if (files.files.WinBackColor == "") files.files.WinBackColor = this.BackColor.ToArgb().ToString();
            else
            {
                this.BackColor = Color.FromArgb(int.Parse(files.files.WinBackColor));
                lblListazo.BackColor = Color.FromArgb(int.Parse(files.files.WinBackColor));
            }

            if (files.files.WinForeColor == "") files.files.WinForeColor = this.ForeColor.ToArgb().ToString();
            else
            {
                this.ForeColor = Color.FromArgb(int.Parse(files.files.WinForeColor));
                lblListazo.ForeColor = Color.FromArgb(int.Parse(files.files.WinForeColor));
            }

            // Uses the static Control.DefaultBackColor, not the current colour of any one button,
            // as the default written into files.files.
            if (files.files.ButtonBackColor == "") files.files.ButtonBackColor = Control.DefaultBackColor.ToArgb().ToString();
            else
            {
                // The picture-folder button on the defaults tab is included here, so the stored
                // button colours reach both visible tabs.
                btnKepUtvonalMegadasa.BackColor = Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                btnPersonColor.BackColor = Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                btnOK.BackColor = Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                btnMegse.BackColor = Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                btnOpenTheme.BackColor = Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                btnSaveTheme.BackColor = Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                btnSaveAsTheme.BackColor = Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                
            }

            // The default comes from Control.DefaultForeColor, just as the back colour default
            // above comes from Control.DefaultBackColor.
            if (files.files.ButtonForeColor == "") files.files.ButtonForeColor = Control.DefaultForeColor.ToArgb().ToString();
            else
            {
                btnKepUtvonalMegadasa.ForeColor = Color.FromArgb(int.Parse(files.files.ButtonForeColor));
                btnPersonColor.ForeColor = Color.FromArgb(int.Parse(files.files.ButtonForeColor));
                btnOK.ForeColor = Color.FromArgb(int.Parse(files.files.ButtonForeColor));
                btnMegse.ForeColor = Color.FromArgb(int.Parse(files.files.ButtonForeColor));
                btnOpenTheme.ForeColor = Color.FromArgb(int.Parse(files.files.ButtonForeColor));
                btnSaveTheme.ForeColor = Color.FromArgb(int.Parse(files.files.ButtonForeColor));
                btnSaveAsTheme.ForeColor = Color.FromArgb(int.Parse(files.files.ButtonForeColor));
            }

            // The default is read from the defaults page. A stored value is then applied to all
            // four pages, the two removed pages included, and to the caption label.
            if (files.files.CategoryBackColor == "") files.files.CategoryBackColor = SetDefaults.BackColor.ToArgb().ToString();
            else
            {
                SetDefaults.BackColor = Color.FromArgb(int.Parse(files.files.CategoryBackColor));
                SetMegjelenes.BackColor = Color.FromArgb(int.Parse(files.files.CategoryBackColor));
                SetOszlopMegjelenites.BackColor = Color.FromArgb(int.Parse(files.files.CategoryBackColor));
                SetUpdate.BackColor = Color.FromArgb(int.Parse(files.files.CategoryBackColor));
                lblValasztando.BackColor = Color.FromArgb(int.Parse(files.files.CategoryBackColor));
            }
            // Mirrors the category background above, with the same five targets and the same
            // default source.
            if (files.files.CategoryForeColor == "") files.files.CategoryForeColor = SetDefaults.ForeColor.ToArgb().ToString();
            else
            {
                SetDefaults.ForeColor = Color.FromArgb(int.Parse(files.files.CategoryForeColor));
                SetMegjelenes.ForeColor = Color.FromArgb(int.Parse(files.files.CategoryForeColor));
                SetOszlopMegjelenites.ForeColor = Color.FromArgb(int.Parse(files.files.CategoryForeColor));
                SetUpdate.ForeColor = Color.FromArgb(int.Parse(files.files.CategoryForeColor));
                lblValasztando.ForeColor = Color.FromArgb(int.Parse(files.files.CategoryForeColor));
            }

            // BackgroundColor is the grid area behind and below the cells, not the colour of the
            // cells themselves.
            if (files.files.ListBackColor == "") files.files.ListBackColor = dgvDesign.BackgroundColor.ToArgb().ToString();
            else
            {
                dgvDesign.BackgroundColor = Color.FromArgb(int.Parse(files.files.ListBackColor));
            }

            if (files.files.ListRowBackColor != "")
            {
                // Sets each existing row's own DefaultCellStyle. Rows added later do not inherit
                // the colour, which is why btnSave_Click repeats this loop after ReadThemes.
                for (int i = 0; i < dgvDesign.Rows.Count; i++)
                {
                    dgvDesign.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(int.Parse(files.files.ListRowBackColor));
                }
            }
            // Grid text colour. The default is the grid's current ForeColor.
            if (files.files.ListForeColor == "") files.files.ListForeColor = dgvDesign.ForeColor.ToArgb().ToString();
            else
            {
                dgvDesign.ForeColor = Color.FromArgb(int.Parse(files.files.ListForeColor));
            }

            // menuFile is the only item in menuStrip1, so its colour stands for the whole menu
            // preview.
            if (files.files.MenuBackColor == "") files.files.MenuBackColor = menuFile.BackColor.ToArgb().ToString();
            else
            {
                menuFile.BackColor = Color.FromArgb(int.Parse(files.files.MenuBackColor));
            }

            if (files.files.MenuForeColor == "") files.files.MenuForeColor = menuFile.ForeColor.ToArgb().ToString();
            else
            {
                menuFile.ForeColor = Color.FromArgb(int.Parse(files.files.MenuForeColor));
            }

            // The preview combo is also the design selector itself, so its own colours change
            // while the user picks targets.
            if (files.files.ComboBxBackColor == "") files.files.ComboBxBackColor = cmbBxNameList.BackColor.ToArgb().ToString();
            else cmbBxNameList.BackColor = Color.FromArgb(int.Parse(files.files.ComboBxBackColor));

            if (files.files.ComboBxForeColor == "") files.files.ComboBxForeColor = cmbBxNameList.ForeColor.ToArgb().ToString();
            else cmbBxNameList.ForeColor = Color.FromArgb(int.Parse(files.files.ComboBxForeColor));

            // When this entry is blank, the error box keeps its own background as well, because
            // ErrorColor is applied only in the else branch.
            if (files.files.TextBxBackColor == "") files.files.TextBxBackColor = txtBxTextBox.BackColor.ToArgb().ToString();
            else
            {
                txtBxTextBox.BackColor = Color.FromArgb(int.Parse(files.files.TextBxBackColor));
                // The error box background is applied only in this branch. ErrorColor must then
                // parse, and it is not checked for blank.
                txtBxDataError.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            }

            if (files.files.TextBxForeColor == "") files.files.TextBxForeColor = txtBxTextBox.ForeColor.ToArgb().ToString();
            else
            {
                // Both preview boxes share the stored text foreground. The tempErrorColor check
                // that follows may replace the error box's text colour.
                txtBxTextBox.ForeColor = Color.FromArgb(int.Parse(files.files.TextBxForeColor));
                txtBxDataError.ForeColor = Color.FromArgb(int.Parse(files.files.TextBxForeColor));
            }

            // Runs after the text foreground above, so a non-blank tempErrorColor overrides the
            // error box text colour set there.
            if (files.files.tempErrorColor != "")
                txtBxDataError.ForeColor = Color.FromArgb(int.Parse(files.files.tempErrorColor));

            // The colour list previews its own back and fore colours, with defaults taken from its
            // current state.
            if (files.files.ListBxBackColor == "") files.files.ListBxBackColor = lstBxColors.BackColor.ToArgb().ToString();
            else lstBxColors.BackColor = Color.FromArgb(int.Parse(files.files.ListBxBackColor));

            if (files.files.ListBxForeColor == "") files.files.ListBxForeColor = lstBxColors.ForeColor.ToArgb().ToString();
            else lstBxColors.ForeColor = Color.FromArgb(int.Parse(files.files.ListBxForeColor));
        
                
            
        }

        /// <summary>
        /// Lists every .lth file in the Themes folder whose header holds a theme name, a creator
        /// and an e-mail matching the pattern. Any other file is skipped without a message.
        /// </summary>
        private void ReadThemes()
        {
            // Becomes true at the first qualifying theme. After that, the grid is not cleared
            // again and rows are only appended.
            bool Header = false;
            // Replaced at once by the file list. Each entry holds a full path until the loop
            // overwrites it with the bare name.
            string[] doc = new string[0];
            // The Themes folder must exist: this call sits outside the try blocks, and GetFiles
            // throws DirectoryNotFoundException when the folder is missing.
            doc = Directory.GetFiles(files.files.aktualisKonyvtar + "\\Themes\\", "*.lth");

            // Files are visited in the order Directory.GetFiles returns them, and rows are
            // appended in that same order.
            for (int i = 0; i < doc.Length; i++)
            {
                // Constructed outside the inner try, so an exception here leaves the loop and the
                // method. The header reads below go through the static IniReadValue, not through
                // this instance.
                files.IniFile TempLangFile = new files.IniFile(doc[i]);
                try
                {
                    // The path is no longer needed after the constructor above, so the array slot
                    // is reused for the bare file name.
                    string name = Path.GetFileNameWithoutExtension(doc[i]);
                    doc[i] = name;
                    string ThemeName = "";
                    string ThemeOwner = "";
                    string ThemeEmail = "";

                    // If a header read throws, the e-mail is still blank, so the theme fails the
                    // check below.
                    try
                    {
                        // The header keys are ThemeName, Creator and Email, all in the Header
                        // section.
                        ThemeName = files.IniFile.IniReadValue("Header", "ThemeName");
                        ThemeOwner = files.IniFile.IniReadValue("Header", "Creator");
                        ThemeEmail = files.IniFile.IniReadValue("Header", "Email");
                        
                        if (ThemeEmail != "")
                        {
                            // Built again for each file. IgnoreCase lets upper-case letters pass
                            // the a-z classes on both sides of the @.
                            System.Text.RegularExpressions.Regex regex
                                = new System.Text.RegularExpressions.Regex("^(?!\\.)(\"([^\"\\r\\\\]|\\\\[\"\\r\\\\])*\"|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\\.)\\.)*)(?<!\\.)@[a-z0-9][\\w\\.-]*[a-z0-9]\\.[a-z][a-z\\.]*[a-z]$", 
                                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                            // A failed match blanks the e-mail, which keeps the theme out of the
                            // list.
                            if (regex.IsMatch(ThemeEmail))
                            { }
                                                                               
                            else ThemeEmail = "";
                        }
                        else ThemeEmail = "";
                        
                    }
                    catch { }

                    // A theme is listed only if all three header values are non-empty. The e-mail
                    // has already been blanked if it failed the pattern.
                    if (ThemeName != "" && ThemeOwner != "" && ThemeEmail != "")
                    {
                        // The grid is cleared only when the first qualifying theme is found. If
                        // none qualifies, the sample row and its Artist and Album headings remain.
                        if (!Header)
                        {
                            dgvDesign.Rows.Clear();
                            // The sample headings from entries 115 and 114 are replaced by entries
                            // 297 and 298 once real theme rows take the sample row's place.
                            dgvDesign.Columns[0].HeaderText = lang.nyelvt[297];
                            dgvDesign.Columns[1].HeaderText = lang.nyelvt[298];
                            Header = true;
                        }
                        // Always true at this point, because the block above has just set the flag
                        // if it was not already set.
                        if (Header)
                        {
                            // Only the name and the creator are shown. The e-mail serves only to
                            // qualify the theme.
                            string[] row = new string[] { ThemeName, ThemeOwner };
                            dgvDesign.Rows.Add(row);
                        }

                    }
                }
                catch { }

            }
          
        }

        #region Language
        /// <summary>
        /// Fills every caption from lang.nyelvt and builds the lists. The combo order is the design
        /// order used by the colour handlers, after the shift in
        /// cmbBxNameList_SelectedIndexChanged.
        /// </summary>
        private void SettingsnyelvBeallit()
        {
            // The form title comes from entry 12. Every caption below indexes lang.nyelvt
            // directly, so the language table must contain all of these entries.
            this.Text = lang.nyelvt[12];
            btnMegse.Text = lang.nyelvt[51];
            SetOszlopMegjelenites.Text = lang.nyelvt[215];
            SetDefaults.Text = lang.nyelvt[263];
            SetUpdate.Text = lang.nyelvt[216];
            chkBxUjAdatAzonosFul.Text = lang.nyelvt[130];
            chkBxComboBxUjAdatFeltoltes.Text = lang.nyelvt[217];
            chkBxComboBxSzerkesztesFeltoltes.Text = lang.nyelvt[218];
            chkBxSplashScreenShow.Text = lang.nyelvt[224];
            grpBxKepBeallitasok.Text = lang.nyelvt[135];
            rdBtnKepUtvonala.Text = lang.nyelvt[240];
            rdBtnKepMasolasa.Text = lang.nyelvt[241];
            btnKepUtvonalMegadasa.Text = lang.nyelvt[4];
            chkBxKepfajltTorolni.Text = lang.nyelvt[244];
            chkBxIMDBAfterMediaInfo.Text = lang.nyelvt[40];
            // Runs between the captions and the list building. It only copies strings, so its
            // place matters only because it comes before SetColors in the constructor.
            DesignSetup();
            lblValasztando.Text = lang.nyelvt[283];
            SetMegjelenes.Text = lang.nyelvt[273];
            btnPersonColor.Text = lang.nyelvt[291];
            btnOpenTheme.Text = lang.nyelvt[292];
            btnSaveTheme.Text = lang.nyelvt[293];
            btnSaveAsTheme.Text = lang.nyelvt[294];
            //comboBox is a system colors of user control or other object
            cmbBxNameList.Items.Add(lang.nyelvt[41]);
            // Appends the first combo item's text to the designer text of the label, so the
            // preview label carries the name of the window target.
            lblListazo.Text += " " + lang.nyelvt[41];
            // The item order fixes the design numbers. Positions 0 to 17 become 0, 1 and 4 to 19;
            // for example, position 5 (entry 280) becomes 7, the list row background.
            cmbBxNameList.Items.Add(lang.nyelvt[270]); cmbBxNameList.Items.Add(lang.nyelvt[274]); cmbBxNameList.Items.Add(lang.nyelvt[275]);
            cmbBxNameList.Items.Add(lang.nyelvt[276]); cmbBxNameList.Items.Add(lang.nyelvt[280]); cmbBxNameList.Items.Add(lang.nyelvt[277]);
            cmbBxNameList.Items.Add(lang.nyelvt[278]); cmbBxNameList.Items.Add(lang.nyelvt[279]); cmbBxNameList.Items.Add(lang.nyelvt[281]);
            cmbBxNameList.Items.Add(lang.nyelvt[282]); cmbBxNameList.Items.Add(lang.nyelvt[284]); cmbBxNameList.Items.Add(lang.nyelvt[285]);
            cmbBxNameList.Items.Add(lang.nyelvt[286]); cmbBxNameList.Items.Add(lang.nyelvt[287]); cmbBxNameList.Items.Add(lang.nyelvt[288]);
            cmbBxNameList.Items.Add(lang.nyelvt[289]);
            // Caption above the named colour list, from entry 304 followed by a colon.
            lblSystemColors.Text = lang.nyelvt[304] + ":";
            // The last item, position 17, becomes design 19, the error box background.
            cmbBxNameList.Items.Add(lang.nyelvt[301]);
            // The two sample boxes show the names of their own combo items, entries 289 and 301,
            // so each preview box names itself.
            txtBxTextBox.Text = lang.nyelvt[289];
            txtBxDataError.Text = lang.nyelvt[301];

            // Every KnownColor, system colours included, is added as a Color object. Each item's
            // text therefore has the form "Color [Name]", which ColorToString relies on.
            foreach (KnownColor knownColor in Enum.GetValues(typeof(KnownColor)))
            {
                // KnownColor includes system colours such as window and control colours. The
                // values of those items follow the current desktop colour scheme.
                Color color = Color.FromKnownColor(knownColor);
                lstBxColors.Items.Add(color);
            }
         
            
            // Raises cmbBxNameList_SelectedIndexChanged, which sets SelectedDesign to 0.
            cmbBxNameList.SelectedIndex = 0;
            //listView design
            string[] row = { "Elvis Prestley", "Rock around the clock"};
            // dgvDesign_CellClick recognises the sample row by this artist text, so the two must
            // match.
            dgvDesign.Rows.Add(row);
            // These headings fit the sample row. ReadThemes swaps them only if at least one theme
            // qualifies.
            dgvDesign.Columns[0].HeaderText = lang.nyelvt[115];
            dgvDesign.Columns[1].HeaderText = lang.nyelvt[114];

            //update settings
            grpBxAutoFrissites.Text = lang.nyelvt[58];

            chkBxAutoFrissites.Text = lang.nyelvt[211];
            rdBtnBetaVerzio.Text = lang.nyelvt[212];
            rdBtnVeglegesVerzio.Text = lang.nyelvt[213];
            // Entry 214 holds every interval choice in one string, with the choices separated by
            // "_".
            string time = lang.nyelvt[214];
            string[] strArray = { "_" };
            // The interval choices come from one language entry split on "_", so the item count
            // follows the language file. A string with no "_" still gives one item, which is what
            // index 0 below needs.
            string[] items = time.Split(strArray, StringSplitOptions.None);
            foreach (string item in items)
            {
                cmbBxFrissitesiIntervallum.Items.Add(item);
                        
            }
            // Safe only because Split always yields at least one element, even for an empty
            // string.
            cmbBxFrissitesiIntervallum.SelectedIndex = 0;


            
        }
        #endregion

        /// <summary>
        /// Copies the stored colour strings into the edit copies. The colour handlers change only
        /// these copies and the preview, and only btnOK writes them back.
        /// </summary>
        private void DesignSetup()
        {
            //designs variables
            tempWinBackColor = files.files.WinBackColor;
            // Copies are taken before SetColors fills blanks in files.files. A blank copy
            // therefore leads btnOK to store "" again, which undoes that fill on OK.
            tempWinForeColor = files.files.WinForeColor;

            tempButtonBackColor = files.files.ButtonBackColor;
            tempButtonForeColor = files.files.ButtonForeColor;

            tempListBackColor = files.files.ListBackColor;
            // Copied as it is, blank included. No step fills this copy in later.
            tempListRowBackColor = files.files.ListRowBackColor;
            tempListForeColor = files.files.ListForeColor;

            tempCategoryBackColor = files.files.CategoryBackColor;
            tempCategoryForeColor = files.files.CategoryForeColor;

            tempMenuBackColor = files.files.MenuBackColor;
            tempMenuForeColor = files.files.MenuForeColor;

            tempComboBxBackColor = files.files.ComboBxBackColor;
            tempComboBxForeColor = files.files.ComboBxForeColor;

            tempListBxBackColor = files.files.ListBxBackColor;
            tempListBxForeColor = files.files.ListBxForeColor;

            tempTextBxBackColor = files.files.TextBxBackColor;
            tempTextBxForeColor = files.files.TextBxForeColor;

            // ErrorColor is the one copy btnOpen_Click does not reload from a theme.
            tempErrorColor = files.files.ErrorColor;

        }

        /// <summary>
        /// Sets the defaults tab's check boxes and radios from boolean flags in files.files. Each
        /// if/else pair amounts to assigning the flag to Checked.
        /// </summary>
        private void BeallitasokMegjelenitese()
        {
            //Oszlopok no to show dlete columns modificate it
            tbCtrlSet.TabPages.Remove(SetOszlopMegjelenites);
            tbCtrlSet.TabPages.Remove(SetUpdate);
            // Set visible unconditionally, whatever the stored SplashScreenShow flag is. The flag
            // decides only the check state below.
            chkBxSplashScreenShow.Visible = true;
            if (files.files.FelvitelAzonosFulon)
            {
                chkBxUjAdatAzonosFul.Checked = true;
            }
            else
            {
                chkBxUjAdatAzonosFul.Checked = false;
            }
            if (files.files.comboBoxUjFeltoltes)
            {
                chkBxComboBxUjAdatFeltoltes.Checked = true;
            }
            else
            {
                chkBxComboBxUjAdatFeltoltes.Checked = false;
            }
            if (files.files.comboBoxSzerkesztesFeltoltes)
            {
                chkBxComboBxSzerkesztesFeltoltes.Checked = true;
            }
            else
            {
                chkBxComboBxSzerkesztesFeltoltes.Checked = false;
            }
            if (files.files.SplashScreenShow)
            {
                chkBxSplashScreenShow.Checked = true;
            }
            else
            {
                chkBxSplashScreenShow.Checked = false;
            }
            // Checking either radio raises rdBtnKepUtvonala_CheckedChanged, which sets the enabled
            // state of the copy-path controls.
            if (files.files.KepUtvonalTarolasa) rdBtnKepUtvonala.Checked = true;
            else rdBtnKepMasolasa.Checked = true;

            if (files.files.DeletePicNeed) chkBxKepfajltTorolni.Checked = true;
            else chkBxKepfajltTorolni.Checked = false;
            // Setting Text does not raise Leave, so the stored path is not validated here.
            // Validation runs only when focus leaves the box or the browse button is used.
            txtBxKepMentesiUtvonal.Text = files.files.KepMasolasaUtvonalra;

            //Defaults
            if (files.files.IMDBAfterMediaInfo)
            {
                chkBxIMDBAfterMediaInfo.Checked = true;
            }
            else
            {
                chkBxIMDBAfterMediaInfo.Checked = false;
            }
            //update
            if (files.files.AutoUpdate)
            {
                // Setting Checked to true raises CheckedChanged, which enables the update group.
                // The constructor's direct call covers the unchecked case.
                chkBxAutoFrissites.Checked = true;
                // The version radios are set only when auto update is on; otherwise both keep
                // their designer state.
                if (files.files.VeglegesVerzio) rdBtnVeglegesVerzio.Checked = true;
                else rdBtnBetaVerzio.Checked = true;
            }
            else
            {
                chkBxAutoFrissites.Checked = false;
            }
        }
        #endregion

        //OK button, settings save be
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each edit copy is kept only if int.Parse accepts it. A blank or unreadable copy is
            // saved as "", which SetColors then treats as "use the control's own colour".
            try
            {
                // Example: "-65536" parses and is kept. "" throws FormatException and is stored as
                // "". A number outside the int range throws OverflowException and is also stored
                // as "".
                int.Parse(tempWinBackColor);
                files.files.WinBackColor = tempWinBackColor;
            }
            catch { files.files.WinBackColor = ""; }

            try
            {
                int.Parse(tempWinForeColor);
                files.files.WinForeColor = tempWinForeColor;
            }
            catch { files.files.WinForeColor = ""; }

            try
            {
                int.Parse(tempButtonBackColor);
                files.files.ButtonBackColor = tempButtonBackColor;
            }
            catch { files.files.ButtonBackColor = ""; }

            try
            {
                int.Parse(tempButtonForeColor);
                files.files.ButtonForeColor = tempButtonForeColor;
            }
            catch { files.files.ButtonForeColor = ""; }
            
            try
            {
                int.Parse(tempListBackColor);
                files.files.ListBackColor = tempListBackColor;
            }
            catch { files.files.ListBackColor = ""; }

            try
            {
                // A blank row copy is the normal result when no row colour was ever chosen, and it
                // is saved blank here.
                int.Parse(tempListRowBackColor);
                files.files.ListRowBackColor = tempListRowBackColor;
            }
            catch { files.files.ListRowBackColor = ""; }

            try
            {
                int.Parse(tempListForeColor);
                files.files.ListForeColor = tempListForeColor;
            }
            catch { files.files.ListForeColor = ""; }

            try
            {
                int.Parse(tempCategoryBackColor);
                files.files.CategoryBackColor = tempCategoryBackColor;
            }
            catch { files.files.CategoryBackColor = ""; }

            try
            {
                int.Parse(tempCategoryForeColor);
                files.files.CategoryForeColor = tempCategoryForeColor;
            }
            catch { files.files.CategoryForeColor = ""; }

            try
            {
                int.Parse(tempMenuBackColor);
                files.files.MenuBackColor = tempMenuBackColor;
            }
            catch { files.files.MenuBackColor = ""; }

            try
            {
                int.Parse(tempMenuForeColor);
                files.files.MenuForeColor = tempMenuForeColor;
            }
            catch { files.files.MenuForeColor = ""; }

            try
            {
                int.Parse(tempComboBxBackColor);
                files.files.ComboBxBackColor = tempComboBxBackColor;
            }
            catch { files.files.ComboBxBackColor = ""; }

            try
            {
                int.Parse(tempComboBxForeColor);
                files.files.ComboBxForeColor = tempComboBxForeColor;
            }
            catch { files.files.ComboBxForeColor = ""; }

            try
            {
                int.Parse(tempListBxBackColor);
                files.files.ListBxBackColor = tempListBxBackColor;
            }
            catch { files.files.ListBxBackColor = ""; }

            try
            {
                int.Parse(tempListBxForeColor);
                files.files.ListBxForeColor = tempListBxForeColor;
            }
            catch { files.files.ListBxForeColor = ""; }

            try
            {
                int.Parse(tempTextBxBackColor);
                files.files.TextBxBackColor = tempTextBxBackColor;
            }
            catch { files.files.TextBxBackColor = ""; }

            try
            {
                int.Parse(tempTextBxForeColor);
                files.files.TextBxForeColor = tempTextBxForeColor;
            }
            catch { files.files.TextBxForeColor = ""; }

            try
            {
                // The error colour is validated like every other copy. The result is read later by
                // txtBxKepMentesiUtvonal_Leave and by SetColors.
                int.Parse(tempErrorColor);
                files.files.ErrorColor = tempErrorColor;
            }
            catch { files.files.ErrorColor = ""; }


            // The four check boxes are written back in the same form BeallitasokMegjelenitese read
            // them in, one flag per box.
            if (chkBxUjAdatAzonosFul.Checked)
            {
                files.files.FelvitelAzonosFulon = true;
            }
            else
            {
                files.files.FelvitelAzonosFulon = false;
            }
            if (chkBxComboBxUjAdatFeltoltes.Checked)
            {
                files.files.comboBoxUjFeltoltes = true;
            }
            else
            {
                files.files.comboBoxUjFeltoltes = false;
            }
            if (chkBxComboBxSzerkesztesFeltoltes.Checked)
            {
                files.files.comboBoxSzerkesztesFeltoltes = true;
            }
            else
            {
                files.files.comboBoxSzerkesztesFeltoltes = false;
            }
            
            if (chkBxSplashScreenShow.Checked)
            {
                files.files.SplashScreenShow = true;
            }
            else
            {
                files.files.SplashScreenShow = false;
            }
            // Saves the application settings object only; SaveSettings below writes the values in
            // files.files.
            Abo.Properties.Settings.Default.Save();
            // Copying needs a target folder. If copy is chosen with an empty path, only the
            // message is shown, KepUtvonalTarolasa keeps its earlier value and the dialog still
            // closes.
            if (rdBtnKepUtvonala.Checked) files.files.KepUtvonalTarolasa = true;
            
            else if (rdBtnKepMasolasa.Checked && txtBxKepMentesiUtvonal.Text != "")
            {
                files.files.KepUtvonalTarolasa = false;
            }
            else
            {
                MessageBox.Show(lang.nyelvt[222], lang.nyelvt[141]);
            }
            // Saved whichever picture mode is selected, even though the box is disabled while the
            // path-store mode is on.
            if (chkBxKepfajltTorolni.Checked) files.files.DeletePicNeed = true;
            else files.files.DeletePicNeed = false;

            // The path text is saved in both modes, so a folder entered earlier survives a switch
            // to the path-store mode.
            files.files.KepMasolasaUtvonalra = txtBxKepMentesiUtvonal.Text;    
            if(chkBxIMDBAfterMediaInfo.Checked){
                files.files.IMDBAfterMediaInfo = true;
            }
            else
            {
                files.files.IMDBAfterMediaInfo = false;
            }

            // VeglegesVerzio is not written here. rdBtnVeglegesVerzio_CheckedChanged already wrote
            // it into files.files when a version radio changed.
            if (chkBxAutoFrissites.Checked)
            {
            }
            else
            {

            }
            //Save all settings
            files.files.SaveSettings("");           
            // Tells the caller that OK was used; btnMegse_Click sets it false.
            files.files.SettingsOKClick = true;
            // SettingsOKClick was set before Close, so a caller that reads it after ShowDialog
            // returns sees true.
            Close();
        }
        //Cancel
        private void btnMegse_Click(object sender, EventArgs e)
        {
            // Cancel drops the edit copies, but blanks that SetColors filled with defaults stay
            // filled in files.files.
            files.files.WriteThemesInfo(true, "version.ini");
            // The caller reads false after Cancel. Together with the OK path, this is how it tells
            // the two buttons apart.
            files.files.SettingsOKClick = false;
            Close();
        }
        //Update beginning
        private void rdBtnVeglegesVerzio_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both version radios; the flag follows the final-version button only.
            if (rdBtnVeglegesVerzio.Checked) files.files.VeglegesVerzio = true;
            else files.files.VeglegesVerzio = false;
        }
        //Auto update
        private void chkBxAutoFrissites_CheckedChanged(object sender, EventArgs e)
        {
            // The group is enabled exactly when the box is checked, so its version radios and
            // interval combo follow the check box.
            if (chkBxAutoFrissites.Checked) grpBxAutoFrissites.Enabled = true;
            else grpBxAutoFrissites.Enabled = false;
        }
        //Datebases settings
        private void cmbBxFulnevek_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared on every change of tab name, before the selected index is tested.
            chkLstBxTablaNevek.Items.Clear();
            if (cmbBxFulnevek.SelectedIndex == 0)
            {
            }
        }
        /// <summary>
        /// Shared by both picture radios, so it runs for the one that unchecks and for the one that
        /// checks. It tests both radios' states rather than the sender.
        /// </summary>
        private void rdBtnKepUtvonala_CheckedChanged(object sender, EventArgs e)
        {
            // During a switch, the handler also runs for the radio that is unchecking. If neither
            // radio is checked at that moment, the three controls keep their state.
            if (rdBtnKepUtvonala.Checked)
            {
                txtBxKepMentesiUtvonal.Enabled = false;
                btnKepUtvonalMegadasa.Enabled = false;
                chkBxKepfajltTorolni.Enabled = false;
            }
            if (rdBtnKepMasolasa.Checked)
            {
                txtBxKepMentesiUtvonal.Enabled = true;
                btnKepUtvonalMegadasa.Enabled = true;
                chkBxKepfajltTorolni.Enabled = true;
            }
        }
        /// <summary>
        /// Validates the picture path through files.files.PathCheck. On failure the box takes the
        /// error colour, and codes 261 and 300 show the language entry of the same index. On
        /// success, a non-empty returned text replaces the box text, and the normal background
        /// returns only for code 0. ErrorColor and TextBxBackColor must parse.
        /// </summary>
        private void txtBxKepMentesiUtvonal_Leave(object sender, EventArgs e)
        {
            // Tag passed to PathCheck naming where the check came from.
            string hibaforras = "SettingsPicture";
            bool ret;
            int hibaszam;
            string hibaSzoveg;
            // PathCheck returns success as its result, plus a code and a text through out
            // parameters. The text may replace the box content below.
            ret = files.files.PathCheck(txtBxKepMentesiUtvonal.Text, hibaforras, out hibaszam, out hibaSzoveg);
            if (!ret)
            {
                txtBxKepMentesiUtvonal.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
                if (hibaszam == 261)
                    MessageBox.Show(lang.nyelvt[261]);
                else if (hibaszam == 300) MessageBox.Show(lang.nyelvt[300], lang.nyelvt[141]);
            }
            else
            {
                if (hibaSzoveg != "") txtBxKepMentesiUtvonal.Text = hibaSzoveg;
                // A success with a non-zero code keeps the background from an earlier failed
                // check, so the error colour can remain after a passing check.
                if (hibaszam == 0) txtBxKepMentesiUtvonal.BackColor = Color.FromArgb(int.Parse(files.files.TextBxBackColor));
            }
        }
        //Mikor a FolderBrowseDialog használja, ugyanaz kell bemásolni
        private void btnKepUtvonalMegadasa_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog when it ends, including on the early return
            // after a cancel.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {                 
                DialogResult result = dialog.ShowDialog();
                //Különben hiba, ha már van tárol: Illegal characters in path
                
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(dialog.SelectedPath))
                {
                    // A trailing backslash is appended, so choosing a folder named Pics on drive C
                    // gives "C:\Pics\" in the box.
                    txtBxKepMentesiUtvonal.Text = dialog.SelectedPath + @"\";
                }
                else
                    return;
            }
            // Focus never left the box, so its Leave handler is called directly to validate the
            // chosen folder. Cancel returns before reaching this call.
            txtBxKepMentesiUtvonal_Leave(this, null);
        }
        //Csak szám lehet beírva
        private void Settings_KeyDown(object sender, KeyEventArgs e)
        {
            // Cleared at the start of every key, so one rejected key does not block the next one.
            nonNumberEntered = false;
            // 48 to 57 are Keys.D0 to D9 and 96 to 105 are Keys.NumPad0 to NumPad9. Together with
            // Backspace these are the only keys let through. KeyDown cannot stop the character
            // itself, so Settings_KeyPress acts on the flag.
            if ((Int32)e.KeyCode < 48 || (Int32)e.KeyCode > 57)
            {
                if ((Int32)e.KeyCode < 96 || (Int32)e.KeyCode > 105)
                {
                    if (e.KeyCode != Keys.Back)
                    {
                        nonNumberEntered = true;
                    }
                }

            }
        }
        //Escape ablak
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without running btnMegse_Click, so SettingsOKClick keeps its previous
            // value and WriteThemesInfo is not called.
            if (keyData == Keys.Escape)
            {
                // Returning true marks Escape as handled, so it does not reach the focused
                // control.
                Close();
                return true;
            }
            // Other keys follow the normal command-key processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Settings_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (nonNumberEntered)
            {
                // Handled set to true drops the character that KeyDown flagged, so it never
                // reaches the control.
                e.Handled = true;
            }
        }

        /// <summary>
        /// ClearSelected in btnPersonColor_Click raises this event with index -1. The guard below
        /// makes that case do nothing.
        /// </summary>
        private void lstBxColors_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstBxColors.SelectedIndex >= 0)
            {
                // The item text is "Color [Name]", so FromName yields an unknown colour whose text
                // nests the brackets; ColorToString strips them back to a plain name, such as
                // "Red".
                string tempColor = ColorToString(Color.FromName(lstBxColors.SelectedItem.ToString()).ToString());
                // Cases 2 and 3 and any number above 19 change nothing, so no preview or copy is
                // touched for them.
                switch (SelectedDesign)
                {
                    case 0:
                        // Windows Forms throws an ArgumentException when a control that does not
                        // support transparency gets a transparent BackColor. The named colour
                        // Transparent is therefore skipped for the form and the other background
                        // targets that check it.
                        if (tempColor != "Transparent")
                        {
                            // Color.FromName with a plain known name, such as "Red", gives the
                            // real named colour, not the nested unknown colour used to build the
                            // text.
                            this.BackColor = Color.FromName(tempColor);
                            lblListazo.BackColor = Color.FromName(tempColor);
                            // Stored as the signed ARGB integer in decimal: Red is 0xFFFF0000,
                            // saved as "-65536". btnOK keeps only strings that int.Parse can read.
                            tempWinBackColor = lblListazo.BackColor.ToArgb().ToString();
                        }
                        break;
                    case 1:
                        // Foreground targets skip the Transparent check, so a transparent text
                        // colour is accepted here.
                        this.ForeColor = Color.FromName(tempColor);
                        lblListazo.ForeColor = Color.FromName(tempColor);
                        tempWinForeColor = lblListazo.ForeColor.ToArgb().ToString();
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        // The button colours cover the six buttons on the appearance tab and the
                        // two dialog buttons. They are stored from btnPersonColor, which has just
                        // received the colour.
                        btnPersonColor.BackColor = Color.FromName(tempColor);
                        btnOK.BackColor = Color.FromName(tempColor);
                        btnMegse.BackColor = Color.FromName(tempColor);
                        btnOpenTheme.BackColor = Color.FromName(tempColor);
                        btnSaveTheme.BackColor = Color.FromName(tempColor);
                        btnSaveAsTheme.BackColor = Color.FromName(tempColor);
                        tempButtonBackColor = btnPersonColor.BackColor.ToArgb().ToString();
                        break;
                    case 5:
                        btnPersonColor.ForeColor = Color.FromName(tempColor);
                        btnOK.ForeColor = Color.FromName(tempColor);
                        btnMegse.ForeColor = Color.FromName(tempColor);
                        btnOpenTheme.ForeColor = Color.FromName(tempColor);
                        btnSaveTheme.ForeColor = Color.FromName(tempColor);
                        btnSaveAsTheme.ForeColor = Color.FromName(tempColor);
                        tempButtonForeColor = btnPersonColor.ForeColor.ToArgb().ToString();
                        break;
                    case 6:
                        if (tempColor != "Transparent")
                        {
                            dgvDesign.BackgroundColor = Color.FromName(tempColor);
                            tempListBackColor = dgvDesign.BackgroundColor.ToArgb().ToString();
                        }
                        break;
                    case 7:
                        // Every current row gets the colour, including the sample row when no
                        // theme is listed.
                        for (int i = 0; i < dgvDesign.Rows.Count; i++)
                        {
                            dgvDesign.Rows[i].DefaultCellStyle.BackColor = Color.FromName(tempColor);
                        }
                        // The value is read back from the first row, so the grid must hold at
                        // least one row when this case runs.
                        tempListRowBackColor = dgvDesign.Rows[0].DefaultCellStyle.BackColor.ToArgb().ToString();
                        break;
                    case 8:
                        dgvDesign.ForeColor = Color.FromName(tempColor);
                        tempListForeColor = dgvDesign.ForeColor.ToArgb().ToString();
                        break;
                    case 9:
                        // Only the appearance page and its caption label change here. The other
                        // pages get the stored category colour from SetColors the next time the
                        // form opens.
                        SetMegjelenes.BackColor = Color.FromName(tempColor);
                        lblValasztando.BackColor = Color.FromName(tempColor);
                        tempCategoryBackColor = SetMegjelenes.BackColor.ToArgb().ToString();
                        break;
                    case 10:
                        SetMegjelenes.ForeColor = Color.FromName(tempColor);
                        lblValasztando.ForeColor = Color.FromName(tempColor);
                        tempCategoryForeColor = SetMegjelenes.ForeColor.ToArgb().ToString();
                        break;
                    case 11:
                        // menuFile alone previews the menu background, as it does in SetColors.
                        menuFile.BackColor = Color.FromName(tempColor);
                        tempMenuBackColor = menuFile.BackColor.ToArgb().ToString();
                        break;
                    case 12:
                        menuFile.ForeColor = Color.FromName(tempColor);
                        tempMenuForeColor = menuFile.ForeColor.ToArgb().ToString();
                        break;
                    case 13:
                        if (tempColor != "Transparent")
                        {
                            // The selector combo previews its own colours, so it changes colour
                            // while still in use.
                            cmbBxNameList.BackColor = Color.FromName(tempColor);
                            tempComboBxBackColor = cmbBxNameList.BackColor.ToArgb().ToString();
                        }
                        break;
                    case 14:
                        cmbBxNameList.ForeColor = Color.FromName(tempColor);
                        tempComboBxForeColor = cmbBxNameList.ForeColor.ToArgb().ToString();
                        break;
                    case 15:
                        if (tempColor != "Transparent")
                        {
                            lstBxColors.BackColor = Color.FromName(tempColor);
                            tempListBxBackColor = lstBxColors.BackColor.ToArgb().ToString();
                        }
                        break;
                    case 16:
                        lstBxColors.ForeColor = Color.FromName(tempColor);
                        tempListBxForeColor = lstBxColors.ForeColor.ToArgb().ToString();
                        break;
                    
                    case 17:
                        if (tempColor != "Transparent")
                        {
                            txtBxTextBox.BackColor = Color.FromName(tempColor);
                            tempTextBxBackColor = txtBxTextBox.BackColor.ToArgb().ToString();
                        }
                        break;
                    case 18:
                        txtBxTextBox.ForeColor = Color.FromName(tempColor);
                        // Both preview boxes share the text colour, just as SetColors applies it.
                        txtBxDataError.ForeColor = Color.FromName(tempColor);
                        tempTextBxForeColor = txtBxTextBox.ForeColor.ToArgb().ToString();
                        break;
                    case 19:
                        if (tempColor != "Transparent")
                        {
                            // Stored from the error box after the colour is applied. btnOK later
                            // saves it into ErrorColor.
                            txtBxDataError.BackColor = Color.FromName(tempColor);
                            tempErrorColor = txtBxDataError.BackColor.ToArgb().ToString();
                        }
                        break;
                }
            }
        }
        
        /// <summary>
        /// Turns the text of a Color back into a bare name. The caller passes the text of
        /// Color.FromName applied to a list item's own text, which nests the brackets. The item Red
        /// prints as "Color [Red]", and FromName of that unknown name prints as "Color [Color
        /// [Red]]". Cutting up to the last '[' and dropping the two closing brackets leaves "Red".
        /// The input must end in two closing brackets, or the last letter of the name is cut.
        /// </summary>
        private string ColorToString(string ColorName)
        {
            // Example: "Color [Color [Red]]" has its last '[' at index 13. Removing 14 characters
            // leaves "Red]]", and removing the last two leaves "Red".
            Int32 indexString = 0;
            indexString = ColorName.LastIndexOf('[');
            // With no '[' found, LastIndexOf gives -1, so nothing is removed at the front.
            ColorName = ColorName.Remove(0, indexString + 1);
            // The string must be at least two characters long here, or Remove throws
            // ArgumentOutOfRangeException.
            ColorName = ColorName.Remove(ColorName.Length - 2);
            return ColorName;
        }
        /// <summary>
        /// Combo positions above 1 skip design numbers 2 and 3, which have no controls. Positions 0
        /// to 17 map to 0, 1 and 4 to 19, so position 2 gives case 4 (button background) and the
        /// last position, 17, gives case 19 (error box background). The item order in
        /// SettingsnyelvBeallit must stay in step with the case numbers in both colour handlers.
        /// </summary>
        private void cmbBxNameList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Position 0 is window background and 1 is window text. These two keep their design
            // number unchanged.
            SelectedDesign = cmbBxNameList.SelectedIndex;
            // Example: position 2 gives design 4 (button background), and position 17 gives design
            // 19 (error background).
            if (SelectedDesign > 1) SelectedDesign += 2;         
        }

        private void tbCtrlSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the appearance tab once BeallitasokMegjelenitese has removed the other
            // two. The selection is cleared, so Open stays disabled until a row is clicked.
            if (tbCtrlSet.SelectedIndex == 1)
            {
                // Resizes with the default column mode each time the appearance tab is shown.
                dgvDesign.AutoResizeColumns();
                dgvDesign.ClearSelection();
                btnOpenTheme.Enabled = false;
            }
        }

        private void btnPersonColor_Click(object sender, EventArgs e)
        {
            // Nothing changes when the colour dialog is cancelled. Otherwise the chosen colour is
            // stored directly as decimal ARGB, without going through names.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                switch (SelectedDesign)
                {
                    case 0:
                        this.BackColor = colorDialog1.Color;
                        lblListazo.BackColor = colorDialog1.Color;
                        // Example: opaque green with R 0, G 128 and B 0 is 0xFF008000, saved as
                        // "-16744448".
                        tempWinBackColor = colorDialog1.Color.ToArgb().ToString();
                        break;
                    case 1:
                        // Skips exactly the ARGB value of Transparent (alpha 0, white), matching
                        // the name check in lstBxColors_SelectedIndexChanged. Here it also leaves
                        // the window text colour unchanged.
                        if(colorDialog1.Color.A == 0 && 255 == colorDialog1.Color.R && 255 == colorDialog1.Color.G && 255 == colorDialog1.Color.B) 
                        {}
                        else 
                        {
                            this.ForeColor = colorDialog1.Color;
                            lblListazo.ForeColor = colorDialog1.Color;
                            tempWinForeColor = colorDialog1.Color.ToArgb().ToString();
                        }
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        // For the button targets, the copy is written before the preview; the
                        // order makes no difference to the result.
                        tempButtonBackColor = colorDialog1.Color.ToArgb().ToString();
                        btnPersonColor.BackColor = colorDialog1.Color;
                        btnOK.BackColor = colorDialog1.Color;
                        btnOpenTheme.BackColor = colorDialog1.Color;
                        btnSaveTheme.BackColor = colorDialog1.Color;
                        btnSaveAsTheme.BackColor = colorDialog1.Color;
                        btnMegse.BackColor = colorDialog1.Color;
                        break;
                    case 5:
                        tempButtonForeColor = colorDialog1.Color.ToArgb().ToString();
                        btnPersonColor.ForeColor = colorDialog1.Color;
                        btnOK.ForeColor = colorDialog1.Color;
                        btnOpenTheme.ForeColor = colorDialog1.Color;
                        btnSaveTheme.ForeColor = colorDialog1.Color;
                        btnSaveAsTheme.ForeColor = colorDialog1.Color;
                        btnMegse.ForeColor = colorDialog1.Color;
                        break;
                    case 6:
                        if (colorDialog1.Color.A == 0 && 255 == colorDialog1.Color.R && 255 == colorDialog1.Color.G && 255 == colorDialog1.Color.B) 
                        {}
                        else
                        {
                            tempListBackColor = colorDialog1.Color.ToArgb().ToString();
                            dgvDesign.BackgroundColor = colorDialog1.Color;
                        }
                        break;
                    case 7:
                        tempListRowBackColor = colorDialog1.Color.ToArgb().ToString();
                        // Only the first row's preview changes here. The stored copy reaches every
                        // row when SetColors or OpenThemeSetColors next runs.
                        dgvDesign.Rows[0].DefaultCellStyle.BackColor = colorDialog1.Color;
                        break;
                    case 8:
                        tempListForeColor = colorDialog1.Color.ToArgb().ToString();
                        dgvDesign.ForeColor = colorDialog1.Color;
                        break;
                    case 9:
                        tempCategoryBackColor = colorDialog1.Color.ToArgb().ToString();
                        SetMegjelenes.BackColor = colorDialog1.Color;
                        lblValasztando.BackColor = colorDialog1.Color;
                        break;
                    case 10:
                        tempCategoryForeColor = colorDialog1.Color.ToArgb().ToString();
                        SetMegjelenes.ForeColor = colorDialog1.Color;
                        lblValasztando.ForeColor = colorDialog1.Color;
                        break;
                    case 11:
                        tempMenuBackColor = colorDialog1.Color.ToArgb().ToString();
                        menuFile.BackColor = colorDialog1.Color;
                        break;
                    case 12:
                        tempMenuForeColor = colorDialog1.Color.ToArgb().ToString();
                        menuFile.ForeColor = colorDialog1.Color;
                        break;
                    case 13:
                        if (colorDialog1.Color.A == 0 && 255 == colorDialog1.Color.R && 255 == colorDialog1.Color.G && 255 == colorDialog1.Color.B)
                        {}
                        else
                        {
                            tempComboBxBackColor = colorDialog1.Color.ToArgb().ToString();
                            cmbBxNameList.BackColor = colorDialog1.Color;
                        }
                        break;
                    case 14:
                        tempComboBxForeColor = colorDialog1.Color.ToArgb().ToString();
                        cmbBxNameList.ForeColor = colorDialog1.Color;
                        break;
                    case 15:
                        if (colorDialog1.Color.A == 0 && 255 == colorDialog1.Color.R && 255 == colorDialog1.Color.G && 255 == colorDialog1.Color.B)
                        { }
                        else
                        {
                            tempListBxBackColor = colorDialog1.Color.ToArgb().ToString();
                            lstBxColors.BackColor = colorDialog1.Color;
                        }
                        break;
                    case 16:
                        tempListBxForeColor = colorDialog1.Color.ToArgb().ToString();
                        lstBxColors.ForeColor = colorDialog1.Color;
                        break;
                    
                    case 17:
                        if (colorDialog1.Color.A == 0 && 255 == colorDialog1.Color.R && 255 == colorDialog1.Color.G && 255 == colorDialog1.Color.B)
                        { }
                        else
                        {
                            tempTextBxBackColor = colorDialog1.Color.ToArgb().ToString();
                            txtBxTextBox.BackColor = colorDialog1.Color;
                        }
                        break;
                    case 18:
                        tempTextBxForeColor = colorDialog1.Color.ToArgb().ToString();
                        txtBxTextBox.ForeColor = colorDialog1.Color;
                        txtBxDataError.ForeColor = colorDialog1.Color;
                        break;
                    case 19:
                        // The error background takes the dialog colour with no transparency check
                        // in this branch.
                        tempErrorColor = colorDialog1.Color.ToArgb().ToString();
                        txtBxDataError.BackColor = colorDialog1.Color;
                        break;
                }
            // With the list selection cleared, choosing the same named colour afterwards still
            // raises SelectedIndexChanged.
            lstBxColors.ClearSelected();                     
            }
        }
        /// <summary>
        /// Needs a theme chosen through dgvDesign_CellClick. Loads the file's colours into the edit
        /// copies and the preview, except ErrorColor, which keeps its current copy. The chosen name
        /// and owner are cleared afterwards, so each open needs a new click.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Both values are set together by dgvDesign_CellClick for a real theme row, and both
            // are cleared after each successful open.
            if (files.files.ThemeName != "" && files.files.ThemeOwner != "")
            {
                // The path is built from the header name shown in the grid, not from the file name
                // that ReadThemes found.
                bool result = files.files.ReadTheme(files.files.aktualisKonyvtar + "\\Themes\\" + files.files.ThemeName + ".lth", false);
                if (result)
                {
                    // ReadTheme leaves the file's colours in the files.files temp members, which
                    // are copied one by one into this form's edit copies.
                    tempWinBackColor = files.files.tempWinBackColor;
                    tempWinForeColor = files.files.tempWinForeColor;

                    tempButtonBackColor = files.files.tempButtonBackColor;
                    tempButtonForeColor = files.files.tempButtonForeColor;

                    tempListBackColor = files.files.tempListBackColor;
                    tempListRowBackColor = files.files.tempListRowBackColor;
                    tempListForeColor = files.files.tempListForeColor;

                    tempCategoryBackColor = files.files.tempCategoryBackColor;
                    tempCategoryForeColor = files.files.tempCategoryForeColor;

                    tempMenuBackColor = files.files.tempMenuBackColor;
                    tempMenuForeColor = files.files.tempMenuForeColor;

                    tempComboBxBackColor = files.files.tempComboBxBackColor;
                    tempComboBxForeColor = files.files.tempComboBxForeColor;

                    tempListBxBackColor = files.files.tempListBxBackColor;
                    tempListBxForeColor = files.files.tempListBxForeColor;

                    tempTextBxBackColor = files.files.tempTextBxBackColor;
                    tempTextBxForeColor = files.files.tempTextBxForeColor;
                    // The preview is repainted only after every copy is in place, so a parse
                    // failure stops partway through the preview.
                    OpenThemeSetColors();
                    // Clearing the chosen theme means a second click on Open, or a double-click,
                    // does nothing until a row is clicked again.
                    files.files.ThemeName = "";
                    files.files.ThemeOwner = "";
                    btnOpenTheme.Enabled = false;
                }
                else MessageBox.Show(lang.nyelvt[162]);
            }
            else btnOpenTheme.Enabled = false;
        }

        /// <summary>
        /// Applies every edit copy to the preview. Each one must parse as an int, so a theme with a
        /// blank entry throws FormatException here.
        /// </summary>
        private void OpenThemeSetColors()
        {
            // Unlike SetColors, this method has no blank fallback, and it applies copies rather
            // than stored values.
            this.BackColor = Color.FromArgb(int.Parse(tempWinBackColor));
            lblListazo.BackColor = Color.FromArgb(int.Parse(tempWinBackColor));


            this.ForeColor = Color.FromArgb(int.Parse(tempWinForeColor));
            lblListazo.ForeColor = Color.FromArgb(int.Parse(tempWinForeColor));


            btnKepUtvonalMegadasa.BackColor = Color.FromArgb(int.Parse(tempButtonBackColor));
            btnPersonColor.BackColor = Color.FromArgb(int.Parse(tempButtonBackColor));
            btnOK.BackColor = Color.FromArgb(int.Parse(tempButtonBackColor));
            btnMegse.BackColor = Color.FromArgb(int.Parse(tempButtonBackColor));
            btnOpenTheme.BackColor = Color.FromArgb(int.Parse(tempButtonBackColor));
            btnSaveTheme.BackColor = Color.FromArgb(int.Parse(tempButtonBackColor));
            btnSaveAsTheme.BackColor = Color.FromArgb(int.Parse(tempButtonBackColor));


            btnKepUtvonalMegadasa.ForeColor = Color.FromArgb(int.Parse(tempButtonForeColor));
            btnPersonColor.ForeColor = Color.FromArgb(int.Parse(tempButtonForeColor));
            btnOK.ForeColor = Color.FromArgb(int.Parse(tempButtonForeColor));
            btnMegse.ForeColor = Color.FromArgb(int.Parse(tempButtonForeColor));
            btnOpenTheme.ForeColor = Color.FromArgb(int.Parse(tempButtonForeColor));
            btnSaveTheme.ForeColor = Color.FromArgb(int.Parse(tempButtonForeColor));
            btnSaveAsTheme.ForeColor = Color.FromArgb(int.Parse(tempButtonForeColor));


            SetDefaults.BackColor = Color.FromArgb(int.Parse(tempCategoryBackColor));
            SetMegjelenes.BackColor = Color.FromArgb(int.Parse(tempCategoryBackColor));
            // The two removed pages are coloured as well, the same as in SetColors.
            SetOszlopMegjelenites.BackColor = Color.FromArgb(int.Parse(tempCategoryBackColor));
            SetUpdate.BackColor = Color.FromArgb(int.Parse(tempCategoryBackColor));
            lblValasztando.BackColor = Color.FromArgb(int.Parse(tempCategoryBackColor));


            SetDefaults.ForeColor = Color.FromArgb(int.Parse(tempCategoryForeColor));
            SetMegjelenes.ForeColor = Color.FromArgb(int.Parse(tempCategoryForeColor));
            SetOszlopMegjelenites.ForeColor = Color.FromArgb(int.Parse(tempCategoryForeColor));
            SetUpdate.ForeColor = Color.FromArgb(int.Parse(tempCategoryForeColor));
            lblValasztando.ForeColor = Color.FromArgb(int.Parse(tempCategoryForeColor));


            // The grid background, not the rows. The row colour follows below, only when it is not
            // blank.
            dgvDesign.BackgroundColor = Color.FromArgb(int.Parse(tempListBackColor));
            // An empty row colour means none was chosen, as everywhere else it is applied.
            if (tempListRowBackColor != "")
                for (int i = 0; i < dgvDesign.Rows.Count; i++)
                {
                    dgvDesign.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(int.Parse(tempListRowBackColor));
                }
            dgvDesign.ForeColor = Color.FromArgb(int.Parse(tempListForeColor));



            menuFile.BackColor = Color.FromArgb(int.Parse(tempMenuBackColor));
            menuFile.ForeColor = Color.FromArgb(int.Parse(tempMenuForeColor));

            cmbBxNameList.BackColor = Color.FromArgb(int.Parse(tempComboBxBackColor));
            cmbBxNameList.ForeColor = Color.FromArgb(int.Parse(tempComboBxForeColor));

            txtBxTextBox.BackColor = Color.FromArgb(int.Parse(tempTextBxBackColor));
            txtBxTextBox.ForeColor = Color.FromArgb(int.Parse(tempTextBxForeColor));

            // The error copy comes from DesignSetup or an earlier colour pick, because
            // btnOpen_Click does not reload it.
            txtBxDataError.BackColor = Color.FromArgb(int.Parse(tempErrorColor));
            // The error box text follows the text-box foreground here. Unlike SetColors, no
            // separate error text colour is applied.
            txtBxDataError.ForeColor = Color.FromArgb(int.Parse(tempTextBxForeColor));

            lstBxColors.BackColor = Color.FromArgb(int.Parse(tempListBxBackColor));
            lstBxColors.ForeColor = Color.FromArgb(int.Parse(tempListBxForeColor));
            
        }

        /// <summary>
        /// The Delete dialog decides through olvasas.torolheto whether the save goes ahead, and the
        /// file name comes from files.files.ThemeName. An existing file is deleted only after a
        /// Yes, but the header is written either way.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Becomes true only when WriteThemeHeader reports success after the dialog approved
            // the save.
            bool headerExists = false;
            // Shown modally with an empty name. Its answer comes back through olvasas.torolheto
            // and the theme fields in files.files.
            Delete del = new Delete("");
            del.ShowDialog();
            
            // The target name comes from files.files.ThemeName, the value left there after the
            // dialog closes.
            string filePath = files.files.aktualisKonyvtar + "\\Themes\\" + files.files.ThemeName + ".lth";
            if (olvasas.torolheto)
            {
                if (File.Exists(filePath))
                {
                    // The question text is entry 148 followed by the full path on a new line, with
                    // entry 141 as the title.
                    if (MessageBox.Show(lang.nyelvt[148] + "\n" + filePath, lang.nyelvt[141], 
                        MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Answering No keeps the old file, and the header is still written to the
                        // same path.
                        File.Delete(filePath);
                    }
                }
                // The result decides whether the list is refreshed and the success message shown.
                headerExists = files.files.WriteThemeHeader(filePath);
            }

            if (headerExists)
            {
                // Reset so the next save again needs the dialog's approval.
                olvasas.torolheto = false;
                // Rebuilds the theme list. A newly written theme appears only if its header
                // qualifies under ReadThemes' checks.
                ReadThemes();
                dgvDesign.AutoResizeColumns();
                dgvDesign.ClearSelection();
                // ReadThemes rebuilt the rows without the row colour, so it is applied again.
                if (files.files.ListRowBackColor != "")
                {
                    for (int i = 0; i < dgvDesign.Rows.Count; i++)
                    {
                        dgvDesign.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(int.Parse(files.files.ListRowBackColor));
                    }
                }
                // Entry 296 confirms the save. It is shown only when the header was written.
                MessageBox.Show(lang.nyelvt[296]);
            }
            // Clears the theme identity so the next Open or Save starts without one, and the
            // dialog's answer, which the record delete reads too.
            olvasas.torolheto = false;
            files.files.ThemeName = "";
            files.files.ThemeOwner = "";
            files.files.ThemeEmail = "";
            
        }

        /// <summary>
        /// Saves the theme under a chosen file. An existing target is first moved to temp.lth in
        /// the same folder. On success that backup is deleted; otherwise the new file is deleted
        /// and the backup moved back. File.Move throws if temp.lth already exists.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Set only when the dialog was accepted and WriteThemeHeader succeeded.
            bool AddHeader = false;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // The file type description comes from entry 302, restricted to .lth files.
            saveFileDialog1.Filter = lang.nyelvt[302] + " (*.lth)|*.lth";
            // A name typed without an extension gets .lth added.
            saveFileDialog1.DefaultExt = "lth";

            // Any result other than Cancel counts as accepted.
            if (!(saveFileDialog1.ShowDialog() == DialogResult.Cancel))
            {
             
                // OverwritePrompt is true by default, so this test holds unless the property is
                // changed.
                if (saveFileDialog1.OverwritePrompt)
                {
                    // An existing target is moved aside as temp.lth before anything is written, so
                    // it can be restored if the save fails.
                    if (File.Exists(saveFileDialog1.FileName))                    
                        File.Move(saveFileDialog1.FileName, Path.GetDirectoryName(saveFileDialog1.FileName) + "\\temp.lth");
                }
                //Open Delete form
                Delete del = new Delete(Path.GetFileNameWithoutExtension(saveFileDialog1.FileName));
                del.ShowDialog();
                // The header is written only when the Delete dialog left a name, an owner and an
                // e-mail.
                if (files.files.ThemeName != "" && files.files.ThemeOwner != "" && files.files.ThemeEmail != "")
                {
                    // The header is written to the full path chosen in the save dialog, not to a
                    // path built from ThemeName.
                    AddHeader = files.files.WriteThemeHeader(saveFileDialog1.FileName);
                }
            }
            if (AddHeader)
            {
                if (saveFileDialog1.OverwritePrompt)
                {
                    // File.Delete does not throw when temp.lth is absent, so this also works when
                    // there was no earlier file.
                    if (File.Exists(saveFileDialog1.FileName))
                        File.Delete(Path.GetDirectoryName(saveFileDialog1.FileName) + "\\temp.lth");
                }

                MessageBox.Show(lang.nyelvt[296]);
            }
            else
            {
                //delete the theme file
                if (saveFileDialog1.FileName != "")
                {
                    // The newly written or partial file is removed first, so the backup can be
                    // moved back under the original name.
                    if (File.Exists(saveFileDialog1.FileName)) File.Delete(saveFileDialog1.FileName);
                    if (File.Exists(Path.GetDirectoryName(saveFileDialog1.FileName) + "\\temp.lth"))
                        File.Move(Path.GetDirectoryName(saveFileDialog1.FileName) + "\\temp.lth", saveFileDialog1.FileName);
                }

            }
            // The Delete dialog's Yes sets the flag the record delete reads too.
            olvasas.torolheto = false;
            files.files.ThemeName = "";
            files.files.ThemeOwner = "";
            files.files.ThemeEmail = "";
        }

        private void dgvDesign_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and disable Open. The sample row is recognised by its
            // artist text and cannot be chosen, and neither can a theme with that same name.
            if (e.RowIndex >= 0)
            {
                // Cell values are read with ToString, so both cells of a clicked row must hold
                // values, as every row added in this form does.
                files.files.ThemeName = dgvDesign.Rows[e.RowIndex].Cells[0].Value.ToString();
                if (files.files.ThemeName != "Elvis Prestley")
                {
                    // The creator is read only for a real theme row. The sample row leaves the
                    // owner as it was.
                    files.files.ThemeOwner = dgvDesign.Rows[e.RowIndex].Cells[1].Value.ToString();
                    btnOpenTheme.Enabled = true;
                }
                else
                {
                    // The sample row cannot be chosen: the name is cleared and the highlight
                    // removed.
                    files.files.ThemeName = "";
                    dgvDesign.ClearSelection();
                }
            }
            else btnOpenTheme.Enabled = false;
        }

        private void dgvDesign_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The first click of a double-click has already run dgvDesign_CellClick, so the theme
            // is chosen before Open runs.
            btnOpen_Click(this, null);
        }

        private void dgvDesign_Sorted(object sender, EventArgs e)
        {
            // Sorting moves rows under the highlight. Clearing it leaves the ThemeName already
            // chosen and the Open button's state as they were.
            dgvDesign.ClearSelection();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, then lets the base form dispose its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their events. Both picture radios share
        /// rdBtnKepUtvonala_CheckedChanged, and both version radios share
        /// rdBtnVeglegesVerzio_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.tbCtrlSet = new System.Windows.Forms.TabControl();
            this.SetDefaults = new System.Windows.Forms.TabPage();
            this.chkBxIMDBAfterMediaInfo = new System.Windows.Forms.CheckBox();
            this.grpBxKepBeallitasok = new System.Windows.Forms.GroupBox();
            this.chkBxKepfajltTorolni = new System.Windows.Forms.CheckBox();
            this.rdBtnKepMasolasa = new System.Windows.Forms.RadioButton();
            this.rdBtnKepUtvonala = new System.Windows.Forms.RadioButton();
            this.txtBxKepMentesiUtvonal = new System.Windows.Forms.TextBox();
            this.btnKepUtvonalMegadasa = new System.Windows.Forms.Button();
            this.chkBxSplashScreenShow = new System.Windows.Forms.CheckBox();
            this.chkBxComboBxSzerkesztesFeltoltes = new System.Windows.Forms.CheckBox();
            this.chkBxComboBxUjAdatFeltoltes = new System.Windows.Forms.CheckBox();
            this.chkBxUjAdatAzonosFul = new System.Windows.Forms.CheckBox();
            this.SetMegjelenes = new System.Windows.Forms.TabPage();
            this.txtBxDataError = new System.Windows.Forms.TextBox();
            this.btnSaveAsTheme = new System.Windows.Forms.Button();
            this.btnSaveTheme = new System.Windows.Forms.Button();
            this.btnOpenTheme = new System.Windows.Forms.Button();
            this.txtBxTextBox = new System.Windows.Forms.TextBox();
            this.btnPersonColor = new System.Windows.Forms.Button();
            this.lblValasztando = new System.Windows.Forms.Label();
            this.dgvDesign = new System.Windows.Forms.DataGridView();
            this.Artist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Album = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblListazo = new System.Windows.Forms.Label();
            this.lstBxColors = new System.Windows.Forms.ListBox();
            this.cmbBxNameList = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.SetOszlopMegjelenites = new System.Windows.Forms.TabPage();
            this.chkLstBxTablaNevek = new System.Windows.Forms.CheckedListBox();
            this.cmbBxFulnevek = new System.Windows.Forms.ComboBox();
            this.SetUpdate = new System.Windows.Forms.TabPage();
            this.grpBxAutoFrissites = new System.Windows.Forms.GroupBox();
            this.cmbBxFrissitesiIntervallum = new System.Windows.Forms.ComboBox();
            this.rdBtnVeglegesVerzio = new System.Windows.Forms.RadioButton();
            this.rdBtnBetaVerzio = new System.Windows.Forms.RadioButton();
            this.chkBxAutoFrissites = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.lblSystemColors = new System.Windows.Forms.Label();
            this.tbCtrlSet.SuspendLayout();
            this.SetDefaults.SuspendLayout();
            this.grpBxKepBeallitasok.SuspendLayout();
            this.SetMegjelenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SetOszlopMegjelenites.SuspendLayout();
            this.SetUpdate.SuspendLayout();
            this.grpBxAutoFrissites.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(598, 415);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.Location = new System.Drawing.Point(713, 415);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(75, 23);
            this.btnMegse.TabIndex = 1;
            this.btnMegse.Text = "btnMegse";
            this.btnMegse.UseVisualStyleBackColor = true;
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // tbCtrlSet
            // 
            this.tbCtrlSet.Controls.Add(this.SetDefaults);
            this.tbCtrlSet.Controls.Add(this.SetMegjelenes);
            this.tbCtrlSet.Controls.Add(this.SetOszlopMegjelenites);
            this.tbCtrlSet.Controls.Add(this.SetUpdate);
            this.tbCtrlSet.Location = new System.Drawing.Point(12, 12);
            this.tbCtrlSet.Name = "tbCtrlSet";
            this.tbCtrlSet.SelectedIndex = 0;
            this.tbCtrlSet.Size = new System.Drawing.Size(776, 397);
            this.tbCtrlSet.TabIndex = 2;
            this.tbCtrlSet.SelectedIndexChanged += new System.EventHandler(this.tbCtrlSet_SelectedIndexChanged);
            // 
            // SetDefaults
            // 
            this.SetDefaults.Controls.Add(this.chkBxIMDBAfterMediaInfo);
            this.SetDefaults.Controls.Add(this.grpBxKepBeallitasok);
            this.SetDefaults.Controls.Add(this.chkBxSplashScreenShow);
            this.SetDefaults.Controls.Add(this.chkBxComboBxSzerkesztesFeltoltes);
            this.SetDefaults.Controls.Add(this.chkBxComboBxUjAdatFeltoltes);
            this.SetDefaults.Controls.Add(this.chkBxUjAdatAzonosFul);
            this.SetDefaults.Location = new System.Drawing.Point(4, 22);
            this.SetDefaults.Name = "SetDefaults";
            this.SetDefaults.Size = new System.Drawing.Size(768, 371);
            this.SetDefaults.TabIndex = 2;
            this.SetDefaults.Text = "SetDefaults";
            this.SetDefaults.UseVisualStyleBackColor = true;
            // 
            // chkBxIMDBAfterMediaInfo
            // 
            this.chkBxIMDBAfterMediaInfo.Location = new System.Drawing.Point(400, 35);
            this.chkBxIMDBAfterMediaInfo.MaximumSize = new System.Drawing.Size(340, 40);
            this.chkBxIMDBAfterMediaInfo.Name = "chkBxIMDBAfterMediaInfo";
            this.chkBxIMDBAfterMediaInfo.Size = new System.Drawing.Size(340, 17);
            this.chkBxIMDBAfterMediaInfo.TabIndex = 5;
            this.chkBxIMDBAfterMediaInfo.Text = "chkBxIMDBAfterMediaInfo";
            this.chkBxIMDBAfterMediaInfo.UseVisualStyleBackColor = true;
            // 
            // grpBxKepBeallitasok
            // 
            this.grpBxKepBeallitasok.Controls.Add(this.chkBxKepfajltTorolni);
            this.grpBxKepBeallitasok.Controls.Add(this.rdBtnKepMasolasa);
            this.grpBxKepBeallitasok.Controls.Add(this.rdBtnKepUtvonala);
            this.grpBxKepBeallitasok.Controls.Add(this.txtBxKepMentesiUtvonal);
            this.grpBxKepBeallitasok.Controls.Add(this.btnKepUtvonalMegadasa);
            this.grpBxKepBeallitasok.Location = new System.Drawing.Point(40, 175);
            this.grpBxKepBeallitasok.Name = "grpBxKepBeallitasok";
            this.grpBxKepBeallitasok.Size = new System.Drawing.Size(617, 179);
            this.grpBxKepBeallitasok.TabIndex = 4;
            this.grpBxKepBeallitasok.TabStop = false;
            this.grpBxKepBeallitasok.Text = "grpBxKepBeallitasok";
            // 
            // chkBxKepfajltTorolni
            // 
            this.chkBxKepfajltTorolni.AutoSize = true;
            this.chkBxKepfajltTorolni.Location = new System.Drawing.Point(70, 135);
            this.chkBxKepfajltTorolni.Name = "chkBxKepfajltTorolni";
            this.chkBxKepfajltTorolni.Size = new System.Drawing.Size(123, 17);
            this.chkBxKepfajltTorolni.TabIndex = 7;
            this.chkBxKepfajltTorolni.Text = "chkBxKepfajltTorolni";
            this.chkBxKepfajltTorolni.UseVisualStyleBackColor = true;
            // 
            // rdBtnKepMasolasa
            // 
            this.rdBtnKepMasolasa.AutoSize = true;
            this.rdBtnKepMasolasa.Location = new System.Drawing.Point(39, 65);
            this.rdBtnKepMasolasa.Name = "rdBtnKepMasolasa";
            this.rdBtnKepMasolasa.Size = new System.Drawing.Size(114, 17);
            this.rdBtnKepMasolasa.TabIndex = 6;
            this.rdBtnKepMasolasa.TabStop = true;
            this.rdBtnKepMasolasa.Text = "rdBtnKepMasolasa";
            this.rdBtnKepMasolasa.UseVisualStyleBackColor = true;
            this.rdBtnKepMasolasa.CheckedChanged += new System.EventHandler(this.rdBtnKepUtvonala_CheckedChanged);
            // 
            // rdBtnKepUtvonala
            // 
            this.rdBtnKepUtvonala.AutoSize = true;
            this.rdBtnKepUtvonala.Location = new System.Drawing.Point(39, 30);
            this.rdBtnKepUtvonala.Name = "rdBtnKepUtvonala";
            this.rdBtnKepUtvonala.Size = new System.Drawing.Size(112, 17);
            this.rdBtnKepUtvonala.TabIndex = 5;
            this.rdBtnKepUtvonala.TabStop = true;
            this.rdBtnKepUtvonala.Text = "rdBtnKepUtvonala";
            this.rdBtnKepUtvonala.UseVisualStyleBackColor = true;
            this.rdBtnKepUtvonala.CheckedChanged += new System.EventHandler(this.rdBtnKepUtvonala_CheckedChanged);
            // 
            // txtBxKepMentesiUtvonal
            // 
            this.txtBxKepMentesiUtvonal.Location = new System.Drawing.Point(35, 100);
            this.txtBxKepMentesiUtvonal.Name = "txtBxKepMentesiUtvonal";
            this.txtBxKepMentesiUtvonal.Size = new System.Drawing.Size(385, 20);
            this.txtBxKepMentesiUtvonal.TabIndex = 8;
            this.txtBxKepMentesiUtvonal.Leave += new System.EventHandler(this.txtBxKepMentesiUtvonal_Leave);
            // 
            // btnKepUtvonalMegadasa
            // 
            this.btnKepUtvonalMegadasa.Location = new System.Drawing.Point(481, 100);
            this.btnKepUtvonalMegadasa.Name = "btnKepUtvonalMegadasa";
            this.btnKepUtvonalMegadasa.Size = new System.Drawing.Size(96, 23);
            this.btnKepUtvonalMegadasa.TabIndex = 9;
            this.btnKepUtvonalMegadasa.Text = "btnKepUtvonalMegadasa";
            this.btnKepUtvonalMegadasa.UseVisualStyleBackColor = true;
            this.btnKepUtvonalMegadasa.Click += new System.EventHandler(this.btnKepUtvonalMegadasa_Click);
            // 
            // chkBxSplashScreenShow
            // 
            this.chkBxSplashScreenShow.AutoSize = true;
            this.chkBxSplashScreenShow.Location = new System.Drawing.Point(40, 140);
            this.chkBxSplashScreenShow.Name = "chkBxSplashScreenShow";
            this.chkBxSplashScreenShow.Size = new System.Drawing.Size(149, 17);
            this.chkBxSplashScreenShow.TabIndex = 4;
            this.chkBxSplashScreenShow.Text = "chkBxSplashScreenShow";
            this.chkBxSplashScreenShow.UseVisualStyleBackColor = true;
            // 
            // chkBxComboBxSzerkesztesFeltoltes
            // 
            this.chkBxComboBxSzerkesztesFeltoltes.AutoSize = true;
            this.chkBxComboBxSzerkesztesFeltoltes.Location = new System.Drawing.Point(40, 105);
            this.chkBxComboBxSzerkesztesFeltoltes.Name = "chkBxComboBxSzerkesztesFeltoltes";
            this.chkBxComboBxSzerkesztesFeltoltes.Size = new System.Drawing.Size(197, 17);
            this.chkBxComboBxSzerkesztesFeltoltes.TabIndex = 3;
            this.chkBxComboBxSzerkesztesFeltoltes.Text = "chkBxComboBxSzerkesztesFeltoltes";
            this.chkBxComboBxSzerkesztesFeltoltes.UseVisualStyleBackColor = true;
            // 
            // chkBxComboBxUjAdatFeltoltes
            // 
            this.chkBxComboBxUjAdatFeltoltes.AutoSize = true;
            this.chkBxComboBxUjAdatFeltoltes.Location = new System.Drawing.Point(40, 70);
            this.chkBxComboBxUjAdatFeltoltes.Name = "chkBxComboBxUjAdatFeltoltes";
            this.chkBxComboBxUjAdatFeltoltes.Size = new System.Drawing.Size(172, 17);
            this.chkBxComboBxUjAdatFeltoltes.TabIndex = 2;
            this.chkBxComboBxUjAdatFeltoltes.Text = "chkBxComboBxUjAdatFeltoltes";
            this.chkBxComboBxUjAdatFeltoltes.UseVisualStyleBackColor = true;
            // 
            // chkBxUjAdatAzonosFul
            // 
            this.chkBxUjAdatAzonosFul.Location = new System.Drawing.Point(40, 35);
            this.chkBxUjAdatAzonosFul.MaximumSize = new System.Drawing.Size(340, 40);
            this.chkBxUjAdatAzonosFul.Name = "chkBxUjAdatAzonosFul";
            this.chkBxUjAdatAzonosFul.Size = new System.Drawing.Size(340, 17);
            this.chkBxUjAdatAzonosFul.TabIndex = 1;
            this.chkBxUjAdatAzonosFul.Text = "chkBxUjAdatAzonosFul";
            this.chkBxUjAdatAzonosFul.UseVisualStyleBackColor = true;
            // 
            // SetMegjelenes
            // 
            this.SetMegjelenes.Controls.Add(this.lblSystemColors);
            this.SetMegjelenes.Controls.Add(this.txtBxDataError);
            this.SetMegjelenes.Controls.Add(this.btnSaveAsTheme);
            this.SetMegjelenes.Controls.Add(this.btnSaveTheme);
            this.SetMegjelenes.Controls.Add(this.btnOpenTheme);
            this.SetMegjelenes.Controls.Add(this.txtBxTextBox);
            this.SetMegjelenes.Controls.Add(this.btnPersonColor);
            this.SetMegjelenes.Controls.Add(this.lblValasztando);
            this.SetMegjelenes.Controls.Add(this.dgvDesign);
            this.SetMegjelenes.Controls.Add(this.lblListazo);
            this.SetMegjelenes.Controls.Add(this.lstBxColors);
            this.SetMegjelenes.Controls.Add(this.cmbBxNameList);
            this.SetMegjelenes.Controls.Add(this.menuStrip1);
            this.SetMegjelenes.Location = new System.Drawing.Point(4, 22);
            this.SetMegjelenes.Name = "SetMegjelenes";
            this.SetMegjelenes.Size = new System.Drawing.Size(768, 371);
            this.SetMegjelenes.TabIndex = 3;
            this.SetMegjelenes.Text = "SetMegjelenes";
            this.SetMegjelenes.UseVisualStyleBackColor = true;
            // 
            // txtBxDataError
            // 
            this.txtBxDataError.Location = new System.Drawing.Point(534, 257);
            this.txtBxDataError.Name = "txtBxDataError";
            this.txtBxDataError.Size = new System.Drawing.Size(200, 020);
            this.txtBxDataError.TabIndex = 10;
            // 
            // btnSaveAsTheme
            // 
            this.btnSaveAsTheme.AutoSize = true;
            this.btnSaveAsTheme.Location = new System.Drawing.Point(582, 295);
            this.btnSaveAsTheme.Name = "btnSaveAsTheme";
            this.btnSaveAsTheme.Size = new System.Drawing.Size(102, 23);
            this.btnSaveAsTheme.TabIndex = 9;
            this.btnSaveAsTheme.Text = "btnSaveAsTheme";
            this.btnSaveAsTheme.UseVisualStyleBackColor = true;
            this.btnSaveAsTheme.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnSaveTheme
            // 
            this.btnSaveTheme.AutoSize = true;
            this.btnSaveTheme.Location = new System.Drawing.Point(429, 295);
            this.btnSaveTheme.Name = "btnSaveTheme";
            this.btnSaveTheme.Size = new System.Drawing.Size(90, 23);
            this.btnSaveTheme.TabIndex = 8;
            this.btnSaveTheme.Text = "btnSaveTheme";
            this.btnSaveTheme.UseVisualStyleBackColor = true;
            this.btnSaveTheme.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpenTheme
            // 
            this.btnOpenTheme.AutoSize = true;
            this.btnOpenTheme.Location = new System.Drawing.Point(280, 295);
            this.btnOpenTheme.Name = "btnOpenTheme";
            this.btnOpenTheme.Size = new System.Drawing.Size(91, 23);
            this.btnOpenTheme.TabIndex = 7;
            this.btnOpenTheme.Text = "btnOpenTheme";
            this.btnOpenTheme.UseVisualStyleBackColor = true;
            this.btnOpenTheme.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtBxTextBox
            // 
            this.txtBxTextBox.Location = new System.Drawing.Point(280, 257);
            this.txtBxTextBox.Name = "txtBxTextBox";
            this.txtBxTextBox.Size = new System.Drawing.Size(200, 020);
            this.txtBxTextBox.TabIndex = 6;
            // 
            // btnPersonColor
            // 
            this.btnPersonColor.Location = new System.Drawing.Point(15, 330);
            this.btnPersonColor.Name = "btnPersonColor";
            this.btnPersonColor.Size = new System.Drawing.Size(230, 25);
            this.btnPersonColor.TabIndex = 3;
            this.btnPersonColor.Text = "btnPersonColor";
            this.btnPersonColor.UseVisualStyleBackColor = true;
            this.btnPersonColor.Click += new System.EventHandler(this.btnPersonColor_Click);
            // 
            // lblValasztando
            // 
            this.lblValasztando.AutoSize = true;
            this.lblValasztando.Location = new System.Drawing.Point(15, 20);
            this.lblValasztando.Name = "lblValasztando";
            this.lblValasztando.Size = new System.Drawing.Size(75, 13);
            this.lblValasztando.TabIndex = 5;
            this.lblValasztando.Text = "lblValasztando";
            // 
            // dgvDesign
            // 
            this.dgvDesign.AllowUserToAddRows = false;
            this.dgvDesign.AllowUserToDeleteRows = false;
            this.dgvDesign.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDesign.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Artist,
            this.Album});
            this.dgvDesign.Location = new System.Drawing.Point(280, 80);
            this.dgvDesign.MultiSelect = false;
            this.dgvDesign.Name = "dgvDesign";
            this.dgvDesign.Size = new System.Drawing.Size(301, 150);
            this.dgvDesign.TabIndex = 3;
            this.dgvDesign.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDesign_CellClick);
            this.dgvDesign.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDesign_CellDoubleClick);
            this.dgvDesign.Sorted += new System.EventHandler(this.dgvDesign_Sorted);
            // 
            // Artist
            // 
            this.Artist.HeaderText = "Artist";
            this.Artist.Name = "Artist";
            // 
            // Album
            // 
            this.Album.HeaderText = "Album";
            this.Album.Name = "Album";
            // 
            // lblListazo
            // 
            this.lblListazo.Location = new System.Drawing.Point(398, 20);
            this.lblListazo.Name = "lblListazo";
            this.lblListazo.Size = new System.Drawing.Size(349, 46);
            this.lblListazo.TabIndex = 2;
            this.lblListazo.Text = "Listázó";
            // 
            // lstBxColors
            // 
            this.lstBxColors.FormattingEnabled = true;
            this.lstBxColors.Location = new System.Drawing.Point(15, 106);
            this.lstBxColors.Name = "lstBxColors";
            this.lstBxColors.Size = new System.Drawing.Size(230, 212);
            this.lstBxColors.TabIndex = 1;
            this.lstBxColors.SelectedIndexChanged += new System.EventHandler(this.lstBxColors_SelectedIndexChanged);
            // 
            // cmbBxNameList
            // 
            this.cmbBxNameList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBxNameList.FormattingEnabled = true;
            this.cmbBxNameList.Location = new System.Drawing.Point(15, 45);
            this.cmbBxNameList.Name = "cmbBxNameList";
            this.cmbBxNameList.Size = new System.Drawing.Size(230, 21);
            this.cmbBxNameList.TabIndex = 0;
            this.cmbBxNameList.SelectedIndexChanged += new System.EventHandler(this.cmbBxNameList_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile});
            this.menuStrip1.Location = new System.Drawing.Point(280, 16);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(58, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(50, 20);
            this.menuFile.Text = "Menu";
            // 
            // SetOszlopMegjelenites
            // 
            this.SetOszlopMegjelenites.Controls.Add(this.chkLstBxTablaNevek);
            this.SetOszlopMegjelenites.Controls.Add(this.cmbBxFulnevek);
            this.SetOszlopMegjelenites.Location = new System.Drawing.Point(4, 22);
            this.SetOszlopMegjelenites.Name = "SetOszlopMegjelenites";
            this.SetOszlopMegjelenites.Padding = new System.Windows.Forms.Padding(3);
            this.SetOszlopMegjelenites.Size = new System.Drawing.Size(768, 371);
            this.SetOszlopMegjelenites.TabIndex = 0;
            this.SetOszlopMegjelenites.Text = "SetOszlopMegjelenites";
            this.SetOszlopMegjelenites.UseVisualStyleBackColor = true;
            // 
            // chkLstBxTablaNevek
            // 
            this.chkLstBxTablaNevek.FormattingEnabled = true;
            this.chkLstBxTablaNevek.Location = new System.Drawing.Point(20, 65);
            this.chkLstBxTablaNevek.Name = "chkLstBxTablaNevek";
            this.chkLstBxTablaNevek.Size = new System.Drawing.Size(230, 274);
            this.chkLstBxTablaNevek.TabIndex = 2;
            // 
            // cmbBxFulnevek
            // 
            this.cmbBxFulnevek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBxFulnevek.Location = new System.Drawing.Point(20, 20);
            this.cmbBxFulnevek.Name = "cmbBxFulnevek";
            this.cmbBxFulnevek.Size = new System.Drawing.Size(230, 21);
            this.cmbBxFulnevek.TabIndex = 1;
            this.cmbBxFulnevek.SelectedIndexChanged += new System.EventHandler(this.cmbBxFulnevek_SelectedIndexChanged);
            // 
            // SetUpdate
            // 
            this.SetUpdate.Controls.Add(this.grpBxAutoFrissites);
            this.SetUpdate.Controls.Add(this.chkBxAutoFrissites);
            this.SetUpdate.Location = new System.Drawing.Point(4, 22);
            this.SetUpdate.Name = "SetUpdate";
            this.SetUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.SetUpdate.Size = new System.Drawing.Size(768, 371);
            this.SetUpdate.TabIndex = 1;
            this.SetUpdate.Text = "SetUpdate";
            this.SetUpdate.UseVisualStyleBackColor = true;
            // 
            // grpBxAutoFrissites
            // 
            this.grpBxAutoFrissites.Controls.Add(this.cmbBxFrissitesiIntervallum);
            this.grpBxAutoFrissites.Controls.Add(this.rdBtnVeglegesVerzio);
            this.grpBxAutoFrissites.Controls.Add(this.rdBtnBetaVerzio);
            this.grpBxAutoFrissites.Location = new System.Drawing.Point(25, 48);
            this.grpBxAutoFrissites.Name = "grpBxAutoFrissites";
            this.grpBxAutoFrissites.Size = new System.Drawing.Size(717, 301);
            this.grpBxAutoFrissites.TabIndex = 1;
            this.grpBxAutoFrissites.TabStop = false;
            this.grpBxAutoFrissites.Text = "grpBxAutoFrissites";
            // 
            // cmbBxFrissitesiIntervallum
            // 
            this.cmbBxFrissitesiIntervallum.FormattingEnabled = true;
            this.cmbBxFrissitesiIntervallum.Location = new System.Drawing.Point(20, 107);
            this.cmbBxFrissitesiIntervallum.Name = "cmbBxFrissitesiIntervallum";
            this.cmbBxFrissitesiIntervallum.Size = new System.Drawing.Size(121, 21);
            this.cmbBxFrissitesiIntervallum.TabIndex = 2;
            // 
            // rdBtnVeglegesVerzio
            // 
            this.rdBtnVeglegesVerzio.AutoSize = true;
            this.rdBtnVeglegesVerzio.Location = new System.Drawing.Point(18, 66);
            this.rdBtnVeglegesVerzio.Name = "rdBtnVeglegesVerzio";
            this.rdBtnVeglegesVerzio.Size = new System.Drawing.Size(123, 17);
            this.rdBtnVeglegesVerzio.TabIndex = 1;
            this.rdBtnVeglegesVerzio.TabStop = true;
            this.rdBtnVeglegesVerzio.Text = "rdBtnVeglegesVerzio";
            this.rdBtnVeglegesVerzio.UseVisualStyleBackColor = true;
            this.rdBtnVeglegesVerzio.CheckedChanged += new System.EventHandler(this.rdBtnVeglegesVerzio_CheckedChanged);
            // 
            // rdBtnBetaVerzio
            // 
            this.rdBtnBetaVerzio.AutoSize = true;
            this.rdBtnBetaVerzio.Location = new System.Drawing.Point(18, 29);
            this.rdBtnBetaVerzio.Name = "rdBtnBetaVerzio";
            this.rdBtnBetaVerzio.Size = new System.Drawing.Size(101, 17);
            this.rdBtnBetaVerzio.TabIndex = 0;
            this.rdBtnBetaVerzio.TabStop = true;
            this.rdBtnBetaVerzio.Text = "rdBtnBetaVerzio";
            this.rdBtnBetaVerzio.UseVisualStyleBackColor = true;
            this.rdBtnBetaVerzio.CheckedChanged += new System.EventHandler(this.rdBtnVeglegesVerzio_CheckedChanged);
            // 
            // chkBxAutoFrissites
            // 
            this.chkBxAutoFrissites.AutoSize = true;
            this.chkBxAutoFrissites.Location = new System.Drawing.Point(25, 25);
            this.chkBxAutoFrissites.Name = "chkBxAutoFrissites";
            this.chkBxAutoFrissites.Size = new System.Drawing.Size(115, 17);
            this.chkBxAutoFrissites.TabIndex = 0;
            this.chkBxAutoFrissites.Text = "chkBxAutoFrissites";
            this.chkBxAutoFrissites.UseVisualStyleBackColor = true;
            this.chkBxAutoFrissites.CheckedChanged += new System.EventHandler(this.chkBxAutoFrissites_CheckedChanged);
            // 
            // lblSystemColors
            // 
            this.lblSystemColors.AutoSize = true;
            this.lblSystemColors.Location = new System.Drawing.Point(15, 80);
            this.lblSystemColors.Name = "lblSystemColors";
            this.lblSystemColors.Size = new System.Drawing.Size(80, 13);
            this.lblSystemColors.TabIndex = 11;
            this.lblSystemColors.Text = "lblSystemColors";
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbCtrlSet);
            this.Controls.Add(this.btnMegse);
            this.Controls.Add(this.btnOK);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Settings";
            this.Text = "Settings";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Settings_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Settings_KeyPress);
            this.tbCtrlSet.ResumeLayout(false);
            this.SetDefaults.ResumeLayout(false);
            this.SetDefaults.PerformLayout();
            this.grpBxKepBeallitasok.ResumeLayout(false);
            this.grpBxKepBeallitasok.PerformLayout();
            this.SetMegjelenes.ResumeLayout(false);
            this.SetMegjelenes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.SetOszlopMegjelenites.ResumeLayout(false);
            this.SetUpdate.ResumeLayout(false);
            this.SetUpdate.PerformLayout();
            this.grpBxAutoFrissites.ResumeLayout(false);
            this.grpBxAutoFrissites.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
