/*
 * Keeps a list of RDS encoder entries in a grid and lets the user compose, preview and send
 * dynamic PS text to the selected entry over a UECP connection, either serial or UDP. The grid
 * rows and rdsList share one order, so a row index is also the list index, and currRds follows the
 * selected row. The combo box index (currSel) picks which DinPS slot the panel edits; slot 1 can
 * be fed from the first line of a text file through shared RDS_FSW watchers. File changes arrive
 * off the UI thread and go through SetTextBoxDinPs, which may auto-send. Settings are loaded in
 * the constructor and saved on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace RdsManager
{
	public partial class EncoderList : Form
	{
		/// <summary>
		/// Connection settings from the saved file or the settings dialog; CreateConnection builds
		/// uecpConn from them.
		/// </summary>
		Settings.Serial defConn = null;
		UECP uecpConn = null;
		/// <summary>
		/// Kept in the same order as the grid rows, so a row index also indexes this list.
		/// </summary>
		List<Settings.RDS> rdsList = new List<Settings.RDS>();
		FormConsole console = null;
		/// <summary>
		/// One watcher per distinct file path; several RDS entries that use the same file share a
		/// watcher.
		/// </summary>
		List<RDS_FSW> rdsFsw = new List<RDS_FSW>();

		Settings.RDS currRds = null;

		/// <summary>
		/// Index of the next split line shown in the preview by timer1_Tick; reset to 0 whenever
		/// the split lines change.
		/// </summary>
		int pos;

		/// <summary>
		/// Watches a single file and holds its last read first line in Data, for every RDS entry
		/// whose slot 1 path names that file.
		/// </summary>
		public class RDS_FSW : FileSystemWatcher
		{
			/// <summary>
			/// Entries served by this watcher; when it becomes empty, RemoveRdsFromFswList disposes
			/// the watcher.
			/// </summary>
			public List<Settings.RDS> RdsList
			{
				get;
				private set;
			}
			/// <summary>
			/// Path used by AddRdsToFswListOrCreateFsw to find an existing watcher for the same
			/// file.
			/// </summary>
			public string FullPath
			{
				get;
				private set;
			}

			public string FileName
			{
				get;
				private set;
			}

			public string Data
			{
				get;
				set;
			}

			/// <summary>
			/// Reads the file's first line at once, so Data is filled before any change event. A
			/// missing or unreadable file throws here, which the caller catches and retries. An
			/// empty file gives "" instead of null. The DataChanged handler is attached before
			/// AddRds so the first entry is also notified when its stored text differs from the
			/// file.
			/// </summary>
			public RDS_FSW(Settings.RDS rds, FileSystemEventHandler evtHdl, DataChangedHandeler dcEvt) : base()
			{
				FileInfo fi = new FileInfo(rds.DinPS[1].Path);

				// FileShare.ReadWrite lets the file be read while another program still has it
				// open for writing.
				using (FileStream fs = fi.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{

					using (StreamReader sr = new StreamReader(fs))
					{
						Data = sr.ReadLine();
						if (Data == null)
							Data = "";

						sr.Close();
					}

					fs.Close();
				}

				// The watcher watches the file's folder with the file name as filter, so only that
				// file raises events.
				this.Path = fi.DirectoryName;
				this.Filter = fi.Name;
				this.Changed += new FileSystemEventHandler(evtHdl);
				this.Created += new FileSystemEventHandler(evtHdl);

				this.NotifyFilter =  NotifyFilters.LastWrite;

				this.EnableRaisingEvents = true;
				this.IncludeSubdirectories = false;

				this.FileName = fi.Name;
				this.FullPath = rds.DinPS[1].Path;

				this.RdsList = new List<Settings.RDS>();

				this.DataChanged += new DataChangedHandeler(dcEvt);

				AddRds(rds);
			}

			/// <summary>
			/// Links an entry to this file. DataChanged fires when the entry's stored text differs
			/// from the file's current line; the entry's text is updated afterwards.
			/// </summary>
			public void AddRds(Settings.RDS rds)
			{
				this.RdsList.Add(rds);
				rds.DinPS[1].FileName = FileName;

				if (rds.DinPS[1].Data != Data)
				{
					if (DataChanged != null)
						DataChanged(this, new DataChangedEventArgs(rds, 1));
				}

				rds.DinPS[1].Data = Data;
			}

			/// <summary>
			/// Remove takes one match per call, so the loop drops every duplicate of the entry.
			/// </summary>
			public void RemoveRds(Settings.RDS rds)
			{
				while (this.RdsList.Remove(rds)) ;
			}

			public class DataChangedEventArgs : EventArgs
			{
				public Settings.RDS rds
				{
					get;
					private set;
				}
				public int memType
				{
					get;
					private set;
				}

				public DataChangedEventArgs(Settings.RDS rds, int memType)
				{
					this.rds = rds;
					this.memType = memType;
				}
			}

			public delegate void DataChangedHandeler(object sender, DataChangedEventArgs e);
			private event DataChangedHandeler DataChanged;
		}

		private const string HOME_DIR = "RDS\\";

		/// <summary>
		/// Loads saved settings, opens the connection, and fills rdsList, the watchers and the grid
		/// in one order so row and list indexes match, then selects the first row.
		/// </summary>
		public EncoderList()
		{
			InitializeComponent();

			{
				System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
				System.Reflection.AssemblyName assemblyName = assembly.GetName();
				Version v = assemblyName.Version;

				this.Text += " v" + v.Major + "." + v.Minor + "." + v.Build + "." + v.Revision;
			}

			Settings set = Settings.Read(ProgPath);
			if (set != null)
			{
				defConn = set.conn;
				this.CreateConnection();


				if (set.arrRds != null)
				{
					foreach (Settings.RDS rds in set.arrRds)
					{
						rdsList.Add(rds);
						AddRdsToFswListOrCreateFsw(rds);

						dataGridView1.Rows.Add(rds.Name, rds.Addr, rds.PI, rds.DefaultPS);
					}
				}
			}

			if (dataGridView1.Rows.Count > 0)
			{
				dataGridView1.Rows[0].Selected = true;
				currRds = rdsList[dataGridView1.SelectedRows[0].Index];
			}

			InitDinPS();
			this.SetShowInTaskbar(RdsManager.Properties.Settings.Default.ShowInTaskbar);
		}

		/// <summary>
		/// Closes any current port before building a new UECP object: port 0 of selectConn means
		/// serial, any other value UDP. It hooks status messages, passes the new connection to an
		/// open console, and opens it if autoOpen is set. Any exception, such as a bad IP address
		/// string, is shown in the status bar.
		/// </summary>
		private void CreateConnection()
		{
			try
			{
				if (defConn != null)
				{
					this.OpenPort(false);
					if (defConn.selectConn == 0)
					{
						this.uecpConn = new UECP(defConn.portName, defConn.baudRate, defConn.timeOut);
						this.toolStripStatusLabelConn.Text = string.Format("{0}:{1}", defConn.portName, defConn.baudRate);
					}
					else
					{
						this.uecpConn = new UECP(System.Net.IPAddress.Parse(defConn.ipAddr), defConn.udpPort);
						this.toolStripStatusLabelConn.Text = string.Format("{0}:{1}", defConn.ipAddr, defConn.udpPort);
					}

					this.uecpConn.DataTransfer += new DataTransferHandler(uecpConn_DataTransfer);
					if (console != null)
						if (!console.IsDisposed)
							console.ApplyNewConnection(this.uecpConn);

					if (defConn.autoOpen)
						this.OpenPort(true);

					this.StringToStatus(this.uecpConn.Status);
				}
			}
			catch (Exception e)
			{
				StringToStatus(e.Message);
			}
		}

		void uecpConn_DataTransfer(object sender, StringEventArgs e)
		{
			StringToStatus(e.Status);
		}

		/// <summary>
		/// Runs only when slot 1 has a non-empty path. If a watcher already has that path, the
		/// entry joins it; otherwise a new watcher is created.
		/// </summary>
		private void AddRdsToFswListOrCreateFsw(Settings.RDS rds)
		{
			if (rds.DinPS != null)
				if (rds.DinPS[1] != null)
					if (rds.DinPS[1].Path.Length > 0)
					{
						bool found = false;
						foreach (RDS_FSW fswl in this.rdsFsw)
						{
							if (fswl.FullPath == rds.DinPS[1].Path)
							{
								fswl.AddRds(rds);
								found = true;
								break;
							}
						}

						if (found == false)
						{
							// Creating the watcher is tried twice (i = 1, then 0), 100 ms apart,
							// with a message box for each failure; if both fail, the path is
							// cleared so the slot falls back to typed text.
							int i = 1;
							while (i >= 0)
							{
								try
								{
									this.rdsFsw.Add(new RDS_FSW(rds, new FileSystemEventHandler(fsw_Changed), new RDS_FSW.DataChangedHandeler(RDS_FSW_DataChanged)));
								}
								catch (Exception ex)
								{
									MessageBox.Show(ex.Message);
									i--;
									System.Threading.Thread.Sleep(100);
									continue;
								}
								break;
							}
							if (i < 0)
								rds.DinPS[1].Path = "";
						}
					}
		}

		/// <summary>
		/// Detaches the entry from every watcher and disposes any watcher that no longer serves an
		/// entry. The index only advances when nothing was removed, since RemoveAt shifts the later
		/// items down.
		/// </summary>
		private void RemoveRdsFromFswList(Settings.RDS rds)
		{
			if (rds != null)
				if (rds.DinPS != null)
					if (rds.DinPS[1] != null)
						if (rds.DinPS[1].Path.Length > 0)
						{
							int i = 0;
							while (i < this.rdsFsw.Count)
							{
								rdsFsw[i].RemoveRds(rds);
								if (rdsFsw[i].RdsList.Count == 0)
								{
									rdsFsw[i].EnableRaisingEvents = false;
									rdsFsw[i].Dispose();
									this.rdsFsw.RemoveAt(i);
								}
								else
									i++;
							}

							this.currRds.DinPS[1].Path = "";
						}
		}

		/// <summary>
		/// Sets the open/close menu text and icon to match the port state. When open is true and
		/// there is no connection, the item stays "Open" and the status asks for settings.
		/// </summary>
		private void OpenPort(bool open)
		{
			if (open == true)
			{
				if (uecpConn != null)
				{
					uecpConn.Open();
					if (uecpConn.IsOpen == true)
					{
						openCloseToolStripMenuItem.Text = "Close";
						openCloseToolStripMenuItem.Image = global::RdsManager.Properties.Resources.plug_disconnect_slash_icon;
					}
				}
				else
				{
					openCloseToolStripMenuItem.Text = "Open";
					openCloseToolStripMenuItem.Image = global::RdsManager.Properties.Resources.plug_connect_icon;
				}
			}
			else
			{
				if (uecpConn != null)
					uecpConn.Close();
				openCloseToolStripMenuItem.Text = "Open";
				openCloseToolStripMenuItem.Image = global::RdsManager.Properties.Resources.plug_connect_icon;
			}

			if (uecpConn != null)
				this.StringToStatus(uecpConn.Status);
			else
				this.StringToStatus("Error! Please configure settings.");
		}

		/// <summary>
		/// Status text may come from UECP transfer events; Invoke moves the update to the UI thread
		/// when needed.
		/// </summary>
		private void StringToStatus(string s)
		{
			if (statusStrip1.InvokeRequired)
			{
				statusStrip1.Invoke(new AddStringCall(StringToStatus), new object[] { s });
			}
			else
			{
				toolStripStatusLabel1.Text = s;
			}
		}

		/// <summary>
		/// Only one console at a time: a closed console is recreated, and a live one is brought to
		/// the front and restored.
		/// </summary>
		private void OpenConsole()
		{
			if (uecpConn != null)
			{
				if (console == null || console.IsDisposed)
				{
					console = new FormConsole(this.uecpConn);
					console.ShowInTaskbar = false;
					console.Show();
				}
				else
				{
					console.Activate();
					console.WindowState = FormWindowState.Normal;
				}
			}
		}

		/// <summary>
		/// Only a close started by the user asks for confirmation; other reasons go straight to
		/// cleanup. Watchers are stopped before saving so no file event changes data during the
		/// save.
		/// </summary>
		private void EncoderList_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				if (MessageBox.Show("Close RDS Manager?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
			}

			this.Focus();

			if (console != null)
				if (!console.IsDisposed)
				{
					console.Close();
					console.Dispose();
				}
			if (uecpConn != null)
				uecpConn.Close();

			foreach (RDS_FSW fswl in this.rdsFsw)
			{
				if (fswl != null)
				{
					fswl.EnableRaisingEvents = false;
					fswl.Dispose();
				}
			}

			Settings set = new Settings(this.defConn, this.rdsList.ToArray());
			set.Save(ProgPath);
		}
		/// <summary>
		/// Settings folder: the common application data folder plus HOME_DIR.
		/// </summary>
		public static readonly string ProgPath = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\" + HOME_DIR;

		private void openCloseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (uecpConn == null || uecpConn.IsOpen == false)
				OpenPort(true);
			else
				OpenPort(false);
		}

		/// <summary>
		/// A new connection is built only when the dialog returns OK; otherwise the old one stays
		/// in use.
		/// </summary>
		private void propertiesToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			SerialProt f = new SerialProt(this.defConn);
			f.ShowDialog();

			if (f.DialogResult == DialogResult.OK)
			{
				this.defConn = f.set;
				this.CreateConnection();
			}
		}

		private void consoleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenConsole();
		}

		private void addToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Settings.RDS rds = Settings.RDS.DefaultRdsSettings();
			rdsList.Add(rds);
			dataGridView1.Rows.Add(rds.Name, rds.Addr, rds.PI, rds.DefaultPS);
		}

		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count > 0)
			{
				this.EditRds(dataGridView1.SelectedRows[0]);
			}
		}

		/// <summary>
		/// Needs a connection because the edit dialog is given uecpConn. The dialog edits
		/// rdsList[indx] in place, so the row is refreshed from it afterwards.
		/// </summary>
		private void EditRds(DataGridViewRow selRow)
		{
			if (selRow != null)
			{
				if (this.uecpConn == null)
				{
					MessageBox.Show("Port error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				int indx = selRow.Index;

				FormRdsData f = new FormRdsData(uecpConn, rdsList[indx]);
				f.ShowInTaskbar = false;
				f.ShowDialog();

				selRow.SetValues(rdsList[indx].Name, rdsList[indx].Addr, rdsList[indx].PI, rdsList[indx].DefaultPS);

				f.Dispose();
			}
		}

		private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			propertiesToolStripMenuItem_Click(sender, e);
		}

		private void removeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count > 0)
			{
				if (MessageBox.Show("Remove \"" + (string)dataGridView1.SelectedRows[0].Cells[this.ColumnName.Name].Value + "\" from list?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
				{
					// The entry leaves the watchers before it is removed from the list.
					int indx = dataGridView1.SelectedRows[0].Index;

					RemoveRdsFromFswList(rdsList[indx]);

					rdsList.RemoveAt(indx);
					// The selection is cleared before the row is deleted, so SelectionChanged sees
					// no selected row and sets currRds to null. Otherwise it could map a row index
					// onto the list after it has shifted.
					dataGridView1.ClearSelection();
					dataGridView1.CurrentCell = null;
					dataGridView1.Rows.RemoveAt(indx);

					textBoxSplitDinPs.Clear();
					textBoxPath.Clear();
					textBoxDinPs.Clear();
				}
			}
		}

		/// <summary>
		/// Raised by RDS_FSW.AddRds when an entry's slot text differs from its file; sends the
		/// file's text through the same update path as a file change.
		/// </summary>
		void RDS_FSW_DataChanged(object sender, RDS_FSW.DataChangedEventArgs e)
		{
			this.SetTextBoxDinPs(new List<Settings.RDS> { e.rds }, ((RDS_FSW)sender).Data, e.memType);
		}

		/// <summary>
		/// Runs on a watcher thread. It re-reads the file's first line, stores it as the watcher's
		/// Data, and passes it to every linked entry as slot 1 text. Read errors, for example while
		/// the file is still locked by its writer, are ignored until the next event.
		/// </summary>
		void fsw_Changed(object sender, FileSystemEventArgs e)
		{
			RDS_FSW fsw = (RDS_FSW)sender;
			try
			{
				string line;
				using (FileStream fs = File.Open(e.FullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					using (StreamReader sr = new StreamReader(fs))
					{
						line = sr.ReadLine();
						sr.Close();
					}
					fs.Close();
				}

				if (line == null)
					line = "";

				fsw.Data = line;

				if (fsw.RdsList != null)
					if (fsw.RdsList.Count > 0)
						this.SetTextBoxDinPs(fsw.RdsList, line, 1);
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Shows split lines one per tick, wrapping to the first after the last; e.g. with 3 lines
		/// pos goes 0, 1, 2, 0. With no lines it clears the preview and stops the timer.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (textBoxSplitDinPs.Lines != null && textBoxSplitDinPs.Lines.Length > 0)
			{
				if (pos >= textBoxSplitDinPs.Lines.Length)
					pos = 0;

				textBoxPsShow.Text = textBoxSplitDinPs.Lines[pos++];
			}
			else
			{
				textBoxPsShow.Text = "";
				timer1.Stop();
			}
		}

		private void numericUpDownDisplay_ValueChanged(object sender, EventArgs e)
		{
			timer1.Interval = (int)numericUpDownDisplay.Value * 1000;
		}

		/// <summary>
		/// Selected memory type index, used to index DinPS; -1 means no type is selected and most
		/// handlers then do nothing.
		/// </summary>
		int currSel = -1;

		private void objMemType_SelectedIndexChanged(object sender, EventArgs e)
		{
			currSel = objMemType.SelectedIndex;
			this.SetSelectedMemType();
		}

		/// <summary>
		/// Fills the split lines box from the slot's SplitData and shows their count, or clears
		/// both when SplitData is null.
		/// </summary>
		private void SetSplitToForm()
		{
			if (currRds.DinPS[currSel].SplitData != null)
			{
				textBoxSplitDinPs.Lines = currRds.DinPS[currSel].SplitData;
				groupBoxPsCount.Text = "Splitted Strings: " + textBoxSplitDinPs.Lines.Length;
			}
			else
			{
				textBoxSplitDinPs.Clear();
				groupBoxPsCount.Text = "Splitted Strings: 0";
			}
		}

		private void textBoxDinPs_TextChanged(object sender, EventArgs e)
		{
			if (currRds == null || currSel < 0)
				return;

			if (!timer1.Enabled)
			{
				timer1.Interval = (int)numericUpDownDisplay.Value * 1000;
				pos = 0;
				timer1.Start();
			}

			currRds.DinPS[currSel].Data = textBoxDinPs.Text;
			this.SetSplitToForm();
		}

		private void numericUpDownShiftChars_ValueChanged(object sender, EventArgs e)
		{
			if (currRds == null || currSel < 0)
				return;

			currRds.DinPS[currSel].ShiftChars = (int)numericUpDownShiftChars.Value;
			this.SetSplitToForm();
			pos = 0;
		}

		private void checkBoxSplitBySpace_CheckedChanged(object sender, EventArgs e)
		{
			if (currRds == null || currSel < 0)
				return;

			currRds.DinPS[currSel].Split = this.checkBoxSplitBySpace.Checked;
			this.SetSplitToForm();
			pos = 0;
		}

		/// <summary>
		/// Clearing the path fires textBoxPath_TextChanged, which detaches a slot 1 watcher.
		/// SetSelectedMemType then reloads the controls from the slot.
		/// </summary>
		private void buttonClr_Click(object sender, EventArgs e)
		{
			textBoxDinPs.Clear();
			this.textBoxPath.Clear();
			this.objSendIfChanged.Checked = false;
			this.SetSelectedMemType();
		}

		/// <summary>
		/// Also handles the select-file button. The old watcher is detached before the new path is
		/// set, because RemoveRdsFromFswList checks the path. With send-if-changed on, slot 1 is
		/// sent at once.
		/// </summary>
		private void textBoxPath_DoubleClick(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				RemoveRdsFromFswList(currRds);
				currRds.DinPS[1].Path = openFileDialog1.FileName;
				AddRdsToFswListOrCreateFsw(this.currRds);
				this.SetSelectedMemType();
				if (currSel == 1)
					if (currRds.DinPS[currSel].SendIfChanged)
						this.SendDinPS(currRds.DinPS[currSel], this.currSel, (int)currRds.Site, (int)currRds.Enc);
			}
		}

		private void textBoxPath_TextChanged(object sender, EventArgs e)
		{
			if (currSel == 1)
				if (this.textBoxPath.Text.Length == 0)
				{
					RemoveRdsFromFswList(currRds);
				}
			// Typing is allowed only while no file feeds the text.
			textBoxDinPs.Enabled = (this.textBoxPath.Text.Length == 0);
		}

		private void buttonSendPS_Click(object sender, EventArgs e)
		{
			SendDinPS(currRds.DinPS[currSel], currSel, (int)currRds.Site, (int)currRds.Enc);
		}

		private void buttonClrPS_Click(object sender, EventArgs e)
		{
			// A null slot makes DinPS_Bytes build the single fixed frame that ends with the memory
			// type byte.
			this.SendDinPS(null, currSel, (int)currRds.Site, (int)currRds.Enc);
		}

		private void objSendIfChanged_CheckedChanged(object sender, EventArgs e)
		{
			if (currRds == null) return;

			// Handlers run when SetSelectedMemType loads the box; the comparison stops that load
			// from sending or writing back.
			if (currRds.DinPS[currSel].SendIfChanged != objSendIfChanged.Checked)
			{
				if (objSendIfChanged.Checked == true)
				{
					SendDinPS(currRds.DinPS[currSel], currSel, (int)currRds.Site, (int)currRds.Enc); /* da ne bi cekali pojavljivanje izmene  */
				}
				currRds.DinPS[currSel].SendIfChanged = objSendIfChanged.Checked;
			}

			buttonSendPS.Enabled = !objSendIfChanged.Checked;
			// Manual send and clear are disabled while sending is automatic; clear is never
			// enabled for memory type 2.
			buttonClrPS.Enabled = currSel != 2 ? !objSendIfChanged.Checked : false;
		}

		private void numericUpDownRepeat_ValueChanged(object sender, EventArgs e)
		{
			if (currRds == null || currSel < 0)
				return;

			currRds.DinPS[currSel].RepTime = numericUpDownRepeat.Value;
		}

		/// <summary>
		/// The slot's display time is saved only with a valid selection, but the preview timer
		/// interval always follows the control, e.g. 3 gives 3000 ms.
		/// </summary>
		private void numericUpDownDisplay_ValueChanged_1(object sender, EventArgs e)
		{
			if (currRds != null && currSel >= 0)
				currRds.DinPS[currSel].DispTime = numericUpDownDisplay.Value;

			timer1.Interval = 1000 * (int)numericUpDownDisplay.Value;
		}

		private void textBoxPath_EnabledChanged(object sender, EventArgs e)
		{
			buttonSelectFile.Enabled = textBoxPath.Enabled;
			if (textBoxPath.Enabled)
				textBoxPath.BackColor = System.Drawing.SystemColors.Info;
			else
				textBoxPath.BackColor = System.Drawing.SystemColors.Control;
		}

		/// <summary>
		/// Builds one UECP frame per split string. Worked example, "HELLO", DispTime 2, memType 0,
		/// i 0: act = 2 &lt;&lt; 1 = 4, giving [4,'H','E','L','L','O'] (6 bytes). Inserting 6 at
		/// the front gives 7 bytes, and five more header bytes give 12; then 12 and MEC.MSC are
		/// inserted, giving MSC,12,0x4F,0x41,0x70,0x01,0,6,4,HELLO. With no split strings, memory
		/// types 0 and 1 get one fixed frame and type 2 gets null, so nothing is sent.
		/// </summary>
		private List<byte>[] DinPS_Bytes(Settings.RDS.DPS dps, int memType)
		{
			List<byte>[] arr = null;

			if (dps != null && dps.SplitData != null && dps.SplitData.Length > 0)
			{
				arr = new List<byte>[dps.SplitData.Length];
				for (int i = 0; i < dps.SplitData.Length; i++)
				{
					arr[i] = new List<byte>();
					int act = 0;
					// Bit 0x40 is set on every string after the first; DispTime (1 to 15 from the
					// control) fills bits 1 to 4; bit 0 is set for memory types 1 and 2.
					if (i != 0) act |= 0x40;

					act |= (int)dps.DispTime << 1;
					if (memType != 0)
						act |= 1;

					arr[i].Add((byte)(act & 0xFF));

					// The exact string "XX:XX:XX" is sent as zero bytes with colons in place of
					// the letters.
					if (dps.SplitData[i] != "XX:XX:XX") arr[i].AddRange(System.Text.Encoding.ASCII.GetBytes(dps.SplitData[i]));
					else arr[i].AddRange(new byte[] { 0, 0, 0x3A, 0, 0, 0x3A, 0, 0 });

					if (memType == 2)
					{
						// Only memory type 2 gets a repeat byte, with bit 0x80 marking the last
						// string of the set.
						act = (int)dps.RepTime;
						if (i + 1 == dps.SplitData.Length) act |= 0x80;

						arr[i].Add((byte)(act));
					}

					// The inner length counts the bytes built so far; the outer length, inserted
					// later, also counts the five bytes inserted in between.
					arr[i].Insert(0, (byte)(arr[i].Count & 0xFF));
					arr[i].Insert(0, 0);
					arr[i].Insert(0, 0x01);
					arr[i].Insert(0, 0x70);
					arr[i].Insert(0, 0x41); //A 0x41
					arr[i].Insert(0, 0x4F); //O 0x4F
					arr[i].Insert(0, (byte)(arr[i].Count & 0xFF));
					arr[i].Insert(0, (byte)UECP.MEC.MSC);
				}
			}
			else
			{
				if (memType != 2)
				{
					arr = new List<byte>[1];
					arr[0] = new List<byte>();
					{
						arr[0].Add((byte)UECP.MEC.MSC);
						arr[0].Add(0x07);
						arr[0].Add(0x4F);
						arr[0].Add(0x41);
						arr[0].Add(0x70);
						arr[0].Add(0x01);
						arr[0].Add(0x00);
						arr[0].Add(0x01);
						arr[0].Add((byte)memType);
					}
				}
			}
			return arr;
		}

		/// <summary>
		/// Copies the selected slot's settings into the controls. Each control's handler fires and
		/// writes the same value back. Data is set last so the split view uses the settings already
		/// loaded. The repeat box is enabled only for type 2 and the path box only for type 1.
		/// </summary>
		private void SetSelectedMemType()
		{
			if (currSel < 0 || currRds == null) return;

			if (currRds.DinPS != null)
				if (currRds.DinPS[currSel] != null)
				{
					numericUpDownDisplay.Value = currRds.DinPS[currSel].DispTime;
					numericUpDownRepeat.Value = currRds.DinPS[currSel].RepTime;
					numericUpDownShiftChars.Value = currRds.DinPS[currSel].ShiftChars;
					checkBoxSplitBySpace.Checked = currRds.DinPS[currSel].Split;
					objSendIfChanged.Checked = currRds.DinPS[currSel].SendIfChanged;
					if (currSel == 1 && currRds.DinPS[currSel].Path.Length > 0)
					{
						textBoxPath.Text = currRds.DinPS[currSel].FileName;
						objSendIfChanged.Enabled = true;

						textBoxDinPs.Enabled = false;
					}
					else
					{
						textBoxPath.Text = "";
						textBoxDinPs.Enabled = true;
						objSendIfChanged.Enabled = false;
					}

					buttonSendPS.Enabled = !objSendIfChanged.Checked;
					buttonClrPS.Enabled = currSel != 2 ? !objSendIfChanged.Checked : false;

					this.textBoxDinPs.Text = currRds.DinPS[currSel].Data;
				}

			currRds.MemType = currSel;
			numericUpDownRepeat.Enabled = (currSel == 2);
			textBoxPath.Enabled = (currSel == 1);
		}

		delegate void SetTextBoxDinPsCall(List<Settings.RDS> rdsList, string s, int memType);
		/// <summary>
		/// Watcher events call this off the UI thread, so it re-enters itself with Invoke. Only
		/// entries whose text changed are updated. Slot 1 entries with send-if-changed are sent at
		/// once, and the text box is refreshed only when that entry and slot are on screen.
		/// </summary>
		private void SetTextBoxDinPs(List<Settings.RDS> rdsList, string s, int memType)
		{
			if (textBoxDinPs.InvokeRequired)
			{
				textBoxDinPs.Invoke(new SetTextBoxDinPsCall(SetTextBoxDinPs), new object[] { rdsList, s, memType });
			}
			else
			{
				foreach (Settings.RDS rds in rdsList)
				{
					if (rds.DinPS[memType].Data != s)
					{
						rds.DinPS[memType].Data = s;
						if (memType == 1)
							if (rds.DinPS[memType].SendIfChanged)
								this.SendDinPS(rds.DinPS[memType], memType, (int)rds.Site, (int)rds.Enc);
						if (currRds != null && currSel >= 0)
							if (currRds.Equals(rds))
								if (currSel == memType)
								{
									textBoxDinPs.Text = s;
									pos = 0;
								}
					}
				}
			}
		}

		/// <summary>
		/// Sends each frame separately to the given site and encoder addresses; a null frame array
		/// sends nothing.
		/// </summary>
		void SendDinPS(Settings.RDS.DPS dps, int memType, int site, int enc)
		{
			if (uecpConn == null)
			{
				MessageBox.Show("Port error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			List<byte>[] arr = this.DinPS_Bytes(dps, memType);

			if (arr != null)
				foreach (List<byte> lb in arr)
				{
					uecpConn.SendBytes(lb, site, enc);
				}
		}

		/// <summary>
		/// Setting SelectedIndex fires objMemType_SelectedIndexChanged, which loads the slot into
		/// the panel; with no entry selected the panel is cleared and disabled.
		/// </summary>
		private void InitDinPS()
		{
			if (currRds != null)
				objMemType.SelectedIndex = currRds.MemType;
			else
				buttonClr_Click(this, EventArgs.Empty);

			timer1.Interval = 1000 * (int)numericUpDownDisplay.Value;

			splitContainer1.Panel2.Enabled = (currRds != null);
		}

		private void dataGridView1_SelectionChanged(object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count > 0)
			{
				// The index is first reset to -1 because setting the same index again would not
				// raise SelectedIndexChanged, and the new entry's slot would not load.
				objMemType.SelectedIndex = -1;
				textBoxPsShow.Clear();
				pos = 0;
			}

			currRds = dataGridView1.SelectedRows.Count > 0 ? rdsList[dataGridView1.SelectedRows[0].Index] : null;
			InitDinPS();
		}

		private void toolStripLabelLogo_Click(object sender, EventArgs e)
		{
			About about = new About();
			about.ShowInTaskbar = false;
			about.ShowDialog();
		}
		
		/// <summary>
		/// Brings the window back from the tray when minimized, then activates it.
		/// </summary>
		private void notifyIconMain_MouseClick(object sender, MouseEventArgs e)
		{
			if (this.WindowState == FormWindowState.Minimized)
			{
				this.Show();
				this.WindowState = FormWindowState.Normal;
			}

			this.Activate();
		}

		private void itemShowInTaskbar_Click(object sender, EventArgs e)
		{
			RdsManager.Properties.Settings.Default.ShowInTaskbar = !RdsManager.Properties.Settings.Default.ShowInTaskbar;
			RdsManager.Properties.Settings.Default.Save();
			SetShowInTaskbar(RdsManager.Properties.Settings.Default.ShowInTaskbar);
		}

		/// <summary>
		/// The tray icon is shown only when the window is kept off the taskbar, so a hidden window
		/// can still be restored.
		/// </summary>
		private void SetShowInTaskbar(bool stb)
		{
			itemShowInTaskbar.Checked = stb;
			this.ShowInTaskbar = stb;
			this.notifyIconMain.Visible = !stb;
		}

		/// <summary>
		/// Minimizing while the tray icon is visible hides the window completely;
		/// notifyIconMain_MouseClick restores it.
		/// </summary>
		private void EncoderList_Resize(object sender, EventArgs e)
		{
			if (this.notifyIconMain.Visible == true && this.WindowState == FormWindowState.Minimized)
				this.Hide();
		}

		private void EncoderList_Load(object sender, EventArgs e)
		{
		}
	}
}
