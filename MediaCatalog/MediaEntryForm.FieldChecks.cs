/*
 * Handles per-field behaviour of the entry form: error colours on required and time fields,
 * digits-only year and page fields, disc-count scrollbars kept in step with their text boxes, and
 * the film table chosen by radio buttons. It also fills suggestion lists and pictures from the
 * OleDb connection Felvitel, builds custom-table columns, and in edit mode spreads the
 * SzerkeszteshezAdatok row over the tab controls and EgyebAdatokAblak. Handlers pass state through
 * fields: nonNumberEntered goes from KeyDown to KeyPress, and ScrollBarValtoztatas and
 * MaskedTxtBoxValtoztatas keep a scrollbar and its box from echoing each other.
 * SzerkeszteshezAdatok also buffers custom-table column values.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace MediaCatalog
{
	public partial class MediaEntryForm : System.Windows.Forms.Form
	{
		#region Mezők ellenőrzése

		/// <summary>
		/// Kötelező mező: üresen hibaszínű, kitöltve visszakapja a szokásos színét.
		/// </summary>
		private void MezoEllenorzese(object sender, System.EventArgs e)
		{
			Control Mezo = (Control)sender;
			// The colours are kept as strings holding an ARGB int. ComboBoxes and other controls
			// have separate normal colours. An empty string leaves the current colour in place.
			string Szin = Mezo is ComboBox ? files.files.ComboBxBackColor : files.files.TextBxBackColor;
			// Three texts count as empty: blank, the unfilled time mask "  :  :", and localized
			// text 85.
			if (Mezo.Text == "" || Mezo.Text == "  :  :" || Mezo.Text == Listazo.lang.nyelvt[85])
				Mezo.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
			else if (Szin != "")
				Mezo.BackColor = Color.FromArgb(int.Parse(Szin));
		}

		/// <summary>
		/// Az idő mező "hh:mm:ss" alakban, vagy null, ha üres. A mező promptja a '0', ezért a beírt
		/// nullák helye üres, a szöveg végéről pedig lemaradnak: " 1:48:" → "01:48:00".
		/// </summary>
		private static string IdoSzoveg(MaskedTextBox Ido)
		{
			// Stripping the colons and trimming turns an untouched mask into "", so a field
			// holding only separators is reported as empty.
			if (Ido.Text.Replace(":", "").Trim() == "")
				return null;
			// Padding to the mask's length restores the trailing positions that Text dropped, and
			// every space becomes a zero. For example "  :05:" becomes "00:05:00".
			return Ido.Text.PadRight(Ido.Mask.Length).Replace(' ', '0');
		}

		/// <summary>
		/// Az idő mező: üresen, vagy 59-nél nagyobb perccel, másodperccel hibaszínű.
		/// </summary>
		private void IdoEllenorzese(object sender, System.EventArgs e)
		{
			MaskedTextBox Ido = (MaskedTextBox)sender;
			string Szoveg = IdoSzoveg(Ido);
			// A null result becomes "", which splits into one part. Length 3 then fails, so an
			// empty field gets the error colour.
			string[] Reszek = (Szoveg ?? "").Split(':');
			// Only minutes and seconds are range-checked; hours may be any two digits. For example
			// "01:75:00" fails because 75 ≥ 60. After IdoSzoveg, every part consists of digits, so
			// int.Parse can read them.
			bool Jo = Reszek.Length == 3 && int.Parse(Reszek[1]) < 60 && int.Parse(Reszek[2]) < 60;
			if (!Jo)
				Ido.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
			else if (files.files.TextBxBackColor != "")
				Ido.BackColor = Color.FromArgb(int.Parse(files.files.TextBxBackColor));
		}

		/// <summary>
		/// Az idő mezőből tölti az IdoVagyHossz értékét; az üres mező szövege marad, hogy a
		/// mentés hiányzónak lássa.
		/// </summary>
		private void mskdTxtBxAlbumSzamHossza_Leave(object sender, System.EventArgs e)
		{
			MaskedTextBox Ido = (MaskedTextBox)sender;
			// Holds the normalized "hh:mm:ss" text, or the raw mask text such as "  :  :" when the
			// field is empty.
			IdoVagyHossz = IdoSzoveg(Ido) ?? Ido.Text;
		}

		/// <summary>
		/// Kiadás éve, oldalszám: csak számjegy írható (a KeyPress dobja el a többit).
		/// </summary>
		private void cmbBxBookMegjelenes_KeyDown(object sender, KeyEventArgs e)
		{
			// True for any key that is not a control character, an unshifted top-row digit, a
			// numpad digit, Back or Delete. Shift is excluded because shifted digit keys type
			// other characters. Letters end up true.
			nonNumberEntered = !char.IsControl((char)e.KeyValue)
				&& !(e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift)
				&& !(e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
				&& e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete;
		}

		private void cmbBxBookMegjelenes_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A second filter: any character that is neither a digit nor a control character is
			// discarded even if KeyDown let it through. Backspace is '\b', a control character, so
			// it still works.
			if (nonNumberEntered || (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)))
				e.Handled = true;
		}

		private void cmbBxEBookMegjelenes_KeyDown(object sender, KeyEventArgs e)
		{
			// The e-book year and page fields share the book rules, including the nonNumberEntered
			// flag.
			cmbBxBookMegjelenes_KeyDown(sender, e);
		}

		private void cmbBxEBookMegjelenes_KeyPress(object sender, KeyPressEventArgs e)
		{
			cmbBxBookMegjelenes_KeyPress(sender, e);
		}

		/// <summary>
		/// A kiadás éve négy számjegy (a konyv.kiadas_eve mező hossza), a többi levágódik.
		/// </summary>
		private void Megjelenes_Leave(object sender, System.EventArgs e)
		{
			ComboBox Ev = (ComboBox)sender;
			// For example "19845" becomes "1984". Shorter text is left as it is.
			if (Ev.Text.Length > 4)
				Ev.Text = Ev.Text.Substring(0, 4);
		}
		#endregion

		#region Lemezek száma: a görgetősáv és a mező együtt mozog

		private MaskedTextBox LemezszamMezo(ScrollBar Gorgeto)
		{
			// Maps each scrollbar to its count box. Any bar not listed, including vScrBPrg, falls
			// through to the program field.
			if (Gorgeto == vScrBDVD) return dvdCopyCountBox;
			if (Gorgeto == vScrBXXX) return adultDvdCopyCountBox;
			if (Gorgeto == vScrBDivX) return mskdSoriDbDVD;
			if (Gorgeto == vScrBGame) return mskdGameDbDVD;
			return mskdPrgDbDVD;
		}

		/// <summary>
		/// A függőleges sávon felfelé nő a szám: a legfelső érték (Minimum) a 99, a legalsó a 1.
		/// </summary>
		private void vScrBDVD_ValueChanged(object sender, System.EventArgs e)
		{
			// The flag is false while mskdDbDVD_TextChanged is moving the bar. Returning here
			// stops the bar from rewriting the box it was just set from.
			if (!ScrollBarValtoztatas)
				return;
			ScrollBar Gorgeto = (ScrollBar)sender;
			// The text change below would otherwise run mskdDbDVD_TextChanged and push the value
			// back into the bar.
			MaskedTxtBoxValtoztatas = false;
			// Mirrors the value so that the top of the bar is the largest count. With Minimum 1
			// and Maximum 99: Value 1 gives "99", Value 10 gives "90" and Value 99 gives "01". The
			// format "00" pads to two digits.
			LemezszamMezo(Gorgeto).Text = (Gorgeto.Maximum + Gorgeto.Minimum - Gorgeto.Value).ToString("00");
			MaskedTxtBoxValtoztatas = true;
		}

		private void mskdDbDVD_TextChanged(object sender, System.EventArgs e)
		{
			if (!MaskedTxtBoxValtoztatas)
				return;
			// Finds the bar whose box raised the event by checking each bar against LemezszamMezo.
			foreach (ScrollBar Gorgeto in new ScrollBar[] { vScrBDVD, vScrBXXX, vScrBDivX, vScrBGame, vScrBPrg })
			{
				int Darab;
				// Non-numeric text, or a count outside the bar's range, leaves the bar unchanged.
				// This matters because setting ScrollBar.Value outside Minimum–Maximum throws.
				if (LemezszamMezo(Gorgeto) == sender && int.TryParse(((MaskedTextBox)sender).Text.Trim(), out Darab)
					&& Darab >= Gorgeto.Minimum && Darab <= Gorgeto.Maximum)
				{
					ScrollBarValtoztatas = false;
					// This is the inverse of the mirror formula. With 1–99, typing "25" sets Value
					// to 75.
					Gorgeto.Value = Gorgeto.Maximum + Gorgeto.Minimum - Darab;
					ScrollBarValtoztatas = true;
				}
			}
		}
		#endregion

		#region A filmek típusa: melyik táblába kerülnek

		private void rdBtnDVD_CheckedChanged(object sender, System.EventArgs e)
		{
			// When none of the four buttons is checked, FilmekTablanev keeps its previous value.
			if (dvdRadioButton.Checked) FilmekTablanev = "dvd_filmek";
			else if (rdBtnDivX.Checked) FilmekTablanev = "divx_filmek";
			else if (hdRadioButton.Checked) FilmekTablanev = "BD_filmek";
			else if (uhdRadioButton.Checked) FilmekTablanev = "UHD_filmek";
			// The suggestions are reloaded only if the film tab is the one showing.
			TipusValtas("upFilm");
		}

		private void rdBtnXXXDVD_CheckedChanged(object sender, System.EventArgs e)
		{
			if (adultDvdRadioButton.Checked) FilmekXXXTablanev = "FelnottDVDfilmek";
			else if (adultDivXRadioButton.Checked) FilmekXXXTablanev = "FelnottDivXFilmek";
			else if (adultHdRadioButton.Checked) FilmekXXXTablanev = "FelnottBDfilmek";
			else if (adultUhdRadioButton.Checked) FilmekXXXTablanev = "Felnott_UHD_filmek";
			TipusValtas("upXXXFilm");
		}

		private void rdBtnSoriDVD_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdBtnDVDSori.Checked) FilmekSoriTablanev = "dvd_sorozatok";
			else if (rdBtnDivXSori.Checked) FilmekSoriTablanev = "divx_sorozatok";
			else if (rdBtnHDSori.Checked) FilmekSoriTablanev = "BD_sorozatok";
			else if (rdBtnUHDSori.Checked) FilmekSoriTablanev = "UHD_sorozatok";
			TipusValtas("upSori");
		}

		/// <summary>
		/// Másik táblát jelent: ha a fül látszik, a javaslatok abból töltődnek újra.
		/// </summary>
		private void TipusValtas(string Ful)
		{
			// Reuses the tab-change handler with null EventArgs, which reloads the suggestions
			// from the newly chosen table. Without a connection or a selected tab, nothing
			// happens.
			if (tbCtrlFelvitel.SelectedTab != null && tbCtrlFelvitel.SelectedTab.Name == Ful && Felvitel != null)
				tbCtrlFelvitel_SelectedIndexChanged(this, null);
		}
		#endregion

		#region Azonos adatok a válogatásnál (mint az albumnál)

		private void chkBxValogatasZenekarAzonos_CheckedChanged(object sender, System.EventArgs e)
		{
			// A compilation can only share the album title when it shares the artist, so the album
			// option is enabled only then.
			if (chkBxValogatasZenekarAzonos.Checked)
			{
				chkBxValogatasAlbumCimAzonos.Enabled = true;
				cmbBxValogatasZenekarNeve.Enabled = false;
				lblvalogatasZenekarNeve.Enabled = false;
			}
			else
			{
				// Unchecking raises chkBxValogatasAlbumCimAzonos_CheckedChanged, which re-enables
				// the album title combo and its label.
				chkBxValogatasAlbumCimAzonos.Checked = false;
				chkBxValogatasAlbumCimAzonos.Enabled = false;
				cmbBxValogatasZenekarNeve.Enabled = true;
				lblvalogatasZenekarNeve.Enabled = true;
			}
		}

		private void chkBxValogatasAlbumCimAzonos_CheckedChanged(object sender, System.EventArgs e)
		{
			cmbBxValogatasAlbumCim.Enabled = !chkBxValogatasAlbumCimAzonos.Checked;
			lblvalogatasAlbumCime.Enabled = !chkBxValogatasAlbumCimAzonos.Checked;
		}
		#endregion

		#region Javaslatok és törlés

		/// <summary>
		/// Kiüríti a javaslatlistákat (a fülváltás tölti újra őket); a nyelvi fájlból töltött
		/// választólisták (nyelvek, feliratok, stílusok) maradnak.
		/// </summary>
		private void ComboBoxTorles(object sender, System.EventArgs e)
		{
			// These lists are filled from the language file, not from the database, so they are
			// kept.
			ComboBox[] NyelviListak = { cmbBxAlbumStilus, cmbBxValogatasStilus, cmbBxBakelitStilus,
				cmbBxFilmHangLista, cmbBxFilmFeliratLista, cmbBxFilmStilusLista,
				cmbBxXXXFilmHangLista, cmbBxXXXFilmFeliratLista, cmbBxXXXFilmStilusLista,
				cmbBxSoriHangLista, cmbBxSoriFeliratLista, cmbBxSoriStilusLista,
				cmbBxVHSNyelv, cmbBxVHSFelirat, cmbBxVHSStilus,
				cmbBxBookNyelv, cmbBxBookStilus, cmbBxEBookNyelv, cmbBxEBookStilus };
			// Only the direct children of each tab page are visited.
			foreach (TabPage Ful in tbCtrlFelvitel.TabPages)
				foreach (Control Mezo in Ful.Controls)
					if (Mezo is ComboBox && Array.IndexOf(NyelviListak, Mezo) < 0)
						((ComboBox)Mezo).Items.Clear();
		}

		/// <summary>
		/// Az egyéb adatok ablak egy listáját tölti az oszlop meglévő értékeivel, minden
		/// táblából, amelyben az oszlop megvan, és a saját táblák részével (UNION ...).
		/// </summary>
		private void OtherBeallitas(string Oszlop, string ListaNeve, string SajatTablakParancs)
		{
			// The named list must exist somewhere in EgyebAdatokAblak, or indexing [0] throws.
			ComboBox Lista = (ComboBox)EgyebAdatokAblak.Controls.Find(ListaNeve, true)[0];
			Lista.Items.Clear();
			// This method does not open Felvitel. If the connection is closed, each ExecuteReader
			// throws, the catch swallows it, and the list stays empty.
			foreach (string Tablak in files.files.Lekerdezesek)
			{
				// The table name is the last word of each query, for example "SELECT * FROM konyv"
				// gives "konyv".
				string Tabla = Tablak.Substring(Tablak.LastIndexOf(' ') + 1);
				try
				{
					// SajatTablakParancs is appended directly, so it must start with a space. The
					// alias AdatLeirasKell lets the reader find the value under one name whatever
					// the column is.
					OleDbCommand Parancs = new OleDbCommand("SELECT DISTINCT " + Oszlop + " AS AdatLeirasKell FROM " + Tabla + SajatTablakParancs, Felvitel);
					OleDbDataReader Olvaso = Parancs.ExecuteReader();
					int Sorszam = Olvaso.GetOrdinal("AdatLeirasKell");
					while (Olvaso.Read())
					{
						string Ertek = Olvaso.GetValue(Sorszam).ToString();
						// Empty values and values already listed from an earlier table are
						// skipped, so items keep first-seen order.
						if (Ertek != "" && !Lista.Items.Contains(Ertek))
							Lista.Items.Add(Ertek);
					}
				}
				catch
				{
					// ebben a táblában nincs ilyen oszlop
				}
			}
		}

		/// <summary>
		/// Új adatnál: ha ugyanez az album (film, könyv ...) már szerepel, a képei átkerülnek
		/// az egyéb adatok ablakba, hogy ne kelljen újra kiválasztani őket.
		/// </summary>
		private void KepFeltoltesUjAdatnal(object sender, System.EventArgs e)
		{
			// Returns when the window title is localized text 7 or there is no connection.
			if (this.Text == Listazo.lang.nyelvt[7] || Felvitel == null)
				return;
			string Tabla = "", Feltetel = "";
			string[] Ertekek = null;
			// The number of kep_azon columns to read: 4 by default, 1 for compilations, and 2 for
			// books, e-books and vinyl.
			int Kepek = 4;
			switch (tbCtrlFelvitel.SelectedTab.Name)
			{
				case "upZeneiAlbum": Tabla = "zene_EloadoAlbum"; Feltetel = "eloado = ? AND album = ?"; Ertekek = new[] { cmbBxAlbumZenekarNeve.Text, cmbBxAlbumCime.Text }; break;
				case "upZeneiVal": Tabla = "zene_Valogatasok"; Feltetel = "eloado = ? AND album = ?"; Ertekek = new[] { cmbBxValogatasZenekarNeve.Text, cmbBxValogatasAlbumCim.Text }; Kepek = 1; break;
				case "upFilm": Tabla = FilmekTablanev; Feltetel = "cim = ? AND eredeti_cim = ?"; Ertekek = new[] { dvdTitleBox.Text, cmbBxDVDEredetiCime.Text }; break;
				case "upXXXFilm": Tabla = FilmekXXXTablanev; Feltetel = "cim = ? AND eredeti_cim = ?"; Ertekek = new[] { cmbBxXXXCime.Text, cmbBxXXXEredetiCime.Text }; break;
				case "upSori": Tabla = FilmekSoriTablanev; Feltetel = "sorozat_cime = ?"; Ertekek = new[] { cmbBxSoriCime.Text }; break;
				case "upGames": Tabla = "games"; Feltetel = "cim = ?"; Ertekek = new[] { cmbBxGameNev.Text }; break;
				case "upProgs": Tabla = "progs"; Feltetel = "cim = ?"; Ertekek = new[] { cmbBxPrgNev.Text }; break;
				case "upVHS": Tabla = "VHS_filmek"; Feltetel = "cim = ?"; Ertekek = new[] { cmbBxVHSCim.Text }; break;
				case "upKonyv": Tabla = "konyv"; Feltetel = "iro = ? AND cim = ?"; Ertekek = new[] { cmbBxBookIro.Text, cmbBxBookCim.Text }; Kepek = 2; break;
				case "upEKonyv": Tabla = "Ebooks"; Feltetel = "iro = ? AND cim = ?"; Ertekek = new[] { cmbBxEBookIro.Text, cmbBxEBookCim.Text }; Kepek = 2; break;
				case "upBakelit": Tabla = "bakelit"; Feltetel = "eloado = ? AND album = ?"; Ertekek = new[] { cmbBxBakelitEloado.Text, cmbBxBakelitAlbum.Text }; Kepek = 2; break;
			}
			// An unrecognized tab leaves Tabla empty, and an empty key field would match nothing
			// useful, so both return before querying.
			if (Tabla == "" || Array.IndexOf(Ertekek, "") >= 0)
				return;
			bool Nyitva = false;
			try
			{
				// Open throws if the connection is already open. Nyitva records whether this
				// method opened it, so only that case is closed below and a caller's open
				// connection stays open.
				try { Felvitel.Open(); Nyitva = true; } catch { }
				OleDbCommand Parancs = new OleDbCommand("SELECT * FROM " + Tabla + " WHERE " + Feltetel, Felvitel);
				// OleDb parameters are positional, so values must be added in the order of the ?
				// marks in Feltetel.
				foreach (string Ertek in Ertekek)
					Parancs.Parameters.AddWithValue("?", Ertek);
				OleDbDataReader Olvaso = Parancs.ExecuteReader();
				// Every matching row is read. A later row's non-empty picture id replaces an
				// earlier one in the same slot, while empty ids leave the slot unchanged.
				while (Olvaso.Read())
					for (int i = 0; i < Kepek; i++)
					{
						// Reads columns kep_azon1 … kep_azonN. A table without them makes
						// GetOrdinal throw, which ends the loop in the catch.
						string Kep = Olvaso.GetValue(Olvaso.GetOrdinal("kep_azon" + (i + 1))).ToString();
						if (Kep != "")
							EgyebAdatokAblak.KepBeallitas(i, Kep);
					}
			}
			catch
			{
				// nincs ilyen adat, vagy a táblának nincs képe
			}
			if (Nyitva)
				Felvitel.Close();
		}
		#endregion

		#region Egyedi táblák

		/// <summary>
		/// Meglévő tábla választása: az oszlopai a regisztrációs táblából töltődnek.
		/// </summary>
		private void cmbBxSajatTablanev_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			lstBxSajatOszlopnevek.Items.Clear();
			// Choosing another table drops any pending added column, so a new one can be added
			// again.
			EgyeniTablaOszlopszamValtozas = false;
			bool Nyitva = false;
			// Same open-only-if-closed pattern as in KepFeltoltesUjAdatnal.
			try { Felvitel.Open(); Nyitva = true; } catch { }
			try
			{
				OleDbCommand Parancs = new OleDbCommand("SELECT * FROM Egyedi_tabla_adatok WHERE tablanev = ?", Felvitel);
				Parancs.Parameters.AddWithValue("?", cmbBxSajatTablanev.Text);
				OleDbDataReader Olvaso = Parancs.ExecuteReader();
				while (Olvaso.Read())
				{
					// Cleared for each row, so only the last matching row's columns remain.
					lstBxSajatOszlopnevek.Items.Clear();
					// The count must parse as an Int16. Otherwise the exception is reported in the
					// message box. A count of 3 reads oszlop_01, oszlop_02 and oszlop_03.
					int Darab = short.Parse(Olvaso.GetValue(Olvaso.GetOrdinal("oszlopok_szama")).ToString());
					for (int i = 1; i <= Darab; i++)
						lstBxSajatOszlopnevek.Items.Add(Olvaso.GetValue(Olvaso.GetOrdinal("oszlop_" + i.ToString("00"))).ToString());
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Listazo.lang.nyelvt[141] + ", " + Listazo.lang.nyelvt[176] + ": " + ex.Message, Listazo.lang.nyelvt[152]);
			}
			if (Nyitva)
				Felvitel.Close();
		}

		/// <summary>
		/// Begépelt név: ha nem egy meglévő tábla, új tábla készül, az oszlopait most kell megadni.
		/// </summary>
		private void cmbBxSajatTablanev_TextChanged(object sender, System.EventArgs e)
		{
			if (cmbBxSajatTablanev.Items.Contains(cmbBxSajatTablanev.Text))
			{
				// Typing an existing name selects that item, which runs SelectedIndexChanged and
				// loads its columns. Comparing first avoids setting the same index again.
				if (cmbBxSajatTablanev.SelectedIndex != cmbBxSajatTablanev.Items.IndexOf(cmbBxSajatTablanev.Text))
					cmbBxSajatTablanev.SelectedIndex = cmbBxSajatTablanev.Items.IndexOf(cmbBxSajatTablanev.Text);
			}
			else if (!EgyeniTablahozVanAdat)
				lstBxSajatOszlopnevek.Items.Clear();
		}

		private bool MeglevoSajatTabla
		{
			// Exact, case-sensitive match against the combo items.
			get { return cmbBxSajatTablanev.Items.Contains(cmbBxSajatTablanev.Text); }
		}

		private void btnSajatOszlopHozzaadasa_Click(object sender, System.EventArgs e)
		{
			string Nev = cmbBxSajatOszlopNev.Text.Trim();
			// A column name must be non-empty and unique, and a table holds at most 20 columns.
			if (Nev == "" || lstBxSajatOszlopnevek.Items.Contains(Nev) || lstBxSajatOszlopnevek.Items.Count >= 20)
				return;
			// egy meglévő táblához mentéskor adódik hozzá az új oszlop (EgyeniOszlopszamValtozasTortent)
			if (MeglevoSajatTabla)
			{
				// Only one column can be added to an existing table before saving. A second add is
				// ignored until the flag is reset.
				if (EgyeniTablaOszlopszamValtozas)
					return;
				EgyeniTablaOszlopszamValtozas = true;
			}
			lstBxSajatOszlopnevek.Items.Add(Nev);
			lstBxSajatOszlopnevek.SelectedIndex = lstBxSajatOszlopnevek.Items.Count - 1;
			cmbBxSajatOszlopNev.Text = "";
		}

		private void btnSajatOszlopEltavolitasa_Click(object sender, System.EventArgs e)
		{
			int Sor = lstBxSajatOszlopnevek.SelectedIndex;
			// meglévő táblából csak a most hozzáadott, még nem mentett oszlop vehető ki
			if (Sor < 0 || (MeglevoSajatTabla && !(EgyeniTablaOszlopszamValtozas && Sor == lstBxSajatOszlopnevek.Items.Count - 1)))
				return;
			lstBxSajatOszlopnevek.Items.RemoveAt(Sor);
			// Shifts the buffered values left so they stay aligned with the column indices. For
			// example, removing index 1 of [a, b, c] gives [a, c, c], and the last slot keeps its
			// old value.
			for (int i = Sor; i < SzerkeszteshezAdatok.Length - 1; i++)
				SzerkeszteshezAdatok[i] = SzerkeszteshezAdatok[i + 1];
			// Removing the pending column of an existing table lets another one be added.
			if (MeglevoSajatTabla)
				EgyeniTablaOszlopszamValtozas = false;
			// Clearing the selection keeps the Leave handler from writing into an index that has
			// shifted.
			SajatOszlopnevKivalasztva = false;
		}

		private void btnSajatOszlopAtnevez_Click(object sender, System.EventArgs e)
		{
			int Sor = lstBxSajatOszlopnevek.SelectedIndex;
			string Nev = cmbBxSajatOszlopNev.Text.Trim();
			// Renaming works only on a new table and never to a name already in the list.
			if (Sor < 0 || Nev == "" || lstBxSajatOszlopnevek.Items.Contains(Nev) || MeglevoSajatTabla)
				return;
			lstBxSajatOszlopnevek.Items[Sor] = Nev;
		}

		/// <summary>
		/// Oszlop kiválasztása: a neve és az eddig beírt adata a mezőkbe kerül.
		/// </summary>
		private void lstBxSajatTablanevek_Click(object sender, System.EventArgs e)
		{
			if (lstBxSajatOszlopnevek.SelectedIndex < 0)
				return;
			// Remembered for cmbBxSajatTablaOszlopAdatFelvitel_Leave, which writes back to the
			// same index.
			kivalasztottSor = lstBxSajatOszlopnevek.SelectedIndex;
			SajatOszlopnevKivalasztva = true;
			cmbBxSajatOszlopNev.Text = lstBxSajatOszlopnevek.SelectedItem.ToString();
			cmbBxSajatTablaOszlopAdatFelvitel.Text = SzerkeszteshezAdatok[kivalasztottSor];
		}

		/// <summary>
		/// A kiválasztott oszlop adata: a mentés a SzerkeszteshezAdatok azonos sorszámú helyéről veszi.
		/// </summary>
		private void cmbBxSajatTablaOszlopAdatFelvitel_Leave(object sender, System.EventArgs e)
		{
			// Ignores the value when no column is selected, or when the remembered index is beyond
			// the current list.
			if (!SajatOszlopnevKivalasztva || kivalasztottSor >= lstBxSajatOszlopnevek.Items.Count)
				return;
			SzerkeszteshezAdatok[kivalasztottSor] = cmbBxSajatTablaOszlopAdatFelvitel.Text;
			// Once any value is entered, cmbBxSajatTablanev_TextChanged no longer clears the
			// column list.
			if (cmbBxSajatTablaOszlopAdatFelvitel.Text != "")
				EgyeniTablahozVanAdat = true;
		}

		private void cmbBxSajatOszlopNev_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the column name box acts like the add button.
			if (e.KeyCode == Keys.Enter)
				btnSajatOszlopHozzaadasa_Click(sender, e);
		}
		#endregion

		#region Szerkesztés: az átadott adat a mezőkbe

		/// <summary>
		/// Szerkesztésnél a főablak által átadott sor (SzerkeszteshezAdatok, a táblánként más
		/// kiosztással) a fül mezőibe és az egyéb adatok ablakba kerül, hogy a mentés UPDATE-tel
		/// ugyanazt írja vissza.
		/// </summary>
		private void SzerkesztesBeallitas()
		{
			string[] A = SzerkeszteshezAdatok;
			switch (AlbumVagySzam)
			{
				case "Album":
					// Album row: 0 artist, 1 album, 2 owner, 3 lent, 4 CD id, 5 place, 6 lossless
					// marker, 8–11 pictures, 12 age limit, 13 published date.
					cmbBxAlbumZenekarNeve.Text = A[0];
					cmbBxAlbumCime.Text = A[1];
					cmbBxCDAzonosito.Text = A[4];
					// Checked only when the stored text is exactly "Lossless".
					chkBxAlbumLossless.Checked = A[6] == "Lossless";
					EgyebAdatokAblak.TulajBeallitas(A[2]);
					EgyebAdatokAblak.KolcsonBeallitas(A[3]);
					EgyebAdatokAblak.TaroltHelyBeallitas(A[5]);
					EgyebAdatokAblak.AgeLimitBeallitas(A[12]);
					EgyebAdatokAblak.PublishedDateBeallitas(A[13]);
					for (int i = 0; i < 4; i++)
						EgyebAdatokAblak.KepBeallitas(i, A[8 + i]);
					break;
				case "szamok":
					// The track row holds the artist and album at 6 and 7, and the track fields at
					// 1–5.
					cmbBxAlbumZenekarNeve.Text = A[6];
					cmbBxAlbumCime.Text = A[7];
					cmbBxAlbumSzamCime.Text = A[1];
					mskdTxtBxAlbumSzamHossza.Text = A[2];
					cmbBxAlbumSzamMerete.Text = A[3];
					cmbBxSzamTomoritese.Text = A[4];
					cmbBxAlbumStilus.Text = A[5];
					break;
				case "valogatas":
					// Compilation row: 0–6 the visible fields, 7–9 owner, lent and place, 10
					// style, 11 the single picture, 12 lossless, 14 age limit, 15 date.
					cmbBxValogatasZenekarNeve.Text = A[0];
					cmbBxValogatasAlbumCim.Text = A[1];
					cmbBxValogatasSzamCime.Text = A[2];
					mskdTxtBxValogatasIdo.Text = A[3];
					cmbBxValogatasSzamMerete.Text = A[4];
					cmbBxValogatasSzamTomoritese.Text = A[5];
					cmbBxValogatasCDAzonosito.Text = A[6];
					cmbBxValogatasStilus.Text = A[10];
					chkBxValogatasLossless.Checked = A[12] == "Lossless";
					EgyebAdatokAblak.TulajBeallitas(A[7]);
					EgyebAdatokAblak.KolcsonBeallitas(A[8]);
					EgyebAdatokAblak.TaroltHelyBeallitas(A[9]);
					EgyebAdatokAblak.KepBeallitas(0, A[11]);
					EgyebAdatokAblak.AgeLimitBeallitas(A[14]);
					EgyebAdatokAblak.PublishedDateBeallitas(A[15]);
					break;
				case "egyeni":
					// a felhasználó oszlopai után: tulaj, hely_azon, kolcson, tabla_sora; 26 = oszlopok száma a négy fixszel
					int Oszlopok = int.Parse(A[26]) - 4;
					// The name is set before the list is filled, so the list built below from
					// Oszlopnevek is what remains after any handler reacts to the name change.
					cmbBxSajatTablanev.Text = A[25];
					lstBxSajatOszlopnevek.Items.Clear();
					for (int i = 0; i < Oszlopok; i++)
						lstBxSajatOszlopnevek.Items.Add(Oszlopnevek[i]);
					EgyebAdatokAblak.TulajBeallitas(A[Oszlopok]);
					EgyebAdatokAblak.TaroltHelyBeallitas(A[Oszlopok + 1]);
					EgyebAdatokAblak.KolcsonBeallitas(A[Oszlopok + 2]);
					tabla_sora = int.Parse(A[Oszlopok + 3]);
					// Stops cmbBxSajatTablanev_TextChanged from clearing the columns loaded here.
					EgyeniTablahozVanAdat = true;
					break;
				case "film":
				case "XXXfilm":
					// One branch serves both kinds of film; Felnott picks which set of controls to
					// fill.
					bool Felnott = AlbumVagySzam == "XXXfilm";
					(Felnott ? cmbBxXXXCime : dvdTitleBox).Text = A[0];
					(Felnott ? cmbBxXXXEredetiCime : cmbBxDVDEredetiCime).Text = A[1];
					ListaBeallitas(Felnott ? lstBxXXXFilmHang : lstBxFilmHang, A[2]);
					ListaBeallitas(Felnott ? lstBxXXXFilmFelirat : lstBxFilmFelirat, A[3]);
					(Felnott ? adultDvdDurationBox : dvdDurationBox).Text = A[4];
					ListaBeallitas(Felnott ? lstBxXXXFilmStilus : lstBxFilmStilus, A[5]);
					(Felnott ? adultDvdCopyCountBox : dvdCopyCountBox).Text = A[9];
					// A[24] names the source table. Each radio button accepts either the normal or
					// the adult table name, and checking it raises the CheckedChanged handler that
					// sets the table name field.
					string Tabla = A[24];
					(Felnott ? adultDvdRadioButton : dvdRadioButton).Checked = Tabla == "dvd_filmek" || Tabla == "FelnottDVDfilmek";
					(Felnott ? adultDivXRadioButton : rdBtnDivX).Checked = Tabla == "divx_filmek" || Tabla == "FelnottDivXFilmek";
					(Felnott ? adultHdRadioButton : hdRadioButton).Checked = Tabla == "BD_filmek" || Tabla == "FelnottBDfilmek";
					(Felnott ? adultUhdRadioButton : uhdRadioButton).Checked = Tabla == "UHD_filmek" || Tabla == "Felnott_UHD_filmek";
					// For films, the age limit is at 25 and the date at 26.
					FilmEgyebAdatok(A, 25, 26);
					break;
				case "sorozat":
					cmbBxSoriCime.Text = A[0];
					cmbBxSoriEredetiCime.Text = A[1];
					// Series keep episode titles at 25 and 26, so FilmEgyebAdatok reads the age
					// limit and date at 27 and 28.
					cmbBxSoriReszCime.Text = A[25];
					cmbBxSoriReszEredetiCime.Text = A[26];
					ListaBeallitas(lstBxSoriHang, A[2]);
					ListaBeallitas(lstBxSoriFelirat, A[3]);
					mskdTxtBxSoriIdo.Text = A[4];
					ListaBeallitas(lstBxSoriStilus, A[5]);
					mskdSoriDbDVD.Text = A[9];
					rdBtnDVDSori.Checked = A[24] == "dvd_sorozatok";
					rdBtnDivXSori.Checked = A[24] == "divx_sorozatok";
					rdBtnHDSori.Checked = A[24] == "BD_sorozatok";
					rdBtnUHDSori.Checked = A[24] == "UHD_sorozatok";
					FilmEgyebAdatok(A, 27, 28);
					break;
				case "jatek":
				case "program":
					// Games and programs share slots 0–7 and pictures at 9–12. Only games have a
					// description at 8, an age limit at 13 and a date at 14.
					bool Jatek = AlbumVagySzam == "jatek";
					(Jatek ? cmbBxGameNev : cmbBxPrgNev).Text = A[0];
					(Jatek ? cmbBxGameMegjegyzes : cmbBxPrgMegjegyzes).Text = A[1];
					(Jatek ? cmbBxGameMeret : cmbBxPrgMeret).Text = A[2];
					(Jatek ? mskdGameDbDVD : mskdPrgDbDVD).Text = A[3];
					(Jatek ? cmbBxGameKod : cmbBxPrgCDAzonosito).Text = A[4];
					EgyebAdatokAblak.KolcsonBeallitas(A[5]);
					EgyebAdatokAblak.TulajBeallitas(A[6]);
					EgyebAdatokAblak.TaroltHelyBeallitas(A[7]);
					if (Jatek)
					{
						EgyebAdatokAblak.LeirasBeallitas(A[8]);
						EgyebAdatokAblak.AgeLimitBeallitas(A[13]);
						EgyebAdatokAblak.PublishedDateBeallitas(A[14]);
					}
					for (int i = 0; i < 4; i++)
						EgyebAdatokAblak.KepBeallitas(i, A[9 + i]);
					break;
				case "VHS":
					// VHS row: 0–7 the tab fields, 8–14 the other-data fields, 15–18 pictures, 19
					// age limit, 20 date.
					cmbBxVHSCim.Text = A[0];
					cmbBxVHSEredetiCim.Text = A[1];
					cmbBxVHSNyelv.Text = A[2];
					cmbBxVHSFelirat.Text = A[3];
					mskdTxtBxVHSHossz.Text = A[4];
					cmbBxVHSKazettaSzama.Text = A[5];
					mskdTxtBxVHSKezdes.Text = A[6];
					cmbBxVHSStilus.Text = A[7];
					EgyebAdatokAblak.KolcsonBeallitas(A[8]);
					EgyebAdatokAblak.TulajBeallitas(A[9]);
					EgyebAdatokAblak.TaroltHelyBeallitas(A[10]);
					EgyebAdatokAblak.IroBeallitas(A[11]);
					EgyebAdatokAblak.RendezoBeallitas(A[12]);
					EgyebAdatokAblak.SzereplokBeallitas(A[13]);
					EgyebAdatokAblak.LeirasBeallitas(A[14]);
					EgyebAdatokAblak.AgeLimitBeallitas(A[19]);
					EgyebAdatokAblak.PublishedDateBeallitas(A[20]);
					for (int i = 0; i < 4; i++)
						EgyebAdatokAblak.KepBeallitas(i, A[15 + i]);
					break;
				case "konyv":
				case "Ekonyv":
					// Books and e-books share one layout: 0–7 the tab fields, 8–10 lent, owner and
					// place, 13 characters, 14 description, 15–16 pictures, 17 read marker.
					bool EKonyv = AlbumVagySzam == "Ekonyv";
					(EKonyv ? cmbBxEBookIro : cmbBxBookIro).Text = A[0];
					(EKonyv ? cmbBxEBookCim : cmbBxBookCim).Text = A[1];
					(EKonyv ? cmbBxEBookEredetiCim : cmbBxBookEredetiCim).Text = A[2];
					(EKonyv ? cmbBxEBookNyelv : cmbBxBookNyelv).Text = A[3];
					(EKonyv ? cmbBxEBookOldalszam : cmbBxBookOldalszam).Text = A[4];
					(EKonyv ? cmbBxEBookMegjelenes : cmbBxBookMegjelenes).Text = A[5];
					(EKonyv ? cmbBxEBookSorozatResze : cmbBxBookSorozatResze).Text = A[6];
					(EKonyv ? cmbBxEBookStilus : cmbBxBookStilus).Text = A[7];
					(EKonyv ? chkBxEBookElolvasva : chkBxElolvasva).Checked = A[17] == Listazo.lang.nyelvt[230];
					EgyebAdatokAblak.KolcsonBeallitas(A[8]);
					EgyebAdatokAblak.TulajBeallitas(A[9]);
					EgyebAdatokAblak.TaroltHelyBeallitas(A[10]);
					EgyebAdatokAblak.SzereplokBeallitas(A[13]);
					EgyebAdatokAblak.LeirasBeallitas(A[14]);
					for (int i = 0; i < 2; i++)
						EgyebAdatokAblak.KepBeallitas(i, A[15 + i]);
					break;
				case "bakelit":
					// Vinyl row: slots 5 and 6 are not read here. Pictures are at 15–16, the age
					// limit at 19 and the date at 20.
					cmbBxBakelitEloado.Text = A[0];
					cmbBxBakelitAlbum.Text = A[1];
					cmbBxBakelitSzamCime.Text = A[2];
					mskdTxtBxBakelitHossz.Text = A[3];
					cmbBxBakelitFordulat.Text = A[4];
					cmbBxBakelitStilus.Text = A[7];
					EgyebAdatokAblak.KolcsonBeallitas(A[8]);
					EgyebAdatokAblak.TulajBeallitas(A[9]);
					EgyebAdatokAblak.TaroltHelyBeallitas(A[10]);
					EgyebAdatokAblak.AgeLimitBeallitas(A[19]);
					EgyebAdatokAblak.PublishedDateBeallitas(A[20]);
					for (int i = 0; i < 2; i++)
						EgyebAdatokAblak.KepBeallitas(i, A[15 + i]);
					break;
			}
		}

		/// <summary>
		/// A filmek és sorozatok közös kiosztása: 6 felbontás, 7 méret, 8 lemezazonosító,
		/// 10 kölcsönadva, 11 tulajdonos, 12 hely, 13 író, 14 szereplők, 15 rendező, 16 leírás,
		/// 17-18 kodekek, 19-22 képek; a korhatár és a megjelenés helye táblánként más.
		/// </summary>
		private void FilmEgyebAdatok(string[] A, int Korhatar, int Megjelenes)
		{
			EgyebAdatokAblak.FelbontasBeallitas(A[6]);
			EgyebAdatokAblak.MeretBeallitas(A[7]);
			EgyebAdatokAblak.DiszkKodBeallitas(A[8]);
			EgyebAdatokAblak.KolcsonBeallitas(A[10]);
			EgyebAdatokAblak.TulajBeallitas(A[11]);
			EgyebAdatokAblak.TaroltHelyBeallitas(A[12]);
			EgyebAdatokAblak.IroBeallitas(A[13]);
			EgyebAdatokAblak.SzereplokBeallitas(A[14]);
			EgyebAdatokAblak.RendezoBeallitas(A[15]);
			EgyebAdatokAblak.LeirasBeallitas(A[16]);
			EgyebAdatokAblak.VideoCodekBeallitas(A[17]);
			EgyebAdatokAblak.HangCodekBeallitas(A[18]);
			// These two positions come from the caller because the series row shifts them by two.
			EgyebAdatokAblak.AgeLimitBeallitas(A[Korhatar]);
			EgyebAdatokAblak.PublishedDateBeallitas(A[Megjelenes]);
			for (int i = 0; i < 4; i++)
				EgyebAdatokAblak.KepBeallitas(i, A[19 + i]);
		}

		/// <summary>
		/// A mentés ", "-vel fűzi össze a lista elemeit: itt szétbontva kerülnek vissza.
		/// </summary>
		private static void ListaBeallitas(ListBox Lista, string Ertek)
		{
			Lista.Items.Clear();
			// Splits on ", " and drops empty pieces, so "" gives an empty list and "English,
			// German" gives two items.
			foreach (string Elem in Ertek.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries))
				Lista.Items.Add(Elem);
		}
		#endregion
	}
}
