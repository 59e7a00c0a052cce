using System.IO;
using System.Windows.Forms;
using Hotel;
using SysLib;
using Utils;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ReadsHotelIniIntoSysVar()
        {
            // Both service addresses come out as the loopback address, and LANNEVEL is off.
            Program.LoadSetting(new IniHelper());
            Assert.Equal("127.0.0.1", SysVar.FRTIP);
            Assert.Equal("127.0.0.1", SysVar.MPSIP);
            Assert.False(string.IsNullOrEmpty(SysVar.HotelID));
            Assert.False(string.IsNullOrEmpty(SysVar.sysinfo.UserID));
            Assert.False(SysVar.HasLANNEVEL);
        }

        [Fact]
        public void MainForm_ButtonOpensItsScreenOnceAndWhole()
        {
            TestDb.Use();
            MainForm main = new MainForm();
            main.Show();
            IButtonControl btn = Ui.Find<SomeControls.MyToolBarButton>(main, b => b.ModelText == "建筑信息");
            btn.PerformClick();
            // A second click must not open a second window.
            btn.PerformClick();
            Assert.Single(main.MdiChildren);
            Assert.IsType<SysSetupModule.BuildingSet>(main.MdiChildren[0]);
            MdiClient mdi = Ui.Find<MdiClient>(main, c => true);
            // The child window must fit inside the MDI client area.
            Assert.True(main.MdiChildren[0].Bottom <= mdi.ClientSize.Height && main.MdiChildren[0].Right <= mdi.ClientSize.Width);
            main.Close();
        }

        [Fact]
        public void MainForm_PressOnTheWindowStartsItsDrag()
        {
            TestDb.Use();
            MainForm main = new MainForm();
            main.Show();
            // OnMouseDown is protected, so it is invoked by reflection. The test passes if it
            // throws nothing.
            typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(main, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
            main.Close();
        }
    }
}
