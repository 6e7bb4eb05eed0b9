using System.Linq;
using System.Windows.Forms;
using ReaderExpoCore.Source;
using Xunit;

namespace ReaderExpo.Tests
{
    [Collection("Expo")]
    public class StartTests
    {
        private readonly ExpoFixture prExpo;

        public StartTests(ExpoFixture aExpo)
        {
            prExpo = aExpo;
        }

        [Fact]
        public void StartShowsMenusStatusAndSchemeDialogue()
        {
            var vMenus = prExpo.Ui(() => prExpo.Form.ExpoMenu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            Assert.Equal(new[] { "Scheme", "Settings", "Images", "Layout", "Exit" }, vMenus);
            prExpo.WaitFor(() => prExpo.Form.StatusStrip.Items.Find("ReaderStateValue", true)[0].Text != "Initialising");
        }
    
        [Fact]
        public void MrzReadFillsMrzPanel()
        {
            prExpo.ShowScheme("Passport");
            prExpo.Read(new System.Collections.Generic.Dictionary<string, object>
            {
                { "01_Mrz.txt", "P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\nL898902C36UTO7408122F1204159ZE184226B<<<<<10" }
            });
            var vPanel = prExpo.Panel<ReaderExpo.Source.Panels.MRZPanel>();
            Assert.Equal("ERIKSSON", prExpo.Text(vPanel, "SurnameValue"));
        }
    }
}
