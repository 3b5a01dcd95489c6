/*
 * Turns a clicked grid row into an SQL condition, then uses that condition to delete the matching
 * record and, when enabled, its image files. Each CellClick handler clears the shared selection
 * state and copies five cell values of the clicked row into kijeloltAdatok. It records which grid
 * was clicked in kivalasztottDGW and joins the non-empty values into Feltetelek as name = "value"
 * pairs. btnAdatTorles_Click dispatches on kivalasztottDGW to a per-table deletion method. That
 * method shows a Delete dialog modally and acts only if the static torolheto flag is true, running
 * its commands on the shared connection counts. It then calls the table's filling method and
 * resets the flag and the selection state.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using files;
using System.Data;
using System.Data.OleDb;
using files;
using Listazo;

namespace Listazo
{
    public partial class olvasas : System.Windows.Forms.Form
    {
        #region Zeneszámok
        #region zenélésre,adatlapra,linkhez menésre vonatkozó utasítások
        /// <summary>
        /// Public and static, so code outside this form can set it. Each deletion method reads it
        /// after its Delete dialog closes and, when it is true, sets it back to false after
        /// deleting. A single confirmation therefore never carries over to a later deletion.
        /// </summary>
        public static bool torolheto;
        #endregion
        #endregion Zeneszámok

        #region sor kijelölése

        /// <summary>
        /// Captures the clicked program row as the deletion target. The five values land in
        /// kijeloltAdatok in the fixed order cim, meret, diszk_kod, tulaj, hely_azon, and the same
        /// order drives the condition built below.
        /// </summary>
        private void dgvProgs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the previous target first, so a header click or an unreadable row never
            // leaves an older grid's condition behind for the delete button.
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            string vanemegadat = "";
            Feltetelek = "";
            // DataGridView reports RowIndex -1 for a click on the column header row, so only real
            // data rows become a target.
            if (e.RowIndex >= 0)
            {
                kivalasztottDGW = "program";
                // Cells are looked up by column name, so these names must match the grid's column
                // names or the lookup fails.
                vanemegadat = dgvProgs.Rows[e.RowIndex].Cells["cim"].Value.ToString();
                kijeloltAdatok[0] = vanemegadat;
                vanemegadat = dgvProgs.Rows[e.RowIndex].Cells["meret"].Value.ToString();
                kijeloltAdatok[1] = vanemegadat;
                vanemegadat = dgvProgs.Rows[e.RowIndex].Cells["diszk_kod"].Value.ToString();
                kijeloltAdatok[2] = vanemegadat;
                vanemegadat = dgvProgs.Rows[e.RowIndex].Cells["tulaj"].Value.ToString();
                kijeloltAdatok[3] = vanemegadat;
                vanemegadat = dgvProgs.Rows[e.RowIndex].Cells["hely_azon"].Value.ToString();
                kijeloltAdatok[4] = vanemegadat;
                // Empty values are left out of the condition, and later terms are prefixed with "
                // and " only when something is already present. For example, cim "Alpha", meret ""
                // and diszk_kod "D1", with tulaj and hely_azon empty, give cim = "Alpha" and
                // diszk_kod = "D1", each value first passed through SqlSzoveg. If all five cells
                // are empty, Feltetelek stays empty.
                if (kijeloltAdatok[0] != "")
                {
                    // The first term is assigned rather than appended, which is only correct
                    // because Feltetelek was emptied at the top of the handler.
                    Feltetelek = "cim = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                }
                if (kijeloltAdatok[1] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "meret = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                }
                if (kijeloltAdatok[2] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "diszk_kod = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                }
                if (kijeloltAdatok[3] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "tulaj = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                }
                if (kijeloltAdatok[4] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "hely_azon = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                }
                // The shared static flag is set after a row has been read. The header-click branch
                // below does not clear it.
                files.files.SzerkeszteshezVanAdat = true;
            }
            else
            {
                // On a header click, the selection and current cell are cleared, so the grid shows
                // nothing selected while the target state above is empty.
                dgvProgs.ClearSelection();
                dgvProgs.CurrentCell = null;
            }
        }
        /// <summary>
        /// Same pattern as the program grid, for VHS rows. The column order here is cim, nyelv,
        /// VHS_kod, tulaj, hely_azon, and kivalasztottDGW becomes "VHS", which the delete button
        /// routes to VHSTorles.
        /// </summary>
        private void dgvVHS_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            string vanemegadat = "";
            Feltetelek = "";
            if (e.RowIndex >= 0)
            {
                kivalasztottDGW = "VHS";
                vanemegadat = dgvVHS.Rows[e.RowIndex].Cells["cim"].Value.ToString();
                kijeloltAdatok[0] = vanemegadat;
                vanemegadat = dgvVHS.Rows[e.RowIndex].Cells["nyelv"].Value.ToString();
                kijeloltAdatok[1] = vanemegadat;
                vanemegadat = dgvVHS.Rows[e.RowIndex].Cells["VHS_kod"].Value.ToString();
                kijeloltAdatok[2] = vanemegadat;
                vanemegadat = dgvVHS.Rows[e.RowIndex].Cells["tulaj"].Value.ToString();
                kijeloltAdatok[3] = vanemegadat;
                vanemegadat = dgvVHS.Rows[e.RowIndex].Cells["hely_azon"].Value.ToString();
                kijeloltAdatok[4] = vanemegadat;
                // Each non-empty column adds one quoted equality term. With cim "Beta" and only
                // hely_azon "H2" also set, the result is cim = "Beta" and hely_azon = "H2".
                if (kijeloltAdatok[0] != "")
                {
                    Feltetelek = "cim = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                }
                if (kijeloltAdatok[1] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "nyelv = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                }
                if (kijeloltAdatok[2] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "VHS_kod = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                }
                if (kijeloltAdatok[3] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "tulaj = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                }
                if (kijeloltAdatok[4] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "hely_azon = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                }
                files.files.SzerkeszteshezVanAdat = true;
            }
            else
            {
                dgvVHS.ClearSelection();
                dgvVHS.CurrentCell = null;
            }
        }
        /// <summary>
        /// Captures a book row. Unlike the program and VHS grids, iro comes first and cim second,
        /// so kijeloltAdatok[0] holds the iro value here. kivalasztottDGW "konyv" routes the delete
        /// button to KonyvTorles.
        /// </summary>
        private void dgvKonyv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            string vanemegadat = "";
            Feltetelek = "";
            if (e.RowIndex >= 0)
            {
                kivalasztottDGW = "konyv";
                vanemegadat = dgvKonyv.Rows[e.RowIndex].Cells["iro"].Value.ToString();
                kijeloltAdatok[0] = vanemegadat;
                vanemegadat = dgvKonyv.Rows[e.RowIndex].Cells["cim"].Value.ToString();
                kijeloltAdatok[1] = vanemegadat;
                vanemegadat = dgvKonyv.Rows[e.RowIndex].Cells["nyelv"].Value.ToString();
                kijeloltAdatok[2] = vanemegadat;
                // kiadas_eve is read as text and later compared inside double quotes, the same as
                // the text columns.
                vanemegadat = dgvKonyv.Rows[e.RowIndex].Cells["kiadas_eve"].Value.ToString();
                kijeloltAdatok[3] = vanemegadat;
                vanemegadat = dgvKonyv.Rows[e.RowIndex].Cells["hely_azon"].Value.ToString();
                kijeloltAdatok[4] = vanemegadat;
                // iro opens the condition when present. If iro is empty, the " and " guard on the
                // next terms still gives a well-formed chain starting with cim.
                if (kijeloltAdatok[0] != "")
                {
                    Feltetelek = "iro = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                }
                if (kijeloltAdatok[1] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "cim = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                }
                if (kijeloltAdatok[2] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "nyelv = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                }
                if (kijeloltAdatok[3] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "kiadas_eve = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                }
                if (kijeloltAdatok[4] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "hely_azon = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                }
                files.files.SzerkeszteshezVanAdat = true;
            }
            else
            {
                dgvKonyv.ClearSelection();
                dgvKonyv.CurrentCell = null;
            }
        }

        /// <summary>
        /// Mirrors the book handler column for column (iro, cim, nyelv, kiadas_eve, hely_azon). It
        /// sets kivalasztottDGW to "Ekonyv", so the delete button reaches EKonyvTorles and the
        /// Ebooks table instead of konyv.
        /// </summary>
        private void dgvEKonyv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            string vanemegadat = "";
            Feltetelek = "";
            if (e.RowIndex >= 0)
            {
                kivalasztottDGW = "Ekonyv";
                vanemegadat = dgvEKonyv.Rows[e.RowIndex].Cells["iro"].Value.ToString();
                kijeloltAdatok[0] = vanemegadat;
                vanemegadat = dgvEKonyv.Rows[e.RowIndex].Cells["cim"].Value.ToString();
                kijeloltAdatok[1] = vanemegadat;
                vanemegadat = dgvEKonyv.Rows[e.RowIndex].Cells["nyelv"].Value.ToString();
                kijeloltAdatok[2] = vanemegadat;
                vanemegadat = dgvEKonyv.Rows[e.RowIndex].Cells["kiadas_eve"].Value.ToString();
                kijeloltAdatok[3] = vanemegadat;
                vanemegadat = dgvEKonyv.Rows[e.RowIndex].Cells["hely_azon"].Value.ToString();
                kijeloltAdatok[4] = vanemegadat;
                // The condition is built exactly as for books, so the generated text is identical
                // for identical rows. Only the table used at deletion time differs.
                if (kijeloltAdatok[0] != "")
                {
                    Feltetelek = "iro = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                }
                if (kijeloltAdatok[1] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "cim = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                }
                if (kijeloltAdatok[2] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "nyelv = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                }
                if (kijeloltAdatok[3] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "kiadas_eve = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                }
                if (kijeloltAdatok[4] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "hely_azon = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                }
                files.files.SzerkeszteshezVanAdat = true;
            }
            else
            {
                dgvEKonyv.ClearSelection();
                dgvEKonyv.CurrentCell = null;
            }
        }

        /// <summary>
        /// Captures a vinyl row in the order eloado, album, szam_cime, fordulat, hely_azon.
        /// kivalasztottDGW "bakelit" routes deletion to BakelitTorles.
        /// </summary>
        private void dgvBakelit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            string vanemegadat = "";
            Feltetelek = "";
            if (e.RowIndex >= 0)
            {
                kivalasztottDGW = "bakelit";
                vanemegadat = dgvBakelit.Rows[e.RowIndex].Cells["eloado"].Value.ToString();
                kijeloltAdatok[0] = vanemegadat;
                vanemegadat = dgvBakelit.Rows[e.RowIndex].Cells["album"].Value.ToString();
                kijeloltAdatok[1] = vanemegadat;
                vanemegadat = dgvBakelit.Rows[e.RowIndex].Cells["szam_cime"].Value.ToString();
                kijeloltAdatok[2] = vanemegadat;
                vanemegadat = dgvBakelit.Rows[e.RowIndex].Cells["fordulat"].Value.ToString();
                kijeloltAdatok[3] = vanemegadat;
                vanemegadat = dgvBakelit.Rows[e.RowIndex].Cells["hely_azon"].Value.ToString();
                kijeloltAdatok[4] = vanemegadat;
                // For instance, eloado "Gamma", album "Delta" and fordulat "33" with the other two
                // empty produce eloado = "Gamma" and album = "Delta" and fordulat = "33".
                if (kijeloltAdatok[0] != "")
                {
                    Feltetelek = "eloado = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                }
                if (kijeloltAdatok[1] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "album = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                }
                if (kijeloltAdatok[2] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "szam_cime = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                }
                if (kijeloltAdatok[3] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "fordulat = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                }
                if (kijeloltAdatok[4] != "")
                {
                    if (Feltetelek != "") Feltetelek += " and ";
                    Feltetelek += "hely_azon = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                }
                files.files.SzerkeszteshezVanAdat = true;
            }
            else
            {
                dgvBakelit.ClearSelection();
                dgvBakelit.CurrentCell = null;
            }
        }

        /// <summary>
        /// Handles the grid whose columns are not fixed. Values are read by position 0 to 4, and
        /// each column's header text becomes the column name in the condition. This assumes the
        /// grid has at least five columns.
        /// </summary>
        private void dgvEgyedi_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            string vanemegadat = "";
            Feltetelek = "";
            // Scratch variable for rewriting one header text at a time in the loop below.
            string ujEgyeni = "";
            if (e.RowIndex >= 0)
            {
                kivalasztottDGW = "egyeni";
                vanemegadat = dgvEgyedi.Rows[e.RowIndex].Cells[0].Value.ToString();
                kijeloltAdatok[0] = vanemegadat;
                // Header texts are stored in EgyeniOszlopAdatok alongside the values, index for
                // index, so entry i names the column whose value is in kijeloltAdatok[i].
                EgyeniOszlopAdatok[0] = dgvEgyedi.Columns[0].HeaderText;
                vanemegadat = dgvEgyedi.Rows[e.RowIndex].Cells[1].Value.ToString();
                kijeloltAdatok[1] = vanemegadat;
                EgyeniOszlopAdatok[1] = dgvEgyedi.Columns[1].HeaderText;
                vanemegadat = dgvEgyedi.Rows[e.RowIndex].Cells[2].Value.ToString();
                kijeloltAdatok[2] = vanemegadat;
                EgyeniOszlopAdatok[2] = dgvEgyedi.Columns[2].HeaderText;
                vanemegadat = dgvEgyedi.Rows[e.RowIndex].Cells[3].Value.ToString();
                kijeloltAdatok[3] = vanemegadat;
                EgyeniOszlopAdatok[3] = dgvEgyedi.Columns[3].HeaderText;
                vanemegadat = dgvEgyedi.Rows[e.RowIndex].Cells[4].Value.ToString();
                kijeloltAdatok[4] = vanemegadat;
                EgyeniOszlopAdatok[4] = dgvEgyedi.Columns[4].HeaderText;
                // Spaces in headers become underscores so a header can be used as a column name.
                // For example, a header "Kiadas eve" becomes Kiadas_eve.
                for (int i = 0; i < 5; i++)
                {
                    ujEgyeni = EgyeniOszlopAdatok[i].ToString();

                    ujEgyeni = ujEgyeni.Replace(" ", "_");

                    EgyeniOszlopAdatok[i] = ujEgyeni;
                }
                // The three lang.nyelvt entries are compared against the underscored header text.
                // A matching column is handed by index to EgyeniSzerkesztesTulajHelyKolcson
                // instead of producing a term here.
                if (kijeloltAdatok[0] != "")
                {
                    if(EgyeniOszlopAdatok[0]==lang.nyelvt[172] || EgyeniOszlopAdatok[0] == lang.nyelvt[122] || EgyeniOszlopAdatok[0] == lang.nyelvt[136])
                    {
                        EgyeniSzerkesztesTulajHelyKolcson(0);
                    }
                    else
                    {
                        // Column 0 assigns Feltetelek directly, which relies on the reset at the
                        // top of the handler.
                        Feltetelek = EgyeniOszlopAdatok[0] + " = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                    }
                }
                // Columns 1 to 4 add " and " only when Feltetelek is already non-empty. They
                // therefore join correctly whether or not column 0 contributed a term.
                if (kijeloltAdatok[1] != "")
                {
                    if (EgyeniOszlopAdatok[1] == lang.nyelvt[172] || EgyeniOszlopAdatok[1] == lang.nyelvt[122] || EgyeniOszlopAdatok[1] == lang.nyelvt[136])
                    {
                        EgyeniSzerkesztesTulajHelyKolcson(1);
                    }
                    else
                    {
                        if (Feltetelek != "") Feltetelek += " and ";
                        Feltetelek += EgyeniOszlopAdatok[1] + " = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                    }
                }
                if (kijeloltAdatok[2] != "")
                {
                    if (EgyeniOszlopAdatok[2] == lang.nyelvt[172] || EgyeniOszlopAdatok[2] == lang.nyelvt[122] || EgyeniOszlopAdatok[2] == lang.nyelvt[136])
                    {
                        EgyeniSzerkesztesTulajHelyKolcson(2);
                    }
                    else
                    {
                        if (Feltetelek != "") Feltetelek += " and ";
                        Feltetelek += EgyeniOszlopAdatok[2] + " = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                    }
                }
                // With headers "Cim" and "Ev", values "Omega" and "1999", and columns 2 to 4
                // empty, the result is Cim = "Omega" and Ev = "1999", as long as neither header
                // matches the three special entries.
                if (kijeloltAdatok[3] != "")
                {
                    if (EgyeniOszlopAdatok[3] == lang.nyelvt[172] || EgyeniOszlopAdatok[3] == lang.nyelvt[122] || EgyeniOszlopAdatok[3] == lang.nyelvt[136])
                    {
                        EgyeniSzerkesztesTulajHelyKolcson(3);
                    }
                    else
                    {
                        if (Feltetelek != "") Feltetelek += " and ";
                        Feltetelek += EgyeniOszlopAdatok[3] + " = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                    }
                }
                if (kijeloltAdatok[4] != "")
                {
                    if (EgyeniOszlopAdatok[4] == lang.nyelvt[172] || EgyeniOszlopAdatok[4] == lang.nyelvt[122] || EgyeniOszlopAdatok[4] == lang.nyelvt[136])
                    {
                        EgyeniSzerkesztesTulajHelyKolcson(4);
                    }
                    else
                    {
                        if (Feltetelek != "") Feltetelek += " and ";
                        Feltetelek += EgyeniOszlopAdatok[4] + " = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                    }
                }
                // Marks a readable row as selected, the same as the fixed-column grids.
                files.files.SzerkeszteshezVanAdat = true;
            }
            else
            {
                dgvEgyedi.ClearSelection();
                dgvEgyedi.CurrentCell = null;
            }
        }
        #endregion sor kijelölése

        #region Adatok Törlése
        /// <summary>
        /// Routes the delete button by the grid recorded at the last row click. The string must
        /// match exactly, including case, such as "Ekonyv" versus "konyv". An empty value shows a
        /// message box built from lang.nyelvt. Any other unmatched value does nothing.
        /// </summary>
        private void btnAdatTorles_Click(object sender, EventArgs e)
        {
            if (kivalasztottDGW == "Album")
            {
                AlbumTorles();
            }
            else if (kivalasztottDGW == "szamok")
            {
                SzamTorles();
            }
            else if (kivalasztottDGW == "valogatas")
            {
                ValogatasTorles();
            }
            else if (kivalasztottDGW == "film")
            {
                FilmTorles();
            }
            else if (kivalasztottDGW == "XXXfilm")
            {
                XXXFilmTorles();
            }
            else if (kivalasztottDGW == "sorozat")
            {
                SorozatTorles();
            }
            else if (kivalasztottDGW == "jatek")
            {
                JatekTorles();
            }
            else if (kivalasztottDGW == "program")
            {
                ProgramTorles();
            }
            else if (kivalasztottDGW == "VHS")
            {
                VHSTorles();
            }
            else if (kivalasztottDGW == "konyv")
            {
                KonyvTorles();
            }
            else if (kivalasztottDGW == "Ekonyv")
            {
                EKonyvTorles();
            }
            else if (kivalasztottDGW == "bakelit")
            {
                BakelitTorles();
            }
            else if (kivalasztottDGW == "egyeni")
            {
                EgyeniTorles();
            }
            else if (kivalasztottDGW == "")
            {
                System.Windows.Forms.MessageBox.Show(lang.nyelvt[156], lang.nyelvt[141] + "!");
            }
        }
        /// <summary>
        /// Deletes the image files named in the rows the given SELECT returns. The query must
        /// include kep_azon1; kep_azon2 to kep_azon4 are optional. This lets the same method serve
        /// tables with one, two or four image columns.
        /// </summary>
        private void KepekTorlese(string lekerdezes)
        {
            string Egyik = "";
            string Douis = "";
            string Trs = "";
            string Cuatro = "";

            int int_Egyiknevu = 0;
            int int_Douisnevu = 0;
            int int_Trsnevu = 0;
            int int_Cuatronevu = 0;

            // Runs on the shared connection counts, with the caller's query text used unchanged.
            OleDbCommand select_picEgyik_commando = new OleDbCommand(lekerdezes, counts);
            OleDbDataReader select_picEgyik_reader = select_picEgyik_commando.ExecuteReader();
            // kep_azon1 is looked up without a guard, so a query without that column throws here
            // before anything is deleted.
            int_Egyiknevu = select_picEgyik_reader.GetOrdinal("kep_azon1");
            // GetOrdinal throws for a column the result does not have. Each optional lookup is
            // wrapped so a missing column leaves its ordinal at 0.
            try
            {
                int_Douisnevu = select_picEgyik_reader.GetOrdinal("kep_azon2");
            }
            catch
            {
            }
            try
            {
                int_Trsnevu = select_picEgyik_reader.GetOrdinal("kep_azon3");
            }
            catch
            {
            }
            try
            {
                int_Cuatronevu = select_picEgyik_reader.GetOrdinal("kep_azon4");
            }
            catch
            {
            }


            // An ordinal of 0 means the column is absent, because kep_azon1 is listed first at
            // ordinal 0 in every query the deletion methods pass. When several rows match, each
            // Read overwrites the four strings, so the paths from the last row read are the ones
            // deleted.
            while (select_picEgyik_reader.Read())
            {
                // A database null converts to an empty string through ToString, so the checks
                // below skip it.
                Egyik = select_picEgyik_reader.GetValue(int_Egyiknevu).ToString();
                if (int_Douisnevu != 0) Douis = select_picEgyik_reader.GetValue(int_Douisnevu).ToString();
                if (int_Trsnevu != 0) Trs = select_picEgyik_reader.GetValue(int_Trsnevu).ToString();
                if (int_Cuatronevu != 0) Cuatro = select_picEgyik_reader.GetValue(int_Cuatronevu).ToString();
            }
            // The reader is closed before any file is touched. The files are deleted only after
            // every row has been read.
            select_picEgyik_reader.Close();
            // Only non-empty paths are passed to File.Delete, which does not throw when the named
            // file does not exist.
            if (Egyik != "")
                File.Delete(Egyik);
            if (Douis != "")
                File.Delete(Douis);
            if (Trs != "")
                File.Delete(Trs);
            if (Cuatro != "")
                File.Delete(Cuatro);

        }
        /// <summary>
        /// Deletes an album together with its track rows. It first reads the album's key, then
        /// deletes the tracks that reference it, then the album row itself, and finally clears the
        /// album's track list box.
        /// </summary>
        private void AlbumTorles()
        {
            string val = "";
            // The five lang.nyelvt entries are passed as the dialog's texts. The deletion below
            // runs only if torolheto is true once the modal dialog returns.
            Delete delete_dialog = new Delete(lang.nyelvt[115], lang.nyelvt[114], lang.nyelvt[72], lang.nyelvt[122], lang.nyelvt[172]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                // Images are removed only when files.files.DeletePicNeed is set and
                // files.files.KepUtvonalTarolasa is not. This runs before the row delete because
                // the SELECT still needs the row to exist.
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    KepekTorlese("SELECT kep_azon1, kep_azon2, kep_azon3, kep_azon4 from zene_EloadoAlbum where " + Feltetelek);
                }

                // The key column is looked up using the same Feltetelek condition as the image
                // query, so both act on the same album row.
                OleDbCommand select_id_commando = new OleDbCommand("SELECT zene_EloadoAlbum_szamok_primaryKey from zene_EloadoAlbum where " + Feltetelek, counts);
                OleDbDataReader select_reader = select_id_commando.ExecuteReader();

                int i_id = select_reader.GetOrdinal("zene_EloadoAlbum_szamok_primaryKey");
                // If several albums match, val keeps the key from the last row read.
                while (select_reader.Read())
                {
                    val = select_reader.GetValue(i_id).ToString();
                }
                select_reader.Close();
                // The track rows tied to the key are deleted before the album row that carries
                // that key.
                OleDbCommand delete_szamok_commando = new OleDbCommand("delete from zene_EloadoAlbum_szamok where zene_EloadoAlbum_primaryKey = " + val, counts);
                delete_szamok_commando.ExecuteNonQuery();
                delete_szamok_commando = new OleDbCommand("delete from zene_EloadoAlbum where zene_EloadoAlbum_szamok_primaryKey = " + val, counts);
                delete_szamok_commando.ExecuteNonQuery();

                ZeneiAlbumTablaFeltoltes();
                torolheto = false;
                // The list box bound to the album's tracks is unbound, so it no longer shows
                // tracks of the deleted album.
                zeneiAlbumListBox2.DataSource = null;
                // With kivalasztottDGW emptied, a second press of the delete button shows the
                // message instead of repeating the delete.
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }
        /// <summary>
        /// Deletes track rows directly by Feltetelek from zene_EloadoAlbum_szamok. Unlike the other
        /// routines, it has no image-file step.
        /// </summary>
        private void SzamTorles()
        {
            Delete delete_dialog = new Delete(lang.nyelvt[67], lang.nyelvt[68], lang.nyelvt[69], lang.nyelvt[70], lang.nyelvt[81]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                // Every track row matching the condition is removed, then the album table is
                // refilled to reflect the change.
                OleDbCommand delete_szamok_commando = new OleDbCommand("delete from zene_EloadoAlbum_szamok where " + Feltetelek, counts);
                delete_szamok_commando.ExecuteNonQuery();

                ZeneiAlbumTablaFeltoltes();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }
        /// <summary>
        /// Deletes a compilation row. The image query selects only kep_azon1, which KepekTorlese
        /// accepts because the other three columns are optional.
        /// </summary>
        private void ValogatasTorles()
        {
            Delete delete_dialog = new Delete(lang.nyelvt[115], lang.nyelvt[114], lang.nyelvt[67], lang.nyelvt[69], lang.nyelvt[72]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    // Runs before the row delete so the image path can still be read.
                    KepekTorlese("SELECT kep_azon1 from zene_Valogatasok where " + Feltetelek);
                }
                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from zene_Valogatasok where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();

                ZeneiValogatasTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }
        /// <summary>
        /// Chooses one of four film tables by the checked format radio button and uses it both for
        /// the image query and for the delete. If no button is checked, tabla stays empty.
        /// </summary>
        private void FilmTorles()
        {
            string tabla = "";
            if (rdBtnDVD.Checked)
                tabla = "dvd_filmek";
            else if (rdBtnDivX.Checked)
                tabla = "divx_filmek";
            else if (rdBtnHD.Checked)
                tabla = "BD_filmek";
            else if (rdBtnUHD.Checked)
                tabla = "UHD_filmek";

            Delete delete_dialog = new Delete(lang.nyelvt[77], lang.nyelvt[78], lang.nyelvt[79], lang.nyelvt[80], lang.nyelvt[122]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    // The same tabla and Feltetelek feed both statements, so the image files
                    // removed belong to the rows deleted next.
                    KepekTorlese("SELECT kep_azon1, kep_azon2, kep_azon3, kep_azon4 from " + tabla + " where " + Feltetelek);
                }
                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from " + tabla + " where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();

                FilmTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }
        /// <summary>
        /// Same flow as FilmTorles, but over the four adult-film tables selected by their own radio
        /// buttons and refilled through FelnottFilmTablaFeltoltese.
        /// </summary>
        private void XXXFilmTorles()
        {
            string tabla = "";
            if (rdBtnXXXFilm.Checked)
                tabla = "FelnottDVDfilmek";
            else if (rdBtnXXXDivX.Checked)
                tabla = "FelnottDivXFilmek";
            else if (rdBtnXXXHD.Checked)
                tabla = "FelnottBDfilmek";
            else if (rdBtnXXXUHD.Checked)
                tabla = "Felnott_UHD_filmek";

            Delete delete_dialog = new Delete(lang.nyelvt[77], lang.nyelvt[78], lang.nyelvt[79], lang.nyelvt[80], lang.nyelvt[122]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    KepekTorlese("SELECT kep_azon1, kep_azon2, kep_azon3, kep_azon4 from " + tabla + " where " + Feltetelek);
                }
                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from " + tabla + " where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();

                FelnottFilmTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }
        /// <summary>
        /// Same flow as FilmTorles for the four series tables. The dialog texts use lang.nyelvt
        /// entries 98, 100, 79, 72 and 122.
        /// </summary>
        private void SorozatTorles()
        {
            string tabla = "";
            if (rdBtnSori.Checked)
                tabla = "dvd_sorozatok";
            else if (rdBtnDivXSori.Checked)
                tabla = "divx_sorozatok";
            else if (rdBtnHDSori.Checked)
                tabla = "BD_sorozatok";
            else if (rdBtnUHDSori.Checked)
                tabla = "UHD_sorozatok";

            Delete delete_dialog = new Delete(lang.nyelvt[98], lang.nyelvt[100], lang.nyelvt[79], lang.nyelvt[72], lang.nyelvt[122]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    KepekTorlese("SELECT kep_azon1, kep_azon2, kep_azon3, kep_azon4 from " + tabla + " where " + Feltetelek);
                }
                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from " + tabla + " where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();

                SorozatTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }
        /// <summary>
        /// Deletes from games by Feltetelek, removing up to four image files first when image
        /// deletion is enabled, and then refills the game grid.
        /// </summary>
        private void JatekTorles()
        {
            Delete delete_dialog = new Delete(lang.nyelvt[106], lang.nyelvt[117], lang.nyelvt[69], lang.nyelvt[172], lang.nyelvt[122]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    KepekTorlese("SELECT kep_azon1, kep_azon2, kep_azon3, kep_azon4 from games where " + Feltetelek);
                }

                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from games where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();

                JatekTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }
        /// <summary>
        /// Deletes from progs, the table behind the program grid, using the condition built in
        /// dgvProgs_CellClick.
        /// </summary>
        private void ProgramTorles()
        {
            Delete delete_dialog = new Delete(lang.nyelvt[106], lang.nyelvt[69], lang.nyelvt[72], lang.nyelvt[172], lang.nyelvt[122]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    KepekTorlese("SELECT kep_azon1, kep_azon2, kep_azon3, kep_azon4 from progs where " + Feltetelek);
                }

                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from progs where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();

                ProgramokTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }
        /// <summary>
        /// Deletes from VHS_filmek using the condition built in dgvVHS_CellClick, with up to four
        /// image columns.
        /// </summary>
        private void VHSTorles()
        {
            Delete delete_dialog = new Delete(lang.nyelvt[119], lang.nyelvt[79], lang.nyelvt[118], lang.nyelvt[172], lang.nyelvt[122]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    KepekTorlese("SELECT kep_azon1, kep_azon2, kep_azon3, kep_azon4 from VHS_filmek where " + Feltetelek);
                }
                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from VHS_filmek where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();

                VHSTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }
        /// <summary>
        /// Deletes from konyv. Only kep_azon1 and kep_azon2 are queried, so KepekTorlese skips its
        /// third and fourth lookups.
        /// </summary>
        private void KonyvTorles()
        {
            Delete delete_dialog = new Delete(lang.nyelvt[133], lang.nyelvt[119], lang.nyelvt[79], lang.nyelvt[131], lang.nyelvt[122]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    KepekTorlese("SELECT kep_azon1, kep_azon2 from konyv where " + Feltetelek);
                }
                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from konyv where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();

                KonyvTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }

        /// <summary>
        /// Identical to KonyvTorles, including the dialog texts, but acts on the Ebooks table and
        /// refills the e-book grid.
        /// </summary>
        private void EKonyvTorles()
        {
            Delete delete_dialog = new Delete(lang.nyelvt[133], lang.nyelvt[119], lang.nyelvt[79], lang.nyelvt[131], lang.nyelvt[122]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    KepekTorlese("SELECT kep_azon1, kep_azon2 from Ebooks where " + Feltetelek);
                }
                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from Ebooks where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();

                EKonyvTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }

        /// <summary>
        /// Deletes from bakelit, with two image columns queried before the row is removed.
        /// </summary>
        private void BakelitTorles()
        {
            Delete delete_dialog = new Delete(lang.nyelvt[115], lang.nyelvt[114], lang.nyelvt[67], lang.nyelvt[178], lang.nyelvt[122]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
                {
                    KepekTorlese("SELECT kep_azon1, kep_azon2 from bakelit where " + Feltetelek);
                }

                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from bakelit where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();

                BakelitTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }

        /// <summary>
        /// Deletes from the table named by the current text of cmbBxEgyeniTablaKivalasztasa, which
        /// has no image-file step. The dialog texts are the first five items of
        /// cmbBxKeresesOszlopban, so that combo box must hold at least five items.
        /// </summary>
        private void EgyeniTorles()
        {
            string[] EgyeniOszlopListara = new string[] { "", "", "", "", "" };
            for (int j = 0; j < 5; j++)
            {
                EgyeniOszlopListara[j] = cmbBxKeresesOszlopban.Items[j].ToString();
            }
            Delete delete_dialog = new Delete(EgyeniOszlopListara[0], EgyeniOszlopListara[1], EgyeniOszlopListara[2], EgyeniOszlopListara[3], EgyeniOszlopListara[4]);
            delete_dialog.ShowDialog();
            if (torolheto)
            {
                // The table name is taken from the combo box text when the button is pressed, not
                // when the row was clicked. Changing the combo box in between changes the target
                // table.
                OleDbCommand delete_valogatas_commando = new OleDbCommand("delete from " + cmbBxEgyeniTablaKivalasztasa.Text + " where " + Feltetelek, counts);
                delete_valogatas_commando.ExecuteNonQuery();
                EgyediTablaFeltoltese();
                torolheto = false;
                kivalasztottDGW = "";
                kijeloltAdatok = new string[] { "", "", "", "", "" };
            }
        }
        #endregion Adatok Törlése
    }
}
