/*
 * Supplies the menu, toolbar and language-menu images as properties. Each property takes no input
 * and returns a new blank 16×16 Bitmap on every read. The class holds no state.
 */
using System.Drawing;

namespace Listazo.Properties
{
    /// <summary>
    /// A menük, az eszköztár és a nyelvi menü képei. Az eredeti képek nincsenek meg: üres,
    /// 16×16-os képek.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap export
        {
            // Every read allocates a fresh Bitmap. Two reads of the same property therefore give
            // different objects, so a reference comparison between them never matches. Each Bitmap
            // is IDisposable and belongs to whoever read it.
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap import
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_GB
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_HUN
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_New_File
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_Options
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_PayPal
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_about
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_convert
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_delete_record
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_edit
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_exit
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_help
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_new_record
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_open_file
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_save_as
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap menu_update
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
