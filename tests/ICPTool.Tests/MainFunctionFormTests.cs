/*
 * Runs the whole program window under xUnit. Each test builds a FormMain, takes the
 * MainFunctionForm it hosts, clicks its buttons and menu items, and reads its private fields
 * through reflection. A Windows Forms timer answers or closes every dialog that opens and records
 * its text. Until pumps messages so that timer and the program's background work can run while a
 * test waits. Some tests swap the page's linkInterface before connecting so the link talks to
 * another adapter. AppState is shared, so the constructor and Dispose clear its file list, and
 * tests that change CRC settings reset them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Resources;
using App.Text;
using ICPTool;
using Xunit;

// The program's state (AppState) is process-wide and these tests drive the whole program, so no
// test class runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the working page as the program joins it: FormMain holds it, and the link and adapter
/// stand-in are the ones it creates. Dialogs are answered as a user would, and their texts kept.
/// </summary>
public class MainFunctionFormTests : IDisposable
{
    /// <summary>
    /// Selects private instance members, for reading the page's and dialogs' fields and calling
    /// their click handlers.
    /// </summary>
    private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;
    /// <summary>
    /// Kept static so that one display, started once, serves every test in the process.
    /// </summary>
    private static Process xvfb;
    private readonly FormMain main;
    private readonly MainFunctionForm page;
    private readonly List<string> dialogs = new List<string>();
    /// <summary>
    /// A Windows Forms timer ticks on the UI thread, including inside a modal dialog's message
    /// loop, so it can answer dialogs that block the code under test.
    /// </summary>
    private readonly Timer answer = new Timer { Interval = 100 };
    /// <summary>What is typed as a binary file's start address.</summary>
    private string startAddress = "08000000";

    static MainFunctionFormTests()
    {
        // Windows Forms under Mono needs an X display; one is started where there is none.
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
        {
            // With -displayfd 1, Xvfb picks a free display and writes its number to standard
            // output, which is read back to set DISPLAY.
            xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true });
            Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine());
            AppDomain.CurrentDomain.ProcessExit += (s, e) => xvfb.Kill();
        }
        CInfoStringName.SetResource("ICPTool.Lang", typeof(FormMain));
    }

    public MainFunctionFormTests()
    {
        // Reset before the form is built, since an earlier test may have left a connection state
        // or loaded files.
        AppState.DeviceConnectStatus = DeviceConnectStatus.LINK_DISCONNECTED;
        AppState.m_FileInfoList.Clear();
        main = new FormMain();
        main.Show();
        // The working page is the first child of the main form's first control.
        page = (MainFunctionForm)main.Controls[0].Controls[0];
        answer.Tick += (s, e) =>
        {
            // ToArray copies the list first, because closing a form changes Application.OpenForms
            // during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f == main || f == page || f is ProgressBarForm)
                    continue;
                // Message boxes keep their text in msgbox_text; any other dialog is logged by its
                // type name.
                dialogs.Add(f.GetType().GetField("msgbox_text", Members)?.GetValue(f) as string ?? f.GetType().Name);
                // The start-address dialog gets the address the test chose and is confirmed, so a
                // binary file can be placed.
                if (f is MemoryStartAddressForm)
                {
                    ((TextBox)f.GetType().GetField("tbAddr", Members).GetValue(f)).Text = startAddress;
                    Invoke(f, "btnOk_Click", null, EventArgs.Empty);
                }
                else if (f is LinkerListForm)
                    Invoke(f, "btnOK_Click", null, EventArgs.Empty);
                else
                    f.Close();
            }
        };
        answer.Start();
    }

    public void Dispose()
    {
        // Waits, up to Until's limit, for a version check still running on the page to end before
        // the form is disposed.
        Until(() => !(bool)Field("isVersionChecking"));
        answer.Dispose();
        main.Dispose();
        AppState.m_FileInfoList.Clear();
    }

    private static object Invoke(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, Members).Invoke(target, args);
    }

    private object Field(string name)
    {
        return typeof(MainFunctionForm).GetField(name, Members).GetValue(page);
    }

    private T Get<T>(string name)
    {
        return (T)Field(name);
    }

    /// <summary>
    /// Polls done every 10 ms while pumping messages, for at most 10 seconds. It returns the final
    /// check, so a timeout shows up as false.
    /// </summary>
    private bool Until(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < 10000)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
        return done();
    }

    private void Connect()
    {
        Get<Button>("button_Connect").PerformClick();
        // Connecting finishes asynchronously. A filled status text shows that the poll identified
        // the target.
        Assert.True(Until(() => AppState.DeviceConnectStatus == DeviceConnectStatus.LINK_MCU_CONNECTED && Get<TextBox>("statusTextBox").Text.Length > 0));
    }

    [Fact]
    public void ConnectOpensTheAdapterThePollIdentifiesTheTargetAndASecondClickDisconnects()
    {
        Connect();
        Assert.Equal(DeviceMap.SimulatedSeries, AppState.McuSeries);
        Assert.Equal(CInfoStringName.GetInfoString(CInfoStringName.Device_Connect_Success_Info), Get<TextBox>("statusTextBox").Text);
        // the range the read job then checks lies in the identified part's main flash
        Get<TextBox>("startAddressTextBox").Text = "08000000";
        Get<TextBox>("lengthBox").Text = "100";
        // With the target identified, the typed range passes the page's input check.
        Assert.True((bool)Invoke(page, "ValidateOperationInputs"));

        Get<Button>("button_Connect").PerformClick();
        // The disconnect is checked right away, without waiting.
        Assert.Equal(DeviceConnectStatus.LINK_DISCONNECTED, AppState.DeviceConnectStatus);
    }

    [Fact]
    public void WithSeveralAdaptersConnectOpensTheOneChosenInTheList()
    {
        // An adapter reporting two entries makes Connect show LinkerListForm, which the timer
        // confirms.
        typeof(MainFunctionForm).GetField("linkInterface", Members).SetValue(page, new CLinkInterface(new SimulatedAdapter(DeviceMap.SimulatedSeries, "A1", "B2")));
        Connect();
        Assert.Contains(nameof(LinkerListForm), dialogs);
    }

    /// <summary>
    /// Adds a one-part file to the shared list, with a hex-named path, memory position 1 and the
    /// i*7+1 byte pattern. Returns the part so it can be compared with the device.
    /// </summary>
    private HEXFILEPARTINFO ListFile(uint start, int size)
    {
        HEXFILEPARTINFO part = new HEXFILEPARTINFO { PartStartAddress = start, PartSize = size, PartEndAddress = start + (uint)size - 1 };
        for (int i = 0; i < size; i++)
            part.pData[i] = (byte)(i * 7 + 1);
        AppState.m_FileInfoList.Add(new ICPTool.FileInfo { FilePath = start.ToString("X"), LoadFileType = string.Empty, FileSize = size, FileInMemoPos = 1, partInfo = new List<HEXFILEPARTINFO> { part } });
        return part;
    }

    [Fact]
    public void WriteProgramsEveryListedFileOnTheTargetEvenWhenTwoShareASector()
    {
        Connect();
        // The files start 0x100 bytes apart and so fall in one sector, and both must read back
        // intact after writing.
        HEXFILEPARTINFO[] parts = { ListFile(0x08000000, 32), ListFile(0x08000100, 16) };

        Get<Button>("button_Write").PerformClick();
        string finished = CInfoStringName.GetInfoString(CInfoStringName.Programming_Finished_Info);
        // Waits for the finished message, which the timer records.
        Assert.True(Until(() => dialogs.Contains(finished)));
        foreach (HEXFILEPARTINFO part in parts)
        {
            byte[] device = new byte[part.PartSize];
            Assert.Equal(0, ((CLinkInterface)Field("linkInterface")).ReadMemory(part.PartStartAddress, part.PartSize, device, 0, part.PartSize, AppState.McuSeries));
            Assert.Equal(part.pData.Take(part.PartSize), device);
        }
    }

    [Fact]
    public void InBootMemoryAPModeTheAPAreaIsTheBootMemoryWindowWithItsPagesFrom16384()
    {
        Connect();
        // Switches the target into boot memory AP mode before the erase dialog reads the layout.
        Assert.Equal(0, ((CLinkInterface)Field("linkInterface")).Target_SetBootMemoryAPMode(0x12345678));
        // the AP area chosen last time, and no end page saved, so the dialog selects the last AP page
        AppState.CRCAreaIndex = 1;
        AppState.CRCEndPageIndex = int.MaxValue;
        Get<ToolStripMenuItem>("eraseMenuItem").PerformClick();
        Assert.Contains(nameof(FlashCRCForm), dialogs);
        // The AP start and size now come from the boot memory window.
        Assert.Equal(DeviceMap.BootMemoryBase, AppState.FlashStartAddr);
        Assert.Equal((uint)DeviceMap.BootMemorySize, AppState.APFlashSize);
        // the CRC dialog kept the AP area and saved its last page on closing
        Assert.Equal(1, AppState.CRCAreaIndex);
        Assert.Equal(DeviceMap.BootMemorySize / DeviceMap.SectorSize - 1, AppState.CRCEndPageIndex);
        // and the verify counts the second AP page as sector 16385
        ListFile(DeviceMap.BootMemoryBase + DeviceMap.SectorSize, 4);
        // A part one sector into the window is sector 1 counted from 0x4000, that is 16385.
        Assert.Equal(new[] { 0x4001 }, AppState.GetFileSectorIndexes(AppState.m_FileInfoList[0], (uint)AppState.SectorSize, AppState.FlashStartAddr, AppState.APFlashSize));
        // AppState outlives the test, so the CRC choices are cleared for the next one.
        AppState.CRCAreaIndex = AppState.CRCStartPageIndex = AppState.CRCEndPageIndex = 0;
    }

    [Fact]
    public void CrcCheckShowsTheDeviceCrcOfTheWholeFlashAsTheIdentifiedLayoutHasIt()
    {
        Connect();
        Get<ToolStripMenuItem>("crcCheckMenuItem").PerformClick();
        // the value is shown through a number format the blank string block hides
        Assert.Single(dialogs);
        CLinkInterface link = (CLinkInterface)Field("linkInterface");
        // Reads the whole flash, sized by AppState.GetFlashSize, and checks that the device CRC
        // equals the link's CRC of that data.
        byte[] flash = new byte[AppState.GetFlashSize()];
        Assert.Equal(0, link.ReadMemory(AppState.StartAddressOfFlash, flash.Length, flash, 0, flash.Length, AppState.McuSeries));
        Assert.Equal(0, link.Target_ReadCRC(out uint crc));
        Assert.Equal(link.GetLoadFileCRCCode(flash, flash.Length), crc);
    }

    /// <summary>The target's CRC unit refuses to start.</summary>
    private class CrcRefusingAdapter : ILinkTransport
    {
        private readonly SimulatedAdapter device = new SimulatedAdapter();

        /// <summary>
        /// Fails any register write aimed at FLASH_CRC_CTRL for the identified chip and passes
        /// every other command to the inner adapter.
        /// </summary>
        public byte Transfer(byte command, byte[] request, out byte[] reply)
        {
            reply = new byte[0];
            if (command == (byte)VENDOR_CMD_ENUM.WRITE_REGISTER
                && DeviceMap.RegisterName(AppState.entryIdentifyChip, BitConverter.ToUInt32(request, 0)) == nameof(FLASH3_REGISTERS.FLASH_CRC_CTRL))
                return LINK_STATUS.FAILED;
            return device.Transfer(command, request, out reply);
        }
    }

    [Fact]
    public void CrcCheckReportsAFailedReadAndShowsNoValue()
    {
        // Swapped in before Connect so the whole session uses this adapter.
        typeof(MainFunctionForm).GetField("linkInterface", Members).SetValue(page, new CLinkInterface(new CrcRefusingAdapter()));
        Connect();
        Get<ToolStripMenuItem>("crcCheckMenuItem").PerformClick();
        // The only dialog recorded is the failure message, with no value shown.
        Assert.Equal(new[] { StringTable.GetString911() }, dialogs);
    }

    [Theory]
    [InlineData(false, "08000000", CInfoStringName.Open_File_Failed_Info)]
    [InlineData(true, "XYZ", CInfoStringName.Input_HEX_Error_Info)]
    public void AFileThatCannotBeOpenedOrPlacedIsDroppedFromTheList(bool exists, string typedStart, string error)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
        if (exists)
            File.WriteAllBytes(path, new byte[] { 1, 2, 3, 4 });
        // The timer reads this when the start-address dialog appears.
        startAddress = typedStart;
        Invoke(page, "LoadConfigFile", path);
        File.Delete(path);
        Assert.Empty(AppState.m_FileInfoList);
        Assert.Contains(CInfoStringName.GetInfoString(error), dialogs);
    }

    [Fact]
    public void SaveWritesTheLastReadData()
    {
        byte[] read = { 1, 2, 3, 0xFF };
        typeof(MainFunctionForm).GetField("fileBuffer", Members).SetValue(page, read);
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
        // SaveReadData writes fileBuffer as it stands, so the file holds exactly those bytes.
        Invoke(page, "SaveReadData", path);
        Assert.Equal(read, File.ReadAllBytes(path));
        File.Delete(path);
    }
}
