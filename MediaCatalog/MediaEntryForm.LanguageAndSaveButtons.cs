/*
 * Sets the captions and fills the pick lists of the entry form from the string table
 * Listazo.lang.nyelvt, and handles the form's save and exit buttons. rogzitUjAdat_Click opens the
 * shared Felvitel connection and calls the write method that matches the selected tab's Name. If
 * NincsHianyzoAdat is then true, it resets the entry state for the next item. rogzitKilep_Click
 * runs that same save and closes the form through nemRogzitKilep_Click only when the flag is true.
 * KulcsMeghatarozas runs a query on Felvitel and returns the last "kulcs" value, and
 * TulajdonosKitoltve is a static flag shared by every instance of the form.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace MediaCatalog
{
	public partial class MediaEntryForm : System.Windows.Forms.Form
	{
		#region Main program és a program felépítés

		//Tárolónk


		//Egyéb adatok



		/// <summary>
		/// Program nyelve
		/// </summary>
		public void UpnyelvBeallit()
		{

			// Each caption is looked up by a fixed index into nyelvt, so the table must have at
			// least as many entries as the highest index used here (256), or the lookup throws
			// IndexOutOfRangeException.
			this.Text = Listazo.lang.nyelvt[8];
			this.upZeneiAlbum.Text = Listazo.lang.nyelvt[17];
			this.upZeneiVal.Text = Listazo.lang.nyelvt[18];
			this.upFilm.Text = Listazo.lang.nyelvt[20];
			this.upXXXFilm.Text = Listazo.lang.nyelvt[21];
			this.upSori.Text = Listazo.lang.nyelvt[112];
			this.upGames.Text = Listazo.lang.nyelvt[32];
			this.upProgs.Text = Listazo.lang.nyelvt[33];
			this.upVHS.Text = Listazo.lang.nyelvt[34];
			this.upKonyv.Text = Listazo.lang.nyelvt[35];
			this.upEKonyv.Text = Listazo.lang.nyelvt[256];
			this.upBakelit.Text = Listazo.lang.nyelvt[36];
			this.upSajat.Text = Listazo.lang.nyelvt[177];
			this.btnRogzitUjAdat.Text = Listazo.lang.nyelvt[44];
			this.btnRogzitKilep.Text = Listazo.lang.nyelvt[45];
			this.btnNemRogzitKilep.Text = Listazo.lang.nyelvt[46];
			// Captions ending in "*" mark required inputs and those ending in ":" are plain
			// labels. For example, the entry at index 65 becomes "<text>:*" on the album,
			// válogatás and bakelit performer labels.
			this.btnEgyebAdat.Text = Listazo.lang.nyelvt[168] + "*";

			// The album and válogatás tabs use the same indices 65 to 74 for their matching
			// labels, so one table entry changes both tabs.
			this.lblalbumZenekarNeve.Text = Listazo.lang.nyelvt[65] + ":*";
			this.lblalbumCime.Text = Listazo.lang.nyelvt[66] + ":*";
			this.lblalbumSzamCime.Text = Listazo.lang.nyelvt[67] + ":*";
			this.lblalbumSzamHossza.Text = Listazo.lang.nyelvt[68] + ":*";
			this.lblalbumSzamMerete.Text = Listazo.lang.nyelvt[69] + ":";
			this.lblSzamTomoritese.Text = Listazo.lang.nyelvt[70] + ":";
			this.ChkBxalbumCDBeallit.Text = Listazo.lang.nyelvt[71];
			this.lblalbumCDAzonosito.Text = Listazo.lang.nyelvt[72] + ":";

			this.chkBxAlbumZenekarAzonos.Text = Listazo.lang.nyelvt[73];
			this.chkBxAlbumCimAzonos.Text = Listazo.lang.nyelvt[74];
			this.chkBxAlbumLossless.Text = Listazo.lang.nyelvt[76];

			this.lblAlbumStilus.Text = Listazo.lang.nyelvt[81];
			// The index 87 entry is added first to each of the three style lists, so it becomes
			// item 0, which the SelectedIndex = 0 lines below select.
			this.cmbBxAlbumStilus.Items.Add(Listazo.lang.nyelvt[87]);
			this.cmbBxValogatasStilus.Items.Add(Listazo.lang.nyelvt[87]);
			this.cmbBxBakelitStilus.Items.Add(Listazo.lang.nyelvt[87]);
			// The nine entries 202 to 210 are joined with "_" and then split again. Any "_" inside
			// an entry therefore splits it further, and an empty entry yields an empty item. For
			// example, "a_b" + "_" + "c" gives the three items a, b and c.
			string[] allomany = (Listazo.lang.nyelvt[202] + "_" + Listazo.lang.nyelvt[203] + "_"
								+ Listazo.lang.nyelvt[204] + "_" + Listazo.lang.nyelvt[205] + "_"
								+ Listazo.lang.nyelvt[206] + "_" + Listazo.lang.nyelvt[207] + "_"
								+ Listazo.lang.nyelvt[208] + "_" + Listazo.lang.nyelvt[209] + "_"
								+ Listazo.lang.nyelvt[210]).Split('_');
			// The same pieces go to all three style lists in the same order, so a given index
			// means the same style in each of them.
			foreach (string i in allomany)
			{
				this.cmbBxAlbumStilus.Items.Add(i);
				this.cmbBxValogatasStilus.Items.Add(i);
				this.cmbBxBakelitStilus.Items.Add(i);
			}

			// SelectedIndex = 0 needs at least one item in the list. That item is supplied by the
			// index 87 Add above, so this must stay after the adds.
			this.cmbBxAlbumStilus.SelectedIndex = 0;
			this.cmbBxValogatasStilus.SelectedIndex = 0;
			this.cmbBxBakelitStilus.SelectedIndex = 0;

			this.lblvalogatasZenekarNeve.Text = Listazo.lang.nyelvt[65] + ":*";
			this.lblvalogatasAlbumCime.Text = Listazo.lang.nyelvt[66] + ":*";
			this.lblvalogatasSzamCime.Text = Listazo.lang.nyelvt[67] + ":*";
			this.lblvalogatasSzamHossza.Text = Listazo.lang.nyelvt[68] + ":*";
			this.lblvalogatasSzamMerete.Text = Listazo.lang.nyelvt[69] + ":";
			this.lblvalogatasSzamTomoritese.Text = Listazo.lang.nyelvt[70] + ":";
			this.lblvalogatasCDAzonosito.Text = Listazo.lang.nyelvt[72] + ":";

			this.chkBxValogatasZenekarAzonos.Text = Listazo.lang.nyelvt[73];
			this.chkBxValogatasAlbumCimAzonos.Text = Listazo.lang.nyelvt[74];
			this.chkBxValogatasLossless.Text = Listazo.lang.nyelvt[76];

			this.lblValogatasStilus.Text = Listazo.lang.nyelvt[81];

			this.FilmTipusa.Text = Listazo.lang.nyelvt[19];
			this.dvdRadioButton.Text = Listazo.lang.nyelvt[23];
			this.rdBtnDivX.Text = Listazo.lang.nyelvt[29];
			this.hdRadioButton.Text = Listazo.lang.nyelvt[26];
			this.uhdRadioButton.Text = Listazo.lang.nyelvt[255];
			this.lblDVDCime.Text = Listazo.lang.nyelvt[77] + ":*";
			this.lblDVDEredetiCime.Text = Listazo.lang.nyelvt[78] + ":*";
			this.lblFilmHang.Text = Listazo.lang.nyelvt[79] + ":*";
			this.lblFilmFelirat.Text = Listazo.lang.nyelvt[80] + ":";
			this.lblFilmStilus.Text = Listazo.lang.nyelvt[81] + ":";

			// The index 85 entry leads the three audio lists and also the VHS, book and e-book
			// language lists. Those three language lists get their other items in the subtitle
			// loop further down.
			this.cmbBxFilmHangLista.Items.Add(Listazo.lang.nyelvt[85]);
			this.cmbBxXXXFilmHangLista.Items.Add(Listazo.lang.nyelvt[85]);
			this.cmbBxSoriHangLista.Items.Add(Listazo.lang.nyelvt[85]);
			this.cmbBxVHSNyelv.Items.Add(Listazo.lang.nyelvt[85]);
			this.cmbBxBookNyelv.Items.Add(Listazo.lang.nyelvt[85]);
			this.cmbBxEBookNyelv.Items.Add(Listazo.lang.nyelvt[85]);
			// Each "_"-separated piece of entry 91 is prefixed with "AC3/6 " before it is added.
			// For example, a piece "x" becomes the item "AC3/6 x".
			foreach (string i in (Listazo.lang.nyelvt[91]).Split('_'))
			{
				string mask = "AC3/6 " + i;
				this.cmbBxFilmHangLista.Items.Add(mask);
				this.cmbBxXXXFilmHangLista.Items.Add(mask);
				this.cmbBxSoriHangLista.Items.Add(mask);
			}
			this.cmbBxFilmHangLista.SelectedIndex = 0;
			this.cmbBxXXXFilmHangLista.SelectedIndex = 0;
			this.cmbBxSoriHangLista.SelectedIndex = 0;

			
			this.btnFilmHangHozzaad.Text = Listazo.lang.nyelvt[96];
			// These buttons copy btnFilmHangHozzaad.Text, so that button's caption must be set
			// first. The later subtitle and style Hozzaad buttons rely on this order as well.
			this.btnXXXFilmHangHozzaad.Text = btnFilmHangHozzaad.Text;
			this.btnSoriHangHozzaad.Text = btnFilmHangHozzaad.Text;
			
			this.cmbBxFilmFeliratLista.Items.Add(Listazo.lang.nyelvt[86]);
			this.cmbBxXXXFilmFeliratLista.Items.Add(Listazo.lang.nyelvt[86]);
			this.cmbBxSoriFeliratLista.Items.Add(Listazo.lang.nyelvt[86]);
			this.cmbBxVHSFelirat.Items.Add(Listazo.lang.nyelvt[86]);
			// Entries 92 and 93 are joined and split as one list, so their pieces appear in that
			// order.
			foreach (string i in (Listazo.lang.nyelvt[92] + "_" + Listazo.lang.nyelvt[93]).Split('_'))
			{
				this.cmbBxFilmFeliratLista.Items.Add(i);
				this.cmbBxXXXFilmFeliratLista.Items.Add(i);
				this.cmbBxSoriFeliratLista.Items.Add(i);
				// The VHS, book and e-book language lists and the VHS subtitle list receive the
				// same pieces as the film subtitle lists, after their own leading index 85 or 86
				// entry.
				this.cmbBxVHSNyelv.Items.Add(i);
				this.cmbBxVHSFelirat.Items.Add(i);
				this.cmbBxBookNyelv.Items.Add(i);
				this.cmbBxEBookNyelv.Items.Add(i);
			}
			this.cmbBxFilmFeliratLista.SelectedIndex = 0;
			this.cmbBxXXXFilmFeliratLista.SelectedIndex = 0;
			this.cmbBxSoriFeliratLista.SelectedIndex = 0;
			this.cmbBxVHSFelirat.SelectedIndex = 0;
			this.cmbBxVHSNyelv.SelectedIndex = 0;
			this.cmbBxBookNyelv.SelectedIndex = 0;
			this.cmbBxEBookNyelv.SelectedIndex = 0;

			this.btnFilmFeliratHozzaad.Text = btnFilmHangHozzaad.Text;
			this.btnXXXFilmFeliratHozzaad.Text = btnFilmHangHozzaad.Text;
			this.btnSoriFeliratHozzaad.Text = btnFilmHangHozzaad.Text;
			this.cmbBxFilmStilusLista.Items.Add(Listazo.lang.nyelvt[87]);
			this.cmbBxSoriStilusLista.Items.Add(Listazo.lang.nyelvt[87]);
			this.cmbBxVHSStilus.Items.Add(Listazo.lang.nyelvt[87]);
			foreach (string i in (Listazo.lang.nyelvt[94]).Split('_'))
			{
				this.cmbBxFilmStilusLista.Items.Add(i);
				this.cmbBxSoriStilusLista.Items.Add(i);
				this.cmbBxVHSStilus.Items.Add(i);
			}
			this.cmbBxFilmStilusLista.SelectedIndex = 0;
			this.cmbBxSoriStilusLista.SelectedIndex = 0;
			this.cmbBxVHSStilus.SelectedIndex = 0;
			// The XXX style list does not take pieces of entry 94. Instead it gets entries 225 to
			// 229 after its own index 87 item.
			this.cmbBxXXXFilmStilusLista.Items.Add(Listazo.lang.nyelvt[87]);
			foreach (string i in (Listazo.lang.nyelvt[225] + "_" + Listazo.lang.nyelvt[226] + "_"
									+ Listazo.lang.nyelvt[227] + "_" + Listazo.lang.nyelvt[228] + "_"
									+ Listazo.lang.nyelvt[229]).Split('_'))
			{
				this.cmbBxXXXFilmStilusLista.Items.Add(i);
			}
			this.cmbBxXXXFilmStilusLista.SelectedIndex = 0;

			this.btnFilmStilusHozzaad.Text = btnFilmHangHozzaad.Text;
			this.btnXXXFilmStilusHozzaad.Text = btnFilmHangHozzaad.Text;
			this.btnSoriStilusHozzaad.Text = btnFilmHangHozzaad.Text;

			// SelectedText is assigned after SelectedIndex = 0, so it acts on the box's current
			// selection. It does not add a list item.
			this.cmbBxFilmHangLista.SelectedText = Listazo.lang.nyelvt[85];
			this.cmbBxFilmFeliratLista.SelectedText = Listazo.lang.nyelvt[86];
			this.cmbBxFilmStilusLista.SelectedText = Listazo.lang.nyelvt[87];

			this.lblFilmIdo.Text = Listazo.lang.nyelvt[68] + ":*";
			this.btnListakbolTorol.Text = Listazo.lang.nyelvt[88];
			this.lblDbDVD.Text = Listazo.lang.nyelvt[97];




			// The XXX and series tabs reuse the film indices 19, 23, 29, 26 and 255 for their type
			// group and radio buttons, so their captions match the film tab.
			this.XXXFilmTipusa.Text = Listazo.lang.nyelvt[19];
			this.adultDvdRadioButton.Text = Listazo.lang.nyelvt[23];
			this.adultDivXRadioButton.Text = Listazo.lang.nyelvt[29];
			this.adultHdRadioButton.Text = Listazo.lang.nyelvt[26];
			this.adultUhdRadioButton.Text = Listazo.lang.nyelvt[255];
			this.lblXXXCime.Text = Listazo.lang.nyelvt[77] + ":*";
			this.lblXXXEredetiCime.Text = Listazo.lang.nyelvt[78] + ":*";
			this.lblXXXFilmHang.Text = Listazo.lang.nyelvt[79] + ":*";
			this.lblXXXFilmFelirat.Text = Listazo.lang.nyelvt[80] + ":";
			this.lblXXXFilmStilus.Text = Listazo.lang.nyelvt[81] + ":";
			this.lblXXXFilmIdo.Text = Listazo.lang.nyelvt[68] + ":*";
			this.btnXXXListakbolTorol.Text = Listazo.lang.nyelvt[88];
			this.lblXXXDbDVD.Text = Listazo.lang.nyelvt[97];

			this.SoriFilmTipusa.Text = Listazo.lang.nyelvt[19];
			this.rdBtnDVDSori.Text = Listazo.lang.nyelvt[23];
			this.rdBtnDivXSori.Text = Listazo.lang.nyelvt[29];
			this.rdBtnHDSori.Text = Listazo.lang.nyelvt[26];
			this.rdBtnUHDSori.Text = Listazo.lang.nyelvt[255];
			this.lblSoriCime.Text = Listazo.lang.nyelvt[98] + ":*";
			this.lblSoriEredetiCime.Text = Listazo.lang.nyelvt[99] + ":";
			this.lblSoriReszCime.Text = Listazo.lang.nyelvt[100] + ":*";
			this.lblSoriReszEredetiCime.Text = Listazo.lang.nyelvt[101] + ":";
			this.lblSoriHang.Text = Listazo.lang.nyelvt[79] + ":*";
			this.lblSoriFelirat.Text = Listazo.lang.nyelvt[80] + ":";
			this.lblSoriStilus.Text = Listazo.lang.nyelvt[81] + ":";
			this.lblSoriIdo.Text = Listazo.lang.nyelvt[68] + ":*";
			this.btnSoriListakbolTorol.Text = Listazo.lang.nyelvt[88];
			this.lblSoriDbDVD.Text = Listazo.lang.nyelvt[97];

			this.lblGameNev.Text = Listazo.lang.nyelvt[106] + ":*";
			// The remark label joins two entries with "/", for example "<117>/<107>". No colon or
			// required mark is added.
			this.lblGameMegjegyzes.Text = Listazo.lang.nyelvt[117] + "/" + Listazo.lang.nyelvt[107];
			this.lblGameMeret.Text = Listazo.lang.nyelvt[69];
			this.lblGameKod.Text = Listazo.lang.nyelvt[72] + ":";
			this.lblGame.Text = Listazo.lang.nyelvt[122] + ":";
			this.lblGameDbDVD.Text = Listazo.lang.nyelvt[97];

			this.lblPrgNev.Text = Listazo.lang.nyelvt[106] + ":*";
			this.lblPrgMegjegyzes.Text = Listazo.lang.nyelvt[117] + "/" + Listazo.lang.nyelvt[107];

			this.lblPrgMeret.Text = Listazo.lang.nyelvt[69];
			this.lblPrgKod.Text = Listazo.lang.nyelvt[72] + ":";
			this.lblPrg.Text = Listazo.lang.nyelvt[122];
			this.lblPrgDbDVD.Text = Listazo.lang.nyelvt[97];

			this.lblVHSCim.Text = Listazo.lang.nyelvt[77] + ":*";
			this.lblVHSEredetiCim.Text = Listazo.lang.nyelvt[78] + ":*";
			this.lblVHSNyelv.Text = Listazo.lang.nyelvt[79] + ":*";
			this.lblVHSFelirat.Text = Listazo.lang.nyelvt[80] + ":";
			this.lblVHSHossz.Text = Listazo.lang.nyelvt[68] + ":*";
			this.lblVHSKazettaSzama.Text = Listazo.lang.nyelvt[118] + ":*";
			this.lblVHSKezdes.Text = Listazo.lang.nyelvt[137] + ":";
			this.lblVHSStilus.Text = Listazo.lang.nyelvt[81] + ":";

			this.lblBookIro.Text = Listazo.lang.nyelvt[133] + ":*";
			this.lblBookCim.Text = Listazo.lang.nyelvt[77] + ":*";
			this.lblBookEredetiCim.Text = Listazo.lang.nyelvt[78] + ":";
			this.lblBookNyelv.Text = Listazo.lang.nyelvt[79] + ":*";
			this.lblBookOldalszam.Text = Listazo.lang.nyelvt[134] + ":";
			this.lblBookMegjelenes.Text = Listazo.lang.nyelvt[131] + ":";
			this.lblBookStilus.Text = Listazo.lang.nyelvt[81] + ":";
			this.lblBookSorozatResze.Text = Listazo.lang.nyelvt[132] + ":";
			this.chkBxElolvasva.Text = Listazo.lang.nyelvt[230];
			this.cmbBxBookStilus.Items.Add(Listazo.lang.nyelvt[87]);
			this.cmbBxEBookStilus.Items.Add(Listazo.lang.nyelvt[87]);
			// Entries 198 to 201 become the style choices shared by the book and e-book tabs,
			// after the index 87 item.
			foreach (string i in (Listazo.lang.nyelvt[198] + "_" + Listazo.lang.nyelvt[199] + "_" + Listazo.lang.nyelvt[200] + "_" + Listazo.lang.nyelvt[201]).Split('_'))
			{
				this.cmbBxBookStilus.Items.Add(i);
				this.cmbBxEBookStilus.Items.Add(i);
			}
			this.cmbBxBookStilus.SelectedIndex = 0;
			this.cmbBxEBookStilus.SelectedIndex = 0;

			this.lblEBookIro.Text = Listazo.lang.nyelvt[133] + ":*";
			this.lblEBookCim.Text = Listazo.lang.nyelvt[77] + ":*";
			this.lblEBookEredetiCim.Text = Listazo.lang.nyelvt[78] + ":";
			this.lblEBookNyelv.Text = Listazo.lang.nyelvt[79] + ":*";
			this.lblEBookOldalszam.Text = Listazo.lang.nyelvt[134] + ":";
			this.lblEBookMegjelenes.Text = Listazo.lang.nyelvt[131] + ":";
			this.lblEBookStilus.Text = Listazo.lang.nyelvt[81] + ":";
			this.lblEBookSorozatResze.Text = Listazo.lang.nyelvt[132] + ":";
			this.chkBxEBookElolvasva.Text = Listazo.lang.nyelvt[230];
			this.lblBakelitEloado.Text = Listazo.lang.nyelvt[65] + ":*";
			this.lblBakelitAlbum.Text = Listazo.lang.nyelvt[66] + ":*";
			this.lblBakelitSzamCime.Text = Listazo.lang.nyelvt[67] + ":*";
			this.lblBakelitIdo.Text = Listazo.lang.nyelvt[68] + ":*";
			this.lblBakelitFordulat.Text = Listazo.lang.nyelvt[178] + ":";

			this.chkBxBakelitZenekarAzonos.Text = Listazo.lang.nyelvt[73];
			this.chkBxBakelitAlbumAzonos.Text = Listazo.lang.nyelvt[74];
			this.lblBakelitStilus.Text = Listazo.lang.nyelvt[81] + ":";

			// The own-table labels and buttons use plain entries with no required mark.
			this.lblSajatTablanev.Text = Listazo.lang.nyelvt[183] + ":";
			this.lblSajatTablanevek.Text = Listazo.lang.nyelvt[184];
			this.lblSajatOszlopNev.Text = Listazo.lang.nyelvt[195];
			this.lblSajatTablaOszlopAdatFelvitel.Text = Listazo.lang.nyelvt[185];
			this.btnSajatOszlopHozzaadasa.Text = Listazo.lang.nyelvt[186];
			this.btnSajatOszlopEltavolitasa.Text = Listazo.lang.nyelvt[187];
			this.btnSajatOszlopAtnevez.Text = Listazo.lang.nyelvt[188];
		}
		#endregion

		#region Tárolók létrehozása
		// Címkék************************************************************************************
		// Albumnál
		// Válogatásnál
		// Film
		// Sorozatok
		// XXX filmeknél
		// Könyveknél
		// VHSknél
		// Bakelitnál



		#endregion

		#region Felvitelhez szükséges záradék generálása

		/// <summary>
		/// Lefuttatja a megadott lekérdezést, és kiolvassa belőle a kulcs mezőt
		/// </summary>
		/// <returns>Az utolsó sor kulcsa</returns>
		private int KulcsMeghatarozas(string lekerdezes)
		{
			// kulcs stays 0 when the query returns no rows, so callers get 0 for an empty result.
			int kulcs = 0, elem = 0;
			OleDbCommand kulcskereso = new OleDbCommand(lekerdezes, Felvitel);
			// The reader is closed before the method returns, so Felvitel is free for the next
			// command on the same connection.
			OleDbDataReader eredmeny = kulcskereso.ExecuteReader();
			// GetOrdinal throws IndexOutOfRangeException if the query has no column named "kulcs".
			// That happens before Read, and the reader is then left open.
			elem = eredmeny.GetOrdinal("kulcs");
			// Every row is read and kulcs is overwritten each time, so the value returned is that
			// of the last row in the query's order.
			while (eredmeny.Read())
			{
				// The value goes through ToString and int.Parse. A DBNull gives an empty string
				// and so a FormatException, and a value outside the int range gives an
				// OverflowException.
				kulcs = int.Parse(eredmeny.GetValue(elem).ToString());
			}
			eredmeny.Close();
			return kulcs;
		}

		/// <summary>
		/// This field is static, so one value is shared by every MediaEntryForm instance. It is set
		/// back to false after each save that passes the NincsHianyzoAdat check.
		/// </summary>
		public static bool TulajdonosKitoltve = false;
		#endregion



		#region Rögzítés, kész gomb

		private void rogzitKilep_Click(object sender, System.EventArgs e)
		{
			// The save runs first, and NincsHianyzoAdat is read only afterwards, so the form
			// closes only when that save left the flag true. Otherwise the form stays open with
			// its inputs.
			rogzitUjAdat_Click(this, null);
			// When the flag is false, the form stays open and only the connection close below
			// runs.
			if (NincsHianyzoAdat)
			{
				nemRogzitKilep_Click(this, null);
			} try
			{
				// nemRogzitKilep_Click may already have closed Felvitel. Calling Close on a closed
				// OleDbConnection is allowed, and any exception here is swallowed.
				Felvitel.Close();
			} catch { }
		}
		#endregion

		#region Kilépés rögzítés nélkül
		private void nemRogzitKilep_Click(object sender, System.EventArgs e)
		{
			// The connection is closed before the form, so leaving through this button or the
			// save-and-exit path does not keep Felvitel open.
			Felvitel.Close();
			this.Close();
		}
		#endregion

		#region Felvitel
		private void rogzitUjAdat_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Open throws when the connection is already open. The empty catch lets repeated
				// saves reuse an open Felvitel, but it also hides any other failure to open.
				Felvitel.Open();
			} catch { }
			#region Rögzítések a kiválasztott fül táblájába
			// The write method is chosen by the selected TabPage's Name, not its Text, so the
			// localized captions set in UpnyelvBeallit do not affect the match. A tab whose Name
			// is not listed writes nothing.
			if (tbCtrlFelvitel.SelectedTab.Name == "upZeneiAlbum")
			{
				AlbumBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upZeneiVal")
			{
				ValogatasBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upFilm")
			{
				FilmBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upXXXFilm")
			{
				XXXFilmBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upSori")
			{
				SoriBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upGames")
			{
				GamesBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upProgs")
			{
				ProgsBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upVHS")
			{
				VHSBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upKonyv")
			{
				KonyvBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upEKonyv")
			{
				EKonyvBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upBakelit")
			{
				BakelitBeiras();
			}
			else if (tbCtrlFelvitel.SelectedTab.Name == "upSajat")
			{
				SajatBeiras();
			}

			// ValasztottLista is cleared after every dispatch, even when the write did not
			// succeed.
			ValasztottLista = "";
			#endregion

			#region Törlések a felvitelnél - Egyes
			if (NincsHianyzoAdat)
			{
				// If any of these four checkboxes is checked, the other data and combo boxes are
				// kept so the next entry can reuse them. The owner flag below is reset either way.
				if (!chkBxAlbumZenekarAzonos.Checked
					&& !chkBxAlbumCimAzonos.Checked
						&& !chkBxValogatasZenekarAzonos.Checked
							&& !chkBxValogatasAlbumCimAzonos.Checked)
				{
					// The window's extra data is cleared only after a save that passed the check
					// and with all four checkboxes unchecked.
					EgyebAdatokAblak.OtherNullazasa();
					// When comboBoxUjFeltoltes is true, the combo boxes are cleared and the
					// tab-change handler runs again, so the current tab is set up afresh.
					if (files.files.comboBoxUjFeltoltes == true)
					{
						ComboBoxTorles(this, null);
						tbCtrlFelvitel_SelectedIndexChanged(this, null);
					}
				}
				// Resetting the shared flag here means the next entry starts with it false,
				// whichever tab was saved.
				TulajdonosKitoltve = false;
			}
			#endregion
		}
		#endregion
	}
}
