/*
 * Converts between strings and bytes with Encoding.Default, whose code page depends on the
 * platform and runtime.
 */
using System;
using System.Text;

namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    public class MyConvert
    {
        public static byte[] StringToByteArray(string str)
        {
            return Encoding.Default.GetBytes(str);
        }

        public static string ByteArrayToString(byte[] byteArray)
        {
            string result = string.Empty;
            // Any decoding exception, such as one from a null array, yields an empty string.
            try
            {
                result = Encoding.Default.GetString(byteArray);
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
    
}
