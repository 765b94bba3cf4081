/*
 * Builds outgoing command frames in a byte list and checks and reads incoming ones. Each Set/Get
 * method clears the list and writes 0xFF, the PC_PAKKI header, a length byte, the unit ID, a
 * command code and its payload. AddChecksum then appends the one-byte sum of everything before it.
 * Received frames are checked with ChecksumOk, and the properties read fixed positions from them.
 */
using System.IO.Ports;
using System.Collections.Generic;
using System.Drawing;
using ReelMaster.Properties;

public class MyBuffer : List<byte>
{
    //public om nota senda frá og hvenar, eg veit ikki um annan máta til at faa hetta við í buffarini..  
    public Beiðni beiðni;

    /// <summary>
    /// Picks an icon from the status in byte 6; codes not listed, such as STOPP or FAULT, fall to
    /// the default icon. The list must hold at least seven bytes.
    /// </summary>
    public Image m_stadaImage
    {
        get
        {
            byte m = this[6];
            switch (m)
            {
                case m_stada.LAUS:
                    return Resources.laus;
                case m_stada.NIDUR:
                case m_stada.NIDUR_SM:
                    return Resources.NO17;
                case m_stada.M_UPP:
                case m_stada.UPP_SM:
                case m_stada.UPP_LINA:
                    return Resources.NO18;
                case m_stada.UPPKEIP:
                case m_stada.NIDURKEIP:
                case m_stada.EIGIDKEIP:
                    return Resources.NO19;
                default: return Resources.NICON32;
            }
        }
    }

    /// <summary>
    /// Reads bytes 3, 4 and 5 as decimal hundreds, tens and units, so 1, 2, 5 gives 125.
    /// </summary>
    public int dypi
    {
        get {
            return this[3] * 100 + this[4] * 10 + this[5]; }
    }

    public class haus
    {
        public const byte PC_SYNC = 0x55;
        public const byte VINDU_SYNC = 0x66;
        public const byte VINDU_PAKKI = 0xa0;
        public const byte PC_PAKKI = 0xb0;
        public const byte SVAR_PAKKI = 0xc0;
    }

    public class Beiðni
    {
        public int mottakari;
        public int page;
        public bool getpage;
    }

    public class m_stada
    {
        public const byte LAUS = 0;
        public const byte STOPP = 1;
        public const byte UPP = 2;
        /// <summary>
        /// UPP and M_UPP share the value 2, so either name matches the same case.
        /// </summary>
        public const byte M_UPP = 2;
        public const byte UPPKEIP = 3;
        public const byte NIDUR = 4;
        public const byte NIDURKEIP = 5;
        public const byte FAULT = 6;
        public const byte EIGIDKEIP = 7;
        public const byte UPP_SM = 8;
        public const byte NIDUR_SM = 9;
        public const byte UPPHITUN = 10;
        public const byte UPP_LINA = 12;
        public const byte M_NIDUR = 23;
        public const byte M_STOPP_LN = 35;
        public const byte M_STOPP = 38;
    }


    public void SetVarible(byte ID, byte addr, byte gildi)
    {
        Clear();
        Add(0xff);
        Add(haus.PC_PAKKI);
        Add(2); //Lengdarbyte m/CS
        Add(ID);
        Add(6);
        Add(addr);
        Add(gildi);
        AddChecksum();
    }
    public void SetGerfiBotn(byte ID)
    {
        Clear();
        Add(0xff);
        Add(haus.PC_PAKKI);
        Add(1); //Lengdarbyte m/CS
        Add(ID);
        Add(9);
        Add(0);
        AddChecksum();
    }
    public void ClearGerfiBotn(byte ID)
    {
        Clear();
        Add(0xff);
        Add(haus.PC_PAKKI);
        Add(1); //Lengdarbyte m/CS
        Add(ID);
        Add(12);
        Add(0);
        AddChecksum();
    }

    public void GetVariables(byte ID, byte addr, byte count)
    {
        Clear();
        Add(0xff);
        Add(haus.PC_PAKKI);
        Add(2); //Lengdarbyte m/CS
        Add(ID);
        Add(5);
        Add(addr);
        Add(count);
        AddChecksum();
    }

    /// <summary>
    /// The byte sum wraps, so the checksum is the total modulo 256; for example SetVarible(1, 3, 4)
    /// sums 0xFF+0xB0+2+1+6+3+4 = 447 and appends 191 (0xBF).
    /// </summary>
    public void AddChecksum()
    {
        byte summa = 0;
        foreach (byte n in this)
        {
            summa += n;
        }
        Add(summa);
    }

    /// <summary>
    /// Recomputes the sum over the first lengd-1 bytes and compares it with the byte at lengd-1;
    /// lengd must be from 1 to Count, or indexing throws.
    /// </summary>
    public bool ChecksumOk(int lengd)
    {
        byte CS=0;
        for (int n = 0; n < lengd-1;n++ )
        {
            CS +=this[n];
        }
        if (this[lengd - 1] == CS)
            return true;
        else
        {
            return false;
        }
    }
}
