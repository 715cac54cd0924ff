using System.Windows.Forms;
using Xunit;

namespace FTClientCode.Tests
{
    public class FormControlTests
    {
        [Fact]
        public void ModelLabel_ShowsTheErrorWhenNoProjectorListens()
        {
            using (FormControl form = new FormControl("127.0.0.1"))
            {
                form.Show();
                Assert.Equal("CONNECT ERROR.", form.Controls["lb_model"].Text);
            }
        }
    }
}
