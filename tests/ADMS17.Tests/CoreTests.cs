using System.Windows.Forms;
using ADMS17;
using Xunit;

namespace ADMS17.Tests
{
	public class CoreTests
	{
		[Fact]
		public void StartShowsTheDefaultImage()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				Assert.Equal("FTM-150 Untitled1", df.Text);
				Assert.Equal("145.00000", df.GetRow(0, 0)[0]);
				Assert.Equal("435.00000", df.GetRow(1, 0)[0]);
				Assert.Null(df.GetRow(0, 1)[0]);
			});
		}
	}
}
