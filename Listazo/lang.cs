using System;
using System.IO;
using System.Reflection;
using files;

namespace Listazo
{
    /// <summary>
    /// A program szövegei a kiválasztott nyelven. A nyelvi fájlok a program könyvtárában a lang
    /// mappában vannak (&lt;nyelv&gt;.lng): a [Header] szakaszban a verzió, a fordító és az e-mail
    /// címe, a [Texts] szakaszban soronként egy szöveg a sorszámával.
    /// </summary>
    public static class lang
    {
        /// <summary>
        /// a szövegek, a sorszámuk szerint (a legnagyobb sorszám a Nyelvv.Szovegek utolsó eleme)
        /// </summary>
        public static string[] nyelvt = new string[315];

        /// <summary>
        /// A keresési combok elemei: az értékük a combo feltöltésekor használt szöveg sorszáma.
        /// </summary>
        public enum felirat
        {
            nyelv = 11,
            eloado = 65,
            albumCime = 66,
            dalCime = 67,
            dalHossza = 68,
            eredeti_cim = 78,
            Stilus = 81,
            konyv_cime = 119,
            hely_azon = 122,
            minden_oszlop = 124,
            kiadas = 131,
            sorozat_resze = 132,
            olvaso = 133,
            oldalszam = 134,
            kolcsonbe = 136,
            tulaj = 172,
            fordulatok_szama = 178,
            olvasva = 230,
            minden_kategoria = 262,
            Parental_Guidelines = 266,
            Letrehozasi_datum = 267
        }

        /// <summary>
        /// Beolvassa a files.nyelvezet nevű nyelv összes szövegét, a régieket lecseréli.
        /// A hiányzó szöveg üres lesz.
        /// </summary>
        public static void orszag()
        {
            var nyelvFajl = new IniFile(files.files.aktualisKonyvtar + "\\lang\\" + files.files.nyelvezet + ".lng");
            for (int i = 0; i < nyelvt.Length; i++)
                nyelvt[i] = IniFile.IniReadValue("Texts", i.ToString());
            files.files.Forditotta = IniFile.IniReadValue("Header", "Translator");
            files.files.ForditoEmailCime = IniFile.IniReadValue("Header", "Email");
        }

        /// <summary>
        /// A lang mappa .lng fájljaiból kitölti az elérhető nyelvek nevét és verzióját.
        /// </summary>
        public static void ElerhetoNyelvekBeolvasas()
        {
            string[] nyelvFajlok = Directory.GetFiles(files.files.aktualisKonyvtar + "\\lang\\", "*.lng");
            Array.Sort(nyelvFajlok);
            for (int i = 0; i < nyelvFajlok.Length && i < files.files.ElerhetoNyelvekMaxSzama; i++)
            {
                var nyelvFajl = new IniFile(nyelvFajlok[i]);
                files.files.ElerhetoNyelvek[i] = Path.GetFileNameWithoutExtension(nyelvFajlok[i]);
                files.files.ElerhetoNyelvekVerzio[i] = IniFile.IniReadValue("Header", "Version");
            }
        }

        public static string Verzio()
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return v.Revision.ToString();
        }
    }
}

namespace Nyelvv
{
    /// <summary>
    /// A Delete ablak szövegeinek sorszámai a nyelvi fájlban.
    /// </summary>
    public static class Szovegek
    {
        public enum WinowTitle { voteCreat = 305, saveTheme = 306, saveThemeTitle = 307, deleteTheme = 308 }
        public enum UserData { name = 309 }
        public enum Buttons { yes = 310, no = 311 }
        public enum Labels { doyoudeltheme = 312 }
        public enum Windows { wrongtheme = 313, menuTheme = 314 }
    }
}
