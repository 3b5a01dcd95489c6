/*
 * Starts the Windows Forms message loop with the about dialog as the main form, so the process
 * ends when it closes.
 */
using System;
using System.Windows.Forms;

namespace Abo
{
  static class Program
  {
    /// <summary>
    /// Az alkalmazás belépési pontja.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new About());
      
    }
    
  }
}
