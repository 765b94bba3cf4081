/*
 * Holds a fixed 241-byte sample record, counts the bytes before the first 0x7F end marker and
 * draws the bytes as a 240×64 green line graph over a black centre axis; both Count and Mynd
 * ignore bytes after that marker.
 */
using System;
using System.Drawing;

namespace ReelMaster
{
    public class EigidKeip
    {
        public byte[] Data;
        /// <summary>
        /// Zeroes the existing array in place instead of replacing it.
        /// </summary>
        public void clear()
        {
            for (int i=0;i<241;i++)
                Data[i] = 0;
        }
        //0% samstillað, 100% samstillað.
        public int SynkStatus = 0;
        public EigidKeip()
        {
            Data = new byte[241];
        }

        public string AsHEX()
        {
            return BitConverter.ToString(Data);
        }

        /// <summary>
        /// Returns the index of the first 0x7F, which is the number of bytes before it; returns 0
        /// when the first byte is 1 or no 0x7F occurs.
        /// </summary>
        public int Count()
        {
            if (Data[0] == 1) return 0;
            int count = 0;
            foreach (byte b in Data)
            {
                if (b != 0x7f) count++;
                else return count;
            }
            return 0;
        }

        public enum SyncStatus
        {
            downloaded=0,
            uploaded=1,
            unsynked=2
        }
        public Bitmap Mynd()
        {
            Bitmap btm = new Bitmap(240, 64);
            Graphics gfx=Graphics.FromImage(btm);
            Pen pn = new Pen(Color.Green);
            Pen axePn = new Pen(Color.Black);
            gfx.DrawLine(axePn, 0, btm.Height / 2, btm.Width, btm.Height / 2);
            int s = 0;
            int h=0;
            Point last = new Point(0, btm.Height / 2);
            Point next = new Point(0, btm.Height / 2);

            // Each byte is one x step, and flipping its top bit gives h from 0 to 255, then y = 64
            // - h*64/255 with integer division; for example 0x00 gives h=128 and y=32, 0x80 gives
            // y=64, and 0x7E gives y=1.
            foreach (byte b in Data)
            {
                // The end marker draws a full-height vertical line at its x before returning.
                if (b == 0x7F)
                {
                    last.X = s++;
                    next.X = last.X;
                    last.Y = 0;
                    next.Y = btm.Height;
                    gfx.DrawLine(pn, last, next);
                    gfx.Dispose(); pn.Dispose(); axePn.Dispose();
                    return btm;
                }
                if ((b & 0x80) > 0)
                {
                    h = b & 0x7f;
                    last.X = s++;
                    last.Y = btm.Height-(h)*btm.Height/255;
                    
                }
                else
                {
                    h = b + 0x80;
                    last.X = s++;
                    last.Y = btm.Height - (h ) * btm.Height / 255;
                }
                // Joins the previous point, which starts on the axis at x=0, to the current one.
                gfx.DrawLine(pn, last, next);
                next = last;
            }
            gfx.Dispose(); pn.Dispose(); axePn.Dispose();
            return btm;
        }
    }
}
