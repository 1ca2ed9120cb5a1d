using System;
using System.IO;
using System.Reflection;
using SyreLix.Shared.Properties;

namespace SyreLix.Shared
{
    /// <summary>
    /// This class will contains methods
    /// which can be reused accross other classes 
    /// </summary>
    public class clsSharedMethods
    {

        #region IP Address Related methods
        /// <summary>
        /// Function for Conversion of Long Value to IPAddress
        /// </summary>
        /// <param name="lVal"></param>
        /// <returns></returns>
        public byte [] ConvertLongtoIPAddress(Int64 lVal)
        {
            string strHexValue = null;
            string strHexNumber = null;
            int iHexValLen = 0;
            byte [] bIPAddress = new byte[4];
            try
            {
                // Hex digits of the value without leading zeros, e.g. 0xC0A80001 gives "c0a80001"
                // and bytes 192, 168, 0, 1.
                strHexValue = Convert.ToString(lVal, 16);

                // Getting Last Two Digits of HexNumber
                strHexNumber = strHexValue.Substring(strHexValue.Length - 2, 2);
                bIPAddress[3] = Convert.ToByte(strHexNumber, 16);
                iHexValLen = strHexNumber.Length;

                strHexNumber = strHexValue.Substring(strHexValue.Length - 4, 2);
                bIPAddress[2] = Convert.ToByte(strHexNumber, 16);
                iHexValLen += strHexNumber.Length;

                strHexNumber = strHexValue.Substring(strHexValue.Length - 6, 2);
                bIPAddress[1] = Convert.ToByte(strHexNumber, 16);
                iHexValLen += strHexNumber.Length;

                // The leftover high digits form the first byte; they can be one or two digits
                // long.
                strHexNumber = strHexValue.Substring(0, strHexValue.Length - iHexValLen);
                bIPAddress[0] = Convert.ToByte(strHexNumber, 16);
            }
            catch (Exception)
            {
            }

            return bIPAddress;
        }
        #endregion IP Address Related methods

        #region common

        /// <summary>
        /// This method will convet Decimal to binary
        /// </summary>
        /// <param name="byteVal">byteVal</param>
        /// <returns>Binary value</returns>
        public string ConvertDecToBin(byte byteVal)
        {
            string strVal = null;
            try
            {

                // Always eight characters, e.g. 5 gives "00000101".
                strVal = Convert.ToString(byteVal, 2).PadLeft(8, '0');


            }
            catch
            {
            }
            return strVal;
        }

        /// <summary>
        /// This method will convet Binary to Interger 
        /// </summary>
        /// <param name="strBinVal">strBinVal</param>
        /// <returns>int value</returns>
        public int ConvertBinToDec(string strBinVal)
        {
            int iVal = 0;
            try
            {
                // Invalid or empty input is swallowed and returns 0, which cannot be told apart
                // from "0".
                iVal = Convert.ToInt32(strBinVal, 2);

            }
            catch
            {
            }
            return iVal;

        }

        /// <summary>
        /// This method will be used to check whether  application startup file exists or not.
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public int FileExists(string strFileName)
        {
            // Returns 0 when the file exists and -1 otherwise, not a bool.
            FileInfo objFile = new FileInfo(strFileName);
            if (objFile.Exists)
            {
                return (0);
            }
            else
            {                
                return (-1);
            }
        }

        public string GetCurrentApplicationPath()
        {

            //Get the current location of the application
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }


        public string GetHelpFilePath()
        {
            return Path.Combine(GetCurrentApplicationPath(), Resources.SKSSHelpFileName);
        }



        #endregion common
    }
}
