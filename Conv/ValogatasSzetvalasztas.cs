/*
 * Asks for the artist, album and title of one compilation entry whose text has no separator. The
 * title box starts out holding Conv.EloadoVagyCimNincsMegEgyutt. However the window closes,
 * FormClosing copies the three boxes into Conv's static fields, so the values are set once the
 * form has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Conv
{
    /// <summary>
    /// Válogatás szétválasztása: ha a régi lista "előadó - cím" szövegében nincs elválasztó, a
    /// felhasználó adja meg az előadót, az albumot és a címet. Az eredmény a Conv statikus
    /// mezőibe kerül (ValogatasEloadoBekeres, ValogatasAlbumBekeres, ValogatasCimBekeres).
    /// </summary>
    public class ValogatasSzetvalasztas : Form
    {
        private Label lblEgyutt;
        private TextBox txtBxEloado;
        private TextBox txtBxAlbum;
        private TextBox txtBxCim;
        private Button btnOK;

        public ValogatasSzetvalasztas()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblEgyutt = new Label();
            this.txtBxEloado = new TextBox();
            this.txtBxAlbum = new TextBox();
            this.txtBxCim = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lblEgyutt.Name = "lblEgyutt";
            this.lblEgyutt.Text = Conv.EloadoVagyCimNincsMegEgyutt;
            this.lblEgyutt.SetBounds(12, 12, 420, 30);
            this.Controls.Add(this.lblEgyutt);
            int y = 50;
            foreach (object[] sor in new object[][] {
                new object[] { txtBxEloado, "txtBxEloado", Listazo.lang.nyelvt[65] },
                new object[] { txtBxAlbum, "txtBxAlbum", Listazo.lang.nyelvt[66] },
                new object[] { txtBxCim, "txtBxCim", Listazo.lang.nyelvt[67] } })
            {
                Label felirat = new Label();
                felirat.Text = sor[2] + ":";
                felirat.SetBounds(12, y + 3, 130, 15);
                TextBox mezo = (TextBox)sor[0];
                mezo.Name = (string)sor[1];
                mezo.SetBounds(145, y, 287, 21);
                this.Controls.Add(felirat);
                this.Controls.Add(mezo);
                y += 30;
            }
            this.txtBxCim.Text = Conv.EloadoVagyCimNincsMegEgyutt;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.SetBounds(357, y + 5, 75, 25);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Controls.Add(this.btnOK);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(444, y + 42);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "ValogatasSzetvalasztas";
            this.Text = Listazo.lang.nyelvt[18];
            this.FormClosing += new FormClosingEventHandler(this.ValogatasSzetvalasztas_FormClosing);
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which stores the texts. Enter does the same, because btnOK
            // is the AcceptButton.
            this.Close();
        }

        /// <summary>
        /// Bezáráskor (OK vagy ablak bezárása) a beírt adatok kerülnek a konvertálásba.
        /// </summary>
        private void ValogatasSzetvalasztas_FormClosing(object sender, FormClosingEventArgs e)
        {
            Conv.ValogatasEloadoBekeres = txtBxEloado.Text;
            Conv.ValogatasAlbumBekeres = txtBxAlbum.Text;
            Conv.ValogatasCimBekeres = txtBxCim.Text;
        }
    }
}
