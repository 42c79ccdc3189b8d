using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using System.Net.Http;
using System.Web;
using System.Xml.Serialization;
using NordeMex.Properties;

namespace NordeMex
{
	public partial class Form1 : Form
	{
		private void btnPaste_Click(object sender, EventArgs e)
		{
			// The slot is the week offset times seven plus the selected column, so week 2 with
			// column 3 selected gives 2 * 7 + 3 = 17. selidx is a column in the displayed week,
			// not an absolute day.
			var scenarioEntry = (ScenarioEntry)this.arrScenario[this.dispWeek * 7 + this.selidx];
			var arrLbl1 = new Label[]
			{
				this.lblEvent1_1, this.lblEvent2_1, this.lblEvent3_1, this.lblEvent4_1, this.lblEvent5_1, this.lblEvent6_1, this.lblEvent7_1
			};
			var arrLbl2 = new Label[]
			{
				this.lblEvent1_2, this.lblEvent2_2, this.lblEvent3_2, this.lblEvent4_2, this.lblEvent5_2, this.lblEvent6_2, this.lblEvent7_2
			};
			var arrLbl3 = new Label[]
			{
				this.lblEvent1_3, this.lblEvent2_3, this.lblEvent3_3, this.lblEvent4_3, this.lblEvent5_3, this.lblEvent6_3, this.lblEvent7_3
			};
			// On a day with bSpecialDay1 set, slot 1 keeps its existing title and only slots 2 and
			// 3 take the copied programs.
			if (!scenarioEntry.bSpecialDay1)
			{
				arrLbl1[this.selidx].Text = this.clip.strTitle1;
			}
			arrLbl2[this.selidx].Text = this.clip.strTitle2;
			arrLbl3[this.selidx].Text = this.clip.strTitle3;
			// This follows the same rule as the label update above, so the grid and the stored
			// entry stay in step for slot 1.
			if (!scenarioEntry.bSpecialDay1)
			{
				scenarioEntry.strTitle1 = this.clip.strTitle1;
			}
			scenarioEntry.strTitle2 = this.clip.strTitle2;
			scenarioEntry.strTitle3 = this.clip.strTitle3;
			// These lookups are keyed by the titles now held in the entry. On a special day, slot
			// 1 is refreshed from the title it already had, not from the clipboard.
			scenarioEntry.strAppkind1 = (string)this.htAppkind[scenarioEntry.strTitle1];
			scenarioEntry.strAppkind2 = (string)this.htAppkind[scenarioEntry.strTitle2];
			scenarioEntry.strAppkind3 = (string)this.htAppkind[scenarioEntry.strTitle3];
			scenarioEntry.strHabitter1 = (string)this.htHabitter[scenarioEntry.strTitle1];
			scenarioEntry.strHabitter2 = (string)this.htHabitter[scenarioEntry.strTitle2];
			scenarioEntry.strHabitter3 = (string)this.htHabitter[scenarioEntry.strTitle3];
			scenarioEntry.strTitlespk1 = (string)this.htTitlespk[scenarioEntry.strTitle1];
			scenarioEntry.strTitlespk2 = (string)this.htTitlespk[scenarioEntry.strTitle2];
			scenarioEntry.strTitlespk3 = (string)this.htTitlespk[scenarioEntry.strTitle3];
			// Storing the entry back keeps the array slot current whether ScenarioEntry is a class
			// or a struct.
			this.arrScenario[this.dispWeek * 7 + this.selidx] = scenarioEntry;
			// Each paste moves the selection one day on, so repeated pastes fill the following
			// days. It stops at the last column (6) and never moves into the next week.
			if (this.selidx != 6)
			{
				this.selidx++;
			}
			// The redraw also calls setForcus, which moves the highlight to the new selidx and
			// redraws the three titles.
			this.update_dgvMainList();
		}

		/// <summary>
		/// Rebuilds the visible week from arrScenario. Off the UI thread it re-enters itself
		/// through Invoke so that all control changes happen on the owning thread.
		/// </summary>
		internal void update_dgvMainList()
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new update_dgvMainListCallback(this.update_dgvMainList), new object[0]);
				}
				else if (this.dispWeek >= 0 && this.dispWeek <= 5)
				{
					// Clearing first disables both navigation arrows. The loop below re-enables an
					// arrow only when arrScenario actually holds an entry in the adjacent week, so
					// the array length, not dispWeek alone, decides whether navigation is
					// possible.
					this.update_dgvMainListClear();
					var arrLblDate = new Label[]
					{
						this.lblDate1, this.lblDate2, this.lblDate3, this.lblDate4, this.lblDate5, this.lblDate6, this.lblDate7
					};
					var arrLbl1 = new Label[]
					{
						this.lblEvent1_1, this.lblEvent2_1, this.lblEvent3_1, this.lblEvent4_1, this.lblEvent5_1, this.lblEvent6_1, this.lblEvent7_1
					};
					var arrLbl2 = new Label[]
					{
						this.lblEvent1_2, this.lblEvent2_2, this.lblEvent3_2, this.lblEvent4_2, this.lblEvent5_2, this.lblEvent6_2, this.lblEvent7_2
					};
					var arrLbl3 = new Label[]
					{
						this.lblEvent1_3, this.lblEvent2_3, this.lblEvent3_3, this.lblEvent4_3, this.lblEvent5_3, this.lblEvent6_3, this.lblEvent7_3
					};
					var arrLblMonth = new Label[]
					{
						this.lblMonth1, this.lblMonth2, this.lblMonth3, this.lblMonth4, this.lblMonth5, this.lblMonth6, this.lblMonth7
					};
					var arrLblMonthm = new Label[]
					{
						this.lblMonth1m, this.lblMonth2m, this.lblMonth3m, this.lblMonth4m, this.lblMonth5m, this.lblMonth6m, this.lblMonth7m
					};
					// num is the running index into arrScenario. num / 7 gives its week and num %
					// 7 its column, so entry 17 falls in week 2, column 3. num is advanced in both
					// branches so that this mapping holds for every entry.
					var num = 0;
					foreach (var obj in this.arrScenario)
					{
						var scenarioEntry = (ScenarioEntry)obj;
						// Entries outside the displayed week are not drawn. They only show whether
						// a previous or next week exists.
						if (num / 7 != this.dispWeek)
						{
							if (num / 7 == this.dispWeek - 1)
							{
								this.btnPrevWeek.Enabled = true;
								this.lblPrevWeek.Enabled = true;
								this.lblPrevWeek.Image = Resources.prev;
							}
							if (num / 7 == this.dispWeek + 1)
							{
								this.btnNextWeek.Enabled = true;
								this.lblNextWeek.Enabled = true;
								this.lblNextWeek.Image = Resources.next;
							}
							num++;
						}
						else
						{
							// strDate is read by position: four digits of year, two of month, two
							// of day. A shorter or non-numeric string throws. The catch below then
							// ends the redraw with the rest of the week still cleared and
							// setForcus not called.
							var dateTime = new DateTime(int.Parse(scenarioEntry.strDate.Substring(0, 4)), int.Parse(scenarioEntry.strDate.Substring(4, 2)), int.Parse(scenarioEntry.strDate.Substring(6, 2)));
							// The trailing space makes "d " a custom format, which gives the day
							// number without a leading zero. A lone "d" would be the standard
							// short-date pattern instead.
							arrLblDate[num % 7].Text = dateTime.ToString("d ");
							arrLbl1[num % 7].Text = scenarioEntry.strTitle1;
							arrLbl2[num % 7].Text = scenarioEntry.strTitle2;
							arrLbl3[num % 7].Text = scenarioEntry.strTitle3;
							// The month name appears on the first column of the week and on any
							// day that is the 1st, so every row shows which month it starts in.
							if (num % 7 == 0 || dateTime.Day == 1)
							{
								arrLblMonth[num % 7].Visible = true;
								// strMonth is indexed from zero, so month 1 maps to strMonth[0].
								arrLblMonth[num % 7].Text = this.strMonth[dateTime.Month - 1];
								arrLblMonthm[num % 7].Visible = true;
								// lblMonthKara is shown only when a new month begins after the
								// first column, that is, partway through the displayed week.
								if (num % 7 != 0 && dateTime.Day == 1)
								{
									this.lblMonthKara.Visible = true;
								}
							}
							else
							{
								// The month labels are reset here as well because the cleared
								// state must hold for every non-month column on each redraw.
								arrLblMonth[num % 7].Visible = false;
								arrLblMonth[num % 7].Text = "";
								arrLblMonthm[num % 7].Visible = false;
							}
							num++;
						}
					}
					this.setForcus();
				}
			}
			catch (Exception ex)
			{
				// Errors are written to the console and swallowed, so a failed redraw leaves the
				// grid in whatever state it had reached.
				Console.WriteLine("update_dgvMainList. Exception=[{0}]", ex.Message);
			}
		}

		/// <summary>
		/// Blanks all seven columns and puts both arrows in their disabled look. update_dgvMainList
		/// relies on this starting state before it re-enables arrows based on data.
		/// </summary>
		internal void update_dgvMainListClear()
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new update_dgvMainListClearCallback(this.update_dgvMainListClear), new object[0]);
				}
				else
				{
					var arrLblDate = new Label[]
					{
						this.lblDate1, this.lblDate2, this.lblDate3, this.lblDate4, this.lblDate5, this.lblDate6, this.lblDate7
					};
					var arrLbl1 = new Label[]
					{
						this.lblEvent1_1, this.lblEvent2_1, this.lblEvent3_1, this.lblEvent4_1, this.lblEvent5_1, this.lblEvent6_1, this.lblEvent7_1
					};
					var arrLbl2 = new Label[]
					{
						this.lblEvent1_2, this.lblEvent2_2, this.lblEvent3_2, this.lblEvent4_2, this.lblEvent5_2, this.lblEvent6_2, this.lblEvent7_2
					};
					var arrLbl3 = new Label[]
					{
						this.lblEvent1_3, this.lblEvent2_3, this.lblEvent3_3, this.lblEvent4_3, this.lblEvent5_3, this.lblEvent6_3, this.lblEvent7_3
					};
					var arrLblMonth = new Label[]
					{
						this.lblMonth1, this.lblMonth2, this.lblMonth3, this.lblMonth4, this.lblMonth5, this.lblMonth6, this.lblMonth7
					};
					var arrLblMonthm = new Label[]
					{
						this.lblMonth1m, this.lblMonth2m, this.lblMonth3m, this.lblMonth4m, this.lblMonth5m, this.lblMonth6m, this.lblMonth7m
					};
					for (var i = 0; i < 7; i++)
					{
						arrLblDate[i].Text = "";
						arrLbl1[i].Text = "";
						arrLbl2[i].Text = "";
						arrLbl3[i].Text = "";
						arrLblMonth[i].Visible = false;
						arrLblMonth[i].Text = "";
						arrLblMonthm[i].Visible = false;
					}
					// Hidden here so it shows only when the current week's loop finds a mid-week
					// 1st.
					this.lblMonthKara.Visible = false;
					this.btnPrevWeek.Enabled = false;
					this.lblPrevWeek.Enabled = false;
					this.lblPrevWeek.Image = Resources.prev_dis;
					this.btnNextWeek.Enabled = false;
					this.lblNextWeek.Enabled = false;
					this.lblNextWeek.Image = Resources.next_dis;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("update_dgvMainListClear. Exception=[{0}]", ex.Message);
			}
		}

		private void lblPrevWeek_MouseClick(object sender, MouseEventArgs e)
		{
			// Only the left button pages. Other buttons are ignored.
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.btnPrevWeek_Click(this.selector, e);
		}

		private void btnPrevWeek_Click(object sender, EventArgs e)
		{
			// Week 0 is the first of the six weeks, so paging back stops here.
			if (this.dispWeek == 0)
			{
				return;
			}
			// The arrow states set below are provisional. update_dgvMainList clears them and sets
			// them again from the data.
			this.dispWeek--;
			if (this.dispWeek == 0)
			{
				this.btnPrevWeek.Enabled = false;
				this.lblPrevWeek.Enabled = false;
				this.lblPrevWeek.Image = Resources.prev_dis;
			}
			else
			{
				this.btnPrevWeek.Enabled = true;
				this.lblPrevWeek.Enabled = true;
				this.lblPrevWeek.Image = Resources.prev;
			}
			if (this.dispWeek == 5)
			{
				this.btnNextWeek.Enabled = false;
				this.lblNextWeek.Enabled = false;
				this.lblNextWeek.Image = Resources.next_dis;
			}
			else
			{
				this.btnNextWeek.Enabled = true;
				this.lblNextWeek.Enabled = true;
				this.lblNextWeek.Image = Resources.next;
			}
			this.update_dgvMainList();
		}

		private void lblNextWeek_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.btnNextWeek_Click(this.selector, e);
		}

		private void btnNextWeek_Click(object sender, EventArgs e)
		{
			// Week 5 is the last of the six weeks, so paging forward stops here.
			if (this.dispWeek == 5)
			{
				return;
			}
			// As with paging back, update_dgvMainList sets the final arrow states from the data.
			this.dispWeek++;
			if (this.dispWeek == 0)
			{
				this.btnPrevWeek.Enabled = false;
				this.lblPrevWeek.Enabled = false;
				this.lblPrevWeek.Image = Resources.prev_dis;
			}
			else
			{
				this.btnPrevWeek.Enabled = true;
				this.lblPrevWeek.Enabled = true;
				this.lblPrevWeek.Image = Resources.prev;
			}
			if (this.dispWeek == 5)
			{
				this.btnNextWeek.Enabled = false;
				this.lblNextWeek.Enabled = false;
				this.lblNextWeek.Image = Resources.next_dis;
			}
			else
			{
				this.btnNextWeek.Enabled = true;
				this.lblNextWeek.Enabled = true;
				this.lblNextWeek.Image = Resources.next;
			}
			this.update_dgvMainList();
		}

		private void lblDate1_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.lblDate1_Click(sender, e);
		}

		/// <summary>
		/// Every label in a column, including its date, its three event slots and its weekday
		/// header, sets the same selidx: 0 for the Monday column through 6 for Sunday.
		/// </summary>
		private void lblDate1_Click(object sender, EventArgs e)
		{
			this.selidx = 0;
			this.setForcus();
		}

		private void lblEvent1_1_Click(object sender, EventArgs e)
		{
			this.selidx = 0;
			this.setForcus();
		}

		private void lblEvent1_2_Click(object sender, EventArgs e)
		{
			this.selidx = 0;
			this.setForcus();
		}

		private void lblEvent1_3_Click(object sender, EventArgs e)
		{
			this.selidx = 0;
			this.setForcus();
		}

		private void lblMon_Click(object sender, EventArgs e)
		{
			this.selidx = 0;
			this.setForcus();
		}

		private void lblDate2_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.lblDate2_Click(sender, e);
		}

		private void lblDate2_Click(object sender, EventArgs e)
		{
			this.selidx = 1;
			this.setForcus();
		}

		private void lblEvent2_1_Click(object sender, EventArgs e)
		{
			this.selidx = 1;
			this.setForcus();
		}

		private void lblEvent2_2_Click(object sender, EventArgs e)
		{
			this.selidx = 1;
			this.setForcus();
		}

		private void lblEvent2_3_Click(object sender, EventArgs e)
		{
			this.selidx = 1;
			this.setForcus();
		}

		private void lblTsu_Click(object sender, EventArgs e)
		{
			this.selidx = 1;
			this.setForcus();
		}

		private void lblDate3_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.lblDate3_Click(sender, e);
		}

		private void lblDate3_Click(object sender, EventArgs e)
		{
			this.selidx = 2;
			this.setForcus();
		}

		private void lblEvent3_1_Click(object sender, EventArgs e)
		{
			this.selidx = 2;
			this.setForcus();
		}

		private void lblEvent3_2_Click(object sender, EventArgs e)
		{
			this.selidx = 2;
			this.setForcus();
		}

		private void lblEvent3_3_Click(object sender, EventArgs e)
		{
			this.selidx = 2;
			this.setForcus();
		}

		private void lblWed_Click(object sender, EventArgs e)
		{
			this.selidx = 2;
			this.setForcus();
		}

		private void lblDate4_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.lblDate4_Click(sender, e);
		}

		private void lblDate4_Click(object sender, EventArgs e)
		{
			this.selidx = 3;
			this.setForcus();
		}

		private void lblEvent4_1_Click(object sender, EventArgs e)
		{
			this.selidx = 3;
			this.setForcus();
		}

		private void lblEvent4_2_Click(object sender, EventArgs e)
		{
			this.selidx = 3;
			this.setForcus();
		}

		private void lblEvent4_3_Click(object sender, EventArgs e)
		{
			this.selidx = 3;
			this.setForcus();
		}

		private void lblThu_Click(object sender, EventArgs e)
		{
			this.selidx = 3;
			this.setForcus();
		}

		private void lblDate5_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.lblDate5_Click(sender, e);
		}

		private void lblDate5_Click(object sender, EventArgs e)
		{
			this.selidx = 4;
			this.setForcus();
		}

		private void lblEvent5_1_Click(object sender, EventArgs e)
		{
			this.selidx = 4;
			this.setForcus();
		}

		private void lblEvent5_2_Click(object sender, EventArgs e)
		{
			this.selidx = 4;
			this.setForcus();
		}

		private void lblEvent5_3_Click(object sender, EventArgs e)
		{
			this.selidx = 4;
			this.setForcus();
		}

		private void lblFri_Click(object sender, EventArgs e)
		{
			this.selidx = 4;
			this.setForcus();
		}

		private void lblDate6_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.lblDate6_Click(sender, e);
		}

		private void lblDate6_Click(object sender, EventArgs e)
		{
			this.selidx = 5;
			this.setForcus();
		}

		private void lblEvent6_1_Click(object sender, EventArgs e)
		{
			this.selidx = 5;
			this.setForcus();
		}

		private void lblEvent6_2_Click(object sender, EventArgs e)
		{
			this.selidx = 5;
			this.setForcus();
		}

		private void lblEvent6_3_Click(object sender, EventArgs e)
		{
			this.selidx = 5;
			this.setForcus();
		}

		private void lblSat_Click(object sender, EventArgs e)
		{
			this.selidx = 5;
			this.setForcus();
		}

		private void lblDate7_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.lblDate7_Click(sender, e);
		}

		private void lblDate7_Click(object sender, EventArgs e)
		{
			this.selidx = 6;
			this.setForcus();
		}

		private void lblEvent7_1_Click(object sender, EventArgs e)
		{
			this.selidx = 6;
			this.setForcus();
		}

		private void lblEvent7_2_Click(object sender, EventArgs e)
		{
			this.selidx = 6;
			this.setForcus();
		}

		private void lblEvent7_3_Click(object sender, EventArgs e)
		{
			this.selidx = 6;
			this.setForcus();
		}

		private void lblSun_Click(object sender, EventArgs e)
		{
			this.selidx = 6;
			this.setForcus();
		}

		/// <summary>
		/// Highlights the selected column and redraws the three program titles for the selected
		/// day. SuspendLayout and ResumeLayout batch the many colour changes into one layout pass.
		/// </summary>
		private void setForcus()
		{
			this.SuspendLayout();
			// Selected and unselected cells share the same text colours. Only the background of
			// date, event and BGL cells changes, to color4 when selected and color3 otherwise.
			var color = SystemColors.WindowText;
			var color2 = color;
			var white = Color.White;
			var white2 = Color.White;
			var white3 = Color.White;
			var color3 = Color.FromArgb(byte.MaxValue, 254, 238);
			var color4 = Color.FromArgb(byte.MaxValue, 200, 0);
			var color5 = Color.FromArgb(157, 202, 70);
			var color6 = Color.FromArgb(byte.MaxValue, 91, 0);
			var color7 = Color.FromArgb(191, 20, 0);
			var color8 = white;
			var color9 = white2;
			var color10 = white3;
			var color11 = color5;
			var color12 = color6;
			var color13 = color7;
			this.lblDate1.ForeColor = ((this.selidx == 0) ? color2 : color);
			this.lblDate2.ForeColor = ((this.selidx == 1) ? color2 : color);
			this.lblDate3.ForeColor = ((this.selidx == 2) ? color2 : color);
			this.lblDate4.ForeColor = ((this.selidx == 3) ? color2 : color);
			this.lblDate5.ForeColor = ((this.selidx == 4) ? color2 : color);
			this.lblDate6.ForeColor = ((this.selidx == 5) ? color2 : color);
			this.lblDate7.ForeColor = ((this.selidx == 6) ? color2 : color);
			this.lblDate1.BackColor = ((this.selidx == 0) ? color4 : color3);
			this.lblDate2.BackColor = ((this.selidx == 1) ? color4 : color3);
			this.lblDate3.BackColor = ((this.selidx == 2) ? color4 : color3);
			this.lblDate4.BackColor = ((this.selidx == 3) ? color4 : color3);
			this.lblDate5.BackColor = ((this.selidx == 4) ? color4 : color3);
			this.lblDate6.BackColor = ((this.selidx == 5) ? color4 : color3);
			this.lblDate7.BackColor = ((this.selidx == 6) ? color4 : color3);
			this.lblNichi1.ForeColor = ((this.selidx == 0) ? color2 : color);
			this.lblNichi2.ForeColor = ((this.selidx == 1) ? color2 : color);
			this.lblNichi3.ForeColor = ((this.selidx == 2) ? color2 : color);
			this.lblNichi4.ForeColor = ((this.selidx == 3) ? color2 : color);
			this.lblNichi5.ForeColor = ((this.selidx == 4) ? color2 : color);
			this.lblNichi6.ForeColor = ((this.selidx == 5) ? color2 : color);
			this.lblNichi7.ForeColor = ((this.selidx == 6) ? color2 : color);
			this.lblNichi1.BackColor = ((this.selidx == 0) ? color4 : color3);
			this.lblNichi2.BackColor = ((this.selidx == 1) ? color4 : color3);
			this.lblNichi3.BackColor = ((this.selidx == 2) ? color4 : color3);
			this.lblNichi4.BackColor = ((this.selidx == 3) ? color4 : color3);
			this.lblNichi5.BackColor = ((this.selidx == 4) ? color4 : color3);
			this.lblNichi6.BackColor = ((this.selidx == 5) ? color4 : color3);
			this.lblNichi7.BackColor = ((this.selidx == 6) ? color4 : color3);
			this.lblEvent1_1.ForeColor = ((this.selidx == 0) ? color2 : color);
			this.lblEvent1_2.ForeColor = ((this.selidx == 0) ? color2 : color);
			this.lblEvent1_3.ForeColor = ((this.selidx == 0) ? color2 : color);
			this.lblEvent2_1.ForeColor = ((this.selidx == 1) ? color2 : color);
			this.lblEvent2_2.ForeColor = ((this.selidx == 1) ? color2 : color);
			this.lblEvent2_3.ForeColor = ((this.selidx == 1) ? color2 : color);
			this.lblEvent3_1.ForeColor = ((this.selidx == 2) ? color2 : color);
			this.lblEvent3_2.ForeColor = ((this.selidx == 2) ? color2 : color);
			this.lblEvent3_3.ForeColor = ((this.selidx == 2) ? color2 : color);
			this.lblEvent4_1.ForeColor = ((this.selidx == 3) ? color2 : color);
			this.lblEvent4_2.ForeColor = ((this.selidx == 3) ? color2 : color);
			this.lblEvent4_3.ForeColor = ((this.selidx == 3) ? color2 : color);
			this.lblEvent5_1.ForeColor = ((this.selidx == 4) ? color2 : color);
			this.lblEvent5_2.ForeColor = ((this.selidx == 4) ? color2 : color);
			this.lblEvent5_3.ForeColor = ((this.selidx == 4) ? color2 : color);
			this.lblEvent6_1.ForeColor = ((this.selidx == 5) ? color2 : color);
			this.lblEvent6_2.ForeColor = ((this.selidx == 5) ? color2 : color);
			this.lblEvent6_3.ForeColor = ((this.selidx == 5) ? color2 : color);
			this.lblEvent7_1.ForeColor = ((this.selidx == 6) ? color2 : color);
			this.lblEvent7_2.ForeColor = ((this.selidx == 6) ? color2 : color);
			this.lblEvent7_3.ForeColor = ((this.selidx == 6) ? color2 : color);
			this.lblEvent1_1.BackColor = ((this.selidx == 0) ? color4 : color3);
			this.lblEvent1_2.BackColor = ((this.selidx == 0) ? color4 : color3);
			this.lblEvent1_3.BackColor = ((this.selidx == 0) ? color4 : color3);
			this.lblEvent2_1.BackColor = ((this.selidx == 1) ? color4 : color3);
			this.lblEvent2_2.BackColor = ((this.selidx == 1) ? color4 : color3);
			this.lblEvent2_3.BackColor = ((this.selidx == 1) ? color4 : color3);
			this.lblEvent3_1.BackColor = ((this.selidx == 2) ? color4 : color3);
			this.lblEvent3_2.BackColor = ((this.selidx == 2) ? color4 : color3);
			this.lblEvent3_3.BackColor = ((this.selidx == 2) ? color4 : color3);
			this.lblEvent4_1.BackColor = ((this.selidx == 3) ? color4 : color3);
			this.lblEvent4_2.BackColor = ((this.selidx == 3) ? color4 : color3);
			this.lblEvent4_3.BackColor = ((this.selidx == 3) ? color4 : color3);
			this.lblEvent5_1.BackColor = ((this.selidx == 4) ? color4 : color3);
			this.lblEvent5_2.BackColor = ((this.selidx == 4) ? color4 : color3);
			this.lblEvent5_3.BackColor = ((this.selidx == 4) ? color4 : color3);
			this.lblEvent6_1.BackColor = ((this.selidx == 5) ? color4 : color3);
			this.lblEvent6_2.BackColor = ((this.selidx == 5) ? color4 : color3);
			this.lblEvent6_3.BackColor = ((this.selidx == 5) ? color4 : color3);
			this.lblEvent7_1.BackColor = ((this.selidx == 6) ? color4 : color3);
			this.lblEvent7_2.BackColor = ((this.selidx == 6) ? color4 : color3);
			this.lblEvent7_3.BackColor = ((this.selidx == 6) ? color4 : color3);
			// The weekday headers keep their own colours whether or not they are selected: green
			// for weekdays, with separate colours for Saturday and Sunday.
			this.lblMon.ForeColor = ((this.selidx == 0) ? color8 : white);
			this.lblTsu.ForeColor = ((this.selidx == 1) ? color8 : white);
			this.lblWed.ForeColor = ((this.selidx == 2) ? color8 : white);
			this.lblThu.ForeColor = ((this.selidx == 3) ? color8 : white);
			this.lblFri.ForeColor = ((this.selidx == 4) ? color8 : white);
			this.lblSat.ForeColor = ((this.selidx == 5) ? color9 : white2);
			this.lblSun.ForeColor = ((this.selidx == 6) ? color10 : white3);
			this.lblMon.BackColor = ((this.selidx == 0) ? color11 : color5);
			this.lblTsu.BackColor = ((this.selidx == 1) ? color11 : color5);
			this.lblWed.BackColor = ((this.selidx == 2) ? color11 : color5);
			this.lblThu.BackColor = ((this.selidx == 3) ? color11 : color5);
			this.lblFri.BackColor = ((this.selidx == 4) ? color11 : color5);
			this.lblSat.BackColor = ((this.selidx == 5) ? color12 : color6);
			this.lblSun.BackColor = ((this.selidx == 6) ? color13 : color7);
			this.lblBGL1.ForeColor = ((this.selidx == 0) ? color2 : color);
			this.lblBGL2.ForeColor = ((this.selidx == 1) ? color2 : color);
			this.lblBGL3.ForeColor = ((this.selidx == 2) ? color2 : color);
			this.lblBGL4.ForeColor = ((this.selidx == 3) ? color2 : color);
			this.lblBGL5.ForeColor = ((this.selidx == 4) ? color2 : color);
			this.lblBGL6.ForeColor = ((this.selidx == 5) ? color2 : color);
			this.lblBGL7.ForeColor = ((this.selidx == 6) ? color2 : color);
			this.lblBGL1.BackColor = ((this.selidx == 0) ? color4 : color3);
			this.lblBGL2.BackColor = ((this.selidx == 1) ? color4 : color3);
			this.lblBGL3.BackColor = ((this.selidx == 2) ? color4 : color3);
			this.lblBGL4.BackColor = ((this.selidx == 3) ? color4 : color3);
			this.lblBGL5.BackColor = ((this.selidx == 4) ? color4 : color3);
			this.lblBGL6.BackColor = ((this.selidx == 5) ? color4 : color3);
			this.lblBGL7.BackColor = ((this.selidx == 6) ? color4 : color3);
			this.ResumeLayout(false);
			// The titles are read back from the event labels, so they reflect whatever
			// update_dgvMainList or a paste last wrote, not arrScenario directly.
			var strTitle1 = "";
			bool flag = this.selidx == 0;
			if (flag)
			{
				strTitle1 = this.lblEvent1_1.Text;
			}
			else
			{
				bool flag2 = this.selidx == 1;
				if (flag2)
				{
					strTitle1 = this.lblEvent2_1.Text;
				}
				else
				{
					bool flag3 = this.selidx == 2;
					if (flag3)
					{
						strTitle1 = this.lblEvent3_1.Text;
					}
					else
					{
						bool flag4 = this.selidx == 3;
						if (flag4)
						{
							strTitle1 = this.lblEvent4_1.Text;
						}
						else
						{
							bool flag5 = this.selidx == 4;
							if (flag5)
							{
								strTitle1 = this.lblEvent5_1.Text;
							}
							else
							{
								bool flag6 = this.selidx == 5;
								if (flag6)
								{
									strTitle1 = this.lblEvent6_1.Text;
								}
								else
								{
									bool flag7 = this.selidx == 6;
									if (flag7)
									{
										strTitle1 = this.lblEvent7_1.Text;
									}
								}
							}
						}
					}
				}
			}
			// The app kind is looked up by the title text of slot 1, so a title with no entry in
			// htAppkind yields whatever the table returns for an unknown key.
			var strAppkind1 = (string)this.htAppkind[strTitle1];
			this.DrawTitle1(strAppkind1);
			// Slot 2 repeats the slot 1 steps: read the title from the label, look up its app
			// kind, then draw it.
			var strTitle2 = "";
			bool flag8 = this.selidx == 0;
			if (flag8)
			{
				strTitle2 = this.lblEvent1_2.Text;
			}
			else
			{
				bool flag9 = this.selidx == 1;
				if (flag9)
				{
					strTitle2 = this.lblEvent2_2.Text;
				}
				else
				{
					bool flag10 = this.selidx == 2;
					if (flag10)
					{
						strTitle2 = this.lblEvent3_2.Text;
					}
					else
					{
						bool flag11 = this.selidx == 3;
						if (flag11)
						{
							strTitle2 = this.lblEvent4_2.Text;
						}
						else
						{
							bool flag12 = this.selidx == 4;
							if (flag12)
							{
								strTitle2 = this.lblEvent5_2.Text;
							}
							else
							{
								bool flag13 = this.selidx == 5;
								if (flag13)
								{
									strTitle2 = this.lblEvent6_2.Text;
								}
								else
								{
									bool flag14 = this.selidx == 6;
									if (flag14)
									{
										strTitle2 = this.lblEvent7_2.Text;
									}
								}
							}
						}
					}
				}
			}
			var strAppkind2 = (string)this.htAppkind[strTitle2];
			this.DrawTitle2(strAppkind2);
			// Slot 3 follows the same pattern as slots 1 and 2.
			var strTitle3 = "";
			bool flag15 = this.selidx == 0;
			if (flag15)
			{
				strTitle3 = this.lblEvent1_3.Text;
			}
			else
			{
				bool flag16 = this.selidx == 1;
				if (flag16)
				{
					strTitle3 = this.lblEvent2_3.Text;
				}
				else
				{
					bool flag17 = this.selidx == 2;
					if (flag17)
					{
						strTitle3 = this.lblEvent3_3.Text;
					}
					else
					{
						bool flag18 = this.selidx == 3;
						if (flag18)
						{
							strTitle3 = this.lblEvent4_3.Text;
						}
						else
						{
							bool flag19 = this.selidx == 4;
							if (flag19)
							{
								strTitle3 = this.lblEvent5_3.Text;
							}
							else
							{
								bool flag20 = this.selidx == 5;
								if (flag20)
								{
									strTitle3 = this.lblEvent6_3.Text;
								}
								else
								{
									bool flag21 = this.selidx == 6;
									if (flag21)
									{
										strTitle3 = this.lblEvent7_3.Text;
									}
								}
							}
						}
					}
				}
			}
			var strAppkind3 = (string)this.htAppkind[strTitle3];
			this.DrawTitle3(strAppkind3);
		}

		/// <summary>
		/// None of the double-click handlers reads its sender. Each one opens the dialog for selidx
		/// and relies on the Click of the same label having already set selidx to that column.
		/// </summary>
		private void lblDate_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblDate1_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent1_1_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent1_2_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent1_3_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblMon_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblDate2_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent2_1_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent2_2_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent2_3_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblTsu_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblDate3_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent3_1_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent3_2_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent3_3_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblWed_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblDate4_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent4_1_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent4_2_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent4_3_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblThu_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblDate5_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent5_1_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent5_2_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent5_3_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblFri_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblDate6_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent6_1_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent6_2_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent6_3_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblSat_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblDate7_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent7_1_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent7_2_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblEvent7_3_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}

		private void lblSun_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}
	}
}
