/*
 * A dialog that collects a catalogue entry's extra data, laid out in code as two columns of
 * labelled fields with a description box and an OK button below. The values pass through public
 * static fields, so they outlive the form and are shared by every instance until OtherNullazasa
 * clears them. AdatokBeallitasa enables or hides fields and image slots for the chosen tab. The
 * owner field also feeds MediaEntryForm.TulajdonosKitoltve, both when it is set from outside and
 * when the form closes.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MediaCatalog
{
    /// <summary>
    /// Egyéb adatok ablak: tulajdonos (kötelező), tárolási hely, kölcsönadva, megjelenés éve,
    /// korhatár, szereplők, rendező, író, leírás, felbontás, kodekek, méret, lemezazonosító és
    /// legfeljebb négy kép. A felviteli ablak az XOlvasas() hívásokkal a statikus mezőkbe
    /// másolja az értékeket, az XBeallitas() hívásokkal pedig beírja őket az ablakba.
    /// </summary>
    public class OtherDatas : Form
    {
        #region Az adatok, amiket a felviteli ablak olvas
        /// <summary>
        /// Static, so a later read sees the last copied value even after the dialog is closed,
        /// until OtherNullazasa resets it.
        /// </summary>
        public static string Tulaj = "";
        public static string TaroltHely = "";
        public static string Kolcson = "";
        public static int PublishedDate = 0;
        public static int AgeLimit = 0;
        public static string Leiras = "";
        public static string Szereplok = "";
        public static string Rendezo = "";
        public static string Iro = "";
        public static string Felbontas = "";
        public static string VideoCodek = "";
        public static string HangCodek = "";
        public static string Meret = "";
        public static string DiszkKod = "";
        /// <summary>
        /// az éppen kért kép útvonala (KepekOsszerakasa), üres ha abban a helyben nincs kép
        /// </summary>
        public static string KepUtvonala = "";
        #endregion

        #region Vezérlők
        private ComboBox cmbBxOtherTulajdonos = new ComboBox();
        private ComboBox cmbBxTarolasiHely = new ComboBox();
        private ComboBox cmbBxOtherKolcsonadva = new ComboBox();
        private NumericUpDown nmrcMegjelenes = new NumericUpDown();
        private NumericUpDown nmrcKorhatar = new NumericUpDown();
        private ComboBox cmbBxSzereplok = new ComboBox();
        private ComboBox cmbBxRendezo = new ComboBox();
        private ComboBox cmbBxIro = new ComboBox();
        private TextBox txtBxLeiras = new TextBox();
        private ComboBox cmbBxFelbontas = new ComboBox();
        private ComboBox cmbBxVideoCodec = new ComboBox();
        private ComboBox cmbBxHangCodec = new ComboBox();
        private TextBox txtBxMeret = new TextBox();
        private ComboBox cmbBxDiszkKod = new ComboBox();
        /// <summary>
        /// Parallel arrays: button i selects the file for text box i, and the button's Tag carries
        /// that index.
        /// </summary>
        private TextBox[] txtBxKepek = { new TextBox(), new TextBox(), new TextBox(), new TextBox() };
        private Button[] btnKepek = { new Button(), new Button(), new Button(), new Button() };
        private Button btnOK = new Button();
        private Label lblLeiras;
        private Label lblKepek;
        #endregion

        public OtherDatas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// y tracks the next free row of the left column (x = 12) and y2 that of the right column
        /// (x = 400). The description, the OK button and the form height all follow the left
        /// column's y: after eight rows y = 12 + 8·28 = 236, so the OK button sits at 336 and the
        /// client height is 373.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            int y = 12;
            Sor(cmbBxOtherTulajdonos, "cmbBxOtherTulajdonos", Listazo.lang.nyelvt[172] + ":*", 12, ref y);
            Sor(cmbBxTarolasiHely, "cmbBxTarolasiHely", Listazo.lang.nyelvt[122] + ":", 12, ref y);
            Sor(cmbBxOtherKolcsonadva, "cmbBxOtherKolcsonadva", Listazo.lang.nyelvt[136] + ":", 12, ref y);
            nmrcMegjelenes.Maximum = 9999;
            Sor(nmrcMegjelenes, "nmrcMegjelenes", Listazo.lang.nyelvt[267] + ":", 12, ref y);
            nmrcKorhatar.Maximum = 99;
            Sor(nmrcKorhatar, "nmrcKorhatar", Listazo.lang.nyelvt[266] + ":", 12, ref y);
            Sor(cmbBxSzereplok, "cmbBxSzereplok", Listazo.lang.nyelvt[103] + ":", 12, ref y);
            Sor(cmbBxRendezo, "cmbBxRendezo", Listazo.lang.nyelvt[193] + ":", 12, ref y);
            Sor(cmbBxIro, "cmbBxIro", Listazo.lang.nyelvt[133] + ":", 12, ref y);
            int y2 = 12;
            Sor(cmbBxFelbontas, "cmbBxFelbontas", Listazo.lang.nyelvt[82] + ":", 400, ref y2);
            Sor(cmbBxVideoCodec, "cmbBxVideoCodec", Listazo.lang.nyelvt[83] + ":", 400, ref y2);
            Sor(cmbBxHangCodec, "cmbBxHangCodec", Listazo.lang.nyelvt[84] + ":", 400, ref y2);
            Sor(txtBxMeret, "txtBxMeret", Listazo.lang.nyelvt[69] + ":", 400, ref y2);
            Sor(cmbBxDiszkKod, "cmbBxDiszkKod", Listazo.lang.nyelvt[72] + ":", 400, ref y2);
            lblKepek = Felirat(Listazo.lang.nyelvt[135] + ":", 400, y2);
            for (int i = 0; i < txtBxKepek.Length; i++)
            {
                txtBxKepek[i].Name = "txtBxKep" + (i + 1);
                txtBxKepek[i].SetBounds(520, y2, 200, 21);
                btnKepek[i].Name = "btnKep" + (i + 1);
                btnKepek[i].Text = "...";
                btnKepek[i].Tag = i;
                btnKepek[i].SetBounds(725, y2 - 1, 30, 23);
                btnKepek[i].Click += new EventHandler(this.btnKep_Click);
                this.Controls.Add(txtBxKepek[i]);
                this.Controls.Add(btnKepek[i]);
                y2 += 28;
            }
            lblLeiras = Felirat(Listazo.lang.nyelvt[104] + ":", 12, y);
            txtBxLeiras.Name = "txtBxLeiras";
            txtBxLeiras.Multiline = true;
            txtBxLeiras.ScrollBars = ScrollBars.Vertical;
            txtBxLeiras.SetBounds(132, y, 623, 90);
            this.Controls.Add(txtBxLeiras);
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.SetBounds(680, y + 100, 75, 25);
            btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
            this.ClientSize = new Size(770, y + 137);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "OtherDatas";
            this.Text = Listazo.lang.nyelvt[168];
            this.FormClosing += new FormClosingEventHandler(this.OtherDatas_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The label is shifted 3 pixels down to line up with the 21-pixel field beside it, and its
        /// 118-pixel width ends before the field, which starts at x + 120.
        /// </summary>
        private Label Felirat(string szoveg, int x, int y)
        {
            Label felirat = new Label();
            felirat.Text = szoveg;
            felirat.SetBounds(x, y + 3, 118, 15);
            this.Controls.Add(felirat);
            return felirat;
        }

        /// <summary>
        /// Each row is 21 pixels high plus a 7-pixel gap, so y grows by 28. Left-column fields are
        /// 250 wide and right-column fields 235.
        /// </summary>
        private void Sor(Control mezo, string nev, string szoveg, int x, ref int y)
        {
            Felirat(szoveg, x, y);
            mezo.Name = nev;
            mezo.SetBounds(x + 120, y, x == 12 ? 250 : 235, 21);
            this.Controls.Add(mezo);
            y += 28;
        }

        /// <summary>
        /// A kiválasztott fülhöz állítja az ablakot: kell-e leírás, hány kép tartozik a
        /// kategóriához, és mely mezők tartoznak hozzá.
        /// </summary>
        public void AdatokBeallitasa(bool leirasKell, int kepekSzama, string fulNev)
        {
            // The description is hidden, while the other fields are only disabled, so their text
            // stays in place.
            lblLeiras.Visible = leirasKell;
            txtBxLeiras.Visible = leirasKell;
            lblKepek.Enabled = kepekSzama > 0;
            for (int i = 0; i < txtBxKepek.Length; i++)
            {
                txtBxKepek[i].Enabled = i < kepekSzama;
                btnKepek[i].Enabled = i < kepekSzama;
            }
            // Tab names must match exactly. Any tab not listed here disables every film-only
            // field, and the writer field follows the cast field's state.
            bool film = fulNev == "upFilm" || fulNev == "upXXXFilm" || fulNev == "upSori";
            cmbBxFelbontas.Enabled = film;
            cmbBxVideoCodec.Enabled = film;
            cmbBxHangCodec.Enabled = film;
            txtBxMeret.Enabled = film;
            cmbBxDiszkKod.Enabled = film;
            cmbBxRendezo.Enabled = film || fulNev == "upVHS";
            cmbBxSzereplok.Enabled = film || fulNev == "upVHS" || fulNev == "upKonyv" || fulNev == "upEKonyv";
            cmbBxIro.Enabled = cmbBxSzereplok.Enabled;
        }

        /// <summary>
        /// Az i. kép útvonalát teszi a KepUtvonala mezőbe; üres, ha nincs ilyen kép (i = 4 is).
        /// </summary>
        public void KepekOsszerakasa(int i)
        {
            // A slot beyond the category's image count is disabled, so its text is returned as
            // empty even if it was filled earlier.
            KepUtvonala = i < txtBxKepek.Length && txtBxKepek[i].Enabled ? txtBxKepek[i].Text : "";
        }

        /// <summary>
        /// Szerkesztésnél a meglévő képet teszi az i. helyre.
        /// </summary>
        public void KepBeallitas(int i, string utvonal)
        {
            // i must be 0 to 3, or the array index throws.
            txtBxKepek[i].Text = utvonal;
        }

        /// <summary>
        /// Mindent töröl, az ablakban és a statikus mezőkben is.
        /// </summary>
        public void OtherNullazasa()
        {
            // Only the form's direct children are visited. The NumericUpDown controls are neither
            // ComboBox nor TextBox, so they are reset separately below.
            foreach (Control mezo in this.Controls)
                if (mezo is ComboBox || mezo is TextBox)
                    mezo.Text = "";
            nmrcMegjelenes.Value = 0;
            nmrcKorhatar.Value = 0;
            Tulaj = TaroltHely = Kolcson = Leiras = Szereplok = Rendezo = Iro = "";
            Felbontas = VideoCodek = HangCodek = Meret = DiszkKod = KepUtvonala = "";
            PublishedDate = 0;
            AgeLimit = 0;
        }

        #region Olvasás: az ablakból a statikus mezőbe
        public void TulajOlvasas() { Tulaj = cmbBxOtherTulajdonos.Text; }
        public void TaroltHelyOlvasas() { TaroltHely = cmbBxTarolasiHely.Text; }
        public void KolcsonOlvasas() { Kolcson = cmbBxOtherKolcsonadva.Text; }
        /// <summary>
        /// The cast cannot overflow, because Maximum caps the value at 9999.
        /// </summary>
        public void PublishedDateOlvasas() { PublishedDate = (int)nmrcMegjelenes.Value; }
        public void AgeLimitOlvasas() { AgeLimit = (int)nmrcKorhatar.Value; }
        public void LeirasOlvasas() { Leiras = txtBxLeiras.Text; }
        public void SzereplokOlvasas() { Szereplok = cmbBxSzereplok.Text; }
        public void RendezoOlvasas() { Rendezo = cmbBxRendezo.Text; }
        public void IroOlvasas() { Iro = cmbBxIro.Text; }
        public void FelbontasOlvasas() { Felbontas = cmbBxFelbontas.Text; }
        public void VideoCodekOlvasas() { VideoCodek = cmbBxVideoCodec.Text; }
        public void HangCodekOlvasas() { HangCodek = cmbBxHangCodec.Text; }
        public void MeretOlvasas() { Meret = txtBxMeret.Text; }
        public void DiszkKodOlvasas() { DiszkKod = cmbBxDiszkKod.Text; }
        #endregion

        #region Beállítás: az ablakba
        public void TulajBeallitas(string ertek)
        {
            cmbBxOtherTulajdonos.Text = ertek;
            // The entry form's owner flag is updated at once here, not only when the dialog
            // closes.
            MediaEntryForm.TulajdonosKitoltve = ertek != "";
        }
        public void TaroltHelyBeallitas(string ertek) { cmbBxTarolasiHely.Text = ertek; }
        public void KolcsonBeallitas(string ertek) { cmbBxOtherKolcsonadva.Text = ertek; }
        /// <summary>
        /// For example, "1969" gives 1969, and "12345" is capped to the 9999 maximum.
        /// </summary>
        public void PublishedDateBeallitas(string ertek) { nmrcMegjelenes.Value = Szam(ertek, nmrcMegjelenes.Maximum); }
        public void AgeLimitBeallitas(string ertek) { nmrcKorhatar.Value = Szam(ertek, nmrcKorhatar.Maximum); }
        public void LeirasBeallitas(string ertek) { txtBxLeiras.Text = ertek; }
        public void SzereplokBeallitas(string ertek) { cmbBxSzereplok.Text = ertek; }
        public void RendezoBeallitas(string ertek) { cmbBxRendezo.Text = ertek; }
        public void IroBeallitas(string ertek) { cmbBxIro.Text = ertek; }
        public void FelbontasBeallitas(string ertek) { cmbBxFelbontas.Text = ertek; }
        public void VideoCodekBeallitas(string ertek) { cmbBxVideoCodec.Text = ertek; }
        public void HangCodekBeallitas(string ertek) { cmbBxHangCodec.Text = ertek; }
        public void MeretBeallitas(string ertek) { txtBxMeret.Text = ertek; }
        public void DiszkKodBeallitas(string ertek) { cmbBxDiszkKod.Text = ertek; }

        /// <summary>
        /// Az első szám a szövegben ("1969", "PG-13" → 13), 0 ha nincs benne szám.
        /// </summary>
        private static decimal Szam(string ertek, decimal legfeljebb)
        {
            // Null is treated as empty text, so it gives 0. A digit run too long for decimal fails
            // TryParse and also gives 0.
            Match szam = Regex.Match(ertek ?? "", @"\d+");
            decimal eredmeny;
            if (!szam.Success || !decimal.TryParse(szam.Value, out eredmeny))
                return 0;
            // The result is never negative because the pattern only matches digits, so only the
            // upper bound needs clamping.
            return Math.Min(eredmeny, legfeljebb);
        }
        #endregion

        private void btnKep_Click(object sender, EventArgs e)
        {
            // The Tag set in InitializeComponent picks the text box that this button fills.
            int i = (int)((Button)sender).Tag;
            using (OpenFileDialog kepValaszto = new OpenFileDialog())
            {
                // The filter holds two description|pattern pairs: images first, then all files.
                // Cancelling leaves the text box unchanged.
                kepValaszto.Filter = Listazo.lang.nyelvt[135] + "|*.jpg;*.jpeg;*.png;*.bmp;*.gif|*.*|*.*";
                if (kepValaszto.ShowDialog() == DialogResult.OK)
                    txtBxKepek[i].Text = kepValaszto.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closing runs OtherDatas_FormClosing, which updates the owner flag.
            this.Close();
        }

        /// <summary>
        /// A tulajdonos kötelező: a felviteli ablak ebből tudja, hogy ki van-e töltve.
        /// A ShowDialog()-gal mutatott ablak bezáráskor nem szabadul fel, így az adatai megmaradnak.
        /// </summary>
        private void OtherDatas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This handler also runs when the window is closed from its title bar, so the flag
            // matches the owner box however the dialog ends.
            MediaEntryForm.TulajdonosKitoltve = cmbBxOtherTulajdonos.Text != "";
        }
    }
}
