/*
 * Copies a catalogue from one OLE DB database file into a second file with a different table
 * layout, one group of tables at a time, adding the owner name to each insert except the album
 * tracks. The OK handler checks the paths and the character choices, settles whether an existing
 * target may be deleted, builds both connections, queues creation of the target file on the UI
 * thread and starts a BackgroundWorker. The worker waits for files.files.letrehozva, then runs the
 * album stage, which opens both connections, followed by the compilation, DVD, DivX, game, program
 * and VHS stages, and finally the book stage, which closes and disposes them. The stages share the
 * static connections, the progress counters and the values copied from the controls, and they
 * reach the UI only through BeginInvoke or Invoke; cancellation is checked between stages. The
 * completion handler closes the connections again and restores the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using files;

namespace Conv
{
    public class Conv : Form
    {
        private Label lblMegnyitando;
        private Label lblElvalasztojel;
        private Label lblMentendo;
        private Label lblCsereles;
        private Label folyamat;
        /// <summary>
        /// regifajl is the source connection and ujfajl the target connection. They are static, so
        /// every stage method reads the same pair. btnOK_Click builds them, AlbumConv opens them,
        /// KonyvConv closes and disposes them, and hatterSzal_RunWorkerCompleted closes them again.
        /// </summary>
        private static OleDbConnection regifajl = null;
        private static OleDbConnection ujfajl = null;
        TextBox txtBxMegnyitando;
        TextBox txtBxMentendo;
        ComboBox cmbBxElvalasztojel;
        ComboBox cmbBxCsereles;
        Button btnMegnyitando;
        Button btnMentendo;
        ProgressBar progressBar1;
        private Button btnOK;
        private Button btnMegse;
        TextBox txtBxTulaj;
        private Label lblTulaj;
        /// <summary>
        /// The three Bekeres fields are public and static. ValogatasConv clears them at the start
        /// of each compilation row and, for a row it couldn't split, reads them back as artist,
        /// album and title after the ValogatasSzetvalasztas dialog closes.
        /// </summary>
        public static string ValogatasEloadoBekeres = "";
        public static string ValogatasAlbumBekeres = "";
        public static string ValogatasCimBekeres = "";
        /// <summary>
        /// Copies of the two combo box selections and of the owner, taken on the UI thread before the
        /// worker starts; the split loop in ValogatasConv and the inserts read these, not the controls.
        /// </summary>
        private static string eloadoCimElvalasztoKarakter = "";
        private static string eloadoCimCserelendoKarakter = "";
        private static string tulajNeve = "";
        /// <summary>
        /// Holds the whole unsplit artist text. It is set just before ValogatasSzetvalasztas is
        /// shown, both in ValogatasConv and in SzovegAtadasUpdate.
        /// </summary>
        public static string EloadoVagyCimNincsMegEgyutt = "";
        public static string albumUres = "";

        /// <summary>
        /// Runs the stages off the UI thread. It accepts cancellation, which btnMegse_Click and
        /// Escape request, but DoWork checks for it only between stages, so a stage that is already
        /// running isn't interrupted.
        /// </summary>
        BackgroundWorker hatterSzal = new BackgroundWorker();

        /// <summary>
        /// aktualisFolyamat counts the rows handled in the current stage, and osszesFolyamat holds
        /// that stage's count query result. Each stage resets the first and overwrites the second.
        /// UpdateFolyamat reads both on the UI thread when a queued update runs, so the number
        /// shown can be ahead of the row that queued it.
        /// </summary>
        static int aktualisFolyamat = 0;
        static int osszesFolyamat = 0;

        /// <summary>
        /// These delegates wrap UpdateLabel, UpdateFolyamat, nyilvantartasFajlLetrehozasFuttatas
        /// and SzovegAtadasUpdate so that they can be queued to the UI thread with BeginInvoke.
        /// </summary>
        private delegate void UpdateDelegate(int i);
        private delegate void UpdateDelegate2(int s);
        private delegate void nyilvantartasFajlLetrehozasDelegate();
        private delegate void szovegAtadasDelegate(string egyutt);

        /// <summary>
        /// Only AlbumConv's outer catch sets this flag. DoWork then skips all later stages and
        /// clears the flag, so the next run starts without it.
        /// </summary>
        bool ErrorConv = false;
        IContainer components = null;

        /// <summary>
        /// InitializeComponent comes first because nyelvbeallitConv, SetColors and the lines below
        /// all touch the controls it creates.
        /// </summary>
        public Conv()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterScreen;
            nyelvbeallitConv();
            
            // The handlers are attached once per form instance, so repeated runs reuse the same
            // worker. The OK button stays hidden while the worker is busy, which keeps
            // RunWorkerAsync from being called during a run.
            hatterSzal.WorkerSupportsCancellation = true;
            hatterSzal.DoWork += new DoWorkEventHandler(this.hatterSzal_DoWork);
            hatterSzal.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.hatterSzal_RunWorkerCompleted);
            // The progress label and bar stay hidden until btnOK_Click starts a run, and
            // hatterSzal_RunWorkerCompleted hides them again.
            folyamat.Visible = false;
            progressBar1.Visible = false;
            SetColors();
            // The owner box starts empty, so it gets the error color from the start. This line
            // overrides the stored text box color that SetColors may just have applied, and
            // txtBxTulaj_TextChanged switches the color back once text is typed.
            txtBxTulaj.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
        }

        /// <summary>
        /// Colors are kept in files.files as strings holding the ARGB integer. For example, opaque
        /// white gives ToArgb() = -1, is stored as "-1", and int.Parse followed by Color.FromArgb
        /// turns it back into white. An empty string means nothing is stored yet; the current color
        /// is then saved for later readers of the same fields, and this form keeps its own default.
        /// </summary>
        private void SetColors()
        {
            // If colors aren't set yet, store the current defaults, else apply the stored colors

            // Window
            if (files.files.WinBackColor == "")
                files.files.WinBackColor = this.BackColor.ToArgb().ToString();
            else
                this.BackColor = Color.FromArgb(int.Parse(files.files.WinBackColor));

            if (files.files.WinForeColor == "")
                files.files.WinForeColor = this.ForeColor.ToArgb().ToString();
            else
                this.ForeColor = Color.FromArgb(int.Parse(files.files.WinForeColor));
            // Buttons
            if (files.files.ButtonBackColor == "")
                files.files.ButtonBackColor = Button.DefaultBackColor.ToArgb().ToString();
            else
            {
                // When nothing is stored yet, the value saved is Button.DefaultBackColor rather
                // than the color these buttons show. Once a value is stored, the chained
                // assignment gives all four buttons that one color.
                this.btnOK.BackColor =
                btnMegse.BackColor =
                btnMegnyitando.BackColor =
                btnMentendo.BackColor =
                Color.FromArgb(int.Parse(files.files.ButtonBackColor));
            }
            if (files.files.ButtonForeColor == "")
                files.files.ButtonForeColor = Button.DefaultForeColor.ToArgb().ToString();
            else
            {
                btnOK.ForeColor =
                btnMegse.ForeColor =
                btnMegnyitando.ForeColor =
                btnMentendo.ForeColor =
                Color.FromArgb(int.Parse(files.files.ButtonForeColor));
            }
            // TextBoxes
            if (files.files.TextBxBackColor == "")
                files.files.TextBxBackColor = txtBxMegnyitando.BackColor.ToArgb().ToString();
            else
            {
                // This assignment includes txtBxTulaj, but the constructor then overrides its
                // color with the error color while the box is empty.
                this.txtBxMegnyitando.BackColor =
                txtBxMentendo.BackColor =
                txtBxTulaj.BackColor =
                Color.FromArgb(int.Parse(files.files.TextBxBackColor));
            }
            if (files.files.TextBxForeColor == "")
                files.files.TextBxForeColor = txtBxMegnyitando.ForeColor.ToArgb().ToString();
            else
            {
                this.txtBxMegnyitando.ForeColor =
                txtBxMentendo.ForeColor =
                txtBxTulaj.ForeColor =
                Color.FromArgb(int.Parse(files.files.TextBxForeColor));
            }
            // ComboBoxes
            if (files.files.ComboBxBackColor == "")
                files.files.ComboBxBackColor = cmbBxElvalasztojel.BackColor.ToArgb().ToString();
            else
            {
                this.cmbBxElvalasztojel.BackColor =
                cmbBxCsereles.BackColor = 
                Color.FromArgb(int.Parse(files.files.ComboBxBackColor));
            }
            if (files.files.ComboBxForeColor == "")
                files.files.ComboBxForeColor = cmbBxElvalasztojel.ForeColor.ToArgb().ToString();
            else
            {
                this.cmbBxElvalasztojel.ForeColor =
                cmbBxCsereles.ForeColor =
                Color.FromArgb(int.Parse(files.files.ComboBxForeColor));
            }
        }

        public static string Verzio()
        {
            Version versionInfo = Assembly.GetExecutingAssembly().GetName().Version;
            return versionInfo.Revision.ToString();
        }

        /// <summary>
        /// The captions come from Listazo.lang.nyelvt by index. Entries 49 and 50, used here for
        /// the two path labels, are reused by txtBx_Leave to name the field in its error message.
        /// </summary>
        public void nyelvbeallitConv()
        {
            this.Text = Listazo.lang.nyelvt[10];
            lblMegnyitando.Text = Listazo.lang.nyelvt[49] + ":";
            lblMentendo.Text = Listazo.lang.nyelvt[50] + ":";
            btnMegse.Text = Listazo.lang.nyelvt[51];
            folyamat.Text = Listazo.lang.nyelvt[52] + ":";
            lblElvalasztojel.Text = Listazo.lang.nyelvt[53] + ":";
            lblCsereles.Text = Listazo.lang.nyelvt[54] + ":";
            // This runs in the constructor, where Width is 615 because the form's minimum and
            // maximum sizes are both 615 wide. folyamat therefore starts at 10 and is 605 wide, so
            // its centred text spans the form.
            folyamat.Left = 10;
            folyamat.Width = this.Width - 10;
            lblTulaj.Text = Listazo.lang.nyelvt[172] + ":";
        }

        /// <summary>
        /// Passes the path from txtBxMentendo and the fixed second argument "nem". btnOK_Click
        /// queues this call with BeginInvoke, so it runs on the UI thread after that handler
        /// returns, while the worker spins until files.files.letrehozva is true.
        /// </summary>
        private void nyilvantartasFajlLetrehozasFuttatas()
        {
            files.files.nyilvantartasFajlLetrehozas(txtBxMentendo.Text, "nem");
        }

        /// <summary>
        /// Called through UpdateDelegate from the worker. The values are 11, 22 and so on up to 88,
        /// and finally 100. They fit the ProgressBar's default range of 0 to 100, which
        /// InitializeComponent leaves unchanged.
        /// </summary>
        private void UpdateLabel(int i)
        {
            this.progressBar1.Value = i;
        }

        /// <summary>
        /// s is the language index of the current stage: 16, 17, 18, 21, 24, 25, 26 and 27 in
        /// DoWork order. With stage text T and 5 of 120 rows done, the label reads entry 52, a
        /// space, T and " (5/120)".
        /// </summary>
        private void UpdateFolyamat(int s)
        {
            this.folyamat.Text = Listazo.lang.nyelvt[52] + " " + Listazo.lang.nyelvt[s] + " (" + aktualisFolyamat + "/" + osszesFolyamat + ")";
        }

        /// <summary>
        /// Shows ValogatasSzetvalasztas without waiting for it, after storing the text in
        /// EloadoVagyCimNincsMegEgyutt. ValogatasConv instead shows the same dialog modally through
        /// Invoke and reads the answers once it closes.
        /// </summary>
        private void SzovegAtadasUpdate(string egyutt)
        {
            ValogatasSzetvalasztas valasg = new ValogatasSzetvalasztas();
            EloadoVagyCimNincsMegEgyutt = egyutt;
            valasg.Show();
        }

        #region Gombok

        /// <summary>
        /// The checks run in a fixed order, and the first one that fails shows its message and ends
        /// the click. The equal-selection check comes before the empty checks, so when neither
        /// combo box has a choice both Text values are "" and message 142 appears, not 144.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtBxMegnyitando.Text == "")
            {
                MessageBox.Show(Listazo.lang.nyelvt[146]);
            }
            else if (txtBxMentendo.Text == "")
            {
                MessageBox.Show(Listazo.lang.nyelvt[147]);
            }
            else if (cmbBxCsereles.Text == cmbBxElvalasztojel.Text)
            {
                MessageBox.Show(Listazo.lang.nyelvt[142]);
            }
            else if (cmbBxElvalasztojel.Text == "")
            {
                MessageBox.Show(Listazo.lang.nyelvt[144]);
            }
            else if (cmbBxCsereles.Text == "")
            {
                MessageBox.Show(Listazo.lang.nyelvt[145]);
            }
            else
            {
                // GetFileName returns "" for a path ending in a directory separator, such as
                // "C:\lists\", and such a path leads to the message in the else branch.
                if (System.IO.Path.GetFileName(txtBxMegnyitando.Text) != "")
                {
                    // A missing source file gets the same text as an empty source path, this time
                    // with a caption.
                    if (!System.IO.File.Exists(txtBxMegnyitando.Text))
                    {
                        MessageBox.Show(Listazo.lang.nyelvt[146], Listazo.lang.nyelvt[140]);
                        return;
                    }
                    //Ha már létezik a mentendő file.
                    if (System.IO.File.Exists(txtBxMentendo.Text))
                    {
                        //És csak a mentésnél valszatlam meg akkor a fájl nyugodtan törölhető.
                        if (files.files.torolheto)
                        {
                            System.IO.File.Delete(txtBxMentendo.Text);
                        }
                        //Ellenben rákérdeznék, hogy tényleg törölje e.
                        else
                        {
                            // Yes deletes the target at once and sets torolheto. Nothing in this
                            // form sets torolheto back to false, so later runs delete an existing
                            // target without asking.
                            if (MessageBox.Show(Listazo.lang.nyelvt[148], Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                System.IO.File.Delete(txtBxMentendo.Text);
                                files.files.torolheto = true;
                            }
                            else
                            {
                                // No reopens the save dialog. A name picked there sets torolheto
                                // and is already in txtBxMentendo when the check below starts the
                                // run. Cancelling the dialog leaves torolheto false, and no run
                                // starts.
                                mentendo_Click(this, e);
                            }
                        }
                    }
                    // A target that does not exist yet may be created.
                    else
                        files.files.torolheto = true;
                    // Conversion starts only when torolheto is set: the target is new, or its
                    // overwriting was chosen in mentendo_Click or confirmed above.
                    if (files.files.torolheto)
                    {
                        try
                        {
                            // The connection string is files.files.DBadatok followed by the file
                            // path. The connections aren't opened here but in AlbumConv, on the
                            // worker thread.
                            regifajl = new OleDbConnection(files.files.DBadatok + this.txtBxMegnyitando.Text);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        try
                        {
                            ujfajl = new OleDbConnection(files.files.DBadatok + this.txtBxMentendo.Text);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        // During the run the OK button and the character choices are hidden and
                        // both paths are read-only. hatterSzal_RunWorkerCompleted reverses each of
                        // these changes.
                        folyamat.Visible = true;
                        progressBar1.Visible = true;
                        lblElvalasztojel.Visible = false;
                        cmbBxElvalasztojel.Visible = false;
                        lblCsereles.Visible = false;
                        cmbBxCsereles.Visible = false;
                        btnOK.Visible = false;
                        eloadoCimElvalasztoKarakter = cmbBxElvalasztojel.Text;
                        eloadoCimCserelendoKarakter = cmbBxCsereles.Text;
                        tulajNeve = txtBxTulaj.Text;
                        txtBxMegnyitando.ReadOnly = true;
                        txtBxMentendo.ReadOnly = true;
                        nyilvantartasFajlLetrehozasDelegate nyilvantartasFajlLetrehozasDD = new nyilvantartasFajlLetrehozasDelegate(nyilvantartasFajlLetrehozasFuttatas);
                        // letrehozva is cleared before the creation call is queued, so the
                        // worker's wait can't pass on a value left over from an earlier run.
                        files.files.letrehozva = false;
                        // BeginInvoke from the UI thread only queues the call. It runs after
                        // btnOK_Click returns, which is after RunWorkerAsync below, so the worker
                        // has to wait for the flag before it touches the target.
                        this.BeginInvoke(nyilvantartasFajlLetrehozasDD);
                        hatterSzal.RunWorkerAsync();
                    }
                }
                else
                {
                    MessageBox.Show(Listazo.lang.nyelvt[234] + " (" + Listazo.lang.nyelvt[231] + ")", Listazo.lang.nyelvt[141]);
                }
            }
        }

        /// <summary>
        /// Cancel has two roles. During a run it only asks the worker to stop at the next stage
        /// boundary, and the form stays open. Otherwise it closes the form, first storing the
        /// target path in files.files.UtoljaraMegnyitott when MegnyitasiKonvertalas is set and then
        /// clearing that flag.
        /// </summary>
        private void btnMegse_Click(object sender, EventArgs e)
        {
            if (hatterSzal.IsBusy)
            {
                hatterSzal.CancelAsync();
            }
            else
            {
                if (files.files.MegnyitasiKonvertalas == true)
                {
                    files.files.UtoljaraMegnyitott = txtBxMentendo.Text;
                    files.files.MegnyitasiKonvertalas = false;
                }
                Close();
            }
        }

        /// <summary>
        /// The dialog's result isn't checked. A cancelled dialog leaves FileName as "", so the
        /// current text is kept.
        /// </summary>
        private void megnyitando_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Minta Elek DVD Lista (*.hmdl)|*.hmdl";
            ofd.DefaultExt = "*.hmdl";
            ofd.ShowDialog();
            if (ofd.FileName != "")
                txtBxMegnyitando.Text = ofd.FileName;
        }

        /// <summary>
        /// btnOK_Click also calls this handler when the user declines deleting an existing target.
        /// </summary>
        private void mentendo_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Minta Elek DVD Lista (*.hmdl)|*.hmdl";
            sfd.DefaultExt = "*.hmdl";
            sfd.ShowDialog();
            if (sfd.FileName != "")
                txtBxMentendo.Text = sfd.FileName;
            // SaveFileDialog.OverwritePrompt is true by default, so a file chosen in this dialog was
            // already confirmed for overwriting; cancelling leaves FileName empty and torolheto as it was.
            if (sfd.FileName != "" && sfd.OverwritePrompt)
                files.files.torolheto = true;
        }

        /// <summary>
        /// Each stage is followed by a progress step of 11 and a cancellation check. The bar shows
        /// 11 before the album stage, then 22, 33, 44, 55, 66, 77 and 88 after the album through
        /// VHS stages, and 100 after the book stage. A cancel sets e.Cancel and skips all later
        /// stages.
        /// </summary>
        private void hatterSzal_DoWork(object sender, DoWorkEventArgs e)
        {
            UpdateDelegate d = new UpdateDelegate(UpdateLabel);
            UpdateDelegate2 d2 = new UpdateDelegate2(UpdateFolyamat);
            int progress = 0;
            progress += 11;
            progressBar1.BeginInvoke(d, new Object[] { progress });
            // A cancel requested right after the start ends the run before the wait and before any
            // connection is opened.
            if (hatterSzal.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                // Spins without sleeping until files.files.letrehozva is true. See btnOK_Click for
                // why the target creation runs only after this worker has started.
                while (!files.files.letrehozva)
                {
                }
                this.folyamat.BeginInvoke(d2, new Object[] { 16 });
                // AlbumConv is the only stage that sets ErrorConv, so it is the only stage whose
                // failure is checked here.
                AlbumConv();
                if (!ErrorConv)
                {
                    progress += 11;
                    progressBar1.BeginInvoke(d, new Object[] { progress });
                    if (hatterSzal.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        this.folyamat.BeginInvoke(d2, new Object[] { 17 });
                        ValogatasConv();
                        progress += 11;
                        progressBar1.BeginInvoke(d, new Object[] { progress });
                        if (hatterSzal.CancellationPending)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            this.folyamat.BeginInvoke(d2, new Object[] { 18 });
                            DVDConv();
                            progress += 11;
                            progressBar1.BeginInvoke(d, new Object[] { progress });
                            if (hatterSzal.CancellationPending)
                            {
                                e.Cancel = true;
                            }
                            else
                            {
                                this.folyamat.BeginInvoke(d2, new Object[] { 21 });
                                DivXConv();
                                progress += 11;
                                progressBar1.BeginInvoke(d, new Object[] { progress });
                                if (hatterSzal.CancellationPending)
                                {
                                    e.Cancel = true;
                                }
                                else
                                {
                                    this.folyamat.BeginInvoke(d2, new Object[] { 24 });
                                    JatekConv();
                                    progress += 11;
                                    progressBar1.BeginInvoke(d, new Object[] { progress });
                                    if (hatterSzal.CancellationPending)
                                    {
                                        e.Cancel = true;
                                    }
                                    else
                                    {
                                        this.folyamat.BeginInvoke(d2, new Object[] { 25 });
                                        ProgramConv();
                                        progress += 11;
                                        progressBar1.BeginInvoke(d, new Object[] { progress });
                                        if (hatterSzal.CancellationPending)
                                        {
                                            e.Cancel = true;
                                        }
                                        else
                                        {
                                            this.folyamat.BeginInvoke(d2, new Object[] { 26 });
                                            VHSConv();
                                            progress += 11;
                                            progressBar1.BeginInvoke(d, new Object[] { progress });
                                            if (hatterSzal.CancellationPending)
                                            {
                                                e.Cancel = true;
                                            }
                                            else
                                            {
                                                this.folyamat.BeginInvoke(d2, new Object[] { 27 });
                                                KonyvConv();
                                                progress = 100;
                                                progressBar1.BeginInvoke(d, new Object[] { progress });
                                                // The message is shown from the worker thread.
                                                // MessageBox.Show blocks, so the completion handler
                                                // runs only after the message is dismissed.
                                                MessageBox.Show(Listazo.lang.nyelvt[151]);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Clearing the flag here is the only reset besides its declaration, so a
                    // failure in one run doesn't block the next.
                    ErrorConv = false;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends for any reason: finished, cancelled, stopped by
        /// ErrorConv, or ended by an exception that e.Error carries and this handler doesn't read.
        /// After a full run KonyvConv has already closed and disposed both connections; after an
        /// early stop they may still be open, and these Close calls end them.
        /// </summary>
        private void hatterSzal_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                try
                {
                    regifajl.Close();
                }
                catch
                {
                    regifajl.Close();
                }
            }
            finally
            {
                regifajl.Close();
            }
            try
            {
                try
                {
                    ujfajl.Close();
                }
                catch
                {
                    ujfajl.Close();
                }
            }
            finally
            {
                ujfajl.Close();
            }
            // Restores the controls that btnOK_Click hid or locked. folyamat and the bar are
            // hidden again, so their last text and value stay until the next run.
            folyamat.Visible = false;
            lblElvalasztojel.Visible = true;
            cmbBxElvalasztojel.Visible = true;
            lblCsereles.Visible = true;
            cmbBxCsereles.Visible = true;
            progressBar1.Visible = false;
            btnOK.Visible = true;
            txtBxMegnyitando.ReadOnly = false;
            txtBxMentendo.ReadOnly = false;
        }

        #endregion

        #region Konvertálás

        /// <summary>
        /// Brings a time text to 8 characters. "1:02:03" (7 characters) becomes "01:02:03", and an
        /// 8-character text such as "00:00:00" is returned unchanged. Any other length shows a
        /// message and returns "", which is then inserted. Only AlbumConv calls this method.
        /// </summary>
        private string IdoVizsgalata(string kapottIdo)
        {
            string ido = "";
            if (kapottIdo.Length == 7)
            {
                ido = "0" + kapottIdo;
            }
            else if (kapottIdo.Length == 8)
                ido = kapottIdo;
            else
                MessageBox.Show("Hibás időformátum!");
            return ido;
        }

        /// <summary>
        /// Each distinct ELOADO, ALBUM, kod row of the source table eloado becomes one
        /// zene_EloadoAlbum row. The tracks found for its kod in szamok go to
        /// zene_EloadoAlbum_szamok, tagged with primarykey.
        /// </summary>
        private void AlbumConv()
        {
            // primarykey pairs tracks with their album row by outer row order: the tracks of the
            // first distinct row get 1, those of the second get 2, and so on. It advances after
            // every outer row, also when that row's insert or track query failed, so the numbering
            // follows the source rows rather than the rows actually inserted.
            int primarykey = 1;
            UpdateDelegate2 d2 = new UpdateDelegate2(UpdateFolyamat);
            aktualisFolyamat = 0;
            // Both connections are opened here and stay open for all later stages. The Open calls
            // sit outside the try, so a failure to open ends DoWork with an exception instead of
            // setting ErrorConv.
            regifajl.Open();
            ujfajl.Open();
            try
            {
                // Számok darabszámának lekérdezése.
                OleDbCommand parancs = new OleDbCommand("select count(CIM) as eredmeny from szamok", regifajl);
                OleDbDataReader olvasas = parancs.ExecuteReader();
                int szerzoAlbumSzam = olvasas.GetOrdinal("eredmeny");
                while (olvasas.Read())
                {
                    // The count query returns one row.
                    osszesFolyamat = int.Parse(olvasas.GetValue(szerzoAlbumSzam).ToString());
                }
                folyamat.BeginInvoke(d2, new Object[] { 16 });
                // count(CIM) counts only non-null titles. With no titled track in szamok the whole
                // stage is skipped, album rows included, even if eloado has rows.
                if (osszesFolyamat != 0)
                {
                    try
                    {
                        // DISTINCT collapses repeated artist, album and code rows, so each
                        // combination is inserted once.
                        OleDbCommand parancs2 = new OleDbCommand("select DISTINCT ELOADO, ALBUM, kod from eloado", regifajl);
                        OleDbDataReader olvasas2 = parancs2.ExecuteReader();
                        int eloado = olvasas2.GetOrdinal("ELOADO");
                        int album = olvasas2.GetOrdinal("ALBUM");
                        int kod = olvasas2.GetOrdinal("kod");
                        while (olvasas2.Read())
                        {
                            string eloadok = olvasas2.GetValue(eloado).ToString();
                            string albumok = olvasas2.GetValue(album).ToString();
                            object kodok = olvasas2.GetValue(kod);
                            try
                            {
                                // The owner comes from tulajNeve, copied from txtBxTulaj in
                                // btnOK_Click. OLE DB parameters are positional, so the order of
                                // the AddWithValue calls must match the order of the ? marks; the
                                // "?" names play no part in binding.
                                OleDbCommand parancs3 = new OleDbCommand("INSERT INTO zene_EloadoAlbum (eloado, album, tulaj) VALUES (?, ?, ?)");
                                parancs3.Parameters.AddWithValue("?", eloadok);
                                parancs3.Parameters.AddWithValue("?", albumok);
                                parancs3.Parameters.AddWithValue("?", tulajNeve);
                                parancs3.Connection = ujfajl;
                                parancs3.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(Listazo.lang.nyelvt[152] + " " + ex.Message + " (445. sor)");
                            }
                            try
                            {
                                // Szerzőhöz tartozó albumok számai és hosszaiak lekérdezése.
                                OleDbCommand parancs4 = new OleDbCommand("select CIM, IDO, MERET, BITRATA, KOD from szamok where eloado_azonosito = ?", regifajl);
                                // kodok is passed as the raw object, so the comparison with
                                // eloado_azonosito uses the source column's own type.
                                parancs4.Parameters.AddWithValue("?", kodok);
                                OleDbDataReader olvasas4 = parancs4.ExecuteReader();
                                int szamok_cime = olvasas4.GetOrdinal("CIM");
                                int szamok_hossza = olvasas4.GetOrdinal("IDO");
                                int meret = olvasas4.GetOrdinal("MERET");
                                int bitrata = olvasas4.GetOrdinal("BITRATA");
                                int diszkKod = olvasas4.GetOrdinal("KOD");
                                while (olvasas4.Read())
                                {
                                    string szCim = olvasas4.GetValue(szamok_cime).ToString();
                                    string szHossz = olvasas4.GetValue(szamok_hossza).ToString();
                                    string szMeret = olvasas4.GetValue(meret).ToString();
                                    string szbitrata = olvasas4.GetValue(bitrata).ToString();
                                    string szDiszkKod = olvasas4.GetValue(diszkKod).ToString();
                                    // An empty title or size gets language entry 82. An empty time
                                    // becomes "00:00:00" before IdoVizsgalata, which returns it
                                    // unchanged because it has 8 characters.
                                    if (szCim == "")
                                    {
                                        szCim = Listazo.lang.nyelvt[82];
                                    }
                                    if (szHossz == "")
                                    {
                                        szHossz = "00:00:00";
                                    }
                                    szHossz = IdoVizsgalata(szHossz);
                                    if (szMeret == "")
                                    {
                                        szMeret = Listazo.lang.nyelvt[82];
                                    }
                                    // These limits only warn. The message shows the text and its
                                    // length, and the row is still inserted with the full value.
                                    if (szCim.Length > 200)
                                    {
                                        MessageBox.Show(szCim + " " + Listazo.lang.nyelvt[154] + " 200: (" + szCim.Length + ")");
                                    }
                                    if (szMeret.Length > 100)
                                    {
                                        MessageBox.Show(szMeret + " " + Listazo.lang.nyelvt[154] + " 100: (" + szMeret.Length + ")");
                                    }
                                    if (szbitrata.Length > 20)
                                    {
                                        MessageBox.Show(szbitrata + " " + Listazo.lang.nyelvt[154] + " 20: (" + szbitrata.Length + ")");
                                    }
                                    if (szDiszkKod.Length > 30)
                                    {
                                        MessageBox.Show(szDiszkKod + " " + Listazo.lang.nyelvt[154] + " 30: (" + szDiszkKod.Length + ")");
                                    }
                                    try
                                    {
                                        // The label update is queued before the counter is raised,
                                        // but UpdateFolyamat reads the counter later on the UI
                                        // thread, so the number shown may already include this
                                        // row. Unlike the other inserts, the track insert below
                                        // carries no owner column.
                                        this.folyamat.BeginInvoke(d2, new Object[] { 16 });
                                        aktualisFolyamat++;
                                        OleDbCommand parancs5 = new OleDbCommand("INSERT INTO zene_EloadoAlbum_szamok (zene_EloadoAlbum_primaryKey, szam_cime, szam_hossza, meret, bitrata) VALUES (?, ?, ?, ?, ?)");
                                        parancs5.Parameters.AddWithValue("?", primarykey);
                                        parancs5.Parameters.AddWithValue("?", szCim);
                                        parancs5.Parameters.AddWithValue("?", szHossz);
                                        parancs5.Parameters.AddWithValue("?", szMeret);
                                        parancs5.Parameters.AddWithValue("?", szbitrata);
                                        parancs5.Connection = ujfajl;
                                        parancs5.ExecuteNonQuery();
                                        // The disk code is written to zene_EloadoAlbum by an
                                        // UPDATE that matches zene_EloadoAlbum_szamok_primaryKey
                                        // against primarykey. Every track of an album writes its
                                        // code in turn, so the code of the last track read is the
                                        // one that remains.
                                        parancs5 = new OleDbCommand("UPDATE zene_EloadoAlbum SET diszk_kod = ? where zene_EloadoAlbum_szamok_primaryKey = ?");
                                        parancs5.Parameters.AddWithValue("?", szDiszkKod);
                                        parancs5.Parameters.AddWithValue("?", primarykey);
                                        parancs5.Connection = ujfajl;
                                        parancs5.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(Listazo.lang.nyelvt[152] + " " + ex.Message + "(536. sor)");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(Listazo.lang.nyelvt[153] + " " + ex.Message + "(542. sor)");
                            }
                            primarykey++;
                        }

                    }
                    catch (Exception ex)
                    {
                        // This catch ends the stage without setting ErrorConv, so DoWork goes on
                        // with ValogatasConv.
                        MessageBox.Show(Listazo.lang.nyelvt[165] + " " + ex.Message + "(552. sor)");
                        return;
                    }
                }
            }
            catch
            {
                // Any failure outside the inner catches, such as the count query on a source
                // without a szamok table, sets ErrorConv, and DoWork then runs no further stage.
                ErrorConv = true;
                MessageBox.Show(Listazo.lang.nyelvt[303]);
            }
        }

        /// <summary>
        /// Copies rows from Valogatasok to zene_Valogatasok. ELOADO holds artist and title
        /// together; the text is split at the first eloadoCimElvalasztoKarakter, and in both parts
        /// each eloadoCimCserelendoKarakter becomes a space. Rows that yield no split are handed to
        /// the ValogatasSzetvalasztas dialog.
        /// </summary>
        private void ValogatasConv()
        {
            UpdateDelegate2 d2 = new UpdateDelegate2(UpdateFolyamat);
            aktualisFolyamat = 0;
            // This query runs outside any try, so if it fails the exception leaves DoWork and no
            // later stage runs. The same holds for the count queries of the later stages.
            OleDbCommand parancsValogatasok = new OleDbCommand("select count(ELOADO) as eredmeny from Valogatasok", regifajl);
            OleDbDataReader olvasasValogatasok = parancsValogatasok.ExecuteReader();
            int cimValogatasok = olvasasValogatasok.GetOrdinal("eredmeny");
            while (olvasasValogatasok.Read())
            {
                osszesFolyamat = int.Parse(olvasasValogatasok.GetValue(cimValogatasok).ToString());
            }
            folyamat.BeginInvoke(d2, new Object[] { 17 });
            if (osszesFolyamat != 0)
            {
                try
                {
                    OleDbCommand parancsValogatasok2 = new OleDbCommand("select ELOADO, ALBUM, IDO, BITRATA, MERET, KOD from Valogatasok", regifajl);
                    OleDbDataReader olvasasValogatasok2 = parancsValogatasok2.ExecuteReader();
                    int eloado = olvasasValogatasok2.GetOrdinal("ELOADO");
                    int album = olvasasValogatasok2.GetOrdinal("ALBUM");
                    int ido = olvasasValogatasok2.GetOrdinal("IDO");
                    int bitr = olvasasValogatasok2.GetOrdinal("BITRATA");
                    int meret = olvasasValogatasok2.GetOrdinal("MERET");
                    int kod = olvasasValogatasok2.GetOrdinal("KOD");
                    while (olvasasValogatasok2.Read())
                    {
                        // The fields are cleared for each row so that the previous row's dialog
                        // answers can't carry over.
                        ValogatasEloadoBekeres = "";
                        ValogatasAlbumBekeres = "";
                        ValogatasCimBekeres = "";
                        string eloadoNev = olvasasValogatasok2.GetValue(eloado).ToString();
                        string albumNev = olvasasValogatasok2.GetValue(album).ToString();
                        string idoVal = olvasasValogatasok2.GetValue(ido).ToString();
                        string bitVal = olvasasValogatasok2.GetValue(bitr).ToString();
                        string meretVal = olvasasValogatasok2.GetValue(meret).ToString();
                        string kodV = olvasasValogatasok2.GetValue(kod).ToString();
                        char[] ujItem = new char[1];
                        // Each buffer holds at most 200 characters, one for the part before the
                        // separator and one for the part after it.
                        char[] regiItemB = new char[200];
                        char[] regiItemU = new char[200];
                        string elsoResz = "";
                        string masodikResz = "";
                        // Example with separator "-" and replacement "_": "Some_Band - Song_Name"
                        // gives elsoResz "Some Band" and masodikResz "Song Name". The space before
                        // the "-" and the space after it are both dropped.
                        StringBuilder regiItemm = new StringBuilder(eloadoNev);
                        for (int j = 0; j < regiItemm.Length; j++)
                        {
                            regiItemm.CopyTo(j, ujItem, 0, 1);
                            // Compares one character, as text, with the chosen separator. The
                            // combo boxes offer only "-" and "_", and btnOK_Click requires the two
                            // choices to differ.
                            if (regiItemm[j].ToString() == eloadoCimElvalasztoKarakter.ToString())
                            {
                                regiItemm.CopyTo(0, regiItemB, 0, j);
                                regiItemm.CopyTo(j + 1, regiItemU, 0, regiItemm.Length - j - 1);
                                for (int h = 0; h < j; h++)
                                {
                                    // Only the single character directly before the separator is
                                    // dropped, and only when it is a space. For example, "A  - B"
                                    // keeps one space and gives "A ".
                                    if (h == j - 1 && regiItemB[h].ToString() == " ")
                                    {
                                    }
                                    else
                                    {
                                        if (eloadoCimCserelendoKarakter == regiItemB[h].ToString())
                                        {
                                            elsoResz += " ";
                                        }
                                        else
                                        {
                                            elsoResz += regiItemB[h].ToString();
                                        }
                                    }
                                }
                                for (int h = 0; h < regiItemm.Length - j - 1; h++)
                                {
                                    // In the same way, only the first character after the
                                    // separator is dropped, and only when it is a space.
                                    if (regiItemU[h].ToString() == " " && h == 0)
                                    {
                                    }
                                    else
                                    {
                                        if (eloadoCimCserelendoKarakter == regiItemU[h].ToString())
                                        {
                                            masodikResz += " ";
                                        }
                                        else
                                        {
                                            masodikResz += regiItemU[h].ToString();
                                        }
                                    }
                                }
                                // Setting j to the length ends the scan, so only the first
                                // separator splits the text and later ones stay in masodikResz.
                                // For example, "A - B - C" gives "A" and "B - C".
                                j = regiItemm.Length;
                            }
                        }
                        // Both parts are empty when ELOADO contains no separator. They are also
                        // empty when only spaces surround the separator: " - " gives "" and "".
                        if (elsoResz == "" && masodikResz == "")
                        {
                            EloadoVagyCimNincsMegEgyutt = regiItemm.ToString();

                            // Invoke, unlike BeginInvoke, blocks the worker until the modal dialog
                            // closes on the UI thread. The three fields below are therefore read
                            // only after the user has answered.
                            folyamat.Invoke(new MethodInvoker(delegate
                            {
                                ValogatasSzetvalasztas valaszt = new ValogatasSzetvalasztas();
                                StartPosition = FormStartPosition.CenterScreen;
                                valaszt.ShowDialog();
                                valaszt.Close();
                            }));

                            // The dialog's answers replace the source album as well as the artist
                            // and the title. If none of them is set, all three are inserted as "".
                            albumNev = ValogatasAlbumBekeres;
                            elsoResz = ValogatasEloadoBekeres;
                            masodikResz = ValogatasCimBekeres;
                        }
                        this.folyamat.BeginInvoke(d2, new Object[] { 17 });
                        aktualisFolyamat++;
                        try
                        {
                            OleDbCommand parancsValogatasok3 = new OleDbCommand("INSERT INTO zene_Valogatasok (eloado, album, szam_cime, szam_hossza, meret, bitrata, diszk_kod, tulaj) VALUES (?, ?, ?, ?, ?, ?, ?, ?)");
                            parancsValogatasok3.Parameters.AddWithValue("?", elsoResz);
                            parancsValogatasok3.Parameters.AddWithValue("?", albumNev);
                            parancsValogatasok3.Parameters.AddWithValue("?", masodikResz);
                            // The time is inserted as read, without passing through IdoVizsgalata.
                            parancsValogatasok3.Parameters.AddWithValue("?", idoVal);
                            parancsValogatasok3.Parameters.AddWithValue("?", meretVal);
                            parancsValogatasok3.Parameters.AddWithValue("?", bitVal);
                            parancsValogatasok3.Parameters.AddWithValue("?", kodV);
                            parancsValogatasok3.Parameters.AddWithValue("?", tulajNeve);
                            parancsValogatasok3.Connection = ujfajl;
                            parancsValogatasok3.ExecuteNonQuery();
                            ValogatasEloadoBekeres = "";
                            ValogatasCimBekeres = "";
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Listazo.lang.nyelvt[152] + " " + ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Copies DVD_Filmek to dvd_filmek column for column. Empty optional fields become a single
        /// space and an empty length becomes "00:00:00", while the title is copied even when it is
        /// empty.
        /// </summary>
        private void DVDConv()
        {
            UpdateDelegate2 d2 = new UpdateDelegate2(UpdateFolyamat);
            aktualisFolyamat = 0;
            OleDbCommand parancsDVD = new OleDbCommand("select count(CIM) as eredmeny from DVD_Filmek", regifajl);
            OleDbDataReader olvasasDVD = parancsDVD.ExecuteReader();
            int cimDVD = olvasasDVD.GetOrdinal("eredmeny");
            while (olvasasDVD.Read())
            {
                osszesFolyamat = int.Parse(olvasasDVD.GetValue(cimDVD).ToString());
            }
            folyamat.BeginInvoke(d2, new Object[] { 18 });
            if (osszesFolyamat != 0)
            {
                try
                {
                    OleDbCommand parancsDVD2 = new OleDbCommand("select CIM, EREDETI_CIM, Nyelv, Felirat, db_DVD, Hossz, Stilus from DVD_Filmek", regifajl);
                    OleDbDataReader olvasasDVD2 = parancsDVD2.ExecuteReader();
                    int cim = olvasasDVD2.GetOrdinal("CIM");
                    int eredetiCim = olvasasDVD2.GetOrdinal("EREDETI_CIM");
                    int nyelv = olvasasDVD2.GetOrdinal("Nyelv");
                    int felirat = olvasasDVD2.GetOrdinal("Felirat");
                    int dbDVD = olvasasDVD2.GetOrdinal("db_DVD");
                    int hossz = olvasasDVD2.GetOrdinal("Hossz");
                    int stilus = olvasasDVD2.GetOrdinal("Stilus");
                    while (olvasasDVD2.Read())
                    {
                        string dvdCim = olvasasDVD2.GetValue(cim).ToString();
                        string dvdEredetiCim = olvasasDVD2.GetValue(eredetiCim).ToString();
                        string dvdNyelv = olvasasDVD2.GetValue(nyelv).ToString();
                        string dvdFelirat = olvasasDVD2.GetValue(felirat).ToString();
                        string dvdDvdDarab = olvasasDVD2.GetValue(dbDVD).ToString();
                        string dvdHossz = olvasasDVD2.GetValue(hossz).ToString();
                        string dvdStilus = olvasasDVD2.GetValue(stilus).ToString();
                        // The DivX and VHS stages use the same rule of a space for an empty field
                        // and "00:00:00" for an empty length. The game, program and book stages
                        // use only the space.
                        if (dvdEredetiCim == "") dvdEredetiCim = " ";
                        if (dvdNyelv == "") dvdNyelv = " ";
                        if (dvdFelirat == "") dvdFelirat = " ";
                        if (dvdDvdDarab == "") dvdDvdDarab = " ";
                        // The length is copied as read; unlike in AlbumConv, a 7-character time
                        // isn't padded here.
                        if (dvdHossz == "") dvdHossz = "00:00:00";
                        if (dvdStilus == "") dvdStilus = " ";
                        try
                        {
                            this.folyamat.BeginInvoke(d2, new Object[] { 18 });
                            aktualisFolyamat++;
                            OleDbCommand parancsDVD3 = new OleDbCommand("INSERT INTO dvd_filmek (cim, eredeti_cim, nyelv, felirat, db_dvd, hossz, stilus, tulaj) VALUES (?, ?, ?, ?, ?, ?, ?, ?)");
                            parancsDVD3.Parameters.AddWithValue("?", dvdCim);
                            parancsDVD3.Parameters.AddWithValue("?", dvdEredetiCim);
                            parancsDVD3.Parameters.AddWithValue("?", dvdNyelv);
                            parancsDVD3.Parameters.AddWithValue("?", dvdFelirat);
                            parancsDVD3.Parameters.AddWithValue("?", dvdDvdDarab);
                            parancsDVD3.Parameters.AddWithValue("?", dvdHossz);
                            parancsDVD3.Parameters.AddWithValue("?", dvdStilus);
                            parancsDVD3.Parameters.AddWithValue("?", tulajNeve);
                            parancsDVD3.Connection = ujfajl;
                            parancsDVD3.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Listazo.lang.nyelvt[152] + " " + ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Copies Filmek_videoklippek to divx_filmek. MEGJEGYZES goes to tortenet, Video and Hang
        /// go to VideoCodec and HangCodec, and kod goes to diszk_kod. Every field except the title
        /// gets a space when empty, and the length gets "00:00:00".
        /// </summary>
        private void DivXConv()
        {
            UpdateDelegate2 d2 = new UpdateDelegate2(UpdateFolyamat);
            aktualisFolyamat = 0;
            OleDbCommand parancsDivX = new OleDbCommand("select count(CIM) as eredmeny from Filmek_videoklippek", regifajl);
            OleDbDataReader olvasasDivX = parancsDivX.ExecuteReader();
            int cimDivX = olvasasDivX.GetOrdinal("eredmeny");
            while (olvasasDivX.Read())
            {
                osszesFolyamat = int.Parse(olvasasDivX.GetValue(cimDivX).ToString());
            }
            folyamat.BeginInvoke(d2, new Object[] { 21 });
            if (osszesFolyamat != 0)
            {
                try
                {
                    OleDbCommand parancsDivX2 = new OleDbCommand("select CIM, MEGJEGYZES, Nyelv, Felbontas, MERET, Hossz, Stilus, Video, Hang, kod from Filmek_videoklippek", regifajl);
                    OleDbDataReader olvasasDivX2 = parancsDivX2.ExecuteReader();
                    int cim = olvasasDivX2.GetOrdinal("CIM");
                    int tortenet = olvasasDivX2.GetOrdinal("MEGJEGYZES");
                    int nyelv = olvasasDivX2.GetOrdinal("Nyelv");
                    int felbontas = olvasasDivX2.GetOrdinal("Felbontas");
                    int meret = olvasasDivX2.GetOrdinal("MERET");
                    int hossz = olvasasDivX2.GetOrdinal("Hossz");
                    int stilus = olvasasDivX2.GetOrdinal("Stilus");
                    int vcodec = olvasasDivX2.GetOrdinal("Video");
                    int hcodec = olvasasDivX2.GetOrdinal("Hang");
                    int purpId = olvasasDivX2.GetOrdinal("kod");
                    while (olvasasDivX2.Read())
                    {
                        string divxCim = olvasasDivX2.GetValue(cim).ToString();
                        string divxTortenet = olvasasDivX2.GetValue(tortenet).ToString();
                        string divxNyelv = olvasasDivX2.GetValue(nyelv).ToString();
                        string divxFelbontas = olvasasDivX2.GetValue(felbontas).ToString();
                        string divxMeret = olvasasDivX2.GetValue(meret).ToString();
                        string divxHossz = olvasasDivX2.GetValue(hossz).ToString();
                        string divxStilus = olvasasDivX2.GetValue(stilus).ToString();
                        string divxVcodec = olvasasDivX2.GetValue(vcodec).ToString();
                        string divxHcodec = olvasasDivX2.GetValue(hcodec).ToString();
                        string divxPurp = olvasasDivX2.GetValue(purpId).ToString();

                        if (divxTortenet == "") divxTortenet = " ";
                        if (divxNyelv == "") divxNyelv = " ";
                        if (divxFelbontas == "") divxFelbontas = " ";
                        if (divxMeret == "") divxMeret = " ";
                        if (divxHossz == "") divxHossz = "00:00:00";
                        if (divxStilus == "") divxStilus = " ";
                        if (divxVcodec == "") divxVcodec = " ";
                        if (divxHcodec == "") divxHcodec = " ";
                        if (divxPurp == "") divxPurp = " ";
                        try
                        {
                            this.folyamat.BeginInvoke(d2, new Object[] { 21 });
                            aktualisFolyamat++;
                            OleDbCommand parancsDivX3 = new OleDbCommand("INSERT INTO divx_filmek (cim, tortenet, nyelv, felbontas, meret, hossz, stilus,VideoCodec, HangCodec, diszk_kod, tulaj) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
                            parancsDivX3.Parameters.AddWithValue("?", divxCim);
                            parancsDivX3.Parameters.AddWithValue("?", divxTortenet);
                            parancsDivX3.Parameters.AddWithValue("?", divxNyelv);
                            parancsDivX3.Parameters.AddWithValue("?", divxFelbontas);
                            parancsDivX3.Parameters.AddWithValue("?", divxMeret);
                            parancsDivX3.Parameters.AddWithValue("?", divxHossz);
                            parancsDivX3.Parameters.AddWithValue("?", divxStilus);
                            parancsDivX3.Parameters.AddWithValue("?", divxVcodec);
                            parancsDivX3.Parameters.AddWithValue("?", divxHcodec);
                            parancsDivX3.Parameters.AddWithValue("?", divxPurp);
                            parancsDivX3.Parameters.AddWithValue("?", tulajNeve);
                            parancsDivX3.Connection = ujfajl;
                            parancsDivX3.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Listazo.lang.nyelvt[152] + " " + ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The source and target tables are both named games, but they belong to different files
        /// through regifajl and ujfajl. NEV goes to cim and KOD goes to diszk_kod.
        /// </summary>
        private void JatekConv()
        {
            UpdateDelegate2 d2 = new UpdateDelegate2(UpdateFolyamat);
            aktualisFolyamat = 0;
            OleDbCommand parancsJatekok = new OleDbCommand("select count(NEV) as eredmeny from games", regifajl);
            OleDbDataReader olvasasJatekok = parancsJatekok.ExecuteReader();
            int nevJatek = olvasasJatekok.GetOrdinal("eredmeny");
            while (olvasasJatekok.Read())
            {
                osszesFolyamat = int.Parse(olvasasJatekok.GetValue(nevJatek).ToString());
            }
            folyamat.BeginInvoke(d2, new Object[] { 24 });
            if (osszesFolyamat != 0)
            {
                try
                {
                    OleDbCommand parancsJatekok2 = new OleDbCommand("select NEV, Megjegyzes, MERET, KOD from games", regifajl);
                    OleDbDataReader olvasasJatekok2 = parancsJatekok2.ExecuteReader();
                    int nev = olvasasJatekok2.GetOrdinal("NEV");
                    int megjegyzes = olvasasJatekok2.GetOrdinal("Megjegyzes");
                    int meret = olvasasJatekok2.GetOrdinal("MERET");
                    int kod = olvasasJatekok2.GetOrdinal("KOD");
                    while (olvasasJatekok2.Read())
                    {
                        string jatekNev = olvasasJatekok2.GetValue(nev).ToString();
                        string jatekMegjegyzes = olvasasJatekok2.GetValue(megjegyzes).ToString();
                        string jatekMeret = olvasasJatekok2.GetValue(meret).ToString();
                        string jatekKod = olvasasJatekok2.GetValue(kod).ToString();

                        if (jatekMegjegyzes == "") jatekMegjegyzes = " ";
                        if (jatekMeret == "") jatekMeret = " ";
                        if (jatekKod == "") jatekKod = " ";
                        this.folyamat.BeginInvoke(d2, new Object[] { 24 });
                        aktualisFolyamat++;
                        try
                        {

                            OleDbCommand parancsJatekok3 = new OleDbCommand("INSERT INTO games (cim, megjegyzes, meret, diszk_kod, tulaj) VALUES (?, ?, ?, ?, ?)");
                            parancsJatekok3.Parameters.AddWithValue("?", jatekNev);
                            parancsJatekok3.Parameters.AddWithValue("?", jatekMegjegyzes);
                            parancsJatekok3.Parameters.AddWithValue("?", jatekMeret);
                            parancsJatekok3.Parameters.AddWithValue("?", jatekKod);
                            parancsJatekok3.Parameters.AddWithValue("?", tulajNeve);
                            parancsJatekok3.Connection = ujfajl;
                            parancsJatekok3.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Listazo.lang.nyelvt[152] + " " + ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Copies progs_other to progs, with Programok going to cim. The stage runs only when at
        /// least one Programok value is non-null.
        /// </summary>
        private void ProgramConv()
        {
            UpdateDelegate2 d2 = new UpdateDelegate2(UpdateFolyamat);
            aktualisFolyamat = 0;
            OleDbCommand parancsPrograms = new OleDbCommand("select count(Programok) as eredmeny from progs_other", regifajl);
            OleDbDataReader olvasasPrograms = parancsPrograms.ExecuteReader();
            int programNev = olvasasPrograms.GetOrdinal("eredmeny");
            while (olvasasPrograms.Read())
            {
                osszesFolyamat = int.Parse(olvasasPrograms.GetValue(programNev).ToString());
            }
            folyamat.BeginInvoke(d2, new Object[] { 25 });
            if (osszesFolyamat != 0)
            {
                try
                {
                    OleDbCommand parancsPrograms2 = new OleDbCommand("select Programok, Megjegyzes, MERET, KOD from progs_other", regifajl);
                    OleDbDataReader olvasasPrograms2 = parancsPrograms2.ExecuteReader();
                    int nev = olvasasPrograms2.GetOrdinal("Programok");
                    int megjegyzes = olvasasPrograms2.GetOrdinal("Megjegyzes");
                    int meret = olvasasPrograms2.GetOrdinal("MERET");
                    int kod = olvasasPrograms2.GetOrdinal("KOD");
                    while (olvasasPrograms2.Read())
                    {
                        string prognev = olvasasPrograms2.GetValue(nev).ToString();
                        string progMegjegyzes = olvasasPrograms2.GetValue(megjegyzes).ToString();
                        string progoMeret = olvasasPrograms2.GetValue(meret).ToString();
                        string progKod = olvasasPrograms2.GetValue(kod).ToString();
                        if (progMegjegyzes == "") progMegjegyzes = " ";
                        if (progoMeret == "") progoMeret = " ";
                        if (progKod == "") progKod = " ";
                        this.folyamat.BeginInvoke(d2, new Object[] { 25 });
                        aktualisFolyamat++;
                        try
                        {

                            OleDbCommand parancsPrograms3 = new OleDbCommand("INSERT INTO progs (cim, megjegyzes, meret, diszk_kod, tulaj) VALUES (?, ?, ?, ?, ?)");
                            parancsPrograms3.Parameters.AddWithValue("?", prognev);
                            parancsPrograms3.Parameters.AddWithValue("?", progMegjegyzes);
                            parancsPrograms3.Parameters.AddWithValue("?", progoMeret);
                            parancsPrograms3.Parameters.AddWithValue("?", progKod);
                            parancsPrograms3.Parameters.AddWithValue("?", tulajNeve);
                            parancsPrograms3.Connection = ujfajl;
                            parancsPrograms3.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Listazo.lang.nyelvt[152] + " " + ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Copies vhs to VHS_filmek. The hang column goes to nyelv and kod goes to VHS_kod.
        /// </summary>
        private void VHSConv()
        {
            UpdateDelegate2 d2 = new UpdateDelegate2(UpdateFolyamat);
            aktualisFolyamat = 0;
            OleDbCommand parancsVHS = new OleDbCommand("select count(cim) as eredmeny from vhs", regifajl);
            OleDbDataReader olvasasVHS = parancsVHS.ExecuteReader();
            int cimVHS = olvasasVHS.GetOrdinal("eredmeny");
            while (olvasasVHS.Read())
            {
                osszesFolyamat = int.Parse(olvasasVHS.GetValue(cimVHS).ToString());
            }
            folyamat.BeginInvoke(d2, new Object[] { 26 });
            if (osszesFolyamat != 0)
            {
                try
                {
                    OleDbCommand parancsVHS2 = new OleDbCommand("select cim, Eredeti_cim, hang, hossz, kod from vhs", regifajl);
                    OleDbDataReader olvasasVHS2 = parancsVHS2.ExecuteReader();
                    int cim = olvasasVHS2.GetOrdinal("cim");
                    int eredetiCim = olvasasVHS2.GetOrdinal("Eredeti_cim");
                    int hang = olvasasVHS2.GetOrdinal("hang");
                    int hossz = olvasasVHS2.GetOrdinal("hossz");
                    int kod = olvasasVHS2.GetOrdinal("kod");
                    while (olvasasVHS2.Read())
                    {
                        string vhsCim = olvasasVHS2.GetValue(cim).ToString();
                        string vhsEredetiCim = olvasasVHS2.GetValue(eredetiCim).ToString();
                        string vhsHang = olvasasVHS2.GetValue(hang).ToString();
                        string vhsHossz = olvasasVHS2.GetValue(hossz).ToString();
                        string vhsKazetta = olvasasVHS2.GetValue(kod).ToString();
                        if (vhsEredetiCim == "") vhsEredetiCim = " ";
                        if (vhsHang == "") vhsHang = " ";
                        if (vhsHossz == "") vhsHossz = "00:00:00";
                        if (vhsKazetta == "") vhsKazetta = " ";

                        this.folyamat.BeginInvoke(d2, new Object[] { 26 });
                        aktualisFolyamat++;
                        try
                        {

                            OleDbCommand parancsVHS3 = new OleDbCommand("INSERT INTO VHS_filmek (cim, eredeti_cim, nyelv, hossz, VHS_kod, tulaj) VALUES (?, ?, ?, ?, ?, ?)");
                            parancsVHS3.Parameters.AddWithValue("?", vhsCim);
                            parancsVHS3.Parameters.AddWithValue("?", vhsEredetiCim);
                            parancsVHS3.Parameters.AddWithValue("?", vhsHang);
                            parancsVHS3.Parameters.AddWithValue("?", vhsHossz);
                            parancsVHS3.Parameters.AddWithValue("?", vhsKazetta);
                            parancsVHS3.Parameters.AddWithValue("?", tulajNeve);
                            parancsVHS3.Connection = ujfajl;
                            parancsVHS3.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Listazo.lang.nyelvt[152] + " " + ex.Message);
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// This is the last stage: it copies konyv to the target's konyv table, with szerzo going
        /// to iro, and then closes both connections.
        /// </summary>
        private void KonyvConv()
        {
            UpdateDelegate2 d2 = new UpdateDelegate2(UpdateFolyamat);
            aktualisFolyamat = 0;
            OleDbCommand parancsKonyv = new OleDbCommand("select count(cim) as eredmeny from konyv", regifajl);
            OleDbDataReader olvasasKonyv = parancsKonyv.ExecuteReader();
            int cimKonyv = olvasasKonyv.GetOrdinal("eredmeny");
            while (olvasasKonyv.Read())
            {
                osszesFolyamat = int.Parse(olvasasKonyv.GetValue(cimKonyv).ToString());
            }
            folyamat.BeginInvoke(d2, new Object[] { 27 });
            if (osszesFolyamat != 0)
            {
                try
                {
                    OleDbCommand parancsKonyv2 = new OleDbCommand("select szerzo, cim, oldal, kiadas_eve, sorozat_resze from konyv", regifajl);
                    OleDbDataReader olvasasKonyv2 = parancsKonyv2.ExecuteReader();
                    int szerzo = olvasasKonyv2.GetOrdinal("szerzo");
                    int cim = olvasasKonyv2.GetOrdinal("cim");
                    int oldal = olvasasKonyv2.GetOrdinal("oldal");
                    int kiadasEve = olvasasKonyv2.GetOrdinal("kiadas_eve");
                    int sorozatResze = olvasasKonyv2.GetOrdinal("sorozat_resze");
                    while (olvasasKonyv2.Read())
                    {
                        // The author and the title are copied as read; only page count, year and
                        // series part get a space when empty.
                        string konyvSzerzo = olvasasKonyv2.GetValue(szerzo).ToString();
                        string konyvCim = olvasasKonyv2.GetValue(cim).ToString();
                        string konyvOldal = olvasasKonyv2.GetValue(oldal).ToString();
                        string konyvKiadasEve = olvasasKonyv2.GetValue(kiadasEve).ToString();
                        string konyvSorozatResze = olvasasKonyv2.GetValue(sorozatResze).ToString();
                        if (konyvOldal == "") konyvOldal = " ";
                        if (konyvKiadasEve == "") konyvKiadasEve = " ";
                        if (konyvSorozatResze == "") konyvSorozatResze = " ";
                        this.folyamat.BeginInvoke(d2, new Object[] { 27 });
                        aktualisFolyamat++;
                        try
                        {

                            OleDbCommand parancsKonyv3 = new OleDbCommand("INSERT INTO konyv (iro, cim, oldal, kiadas_eve, sorozat_resze, tulaj) VALUES (?, ?, ?, ?, ?, ?)");
                            parancsKonyv3.Parameters.AddWithValue("?", konyvSzerzo);
                            parancsKonyv3.Parameters.AddWithValue("?", konyvCim);
                            parancsKonyv3.Parameters.AddWithValue("?", konyvOldal);
                            parancsKonyv3.Parameters.AddWithValue("?", konyvKiadasEve);
                            parancsKonyv3.Parameters.AddWithValue("?", konyvSorozatResze);
                            parancsKonyv3.Parameters.AddWithValue("?", tulajNeve);
                            parancsKonyv3.Connection = ujfajl;
                            parancsKonyv3.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Listazo.lang.nyelvt[152] + " " + ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            // Closing and disposing happens here only when the run reaches this last stage. After
            // a cancel or an earlier stop the connections stay open until
            // hatterSzal_RunWorkerCompleted closes them. The catch repeats the same calls.
            try
            {
                regifajl.Close();
                regifajl.Dispose();
            }
            catch
            {
                regifajl.Close();
                regifajl.Dispose();
            }
            try
            {
                ujfajl.Close();
                ujfajl.Dispose();
            }
            catch
            {
                ujfajl.Close();
                ujfajl.Dispose();
            }
            // The forced collection and the wait for pending finalizers run on the worker thread,
            // after the dispose and before DoWork shows the completion message.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion

        #region Escape kilépés

        /// <summary>
        /// Escape closes the form directly, without the last-opened bookkeeping of btnMegse_Click.
        /// While the worker runs, it only requests cancellation, as btnMegse_Click does, so the form
        /// stays until the run ends.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                if (hatterSzal.IsBusy)
                    hatterSzal.CancelAsync();
                else
                    this.Close();
                // Returning true marks Escape as handled, so base processing, including any
                // default or cancel button handling, doesn't act on it.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        #region Elérési út
        /// <summary>
        /// Leave handler shared by both path boxes. files.files.PathCheck checks the text for the
        /// field named in partName and reports back through name and newPath. Empty text is
        /// skipped, so clearing a box shows no message.
        /// </summary>
        private void txtBx_Leave(object sender, EventArgs e)
        {
            TextBox txtBx = sender as TextBox;
            if (txtBx.Text != "")
            {
                string partName="";
                // Any box other than txtBxMegnyitando counts as the target. InitializeComponent
                // wires only the two path boxes to this handler.
                if(txtBx.Name == "txtBxMegnyitando")
                    partName="txtBxMegnyitando";
                else
                    partName="txtBxMentendo";


                bool ok;
                int name;
                string newPath;
                ok = files.files.PathCheck(txtBx.Text, partName, out name, out newPath);

                if (!ok)
                {
                    txtBx.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
                    // name selects the message. 261 shows that language entry alone, while 49 and
                    // 50 show entry 234 together with the caption of the source or target field.
                    // Any other value only colors the box.
                    if (name == 261)
                    {
                        MessageBox.Show(Listazo.lang.nyelvt[261]);
                    }
                    else if (name == 49)
                    {
                        MessageBox.Show(Listazo.lang.nyelvt[234] + ":\n" + Listazo.lang.nyelvt[49], Listazo.lang.nyelvt[141]);
                    }
                    else if (name == 50)
                    {
                        MessageBox.Show(Listazo.lang.nyelvt[234] + ":\n" + Listazo.lang.nyelvt[50], Listazo.lang.nyelvt[141]);
                    }
                }
                else
                {
                    // On success, a non-empty newPath replaces the typed text. The normal color
                    // comes back only when name is 0.
                    if (newPath != "") txtBx.Text = newPath;
                    if (name==0)
                        txtBx.BackColor = Color.FromArgb(int.Parse(files.files.TextBxBackColor));
                }
            }
        }
        #endregion
        /// <summary>
        /// Mirrors the constructor: an empty owner box gets the error color, and any text brings
        /// back the stored text box color. The check is only visual; btnOK_Click doesn't require an
        /// owner, so an empty tulajNeve is inserted as it is.
        /// </summary>
        private void txtBxTulaj_TextChanged(object sender, EventArgs e)
        {
            if (txtBxTulaj.Text == "")
            {
                txtBxTulaj.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            }
            else
            {
                txtBxTulaj.BackColor = Color.FromArgb(int.Parse(files.files.TextBxBackColor));
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMegnyitando = new System.Windows.Forms.Label();
            this.lblElvalasztojel = new System.Windows.Forms.Label();
            this.lblMentendo = new System.Windows.Forms.Label();
            this.lblCsereles = new System.Windows.Forms.Label();
            this.folyamat = new System.Windows.Forms.Label();
            this.txtBxMegnyitando = new System.Windows.Forms.TextBox();
            this.txtBxMentendo = new System.Windows.Forms.TextBox();
            this.cmbBxElvalasztojel = new System.Windows.Forms.ComboBox();
            this.cmbBxCsereles = new System.Windows.Forms.ComboBox();
            this.btnMegnyitando = new System.Windows.Forms.Button();
            this.btnMentendo = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnMegse = new System.Windows.Forms.Button();
            this.txtBxTulaj = new System.Windows.Forms.TextBox();
            this.lblTulaj = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMegnyitando
            // 
            this.lblMegnyitando.AutoSize = true;
            this.lblMegnyitando.Location = new System.Drawing.Point(20, 15);
            this.lblMegnyitando.Name = "lblMegnyitando";
            this.lblMegnyitando.Size = new System.Drawing.Size(78, 13);
            this.lblMegnyitando.TabIndex = 0;
            this.lblMegnyitando.Text = "lblMegnyitando";
            // 
            // lblElvalasztojel
            // 
            this.lblElvalasztojel.AutoSize = true;
            this.lblElvalasztojel.Location = new System.Drawing.Point(320, 15);
            this.lblElvalasztojel.Name = "lblElvalasztojel";
            this.lblElvalasztojel.Size = new System.Drawing.Size(75, 13);
            this.lblElvalasztojel.TabIndex = 1;
            this.lblElvalasztojel.Text = "lblElvalasztojel";
            // 
            // lblMentendo
            // 
            this.lblMentendo.AutoSize = true;
            this.lblMentendo.Location = new System.Drawing.Point(20, 75);
            this.lblMentendo.Name = "lblMentendo";
            this.lblMentendo.Size = new System.Drawing.Size(65, 13);
            this.lblMentendo.TabIndex = 2;
            this.lblMentendo.Text = "lblMentendo";
            // 
            // lblCsereles
            // 
            this.lblCsereles.AutoSize = true;
            this.lblCsereles.Location = new System.Drawing.Point(320, 75);
            this.lblCsereles.Name = "lblCsereles";
            this.lblCsereles.Size = new System.Drawing.Size(57, 13);
            this.lblCsereles.TabIndex = 3;
            this.lblCsereles.Text = "lblCsereles";
            // 
            // folyamat
            // 
            this.folyamat.Location = new System.Drawing.Point(284, 189);
            this.folyamat.Name = "folyamat";
            this.folyamat.Size = new System.Drawing.Size(46, 13);
            this.folyamat.TabIndex = 4;
            this.folyamat.Text = "folyamat";
            this.folyamat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBxMegnyitando
            // 
            this.txtBxMegnyitando.Location = new System.Drawing.Point(20, 40);
            this.txtBxMegnyitando.Name = "txtBxMegnyitando";
            this.txtBxMegnyitando.Size = new System.Drawing.Size(210, 20);
            this.txtBxMegnyitando.TabIndex = 1;
            this.txtBxMegnyitando.Leave += new System.EventHandler(this.txtBx_Leave);
            // 
            // txtBxMentendo
            // 
            this.txtBxMentendo.Location = new System.Drawing.Point(19, 100);
            this.txtBxMentendo.Name = "txtBxMentendo";
            this.txtBxMentendo.Size = new System.Drawing.Size(210, 20);
            this.txtBxMentendo.TabIndex = 3;
            this.txtBxMentendo.Leave += new System.EventHandler(this.txtBx_Leave);
            // 
            // cmbBxElvalasztojel
            // 
            this.cmbBxElvalasztojel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBxElvalasztojel.FormattingEnabled = true;
            this.cmbBxElvalasztojel.Items.AddRange(new object[] {
            "-",
            "_"});
            this.cmbBxElvalasztojel.Location = new System.Drawing.Point(430, 40);
            this.cmbBxElvalasztojel.Name = "cmbBxElvalasztojel";
            this.cmbBxElvalasztojel.Size = new System.Drawing.Size(121, 21);
            this.cmbBxElvalasztojel.TabIndex = 5;
            // 
            // cmbBxCsereles
            // 
            this.cmbBxCsereles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBxCsereles.FormattingEnabled = true;
            this.cmbBxCsereles.Items.AddRange(new object[] {
            "-",
            "_"});
            this.cmbBxCsereles.Location = new System.Drawing.Point(430, 100);
            this.cmbBxCsereles.Name = "cmbBxCsereles";
            this.cmbBxCsereles.Size = new System.Drawing.Size(121, 21);
            this.cmbBxCsereles.TabIndex = 6;
            // 
            // btnMegnyitando
            // 
            this.btnMegnyitando.Location = new System.Drawing.Point(250, 40);
            this.btnMegnyitando.Name = "btnMegnyitando";
            this.btnMegnyitando.Size = new System.Drawing.Size(28, 23);
            this.btnMegnyitando.TabIndex = 2;
            this.btnMegnyitando.Text = "...";
            this.btnMegnyitando.UseVisualStyleBackColor = true;
            this.btnMegnyitando.Click += new System.EventHandler(this.megnyitando_Click);
            // 
            // btnMentendo
            // 
            this.btnMentendo.Location = new System.Drawing.Point(250, 100);
            this.btnMentendo.Name = "btnMentendo";
            this.btnMentendo.Size = new System.Drawing.Size(28, 23);
            this.btnMentendo.TabIndex = 4;
            this.btnMentendo.Text = "...";
            this.btnMentendo.UseVisualStyleBackColor = true;
            this.btnMentendo.Click += new System.EventHandler(this.mentendo_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 215);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(575, 23);
            this.progressBar1.TabIndex = 13;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(384, 252);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegse
            // 
            this.btnMegse.Location = new System.Drawing.Point(485, 252);
            this.btnMegse.Name = "btnMegse";
            this.btnMegse.Size = new System.Drawing.Size(75, 23);
            this.btnMegse.TabIndex = 8;
            this.btnMegse.Text = "btnMegse";
            this.btnMegse.UseVisualStyleBackColor = true;
            this.btnMegse.Click += new System.EventHandler(this.btnMegse_Click);
            // 
            // txtBxTulaj
            // 
            this.txtBxTulaj.Location = new System.Drawing.Point(22, 160);
            this.txtBxTulaj.Name = "txtBxTulaj";
            this.txtBxTulaj.Size = new System.Drawing.Size(210, 20);
            this.txtBxTulaj.TabIndex = 15;
            this.txtBxTulaj.TextChanged += new System.EventHandler(this.txtBxTulaj_TextChanged);
            // 
            // lblTulaj
            // 
            this.lblTulaj.AutoSize = true;
            this.lblTulaj.Location = new System.Drawing.Point(22, 135);
            this.lblTulaj.Name = "lblTulaj";
            this.lblTulaj.Size = new System.Drawing.Size(40, 13);
            this.lblTulaj.TabIndex = 14;
            this.lblTulaj.Text = "lblTulaj";
            // 
            // Conv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 286);
            this.Controls.Add(this.txtBxTulaj);
            this.Controls.Add(this.lblTulaj);
            this.Controls.Add(this.btnMegse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnMentendo);
            this.Controls.Add(this.btnMegnyitando);
            this.Controls.Add(this.cmbBxCsereles);
            this.Controls.Add(this.cmbBxElvalasztojel);
            this.Controls.Add(this.txtBxMentendo);
            this.Controls.Add(this.txtBxMegnyitando);
            this.Controls.Add(this.folyamat);
            this.Controls.Add(this.lblCsereles);
            this.Controls.Add(this.lblMentendo);
            this.Controls.Add(this.lblElvalasztojel);
            this.Controls.Add(this.lblMegnyitando);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(615, 325);
            this.MinimumSize = new System.Drawing.Size(615, 325);
            this.Name = "Conv";
            this.ShowIcon = false;
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
