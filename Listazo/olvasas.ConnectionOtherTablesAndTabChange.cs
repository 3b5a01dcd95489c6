/*
 * Loads the book, e-book, vinyl and user-defined tables through the OleDb connection held in
 * counts into read-only grids. Each load also refills the search-column combo box so its entries
 * line up with that grid's columns. The tab-change handler reopens the connection, resets the
 * shared selection state and calls the fill method for the chosen tab by its name. The album and
 * track cell-click handlers store the clicked row in kijeloltAdatok, build the quoted condition
 * string Feltetelek from it and set SzerkeszteshezVanAdat.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;


namespace Listazo
{
	public partial class olvasas : Form
	{
		#region Egyedi válltozók listája
		//Szerkesztésnél a paraméterek átadása
		#endregion

		#region Adatbázishoz csatlakozás
		// Adatbázishoz csatlakozás
		#endregion

		#region Adatok listázása
		//Szöveges érték idézőjelek közé tétele a feltételekhez (a belső idézőjel duplázva)
		private static string IdezettErtek(string ertek)
		{
			// Wraps the value in double quotes and doubles any quote inside it, so ab"c becomes
			// "ab""c"; a null value throws here.
			return "\"" + ertek.Replace("\"", "\"\"") + "\"";
		}

		//Könyvtábla feltöltése
		private void KonyvTablaFeltoltese()
		{
			System.Data.DataTable dt = new System.Data.DataTable();
			String query = "";
			OleDbDataAdapter DS = null;

			// The result of this count query is kept in dszm and passed to SetCellBackgroundColor
			// as the last step of the load.
			int dszm = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM konyv");
			query = String.Format("SELECT iro, cim, eredeti_cim, nyelv, oldal, kiadas_eve, sorozat_resze, olvasva, stilus, tulaj, kolcson, hely_azon FROM konyv ORDER BY iro, cim");
			// Old columns are cleared so that binding the new DataTable generates the grid's
			// columns again, in the SELECT order.
			dgvKonyv.Columns.Clear();
			DS = new OleDbDataAdapter(query, counts);
			if (DS != null)
			{
				DS.Fill(dt);
			}
			dgvKonyv.DataSource = dt;
			dgvKonyv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
			dgvKonyv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvKonyv.ReadOnly = true;
			dgvKonyv.RowHeadersVisible = false;
			dgvKonyv.AllowUserToAddRows = false;

			// Headers are set by position, so indexes 0–11 must follow the SELECT column order;
			// changing the query means changing this list and the combo list below together.
			dgvKonyv.Columns[0].HeaderText = lang.nyelvt[133];
			dgvKonyv.Columns[1].HeaderText = lang.nyelvt[119];
			dgvKonyv.Columns[2].HeaderText = lang.nyelvt[78];
			dgvKonyv.Columns[3].HeaderText = lang.nyelvt[11];
			dgvKonyv.Columns[4].HeaderText = lang.nyelvt[134];
			dgvKonyv.Columns[5].HeaderText = lang.nyelvt[131];
			dgvKonyv.Columns[6].HeaderText = lang.nyelvt[132];
			dgvKonyv.Columns[7].HeaderText = lang.nyelvt[230];
			dgvKonyv.Columns[8].HeaderText = lang.nyelvt[81];
			dgvKonyv.Columns[9].HeaderText = lang.nyelvt[172];
			dgvKonyv.Columns[10].HeaderText = lang.nyelvt[136];
			dgvKonyv.Columns[11].HeaderText = lang.nyelvt[122];

			dgvKonyv.AutoResizeColumns();
			dgvKonyv.ClearSelection();

			// The combo gets 13 entries: the twelve grid columns in grid order plus a final
			// lang.nyelvt[124] entry that has no matching grid column.
			cmbBxKeresesOszlopban.Items.Clear();
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[133]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[119]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[78]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[11]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[134]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[131]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[132]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[230]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[81]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[172]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[136]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[122]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[124]);
			cmbBxKeresesOszlopban.SelectedIndex = 0;
			cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);

			SetCellBackgroundColor(dgvKonyv, dszm);
		}

		//E-Könyvtábla feltöltése
		private void EKonyvTablaFeltoltese()
		{
			System.Data.DataTable dt = new System.Data.DataTable();
			String query = "";
			OleDbDataAdapter DS = null;

			// Same flow as the book table, against Ebooks; the column order, headers and combo
			// entries are identical.
			int dszm = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM Ebooks");
			query = String.Format("SELECT iro, cim, eredeti_cim, nyelv, oldal, kiadas_eve, sorozat_resze, olvasva, stilus, tulaj, kolcson, hely_azon FROM Ebooks ORDER BY iro, cim");
			dgvEKonyv.Columns.Clear();
			DS = new OleDbDataAdapter(query, counts);
			if (DS != null)
			{
				DS.Fill(dt);
			}
			dgvEKonyv.DataSource = dt;
			dgvEKonyv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
			dgvEKonyv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvEKonyv.ReadOnly = true;
			dgvEKonyv.RowHeadersVisible = false;
			dgvEKonyv.AllowUserToAddRows = false;

			dgvEKonyv.Columns[0].HeaderText = lang.nyelvt[133];
			dgvEKonyv.Columns[1].HeaderText = lang.nyelvt[119];
			dgvEKonyv.Columns[2].HeaderText = lang.nyelvt[78];
			dgvEKonyv.Columns[3].HeaderText = lang.nyelvt[11];
			dgvEKonyv.Columns[4].HeaderText = lang.nyelvt[134];
			dgvEKonyv.Columns[5].HeaderText = lang.nyelvt[131];
			dgvEKonyv.Columns[6].HeaderText = lang.nyelvt[132];
			dgvEKonyv.Columns[7].HeaderText = lang.nyelvt[230];
			dgvEKonyv.Columns[8].HeaderText = lang.nyelvt[81];
			dgvEKonyv.Columns[9].HeaderText = lang.nyelvt[172];
			dgvEKonyv.Columns[10].HeaderText = lang.nyelvt[136];
			dgvEKonyv.Columns[11].HeaderText = lang.nyelvt[122];

			dgvEKonyv.AutoResizeColumns();
			dgvEKonyv.ClearSelection();

			cmbBxKeresesOszlopban.Items.Clear();
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[133]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[119]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[78]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[11]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[134]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[131]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[132]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[230]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[81]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[172]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[136]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[122]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[124]);
			cmbBxKeresesOszlopban.SelectedIndex = 0;
			cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);

			SetCellBackgroundColor(dgvEKonyv, dszm);
		}

		//Bakelit tábla feltöltése
		private void BakelitTablaFeltoltese()
		{
			System.Data.DataTable dt = new System.Data.DataTable();
			String query = "";
			OleDbDataAdapter DS = null;

			int dszm = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM bakelit");
			query = String.Format("SELECT eloado, album, szam_cime, szam_hossza, fordulat, stilus, tulaj, PG, CreatedDate, kolcson, hely_azon FROM bakelit ORDER BY eloado, album");
			dgvBakelit.Columns.Clear();
			DS = new OleDbDataAdapter(query, counts);
			if (DS != null)
			{
				DS.Fill(dt);
			}
			dgvBakelit.DataSource = dt;
			dgvBakelit.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
			// The column is found by name rather than index; the HH:mm:ss format only changes how
			// date/time values are shown, and a plain string cell is displayed unchanged.
			dgvBakelit.Columns["szam_hossza"].DefaultCellStyle.Format = "HH:mm:ss";
			dgvBakelit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvBakelit.ReadOnly = true;
			dgvBakelit.RowHeadersVisible = false;
			dgvBakelit.AllowUserToAddRows = false;

			// Eleven columns here, so header indexes 0–10 follow the vinyl SELECT order.
			dgvBakelit.Columns[0].HeaderText = lang.nyelvt[65];
			dgvBakelit.Columns[1].HeaderText = lang.nyelvt[66];
			dgvBakelit.Columns[2].HeaderText = lang.nyelvt[67];
			dgvBakelit.Columns[3].HeaderText = lang.nyelvt[68];
			dgvBakelit.Columns[4].HeaderText = lang.nyelvt[178];
			dgvBakelit.Columns[5].HeaderText = lang.nyelvt[81];
			dgvBakelit.Columns[6].HeaderText = lang.nyelvt[172];
			dgvBakelit.Columns[7].HeaderText = lang.nyelvt[266];
			dgvBakelit.Columns[8].HeaderText = lang.nyelvt[267];
			dgvBakelit.Columns[9].HeaderText = lang.nyelvt[136];
			dgvBakelit.Columns[10].HeaderText = lang.nyelvt[122];

			dgvBakelit.AutoResizeColumns();
			dgvBakelit.ClearSelection();

			// The combo gets 12 entries: the eleven grid columns plus the trailing
			// lang.nyelvt[124] entry, as in the book tables.
			cmbBxKeresesOszlopban.Items.Clear();
			//eloado, album, szam_cime, szam_hossza, fordulat ,stilus, tulaj, PG, CreatedDate, kolcson, hely_azon
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[65]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[66]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[67]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[68]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[178]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[81]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[172]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[266]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[267]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[136]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[122]);
			cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[124]);
			cmbBxKeresesOszlopban.SelectedIndex = 0;
			cmbBxKeresesOszlopban.DropDownWidth = DropDownWidth(cmbBxKeresesOszlopban);

			SetCellBackgroundColor(dgvBakelit, dszm);
		}

		//Egyéni tábla feltöltése
		private void EgyediTablaFeltoltese()
		{
			// Nothing happens while no table name is chosen, so the grid keeps whatever it showed
			// before.
			if (cmbBxEgyeniTablaKivalasztasa.Text != "")
			{
				System.Data.DataTable dt = new System.Data.DataTable();
				String query = "";
				OleDbDataAdapter DS = null;
				String mit = "";
				// Both arrays have 20 slots, so a stored column count above 20 throws
				// IndexOutOfRangeException in the loops below.
				int[] jel = new int[20];
				Oszlopnevek = new String[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

				int dszm = ListaElemeinekMeghatarozasa("SELECT COUNT(*) AS eredmeny FROM " + cmbBxEgyeniTablaKivalasztasa.Text);

				// Reads how many user columns the chosen table has; if several rows match, the
				// last one read wins, and if none match, OszlopokSzama keeps its value from the
				// previous call.
				OleDbCommand comm1 = new OleDbCommand("SELECT oszlopok_szama FROM Egyedi_tabla_adatok WHERE tablanev = ?", counts);
				comm1.Parameters.AddWithValue("?", cmbBxEgyeniTablaKivalasztasa.Text);
				OleDbDataReader rdr1 = comm1.ExecuteReader();
				int z1 = rdr1.GetOrdinal("oszlopok_szama");
				while (rdr1.Read())
				{
					OszlopokSzama = short.Parse(rdr1.GetValue(z1).ToString());
				}

				// Builds the slot column list with two-digit numbering, e.g. a count of 3 gives
				// "oszlop_01, oszlop_02, oszlop_03".
				for (int i = 1; i <= OszlopokSzama; i++)
				{
					if (mit != "") mit += ", ";
					if (i < 10) mit += "oszlop_0" + i;
					else mit += "oszlop_" + i;
				}
				OleDbCommand comm2 = new OleDbCommand("SELECT " + mit + " FROM Egyedi_tabla_adatok WHERE tablanev = ?", counts);
				comm2.Parameters.AddWithValue("?", cmbBxEgyeniTablaKivalasztasa.Text);
				OleDbDataReader rdr2 = comm2.ExecuteReader();
				for (int i = 0; i < OszlopokSzama; i++)
				{
					String oszl = "";
					// The same two-digit naming is used to look up each slot's ordinal, so jel[i]
					// points at oszlop_(i+1).
					if ((i + 1) < 10) oszl = "oszlop_0" + (i + 1);
					else oszl = "oszlop_" + (i + 1);
					jel[i] = rdr2.GetOrdinal(oszl);
				}
				// Each slot holds a user column name; if more than one row matches, the names from
				// the last row are kept.
				while (rdr2.Read())
				{
					for (int i = 0; i < OszlopokSzama; i++)
					{
						Oszlopnevek[i] = rdr2.GetValue(jel[i]).ToString();
					}
				}

				// Joins the names with ", ", e.g. Cim and Ev give "Cim, Ev", ready to go straight
				// into a SELECT list.
				OszlopNevekOsszerakasa = "";
				for (int i = 0; i < OszlopokSzama; i++)
				{
					if (OszlopNevekOsszerakasa != "") OszlopNevekOsszerakasa += ", ";
					OszlopNevekOsszerakasa += Oszlopnevek[i];
				}

				//keresési feltételnél kell
				EgyeniKeresesOszlopnevek = OszlopNevekOsszerakasa;

				// The user columns come first, followed by the fixed tulaj, hely_azon and kolcson
				// columns; this query has no ORDER BY, unlike the built-in tables.
				query = String.Format("SELECT " + OszlopNevekOsszerakasa + ", tulaj, hely_azon, kolcson FROM " + cmbBxEgyeniTablaKivalasztasa.Text);
				dgvEgyedi.Columns.Clear();
				DS = new OleDbDataAdapter(query, counts);
				if (DS != null)
				{
					DS.Fill(dt);
				}
				dgvEgyedi.DataSource = dt;
				dgvEgyedi.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
				dgvEgyedi.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				dgvEgyedi.ReadOnly = true;
				dgvEgyedi.RowHeadersVisible = false;
				dgvEgyedi.AllowUserToAddRows = false;

				String kivalt = "";
				// Only the user columns are relabelled, with underscores shown as spaces, e.g.
				// Kiadas_eve becomes "Kiadas eve".
				for (int i = 0; i < OszlopokSzama; i++)
				{
					kivalt = dgvEgyedi.Columns[i].HeaderText.ToString();
					kivalt = kivalt.Replace("_", " ");
					dgvEgyedi.Columns[i].HeaderText = kivalt;
				}

				// The three fixed columns sit right after the user columns; with 3 user columns
				// they are at indexes 3, 4 and 5, labelled 172, 122 and 136, as tulaj, hely_azon
				// and kolcson are in the book grids.
				dgvEgyedi.Columns[OszlopokSzama].HeaderText = lang.nyelvt[172];
				dgvEgyedi.Columns[OszlopokSzama + 1].HeaderText = lang.nyelvt[122];
				dgvEgyedi.Columns[OszlopokSzama + 2].HeaderText = lang.nyelvt[136];

				dgvEgyedi.AutoResizeColumns();

				// Combo entries mirror the grid: user column names with spaces for underscores,
				// then the three fixed labels, with no extra lang.nyelvt[124] entry.
				cmbBxKeresesOszlopban.Items.Clear();
				String NemujraHasznalt = "";
				for (int i = 0; i < OszlopokSzama; i++)
				{
					NemujraHasznalt = Oszlopnevek[i].ToString();
					NemujraHasznalt = NemujraHasznalt.Replace("_", " ");
					cmbBxKeresesOszlopban.Items.Add(NemujraHasznalt);
				}
				cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[172]);
				cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[122]);
				cmbBxKeresesOszlopban.Items.Add(lang.nyelvt[136]);

				dgvEgyedi.ClearSelection();
				cmbBxKeresesOszlopban.SelectedIndex = 0;

				SetCellBackgroundColor(dgvEgyedi, dszm);
			}
		}

		//Az egyéni táblák nevének listázása
		private void EgyeniTablakLetezesenekLekerdezese()
		{
			// Resets the table picker, the custom grid and the hit-count label before listing
			// every stored table name.
			cmbBxEgyeniTablaKivalasztasa.Items.Clear();
			dgvEgyedi.Columns.Clear();
			lbltalalat_van.Text = "0 " + lang.nyelvt[16];

			OleDbCommand comm = new OleDbCommand("SELECT tablanev FROM Egyedi_tabla_adatok", counts);
			OleDbDataReader rdr = comm.ExecuteReader();
			int i1 = rdr.GetOrdinal("tablanev");

			while (rdr.Read())
			{
				cmbBxEgyeniTablaKivalasztasa.Items.Add(rdr.GetValue(i1).ToString());
			}
		}

		//Egyedi tábaltaválasztás
		private void cmbBxEgyeniTablaKivalasztasa_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing another custom table reloads the grid and the search combo for it.
			EgyediTablaFeltoltese();
		}
		#endregion

		#region Változáskor
		//Tabelemek átméretezése
		public void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			//adatbázishoz csatlakozás
			counts.Close();
			counts.Open();

			// fulvaltas stays true for the whole reload and is set back at the end; if a fill
			// method throws, it stays true.
			fulvaltas = true;
			txtBxKeresoMezo.Text = "";
			// Clears the previous tab's selection: 5 selected values and the 27-slot array passed
			// to editing, plus the grid marker and the edit flag.
			kijeloltAdatok = new String[] { "", "", "", "", "" };
			SzerkeszteshezTombAtadas = new String[] { "", "", "", "", "", "", "", "", "", "", "", 
															"", "", "", "", "", "", "", "", "", 
															"", "", "", "", "", "", "" };
			kivalasztottDGW = "";
			files.files.SzerkeszteshezVanAdat = false;
			// Calls the resize handler directly with null EventArgs to redo the layout for the
			// newly shown tab.
			olvasas_Resize(this, null);

			// Tabs are matched by Name; AktivLap gets 0–11 in this order, and an unmatched name
			// leaves AktivLap unchanged and loads no grid.
			if (tbCtrlOlvasas.SelectedTab.Name == "zeneiAlbum")
			{
				files.files.AktivLap = 0;//aktív lap indexe szerkesztéshez
				ZeneiAlbumTablaFeltoltes();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "zeneiVal")
			{
				files.files.AktivLap = 1;
				ZeneiValogatasTablaFeltoltese();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "Film")
			{
				files.files.AktivLap = 2;
				FilmTablaFeltoltese();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "XXXFilm")
			{
				files.files.AktivLap = 3;
				FelnottFilmTablaFeltoltese();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "Sori")
			{
				files.files.AktivLap = 4;
				SorozatTablaFeltoltese();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "games")
			{
				files.files.AktivLap = 5;
				JatekTablaFeltoltese();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "progs")
			{
				files.files.AktivLap = 6;
				ProgramokTablaFeltoltese();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "vhs")
			{
				files.files.AktivLap = 7;
				VHSTablaFeltoltese();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "konyv")
			{
				files.files.AktivLap = 8;
				KonyvTablaFeltoltese();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "Ekonyv")
			{
				files.files.AktivLap = 9;
				EKonyvTablaFeltoltese();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "bakelit")
			{
				files.files.AktivLap = 10;
				BakelitTablaFeltoltese();
			}
			else if (tbCtrlOlvasas.SelectedTab.Name == "egyedi")
			{
				files.files.AktivLap = 11;
				// The search combo is emptied first because the custom columns are only known once
				// a table is picked; the grid is loaded only if the picker still has text.
				cmbBxKeresesOszlopban.Items.Clear();
				EgyeniTablakLetezesenekLekerdezese();
				if (cmbBxEgyeniTablaKivalasztasa.Text != "") EgyediTablaFeltoltese();
			}
			

			fulvaltas = false;
		}
		#endregion

		#region Datagridview Kijelölések (Album, szám)
		// Album kijelölése
		private void zeneiAlbumListBox1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Every click starts from an empty selection and condition; a header click (RowIndex
			// -1) takes the else branch and only clears the grid's selection.
			kijeloltAdatok = new String[] { "", "", "", "", "" };
			String EloadoAlbumKeresesPk = "";
			Feltetelek = "";
			kivalasztottDGW = "";
			if (e.RowIndex >= 0)
			{
				kivalasztottDGW = "Album";
				// Cells holding DBNull give an empty string here, and such fields are then left
				// out of the condition.
				lbleloado.Text = zeneiAlbumListBox1.Rows[e.RowIndex].Cells["eloado"].Value.ToString();
				lblalbum.Text = zeneiAlbumListBox1.Rows[e.RowIndex].Cells["album"].Value.ToString();
				kijeloltAdatok[0] = lbleloado.Text;
				kijeloltAdatok[1] = lblalbum.Text;
				EloadoAlbumKeresesPk = zeneiAlbumListBox1.Rows[e.RowIndex].Cells["diszk_kod"].Value.ToString();
				kijeloltAdatok[2] = EloadoAlbumKeresesPk;
				EloadoAlbumKeresesPk = zeneiAlbumListBox1.Rows[e.RowIndex].Cells["hely_azon"].Value.ToString();
				kijeloltAdatok[3] = EloadoAlbumKeresesPk;
				EloadoAlbumKeresesPk = zeneiAlbumListBox1.Rows[e.RowIndex].Cells["tulaj"].Value.ToString();
				kijeloltAdatok[4] = EloadoAlbumKeresesPk;

				//szerkesztésnél szükséges adat összerakása
				if (kijeloltAdatok[0] != "")
				{
					// Only non-empty fields go into the condition, joined with " and ", e.g.
					// eloado Queen, no album, diszk_kod 12 gives eloado = "Queen" and diszk_kod =
					// "12".
					Feltetelek = "eloado = " + IdezettErtek(kijeloltAdatok[0]);
				}
				if (kijeloltAdatok[1] != "")
				{
					if (Feltetelek != "") Feltetelek += " and ";
					Feltetelek += "album = " + IdezettErtek(kijeloltAdatok[1]);
				}
				if (kijeloltAdatok[2] != "")
				{
					if (Feltetelek != "") Feltetelek += " and ";
					Feltetelek += "diszk_kod = " + IdezettErtek(kijeloltAdatok[2]);
				}
				if (kijeloltAdatok[3] != "")
				{
					if (Feltetelek != "") Feltetelek += " and ";
					Feltetelek += "hely_azon = " + IdezettErtek(kijeloltAdatok[3]);
				}
				if (kijeloltAdatok[4] != "")
				{
					if (Feltetelek != "") Feltetelek += " and ";
					Feltetelek += "tulaj = " + IdezettErtek(kijeloltAdatok[4]);
				}
				//szerkesztés segítése vége

				//számok listázása
				if (lbleloado.Text != "" || lblalbum.Text != "")
				{
					System.Data.DataTable dt = new System.Data.DataTable();
					String query = "";
					OleDbDataAdapter DS = null;

					String Int = "";

					lbleloado.Visible = true;
					lblalbum.Visible = true;

					// Looks up the album's track key with positional parameters, which must be
					// added in the order artist, album; if several rows match, the last one wins.
					OleDbCommand comm = new OleDbCommand("SELECT zene_EloadoAlbum_szamok_primaryKey FROM zene_EloadoAlbum WHERE eloado = ? and album = ?", counts);
					comm.Parameters.AddWithValue("?", lbleloado.Text);
					comm.Parameters.AddWithValue("?", lblalbum.Text);
					OleDbDataReader rdr = comm.ExecuteReader();
					int z = rdr.GetOrdinal("zene_EloadoAlbum_szamok_primaryKey");
					while (rdr.Read())
					{
						Int = rdr.GetValue(z).ToString();
					}

					// The key is kept apart because Int is reused for the count below.
					EloadoAlbumKeresesPk = Int;

					// The key is put into the SQL unquoted, so it is treated as a number; note
					// that the key column read from zene_EloadoAlbum is matched against
					// zene_EloadoAlbum_primaryKey in the track table.
					comm = new OleDbCommand("SELECT COUNT(*) AS eredmeny FROM zene_EloadoAlbum_szamok WHERE zene_EloadoAlbum_primaryKey = " + Int, counts);
					rdr = comm.ExecuteReader();
					z = rdr.GetOrdinal("eredmeny");
					while (rdr.Read())
					{
						Int = rdr.GetValue(z).ToString();
					}
					int dszm = int.Parse(Int);

					// Uses the same key as the count, so dszm and the loaded rows describe the
					// same set of tracks.
					query = String.Format("SELECT szam_cime, szam_hossza, meret, bitrata, stilus FROM zene_EloadoAlbum_szamok WHERE zene_EloadoAlbum_primaryKey = " + EloadoAlbumKeresesPk + " ORDER BY szam_cime");
					zeneiAlbumListBox2.Columns.Clear();
					DS = new OleDbDataAdapter(query, counts);
					DS.Fill(dt);
					zeneiAlbumListBox2.DataSource = dt;
					// Track length is shown as HH:mm:ss when the cell holds a date/time value.
					zeneiAlbumListBox2.Columns["szam_hossza"].DefaultCellStyle.Format = "HH:mm:ss";
					zeneiAlbumListBox2.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
					zeneiAlbumListBox2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
					zeneiAlbumListBox2.ReadOnly = true;
					zeneiAlbumListBox2.AllowUserToAddRows = false;
					zeneiAlbumListBox2.RowHeadersVisible = false;

					// Headers follow the track SELECT order: title, length, size, bitrate, style.
					zeneiAlbumListBox2.Columns[0].HeaderText = lang.nyelvt[67];
					zeneiAlbumListBox2.Columns[1].HeaderText = lang.nyelvt[68];
					zeneiAlbumListBox2.Columns[2].HeaderText = lang.nyelvt[69];
					zeneiAlbumListBox2.Columns[3].HeaderText = lang.nyelvt[121];
					zeneiAlbumListBox2.Columns[4].HeaderText = lang.nyelvt[81];

					zeneiAlbumListBox2.AutoResizeColumns();
					zeneiAlbumListBox2.ClearSelection();

					SetCellBackgroundColor(zeneiAlbumListBox2, dszm);
				}
				else
				{
					zeneiAlbumListBox2.Columns.Clear();
				}
				// Set after any data-row click, even when neither artist nor album was filled in.
				files.files.SzerkeszteshezVanAdat = true;
			}
			else
			{
				zeneiAlbumListBox1.ClearSelection();
				zeneiAlbumListBox1.CurrentCell = null;
			}
		}

		//Szám kijelölése
		private void zeneiAlbumListBox2_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			kijeloltAdatok = new String[] { "", "", "", "", "" };
			kivalasztottDGW = "";
			String EloadoAlbumKeresesPk = "";
			String EloadoKereses = "";
			String AlbumKereses = "";
			String Plusz = "";
			List<String> PluszErtekek = new List<String>();

			Feltetelek = "";
			if (e.RowIndex >= 0)
			{
				kivalasztottDGW = "szamok";
				// The title goes into EloadoAlbumKeresesPk despite its name, and becomes the first
				// parameter of the search lookup below.
				EloadoAlbumKeresesPk = zeneiAlbumListBox2.Rows[e.RowIndex].Cells["szam_cime"].Value.ToString();
				kijeloltAdatok[0] = EloadoAlbumKeresesPk;
				object hosszErtek = zeneiAlbumListBox2.Rows[e.RowIndex].Cells["szam_hossza"].Value;
				// A date/time length is formatted as HH:mm:ss, otherwise its text is used; spaces
				// then become zeros, e.g. " 3:05:00" gives "03:05:00".
				Plusz = hosszErtek is DateTime ? ((DateTime)hosszErtek).ToString("HH:mm:ss") : hosszErtek.ToString();
				Plusz = Plusz.Replace(" ", "0");
				kijeloltAdatok[1] = Plusz;
				Plusz = zeneiAlbumListBox2.Rows[e.RowIndex].Cells["meret"].Value.ToString();
				kijeloltAdatok[2] = Plusz;
				Plusz = zeneiAlbumListBox2.Rows[e.RowIndex].Cells["bitrata"].Value.ToString();
				kijeloltAdatok[3] = Plusz;
				Plusz = zeneiAlbumListBox2.Rows[e.RowIndex].Cells["stilus"].Value.ToString();
				kijeloltAdatok[4] = Plusz;
				Plusz = "";

				//szerkesztésnél elhelyezi az előadó nevét, albumot és a szám adatait, hogy szerkeszthetőek legyenek
				if (kijeloltAdatok[0] != "")
				{
					// The length in kijeloltAdatok[1] is stored but not added to the condition;
					// title, size, bitrate and style are.
					Feltetelek = "szam_cime = " + IdezettErtek(kijeloltAdatok[0]);
				}
				if (kijeloltAdatok[2] != "")
				{
					if (Feltetelek != "") Feltetelek += " and ";
					Feltetelek += "meret = " + IdezettErtek(kijeloltAdatok[2]);
					// Extra filters are gathered only while the search box has text; OleDb
					// parameters are positional, so PluszErtekek must be added in the same order
					// as the ? marks in Plusz.
					if (txtBxKeresoMezo.Text != "")
					{
						// Plain assignment is enough here because Plusz was set back to empty
						// after the cell values were read.
						Plusz = " and meret = ?";
						PluszErtekek.Add(kijeloltAdatok[2]);
					}
				}
				if (kijeloltAdatok[3] != "")
				{
					if (Feltetelek != "") Feltetelek += " and ";
					Feltetelek += "bitrata = " + IdezettErtek(kijeloltAdatok[3]);
					if (txtBxKeresoMezo.Text != "")
					{
						Plusz += " and bitrata = ?";
						PluszErtekek.Add(kijeloltAdatok[3]);
					}
				}
				if (kijeloltAdatok[4] != "")
				{
					if (Feltetelek != "") Feltetelek += " and ";
					Feltetelek += "stilus = " + IdezettErtek(kijeloltAdatok[4]);
					if (txtBxKeresoMezo.Text != "")
					{
						Plusz += " and stilus = ?";
						PluszErtekek.Add(kijeloltAdatok[4]);
					}
				}

				//ha kereséssel keresné a számokat
				if (txtBxKeresoMezo.Text != "")
				{
					// The subquery finds the track's album key by title plus any extra filters,
					// and the outer query returns that album's artist and title.
					OleDbCommand comm4 = new OleDbCommand("SELECT eloado, album FROM zene_EloadoAlbum WHERE zene_EloadoAlbum_szamok_primaryKey = (SELECT zene_EloadoAlbum_primaryKey FROM zene_EloadoAlbum_szamok WHERE szam_cime = ?" + Plusz + ")", counts);
					comm4.Parameters.AddWithValue("?", EloadoAlbumKeresesPk);
					foreach (String ertek in PluszErtekek)
					{
						comm4.Parameters.AddWithValue("?", ertek);
					}
					OleDbDataReader rdr4 = comm4.ExecuteReader();
					int i4 = rdr4.GetOrdinal("eloado");
					int i5 = rdr4.GetOrdinal("album");
					// If several rows come back, the last one fills the labels; if none do, both
					// labels are set to empty strings.
					while (rdr4.Read())
					{
						EloadoKereses = rdr4.GetValue(i4).ToString();
						AlbumKereses = rdr4.GetValue(i5).ToString();
					}
					lbleloado.Text = EloadoKereses;
					lblalbum.Text = AlbumKereses;
					lbleloado.Visible = true;
					lblalbum.Visible = true;
				}
				files.files.SzerkeszteshezVanAdat = true;
			}
			else
			{
				// A header click leaves no track selected and, with kivalasztottDGW and Feltetelek
				// already emptied, no data for editing.
				zeneiAlbumListBox2.ClearSelection();
				zeneiAlbumListBox2.CurrentCell = null;
			}
		}
		#endregion
	}
}
