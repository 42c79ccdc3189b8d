/*
 * Drives a seven-column week view over the flat scenario list. Week dispWeek (0 to 5) shows
 * entries dispWeek*7 through dispWeek*7+6, and selidx picks the highlighted column within it.
 * update_dgvMainList clears the labels through update_dgvMainListClear, refills them from the
 * shown week's entries, and ends with setForcus. setForcus colours the selected column and passes
 * the app kinds of its three titles to DrawTitle1, DrawTitle2 and DrawTitle3. Click handlers set
 * selidx and recolour, the week buttons shift dispWeek and redraw, paste writes clipboard titles
 * into the selected entry, and double-clicks open the input dialog for the selected column.
 */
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
		/// <summary>
		/// Copies the three clipboard titles into the selected day, both on screen and in its
		/// scenario entry. It then refreshes the derived fields by looking each title up in
		/// htAppkind, htHabitter and htTitlespk, advances the selection and redraws. Example:
		/// dispWeek 1 and selidx 3 address entry 1*7+3 = 10.
		/// </summary>
		private void btnPaste_Click(object sender, EventArgs e)
		{
			// The slot index uses the same dispWeek*7+selidx formula by which update_dgvMainList
			// places entries in columns, so the entry edited here is the one shown in the selected
			// column.
			var scenarioEntry = (ScenarioEntry)this.arrScenario[this.dispWeek * 7 + this.selidx];
			// These arrays map a column index to its label in each event row. Their order must
			// match the label arrays in update_dgvMainList and update_dgvMainListClear, or a paste
			// would land in the wrong column.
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
			// On an entry flagged bSpecialDay1 the first row is protected: neither its label nor
			// strTitle1 is overwritten, while rows two and three are still pasted.
			if (!scenarioEntry.bSpecialDay1)
			{
				arrLbl1[this.selidx].Text = this.clip.strTitle1;
			}
			arrLbl2[this.selidx].Text = this.clip.strTitle2;
			arrLbl3[this.selidx].Text = this.clip.strTitle3;
			if (!scenarioEntry.bSpecialDay1)
			{
				scenarioEntry.strTitle1 = this.clip.strTitle1;
			}
			scenarioEntry.strTitle2 = this.clip.strTitle2;
			scenarioEntry.strTitle3 = this.clip.strTitle3;
			// Lookups use the entry's titles as they stand after the paste, so a protected first
			// row keeps deriving its strAppkind1, strHabitter1 and strTitlespk1 from the title it
			// kept.
			scenarioEntry.strAppkind1 = (string)this.htAppkind[scenarioEntry.strTitle1];
			scenarioEntry.strAppkind2 = (string)this.htAppkind[scenarioEntry.strTitle2];
			scenarioEntry.strAppkind3 = (string)this.htAppkind[scenarioEntry.strTitle3];
			scenarioEntry.strHabitter1 = (string)this.htHabitter[scenarioEntry.strTitle1];
			scenarioEntry.strHabitter2 = (string)this.htHabitter[scenarioEntry.strTitle2];
			scenarioEntry.strHabitter3 = (string)this.htHabitter[scenarioEntry.strTitle3];
			scenarioEntry.strTitlespk1 = (string)this.htTitlespk[scenarioEntry.strTitle1];
			scenarioEntry.strTitlespk2 = (string)this.htTitlespk[scenarioEntry.strTitle2];
			scenarioEntry.strTitlespk3 = (string)this.htTitlespk[scenarioEntry.strTitle3];
			// Writing the entry back stores the edits in the list; this matters whenever the cast
			// above yielded a copy, as it would for a value-type entry.
			this.arrScenario[this.dispWeek * 7 + this.selidx] = scenarioEntry;
			// Moving to the next column lets repeated pastes fill consecutive days. On the last
			// column (6) the selection stays put rather than crossing into the next week.
			if (this.selidx != 6)
			{
				this.selidx++;
			}
			// The redraw relabels the whole week from arrScenario and ends in setForcus, which
			// highlights the newly selected column.
			this.update_dgvMainList();
		}

		/// <summary>
		/// Rebuilds the week view from arrScenario. It clears every column and disables both
		/// arrows, then walks all entries with a running index num; entry num belongs to week num/7
		/// and column num%7. Entries of the shown week fill the labels, and any entry in the week
		/// before or after re-enables that arrow, so an arrow is active only when the neighbouring
		/// week holds data. Example: dispWeek 2 shows entries 14 to 20; entry 13 enables the
		/// previous arrow and entry 21 the next.
		/// </summary>
		internal void update_dgvMainList()
		{
			try
			{
				// Called from another thread, the method re-invokes itself on the UI thread and
				// does nothing further in this call; Invoke waits until the UI thread has run it.
				if (this.InvokeRequired)
				{
					this.Invoke(new update_dgvMainListCallback(this.update_dgvMainList));
				}
				else if (this.dispWeek >= 0 && this.dispWeek <= 5)
				{
					// Weeks outside 0 to 5 leave the display untouched. Inside that range clearing
					// comes first, so columns without an entry stay blank and both arrows start
					// disabled.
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
					// num counts every entry, not only the shown ones, so both branches must
					// increment it to keep week and column positions aligned.
					var num = 0;
					foreach (ScenarioEntry scenarioEntry in this.arrScenario)
					{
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
							// strDate is read as yyyyMMdd: characters 0-3 give the year, 4-5 the
							// month and 6-7 the day. A shorter or non-numeric string throws, and
							// the catch below then abandons the rest of the redraw with columns
							// partly filled.
							var dateTime = new DateTime(int.Parse(scenarioEntry.strDate.Substring(0, 4)), int.Parse(scenarioEntry.strDate.Substring(4, 2)), int.Parse(scenarioEntry.strDate.Substring(6, 2)));
							// "d " is a custom pattern, because a lone "d" would be the short-date
							// standard format. It prints the day of month without a leading zero
							// followed by a space, so day 5 shows as "5 ".
							arrLblDate[num % 7].Text = dateTime.ToString("d ");
							arrLbl1[num % 7].Text = scenarioEntry.strTitle1;
							arrLbl2[num % 7].Text = scenarioEntry.strTitle2;
							arrLbl3[num % 7].Text = scenarioEntry.strTitle3;
							// A month name appears in the first column of every week and on any
							// day 1, so a month change inside the week gets its own marker.
							// strMonth is indexed from zero, hence Month - 1: month 3 reads
							// strMonth[2].
							if (num % 7 == 0 || dateTime.Day == 1)
							{
								arrLblMonth[num % 7].Visible = true;
								arrLblMonth[num % 7].Text = this.strMonth[dateTime.Month - 1];
								arrLblMonthm[num % 7].Visible = true;
								// lblMonthKara is shown only when a new month starts in columns 1
								// to 6, that is when the week spans two months.
								// update_dgvMainListClear hides it again before every redraw.
								if (num % 7 != 0 && dateTime.Day == 1)
								{
									this.lblMonthKara.Visible = true;
								}
							}
							else
							{
								arrLblMonth[num % 7].Visible = false;
								arrLblMonth[num % 7].Text = "";
								arrLblMonthm[num % 7].Visible = false;
							}
							num++;
						}
					}
					// Re-applying the selection after the refill updates the highlight and the
					// three title drawings to the new label texts.
					this.setForcus();
				}
			}
			catch (Exception ex)
			{
				// Errors are only written to the console; the labels keep whatever state they had
				// reached when the exception was thrown.
				Console.WriteLine("update_dgvMainList. Exception=[{0}]", ex.Message);
			}
		}

		/// <summary>
		/// Blanks all seven columns and hides the month markers. It puts both week arrows, buttons
		/// and labels alike, into their disabled state with the disabled images. update_dgvMainList
		/// relies on this disabled default and re-enables an arrow only when it finds an entry in
		/// that neighbouring week.
		/// </summary>
		internal void update_dgvMainListClear()
		{
			try
			{
				// Like update_dgvMainList, it marshals itself onto the UI thread when called from
				// another thread.
				if (this.InvokeRequired)
				{
					this.Invoke(new update_dgvMainListClearCallback(this.update_dgvMainListClear));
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

		/// <summary>
		/// Forwards only left-button clicks on the label to the button handler, so other mouse
		/// buttons leave the week unchanged.
		/// </summary>
		private void lblPrevWeek_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.btnPrevWeek_Click(sender, e);
		}

		/// <summary>
		/// Steps one week back, refusing to go below week 0. The arrow states set here depend only
		/// on the bounds 0 and 5. update_dgvMainList, called last, clears them and re-derives them
		/// from whether the neighbouring weeks hold entries, and that is the state left on screen.
		/// </summary>
		private void btnPrevWeek_Click(object sender, EventArgs e)
		{
			if (this.dispWeek == 0)
			{
				return;
			}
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
			// selidx is left unchanged, so the same column position stays selected in the new
			// week.
			this.update_dgvMainList();
		}

		private void lblNextWeek_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.btnNextWeek_Click(sender, e);
		}

		/// <summary>
		/// Mirrors btnPrevWeek_Click: steps one week forward and stops at week 5, the last week
		/// update_dgvMainList will display.
		/// </summary>
		private void btnNextWeek_Click(object sender, EventArgs e)
		{
			if (this.dispWeek == 5)
			{
				return;
			}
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

		/// <summary>
		/// Every column handler follows one pattern: each date, event and header label of column N
		/// sets selidx to N - 1 and calls setForcus, and the MouseClick variants first drop
		/// non-left buttons. Nothing is reloaded from arrScenario; only the highlight and the title
		/// drawings change.
		/// </summary>
		private void lblDate1_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.lblDate1_Click(sender, e);
		}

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

		/// <summary>
		/// The header label above the first column selects the same column, index 0, as the cells
		/// below it.
		/// </summary>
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

		/// <summary>
		/// lblSun, like lblDate7 and the lblEvent7 labels, selects the last column, index 6; a
		/// paste there leaves the selection where it is.
		/// </summary>
		private void lblSun_Click(object sender, EventArgs e)
		{
			this.selidx = 6;
			this.setForcus();
		}

		/// <summary>
		/// Paints the selection and refreshes the title drawings for column selidx. Layout is
		/// suspended while the label colours change and resumed with false, so no layout pass is
		/// forced. It then reads the three event label texts of the selected column, looks each up
		/// in htAppkind and hands the results to DrawTitle1, DrawTitle2 and DrawTitle3 in row
		/// order. Because it reads the labels rather than arrScenario, it reflects what the labels
		/// currently show.
		/// </summary>
		private void setForcus()
		{
			this.SuspendLayout();
			// Selected and unselected cells share the same text colours. Only the background of
			// date, event and BGL cells changes, to selectedBackColor when selected and backColor
			// otherwise.
			var textColor = SystemColors.WindowText;
			var backColor = Color.FromArgb(255, 254, 238);
			var selectedBackColor = Color.FromArgb(255, 200, 0);
			// Header labels keep fixed colours whatever the selection: white text on one colour
			// for lblMon to lblFri, and separate colours for lblSat and lblSun.
			var weekdayColor = Color.FromArgb(157, 202, 70);
			var saturdayColor = Color.FromArgb(255, 91, 0);
			var sundayColor = Color.FromArgb(191, 20, 0);
			this.lblDate1.ForeColor = textColor;
			this.lblDate2.ForeColor = textColor;
			this.lblDate3.ForeColor = textColor;
			this.lblDate4.ForeColor = textColor;
			this.lblDate5.ForeColor = textColor;
			this.lblDate6.ForeColor = textColor;
			this.lblDate7.ForeColor = textColor;
			this.lblDate1.BackColor = ((this.selidx == 0) ? selectedBackColor : backColor);
			this.lblDate2.BackColor = ((this.selidx == 1) ? selectedBackColor : backColor);
			this.lblDate3.BackColor = ((this.selidx == 2) ? selectedBackColor : backColor);
			this.lblDate4.BackColor = ((this.selidx == 3) ? selectedBackColor : backColor);
			this.lblDate5.BackColor = ((this.selidx == 4) ? selectedBackColor : backColor);
			this.lblDate6.BackColor = ((this.selidx == 5) ? selectedBackColor : backColor);
			this.lblDate7.BackColor = ((this.selidx == 6) ? selectedBackColor : backColor);
			this.lblNichi1.ForeColor = textColor;
			this.lblNichi2.ForeColor = textColor;
			this.lblNichi3.ForeColor = textColor;
			this.lblNichi4.ForeColor = textColor;
			this.lblNichi5.ForeColor = textColor;
			this.lblNichi6.ForeColor = textColor;
			this.lblNichi7.ForeColor = textColor;
			this.lblNichi1.BackColor = ((this.selidx == 0) ? selectedBackColor : backColor);
			this.lblNichi2.BackColor = ((this.selidx == 1) ? selectedBackColor : backColor);
			this.lblNichi3.BackColor = ((this.selidx == 2) ? selectedBackColor : backColor);
			this.lblNichi4.BackColor = ((this.selidx == 3) ? selectedBackColor : backColor);
			this.lblNichi5.BackColor = ((this.selidx == 4) ? selectedBackColor : backColor);
			this.lblNichi6.BackColor = ((this.selidx == 5) ? selectedBackColor : backColor);
			this.lblNichi7.BackColor = ((this.selidx == 6) ? selectedBackColor : backColor);
			this.lblEvent1_1.ForeColor = textColor;
			this.lblEvent1_2.ForeColor = textColor;
			this.lblEvent1_3.ForeColor = textColor;
			this.lblEvent2_1.ForeColor = textColor;
			this.lblEvent2_2.ForeColor = textColor;
			this.lblEvent2_3.ForeColor = textColor;
			this.lblEvent3_1.ForeColor = textColor;
			this.lblEvent3_2.ForeColor = textColor;
			this.lblEvent3_3.ForeColor = textColor;
			this.lblEvent4_1.ForeColor = textColor;
			this.lblEvent4_2.ForeColor = textColor;
			this.lblEvent4_3.ForeColor = textColor;
			this.lblEvent5_1.ForeColor = textColor;
			this.lblEvent5_2.ForeColor = textColor;
			this.lblEvent5_3.ForeColor = textColor;
			this.lblEvent6_1.ForeColor = textColor;
			this.lblEvent6_2.ForeColor = textColor;
			this.lblEvent6_3.ForeColor = textColor;
			this.lblEvent7_1.ForeColor = textColor;
			this.lblEvent7_2.ForeColor = textColor;
			this.lblEvent7_3.ForeColor = textColor;
			this.lblEvent1_1.BackColor = ((this.selidx == 0) ? selectedBackColor : backColor);
			this.lblEvent1_2.BackColor = ((this.selidx == 0) ? selectedBackColor : backColor);
			this.lblEvent1_3.BackColor = ((this.selidx == 0) ? selectedBackColor : backColor);
			this.lblEvent2_1.BackColor = ((this.selidx == 1) ? selectedBackColor : backColor);
			this.lblEvent2_2.BackColor = ((this.selidx == 1) ? selectedBackColor : backColor);
			this.lblEvent2_3.BackColor = ((this.selidx == 1) ? selectedBackColor : backColor);
			this.lblEvent3_1.BackColor = ((this.selidx == 2) ? selectedBackColor : backColor);
			this.lblEvent3_2.BackColor = ((this.selidx == 2) ? selectedBackColor : backColor);
			this.lblEvent3_3.BackColor = ((this.selidx == 2) ? selectedBackColor : backColor);
			this.lblEvent4_1.BackColor = ((this.selidx == 3) ? selectedBackColor : backColor);
			this.lblEvent4_2.BackColor = ((this.selidx == 3) ? selectedBackColor : backColor);
			this.lblEvent4_3.BackColor = ((this.selidx == 3) ? selectedBackColor : backColor);
			this.lblEvent5_1.BackColor = ((this.selidx == 4) ? selectedBackColor : backColor);
			this.lblEvent5_2.BackColor = ((this.selidx == 4) ? selectedBackColor : backColor);
			this.lblEvent5_3.BackColor = ((this.selidx == 4) ? selectedBackColor : backColor);
			this.lblEvent6_1.BackColor = ((this.selidx == 5) ? selectedBackColor : backColor);
			this.lblEvent6_2.BackColor = ((this.selidx == 5) ? selectedBackColor : backColor);
			this.lblEvent6_3.BackColor = ((this.selidx == 5) ? selectedBackColor : backColor);
			this.lblEvent7_1.BackColor = ((this.selidx == 6) ? selectedBackColor : backColor);
			this.lblEvent7_2.BackColor = ((this.selidx == 6) ? selectedBackColor : backColor);
			this.lblEvent7_3.BackColor = ((this.selidx == 6) ? selectedBackColor : backColor);
			this.lblMon.ForeColor = Color.White;
			this.lblTsu.ForeColor = Color.White;
			this.lblWed.ForeColor = Color.White;
			this.lblThu.ForeColor = Color.White;
			this.lblFri.ForeColor = Color.White;
			this.lblSat.ForeColor = Color.White;
			this.lblSun.ForeColor = Color.White;
			this.lblMon.BackColor = weekdayColor;
			this.lblTsu.BackColor = weekdayColor;
			this.lblWed.BackColor = weekdayColor;
			this.lblThu.BackColor = weekdayColor;
			this.lblFri.BackColor = weekdayColor;
			this.lblSat.BackColor = saturdayColor;
			this.lblSun.BackColor = sundayColor;
			this.lblBGL1.ForeColor = textColor;
			this.lblBGL2.ForeColor = textColor;
			this.lblBGL3.ForeColor = textColor;
			this.lblBGL4.ForeColor = textColor;
			this.lblBGL5.ForeColor = textColor;
			this.lblBGL6.ForeColor = textColor;
			this.lblBGL7.ForeColor = textColor;
			this.lblBGL1.BackColor = ((this.selidx == 0) ? selectedBackColor : backColor);
			this.lblBGL2.BackColor = ((this.selidx == 1) ? selectedBackColor : backColor);
			this.lblBGL3.BackColor = ((this.selidx == 2) ? selectedBackColor : backColor);
			this.lblBGL4.BackColor = ((this.selidx == 3) ? selectedBackColor : backColor);
			this.lblBGL5.BackColor = ((this.selidx == 4) ? selectedBackColor : backColor);
			this.lblBGL6.BackColor = ((this.selidx == 5) ? selectedBackColor : backColor);
			this.lblBGL7.BackColor = ((this.selidx == 6) ? selectedBackColor : backColor);
			this.ResumeLayout(false);
			// The selected column's row text is picked by an if-chain over selidx 0 to 6. Any
			// other value leaves the title at its initial value, and then no column is highlighted
			// above either.
			var strTitle1 = "";
			if (this.selidx == 0)
			{
				strTitle1 = this.lblEvent1_1.Text;
			}
			else
			{
				if (this.selidx == 1)
				{
					strTitle1 = this.lblEvent2_1.Text;
				}
				else
				{
					if (this.selidx == 2)
					{
						strTitle1 = this.lblEvent3_1.Text;
					}
					else
					{
						if (this.selidx == 3)
						{
							strTitle1 = this.lblEvent4_1.Text;
						}
						else
						{
							if (this.selidx == 4)
							{
								strTitle1 = this.lblEvent5_1.Text;
							}
							else
							{
								if (this.selidx == 5)
								{
									strTitle1 = this.lblEvent6_1.Text;
								}
								else
								{
									if (this.selidx == 6)
									{
										strTitle1 = this.lblEvent7_1.Text;
									}
								}
							}
						}
					}
				}
			}
			// DrawTitle1 receives the app kind looked up for the title, not the title text itself;
			// rows two and three follow the same steps.
			var strAppkind1 = (string)this.htAppkind[strTitle1];
			this.DrawTitle1(strAppkind1);
			var strTitle2 = "";
			if (this.selidx == 0)
			{
				strTitle2 = this.lblEvent1_2.Text;
			}
			else
			{
				if (this.selidx == 1)
				{
					strTitle2 = this.lblEvent2_2.Text;
				}
				else
				{
					if (this.selidx == 2)
					{
						strTitle2 = this.lblEvent3_2.Text;
					}
					else
					{
						if (this.selidx == 3)
						{
							strTitle2 = this.lblEvent4_2.Text;
						}
						else
						{
							if (this.selidx == 4)
							{
								strTitle2 = this.lblEvent5_2.Text;
							}
							else
							{
								if (this.selidx == 5)
								{
									strTitle2 = this.lblEvent6_2.Text;
								}
								else
								{
									if (this.selidx == 6)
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
			var strTitle3 = "";
			if (this.selidx == 0)
			{
				strTitle3 = this.lblEvent1_3.Text;
			}
			else
			{
				if (this.selidx == 1)
				{
					strTitle3 = this.lblEvent2_3.Text;
				}
				else
				{
					if (this.selidx == 2)
					{
						strTitle3 = this.lblEvent3_3.Text;
					}
					else
					{
						if (this.selidx == 3)
						{
							strTitle3 = this.lblEvent4_3.Text;
						}
						else
						{
							if (this.selidx == 4)
							{
								strTitle3 = this.lblEvent5_3.Text;
							}
							else
							{
								if (this.selidx == 5)
								{
									strTitle3 = this.lblEvent6_3.Text;
								}
								else
								{
									if (this.selidx == 6)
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
		/// Every double-click handler opens the dialog for selidx rather than for the label that
		/// was clicked. It relies on the Click of the same label having already set selidx to that
		/// label's column.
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

		/// <summary>
		/// As with the other double-click handlers, the dialog opens for the current selidx, which
		/// lblSun_Click has set to 6.
		/// </summary>
		private void lblSun_DoubleClick(object sender, EventArgs e)
		{
			this.PopupInputDlg(this.selidx);
		}
	}
}
