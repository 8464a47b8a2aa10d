using Xunit;

namespace iProCloud.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void StandInFormIsAWindowsForm()
        {
            Assert.IsAssignableFrom<System.Windows.Forms.Form>(new DevExpress.XtraEditors.XtraForm());
        }
    }
}
