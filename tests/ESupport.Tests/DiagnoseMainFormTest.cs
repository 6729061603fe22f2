using RENSALIN.ESupport.Diagnose;
using Xunit;

// The tests share one stand-in bike and the machine's program store, and close dialogs by
// looking at the open forms: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
