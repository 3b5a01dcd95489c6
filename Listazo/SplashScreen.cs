/*
 * Shows a borderless, centred window with the program name and the assembly version. On Load it
 * starts a 1500 ms WinForms timer. The first tick stops the timer and closes the window.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Listazo
{
    /// <summary>
    /// Indítóképernyő: a nyelvi fájl betöltése előtt jelenik meg, ezért a szövegei nem a
    /// nyelvi fájlból jönnek. Magától bezárul.
    /// </summary>
    public class SplashScreen : Form
    {
        private Label lblNev;
        private Label lblVerzio;
        private Timer idozito;

        public SplashScreen()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblNev = new Label();
            this.lblVerzio = new Label();
            this.idozito = new Timer();
            this.SuspendLayout();
            this.lblNev.Font = new Font("Monotype Corsiva", 27.75F, FontStyle.Italic);
            this.lblNev.Text = "Listázó";
            this.lblNev.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNev.SetBounds(0, 40, 400, 60);
            this.lblVerzio.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.lblVerzio.TextAlign = ContentAlignment.MiddleCenter;
            this.lblVerzio.SetBounds(0, 110, 400, 20);
            this.idozito.Interval = 1500;
            this.idozito.Tick += new EventHandler(this.idozito_Tick);
            this.ClientSize = new Size(400, 170);
            this.Controls.Add(this.lblNev);
            this.Controls.Add(this.lblVerzio);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.Name = "SplashScreen";
            this.Load += new EventHandler(this.SplashScreen_Load);
            this.ResumeLayout(false);
        }

        private void SplashScreen_Load(object sender, EventArgs e)
        {
            idozito.Start();
        }

        private void idozito_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that it raises no further Tick while the form is
            // closing.
            idozito.Stop();
            this.Close();
        }
    }
}
