// Stand-in for the USB/RS232-to-SPI adapter's driver library, not the real driver: it reaches
// no device, and prints on standard output what each call got, as a plain adapter would let a
// user see, and answers 1, success.
using System;

namespace MCL_RS232_USB_To_SPI
{
    public interface USB_To_SPI
    {
        int Connect(string SN);
        int Send_SPI(ref string Data);
    }

    public class USB_To_SPIClass : USB_To_SPI
    {
        public int Connect(string SN)
        {
            Console.WriteLine("Connect: serial number \"" + SN + "\"");
            return 1;
        }

        public int Send_SPI(ref string Data)
        {
            Console.WriteLine("Send_SPI: " + Data);
            return 1;
        }
    }
}
