namespace ADMS17
{
	partial class SetForm
	{
		private void InitializeComponent()
		{
		}
	}
}
