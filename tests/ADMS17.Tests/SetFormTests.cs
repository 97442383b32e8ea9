/*
 * Tests of the Set mode dialog (SetForm), each driven through the Ui helper on its UI thread. Each
 * test starts the main window, then opens the dialog from its menu with a queued answer. That
 * answer runs the test's work inside the open dialog and then closes it. Database values are
 * checked both while the dialog is open and after it closes. The helpers set grid cells, click
 * check boxes and send key presses the way a user would, by calling the controls' protected
 * handlers through reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ADMS17;
using Xunit;

namespace ADMS17.Tests
{
	public class SetFormTests
	{
		/// <summary>
		/// Set > Set mode as the user opens it: work runs in the open dialog (queued after Ui's poll, so
		/// message boxes it causes can be closed), then the dialog is closed.
		/// </summary>
		private static void SetMode(AdmsForm main, Action<SetForm> work)
		{
			// Filled in by the work running inside the dialog so the failure can be rethrown here,
			// after the modal dialog has returned.
			Exception error = null;
			// The answer must be queued before the click, because the click shows the dialog
			// modally and returns only after it closes. Returning false for other forms keeps the
			// answer queued until the SetForm appears.
			Ui.Answer(f =>
			{
				if (!(f is SetForm)) { return false; }
				// Deferring the work lets the current Poll tick finish first. Poll returns at once
				// while its polling flag is set, so running the work inside the tick would leave
				// any message box it opens unanswered.
				f.BeginInvoke((MethodInvoker)delegate
				{
					try { work((SetForm)f); }
					catch (Exception e) { error = e; }
					// This runs even when the work throws, so the modal loop always ends and the
					// click returns.
					f.Close();
				});
				return true;
			});
			Ui.Click(main, "menu_SetMode");
			if (error != null) { throw new Exception(error.Message, error); }
		}

		/// <summary>
		/// Reads a field of the dialog by name. It throws if the field is missing or of another
		/// type.
		/// </summary>
		private static T C<T>(SetForm f, string name) { return (T)Ui.Get(f, name); }

		/// <summary>Types text into a grid cell as the user does and ends the edit.</summary>
		private static void Edit(DataGridView g, int col, int row, string text)
		{
			// BeginEdit acts on the current cell, so the cell is selected first. EndEdit then
			// commits, which lets the form's checks reject the text (see
			// GridCellsRefuseCharactersTheyDoNotTake).
			g.CurrentCell = g[col, row];
			g.BeginEdit(true);
			g.EditingControl.Text = text;
			g.EndEdit();
		}

		/// <summary>A click on a check box cell: it becomes the current cell, then its content is clicked.</summary>
		private static void Check(DataGridView g, int col, int row)
		{
			g.CurrentCell = g[col, row];
			// OnCellContentClick is protected, so it is reached through Ui.Call's non-public
			// lookup.
			Ui.Call(g, "OnCellContentClick", new DataGridViewCellEventArgs(col, row));
		}

		/// <summary>
		/// Returns true when the control's key handling marks the character handled, that is,
		/// refuses it.
		/// </summary>
		private static bool Refused(Control c, char key)
		{
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			Ui.Call(c, "OnKeyPress", e);
			return e.Handled;
		}

		[Fact]
		public void SetModeShowsTheImageAndItsChangesAreSavedAndOpened()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				SetMode(main, f =>
				{
					// These values come from the default image loaded at start. Later tests rely
					// on the pager RX code 2 being 1.
					Assert.Equal(1, C<ComboBox>(f, "cmb_Signaling_Pager_RxCode2").SelectedIndex);
					Assert.Equal(5m, C<NumericUpDown>(f, "num_SmartBeaconing1_LowSpeed").Value);
					Assert.Equal(70m, C<NumericUpDown>(f, "num_SmartBeaconing1_HighSpeed").Value);
					Assert.Equal(2m, C<NumericUpDown>(f, "num_SmartBeaconing3_LowSpeed").Value);
					Assert.Equal(146.0m, C<NumericUpDown>(f, "num_WiresX_PresetFreqVHF").Value);
					Assert.Equal(435.0m, C<NumericUpDown>(f, "num_WiresX_PresetFreqUHF").Value);
					Assert.True(C<RadioButton>(f, "rdb_WiresX_PresetFreqVHF").Checked);
					Assert.Equal("Yes", C<DataGridView>(f, "dgv_WxChannel")[3, 0].Value);
					Assert.Equal("km/h", C<Label>(f, "lbl_SmartBeaconing1_LowSpeed_Unit").Text);

					C<ComboBox>(f, "cmb_Config_Apo").SelectedIndex = 3;
					C<TextBox>(f, "txt_AprsCommon_CallsignCode").Text = "JA1ABC";
					C<ComboBox>(f, "cmb_AprsCommon_CallsignSsId").SelectedIndex = 9;
					C<TextBox>(f, "txt_AprsMsgText_2").Text = "QRV 145";
					C<RadioButton>(f, "rdb_AprsMsgText_2").Checked = true;
					Edit(C<DataGridView>(f, "dgv_MessageSave"), 0, 0, "HELLO");
					Edit(C<DataGridView>(f, "dgv_DtmfSelect"), 0, 1, "123#");
					C<DataGridView>(f, "dgv_WxChannel")[2, 1].Value = "NOAA";
					C<DataGridView>(f, "dgv_WxChannel")[3, 1].Value = "No";
					Check(C<DataGridView>(f, "dgv_BandSkip"), 2, 0);
					C<NumericUpDown>(f, "num_SmartBeaconing1_TurnTime").Value = 60;
					// One step up from 146.0 gives 146.02, as checked after the file is reopened.
					C<NumericUpDownWithState>(f, "num_WiresX_PresetFreqVHF").UpButton();
				});
				// These values are read right after the dialog closes, so the dialog has already
				// written them into the Database.
				Database db = df.GetDB();
				Assert.Equal(3, db.Config_Apo);
				Assert.Equal("JA1ABC", db.AprsCommon_CallsignCode);
				Assert.Equal(9, db.AprsCommon_CallsignSsId);
				Assert.Equal(1, db.AprsMsgText_Sel);
				Assert.Equal(60, db.SmartBeaconing1_TurnTime);

				string path = Path.Combine(Ui.TempDir(), "set.FTM150");
				df.IsSend = true;
				main.MenuToolStripSetting(0, true);
				Ui.ChooseFile(path);
				Ui.Click(main, "menu_FileNameSave");
				// back to the default image, so what follows comes from the file
				DefaultFile blank = new DefaultFile();
				blank.LoadFromDefaultFile();
				// Decoding the default buffer resets the decoded fields. Config_Apo going back to
				// 0 proves that later values come from the saved file.
				blank.DefaultBuffer.CopyTo(db.Buffer, 0);
				db.Decode();
				Assert.Equal(0, db.Config_Apo);
				Ui.ChooseFile(path);
				Ui.Click(main, "menu_FileOpen");
				db = df.GetDB();
				Assert.Equal(3, db.Config_Apo);
				Assert.Equal("JA1ABC", db.AprsCommon_CallsignCode);
				Assert.Equal(9, db.AprsCommon_CallsignSsId);
				Assert.Equal("QRV 145", db.AprsMsgText_2);
				Assert.Equal("HELLO", db.MessageSave[0].Message);
				Assert.Equal("123#", db.DtmfMemory[1].Code);
				Assert.Equal("NOAA", db.WxCannel[1].Name);
				// The text "No" in the scan column is stored as 1.
				Assert.Equal(1, db.WxCannel[1].Scan);
				// Clicking column 2 of row 0 cleared BandB there, while BandA stays true.
				Assert.False(db.BandSkip[0].BandB);
				Assert.True(db.BandSkip[0].BandA);
				Assert.Equal(60, db.SmartBeaconing1_TurnTime);
				Assert.Equal(146.02m, db.WiresX_PresetFreqVHF);
				// The reopened dialog shows the value loaded from the file.
				SetMode(main, f => Assert.Equal(3, C<ComboBox>(f, "cmb_Config_Apo").SelectedIndex));
			});
		}

		[Fact]
		public void SymbolButtonShowsTheChosenSymbol()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				List<string> shown = null;
				SetMode(main, f =>
				{
					C<ComboBox>(f, "cmb_MySymbol_2").SelectedIndex = 29;
					// The symbol dialog opens modally from inside the deferred work. Poll answers
					// it on a later tick, collecting every control's text before closing it.
					Ui.Answer(d => { if (!(d is SymbolForm)) { return false; } shown = Ui.All(d).Select(c => c.Text).ToList(); d.Close(); return true; });
					C<Button>(f, "btn_MySymbol_2").PerformClick();
				});
				Assert.Contains(SymbolForm.Names[29], shown);
			});
		}

		[Fact]
		public void JapaneseAndEnglishSettingsShowTheirOwnLists()
		{
			// Ui.Run resets Settings before its body, so the language is set inside the body and
			// before Start.
			foreach (int lang in new[] { 0, 1 })
			{
				Ui.Run(() =>
				{
					Settings.Instance.Language = lang;
					AdmsForm main = Ui.Start();
					SetMode(main, f =>
					{
						string[] menu = lang == 0 ? SetForm.FunctionMenu_JP : SetForm.FunctionMenu_EN;
						ComboBox menu1 = C<ComboBox>(f, "cmb_Function_Menu1");
						// The list has one more item than the table, and the table's entries start
						// at index 1 as "01| " plus the name.
						Assert.Equal(menu.Length + 1, menu1.Items.Count);
						Assert.Equal("01| " + menu[0], menu1.Items[1]);
						// The weather channel controls are shown only when the language is not 0.
						Assert.Equal(lang != 0, C<GroupBox>(f, "grb_WxChannel").Visible);
						Assert.Equal(lang != 0, C<ComboBox>(f, "cmb_Signaling_WxAlart").Visible);
					});
				});
			}
		}

		[Fact]
		public void PagerCodeClashIsRefusedAndSmartBeaconingSwitchesItsGroups()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				Database db = Ui.Data(main).GetDB();
				SetMode(main, f =>
				{
					// RX code 2 is already 1, so this clashes. Poll records the error message box
					// and closes it with OK, and the combo falls back to 0.
					C<ComboBox>(f, "cmb_Signaling_Pager_RxCode1").SelectedIndex = 1;
					C<ComboBox>(f, "cmb_Signaling_Pager_TxCode2").SelectedIndex = 7;
					Assert.Equal(0, C<ComboBox>(f, "cmb_Signaling_Pager_RxCode1").SelectedIndex);
					// A choice that does not clash reaches the Database while the dialog is still
					// open.
					Assert.Equal(7, db.Signaling_PagerTxCode2);

					ComboBox auto = C<ComboBox>(f, "cmb_AprsCommon_Auto");
					// The SMART item exists only while smart beaconing is selected.
					Assert.DoesNotContain("SMART", auto.Items.Cast<object>());
					C<ComboBox>(f, "cmb_SmartBeaconing_Select").SelectedIndex = 2;
					Assert.False(C<GroupBox>(f, "grb_SmartBeaconing1").Enabled);
					Assert.True(C<GroupBox>(f, "grb_SmartBeaconing2").Enabled);
					Assert.Equal("SMART", auto.Items[2]);
					auto.SelectedIndex = 2;
					// Turning smart beaconing off removes SMART and drops the selected index from
					// 2 back to 0.
					C<ComboBox>(f, "cmb_SmartBeaconing_Select").SelectedIndex = 0;
					Assert.False(C<GroupBox>(f, "grb_SmartBeaconing2").Enabled);
					Assert.DoesNotContain("SMART", auto.Items.Cast<object>());
					Assert.Equal(0, auto.SelectedIndex);
				});
				Assert.Equal(new[] { CoreTests.Strings.GetString("RXTXCODEERRORMSG") }, Ui.Messages);
				Assert.Equal(0, db.Signaling_PagerRxCode1);
				Assert.Equal(0, db.AprsCommon_Auto);
				Assert.Equal(0, db.SmartBeaconing_Select);
			});
		}

		[Fact]
		public void PresetFrequencyOffRangeOrStepIsRevertedAndSpeedsStayOrdered()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				Database db = Ui.Data(main).GetDB();
				SetMode(main, f =>
				{
					NumericUpDownWithState vhf = C<NumericUpDownWithState>(f, "num_WiresX_PresetFreqVHF");
					// 146.01 is not accepted, and the box keeps its previous 146.0.
					vhf.Text = "146.01";
					Ui.Call(vhf, "ValidateEditText");
					Assert.Equal(146.0m, vhf.Value);
					// 200 is above the range and is clamped to the table's last frequency.
					vhf.Text = "200";
					Ui.Call(vhf, "ValidateEditText");
					Assert.Equal(SetForm.tbl_PstFreqVHF_FREE.Last(), vhf.Value);
					vhf.Text = "146.04";
					Ui.Call(vhf, "ValidateEditText");
					Assert.Equal(146.04m, db.WiresX_PresetFreqVHF);
					// The step is stored as an index into DataForm.tbl_StepDec.
					Assert.Equal(Array.IndexOf(DataForm.tbl_StepDec, 0.020m), db.WiresX_PresetStepVHF);

					NumericUpDown low = C<NumericUpDown>(f, "num_SmartBeaconing2_LowSpeed");
					NumericUpDown high = C<NumericUpDown>(f, "num_SmartBeaconing2_HighSpeed");
					high.Value = 10;
					// With high at 10, a low of 20 becomes 9, one below high.
					low.Value = 20;
					Assert.Equal(9m, low.Value);
					// With low at 9, a high of 5 is refused and stays 10.
					high.Value = 5;
					Assert.Equal(10m, high.Value);
				});
				Assert.Equal(9, db.SmartBeaconing2_LowSpeed);
				Assert.Equal(10, db.SmartBeaconing2_HighSpeed);
			});
		}

		[Fact]
		public void CallsignLatitudeAndBandSkipRules()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				Database db = Ui.Data(main).GetDB();
				SetMode(main, f =>
				{
					TextBox call = C<TextBox>(f, "txt_DigiPathCode_F23");
					ComboBox ssid = C<ComboBox>(f, "cmb_DigiPathSsId_F23");
					// The SSID is disabled while the callsign is empty. Clearing the callsign
					// disables it again and resets it to 0.
					Assert.False(ssid.Enabled);
					call.Text = "WIDE2";
					ssid.SelectedIndex = 2;
					Assert.True(ssid.Enabled);
					call.Text = "";
					Assert.False(ssid.Enabled);
					Assert.Equal(0, ssid.SelectedIndex);
					Assert.True(Refused(call, '-'));
					Assert.False(Refused(call, 'w'));

					// Each case gives the box, the text typed, and the text left after focus
					// leaves. Degrees clamp to 89 and 179, minutes clamp to 59, and empty becomes
					// 0.
					string[][] cases = { new[] { "txt_MyPosition_FixedLatDD", "95", "89" }, new[] { "txt_MyPosition_FixedLonDD", "200", "179" },
						new[] { "txt_MyPosition_FixedLonMM1", "75", "59" }, new[] { "txt_MyPosition_FixedLatMM2", "", "0" } };
					foreach (string[] c in cases)
					{
						TextBox box = C<TextBox>(f, c[0]);
						box.Text = c[1];
						// OnLeave stands in for the focus change that runs the check.
						Ui.Call(box, "OnLeave", EventArgs.Empty);
						Assert.Equal(c[2], box.Text);
					}
					Assert.True(Refused(C<TextBox>(f, "txt_MyPosition_FixedLatDD"), 'N'));

					DataGridView skip = C<DataGridView>(f, "dgv_BandSkip");
					// Clicks the BandA box on all four rows. The first three become false, but the
					// fourth stays true and its cell turns read-only.
					for (int row = 0; row < 4; row++)
					{
						Check(skip, 1, row);
					}
					// Moving the current cell away ends the check box edit so its value is
					// committed before it is read.
					skip.CurrentCell = skip[2, 0];
					Assert.Equal(new object[] { false, false, false, true }, new[] { skip[1, 0].Value, skip[1, 1].Value, skip[1, 2].Value, skip[1, 3].Value });
					Assert.True(skip[1, 3].ReadOnly);
				});
				Assert.Equal(0, db.DigiPathSsId_F23);
				Assert.Equal(89, db.MyPosition_FixedLatDD);
				Assert.Equal(179, db.MyPosition_FixedLonDD);
				Assert.Equal(new[] { false, false, false, true }, new[] { db.BandSkip[0].BandA, db.BandSkip[1].BandA, db.BandSkip[2].BandA, db.BandSkip[3].BandA });
				Assert.True(db.BandSkip[0].BandB);
			});
		}

		[Fact]
		public void MessageGroupSixIsStoredReopenedAndFiltered()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				Database db = Ui.Data(main).GetDB();
				SetMode(main, f => C<RadioButton>(f, "rdb_AprsMsgGroup_G6").Checked = true);
				// Selecting group 6 stores 8 in buffer byte 318, and the reopened dialog selects
				// group 6 again from it.
				Assert.Equal(8, db.Buffer[318]);
				SetMode(main, f =>
				{
					Assert.True(C<RadioButton>(f, "rdb_AprsMsgGroup_G6").Checked);
					// The group 6 text box refuses '!'.
					Assert.True(Refused(C<TextBox>(f, "txt_AprsMsgGroup_G6"), '!'));
				});
			});
		}

		[Fact]
		public void GridCellsRefuseCharactersTheyDoNotTake()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				Database db = Ui.Data(main).GetDB();
				SetMode(main, f =>
				{
					DataGridView dtmf = C<DataGridView>(f, "dgv_DtmfSelect");
					Edit(dtmf, 0, 0, "12A#");
					// "12X" is rejected and the cell keeps "12A#".
					Edit(dtmf, 0, 0, "12X");
					Assert.Equal("12A#", dtmf[0, 0].Value);
					dtmf.CurrentCell = dtmf[0, 2];
					dtmf.BeginEdit(true);
					// While the cell is being edited, 'X' is refused and '*' accepted. CancelEdit
					// then discards that edit.
					Assert.True(Refused(dtmf.EditingControl, 'X'));
					Assert.False(Refused(dtmf.EditingControl, '*'));
					dtmf.CancelEdit();
					dtmf.EndEdit();
					foreach (string name in new[] { "dgv_MessageSave", "dgv_Category" })
					{
						DataGridView g = C<DataGridView>(f, name);
						Edit(g, 0, 1, "CQ CQ");
						// Text with a non-ASCII character is rejected in both grids, so "CQ CQ"
						// stays.
						Edit(g, 0, 1, "CQ\u3042");
						Assert.Equal("CQ CQ", g[0, 1].Value);
					}
				});
				Assert.Equal("12A#", db.DtmfMemory[0].Code);
				Assert.Equal("CQ CQ", db.MessageSave[1].Message);
				Assert.Equal("CQ CQ", db.Category[1].Name);
			});
		}
	}
}
