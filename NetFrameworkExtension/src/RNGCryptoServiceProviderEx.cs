using System;
using System.Security.Cryptography;

namespace NetFrameworkExtension
{
    public class RNGCryptoServiceProviderEx
    {
        /// <summary>
        /// generate a random number
        /// </summary>
        /// <param name="countOfRandomNumbers">count of possible values, the result lies between 0 and this value minus one</param>
        public int GetRandomNumber(int countOfRandomNumbers)
        {
            // Generate an arbitrary, unpredictable integer
            int result = 0;

            // filling bytes
            using (RNGCryptoServiceProvider serviceProvider = new RNGCryptoServiceProvider())
            {
                byte[] arbitraryData = new byte[4];
                serviceProvider.GetBytes(arbitraryData);

                result = BitConverter.ToInt32(arbitraryData, 0);
            }

            // Taking the remainder before Abs keeps the result between 0 and countOfRandomNumbers
            // minus one even for int.MinValue, e.g. -7 % 5 = -2 becomes 2; zero causes a division
            // by zero.
            return Math.Abs(result % countOfRandomNumbers);
        }
    }
}
