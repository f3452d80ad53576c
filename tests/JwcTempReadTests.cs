/*
 * Checks the reader on a hand-written hand-over file and on a path that cannot be opened.
 */
using System.IO;
using Microsoft.VisualBasic;
using Xunit;

namespace kumo.Tests
{
    public class JwcTempReadTests
    {
        [Fact]
        public void ReadsScalesLayerGroupAndPointsInOrder()
        {
            var file = Path.GetTempFileName();
            // The doubled space after 1 must not add an empty field, since the scales are expected
            // at indexes 1 to 16.
            File.WriteAllLines(file, new[] { "hq", "hs 1  2 3 4 5 6 7 8 9 10 11 12 13 14 15 16", "lgB", "hk 0", "hp1 10 20", "hp2 30 40", "hp3 50 60" });
            var reader = new jwc_tenp_read();

            Assert.True(reader.Jwc_Temp_Get(file, 0));
            var header = reader.JwcTempData.SudtHeader;
            Assert.Equal("hs", header.strHs[0]);
            Assert.Equal("2", header.strHs[2]);
            Assert.Equal("16", header.strHs[16]);
            Assert.Equal("B", header.strDefGlay);
            // An upper bound of 3 means columns 0 to 3: column 0 is unused, and there is one
            // column per hp line.
            Assert.Equal(3, Information.UBound(header.strHp, 2));
            Assert.Equal(new[] { "10", "30", "50", "20", "40", "60" },
                new[] { header.strHp[1, 1], header.strHp[1, 2], header.strHp[1, 3], header.strHp[2, 1], header.strHp[2, 2], header.strHp[2, 3] });
            File.Delete(file);
        }

        [Fact]
        public void MissingFileIsNotRead()
        {
            // The missing folder makes the open throw, and the reader turns that into false.
            Assert.False(new jwc_tenp_read().Jwc_Temp_Get(Path.Combine(Path.GetTempPath(), "no-such-folder", "jwc_temp.txt"), 0));
        }
    }
}
