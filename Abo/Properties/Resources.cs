using System.Drawing;

namespace Abo.Properties
{
    /// <summary>
    /// A névjegy képei. Az eredeti képek nincsenek meg: üres, a névjegyen használt méretű képek.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Logo
        {
            get { return new Bitmap(125, 125); }
        }

        internal static Bitmap about_logo
        {
            get { return new Bitmap(800, 260); }
        }
    }
}
