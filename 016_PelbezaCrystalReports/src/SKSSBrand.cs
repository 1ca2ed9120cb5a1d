/*
 * Each subclass stores one embedded bitmap resource in the shared protected field, and the base
 * class turns whichever bitmap was stored into JPEG bytes. GetBytes returns null when no logo was
 * assigned or when saving fails.
 */
namespace Pelbeza.CrystalReports
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;

    public class SKSSBrand
    {
        protected Bitmap bmpBrandLogo;

        public byte[] GetBytes()
        {
            byte[] buffer = null;
            if (this.bmpBrandLogo != null)
            {
                // Scales the logo to 3000 by 1000 pixels on a new bitmap, so the stored resource
                // itself is never resized.
                Bitmap image = new Bitmap(this.bmpBrandLogo, new Size(0xbb8, 0x3e8));
                MemoryStream stream = new MemoryStream();
                try
                {
                    image.Save(stream, ImageFormat.Jpeg);
                    buffer = stream.GetBuffer();
                }
                catch
                {
                    // Save errors are swallowed here, and the finally block still closes the
                    // stream and disposes the scaled copy.
                    buffer = null;
                }
                finally
                {
                    stream.Close();
                    image.Dispose();
                }
            }
            return buffer;
        }

    }

    public class SK : SKSSBrand
    {
        public SK()
        {
            this.bmpBrandLogo = Properties.Resources.SK;
        }
    }

    public class Elrilin : SKSSBrand
    {
        public Elrilin()
        {
            this.bmpBrandLogo = Properties.Resources.Elrilin;
        }
    }

    public class BRARANIX : SKSSBrand
    {
        public BRARANIX()
        {
            this.bmpBrandLogo = Properties.Resources.BRARANIX;
        }
    }
}
