using System.Collections.Generic;

namespace ReelMaster
{
    /// <summary>
    /// A reel's variables, one per byte address, so the position in the list is the address.
    /// </summary>
    public class SerialData : List<Variable>
    {
        public SerialData()
        {
            for (int i = 0; i < 256; i++)
                Add(new Variable());
        }

        /// <summary>
        /// Stores a value received from the reel and marks it as just received.
        /// </summary>
        public void ByteRecived(int address, byte value)
        {
            this[address].Value = value;
            this[address].VarAdFaSent = true;
        }
    }
}
