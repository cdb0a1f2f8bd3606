using System.IO;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// RemoteUtils.CompressFile and DecompressFile: an uploaded file or photo is stored GZip-compressed
    /// (FileUtils.SaveFileToDB, SaveImageToDB) and unpacked to the same bytes when it is opened (ucUploadedPhotos,
    /// FileUtils.GetFileFromDB_New from another catalog).
    /// </summary>
    public class RulesFileCompressionTests
    {
        [Fact]
        public void AStoredFileIsGzipAndUnpacksToTheSameBytes()
        {
            string original = Path.GetTempFileName(), packed = Path.GetTempFileName(), unpacked = Path.GetTempFileName();
            byte[] content = System.Text.Encoding.UTF8.GetBytes(string.Concat(System.Linq.Enumerable.Repeat("Rechnung 2024/0815; Betrag 1.234,50 €\n", 200)));
            File.WriteAllBytes(original, content);

            RemoteUtils.CompressFile(new FileInfo(original), packed);
            byte[] stored = File.ReadAllBytes(packed);
            Assert.Equal(new byte[] { 0x1f, 0x8b }, new[] { stored[0], stored[1] });
            Assert.True(stored.Length < content.Length);

            RemoteUtils.DecompressFile(new FileInfo(packed), unpacked);
            Assert.Equal(content, File.ReadAllBytes(unpacked));
        }
    }
}
