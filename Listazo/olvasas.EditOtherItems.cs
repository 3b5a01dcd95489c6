/*
 * Loads one record from a catalog table (games, progs, VHS_filmek, konyv, Ebooks, bakelit, or a
 * table picked in a combo box) using the WHERE text held in Feltetelek. Each column is copied as a
 * string into a fixed slot of a 30-element array, and that array goes to a ViewData dialog or a
 * MediaEntryForm. The double-click handlers set ViewDatas before calling the shared routine, so
 * the record opens in the viewer; when the flag is false it opens in the editor. Around each modal
 * dialog the static connection counts is closed and reopened; afterwards the selection state is
 * cleared and the grid reloaded. Menu handlers for export, import, support and settings follow,
 * plus key handlers sharing one flag.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;


namespace Listazo
{
    public partial class olvasas : Form
    {
        /// <summary>
        /// Shared connection for all routines here. It must be open on entry, because ExecuteReader
        /// runs on it straight away. Each routine closes it before its modal dialog and reopens it
        /// afterwards. The reader it created is never closed itself, so closing the connection is
        /// what releases it before the next query.
        /// </summary>
        public static OleDbConnection counts;
        /// <summary>
        /// Five slots of values picked from the current grid, read by
        /// EgyeniSzerkesztesTulajHelyKolcson at a given position. Every edit routine replaces it
        /// with five empty strings once its dialog closes.
        /// </summary>
        public static string[] kijeloltAdatok;


        /// <summary>
        /// Loads the games row matching Feltetelek into SzerkeszteshezTombAtadas and opens it in
        /// the viewer or the editor, depending on ViewDatas. Then it clears the selection state and
        /// refills the games grid.
        /// </summary>
        private void JatekSzerkesztes()
        {
            // A fresh array on every call. Slots this table does not fill (8 is filled, but 15–22
            // and 24–29 are not) stay "" instead of keeping values from a record opened earlier.
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            // An empty condition means nothing is selected. The query and dialog are skipped, but
            // the resets and the table reload below still run.
            if (Feltetelek != "")
            {
                // Feltetelek is pasted after "where" exactly as stored, so it must already be
                // valid Jet SQL. String values inside it are double-quoted and escaped by
                // IdezojelesSzoveg when EgyeniSzerkesztesTulajHelyKolcson builds them.
                OleDbCommand command = new OleDbCommand("select * from games where " + Feltetelek, counts);
                OleDbDataReader reader = command.ExecuteReader();

                // Column positions are resolved once, before reading. If a column name is absent
                // from the table, GetOrdinal throws IndexOutOfRangeException before any dialog
                // appears.
                int TablaSoraint = reader.GetOrdinal("tabla_sora");
                int Cim = reader.GetOrdinal("cim");
                int Megjegyzes = reader.GetOrdinal("megjegyzes");
                int Meret = reader.GetOrdinal("meret");
                int DbDVD = reader.GetOrdinal("db_dvd");
                int DiszkKod = reader.GetOrdinal("diszk_kod");
                int Kolcson = reader.GetOrdinal("kolcson");
                int Tulaj = reader.GetOrdinal("tulaj");
                int PG = reader.GetOrdinal("PG");
                int CreatedDate = reader.GetOrdinal("CreatedDate");
                int HelyAzon = reader.GetOrdinal("hely_azon");
                int Tortenet = reader.GetOrdinal("tortenet");
                int kep_azon1 = reader.GetOrdinal("kep_azon1");
                int kep_azon2 = reader.GetOrdinal("kep_azon2");
                int kep_azon3 = reader.GetOrdinal("kep_azon3");
                int kep_azon4 = reader.GetOrdinal("kep_azon4");

                // With several matching rows, each one overwrites the same slots, so the dialog
                // gets the last row read. With no match the array stays all "" and the dialog
                // still opens.
                while (reader.Read())
                {
                    // Slot 23 receives tabla_sora in all six per-table routines in this file. The
                    // dialogs are given the row key at the same index whatever the table.
                    SzerkeszteshezTombAtadas[23] = reader.GetValue(TablaSoraint).ToString();
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(Cim).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(Megjegyzes).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(Meret).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(DbDVD).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(DiszkKod).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(Kolcson).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(Tulaj).ToString();
                    // In the games layout, PG and CreatedDate sit in slots 13 and 14; VHS and
                    // bakelit put them in 19 and 20.
                    SzerkeszteshezTombAtadas[13] = reader.GetValue(PG).ToString();
                    SzerkeszteshezTombAtadas[14] = reader.GetValue(CreatedDate).ToString();
                    // Games fill slots 0–14 in order except that hely_azon comes before tortenet,
                    // giving slot 7 and slot 8. The four picture columns take 9–12.
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(HelyAzon).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(Tortenet).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(kep_azon1).ToString();
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(kep_azon2).ToString();
                    SzerkeszteshezTombAtadas[11] = reader.GetValue(kep_azon3).ToString();
                    SzerkeszteshezTombAtadas[12] = reader.GetValue(kep_azon4).ToString();
                }

                // ViewDatas is set only by the double-click handler. When it is set, the record
                // opens in the read-only ViewData form. Otherwise it opens in the MediaEntryForm editor.
                if (ViewDatas)
                {
                    // The viewer receives the grid name kivalasztottDGW, the filled array and the
                    // column name list Oszlopnevek.
                    ViewData up = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    // The connection is closed before the blocking ShowDialog. Reopening right
                    // after puts it back in the open state the next ExecuteReader needs.
                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                    // Only this games path also resets the column search combo box to its first
                    // entry and sizes its drop-down after viewing.
                    ViewDatas = false;
                    cmbBxKeresesOszlopban.SelectedIndex = 0;
                    cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);
                }
                else
                {
                    MediaCatalog.MediaEntryForm up = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                }
            }

            // Cleared again outside the if, so a double click with an empty Feltetelek does not
            // leave viewer mode on for the next call, which would then open the viewer instead of
            // the editor.
            ViewDatas = false;

            // Cleared on every call, after the dialog has closed, whether or not a record was
            // loaded.
            files.files.SzerkeszteshezVanAdat = false;

            // The selection and the selection state are cleared before the reload. The next double
            // click then needs a new selection to rebuild Feltetelek.
            dgvGames.ClearSelection();
            kijeloltAdatok = new string[5] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";
            JatekTablaFeltoltese();
        }


        /// <summary>
        /// Sets the viewer flag and delegates. Feltetelek must already hold a condition, or
        /// ProgramSzerkesztes opens nothing and only resets.
        /// </summary>
        private void dgvProgs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            ProgramSzerkesztes();
        }

        /// <summary>
        /// Same flow as JatekSzerkesztes against the progs table. It has no PG, CreatedDate or
        /// tortenet, so slots 8, 13 and 14 stay "".
        /// </summary>
        private void ProgramSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            if (Feltetelek != "")
            {
                OleDbCommand command = new OleDbCommand("select * from progs where " + Feltetelek, counts);
                OleDbDataReader reader = command.ExecuteReader();

                int TablaSoraint = reader.GetOrdinal("tabla_sora");
                int Cim = reader.GetOrdinal("cim");
                int Megjegyzes = reader.GetOrdinal("megjegyzes");
                int Meret = reader.GetOrdinal("meret");
                int DbDVD = reader.GetOrdinal("db_dvd");
                int DiszkKod = reader.GetOrdinal("diszk_kod");
                int Kolcson = reader.GetOrdinal("kolcson");
                int Tulaj = reader.GetOrdinal("tulaj");
                int HelyAzon = reader.GetOrdinal("hely_azon");
                int kep_azon1 = reader.GetOrdinal("kep_azon1");
                int kep_azon2 = reader.GetOrdinal("kep_azon2");
                int kep_azon3 = reader.GetOrdinal("kep_azon3");
                int kep_azon4 = reader.GetOrdinal("kep_azon4");


                while (reader.Read())
                {
                    // The progs layout matches games for slots 0–7 and 9–12, with tabla_sora in
                    // slot 23.
                    SzerkeszteshezTombAtadas[23] = reader.GetValue(TablaSoraint).ToString();
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(Cim).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(Megjegyzes).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(Meret).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(DbDVD).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(DiszkKod).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(Kolcson).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(Tulaj).ToString();
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(HelyAzon).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(kep_azon1).ToString();
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(kep_azon2).ToString();
                    SzerkeszteshezTombAtadas[11] = reader.GetValue(kep_azon3).ToString();
                    SzerkeszteshezTombAtadas[12] = reader.GetValue(kep_azon4).ToString();
                }

                if (ViewDatas)
                {
                    ViewData up = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                    // Unlike the games path, no combo box reset happens after viewing here.
                    ViewDatas = false;
                }
                else
                {
                    MediaCatalog.MediaEntryForm up = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                }
            }

            ViewDatas = false;

            files.files.SzerkeszteshezVanAdat = false;

            dgvProgs.ClearSelection();
            kijeloltAdatok = new string[5] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";
            ProgramokTablaFeltoltese();
        }

        /// <summary>
        /// Sets the viewer flag and delegates; Feltetelek must already describe the clicked row.
        /// </summary>
        private void dgvVHS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            VHSSzerkesztes();
        }

        /// <summary>
        /// Loads a VHS_filmek row into a wider layout. Slots 0–18 take title through fourth
        /// picture, PG and CreatedDate go to 19 and 20, and tabla_sora goes to 23.
        /// </summary>
        private void VHSSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            if (Feltetelek != "")
            {
                OleDbCommand command = new OleDbCommand("select * from VHS_filmek where " + Feltetelek, counts);
                OleDbDataReader reader = command.ExecuteReader();

                int TablaSoraint = reader.GetOrdinal("tabla_sora");
                int Cim = reader.GetOrdinal("cim");
                int EredetiCim = reader.GetOrdinal("eredeti_cim");
                int Nyelv = reader.GetOrdinal("nyelv");
                int Felirat = reader.GetOrdinal("felirat");
                int Hossz = reader.GetOrdinal("hossz");
                int VHS_kod = reader.GetOrdinal("VHS_kod");
                int Kezdes_a_szalagon = reader.GetOrdinal("kezdes_a_szalagon");
                int Stilus = reader.GetOrdinal("stilus");
                int Kolcson = reader.GetOrdinal("kolcson");
                int Tulaj = reader.GetOrdinal("tulaj");
                int PG = reader.GetOrdinal("PG");
                int CreatedDate = reader.GetOrdinal("CreatedDate");
                int HelyAzon = reader.GetOrdinal("hely_azon");
                int Iro = reader.GetOrdinal("iro");
                int Rendezte = reader.GetOrdinal("rendezte");
                int Szereplok = reader.GetOrdinal("szereplok");
                int Tortenet = reader.GetOrdinal("tortenet");
                int kep_azon1 = reader.GetOrdinal("kep_azon1");
                int kep_azon2 = reader.GetOrdinal("kep_azon2");
                int kep_azon3 = reader.GetOrdinal("kep_azon3");
                int kep_azon4 = reader.GetOrdinal("kep_azon4");

                // All 22 ordinals are resolved before the loop, so a missing VHS column stops the
                // routine before any dialog is shown.
                while (reader.Read())
                {
                    SzerkeszteshezTombAtadas[23] = reader.GetValue(TablaSoraint).ToString();
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(Cim).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(EredetiCim).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(Nyelv).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(Felirat).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(Hossz).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(VHS_kod).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(Kezdes_a_szalagon).ToString();
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(Stilus).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(Kolcson).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(Tulaj).ToString();
                    SzerkeszteshezTombAtadas[19] = reader.GetValue(PG).ToString();
                    SzerkeszteshezTombAtadas[20] = reader.GetValue(CreatedDate).ToString();
                    // hely_azon is written to slot 10, between tulaj in 9 and iro in 11, although
                    // it is read after CreatedDate.
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(HelyAzon).ToString();
                    SzerkeszteshezTombAtadas[11] = reader.GetValue(Iro).ToString();
                    SzerkeszteshezTombAtadas[12] = reader.GetValue(Rendezte).ToString();
                    SzerkeszteshezTombAtadas[13] = reader.GetValue(Szereplok).ToString();
                    SzerkeszteshezTombAtadas[14] = reader.GetValue(Tortenet).ToString();
                    SzerkeszteshezTombAtadas[15] = reader.GetValue(kep_azon1).ToString();
                    SzerkeszteshezTombAtadas[16] = reader.GetValue(kep_azon2).ToString();
                    SzerkeszteshezTombAtadas[17] = reader.GetValue(kep_azon3).ToString();
                    SzerkeszteshezTombAtadas[18] = reader.GetValue(kep_azon4).ToString();
                    // hossz in slot 4 and kezdes_a_szalagon in slot 6 are replaced by the result
                    // of IdoKonvertalasa applied to their raw text. This must follow the raw
                    // assignments in the same pass, or it would convert the previous row's value
                    // or "".
                    SzerkeszteshezTombAtadas[4] = IdoKonvertalasa(SzerkeszteshezTombAtadas[4]);

                    // The conversion runs once per row read, so with several matches only the last
                    // row's converted values remain.
                    SzerkeszteshezTombAtadas[6] = IdoKonvertalasa(SzerkeszteshezTombAtadas[6]);

                }

                if (ViewDatas)
                {
                    ViewData up = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    // The same close, show, reopen order as the other tables keeps counts open
                    // once this routine returns.
                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                    ViewDatas = false;
                }
                else
                {
                    MediaCatalog.MediaEntryForm up = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                }
            }

            ViewDatas = false;

            files.files.SzerkeszteshezVanAdat = false;

            dgvVHS.ClearSelection();
            kijeloltAdatok = new string[5] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";
            VHSTablaFeltoltese();
        }

        /// <summary>
        /// Sets the viewer flag and delegates to KonyvSzerkesztes.
        /// </summary>
        private void dgvKonyv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            KonyvSzerkesztes();
        }

        /// <summary>
        /// Loads a konyv row. Here slot 0 holds the author (iro) and the title moves to slot 1, so
        /// the book layout differs from games and programs.
        /// </summary>
        private void KonyvSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            if (Feltetelek != "")
            {
                OleDbCommand command = new OleDbCommand("select * from konyv where " + Feltetelek, counts);
                OleDbDataReader reader = command.ExecuteReader();

                // Only two picture columns exist for books; slots 11 and 12 are left "".
                int TablaSoraint = reader.GetOrdinal("tabla_sora");
                int Iro = reader.GetOrdinal("iro");
                int Cim = reader.GetOrdinal("cim");
                int EredetiCim = reader.GetOrdinal("eredeti_cim");
                int Nyelv = reader.GetOrdinal("nyelv");
                int Oldal = reader.GetOrdinal("oldal");
                int KiadasEve = reader.GetOrdinal("kiadas_eve");
                int SorozatResze = reader.GetOrdinal("sorozat_resze");
                int Stilus = reader.GetOrdinal("stilus");
                int Kolcson = reader.GetOrdinal("kolcson");
                int Tulaj = reader.GetOrdinal("tulaj");
                int HelyAzon = reader.GetOrdinal("hely_azon");
                int Tortenet = reader.GetOrdinal("tortenet");
                int Szereplok = reader.GetOrdinal("szereplok");
                int Olvasva = reader.GetOrdinal("olvasva");
                int kep_azon1 = reader.GetOrdinal("kep_azon1");
                int kep_azon2 = reader.GetOrdinal("kep_azon2");

                // Each matching row overwrites the same slots; the last row read is what the
                // dialog gets.
                while (reader.Read())
                {
                    SzerkeszteshezTombAtadas[23] = reader.GetValue(TablaSoraint).ToString();
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(Iro).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(Cim).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(EredetiCim).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(Nyelv).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(Oldal).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(KiadasEve).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(SorozatResze).ToString();
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(Stilus).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(Kolcson).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(Tulaj).ToString();
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(HelyAzon).ToString();
                    // szereplok goes to slot 13 and tortenet to 14. The pictures take 15 and 16,
                    // and olvasva is placed after them in slot 17.
                    SzerkeszteshezTombAtadas[13] = reader.GetValue(Szereplok).ToString();
                    SzerkeszteshezTombAtadas[14] = reader.GetValue(Tortenet).ToString();
                    SzerkeszteshezTombAtadas[15] = reader.GetValue(kep_azon1).ToString();
                    SzerkeszteshezTombAtadas[16] = reader.GetValue(kep_azon2).ToString();
                    SzerkeszteshezTombAtadas[17] = reader.GetValue(Olvasva).ToString();
                }

                if (ViewDatas)
                {
                    ViewData up = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                    ViewDatas = false;
                }
                else
                {
                    MediaCatalog.MediaEntryForm up = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                }
            }

            ViewDatas = false;

            files.files.SzerkeszteshezVanAdat = false;

            dgvKonyv.ClearSelection();
            kijeloltAdatok = new string[5] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";
            KonyvTablaFeltoltese();
        }

        /// <summary>
        /// Sets the viewer flag and delegates to EKonyvSzerkesztes.
        /// </summary>
        private void dgvEKonyv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            EKonyvSzerkesztes();
        }

        /// <summary>
        /// Same book layout as KonyvSzerkesztes against the Ebooks table. szereplok is not read, so
        /// slot 13 stays "" alongside 11 and 12.
        /// </summary>
        private void EKonyvSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            if (Feltetelek != "")
            {
                OleDbCommand command = new OleDbCommand("select * from Ebooks where " + Feltetelek, counts);
                OleDbDataReader reader = command.ExecuteReader();

                int TablaSoraint = reader.GetOrdinal("tabla_sora");
                int Iro = reader.GetOrdinal("iro");
                int Cim = reader.GetOrdinal("cim");
                int EredetiCim = reader.GetOrdinal("eredeti_cim");
                int Nyelv = reader.GetOrdinal("nyelv");
                int Oldal = reader.GetOrdinal("oldal");
                int KiadasEve = reader.GetOrdinal("kiadas_eve");
                int SorozatResze = reader.GetOrdinal("sorozat_resze");
                int Stilus = reader.GetOrdinal("stilus");
                int Kolcson = reader.GetOrdinal("kolcson");
                int Tulaj = reader.GetOrdinal("tulaj");
                int HelyAzon = reader.GetOrdinal("hely_azon");
                int Tortenet = reader.GetOrdinal("tortenet");
                int Olvasva = reader.GetOrdinal("olvasva");
                int kep_azon1 = reader.GetOrdinal("kep_azon1");
                int kep_azon2 = reader.GetOrdinal("kep_azon2");

                while (reader.Read())
                {
                    SzerkeszteshezTombAtadas[23] = reader.GetValue(TablaSoraint).ToString();
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(Iro).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(Cim).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(EredetiCim).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(Nyelv).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(Oldal).ToString();
                    SzerkeszteshezTombAtadas[5] = reader.GetValue(KiadasEve).ToString();
                    SzerkeszteshezTombAtadas[6] = reader.GetValue(SorozatResze).ToString();
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(Stilus).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(Kolcson).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(Tulaj).ToString();
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(HelyAzon).ToString();
                    // Keeping tortenet at slot 14 and olvasva at 17 makes the e-book slots line up
                    // with the printed book layout.
                    SzerkeszteshezTombAtadas[14] = reader.GetValue(Tortenet).ToString();
                    SzerkeszteshezTombAtadas[15] = reader.GetValue(kep_azon1).ToString();
                    SzerkeszteshezTombAtadas[16] = reader.GetValue(kep_azon2).ToString();
                    SzerkeszteshezTombAtadas[17] = reader.GetValue(Olvasva).ToString();
                }

                if (ViewDatas)
                {
                    ViewData up = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                    ViewDatas = false;
                }
                else
                {
                    MediaCatalog.MediaEntryForm up = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                }
            }

            ViewDatas = false;

            files.files.SzerkeszteshezVanAdat = false;

            dgvEKonyv.ClearSelection();
            kijeloltAdatok = new string[5] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";
            EKonyvTablaFeltoltese();
        }

        /// <summary>
        /// Sets the viewer flag and delegates to BakelitSzerkesztes.
        /// </summary>
        private void dgvBakelit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ViewDatas = true;
            BakelitSzerkesztes();
        }

        /// <summary>
        /// Loads a bakelit row. Slots 0–4 hold eloado, album, szam_cime, szam_hossza and fordulat;
        /// stilus, kolcson, tulaj and hely_azon take 7–10.
        /// </summary>
        private void BakelitSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            if (Feltetelek != "")
            {
                OleDbCommand command = new OleDbCommand("select * from bakelit where " + Feltetelek, counts);
                OleDbDataReader reader = command.ExecuteReader();

                int TablaSoraint = reader.GetOrdinal("tabla_sora");
                int Eloado = reader.GetOrdinal("eloado");
                int Album = reader.GetOrdinal("album");
                int SzamCim = reader.GetOrdinal("szam_cime");
                int SzamHossz = reader.GetOrdinal("szam_hossza");
                int Fordulat = reader.GetOrdinal("fordulat");
                int Stilus = reader.GetOrdinal("stilus");
                int Kolcson = reader.GetOrdinal("kolcson");
                int Tulaj = reader.GetOrdinal("tulaj");
                int PG = reader.GetOrdinal("PG");
                int CreatedDate = reader.GetOrdinal("CreatedDate");
                int HelyAzon = reader.GetOrdinal("hely_azon");
                int kep_azon1 = reader.GetOrdinal("kep_azon1");
                int kep_azon2 = reader.GetOrdinal("kep_azon2");

                while (reader.Read())
                {
                    // Slots 5, 6 and 11–14 are skipped, so stilus through hely_azon land on the
                    // same indices as in the VHS layout, as do PG, CreatedDate and the two
                    // pictures.
                    SzerkeszteshezTombAtadas[23] = reader.GetValue(TablaSoraint).ToString();
                    SzerkeszteshezTombAtadas[0] = reader.GetValue(Eloado).ToString();
                    SzerkeszteshezTombAtadas[1] = reader.GetValue(Album).ToString();
                    SzerkeszteshezTombAtadas[2] = reader.GetValue(SzamCim).ToString();
                    SzerkeszteshezTombAtadas[3] = reader.GetValue(SzamHossz).ToString();
                    SzerkeszteshezTombAtadas[4] = reader.GetValue(Fordulat).ToString();
                    SzerkeszteshezTombAtadas[7] = reader.GetValue(Stilus).ToString();
                    SzerkeszteshezTombAtadas[8] = reader.GetValue(Kolcson).ToString();
                    SzerkeszteshezTombAtadas[9] = reader.GetValue(Tulaj).ToString();
                    SzerkeszteshezTombAtadas[19] = reader.GetValue(PG).ToString();
                    SzerkeszteshezTombAtadas[20] = reader.GetValue(CreatedDate).ToString();
                    SzerkeszteshezTombAtadas[10] = reader.GetValue(HelyAzon).ToString();
                    SzerkeszteshezTombAtadas[15] = reader.GetValue(kep_azon1).ToString();
                    SzerkeszteshezTombAtadas[16] = reader.GetValue(kep_azon2).ToString();

                    // szam_hossza is replaced by the IdoKonvertalasa result after its raw value
                    // has been stored, the same way VHS hossz is handled.
                    SzerkeszteshezTombAtadas[3] = IdoKonvertalasa(SzerkeszteshezTombAtadas[3]);
                }

                if (ViewDatas)
                {
                    ViewData up = new ViewData(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                    ViewDatas = false;
                }
                else
                {
                    MediaCatalog.MediaEntryForm up = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);

                    counts.Close();
                    up.ShowDialog();
                    counts.Open();
                }
            }

            ViewDatas = false;

            files.files.SzerkeszteshezVanAdat = false;

            dgvBakelit.ClearSelection();
            kijeloltAdatok = new string[5] { "", "", "", "", "" };
            Feltetelek = "";
            kivalasztottDGW = "";
            BakelitTablaFeltoltese();
        }


        /// <summary>
        /// Makes text fit inside a double-quoted SQL literal by doubling every double quote; null
        /// becomes "". Example: Rock "n" Roll becomes Rock ""n"" Roll, so the literal is not closed
        /// early.
        /// </summary>
        private static string IdezojelesSzoveg(string Ertek)
        {
            return Ertek == null ? "" : Ertek.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Adds one condition to Feltetelek for the picked cell at Pozicio. The column is chosen by
        /// comparing the localized header in EgyeniOszlopAdatok with three lang.nyelvt entries,
        /// mapping to tulaj, hely_azon or kolcson.
        /// </summary>
        private void EgyeniSzerkesztesTulajHelyKolcson(int Pozicio)
        {
            // Joins the new condition to earlier ones. Example: Feltetelek cim = "A" plus an owner
            // value My "X" gives cim = "A" and tulaj = "My ""X""".
            if (Feltetelek != "")
                Feltetelek += " and ";

            //Ha kiválasztottam ezt nyelvileg ahh lok ezt kell keresni maradjoon csak nyelv nélkül
            if (EgyeniOszlopAdatok[Pozicio] == lang.nyelvt[172])
                Feltetelek = Feltetelek + "tulaj = \"" + IdezojelesSzoveg(kijeloltAdatok[Pozicio]) + "\"";
            //Ha kiválasztottam ezt nyelv ileg ahh lok ezt kell keresni
            if (EgyeniOszlopAdatok[Pozicio] == lang.nyelvt[122])
                Feltetelek = Feltetelek + "hely_azon = \"" + IdezojelesSzoveg(kijeloltAdatok[Pozicio]) + "\"";
            //Ha kiválasztottam ezt nyelv ileg ahh lok ezt kell keresni
            if (EgyeniOszlopAdatok[Pozicio] == lang.nyelvt[136])
                Feltetelek = Feltetelek + "kolcson = \"" + IdezojelesSzoveg(kijeloltAdatok[Pozicio]) + "\"";
        }


        private void dgvEgyedi_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Loads a row from the custom table named in cmbBxEgyeniTablaKivalasztasa. The user
        /// columns in Oszlopnevek are followed by four fixed ones, and the result always opens in
        /// MediaEntryForm, never ViewData.
        /// </summary>
        private void EgyeniSzerkesztes()
        {
            SzerkeszteshezTombAtadas = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            // One ordinal per loaded column, so OszlopokSzama after the +4 below may be at most
            // 27.
            int[] Pozicio = new int[27];
            if (Feltetelek != "")
            {
                // The four fixed columns are appended after the user columns. OszlopokSzama stays
                // raised by 4 after this routine returns, since it is form state.
                Oszlopnevek[OszlopokSzama] = "tulaj";
                Oszlopnevek[OszlopokSzama + 1] = "hely_azon";
                Oszlopnevek[OszlopokSzama + 2] = "kolcson";
                Oszlopnevek[OszlopokSzama + 3] = "tabla_sora";
                // Example: 5 user columns gives 9. Slots 0–4 are user data, tulaj is 5, hely_azon
                // 6, kolcson 7 and tabla_sora 8. To stay below slots 25 and 26, written later, the
                // total must be at most 25.
                OszlopokSzama = OszlopokSzama + 4;

                // The table name goes inside square brackets. Removing every ] stops a name from
                // closing the bracket early.
                OleDbCommand command = new OleDbCommand("select * from [" + cmbBxEgyeniTablaKivalasztasa.Text.Replace("]", "") + "] where " + Feltetelek, counts);
                OleDbDataReader reader = command.ExecuteReader();

                for (int i = 0; i < OszlopokSzama; i++)
                {
                    // The ordinal loop stops at OszlopokSzama, so only the first OszlopokSzama
                    // entries of Oszlopnevek are resolved; an unknown name throws here.
                    Pozicio[i] = reader.GetOrdinal(Oszlopnevek[i]);
                }

                while (reader.Read())
                {
                    for (int i = 0; i < OszlopokSzama; i++)
                    {
                        // Unlike the per-table routines, custom columns go to slots in the same
                        // order as Oszlopnevek. Slot i always holds column i.
                        SzerkeszteshezTombAtadas[i] = reader.GetValue(Pozicio[i]).ToString();
                    }

                    // Slot 25 carries the table name and slot 26 the total column count, including
                    // the four fixed ones, alongside the data passed to the editor.
                    SzerkeszteshezTombAtadas[25] = cmbBxEgyeniTablaKivalasztasa.Text;
                    SzerkeszteshezTombAtadas[26] = OszlopokSzama.ToString();


                }

                // Here the connection is closed before the form is constructed, not after as in
                // the other routines.
                counts.Close();
                MediaCatalog.MediaEntryForm up = new MediaCatalog.MediaEntryForm(kivalasztottDGW, SzerkeszteshezTombAtadas, Oszlopnevek);
                up.ShowDialog();
                counts.Open();

                // These resets sit inside the if. With an empty Feltetelek the selection state,
                // grid selection and custom grid are left as they were.
                ViewDatas = false;

                files.files.SzerkeszteshezVanAdat = false;

                dgvEgyedi.ClearSelection();
                kijeloltAdatok = new string[5] { "", "", "", "", "" };
                Feltetelek = "";
                kivalasztottDGW = "";
                EgyediTablaFeltoltese();

            }

        }

        /// <summary>
        /// Opens the export_import dialog with "Export" as its argument and waits for it to close.
        /// </summary>
        private void MenuKatalogusExport_Click(object sender, EventArgs e)
        {
            export_import export_import = new export_import("Export");
            export_import.ShowDialog();
        }

        private void MenuKatalogusImport_Click(object sender, EventArgs e)
        {
            // The same dialog is opened with an empty string argument. Afterwards its outcome is
            // read from the static files.files flags.
            export_import export_import = new export_import("");
            export_import.ShowDialog();

            // The version check runs only when the dialog set ImportFile.
            if (files.files.ImportFile)
            {
                NyilvantartasFajlVerzioEllenorzes();
            }

            // The title is rebuilt from the localized text in lang.nyelvt[1] plus the last opened
            // file name, which the import may have changed.
            this.Text = lang.nyelvt[1] + " " + files.files.UtoljaraMegnyitott;
            // The tab-change handler is called directly with null event arguments to refresh the
            // current tab's content.
            tabControl1_SelectedIndexChanged(this, null);
        }


        /// <summary>
        /// Opens the support page by passing its address to Process.Start, which hands it to the
        /// default handler for the address.
        /// </summary>
        private void tamogatas_Click(object sender, EventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("http://donate.example/support");
            Process.Start(sInfo);
        }

        /// <summary>
        /// Shows the settings dialog modally. Colors are applied only if the dialog reports an OK
        /// through files.files.SettingsOKClick.
        /// </summary>
        private void MenuBeallitasok_Click(object sender, EventArgs e)
        {
            Settings settings = new Settings();
            settings.ShowDialog();

            //Ha sikeresen bemegy a Settings-be
            if (files.files.SettingsOKClick)
            {
                // Applies the color settings, then recolors the rows of the current tab's grid
                // below.
                SetColors();

                // ListRowBackColor holds an ARGB value as decimal text; Int32.Parse throws on
                // anything else. Example: "-16776961" is 0xFF0000FF, opaque blue. Only the grid on
                // the selected tab, index 0–11, is recolored.
                if (files.files.ListRowBackColor != "")
                {
                    //Zenei album
                    if (tbCtrlOlvasas.SelectedIndex == 0)
                    {

                        // Every row's default style is set one by one; grids on other tabs keep
                        // their old row color until reloaded.
                        for (int i = 0; i < zeneiAlbumListBox1.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                zeneiAlbumListBox1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 1)
                    {
                        //Válogatás
                        for (int i = 0; i < ValogatasdataGridView.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                ValogatasdataGridView.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 2)
                    {
                        //Filmek
                        for (int i = 0; i < dgvFilmek.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                dgvFilmek.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 3)
                    {
                        //XXX Filmek
                        for (int i = 0; i < dgvXXXFilm.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                dgvXXXFilm.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 4)
                    {
                        //Sorozatok
                        for (int i = 0; i < dgvSorozat.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                dgvSorozat.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 5)
                    {
                        //Játékok
                        for (int i = 0; i < dgvGames.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                dgvGames.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 6)
                    {
                        //Programok
                        for (int i = 0; i < dgvProgs.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                dgvProgs.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 7)
                    {
                        //VHS filmek
                        for (int i = 0; i < dgvVHS.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                dgvVHS.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 8)
                    {
                        //Könyv
                        for (int i = 0; i < dgvKonyv.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                dgvKonyv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 9)
                    {
                        //E-Könyv
                        for (int i = 0; i < dgvEKonyv.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                dgvEKonyv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 10)
                    {
                        //Bakelit
                        for (int i = 0; i < dgvBakelit.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                dgvBakelit.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }
                    else if (tbCtrlOlvasas.SelectedIndex == 11)
                    {
                        //Egyedi
                        for (int i = 0; i < dgvEgyedi.Rows.Count; i++)
                        {
                            if (files.files.ListRowBackColor != "")
                                dgvEgyedi.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(files.files.ListRowBackColor));
                        }

                    }

                }

            }
        }


        /// <summary>
        /// Throws away the typed character when the preceding KeyDown set nonNumberEntered. Windows
        /// Forms raises KeyDown before KeyPress for the same key, so the flag reflects that key.
        /// </summary>
        private void DGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sets nonNumberEntered to true for every key except Delete and to false for Delete.
        /// Non-character keys also set it, though they raise no KeyPress.
        /// </summary>
        private void DGV_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = false;
            // If del pressed, deleting is OK.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                nonNumberEntered = false;
            }
            else nonNumberEntered = true;
        }

        /// <summary>
        /// Row deletion is cancelled when nonNumberEntered is false, which is what a Delete key
        /// leaves behind. It goes ahead only when the last KeyDown was another key.
        /// </summary>
        private void DGV_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (!nonNumberEntered)
                e.Cancel = true;
        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then lets
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
