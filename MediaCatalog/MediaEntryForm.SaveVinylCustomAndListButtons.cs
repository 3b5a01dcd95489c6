/*
 * Saves vinyl records and rows of user-named tables to an OLE DB database through the form's
 * connection Felvitel, and handles the form's "same as before" checkboxes and list add/remove
 * buttons. Both save methods first pull the other-data dialog's values into OtherDatas, then
 * collect missing required fields in the shared HianyzoAdatok and NincsHianyzoAdat, and write only
 * when nothing is missing. BakelitBeiras copies or moves up to two pictures into a "vinyl record"
 * folder under the configured picture path, then INSERTs or UPDATEs depending on whether
 * SzerkeszteshezAdatok[23] holds a row key. SajatBeiras creates the target table and its row in
 * Egyedi_tabla_adatok when the name is not yet registered, then saves the values. Table and column
 * names are bracketed by Azonosito; values are bound as positional "?" parameters built by
 * ParameterErtek, so the order of AddWithValue calls must match the order of the placeholders.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using files;
using Listazo;

namespace MediaCatalog
{

	public partial class MediaEntryForm : Form
	{
		/// <summary>
		/// Validates the vinyl fields, stores the pictures and saves one track row. Each missing
		/// field appends its label to HianyzoAdatok, for example an empty album and an empty title
		/// give nyelvt[66] + ", " + nyelvt[67]. An empty SzerkeszteshezAdatok[23] means a new row;
		/// otherwise it is the tabla_sora of the row being edited.
		/// </summary>
		private void BakelitBeiras()
		{
			// These reads must come first, because the owner check and the saved parameters below
			// use OtherDatas.
			EgyebAdatokAblak.TulajOlvasas();
			EgyebAdatokAblak.KolcsonOlvasas();
			EgyebAdatokAblak.TaroltHelyOlvasas();
			EgyebAdatokAblak.LeirasOlvasas();
			EgyebAdatokAblak.AgeLimitOlvasas();
			EgyebAdatokAblak.PublishedDateOlvasas();

			// NincsHianyzoAdat serves two purposes here: it decides whether a separator comma is
			// needed, and after the call it reports whether the save went through, since failures
			// set it to false as well.
			HianyzoAdatok = "";
			NincsHianyzoAdat = true;

			// Starts as the bare base picture path, is extended to a per-picture target, and is
			// reset to the base after each slot; still equalling the base later means "no picture
			// for this slot".
			string KepekTartozkodasa = files.files.KepMasolasaUtvonalra;

			if(cmbBxBakelitEloado.Text == "")
			{
				HianyzoAdatok = Listazo.lang.nyelvt[65];
				NincsHianyzoAdat = false;
			}
			if(cmbBxBakelitAlbum.Text == "")
			{					
				// A comma goes in only if an earlier label was already added.
				if(!NincsHianyzoAdat)  HianyzoAdatok += ", ";
				HianyzoAdatok += Listazo.lang.nyelvt[66];
				NincsHianyzoAdat = false;
			}
			if(cmbBxBakelitSzamCime.Text == "")
			{	
				if(!NincsHianyzoAdat)  HianyzoAdatok += ", ";	
				HianyzoAdatok += Listazo.lang.nyelvt[67];	
				NincsHianyzoAdat = false;
			}
			// Running the Leave handler on the length box refreshes IdoVagyHossz from its text;
			// the three compared values cover the all-zero value and the blank mask forms.
			mskdTxtBxAlbumSzamHossza_Leave(mskdTxtBxBakelitHossz, null);
			if(IdoVagyHossz == "00:00:00" || IdoVagyHossz == "  :  :  " || IdoVagyHossz == "  :  :")
			{
				if(!NincsHianyzoAdat)  HianyzoAdatok += ", ";
				HianyzoAdatok += Listazo.lang.nyelvt[68];
				NincsHianyzoAdat = false;
			}

			string StilusVal = "";
			// When the style combo shows its placeholder text nyelvt[87], an empty style is stored
			// instead of that text.
			if(cmbBxBakelitStilus.Text != Listazo.lang.nyelvt[87]) StilusVal = cmbBxBakelitStilus.Text;

			if(OtherDatas.Tulaj == "")
			{
				if(!NincsHianyzoAdat) HianyzoAdatok += ", ";
				HianyzoAdatok += Listazo.lang.nyelvt[172] + " (" + Listazo.lang.nyelvt[168] + " )";
				NincsHianyzoAdat = false;
			}
						
			if(NincsHianyzoAdat)
			{						
				try		
				{												
					if(SzerkeszteshezAdatok[23] == "")
					{
						string Insert_betoltes = "";
						string Kepek_beszurasa = "";
						ArrayList Kepek_ertekei = new ArrayList();
					
						OleDbCommand parancs;
						
						// Only slots 0 and 1 are processed, giving columns kep_azon1 and
						// kep_azon2; z is then 1 or 2, so the z < 5 check passes for both.
						for(int x = 0; x <2 ; x++)
						{
							// After this call OtherDatas.KepUtvonala is read as the picture path
							// for slot x; empty means the slot has no picture.
							EgyebAdatokAblak.KepekOsszerakasa(x);
							if(OtherDatas.KepUtvonala != "")
							{
								// With KepUtvonalTarolasa false the picture is copied into the
								// library folder; with it true the original path is stored
								// unchanged.
								if(!files.files.KepUtvonalTarolasa)
								{
									string KepNeve = Path.GetFileName(OtherDatas.KepUtvonala);
									if(!Directory.Exists(KepekTartozkodasa + "vinyl record\\")) Directory.CreateDirectory(KepekTartozkodasa + "vinyl record\\");
									// Target is base + "vinyl record\" + cleaned "Artist - Album -
									// " + original file name, for example base "C:\pics\", artist
									// "A", album "B", file "front.jpg" gives "C:\pics\vinyl
									// record\A - B - front.jpg" if FajlNevTisztitas leaves those
									// texts as they are.
									KepekTartozkodasa = KepekTartozkodasa + "vinyl record\\" + FajlNevTisztitas(this.cmbBxBakelitEloado.Text + " - " + this.cmbBxBakelitAlbum.Text + " - ") + KepNeve; 
									if(!File.Exists(KepekTartozkodasa)) File.Copy(OtherDatas.KepUtvonala, KepekTartozkodasa);
									else
									{
										// An existing file is replaced only when the user answers
										// Yes; on No the existing file stays, and its path is
										// still written to the row.
										if(MessageBox.Show(Listazo.lang.nyelvt[148] + "\n" + KepekTartozkodasa, Listazo.lang.nyelvt[141], MessageBoxButtons.YesNo) == DialogResult.Yes)	
										{
											File.Delete(KepekTartozkodasa);
											File.Copy(OtherDatas.KepUtvonala, KepekTartozkodasa);
										}
									}
								}
								else KepekTartozkodasa = OtherDatas.KepUtvonala;
							}

							int z = x + 1;
							string AktualKepEleresiUtvonal = "kep_azon" + z;
							if(z < 5)
							{
								Insert_betoltes = Insert_betoltes + ", " + AktualKepEleresiUtvonal;
								// A slot without a picture gets a literal empty string in the SQL
								// instead of a placeholder, and only slots with a picture add a
								// value, so the count of "?" and of values stays equal.
								if(KepekTartozkodasa == files.files.KepMasolasaUtvonalra) Kepek_beszurasa += ", \"\"";
								else
								{
									Kepek_beszurasa += ", ?";
									Kepek_ertekei.Add(ParameterErtek(KepekTartozkodasa));
								}
							}					
							// Clearing both values keeps one slot's picture from leaking into the
							// next slot.
							OtherDatas.KepUtvonala = "";
							KepekTartozkodasa = files.files.KepMasolasaUtvonalra;		
						}

						// The eleven fixed columns match the eleven AddWithValue calls below in
						// the same order; picture columns and their values come last in both.
						parancs = new OleDbCommand("INSERT INTO bakelit (eloado, album, szam_cime, szam_hossza, fordulat, stilus, tulaj, hely_azon, kolcson, PG, CreatedDate" + Insert_betoltes + ") " + 								
						"VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" + Kepek_beszurasa + ")");
						parancs.Parameters.AddWithValue("?", cmbBxBakelitEloado.Text);
						parancs.Parameters.AddWithValue("?", cmbBxBakelitAlbum.Text);
						parancs.Parameters.AddWithValue("?", cmbBxBakelitSzamCime.Text);
						parancs.Parameters.AddWithValue("?", ParameterErtek(IdoVagyHossz));
						parancs.Parameters.AddWithValue("?", cmbBxBakelitFordulat.Text);
						parancs.Parameters.AddWithValue("?", StilusVal);
						parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.Tulaj));
						parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.TaroltHely));
						parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.Kolcson));
						parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.AgeLimit));
						parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.PublishedDate));
						foreach(object KepErtek in Kepek_ertekei) parancs.Parameters.AddWithValue("?", KepErtek);

						parancs.Connection = Felvitel;
						parancs.ExecuteNonQuery();															

						if(!chkBxBakelitZenekarAzonos.Checked && !chkBxAlbumCimAzonos.Checked)
						{
							EgyebAdatokAblak.OtherNullazasa();
						}
						// A checked "same" box keeps the artist or album for entering the next
						// track of the same record; title, length, speed and style are always
						// reset.
						if(!chkBxBakelitZenekarAzonos.Checked) this.cmbBxBakelitEloado.Text = "";	
						if(!chkBxBakelitAlbumAzonos.Checked) 
						{
							this.cmbBxBakelitAlbum.Text = "";
						}
								
						this.cmbBxBakelitSzamCime.Text = "";					
						this.mskdTxtBxBakelitHossz.Text = "00:00:00";			
						this.cmbBxBakelitFordulat.Text = "";					
						this.cmbBxBakelitStilus.SelectedIndex = 0;	
						EgyebAdatokAblak.OtherNullazasa();
					}
					else if(SzerkeszteshezAdatok[23] != "")
					{
						string Kepek_beszurasa_update = "";
						ArrayList Kepek_ertekei_update = new ArrayList();

						OleDbCommand MasolBakelitCommand;
						// Before the pictures are saved again, the files listed in Torlendo (five
						// entries) are deleted; empty entries and the bare base path are skipped,
						// and a failed delete is swallowed so the update still runs.
						if(files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa)
						{
							for(int x = 0; x < 5; x++)
							{
								if(files.files.Torlendo[x] != "" && files.files.Torlendo[x] != files.files.KepMasolasaUtvonalra)
								{
									try
									{
										File.Delete(files.files.Torlendo[x]);
									}
									catch
									{
									}
								}
							}
						}

						for(int x = 0; x <2 ; x++)
						{
							EgyebAdatokAblak.KepekOsszerakasa(x);
							if(OtherDatas.KepUtvonala != "")
							{
								if(!files.files.KepUtvonalTarolasa)
								{
									string KepNeve = Path.GetFileName(OtherDatas.KepUtvonala);
									// Folder of the current picture with a trailing backslash,
									// compared below with the library folder to tell whether the
									// picture is already stored there.
									string RegiKepenakTartozkodasa = Path.GetDirectoryName(OtherDatas.KepUtvonala) + "\\";
									if(!Directory.Exists(KepekTartozkodasa + "vinyl record\\")) Directory.CreateDirectory(KepekTartozkodasa + "vinyl record\\");									
									// A picture from outside the library folder is copied in, as
									// for a new record.
									if(KepekTartozkodasa + "vinyl record\\" != RegiKepenakTartozkodasa)
									{
										KepekTartozkodasa = KepekTartozkodasa + "vinyl record\\" + FajlNevTisztitas(this.cmbBxBakelitEloado.Text + " - " + this.cmbBxBakelitAlbum.Text + " - ") + KepNeve; 
										if(File.Exists(KepekTartozkodasa))
										{
											// On Yes the existing file is overwritten; on No a
											// message is shown, but the target path is still
											// written to the row.
											if(MessageBox.Show(Listazo.lang.nyelvt[148], Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)	
											{
												File.Copy(OtherDatas.KepUtvonala, KepekTartozkodasa, true);									
											}
											else
											{
												MessageBox.Show(Listazo.lang.nyelvt[247]);
											}
										}
										else
										{
											File.Copy(OtherDatas.KepUtvonala, KepekTartozkodasa);
										}
									}
									else
									{
										// A picture already in the library folder keeps its path
										// when artist and album are unchanged; otherwise it is
										// renamed to the new prefix. The old prefix is built from
										// the raw saved artist and album, without
										// FajlNevTisztitas.
										string regi_bakelit_eloado_album = SzerkeszteshezAdatok[0] + " - " + SzerkeszteshezAdatok[1] + " - ";
										string uj_bakelit_eloado_album = this.cmbBxBakelitEloado.Text + " - " + this.cmbBxBakelitAlbum.Text + " - ";
										if(regi_bakelit_eloado_album == uj_bakelit_eloado_album) KepekTartozkodasa = OtherDatas.KepUtvonala;
										else
										{
											// Strips the old prefix by length, for example "A - B
											// - front.jpg" with old prefix "A - B - " leaves
											// "front.jpg", which becomes "C - B - front.jpg" for
											// new artist "C". A name shorter than the prefix makes
											// Remove throw, which the outer catch reports.
											KepNeve = KepNeve.Remove(0, regi_bakelit_eloado_album.Length);
											KepekTartozkodasa = KepekTartozkodasa + "vinyl record\\" + FajlNevTisztitas(this.cmbBxBakelitEloado.Text + " - " + this.cmbBxBakelitAlbum.Text + " - ") + KepNeve;
											if(File.Exists(KepekTartozkodasa))
											{
												// Yes replaces the existing target with the moved
												// picture; No offers to delete the old picture
												// instead, and if that is declined too both files
												// remain. Either way the new target path is written.
												if(MessageBox.Show(Listazo.lang.nyelvt[245] + "\n" + KepekTartozkodasa, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)	
												{												
													File.Delete(KepekTartozkodasa);			
													File.Move(OtherDatas.KepUtvonala, KepekTartozkodasa);
												}
												else
												{
													if(MessageBox.Show(Listazo.lang.nyelvt[246] + "\n" + KepekTartozkodasa, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes)	
													{
														File.Delete(OtherDatas.KepUtvonala);
													}
												}
											}
											else
											{
												File.Move(OtherDatas.KepUtvonala, KepekTartozkodasa);												
											}
										}
									}
								}
								else KepekTartozkodasa = OtherDatas.KepUtvonala;
											
								int z = x + 1;
								string AktualBetoltes = "kep_azon" + z;
								if(z < 5)
								{
									// Each slot adds one assignment, so the list always ends up
									// with two entries separated by a comma.
									if(Kepek_beszurasa_update != "") Kepek_beszurasa_update += ", ";						
									if(KepekTartozkodasa != "")
									{
										Kepek_beszurasa_update = Kepek_beszurasa_update + AktualBetoltes + " = ?";
										Kepek_ertekei_update.Add(ParameterErtek(KepekTartozkodasa));
									}
								}

								OtherDatas.KepUtvonala = "";
							}
							else
							{
								// A slot without a picture clears its column with a literal empty
								// string rather than leaving the old value.
								int z = x + 1;
								string AktualBetoltes = "kep_azon" + z;
								if(z < 5)
								{
									if(Kepek_beszurasa_update != "") Kepek_beszurasa_update += ", ";							
									Kepek_beszurasa_update = Kepek_beszurasa_update + AktualBetoltes + " = \"\"";
								}
							}														
							KepekTartozkodasa = files.files.KepMasolasaUtvonalra;
						}

						// The SET list ends with ", " followed by the picture assignments, which
						// are never empty because both slots always add one. The eleven
						// placeholders match the eleven AddWithValue calls in order, picture
						// values last; the row key is put straight into the SQL text.
						MasolBakelitCommand = new OleDbCommand("UPDATE bakelit SET eloado = ?, album = ?, szam_cime = ?, \r\n							szam_hossza = ?, fordulat = ?, stilus = ?, tulaj = ?, hely_azon = ?, " + 
						"PG = ?, CreatedDate = ?, kolcson = ?, " + 
						Kepek_beszurasa_update + 
						" WHERE tabla_sora = " + SzerkeszteshezAdatok[23]);
						MasolBakelitCommand.Parameters.AddWithValue("?", cmbBxBakelitEloado.Text);
						MasolBakelitCommand.Parameters.AddWithValue("?", cmbBxBakelitAlbum.Text);
						MasolBakelitCommand.Parameters.AddWithValue("?", cmbBxBakelitSzamCime.Text);
						MasolBakelitCommand.Parameters.AddWithValue("?", ParameterErtek(IdoVagyHossz));
						MasolBakelitCommand.Parameters.AddWithValue("?", cmbBxBakelitFordulat.Text);
						MasolBakelitCommand.Parameters.AddWithValue("?", StilusVal);
						MasolBakelitCommand.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.Tulaj));
						MasolBakelitCommand.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.TaroltHely));
						MasolBakelitCommand.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.AgeLimit));
						MasolBakelitCommand.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.PublishedDate));
						MasolBakelitCommand.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.Kolcson));
						foreach(object KepErtek in Kepek_ertekei_update) MasolBakelitCommand.Parameters.AddWithValue("?", KepErtek);

						MasolBakelitCommand.Connection = Felvitel;
						MasolBakelitCommand.ExecuteNonQuery();

						// As after an insert, checked "same" boxes keep artist and album for the
						// next track.
						if(!chkBxBakelitZenekarAzonos.Checked) this.cmbBxBakelitEloado.Text = "";					
						if(!chkBxBakelitAlbumAzonos.Checked) this.cmbBxBakelitAlbum.Text = "";							
						
						this.cmbBxBakelitSzamCime.Text = "";
						this.mskdTxtBxBakelitHossz.Text = "00:00:00";						
						this.cmbBxBakelitFordulat.Text = "";						
						this.cmbBxBakelitStilus.SelectedIndex = 0;				
						EgyebAdatokAblak.OtherNullazasa();
					}				
				}
				catch(Exception ex)
				{
					// Any failure during file handling or SQL is shown with the exception text;
					// clearing the flag tells the caller nothing was saved.
					System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[141] + ", " + Listazo.lang.nyelvt[176] + ": " + ex.ToString(), Listazo.lang.nyelvt[152]);
					NincsHianyzoAdat = false;
				}
			}
			else System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[158] + ": " + HianyzoAdatok, Listazo.lang.nyelvt[158] + "!");							
		}

		/// Sajat tábla Beadása
		private void SajatBeiras()
		{
			// Saves one row into a user-named table. Only owner, loan and storage place are read
			// here, since the table carries just these three extra fields. Spaces in table and
			// column names become underscores. The form caption picks the mode: nyelvt[8] inserts,
			// nyelvt[7] updates the row given by tabla_sora.
			EgyebAdatokAblak.TulajOlvasas();
			EgyebAdatokAblak.KolcsonOlvasas();
			EgyebAdatokAblak.TaroltHelyOlvasas();

			OleDbCommand parancs = null;

			string Letezik = "";
			string TablaOszlopokNeve = "";			
			string SzerkeszteshezMentesLPMDVD = "";
			string adatErteke = "";
			string aktDVD_Sor = "";

			ArrayList TablaOszlopNevek = new ArrayList();
			ArrayList adatErtekek = new ArrayList();

			HianyzoAdatok = "";
			NincsHianyzoAdat = true;

			if(cmbBxSajatTablanev.Text == "")
			{
				HianyzoAdatok = Listazo.lang.nyelvt[183];
				NincsHianyzoAdat = false;
			}
			// Owner is required only when EgyeniTablahozVanAdat is set.
			if(EgyeniTablahozVanAdat)
			{
				if(OtherDatas.Tulaj == "")
				{
					if(!NincsHianyzoAdat) HianyzoAdatok += ", ";
					HianyzoAdatok += Listazo.lang.nyelvt[172] + " (" + Listazo.lang.nyelvt[168] + " )";
					NincsHianyzoAdat = false;
				}
			}

			// The new column is added before the missing-data result is checked, and outside the
			// try blocks, so its SQL errors reach the caller.
			if(EgyeniTablaOszlopszamValtozas)
			{				
				EgyeniOszlopszamValtozasTortent();				
			}

			string MenteniNeveSajatTablahoz = cmbBxSajatTablanev.Text;
			MenteniNeveSajatTablahoz = MenteniNeveSajatTablahoz.Replace(" ", "_");

			if(NincsHianyzoAdat)
			{
				if(this.Text == Listazo.lang.nyelvt[8])
				{
					try
					{
						//Letárolom innen fogom tudni, hogy az osztálytáblázat létezik e már vagy éppen újat fogok készíteni
						string OszlopNev = "";
						// Letezik stays empty when the name is not registered in
						// Egyedi_tabla_adatok, and that decides below whether the table is
						// created.
						OleDbCommand Letezik_tabla_a_tablanevekben = new OleDbCommand("SELECT tablanev AS eredmeny FROM Egyedi_tabla_adatok WHERE tablanev = ?", Felvitel);
						Letezik_tabla_a_tablanevekben.Parameters.AddWithValue("?", MenteniNeveSajatTablahoz);
						OleDbDataReader tmpLetezik_tabla_a_tablanevekben = Letezik_tabla_a_tablanevekben.ExecuteReader();
                        int iOrdinallemez_2111 = tmpLetezik_tabla_a_tablanevekben.GetOrdinal("eredmeny");
						while(tmpLetezik_tabla_a_tablanevekben.Read())
						{									
							Letezik = tmpLetezik_tabla_a_tablanevekben.GetValue(iOrdinallemez_2111).ToString();									
						}						
						tmpLetezik_tabla_a_tablanevekben.Close();
						
						// For each listed column: its underscore name goes into TablaOszlopNevek
						// with a "?" in TablaOszlopokNeve, and, only when SzerkeszteshezAdatok[x]
						// holds a value, its bracketed name goes into SzerkeszteshezMentesLPMDVD.
						// SzerkeszteshezAdatok[x] is the value for column x.
						for (int x = 0; x < lstBxSajatOszlopnevek.Items.Count; x++)
						{
							OszlopNev = lstBxSajatOszlopnevek.Items[x].ToString();
							OszlopNev = OszlopNev.Replace(" ", "_");
							if(TablaOszlopokNeve != "")
							{
								TablaOszlopokNeve += ", ";
							}
							if(SzerkeszteshezAdatok[x] != "")
							{
								if(SzerkeszteshezMentesLPMDVD != "")
								{
										SzerkeszteshezMentesLPMDVD += ", ";
								}
								SzerkeszteshezMentesLPMDVD += Azonosito(OszlopNev);
							}
							TablaOszlopokNeve += "?";
							TablaOszlopNevek.Add(OszlopNev);
						}
						
						// Ha nem létezik ilyen táblázat akkor ott készítem el az SQL táblákat						
						if(Letezik == "")
						{
							// Builds one string column per listed column, for example "Title" and
							// "Year" give "[Title] string, [Year] string", placed between the
							// counter key tabla_sora and the three extra fields.
							string oszlopokambekeresitdvd = "";
							for (int x = 0; x < lstBxSajatOszlopnevek.Items.Count; x++)
							{
								OszlopNev = lstBxSajatOszlopnevek.Items[x].ToString();
								OszlopNev = OszlopNev.Replace(" ", "_");
								if(oszlopokambekeresitdvd != "")
									oszlopokambekeresitdvd += ", ";
								oszlopokambekeresitdvd += Azonosito(OszlopNev) + " string";

                            }
							parancs = new OleDbCommand("CREATE TABLE " + Azonosito(MenteniNeveSajatTablahoz) + " (tabla_sora counter, " + oszlopokambekeresitdvd + ", tulaj string, hely_azon string, kolcson string)"); 
							parancs.Connection = Felvitel;
							parancs.ExecuteNonQuery();

							// Metadata columns are numbered with two digits, for example three
							// columns give "oszlop_01, oszlop_02, oszlop_03" and the tenth becomes
							// "oszlop_10".
							for (int x = 0; x < lstBxSajatOszlopnevek.Items.Count; x++)
							{
								if(aktDVD_Sor != "")
									aktDVD_Sor += ", ";
								if(x+1 < 10)
									aktDVD_Sor += "oszlop_0" + (x+1); 																		
								else
									aktDVD_Sor += "oszlop_" + (x+1); 								
							}
							// The column count is written into the SQL text; the table name and
							// the column names are bound in the same order as the listed columns.
							parancs = new OleDbCommand("INSERT INTO Egyedi_tabla_adatok (tablanev, oszlopok_szama, " + aktDVD_Sor + ") VALUES (?, " + 
							lstBxSajatOszlopnevek.Items.Count + ", " + TablaOszlopokNeve + ")");
							parancs.Parameters.AddWithValue("?", MenteniNeveSajatTablahoz);
							foreach(object TablaOszlopNev in TablaOszlopNevek) parancs.Parameters.AddWithValue("?", TablaOszlopNev);
							parancs.Connection = Felvitel;
							parancs.ExecuteNonQuery();							
						}
						// Values are collected only for non-empty columns, in the same order as
						// SzerkeszteshezMentesLPMDVD, so names and placeholders line up.
						for(int x = 0; x < lstBxSajatOszlopnevek.Items.Count; x++)
						{
							if(SzerkeszteshezAdatok[x] != "")
							{
								if(adatErteke != "")
								{
									adatErteke += ", ";
								}
								adatErteke += "?";
								adatErtekek.Add(ParameterErtek(SzerkeszteshezAdatok[x]));
							}
						}
						// When every column is empty, neither the insert nor the following update
						// runs.
						if(SzerkeszteshezMentesLPMDVD != "")
						{
							parancs = new OleDbCommand("INSERT INTO " + Azonosito(MenteniNeveSajatTablahoz) + " (" + SzerkeszteshezMentesLPMDVD + ") VALUES (" + adatErteke + ")");																	
							foreach(object Ertek in adatErtekek) parancs.Parameters.AddWithValue("?", Ertek);
							parancs.Connection = Felvitel;
							parancs.ExecuteNonQuery();
						}
						
						// The extra fields are written by a second statement that finds rows by
						// ANDing all non-empty column values, so every row whose values match
						// these receives them, not only the one just inserted.
						adatErteke = "";
						adatErtekek.Clear();
						for (int x = 0; x < lstBxSajatOszlopnevek.Items.Count; x++)
						{
							OszlopNev = lstBxSajatOszlopnevek.Items[x].ToString();
							OszlopNev = OszlopNev.Replace(" ", "_");
							if(SzerkeszteshezAdatok[x] != "")
							{
								if(adatErteke != "") adatErteke += " and ";
								adatErteke += Azonosito(OszlopNev) + " = ?";
								adatErtekek.Add(ParameterErtek(SzerkeszteshezAdatok[x]));
							}
						}

						if(SzerkeszteshezMentesLPMDVD != "")
						{
							parancs = new OleDbCommand("UPDATE " + Azonosito(MenteniNeveSajatTablahoz) + " SET " +  "tulaj = ?, hely_azon = ?, kolcson = ?" + " WHERE " + adatErteke);
							parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.Tulaj));
							parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.TaroltHely));
							parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.Kolcson));
							foreach(object Ertek in adatErtekek) parancs.Parameters.AddWithValue("?", Ertek);
							parancs.Connection = Felvitel;
							parancs.ExecuteNonQuery();
						}		
					}
					catch(Exception ex)
					{
						System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[141] + ", " + Listazo.lang.nyelvt[176] + ": " + ex.ToString(), Listazo.lang.nyelvt[152]);
						NincsHianyzoAdat = false;
					}
				}
				else if(this.Text == Listazo.lang.nyelvt[7])
				{
					try
					{								
						string OszlopNev = "";
						// In edit mode every listed column is written, empty values included, and
						// the row is found by the form's tabla_sora.
						for (int y = 0; y < lstBxSajatOszlopnevek.Items.Count; y++)
						{
							OszlopNev = lstBxSajatOszlopnevek.Items[y].ToString();
							OszlopNev = OszlopNev.Replace(" ", "_");
							if(adatErteke != "")
							{
								adatErteke += ", ";
							}
							adatErteke += Azonosito(OszlopNev) + " = ?";
							adatErtekek.Add(ParameterErtek(SzerkeszteshezAdatok[y]));
						}					

						parancs = new OleDbCommand("UPDATE " + Azonosito(cmbBxSajatTablanev.Text) + " SET " + adatErteke + " WHERE tabla_sora = " + tabla_sora);
						foreach(object Ertek in adatErtekek) parancs.Parameters.AddWithValue("?", Ertek);
						parancs.Connection = Felvitel;
						parancs.ExecuteNonQuery();

						// Owner, place and loan are set with a separate statement on the same row.
						parancs = new OleDbCommand("UPDATE " + Azonosito(cmbBxSajatTablanev.Text) + " SET " +  "tulaj = ?, hely_azon = ?, kolcson = ?" + " WHERE tabla_sora = " + tabla_sora);
						parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.Tulaj));
						parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.TaroltHely));
						parancs.Parameters.AddWithValue("?", ParameterErtek(OtherDatas.Kolcson));
						parancs.Connection = Felvitel;
						parancs.ExecuteNonQuery();													
					}					
					
					catch(Exception ex)
					{
						System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[141] + ", " + Listazo.lang.nyelvt[176] + ": " + ex.ToString(), Listazo.lang.nyelvt[152]);
						NincsHianyzoAdat = false;
					}
				}							
				// The form is cleared after any attempt that passed validation, including one that
				// failed in the catch block.
				this.cmbBxSajatTablanev.Text = "";
				this.lstBxSajatOszlopnevek.Items.Clear();
				this.cmbBxSajatOszlopNev.Text = "";
				this.cmbBxSajatTablaOszlopAdatFelvitel.Text = "";
				EgyebAdatokAblak.OtherNullazasa();
				EgyeniTablahozVanAdat = false;
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(Listazo.lang.nyelvt[158] + ": " + HianyzoAdatok, Listazo.lang.nyelvt[158] + "!");
				NincsHianyzoAdat = false;
			}
		}

		/// <summary>
		/// Adds the newest column, taken as the last item of lstBxSajatOszlopnevek, to the table as
		/// a string column, then records its name and the new count in Egyedi_tabla_adatok. The
		/// metadata slot is oszlop_ plus the count padded to two digits: a count of 4 gives
		/// oszlop_04, 12 gives oszlop_12. An empty list makes the index -1 and throws.
		/// </summary>
		private void EgyeniOszlopszamValtozasTortent()
		{
			string OszlopHely = "";
			// az új oszlop a lista utolsó eleme
			if(lstBxSajatOszlopnevek.Items.Count < 10) //kétszámjegyűre hozom vissza
				OszlopHely = "oszlop_0" + lstBxSajatOszlopnevek.Items.Count; 
			else
				OszlopHely = "oszlop_" + lstBxSajatOszlopnevek.Items.Count; 
			OleDbCommand KulonbEgyeniOszlopok = new OleDbCommand("ALTER TABLE " + Azonosito(cmbBxSajatTablanev.Text) + " ADD " + Azonosito(lstBxSajatOszlopnevek.Items[lstBxSajatOszlopnevek.Items.Count - 1].ToString().Replace(" ", "_")) + " string");
			KulonbEgyeniOszlopok.Connection = Felvitel;
			KulonbEgyeniOszlopok.ExecuteNonQuery();

			KulonbEgyeniOszlopok = null;
			KulonbEgyeniOszlopok = new OleDbCommand("UPDATE Egyedi_tabla_adatok SET " + OszlopHely + " = ?, oszlopok_szama = " + lstBxSajatOszlopnevek.Items.Count + " WHERE tablanev = ?");
			KulonbEgyeniOszlopok.Parameters.AddWithValue("?", lstBxSajatOszlopnevek.Items[lstBxSajatOszlopnevek.Items.Count - 1].ToString().Replace(" ", "_"));
			KulonbEgyeniOszlopok.Parameters.AddWithValue("?", cmbBxSajatTablanev.Text);
			KulonbEgyeniOszlopok.Connection = Felvitel;
			KulonbEgyeniOszlopok.ExecuteNonQuery();

		}

		/// <summary>
		/// Turns every parameter into a string: null becomes an empty string, anything else its
		/// ToString text.
		/// </summary>
		private static string ParameterErtek(object ertek)
		{
			if(ertek == null) return "";
			return ertek.ToString();
		}

		/// <summary>
		/// Wraps a name in square brackets for use as an SQL identifier, for example "My_Table"
		/// gives "[My_Table]"; null or a name containing a bracket throws ArgumentException, which
		/// the callers' catch blocks report as a save error.
		/// </summary>
		private static string Azonosito(string nev)
		{
			if(nev == null || nev.IndexOf(']') >= 0 || nev.IndexOf('[') >= 0)
				throw new ArgumentException(nev);
			return "[" + nev + "]";
		}

	#region Adatmentés + gyorsbeviteli gombok
		/// <summary>
		/// The album-title "same" box can be used only while the band "same" box is checked;
		/// unchecking the band clears and disables it, so it is never left on alone.
		/// </summary>
		private void chkBxAlbumZenekarAzonos_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkBxAlbumZenekarAzonos.Checked)
			{
				chkBxAlbumCimAzonos.Enabled = true;
				cmbBxAlbumZenekarNeve.Enabled = false;
				lblalbumZenekarNeve.Enabled = false;
			}
			else
			{
				chkBxAlbumCimAzonos.Checked = false;
				chkBxAlbumCimAzonos.Enabled = false;
				cmbBxAlbumZenekarNeve.Enabled = true;
				lblalbumZenekarNeve.Enabled = true;
			}
		}

		private void chkBxAlbumCimAzonos_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkBxAlbumCimAzonos.Checked)
			{
				cmbBxAlbumCime.Enabled = false;
				lblalbumCime.Enabled = false;
			}
			else
			{
				cmbBxAlbumCime.Enabled = true;
				lblalbumCime.Enabled = true;
			}

		}

		/// <summary>
		/// Reads ChkBxalbumCDBeallit: when checked, size, compression and CD id are disabled and
		/// filled with that checkbox's caption text; when unchecked they are enabled and cleared.
		/// </summary>
		private void ChkBxalbumSzamTomoritese_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ChkBxalbumCDBeallit.Checked)
			{
				this.lblalbumSzamMerete.Enabled = false;
				this.cmbBxAlbumSzamMerete.Enabled = false;
				this.cmbBxAlbumSzamMerete.Text = "";
				this.lblSzamTomoritese.Enabled = false;
				this.cmbBxSzamTomoritese.Enabled = false;
				this.cmbBxSzamTomoritese.Text = this.ChkBxalbumCDBeallit.Text;
				this.lblalbumCDAzonosito.Enabled = false;
				this.cmbBxCDAzonosito.Enabled = false;	
				this.cmbBxCDAzonosito.Text = this.ChkBxalbumCDBeallit.Text;
				this.cmbBxAlbumSzamMerete.Text = this.ChkBxalbumCDBeallit.Text;
			}
			else
			{
				this.lblalbumSzamMerete.Enabled = true;
				this.cmbBxAlbumSzamMerete.Enabled = true;
				this.lblSzamTomoritese.Enabled = true;
				this.cmbBxSzamTomoritese.Enabled = true;
				this.cmbBxSzamTomoritese.Text = "";
				this.lblalbumCDAzonosito.Enabled = true;
				this.cmbBxCDAzonosito.Enabled = true;
				this.cmbBxCDAzonosito.Text = "";
				this.cmbBxAlbumSzamMerete.Text = "";
			}
		}

		/// <summary>
		/// Shows the other-data dialog modally, then colors the button like btnRogzitKilep when
		/// TulajdonosKitoltve is set, or with ErrorColor parsed as an ARGB integer otherwise.
		/// </summary>
		private void btnEgyebAdat_Click(object sender, System.EventArgs e)
		{
			EgyebAdatokAblak.ShowDialog();
			if(TulajdonosKitoltve) this.btnEgyebAdat.BackColor = this.btnRogzitKilep.BackColor;
			else this.btnEgyebAdat.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ErrorColor));			
		}

		/// <summary>
		/// Clicking a list records it in ValasztottLista and gives the delete buttons on all three
		/// tabs a matching caption; the other two list clicks below work the same way.
		/// </summary>
		private void lstBxFilmHang_Click(object sender, System.EventArgs e)
		{
			ValasztottLista = "Hang";
			this.btnListakbolTorol.Text = Listazo.lang.nyelvt[88];
			this.btnXXXListakbolTorol.Text = Listazo.lang.nyelvt[88];
			this.btnSoriListakbolTorol.Text = Listazo.lang.nyelvt[88];
		}

		private void lstBxFilmFelirat_Click(object sender, System.EventArgs e)
		{
			ValasztottLista = "Felirat";
			this.btnListakbolTorol.Text = Listazo.lang.nyelvt[89];
			this.btnXXXListakbolTorol.Text = Listazo.lang.nyelvt[89];
			this.btnSoriListakbolTorol.Text = Listazo.lang.nyelvt[89];
		}

		private void lstBxFilmStilus_Click(object sender, System.EventArgs e)
		{
			ValasztottLista = "Stilus";
			this.btnListakbolTorol.Text = Listazo.lang.nyelvt[90];
			this.btnXXXListakbolTorol.Text = Listazo.lang.nyelvt[90];
			this.btnSoriListakbolTorol.Text = Listazo.lang.nyelvt[90];
		}

		/// <summary>
		/// Removes the selected item from the list named by ValasztottLista. Only the Hang list is
		/// recolored: ErrorColor when it becomes empty, otherwise the Felirat list's color.
		/// </summary>
		private void btnListakbolTorol_Click(object sender, System.EventArgs e)
		{
			if(ValasztottLista == "Hang")
			{
				lstBxFilmHang.Items.Remove(lstBxFilmHang.SelectedItem);
				if(lstBxFilmHang.Items.Count == 0) lstBxFilmHang.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ErrorColor));
				else lstBxFilmHang.BackColor = lstBxFilmFelirat.BackColor;
			}
			else if(ValasztottLista == "Felirat")
			{
				lstBxFilmFelirat.Items.Remove(lstBxFilmFelirat.SelectedItem);
			}
			else if(ValasztottLista == "Stilus")
			{
				lstBxFilmStilus.Items.Remove(lstBxFilmStilus.SelectedItem);
			}
		}

		/// <summary>
		/// Same as btnListakbolTorol_Click for the XXX lists, using the same ValasztottLista value
		/// and the same recoloring rule.
		/// </summary>
		private void btnXXXListakbolTorol_Click(object sender, System.EventArgs e)
		{
			if(ValasztottLista == "Hang")
			{
				lstBxXXXFilmHang.Items.Remove(lstBxXXXFilmHang.SelectedItem);
				if(lstBxXXXFilmHang.Items.Count == 0) lstBxXXXFilmHang.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ErrorColor));
				else lstBxXXXFilmHang.BackColor = lstBxFilmFelirat.BackColor;
			}
			else if(ValasztottLista == "Felirat")
			{
				lstBxXXXFilmFelirat.Items.Remove(lstBxXXXFilmFelirat.SelectedItem);
			}
			else if(ValasztottLista == "Stilus")
			{
				lstBxXXXFilmStilus.Items.Remove(lstBxXXXFilmStilus.SelectedItem);
			}
		}

		/// <summary>
		/// Same as btnListakbolTorol_Click for the Sori lists.
		/// </summary>
		private void btnSoriListakbolTorol_Click(object sender, System.EventArgs e)
		{
			if(ValasztottLista == "Hang")
			{
				lstBxSoriHang.Items.Remove(lstBxSoriHang.SelectedItem);
				if(lstBxSoriHang.Items.Count == 0) lstBxSoriHang.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ErrorColor));
				else lstBxSoriHang.BackColor = lstBxFilmFelirat.BackColor;
			}
			else if(ValasztottLista == "Felirat")
			{
				lstBxSoriFelirat.Items.Remove(lstBxSoriFelirat.SelectedItem);
			}
			else if(ValasztottLista == "Stilus")
			{
				lstBxSoriStilus.Items.Remove(lstBxSoriStilus.SelectedItem);
			}
		}

		private void chkBxBakelitAlbumAzonos_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkBxBakelitAlbumAzonos.Checked)
			{
				cmbBxBakelitAlbum.Enabled = false;
				lblBakelitAlbum.Enabled = false;
			}
			else
			{
				cmbBxBakelitAlbum.Enabled = true;
				lblBakelitAlbum.Enabled = true;
			}
		}
		/// <summary>
		/// The vinyl album "same" box is enabled only while the artist "same" box is checked.
		/// </summary>
		private void chkBxBakelitZenekarAzonos_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkBxBakelitZenekarAzonos.Checked)
			{
				chkBxBakelitAlbumAzonos.Enabled = true;
				cmbBxBakelitEloado.Enabled = false;
				lblBakelitEloado.Enabled = false;
			}
			else
			{
				// Disabling comes before unchecking; unchecking then fires
				// chkBxBakelitAlbumAzonos_CheckedChanged, which re-enables the album combo.
				chkBxBakelitAlbumAzonos.Enabled = false;
				cmbBxBakelitEloado.Enabled = true;
				chkBxBakelitAlbumAzonos.Checked = false;
				lblBakelitEloado.Enabled = true;
			}
		}
	#endregion
		#region Hozzáadós gombok
		/// <summary>
		/// Index 0 of the combo is never added to the list; duplicates are not checked. The Hang
		/// list is recolored after each add, ErrorColor while it is still empty.
		/// </summary>
		private void btnFilmHangHozzaad_Click(object sender, System.EventArgs e)
		{			
			if(cmbBxFilmHangLista.SelectedIndex != 0)
			{
				lstBxFilmHang.Items.Add(cmbBxFilmHangLista.Text);
			}
			if(lstBxFilmHang.Items.Count == 0) lstBxFilmHang.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ErrorColor));
			else lstBxFilmHang.BackColor = lstBxFilmFelirat.BackColor;
		}

		private void btnFilmFeliratHozzaad_Click(object sender, System.EventArgs e)
		{
			if(cmbBxFilmFeliratLista.SelectedIndex != 0)
			{
				lstBxFilmFelirat.Items.Add(cmbBxFilmFeliratLista.Text);
			}
		}

		private void btnFilmStilusHozzaad_Click(object sender, System.EventArgs e)
		{
			if(cmbBxFilmStilusLista.SelectedIndex != 0)
			{
				lstBxFilmStilus.Items.Add(cmbBxFilmStilusLista.Text);
			}				
		}

		private void btnXXXFilmHangHozzaad_Click(object sender, System.EventArgs e)
		{						
			if(cmbBxXXXFilmHangLista.SelectedIndex != 0)
			{
				lstBxXXXFilmHang.Items.Add(cmbBxXXXFilmHangLista.Text);
			}
			if(lstBxXXXFilmHang.Items.Count == 0) lstBxXXXFilmHang.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ErrorColor));
			else lstBxXXXFilmHang.BackColor = lstBxFilmFelirat.BackColor;
		}

		private void btnXXXFilmFeliratHozzaad_Click(object sender, System.EventArgs e)
		{
			if(cmbBxXXXFilmFeliratLista.SelectedIndex != 0)
			{
				lstBxXXXFilmFelirat.Items.Add(cmbBxXXXFilmFeliratLista.Text);
			}
		}

		private void btnXXXFilmStilusHozzaad_Click(object sender, System.EventArgs e)
		{
			if(cmbBxXXXFilmStilusLista.SelectedIndex != 0)
			{
				lstBxXXXFilmStilus.Items.Add(cmbBxXXXFilmStilusLista.Text);
			}				
		}

		private void btnSoriHangHozzaad_Click(object sender, System.EventArgs e)
		{			
			if(cmbBxSoriHangLista.SelectedIndex != 0)
			{
				lstBxSoriHang.Items.Add(cmbBxSoriHangLista.Text);
			}
			if(lstBxSoriHang.Items.Count == 0) lstBxSoriHang.BackColor = System.Drawing.Color.FromArgb(int.Parse(files.files.ErrorColor));
			else lstBxSoriHang.BackColor = lstBxFilmFelirat.BackColor;
		}

		private void btnSoriFeliratHozzaad_Click(object sender, System.EventArgs e)
		{
			if(cmbBxSoriFeliratLista.SelectedIndex != 0)
			{
				lstBxSoriFelirat.Items.Add(cmbBxSoriFeliratLista.Text);
			}
		}

		private void btnSoriStilusHozzaad_Click(object sender, System.EventArgs e)
		{
			if(cmbBxSoriStilusLista.SelectedIndex != 0)
			{
				lstBxSoriStilus.Items.Add(cmbBxSoriStilusLista.Text);
			}				
		}
		#endregion
	}
}
