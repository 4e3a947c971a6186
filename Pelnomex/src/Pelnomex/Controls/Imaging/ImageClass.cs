using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Pelnomex.Controls.Imaging
{
    public static class ImageClass
    {
        #region Conversion

        /// <summary>
        /// Loads the image in source and saves it to destination in the given format. The
        /// source file is closed again before returning. Returns false if anything fails.
        /// </summary>
        public static bool ConvertImage(string source, string destination, ImageFormat format)
        {
            try
            {
                using (FileStream fs = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (Image img = Image.FromStream(fs))
                {
                    img.Save(destination, format);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
