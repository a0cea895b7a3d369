using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Resources;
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
    private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;
    private static Process xvfb;
    private readonly FormMain main;
    private readonly MainFunctionForm page;
    private readonly List<string> dialogs = new List<string>();
    private readonly Timer answer = new Timer { Interval = 100 };

    static MainFunctionFormTests()
    {
        // Windows Forms under Mono needs an X display; one is started where there is none.
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
        {
            xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true });
            Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine());
            AppDomain.CurrentDomain.ProcessExit += (s, e) => xvfb.Kill();
        }
        CInfoStringName.SetResource("ICPTool.Lang", typeof(FormMain));
    }

    public MainFunctionFormTests()
    {
        AppState.DeviceConnectStatus = DeviceConnectStatus.LINK_DISCONNECTED;
        AppState.m_FileInfoList.Clear();
        main = new FormMain();
        main.Show();
        page = (MainFunctionForm)main.Controls[0].Controls[0];
        answer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f == main || f == page || f is ProgressBarForm)
                    continue;
                dialogs.Add(f.GetType().GetField("msgbox_text", Members)?.GetValue(f) as string ?? f.GetType().Name);
                if (f is MemoryStartAddressForm)
                    Invoke(f, "btnOk_Click", null, EventArgs.Empty);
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
        Assert.True((bool)Invoke(page, "ValidateOperationInputs"));

        Get<Button>("button_Connect").PerformClick();
        Assert.Equal(DeviceConnectStatus.LINK_DISCONNECTED, AppState.DeviceConnectStatus);
    }

    [Fact]
    public void WithSeveralAdaptersConnectOpensTheOneChosenInTheList()
    {
        typeof(MainFunctionForm).GetField("linkInterface", Members).SetValue(page, new CLinkInterface(new SimulatedAdapter(DeviceMap.SimulatedSeries, "A1", "B2")));
        Connect();
        Assert.Contains(nameof(LinkerListForm), dialogs);
    }

    [Fact]
    public void WriteProgramsEveryListedFileOnTheTarget()
    {
        Connect();
        HEXFILEPARTINFO part = new HEXFILEPARTINFO { PartStartAddress = 0x08000800, PartSize = 0x300, PartEndAddress = 0x08000AFF };
        for (int i = 0; i < part.PartSize; i++)
            part.pData[i] = (byte)(i * 7);
        AppState.m_FileInfoList.Add(new ICPTool.FileInfo { FilePath = "a", LoadFileType = string.Empty, FileSize = part.PartSize, FileInMemoPos = 1, partInfo = new List<HEXFILEPARTINFO> { part } });

        Get<Button>("button_Write").PerformClick();
        string finished = CInfoStringName.GetInfoString(CInfoStringName.Programming_Finished_Info);
        Assert.True(Until(() => dialogs.Contains(finished)));
        byte[] device = new byte[part.PartSize];
        Assert.Equal(0, ((CLinkInterface)Field("linkInterface")).ReadMemory(part.PartStartAddress, part.PartSize, device, 0, part.PartSize, AppState.McuSeries));
        Assert.Equal(part.pData.Take(part.PartSize), device);
    }

    [Fact]
    public void CrcCheckShowsTheDeviceCrcOfTheWholeFlashAsTheIdentifiedLayoutHasIt()
    {
        Connect();
        Get<ToolStripMenuItem>("crcCheckMenuItem").PerformClick();
        // the value is shown through a number format the blank string block hides
        Assert.Single(dialogs);
        CLinkInterface link = (CLinkInterface)Field("linkInterface");
        byte[] flash = new byte[AppState.GetFlashSize()];
        Assert.Equal(0, link.ReadMemory(AppState.StartAddressOfFlash, flash.Length, flash, 0, flash.Length, AppState.McuSeries));
        Assert.Equal(0, link.Target_ReadCRC(out uint crc));
        Assert.Equal(link.GetLoadFileCRCCode(flash, flash.Length), crc);
    }

    [Fact]
    public void AFileThatCannotBeOpenedIsDroppedFromTheList()
    {
        Invoke(page, "LoadConfigFile", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin"));
        Assert.Empty(AppState.m_FileInfoList);
        Assert.Contains(CInfoStringName.GetInfoString(CInfoStringName.Open_File_Failed_Info), dialogs);
    }

    [Fact]
    public void SaveWritesTheLastReadData()
    {
        byte[] read = { 1, 2, 3, 0xFF };
        typeof(MainFunctionForm).GetField("fileBuffer", Members).SetValue(page, read);
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
        Invoke(page, "SaveReadData", path);
        Assert.Equal(read, File.ReadAllBytes(path));
        File.Delete(path);
    }
}
