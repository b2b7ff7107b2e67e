using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using MultiFieldBus;
using MultiFieldBus.GUI;
using Xunit;

namespace Tests
{
    public class MultiFieldBusTests
    {
        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A Profibus card in slot 3, as the device's registry lists it, whose dual-port memory is a
        /// file the master's side is written in (DEVICE_MEMORY_DIR of the device stand-ins; it is
        /// read when the card is first opened in the process, and no other test opens slot 3): the
        /// configuration screen finds it, shows what the master sent and writes its test pattern.
        /// </summary>
        [Fact]
        public void ProfibusCardsFromTheRegistryAreReadAndWritten()
        {
            const string slot = @"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Slot3";
            string memoryDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fieldbus" + Guid.NewGuid().ToString("N"));
            string saved = Environment.GetEnvironmentVariable("DEVICE_MEMORY_DIR");
            string master = "Frame from the master, 0123456789abcdefghijklmnopqrstuvwxyz.!".PadRight(64, '-');
            byte[] memory = new byte[0x40000];
            Encoding.ASCII.GetBytes(new string('.', 64)).CopyTo(memory, 0);
            Encoding.ASCII.GetBytes(master).CopyTo(memory, 0x20000);
            Directory.CreateDirectory(memoryDir);
            string card = System.IO.Path.Combine(memoryDir, "OPB3.mem");
            File.WriteAllBytes(card, memory);
            Registry.SetValue(slot, "Prefix", "OPB");
            Registry.SetValue(slot, "ProfibusAddress", 7, RegistryValueKind.DWord);
            Environment.SetEnvironmentVariable("DEVICE_MEMORY_DIR", memoryDir);
            try
            {
                Manager.Instance.ShowConfigForm();
                using (ConfigForm f = Application.OpenForms.OfType<ConfigForm>().Single())
                {
                    Assert.Equal("ELRIFEN3:", Find<Label>(f, "lblSlot3").Text);
                    Assert.Equal("7", Find<TextBox>(f, "textBox3").Text);
                    Assert.False(Find<Button>(f, "btnRefresh1").Enabled);

                    Find<Button>(f, "btnRefresh3").PerformClick();
                    Assert.Equal(master.Substring(0, 63), Find<TextBox>(f, "textBoxIn3").Text);

                    Find<Button>(f, "btnTestWrite3").PerformClick();
                    string sent = new string('.', 15) + "0123456789ABCDEF0123456789ABCDEF" + new string('.', 17);
                    Assert.Equal(sent.Substring(0, 63), Find<TextBox>(f, "textBoxOut3").Text);
                    f.Close();
                }
                // The card's send area holds the pattern for the master.
                using (FileStream fs = new FileStream(card, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    byte[] area = new byte[64];
                    fs.Read(area, 0, area.Length);
                    Assert.Equal("...............0123456789ABCDEF0123456789ABCDEF.................", Encoding.ASCII.GetString(area));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("DEVICE_MEMORY_DIR", saved);
                Registry.LocalMachine.DeleteSubKeyTree(@"Drivers\BuiltIn\Slot3", false);
                Directory.Delete(memoryDir, true);
            }
        }
    }
}
