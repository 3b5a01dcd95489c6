/*
 * Holds the program's shared state in public static fields of one class, plus the routines that
 * save and load that state. ReadSettings reads each value from a Settings.ini file through IniFile
 * and writes the current default back for any missing key, then passes on to ReadTheme;
 * SaveSettings and WriteTheme write the same keys out. IniFile and UpdateFile keep their target
 * path in a static field that their constructors set, so each routine builds one before calling
 * the static read and write methods, and helpers such as WriteLangsInfo rely on the path their
 * caller set. Other routines create a new database file by copying a template, compact a database
 * through JRO's JetEngine, write and read version entries of an update file, and check user-typed
 * paths, returning a message number. Because everything is static, a value read in one call stays
 * visible to every later caller.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using JRO;

namespace files
{
    /// <summary>
    /// All members shown are static, so callers reach them as files.Name, and the settings routines
    /// below both read and overwrite them in place.
    /// </summary>
    public class files
    {
        #region var
        
        public static bool SettingsOKClick = false;

        /// <summary>
        /// Default language name. ReadSettings replaces it with the LangFile key when that key is
        /// present, and otherwise writes this default into the file; SaveSettings always writes it
        /// back.
        /// </summary>
        public static string nyelvezet = "HU_magyar";  //a kezdeti nyelvezet, és a válaszott nyelv
        /// <summary>
        /// A caller sets this before calling nyilvantartasFajlLetrehozas to let an existing target
        /// file be deleted; that method resets it to false once the template copy has succeeded.
        /// </summary>
        public static bool torolheto = false;   //ez nem felhasználó által használt, csak nullázó változó
        /// <summary>
        /// nyilvantartasFajlLetrehozas sets this to true after a successful template copy; nothing
        /// in this class clears it again.
        /// </summary>
        public static bool letrehozva = false;  //ez nem felhasználó által használt, csak nullázó változó

        /// <summary>
        /// a kiválaszott vagy a beállításokknál rögzített és csak az elnevezéssel ellátott HMDL fájlnév
        /// </summary>
        public static string UtoljaraMegnyitott = "";

        /// <summary>
        /// a fájl megnyitásánál a teljes fájlutat és fájlnevet tartalmazza
        /// ez a változás tartalmaz bármilyen utat, akár a User könyvtárát is, vagy bárhova máshova
        /// tehát akár a UtoljaraMegnyitott fájlt is meg lehet vele nyitni
        /// </summary>
        public static string Megnyitando = "";

        public static bool ImportFile = false;

        /// <summary>
        /// ez a fájl azt tartalmazza hogy milyen connectionstring lesz
        /// </summary>
        public static string DBadatok = "Provider = Microsoft.Jet.OLEDB.4.0; Data Source = ";

        /// <summary>
        /// ide kell rögzíteni az aktuális PROGRAM könyvtárát, nem a user könyvtár
        /// </summary>
        public static string aktualisKonyvtar = "";

        /// <summary>
        /// a könyvtár és a fájlnév közötti elválasztó a fájlutakban
        /// </summary>
        public static string formatumSplitter = "\\";

        /// <summary>
        /// itt lehet engedélyezni vagy tiltani hogy ne kérdezze meghogy szeretnéd a régi verziót konvertálni
        /// a nem konvertálás azt jelenti, hogy "nem" jó az adatbázis, és nem fog menni a program
        /// </summary>
        public static bool MegnyitasiKonvertalas = false;

        // A lekérdezések ezen sorszám mentén lesznek végrehajtva
        /// <summary>
        /// Azt adja vissza hogy melyik lapon vagyunk bent
        /// 0 == Zenék
        /// 1 == Válogatasok
        /// 2 == DVD filmek
        /// 3 == DivX filmek
        /// 4 == BD filmek
        /// 5 == 4k filmek
        /// 6 == Felnott DVD filmek
        /// 7 == Felnott DiVX filmek
        /// 8 == Felnott BD filmek
        /// 9 == Felnott 4K filmek
        /// 10 == DvD Sorozatok
        /// 11 == DivX sorozatok
        /// 12 == BD Sorozatok
        /// 13 == 4k Sorozatok
        /// 14 == Games
        /// 15 == Programok
        /// 16 == VHS filmek
        /// 17 == Könyvek
        /// 18 == Ebook-ok
        /// 19 == Bakelit lemezek
        /// 20 == Digitális zene
        /// </summary>
        public static int AktivLap = 0;

        /// <summary>
        /// automatikus frissités szükséges-e elindításkor
        /// </summary>
        public static bool AutoUpdate = false;

        /// <summary>
        /// a frissítést a szerkesztő csak végleges verzióra küldi-e csak el a felhasználóknak
        /// ha nem, akkor hozhatnak olyan verziót ami párhuzamosan lesz a programmal
        /// </summary>
        public static bool VeglegesVerzio = true;

        /// <summary>
        /// azt érdemes engedélyezni hogyha sok adatot visz be egymás után a felhasználó
        /// </summary>
        public static bool FelvitelAzonosFulon = true;

        /// <summary>
        /// ez akkor a igaz ha a combox feltöltő buttonra katt
        /// </summary>
        public static bool comboBoxUjFeltoltes = true;

        /// <summary>
        /// ez akkor igaz, ha a combo feltöltő buttonra katt
        /// </summary>
        public static bool comboBoxSzerkesztesFeltoltes = true;

        /// <summary>
        /// igaz akkor tölt be, ha engedélyezve van a splashscreen megjelenítése
        /// </summary>
        public static bool SplashScreenShow = true;

        /// <summary>
        /// ha nincs az adatbázisban adat akkor hamis, ez akkor is hamis lesz
        /// ha csak olyan számú sor van kiválosztva ami nem létezik az adatbázisban
        /// </summary>
        public static bool SzerkeszteshezVanAdat = true;

        /// <summary>
        /// ha ez igaz, akkor rákattintott uj adat hozzáadására
        /// </summary>
        public static bool UjAdatKlikk = false;

        /// <summary>
        /// a hmdl fájl verziója, ehhez képest lehet frissiteni
        /// </summary>
        public static int HMDLFajlVerzio = 0;

        /// <summary>
        /// a táblába beírandó értékek
        /// </summary>
        public static string[] TablabaBeirando = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

        /// <summary>
        /// Az elérhető nyelvek legnagyobb száma
        /// </summary>
        public static int ElerhetoNyelvekMaxSzama = 100;

        /// <summary>
        /// Az elérhető nyelvek nevei
        /// </summary>
        public static string[] ElerhetoNyelvek = new string[ElerhetoNyelvekMaxSzama];

        /// <summary>
        /// Az elérhető nyelvek verziói
        /// </summary>
        public static string[] ElerhetoNyelvekVerzio = new string[ElerhetoNyelvekMaxSzama];

        public static int nyelvekMaxSzama = 0;

        /// <summary>
        /// ezek csak kezdeti értékek, hogy az update file-t kitudja tölteni
        /// </summary>
        public static string AboutVerzio = "";
        /// <summary>
        /// Written as-is as the Convert key of the Files section by WriteUpdateFileInfo, like
        /// LangVerzio, ListazoVerzio, UpVerzio and MediaInfoVerzio under their own keys.
        /// </summary>
        public static string ConvVerzio = "";
        /// <summary>
        /// WriteUpdateFileInfo does not write FilesVerzio; the Files key there takes the result of
        /// verzio() instead.
        /// </summary>
        public static string FilesVerzio = "";
        public static string LangVerzio = "";
        public static string ListazoVerzio = "";
        public static string UpVerzio = "";
        /// <summary>
        /// Written verbatim as the Update key of the update file; unlike the version strings next
        /// to it, it starts non-empty.
        /// </summary>
        public static string UpdateFajlVerzio = "211";
        public static string MediaInfoVerzio = "";
        
        /// <summary>
        /// Gets the value read by ReadUpdateFileInfo when that value parses as an int; otherwise it
        /// keeps its earlier value and StringUpdateVerzio receives the text.
        /// </summary>
        public static int UpdateVerzio = 0;

        /// <summary>
        /// ha a kiolvasott érték nem szám, akkor a tenyleges értékét adja vissza a változónak
        /// </summary>
        public static string StringUpdateVerzio = "";

        //itt tudjuk elrögzíteni hogy ki volt a fordító, és hova kell adja visszajelzést
        public static string Forditotta = "";
        public static string ForditoEmailCime = "";

        /// <summary>
        /// ezzel adott beállítással tudjuk beállítani hogy a képek útvonala tárolt-e vagy másolja ki, és másolás esetén hova
        /// </summary>
        public static bool KepUtvonalTarolasa = true;

        /// <summary>
        /// milyen utvonalra kell bekerüljön a kép
        /// </summary>
        public static string KepMasolasaUtvonalra = "";

        #endregion

        #region internet

        /// <summary>
        /// Saved as the IMDBAfterMediaInfo key of the UserSettings section; a stored value that
        /// bool.Parse rejects sends ReadSettings into its fallback save.
        /// </summary>
        public static bool IMDBAfterMediaInfo = true;

        #endregion

        #region Ablak méret és elhelyezkedés
        /// <summary>
        /// Main window position and size, saved in the Interface section as StartPositionX,
        /// StartPositionY, WindowWith and WindowHeight; a stored value that is not numeric makes
        /// int.Parse throw in ReadSettings.
        /// </summary>
        public static int MWPX = 0;
        public static int MWPY = 0;
        public static int MWWidth = 0;
        public static int MWHeight = 0;
        /// <summary>
        /// Kept as raw text rather than a bool, so ReadSettings copies whatever the Interface
        /// FullScreen key holds without parsing it.
        /// </summary>
        public static string FullScreen = "";
        #endregion

        #region Törlendők a képben

        /// <summary>
        /// Saved as the DeletePicNeed key of UserSettings and parsed with bool.Parse on reading.
        /// </summary>
        public static bool DeletePicNeed = false;

        public static string[] Torlendo = new string[] { "", "", "", "", "" };

        #endregion

        /// <summary>
        /// a lekérdezések a képek törlésére
        /// </summary>
        public static string[] Lekerdezesek = new string[]{

                    "SELECT zene_EloadoAlbum_szamok_primaryKey as tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM zene_EloadoAlbum", //0

                    "SELECT tabla_sora, kep_azon1 FROM zene_Valogatasok",   //1

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM dvd_filmek",    //2

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM divx_filmek",   //3

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM BD_filmek", //4

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM UHD_filmek", //5

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM FelnottDVDfilmek", //6

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM FelnottDivXFilmek", //7

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM FelnottBDfilmek", //8

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM Felnott_UHD_filmek", //9

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM dvd_sorozatok", //10

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM divx_sorozatok", //11

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM BD_sorozatok", //12

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM UHD_sorozatok", //13

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM games", //14

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM progs", //15

                    "SELECT tabla_sora, kep_azon1, kep_azon2, kep_azon3, kep_azon4 FROM VHS_filmek", //16

                    "SELECT tabla_sora, kep_azon1, kep_azon2 FROM konyv", //17

                    "SELECT tabla_sora, kep_azon1, kep_azon2 FROM Ebooks", //18

                    "SELECT tabla_sora, kep_azon1, kep_azon2 FROM bakelit" //19
                };

        #region Albumbeli oszlopok elrejtése

        /// <summary>
        /// One flag per row of AlbumOszlopKivalasztvaNev, which also has seven rows, so index i in
        /// both refers to the same column name.
        /// </summary>
        public static bool[] AlbumOszlopKivalasztva = new bool[] { true, true, true, true, true, true, true };

        public static string[,] AlbumOszlopKivalasztvaNev = new string[,]{
            {"eloado",""},
            {"album",""},
            {"lossless",""},
            {"diszk_kod",""},
            {"hely_azon",""},
            {"tulaj",""},
            {"kolcson",""}};

        public static bool[] AlbumSzamokOszlopKivalasztva = new bool[] { true, true, true, true, true, true, true };

        /// <summary>
        /// Each row holds a column name and an initially empty second entry; only the first entry
        /// is filled here.
        /// </summary>
        public static string[,] AlbumSzamokOszlopKivalasztvaNev = new string[,]{
            {"szam_cime", ""},
            {"szam_hossza",""},
            {"meret",""},
            {"bitrata",""},
            {"stilus",""}};

        #endregion

        /// <summary>
        /// Ebbe a változóba tárolja el a system betűtipusat
        /// </summary>
        public static System.Drawing.Font font = System.Drawing.SystemFonts.DefaultFont;

        /// <summary>
        /// Starts empty; WriteThemesInfo walks this array and numbers only the entries that are
        /// neither empty nor null.
        /// </summary>
        public static string[] Themes = new string[0];

        #region theme

        /// <summary>
        /// Itt tároljuk a témák adatatit
        /// </summary>
        public static string ThemeName = "";
        /// <summary>
        /// WriteThemeHeader stores ThemeOwner as the Creator key and ThemeEmail as the Email key of
        /// the Header section, next to ThemeName.
        /// </summary>
        public static string ThemeOwner = "";
        public static string ThemeEmail = "";
        /// <summary>
        /// Live colour values, kept as strings. WriteTheme writes these fields, while ReadTheme
        /// copies into them from the temp fields only when called with DefaultRead true.
        /// </summary>
        public static string WinBackColor = "";
        public static string WinForeColor = "";
        public static string ButtonBackColor = "";
        public static string ButtonForeColor = "";
        public static string ListBackColor = "";
        public static string ListForeColor = "";
        public static string CategoryBackColor = "";
        public static string CategoryForeColor = "";
        public static string ListRowBackColor = "";
        public static string MenuBackColor = "";
        public static string MenuForeColor = "";
        public static string ComboBxBackColor = "";
        public static string ComboBxForeColor = "";
        public static string TextBxBackColor = "";
        public static string TextBxForeColor = "";
        public static string ListBxBackColor = "";
        public static string ListBxForeColor = "";

        /// <summary>
        /// Staging copies that ReadTheme fills from the Theme section. With DefaultRead false they
        /// keep the values read, so a caller can inspect a theme without applying it; with
        /// DefaultRead true they are copied to the live fields and then cleared to empty.
        /// </summary>
        public static string tempWinBackColor = "";
        public static string tempWinForeColor = "";
        public static string tempButtonBackColor = "";
        public static string tempButtonForeColor = "";
        public static string tempListBackColor = "";
        public static string tempListForeColor = "";
        public static string tempCategoryBackColor = "";
        public static string tempCategoryForeColor = "";
        public static string tempListRowBackColor = "";
        public static string tempMenuBackColor = "";
        public static string tempMenuForeColor = "";
        public static string tempComboBxBackColor = "";
        public static string tempComboBxForeColor = "";
        public static string tempTextBxBackColor = "";
        public static string tempTextBxForeColor = "";
        public static string tempListBxBackColor = "";
        public static string tempListBxForeColor = "";
        /// <summary>
        /// Unlike the other colours, ErrorColor starts non-empty, so a fresh Theme section gets
        /// this numeric string written for it.
        /// </summary>
        public static string ErrorColor = "-65536";
        /// <summary>
        /// Starts equal to ErrorColor. ReadTheme replaces it only when the key is present, and
        /// clears it to empty after applying with DefaultRead true.
        /// </summary>
        public static string tempErrorColor = "-65536";

        #endregion
        public static string verzio()
        {
            Version verz = Assembly.GetExecutingAssembly().GetName().Version;
            return verz.Revision.ToString();
        }
        #region A program adatatit olvassa be és frissiti is
        /// <summary>
        /// A program adatait olvassa be a settings fájlból
        /// </summary>
        public static void ReadSettings(string Utvonal, bool DefaultRead)
        {
            // An empty path means the default Settings.ini in aktualisKonyvtar, so
            // aktualisKonyvtar must already be set; if it is empty, the path becomes
            // "\Settings.ini".
            if (Utvonal == "")
                Utvonal = files.aktualisKonyvtar + "\\Settings.ini";
            // Any exception in the reads below, usually bool.Parse or int.Parse on a malformed
            // value, stops the rest of the reading, including the theme, and the catch rewrites
            // the whole file from the current fields.
            try
            {
                string Value = "";
                // Building an IniFile only stores Utvonal in its static path field, which the
                // static IniReadValue and IniWriteValue calls below use; the instance itself is
                // not needed afterwards.
                var iniFile = new IniFile(Utvonal);
                // Each block follows one pattern. A non-empty value replaces the field. An empty
                // one, which IniReadValue returns for a missing key or file, writes the current
                // field back so the file fills up with defaults; for example, a fresh file with no
                // LangFile key gets LangFile=HU_magyar written.
                Value = IniFile.IniReadValue("Settings", "LangFile");
                if (Value != "")
                    nyelvezet = Value;
                else
                    IniFile.IniWriteValue("Settings", "LangFile", nyelvezet);

                Value = "";
                Value = IniFile.IniReadValue("Settings", "LastFile");
                if (Value != "")
                    UtoljaraMegnyitott = Value;
                else
                    IniFile.IniWriteValue("Settings", "LastFile", UtoljaraMegnyitott);

                Value = "";
                Value = IniFile.IniReadValue("Settings", "ConnectionType");
                // The connection-string prefix is saved too, so a stored ConnectionType replaces
                // the default prefix that CompactFile later joins to file paths.
                if (Value != "")
                    files.DBadatok = Value;
                else
                    IniFile.IniWriteValue("Settings", "ConnectionType", files.DBadatok);
                
                Value = "";
                Value = IniFile.IniReadValue("Settings", "ShowSplashScreen");
                // bool.Parse accepts True or False in any letter case; any other text throws and
                // ends in the catch below.
                if (Value != "")
                    files.SplashScreenShow = bool.Parse(Value);
                else
                    IniFile.IniWriteValue("Settings", "ShowSplashScreen", files.SplashScreenShow.ToString());

                Value = "";
                Value = IniFile.IniReadValue("UserSettings", "LastTab");
                // LastTab is read into AktivLap as an int with no range check against the tab
                // numbers.
                if (Value != "")
                    files.AktivLap = int.Parse(Value);
                else
                    IniFile.IniWriteValue("UserSettings", "LastTab", files.AktivLap.ToString());

                Value = "";
                Value = IniFile.IniReadValue("UserSettings", "AutoUpdate");
                if (Value != "")
                    files.AutoUpdate = bool.Parse(Value);
                else
                    IniFile.IniWriteValue("UserSettings", "AutoUpdate", files.AutoUpdate.ToString());

                Value = "";
                Value = IniFile.IniReadValue("UserSettings", "VersionType");
                if (Value != "")
                    files.VeglegesVerzio = bool.Parse(Value);
                else
                    IniFile.IniWriteValue("UserSettings", "VersionType", files.VeglegesVerzio.ToString());

                Value = "";
                Value = IniFile.IniReadValue("UserSettings", "RecSameTab");
                if (Value != "")
                    files.FelvitelAzonosFulon = bool.Parse(Value);
                else
                    IniFile.IniWriteValue("UserSettings", "RecSameTab", files.FelvitelAzonosFulon.ToString());
                
                Value = "";
                Value = IniFile.IniReadValue("UserSettings", "CmbxNew");
                if (Value != "")
                    files.comboBoxUjFeltoltes = bool.Parse(Value);
                else
                    IniFile.IniWriteValue("UserSettings", "CmbxNew", files.comboBoxUjFeltoltes.ToString());

                Value = "";
                Value = IniFile.IniReadValue("UserSettings", "CmbxEdit");
                if (Value != "")
                    files.comboBoxSzerkesztesFeltoltes = bool.Parse(Value);
                else
                    IniFile.IniWriteValue("UserSettings", "CmbxEdit", files.comboBoxSzerkesztesFeltoltes.ToString());


                Value = "";
                Value = IniFile.IniReadValue("UserSettings", "KepUtvonalTarolasa");
                if (Value != "")
                    files.KepUtvonalTarolasa = bool.Parse(Value);
                else
                    IniFile.IniWriteValue("UserSettings", "KepUtvonalTarolasa", files.KepUtvonalTarolasa.ToString());


                Value = "";
                Value = IniFile.IniReadValue("UserSettings", "KepMasolasaUtvonalra");
                if (Value != "")
                    files.KepMasolasaUtvonalra = Value;
                else
                    IniFile.IniWriteValue("UserSettings", "KepMasolasaUtvonalra", files.KepMasolasaUtvonalra);


                Value = "";
                Value = IniFile.IniReadValue("UserSettings", "DeletePicNeed");
                if (Value != "")
                    files.DeletePicNeed = bool.Parse(Value);
                else
                    IniFile.IniWriteValue("UserSettings", "DeletePicNeed", files.DeletePicNeed.ToString());

                Value = "";
                Value = IniFile.IniReadValue("Interface", "StartPositionX");
                if (Value != "")
                    files.MWPX = int.Parse(Value);
                else
                    IniFile.IniWriteValue("Interface", "StartPositionX", files.MWPX.ToString());

                Value = "";
                Value = IniFile.IniReadValue("Interface", "StartPositionY");
                if (Value != "")
                    files.MWPY = int.Parse(Value);
                else
                    IniFile.IniWriteValue("Interface", "StartPositionY", files.MWPY.ToString());

                Value = "";
                Value = IniFile.IniReadValue("Interface", "WindowWith");
                if (Value != "")
                    files.MWWidth = int.Parse(Value);
                else
                    IniFile.IniWriteValue("Interface", "WindowWith", files.MWWidth.ToString());

                Value = "";
                Value = IniFile.IniReadValue("Interface", "WindowHeight");
                if (Value != "")
                    files.MWHeight = int.Parse(Value);
                else
                    IniFile.IniWriteValue("Interface", "WindowHeight", files.MWHeight.ToString());

                Value = "";
                Value = IniFile.IniReadValue("Interface", "FullScreen");
                if (Value != "")
                    files.FullScreen = Value;
                else
                    IniFile.IniWriteValue("Interface", "FullScreen", files.FullScreen);

                Value = "";
                Value = IniFile.IniReadValue("UserSettings", "IMDBAfterMediaInfo");
                if (Value != "")
                    files.IMDBAfterMediaInfo = bool.Parse(Value);
                else
                    IniFile.IniWriteValue("UserSettings", "IMDBAfterMediaInfo", files.IMDBAfterMediaInfo.ToString());

                // The theme is read from the same file. Its success flag is not used here, and
                // DefaultRead decides whether the colours read are applied at once.
                bool rt = ReadTheme(Utvonal, DefaultRead);
            }
            catch
            {
                // Fallback: rewrites every settings and theme key from the current field values,
                // keeping whatever was parsed before the failure and the defaults for the rest.
                SaveSettings(Utvonal);
            }
        }

        /// <summary>
        /// Ezt a függvényt hívjuk meg ahhoz hogy a theme beolvasásra kerüljön
        /// </summary>
        /// <param name="utvonal">a beolvasandó fájl útvonala</param>
        /// <param name="DefaultRead">ha igaz, a beolvasott színek azonnal érvénybe lépnek</param>
        /// <returns>sikeres volt-e a beolvasás</returns>
        public static bool ReadTheme(string utvonal, bool DefaultRead)
        {
            string Value = "";
            try
            {
                // Points IniFile's shared static path at utvonal, so this method works on any
                // theme file, not only Settings.ini.
                var iniFile = new IniFile(utvonal);

                Value = "";
                // Present keys go only into the temp fields. Missing keys write the live value
                // back to the file, and the temp field keeps whatever it held before.
                Value = IniFile.IniReadValue("Theme", "WinBackColor");
                if (Value != "")
                    tempWinBackColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "WinBackColor", WinBackColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "WinForeColor");
                if (Value != "")
                    tempWinForeColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "WinForeColor", WinForeColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "ButtonBackColor");
                if (Value != "")
                    tempButtonBackColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "ButtonBackColor", ButtonBackColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "ButtonForeColor");
                if (Value != "")
                    tempButtonForeColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "ButtonForeColor", ButtonForeColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "ListBackColor");
                if (Value != "")
                    tempListBackColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "ListBackColor", ListBackColor);

                Value = "";
                // ListRowBackColor differs from the other keys here: when it is missing, nothing
                // is written back to the file.
                Value = IniFile.IniReadValue("Theme", "ListRowBackColor");
                if (Value != "")
                    tempListRowBackColor = Value;

                Value = "";
                Value = IniFile.IniReadValue("Theme", "ListForeColor");
                if (Value != "")
                    tempListForeColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "ListForeColor", ListForeColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "CategoryBackColor");
                if (Value != "")
                    tempCategoryBackColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "CategoryBackColor", CategoryBackColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "CategoryForeColor");
                if (Value != "")
                    tempCategoryForeColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "CategoryForeColor", CategoryForeColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "MenuBackColor");
                if (Value != "")
                    tempMenuBackColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "MenuBackColor", MenuBackColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "MenuForeColor");
                if (Value != "")
                    tempMenuForeColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "MenuForeColor", MenuForeColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "ComboBxBackColor");
                if (Value != "")
                    tempComboBxBackColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "ComboBxBackColor", ComboBxBackColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "ComboBxForeColor");
                if (Value != "")
                    tempComboBxForeColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "ComboBxForeColor", ComboBxForeColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "TextBxBackColor");
                if (Value != "")
                    tempTextBxBackColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "TextBxBackColor", TextBxBackColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "TextBxForeColor");
                if (Value != "")
                    tempTextBxForeColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "TextBxForeColor", TextBxForeColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "ListBxBackColor");
                if (Value != "")
                    tempListBxBackColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "ListBxBackColor", ListBxBackColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "ListBxForeColor");
                if (Value != "")
                    tempListBxForeColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "ListBxForeColor", ListBxForeColor);

                Value = "";
                Value = IniFile.IniReadValue("Theme", "ErrorColor");
                if (Value != "")
                    tempErrorColor = Value;
                else
                    IniFile.IniWriteValue("Theme", "ErrorColor", ErrorColor);

                // With DefaultRead true, the staged colours become live, including any temp field
                // still empty because its key was missing; for example, on a first read of a file
                // without MenuBackColor, tempMenuBackColor is still "" and MenuBackColor becomes
                // "".
                if (DefaultRead)
                {
                    WinBackColor = tempWinBackColor;
                    WinForeColor = tempWinForeColor;
                    ButtonBackColor = tempButtonBackColor;
                    ButtonForeColor = tempButtonForeColor;
                    ListBackColor = tempListBackColor;
                    ListRowBackColor = tempListRowBackColor;
                    ListForeColor = tempListForeColor;
                    CategoryBackColor = tempCategoryBackColor;
                    CategoryForeColor = tempCategoryForeColor;
                    MenuBackColor = tempMenuBackColor;
                    MenuForeColor = tempMenuForeColor;
                    ComboBxBackColor = tempComboBxBackColor;
                    ComboBxForeColor = tempComboBxForeColor;
                    ListBxBackColor = tempListBxBackColor;
                    ListBxForeColor = tempListBxForeColor;
                    TextBxBackColor = tempTextBxBackColor;
                    TextBxForeColor = tempTextBxForeColor;
                    ErrorColor = tempErrorColor;

                    // Clearing the staging fields afterwards means a later ReadTheme starts from
                    // empty temp values, except where its keys are present.
                    tempWinBackColor = "";
                    tempWinForeColor = "";
                    tempButtonBackColor = "";
                    tempButtonForeColor = "";
                    tempListBackColor = "";
                    tempListForeColor = "";
                    tempCategoryBackColor = "";
                    tempCategoryForeColor = "";
                    tempListRowBackColor = "";
                    tempMenuBackColor = "";
                    tempMenuForeColor = "";
                    tempComboBxBackColor = "";
                    tempComboBxForeColor = "";
                    tempTextBxBackColor = "";
                    tempTextBxForeColor = "";
                    tempListBxBackColor = "";
                    tempListBxForeColor = "";
                    tempErrorColor = "";
                }
                else
                { }

                // True only means no exception was thrown; missing keys do not make the result
                // false.
                return true;
            }
            catch
            {
                // Fields already assigned before the failure keep their new values; the failure
                // shows only in the return value.
                return false;
            }
        }

        /// <summary>
        /// A program adatait írja ki a settings fájlba
        /// </summary>
        public static void SaveSettings(string utvonal)
        {
            try
            {
                // Same default location as ReadSettings, so an empty path saves to
                // aktualisKonyvtar\Settings.ini.
                if (utvonal == "")
                    utvonal = files.aktualisKonyvtar + "\\Settings.ini";
                // Sets IniFile's shared path; every write below runs unconditionally and
                // overwrites existing keys.
                var iniFile = new IniFile(utvonal);
                IniFile.IniWriteValue("Settings", "LangFile", files.nyelvezet);
                IniFile.IniWriteValue("Settings", "LastFile", files.UtoljaraMegnyitott);
                IniFile.IniWriteValue("Settings", "ConnectionType", files.DBadatok);
                IniFile.IniWriteValue("Settings", "ShowSplashScreen", files.SplashScreenShow.ToString());

                IniFile.IniWriteValue("Interface", "StartPositionX", files.MWPX.ToString());
                IniFile.IniWriteValue("Interface", "StartPositionY", files.MWPY.ToString());
                IniFile.IniWriteValue("Interface", "WindowWith", files.MWWidth.ToString());
                IniFile.IniWriteValue("Interface", "WindowHeight", files.MWHeight.ToString());
                IniFile.IniWriteValue("Interface", "FullScreen", files.FullScreen);

                IniFile.IniWriteValue("UserSettings", "LastTab", files.AktivLap.ToString());
                IniFile.IniWriteValue("UserSettings", "AutoUpdate", files.AutoUpdate.ToString());
                IniFile.IniWriteValue("UserSettings", "VersionType", files.VeglegesVerzio.ToString());
                IniFile.IniWriteValue("UserSettings", "RecSameTab", files.FelvitelAzonosFulon.ToString());
                
                IniFile.IniWriteValue("UserSettings", "CmbxNew", files.comboBoxUjFeltoltes.ToString());
                IniFile.IniWriteValue("UserSettings", "CmbxEdit", files.comboBoxSzerkesztesFeltoltes.ToString());

                IniFile.IniWriteValue("UserSettings", "KepUtvonalTarolasa", files.KepUtvonalTarolasa.ToString());
                IniFile.IniWriteValue("UserSettings", "KepMasolasaUtvonalra", files.KepMasolasaUtvonalra);

                IniFile.IniWriteValue("UserSettings", "DeletePicNeed", files.DeletePicNeed.ToString());
                IniFile.IniWriteValue("UserSettings", "IMDBAfterMediaInfo", files.IMDBAfterMediaInfo.ToString());


                // Theme colours follow in the same file. WriteTheme writes the live fields, not
                // the temp ones, and its result is ignored here.
                bool rt = WriteTheme(utvonal);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user in a message box with the full exception text
                // rather than being rethrown, so callers carry on as if the save had finished.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// A téma színeit írja ki a megadott fájlba
        /// </summary>
        public static bool WriteTheme(string utvonal)
        {
            try
            {
                var iniFile = new IniFile(utvonal);
                // Writes all eighteen live colour keys of the Theme section. Empty fields become
                // keys with empty values, which ReadTheme later treats as missing.
                IniFile.IniWriteValue("Theme", "WinBackColor", WinBackColor);
                IniFile.IniWriteValue("Theme", "WinForeColor", WinForeColor);
                IniFile.IniWriteValue("Theme", "ButtonBackColor", ButtonBackColor);
                IniFile.IniWriteValue("Theme", "ButtonForeColor", ButtonForeColor);
                IniFile.IniWriteValue("Theme", "ListBackColor", ListBackColor);
                IniFile.IniWriteValue("Theme", "ListRowBackColor", ListRowBackColor);
                IniFile.IniWriteValue("Theme", "ListForeColor", ListForeColor);
                IniFile.IniWriteValue("Theme", "CategoryBackColor", CategoryBackColor);
                IniFile.IniWriteValue("Theme", "CategoryForeColor", CategoryForeColor);
                IniFile.IniWriteValue("Theme", "MenuBackColor", MenuBackColor);
                IniFile.IniWriteValue("Theme", "MenuForeColor", MenuForeColor);
                IniFile.IniWriteValue("Theme", "ComboBxBackColor", ComboBxBackColor);
                IniFile.IniWriteValue("Theme", "ComboBxForeColor", ComboBxForeColor);
                IniFile.IniWriteValue("Theme", "TextBxBackColor", TextBxBackColor);
                IniFile.IniWriteValue("Theme", "TextBxForeColor", TextBxForeColor);
                IniFile.IniWriteValue("Theme", "ListBxBackColor", ListBxBackColor);
                IniFile.IniWriteValue("Theme", "ListBxForeColor", ListBxForeColor);
                IniFile.IniWriteValue("Theme", "ErrorColor", ErrorColor);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes a theme file: the Header section with ThemeName, Creator and Email first, then
        /// the colours through WriteTheme, returning WriteTheme's result.
        /// </summary>
        public static bool WriteThemeHeader(string utvonal)
        {
            bool rt = false;
            try
            {
                var iniFile = new IniFile(utvonal);
                IniFile.IniWriteValue("Header", "ThemeName", ThemeName);
                IniFile.IniWriteValue("Header", "Creator", ThemeOwner);
                IniFile.IniWriteValue("Header", "Email", ThemeEmail);

                // WriteTheme builds a new IniFile with the same path, so the shared static path
                // stays pointed at this file.
                rt = WriteTheme(utvonal);

                if (rt)
                    return true;
                else
                    return false;

            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region  nyilvantartas.hmdl fájl létrehozása

        /// <summary>
        /// This creates a new collection database by copying the callenex.hmdl template from the
        /// program folder to mentendo.
        /// </summary>
        public static void nyilvantartasFajlLetrehozas(string mentendo, string elkeszult)
        {
            //mentendo = uj file kimeneti helye

            if(System.IO.File.Exists(mentendo))
                if (torolheto)
                    System.IO.File.Delete(mentendo);

            // File.Copy without overwrite throws if mentendo still exists, which is the case when
            // it existed and torolheto was false; the exception then leaves torolheto and
            // letrehozva unchanged.
            System.IO.File.Copy(aktualisKonyvtar + "\\callenex.hmdl", mentendo);

            // Resetting torolheto means each later overwrite needs the flag set again before the
            // call.
            torolheto = false;
            letrehozva = true;

            // The literal "nem" suppresses the message; any other text, even an empty one, is
            // shown as the completion message.
            if (elkeszult != "nem")
                MessageBox.Show(elkeszult);
        }

        #endregion

        #region adatbázis tömörités

        /// <summary>
        /// Compacts the database at tomoritendo in place by way of a temporary new.hmdl in the
        /// program folder.
        /// </summary>
        public static void CompactFile(string tomoritendo)
        {
            var jet = new JetEngine();
            // Both arguments are connection strings made by appending a path to DBadatok, so
            // DBadatok must end with the data-source part; the destination adds an extra Jet
            // engine-type option after a semicolon.
            jet.CompactDatabase(files.DBadatok + tomoritendo, files.DBadatok + files.aktualisKonyvtar + "\\new.hmdl;Jet OLEDB:Engine Type=4");
            // The original is deleted only after CompactDatabase has returned, and the compacted
            // copy then takes over its name.
            File.Delete(tomoritendo);
            File.Move(files.aktualisKonyvtar + "\\new.hmdl", tomoritendo);
        }

        #endregion
        
        #region Fájlok tartalmának beolvasása és/vagy betöltése

        /// <summary>
        /// Writes the version numbers of the program parts into the Files section of an update file
        /// under aktualisKonyvtar\Update, then writes the language and theme lists into the same
        /// file.
        /// </summary>
        public static void WriteUpdateFileInfo(string utvonal)
        {
            string UpdateFajl = files.aktualisKonyvtar + "\\Update\\" + utvonal;
            // UpdateFile keeps its own static path, separate from IniFile's, so this leaves the
            // settings path alone; WriteLangsInfo and WriteThemesInfo(false, ...) rely on it being
            // set here.
            var updateFile = new UpdateFile(UpdateFajl);
            UpdateFile.IniWriteValue("Files", "HMDL", files.HMDLFajlVerzio.ToString());
            UpdateFile.IniWriteValue("Files", "About", AboutVerzio);
            UpdateFile.IniWriteValue("Files", "Convert", ConvVerzio);
            UpdateFile.IniWriteValue("Files", "Files", verzio());
            UpdateFile.IniWriteValue("Files", "Langs", LangVerzio);
            UpdateFile.IniWriteValue("Files", "Listazo", ListazoVerzio);
            UpdateFile.IniWriteValue("Files", "Up", UpVerzio);
            UpdateFile.IniWriteValue("Files", "Update", UpdateFajlVerzio);
            UpdateFile.IniWriteValue("Files", "MediaInfo", MediaInfoVerzio);
            // Must run after the constructor above, because WriteLangsInfo does not set a path
            // itself.
            WriteLangsInfo(utvonal);
            WriteThemesInfo(false, utvonal);
        }

        private static void WriteLangsInfo(string utvonal)
        {
            string Value = "";
            // j counts only the languages actually written, so gaps in ElerhetoNyelvek close up:
            // with entries "A", null, "B" the keys become Lang_1=A and Lang_2=B.
            int j = 1;
            for (int i = 0; i < ElerhetoNyelvek.Length; i++)
            {
                if (ElerhetoNyelvek[i] != "" && ElerhetoNyelvek[i] != null)
                {
                    Value = "Lang_" + j;
                    UpdateFile.IniWriteValue("Languages", Value, ElerhetoNyelvek[i]);
                    // Each language name also becomes a key in LanguageVersions, holding the
                    // version at the same index; a repeated name overwrites the earlier version
                    // entry.
                    UpdateFile.IniWriteValue("LanguageVersions", ElerhetoNyelvek[i], ElerhetoNyelvekVerzio[i]);
                    j++;
                }
            }
        }

        public static void WriteThemesInfo(bool savetheme, string utvonal)
        {
            string UpdateFajl = "";

            if (savetheme)
            {
                UpdateFajl = files.aktualisKonyvtar + "\\Update\\" + utvonal;
                var updateFile = new UpdateFile(UpdateFajl);
            }

            string Value = "";
            int j = 1;
            for (int i = 0; i < Themes.Length; i++)
            {
                if (Themes[i] != "" && Themes[i] != null)
                {
                    // Both branches write the same Themes_j entry; savetheme only decides whether
                    // the path was set above.
                    if (savetheme)
                    {
                        Value = "Themes_" + j;
                        UpdateFile.IniWriteValue("Themes", Value, Themes[i]);
                        j++;
                    }
                    else
                    {
                        Value = "Themes_" + j;
                        UpdateFile.IniWriteValue("Themes", Value, Themes[i]);
                        j++;
                    }
                }
            }
        }

        /// <summary>
        /// Ez a function olvassa ki a frissítési fájlból a kért értéket
        /// </summary>
        /// <param name="Hely">[Settings] esete pl</param>
        /// <param name="Kiolvasando">A program amit ki szeretnénk olvasni update fájlból</param>
        /// <param name="utvonal">A frissítési fájl útvonala</param>
        public static void ReadUpdateFileInfo(string Hely, string Kiolvasando, string utvonal)
        {
            var updateFile = new UpdateFile(utvonal);
            string Value = "";
            // Reads one key; a missing key or file gives an empty string.
            Value = UpdateFile.IniReadValue(Hely, Kiolvasando);

            try
            {
                // Numeric text goes to UpdateVerzio; anything else, including the empty string of
                // a missing key, goes to StringUpdateVerzio. For "12", UpdateVerzio becomes 12;
                // for "1.2", StringUpdateVerzio becomes "1.2". The field not assigned keeps its
                // earlier value, so callers must know which one to read.
                UpdateVerzio = int.Parse(Value);
            }
            catch
            {
                StringUpdateVerzio = Value;
            }
        }

        #endregion

        /// <summary>
        /// Ez a function ellenőrzi a teljes elérési útvonalat, illetve
        /// hogy benne van-e a fájl neve
        /// </summary>
        /// <param name="Pathcheck">A pathcheck amit checkelni kell</param>
        /// <param name="windowType">Melyik ablakból hívtak meg rá, mert ez szükséges a helyes válaszhoz, és ellenőrzéshez</param>
        /// <param name="outMessage">A kimeneti üzenet száma</param>
        /// <param name="path">A path amiben az új útvonal nevett lehet eltárolni</param>
        /// <returns></returns>
        public static bool PathCheck(string Pathcheck, string windowType, out int outMessage, out string path)
        {
            // Ez azt azt jelenti ("Alap: G:\\Kivettek\\Filmek\\asd.hmdl")'
            DirectoryInfo dir = null;
            // Returns true with outMessage 0 when the text suits windowType, and false with a
            // message number otherwise; path is filled only when the result needs a corrected
            // path, and is empty in every other case.
            string RootDiectory = "";
            try
            {
                // The DirectoryInfo rejects text its constructor refuses, such as an empty string,
                // and later supplies the root for a short path.
                dir = new DirectoryInfo(Pathcheck);
            }
            catch
            {
                path = "";
                outMessage = 261;
                return false;
            }

            // Text longer than three characters is treated as a full file path; three characters
            // or fewer as a bare drive such as "C:" or "C:\".
            if (Pathcheck.Length > 3)
            {
                string Fajlneve = System.IO.Path.GetFileName(Pathcheck);
                //Megkapjuk a .hmdl nélküli fájl nevet ("asd")
                string noextfajle = System.IO.Path.GetFileNameWithoutExtension(Pathcheck);
                //Megkapjuk a teljes útvonalat a fájlal együtt ("G:\\Kivettek\\Filmek\\asd.hmdl")
                string teljeslelke = System.IO.Path.GetFullPath(Pathcheck);
                //Megkapjuk a fájl útvonalát ("G:\\Kivettek\\Filmek")
                string elereutvonal = System.IO.Path.GetDirectoryName(Pathcheck);
                //Megkapjuk a fájl kiterjesztését (".hmdl")
                string kiterjesztes = System.IO.Path.GetExtension(Pathcheck);

                // Rebuilds the path from its directory, name and extension. For
                // "G:\Kivettek\Filmek\asd.hmdl" the result equals the full path, while a relative
                // path such as "Filmek\asd.hmdl" differs, because GetFullPath puts the current
                // directory in front.
                string teljesNev = elereutvonal + "\\" + noextfajle + kiterjesztes;

                // For the picture setting only a folder is wanted: a path ending in a separator,
                // whose file name is empty, passes, and any path with a file name fails with 300.
                if (windowType == "SettingsPicture")
                {
                    if (Fajlneve == "")
                    {
                        path = "";
                        outMessage = 0;
                        return true;
                    }
                    else
                    {
                        path = "";
                        outMessage = 300;
                        return false;
                    }
                }
                else
                {
                    // An empty file name here means the text ends in a separator. Each known
                    // window gets its own message number, and an unknown windowType falls through
                    // to the final false with 0.
                    if (Fajlneve == "")
                    {
                        if (windowType == "export")
                        {
                            path = "";
                            outMessage = 231;    //nem megadva a fájl neve
                            return false;
                        }
                        else if (windowType == "txtBxExpImpUtvonal")
                        {
                            path = "";
                            outMessage = 232;    //nem megadva a fájl neve
                            return false;
                        }
                        else if (windowType == "txtBxImpFajlHelye")
                        {
                            path = "";
                            outMessage = 233;    //nem megadva a fájl neve
                            return false;
                        }
                        else if (windowType == "txtBxMegnyitando")
                        {
                            path = "";
                            outMessage = 49;    //nem megadva a fájl neve
                            return false;
                        }
                        else if (windowType == "txtBxMentendo")
                        {
                            path = "";
                            outMessage = 50;    //nem megadva a fájl neve
                            return false;
                        }
                    }
                    else
                    {
                        // A name without an extension gets .hmdl appended in path: "G:\Data\asd"
                        // returns true with path "G:\Data\asd.hmdl". A name with any extension
                        // passes only when the path is already absolute; otherwise control falls
                        // through to the final false.
                        if (Fajlneve == noextfajle)
                        {
                            path = Pathcheck + ".hmdl";
                            outMessage = 0;
                            return true;
                        }
                        else if (teljeslelke == teljesNev)
                        {
                            path = "";
                            outMessage = 0;
                            return true;
                        }
                    }
                }
            }
            else
            {
                // The root is taken from the text as first given; the comparison below succeeds
                // only when the text, after a two-character drive gets its separator, equals that
                // root.
                RootDiectory = dir.Root.ToString();

                if (Pathcheck.Length == 2)
                    Pathcheck = Pathcheck + "\\";

                // A single character cannot name a drive root and fails with 261.
                if (Pathcheck.Length == 1)
                {
                    path = "";
                    outMessage = 261;
                    return false;
                }
                else if (RootDiectory == Pathcheck)
                {
                    // A bare drive root is a valid picture folder and is returned in path; for
                    // every file-oriented window it means no file name was given.
                    if (windowType == "SettingsPicture")
                    {
                        path = Pathcheck;
                        outMessage = 0;
                        return true;
                    }
                    else if (windowType == "export")
                    {
                        path = "";
                        outMessage = 231;    //nem megadva a fájl neve
                        return false;
                    }
                    else if (windowType == "txtBxExpImpUtvonal")
                    {
                        path = "";
                        outMessage = 232;    //nem megadva a fájl neve
                        return false;
                    }
                    else if (windowType == "txtBxImpFajlHelye")
                    {
                        path = "";
                        outMessage = 233;    //nem megadva a fájl neve
                        return false;
                    }
                    else if (windowType == "txtBxMegnyitando")
                    {
                        path = "";
                        outMessage = 49;    //nem megadva a fájl neve
                        return false;
                    }
                    else if (windowType == "txtBxMentendo")
                    {
                        path = "";
                        outMessage = 50;    //nem megadva a fájl neve
                        return false;
                    }
                }
                else
                {
                    // Three or fewer characters that do not form the root, such as "abc", fail
                    // with 261.
                    path = "";
                    outMessage = 261;
                    return false;
                }
            }
            
            // Reached by the cases no branch returned from, such as an unknown windowType or a
            // named file whose path is not absolute; outMessage is 0 as on success, so only the
            // false return marks the failure.
            path = "";
            outMessage = 0;
            return false;   //nincs megadva

        }
    }
}
