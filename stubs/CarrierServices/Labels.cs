// Stand-in for the carriers' web services: the label documents it hands out, made from the parcel's own data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace CarrierServices
{
    public static class Labels
    {
        /// <summary>
        /// A one-page PDF label (4 x 6 inches) per parcel, each page naming the carrier, the parcel
        /// number, the reference and the receiver.
        /// </summary>
        public static byte[] Pdf(IEnumerable<Parcel> parcels)
        {
            var pages = parcels.Select(LabelLines).ToList();
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            var kids = new List<string>();
            foreach (var lines in pages)
            {
                // Each page holds only text lines and no barcode, unlike the labels the carriers'
                // services hand out for scanning.
                var content = new StringBuilder("BT /F1 14 Tf 20 400 Td 18 TL\n");
                foreach (var line in lines)
                {
                    content.Append('(').Append(Escape(line)).Append(") '\n");
                }

                content.Append("ET");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
                var contentId = objects.Count;
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 288 432] /Resources << /Font << /F1 3 0 R >> >> /Contents " + contentId + " 0 R >>");
                kids.Add(objects.Count + " 0 R");
            }

            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";

            var encoding = Encoding.Latin1;
            using (var stream = new MemoryStream())
            {
                void Write(string text)
                {
                    var bytes = encoding.GetBytes(text);
                    stream.Write(bytes, 0, bytes.Length);
                }

                Write("%PDF-1.4\n");
                var offsets = new List<long>();
                for (var i = 0; i < objects.Count; i++)
                {
                    offsets.Add(stream.Position);
                    Write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }

                var xref = stream.Position;
                Write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var offset in offsets)
                {
                    Write(offset.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
                }

                Write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                return stream.ToArray();
            }
        }

        /// <summary>
        /// A GIF label for one parcel: a bar pattern drawn from the parcel number, and the label
        /// text in the file's comment block.
        /// </summary>
        public static byte[] Gif(Parcel parcel)
        {
            const int width = 400;
            const int height = 120;
            var pixels = new byte[width * height];
            for (var i = 0; i < pixels.Length; i++)
            {
                pixels[i] = 1;
            }

            // Each character of the number draws a black bar as wide as its value (1 to 10 pixels),
            // followed by a 3-pixel gap.
            var x = 10;
            foreach (var c in parcel.Number)
            {
                // The bar widths come straight from the characters rather than from a barcode
                // symbology, so a scanner cannot read the parcel number from them as it can from a
                // carrier's label.
                var barWidth = (char.IsDigit(c) ? c - '0' : c % 10) + 1;
                for (var dx = 0; dx < barWidth && x + dx < width - 10; dx++)
                {
                    for (var y = 10; y < height - 10; y++)
                    {
                        pixels[y * width + x + dx] = 0;
                    }
                }

                x += barWidth + 3;
            }

            using (var stream = new MemoryStream())
            {
                var writer = new BinaryWriter(stream);
                writer.Write(Encoding.ASCII.GetBytes("GIF89a"));
                writer.Write((ushort)width);
                writer.Write((ushort)height);
                // Global colour table of 2 entries: black and white.
                writer.Write((byte)0x80);
                writer.Write((byte)0);
                writer.Write((byte)0);
                writer.Write(new byte[] { 0, 0, 0, 255, 255, 255 });

                // Comment extension with the label text.
                writer.Write((byte)0x21);
                writer.Write((byte)0xFE);
                WriteSubBlocks(writer, Encoding.ASCII.GetBytes(string.Join(" | ", LabelLines(parcel))));

                writer.Write((byte)0x2C);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((ushort)width);
                writer.Write((ushort)height);
                writer.Write((byte)0);

                // LZW data with minimum code size 2 (3-bit codes); a clear code after every three
                // pixels keeps the code table from growing, so no real compression is needed.
                writer.Write((byte)2);
                var bits = new BitPacker();
                for (var i = 0; i < pixels.Length; i++)
                {
                    if (i % 3 == 0)
                    {
                        bits.Add(4, 3);
                    }

                    bits.Add(pixels[i], 3);
                }

                bits.Add(5, 3);
                WriteSubBlocks(writer, bits.ToArray());
                writer.Write((byte)0x3B);
                writer.Flush();
                return stream.ToArray();
            }
        }

        private static IEnumerable<string> LabelLines(Parcel parcel)
        {
            yield return parcel.Carrier.ToUpperInvariant() + " - stand-in label";
            yield return "Parcel: " + parcel.Number;
            if (!string.IsNullOrEmpty(parcel.ShipmentId))
            {
                yield return "Shipment: " + parcel.ShipmentId;
            }

            if (!string.IsNullOrEmpty(parcel.Reference))
            {
                yield return "Reference: " + parcel.Reference;
            }

            yield return "To: " + parcel.Receiver;
            yield return parcel.Address ?? string.Empty;
            if (!string.IsNullOrEmpty(parcel.Weight))
            {
                yield return "Weight: " + parcel.Weight;
            }

            yield return "Created: " + parcel.Created.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
        }

        private static string Escape(string text)
        {
            var builder = new StringBuilder();
            foreach (var c in text ?? string.Empty)
            {
                if (c == '(' || c == ')' || c == '\\')
                {
                    builder.Append('\\').Append(c);
                }
                else if (c < 32 || c > 255)
                {
                    builder.Append('?');
                }
                else
                {
                    builder.Append(c);
                }
            }

            return builder.ToString();
        }

        private static void WriteSubBlocks(BinaryWriter writer, byte[] data)
        {
            for (var offset = 0; offset < data.Length; offset += 255)
            {
                var length = Math.Min(255, data.Length - offset);
                writer.Write((byte)length);
                writer.Write(data, offset, length);
            }

            writer.Write((byte)0);
        }

        private class BitPacker
        {
            private readonly List<byte> _bytes = new List<byte>();
            private int _current;
            private int _count;

            public void Add(int code, int width)
            {
                _current |= code << _count;
                _count += width;
                while (_count >= 8)
                {
                    _bytes.Add((byte)(_current & 0xFF));
                    _current >>= 8;
                    _count -= 8;
                }
            }

            public byte[] ToArray()
            {
                if (_count > 0)
                {
                    _bytes.Add((byte)(_current & 0xFF));
                    _current = 0;
                    _count = 0;
                }

                return _bytes.ToArray();
            }
        }
    }
}
