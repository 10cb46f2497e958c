/*
 * Turns strings into enum values of T ignoring case, either reporting success or falling back to
 * default(T).
 */
using System;

namespace NetFrameworkExtension
{
    public class EnumUtils
    {
        public static bool EnumTryParse<T>(string value, out T result)
        {
            // mit dieser Fkt. könnt man für jedes enum ein TryParse durchführen
            bool successfull = false;

            result = default(T);

            // Any exception from Enum.Parse (a null or unknown name, or T not being an enum) is
            // swallowed, so result stays default(T) and false is returned.
            try
            {
                result = (T) Enum.Parse(typeof (T), value, true);
                successfull = true;
            }
            catch (Exception)
            {
            }

            return successfull;
        }

        public static T StringToEnumDef<T>(string value)
        {
            T myEnum = default(T);

            try
            {
                myEnum = (T) Enum.Parse(typeof (T), value, true);
            }
            catch (Exception)
            {
            }

            return myEnum;
        }
    }
}
