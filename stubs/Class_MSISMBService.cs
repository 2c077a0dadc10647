// Stand-in for the vendor's SMBus service and the device behind it, which this program cannot
// have. Register bytes are held in memory per slave address and offset; each reads 0 until set.
using System.Collections.Generic;

namespace CommandCenter.Class
{
    public class Class_MSISMBService
    {
        static readonly Dictionary<int, byte> registers = new Dictionary<int, byte>();

        public static void SetByte(int slave, int offset, byte value)
        {
            registers[(slave << 8) | offset] = value;
        }

        public byte ByteRead(int slave, int offset)
        {
            byte value;
            registers.TryGetValue((slave << 8) | offset, out value);
            return value;
        }
    }
}
