/*
 * Builds the About dialog. After the designer creates the controls, it replaces texts from
 * lang.nyelvt, adds a beta marker, centers the two link rows and applies a color scheme stored in
 * files.files. The color step reads and writes the same static strings, so the first run seeds
 * them with this form's defaults. Each link handler passes a fixed URL or mailto address to
 * Process.Start, and both the OK button and Escape close the form.
 */
using files;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Listazo
{
    public partial class About : Form
    {
        /// <summary>
        /// Replaces the whole banner text, so setting it after construction drops the " beta"
        /// suffix added in NyelvbeallitNevjegy.
        /// </summary>
        public string OlvasasVerzioBeallitas
        {
            set
            {
                lblListazoNameVersion.Text = value;
            }
        }

        public About()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites designer texts and then reads
            // the resulting AutoSize widths to place the link rows.
            NyelvbeallitNevjegy();
            SizeGripStyle = SizeGripStyle.Hide;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            // Parenting the label to the picture box makes Transparent show the picture behind it.
            // Since picBxCDs sits at (0,0), the label's coordinates do not change.
            lblListazoNameVersion.Parent = picBxCDs;
            lblListazoNameVersion.BackColor = Color.Transparent;
            SetColors();
        }

        /// <summary>
        /// Beállítja a Szín séma beállításait
        /// </summary>
        private void SetColors()
        {
            // Each stored color is an ARGB integer held as a string. An empty string is seeded
            // from the current color; any other value is parsed and applied, and Int32.Parse
            // throws on a non-numeric value. The button entries are seeded from Control defaults,
            // not from btnOK's own colors.
            if (files.files.WinBackColor == "") files.files.WinBackColor = this.BackColor.ToArgb().ToString(); else this.BackColor = Color.FromArgb(Int32.Parse(files.files.WinBackColor));
            if (files.files.WinForeColor == "") files.files.WinForeColor = this.ForeColor.ToArgb().ToString(); else this.ForeColor = Color.FromArgb(Int32.Parse(files.files.WinForeColor));
            if (files.files.ButtonBackColor == "") files.files.ButtonBackColor = Control.DefaultBackColor.ToArgb().ToString(); else { btnOK.BackColor = Color.FromArgb(Int32.Parse(files.files.ButtonBackColor)); }
            if (files.files.ButtonForeColor == "") files.files.ButtonForeColor = Control.DefaultForeColor.ToArgb().ToString(); else { btnOK.ForeColor = Color.FromArgb(Int32.Parse(files.files.ButtonForeColor)); }
        }

        public static string Verzio() {
            Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            return v.Revision.ToString();
        }

        /// <summary>
        /// Ha van kiválasztva nyelv és van nyelv fájl akkor az alapértékek helyett belépésnél azokat a beállításokat veszi
        /// </summary>
        private void NyelvbeallitNevjegy()
        {
            this.Text = lang.nyelvt[14];
            lblKoszonet.Text = lang.nyelvt[43];
            // Appends to the designer text "Listázó 2007-2019 " instead of replacing it.
            lblListazoEvek.Text += lang.nyelvt[42];
            if (!files.files.VeglegesVerzio)
            {
                lblListazoNameVersion.Text += " beta";
            }

            // Centers the first row. It sums the widths of its seven controls into w and starts at
            // X = (ClientSize.Width - w) / 2; each control then follows the previous one on the
            // same Y. For example, a client width of 784 and w = 584 put the row's start at X =
            // 100.
            int w = lblSolmevoZenrelor.Width + lblElvalaszto1.Width + linklblEmail.Width + lblElvalaszto2.Width + LinklblWebsite.Width + lblElvalaszto3.Width + linklblFacebook.Width;
            lblSolmevoZenrelor.Location = new Point((this.ClientSize.Width - w)/ 2, lblSolmevoZenrelor.Location.Y);
            lblElvalaszto1.Location = new Point(lblSolmevoZenrelor.Location.X + lblSolmevoZenrelor.Width, lblSolmevoZenrelor.Location.Y);
            linklblEmail.Location = new Point(lblElvalaszto1.Location.X + lblElvalaszto1.Width, lblSolmevoZenrelor.Location.Y);
            lblElvalaszto2.Location = new Point(linklblEmail.Location.X + linklblEmail.Width, lblSolmevoZenrelor.Location.Y);
            LinklblWebsite.Location = new Point(lblElvalaszto2.Location.X + lblElvalaszto2.Width, lblSolmevoZenrelor.Location.Y);
            lblElvalaszto3.Location = new Point(LinklblWebsite.Location.X + LinklblWebsite.Width, lblSolmevoZenrelor.Location.Y);
            linklblFacebook.Location = new Point(lblElvalaszto3.Location.X + lblElvalaszto3.Width, lblSolmevoZenrelor.Location.Y);

            // Centers the second row the same way, but against the form's outer Width, which
            // includes the border.
            w = lblKoszonet.Width  + lblElvalaszto21.Width + linklblFenreVia.Width + lblElvalaszto22.Width + LinklblMediaInfo.Width;
            lblKoszonet.Location = new Point((this.Width - w) / 2, lblKoszonet.Location.Y);
            lblElvalaszto21.Location = new Point(lblKoszonet.Location.X + lblKoszonet.Width, lblKoszonet.Location.Y);
            linklblFenreVia.Location = new Point(lblElvalaszto21.Location.X + lblElvalaszto21.Width, lblKoszonet.Location.Y);
            lblElvalaszto22.Location = new Point(linklblFenreVia.Location.X + linklblFenreVia.Width, lblKoszonet.Location.Y);
            LinklblMediaInfo.Location = new Point(lblElvalaszto22.Location.X + lblElvalaszto22.Width, lblKoszonet.Location.Y);

            lblListazoEvek.Location = new Point((this.ClientSize.Width - this.lblListazoEvek.Width)/2, lblListazoEvek.Location.Y);
        }

        private void btnBezar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Megnyitja a LISTÁZÓ weblapját.
        /// </summary>
        private void LinkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo ps = new ProcessStartInfo("http://program-site.example");
            Process.Start(ps);
        }

        /// <summary>
        /// Elindítja a levelező programot.
        /// </summary>
        private void LinkEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:contact@program-mail.example");
        }

        /// <summary>
        /// ESC lenyomása esetén bezárja az ablakot.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Escape as handled so it goes no further. Other keys fall
            // through to the base handling.
            if (keyData == (Keys.Escape))
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void LinkMediaInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://mediaarea.net/en/MediaInfo");
        }

        private void linkFacebook_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo ps = new ProcessStartInfo("https://www.facebook.com/sample.page/");
            Process.Start(ps);
        }
        private void linkFenreVia_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ProcessStartInfo ps = new ProcessStartInfo("http://helper-studio.example");
            Process.Start(ps);
        }
    }
}
