// Stand-in for one electric jigging reel on the bus: its 256 variables, depth, state, bottom and
// jig tables, and its answers to the program's B0 frames. Frame layouts: shared/reelbus.md.
using System;
using System.Collections.Generic;

namespace ReelBus
{
    class Reel
    {
        const byte LAUS = 0, STOPP = 1, UPP = 2, UPPKEIP = 3, NIDUR = 4, NIDURKEIP = 5;
        const int JigTicks = 80;

        public readonly byte ID;
        public readonly byte[] Var = new byte[256];
        readonly byte[][] keip = new byte[3][];
        public int Depth;
        public byte State = STOPP;
        public int Bottom;
        readonly int seaBottom;
        int jig;
        bool bite, fish;
        int report;

        public Reel(byte id)
        {
            ID = id;
            seaBottom = 40 + 15 * id;
            Var[0] = (byte)((id - 1) % 3);
            byte[] settings = {
                1, 8, 2, 50, 3, 40, 4, 30, 5, 20, 6, 10, 7, 5, 8, 5, 9, 10, 11, 10, 12, 0, 13, 30,
                14, 20, 16, 20, 18, 1, 19, 5, 20, 3, 21, 5, 23, 1, 24, 10, 25, 10, 26, 0, 27, 10,
                28, 3, 29, 20, 30, 120, 31, 130, 32, 12, 33, 40, 34, 30, 35, 11, 37, 10, 64, 1, 85, 1,
                48, id, 49, 0, 50, 12, 51, 34, 52, 5, 53, 1, 54, 1, 55, 1, 56, 2, 57, 0, 58, 4, 59, id };
            for (int i = 0; i < settings.Length; i += 2)
                Var[settings[i]] = settings[i + 1];
            for (int t = 0; t < 3; t++)
            {
                keip[t] = new byte[240];
                for (int i = 0; i < 239; i++)
                    keip[t][i] = (byte)((i * (t + 1) * 3) % 0x7E);
                keip[t][239] = 0x7F;
            }
        }

        /// <summary>
        /// One step of the reel: down to its bottom, jigging there until a fish bites, then up
        /// with the fish to 0 and stop.
        /// </summary>
        public void Tick()
        {
            switch (State)
            {
                case NIDUR:
                    int target = Var[61] != 0 ? Bottom : seaBottom;
                    Depth = Math.Min(Depth + 2, target);
                    if (Depth == target)
                    {
                        Bottom = Depth;
                        State = UPPKEIP;
                        jig = 0;
                    }
                    break;
                case UPPKEIP:
                case NIDURKEIP:
                    State = State == UPPKEIP ? NIDURKEIP : UPPKEIP;
                    Depth += State == UPPKEIP ? -1 : 1;
                    if (++jig >= JigTicks)
                    {
                        bite = true;
                        fish = true;
                        State = UPP;
                    }
                    break;
                case UPP:
                    Depth = Math.Max(Depth - 3, 0);
                    if (Depth == 0)
                    {
                        fish = false;
                        State = STOPP;
                    }
                    break;
            }
        }

        /// <summary>
        /// The 10-byte status: depth digits, state, and in bytes 7-8 a bite (FF FF), the bar graph
        /// while a fish pulls (F1), or the next variable.
        /// </summary>
        public List<byte> Status()
        {
            byte v7, v8;
            if (bite)
            {
                bite = false;
                v7 = 0xFF;
                v8 = 0xFF;
            }
            else if (fish)
            {
                v7 = 0xF1;
                v8 = (byte)(1 + Depth % 5);
            }
            else
            {
                report = report % 99 + 1;
                v7 = (byte)report;
                v8 = Var[report];
            }
            return Frame((byte)(0xA0 | ID), 0, (byte)(Depth / 100), (byte)(Depth / 10 % 10), (byte)(Depth % 10), State, v7, v8);
        }

        /// <summary>
        /// Acts on one B0 command and returns the answer frame, or null when there is none.
        /// </summary>
        public List<byte> Command(byte cmd, byte[] d)
        {
            switch (cmd)
            {
                case 1:
                    if (d[0] == 0x99)
                        State = State == LAUS || State == STOPP ? NIDUR : STOPP;
                    else
                        State = d[0];
                    break;
                case 2:
                    State = STOPP;
                    break;
                case 4:
                    State = LAUS;
                    break;
                case 5:
                    List<byte> values = new List<byte> { (byte)(0xC0 | ID), (byte)(d[1] + 1), 5, d[0] };
                    for (int i = 0; i < d[1]; i++)
                        values.Add(Var[(d[0] + i) & 0xFF]);
                    return Frame(values.ToArray());
                case 6:
                    Var[d[0]] = d[1];
                    break;
                case 7:
                    List<byte> piece = new List<byte> { (byte)(0xC0 | ID), 7, 7, d[0], d[1] };
                    for (int i = 0; i < 5; i++)
                        piece.Add(d[1] + i < 240 ? keip[d[0] % 3][d[1] + i] : (byte)0);
                    return Frame(piece.ToArray());
                case 9:
                    Bottom = Depth;
                    Var[61] = 1;
                    return BottomAnswer(9);
                case 10:
                    return BottomAnswer(10);
                case 11:
                    Bottom = d[0] * 100 + d[1] * 10 + d[2];
                    Var[61] = 1;
                    break;
                case 12:
                    Var[61] = 0;
                    break;
            }
            return null;
        }

        List<byte> BottomAnswer(byte cmd)
        {
            return Frame((byte)(0xC0 | ID), 3, cmd, (byte)(Bottom / 100), (byte)(Bottom / 10 % 10), (byte)(Bottom % 10));
        }

        /// <summary>
        /// FF, the given bytes and the 8-bit sum of all of them.
        /// </summary>
        public static List<byte> Frame(params byte[] body)
        {
            List<byte> f = new List<byte> { 0xFF };
            f.AddRange(body);
            byte cs = 0;
            foreach (byte b in f)
                cs += b;
            f.Add(cs);
            return f;
        }
    }
}
