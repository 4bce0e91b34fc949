/*
 * Tests three shared helpers: a bit field written into a byte, the CRC-32 of a file, and
 * column-click sorting of a ListView by two sorters. The sort tests fill a two-column list and
 * read its value column back as one comma-joined string.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Common_Calculate;
using Common_WinAPI;
using Xunit;

namespace Tests
{
    public class CommonTests
    {
        [Fact]
        public void BitFieldIsWrittenOverSetNeighboursAndReadsBack()
        {
            // The field spans bits 3 to 5 (from 8 up to 64); writing 3, binary 011, over 0xFF
            // clears bit 5 alone to give 0xDF, and b % 64 / 8 reads the 3 back.
            int b = ByteGame.byteGame1(3, 0xFF, 64, 8);
            Assert.Equal(0xDF, b);
            Assert.Equal(3, b % 64 / 8);
            // A one-bit field at 32 set to 1 in a zero byte gives 0x20; bit 7 cleared in 0xFF
            // gives 0x7F.
            Assert.Equal(0x20, ByteGame.byteGame1(1, 0x00, 64, 32));
            Assert.Equal(0x7F, ByteGame.byteGame1(0, 0xFF, 256, 128));
        }

        [Fact]
        public void FileCrcIsTheStandardCrc32()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, Encoding.ASCII.GetBytes("123456789"));
            // 0xCBF43926 is the standard CRC-32 check value for the ASCII text 123456789.
            Assert.Equal(0xCBF43926L, CrcStream.GetFileCRC(path));
            File.WriteAllBytes(path, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF });
            Assert.Equal(0xFFFFFFFFL, CrcStream.GetFileCRC(path));
            File.Delete(path);
        }

        static ListView List(params string[] rows)
        {
            ListView lvw = new ListView();
            // Like the form's lists, the list has a window; without one it never sorts.
            Assert.NotEqual(System.IntPtr.Zero, lvw.Handle);
            lvw.Columns.Add("序号");
            lvw.Columns.Add("值");
            for (int i = 0; i < rows.Length; i++)
                lvw.Items.Add(new ListViewItem(new[] { i.ToString(), rows[i] }));
            return lvw;
        }

        static string Column(ListView lvw)
        {
            string s = "";
            foreach (ListViewItem item in lvw.Items) s += item.SubItems[1].Text + ",";
            return s;
        }

        [Fact]
        public void ColumnClickSortsNumbersAsNumbersAndTextAsTextInBothDirections()
        {
            ListView lvw = List("10", "9", "100");
            lvw.ListViewItemSorter = new ListViewColumnSorter();
            // A column taken as unsorted sorts ascending, with 9, 10 and 100 compared as numbers
            // rather than as text; a column marked ascending is reversed.
            ListViewHelper.ListView_ColumnClick(lvw, new ColumnClickEventArgs(1), SortOrder.None);
            Assert.Equal("9,10,100,", Column(lvw));
            lvw.ListViewItemSorter = new ListViewColumnSorter1();
            ListViewHelper.ListView_ColumnClick(lvw, new ColumnClickEventArgs(1), SortOrder.Ascending);
            Assert.Equal("100,10,9,", Column(lvw));

            lvw = List("b", "10", "a", "9");
            lvw.ListViewItemSorter = new ListViewColumnSorter();
            ListViewHelper.ListView_ColumnClick(lvw, new ColumnClickEventArgs(1), SortOrder.None);
            // In a mixed column the numbers sort before the text, and the descending order is the
            // exact reverse.
            Assert.Equal("9,10,a,b,", Column(lvw));
            lvw.ListViewItemSorter = new ListViewColumnSorter1();
            ListViewHelper.ListView_ColumnClick(lvw, new ColumnClickEventArgs(1), SortOrder.Ascending);
            Assert.Equal("b,a,10,9,", Column(lvw));
        }
    }
}
