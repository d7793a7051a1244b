/*
 * Checks the PAYMUL file line by line. Each test stores payments with Db, sends them through the
 * Send button of a SendingList screen, then splits the written file into one block per payment at
 * its BGM lines and compares whole lines. xUnit builds a new instance for each test, so Db.Reset
 * in the constructor runs every time, and each file holds only that test's blocks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using SolvoRio.EFTFPX.Sending;
using Xunit;

namespace EFTFPX.Sending.Tests
{
    // The rules of the PAYMUL flat file, read from the file that a Send writes.
    public class FlatFileTests
    {
        public FlatFileTests()
        {
            Db.Reset();
        }

        /// <summary>
        /// Ticks the given payments and expects exactly the one submitted message. The screen is
        /// disposed before the file is read. Blocks come back in the order the payments were sent,
        /// so blocks[0] is the first one.
        /// </summary>
        private static List<List<string>> Send(params string[] eftNos)
        {
            using (SendingList screen = Ui.Open(ok => new SendingList(ref ok)))
            {
                Ui.Tick(screen, eftNos);
                Assert.Equal(new[] { "Job has been submitted." }, Ui.Click(screen, "btnSend_Click"));
            }
            return Db.Blocks();
        }

        private static string Line(List<string> block, string start)
        {
            return block.Single(l => l.StartsWith(start));
        }

        [Fact]
        public void AmountsAreZeroPaddedWithoutThePointAndAZeroAmountIsBlank()
        {
            // 1234.50 loses its point and is padded to 18 digits, 000000000000123450. Its items
            // 1000.00 and 234.50 give one MOAA161 line each, and CNT 140 carries the same 123450
            // unpadded.
            Db.Payment("E1", "P", 1234.50m, 0, 1000.00m, 234.50m);
            Db.Payment("E2", "P", 0.00m, 0, 0.00m);
            List<List<string>> blocks = Send("E1", "E2");

            Assert.Equal("MOA 9   000000000000123450 MYR", Line(blocks[0], "MOA 9"));
            Assert.Equal(new[] { "MOAA161 000000000000100000 MYR", "MOAA161 000000000000023450 MYR" },
                blocks[0].Where(l => l.StartsWith("MOAA161")));
            Assert.Equal("CNT 140 123450", Line(blocks[0], "CNT 140"));

            // A zero amount is written as 18 spaces instead of digits, while CNT 140 still shows
            // 000.
            Assert.Equal("MOA 9   " + new string(' ', 18) + " MYR", Line(blocks[1], "MOA 9"));
            Assert.Equal("MOAA161 " + new string(' ', 18) + " MYR", Line(blocks[1], "MOAA161"));
            Assert.Equal("CNT 140 000", Line(blocks[1], "CNT 140"));
        }

        [Fact]
        public void CNT160CountsThePayItemsInAtLeastTwoDigits()
        {
            Db.Payment("E1", "P", 3.00m, 0, Enumerable.Repeat(1.00m, 3).ToArray());
            Db.Payment("E2", "P", 12.00m, 0, Enumerable.Repeat(1.00m, 12).ToArray());
            List<List<string>> blocks = Send("E1", "E2");

            // Three items give 03, padded to two digits; twelve items already fill both.
            Assert.Equal("CNT 160 03", Line(blocks[0], "CNT 160"));
            Assert.Equal("CNT 160 12", Line(blocks[1], "CNT 160"));
        }

        [Fact]
        public void OnlyRecordTypePCarriesTheOrderingAccountAndTheReceiverIsFoundWithoutDashes()
        {
            Db.Payment("E1", "P", 10.00m, 0, 10.00m);
            Db.Payment("E2", "R", 10.00m, 0, 10.00m);
            List<List<string>> blocks = Send("E1", "E2");

            // The first four FII lines are the ordering party. Record type P fills them from the
            // BANKACCOUNT and BANK rows, while R gets NIL in each.
            Assert.Equal(new[]
            {
                "FII OR  514011234567      " + Db.Company.PadRight(35),
                "FIIA" + new string(' ', 35) + " MYR MBB",
                "FIIB14011             154 BNM",
                "FIIC" + "MALAYAN BANKING BERHAD".PadRight(70)
            }, blocks[0].Where(l => l.StartsWith("FII")).Take(4));
            Assert.Equal(new[]
            {
                "FII OR  NIL               " + Db.Company.PadRight(35),
                "FIIA" + "NIL".PadRight(35) + " MYR",
                "FIIB" + "NIL".PadRight(17) + " 154 BNM",
                "FIIC" + "NIL".PadRight(70)
            }, blocks[1].Where(l => l.StartsWith("FII")).Take(4));
            // Both blocks find the RECEIVER row KASTAM01, although the payment stores KASTAM-01.
            foreach (List<string> block in blocks)
            {
                Assert.Equal("FII BF  562106000123      " + "JABATAN KASTAM".PadRight(35), Line(block, "FII BF"));
                Assert.Equal("NAD BE  KDRM              " + "JABATAN KASTAM".PadRight(35), Line(block, "NAD BE"));
            }
        }

        [Fact]
        public void ANameLongOnlyByItsTrailingSpacesIsWrittenUncut()
        {
            Db.Payment("E1", "P", 10.00m, 0, 10.00m);
            // The company name plus 20 spaces is 41 characters, longer than the 35 used for
            // padding elsewhere, yet the NAD OY line keeps all of it.
            string name = Db.Company + new string(' ', 20);
            Db.WithSetting("CompanyName", name, () =>
                Assert.Equal("NAD OY  " + "AGT01".PadRight(17) + " " + name, Line(Send("E1")[0], "NAD OY")));
        }

        [Fact]
        public void EachBlockClosesWithItsAUTChecksum()
        {
            Db.Payment("E1", "P", 10.00m, 0, 10.00m);
            Db.Payment("E2", "P", 10.00m, 0, 10.00m);
            List<List<string>> blocks = Send("E1", "E2");

            Assert.All(blocks, b => Assert.Matches(new Regex("^AUT [0-9A-F]{32}$"), b.Last()));
            // Two payments with equal amounts still get different checksums, so the AUT value
            // depends on more than the amount.
            Assert.NotEqual(blocks[0].Last(), blocks[1].Last());
        }
    }
}
