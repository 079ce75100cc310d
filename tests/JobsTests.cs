using System.Data;
using System.Windows.Forms;
using Xunit;
using static Import.Tests.Screen;

namespace Import.Tests
{
    public class JobsTests
    {
        [Fact]
        public void NewFileTakesItsDefaultsFromTheDatabase()
        {
            Form1 form = Start();
            file_details file = NewFile(form);

            Assert.Equal("1", Text(file, "txt_suppID"));
            Assert.Equal("Shenzhen Bright Lighting Co.", Text(file, "txt_suppName"));
            Assert.Equal("1", Text(file, "txt_currency_ID"));
            Assert.Equal("דולר", Text(file, "txt_currency_Name"));
            Assert.Equal("18", Text(file, "txt_maam"));
            Assert.Equal("O", Text(file, "txt_AO_ID"));
            Assert.Equal("3.65", Text(file, "label17"));
        }
    }
}
