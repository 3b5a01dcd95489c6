/*
 * Shows one record's values as rows of caption and value labels in a fixed dialog, beside a
 * picture box that steps through up to four image paths. The constructor stores the caller's value
 * array, then MegjelenitesnyelvBeallit sets the title and captions from lang.nyelvt for the given
 * tab string, hides unused rows, copies that tab's image path slots into Kepek and computes the
 * shared value column PositionX. This order is required: the per-tab display methods such as
 * AlbumKiiras read PositionX, Kepek and KepekMaxSzama. Each display method copies chosen array
 * slots into the value labels and may let one long value wrap, pushing later rows down. It then
 * loads the first image and sizes the form. The arrow buttons move AktualisKep through Kepek,
 * GombokBeallitasa keeps the counter and button states in step, SetColors applies or records
 * colors in the files.files fields, and Escape closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Listazo
{
    public partial class ViewData : Form
    {
        /// <summary>
        /// Flag read by ViewData_KeyPress: while it is true, each typed character is marked handled
        /// and dropped. ViewData_KeyDown clears it at the start of every key stroke, before the
        /// KeyPress for that key arrives.
        /// </summary>
        bool nonNumberEntered = false;
        /// <summary>
        /// Record values addressed by fixed index. The constructor replaces this initializer with
        /// the caller's array, so every slot a tab reads (up to index 28 for "sorozat") must exist
        /// in that array, or the display method throws IndexOutOfRangeException.
        /// </summary>
        string[] AdatokKiolvasashoz = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
        /// <summary>
        /// Holds the caller's oszlopnevek array, assigned in the constructor.
        /// </summary>
        string[] Oszlopnevek = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Number of images the counter and buttons work with. Each tab branch sets it, but the end
        /// of MegjelenitesnyelvBeallit recomputes it as the count of leading non-empty Kepek
        /// entries, and all later code sees that value.
        /// </summary>
        int KepekMaxSzama = 0;
        /// <summary>
        /// Zero-based index into Kepek of the image being shown. The counter displays it plus one,
        /// and the button states keep it between 0 and KepekMaxSzama - 1 during normal clicking.
        /// </summary>
        int AktualisKep = 0;
        /// <summary>
        /// Up to four image file paths copied from the record. An empty string ends the list, so
        /// counting stops at the first empty slot even if later slots hold paths.
        /// </summary>
        string[] Kepek = { "", "", "", "" };
        /// <summary>
        /// X coordinate of the value column, computed once in MegjelenitesnyelvBeallit from the
        /// widest caption. Every value label is placed at it, so all values line up.
        /// </summary>
        int PositionX = 0;

        /// <summary>
        /// AktivFul should be one of the tab strings tested below. Any other value leaves the
        /// labels with their designer placeholder text and shows no picture, because no display
        /// method runs.
        /// </summary>
        public ViewData(string AktivFul, string[] adatok,string[] oszlopnevek)
        {
            // Must come first: it creates every control used below, and the designer positions and
            // sizes it sets feed the PositionX and height calculations.
            InitializeComponent();
            // Stores the caller's array itself, since arrays are reference types. The display
            // methods read from it by fixed index.
            AdatokKiolvasashoz = adatok;
            Oszlopnevek = oszlopnevek;

            // Captions, hidden rows, image slots and PositionX must be ready before the display
            // branch below, which reads PositionX, Kepek and KepekMaxSzama.
            MegjelenitesnyelvBeallit(AktivFul);

            // These runtime settings replace designer values: the form opens centered, with no
            // icon or size grip, and with a tool-window border instead of the designer's
            // FixedDialog.
            StartPosition = FormStartPosition.CenterScreen;
            ShowIcon = false;
            SizeGripStyle = SizeGripStyle.Hide;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;

            // Starts hidden. ElsoKepBetoltese shows it when there is no image path or the first
            // file is missing, and the arrow handlers show it when stepping to another image
            // throws.
            lblNincsKep.Visible = false;

            // Picks the display method using the same tab strings MegjelenitesnyelvBeallit tested,
            // so each caption row gets the value meant for it. "egyeni" and unknown strings fill
            // no values.
            if (AktivFul == "Album")
            {
                AlbumKiiras();
            }
            else if (AktivFul == "szamok")
            {
                SzamKiiras();
            }
            else if (AktivFul == "valogatas")
            {
                ValogatasKiiras();
            }
            else if (AktivFul == "film")
            {
                FilmKiiras();
            }
            else if (AktivFul == "XXXfilm")
            {
                XXXFilmKiiras();
            }
            else if (AktivFul == "sorozat")
            {
                SorozatKiiras();
            }
            else if (AktivFul == "jatek")
            {
                JatekKiiras();
            }
            else if (AktivFul == "program")
            {
                ProgramKiiras();
            }
            else if (AktivFul == "VHS")
            {
                VHSKiiras();
            }
            else if (AktivFul == "konyv" || AktivFul == "Ekonyv")
            {
                // Both strings share one caption set and one value layout.
                KonyvKiiras();
            }
            else if (AktivFul == "bakelit")
            {
                BakelitKiiras();
            }
            else if (AktivFul == "egyeni")
            {

            }
            // Runs after the labels are filled. It sets only the form and the two arrow buttons,
            // so labels with no color of their own follow the form's ForeColor and BackColor
            // through inheritance.
            SetColors();
        }
      /// <summary>
      /// Each of the four colors follows one rule against the files.files string fields. An empty
      /// string means nothing is stored yet, so the current color is written there as its ToArgb
      /// integer in text; otherwise the stored text is parsed back and applied. For example, opaque
      /// white is ARGB 0xFFFFFFFF, which ToArgb returns as -1; it is stored as "-1" and restored
      /// with Color.FromArgb(-1). Stored text that int.Parse cannot read throws FormatException out
      /// of the constructor.
      /// </summary>
      private void SetColors()
        {
            if (files.files.WinBackColor == "")
                files.files.WinBackColor = this.BackColor.ToArgb().ToString();
            else
                this.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.WinBackColor));

            if (files.files.WinForeColor == "")
                files.files.WinForeColor = this.ForeColor.ToArgb().ToString();
            else
                this.ForeColor = System.Drawing.Color.FromArgb(int.Parse(files.files.WinForeColor));

            // When nothing is stored, the system default control color is recorded, and the
            // buttons keep their designed look.
            if (files.files.ButtonBackColor == "")
                files.files.ButtonBackColor = Control.DefaultBackColor.ToArgb().ToString();
            else
            {
                // Both arrow buttons get the same stored color, so they always match.
                btnElozoKep.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ButtonBackColor));
                btnKovetkezoKep.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ButtonBackColor));
            }

            if (files.files.ButtonForeColor == "")
                files.files.ButtonForeColor = Control.DefaultForeColor.ToArgb().ToString();
            else
            {
                btnElozoKep.ForeColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ButtonForeColor));
                btnKovetkezoKep.ForeColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ButtonForeColor));
            }
        }

        /// <summary>
        /// Does not call InitializeComponent, so it creates no controls. Only the constructor with
        /// arguments produces a form that the other methods can work on.
        /// </summary>
        public ViewData()
        {
        }

        /// <summary>
        /// Sets the window title and caption labels for the given tab from lang.nyelvt, hides the
        /// caption and value rows the tab does not use, and copies the tab's image path slots into
        /// Kepek. It then derives two values the display methods rely on: PositionX from the
        /// caption widths, and KepekMaxSzama from how many leading Kepek entries are non-empty.
        /// Each caption gets ": " appended, so the measured widths include it.
        /// </summary>
        private void MegjelenitesnyelvBeallit(string AktivFul)
        {
            // All 23 caption labels. They are iterated only after the captions are set, so their
            // AutoSize widths reflect the new text.
            object[] Array = { lblCim1 , lblCim2 , lblCim3,lblCim4,lblCim5,lblCim6,lblCim7,lblCim8,lblCim9,lblCim10,lblCim11,lblCim12,lblCim13,lblCim14,lblCim15,lblCim16,lblCim17,lblCim18,lblCim19,lblCim20,lblCim21,lblCim22,lblCim23};

            // Base title. Each branch appends " - " and a tab name taken from lang.nyelvt.
            this.Text = "Listazo" ;
            // Every branch except "egyeni" follows the same pattern: each caption it does not set
            // is hidden together with its value label. The number of visible rows for a tab is
            // therefore the number of captions it assigns.
            if (AktivFul == "Album")
            {
                this.Text = this.Text + " - " + lang.nyelvt[17];
                lblCim1.Text = lang.nyelvt[65] + ": ";
                lblCim2.Text = lang.nyelvt[66] + ": ";
                lblCim3.Text = lang.nyelvt[172] + ": ";
                lblCim4.Text = lang.nyelvt[136] + ": ";
                lblCim5.Text = lang.nyelvt[122] + ": ";
                lblCim6.Text = lang.nyelvt[72] + ": ";
                lblCim7.Text = lang.nyelvt[76] + ": ";
                lblCim8.Text = lang.nyelvt[266] + ": ";
                lblCim9.Text = lang.nyelvt[267] + ": ";
                lblCim10.Visible = false;
                lblAdat10.Visible = false;
                lblCim11.Visible = false;
                lblAdat11.Visible = false;
                lblCim12.Visible = false;
                lblAdat12.Visible = false;
                lblCim13.Visible = false;
                lblAdat13.Visible = false;
                lblCim14.Visible = false;
                lblAdat14.Visible = false;
                lblCim15.Visible = false;
                lblAdat15.Visible = false;
                lblCim16.Visible = false;
                lblAdat16.Visible = false;
                lblCim17.Visible = false;
                lblAdat17.Visible = false;
                lblCim18.Visible = false;
                lblAdat18.Visible = false;
                lblCim19.Visible = false;
                lblAdat19.Visible = false;
                lblCim20.Visible = false;
                lblAdat20.Visible = false;
                lblCim21.Visible = false;
                lblAdat21.Visible = false;
                lblCim22.Visible = false;
                lblAdat22.Visible = false;
                lblCim23.Visible = false;
                lblAdat23.Visible = false;
                // For this tab, record slots 8 to 11 are the image paths, and the display method
                // reads the values from other slots.
                Kepek[0] = AdatokKiolvasashoz[8];
                Kepek[1] = AdatokKiolvasashoz[9];
                Kepek[2] = AdatokKiolvasashoz[10];
                Kepek[3] = AdatokKiolvasashoz[11];
                // Per-branch counts like this one are overwritten by the check at the end of the
                // method.
                KepekMaxSzama = 4;
            }
            else if (AktivFul == "szamok")
            {
                this.Text = this.Text + " - " + lang.nyelvt[17];
                lblCim1.Text = lang.nyelvt[65] + ": ";
                lblCim2.Text = lang.nyelvt[66] + ": ";
                lblCim3.Text = lang.nyelvt[67] + ": ";
                lblCim4.Text = lang.nyelvt[68] + ": ";
                lblCim5.Text = lang.nyelvt[69] + ": ";
                lblCim6.Text = lang.nyelvt[121] + ": ";
                lblCim7.Text = lang.nyelvt[81] + ": ";
                lblCim8.Visible = false;
                lblAdat8.Visible = false;
                lblCim9.Visible = false;
                lblAdat9.Visible = false;
                lblCim10.Visible = false;
                lblAdat10.Visible = false;
                lblCim11.Visible = false;
                lblAdat11.Visible = false;
                lblCim12.Visible = false;
                lblAdat12.Visible = false;
                lblCim13.Visible = false;
                lblAdat13.Visible = false;
                lblCim14.Visible = false;
                lblAdat14.Visible = false;
                lblCim15.Visible = false;
                lblAdat15.Visible = false;
                lblCim16.Visible = false;
                lblAdat16.Visible = false;
                lblCim17.Visible = false;
                lblAdat17.Visible = false;
                lblCim18.Visible = false;
                lblAdat18.Visible = false;
                lblCim19.Visible = false;
                lblAdat19.Visible = false;
                lblCim20.Visible = false;
                lblAdat20.Visible = false;
                lblCim21.Visible = false;
                lblAdat21.Visible = false;
                lblCim22.Visible = false;
                lblAdat22.Visible = false;
                lblCim23.Visible = false;
                lblAdat23.Visible = false;
                // No Kepek entry is assigned for this tab, so all four stay empty and the final
                // check gives 0 images.
                KepekMaxSzama = 0;
            }
            else if (AktivFul == "valogatas")
            {
                this.Text = this.Text + " - " + lang.nyelvt[18];
                lblCim1.Text = lang.nyelvt[65] + ": ";
                lblCim2.Text = lang.nyelvt[66] + ": ";
                lblCim3.Text = lang.nyelvt[67] + ": ";
                lblCim4.Text = lang.nyelvt[68] + ": ";
                lblCim5.Text = lang.nyelvt[69] + ": ";
                lblCim6.Text = lang.nyelvt[70] + ": ";
                lblCim7.Text = lang.nyelvt[72] + ": ";
                lblCim8.Text = lang.nyelvt[172] + ": ";
                lblCim9.Text = lang.nyelvt[136] + ": ";
                lblCim10.Text = lang.nyelvt[122] + ": ";
                lblCim11.Text = lang.nyelvt[81] + ": ";
                lblCim12.Text = lang.nyelvt[76] + ": ";
                lblCim13.Text = lang.nyelvt[266] + ": ";
                lblCim14.Text = lang.nyelvt[267] + ": ";
                lblCim15.Visible = false;
                lblAdat15.Visible = false;
                lblCim16.Visible = false;
                lblAdat16.Visible = false;
                lblCim17.Visible = false;
                lblAdat17.Visible = false;
                lblCim18.Visible = false;
                lblAdat18.Visible = false;
                lblCim19.Visible = false;
                lblAdat19.Visible = false;
                lblCim20.Visible = false;
                lblAdat20.Visible = false;
                lblCim21.Visible = false;
                lblAdat21.Visible = false;
                lblCim22.Visible = false;
                lblAdat22.Visible = false;
                lblCim23.Visible = false;
                lblAdat23.Visible = false;
                // Only one image slot is used, so the final count is 0 or 1 and the next button
                // stays disabled.
                Kepek[0] = AdatokKiolvasashoz[11];
                KepekMaxSzama = 1;
            }
            else if (AktivFul == "film")
            {
                this.Text = this.Text + " - " + lang.nyelvt[20];
                lblCim1.Text = lang.nyelvt[77] + ": ";
                lblCim2.Text = lang.nyelvt[78] + ": ";
                lblCim3.Text = lang.nyelvt[79] + ": ";
                lblCim4.Text = lang.nyelvt[80] + ": ";
                lblCim5.Text = lang.nyelvt[68] + ": ";
                lblCim6.Text = lang.nyelvt[81] + ": ";
                lblCim7.Text = lang.nyelvt[82] + ": ";
                lblCim8.Text = lang.nyelvt[72] + ": ";
                lblCim9.Text = lang.nyelvt[182] + ": ";
                lblCim10.Text = lang.nyelvt[136] + ": ";
                lblCim11.Text = lang.nyelvt[172] + ": ";
                lblCim12.Text = lang.nyelvt[122] + ": ";
                lblCim13.Text = lang.nyelvt[133] + ": ";
                lblCim14.Text = lang.nyelvt[103] + ": ";
                lblCim15.Text = lang.nyelvt[193] + ": ";
                lblCim16.Text = lang.nyelvt[104] + ": ";
                lblCim17.Text = lang.nyelvt[69] + ": ";
                lblCim18.Text = lang.nyelvt[83] + ": ";
                lblCim19.Text = lang.nyelvt[84] + ": ";
                lblCim20.Text = lang.nyelvt[266] + ": ";
                lblCim21.Text = lang.nyelvt[267] + ": ";
                lblCim22.Visible = false;
                lblAdat22.Visible = false;
                lblCim23.Visible = false;
                lblAdat23.Visible = false;
                // Slots 19 to 22 hold the image paths here and for "XXXfilm"; "sorozat" uses the
                // same slots below.
                Kepek[0] = AdatokKiolvasashoz[19];
                Kepek[1] = AdatokKiolvasashoz[20];
                Kepek[2] = AdatokKiolvasashoz[21];
                Kepek[3] = AdatokKiolvasashoz[22];
                KepekMaxSzama = 4;
            }
            else if (AktivFul == "XXXfilm")
            {
                this.Text = this.Text + " - " + lang.nyelvt[21];
                lblCim1.Text = lang.nyelvt[77] + ": ";
                lblCim2.Text = lang.nyelvt[78] + ": ";
                lblCim3.Text = lang.nyelvt[79] + ": ";
                lblCim4.Text = lang.nyelvt[80] + ": ";
                lblCim5.Text = lang.nyelvt[68] + ": ";
                lblCim6.Text = lang.nyelvt[81] + ": ";
                lblCim7.Text = lang.nyelvt[82] + ": ";
                lblCim8.Text = lang.nyelvt[72] + ": ";
                lblCim9.Text = lang.nyelvt[182] + ": ";
                lblCim10.Text = lang.nyelvt[136] + ": ";
                lblCim11.Text = lang.nyelvt[172] + ": ";
                lblCim12.Text = lang.nyelvt[122] + ": ";
                lblCim13.Text = lang.nyelvt[133] + ": ";
                lblCim14.Text = lang.nyelvt[103] + ": ";
                lblCim15.Text = lang.nyelvt[193] + ": ";
                lblCim16.Text = lang.nyelvt[104] + ": ";
                lblCim17.Text = lang.nyelvt[69] + ": ";
                lblCim18.Text = lang.nyelvt[83] + ": ";
                lblCim19.Text = lang.nyelvt[84] + ": ";
                lblCim20.Text = lang.nyelvt[266] + ": ";
                lblCim21.Text = lang.nyelvt[267] + ": ";
                lblCim22.Visible = false;
                lblAdat22.Visible = false;
                lblCim23.Visible = false;
                lblAdat23.Visible = false;
                Kepek[0] = AdatokKiolvasashoz[19];
                Kepek[1] = AdatokKiolvasashoz[20];
                Kepek[2] = AdatokKiolvasashoz[21];
                Kepek[3] = AdatokKiolvasashoz[22];
                KepekMaxSzama = 4;
            }
            else if (AktivFul == "sorozat")
            {
                // This is the only branch that uses all 23 rows, so nothing is hidden.
                this.Text = this.Text + " - " + lang.nyelvt[112];
                lblCim1.Text = lang.nyelvt[98] + ": ";
                lblCim2.Text = lang.nyelvt[99] + ": ";
                lblCim3.Text = lang.nyelvt[100] + ": ";
                lblCim4.Text = lang.nyelvt[101] + ": ";
                lblCim5.Text = lang.nyelvt[79] + ": ";
                lblCim6.Text = lang.nyelvt[80] + ": ";
                lblCim7.Text = lang.nyelvt[68] + ": ";
                lblCim8.Text = lang.nyelvt[81] + ": ";
                lblCim9.Text = lang.nyelvt[82] + ": ";
                lblCim10.Text = lang.nyelvt[72] + ": ";
                lblCim11.Text = lang.nyelvt[182] + ": ";
                lblCim12.Text = lang.nyelvt[136] + ": ";
                lblCim13.Text = lang.nyelvt[172] + ": ";
                lblCim14.Text = lang.nyelvt[122] + ": ";
                lblCim15.Text = lang.nyelvt[133] + ": ";
                lblCim16.Text = lang.nyelvt[103] + ": ";
                lblCim17.Text = lang.nyelvt[193] + ": ";
                lblCim18.Text = lang.nyelvt[104] + ": ";
                lblCim19.Text = lang.nyelvt[69] + ": ";
                lblCim20.Text = lang.nyelvt[83] + ": ";
                lblCim21.Text = lang.nyelvt[84] + ": ";
                lblCim22.Text = lang.nyelvt[266] + ": ";
                lblCim23.Text = lang.nyelvt[267] + ": ";
                Kepek[0] = AdatokKiolvasashoz[19];
                Kepek[1] = AdatokKiolvasashoz[20];
                Kepek[2] = AdatokKiolvasashoz[21];
                Kepek[3] = AdatokKiolvasashoz[22];
                KepekMaxSzama = 4;
            }
            else if (AktivFul == "jatek")
            {
                this.Text = this.Text + " - " + lang.nyelvt[32];
                lblCim1.Text = lang.nyelvt[119] + ": ";
                lblCim2.Text = lang.nyelvt[117] + ": ";
                lblCim3.Text = lang.nyelvt[69] + ": ";
                lblCim4.Text = lang.nyelvt[182] + ": ";
                lblCim5.Text = lang.nyelvt[72] + ": ";
                lblCim6.Text = lang.nyelvt[136] + ": ";
                lblCim7.Text = lang.nyelvt[172] + ": ";
                lblCim8.Text = lang.nyelvt[122] + ": ";
                lblCim9.Text = lang.nyelvt[104] + ": ";
                lblCim10.Text = lang.nyelvt[266] + ": ";
                lblCim11.Text = lang.nyelvt[267] + ": ";
                lblCim12.Visible = false;
                lblAdat12.Visible = false;
                lblCim13.Visible = false;
                lblAdat13.Visible = false;
                lblCim14.Visible = false;
                lblAdat14.Visible = false;
                lblCim15.Visible = false;
                lblAdat15.Visible = false;
                lblCim16.Visible = false;
                lblAdat16.Visible = false;
                lblCim17.Visible = false;
                lblAdat17.Visible = false;
                lblCim18.Visible = false;
                lblAdat18.Visible = false;
                lblCim19.Visible = false;
                lblAdat19.Visible = false;
                lblCim20.Visible = false;
                lblAdat20.Visible = false;
                lblCim21.Visible = false;
                lblAdat21.Visible = false;
                lblCim22.Visible = false;
                lblAdat22.Visible = false;
                lblCim23.Visible = false;
                lblAdat23.Visible = false;
                // Same image slots, 9 to 12, as "program" below.
                Kepek[0] = AdatokKiolvasashoz[9];
                Kepek[1] = AdatokKiolvasashoz[10];
                Kepek[2] = AdatokKiolvasashoz[11];
                Kepek[3] = AdatokKiolvasashoz[12];
                KepekMaxSzama = 4;
            }
            else if (AktivFul == "program")
            {
                this.Text = this.Text + " - " + lang.nyelvt[33];
                lblCim1.Text = lang.nyelvt[119] + ": ";
                lblCim2.Text = lang.nyelvt[117] + ": ";
                lblCim3.Text = lang.nyelvt[69] + ": ";
                lblCim4.Text = lang.nyelvt[182] + ": ";
                lblCim5.Text = lang.nyelvt[72] + ": ";
                lblCim6.Text = lang.nyelvt[136] + ": ";
                lblCim7.Text = lang.nyelvt[172] + ": ";
                lblCim8.Text = lang.nyelvt[122] + ": ";
                lblCim9.Visible = false;
                lblAdat9.Visible = false;
                lblCim10.Visible = false;
                lblAdat10.Visible = false;
                lblCim11.Visible = false;
                lblAdat11.Visible = false;
                lblCim12.Visible = false;
                lblAdat12.Visible = false;
                lblCim13.Visible = false;
                lblAdat13.Visible = false;
                lblCim14.Visible = false;
                lblAdat14.Visible = false;
                lblCim15.Visible = false;
                lblAdat15.Visible = false;
                lblCim16.Visible = false;
                lblAdat16.Visible = false;
                lblCim17.Visible = false;
                lblAdat17.Visible = false;
                lblCim18.Visible = false;
                lblAdat18.Visible = false;
                lblCim19.Visible = false;
                lblAdat19.Visible = false;
                lblCim20.Visible = false;
                lblAdat20.Visible = false;
                lblCim21.Visible = false;
                lblAdat21.Visible = false;
                lblCim22.Visible = false;
                lblAdat22.Visible = false;
                lblCim23.Visible = false;
                lblAdat23.Visible = false;
                Kepek[0] = AdatokKiolvasashoz[9];
                Kepek[1] = AdatokKiolvasashoz[10];
                Kepek[2] = AdatokKiolvasashoz[11];
                Kepek[3] = AdatokKiolvasashoz[12];
                KepekMaxSzama = 4;
            }
            else if (AktivFul == "VHS")
            {
                this.Text = this.Text + " - " + lang.nyelvt[34];
                lblCim1.Text = lang.nyelvt[77] + ": ";
                lblCim2.Text = lang.nyelvt[78] + ": ";
                lblCim3.Text = lang.nyelvt[79] + ": ";
                lblCim4.Text = lang.nyelvt[80] + ": ";
                lblCim5.Text = lang.nyelvt[68] + ": ";
                lblCim6.Text = lang.nyelvt[118] + ": ";
                lblCim7.Text = lang.nyelvt[137] + ": ";
                lblCim8.Text = lang.nyelvt[81] + ": ";
                lblCim9.Text = lang.nyelvt[136] + ": ";
                lblCim10.Text = lang.nyelvt[172] + ": ";
                lblCim11.Text = lang.nyelvt[122] + ": ";
                lblCim12.Text = lang.nyelvt[133] + ": ";
                lblCim13.Text = lang.nyelvt[103] + ": ";
                lblCim14.Text = lang.nyelvt[193] + ": ";
                lblCim15.Text = lang.nyelvt[104] + ": ";
                lblCim16.Text = lang.nyelvt[266] + ": ";
                lblCim17.Text = lang.nyelvt[267] + ": ";
                lblCim18.Visible = false;
                lblAdat18.Visible = false;
                lblCim19.Visible = false;
                lblAdat19.Visible = false;
                lblCim20.Visible = false;
                lblAdat20.Visible = false;
                lblCim21.Visible = false;
                lblAdat21.Visible = false;
                lblCim22.Visible = false;
                lblAdat22.Visible = false;
                lblCim23.Visible = false;
                lblAdat23.Visible = false;
                Kepek[0] = AdatokKiolvasashoz[15];
                Kepek[1] = AdatokKiolvasashoz[16];
                Kepek[2] = AdatokKiolvasashoz[17];
                Kepek[3] = AdatokKiolvasashoz[18];
                KepekMaxSzama = 4;
            }
            else if (AktivFul == "konyv" || AktivFul == "Ekonyv")
            {
                // Shared by "konyv" and "Ekonyv", so both get the same title and captions.
                this.Text = this.Text + " - " + lang.nyelvt[35];
                lblCim1.Text = lang.nyelvt[133] + ": ";
                lblCim2.Text = lang.nyelvt[119] + ": ";
                lblCim3.Text = lang.nyelvt[78] + ": ";
                lblCim4.Text = lang.nyelvt[11] + ": ";
                lblCim5.Text = lang.nyelvt[134] + ": ";
                lblCim6.Text = lang.nyelvt[131] + ": ";
                lblCim7.Text = lang.nyelvt[132] + ": ";
                lblCim8.Text = lang.nyelvt[81] + ": ";
                lblCim9.Text = lang.nyelvt[136] + ": ";
                lblCim10.Text = lang.nyelvt[172] + ": ";
                lblCim11.Text = lang.nyelvt[122] + ": ";
                lblCim12.Text = lang.nyelvt[107] + ": ";
                lblCim13.Text = lang.nyelvt[230] + ": ";
                lblCim14.Visible = false;
                lblAdat14.Visible = false;
                lblCim15.Visible = false;
                lblAdat15.Visible = false;
                lblCim16.Visible = false;
                lblAdat16.Visible = false;
                lblCim17.Visible = false;
                lblAdat17.Visible = false;
                lblCim18.Visible = false;
                lblAdat18.Visible = false;
                lblCim19.Visible = false;
                lblAdat19.Visible = false;
                lblCim20.Visible = false;
                lblAdat20.Visible = false;
                lblCim21.Visible = false;
                lblAdat21.Visible = false;
                lblCim22.Visible = false;
                lblAdat22.Visible = false;
                lblCim23.Visible = false;
                lblAdat23.Visible = false;
                // Only two image slots: Kepek[2] and Kepek[3] stay empty, so at most 2 images are
                // counted.
                Kepek[0] = AdatokKiolvasashoz[15];
                Kepek[1] = AdatokKiolvasashoz[16];
                KepekMaxSzama = 2;
            }
            else if (AktivFul == "bakelit")
            {
                this.Text = this.Text + " - " + lang.nyelvt[36];
                lblCim1.Text = lang.nyelvt[65] + ": ";
                lblCim2.Text = lang.nyelvt[66] + ": ";
                lblCim3.Text = lang.nyelvt[67] + ": ";
                lblCim4.Text = lang.nyelvt[68] + ": ";
                lblCim5.Text = lang.nyelvt[178] + ": ";
                lblCim6.Text = lang.nyelvt[81] + ": ";
                lblCim7.Text = lang.nyelvt[136] + ": ";
                lblCim8.Text = lang.nyelvt[172] + ": ";
                lblCim9.Text = lang.nyelvt[122] + ": ";
                lblCim10.Text = lang.nyelvt[266] + ": ";
                lblCim11.Text = lang.nyelvt[267] + ": ";
                lblCim12.Visible = false;
                lblAdat12.Visible = false;
                lblCim13.Visible = false;
                lblAdat13.Visible = false;
                lblCim14.Visible = false;
                lblAdat14.Visible = false;
                lblCim15.Visible = false;
                lblAdat15.Visible = false;
                lblCim16.Visible = false;
                lblAdat16.Visible = false;
                lblCim17.Visible = false;
                lblAdat17.Visible = false;
                lblCim18.Visible = false;
                lblAdat18.Visible = false;
                lblCim19.Visible = false;
                lblAdat19.Visible = false;
                lblCim20.Visible = false;
                lblAdat20.Visible = false;
                lblCim21.Visible = false;
                lblAdat21.Visible = false;
                lblCim22.Visible = false;
                lblAdat22.Visible = false;
                lblCim23.Visible = false;
                lblAdat23.Visible = false;
                Kepek[0] = AdatokKiolvasashoz[15];
                Kepek[1] = AdatokKiolvasashoz[16];
                KepekMaxSzama = 2;
            }
            else if (AktivFul == "egyeni")
            {
                // Only the title changes. Captions and values keep their designer text, and no
                // rows are hidden.
                this.Text = this.Text + " - " + lang.nyelvt[168];
            }

            // Hidden labels are included with the width of whatever text they hold, so a long
            // placeholder can still widen the value column.
            foreach(Label lbl in Array)
            {
                if (lbl.Size.Width > PositionX)
                    PositionX = lbl.Size.Width;
            }
           
            // The value column starts 10 pixels right of the widest caption's end. With captions
            // at X 20 and a widest caption of 90 pixels, PositionX is 90 + 20 + 10 = 120.
            PositionX = PositionX + lblCim1.Location.X + 10;

            // Counts images up to the first empty path: paths in slots 0 and 1 with slot 2 empty
            // give 2, whatever slot 3 holds. This result replaces the value each branch assigned.
            if (Kepek[0] == "")
                KepekMaxSzama = 0;
            else if (Kepek[1] == "")
                KepekMaxSzama = 1;
            else if (Kepek[2] == "")
                KepekMaxSzama = 2;
            else if (Kepek[3] == "")
                KepekMaxSzama = 3;
            else
                KepekMaxSzama = 4;
        }

        #region Megjelenítés differenciálása
        /// <summary>
        /// Fills rows 1 to 9 for "Album" in slot order 0, 1, 2, 3, 5, 4, 6, 12, 13. The caption
        /// order in MegjelenitesnyelvBeallit matches this row order, so changing one needs the
        /// other changed as well.
        /// </summary>
        private void AlbumKiiras()
        {
            lblAdat1.Text = AdatokKiolvasashoz[0];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[1];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            lblAdat3.Text = AdatokKiolvasashoz[2];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[3];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            // Row 5 reads slot 5 and row 6 reads slot 4, the reverse of their slot order.
            lblAdat5.Text = AdatokKiolvasashoz[5];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[4];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[6];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            // Slots 8 to 11 are skipped here because they hold the image paths.
            lblAdat8.Text = AdatokKiolvasashoz[12];
            lblAdat8.Location = new Point(PositionX, lblCim8.Location.Y);

            lblAdat9.Text = AdatokKiolvasashoz[13];
            lblAdat9.Location = new Point(PositionX, lblCim9.Location.Y);

            // Called after the values are set. It sets the image counter, the button states and
            // the first picture.
            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim9.Location.Y)
            {
                // The arrow buttons sit at Y 570, so this branch gives 570 + 70 = 640. For Album
                // the last caption is at Y 220, so this is the height used. The designer
                // MaximumSize of 1300 by 900 caps any height set here.
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                // Reached when the last visible caption is at or below Y 570, which happens when a
                // wrapped value pushes later rows down or all 23 rows are shown.
                this.Height = lblCim9.Location.Y + 65;
            }

        }
        /// <summary>
        /// Fills rows 1 to 7 for "szamok", starting with slots 6 and 7 and then slots 1 to 5; slot
        /// 0 is not shown. No image slots are set for this tab, so ElsoKepBetoltese shows the
        /// no-image message with the counter at 0/0.
        /// </summary>
        private void SzamKiiras()
        {

            lblAdat1.Text = AdatokKiolvasashoz[6];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[7];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            lblAdat3.Text = AdatokKiolvasashoz[1];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[2];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            lblAdat5.Text = AdatokKiolvasashoz[3];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[4];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[5];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim7.Location.Y)
            {
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                this.Height = lblCim7.Location.Y + 65;
            }
        }
        /// <summary>
        /// Fills rows 1 to 14 for "valogatas": slots 0 to 10 in order, then slots 12, 14 and 15.
        /// Slot 11 is the image path, and slot 13 is not displayed.
        /// </summary>
        private void ValogatasKiiras()
        {

            lblAdat1.Text = AdatokKiolvasashoz[0];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[1];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            lblAdat3.Text = AdatokKiolvasashoz[2];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[3];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            lblAdat5.Text = AdatokKiolvasashoz[4];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[5];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[6];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            lblAdat8.Text = AdatokKiolvasashoz[7];
            lblAdat8.Location = new Point(PositionX, lblCim8.Location.Y);

            lblAdat9.Text = AdatokKiolvasashoz[8];
            lblAdat9.Location = new Point(PositionX, lblCim9.Location.Y);

            lblAdat10.Text = AdatokKiolvasashoz[9];
            lblAdat10.Location = new Point(PositionX, lblCim10.Location.Y);

            lblAdat11.Text = AdatokKiolvasashoz[10];
            lblAdat11.Location = new Point(PositionX, lblCim11.Location.Y);

            lblAdat12.Text = AdatokKiolvasashoz[12];
            lblAdat12.Location = new Point(PositionX, lblCim12.Location.Y);

            lblAdat13.Text = AdatokKiolvasashoz[14];
            lblAdat13.Location = new Point(PositionX, lblCim13.Location.Y);

            lblAdat14.Text = AdatokKiolvasashoz[15];
            lblAdat14.Location = new Point(PositionX, lblCim14.Location.Y);

            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim14.Location.Y)
            {
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                this.Height = lblCim14.Location.Y + 65;
            }
        }
        /// <summary>
        /// Fills rows 1 to 21 for "film". Rows 1 to 16 come straight from slots, and row 16 may
        /// wrap over several lines. Captions 17 to 21 are then moved below it at 25-pixel steps
        /// before their values are placed.
        /// </summary>
        private void FilmKiiras()
        {

            lblAdat1.Text = AdatokKiolvasashoz[0];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[1];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            lblAdat3.Text = AdatokKiolvasashoz[2];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[3];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            lblAdat5.Text = AdatokKiolvasashoz[4];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[5];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[6];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            lblAdat8.Text = AdatokKiolvasashoz[8];
            lblAdat8.Location = new Point(PositionX, lblCim8.Location.Y);

            lblAdat9.Text = AdatokKiolvasashoz[9];
            lblAdat9.Location = new Point(PositionX, lblCim9.Location.Y);

            lblAdat10.Text = AdatokKiolvasashoz[10];
            lblAdat10.Location = new Point(PositionX, lblCim10.Location.Y);

            lblAdat11.Text = AdatokKiolvasashoz[11];
            lblAdat11.Location = new Point(PositionX, lblCim11.Location.Y);

            lblAdat12.Text = AdatokKiolvasashoz[12];
            lblAdat12.Location = new Point(PositionX, lblCim12.Location.Y);

            lblAdat13.Text = AdatokKiolvasashoz[13];
            lblAdat13.Location = new Point(PositionX, lblCim13.Location.Y);

            lblAdat14.Text = AdatokKiolvasashoz[14];
            lblAdat14.Location = new Point(PositionX, lblCim14.Location.Y);

            lblAdat15.Text = AdatokKiolvasashoz[15];
            lblAdat15.Location = new Point(PositionX, lblCim15.Location.Y);

            lblAdat16.Text = AdatokKiolvasashoz[16];
            lblAdat16.Location = new Point(PositionX, lblCim16.Location.Y);
            // Limits row 16 to the space left of the picture box, so its AutoSize text wraps
            // instead of running under the picture; a height of 0 leaves the height unlimited.
            // With PositionX 120 and the picture at X 720, the width is 720 - 120 - 20 = 580.
            lblAdat16.MaximumSize = new Size((pBxKepek.Location.X - lblAdat16.Location.X - 20), 0);

            // Places caption 17 so the gap after the possibly wrapped value stays 25 pixels. A
            // one-line value 13 pixels high at Y 395 gives 395 + 13 + 25 - 13 = 420, the designer
            // position. A three-line value 39 pixels high gives 446, and captions 18 to 21 follow
            // at 471, 496, 521 and 546.
            lblCim17.Location = new Point(20, lblAdat16.Location.Y + lblAdat16.Size.Height + 25 - lblCim17.Height);
            lblCim18.Location = new Point(20, lblCim17.Location.Y + 25);
            lblCim19.Location = new Point(20, lblCim18.Location.Y + 25);
            lblCim20.Location = new Point(20, lblCim19.Location.Y + 25);
            lblCim21.Location = new Point(20, lblCim20.Location.Y + 25);

            // Row 17 shows slot 7, which the first sixteen rows skip. Rows 20 and 21 read slots 25
            // and 26, beyond the image slots 19 to 22.
            lblAdat17.Text = AdatokKiolvasashoz[7];
            lblAdat17.Location = new Point(PositionX, lblCim17.Location.Y);

            lblAdat18.Text = AdatokKiolvasashoz[17];
            lblAdat18.Location = new Point(PositionX, lblCim18.Location.Y);

            lblAdat19.Text = AdatokKiolvasashoz[18];
            lblAdat19.Location = new Point(PositionX, lblCim19.Location.Y);

            lblAdat20.Text = AdatokKiolvasashoz[25];
            lblAdat20.Location = new Point(PositionX, lblCim20.Location.Y);

            lblAdat21.Text = AdatokKiolvasashoz[26];
            lblAdat21.Location = new Point(PositionX, lblCim21.Location.Y);



            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim21.Location.Y)
            {
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                this.Height = lblCim21.Location.Y + 65;
            }
        }
        /// <summary>
        /// Same slot mapping and wrapping layout as FilmKiiras, step for step.
        /// MegjelenitesnyelvBeallit gives both tabs identical captions, so the two methods need to
        /// stay in step when either is edited.
        /// </summary>
        private void XXXFilmKiiras()
        {

            lblAdat1.Text = AdatokKiolvasashoz[0];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[1];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            lblAdat3.Text = AdatokKiolvasashoz[2];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[3];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            lblAdat5.Text = AdatokKiolvasashoz[4];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[5];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[6];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            lblAdat8.Text = AdatokKiolvasashoz[8];
            lblAdat8.Location = new Point(PositionX, lblCim8.Location.Y);

            lblAdat9.Text = AdatokKiolvasashoz[9];
            lblAdat9.Location = new Point(PositionX, lblCim9.Location.Y);

            lblAdat10.Text = AdatokKiolvasashoz[10];
            lblAdat10.Location = new Point(PositionX, lblCim10.Location.Y);

            lblAdat11.Text = AdatokKiolvasashoz[11];
            lblAdat11.Location = new Point(PositionX, lblCim11.Location.Y);

            lblAdat12.Text = AdatokKiolvasashoz[12];
            lblAdat12.Location = new Point(PositionX, lblCim12.Location.Y);

            lblAdat13.Text = AdatokKiolvasashoz[13];
            lblAdat13.Location = new Point(PositionX, lblCim13.Location.Y);

            lblAdat14.Text = AdatokKiolvasashoz[14];
            lblAdat14.Location = new Point(PositionX, lblCim14.Location.Y);

            lblAdat15.Text = AdatokKiolvasashoz[15];
            lblAdat15.Location = new Point(PositionX, lblCim15.Location.Y);

            lblAdat16.Text = AdatokKiolvasashoz[16];
            lblAdat16.Location = new Point(PositionX, lblCim16.Location.Y);
            lblAdat16.MaximumSize = new Size((pBxKepek.Location.X - lblAdat16.Location.X - 20), 0);

            lblCim17.Location = new Point(20, lblAdat16.Location.Y + lblAdat16.Size.Height + 25 - lblCim17.Height);
            lblCim18.Location = new Point(20, lblCim17.Location.Y + 25);
            lblCim19.Location = new Point(20, lblCim18.Location.Y + 25);
            lblCim20.Location = new Point(20, lblCim19.Location.Y + 25);
            lblCim21.Location = new Point(20, lblCim20.Location.Y + 25);
            lblAdat17.Text = AdatokKiolvasashoz[7];
            lblAdat17.Location = new Point(PositionX, lblCim17.Location.Y);

            lblAdat18.Text = AdatokKiolvasashoz[17];
            lblAdat18.Location = new Point(PositionX, lblCim18.Location.Y);

            lblAdat19.Text = AdatokKiolvasashoz[18];
            lblAdat19.Location = new Point(PositionX, lblCim19.Location.Y);

            lblAdat20.Text = AdatokKiolvasashoz[25];
            lblAdat20.Location = new Point(PositionX, lblCim20.Location.Y);

            lblAdat21.Text = AdatokKiolvasashoz[26];
            lblAdat21.Location = new Point(PositionX, lblCim21.Location.Y);

            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim21.Location.Y)
            {
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                this.Height = lblCim21.Location.Y + 65;
            }
        }
        /// <summary>
        /// Fills all 23 rows for "sorozat". Rows 3 and 4 show slots 25 and 26, and rows 5 to 18
        /// show slots 2 to 16 except 7. Row 18 may wrap, and rows 19 to 23 are moved below it to
        /// show slots 7, 17, 18, 27 and 28. The caller's array therefore needs at least 29 entries
        /// for this tab.
        /// </summary>
        private void SorozatKiiras()
        {

            lblAdat1.Text = AdatokKiolvasashoz[0];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[1];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            // Rows 3 and 4 read slots 25 and 26, out of sequence with the rows around them.
            lblAdat3.Text = AdatokKiolvasashoz[25];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[26];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            lblAdat5.Text = AdatokKiolvasashoz[2];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[3];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[4];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            lblAdat8.Text = AdatokKiolvasashoz[5];
            lblAdat8.Location = new Point(PositionX, lblCim8.Location.Y);

            lblAdat9.Text = AdatokKiolvasashoz[6];
            lblAdat9.Location = new Point(PositionX, lblCim9.Location.Y);

            lblAdat10.Text = AdatokKiolvasashoz[8];
            lblAdat10.Location = new Point(PositionX, lblCim10.Location.Y);

            lblAdat11.Text = AdatokKiolvasashoz[9];
            lblAdat11.Location = new Point(PositionX, lblCim11.Location.Y);

            lblAdat12.Text = AdatokKiolvasashoz[10];
            lblAdat12.Location = new Point(PositionX, lblCim12.Location.Y);

            lblAdat13.Text = AdatokKiolvasashoz[11];
            lblAdat13.Location = new Point(PositionX, lblCim13.Location.Y);

            lblAdat14.Text = AdatokKiolvasashoz[12];
            lblAdat14.Location = new Point(PositionX, lblCim14.Location.Y);

            lblAdat15.Text = AdatokKiolvasashoz[13];
            lblAdat15.Location = new Point(PositionX, lblCim15.Location.Y);

            lblAdat16.Text = AdatokKiolvasashoz[14];
            lblAdat16.Location = new Point(PositionX, lblCim16.Location.Y);

            lblAdat17.Text = AdatokKiolvasashoz[15];
            lblAdat17.Location = new Point(PositionX, lblCim17.Location.Y);

            lblAdat18.Text = AdatokKiolvasashoz[16];
            lblAdat18.Location = new Point(PositionX, lblCim18.Location.Y);
            // Same wrap-width rule as in FilmKiiras, applied to row 18.
            lblAdat18.MaximumSize = new Size((pBxKepek.Location.X - lblAdat18.Location.X - 20), 0);


            // Uses lblCim17's height as the offset. All captions share the same bold font and a
            // designer height of 13, so this equals using lblCim19's own height. Unwrapped, 445 +
            // 13 + 25 - 13 gives 470, and caption 23 lands at 570, level with the arrow buttons.
            // The height check below then takes the caption branch and sets 570 + 65 = 635.
            lblCim19.Location = new Point(20, lblAdat18.Location.Y + lblAdat18.Size.Height + 25 - lblCim17.Height);
            lblCim20.Location = new Point(20, lblCim19.Location.Y + 25);
            lblCim21.Location = new Point(20, lblCim20.Location.Y + 25);
            lblCim22.Location = new Point(20, lblCim21.Location.Y + 25);
            lblCim23.Location = new Point(20, lblCim22.Location.Y + 25);

            lblAdat19.Text = AdatokKiolvasashoz[7];
            lblAdat19.Location = new Point(PositionX, lblCim19.Location.Y);

            lblAdat20.Text = AdatokKiolvasashoz[17];
            lblAdat20.Location = new Point(PositionX, lblCim20.Location.Y);

            lblAdat21.Text = AdatokKiolvasashoz[18];
            lblAdat21.Location = new Point(PositionX, lblCim21.Location.Y);

            // Slots 27 and 28 are the highest indexes read anywhere in this form.
            lblAdat22.Text = AdatokKiolvasashoz[27];
            lblAdat22.Location = new Point(PositionX, lblCim22.Location.Y);

            lblAdat23.Text = AdatokKiolvasashoz[28];
            lblAdat23.Location = new Point(PositionX, lblCim23.Location.Y);

            // If row 18 wraps, caption 23 moves below 570 and the form grows beyond 635, up to the
            // designer maximum of 900.
            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim23.Location.Y)
            {
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                this.Height = lblCim23.Location.Y + 65;
            }
        }
        /// <summary>
        /// Fills rows 1 to 11 for "jatek": slots 0 to 8 in order with row 9 allowed to wrap, then
        /// slots 13 and 14 below it. Slots 9 to 12 are the image paths.
        /// </summary>
        private void JatekKiiras()
        {

            lblAdat1.Text = AdatokKiolvasashoz[0];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[1];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            lblAdat3.Text = AdatokKiolvasashoz[2];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[3];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            lblAdat5.Text = AdatokKiolvasashoz[4];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[5];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[6];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            lblAdat8.Text = AdatokKiolvasashoz[7];
            lblAdat8.Location = new Point(PositionX, lblCim8.Location.Y);

            // Location comes before the width limit because the limit is computed from it. Both
            // come before the text, so the label wraps as soon as its text arrives.
            lblAdat9.Location = new Point(PositionX, lblCim9.Location.Y);
            lblAdat9.MaximumSize = new Size((pBxKepek.Location.X - lblAdat9.Location.X - 20), 0);
            lblAdat9.Text = AdatokKiolvasashoz[8];

            // Moves caption 10 below the possibly wrapped row 9, and caption 11 a further 25
            // pixels down. Unwrapped this gives 220 + 13 + 25 - 13 = 245 and then 270, the
            // designer positions.
            lblCim10.Location = new Point(20, lblAdat9.Location.Y + lblAdat9.Size.Height + 25 - lblCim9.Height);
            lblCim11.Location = new Point(20, lblCim10.Location.Y + 25);

            lblAdat10.Text = AdatokKiolvasashoz[13];
            lblAdat10.Location = new Point(PositionX, lblCim10.Location.Y);

            lblAdat11.Text = AdatokKiolvasashoz[14];
            lblAdat11.Location = new Point(PositionX, lblCim11.Location.Y);

            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim11.Location.Y)
            {
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                this.Height = lblCim11.Location.Y + 65;
            }
        }
        /// <summary>
        /// Fills rows 1 to 8 for "program" from slots 0 to 7, with no wrapping; slots 9 to 12 hold
        /// the image paths. The last caption is at Y 170, so the form height becomes 640.
        /// </summary>
        private void ProgramKiiras()
        {

            lblAdat1.Text = AdatokKiolvasashoz[0];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[1];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            lblAdat3.Text = AdatokKiolvasashoz[2];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[3];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            lblAdat5.Text = AdatokKiolvasashoz[4];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[5];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[6];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            lblAdat8.Text = AdatokKiolvasashoz[7];
            lblAdat8.Location = new Point(PositionX, lblCim8.Location.Y);

            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim8.Location.Y)
            {
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                this.Height = lblCim8.Location.Y + 65;
            }
        }
        /// <summary>
        /// Fills rows 1 to 17 for "VHS". Rows 1 to 12 take slots 0 to 11, and row 15 takes slot 14
        /// and may wrap. Rows 16 and 17 move below row 15 to show slots 19 and 20; slots 15 to 18
        /// are the image paths.
        /// </summary>
        private void VHSKiiras()
        {
            lblAdat1.Text = AdatokKiolvasashoz[0];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[1];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            lblAdat3.Text = AdatokKiolvasashoz[2];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[3];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            lblAdat5.Text = AdatokKiolvasashoz[4];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[5];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[6];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            lblAdat8.Text = AdatokKiolvasashoz[7];
            lblAdat8.Location = new Point(PositionX, lblCim8.Location.Y);

            lblAdat9.Text = AdatokKiolvasashoz[8];
            lblAdat9.Location = new Point(PositionX, lblCim9.Location.Y);

            lblAdat10.Text = AdatokKiolvasashoz[9];
            lblAdat10.Location = new Point(PositionX, lblCim10.Location.Y);

            lblAdat11.Text = AdatokKiolvasashoz[10];
            lblAdat11.Location = new Point(PositionX, lblCim11.Location.Y);

            lblAdat12.Text = AdatokKiolvasashoz[11];
            lblAdat12.Location = new Point(PositionX, lblCim12.Location.Y);

            // Rows 13 and 14 read slots 13 and 12, in that crossed order.
            lblAdat13.Text = AdatokKiolvasashoz[13];
            lblAdat13.Location = new Point(PositionX, lblCim13.Location.Y);

            lblAdat14.Text = AdatokKiolvasashoz[12];
            lblAdat14.Location = new Point(PositionX, lblCim14.Location.Y);

            lblAdat15.Text = AdatokKiolvasashoz[14];
            lblAdat15.Location = new Point(PositionX, lblCim15.Location.Y);
            // Row 15 is the row allowed to wrap for this tab, with the same width rule as in
            // FilmKiiras.
            lblAdat15.MaximumSize = new Size((pBxKepek.Location.X - lblAdat15.Location.X - 20), 0);

            // The offset uses caption 14's height, which equals every caption's height. Unwrapped,
            // 370 + 13 + 25 - 13 = 395 matches the designer position of caption 16.
            lblCim16.Location = new Point(20, lblAdat15.Location.Y + lblAdat15.Size.Height + 25 - lblCim14.Height);
            lblCim17.Location = new Point(20, lblCim16.Location.Y + 25);

            lblAdat16.Text = AdatokKiolvasashoz[19];
            lblAdat16.Location = new Point(PositionX, lblCim16.Location.Y);

            lblAdat17.Text = AdatokKiolvasashoz[20];
            lblAdat17.Location = new Point(PositionX, lblCim17.Location.Y);
            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim17.Location.Y)
            {
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                this.Height = lblCim17.Location.Y + 65;
            }
        }
        /// <summary>
        /// Fills rows 1 to 13 for "konyv" and "Ekonyv": slots 0 to 10, then slot 14 in row 12,
        /// which may wrap, then slot 17 in row 13 below it. Slots 15 and 16 are the image paths.
        /// </summary>
        private void KonyvKiiras()
        {
            lblAdat1.Text = AdatokKiolvasashoz[0];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[1];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            lblAdat3.Text = AdatokKiolvasashoz[2];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[3];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            lblAdat5.Text = AdatokKiolvasashoz[4];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[5];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[6];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            lblAdat8.Text = AdatokKiolvasashoz[7];
            lblAdat8.Location = new Point(PositionX, lblCim8.Location.Y);

            lblAdat9.Text = AdatokKiolvasashoz[8];
            lblAdat9.Location = new Point(PositionX, lblCim9.Location.Y);

            lblAdat10.Text = AdatokKiolvasashoz[9];
            lblAdat10.Location = new Point(PositionX, lblCim10.Location.Y);

            lblAdat11.Text = AdatokKiolvasashoz[10];
            lblAdat11.Location = new Point(PositionX, lblCim11.Location.Y);

            lblAdat12.Text = AdatokKiolvasashoz[14];
            lblAdat12.Location = new Point(PositionX, lblCim12.Location.Y);
            // Row 12 wraps within the space left of the picture box, as in FilmKiiras.
            lblAdat12.MaximumSize = new Size((pBxKepek.Location.X - lblAdat12.Location.X - 20), 0);

            // Only one row follows the wrapped value here, so only caption 13 is moved. Unwrapped,
            // 295 + 13 + 25 - 13 = 320, its designer position.
            lblCim13.Location = new Point(20, lblAdat12.Location.Y + lblAdat12.Size.Height + 25 - lblCim12.Height);

            lblAdat13.Text = AdatokKiolvasashoz[17];
            lblAdat13.Location = new Point(PositionX, lblCim13.Location.Y);

            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim13.Location.Y)
            {
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                this.Height = lblCim13.Location.Y + 65;
            }
        }
        /// <summary>
        /// Fills rows 1 to 11 for "bakelit": slots 0 to 4, then 7 to 10, then 19 and 20. No row
        /// wraps here, and slots 15 and 16 hold the image paths.
        /// </summary>
        private void BakelitKiiras()
        {

            lblAdat1.Text = AdatokKiolvasashoz[0];
            lblAdat1.Location = new Point(PositionX, lblCim1.Location.Y);

            lblAdat2.Text = AdatokKiolvasashoz[1];
            lblAdat2.Location = new Point(PositionX, lblCim2.Location.Y);

            lblAdat3.Text = AdatokKiolvasashoz[2];
            lblAdat3.Location = new Point(PositionX, lblCim3.Location.Y);

            lblAdat4.Text = AdatokKiolvasashoz[3];
            lblAdat4.Location = new Point(PositionX, lblCim4.Location.Y);

            lblAdat5.Text = AdatokKiolvasashoz[4];
            lblAdat5.Location = new Point(PositionX, lblCim5.Location.Y);

            lblAdat6.Text = AdatokKiolvasashoz[7];
            lblAdat6.Location = new Point(PositionX, lblCim6.Location.Y);

            lblAdat7.Text = AdatokKiolvasashoz[8];
            lblAdat7.Location = new Point(PositionX, lblCim7.Location.Y);

            lblAdat8.Text = AdatokKiolvasashoz[9];
            lblAdat8.Location = new Point(PositionX, lblCim8.Location.Y);

            lblAdat9.Text = AdatokKiolvasashoz[10];
            lblAdat9.Location = new Point(PositionX, lblCim9.Location.Y);

            lblAdat10.Text = AdatokKiolvasashoz[19];
            lblAdat10.Location = new Point(PositionX, lblCim10.Location.Y);

            lblAdat11.Text = AdatokKiolvasashoz[20];
            lblAdat11.Location = new Point(PositionX, lblCim11.Location.Y);
            ElsoKepBetoltese();
            // Méret korrigálása
            if (btnElozoKep.Location.Y > lblCim11.Location.Y)
            {
                this.Height = btnElozoKep.Location.Y + 70;
            }
            else
            {
                this.Height = lblCim11.Location.Y + 65;
            }
        }
        #endregion


        /// <summary>
        /// Sets up the picture area for the first image, using Kepek and KepekMaxSzama as
        /// MegjelenitesnyelvBeallit left them and assuming AktualisKep is still 0. The previous
        /// button always starts disabled, and the next button is enabled only when there is more
        /// than one image.
        /// </summary>
        private void ElsoKepBetoltese()
        {
            // An empty first path means the count is 0, because counting stops at the first empty
            // slot. The counter then reads "0/0" and both buttons are disabled.
            if (Kepek[0] == "")
            {
                lblKepekSzamaKiiras.Text = "0/" + KepekMaxSzama;
                lblNincsKep.Visible = true;
                lblNincsKep.Text = lang.nyelvt[197];
                btnElozoKep.Enabled = false;
                btnKovetkezoKep.Enabled = false;
            }
            else
            {
                // The counter starts at "1/n", where n is the number of leading non-empty paths.
                lblKepekSzamaKiiras.Text = "1/"+KepekMaxSzama;
                lblNincsKep.Visible = false;
                btnElozoKep.Enabled = false;
                // With exactly one image there is nothing to step to; with 2 to 4 images, next
                // starts enabled.
                if (KepekMaxSzama == 1)
                    btnKovetkezoKep.Enabled = false;
                else
                btnKovetkezoKep.Enabled = true;

                // Only the first image is checked on disk. When that file is missing, the picture
                // box stays empty and the message is shown, but the counter and buttons still
                // allow stepping to the other paths.
                if (File.Exists(Kepek[0].ToString()))
                {
                    pBxKepek.ImageLocation = Kepek[0];
                }
                else
                {
                    // The counter still reads "1/n" here even though no picture is shown.
                    lblNincsKep.Visible = true;
                    lblNincsKep.Text = lang.nyelvt[196];
                }

            }
            
        }

        /// <summary>
        /// Steps one image forward. The next button is disabled on the last image, so clicking
        /// keeps AktualisKep below KepekMaxSzama. If reading or assigning the path throws, the
        /// message label is shown instead. GombokBeallitasa runs in both cases to update the
        /// counter and buttons.
        /// </summary>
        private void btnKovetkezoKep_Click(object sender, EventArgs e)
        {
            AktualisKep++;
            try
            {
                // Assigning ImageLocation makes the picture box load the file at that path; no
                // File.Exists check runs first here.
                pBxKepek.ImageLocation = Kepek[AktualisKep];
            }
            catch
            {
                // Same message text that ElsoKepBetoltese shows for a missing first file.
                lblNincsKep.Visible = true;
                lblNincsKep.Text = lang.nyelvt[196];
            }
            GombokBeallitasa();
        }

        /// <summary>
        /// Mirror of btnKovetkezoKep_Click, stepping back. The previous button is disabled at index
        /// 0, so clicking does not take the index below 0.
        /// </summary>
        private void btnElozoKep_Click(object sender, EventArgs e)
        {
            AktualisKep--;
            try
            {
                pBxKepek.ImageLocation = Kepek[AktualisKep];
            }
            catch
            {
                lblNincsKep.Visible = true;
                lblNincsKep.Text = lang.nyelvt[196];
            }
            GombokBeallitasa();
        }

        /// <summary>
        /// Derives the counter text and both button states from AktualisKep alone. With 3 images:
        /// at index 0 the counter shows "1/3" and previous is disabled; at index 1 it shows "2/3"
        /// with both buttons enabled; at index 2 it shows "3/3" and next is disabled.
        /// </summary>
        private void GombokBeallitasa()
        {
            lblKepekSzamaKiiras.Text = (AktualisKep + 1) + "/" + KepekMaxSzama;

            // Next is disabled exactly on the last image.
            if (AktualisKep + 1 == KepekMaxSzama)
            {
                btnKovetkezoKep.Enabled = false;
            }
            else
            {
                btnKovetkezoKep.Enabled = true;
            }
            // Previous is disabled exactly on the first image. The two checks are independent, so
            // with one image both buttons end up disabled.
            if (AktualisKep == 0)
            {
                btnElozoKep.Enabled = false;
            }
            else
            {
                btnElozoKep.Enabled = true;
            }
        }

      

        /// <summary>
        /// Clears the suppression flag on each key stroke, before the matching KeyPress event runs.
        /// </summary>
        private void ViewData_KeyDown(object sender, KeyEventArgs e)
        {
          
            nonNumberEntered = false;
        }

        /// <summary>
        /// Escape closes the form from whichever control has focus, and returning true marks the
        /// key as handled so it goes no further. Every other key passes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// While nonNumberEntered is true, setting Handled stops the character from going into any
        /// further processing.
        /// </summary>
        private void ViewData_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered == true)
            {
 
                e.Handled = true;
            }
        }
    }
}
