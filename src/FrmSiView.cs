/*
 * Shows the chosen children's training plans and controls a separate big-screen window. Picking a
 * timetable loads its students into the left grid. The ticked students are sent to SiManager, and
 * the returned rows become the shared list in the right grid, which the open and update buttons
 * pass to the big screen. The frmSiBigScreen field links the two windows, and its FormClosing
 * handler puts this form's buttons and check box back in the closed state.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RehabilitationTms
{
	public partial class FrmSiView : Form
	{
		private FrmSiBigScreen frmSiBigScreen;
		private LessonTableManager objLessonTableManager = new LessonTableManager();
		private SiManager objSiManager = new SiManager();
		/// <summary>
		/// Rows from the last successful data load; while it is empty, opening or updating the big
		/// screen is refused with a message.
		/// </summary>
		private List<SiBigScreen> list = new List<SiBigScreen>();

		public FrmSiView()
		{
			InitializeComponent();
			// Turned off so each grid shows only its designer columns, filled through their
			// DataPropertyName.
			dgvStudent.AutoGenerateColumns = false;
			dgvBigScreen.AutoGenerateColumns = false;
			cboTimeTableId.ValueMember = "TimeTableId";
			cboTimeTableId.DisplayMember = "TimeTableName";
			cboTimeTableId.DataSource = objLessonTableManager.GetTimeTables(Program.objCurrentTeacher.PostType, (int)Program.objCurrentTeacher.ClassId);
			// Loops over a ToArray snapshot of the open forms so an already open big screen is
			// adopted: the first one found is hooked and the buttons are put in the open state.
			foreach (Form item in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (typeof(FrmSiBigScreen) == item.GetType())
				{
					frmSiBigScreen = item as FrmSiBigScreen;
					frmSiBigScreen.FormClosing += FrmSiBigScreen_FormClosing;
					btnShowBigScreen.Text = "关闭大屏";
					btnUpdateBigScreen.Enabled = true;
					return;
				}
			}
		}

		private void cboTimeTableId_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboTimeTableId.SelectedIndex != -1)
			{
				BindingList<LessonTableStudent> bindingList = new BindingList<LessonTableStudent>(objLessonTableManager.GetLessonTableStudents(Convert.ToInt32(cboTimeTableId.SelectedValue), Program.objCurrentTeacher.PostType));
				dgvStudent.DataSource = bindingList;
				cbkAll.Checked = true;
				// Ticks the new period's children too when the box was already ticked.
				cbkAll_CheckedChanged(cbkAll, EventArgs.Empty);
			}
		}

		private void btnShowBigScreen_Click(object sender, EventArgs e)
		{
			// The button caption doubles as the open or closed state; a screen is only created
			// when none exists or the old one is disposed.
			if (btnShowBigScreen.Text == "打开大屏")
			{
				if (list.Count == 0)
				{
					MessageBox.Show("没有要显示的数据", "信息提示");
					return;
				}
				if (frmSiBigScreen == null || frmSiBigScreen.IsDisposed)
				{
					frmSiBigScreen = new FrmSiBigScreen(list);
					frmSiBigScreen.FormClosing += FrmSiBigScreen_FormClosing;
					frmSiBigScreen.Show();
				}
				btnShowBigScreen.Text = "关闭大屏";
				btnUpdateBigScreen.Enabled = true;
			}
			else if (frmSiBigScreen != null)
			{
				// Closing raises FormClosing, whose handler also disables the update button and
				// clears the reference.
				frmSiBigScreen.Close();
				btnShowBigScreen.Text = "打开大屏";
			}
		}

		private void btnUpdateBigScreen_Click(object sender, EventArgs e)
		{
			if (list.Count == 0)
			{
				MessageBox.Show("没有要显示的数据", "信息提示");
				return;
			}
			this.frmSiBigScreen.RefreshDate(list);
		}

		private void FrmSiBigScreen_FormClosing(object sender, FormClosingEventArgs e)
		{
			btnShowBigScreen.Text = "打开大屏";
			btnUpdateBigScreen.Enabled = false;
			// Runs before the field is cleared, so when the box was ticked its handler still
			// reaches the closing screen with AutoUpdate(false) instead of showing the not-open
			// message.
			ckbAutoUpdate.Checked = false;
			frmSiBigScreen = null;
		}

		private void btnBigScreenMax_Click(object sender, EventArgs e)
		{
			if (frmSiBigScreen != null)
			{
				frmSiBigScreen.FormBorderStyle = FormBorderStyle.None;
				frmSiBigScreen.WindowState = FormWindowState.Maximized;
			} 
			else
			{
				MessageBox.Show("大屏没有打开", "信息提示");
			}
		}

		private void cbkAll_CheckedChanged(object sender, EventArgs e)
		{
			foreach (DataGridViewRow dataGridViewRow in dgvStudent.Rows)
			{
				// Writes 1 or 0, which the show-data button reads back through ToString.
				dataGridViewRow.Cells["SelectID"].Value = cbkAll.Checked ? 1 : 0;
			}
		}

		private void btnShowDate_Click(object sender, EventArgs e)
		{
			List<string> studentIds = new List<string>();
			foreach (DataGridViewRow dataGridViewRow in dgvStudent.Rows)
			{
				// The int 1 written by the select-all box and a "1" string both match here.
				if (dataGridViewRow.Cells["SelectID"].Value != null && dataGridViewRow.Cells["SelectID"].Value.ToString() == "1")
				{
					studentIds.Add(dataGridViewRow.Cells["StuId"].Value.ToString());
				}
			}
			if (studentIds.Count > 0)
			{
				// Ids are joined with commas, so ticked ids 3 and 7 are sent as "3,7".
				this.list = objSiManager.GetSiBigScreens(string.Join(",", studentIds));
				BindingList<SiBigScreen> bindingList = new BindingList<SiBigScreen>(this.list);
				dgvBigScreen.DataSource = bindingList;
			} 
			else
			{
				MessageBox.Show("没有选中的学生！", "信息提示");
			}
		}

		private void ckbAutoUpdate_CheckedChanged(object sender, EventArgs e)
		{
			if (frmSiBigScreen != null)
			{
				frmSiBigScreen.AutoUpdate(ckbAutoUpdate.Checked);
				return;
			}
			MessageBox.Show("大屏没有打开", "信息提示");
		}
	}
}
