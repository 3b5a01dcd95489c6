/*
 * Loads the collection tables (music albums, compilations, films, adult films, series, games,
 * programs and VHS tapes) from the OLE DB source, each into its own DataGridView, and rebuilds the
 * search-column list for the table just shown. Every method runs the same steps in the same order:
 * count the table's rows, fill a DataTable from a fixed column list with a fixed sort, bind it,
 * make the grid read-only with whole-row selection, set the translated headers by position from
 * lang.nyelvt, refit the widths and clear the selection. The film and series loaders take the
 * table name from whichever radio button is checked. All loaders share the single combo box
 * cmbBxKeresesOszlopban, so the most recent load decides which search columns are offered. Each
 * load ends by passing the grid and the row count to SetCellBackgroundColor.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.IO.Compression;
 
namespace Listazo
{
    public partial class olvasas : Form
    {

#region zeneAlbumok

        /// <summary>
        /// Fills the album grid from zene_EloadoAlbum, sorted by performer and then album. It
        /// rebuilds the search list only when albumkereses is true, so in other cases the list left
        /// by an earlier load stays in place.
        /// </summary>
        private void ZeneiAlbumTablaFeltoltes()
        {
            DataTable dt = new DataTable();
            string query = "";
            OleDbDataAdapter da = null;

            // The two detail labels are emptied because a fresh load leaves no album selected.
            lbleloado.Text = "";
            lblalbum.Text = "";
            // Clearing the columns before rebinding drops the columns generated for the previous
            // DataSource, so the positional indexes below start again at 0 and match the SELECT
            // order.
            zeneiAlbumListBox1.Columns.Clear();
	        zeneiAlbumListBox2.Columns.Clear();

            // SUM comes from a separate COUNT(*) query run before the fill, not from
            // dt.Rows.Count, and is only handed on to SetCellBackgroundColor at the end.
            int SUM = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM zene_EloadoAlbum");

            // The nine columns here, in this order, fix the indexes 0 to 8 used for the headers
            // below. Adding, removing or reordering a field means shifting those header lines to
            // match.
            query = String.Format("SELECT eloado, album, lossless, diszk_kod, hely_azon, tulaj, PG, CreatedDate, kolcson FROM zene_EloadoAlbum ORDER BY eloado, album");
            da = new OleDbDataAdapter(query, counts);
            // Fill adds one DataRow per result row. For an empty table, dt gets its columns but no
            // rows, so the header lines below still find columns 0 to 8.
            if (da != null) da.Fill(dt);
            zeneiAlbumListBox1.DataSource = dt;
            // This first fit uses cell contents only, because the headers are still the raw field
            // names at this point.
            zeneiAlbumListBox1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);

            zeneiAlbumListBox1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            zeneiAlbumListBox1.ReadOnly = true;
            zeneiAlbumListBox1.AllowUserToAddRows = false;
            zeneiAlbumListBox1.RowHeadersVisible = false;

            // Headers are set by index, not by column name, so index 0 must be eloado, index 1
            // album, and so on through index 8 kolcson, exactly as selected.
            zeneiAlbumListBox1.Columns[0].HeaderText = lang.nyelvt[115];
            zeneiAlbumListBox1.Columns[1].HeaderText = lang.nyelvt[114];
            zeneiAlbumListBox1.Columns[2].HeaderText = lang.nyelvt[76];
            zeneiAlbumListBox1.Columns[3].HeaderText = lang.nyelvt[72];
            zeneiAlbumListBox1.Columns[4].HeaderText = lang.nyelvt[122];
            zeneiAlbumListBox1.Columns[5].HeaderText = lang.nyelvt[172];
            zeneiAlbumListBox1.Columns[6].HeaderText = lang.nyelvt[266];
            zeneiAlbumListBox1.Columns[7].HeaderText = lang.nyelvt[267];
            zeneiAlbumListBox1.Columns[8].HeaderText = lang.nyelvt[136];

            // This second fit uses the default mode, which takes the translated headers into
            // account. Without it, a header longer than its column's values would be cut off.
            zeneiAlbumListBox1.AutoResizeColumns();
            // Binding a grid selects its first cell. Clearing that leaves no row chosen until the
            // user picks one.
            zeneiAlbumListBox1.ClearSelection();

            // The list holds 15 entries. Besides the album grid's headers, it carries entries 67,
            // 68, 69, 121 and 81, which head the track columns of the compilation grid, and entry
            // 124, which heads no grid column here.
            if (albumkereses == true)
            {
	            cmbBxKeresesOszlopban.Items.Clear();
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[115]);
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[114]);
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[67]);
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[68]);
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[69]);
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[121]);
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[76]);
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[72]);
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[122]);
                cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[172]);
                cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[266]);
                cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[267]);
                cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[136]);
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[81]);
	            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[124]);
	            // Index 0 is valid here because fifteen items were just added. It makes the first
	            // entry, the one also used for column 0, the default search column.
	            cmbBxKeresesOszlopban.SelectedIndex = 0;
                // The width is computed from the items just added, so it has to run after the list
                // is complete.
                cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);
            }
            SetCellBackgroundColor(zeneiAlbumListBox1, SUM);
        }

        /// <summary>
        /// Fills the compilation grid from zene_Valogatasok, sorted by performer, album and track
        /// title. Unlike the album loader, it always rebuilds the search list.
        /// </summary>
        private void ZeneiValogatasTablaFeltoltese()
        {
            DataTable dt = new DataTable();
            string query = "";
            OleDbDataAdapter da = null;

            int SUM = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM zene_Valogatasok");

            query = String.Format("SELECT eloado, album, szam_cime, szam_hossza, meret, bitrata, stilus, diszk_kod, tulaj, PG, CreatedDate, kolcson, lossless, hely_azon FROM zene_Valogatasok ORDER BY eloado, album, szam_cime");
	        // In this method the columns are cleared before the fill rather than after it. Either
	        // order works, as long as the clear comes before the DataSource is set.
	        ValogatasdataGridView.Columns.Clear();
	        da = new OleDbDataAdapter(query, counts);
            if (da != null) da.Fill(dt);
            ValogatasdataGridView.DataSource = dt;
            // The column is looked up by its field name, so this line throws if szam_hossza is
            // dropped from the SELECT. The format only shows hour:minute:second when the column
            // holds date/time values.
            ValogatasdataGridView.Columns["szam_hossza"].DefaultCellStyle.Format = "HH:mm:ss";
            ValogatasdataGridView.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);

            ValogatasdataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ValogatasdataGridView.ReadOnly = true;
            ValogatasdataGridView.RowHeadersVisible = false;
            ValogatasdataGridView.AllowUserToAddRows = false;

            // These fourteen headers follow the SELECT order. For example, index 3 is szam_hossza
            // and index 12 is lossless.
            ValogatasdataGridView.Columns[0].HeaderText = lang.nyelvt[115];
            ValogatasdataGridView.Columns[1].HeaderText = lang.nyelvt[114];
            ValogatasdataGridView.Columns[2].HeaderText = lang.nyelvt[67];
            ValogatasdataGridView.Columns[3].HeaderText = lang.nyelvt[68];
            ValogatasdataGridView.Columns[4].HeaderText = lang.nyelvt[69];
            ValogatasdataGridView.Columns[5].HeaderText = lang.nyelvt[121];
            ValogatasdataGridView.Columns[6].HeaderText = lang.nyelvt[81];
            ValogatasdataGridView.Columns[7].HeaderText = lang.nyelvt[72];
            ValogatasdataGridView.Columns[8].HeaderText = lang.nyelvt[172];
            ValogatasdataGridView.Columns[9].HeaderText = lang.nyelvt[266];
            ValogatasdataGridView.Columns[10].HeaderText = lang.nyelvt[267];
            ValogatasdataGridView.Columns[11].HeaderText = lang.nyelvt[136];
            ValogatasdataGridView.Columns[12].HeaderText = lang.nyelvt[76];
            ValogatasdataGridView.Columns[13].HeaderText = lang.nyelvt[122];

            ValogatasdataGridView.AutoResizeColumns();
            ValogatasdataGridView.ClearSelection();
	        // The search list is rebuilt on every call, with fifteen entries. The first fourteen
	        // use the same lang.nyelvt entries as the headers, though not in header order, and
	        // entry 124 comes last.
	        cmbBxKeresesOszlopban.Items.Clear();
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[115]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[114]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[67]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[68]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[69]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[121]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[81]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[72]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[172]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[266]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[267]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[136]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[76]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[122]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[124]);
	        cmbBxKeresesOszlopban.SelectedIndex = 0;
            cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);
            SetCellBackgroundColor(ValogatasdataGridView, SUM);
        }
#endregion
#region Filmtáblák

        /// <summary>
        /// DVD, DivX, BD és UHD filmek betöltése
        /// </summary>
        private void FilmTablaFeltoltese()
        {
            DataTable dt = new DataTable();
            string query = "";
            OleDbDataAdapter da = null;
            string tabla = "";

            // In the else-if chain only the first checked button counts. If none of the four is
            // checked, tabla stays empty and both queries end at "FROM" with no table name.
            if (rdBtnDVD.Checked == true) tabla = "dvd_filmek";
            else if (rdBtnDivX.Checked == true) tabla = "divx_filmek";
            else if (rdBtnHD.Checked == true) tabla = "BD_filmek";
            else if (rdBtnUHD.Checked == true) tabla = "UHD_filmek";
            
            // The table name is joined straight into the SQL text. Its value can only be one of
            // the four literals chosen above.
            int SUM = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + tabla);

            // String.Format gets a string with no placeholders here, so it returns the joined text
            // unchanged. All four film tables must have these fourteen columns for the positional
            // headers to fit.
            query = String.Format("SELECT cim, eredeti_cim, nyelv, felirat, hossz, stilus, felbontas, diszk_kod, db_dvd, PG, CreatedDate, kolcson, tulaj, hely_azon FROM " + tabla + " ORDER BY cim, eredeti_cim");
            da = new OleDbDataAdapter(query, counts);
            dgvFilmek.Columns.Clear();
            if (da != null) da.Fill(dt);
                dgvFilmek.DataSource = dt;
            dgvFilmek.RowHeadersVisible = false;
            dgvFilmek.AllowUserToAddRows = false;
            // hossz is looked up by name after binding. The HH:mm:ss format takes effect only when
            // the column holds date/time values.
            dgvFilmek.Columns["hossz"].DefaultCellStyle.Format = "HH:mm:ss";
            dgvFilmek.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
            dgvFilmek.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgvFilmek.ReadOnly = true;
            // Index 8 is db_dvd and index 13 is hely_azon. The order follows the SELECT, not the
            // sort.
            dgvFilmek.Columns[0].HeaderText = lang.nyelvt[77];
            dgvFilmek.Columns[1].HeaderText = lang.nyelvt[78];
            dgvFilmek.Columns[2].HeaderText = lang.nyelvt[79];
            dgvFilmek.Columns[3].HeaderText = lang.nyelvt[80];
            dgvFilmek.Columns[4].HeaderText = lang.nyelvt[68];
            dgvFilmek.Columns[5].HeaderText = lang.nyelvt[81];
            dgvFilmek.Columns[6].HeaderText = lang.nyelvt[82];
            dgvFilmek.Columns[7].HeaderText = lang.nyelvt[72];
            dgvFilmek.Columns[8].HeaderText = lang.nyelvt[182];
            dgvFilmek.Columns[9].HeaderText = lang.nyelvt[266];
            dgvFilmek.Columns[10].HeaderText = lang.nyelvt[267];
            dgvFilmek.Columns[11].HeaderText = lang.nyelvt[136];
            dgvFilmek.Columns[12].HeaderText = lang.nyelvt[172];
            dgvFilmek.Columns[13].HeaderText = lang.nyelvt[122];

            dgvFilmek.AutoResizeColumns();
            dgvFilmek.ClearSelection();
            // The list is emptied here and then filled by KeresesOszlopVideoBeallitas. This film
            // loader sets no SelectedIndex or DropDownWidth of its own.
            cmbBxKeresesOszlopban.Items.Clear();
            KeresesOszlopVideoBeallitas();
            // The flag is reset to false after every film load, once the grid and search list are
            // ready.
            filmekRadioButton = false;
            SetCellBackgroundColor(dgvFilmek, SUM);
        }

        /// <summary>
        /// DVD, DivX, BD és UHD felnott filmek betöltése
        /// </summary>
        private void FelnottFilmTablaFeltoltese()
        {
            DataTable dt = new DataTable();
            string query = "";
            OleDbDataAdapter da = null;
            
            string tabla = "";

            // Same selection rule as the film loader: the first checked button wins, and with none
            // checked tabla stays empty.
            if (rdBtnXXXFilm.Checked == true) tabla = "FelnottDVDfilmek";
            else if (rdBtnXXXDivX.Checked == true) tabla = "FelnottDivXFilmek";
            else if (rdBtnXXXHD.Checked == true) tabla = "FelnottBDfilmek";
            else if (rdBtnXXXUHD.Checked == true) tabla = "Felnott_UHD_filmek";

            int SUM = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + tabla);

            // The query has the same fourteen columns and sort as the film loader, so the header
            // indexes below are identical.
            query = String.Format("SELECT cim, eredeti_cim, nyelv, felirat, hossz, stilus, felbontas, diszk_kod, db_dvd, PG, CreatedDate, kolcson, tulaj, hely_azon FROM " + tabla + " ORDER BY cim, eredeti_cim");
            da = new OleDbDataAdapter(query, counts);
            // Clearing before the fill keeps column positions fresh when the user switches between
            // the four adult tables.
            dgvXXXFilm.Columns.Clear();
            if (da != null) da.Fill(dt);
            dgvXXXFilm.DataSource = dt;
            dgvXXXFilm.Columns["hossz"].DefaultCellStyle.Format = "HH:mm:ss";
            dgvXXXFilm.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
            dgvXXXFilm.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgvXXXFilm.ReadOnly = true;
            dgvXXXFilm.RowHeadersVisible = false;
            dgvXXXFilm.AllowUserToAddRows = false;
            dgvXXXFilm.Columns[0].HeaderText = lang.nyelvt[77];
            dgvXXXFilm.Columns[1].HeaderText = lang.nyelvt[78];
            dgvXXXFilm.Columns[2].HeaderText = lang.nyelvt[79];
            dgvXXXFilm.Columns[3].HeaderText = lang.nyelvt[80];
            dgvXXXFilm.Columns[4].HeaderText = lang.nyelvt[68];
            dgvXXXFilm.Columns[5].HeaderText = lang.nyelvt[81];
            dgvXXXFilm.Columns[6].HeaderText = lang.nyelvt[82];
            dgvXXXFilm.Columns[7].HeaderText = lang.nyelvt[72];
            dgvXXXFilm.Columns[8].HeaderText = lang.nyelvt[182];
            dgvXXXFilm.Columns[9].HeaderText = lang.nyelvt[266];
            dgvXXXFilm.Columns[10].HeaderText = lang.nyelvt[267];
            dgvXXXFilm.Columns[11].HeaderText = lang.nyelvt[136];
            dgvXXXFilm.Columns[12].HeaderText = lang.nyelvt[172];
            dgvXXXFilm.Columns[13].HeaderText = lang.nyelvt[122];

            dgvXXXFilm.AutoResizeColumns();
            dgvXXXFilm.ClearSelection();

            // The search list is rebuilt the same way as for films, and the flag is reset to false
            // afterwards.
            cmbBxKeresesOszlopban.Items.Clear();
            KeresesOszlopVideoBeallitas();
            filmekRadioButton = false;
            SetCellBackgroundColor(dgvXXXFilm, SUM);
        }

        /// <summary>
        /// DVD, DivX, BD és UHD sorozatok betöltése
        /// </summary>
        private void SorozatTablaFeltoltese()
        {
            DataTable dt = new DataTable();
            string query = "";
            OleDbDataAdapter da = null;
            string tabla = "";

            // The series table comes from the checked series radio button, and the first checked
            // one wins.
            if (rdBtnSori.Checked == true) tabla = "dvd_sorozatok";
            else if (rdBtnDivXSori.Checked == true) tabla = "divx_sorozatok";
            else if (rdBtnHDSori.Checked == true) tabla = "BD_sorozatok";
            else if (rdBtnUHDSori.Checked == true) tabla = "UHD_sorozatok";   
            
            int SUM = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + tabla);

            // There are sixteen columns. The series and episode titles come first, followed by the
            // same twelve fields the film tables use, so headers 4 to 15 repeat film headers 2 to
            // 13.
            query = String.Format("SELECT sorozat_cime, sorozat_eredeti_cime, resz_cime, resz_eredeti_cime, nyelv, felirat, hossz, " +
                "stilus, felbontas, diszk_kod, db_dvd, PG, CreatedDate, kolcson, tulaj, hely_azon FROM " + tabla + " ORDER BY sorozat_cime, resz_cime");
            da = new OleDbDataAdapter(query, counts);
            dgvSorozat.Columns.Clear();
            if (da != null) da.Fill(dt);
            dgvSorozat.DataSource = dt;
            // The column is looked up by name as in the film grids. It sits at index 6 here
            // because four title columns come before it.
            dgvSorozat.Columns["hossz"].DefaultCellStyle.Format = "HH:mm:ss";
            dgvSorozat.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
            dgvSorozat.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgvSorozat.ReadOnly = true;
            dgvSorozat.RowHeadersVisible = false;
            dgvSorozat.AllowUserToAddRows = false;

            // Indexes 0 to 3 are the series and episode titles, and the rest follow the film
            // header layout shifted by two.
            dgvSorozat.Columns[0].HeaderText = lang.nyelvt[98];
            dgvSorozat.Columns[1].HeaderText = lang.nyelvt[99];
            dgvSorozat.Columns[2].HeaderText = lang.nyelvt[100];
            dgvSorozat.Columns[3].HeaderText = lang.nyelvt[101];
            dgvSorozat.Columns[4].HeaderText = lang.nyelvt[79];
            dgvSorozat.Columns[5].HeaderText = lang.nyelvt[80];
            dgvSorozat.Columns[6].HeaderText = lang.nyelvt[68];
            dgvSorozat.Columns[7].HeaderText = lang.nyelvt[81];
            dgvSorozat.Columns[8].HeaderText = lang.nyelvt[82];
            dgvSorozat.Columns[9].HeaderText = lang.nyelvt[72];
            dgvSorozat.Columns[10].HeaderText = lang.nyelvt[182];
            dgvSorozat.Columns[11].HeaderText = lang.nyelvt[266];
            dgvSorozat.Columns[12].HeaderText = lang.nyelvt[267];
            dgvSorozat.Columns[13].HeaderText = lang.nyelvt[136];
            dgvSorozat.Columns[14].HeaderText = lang.nyelvt[172];
            dgvSorozat.Columns[15].HeaderText = lang.nyelvt[122];

            dgvSorozat.AutoResizeColumns();
            dgvSorozat.ClearSelection();

            // The four series-title entries are added first, at indexes 0 to 3, before
            // KeresesOszlopVideoBeallitas runs.
            cmbBxKeresesOszlopban.Items.Clear();
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[98]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[99]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[100]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[101]);
            KeresesOszlopVideoBeallitas();
            // Index 5 is removed before index 4 so the second removal still hits the intended
            // item. Removing 4 first would shift the old index-5 entry down to 4, and RemoveAt(5)
            // would then take the entry after it.
            cmbBxKeresesOszlopban.Items.RemoveAt(5);
            cmbBxKeresesOszlopban.Items.RemoveAt(4);
            filmekRadioButton = false;
            SetCellBackgroundColor(dgvSorozat, SUM);
        }
#endregion
#region Játékok és programok, VHS

        /// <summary>
        /// Játékok tábla betöltése
        /// </summary>
        private void JatekTablaFeltoltese()
        {
            // Fills the games grid from the games table, sorted by title.
            DataTable dt = new DataTable();
            string query = "";
            OleDbDataAdapter da = null;

            int SUM = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM games");

            // Ten columns in this order set the header indexes below. For example, index 3 is
            // db_dvd and index 4 is diszk_kod.
            query = String.Format("SELECT cim, megjegyzes, meret, db_dvd, diszk_kod, kolcson, tulaj, PG, CreatedDate, hely_azon FROM games ORDER BY cim");
            dgvGames.Columns.Clear();
            da = new OleDbDataAdapter(query, counts);
            if (da != null) da.Fill(dt);
            dgvGames.DataSource = dt;
            dgvGames.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
            dgvGames.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgvGames.ReadOnly = true;
            dgvGames.RowHeadersVisible = false;
            dgvGames.AllowUserToAddRows = false;
            // Headers are assigned by position. They run parallel to the search entries added
            // below, which use the same ten lang.nyelvt entries in the same order.
            dgvGames.Columns[0].HeaderText = lang.nyelvt[119];
            dgvGames.Columns[1].HeaderText = lang.nyelvt[117];
            dgvGames.Columns[2].HeaderText = lang.nyelvt[69];
            dgvGames.Columns[3].HeaderText = lang.nyelvt[182];
            dgvGames.Columns[4].HeaderText = lang.nyelvt[72];
            dgvGames.Columns[5].HeaderText = lang.nyelvt[136];
            dgvGames.Columns[6].HeaderText = lang.nyelvt[172];
            dgvGames.Columns[7].HeaderText = lang.nyelvt[266];
            dgvGames.Columns[8].HeaderText = lang.nyelvt[267];
            dgvGames.Columns[9].HeaderText = lang.nyelvt[122];
            dgvGames.AutoResizeColumns();
            dgvGames.ClearSelection();
            // There are eleven entries: the ten column headers in grid order, then entry 124 last,
            // as in the other non-video lists.
            cmbBxKeresesOszlopban.Items.Clear();
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[119]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[117]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[69]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[182]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[72]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[136]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[172]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[266]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[267]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[122]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[124]);
            cmbBxKeresesOszlopban.SelectedIndex = 0;
            cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);
            SetCellBackgroundColor(dgvGames, SUM);
        }

        /// <summary>
        /// Programok tábla betöltése
        /// </summary>
        private void ProgramokTablaFeltoltese()
        {
            DataTable dt = new DataTable();
            string query = "";
            OleDbDataAdapter da = null;

            // Fills the programs grid from the progs table, sorted by title.
            int SUM = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM progs");

            // Unlike the games query, this one omits PG and CreatedDate. That leaves eight
            // columns, so the headers stop at index 7, with hely_azon as the last.
            query = String.Format("SELECT cim, megjegyzes, meret, db_dvd, diszk_kod, kolcson, tulaj, hely_azon FROM progs ORDER BY cim");
            dgvProgs.Columns.Clear();
            da = new OleDbDataAdapter(query, counts);
            if (da != null) da.Fill(dt);
            dgvProgs.DataSource = dt;
            dgvProgs.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
            dgvProgs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgvProgs.ReadOnly = true;
            dgvProgs.RowHeadersVisible = false;
            dgvProgs.AllowUserToAddRows = false;

            // Indexes 0 to 6 use the same lang.nyelvt entries as the games grid. Index 7 takes
            // entry 122, which the games grid uses for its index 9.
            dgvProgs.Columns[0].HeaderText = lang.nyelvt[119];
            dgvProgs.Columns[1].HeaderText = lang.nyelvt[117];
            dgvProgs.Columns[2].HeaderText = lang.nyelvt[69];
            dgvProgs.Columns[3].HeaderText = lang.nyelvt[182];
            dgvProgs.Columns[4].HeaderText = lang.nyelvt[72];
            dgvProgs.Columns[5].HeaderText = lang.nyelvt[136];
            dgvProgs.Columns[6].HeaderText = lang.nyelvt[172];
            dgvProgs.Columns[7].HeaderText = lang.nyelvt[122];

            dgvProgs.AutoResizeColumns();
            dgvProgs.ClearSelection();
            // The list has nine entries: the eight headers in grid order, then entry 124.
            cmbBxKeresesOszlopban.Items.Clear();
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[119]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[117]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[69]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[182]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[72]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[136]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[172]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[122]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[124]);
	        cmbBxKeresesOszlopban.SelectedIndex = 0;
            cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);
            SetCellBackgroundColor(dgvProgs, SUM);
        }

        /// <summary>
        /// VHS táblázat betöltése
        /// </summary>
        private void VHSTablaFeltoltese()
        {
            // Fills the VHS grid from VHS_filmek, sorted by title and original title.
            DataTable dt = new DataTable();
            string query = "";
            OleDbDataAdapter da = null;

            int SUM = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM VHS_filmek");

            // There are thirteen columns. Unlike the disc tables, this one has VHS_kod and
            // kezdes_a_szalagon in place of the disc fields.
            query = String.Format("SELECT cim, eredeti_cim, nyelv, felirat, hossz, VHS_kod, kezdes_a_szalagon, stilus, kolcson, tulaj, PG, CreatedDate, hely_azon FROM VHS_filmek ORDER BY cim, eredeti_cim");
            dgvVHS.Columns.Clear();
            da = new OleDbDataAdapter(query, counts);
            if (da != null) da.Fill(dt);
            dgvVHS.DataSource = dt;
            dgvVHS.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
            // Both time columns are looked up by name. A missing name throws here, and the format
            // shows hour:minute:second only for date/time values.
            dgvVHS.Columns["hossz"].DefaultCellStyle.Format = "HH:mm:ss";
            dgvVHS.Columns["kezdes_a_szalagon"].DefaultCellStyle.Format = "HH:mm:ss";

            dgvVHS.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvVHS.ReadOnly = true;
            dgvVHS.RowHeadersVisible = false;
            dgvVHS.AllowUserToAddRows = false;
            // Index 5 is VHS_kod and index 6 is kezdes_a_szalagon. The rest match the film header
            // entries.
            dgvVHS.Columns[0].HeaderText = lang.nyelvt[77];
            dgvVHS.Columns[1].HeaderText = lang.nyelvt[78];
            dgvVHS.Columns[2].HeaderText = lang.nyelvt[79];
            dgvVHS.Columns[3].HeaderText = lang.nyelvt[80];
            dgvVHS.Columns[4].HeaderText = lang.nyelvt[68];
            dgvVHS.Columns[5].HeaderText = lang.nyelvt[118];
            dgvVHS.Columns[6].HeaderText = lang.nyelvt[137];
            dgvVHS.Columns[7].HeaderText = lang.nyelvt[81];
            dgvVHS.Columns[8].HeaderText = lang.nyelvt[136];
            dgvVHS.Columns[9].HeaderText = lang.nyelvt[172];
            dgvVHS.Columns[10].HeaderText = lang.nyelvt[266];
            dgvVHS.Columns[11].HeaderText = lang.nyelvt[267];
            dgvVHS.Columns[12].HeaderText = lang.nyelvt[122];

            dgvVHS.AutoResizeColumns();
            dgvVHS.ClearSelection();
            // The list has fourteen entries: the thirteen headers in grid order, then entry 124.
            // SelectedIndex 0 below is valid because the list cannot be empty at that point.
            cmbBxKeresesOszlopban.Items.Clear();
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[77]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[78]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[79]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[80]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[68]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[118]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[137]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[81]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[136]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[172]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[266]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[267]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[122]);
            cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[124]);      
	        cmbBxKeresesOszlopban.SelectedIndex = 0;
            cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);
            SetCellBackgroundColor(dgvVHS, SUM);
        }
#endregion
    }
}
