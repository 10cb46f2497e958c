namespace DataCentralizationDBAndDisk
{
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Text;

    public static class OleDbParameterUtils
    {
        /// <summary>
        /// Generates a new list of OleDbParameter with new naming convetionen, based on the sent in list
        /// of OleDbParameters, generating new names for all of them all of those in sequence starting with
        /// the sent in first number.
        /// </summary>
        /// <param name="oleDbParamList">A list of OleDbParameters</param>
        /// <param name="startingNumber">The starting number from which the new naming should start from.</param>
        /// <returns>A list of OleDbParameter based on the sent in parameter list, but wiht new names for each.</returns>
        public static IEnumerable<OleDbParameter> GenerateListOfOleDbParameters(List<OleDbParameter> oleDbParamList, int startingNumber)
        {
            var newOleDbParamlist = new List<OleDbParameter>();

            for (int count = 0; count < oleDbParamList.Count; count++)
            {
                var param = oleDbParamList[count];
                // The parameters are renamed in place, so the caller's objects change too. For
                // startingNumber 5 the names are @param5, @param6, and so on.
                param.ParameterName = "@param" + (startingNumber + count);
                newOleDbParamlist.Add(param);
            }

            return newOleDbParamlist;
        }

        /// <summary>
        /// Generates a parameter list of names @param which some lenght and preceeded number, for example a request
        /// for 3 parameters will return @param1,@param2,@param3
        /// </summary>
        /// <param name="numberOfParameters">The number of parameters you need</param>
        /// <param name="startingNumber">The starting number for the number ot be preceeded to the @param.</param>
        /// <returns>A string ready to be inserted into an SQL query</returns>
        public static string GenerateParametersList(int numberOfParameters, int startingNumber = 0)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < numberOfParameters; i++)
            {
                sb.Append("@param");
                sb.Append(startingNumber + i);
                sb.Append(",");
            }

            // For 3 parameters starting at 1 the result is "@param1,@param2,@param3". For zero
            // parameters it is an empty string.
            return sb.ToString().Trim().TrimEnd(new[] { ',' });
        }

        /// <summary>
        /// Gives the same names as GenerateParametersList, as a list instead of a joined string.
        /// </summary>
        public static List<string> GenerateListOfParameters(int numberOfParameters, int startingNumber = 0)
        {
            var sb = new List<string>();
            for (int i = 0; i < numberOfParameters; i++)
            {
                sb.Add("@param" + (startingNumber + i));
            }

            return sb;
        }
    }
}
