/*
 * Holds process-wide static state, including one USB_To_SPI instance created once by its static
 * field initializer.
 */
using System.Windows.Forms;

namespace BranoTro
{
    static class Module1
    {
        static public int status = 0;
        static public string Bin;
        static public MCL_RS232_USB_To_SPI.USB_To_SPI MySpi = new MCL_RS232_USB_To_SPI.USB_To_SPIClass();
    }
}
