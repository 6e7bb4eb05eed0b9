using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace ReaderExpoCore.Source.Utils
{
    /// <summary>
    /// Helpers shared by the core and the program: localised strings, image decoding and
    /// creating the class an enum member names.
    /// </summary>
    public static class Utilities
    {
        private static ResourceManager prResourceManager;
        private static CultureInfo prCulture;

        /// <summary>
        /// Sets where GetLocalisedString looks strings up, and in which culture.
        /// </summary>
        public static void SetResourceManager(ResourceManager aResourceManager, CultureInfo aCulture)
        {
            prResourceManager = aResourceManager;
            prCulture = aCulture;
        }

        /// <summary>
        /// Returns the resource string for aKey, or aKey itself when there is no such string
        /// (or no resource manager has been set).
        /// </summary>
        public static string GetLocalisedString(string aKey)
        {
            if (prResourceManager == null || string.IsNullOrEmpty(aKey))
            {
                return aKey;
            }
            try
            {
                return prResourceManager.GetString(aKey, prCulture) ?? aKey;
            }
            catch (MissingManifestResourceException)
            {
                return aKey;
            }
        }

        /// <summary>
        /// Decodes an encoded image (BMP, JPEG, PNG, GIF, TIFF ...). Returns null when aData is
        /// null, empty or not an image this platform can decode.
        /// </summary>
        public static Bitmap ConvertBitmap(byte[] aData)
        {
            if (aData == null || aData.Length == 0)
            {
                return null;
            }
            try
            {
                using (MemoryStream lStream = new MemoryStream(aData))
                using (Image lImage = Image.FromStream(lStream))
                {
                    // Copied so the bitmap no longer depends on the stream.
                    return new Bitmap(lImage);
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (OutOfMemoryException)
            {
                // GDI+ reports some corrupt images this way.
                return null;
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                return null;
            }
        }

        /// <summary>
        /// Creates an instance of the class named by the InstanceData attribute of the member in
        /// aContainer. Returns null when the member has no such attribute or names typeof(object).
        /// Non-public classes and constructors are allowed.
        /// </summary>
        public static object CreateInstance(EnumContainer aContainer)
        {
            InstanceData lData = aContainer.GetAttribute<InstanceData>();
            if (lData == null || lData.InstanceType == null || lData.InstanceType == typeof(object))
            {
                return null;
            }
            return Activator.CreateInstance(lData.InstanceType, true);
        }
    }
}
