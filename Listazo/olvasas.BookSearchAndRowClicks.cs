/*
 * Runs the searches for the book, e-book, vinyl and custom-table tabs and records which row the
 * user clicked in the other grids. Each search method maps the caption chosen in
 * cmbBxKeresesOszlopban to a column name and builds a COUNT query and a SELECT query with the same
 * filter from the search box text. It fills a new DataTable with the SELECT, binds it to its grid,
 * and passes the COUNT result to SetCellBackgroundColor. The CellClick handlers read five key
 * cells of the clicked row into the form fields kijeloltAdatok, kivalasztottDGW and Feltetelek,
 * which describe only the most recent click. Small handlers start Update.exe, clear the search
 * box, and reload tables when radio buttons change.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using files;

namespace Listazo
{
    public partial class olvasas : Form
    {



        /// <summary>
        /// In this file it wraps the custom table name and the custom column name in KeresesEgyedi.
        /// The built-in tables and their columns are written into the SQL as fixed text and do not
        /// pass through it.
        /// </summary>
        private static string SqlAzonosito(string nev)
        {
            // Brackets are removed before the name is wrapped, so the name cannot end the
            // bracketed identifier early: "a]b" becomes "[ab]". Null gives "[]".
            return "[" + (nev == null ? "" : nev.Replace("[", "").Replace("]", "")) + "]";
        }

        /// <summary>
        /// Searches the konyv table and shows the result in dgvKonyv. The rows come sorted by iro,
        /// then cim. Example: with the title caption chosen and ring typed, both queries filter on
        /// cim like "%ring%", so any title containing ring is listed. This assumes SqlSzoveg leaves
        /// the text ring unchanged.
        /// </summary>
        private void KeresesKonyv()
        {
            // If no query branch below runs, this stays 0, and SetCellBackgroundColor then changes
            // nothing in the grid.
            int ossz = 0;
            string oszlop = "";
            // A new table is made on every call, so rows from an earlier search are never merged
            // into this one.
            System.Data.DataTable t = new System.Data.DataTable();
            String lsg = "";
            OleDbDataAdapter da = null;
            // The term goes through SqlSzoveg once, and that value fills every LIKE pattern below.
            // The emptiness tests further down check the raw box text, not keresett.
            string keresett = SqlSzoveg(txtBxKeresoMezo.Text);

            // Requires an item selected in the combo. Items are matched by their caption in the
            // current language, so they must come from the same nyelvt table; if nothing matches,
            // oszlop stays "".
            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.olvaso])
                oszlop = "iro";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.konyv_cime])
                oszlop = "cim";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.eredeti_cim])
                oszlop = "eredeti_cim";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.nyelv])
                oszlop = "nyelv";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.oldalszam])
                oszlop = "oldal";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.kiadas])
                oszlop = "kiadas_eve";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.sorozat_resze]) 
                oszlop = "sorozat_resze";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.olvasva]) 
                oszlop = "olvasva";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.Stilus]) 
                oszlop = "stilus";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.tulaj]) 
                oszlop = "tulaj";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.kolcsonbe])
                oszlop = "kolcson";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.hely_azon])
                oszlop = "hely_azon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.minden_oszlop])
                oszlop = "MindenOszlop";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.minden_kategoria])
                oszlop = "MindenKategoria";

            // An empty search box lists the whole table whatever column is chosen. This test comes
            // before the column choice is used.
            if (txtBxKeresoMezo.Text == "")
            {
                // The count uses the same WHERE clause as the listing, so ossz equals the number
                // of rows loaded. It only decides whether rows are coloured.
                ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM konyv");
                // There are twelve columns in a fixed order. The MindenOszlop filter below tests
                // exactly these twelve, so a column added here also needs a test there.
                lsg = string.Format("SELECT iro, cim, eredeti_cim, nyelv, oldal, kiadas_eve, sorozat_resze, olvasva, stilus, tulaj, kolcson, hely_azon FROM konyv ORDER BY iro, cim");
            }
            else if (oszlop == "MindenOszlop")
            {
                // Every listed column is tested against the same substring pattern and the tests
                // are OR-ed, so a match in any one column is enough.
                ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM konyv Where iro like \"%" + keresett + "%\" or cim like \"%" + keresett + "%\" or eredeti_cim like \"%" + keresett + "%\" or nyelv like \"%" + keresett + "%\" or  oldal like \"%" + keresett + "%\" or kiadas_eve like \"%" + keresett + "%\" or sorozat_resze like \"%" + keresett + "%\" or olvasva like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\"");
                // This WHERE clause must stay identical to the one in the COUNT query above, or
                // ossz and the rows loaded into the grid would differ.
                lsg = "SELECT iro, cim, eredeti_cim, nyelv, oldal, kiadas_eve, sorozat_resze, olvasva, stilus, tulaj, kolcson, hely_azon FROM konyv where iro like \"%" + keresett + "%\" or cim like \"%" + keresett + "%\" or eredeti_cim like \"%" + keresett + "%\" or nyelv like \"%" + keresett + "%\" or  oldal like \"%" + keresett + "%\" or kiadas_eve like \"%" + keresett + "%\" or sorozat_resze like \"%" + keresett + "%\" or olvasva like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\" ORDER BY iro, cim";
            }
            else if (oszlop != "MindenKategoria")
                if (txtBxKeresoMezo.Text != "")
                {
                    // This is reached with a non-empty term and any oszlop other than MindenOszlop
                    // and MindenKategoria. oszlop is only ever set to literal names from the
                    // caption map, so only the term varies with what the user types.
                    ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM konyv Where " + oszlop + " like \"%" + keresett + "%\"");
                    // If MindenKategoria is chosen and a term is typed, neither this branch nor
                    // the ones above runs. lsg then stays "", and ossz stays 0.
                    lsg = "SELECT iro, cim, eredeti_cim, nyelv, oldal, kiadas_eve, sorozat_resze, olvasva, stilus, tulaj, kolcson, hely_azon FROM konyv where " + oszlop + " like \"%" + keresett + "%\" ORDER BY iro, cim";
                }

            // The adapter takes lsg as its SELECT command together with counts. Fill then runs
            // that command and adds the returned columns and rows to t.
            da = new OleDbDataAdapter(lsg, counts);
            if (da != null)
                da.Fill(t);
            // ClearSelection after binding keeps the first row from showing as selected before the
            // user clicks.
            KeresesEredmenyKotese(this.dgvKonyv, t);
            this.dgvKonyv.ClearSelection();
            // The COUNT result is passed here, not t.Rows.Count. A count of 0 skips row colouring
            // and column widths even if the grid holds rows.
            SetCellBackgroundColor(dgvKonyv, ossz);
        }

        /// <summary>
        /// Works step for step like KeresesKonyv, but on the Ebooks table and the dgvEKonyv grid. A
        /// change to the caption map or to the query shapes in one of the two methods needs the
        /// same change in the other.
        /// </summary>
        private void KeresesEKonyv()
        {
            int ossz = 0;
            string oszlop = "";
            System.Data.DataTable t = new System.Data.DataTable();
            String lsg = "";
            OleDbDataAdapter da = null;
            string keresett = SqlSzoveg(txtBxKeresoMezo.Text);

            // The caption map is the same as the book map. The Ebooks table is therefore queried
            // with the same column names as konyv.
            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.olvaso])
                oszlop = "iro";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.konyv_cime])
                oszlop = "cim";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.eredeti_cim])
                oszlop = "eredeti_cim";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.nyelv])
                oszlop = "nyelv";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.oldalszam])
                oszlop = "oldal";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.kiadas])
                oszlop = "kiadas_eve";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.sorozat_resze]) 
                oszlop = "sorozat_resze";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.olvasva]) 
                oszlop = "olvasva";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.Stilus]) 
                oszlop = "stilus";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.tulaj]) 
                oszlop = "tulaj";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.kolcsonbe])
                oszlop = "kolcson";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.hely_azon])
                oszlop = "hely_azon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.minden_oszlop])
                oszlop = "MindenOszlop";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString()==lang.nyelvt[(int)lang.felirat.minden_kategoria])
                oszlop = "MindenKategoria";

            // Same column mapping and query shapes as the book search, run against Ebooks.
            if (txtBxKeresoMezo.Text == "")
            {
                // With an empty box every Ebooks row is counted. The chosen caption plays no part,
                // even MindenKategoria or a caption that matched nothing.
                ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM Ebooks");
                lsg = string.Format("SELECT iro, cim, eredeti_cim, nyelv, oldal, kiadas_eve, sorozat_resze, olvasva, stilus, tulaj, kolcson, hely_azon FROM Ebooks ORDER BY iro, cim");
            }
            else if (oszlop == "MindenOszlop")
            {
                // The twelve LIKE tests are OR-ed. A term such as 19 therefore matches a row when
                // any column contains 19, whether that is a page count, a year, a series part or a
                // location code.
                ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM Ebooks Where iro like \"%" + keresett + "%\" or cim like \"%" + keresett + "%\" or eredeti_cim like \"%" + keresett + "%\" or nyelv like \"%" + keresett + "%\" or  oldal like \"%" + keresett + "%\" or kiadas_eve like \"%" + keresett + "%\" or sorozat_resze like \"%" + keresett + "%\" or olvasva like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\"");
                // ORDER BY iro, cim gives the same order as the unfiltered listing, so filtered
                // rows keep their relative order.
                lsg = "SELECT iro, cim, eredeti_cim, nyelv, oldal, kiadas_eve, sorozat_resze, olvasva, stilus, tulaj, kolcson, hely_azon FROM Ebooks where iro like \"%" + keresett + "%\" or cim like \"%" + keresett + "%\" or eredeti_cim like \"%" + keresett + "%\" or nyelv like \"%" + keresett + "%\" or  oldal like \"%" + keresett + "%\" or kiadas_eve like \"%" + keresett + "%\" or sorozat_resze like \"%" + keresett + "%\" or olvasva like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\" ORDER BY iro, cim";
            }
            else if (oszlop != "MindenKategoria")
                if (txtBxKeresoMezo.Text != "")
                {
                    // The single-column count uses the same WHERE clause as the SELECT below, so
                    // ossz matches the rows loaded.
                    ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM Ebooks Where " + oszlop + " like \"%" + keresett + "%\"");
                    lsg = "SELECT iro, cim, eredeti_cim, nyelv, oldal, kiadas_eve, sorozat_resze, olvasva, stilus, tulaj, kolcson, hely_azon FROM Ebooks where " + oszlop + " like \"%" + keresett + "%\" ORDER BY iro, cim";
                }

            // This step, binding and colouring follow the same order as in KeresesKonyv.
            da = new OleDbDataAdapter(lsg, counts);
            if (da != null)
                da.Fill(t);
            KeresesEredmenyKotese(this.dgvEKonyv, t);
            this.dgvEKonyv.ClearSelection();
            // Colouring of dgvEKonyv depends on the Ebooks count, not on how many rows the grid
            // shows.
            SetCellBackgroundColor(dgvEKonyv, ossz);
        }

        /// <summary>
        /// Searches the bakelit table and shows eleven columns in dgvBakelit, sorted by eloado,
        /// then album. It uses the same branches as the book searches: empty box, every column, a
        /// single column, or nothing for MindenKategoria.
        /// </summary>
        private void KeresesBakelit()
        {
            int ossz = 0;
            string oszlop = "";
            System.Data.DataTable t = new System.Data.DataTable();
            String lsg = "";
            OleDbDataAdapter da = null;
            string keresett = SqlSzoveg(txtBxKeresoMezo.Text);

            // The vinyl table has its own columns, so its caption map differs from the book maps.
            if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.eloado])
                oszlop = "eloado";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.albumCime])
                oszlop = "album";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.dalCime])
                oszlop = "szam_cime";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.dalHossza])
                oszlop = "szam_hossza";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.fordulatok_szama])
                oszlop = "fordulat";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.Stilus])
                oszlop = "stilus";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.tulaj])
                oszlop = "tulaj";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.Parental_Guidelines])
                oszlop = "PG";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.Letrehozasi_datum])
                oszlop = "CreatedDate";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.kolcsonbe])
                oszlop = "kolcson";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.hely_azon])
                oszlop = "hely_azon";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.minden_oszlop])
                oszlop = "MindenOszlop";
            else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.minden_kategoria])
                oszlop = "MindenKategoria";

            // Book captions such as olvaso are not in this map. If one is selected, oszlop stays
            // "", and only this empty-box branch builds a query.
            if (txtBxKeresoMezo.Text == "")
            {
                ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM bakelit");
                // Listed by performer, then album.
                lsg = string.Format("SELECT eloado, album, szam_cime, szam_hossza, fordulat, stilus, tulaj, PG, CreatedDate, kolcson, hely_azon FROM bakelit ORDER BY eloado, album");
            }
            else if (oszlop == "MindenOszlop")
            {
                // CreatedDate is also matched with the text pattern, together with the other
                // columns.
                ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM bakelit Where eloado like \"%" + keresett + "%\" or album like \"%" + keresett + "%\" or szam_cime like \"%" + keresett + "%\" or szam_hossza like \"%" + keresett + "%\" or fordulat like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or PG like \"%" + keresett + "%\" or CreatedDate like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\"");
                // The OR-ed tests cover the same eleven columns as the listing, so a match in any
                // shown column keeps the row.
                lsg = "SELECT eloado, album, szam_cime, szam_hossza, fordulat, stilus, tulaj, PG, CreatedDate, kolcson, hely_azon FROM bakelit where eloado like \"%" + keresett + "%\" or album like \"%" + keresett + "%\" or szam_cime like \"%" + keresett + "%\" or szam_hossza like \"%" + keresett + "%\" or fordulat like \"%" + keresett + "%\" or stilus like \"%" + keresett + "%\" or tulaj like \"%" + keresett + "%\" or PG like \"%" + keresett + "%\" or CreatedDate like \"%" + keresett + "%\" or kolcson like \"%" + keresett + "%\" or hely_azon like \"%" + keresett + "%\" ORDER BY eloado, album";
            }
            else if (oszlop != "MindenKategoria")
                if (txtBxKeresoMezo.Text != "")
                {
                    // PG and CreatedDate can also be searched one at a time, through the same LIKE
                    // pattern as the text columns.
                    ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM bakelit Where " + oszlop + " like \"%" + keresett + "%\"");
                    lsg = "SELECT eloado, album, szam_cime, szam_hossza, fordulat, stilus, tulaj, PG, CreatedDate, kolcson, hely_azon FROM bakelit where " + oszlop + " like \"%" + keresett + "%\" ORDER BY eloado, album";
                }

            // The adapter, binding and colouring steps are the same as in the book searches, aimed
            // at dgvBakelit.
            da = new OleDbDataAdapter(lsg, counts);
            if (da != null)
                da.Fill(t);
            KeresesEredmenyKotese(this.dgvBakelit, t);
            this.dgvBakelit.ClearSelection();
            // ossz comes from whichever COUNT branch ran, or is 0 if none ran.
            SetCellBackgroundColor(dgvBakelit, ossz);
        }

        /// <summary>
        /// Searches the user's own table named in cmbBxEgyeniTablaKivalasztasa and shows it in
        /// dgvEgyedi. The table name and the column name come from combo text and go through
        /// SqlAzonosito. The shown columns are EgyeniKeresesOszlopnevek followed by tulaj,
        /// hely_azon and kolcson.
        /// </summary>
        private void KeresesEgyedi()
        {
            int ossz = 0;
            string oszlop = "";
            System.Data.DataTable t = new System.Data.DataTable();
            String lsg = "";
            OleDbDataAdapter da = null;
            string keresett = SqlSzoveg(txtBxKeresoMezo.Text);

            // With no custom table chosen nothing is queried and dgvEgyedi keeps its previous
            // contents.
            if (cmbBxEgyeniTablaKivalasztasa.Text != "")
            {
                // These three captions map to fixed columns that every custom table has.
                if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.tulaj])
                    oszlop = "tulaj";
                else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.kolcsonbe])
                    oszlop = "kolcson";
                else if (cmbBxKeresesOszlopban.SelectedItem.ToString() == lang.nyelvt[(int)lang.felirat.hely_azon])
                    oszlop = "hely_azon";
                else
                {
                    // Any other caption is used as the column name with spaces turned into
                    // underscores: "Release year" becomes Release_year.
                    string uresOszlop = "";
                    uresOszlop=cmbBxKeresesOszlopban.SelectedItem.ToString();
                    // Example: the caption Disc no becomes oszlop Disc_no, which SqlAzonosito
                    // turns into [Disc_no] in both queries.
                    oszlop = uresOszlop.Replace(" ", "_");
                }

                // Unlike the built-in searches, the emptiness test sits inside the table check. An
                // empty term therefore lists the table only when one is chosen.
                if (txtBxKeresoMezo.Text != "")
                {
                    // Example: table Coins, caption Year and a term that SqlSzoveg leaves as 19
                    // give SELECT COUNT(*) AS eredmeny FROM [Coins] Where [Year] like "%19%".
                    ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + SqlAzonosito(cmbBxEgyeniTablaKivalasztasa.Text) + " Where " + SqlAzonosito(oszlop) + " like \"%" + keresett + "%\"");
                    // Selects the configured columns plus tulaj, hely_azon and kolcson. There is
                    // no ORDER BY, so rows come in the order the provider returns them.
                    lsg = "SELECT "+ EgyeniKeresesOszlopnevek +", tulaj, hely_azon, kolcson FROM " + SqlAzonosito(cmbBxEgyeniTablaKivalasztasa.Text) + " where " + SqlAzonosito(oszlop) + " like \"%" + keresett + "%\"";
                }
                else
                {
                    // There is no WHERE clause here, so the count covers the whole chosen table.
                    ossz = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + SqlAzonosito(cmbBxEgyeniTablaKivalasztasa.Text) );
                    // The SELECT has the same column list as the filtered query, so the grid has
                    // the same columns with or without a term.
                    lsg = string.Format("SELECT " + EgyeniKeresesOszlopnevek + ", tulaj, hely_azon, kolcson FROM " + SqlAzonosito(cmbBxEgyeniTablaKivalasztasa.Text));
                }

                // Runs only inside the table check, so dgvEgyedi is rebound only when a table is
                // chosen.
                da = new OleDbDataAdapter(lsg, counts);
                if (da != null)
                    da.Fill(t);

                KeresesEredmenyKotese(this.dgvEgyedi, t);
                this.dgvEgyedi.ClearSelection();
                // ossz is the count of the chosen table, filtered or not.
                SetCellBackgroundColor(dgvEgyedi, ossz);
            }
        }

        /// <summary>
        /// Gives every row the ListRowBackColor colour and every column the minimum width
        /// ColumnMinimumWidth, but only when the caller's count is above zero. The search methods
        /// pass the result of their COUNT query as ElemekSzama.
        /// </summary>
        private void SetCellBackgroundColor(object sender, int ElemekSzama)
        {
            // sender must be a DataGridView.
            DataGridView dgvData = sender as DataGridView;


            // An empty result leaves both row colours and column widths untouched.
            if (ElemekSzama > 0)
            {
                // ListRowBackColor holds a signed ARGB integer as decimal text, and "" keeps the
                // default colour. Example: "-16711936" is 0xFF00FF00, opaque green. Text that is
                // not a number makes int.Parse throw.
                for (int i = 0; i < dgvData.Rows.Count; ++i)
                    if (files.files.ListRowBackColor != "") dgvData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ListRowBackColor));

                // MinimumWidth stops the user from dragging a column narrower than
                // ColumnMinimumWidth. It is set on every column, including the ones that binding
                // has just created.
                foreach (DataGridViewColumn dgvc in dgvData.Columns)
                    dgvc.MinimumWidth = ColumnMinimumWidth;
            }
        }

        /// <summary>
        /// Process.Start returns as soon as the process is launched and does not wait for it. The
        /// form stays open and goes on running.
        /// </summary>
        private void  frissites_Click(object sender, EventArgs e)
        {
            // The relative name depends on the current directory and search path, not on the
            // program's folder. If the file is not found, a Win32Exception is raised.
            System.Diagnostics.Process.Start("Update.exe");
        }

        /// <summary>
        /// SelectedIndexChanged also fires when the selection is changed in code, so filling or
        /// resetting the combo clears the box as well.
        /// </summary>
        private void comBoxKeresesOszlopban_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the searched column starts again from an empty search term.
            txtBxKeresoMezo.Text = "";
        }

        /// <summary>
        /// filmekRadioButton is a form field. Once it is true, every check and uncheck of the DVD
        /// button calls FilmTablaFeltoltese.
        /// </summary>
        private void rdBtnDVD_CheckedChanged(object sender, EventArgs e)
        {
            // While filmekRadioButton is false, the event only sets it and loads nothing. Every
            // later event reloads the film table.
            if (filmekRadioButton) FilmTablaFeltoltese(); else filmekRadioButton = true;
        }

        /// <summary>
        /// Unlike the DVD handler, this one has no first-event flag.
        /// </summary>
        private void rdBtnXXXFilm_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on unchecking, so this reloads both when the button is
            // selected and when another one is.
            FelnottFilmTablaFeltoltese();
        }

        private void rdBtnSori_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when the button is unchecked.
            SorozatTablaFeltoltese();
        }

        /// <summary>
        /// Stores the clicked row of ValogatasdataGridView in the form fields and builds an
        /// equality condition from it. Nothing is queried here.
        /// </summary>
        private void ValogatasdataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // State is reset before the row check, so a header click (RowIndex -1) leaves no grid
            // tag, five empty key values and an empty Feltetelek.
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            // kivalasztottDGW names the grid the stored values came from. The handlers in this
            // file use valogatas, film, XXXfilm, sorozat and jatek.
            kivalasztottDGW = "";
            string adat = "";
            Feltetelek = "";

            // RowIndex is -1 for a column header click, and that case goes to the else branch.
            if (e.RowIndex >= 0)
            {
                // Unlike the other grids here, this handler does not set SzerkeszteshezVanAdat.
                kivalasztottDGW = "valogatas";
                // A DBNull cell turns into "" here and is then left out of the condition. Order in
                // kijeloltAdatok: eloado, album, szam_cime, meret, diszk_kod.
                adat = ValogatasdataGridView.Rows[e.RowIndex].Cells["eloado"].Value.ToString();
                // Cells[...] finds the column by name, so the grid must have a column with that
                // name, or the indexer throws ArgumentException. A null Value would throw at
                // ToString.
                kijeloltAdatok[0] = adat;

                adat = ValogatasdataGridView.Rows[e.RowIndex].Cells["album"].Value.ToString();
                kijeloltAdatok[1] = adat;

                adat = ValogatasdataGridView.Rows[e.RowIndex].Cells["szam_cime"].Value.ToString();
                kijeloltAdatok[2] = adat;

                adat = ValogatasdataGridView.Rows[e.RowIndex].Cells["meret"].Value.ToString();
                kijeloltAdatok[3] = adat;

                adat = ValogatasdataGridView.Rows[e.RowIndex].Cells["diszk_kod"].Value.ToString();
                kijeloltAdatok[4] = adat;

                // Only non-empty values are joined, with " and " between them; if all five are
                // empty Feltetelek stays "". Example: eloado X, album empty, szam_cime Y gives
                // eloado = "X" and szam_cime = "Y".
                if (kijeloltAdatok[0] != "")
                {
                    // Each value goes through SqlSzoveg and is placed between double quotes, so
                    // every condition compares text. A meret of 700 that SqlSzoveg leaves
                    // unchanged becomes meret = "700".
                    Feltetelek = "eloado = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                }

                if (kijeloltAdatok[1] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    // " and " is added only when Feltetelek already has a condition, so the string
                    // never starts with " and ".
                    Feltetelek = Feltetelek + "album = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                }

                if (kijeloltAdatok[2] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "szam_cime = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                }

                if (kijeloltAdatok[3] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "meret = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                }

                if (kijeloltAdatok[4] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    // diszk_kod is the fifth slot for this grid. For the series grid it is the
                    // fourth, so each slot's meaning depends on kivalasztottDGW.
                    Feltetelek = Feltetelek + "diszk_kod = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                }

            }
            else
            {
                // A header click clears both the selection and the current cell, so no row looks
                // picked.
                ValogatasdataGridView.ClearSelection();
                ValogatasdataGridView.CurrentCell = null;
            }
        }

        /// <summary>
        /// Stores the clicked row of dgvFilmek under the tag film. Besides the shared fields, it
        /// also sets files.files.SzerkeszteshezVanAdat when a data row is clicked.
        /// </summary>
        private void dgvFilmek_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            string adat = "";
            Feltetelek = "";

            if (e.RowIndex >= 0)
            {
                // Order in kijeloltAdatok: cim, eredeti_cim, nyelv, felirat, hely_azon.
                kivalasztottDGW = "film";
                // "felirat" here is the name of a grid column in a string, not the lang.felirat
                // enum.
                adat = dgvFilmek.Rows[e.RowIndex].Cells["cim"].Value.ToString();
                kijeloltAdatok[0] = adat;

                adat = dgvFilmek.Rows[e.RowIndex].Cells["eredeti_cim"].Value.ToString();
                kijeloltAdatok[1] = adat;

                adat = dgvFilmek.Rows[e.RowIndex].Cells["nyelv"].Value.ToString();
                kijeloltAdatok[2] = adat;

                adat = dgvFilmek.Rows[e.RowIndex].Cells["felirat"].Value.ToString();
                kijeloltAdatok[3] = adat;

                adat = dgvFilmek.Rows[e.RowIndex].Cells["hely_azon"].Value.ToString();
                kijeloltAdatok[4] = adat;

                // Same joining rule as the other grids: empty values are skipped and the rest are
                // joined with " and ".
                if (kijeloltAdatok[0] != "")
                {
                    // Example: cim A, an empty eredeti_cim and nyelv B give cim = "A" and nyelv =
                    // "B". The empty value adds no test.
                    Feltetelek = "cim = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                }

                if (kijeloltAdatok[1] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "eredeti_cim = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                }

                if (kijeloltAdatok[2] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "nyelv = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                }

                if (kijeloltAdatok[3] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "felirat = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                }

                if (kijeloltAdatok[4] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    // hely_azon is the last of the five keys for films and is joined like the
                    // other four.
                    Feltetelek = Feltetelek + "hely_azon = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                }

                // Set only when a data row is clicked. A header click does not reset it.
                files.files.SzerkeszteshezVanAdat = true;
            }
            else
            {
                // This is the header-click branch, which changes only the grid's selection state.
                dgvFilmek.ClearSelection();
                dgvFilmek.CurrentCell = null;
            }
        }

        /// <summary>
        /// Works like dgvFilmek_CellClick on dgvXXXFilm, with the same five columns, slot order and
        /// condition shape. Only the tag XXXfilm differs.
        /// </summary>
        private void dgvXXXFilm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            string adat = "";
            Feltetelek = "";

            if (e.RowIndex >= 0)
            {
                // Same key columns and order as the film grid, but tagged separately so the table
                // can be told apart.
                kivalasztottDGW = "XXXfilm";
                // The same column names as the film grid are required here, or the lookups throw.
                adat = dgvXXXFilm.Rows[e.RowIndex].Cells["cim"].Value.ToString();
                kijeloltAdatok[0] = adat;

                adat = dgvXXXFilm.Rows[e.RowIndex].Cells["eredeti_cim"].Value.ToString();
                kijeloltAdatok[1] = adat;

                adat = dgvXXXFilm.Rows[e.RowIndex].Cells["nyelv"].Value.ToString();
                kijeloltAdatok[2] = adat;

                adat = dgvXXXFilm.Rows[e.RowIndex].Cells["felirat"].Value.ToString();
                kijeloltAdatok[3] = adat;

                adat = dgvXXXFilm.Rows[e.RowIndex].Cells["hely_azon"].Value.ToString();
                kijeloltAdatok[4] = adat;

                if (kijeloltAdatok[0] != "")
                {
                    Feltetelek = "cim = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                }

                if (kijeloltAdatok[1] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "eredeti_cim = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                }

                if (kijeloltAdatok[2] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "nyelv = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                }

                if (kijeloltAdatok[3] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "felirat = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                }

                if (kijeloltAdatok[4] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "hely_azon = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                }

                // This is set after Feltetelek is complete, so the flag is raised only once the
                // condition for the clicked row has been built.
                files.files.SzerkeszteshezVanAdat = true;
            }
            else
            {
                dgvXXXFilm.ClearSelection();
                dgvXXXFilm.CurrentCell = null;
            }
        }

        /// <summary>
        /// Stores the clicked row of dgvSorozat under the tag sorozat. Its five keys identify an
        /// episode by series title, episode title, language, disc code and location.
        /// </summary>
        private void dgvSorozat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            string adat = "";
            Feltetelek = "";

            if (e.RowIndex >= 0)
            {
                // Order in kijeloltAdatok: sorozat_cime, resz_cime, nyelv, diszk_kod, hely_azon.
                kivalasztottDGW = "sorozat";
                // Slot 0 holds the series title here, where the film grids hold the film title.
                adat = dgvSorozat.Rows[e.RowIndex].Cells["sorozat_cime"].Value.ToString();
                kijeloltAdatok[0] = adat;

                adat = dgvSorozat.Rows[e.RowIndex].Cells["resz_cime"].Value.ToString();
                kijeloltAdatok[1] = adat;

                adat = dgvSorozat.Rows[e.RowIndex].Cells["nyelv"].Value.ToString();
                kijeloltAdatok[2] = adat;

                adat = dgvSorozat.Rows[e.RowIndex].Cells["diszk_kod"].Value.ToString();
                kijeloltAdatok[3] = adat;

                adat = dgvSorozat.Rows[e.RowIndex].Cells["hely_azon"].Value.ToString();
                kijeloltAdatok[4] = adat;

                if (kijeloltAdatok[0] != "")
                {
                    Feltetelek = "sorozat_cime = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                }

                if (kijeloltAdatok[1] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "resz_cime = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                }

                if (kijeloltAdatok[2] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "nyelv = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                }

                if (kijeloltAdatok[3] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    // diszk_kod is the fourth key here. A condition with both titles, a language
                    // and a disc code comes out as sorozat_cime = "S" and resz_cime = "R" and
                    // nyelv = "L" and diszk_kod = "D".
                    Feltetelek = Feltetelek + "diszk_kod = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                }

                if (kijeloltAdatok[4] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "hely_azon = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                }

                // As with the films, a header click leaves this flag as it was.
                files.files.SzerkeszteshezVanAdat = true;
            }
            else
            {
                dgvSorozat.ClearSelection();
                dgvSorozat.CurrentCell = null;
            }
        }

        /// <summary>
        /// Stores the clicked row of dgvGames under the tag jatek. Its key is made of cim,
        /// megjegyzes, meret, tulaj and hely_azon.
        /// </summary>
        private void dgvGames_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            kijeloltAdatok = new string[] { "", "", "", "", "" };
            kivalasztottDGW = "";
            string adat = "";
            Feltetelek = "";

            if (e.RowIndex >= 0)
            {
                // Order in kijeloltAdatok: cim, megjegyzes, meret, tulaj, hely_azon.
                kivalasztottDGW = "jatek";
                adat = dgvGames.Rows[e.RowIndex].Cells["cim"].Value.ToString();
                kijeloltAdatok[0] = adat;

                adat = dgvGames.Rows[e.RowIndex].Cells["megjegyzes"].Value.ToString();
                kijeloltAdatok[1] = adat;

                adat = dgvGames.Rows[e.RowIndex].Cells["meret"].Value.ToString();
                kijeloltAdatok[2] = adat;

                adat = dgvGames.Rows[e.RowIndex].Cells["tulaj"].Value.ToString();
                kijeloltAdatok[3] = adat;

                adat = dgvGames.Rows[e.RowIndex].Cells["hely_azon"].Value.ToString();
                kijeloltAdatok[4] = adat;

                if (kijeloltAdatok[0] != "")
                {
                    Feltetelek = "cim = \"" + SqlSzoveg(kijeloltAdatok[0]) + "\"";
                }

                if (kijeloltAdatok[1] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "megjegyzes = \"" + SqlSzoveg(kijeloltAdatok[1]) + "\"";
                }

                if (kijeloltAdatok[2] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "meret = \"" + SqlSzoveg(kijeloltAdatok[2]) + "\"";
                }

                if (kijeloltAdatok[3] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    // tulaj is part of the games key. The film and series keys do not include it,
                    // so two games that differ only in owner give different conditions.
                    Feltetelek = Feltetelek + "tulaj = \"" + SqlSzoveg(kijeloltAdatok[3]) + "\"";
                }

                if (kijeloltAdatok[4] != "")
                {
                    if (Feltetelek != "")
                        Feltetelek = Feltetelek + " and ";
                    Feltetelek = Feltetelek + "hely_azon = \"" + SqlSzoveg(kijeloltAdatok[4]) + "\"";
                }

                // This is set only after all five values have been read, so a failed cell lookup
                // above leaves the flag unchanged.
                files.files.SzerkeszteshezVanAdat = true;
            }
            else
            {
                // A header click clears the grid's selection, and the fields reset at the start of
                // the handler stay empty.
                dgvGames.ClearSelection();
                dgvGames.CurrentCell = null;
            }
        }
    }
}
