// Stand-in for Cypress's CyUSB library and the scanner behind it: the constants that the program uses.
// On a Windows PC with the scanner, Cypress's CyUSB.dll replaces this folder.
namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_CYUSB = 0x01;
        public const byte TGT_DEVICE = 0x00;
        public const byte REQ_VENDOR = 0x40;
        public const byte DIR_TO_DEVICE = 0x00;
        public const byte DIR_FROM_DEVICE = 0x80;
    }
}
