namespace ADMS17
{
	public partial class DataForm
	{
		public bool Import(string[][] data) { return false; }
		public string[][] Export() { return new string[0][]; }
		public bool ImportFromFTM(string[][] data) { return false; }
		public string[][] ExportToFTM(int table) { return new string[0][]; }
		public bool ImportFromFT2D(string[][] data) { return false; }
		public string[][] ExportToFT2D() { return new string[0][]; }
		public bool ImportFromFT3D(string[][] data) { return false; }
		public string[][] ExportToFT3D() { return new string[0][]; }
	}
}
