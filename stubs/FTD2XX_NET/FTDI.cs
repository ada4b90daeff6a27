// Stand-in for FTDI's managed D2XX wrapper (FTD2XX_NET) and the USB console behind it.
namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS { FT_OK, FT_DEVICE_NOT_FOUND, FT_DEVICE_NOT_OPENED, FT_IO_ERROR }
        public class FT_DEVICE_INFO_NODE { public string Description; public uint LocId; }
        public bool IsOpen { get { return false; } }
        public FT_STATUS OpenByLocation(uint loc) { return FT_STATUS.FT_DEVICE_NOT_FOUND; }
        public FT_STATUS SetBaudRate(uint b) { return FT_STATUS.FT_OK; }
        public FT_STATUS SetDataCharacteristics(byte a, byte b, byte c) { return FT_STATUS.FT_OK; }
        public FT_STATUS SetTimeouts(uint a, uint b) { return FT_STATUS.FT_OK; }
        public FT_STATUS Write(byte[] d, int n, ref uint w) { return FT_STATUS.FT_OK; }
        public FT_STATUS GetRxBytesAvailable(ref uint n) { return FT_STATUS.FT_OK; }
        public FT_STATUS Read(byte[] d, uint n, ref uint r) { return FT_STATUS.FT_OK; }
        public FT_STATUS Close() { return FT_STATUS.FT_OK; }
        public FT_STATUS GetNumberOfDevices(ref uint n) { n = 0; return FT_STATUS.FT_OK; }
        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] l) { return FT_STATUS.FT_OK; }
    }
}
