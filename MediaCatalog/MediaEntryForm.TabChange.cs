/*
 * Fills the entry form's suggestion combo boxes from the database whenever the user switches tabs,
 * then sets the tab-specific buttons and marks unfilled required fields. The single handler opens
 * the connection Felvitel, picks a branch by the selected tab's Name, and runs one SELECT DISTINCT
 * per column into the combo box paired with it. Flags such as FilmOthersFeltoltes,
 * IroOthersFeltoltes and RendezoOthersFeltoltes are set by a branch and read afterwards to decide
 * which shared OtherBeallitas calls run, then cleared. The connection is closed before the buttons
 * are toggled and the fields across all tabs are colored.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;

namespace MediaCatalog
{
    public partial class MediaEntryForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Runs on every tab change; the work depends on whether the form caption equals language
		/// string 7 and on the fill flags kept in files.files, so the same tab can load its lists
		/// in one mode and skip them in the other.
		/// </summary>
		private void tbCtrlFelvitel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The catch is empty so that a failed Open, including the InvalidOperationException
            // OleDbConnection raises when the connection is already open, does not stop the
            // handler.
            try
            {
                Felvitel.Open();
            }
            catch
            {
            }

            if (this.Text == Listazo.lang.nyelvt[7])
            {
                // Restores the tab stored in files.files.AktivLap; if that tab differs from the
                // current one, WinForms raises this handler again before SelectTab returns, so the
                // whole method body also runs nested for the restored tab.
                tbCtrlFelvitel.SelectTab(files.files.AktivLap);

                // A nested run closes the connection when it ends, so it is opened again here.
                try
                {
                    Felvitel.Open();
                }
                catch
                {
                }

                // The caption-7 mode takes its fill decision from comboBoxSzerkesztesFeltoltes,
                // the other mode from comboBoxUjFeltoltes; either way the result lands in
                // ComboBoxFeltoltes, which gates every query below.
                if (files.files.comboBoxSzerkesztesFeltoltes)
                    ComboBoxFeltoltes = true;
                else
                    ComboBoxFeltoltes = false;
            }
            else
            {
                if (files.files.comboBoxUjFeltoltes)
                    ComboBoxFeltoltes = true;
                else
                    ComboBoxFeltoltes = false;
            }

            // When ComboBoxFeltoltes is false no query runs, but the connection is still closed
            // and the buttons and required-field colors below are still set.
            if (ComboBoxFeltoltes)
            {
                // One command and one reader variable are reused by every branch and every loop
                // pass; each pass assigns a new command and reader to them.
                OleDbCommand MyOleDbCommand_AlbumCime = null;
                OleDbDataReader MyOleDbDataReader_AlbumCime = null;

                string Strng = "";
                int ElsoOszlop;
                // These clause strings start empty and only the upSajat branch assigns the first
                // three; all the others reach their OtherBeallitas calls as empty strings.
                string OtherParancs = "", OtherParancsKolcson = "", OtherParancsTulaj = "", FelbontasParancs = "", IroParancs = "", RendezoParancs = "", DiszkKodParancs = "", VideoCodecParancs = "", HangCodecParancs = "", SzereplokParancs = "";

                // OtherNullazasa is called only outside the caption-7 mode, before any branch
                // fills data.
                if (this.Text != Listazo.lang.nyelvt[7])
                {
                    EgyebAdatokAblak.OtherNullazasa();
                }

                // Each tab branch uses the same pattern: parallel arrays give, per index, a column
                // name and the combo box to fill, every combo in the set is cleared, then each
                // column is queried and its non-empty values added.
                if (tbCtrlFelvitel.SelectedTab.Name == "upZeneiAlbum")
                {
                    // The three arrays here are read with the same index i and the loops run to
                    // SQLParancs.Length, so they must stay equal in length and order; a shorter
                    // array throws IndexOutOfRangeException, and a non-ComboBox entry gives null
                    // from the as cast and then a NullReferenceException.
                    string[] SQLParancs = new string[] { "eloado", "album", "szam_cime", "meret", "bitrata", "diszk_kod" };
                    string[] SQLTablanev = new string[] { "zene_EloadoAlbum", "zene_EloadoAlbum", "zene_EloadoAlbum_szamok", "zene_EloadoAlbum_szamok", "zene_EloadoAlbum_szamok", "zene_EloadoAlbum" };
                    object[] WordBox = new object[] { cmbBxAlbumZenekarNeve, cmbBxAlbumCime, cmbBxAlbumSzamCime, cmbBxAlbumSzamMerete, cmbBxSzamTomoritese, cmbBxCDAzonosito };

                    // All boxes are emptied first so that a repeated tab change does not append
                    // the same values a second time.
                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        // Worked example: at i = 2 the text is SELECT DISTINCT szam_cime as
                        // AdatLeirasKell from zene_EloadoAlbum_szamok, and the rows go into
                        // cmbBxAlbumSzamCime.
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from " + SQLTablanev[i], Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        // The column is aliased AdatLeirasKell in every query, so one GetOrdinal
                        // lookup by that alias works whatever the source column is.
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            // A NULL field comes back as DBNull, whose ToString gives an empty
                            // string, so the check below skips NULLs as well as blank values.
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    // The second argument to AdatokBeallitasa varies by tab: 1 for upZeneiVal, 2
                    // for the book, e-book and vinyl tabs, 0 for upSajat, and 4 for the rest;
                    // LeirasKell is set to true or false per tab just before each call.
                    LeirasKell = false;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 4, tbCtrlFelvitel.SelectedTab.Name);
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upZeneiVal")
                {
                    string[] SQLParancs = new string[] { "eloado", "album", "szam_cime", "meret", "bitrata", "diszk_kod" };
                    object[] WordBox = new object[] { cmbBxValogatasZenekarNeve, cmbBxValogatasAlbumCim, cmbBxValogatasSzamCime, cmbBxValogatasSzamMerete, cmbBxValogatasSzamTomoritese, cmbBxValogatasCDAzonosito };

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        // Unlike the album branch, every column here comes from the single table
                        // zene_Valogatasok, so no table array is needed.
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from zene_Valogatasok", Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    LeirasKell = false;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 1, tbCtrlFelvitel.SelectedTab.Name);
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upFilm")
                {
                    string[] SQLParancs = new string[] { "cim", "eredeti_cim" };
                    object[] WordBox = new object[] { dvdTitleBox, cmbBxDVDEredetiCime };

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }
                                        
                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        // The table name comes from the field FilmekTablanev rather than a
                        // literal, so it is whatever that field holds when the tab is selected.
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from " + FilmekTablanev, Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    LeirasKell = true;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 4, tbCtrlFelvitel.SelectedTab.Name);

                    // These three flags make the shared steps after the branches fill the
                    // resolution, disc code, writer, cast and director lists, and the codec lists
                    // when DivXKivalasztva is set.
                    FilmOthersFeltoltes = true;
                    IroOthersFeltoltes = true;
                    RendezoOthersFeltoltes = true;
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upXXXFilm")
                {
                    string[] SQLParancs = new string[] { "cim", "eredeti_cim" };
                    object[] WordBox = new object[] { cmbBxXXXCime, cmbBxXXXEredetiCime };

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        // Same two columns as the upFilm branch, read from the table named by
                        // FilmekXXXTablanev.
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from " + FilmekXXXTablanev, Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    LeirasKell = true;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 4, tbCtrlFelvitel.SelectedTab.Name);

                    FilmOthersFeltoltes = true;
                    IroOthersFeltoltes = true;
                    RendezoOthersFeltoltes = true;
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upSori")
                {
                    // Series rows carry both series and episode titles, so four columns are read
                    // from the table named by FilmekSoriTablanev.
                    string[] SQLParancs = new string[] { "sorozat_cime", "sorozat_eredeti_cime", "resz_cime", "resz_eredeti_cime" };
                    object[] WordBox = new object[] { cmbBxSoriCime, cmbBxSoriEredetiCime, cmbBxSoriReszCime, cmbBxSoriReszEredetiCime };

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from " + FilmekSoriTablanev, Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    LeirasKell = true;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 4, tbCtrlFelvitel.SelectedTab.Name);

                    FilmOthersFeltoltes = true;
                    IroOthersFeltoltes = true;
                    RendezoOthersFeltoltes = true;
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upGames")
                {
                    // The games tab fills name, note, size and disc code from the games table and
                    // sets none of the shared fill flags.
                    string[] SQLParancs = new string[] { "cim", "megjegyzes", "meret", "diszk_kod" };
                    object[] WordBox = new object[] { cmbBxGameNev, cmbBxGameMegjegyzes, cmbBxGameMeret, cmbBxGameKod };

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from games", Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    LeirasKell = true;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 4, tbCtrlFelvitel.SelectedTab.Name);
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upProgs")
                {
                    // Same four columns as games, read from progs, with LeirasKell false instead
                    // of true.
                    string[] SQLParancs = new string[] { "cim", "megjegyzes", "meret", "diszk_kod" };
                    object[] WordBox = new object[] { cmbBxPrgNev, cmbBxPrgMegjegyzes, cmbBxPrgMeret, cmbBxPrgCDAzonosito };

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from progs", Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    LeirasKell = false;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 4, tbCtrlFelvitel.SelectedTab.Name);
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upVHS")
                {
                    // VHS sets the writer and director flags but not FilmOthersFeltoltes, so
                    // resolution, codec and disc code lists are not filled for this tab.
                    string[] SQLParancs = new string[] { "cim", "eredeti_cim", "VHS_kod" };
                    object[] WordBox = new object[] { cmbBxVHSCim, cmbBxVHSEredetiCim, cmbBxVHSKazettaSzama };

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from VHS_filmek", Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    LeirasKell = true;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 4, tbCtrlFelvitel.SelectedTab.Name);

                    IroOthersFeltoltes = true;
                    RendezoOthersFeltoltes = true;
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upKonyv")
                {
                    // Books and e-books read the same six columns from different tables, konyv
                    // here and Ebooks below.
                    string[] SQLParancs = new string[] { "iro", "cim", "eredeti_cim", "oldal", "kiadas_eve", "sorozat_resze" };
                    object[] WordBox = new object[] { cmbBxBookIro, cmbBxBookCim, cmbBxBookEredetiCim, cmbBxBookOldalszam, cmbBxBookMegjelenes, cmbBxBookSorozatResze };

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from konyv", Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    LeirasKell = true;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 2, tbCtrlFelvitel.SelectedTab.Name);

                    // Books keep the writer and cast lists out of the shared step; the writer
                    // suggestions come from the iro column loaded into cmbBxBookIro above.
                    IroOthersFeltoltes = false;
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upEKonyv")
                {
                    string[] SQLParancs = new string[] { "iro", "cim", "eredeti_cim", "oldal", "kiadas_eve", "sorozat_resze" };
                    object[] WordBox = new object[] { cmbBxEBookIro, cmbBxEBookCim, cmbBxEBookEredetiCim, cmbBxEBookOldalszam, cmbBxEBookMegjelenes, cmbBxEBookSorozatResze };

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from Ebooks", Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    LeirasKell = true;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 2, tbCtrlFelvitel.SelectedTab.Name);

                    IroOthersFeltoltes = false;
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upBakelit")
                {
                    // The vinyl tab reads performer, album, track title and the fordulat column
                    // from bakelit.
                    string[] SQLParancs = new string[] { "eloado", "album", "szam_cime", "fordulat" };
                    object[] WordBox = new object[] { cmbBxBakelitEloado, cmbBxBakelitAlbum, cmbBxBakelitSzamCime, cmbBxBakelitFordulat };

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        KoviWordBox.Items.Clear();
                    }

                    for (int i = 0; i < SQLParancs.Length; i++)
                    {
                        MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT DISTINCT " + SQLParancs[i] + " as AdatLeirasKell from bakelit", Felvitel);
                        MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                        ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("AdatLeirasKell");
                        ComboBox KoviWordBox = WordBox[i] as ComboBox;
                        while (MyOleDbDataReader_AlbumCime.Read())
                        {
                            Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                            if (Strng != "")
                            {
                                KoviWordBox.Items.Add(Strng);
                            }
                        }
                    }

                    LeirasKell = false;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 2, tbCtrlFelvitel.SelectedTab.Name);
                }
                else if (tbCtrlFelvitel.SelectedTab.Name == "upSajat")
                {
                    // The custom tab first lists the user tables recorded in Egyedi_tabla_adatok,
                    // one row per table with its column count.
                    MyOleDbCommand_AlbumCime = new OleDbCommand("SELECT tablanev, oszlopok_szama from Egyedi_tabla_adatok", Felvitel);
                    MyOleDbDataReader_AlbumCime = MyOleDbCommand_AlbumCime.ExecuteReader();
                    ElsoOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("tablanev");
                    int OszlopokSzamaOszlop = MyOleDbDataReader_AlbumCime.GetOrdinal("oszlopok_szama");

                    while (MyOleDbDataReader_AlbumCime.Read())
                    {
                        Strng = MyOleDbDataReader_AlbumCime.GetValue(ElsoOszlop).ToString();

                        if (Strng != "")
                        {
                            cmbBxSajatTablanev.Items.Add(Strng);
                            // OszlopokSzama is overwritten on every non-empty row, so after the
                            // loop it holds the count of the last listed table; a count that is
                            // NULL or not a whole number within short range makes short.Parse
                            // throw FormatException or OverflowException, which nothing here
                            // catches.
                            OszlopokSzama = short.Parse(MyOleDbDataReader_AlbumCime.GetValue(OszlopokSzamaOszlop).ToString());
                        }
                    }

                    // Each pass assigns rather than appends, so after the loop the three strings
                    // hold the clause for the last table only; with tables A and B, OtherParancs
                    // ends as " UNION SELECT DISTINCT hely_azon FROM B". With no tables they stay
                    // empty.
                    for (int i = 0; i < cmbBxSajatTablanev.Items.Count; i++)
                    {
                        OtherParancs = " UNION SELECT DISTINCT hely_azon FROM " + cmbBxSajatTablanev.Items[i];
                        OtherParancsKolcson = " UNION SELECT DISTINCT kolcson FROM " + cmbBxSajatTablanev.Items[i];
                        OtherParancsTulaj = " UNION SELECT DISTINCT tulaj FROM " + cmbBxSajatTablanev.Items[i];
                    }

                    LeirasKell = false;
                    EgyebAdatokAblak.AdatokBeallitasa(LeirasKell, 0, tbCtrlFelvitel.SelectedTab.Name);
                }

                // The shared steps run after the branch so they see the flags it set; each call
                // names a column, the target combo box by its Name string, and an extra clause.
                if (FilmOthersFeltoltes)
                {
                    OtherBeallitas("felbontas", "cmbBxFelbontas", FelbontasParancs);
                    // The codec lists are filled only while DivXKivalasztva is true; it is cleared
                    // further below, so on the next tab change this step is skipped unless other
                    // code sets it again.
                    if (DivXKivalasztva)
                    {
                        OtherBeallitas("VideoCodec", "cmbBxVideoCodec", VideoCodecParancs);
                        OtherBeallitas("HangCodec", "cmbBxHangCodec", HangCodecParancs);
                    }
                    OtherBeallitas("diszk_kod", "cmbBxDiszkKod", DiszkKodParancs);
                }
                if (IroOthersFeltoltes)
                {
                    OtherBeallitas("iro", "cmbBxIro", IroParancs);
                    OtherBeallitas("szereplok", "cmbBxSzereplok", SzereplokParancs);
                }
                if (RendezoOthersFeltoltes)
                {
                    OtherBeallitas("rendezte", "cmbBxRendezo", RendezoParancs);
                }

                // DivXKivalasztva is true during the three storage, lender and owner calls only
                // and is set back to false right after them.
                DivXKivalasztva = true;

                // Only these three calls receive the clauses built in the upSajat branch; for
                // every other tab the clauses are empty.
                OtherBeallitas("hely_azon", "cmbBxTarolasiHely", OtherParancs);
                OtherBeallitas("kolcson", "cmbBxOtherKolcsonadva", OtherParancsKolcson);
                OtherBeallitas("tulaj", "cmbBxOtherTulajdonos", OtherParancsTulaj);

                DivXKivalasztva = false;

                // Clearing the flags here means the next tab change starts with them off, so only
                // the branch that runs sets them for its own shared steps.
                FilmOthersFeltoltes = false;
                IroOthersFeltoltes = false;
                RendezoOthersFeltoltes = false;
            }

            // Closed after the queries and also in the branch-free path, so each tab change opens
            // and closes the connection around its own queries.
            Felvitel.Close();

            // MediaInfo is enabled on the two music tabs, the two film tabs and the series tab;
            // IMDB only on the two film tabs; both are off on every other tab.
            if (tbCtrlFelvitel.SelectedTab.Name == "upZeneiAlbum")
            {
                btnIMDB.Enabled = false;
                btnMediaInfo.Enabled = true;
            }
            else if (tbCtrlFelvitel.SelectedTab.Name == "upZeneiVal")
            {
                btnMediaInfo.Enabled = true;
                btnIMDB.Enabled = false;
            }
            else if (tbCtrlFelvitel.SelectedTab.Name == "upFilm")
            {
                btnMediaInfo.Enabled = true;
                btnIMDB.Enabled = true;
            }
            else if (tbCtrlFelvitel.SelectedTab.Name == "upXXXFilm")
            {
                btnMediaInfo.Enabled = true;
                btnIMDB.Enabled = true;
            }
            else if (tbCtrlFelvitel.SelectedTab.Name == "upSori")
            {
                btnMediaInfo.Enabled = true;
                btnIMDB.Enabled = false;
            }
            else
            {
                btnMediaInfo.Enabled = false;
                btnIMDB.Enabled = false;
            }

            // The required-field checks cover every tab's controls, not just the selected one, and
            // they only set the error color; nothing here resets a field that is already filled.
            if (cmbBxAlbumZenekarNeve.Text == "") //Empty ComboBox
                cmbBxAlbumZenekarNeve.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxAlbumCime.Text == "") //Empty ComboBox
                cmbBxAlbumCime.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxAlbumSzamCime.Text == "") //Empty ComboBox
                cmbBxAlbumSzamCime.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            // The track length is flagged only when AlbumVagySzam is not "Album"; the blank
            // pattern "  :  :" is the masked box text with only its two separators and no digits.
            if (mskdTxtBxAlbumSzamHossza.Text == "  :  :" && AlbumVagySzam != "Album")
                mskdTxtBxAlbumSzamHossza.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            if (cmbBxValogatasZenekarNeve.Text == "") //Empty ComboBox
                cmbBxValogatasZenekarNeve.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxValogatasAlbumCim.Text == "") //Empty ComboBox
                cmbBxValogatasAlbumCim.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxValogatasSzamCime.Text == "") //Empty ComboBox
                cmbBxValogatasSzamCime.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (mskdTxtBxValogatasIdo.Text == "  :  :")
                mskdTxtBxValogatasIdo.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            if (dvdTitleBox.Text == "") //Empty ComboBox
                dvdTitleBox.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxDVDEredetiCime.Text == "") //Empty ComboBox
                cmbBxDVDEredetiCime.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            // The audio-track list is checked by item count, so a film entry with no audio track
            // listed is flagged.
            if (lstBxFilmHang.Items.Count == 0)
                lstBxFilmHang.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (dvdDurationBox.Text == "  :  :")
                dvdDurationBox.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            if (cmbBxXXXCime.Text == "") //Empty ComboBox
                cmbBxXXXCime.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxXXXEredetiCime.Text == "") //Empty ComboBox
                cmbBxXXXEredetiCime.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (lstBxXXXFilmHang.Items.Count == 0)
                lstBxXXXFilmHang.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (adultDvdDurationBox.Text == "  :  :")
                adultDvdDurationBox.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            if (cmbBxSoriCime.Text == "") //Empty ComboBox
                cmbBxSoriCime.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxSoriReszCime.Text == "") //Empty ComboBox
                cmbBxSoriReszCime.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (lstBxSoriHang.Items.Count == 0)
                lstBxSoriHang.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (mskdTxtBxSoriIdo.Text == "  :  :")
                mskdTxtBxSoriIdo.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            if (cmbBxGameNev.Text == "") //Empty ComboBox
                cmbBxGameNev.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            if (cmbBxPrgNev.Text == "") //Empty ComboBox
                cmbBxPrgNev.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            if (cmbBxVHSCim.Text == "") //Empty ComboBox
                cmbBxVHSCim.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxVHSEredetiCim.Text == "") //Empty ComboBox
                cmbBxVHSEredetiCim.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxVHSNyelv.Text == "") //Empty ComboBox
                cmbBxVHSNyelv.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxVHSKazettaSzama.Text == "") //Empty ComboBox
                cmbBxVHSKazettaSzama.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (mskdTxtBxVHSHossz.Text == "  :  :")
                mskdTxtBxVHSHossz.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            if (cmbBxBookIro.Text == "") //Empty ComboBox
                cmbBxBookIro.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxBookCim.Text == "") //Empty ComboBox
                cmbBxBookCim.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            // Language boxes are flagged when they still show language string 85 instead of when
            // they are empty.
            if (cmbBxBookNyelv.Text == Listazo.lang.nyelvt[85])
                cmbBxBookNyelv.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            if (cmbBxEBookIro.Text == "") //Empty ComboBox
                cmbBxEBookIro.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxEBookCim.Text == "") //Empty ComboBox
                cmbBxEBookCim.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxEBookNyelv.Text == Listazo.lang.nyelvt[85])
                cmbBxEBookNyelv.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            if (cmbBxBakelitEloado.Text == "") //Empty ComboBox
                cmbBxBakelitEloado.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxBakelitAlbum.Text == "") //Empty ComboBox
                cmbBxBakelitAlbum.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (cmbBxBakelitSzamCime.Text == "") //Empty ComboBox
                cmbBxBakelitSzamCime.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            if (mskdTxtBxBakelitHossz.Text == "  :  :")
                mskdTxtBxBakelitHossz.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));

            // The extra-data button is colored when TulajdonosKitoltve is false, marking the owner
            // data held behind that button as unfilled.
            if (TulajdonosKitoltve == false)
            {
                btnEgyebAdat.BackColor = Color.FromArgb(int.Parse(files.files.ErrorColor));
            }
        }
    }
}
