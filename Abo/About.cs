/*
 * Shows a fixed-size about dialog whose captions are read from the shared language table
 * Listazo.lang.nyelvt and whose version text depends on files.files.VeglegesVerzio. Clicking a
 * link passes a web or mailto address to the shell through Process.Start. The OK button and the
 * Escape key both close the form.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using files;
using System.Diagnostics;

namespace Abo
{
  public partial class About:Form
  {
    public About()
    {
      // This must run before NyelvbeallitNevjegy, because that method writes to labels that only
      // exist once this call has created them.
      InitializeComponent();
      NyelvbeallitNevjegy();
      SizeGripStyle = SizeGripStyle.Hide;
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      StartPosition = FormStartPosition.CenterScreen;
    }
    public static string Verzio()
    {
      Version v = Assembly.GetExecutingAssembly().GetName().Version;
      return v.Revision.ToString();
    }

    public void NyelvbeallitNevjegy()
    {
      Text = Listazo.lang.nyelvt[14];
      lblKeszito.Text  = Listazo.lang.nyelvt[37] + ":";
      lblEmail.Text    = Listazo.lang.nyelvt[38] + ":";
      lblWeb.Text      = Listazo.lang.nyelvt[39] + ":";
      lblVerzio.Text   = Listazo.lang.nyelvt[40] + ":";
      lblIkonok.Text   = Listazo.lang.nyelvt[41] + ":";
      lblJogok.Text    = Listazo.lang.nyelvt[42];
      lblKoszonet.Text = Listazo.lang.nyelvt[43];
      // The version label reads "2.0" when the flag is set and "2.0 beta" otherwise.
      if (files.files.VeglegesVerzio)
      {
        lblVerzioSzoveg.Text = "2.0";
      }
      else
      {
        lblVerzioSzoveg.Text = "2.0 beta";
      }

    }

    private void btnBezar_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void LinkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      ProcessStartInfo proba = new ProcessStartInfo("http://homepage.example");
            Process.Start(proba);
    }

    private void LinkEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {

      Process.Start("mailto:author@homepage.example");
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {

      switch (keyData)
      {
        // Returning true marks Escape as handled after closing, and any other key falls through to
        // the base handling.
        case Keys.Escape:
          Close();
          return (true);
        default:
          break;
      }

      return (base.ProcessCmdKey(ref msg, keyData));
    }

    private void LinkMediaInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Process.Start("https://mediaarea.net/en/MediaInfo");
    }
  }
}
