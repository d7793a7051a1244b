namespace SolvoRio.EFTFPX.DBFunction
{
    public class GetArrayValue
    {
        // The record types that the program knows, with their display names. "P" carries the ordering
        // bank's account in the EDI file.
        private static readonly string[,] RecTypes = { { "P", "Payment" }, { "R", "Refund" } };

        public static string ScanRecType(string code)
        {
            for (int i = 0; i < RecTypes.GetLength(0); i++)
            {
                if (RecTypes[i, 0] == code) return RecTypes[i, 1];
            }
            return code;
        }
    }
}
