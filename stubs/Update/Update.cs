// Stand-in for the product's updater, Update.exe, which Help > Update starts from the program
// folder. The real one talks to the maker's update server, which is not available here. This one
// shows the installed versions that the program wrote at its start into Update\version.ini (or
// betaversion.ini), and says that no update server is available.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Update
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Frissites(AppDomain.CurrentDomain.BaseDirectory));
        }
    }

    public class Frissites : Form
    {
        public const string NincsSzerver = "Nincs elérhető frissítési szerver. / No update server is available.";

        public Frissites(string programKonyvtar)
        {
            Text = "Update";
            ClientSize = new Size(460, 360);
            StartPosition = FormStartPosition.CenterScreen;
            var verziok = new TextBox { Name = "txtBxVerziok", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            verziok.SetBounds(12, 12, 436, 270);
            verziok.Text = TelepitettVerziok(Path.Combine(programKonyvtar, "Update"));
            var uzenet = new Label { Name = "lblUzenet", Text = NincsSzerver, AutoSize = false };
            uzenet.SetBounds(12, 290, 436, 30);
            var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(373, 325, 75, 25);
            ok.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { verziok, uzenet, ok });
            AcceptButton = ok;
        }

        /// <summary>The [section] key=value lines of version.ini and betaversion.ini, as they are.</summary>
        public static string TelepitettVerziok(string updateKonyvtar)
        {
            var sb = new StringBuilder();
            foreach (string nev in new[] { "version.ini", "betaversion.ini" })
            {
                string fajl = Path.Combine(updateKonyvtar, nev);
                if (!File.Exists(fajl))
                    continue;
                sb.AppendLine(nev + ":");
                foreach (string sor in File.ReadAllLines(fajl))
                    if (sor.Trim() != "")
                        sb.AppendLine("  " + sor.Trim());
            }
            return sb.Length > 0 ? sb.ToString() : "Update\\version.ini ?";
        }
    }
}
