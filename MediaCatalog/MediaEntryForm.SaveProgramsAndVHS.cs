/*
 * Saves a program entry or a VHS film entry from the form into an OLE DB database. It inserts a
 * new row, or updates the row whose key is held in SzerkeszteshezAdatok[23]. Both methods first
 * pull the extra details from EgyebAdatokAblak into the static OtherDatas fields. They then check
 * the required fields, collecting missing captions in HianyzoAdatok and clearing NincsHianyzoAdat.
 * When nothing is missing, five picture slots are walked, and each picture is copied or moved
 * under a Progs or VHS subfolder of files.files.KepMasolasaUtvonalra, or kept at its own path when
 * KepUtvonalTarolasa is set. The SQL is built from fixed columns plus kep_azon picture columns,
 * with positional parameters added in placeholder order.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace MediaCatalog
{
	public partial class MediaEntryForm : System.Windows.Forms.Form
	{	
		// Eljárások

			private void ProgsBeiras()  // Prog lista beírása
			{
				// Fills OtherDatas.Tulaj, Kolcson and TaroltHely from the other-data window; this
				// must come before validation because the owner check reads OtherDatas.Tulaj, and
				// the SQL parameters read all three.
				EgyebAdatokAblak.TulajOlvasas();
				EgyebAdatokAblak.KolcsonOlvasas();
				EgyebAdatokAblak.TaroltHelyOlvasas();
				
				// Reset on each call; each missing field appends its caption, and NincsHianyzoAdat
				// being already false decides whether a ", " separator goes first, so the list
				// reads e.g. "name, owner".
				HianyzoAdatok = "";
					NincsHianyzoAdat = true;

					// Base picture folder; after each slot the variable is reset to this value,
					// and comparing against it later tells whether the slot produced a path.
					string KepMasolasUtvonalStr = files.files.KepMasolasaUtvonalra;

					if (cmbBxPrgNev.Text == "") {
						HianyzoAdatok = Listazo.lang.nyelvt[106]; // Program neve
						NincsHianyzoAdat = false;
					}

					if (OtherDatas.Tulaj == "") {
						if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
						HianyzoAdatok += Listazo.lang.nyelvt[172] + " (" + Listazo.lang.nyelvt[168] + " )"; // Tulaj
						NincsHianyzoAdat = false;
					}

				if (NincsHianyzoAdat) {
					try {
						// An empty row key means a new record (INSERT); a non-empty one is the
						// tabla_sora of the record being edited (UPDATE).
						if (SzerkeszteshezAdatok[23] == "") {
							string OszlopnevHozzateheto = "";
							string KepAdatHozzateheto = "";
							List<string> KepAdatok = new List<string>();
									
						    // Five slots are visited, but only slots 1 to 4 (Szam < 5) add a
						    // kep_azon column; a picture in the fifth slot is still copied, it
						    // just adds nothing to the SQL.
						    for (int emi = 0; emi < 5; emi++) {
								// Loads slot emi's picture path into OtherDatas.KepUtvonala; empty
								// means the slot has no picture.
								EgyebAdatokAblak.KepekOsszerakasa(emi);
								if (OtherDatas.KepUtvonala != "") { // Ha nem ures
									if (!files.files.KepUtvonalTarolasa) {
										string NevCsakKep = Path.GetFileName(OtherDatas.KepUtvonala);

										if (!System.IO.Directory.Exists(KepMasolasUtvonalStr + "Progs\\") ) System.IO.Directory.CreateDirectory(KepMasolasUtvonalStr + "Progs\\");
									
										// Example: with base C:\Pics\, title Foo and picture
										// D:\img\a.jpg, the target is C:\Pics\Progs\ plus the
										// cleaned "Foo - " plus a.jpg, so copies are grouped per
										// title.
										KepMasolasUtvonalStr += "Progs\\" + FajlNevTisztitas(cmbBxPrgNev.Text + " - ") + NevCsakKep;

										if (!System.IO.File.Exists(KepMasolasUtvonalStr)) {
											System.IO.File.Copy(OtherDatas.KepUtvonala, KepMasolasUtvonalStr);
										} else {
											// On a name clash the user decides; answering No
											// leaves the existing file in place, but its path is
											// still written to the row, so the row points at the
											// older file.
											if (MessageBox.Show (Listazo.lang.nyelvt[148]+"\n"+
											                     KepMasolasUtvonalStr, Listazo.lang.nyelvt[141], 
											                     MessageBoxButtons.YesNo) == DialogResult.Yes) {
												System.IO.File.Delete(KepMasolasUtvonalStr);
												System.IO.File.Copy(OtherDatas.KepUtvonala, KepMasolasUtvonalStr);
											}
										}
									} else { // Tárolás lokálisan
										// In path-storage mode the picture is not copied; its own
										// path is saved as it is.
										KepMasolasUtvonalStr = OtherDatas.KepUtvonala;
									}
									
								}
								
				                int Szam = (emi + 1);
								string OszlopNev = "kep_azon" + Szam;
								if (Szam < 5) {
									OszlopnevHozzateheto += ", " + OszlopNev;
									// Still equal to the base folder means no path was produced
									// for this slot, so an empty literal goes straight into the
									// SQL text instead of a placeholder, keeping KepAdatok in step
									// with the ? marks.
									if (KepMasolasUtvonalStr == files.files.KepMasolasaUtvonalra) { // Ha nem választott képet
										KepAdatHozzateheto += ", \"\"";
									} else {
										KepAdatHozzateheto += ", ?";
										KepAdatok.Add(KepMasolasUtvonalStr);
									}
								}
								// Clearing both values at the end of each slot keeps one slot's
								// path from leaking into the next slot's comparison.
								OtherDatas.KepUtvonala = ""; 
								KepMasolasUtvonalStr = files.files.KepMasolasaUtvonalra;
							}



							// OleDb parameters are positional: the eight fixed values must be
							// added in this column order, followed by the picture paths in slot
							// order.
							OleDbCommand RogzitesSQL = new OleDbCommand ("INSERT INTO progs (cim, megjegyzes, meret, diszk_kod, db_dvd, tulaj, kolcson, hely_azon" + OszlopnevHozzateheto + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?" + KepAdatHozzateheto + ")");
							RogzitesSQL.Connection = Felvitel;
							ParameterHozzaadasa(RogzitesSQL, cmbBxPrgNev.Text);
							ParameterHozzaadasa(RogzitesSQL, cmbBxPrgMegjegyzes.Text);
							ParameterHozzaadasa(RogzitesSQL, cmbBxPrgMeret.Text);
							ParameterHozzaadasa(RogzitesSQL, cmbBxPrgCDAzonosito.Text);
							ParameterHozzaadasa(RogzitesSQL, mskdPrgDbDVD.Text);
							ParameterHozzaadasa(RogzitesSQL, OtherDatas.Tulaj);
							ParameterHozzaadasa(RogzitesSQL, OtherDatas.Kolcson);
							ParameterHozzaadasa(RogzitesSQL, OtherDatas.TaroltHely);
							foreach (string KepAdat in KepAdatok) ParameterHozzaadasa(RogzitesSQL, KepAdat);
				
							// Any failure here or in the file operations above is caught below;
							// files already copied stay on disk.
							RogzitesSQL.ExecuteNonQuery();

							// After a successful insert the form is cleared for the next entry,
							// and the disk count resets to "01".
							cmbBxPrgNev.Text = "";
							cmbBxPrgMegjegyzes.Text = "";
							cmbBxPrgMeret.Text = "";
						  	cmbBxPrgCDAzonosito.Text = "";
						   	mskdPrgDbDVD.Text = "01";
						 
						 	EgyebAdatokAblak.OtherNullazasa();
						}
						else if (SzerkeszteshezAdatok[23] != "") {
							string FrissitesSQL = "";
							List<string> KepAdatok = new List<string>();

							// When deletion is pending and pictures are copied rather than
							// referenced, each listed file is deleted first; empty entries and the
							// bare base folder are skipped, and delete errors are ignored so one
							// locked file does not stop the save.
							if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa) {
								// Például ha mindet torolték akkor nem lesz képváltás és nem lesz mentve a kép ami a DElete-en kikéri azt le kell ellenőrizni.
							    for (int emi = 0; emi < 5; emi++) {
									if (files.files.Torlendo[emi] != "" && files.files.Torlendo[emi] != files.files.KepMasolasaUtvonalra) {
										try {
											File.Delete(files.files.Torlendo[emi]);
										} catch {
											;
										}
									}
								}
							}

						    for (int emi = 0; emi < 5; emi++) {
								EgyebAdatokAblak.KepekOsszerakasa(emi);
								if (OtherDatas.KepUtvonala != "") { // Ha nem ures

									if (!files.files.KepUtvonalTarolasa) {
										string NevCsakKep = Path.GetFileName(OtherDatas.KepUtvonala);

										// Folder of the current picture with a trailing backslash,
										// in the same form as the target folder string, so the two
										// can be compared as text.
										string KepKonyvtara = Path.GetDirectoryName(OtherDatas.KepUtvonala) + "\\";
										if (!System.IO.Directory.Exists(KepMasolasUtvonalStr + "Progs\\") ) System.IO.Directory.CreateDirectory(KepMasolasUtvonalStr + "Progs\\");

										// Ha a kettő mappa megegyezik akkor nem masolja tovabb
										if (KepMasolasUtvonalStr + "Progs\\" != KepKonyvtara) {

											// A picture from outside the Progs folder is copied in
											// under the current title prefix; overwriting needs
											// confirmation, and declining shows a notice and keeps
											// the existing file, whose path is still saved.
											KepMasolasUtvonalStr += "Progs\\" + FajlNevTisztitas(cmbBxPrgNev.Text + " - ") + NevCsakKep;
											
										
											if (System.IO.File.Exists(KepMasolasUtvonalStr)) {
												if (MessageBox.Show (Listazo.lang.nyelvt[148]+"\n"+KepMasolasUtvonalStr, 
												                     Listazo.lang.nyelvt[149], 
												                     MessageBoxButtons.YesNo) == DialogResult.Yes) {
													System.IO.File.Copy(OtherDatas.KepUtvonala, KepMasolasUtvonalStr, true);
												}
												else {
													// a kep neve nem valtozik es nem ezt a kepet kellvalasztani!!!
													MessageBox.Show(Listazo.lang.nyelvt[247]);
												}
											}
											else {
												System.IO.File.Copy(OtherDatas.KepUtvonala, KepMasolasUtvonalStr);
											}
										}
										else {
											

											// Ha bekerült oda egy kép amit nem mentettünk le ide így vissza kell nevezni és masolni neki
											string OrgProgNev = SzerkeszteshezAdatok[0] + " - " ;
											// The picture already sits in the Progs folder: if the
											// title is unchanged it stays where it is; otherwise
											// its old prefix is swapped for the new one by moving
											// the file.
											string ActProgNev = cmbBxPrgNev.Text + " - ";
											if (OrgProgNev == ActProgNev) KepMasolasUtvonalStr = OtherDatas.KepUtvonala;
											else {
												// Strips the old prefix by its length: old title
												// "Old" gives "Old - " (6 characters), so "Old -
												// a.jpg" becomes "a.jpg"; a name shorter than the
												// prefix makes Remove throw, and the outer catch
												// reports it.
												NevCsakKep = NevCsakKep.Remove(0, OrgProgNev.Length);
												
												KepMasolasUtvonalStr += "Progs\\" + FajlNevTisztitas(cmbBxPrgNev.Text + " - ") + NevCsakKep;
												// If the renamed target already exists, the user may
												// replace it by moving over it, or else may delete
												// the source picture instead; declining both leaves
												// both files and saves the target path.
												if (System.IO.File.Exists(KepMasolasUtvonalStr)) {
													if (MessageBox.Show (Listazo.lang.nyelvt[245]+"\n"+KepMasolasUtvonalStr, 
													                     Listazo.lang.nyelvt[149], 
													                     MessageBoxButtons.YesNo) == DialogResult.Yes) {
														System.IO.File.Delete(KepMasolasUtvonalStr);
														File.Move(OtherDatas.KepUtvonala, KepMasolasUtvonalStr);
													}
													else {
														if (MessageBox.Show (Listazo.lang.nyelvt[246]+"\n"+KepMasolasUtvonalStr, 
														                     Listazo.lang.nyelvt[149], 
														                     MessageBoxButtons.YesNo) == DialogResult.Yes) {
															System.IO.File.Delete(OtherDatas.KepUtvonala);
														}
													}
												}
												else {
													File.Move(OtherDatas.KepUtvonala, KepMasolasUtvonalStr);
												}
											}
										}
									} else { // A tárolás lokálisan

										// Path-storage mode skips every folder check above and
										// stores the picture's own path.
										KepMasolasUtvonalStr = OtherDatas.KepUtvonala;

									}
								
					                int Szam = (emi + 1);
									string OszlopNev = "kep_azon" + Szam;
								

									// Each of slots 1 to 4 adds one assignment; a picture adds
									// "kep_azonN = ?" and its path to KepAdatok in slot order,
									// which matches the placeholder order.
									if (Szam < 5) {
										if (FrissitesSQL != "") FrissitesSQL += ", ";
										if (KepMasolasUtvonalStr != "") {
											FrissitesSQL += OszlopNev + " = ?";
											KepAdatok.Add(KepMasolasUtvonalStr);
										}
									}
									OtherDatas.KepUtvonala = ""; 
								} else { // Ha nem volt mit megjeleniteni akkor üres legyen
									// A slot without a picture clears its column with an empty
									// literal rather than a parameter; for example, an empty slot
									// 2 adds kep_azon2 = "".
									int Szam = (emi + 1);
									string OszlopNev = "kep_azon" + Szam;
								
									if (Szam < 5) {
										if (FrissitesSQL != "") FrissitesSQL += ", ";
										FrissitesSQL += OszlopNev + " = \"\"";
									}
								}
								// Resets the target to the base folder so the next slot builds its
								// path from scratch.
								KepMasolasUtvonalStr = files.files.KepMasolasaUtvonalra;
							}

							// Picture assignments follow the fixed columns and the row key is the
							// last placeholder, so it is added after all picture paths; here
							// hely_azon comes before kolcson, the reverse of the INSERT order.
							OleDbCommand FrissitesFilmSQL = new OleDbCommand ("UPDATE progs SET cim = ?, megjegyzes = ?, meret = ?, diszk_kod = ?, db_dvd = ?, tulaj = ?, hely_azon = ?, kolcson = ?, " + FrissitesSQL + " WHERE tabla_sora = ?");
							FrissitesFilmSQL.Connection = Felvitel;				
							ParameterHozzaadasa(FrissitesFilmSQL, cmbBxPrgNev.Text);
							ParameterHozzaadasa(FrissitesFilmSQL, cmbBxPrgMegjegyzes.Text);
							ParameterHozzaadasa(FrissitesFilmSQL, cmbBxPrgMeret.Text);
							ParameterHozzaadasa(FrissitesFilmSQL, cmbBxPrgCDAzonosito.Text);
							ParameterHozzaadasa(FrissitesFilmSQL, mskdPrgDbDVD.Text);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.Tulaj);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.TaroltHely);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.Kolcson);
							foreach (string KepAdat in KepAdatok) ParameterHozzaadasa(FrissitesFilmSQL, KepAdat);
							ParameterHozzaadasa(FrissitesFilmSQL, SzerkeszteshezAdatok[23]);
							FrissitesFilmSQL.ExecuteNonQuery();

							cmbBxPrgNev.Text = "";
							cmbBxPrgMegjegyzes.Text = "";
							cmbBxPrgMeret.Text = "";
						  	cmbBxPrgCDAzonosito.Text = "";
						   	mskdPrgDbDVD.Text = "01";
						 
						 	EgyebAdatokAblak.OtherNullazasa();
						}
					} catch (Exception errorok){
						MessageBox.Show(Listazo.lang.nyelvt[141]+", " + 
						                Listazo.lang.nyelvt[176] + ": " + 
						                errorok, Listazo.lang.nyelvt[152]);
						NincsHianyzoAdat = false;
					}
				} 
				else MessageBox.Show(Listazo.lang.nyelvt[158] + ": " + HianyzoAdatok, 
				                     Listazo.lang.nyelvt[158] + "!");
		}	
		/// <summary>
		/// VHS version of the same flow, with more required fields and more OtherDatas values;
		/// pictures go to a VHS folder, and their prefix combines both titles.
		/// </summary>
		private void VHSBeiras()  // VHS filmek beírása
			{
				// Loads every extra detail into OtherDatas; the owner check and the INSERT and
				// UPDATE parameters read them.
				EgyebAdatokAblak.TulajOlvasas();
				EgyebAdatokAblak.KolcsonOlvasas();
				EgyebAdatokAblak.TaroltHelyOlvasas();
				EgyebAdatokAblak.LeirasOlvasas();
				EgyebAdatokAblak.IroOlvasas();
				EgyebAdatokAblak.RendezoOlvasas();
				EgyebAdatokAblak.SzereplokOlvasas();
				EgyebAdatokAblak.AgeLimitOlvasas();
	        	EgyebAdatokAblak.PublishedDateOlvasas();

				HianyzoAdatok = "";

					NincsHianyzoAdat = true;

					string KepMasolasUtvonalStr = files.files.KepMasolasaUtvonalra;

					if (cmbBxVHSCim.Text == "") {
						HianyzoAdatok = Listazo.lang.nyelvt[77]; // VHS cim
						NincsHianyzoAdat = false;
					}

					if (cmbBxVHSEredetiCim.Text == "") {
						if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
						HianyzoAdatok += Listazo.lang.nyelvt[78]; // VHS eredeti cim
						NincsHianyzoAdat = false;
					}

					// A language equal to the list's placeholder entry counts as missing, the same
					// as empty text.
					if (cmbBxVHSNyelv.Text == "" || cmbBxVHSNyelv.Text == Listazo.lang.nyelvt[85]) {
						if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
						HianyzoAdatok += Listazo.lang.nyelvt[79]; // VHS nyelve
						NincsHianyzoAdat = false;
					}

					string mtStr = "" ;
					// The Leave handler leaves its result in IdoVagyHossz; the length is copied to
					// mtStr before the second call, because the start-position call overwrites
					// IdoVagyHossz, which is then used for kezdes_a_szalagon.
					mskdTxtBxAlbumSzamHossza_Leave(mskdTxtBxVHSHossz, null); // Hossz
	            	mtStr = IdoVagyHossz ;
				
				mskdTxtBxAlbumSzamHossza_Leave(mskdTxtBxVHSKezdes, null); // Kezdés
				// A zero length or an unfilled mask such as "  :  :  " counts as a missing length.
				if (mtStr == "00:00:00" || mtStr == "  :  :  " || mtStr == "  :  :") 
				{
					if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
					HianyzoAdatok += Listazo.lang.nyelvt[68]; // VHS hossza
					NincsHianyzoAdat = false;
				}	
					
					if (cmbBxVHSKazettaSzama.Text == "") {
						if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
						HianyzoAdatok += Listazo.lang.nyelvt[118]; // VHS kazettaszama
						NincsHianyzoAdat = false;
					}

					if (OtherDatas.Tulaj == "") {
						if (!NincsHianyzoAdat) HianyzoAdatok += ", ";
						HianyzoAdatok += Listazo.lang.nyelvt[172] + " (" + Listazo.lang.nyelvt[168] + " )";

						NincsHianyzoAdat = false;
					}


					string FeliratStr = "";
					string StilusStr = "";
					// Choosing the placeholder entry in the subtitle or style list stores an empty
					// string instead of the placeholder text.
					if (cmbBxVHSFelirat.Text != Listazo.lang.nyelvt[86]) FeliratStr = cmbBxVHSFelirat.Text;
					if (cmbBxVHSStilus.Text != Listazo.lang.nyelvt[87]) StilusStr = cmbBxVHSStilus.Text;
				
				if (NincsHianyzoAdat) {
					try {
						if (SzerkeszteshezAdatok[23] == "") {
							string OszlopnevHozzateheto = "";
							string KepAdatHozzateheto = "";
							List<string> KepAdatok = new List<string>();
											
						    for (int emi = 0; emi < 5; emi++) {
								EgyebAdatokAblak.KepekOsszerakasa(emi);
								if (OtherDatas.KepUtvonala != "") { // Ha nem ures
									if (!files.files.KepUtvonalTarolasa) {
										string NevCsakKep = Path.GetFileName(OtherDatas.KepUtvonala);

										if (!System.IO.Directory.Exists(KepMasolasUtvonalStr + "VHS\\") ) System.IO.Directory.CreateDirectory(KepMasolasUtvonalStr + "VHS\\");
									
										// Example: title Alpha, original title Beta and picture
										// a.jpg give VHS\ plus the cleaned "Alpha - Beta - " plus
										// a.jpg under the base folder.
										KepMasolasUtvonalStr += "VHS\\" + FajlNevTisztitas(cmbBxVHSCim.Text + " - " + cmbBxVHSEredetiCim.Text  + " - ") + NevCsakKep;

										if (!System.IO.File.Exists(KepMasolasUtvonalStr)) {
											System.IO.File.Copy(OtherDatas.KepUtvonala, KepMasolasUtvonalStr);
										} else {
											if (MessageBox.Show (Listazo.lang.nyelvt[148]+"\n"+KepMasolasUtvonalStr, Listazo.lang.nyelvt[141], MessageBoxButtons.YesNo) == DialogResult.Yes) {
												System.IO.File.Delete(KepMasolasUtvonalStr);
												System.IO.File.Copy(OtherDatas.KepUtvonala, KepMasolasUtvonalStr);
											}
										}
									} else { // Tárolás lokálisan
										KepMasolasUtvonalStr = OtherDatas.KepUtvonala;
									}
									
								}
								
				                int Szam = (emi + 1);
								string OszlopNev = "kep_azon" + Szam;
								if (Szam < 5) {
									OszlopnevHozzateheto += ", " + OszlopNev;
									// Same rule as for programs: the empty literal keeps the ?
									// marks and KepAdatok aligned.
									if (KepMasolasUtvonalStr == files.files.KepMasolasaUtvonalra) { // Ha nem választott képet
										KepAdatHozzateheto += ", \"\"";
									} else {
										KepAdatHozzateheto += ", ?";
										KepAdatok.Add(KepMasolasUtvonalStr);
									}
								}
								OtherDatas.KepUtvonala = ""; 
								KepMasolasUtvonalStr = files.files.KepMasolasaUtvonalra;
							}

							// Seventeen fixed placeholders; the parameters below follow this
							// column order, with IdoVagyHossz holding the start position from the
							// second Leave call.
							OleDbCommand RogzitesFilmSQL = new OleDbCommand ("INSERT INTO VHS_filmek (cim, eredeti_cim, nyelv, felirat, hossz, VHS_kod, kezdes_a_szalagon, stilus, tortenet, kolcson, tulaj, hely_azon, iro, rendezte, szereplok, PG, CreatedDate" + OszlopnevHozzateheto + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" + KepAdatHozzateheto + ")");
							RogzitesFilmSQL.Connection = Felvitel;
							ParameterHozzaadasa(RogzitesFilmSQL, cmbBxVHSCim.Text);
							ParameterHozzaadasa(RogzitesFilmSQL, cmbBxVHSEredetiCim.Text);
							ParameterHozzaadasa(RogzitesFilmSQL, cmbBxVHSNyelv.Text);
							ParameterHozzaadasa(RogzitesFilmSQL, FeliratStr);
							ParameterHozzaadasa(RogzitesFilmSQL, mtStr);
							ParameterHozzaadasa(RogzitesFilmSQL, cmbBxVHSKazettaSzama.Text);
							ParameterHozzaadasa(RogzitesFilmSQL, IdoVagyHossz);
							ParameterHozzaadasa(RogzitesFilmSQL, StilusStr);
							ParameterHozzaadasa(RogzitesFilmSQL, OtherDatas.Leiras);
							ParameterHozzaadasa(RogzitesFilmSQL, OtherDatas.Kolcson);
							ParameterHozzaadasa(RogzitesFilmSQL, OtherDatas.Tulaj);
							ParameterHozzaadasa(RogzitesFilmSQL, OtherDatas.TaroltHely);
							ParameterHozzaadasa(RogzitesFilmSQL, OtherDatas.Iro);
							ParameterHozzaadasa(RogzitesFilmSQL, OtherDatas.Rendezo);
							ParameterHozzaadasa(RogzitesFilmSQL, OtherDatas.Szereplok);
							ParameterHozzaadasa(RogzitesFilmSQL, OtherDatas.AgeLimit);
							ParameterHozzaadasa(RogzitesFilmSQL, OtherDatas.PublishedDate);
							foreach (string KepAdat in KepAdatok) ParameterHozzaadasa(RogzitesFilmSQL, KepAdat);
				
							RogzitesFilmSQL.ExecuteNonQuery();

							// Clears the form after an insert; the lists go back to their first
							// entry and both time boxes to zero.
							cmbBxVHSCim.Text = "";
							cmbBxVHSEredetiCim.Text = "";
							cmbBxVHSKazettaSzama.Text = "";
							mskdTxtBxVHSHossz.Text = "00:00:00";
							mskdTxtBxVHSKezdes.Text = "00:00:00";
                            cmbBxVHSFelirat.SelectedIndex=0;
                            cmbBxVHSNyelv.SelectedIndex=0;
							cmbBxVHSStilus.SelectedIndex=0;
						 
						 	EgyebAdatokAblak.OtherNullazasa();
						}
						else if (SzerkeszteshezAdatok[23] != "") {
							string FrissitesSQL = "";
							List<string> KepAdatok = new List<string>();

							// Same pending-deletion pass as for programs, limited to copy mode,
							// with delete errors ignored.
							if (files.files.DeletePicNeed && !files.files.KepUtvonalTarolasa) {
								// Például ha mindet torolték akkor nem lesz képváltás és nem lesz mentve a kép ami a DElete-en kikéri azt le kell ellenőrizni.
							    for (int emi = 0; emi < 5; emi++) {
									if (files.files.Torlendo[emi] != "" && files.files.Torlendo[emi] != files.files.KepMasolasaUtvonalra) {
										try {
											File.Delete(files.files.Torlendo[emi]);
										} catch {
											;
										}
									}
								}
							}

						    for (int emi = 0; emi < 5; emi++) {
								EgyebAdatokAblak.KepekOsszerakasa(emi);
								if (OtherDatas.KepUtvonala != "") { // Ha nem ures

									if (!files.files.KepUtvonalTarolasa) {
										string NevCsakKep = Path.GetFileName(OtherDatas.KepUtvonala);

										string KepKonyvtara = Path.GetDirectoryName(OtherDatas.KepUtvonala) + "\\";
										if (!System.IO.Directory.Exists(KepMasolasUtvonalStr + "VHS\\") ) System.IO.Directory.CreateDirectory(KepMasolasUtvonalStr + "VHS\\");

										// Ha a kettő mappa megegyezik akkor nem masolja tovabb
										if (KepMasolasUtvonalStr + "VHS\\" != KepKonyvtara) {

											KepMasolasUtvonalStr += "VHS\\" + FajlNevTisztitas(cmbBxVHSCim.Text + " - " + cmbBxVHSEredetiCim.Text  + " - ") + NevCsakKep;
											
										
											if (System.IO.File.Exists(KepMasolasUtvonalStr)) {
												if (MessageBox.Show (Listazo.lang.nyelvt[148]+"\n"+KepMasolasUtvonalStr, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes) {
													System.IO.File.Copy(OtherDatas.KepUtvonala, KepMasolasUtvonalStr, true);
												}
												else {
													// a kep neve nem valtozik es nem ezt a kepet kellvalasztani!!!
													MessageBox.Show(Listazo.lang.nyelvt[247]);
												}
											}
											else {
												System.IO.File.Copy(OtherDatas.KepUtvonala, KepMasolasUtvonalStr);
											}
										}
										else {
											

											// Ha bekerült oda egy kép amit nem mentettünk le ide így vissza kell nevezni és masolni neki
											string OrgVHSNev = SzerkeszteshezAdatok[0] + " - " + SzerkeszteshezAdatok[1] + " - ";
											// The old prefix is built from both original titles in
											// SzerkeszteshezAdatok[0] and [1]; the picture stays
											// where it is only when both titles are unchanged.
											string ActVHSNev = cmbBxVHSCim.Text + " - " + cmbBxVHSEredetiCim.Text  + " - ";
											if (OrgVHSNev == ActVHSNev) KepMasolasUtvonalStr = OtherDatas.KepUtvonala;
											else {
												// Removes the old two-title prefix by its length,
												// e.g. "A - B - " is 8 characters; a shorter file
												// name throws, and the outer catch reports it.
												NevCsakKep = NevCsakKep.Remove(0, OrgVHSNev.Length);
												
												KepMasolasUtvonalStr += "VHS\\" + FajlNevTisztitas(cmbBxVHSCim.Text + " - " + cmbBxVHSEredetiCim.Text  + " - ") + NevCsakKep;
												if (System.IO.File.Exists(KepMasolasUtvonalStr)) {
													if (MessageBox.Show (Listazo.lang.nyelvt[245]+"\n"+KepMasolasUtvonalStr, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes) {
														System.IO.File.Delete(KepMasolasUtvonalStr);
														File.Move(OtherDatas.KepUtvonala, KepMasolasUtvonalStr);
													}
													else {
														if (MessageBox.Show (Listazo.lang.nyelvt[246]+"\n"+KepMasolasUtvonalStr, Listazo.lang.nyelvt[149], MessageBoxButtons.YesNo) == DialogResult.Yes) {
															System.IO.File.Delete(OtherDatas.KepUtvonala);
														}
													}
												}
												else {
													File.Move(OtherDatas.KepUtvonala, KepMasolasUtvonalStr);
												}
											}
										}
									} else {
										KepMasolasUtvonalStr = OtherDatas.KepUtvonala;
									}
								
					                int Szam = (emi + 1);
									string OszlopNev = "kep_azon" + Szam;
								    if (Szam < 5) {
										if (FrissitesSQL != "") FrissitesSQL += ", ";
										if (KepMasolasUtvonalStr != "") {
											FrissitesSQL += OszlopNev + " = ?";
											KepAdatok.Add(KepMasolasUtvonalStr);
										}
									}
									OtherDatas.KepUtvonala = ""; 
								} else { // Ha nem volt mit megjeleniteni akkor üres legyen
									int Szam = (emi + 1);
									string OszlopNev = "kep_azon" + Szam;
								
									if (Szam < 5) {
										if (FrissitesSQL != "") FrissitesSQL += ", ";
										FrissitesSQL += OszlopNev + " = \"\"";
									}
								}
								KepMasolasUtvonalStr = files.files.KepMasolasaUtvonalra;
					   		}

							// The column order differs from the INSERT (PG and CreatedDate come
							// before szereplok); the parameters below follow this order, with the
							// picture paths and then the row key last.
							OleDbCommand FrissitesFilmSQL = new OleDbCommand ("UPDATE VHS_filmek SET cim = ?, eredeti_cim = ?, nyelv = ?, felirat = ?, hossz = ?, VHS_kod = ?, kezdes_a_szalagon = ?, stilus = ?, tortenet = ?, kolcson = ?, tulaj = ?, hely_azon = ?, iro = ?, rendezte = ?, PG = ?, CreatedDate = ?, szereplok = ?, " + FrissitesSQL + " WHERE tabla_sora = ?");
							FrissitesFilmSQL.Connection = Felvitel;				
							ParameterHozzaadasa(FrissitesFilmSQL, cmbBxVHSCim.Text);
							ParameterHozzaadasa(FrissitesFilmSQL, cmbBxVHSEredetiCim.Text);
							ParameterHozzaadasa(FrissitesFilmSQL, cmbBxVHSNyelv.Text);
							ParameterHozzaadasa(FrissitesFilmSQL, FeliratStr);
							ParameterHozzaadasa(FrissitesFilmSQL, mtStr);
							ParameterHozzaadasa(FrissitesFilmSQL, cmbBxVHSKazettaSzama.Text);
							ParameterHozzaadasa(FrissitesFilmSQL, IdoVagyHossz);
							ParameterHozzaadasa(FrissitesFilmSQL, StilusStr);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.Leiras);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.Kolcson);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.Tulaj);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.TaroltHely);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.Iro);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.Rendezo);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.AgeLimit);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.PublishedDate);
							ParameterHozzaadasa(FrissitesFilmSQL, OtherDatas.Szereplok);
							foreach (string KepAdat in KepAdatok) ParameterHozzaadasa(FrissitesFilmSQL, KepAdat);
							ParameterHozzaadasa(FrissitesFilmSQL, SzerkeszteshezAdatok[23]);
							FrissitesFilmSQL.ExecuteNonQuery();

						}
					} catch (Exception errorok){
						// Reported the same way as for programs; on failure the form is not
						// cleared, so the entries can be corrected and saved again.
						MessageBox.Show(	Listazo.lang.nyelvt[141]+", " + 
						                		Listazo.lang.nyelvt[176] + ": " + 
						                		errorok, 
						                		Listazo.lang.nyelvt[152]);
						NincsHianyzoAdat = false;
					}
				} 
				else MessageBox.Show(Listazo.lang.nyelvt[158] + ": " + HianyzoAdatok, 
				                     Listazo.lang.nyelvt[158] + "!");
		}	
	}
}
