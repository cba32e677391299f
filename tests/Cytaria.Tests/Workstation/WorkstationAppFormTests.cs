using System.Windows.Forms;
using Cytaria.UI.Graphics.Workstation.Forms;
using Xunit;

namespace Cytaria.Tests.Workstation
{
    /// <summary>
    /// The operator window opens and closes (under Xvfb).
    /// </summary>
    [Collection("WinForms")]
    public sealed class WorkstationAppFormTests
    {
        [Fact]
        public void OperatorWindowOpensAndCloses()
        {
            using (var form = new WorkstationAppForm())
            {
                form.Show();
                System.Windows.Forms.Application.DoEvents();
                Assert.True(form.Visible);
                form.Close();
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
