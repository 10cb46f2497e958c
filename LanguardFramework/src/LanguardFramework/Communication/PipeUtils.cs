/*
 * Trims a string decoded from a fixed-size buffer at its first NUL character.
 */
using System;
using NorveRio;

namespace LanguardFramework.Communication
{
    class PipeUtils
    {
        public static String FixStringFromEncoder(String stringToBeFixed)
        {
            String str = stringToBeFixed;

            // With no NUL, Substring(0, -1) throws and is caught, so the input is returned
            // unchanged; null input is likewise returned as null.
            try
            {
                int endIndex = stringToBeFixed.IndexOf('\0');
                str = stringToBeFixed.Substring(0, endIndex);
            }
            catch (Exception ex)
            {
                LANDETROLog.LogError("Exception caught: {0}", ex.Message);
            }

            return str;
        }
    }
}
