/*
 * Searches one collection table at a time and shows the hits in that table's grid. Each search
 * routine picks the table from the active tab or radio buttons where it has any, and turns the
 * localized label chosen in cmbBxKeresesOszlopban into a database column. From the same condition
 * it builds two queries: a COUNT that goes to ListaElemeinekMeghatarozasa, and a select that fills
 * a new DataTable through counts. The typed text goes through SqlSzoveg before it is placed inside
 * double-quoted LIKE patterns, and an empty search box lists the whole table. Results are bound
 * with KeresesEredmenyKotese, then the selection is cleared and the count is handed to
 * SetCellBackgroundColor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Listazo
{
    public partial class olvasas : Form
    {

        /// <summary>
        /// Prepares typed text for use inside the double-quoted literals of the queries below. Null
        /// becomes an empty string, and each double quote is doubled, which the SQL reads back as a
        /// single quote character. Single quotes and the LIKE wildcards % and _ are left unchanged.
        /// </summary>
        private static string SqlSzoveg(string szoveg)
        {
            if (szoveg == null) return "";
            // For example, the text 12" Monkeys becomes 12"" Monkeys, and the pattern then reads
            // like "%12"" Monkeys%".
            return szoveg.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Binds a search result to a grid. On .NET a new DataSource keeps the bound columns whose
        /// names match, with their header texts and formats; Mono's DataGridView makes new columns
        /// instead, so each kept column's header text and format are put back by column name.
        /// </summary>
        private void KeresesEredmenyKotese(DataGridView tabla, DataTable forras)
        {
            // The old columns are collected by Name before the rebind, because the column
            // collection may hold different objects afterwards. If two columns share a name, the
            // later one overwrites the earlier entry instead of throwing.
            var regiOszlopok = new System.Collections.Generic.Dictionary<string, DataGridViewColumn>();
            foreach (DataGridViewColumn oszlop in tabla.Columns)
                regiOszlopok[oszlop.Name] = oszlop;
            tabla.DataSource = forras;
            // Only columns whose name existed before the rebind are restored. Columns that are new
            // in forras keep whatever header and format the binding gave them.
            foreach (DataGridViewColumn oszlop in tabla.Columns)
                if (regiOszlopok.ContainsKey(oszlop.Name))
                {
                    oszlop.HeaderText = regiOszlopok[oszlop.Name].HeaderText;
                    oszlop.DefaultCellStyle.Format = regiOszlopok[oszlop.Name].DefaultCellStyle.Format;
                }
        }

        /// <summary>
        /// Searches the film table picked by the active tab (Film or XXXFilm) and its format radio
        /// button, and shows the hits in dgvFilmek or dgvXXXFilm. Every branch that builds a select
        /// orders the rows by cim, then eredeti_cim.
        /// </summary>
        private void KeresesFilm()
        {
            // Holds the number returned by the COUNT query, which is later handed to
            // SetCellBackgroundColor.
            int eredmeny = 0;
            string oszlop = "";
            DataTable forrastabla = new DataTable();
            string SQL = "";
            OleDbDataAdapter conn = null;
            string filmTip = "";
            // keresett is escaped once and reused in every pattern below. The raw box text, not
            // keresett, decides the empty-search case.
            string keresett = SqlSzoveg(txtBxKeresoMezo.Text);

            // The tab name chooses between the ordinary and the adult table family. Within each
            // family, the first checked button in the order DVD, DivX, HD, UHD names the table;
            // for example, HD on the Film tab gives BD_filmek.
            if (tbCtrlOlvasas.SelectedTab.Name == "Film")
            {
                if (rdBtnDVD.Checked == true) filmTip = "dvd_filmek";
                else if (rdBtnDivX.Checked == true) filmTip = "divx_filmek";
                else if (rdBtnHD.Checked == true) filmTip = "BD_filmek";
                else if (rdBtnUHD.Checked == true) filmTip = "UHD_filmek";
            }
            if (tbCtrlOlvasas.SelectedTab.Name == "XXXFilm")
            {
                if (rdBtnXXXFilm.Checked == true) filmTip = "FelnottDVDfilmek";
                else if(rdBtnXXXDivX.Checked == true) filmTip = "FelnottDivXFilmek";
                else if (rdBtnXXXHD.Checked == true) filmTip = "FelnottBDfilmek";
                else if (rdBtnXXXUHD.Checked == true) filmTip = "Felnott_UHD_filmek";
            }

            // The combo shows localized labels, so the chosen text is compared with lang.nyelvt
            // entries and turned into a real column name. MindenOszlop and MindenKategoria are
            // markers for search-all modes, not columns. Because the labels are compared as text,
            // two entries with the same text would resolve to the first match in this chain.
            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[77]) oszlop = "cim";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[78]) oszlop = "eredeti_cim";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[79]) oszlop = "nyelv";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[80]) oszlop = "felirat";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[68]) oszlop = "hossz";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[81]) oszlop = "stilus";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[82]) oszlop = "felbontas";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[72]) oszlop = "diszk_kod";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[182]) oszlop = "db_dvd";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[266]) oszlop = "PG";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[267]) oszlop = "CreatedDate";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[136]) oszlop = "kolcson";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[172]) oszlop = "tulaj";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[122]) oszlop = "hely_azon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[124]) oszlop = "MindenOszlop";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[262]) oszlop = "MindenKategoria";

            // The empty-box test comes first, so an empty search lists the whole table whatever
            // column is chosen. The chosen column matters only when text has been typed.
            if (txtBxKeresoMezo.Text == "")
            {
                // The count and the select share the same FROM and have no WHERE, so the number
                // handed on equals the number of rows loaded.
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + filmTip);
                SQL = string.Format("SELECT cim, eredeti_cim, nyelv, felirat, hossz, stilus, felbontas, diszk_kod, db_dvd, PG, CreatedDate, kolcson, tulaj, hely_azon FROM " + filmTip + " ORDER BY cim, eredeti_cim");
            }
            else if (oszlop == "MindenOszlop")
            {
                // All-columns mode ORs a contains-match over thirteen columns. For the text ab,
                // every condition reads like "%ab%", so a row counts when any of those columns
                // contains ab.
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + filmTip + " Where cim like \"%" + keresett + "%\" or eredeti_cim like \"%" + keresett + "%\" or  nyelv like \"%" + keresett + "%\" or felirat like \"%" + keresett + "%\" or  stilus like \"%" + keresett + "%\" or felbontas like \"%" + keresett + "%\" or diszk_kod like \"%" + keresett + "%\" or db_dvd like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or PG like \"%" + keresett + "%\" or CreatedDate like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\"");
                // The select repeats the count's condition word for word. A change to one must be
                // mirrored in the other, or the count and the shown rows drift apart.
                SQL = "SELECT cim, eredeti_cim, nyelv, felirat, hossz, stilus, felbontas, diszk_kod, db_dvd, PG, CreatedDate, kolcson, tulaj, hely_azon FROM " + filmTip + " where cim like \"%" + keresett + "%\" or eredeti_cim like \"%" + keresett + "%\" or nyelv like \"%" + keresett + "%\" or felirat like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or felbontas like \"%" + keresett + "%\" or diszk_kod like \"%" + keresett + "%\" or db_dvd like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or PG like \"%" + keresett + "%\" or CreatedDate like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\" ORDER BY cim, eredeti_cim";
            }
            else if (oszlop == "MindenKategoria") { }
            else if (txtBxKeresoMezo.Text != "")
            {
                // oszlop only ever holds one of the literal names assigned above, so the typed
                // text enters the query only as keresett inside the quoted pattern. For example,
                // nyelv with the text en gives nyelv like "%en%".
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + filmTip + " Where " + oszlop + " like \"%" + keresett + "%\"");
                SQL = "SELECT cim, eredeti_cim, nyelv, felirat, hossz, stilus, felbontas, diszk_kod, db_dvd, PG, CreatedDate, kolcson, tulaj, hely_azon FROM " + filmTip + " Where " + oszlop + " like \"%" + keresett + "%\" ORDER BY cim, eredeti_cim";
            }

            // counts is passed as the adapter's connection. Fill runs the select and loads its
            // rows into forrastabla, which is created new on each call, so no rows from an earlier
            // search carry over.
            conn = new OleDbDataAdapter(SQL, counts);
            if (conn != null)
            {
                conn.Fill(forrastabla);
            }
            // This repeats the tab test from above, so the result goes to the grid that belongs to
            // the table just searched.
            if (tbCtrlOlvasas.SelectedTab.Name == "Film")
            {
                KeresesEredmenyKotese(dgvFilmek, forrastabla);
                // Clearing the selection after binding leaves no highlighted row in the new
                // result.
                dgvFilmek.ClearSelection();
                // SetCellBackgroundColor receives the COUNT result, not forrastabla.Rows.Count.
                SetCellBackgroundColor(dgvFilmek, eredmeny);
            }
            if (tbCtrlOlvasas.SelectedTab.Name == "XXXFilm")
            {
                KeresesEredmenyKotese(dgvXXXFilm, forrastabla);
                dgvXXXFilm.ClearSelection();
                SetCellBackgroundColor(dgvXXXFilm, eredmeny);
            }
        }

        /// <summary>
        /// Does the same search flow for series. Only the radio buttons pick the table, with no tab
        /// check, and the hits go to dgvSorozat ordered by series title, then episode title.
        /// </summary>
        private void KeresesSori()
        {
            int eredmeny = 0;
            string oszlop = "";
            DataTable forrastabla = new DataTable();
            string SQL = "";
            OleDbDataAdapter conn = null;
            string soriTip = "";
            string keresett = SqlSzoveg(txtBxKeresoMezo.Text);

            // The first checked button in the order DVD, DivX, HD, UHD wins; for example,
            // rdBtnHDSori gives BD_sorozatok.
            if (rdBtnSori.Checked == true) soriTip = "dvd_sorozatok";
            else if (rdBtnDivXSori.Checked == true) soriTip = "divx_sorozatok";
            else if (rdBtnHDSori.Checked == true) soriTip = "BD_sorozatok";
            else if (rdBtnUHDSori.Checked == true) soriTip = "UHD_sorozatok";

            // Series add four title columns (series and episode, each local and original) in front
            // of the shared labels. Labels 79 to 267 map to the same column names as in the film
            // search.
            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[98]) oszlop = "sorozat_cime";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[99]) oszlop = "sorozat_eredeti_cime";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[100]) oszlop = "resz_cime";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[101]) oszlop = "resz_eredeti_cime";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[79]) oszlop = "nyelv";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[80]) oszlop = "felirat";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[68]) oszlop = "hossz";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[81]) oszlop = "stilus";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[82]) oszlop = "felbontas";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[72]) oszlop = "diszk_kod";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[182]) oszlop = "db_dvd";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[266]) oszlop = "PG";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[267]) oszlop = "CreatedDate";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[136]) oszlop = "kolcson";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[172]) oszlop = "tulaj";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[122]) oszlop = "hely_azon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[124]) oszlop = "MindenOszlop";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[262]) oszlop = "MindenKategoria";

            // As with films, an empty box lists every row of the chosen series table, whatever
            // column is chosen.
            if (txtBxKeresoMezo.Text == "")
            {
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + soriTip);
                SQL = string.Format("SELECT sorozat_cime, sorozat_eredeti_cime, resz_cime, resz_eredeti_cime, nyelv, felirat, hossz, stilus, felbontas, diszk_kod, db_dvd, PG, CreatedDate, kolcson, tulaj, hely_azon FROM " + soriTip + " ORDER BY sorozat_cime, resz_cime");
            }
            else if (oszlop == "MindenOszlop")
            {
                // All-columns mode here ORs a contains-match over fifteen columns. The select on
                // the next line must keep the same list so that the count matches the rows shown.
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + soriTip + " Where sorozat_cime like \"%" + keresett + "%\" or sorozat_eredeti_cime like \"%" + keresett + "%\" or resz_cime like \"%" + keresett + "%\" or resz_eredeti_cime like \"%" + keresett + "%\" or  nyelv like \"%" + keresett + "%\" or felirat like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or db_dvd like \"%" + keresett + "%\" or PG like \"%" + keresett + "%\" or CreatedDate like \"%" + keresett + "%\" or felbontas like \"%" + keresett + "%\" or diszk_kod like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\"");
                SQL = "SELECT sorozat_cime, sorozat_eredeti_cime, resz_cime, resz_eredeti_cime, nyelv, felirat, hossz, stilus, felbontas, diszk_kod, db_dvd, PG, CreatedDate, kolcson, tulaj, hely_azon FROM " + soriTip + " where sorozat_cime like \"%" + keresett + "%\" or sorozat_eredeti_cime like \"%" + keresett + "%\" or resz_cime like \"%" + keresett + "%\" or resz_eredeti_cime like \"%" + keresett + "%\" or nyelv like \"%" + keresett + "%\" or felirat like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or db_dvd like \"%" + keresett + "%\" or PG like \"%" + keresett + "%\" or CreatedDate like \"%" + keresett + "%\" or felbontas like \"%" + keresett + "%\" or diszk_kod like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\" ORDER BY sorozat_cime, resz_cime";
            }
            else if (oszlop == "MindenKategoria") { }
            else if (txtBxKeresoMezo.Text != "")
            {
                // The single-column condition is the same in the count and the select. For
                // example, resz_cime with the text pilot gives resz_cime like "%pilot%" in both.
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + soriTip + " Where " + oszlop + " like \"%" + keresett + "%\"");
                SQL = "SELECT sorozat_cime, sorozat_eredeti_cime, resz_cime, resz_eredeti_cime, nyelv, felirat, hossz, stilus, felbontas, diszk_kod, db_dvd, PG, CreatedDate, kolcson, tulaj, hely_azon FROM " + soriTip + " where " + oszlop + " like \"%" + keresett + "%\" ORDER BY sorozat_cime, resz_cime";
            }

            conn = new OleDbDataAdapter(SQL, counts);
            if (conn != null)
            {
                conn.Fill(forrastabla);
            }
            // There is only one series grid, so the result is bound without checking the tab.
            KeresesEredmenyKotese(dgvSorozat, forrastabla);
            dgvSorozat.ClearSelection();
            SetCellBackgroundColor(dgvSorozat, eredmeny);

        }

        /// <summary>
        /// Searches the games table, which has no format variants, and orders the rows by cim only.
        /// </summary>
        private void KeresesJatek()
        {
            int eredmeny = 0;
            string oszlop = "";
            DataTable forrastabla = new DataTable();
            string SQL = "";
            OleDbDataAdapter conn = null;
            string keresett = SqlSzoveg(txtBxKeresoMezo.Text);

            // Here labels 119 and 117 map to cim and megjegyzes, not to the film title labels. The
            // disc code column is written Diszk_kod, as in this table's select lists.
            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[119]) oszlop = "cim";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[117]) oszlop = "megjegyzes";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[69]) oszlop = "meret";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[182]) oszlop = "db_dvd";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[72]) oszlop = "Diszk_kod";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[136]) oszlop = "kolcson";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[172]) oszlop = "tulaj";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[266]) oszlop = "PG";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[267]) oszlop = "CreatedDate";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[122]) oszlop = "hely_azon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[124]) oszlop = "MindenOszlop";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[262]) oszlop = "MindenKategoria";

            // With an empty box, every game row is counted and listed.
            if (txtBxKeresoMezo.Text == "")
            {
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM games");
                SQL = string.Format("SELECT cim, megjegyzes, meret, db_dvd, Diszk_kod, kolcson, tulaj, PG, CreatedDate, hely_azon FROM games ORDER BY cim");
            }
            else if (oszlop == "MindenOszlop")
            {
                // ORs a contains-match over all ten selected columns of games, so a hit in any
                // shown column counts.
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM games Where cim like \"%" + keresett + "%\" or megjegyzes like \"%" + keresett + "%\" or meret like \"%" + keresett + "%\" or Diszk_kod like \"%" + keresett + "%\" or db_dvd like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or PG like \"%" + keresett + "%\" or CreatedDate like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\"");
                SQL = "SELECT cim, megjegyzes, meret, db_dvd, Diszk_kod, kolcson, tulaj, PG, CreatedDate, hely_azon FROM games where cim like \"%" + keresett + "%\" or megjegyzes like \"%" + keresett + "%\" or meret like \"%" + keresett + "%\" or  Diszk_kod like \"%" + keresett + "%\" or db_dvd like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or PG like \"%" + keresett + "%\" or CreatedDate like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\" ORDER BY cim";
            }
            else if (oszlop == "MindenKategoria") { }
            else if (txtBxKeresoMezo.Text != "")
            {
                // The single-column count and select share the pattern built from keresett, so the
                // count matches the rows loaded into dgvGames.
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM games Where " + oszlop + " like \"%" + keresett + "%\"");
                SQL = "SELECT cim, megjegyzes, meret, db_dvd, Diszk_kod, kolcson, tulaj, PG, CreatedDate, hely_azon FROM games where " + oszlop + " like \"%" + keresett + "%\" ORDER BY cim";
            }

            // The loading step is the same as in the film search, with a new table on each call.
            conn = new OleDbDataAdapter(SQL, counts);
            if (conn != null)
            {
                conn.Fill(forrastabla);
            }
            KeresesEredmenyKotese(dgvGames, forrastabla);
            dgvGames.ClearSelection();
            SetCellBackgroundColor(dgvGames, eredmeny);
        }

        /// <summary>
        /// Searches progs. Its columns are the game columns without PG and CreatedDate, and the
        /// label chain below has no entries for those two.
        /// </summary>
        private void KeresesProgram()
        {
            int eredmeny = 0;
            string oszlop = "";
            DataTable forrastabla = new DataTable();
            string SQL = "";
            OleDbDataAdapter conn = null;
            string keresett = SqlSzoveg(txtBxKeresoMezo.Text);

            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[119]) oszlop = "cim";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[117]) oszlop = "megjegyzes";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[69]) oszlop = "meret";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[182]) oszlop = "db_dvd";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[72]) oszlop = "Diszk_kod";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[136]) oszlop = "kolcson";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[172]) oszlop = "tulaj";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[122]) oszlop = "hely_azon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[124]) oszlop = "MindenOszlop";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[262]) oszlop = "MindenKategoria";

            // With an empty box, every row of progs is counted and listed, ordered by cim.
            if (txtBxKeresoMezo.Text == "")
            {
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM progs");
                SQL = string.Format("SELECT cim, megjegyzes, meret, db_dvd, Diszk_kod, kolcson, tulaj, hely_azon FROM progs ORDER BY cim");
            }
            else if (oszlop == "MindenOszlop")
            {
                // The select wraps the OR chain in parentheses and the count does not. With no
                // other condition, both match the same rows over the eight selected columns.
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM progs Where cim like \"%" + keresett + "%\" or megjegyzes like \"%" + keresett + "%\" or meret like \"%" + keresett + "%\" or db_dvd like \"%" + keresett + "%\" or Diszk_kod like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\"");
                SQL = "SELECT cim, megjegyzes, meret, db_dvd, Diszk_kod, kolcson, tulaj, hely_azon FROM progs where (cim like \"%" + keresett + "%\" or megjegyzes like \"%" + keresett + "%\" or meret like \"%" + keresett + "%\" or db_dvd like \"%" + keresett + "%\" or Diszk_kod like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\") ORDER BY cim";
            }
            else if (oszlop == "MindenKategoria") { }
            else if (txtBxKeresoMezo.Text != "")
            {
                // The count and the select use the same single-column condition; for example,
                // meret with the text 700 gives meret like "%700%".
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM progs Where " + oszlop + " like \"%" + keresett + "%\"");
                SQL = "SELECT cim, megjegyzes, meret, db_dvd, Diszk_kod, kolcson, tulaj, hely_azon FROM progs where " + oszlop + " like \"%" + keresett + "%\" ORDER BY cim";
            }

            conn = new OleDbDataAdapter(SQL, counts);
            if (conn != null)
            {
                conn.Fill(forrastabla);
            }
            // Binds to dgvProgs with the headers kept by name, then clears the selection before
            // the count is passed on.
            KeresesEredmenyKotese(dgvProgs, forrastabla);
            dgvProgs.ClearSelection();
            SetCellBackgroundColor(dgvProgs, eredmeny);
        }

        /// <summary>
        /// Searches the single VHS_filmek table and orders the rows by cim. It adds tape code and
        /// tape start-position columns.
        /// </summary>
        private void KeresesVHS()
        {
            int eredmeny = 0;
            string oszlop = "";
            DataTable forrastabla = new DataTable();
            string SQL = "";
            OleDbDataAdapter conn = null;
            string keresett = SqlSzoveg(txtBxKeresoMezo.Text);

            // Labels 118 and 137 are used only for VHS. The other labels resolve to the same names
            // as in the film search, and felbontas, diszk_kod and db_dvd are not offered.
            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[77]) oszlop = "cim";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[78]) oszlop = "eredeti_cim";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[79]) oszlop = "nyelv";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[80]) oszlop = "felirat";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[68]) oszlop = "hossz";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[118]) oszlop = "VHS_kod";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[137]) oszlop = "kezdes_a_szalagon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[81]) oszlop = "stilus";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[136]) oszlop = "kolcson";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[172]) oszlop = "tulaj";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[266]) oszlop = "PG";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[267]) oszlop = "CreatedDate";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[122]) oszlop = "hely_azon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[124]) oszlop = "MindenOszlop";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[262]) oszlop = "MindenKategoria";

            // With an empty box, the whole VHS table is counted and listed, whatever column is
            // chosen.
            if (txtBxKeresoMezo.Text == "")
            {
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM VHS_filmek");
                SQL = string.Format("SELECT cim, eredeti_cim, nyelv, felirat, hossz, VHS_kod, kezdes_a_szalagon, stilus, kolcson, tulaj, PG, CreatedDate, hely_azon FROM VHS_filmek ORDER BY cim");
            }
            else if (oszlop == "MindenOszlop")
            {
                // Here all thirteen selected columns, hossz included, take part in the OR chain.
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM VHS_filmek Where cim like \"%" + keresett + "%\" or eredeti_cim like \"%" + keresett + "%\" or nyelv like \"%" + keresett + "%\" or felirat like \"%" + keresett + "%\" or  hossz like \"%" + keresett + "%\" or VHS_kod like \"%" + keresett + "%\" or kezdes_a_szalagon like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or PG like \"%" + keresett + "%\" or CreatedDate like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\"");
                SQL = "SELECT cim, eredeti_cim, nyelv, felirat, hossz, VHS_kod, kezdes_a_szalagon, stilus, kolcson, tulaj, PG, CreatedDate, hely_azon FROM VHS_filmek where cim like \"%" + keresett + "%\" or eredeti_cim like \"%" + keresett + "%\" or nyelv like \"%" + keresett + "%\" or felirat like \"%" + keresett + "%\" or  hossz like \"%" + keresett + "%\" or VHS_kod like \"%" + keresett + "%\" or kezdes_a_szalagon like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or PG like \"%" + keresett + "%\" or CreatedDate like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\" ORDER BY cim";
            }

            else if (oszlop == "MindenKategoria") { }
            else if (txtBxKeresoMezo.Text != "")
            {
                // The single-column count and select share one condition, so the number passed on
                // matches the rows shown.
                eredmeny = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM VHS_filmek Where " + oszlop + " like \"%" + keresett + "%\"");
                SQL = "SELECT cim, eredeti_cim, nyelv, felirat, hossz, VHS_kod, kezdes_a_szalagon, stilus, kolcson, tulaj, PG, CreatedDate, hely_azon FROM VHS_filmek where " + oszlop + " like \"%" + keresett + "%\" ORDER BY cim";
            }

            conn = new OleDbDataAdapter(SQL, counts);
            if (conn != null)
            {
                conn.Fill(forrastabla);
            }
            // Rebinding to the new table replaces the previous search's rows in this grid; the
            // columns keep their header texts and formats.
            KeresesEredmenyKotese(dgvVHS, forrastabla);
            // The selection is cleared right after the rebind, so the new rows show no selection
            // when the count is passed to SetCellBackgroundColor.
            dgvVHS.ClearSelection();
            SetCellBackgroundColor(dgvVHS, eredmeny);
        }
    }
}
