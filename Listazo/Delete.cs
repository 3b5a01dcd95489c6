/*
 * A dialog with two uses, chosen by the constructor: confirming deletion of a selected record, or
 * collecting a theme's name, owner and e-mail before saving. In both modes btnIgen_Click, on
 * acceptance, sets the shared olvasas.torolheto flag and closes the form. The save mode first
 * copies the three inputs into files.files. Texts come from lang.nyelvt by Szovegek enum index,
 * and colours come from the static files.files settings, which SetColors fills with the current
 * colours while they are still empty. E-mail validity is not stored anywhere else: it lives in the
 * text box's BackColor, which the TextChanged handlers switch between TextBxBackColor and
 * ErrorColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using files;
using Nyelvv;

namespace Listazo
{
    /// <summary>
    /// Törlés kérdése
    /// </summary>
    public partial class Delete : Form
    {
        #region Elenmenyek

        #region Windows komponens
        private Label lblTorlesKerdese;
        private Label lblKijelolt;
        private Label lblKijeloltAdat;
        private Button btnIgen;
        private Button btnNem;
        private TextBox txtBxThemeName;
        private TextBox txtBxeMail;
        private TextBox txtBxThemeOwner;
        private Label lblEmail;
        /// <summary>
        /// Captions for the five selected values; index i labels olvasas.kijeloltAdatok[i] when
        /// Beallitas builds the two label columns.
        /// </summary>
        private string[] SzovegAdatok = {"", "", "", "", "" }; 

        #endregion Windows komponens

        /// <summary>
        /// Ha már van kijelölt adat, akkor ez a változó igaz.
        /// Ha ez nem létezett, akkor hamis.
        /// </summary>
        private bool DeleteData = false;

        #endregion Elenmenyek

        #region Konstruktor
        public Delete()
        {
        }

        /// <summary>
        /// Ha Téma Mentése-nél kerül meghatározásra,
        /// Hogy a Téma neve
        /// </summary>
        public Delete(string ThemeName)
        {
            InitializeComponent();
            // A non-empty preset name is shown but locked, so only the owner and e-mail can be
            // edited.
            if (ThemeName != "")
            {
                lblTorlesKerdese.Enabled = false;
                txtBxThemeName.Text = ThemeName;
                txtBxThemeName.Enabled = false;
            }

            lblKijelolt.Visible = false;
            lblTorlesKerdese.Text = lang.nyelvt[(int)Szovegek.WinowTitle.voteCreat] + " " + lang.nyelvt[(int)Szovegek.WinowTitle.saveTheme];
            lblKijeloltAdat.Text = lang.nyelvt[(int)Szovegek.UserData.name] + " " + lang.nyelvt[(int)Szovegek.WinowTitle.saveTheme];
            btnIgen.Text = lang.nyelvt[(int)Szovegek.Buttons.yes];
            btnNem.Text = lang.nyelvt[(int)Szovegek.Buttons.no];

            this.Text = lang.nyelvt[(int)Szovegek.WinowTitle.saveThemeTitle];
            // Controls are restacked from the question label down, each 25 or 30 pixels below the
            // one before. With the label at y 20, the name box lands at 45, the owner label at 75,
            // the owner box at 100, the e-mail label at 130 and the e-mail box at 155.
            txtBxThemeName.Location = new Point(20, lblTorlesKerdese.Location.Y + 25);

            lblKijeloltAdat.Location = new Point(20, txtBxThemeName.Location.Y + 30);
            txtBxThemeOwner.Location = new Point(20, lblKijeloltAdat.Location.Y + 25);

            txtBxThemeName.Width = 250;
            txtBxThemeOwner.Width = 250;
            txtBxeMail.Width = 250;

            lblEmail.Location = new Point(20, txtBxThemeOwner.Location.Y + 30);
            txtBxeMail.Location = new Point(20, lblEmail.Location.Y + 25);
            
            // Fields start in the error colour so the user sees what still needs input; the name
            // box is exempt when a preset name already has at least two characters.
            if (txtBxThemeName.TextLength < 2) txtBxThemeName.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            txtBxThemeOwner.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            txtBxeMail.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            this.Width = 300;
            
            // With the e-mail box at y 155, both buttons sit on row 195.
            btnIgen.Location = new Point(40, txtBxeMail.Location.Y + 40);
            btnNem.Location = new Point(180, btnIgen.Location.Y);


            // Minimum and maximum sizes are equal, so the window cannot be resized. With a
            // 23-pixel button both become 310 by 278, which overrides the 300 width and 268 height
            // set just before.
            this.Height = btnIgen.Location.Y + btnIgen.Height + 50;
            // The e-mail handler is attached only in this constructor; in delete mode the e-mail
            // box is hidden and never validated.
            txtBxeMail.TextChanged += new EventHandler(EMail_TextChanged);
            this.MinimumSize = new System.Drawing.Size(310, btnIgen.Location.Y + btnIgen.Height + 60);
            this.MaximumSize = new System.Drawing.Size(310, btnIgen.Location.Y + btnIgen.Height + 60);
            SetColors();
        }

        public Delete(string torlendoOszlopNev0, string torlendoOszlopNev1, string torlendoOszlopNev2, string torlendoOszlopNev3, string torlendoOszlopNev4)
        {
            InitializeComponent();
            
            // Delete mode makes btnIgen_Click skip all input checks.
            DeleteData = true; //Olyan kérdés, hogy melyik dolgot akarja törölni.

            txtBxThemeName.Visible = false;
            txtBxThemeOwner.Visible = false;
            txtBxeMail.Visible = false;
            lblEmail.Visible = false;

            SzovegAdatok[0] = torlendoOszlopNev0;
            SzovegAdatok[1] = torlendoOszlopNev1;
            SzovegAdatok[2] = torlendoOszlopNev2;
            SzovegAdatok[3] = torlendoOszlopNev3;
            SzovegAdatok[4] = torlendoOszlopNev4;
    
            // Beallitas must run after the captions are stored, because it reads SzovegAdatok
            // while building the labels.
            Beallitas();
            // The minimum width follows whichever label reaches further right, so neither the
            // question nor the listed values are clipped.
            if (lblTorlesKerdese.Width + lblTorlesKerdese.Location.X > lblKijeloltAdat.Width + lblKijeloltAdat.Location.X) this.MinimumSize = new Size(lblTorlesKerdese.Width + 50, this.Size.Height);
            else this.MinimumSize = new Size(lblKijeloltAdat.Width + lblKijeloltAdat.Location.X, this.Size.Height);

            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            SetColors();
        }

        #endregion Konstruktor

        #region Metodusok

        /// <summary>
        /// Színek beállítása a felhasználói_programhoz_tartozó_beállítások szerint.
        /// </summary>
        private void SetColors()
        {

            //Ablak színezése
            if (files.files.WinBackColor == "")
                files.files.WinBackColor = this.BackColor.ToArgb().ToString();
            else
                this.BackColor = Color.FromArgb(int.Parse(files.files.WinBackColor));

            // Each colour setting is the decimal string of an ARGB int. An empty setting is filled
            // from the current or default colour so that later forms share it; a non-empty one is
            // applied here.
            if (files.files.WinForeColor == "")
                files.files.WinForeColor = this.ForeColor.ToArgb().ToString();
            else
                this.ForeColor = Color.FromArgb(int.Parse(files.files.WinForeColor));


            //Gomb színezése
            if (files.files.ButtonBackColor == "")
                files.files.ButtonBackColor = Control.DefaultBackColor.ToArgb().ToString();
            else
            {
                // Button colours are only applied when the setting already existed; on the first
                // run the buttons keep their designer colours.
                btnIgen.BackColor = Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                btnNem.BackColor = Color.FromArgb(int.Parse(files.files.ButtonBackColor));
            }

            if (files.files.ButtonForeColor == "")
                files.files.ButtonForeColor = Control.DefaultForeColor.ToArgb().ToString();
            else
            {
                btnIgen.ForeColor = Color.FromArgb(int.Parse(files.files.ButtonForeColor));
                btnNem.ForeColor = Color.FromArgb(int.Parse(files.files.ButtonForeColor));
            }
        }

        /// <summary>
        /// Beállítások tartalmát állítja be.
        /// </summary>
        private void Beallitas()
        {
            this.Text = lang.nyelvt[(int)Szovegek.WinowTitle.deleteTheme];
            lblTorlesKerdese.Text = lang.nyelvt[(int)Szovegek.Labels.doyoudeltheme];
            lblKijeloltAdat.Text = olvasas.kijeloltAdatok[0];
            btnIgen.Text = lang.nyelvt[(int)Szovegek.Buttons.yes];
            btnNem.Text = lang.nyelvt[(int)Szovegek.Buttons.no];

            // Each non-empty value adds one line to both labels, the caption on the left and the
            // value on the right, so the rows stay aligned; empty values are left out of both
            // columns.
            if (olvasas.kijeloltAdatok[0] != "")
            {
                lblKijelolt.Text = SzovegAdatok[0] + ": ";
                lblKijeloltAdat.Text = olvasas.kijeloltAdatok[0];
            }
            if (olvasas.kijeloltAdatok[1] != "")
            {
                lblKijelolt.Text += "\n" + SzovegAdatok[1] + ": ";
                lblKijeloltAdat.Text += "\n" + olvasas.kijeloltAdatok[1];
            }
            if (olvasas.kijeloltAdatok[2] != "")
            {
                lblKijelolt.Text += "\n" + SzovegAdatok[2] + ": ";
                lblKijeloltAdat.Text += "\n" + olvasas.kijeloltAdatok[2];

            }
            if (olvasas.kijeloltAdatok[3] != "")
            {
                lblKijelolt.Text += "\n" + SzovegAdatok[3] + ": ";
                lblKijeloltAdat.Text += "\n" + olvasas.kijeloltAdatok[3];
            }
            if (olvasas.kijeloltAdatok[4] != "")
            {
                lblKijelolt.Text += "\n" + SzovegAdatok[4] + ": ";
                lblKijeloltAdat.Text += "\n" + olvasas.kijeloltAdatok[4];
            }

            // The values column starts 10 pixels right of the captions column, on the same row (y
            // 59) that lblKijelolt uses.
            lblKijeloltAdat.Location = new Point(lblKijelolt.Location.X + lblKijelolt.Width + 10, 59);

            int magassag = 0;

            // The button row sits 20 pixels below the bottom of the captions; the window height
            // adds the button height plus 55 more.
            int alsoPontMagassag = lblKijelolt.Location.Y + lblKijelolt.Height + 20;

            // Despite its name, magassag holds the window width: the right edge of the values
            // label plus 40.
            magassag = lblKijeloltAdat.Location.X + lblKijeloltAdat.Width + 40;

            this.Size = new Size(magassag, alsoPontMagassag + btnIgen.Size.Height + 55);

            // Each button is centred in its half of the window. For a width of 300 and a 75-pixel
            // button, Igen goes to (150-75)/2 = 37 and Nem to 37+150 = 187.
            btnIgen.Location = new Point((this.Width/2 - btnIgen.Width) / 2, alsoPontMagassag);
            btnNem.Location = new Point(btnIgen.Location.X + this.Width/2, alsoPontMagassag);
        }
        
        #endregion
        
        #region Gomb eseménykezelő

        /// <summary>
        /// Gomb kattintása esetén eseménykezelő
        /// </summary>
        private void btnIgen_Click(object sender, EventArgs e)
        {
            if (DeleteData)
            {
                olvasas.torolheto = true;
                this.Close();
            }
            else
            {
                // Name and owner need more than two characters. The e-mail is judged by its box
                // colour, which starts as ErrorColor and stays so while the address is empty or
                // fails the pattern.
                if (txtBxThemeName.TextLength > 2 &&
                txtBxThemeOwner.TextLength > 2 &&
                txtBxeMail.BackColor != Color.FromArgb(int.Parse(files.files.ErrorColor)))
                {
                    // Only when all three pass are the values written to the shared settings and
                    // the flag set; otherwise a message box appears and the form stays open.
                    files.files.ThemeName = txtBxThemeName.Text;
                    files.files.ThemeOwner = txtBxThemeOwner.Text;
                    files.files.ThemeEmail = txtBxeMail.Text;

                    olvasas.torolheto = true;
                    this.Close();
                }
                else
                    MessageBox.Show(lang.nyelvt[(int)Szovegek.Windows.wrongtheme], lang.nyelvt[(int)Szovegek.Windows.menuTheme]);
            }
        }

        /// <summary>
        /// Closes without touching olvasas.torolheto; as the form's CancelButton it also answers
        /// Esc.
        /// </summary>
        private void btnNem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Gomb eseménykezelő

        #region Name Owner

        private void txtBxThemeName_TextChanged(object sender, EventArgs e)
        {
            // Three or more characters count as valid, the same limit btnIgen_Click checks.
            if (txtBxThemeName.TextLength > 2)
            {
                txtBxThemeName.BackColor = Color.FromArgb(int.Parse(files.files.TextBxBackColor));
                
            }
            else
                txtBxThemeName.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
        }

        private void txtBxThemeOwner_TextChanged(object sender, EventArgs e)
        {
            if (txtBxThemeOwner.TextLength > 2)
            {
                txtBxThemeOwner.BackColor = Color.FromArgb(int.Parse(files.files.TextBxBackColor));
            }
            else
                txtBxThemeOwner.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
        }

        private void EMail_TextChanged(object sender, EventArgs e)
        {
            // An empty address counts as invalid, so the e-mail is required.
            if (txtBxeMail.Text != "")
            {
                // The pattern, with case ignored, accepts a quoted or dot-separated local part
                // with no leading, trailing or doubled dot. The domain must start and end with a
                // letter or digit and end in a dotted alphabetic part. It is rebuilt on each text
                // change.
                Regex rEMail = new Regex(@"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|"
                                            + @"([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)"
                                            + @"@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$", RegexOptions.IgnoreCase);
                if (rEMail.IsMatch(txtBxeMail.Text))
                {
                    txtBxeMail.BackColor = Color.FromArgb(int.Parse(files.files.TextBxBackColor));
                }
                else
                    txtBxeMail.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            }
            else txtBxeMail.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
        }

        #endregion Name Owner
    }
}
