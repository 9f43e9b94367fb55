/*
 * Builds a Word report from the form's current state and handles the profile, step-count and
 * test-button events. The report handler asks for a target file and opens Word through a helper
 * library. It then appends a title, a one-row info table, a snapshot of the whole form, four chart
 * images each under its own heading, and the results list as a table, and finally saves and quits
 * Word. The profile handler loads a custom turbulence profile from CSV into the shared object scope
 * and then calls EngagementCalc.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using Microsoft.Office.Interop.Word;
using SCOPE_namespace;

namespace BeamControlScalingLaw
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void bReport_Click(object sender, System.EventArgs e)
		{
			try
			{
				float dpi = 100f;

				saveFileDialog1.Filter = "Microsoft Word|*.docx";
				saveFileDialog1.Title = "Beam Control Scaling Law Report (BETA)";
				// One timestamp string is used for the document name and for every bitmap path, so
				// all files from one report share it.
				string fileName = DateTimeString();
				saveFileDialog1.FileName = "BCSL_Report_" + fileName + ".docx";
				if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;

				string path = System.IO.Path.GetDirectoryName(saveFileDialog1.FileName);
				string f = saveFileDialog1.FileName;

				Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
				Document wordDoc = new Microsoft.Office.Interop.Word.Document();
				PELBEDOR.Common.Utility.MicrosoftWord.OpenDocument(ref wordApp, ref wordDoc);

				PELBEDOR.Common.Utility.MicrosoftWord.GoToEnd(wordApp);
				PELBEDOR.Common.Utility.MicrosoftWord.InsertText(wordApp, wordDoc, System.Environment.NewLine + "Beam Control Scaling Law Report" + System.Environment.NewLine, "Heading 1", WdParagraphAlignment.wdAlignParagraphCenter, false, false);
				string[,] infoTable = new string[1, 2];
				infoTable[0, 0] = "Example Company";
				infoTable[0, 1] = "www.company.example";
				PELBEDOR.Common.Utility.MicrosoftWord.InsertTable(wordApp, wordDoc, infoTable, null, null, true);
				PELBEDOR.Common.Utility.MicrosoftWord.GoToEnd(wordApp);

				// Switching both tab controls and refreshing before DrawToBitmap makes the
				// snapshot show the engagement definition and engagement pages, whichever tab was
				// open before.
				tabControl1.SelectedTab = tpEngagementDefinition;
				tabControl1.Select();
				tabControl1.Focus();
				tabControl1.Refresh();

				tabControl2.SelectedTab = tpEngagement;
				tabControl2.Select();
				tabControl2.Focus();
				tabControl2.Refresh();

				this.Refresh();
				// The bitmap matches the form's outer Width and Height, so the capture includes
				// the window border.
				System.Drawing.Bitmap b = new System.Drawing.Bitmap(
					this.Width, this.Height);
				this.DrawToBitmap(b, new System.Drawing.Rectangle
					(0, 0, this.Width, this.Height));
				// f is reused for each image's file path, placed in the folder the user chose,
				// next to the report.
				f = path + System.IO.Path.DirectorySeparatorChar 
					+ "EngagementDefinition" + fileName + ".bmp";
				PELBEDOR.Common.Utility.MicrosoftWord.ClipboardInsertImage(wordApp, wordDoc, b, 100f, f);

				PELBEDOR.Common.Utility.MicrosoftWord.InsertText(wordApp, wordDoc, 
					System.Environment.NewLine + "Engagement", "Heading 1", WdParagraphAlignment.wdAlignParagraphCenter, 
					false, false);
				f = path + System.IO.Path.DirectorySeparatorChar 
					+ "Engagement" + fileName + ".bmp";
				PELBEDOR.Common.Utility.MicrosoftWord.ClipboardInsertImage(wordApp, wordDoc, zgEngagement.GetImage(), dpi, f);

				PELBEDOR.Common.Utility.MicrosoftWord.InsertText(wordApp, wordDoc, 
					System.Environment.NewLine + "Tilt Analysis", "Heading 1", WdParagraphAlignment.wdAlignParagraphCenter, 
					false, false);
				f = path + System.IO.Path.DirectorySeparatorChar 
					+ "TiltAnalysis" + fileName + ".bmp";
				PELBEDOR.Common.Utility.MicrosoftWord.ClipboardInsertImage(wordApp, wordDoc, zgcTilt.GetImage(), dpi, f);

				PELBEDOR.Common.Utility.MicrosoftWord.InsertText(wordApp, wordDoc, 
					System.Environment.NewLine + "AO Analysis", "Heading 1", WdParagraphAlignment.wdAlignParagraphCenter, 
					false, false);
				f = path + System.IO.Path.DirectorySeparatorChar 
					+ "AOAnalysis" + fileName + ".bmp";
				PELBEDOR.Common.Utility.MicrosoftWord.ClipboardInsertImage(wordApp, wordDoc, zgcAO.GetImage(), dpi, f);

				PELBEDOR.Common.Utility.MicrosoftWord.InsertText(wordApp, wordDoc, 
					System.Environment.NewLine + "Engagement Summary", "Heading 1", WdParagraphAlignment.wdAlignParagraphCenter, 
					false, false);
				f = path + System.IO.Path.DirectorySeparatorChar 
					+ "EngagementSummary" + fileName + ".bmp";
				PELBEDOR.Common.Utility.MicrosoftWord.ClipboardInsertImage(wordApp, wordDoc, zgcSummary.GetImage(), dpi, f);

				PELBEDOR.Common.Utility.MicrosoftWord.InsertText(wordApp, wordDoc, 
					System.Environment.NewLine + "Results", "Heading 1", WdParagraphAlignment.wdAlignParagraphCenter, 
					false, false);
				ListView.ListViewItemCollection items = lvResults.Items;
				// The column count is the widest row's, so shorter rows, such as section
				// headers, leave null cells.
				int itemCount = 0;
				foreach (ListViewItem item in items) itemCount = Math.Max(itemCount, item.SubItems.Count);
				string[,] results = new string[items.Count, itemCount];
				for (int ii = 0; ii < items.Count; ii++)
				{
					for (int jj = 0; jj < items[ii].SubItems.Count; jj++)
					{
						results[ii, jj] = items[ii].SubItems[jj].Text;
					}
				}
				PELBEDOR.Common.Utility.MicrosoftWord.InsertTable(wordApp, wordDoc, results, null, null, false);

				// f was overwritten with image paths above, so it is reset to the chosen .docx
				// path before saving.
				f = saveFileDialog1.FileName;
				PELBEDOR.Common.Utility.MicrosoftWord.SaveAndQuit(wordApp, wordDoc, f);
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message);
			}
		}
		private void cbProfile_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 4 is the CSV option. The block runs only when that option is newly picked, not
			// when the selection already matches scope.profile.
			if (scope.profile != cbProfile.SelectedIndex && cbProfile.SelectedIndex == 4)
			{
				if (MessageBox.Show("A CSV file with z,Cn2 on each line is required.", "CSV Cn2 File Info", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					// Resetting the selection raises this handler again. The nested call now sees
					// the index equal to scope.profile, skips this block and only recalculates.
					cbProfile.SelectedIndex = scope.profile;
					return;
				}
				openFileDialog1.Filter = "CSV|*.csv";
				if (openFileDialog1.ShowDialog() != DialogResult.OK)
				{
					cbProfile.SelectedIndex = scope.profile;
					return;
				}
				// Each CSV line gives one row, with column 0 as z and column 1 as Cn2. A file that
				// can't be read or has fewer than two columns is reported and the selection reverts.
				double[,] cn2;
				try
				{
					cn2 = PELBEDOR.Common.Utility.CSV.FromCSV2D(PELBEDOR.Common.Utility.CSV.FromFile(openFileDialog1.FileName));
					if (cn2.GetLength(1) < 2) throw new Exception("Each line needs z and Cn2.");
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					cbProfile.SelectedIndex = scope.profile;
					return;
				}
				// Files with fewer than five rows are rejected, and the selection reverts so scope
				// keeps its previous profile.
				if (cn2.GetLength(0) < 5)
				{
					MessageBox.Show("Requires more points (at least 5).");
					cbProfile.SelectedIndex = scope.profile;
					return;
				}
				// ResetCustomCn2 runs first. The rows are then appended in file order to two
				// parallel lists, so index ii in customzCn2 pairs with index ii in customCn2.
				scope.ResetCustomCn2();
				for (int ii = 0; ii < cn2.GetLength(0); ii++)
				{
					scope.customzCn2.Add(cn2[ii, 0]);
					scope.customCn2.Add(cn2[ii, 1]);
				}
			}
			// Reached for every selection, including the built-in profiles and the custom one
			// after a successful load.
			EngagementCalc(sender, e);
		}
		private void nudIntegrationSteps_ValueChanged(object sender, System.EventArgs e)
		{
			// The decimal value is truncated to int. Only the field is set here; no recalculation
			// is triggered.
			scope.steps = (int)nudIntegrationSteps.Value;
		}
		private void comboBoxStrehlCalculationType_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{

		}

		private void btnTestCSVParameters_Click(object sender, System.EventArgs e)
		{
			// Shows only the first string returned by StringParametersCSV.
			MessageBox.Show(scope.StringParametersCSV()[0]);
		}

		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose call, while base.Dispose always
			// runs.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
