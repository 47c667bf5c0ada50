/*
 * Writes frames into an AVI file with a single MJPG video stream. Open reserves a zeroed header of
 * fixed size. AddFrame encodes each Bitmap as JPEG and appends it as a 00dc chunk, remembering its
 * offset, its length and the largest size so far. Close appends the idx1 index, then seeks back
 * and fills in the RIFF, hdrl and movi headers from the collected counts. Calls must come in the
 * order Open, any number of AddFrame, then Close; Close releases the writer, so another file needs
 * a new Open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace EasyAnimation.ApplicationHelper
{
    /// <summary>
    /// Schreibt eine AVI-Datei mit einem Videostrom aus Motion-JPEG-Bildern. Die Bildgröße
    /// kommt vom ersten Bild; Kopf und Index werden beim Schließen geschrieben.
    /// </summary>
    public class AviWriter
    {
        // RIFF header (12), LIST hdrl (12 + avih 64 + LIST strl 12 + strh 64 + strf 48), LIST movi header (12)
        private const int HeaderLength = 224;
        /// <summary>
        /// The movi LIST header begins 12 bytes before the end of the reserved header, so the first
        /// frame chunk starts at 224.
        /// </summary>
        private const int MoviListStart = 212;
        /// <summary>
        /// Used as the key frame flag on every index entry and as the has-index flag in the main
        /// header; both flags are 0x10.
        /// </summary>
        private const int KeyFrame = 0x10;

        private BinaryWriter writer;
        private uint frameRate;
        /// <summary>
        /// Kept as long because the quality EncoderParameter constructor used in AddFrame takes a
        /// long.
        /// </summary>
        private long quality;
        private int width;
        private int height;
        /// <summary>
        /// Largest encoded frame in bytes; Close writes it as the suggested buffer size and, times
        /// the frame rate, as maximum bytes per second.
        /// </summary>
        private int largestFrame;
        /// <summary>
        /// One {offset, length} pair per frame in write order; its count is also the frame count
        /// written in both headers.
        /// </summary>
        private readonly List<int[]> index = new List<int[]>();

        public void Open(string path, uint frameRate, uint quality)
        {
            this.writer = new BinaryWriter(new FileStream(path, FileMode.Create, FileAccess.Write));
            this.frameRate = frameRate;
            this.quality = quality;
            this.index.Clear();
            this.largestFrame = 0;
            // Placeholder for the headers, overwritten by Close once sizes and counts are known.
            this.writer.Write(new byte[HeaderLength]);
        }

        public void AddFrame(Bitmap frame)
        {
            // Only the first frame sets the size written to the headers.
            if (this.index.Count == 0)
            {
                this.width = frame.Width;
                this.height = frame.Height;
            }

            byte[] data;
            using (MemoryStream jpeg = new MemoryStream())
            {
                EncoderParameters parameters = new EncoderParameters(1);
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, this.quality);
                // Encodes at the quality given to Open; the JPEG encoder is looked up again for
                // every frame.
                frame.Save(jpeg, GetJpegEncoder(), parameters);
                data = jpeg.ToArray();
            }

            // Offsets in the index count from the "movi" fourcc.
            this.index.Add(new int[] { (int)this.writer.BaseStream.Position - (MoviListStart + 8), data.Length });
            // The movi fourcc sits at 220, so the first chunk, written at 224, gets offset 4; the
            // stored length is the JPEG size without the pad byte WriteChunk may add.
            this.largestFrame = Math.Max(this.largestFrame, data.Length);
            this.WriteChunk("00dc", data);
        }

        public void Close()
        {
            // End of the last frame chunk, taken before idx1 is appended; it fixes the movi LIST
            // size.
            int moviEnd = (int)this.writer.BaseStream.Position;

            this.WriteFourCC("idx1");
            // Each index entry is four 4-byte fields, hence 16 bytes per frame.
            this.writer.Write(this.index.Count * 16);
            foreach (int[] entry in this.index)
            {
                this.WriteFourCC("00dc");
                this.writer.Write(KeyFrame);
                this.writer.Write(entry[0]);
                this.writer.Write(entry[1]);
            }
            int fileEnd = (int)this.writer.BaseStream.Position;

            // The stream goes back to offset 0 and the 224 reserved bytes are overwritten field by
            // field; the writes below must add up to exactly that many bytes.
            this.writer.Seek(0, SeekOrigin.Begin);
            this.WriteFourCC("RIFF");
            // The RIFF size counts everything after this size field.
            this.writer.Write(fileEnd - 8);
            this.WriteFourCC("AVI ");

            this.WriteFourCC("LIST");
            // hdrl data runs from offset 20 to the movi LIST at 212, so 192 bytes.
            this.writer.Write(MoviListStart - 20);
            this.WriteFourCC("hdrl");
            this.WriteFourCC("avih");
            this.writer.Write(56);
            // Microseconds per frame: at 25 frames per second, 1000000 / 25 = 40000.
            this.writer.Write((int)(1000000 / this.frameRate));
            this.writer.Write(this.largestFrame * (int)this.frameRate);
            this.writer.Write(0);
            this.writer.Write(KeyFrame);              // AVIF_HASINDEX
            this.writer.Write(this.index.Count);
            this.writer.Write(0);
            this.writer.Write(1);                     // streams
            this.writer.Write(this.largestFrame);
            this.writer.Write(this.width);
            this.writer.Write(this.height);
            // avih is 56 bytes: the ten ints written above plus four reserved ints.
            this.writer.Write(new byte[16]);

            this.WriteFourCC("LIST");
            // strl data starts at 96 and ends at 212: 116 bytes.
            this.writer.Write(MoviListStart - 96);    // strl ends where hdrl ends
            this.WriteFourCC("strl");
            this.WriteFourCC("strh");
            this.writer.Write(56);
            this.WriteFourCC("vids");
            this.WriteFourCC("MJPG");
            this.writer.Write(0);                     // flags
            this.writer.Write(0);                     // priority, language
            this.writer.Write(0);                     // initial frames
            this.writer.Write(1);                     // scale
            this.writer.Write((int)this.frameRate);   // rate
            this.writer.Write(0);                     // start
            this.writer.Write(this.index.Count);      // length
            this.writer.Write(this.largestFrame);
            // The quality given to Open scaled by 100: 75 becomes 7500.
            this.writer.Write((int)this.quality * 100);
            this.writer.Write(0);                     // sample size
            // Frame rectangle left, top, right, bottom as 16-bit values, bringing strh to 56
            // bytes.
            this.writer.Write((short)0);
            this.writer.Write((short)0);
            this.writer.Write((short)this.width);
            this.writer.Write((short)this.height);

            this.WriteFourCC("strf");
            // The chunk size and the header's own size field are both 40.
            this.writer.Write(40);
            this.writer.Write(40);
            this.writer.Write(this.width);
            this.writer.Write(this.height);
            this.writer.Write((short)1);              // planes
            this.writer.Write((short)24);             // bit count
            this.WriteFourCC("MJPG");
            // Size of an uncompressed 24-bit image, e.g. 640 x 480 x 3 = 921600.
            this.writer.Write(this.width * this.height * 3);
            this.writer.Write(new byte[16]);

            this.WriteFourCC("LIST");
            // Counts from the movi fourcc at 220 to the end of the last frame.
            this.writer.Write(moviEnd - MoviListStart - 8);
            this.WriteFourCC("movi");

            // Closing the BinaryWriter also closes the FileStream.
            this.writer.Close();
            this.writer = null;
        }

        private void WriteChunk(string fourCC, byte[] data)
        {
            this.WriteFourCC(fourCC);
            // The size field holds the unpadded length; a pad byte follows odd-length data.
            this.writer.Write(data.Length);
            this.writer.Write(data);
            // Chunks start on even offsets.
            if (data.Length % 2 == 1)
                this.writer.Write((byte)0);
        }

        private void WriteFourCC(string fourCC)
        {
            // Writes the raw ASCII bytes without the length prefix that BinaryWriter.Write(string)
            // would add.
            this.writer.Write(Encoding.ASCII.GetBytes(fourCC));
        }

        private static ImageCodecInfo GetJpegEncoder()
        {
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.FormatID == ImageFormat.Jpeg.Guid)
                    return codec;
            }
            // Thrown from AddFrame before the index entry is added, so the failing frame leaves no
            // trace.
            throw new InvalidOperationException("No JPEG encoder");
        }
    }
}
