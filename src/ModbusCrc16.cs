/*
 * Computes a reflected CRC16 with start value 0xFFFF and polynomial 0xA001, bit by bit, and
 * returns the two CRC bytes.
 */
namespace SP{
    //Modbus RTU的CRC16校验，低字节在前
    public static class ModbusCrc16{
        public static byte[] ComputeBytes(byte[] data){
            ushort crc=0xFFFF;
            foreach(byte b in data){
                crc^=b;
                for(int i=0;i<8;i++){
                    if((crc&1)!=0)crc=(ushort)((crc>>1)^0xA001);
                    else crc>>=1;
                }
            }
            return new byte[2]{(byte)crc,(byte)(crc>>8)};
        }
    }
}
