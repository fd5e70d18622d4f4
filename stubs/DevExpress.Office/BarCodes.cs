// Stand-in for DevExpress.BarCodes (the barcode generator used by GenerateHtmlReportCommandHandler in ZalmeMex.Logic):
// BarCode draws its symbol through ZXing.Net and encodes the image through SkiaSharp.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using SkiaSharp;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace DevExpress.BarCodes
{
    public enum Symbology
    {
        Code39,
        Code93,
        Code128,
        DataMatrix,
        EAN8,
        EAN13,
        ITF14,
        PDF417,
        QRCode,
        UPCA,
        UPCE0
    }

    public class Code128Options
    {
        /// <summary>
        /// ShowCodeText is never read by Save in this stub. In DevExpress, true puts the code text
        /// under the bars.
        /// </summary>
        public bool ShowCodeText { get; set; } = true;
    }

    public class BarCodeOptions
    {
        public Code128Options Code128 { get; } = new Code128Options();
    }

    public class BarCode
    {
        public Symbology Symbology { get; set; }

        public string CodeText { get; set; }

        /// <summary>
        /// CodeBinaryData is never read, because Save encodes only CodeText. DevExpress can encode
        /// these bytes instead.
        /// </summary>
        public byte[] CodeBinaryData { get; set; }

        public Color BackColor { get; set; } = Color.White;

        public Color ForeColor { get; set; } = Color.Black;

        public int ImageWidth { get; set; }

        public int BarHeight { get; set; }

        public BarCodeOptions Options { get; } = new BarCodeOptions();

        /// <summary>
        /// Draws CodeText at ImageWidth x BarHeight pixels and writes the picture in the given format
        /// (JPEG or PNG). The code text is not drawn under the bars.
        /// </summary>
        public void Save(Stream stream, ImageFormat format)
        {
            var writer = new BarcodeWriterPixelData
            {
                Format = ToZXing(Symbology),
                Options = new EncodingOptions
                {
                    Width = ImageWidth,
                    Height = BarHeight,
                    Margin = 0,
                    PureBarcode = true
                },
                Renderer = new PixelDataRenderer
                {
                    Foreground = new PixelDataRenderer.Color(ForeColor.ToArgb()),
                    Background = new PixelDataRenderer.Color(BackColor.ToArgb())
                }
            };

            PixelData pixelData = writer.Write(CodeText);

            SKEncodedImageFormat encodedFormat;
            // DevExpress can save other image formats, while this stub writes only JPEG and PNG
            // and throws for anything else.
            if (format.Guid == ImageFormat.Jpeg.Guid)
                encodedFormat = SKEncodedImageFormat.Jpeg;
            else if (format.Guid == ImageFormat.Png.Guid)
                encodedFormat = SKEncodedImageFormat.Png;
            else
                throw new NotSupportedException("The barcode stand-in writes JPEG or PNG only.");

            using (var bitmap = new SKBitmap(new SKImageInfo(pixelData.Width, pixelData.Height, SKColorType.Bgra8888, SKAlphaType.Unpremul)))
            {
                Marshal.Copy(pixelData.Pixels, 0, bitmap.GetPixels(), pixelData.Pixels.Length);
                using (var data = bitmap.Encode(encodedFormat, 100))
                {
                    data.SaveTo(stream);
                }
            }
        }

        private static BarcodeFormat ToZXing(Symbology symbology)
        {
            switch (symbology)
            {
                case Symbology.Code39: return BarcodeFormat.CODE_39;
                case Symbology.Code93: return BarcodeFormat.CODE_93;
                case Symbology.Code128: return BarcodeFormat.CODE_128;
                case Symbology.DataMatrix: return BarcodeFormat.DATA_MATRIX;
                case Symbology.EAN8: return BarcodeFormat.EAN_8;
                case Symbology.EAN13: return BarcodeFormat.EAN_13;
                case Symbology.ITF14: return BarcodeFormat.ITF;
                case Symbology.PDF417: return BarcodeFormat.PDF_417;
                case Symbology.QRCode: return BarcodeFormat.QR_CODE;
                case Symbology.UPCA: return BarcodeFormat.UPC_A;
                case Symbology.UPCE0: return BarcodeFormat.UPC_E;
                default: throw new ArgumentOutOfRangeException(nameof(symbology));
            }
        }
    }
}
