namespace ADMS17
{
	partial class AdmsForm
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdmsForm));
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.menu_File = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileNew = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileClose = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileSave = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileNameSave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_FileImport = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileExport = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileImportFTM = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileExportFTM = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileImportFT2D = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileExportFT2D = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileImportFT3D = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_FileExportFT3D = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_FilePrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_FileEnd = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Edit = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_EditUndo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_EditCut = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_EditCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_EditPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_EditFined = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_EditFinedNext = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_EditChMove = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_EditChInsert = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_EditChDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_EditChClear = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_EditChUp = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_EditChDown = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_EditAddFreq = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_EditSort = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Com = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_ComRead = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_ComWrite = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_SdRead = new System.Windows.Forms.ToolStripMenuItem();
			this.aLLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mEMORYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sETUPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_SdWrite = new System.Windows.Forms.ToolStripMenuItem();
			this.aLLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mEMORYToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.sETUPToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_ComPortSet = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Set = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_SetMode = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_SetToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_SetStatusbar = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Window = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_WindowUD = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_WindowRL = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_WindowNormal = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.untitle1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_Help = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_HelpVersion = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStrip_FileNew = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_FileOpen = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_FileSave = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip_EditCopy = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_EditCut = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_EditPaste = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip_FilePrint = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip_EditChUp = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_EditChDown = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip_EditFined = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_EditSort = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip_ComWrite = new System.Windows.Forms.ToolStripButton();
			this.toolStrip_ComRead = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.MainForm_label2 = new System.Windows.Forms.Label();
			this.MainForm_label1 = new System.Windows.Forms.Label();
			this.statusStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip1
			// 
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
			this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.StatusLabel});
			this.statusStrip1.Name = "statusStrip1";
			// 
			// StatusLabel
			// 
			resources.ApplyResources(this.StatusLabel, "StatusLabel");
			this.StatusLabel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 2);
			this.StatusLabel.Name = "StatusLabel";
			// 
			// menuStrip1
			// 
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menu_File,
			this.menu_Edit,
			this.menu_Com,
			this.menu_Set,
			this.menu_Window,
			this.menu_Help});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// menu_File
			// 
			resources.ApplyResources(this.menu_File, "menu_File");
			this.menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menu_FileNew,
			this.menu_FileOpen,
			this.menu_FileClose,
			this.menu_FileSave,
			this.menu_FileNameSave,
			this.toolStripSeparator1,
			this.menu_FileImport,
			this.menu_FileExport,
			this.menu_FileImportFTM,
			this.menu_FileExportFTM,
			this.menu_FileImportFT2D,
			this.menu_FileExportFT2D,
			this.menu_FileImportFT3D,
			this.menu_FileExportFT3D,
			this.toolStripSeparator10,
			this.menu_FilePrint,
			this.toolStripSeparator11,
			this.menu_FileEnd});
			this.menu_File.Name = "menu_File";
			// 
			// menu_FileNew
			// 
			resources.ApplyResources(this.menu_FileNew, "menu_FileNew");
			this.menu_FileNew.Name = "menu_FileNew";
			this.menu_FileNew.Click += new System.EventHandler(this.menu_FileNew_Click);
			// 
			// menu_FileOpen
			// 
			resources.ApplyResources(this.menu_FileOpen, "menu_FileOpen");
			this.menu_FileOpen.Name = "menu_FileOpen";
			this.menu_FileOpen.Click += new System.EventHandler(this.menu_FileOpen_Click);
			// 
			// menu_FileClose
			// 
			resources.ApplyResources(this.menu_FileClose, "menu_FileClose");
			this.menu_FileClose.Name = "menu_FileClose";
			this.menu_FileClose.Click += new System.EventHandler(this.menu_FileClose_Click);
			// 
			// menu_FileSave
			// 
			resources.ApplyResources(this.menu_FileSave, "menu_FileSave");
			this.menu_FileSave.Name = "menu_FileSave";
			this.menu_FileSave.Click += new System.EventHandler(this.menu_FileSave_Click);
			// 
			// menu_FileNameSave
			// 
			resources.ApplyResources(this.menu_FileNameSave, "menu_FileNameSave");
			this.menu_FileNameSave.Name = "menu_FileNameSave";
			this.menu_FileNameSave.Click += new System.EventHandler(this.menu_FileNameSave_Click);
			// 
			// toolStripSeparator1
			// 
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// menu_FileImport
			// 
			resources.ApplyResources(this.menu_FileImport, "menu_FileImport");
			this.menu_FileImport.Name = "menu_FileImport";
			this.menu_FileImport.Click += new System.EventHandler(this.menu_FileImport_Click);
			// 
			// menu_FileExport
			// 
			resources.ApplyResources(this.menu_FileExport, "menu_FileExport");
			this.menu_FileExport.Name = "menu_FileExport";
			this.menu_FileExport.Click += new System.EventHandler(this.menu_FileExport_Click);
			// 
			// menu_FileImportFTM
			// 
			resources.ApplyResources(this.menu_FileImportFTM, "menu_FileImportFTM");
			this.menu_FileImportFTM.Name = "menu_FileImportFTM";
			this.menu_FileImportFTM.Click += new System.EventHandler(this.menu_FileImportFTM_Click);
			// 
			// menu_FileExportFTM
			// 
			resources.ApplyResources(this.menu_FileExportFTM, "menu_FileExportFTM");
			this.menu_FileExportFTM.Name = "menu_FileExportFTM";
			this.menu_FileExportFTM.Click += new System.EventHandler(this.menu_FleExportFTM_Click);
			// 
			// menu_FileImportFT2D
			// 
			resources.ApplyResources(this.menu_FileImportFT2D, "menu_FileImportFT2D");
			this.menu_FileImportFT2D.Name = "menu_FileImportFT2D";
			this.menu_FileImportFT2D.Click += new System.EventHandler(this.menu_FileImportFT2D_Click);
			// 
			// menu_FileExportFT2D
			// 
			resources.ApplyResources(this.menu_FileExportFT2D, "menu_FileExportFT2D");
			this.menu_FileExportFT2D.Name = "menu_FileExportFT2D";
			this.menu_FileExportFT2D.Click += new System.EventHandler(this.menu_FileExportFT2D_Click);
			// 
			// menu_FileImportFT3D
			// 
			resources.ApplyResources(this.menu_FileImportFT3D, "menu_FileImportFT3D");
			this.menu_FileImportFT3D.Name = "menu_FileImportFT3D";
			this.menu_FileImportFT3D.Click += new System.EventHandler(this.menu_FileImportFT3D_Click);
			// 
			// menu_FileExportFT3D
			// 
			resources.ApplyResources(this.menu_FileExportFT3D, "menu_FileExportFT3D");
			this.menu_FileExportFT3D.Name = "menu_FileExportFT3D";
			this.menu_FileExportFT3D.Click += new System.EventHandler(this.menu_FileExportFT3D_Click);
			// 
			// toolStripSeparator10
			// 
			resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			// 
			// menu_FilePrint
			// 
			resources.ApplyResources(this.menu_FilePrint, "menu_FilePrint");
			this.menu_FilePrint.Name = "menu_FilePrint";
			this.menu_FilePrint.Click += new System.EventHandler(this.menu_FilePrint_Click);
			// 
			// toolStripSeparator11
			// 
			resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			// 
			// menu_FileEnd
			// 
			resources.ApplyResources(this.menu_FileEnd, "menu_FileEnd");
			this.menu_FileEnd.Name = "menu_FileEnd";
			this.menu_FileEnd.Click += new System.EventHandler(this.menu_FileEnd_Click);
			// 
			// menu_Edit
			// 
			resources.ApplyResources(this.menu_Edit, "menu_Edit");
			this.menu_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menu_EditUndo,
			this.toolStripSeparator5,
			this.menu_EditCut,
			this.menu_EditCopy,
			this.menu_EditPaste,
			this.toolStripSeparator6,
			this.menu_EditFined,
			this.menu_EditFinedNext,
			this.toolStripSeparator7,
			this.menu_EditChMove,
			this.menu_EditChInsert,
			this.menu_EditChDelete,
			this.menu_EditChClear,
			this.menu_EditChUp,
			this.menu_EditChDown,
			this.toolStripSeparator8,
			this.menu_EditAddFreq,
			this.menu_EditSort,
			this.toolStripSeparator4,
			this.toolStripMenuItem2});
			this.menu_Edit.Name = "menu_Edit";
			// 
			// menu_EditUndo
			// 
			resources.ApplyResources(this.menu_EditUndo, "menu_EditUndo");
			this.menu_EditUndo.Name = "menu_EditUndo";
			this.menu_EditUndo.Click += new System.EventHandler(this.menu_EditUndo_Click);
			// 
			// toolStripSeparator5
			// 
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			// 
			// menu_EditCut
			// 
			resources.ApplyResources(this.menu_EditCut, "menu_EditCut");
			this.menu_EditCut.Name = "menu_EditCut";
			this.menu_EditCut.Click += new System.EventHandler(this.menu_EditCut_Click);
			// 
			// menu_EditCopy
			// 
			resources.ApplyResources(this.menu_EditCopy, "menu_EditCopy");
			this.menu_EditCopy.Name = "menu_EditCopy";
			this.menu_EditCopy.Click += new System.EventHandler(this.menu_EditCopy_Click);
			// 
			// menu_EditPaste
			// 
			resources.ApplyResources(this.menu_EditPaste, "menu_EditPaste");
			this.menu_EditPaste.Name = "menu_EditPaste";
			this.menu_EditPaste.Click += new System.EventHandler(this.menu_EditPaste_Click);
			// 
			// toolStripSeparator6
			// 
			resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			// 
			// menu_EditFined
			// 
			resources.ApplyResources(this.menu_EditFined, "menu_EditFined");
			this.menu_EditFined.Name = "menu_EditFined";
			this.menu_EditFined.Click += new System.EventHandler(this.menu_EditFined_Click);
			// 
			// menu_EditFinedNext
			// 
			resources.ApplyResources(this.menu_EditFinedNext, "menu_EditFinedNext");
			this.menu_EditFinedNext.Name = "menu_EditFinedNext";
			this.menu_EditFinedNext.Click += new System.EventHandler(this.menu_EditFinedNext_Click);
			// 
			// toolStripSeparator7
			// 
			resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			// 
			// menu_EditChMove
			// 
			resources.ApplyResources(this.menu_EditChMove, "menu_EditChMove");
			this.menu_EditChMove.Name = "menu_EditChMove";
			this.menu_EditChMove.Click += new System.EventHandler(this.menu_EditChMove_Click);
			// 
			// menu_EditChInsert
			// 
			resources.ApplyResources(this.menu_EditChInsert, "menu_EditChInsert");
			this.menu_EditChInsert.Name = "menu_EditChInsert";
			this.menu_EditChInsert.Click += new System.EventHandler(this.menu_EditChInsert_Click);
			// 
			// menu_EditChDelete
			// 
			resources.ApplyResources(this.menu_EditChDelete, "menu_EditChDelete");
			this.menu_EditChDelete.Name = "menu_EditChDelete";
			this.menu_EditChDelete.Click += new System.EventHandler(this.menu_EditChDelete_Click);
			// 
			// menu_EditChClear
			// 
			resources.ApplyResources(this.menu_EditChClear, "menu_EditChClear");
			this.menu_EditChClear.Name = "menu_EditChClear";
			this.menu_EditChClear.Click += new System.EventHandler(this.menu_EditChClear_Click);
			// 
			// menu_EditChUp
			// 
			resources.ApplyResources(this.menu_EditChUp, "menu_EditChUp");
			this.menu_EditChUp.Name = "menu_EditChUp";
			this.menu_EditChUp.Click += new System.EventHandler(this.menu_EditChUp_Click);
			// 
			// menu_EditChDown
			// 
			resources.ApplyResources(this.menu_EditChDown, "menu_EditChDown");
			this.menu_EditChDown.Name = "menu_EditChDown";
			this.menu_EditChDown.Click += new System.EventHandler(this.menu_Edit_ChDown_Click);
			// 
			// toolStripSeparator8
			// 
			resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			// 
			// menu_EditAddFreq
			// 
			resources.ApplyResources(this.menu_EditAddFreq, "menu_EditAddFreq");
			this.menu_EditAddFreq.Name = "menu_EditAddFreq";
			this.menu_EditAddFreq.Click += new System.EventHandler(this.menu_EditAddFreq_Click);
			// 
			// menu_EditSort
			// 
			resources.ApplyResources(this.menu_EditSort, "menu_EditSort");
			this.menu_EditSort.Name = "menu_EditSort";
			this.menu_EditSort.Click += new System.EventHandler(this.menu_EditSort_Click);
			// 
			// toolStripSeparator4
			// 
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			// 
			// toolStripMenuItem2
			// 
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			// 
			// menu_Com
			// 
			resources.ApplyResources(this.menu_Com, "menu_Com");
			this.menu_Com.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menu_ComRead,
			this.menu_ComWrite,
			this.menu_SdRead,
			this.menu_SdWrite,
			this.toolStripSeparator3,
			this.menu_ComPortSet});
			this.menu_Com.Name = "menu_Com";
			// 
			// menu_ComRead
			// 
			resources.ApplyResources(this.menu_ComRead, "menu_ComRead");
			this.menu_ComRead.Name = "menu_ComRead";
			this.menu_ComRead.Click += new System.EventHandler(this.menu_ComRead_Click);
			// 
			// menu_ComWrite
			// 
			resources.ApplyResources(this.menu_ComWrite, "menu_ComWrite");
			this.menu_ComWrite.Name = "menu_ComWrite";
			this.menu_ComWrite.Click += new System.EventHandler(this.menu_ComWrite_Click);
			// 
			// menu_SdRead
			// 
			resources.ApplyResources(this.menu_SdRead, "menu_SdRead");
			this.menu_SdRead.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aLLToolStripMenuItem,
			this.mEMORYToolStripMenuItem,
			this.sETUPToolStripMenuItem});
			this.menu_SdRead.Name = "menu_SdRead";
			// 
			// aLLToolStripMenuItem
			// 
			resources.ApplyResources(this.aLLToolStripMenuItem, "aLLToolStripMenuItem");
			this.aLLToolStripMenuItem.Name = "aLLToolStripMenuItem";
			this.aLLToolStripMenuItem.Click += new System.EventHandler(this.menu_ComSdRead_Click);
			// 
			// mEMORYToolStripMenuItem
			// 
			resources.ApplyResources(this.mEMORYToolStripMenuItem, "mEMORYToolStripMenuItem");
			this.mEMORYToolStripMenuItem.Name = "mEMORYToolStripMenuItem";
			this.mEMORYToolStripMenuItem.Click += new System.EventHandler(this.menu_ComSdRead_Click);
			// 
			// sETUPToolStripMenuItem
			// 
			resources.ApplyResources(this.sETUPToolStripMenuItem, "sETUPToolStripMenuItem");
			this.sETUPToolStripMenuItem.Name = "sETUPToolStripMenuItem";
			this.sETUPToolStripMenuItem.Click += new System.EventHandler(this.menu_ComSdRead_Click);
			// 
			// menu_SdWrite
			// 
			resources.ApplyResources(this.menu_SdWrite, "menu_SdWrite");
			this.menu_SdWrite.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aLLToolStripMenuItem1,
			this.mEMORYToolStripMenuItem1,
			this.sETUPToolStripMenuItem1});
			this.menu_SdWrite.Name = "menu_SdWrite";
			// 
			// aLLToolStripMenuItem1
			// 
			resources.ApplyResources(this.aLLToolStripMenuItem1, "aLLToolStripMenuItem1");
			this.aLLToolStripMenuItem1.Name = "aLLToolStripMenuItem1";
			this.aLLToolStripMenuItem1.Click += new System.EventHandler(this.menu_ComSdWrite_Click);
			// 
			// mEMORYToolStripMenuItem1
			// 
			resources.ApplyResources(this.mEMORYToolStripMenuItem1, "mEMORYToolStripMenuItem1");
			this.mEMORYToolStripMenuItem1.Name = "mEMORYToolStripMenuItem1";
			this.mEMORYToolStripMenuItem1.Click += new System.EventHandler(this.menu_ComSdWrite_Click);
			// 
			// sETUPToolStripMenuItem1
			// 
			resources.ApplyResources(this.sETUPToolStripMenuItem1, "sETUPToolStripMenuItem1");
			this.sETUPToolStripMenuItem1.Name = "sETUPToolStripMenuItem1";
			this.sETUPToolStripMenuItem1.Click += new System.EventHandler(this.menu_ComSdWrite_Click);
			// 
			// toolStripSeparator3
			// 
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// menu_ComPortSet
			// 
			resources.ApplyResources(this.menu_ComPortSet, "menu_ComPortSet");
			this.menu_ComPortSet.Name = "menu_ComPortSet";
			this.menu_ComPortSet.Click += new System.EventHandler(this.menu_ComPortSet_Click);
			// 
			// menu_Set
			// 
			resources.ApplyResources(this.menu_Set, "menu_Set");
			this.menu_Set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menu_SetMode,
			this.toolStripSeparator2,
			this.menu_SetToolbar,
			this.menu_SetStatusbar});
			this.menu_Set.Name = "menu_Set";
			// 
			// menu_SetMode
			// 
			resources.ApplyResources(this.menu_SetMode, "menu_SetMode");
			this.menu_SetMode.Name = "menu_SetMode";
			this.menu_SetMode.Click += new System.EventHandler(this.menu_SetMode_Click);
			// 
			// toolStripSeparator2
			// 
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// menu_SetToolbar
			// 
			resources.ApplyResources(this.menu_SetToolbar, "menu_SetToolbar");
			this.menu_SetToolbar.Checked = true;
			this.menu_SetToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menu_SetToolbar.Name = "menu_SetToolbar";
			this.menu_SetToolbar.Click += new System.EventHandler(this.menu_SetToolbar_Click);
			// 
			// menu_SetStatusbar
			// 
			resources.ApplyResources(this.menu_SetStatusbar, "menu_SetStatusbar");
			this.menu_SetStatusbar.Checked = true;
			this.menu_SetStatusbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menu_SetStatusbar.Name = "menu_SetStatusbar";
			this.menu_SetStatusbar.Click += new System.EventHandler(this.menu_SetStatusbar_Click);
			// 
			// menu_Window
			// 
			resources.ApplyResources(this.menu_Window, "menu_Window");
			this.menu_Window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menu_WindowUD,
			this.menu_WindowRL,
			this.menu_WindowNormal,
			this.toolStripSeparator9,
			this.untitle1ToolStripMenuItem});
			this.menu_Window.Name = "menu_Window";
			this.menu_Window.DropDownOpening += new System.EventHandler(this.menu_Window_DropDownOpening);
			// 
			// menu_WindowUD
			// 
			resources.ApplyResources(this.menu_WindowUD, "menu_WindowUD");
			this.menu_WindowUD.Name = "menu_WindowUD";
			this.menu_WindowUD.Click += new System.EventHandler(this.menu_WindowUD_Click);
			// 
			// menu_WindowRL
			// 
			resources.ApplyResources(this.menu_WindowRL, "menu_WindowRL");
			this.menu_WindowRL.Name = "menu_WindowRL";
			this.menu_WindowRL.Click += new System.EventHandler(this.menu_WindowRD_Click);
			// 
			// menu_WindowNormal
			// 
			resources.ApplyResources(this.menu_WindowNormal, "menu_WindowNormal");
			this.menu_WindowNormal.Name = "menu_WindowNormal";
			this.menu_WindowNormal.Click += new System.EventHandler(this.menu_WindowNormal_Click);
			// 
			// toolStripSeparator9
			// 
			resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			// 
			// untitle1ToolStripMenuItem
			// 
			resources.ApplyResources(this.untitle1ToolStripMenuItem, "untitle1ToolStripMenuItem");
			this.untitle1ToolStripMenuItem.Name = "untitle1ToolStripMenuItem";
			// 
			// menu_Help
			// 
			resources.ApplyResources(this.menu_Help, "menu_Help");
			this.menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menu_HelpVersion});
			this.menu_Help.Name = "menu_Help";
			// 
			// menu_HelpVersion
			// 
			resources.ApplyResources(this.menu_HelpVersion, "menu_HelpVersion");
			this.menu_HelpVersion.Name = "menu_HelpVersion";
			this.menu_HelpVersion.Click += new System.EventHandler(this.menu_HelpVersion_Click);
			// 
			// toolStrip1
			// 
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStrip_FileNew,
			this.toolStrip_FileOpen,
			this.toolStrip_FileSave,
			this.toolStripSeparator12,
			this.toolStrip_EditCopy,
			this.toolStrip_EditCut,
			this.toolStrip_EditPaste,
			this.toolStripSeparator13,
			this.toolStrip_FilePrint,
			this.toolStripSeparator14,
			this.toolStrip_EditChUp,
			this.toolStrip_EditChDown,
			this.toolStripSeparator15,
			this.toolStrip_EditFined,
			this.toolStrip_EditSort,
			this.toolStripSeparator16,
			this.toolStrip_ComWrite,
			this.toolStrip_ComRead,
			this.toolStripSeparator17});
			this.toolStrip1.Name = "toolStrip1";
			// 
			// toolStrip_FileNew
			// 
			resources.ApplyResources(this.toolStrip_FileNew, "toolStrip_FileNew");
			this.toolStrip_FileNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_FileNew.Name = "toolStrip_FileNew";
			this.toolStrip_FileNew.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStrip_FileOpen
			// 
			resources.ApplyResources(this.toolStrip_FileOpen, "toolStrip_FileOpen");
			this.toolStrip_FileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_FileOpen.Name = "toolStrip_FileOpen";
			this.toolStrip_FileOpen.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStrip_FileSave
			// 
			resources.ApplyResources(this.toolStrip_FileSave, "toolStrip_FileSave");
			this.toolStrip_FileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_FileSave.Name = "toolStrip_FileSave";
			this.toolStrip_FileSave.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripSeparator12
			// 
			resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			// 
			// toolStrip_EditCopy
			// 
			resources.ApplyResources(this.toolStrip_EditCopy, "toolStrip_EditCopy");
			this.toolStrip_EditCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_EditCopy.Name = "toolStrip_EditCopy";
			this.toolStrip_EditCopy.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStrip_EditCut
			// 
			resources.ApplyResources(this.toolStrip_EditCut, "toolStrip_EditCut");
			this.toolStrip_EditCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_EditCut.Name = "toolStrip_EditCut";
			this.toolStrip_EditCut.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// toolStrip_EditPaste
			// 
			resources.ApplyResources(this.toolStrip_EditPaste, "toolStrip_EditPaste");
			this.toolStrip_EditPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_EditPaste.Name = "toolStrip_EditPaste";
			this.toolStrip_EditPaste.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// toolStripSeparator13
			// 
			resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			// 
			// toolStrip_FilePrint
			// 
			resources.ApplyResources(this.toolStrip_FilePrint, "toolStrip_FilePrint");
			this.toolStrip_FilePrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_FilePrint.Name = "toolStrip_FilePrint";
			this.toolStrip_FilePrint.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// toolStripSeparator14
			// 
			resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			// 
			// toolStrip_EditChUp
			// 
			resources.ApplyResources(this.toolStrip_EditChUp, "toolStrip_EditChUp");
			this.toolStrip_EditChUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_EditChUp.Name = "toolStrip_EditChUp";
			this.toolStrip_EditChUp.Click += new System.EventHandler(this.toolStripButton8_Click);
			// 
			// toolStrip_EditChDown
			// 
			resources.ApplyResources(this.toolStrip_EditChDown, "toolStrip_EditChDown");
			this.toolStrip_EditChDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_EditChDown.Name = "toolStrip_EditChDown";
			this.toolStrip_EditChDown.Click += new System.EventHandler(this.toolStripButton9_Click);
			// 
			// toolStripSeparator15
			// 
			resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			// 
			// toolStrip_EditFined
			// 
			resources.ApplyResources(this.toolStrip_EditFined, "toolStrip_EditFined");
			this.toolStrip_EditFined.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_EditFined.Name = "toolStrip_EditFined";
			this.toolStrip_EditFined.Click += new System.EventHandler(this.toolStripButton10_Click);
			// 
			// toolStrip_EditSort
			// 
			resources.ApplyResources(this.toolStrip_EditSort, "toolStrip_EditSort");
			this.toolStrip_EditSort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_EditSort.Name = "toolStrip_EditSort";
			this.toolStrip_EditSort.Click += new System.EventHandler(this.toolStripButton11_Click);
			// 
			// toolStripSeparator16
			// 
			resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			// 
			// toolStrip_ComWrite
			// 
			resources.ApplyResources(this.toolStrip_ComWrite, "toolStrip_ComWrite");
			this.toolStrip_ComWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_ComWrite.Name = "toolStrip_ComWrite";
			this.toolStrip_ComWrite.Click += new System.EventHandler(this.toolStripButton12_Click);
			// 
			// toolStrip_ComRead
			// 
			resources.ApplyResources(this.toolStrip_ComRead, "toolStrip_ComRead");
			this.toolStrip_ComRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStrip_ComRead.Name = "toolStrip_ComRead";
			this.toolStrip_ComRead.Click += new System.EventHandler(this.toolStripButton13_Click);
			// 
			// toolStripSeparator17
			// 
			resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			// 
			// serialPort1
			// 
			this.serialPort1.BaudRate = 38400;
			this.serialPort1.ReadBufferSize = 8192;
			this.serialPort1.WriteBufferSize = 100;
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.MainForm_label2);
			this.groupBox2.Controls.Add(this.MainForm_label1);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// MainForm_label2
			// 
			resources.ApplyResources(this.MainForm_label2, "MainForm_label2");
			this.MainForm_label2.Name = "MainForm_label2";
			// 
			// MainForm_label1
			// 
			resources.ApplyResources(this.MainForm_label1, "MainForm_label1");
			this.MainForm_label1.Name = "MainForm_label1";
			// 
			// AdmsForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "AdmsForm";
			this.TransparencyKey = System.Drawing.Color.White;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStripButton toolStrip_FileNew;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem menu_File;
		private System.Windows.Forms.ToolStripMenuItem menu_FileOpen;
		private System.Windows.Forms.ToolStripMenuItem menu_FileClose;
		private System.Windows.Forms.ToolStripMenuItem menu_Window;
		private System.Windows.Forms.ToolStripMenuItem menu_WindowUD;
		private System.Windows.Forms.ToolStripMenuItem menu_WindowRL;
		private System.Windows.Forms.ToolStripMenuItem menu_WindowNormal;
		private System.Windows.Forms.ToolStripMenuItem menu_FileNew;
		private System.Windows.Forms.ToolStripMenuItem menu_FileSave;
		private System.Windows.Forms.ToolStripMenuItem menu_FileNameSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menu_FileImport;
		private System.Windows.Forms.ToolStripMenuItem menu_FileExport;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem menu_FilePrint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem menu_FileEnd;
		private System.Windows.Forms.ToolStripMenuItem menu_Edit;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem menu_EditCut;
		private System.Windows.Forms.ToolStripMenuItem menu_EditCopy;
		private System.Windows.Forms.ToolStripMenuItem menu_EditPaste;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem menu_EditFined;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem menu_EditChMove;
		private System.Windows.Forms.ToolStripMenuItem menu_EditChInsert;
		private System.Windows.Forms.ToolStripMenuItem menu_EditChDelete;
		private System.Windows.Forms.ToolStripMenuItem menu_EditChClear;
		private System.Windows.Forms.ToolStripMenuItem menu_EditChUp;
		private System.Windows.Forms.ToolStripMenuItem menu_EditChDown;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem menu_EditAddFreq;
		private System.Windows.Forms.ToolStripMenuItem menu_EditSort;
		private System.Windows.Forms.ToolStripMenuItem menu_Com;
		private System.Windows.Forms.ToolStripMenuItem menu_ComRead;
		private System.Windows.Forms.ToolStripMenuItem menu_ComWrite;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem menu_ComPortSet;
		private System.Windows.Forms.ToolStripMenuItem menu_Set;
		private System.Windows.Forms.ToolStripMenuItem menu_SetMode;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem menu_SetToolbar;
		private System.Windows.Forms.ToolStripMenuItem menu_SetStatusbar;
		private System.Windows.Forms.ToolStripMenuItem menu_Help;
		private System.Windows.Forms.ToolStripMenuItem menu_HelpVersion;
		public System.IO.Ports.SerialPort serialPort1;
		private System.Windows.Forms.ToolStripButton toolStrip_FileOpen;
		private System.Windows.Forms.ToolStripButton toolStrip_FileSave;
		private System.Windows.Forms.ToolStripButton toolStrip_EditCopy;
		private System.Windows.Forms.ToolStripButton toolStrip_EditCut;
		private System.Windows.Forms.ToolStripButton toolStrip_EditPaste;
		private System.Windows.Forms.ToolStripButton toolStrip_FilePrint;
		private System.Windows.Forms.ToolStripButton toolStrip_EditChUp;
		private System.Windows.Forms.ToolStripButton toolStrip_EditChDown;
		private System.Windows.Forms.ToolStripButton toolStrip_EditFined;
		private System.Windows.Forms.ToolStripButton toolStrip_EditSort;
		private System.Windows.Forms.ToolStripButton toolStrip_ComWrite;
		private System.Windows.Forms.ToolStripButton toolStrip_ComRead;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
		public System.Windows.Forms.ToolStripMenuItem menu_EditUndo;
		public System.Windows.Forms.ToolStripMenuItem menu_EditFinedNext;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
		private System.Windows.Forms.ToolStripMenuItem menu_SdRead;
		private System.Windows.Forms.ToolStripMenuItem menu_SdWrite;
		private System.Windows.Forms.ToolStripMenuItem menu_FileImportFTM;
		private System.Windows.Forms.ToolStripMenuItem menu_FileExportFTM;
		private System.Windows.Forms.ToolStripMenuItem menu_FileImportFT2D;
		private System.Windows.Forms.ToolStripMenuItem menu_FileExportFT2D;
		private System.Windows.Forms.ToolStripMenuItem menu_FileImportFT3D;
		private System.Windows.Forms.ToolStripMenuItem menu_FileExportFT3D;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem untitle1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aLLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mEMORYToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sETUPToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aLLToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem mEMORYToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem sETUPToolStripMenuItem1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label MainForm_label2;
		private System.Windows.Forms.Label MainForm_label1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
	}
}
