using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using KV001Terminal;
using Xunit;

public class KV001_ParTests
{
    static T Field<T>(Form form, string name) =>
        (T)typeof(KV001_Par).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    [Fact]
    public void CalibrationTabShowsOnlyTheCalibrationPage()
    {
        using (var form = new KV001_Par())
        {
            form.Show();
            Assert.True(Field<Panel>(form, "pnlRecPar").Visible);
            var pnlCalibr = Field<Panel>(form, "pnlCalibr");
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pnlCalibr, new object[] { EventArgs.Empty });

            Assert.True(Field<Panel>(form, "pnlCalPar").Visible);
            Assert.False(Field<Panel>(form, "pnlRecPar").Visible);
            Assert.NotNull(pnlCalibr.BackgroundImage);
            Assert.Same(Field<Panel>(form, "pnlCalibrOn").BackgroundImage, pnlCalibr.BackgroundImage);
            Assert.Same(Field<Panel>(form, "pnlRecOff").BackgroundImage, Field<Panel>(form, "pnlRec").BackgroundImage);
        }
    }

    [Fact]
    public void ExitClosesDisposesAndSavesTheLinkSettings()
    {
        string start = Directory.GetCurrentDirectory();
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        Directory.SetCurrentDirectory(dir);
        try
        {
            var form = new KV001_Par();
            bool dialogDisposed = false;
            Field<OpenFileDialog>(form, "ofPar").Disposed += (s, e) => dialogDisposed = true;
            form.Show();
            Field<ComboBox>(form, "cbComNum").SelectedItem = "COM3";
            Field<ComboBox>(form, "cbVer").SelectedItem = "3.01";
            Field<ToolStripMenuItem>(form, "выходToolStripMenuItem").PerformClick();

            Assert.True(form.IsDisposed);
            Assert.True(dialogDisposed);
            string[] lines = File.ReadAllLines(Path.Combine(dir, "Files", "prg_set.par"));
            Assert.Contains("ComNum=COM3", lines);
            Assert.Contains("Ver=3.01", lines);
        }
        finally
        {
            Directory.SetCurrentDirectory(start);
            Directory.Delete(dir, true);
        }
    }
}
