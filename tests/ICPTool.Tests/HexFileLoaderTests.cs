/*
 * Checks that the hex and binary loaders return status codes instead of throwing: FileNotFound for
 * a missing path and EmptyFile for a zero-byte file.
 */
using System.IO;
using App.Resources;
using ICPTool;
using FileInfo = ICPTool.FileInfo;
using Xunit;

public class HexFileLoaderTests
{
    public HexFileLoaderTests()
    {
        // Points CInfoStringName at the program's language resource before each test.
        CInfoStringName.SetResource("ICPTool.Lang", typeof(FormMain));
    }

    [Fact]
    public void MissingFileIsNotFound()
    {
        // A random name in the temp folder that is never created.
        FileInfo file = new FileInfo { FilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) };
        Assert.Equal(HexFileLoader.FileNotFound, HexFileLoader.LoadFile(ref file));
        Assert.Equal(HexFileLoader.FileNotFound, HexFileLoader.LoadHexFile(ref file));
    }

    [Fact]
    public void EmptyFileIsEmpty()
    {
        // GetTempFileName creates the file with zero bytes, and the finally block removes it even
        // when an assertion fails.
        string path = Path.GetTempFileName();
        try
        {
            FileInfo file = new FileInfo { FilePath = path };
            Assert.Equal(HexFileLoader.EmptyFile, HexFileLoader.LoadHexFile(ref file));
            Assert.Equal(HexFileLoader.EmptyFile, HexFileLoader.LoadBinaryFile(ref file));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
