using System;
using System.Security.Cryptography;
using System.Text;

namespace SolvoRio.EFTFPX.Checksum
{
    // The checksum that the AUT segment carries. The files give no algorithm, so this uses .NET's MD5:
    // the 32 hex digits of the MD5 of the values joined in order, and of previous followed by current for the chain.
    public class Encryption
    {
        public string GenerateChecksum(string instructionNo, string effectiveDate, string orderingAccount,
            string branchCode, string totalAmount)
        {
            return MD5Hex(instructionNo + effectiveDate + orderingAccount + branchCode + totalAmount);
        }

        public string Generate32Checksum(string previous, string current)
        {
            return MD5Hex(previous + current);
        }

        private static string MD5Hex(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.ASCII.GetBytes(text))).Replace("-", "");
            }
        }
    }
}
