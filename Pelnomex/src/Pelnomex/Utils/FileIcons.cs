using System;
using System.Drawing;
using System.IO;

namespace Pelnomex.Utils
{
    public enum SysImageListSize
    {
        largeIcons,
        smallIcons
    }

    public static class FileIcons
    {
        #region Public Methods

        /// <summary>
        /// Returns the icon for a file (its associated icon when the file exists) or, for an
        /// extension or an unknown file, a generic one; 32x32 for largeIcons, 16x16 for smallIcons.
        /// </summary>
        public static Icon GetIcon(string fileOrExt, SysImageListSize size)
        {
            int n = (size == SysImageListSize.smallIcons) ? 16 : 32;
            Icon icon = null;

            if (!string.IsNullOrEmpty(fileOrExt) && File.Exists(fileOrExt))
            {
                try
                {
                    icon = Icon.ExtractAssociatedIcon(fileOrExt);
                }
                catch (Exception)
                {
                    icon = null;
                }
            }

            if (icon == null)
                icon = SystemIcons.WinLogo ?? SystemIcons.Application;

            Icon result = new Icon(icon, new Size(n, n));
            if (result.Width == n && result.Height == n)
                return result;

            // Mono picks the nearest stored frame without scaling it: scale a bitmap instead.
            using (Bitmap bmp = new Bitmap(icon.ToBitmap(), n, n))
            {
                return Icon.FromHandle(bmp.GetHicon());
            }
        }

        #endregion
    }
}
