using RENSALIN.ESupport.Diagnose;
using Xunit;

namespace ESupport.Tests
{
    public class DiagnoseMainFormTest
    {
        [Fact]
        public void MainWindowIsBuiltWithItsResources()
        {
            using (MainForm form = new MainForm())
            {
                Assert.Equal("E-Support Diagnose (v0.1)", form.Text);
                Assert.NotNull(form.Icon);
            }
        }
    }
}
